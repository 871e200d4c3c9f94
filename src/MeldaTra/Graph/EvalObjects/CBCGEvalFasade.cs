/*
 * Wraps another evaluation object so that a graph pane can host it. It copies the wrapped object's
 * visibility and enabled state, keeps its location recalculated, and passes drawing, dragging and
 * handle placement straight through. The constructor subscribes to the wrapped object's
 * PropertyChanged, so later changes flow one way: from the wrapped object into this wrapper's
 * Enabled, Selected and Highlighted state and the visibility of its drag handles. The pane given
 * at construction is stored and used for every recalculation and repositioning, and envelope
 * handles are added to or removed from that pane's object list.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using PostSharp.Aspects;
using ZedGraph;
using MeldaTra.Graph.Settings;
using MeldaTra.Utilities.Parameters;
using MeldaTra.Persistence.Attributes;
using MeldaTra.Utilities.Extemsions;
using System.Windows.Forms;

namespace MeldaTra.Graph.EvalObjects
{
    /// <summary>
    /// Evaluation Wrapper
    /// </summary>
    [ClassCrossReferenceInfo(typeof(CBCGEvalFasade), ECrossReferenceType.Drawing, 120)]
    [Browsable(false)]
    internal class CBCGEvalFasade : CBCGEvalBase
    {
        /// <summary>
        /// The wrapped object that every abstract member below forwards to; the constructor
        /// dereferences it at once, so it cannot be null there.
        /// </summary>
        public CBCGEvalBase EvaluationObject { get; set; }
        /// <summary>
        /// Pane used for location recalculation and handle repositioning, whatever pane a caller
        /// passes to those methods.
        /// </summary>
        public GraphPane GraphPane { get; set; }

        /// <summary>
        /// Ctor of CBCGEvalFasade.
        /// </summary>
        /// <param name="evalObj"></param>
        /// <param name="graphPane"></param>
        public CBCGEvalFasade(CBCGEvalBase evalObj, GraphPane graphPane)
        {
            EvaluationObject = evalObj;
            GraphPane = graphPane;
            // From here on, each property change on the wrapped object is routed through
            // EvalObjPropertyChanged.
            EvaluationObject.PropertyChanged += EvalObjPropertyChanged;
            UpdateDataFromObject();
            // Takes the handle dictionary the wrapped object returns as this wrapper's own, so
            // visibility updates below act on those same handle objects.
            ManipulatePointDict = EvaluationObject.GenerateManipulatedPoints();
        }

        /// <summary>
        /// Updates data from replacment-eval-object.
        /// </summary>
        private void UpdateDataFromObject()
        {
            IsVisible = EvaluationObject.IsVisible;
            Enabled = EvaluationObject.Enabled;
            // Recalculates against the stored pane so the wrapped object's Location is current
            // before its handles are generated.
            EvaluationObject.RecalcLocation(GraphPane);
        }

        /// <summary>
        /// Shall be the only way to change from the point of view of the constant graph compent.
        /// </summary>
        private void EvalObjPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Runs for every property change before the name is inspected, so the location follows
            // edge or size changes even for names not handled below.
            EvaluationObject.RecalcLocation(GraphPane);
            switch (e.PropertyName)
            {
                case "Enabled":
                    // Copied before the visibility update, which reads this wrapper's Enabled and
                    // Selected rather than the wrapped object's.
                    Enabled = EvaluationObject.Enabled;
                    UpdateVisibleStateManipulatioPoints();
                    break;
                case "EnvelopManipulationPointsMax":
                    EnvelopManipulationPointsShowRemove(EvaluationObject);
                    break;
                case "Selected":
                    Selected = EvaluationObject.Selected;
                    UpdateVisibleStateManipulatioPoints();
                    break;
                case "Highlighted":
                    Highlighted = EvaluationObject.Highlighted;
                    break;
                case "UpdateVisibleState":
                    UpdateVisibleStateManipulatioPoints();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Decides if Envelope data shall be presented to the users (cross-check lines).
        /// </summary>
        /// <param name="envelope"></param>
        private void EnvelopManipulationPointsShowRemove(CBCGEvalBase envelope)
        {
            // Clears all envelope handles from the pane first, so repeated notifications never
            // stack duplicates; if either list is null, the pane is left with none.
            GraphPane.GraphObjList.RemoveAll(p => p is CBCGManipulatePointEvelope);
            if ((envelope != null) && (envelope.EnvelopManipulationPointsMin != null) && (envelope.EnvelopManipulationPointsMax != null))
            {
                GraphPane.GraphObjList.AddRange(envelope.EnvelopManipulationPointsMin);
                GraphPane.GraphObjList.AddRange(envelope.EnvelopManipulationPointsMax);
            }
        }

        /// <summary>
        /// Decides if manipulate points shall be shown.
        /// </summary>
        private void UpdateVisibleStateManipulatioPoints()
        {
            if (ManipulatePointDict == null) return;

            // Handles show only when the wrapped object is valid and this wrapper is both selected
            // and enabled; a handle marked hidden stays invisible in every case.
            bool vis = (EvaluationObject.IsValid) && (this.Selected) && (Enabled);
            foreach (CBCGManipulatePoint mp in ManipulatePointDict.Values)
            {
                if (!mp.IsHidden) mp.IsVisible = vis; else mp.IsVisible = false;
            }
        }

        #region Abstract Implementation
        // This implementation simply lets all methods pass to the replacment eval obj.
        public override void UpdateFromManipulatePoint(double curX, double curX2, double curY, double curY2, EBCGManipulatePointMode dragPointMode, CBCGManipulatePoint dragPoint)
        {
            EvaluationObject.UpdateFromManipulatePoint(curX, curX2, curY, curY2, dragPointMode, dragPoint);
        }
        /// <summary>
        /// Forwards with the stored pane; the graphPane argument is not passed on.
        /// </summary>
        internal override void RecalcLocation(GraphPane graphPane) => EvaluationObject.RecalcLocation(GraphPane);
        public override void RepositionToParent(GraphPane graphPane, CBCGManipulatePoint dragPoint) => EvaluationObject.RepositionToParent(GraphPane, dragPoint);
        public override Dictionary<EBCGManipulatePointMode, CBCGManipulatePoint> GenerateManipulatedPoints() => EvaluationObject.GenerateManipulatedPoints();
        public override void Draw(System.Drawing.Graphics g, ZedGraph.PaneBase pane, float scaleFactor) => EvaluationObject.Draw(g, pane, scaleFactor);
        /// <summary>
        /// Does nothing, so a user drawing does not change the wrapped object through this wrapper.
        /// </summary>
        internal override void UpdateFromUserDrawing(Location drawLocation, bool leftToRight, bool topToBottom) { }
        #endregion
    }
}
