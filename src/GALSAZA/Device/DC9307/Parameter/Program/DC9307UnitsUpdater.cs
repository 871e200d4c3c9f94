/*
 * Works out display and calibration unit strings for a device's channels and dependent settings,
 * from each channel's type code in KANA and its unit index EINH_X/EINH_Y1/EINH_Y2. UpdateAllUnits
 * fills the unit table on first use, then sets the X, Y1 and Y2 units before anything else,
 * because later results (thresholds, envelopes, window slopes, AUFB) read
 * EinheitX/EinheitY1/EinheitY2 back from the model. Most helpers route through GetChanelUnit,
 * which accepts only channel indexes 0–2 and throws NotSupportedException otherwise. Out-of-range
 * selector codes also throw and abort the update part-way. CheckFloat parses a float from
 * invariant-culture text and records whether the result is finite.
 */
using MeldaTra.UI;
using System;
using System.Globalization;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9307.Parameter.Program
{
	#region Classes

	public class DC9307UnitsUpdater
	{
		#region Methods

		/// <summary>
		/// Writes each model property only when the new string differs, so unchanged values are not
		/// reassigned. Returns true on every path that completes; exceptions from the helpers
		/// propagate and leave later properties with their old values.
		/// </summary>
		public static bool UpdateAllUnits(IDC9307UnitModel model)
		{
			if (model.DeviceUnits == null)
			{
				// EINH_* values index this table: 0–2 take the model's BEIN_0..BEIN_2 texts and
				// 3–12 are fixed units, so EINH_X = 3 gives "mm" and EINH_X = 12 gives "ms". The
				// table is built only while DeviceUnits is null, so a table set earlier is kept.
				model.DeviceUnits = new[] { model.BEIN_0, model.BEIN_1
                    , model.BEIN_2, "mm", "N", "kN", "Nm", "Ncm", "grd", "bar", "V", "s", "ms" };
			}

			// X
			var tmp = GetChanelUnit(model, 0);
			// These three base units must be stored first; GetThresholdUnit, the envelope helpers
			// and GetAUFB_Unit read EinheitX/EinheitY1/EinheitY2 from the model rather than
			// recomputing them.
			if (model.EinheitX != tmp)
				model.EinheitX = tmp;

			// Y1
			tmp = GetChanelUnit(model, 1);
			if (model.EinheitY1 != tmp)
				model.EinheitY1 = tmp;

			// Y2
			tmp = GetChanelUnit(model, 2);
			if (model.EinheitY2 != tmp)
				model.EinheitY2 = tmp;

			// AKBG
			if (model.SCHA_1 != null)
			{
				// SCHA1
				tmp = GetChanelUnit(model, model.SCHA_1.Chanel);
				// Only SCHA_1 is tested for null before the four Chanel values are read; each
				// Chanel must be 0, 1 or 2 or GetChanelUnit throws.
				if (model.SCHA_1Unit != tmp)
					model.SCHA_1Unit = tmp;

				// SCHA2
				tmp = GetChanelUnit(model, model.SCHA_2.Chanel);
				if (model.SCHA_2Unit != tmp)
					model.SCHA_2Unit = tmp;

				// SCHA3
				tmp = GetChanelUnit(model, model.SCHA_3.Chanel);
				if (model.SCHA_3Unit != tmp)
					model.SCHA_3Unit = tmp;

				// SCHA4
				tmp = GetChanelUnit(model, model.SCHA_4.Chanel);
				if (model.SCHA_4Unit != tmp)
					model.SCHA_4Unit = tmp;
			}

			// HKGR1
			tmp = GetEnvelopeHKGRUnit(model, 1);
			// HKGR and HKDE swap roles: for HKES 0 or 1, HKGR takes the X unit and HKDE the HKKN
			// channel unit; for any other HKES it is the other way round.
			if (model.Envelope1_HKGRUnit != tmp)
				model.Envelope1_HKGRUnit = tmp;

			// HKGR2
			tmp = GetEnvelopeHKGRUnit(model, 2);
			if (model.Envelope2_HKGRUnit != tmp)
				model.Envelope2_HKGRUnit = tmp;

			// HKDE1
			tmp = GetEnvelopeHKDEUnit(model, 1);
			if (model.Envelope1_HKDEUnit != tmp)
				model.Envelope1_HKDEUnit = tmp;

			// HKDE2
			tmp = GetEnvelopeHKDEUnit(model, 2);
			if (model.Envelope2_HKDEUnit != tmp)
				model.Envelope2_HKDEUnit = tmp;

			// EKY1
			tmp = GetChanelUnit(model, model.HKKN_1);
			if (model.Envelope1_YUnit != tmp)
				model.Envelope1_YUnit = tmp;

			// EKY2
			tmp = GetChanelUnit(model, model.HKKN_2);
			if (model.Envelope2_YUnit != tmp)
				model.Envelope2_YUnit = tmp;

			// GE1A
			tmp = GetThresholdUnit(model, 1, 0);
			if (model.Threshold1_UnitA != tmp)
				model.Threshold1_UnitA = tmp;

			// GE1B
			tmp = GetThresholdUnit(model, 1, 1);
			if (model.Threshold1_UnitB != tmp)
				model.Threshold1_UnitB = tmp;

			// GE2A
			tmp = GetThresholdUnit(model, 2, 0);
			if (model.Threshold2_UnitA != tmp)
				model.Threshold2_UnitA = tmp;

			// GE2B
			tmp = GetThresholdUnit(model, 2, 1);
			if (model.Threshold2_UnitB != tmp)
				model.Threshold2_UnitB = tmp;

			// GE3A
			tmp = GetThresholdUnit(model, 3, 0);
			if (model.Threshold3_UnitA != tmp)
				model.Threshold3_UnitA = tmp;

			// GE3B
			tmp = GetThresholdUnit(model, 3, 1);
			if (model.Threshold3_UnitB != tmp)
				model.Threshold3_UnitB = tmp;

			// GE4A
			tmp = GetThresholdUnit(model, 4, 0);
			if (model.Threshold4_UnitA != tmp)
				model.Threshold4_UnitA = tmp;

			// GE4B
			tmp = GetThresholdUnit(model, 4, 1);
			if (model.Threshold4_UnitB != tmp)
				model.Threshold4_UnitB = tmp;

			// GE1
			tmp = String.Format("{0} / {1}", GetThresholdUnit(model, 1, 0), GetThresholdUnit(model, 1, 1));
			// Joins both threshold units with spaces, e.g. ScanType1 = 0 with X in "mm" and
			// YChannel1 = 1 with Y1 in "N" gives "mm / N".
			if (model.Threshold1_UnitBend != tmp)
				model.Threshold1_UnitBend = tmp;

			// GE2
			tmp = String.Format("{0} / {1}", GetThresholdUnit(model, 2, 0), GetThresholdUnit(model, 2, 1));
			if (model.Threshold2_UnitBend != tmp)
				model.Threshold2_UnitBend = tmp;

			// GE3
			tmp = String.Format("{0} / {1}", GetThresholdUnit(model, 3, 0), GetThresholdUnit(model, 3, 1));
			if (model.Threshold3_UnitBend != tmp)
				model.Threshold3_UnitBend = tmp;

			// GE4
			tmp = String.Format("{0} / {1}", GetThresholdUnit(model, 4, 0), GetThresholdUnit(model, 4, 1));
			if (model.Threshold4_UnitBend != tmp)
				model.Threshold4_UnitBend = tmp;

			// TFE1SY
			tmp = GetChanelUnit(model, model.TXKN_1);
			if (model.TrapezWindowX1_YUnit != tmp)
				model.TrapezWindowX1_YUnit = tmp;

			// TFE1DY
			tmp = GetChanelUnit(model, model.TYKN_1);
			if (model.TrapezWindowY1_YUnit != tmp)
				model.TrapezWindowY1_YUnit = tmp;

			// TFEE2SY
			tmp = GetChanelUnit(model, model.TXKN_2);
			if (model.TrapezWindowX2_YUnit != tmp)
				model.TrapezWindowX2_YUnit = tmp;

			// TFE2DY
			tmp = GetChanelUnit(model, model.TYKN_2);
			if (model.TrapezWindowY2_YUnit != tmp)
				model.TrapezWindowY2_YUnit = tmp;

			// FE1Y
			tmp = GetWindowUnitY(model, 1);
			if (model.Window01_YUnit != tmp)
				model.Window01_YUnit = tmp;

			// FE2Y
			tmp = GetWindowUnitY(model, 2);
			if (model.Window02_YUnit != tmp)
				model.Window02_YUnit = tmp;

			// FE3Y
			tmp = GetWindowUnitY(model, 3);
			if (model.Window03_YUnit != tmp)
				model.Window03_YUnit = tmp;

			// FE4Y
			tmp = GetWindowUnitY(model, 4);
			if (model.Window04_YUnit != tmp)
				model.Window04_YUnit = tmp;

			// FE5Y
			tmp = GetWindowUnitY(model, 5);
			if (model.Window05_YUnit != tmp)
				model.Window05_YUnit = tmp;

			// FE6Y
			tmp = GetWindowUnitY(model, 6);
			if (model.Window06_YUnit != tmp)
				model.Window06_YUnit = tmp;

			// FE7Y
			tmp = GetWindowUnitY(model, 7);
			if (model.Window07_YUnit != tmp)
				model.Window07_YUnit = tmp;

			// FE8Y
			tmp = GetWindowUnitY(model, 8);
			if (model.Window08_YUnit != tmp)
				model.Window08_YUnit = tmp;

			// FE9Y
			tmp = GetWindowUnitY(model, 9);
			if (model.Window09_YUnit != tmp)
				model.Window09_YUnit = tmp;

			// FE10Y
			tmp = GetWindowUnitY(model, 10);
			if (model.Window10_YUnit != tmp)
				model.Window10_YUnit = tmp;

			// FKS1YX
			tmp = String.Format("{0} / {1}", model.Window01_YUnit, model.EinheitX);
			// Reads Window01_YUnit as just stored above, so this block must stay after the FE
			// blocks; with Y in "N" and X in "mm" the result is "N / mm".
			if (model.Window01_FDSKYUnit != tmp)
				model.Window01_FDSKYUnit = tmp;

			// FKS2YX
			tmp = String.Format("{0} / {1}", model.Window02_YUnit, model.EinheitX);
			if (model.Window02_FDSKYUnit != tmp)
				model.Window02_FDSKYUnit = tmp;

			// FKS3YX
			tmp = String.Format("{0} / {1}", model.Window03_YUnit, model.EinheitX);
			if (model.Window03_FDSKYUnit != tmp)
				model.Window03_FDSKYUnit = tmp;

			// FKS4YX
			tmp = String.Format("{0} / {1}", model.Window04_YUnit, model.EinheitX);
			if (model.Window04_FDSKYUnit != tmp)
				model.Window04_FDSKYUnit = tmp;

			// FKS5YX
			tmp = String.Format("{0} / {1}", model.Window05_YUnit, model.EinheitX);
			if (model.Window05_FDSKYUnit != tmp)
				model.Window05_FDSKYUnit = tmp;

			// FKS6YX
			tmp = String.Format("{0} / {1}", model.Window06_YUnit, model.EinheitX);
			if (model.Window06_FDSKYUnit != tmp)
				model.Window06_FDSKYUnit = tmp;

			// FKS7YX
			tmp = String.Format("{0} / {1}", model.Window07_YUnit, model.EinheitX);
			if (model.Window07_FDSKYUnit != tmp)
				model.Window07_FDSKYUnit = tmp;

			// FKS8YX
			tmp = String.Format("{0} / {1}", model.Window08_YUnit, model.EinheitX);
			if (model.Window08_FDSKYUnit != tmp)
				model.Window08_FDSKYUnit = tmp;

			// FKS9YX
			tmp = String.Format("{0} / {1}", model.Window09_YUnit, model.EinheitX);
			if (model.Window09_FDSKYUnit != tmp)
				model.Window09_FDSKYUnit = tmp;

			// FKS10YX
			tmp = String.Format("{0} / {1}", model.Window10_YUnit, model.EinheitX);
			if (model.Window10_FDSKYUnit != tmp)
				model.Window10_FDSKYUnit = tmp;

			// DS1Y
			tmp = GetChanelUnit(model, model.DKAN_1);
			if (model.RotarySwitch1_YUnit != tmp)
				model.RotarySwitch1_YUnit = tmp;

			// DS2Y
			tmp = GetChanelUnit(model, model.DKAN_2);
			if (model.RotarySwitch2_YUnit != tmp)
				model.RotarySwitch2_YUnit = tmp;

			// STOM
			tmp = GetSTOM_Unit(model, model.STOM);
			// STOM, STAM and BZUG codes outside their handled ranges throw here, so the
			// calibration units and visibility flags below are not refreshed.
			if (model.STOM_Unit != tmp)
				model.STOM_Unit = tmp;

			// STAM
			tmp = GetSTAM_Unit(model, model.STAM);
			if (model.STAM_Unit != tmp)
				model.STAM_Unit = tmp;

			// AUFB
			tmp = GetAUFB_Unit(model);
			if (model.AUFB_Unit != tmp)
				model.AUFB_Unit = tmp;

			// BZUG
			tmp = GetBZUG_YUnit(model, model.BZUG);
			if (model.BZUG_YUnit != tmp)
				model.BZUG_YUnit = tmp;

			// KEINHX
			tmp = GetKalUnit(model, 0);
			// Calibration units come from GetKalUnit, which, depending on the channel type code,
			// may give a calibration unit such as "mV/V" or "nC" instead of the display unit.
			if (model.KalUnitX != tmp)
				model.KalUnitX = tmp;

			// KEINHY1
			tmp = GetKalUnit(model, 1);
			if (model.KalUnitY1 != tmp)
				model.KalUnitY1 = tmp;

			// KEINHY2
			tmp = GetKalUnit(model, 2);
			if (model.KalUnitY2 != tmp)
				model.KalUnitY2 = tmp;

			// KANA needs at least three entries. Each input flag is hidden when its channel's type
			// code is 8. Y2Active is false when Y2's code is 16, the internal counter type per
			// GetChanelUnit.
			var visible = model.KANA[0] != 8;
			if (model.INAB_X_Visible != visible)
				model.INAB_X_Visible = visible;

			visible = model.KANA[1] != 8;
			if (model.INAB_Y1_Visible != visible)
				model.INAB_Y1_Visible = visible;

			visible = model.KANA[2] != 8;
			if (model.INAB_Y2_Visible != visible)
				model.INAB_Y2_Visible = visible;

			visible = model.KANA[2] != 16;
			if (model.Y2Active != visible)
				model.Y2Active = visible;

			return true;
		}

		/// <summary>
		/// Resolves einh first, which also rejects channel indexes other than 0–2 before KANA is
		/// indexed.
		/// </summary>
		private static String GetKalUnit(IDC9307UnitModel Model, int chanel)
		{
			int einh;
			switch (chanel)
			{
				case 0:
					einh = Model.EINH_X;
					break;

				case 1:
					einh = Model.EINH_Y1;
					break;

				case 2:
					einh = Model.EINH_Y2;
					break;

				default:
					throw new System.NotSupportedException("UnitChanel: " + chanel);
			}

			// Type codes in the listed groups map straight to a calibration unit; codes 1/4/10 and
			// 2/5/11 are grouped separately but both give "V".
			switch (Model.KANA[chanel])
			{
				case 0:		// DMS-Integrator Kalibrierung
				case 3:		// Dehnungsmessstreifen Kal.
				case 9:		// Keithley 2311
					return "mV/V";

				case 1:		// DC-Kalibrierung 10V
				case 4:
				case 10:	// Keithley 2311
					return "V";

				case 2:		// DC-Kalibrierung 2V
				case 5:
				case 11:	// Keithley 2311
					return "V";

				case 14:	// Ladungsverstaerker Kalibrierung
					return "nC";

				// SSEN 0 gives "mm"; any other value gives "grd". The inner default cannot be
				// reached because the channel was already limited to 0–2.
				case 17:	// DMS-Winkelaufnehmer
					switch (chanel)
					{
						case 0:
							return (Model.SSEN_X == 0) ? "mm" : "grd";     // 0=lin 1=winkelt

						case 1:
							return (Model.SSEN_Y1 == 0) ? "mm" : "grd";     // 0=lin 1=winkelt

						case 2:
							return (Model.SSEN_Y2 == 0) ? "mm" : "grd";     // 0=lin 1=winkelt

						default:
							return "???";
					}

				// Sensor type 0 looks up the measuring-length unit text by the MeasLenUnit index;
				// any other sensor type gives "grd". An index outside the list throws.
				case 18:	// EPAR-Aufnehmer
					switch (chanel)
					{
						case 0:
							if (Model.EPAR_X_SensorType == 0)
								return DC9307ParameterUIPrintDataListFactory.GetEparMeaslenUnitDataList()[Model.EPAR_X_MeasLenUnit].Text;
							else
								return "grd";

						case 1:
							if (Model.EPAR_Y1_SensorType == 0)
								return DC9307ParameterUIPrintDataListFactory.GetEparMeaslenUnitDataList()[Model.EPAR_Y1_MeasLenUnit].Text;
							else
								return "grd";

						case 2:
							if (Model.EPAR_Y2_SensorType == 0)
								return DC9307ParameterUIPrintDataListFactory.GetEparMeaslenUnitDataList()[Model.EPAR_Y2_MeasLenUnit].Text;
							else
								return "grd";

						default:
							return "???";
					}

				// Any other type code falls back to the device unit table, e.g. EINH_Y1 = 4 gives
				// "N".
				default:
					return Model.DeviceUnits[einh];
			}
		}

		// <summary>
		// Anzeigeeinheit eines Kanals.
		//</summary>
		private static String GetChanelUnit(IDC9307UnitModel Model, int chanel)
		{
			// Validates the channel and picks its unit index before KANA is read, so an index such
			// as 3 throws NotSupportedException.
			int einh;
			switch (chanel)
			{
				case 0:
					einh = Model.EINH_X;
					break;

				case 1:
					einh = Model.EINH_Y1;
					break;

				case 2:
					einh = Model.EINH_Y2;
					break;

				default:
					throw new System.NotSupportedException("UnitChanel: " + chanel);
			}

			// Type codes 13, 15 and 16 override the unit table whatever EINH says: KANA[1] = 13
			// gives "Ohm" and KANA[2] = 16 gives an empty string.
			if (Model.KANA[chanel] == 13)   // DMS-Widerstand
			{
				return "Ohm";
			}
			else if (Model.KANA[chanel] == 15)      // Zeit-Kanal intern (I/nein)
			{
				return "s";
			}
			else if (Model.KANA[chanel] == 16)      // Zaehlkanal intern (Inkr/Abs)
			{
				return String.Empty;
			}
			else
				return Model.DeviceUnits[einh];
		}

		/// <summary>
		/// Envelope @ HK GR
		/// </summary>
		private static String GetEnvelopeHKGRUnit(IDC9307UnitModel Model, int channel)
		{
			// Any channel other than 1 is treated as envelope 2. The non-short-circuit | only
			// evaluates both comparisons; the result matches ||.
			if (channel == 1)
			{
				if (Model.HKES_1 == 0 | Model.HKES_1 == 1) { return Model.EinheitX; }
				else { return GetChanelUnit(Model, Model.HKKN_1); }
			}
			else
			{
				if (Model.HKES_2 == 0 | Model.HKES_2 == 1) { return Model.EinheitX; }
				else { return GetChanelUnit(Model, Model.HKKN_2); }
			}
		}

		/// <summary>
		/// Envelope @ HK DE
		/// </summary>
		private static String GetEnvelopeHKDEUnit(IDC9307UnitModel Model, int channel)
		{
			if (channel == 1)
			{
				if (Model.HKES_1 == 0 | Model.HKES_1 == 1) { return GetChanelUnit(Model, Model.HKKN_1); }
				else { return Model.EinheitX; }
			}
			else
			{
				if (Model.HKES_2 == 0 | Model.HKES_2 == 1) { return GetChanelUnit(Model, Model.HKKN_2); }
				else { return Model.EinheitX; }
			}
		}

		// <summary>
		// Anzeigeeinheit des Schwellenwerts.
		//</summary>
		private static String GetThresholdUnit(IDC9307UnitModel Model, int channel, int typ)
		{
			// typ is compared with the scan type: if it matches, the threshold lies on X;
			// otherwise YChannel 1 picks Y1 and any other value picks Y2. With ScanType2 = 1 and
			// YChannel2 = 2, typ 1 gives EinheitX and typ 0 gives EinheitY2. Channels outside 1–4
			// give EinheitX.
			switch (channel)
			{
				case 1:
					if (Model.ScanType1 == typ)
						return Model.EinheitX;
					else
						return Model.YChannel1 == 1 ? Model.EinheitY1 : Model.EinheitY2;

				case 2:
					if (Model.ScanType2 == typ)
						return Model.EinheitX;
					else
						return Model.YChannel2 == 1 ? Model.EinheitY1 : Model.EinheitY2;

				case 3:
					if (Model.ScanType3 == typ)
						return Model.EinheitX;
					else
						return Model.YChannel3 == 1 ? Model.EinheitY1 : Model.EinheitY2;

				case 4:
					if (Model.ScanType4 == typ)
						return Model.EinheitX;
					else
						return Model.YChannel4 == 1 ? Model.EinheitY1 : Model.EinheitY2;

				default:
					return Model.EinheitX;
			}
		}

		// <summary>
		// Einheit der Y-Achse des Fenster-FD-Sk
		//</summary>
		private static String GetWindowUnitYFDSK(IDC9307UnitModel Model, int iWindowNo)
		{
			// Joins the window's Y unit and the X unit without spaces, e.g. "N/mm".
			return String.Format("{0}/{1}"
			  , GetWindowUnitY(Model, iWindowNo)
			  , Model.EinheitX);
		}

		// <summary>
		// Einheit der Y-Achse des Fensters.
		//</summary>
		private static String GetWindowUnitY(IDC9307UnitModel Model, int iWindowNo)
		{
			// Window numbers 0 and 1 both use ChannelNumber01; numbers above 10 or below 0 throw.
			switch (iWindowNo)
			{
				case 0:
				case 1: return GetChanelUnit(Model, Model.ChannelNumber01);
				case 2: return GetChanelUnit(Model, Model.ChannelNumber02);
				case 3: return GetChanelUnit(Model, Model.ChannelNumber03);
				case 4: return GetChanelUnit(Model, Model.ChannelNumber04);
				case 5: return GetChanelUnit(Model, Model.ChannelNumber05);
				case 6: return GetChanelUnit(Model, Model.ChannelNumber06);
				case 7: return GetChanelUnit(Model, Model.ChannelNumber07);
				case 8: return GetChanelUnit(Model, Model.ChannelNumber08);
				case 9: return GetChanelUnit(Model, Model.ChannelNumber09);
				case 10: return GetChanelUnit(Model, Model.ChannelNumber10);
				default: throw new System.NotSupportedException("GetWindowUnitY: " + iWindowNo);
			}
		}

		// <summary>
		// Einheit der Y-Achse des Zyklographen
		//</summary>
		private static String GetBZUG_YUnit(IDC9307UnitModel Model, int iBZUG)
		{
			// Codes 2–5 take the Y1 unit, 6–9 the Y2 unit, and 0–1 have no unit; negative codes or
			// codes above 9 throw.
			switch (iBZUG)
			{
				case 0:     // Werkstueck
				case 1:     // Bezugsgeraden
					return String.Empty;

				case 2: // FE1-Sk-I
				case 3:     // FE2-Sk-|
				case 4:     // FE3-Sk-I
				case 5:     // FE4-Sk-|
					return GetChanelUnit(Model, 1);

				case 6: // FE1-Sk-I
				case 7:     // FE2-Sk-|
				case 8:     // FE3-Sk-I
				case 9:     // FE4-Sk-|
					return GetChanelUnit(Model, 2);

				default:    // > 9 ist sehr schlecht
					throw new System.NotSupportedException("GetBZUG_YUnit: " + iBZUG);
			}
		}

		// <summary>
		// Einheit des Statistik-Moduls.
		//</summary>
		private static String GetSTAM_Unit(IDC9307UnitModel Model, int iSTAM)
		{
			// Codes 1–2 use X, 3–4 use Y1 and 5–6 use Y2; 0 has no unit, and anything else throws.
			switch (iSTAM)
			{
				case 0:     // Max.Min.
					return String.Empty;

				case 1:     // Max. X
				case 2:     // Min. X
					return GetChanelUnit(Model, 0);

				case 3: // Max. Y1
				case 4:     // Min. Y1
					return GetChanelUnit(Model, 1);

				case 5: // Max. Y2
				case 6:     // Min. Y2
					return GetChanelUnit(Model, 2);

				default:
					// alles ungueltige
					throw new System.NotSupportedException("GetSTAM_Unit: " + iSTAM);
			}
		}

		// <summary>
		// Einheit des Messwert-Moduls. DMS
		//</summary>
		private static String GetSTOM_Unit(IDC9307UnitModel Model, int iSTOM)
		{
			// Every handled code returns from inside the switch, so only unmatched codes reach the
			// throw after it.
			switch (iSTOM)
			{
				case 0:     // alle
					return String.Empty;

				case 1: // AKBG1
				case 2:     // AKBG2
					return GetChanelUnit(Model, 0);

				case 3: // AKBG3
				case 4:     // AKBG4
					return GetChanelUnit(Model, 1);

				case 5: // Zeit
					return "s";

				case 6: // KALneu
					// nativeeinheit

					return String.Empty;

				case 7: // DK1-Y
				case 8:     // DK2-Y
					return GetChanelUnit(Model, 2);
			}

			throw new System.NotSupportedException("GetSTOM_Unit: " + iSTOM);
		}

		// <summary>
		// Einheit der Aufbrucherfassung.
		//</summary>
		private static String GetAUFB_Unit(IDC9307UnitModel Model)
		{
			// Relies on EinheitX and EinheitY1 already being current in the model, as
			// UpdateAllUnits ensures, e.g. "mm/N".
			return String.Format("{0}/{1}"
			  , Model.EinheitX, Model.EinheitY1);
		}

		#endregion Methods
	}

	/// <summary>
	/// Holds a float with its persisted text form; assigning Persistable parses the text and sets
	/// both Value and IsValid.
	/// </summary>
	public class CheckFloat : MeldaTra.Persistence.Contracts.IBCPPersistable
	{
		public float Value { get; set; }

		public String Persistable
		{
			get
			{
				// Invariant culture keeps '.' as the decimal separator whatever the UI locale, so
				// 1.5f persists as "1.5".
				return $"{Value.ToString(NumberFormatInfo.InvariantInfo)}";
			}
			set
			{
				// Cleared first so IsValid can only be true after a successful parse.
				this.IsValid = false;
				float tmp;
				var ret = float.TryParse(value, NumberStyles.Float, NumberFormatInfo.InvariantInfo, out tmp);
				// Only finite numbers count as valid; null, "abc", "NaN" and an overflowing text
				// such as "1e39" all end up invalid.
				this.IsValid = ret && !float.IsInfinity(tmp) && !float.IsNaN(tmp)
							   && !float.IsNegativeInfinity(tmp) && !float.IsPositiveInfinity(tmp);
				// Invalid input replaces any earlier value with NaN instead of keeping it.
				this.Value = this.IsValid ? tmp : float.NaN;
			}
		}

		/// <summary>
		/// Only this class or a derived class can set it; callers read it after assigning
		/// Persistable.
		/// </summary>
		public bool IsValid { get; protected set; }
	}

	#endregion Classes
}
