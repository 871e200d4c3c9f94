/*
 * Rebuilds one tab per window flag returned by the model, then passes the latest measurement
 * values to every value control. The tab keys are unpadded numbers, while the model keys use
 * two-digit numbers. Each page's status comes from logger data or FBEF, and becomes 2 when FBEW is
 * false. The selected tab index is saved first and restored at the end.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using GALSAZA.Device.DC9307.Meas;
using GALSAZA.Device.DC9307.Meas.Parameter;
using GALSAZA.Device.DC9307.Parameter.DataTyps;
using GALSAZA.Device.DC9307.UI.Forms.Controls.Base;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Measure
{
	public class uctMeasWindowsTabControl :
		MeasExplorerationBaseTabControl
	{
		#region Public Functions

		/// <summary>
		/// Shows the values.
		/// </summary>
		/// <param name="values">The values.</param>
		/// <param name="model">The model.</param>
		public void ShowValues(List<DC9307MeasValuesObject> values, DC9307MeasParameter model)
		{

			int currentIndex = 0;

			if (SelectedIndex > 0)
				currentIndex = SelectedIndex;

			// The length of this array sets how many windows are checked.
			var visible = model.GetOnOfWindowsArray();

			for (int i = 1; i <= visible.Length; i++)
			{
				// Tabcontrol soll aktualisiert werden (Hide und Show)
				if (TabPages.ContainsKey(i.ToString("0")))
				{
					RemoveFromTapPages(i, i.ToString("0"));
				}

				if (visible[i - 1] && !TabPages.ContainsKey(i.ToString("0")))
				{
					var newControl = new MeasExplorerationValueBaseControl
					{
						No = i,
						Filter = "FEST_{00}",
						FilterFormat = "00",
						Dock = DockStyle.Fill,
						Visible = true
					};

					int tempResult;
					if (model.MeasloggerData)
					{
						// For window 7 the model keys are "DRFE_07", "FBEF_07" and "FBEW_07", but
						// the tab key is "7".
						var dsch = model.GetValue<DC9307LOGDataDRFE>("DRFE_{0}", i.ToString("00"));
						tempResult = dsch.Result;
					}
					else
						tempResult = model.GetValue<int>("FBEF_{0}", i.ToString("00"));

					var isActive = model.GetValue<bool>("FBEW_{0}", i.ToString("00"));					

					// A window whose FBEW flag is false gets status 2 instead of tempResult.
					AddAsNewTabPage(i, i.ToString("0"), newControl, isActive ? tempResult : 2, 8);
				}
			}


			foreach (MeasExplorerationValueBaseControl control in _dictValueControls.Values)
			{
				control.ShowValues(values);
			}

			if (currentIndex > 0)
				SelectedIndex = currentIndex;
		}

		#endregion
	}
}
