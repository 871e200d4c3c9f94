namespace MeldaTra.Graph.EvalObjects
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using MeldaTra.Parameters.Contracts;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using MeldaTra.UndoEngine.Contract;
    using MeldaTra.Utilities.Extemsions;
    using ZedGraph;

    /// <summary>
    ///     Graph Evaluation Object Base Class
    /// </summary>
    public abstract class CBCGEvalBase : BoxObj, IBCUUndoEnabledPoint, IBindableComponent, INotifyPropertyChanged, INotifyPropertyChanging, IBCPSupportNotifyPropertyChanged, IBCPSupportNotifyPropertyChangedWithValue
    {
        #region Memebers

        /// <summary>
        ///     The line color
        /// </summary>
        internal Color LineColor;

        /// <summary>
        ///     The line width
        /// </summary>
        internal float LineWidth;

        /// <summary>
        ///     The manipulate point dictionary
        /// </summary>
        internal Dictionary<EBCGManipulatePointMode, CBCGManipulatePoint> ManipulatePointDict;

        /// <summary>
        ///     The consts
        /// </summary>
        protected const float TEXT_OFFSET = 3f;

        /// <summary>
        /// The entryexi t_ wit h_
        /// </summary>
        protected const float ENTRYEXIT_WITH = 4f;

        /// <summary>
        ///   The threshold beetween a two point
        /// </summary>
        protected const float TRESHOLD_LINE = 6f;

        // ReSharper disable once InconsistentNaming
        // Is initialize ?
        /// <summary>
        ///     The is initialize
        /// </summary>
        internal bool IsInitialize = false;

        // ReSharper disable once InconsistentNaming
        /// <summary>
        ///     The is valid
        /// </summary>
        internal bool IsValid = true;

        /// <summary>
        ///     The binding context
        /// </summary>
        private BindingContext _bindingContext;

        /// <summary>
        ///     The data bindings
        /// </summary>
        private ControlBindingsCollection _dataBindings;

        /// <summary>
        ///     The disposed
        /// </summary>
        protected bool _disposed;

        /// <summary>
        ///     Initializes a new instance of the <see cref="CBCGEvalBase"/> class.
        /// </summary>
        protected CBCGEvalBase() : base(0, 0, 0, 0)
        {
            // Starts as a zero-sized box, drawn behind the curves, with a transparent fill. It is
            // clipped to the chart rectangle and stays hidden until it is enabled.
            ZOrder = ZOrder.E_BehindCurves;
            Fill.Color = Color.Transparent;
            ShowName = true;
            IsClippedToChartRect = true;
            // Enabled reads and writes IsVisible, so a new marker reports Enabled as false.
            IsVisible = false;
            // This is the label size before DPI scaling in DrawName.
            NameFontSize = 7f;

            // This is a virtual call from the constructor. An override runs before the derived
            // class's constructor body has set its own fields.
            UpdateVisualStyle();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        ///     Gets or sets the size of the name font.
        /// </summary>
        /// <value>The size of the name font.</value>
        public float NameFontSize { get; set; }

        /// <summary>
        /// YCHANEL 1 is YACIS 2 is Y2AXIS
        /// </summary>
        public byte YChanel { get; set; }

        /// <summary>
        ///     Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public virtual string Name { get; set; }

        /// <summary>
        ///     Gets or sets the envelop manipulation points minimum.
        /// </summary>
        /// <value>The envelop manipulation points minimum.</value>
        public virtual List<CBCGManipulatePointEvelope> EnvelopManipulationPointsMin { get; set; }

        /// <summary>
        ///     Gets or sets the envelop manipulation points maximum.
        /// </summary>
        /// <value>The envelop manipulation points maximum.</value>
        public virtual List<CBCGManipulatePointEvelope> EnvelopManipulationPointsMax { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether [show name].
        /// </summary>
        /// <value><c>true</c> if [show name]; otherwise, <c>false</c>.</value>
        public bool ShowName { get; set; }

        /// <summary>
        /// Current Number
        /// </summary>
        public int Number { get; set; }

        /// <summary>
        /// Current Key
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether this <see cref="CBCGEvalBase" /> is selected.
        /// </summary>
        /// <value><c>true</c> if selected; otherwise, <c>false</c>.</value>
        public virtual bool Selected { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether this <see cref="CBCGEvalBase" /> is highlighted.
        /// </summary>
        /// <value><c>true</c> if highlighted; otherwise, <c>false</c>.</value>
        public virtual bool Highlighted { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether this <see cref="CBCGEvalBase" /> is enabled.
        /// </summary>
        /// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
        // Notifies a change only: the woven notify compares no values (FodyWeavers.xml), and IsVisible is no field of this class.
        public bool Enabled { get { return IsVisible; } set { if (IsVisible == value) return; IsVisible = value; NotifyPropertyChanged("Enabled"); } }

        #endregion Properties

        /// <summary>
        ///     Adds a binding.
        /// </summary>
        /// <param name="chartPropertyName">Name of the chart property.</param>
        /// <param name="model">The model.</param>
        /// <param name="modelPropertyName">Name of the model property.</param>
        public void AddBinding(string chartPropertyName, object model, string modelPropertyName) { DataBindings.Add(chartPropertyName, model, modelPropertyName, false, DataSourceUpdateMode.OnPropertyChanged); }

        /// <summary>
        ///     Adds a binding.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="chartPropertyName">Name of the chart property.</param>
        /// <param name="modelPropertyName">Name of the model property.</param>
        /// <param name="args">The arguments.</param>
        public void AddBinding(object model, string chartPropertyName, string modelPropertyName, params object[] args) { AddBinding(chartPropertyName, model, string.Format(modelPropertyName, args)); }

        /// <summary>
        ///     Updates from manipulate point.
        /// </summary>
        /// <param name="curX">The current x.</param>
        /// <param name="curX2">The current x2.</param>
        /// <param name="curY">The current y.</param>
        /// <param name="curY2">The current y2.</param>
        /// <param name="dragPointMode">The drag point mode.</param>
        /// <param name="dragPoint">The drag point.</param>
        public abstract void UpdateFromManipulatePoint(
            double curX, double curX2, double curY, double curY2, EBCGManipulatePointMode dragPointMode, CBCGManipulatePoint dragPoint);

        /// <summary>
        ///     Recalcs the location.
        /// </summary>
        /// <param name="graphPane">The graph pane.</param>
        internal abstract void RecalcLocation(GraphPane graphPane);

        /// <summary>
        ///     Repositions to parent.
        /// </summary>
        /// <param name="graphPane">The graph pane.</param>
        /// <param name="dragPoint">The drag point.</param>
        public abstract void RepositionToParent(GraphPane graphPane, CBCGManipulatePoint dragPoint);

        /// <summary>
        ///     Generates the manipulated points.
        /// </summary>
        /// <returns>The Manipulated Points or NULL</returns>
        public abstract Dictionary<EBCGManipulatePointMode, CBCGManipulatePoint> GenerateManipulatedPoints();

        /// <summary>
        ///     Updates the object from a location drawn by the user.
        /// </summary>
        /// <param name="drawLocation">The drawn location.</param>
        /// <param name="leftToRight">if set to <c>true</c> the drawing went from left to right.</param>
        /// <param name="topToBottom">if set to <c>true</c> the drawing went from top to bottom.</param>
        internal abstract void UpdateFromUserDrawing(Location drawLocation, bool leftToRight, bool topToBottom);

        #region IParameter implementation

        /// <summary>
        ///     Notifies the property changed.
        /// </summary>
        /// <param name="info">The information.</param>
        public void NotifyPropertyChanged(string info) { if (IsInitialize) { return; } PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info)); }

        /// <summary>
        ///     Notifies the name of the property changed widtht values.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        public void NotifyPropertyChangedWidthValues(string info, object oldValue, object newValue)
        {
            // No change-with-values notice is raised during initialization, during an undo, or
            // while an undo point is active. Changes made in those states therefore never reach
            // PropertyChangedWithValues listeners.
            if (IsInitialize) return;
            if (UndoInProcess) return;
            if (UndoPointIsActive) return;
            PropertyChangedWithValues?.Invoke(this, new PropertyChangedWithValuesEventArgs(info, oldValue, newValue));
        }

        /// <summary>
        ///     Occurs when [property changed width values].
        /// </summary>
        public event EventHandler<PropertyChangedWithValuesEventArgs> PropertyChangedWithValues;

        /// <summary>
        ///     Occurs when [property changed].
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion IParameter implementation

        #region OpenZED Patch

        /// <summary>
        ///     Draws the name.
        /// </summary>
        /// <param name="g">The g.</param>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        protected virtual void DrawName(Graphics g, float x, float y)
        {
            // Nothing is drawn when labels are turned off or the name is null or empty. The text
            // uses LineColor so it matches the marker lines.
            if (ShowName && !string.IsNullOrEmpty(Name))
            {
                // Scales the font down by the display DPI relative to 96, so the label keeps the
                // same pixel size. For example, at 144 DPI the default 7 becomes 7 / 1.5 ≈ 4.67.
                float zoomFacor = g.DpiX / 96;
                float newFontSize = NameFontSize / zoomFacor;
                using (Font f = new Font(FontFamily.GenericSansSerif, newFontSize))
                {
                    using (SolidBrush b = new SolidBrush(LineColor))
                    {
                        g.DrawString(Name, f, b, x, y);
                    }
                }
            }
        }

        /// <summary>
        ///     Draws the entry exit linie.
        /// </summary>
        /// <param name="g">The g.</param>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <param name="mode">The mode.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">mode</exception>
        public virtual void DrawEntryExitLinie(Graphics g, float x, float y, EBCGEntryExitLineMode mode)
        {
            // Builds a two-segment chevron from i through m to e. Each arm spans ENTRYEXIT_WITH
            // (4) pixels, and the tip m points in the direction the mode names.
            GraphicsPath gp = new GraphicsPath();
            PointF i, m, e;

            switch (mode)
            {
                case EBCGEntryExitLineMode.LeftToRight:

                    // LeftToRight at (x, y) gives (x, y-4) → (x+4, y) → (x, y+4), a tip pointing
                    // right.
                    i = new PointF(x, y - ENTRYEXIT_WITH);
                    m = new PointF(i.X + ENTRYEXIT_WITH, i.Y + ENTRYEXIT_WITH);
                    e = new PointF(x, y + ENTRYEXIT_WITH);

                    break;

                case EBCGEntryExitLineMode.RighToLeft:

                    // This is the mirror of LeftToRight. The tip moves to (x-4, y), so it points
                    // left.
                    i = new PointF(x, y - ENTRYEXIT_WITH);
                    m = new PointF(i.X - ENTRYEXIT_WITH, i.Y + ENTRYEXIT_WITH);
                    e = new PointF(x, y + ENTRYEXIT_WITH);

                    break;

                case EBCGEntryExitLineMode.TopToBottom:

                    // TopToBottom at (x, y) gives (x-4, y) → (x, y+4) → (x+4, y). Pixel Y grows
                    // downward, so the tip points down.
                    i = new PointF(x - ENTRYEXIT_WITH, y);
                    m = new PointF(x, i.Y + ENTRYEXIT_WITH);
                    e = new PointF(x + ENTRYEXIT_WITH, y);

                    break;

                case EBCGEntryExitLineMode.BottomToTop:

                    // The tip at (x, y-4) points up, because a smaller pixel Y is higher on
                    // screen.
                    i = new PointF(x - ENTRYEXIT_WITH, y);
                    m = new PointF(x, i.Y - ENTRYEXIT_WITH);
                    e = new PointF(x + ENTRYEXIT_WITH, y);

                    break;

                // Any value outside the four modes throws here, before anything is drawn.
                default:
                    throw new ArgumentOutOfRangeException(nameof(mode));
            }

            gp.AddLine(i, m);
            gp.AddLine(m, e);

            // The pen width comes from LineWidth, so the chevron matches the style set in
            // UpdateVisualStyle.
            using (var p = new Pen(LineColor) { Width = LineWidth })
            {
                g.DrawPath(p, gp);
            }
        }

        /// <summary>
        /// Determines whether [is drwaing relevant y axsis].
        /// </summary>
        /// <param name="graphPane">The graph pane.</param>
        /// <returns><c>true</c> if [is drwaing relevant y axsis] [the specified graph pane]; otherwise, <c>false</c>.</returns>
        public bool IsDrawingRelevantYAxsis(GraphPane graphPane)
        {
            // When both Y axes are visible, the marker counts as relevant whichever channel it
            // uses.
            if (graphPane.Y2Axis.IsVisible && graphPane.YAxis.IsVisible) return true;
            // Channel 1 needs only the primary Y axis to be visible.
            if (graphPane.YAxis.IsVisible && YChanel == 1) return true;
            // Channel 2 is relevant when the Y2 axis or the second entry of YAxisList is visible.
            // Any YChanel other than 1 or 2 falls through to false unless both axes are visible.
            if ((graphPane.Y2Axis.IsVisible || (graphPane.YAxisList.Count > 1 && graphPane.YAxisList[1].IsVisible)) && YChanel == 2) return true;
            return false;
        }

        /// <summary>
        ///     Determines whether the specified graph pane is drawing relevant.
        /// </summary>
        /// <param name="graphPane">The graph pane.</param>
        /// <returns><c>true</c> if the specified graph pane is drawing relevant; otherwise, <c>false</c>.</returns>
        public bool IsDrawingRelevant(GraphPane graphPane)
        {
            // The axis check runs first, so a marker on a hidden axis returns false before its
            // location is transformed.
            if (!IsDrawingRelevantYAxsis(graphPane))
                return false;

            // Converts the marker's location from its coordinate frame into pixel space so it can
            // be compared with the chart rectangle.
            RectangleF rect = Location.TransformRect(graphPane);

            RectangleF chartRect = graphPane.Chart.Rect;

            return chartRect.Contains(rect.Left, rect.Top) || chartRect.Contains(rect.Bottom, rect.Right) || true;
        }

        /// <summary>
        ///     Currents the x scale.
        /// </summary>
        /// <param name="graphPane">The graph pane.</param>
        /// <returns>The CurrentXScale</returns>
        internal Scale CurrentXScale(GraphPane graphPane) { return graphPane.XAxis.Scale; }

        /// <summary>
        ///     Currents the y scale.
        /// </summary>
        /// <param name="graphPane">The graph pane.</param>
        /// <returns>The CurrentYScale</returns>
        internal Scale CurrentYScale(GraphPane graphPane) { return YChanel == 2 ? graphPane.Y2Axis.Scale : graphPane.YAxis.Scale; }

        /// <summary>
        ///     Currents the y coord type.
        /// </summary>
        /// <returns>The Y Coord Type</returns>
        internal CoordType CurrentYCoordType() { return YChanel == 2 ? CoordType.AxisXY2Scale : CoordType.AxisXYScale; }

        /// <summary>
        ///     Transforms the pixel to chart.
        /// </summary>
        /// <param name="graphPane">The graph pane.</param>
        /// <param name="pix">The pixel.</param>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <param name="isY2">if set to <c>true</c> [is y2].</param>
        internal void TransformPixelToChart(GraphPane graphPane, float pix, out double x, out double y, bool isY2)
        {
            // Reverse-transforms pixel (0,0) and pixel (pix,pix) and takes the difference. This
            // turns a pixel distance into a distance in chart units on the chosen Y axis.
            double x1, y1;
            graphPane.ReverseTransform(new PointF(0, 0), false, isY2, 0, out x1, out y1);

            double x2, y2;
            graphPane.ReverseTransform(new PointF(pix, pix), false, isY2, 0, out x2, out y2);

            // For example, if pixel 0 maps to x=10 and pixel 20 maps to x=12, then 20 pixels equal
            // 2 units along X.
            x = x2 - x1;
            // The subtraction order is reversed for Y because pixel Y grows downward while scale
            // values grow upward, so the result stays positive for a positive pix.
            y = y1 - y2;
        }

        #endregion OpenZED Patch

        #region Parameter & Design-time support

        /// <summary>
        /// Gets or sets the <see cref="T:System.ComponentModel.ISite" /> of the <see cref="T:System.ComponentModel.Component" />.
        /// </summary>
        public ISite Site { get; set; }

        /// <summary>
        ///     Gets or sets the <see cref="T:System.Windows.Forms.BindingContext" /> for the control.
        /// </summary>
        /// <value>The binding context.</value>
        public BindingContext BindingContext { get { return _bindingContext ?? (_bindingContext = new BindingContext()); } set { _bindingContext = value; } }

        /// <summary>
        ///     Gets the collection of data-binding objects for this control.
        /// </summary>
        /// <value>The data bindings.</value>
        public ControlBindingsCollection DataBindings { get { return _dataBindings ?? (_dataBindings = new ControlBindingsCollection(this)); } }

        #endregion Parameter & Design-time support

        #region Undo-Redo-Support

        /// <summary>
        ///     Gets or sets a value indicating whether [undo in process].
        /// </summary>
        /// <value><c>true</c> if [undo in process]; otherwise, <c>false</c>.</value>
        public virtual bool UndoInProcess { get; set; }

        /// <summary>
        ///     Gets or sets the undo point.
        /// </summary>
        /// <value>The undo point.</value>
        public virtual object UndoPoint { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether [undo point is active].
        /// </summary>
        /// <value><c>true</c> if [undo point is active]; otherwise, <c>false</c>.</value>
        public virtual bool UndoPointIsActive { get; set; }

        /// <summary>
        ///     Occurs when [undo point force create].
        /// </summary>
        public event EventHandler<EventArgs> UndoPointForceCreate;

        /// <summary>
        ///     Called when [undo point force create].
        /// </summary>
        internal void OnUndoPointForceCreate() { UndoPointForceCreate?.Invoke(this, new EventArgs()); }

        #endregion Undo-Redo-Support

        #region Visual-Style behavior

        /// <summary>
        ///     Updates the visual style.
        /// </summary>
        internal virtual void UpdateVisualStyle()
        {
            // Width, color and opacity all come from the global evaluation-line style. Calling
            // this again picks up any changed settings.
            LineWidth = GraphGlobal.GraphVisualStyleSettings.GraphEvaluationLine.LineWidth;
            // The configured opacity is applied to the color, so both the lines and the label text
            // in DrawName use the same alpha.
            LineColor = GraphGlobal.GraphVisualStyleSettings.GraphEvaluationLine.LineColor.WithOpacity(GraphGlobal.GraphVisualStyleSettings.GraphEvaluationLine.LineOpacity);
        }

        #endregion Visual-Style behavior

        public event EventHandler Disposed;

        /// <summary>
        ///     Releases unmanaged and - optionally - managed resources.
        /// </summary>
        public void Dispose()
        {
            // Disposed is raised before the bindings are cleared, so handlers can still see the
            // existing bindings.
            if (Disposed != null)
                Disposed(this, new EventArgs());

            // Releases the bindings. SuppressFinalize then keeps the finalizer queue from running
            // cleanup a second time.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        ///     Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing">
        ///     <c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only
        ///     unmanaged resources.
        /// </param>
        protected virtual void Dispose(bool disposing)
        {
            // Only the first call clears the bindings. Later calls only set the flag again.
            if (!_disposed)
            {
                // Bindings are managed objects, so they are cleared only on the disposing path.
                if (disposing)
                {
                    // Dispose of data bindings.
                    DataBindings.Clear();
                }
            }
            // The flag is set on every call, whether or not disposing was true.
            _disposed = true;
        }

        /// <summary>
        /// Subscriptions are accepted but not stored, so PropertyChanging handlers are never
        /// invoked.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging { add { } remove { } }
    }
}
