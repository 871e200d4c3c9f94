#pragma warning disable 1591
using System;
using MeldaTra.Factory;
using MeldaTra.Graph;
using System.Windows.Forms;
using MeldaTra.Parameters.Contracts.Graph;
using MeldaTra.Resources.Contracts;
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.UI.Template;
using System.Drawing;
using BCUIComboBoxItem = MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<MeldaTra.Parameters.Contracts.Graph.EBCPGraphZoomMode>;

namespace MeldaTra.Graph.UI.Zoom
{
	/// <summary>
	/// Panel that picks the zoom mode and edits the X, Y1 and Y2 axis ranges. Once shown, it hides
	/// itself after the cursor has entered it and then left it.
	/// </summary>
	public class ZoomControl : BaseUserControl
	{
		private readonly IBCRResourcesProvider rp = GlobalFactory.CurrentAppContext.GetService<IBCRResourcesProvider>();
		private bool _isMouseEntry;
		private Timer _mouseLeaveCheckTimer;
		private CBCGGraphZoomModel _zoomSetting;
		public bool IsSecundary { get; set; }
		public EBCGGraphUseContext GraphUseContext { get; set; }
		private GroupBox gbZoomSettings;
		public ZoomChanelControl uctZoomX;
		private ZoomChanelControl uctZoomY2;
		private ZoomChanelControl uctZoomY1;
		private ComboBoxEx cbZoomMode;
		private Label lblZoomMode;

		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Constructor of ZoomControl.
		/// </summary>
		public ZoomControl()
		{
			InitializeComponent();
		}

		public CBCGGraphZoomModel ZoomSetting
		{
			set
			{
				////Needed, for rare Situation where Zoom-ComboBox-DataSource must be changed, when Graph- (or Data)-Source changes
				cbZoomMode.MouseDown -= CbZoomMode_MouseDown;
				// Both handlers are detached while the choices and the binding are rebuilt, so the
				// rebuild cannot write a mode back. They are reattached at the end of the setter.
				cbZoomMode.SelectedIndexChanged -= CbZoomMode_SelectedIndexChanged;

				_zoomSetting = value;
				uctZoomX.Init(_zoomSetting, EBCGGraphAxis.X);
				uctZoomY1.Init(_zoomSetting, EBCGGraphAxis.Y1);
				uctZoomY2.Init(_zoomSetting, EBCGGraphAxis.Y2);

				// The offered modes depend on GraphUseContext, so that property has to be set
				// before this one.
				var dataSource = new System.Collections.Generic.List<BCUIComboBoxItem>(3);
				if (GraphUseContext == EBCGGraphUseContext.Evaluation)
				{
					dataSource.Add(new BCUIComboBoxItem(EBCPGraphZoomMode.MinMax, rp.GetStringResource("ZoomControl_Auto")));
					dataSource.Add(new BCUIComboBoxItem(EBCPGraphZoomMode.InitByDataSource, rp.GetStringResource("ZoomControl_Manual")));
				}
				else if (GraphUseContext == EBCGGraphUseContext.Resistomat) //Resistomat
				{
					dataSource.Add(new BCUIComboBoxItem(EBCPGraphZoomMode.MinMax, rp.GetStringResource("ZoomControl_Auto")));
					dataSource.Add(new BCUIComboBoxItem(EBCPGraphZoomMode.Manual, rp.GetStringResource("ZoomControl_Manual")));
					
					// Y2 is only hidden here. No branch shows it again, so it stays hidden if the
					// context later changes.
					uctZoomY2.Visible = false;
				}
				else
				{
					dataSource.Add(new BCUIComboBoxItem(EBCPGraphZoomMode.InitByDataSource, rp.GetStringResource("ZoomControl_FromDigiforce")));
					dataSource.Add(new BCUIComboBoxItem(EBCPGraphZoomMode.MinMax, rp.GetStringResource("ZoomControl_Auto")));
					dataSource.Add(new BCUIComboBoxItem(EBCPGraphZoomMode.Manual, rp.GetStringResource("ZoomControl_Manual")));
				}

				//Clear Before
				cbZoomMode.DataBindings.Clear();
				// The data source is set before the binding so that SelectedValue resolves against
				// the new items.
				cbZoomMode.SetDataSource(dataSource);
				//UserChanges:
				//- SelectedItem or SelectedValue => ZoomMode
				cbZoomMode.DataBindings.Add("SelectedValue", _zoomSetting, "ZoomMode", false, DataSourceUpdateMode.OnPropertyChanged);

				// With the default context on a secondary graph, the mode is shown but cannot be
				// changed.
				if (GraphUseContext == default(EBCGGraphUseContext) && IsSecundary)
				{
					cbZoomMode.Enabled = false; //Readonly => User can't change!
				}

				if (_zoomSetting.IsZoomFromDevice)
					gbZoomSettings.Text = ResMan.GetStringResource("GraphZoomSettingsDigiforceInformationText");
				else
					gbZoomSettings.Text = ResMan.GetStringResource("ZoomSettings");

				cbZoomMode.MouseDown += CbZoomMode_MouseDown;
				cbZoomMode.SelectedIndexChanged += CbZoomMode_SelectedIndexChanged;
			}
		}

		/// <summary>
		/// Init on Loading the Control.
		/// </summary>
		private void ZoomLoad(object sender, EventArgs e)
		{
			// GetEntryAssembly is null when there is no managed entry point, such as at design
			// time. No timer is then created, so the auto-hide stays off.
			if (System.Reflection.Assembly.GetEntryAssembly() == null) return;

			UpdateLanguage();

			_mouseLeaveCheckTimer = new Timer { Interval = 30 }; //Every 30 ms
			_mouseLeaveCheckTimer.Tick += MouseLeaveCheckTimerTick;
		}

		/// <summary>
		/// Handler for Changing Zoom mode.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CbZoomMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The mode is written directly because MouseDown may have removed the binding. The
			// binding is then restored for later changes.
			_zoomSetting.ZoomMode = (EBCPGraphZoomMode)cbZoomMode.SelectedValue;

			//Need? yes, otherwise binding doesn't work
			var oBinding = cbZoomMode.DataBindings["SelectedValue"];
			if (oBinding == null)
				cbZoomMode.DataBindings.Add("SelectedValue", _zoomSetting, "ZoomMode", false, DataSourceUpdateMode.OnPropertyChanged);
		}

		void CbZoomMode_MouseDown(object sender, MouseEventArgs e)
		{
			//Binding needs to be temporary removed here, because we want to prevent that user can switch
			//to an unsupported mode (GraphProvider has not loaded the required data for => in other words is in the wrong mode).
			//
			//We save disable only the Binding temporary. Will be enabled on next selection change!
			var oBinding = cbZoomMode.DataBindings["SelectedValue"];
			if (oBinding != null)
				cbZoomMode.DataBindings.Remove(oBinding);
		}

			/// <summary> 
			/// Verwendete Ressourcen bereinigen.
			/// </summary>
			/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			// The timer is stopped and unhooked whatever the value of disposing, so no tick
			// reaches a disposed control.
			if (_mouseLeaveCheckTimer != null)
			{
				_mouseLeaveCheckTimer.Stop();
				_mouseLeaveCheckTimer.Tick -= MouseLeaveCheckTimerTick;
				_mouseLeaveCheckTimer = null;
			}

			// The child controls only on the disposing path: a finalizer must not touch them.
			if (disposing)
			{
				uctZoomX.Dispose();
				uctZoomY1.Dispose();
				uctZoomY2.Dispose();
				cbZoomMode.DataBindings.Clear();
			}
			_zoomSetting = null;

			base.Dispose(disposing);
		}

		/// <summary>
		/// Update Language only, if Control is not in the Blend- or Dispose-Mode.
		/// </summary>
		/// <remarks>
		/// Needs to be public, because referenced in Resource #region!
		/// </remarks>
		public void UpdateLanguage()
		{
			if (System.Reflection.Assembly.GetEntryAssembly() == null) return;
		}

		/// <summary>
		/// Only the Mouse is inside the Control, the Control should be visible
		/// </summary>
		/// <remarks>
		/// Deleted the Handling of MouseEnter /Leave Events
		/// => There could be side effects at the Resistomat, where the "Envelope"
		/// will be turned off after the last tolerance line is closed.
		/// (After dissapening, the Mouse-Pointer is above the Graph!)
		/// => Mouse Tracking will still work!
		/// </remarks>
		private void ZoomVisibleChanged(object sender, EventArgs e)
		{
			if (System.Reflection.Assembly.GetEntryAssembly() == null) return;
			// Hiding also resets _isMouseEntry, so the next time the panel is shown it waits for
			// the cursor to enter before it can hide again.
			if (_mouseLeaveCheckTimer != null)
				if (Visible)
					_mouseLeaveCheckTimer.Start();
				else
				{
					_mouseLeaveCheckTimer.Stop();
					_isMouseEntry = false;
				}
		}

		/// <summary>
		/// Handles Timer Tick for Mouse Move.
		/// </summary>
		private void MouseLeaveCheckTimerTick(object sender, EventArgs e)
		{
			var ptClient = PointToClient(Cursor.Position);
			// bLost is true while the cursor is inside the client area.
			var bLost = ClientRectangle.Contains(ptClient);
			// The panel hides only after the cursor was inside on an earlier tick and is now
			// outside. A panel shown with the cursor outside stays open until the cursor enters.
			// Setting Visible to false raises VisibleChanged, which stops the timer.
			if (_isMouseEntry & !bLost)
			{
				Visible = false;
			}
			else if (bLost)
			{
				_isMouseEntry = true;
			}
		}


		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent() {
			this.gbZoomSettings = new System.Windows.Forms.GroupBox();
			this.cbZoomMode = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
			this.lblZoomMode = new System.Windows.Forms.Label();
			this.uctZoomY2 = new MeldaTra.Graph.UI.Zoom.ZoomChanelControl();
			this.uctZoomY1 = new MeldaTra.Graph.UI.Zoom.ZoomChanelControl();
			this.uctZoomX = new MeldaTra.Graph.UI.Zoom.ZoomChanelControl();
			this.gbZoomSettings.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbZoomSettings
			// 
			this.gbZoomSettings.Controls.Add(this.cbZoomMode);
			this.gbZoomSettings.Controls.Add(this.lblZoomMode);
			this.gbZoomSettings.Controls.Add(this.uctZoomY2);
			this.gbZoomSettings.Controls.Add(this.uctZoomY1);
			this.gbZoomSettings.Controls.Add(this.uctZoomX);
			this.gbZoomSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbZoomSettings.Location = new System.Drawing.Point(0, 0);
			this.gbZoomSettings.Name = "gbZoomSettings";
			this.gbZoomSettings.Size = new System.Drawing.Size(346, 141);
			this.gbZoomSettings.TabIndex = 0;
			this.gbZoomSettings.TabStop = false;
			this.gbZoomSettings.Text = "Zoom Einstellungen";
			// 
			// cbZoomMode
			// 
			this.cbZoomMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbZoomMode.FormattingEnabled = true;
			this.cbZoomMode.Items.AddRange(new object[] {
            "von Gerät",
            "Automatische",
            "manuell"});
			this.cbZoomMode.Location = new System.Drawing.Point(70, 19);
			this.cbZoomMode.Name = "cbZoomMode";
			this.cbZoomMode.Size = new System.Drawing.Size(168, 21);
			this.cbZoomMode.TabIndex = 2;
			// 
			// lblZoomMode
			// 
			this.lblZoomMode.AutoSize = true;
			this.lblZoomMode.Location = new System.Drawing.Point(17, 22);
			this.lblZoomMode.Name = "lblZoomMode";
			this.lblZoomMode.Size = new System.Drawing.Size(34, 13);
			this.lblZoomMode.TabIndex = 1;
			this.lblZoomMode.Text = "Mode";
			// 
			// uctZoomY2
			// 
			this.uctZoomY2.Location = new System.Drawing.Point(6, 107);
			this.uctZoomY2.Name = "uctZoomY2";
			this.uctZoomY2.Size = new System.Drawing.Size(333, 28);
			this.uctZoomY2.TabIndex = 0;
			// 
			// uctZoomY1
			// 
			this.uctZoomY1.Location = new System.Drawing.Point(6, 76);
			this.uctZoomY1.Name = "uctZoomY1";
			this.uctZoomY1.Size = new System.Drawing.Size(333, 28);
			this.uctZoomY1.TabIndex = 0;
			// 
			// uctZoomX
			// 
			this.uctZoomX.Location = new System.Drawing.Point(6, 45);
			this.uctZoomX.Name = "uctZoomX";
			this.uctZoomX.Size = new System.Drawing.Size(333, 28);
			this.uctZoomX.TabIndex = 0;
			// 
			// ZoomControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.gbZoomSettings);
			this.DoubleBuffered = true;
			this.Name = "ZoomControl";
			this.Size = new System.Drawing.Size(346, 141);
			this.Load += new System.EventHandler(this.ZoomLoad);
			this.VisibleChanged += new System.EventHandler(this.ZoomVisibleChanged);
			this.gbZoomSettings.ResumeLayout(false);
			this.gbZoomSettings.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

	}
}
