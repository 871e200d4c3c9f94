/*
 * A user control that shows one device parameter, URDY, as a right-aligned checkbox and fills a
 * combo box with the items from DC2311ParameterUIPrintDataListFactory.GetUsbeDataList. On Load it
 * replaces the designer texts with localized resource strings. In AddViewBindings the checkbox's
 * Checked property is registered in the binding dictionary under "URDY", with the source updated
 * on each property change.
 */
using MeldaTra.UI.Parameters;
using System.Windows.Forms;

namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.BasicSettings
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;

    using MeldaTra.UI.Binding;
    using MeldaTra.UI.Controls.ComboBoxes;
    using GALSAZA.Device.DC2311.Parameter;
    using GALSAZA.Device.DC2311.Properties;

    public class uctrl2311ParamBasicSettingsUsbMemory : CBCUParameterBindingUserControl
    {
        private IContainer components;
        private Label labUsbe;
        public ComboBoxEx cboUsbe;
        private CheckBox chkUrdy;

        #region Konstruktor
        public uctrl2311ParamBasicSettingsUsbMemory()
        {
            InitializeComponent();
        }
        #endregion //Konstruktor
        private void uctrl2311ParamBasicSettingsUsbMemory_Load( object sender, System.EventArgs e )
        {
            // GetEntryAssembly returns null when no managed entry assembly is running the control,
            // and then the German texts set in InitializeComponent stay in place.
            if (Assembly.GetEntryAssembly() == null) return;
            this.UpdateLanguageUI();
        }
        protected override void UpdateLanguageUI()
        {
            // Suspending layout makes both text changes lead to a single layout pass on
            // ResumeLayout.
            this.SuspendLayout();
            this.labUsbe.Text = Resources.Designation;
            this.chkUrdy.Text = Resources.ReadyControl;
            this.ResumeLayout();
        }
        #region //ViewUbindungen
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // Datenquelle für Combobox initialisieren
            List<BCUIComboBoxItem<int>> _intDataSource = DC2311ParameterUIPrintDataListFactory.GetUsbeDataList();
            // Only the combo box's item list is set here, and no binding entry is registered for
            // cboUsbe.
            this.cboUsbe.SetDataSource( _intDataSource.ToArray());

            // das was wichtig ist
            bindingDictonary.Add( parent, "URDY", "Checked", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.chkUrdy } );
        }
        #endregion //ViewUbindungen

        protected override void Dispose( bool disposing )
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.labUsbe = new Label();
            this.cboUsbe = new ComboBoxEx();
            this.chkUrdy = new CheckBox();
            this.SuspendLayout();
            // 
            // labUsbe
            // 
            this.labUsbe.AutoSize = true;
            this.labUsbe.Location = new Point( 3, 35 );
            this.labUsbe.Name = "labUsbe";
            this.labUsbe.Size = new Size( 69, 13 );
            this.labUsbe.TabIndex = 1;
            this.labUsbe.Text = "Bezeichnung";
            this.labUsbe.Visible = false;
            // 
            // cboUsbe
            // 
            this.cboUsbe.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboUsbe.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboUsbe.FormattingEnabled = true;
            this.cboUsbe.Location = new Point( 181, 32 );
            this.cboUsbe.Name = "cboUsbe";
            this.cboUsbe.Size = new Size( 181, 21 );
            this.cboUsbe.TabIndex = 0;
            this.cboUsbe.Visible = false;
            // 
            // chkUrdy
            // 
            this.chkUrdy.CheckAlign = ContentAlignment.MiddleRight;
            this.chkUrdy.Location = new Point( 0, 0 );
            this.chkUrdy.Name = "chkUrdy";
            this.chkUrdy.Size = new Size( 192, 26 );
            this.chkUrdy.TabIndex = 3;
            this.chkUrdy.Text = "READY-Steuerung";
            this.chkUrdy.UseVisualStyleBackColor = true;
            // 
            // uctrl2311ParamBasicSettingsUsbMemory
            // 
            this.Controls.Add( this.chkUrdy );
            this.Controls.Add( this.labUsbe );
            this.Controls.Add( this.cboUsbe );
            this.Name = "uctrl2311ParamBasicSettingsUsbMemory";
            this.Size = new Size( 365, 58 );
            this.Load += new System.EventHandler( this.uctrl2311ParamBasicSettingsUsbMemory_Load );
            this.ResumeLayout( false );
            this.PerformLayout();
        }
    }
}
