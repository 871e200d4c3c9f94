/*
 * A user control that edits external-memory logging parameters. Four checkboxes and three numeric
 * fields are bound by name to USPR, UZST, UNUM, UAUF and UDET_h/UDET_m/UDET_s, and each writes
 * back on every property change. The USPR checkbox sits outside panMemory and turns that whole
 * panel on or off. It does so whenever its check state changes, and once more right after the
 * bindings are registered. On Load the label and checkbox texts are replaced with localized
 * resource strings.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using GALSAZA.Device.DC2311.Properties;
using System.Runtime.CompilerServices;
using MeldaTra.UI.Parameters;
using MeldaTra.UI.Binding;
using System.Reflection;

namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.Program.Controls
{
    using MeldaTra.UI.Controls;
    public class uctrl2311ParamProgram_CtrlExternalMemory : CBCUParameterBindingUserControl, INotifyPropertyChanged
    {
        private IContainer components;
        private CheckBox chkUspr;
        private CheckBox chkUzst;
        private CheckBox chkUnum;
        private CheckBox chkUauf;
        public NumericUpDownEx numUmpk;
        public Label labUmpk;
        public Label labUdet;
        public Label labUdetS;
        public NumericUpDownEx numUdetS;
        public Label labUdetM;
        public NumericUpDownEx numUdetM;
        public Label labUdetH;
        public NumericUpDownEx numUdetH;
        public Label labDadt;
        /// <summary>
        /// Holds every input except chkUspr, so setting its Enabled state also enables or disables
        /// all those child controls at once.
        /// </summary>
        private Panel panMemory;

        public uctrl2311ParamProgram_CtrlExternalMemory()
        {
            this.InitializeComponent();
        }

        private void uctrl2311ParamProgram_CtrlExternalMemory_Load( object sender, EventArgs e )
        {
            // Without a managed entry assembly, GetEntryAssembly returns null and the German texts
            // set in InitializeComponent remain.
            if (Assembly.GetEntryAssembly() == null) return;
            this.UpdateLanguageUI();
        }
        protected override void UpdateLanguageUI()
        {
            this.SuspendLayout();
            this.chkUspr.Text = Resources.Logging;
            this.chkUzst.Text = Resources.UI_UctrlExternalMemoryTimestamp;
            this.chkUnum.Text = Resources.UI_UctrlExternalMemoryNumerator;
            this.chkUauf.Text = Resources.UI_UctrlExternalMemoryOrderSheet;
            this.labUmpk.Text = Resources.UI_UctrlExternalMemoryReadingsPerHeader;
            this.labUdet.Text = Resources.UI_UctrlExternalMemoryDeltaT;
            this.labUdetH.Text = Resources.UI_UctrlExternalMemoryDeltaT_H;
            this.labUdetM.Text = Resources.UI_UctrlExternalMemoryDeltaT_M;
            this.labUdetS.Text = Resources.UI_UctrlExternalMemoryDeltaT_S;

            this.ResumeLayout();
        }
        /// <summary>
        /// Each Add call maps a parameter name to one property of one control: Checked for the
        /// checkboxes and Value for the numeric fields.
        /// </summary>
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // das was wichtig ist
            bindingDictonary.Add( parent, "USPR", "Checked", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.chkUspr } );
            bindingDictonary.Add( parent, "UZST", "Checked", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.chkUzst } );
            bindingDictonary.Add( parent, "UNUM", "Checked", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.chkUnum } );
            bindingDictonary.Add( parent, "UAUF", "Checked", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.chkUauf } );
            // The delta time is stored as three separate parameters, limited by the Maximum values
            // set in InitializeComponent. Hours run from 0 to 99 and minutes and seconds from 0 to
            // 59, so 1 h 30 min is stored as UDET_h=1, UDET_m=30 and UDET_s=0.
            bindingDictonary.Add( parent, "UDET_h", "Value", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.numUdetH } );
            bindingDictonary.Add( parent, "UDET_m", "Value", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.numUdetM } );
            bindingDictonary.Add( parent, "UDET_s", "Value", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.numUdetS } );
            // Sets the panel state from chkUspr as it stands once the bindings are in place, so
            // the panel matches the bound USPR value even if no CheckedChanged event fired.
            this.UpdateEnabled();
        }

        #region Notify

        public event PropertyChangedEventHandler PropertyChanged;
        public void NotifyPropertyChanged( string info )
        {
            // The null check keeps raising the event from throwing a NullReferenceException when
            // there are no subscribers.
            if (this.PropertyChanged != null)
                this.PropertyChanged( this, new PropertyChangedEventArgs( info ) );
        }
        #endregion //Notify

        #region enable/disable control
        private void UpdateEnabled()
        {
            // With logging off, the timestamp, numerator, order-sheet and delta-time inputs cannot
            // be edited, but they keep their bound values.
            this.panMemory.Enabled = this.chkUspr.Checked;
        }
        /// <summary>
        /// Wired to chkUspr.CheckedChanged in InitializeComponent, so the panel follows every user
        /// toggle or binding update of USPR.
        /// </summary>
        private void chkUspr_CheckedChanged( object sender, EventArgs e )
        {
            UpdateEnabled();
        }
        #endregion //enable/disable control

        protected override void Dispose( bool disposing )
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.chkUspr = new CheckBox();
            this.chkUzst = new CheckBox();
            this.chkUnum = new CheckBox();
            this.chkUauf = new CheckBox();
            this.numUmpk = new NumericUpDownEx();
            this.labUmpk = new Label();
            this.labUdet = new Label();
            this.labUdetS = new Label();
            this.numUdetS = new NumericUpDownEx();
            this.labUdetM = new Label();
            this.numUdetM = new NumericUpDownEx();
            this.labUdetH = new Label();
            this.numUdetH = new NumericUpDownEx();
            this.labDadt = new Label();
            this.panMemory = new Panel();
            ((ISupportInitialize)this.numUmpk).BeginInit();
            ((ISupportInitialize)this.numUdetS).BeginInit();
            ((ISupportInitialize)this.numUdetM).BeginInit();
            ((ISupportInitialize)this.numUdetH).BeginInit();
            this.panMemory.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkUspr
            // 
            this.chkUspr.CheckAlign = ContentAlignment.MiddleRight;
            this.chkUspr.Location = new Point( 12, 5 );
            this.chkUspr.Name = "chkUspr";
            this.chkUspr.Size = new Size( 192, 26 );
            this.chkUspr.TabIndex = 3;
            this.chkUspr.Text = "Protokollierung";
            this.chkUspr.UseVisualStyleBackColor = true;
            this.chkUspr.CheckedChanged += new EventHandler( this.chkUspr_CheckedChanged );
            // 
            // chkUzst
            // 
            this.chkUzst.CheckAlign = ContentAlignment.MiddleRight;
            this.chkUzst.Location = new Point( 0, 3 );
            this.chkUzst.Name = "chkUzst";
            this.chkUzst.Size = new Size( 192, 26 );
            this.chkUzst.TabIndex = 4;
            this.chkUzst.Text = "Zeitstempel";
            this.chkUzst.UseVisualStyleBackColor = true;
            // 
            // chkUnum
            // 
            this.chkUnum.CheckAlign = ContentAlignment.MiddleRight;
            this.chkUnum.Location = new Point( 0, 26 );
            this.chkUnum.Name = "chkUnum";
            this.chkUnum.Size = new Size( 192, 26 );
            this.chkUnum.TabIndex = 5;
            this.chkUnum.Text = "Numerator";
            this.chkUnum.UseVisualStyleBackColor = true;
            // 
            // chkUauf
            // 
            this.chkUauf.CheckAlign = ContentAlignment.MiddleRight;
            this.chkUauf.Location = new Point( 0, 49 );
            this.chkUauf.Name = "chkUauf";
            this.chkUauf.Size = new Size( 192, 26 );
            this.chkUauf.TabIndex = 6;
            this.chkUauf.Text = "Auftragsblatt";
            this.chkUauf.UseVisualStyleBackColor = true;
            // 
            // numUmpk
            // 
            this.numUmpk.DisableMousewheelScrolling = true;
            this.numUmpk.FloatValue = 100F;
            this.numUmpk.IntValue = 100;
            this.numUmpk.Location = new Point( 178, 102 );
            this.numUmpk.Maximum = new decimal( new int[] { 10000, 0, 0, 0 } );
            this.numUmpk.Minimum = new decimal( new int[] { 1, 0, 0, 0 } );
            this.numUmpk.Name = "numUmpk";
            this.numUmpk.Size = new Size( 70, 20 );
            this.numUmpk.TabIndex = 20;
            this.numUmpk.Value = new decimal( new int[] { 100, 0, 0, 0 } );
            this.numUmpk.Visible = false;
            // 
            // labUmpk
            // 
            this.labUmpk.AutoSize = true;
            this.labUmpk.Location = new Point( 0, 104 );
            this.labUmpk.Name = "labUmpk";
            this.labUmpk.Size = new Size( 91, 13 );
            this.labUmpk.TabIndex = 21;
            this.labUmpk.Text = "Messwerte / Kopf";
            this.labUmpk.Visible = false;
            // 
            // labUdet
            // 
            this.labUdet.AutoSize = true;
            this.labUdet.Location = new Point( 0, 78 );
            this.labUdet.Name = "labUdet";
            this.labUdet.Size = new Size( 38, 13 );
            this.labUdet.TabIndex = 22;
            this.labUdet.Text = "Delta t";
            // 
            // labUdetS
            // 
            this.labUdetS.AutoSize = true;
            this.labUdetS.Location = new Point( 343, 79 );
            this.labUdetS.Name = "labUdetS";
            this.labUdetS.Size = new Size( 12, 13 );
            this.labUdetS.TabIndex = 31;
            this.labUdetS.Text = "s";
            // 
            // numUdetS
            // 
            this.numUdetS.DisableMousewheelScrolling = true;
            this.numUdetS.FloatValue = 0F;
            this.numUdetS.IntValue = 0;
            this.numUdetS.Location = new Point( 301, 76 );
            this.numUdetS.Maximum = new decimal( new int[] { 59, 0, 0, 0 } );
            this.numUdetS.Name = "numUdetS";
            this.numUdetS.Size = new Size( 40, 20 );
            this.numUdetS.TabIndex = 30;
            this.numUdetS.Value = new decimal( new int[] { 0, 0, 0, 0 } );
            // 
            // labUdetM
            // 
            this.labUdetM.AutoSize = true;
            this.labUdetM.Location = new Point( 280, 79 );
            this.labUdetM.Name = "labUdetM";
            this.labUdetM.Size = new Size( 15, 13 );
            this.labUdetM.TabIndex = 29;
            this.labUdetM.Text = "m";
            // 
            // numUdetM
            // 
            this.numUdetM.DisableMousewheelScrolling = true;
            this.numUdetM.FloatValue = 0F;
            this.numUdetM.IntValue = 0;
            this.numUdetM.Location = new Point( 238, 76 );
            this.numUdetM.Maximum = new decimal( new int[] { 59, 0, 0, 0 } );
            this.numUdetM.Name = "numUdetM";
            this.numUdetM.Size = new Size( 40, 20 );
            this.numUdetM.TabIndex = 28;
            this.numUdetM.Value = new decimal( new int[] { 0, 0, 0, 0 } );
            // 
            // labUdetH
            // 
            this.labUdetH.AutoSize = true;
            this.labUdetH.Location = new Point( 219, 79 );
            this.labUdetH.Name = "labUdetH";
            this.labUdetH.Size = new Size( 13, 13 );
            this.labUdetH.TabIndex = 27;
            this.labUdetH.Text = "h";
            // 
            // numUdetH
            // 
            this.numUdetH.DisableMousewheelScrolling = true;
            this.numUdetH.FloatValue = 0F;
            this.numUdetH.IntValue = 0;
            this.numUdetH.Location = new Point( 178, 76 );
            this.numUdetH.Maximum = new decimal( new int[] { 99, 0, 0, 0 } );
            this.numUdetH.Name = "numUdetH";
            this.numUdetH.Size = new Size( 40, 20 );
            this.numUdetH.TabIndex = 26;
            this.numUdetH.Value = new decimal( new int[] { 0, 0, 0, 0 } );
            // 
            // labDadt
            // 
            this.labDadt.AutoSize = true;
            this.labDadt.Location = new Point( -72, 133 );
            this.labDadt.Name = "labDadt";
            this.labDadt.Size = new Size( 38, 13 );
            this.labDadt.TabIndex = 25;
            this.labDadt.Text = "Delta t";
            // 
            // panMemory
            // 
            this.panMemory.Controls.Add( this.chkUzst );
            this.panMemory.Controls.Add( this.labUdetS );
            this.panMemory.Controls.Add( this.chkUnum );
            this.panMemory.Controls.Add( this.numUdetS );
            this.panMemory.Controls.Add( this.chkUauf );
            this.panMemory.Controls.Add( this.labUdetM );
            this.panMemory.Controls.Add( this.numUmpk );
            this.panMemory.Controls.Add( this.numUdetM );
            this.panMemory.Controls.Add( this.labUmpk );
            this.panMemory.Controls.Add( this.labUdetH );
            this.panMemory.Controls.Add( this.labUdet );
            this.panMemory.Controls.Add( this.numUdetH );
            this.panMemory.Location = new Point( 12, 33 );
            this.panMemory.Name = "panMemory";
            this.panMemory.Size = new Size( 368, 135 );
            this.panMemory.TabIndex = 32;
            // 
            // uctrl2311ParamProgram_CtrlExternalMemory
            // 
            this.Controls.Add( this.panMemory );
            this.Controls.Add( this.labDadt );
            this.Controls.Add( this.chkUspr );
            this.Name = "uctrl2311ParamProgram_CtrlExternalMemory";
            this.Size = new Size( 398, 168 );
            this.Load += new EventHandler( this.uctrl2311ParamProgram_CtrlExternalMemory_Load );
            ((ISupportInitialize)this.numUmpk).EndInit();
            ((ISupportInitialize)this.numUdetS).EndInit();
            ((ISupportInitialize)this.numUdetM).EndInit();
            ((ISupportInitialize)this.numUdetH).EndInit();
            this.panMemory.ResumeLayout( false );
            this.panMemory.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();
        }
    }
}
