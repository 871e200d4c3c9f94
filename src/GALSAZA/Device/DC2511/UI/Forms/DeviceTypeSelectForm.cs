/*
 * Lets the user pick the template values used for new device parameters: fieldbus, option, device
 * version and channel setting. Load first translates the texts and rebuilds the combo box items.
 * It then preselects each box from the stored device settings. OK writes the choices back, saves
 * them and sets DialogResult to OK. Any other way of closing keeps the Cancel result set in the
 * constructor.
 */
using System;
using System.Windows.Forms;
using MeldaTra.Parameters.Contracts;
using MeldaTra.UI.Template;
using MeldaTra.DeviceManager.Contracts;
using GALSAZA.Device.DC2511.Settings;
using MeldaTra.UI;
using MeldaTra.UI.Controls.ComboBoxes;
using GALSAZA.Device.DC2511.Parameter;
using System.Reflection;

namespace GALSAZA.Device.DC2511.UI.Forms
{
    /// <summary>
    /// Dialog to select the device type template for new parameters
    /// </summary>
    public partial class DeviceTypeSelectForm : MeldaTra.UI.Template.DialogBaseForm
    {
        #region Fields
        /// <summary>
        /// device parameter
        /// </summary>
        private IBCPDeviceParameters _parameter;
        
        /// <summary>
        /// device
        /// </summary>
        private IBCDDevice _device;

        /// <summary>
        /// Created at once so Load can call LoadSettings on it; the loaded instance then replaces
        /// it.
        /// </summary>
        private SettingsDevice devSettings = new SettingsDevice();
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parameter">IBCPDeviceParameters</param>
        /// <param name="device">IBCDDevice</param>
        public DeviceTypeSelectForm(ref IBCPDeviceParameters parameter, ref IBCDDevice device)
        {
            // Dialogergebnis auf Cancel setzen (Wird dieses Ergebnis zurückgemeldet,
            // sollte das aufrufende Formular kein Laden der Daten durchführen
            DialogResult = System.Windows.Forms.DialogResult.Cancel;


            _parameter = parameter;
            _device = device;

            InitializeComponent();

            // Attached after InitializeComponent, so the controls exist when the handler fills
            // them.
            this.Load += new System.EventHandler(DeviceTypeSelectForm_Load);
        }
        #endregion

        #region Events

        private void DeviceTypeSelectForm_Load(object sender, EventArgs e)
        {

            // Update Language
            UpdateLanguage();

            // Load Settings
            devSettings = devSettings.LoadSettings();

            // Set Settings
            cboDeviceOption.SelectedIndex = devSettings.NewDeviceParameterOption;
            // Stored values are indices into the item order: for the version, 0 is Display and 1
            // is Blackbox. The SelectedIndex setter throws for a value below -1 or beyond the last
            // item.
            cboDeviceVersion.SelectedIndex = devSettings.NewDeviceParameterSonderbyte;
            // The fieldbus is chosen by its value in the data source list, not by its position.
            cboFieldbus.SelectedValue = devSettings.NewDeviceParameterFieldbus;
            cboChannelSettings.SelectedIndex = devSettings.NewDeviceParameterKagl;

        }

        /// <summary>
        /// Ok PushButton
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void butOk_Click(object sender, EventArgs e)
        {
            // Save Settings
            devSettings.NewDeviceParameterOption = cboDeviceOption.SelectedIndex;
            devSettings.NewDeviceParameterSonderbyte = cboDeviceVersion.SelectedIndex;
            devSettings.NewDeviceParameterKagl = cboChannelSettings.SelectedIndex;
            // The cast needs a selected item with an int value; with no selection SelectedValue is
            // null and the unboxing throws.
            devSettings.NewDeviceParameterFieldbus = (int)cboFieldbus.SelectedValue;
            // Settings are saved before DialogResult is set, because setting DialogResult on a
            // modal form closes it.
            devSettings.SaveSettings();

            // Set dialog result
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Updates properties that depends on language
        /// </summary>
        private void UpdateLanguage()
        {
            // With no managed entry assembly, the texts and items set in InitializeComponent stay.
            if (Assembly.GetEntryAssembly() == null)
                return;

            this.Text = Properties.Resources.SelectDeviceType;
            grpSelection.Text = Properties.Resources.PleaseSelectTheNecessaryParameterTemplate;
            labDeviceOption.Text = Properties.Resources.Option;
            labDeviceVersion.Text = Properties.Resources.DeviceVersion;
            labChannelSettings.Text = Properties.Resources.ChannelSetting;
            cboDeviceOption.Items.Clear();
            // The translated items keep the order of the designer items, so stored indices keep
            // the same meaning.
            cboDeviceOption.Items.AddRange(new string[] { Properties.Resources.StrainGauge, Properties.Resources.Piezo });
            cboChannelSettings.Items.Clear();
            cboChannelSettings.Items.AddRange(new string[] { Properties.Resources.ProgramDependend, Properties.Resources.Global });
            this.butOk.Text = Properties.Resources.Ok;
            this.butCancel.Text = Properties.Resources.Cancel;
            this.labFieldbus.Text = Properties.Resources.FieldbusControlVia;
            this.cboFieldbus.Items.Clear();

            // get the datasource list from factory and set it as the datasource of the combo box
            var lst = DC2511ParameterUIPrintDataListFactory.GetPbinDataList();
            // The factory list replaces the five fixed designer entries and supplies the values
            // used by SelectedValue in Load and OK.
            this.cboFieldbus.SetDataSource(lst);

        }

        private void butHelp_Click(object sender, EventArgs e)
        {
            using (new MeldaTra.UI.BCURWaitCursor(this))
            {
                // The wait cursor is shown while the help for this dialog is opened.
                this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Parameter_New_Device_Type_Select");
            }
        }
        #endregion


    }
}
