/*
 * One editor row for one zoom axis. Init ties the row to a zoom model and an axis, subscribes to
 * that axis's zoom event and shows the current min and max. A zoom event rewrites both boxes.
 * Enter or leaving a box sends the parsed number back through SetUserZoom and a property
 * notification. Auto hands the axis back to ForceAutoZoom.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using MeldaTra.Graph.Events;

namespace MeldaTra.Graph.UI.Zoom
{
    /// <summary>
    /// Eine Zeile des ZoomControl: Min und Max einer Achse (X, Y1 oder Y2) anzeigen und ändern,
    /// Auto setzt den Auto-Zoom nur dieser Achse.
    /// </summary>
    public class ZoomChanelControl : UserControl
    {
        private CBCGGraphZoomModel _zoomSetting;
        private EBCGGraphAxis _axis;
        private Label lblAxis;
        private TextBox tbMin;
        private TextBox tbMax;
        private Button btnAuto;

        public ZoomChanelControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bindet die Zeile an das Zoom-Modell und die Achse.
        /// </summary>
        public void Init(CBCGGraphZoomModel zoomSetting, EBCGGraphAxis axis)
        {
            // Detaching first means a repeated Init, even for another axis, never leaves a second
            // handler on the old model.
            DetachZoomSetting();
            _zoomSetting = zoomSetting;
            _axis = axis;
            lblAxis.Text = axis.ToString();
            // With a null model the row shows only its axis name and keeps its previous numbers
            // and enabled state.
            if (_zoomSetting == null) return;

            switch (_axis)
            {
                case EBCGGraphAxis.X:
                    _zoomSetting.ZoomEventXAxis += ZoomSettingZoomEventAxis;
                    Enabled = _zoomSetting.XZoomControlsEnabled;
                    ShowValues(_zoomSetting.XMin, _zoomSetting.XMax);
                    break;
                case EBCGGraphAxis.Y1:
                    _zoomSetting.ZoomEventY1Axis += ZoomSettingZoomEventAxis;
                    Enabled = _zoomSetting.Y1ZoomControlsEnabled;
                    ShowValues(_zoomSetting.Y1Min, _zoomSetting.Y1Max);
                    break;
                case EBCGGraphAxis.Y2:
                    _zoomSetting.ZoomEventY2Axis += ZoomSettingZoomEventAxis;
                    Enabled = _zoomSetting.Y2ZoomControlsEnabled;
                    ShowValues(_zoomSetting.Y2Min, _zoomSetting.Y2Max);
                    break;
                default:
                    throw new ArgumentOutOfRangeException("axis");
            }
        }

        private void DetachZoomSetting()
        {
            if (_zoomSetting == null) return;
            // Removing from all three events does not depend on _axis, and removing a handler that
            // was never added does nothing.
            _zoomSetting.ZoomEventXAxis -= ZoomSettingZoomEventAxis;
            _zoomSetting.ZoomEventY1Axis -= ZoomSettingZoomEventAxis;
            _zoomSetting.ZoomEventY2Axis -= ZoomSettingZoomEventAxis;
            _zoomSetting = null;
        }

        private void ZoomSettingZoomEventAxis(object sender, ZoomingEventsArgs e)
        {
            ShowValues(e.Min, e.Max);
        }

        private void ShowValues(double min, double max)
        {
            // G6 keeps at most six significant digits, so 1234567.8 shows as 1.23457E+06;
            // ApplyValue parses with the same current culture.
            tbMin.Text = min.ToString("G6", CultureInfo.CurrentCulture);
            tbMax.Text = max.ToString("G6", CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Übernimmt den eingegebenen Wert als Benutzer-Zoom; der Graph folgt über PropertyChanged des Modells.
        /// </summary>
        private void ApplyValue(TextBox textBox, bool isMax)
        {
            if (_zoomSetting == null) return;
            double value;
            // Text that cannot be parsed is ignored and stays in the box until the next zoom event
            // overwrites it.
            if (!double.TryParse(textBox.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out value)) return;

            _zoomSetting.SetUserZoom(_axis, isMax, value);
            // The property name is the axis plus Max or Min, for example Y1Max for the upper Y1
            // limit.
            _zoomSetting.NotifyPropertyChanged(string.Format("{0}{1}", _axis, isMax ? "Max" : "Min"));
        }

        private void TbMinValidated(object sender, EventArgs e)
        {
            ApplyValue(tbMin, false);
        }

        private void TbMaxValidated(object sender, EventArgs e)
        {
            ApplyValue(tbMax, true);
        }

        private void TbKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            // Enter applies the value at once instead of waiting for Validated; comparing the
            // sender with tbMax decides which limit is set.
            ApplyValue((TextBox)sender, sender == tbMax);
            e.SuppressKeyPress = true;
        }

        private void BtnAutoClick(object sender, EventArgs e)
        {
            if (_zoomSetting != null) _zoomSetting.ForceAutoZoom(_axis);
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribing stops the model from keeping a reference to this control after it is
            // disposed.
            DetachZoomSetting();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblAxis = new System.Windows.Forms.Label();
            this.tbMin = new System.Windows.Forms.TextBox();
            this.tbMax = new System.Windows.Forms.TextBox();
            this.btnAuto = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblAxis
            // 
            this.lblAxis.AutoSize = true;
            this.lblAxis.Location = new System.Drawing.Point(11, 7);
            this.lblAxis.Name = "lblAxis";
            this.lblAxis.Size = new System.Drawing.Size(14, 13);
            this.lblAxis.TabIndex = 0;
            this.lblAxis.Text = "X";
            // 
            // tbMin
            // 
            this.tbMin.Location = new System.Drawing.Point(64, 4);
            this.tbMin.Name = "tbMin";
            this.tbMin.Size = new System.Drawing.Size(100, 20);
            this.tbMin.TabIndex = 1;
            this.tbMin.Validated += new System.EventHandler(this.TbMinValidated);
            this.tbMin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbKeyDown);
            // 
            // tbMax
            // 
            this.tbMax.Location = new System.Drawing.Point(168, 4);
            this.tbMax.Name = "tbMax";
            this.tbMax.Size = new System.Drawing.Size(100, 20);
            this.tbMax.TabIndex = 2;
            this.tbMax.Validated += new System.EventHandler(this.TbMaxValidated);
            this.tbMax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbKeyDown);
            // 
            // btnAuto
            // 
            this.btnAuto.Location = new System.Drawing.Point(272, 2);
            this.btnAuto.Name = "btnAuto";
            this.btnAuto.Size = new System.Drawing.Size(58, 23);
            this.btnAuto.TabIndex = 3;
            this.btnAuto.Text = "Auto";
            this.btnAuto.UseVisualStyleBackColor = true;
            this.btnAuto.Click += new System.EventHandler(this.BtnAutoClick);
            // 
            // ZoomChanelControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblAxis);
            this.Controls.Add(this.tbMin);
            this.Controls.Add(this.tbMax);
            this.Controls.Add(this.btnAuto);
            this.Name = "ZoomChanelControl";
            this.Size = new System.Drawing.Size(333, 28);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
