/*
 * A user control that edits a fill settings object through a check box for turning the fill on, a
 * color button and a numeric opacity field. Assigning Settings binds the three editors to the
 * object's Fill, FillColor and FillOpacity properties. Each edit is written back as soon as a
 * control value changes. The labels start with the designer's German texts and are replaced from
 * the application's resource provider when the control loads.
 */
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Graph.Settings;
using MeldaTra.Resources.Contracts;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace MeldaTra.Graph.UI.Settings.Internal.Controls
{
    /// <summary>
    /// Fillsettings
    /// </summary>
    public partial class FillSettingsControl : UserControl
    {
        #region Variables
        /// <summary>
        /// Settings
        /// </summary>
        private BCGGraphSettingsFill _settings;
        #endregion

        #region Constructor

        /// <summary>
        /// Standart-C´tor
        /// </summary>
        public FillSettingsControl()
        {
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // Must run before the range setup below, because the opacity field exists only once
            // the designer code has created it.
            InitializeComponent();

            nudFillOpacity.Minimum = 0;
            // The designer's initial value of 0.1 lies inside this range. The upper end comes from
            // the graph-wide constant rather than from the designer.
            nudFillOpacity.Maximum = GraphGlobal.MaxValueOpacity;

            Load += FillSettingsControl_Load;
        }
        #endregion

        #region Events

        /// <summary>
        /// Load
        /// </summary>
        private void FillSettingsControl_Load(object sender, EventArgs e)
        {
            UpdateLanguage();
        }
        #endregion

        #region Setup
        /// <summary>
        /// Updatesprache
        /// </summary>
        public void UpdateLanguage()
        {
            // Returns early when there is no entry assembly, so no app context or resource
            // provider is looked up in that case.
            if (Assembly.GetEntryAssembly() == null) return;

            IBCFAppContext appContext = GlobalFactory.CurrentAppContext;

            IBCRResourcesProvider resourcesProvider = appContext.GetService<IBCRResourcesProvider>();
            labFilling.Text = resourcesProvider.GetStringResource("Fill");
            labColor.Text = resourcesProvider.GetStringResource("Color");
            labTransparence.Text = resourcesProvider.GetStringResource("Transparence_InPercent");
        } 
        #endregion

        #region Public-Properties

        /// <summary>
        /// Settings
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BCGGraphSettingsFill Settings
        {
            get { return _settings; }
            set
            {
                // A null assignment is ignored, so the previous object and its bindings stay
                // active.
                if (value == null) return;
                _settings = value;
                // Existing bindings are cleared first because WinForms rejects a second binding to
                // the same control property, so a repeated assignment would otherwise throw.
                cbFillVisible.DataBindings.Clear();
                cbFillVisible.DataBindings.Add("Checked", _settings, "Fill", false, DataSourceUpdateMode.OnPropertyChanged);

                cbutFillColor.DataBindings.Clear();
                cbutFillColor.DataBindings.Add("ColorValue", _settings, "FillColor", false, DataSourceUpdateMode.OnPropertyChanged);

                nudFillOpacity.DataBindings.Clear();
                nudFillOpacity.DataBindings.Add("Value", _settings, "FillOpacity", false, DataSourceUpdateMode.OnPropertyChanged);
            }
        }
        #endregion


    }
}
