/*
 * Lets the user edit the device's calibration data: eight resistance reference values with
 * captions, two PT100 values with captions, and a Keithley 6500 command list with its timeout,
 * repetition count and four range deviations. On Load the form reads a SettingsDevice object,
 * copies its values into the controls and only then hooks FormClosing. Closing reads the controls
 * back into that same object and saves it. The settings field is the state shared by load and
 * close, so closing relies on Load having run first. A command shorter than three characters
 * cancels the close.
 */
using System;
using System.Windows.Forms;
using GALSAZA.Device.DC2311.Settings;
using MeldaTra.UI.Template;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Resources.Contracts;

namespace GALSAZA.Device.DC2311.UI.Forms
{
    public partial class AbgleichDatenEditieren : DialogBaseForm, IBCDDevicePropertyForm
    {
        public AbgleichDatenEditieren()
        {
            InitializeComponent();
        }

        #region Funktionen

        /// <summary>
        /// Stays null until AbgleichLoad runs; the closing handler writes into and saves this same
        /// instance.
        /// </summary>
        SettingsDevice settings;

        private void AbgleichLoad(object sender, EventArgs e)
        {
            settings = new SettingsDevice();
            // The loaded result replaces the empty instance, so later edits go into the returned
            // object.
            settings = settings.LoadSettings();

            // Subscribed here rather than in the designer, so the save-on-close path exists only
            // after settings has been loaded.
            FormClosing += Abgleich_FormClosing;
            UpdateLanguage();
            // Must run after settings is assigned, because it reads every value from it.
            SetParametersToDialog();
            DisableUnusedControls();
        }

        /// <summary>
        /// Einstellungen auf das Formular übertragen.
        /// </summary>
        private void SetParametersToDialog()
        {
            // Clearing first keeps a repeated call from duplicating the command rows.
            dgvOrders6500.Rows.Clear();
            for (int i = 0; i < settings.JustageOrders6500.Length; i++)
            {
                dgvOrders6500.Rows.Add(settings.JustageOrders6500[i]);
            }

            // NumericUpDown throws when Value is outside Minimum..Maximum, so a stored value
            // outside a control's range fails here. For example, numKeithleyTimeoutMs accepts 500
            // to 10000, and numRes20m_1 accepts 5 to 15.
            numKeithleyTimeoutMs.Value = settings.JustageKeithley6500TimeoutMs;
            num6500MeasDeviation100mV.Value = (decimal)settings.JustageKeithley6500MeasDeviation100mV;
            num6500MeasDeviation1V.Value = (decimal)settings.JustageKeithley6500MeasDeviation1V;
            num6500MeasDeviation10V.Value = (decimal)settings.JustageKeithley6500MeasDeviation10V;
            num6500MeasDeviation100V.Value = (decimal)settings.JustageKeithley6500MeasDeviation100V;
            num6500MeasRepetitions.Value = settings.JustageKeithley6500MeasRepetitions;

            numRes20m_1.Value = (decimal)settings.JustageRes20m_1;
            txtResCaption20m_1.Text = settings.JustageResCaption20m_1;

            numRes200m_1.Value = (decimal)settings.JustageRes200m_1;
            txtResCaption200m_1.Text = settings.JustageResCaption200m_1;

            numRes2_1.Value = (decimal)settings.JustageRes2_1;
            txtResCaption2_1.Text = settings.JustageResCaption2_1;

            numRes20_1.Value = (decimal)settings.JustageRes20_1;
            txtResCaption20_1.Text = settings.JustageResCaption20_1;

            numRes200_1.Value = (decimal)settings.JustageRes200_1;
            txtResCaption200_1.Text = settings.JustageResCaption200_1;

            numRes2k_1.Value = (decimal)settings.JustageRes2k_1;
            txtResCaption2k_1.Text = settings.JustageResCaption2k_1;

            numRes20k_1.Value = (decimal)settings.JustageRes20k_1;
            txtResCaption20k_1.Text = settings.JustageResCaption20k_1;

            numRes200k_1.Value = (decimal)settings.JustageRes200k_1;
            txtResCaption200k_1.Text = settings.JustageResCaption200k_1;

            numPt100A.Value = (decimal)settings.JustageRes50Pt100;
            txtPt100ACaption.Text = settings.JustageResCaption50Pt100;

            numPt100B.Value = (decimal)settings.JustageRes200Pt100;
            txtPt100BCaption.Text = settings.JustageResCaption200Pt100;
        }

        /// <summary>
        /// Einstellungen vom Formular holen und persistent speichern.
        /// </summary>
        /// <returns>True, wenn alle Daten korrekt sind.</returns>
        private bool GetParametersFromDialog()
        {
            // The grid's last row is the empty new-row placeholder, so it is left out. Four
            // visible rows give an array of length 3, and a row with an empty cell leaves a null
            // entry at its index.
            string[] commands6500 = new string[dgvOrders6500.Rows.Count-1];
            for (int i = 0; i <dgvOrders6500.Rows.Count-1; i++)
            {
                if (dgvOrders6500.Rows[i].Cells[0].Value != null && dgvOrders6500.Rows[i].Cells[0].Value.ToString().Length > 0)
                {
                    commands6500[i] = dgvOrders6500.Rows[i].Cells[0].Value.ToString();

                    if (commands6500[i].Length < 3)
                    {
                        
                        // Validation stops at the first short command, before any setting has been
                        // assigned. For example, "AB" stops here, while "ABC" passes.
                        MessageBox.Show($"Bitte prüfen Sie folgenden Befehl aus der Befehlsliste des Keithley 6500:\n{commands6500[i]}\n\nDieser entspricht nicht den Mindestvorgaben (Länge mindestens 3 Zeichen)", "Bitte Befehl prüfen", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }

            }

            // The array is stored as built, including any null entries for empty rows.
            settings.JustageOrders6500 = commands6500;
            settings.JustageKeithley6500TimeoutMs = (int)numKeithleyTimeoutMs.Value;
            // Each decimal passes through float, so eight decimal places may not round-trip
            // exactly through the settings.
            settings.JustageKeithley6500MeasDeviation100mV = (float)num6500MeasDeviation100mV.Value;
            settings.JustageKeithley6500MeasDeviation1V = (float)num6500MeasDeviation1V.Value;
            settings.JustageKeithley6500MeasDeviation10V= (float)num6500MeasDeviation10V.Value;
            settings.JustageKeithley6500MeasDeviation100V = (float)num6500MeasDeviation100V.Value;
            settings.JustageKeithley6500MeasRepetitions = (int)num6500MeasRepetitions.Value;

            settings.JustageRes20m_1 = (float)numRes20m_1.Value;
            settings.JustageResCaption20m_1 = txtResCaption20m_1.Text;

            settings.JustageRes200m_1 = (float)numRes200m_1.Value;
            settings.JustageResCaption200m_1 = txtResCaption200m_1.Text;

            settings.JustageRes2_1 = (float)numRes2_1.Value;
            settings.JustageResCaption2_1 = txtResCaption2_1.Text;

            settings.JustageRes20_1 = (float)numRes20_1.Value;
            settings.JustageResCaption20_1 = txtResCaption20_1.Text;

            settings.JustageRes200_1 = (float)numRes200_1.Value;
            settings.JustageResCaption200_1 = txtResCaption200_1.Text;

            settings.JustageRes2k_1 = (float)numRes2k_1.Value;
            settings.JustageResCaption2k_1 = txtResCaption2k_1.Text;

            settings.JustageRes20k_1 = (float)numRes20k_1.Value;
            settings.JustageResCaption20k_1 = txtResCaption20k_1.Text;

            settings.JustageRes200k_1 = (float)numRes200k_1.Value;
            settings.JustageResCaption200k_1 = txtResCaption200k_1.Text;

            settings.JustageRes50Pt100 = (float)numPt100A.Value;
            settings.JustageResCaption50Pt100 = txtPt100ACaption.Text;

            settings.JustageRes200Pt100 = (float)numPt100B.Value;
            settings.JustageResCaption200Pt100 = txtPt100BCaption.Text;

            return true;
        }

        private void Abgleich_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!GetParametersFromDialog())
            {
                // Cancelling keeps the dialog open so the user can correct the command.
                e.Cancel = true;
            }
            // Runs whether or not validation passed. After a failed check the object still holds
            // the values from load, because GetParametersFromDialog returned before assigning any
            // of them.
            settings.SaveSettings();
        }

        /// <summary>
        /// Sprachabhängige Texte setzen.
        /// </summary>
        public void UpdateLanguage()
        {
            // Skipped at design time, where application resources are not loaded.
            if (DesignMode) return;

            butCancel.Text = Properties.Resources.Quit;
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Holt aus dem Dialog die Sollwerte für die Resistance aus einem bestimmten Bereich.
        /// </summary>
        /// <param name="range">Bereichsindex. (0 = 20mΩ, 1 = 200mΩ, 2 = 2Ω, 3 = 20Ω, 4 = 200Ω, 5 = 2kΩ, 6 = 20kΩ, 7 = 200kΩ).</param>
        /// <returns>Wert in Ω</returns>
        private float GetResistanceValue(int range)
        {
            // Maps the index to its control and returns the value as shown in that control's unit,
            // converted to float. For example, range 5 reads numRes2k_1 (0.5 to 1.5 in kΩ). Any
            // index other than 0 to 7 returns 0.
            switch (range)
            {
                case 0:
                    return (float)numRes20m_1.Value;
                case 1:
                    return (float)numRes200m_1.Value;
                case 2:
                    return (float)numRes2_1.Value;
                case 3:
                    return (float)numRes20_1.Value;
                case 4:
                    return (float)numRes200_1.Value;
                case 5:
                    return (float)numRes2k_1.Value;
                case 6:
                    return (float)numRes20k_1.Value;
                case 7:
                    return (float)numRes200k_1.Value;
                default:
                    return 0;
            }
        }

        private void numCounts_ValueChanged(object sender, EventArgs e)
        {
            DisableUnusedControls();
        }

        private void DisableUnusedControls()
        {
        }

        /// <summary>
        /// Explicit interface implementations forward to the form's own Show and ShowDialog, so
        /// callers holding only the interface can open this dialog.
        /// </summary>
        void IBCDDevicePropertyForm.Show()
        {
            base.Show();
        }

        DialogResult IBCDDevicePropertyForm.ShowDialog()
        {
            return base.ShowDialog();
        }

        #endregion
    }
}
