/*
 * Rebuilds up to four trapezoid-window tabs from a measurement parameter model, then passes the
 * latest values to every value control. Elements 1 to 4 map to X1, X2, Y1 and Y2 through GetAxis
 * and GetNo, which also build each page name and the model keys read for it. On each call an
 * existing page is removed and added back only if its TXST/TYST flag is set, except when KANA_Y2
 * is 16 and its channel is 2. Its status comes from logger data or the BF key, and becomes 2 when
 * the BE key is false. The selected tab index is kept across the rebuild.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using GALSAZA.Device.DC9307.Meas;
using GALSAZA.Device.DC9307.Meas.Parameter;
using GALSAZA.Device.DC9307.Parameter.DataTyps;
using GALSAZA.Device.DC9307.Properties;
using GALSAZA.Device.DC9307.UI.Forms.Controls.Base;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Measure
{
	public class uctMeasTrapezWindowsTabControl :
		MeasExplorerationBaseTabControl
	{
		#region Public Functions

		/// <summary>
		/// Elements 1 and 3 give 1, and any other value, including out-of-range ones, gives 2.
		/// </summary>
		private int GetNo(int element)
		{
			switch (element)
			{
			case 1:
			case 3:
				return 1;
			default:
				return 2;
			}
		}

		/// <summary>
		/// Elements 1 and 2 give X and all others give Y, so with GetNo the order 1 to 4 is X1, X2,
		/// Y1, Y2, matching the visible array.
		/// </summary>
		private string GetAxis(int element)
		{
			switch (element)
			{
			case 1:
			case 2:
				return "X";
			default:
				return "Y";
			}
		}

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

			var visible = new[] { model.TXST_1 && (model.KANA_Y2 != 16 || model.TXKN_1 != 2),
								  model.TXST_2 && (model.KANA_Y2 != 16 || model.TXKN_2 != 2),
								  model.TYST_1 && (model.KANA_Y2 != 16 || model.TYKN_1 != 2),
								  model.TYST_2 && (model.KANA_Y2 != 16 || model.TYKN_2 != 2) };

			for (int i = 1; i <= visible.Length; i++)
			{
				// For i = 3 the name is the resource text followed by "Y 1". The same string
				// serves as the tab key and the tab text.
				var name = string.Format("{0} {1} {2}", Resources.REP_TrapezWindow, GetAxis(i), GetNo(i));
				// Tabcontrol soll aktualisiert werden (Hide und Show)
				if (TabPages.ContainsKey(name))
				{
					RemoveFromTapPages(i, name);
				}

				if (visible[i - 1] && !TabPages.ContainsKey(name))
				{
					var page = new TabPage(name);
					var filterActive = "";
					var filterIsActive = "";
					var filterLOG = "";

					page.Name = name;											

					var newControl = new MeasExplorerationValueBaseControl
					{
						No = i,
						FilterFormat = "0",
						Dock = DockStyle.Fill,
						Visible = true
					};

					page.Text = name;

					// For i = 2 this gives "TXST_2", with status key "TXBF_2", enable key "TXBE_2"
					// and logger key "DTFX_2".
					newControl.Filter = string.Format("T{0}ST_{1}", GetAxis(i), GetNo(i));

					filterActive = string.Format("T{0}BF_{1}", GetAxis(i), GetNo(i));
					filterIsActive = string.Format("T{0}BE_{1}", GetAxis(i), GetNo(i));
					filterLOG = string.Format("DTF{0}_{1}", GetAxis(i), GetNo(i));


					int tempResult;
					if (model.MeasloggerData)
					{
						var dtf = model.GetValue<DC9307LOGDataDRFE>(filterLOG);
						tempResult = dtf.Result;
					}
					else
						tempResult = model.GetValue<int>(filterActive, i);

					var isActive = model.GetValue<bool>(filterIsActive);

					// A window whose enable key is false gets status 2 instead of its read result.
					AddAsNewTabPage(i, name, newControl, isActive ? tempResult : 2, 8);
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
