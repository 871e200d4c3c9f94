/*
 * A dialog that sets the signal type of channels A and B on the device. Two drop-down lists choose
 * the option, and the transfer button turns both choices into text commands sent through a
 * protocol object from the plugin. The command order is: KANA! with both channel codes, then only
 * those NOEI! or DMEI! commands whose value was set by the choice, and LIVE! 1 last. A failed
 * single command gets its own message and the remaining commands are still sent. Any exception
 * ends the sequence with one message.
 */
using System;
using System.Windows.Forms;

using MeldaTra.DeviceManager.Contracts;
using MeldaTra.UI;
using MeldaTra.UI.Template;

using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Factory.Contracts;
using MeldaTra.Reporting.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Persistence.Contracts;
using GALSAZA.Device.DC9310.Parameter;


namespace GALSAZA.Device.DC9310.UI.Forms
{
	/// <summary>
	/// Dialog zum Einstellen der Speisespannungen der Kanäle A und B.
	/// </summary>
	public class Speisespannungen : DialogBaseForm,
		IBCDDevicePropertyForm		// Objecte, die von PlugIn erzeugt werden, werden dann durch AppContext.ShowDialog(IBCDDevice) aufgerufen. Dafür braucht man dieses Interface.
	{
		private System.Windows.Forms.ComboBox cboKanalA;
		private System.Windows.Forms.ComboBox cboKanalB;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Set only by the two-argument constructor; a form built with the parameterless
		/// constructor throws in its Load handler.
		/// </summary>
		private IBCDDevice _device = null;
		private IBCDDevicePlugIn _devicePlugin = null;

		public Speisespannungen()
		{
			InitializeComponent();
		}

		public Speisespannungen(IBCDDevice device, IBCDDevicePlugIn plugin) : this()
		{
			_device = device;									// Referenz für Gerät ablegen
			_devicePlugin = plugin;								// Referenz für Plugin ablegen
		}


		#region Ereignisbehandlungen

		/// <summary>
		/// Formular geladen
		/// </summary>
		private void SpeisespannungenLoad(object sender, EventArgs e)
		{
			// Preselects the first entry before the null checks, so both lists always have a valid
			// index when the transfer button's switches run.
			this.cboKanalA.SelectedIndex=0;
			this.cboKanalB.SelectedIndex=0;
			// die erforderlichen Referenzen geholt ?
			if(_device==null)
				throw new NullReferenceException("Device");
			if(_devicePlugin==null)
				throw new NullReferenceException("DevicePlugin");

			UpdateLanguage();
		}

		#endregion Ereignisbehandlungen

		// Methoden

		public void UpdateLanguage()
		{
			if (DesignMode)
			{
			}
		}

		private void butOk_Click(object sender, EventArgs e)
		{
			try
			{
				// The protocol is disposed when the block ends, also after an exception. A device
				// that is not a CBCDDeviceBase makes the cast throw, and the catch below reports
				// it.
				using (IBCCCommunicationProtocol protocol = _devicePlugin.GetCommunicationProtocol(_device.CommunicationSettings, (CBCDDeviceBase)_device))
				{
					int kanala=0;
					int kanalb=0;
					// A value of -1 means "send no command for this"; each one is tested with >= 0
					// further down.
					int dmsbereich=-1;
					int net=-1;
					int pot=-1;
					EBCCCommunicationErrors result = protocol.StartCommunication();
					// If communication does not start, nothing is sent and the error code is shown
					// in the error message.
					if (result != EBCCCommunicationErrors.None)
						throw new InvalidOperationException(result.ToString());
					// Kanal A
					switch(this.cboKanalA.SelectedIndex)
					{
						// Channel A code 0 is the potentiometer with no further command. Code 1 is
						// a norm signal, with net 0 for 5 V or net 1 for 10 V. Example: index 2
						// gives kanala 1 and net 1, which leads to "NOEI! 0,1".
						case 0:kanala=0;break;	// Poti
						case 1:kanala=1;net=0;break;	// Normsignal 5 V
						case 2:kanala=1;net=1;break;	// Normsignal 10 V
					}
					
					// Kanal B
					switch(this.cboKanalB.SelectedIndex)
					{
						// Channel B indices 0 to 4 give code 2 with the range index in dmsbereich;
						// indices 5 and 6 give code 3 with pot 0 or 1. Exactly one of the two is
						// set. Example: index 3 sends "KANA! a,2" and then "DMEI! 1,3".
						case 0:kanalb=2;dmsbereich=0;break;	// DMS Bereich 2 mV/V
						case 1:kanalb=2;dmsbereich=1;break;	// DMS Bereich 4 mV/V
						case 2:kanalb=2;dmsbereich=2;break;	// DMS Bereich 10 mV/V
						case 3:kanalb=2;dmsbereich=3;break;	// DMS Bereich 20 mV/V
						case 4:kanalb=2;dmsbereich=4;break;	// DMS Bereich 40 mV/V
						case 5:kanalb=3;pot=0;break;	// Normsignal 5 V
						case 6:kanalb=3;pot=1;break;	// Normsignal 10 V

					}
					// KANA! is always sent. On failure the message shows protocol.CurrentCommand
					// and the method goes on to the next command.
					if(!protocol.SendCommand(String.Format("KANA! {0},{1}", kanala, kanalb)))	// An Gerät senden
					{
						MessageBox.Show(String.Format("{0}\n\n{1}: {2}", "Fehler beim Einstellen des Gerätes aufgetreten!", Properties.Resources.Error, protocol.CurrentCommand), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					// net can only come from channel A, and pot or dmsbereich only from channel B.
					// So between KANA! and LIVE! there are one or two commands: one when A is the
					// potentiometer, two otherwise.
					if(net>=0)
					{
						// The first argument selects the channel, 0 for A here and 1 for B below.
						if(!protocol.SendCommand(String.Format("NOEI! {0},{1}", 0,net)))	// An Gerät senden
						{
							MessageBox.Show(String.Format("{0}\n\n{1}: {2}", "Fehler beim Einstellen des Gerätes aufgetreten!", Properties.Resources.Error, protocol.CurrentCommand), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
					if(pot>=0)
					{
						if(!protocol.SendCommand(String.Format("NOEI! {0},{1}", 1,pot)))	// An Gerät senden
						{
							MessageBox.Show(String.Format("{0}\n\n{1}: {2}", "Fehler beim Einstellen des Gerätes aufgetreten!", Properties.Resources.Error, protocol.CurrentCommand), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
					if(dmsbereich>=0)
					{
						if(!protocol.SendCommand(String.Format("DMEI! {0},{1}", 1, dmsbereich)))	// An Gerät senden
						{
							MessageBox.Show(String.Format("{0}\n\n{1}: {2}", "Fehler beim Einstellen des Gerätes aufgetreten!", Properties.Resources.Error, protocol.CurrentCommand), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
					// Sent last in every run that gets this far, even when earlier commands
					// failed.
					if(!protocol.SendCommand("LIVE! 1"))	// An Gerät senden
					{
						MessageBox.Show(String.Format("{0}\n\n{1}: {2}", "Fehler beim Einstellen des Gerätes aufgetreten!", Properties.Resources.Error, protocol.CurrentCommand), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
			catch (Exception ex)
			{
				// Catches a failed start of communication, a failed cast and errors while creating
				// or using the protocol; the exception text is shown in place of the command.
				MessageBox.Show(String.Format("{0}\n\n{1}: {2}", "Fehler beim Einstellen des Gerätes aufgetreten!", Properties.Resources.Error, ex.Message), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void butHelp_Click(object sender, EventArgs e)
		{
		}

		private void butCancel_Click(object sender, EventArgs e)
		{
			// Only closes the dialog; nothing is sent to the device.
			this.Close();																// Dialog schließen
		}


		#region Vom Designer generierter Code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}


		private void InitializeComponent()
		{
            this.cboKanalA = new System.Windows.Forms.ComboBox();
            this.cboKanalB = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Location = new System.Drawing.Point(0, 187);
            this.panButtonHost.Size = new System.Drawing.Size(371, 34);
            // 
            // butHelp
            // 
            this.butHelp.Location = new System.Drawing.Point(261, 5);
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(166, 5);
            this.butCancel.Text = "Beenden";
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // butOk
            // 
            this.butOk.Size = new System.Drawing.Size(155, 24);
            this.butOk.Text = "Übertragen";
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // panButtons
            // 
            this.panButtons.Location = new System.Drawing.Point(60, 0);
            this.panButtons.Size = new System.Drawing.Size(311, 34);
            // 
            // cboKanalA
            // 
            this.cboKanalA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKanalA.FormattingEnabled = true;
            this.cboKanalA.Items.AddRange(new object[] {
            "Poti",
            "Normsignal 5 V",
            "Normsignal 10 V"});
            this.cboKanalA.Location = new System.Drawing.Point(36, 36);
            this.cboKanalA.Name = "cboKanalA";
            this.cboKanalA.Size = new System.Drawing.Size(189, 21);
            this.cboKanalA.TabIndex = 15;
            // 
            // cboKanalB
            // 
            this.cboKanalB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKanalB.FormattingEnabled = true;
            this.cboKanalB.Items.AddRange(new object[] {
            "DMS Bereich 2 mV/V",
            "DMS Bereich 4 mV/V",
            "DMS Bereich 10 mV/V",
            "DMS Bereich 20 mV/V",
            "DMS Bereich 40 mV/V",
            "Normsignal 5 V",
            "Normsignal 10 V"});
            this.cboKanalB.Location = new System.Drawing.Point(36, 93);
            this.cboKanalB.Name = "cboKanalB";
            this.cboKanalB.Size = new System.Drawing.Size(189, 21);
            this.cboKanalB.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Kanal A:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(33, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Kanal B:";
            // 
            // Speisespannungen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 221);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboKanalB);
            this.Controls.Add(this.cboKanalA);
            this.Name = "Speisespannungen";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Speisespannungen einstellen";
            this.Load += new System.EventHandler(this.SpeisespannungenLoad);
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.Controls.SetChildIndex(this.cboKanalA, 0);
            this.Controls.SetChildIndex(this.cboKanalB, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion Vom Designer generierter Code



		#region Implementierung von IBCDDevicePropertyForm

		/// <summary>
		/// für IBCDDevicePropertyForm, damit der Aufrufer die Instanz erzeugen kann und später anzeigen lassen darf.
		/// </summary>
		void IBCDDevicePropertyForm.Show()
		{
			// Modeless display through the interface, so the caller can create the form and show
			// it later.
			base.Show();
		}

		/// <summary>
		/// für IBCDDevicePropertyForm, damit der Aufrufer die Instanz erzeugen kann und später anzeigen lassen darf.
		/// </summary>
		/// <returns></returns>
		DialogResult IBCDDevicePropertyForm.ShowDialog()
		{
			// Modal display; the base dialog result is returned to the caller unchanged.
			return base.ShowDialog();
		}
		#endregion
	}
}
