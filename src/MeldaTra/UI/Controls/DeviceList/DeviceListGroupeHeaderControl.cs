/*
 * Draws and drives the header strip for one group of the device list: an expand glyph, the group
 * name with an optional entry count, a separator line, a Functions/Cancel button and a progress
 * bar. It mirrors a group model and that model's port search task by subscribing to their events.
 * It repaints when the model changes, and switches the button between opening the group menu and
 * cancelling the search while one runs. Mouse clicks and the button become UIGroupeControlEvents
 * (expand toggles, context-menu requests) for the owning list to act on. Search callbacks are
 * marshalled to the UI thread before any control is touched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MeldaTra.Communication.Contracts.DeviceSearch.SearchTask;
using MeldaTra.Communication.Settings;
using MeldaTra.Factory;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Resources.Contracts;
using MeldaTra.UI.Controls.DeviceList.Events;

namespace MeldaTra.UI.Controls.DeviceList
{
    internal class DeviceListGroupeHeaderControl : DeviceListBaseControl
    {
        /// <summary>
        /// Set by the searcher's start event and cleared by its stop event; it decides whether the
        /// button cancels the search or opens the group menu.
        /// </summary>
        private bool _isSearchRunning = false;
        private IBCPDeviceListGroupe _model;
        private IBCCDeviceSearcherPortSearchTask _searcher;
        private CBCCSettingsBase _searcherComSettings;
        /// <summary>
        /// Resolved lazily on the first text lookup and reused afterwards.
        /// </summary>
        private IBCRResourcesProvider _rp;
        private Button butFunctions;
        private ProgressBar pbProgressBar;
        private System.ComponentModel.IContainer components = null;

        public DeviceListGroupeHeaderControl()
        {
            // InitializeComponent runs first, so its MouseClick handler (the expand toggle) is
            // subscribed before the right-click handler added here and runs first on each click.
            InitializeComponent();
            MouseClick += DeviceListGroupHeaderControlMouseClick;
            // The designer's German button text is replaced with the translated label when the
            // control loads.
            Load += DeviceListGroupeHeaderControl_Load;
        }

        #region Translation

        private void DeviceListGroupeHeaderControl_Load(object sender, EventArgs e)
        {
            UpdateLanguage();
        }

        public void UpdateLanguage()
        {
            UpdateFunctionMode();
        }

        private string GetResText(string id)
        {
            // GetEntryAssembly is null when there is no managed entry point, as in a designer
            // host; the key itself is shown then.
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
                return id;

            try
            {
                if (_rp == null)
                {
                    _rp = GlobalFactory.CurrentAppContext.GetService<IBCRResourcesProvider>();
                }
                // A missing provider and, below, any exception during resolution or lookup both
                // fall back to the raw key, so labels degrade to ids instead of throwing.
                return _rp != null ? _rp.GetStringResource(id) : id;
            }
            catch
            {
                return id;
            }
        }

        #endregion

        #region Properties

        public IBCPDeviceListGroupe Model
        {
            get => _model;
            set
            {
                // Detaching from the previous group first means a replaced model no longer
                // triggers repaints of this header.
                if (_model != null)
                {
                    _model.CollectionChanged -= ModelCollectionChanged;
                    _model.PropertyChanged -= ModelPropertyChanged;
                }
                _model = value;
                if (_model != null)
                {
                    _model.CollectionChanged += ModelCollectionChanged;
                    _model.PropertyChanged += ModelPropertyChanged;

                    // A synthetic Name change goes through the default branch of
                    // ModelPropertyChanged and repaints with the new group's name.
                    ModelPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Name"));

                    // The searcher is taken from the model here and taken again whenever the model
                    // reports a Searcher property change.
                    Searcher = _model.Searcher;
                }
            }
        }

        public IBCCDeviceSearcherPortSearchTask Searcher
        {
            get => _searcher;
            set
            {
                // Unhooking the old task keeps its start, stop and progress reports from driving
                // this header after a switch.
                if (_searcher != null)
                {
                    _searcher.StartEvent -= SearcherStartEvent;
                    _searcher.StopEvent -= SearcherStopEvent;
                    _searcher.ProgressEvent -= SearcherProgressEvent;
                    _searcher.SettingsChanged -= SearcherSettingsChangedEvent;
                }
                _searcher = value;
                if (_searcher != null)
                {
                    _searcher.StartEvent += SearcherStartEvent;
                    _searcher.StopEvent += SearcherStopEvent;
                    _searcher.ProgressEvent += SearcherProgressEvent;
                    _searcher.SettingsChanged += SearcherSettingsChangedEvent;
                }
            }
        }

        /// <summary>
        /// A group named "Netzwerk" is shown with the translated "Network" text; with ShowCounter a
        /// group "COM1" holding 3 entries reads "COM1 (3)". Without a model, fixed placeholder text
        /// is shown.
        /// </summary>
        public string DisplayGroupename => _model != null
                                               ? ShowCounter
                                                     ? string.Format("{0} ({1})",
                                                                     _model.Name == "Netzwerk" ? GetResText("Network") : _model.Name,
                                                                     _model.Count)
                                                     : _model.Name == "Netzwerk" ? GetResText("Network") : _model.Name
                                               : "Hier sollte der Port/Gruppenname stehen";

        public bool ShowCounter { get; set; }

        /// <summary>
        /// Read only by OnPaint to choose the glyph, and flipped by the click handler, which then
        /// raises the expand event.
        /// </summary>
        public bool Expandet { get; set; }

        #endregion

        public event EventHandler<DeviceListBaseEventArgs> UIGroupeControlEvents;

        /// <summary>
        /// The right button requests the group menu at the click point. Expanding is handled by the
        /// other click handler, for every button.
        /// </summary>
        private void DeviceListGroupHeaderControlMouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:

                    break;

                case MouseButtons.Right:
                    RaiseShowContextMenu(e.Location);
                    break;
            }
        }

        protected void RaiseShowContextMenu(Point location)
        {
            // Raised only when a listener exists; the location is in this control's coordinates.
            if (UIGroupeControlEvents != null)
                UIGroupeControlEvents(this, new DeviceListGroupeShowContextMenuEventArgs(_model, location));
        }

        protected void RaisExpandEvent(bool expandState)
        {
            if (UIGroupeControlEvents != null)
                UIGroupeControlEvents(this, new DeviceListGroupeExpandEventArgs(expandState));
        }

        private void UpdateFunctionMode()
        {
            // While searching, the button is enabled and labelled Cancel; the other branch only
            // relabels it and leaves Enabled unchanged.
            if (_isSearchRunning)
            {
                butFunctions.Enabled = true;
                butFunctions.Text = GetResText("Cancel");
            }
            else
            {
                butFunctions.Text = GetResText("Functions");
            }
        }

        private void ButFunctionsClick(object sender, EventArgs e)
        {
            if (_isSearchRunning)
            {
                _searcher.CancelSearch();
            }
            else
            {
                // The menu is anchored at the button's bottom-left corner: a button at (548, 4)
                // with height 24 gives (548, 28).
                RaiseShowContextMenu(new Point(butFunctions.Location.X, butFunctions.Location.Y + butFunctions.Height));
            }
        }

        #region Events

        private void ModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Searcher":
                    Searcher = _model.Searcher;
                    break;

                // Name and count are read at paint time, so any other property change only needs a
                // repaint.
                default:
                    Invalidate();
                    break;
            }
        }

        private void ModelCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // The count in DisplayGroupename is read during paint, so added or removed entries
            // only need an invalidate.
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Themed glyphs are drawn in a Height-by-Height square at the left edge; without
            // visual styles or renderers, a 16-pixel bitmap at (5, 5) is drawn instead.
            if (System.Windows.Forms.VisualStyles.VisualStyleRenderer.IsSupported && OpendRenderer != null && ClosedRenderer != null)
            {
                if (Expandet)
                    OpendRenderer.DrawBackground(e.Graphics, new Rectangle(0, 0, Height, Height));
                else
                {
                    ClosedRenderer.DrawBackground(e.Graphics, new Rectangle(0, 0, Height, Height));
                }
            }
            else
            {
                Bitmap ico = Expandet ? Properties.Resources.leftsmall1 : Properties.Resources.rightsmall1;
                e.Graphics.DrawImage(ico, 5, 5, 16, 16);
            }
            
            // Groupenname
            string txt = DisplayGroupename;
            Font groupNameFont = new Font(Font.FontFamily, 10);
            SizeF textSize = TextRenderer.MeasureText(e.Graphics, txt, groupNameFont);
            // The text starts at x = 25 and is centred vertically: a 32-pixel header and 17-pixel
            // text give y = (int)(16 - 8.5) = 7.
            Point textP1 = new Point(25, (int)(Height / 2f - textSize.Height / 2f));
            TextRenderer.DrawText(e.Graphics, txt, groupNameFont, textP1, SystemColors.HotTrack);
            // The separator runs at mid-height from 2 px past the text to 3 px before the button,
            // which the resize handler places at Width - butFunctions.Width - 7.
            Point ls1 = new Point((int)textSize.Width + 27, Height / 2);
            Point ls2 = new Point(Width - butFunctions.Width - 10, Height / 2);
            e.Graphics.DrawLine(SystemPens.ControlLight, ls1, ls2);
        }

        #endregion

        #region Sercher Events

        private void SearcherProgressEvent(object sender, DevSearchTaskProgressEventArgs e)
        {
            // the searcher reports from its worker thread: handed to the control's thread
            if (InvokeRequired) { BeginInvoke(new Action(() => SearcherProgressEvent(sender, e))); return; }
            // Maximum is set before Value because ProgressBar rejects a Value above its current
            // Maximum; clamping Current guards the same check.
            pbProgressBar.Maximum = e.Max;
            pbProgressBar.Value = e.Current <= e.Max ? e.Current : e.Max;
        }

        private void SearcherSettingsChangedEvent(object sender, DevSearchTaskSettingsChangedEventArgs e)
        {
            if (InvokeRequired) { BeginInvoke(new Action(() => SearcherSettingsChangedEvent(sender, e))); return; }
            // The settings are only stored here; the repaint refreshes the header.
            _searcherComSettings = e.Settings;
            Invalidate();
        }

        private void SearcherStopEvent(object sender, EventArgs e)
        {
            if (InvokeRequired) { BeginInvoke(new Action(() => SearcherStopEvent(sender, e))); return; }
            // Returns to Functions mode and hides the bar; the old progress value stays until the
            // next start overwrites it.
            _isSearchRunning = false;
            UpdateFunctionMode();
            pbProgressBar.Visible = false;
            Invalidate();
        }

        private void SearcherStartEvent(object sender, DevSearchTaskProgressEventArgs e)
        {
            if (InvokeRequired) { BeginInvoke(new Action(() => SearcherStartEvent(sender, e))); return; }
            _isSearchRunning = true;
            UpdateFunctionMode();
            pbProgressBar.Visible = true;
            // Brought to the front so the bar is drawn above sibling controls while the search
            // runs.
            pbProgressBar.BringToFront();
            pbProgressBar.Maximum = e.Max;
            // Value is always set, and Current is clamped to Max as it is in the progress handler.
            pbProgressBar.Value = e.Current <= e.Max ? e.Current : e.Max;
            Invalidate();
        }

        #endregion

        private void DeviceListGroupeHeaderControlEnter(object sender, EventArgs e)
        {
        }

        private void DeviceListGroupeHeaderControlLeave(object sender, EventArgs e)
        {
        }

        private void DeviceListGroupeHeaderControlMouseClick(object sender, MouseEventArgs e)
        {
            // Fires for every mouse button. It runs before the right-click handler because it is
            // subscribed first, and the new state goes out with the expand event.
            Expandet = !Expandet;
            Invalidate();
            RaisExpandEvent(Expandet);
        }

        private void DeviceListGroupeHeaderControlResize(object sender, EventArgs e)
        {
            // Keeps the button right-aligned with a 7 px margin and the bar 7 px to its left, both
            // centred vertically: at 639 x 32 the button lands at (548, 4) and the bar at (320,
            // 9).
            butFunctions.Top = Height / 2 - butFunctions.Height / 2;
            butFunctions.Left = Width - butFunctions.Width - 7;

            pbProgressBar.Top = Height / 2 - pbProgressBar.Height / 2;
            pbProgressBar.Left = butFunctions.Left - pbProgressBar.Width - 7;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container on explicit disposal, before the base
            // control cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the resize handler replaces these positions and UpdateLanguage replaces
        /// the button text on load.
        /// </summary>
        private void InitializeComponent()
        {
            pbProgressBar = new ProgressBar();
            butFunctions = new Button();
            SuspendLayout();
            // 
            // pbProgressBar
            // 
            pbProgressBar.Location = new Point(321, 10);
            pbProgressBar.Name = "pbProgressBar";
            pbProgressBar.Size = new Size(221, 14);
            pbProgressBar.TabIndex = 1;
            pbProgressBar.Visible = false;
            // 
            // butFunctions
            // 
            butFunctions.Location = new Point(548, 5);
            butFunctions.Name = "butFunctions";
            butFunctions.Size = new Size(84, 24);
            butFunctions.TabIndex = 0;
            butFunctions.Text = "Funktionen";
            butFunctions.UseVisualStyleBackColor = true;
            butFunctions.Click += ButFunctionsClick;
            // 
            // DeviceListGroupeHeaderControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            Controls.Add(pbProgressBar);
            Controls.Add(butFunctions);
            DoubleBuffered = true;
            Name = "DeviceListGroupeHeaderControl";
            Size = new Size(639, 32);
            Enter += DeviceListGroupeHeaderControlEnter;
            Leave += DeviceListGroupeHeaderControlLeave;
            MouseClick += DeviceListGroupeHeaderControlMouseClick;
            Resize += DeviceListGroupeHeaderControlResize;
            ResumeLayout(false);
        }
    }
}
