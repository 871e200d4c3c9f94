/*
 * Builds the flat list of labelled report entries for one measurement, either in a curve-logger
 * form or in a program evaluation form, depending on MeasloggerData. GetMeasValuesObjects walks
 * fixed sections in order: overview, order sheet, general curve data, documentation, user values,
 * the FEST, TRST, HKST and SWST windows, and finally the curve points. Each section appends typed
 * entries tagged with a Range key and a Groupe caption. Window parameters are read by name through
 * GetValue with a formatted key, so the key strings must match the names the parameter model
 * exposes. The finished list is stored in _cacheMeasValuesObjects and handed back on later calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALSAZA.Device.DC9310.Meas.Parameter;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Enums;
using MeldaTra.Communication;
using MeldaTra.Communication.Contracts;
using MeldaTra.Measurement;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Graph.Marker;
using GALSAZA.Device.DC9311.Meas.Parameter;
using GALSAZA.Device.DC9311.Parameter;
using GALSAZA.Device.DC9311.Parameter.Program;
using GALSAZA.Device.DC9311.Parameter.DataTyps;
using GALSAZA.Device.DC9311.Properties;
using MeldaTra.Resources;

namespace GALSAZA.Device.DC9311.Meas
{
    public partial class DC9311MeasParameter : CBCPMeasParameterBase, IDC9311UnitModel
    {
		#region Methods

		/// <summary>
		/// Returns the cached list when one is present, so later calls receive the same instance,
		/// and a caller that edits it changes what every later caller sees. Otherwise it refreshes
		/// the units, appends each section's entries in a fixed order and stores the result before
		/// returning it.
		/// </summary>
		public List<DC9311MeasValuesObject> GetMeasValuesObjects()
		{
			// Performance optimization
			if (_cacheMeasValuesObjects != null) return _cacheMeasValuesObjects;

			// Initialize
			#region Initialize
			string KeyRange = string.Empty;
			string KeyGroupe = string.Empty;
			string KeyGroupeResult = string.Empty;
			// Scratch text that holds FRER operand captions and, later, the curve point numbers.
			string s = string.Empty;

			// Rebuilt before each entry that carries a marker, and each entry gets its own
			// single-element array, so reusing the variable does not link entries to one another.
			CBCGChartMarkerPoint _Marker;

			// XPos and YPos are reused for every coordinate pair. In the settings rows they hold a
			// limit pair rather than a point, e.g. Xmin in XPos and Xmax in YPos.
			float XPos = 0;
			float YPos = 0;
			bool _Y2MarkerActiv = false;

			// Reserves room for 20000 entries up front, because the CURVES section adds one entry
			// per curve point and so dominates the count.
			List<DC9311MeasValuesObject> listdms = new List<DC9311MeasValuesObject>(20000);

			// Runs once per build, before any entry reads EinheitX, EinheitY or the window unit
			// properties; a cache hit returns before this call.
			UdapteAllUnits();
			#endregion
			// Calculation
			#region Calculation
			// OVERVIW
			#region OVERVIEW
			KeyRange = "OVERVIEW";
			// Every overview row uses Range OVERVIEW and this group caption. Rows whose Titel is a
			// single space serve as blank spacer lines.
			KeyGroupe = Resources.REP_Overview;
			listdms.Add(new DC9311MeasValuesObjectIconString() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.CreatedWithDevice, Value = Resources.Digiforce9311 });
			listdms.Add(new DC9311MeasValuesObjectIconString() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.StationName, Value = this.DeviceStationName });
			listdms.Add(new DC9311MeasValuesObjectIconString() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.DeviceSerial, Value = this.DeviceSerialNo });
			// Spacer row between the device block and the result block.
			listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = KeyGroupe, Titel = " " });
			// The two forms show different result rows. The logger form takes its total result
			// from DADA. The program form uses KRVA_Result together with the overload and
			// point-count flags.
			if (MeasloggerData)
			{
				// Form Datalogger
				listdms.Add(new DC9311MeasValuesObjectIconString() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.REP_TotalResult, Value = DADA.Result ? Resources.REP_Ok : Resources.REP_Nok, Icon = DADA.Result ? Resources.SmileyGreen : Resources.SmileyRed });
				listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.DataSource, Value1 = Resources.DigiforceCurveLogger });
				// The dataset number is the logger channel as plain text.
				listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.DatasetNo, Value1 = this.DADA_Channel.ToString() });
				// Compares DADA.ChangeCount with EIGE. Equal values give Yes with the valid icon;
				// any difference gives No with the invalid icon.
				listdms.Add(new DC9311MeasValuesObjectIconString() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.ProgramConsistent, Value = DADA.ChangeCount == EIGE ? Resources.REP_Yes : Resources.REP_No, Icon = DADA.ChangeCount == EIGE ? Resources.Valid : Resources.Invalid });
				// END----
			}
			else
			{
				// Form Programmauswertung
				if (ChanelLimitation == EBCPMeasChanelLimitation.Overall)
					listdms.Add(new DC9311MeasValuesObjectIconString() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.REP_TotalResult, Value = KRVA_Result ? Resources.REP_Ok : Resources.REP_Nok, Icon = KRVA_Result ? Resources.SmileyGreen : Resources.SmileyRed });
				// The total result row above is only added for the Overall channel limitation. The
				// overload row appears only when KRVA_Overload is set, and it always reads Yes
				// with the invalid icon.
				if (KRVA_Overload)
					listdms.Add(new DC9311MeasValuesObjectIconString() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.MeasurementChannelOverdriven, Value = Resources.REP_Yes, Icon = Resources.Invalid });
				// KRVA_LastPointIndex is zero based, so adding one gives the point count. A last
				// index of 4999 gives 5000 and adds the overflow row; 4998 gives 4999 and does
				// not.
				if (KRVA_LastPointIndex + 1 >= 5000)
					listdms.Add(new DC9311MeasValuesObjectIconString() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.OverflowCountOfMeasurements, Value = Resources.REP_Yes, Icon = Resources.Invalid });
				//-------------------------------------

				if (TOBA_X != 0.0)
				{
					// A tolerance band row appears only for a nonzero width, so a width of exactly
					// 0.0 hides the row.
					listdms.Add(new DC9311MeasValuesObjectFloat() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.REP_TolerancebandX, Value = TOBA_X, Unit = EinheitX });
				}
				if (TOBA_Y != 0.0)
				{
					listdms.Add(new DC9311MeasValuesObjectFloat() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.REP_TolerancebandY1, Value = TOBA_Y, Unit = EinheitY });
				}
			}
			// From here the rows are common to both forms.
			listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.REP_CreationDate, Value1 = Info_Date.ToString() });
			// The creator row needs a non-null, non-empty name.
			if (Info_Creator != null && Info_Creator.Length > 0)
				listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.REP_Creator, Value1 = Info_Creator });
			// The file CRC row applies only to parameters whose current source is Load. Its text
			// comes from the CRC state, and its icon is valid only when the state is Ok.
			if (Info_Source_Current == EBCPParameterSource.Load)
				listdms.Add(new DC9311MeasValuesObjectIconString() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.REP_FileCrc, Value = GALSAZA.Persistence.File.Crc.CBCUStringCrc.CrcStateResourceText(Info_CRC), Icon = Info_CRC == EBCPCRCState.Ok ? Resources.Valid : Resources.Invalid });
            listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = KeyGroupe, Titel = " " });
			listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.REP_ProgramNo, Value1 = PRNR.ToString() });
			listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.REP_Programname, Value1 = PNAM });

			// Piece counter, NOK counter and NOK quota belong to the program form only.
			if (!MeasloggerData)
			{
				listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.PieceCounter, Value1 = this.KRVA_Count.ToString() });
				listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.REP_NokCounter, Value1 = this.KRVA_Nio.ToString() });
				// The quota is Nio divided by Count times 100, with one decimal. For example, 7 of
				// 200 gives 3.5 %. A zero count shows 0 % instead of dividing by zero.
				listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.REP_NokQuota, Value1 = this.KRVA_Count != 0 ? string.Format("{0} %", ((float)this.KRVA_Nio / (float)this.KRVA_Count * 100F).ToString("0.0")) : "0 %" });
			}
			// Uses the same zero-based last index plus one, e.g. a last index of 1234 shows 1235.
			listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.REP_MeasCount, Value1 = (this.KRVA_LastPointIndex + 1).ToString() });
			// The readout duration appears only for a positive ProcessingTime, e.g. 250 shows as
			// 250 ms.
			if (this.ProcessingTime > 0)
				listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.REP_ReadoutDuration, Value1 = string.Format("{0} {1}", this.ProcessingTime, "ms") });

			if (!string.IsNullOrEmpty(Info_Description))
				listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.Description, Value1 = Info_Description });

			if (!string.IsNullOrEmpty(Info_Editor))
				listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.REP_Editor, Value1 = Info_Editor });
            // Closing spacer of the overview block.
            listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = KeyGroupe, Titel = " " });

            // The application settings from this context decide whether the order sheet section is
            // included.
            IBCFAppContext _AppCC = GlobalFactory.CurrentAppContext;

			// Order sheet rows are written only when the print/export setting is on and the data
			// is not logger data. They overwrite KeyRange and KeyGroupe, so each later section
			// sets its own keys before adding rows.
			if (_AppCC.ApplicationSettings.PrintExportShowOrdersheet &&
				!MeasloggerData)  //März 20
			{
				KeyRange = "ORDERSHEET";
				KeyGroupe = Resources.UI_UctrlParamOrderSheet;

				listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.UI_UctrlSchichtAuwe, Value1 = AUWE });
				listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.UI_UctrlSchichtAunr, Value1 = AUNR });
				listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.UI_UctrlSchichtAuch, Value1 = AUCH });
				listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.UI_UctrlSchichtAuba, Value1 = AUBA });
				listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.UI_UctrlSchichtAus1, Value1 = AUS1 });
				listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.UI_UctrlSchichtAus2, Value1 = AUS2 });
			}
			#endregion

			// ALKU
			#region ALKU
			if (!MeasloggerData)
			{
				// General curve data belongs to the program form only. Each of its seven points
				// becomes an XY row in EinheitX and EinheitY, with a matching chart marker on the
				// first Y axis.
				KeyRange = "ALKU";
				// The group caption gets Y1 appended, e.g. "<caption> Y1".
				KeyGroupe = string.Format("{0} Y{1}", Resources.REP_GeneralCurveData, 1);

				XPos = ALKU_Xmin_X;
				YPos = ALKU_Xmin_Y;
				_Marker = new CBCGChartMarkerPoint() { X = XPos, Y = YPos, IsY2 = false };
				listdms.Add(new DC9311MeasValuesObjectXY() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.REP_Xmin, ValueX = XPos, ValueY = YPos, UnitX = EinheitX, UnitY = EinheitY, GraphMarkers = new CBCGChartMarkerPoint[] { _Marker } });
				XPos = ALKU_Xmax_X;
				YPos = ALKU_Xmax_Y;
				_Marker = new CBCGChartMarkerPoint() { X = XPos, Y = YPos, IsY2 = false };
				listdms.Add(new DC9311MeasValuesObjectXY() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.REP_Xmax, ValueX = XPos, ValueY = YPos, UnitX = EinheitX, UnitY = EinheitY, GraphMarkers = new CBCGChartMarkerPoint[] { _Marker } });
				XPos = ALKU_Ymin_X;
				YPos = ALKU_Ymin_Y;
				_Marker = new CBCGChartMarkerPoint() { X = XPos, Y = YPos, IsY2 = false };
				listdms.Add(new DC9311MeasValuesObjectXY() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.REP_Ymin, ValueX = XPos, ValueY = YPos, UnitX = EinheitX, UnitY = EinheitY, GraphMarkers = new CBCGChartMarkerPoint[] { _Marker } });
				XPos = ALKU_Ymax_X;
				YPos = ALKU_Ymax_Y;
				_Marker = new CBCGChartMarkerPoint() { X = XPos, Y = YPos, IsY2 = false };
				listdms.Add(new DC9311MeasValuesObjectXY() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.REP_Ymax, ValueX = XPos, ValueY = YPos, UnitX = EinheitX, UnitY = EinheitY, GraphMarkers = new CBCGChartMarkerPoint[] { _Marker } });
				// Start, end and return points follow the same pattern as the four extrema above.
				XPos = ALKU_Start_X;
				YPos = ALKU_Start_Y;
				_Marker = new CBCGChartMarkerPoint() { X = XPos, Y = YPos, IsY2 = false };
				listdms.Add(new DC9311MeasValuesObjectXY() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.REP_Start, ValueX = XPos, ValueY = YPos, UnitX = EinheitX, UnitY = EinheitY, GraphMarkers = new CBCGChartMarkerPoint[] { _Marker } });
				XPos = ALKU_End_X;
				YPos = ALKU_End_Y;
				_Marker = new CBCGChartMarkerPoint() { X = XPos, Y = YPos, IsY2 = false };
				listdms.Add(new DC9311MeasValuesObjectXY() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.REP_End, ValueX = XPos, ValueY = YPos, UnitX = EinheitX, UnitY = EinheitY, GraphMarkers = new CBCGChartMarkerPoint[] { _Marker } });
				XPos = ALKU_Return_X;
				YPos = ALKU_Return_Y;
				_Marker = new CBCGChartMarkerPoint() { X = XPos, Y = YPos, IsY2 = false };
				listdms.Add(new DC9311MeasValuesObjectXY() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.REP_Return, ValueX = XPos, ValueY = YPos, UnitX = EinheitX, UnitY = EinheitY, GraphMarkers = new CBCGChartMarkerPoint[] { _Marker } });
			}
			#endregion

			// Docu
			#region DOCU
			if (MeasloggerData == false && !string.IsNullOrEmpty(DocuComponent))  //März20_V5
			{
				// Documentation needs the program form and a non-empty DocuComponent. Component,
				// batch and part number are then always listed; remark and group name are listed
				// only when set.
				KeyRange = "DOCU";
				KeyGroupe = Resources.Documentation;

				listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.Component, Value1 = DocuComponent });
				listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.Batch, Value1 = DocuBatch });
				listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.PartNo, Value1 = DocuIndex });
				if (!string.IsNullOrEmpty(DocuRemark))
					listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.Remark, Value1 = DocuRemark });
				if (!string.IsNullOrEmpty(DocuGroupCaption))
					listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = KeyGroupe, Titel = Resources.NameInTheGroup, Value1 = DocuGroupCaption });
			}
			#endregion

			// FRER
			#region FRER

			if (!MeasloggerData)
			{
				// User-definable values belong to the program form only and share one group.
				KeyRange = "FRER";
				KeyGroupe = Resources.REP_UserDefinableValues;
				// Slots 1 to 20 map to the keys FRER_01 to FRER_20 through the two-digit format.
				for (int i = 1; i <= 20; i++)
				{
					DC9311FrerValues _Value = GetValue<DC9311FrerValues>("FRER_{0}", new object[] { i.ToString("00") });
					// A slot that returns null is skipped.
					if (_Value != null)
					{
						s = _Value.CaptionString;
						float value = _Value.Value;
						string unit = _Value.Unit;
						// The row title comes from GetOperandText for the slot's Caption,
						// replacing the CaptionString read above.
						s = DC9311ParameterUIPrintDataListFactory.GetOperandText(_Value.Caption, this);
						// A slot whose Caption casts to EBCPDataVines.None is not listed. Other
						// slots get a title such as "3)   <operand>" together with the slot's own
						// value and unit.
						if ((EBCPDataVines)_Value.Caption != EBCPDataVines.None)
						{
							listdms.Add(new DC9311MeasValuesObjectFloat() { Range = KeyRange, Groupe = KeyGroupe, Titel = string.Format("{0})   {1}", i, s), Value = value, Unit = unit });
						}
					}
				}
			}
			#endregion

			// FEST
			#region FEST
			for (int i = 1; i <= 3; i++)
			{
				// Each FEST window i, from 1 to 3, uses a two-digit suffix, e.g. FEST_02, as both
				// its Range and its key suffix. Begrenzung and lbUnderMin start empty for each
				// window.
				string Begrenzung = ""; string lbUnderMin = "";
				bool _UseBorderValue = true;

				string istr = i.ToString("00");
				KeyRange = string.Format("FEST_{0}", istr);
				// A window whose FEST flag is false adds no rows at all.
				if (!GetValue<bool>("FEST_{0}", new object[] { istr })) continue;

				// If any exit side flag (AL, AR, AU or AO) is set, the exit point is titled Exit.
				// With none of them set, _UseBorderValue stays true and the same row is titled as
				// a block value.
				if (GetValue<bool>("FEAU_{0}_AL", new object[] { istr }) ||
					GetValue<bool>("FEAU_{0}_AR", new object[] { istr }) ||
					GetValue<bool>("FEAU_{0}_AU", new object[] { istr }) ||
					GetValue<bool>("FEAU_{0}_AO", new object[] { istr }))
					_UseBorderValue = false;

				// The logger rows are used only when logger data is active and the result struct
				// exists. Otherwise the program evaluation rows are written, even for logger data.
				DC9311LOGDataDRFE _EvalStruct = GetValue<DC9311LOGDataDRFE>("DRFE_{0}", new object[] { istr });
				if (MeasloggerData && _EvalStruct != null)
				{
					// Form Datalogger
					listdms.Add(new DC9311MeasValuesObjectIconString() { Range = KeyRange, Groupe = Resources.REP_MeasDataloggerResult, Titel = Resources.REP_EvalResult, Value = _EvalStruct.Result == 1 ? Resources.REP_Ok : Resources.REP_Nok, Icon = _EvalStruct.Result == 1 ? Resources.SmileyGreen : Resources.SmileyRed });
					// Logger entry and exit points carry no chart markers, unlike the program
					// form.
					listdms.Add(new DC9311MeasValuesObjectXY() { Range = KeyRange, Groupe = Resources.REP_MeasDataloggerResult, Titel = Resources.REP_Entry, ValueX = _EvalStruct.X1, ValueY = _EvalStruct.Y1, UnitX = EinheitX, UnitY = EinheitY });
					listdms.Add(new DC9311MeasValuesObjectXY() { Range = KeyRange, Groupe = Resources.REP_MeasDataloggerResult, Titel = _UseBorderValue ? Resources.REP_BlockValue : Resources.REP_Exit, ValueX = _EvalStruct.X2, ValueY = _EvalStruct.Y2, UnitX = EinheitX, UnitY = EinheitY });
					// END ---
				}
				else
				{
					// Form Programmauswertung
					//!!VirtX
					int befValue = GetValue<int>("FBEF_{0}", new object[] { istr });
					// An FBEF value of 1 counts as OK; any other value is shown as NOK.
					listdms.Add(new DC9311MeasValuesObjectIconString() { Range = KeyRange, Groupe = Resources.REP_Evaluation, Titel = Resources.REP_EvalResult, Value = befValue == 1 ? Resources.REP_Ok : Resources.REP_Nok, Icon = befValue == 1 ? Resources.SmileyGreen : Resources.SmileyRed });
					float uiNioproz = 0;
					// The window's quota is its own NOK count as a share of all NOK parts in
					// KRVA.KRVA_Nio, not of all parts. For example, 3 of 12 gives 25.0 %. With no
					// NOK parts it stays at 0.
					if (KRVA.KRVA_Nio != 0) uiNioproz = (float)GetValue<uint>("FNIO_{0}", new object[] { istr }) * 100 / KRVA.KRVA_Nio;
					listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = Resources.REP_Evaluation, Titel = Resources.REP_NokQuota, Value1 = string.Format("{0} %", uiNioproz.ToString("0.0")) });

					// Entry and exit points are optional; a null value omits that row.
					DC9311IndexXYValues _fein_getmarkerdata = GetValue<DC9311IndexXYValues>("FEIN_{0}", new object[] { istr });
					if (_fein_getmarkerdata != null)
					{
						_Marker = new CBCGChartMarkerPoint() { X = _fein_getmarkerdata.XValue, Y = _fein_getmarkerdata.YValue, IsY2 = _Y2MarkerActiv };
						listdms.Add(new DC9311MeasValuesObjectXY() { Range = KeyRange, Groupe = Resources.REP_Results, Titel = Resources.REP_Entry, ValueX = _fein_getmarkerdata.XValue, ValueY = _fein_getmarkerdata.YValue, UnitX = EinheitX, UnitY = EinheitY, GraphMarkers = new CBCGChartMarkerPoint[] { _Marker } });
					}
					DC9311IndexXYValues _faus_getmarkerdata = GetValue<DC9311IndexXYValues>("FAUS_{0}", new object[] { istr });
					if (_faus_getmarkerdata != null)
					{
						_Marker = new CBCGChartMarkerPoint() { X = _faus_getmarkerdata.XValue, Y = _faus_getmarkerdata.YValue, IsY2 = _Y2MarkerActiv };
						listdms.Add(new DC9311MeasValuesObjectXY() { Range = KeyRange, Groupe = Resources.REP_Results, Titel = _UseBorderValue ? Resources.REP_BlockValue : Resources.REP_Exit, ValueX = _faus_getmarkerdata.XValue, ValueY = _faus_getmarkerdata.YValue, UnitX = EinheitX, UnitY = EinheitY, GraphMarkers = new CBCGChartMarkerPoint[] { _Marker } });
					}
					// The absolute maximum and minimum arrive as float arrays holding X at index 0
					// and Y at index 1. An array shorter than two is skipped. The same variable is
					// reused for FMIA.
					float[] fmaa_getmarkerdata = GetValue<float[]>("FMAA_{0}", new object[] { istr });
					if (fmaa_getmarkerdata != null && fmaa_getmarkerdata.Length > 1)
					{
						_Marker = new CBCGChartMarkerPoint() { X = fmaa_getmarkerdata[0], Y = fmaa_getmarkerdata[1], IsY2 = false };
						listdms.Add(new DC9311MeasValuesObjectXY() { Range = KeyRange, Groupe = Resources.REP_Results, Titel = Resources.REP_AbsoluteMaximum, ValueX = fmaa_getmarkerdata[0], ValueY = fmaa_getmarkerdata[1], UnitX = EinheitX, UnitY = EinheitY, GraphMarkers = new CBCGChartMarkerPoint[] { _Marker } });
					}
					fmaa_getmarkerdata = GetValue<float[]>("FMIA_{0}", new object[] { istr });
					if (fmaa_getmarkerdata != null && fmaa_getmarkerdata.Length > 1)
					{
						_Marker = new CBCGChartMarkerPoint() { X = fmaa_getmarkerdata[0], Y = fmaa_getmarkerdata[1], IsY2 = false };
						listdms.Add(new DC9311MeasValuesObjectXY() { Range = KeyRange, Groupe = Resources.REP_Results, Titel = Resources.REP_AbsoluteMinimum, ValueX = fmaa_getmarkerdata[0], ValueY = fmaa_getmarkerdata[1], UnitX = EinheitX, UnitY = EinheitY, GraphMarkers = new CBCGChartMarkerPoint[] { _Marker } });
					}
					// END VirtX
				}

				// These limit rows pack a pair into ValueX and ValueY. Xmin and Xmax both use
				// EinheitX; Ymin and Ymax in the next row both use EinheitY.
				XPos = GetValue<float>("FGRZ_{0}_Xmin", new object[] { istr });
				YPos = GetValue<float>("FGRZ_{0}_Xmax", new object[] { istr });
				listdms.Add(new DC9311MeasValuesObjectXY() { Range = KeyRange, Groupe = Resources.REP_Setting, Titel = string.Format("{0}, {1}", Resources.REP_Xmin, Resources.REP_Xmax), ValueX = XPos, ValueY = YPos, UnitX = EinheitX, UnitY = EinheitX });
				XPos = GetValue<float>("FGRZ_{0}_Ymin", new object[] { istr });
				YPos = GetValue<float>("FGRZ_{0}_Ymax", new object[] { istr });
				listdms.Add(new DC9311MeasValuesObjectXY() { Range = KeyRange, Groupe = Resources.REP_Setting, Titel = string.Format("{0}, {1}", Resources.REP_Ymin, Resources.REP_Ymax), ValueX = XPos, ValueY = YPos, UnitX = EinheitY, UnitY = EinheitY });

				// The entry sides fill two strings. Left and right go into Begrenzung. Lower and
				// upper go into Begrenzung only while it has no comma; otherwise they go into
				// lbUnderMin. For example, EL, ER and EU give "Left, Right" and "Lower", while EL,
				// EU and EO give "Left, Lower" and "Upper".
				if (GetValue<bool>("FEAU_{0}_EL", new object[] { istr })) Begrenzung += Resources.REP_Left;
				if (GetValue<bool>("FEAU_{0}_ER", new object[] { istr })) { Begrenzung += Begrenzung.Length > 0 ? ", " : ""; Begrenzung += Resources.REP_Right; }
				if (GetValue<bool>("FEAU_{0}_EU", new object[] { istr }))
					if (Begrenzung.Contains(",")) lbUnderMin += Resources.REP_Lower;
					else
					{
						{ Begrenzung += Begrenzung.Length > 0 ? ", " : ""; Begrenzung += Resources.REP_Lower; }
					}
				if (GetValue<bool>("FEAU_{0}_EO", new object[] { istr }))
					if (Begrenzung.Contains(","))
					{
						lbUnderMin += lbUnderMin.Length > 0 ? ", " : "";
						lbUnderMin += Resources.REP_Upper;
					}
					else
					{
						{ Begrenzung += Begrenzung.Length > 0 ? ", " : ""; Begrenzung += Resources.REP_Upper; }
					}
				// The row is added if either string has text. The non-short-circuit | evaluates
				// both sides but yields the same result as ||.
				if (Begrenzung.Length > 0 | lbUnderMin.Length > 0)
					listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = Resources.REP_Setting, Titel = Resources.REP_Entries, Value1 = Begrenzung, Value2 = lbUnderMin });

				// Both strings are cleared, and the exit sides (AL, AR, AU, AO) are then split by
				// the same comma rule as the entry sides.
				Begrenzung = ""; lbUnderMin = "";
				if (GetValue<bool>("FEAU_{0}_AL", new object[] { istr })) Begrenzung += Resources.REP_Left;
				if (GetValue<bool>("FEAU_{0}_AR", new object[] { istr })) { Begrenzung += Begrenzung.Length > 0 ? ", " : ""; Begrenzung += Resources.REP_Right; }
				if (GetValue<bool>("FEAU_{0}_AU", new object[] { istr }))
					if (Begrenzung.Contains(",")) lbUnderMin += Resources.REP_Lower;
					else
					{
						{ Begrenzung += Begrenzung.Length > 0 ? ", " : ""; Begrenzung += Resources.REP_Lower; }
					}
				if (GetValue<bool>("FEAU_{0}_AO", new object[] { istr }))
					if (Begrenzung.Contains(","))
					{
						lbUnderMin += lbUnderMin.Length > 0 ? ", " : "";
						lbUnderMin += Resources.REP_Upper;
					}
					else
					{
						{ Begrenzung += Begrenzung.Length > 0 ? ", " : ""; Begrenzung += Resources.REP_Upper; }
					}
				if (Begrenzung.Length > 0 | lbUnderMin.Length > 0)
					listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = Resources.REP_Setting, Titel = Resources.REP_Exits, Value1 = Begrenzung, Value2 = lbUnderMin });

				// FKAB values 0, 1 and 2 select the forward, reverse and complete curve segment
				// texts.
				int _kab = GetValue<int>("FKAB_{00}", new object[] { istr });
				switch (_kab)
				{
					case 0: Begrenzung = Resources.REP_Forward; break;
					case 1: Begrenzung = Resources.REP_Reward; break;
					case 2: Begrenzung = Resources.REP_Complete; break;
				}
				listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = Resources.REP_Setting, Titel = Resources.REP_CurveSegment, Value1 = Begrenzung });

				// FOBE selects the online evaluation direction, where 0 means off and 1 to 4
				// select the four crossing directions.
				_kab = GetValue<int>("FOBE_{00}", new object[] { istr });
				switch (_kab)
				{
					case 0: Begrenzung = Resources.REP_Off; break;
					case 1: Begrenzung = Resources.REP_LeftToRight; break;
					case 2: Begrenzung = Resources.REP_RightToLeft; break;
					case 3: Begrenzung = Resources.REP_LowerToUpper; break;
					case 4: Begrenzung = Resources.REP_UpperToLower; break;
				}
				listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = Resources.REP_Setting, Titel = Resources.REP_OnlineEvaluation, Value1 = Begrenzung });
				// The signal row is added only while online evaluation is on. The FOLV value is
				// used directly as an index into the list from GetFolvDataList.
				if (_kab > 0)
				{
					_kab = GetValue<int>("FOLV_{00}", new object[] { istr });
					listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = Resources.REP_Setting, Titel = Resources.REP_OnlineSignal, Value1 = DC9311ParameterUIPrintDataListFactory.GetFolvDataList()[_kab].Text });
				}
			}
			#endregion

			// TRFP
			#region TRFP
			for (int i = 1; i <= 2; i++)
			{
				// Each TRST window i, 1 or 2, uses a one-digit suffix, e.g. TRST_2, unlike the
				// two-digit FEST keys.
				string Begrenzung = "";
				string lbUnderMin = "";

				bool _UseBorderValue = true;

				string istr = i.ToString("0");
				KeyRange = string.Format("TRST_{0}", istr);
				if (!GetValue<bool>("TRST_{0}", new object[] { istr })) continue;

				// A TTYP of 0 labels the limits as X min/max with left and right Y limits. Any
				// other value labels them as Y min/max with lower and upper X limits.
				int _typIndex = GetValue<int>("TTYP_{0}", new object[] { istr });

				// Only the two exit flags Alu and Aro decide whether the exit point is titled Exit
				// or block value.
				if (GetValue<bool>("TREA_{0}_Alu", new object[] { istr }) || GetValue<bool>("TREA_{0}_Aro", new object[] { istr }))
					_UseBorderValue = false;

				DC9311LOGDataDTRF _EvalStruct = GetValue<DC9311LOGDataDTRF>("DTRF_{0}", new object[] { istr });
				if (MeasloggerData && _EvalStruct != null)
				{
					// Form Datalogger
					listdms.Add(new DC9311MeasValuesObjectIconString() { Range = KeyRange, Groupe = Resources.REP_MeasDataloggerResult, Titel = Resources.REP_EvalResult, Value = _EvalStruct.Result == 1 ? Resources.REP_Ok : Resources.REP_Nok, Icon = _EvalStruct.Result == 1 ? Resources.SmileyGreen : Resources.SmileyRed });
					listdms.Add(new DC9311MeasValuesObjectXY() { Range = KeyRange, Groupe = Resources.REP_MeasDataloggerResult, Titel = Resources.REP_Entry, ValueX = _EvalStruct.X1, ValueY = _EvalStruct.Y1, UnitX = EinheitX, UnitY = EinheitY });
					listdms.Add(new DC9311MeasValuesObjectXY() { Range = KeyRange, Groupe = Resources.REP_MeasDataloggerResult, Titel = _UseBorderValue ? Resources.REP_BlockValue : Resources.REP_Exit, ValueX = _EvalStruct.X2, ValueY = _EvalStruct.Y2, UnitX = EinheitX, UnitY = EinheitY });
					// END ---
				}
				else
				{
					// Form Programmauswertung
					int trbfWertint = GetValue<int>("TRBF_{0}", new object[] { istr });
					// A TRBF value of 1 counts as OK; anything else counts as NOK.
					listdms.Add(new DC9311MeasValuesObjectIconString() { Range = KeyRange, Groupe = Resources.REP_Evaluation, Titel = Resources.REP_EvalResult, Value = trbfWertint == 1 ? Resources.REP_Ok : Resources.REP_Nok, Icon = trbfWertint == 1 ? Resources.SmileyGreen : Resources.SmileyRed });
					float uiNioproz = 0;
					// The same share-of-NOK quota as in FEST, taken from TRNI.
					if (KRVA.KRVA_Nio != 0) uiNioproz = (float)GetValue<uint>("TRNI_{0}", new object[] { istr }) * 100 / KRVA.KRVA_Nio;
					listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = Resources.REP_Evaluation, Titel = Resources.REP_NokQuota, Value1 = string.Format("{0} %", uiNioproz.ToString("0.0")) });

					// Entry and exit markers are drawn on the first Y axis, and a missing point
					// omits its row.
					DC9311IndexXYValues _trei_getmarkerdata = GetValue<DC9311IndexXYValues>("TREI_{0}", new object[] { istr });
					if (_trei_getmarkerdata != null)
					{
						_Marker = new CBCGChartMarkerPoint() { X = _trei_getmarkerdata.XValue, Y = _trei_getmarkerdata.YValue, IsY2 = false };
						listdms.Add(new DC9311MeasValuesObjectXY() { Range = KeyRange, Groupe = Resources.REP_Results, Titel = Resources.REP_Entry, ValueX = _trei_getmarkerdata.XValue, ValueY = _trei_getmarkerdata.YValue, UnitX = EinheitX, UnitY = EinheitY, GraphMarkers = new CBCGChartMarkerPoint[] { _Marker } });
					}
					DC9311IndexXYValues _trau_getmarkerdata = GetValue<DC9311IndexXYValues>("TRAU_{0}", new object[] { istr });
					if (_trau_getmarkerdata != null)
					{
						_Marker = new CBCGChartMarkerPoint() { X = _trau_getmarkerdata.XValue, Y = _trau_getmarkerdata.YValue, IsY2 = false };
						listdms.Add(new DC9311MeasValuesObjectXY() { Range = KeyRange, Groupe = Resources.REP_Results, Titel = _UseBorderValue ? Resources.REP_BlockValue : Resources.REP_Exit, ValueX = _trau_getmarkerdata.XValue, ValueY = _trau_getmarkerdata.YValue, UnitX = EinheitX, UnitY = EinheitY, GraphMarkers = new CBCGChartMarkerPoint[] { _Marker } });
					}
				}

				// The outer limits use the window's A unit for both values; the two side-limit
				// rows that follow use the B unit.
				XPos = GetValue<float>("TRGR_{0}_XYmin", new object[] { istr });
				YPos = GetValue<float>("TRGR_{0}_XYmax", new object[] { istr });
				listdms.Add(new DC9311MeasValuesObjectXY() { Range = KeyRange, Groupe = Resources.REP_Setting, Titel = string.Format("{0}, {1}", _typIndex == 0 ? Resources.REP_Xmin : Resources.REP_Ymin, _typIndex == 0 ? Resources.REP_Xmax : Resources.REP_Ymax), ValueX = XPos, ValueY = YPos, UnitX = GetValue<string>("TrapezWindow{0}_AUnit", new object[] { i.ToString("0") }), UnitY = GetValue<string>("TrapezWindow{0}_AUnit", new object[] { i.ToString("0") }) });
				XPos = GetValue<float>("TRGR_{0}_XulYul", new object[] { istr });
				YPos = GetValue<float>("TRGR_{0}_XolYur", new object[] { istr });
				listdms.Add(new DC9311MeasValuesObjectXY() { Range = KeyRange, Groupe = Resources.REP_Setting, Titel = string.Format("{0}, {1}", _typIndex == 0 ? Resources.REP_YminLe : Resources.REP_XminLo, _typIndex == 0 ? Resources.REP_YminRi : Resources.REP_XminUp), ValueX = XPos, ValueY = YPos, UnitX = GetValue<string>("TrapezWindow{0}_BUnit", new object[] { i.ToString("0") }), UnitY = GetValue<string>("TrapezWindow{0}_BUnit", new object[] { i.ToString("0") }) });
				XPos = GetValue<float>("TRGR_{0}_XurYol", new object[] { istr });
				YPos = GetValue<float>("TRGR_{0}_XorYor", new object[] { istr });
				listdms.Add(new DC9311MeasValuesObjectXY() { Range = KeyRange, Groupe = Resources.REP_Setting, Titel = string.Format("{0}, {1}", _typIndex == 0 ? Resources.REP_YmaxLe : Resources.REP_XmaxLo, _typIndex == 0 ? Resources.REP_YmaxRi : Resources.REP_XmaxUp), ValueX = XPos, ValueY = YPos, UnitX = GetValue<string>("TrapezWindow{0}_BUnit", new object[] { i.ToString("0") }), UnitY = GetValue<string>("TrapezWindow{0}_BUnit", new object[] { i.ToString("0") }) });

				// Trapezoid entries and exits have only two sides each, so lbUnderMin stays empty
				// and each row lists Begrenzung alone.
				if (GetValue<bool>("TREA_{0}_Elu", new object[] { istr })) Begrenzung += Resources.REP_Left;
				if (GetValue<bool>("TREA_{0}_Ero", new object[] { istr })) { Begrenzung += Begrenzung.Length > 0 ? ", " : ""; Begrenzung += Resources.REP_Right; }
				if (Begrenzung.Length > 0 | lbUnderMin.Length > 0)
					listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = Resources.REP_Setting, Titel = Resources.REP_Entries, Value1 = Begrenzung, Value2 = lbUnderMin });
				Begrenzung = ""; lbUnderMin = "";
				if (GetValue<bool>("TREA_{0}_Alu", new object[] { istr })) Begrenzung += Resources.REP_Left;
				if (GetValue<bool>("TREA_{0}_Aro", new object[] { istr })) { Begrenzung += Begrenzung.Length > 0 ? ", " : ""; Begrenzung += Resources.REP_Right; }
				if (Begrenzung.Length > 0 | lbUnderMin.Length > 0)
					listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = Resources.REP_Setting, Titel = Resources.REP_Exits, Value1 = Begrenzung, Value2 = lbUnderMin });

				// TTYP and TRKA are both used directly as indices into the text lists from the
				// print data factory.
				int _newIndexInt = GetValue<int>("TTYP_{0}", new object[] { istr });
				listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = Resources.REP_Setting, Titel = Resources.REP_TrapezWindow + " " + Resources.Type, Value1 = DC9311ParameterUIPrintDataListFactory.GetTtypDataList()[_newIndexInt].Text });
				_newIndexInt = GetValue<int>("TRKA_{0}", new object[] { istr });
				listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = Resources.REP_Setting, Titel = Resources.REP_CurveSegment, Value1 = DC9311ParameterUIPrintDataListFactory.GetTrkaDataList()[_newIndexInt].Text });
			}
			#endregion

			// HKFP
			#region HKFP
			for (int i = 1; i <= 1; i++)
			{
				string Begrenzung = "";
				string istr = i.ToString("0");
				// This loop runs once, for HKST_1, and follows the same skip rule when the flag is
				// off.
				KeyRange = string.Format("HKST_{0}", istr);
				if (!GetValue<bool>("HKST_{0}", new object[] { istr })) continue;

				// Same rule as FEST: the logger rows are used only when logger data is active and
				// the struct exists.
				DC9311LOGDataDHUE _EvalStruct = GetValue<DC9311LOGDataDHUE>("DHUE_{0}", new object[] { istr });
				if (MeasloggerData && _EvalStruct != null)
				{
					// Form Datalogger
					listdms.Add(new DC9311MeasValuesObjectIconString() { Range = KeyRange, Groupe = Resources.REP_MeasDataloggerResult, Titel = Resources.REP_EvalResult, Value = _EvalStruct.Result == 1 ? Resources.REP_Ok : Resources.REP_Nok, Icon = _EvalStruct.Result == 1 ? Resources.SmileyGreen : Resources.SmileyRed });
					// These rows are titled as curve entry and exit and carry no markers.
					listdms.Add(new DC9311MeasValuesObjectXY() { Range = KeyRange, Groupe = Resources.REP_MeasDataloggerResult, Titel = Resources.REP_CurveEntry, ValueX = _EvalStruct.X1, ValueY = _EvalStruct.Y1, UnitX = EinheitX, UnitY = EinheitY });
					listdms.Add(new DC9311MeasValuesObjectXY() { Range = KeyRange, Groupe = Resources.REP_MeasDataloggerResult, Titel = Resources.REP_CurveExit, ValueX = _EvalStruct.X2, ValueY = _EvalStruct.Y2, UnitX = EinheitX, UnitY = EinheitY });
					// END ---
				}
				else
				{
					// FORM Programmauswertung
					int hkbfWertint = GetValue<int>("HKBF_{0}", new object[] { istr });
					// An HKBF value of 1 counts as OK.
					listdms.Add(new DC9311MeasValuesObjectIconString() { Range = KeyRange, Groupe = Resources.REP_Evaluation, Titel = Resources.REP_EvalResult, Value = hkbfWertint == 1 ? Resources.REP_Ok : Resources.REP_Nok, Icon = hkbfWertint == 1 ? Resources.SmileyGreen : Resources.SmileyRed });
					float uiNioproz = 0;
					// Share-of-NOK quota taken from HKNI.
					if (KRVA.KRVA_Nio != 0) uiNioproz = (float)GetValue<uint>("HKNI_{0}", new object[] { istr }) * 100 / KRVA.KRVA_Nio;
					listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = Resources.REP_Evaluation, Titel = Resources.REP_NokQuota, Value1 = string.Format("{0} %", uiNioproz.ToString("0.0")) });

					DC9311IndexXYValues _hkei_getmarkerdata = GetValue<DC9311IndexXYValues>("HKEI_{0}", new object[] { istr });
					if (_hkei_getmarkerdata != null)
					{
						_Marker = new CBCGChartMarkerPoint() { X = _hkei_getmarkerdata.XValue, Y = _hkei_getmarkerdata.YValue, IsY2 = false };
						listdms.Add(new DC9311MeasValuesObjectXY() { Range = KeyRange, Groupe = Resources.REP_Results, Titel = Resources.REP_CurveEntry, ValueX = _hkei_getmarkerdata.XValue, ValueY = _hkei_getmarkerdata.YValue, UnitX = EinheitX, UnitY = EinheitY, GraphMarkers = new CBCGChartMarkerPoint[] { _Marker } });
					}
					DC9311IndexXYValues _hkau_getmarkerdata = GetValue<DC9311IndexXYValues>("HKAU_{0}", new object[] { istr });
					if (_hkau_getmarkerdata != null)
					{
						_Marker = new CBCGChartMarkerPoint() { X = _hkau_getmarkerdata.XValue, Y = _hkau_getmarkerdata.YValue, IsY2 = false };
						listdms.Add(new DC9311MeasValuesObjectXY() { Range = KeyRange, Groupe = Resources.REP_Results, Titel = Resources.REP_CurveExit, ValueX = _hkau_getmarkerdata.XValue, ValueY = _hkau_getmarkerdata.YValue, UnitX = EinheitX, UnitY = EinheitY, GraphMarkers = new CBCGChartMarkerPoint[] { _Marker } });
					}
				}

				// HKES picks the entry side and the axis mapping. Values 0 and 1 (left, right) put
				// start/end on X and the delta limits on Y; values 2 and 3 (lower, upper) swap
				// them. For HKES 2, the titles use Y for start/end and X for the deltas, and the
				// entry row reads Lower.
				int _hkesint = GetValue<int>("HKES_{0}", new object[] { istr });
				XPos = GetValue<float>("HKGR_{0}_Xstart", new object[] { istr });
				YPos = GetValue<float>("HKGR_{0}_Xend", new object[] { istr });
				listdms.Add(new DC9311MeasValuesObjectXY() { Range = KeyRange, Groupe = Resources.REP_Setting, Titel = string.Format("{0}, {1}", string.Format(Resources.REP_Zstart, _hkesint <= 1 ? "X" : "Y"), string.Format(Resources.REP_Zend, _hkesint <= 1 ? "X" : "Y")), ValueX = XPos, ValueY = YPos, UnitX = Envelope1_HKGRUnit, UnitY = Envelope1_HKGRUnit });
				XPos = GetValue<float>("HKDE_{0}_DeltaYmin", new object[] { istr });
				YPos = GetValue<float>("HKDE_{0}_DeltaYmax", new object[] { istr });
				listdms.Add(new DC9311MeasValuesObjectXY() { Range = KeyRange, Groupe = Resources.REP_Setting, Titel = string.Format("{0}, {1}", string.Format(Resources.REP_DeltaZmin, _hkesint <= 1 ? "Y" : "X"), string.Format(Resources.REP_DeltaZmax, _hkesint <= 1 ? "Y" : "X")), ValueX = XPos, ValueY = YPos, UnitX = Envelope1_HKDEUnit, UnitY = Envelope1_HKDEUnit });
				// Begrenzung is cleared first, so an HKES value outside 0 to 3 leaves it empty and
				// the entry row is omitted.
				Begrenzung = "";
				switch (_hkesint)
				{
					case 0: Begrenzung = Resources.REP_Left; break;
					case 1: Begrenzung = Resources.REP_Right; break;
					case 2: Begrenzung = Resources.REP_Lower; break;
					case 3: Begrenzung = Resources.REP_Upper; break;
				}

				if (Begrenzung.Length > 0) listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = Resources.REP_Setting, Titel = Resources.REP_Entry, Value1 = Begrenzung });

				// HKKA is used directly as an index into the curve segment list.
				int hkka_newInext = GetValue<int>("HKKA_{0}", new object[] { istr });
				listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = Resources.REP_Setting, Titel = Resources.REP_CurveSegment, Value1 = DC9311ParameterUIPrintDataListFactory.GetHkkaDataList()[hkka_newInext].Text });
			}
			#endregion

			// SWFP
			#region SWFP
			for (int i = 1; i <= 2; i++)
			{
				string Begrenzung = "";
				string lbUnderMin = "";
				string istr = i.ToString("0");
				// Each SWST window i, 1 or 2, uses a one-digit suffix, and a window whose flag is
				// off adds nothing.
				KeyRange = string.Format("SWST_{0}", istr);
				if (!GetValue<bool>("SWST_{0}", new object[] { istr })) continue;

				// Unit A labels the threshold value row and unit B the min/max row. For STYP 1 the
				// passage point swaps them, so X gets unit B and Y gets unit A; otherwise X gets A
				// and Y gets B.
				string _threshStr1 = GetValue<string>("Threshold{0}_UnitA", new object[] { i.ToString("0") });
				string _threshStr2 = GetValue<string>("Threshold{0}_UnitB", new object[] { i.ToString("0") });
				// STYP is looked up with the int i rather than istr; both format to the same key,
				// e.g. STYP_1.
				int _typ = GetValue<int>("STYP_{0}", new object[] { i });
				bool _displayInx = _typ == 1;

				DC9311LOGDataDSCH _EvalStruct = GetValue<DC9311LOGDataDSCH>("DSCH_{0}", new object[] { istr });
				if (MeasloggerData && _EvalStruct != null)
				{
					// Form Datalogger
					listdms.Add(new DC9311MeasValuesObjectIconString() { Range = KeyRange, Groupe = Resources.REP_MeasDataloggerResult, Titel = Resources.REP_EvalResult, Value = _EvalStruct.Result == 1 ? Resources.REP_Ok : Resources.REP_Nok, Icon = _EvalStruct.Result == 1 ? Resources.SmileyGreen : Resources.SmileyRed });
					listdms.Add(new DC9311MeasValuesObjectXY() { Range = KeyRange, Groupe = Resources.REP_MeasDataloggerResult, Titel = Resources.REP_Passage, ValueX = _EvalStruct.X, ValueY = _EvalStruct.Y, UnitX = _displayInx ? _threshStr2 : _threshStr1, UnitY = _displayInx ? _threshStr1 : _threshStr2 });
					// END
				}
				else
				{
					// Form Programmauslage
					int swbfValue = GetValue<int>("SBEF_{0}", new object[] { istr });
					// An SBEF value of 1 counts as OK.
					listdms.Add(new DC9311MeasValuesObjectIconString() { Range = KeyRange, Groupe = Resources.REP_Evaluation, Titel = Resources.REP_EvalResult, Value = swbfValue == 1 ? Resources.REP_Ok : Resources.REP_Nok, Icon = swbfValue == 1 ? Resources.SmileyGreen : Resources.SmileyRed });
					float uiNioproz = 0;
					// Share-of-NOK quota taken from SNIO.
					if (KRVA.KRVA_Nio != 0) uiNioproz = (float)GetValue<uint>("SNIO_{0}", new object[] { istr }) * 100 / KRVA.KRVA_Nio;
					listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = Resources.REP_Evaluation, Titel = Resources.REP_NokQuota, Value1 = string.Format("{0} %", uiNioproz.ToString("0.0")) });

					// The passage point is optional; when present it gets a marker and the
					// type-dependent units.
					DC9311IndexXYValues _skko_getmarkerdata = GetValue<DC9311IndexXYValues>("SDKO_{0}", new object[] { istr });
					if (_skko_getmarkerdata != null)
					{
						_Marker = new CBCGChartMarkerPoint() { X = _skko_getmarkerdata.XValue, Y = _skko_getmarkerdata.YValue, IsY2 = _Y2MarkerActiv };
						listdms.Add(new DC9311MeasValuesObjectXY() { Range = KeyRange, Groupe = Resources.REP_Results, Titel = Resources.REP_Passage, ValueX = _skko_getmarkerdata.XValue, ValueY = _skko_getmarkerdata.YValue, UnitX = _displayInx ? _threshStr2 : _threshStr1, UnitY = _displayInx ? _threshStr1 : _threshStr2, GraphMarkers = new CBCGChartMarkerPoint[] { _Marker } });
					}
				}
				// An STYP of 0 reads "X <threshold>"; any other value reads "Y <threshold>".
				listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = Resources.REP_Setting, Titel = Resources.REP_ThresholdType, Value1 = string.Format("{0} {1}", _typ == 0 ? "X" : "Y", Resources.REP_Threshold) });
				XPos = GetValue<float>("SGRZ_{0}_Min", new object[] { istr });
				YPos = GetValue<float>("SGRZ_{0}_Max", new object[] { istr });
				listdms.Add(new DC9311MeasValuesObjectXY() { Range = KeyRange, Groupe = Resources.REP_Setting, Titel = string.Format("{0}, {1}", Resources.REP_Min, Resources.REP_Max), ValueX = XPos, ValueY = YPos, UnitX = _threshStr2, UnitY = _threshStr2 });
				XPos = GetValue<float>("SGRZ_{0}_Value", new object[] { istr });
				listdms.Add(new DC9311MeasValuesObjectFloat() { Range = KeyRange, Groupe = Resources.REP_Setting, Titel = Resources.REP_Value, Value = XPos, Unit = _threshStr1 });
				// The two direction flags fill separate columns: LrUo goes into Value1 and RlOu
				// into Value2. The wording depends on the type, e.g. a Y threshold reads
				// lower-to-upper instead of left-to-right.
				if (GetValue<bool>("SDUR_{0}_LrUo", new object[] { istr })) Begrenzung = _displayInx ? Resources.REP_LowerToUpper : Resources.REP_LeftToRight;
				if (GetValue<bool>("SDUR_{0}_RlOu", new object[] { istr })) lbUnderMin = _displayInx ? Resources.REP_UpperToLower : Resources.REP_RightToLeft;
				if ((Begrenzung.Length > 0) | (lbUnderMin.Length > 0))
					listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = Resources.REP_Setting, Titel = Resources.REP_PassageDirection, Value1 = Begrenzung, Value2 = lbUnderMin });

				// SKAB is used directly as an index into the curve segment list.
				int _kkaInt = GetValue<int>("SKAB_{0}", new object[] { istr });
				listdms.Add(new DC9311MeasValuesObjectString() { Range = KeyRange, Groupe = Resources.REP_Setting, Titel = Resources.REP_CurveSegment, Value1 = DC9311ParameterUIPrintDataListFactory.GetSkabDataList()[_kkaInt].Text });
			}
			#endregion

			// CURVES
			#region CURVES
			if (Curves != null && Curves.Count > 0)
			{
				// Only the first curve is listed, with one row per point, numbered from 1.
				KeyRange = "CURVES";
				string einheitY1 = EinheitY;

				// This is false only for the Alone channel limitation, and in that case no point
				// rows are written.
				bool _displayArrayPos1 = ChanelLimitation != EBCPMeasChanelLimitation.Alone;

				KeyGroupe = string.Format("{0} {1}, {2}", Resources.REP_MeasCurveChannel, "X", "Y1");

				// Curves[0].Count sets the loop range, and X is read at i - 1 without a length
				// check, so X must hold at least Count values.
				for (int i = 1; i <= Curves[0].Count; i++)
				{
					XPos = Curves[0].X[i - 1];
					// Y1 is read only when it is present and long enough. When Y2Active is set, Y2
					// overwrites YPos, but rows are written only while Y2 is not active, so the
					// written rows come from the Y1 branch in the Y1 unit.
					if (_displayArrayPos1 && (Curves[0].Y1 != null && Curves[0].Y1.Count >= i)) YPos = Curves[0].Y1[i - 1];
					if (Y2Active && (Curves[0].Y2 != null && Curves[0].Y2.Count >= i)) YPos = Curves[0].Y2[i - 1];
					s = i.ToString("0");
					if (_displayArrayPos1 && (!Y2Active))
					{
						_Marker = new CBCGChartMarkerPoint() { X = XPos, Y = YPos, IsY2 = false };
						listdms.Add(new DC9311MeasValuesObjectXY() { Range = KeyRange, Groupe = KeyGroupe, Titel = s, ValueX = XPos, ValueY = YPos, UnitX = EinheitX, UnitY = einheitY1, GraphMarkers = new CBCGChartMarkerPoint[] { _Marker } });
					}
				}
			}
			#endregion
			#endregion

			// The list is stored before returning, so the next call takes the cache path at the
			// top.
			_cacheMeasValuesObjects = listdms;
			return _cacheMeasValuesObjects;
		}

		#endregion
    }
}
