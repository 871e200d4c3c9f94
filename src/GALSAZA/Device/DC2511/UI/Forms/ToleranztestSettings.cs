using MeldaTra.DeviceManager.Contracts;
using MeldaTra.UI.Template;
using GALSAZA.Device.DC2511.Properties;
using GALSAZA.Device.DC2511.Settings;
using System;
using System.Linq;
using System.Windows.Forms;

namespace GALSAZA.Device.DC2511.UI.Forms
{
    /// <summary>
    /// <para>===========================================================================</para>
    /// <para>Projekt     :  Keithley 2511 - Toleranztest Settings                        </para>
    /// <para>Datei       :  ToleranztestSettings.cs                                      </para>
    /// <para>Funktion    :  Einstellungen für Toleranztest                               </para>
    /// <para>                                                                           </para>
    /// <para>Quellen     :  Microsoft Visual C#  2013                       </para>
    /// <para>                                                                           </para>
    /// <para>Ersatz für  :  -                                                           </para>
    /// <para>Ersatz durch:  -                                                           </para>
    /// <para>                                                                           </para>
    /// <para>Version     :  -                                                           </para>
    /// <para>                                                                           </para>
    /// <para>Parameter   :                                                              </para>
    /// <para>Aufruf:     :                                                              </para>
    /// <para>===========================================================================</para>
    /// </summary>  
    public partial class ToleranztestSettings : DialogBaseForm, IBCDDevicePropertyForm
    {
        /// <summary>
        /// Einstellungsklasse für das Device
        /// </summary>
        private SettingsDevice settings;

        /// <summary>   True to settings ok. </summary>
        private bool _SettingsOk;

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public ToleranztestSettings()
        {
            InitializeComponent();
        }

        #region Events 

        /// <summary>   Lädt das Formular. </summary>
        /// <param name="sender">   Source of the event. </param>
        /// <param name="e">        Ereignisdaten. </param>
        private void AbgleichLoad(object sender, EventArgs e)
        {
            // LoadSettings returns the instance used from here on. It must be set before
            // SetParametersToDialog reads it.
            settings = new SettingsDevice();
            settings = settings.LoadSettings();

            UpdateLanguage();

            SetParametersToDialog();

            // Attached after the dialog is filled, so the guard applies only once Load has run.
            this.FormClosing += ToleranztestSettings_FormClosing;
        }

        /// <summary>   Toleranztest settings form closing. </summary>
        /// <param name="sender">   Source of the event. </param>
        /// <param name="e">        Ereignisdaten. </param>
        private void ToleranztestSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Refuses every close until a button has set _SettingsOk. Escape goes through the
            // Cancel button via CancelButton.
            if (!_SettingsOk)
                e.Cancel = true;       //close can only be handled by buttons
        }
        #endregion

        #region Methods 

        /// <summary>   Sets a parameters to dialog. </summary>
        private void SetParametersToDialog()
        {
            //Anzeige füllen
            dgvOrders2511.Rows.Clear();
            // A null entry shows as an empty row and is written back as null at the same index.
            for (int i = 0; i < settings.ToleranceOrders2511.Length; i++)
            {
                dgvOrders2511.Rows.Add(settings.ToleranceOrders2511[i]);
            }

            dgvOrders4463.Rows.Clear();
            for (int i = 0; i < settings.ToleranceOrders4463.Length; i++)
            {
                dgvOrders4463.Rows.Add(settings.ToleranceOrders4463[i]);
            }

            dgvOrders6500.Rows.Clear();
            for (int i = 0; i < settings.ToleranceOrders6500.Length; i++)
            {
                dgvOrders6500.Rows.Add(settings.ToleranceOrders6500[i]);
            }
            
            // A Value outside the control's range throws ArgumentOutOfRangeException: timeout 500
            // to 10000 ms, repetitions 0 to 5, deviations 0 to 1 V.
            numKeithleyTimeoutMs.Value = settings.ToleranceKeithley6500TimeoutMs;

            num6500MeasDeviation100mV.Value = (decimal) settings.ToleranceKeithley6500MeasDeviation100mV;
            num6500MeasDeviation1V.Value = (decimal) settings.ToleranceKeithley6500MeasDeviation1V;
            num6500MeasDeviation10V.Value = (decimal) settings.ToleranceKeithley6500MeasDeviation10V;
            num6500MeasDeviation100V.Value = (decimal)settings.ToleranceKeithley6500MeasDeviation100V;

            num6500MeasRepetitions.Value = settings.ToleranceKeithley6500MeasRepetitions;

        }

        /// <summary>   Gets a parameters from dialog. </summary>
        /// <returns>   True if it succeeds, false if it fails. </returns>
        private bool GetParametersFromDialog()
        {
            // Rows.Count includes the grid's new-row placeholder, which is skipped: three filled
            // rows give Count 4 and an array of 3. Blank rows stay null at their index.
            string[] orders = new string[dgvOrders2511.Rows.Count - 1];
            for (int i = 0; i < dgvOrders2511.Rows.Count - 1; i++)
            {
                if (dgvOrders2511.Rows[i].Cells[0].Value != null && dgvOrders2511.Rows[i].Cells[0].Value.ToString().Length > 0)
                {
                    orders[i] = dgvOrders2511.Rows[i].Cells[0].Value.ToString();

                    // A 2511 command needs an exclamation mark and at least five characters, so
                    // "ab!" fails. The first bad command ends the whole read.
                    if (orders[i].Contains("!") == false || orders[i].Length < 5)
                    {
                        MessageBox.Show(
                            $"Bitte prüfen Sie folgenden Befehl aus der Befehlsliste des Resistomat 2511:\n{orders[i]}\n\n" +
                            $"Dieser entspricht nicht den Mindestvorgaben (Länge mindestens 5 Zeichen, Ausrufezeichen muss vorhanden sein)",
                            "Bitte Befehl prüfen", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return false;
                    }
                }
            }
            settings.ToleranceOrders2511 = orders;
            
            orders = new string[dgvOrders4463.Rows.Count - 1];
            for (int i = 0; i < dgvOrders4463.Rows.Count - 1; i++)
            {
                if (dgvOrders4463.Rows[i].Cells[0].Value != null && dgvOrders4463.Rows[i].Cells[0].Value.ToString().Length > 0)
                {
                    orders[i] = dgvOrders4463.Rows[i].Cells[0].Value.ToString();

                    // 4463 and 6500 commands need only three characters. If one fails, settings
                    // already holds the new 2511 list, while later lists keep their loaded values.
                    if (orders[i].Length < 3)
                    {
                        MessageBox.Show(
                            $"Bitte prüfen Sie folgenden Befehl aus der Befehlsliste des Digistant 4463:\n{orders[i]}\n\n" +
                            $"Dieser entspricht nicht den Mindestvorgaben (Länge mindestens 3 Zeichen)",
                            "Bitte Befehl prüfen", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return false;
                    }
                }
            }
            settings.ToleranceOrders4463 = orders;

            orders = new string[dgvOrders6500.Rows.Count - 1];
            for (int i = 0; i < dgvOrders6500.Rows.Count - 1; i++)
            {
                if (dgvOrders6500.Rows[i].Cells[0].Value != null && dgvOrders6500.Rows[i].Cells[0].Value.ToString().Length > 0)
                {
                    orders[i] = dgvOrders6500.Rows[i].Cells[0].Value.ToString();

                    if (orders[i].Length < 3)
                    {
                        MessageBox.Show(
                            $"Bitte prüfen Sie folgenden Befehl aus der Befehlsliste des Keithley 6500:\n{orders[i]}\n\n" +
                            $"Dieser entspricht nicht den Mindestvorgaben (Länge mindestens 3 Zeichen)",
                            "Bitte Befehl prüfen", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return false;
                    }
                }
            }
            settings.ToleranceOrders6500 = orders;

            settings.ToleranceKeithley6500TimeoutMs = (int)numKeithleyTimeoutMs.Value;

            // The decimal to float cast keeps about seven significant digits, so 0.12345678 from
            // the eight-place control is stored as roughly 0.1234568.
            settings.ToleranceKeithley6500MeasDeviation100mV = (float)num6500MeasDeviation100mV.Value;
            settings.ToleranceKeithley6500MeasDeviation1V = (float)num6500MeasDeviation1V.Value;
            settings.ToleranceKeithley6500MeasDeviation10V = (float)num6500MeasDeviation10V.Value;
            settings.ToleranceKeithley6500MeasDeviation100V = (float)num6500MeasDeviation100V.Value;

            settings.ToleranceKeithley6500MeasRepetitions = (int)num6500MeasRepetitions.Value;

            return true;
        }

        /// <summary>   Updates the language. </summary>
        public new void UpdateLanguage()
        {
            // Skips resource lookups in the designer. Declared with new, so calls through a
            // base-type reference reach the base method instead.
            if (DesignMode)
                return;

           
            butCancel.Text = Resources.Cancel;
            butOk.Text = Resources.Accept;
        }

        #endregion

        #region Eventhandler

        /// <summary>   Handles click events of the Cancel button.  </summary>
        /// <param name="sender">   Source of the event. </param>
        /// <param name="e">        Ereignisdaten. </param>
        private void butCancel_Click(object sender, EventArgs e)
        {
            // Lets the closing guard pass. Grid edits are never read back here, so they do not
            // reach settings.
            _SettingsOk = true;
            Close();
        }


        /// <summary>   Handles click events of the Ok button.  </summary>
        /// <param name="sender">   Source of the event. </param>
        /// <param name="e">        Ereignisdaten. </param>
        private void butOk_Click(object sender, EventArgs e)
        {
            // A failed check leaves _SettingsOk false, so the closing guard keeps the dialog open
            // for correction.
            _SettingsOk = GetParametersFromDialog();
            if (_SettingsOk)
                settings.SaveSettings();
        }

        #endregion

        #region IBCDDevicePropertyForm Members

        /// <summary>   Shows this object. </summary>
        void IBCDDevicePropertyForm.Show()
        {
            // Callers holding IBCDDevicePropertyForm get the normal non-modal Form.Show.
            base.Show();
        }

        /// <summary>
        /// Zeigt die Form wie in ShowDialog an.
        /// </summary>
        /// <returns></returns>
        System.Windows.Forms.DialogResult IBCDDevicePropertyForm.ShowDialog() => base.ShowDialog();

        #endregion

    }
}
