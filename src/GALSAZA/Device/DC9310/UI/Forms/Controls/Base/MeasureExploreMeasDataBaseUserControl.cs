/*
 * Relays two kinds of graph events, marker changes and evaluation-object highlights, from child
 * controls to this control's own subscribers. Derived controls attach their children's events to
 * the protected relay methods. Both relay methods drop every event while the shared IsInInit flag
 * is set, so a derived control can rebuild its content without sending events out.
 */
using System;
using System.Windows.Forms;
using MeldaTra.Graph;
using MeldaTra.Graph.Events;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Base
{
    public partial class MeasureExploreMeasDataBaseUserControl : UserControl
    {
     
        public MeasureExploreMeasDataBaseUserControl()
        {
            InitializeComponent();
        }

        #region GraphMarkerChangedEvent Event
        public event EventHandler<MeldaTra.Graph.Events.MarkerBaseEventsArgs> GraphMarkerChangedEvent;
        protected void GraphMarkerChangedEventHaendler(object sender, MarkerBaseEventsArgs e)
        {
            if (IsInInit) return;
            // Copying the delegate to a local first means a subscriber that detaches between the
            // null check and the call cannot cause a null invocation.
            EventHandler<MarkerBaseEventsArgs> handler = GraphMarkerChangedEvent;
            if (handler != null) handler(sender, e);
        }
        #endregion

        /// <summary>
        /// Derived classes set this flag before rebuilding and clear it afterwards; it is also
        /// their guard for their own event handlers.
        /// </summary>
        protected bool IsInInit;

        #region EvaluationObjectSelectedChangedEvent Event
        public event EventHandler<MeldaTra.Graph.Events.EvaluationObjectHighlightedEventsArgs> EvaluationObjectSelectedChangedEvent;
        protected void EvaluationObjectSelectedChangedEventHaendler(object sender, EvaluationObjectHighlightedEventsArgs e)
        {
            if (IsInInit) return;
            EventHandler<MeldaTra.Graph.Events.EvaluationObjectHighlightedEventsArgs> handler = EvaluationObjectSelectedChangedEvent;
            if (handler != null) handler(sender, e);
        }
        #endregion
    }
}
