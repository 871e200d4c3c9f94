/*
 * Base for controls that pass graph marker and highlight events from their children up to their
 * own listeners. Derived classes subscribe these protected handlers or call them directly, and
 * they set IsInInit while rebuilding so that forwarding pauses.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MeldaTra.Graph.Events;
using Aop = MeldaTra.Aop;

namespace GALSAZA.Device.DC2511.UI.Forms.Controls.Base
{
    public class MeasureExploreMeasDataBaseUserControl : UserControl
    {
        /// <summary>
        /// While true, both handlers drop events instead of forwarding them.
        /// </summary>
        protected Boolean IsInInit;

        private IContainer components;

        public MeasureExploreMeasDataBaseUserControl()
        {
            InitializeComponent();
        }

        #region Common

        public event EventHandler<MarkerBaseEventsArgs> GraphMarkerChangedEvent;

        /// <summary>
        /// Used both as an event handler and as a direct call. A derived class can pass itself as
        /// sender to announce its own changes.
        /// </summary>
        [Aop.TraceAspect(AttributeExclude = true)]
        protected void GraphMarkerChangedEventHaendler(object sender, MarkerBaseEventsArgs e)
        {
            if (IsInInit) return;
            EventHandler<MarkerBaseEventsArgs> handler = GraphMarkerChangedEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        public event EventHandler<EvaluationObjectHighlightedEventsArgs> EvaluationObjectSelectedChangedEvent;

        protected void EvaluationObjectSelectedChangedEventHaendler(object sender, EvaluationObjectHighlightedEventsArgs e)
        {
            if (IsInInit) return;
            EventHandler<EvaluationObjectHighlightedEventsArgs> handler = EvaluationObjectSelectedChangedEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }
        #endregion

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
            // 
            // MeasureExploreMeasDataBaseUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MeasureExploreMeasDataBaseUserControl";
            this.Size = new System.Drawing.Size(531, 272);
            this.ResumeLayout(false);
        }
    }
}
