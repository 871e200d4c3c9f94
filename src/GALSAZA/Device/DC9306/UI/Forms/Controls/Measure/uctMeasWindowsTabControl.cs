/*
 * Rebuilds the per-window value tabs from a measurement parameter. For each window it removes tabs
 * already labelled with that window's number and adds a fresh value page when the window is
 * switched on. It then passes the values to every value control and restores the prior tab
 * selection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALSAZA.Device.DC9306.Meas;
using GALSAZA.Device.DC9306.Meas.Parameter;
using GALSAZA.Device.DC9306.Parameter;
using GALSAZA.Device.DC9306.UI.Forms.Controls.Base;

namespace GALSAZA.Device.DC9306.UI.Forms.Controls.Measure
{
	public class uctMeasWindowsTabControl : MeasExplorerationBaseTabControl
	{
		public void ShowValues(List<DC9306MeasValuesObject> values, DC9306MeasParameter model)
		{
            var selectedTab = 0;
            if (SelectedIndex > 0)
                selectedTab = SelectedIndex;

            bool[] bWindows = model.GetOnOfWindowsArray();
            // Windows are numbered from 1, so window n reads flag bWindows[n - 1] and is formatted
            // as two digits, with 3 giving "03".
            for (int window = 1; window <= bWindows.Length; window++)
            {
	            var windowType = model.GetValue<int>("WindowSetting{0}_Type", window.ToString("00"));
	            var windowString = $"{window} ({DC9306ParameterPrintDataListFactory.WindowTypeLetter(windowType)})";

                // Walking backwards keeps the remaining indices valid while tabs are removed.
                for (var i = TabPages.Count - 1; i >= 0; i--)
	            {
		            // The trailing space keeps window 1 from matching a tab labelled "10 (...)".
		            if (TabPages[i].Text.StartsWith(window + " "))
			            RemoveFromTapPages(window, TabPages[i].Text);
	            }
                if (bWindows[window - 1])
                {
                    var tabPage = new MeasExplorerationValueBaseControl
                    {
                        No = window,
                        Filter = "Window{00}",
                        FilterFormat = "00",
                        Dock = DockStyle.Fill,
                        Visible = true
                    };

                    var result = model.GetValue<int>("WindowResult{0}_Result", window.ToString("00"));

                    AddAsNewTabPage(window, windowString, tabPage, result, 8);
                }
            }

			foreach (var y in _dictValueControls.Values)
			{
				y.ShowValues(values);
			}

			if (selectedTab > 0)
				SelectedIndex = selectedTab;
		}
	}
}
