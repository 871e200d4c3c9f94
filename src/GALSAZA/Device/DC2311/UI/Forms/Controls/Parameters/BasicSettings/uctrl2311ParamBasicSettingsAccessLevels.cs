/*
 * Shows eighteen check boxes in two columns of nine and gives them localized captions when the
 * control loads. The designer texts set in InitializeComponent are only placeholders: the Load
 * handler calls UpdateLanguageUI, which overwrites every caption from the resource strings. Unlike
 * the sibling controls, this class adds no view bindings of its own.
 */
namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.BasicSettings
{
    using System;
    using System.Reflection;
    using System.Windows.Forms;
    using MeldaTra.UI.Parameters;

    /// <summary>
    /// Access Levels
    /// </summary>
    public class uctrl2311ParamBasicSettingsAccessLevels : CBCUParameterBindingUserControl
    {
        public uctrl2311ParamBasicSettingsAccessLevels()
        {
            // Builds the check boxes and hooks the Load handler, so the captions are replaced at
            // load time and not here.
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the control is first shown and swaps the placeholder captions for the
        /// current language.
        /// </summary>
        private void uctrl2311ParamBasicSettingsAccessLevels_Load(object sender, EventArgs e)
        {
            // With no managed entry assembly, as in some hosting contexts, the control keeps its
            // designer captions and reads no resources.
            if (Assembly.GetEntryAssembly() is null)
            {
                return;
            }
            this.UpdateLanguageUI();
        }

        /// <summary>
        /// Sets each caption from a resource, so the labels follow the UI culture in force when the
        /// method runs.
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            // Layout is suspended so the eighteen text changes, each able to resize an AutoSize
            // box, cause a single layout pass at ResumeLayout.
            this.SuspendLayout();

            // Each box at index NN takes the resource whose name ends in NN, so adding a box means
            // adding a matching resource entry.
            cboZUGR_00.Text = GALSAZA.Device.DC2311.Properties.Resources.UI_UctrlZugrLabel00;
            cboZUGR_01.Text = GALSAZA.Device.DC2311.Properties.Resources.UI_UctrlZugrLabel01;
            cboZUGR_02.Text = GALSAZA.Device.DC2311.Properties.Resources.UI_UctrlZugrLabel02;
            cboZUGR_03.Text = GALSAZA.Device.DC2311.Properties.Resources.UI_UctrlZugrLabel03;
            cboZUGR_04.Text = GALSAZA.Device.DC2311.Properties.Resources.UI_UctrlZugrLabel04;
            cboZUGR_05.Text = GALSAZA.Device.DC2311.Properties.Resources.UI_UctrlZugrLabel05;
            cboZUGR_06.Text = GALSAZA.Device.DC2311.Properties.Resources.UI_UctrlZugrLabel06;
            cboZUGR_07.Text = GALSAZA.Device.DC2311.Properties.Resources.UI_UctrlZugrLabel07;
            cboZUGR_08.Text = GALSAZA.Device.DC2311.Properties.Resources.UI_UctrlZugrLabel08;
            cboZUGR_09.Text = GALSAZA.Device.DC2311.Properties.Resources.UI_UctrlZugrLabel09;
            cboZUGR_10.Text = GALSAZA.Device.DC2311.Properties.Resources.UI_UctrlZugrLabel10;
            cboZUGR_11.Text = GALSAZA.Device.DC2311.Properties.Resources.UI_UctrlZugrLabel11;
            cboZUGR_12.Text = GALSAZA.Device.DC2311.Properties.Resources.UI_UctrlZugrLabel12;
            cboZUGR_13.Text = GALSAZA.Device.DC2311.Properties.Resources.UI_UctrlZugrLabel13;
            cboZUGR_14.Text = GALSAZA.Device.DC2311.Properties.Resources.UI_UctrlZugrLabel14;
            cboZUGR_15.Text = GALSAZA.Device.DC2311.Properties.Resources.UI_UctrlZugrLabel15;
            cboZUGR_16.Text = GALSAZA.Device.DC2311.Properties.Resources.UI_UctrlZugrLabel16;
            cboZUGR_17.Text = GALSAZA.Device.DC2311.Properties.Resources.UI_UctrlZugrLabel17;
            this.ResumeLayout();
        }

        /// <summary>
        /// Disposes the designer components container only when disposing managed state and only if
        /// it exists, then lets the base class clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two columns of boxes: the left at x=1 and the right at x=195, each starting at
        /// y=3 and stepping 22 pixels. For example, box 12 is the fourth in the right column: 3 + 3
        /// × 22 = 69. The German Text values are replaced by UpdateLanguageUI on Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboZUGR_00 = new System.Windows.Forms.CheckBox();
            this.cboZUGR_01 = new System.Windows.Forms.CheckBox();
            this.cboZUGR_02 = new System.Windows.Forms.CheckBox();
            this.cboZUGR_03 = new System.Windows.Forms.CheckBox();
            this.cboZUGR_04 = new System.Windows.Forms.CheckBox();
            this.cboZUGR_05 = new System.Windows.Forms.CheckBox();
            this.cboZUGR_06 = new System.Windows.Forms.CheckBox();
            this.cboZUGR_07 = new System.Windows.Forms.CheckBox();
            this.cboZUGR_08 = new System.Windows.Forms.CheckBox();
            this.cboZUGR_09 = new System.Windows.Forms.CheckBox();
            this.cboZUGR_10 = new System.Windows.Forms.CheckBox();
            this.cboZUGR_11 = new System.Windows.Forms.CheckBox();
            this.cboZUGR_12 = new System.Windows.Forms.CheckBox();
            this.cboZUGR_13 = new System.Windows.Forms.CheckBox();
            this.cboZUGR_14 = new System.Windows.Forms.CheckBox();
            this.cboZUGR_15 = new System.Windows.Forms.CheckBox();
            this.cboZUGR_16 = new System.Windows.Forms.CheckBox();
            this.cboZUGR_17 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cboZUGR_00
            // 
            this.cboZUGR_00.AutoSize = true;
            this.cboZUGR_00.Location = new System.Drawing.Point(1, 3);
            this.cboZUGR_00.Name = "cboZUGR_00";
            this.cboZUGR_00.Size = new System.Drawing.Size(105, 17);
            this.cboZUGR_00.TabIndex = 0;
            this.cboZUGR_00.Text = "Grundeinstellung";
            this.cboZUGR_00.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_01
            // 
            this.cboZUGR_01.AutoSize = true;
            this.cboZUGR_01.Location = new System.Drawing.Point(1, 25);
            this.cboZUGR_01.Name = "cboZUGR_01";
            this.cboZUGR_01.Size = new System.Drawing.Size(107, 17);
            this.cboZUGR_01.TabIndex = 1;
            this.cboZUGR_01.Text = "Programmanwahl";
            this.cboZUGR_01.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_02
            // 
            this.cboZUGR_02.AutoSize = true;
            this.cboZUGR_02.Location = new System.Drawing.Point(1, 47);
            this.cboZUGR_02.Name = "cboZUGR_02";
            this.cboZUGR_02.Size = new System.Drawing.Size(99, 17);
            this.cboZUGR_02.TabIndex = 2;
            this.cboZUGR_02.Text = "Programmkopie";
            this.cboZUGR_02.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_03
            // 
            this.cboZUGR_03.AutoSize = true;
            this.cboZUGR_03.Location = new System.Drawing.Point(1, 69);
            this.cboZUGR_03.Name = "cboZUGR_03";
            this.cboZUGR_03.Size = new System.Drawing.Size(96, 17);
            this.cboZUGR_03.TabIndex = 5;
            this.cboZUGR_03.Text = "Messverfahren";
            this.cboZUGR_03.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_04
            // 
            this.cboZUGR_04.AutoSize = true;
            this.cboZUGR_04.Location = new System.Drawing.Point(1, 91);
            this.cboZUGR_04.Name = "cboZUGR_04";
            this.cboZUGR_04.Size = new System.Drawing.Size(71, 17);
            this.cboZUGR_04.TabIndex = 8;
            this.cboZUGR_04.Text = "SPS Test";
            this.cboZUGR_04.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_05
            // 
            this.cboZUGR_05.AutoSize = true;
            this.cboZUGR_05.Location = new System.Drawing.Point(1, 113);
            this.cboZUGR_05.Name = "cboZUGR_05";
            this.cboZUGR_05.Size = new System.Drawing.Size(110, 17);
            this.cboZUGR_05.TabIndex = 11;
            this.cboZUGR_05.Text = "Externer Speicher";
            this.cboZUGR_05.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_06
            // 
            this.cboZUGR_06.AutoSize = true;
            this.cboZUGR_06.Location = new System.Drawing.Point(1, 135);
            this.cboZUGR_06.Name = "cboZUGR_06";
            this.cboZUGR_06.Size = new System.Drawing.Size(80, 17);
            this.cboZUGR_06.TabIndex = 12;
            this.cboZUGR_06.Text = "Komparator";
            this.cboZUGR_06.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_07
            // 
            this.cboZUGR_07.AutoSize = true;
            this.cboZUGR_07.Location = new System.Drawing.Point(1, 157);
            this.cboZUGR_07.Name = "cboZUGR_07";
            this.cboZUGR_07.Size = new System.Drawing.Size(74, 17);
            this.cboZUGR_07.TabIndex = 13;
            this.cboZUGR_07.Text = "Max / Min";
            this.cboZUGR_07.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_08
            // 
            this.cboZUGR_08.AutoSize = true;
            this.cboZUGR_08.Location = new System.Drawing.Point(1, 179);
            this.cboZUGR_08.Name = "cboZUGR_08";
            this.cboZUGR_08.Size = new System.Drawing.Size(78, 17);
            this.cboZUGR_08.TabIndex = 14;
            this.cboZUGR_08.Text = "Datalogger";
            this.cboZUGR_08.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_09
            // 
            this.cboZUGR_09.AutoSize = true;
            this.cboZUGR_09.Location = new System.Drawing.Point(195, 3);
            this.cboZUGR_09.Name = "cboZUGR_09";
            this.cboZUGR_09.Size = new System.Drawing.Size(146, 17);
            this.cboZUGR_09.TabIndex = 15;
            this.cboZUGR_09.Text = "Temperaturkompensation";
            this.cboZUGR_09.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_10
            // 
            this.cboZUGR_10.AutoSize = true;
            this.cboZUGR_10.Location = new System.Drawing.Point(195, 25);
            this.cboZUGR_10.Name = "cboZUGR_10";
            this.cboZUGR_10.Size = new System.Drawing.Size(54, 17);
            this.cboZUGR_10.TabIndex = 16;
            this.cboZUGR_10.Text = "Pt100";
            this.cboZUGR_10.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_11
            // 
            this.cboZUGR_11.AutoSize = true;
            this.cboZUGR_11.Location = new System.Drawing.Point(195, 47);
            this.cboZUGR_11.Name = "cboZUGR_11";
            this.cboZUGR_11.Size = new System.Drawing.Size(76, 17);
            this.cboZUGR_11.TabIndex = 17;
            this.cboZUGR_11.Text = "U Eingang";
            this.cboZUGR_11.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_12
            // 
            this.cboZUGR_12.AutoSize = true;
            this.cboZUGR_12.Location = new System.Drawing.Point(195, 69);
            this.cboZUGR_12.Name = "cboZUGR_12";
            this.cboZUGR_12.Size = new System.Drawing.Size(114, 17);
            this.cboZUGR_12.TabIndex = 18;
            this.cboZUGR_12.Text = "Messwerteanzeige";
            this.cboZUGR_12.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_13
            // 
            this.cboZUGR_13.AutoSize = true;
            this.cboZUGR_13.Location = new System.Drawing.Point(195, 91);
            this.cboZUGR_13.Name = "cboZUGR_13";
            this.cboZUGR_13.Size = new System.Drawing.Size(133, 17);
            this.cboZUGR_13.TabIndex = 21;
            this.cboZUGR_13.Text = "Max / Min Auswertung";
            this.cboZUGR_13.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_14
            // 
            this.cboZUGR_14.AutoSize = true;
            this.cboZUGR_14.Location = new System.Drawing.Point(195, 113);
            this.cboZUGR_14.Name = "cboZUGR_14";
            this.cboZUGR_14.Size = new System.Drawing.Size(139, 17);
            this.cboZUGR_14.TabIndex = 22;
            this.cboZUGR_14.Text = "Komparator Auswertung";
            this.cboZUGR_14.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_15
            // 
            this.cboZUGR_15.AutoSize = true;
            this.cboZUGR_15.Location = new System.Drawing.Point(195, 135);
            this.cboZUGR_15.Name = "cboZUGR_15";
            this.cboZUGR_15.Size = new System.Drawing.Size(143, 17);
            this.cboZUGR_15.TabIndex = 23;
            this.cboZUGR_15.Text = "Datenlogger Auswertung";
            this.cboZUGR_15.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_16
            // 
            this.cboZUGR_16.AutoSize = true;
            this.cboZUGR_16.Location = new System.Drawing.Point(195, 157);
            this.cboZUGR_16.Name = "cboZUGR_16";
            this.cboZUGR_16.Size = new System.Drawing.Size(86, 17);
            this.cboZUGR_16.TabIndex = 24;
            this.cboZUGR_16.Text = "Abkühlkurve";
            this.cboZUGR_16.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_17
            // 
            this.cboZUGR_17.AutoSize = true;
            this.cboZUGR_17.Location = new System.Drawing.Point(195, 179);
            this.cboZUGR_17.Name = "cboZUGR_17";
            this.cboZUGR_17.Size = new System.Drawing.Size(82, 17);
            this.cboZUGR_17.TabIndex = 25;
            this.cboZUGR_17.Text = "Auswertung";
            this.cboZUGR_17.UseVisualStyleBackColor = true;
            // 
            // uctrl2311ParamBasicSettingsAccessLevels
            // 
            this.Controls.Add(this.cboZUGR_17);
            this.Controls.Add(this.cboZUGR_16);
            this.Controls.Add(this.cboZUGR_15);
            this.Controls.Add(this.cboZUGR_14);
            this.Controls.Add(this.cboZUGR_13);
            this.Controls.Add(this.cboZUGR_12);
            this.Controls.Add(this.cboZUGR_11);
            this.Controls.Add(this.cboZUGR_10);
            this.Controls.Add(this.cboZUGR_09);
            this.Controls.Add(this.cboZUGR_08);
            this.Controls.Add(this.cboZUGR_07);
            this.Controls.Add(this.cboZUGR_06);
            this.Controls.Add(this.cboZUGR_05);
            this.Controls.Add(this.cboZUGR_04);
            this.Controls.Add(this.cboZUGR_03);
            this.Controls.Add(this.cboZUGR_02);
            this.Controls.Add(this.cboZUGR_01);
            this.Controls.Add(this.cboZUGR_00);
            this.Name = "uctrl2311ParamBasicSettingsAccessLevels";
            this.Size = new System.Drawing.Size(360, 242);
            this.Load += new System.EventHandler(this.uctrl2311ParamBasicSettingsAccessLevels_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Declared but never assigned in InitializeComponent, so Dispose finds it null unless
        /// other code sets it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.CheckBox cboZUGR_00;
        internal System.Windows.Forms.CheckBox cboZUGR_01;
        internal System.Windows.Forms.CheckBox cboZUGR_02;
        internal System.Windows.Forms.CheckBox cboZUGR_03;
        internal System.Windows.Forms.CheckBox cboZUGR_04;
        internal System.Windows.Forms.CheckBox cboZUGR_05;
        internal System.Windows.Forms.CheckBox cboZUGR_06;
        internal System.Windows.Forms.CheckBox cboZUGR_07;
        internal System.Windows.Forms.CheckBox cboZUGR_08;
        public System.Windows.Forms.CheckBox cboZUGR_09;
        internal System.Windows.Forms.CheckBox cboZUGR_10;
        internal System.Windows.Forms.CheckBox cboZUGR_11;
        internal System.Windows.Forms.CheckBox cboZUGR_12;
        internal System.Windows.Forms.CheckBox cboZUGR_13;
        internal System.Windows.Forms.CheckBox cboZUGR_14;
        internal System.Windows.Forms.CheckBox cboZUGR_15;
        internal System.Windows.Forms.CheckBox cboZUGR_16;
        internal System.Windows.Forms.CheckBox cboZUGR_17;
    }
}
