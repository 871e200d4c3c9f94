/*
 * A label and a track bar let the user set the LCDK parameter, and the label shows the track bar's
 * current number. AddViewBindings ties the track bar's Value to LCDK, and each change of Value,
 * from the user or from the binding, raises ValueChanged, which reformats the label from the
 * UI_UctrLcdkLabel resource. On load, outside a designer host, the localized text is set first and
 * the real value is filled in after it.
 */
namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.BasicSettings
{
    using System.Reflection;
    using System.Windows.Forms;
    using MeldaTra.UI.Binding;
    using MeldaTra.UI.Parameters;
    using Resources = GALSAZA.Device.DC9310.Properties.Resources;

    /// <summary>
    /// Definiert das Steuerelement, mit dem die Benutzer die LCD-Hellichkeit anpassen.
    /// </summary>
    public class uctrl9310ParamBasicSettingsLcdSettings : CBCUParameterBindingUserControl
    {
        #region Fields

        private Label labLCDK;
        /// <summary>
        /// Its Value is both the bound LCDK value and the number put into the label text.
        /// </summary>
        private MeldaTra.UI.Controls.TrackBarEx trbLCDK;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initialisiert eine neue Instanz des Steuerelements.
        /// </summary>
        public uctrl9310ParamBasicSettingsLcdSettings()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Non-Public Methods

        /// <inheritdoc />
        protected override void UpdateLanguageUI()
        {
            this.SuspendLayout();
            // If this runs from anywhere but Load, the label shows 0 until the track bar's value
            // next changes.
            this.labLCDK.Text = string.Format(Resources.UI_UctrLcdkLabel, 0);
            this.ResumeLayout();
        }

        private void uctrl9310ParamBasicSettingsLcdSettings_Load(object sender, System.EventArgs e)
        {
            // With no entry assembly, as in a designer host, the label keeps its designer text
            // "LCD Helligkeit".
            if (Assembly.GetEntryAssembly() == null)
            {
                return;
            }

            this.UpdateLanguageUI();
            // This runs after UpdateLanguageUI, which formats the label with 0, so the label then
            // shows the track bar's real value. With the value 5, the placeholder in
            // UI_UctrLcdkLabel becomes "5".
            this.UpdateLcdBrightnessText();
        }

        private void UpdateLcdBrightnessText()
        {
            // UI_UctrLcdkLabel must hold a {0} placeholder, otherwise string.Format silently
            // leaves the value out.
            this.labLCDK.Text = string.Format(Resources.UI_UctrLcdkLabel, this.trbLCDK.Value);
        }

        /// <summary>
        /// Changes made by the binding also raise this event, so the label stays in step with LCDK.
        /// </summary>
        private void trbLCDK_ValueChanged(object sender, System.EventArgs e)
        {
            this.UpdateLcdBrightnessText();
        }

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Public Methods and Operators

        /// <inheritdoc />
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // LCDK is written back on every track bar move, and the ValueChanged handler refreshes
            // the label each time.
            bindingDictonary.Add(
                parent,
                nameof(DC9310.Parameter.D9310Parameter.LCDK),
                nameof(this.trbLCDK.Value),
                DataSourceUpdateMode.OnPropertyChanged,
                this.trbLCDK);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Minimum and Value are both set to 1, so the lowest value the track bar can hold is 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.labLCDK = new System.Windows.Forms.Label();
            this.trbLCDK = new MeldaTra.UI.Controls.TrackBarEx();
            ((System.ComponentModel.ISupportInitialize)(this.trbLCDK)).BeginInit();
            this.SuspendLayout();
            // 
            // labLCDK
            // 
            this.labLCDK.AutoSize = true;
            this.labLCDK.Location = new System.Drawing.Point(3, 6);
            this.labLCDK.Name = "labLCDK";
            this.labLCDK.Size = new System.Drawing.Size(74, 13);
            this.labLCDK.TabIndex = 3;
            this.labLCDK.Text = "LCD Helligkeit";
            // 
            // trbLCDK
            // 
            this.trbLCDK.Location = new System.Drawing.Point(173, 3);
            this.trbLCDK.Minimum = 1;
            this.trbLCDK.Name = "trbLCDK";
            this.trbLCDK.Size = new System.Drawing.Size(198, 45);
            this.trbLCDK.TabIndex = 8;
            this.trbLCDK.Value = 1;
            this.trbLCDK.ValueChanged += new System.EventHandler(this.trbLCDK_ValueChanged);
            // 
            // uctrl9310ParamBasicSettingsLcdSettings
            // 
            this.Controls.Add(this.labLCDK);
            this.Controls.Add(this.trbLCDK);
            this.Name = "uctrl9310ParamBasicSettingsLcdSettings";
            this.Size = new System.Drawing.Size(378, 44);
            this.Load += new System.EventHandler(this.uctrl9310ParamBasicSettingsLcdSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.trbLCDK)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
