/*
 * Builds up to four pages numbered 1 to 4 (overview, documentation, numeric values, measurement
 * curve) for a measurement and then passes the values to every page's control. The overview page
 * is created once and kept. The other three are removed on every call and added again only if the
 * model has documentation text, an active numeric setting 4 or 5, or curves. A fresh control is
 * therefore made for each of them on every call.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using MeldaTra.Aop;
using GALSAZA.Device.DC9306.Meas;
using GALSAZA.Device.DC9306.Meas.Parameter;
using GALSAZA.Device.DC9306.Properties;
using GALSAZA.Device.DC9306.UI.Forms.Controls.Base;

namespace GALSAZA.Device.DC9306.UI.Forms.Controls.Measure
{
  /// <summary>
  /// Tabpages für alle 
  /// _dictValueControls
  /// _slstTabPages
  /// angelegt um sie auch wieder endfernen zu können
  /// </summary>
  public class uctMeasCurvedataTabControl : MeasExplorerationBaseTabControl
  {
    #region constructor
    public uctMeasCurvedataTabControl() : base()
    {
        
    }
    #endregion constructor

    #region public
    [GuiThread]
    public void ShowValues(List<DC9306MeasValuesObject> values, DC9306MeasParameter model)
    {
      // [GuiThread] is not woven: a worker thread's call is handed to the control's thread
      if (InvokeRequired) { Invoke(new System.Action(() => ShowValues(values, model))); return; }
      // Es soll immer der Fokus auf
      int lastTabPageIndex = 0;
      // SelectedIndex of 0 or -1 leaves 0, and nothing is restored at the end. The position is
      // restored by index, not by page, so if a page before it was dropped, a different page ends
      // up selected.
      if (SelectedIndex > 0) lastTabPageIndex = SelectedIndex;

      MeasExplorerationValueBaseControl uct;

      #region erstellen der TabPAges
      //1. Overview
      int iNo = 0;

      string strTitle = "";

      // OVERVIEW
      // -------------------------------------------
      strTitle = Resources.REP_Overview;
      iNo++;
      // Only built on the first call; later calls keep the existing overview page and its control.
      if (!TabPages.ContainsKey(strTitle))
      {
        uct = new MeasExplorerationValueBaseControl
        {
          No = iNo,
          Filter = "OVERVIEW",
          Dock = DockStyle.Fill,
          Visible = true,
        };
        AddAsNewTabPage(iNo, strTitle, uct);
      }


      // DOCUMENTATION
      // -------------------------------------------
      strTitle = Resources.Documentation;
      // Shown only for a non-empty DocuComponent; null and "" both hide the page.
      bool anzeigeDocumentation = !string.IsNullOrEmpty(model.DocuComponent);
      iNo++;

      // Removed first, because AddAsNewTabPage throws on a number or title already present; if the
      // page does not exist, the removal simply returns.
      RemoveFromTapPages(iNo, strTitle);
      if (anzeigeDocumentation)
      {
        uct = new MeasExplorerationValueBaseControl
        {
          No = iNo,
          Filter = "DOCU",
          FilterFormat = "0",
          Dock = DockStyle.Fill,
          Visible = true,
        };
        AddAsNewTabPage(iNo, strTitle, uct);
      }


      // NUMERIC
      // -------------------------------------------
      strTitle = Resources.NumericValues;
      // Either of the two settings is enough to show the numeric page.
      bool anzeigeNumeric = (model.NumericSetting4.IsActive || model.NumericSetting5.IsActive);
      iNo++;

      RemoveFromTapPages(iNo, strTitle);
      if (anzeigeNumeric)
      {
        uct = new MeasExplorerationValueBaseControl
        {
          No = iNo,
          Filter = "NUMERIC",
          FilterFormat = "0",
          Dock = DockStyle.Fill,
          Visible = true,
        };
        AddAsNewTabPage(iNo, strTitle, uct);
      }


      // KENNLINIE
      // -------------------------------------------
      strTitle = Resources.REP_MeasCurve;
      iNo++;

      RemoveFromTapPages(iNo, strTitle);
      // Any non-null Curves shows the page, even one holding no curves.
      if (model.Curves != null)
      {
        uct = new MeasExplorerationValueBaseControl
        {
          No = iNo,
          Filter = "CURVES",
          FilterFormat = "0",
          Dock = DockStyle.Fill,
          Visible = true,
        };
        AddAsNewTabPage(iNo, strTitle, uct);
      }
      #endregion

      #region ihre Aufgabe
      // Every registered control receives the full list, the overview included; this runs after
      // the rebuild, so only the pages present now get data.
      foreach (var item in _dictValueControls.Values)
      {
        item.ShowValues(values);
      }
      #endregion

      // reset (if possible) the focus to any tab
      if (lastTabPageIndex > 0)
        SelectedIndex = lastTabPageIndex;
    }
    #endregion

    #region privat
    #endregion
  }
}
