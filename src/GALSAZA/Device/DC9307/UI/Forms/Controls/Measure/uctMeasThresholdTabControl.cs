/*
 * Rebuilds a tab control with up to four switch-threshold pages from a measurement parameter
 * model, then passes the latest measurement values to every value control. Each call removes any
 * existing pages keyed "1" to "4" and adds back only those whose switch is enabled, except that a
 * switch is hidden when KANA_Y2 is 16 and its channel is 2. A page's status comes from logger data
 * or SBEF, and becomes 2 when SBEW is false. The selected tab is saved at the start and restored
 * at the end.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using GALSAZA.Device.DC9307.Meas;
using GALSAZA.Device.DC9307.Meas.Parameter;
using GALSAZA.Device.DC9307.Parameter.DataTyps;
using GALSAZA.Device.DC9307.UI.Forms.Controls.Base;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Measure
{
	public class uctMeasThresholdTabControl :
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
			// Only a positive index is saved, so a first tab (0) or no selection (-1) leaves
			// currentIndex at 0 and the selection is not reset later.
			if (SelectedIndex > 0)
				currentIndex = SelectedIndex;

			var visible = new[] { model.SwitchEnabled1 && (model.KANA_Y2 != 16 || model.YChannel1 != 2),
								  model.SwitchEnabled2 && (model.KANA_Y2 != 16 || model.YChannel2 != 2),
								  model.SwitchEnabled3 && (model.KANA_Y2 != 16 || model.YChannel3 != 2),
								  model.SwitchEnabled4 && (model.KANA_Y2 != 16 || model.YChannel4 != 2) };

			for (int i = 1; i <= visible.Length; i++)
			{
				// Tabcontrol soll aktualisiert werden (Hide und Show)
				if (TabPages.ContainsKey(i.ToString("0")))
				{
					// Removing every existing page first means each page is rebuilt on each call,
					// so its status always reflects the current model.
					RemoveFromTapPages(i, i.ToString("0"));
				}

				if (visible[i - 1] && !TabPages.ContainsKey(i.ToString("0")))
				{
					var newControl = new MeasExplorerationValueBaseControl
					{
						No = i,
						Filter = "SWST_{0}",
						FilterFormat = "0",
						Dock = DockStyle.Fill,
						Visible = true
					};

					int tempResult;
					if (model.MeasloggerData)
					{
						// In logger mode the status is taken from the DSCH record for this switch
						// instead of SBEF.
						var dsch = model.GetValue<DC9307LOGDataDSCH>("DSCH_{0}", i.ToString("0"));
						tempResult = dsch.Result;
					}
					else
						tempResult = model.GetValue<int>("SBEF_{0}", i);

					var isActive = model.GetValue<bool>("SBEW_{0}", i);

					// For example, if SBEW_3 is false, switch 3 gets status 2 whatever tempResult
					// holds.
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
