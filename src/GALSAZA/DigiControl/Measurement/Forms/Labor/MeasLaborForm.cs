/*
 * Runs the laboratory window, whose four child controls share one MeasLaborController taken from
 * AppContext. The constructor hands that controller to every control and hooks the form's events.
 * Callers then pick the mode by calling ShowAsDeviceLaborMode or ShowArchivFilesAsync, each of
 * which also sets the title. Load restores window bounds, window state and both splitter positions
 * from user settings, and FormClosed writes them back under the same keys. Before closing, the
 * user is asked what to do with unsaved protocols.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.UI;
using MeldaTra.UI.Template;
using MeldaTra.DeviceManager.Contracts;
using GALSAZA.DigiControl.Measurement.Archiv;
using GALSAZA.DigiControl.Measurement.Forms.Labor.Controls;
namespace GALSAZA.DigiControl.Measurement.Forms.Labor
{
    /// <summary>
    /// Common base for the laboratory event arguments; it carries no data, and its protected
    /// constructor lets only subclasses create instances.
    /// </summary>
    public abstract class EALaboratoryBaseEventArgs : EventArgs
    {
        protected EALaboratoryBaseEventArgs()
        {
        }
    }

    public class EALaboratoryModeChangedEventArgs : EALaboratoryBaseEventArgs
    {
        public enum StateChangedArg
        {
            None,
            ProtocolLoadStart,
            ProtocolLoadQuit,
            ExportStart,
            ExportQuit,
            ProtocolChanged
        }

        public StateChangedArg Arg;

        /// <summary>
        /// Without an argument the change is reported as None.
        /// </summary>
        public EALaboratoryModeChangedEventArgs()
        {
            Arg = StateChangedArg.None;
        }

        public EALaboratoryModeChangedEventArgs(StateChangedArg arg)
        {
            Arg = arg;
        }
    }

    /// <summary>
    /// Carries no data: raising the event is itself the signal that the protocol selection changed.
    /// </summary>
    public class EALaboratorySelectionMeasProtEventArgs : EALaboratoryBaseEventArgs
    {
        public EALaboratorySelectionMeasProtEventArgs()
        {
        }
    }
    /// <summary>
    /// Formular zum Darstellen der Daten aus einer MessungPrüfung.
    /// Es wird detailiert auf einzelne Messergebnisse (Prüfpunkte) eingegangen
    /// </summary>
    public partial class MeasLaborForm : DialogBaseForm
    {
        #region Constructors and Destrucor
        public MeasLaborForm()
        {
            InitializeComponent();
            // Without an entry assembly only the layout is built: no controller is fetched and no
            // handlers are hooked, so _controller stays null.
            if (Assembly.GetEntryAssembly() == null)
                return; //just for designer

            _controller = AppContext.GetService<MeasLaborController>();
            // The form is the object the controller synchronizes on, which is why
            // ShowArchivFilesAsync creates the handle before loading starts.
            _controller.SynchronizeContext = this;
            // The designer sets each LaborController to null, so these assignments must come after
            // InitializeComponent; all four controls get the same instance.
            measLaborProtocolList1.LaborController = _controller;
            measLaborDataExplorationHostControl1.LaborController = _controller;
            measLaborFunctionControl1.LaborController = _controller;
            measLaborGraphControl1.LaborController = _controller;

            Load += MeasLaborForm_Load;
            FormClosed += MeasLaborForm_FormClosed;
            butHelp.Click += butHelp_Click;
            KeyDown += MeasLaborForm_KeyDown;
            FormClosing += MeasLaborForm_FormClosing;
        }
        #endregion

        private void MeasLaborForm_FormClosing(object sender,
            FormClosingEventArgs e)
        {
            // An empty protocol list closes without a prompt.
            if (_controller.MeasProtocolsList.Count < 1)
                return;

            // A protocol counts as unsaved when it has no file name but holds measured values.
            // Example: one protocol with a file, one without a file holding 12 values and one
            // without a file holding 0 values gives c = 1.
            int c = 0;
            for (int i = 0;
                 i < _controller.MeasProtocolsList.Count;
                 i++)
            {
                if (_controller.MeasProtocolsList[i].Filename == "" &&
                    _controller.MeasProtocolsList[i].MeasValues > 0)
                    c++;
            }
            if (c > 0)
            {
                var result = System.Windows.Forms.MessageBox.Show(
                    string.Format(GALSAZA.DigiControl.Resources.Properties.Resources.MessageUnsavedProtocolsText, c),
                    GALSAZA.DigiControl.Resources.Properties.Resources.MessageUnsavedProtocolsTitle,
                    System.Windows.Forms.MessageBoxButtons.YesNoCancel,
                    System.Windows.Forms.MessageBoxIcon.Question);
                // Yes saves and keeps the window open if SaveFiles reports failure; No closes
                // without saving; Cancel keeps the window open.
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    if (!_controller.SaveFiles())
                        e.Cancel = true;
                }
                else if (result == System.Windows.Forms.DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void MeasLaborForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The child controls and the controller are disposed first; the window size, state and
            // splitter positions are written afterwards.
            measLaborProtocolList1.Dispose();
            measLaborDataExplorationHostControl1.Dispose();
            measLaborFunctionControl1.Dispose();
            measLaborGraphControl1.Dispose();
            _controller.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // These keys must match the ones MeasLaborForm_Load reads, or saved layouts are not
            // restored.
            AppContext.UserSettings.SettingsDict.AddOrUpdateWindowsSize("Form_LaboratoryMode_Bounds", this);
            AppContext.UserSettings.SettingsDict.AddOrUpdateValue("Form_LaboratoryMode_WindowState", WindowState);
            AppContext.UserSettings.SettingsDict.AddOrUpdateValue("Form_LaboratoryMode_spMain", spMain.SplitterDistance);
            AppContext.UserSettings.SettingsDict.AddOrUpdateValue("Form_LaboratoryMode_spTop", spTop.SplitterDistance);
            measLaborProtocolList1.PersistSettings();
            Debug.Print("MeasLaborForm_FormClosed");
        }

        private void MeasLaborForm_Load(object sender, EventArgs e)
        {
            // Restores what MeasLaborForm_FormClosed stored, using the same setting keys.
            AppContext.UserSettings.SettingsDict.SetWindowsSize("Form_LaboratoryMode_Bounds",
                "Form_LaboratoryMode_WindowState", this);
            AppContext.UserSettings.SettingsDict.SetSplitterDistance(spMain, "Form_LaboratoryMode_spMain");
            AppContext.UserSettings.SettingsDict.SetSplitterDistance(spTop, "Form_LaboratoryMode_spTop");
            // Replaces the cancel-button caption set by the designer with the resource text.
            butCancel.Text = GALSAZA.DigiControl.Resources.Properties.Resources.Quit;
        }

        private void MeasLaborForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees F5 before the focused control; F5 works like the
            // read button, and only while that button is enabled.
            switch (e.KeyData)
            {
                case Keys.F5:
                    if (measLaborFunctionControl1.cmdReadFromDevice.Enabled)
                        measLaborFunctionControl1.cmdReadFromDevice.PerformClick();
                    break;
            }
        }

        #region public Methode

        public void ShowAsDeviceLaborMode(IBCDDevice device, bool measLogMode,
            string dataDirectory)
        {
            // The controller is switched into device mode first; the title then depends only on
            // measLogMode.
            _controller.SetDeviceLaborMode(device, measLogMode, dataDirectory);
            if(measLogMode)
                Text = GALSAZA.DigiControl.Resources.Properties.Resources.LaboratoryModeDatalogger;
            else
                Text = GALSAZA.DigiControl.Resources.Properties.Resources.LaboratoryMode;
        }

        public void ShowArchivFilesAsync(List<ArchivMeasProtocolFileSlim> lstArchivFiles, string dataDirectory)
        {
            // The loader hands each protocol to this window's thread (Invoke), which needs the
            // window handle: it is created before the loading starts, not only by ShowDialog.
            CreateHandle();
            _controller.SetArchivFilesAsync(lstArchivFiles, dataDirectory);
            Text = GALSAZA.DigiControl.Resources.Properties.Resources.ProtocolViewer;
        }
        #endregion public Methode

        #region private Methode
        private void butHelp_Click(object sender, EventArgs e)
        {
            using (new BCURWaitCursor(this, null))
            {
                // Data-logger mode is tested before plain laboratory mode, so its help topic wins
                // when both flags are set; the archive viewer topic is the fallback.
                if (_controller.IsDeviceLaborDataLogMode)
                    AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Messdatenlogger");
                else if (_controller.IsDeviceLaborMode)
                    AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Laborbetrieb");
                else
                    AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Protocol_Viewer");
            }
        }
        #endregion

        //der Controller zum Controller
        private MeasLaborController _controller;

        #region Properties

        private const string FORM_KEY = "Form_LaboratoryMode";

        #endregion Properties
    }
}
