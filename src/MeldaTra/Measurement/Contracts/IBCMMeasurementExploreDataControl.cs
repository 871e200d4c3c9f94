using System;
using System.Windows.Forms;
using MeldaTra.Graph.Events;

namespace MeldaTra.Measurement.Contracts
{

    /// <summary>
    /// Windows Forms container that shows measurement data. It receives the model through
    /// UpdateModel as an untyped object, so the implementation must check its type.
    /// </summary>
    public interface IBCMMeasurementExploreDataControl : IContainerControl
    {
        #region public-methods

        /// <summary>
        /// Übergabe des Model
        /// </summary> 
        bool UpdateModel(object model);

        /// <summary> Setzt die Active Messung gegen die History-Daten </summary>
        bool ResettActiveMeasurment();
        #endregion public-methods
        #region public-event
        /// <summary>
        /// Reports marker changes made in the control back to the task's marker events.
        /// </summary>
        event EventHandler<MarkerBaseEventsArgs> GraphMarkerChangedEvent;
        /// <summary>
        /// Reports changes of the selected evaluation object.
        /// </summary>
        event EventHandler<EvaluationObjectHighlightedEventsArgs> EvaluationObjectSelectedChangedEvent;
        #endregion public-event

    }
}
