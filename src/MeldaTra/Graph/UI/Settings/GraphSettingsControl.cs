/*
 * Hosts the graph style settings editor, with a grouped list of setting pages on the left and a
 * panel on the right that shows the page for the selected entry. Setting Model rebuilds the list
 * from localized resource strings, maps each list item to a page control type, and then selects
 * the first item. Selecting an item creates its page type on first use, hands it the shared model,
 * and caches it by type inside the host panel. Later selections reuse the cached page and bring it
 * to the front. The list is only filled when ResMan is available.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using MeldaTra.Graph.UI.Settings.Internal;
using MeldaTra.Graph.Settings;
using MeldaTra.UI.Controls.ListView;
using MeldaTra.UI.Template;

namespace MeldaTra.Graph.UI.Settings
{
    public partial class GraphSettingsControl : BaseUserControl
    {
        #region defs

        #region private

        /// <summary>
        /// Style settings being edited. Each page control receives this instance when it is
        /// created.
        /// </summary>
        private IBCGGraphStyleSettings _model;
        /// <summary>
        /// Page controls keyed by their type and created lazily on first selection. A page is built
        /// at most once per type and then kept, so switching back to it keeps its state.
        /// </summary>
        private Dictionary<Type, GraphSettingsBaseControl> _viewCache;
        /// <summary>
        /// Maps each list item to the page control type shown for it. It is rebuilt on every Model
        /// assignment, because the items themselves are recreated then.
        /// </summary>
        private Dictionary<ListViewItem, Type> _viewTypes;

        #endregion private

        #region listviewgroup

        /// <summary>
        /// The lv group curve
        /// </summary>
        private ListViewGroup _lvGroupeCurve;
        /// <summary>
        /// The lv group graph
        /// </summary>
        private ListViewGroup _lvGroupeGraph;
        /// <summary>
        /// The lv group envelope
        /// </summary>
        private ListViewGroup _lvGroupeEnvelope;
        /// <summary>
        /// The lv groupe evaluation
        /// </summary>
        private ListViewGroup _lvGroupeEvaluation;
        /// <summary>
        /// The lv group comparator
        /// </summary>
        private ListViewGroup _lvGroupeComparator;

        #endregion listviewgroup

        #region listviewitems

        /// <summary>
        /// The lv curve settings
        /// </summary>
        private ListViewItem _lvCurveSettings;
        /// <summary>
        /// The curve family entry in the curve group.
        /// </summary>
        private ListViewItem _lvCurveFamilySettings;
        /// <summary>
        /// The pretrigger curve entry in the curve group.
        /// </summary>
        private ListViewItem _lvPretriggerCurveSettings;
        /// <summary>
        /// The lv graph settings
        /// </summary>
        private ListViewItem _lvGraphSettings;
        /// <summary>
        /// The lv graph reference curor
        /// </summary>
        private ListViewItem _lvGraphReferenceCuror;
        /// <summary>
        /// The lv graph markers
        /// </summary>
        private ListViewItem _lvGraphMarkers;
        /// <summary>
        /// The lv graph envelope
        /// </summary>
        private ListViewItem _lvGraphEnvelope;
        /// <summary>
        /// The lv graph envelope middel
        /// </summary>
        private ListViewItem _lvGraphEnvelopeMiddel;
        /// <summary>
        /// The lv graph trend
        /// </summary>
        private ListViewItem _lvGraphTrend;
        /// <summary>
        /// The lv graph evaluation
        /// </summary>
        private ListViewItem _lvGraphEvaluation;
        /// <summary>
        /// The lv graph comparator high
        /// </summary>
        private ListViewItem _lvGraphComparatorHigh;
        /// <summary>
        /// The lv graph comparator mid
        /// </summary>
        private ListViewItem _lvGraphComparatorMid;
        /// <summary>
        /// The lv graph comparator low
        /// </summary>
        private ListViewItem _lvGraphComparatorLow;

        #endregion listviewitems

        #endregion defs

        #region ctor


        #region ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="GraphSettingsControl" /> class.
        /// </summary>
        public GraphSettingsControl()
        {
            // Double buffering cuts flicker when stacked pages are swapped in the host panel.
            SetStyle(ControlStyles.DoubleBuffer, true);
            // Creates lvwSettings and panViewHost and wires ItemSelectionChanged to the handler
            // below.
            InitializeComponent();
        }

        #endregion ctor

        #endregion ctor

        #region properties

        #region Model

        /// <summary>
        /// Sets the model.
        /// </summary>
        /// <value>The model.</value>
        public IBCGGraphStyleSettings Model
        {
            set
            {
                _model = value;
                // Must run before InitViewModels, because the mapping uses the item instances
                // created here as dictionary keys.
                InitListViewParameter();
                InitViewModels();
                // Selecting Items[0] raises ItemSelectionChanged, which calls ShowViewModel, so a
                // page is visible right away. Items[0] is the Graph entry, the first one added in
                // InitListViewParameter.
                lvwSettings.Items[0].Selected= true;
            }
        }
        #endregion Model

        #endregion

        #region methods

        #region init

        /// <summary>
        /// Inits the list view parameter.
        /// </summary>
        void InitListViewParameter()
        {
            // Clears old items so a repeated Model assignment does not duplicate entries.
            lvwSettings.Items.Clear();
            // Overrides the designer's ShowGroups = false so the group headers appear.
            lvwSettings.ShowGroups = true;

            // Without a resource manager, no items are created and the list stays empty.
            if (ResMan == null)
                return;
            // Each item is constructed with its group so that it appears under that header. Its
            // localized text later becomes the page's SettingsName.
            _lvGroupeCurve = new ListViewGroup(ResMan.GetStringResource("Curve"));
            _lvCurveSettings = new ListViewItem(ResMan.GetStringResource("Curve"), _lvGroupeCurve);
            _lvCurveFamilySettings = new ListViewItem(ResMan.GetStringResource("CurveChar"), _lvGroupeCurve);
            _lvPretriggerCurveSettings = new ListViewItem(ResMan.GetStringResource("PretriggerCurve"), _lvGroupeCurve);

            _lvGroupeGraph = new ListViewGroup(ResMan.GetStringResource("Graph"));
            _lvGraphSettings = new ListViewItem(ResMan.GetStringResource("Graph"), _lvGroupeGraph);
            _lvGraphReferenceCuror = new ListViewItem(ResMan.GetStringResource("ReferenceLine"), _lvGroupeGraph);
            _lvGraphMarkers = new ListViewItem(ResMan.GetStringResource("Marker"), _lvGroupeGraph);

            _lvGroupeEnvelope = new ListViewGroup(ResMan.GetStringResource("Envelope"));
            _lvGraphEnvelope = new ListViewItem(ResMan.GetStringResource("Envelope"), _lvGroupeEnvelope);
            _lvGraphEnvelopeMiddel = new ListViewItem(ResMan.GetStringResource("AverageLine"), _lvGroupeEnvelope);
            _lvGraphTrend = new ListViewItem(ResMan.GetStringResource("Trend"), _lvGroupeEnvelope);

            _lvGroupeEvaluation = new ListViewGroup(ResMan.GetStringResource("Evaluation"));
            _lvGraphEvaluation = new ListViewItem(ResMan.GetStringResource("Evaluation"), _lvGroupeEvaluation);

            _lvGroupeComparator = new ListViewGroup(ResMan.GetStringResource("Comparator"));
            _lvGraphComparatorHigh = new ListViewItem(ResMan.GetStringResource("LimitValuesUpper"), _lvGroupeComparator);
            _lvGraphComparatorMid = new ListViewItem(ResMan.GetStringResource("LimitValuesMiddle"), _lvGroupeComparator);
            _lvGraphComparatorLow = new ListViewItem(ResMan.GetStringResource("LimitValuesLower"), _lvGroupeComparator);



            // Groups are displayed in the order of this array: Graph, Curve, Evaluation, Envelope,
            // Comparator.
            lvwSettings.Groups.AddRange(new ListViewGroup[] { _lvGroupeGraph, _lvGroupeCurve, _lvGroupeEvaluation, _lvGroupeEnvelope, _lvGroupeComparator });
            // The Items order decides which entry is index 0 and the order within each group. With
            // _lvGraphSettings first, Items[0] is the Graph page.
            lvwSettings.Items.AddRange(new ListViewItem[] {_lvGraphSettings,
                                                            _lvGraphReferenceCuror,
                                                            _lvGraphMarkers,
                                                            _lvCurveSettings,
                                                            _lvCurveFamilySettings,
                                                            _lvPretriggerCurveSettings,
                                                            _lvGraphEnvelope,
                                                            _lvGraphEnvelopeMiddel,
                                                            _lvGraphTrend,
                                                            _lvGraphEvaluation,
                                                            _lvGraphComparatorHigh,
                                                            _lvGraphComparatorMid,
                                                            _lvGraphComparatorLow,
            });

        }
        /// <summary>
        /// Inits the view models.
        /// </summary>
        void InitViewModels()
        {
            // Each type here must derive from GraphSettingsBaseControl and have a public
            // parameterless constructor, because ShowViewModel creates it with
            // Activator.CreateInstance.
            _viewTypes = new Dictionary<ListViewItem, Type>
                         {{_lvGraphSettings, typeof (GraphSettingsGraphControl)},
                          {_lvGraphReferenceCuror, typeof (GraphSettingsReferencCursorControl)},
                           {_lvGraphMarkers, typeof(GraphSettingsMarkersControl)},
                           {_lvCurveSettings, typeof (GraphSettingsCurveControl)},
                           {_lvCurveFamilySettings, typeof (GraphSettingsCurveFamilyControl)},
                           {_lvPretriggerCurveSettings, typeof (GraphSettingsCurvePretriggerControl)},
                           {_lvGraphEnvelope, typeof (GraphSettingsEnvelopeControl)},
                           {_lvGraphEnvelopeMiddel, typeof (GraphSettingsEnvelopeMiddelControl)},
                           {_lvGraphTrend, typeof (GraphSettingsTrendControl)},                          
                           {_lvGraphEvaluation, typeof (GraphSettingsEvaluationControl)},
                           {_lvGraphComparatorHigh, typeof (GraphSettingsComparatorHigh)},
                           {_lvGraphComparatorMid, typeof (GraphSettingsComparatorMid)},
                           {_lvGraphComparatorLow, typeof (GraphSettingsComparatorLow)},} ;
            
        }

        #endregion init

        /// <summary>
        /// Shows the view model.
        /// </summary>
        /// <param name="listViewItem">The list view item.</param>
        private void ShowViewModel(ListViewItem listViewItem)
        {
            // Only items built by InitListViewParameter have a mapping. Any other item makes this
            // method throw.
            if (!_viewTypes.ContainsKey(listViewItem))
                throw new ArgumentNullException();

            GraphSettingsBaseControl view;

            Type viewType = _viewTypes[listViewItem];

            // The cache is created on first use and is not cleared when Model is set again. Pages
            // built earlier therefore keep the model they received when they were created.
            if (_viewCache == null)
                _viewCache = new Dictionary<Type, GraphSettingsBaseControl>();

            // The cache is keyed by type, not by item. Two items mapped to the same type would
            // share one page.
            if (!_viewCache.ContainsKey(viewType))
            {
                // Uses reflection so a new page only needs an entry in _viewTypes.
                view = Activator.CreateInstance(viewType) as GraphSettingsBaseControl;
                view.SettingsName = listViewItem.Text;
                if (view == null) throw new ArgumentNullException();
                // Every cached page is added to panViewHost and docked to fill it, so the pages
                // lie on top of one another. Z-order alone decides which page is visible.
                panViewHost.Controls.Add(view);
                view.Dock = DockStyle.Fill;
                view.BorderStyle = BorderStyle.None;
                // Model is assigned after the control is docked, and only once per page, at
                // creation.
                view.Model = _model;

                // Cached right after creation, so a later selection of the same item skips this
                // block.
                _viewCache.Add(viewType, view);
            }

            if (_viewCache.ContainsKey(viewType))
            {
                // BringToFront moves the page to the top of panViewHost's z-order, which covers
                // the other filled pages beneath it.
                _viewCache[viewType].BringToFront();
            }
        }

        #endregion methods

        #region events

        #region construct  graph
        /// <summary>
        /// Handles the ItemSelectionChanged event of the lvwSettings control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.ListViewItemSelectionChangedEventArgs"/> instance containing the event data.</param>
        private void LvwSettingsItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {

            // With MultiSelect off, switching entries raises this event twice: once for the old
            // item losing selection and once for the new item gaining it. Only the selection is
            // handled, so each switch shows exactly one page.
            if (!e.IsSelected)
                return;
            ShowViewModel(e.Item);
        }
        #endregion construct graph


        #region common

        #region Protected

        /// <summary>
        /// components is the designer container. The cached pages are children of panViewHost, and
        /// the base Dispose disposes child controls along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, even when components is null, so the base control and its children
            // are released.
            base.Dispose(disposing);
        }

        #endregion Protected

        #endregion common

        #endregion events
    }

}
