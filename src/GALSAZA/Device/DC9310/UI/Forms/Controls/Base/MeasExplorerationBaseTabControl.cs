/*
 * Hosts measurement value controls as tab pages kept in ascending order of a caller-given number,
 * and passes two kinds of notification upward. Subclasses add pages with AddAsNewTabPage, which
 * registers the hosted control in a title-keyed dictionary and in a number-keyed sorted list. They
 * drop pages with RemoveFromTapPages, which undoes both registrations and disposes the page.
 * Selecting a visible tab raises EvaluationObjectHighlightedEvent with the page's filter tag, and
 * marker changes from any hosted control are re-raised as GraphMarkerChangedEvent.
 */
using MeldaTra.Graph.Events;
using GALSAZA.Device.DC9310.Properties;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Base
{
    public class MeasExplorerationBaseTabControl : TabControl
    {
        /// <summary>
        /// Title-keyed registries of hosted controls, one per control type; subclasses iterate
        /// their values to push new measurement values to every page.
        /// </summary>
        protected Dictionary<string, MeasExplorerationValueBaseControl> _dictValueControls = new Dictionary<string, MeasExplorerationValueBaseControl>(2);
        protected Dictionary<string, MeasExplorerationValueBaseControlVirtual> _dictValueControlsVirtual = new Dictionary<string, MeasExplorerationValueBaseControlVirtual>(2);
        /// <summary>
        /// Maps each page number to its page; because the list stays sorted, IndexOfKey of a newly
        /// added number is the tab position that keeps pages in ascending order.
        /// </summary>
        protected SortedList<int, TabPage> _slstTabPages = new SortedList<int, TabPage>(2);
        /// <summary>
        /// True while a page is being removed, so selection changes caused by the removal do not
        /// raise the highlight event.
        /// </summary>
        private bool _isInInit = false;

        public MeasExplorerationBaseTabControl()
        {
            this.DoubleBuffered = true;
            // Reading Handle forces the native window to be created here in the constructor.
            IntPtr hdl = Handle;

            // Three 8x8 status images, in the order red, green, gray; the measurement subclasses
            // map an IO result to index 1 and NIO to index 0.
            ImageList = new ImageList();
            ImageList.ImageSize = new System.Drawing.Size(8, 8);
            ImageList.Images.Add(Resources.SmileyRed);
            ImageList.Images.Add(Resources.SmileyGreen);
            ImageList.Images.Add(Resources.SmileyGray);

            this.SelectedIndexChanged += new EventHandler(MeasExplorerationBaseTabControl_SelectedIndexChanged);
        }

        void MeasExplorerationBaseTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isInInit)
                return;

            // Only a selected, visible page with a Tag raises the event; the Tag is the filter
            // string built in AddAsNewTabPage, for example OVERVIEW or FTYP_03.
            MeasExplorerationBaseTabControl mebtc = (MeasExplorerationBaseTabControl)sender;
            if (mebtc.SelectedTab == null || mebtc.SelectedTab.Tag == null || !mebtc.SelectedTab.Visible)
                return;

            EvaluationObjectHighlightedEventsArgs eohea = new EvaluationObjectHighlightedEventsArgs(mebtc.SelectedTab.Tag.ToString());
            this.EvaluationObjectHighlightedEvent?.Invoke(this, eohea);
        }

        public event EventHandler<EvaluationObjectHighlightedEventsArgs> EvaluationObjectHighlightedEvent;
        public event EventHandler<MarkerBaseEventsArgs> GraphMarkerChangedEvent;
        /// <summary>
        /// Keeps the original sender so subscribers can tell which hosted control changed a marker.
        /// </summary>
        private void GraphMarkerChangedEventHaendler(Object sender, MarkerBaseEventsArgs e)
        {
            this.GraphMarkerChangedEvent?.Invoke(sender, e);
        }

        /// <summary>
        /// An image index of -1 skips the image branch, so the size 8 passed here is never used.
        /// </summary>
        protected void AddAsNewTabPage(int iNo, string strTitle, MeasExplorerationValueBaseControlVirtual uct)
        {
            AddAsNewTabPage(iNo, strTitle, uct, -1, 8);
        }

        protected void AddAsNewTabPage(int iNo, string strTitle, MeasExplorerationValueBaseControl uct)
        {
            AddAsNewTabPage(iNo, strTitle, uct, -1, 8);
        }

        /// <summary>
        /// The Tag is the control's Filter formatted with the number in FilterFormat: Filter
        /// FTYP_{00}, FilterFormat 00 and number 3 give FTYP_03, while a Filter without a
        /// placeholder, such as OVERVIEW, stays unchanged. A number already in the sorted list, or
        /// a title already in the dictionary, makes the corresponding Add throw ArgumentException.
        /// </summary>
        protected void AddAsNewTabPage(int iNo, string strTitle, MeasExplorerationValueBaseControl uct, int imageIndex, int imageSize)
        {
            uct.GraphMarkerChangedEvent += new EventHandler<MarkerBaseEventsArgs>(GraphMarkerChangedEventHaendler);

            TabPage tp = new TabPage(strTitle) { Name = strTitle, Tag = string.Format(uct.Filter, iNo.ToString(uct.FilterFormat)) };
            tp.Margin = new Padding(0);
            tp.Padding = new Padding(0);
            tp.BackColor = uct.BackColor;

            if (imageIndex > -1)
            {
                // The control owns a single ImageList, so a request for a different size rebuilds
                // it with the same three images at that size, which also resizes the icons of
                // existing pages.
                if (ImageList.ImageSize.Height != imageSize)
                {
                    ImageList = new ImageList();
                    ImageList.ImageSize = new System.Drawing.Size(imageSize, imageSize);
                    ImageList.Images.Add(Resources.SmileyRed);
                    ImageList.Images.Add(Resources.SmileyGreen);
                    ImageList.Images.Add(Resources.SmileyGray);
                }
                tp.ImageIndex = imageIndex;
            }
            tp.Controls.Add(uct);

            _slstTabPages.Add(iNo, tp);
            // With numbers 1 and 4 present, adding 3 makes the keys 1, 3, 4; IndexOfKey returns 1,
            // so the new page goes between them.
            this.TabPages.Insert(_slstTabPages.IndexOfKey(iNo), tp);

            _dictValueControls.Add(strTitle, uct);
        }

        protected void AddAsNewTabPage(int iNo, string strTitle, MeasExplorerationValueBaseControlVirtual uct, int imageIndex, int imageSize)
        {
            uct.GraphMarkerChangedEvent += new EventHandler<MarkerBaseEventsArgs>(GraphMarkerChangedEventHaendler);

            TabPage tp = new TabPage(strTitle) { Name = strTitle, Tag = string.Format(uct.Filter, iNo.ToString(uct.FilterFormat)) };
            tp.Margin = new Padding(0);
            tp.Padding = new Padding(0);
            tp.BackColor = uct.BackColor;

            if (imageIndex > -1)
            {
                if (ImageList.ImageSize.Height != imageSize)
                {
                    ImageList = new ImageList();
                    ImageList.ImageSize = new System.Drawing.Size(imageSize, imageSize);
                    ImageList.Images.Add(Resources.SmileyRed);
                    ImageList.Images.Add(Resources.SmileyGreen);
                    ImageList.Images.Add(Resources.SmileyGray);
                }
                tp.ImageIndex = imageIndex;
            }
            tp.Controls.Add(uct);

            _slstTabPages.Add(iNo, tp);
            this.TabPages.Insert(_slstTabPages.IndexOfKey(iNo), tp);

            _dictValueControlsVirtual.Add(strTitle, uct);
        }

        /// <summary>
        /// Finds the page by title but clears the sorted list by iNo, so callers must pass the
        /// number they used when adding. An absent title returns with nothing changed.
        /// </summary>
        protected void RemoveFromTapPages(int iNo, string strTitle)
        {
            _isInInit = true;

            if (!this.TabPages.ContainsKey(strTitle))
            {
                _isInInit = false;
                return;
            }

            TabPage tp = this.TabPages[strTitle];

            if (tp.Controls.Count > 0)
            {
                // Exact type comparison: a control of a derived type is neither unsubscribed nor
                // disposed here.
                if (tp.Controls[0].GetType() == typeof(MeasExplorerationValueBaseControl))
                {
                    MeasExplorerationValueBaseControl uct = tp.Controls[0] as MeasExplorerationValueBaseControl;
                    if (uct != null)
                    {
                        // A new delegate for the same target and method compares equal, so this
                        // detaches the handler that AddAsNewTabPage attached.
                        uct.GraphMarkerChangedEvent -= new EventHandler<MarkerBaseEventsArgs>(GraphMarkerChangedEventHaendler);
                        uct.Dispose();
                        uct = null;
                    }
                }
                else if (tp.Controls[0].GetType() == typeof(MeasExplorerationValueBaseControlVirtual))
                {
                    MeasExplorerationValueBaseControlVirtual uct = tp.Controls[0] as MeasExplorerationValueBaseControlVirtual;
                    if (uct != null)
                    {
                        uct.GraphMarkerChangedEvent -= new EventHandler<MarkerBaseEventsArgs>(GraphMarkerChangedEventHaendler);
                        uct.Dispose();
                        uct = null;
                    }
                }
            }

            // Removing the page can move the selection; _isInInit is still true, so that move
            // raises no highlight event.
            this.TabPages.Remove(tp);
            tp.Controls.Clear();
            tp.Dispose();
            _dictValueControls.Remove(strTitle);
            _dictValueControlsVirtual.Remove(strTitle);
            _slstTabPages.Remove(iNo);
            _isInInit = false;
        }
    }
}
