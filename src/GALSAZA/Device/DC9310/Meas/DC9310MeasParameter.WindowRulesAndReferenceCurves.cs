/*
 * Adds to the DC9310 measurement parameter set the rules that tie each of the three windows' type
 * (FTYP) to its entry and exit values (FEIN/FAUS) and their per-side flags (FEAU). It also
 * searches for the lowest and highest curve point inside each window's FGRZ bounds. All of this
 * reads and writes named values through GetValue and SetValue, with keys built from a window
 * number 1 to 3, so those stored keys are the state these methods share. The file also exposes
 * envelope settings: TREN_1 decoded into mode flags, and reference-curve properties that keep
 * compressed hex text and decode it through DC9310EnvelopeConverter on each read, scaled by
 * MALL_Kx or MALL_Ky. A few derived read-only values and fixed placeholder properties complete it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using MeldaTra.Parameters.Contracts;
using MeldaTra.Measurement;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Graph.EvalObjects.Envelope;
using GALSAZA.Device.DC9310.Parameter.Program;


namespace GALSAZA.Device.DC9310.Meas
{
	#region DC9310MeasParameter

	public partial class DC9310MeasParameter : CBCPMeasParameterBase, IDC9310UnitModel
	{
		#region 0.2 Settings.AnalysisParameters

		/// <summary>
		///     Gets the OnOfWindowsArray.<para></para>
		///     [true: window active | false: window type AUS]
		/// </summary>
		/// <returns></returns>
        public bool[] GetOnOfWindowsArray()
        {
			// Slot i-1 holds window i, so window 1 lands in slot 0.
			var windows = new bool[3];
            for (var i = 1; i <= 3; i++)
            {
				// The "00" format yields keys FTYP_01 to FTYP_03, matching the FTYP_0{i} keys used
				// elsewhere; any value other than exactly "AUS", including null, counts as active.
				windows[i-1] = GetValue<string>($"FTYP_{i.ToString("00")}") != "AUS";
			}
            return windows;
		}
		#endregion

		#region 0.3

		/// <summary>
		///     Sets FAUS for the window according to its type.
		/// </summary>
		private bool ComRuleGetFaus(string windowNr)
		{
			// windowNr is appended after a literal 0, so it must be a single digit such as "1".
			// Returns false when the type forces FAUS (AUS and BLOCK to EGAL, ONLINE to RECHTS),
			// and true without writing anything for DURCH or any unknown type.
			switch (GetValue<string>($"FTYP_0{windowNr}"))
			{
				case "AUS":
					SetValue($"FAUS_0{windowNr}", "EGAL");
					return false;
				case "ONLINE":
					SetValue($"FAUS_0{windowNr}", "RECHTS");
					return false;
				case "BLOCK":
					SetValue($"FAUS_0{windowNr}", "EGAL");
					return false;
				case "DURCH":
					return true;
				default:
					return true;
			}
		}

		/// <summary>
		///     Sets FEIN for the window according to its type.
		/// </summary>
		private bool ComRuleGetFein(string windowNr)
		{
			// The key layout is the same as for FAUS. AUS forces FEIN to EGAL and ONLINE forces it
			// to LINKS, both returning false; BLOCK, DURCH and unknown types return true and leave
			// FEIN untouched.
			switch (GetValue<string>($"FTYP_0{windowNr}"))
			{
				case "AUS":
					SetValue($"FEIN_0{windowNr}", "EGAL");
					return false;
				case "ONLINE":
					SetValue($"FEIN_0{windowNr}", "LINKS");
					return false;
				case "BLOCK":
					return true;
				case "DURCH":
					return true;
				default:
					return true;
			}
		}

		/// <summary>
		///     Gets the fenster minimum/maximum.
		/// </summary>
		public void GetFensterMinMax()
		{
			for (var i = 1; i <= 3; i++)
			{
				// All four results start as NaN, so a window with no usable curve or no qualifying
				// point reports NaN rather than values kept from an earlier call.
				SetValue($"Fenster_0{i}_MinX", float.NaN);
				SetValue($"Fenster_0{i}_MaxX", float.NaN);
				SetValue($"Fenster_0{i}_MinY", float.NaN);
				SetValue($"Fenster_0{i}_MaxY", float.NaN);

				// Every window is searched on the first curve only. A curve with fewer than four
				// points is skipped, so all windows stay NaN.
				if (Curves == null || Curves.Count == 0)
					continue;
				if (Curves[0].X.Count < 4)
					continue;

				// These are sentinels: the minimum search starts at float.MaxValue and the maximum
				// at float.MinValue. A sentinel that survives the loop means no point qualified.
				var fx1 = float.MaxValue;
				var fy2 = float.MaxValue;
				var mx2 = float.MinValue;
				var my2 = float.MinValue;

				// The bounds are read once per window, with i filling the {0} placeholder.
				var valXmin = GetValue<float>("FGRZ_0{0}_Xmin", i);
				var valXmax = GetValue<float>("FGRZ_0{0}_Xmax", i);
				var valYmin = GetValue<float>("FGRZ_0{0}_Ymin", i);
				var valYmax = GetValue<float>("FGRZ_0{0}_Ymax", i);

				for (var n = 0; n < Curves[0].X.Count; n++)
				{
					// All bounds are strict, so a point lying exactly on an FGRZ edge is ignored,
					// and the strict < keeps the first of several equal lowest points. Example:
					// with X bounds 0..10, Y bounds 0..8 and points (1,5), (2,3), (3,8), (4,2),
					// the point (3,8) sits on Ymax and is skipped, so the minimum is (4,2) and the
					// maximum is (1,5).
					if (Curves[0].Y1[n] < fy2 &&
						Curves[0].X[n] > valXmin &&
						Curves[0].X[n] < valXmax &&
						Curves[0].Y1[n] > valYmin &&
						Curves[0].Y1[n] < valYmax)
					{
						fx1 = Curves[0].X[n];
						fy2 = Curves[0].Y1[n];
					}
					// The same bound filter applies to the highest Y1, and the strict > keeps the
					// first of several equal highest points.
					if (Curves[0].Y1[n] > my2 &&
						Curves[0].X[n] > valXmin &&
						Curves[0].X[n] < valXmax &&
						Curves[0].Y1[n] > valYmin &&
						Curves[0].Y1[n] < valYmax)
					{
						mx2 = Curves[0].X[n];
						my2 = Curves[0].Y1[n];
					}
				}
				// Results are written only when some point passed the filter; otherwise the NaN
				// set at the start of the iteration stays.
				if (!fx1.Equals(float.MaxValue) && !fy2.Equals(float.MaxValue))
				{
					SetValue($"Fenster_0{i}_MinX", fx1);
					SetValue($"Fenster_0{i}_MinY", fy2);
				}
				if (!mx2.Equals(float.MinValue) && !my2.Equals(float.MinValue))
				{
					SetValue($"Fenster_0{i}_MaxX", mx2);
					SetValue($"Fenster_0{i}_MaxY", my2);
				}
			}
		}

		/// <summary>
		///     Analysis:  Checks and updates the window FAUS/FEIN (Return Point) data.
		///     <para>      [0: AUS | 1: ONLINE | 2: BLOCK | 3: DURCH ] </para>
		/// </summary>
		public void UpdateFEAUs()
		{
			// An exception raised for any window ends the loop, leaves later windows unchanged and
			// is not passed to the caller.
			try
			{
				for (var i = 1; i <= 3; i++)
				{
					// Pattern:
					// 0: AUS | 1: ONLINE | 2: BLOCK | 3: DURCH

					var tempEo = false;
					// There is one flag per side (left, right, bottom, top) for the entry (E) and
					// for the exit (A). Each flag is later mirrored to the matching FEAU_0{i}_
					// key.
					var tempEr = false;
					var tempEu = false;
					var tempEl = false;

					var tempAl = false;
					var tempAr = false;
					var tempAo = false;
					var tempAu = false;

					// An empty el or al matches no case below, so that side keeps all four flags
					// false and its FEIN or FAUS value is not touched. This is the case for AUS
					// and unknown types, and for al under BLOCK.
					var el = "";
					var al = "";

					// ONLINE forces entry LINKS and exit RECHTS; BLOCK takes only the stored
					// entry, and DURCH takes both stored values. Example: DURCH with FEIN EGAL and
					// FAUS OBEN sets EL, ER, EU, EO and AO true and AL, AR, AU false.
					switch (GetValue<string>($"FTYP_0{i}"))
					{
						case "ONLINE":
							el = "LINKS";
							al = "RECHTS";
							tempEl = true;
							tempAr = true;
							break;
						case "BLOCK":
							el = GetValue<string>($"FEIN_0{i}");
							break;
						case "DURCH":
							el = GetValue<string>($"FEIN_0{i}");
							al = GetValue<string>($"FAUS_0{i}");
							break;
					}

					switch (el)
					{
						case "LINKS":
							// For BLOCK and DURCH, el was just read from FEIN, so a write can only
							// happen under ONLINE when FEIN differs from LINKS. The flag is set
							// either way.
							if(GetValue<string>($"FEIN_0{i}") != "LINKS") SetValue($"FEIN_0{i}", "LINKS");
							tempEl = true;
							break;
						case "RECHTS":
							if (GetValue<string>($"FEIN_0{i}") != "RECHTS") SetValue($"FEIN_0{i}", "RECHTS");
							tempEr = true;
							break;
						case "OBEN":
							if (GetValue<string>($"FEIN_0{i}") != "OBEN") SetValue($"FEIN_0{i}", "OBEN");
							tempEo = true;
							break;
						case "UNTEN":
							if (GetValue<string>($"FEIN_0{i}") != "UNTEN") SetValue($"FEIN_0{i}", "UNTEN");
							tempEu = true;
							break;
						// EGAL opens all four entry sides at once.
						case "EGAL":
							if (GetValue<string>($"FEIN_0{i}") != "EGAL") SetValue($"FEIN_0{i}", "EGAL");
							tempEl = true;
							tempEr = true;
							tempEo = true;
							tempEu = true;
							break;
					}


					switch (al)
					{
						// This mirrors the entry switch, applied to the exit value and the FAUS
						// key. Under ONLINE, tempAr was already set above, so RECHTS only confirms
						// it.
						case "LINKS":
							if (GetValue<string>($"FAUS_0{i}") != "LINKS") SetValue($"FAUS_0{i}", "LINKS");
							tempAl = true;
							break;
						case "RECHTS":
							if (GetValue<string>($"FAUS_0{i}") != "RECHTS") SetValue($"FAUS_0{i}", "RECHTS");
							tempAr = true;
							break;
						case "OBEN":
							if (GetValue<string>($"FAUS_0{i}") != "OBEN") SetValue($"FAUS_0{i}", "OBEN");
							tempAo = true;
							break;
						case "UNTEN":
							if (GetValue<string>($"FAUS_0{i}") != "UNTEN") SetValue($"FAUS_0{i}", "UNTEN");
							tempAu = true;
							break;
						// EGAL opens all four exit sides at once.
						case "EGAL":
							if (GetValue<string>($"FAUS_0{i}") != "EGAL") SetValue($"FAUS_0{i}", "EGAL");
							tempAl = true;
							tempAr = true;
							tempAo = true;
							tempAu = true;
							break;
					}


					// Each FEAU flag is written only when it differs from the computed value. Here
					// !temp equals tempEl, because the two are known to differ.
					var temp = GetValue<bool>($"FEAU_0{i}_EL");
					if(tempEl != temp) SetValue($"FEAU_0{i}_EL", !temp);

					temp = GetValue<bool>($"FEAU_0{i}_ER");
					if (tempEr != temp) SetValue($"FEAU_0{i}_ER", tempEr);

					temp = GetValue<bool>($"FEAU_0{i}_EU");
					if (tempEu != temp) SetValue($"FEAU_0{i}_EU", tempEu);

					temp = GetValue<bool>($"FEAU_0{i}_EO");
					if (tempEo != temp) SetValue($"FEAU_0{i}_EO", tempEo);


					temp = GetValue<bool>($"FEAU_0{i}_AL");
					if (tempAl != temp) SetValue($"FEAU_0{i}_AL", tempAl);

					temp = GetValue<bool>($"FEAU_0{i}_AR");
					if (tempAr != temp) SetValue($"FEAU_0{i}_AR", tempAr);

					temp = GetValue<bool>($"FEAU_0{i}_AU");
					if (tempAu != temp) SetValue($"FEAU_0{i}_AU", tempAu);

					temp = GetValue<bool>($"FEAU_0{i}_AO");
					if (tempAo != temp) SetValue($"FEAU_0{i}_AO", tempAo);
				}
			}
			catch (Exception)
			{
			}
		}
		#endregion



		/// <summary>
		/// These are read-only pass-throughs of the MALL scale factors, the same factors the
		/// reference-curve decoders below apply.
		/// </summary>
		public float KRVA_Kx { get { return MALL_Kx; } }
		public float KRVA_Ky { get { return MALL_Ky; } }
		public float KRVA_Mx { get { return MALL_Mx; } }
		public float KRVA_My { get { return MALL_My; } }

		/// <summary>
		/// The getter always returns 0 and the setter discards its value; the same holds for
		/// HkkaSetting1.
		/// </summary>
		public int CalibrationPoint1 { get { return 0; } set { } }

		public int HkkaSetting1 { get { return 0; } set { } }

		/// <summary>
		/// This is one less than RANZ_1, so a RANZ_1 of 0 gives -1. The setter ignores its value.
		/// </summary>
		public int HKLastIndex { get { return RANZ_1 - 1; } set { } }

		/// <summary>
		/// True only when HSTA_1 is set and RANZ_1 is at least 2, the same RANZ_1 values 0 and 1
		/// that the reference-curve read rules list under NOT IN.
		/// </summary>
		public bool HKDA { get {return HSTA_1 && RANZ_1 > 1; } }


		public bool TGRZ_IsTrue 
		{
			get
			{
				// A null array or one with fewer than three entries gives false. Otherwise the
				// result is true if any of the first three entries equals 1, and entries past
				// index 2 are ignored.
				if (TriggerStates == null)
					return false;
				if (TriggerStates.Length < 3)
					return false;

				return (TriggerStates[0] == 1 || TriggerStates[1] == 1 || TriggerStates[2] == 1);
			}	
		}
		

		#region ENVELOPE

		#region ENVELOPE, Common
		public EBCGEnvelopeReturnPoint ReturnPoint
		{
			// Only the exact, case-sensitive string "YMAX" selects YMax; any other value,
			// including null, falls back to YMin.
			get { return UKPT == "YMAX" ? EBCGEnvelopeReturnPoint.YMax : EBCGEnvelopeReturnPoint.YMin; }
		}

		#endregion

		/// <summary>
		///     Diese Eigenschaft gibt den Wert<para></para>
		///     zurück bzw. legt den Wert fest.<para></para>
		/// </summary>
		[ABCRPropertyAttributeCommunication("TREN{0}", Order = 129, RuleRead = "PB:HSTA_1 IN (True)|PB:HKRV_1 IN (True)")]
		[ABCRPropertyAttributeSerialize("ENVELOPE", "TREN_1", "0")]
		[Category("ENVELOPE")]
		[Description("1.1.1.1.1\t   TREN  Trend ein-/ausschalten")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Sampleparams)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Alone, "", "")]
		public virtual int TREN_1 { get; set; }

		/// <summary>
		///     Diese Eigenschaft gibt den Wert
		///     zurück bzw. legt den Wert fest.
		/// </summary>
		public bool TREN_1_Envelope
		{
			get
			{
				// The flag is recomputed from TREN_1 on every read and copied into the backing
				// field, and any positive mode counts as enabled.
				_TREN_1_Envelope = TREN_1 > 0;
				return _TREN_1_Envelope;
			}
		}

		/// <summary>
		///     Diese Eigenschaft gibt den Wert
		///     zurück bzw. legt den Wert fest.
		/// </summary>
		public bool TREN_1_Online
		{
			get
			{
				// Modes 1 and 2 enable online. Read together with TREN_1_Block, 1 means both, 2
				// online only and 3 block only, while other positive values enable only the
				// envelope flag.
				_TREN_1_Online = TREN_1 == 1 || TREN_1 == 2;
				return _TREN_1_Online;
			}
		}

		/// <summary>
		///     Diese Eigenschaft gibt den Wert
		///     zurück bzw. legt den Wert fest.
		/// </summary>
		public bool TREN_1_Block
		{
			get
			{
				// Modes 1 and 3 enable block, so mode 2 is online without block.
				_TREN_1_Block = TREN_1 == 1 || TREN_1 == 3;
				return _TREN_1_Block;
			}
		}


		/// <summary>
		///     Diese Eigenschaft gibt den Wert<para></para>
		///     zurück bzw. legt den Wert fest.<para></para>
		/// </summary>
		[ABCRPropertyAttributeCommunication("KXWE{0}", Order = 510, IsSendAsByteList = true, RuleRead = "PI:RANZ_1 NOT IN (0)|PI:RANZ_1 NOT IN (1)|PB:HSTA_1 IN (True)")]
		[ABCRPropertyAttributeSerialize("ENVELOPE", "KXWE_1", "")]
		[Category("ENVELOPE")]
		[Description("29.14 HKRX X-Koordinaten der Referenzkurve zur Erzeugung der Hüllkurve")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.ReferenceCurve)]
		public virtual string KxweHexText { get { return KxweHexStorage; } set { KxweHexStorage = value; } }

		/// <summary>
		///     Diese Eigenschaft gibt den Wert
		///     zurück bzw. legt den Wert fest.
		/// </summary>
		public virtual List<float> KxweFloatValues
		{
			// Empty lists are created on the first read. While the hex text is non-empty, every
			// read decodes it again, refreshing both the raw integer list and the float list
			// scaled by MALL_Kx. If the text is later cleared, the last decoded list is returned
			// unchanged.
			get
			{
				// Dekomprimierung mit Kalibrierkonstante und Vorzeichenzuordnung
				if (KxweFloatStorage == null)
				{
					KxweIntStorage = new List<int>();
					KxweFloatStorage = new List<float>();
				}

				if (!string.IsNullOrEmpty(KxweHexText))
				{
					KxweIntStorage = Converter.DC9310EnvelopeConverter.ComprHexBufIntoIntArray(KxweHexText);
					KxweFloatStorage = Converter.DC9310EnvelopeConverter.ComprHexBufIntoKmSngArray(KxweHexText, 0, MALL_Kx, false);
				}
				return KxweFloatStorage;
			}
		}

		/// <summary>
		///     Diese Eigenschaft gibt den Wert<para></para>
		///     zurück bzw. legt den Wert fest.<para></para>
		/// </summary>
		[ABCRPropertyAttributeCommunication("KYWE{0}", Order = 511, IsSendAsByteList = true, RuleRead = "PI:RANZ_1 NOT IN (0)|PI:RANZ_1 NOT IN (1)|PB:HSTA_1 IN (True)")]
		[ABCRPropertyAttributeSerialize("ENVELOPE", "KYWE_1", "")]
		[Category("ENVELOPE")]
		[Description("29.15 KYWE Y-Koordinaten der Mittelwerte zur Erzeugung der Hüllkurve")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.ReferenceCurve)]
		public virtual string KYWE_1_ { get { return KYWE_1_s; } set { KYWE_1_s = value; } }

		/// <summary>
		///     Diese Eigenschaft gibt den Wert
		///     zurück bzw. legt den Wert fest.
		/// </summary>
		public virtual List<float> KyweFloatValues
		{
			// This is the same decode pattern as the X coordinates, but it is scaled by MALL_Ky
			// and fills the KYWE_1_ lists.
			get
			{
				// Dekomprimierung mit Kalibrierkonstante und Vorzeichenzuordnung
				if (KYWE_1_sng == null)
				{
					KYWE_1_i = new List<int>();
					KYWE_1_sng = new List<float>();
				}

				if (!string.IsNullOrEmpty(KYWE_1_))
				{
					KYWE_1_i = Converter.DC9310EnvelopeConverter.ComprHexBufIntoIntArray(KYWE_1_);
					KYWE_1_sng = Converter.DC9310EnvelopeConverter.ComprHexBufIntoKmSngArray(KYWE_1_, 0, MALL_Ky, false);
				}
				return KYWE_1_sng;
			}
		}

		/// <summary>
		///     Diese Eigenschaft gibt den Wert<para></para>
		///     zurück bzw. legt den Wert fest.<para></para>
		/// </summary>
		[ABCRPropertyAttributeCommunication("KYMI{0}", Order = 512, IsSendAsByteList = true, RuleRead = "PI:RANZ_1 NOT IN (0)|PI:RANZ_1 NOT IN (1)|PB:HSTA_1 IN (True)")]
		[ABCRPropertyAttributeSerialize("ENVELOPE", "KYMI_1", "")]
		[Category("ENVELOPE")]
		[Description("29.16 KYMI Y-Koordinaten der Delta Minimalwerte 2 zur Erzeugung der Hüllkurve")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.ReferenceCurve)]
		public virtual string KymiHexText { get { return KymiHexStorage; } set { KymiHexStorage = value; } }

		/// <summary>
		///     Diese Eigenschaft gibt den Wert
		///     zurück bzw. legt den Wert fest.
		/// </summary>
		public virtual List<float> KymiFloatValues
		{
			// This follows the same lazy-create and re-decode pattern, scaled by MALL_Ky, with the
			// result kept in KymiFloatStorage.
			get
			{
				// Dekomprimierung mit Kalibrierkonstante und Vorzeichenzuordnung
				if (KymiFloatStorage == null)
				{
					KymiIntStorage = new List<int>();
					KymiFloatStorage = new List<float>();
				}

				if (!string.IsNullOrEmpty(KymiHexText))
				{
					KymiIntStorage = Converter.DC9310EnvelopeConverter.ComprHexBufIntoIntArray(KymiHexText);
					KymiFloatStorage = Converter.DC9310EnvelopeConverter.ComprHexBufIntoKmSngArray(KymiHexText, 0, MALL_Ky, false);
				}
				return KymiFloatStorage;
			}
		}

		/// <summary>
		///     Diese Eigenschaft gibt den Wert<para></para>
		///     zurück bzw. legt den Wert fest.<para></para>
		/// </summary>
		[ABCRPropertyAttributeCommunication("KYMA{0}", Order = 513, IsSendAsByteList = true, RuleRead = "PI:RANZ_1 NOT IN (0)|PI:RANZ_1 NOT IN (1)|PB:HSTA_1 IN (True)")]
		[ABCRPropertyAttributeSerialize("ENVELOPE", "KYMA_1", "")]
		[Category("ENVELOPE")]
		[Description("29.17 KYMI Y-Koordinaten der Delta Maximalwerte zur Erzeugung der Hüllkurve")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.ReferenceCurve)]
		public virtual string KYMA_1_ { get { return KYMA_1_s; } set { KYMA_1_s = value; } }

		/// <summary>
		///     Diese Eigenschaft gibt den Wert
		///     zurück bzw. legt den Wert fest.
		/// </summary>
		public virtual List<float> KymaFloatValues
		{
			// This follows the same pattern for the KYMA_1_ text, scaled by MALL_Ky, so an empty
			// text returns the previous or an empty list.
			get
			{
				// Dekomprimierung mit Kalibrierkonstante und Vorzeichenzuordnung
				if (KYMA_1_sng == null)
				{
					KYMA_1_i = new List<int>();
					KYMA_1_sng = new List<float>();
				}

				if (!string.IsNullOrEmpty(KYMA_1_))
				{
					KYMA_1_i = Converter.DC9310EnvelopeConverter.ComprHexBufIntoIntArray(KYMA_1_);
					KYMA_1_sng = Converter.DC9310EnvelopeConverter.ComprHexBufIntoKmSngArray(KYMA_1_, 0, MALL_Ky, false);
				}
				return KYMA_1_sng;
			}
		}


		/// <summary>
		///     Diese Eigenschaft gibt den Wert<para></para>
		///     zurück bzw. legt den Wert fest.<para></para>
		/// </summary>
		[ABCRPropertyAttributeCommunication("KYSU{0}", Order = 513, IsSendAsByteList = true, RuleRead = "PI:RANZ_1 NOT IN (0)|PI:RANZ_1 NOT IN (1)|PB:HSTA_1 IN (True)")]
		[ABCRPropertyAttributeSerialize("ENVELOPE", "KYSU_1", "")]
		[Category("ENVELOPE")]
		[Description("29.17 KYMI Y-Koordinaten der Summenwerte zur Erzeugung der Hüllkurve")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.ReferenceCurve)]
		public virtual string KysuHexText { get { return KysuHexStorage; } set { KysuHexStorage = value; } }

		/// <summary>
		///     Diese Eigenschaft gibt den Wert
		///     zurück bzw. legt den Wert fest.
		/// </summary>
		public virtual List<double> KysuDoubleValues
		{
			// Sum values are decoded into long and double lists instead of int and float, using
			// the double decoder, which takes no trailing flag; the result is still scaled by
			// MALL_Ky.
			get
			{
				// Dekomprimierung mit Kalibrierkonstante und Vorzeichenzuordnung
				if (KysuDoubleStorage == null)
				{
					KysuLongStorage = new List<long>();
					KysuDoubleStorage = new List<double>();
				}

				if (!string.IsNullOrEmpty(KysuHexText))
				{
					KysuLongStorage = Converter.DC9310EnvelopeConverter.ComprHexBufIntoLngArray(KysuHexText);
					KysuDoubleStorage = Converter.DC9310EnvelopeConverter.ComprHexBufIntoKmDblArray(KysuHexText, 0, MALL_Ky);
				}
				return KysuDoubleStorage;
			}
		}


		/// <summary>
		///     Diese Eigenschaft gibt den Wert<para></para>
		///     zurück bzw. legt den Wert fest.<para></para>
		/// </summary>
		[ABCRPropertyAttributeCommunication("KYTR{0}", Order = 513, IsSendAsByteList = true, RuleRead = "PI:RANZ_1 NOT IN (0)|PI:RANZ_1 NOT IN (1)|PB:HSTA_1 IN (True)")]
		[ABCRPropertyAttributeSerialize("ENVELOPE", "KYTR_1", "")]
		[Category("ENVELOPE")]
		[Description("29.17 KYMI Y-Koordinaten der Summenwerte zur Erzeugung der Hüllkurve")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.ReferenceCurve)]
		public virtual string KYTR_1_ { get { return KYTR_1_s; } set { KYTR_1_s = value; } }

		/// <summary>
		///     Diese Eigenschaft gibt den Wert
		///     zurück bzw. legt den Wert fest.
		/// </summary>
		public virtual List<float> KytrFloatValues
		{
			// This follows the same float decode pattern for the KYTR_1_ text, scaled by MALL_Ky;
			// an empty text keeps the last decoded list.
			get
			{
				// Dekomprimierung mit Kalibrierkonstante und Vorzeichenzuordnung
				if (KYTR_1_sng == null)
				{
					KYTR_1_i = new List<int>();
					KYTR_1_sng = new List<float>();
				}

				if (!string.IsNullOrEmpty(KYTR_1_))
				{
					KYTR_1_i = Converter.DC9310EnvelopeConverter.ComprHexBufIntoIntArray(KYTR_1_);
					KYTR_1_sng = Converter.DC9310EnvelopeConverter.ComprHexBufIntoKmSngArray(KYTR_1_, 0, MALL_Ky, false);
				}
				return KYTR_1_sng;
			}
		}

		#endregion

		#region COMMON


		/// <summary>
		///     Diese Eigenschaft gibt den Wert
		///     zurück bzw. legt den Wert fest.
		/// </summary>
		[ABCRPropertyAttributeCommunication("PRNR{0}", Order = 1)]
		[ABCRPropertyAttributeSerialize("COMMON", "PRNR", "0", SaveAnyway = true)]
		[Category("COMMON")]
		[Description("1.1.1.1.1\t PRNR Programmnummer")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Alone, "", "")]
		public virtual int PRNR { get; set; }

		/// <summary>
		///     Diese Eigenschaft gibt den Wert
		///     zurück bzw. legt den Wert fest.
		/// </summary>
		[ABCRPropertyAttributeCommunication("IDEN{0}", IsReadOnly = true, Order = 1)]
		[ABCRPropertyAttributeSerialize("COMMON", "IDEN", ",,,,,,,,,,,,,,,,,,,,,,")]
		[Category("COMMON")]
		[Description("Geräteinfo")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Alone, "", "")]
		public virtual string[] IDEN { get; set; }

		#endregion
	}
	#endregion
}
