/*
 * Runs one of three operations on the device over a range of program numbers: initializing target
 * programs, copying a source program into a target range, or resetting statistics. SetDevice must
 * be called first; it stores the device, plugin and mode, enables the execute button and sets
 * texts, the form caption and which inputs show. Clicking execute opens a protocol through
 * InitCommunication and sends the mode's text commands. Failures are counted in iError, one
 * summary message box follows, and the protocol is disposed on every path.
 */
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using GALSAZA.Device.DC9310.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program
{
	public class uctrl9310ParamProgram_CtrlCopyProgramData : UserControl
	{
		private IBCDDevice _device;

		private IBCDDevicePlugIn _devicePlugin;

		private ProgramEditFormMode _mode;

		private IBCCCommunicationProtocol protocol;

		private IBCFAppContext _appContext;

		private string sModeText;

		private string sArgs;

		/// <summary>
		/// Reset by each InitCommunication call. Command loops show their own message only while it
		/// is still below 1, so only the first failure gets a detailed box.
		/// </summary>
		private int iError = 0;

		private Label labSource;

		private GroupBox grpBasic;

		private GroupBox grpOptions;

		private Button cmdCopy;

		public RadioButton radCopyOnlySensorsettings;

		public RadioButton radCopyAllSettings;

		public NumericUpDown numSourceProgram;

		public NumericUpDown numTargetProgramFrom;

		public NumericUpDown numTargetProgramTo;

		private RadioButton chkInitProgram;

		public Label labTargetFrom;

		public Label labTargetTo;

		private CheckBox chkAllPrograms;

		private RadioButton radResetStatistic;

		private System.ComponentModel.IContainer components = null;

		public uctrl9310ParamProgram_CtrlCopyProgramData()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The button is enabled and the control shown only when both device and plugin are
		/// non-null. ParentForm is used directly below, so the control must already sit on a form.
		/// </summary>
		public bool SetDevice(IBCDDevice device, IBCDDevicePlugIn plugin, ProgramEditFormMode mode)
		{
			_device = device;
			_devicePlugin = plugin;
			_mode = mode;
			cmdCopy.Enabled = (_device != null && _devicePlugin != null);
			base.Visible = (_device != null && _devicePlugin != null);
			// Limits all three inputs to 0..7, but only when a device is given; the designer
			// starts both target values at 1.
			if (_device != null)
			{
				numTargetProgramFrom.Minimum = 0m;
				numTargetProgramTo.Minimum = 0m;
				numSourceProgram.Minimum = 0m;
				numSourceProgram.Maximum = 7m;
				numTargetProgramFrom.Maximum = 7m;
				numTargetProgramTo.Maximum = 7m;
			}
			labSource.Text = Resources.SourceProgram;
			labTargetFrom.Text = Resources.TargetProgramFrom;
			labTargetTo.Text = Resources.TargetProgramTo;
			cmdCopy.Text = Resources.Execute + "!";
			chkAllPrograms.Text = Resources.AllPrograms;
			// A mode not listed keeps the previous sModeText, which is null on the first call, and
			// leaves the inputs' visibility unchanged.
			switch (_mode)
			{
			case ProgramEditFormMode.DefaultInitializing:
				sModeText = Resources.InitializeTargetPrograms;
				labSource.Visible = false;
				numSourceProgram.Visible = false;
				chkAllPrograms.Visible = true;
				break;
			case ProgramEditFormMode.ProgramCopy:
				sModeText = Resources.CopyMeasurementPrograms;
				labSource.Visible = true;
				numSourceProgram.Visible = true;
				chkAllPrograms.Visible = false;
				break;
			case ProgramEditFormMode.StatisticReset:
				sModeText = Resources.ResetStatistic;
				labSource.Visible = false;
				numSourceProgram.Visible = false;
				chkAllPrograms.Visible = true;
				break;
			}
			base.ParentForm.Text = sModeText;
			grpBasic.Text = sModeText;
			return true;
		}

		/// <summary>
		/// Returns false without a protocol when the send right is missing. StartCommunication is
		/// still attempted after a nonzero ErrorCode, and true comes back only when neither step
		/// failed.
		/// </summary>
		private bool InitCommunication()
		{
			_appContext = GlobalFactory.CurrentAppContext;
			iError = 0;
			if (!_appContext.RightsDict.GetValue("RightSendParameter"))
			{
				MessageBox.Show(string.Format(Resources.NoRightsToExecuteFunctionMessage, "RightSendParameter", "\n\n"), Resources.NoRightsToExecuteFunctionTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			// The device must be a CBCDDeviceBase; otherwise the cast throws and the click
			// handler's catch ends the operation silently.
			protocol = _devicePlugin.GetCommunicationProtocol(_device.CommunicationSettings, (CBCDDeviceBase)_device);
			if (protocol.ErrorCode != 0)
			{
				MessageBox.Show(protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()), Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				iError++;
			}
			EBCCCommunicationErrors eBCCCommunicationErrors = protocol.StartCommunication();
			if (eBCCCommunicationErrors != 0)
			{
				MessageBox.Show(protocol.GetInterfaceErrorText(eBCCCommunicationErrors.ToString()), Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				iError++;
			}
			return iError == 0;
		}

		private void cmdCopy_Click(object sender, EventArgs e)
		{
			try
			{
				if (!InitCommunication())
				{
					return;
				}
				int sourceProgram = (int)numSourceProgram.Value;
				int targetFrom;
				int targetTo;
				// All programs takes the inputs' Minimum and Maximum, which is 0 to 7 after
				// SetDevice, and ignores the typed values.
				if (chkAllPrograms.Checked)
				{
					targetFrom = (int)numTargetProgramFrom.Minimum;
					targetTo = (int)numTargetProgramTo.Maximum;
					sArgs = Resources._allPrograms;
				}
				else
				{
					targetFrom = (int)numTargetProgramFrom.Value;
					targetTo = (int)numTargetProgramTo.Value;
					sArgs = string.Format(Resources.ToProgramXToX, targetFrom, targetTo);
				}
				// For example, from 5 to 2 shows this warning, sends nothing and skips the summary
				// message.
				if (targetFrom > targetTo)
				{
					MessageBox.Show(string.Format(Resources.ValueMustnotBeGreatherThanMessage, labTargetFrom.Text, labTargetTo.Text), Resources.InvalidValue, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else
				{
					switch (_mode)
					{
					case ProgramEditFormMode.DefaultInitializing:
					{
						// Sends one command per program, so 2..4 sends "DEFP! 2", "DEFP! 3" and
						// "DEFP! 4"; the loop stops at the first error.
						for (int targetProgram = targetFrom; targetProgram <= targetTo; targetProgram++)
						{
							protocol.SendCommand($"DEFP! {targetProgram}");
							if (protocol.ErrorCode != 0)
							{
								if (iError < 1)
								{
									MessageBox.Show(protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()), Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								}
								iError++;
								break;
							}
						}
						break;
					}
					case ProgramEditFormMode.ProgramCopy:
					{
						// One command covers the whole range, so source 1 with targets 3..5 sends
						// "CMPR! 1,3,5".
						protocol.SendCommand($"CMPR! {sourceProgram},{targetFrom},{targetTo}");
						if (protocol.ErrorCode != 0)
						{
							if (iError < 1)
							{
								MessageBox.Show(protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()), Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}
							iError++;
							break;
						}
						break;
					}
					case ProgramEditFormMode.StatisticReset:
					{
						// Reads the current program number so it can be restored afterwards. Each
						// target is then selected with PRNR! and reset with RSET!.
						protocol.SendCommand("PRNR?");
						if (protocol.ErrorCode != 0)
						{
							if (iError < 1)
							{
								MessageBox.Show(protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()), Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}
							iError++;
						}
						else
						{
							// If the payload is not an integer, result stays 0, and program 0 is
							// selected at the end.
							int.TryParse(protocol.Payload, out int result);
							for (int i = targetFrom; i <= targetTo; i++)
							{
								protocol.SendCommand($"PRNR! {i}");
								if (protocol.ErrorCode != 0)
								{
									if (iError < 1)
									{
										MessageBox.Show(protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()), Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
									}
									iError++;
									break;
								}
								protocol.SendCommand("RSET!");
								if (protocol.ErrorCode != 0)
								{
									if (iError < 1)
									{
										MessageBox.Show(protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()), Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
									}
									iError++;
									break;
								}
							}
							// Runs even when the reset loop broke on an error.
							protocol.SendCommand($"PRNR! {result}");
							if (protocol.ErrorCode != 0)
							{
								if (iError < 1)
								{
									MessageBox.Show(protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()), Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								}
								iError++;
							}
						}
						break;
					}
					}
					// An error code left by the last command is shown and counted here again.
					if (protocol.ErrorCode != 0)
					{
						MessageBox.Show(protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()), Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						iError++;
					}
					if (iError == 0)
					{
						MessageBox.Show($"{Resources.SuccessfullyPerformed}: {sModeText} {sArgs}.", sModeText, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					else
					{
						MessageBox.Show($"{Resources.CommunicationError}: {sModeText} {sArgs}.", Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
				}
			}
			catch
			{
			}
			finally
			{
				// Runs after an early return and after the silently swallowed exceptions too. The
				// null check covers the case where no protocol was ever created.
				protocol?.Dispose();
			}
		}

		/// <summary>
		/// The typed range is unused while All programs is checked, so its inputs are disabled.
		/// </summary>
		private void chkAllPrograms_CheckedChanged(object sender, EventArgs e)
		{
			labTargetFrom.Enabled = !chkAllPrograms.Checked;
			numTargetProgramFrom.Enabled = !chkAllPrograms.Checked;
			labTargetTo.Enabled = !chkAllPrograms.Checked;
			numTargetProgramTo.Enabled = !chkAllPrograms.Checked;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the options group starts hidden and cmdCopy starts disabled until
		/// SetDevice enables it.
		/// </summary>
		private void InitializeComponent()
		{
			this.labSource = new Label();
			this.labTargetFrom = new Label();
			this.labTargetTo = new Label();
			this.radCopyOnlySensorsettings = new RadioButton();
			this.radCopyAllSettings = new RadioButton();
			this.numSourceProgram = new NumericUpDown();
			this.numTargetProgramFrom = new NumericUpDown();
			this.numTargetProgramTo = new NumericUpDown();
			this.grpBasic = new GroupBox();
			this.chkAllPrograms = new CheckBox();
			this.cmdCopy = new Button();
			this.grpOptions = new GroupBox();
			this.radResetStatistic = new RadioButton();
			this.chkInitProgram = new RadioButton();
			((System.ComponentModel.ISupportInitialize)(this.numSourceProgram)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numTargetProgramFrom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numTargetProgramTo)).BeginInit();
			this.grpBasic.SuspendLayout();
			this.grpOptions.SuspendLayout();
			this.SuspendLayout();
			// 
			// labSource
			// 
			this.labSource.AutoSize = true;
			this.labSource.Location = new Point(19, 27);
			this.labSource.Name = "labSource";
			this.labSource.Size = new Size(77, 13);
			this.labSource.TabIndex = 0;
			this.labSource.Text = "Quellprogramm";
			// 
			// labTargetFrom
			// 
			this.labTargetFrom.AutoSize = true;
			this.labTargetFrom.Location = new Point(271, 26);
			this.labTargetFrom.Name = "labTargetFrom";
			this.labTargetFrom.Size = new Size(91, 13);
			this.labTargetFrom.TabIndex = 1;
			this.labTargetFrom.Text = "Zielprogramm von";
			// 
			// labTargetTo
			// 
			this.labTargetTo.AutoSize = true;
			this.labTargetTo.Location = new Point(271, 53);
			this.labTargetTo.Name = "labTargetTo";
			this.labTargetTo.Size = new Size(86, 13);
			this.labTargetTo.TabIndex = 2;
			this.labTargetTo.Text = "Zielprogramm bis";
			// 
			// radCopyOnlySensorsettings
			// 
			this.radCopyOnlySensorsettings.AutoSize = true;
			this.radCopyOnlySensorsettings.Location = new Point(17, 64);
			this.radCopyOnlySensorsettings.Name = "radCopyOnlySensorsettings";
			this.radCopyOnlySensorsettings.Size = new Size(184, 17);
			this.radCopyOnlySensorsettings.TabIndex = 4;
			this.radCopyOnlySensorsettings.Text = "Nur Sensoreinstellungen kopieren";
			this.radCopyOnlySensorsettings.UseVisualStyleBackColor = true;
			// 
			// radCopyAllSettings
			// 
			this.radCopyAllSettings.AutoSize = true;
			this.radCopyAllSettings.Checked = true;
			this.radCopyAllSettings.Location = new Point(17, 87);
			this.radCopyAllSettings.Name = "radCopyAllSettings";
			this.radCopyAllSettings.Size = new Size(152, 17);
			this.radCopyAllSettings.TabIndex = 5;
			this.radCopyAllSettings.TabStop = true;
			this.radCopyAllSettings.Text = "Alle Einstellungen kopieren";
			this.radCopyAllSettings.UseVisualStyleBackColor = true;
			// 
			// numSourceProgram
			// 
			this.numSourceProgram.Location = new Point(156, 23);
			this.numSourceProgram.Name = "numSourceProgram";
			this.numSourceProgram.Size = new Size(85, 20);
			this.numSourceProgram.TabIndex = 6;
			// 
			// numTargetProgramFrom
			// 
			this.numTargetProgramFrom.Location = new Point(426, 23);
			this.numTargetProgramFrom.Name = "numTargetProgramFrom";
			this.numTargetProgramFrom.Size = new Size(85, 20);
			this.numTargetProgramFrom.TabIndex = 7;
			this.numTargetProgramFrom.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// numTargetProgramTo
			// 
			this.numTargetProgramTo.Location = new Point(426, 50);
			this.numTargetProgramTo.Name = "numTargetProgramTo";
			this.numTargetProgramTo.Size = new Size(85, 20);
			this.numTargetProgramTo.TabIndex = 8;
			this.numTargetProgramTo.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// grpBasic
			// 
			this.grpBasic.Controls.Add(this.chkAllPrograms);
			this.grpBasic.Controls.Add(this.cmdCopy);
			this.grpBasic.Controls.Add(this.numTargetProgramFrom);
			this.grpBasic.Controls.Add(this.numTargetProgramTo);
			this.grpBasic.Controls.Add(this.labSource);
			this.grpBasic.Controls.Add(this.labTargetFrom);
			this.grpBasic.Controls.Add(this.numSourceProgram);
			this.grpBasic.Controls.Add(this.labTargetTo);
			this.grpBasic.Location = new Point(3, 3);
			this.grpBasic.Name = "grpBasic";
			this.grpBasic.Size = new Size(543, 166);
			this.grpBasic.TabIndex = 10;
			this.grpBasic.TabStop = false;
			this.grpBasic.Text = "Programme kopieren";
			// 
			// chkAllPrograms
			// 
			this.chkAllPrograms.AutoSize = true;
			this.chkAllPrograms.Location = new Point(18, 26);
			this.chkAllPrograms.Name = "chkAllPrograms";
			this.chkAllPrograms.Size = new Size(99, 17);
			this.chkAllPrograms.TabIndex = 13;
			this.chkAllPrograms.Text = "Alle Programme";
			this.chkAllPrograms.UseVisualStyleBackColor = true;
			this.chkAllPrograms.CheckedChanged += new EventHandler(this.chkAllPrograms_CheckedChanged);
			// 
			// cmdCopy
			// 
			this.cmdCopy.Enabled = false;
			this.cmdCopy.Location = new Point(325, 107);
			this.cmdCopy.Name = "cmdCopy";
			this.cmdCopy.Size = new Size(186, 29);
			this.cmdCopy.TabIndex = 12;
			this.cmdCopy.Text = "Ausführen!";
			this.cmdCopy.UseVisualStyleBackColor = true;
			this.cmdCopy.Click += new EventHandler(this.cmdCopy_Click);
			// 
			// grpOptions
			// 
			this.grpOptions.Controls.Add(this.radResetStatistic);
			this.grpOptions.Controls.Add(this.chkInitProgram);
			this.grpOptions.Controls.Add(this.radCopyAllSettings);
			this.grpOptions.Controls.Add(this.radCopyOnlySensorsettings);
			this.grpOptions.Location = new Point(3, 175);
			this.grpOptions.Name = "grpOptions";
			this.grpOptions.Size = new Size(220, 123);
			this.grpOptions.TabIndex = 11;
			this.grpOptions.TabStop = false;
			this.grpOptions.Text = "Optionen";
			this.grpOptions.Visible = false;
			// 
			// radResetStatistic
			// 
			this.radResetStatistic.AutoSize = true;
			this.radResetStatistic.Location = new Point(17, 42);
			this.radResetStatistic.Name = "radResetStatistic";
			this.radResetStatistic.Size = new Size(93, 17);
			this.radResetStatistic.TabIndex = 7;
			this.radResetStatistic.TabStop = true;
			this.radResetStatistic.Text = "Statistik Reset";
			this.radResetStatistic.UseVisualStyleBackColor = true;
			// 
			// chkInitProgram
			// 
			this.chkInitProgram.AutoSize = true;
			this.chkInitProgram.Location = new Point(17, 19);
			this.chkInitProgram.Name = "chkInitProgram";
			this.chkInitProgram.Size = new Size(156, 17);
			this.chkInitProgram.TabIndex = 6;
			this.chkInitProgram.TabStop = true;
			this.chkInitProgram.Text = "Zielprogramm(e) initialisieren";
			this.chkInitProgram.UseVisualStyleBackColor = true;
			// 
			// uctrl9310ParamProgram_CtrlCopyProgramData
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.grpOptions);
			this.Controls.Add(this.grpBasic);
			this.MinimumSize = new Size(553, 175);
			this.Name = "uctrl9310ParamProgram_CtrlCopyProgramData";
			this.Size = new Size(553, 175);
			((System.ComponentModel.ISupportInitialize)(this.numSourceProgram)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTargetProgramFrom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTargetProgramTo)).EndInit();
			this.grpBasic.ResumeLayout(false);
			this.grpBasic.PerformLayout();
			this.grpOptions.ResumeLayout(false);
			this.grpOptions.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
