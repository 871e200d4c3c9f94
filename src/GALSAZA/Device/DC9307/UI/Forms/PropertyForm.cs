/*
 * Edits a device's properties through a bound tab user control inside a status dialog with OK and
 * Cancel events. Load checks that a device and plugin were supplied, binds the control to the
 * device, clears IsChanged after binding and subscribes to the device and both measurement
 * documentation objects so any later change marks the device changed and refreshes the title and
 * status. OK requires the send right and a valid program selection, resets the logging counters,
 * sends the data through the plugin, then ends or cancels the edit and closes. Closing asks before
 * discarding changes and cancels the edit, and Closed removes the subscriptions and disposes the
 * bindings.
 */
using System;
using System.Windows.Forms;
using MeldaTra.UI;
using MeldaTra.UI.Binding;
using MeldaTra.DeviceManager.Contracts;
using GALSAZA.Device.DC9307.Device;
using GALSAZA.Device.DC9307.Properties;
using MeldaTra.UI.Template;
using MeldaTra.Factory.Contracts;

namespace GALSAZA.Device.DC9307.UI.Forms
{
    /// <summary> Eigenschaften des DIGIFORCE 9307 Sensor (MDE) </summary>
    public class PropertyForm : DialogStatusBaseForm, IBCDDevicePropertyForm
    {
        #region Fields ..................................................................

        /// <summary>
        /// Created anew in each Load and disposed in PropertyFormClosed.
        /// </summary>
        BCUIBindingDictonary _bindingDictonary;
        private CBCDDeviceBase _device;
        private IBCDDevicePlugIn _devicePlugin;        
        private GALSAZA.Device.DC9307.UI.Forms.Controls.Propertys.DevicePropertysUserTabControl deviceInfoUserControl1;
        private System.Windows.Forms.Label labKommunikationszaehler;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors ............................................................

        /// <summary> Konstruktor </summary>
        public PropertyForm()
        {
            InitializeComponent();
        }

        /// <summary> Konstruktor </summary>
        public PropertyForm(IBCDDevice device, IBCDDevicePlugIn plugin)
            : this()
        {
            // A device that is null or not a CBCDDeviceBase leaves _device null, so the next line
            // throws before Load ever runs.
            _device = device as CBCDDeviceBase;
            _device.IsChanged = false;
            _devicePlugin = plugin;
        }

        #endregion

        #region FormEvents ................................................................

        /// <summary>
        /// The steps run in a fixed order: the control gets device and plugin, bindings are built
        /// and applied, and IsChanged is reset afterwards. Only then are the change handlers
        /// attached.
        /// </summary>
        private void PropertyFormLoad(object sender, EventArgs e)
        {
            _bindingDictonary = new BCUIBindingDictonary();

            // The parameterless constructor leaves both fields null, so a form created that way
            // throws here on load.
            if (_device == null)
                throw new NullReferenceException("Device");
            if (_devicePlugin == null)
                throw new NullReferenceException("DevicePlugin");

            deviceInfoUserControl1.DevicePlugin = _devicePlugin;
            deviceInfoUserControl1.Device = _device;

            // Kommunikationsveränderungen ignorieren solange die Kommunikation nicht erlaubt ist       
            _device.AllowChanged = _device.Online;
            // Both edit flags follow the device's Online state, so an offline device accepts
            // neither kind of change.
            _device.AllowCommunikationChanged = CommunicationAllowed();

            // Übergeordnete Controle Binden
            deviceInfoUserControl1.AddViewBindings(_bindingDictonary, null);

            // Bindings aktivieren
            _bindingDictonary.SetBindings(_device);

            // The note appears only when the counter is above 15 and the developer setting is on;
            // a count of 16 shows it, a count of 15 does not.
            labKommunikationszaehler.Visible = ((CBD9307Device)_device).Kommunikationszaehler > 15 && AppContext.ApplicationSettings.IsDeveloper;

            // Nach dem Binding wieder zurück setzen            
            _device.IsChanged = false;
            UpdateLanguageUI();

            // Attaching after the binding and the reset keeps values written during binding from
            // marking the device changed.
            _device.PropertyChanged += DevicePropertyChanged;
            _device.MeasDoku.PropertyChanged += DevicePropertyChanged;
            _device.MeasDokuY2.PropertyChanged += DevicePropertyChanged;

            _bindingDictonary.ModelChanged += _bindingDictonary_ModelChanged;

            // OK and Cancel are raised by the dialog base class; they are wired here so they only
            // fire after the bindings exist.
            OkButtonClicked += ButtonOKClicked;
            CancelButtonClicked += ButtonCancelClicked;
        }

        private void _bindingDictonary_ModelChanged(object sender, BCUIBindingModelChangedEventArgs e)
        {
        }

        /// <summary> Kommunikation erlaubt ?</summary>
        private bool CommunicationAllowed()
        {
            // Communication is allowed exactly when the device is online.
            return _device.Online;
        }

        private void PropertyFormClosing(object sender, FormClosingEventArgs e)
        {
            // Schließen des Dialoges Überwachen
            if (e.CloseReason == CloseReason.None || IsOkCloseBeforeClick)    // Mono: the OK button's close before its Click
            {
                // Refusing these closes means the discard check below runs only for a real close
                // request.
                e.Cancel = true;
                return;
            }

            // Starting from Yes lets an unchanged device close without a prompt.
            var resDialog = DialogResult.Yes;
            // Prüfen ob sich etwas geändert hat und ggf. Benutzer nachfragen
            if (_device.IsChanged)
                resDialog = MessageBox.Show(Resources.DoYouReallyWantToDiscardChanges, Resources.DiscardChanges, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            // Nachfrage Abzuweisen
            if (resDialog != DialogResult.Yes)
            {
                // Answering No or Cancel keeps the dialog open with its edits intact.
                e.Cancel = true;
                return;
            }

            // Restores the values from before the edit. After a successful OK, IsChanged is
            // already false, so this runs without a prompt.
            _device.CancelEdit();
        }

        private void PropertyFormClosed(object sender, FormClosedEventArgs e)
        {
            // Removes the same three handlers that Load attached.
            _device.PropertyChanged -= DevicePropertyChanged;
            _device.MeasDoku.PropertyChanged -= DevicePropertyChanged;
            _device.MeasDokuY2.PropertyChanged -= DevicePropertyChanged;
            _bindingDictonary.Dispose();
        }

        private void ButtonCancelClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Close goes through PropertyFormClosing, so unsaved changes still trigger the discard
            // prompt.
            Close();
        }

        private void ButtonOKClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Without the send right, an error is shown and nothing is sent or closed.
            if (!_devicePlugin.AppContext.RightsDict.GetValue("RightSendParameter"))
            {
                MessageBox.Show(string.Format(Resources.NoRightsToExecuteFunctionMessage, "RightSendParameter", "\n\n"), Resources.NoRightsToExecuteFunctionTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Abfrage der Freizugebenden Programme
            if (!MeldaTra.Utilities.Validating.BCUProgramSelectionValidation.ValidateProgramSelection(_device.ProgramSelection, 0, _device.MaxProgramNo - 1) || !MeldaTra.Utilities.Validating.BCUProgramSelectionValidation.IsValid)
            {
                // The valid range is 0 to MaxProgramNo - 1; with MaxProgramNo 16 that is 0 to 15.
                // The message has only an OK button, so e.Cancel is set and the dialog stays open.
                DialogResult res = MessageBox.Show(string.Format(Resources.PropertiesIndividualProgramSelectionErrorText, MeldaTra.Utilities.Validating.BCUProgramSelectionValidation.ErrorText), Resources.PropertiesIndividualProgramSelectionTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (res == DialogResult.OK)
                {
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                // A valid selection that is not all programs is reported with the active programs,
                // and any validator messages are appended when ErrorText is non-empty.
                if (!MeldaTra.Utilities.Validating.BCUProgramSelectionValidation.AllPrograms)
                {
                    if (MeldaTra.Utilities.Validating.BCUProgramSelectionValidation.ErrorText.Length == 0)
                        MessageBox.Show(string.Format(Resources.PropertiesIndividualProgramSelectionText, MeldaTra.Utilities.Validating.BCUProgramSelectionValidation.ActivePrograms), Resources.PropertiesIndividualProgramSelectionTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        MessageBox.Show(string.Format(Resources.PropertiesIndividualProgramSelectionText, MeldaTra.Utilities.Validating.BCUProgramSelectionValidation.ActivePrograms) + "\n\nMeldungen:\n" + MeldaTra.Utilities.Validating.BCUProgramSelectionValidation.ErrorText, Resources.PropertiesIndividualProgramSelectionTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Zähler der Messdatenprotokollierung zurücksetzen
                _device.MeasDoku.MeasDataLoggingOkCount = 0;
                _device.MeasDoku.MeasDataLoggingNokCount = 0;
                _device.MeasDokuY2.MeasDataLoggingOkCount = 0;
                _device.MeasDokuY2.MeasDataLoggingNokCount = 0;

                // Uebernehme Parameter  
                bool res = ((CBD9307Pluging)_devicePlugin).UpdateDeviceData(_device as CBD9307Device);

                // If the device accepts the data, the edit is committed. If it refuses, the
                // previous values are restored and an error is shown, and the dialog closes in
                // both cases.
                if (res)
                    _device.EndEdit();              // Wertevergleich beenden und geändert zurücksetzen            
                else
                {
                    _device.CancelEdit();           // Ursprünglichen Wert wieder herstellen                
                    MessageBox.Show(Resources.ChangedSettingsNotAcceptedByDeviceMessage, Resources.AcceptSettings, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Clearing the flag lets the following Close skip the discard prompt.
                _device.IsChanged = false;

                Close();
            }
        }

        private void DevicePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any change on the device or on either measurement documentation marks the device
            // changed and refreshes the status text.
            _device.IsChanged = true;
            UpdateLanguageUI();
        }

        #endregion

        #region Functions ................................................................

        /// <summary> Setzt die Language abhängigen Texte </summary>
        private void UpdateLanguageUI()
        {
            // For station name "A" and serial "7", the title becomes the resource text followed by
            // " 'A' (7)".
            Text = string.Format("{0} '{1}' ({2})", Resources.PropertiesForStation, _device.StationName, _device.Serial);

            butCancel.Text = Resources.Cancel;
            butOk.Text = Resources.Accept;
            labKommunikationszaehler.Text = Resources.NoteNewerFirmwareConflictPossiblyNewDigiControlVersion;

            // The status line shows Changed or Unchanged according to IsChanged at the moment of
            // the call.
            if (_device.IsChanged)
                StatusObjectState = string.Format("{0}: {1}", Resources.State, Resources.Changed_);
            else
                StatusObjectState = string.Format("{0}: {1}", Resources.State, Resources.Unchanged);
        }

        #endregion

        private void butHelp_Click(object sender, EventArgs e)
        {
            // The wait cursor stays for the duration of the help lookup.
            using (new BCURWaitCursor(this, null))
            {
                // The help topic depends on the selected main tab. The measurement tab picks its
                // topic from its own selected sub-tab, and a tab without a match shows no help.
                if (deviceInfoUserControl1.tabControl1.SelectedTab.Name == deviceInfoUserControl1.tpCommon.Name)
                    AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Device_Properties_Common");

                else if (deviceInfoUserControl1.tabControl1.SelectedTab.Name == deviceInfoUserControl1.tpCommunication.Name)
                    AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Device_Properties_Communication");

                else if (deviceInfoUserControl1.tabControl1.SelectedTab.Name == deviceInfoUserControl1.tpMeas.Name)
                {
                    if (deviceInfoUserControl1.tabMeas.SelectedTab.Name == deviceInfoUserControl1.tabData.Name)
                        AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Device_Properties_Measmode_Dataaquisation");

                    if (deviceInfoUserControl1.tabMeas.SelectedTab.Name == deviceInfoUserControl1.tabDocu.Name)
                        AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Device_Properties_Measmode_Doku");

                    if (deviceInfoUserControl1.tabMeas.SelectedTab.Name == deviceInfoUserControl1.tabSeparateDocu.Name)
                        AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Device_Properties_Measmode_Doku_Sep");
                }
            }
        }

        #region Designer ................................................................

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labKommunikationszaehler = new System.Windows.Forms.Label();
            this.deviceInfoUserControl1 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Propertys.DevicePropertysUserTabControl();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Location = new System.Drawing.Point(0, 513);
            this.panButtonHost.Size = new System.Drawing.Size(585, 34);
            // 
            // butHelp
            // 
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // panButtons
            // 
            this.panButtons.Location = new System.Drawing.Point(343, 0);
            // 
            // labKommunikationszaehler
            // 
            this.labKommunikationszaehler.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labKommunikationszaehler.ForeColor = System.Drawing.Color.Red;
            this.labKommunikationszaehler.Location = new System.Drawing.Point(12, 487);
            this.labKommunikationszaehler.Name = "labKommunikationszaehler";
            this.labKommunikationszaehler.Size = new System.Drawing.Size(559, 28);
            this.labKommunikationszaehler.TabIndex = 17;
            this.labKommunikationszaehler.Text = "Hinweis: Die Firmware dieses DIGIFORCE 9307 wurde weiterentwickelt, bitte prüfen Sie ob eine neuere Version von DigiControl verfügbar ist!";
            this.labKommunikationszaehler.Visible = false;
            // 
            // deviceInfoUserControl1
            // 
            this.deviceInfoUserControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.deviceInfoUserControl1.BindingActiv = false;
            this.deviceInfoUserControl1.Device = null;
            this.deviceInfoUserControl1.DevicePlugin = null;
            this.deviceInfoUserControl1.Location = new System.Drawing.Point(8, 8);
            this.deviceInfoUserControl1.Name = "deviceInfoUserControl1";
            this.deviceInfoUserControl1.Size = new System.Drawing.Size(570, 476);
            this.deviceInfoUserControl1.TabIndex = 0;
            // 
            // PropertyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 569);
            this.Controls.Add(this.labKommunikationszaehler);
            this.Controls.Add(this.deviceInfoUserControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "PropertyForm";
            this.ShowInTaskbar = true;
            this.Text = "DeviceInfoDlg";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PropertyFormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PropertyFormClosed);
            this.Load += new System.EventHandler(this.PropertyFormLoad);
            this.Controls.SetChildIndex(this.deviceInfoUserControl1, 0);
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.Controls.SetChildIndex(this.labKommunikationszaehler, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region I-Interface

        /// <summary>
        /// Explicit interface members forward to the base Form so callers holding the interface can
        /// open the dialog modeless or modal.
        /// </summary>
        void IBCDDevicePropertyForm.Show() { base.Show(); }
        DialogResult IBCDDevicePropertyForm.ShowDialog() { return base.ShowDialog(); }
        #endregion
    }
}
