/*
 * Hosts the parameter editor for a D2511 device: two child controls on the Settings and Order
 * sheet tabs bind into one shared binding dictionary, and this control tracks changes, validates,
 * saves to file and transmits to a device. Load runs Init, which fetches the app context, device
 * manager, the "2511" plug-in and the bindings. The host must then call Initialize with the model
 * and device. Property changes set CHANGED and refresh the status strip. Save and Transmit first
 * run CheckSettings, which can open a problem window, and clear CHANGED only when the write
 * succeeds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.UI.Binding;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Parameters.Contracts;

using GALSAZA.Device.DC2511.Parameter;
using GALSAZA.Device.DC2511.Validating;
using GALSAZA.Device.DC2511.Device;
using GALSAZA.Device.DC2511.Parameter.Program;
using System.IO;
namespace GALSAZA.Device.DC2511.UI.Forms.Controls {
    public partial class uctrl2311Param : MeldaTra.UI.Parameters.CBCUParameterUserControl {
       
        private const string FORM_KEY = "Ctrl_uctrl2511Param";

        /// <summary>
        /// Static, so it is shared by every instance: set false when a problem window closes with
        /// Abort, set true again by any edit of the model or by a problem window closing with
        /// another result.
        /// </summary>
        private static bool _ValidateSettingsOn = true;

        /// <summary>
        /// Holds the copy made by CopyModel when Initialize runs.
        /// </summary>
        private D2511Parameter _viewModelParametersOriginal;
        private object _viewModelParameters;

        /// <summary>
        /// Set by any PropertyChanged on the current model; cleared only after a successful device
        /// write or file save. CancelDialog uses it to decide whether to ask before discarding.
        /// </summary>
        private bool CHANGED = false;

        private MeldaTra.UI.Binding.BCUIBindingDictonary _bindingsParameter;

        /// <summary>
        /// Latch for CancelDialog: once a cancel has been confirmed it stays true, so later calls
        /// return true without asking again.
        /// </summary>
        private bool bCheckClosing = false;

        private bool bSizeSetFlag = false;


        private MeldaTra.DeviceManager.Contracts.IBCDDevice _device;
        private MeldaTra.Factory.Contracts.IBCFAppContext _appContext;
        private IBCDDeviceManager _devman;
        private IBCDDevicePlugIn _devPlugIn;
        private ValidateProblemForm _validateProblemForm;

        public uctrl2311Param() {
            InitializeComponent();
        }



        /// <summary>
        /// GetEntryAssembly returns null when no managed entry point started the process, as in the
        /// Visual Studio designer, so the service lookups in Init are skipped there.
        /// </summary>
        private void uctrl2311Param_Load(object sender, EventArgs e) {
            if (System.Reflection.Assembly.GetEntryAssembly() == null) {
                return;
            }
            base.UpdateLanguageUI();
            Init();
        }

        /// <summary>
        /// Abort turns validation off for all instances, so the next Save or Transmit skips
        /// CheckSettings until the user edits a value. Any other closing result turns it back on.
        /// </summary>
        private void _validateProblemForm_FormClosed(object sender, FormClosedEventArgs e) {
           
            if ( ((Form)sender).DialogResult == DialogResult.Abort) {
                _ValidateSettingsOn = false;
            }
            else { _ValidateSettingsOn = true; }
            

        }

        /// <summary>
        /// Needs a ParentForm, because it also sets the caption of the hosting window.
        /// </summary>
        protected override void UpdateLanguageUI() {

            this.SuspendLayout();

            this.tabSettings.Text = Properties.Resources.Settings;
            this.tabJobsheet.Text = Properties.Resources.OrderSheet;
            this.cmdSave.Text = Properties.Resources.UI_UctrlParamSave;
            this.cmdOk.Text = Properties.Resources.UI_UctrlParamTransmit;
            this.cmdCancel.Text = Properties.Resources.UI_UctrlParamQuit;


            this.ParentForm.Text = string.Format("{0}  -  {1}",Properties.Resources.ParameterizeDevice, Properties.Resources.UI_UctrlParamBasicSettings);

            this.ResumeLayout();
        }


        /// <summary>
        /// _bindingsParameter is only assigned here, so Load must run before Initialize, which
        /// calls SetBindings on it.
        /// </summary>
        private void Init() {
            if (System.Reflection.Assembly.GetEntryAssembly() == null) {
                return;
            }
            _appContext = GlobalFactory.CurrentAppContext;

            _devman = _appContext.GetService<MeldaTra.DeviceManager.Contracts.IBCDDeviceManager>();
            _devPlugIn = _devman.GetDevice("2511");
            _bindingsParameter = this.AddViewBindingsParam(this._bindingsParameter);
            
        }




        /// <summary>
        /// Catches every exception, shows its message and returns false; a null source or a target
        /// Programs array shorter than the source's fails this way.
        /// </summary>
        private bool CopyModel(D2511Parameter source, ref D2511Parameter target) {
            try {
                target = (D2511Parameter)source.Clone();

                // POST: PRG sichern
                for (int iProgPos = 0; iProgPos < source.Programs.Length; iProgPos++) {
                    // Each non-null program is cloned into the same index of the target; null
                    // slots keep whatever the clone of the whole model holds there.
                    D2511ParameterProgram param2511Prg = source.Programs[iProgPos];
                    if (param2511Prg != null) {
                        target.Programs[iProgPos] = (D2511ParameterProgram)param2511Prg.Clone();
                    }
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
                return false;
            }

            return true;
        }


        private void SetStatus() {
            // Example: with CHANGED true the label reads "* " followed by the changed text;
            // otherwise it shows the unchanged text without a prefix.
            string s = this.CHANGED ? String.Format("* {0}", Properties.Resources.UI_UctrlParamParameterChanged)
                                    : Properties.Resources.UI_UctrlParamParameterUnchanged;
            this.SetStatus(s);
        }

        public void SetStatus(string sText) {
            this.tssl_StatusChanged.Text = sText;
            // The online text always comes from _device, not from a device picked for a single
            // transmission in cmdOk_Click.
            if (_device != null && _device.Online) {
                this.tssl_StatusOnline.Text = String.Format(Properties.Resources.StatusConnectedWith, _device.DeviceTypeNameLong, _device.Serial);
            }
            else {
                this.tssl_StatusOnline.Text = Properties.Resources.StatusOffline;
            }
        }



        #region public Properties
        /// <summary>
        /// Das vom View aktuell dargestellte Parameter-Model.
        /// </summary>
        internal object ViewModelCurrentParameter {
            get { return _viewModelParameters; }
            set { _viewModelParameters = value; }
        }
        #endregion
        #region public methods
        /// <summary>
        /// The device is cast to CBD2511Device and the model is later cast to D2511Parameter, so
        /// other types throw here. Binding and the PropertyChanged subscription follow the copy, so
        /// the copy is taken before any edit.
        /// </summary>
        public void Initialize(object viewModelParameters,MeldaTra.DeviceManager.Contracts.IBCDDevice device) {
            _device = device;
            D2511Parameter param2511 = viewModelParameters as D2511Parameter;

            this.uctrl2311ParamBasicSettingsBase1.device = (CBD2511Device)_device;
            _viewModelParameters = viewModelParameters;
            this.CopyModel(param2511, ref this._viewModelParametersOriginal);
            //-------------------------------
            this._bindingsParameter.SetBindings(this._viewModelParameters);
            ((D2511Parameter)this._viewModelParameters).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.uctrl2311Param_PropertyChanged);
            this.SetStatus();
        }
       
        #endregion
        #region private methods

        /// <summary>
        /// The argument is replaced by a new dictionary at once; only the return value counts. Both
        /// tab controls register into that dictionary, so one SetBindings call in Initialize binds
        /// both tabs.
        /// </summary>
        private MeldaTra.UI.Binding.BCUIBindingDictonary AddViewBindingsParam(MeldaTra.UI.Binding.BCUIBindingDictonary bindingsParameter) {
            bindingsParameter = new BCUIBindingDictonary();
            this.uctrl2311ParamBasicSettingsBase1.AddViewBindings(bindingsParameter,this);
            this.uctrl2511ParamBasicSettingsOrderSheet1.AddViewBindings(bindingsParameter, this);
            bindingsParameter.ModelChanged += new EventHandler<BCUIBindingModelChangedEventArgs>(this.bindingsParameter_ModelChanged);

            return bindingsParameter;
        }

        private void bindingsParameter_ModelChanged(object sender, BCUIBindingModelChangedEventArgs e) {
        }

        private void uctrl2311Param_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {

            // Only events raised by the current model mark it changed; the status line is
            // refreshed for any sender.
            if (sender == this._viewModelParameters) {
                ((D2511Parameter)this._viewModelParameters).IsChanged = true;
                _ValidateSettingsOn = true;
                this.CHANGED = true;
            }

            this.SetStatus();
        }
        #endregion

        private void cmdCancel_Click(object sender, EventArgs e) {

            // The button closes the parent form only when its text equals the Quit resource and
            // CancelDialog agrees; otherwise the latch is reset and the discard question may be
            // asked again without closing.
            if (this.cmdCancel.Text == Properties.Resources.Quit) {

                // POST: Beenden
                if (this.CancelDialog()) {
                    this.ParentForm.Close();
                }
            }
            else {
                this.bCheckClosing = false;
                this.CancelDialog();
            }


        }

        private void tabParameterProgram_SelectedIndexChanged(object sender, EventArgs e) {
            if (System.Reflection.Assembly.GetEntryAssembly() == null) {
                return;
            }
        }

        /// <summary>
        /// Returns false only when there are unsaved changes, the user's "settings changed" message
        /// option is on and the user answers No. With that option off, changes are discarded
        /// without asking. On true it ends the pending edit on the model.
        /// </summary>
        public bool CancelDialog() {

            if (this.bCheckClosing) {
                return true;
            }

            if (this.CHANGED) {

                DialogResult leaveFormDialogRes = DialogResult.Yes;

                if (_appContext.UserSettings.MessageSettingsChanged) {
                    leaveFormDialogRes = MessageBox.Show(
                        this.Parent
                        , String.Format(
                                Properties.Resources.UI_UctrlParamParameterChangedDiscardQuestion
                                , "\n\n"
                        )

                        , Properties.Resources.UI_UctrlParamParameterChangedDiscardTitle
                        , MessageBoxButtons.YesNo
                        , MessageBoxIcon.Question
                        , MessageBoxDefaultButton.Button1
                    );
                }

                if (leaveFormDialogRes == DialogResult.No) {
                    return false;
                }
            }

            this.bCheckClosing = true;

            ((System.ComponentModel.IEditableObject)this._viewModelParameters).EndEdit();

            return true;
        }

        /// <summary>
        /// Returns true without validating while validation is switched off. On failure it replaces
        /// any open problem window with a new top-most one; on success it closes any open one.
        /// </summary>
        private bool CheckSettings(D2511Parameter param, int iFwVersion) {
            if (!uctrl2311Param._ValidateSettingsOn) {
                return true;
            }

            bool validateResult = param.ValidateSettings(iFwVersion);

            if (!validateResult) {
                if (_validateProblemForm != null) {
                    // The FormClosed handler is still attached while Close runs, so closing an old
                    // window also resets _ValidateSettingsOn from that window's DialogResult
                    // before the handler is removed.
                    _validateProblemForm.Close();
                    _validateProblemForm.FormClosed -= new FormClosedEventHandler(_validateProblemForm_FormClosed);
                    _validateProblemForm = null;
                }
                _validateProblemForm = new ValidateProblemForm(param, this._bindingsParameter, iFwVersion);
                _validateProblemForm.FormClosed += new FormClosedEventHandler(_validateProblemForm_FormClosed);
                _validateProblemForm.TopMost = true;
                _validateProblemForm.Show(this.Parent);


            }
            else {
                if (_validateProblemForm != null) {
                    _validateProblemForm.Close();
                    _validateProblemForm.FormClosed -= new FormClosedEventHandler(_validateProblemForm_FormClosed);
                    _validateProblemForm = null;
                }
            }

            return validateResult;
        }



        

       

        /// <summary>
        /// Runs validation against the firmware version, then the rights check, device choice and
        /// optional overwrite question, in that order; any refusal returns before EndEdit and the
        /// write.
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e) {

            MeldaTra.DeviceManager.Contracts.IBCDDevice device = _device;

            if (!this.CheckSettings((D2511Parameter)_viewModelParameters, device.VersionAsInt)) {
                return;
            }


            // POST: Berechtigungen prüfen
            if (!this._appContext.RightsDict.GetValue("RightSendParameter")) {
                MessageBox.Show(this.Parent, String.Format(Properties.Resources.NoRightsToExecuteFunctionMessage, "RightSendParameter", "\n\n"),
                                      Properties.Resources.NoRightsToExecuteFunctionTitle, MessageBoxButtons.OK,
                                      MessageBoxIcon.Hand);
                return;
            }

            // POST: Device einstellen
            if (String.IsNullOrEmpty(device.Serial)) {
                // An empty serial means no concrete device is bound, so the user picks one of the
                // listed D2511 devices; a pick without communication settings aborts.
                List<IBCDDevice> deviceList = this._appContext.GetService<IBCDDeviceManager>().DeviceListControler.CurrentDeviceList(typeof(CBD2511Device));
                if (deviceList.Count > 0) {
                    MeldaTra.UI.Forms.SelectDevice selectDevice = new MeldaTra.UI.Forms.SelectDevice();
                    selectDevice.ShowDevices(deviceList);
                    selectDevice.ShowDialog(this._appContext.MainForm);
                    if ((selectDevice.SelectedDevice == null)
                            || (selectDevice.SelectedDevice.CommunicationSettings == null)) {
                        return;
                    }
                    // Only the local variable changes; _device keeps the device given to
                    // Initialize.
                    device = selectDevice.SelectedDevice;
                }
                else {
                    MessageBox.Show(this.Parent, Properties.Resources.DeviceListNoDeviceMessage,
                                          Properties.Resources.DeviceListNoDeviceTitle, MessageBoxButtons.OK,
                                          MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
            }

            if (this._appContext.UserSettings.MessageUploadDownload) {
                if (MessageBox.Show(Properties.Resources.DeviceParameterOverwriteMessage, Properties.Resources.ParameterizeDevice, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                          != DialogResult.Yes) {
                    return;
                }
            }

            ((System.ComponentModel.IEditableObject)this._viewModelParameters).EndEdit();

            // CHANGED stays set when the write fails, so the status keeps the changed marker.
            if (this._devPlugIn.WriteParameterToDevice(device, (IBCPDeviceParameters)this._viewModelParameters, false)) {
                this.CHANGED = false;
            }
            this.SetStatus();
        }

        /// <summary>
        /// Validates against the firmware version of _device, even when transmission would use
        /// another picked device.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e) {
            string sFilename = string.Empty;
            if (!this.CheckSettings((D2511Parameter)_viewModelParameters, _device.VersionAsInt)) {
                return;
            }

            ICBCUFileFilterAndExtensions fineExt = this._devPlugIn.FileExtensionDictionary[EBCUFileTyps.Parameter];
            SaveFileDialog DialogSaveParameter = new SaveFileDialog() {
                Title = Properties.Resources.FileTypeDigiforceParameterSaveTitle,
                Filter = fineExt.FileDialogFilter,
                DefaultExt = fineExt.FileDefaultExt,
                InitialDirectory = this._appContext.ApplicationSettings.DirectoryParam,
            };

            string sDate = MeldaTra.Utilities.Format.CBCUFormat.GetFormattedDateTime(DateTime.Now);


            string sSource = Properties.Resources.UI_UctrlParamSavedParameter;
            // The source label goes into the suggested name; sources other than New, File and
            // DeviceOnline keep the generic label.
            if (((D2511Parameter)_viewModelParameters).Info_Source_Current == MeldaTra.Parameters.Enums.EBCPParameterSource.New) {
                sSource = Properties.Resources.NewDeviceParameter;
            }
            else if (((D2511Parameter)_viewModelParameters).Info_Source_Current == MeldaTra.Parameters.Enums.EBCPParameterSource.File) {
                sSource = Properties.Resources.FileDeviceParameter;
            }
            else if (((D2511Parameter)_viewModelParameters).Info_Source_Current == MeldaTra.Parameters.Enums.EBCPParameterSource.DeviceOnline) {
                sSource = Properties.Resources.OnlineDeviceParameter;
            }
            // Example: a model read online gets "<formatted date>_<online label>.<default
            // extension>".
            DialogSaveParameter.FileName = String.Format("{0}_{1}.{2}", sDate, sSource, fineExt.FileDefaultExt);



            // Only Cancel stops here; any other result goes on to save to the chosen name.
            if (DialogSaveParameter.ShowDialog() == DialogResult.Cancel) {
                return;
            }
            
            // CHANGED is cleared only when the persistence provider reports success; the status is
            // refreshed either way.
            if (this._appContext.GetService<IBCPPersistenceProvider>().Save(DialogSaveParameter.FileName, this._viewModelParameters)) {
                this.CHANGED = false;
            }
            this.SetStatus();
        }

        /// <summary>
        /// The wait cursor covers the parent while the help opens; the help topic is chosen by the
        /// selected tab's name, and a tab matching neither shows no help.
        /// </summary>
        private void butHelp_Click(object sender, EventArgs e) {
            Form parent = this.ParentForm;
            using (new MeldaTra.UI.BCURWaitCursor(parent, null)) {

                if (this.tabParameter.SelectedTab.Name == this.tabSettings.Name) {
                    this._appContext.ApplicationSettings.ShowHelpRes(parent, "HELP_Dialog_Parameter_Basic_Setup");
                    return;
                }
                if (this.tabParameter.SelectedTab.Name == this.tabJobsheet.Name) {
                    this._appContext.ApplicationSettings.ShowHelpRes(parent, "HELP_Dialog_Parameter_Basic_Ordersheet");
                    return;
                }
            }
        }








    }

}
