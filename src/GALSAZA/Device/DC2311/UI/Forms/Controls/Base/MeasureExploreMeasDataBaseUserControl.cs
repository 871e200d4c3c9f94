/*
 * Base user control that re-raises marker-change and highlight notifications from child controls
 * to its own subscribers. It drops both while the protected IsInInit flag is set, which derived
 * controls set around rebuilds of their content.
 */
using System;
using System.Windows.Forms;
using MeldaTra.Graph.Events;

namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Base
{
    public class MeasureExploreMeasDataBaseUserControl : UserControl
    {
        /// <summary>
        /// While true, both forwarding handlers return without raising anything. Nothing in this
        /// class sets or clears the flag.
        /// </summary>
        protected bool IsInInit;

        private System.ComponentModel.IContainer components;

        public MeasureExploreMeasDataBaseUserControl()
            : base()
        {
            this.InitializeComponent();
        }

        public event EventHandler<MarkerBaseEventsArgs> GraphMarkerChangedEvent;
        protected void GraphMarkerChangedEventHaendler(object sender, MarkerBaseEventsArgs e)
        {
            if (IsInInit) return;

            var handler = this.GraphMarkerChangedEvent;
            if (handler != null) handler(sender, e);
        }

        public event EventHandler<EvaluationObjectHighlightedEventsArgs> EvaluationObjectSelectedChangedEvent;
        protected void EvaluationObjectSelectedChangedEventHaendler(object sender, EvaluationObjectHighlightedEventsArgs e)
        {
            if (IsInInit) return;

            var handler = this.EvaluationObjectSelectedChangedEvent;
            if (handler != null) handler(sender, e);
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
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MeasureExploreMeasDataBaseUserControl";
            this.Size = new System.Drawing.Size(531, 272);
            this.ResumeLayout(false);
        }
    }
}
