/*
 * Options dialog for exporting measurement protocols to Excel, saving them or printing them, for
 * one or for several protocols. It loads the user's export settings into its controls and writes
 * them back when OK is pressed. The constructor fixes the mode and the window title. On Load,
 * UpdateLanguage fills the localized texts and the type combo box, then SettingsToDialog shows or
 * hides option groups for the mode and copies AppContext.UserSettings into the controls. Most
 * change handlers route to UpdateControls, which recomputes which options are enabled. butOk_Click
 * sets DialogResult.OK and calls SaveSettings, so the shared UserSettings change only on that
 * path.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Reflection;
using MeldaTra.Resources.Contracts;
using MeldaTra.UI.Controls;
using MeldaTra.UI.Template;

namespace MeldaTra.UI.Forms
{
    public class MeasdataPrintExportSaveDialog : DialogBaseForm
    {
        /// <summary>
        /// Mode fixed by the constructor; it drives the title, which option groups are visible,
        /// which controls are enabled and which help topic opens.
        /// </summary>
        private ExportOptions _exportOptions;
        /// <summary>
        /// Both service fields are filled in the Load handler, not in the constructor.
        /// </summary>
        private IBCRResourcesProvider _rp;
        private IBCFAppContext _appContext;

        private Label labEditor;
        private GroupBox grpProperties;
        private Panel panFileSelectionType;
        private RadioButton radSelectedFiles;
        private RadioButton radAllFiles;
        /// <summary>
        /// Input is limited by the designer to a character list and 128 characters; it stays
        /// disabled until chkDescription is checked.
        /// </summary>
        private RestrictedTextBox txtDescription;
        private TextBox txtEditor;
        private Panel panel2;
        private RadioButton radExcelXml;
        private RadioButton radExcel97;
        private GroupBox grpExcel;
        private CheckBox chkOpenFilesWithExcel;
        private CheckBox chkSaveFiles;
        private CheckBox chkSaveProtocolsAutoNamed;
        private GroupBox grpSaveOptions;
        private CheckBox chkSaveExcelfileAutoNamed;
        /// <summary>
        /// Item order matters: index 0 is the curve protocol export and index 1 the user-defined
        /// statistic, which UpdateControls and the saved ExportSelectedType rely on.
        /// </summary>
        private ComboBox cboExcelExportType;
        private CheckBox chkDescription;
        private GroupBox grpPrintOptions;
        private Panel panel1;
        private CheckBox chkMulticolor;
        private RadioButton radKurvenschar;
        private RadioButton radEinzelprotokolle;
        private RadioButton radCsv;
        private IContainer components = null;

        /// <summary>
        /// Six distinct modes, Single or Multi crossed with Excel export, save and print. Every
        /// later member is an alias with one of these six values, so a switch can only have six
        /// cases, and aliases land in the same case as their target.
        /// </summary>
        public enum ExportOptions
        {
            SingleExcelExport,
            SingleSaveProtocols,
            SinglePrintProtocols,
            MultiExcelExport,
            MultiSaveProtocols,
            MultiPrintProtocols,
            // Names the device and measurement parts use for the same six modes
            NoneAnalog = SingleExcelExport, EM_Current = SingleExcelExport, SaveAndExport = SingleExcelExport, SingleExcel = SingleExcelExport, SelectionExcel = SingleExcelExport,
            NoneSave = SingleSaveProtocols, SM_Current = SingleSaveProtocols, OnlySave = SingleSaveProtocols, Single = SingleSaveProtocols, SelectionToFile = SingleSaveProtocols,
            NonePrint = SinglePrintProtocols, PM_Current = SinglePrintProtocols, Print = SinglePrintProtocols, SinglePdf = SinglePrintProtocols, SelectionPrinter = SinglePrintProtocols,
            SelectedAllAnalog = MultiExcelExport, EM_Selection = MultiExcelExport, SaveAndExportAll = MultiExcelExport, MultifilesExcel = MultiExcelExport, AllExcel = MultiExcelExport,
            SelectedAllSave = MultiSaveProtocols, SM_Selection = MultiSaveProtocols, OnlySaveAll = MultiSaveProtocols, Multifiles = MultiSaveProtocols, AllToFile = MultiSaveProtocols,
            SelectedAllPrint = MultiPrintProtocols, PM_Selection = MultiPrintProtocols, PrintAll = MultiPrintProtocols, MultifilesPdf = MultiPrintProtocols, AllPrinter = MultiPrintProtocols
        }

        /// <summary>
        /// The mode cannot change after construction; the controls themselves are filled later, in
        /// the Load handler.
        /// </summary>
        public MeasdataPrintExportSaveDialog(ExportOptions exportOptions)
        {
            InitializeComponent();
            _exportOptions = exportOptions;
            // Starts as Cancel, so closing the dialog any way other than OK reports Cancel.
            DialogResult = DialogResult.Cancel;
            Load += new EventHandler(MeasdataPrintExportSaveDialog_Load);
            // All six values have a case, so every alias also gets one of the three titles.
            switch (exportOptions)
            {
                case ExportOptions.SingleExcelExport:
                case ExportOptions.MultiExcelExport:
                    Text = ResMan.GetStringResource("ExcelExportMeasurementProtocols");
                    break;
                case ExportOptions.SinglePrintProtocols:
                case ExportOptions.MultiPrintProtocols:
                    Text = ResMan.GetStringResource("PrintoutMeasurementProtocols");
                    break;
                case ExportOptions.SingleSaveProtocols:
                case ExportOptions.MultiSaveProtocols:
                    Text = ResMan.GetStringResource("SavingMeasurementProtocols");
                    break;
            }
        }

        #region Eventhandler

        private void SettingsToDialog()
        {
            // grpExcel and grpPrintOptions overlap in the layout, and this makes at most one of
            // them visible. Excel modes show the Excel group, print modes show the print group,
            // and save modes show neither.
            grpExcel.Visible = (_exportOptions == ExportOptions.SingleExcelExport || _exportOptions == ExportOptions.MultiExcelExport);
            grpPrintOptions.Visible = (_exportOptions == ExportOptions.SinglePrintProtocols || _exportOptions == ExportOptions.MultiPrintProtocols);

            // The "save unsaved protocols" box is only offered when the mode itself is not a save
            // mode.
            chkSaveFiles.Visible = (_exportOptions != ExportOptions.SingleSaveProtocols && _exportOptions != ExportOptions.MultiSaveProtocols);
            // Works out to: enabled for the three Single modes and for MultiSaveProtocols,
            // disabled for MultiExcelExport and MultiPrintProtocols.
            panFileSelectionType.Enabled = ((_exportOptions != ExportOptions.MultiExcelExport && _exportOptions != ExportOptions.MultiPrintProtocols) || _exportOptions == ExportOptions.MultiSaveProtocols);
            chkSaveProtocolsAutoNamed.Visible = (_exportOptions == ExportOptions.MultiSaveProtocols || _exportOptions == ExportOptions.SingleSaveProtocols || (chkSaveFiles.Visible));
            chkSaveExcelfileAutoNamed.Visible = (_exportOptions == ExportOptions.MultiExcelExport || _exportOptions == ExportOptions.SingleExcelExport);

            // An empty or null stored editor falls back to the current user name.
            if (!string.IsNullOrEmpty(AppContext.UserSettings.ExportEditor)) txtEditor.Text = AppContext.UserSettings.ExportEditor;
            else txtEditor.Text = AppContext.ApplicationSettings.CurrentUsername;

            txtDescription.Text = AppContext.UserSettings.ExportDescription;
            chkDescription.Checked = AppContext.UserSettings.ExportDescriptionActive;

            // Both radio buttons are set explicitly, so exactly one ends up checked whatever the
            // stored value.
            radAllFiles.Checked = AppContext.UserSettings.ExportAllFiles;
            radSelectedFiles.Checked = !AppContext.UserSettings.ExportAllFiles;

            // Stored 0 means Excel 97 and 1 means XML. Any other value selects CSV, which matches
            // the 3 that SaveSettings writes for CSV.
            if (AppContext.UserSettings.ExportFileFormat == 0) radExcel97.Checked = true;
            else if (AppContext.UserSettings.ExportFileFormat == 1) radExcelXml.Checked = true;
            else radCsv.Checked = true;

            chkSaveExcelfileAutoNamed.Checked = AppContext.UserSettings.ExportAutoNamedExcelFiles;
            chkOpenFilesWithExcel.Checked = AppContext.UserSettings.ExportExcelOpenFiles;
            chkSaveFiles.Checked = AppContext.UserSettings.ExportAutoSaveFiles;
            chkSaveProtocolsAutoNamed.Checked = AppContext.UserSettings.ExportAutoNamedSaveFiles;
            // Must run after UpdateLanguage has refilled the items, because Items.Clear there
            // drops the selection. The stored index has to be -1, 0 or 1, or the ComboBox throws.
            cboExcelExportType.SelectedIndex = AppContext.UserSettings.ExportSelectedType;
            // Only the single-protocols button is set. When the stored flag is true,
            // radKurvenschar keeps its designer default of checked.
            radEinzelprotokolle.Checked = !AppContext.UserSettings.ExportPrintCurveChar;
            chkMulticolor.Checked = AppContext.UserSettings.ExportPrintCurveCharOptionMulticolor;

            // Called explicitly because assigning a value equal to the current one raises no
            // change event, so dependent states would otherwise stay at designer defaults.
            UpdateControls();
        }

        private void UpdateControls()
        {
            chkOpenFilesWithExcel.Visible = true;
            // Example: in SingleExcelExport with chkSaveFiles shown and checked, auto-naming is
            // disabled. In either save mode it is always enabled.
            chkSaveProtocolsAutoNamed.Enabled = !(chkSaveFiles.Visible && chkSaveFiles.Checked) || (_exportOptions == ExportOptions.SingleSaveProtocols || _exportOptions == ExportOptions.MultiSaveProtocols);
            radExcelXml.Enabled = cboExcelExportType.SelectedIndex != 1;
            radExcelXml.Enabled = true;
            // With the user-defined statistic type (index 1) the exported files cannot be opened
            // in Excel from here.
            chkOpenFilesWithExcel.Enabled = cboExcelExportType.SelectedIndex != 1;
            // Multicolor only applies to the curve array printout.
            chkMulticolor.Enabled = radKurvenschar.Checked;
            if (cboExcelExportType.SelectedIndex == 1)
            {
                // Only Excel 97 and csv export possible
                if (radExcelXml.Checked && !(radExcelXml.Enabled))
                    radExcel97.Checked = true;
            }
        }


        private void SaveSettings()
        {
            AppContext.UserSettings.ExportEditor = txtEditor.Text;
            AppContext.UserSettings.ExportDescription = txtDescription.Text;
            AppContext.UserSettings.ExportDescriptionActive = chkDescription.Checked;

            AppContext.UserSettings.ExportAllFiles = radAllFiles.Checked;

            // CSV is written as 3; SettingsToDialog reads any value other than 0 or 1 back as CSV,
            // so the choice round-trips.
            if (radExcel97.Checked) AppContext.UserSettings.ExportFileFormat = 0;
            else if (radExcelXml.Checked) AppContext.UserSettings.ExportFileFormat = 1;
            else AppContext.UserSettings.ExportFileFormat = 3;

            AppContext.UserSettings.ExportAutoNamedExcelFiles = chkSaveExcelfileAutoNamed.Checked;
            AppContext.UserSettings.ExportAutoSaveFiles = chkSaveFiles.Checked;
            AppContext.UserSettings.ExportExcelOpenFiles = chkOpenFilesWithExcel.Checked;

            AppContext.UserSettings.ExportAutoNamedSaveFiles = chkSaveProtocolsAutoNamed.Checked;
            AppContext.UserSettings.ExportSelectedType = cboExcelExportType.SelectedIndex;
            // Stored as the inverse of the single-protocols choice, which is how SettingsToDialog
            // reads it back.
            AppContext.UserSettings.ExportPrintCurveChar = !radEinzelprotokolle.Checked;
            AppContext.UserSettings.ExportPrintCurveCharOptionMulticolor = chkMulticolor.Checked;
        }

        private void MeasdataPrintExportSaveDialog_Load(object sender, EventArgs e)
        {
            _appContext = GlobalFactory.CurrentAppContext;
            _rp = _appContext.GetService<IBCRResourcesProvider>();
            // Order matters: UpdateLanguage rebuilds the combo items before SettingsToDialog
            // selects the stored index.
            UpdateLanguage();
            SettingsToDialog();
        }
        
        #endregion

        #region Wested Events

        private void butOk_Click(object sender, EventArgs e)
        {
            // OK is set before saving. Settings are written only here, so Cancel leaves
            // UserSettings unchanged.
            DialogResult = DialogResult.OK;
            SaveSettings();
        }

        #endregion

        private void chkSaveFiles_CheckedChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void UpdateLanguage()
        {
            // Without a managed entry assembly, the designer's German texts and combo items stay
            // in place.
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;
            cboExcelExportType.Items.Clear();
            cboExcelExportType.Items.AddRange(new object[] {
                ResMan.GetStringResource("ExportMeasCurveProtocol"),
                ResMan.GetStringResource("ExportUserDefinedStatistic")});

            grpProperties.Text = ResMan.GetStringResource("Properties"); // Eigenschaften
            labEditor.Text = ResMan.GetStringResource("Editor");
            chkDescription.Text = ResMan.GetStringResource("Description");

            grpSaveOptions.Text = ResMan.GetStringResource("MeasurementProtocolOptions"); // Messprotokoll Optionen
            radAllFiles.Text = ResMan.GetStringResource("AllMeasurementProtocols");
            radSelectedFiles.Text = ResMan.GetStringResource("SelectedMeasurementProtocols");
            chkSaveFiles.Text = ResMan.GetStringResource("SaveUnsavedMeasurementProtocols");
            chkSaveProtocolsAutoNamed.Text = ResMan.GetStringResource("AutoNameMeasurementProtocolsWhileSaving");

            grpExcel.Text = ResMan.GetStringResource("ExcelOptions"); // Excel Optionen
            radExcel97.Text = ResMan.GetStringResource("Excel97Format");
            radExcelXml.Text = ResMan.GetStringResource("ExcelXmlFormat");
            
            chkSaveExcelfileAutoNamed.Text = ResMan.GetStringResource("AutoNameExcelFiles");
            chkOpenFilesWithExcel.Text = ResMan.GetStringResource("OpenExportedExcelFiles");

            grpPrintOptions.Text = ResMan.GetStringResource("PrintOptions");
            radEinzelprotokolle.Text = ResMan.GetStringResource("SingleProtocols");
            radKurvenschar.Text = ResMan.GetStringResource("CurveArray");
            chkMulticolor.Text = ResMan.GetStringResource("Multicolor");

            butOk.Text = ResMan.GetStringResource("Ok");
            butCancel.Text = ResMan.GetStringResource("Cancel");
        }

        /// <summary>
        ///     Check for Excel-version
        /// </summary>
        /// <returns>
        ///     0: none (Excel not in registry found)
        ///     >0: The Excel-Version
        /// </returns>
        private int CheckExcelVersion()
        {
            int version = 0;
            try
            {
                // A ProgID not registered on the machine yields null, and the method returns 0.
                Type officetype = Type.GetTypeFromProgID("Excel.Application");
                if (officetype == null)
                {
                    return version;
                }
                string versionLabel = "Version=";
                int versionIndex = officetype.Assembly.FullName.LastIndexOf(versionLabel);
                if (versionIndex > 0)
                {
                    string[] versionParts = officetype.Assembly.FullName.Substring(versionIndex + versionLabel.Length, 4).Split('.');
                    int.TryParse(versionParts[0], out version);
                }
            }
            catch (Exception exc)
            {
                // On any exception the message is shown and whatever version was parsed so far,
                // normally 0, is returned.
                MessageBox.Show(exc.Message);
            }
            return version;
        }

        private void radExcel97_CheckedChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void radExcelXml_CheckedChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void cboExcelExportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void chkDescription_CheckedChanged(object sender, EventArgs e)
        {
            // Setting Checked in SettingsToDialog raises this when the value changes, so the text
            // box follows the stored flag.
            txtDescription.Enabled = chkDescription.Checked;
        }

        private void radEinzelprotokolle_CheckedChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void radKurvenschar_CheckedChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void butHelp_Click(object sender, EventArgs e)
        {
            // The wait cursor lasts while the help is opened. Excel modes get the export topic,
            // while save and print modes both get the print topic.
            using (new BCURWaitCursor(this))
            {
                if (_exportOptions == ExportOptions.MultiExcelExport || _exportOptions == ExportOptions.SingleExcelExport)
                {
                    AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Measdata_Export");
                }
                else
                {
                    AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Measdata_Print");
                }
            }
        }

        private void radCsv_CheckedChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        /// <summary>
        /// Disposes the designer container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Base-class buttons (panButtonHost, butOk, butHelp) are positioned, and
        /// every change handler above is wired here. The radAllFiles and radSelectedFiles buttons
        /// get no handler. The German texts set here are replaced by UpdateLanguage at load time.
        /// </summary>
        private void InitializeComponent()
        {
            labEditor = new Label();
            grpProperties = new GroupBox();
            chkDescription = new CheckBox();
            txtDescription = new RestrictedTextBox();
            txtEditor = new TextBox();
            panFileSelectionType = new Panel();
            radSelectedFiles = new RadioButton();
            radAllFiles = new RadioButton();
            panel2 = new Panel();
            radExcelXml = new RadioButton();
            radExcel97 = new RadioButton();
            grpExcel = new GroupBox();
            cboExcelExportType = new ComboBox();
            chkSaveExcelfileAutoNamed = new CheckBox();
            chkOpenFilesWithExcel = new CheckBox();
            chkSaveFiles = new CheckBox();
            chkSaveProtocolsAutoNamed = new CheckBox();
            grpSaveOptions = new GroupBox();
            grpPrintOptions = new GroupBox();
            panel1 = new Panel();
            chkMulticolor = new CheckBox();
            radKurvenschar = new RadioButton();
            radEinzelprotokolle = new RadioButton();
            radCsv = new RadioButton();
            panButtonHost.SuspendLayout();
            panButtons.SuspendLayout();
            grpProperties.SuspendLayout();
            panFileSelectionType.SuspendLayout();
            panel2.SuspendLayout();
            grpExcel.SuspendLayout();
            grpSaveOptions.SuspendLayout();
            grpPrintOptions.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // panButtonHost
            // 
            panButtonHost.Location = new Point(0, 440);
            panButtonHost.Size = new Size(385, 34);
            // 
            // butHelp
            // 
            butHelp.Click += new EventHandler(butHelp_Click);
            // 
            // butOk
            // 
            butOk.Click += new EventHandler(butOk_Click);
            // 
            // panButtons
            // 
            panButtons.Location = new Point(143, 0);
            // 
            // labEditor
            // 
            labEditor.AutoSize = true;
            labEditor.Location = new Point(21, 21);
            labEditor.Name = "labEditor";
            labEditor.Size = new Size(55, 13);
            labEditor.TabIndex = 15;
            labEditor.Text = "Bearbeiter";
            // 
            // grpProperties
            // 
            grpProperties.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grpProperties.Controls.Add(chkDescription);
            grpProperties.Controls.Add(txtDescription);
            grpProperties.Controls.Add(txtEditor);
            grpProperties.Controls.Add(labEditor);
            grpProperties.Location = new Point(12, 12);
            grpProperties.Name = "grpProperties";
            grpProperties.Size = new Size(361, 135);
            grpProperties.TabIndex = 16;
            grpProperties.TabStop = false;
            grpProperties.Text = "Eigenschaften";
            // 
            // chkDescription
            // 
            chkDescription.AutoSize = true;
            chkDescription.Location = new Point(24, 63);
            chkDescription.Name = "chkDescription";
            chkDescription.Size = new Size(94, 17);
            chkDescription.TabIndex = 17;
            chkDescription.Text = "Beschreibung ";
            chkDescription.UseVisualStyleBackColor = true;
            chkDescription.CheckedChanged += new EventHandler(chkDescription_CheckedChanged);
            // 
            // txtDescription
            // 
            txtDescription.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+-0123456789_ !§.$%&/()=?{}\\´*+~#':;µ<>|@ÄÖÜäöü,ß€^";
            txtDescription.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtDescription.Enabled = false;
            txtDescription.Location = new Point(24, 83);
            txtDescription.MaxLength = 128;
            txtDescription.MinTextLenght = 0;
            txtDescription.Multiline = true;
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new Size(320, 42);
            txtDescription.TabIndex = 16;
            // 
            // txtEditor
            // 
            txtEditor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtEditor.Location = new Point(24, 37);
            txtEditor.MaxLength = 40;
            txtEditor.Name = "txtEditor";
            txtEditor.Size = new Size(320, 20);
            txtEditor.TabIndex = 0;
            // 
            // panFileSelectionType
            // 
            panFileSelectionType.Controls.Add(radSelectedFiles);
            panFileSelectionType.Controls.Add(radAllFiles);
            panFileSelectionType.Location = new Point(21, 19);
            panFileSelectionType.Name = "panFileSelectionType";
            panFileSelectionType.Size = new Size(277, 50);
            panFileSelectionType.TabIndex = 19;
            // 
            // radSelectedFiles
            // 
            radSelectedFiles.AutoSize = true;
            radSelectedFiles.Location = new Point(3, 26);
            radSelectedFiles.Name = "radSelectedFiles";
            radSelectedFiles.Size = new Size(160, 17);
            radSelectedFiles.TabIndex = 19;
            radSelectedFiles.TabStop = true;
            radSelectedFiles.Text = "Ausgewählte Messprotokolle";
            radSelectedFiles.UseVisualStyleBackColor = true;
            // 
            // radAllFiles
            // 
            radAllFiles.AutoSize = true;
            radAllFiles.Location = new Point(3, 3);
            radAllFiles.Name = "radAllFiles";
            radAllFiles.Size = new Size(116, 17);
            radAllFiles.TabIndex = 18;
            radAllFiles.TabStop = true;
            radAllFiles.Text = "Alle Messprotokolle";
            radAllFiles.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            panel2.Controls.Add(radCsv);
            panel2.Controls.Add(radExcelXml);
            panel2.Controls.Add(radExcel97);
            panel2.Location = new Point(21, 47);
            panel2.Name = "panel2";
            panel2.Size = new Size(277, 50);
            panel2.TabIndex = 20;
            // 
            // radExcelXml
            // 
            radExcelXml.AutoSize = true;
            radExcelXml.Location = new Point(3, 26);
            radExcelXml.Name = "radExcelXml";
            radExcelXml.Size = new Size(111, 17);
            radExcelXml.TabIndex = 19;
            radExcelXml.TabStop = true;
            radExcelXml.Text = "Excel XML Format";
            radExcelXml.UseVisualStyleBackColor = true;
            radExcelXml.CheckedChanged += new EventHandler(radExcelXml_CheckedChanged);
            // 
            // radExcel97
            // 
            radExcel97.AutoSize = true;
            radExcel97.Location = new Point(3, 3);
            radExcel97.Name = "radExcel97";
            radExcel97.Size = new Size(101, 17);
            radExcel97.TabIndex = 18;
            radExcel97.TabStop = true;
            radExcel97.Text = "Excel 97 Format";
            radExcel97.UseVisualStyleBackColor = true;
            radExcel97.CheckedChanged += new EventHandler(radExcel97_CheckedChanged);
            // 
            // grpExcel
            // 
            grpExcel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grpExcel.Controls.Add(cboExcelExportType);
            grpExcel.Controls.Add(chkSaveExcelfileAutoNamed);
            grpExcel.Controls.Add(chkOpenFilesWithExcel);
            grpExcel.Controls.Add(panel2);
            grpExcel.Location = new Point(12, 277);
            grpExcel.Name = "grpExcel";
            grpExcel.Size = new Size(361, 152);
            grpExcel.TabIndex = 21;
            grpExcel.TabStop = false;
            grpExcel.Text = "Excel Optionen";
            grpExcel.Visible = false;
            // 
            // cboExcelExportType
            // 
            cboExcelExportType.DropDownStyle = ComboBoxStyle.DropDownList;
            cboExcelExportType.FormattingEnabled = true;
            cboExcelExportType.Items.AddRange(new object[] {
                "Export Messprotokoll mit Kurve",
                "Export benutzerdefinierte Statistik"});
            cboExcelExportType.Location = new Point(21, 20);
            cboExcelExportType.Name = "cboExcelExportType";
            cboExcelExportType.Size = new Size(278, 21);
            cboExcelExportType.TabIndex = 26;
            cboExcelExportType.SelectedIndexChanged += new EventHandler(cboExcelExportType_SelectedIndexChanged);
            // 
            // chkSaveExcelfileAutoNamed
            // 
            chkSaveExcelfileAutoNamed.AutoSize = true;
            chkSaveExcelfileAutoNamed.Location = new Point(24, 103);
            chkSaveExcelfileAutoNamed.Name = "chkSaveExcelfileAutoNamed";
            chkSaveExcelfileAutoNamed.Size = new Size(182, 17);
            chkSaveExcelfileAutoNamed.TabIndex = 24;
            chkSaveExcelfileAutoNamed.Text = "Exceldatei automatisch benamen";
            chkSaveExcelfileAutoNamed.UseVisualStyleBackColor = true;
            chkSaveExcelfileAutoNamed.Visible = false;
            // 
            // chkOpenFilesWithExcel
            // 
            chkOpenFilesWithExcel.AutoSize = true;
            chkOpenFilesWithExcel.Location = new Point(24, 122);
            chkOpenFilesWithExcel.Name = "chkOpenFilesWithExcel";
            chkOpenFilesWithExcel.Size = new Size(254, 17);
            chkOpenFilesWithExcel.TabIndex = 21;
            chkOpenFilesWithExcel.Text = "Exportierte Dateien nach Export mit Excel öffnen";
            chkOpenFilesWithExcel.UseVisualStyleBackColor = true;
            // 
            // chkSaveFiles
            // 
            chkSaveFiles.AutoSize = true;
            chkSaveFiles.Location = new Point(24, 75);
            chkSaveFiles.Name = "chkSaveFiles";
            chkSaveFiles.Size = new Size(238, 17);
            chkSaveFiles.TabIndex = 22;
            chkSaveFiles.Text = "Nicht gespeicherte Messprotokolle speichern";
            chkSaveFiles.UseVisualStyleBackColor = true;
            chkSaveFiles.Visible = false;
            chkSaveFiles.CheckedChanged += new EventHandler(chkSaveFiles_CheckedChanged);
            // 
            // chkSaveProtocolsAutoNamed
            // 
            chkSaveProtocolsAutoNamed.AutoSize = true;
            chkSaveProtocolsAutoNamed.Enabled = false;
            chkSaveProtocolsAutoNamed.Location = new Point(24, 94);
            chkSaveProtocolsAutoNamed.Name = "chkSaveProtocolsAutoNamed";
            chkSaveProtocolsAutoNamed.Size = new Size(278, 17);
            chkSaveProtocolsAutoNamed.TabIndex = 23;
            chkSaveProtocolsAutoNamed.Text = "Messprotokolle automatisch benamen beim speichern";
            chkSaveProtocolsAutoNamed.UseVisualStyleBackColor = true;
            chkSaveProtocolsAutoNamed.Visible = false;
            // 
            // grpSaveOptions
            // 
            grpSaveOptions.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grpSaveOptions.Controls.Add(chkSaveProtocolsAutoNamed);
            grpSaveOptions.Controls.Add(panFileSelectionType);
            grpSaveOptions.Controls.Add(chkSaveFiles);
            grpSaveOptions.Location = new Point(12, 153);
            grpSaveOptions.Name = "grpSaveOptions";
            grpSaveOptions.Size = new Size(361, 118);
            grpSaveOptions.TabIndex = 24;
            grpSaveOptions.TabStop = false;
            grpSaveOptions.Text = "Messprotokoll Optionen";
            // 
            // grpPrintOptions
            // 
            grpPrintOptions.Controls.Add(panel1);
            grpPrintOptions.Location = new Point(12, 292);
            grpPrintOptions.Name = "grpPrintOptions";
            grpPrintOptions.Size = new Size(362, 102);
            grpPrintOptions.TabIndex = 26;
            grpPrintOptions.TabStop = false;
            grpPrintOptions.Text = "Druckoptionen";
            // 
            // panel1
            // 
            panel1.Controls.Add(chkMulticolor);
            panel1.Controls.Add(radKurvenschar);
            panel1.Controls.Add(radEinzelprotokolle);
            panel1.Location = new Point(18, 19);
            panel1.Name = "panel1";
            panel1.Size = new Size(277, 70);
            panel1.TabIndex = 21;
            // 
            // chkMulticolor
            // 
            chkMulticolor.AutoSize = true;
            chkMulticolor.Checked = true;
            chkMulticolor.CheckState = CheckState.Checked;
            chkMulticolor.Location = new Point(19, 49);
            chkMulticolor.Name = "chkMulticolor";
            chkMulticolor.Size = new Size(71, 17);
            chkMulticolor.TabIndex = 20;
            chkMulticolor.Text = "Multicolor";
            chkMulticolor.UseVisualStyleBackColor = true;
            // 
            // radKurvenschar
            // 
            radKurvenschar.AutoSize = true;
            radKurvenschar.Checked = true;
            radKurvenschar.Location = new Point(3, 26);
            radKurvenschar.Name = "radKurvenschar";
            radKurvenschar.Size = new Size(85, 17);
            radKurvenschar.TabIndex = 19;
            radKurvenschar.TabStop = true;
            radKurvenschar.Text = "Kurvenschar";
            radKurvenschar.UseVisualStyleBackColor = true;
            radKurvenschar.CheckedChanged += new EventHandler(radKurvenschar_CheckedChanged);
            // 
            // radEinzelprotokolle
            // 
            radEinzelprotokolle.AutoSize = true;
            radEinzelprotokolle.Location = new Point(3, 3);
            radEinzelprotokolle.Name = "radEinzelprotokolle";
            radEinzelprotokolle.Size = new Size(99, 17);
            radEinzelprotokolle.TabIndex = 18;
            radEinzelprotokolle.TabStop = true;
            radEinzelprotokolle.Text = "Einzelprotokolle";
            radEinzelprotokolle.UseVisualStyleBackColor = true;
            radEinzelprotokolle.CheckedChanged += new EventHandler(radEinzelprotokolle_CheckedChanged);
            // 
            // radCsv
            // 
            radCsv.AutoSize = true;
            radCsv.Location = new Point(156, 3);
            radCsv.Name = "radCsv";
            radCsv.Size = new Size(81, 17);
            radCsv.TabIndex = 20;
            radCsv.TabStop = true;
            radCsv.Text = "CSV-Format";
            radCsv.UseVisualStyleBackColor = true;
            radCsv.CheckedChanged += new EventHandler(radCsv_CheckedChanged);
            // 
            // MeasdataPrintExportSaveDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(385, 474);
            Controls.Add(grpExcel);
            Controls.Add(grpPrintOptions);
            Controls.Add(grpSaveOptions);
            Controls.Add(grpProperties);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Margin = new Padding(5);
            Name = "MeasdataPrintExportSaveDialog";
            Text = "Eigenschaften";
            Controls.SetChildIndex(grpProperties, 0);
            Controls.SetChildIndex(panButtonHost, 0);
            Controls.SetChildIndex(grpSaveOptions, 0);
            Controls.SetChildIndex(grpPrintOptions, 0);
            Controls.SetChildIndex(grpExcel, 0);
            panButtonHost.ResumeLayout(false);
            panButtons.ResumeLayout(false);
            grpProperties.ResumeLayout(false);
            grpProperties.PerformLayout();
            panFileSelectionType.ResumeLayout(false);
            panFileSelectionType.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            grpExcel.ResumeLayout(false);
            grpExcel.PerformLayout();
            grpSaveOptions.ResumeLayout(false);
            grpSaveOptions.PerformLayout();
            grpPrintOptions.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }
    }
}
