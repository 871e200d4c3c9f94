using System;
using System.ComponentModel;
using MeldaTra.Graph;
using MeldaTra.Graph.Events;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Contracts.Graph;
using MeldaTra.Parameters.Data;
using MeldaTra.Resources;
using ZedGraph;

namespace MeldaTra.Graph
{
    /// <inheritdoc cref="INotifyPropertyChanged" />
    /// <inheritdoc cref="IBCPSupportNotifyPropertyChanged" />
    [Serializable]
    public class CBCGGraphZoomModel : INotifyPropertyChanged, IBCPSupportNotifyPropertyChanged, IDisposable
    {
        #region Fields

        /// <summary>
        /// Divisor for the grace margin: range / 20 is 5% of the range. For example, Y1Min 0 and
        /// Y1Max 200 give a range of 200 and a grace of 10 above and below.
        /// </summary>
        private const double GRACE = 20.0; // Grace 5%

        private GraphPane _graph;
        private CBCPGraphSettingsGraphZoom _zoomSettings;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="zoomSettings">parameters Zoom</param>
        /// <param name="graph">reference na graf - PANE</param>
        public CBCGGraphZoomModel(CBCPGraphSettingsGraphZoom zoomSettings, GraphPane graph)
        {
            // The pane is kept by reference and written only in SetZoomToGraph.
            _graph = graph;
            _zoomSettings = zoomSettings;
            // zoomSettings must not be null, or this line throws. The subscription lives until
            // Dispose removes it.
            _zoomSettings.PropertyChanged += ZoomSettingsPropertyChanged;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Typ Zoomu
        /// </summary>
        public EBCPGraphZoomMode ZoomMode
        {
            // Reads and writes go straight to the settings object; the model keeps no copy of its
            // own.
            get { return _zoomSettings.ZoomMode; }
            set { _zoomSettings.ZoomMode = value; }
        }

        /// <summary>
        /// true pokud je zoom (inicializaní hodnoty) vytažen ze zařízení
        /// </summary>
        public bool IsZoomFromDevice
        {
            // Read-only; it can only be set on the settings side.
            get { return _zoomSettings.IsDeviceZoomModel; }
        }

        /// <summary>
        /// Nastavení zobrazení zoomovacích ovládacích prvků pro X
        /// </summary>
        public bool XEnabled
        {
            get { return _zoomSettings.XEnabled; }
            set { _zoomSettings.XEnabled = value; }
        }

        /// <summary>
        /// Nastavení zobrazení zoomovacích ovládacích prvků pro Y1
        /// </summary>
        public bool Y1Enabled
        {
            get { return _zoomSettings.Y1Enabled; }
            set { _zoomSettings.Y1Enabled = value; }
        }

        /// <summary>
        /// Nastavení zobrazení zoomovacích ovládacích prvků pro Y2
        /// </summary>
        public bool Y2Enabled
        {
            get { return _zoomSettings.Y2Enabled; }
            set { _zoomSettings.Y2Enabled = value; }
        }

        /// <summary>
        /// Nastavení zobrazení zoomovacích ovládacích prvků pro X
        /// </summary>
        public bool XZoomControlsEnabled
        {
            // Read-only mirror of XEnabled, so it always has the same value.
            get { return _zoomSettings.XEnabled; }
        }

        /// <summary>
        /// Nastavení zobrazení zoomovacích ovládacích prvků pro Y1
        /// </summary>
        public bool Y1ZoomControlsEnabled
        {
            // Read-only mirror of Y1Enabled.
            get { return _zoomSettings.Y1Enabled; }
        }

        /// <summary>
        /// Nastavení zobrazení zoomovacích ovládacích prvků pro Y2
        /// </summary>
        public bool Y2ZoomControlsEnabled
        {
            // Read-only mirror of Y2Enabled.
            get { return _zoomSettings.Y2Enabled; }
        }

        /// <summary>
        /// Minimální hranice na ose Y1
        /// </summary>
        public double Y1Min
        {
            get { return _zoomSettings.Y1Min; }
            set { _zoomSettings.Y1Min = value; }
        }

        /// <summary>
        /// Maximální hranice na ose Y1
        /// </summary>
        public double Y1Max
        {
            get { return _zoomSettings.Y1Max; }
            set { _zoomSettings.Y1Max = value; }
        }

        /// <summary>
        /// Minimální hranice na ose Y2
        /// </summary>
        public double Y2Min
        {
            get { return _zoomSettings.Y2Min; }
            set { _zoomSettings.Y2Min = value; }
        }

        /// <summary>
        /// Maximální hranice na ose Y2
        /// </summary>
        public double Y2Max
        {
            get { return _zoomSettings.Y2Max; }
            set { _zoomSettings.Y2Max = value; }
        }

        /// <summary>
        /// Minimální hranice na ose X
        /// </summary>
        public double XMin
        {
            get { return _zoomSettings.XMin; }
            set { _zoomSettings.XMin = value; }
        }

        /// <summary>
        /// Maximální hranice na ose X
        /// </summary>
        public double XMax
        {
            get { return _zoomSettings.XMax; }
            set { _zoomSettings.XMax = value; }
        }

        /// <summary>
        /// Rezerva nad a pod křivkou pro osu Y1
        /// </summary>
        public double GraceY1
        {
            // Derived on every read from the current limits, so it follows each limit change.
            get { return RangeY1 / GRACE; }
        }

        /// <summary>
        /// Rezerva nad a pod křivkou pro osu Y2
        /// </summary>
        public double GraceY2
        {
            get { return RangeY2 / GRACE; }
        }

        /// <summary>
        /// Rezerva nad a pod pro osuX
        /// </summary>
        public double GraceX
        {
            get { return RangeX / GRACE; }
        }

        /// <summary>
        /// Výseč oka osy Y1
        /// </summary>
        public double RangeY1
        {
            get
            {
                // A zero span is replaced by 1 so the grace never collapses to zero. For example,
                // min = max = 5 gives a range of 1 and a grace of 0.05. A span where max is below
                // min is returned as it is, so it is negative.
                if (Y1Max - Y1Min == 0.0) return 1.0;
                return Y1Max - Y1Min;
            }
        }

        /// <summary>
        /// Výseč oka osy Y2
        /// </summary>
        public double RangeY2
        {
            get
            {
                // Same zero-span rule as Y1: equal limits give a range of 1.
                if (Y2Max - Y2Min == 0.0) return 1.0;
                return Y2Max - Y2Min;
            }
        }

        /// <summary>
        /// Výseč oka osy X
        /// </summary>
        public double RangeX
        {
            get
            {
                // Same zero-span rule as Y1: equal limits give a range of 1.
                if (XMax - XMin == 0.0) return 1.0;
                return XMax - XMin;
            }
        }

        #endregion Properties

        #region Events

        #region Fields

        /// <summary>
        /// Event a funkce jak se změní zoom X os
        /// </summary>
        public event EventHandler<ZoomingEventsArgs> ZoomEventXAxis;

        /// <summary>
        /// Event a funkce jak se změní zoom Y1 os
        /// </summary>
        public event EventHandler<ZoomingEventsArgs> ZoomEventY1Axis;

        /// <summary>
        /// Event a funkce jak se změní zoom Y2 os
        /// </summary>
        public event EventHandler<ZoomingEventsArgs> ZoomEventY2Axis;

        /// <summary>
        /// Event a funkce jak claim na akci automatické resetování zoomu daného Axis
        /// </summary>
        public event EventHandler<AxisEventArgs> ForceAutoZoomEvent;

        /// <summary>
        /// Event a funkce jak claim na akci update hodnot zoomu
        /// </summary>
        public event EventHandler<EventArgs> ForceZoomEvent;

        #endregion Fields

        #region Methods

        /// <summary>
        /// Invokuj zoomovací event na daném axis
        /// </summary>
        /// <param name="axis">axis</param>
        /// <param name="min">min X value</param>
        /// <param name="max">max X value</param>
        public void FireZoomingEventAxis(EBCGGraphAxis axis, double min, double max)
        {
            EventHandler<ZoomingEventsArgs> handler;
            switch (axis)
            {
                case EBCGGraphAxis.X:
                    handler = ZoomEventXAxis;
                    break;

                case EBCGGraphAxis.Y1:
                    handler = ZoomEventY1Axis;
                    break;

                case EBCGGraphAxis.Y2:
                    handler = ZoomEventY2Axis;
                    break;

                // An unknown axis throws before any event is raised.
                default: throw new ArgumentOutOfRangeException("axis");
            }
            // The delegate is chosen into a local and tested once, so the null check and the call
            // use the same handler list.
            if (handler != null) handler(this, new ZoomingEventsArgs(min, max));
        }

        /// <summary>
        /// Invokuj zoomovací event na all axis
        /// </summary>
        public void FireGetValue()
        {
            // Raised with empty args; subscribers must read the values themselves.
            if (ForceZoomEvent != null) ForceZoomEvent(this, new EventArgs());
        }

        /// <summary>
        /// Invokuj zoomovací event na daném axis
        /// </summary>
        /// <param name="axis">axis</param>
        public void ForceAutoZoom(EBCGGraphAxis axis)
        {
            // Only announces the request; no limit is changed here.
            if (ForceAutoZoomEvent != null) ForceAutoZoomEvent(this, new AxisEventArgs(axis));
        }

        #endregion Methods

        #endregion Events

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Změna property daného modelu
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion INotifyPropertyChanged Members

        #region IBCPSupportNotifyPropertyChanged Members

        /// <summary>
        /// Dispose Modelu
        /// </summary>
        public void Dispose()
        {
            // Unsubscribing stops the settings object from calling back into a disposed model. A
            // second Dispose call does nothing. After Dispose, every property and SetZoomToGraph
            // dereferences null fields and throws.
            if (_zoomSettings != null)
            {
                _zoomSettings.PropertyChanged -= ZoomSettingsPropertyChanged;
                _zoomSettings = null;
            }
            _graph = null;
        }

        /// <summary>
        /// On ZoomSettings property Change
        /// </summary>
        /// <param name="sender">Sender objektu</param>
        /// <param name="e">PropertyChangedEventArgs</param>
        void ZoomSettingsPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A mode change, forced or normal, re-announces the mode and all six limits so bound
            // views re-read every bound. Any other settings property, such as a single limit, is
            // not passed on from here.
            if (e.PropertyName == "ZoomModeForce" || e.PropertyName == "ZoomMode")
            {
                NotifyPropertyChanged("ZoomMode");
                NotifyPropertyChanged("XMin");
                NotifyPropertyChanged("XMax");
                NotifyPropertyChanged("Y1Min");
                NotifyPropertyChanged("Y1Max");
                NotifyPropertyChanged("Y2Min");
                NotifyPropertyChanged("Y2Max");
            }
        }

        /// <summary>
        /// Přepíše hranice os grafu podle parametrů zoomu
        /// </summary>
        internal void SetZoomToGraph()
        {
            // Copies the six settings limits straight onto the ZedGraph pane in X, Y1, Y2 order,
            // with no check that min is below max. The pane is not redrawn here, so the new limits
            // show only after the chart is refreshed.
            _graph.XAxis.Scale.Min = _zoomSettings.XMin;
            _graph.XAxis.Scale.Max = _zoomSettings.XMax;
            // Y1 maps to the pane's primary YAxis.
            _graph.YAxis.Scale.Min = _zoomSettings.Y1Min;
            _graph.YAxis.Scale.Max = _zoomSettings.Y1Max;
            // Y2 maps to the pane's Y2Axis.
            _graph.Y2Axis.Scale.Min = _zoomSettings.Y2Min;
            _graph.Y2Axis.Scale.Max = _zoomSettings.Y2Max;
        }

        /// <summary>
        /// Nastaví užívateli zvolený range podle axis a typu Min a Max
        /// </summary>
        /// <param name="axis">osa</param>
        /// <param name="isMax">True pokud MAX</param>
        /// <param name="value">Nová hodnota v rangu Device MIN - Device MAX</param>
        public void SetUserZoom(EBCGGraphAxis axis, bool isMax, double value)
        {
            // Sets only one bound, through the property setter into the settings. It is not
            // compared with the opposite bound, so min can end up above max. The new value does
            // not reach the chart until SetZoomToGraph runs.
            switch (axis)
            {
                case EBCGGraphAxis.X:
                    if (isMax) XMax = value;
                    else XMin = value;
                    break;

                case EBCGGraphAxis.Y1:
                    if (isMax) Y1Max = value;
                    else Y1Min = value;
                    break;

                case EBCGGraphAxis.Y2:
                    if (isMax) Y2Max = value;
                    else Y2Min = value;
                    break;

                // An unknown axis throws and leaves all limits unchanged.
                default: throw new ArgumentOutOfRangeException("axis");
            }
        }

        /// <summary>
        /// Nofity o změně
        /// </summary>
        /// <param name="info">kterých properites se to týká</param>
        public void NotifyPropertyChanged(string info)
        {
            // With no subscribers the call does nothing.
            if (this.PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion IBCPSupportNotifyPropertyChanged Members
    }
}
