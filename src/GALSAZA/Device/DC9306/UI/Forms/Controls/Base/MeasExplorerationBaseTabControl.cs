/*
 * Tab control in which each page holds one value control and is identified by a number and a
 * title. AddAsNewTabPage keeps pages in ascending number order through _slstTabPages, registers
 * the control by title in _dictValueControls, and forwards the control's graph marker changes to
 * GraphMarkerChangedEvent. RemoveFromTapPages undoes all three steps. Selecting a visible page
 * raises EvaluationObjectHighlightedEvent with the filter text stored in the page's Tag, except
 * while _isInInit suppresses it during a removal.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MeldaTra.Graph.Events;
using GALSAZA.Device.DC9306.Properties;

namespace GALSAZA.Device.DC9306.UI.Forms.Controls.Base
{
  public class MeasExplorerationBaseTabControl : TabControl
  {
    #region protected
    /// <summary>
    /// Value controls keyed by page title; derived classes walk these to pass data on to every
    /// page.
    /// </summary>
    protected Dictionary<string, MeasExplorerationValueBaseControl> _dictValueControls = new Dictionary<string, MeasExplorerationValueBaseControl>(2);
    /// <summary>
    /// Page numbers in ascending order; a page's index here is the position it gets in TabPages.
    /// </summary>
    protected SortedList<int, TabPage> _slstTabPages = new SortedList<int, TabPage>(2);
    #endregion

    #region private
    private bool _isInInit = false;
    #endregion

    #region event
    public event EventHandler<EvaluationObjectHighlightedEventsArgs> EvaluationObjectHighlightedEvent;

    /// <summary>
    /// gef. Klasse für Ereignisdurchleitung
    /// </summary>
    public event EventHandler<MarkerBaseEventsArgs> GraphMarkerChangedEvent;
    #endregion event

    #region constructor
    public MeasExplorerationBaseTabControl()
    {
      this.DoubleBuffered = true; // verhindern eines Blinkens - vorher aufrufen!!!
      // erzwingen der Instanzierung, somit zuvorige Aufrufe möglich
      IntPtr handle = this.Handle;

      // The order of the three images fixes imageIndex: 0 green, 1 red, 2 gray.
      ImageList = new ImageList();
      ImageList.ImageSize = new Size(8, 8);
      ImageList.Images.Add(Resources.SmileyGreen);
      ImageList.Images.Add(Resources.SmileyRed);
      ImageList.Images.Add(Resources.SmileyGray);

      this.SelectedIndexChanged += MeasExplorerationBaseTabControl_SelectedIndexChanged;
    }

    void MeasExplorerationBaseTabControl_SelectedIndexChanged(object sender, EventArgs e)
    {
      // noch in Initialisierung
      if (_isInInit) return;

      var ctrl = (MeasExplorerationBaseTabControl)sender;

      // Tag beinhaltet den Filter
      if (ctrl.SelectedTab != null && ctrl.SelectedTab.Tag != null && ctrl.SelectedTab.Visible)
      {
        // Tag was built from the control's Filter and page number in AddAsNewTabPage; its text is
        // what listeners receive as the object to highlight.
        var eh = new EvaluationObjectHighlightedEventsArgs(ctrl.SelectedTab.Tag.ToString());
        EventHandler<EvaluationObjectHighlightedEventsArgs> handler = this.EvaluationObjectHighlightedEvent;
        if (handler != null)
          handler(this, eh);
      }
    }
    #endregion constructor


    #region GraphMarkerChangedEventHaendler

    /// <summary>
    /// gef. Klasse für Ereignisdurchleitung
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void GraphMarkerChangedEventHaendler(object sender, MarkerBaseEventsArgs e)
    {
      EventHandler<MarkerBaseEventsArgs> handler = GraphMarkerChangedEvent;
      if (handler != null)
        handler(sender, e);
    }
    #endregion GraphMarkerChangedEventHaendler

    #region public
    /// <summary>
    /// AddAsNewTabPage
    /// </summary>
    protected void AddAsNewTabPage(int iNo, string strTitle, MeasExplorerationValueBaseControl uct)
    {
      // Adds a page without an icon (-1), keeping the default size of 8.
      AddAsNewTabPage(iNo, strTitle, uct, -1, 8);
    }
    /// <summary>
    /// AddAsNewTabPage
    /// </summary>
    protected void AddAsNewTabPage(int iNo, string strTitle, MeasExplorerationValueBaseControl uct, int imageIndex, int imageSize)
    {
      // Unhooked again in RemoveFromTapPages, so a removed page no longer forwards marker changes.
      uct.GraphMarkerChangedEvent += new EventHandler<MarkerBaseEventsArgs>(GraphMarkerChangedEventHaendler);

      // Name is set to the title so that TabPages.ContainsKey(strTitle) in RemoveFromTapPages can
      // find the page.
      TabPage page = new TabPage(strTitle)
      {
        Name = strTitle,
        Tag = string.Format(uct.Filter, iNo.ToString(uct.FilterFormat)),
      };

      page.Margin = new Padding(0);
      page.Padding = new Padding(0);
      page.BackColor = uct.BackColor;

      if (imageIndex > -1)
      {
        // When a different icon size is asked for, the whole list is rebuilt with the same three
        // images in the same order, so existing image indexes stay valid.
        if (ImageList.ImageSize.Height != imageSize)
        {
          ImageList = new ImageList();
          ImageList.ImageSize = new Size(imageSize, imageSize);
          ImageList.Images.Add(Resources.SmileyGreen);
          ImageList.Images.Add(Resources.SmileyRed);
          ImageList.Images.Add(Resources.SmileyGray);
        }
        page.ImageIndex = imageIndex;
      }

      page.Controls.Add(uct);

      // A number or title already present makes Add throw, so callers remove the old page first.
      // Insertion example: with pages 1 and 4 present, adding 3 gives IndexOfKey(3) = 1, so the
      // page lands between them.
      this._slstTabPages.Add(iNo, page);
      TabPages.Insert(_slstTabPages.IndexOfKey(iNo), page);
      
      _dictValueControls.Add(strTitle, uct);
    }

    /// <summary>
    /// _isInInit is held true for the whole removal, because removing the selected page changes the
    /// selection and would otherwise raise the highlight event.
    /// </summary>
    protected void RemoveFromTapPages(int iNo, string strTitle)
    {
      // ohne Event, da die Liste sonst im GraphController gelöscht wird
      this._isInInit = true;

      // ggf. bestehender Eintrag entfernen.
      TabPage page;
      if (TabPages.ContainsKey(strTitle))
        page = TabPages[strTitle];
      else
      {
        this._isInInit = false;
        return; // nichts mehr zu löschen;
      }

      // nur wenn ein Control vorhanden ist
      if (page.Controls.Count > 0)
      {
        // Only the first control on the page is unhooked, which is the single control
        // AddAsNewTabPage put there.
        var uct = page.Controls[0] as MeasExplorerationValueBaseControl;
        if (uct != null)
        {
          uct.GraphMarkerChangedEvent -= GraphMarkerChangedEventHaendler;
        }
      }

      // The page is removed from the control before it is disposed, and both lookups are cleared,
      // so the same number and title can be added again.
      TabPages.Remove(page);
      page.Dispose();
      _dictValueControls.Remove(strTitle);
      _slstTabPages.Remove(iNo);
      // ohne Event, da die Liste sonst im GraphController gelöscht wird
      this._isInInit = false;
    }
    #endregion
  }
}
