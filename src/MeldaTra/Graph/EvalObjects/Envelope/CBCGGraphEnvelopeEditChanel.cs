#region Using Directives

using System;

#endregion

namespace MeldaTra.Graph.EvalObjects.Envelope
{
    /// <summary>
    /// Base class for communication with all instances of envelopes.
    /// Allows to synchronize common viewing and editing properties of envelopes.
    /// </summary>
    public class CBCGGraphEnvelopeEditChanel
    {
        #region Membrs

        /// <summary>
        /// Current edit filter
        /// </summary>
        private int _editFilter;

        /// <summary>
        /// True, if envelope can be post-moved (min and max points) global for all envelopes
        /// </summary>
        private bool _editMode;

        /// <summary>
        /// True, Envelope is in numeric editing mode
        /// </summary>
        private bool _editModeNumeric;

        /// <summary>
        /// True, if current envelope is to be taken over from 'mass memory'
        /// </summary>
        private bool _editTakeOver;
       
        /// <summary>
        /// True, if envelope must be deleted
        /// </summary>
        private bool _envelopeDelete;

        /// <summary>
        /// True, if new envelope must be inserted
        /// </summary>
        private bool _envelopeNew;

        /// <summary>
        /// Enveloppe local filter mode for max points.
        /// </summary>
        private EBCGraphCurveFilterMode _editFilterMaxMode = EBCGraphCurveFilterMode.Max;

        /// <summary>
        /// Enveloppe local filter mode for min points.
        /// </summary>
        private EBCGraphCurveFilterMode _editFilterMinMode = EBCGraphCurveFilterMode.Min;
        #endregion

        #region Public

        /// <summary>
        /// Gets or sets the current Envelope min filter mode.
        /// Fires event AFTER settings.
        /// </summary>
        public EBCGraphCurveFilterMode EditFilterMinMode
        {
            // The getter returns the shared min filter mode; the Undo variant reads the same
            // field.
            get { return _editFilterMinMode; }
            // The field is stored before the event fires, so handlers reading this channel see the
            // new value.
            set
            {
                _editFilterMinMode = value;
                // Every filter event carries the full filter state (filter, min mode and max
                // mode), not just the changed value.
                if (GraphEditEvents != null) GraphEditEvents(this, new EABCGGraphEnvelopeEditFilterEventArgs(_editFilter,
                                                       _editFilterMinMode, _editFilterMaxMode));
            }
        }

        /// <summary>
        /// Gets or sets the current Envelope max filter mode.
        /// Fires event AFTER settings.
        /// </summary>
        public EBCGraphCurveFilterMode EditFilterMaxMode
        {
            get { return _editFilterMaxMode; }
            set
            {
                // Raises the forward event with the whole filter state; EditFilterMaxModeUndo
                // writes the same field but raises GraphEditBackEvents instead.
                _editFilterMaxMode = value;
                if (GraphEditEvents != null) GraphEditEvents(this, new EABCGGraphEnvelopeEditFilterEventArgs(_editFilter,
                                                       _editFilterMinMode, _editFilterMaxMode));
            }
        }

        /// <summary>
        /// Gets or sets the current Envelope filter. Fires event AFTER settings.
        /// </summary>
        public int EditFilter {
            get {
                return _editFilter;
            }
            set {
                // Shares _editFilter with EditFilterUndo. The two differ only in which event they
                // raise.
                _editFilter = value;
                if (GraphEditEvents != null) GraphEditEvents(this, new EABCGGraphEnvelopeEditFilterEventArgs(_editFilter,
                                                       _editFilterMinMode, _editFilterMaxMode));
            }
        }
        /// <summary>
        /// Gets or sets the current Envelope min filter mode. 
        /// Fires event AFTER settings.
        /// </summary>
        public EBCGraphCurveFilterMode EditFilterMinModeUndo
        {
            get { return _editFilterMinMode; }
            set
            {
                // The Undo setters write the same fields as the plain setters but notify
                // GraphEditBackEvents only. Forward listeners are not told about the change.
                _editFilterMinMode = value;
                if (GraphEditBackEvents != null) GraphEditBackEvents(this, new EABCGGraphEnvelopeEditFilterEventArgs(_editFilter,
                                                       _editFilterMinMode, _editFilterMaxMode));
            }
        }

        /// <summary>
        /// Gets or sets the current Envelope max filter mode. 
        /// Fires event AFTER settings.
        /// </summary>
        public EBCGraphCurveFilterMode EditFilterMaxModeUndo
        {
            get { return _editFilterMaxMode; }
            set
            {
                _editFilterMaxMode = value;
                if (GraphEditBackEvents != null) GraphEditBackEvents(this, new EABCGGraphEnvelopeEditFilterEventArgs(_editFilter,
                                                       _editFilterMinMode, _editFilterMaxMode));
            }
        }

  
        /// <summary>
        ///  Gets or sets the current Envelope filter. Fires event AFTER settings.
        /// </summary>
        public int EditFilterUndo {
            get {
                return _editFilter;
            }
            set {
                _editFilter = value;
                // Raises the back event with the whole filter state.
                if (GraphEditBackEvents != null) GraphEditBackEvents(this, new EABCGGraphEnvelopeEditFilterEventArgs(_editFilter,
                                                       _editFilterMinMode, _editFilterMaxMode));
            }
        }
        /// <summary>
        /// Post moving of min and max
        /// Fires event AFTER settings.
        /// </summary>
        public bool EditMode {
            get {
                return _editMode;
            }
            set { 
                // _editMode is shared with EditModeBack. This setter raises GraphEditEvents with
                // the mode plus the full filter state.
                _editMode = value;
                if (GraphEditEvents != null) GraphEditEvents(this, new EABCGGraphEnvelopeEditModeEventArgs(_editMode, 
                                                                                                    _editFilter,
                                                                                                    _editFilterMinMode,
                                                                                                    _editFilterMaxMode));
            }
        }

        /// <summary>
        /// True, if Envelope must be deleted
        /// Fires event AFTER settings.
        /// </summary>
        public bool EnvelopeDelete {
            get {
                return _envelopeDelete;
            }
            set {
                _envelopeDelete = value;
                // Raises the event on every assignment, including when the value does not change,
                // so handlers must tolerate repeats.
                if (GraphEditEvents != null) GraphEditEvents(this, new EABCGGraphEnvelopeDeleteEventArgs(_envelopeDelete));
            }
        }

        /// <summary>
        /// True, if new Envelope must be inserted
        /// Fires event AFTER settings.
        /// </summary>
        public bool EnvelopeNew {
            get {
                return _envelopeNew;
            }
            set {
                _envelopeNew = value;
                // Like every setter here, this fires even when the value is unchanged.
                if (GraphEditEvents != null) GraphEditEvents(this, new EABCGGraphEnvelopeNewEventArgs(_envelopeNew));
            }
        }

        /// <summary>
        /// True, if Envelope must be deleted
        /// </summary>
        public bool EnvelopeDeleteUndo {
            get {
                return _envelopeDelete;
            }
            set {
                _envelopeDelete = value;
                // Writes the same field as EnvelopeDelete but notifies only the back listeners.
                if (GraphEditBackEvents != null) GraphEditBackEvents(this, new EABCGGraphEnvelopeDeleteEventArgs(_envelopeDelete));
            }
        }

        /// <summary>
        /// Global mode for second editing step.
        /// For post-editing of envelope, mode must be true.
        /// If false, envelopes can not be changed manually.
        /// </summary>
        public bool EditModeBack {
            get {
                return _editMode;
            }
            set { 
                _editMode = value;
                // Same field and the same event-args type as EditMode, but routed to
                // GraphEditBackEvents.
                if (GraphEditBackEvents != null) GraphEditBackEvents(this, new EABCGGraphEnvelopeEditModeEventArgs(_editMode,
                                                                                                    _editFilter,
                                                                                                    _editFilterMinMode,
                                                                                                    _editFilterMaxMode));
            }
        }
        /// <summary>
        /// True, if current envelope is to be taken over from 'mass memory' and activated.
        /// Fires event AFTER settings.
        /// </summary>
        public bool EditTakeOver {
            get { return _editTakeOver;}
            set {
                _editTakeOver = value;
                // The args carry the assigned value only, with no filter state.
                if (GraphEditEvents != null) GraphEditEvents(this, new EABCGGraphEnvelopeEditTakeOverEventArgs(value));
            }
        }

        /// <summary>
        /// True, if Envelope is in numeric editing mode.
        /// Fires event AFTER settings.
        /// </summary>
        public bool EditModeNumeric {
            get
            {
                return _editModeNumeric;
            }
            set {
                _editModeNumeric = value;
                // Notifies forward listeners only. EditModeNumericBack shares the field.
                if (GraphEditEvents != null) GraphEditEvents(this, new EABCGGraphEnvelopeEditNumericEventArgs(value));
            }
        }

        /// <summary>
        /// Envelope Numerc editing in undo operation (second editing step)
        /// </summary>
        public bool EditModeNumericBack {
            get
            {
                return _editModeNumeric;
            }
            set {
                _editModeNumeric = value;
                // Writes the field shared with EditModeNumeric and raises GraphEditBackEvents
                // instead of GraphEditEvents.
                if (GraphEditBackEvents != null) GraphEditBackEvents(this, new EABCGGraphEnvelopeEditNumericEventArgs(value));
            }
        }

        /// <summary>
        /// When moving envelope via Min/Max edit controls,
        /// this values must be triggered before and during drag&amp;drop of the edit control to
        /// secure that both steps of editing are interchangable (BACK and NEW operation).
        /// </summary>
        /// <param name="entryMin">
        /// New entry value for min point
        /// </param>
        /// <param name="entryMax">
        /// New entry value for max point
        /// </param>
        /// <param name="exitMin">
        /// New exit value for min point
        /// </param>
        /// <param name="exitMax">
        /// New exit value for max point
        /// </param>
        public void FireNewMinMaxValues(float entryMin, float entryMax, float exitMin, float exitMax)
        {
            // Stores nothing on the channel. It only forwards the four values to the back
            // listeners, and does nothing when none are attached.
            if (GraphEditBackEvents != null) GraphEditBackEvents(this, new EABCGGraphEnvelopeCurrentMinMaxValuesEventArgs(
                entryMin, entryMax, exitMin, exitMax));
        }

        #endregion

        #region Events
        /// <summary>
        /// Event for backwards (undo) or forwards (recall) operation.
        /// Back: editing. Revert to last state after operation.
        /// Forward: Reconstruct state after 'back'.
        /// </summary>
        public event EventHandler<EABCGGraphEnvelopeBaseEventArgs> GraphEditEvents;

        /// <summary>
        /// Event for backwards (undo) or forwards (recall) operation.
        /// Fires event AFTER settings.
        /// </summary>
        public event EventHandler<EABCGGraphEnvelopeBaseEventArgs> GraphEditBackEvents;

        #endregion
    }

    #region EventArgs
    
    /// <summary>
    /// EventArgs base class
    /// </summary>
    public class EABCGGraphEnvelopeBaseEventArgs : EventArgs
    {
    }

    /// <summary>
    /// EventArgs class for TakOver
    /// </summary>
    public class EABCGGraphEnvelopeEditTakeOverEventArgs : EABCGGraphEnvelopeBaseEventArgs
    {
        public EABCGGraphEnvelopeEditTakeOverEventArgs(bool mode)
        {
            Mode = mode;
        }

        public bool Mode { get; protected set; }
    }

    /// <summary>
    /// EventArgs class for numeric editing
    /// </summary>
    public class EABCGGraphEnvelopeEditNumericEventArgs : EABCGGraphEnvelopeBaseEventArgs
    {
        public EABCGGraphEnvelopeEditNumericEventArgs(bool mode)
        {
            Mode = mode;
        }

        public bool Mode { get; protected set; }
    }

    /// <summary>
    /// EventArgs class for new envelope
    /// </summary>
    public class EABCGGraphEnvelopeNewEventArgs : EABCGGraphEnvelopeBaseEventArgs
    {
        public EABCGGraphEnvelopeNewEventArgs(bool mode)
        {
            Mode = mode;
        }
        public bool Mode { get; protected set; }
    }

    /// <summary>
    /// EventArgs class for envelope deletion
    /// </summary>
    public class EABCGGraphEnvelopeDeleteEventArgs : EABCGGraphEnvelopeBaseEventArgs
    {
        public EABCGGraphEnvelopeDeleteEventArgs(bool mode)
        {
            Mode = mode;
        }
        public bool Mode { get; protected set; }
    }

    /// <summary>
    /// EventArgs class for Filter
    /// </summary>
    public class EABCGGraphEnvelopeEditFilterEventArgs : EABCGGraphEnvelopeBaseEventArgs
    {
        public EABCGGraphEnvelopeEditFilterEventArgs(int filter, EBCGraphCurveFilterMode modeMin, EBCGraphCurveFilterMode modeMax)
        {
            ModeMin = modeMin;
            ModeMax = modeMax;
            Filter = filter;
        }

        public int Filter { get; protected set; }
        public EBCGraphCurveFilterMode ModeMin { get; protected set; }
        public EBCGraphCurveFilterMode ModeMax { get; protected set; }
    }


    /// <summary>
    /// EventArgs class for EditMode
    /// </summary>
    public class EABCGGraphEnvelopeEditModeEventArgs : EABCGGraphEnvelopeEditFilterEventArgs
    {
        /// <summary>
        /// Extends the filter args, so handlers for filter changes also receive edit-mode changes
        /// when they test by type.
        /// </summary>
        public EABCGGraphEnvelopeEditModeEventArgs(bool mode, 
            int filter, EBCGraphCurveFilterMode modeMin, EBCGraphCurveFilterMode modeMax)
            : base(filter, modeMin, modeMax)
        {
            Mode = mode;
        }

        public bool Mode { get; protected set; }
        
    }

    /// <summary>
    /// EventArgs class for min and max values change
    /// </summary>
    public class EABCGGraphEnvelopeCurrentMinMaxValuesEventArgs : EABCGGraphEnvelopeBaseEventArgs
    {
        /// <summary>
        /// All four values are passed through unchanged from FireNewMinMaxValues.
        /// </summary>
        public EABCGGraphEnvelopeCurrentMinMaxValuesEventArgs(float entryMin, float entryMax, float exitMin, float exitMax)
        {
            EntryMin = entryMin;
            EntryMax = entryMax;
            ExitMin = exitMin;
            ExitMax = exitMax;
        }

        public float EntryMin { get; protected set; }
        public float EntryMax { get; protected set; }
        public float ExitMin { get; protected set; }
        public float ExitMax { get; protected set; }
    }


    #endregion
}
