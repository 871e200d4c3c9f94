/*
 * Loads the inspection-equipment data after the form is shown and labels the check-point radio
 * buttons with it. A one-second timer fires once, starts a BackgroundWorker, and its DoWork starts
 * a separate thread that runs LoadPmData. LoadPmData carries PostSharp's Dispatched attribute, so
 * its control updates run on the UI thread.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using _2311Program = MeldaTra.PDB.Inspection.InspectionProgram;
using PostSharp.Patterns.Threading;

namespace GALSAZA.Device.DC2311.UI.Forms.PDB {
    public partial class PDBJustageTest : Form {
        private System.Threading.Thread threadLoadPm;
        private System.Timers.Timer timLoadPmData;
        private BackgroundWorker bw;

        public PDBJustageTest() {
            this.InitializeComponent();
            this.Shown += this.PDBJustageTest_Shown;
        }
        
        private void PDBJustageTest_Shown(object sender, EventArgs e) {
            this.timLoadPmData = new System.Timers.Timer(1000);
            this.timLoadPmData.Start();
            this.timLoadPmData.Elapsed += this.TimLoadPmData_Elapsed;
        }
        
        private void TimLoadPmData_Elapsed(object sender, System.Timers.ElapsedEventArgs e) {
            // Disabling the timer on the first tick makes the load run only once.
            this.timLoadPmData.Enabled = false;
            this.bw = new BackgroundWorker();
            this.bw.DoWork += this.bw_DoWork;
            this.bw.RunWorkerCompleted += this.bw_RunWorkerCompleted;
            this.bw.RunWorkerAsync();
        }
        private void bw_DoWork(object sender, DoWorkEventArgs e) {
            this.threadLoadPm = new System.Threading.Thread(() => this.LoadPmData());
            this.threadLoadPm.Start();
        }
        
        [Dispatched()]
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
        }

        private void PDBJustageTest_Load(object sender, EventArgs e) {
        }
        
        [Dispatched()]
        private void LoadPmData() {
            _2311Program.PruefmittelDatenLaden();

            for (int index = 0; index < _2311Program.Pruefmittel.Count; index++) {
                // Searching child controls is needed because the radio buttons sit inside
                // grpJustageSelection, not directly on the form. Only radJustagePoint0 to 4 exist,
                // so with seven entries, indexes 5 and 6 find nothing and are skipped.
                Control[] controlArray = Controls.Find($@"radJustagePoint{index}", true);
                if (controlArray == null || controlArray.Length == 0) {
                    continue;
                }
                controlArray[0].Text = $@"{_2311Program.Pruefmittel[index].Pruefpunktart} {_2311Program.Pruefmittel[index].Schluessel}";
            }
            _2311Program.PruefvarianteHolen();
            // Hides the marquee bar once labelling and the variant fetch have finished.
            progressBar1.Visible = false;
        }
    }
}
