using System.ComponentModel;
using System.Windows.Forms;

namespace MeldaTra.UI.Controls.DateTime
{
    partial class DateTimeControl
	{
		private IContainer components = null;

		protected override void Dispose (bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent ()
		{
			this.mthcKalender = new System.Windows.Forms.MonthCalendar();
			this.grpDatum = new System.Windows.Forms.GroupBox();
			this.grpUhrzeit = new System.Windows.Forms.GroupBox();
			this.timeControl1 = new MeldaTra.UI.Controls.DateTime.TimeControl();
			this.chkSystemzeit = new System.Windows.Forms.CheckBox();
			this.grpRahmen = new System.Windows.Forms.GroupBox();
			this.grpDatum.SuspendLayout();
			this.grpUhrzeit.SuspendLayout();
			this.grpRahmen.SuspendLayout();
			this.SuspendLayout();
			// 
			// mthcKalender
			// 
			this.mthcKalender.Location = new System.Drawing.Point(21, 44);
			this.mthcKalender.Name = "mthcKalender";
			this.mthcKalender.TabIndex = 0;
			this.mthcKalender.TodayDate = new System.DateTime(2008, 3, 11, 0, 0, 0, 0);
			this.mthcKalender.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.MthcKalenderDateSelected);
			// 
			// grpDatum
			// 
			this.grpDatum.Controls.Add(this.mthcKalender);
			this.grpDatum.Location = new System.Drawing.Point(8, 17);
			this.grpDatum.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			this.grpDatum.Name = "grpDatum";
			this.grpDatum.Size = new System.Drawing.Size(253, 227);
			this.grpDatum.TabIndex = 1;
			this.grpDatum.TabStop = false;
			this.grpDatum.Text = "Datum";
			// 
			// grpUhrzeit
			// 
			this.grpUhrzeit.Controls.Add(this.timeControl1);
			this.grpUhrzeit.Location = new System.Drawing.Point(271, 17);
			this.grpUhrzeit.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.grpUhrzeit.Name = "grpUhrzeit";
			this.grpUhrzeit.Size = new System.Drawing.Size(150, 227);
			this.grpUhrzeit.TabIndex = 2;
			this.grpUhrzeit.TabStop = false;
			this.grpUhrzeit.Text = "Uhrzeit";
			// 
			// timeControl1
			// 
			this.timeControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.timeControl1.Location = new System.Drawing.Point(29, 179);
			this.timeControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.timeControl1.Name = "timeControl1";
			this.timeControl1.Size = new System.Drawing.Size(93, 20);
			this.timeControl1.SyncSystemTime = true;
			this.timeControl1.TabIndex = 1;
			this.timeControl1.EditTime += new MeldaTra.UI.Controls.DateTime.TimeControl.EditTimeEventHandler(this.timeControl1_EditTime);
			// 
			// chkSystemzeit
			// 
			this.chkSystemzeit.AutoSize = true;
			this.chkSystemzeit.Checked = true;
			this.chkSystemzeit.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSystemzeit.Location = new System.Drawing.Point(8, 254);
			this.chkSystemzeit.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.chkSystemzeit.Name = "chkSystemzeit";
			this.chkSystemzeit.Size = new System.Drawing.Size(226, 17);
			this.chkSystemzeit.TabIndex = 2;
			this.chkSystemzeit.Text = "Systemzeit / Systemdatum synchronisieren";
			this.chkSystemzeit.UseVisualStyleBackColor = true;
			this.chkSystemzeit.CheckedChanged += new System.EventHandler(this.ChkSystemzeitCheckedChanged);
			// 
			// grpRahmen
			// 
			this.grpRahmen.Controls.Add(this.grpUhrzeit);
			this.grpRahmen.Controls.Add(this.chkSystemzeit);
			this.grpRahmen.Controls.Add(this.grpDatum);
			this.grpRahmen.Location = new System.Drawing.Point(0, -1);
			this.grpRahmen.Name = "grpRahmen";
			this.grpRahmen.Size = new System.Drawing.Size(432, 286);
			this.grpRahmen.TabIndex = 3;
			this.grpRahmen.TabStop = false;
			// 
			// DateTimeControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.grpRahmen);
			this.Name = "DateTimeControl";
			this.Size = new System.Drawing.Size(435, 286);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.DateTimeControl_Paint);
			this.grpDatum.ResumeLayout(false);
			this.grpUhrzeit.ResumeLayout(false);
			this.grpRahmen.ResumeLayout(false);
			this.grpRahmen.PerformLayout();
			this.ResumeLayout(false);

		}

		private MonthCalendar mthcKalender;
		private GroupBox grpDatum;
		private GroupBox grpUhrzeit;
		private CheckBox chkSystemzeit;
		private GroupBox grpRahmen;
		private Controls.DateTime.TimeControl timeControl1;
	}
}
