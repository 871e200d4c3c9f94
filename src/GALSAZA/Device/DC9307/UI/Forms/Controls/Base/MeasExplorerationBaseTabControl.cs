/*
 * Shows measurement results as a tab control whose pages each hold one value control and stay in
 * ascending order of a caller-chosen slot number. Derived classes call AddAsNewTabPage to wrap a
 * value control in a page, insert it at its sorted position and record it by title. They call
 * RemoveFromTapPages to unhook, dispose and forget a page again. Changing the selected tab raises
 * EvaluationObjectHighlightedEvent with the page's Tag string. Marker changes from any hosted
 * value control are passed on through GraphMarkerChangedEvent. The image list gives index 0
 * SmileyRed, 1 SmileyGreen and 2 SmileyGray, and page headers refer to those indexes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using MeldaTra.Graph.Events;
using GALSAZA.Device.DC9307.Properties;

using DC9307_Resource = GALSAZA.Device.DC9307.Properties.Resources;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Base
{
    public class MeasExplorerationBaseTabControl : TabControl
    {
        /// <summary>
        /// Both dictionaries are keyed by page title, so Add throws on a repeated title. A title
        /// lives in only one of them, depending on which overload added it, and RemoveFromTapPages
        /// removes it from both.
        /// </summary>
        protected Dictionary<string, MeasExplorerationValueBaseControl> _dictValueControls = new Dictionary<string, MeasExplorerationValueBaseControl>(2);
        protected Dictionary<string, MeasExplorerationValueBaseControlVirtual> _dictValueControlsVirtual = new Dictionary<string, MeasExplorerationValueBaseControlVirtual>(2);
        /// <summary>
        /// Keyed by slot number and kept in the same order as TabPages, so IndexOfKey of a slot is
        /// the position its page must take in the control.
        /// </summary>
        protected SortedList<int, TabPage> _slstTabPages = new SortedList<int, TabPage>(2);

        /// <summary>
        /// Set only while RemoveFromTapPages runs, so that the selection shift caused by removing a
        /// page raises no highlight event.
        /// </summary>
        private Boolean _isInInit = false;

        public MeasExplorerationBaseTabControl()
        {

            // Doppelspeicherung im Puffer --> Flackereffekt
            this.DoubleBuffered = true;

            // Reading Handle forces the native window to be created in the constructor, before any
            // page is inserted.
            IntPtr t = this.Handle;

            ImageList = new ImageList();

            // Header images are 8x8 until an AddAsNewTabPage call asks for another size.
            ImageList.ImageSize = new System.Drawing.Size(8, 8);
            ImageList.Images.Add(Resources.SmileyRed);
            ImageList.Images.Add(Resources.SmileyGreen);
            ImageList.Images.Add(Resources.SmileyGray);

            this.SelectedIndexChanged += new EventHandler(MeasExplorerationBaseTabControl_SelectedIndexChanged);
        }

        #region Event Handler

        #region eigenes Event

        private void MeasExplorerationBaseTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Suppressed during page removal, as explained on _isInInit.
            if (_isInInit) return;
            MeasExplorerationBaseTabControl ctrl = (MeasExplorerationBaseTabControl)sender;
            // Pages without a Tag, or pages that are hidden, select silently. Otherwise the Tag
            // string becomes the highlighted object's identifier.
            if (ctrl.SelectedTab != null && ctrl.SelectedTab.Tag != null && ctrl.SelectedTab.Visible)
            {
                EvaluationObjectHighlightedEventsArgs args = new EvaluationObjectHighlightedEventsArgs(ctrl.SelectedTab.Tag.ToString());

                EventHandler<EvaluationObjectHighlightedEventsArgs> handler = this.EvaluationObjectHighlightedEvent;
                if (handler != null)
                    handler(this, args);
            }

        }

        /// <summary>
        /// delegate to use control event
        /// </summary>
        public event EventHandler<EvaluationObjectHighlightedEventsArgs> EvaluationObjectHighlightedEvent;
        #endregion

        #region SelectControlMarkerChangedEvent

        /// <summary>
        /// delegate to use control event
        /// </summary>
        public event EventHandler<MarkerBaseEventsArgs> GraphMarkerChangedEvent;

        /// <summary>
        /// Passes the original sender rather than this control, so subscribers see which value
        /// control moved its marker.
        /// </summary>
        private void GraphMarkerChangedEventHaendler(object sender, MarkerBaseEventsArgs e)
        {
            EventHandler<MarkerBaseEventsArgs> handler = this.GraphMarkerChangedEvent;
            if (handler != null)
                handler(sender, e);

        }
        #endregion

        #endregion


        #region Own Methods
        /// <summary>
        /// Both short overloads pass imageIndex -1, which leaves the page header without an image.
        /// </summary>
        protected void AddAsNewTabPage(int iNo, string strTitle, MeasExplorerationValueBaseControlVirtual uct)
        {
            AddAsNewTabPage(iNo, strTitle, uct, -1, 8);
        }
        protected void AddAsNewTabPage(int iNo, string strTitle, MeasExplorerationValueBaseControl uct)
        {
            AddAsNewTabPage(iNo, strTitle, uct, -1, 8);
        }

        // Receives an index iNo and a Title strTitle to create a TabPage and places this on the right place 
        // in the depending on index iNo sorted TabControl.
        // uct is the control containing all displayed values and their actual settings, 
        // imageIndex and imageSize define the image placed on TabPage header
        // 
        protected void AddAsNewTabPage(int iNo, string strTitle, MeasExplorerationValueBaseControl uct, int imageIndex, int imageSize)
        {
            // Undone in RemoveFromTapPages. A page that is never removed keeps this control
            // subscribed.
            uct.GraphMarkerChangedEvent += new EventHandler<MarkerBaseEventsArgs>(GraphMarkerChangedEventHaendler);

            // The Tag is Filter formatted with the slot number, not with uct.No. For example,
            // Filter "AKY{0}", FilterFormat "0" and iNo 3 give "AKY3", while a Filter without a
            // placeholder such as "OVERVIEW" stays unchanged.
            TabPage tpOverview = new TabPage(strTitle)
            {
                Name = strTitle,
                Tag = String.Format(uct.Filter, iNo.ToString(uct.FilterFormat))
            };

            tpOverview.Margin = new Padding(0);
            tpOverview.Padding = new Padding(0);
            tpOverview.BackColor = uct.BackColor;

            if (imageIndex > -1)
            {
                // Only the height is compared. A new size replaces the whole list and reloads the
                // three images in the same order, so existing indexes keep their meaning.
                if (this.ImageList.ImageSize.Height != imageSize)
                {
                    this.ImageList = new ImageList();
                    this.ImageList.ImageSize = new Size(imageSize, imageSize);
                    this.ImageList.Images.Add(Resources.SmileyRed);
                    this.ImageList.Images.Add(Resources.SmileyGreen);
                    this.ImageList.Images.Add(Resources.SmileyGray);
                }
                tpOverview.ImageIndex = imageIndex;
            }


            tpOverview.Controls.Add(uct);
            // sortiertes Einfügen
            this._slstTabPages.Add(iNo, tpOverview);
            // With slots 1 and 5 present, adding 3 gives IndexOfKey 1, so the page lands between
            // them. A repeated iNo throws in SortedList.Add before the page is inserted.
            this.TabPages.Insert(this._slstTabPages.IndexOfKey(iNo), tpOverview);



            _dictValueControls.Add(strTitle, uct);
        }

        /// <summary>
        /// Same steps as the overload above, but the control is recorded in
        /// _dictValueControlsVirtual.
        /// </summary>
        protected void AddAsNewTabPage(int iNo, string strTitle, MeasExplorerationValueBaseControlVirtual uct, int imageIndex, int imageSize)
        {
            uct.GraphMarkerChangedEvent += new EventHandler<MarkerBaseEventsArgs>(GraphMarkerChangedEventHaendler);

            TabPage tpOverview = new TabPage(strTitle)
            {
                Name = strTitle,
                Tag = String.Format(uct.Filter, iNo.ToString(uct.FilterFormat))
            };

            tpOverview.Margin = new Padding(0);
            tpOverview.Padding = new Padding(0);
            tpOverview.BackColor = uct.BackColor;

            if (imageIndex > -1)
            {
                if (this.ImageList.ImageSize.Height != imageSize)
                {
                    this.ImageList = new ImageList();
                    this.ImageList.ImageSize = new Size(imageSize, imageSize);
                    this.ImageList.Images.Add(Resources.SmileyRed);
                    this.ImageList.Images.Add(Resources.SmileyGreen);
                    this.ImageList.Images.Add(Resources.SmileyGray);
                }
                tpOverview.ImageIndex = imageIndex;
            }


            tpOverview.Controls.Add(uct);
            // sortiertes Einfügen
            this._slstTabPages.Add(iNo, tpOverview);
            this.TabPages.Insert(this._slstTabPages.IndexOfKey(iNo), tpOverview);

            _dictValueControlsVirtual.Add(strTitle, uct);
        }

        protected void RemoveFromTapPages(int iNo, string strTitle)
        {
            // A title that is not present changes nothing, not even the slot entry for iNo.
            if (!this.TabPages.ContainsKey(strTitle))
                return;
            _isInInit = true;
            TabPage tp = this.TabPages[strTitle];
            if (tp.Controls.Count > 0)
            {
                // This compares the exact runtime type, so only instances of exactly these two
                // classes are unsubscribed and disposed here.
                if (tp.Controls[0].GetType() == typeof(MeasExplorerationValueBaseControl))
                {
                    MeasExplorerationValueBaseControl uct = tp.Controls[0] as MeasExplorerationValueBaseControl;
                    if (uct != null)
                    {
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
            this.TabPages.Remove(tp);
            // The page is taken out of the control before it is disposed. Then the title is
            // dropped from both dictionaries and the slot from the sorted list, so the slot and
            // title can be added again.
            tp.Dispose();
            _dictValueControls.Remove(strTitle);
            _dictValueControlsVirtual.Remove(strTitle);
            _slstTabPages.Remove(iNo);

            _isInInit = false;
        }

        #endregion

    }
}
