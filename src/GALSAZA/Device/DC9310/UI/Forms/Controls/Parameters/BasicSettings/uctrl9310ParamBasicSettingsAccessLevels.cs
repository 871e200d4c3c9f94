/*
 * Holds a user control with eight check boxes, one per access level area, stacked in one column.
 * The constructor lays them out in InitializeComponent. The Load handler then swaps the German
 * default captions for resource texts, unless the process has no managed entry assembly.
 */
namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.BasicSettings
{
    using System.Reflection;
    using System.Windows.Forms;
    using MeldaTra.UI.Parameters;
    using Resources = GALSAZA.Device.DC9310.Properties.Resources;

    /// <summary>
    /// Definiert das Steuerelement, mit dem die Benutzer die Zugangsebenen vergeben.
    /// </summary>
    public class uctrl9310ParamBasicSettingsAccessLevels : CBCUParameterBindingUserControl
    {
        #region Fields

        internal CheckBox cboZUGR_GRUND;
        internal CheckBox cboZUGR_MESSP;
        internal CheckBox cboZUGR_KANAL;
        internal CheckBox cboZUGR_MESSV;
        internal CheckBox cboZUGR_BEWER;
        internal CheckBox cboZUGR_SCHAL;
        internal CheckBox cboZUGR_EINRI;
        /// <summary>
        /// Sits third from the top (y 49, between MESSP at 26 and KANAL at 72) yet has TabIndex 9,
        /// so the Tab key reaches it last.
        /// </summary>
        internal CheckBox cboZUGR_STARE;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initialisiert eine neue Instanz des Steuerelements.
        /// </summary>
        public uctrl9310ParamBasicSettingsAccessLevels()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Non-Public Methods

        /// <inheritdoc />
        protected override void UpdateLanguageUI()
        {
            // Suspending layout lets the eight caption changes, which resize the AutoSize check
            // boxes, settle in one layout pass at ResumeLayout.
            this.SuspendLayout();

            this.cboZUGR_GRUND.Text = Resources.UI_UctrlZugrLabel00;
            this.cboZUGR_MESSP.Text = Resources.UI_UctrlZugrLabel01;
            // Resource numbering skips 02 and 03, so each box takes the key paired with it here,
            // not one counted from its position.
            this.cboZUGR_KANAL.Text = Resources.UI_UctrlZugrLabel04;
            this.cboZUGR_MESSV.Text = Resources.UI_UctrlZugrLabel05;
            this.cboZUGR_BEWER.Text = Resources.UI_UctrlZugrLabel06;
            this.cboZUGR_SCHAL.Text = Resources.UI_UctrlZugrLabel07;
            this.cboZUGR_EINRI.Text = Resources.UI_UctrlZugrLabel08;
            this.cboZUGR_STARE.Text = Resources.UI_UctrlZugrLabel09;

            this.ResumeLayout();
        }

        private void uctrl9310ParamBasicSettingsAccessLevels_Load(object sender, System.EventArgs e)
        {
            // Without a managed entry assembly the German captions from InitializeComponent are
            // kept.
            if (Assembly.GetEntryAssembly() == null)
            {
                return;
            }

            this.UpdateLanguageUI();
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.cboZUGR_GRUND = new System.Windows.Forms.CheckBox();
            this.cboZUGR_MESSP = new System.Windows.Forms.CheckBox();
            this.cboZUGR_KANAL = new System.Windows.Forms.CheckBox();
            this.cboZUGR_MESSV = new System.Windows.Forms.CheckBox();
            this.cboZUGR_BEWER = new System.Windows.Forms.CheckBox();
            this.cboZUGR_SCHAL = new System.Windows.Forms.CheckBox();
            this.cboZUGR_EINRI = new System.Windows.Forms.CheckBox();
            this.cboZUGR_STARE = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cboZUGR_GRUND
            // 
            this.cboZUGR_GRUND.AutoSize = true;
            this.cboZUGR_GRUND.Location = new System.Drawing.Point(3, 3);
            this.cboZUGR_GRUND.Name = "cboZUGR_GRUND";
            this.cboZUGR_GRUND.Size = new System.Drawing.Size(105, 17);
            this.cboZUGR_GRUND.TabIndex = 0;
            this.cboZUGR_GRUND.Text = "Grundeinstellung";
            this.cboZUGR_GRUND.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_MESSP
            // 
            this.cboZUGR_MESSP.AutoSize = true;
            this.cboZUGR_MESSP.Location = new System.Drawing.Point(3, 26);
            this.cboZUGR_MESSP.Name = "cboZUGR_MESSP";
            this.cboZUGR_MESSP.Size = new System.Drawing.Size(97, 17);
            this.cboZUGR_MESSP.TabIndex = 1;
            this.cboZUGR_MESSP.Text = "Messprogramm";
            this.cboZUGR_MESSP.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_KANAL
            // 
            this.cboZUGR_KANAL.AutoSize = true;
            this.cboZUGR_KANAL.Location = new System.Drawing.Point(3, 72);
            this.cboZUGR_KANAL.Name = "cboZUGR_KANAL";
            this.cboZUGR_KANAL.Size = new System.Drawing.Size(103, 17);
            this.cboZUGR_KANAL.TabIndex = 4;
            this.cboZUGR_KANAL.Text = "Kanaleinstellung";
            this.cboZUGR_KANAL.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_MESSV
            // 
            this.cboZUGR_MESSV.AutoSize = true;
            this.cboZUGR_MESSV.Location = new System.Drawing.Point(3, 95);
            this.cboZUGR_MESSV.Name = "cboZUGR_MESSV";
            this.cboZUGR_MESSV.Size = new System.Drawing.Size(96, 17);
            this.cboZUGR_MESSV.TabIndex = 5;
            this.cboZUGR_MESSV.Text = "Messverfahren";
            this.cboZUGR_MESSV.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_BEWER
            // 
            this.cboZUGR_BEWER.AutoSize = true;
            this.cboZUGR_BEWER.Location = new System.Drawing.Point(3, 118);
            this.cboZUGR_BEWER.Name = "cboZUGR_BEWER";
            this.cboZUGR_BEWER.Size = new System.Drawing.Size(77, 17);
            this.cboZUGR_BEWER.TabIndex = 6;
            this.cboZUGR_BEWER.Text = "Bewertung";
            this.cboZUGR_BEWER.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_SCHAL
            // 
            this.cboZUGR_SCHAL.AutoSize = true;
            this.cboZUGR_SCHAL.Location = new System.Drawing.Point(3, 141);
            this.cboZUGR_SCHAL.Name = "cboZUGR_SCHAL";
            this.cboZUGR_SCHAL.Size = new System.Drawing.Size(89, 17);
            this.cboZUGR_SCHAL.TabIndex = 7;
            this.cboZUGR_SCHAL.Text = "Schaltpunkte";
            this.cboZUGR_SCHAL.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_EINRI
            // 
            this.cboZUGR_EINRI.AutoSize = true;
            this.cboZUGR_EINRI.Location = new System.Drawing.Point(3, 164);
            this.cboZUGR_EINRI.Name = "cboZUGR_EINRI";
            this.cboZUGR_EINRI.Size = new System.Drawing.Size(93, 17);
            this.cboZUGR_EINRI.TabIndex = 8;
            this.cboZUGR_EINRI.Text = "Einrichtbetrieb";
            this.cboZUGR_EINRI.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_STARE
            // 
            this.cboZUGR_STARE.AutoSize = true;
            this.cboZUGR_STARE.Location = new System.Drawing.Point(3, 49);
            this.cboZUGR_STARE.Name = "cboZUGR_STARE";
            this.cboZUGR_STARE.Size = new System.Drawing.Size(94, 17);
            this.cboZUGR_STARE.TabIndex = 9;
            this.cboZUGR_STARE.Text = "Statistik Reset";
            this.cboZUGR_STARE.UseVisualStyleBackColor = true;
            // 
            // uctrl9310ParamBasicSettingsAccessLevels
            // 
            this.Controls.Add(this.cboZUGR_STARE);
            this.Controls.Add(this.cboZUGR_EINRI);
            this.Controls.Add(this.cboZUGR_SCHAL);
            this.Controls.Add(this.cboZUGR_BEWER);
            this.Controls.Add(this.cboZUGR_MESSV);
            this.Controls.Add(this.cboZUGR_KANAL);
            this.Controls.Add(this.cboZUGR_MESSP);
            this.Controls.Add(this.cboZUGR_GRUND);
            this.Name = "uctrl9310ParamBasicSettingsAccessLevels";
            this.Size = new System.Drawing.Size(168, 194);
            this.Load += new System.EventHandler(this.uctrl9310ParamBasicSettingsAccessLevels_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
