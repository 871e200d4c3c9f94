using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.Graph.Settings;
using MeldaTra.UI;
using MeldaTra.UI.Template;

namespace MeldaTra.Graph.UI.Settings
{
    public partial class GraphSettingsDialog : DialogBaseForm
    {
        #region dependency property

        #region IBCGGraphStyleSettings

        #region Model

        private IBCGGraphStyleSettings _model;
        #endregion Model

        #endregion IBCGGraphStyleSettings


        #endregion dependency property

        /// <summary>
        /// Initializes a new instance of the <see cref="GraphSettingsDialog"/> class.
        /// </summary>
        public GraphSettingsDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles the Load event of the GraphSettingsDialog control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void GraphSettingsDialog_Load(object sender, EventArgs e)
        {
            OkButtonClicked += GraphSettingsDialogOkButtonClicked;
            CancelButtonClicked += GraphSettingsDialogCancelButtonClicked;
            // The dialog edits the shared global settings object directly, not a copy.
            _model = GraphGlobal.GraphVisualStyleSettings;
            // The settings control builds its pages from the model before the edit session is
            // opened below.
            uctSettings.Model = _model;
            _model.BeginEdit();
            UpdateLanguage();
        }




        /// <summary>
        /// Updates the language.
        /// </summary>
        public void UpdateLanguage()
        {
            // GetEntryAssembly returns null when hosted by unmanaged code; captions then keep
            // their designer texts.
            if (Assembly.GetEntryAssembly() == null) return;
            if (ResMan == null)
                return;
            Text = ResMan.GetStringResource("GraphSettings");
            butOk.Text = ResMan.GetStringResource("Ok");
            butCancel.Text = ResMan.GetStringResource("Cancel");
            butApply.Text = ResMan.GetStringResource("Accept");

        }

        #region DialogButton Events

        #region Overrided Events

        /// <summary>
        /// Handles the OkButtonClicked event of the GraphSettingsDialog control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        void GraphSettingsDialogOkButtonClicked(object sender, CancelEventArgs e)
        {
            // The changes are committed before listeners are notified, so they read the final
            // values. Setting DialogResult closes the form, and FormClosing then calls CancelEdit
            // after this EndEdit.
            _model.EndEdit();
            if (ApplySettingsEvent != null)
                ApplySettingsEvent(this, new EventArgs());
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Handles the CancelButtonClicked event of the GraphSettingsDialog control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        void GraphSettingsDialogCancelButtonClicked(object sender, CancelEventArgs e)
        {
            // Listeners are notified after the rollback so they redraw with the restored values.
            _model.CancelEdit();
            if (ApplySettingsEvent != null)
                ApplySettingsEvent(this, new EventArgs());

            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Handles the FormClosing event of the GraphSettingsDialog control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs"/> instance containing the event data.</param>
        private void GraphSettingsDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path, including the window close button and after OK or Cancel.
            _model.CancelEdit();
        }


        #endregion Overrided Events

        /// <summary>
        /// Handles the Click event of the butApply control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void butApply_Click(object sender, EventArgs e)
        {
            // Listeners are notified without EndEdit, so the edit session stays open and a later
            // Cancel still calls CancelEdit.
            if (ApplySettingsEvent != null)
                ApplySettingsEvent(this, new EventArgs());
        }

        #endregion

        /// <summary>
        /// Handles the Click event of the butHelp control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void butHelp_Click(object sender, EventArgs e)
        {
            // The wait cursor is shown only while the help is being opened.
            using (new BCURWaitCursor(this))
            {
                AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Graph_Edit");
            }
        }

        /// <summary>
        /// Occurs when [apply settings event].
        /// </summary>
        public event EventHandler<EventArgs> ApplySettingsEvent;

       
    }
}
