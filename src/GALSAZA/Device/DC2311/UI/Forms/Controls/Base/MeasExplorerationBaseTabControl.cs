/*
 * Tab control that hosts one measurement value control per page, keeps the pages ordered by a
 * number the caller supplies, and passes two kinds of notification upward. Derived classes call
 * AddAsNewTabPage to wrap a value control in a new page. Each page is recorded three ways: in the
 * native page collection, in a sorted list keyed by number that decides where the page is
 * inserted, and in one of two dictionaries keyed by title. RemoveFromTapPages undoes all three and
 * disposes the hosted control. Marker changes from hosted controls are re-raised as they are, and
 * a change of selected page raises a highlight event carrying the page's Tag string, except while
 * a page is being removed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MeldaTra.Graph.Events;

namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Base
{
    public class MeasExplorerationBaseTabControl : TabControl
    {
        /// <summary>
        /// Hosted controls keyed by page title. Add throws on a duplicate title, so a title can be
        /// added again only after it has been removed. Controls of the virtual type go into the
        /// second dictionary instead.
        /// </summary>
        protected Dictionary<string, MeasExplorerationValueBaseControl> _dictValueControls = new Dictionary<string, MeasExplorerationValueBaseControl>(2);
        protected Dictionary<string, MeasExplorerationValueBaseControlVirtual> _dictValueControlsCurveVirtual = new Dictionary<string, MeasExplorerationValueBaseControlVirtual>(2);

        /// <summary>
        /// Pages keyed by their number. SortedList keeps its keys in ascending order, so IndexOfKey
        /// after Add gives the position at which the page must be inserted to keep the tabs in
        /// number order.
        /// </summary>
        protected SortedList<int, TabPage> _slstTabPages = new SortedList<int, TabPage>(2);

        public MeasExplorerationBaseTabControl()
        {
            this.DoubleBuffered = true;
            // Reading Handle forces the native window handle to be created during construction,
            // before any page is inserted.
            var h = this.Handle;

            // The three images are always added in the same order, so an image index of 0, 1 or 2
            // picks the same picture whichever ImageList is current.
            this.ImageList = new ImageList();
            this.ImageList.ImageSize = new System.Drawing.Size(8, 8);
            this.ImageList.Images.Add(Properties.Resources.SmileyRed);
            this.ImageList.Images.Add(Properties.Resources.SmileyGreen);
            this.ImageList.Images.Add(Properties.Resources.SmileyGray);

            this.SelectedIndexChanged += new EventHandler(MeasExplorerationBaseTabControl_SelectedIndexChanged);
        }

        /// <summary>
        /// Set for the whole of RemoveFromTapPages, so selection changes caused by removing a page
        /// raise no highlight event.
        /// </summary>
        private bool _isInInit = false;
        void MeasExplorerationBaseTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isInInit) return;

            var tab = (MeasExplorerationBaseTabControl)sender;
            // A hidden page, or a page with no Tag (for example one not created through
            // AddAsNewTabPage), raises no event.
            if ((tab.SelectedTab == null) || (tab.SelectedTab.Tag == null) || (tab.SelectedTab.Visible == false)) return;

            var args = new EvaluationObjectHighlightedEventsArgs(tab.SelectedTab.Tag.ToString());

            var handler = this.EvaluationObjectHighlightedEvent;
            if (handler != null) handler(this, args);
        }

        #region Events

        public event EventHandler<EvaluationObjectHighlightedEventsArgs> EvaluationObjectHighlightedEvent;

        public event EventHandler<MarkerBaseEventsArgs> GraphMarkerChangedEvent;
        /// <summary>
        /// Passes on the original sender, which is the hosted value control, not this tab control.
        /// </summary>
        private void GraphMarkerChangedEventHaendler(object sender, MarkerBaseEventsArgs e)
        {
            var handler = this.GraphMarkerChangedEvent;
            if (handler != null) handler(sender, e);
        }

        #endregion Events

        /// <summary>
        /// The overloads without image arguments pass -1, which skips image handling entirely, so
        /// the size 8 has no effect.
        /// </summary>
        protected void AddAsNewTabPage(int iNo, string strTitle, MeasExplorerationValueBaseControlVirtual uct)
        {
            AddAsNewTabPage(iNo, strTitle, uct, -1, 8);
        }

        protected void AddAsNewTabPage(int iNo, string strTitle, MeasExplorerationValueBaseControl uct)
        {
            AddAsNewTabPage(iNo, strTitle, uct, -1, 8);
        }

        protected void AddAsNewTabPage(int iNo, string strTitle, MeasExplorerationValueBaseControl uct, int imageIndex, int imageSize)
        {
            if (uct != null)
                uct.GraphMarkerChangedEvent += new EventHandler<MarkerBaseEventsArgs>(GraphMarkerChangedEventHaendler);

            // Name is set to the title so that TabPages.ContainsKey and the string indexer in
            // RemoveFromTapPages can find the page. Tag is Filter formatted with the number; a
            // Filter with no {0} placeholder, such as "CURVES", comes back unchanged.
            var tab = new TabPage(strTitle)
            {
                Name = strTitle,
                Tag = string.Format(uct.Filter, iNo.ToString(uct.FilterFormat))
            };
            tab.Margin = new Padding(0);
            tab.Padding = new Padding(0);
            tab.BackColor = uct.BackColor;

            if (imageIndex > -1)
            {
                // Only the height is compared. A different requested size replaces the whole list
                // with a square one of that size, and that size then applies to every page of this
                // control.
                if (this.ImageList.ImageSize.Height != imageSize)
                {
                    this.ImageList = new ImageList();
                    this.ImageList.ImageSize = new System.Drawing.Size(imageSize, imageSize);
                    this.ImageList.Images.Add(Properties.Resources.SmileyRed);
                    this.ImageList.Images.Add(Properties.Resources.SmileyGreen);
                    this.ImageList.Images.Add(Properties.Resources.SmileyGray);
                }

                tab.ImageIndex = imageIndex;
            }

            tab.Controls.Add(uct);

            // Example: with pages 1 and 5 present, adding number 4 gives keys 1, 4, 5. IndexOfKey
            // returns 1, so the page goes between them. SortedList.Add throws on a number that is
            // already present, before the page is inserted.
            _slstTabPages.Add(iNo, tab);
            this.TabPages.Insert(_slstTabPages.IndexOfKey(iNo), tab);

            _dictValueControls.Add(strTitle, uct);
        }

        protected void AddAsNewTabPage(int iNo, string strTitle, MeasExplorerationValueBaseControlVirtual uct, int imageIndex, int imageSize)
        {
            if (uct != null)
                uct.GraphMarkerChangedEvent += new EventHandler<MarkerBaseEventsArgs>(GraphMarkerChangedEventHaendler);

            var tab = new TabPage(strTitle)
            {
                Name = strTitle,
                Tag = string.Format(uct.Filter, iNo.ToString(uct.FilterFormat))
            };
            tab.Margin = new Padding(0);
            tab.Padding = new Padding(0);
            tab.BackColor = uct.BackColor;

            if (imageIndex > -1)
            {
                if (this.ImageList.ImageSize.Height != imageSize)
                {
                    this.ImageList = new ImageList();
                    this.ImageList.ImageSize = new System.Drawing.Size(imageSize, imageSize);
                    this.ImageList.Images.Add(Properties.Resources.SmileyRed);
                    this.ImageList.Images.Add(Properties.Resources.SmileyGreen);
                    this.ImageList.Images.Add(Properties.Resources.SmileyGray);
                }

                tab.ImageIndex = imageIndex;
            }

            tab.Controls.Add(uct);

            _slstTabPages.Add(iNo, tab);
            this.TabPages.Insert(_slstTabPages.IndexOfKey(iNo), tab);

            _dictValueControlsCurveVirtual.Add(strTitle, uct);
        }

        /// <summary>
        /// The page is found by title. iNo is used only to drop the sorted-list entry, so it must
        /// be the number the page was added with.
        /// </summary>
        protected void RemoveFromTapPages(int iNo, string strTitle)
        {
            _isInInit = true;

            // Nothing to remove. The flag is reset before returning so that later selection
            // changes are reported again.
            if (this.TabPages.ContainsKey(strTitle) == false)
            {
                _isInInit = false;
                return;
            }

            var tab = this.TabPages[strTitle];

            if (tab.Controls.Count > 0)
            {
                // The exact runtime type is compared, so the first child is unhooked and disposed
                // only when it is exactly one of the two types. Unsubscribing with a new delegate
                // instance works because delegates compare equal by target and method.
                if (tab.Controls[0].GetType() == typeof(MeasExplorerationValueBaseControl))
                {
                    var uct = tab.Controls[0] as MeasExplorerationValueBaseControl;
                    if (uct != null)
                    {
                        uct.GraphMarkerChangedEvent -= new EventHandler<MarkerBaseEventsArgs>(GraphMarkerChangedEventHaendler);

                        uct.Dispose();
                        uct = null;
                    }
                }
                else if (tab.Controls[0].GetType() == typeof(MeasExplorerationValueBaseControlVirtual))
                {
                    var uct = tab.Controls[0] as MeasExplorerationValueBaseControlVirtual;
                    if (uct != null)
                    {
                        uct.GraphMarkerChangedEvent -= new EventHandler<MarkerBaseEventsArgs>(GraphMarkerChangedEventHaendler);

                        uct.Dispose();
                        uct = null;
                    }
                }
            }

            this.TabPages.Remove(tab);
            tab.Dispose();
            // The title is in at most one of the dictionaries. Remove on the other one simply
            // returns false.
            _dictValueControls.Remove(strTitle);
            _dictValueControlsCurveVirtual.Remove(strTitle);
            _slstTabPages.Remove(iNo);

            _isInInit = false;
        }
    }
}
