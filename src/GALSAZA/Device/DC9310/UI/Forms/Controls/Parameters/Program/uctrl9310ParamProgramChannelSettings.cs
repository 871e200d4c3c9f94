/*
 * Places two channel-settings child controls, one for X and one for Y, side by side in group boxes
 * inside a scrolling panel. Setting Device hands the same device to both children. AddViewBindings
 * registers both children's bindings with this control as their parent. The Load handler replaces
 * the designer captions with localized ones.
 */
using MeldaTra.UI;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Parameters;
using GALSAZA.Device.DC9310.Device;
using GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls;
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program
{
	public class uctrl9310ParamProgramChannelSettings : CBCUParameterBindingUserControl
	{
		public GroupBox grpSettingsX;

		private GroupBox grpSettingsY1;

		private Panel panChannelSettings;

		public uctrl9310ParamProgram_CtrlChannelSettingsXNormPoti uctrl9310ParamProgram_CtrlChannelSettingsXNormPoti1;

		public uctrl9310ParamProgram_CtrlChannelSettingsYDmsNormPiezo uctrl9310ParamProgram_CtrlChannelSettingsYDmsNormPiezo1;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Write-only, with no getter, so the device is held only by the two child controls.
		/// </summary>
		public CBD9310Device Device
		{
			set
			{
				uctrl9310ParamProgram_CtrlChannelSettingsXNormPoti1.Device = value;
				uctrl9310ParamProgram_CtrlChannelSettingsYDmsNormPiezo1.Device = value;
			}
		}

		public uctrl9310ParamProgramChannelSettings()
		{
			InitializeComponent();
		}

		private void uctrl9310ParamProgramChannelSettings_Load(object sender, EventArgs e)
		{
			// Captions are localized only when an entry assembly exists; otherwise the designer
			// texts from InitializeComponent stay.
			if (!(Assembly.GetEntryAssembly() == null))
			{
				UpdateLanguageUI();
			}
		}

		protected override void UpdateLanguageUI()
		{
			base.SuspendLayout();
			// Both group boxes use one format resource with "X" or "Y" filled in, so the Y caption
			// replaces the designer text "Kanal Y1".
			grpSettingsX.Text = string.Format(Properties.Resources.UI_UctrlChannelSettingsChannelX, "X");
			grpSettingsY1.Text = string.Format(Properties.Resources.UI_UctrlChannelSettingsChannelX, "Y");
			base.ResumeLayout();
		}

		public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
		{
			// The caller's parent is discarded, so both children always bind relative to this
			// control.
			parent = this;
			uctrl9310ParamProgram_CtrlChannelSettingsXNormPoti1.AddViewBindings(bindingDictonary, parent);
			uctrl9310ParamProgram_CtrlChannelSettingsYDmsNormPiezo1.AddViewBindings(bindingDictonary, parent);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.grpSettingsX = new GroupBox();
			this.uctrl9310ParamProgram_CtrlChannelSettingsXNormPoti1 = new uctrl9310ParamProgram_CtrlChannelSettingsXNormPoti();
			this.grpSettingsY1 = new GroupBox();
			this.uctrl9310ParamProgram_CtrlChannelSettingsYDmsNormPiezo1 = new uctrl9310ParamProgram_CtrlChannelSettingsYDmsNormPiezo();
			this.panChannelSettings = new Panel();
			this.grpSettingsX.SuspendLayout();
			this.grpSettingsY1.SuspendLayout();
			this.panChannelSettings.SuspendLayout();
			base.SuspendLayout();
			// 
			// grpSettingsX
			// 
			this.grpSettingsX.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			this.grpSettingsX.Controls.Add(this.uctrl9310ParamProgram_CtrlChannelSettingsXNormPoti1);
			this.grpSettingsX.Location = new Point(3, 3);
			this.grpSettingsX.Name = "grpSettingsX";
			this.grpSettingsX.Size = new Size(375, 519);
			this.grpSettingsX.TabIndex = 7;
			this.grpSettingsX.TabStop = false;
			this.grpSettingsX.Text = "Kanal X";
			// 
			// uctrl9310ParamProgram_CtrlChannelSettingsXNormPoti1
			// 
			this.uctrl9310ParamProgram_CtrlChannelSettingsXNormPoti1.BindingActiv = false;
			this.uctrl9310ParamProgram_CtrlChannelSettingsXNormPoti1.Device = null;
			this.uctrl9310ParamProgram_CtrlChannelSettingsXNormPoti1.DeviceUnitsX = null;
			this.uctrl9310ParamProgram_CtrlChannelSettingsXNormPoti1.Location = new Point(6, 19);
			this.uctrl9310ParamProgram_CtrlChannelSettingsXNormPoti1.MinimumSize = new Size(340, 413);
			this.uctrl9310ParamProgram_CtrlChannelSettingsXNormPoti1.Name = "uctrl9310ParamProgram_CtrlChannelSettingsXNormPoti1";
			this.uctrl9310ParamProgram_CtrlChannelSettingsXNormPoti1.Size = new Size(340, 413);
			this.uctrl9310ParamProgram_CtrlChannelSettingsXNormPoti1.TabIndex = 0;
			// 
			// grpSettingsY1
			// 
			this.grpSettingsY1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			this.grpSettingsY1.Controls.Add(this.uctrl9310ParamProgram_CtrlChannelSettingsYDmsNormPiezo1);
			this.grpSettingsY1.Location = new Point(384, 3);
			this.grpSettingsY1.Name = "grpSettingsY1";
			this.grpSettingsY1.Size = new Size(375, 519);
			this.grpSettingsY1.TabIndex = 20;
			this.grpSettingsY1.TabStop = false;
			this.grpSettingsY1.Text = "Kanal Y1";
			// 
			// uctrl9310ParamProgram_CtrlChannelSettingsYDmsNormPiezo1
			// 
			this.uctrl9310ParamProgram_CtrlChannelSettingsYDmsNormPiezo1.BindingActiv = false;
			this.uctrl9310ParamProgram_CtrlChannelSettingsYDmsNormPiezo1.Device = null;
			this.uctrl9310ParamProgram_CtrlChannelSettingsYDmsNormPiezo1.Location = new Point(6, 19);
			this.uctrl9310ParamProgram_CtrlChannelSettingsYDmsNormPiezo1.MinimumSize = new Size(340, 413);
			this.uctrl9310ParamProgram_CtrlChannelSettingsYDmsNormPiezo1.Name = "uctrl9310ParamProgram_CtrlChannelSettingsYDmsNormPiezo1";
			this.uctrl9310ParamProgram_CtrlChannelSettingsYDmsNormPiezo1.Size = new Size(340, 413);
			this.uctrl9310ParamProgram_CtrlChannelSettingsYDmsNormPiezo1.TabIndex = 0;
			// 
			// panChannelSettings
			// 
			this.panChannelSettings.AutoScroll = true;
			this.panChannelSettings.Controls.Add(this.grpSettingsX);
			this.panChannelSettings.Controls.Add(this.grpSettingsY1);
			this.panChannelSettings.Location = new Point(-3, 0);
			this.panChannelSettings.Name = "panChannelSettings";
			this.panChannelSettings.Size = new Size(765, 525);
			this.panChannelSettings.TabIndex = 19;
			// 
			// uctrl9310ParamProgramChannelSettings
			// 
			base.Controls.Add(this.panChannelSettings);
			base.Name = "uctrl9310ParamProgramChannelSettings";
			base.Size = new Size(771, 592);
			this.Load += new EventHandler(this.uctrl9310ParamProgramChannelSettings_Load);
			this.grpSettingsX.ResumeLayout(false);
			this.grpSettingsY1.ResumeLayout(false);
			this.panChannelSettings.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
