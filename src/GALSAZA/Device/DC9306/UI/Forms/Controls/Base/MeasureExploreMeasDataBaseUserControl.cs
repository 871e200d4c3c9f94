/*
 * Re-raises graph-marker and evaluation-object events from child controls as this control's own
 * events. While IsInInit is set they are dropped, so rebuilding the view does not notify
 * subscribers.
 */
using System;
using System.Windows.Forms;
using MeldaTra.Graph.Events;

namespace GALSAZA.Device.DC9306.UI.Forms.Controls.Base
{
    public class MeasureExploreMeasDataBaseUserControl : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        public MeasureExploreMeasDataBaseUserControl()
        {
            InitializeComponent();
        }

        public event EventHandler<MarkerBaseEventsArgs> GraphMarkerChangedEvent;

        protected void GraphMarkerChangedEventHaendler(object sender, MarkerBaseEventsArgs e)
        {
            if (IsInInit)
                return;

            // Copying the delegate to a local keeps it from turning null between the check and the
            // call if the last subscriber leaves in between.
            EventHandler<MarkerBaseEventsArgs> handler = GraphMarkerChangedEvent;
            if (handler != null) handler(sender, e);
        }

        public event EventHandler<EvaluationObjectHighlightedEventsArgs> EvaluationObjectSelectedChangedEvent;

        protected void EvaluationObjectSelectedChangedEventHaendler(object sender, EvaluationObjectHighlightedEventsArgs e)
        {
            if (IsInInit)
                return;

            EventHandler<EvaluationObjectHighlightedEventsArgs> handler = EvaluationObjectSelectedChangedEvent;
            if (handler != null) handler(sender, e);
        }

        /// <summary>
        /// Derived controls set this around tab rebuilds, and both relay methods return early while
        /// it is true.
        /// </summary>
        protected bool IsInInit;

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
