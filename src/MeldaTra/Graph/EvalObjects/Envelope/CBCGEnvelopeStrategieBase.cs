using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Graph.Curve;
using MeldaTra.Graph.UI.Envelope;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Resources.Contracts;
using MeldaTra.Utilities;
using ExceptionHandler = MeldaTra.Utilities.ExceptionHandler;
using ZedGraph;
// ReSharper disable All

namespace MeldaTra.Graph.EvalObjects.Envelope
{
    /// <summary>
    /// Implement ICBCGEnvelopeStrategy. Base class of the Max/Min-Eeelopestrategies
    /// </summary>
    internal class CBCGEnvelopeStrategieBase : ICBCGEnvelopeStrategy, IBCPSupportNotifyPropertyChanged, INotifyPropertyChanged, IDisposable, ISupportInitialize
    {
        #region Fields

        /// <summary>
        /// Edit-mode copy of DeltaMinValues, made in CalculateEditDeltaValues. RecalcNewDeviceData
        /// overwrites its entries from the manipulation points, and TakeOver copies it back as the
        /// committed lower deltas.
        /// </summary>
        internal List<float> DeltaMinValuesEdit;
        /// <summary>
        /// Edit-mode copy of DeltaMaxValues, with the same life cycle as DeltaMinValuesEdit: copied
        /// on entering edit mode, rewritten from the upper handles, committed by TakeOver.
        /// </summary>
        internal List<float> DeltaMaxValuesEdit;
        /// <summary>
        /// Drawing-Point-Collection
        /// </summary>
        protected List<PointF> _drawingPointsMax;
        /// <summary>
        /// The *Edit drawing lists receive CalculateEnvelopeDrawing output while EditMode is true,
        /// and the plain ones receive it otherwise. The DrawingPoints* properties return the set
        /// that matches the current mode, so the normal result survives untouched while the user
        /// edits.
        /// </summary>
        protected List<PointF> _drawingPointsMaxEdit;
        protected List<PointF> _drawingPointsMin;
        protected List<PointF> _drawingPointsMinEdit;
        /// <summary>
        /// Trend drawing lists, also filled by CalculateEnvelopeDrawing. When they are non-empty,
        /// UpdateBoundsAndEntryExitValues widens the Y bounds with them and takes the X bounds from
        /// them.
        /// </summary>
        protected List<PointF> _drawingPointsTrendMax;
        protected List<PointF> _drawingPointsTrendMaxEdit;
        protected List<PointF> _drawingPointsTrendMin;
        protected List<PointF> _drawingPointsTrendMinEdit;
        /// <summary>
        /// Assigned only when the constructor receives a non-null channel. It is both an event
        /// source and the place where the filter settings are read in CalculateEditDeltaValues and
        /// where edit state is written back through the *Back and *Undo setters.
        /// </summary>
        protected CBCGGraphEnvelopeEditChanel EditComChanel;
        /// <summary>
        /// Thinned edit points, one min/max pair per filter group with min never above max, built
        /// by CalculateEditDeltaValues. UpdateEditMode turns them into the manipulation point
        /// lists.
        /// </summary>
        protected List<PointF> EditingPointsMax;
        protected List<PointF> EditingPointsMin;
        /// <summary>
        /// Calculator for creating reference data from curves and for computing the drawing points;
        /// CalculateEnvelopeCurve passes it either the normal or the edit lists.
        /// </summary>
        protected IBCGEvalEnvelopeMath EnvelopeDeviceMath;
        /// <summary>
        /// Model object: it supplies property changes to EnvelopeObjectPropertyChanged, holds the
        /// committed value lists and manipulation points, and receives location and undo snapshots.
        /// </summary>
        protected CBCGEvalEnvelope EnvelopeObject;
        /// <summary>
        /// Graph host: CreateNewEnvelope reads its CurveObjectList, and it is invalidated after
        /// every mode switch or restore so the new drawing points are painted.
        /// </summary>
        protected ZedGraphExt GraphHost;
        /// <summary>
        /// Edit-mode copy of MiddelValues; it is only read, to give the middle each interpolated
        /// delta is measured from.
        /// </summary>
        internal List<float> MiddelValuesEdit;

        /// <summary>
        /// Richtungsweisend wie bei anderen Client, Punkte horizontal gespiegelt bearbeiten
        /// </summary>
        protected bool NeedFlipManipulaltionPoints;
        /// <summary>
        /// Edit-mode copy of ReferenceValues. It stays null until edit mode is first entered, and
        /// TakeOver refuses to run while it is null.
        /// </summary>
        internal List<float> ReferenceValuesEdit;
        /// <summary>
        /// Non-null exactly while the numeric edit form opened through EditNumericMode exists;
        /// EditNumericMode reads its state from this field.
        /// </summary>
        private EnvelopeNumericEditForm _numericEditForm;
        #endregion
        #region Min-,MaxPoints-Envelope

        /// <summary>
        /// Starts at 5. CalculateEnvelopeCurve overwrites it from MinPointsEnvelope after each
        /// calculation, subject to the setter's lower limit.
        /// </summary>
        private int _min_points_envelope = 5;

        /// <summary>
        /// Mindestanzahl Punkte um eine Einhuellende zu erzeugen
        /// </summary>
        public int min_points_envelope
        {
            get { return _min_points_envelope; }
            set
            {
                // Values below 2 are dropped and the old value stays, so an unset
                // MinPointsEnvelope of 0 leaves 5 in place, while a MinPointsEnvelope of 8 makes 8
                // the new limit.
                if (value >= 2)
                    _min_points_envelope = value;
            }
        }
        #endregion

        #region ctor
        /// <summary>
        /// Default-ctor
        /// </summary>
        /// <param name="graphHost"></param>
        /// <param name="math"></param>
        /// <param name="envelopeObject"></param>
        /// <param name="editComChanel"></param>
        public CBCGEnvelopeStrategieBase(ZedGraphExt graphHost, IBCGEvalEnvelopeMath math,
                                         CBCGEvalEnvelope envelopeObject, CBCGGraphEnvelopeEditChanel editComChanel)
        {
            // All three collaborators are required and are checked before any state is set;
            // editComChanel is the only argument allowed to be null.
            if (graphHost == null) throw new NullReferenceException("graphHost");
            if (math == null) throw new NullReferenceException("math");
            if (envelopeObject == null) throw new NullReferenceException("envelopeObject");
            GraphHost = graphHost;
            EnvelopeDeviceMath = math;
            EnvelopeObject = envelopeObject;
            // From here on, model changes flow into EnvelopeObjectPropertyChanged, which copies
            // them into this strategy's properties.
            EnvelopeObject.PropertyChanged += EnvelopeObjectPropertyChanged;
            // Without a channel no edit events arrive, and EditComChanel stays unassigned.
            if (editComChanel != null)
            {
                    EditComChanel = editComChanel;
                    // This handler is removed again in Dispose(bool).
                    EditComChanel.GraphEditEvents += EditComChanelGraphEditEvents;
            }
        }
        #endregion

        #region Properties

        #region ICBCGEnvelopeStrategy-Members
        #region Entry-\ExitValues

        /// <summary>
        /// Has no backing field: it reads and writes EnvelopeObject.EnvelopManipulationPointsMax,
        /// so the model owns the upper handles. NotifyPropertyChanged returns early for this name,
        /// so assigning it never triggers a recalculation.
        /// </summary>
        [NotifyPropertyChangedEvent]
        public List<CBCGManipulatePointEvelope> DeltaManipulationPointsMax
        {
            get { return EnvelopeObject.EnvelopManipulationPointsMax; }
            set
            {
                EnvelopeObject.EnvelopManipulationPointsMax = value;
            }
        }

        /// <summary>
        /// Lower handle list, stored on EnvelopeObject.EnvelopManipulationPointsMin. Its index i
        /// pairs with index i of the upper list, which RecalcNewDeviceData and
        /// CheckAndSetNewManipulationPointValue rely on.
        /// </summary>
        [NotifyPropertyChangedEvent]
        public List<CBCGManipulatePointEvelope> DeltaManipulationPointsMin
        {
            get { return EnvelopeObject.EnvelopManipulationPointsMin; }
            set
            {
                EnvelopeObject.EnvelopManipulationPointsMin = value;
            }
        }

        #endregion // Entry-\ExitValues

        #region Bounds

        /// <summary>
        /// KeyPointMin (in CoordinateFrame des EnvelopeObjects)
        /// </summary>
        public virtual float BoundXMin { get; set; }

        /// <summary>
        /// KeyPointMax (in CoordinateFrame des EnvelopeObjects)
        /// </summary>
        public virtual float BoundXMax { get; set; }

        /// <summary>
        /// KeyPointMin (in CoordinateFrame des EnvelopeObjects)
        /// </summary>
        public virtual float BoundYMin { get; set; }

        /// <summary>
        /// KeyPointMax (in CoordinateFrame des EnvelopeObjects)
        /// </summary>
        public virtual float BoundYMax { get; set; }

        /// <summary>
        /// Update der Bounds und Eintritt- und Austrittswert in beiden Richtungen
        /// </summary>
        protected virtual void UpdateBoundsAndEntryExitValues()
        {
            // Needs non-empty DrawingPointsMin/Max of matching length for the active mode, because
            // Min/Max throw on empty lists. Entry points are the first drawing points and exit
            // points are the last ones. For example, an envelope spanning Y 2..8 with a trend
            // spanning 1..9 gives bounds 1..9.
            BoundXMin = Start;
            BoundXMax = End;
            List<PointF> points1 = DrawingPointsMin;
            List<PointF> points2 = DrawingPointsMax;
            // The last index is taken from the min list and used for the max list as well, so the
            // two lists are expected to be equally long.
            var lastIndex = points1.Count - 1;
            BoundYMin = points1.Min(p => p.Y);
            BoundYMax = points2.Max(p => p.Y);
            EntryMin = points1[0];
            EntryMax = points2[0];
            ExitMin = points1[lastIndex];
            ExitMax = points2[lastIndex];
            // The name label is anchored at the exit of the lower curve.
            NamePos = ExitMin;
            // A trend is included only if its min list has points; the trend max list is then read
            // without its own null check.
            if (DrawingPointsTrendMin != null && DrawingPointsTrendMin.Count > 0)
            {
                points1 = DrawingPointsTrendMin;
                points2 = DrawingPointsTrendMax;
                // Each bound only widens: the trend minimum replaces BoundYMin only if it is
                // lower, and the trend maximum replaces BoundYMax only if it is higher.
                BoundYMin = points1.Min(p => p.Y) < BoundYMin ? points1.Min(p => p.Y) : BoundYMin;
                BoundYMax = points2.Max(p => p.Y) > BoundYMax ? points2.Max(p => p.Y) : BoundYMax;
            }
            // X bounds are recomputed here from whichever pair points1/points2 holds at this point
            // (the trend lists if a trend exists, else the envelope lists). This replaces the
            // Start/End values assigned at the top.
            BoundXMin = points1.Min(p => p.X);
            BoundXMax = points2.Max(p => p.X);
            // Pushes the final bounds to the model's location rectangle.
            UpdateLocation();
        }

        /// <summary>
        /// Update der Umhuellenden Rahmens.
        /// </summary>
        public virtual void UpdateLocation()
        {
            // The rectangle is anchored at its top edge: Y is BoundYMax and Height is the span.
            // For example, X bounds 0..10 and Y bounds 1..9 give X 0, Width 10, Y 9, Height 8, in
            // the coordinate frame the model reports for its current Y axis.
            EnvelopeObject.Location.CoordinateFrame = EnvelopeObject.CurrentYCoordType();
            EnvelopeObject.Location.X = BoundXMin;
            EnvelopeObject.Location.Width = BoundXMax - BoundXMin;
            EnvelopeObject.Location.Y = BoundYMax;
            EnvelopeObject.Location.Height = BoundYMax - BoundYMin;
        }

        #endregion // Bounds

        /// <summary>
        /// Eintrittswert im Minimalwert
        /// </summary>
        public virtual PointF EntryMin { get; set; }

        /// <summary>
        /// Eintrittswert im Maximumwert
        /// </summary>
        public virtual PointF EntryMax { get; set; }

        /// <summary>
        /// Austrittswert im Minimalwert
        /// </summary>
        public virtual PointF ExitMin { get; set; }

        /// <summary>
        /// Austrittswert im Maximumwert
        /// </summary>
        public virtual PointF ExitMax { get; set; }

        /// <summary>
        /// Namensanker/Pos
        /// </summary>
        public virtual PointF NamePos { get; set; }

        /// <summary>
        /// Returns the edit-mode list while editing, otherwise the committed one. Either may be
        /// null before the first successful calculation.
        /// </summary>
        public virtual List<PointF> DrawingPointsMin
        {
            get { return EditMode ? _drawingPointsMinEdit : _drawingPointsMin; }
        }

        public virtual List<PointF> DrawingPointsMax
        {
            get { return EditMode ? _drawingPointsMaxEdit : _drawingPointsMax; }
        }

        public virtual List<PointF> DrawingPointsTrendMin
        {
            get { return EditMode ? _drawingPointsTrendMinEdit : _drawingPointsTrendMin; }
        }

        public virtual List<PointF> DrawingPointsTrendMax
        {
            get { return EditMode ? _drawingPointsTrendMaxEdit : _drawingPointsTrendMax; }
        }

        /// <summary>
        /// Zaehlt im EditMode die Nicht anzezeigen Animationspunkte
        /// </summary>
        public virtual int EditFilter { get; set; }

        /// <summary>
        /// Copied from the channel in CalculateEditDeltaValues. It selects the GetFilteredValue
        /// mode used to reduce each group of lower values; EditFilterMaxMode does the same for the
        /// upper values.
        /// </summary>
        public virtual EBCGraphCurveFilterMode EditFilterMinMode { get; set; }

        public virtual EBCGraphCurveFilterMode EditFilterMaxMode { get; set; }

        /// <summary>
        /// Last made internal error
        /// </summary>
        public virtual EnvelopeErrorEnum Error { get; set; }

        /// <summary>
        /// Offlinebearbeitungsmodus
        /// </summary>
        public virtual bool EditMode { get; set; }

        /// <summary>
        /// Update der UImode
        /// </summary>
        /// <param name="editMode"></param>
        protected virtual void UpdateEditMode(bool editMode)
        {
            // The flag is set first so that CalculateEnvelopeCurve and the DrawingPoints
            // properties already follow the new mode when they run later in this method.
            EditMode = editMode;
            if (editMode)
            {
                //Calculate EditValues
                bool canUpdate = CalculateEditDeltaValues();
                //Create ManuPoints
                if (canUpdate)
                {
                    // Both lists are filtered with the same Start/End window, so lower and upper
                    // handles line up index by index.
                    DeltaManipulationPointsMin = GetDeltaManipulationPoints(EditingPointsMin, true, NeedFlipManipulaltionPoints, Start, End);
                    DeltaManipulationPointsMax = GetDeltaManipulationPoints(EditingPointsMax, false, NeedFlipManipulaltionPoints, Start, End);
                }
                // Applies the fresh handles to the edit deltas. It does nothing when either handle
                // list came back null because no point fell inside the window.
                if (canUpdate)
                    RecalcNewDeviceData();
            }
            else
            {
                // Leaving edit mode drops the handles on the model; the null checks skip the model
                // write when nothing is set.
                if (DeltaManipulationPointsMin != null)
                    DeltaManipulationPointsMin = null;
                if (DeltaManipulationPointsMax != null)
                    DeltaManipulationPointsMax = null;
            }
            // The channel is told about the mode only when its own EditMode differs from the
            // requested one.
            if (EditComChanel.EditMode != editMode)
                EditComChanel.EditModeBack = editMode;
            // Runs in both branches, so the drawing lists for the mode just set are refreshed and
            // painted.
            CalculateEnvelopeCurve();
            GraphHost.Invalidate();
        }

        /// <summary>
        /// setzt die AusGab Parameter Filterwerte/Art im EditMode via Undo
        /// </summary>
        protected virtual void SetUIFilterValuesFromUndo()
        {
            // Each setting is pushed to the channel only if it differs. The UndoPoint setter calls
            // this before UpdateEditMode(true), because CalculateEditDeltaValues reads the filter
            // values back from the channel; without this step, the restore would rebuild the edit
            // points with the channel's old settings.
            if (EditComChanel.EditFilterMinMode != EditFilterMinMode)
                EditComChanel.EditFilterMinModeUndo = EditFilterMinMode;
            if (EditComChanel.EditFilterMaxMode != EditFilterMaxMode)
                EditComChanel.EditFilterMaxModeUndo = EditFilterMaxMode;
            if (EditComChanel.EditFilter != EditFilter)
                EditComChanel.EditFilterUndo = EditFilter;
        }

        /// <summary>
        /// Eventbehandlung für EventsChanalKlasse
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void EditComChanelGraphEditEvents(object sender, EABCGGraphEnvelopeBaseEventArgs e)
        {
            // The event is routed by its runtime type; an argument type matched by none of the
            // branches throws NotSupportedException carrying the sender's type name.
            if (e == null) return;
            if (e is EABCGGraphEnvelopeEditModeEventArgs)
            {
                var args = e as EABCGGraphEnvelopeEditModeEventArgs;
                // Switches between normal and edit mode as the channel requests.
                UpdateEditMode(args.Mode);
            }
            else
                if (e is EABCGGraphEnvelopeEditTakeOverEventArgs)
                {
                    var args = e as EABCGGraphEnvelopeEditTakeOverEventArgs;
                    if (args.Mode)
                    {
                        // The undo snapshot is taken before TakeOver changes anything, so the
                        // accepted edit can be undone.
                        EnvelopeObject.OnUndoPointForceCreate();
                        // Returns false when edit mode was never entered (no edit copies yet);
                        // nothing is then reloaded and edit mode is kept.
                        bool takeOverCorrect = TakeOver();
                        if (takeOverCorrect)
                        {
                            // After a successful take-over, the strategy's lists are reloaded from
                            // the model properties that TakeOver has just assigned.
                            ReferenceValues = EnvelopeObject.XRefValues;
                            MiddelValues = EnvelopeObject.YMiddelValues;
                            YSumValues = EnvelopeObject.YSumValues;
                            YTrendValues = EnvelopeObject.YTrendValues;
                            DeltaMinValues = EnvelopeObject.YDeltaMinValues;
                            DeltaMaxValues = EnvelopeObject.YDeltaMaxValues;
                            // Leaves edit mode, then sets the channel's EditModeBack to false even
                            // if UpdateEditMode already did.
                            UpdateEditMode(false);
                            EditComChanel.EditModeBack = false;
                        }
                    }
                }
                else
                    if (e is EABCGGraphEnvelopeEditFilterEventArgs)
                    {
                        // A filter change matters only while editing. A snapshot is stored, then
                        // the edit points are rebuilt, which reads the new filter values from the
                        // channel.
                        if (EditMode)
                        {
                            EnvelopeObject.OnUndoPointForceCreate();
                            UpdateEditMode(EditMode);
                        }
                    }
                    else
                        if (e is EABCGGraphEnvelopeEditNumericEventArgs)
                        {
                            var args = e as EABCGGraphEnvelopeEditNumericEventArgs;
                            if (EditMode)
                            {
                                // Opens or closes the numeric edit form, but only while in edit
                                // mode.
                                EditNumericMode = args.Mode;
                            }
                        }
                        else
                            if (e is EABCGGraphEnvelopeDeleteEventArgs)
                            {
                                var args = e as EABCGGraphEnvelopeDeleteEventArgs;
                                // Deletes only when the event's Mode is true.
                                if (args.Mode)
                                    Delete();
                            }
                            else
                                if (e is EABCGGraphEnvelopeNewEventArgs)
                {
                    var args = e as EABCGGraphEnvelopeNewEventArgs;
                    if (args.Mode)
                        CreateNewEnvelope(!sender.Equals(typeof(CBCGGraphEnvelopeEditChanel)));
                }
                else
                    throw new NotSupportedException(sender.GetType().ToString());
        }

        /// <summary>
        /// Erstellt eine neue Einhuellende
        /// </summary>
        protected virtual void CreateNewEnvelope(bool showMessage)
        {
            // An undo snapshot is taken only when an envelope already exists, i.e. the reference
            // list has values.
            if (ReferenceValues != null && ReferenceValues.Count > 0) EnvelopeObject.OnUndoPointForceCreate();
            // Y channel 2 selects curves on the Y2 axis; any other channel selects curves not on
            // it.
            bool y2Chanel = EnvelopeObject.YChanel==2;
            // Only visible curves on the matching axis take part in the new envelope.
            List<CBCGCurveMeasXY> relCurves =
                GraphHost.CurveObjectList.Where(c => c.IsVisible && c.IsY2Axis == y2Chanel).ToList();
            // Localised message texts come from the resource provider in the global app context;
            // the format arguments supply the line breaks.
            IBCFAppContext appContext = GlobalFactory.CurrentAppContext;
            IBCRResourcesProvider languageCtrl = appContext.GetService<IBCRResourcesProvider>();
            // With no curve to build from, nothing changes apart from the undo snapshot, and a
            // warning appears only when showMessage is true.
            if (relCurves.Count == 0)
            {
                if (showMessage)
                    MessageBox.Show(
                        string.Format(languageCtrl.GetStringResource("EnvelopeNoRelevantCurveAvailableMessage"), "\n\n"),
                        languageCtrl.GetStringResource("EnvelopeCreate"), MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
            }
            else
            {
                // On failure, the warning text is followed by the math object's HkErrorText.
                bool envelopeCreated = CreateNewEnvelopeFromCurves(y2Chanel, relCurves);
                if (!envelopeCreated)
                {
                    if (showMessage)
                        MessageBox.Show(
                            string.Format(languageCtrl.GetStringResource("EnvelopeNoRelevantCurveAvailableMessage"),
                                          "\n\n") +
                            EnvelopeDeviceMath.HkErrorText, languageCtrl.GetStringResource("EnvelopeCreate"),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // CreateNewEnvelopeFromCurves has left the strategy in edit mode, so TakeOver
                    // commits those edit lists before edit mode is left again; its return value is
                    // not checked here.
                    TakeOver();
                    //Envelope-Curve Bearbeitung sofort freischalten
                    UpdateEditMode(false);
                    EditComChanel.EditModeBack = false;
                    // Runs after edit mode has been left, so validity is judged on the committed
                    // drawing lists.
                    EnvelopeObject.IsValid = IsValid;
                    // Lets the model decide which manipulation points are shown now that new data
                    // exists.
                    EnvelopeObject.UpdateManipulationPointHiddenState();
                    if (showMessage)
                        MessageBox.Show(
                            string.Format(languageCtrl.GetStringResource("EnvelopeCurveGeneratetSuccessfullyMessage"),
                                          "\n\n", "\n\n"), languageCtrl.GetStringResource("EnvelopeCreate"),
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Erstellt eine neue Einhuellende aufgrund vorhandener Kurvenwerte
        /// </summary>
        /// <param name="isY2Chanel"></param>
        /// <param name="relCurves"></param>
        /// <returns></returns>
        public virtual bool CreateNewEnvelopeFromCurves(bool isY2Chanel, List<CBCGCurveMeasXY> relCurves)
        {
            // The math object receives the curves, the axis choice, whether the section is
            // Hinlauf, the entry mode and the return point, and fills the four lists.
            List<float> refValues, middelValues, deltaminValues, deltamaxValues;
            bool succes = EnvelopeDeviceMath.CreateReferenceFromCurves(relCurves, isY2Chanel,
                                                                       CurveSection ==
                                                                       EBCGEnvelopeCurveSection.Hinlauf, EntryMode,
                                                                       ReturnPoint, out refValues, out middelValues,
                                                                       out deltaminValues, out deltamaxValues);
            // Because of short-circuit evaluation, refValues.Count is read only after success,
            // since the out list is not relied on when creation fails. Too few reference values
            // count as a failure.
            if (!succes || refValues.Count < min_points_envelope)
            {
                succes = false;
                // The model's HKDA flag mirrors the outcome on both the failure and the success
                // path.
                EnvelopeObject.HKDA = succes;
                return false;
            }
            // Notifications are muted while the lists and Start/End are set one by one, so EndInit
            // recalculates once.
            BeginInit();
            YTrendValues = middelValues;
            // The capacity matches the middle values, but the list starts with no items.
            YSumValues = new List<double>(middelValues.Count());
            ReferenceValues = refValues;
            MiddelValues = middelValues;
            DeltaMinValues = deltaminValues;
            DeltaMaxValues = deltamaxValues;
            EnvelopeObject.ReturnPoint = ReturnPoint;
            // Start and End skip the first and last reference values. For example, references
            // 0,1,...,10 give Start 1 and End 9, the same positions that GetReferenceMin and
            // GetReferenceMax read.
            Start = ReferenceValues[1];
            End = ReferenceValues[ReferenceValues.Count - 2];
            EnvelopeObject.YTrendValues = YTrendValues;
            EnvelopeObject.YSumValues = YSumValues;
            // The model's LastIndex is always the last valid index into the reference list.
            EnvelopeObject.LastIndex = ReferenceValues.Count - 1;
            EnvelopeObject.XEnd = End;
            EnvelopeObject.XStart = Start;
            // Clears the init flag and runs CalculateEnvelopeCurve once with the new data.
            EndInit();
            //Envelopebearbeitung sofort freischalten
            UpdateEditMode(true);
            EnvelopeObject.HKDA = succes;
            return true;
        }

        /// <summary>
        /// Delete all Values 
        /// </summary>
        protected virtual void Delete()
        {
            // The snapshot comes first so the deletion can be undone, and edit mode is left while
            // the old lists are still filled.
            EnvelopeObject.OnUndoPointForceCreate();
            UpdateEditMode(false);
            EnvelopeObject.LastIndex = 0;
            EnvelopeObject.YSumValues = new List<double>();
            EnvelopeObject.YTrendValues = new List<float>();
            EnvelopeObject.XRefValues = new List<float>();
            EnvelopeObject.YMiddelValues = new List<float>();
            EnvelopeObject.YDeltaMinValues = new List<float>();
            EnvelopeObject.YDeltaMaxValues = new List<float>();
            // Both model flags are reset, so the model reports no envelope.
            EnvelopeObject.HKDA = false;
            EnvelopeObject.IsValid = false;

            // New empty lists replace the old ones, so later Count checks see zero items instead
            // of null. CalculateEnvelopeCurve then returns false before it reaches the math
            // object.
            YSumValues = new List<double>();
            YTrendValues = new List<float>();
            ReferenceValues = new List<float>();
            MiddelValues = new List<float>();
            DeltaMinValues = new List<float>();
            DeltaMaxValues = new List<float>();
            DeltaMinValuesEdit = new List<float>();
            DeltaMaxValuesEdit = new List<float>();
            _drawingPointsMax = new List<PointF>();
            _drawingPointsMaxEdit = new List<PointF>();
            _drawingPointsMin = new List<PointF>();
            _drawingPointsMinEdit = new List<PointF>();
            _drawingPointsTrendMax = new List<PointF>();
            _drawingPointsTrendMaxEdit = new List<PointF>();
            _drawingPointsTrendMin = new List<PointF>();
            _drawingPointsTrendMinEdit = new List<PointF>();
            EditingPointsMax = new List<PointF>();
            EditingPointsMin = new List<PointF>();
            // The model's handles are hidden because no points remain to drag.
            EnvelopeObject.HideManipulationPoint();
        }

        /// <summary>
        /// Wechsel zu normalen Envelope-Mode
        /// </summary>
        /// <returns></returns>
        protected virtual bool TakeOver()
        {
            // Only the edit copies are checked for null. The ToList calls commit fresh lists, so
            // later edits to the *Edit lists leave the committed values unchanged.
            if (ReferenceValuesEdit == null) return false;
            ReferenceValues = ReferenceValuesEdit.ToList();
            MiddelValues = MiddelValuesEdit.ToList();
            DeltaMinValues = DeltaMinValuesEdit.ToList();
            DeltaMaxValues = DeltaMaxValuesEdit.ToList();
            // The drawing points are copied only if the edit calculation produced some; otherwise
            // the previous normal drawing points stay.
            if (_drawingPointsMinEdit != null && _drawingPointsMinEdit.Count > 0)
            {
                _drawingPointsMin = _drawingPointsMinEdit.ToList();
                _drawingPointsMax = _drawingPointsMaxEdit.ToList();
            }
            if (_drawingPointsTrendMinEdit != null && _drawingPointsTrendMinEdit.Count > 0)
            {
                _drawingPointsTrendMin = _drawingPointsTrendMinEdit.ToList();
                _drawingPointsTrendMax = _drawingPointsTrendMaxEdit.ToList();
            }
            // The model receives the committed window, its last index and references to the
            // committed lists.
            EnvelopeObject.XStart = Start;
            EnvelopeObject.XEnd = End;
            EnvelopeObject.LastIndex = ReferenceValues.Count - 1;
            EnvelopeObject.XRefValues = ReferenceValues;
            EnvelopeObject.YMiddelValues = MiddelValues;
            EnvelopeObject.YDeltaMinValues = DeltaMinValues;
            EnvelopeObject.YDeltaMaxValues = DeltaMaxValues;
            EnvelopeObject.YSumValues = YSumValues;
            EnvelopeObject.YTrendValues = YTrendValues;
            return true;
        }

        /// <summary>
        /// test/Setup NumericPanel
        /// </summary>
        public bool EditNumericMode
        {
            // True while the form exists.
            get { return _numericEditForm != null; }
            set
            {
                if (value)
                {
                    if (_numericEditForm == null)
                    {
                        // The form gets this strategy and the graph host. Show opens it modeless,
                        // so the graph stays usable while it is open.
                        _numericEditForm = new EnvelopeNumericEditForm(this, GraphHost);
                        _numericEditForm.Closed += NumericEditFormClosed;
                        _numericEditForm.UserChangeData += NumericEditFormUserChangeData;
                        _numericEditForm.Show();
                    }
                }
                else
                {
                    if (_numericEditForm != null)
                    {
                        // The handlers are removed before Close, so a close started from here does
                        // not run NumericEditFormClosed and report the form as closed back to the
                        // channel.
                        _numericEditForm.Closed -= NumericEditFormClosed;
                        _numericEditForm.UserChangeData -= NumericEditFormUserChangeData;
                        _numericEditForm.Close();
                        _numericEditForm = null;
                    }
                }
            }
        }

        /// <summary>
        /// Form closeState
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NumericEditFormClosed(object sender, EventArgs e)
        {
            // When the user closes the form, the channel learns that numeric mode ended; without a
            // channel nothing happens.
            if (EditComChanel != null)
                EditComChanel.EditModeNumericBack = false;
        }

        /// <summary>
        /// Userdata changed by NumericForm
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NumericEditFormUserChangeData(object sender, EventArgs e)
        {
            // Each change the user makes in the form creates an undo point on the model.
            EnvelopeObject.OnUndoPointForceCreate();
        }
        #endregion

        #region Basic-Members

        /// <summary>
        /// Start-Wert in x
        /// </summary>
        [NotifyPropertyChangedEvent]
        public virtual float Start { get; set; }

        /// <summary>
        /// End-Wert in x
        /// </summary>
        [NotifyPropertyChangedEvent]
        public virtual float End { get; set; }

        /// <summary>
        /// Delta-Wert des unteren Max/Min-Punkt bzw. Form delta
        /// </summary>
        [NotifyPropertyChangedEvent]
        public virtual float DeltaMin { get; set; }

        /// <summary>
        /// Delta-Wert des oberen Max/Min-Punkt bzw. Form delta
        /// </summary>
        [NotifyPropertyChangedEvent]
        public virtual float DeltaMax { get; set; }

        #endregion

        #region Calc-Members
        /// <summary>
        /// Referenzwerte
        /// </summary>
        public virtual List<float> ReferenceValues { get; set; }

        /// <summary>
        /// Middelwerte
        /// </summary>
        public virtual List<float> MiddelValues { get; set; }

        /// <summary>
        /// untere abgelaufene Werte
        /// </summary>
        public virtual List<float> DeltaMinValues { get; set; }

        /// <summary>
        /// obere abgelaufene Werte
        /// </summary>
        public virtual List<float> DeltaMaxValues { get; set; }

        /// <summary>
        /// Delta-x zw First und Lastpoint
        /// </summary>
        public virtual float Kx { get; set; }
        /// <summary>
        /// Delta-y zw First und Lastpoint
        /// </summary>
        public virtual float Ky { get; set; }
        /// <summary>
        /// First-Werte
        /// </summary>
        public virtual float Mx { get; set; }
        /// <summary>
        /// First-Werte
        /// </summary>
        public virtual float My { get; set; }

        /// <summary>
        /// Werterstellungseinstellung/TrendKurve
        /// </summary>
        public virtual List<float> YTrendValues { get; set; }

        /// <summary>
        /// Summen zw ReferenzValues und TrendValues
        /// </summary>
        public virtual List<double> YSumValues { get; set; }
        /// <summary>
        /// Mindestanzahl Punkte um eine Einhuellende zu erzeugen
        /// </summary>
        public virtual int MinPointsEnvelope { get; set; }
        #endregion
        #region Parameters


        /// <summary>
        /// Backing field for Trend. A change to Trend only recalculates the curve in
        /// NotifyPropertyChanged and never rebuilds the edit points.
        /// </summary>
        private int _trend;

        /// <summary>
        /// Trend
        /// </summary>
        [NotifyPropertyChangedEvent]
        public virtual int Trend { get { return _trend; } set { _trend = value; } }
        /// <summary>
        /// Backing field for TrendDeltaY, which is handled like Trend in NotifyPropertyChanged and
        /// passed to CalculateEnvelopeDrawing.
        /// </summary>
        private float _trendDeltaY;

        /// <summary>
        /// TrendDeltaY
        /// </summary>
        [NotifyPropertyChangedEvent]
        public virtual float TrendDeltaY { get { return _trendDeltaY; } set { _trendDeltaY = value; } }

        /// <summary>
        /// Der Eintritt der Einhuellenden
        /// </summary>
        public virtual EBCGEnvelopeEntryMode EntryMode { get; set; }
        /// <summary>
        /// HinLauf/Rücklauf
        /// </summary>
        public virtual EBCGEnvelopeCurveSection CurveSection { get; set; }
        /// <summary>
        /// Backing field for ReturnPoint, which is given to both math calls and copied to the model
        /// when an envelope is created.
        /// </summary>
        private EBCGEnvelopeReturnPoint _returnPoint;

        /// <summary>
        /// Rückkehrpunkt
        /// </summary>
        [NotifyPropertyChangedEvent]
        public virtual EBCGEnvelopeReturnPoint ReturnPoint { get { return _returnPoint; } set { _returnPoint = value; } }
        /// <summary>
        /// letzter Index der Listen
        /// </summary>
        public virtual int LastIndex { get; set; }

        /// <summary>
        /// Kept separately from EnvelopeObject.HKDA, which CreateNewEnvelopeFromCurves and Delete
        /// write directly.
        /// </summary>
        public virtual bool HKDA { get; set; }
        /// <summary>
        /// Passed unchanged as the last argument to CalculateEnvelopeDrawing.
        /// </summary>
        public virtual int VersionAsInt { get; set; }
        #endregion
        #endregion

        #region EditObject
        /// <summary>
        /// Interne Undoobj und Valueübergabe für parentpunkt,sorgt für reentkompatibilität zu einhuellenden
        /// </summary>
        public virtual object UndoPoint
        {
            get
            {
                // The snapshot is a list of 20 boxed entries whose order is the format the setter
                // reads back: 0 Enabled, 1 Start, 2 End, 3 DeltaMin, 4 DeltaMax, 5 to 8 reference,
                // middle and delta lists, 9 and 10 handle points, 11 and 12 Y bounds, 13 to 15
                // filter settings, 16 EditMode, 17 CurveSection, 18 EntryMode, 19 YChanel.
                var retList = new List<object>();
                retList.Add(EnvelopeObject.Enabled);
                retList.Add(Start);
                retList.Add(End);
                retList.Add(DeltaMin);
                retList.Add(DeltaMax);
                // Requires all four value lists to be non-null. ToList makes copies, so later
                // edits cannot alter a stored snapshot.
                retList.Add(ReferenceValues.ToList());
                retList.Add(MiddelValues.ToList());
                retList.Add(DeltaMinValues.ToList());
                retList.Add(DeltaMaxValues.ToList());
                // Handles are stored as bare points, or as null when the handle list is null.
                retList.Add(GetPointFListFromManipulationsPoints(DeltaManipulationPointsMin));
                retList.Add(GetPointFListFromManipulationsPoints(DeltaManipulationPointsMax));
                retList.Add(BoundYMin);
                retList.Add(BoundYMax);
                retList.Add(EditFilter);
                retList.Add(EditFilterMinMode);
                retList.Add(EditFilterMaxMode);
                retList.Add(EditMode);
                retList.Add(CurveSection);
                retList.Add(EntryMode);
                // The setter unboxes this entry as byte, which succeeds only when the boxed value
                // is a byte.
                retList.Add(EnvelopeObject.YChanel);
                return retList;
            }
            set
            {
                // Any value that is not a List<object> is ignored. BeginInit keeps the property
                // writes below from recalculating one at a time.
                var valueAsList = value as List<object>;
                if (valueAsList != null)
                {
                    BeginInit();
                    // Unboxing casts need the exact stored types, as produced by the getter.
                    EnvelopeObject.Enabled = (bool)valueAsList[0];
                    Start = (float)valueAsList[1];
                    End = (float)valueAsList[2];
                    DeltaMin = (float)valueAsList[3];
                    DeltaMax = (float)valueAsList[4];
                    // The lists are refilled in place with Clear/AddRange, so the current
                    // instances must be non-null. YTrendValues is filled from entry 6, the same
                    // entry used for MiddelValues.
                    YTrendValues.Clear();
                    YTrendValues.AddRange((List<float>)valueAsList[6]);
                    // YSumValues is emptied and not refilled, because the snapshot has no entry
                    // for sums.
                    YSumValues.Clear();

                    ReferenceValues.Clear();
                    ReferenceValues.AddRange((List<float>)valueAsList[5]);
                    MiddelValues.Clear();
                    MiddelValues.AddRange((List<float>)valueAsList[6]);
                    DeltaMinValues.Clear();
                    DeltaMinValues.AddRange((List<float>)valueAsList[7]);
                    DeltaMaxValues.Clear();
                    DeltaMaxValues.AddRange((List<float>)valueAsList[8]);
                    // Handles are rebuilt only if the snapshot had them, and are filtered by the
                    // restored Start/End window.
                    if (valueAsList[9] != null)
                        DeltaManipulationPointsMin = GetDeltaManipulationPoints(((List<PointF>)valueAsList[9]).ToList(), true,
                                                                                NeedFlipManipulaltionPoints, Start, End);
                    if (valueAsList[10] != null)
                        DeltaManipulationPointsMax = GetDeltaManipulationPoints(((List<PointF>)valueAsList[10]).ToList(), false,
                                                                                NeedFlipManipulaltionPoints, Start, End);
                    BoundYMin = (float)valueAsList[11];
                    BoundYMax = (float)valueAsList[12];
                    // The saved filter settings and edit mode are only held here; they are applied
                    // after EndInit.
                    int editFlag = (int)valueAsList[13];
                    EBCGraphCurveFilterMode editFilterMinMode = (EBCGraphCurveFilterMode)valueAsList[14];
                    EBCGraphCurveFilterMode editFilterMaxMode = (EBCGraphCurveFilterMode)valueAsList[15];
                    bool editMode = (bool)valueAsList[16];
                    CurveSection = (EBCGEnvelopeCurveSection)valueAsList[17];
                    EntryMode = (EBCGEnvelopeEntryMode)valueAsList[18];
                    byte yChanel = (byte) valueAsList[19];
                    // Each model list is replaced by a copy only when its count differs; lists of
                    // equal length are left as they are.
                    if (EnvelopeObject.YTrendValues.Count != YTrendValues.Count)
                        EnvelopeObject.YTrendValues = YTrendValues.ToList();
                    if (EnvelopeObject.YSumValues.Count != YSumValues.Count)
                        EnvelopeObject.YSumValues = YSumValues.ToList();
                    if (EnvelopeObject.XRefValues.Count != ReferenceValues.Count)
                        EnvelopeObject.XRefValues = ReferenceValues.ToList();
                    if (EnvelopeObject.YMiddelValues.Count != MiddelValues.Count)
                        EnvelopeObject.YMiddelValues = MiddelValues.ToList();
                    if (EnvelopeObject.YDeltaMinValues.Count != DeltaMinValues.Count)
                        EnvelopeObject.YDeltaMinValues = DeltaMinValues.ToList();
                    if (EnvelopeObject.YDeltaMaxValues.Count != DeltaMaxValues.Count)
                        EnvelopeObject.YDeltaMaxValues = DeltaMaxValues.ToList();
                    // Keeps the model's LastIndex as the last index of its reference list.
                    if (EnvelopeObject.LastIndex != EnvelopeObject.XRefValues.Count - 1)
                        EnvelopeObject.LastIndex = EnvelopeObject.XRefValues.Count - 1;
                    // Each model property is written only when it differs.
                    if (EnvelopeObject.DeltaYMin != DeltaMin)
                        EnvelopeObject.DeltaYMin = DeltaMin;
                    if (EnvelopeObject.DeltaYMax != DeltaMax)
                        EnvelopeObject.DeltaYMax = DeltaMax;
                    if (EnvelopeObject.CurveSection != (int)CurveSection)
                        EnvelopeObject.CurveSection = (int)CurveSection;
                    if (EnvelopeObject.EntryMode != (int)EntryMode)
                        EnvelopeObject.EntryMode = (int)EntryMode;
                    if (EnvelopeObject.XStart != Start)
                        EnvelopeObject.XStart = Start;
                    if (EnvelopeObject.XEnd != End)
                        EnvelopeObject.XEnd = End;
                    if (EnvelopeObject.YChanel != yChanel)
                        EnvelopeObject.YChanel = yChanel;
                    // Recalculates once with the restored data before the edit mode is
                    // re-established.
                    EndInit();
                    // A snapshot taken in edit mode with different filter settings restores those
                    // settings, pushes them to the channel, and rebuilds the edit points with
                    // them. Otherwise only a mode difference causes a switch.
                    if (editMode && (EditFilter != editFlag || EditFilterMinMode != editFilterMinMode || EditFilterMaxMode != editFilterMaxMode))
                    {
                        EditFilter = editFlag;
                        EditFilterMinMode = editFilterMinMode;
                        EditFilterMaxMode = editFilterMaxMode;
                        SetUIFilterValuesFromUndo();
                        UpdateEditMode(true);
                    }
                    else if (editMode != EditMode)
                        UpdateEditMode(editMode);
                    // Tells the channel when its mode no longer matches the restored one.
                    if (EditComChanel.EditMode != EditMode)
                        EditComChanel.EditModeBack = EditMode;
                    // The restored handles are folded into the edit deltas before the final
                    // drawing; RecalcNewDeviceData returns false, and changes nothing, when either
                    // handle list is null.
                    RecalcNewDeviceData();
                    CalculateEnvelopeCurve();
                    GraphHost.Invalidate();
                }
            }
        }

        /// <summary>
        /// update AnimPoints
        /// </summary>
        /// <param name="lstManuPoints"></param>
        /// <returns></returns>
        protected virtual List<PointF> GetPointFListFromManipulationsPoints(List<CBCGManipulatePointEvelope> lstManuPoints)
        {
            // A null handle list gives null, so the snapshot records "no handles" rather than an
            // empty list.
            if (lstManuPoints == null) return null;
            var pointList = new List<PointF>(lstManuPoints.Count);
            pointList.AddRange(lstManuPoints.Select(manuPoint => manuPoint.Point));
            return pointList;
        }

        /// <summary>
        /// get animPoints
        /// </summary>
        /// <param name="deltaPoints"></param>
        /// <param name="isMin"></param>
        /// <param name="isFlip"></param>
        /// <param name="start"></param>
        /// <param name="ende"></param>
        /// <returns></returns>
        protected virtual List<CBCGManipulatePointEvelope> GetDeltaManipulationPoints(List<PointF> deltaPoints, bool isMin, bool isFlip, float start, float ende)
        {
            // Returns null both for null input and when no point lies inside the window. Indices
            // count from 0 in filtered order, so a min list and a max list filtered with the same
            // window and X values pair up by index.
            if (deltaPoints == null) return null;
            var relPoints = GetRelevantPointsToWindows(deltaPoints, start, ende);
            if (relPoints.Count == 0)
                return null;
            var retPoints = new List<CBCGManipulatePointEvelope>(deltaPoints.Count);
            int index = 0;
            foreach (var point in relPoints)
            {
                retPoints.Add(new CBCGManipulatePointEvelope(EnvelopeObject, index, point, isMin, isFlip));
                index++;
            }
            return retPoints;
        }

        /// <summary>
        /// reelevanz-points
        /// </summary>
        /// <param name="deltaPoints"></param>
        /// <param name="start"></param>
        /// <param name="ende"></param>
        /// <returns></returns>
        protected virtual List<PointF> GetRelevantPointsToWindows(List<PointF> deltaPoints, float start, float ende)
        {
            // Links/Unten keep start <= x <= end. Rechts/Oben keep start >= x >= end, where start
            // is the larger value. For example, with start 10 and end 2, Rechts keeps x 2..10
            // while Links keeps nothing. Any other entry mode throws.
            switch (EntryMode)
            {
                case EBCGEnvelopeEntryMode.Links:
                case EBCGEnvelopeEntryMode.Unten:
                    return deltaPoints.Where(p => (p.X >= start && p.X <= ende)).ToList();
                case EBCGEnvelopeEntryMode.Rechts:
                case EBCGEnvelopeEntryMode.Oben:
                    return deltaPoints.Where(p => (p.X <= start && p.X >= ende)).ToList();
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Index in Reelevanzliste
        /// </summary>
        /// <param name="start"></param>
        /// <returns></returns>
        protected virtual int GetReferenceStartIndex(float start)
        {
            // Returns the first index whose reference reaches start in the entry direction, or -1
            // if none does. For example, ascending references 0,1,2,3 with start 1.5 give index 2
            // under Links.
            switch (EntryMode)
            {
                case EBCGEnvelopeEntryMode.Links:
                case EBCGEnvelopeEntryMode.Unten:
                    return ReferenceValues.FindIndex(0, fs => fs >= start);
                case EBCGEnvelopeEntryMode.Rechts:
                case EBCGEnvelopeEntryMode.Oben:
                    return ReferenceValues.FindIndex(0, fs => fs <= start);
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Index in Reelevanzliste
        /// </summary>
        /// <param name="startIndex"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        protected virtual int GetReferenceEndIndex(int startIndex, float end)
        {
            // Returns the first index at or after startIndex whose reference lies beyond end, or
            // -1 if none does. For example, references 0..10 with end 7.5 give 8 under Links.
            switch (EntryMode)
            {
                case EBCGEnvelopeEntryMode.Links:
                case EBCGEnvelopeEntryMode.Unten:
                    return ReferenceValues.FindIndex(startIndex, fs => fs > end);
                case EBCGEnvelopeEntryMode.Rechts:
                case EBCGEnvelopeEntryMode.Oben:
                    return ReferenceValues.FindIndex(startIndex, fs => fs < end);
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// reelevanzanzahl
        /// </summary>
        /// <param name="start"></param>
        /// <param name="ende"></param>
        /// <returns></returns>
        protected virtual int GetCountReferencesInWindows(float start, float ende)
        {
            // Counts the references inside the window, bounds included. For example, references
            // 0..10 with start 3 and end 6 give 4 under Links.
            switch (EntryMode)
            {
                case EBCGEnvelopeEntryMode.Links:
                case EBCGEnvelopeEntryMode.Unten:
                    return ReferenceValues.Count(f => f >= start && f <= ende);
                case EBCGEnvelopeEntryMode.Rechts:
                case EBCGEnvelopeEntryMode.Oben:
                    return ReferenceValues.Count(f => f <= start && f >= ende);
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// The second-to-last reference, matching the End set on creation; needs at least two
        /// values.
        /// </summary>
        protected virtual float GetReferenceMax()
        {
            return ReferenceValues[ReferenceValues.Count - 2];
        }

        /// <summary>
        /// The second reference, matching the Start set on creation.
        /// </summary>
        protected virtual float GetReferenceMin()
        {
            return ReferenceValues[1];
        }

        /// <summary>
        /// edit-delta
        /// </summary>
        /// <returns></returns>
        protected virtual bool CalculateEditDeltaValues()
        {
            // The copies are made before the count check, so the edit lists exist even when false
            // is returned.
            ReferenceValuesEdit = ReferenceValues.ToList();
            MiddelValuesEdit = MiddelValues.ToList();
            DeltaMinValuesEdit = DeltaMinValues.ToList();
            DeltaMaxValuesEdit = DeltaMaxValues.ToList();

            if (ReferenceValues.Count < min_points_envelope)
                return false;
            // EditFilter sets the group size: test = |EditFilter - 100| and mittel = relCount -
            // test * relCount / 100, truncated. For example, 200 references with EditFilter 90
            // give test 10 and groups of 180, EditFilter 0 gives groups of 1, and EditFilter 100
            // gives one group of all 200.
            int relCount = GetCountReferencesInWindows(Start, End);
            EditFilter = EditComChanel.EditFilter;
            EditFilterMinMode = EditComChanel.EditFilterMinMode;
            EditFilterMaxMode = EditComChanel.EditFilterMaxMode;
            float test = Math.Abs(EditFilter - 100);
            var mittel = (int)(relCount - test * (relCount / 100f));
            // Group sizes of zero or less are raised to 1, which means no filtering.
            if (mittel <= 1)
                mittel = 1;
            // The capacity is only an estimate of the number of groups; the lists grow as needed.
            EditingPointsMin = new List<PointF>(ReferenceValues.Count / mittel);
            EditingPointsMax = new List<PointF>(EditingPointsMin.Capacity);
            var edpListMin = new List<float>(mittel);
            var edpListMax = new List<float>(mittel);
            var edpReferenceValues = new List<float>(mittel);
            float refValue = 0;
            float minValue = 0;
            float maxValue = 0;
            // The start index is never below 1, so the first reference point is skipped, and a -1
            // result also becomes 1.
            int stIndex = GetReferenceStartIndex(Start);
            if (stIndex < 1) //ignore first point
                stIndex = 1;
            // enIndex is the first index past End, or the last index when none is. The loop
            // includes enIndex itself, so references 0..10 with Start 1, End 7.5 and group size 1
            // yield points at x 1 through 8.
            int enIndex = GetReferenceEndIndex(stIndex, End);
            if (enIndex > ReferenceValues.Count - 1 || enIndex == -1)
                enIndex = ReferenceValues.Count - 1;
            int nn = ReferenceValues.Count;
            int toAdd;
            // Each pass produces one lower/upper pair; i steps forward by the group size.
            for (int i = stIndex; i <= enIndex; i += mittel)
            {
                // Without grouping, the limits are taken directly: middle 5 with deltas 1 and 2
                // gives lower 4 and upper 7.
                if (mittel == 1)
                {
                    refValue = ReferenceValues[i];
                    minValue = MiddelValues[i] - DeltaMinValues[i];
                    maxValue = MiddelValues[i] + DeltaMaxValues[i];
                }
                else
                {
                    //filtern
                    edpReferenceValues.Clear();
                    edpListMin.Clear();
                    edpListMax.Clear();
                    // A group takes mittel values, or the rest of the list when fewer remain; this
                    // bound is the list end, not enIndex. A size of zero ends the loop.
                    if (nn > i + mittel)
                    {
                        toAdd = mittel;
                    }
                    else
                        toAdd = nn - i;
                    if (toAdd == 0)
                    {
                        break;
                    }
                    for (int e = 0; e < toAdd; e++)
                    {
                        edpReferenceValues.Add(ReferenceValues[i + e]);
                        edpListMin.Add(MiddelValues[i + e] - DeltaMinValues[i + e]);
                        edpListMax.Add(MiddelValues[i + e] + DeltaMaxValues[i + e]);
                    }
                    // The group's x is the mean of its references, and each Y is reduced by its
                    // own filter mode.
                    refValue = edpReferenceValues.Average();
                    //minFiltermodus
                    minValue = GetFilteredValue(EditFilterMinMode, edpListMin);
                    //maxFiltermodus
                    maxValue = GetFilteredValue(EditFilterMaxMode, edpListMax);
                }
                // Keeps the lower point from rising above the upper one: lower 6 with upper 4
                // becomes 4 and 4.
                if (minValue > maxValue)
                    minValue = maxValue;
                if (maxValue < minValue)
                    maxValue = minValue;
                EditingPointsMin.Add(new PointF(refValue, minValue));
                EditingPointsMax.Add(new PointF(refValue, maxValue));
            }
            // With grouping, the averaged x of the first and last groups lies inside the window,
            // so those points are pinned to Start and End and the handles span exactly the window.
            // This assumes the loop produced at least one point.
            if (mittel > 1)
            {
                //set first and last-Point
                EditingPointsMin[0] = new PointF(Start, EditingPointsMin[0].Y);
                EditingPointsMax[0] = new PointF(Start, EditingPointsMax[0].Y);
                int endi = EditingPointsMin.Count - 1;
                EditingPointsMin[endi] = new PointF(End, EditingPointsMin[endi].Y);
                EditingPointsMax[endi] = new PointF(End, EditingPointsMax[endi].Y);
            }
            return true;
        }

        /// <summary>
        /// new-device
        /// </summary>
        /// <returns></returns>
        protected virtual bool RecalcNewDeviceData()
        {
            // Both handle lists are needed because index i of one pairs with index i of the other.
            if (DeltaManipulationPointsMin == null || DeltaManipulationPointsMax == null)
            {
                return false;
            }
            PointF manPoint1;
            PointF manPoint2;
            PointF manPoint3;
            PointF manPoint4;
            int mancount = DeltaManipulationPointsMin.Count;
            float step1;
            float step2;
            float b1;
            float b2;
            int m = 0;
            // m runs over the edit references and is shared across all segments, so each index is
            // rewritten once, by the first segment whose end lies beyond it. The last reference
            // (index end) is never rewritten.
            int end = ReferenceValuesEdit.Count - 1;
            for (int i = 0; i < mancount; i++)
            {
                manPoint1 = DeltaManipulationPointsMin[i].Point;
                manPoint3 = DeltaManipulationPointsMax[i].Point;
                // A segment runs from handle i to handle i+1.
                if (i < mancount - 1)
                {
                    manPoint2 = DeltaManipulationPointsMin[i + 1].Point;
                    manPoint4 = DeltaManipulationPointsMax[i + 1].Point;
                }
                else
                {
                    // After the last handle, the segment runs to a corner of the bounds: the max
                    // corner for Links/Unten and the min corner for Rechts/Oben.
                    manPoint2 = new PointF();
                    manPoint4 = new PointF();
                    switch (EntryMode)
                    {
                        case EBCGEnvelopeEntryMode.Links:
                        case EBCGEnvelopeEntryMode.Unten:
                            manPoint2.Y = BoundYMax;
                            manPoint2.X = BoundXMax;
                            manPoint4.Y = BoundYMax;
                            manPoint4.X = BoundXMax;
                            break;
                        case EBCGEnvelopeEntryMode.Rechts:
                        case EBCGEnvelopeEntryMode.Oben:
                            manPoint2.Y = BoundYMin;
                            manPoint2.X = BoundXMin;
                            manPoint4.Y = BoundYMin;
                            manPoint4.X = BoundXMin;
                            break;
                    }
                }
                // The segment's slope. Infinite results, from a zero x distance with a non-zero y
                // distance, are treated as flat. For example, (1,4) to (3,8) gives slope 2.
                step1 = ((manPoint2.Y - manPoint1.Y) / (manPoint2.X - manPoint1.X));
                step2 = ((manPoint4.Y - manPoint3.Y) / (manPoint4.X - manPoint3.X));
                if (float.IsInfinity(step1))
                    step1 = 0;
                if (float.IsInfinity(step2))
                    step2 = 0;
                // The intercept is taken from the segment's end point: for (3,8) with slope 2, b =
                // 8 - 6 = 2.
                b1 = manPoint2.Y - (step1 * manPoint2.X);
                b2 = manPoint4.Y - (step2 * manPoint4.X);
                switch (EntryMode)
                {
                    case EBCGEnvelopeEntryMode.Links:
                    case EBCGEnvelopeEntryMode.Unten:
                        while (m < end && ReferenceValuesEdit[m] < manPoint2.X)
                        {
                            DeltaMinValuesEdit[m] = (MiddelValuesEdit[m] - ((step1 * ReferenceValuesEdit[m]) + b1));
                            DeltaMaxValuesEdit[m] = (((step2 * ReferenceValuesEdit[m]) + b2) - MiddelValuesEdit[m]);
                            m++;
                        }
                        break;
                    case EBCGEnvelopeEntryMode.Rechts:
                    case EBCGEnvelopeEntryMode.Oben:
                        // For Rechts/Oben the references run in descending x, so the walk
                        // continues while x is still greater than the segment end.
                        while (m < end && ReferenceValuesEdit[m] > manPoint2.X)
                        {
                            DeltaMinValuesEdit[m] = (MiddelValuesEdit[m] - ((step1 * ReferenceValuesEdit[m]) + b1));
                            DeltaMaxValuesEdit[m] = (((step2 * ReferenceValuesEdit[m]) + b2) - MiddelValuesEdit[m]);
                            m++;
                        }
                        break;
                    default:
                        // Any other entry mode throws.
                        throw new ArgumentOutOfRangeException();
                }
            }
            return true;
        }

        /// <summary>
        /// use Filter
        /// </summary>
        /// <param name="mode"></param>
        /// <param name="values"></param>
        /// <returns></returns>
        protected virtual float GetFilteredValue(EBCGraphCurveFilterMode mode, List<float> values)
        {
            // Reduces one group of values to a single limit; Min, Max and Average throw on an
            // empty list.
            switch (mode)
            {
                case EBCGraphCurveFilterMode.Min:
                    return values.Min();
                case EBCGraphCurveFilterMode.Max:
                    return values.Max();
                case EBCGraphCurveFilterMode.Average:
                    return values.Average();
                case EBCGraphCurveFilterMode.Median:
                    // Median sorts the passed list in place and takes the upper middle element, so
                    // 1,2,3,4 gives 3. The callers pass temporary lists that are rebuilt for each
                    // group.
                    var center = values.Count / 2;
                    values.Sort();
                    return values[center];
                default:
                    throw new ArgumentOutOfRangeException("mode");
            }
        }

        /// <summary>
        /// create curve
        /// </summary>
        /// <returns></returns>
        protected virtual bool CalculateEnvelopeCurve()
        {
            // Validates the list set for the current mode, calls the math object, stores its
            // output in the drawing fields for that mode, and derives the bounds only on success;
            // any exception is reported and yields false.
            try
            {
                if (!EditMode)
                {
                    // Normal mode also requires middle and trend values of equal length whenever a
                    // trend list is present.
                    if (ReferenceValues == null || MiddelValues == null || DeltaMinValues == null
                        || DeltaMaxValues == null || ReferenceValues.Count == 0 || MiddelValues.Count == 0
                        || DeltaMinValues.Count == 0 || DeltaMaxValues.Count == 0 ||
                        (MiddelValues != null && YTrendValues != null && MiddelValues.Count != YTrendValues.Count))
                    {
                        return false;
                    }
                }
                else
                {
                    // Edit mode checks only that the four edit lists are non-empty; the trend
                    // lists are not compared.
                    if (ReferenceValuesEdit == null || MiddelValuesEdit == null || DeltaMinValuesEdit == null
                    || DeltaMaxValuesEdit == null || ReferenceValuesEdit.Count == 0 || MiddelValuesEdit.Count == 0
                    || DeltaMinValuesEdit.Count == 0 || DeltaMaxValuesEdit.Count == 0)
                    {
                        return false;
                    }
                }
                List<PointF> pointsMin, pointsMax, pointsTrendMin, pointsTrendMax;
                bool retValue;
                if (!EditMode)
                {
                    // The committed lists go into the calculation along with the window, fixed
                    // deltas, entry mode, the two-letter parameters and the trend settings.
                    retValue =
                                EnvelopeDeviceMath.CalculateEnvelopeDrawing(ReferenceValues, MiddelValues,
                                                                             DeltaMinValues, DeltaMaxValues,
                                                                             Start, End, DeltaMin, DeltaMax,
                                                                             (int)EntryMode, ReturnPoint,
                                                                             out pointsMin, out pointsMax,
                                                                             Mx, My, Kx, Ky, MinPointsEnvelope,
                                                                             YTrendValues, YSumValues, Trend, TrendDeltaY,
                                                                             out pointsTrendMin, out pointsTrendMax, VersionAsInt);
                }
                else
                {
                    // Same call as in normal mode, but using the edit copies that
                    // RecalcNewDeviceData has rewritten from the handles.
                    retValue =
                                EnvelopeDeviceMath.CalculateEnvelopeDrawing(ReferenceValuesEdit, MiddelValuesEdit,
                                                                             DeltaMinValuesEdit, DeltaMaxValuesEdit,
                                                                             Start, End, DeltaMin, DeltaMax,
                                                                             (int)EntryMode, ReturnPoint,
                                                                             out pointsMin, out pointsMax,
                                                                             Mx, My, Kx, Ky, MinPointsEnvelope,
                                                                             YTrendValues, YSumValues, Trend, TrendDeltaY,
                                                                             out pointsTrendMin, out pointsTrendMax, VersionAsInt);
                }
                // Takes over the math's point limit after every call; values below 2 are ignored
                // by the setter.
                min_points_envelope = MinPointsEnvelope;
                // The outputs are stored even when retValue is false, so the active drawing lists
                // always hold what the last call produced.
                if (EditMode)
                {
                    _drawingPointsMinEdit = pointsMin;
                    _drawingPointsMaxEdit = pointsMax;
                    _drawingPointsTrendMinEdit = pointsTrendMin;
                    _drawingPointsTrendMaxEdit = pointsTrendMax;
                }
                else
                {
                    _drawingPointsMin = pointsMin;
                    _drawingPointsMax = pointsMax;
                    _drawingPointsTrendMin = pointsTrendMin;
                    _drawingPointsTrendMax = pointsTrendMax;
                }
                // Bounds are derived only after a successful calculation, because
                // UpdateBoundsAndEntryExitValues throws on empty lists.
                if (retValue)
                {
                    UpdateBoundsAndEntryExitValues();
                }
                return retValue;
            }
            catch (Exception exc)
            {
                // Every exception, including those from the bounds update, is shown through the
                // global handler and yields false.
                ExceptionHandler.ExceptionHandlerReady.ShowExeption(exc);
            }
            return false;
        }
        #endregion

        #region Chek-Member

        /// <summary>
        /// Needs strictly more drawing points than min_points_envelope on both sides in the current
        /// mode: with a limit of 5, six points are required.
        /// </summary>
        public virtual bool IsValid
        {
            get
            {
                return DrawingPointsMin != null && DrawingPointsMin.Count > min_points_envelope &&
                       DrawingPointsMax != null && DrawingPointsMax.Count > min_points_envelope;
            }
        }

        /// <summary>
        /// Links maps the right handle to the end and Rechts maps it to the start; other modes
        /// throw. Only the model's XEnd/XStart is written, and EnvelopeObjectPropertyChanged copies
        /// an XStart/XEnd notification back after checking it again.
        /// </summary>
        public virtual void CheckAndSetNewRightManipulationPointValue(float newValue)
        {
            if (EntryMode == EBCGEnvelopeEntryMode.Links)
            {
                if (CheckNewEndValue(newValue))
                    EnvelopeObject.XEnd = newValue;
            }
            else
                if (EntryMode == EBCGEnvelopeEntryMode.Rechts)
                {
                    if (CheckNewStartValue(newValue))
                        EnvelopeObject.XStart = newValue;
                }
                else
                {
                    throw new NotImplementedException();
                }
        }

        /// <summary>
        /// Links maps the left handle to the start and Rechts maps it to the end; other modes
        /// throw.
        /// </summary>
        public virtual void CheckAndSetNewLeftManipulationPointValue(float newValue)
        {
            if (EntryMode == EBCGEnvelopeEntryMode.Links)
            {
                if (CheckNewStartValue(newValue))
                    EnvelopeObject.XStart = newValue;
            }
            else
                if (EntryMode == EBCGEnvelopeEntryMode.Rechts)
                {
                    if (CheckNewEndValue(newValue))
                        EnvelopeObject.XEnd = newValue;
                }
                else
                {
                    throw new NotImplementedException();
                }
        }

        /// <summary>
        /// Oben maps the top handle to the start and Unten maps it to the end; other modes throw.
        /// </summary>
        public virtual void CheckAndSetNewTopManipulationPointValue(float newValue)
        {
            if (EntryMode == EBCGEnvelopeEntryMode.Oben)
            {
                if (CheckNewStartValue(newValue))
                    EnvelopeObject.XStart = newValue;
            }
            else
                if (EntryMode == EBCGEnvelopeEntryMode.Unten)
                {
                    if (CheckNewEndValue(newValue))
                        EnvelopeObject.XEnd = newValue;
                }
                else
                {
                    throw new NotImplementedException();
                }
        }

        /// <summary>
        /// Oben maps the bottom handle to the end and Unten maps it to the start; other modes
        /// throw.
        /// </summary>
        public virtual void CheckAndSetNewBottomManipulationPointValue(float newValue)
        {
            if (EntryMode == EBCGEnvelopeEntryMode.Oben)
            {
                if (CheckNewEndValue(newValue))
                    EnvelopeObject.XEnd = newValue;
            }
            else
                if (EntryMode == EBCGEnvelopeEntryMode.Unten)
                {
                    if (CheckNewStartValue(newValue))
                        EnvelopeObject.XStart = newValue;
                }
                else
                {
                    throw new NotImplementedException();
                }
        }

        /// <summary>
        /// With references 0..10, End 9 and a limit of 5: start 6 leaves only 4 references and is
        /// rejected, start 0.5 lies before the second reference (1) and is rejected, and start 3
        /// passes. The last rejection leaves Error unchanged.
        /// </summary>
        public virtual bool CheckNewStartValue(float start)
        {
            if (start > End)
            {
                Error = EnvelopeErrorEnum.StartGroesserEnde;
                return false;
            }
            int count = GetCountReferencesInWindows(start, End);
            if (count < min_points_envelope)
            {
                Error = EnvelopeErrorEnum.MindestAnzahlPunkteUnterschritten;
                return false;
            }
            float refMin = GetReferenceMin();
            if (refMin > start)
                return false;
            return true;
        }

        /// <summary>
        /// Mirrors CheckNewStartValue: end must not be below Start, must leave enough references in
        /// the window, and must not exceed the second-to-last reference. The last rejection sets no
        /// Error.
        /// </summary>
        public virtual bool CheckNewEndValue(float end)
        {
            if (end < Start)
            {
                Error = EnvelopeErrorEnum.EndeKleinerStart;
                return false;
            }
            int count = GetCountReferencesInWindows(Start, end);
            if (count < min_points_envelope)
            {
                Error = EnvelopeErrorEnum.MindestAnzahlPunkteUnterschritten;
                return false;
            }
            float refMax = GetReferenceMax();
            if (refMax < end)
                return false;
            return true;
        }

        /// <summary>
        /// The partner handle is found at the same Index in the other list. A lower handle must
        /// stay strictly below its upper partner and the reverse: with an upper Y of 8, the lower
        /// one may move to 7.9 but not to 8.
        /// </summary>
        public virtual bool CheckAndSetNewManipulationPointValue(CBCGManipulatePointEvelope manPoint, float newY)
        {
            CBCGManipulatePointEvelope manMin = manPoint.IsMinPoint ? manPoint : DeltaManipulationPointsMin[manPoint.Index];
            CBCGManipulatePointEvelope manMax = !manPoint.IsMinPoint ? manPoint : DeltaManipulationPointsMax[manPoint.Index];
            if (manPoint.IsMinPoint && manMax.Point.Y <= newY)
                return false;
            else
                if (!manPoint.IsMinPoint && manMin.Point.Y >= newY)
                    return false;

            // Both the handle's location and its point are moved, so the drawing and the
            // interpolation agree.
            manPoint.Location.Y = newY;
            manPoint.Point = new PointF(manPoint.Point.X, newY);
            // All handles are reapplied to the edit deltas, then the curve and the bounds are
            // rebuilt.
            RecalcNewDeviceData();
            CalculateEnvelopeCurve();
            UpdateBoundsAndEntryExitValues();
            return true;
        }
        #endregion

        #region UserSet Region

        public virtual bool UpdateFromUserDrawing(Location drawLocation, bool leftToRight, bool topToBottom)
        {
            // Only the drawn rectangle's X range is taken: its left edge becomes Start and its
            // bottom-right X becomes End.
            Start = (float)drawLocation.X;
            End = drawLocation.BottomRight.X;
            // Enters edit mode with the new window and reports edit mode to the channel; the
            // method always returns true.
            UpdateEditMode(true);
            EditComChanel.EditModeBack = true;
            return true;
        }
        #endregion

        #region Eventssupport and Init-time
        /// <summary>
        /// Sets the flag that makes NotifyPropertyChanged and EnvelopeObjectPropertyChanged return
        /// immediately. There is no nesting count, so a nested EndInit clears the flag early.
        /// </summary>
        public void BeginInit()
        {
            IsInInitialize = true;
        }
        /// <summary>
        /// The flag is cleared before recalculating, so the work muted during the batch is done
        /// once here.
        /// </summary>
        public void EndInit()
        {
            IsInInitialize = false;
            CalculateEnvelopeCurve();
        }
        /// <summary>
        /// Read by both notification handlers to ignore changes during a batch.
        /// </summary>
        protected bool IsInInitialize = false;
        #endregion

        #region Members of IBCPSupportNotifyPropertyChanged

        /// <summary>
        /// Raised from NotifyPropertyChanged outside init batches, before any recalculation.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Manipulation point names are reported but cause no further work. Delta and trend names
        /// only recalculate the curve. Any other name rebuilds the edit points in edit mode, or
        /// otherwise recalculates the curve.
        /// </summary>
        public void NotifyPropertyChanged(string info)
        {
            if (IsInInitialize) return;
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            // UpdateEditMode assigns these properties itself, so letting them reach the edit
            // branch below would run UpdateEditMode again from within itself.
            if (info == "DeltaManipulationPointsMax" || info == "DeltaManipulationPointsMin")
                return;
            if (info=="DeltaMin" || info=="DeltaMax" || info == "TrendDeltaY" || info=="Trend")
            {
                CalculateEnvelopeCurve();
            }
            else
                if (EditMode)
                    UpdateEditMode(EditMode);
                else
                {
                    CalculateEnvelopeCurve();
                }
        }
        /// <summary>
        /// Propertychanged eventBehandlung des ParentObjektes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EnvelopeObjectPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Mirrors model changes into this strategy; nothing happens during an init batch, and
            // unknown property names are ignored.
            if (IsInInitialize) return;
            if (e.PropertyName == "XStart")
            {
                // A new model start is accepted only if CheckNewStartValue passes; otherwise Start
                // keeps its value and Error records the reason where one is set.
                bool checkStart = CheckNewStartValue(EnvelopeObject.XStart);
                if (checkStart) Start = EnvelopeObject.XStart;
            }
            else if (e.PropertyName == "XEnd")
            {
                // A new model end is checked the same way with CheckNewEndValue.
                bool checkEnd = CheckNewEndValue(EnvelopeObject.XEnd);
                if (checkEnd) End = EnvelopeObject.XEnd;
            }
            else if (e.PropertyName == "DeltaYMin")
            {
                // Assigning DeltaMin here can in turn reach NotifyPropertyChanged's delta branch,
                // which only redraws the curve.
                DeltaMin = EnvelopeObject.DeltaYMin;
            }
            else
                if (e.PropertyName == "DeltaYMax")
                {
                    DeltaMax = EnvelopeObject.DeltaYMax;
                }
                else
                    if (e.PropertyName == "CurveSection")
                    {
                        CurveSection = (EBCGEnvelopeCurveSection)EnvelopeObject.CurveSection;
                    }
                    else
                        if (e.PropertyName == "ReturnPoint")
                        {
                            ReturnPoint = EnvelopeObject.ReturnPoint;
                        }
                        else
                            if (e.PropertyName == "EntryMode")
                            {
                                EntryMode = (EBCGEnvelopeEntryMode)EnvelopeObject.EntryMode;
                            }
                            else
                                if (e.PropertyName == "TrendDeltaY")
                                {
                                    TrendDeltaY = EnvelopeObject.TrendDeltaY;
                                }
                                else
                                    if (e.PropertyName == "Trend")
                                    {
                                        Trend = EnvelopeObject.Trend;
                                    }
                                    else
                                        if (e.PropertyName == "Kx")
                                        {
                                            Kx = EnvelopeObject.Kx;
                                        }
                                        else
                                            if (e.PropertyName == "Ky")
                                            {
                                                Ky = EnvelopeObject.Ky;
                                            }
                                            else
                                                if (e.PropertyName == "Mx")
                                                {
                                                    Mx = EnvelopeObject.Mx;
                                                }
                                                else
                                                    if (e.PropertyName == "My")
                                                    {
                                                        My = EnvelopeObject.My;
                                                    }
                                                    else
                                                        if (e.PropertyName == "YTrendValues")
                                                        {
                                                            // Takes the model's trend list as it is, without
                                                            // making a copy here.
                                                            YTrendValues = EnvelopeObject.YTrendValues;
                                                        }
                                                        else return;
        }
        #endregion

        #region Disposeing
        /// <summary>
        /// has disposed
        /// </summary>
        protected bool IsDisposed = false;

        /// <summary>
        /// dispose
        /// </summary>
        public void Dispose()
        {
            // IsDisposed is passed as the argument, so the first call passes false and runs the
            // cleanup, and later calls pass true and do nothing.
            Dispose(IsDisposed);
        }

        /// <summary>
        /// dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // A true argument here means cleanup has already run.
            if (disposing)
                return;
            // Stops receiving channel events; the model's PropertyChanged handler stays attached.
            if (EditComChanel != null)
                EditComChanel.GraphEditEvents -= EditComChanelGraphEditEvents;
            // Makes any further Dispose call a no-op.
            IsDisposed = true;
        }
        #endregion
        #region Static Helpers

        /// <summary>
        /// get an strategy-type
        /// </summary>
        /// <param name="mode"></param>
        /// <param name="section"></param>
        /// <param name="returnPoint"></param>
        /// <param name="graphHost"></param>
        /// <param name="math"></param>
        /// <param name="envelopeObject"></param>
        /// <param name="editComChanel"></param>
        /// <returns></returns>
        public static CBCGEnvelopeStrategieBase GetStrategie(EBCGEnvelopeEntryMode mode, EBCGEnvelopeCurveSection section
                                                      , EBCGEnvelopeReturnPoint returnPoint, ZedGraphExt graphHost
                                                      , IBCGEvalEnvelopeMath math, CBCGEvalEnvelope envelopeObject, CBCGGraphEnvelopeEditChanel editComChanel)
        {
            // Eight subclasses are chosen by entry mode and section; any section other than
            // Hinlauf gets the Backward variant, and an unknown mode throws.
            switch (mode)
            {
                // Links: Hinlauf gives LeftForward, anything else gives LeftBackward.
                case EBCGEnvelopeEntryMode.Links:
                    if (section == EBCGEnvelopeCurveSection.Hinlauf)
                        return new CBCGEnvelopeStrategyLeftForward(graphHost, math, envelopeObject, editComChanel);
                        return new CBCGEnvelopeStrategyLeftBackward(graphHost, math, envelopeObject, editComChanel);
                // Rechts: Hinlauf gives RightForward, anything else gives RightBackward.
                case EBCGEnvelopeEntryMode.Rechts:
                    if (section == EBCGEnvelopeCurveSection.Hinlauf)
                        return new CBCGEnvelopeStrategyRightForward(graphHost, math, envelopeObject, editComChanel);
                        return new CBCGEnvelopeStrategyRightBackward(graphHost, math, envelopeObject, editComChanel);
                // Unten: Hinlauf gives BottomForward, anything else gives BottomBackward.
                case EBCGEnvelopeEntryMode.Unten:
                    if (section == EBCGEnvelopeCurveSection.Hinlauf)
                        return new CBCGEnvelopeStrategyBottomForward(graphHost, math, envelopeObject, editComChanel);
                        return new CBCGEnvelopeStrategyBottomBackward(graphHost, math, envelopeObject, editComChanel);
                // Oben: Hinlauf gives TopForward, anything else gives TopBackward.
                case EBCGEnvelopeEntryMode.Oben:
                    if (section == EBCGEnvelopeCurveSection.Hinlauf)
                        return new CBCGEnvelopeStrategyTopForward(graphHost, math, envelopeObject, editComChanel);
                        return new CBCGEnvelopeStrategyTopBackward(graphHost, math, envelopeObject, editComChanel);
                default:
                    throw new ArgumentOutOfRangeException("mode");
            }
        }
        #endregion

    }
}
