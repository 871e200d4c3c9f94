/*
 * Hosts measurement value controls as tab pages, orders them by a caller-supplied number and
 * relays their events. Each page is added under a number and a title. The number fixes the page's
 * position through a sorted list, and the title is the page key. The page's Tag is built from the
 * control's Filter and becomes the payload of the highlight event when that page is selected.
 * Graph marker changes from every hosted control are forwarded through this control's own event.
 * Derived classes call the add and remove methods, and removal suppresses selection events while
 * pages are taken out.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MeldaTra.Graph.Events;

using GALSAZA.Device.DC2511.Properties;
using Aop = MeldaTra.Aop;

namespace GALSAZA.Device.DC2511.UI.Forms.Controls.Base
{
    public class MeasExplorerationBaseTabControl : TabControl
    {
        /// <summary>
        /// Keyed by page title. Add throws if the title is already present.
        /// </summary>
        protected Dictionary<string, MeasExplorerationValueBaseControl> _dictValueControls = new Dictionary<string, MeasExplorerationValueBaseControl>(2);
        protected Dictionary<string, MeasExplorerationValueBaseControlVirtual> _dictValueControlsVirtual = new Dictionary<string, MeasExplorerationValueBaseControlVirtual>(2);
        /// <summary>
        /// Maps page numbers to pages. Its sorted key order is the order of TabPages, and it is
        /// used to compute insert positions.
        /// </summary>
        protected SortedList<int, TabPage> _slstTabPages = new SortedList<int, TabPage>(2);

        /// <summary>
        /// True while pages are being removed, so the selection changes that removal causes raise
        /// no highlight event.
        /// </summary>
        private bool _isInInit;

        public MeasExplorerationBaseTabControl()
            : base()
        {
            this.DoubleBuffered = true;

            // Reading Handle makes the control create its window handle now, before any pages are
            // inserted.
            if (this.Handle != null) { }

            // Image order matters: indices 0, 1 and 2 are what callers pass as imageIndex, and
            // every rebuild below adds the images in the same order.
            ImageList = new ImageList();
            ImageList.ImageSize = new System.Drawing.Size(8, 8);
            ImageList.Images.Add(Resources.SmileyRed);
            ImageList.Images.Add(Resources.SmileyGreen);
            ImageList.Images.Add(Resources.SmileyGray);


            SelectedIndexChanged += new System.EventHandler(this.MeasExplorerationBaseTabControl_SelectedIndexChanged);
        }

        private void MeasExplorerationBaseTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isInInit) return;
            MeasExplorerationBaseTabControl tabControl = (MeasExplorerationBaseTabControl)sender;
            // Pages without a Tag, and hidden pages, raise nothing. Otherwise the event carries
            // the Tag text, for example "CHANNEL2".
            if (tabControl.SelectedTab != null && tabControl.SelectedTab.Tag != null && tabControl.SelectedTab.Visible)
            {
                EvaluationObjectHighlightedEventsArgs Event = new EvaluationObjectHighlightedEventsArgs(tabControl.SelectedTab.Tag.ToString());

                EventHandler<EvaluationObjectHighlightedEventsArgs> handler = EvaluationObjectHighlightedEvent;
                if (handler != null)
                {
                    handler(this, Event);
                }
            }
        }

        public event EventHandler<EvaluationObjectHighlightedEventsArgs> EvaluationObjectHighlightedEvent;
        public event EventHandler<MarkerBaseEventsArgs> GraphMarkerChangedEvent;

        /// <summary>
        /// Re-raises with the original sender, so listeners still see which hosted control changed
        /// the marker.
        /// </summary>
        private void GraphMarkerChangedEventHaendler(object sender, MarkerBaseEventsArgs e)
        {
            EventHandler<MarkerBaseEventsArgs> handler = GraphMarkerChangedEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

		protected void AddAsNewTabPage(Int32 iNo, String strTitle, MeasExplorerationValueBaseControlVirtual uct)
		{
			AddAsNewTabPage(iNo, strTitle, uct, -1, 8);
		}

        protected void AddAsNewTabPage(Int32 iNo, String strTitle, MeasExplorerationValueBaseControl uct)
        {
            AddAsNewTabPage(iNo, strTitle, uct, -1, 8);
        }

		protected void AddAsNewTabPage(Int32 iNo, String strTitle, MeasExplorerationValueBaseControl uct, Int32 imageIndex, Int32 imageSize)
		{
			uct.GraphMarkerChangedEvent += GraphMarkerChangedEventHaendler;

			// The Tag is the control's Filter, formatted with the number written in FilterFormat.
			// With Filter "DOCU", which has no placeholder, iNo 2 gives just "DOCU".
			TabPage tp = new TabPage(strTitle)
			{
				Name = strTitle,
				Tag = String.Format(uct.Filter, iNo.ToString(uct.FilterFormat))
			};
			tp.Margin = new System.Windows.Forms.Padding(0);
			tp.Padding = new System.Windows.Forms.Padding(0);
			tp.BackColor = uct.BackColor;
			if (imageIndex > -1)
			{
				// A different size rebuilds the shared list for all pages with the same three
				// images, so existing image indices stay valid.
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

			// Add throws on a duplicate number. IndexOfKey then gives the new page's rank: with
			// numbers 1 and 4 present, adding 2 yields index 1. The page therefore lands between
			// them, whatever order the pages arrive in.
			_slstTabPages.Add(iNo, tp);
			TabPages.Insert(_slstTabPages.IndexOfKey(iNo), tp);
			// A title already present throws here, after the page has been inserted.
			_dictValueControls.Add(strTitle, uct);
		}

		/// <summary>
		/// Same steps as the overload above, except that the control is recorded in the dictionary
		/// for this control type.
		/// </summary>
		protected void AddAsNewTabPage(Int32 iNo, String strTitle, MeasExplorerationValueBaseControlVirtual uct, Int32 imageIndex, Int32 imageSize)
		{
			uct.GraphMarkerChangedEvent += GraphMarkerChangedEventHaendler;

			TabPage tp = new TabPage(strTitle)
			{
				Name = strTitle,
				Tag = String.Format(uct.Filter, iNo.ToString(uct.FilterFormat))
			};
			tp.Margin = new System.Windows.Forms.Padding(0);
			tp.Padding = new System.Windows.Forms.Padding(0);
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
			TabPages.Insert(_slstTabPages.IndexOfKey(iNo), tp);
			_dictValueControlsVirtual.Add(strTitle, uct);
		}

        /// <summary>
        /// The page is found by title, and iNo must be the number it was added under, or its
        /// sorted-list entry stays behind. A missing title returns without changes.
        /// </summary>
        protected void RemoveFromTapPages(Int32 iNo, String strTitle)
        {
            _isInInit = true;
			if (!TabPages.ContainsKey(strTitle))
			{
				_isInInit = false;
				return;
			}

			TabPage tp = TabPages[strTitle];
            if (tp.Controls.Count > 0)
            {
				// Only the first child is handled, and only when its runtime type is exactly one
				// of the two value-control types. It is unhooked before disposal, so no marker
				// event reaches this control afterwards.
				if (tp.Controls[0].GetType() == typeof(MeasExplorerationValueBaseControl))
				{
					MeasExplorerationValueBaseControl c = tp.Controls[0] as MeasExplorerationValueBaseControl;
					if (c != null)
					{
						c.GraphMarkerChangedEvent -= GraphMarkerChangedEventHaendler;
						c.Dispose();
						c = null;
					}
				}
				else if (tp.Controls[0].GetType() == typeof(MeasExplorerationValueBaseControlVirtual))
				{
					MeasExplorerationValueBaseControlVirtual c = tp.Controls[0] as MeasExplorerationValueBaseControlVirtual;
					if (c != null)
					{
						c.GraphMarkerChangedEvent -= GraphMarkerChangedEventHaendler;
						c.Dispose();
						c = null;
					}
				}
			}
            TabPages.Remove(tp);
            tp.Dispose();
            // Both dictionaries are cleared for the title because the page could hold either type.
            // Removing an absent key does nothing.
            _dictValueControls.Remove(strTitle);
			_dictValueControlsVirtual.Remove(strTitle);
			_slstTabPages.Remove(iNo);
            _isInInit = false;
        }
    }
}
