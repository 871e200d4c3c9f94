/*
 * Hosts one measurement-value control per tab and keeps the tabs in ascending order of a number
 * the caller gives. Derived controls call AddAsNewTabPage to wrap a value control in a page and
 * RemoveFromTapPages to take it out again. Both methods keep TabPages, the sorted number-to-page
 * list and the title-keyed control dictionaries in step. Marker changes from every hosted control
 * are passed on through GraphMarkerChangedEvent. Selecting a visible tab raises
 * EvaluationObjectHighlightedEvent with that page's Tag string.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using MeldaTra.Graph.Events;

namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Base
{
    public class  MeasExplorerationBaseTabControl: TabControl
    {
        

        /// <summary>
        /// Value controls keyed by tab title, which is also the page Name; derived classes walk
        /// this to push new values into each hosted control. Titles must be unique among current
        /// pages, since Dictionary.Add throws on a repeat.
        /// </summary>
        protected Dictionary<string, MeasExplorerationValueBaseControl> _dictValueControls = new Dictionary<string, MeasExplorerationValueBaseControl>(2);
        protected Dictionary<string, MeasExplorerationValueBaseControlVirtual> _dictValueControlsVirtual = new Dictionary<string, MeasExplorerationValueBaseControlVirtual>(2);
        /// <summary>
        /// Mirrors TabPages sorted by tab number. A key's position here is the index at which its
        /// page is inserted, so tabs stay in number order whatever order they are added in.
        /// </summary>
        protected SortedList<int, TabPage> _slstTabPages = new SortedList<int, TabPage>(2);
      
        /// <summary>
        /// Set only while RemoveFromTapPages runs, so that removing the selected page raises no
        /// highlight event.
        /// </summary>
        bool _isInInit = false;

        public MeasExplorerationBaseTabControl()
        {
            this.DoubleBuffered = true;
            // Reading Handle forces the native window to be created during construction.
            IntPtr handle = this.Handle;

            // Images are added in a fixed order, so image index 0, 1 and 2 pick red, green and
            // gray. AddAsNewTabPage rebuilds the list in the same order when the size changes.
            this.ImageList = new ImageList();
            this.ImageList.ImageSize = new Size(8, 8);
            this.ImageList.Images.Add(GALSAZA.Device.DC9311.Properties.Resources.SmileyRed);
            this.ImageList.Images.Add(GALSAZA.Device.DC9311.Properties.Resources.SmileyGreen);
            this.ImageList.Images.Add(GALSAZA.Device.DC9311.Properties.Resources.SmileyGray);
            
            this.SelectedIndexChanged += new EventHandler(MeasExplorerationBaseTabControl_SelectedIndexChanged);
        }

       
        /// <summary>
        /// Turns a tab selection into a highlight event that carries the selected page's Tag, for
        /// example "HKST_1". A page without a Tag, or one that is not visible, raises nothing.
        /// </summary>
        void MeasExplorerationBaseTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isInInit)
                return;
            
            MeasExplorerationBaseTabControl tabControl = (MeasExplorerationBaseTabControl)sender;
            if (tabControl.SelectedTab != null && tabControl.SelectedTab.Tag != null && tabControl.SelectedTab.Visible)
            {
                EvaluationObjectHighlightedEventsArgs cls = new EvaluationObjectHighlightedEventsArgs(tabControl.SelectedTab.Tag.ToString());
                EventHandler<EvaluationObjectHighlightedEventsArgs> evt = EvaluationObjectHighlightedEvent;
                if (evt != null)
                    evt(this, cls);
            }
        }

        

        public event EventHandler<EvaluationObjectHighlightedEventsArgs> EvaluationObjectHighlightedEvent;
        public event EventHandler<MarkerBaseEventsArgs> GraphMarkerChangedEvent;
        

        /// <summary>
        /// Passes a hosted control's marker change on unchanged, keeping the original sender rather
        /// than this tab control.
        /// </summary>
        void GraphMarkerChangedEventHaendler(object sender, MarkerBaseEventsArgs e)
        {
            EventHandler<MarkerBaseEventsArgs> h = GraphMarkerChangedEvent;
            if (h != null)
                h(sender, e);
        }       

        /// <summary>
        /// Adds the page without an image, because -1 fails the imageIndex &gt; -1 test in the full
        /// overload.
        /// </summary>
        protected void AddAsNewTabPage(int iNo,string strTitle, MeasExplorerationValueBaseControlVirtual uct)
        {
            AddAsNewTabPage(iNo, strTitle, uct, -1, 8);
        }

        protected void AddAsNewTabPage(int iNo,string strTitle, MeasExplorerationValueBaseControl uct)
        {
            AddAsNewTabPage(iNo, strTitle, uct, -1, 8);
        }

        /// <summary>
        /// Wraps uct in a new page, named and titled strTitle, and inserts it among the existing
        /// pages by iNo. The Tag is uct.Filter formatted with iNo in uct.FilterFormat: Filter
        /// "FEST_{00}", format "00" and iNo 7 give "FEST_07". A number that is already present
        /// makes SortedList.Add throw before the page is inserted.
        /// </summary>
        protected void AddAsNewTabPage(int iNo, string strTitle ,MeasExplorerationValueBaseControl uct,int imageIndex,int imageSize) 
        {
            #region event regs
            uct.GraphMarkerChangedEvent += new EventHandler<MarkerBaseEventsArgs>(GraphMarkerChangedEventHaendler);
            #endregion

            TabPage tbp = new TabPage(strTitle){Name=strTitle
                , Tag = string.Format(uct.Filter, iNo.ToString(uct.FilterFormat))
            };

            tbp.Margin = new Padding(0);
            tbp.Padding = new Padding(0);
            tbp.BackColor = uct.BackColor;

            // A non-negative index sets the page image. If the requested size differs from the
            // current list height, the whole list is replaced at the new size, and that size then
            // applies to every page's image.
            if (imageIndex  > -1)
            {
                if (this.ImageList.ImageSize.Height != imageSize)
                {
                    this.ImageList = new ImageList();
                    this.ImageList.ImageSize = new Size(imageSize, imageSize);

                    this.ImageList.Images.Add(GALSAZA.Device.DC9311.Properties.Resources.SmileyRed);
                    this.ImageList.Images.Add(GALSAZA.Device.DC9311.Properties.Resources.SmileyGreen);
                    this.ImageList.Images.Add(GALSAZA.Device.DC9311.Properties.Resources.SmileyGray);
                }
                tbp.ImageIndex = imageIndex;
            }            

            tbp.Controls.Add(uct);
            _slstTabPages.Add(iNo, tbp);
            // Example: with pages 1 and 3 present, adding page 2 gives sorted index 1, so it lands
            // between them.
            this.TabPages.Insert(_slstTabPages.IndexOfKey(iNo), tbp);

            _dictValueControls.Add(strTitle, uct);
        }


        /// <summary>
        /// Does the same steps as the overload above, but records the control in
        /// _dictValueControlsVirtual.
        /// </summary>
        protected void AddAsNewTabPage(int iNo, string strTitle, MeasExplorerationValueBaseControlVirtual uct, int imageIndex, int imageSize)
        {
            #region event regs
            uct.GraphMarkerChangedEvent += new EventHandler<MarkerBaseEventsArgs>(GraphMarkerChangedEventHaendler);
            #endregion
            TabPage tbp = new TabPage(strTitle)
            {
                Name = strTitle,
                Tag = string.Format(uct.Filter, iNo.ToString(uct.FilterFormat))
            };

            tbp.Margin = new Padding(0);
            tbp.Padding = new Padding(0);
            tbp.BackColor = uct.BackColor;

            if (imageIndex > -1)
            {
                if (this.ImageList.ImageSize.Height != imageSize)
                {
                    this.ImageList = new ImageList();
                    this.ImageList.ImageSize = new Size(imageSize, imageSize);

                    this.ImageList.Images.Add(GALSAZA.Device.DC9311.Properties.Resources.SmileyRed);
                    this.ImageList.Images.Add(GALSAZA.Device.DC9311.Properties.Resources.SmileyGreen);
                    this.ImageList.Images.Add(GALSAZA.Device.DC9311.Properties.Resources.SmileyGray);
                }
                tbp.ImageIndex = imageIndex;
            }

            tbp.Controls.Add(uct);
            _slstTabPages.Add(iNo, tbp);
            this.TabPages.Insert(_slstTabPages.IndexOfKey(iNo), tbp);

            _dictValueControlsVirtual.Add(strTitle, uct);
        }

        /// <summary>
        /// Unhooks and disposes the page whose Name is strTitle, along with its hosted control,
        /// then drops it from both dictionaries and from the sorted list under iNo. If no page has
        /// that name, nothing changes. iNo must be the number the page was added with, or the
        /// sorted list falls out of step with TabPages.
        /// </summary>
        protected void RemoveFromTapPages(int iNo,string strTitle)
        {
            _isInInit = true;
            if (this.TabPages.ContainsKey(strTitle))
            {
                    TabPage page = this.TabPages[strTitle];

                    if (page.Controls.Count > 0)
                    {
                        // The type test is exact, so only these two classes are matched. A new
                        // delegate can unsubscribe the handler because delegates compare by target
                        // and method.
                        if (page.Controls[0].GetType() == typeof(MeasExplorerationValueBaseControl))
                        {
                            MeasExplorerationValueBaseControl uct = page.Controls[0] as MeasExplorerationValueBaseControl;
                            if (uct != null)
                            {
                                uct.GraphMarkerChangedEvent -= new EventHandler<MarkerBaseEventsArgs>(GraphMarkerChangedEventHaendler);
                                uct.Dispose();
                                uct = null;
                            }
                               
                        }
                        else if (page.Controls[0].GetType() == typeof(MeasExplorerationValueBaseControlVirtual))
                        {
                            MeasExplorerationValueBaseControlVirtual uct = page.Controls[0] as MeasExplorerationValueBaseControlVirtual;
                            if (uct != null)
                            {
                                uct.GraphMarkerChangedEvent -= new EventHandler<MarkerBaseEventsArgs>(GraphMarkerChangedEventHaendler);
                                uct.Dispose();
                                uct = null;
                            }

                        }                        
                        
                    }

                    this.TabPages.Remove(page);
                    page.Dispose();

                    _dictValueControls.Remove(strTitle);
                    _dictValueControlsVirtual.Remove(strTitle);
                    _slstTabPages.Remove(iNo);
            }
            
            _isInInit = false;
        }

    }
}
