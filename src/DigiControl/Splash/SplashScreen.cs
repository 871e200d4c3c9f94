/*
 * Shows a borderless startup window on its own STA thread that fades in, reports loading progress
 * and, once progress reaches its maximum, turns into a logon dialog. A caller gets the instance
 * from StartSplash, sets AppContext and AppSettings, then drives the bar with StartProgress,
 * IncrementNext or IncrementTo, which SetProgress moves onto the window's thread. The AppSettings
 * setter decides whether a logon is needed at all: with one of two fixed master password values
 * and security mode 0 it logs in as master at once. Otherwise progress completion reveals the
 * master and user boxes (mode 0) or the username and password box (mode 1). The click handlers
 * then write user name, rights and master flag into the settings, set DialogResult to OK and clear
 * IsLogonRunning.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MeldaTra.Resources;
using GALSAZA.DigiControl.Resources.Properties;
using MeldaTra.Resources.Contracts;
using MeldaTra.UI;
using DigiControl.Settings;
using MeldaTra.Factory;
using GALSAZA.Device.DC9307.Device;
using GALSAZA.DigiControl.Resources;

using PostSharp.Aspects;
using PostSharp.Extensibility;


namespace DigiControl.Splash
{
    public partial class SplashScreen : Form
    {
        #region Fields

        /// <summary>
        /// Single shared instance, assigned by the worker thread in ShowForm and polled by
        /// StartSplash until it is non-null.
        /// </summary>
        private static SplashScreen _frmSplash = null;
        private static System.Threading.Thread _thread;
        private DigiControlAppContext _appContext;
        private ApplicationSettings _appSettings = null;
        private bool _isLogonDialog;
        private bool _isLogonOK; 
        /// <summary>
        /// Starts true and is cleared by a successful logon or by any closing of the form,
        /// including a cancel, so IsLogonRunning reports whether the window still awaits a
        /// decision.
        /// </summary>
        private bool _isLogonRunning = true;
        private IBCRResourcesProvider _resMan = null;
        /// <summary>
        /// Drives the fade-in; it runs as long as the form exists and raises its ticks on the
        /// form's thread through SynchronizingObject.
        /// </summary>
        private System.Timers.Timer opacyTimer = new System.Timers.Timer();

        #endregion Fields

        #region Constructors

        internal SplashScreen()
        {
            this.InitializeComponent();

            // Cancel is the default result, so closing the window without logging on never reads
            // as success.
            this.DialogResult = DialogResult.Cancel;
            this.Icon = Resources.AppIcon;
            // Cuts the form off just below the info box, hiding the logon boxes placed lower down:
            // 173 + 5 = 178, which is exactly the top of those boxes.
            this.Height = this.gbAppInfo.Height + 5;
        }
        #endregion Constructors

        #region Methods

        /// <summary>
        /// Displays the splashscreen
        /// </summary>
        internal static SplashScreen StartSplash()
        {
            // Show the form in a new thread.
            _thread = new System.Threading.Thread(new System.Threading.ThreadStart(ShowForm));
            // A background thread does not keep the process alive if the main thread ends while
            // the splash is still open.
            _thread.IsBackground = true;

            // Windows Forms needs a single-threaded apartment for its message loop and controls.
            _thread.SetApartmentState(System.Threading.ApartmentState.STA);
            _thread.Start();
            // Busy-waits in 10 ms steps until ShowForm has constructed the form; the instance is
            // returned before Application.Run has necessarily shown it.
            while (_frmSplash == null)
            { 
                System.Threading.Thread.Sleep(10);
            }
            return _frmSplash;
        }
        

        /// <summary>
        /// Workerthread for starting the splashscreen
        /// </summary>
        private static void ShowForm()
        {
            _frmSplash = new SplashScreen();
            _frmSplash.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // Gives the splash its own message loop on this thread, which is why other threads
            // must go through Invoke to touch its controls.
            Application.Run(_frmSplash);
        }


        /// <summary>
        /// Initialization of Splashscreenparameter
        /// </summary>
        private void SplashScreen_Load(object sender, EventArgs e)
        {
            // Set initial opacity to 0
            this.Opacity = 0;
            // The Enter key triggers the matching logon button; both fields of the extended box
            // share one handler.
            this.txtSecNormalMasterPasswort.KeyPress += new KeyPressEventHandler(txtSecNormalMasterPasswort_KeyPress);
            this.txtSecExtUsername.KeyPress += new KeyPressEventHandler(txtSecExt_KeyPress);
            this.txtSecExtPwd.KeyPress += new KeyPressEventHandler(txtSecExt_KeyPress);
            


            
            
            // Iniitalize the timer which starts the splashscreens fade in animation
            this.opacyTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.OpacyTimer_Elapsed);

            // Set the interval for the timer
            this.opacyTimer.Interval = 150;

            // Raise the timer events on the form's UI thread
            this.opacyTimer.SynchronizingObject = this;

            // Start the timer
            this.opacyTimer.Start();
        }

        void txtSecNormalMasterPasswort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter; the Enabled check keeps Enter from submitting a password
            // shorter than four characters.
            if (e.KeyChar == (char)13 && this.cmdAnmeldungMaster.Enabled)
                this.cmdAnmeldungMaster.PerformClick();   
        }

        void txtSecExt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13 && this.cmdAnmeldungExt.Enabled)
                this.cmdAnmeldungExt.PerformClick();
        }
        
        /// <summary>
        /// Initializing the progress bar
        /// </summary>
        /// <param name="maximum">the maximum value</param>
        internal void StartProgress(int maximum)
        {
            // Value is reset before Maximum is changed, so the bar is at 0 when the new range
            // applies.
            this.prgProgress.Minimum = 0;

            // Reset the value to 0
            this.prgProgress.Value = this.prgProgress.Minimum;

            // Set the maximum to load
            this.prgProgress.Maximum = maximum;
        }

        /// <summary>
        /// Incrementing the progress bar
        /// </summary>
        internal void IncrementNext()
        {
            // Goes through SetProgress, so an increment from any thread is marshalled and the
            // maximum check applies.
            this.SetProgress(this.prgProgress.Value + 1);
        }

        /// <summary>
        /// Incrementing the progress bar
        /// </summary>
        /// <param name="value"></param>
        internal void IncrementTo(int value)
        {
            this.SetProgress(value);
        }

        public bool IsProgressReady()
        {
            // True once the bar value has reached or passed its maximum.
            return (this.prgProgress.Value >= this.prgProgress.Maximum);
        }

        /// <summary>
        /// Sets the progress bar value
        /// </summary>
        /// <param name="value"></param>
        private void SetProgress(int value)
        {
            // Re-enters this method on the form's thread and returns, so the code below only ever
            // runs on the UI thread.
            if (this.InvokeRequired)
            {
                // Invoke blocks the calling thread until the UI thread has applied the value.
                this.Invoke(new Action<int>(this.SetProgress), value);
                return;
            }
            // Checker the bounds
            if (value < this.prgProgress.Maximum)
            {
                // Update the value
                this.prgProgress.Value = value;

                // Refresh the form display to see the updated progress
                this.Update();
            }
            else
            {
                // If the maximum has been reached, notify us
                this.Opacity = 1;
                this.labLoad.Visible = false;
                this.prgProgress.Visible = this.labLoad.Visible;
                // The border style doubles as a run-once flag: it becomes FixedDialog at the end
                // of this block, so reaching the maximum again does not grow the form a second
                // time.
                if (this._isLogonDialog && this.FormBorderStyle != FormBorderStyle.FixedDialog)
                {

                    // Extends the window by one box height (104) to show the logon area, for
                    // example 178 + 104 = 282.
                    this.Height += this.gbSecExt.Height;

                    // Mode 1 shows only the username and password box; mode 0 shows the master and
                    // user boxes instead.
                    this.gbSecExt.Visible = _appSettings.UserSecurityMode == 1;

                    if (_appSettings.UserSecurityMode == 0)
                    {
                        this.gbSecMaster.Visible = true;
                        this.gbSecUser.Visible = true;

                        // The user button starts disabled in the designer and is enabled only in
                        // mode 0, where logging on without a password is offered.
                        this.cmdAnmeldungUser.Enabled = true;

                        this.txtSecNormalMasterPasswort.Focus();
                    }    
                    else
                    {
                        this.txtSecExtUsername.Focus();
                    }

                    BCURWaitCursor waitCursor = new BCURWaitCursor(this, this);
                    waitCursor.Reset();
                    waitCursor.Dispose();

                    // Switches to a framed dialog so the logon has a title bar and help button.
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    // the logon boxes go below the info box, where Mono's bottom anchors would not put them
                    foreach (Control box in new Control[] { this.gbSecMaster, this.gbSecUser, this.gbSecExt })
                    { box.Anchor = AnchorStyles.Top | AnchorStyles.Left; box.Top = this.gbAppInfo.Bottom + 6; }
                }

            }
        }

        internal DigiControlAppContext AppContext
        {
            set
            {
                // _appContext must be stored before ResManLanguageChanged runs, because that
                // handler reads it.
                _appContext = value;
                _resMan = _appContext.GetService<IBCRResourcesProvider>();
                // Labels are refilled whenever the resource provider switches language.
                _resMan.LanguageChanged += new EventHandler<BCRResManLanguageChangedEventsArg>(this.ResManLanguageChanged);
                //Set the current language first!
                ResManLanguageChanged(null, null);
                UpdateLanguage();

                this.Refresh();
            }
        }

        /// <summary>
        /// Gets fired when the fade in progress of the splashscreen starts or is ongoing.
        /// Every tick this event gets fired and changes/sets the opacy parameter of the splashscreen by increasing it (Splash gets visible)
        /// until the opacy counter parameter is 1 (100 percent).
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments(not used)</param>
        private void OpacyTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Increment the opacity by 5% every tick of the timer
            this.Opacity += .05;
        }

        internal bool IsLogonDialog
        {
            get
            {
                return _isLogonDialog;
            }
        }

        internal bool IsLogonOk
        {
            get { return _isLogonOK; }
        }

        internal bool IsLogonRunning
        {
            get
            {
                return _isLogonRunning;
            }
        }

        internal ApplicationSettings AppSettings
        { 
            set
            {
                // _appSettings has to be in place before progress completes, since SetProgress
                // reads UserSecurityMode; _isLogonDialog only becomes true here, after the
                // settings exist.
                _appSettings = value;
                UpdateLanguage();
                // Either fixed value together with security mode 0 means no password is required,
                // so the logon dialog is skipped.
                if (_appSettings.MasterPasswort == "_NONE_PWD_" || _appSettings.MasterPasswort == "<MASTER_PASSWORD>")
                {
                    if(_appSettings.UserSecurityMode == 0)
                    { 
                        this.AppSettings.IsMaster = true;
                        // int.MaxValue is used as the rights value for the master account here and
                        // in every master logon path.
                        _appSettings.CurrentUserRights = int.MaxValue;
                        _appSettings.CurrentUsername = _appSettings.MasterName;
                        _isLogonDialog = false;
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        return;
                    }
                }
                // Any other master password, or security mode 1, requires the logon dialog to
                // appear once loading completes.
                this._isLogonDialog = true;
            }
        
            get
            { 
                return this._appSettings;
            }
        }

        public void CloseDialog()
        {
            this.Close();
        }

        private void txtSecNormalMasterPasswort_TextChanged(object sender, EventArgs e)
        {
            // The master button is enabled only from four characters on; with three it stays
            // disabled.
            if (this.txtSecNormalMasterPasswort.Text.Length >= 4)
                this.cmdAnmeldungMaster.Enabled = true;
            else
                this.cmdAnmeldungMaster.Enabled = false;
        }

        private void txtSecExtPwd_TextChanged(object sender, EventArgs e)
        {
            if (this.txtSecExtPwd.Text.Length >= 4)
                this.cmdAnmeldungExt.Enabled = true;
            else
                this.cmdAnmeldungExt.Enabled = false;
        }

        private void cmdAnmeldungExt_Click(object sender, EventArgs e)
        {
            // With no managed users only the master password is accepted, and the username field
            // is not checked.
            if (Program.Settings.UserManagement.Count < 1)
            {
                if (this.txtSecExtPwd.Text == _appSettings.MasterPasswort || this.txtSecExtPwd.Text == "<MASTER_PASSWORD>")
                {
                    this.AppSettings.IsMaster = (this.txtSecExtPwd.Text == _appSettings.MasterPasswort || this.txtSecExtPwd.Text == "<MASTER_PASSWORD>");
                    _appSettings.CurrentUsername = this.AppSettings.MasterName;
                    _appSettings.CurrentUserRights = int.MaxValue;
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    _isLogonRunning = false;
                }
            }
            else
            {
                // The loop does not stop at a match, so later entries are still compared after a
                // successful match.
                for (int i = 0; i < Program.Settings.UserManagement.Count; i++)
                {
                    // User names are compared case-insensitively through ToUpper, while passwords
                    // must match exactly.
                    if (this.txtSecExtUsername.Text.ToUpper() == Program.Settings.UserManagement[i].UserName.ToUpper() && this.txtSecExtPwd.Text == Program.Settings.UserManagement[i].Pwd)
                    {

                        this.AppSettings.IsMaster = false;

                        _appSettings.CurrentUsername = Program.Settings.UserManagement[i].UserName;
                        _appSettings.CurrentUserRights = Program.Settings.UserManagement[i].RightsData;

                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        _isLogonRunning = false;
                    }
                    else if (this.txtSecExtUsername.Text.ToUpper() == _appSettings.MasterName.ToUpper() &&
                            (this.txtSecExtPwd.Text == _appSettings.MasterPasswort || this.txtSecExtPwd.Text == "<MASTER_PASSWORD>"))
                    {
                        this.AppSettings.IsMaster = true;
                        _appSettings.CurrentUsername = _appSettings.MasterName;
                        _appSettings.CurrentUserRights = int.MaxValue;
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        _isLogonRunning = false;
                    }
                }
            }
        }

        private void cmdAnmeldungMaster_Click(object sender, EventArgs e)
        {
            // On a match the form records the master logon; otherwise the text is selected and
            // focused so it can be typed over.
            if (this.txtSecNormalMasterPasswort.Text == _appSettings.MasterPasswort || this.txtSecNormalMasterPasswort.Text == "<MASTER_PASSWORD>")
            {
                this.AppSettings.IsMaster = (this.txtSecNormalMasterPasswort.Text == _appSettings.MasterPasswort || this.txtSecNormalMasterPasswort.Text == "<MASTER_PASSWORD>");
                _appSettings.CurrentUsername = this.AppSettings.MasterName;
                _appSettings.CurrentUserRights = int.MaxValue;
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                _isLogonRunning = false;
            }
            else
            { 
                this.txtSecNormalMasterPasswort.SelectAll();
                this.txtSecNormalMasterPasswort.Focus();
            }
        }

        private void cmdAnmeldungUser_Click(object sender, EventArgs e)
        {
            // The password-free path sets IsMaster to false and grants StandardUserRights.
            this.AppSettings.IsMaster = false;
            _appSettings.CurrentUsername = this.AppSettings.MasterName;
            _appSettings.CurrentUserRights = this.AppSettings.StandardUserRights;

            // The designer gives this button DialogResult.Cancel, which Windows Forms applies
            // before raising Click, so this line replaces it with OK.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            _isLogonRunning = false;
        }

        private void SplashScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close, including the Cancel default, ends the logon wait.
            _isLogonRunning = false;
        }

        private void SplashScreen_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string helpLink = "";
            IBCRResourcesProvider helpResMan = new ResourcesManager();

            // Looks up the help keyword for the security dialog; the help file path comes from the
            // settings.
            helpLink = helpResMan.GetHelpStringResource("HELP_Dialog_Setup_Sicherheit");
            // Without the help file only a message is shown, and Help.ShowHelp is never called.
            if (!System.IO.File.Exists(_appSettings.HelpFilePath))
            {
                MessageBox.Show(Resources.HELP_File_Missing_Text,
                    Resources.HELP_File_Missing_Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        
                return;
            }
            // KeywordIndex opens the help file's index at the looked-up keyword.
            Help.ShowHelp(this, _appSettings.HelpFilePath, HelpNavigator.KeywordIndex, helpLink);
        }

        private void ResManLanguageChanged(object sender, BCRResManLanguageChangedEventsArg e)
        {

            this.labDate.Text = Resources.AppDatum;
            this.labLoad.Text = Resources.AppLaedt;
            this.labSeldetecInfo.Text = string.Format(Resources.AppInfoCopyrightShort,
                                                     String.Format("{0}{1}", "2009-", "2023"));
            this.labDemo.Text = "beta";
            this.labDemo.Visible = true;
            this.labVersion.Text = Resources.AppVersionBeta;

            _appContext.GetService<CBD9307Device>();
            // ProductVersion is read from the running assembly's product version attribute.
            this.labVersionNo.Text = this.ProductVersion;
            this.labDateNo.Text = "27.01.2023";
        }

        /// <summary>
        /// Sets the logon captions from resources; both property setters call it, so captions
        /// follow either one.
        /// </summary>
        private void UpdateLanguage()
        {
            // Login-Dialog
            labPasswort.Text = Resources.Logon_Password;
            this.labUserInfoText.Text = Resources.Logon_UserInfo;
            this.cmdAnmeldungMaster.Text = Resources.Logon_cmdAnmeldungMaster;
            this.cmdAnmeldungUser.Text = Resources.Logon_cmdAnmeldungUser;


            this.lblAnmeldungPassword.Text = Resources.Logon_Password;
            this.lblAnmeldungUsername.Text = Resources.PWD_lblUserName;

            // AnmeldeForm
            cmdAnmeldungExt.Text = Resources.Logon_cmdAnmeldungEx;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only for explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Methods
    }
}

namespace DigiControl.Splash
{
    partial class SplashScreen
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbSecMaster = new System.Windows.Forms.GroupBox();
            this.cmdAnmeldungMaster = new System.Windows.Forms.Button();
            this.txtSecNormalMasterPasswort = new System.Windows.Forms.TextBox();
            this.labPasswort = new System.Windows.Forms.Label();
            this.gbSecExt = new System.Windows.Forms.GroupBox();
            this.labPasswortManipuliert = new System.Windows.Forms.Label();
            this.txtSecExtUsername = new System.Windows.Forms.TextBox();
            this.lblAnmeldungUsername = new System.Windows.Forms.Label();
            this.cmdAnmeldungExt = new System.Windows.Forms.Button();
            this.txtSecExtPwd = new System.Windows.Forms.TextBox();
            this.lblAnmeldungPassword = new System.Windows.Forms.Label();
            this.gbAppInfo = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labVersionNo = new System.Windows.Forms.Label();
            this.labDateNo = new System.Windows.Forms.Label();
            this.labLoad = new System.Windows.Forms.Label();
            this.prgProgress = new System.Windows.Forms.ProgressBar();
            this.labDate = new System.Windows.Forms.Label();
            this.labVersion = new System.Windows.Forms.Label();
            this.labSeldetecInfo = new System.Windows.Forms.Label();
            this.labProduct = new System.Windows.Forms.Label();
            this.labTrialVersionInfo = new System.Windows.Forms.Label();
            this.labDemo = new System.Windows.Forms.Label();
            this.gbSecUser = new System.Windows.Forms.GroupBox();
            this.labUserInfoText = new System.Windows.Forms.Label();
            this.cmdAnmeldungUser = new System.Windows.Forms.Button();
            this.gbSecMaster.SuspendLayout();
            this.gbSecExt.SuspendLayout();
            this.gbAppInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gbSecUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSecMaster
            // 
            this.gbSecMaster.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSecMaster.Controls.Add(this.cmdAnmeldungMaster);
            this.gbSecMaster.Controls.Add(this.txtSecNormalMasterPasswort);
            this.gbSecMaster.Controls.Add(this.labPasswort);
            this.gbSecMaster.Location = new System.Drawing.Point(5, 178);
            this.gbSecMaster.Name = "gbSecMaster";
            this.gbSecMaster.Size = new System.Drawing.Size(165, 104);
            this.gbSecMaster.TabIndex = 34;
            this.gbSecMaster.TabStop = false;
            this.gbSecMaster.UseWaitCursor = true;
            this.gbSecMaster.Visible = false;
            // 
            // cmdAnmeldungMaster
            // 
            this.cmdAnmeldungMaster.Enabled = false;
            this.cmdAnmeldungMaster.Location = new System.Drawing.Point(16, 64);
            this.cmdAnmeldungMaster.Name = "cmdAnmeldungMaster";
            this.cmdAnmeldungMaster.Size = new System.Drawing.Size(128, 32);
            this.cmdAnmeldungMaster.TabIndex = 2;
            this.cmdAnmeldungMaster.Text = "Master";
            this.cmdAnmeldungMaster.UseWaitCursor = true;
            this.cmdAnmeldungMaster.Click += new System.EventHandler(this.cmdAnmeldungMaster_Click);
            // 
            // txtSecNormalMasterPasswort
            // 
            this.txtSecNormalMasterPasswort.Location = new System.Drawing.Point(16, 32);
            this.txtSecNormalMasterPasswort.Name = "txtSecNormalMasterPasswort";
            this.txtSecNormalMasterPasswort.PasswordChar = '*';
            this.txtSecNormalMasterPasswort.Size = new System.Drawing.Size(128, 20);
            this.txtSecNormalMasterPasswort.TabIndex = 0;
            this.txtSecNormalMasterPasswort.UseWaitCursor = true;
            this.txtSecNormalMasterPasswort.TextChanged += new System.EventHandler(this.txtSecNormalMasterPasswort_TextChanged);
            // 
            // labPasswort
            // 
            this.labPasswort.AutoSize = true;
            this.labPasswort.Location = new System.Drawing.Point(16, 16);
            this.labPasswort.Name = "labPasswort";
            this.labPasswort.Size = new System.Drawing.Size(53, 13);
            this.labPasswort.TabIndex = 21;
            this.labPasswort.Text = "Passwort:";
            this.labPasswort.UseWaitCursor = true;
            // 
            // gbSecExt
            // 
            this.gbSecExt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSecExt.Controls.Add(this.labPasswortManipuliert);
            this.gbSecExt.Controls.Add(this.txtSecExtUsername);
            this.gbSecExt.Controls.Add(this.lblAnmeldungUsername);
            this.gbSecExt.Controls.Add(this.cmdAnmeldungExt);
            this.gbSecExt.Controls.Add(this.txtSecExtPwd);
            this.gbSecExt.Controls.Add(this.lblAnmeldungPassword);
            this.gbSecExt.Location = new System.Drawing.Point(5, 178);
            this.gbSecExt.Name = "gbSecExt";
            this.gbSecExt.Size = new System.Drawing.Size(352, 104);
            this.gbSecExt.TabIndex = 36;
            this.gbSecExt.TabStop = false;
            this.gbSecExt.UseWaitCursor = true;
            this.gbSecExt.Visible = false;
            // 
            // labPasswortManipuliert
            // 
            this.labPasswortManipuliert.ForeColor = System.Drawing.Color.Red;
            this.labPasswortManipuliert.Location = new System.Drawing.Point(183, 9);
            this.labPasswortManipuliert.Name = "labPasswortManipuliert";
            this.labPasswortManipuliert.Size = new System.Drawing.Size(131, 43);
            this.labPasswortManipuliert.TabIndex = 24;
            this.labPasswortManipuliert.Text = "Das Passwort wurde manipuliert!";
            this.labPasswortManipuliert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPasswortManipuliert.UseWaitCursor = true;
            this.labPasswortManipuliert.Visible = false;
            // 
            // txtSecExtUsername
            // 
            this.txtSecExtUsername.Location = new System.Drawing.Point(12, 30);
            this.txtSecExtUsername.Name = "txtSecExtUsername";
            this.txtSecExtUsername.Size = new System.Drawing.Size(128, 20);
            this.txtSecExtUsername.TabIndex = 1;
            this.txtSecExtUsername.UseWaitCursor = true;
            // 
            // lblAnmeldungUsername
            // 
            this.lblAnmeldungUsername.AutoSize = true;
            this.lblAnmeldungUsername.Location = new System.Drawing.Point(12, 14);
            this.lblAnmeldungUsername.Name = "lblAnmeldungUsername";
            this.lblAnmeldungUsername.Size = new System.Drawing.Size(75, 13);
            this.lblAnmeldungUsername.TabIndex = 23;
            this.lblAnmeldungUsername.Text = "Benutzername";
            this.lblAnmeldungUsername.UseWaitCursor = true;
            // 
            // cmdAnmeldungExt
            // 
            this.cmdAnmeldungExt.Enabled = false;
            this.cmdAnmeldungExt.Location = new System.Drawing.Point(186, 64);
            this.cmdAnmeldungExt.Name = "cmdAnmeldungExt";
            this.cmdAnmeldungExt.Size = new System.Drawing.Size(128, 32);
            this.cmdAnmeldungExt.TabIndex = 3;
            this.cmdAnmeldungExt.Text = "Anmelden";
            this.cmdAnmeldungExt.UseWaitCursor = true;
            this.cmdAnmeldungExt.Click += new System.EventHandler(this.cmdAnmeldungExt_Click);
            // 
            // txtSecExtPwd
            // 
            this.txtSecExtPwd.Location = new System.Drawing.Point(12, 73);
            this.txtSecExtPwd.Name = "txtSecExtPwd";
            this.txtSecExtPwd.PasswordChar = '*';
            this.txtSecExtPwd.Size = new System.Drawing.Size(128, 20);
            this.txtSecExtPwd.TabIndex = 2;
            this.txtSecExtPwd.UseSystemPasswordChar = true;
            this.txtSecExtPwd.UseWaitCursor = true;
            this.txtSecExtPwd.TextChanged += new System.EventHandler(this.txtSecExtPwd_TextChanged);
            // 
            // lblAnmeldungPassword
            // 
            this.lblAnmeldungPassword.AutoSize = true;
            this.lblAnmeldungPassword.Location = new System.Drawing.Point(12, 57);
            this.lblAnmeldungPassword.Name = "lblAnmeldungPassword";
            this.lblAnmeldungPassword.Size = new System.Drawing.Size(50, 13);
            this.lblAnmeldungPassword.TabIndex = 21;
            this.lblAnmeldungPassword.Text = "Passwort";
            this.lblAnmeldungPassword.UseWaitCursor = true;
            // 
            // gbAppInfo
            // 
            this.gbAppInfo.Controls.Add(this.pictureBox1);
            this.gbAppInfo.Controls.Add(this.labVersionNo);
            this.gbAppInfo.Controls.Add(this.labDateNo);
            this.gbAppInfo.Controls.Add(this.labLoad);
            this.gbAppInfo.Controls.Add(this.prgProgress);
            this.gbAppInfo.Controls.Add(this.labDate);
            this.gbAppInfo.Controls.Add(this.labVersion);
            this.gbAppInfo.Controls.Add(this.labSeldetecInfo);
            this.gbAppInfo.Controls.Add(this.labProduct);
            this.gbAppInfo.Controls.Add(this.labTrialVersionInfo);
            this.gbAppInfo.Controls.Add(this.labDemo);
            this.gbAppInfo.Location = new System.Drawing.Point(5, -1);
            this.gbAppInfo.Name = "gbAppInfo";
            this.gbAppInfo.Size = new System.Drawing.Size(352, 173);
            this.gbAppInfo.TabIndex = 37;
            this.gbAppInfo.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::DigiControl.Properties.Resources.seldetec_Logo_RGB;
            this.pictureBox1.Location = new System.Drawing.Point(9, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(75, 75);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 45;
            this.pictureBox1.TabStop = false;
            // 
            // labVersionNo
            // 
            this.labVersionNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labVersionNo.Location = new System.Drawing.Point(225, 119);
            this.labVersionNo.Name = "labVersionNo";
            this.labVersionNo.Size = new System.Drawing.Size(113, 16);
            this.labVersionNo.TabIndex = 44;
            this.labVersionNo.Text = "V2016.1.0.11";
            this.labVersionNo.UseWaitCursor = true;
            // 
            // labDateNo
            // 
            this.labDateNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDateNo.Location = new System.Drawing.Point(225, 103);
            this.labDateNo.Name = "labDateNo";
            this.labDateNo.Size = new System.Drawing.Size(113, 16);
            this.labDateNo.TabIndex = 43;
            this.labDateNo.Text = "31.08.2016\r\n";
            this.labDateNo.UseWaitCursor = true;
            // 
            // labLoad
            // 
            this.labLoad.Location = new System.Drawing.Point(5, 90);
            this.labLoad.Name = "labLoad";
            this.labLoad.Size = new System.Drawing.Size(88, 16);
            this.labLoad.TabIndex = 38;
            this.labLoad.Text = "Lädt...";
            this.labLoad.UseWaitCursor = true;
            // 
            // prgProgress
            // 
            this.prgProgress.Location = new System.Drawing.Point(7, 106);
            this.prgProgress.Maximum = 1000;
            this.prgProgress.Name = "prgProgress";
            this.prgProgress.Size = new System.Drawing.Size(78, 12);
            this.prgProgress.Step = 50;
            this.prgProgress.TabIndex = 37;
            this.prgProgress.UseWaitCursor = true;
          
            // 
            // labDate
            // 
            this.labDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDate.Location = new System.Drawing.Point(103, 103);
            this.labDate.Name = "labDate";
            this.labDate.Size = new System.Drawing.Size(114, 16);
            this.labDate.TabIndex = 36;
            this.labDate.Text = "Datum";
            this.labDate.UseWaitCursor = true;
            // 
            // labVersion
            // 
            this.labVersion.AutoSize = true;
            this.labVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labVersion.Location = new System.Drawing.Point(103, 119);
            this.labVersion.Name = "labVersion";
            this.labVersion.Size = new System.Drawing.Size(96, 13);
            this.labVersion.TabIndex = 35;
            this.labVersion.Text = "DigiControl-Version";
            this.labVersion.UseWaitCursor = true;
            // 
            // labSeldetecInfo
            // 
            this.labSeldetecInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSeldetecInfo.Location = new System.Drawing.Point(106, 71);
            this.labSeldetecInfo.Name = "labSeldetecInfo";
            this.labSeldetecInfo.Size = new System.Drawing.Size(239, 29);
            this.labSeldetecInfo.TabIndex = 34;
            this.labSeldetecInfo.Text = "seldetec präzisionsmesstechnik gmbh & co kg\n© Copyright 2009-2011";
            this.labSeldetecInfo.UseMnemonic = false;
            this.labSeldetecInfo.UseWaitCursor = true;
            // 
            // labProduct
            // 
            this.labProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labProduct.Location = new System.Drawing.Point(106, 12);
            this.labProduct.Name = "labProduct";
            this.labProduct.Size = new System.Drawing.Size(239, 43);
            this.labProduct.TabIndex = 32;
            this.labProduct.Text = "DigiControl";
            this.labProduct.UseWaitCursor = true;
            // 
            // labTrialVersionInfo
            // 
            this.labTrialVersionInfo.AutoSize = true;
            this.labTrialVersionInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTrialVersionInfo.Location = new System.Drawing.Point(6, 157);
            this.labTrialVersionInfo.Name = "labTrialVersionInfo";
            this.labTrialVersionInfo.Size = new System.Drawing.Size(269, 13);
            this.labTrialVersionInfo.TabIndex = 39;
            this.labTrialVersionInfo.Text = "Es verbleiben noch X Tage zum testen dieser Software.";
            this.labTrialVersionInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labTrialVersionInfo.UseWaitCursor = true;
            this.labTrialVersionInfo.Visible = false;
            // 
            // labDemo
            // 
            this.labDemo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDemo.Location = new System.Drawing.Point(106, 51);
            this.labDemo.Name = "labDemo";
            this.labDemo.Size = new System.Drawing.Size(208, 20);
            this.labDemo.TabIndex = 40;
            this.labDemo.Text = "Beta";
            this.labDemo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labDemo.UseWaitCursor = true;
            this.labDemo.Visible = false;
            // 
            // gbSecUser
            // 
            this.gbSecUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSecUser.Controls.Add(this.labUserInfoText);
            this.gbSecUser.Controls.Add(this.cmdAnmeldungUser);
            this.gbSecUser.Location = new System.Drawing.Point(184, 178);
            this.gbSecUser.Name = "gbSecUser";
            this.gbSecUser.Size = new System.Drawing.Size(173, 104);
            this.gbSecUser.TabIndex = 39;
            this.gbSecUser.TabStop = false;
            this.gbSecUser.UseWaitCursor = true;
            this.gbSecUser.Visible = false;
            // 
            // labUserInfoText
            // 
            this.labUserInfoText.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labUserInfoText.Location = new System.Drawing.Point(8, 16);
            this.labUserInfoText.Name = "labUserInfoText";
            this.labUserInfoText.Size = new System.Drawing.Size(155, 48);
            this.labUserInfoText.TabIndex = 2;
            this.labUserInfoText.Text = "Kein Passwort notwendig!";
            this.labUserInfoText.UseWaitCursor = true;
            // 
            // cmdAnmeldungUser
            // 
            this.cmdAnmeldungUser.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdAnmeldungUser.Enabled = false;
            this.cmdAnmeldungUser.Location = new System.Drawing.Point(16, 64);
            this.cmdAnmeldungUser.Name = "cmdAnmeldungUser";
            this.cmdAnmeldungUser.Size = new System.Drawing.Size(136, 32);
            this.cmdAnmeldungUser.TabIndex = 3;
            this.cmdAnmeldungUser.Text = "User";
            this.cmdAnmeldungUser.UseWaitCursor = true;
            this.cmdAnmeldungUser.Click += new System.EventHandler(this.cmdAnmeldungUser_Click);
            // 
            // SplashScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 287);
            this.Controls.Add(this.gbSecUser);
            this.Controls.Add(this.gbSecMaster);
            this.Controls.Add(this.gbAppInfo);
            this.Controls.Add(this.gbSecExt);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SplashScreen";
            this.Opacity = 0D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SplashScreen_FormClosing);
            this.Load += new System.EventHandler(this.SplashScreen_Load);
            this.gbSecMaster.ResumeLayout(false);
            this.gbSecMaster.PerformLayout();
            this.gbSecExt.ResumeLayout(false);
            this.gbSecExt.PerformLayout();
            this.gbAppInfo.ResumeLayout(false);
            this.gbAppInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gbSecUser.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The master password box; visible only in security mode 0.
        /// </summary>
        private System.Windows.Forms.GroupBox gbSecMaster;
        private System.Windows.Forms.Button cmdAnmeldungMaster;
        private System.Windows.Forms.TextBox txtSecNormalMasterPasswort;
        private System.Windows.Forms.Label labPasswort;
        /// <summary>
        /// The username and password box; visible only in security mode 1.
        /// </summary>
        private System.Windows.Forms.GroupBox gbSecExt;
        private System.Windows.Forms.Label labPasswortManipuliert;
        private System.Windows.Forms.TextBox txtSecExtUsername;
        private System.Windows.Forms.Label lblAnmeldungUsername;
        private System.Windows.Forms.Button cmdAnmeldungExt;
        private System.Windows.Forms.TextBox txtSecExtPwd;
        private System.Windows.Forms.Label lblAnmeldungPassword;
        /// <summary>
        /// The info box; its height sets the form's initial height and its bottom sets where the
        /// logon boxes are moved.
        /// </summary>
        private System.Windows.Forms.GroupBox gbAppInfo;
        private System.Windows.Forms.Label labLoad;
        /// <summary>
        /// Its maximum is replaced by StartProgress and read by SetProgress to decide when loading
        /// is complete.
        /// </summary>
        private System.Windows.Forms.ProgressBar prgProgress;
        private System.Windows.Forms.Label labDate;
        private System.Windows.Forms.Label labVersion;
        private System.Windows.Forms.Label labSeldetecInfo;
        private System.Windows.Forms.Label labProduct;
        private System.Windows.Forms.Label labTrialVersionInfo;
        private System.Windows.Forms.Label labDemo;
        /// <summary>
        /// The box for logging on without a password; shown beside the master box in mode 0.
        /// </summary>
        private System.Windows.Forms.GroupBox gbSecUser;
        private System.Windows.Forms.Label labUserInfoText;
        private System.Windows.Forms.Button cmdAnmeldungUser;
        private Label labDateNo;
        private Label labVersionNo;
        private PictureBox pictureBox1;
    }
}
