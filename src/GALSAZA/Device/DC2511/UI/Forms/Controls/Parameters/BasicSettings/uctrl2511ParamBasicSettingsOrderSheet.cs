/*
 * Shows a form of order-sheet text fields (four general ones plus two per measuring channel,
 * spread over five tabs) and links each field to a named parameter. The constructor builds the
 * controls and hooks up the Load handler. When there is an entry assembly, the Load handler
 * replaces the designer captions with localized resource strings through UpdateLanguageUI.
 * AddViewBindings pairs every text box's Text with a parameter key in the caller's binding
 * dictionary. The class also offers a PropertyChanged event, raised by NotifyPropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.Reflection;
using MeldaTra.UI.Controls;
using MeldaTra.Parameters;
using MeldaTra.UI.Binding;

namespace GALSAZA.Device.DC2511.UI.Forms.Controls.Parameters.BasicSettings {
    /// <summary>
    /// UserControl dient zur anzeige und Manipulation von Parametern
    /// </summary>
    public partial class uctrl2511ParamBasicSettingsOrderSheet : MeldaTra.UI.Parameters.CBCUParameterBindingUserControl, INotifyPropertyChanged
    {
        #region Ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="uctrl2511ParamBasicSettingsOrderSheet" /> class.
        /// </summary>
        public uctrl2511ParamBasicSettingsOrderSheet() {
            // Creates all labels, text boxes and tab pages and attaches the Load handler, so it
            // has to run before any caption can be replaced.
            InitializeComponent();
        }

        private void uctrl9311ParamBasicSettingsOrderSheet_Load(object sender, EventArgs e) {
            // GetEntryAssembly returns null when no managed entry assembly exists, as when a
            // visual designer hosts the control; the designer captions then stay as they are.
            if (System.Reflection.Assembly.GetEntryAssembly() == null) {
                return;
            }
            this.UpdateLanguageUI();
        }

        /// <summary>
        /// Suspending layout groups the caption changes, because each AutoSize label would
        /// otherwise resize and trigger a layout pass on its own.
        /// </summary>
        protected override void UpdateLanguageUI() {
            this.SuspendLayout();

            this.labAUWE.Text = GALSAZA.Device.DC2511.Properties.Resources.UI_UctrlSchichtAuwe;
            this.labAUNR.Text = GALSAZA.Device.DC2511.Properties.Resources.UI_UctrlSchichtAunr;
            this.labAUCH.Text = GALSAZA.Device.DC2511.Properties.Resources.UI_UctrlSchichtAuch;
            this.labAUBA.Text = GALSAZA.Device.DC2511.Properties.Resources.UI_UctrlSchichtAuba;

            // Every channel tab reuses the same two SN resources, so the channels differ only by
            // the tab titles set below.
            this.labAUS1_CH1.Text = GALSAZA.Device.DC2511.Properties.Resources.UI_UctrlSchichtAus1;
            this.labAUS2_CH1.Text = GALSAZA.Device.DC2511.Properties.Resources.UI_UctrlSchichtAus2;
            this.labAUS1_CH2.Text = GALSAZA.Device.DC2511.Properties.Resources.UI_UctrlSchichtAus1;
            this.labAUS2_CH2.Text = GALSAZA.Device.DC2511.Properties.Resources.UI_UctrlSchichtAus2;
            this.labAUS1_CH3.Text = GALSAZA.Device.DC2511.Properties.Resources.UI_UctrlSchichtAus1;
            this.labAUS2_CH3.Text = GALSAZA.Device.DC2511.Properties.Resources.UI_UctrlSchichtAus2;
            this.labAUS1_CH4.Text = GALSAZA.Device.DC2511.Properties.Resources.UI_UctrlSchichtAus1;
            this.labAUS2_CH4.Text = GALSAZA.Device.DC2511.Properties.Resources.UI_UctrlSchichtAus2;
            this.labAUS1_CH5.Text = GALSAZA.Device.DC2511.Properties.Resources.UI_UctrlSchichtAus1;
            this.labAUS2_CH5.Text = GALSAZA.Device.DC2511.Properties.Resources.UI_UctrlSchichtAus2;

            // The channel number (1 to 5) goes in as the format argument of the MeasChannelX
            // resource, so tab 3 gets the title built with 3.
            this.tabOrdersheetChannel1.Text = String.Format(GALSAZA.Device.DC2511.Properties.Resources.MeasChannelX, 1);
            this.tabOrdersheetChannel2.Text = String.Format(GALSAZA.Device.DC2511.Properties.Resources.MeasChannelX, 2);
            this.tabOrdersheetChannel3.Text = String.Format(GALSAZA.Device.DC2511.Properties.Resources.MeasChannelX, 3);
            this.tabOrdersheetChannel4.Text = String.Format(GALSAZA.Device.DC2511.Properties.Resources.MeasChannelX, 4);
            this.tabOrdersheetChannel5.Text = String.Format(GALSAZA.Device.DC2511.Properties.Resources.MeasChannelX, 5);

            // The parameterless ResumeLayout also performs the layout that was postponed.
            this.ResumeLayout();
        }

        #endregion Ctor

        #region Events

        /// <summary>
        /// Adds view bindings.
        /// </summary>
        /// <param name="bindingDictonary">The binding dictonary.</param>
        /// <param name="parent">The parent.</param>
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent) {
            // The parent argument is overwritten, so all bindings attach to this control whatever
            // the caller passes.
            parent = this;
            // OnPropertyChanged writes each edit to the parameter as soon as Text changes, not
            // only when validation runs.
            bindingDictonary.Add(parent, "AUWE", nameof(this.txtAUWE.Text), DataSourceUpdateMode.OnPropertyChanged, this.txtAUWE);
            bindingDictonary.Add(parent, "AUNR", nameof(this.txtAUNR.Text), DataSourceUpdateMode.OnPropertyChanged, this.txtAUNR);
            bindingDictonary.Add(parent, "AUCH", nameof(this.txtAUCH.Text), DataSourceUpdateMode.OnPropertyChanged, this.txtAUCH);
            bindingDictonary.Add(parent, "AUBA", nameof(this.txtAUBA.Text), DataSourceUpdateMode.OnPropertyChanged, this.txtAUBA);

            // Channel keys follow the pattern AUS{field}_{channel}; AUS2_3, for example, belongs
            // to txtAUS2_CH3. Keys and text boxes must stay paired when fields are added or
            // renamed.
            bindingDictonary.Add(parent, "AUS1_1", nameof(this.txtAUS1_CH1.Text), DataSourceUpdateMode.OnPropertyChanged, this.txtAUS1_CH1);
            bindingDictonary.Add(parent, "AUS2_1", nameof(this.txtAUS2_CH1.Text), DataSourceUpdateMode.OnPropertyChanged, this.txtAUS2_CH1);
            bindingDictonary.Add(parent, "AUS1_2", nameof(this.txtAUS1_CH2.Text), DataSourceUpdateMode.OnPropertyChanged, this.txtAUS1_CH2);
            bindingDictonary.Add(parent, "AUS2_2", nameof(this.txtAUS2_CH2.Text), DataSourceUpdateMode.OnPropertyChanged, this.txtAUS2_CH2);
            bindingDictonary.Add(parent, "AUS1_3", nameof(this.txtAUS1_CH3.Text), DataSourceUpdateMode.OnPropertyChanged, this.txtAUS1_CH3);
            bindingDictonary.Add(parent, "AUS2_3", nameof(this.txtAUS2_CH3.Text), DataSourceUpdateMode.OnPropertyChanged, this.txtAUS2_CH3);
            bindingDictonary.Add(parent, "AUS1_4", nameof(this.txtAUS1_CH4.Text), DataSourceUpdateMode.OnPropertyChanged, this.txtAUS1_CH4);
            bindingDictonary.Add(parent, "AUS2_4", nameof(this.txtAUS2_CH4.Text), DataSourceUpdateMode.OnPropertyChanged, this.txtAUS2_CH4);
            bindingDictonary.Add(parent, "AUS1_5", nameof(this.txtAUS1_CH5.Text), DataSourceUpdateMode.OnPropertyChanged, this.txtAUS1_CH5);
            bindingDictonary.Add(parent, "AUS2_5", nameof(this.txtAUS2_CH5.Text), DataSourceUpdateMode.OnPropertyChanged, this.txtAUS2_CH5);
        }

        /// <summary>
        /// Implements INotifyPropertyChanged; subscribers get only the names passed to
        /// NotifyPropertyChanged.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Nofies the property changed.
        /// </summary>
        /// <param name="info">The info.</param>
        public void NotifyPropertyChanged(string info) {
            // With no subscribers the event is null, and calling it would throw a
            // NullReferenceException.
            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion Events
    }
}
