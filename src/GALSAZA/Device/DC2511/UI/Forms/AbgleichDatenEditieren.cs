/*
 * Edits the adjustment data stored in the device settings: a list of command strings for the 2511
 * module, shown one per grid row, and two PT100 resistance values at 0 °C and 100 °C, shown in
 * numeric fields. On Load, the settings are read, the closing handler is attached, texts are
 * translated and the controls are filled. Every close, whether from Quit or the window frame, goes
 * through Abgleich_FormClosing. That handler reads the controls back and checks each command. A
 * failed check cancels the close, and the settings are then saved.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


using MeldaTra.UI.Controls.DateTime;
using MeldaTra.Communication.Contracts;
using GALSAZA.Device.DC2511.Settings;
using MeldaTra.UI;
using MeldaTra.Parameters.Contracts;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.UI.Template;
using GALSAZA.Device.DC2511;

namespace GALSAZA.Device.DC2511.UI.Forms
{
    public partial class AbgleichDatenEditieren : MeldaTra.UI.Template.DialogBaseForm, IBCDDevicePropertyForm
    {
        #region Fields


        #endregion

        #region Helper
        
        SettingsDevice settings;
        #endregion

        #region Constructors
        public AbgleichDatenEditieren()
        {
            InitializeComponent();
        }
        #endregion

        #region Events

        private void AbgleichLoad(object sender, EventArgs e)
        {
            settings = new SettingsDevice();
            // LoadSettings returns the instance to use, so the object created just before only
            // serves to call it.
            settings = settings.LoadSettings();

            // Attached here rather than in the constructor, so the handler only runs once settings
            // has been loaded.
            this.FormClosing += new FormClosingEventHandler(Abgleich_FormClosing);
            // Update Language Property
            UpdateLanguage();
            // Set Parameters to Dialog
            SetParametersToDialog();
        }

        private void SetParametersToDialog()
        {
            dgvOrders2511.Rows.Clear();
            // Each stored string becomes one row in the single "Befehle" column.
            for (int i = 0; i < settings.JustageOrders2511.Length; i++)
                dgvOrders2511.Rows.Add(settings.JustageOrders2511[i]);

            // NumericUpDown.Value throws when the value is outside Minimum..Maximum. That range is
            // 20..300 for this field and 100..300 for numPt100B, so
            // stored resistances must stay within it.
            numPt100A.Value = (decimal)settings.JustageRes_0C_Pt100;
            numPt100B.Value = (decimal)settings.JustageRes_100C_Pt100;
        }

        private bool GetParametersFromDialog()
        {
            // new order List
            string[] newOrderList = new string[dgvOrders2511.Rows.Count - 1];
            for (int j = 0; j < dgvOrders2511.Rows.Count - 1; j++)
            {
                // A row with an empty cell is skipped and leaves a null at that index of the
                // array.
                if (dgvOrders2511.Rows[j].Cells[0].Value != null && dgvOrders2511.Rows[j].Cells[0].Value.ToString().Length > 0)
                {
                    newOrderList[j] = dgvOrders2511.Rows[j].Cells[0].Value.ToString();
                    // Überprüfung Befehl
                    if (newOrderList[j].Length < 5)
                    {
                        MessageBox.Show(string.Format("Bitte prüfen Sie folgenden Befehl aus der Befehlsliste des Batteriemessmoduls 2511:\n{0}\n\nDieser entspricht nicht den Mindestvorgaben (Länge mindestens 5 Zeichen" +
                            ")", newOrderList[j]), "Bitte Befehl prüfen", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Nothing has been written to settings yet, so a rejected command leaves
                        // the stored list and resistances unchanged; "ABCD" (length 4) would end
                        // up here.
                        return false;
                    }
                }
            }
            settings.JustageOrders2511 = newOrderList;
            // Resistances
            settings.JustageRes_0C_Pt100 = (float)numPt100A.Value;
            settings.JustageRes_100C_Pt100 = (float)numPt100B.Value;


            return true;
        }

        private void Abgleich_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling keeps the dialog open so the user can correct the command named in the
            // message.
            if (!GetParametersFromDialog())
                e.Cancel = true;

            // save the new data
            settings.SaveSettings();
        }
        #endregion

        #region Methods

        public void UpdateLanguage()
        {

            // Keeps the resource lookup out of the designer.
            if (this.DesignMode) return;


            this.butCancel.Text = Properties.Resources.Quit;
        }
        #endregion

        #region Events

        private void butCancel_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so Quit also validates and stores the edited values.
            this.Close();
        }



        #endregion
    }
}
