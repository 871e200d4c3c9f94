/*
 * Builds a WinForms user control that edits the settings of one window: one check box (chkFEST)
 * switches the window on, and while it is off the X/Y limit fields, the embedded window editor,
 * the evaluation and signal combo boxes and the advanced panel are all disabled. On load it reads
 * every caption from the assembly's resources, applies the enabled and visible rules in
 * SetControlState, then simulates a click on the extend button so the control opens with the
 * advanced group collapsed. The extend button's own text records whether the control is collapsed
 * or expanded. Each click swaps the real advanced group with a short placeholder group and resizes
 * the control to fit. A change of chkFEST raises FstaChanged and then reapplies the rules, while
 * changes of the evaluation selection or of chkFBEW only reapply them.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

using MeldaTra.UI.Parameters;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
   /// <summary>
   /// Enabled and visible states are never stored in fields. SetControlState recomputes them each
   /// time from chkFEST, cboFOBE and cboFOSN, so repeated calls give the same result as a single
   /// one.
   /// </summary>
   public class uctrl9307ParamProgram_CtrlWindowData : CBCUParameterBindingUserControl
   {
      #region "Construction + loading"
      /// <summary>
      /// Only builds the children. Until the Load handler runs, the control keeps its designer
      /// texts, its designer size of 319 by 777, and the advanced group hidden.
      /// </summary>
      public uctrl9307ParamProgram_CtrlWindowData ()
      {
         InitializeComponent();
      }

      /// <summary>
      /// The three steps depend on their order. UpdateLanguageUI sets cmdExtend.Text to the
      /// expanded-mode resource text, and the click handler picks its branch by comparing against
      /// that same text.
      /// </summary>
      private void uctrl9307ParamProgram_CtrlWindowData_Load (object sender, EventArgs e)
      {
         // When GetEntryAssembly returns null, the control keeps its designer state: no resource
         // captions, no enabled rules and no collapse toggle.
         if (Assembly.GetEntryAssembly() == null) return;

         UpdateLanguageUI();

         SetControlState();

         // Because the text was just set to ExtendedR, this click takes the collapse branch, and
         // the control starts at height 476 + 35 + 20 = 531. Without UpdateLanguageUI first, the
         // designer text "Erweitert >>" would decide the branch, and the control would collapse
         // only if that text happened to match the resource.
         this.cmdExtend.PerformClick();
      }

      /// <summary>
      /// Reads each caption from the resources at call time, including those of controls inside
      /// uctrlAdvanced. Because cmdExtend.Text is reset to the expanded-mode text here, the next
      /// click after any call takes the collapse branch, whichever group is showing.
      /// </summary>
      protected override void UpdateLanguageUI ()
      {
         // Layout is suspended so that the many Text changes on AutoSize labels are laid out once,
         // at ResumeLayout, rather than after each assignment.
         this.SuspendLayout();

         this.chkFEST.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrWindowDataFestLabel;
         this.labFGRZ_Xmin.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrWindowDataFgrzP2XminLabel;
         this.labFGRZ_Xmax.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrWindowDataFgrzP3XmaxLabel;
         this.labFGRZ_Ymin.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrWindowDataFgrzP4YminLabel;
         this.labFGRZ_Ymax.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrWindowDataFgrzP5YmaxLabel;
         this.chkFBEW.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrWindowDataFbewLabel;
         this.labFKAB.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrWindowDataFkabLabel;
         this.labFOBE.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrWindowDataFobeLabel;
         this.labFOSN.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrWindowDataFosnLabel;
         this.labFOLV.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrWindowDataFolvLabel;
         this.chkFDUB.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrWindowDataFdubLabel;
         this.labFKAN.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrWindowDataFkanLabel;
         // cmdExtend_Click compares against this exact string, so this value decides the mode the
         // next click assumes.
         this.cmdExtend.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrWindowDataCmdExtendedR;

         // These inner controls are reached through public fields of the advanced panel, so
         // renaming them there breaks this method.
         this.uctrlAdvanced.chkSKNF_FKNF.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrEnvelopeDataSknfLabel;
         this.uctrlAdvanced.labSDSK_FDSK.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrEnvelopeDataSdskLabel;
         this.uctrlAdvanced.labSDYK_FDYK.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrEnvelopeDataSdykLabel;

         this.uctrlAdvanced.chkSAAF_FAAF.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrEnvelopeDataSaafLabel;
         this.uctrlAdvanced.chkSIAF_FIAF.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrEnvelopeDataSiafLabel;
         this.uctrlAdvanced.chkSALF_FALF.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrEnvelopeDataSmalLabel;
         this.uctrlAdvanced.labSDMA_FDMA.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrEnvelopeDataSdmaLabel;
         this.uctrlAdvanced.chkSILF_FILF.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrEnvelopeDataSilfLabel;
         this.uctrlAdvanced.labSDMI_FDMI.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrEnvelopeDataSdmiLabel;
         this.uctrlAdvanced.chkSMIF_FMIF.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrEnvelopeDataSmifLabel;
         this.uctrlAdvanced.chkSGRF_FGRF.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrEnvelopeDataSgrfLabel;
         this.uctrlAdvanced.chkSFLF_FFLF.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrEnvelopeDataSflfLabel;

         this.ResumeLayout();
      }

      #endregion


      #region "Events"
      /// <summary>
      /// Raised only from chkFEST_CheckedChanged. The sender is the control's Name string, not the
      /// control itself, so handlers cannot cast sender to a control.
      /// </summary>
      public event EventHandler<EventArgs> FstaChanged;
      #endregion


      #region "Window controls"
      /// <summary>
      /// The button text is the only record of the mode. The ExtendedR text means the advanced
      /// group is showing and a click collapses it; any other text means collapsed, and a click
      /// expands. Both groups sit at (3, 476), so each branch sets Height to the bottom of the
      /// visible group plus 20 pixels.
      /// </summary>
      private void cmdExtend_Click (object sender, EventArgs e)
      {
         if (this.cmdExtend.Text == GALSAZA.Device.DC9307.Properties.Resources.UI_UctrWindowDataCmdExtendedR)
         {
            this.cmdExtend.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrWindowDataCmdExtendedL;

            // The placeholder keeps a 35-pixel frame in place of the hidden group, giving a height
            // of 476 + 35 + 20 = 531.
            this.grpAdvanced.Visible = false;
            this.grpAdvancedDummy.Visible = true;

            this.Height = this.grpAdvancedDummy.Top + this.grpAdvancedDummy.Height + 20;
         }
         else
         {
            this.cmdExtend.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrWindowDataCmdExtendedR;

            // Expanded height is 476 + 290 + 20 = 786, nine pixels more than the designer height
            // of 777.
            this.grpAdvancedDummy.Visible = false;
            this.grpAdvanced.Visible = true;

            this.Height = this.grpAdvanced.Top + this.grpAdvanced.Height + 20;
         }
      }

      /// <summary>
      /// Every limit field, unit label, evaluation and signal combo, their labels, chkFBEW,
      /// chkFDUB, uctrlFEAU and uctrlAdvanced are enabled exactly when chkFEST is checked. The
      /// value of chkFBEW itself is not read here.
      /// </summary>
      public void SetControlState ()
      {
         this.numFGRZ_Xmin.Enabled = this.chkFEST.Checked;
         this.labFGRZ_Xmin.Enabled = this.chkFEST.Checked;
         this.labFGRZ_XminUnit.Enabled = this.chkFEST.Checked;

         this.numFGRZ_Xmax.Enabled = this.chkFEST.Checked;
         this.labFGRZ_Xmax.Enabled = this.chkFEST.Checked;
         this.labFGRZ_XmaxUnit.Enabled = this.chkFEST.Checked;

         this.numFGRZ_Ymin.Enabled = this.chkFEST.Checked;
         this.labFGRZ_Ymin.Enabled = this.chkFEST.Checked;
         this.labFGRZ_YminUnit.Enabled = this.chkFEST.Checked;

         this.numFGRZ_Ymax.Enabled = this.chkFEST.Checked;
         this.labFGRZ_Ymax.Enabled = this.chkFEST.Checked;
         this.labFGRZ_YmaxUnit.Enabled = this.chkFEST.Checked;

         // update WindowEdit
         this.uctrlFEAU.WindowType = uctrl9307ParamProgram_CtrlWindowEdit.eWindowEditType.WindowStandard;
         // The editor's WindowType is set to WindowStandard on every call, before its own
         // SetControlState receives the chkFEST value.
         this.uctrlFEAU.SetControlState(this.chkFEST.Checked);

         this.chkFBEW.Enabled = this.chkFEST.Checked;

         this.cboFKAB.Enabled = this.chkFEST.Checked;
         this.labFKAB.Enabled = this.chkFEST.Checked;

         this.cboFOBE.Enabled = this.chkFEST.Checked;
         this.labFOBE.Enabled = this.chkFEST.Checked;

         this.cboFOSN.Enabled = this.chkFEST.Checked;
         this.labFOSN.Enabled = this.chkFEST.Checked;

         this.cboFOLV.Enabled = this.chkFEST.Checked;
         this.labFOLV.Enabled = this.chkFEST.Checked;

         this.chkFDUB.Enabled = this.chkFEST.Checked;

         this.cboFKAN.Enabled = this.chkFEST.Checked;
         this.labFKAN.Enabled = this.chkFEST.Checked;

         // Visibility does not depend on chkFEST. Index 0 hides the signal-number and signal rows,
         // and so does -1 (nothing selected); index 1 or higher shows them. So selecting the
         // second entry shows both rows, even while they stay disabled because chkFEST is
         // unchecked.
         this.labFOSN.Visible = (this.cboFOBE.SelectedIndex > 0);
         this.cboFOSN.Visible = (this.cboFOBE.SelectedIndex > 0);

         this.labFOLV.Visible = (this.cboFOBE.SelectedIndex > 0);
         this.cboFOLV.Visible = (this.cboFOBE.SelectedIndex > 0);

         // Disabling this panel makes all of its children unavailable as a group, so none of them
         // is disabled one by one.
         this.uctrlAdvanced.Enabled = this.chkFEST.Checked;

         // Selects the first signal number when none is chosen; an empty list stays at -1. This
         // runs even while cboFOSN is hidden, and this class attaches no handler to cboFOSN's
         // selection change.
         if (this.cboFOSN.SelectedIndex < 0 && this.cboFOSN.Items.Count > 0) this.cboFOSN.SelectedIndex = 0;
      }

      /// <summary>
      /// FstaChanged fires before SetControlState. Subscribers therefore see the new Checked value
      /// of chkFEST while the dependent controls still have their old enabled state.
      /// </summary>
      private void chkFEST_CheckedChanged (object sender, EventArgs e)
      {
         if (this.FstaChanged != null) this.FstaChanged(this.Name, e);
         this.SetControlState();
      }

      /// <summary>
      /// Reapplies the same rules; their result depends only on chkFEST and the combo selections.
      /// </summary>
      private void chkFBEW_CheckedChanged (object sender, EventArgs e)
      {
         this.SetControlState();
      }

      /// <summary>
      /// Makes the signal-number and signal rows appear or hide as soon as the evaluation selection
      /// moves to or away from index 0.
      /// </summary>
      private void cboFOBE_SelectedIndexChanged (object sender, EventArgs e)
      {
         this.SetControlState();
      }
      #endregion


      #region "UI classes"
      /// <summary>
      /// These labels and the extend button are private, so only this class changes their text and
      /// state.
      /// </summary>
      private Label labFGRZ_Xmin;
      private Label labFGRZ_Xmax;
      private Label labFGRZ_Ymin;
      private Label labFGRZ_Ymax;
      private Label labFKAB;
      private Label labFOBE;
      private Label labFOLV;
      private Label labFKAN;
      private Button cmdExtend;
      #endregion

      #region "Designer controls"
      /// <summary>
      /// Public, so other classes can read and set the values, captions and sub-panels directly.
      /// </summary>
      public MeldaTra.UI.Controls.NumericUpDownEx numFGRZ_Xmin;
      public MeldaTra.UI.Controls.NumericUpDownEx numFGRZ_Xmax;
      public MeldaTra.UI.Controls.NumericUpDownEx numFGRZ_Ymin;
      public MeldaTra.UI.Controls.NumericUpDownEx numFGRZ_Ymax;
      public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboFKAB;
      public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboFOBE;
      public Label labFOSN;
      public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboFOSN;
      public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboFOLV;
      public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboFKAN;
      public Label labFGRZ_XminUnit;
      public Label labFGRZ_XmaxUnit;
      public Label labFGRZ_YminUnit;
      public Label labFGRZ_YmaxUnit;
      public uctrl9307ParamProgram_CtrlWindowAdvanced uctrlAdvanced;
      public System.Windows.Forms.GroupBox grpAdvanced;
      public System.Windows.Forms.CheckBox chkFBEW;
      public System.Windows.Forms.CheckBox chkFDUB;
      public System.Windows.Forms.CheckBox chkFEST;
      public uctrl9307ParamProgram_CtrlWindowEdit uctrlFEAU;
      /// <summary>
      /// The placeholder is private and is only shown or hidden by cmdExtend_Click.
      /// </summary>
      private System.Windows.Forms.GroupBox grpAdvancedDummy;
      #endregion
      #region "Designer refactored code"

      /// <summary>
      /// InitializeComponent never assigns this, so unless other code does, Dispose only forwards
      /// to the base class.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      protected override void Dispose (bool disposing)
      {
         if (disposing && (components != null))
         {
            // Disposes only what components holds; child controls are disposed by base.Dispose
            // through the Controls collection.
            components.Dispose ();
         }
         base.Dispose (disposing);
      }

      /// <summary>
      /// Creates, places and wires all child controls. The four numeric fields are wrapped in
      /// BeginInit/EndInit so that their Minimum, Maximum and Value are checked together at EndInit
      /// rather than one by one.
      /// </summary>
      private void InitializeComponent ()
      {
         this.numFGRZ_Xmin = new MeldaTra.UI.Controls.NumericUpDownEx();
         this.labFGRZ_Xmin = new System.Windows.Forms.Label();
         this.labFGRZ_Xmax = new System.Windows.Forms.Label();
         this.numFGRZ_Xmax = new MeldaTra.UI.Controls.NumericUpDownEx();
         this.labFGRZ_Ymin = new System.Windows.Forms.Label();
         this.numFGRZ_Ymin = new MeldaTra.UI.Controls.NumericUpDownEx();
         this.labFGRZ_Ymax = new System.Windows.Forms.Label();
         this.numFGRZ_Ymax = new MeldaTra.UI.Controls.NumericUpDownEx();
         this.labFKAB = new System.Windows.Forms.Label();
         this.cboFKAB = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
         this.labFOBE = new System.Windows.Forms.Label();
         this.cboFOBE = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
         this.labFOSN = new System.Windows.Forms.Label();
         this.cboFOSN = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
         this.labFOLV = new System.Windows.Forms.Label();
         this.cboFOLV = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
         this.labFKAN = new System.Windows.Forms.Label();
         this.cboFKAN = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
         this.labFGRZ_XminUnit = new System.Windows.Forms.Label();
         this.labFGRZ_XmaxUnit = new System.Windows.Forms.Label();
         this.labFGRZ_YminUnit = new System.Windows.Forms.Label();
         this.labFGRZ_YmaxUnit = new System.Windows.Forms.Label();
         this.cmdExtend = new System.Windows.Forms.Button();
         this.grpAdvanced = new System.Windows.Forms.GroupBox();
         this.chkFBEW = new System.Windows.Forms.CheckBox();
         this.chkFDUB = new System.Windows.Forms.CheckBox();
         this.chkFEST = new System.Windows.Forms.CheckBox();
         this.grpAdvancedDummy = new System.Windows.Forms.GroupBox();
         this.uctrlFEAU = new uctrl9307ParamProgram_CtrlWindowEdit();
         this.uctrlAdvanced = new uctrl9307ParamProgram_CtrlWindowAdvanced();
         ((System.ComponentModel.ISupportInitialize)(this.numFGRZ_Xmin)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numFGRZ_Xmax)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numFGRZ_Ymin)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numFGRZ_Ymax)).BeginInit();
         // The group and the control both suspend layout, so the many Location and Size changes
         // are laid out in one pass at the end.
         this.grpAdvanced.SuspendLayout();
         this.SuspendLayout();
         // 
         // numFGRZ_Xmin
         // 
         this.numFGRZ_Xmin.DecimalPlaces = 5;
         this.numFGRZ_Xmin.FloatValue = ((float)(0));
         this.numFGRZ_Xmin.IntValue = 0;
         this.numFGRZ_Xmin.Location = new System.Drawing.Point(138, 31);
         // The decimal bits {9999999, 0, 0, 0} give 9,999,999 with scale 0. The Minimum below sets
         // the sign bit in the last element, giving -9,999,999, so each limit field accepts that
         // range with five decimal places.
         this.numFGRZ_Xmin.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
         this.numFGRZ_Xmin.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
         this.numFGRZ_Xmin.Name = "numFGRZ_Xmin";
         this.numFGRZ_Xmin.Size = new System.Drawing.Size(132, 20);
         this.numFGRZ_Xmin.TabIndex = 1;
         this.numFGRZ_Xmin.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // labFGRZ_Xmin
         // 
         this.labFGRZ_Xmin.AutoSize = true;
         this.labFGRZ_Xmin.Location = new System.Drawing.Point(3, 33);
         this.labFGRZ_Xmin.Name = "labFGRZ_Xmin";
         this.labFGRZ_Xmin.Size = new System.Drawing.Size(30, 13);
         this.labFGRZ_Xmin.TabIndex = 2;
         this.labFGRZ_Xmin.Text = "Xmin";
         // 
         // labFGRZ_Xmax
         // 
         this.labFGRZ_Xmax.AutoSize = true;
         this.labFGRZ_Xmax.Location = new System.Drawing.Point(3, 56);
         this.labFGRZ_Xmax.Name = "labFGRZ_Xmax";
         this.labFGRZ_Xmax.Size = new System.Drawing.Size(33, 13);
         this.labFGRZ_Xmax.TabIndex = 4;
         this.labFGRZ_Xmax.Text = "Xmax";
         // 
         // numFGRZ_Xmax
         // 
         this.numFGRZ_Xmax.DecimalPlaces = 5;
         this.numFGRZ_Xmax.FloatValue = ((float)(0));
         this.numFGRZ_Xmax.IntValue = 0;
         this.numFGRZ_Xmax.Location = new System.Drawing.Point(138, 54);
         // Same range and precision as numFGRZ_Xmin.
         this.numFGRZ_Xmax.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
         this.numFGRZ_Xmax.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
         this.numFGRZ_Xmax.Name = "numFGRZ_Xmax";
         this.numFGRZ_Xmax.Size = new System.Drawing.Size(132, 20);
         this.numFGRZ_Xmax.TabIndex = 3;
         this.numFGRZ_Xmax.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // labFGRZ_Ymin
         // 
         this.labFGRZ_Ymin.AutoSize = true;
         this.labFGRZ_Ymin.Location = new System.Drawing.Point(3, 79);
         this.labFGRZ_Ymin.Name = "labFGRZ_Ymin";
         this.labFGRZ_Ymin.Size = new System.Drawing.Size(30, 13);
         this.labFGRZ_Ymin.TabIndex = 6;
         this.labFGRZ_Ymin.Text = "Ymin";
         // 
         // numFGRZ_Ymin
         // 
         this.numFGRZ_Ymin.DecimalPlaces = 5;
         this.numFGRZ_Ymin.FloatValue = ((float)(0));
         this.numFGRZ_Ymin.IntValue = 0;
         this.numFGRZ_Ymin.Location = new System.Drawing.Point(138, 77);
         // Same range and precision as numFGRZ_Xmin.
         this.numFGRZ_Ymin.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
         this.numFGRZ_Ymin.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
         this.numFGRZ_Ymin.Name = "numFGRZ_Ymin";
         this.numFGRZ_Ymin.Size = new System.Drawing.Size(132, 20);
         this.numFGRZ_Ymin.TabIndex = 5;
         this.numFGRZ_Ymin.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // labFGRZ_Ymax
         // 
         this.labFGRZ_Ymax.AutoSize = true;
         this.labFGRZ_Ymax.Location = new System.Drawing.Point(3, 102);
         this.labFGRZ_Ymax.Name = "labFGRZ_Ymax";
         this.labFGRZ_Ymax.Size = new System.Drawing.Size(33, 13);
         this.labFGRZ_Ymax.TabIndex = 8;
         this.labFGRZ_Ymax.Text = "Ymax";
         // 
         // numFGRZ_Ymax
         // 
         this.numFGRZ_Ymax.DecimalPlaces = 5;
         this.numFGRZ_Ymax.FloatValue = ((float)(0));
         this.numFGRZ_Ymax.IntValue = 0;
         this.numFGRZ_Ymax.Location = new System.Drawing.Point(138, 100);
         // Same range and precision as numFGRZ_Xmin.
         this.numFGRZ_Ymax.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
         this.numFGRZ_Ymax.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
         this.numFGRZ_Ymax.Name = "numFGRZ_Ymax";
         this.numFGRZ_Ymax.Size = new System.Drawing.Size(132, 20);
         this.numFGRZ_Ymax.TabIndex = 7;
         this.numFGRZ_Ymax.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // labFKAB
         // 
         this.labFKAB.AutoSize = true;
         this.labFKAB.Location = new System.Drawing.Point(4, 325);
         this.labFKAB.Name = "labFKAB";
         this.labFKAB.Size = new System.Drawing.Size(84, 13);
         this.labFKAB.TabIndex = 15;
         this.labFKAB.Text = "Kurvenabschnitt";
         // 
         // cboFKAB
         // 
         this.cboFKAB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboFKAB.FormattingEnabled = true;
         this.cboFKAB.Location = new System.Drawing.Point(139, 322);
         this.cboFKAB.Name = "cboFKAB";
         this.cboFKAB.Size = new System.Drawing.Size(171, 21);
         this.cboFKAB.TabIndex = 14;
         // 
         // labFOBE
         // 
         this.labFOBE.AutoSize = true;
         this.labFOBE.Location = new System.Drawing.Point(4, 349);
         this.labFOBE.Name = "labFOBE";
         this.labFOBE.Size = new System.Drawing.Size(91, 13);
         this.labFOBE.TabIndex = 17;
         this.labFOBE.Text = "Online Bewertung";
         // 
         // cboFOBE
         // 
         this.cboFOBE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboFOBE.FormattingEnabled = true;
         this.cboFOBE.Location = new System.Drawing.Point(139, 346);
         this.cboFOBE.Name = "cboFOBE";
         this.cboFOBE.Size = new System.Drawing.Size(171, 21);
         this.cboFOBE.TabIndex = 16;
         // cboFOBE is the only combo box given a handler, because its selection drives the
         // visibility rule in SetControlState.
         this.cboFOBE.SelectedIndexChanged += new System.EventHandler(this.cboFOBE_SelectedIndexChanged);
         // 
         // labFOSN
         // 
         this.labFOSN.AutoSize = true;
         this.labFOSN.Location = new System.Drawing.Point(4, 373);
         this.labFOSN.Name = "labFOSN";
         this.labFOSN.Size = new System.Drawing.Size(111, 13);
         this.labFOSN.TabIndex = 19;
         this.labFOSN.Text = "Online Signal Nummer";
         // 
         // cboFOSN
         // 
         this.cboFOSN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboFOSN.FormattingEnabled = true;
         this.cboFOSN.Location = new System.Drawing.Point(139, 370);
         this.cboFOSN.Name = "cboFOSN";
         this.cboFOSN.Size = new System.Drawing.Size(171, 21);
         this.cboFOSN.TabIndex = 18;
         // 
         // labFOLV
         // 
         this.labFOLV.AutoSize = true;
         this.labFOLV.Location = new System.Drawing.Point(3, 397);
         this.labFOLV.Name = "labFOLV";
         this.labFOLV.Size = new System.Drawing.Size(69, 13);
         this.labFOLV.TabIndex = 21;
         this.labFOLV.Text = "Online Signal";
         // 
         // cboFOLV
         // 
         this.cboFOLV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboFOLV.FormattingEnabled = true;
         this.cboFOLV.Location = new System.Drawing.Point(138, 394);
         this.cboFOLV.Name = "cboFOLV";
         this.cboFOLV.Size = new System.Drawing.Size(171, 21);
         this.cboFOLV.TabIndex = 20;
         // 
         // labFKAN
         // 
         this.labFKAN.AutoSize = true;
         this.labFKAN.Location = new System.Drawing.Point(3, 445);
         this.labFKAN.Name = "labFKAN";
         this.labFKAN.Size = new System.Drawing.Size(44, 13);
         this.labFKAN.TabIndex = 25;
         this.labFKAN.Text = "Y Kanal";
         // 
         // cboFKAN
         // 
         this.cboFKAN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboFKAN.FormattingEnabled = true;
         this.cboFKAN.Location = new System.Drawing.Point(138, 442);
         this.cboFKAN.Name = "cboFKAN";
         this.cboFKAN.Size = new System.Drawing.Size(171, 21);
         this.cboFKAN.TabIndex = 24;
         // 
         // labFGRZ_XminUnit
         // 
         this.labFGRZ_XminUnit.AutoSize = true;
         this.labFGRZ_XminUnit.Location = new System.Drawing.Point(273, 35);
         this.labFGRZ_XminUnit.Name = "labFGRZ_XminUnit";
         this.labFGRZ_XminUnit.Size = new System.Drawing.Size(14, 13);
         this.labFGRZ_XminUnit.TabIndex = 26;
         this.labFGRZ_XminUnit.Text = "X";
         // 
         // labFGRZ_XmaxUnit
         // 
         this.labFGRZ_XmaxUnit.AutoSize = true;
         this.labFGRZ_XmaxUnit.Location = new System.Drawing.Point(273, 59);
         this.labFGRZ_XmaxUnit.Name = "labFGRZ_XmaxUnit";
         this.labFGRZ_XmaxUnit.Size = new System.Drawing.Size(14, 13);
         this.labFGRZ_XmaxUnit.TabIndex = 27;
         this.labFGRZ_XmaxUnit.Text = "X";
         // 
         // labFGRZ_YminUnit
         // 
         this.labFGRZ_YminUnit.AutoSize = true;
         this.labFGRZ_YminUnit.Location = new System.Drawing.Point(273, 81);
         this.labFGRZ_YminUnit.Name = "labFGRZ_YminUnit";
         this.labFGRZ_YminUnit.Size = new System.Drawing.Size(14, 13);
         this.labFGRZ_YminUnit.TabIndex = 28;
         this.labFGRZ_YminUnit.Text = "Y";
         // 
         // labFGRZ_YmaxUnit
         // 
         this.labFGRZ_YmaxUnit.AutoSize = true;
         this.labFGRZ_YmaxUnit.Location = new System.Drawing.Point(273, 104);
         this.labFGRZ_YmaxUnit.Name = "labFGRZ_YmaxUnit";
         this.labFGRZ_YmaxUnit.Size = new System.Drawing.Size(14, 13);
         this.labFGRZ_YmaxUnit.TabIndex = 29;
         this.labFGRZ_YmaxUnit.Text = "Y";
         // 
         // cmdExtend
         // 
         this.cmdExtend.Location = new System.Drawing.Point(14, 474);
         // The button spans y 474 to 498 and overlaps the top edge of both groups at y 476. It is
         // added to Controls first, which puts it frontmost, so it stays clickable above them.
         this.cmdExtend.Name = "cmdExtend";
         this.cmdExtend.Size = new System.Drawing.Size(90, 24);
         this.cmdExtend.TabIndex = 31;
         this.cmdExtend.Text = "Erweitert >>";
         this.cmdExtend.UseVisualStyleBackColor = true;
         this.cmdExtend.Click += new System.EventHandler(this.cmdExtend_Click);
         // 
         // grpAdvanced
         // 
         this.grpAdvanced.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                     | System.Windows.Forms.AnchorStyles.Right))));
         // uctrlAdvanced is the only child of this group, so hiding the group hides the whole
         // advanced panel.
         this.grpAdvanced.Controls.Add(this.uctrlAdvanced);
         this.grpAdvanced.Location = new System.Drawing.Point(3, 476);
         this.grpAdvanced.Name = "grpAdvanced";
         this.grpAdvanced.Size = new System.Drawing.Size(309, 290);
         this.grpAdvanced.TabIndex = 32;
         this.grpAdvanced.TabStop = false;
         // The real group starts hidden and the placeholder visible, which matches the collapsed
         // state the Load handler switches into.
         this.grpAdvanced.Visible = false;
         // 
         // chkFBEW
         // 
         this.chkFBEW.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.chkFBEW.Location = new System.Drawing.Point(2, 301);
         this.chkFBEW.Name = "chkFBEW";
         this.chkFBEW.Size = new System.Drawing.Size(151, 17);
         this.chkFBEW.TabIndex = 65;
         this.chkFBEW.Text = "Bewertung Ein";
         this.chkFBEW.UseVisualStyleBackColor = true;
         this.chkFBEW.CheckedChanged += new System.EventHandler(this.chkFBEW_CheckedChanged);
         // 
         // chkFDUB
         // 
         this.chkFDUB.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
         // No CheckedChanged handler is attached to chkFDUB, so toggling it changes no other
         // control.
         this.chkFDUB.Location = new System.Drawing.Point(1, 420);
         this.chkFDUB.Name = "chkFDUB";
         this.chkFDUB.Size = new System.Drawing.Size(151, 17);
         this.chkFDUB.TabIndex = 67;
         this.chkFDUB.Text = "Nur ersten Durchlauf bew.";
         this.chkFDUB.UseVisualStyleBackColor = true;
         // 
         // chkFEST
         // 
         this.chkFEST.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.chkFEST.Location = new System.Drawing.Point(0, 8);
         this.chkFEST.Name = "chkFEST";
         this.chkFEST.Size = new System.Drawing.Size(151, 17);
         this.chkFEST.TabIndex = 68;
         this.chkFEST.Text = "Fenster Ein";
         this.chkFEST.UseVisualStyleBackColor = true;
         // This handler both raises FstaChanged and reapplies the enabled rules.
         this.chkFEST.CheckedChanged += new System.EventHandler(this.chkFEST_CheckedChanged);
         // 
         // grpAdvancedDummy
         // 
         this.grpAdvancedDummy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                     | System.Windows.Forms.AnchorStyles.Right))));
         // The placeholder has the same Location as grpAdvanced but is only 35 pixels high, so
         // toggling between them changes the control's height and moves nothing above.
         this.grpAdvancedDummy.Location = new System.Drawing.Point(3, 476);
         this.grpAdvancedDummy.Name = "grpAdvancedDummy";
         this.grpAdvancedDummy.Size = new System.Drawing.Size(309, 35);
         this.grpAdvancedDummy.TabIndex = 70;
         this.grpAdvancedDummy.TabStop = false;
         // 
         // uctrlFEAU
         // 
         this.uctrlFEAU.BindingActiv = false;
         // The editor sits between the Ymax row at y 100 and chkFBEW at y 301; with a height of
         // 166 it ends at y 292.
         this.uctrlFEAU.Location = new System.Drawing.Point(0, 126);
         this.uctrlFEAU.Name = "uctrlFEAU";
         this.uctrlFEAU.Size = new System.Drawing.Size(310, 166);
         this.uctrlFEAU.TabIndex = 69;
         // 
         // uctrlAdvanced
         // 
         this.uctrlAdvanced.BindingActiv = false;
         this.uctrlAdvanced.Location = new System.Drawing.Point(12, 30);
         this.uctrlAdvanced.Name = "uctrlAdvanced";
         this.uctrlAdvanced.Size = new System.Drawing.Size(291, 256);
         this.uctrlAdvanced.TabIndex = 30;
         // 
         // uctrl9307ParamProgram_CtrlWindowData
         // 
         this.AutoScroll = true;
         this.Controls.Add(this.cmdExtend);
         this.Controls.Add(this.uctrlFEAU);
         this.Controls.Add(this.grpAdvancedDummy);
         this.Controls.Add(this.chkFEST);
         this.Controls.Add(this.chkFDUB);
         this.Controls.Add(this.chkFBEW);
         this.Controls.Add(this.labFGRZ_YmaxUnit);
         this.Controls.Add(this.labFGRZ_YminUnit);
         this.Controls.Add(this.labFGRZ_XmaxUnit);
         this.Controls.Add(this.labFGRZ_XminUnit);
         // Each field in front of its label, which a long text makes reach over it.
         this.Controls.Add(this.cboFKAN);
         this.Controls.Add(this.labFKAN);
         this.Controls.Add(this.labFOLV);
         this.Controls.Add(this.cboFOLV);
         this.Controls.Add(this.labFOSN);
         this.Controls.Add(this.cboFOSN);
         this.Controls.Add(this.cboFOBE);
         this.Controls.Add(this.labFOBE);
         this.Controls.Add(this.cboFKAB);
         this.Controls.Add(this.labFKAB);
         this.Controls.Add(this.numFGRZ_Ymax);
         this.Controls.Add(this.labFGRZ_Ymax);
         this.Controls.Add(this.numFGRZ_Ymin);
         this.Controls.Add(this.labFGRZ_Ymin);
         this.Controls.Add(this.numFGRZ_Xmax);
         this.Controls.Add(this.labFGRZ_Xmax);
         this.Controls.Add(this.numFGRZ_Xmin);
         this.Controls.Add(this.labFGRZ_Xmin);
         // Added last, this group is at the back of the z-order, behind cmdExtend, which overlaps
         // its top edge.
         this.Controls.Add(this.grpAdvanced);
         this.Name = "uctrl9307ParamProgram_CtrlWindowData";
         // Designer size only. At run time the Load handler's toggle sets the height to 531, and
         // each later click sets 786 or 531.
         this.Size = new System.Drawing.Size(319, 777);
         this.Load += new System.EventHandler(this.uctrl9307ParamProgram_CtrlWindowData_Load);
         ((System.ComponentModel.ISupportInitialize)(this.numFGRZ_Xmin)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numFGRZ_Xmax)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numFGRZ_Ymin)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numFGRZ_Ymax)).EndInit();
         this.grpAdvanced.ResumeLayout(false);
         this.ResumeLayout(false);
         // Applies the layout deferred since SuspendLayout, including the AutoSize of the labels.
         this.PerformLayout();

      }
      #endregion
   }
}
