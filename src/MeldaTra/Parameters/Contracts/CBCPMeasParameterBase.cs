/*
 * Holds the shared parameters of a measurement and the curves recorded with it. The abstract base
 * marks its header and documentation properties with serialize attributes, each naming a group, a
 * key, an optional default string and an Order value. InitializeInternal fills the creator and
 * fetches the resource provider that the two Text properties read, so it must run before those
 * properties are read. Dispose releases every non-null curve before the base cleanup.
 * CBCPCurveDataXY1Y2 keeps parallel X, Y1, Y2 and XStatus lists, caches a sample count, and
 * deep-copies its lists in Clone. CBCPMeasResistanceSingleValue is a plain record of one sample.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using MeldaTra.Factory.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Parameters.Enums;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Resources.Contracts;
using MeldaTra.Communication.Extensions;

namespace MeldaTra.Parameters.Contracts
{
	/// <summary>
	/// Bildet ein abstraktes Parameterobjekt ab, dass von spezifischen Measparams abgeleietet wird
	/// </summary>
	public abstract class CBCPMeasParameterBase : CBCPDataObject, IBCPMeasParameters
	{
		#region private, protected properties

		protected string DeviceTyp { get; set; }
		
		/// <summary>
		/// Assigned only in InitializeInternal; both Text properties call into it, so they depend
		/// on that method having run first.
		/// </summary>
		private IBCRResourcesProvider _resMan;

        #endregion

        #region interface IBCPParameters
        /// <summary>
        /// Has no serialize attribute; InitializeInternal resets it to an empty string.
        /// </summary>
        public string Filename { get; set; }

		/// <summary>
		/// The attribute pairs group INFO with key CREATOR; InitializeInternal sets the value from
		/// the current application username.
		/// </summary>
		[ABCRPropertyAttributeSerialize("INFO", "CREATOR", Order = 1),]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
		public string Info_Creator { get; set; }

		[ABCRPropertyAttributeSerialize("INFO", "IDENT", Order = 1),]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
		public string Info_Ident { get; set; }

		[ABCRPropertyAttributeSerialize("INFO", "VERSION_SW", Order = 1),]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
		public string Info_Version_SW { get; set; }

		/// <summary>
		/// Info_CRC and Info_Source_Current carry no serialize attribute, unlike the INFO
		/// properties around them.
		/// </summary>
		public EBCPCRCState Info_CRC { get; set; }
		public EBCPParameterSource Info_Source_Current { get; set; }

		/// <summary>
		/// Unlike the other INFO entries, this one passes a third attribute argument, a
		/// day.month.year date string.
		/// </summary>
		[ABCRPropertyAttributeSerialize("INFO", "DATE", "01.01.1000",Order = 1),]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
		public DateTime Info_Date { get; set; }

		[ABCRPropertyAttributeSerialize("INFO", "NAME", Order = 1),]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
		public string Info_Name { get; set; }

		[ABCRPropertyAttributeSerialize("INFO", "DESCRIPTION", Order = 1),]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
		public string Info_Description { get; set; }

		[ABCRPropertyAttributeSerialize("INFO", "EDITOR", Order = 1),]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
		public string Info_Editor { get; set; }

		/// <summary>
		/// The only INFO entry with Order 2 instead of 1; its third attribute argument is "Full".
		/// </summary>
		[ABCRPropertyAttributeSerialize("INFO", "ACQUISITIONDEPTH", "Full", Order = 2),]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
		public BCRMeasDataAcquisitionDepth MeasDataAcquisitionDepth { get; set; }

		/// <summary>
		/// When MeasloggerData is true, returns the "MeasdataLogger" resource whatever the depth
		/// is. Otherwise it builds the key from the enum's ToString text, so a depth named Full is
		/// looked up as "BCRMeasDataAcquisitionDepth_Full".
		/// </summary>
		public string MeasDataAcquisitionDepthText
		{
			get { return MeasloggerData ? _resMan.GetStringResource("MeasdataLogger") : _resMan.GetStringResource(string.Format("BCRMeasDataAcquisitionDepth_{0}", MeasDataAcquisitionDepth.ToString())); }
		}

		[ABCRPropertyAttributeSerialize("INFO", "CHANELLIMITATION", "None",Order = 1),]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
		public EBCPMeasChanelLimitation ChanelLimitation { get; set; }

		/// <summary>
		/// Builds the resource key from the prefix plus the text that the DeclaredName extension
		/// returns, not from ToString as the acquisition-depth text does.
		/// </summary>
		public string ChanelLimitationText
		{
			get 
            { 
                return _resMan.GetStringResource(string.Format("EBCPMeasChanelLimitation_{0}", ChanelLimitation.DeclaredName()));
            }
		}
		#endregion

		#region properties

		/// <summary>
		/// The COMMON entries use Order 3 and the default string "0".
		/// </summary>
		[ABCRPropertyAttributeSerialize("COMMON", "DURATION", "0", Order = 3)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
		public long ReadOutDuration { get; set; }

		[ABCRPropertyAttributeSerialize("COMMON", "PROCESSING_TIME", "0", Order = 3)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
		public long ProcessingTime { get; set; }

		/// <summary>
		/// The DOCU entries share Order 2 and pass no default string.
		/// </summary>
		[ABCRPropertyAttributeSerialize("DOCU", "COMPONENT", Order = 2),]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
		public string DocuComponent { get; set; }

		[ABCRPropertyAttributeSerialize("DOCU", "BATCH", Order = 2),]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
		public string DocuBatch { get; set; }

		[ABCRPropertyAttributeSerialize("DOCU", "REMARK", Order = 2),]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
		public string DocuRemark { get; set; }

		[ABCRPropertyAttributeSerialize("DOCU", "INDEX", Order = 2),]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
		public string DocuIndex { get; set; }

		[ABCRPropertyAttributeSerialize("DOCU", "GNAME", Order = 2),]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
		public string DocuGroupCaption { get; set; }

		/// <summary>
		/// Uses the meas-specific serialize attribute with "CURVE"; each curve's own properties are
		/// tagged with the "CURVE_{00}" group.
		/// </summary>
		[ABCRPropertyAttributeMeasSerialize("CURVE"),]
		[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
		public List<CBCPCurveDataXY1Y2> Curves { get; set; }

		/// <summary>
		/// EinheitX, EinheitY and the two Resistomat flags carry no attributes.
		/// </summary>
		public string EinheitX { get; set; }
		public string EinheitY { get; set; }
        public bool IsResistomatMeasurement { get; set; }
        public bool IsResistomatMeasurementNotFinished { get; set; }

		#endregion

		#region constructor

		/// <summary>
		/// Empty; setup is done in InitializeInternal rather than here.
		/// </summary>
		protected CBCPMeasParameterBase()
		{
		}

		#endregion

		#region public

		/// <summary>
		/// Derived parameter types supply the program identity, result, counters, images and device
		/// data.
		/// </summary>
		public abstract string MeasProgName { get;  }
		public abstract string MeasProgNo { get; }
		public abstract string MeasResult { get;  }
		public abstract bool MeasloggerData { get; set; }
		public abstract int MeasValues { get; }
		public abstract long PieceCounter { get; }
		public abstract Icon Icon { get; }
		public abstract Image Image { get; }

		public abstract string DeviceSerialNo { get; }
        public abstract string DeviceStationName { get; }

        #endregion

        #region protected

        /// <summary>
        /// Calls the base first, then sets creator, resource provider and filename.
        /// </summary>
        protected override void InitializeInternal()
        {
	        base.InitializeInternal();

	        Info_Creator = AppContext.ApplicationSettings.CurrentUsername;

	        _resMan = AppContext.GetService<IBCRResourcesProvider>();
	        Filename = "";
        }

        /// <summary>
        /// Disposes each curve, skipping null entries, then hands over to the base. The list itself
        /// is left in place.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (Curves != null && Curves.Count > 0)
            {
                foreach (CBCPCurveDataXY1Y2 cbcpCurveDataXy1Y2 in Curves)
                {
                    if (cbcpCurveDataXy1Y2 != null)
                        cbcpCurveDataXy1Y2.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #endregion
    }

	/// <summary>
	/// stellt eine Meskurve mit den Ausgabe-Achsen X,Y1,Y2 in einer Liste dar.
	/// Wird zu jeden Zeitpunkt oder Wegpunkt ein Messwert hinzugefügt, indem der
	/// entsprechenden Achse der Messwert hinzugefügt wird.
	/// </summary>
	public class CBCPCurveDataXY1Y2 : CBCPCurveBaseDataXY1Y2, IBCPMeasCurveDataXY1Y2
	{
		/// <summary>
		/// fügt einen neuen Datenpunkt der Kurve hinzu
		/// </summary>
		/// <param name="fTime">x-Wert des Datenpunktes</param>
		/// <param name="fOhm">y-Wert des Datenpunktes</param>
		/// <param name="fTemperature">y-Wert des Datenpunktes</param>
		/// <param name="sStatus">Status des X-Wertes</param>
		public void AddPoints(float fTime, float fOhm, float fTemperature, short sStatus)
		{
			// Appends to all four lists together, so index i in X, Y1, Y2 and XStatus refers to
			// the same sample. _count is then reset to the new length of X.
			X.Add(fTime);
			Y1.Add(fOhm);
			Y2.Add(fTemperature);
			XStatus.Add(sStatus);
			_count = X.Count;
		}

		/// <summary>
		/// Leaves Y2 untouched, so Y2 can fall behind X. The Count getter ignores an empty Y2, so
		/// curves built only with this overload still report the X length.
		/// </summary>
		public void AddPoints(float fTime, float fOhm, short sStatus)
		{
			X.Add(fTime);
			Y1.Add(fOhm);
			XStatus.Add(sStatus);
			_count = X.Count;
		}

        #region constructor

        /// <summary>
        /// Creates only X and Y1; Y2 and XStatus are left as they are.
        /// </summary>
        public CBCPCurveDataXY1Y2()
        {
            X = new List<float>();
            Y1 = new List<float>();
        }

        /// <summary>
        /// xList is assigned even when null, but a null y1List or y2List leaves Y1 or Y2 unchanged.
        /// Every constructor except the parameterless one sets Visible to true.
        /// </summary>
        public CBCPCurveDataXY1Y2(int nr, DateTime time, int program, bool evaluationOk, bool resultY1, bool resultY2, List<float> xList, List<float> y1List, List<float> y2List = null)
        {
            Nr = nr;
            X = xList;
            Program = program;

            if (y1List != null)
                Y1 = y1List;

            if (y2List != null)
                Y2 = y2List;

            Time = time;
            EvaluationOK = evaluationOk;
            ResultY1 = resultY1;
            ResultY2 = resultY2;
            Visible = true;
        }

        /// <summary>
        /// Same as above, and also sets XStatus when xState is not null.
        /// </summary>
        public CBCPCurveDataXY1Y2(int nr, DateTime time, int program, bool evaluationOk, bool resultY1, bool resultY2, List<float> xList, List<short> xState, List<float> y1List, List<float> y2List)
        {
            Nr = nr;
            X = xList;
            Program = program;

            if (y1List != null)
                Y1 = y1List;

            if (y2List != null)
                Y2 = y2List;

            if (xState != null)
                XStatus = xState;

            Time = time;
            EvaluationOK = evaluationOk;
            ResultY1 = resultY1;
            ResultY2 = resultY2;
            Visible = true;
        }

        /// <summary>
        /// Same as the previous overload, but has no Y2 argument, so Y2 is never set here.
        /// </summary>
        public CBCPCurveDataXY1Y2(int nr, DateTime time, int program, bool evaluationOk, bool resultY1, bool resultY2, List<float> xList, List<short> xState, List<float> y1List)
        {
            Nr = nr;
            X = xList;
            Program = program;

            if (y1List != null)
                Y1 = y1List;

            if (xState != null)
                XStatus = xState;

            Time = time;
            EvaluationOK = evaluationOk;
            ResultY1 = resultY1;
            ResultY2 = resultY2;
            Visible = true;
        }

        /// <summary>
        /// The only overload that takes the return points; Clone relies on it.
        /// </summary>
        public CBCPCurveDataXY1Y2(int nr, DateTime time, int program, bool evaluationOk, bool resultY1, bool resultY2, List<float> xList, List<float> y1List, List<float> y2List, PointF y1ReturnPoint, PointF y2ReturnPoint)
        {
            Nr = nr;
            Program = program;
            X = xList;

            if (y1List != null)
                Y1 = y1List;

            if (y2List != null)
                Y2 = y2List;

            Time = time;
            EvaluationOK = evaluationOk;
            ResultY1 = resultY1;
            ResultY2 = resultY2;
            Y1ReturnPoint = y1ReturnPoint;
            Y2ReturnPoint = y2ReturnPoint;
            Visible = true;
        }

        #endregion

        #region properties

		/// <summary>
		/// All curve properties share the "CURVE_{00}" group with per-property keys and default
		/// strings.
		/// </summary>
		[ABCRPropertyAttributeSerialize("CURVE_{00}", "CURVETYPE", "0"),]
		public EBCPCurveType CurveType { get; set; }

		[ABCRPropertyAttributeSerialize("CURVE_{00}", "UnitX", ""),]
		public EBCPMeasResistomatUnitX UnitX { get; set; }

		[ABCRPropertyAttributeSerialize("CURVE_{00}", "UnitY", ""),]
		public EBCPMeasResistomatUnitY UnitY { get; set; }

		[ABCRPropertyAttributeSerialize("CURVE_{00}", "RESULT", "false"),]
		public bool EvaluationOK { get; set; }

		[ABCRPropertyAttributeSerialize("CURVE_{00}", "RESULTY1", "false"),]
		public bool ResultY1 { get; set; }

		[ABCRPropertyAttributeSerialize("CURVE_{00}", "RESULTY2", "false"),]
		public bool ResultY2 { get; set; }

		[ABCRPropertyAttributeSerialize("CURVE_{00}", "DATE", "1.1.1900"),]
		public virtual DateTime Time { get; set; }

		[ABCRPropertyAttributeSerialize("CURVE_{00}", "NR", "0"),]
		public virtual int Nr { get; set; }

        /// <summary>
        /// Returns the usable sample count, capped by the shortest non-empty list.
        /// </summary>
        [ABCRPropertyAttributeSerialize("CURVE_{00}", "COUNT", "0"),]
        public virtual int Count
        {
	        get
	        {
		        // With no X list there are no samples, whatever Y1 or Y2 hold.
		        if (X == null) { return 0; }

		        // _count is only recomputed from X while it is zero. After that this getter can
		        // only lower it, and AddPoints resets it.
		        if (_count == 0) { _count = X.Count; }
		        // Example: X has 100 values, Y1 has 98 and Y2 is empty; the result is 98, because
		        // an empty Y2 does not cap the count.
		        if (Y1 != null && Y1.Count < _count && Y1.Count > 0) { _count = Y1.Count; }
		        if (Y2 != null && Y2.Count < _count && Y2.Count > 0) { _count = Y2.Count; }

		        return _count;
	        }
        }

		/// <summary>
		/// Default "-1", unlike the "0" defaults of NR and COUNT.
		/// </summary>
		[ABCRPropertyAttributeSerialize("CURVE_{00}", "PROG", "-1"),]
		public virtual int Program { get; set; }

		[ABCRPropertyAttributeSerialize("CURVE_{00}", "RETURN_Y1", "0, 0"),]
		public virtual PointF Y1ReturnPoint { get; set; }

		[ABCRPropertyAttributeSerialize("CURVE_{00}", "RETURN_Y2", "0, 0"),]
		public virtual PointF Y2ReturnPoint { get; set; }

		/// <summary>
		/// Has no serialize attribute; Clone copies it through its own Clone.
		/// </summary>
		public CBCPCurveBaseDataXY1Y2 Pretrigger { get; set; }

		public virtual int CurveCharId { get; set; }


        #endregion

        #region public

        /// <summary>
        /// Copies each list into a new list, so the clone and the original do not share list
        /// instances. A null list stays null in the clone. _count is not passed; the clone's Count
        /// getter derives it from the copied lists.
        /// </summary>
        public override object Clone()
        {
            List<float> xList = null;
            List<float> yList1 = null;
            List<float> yList2 = null;
            CBCPCurveBaseDataXY1Y2 pretrigger = null;
            List<short> xStatus = null;

            if (X != null)
                xList = new List<float>(X);

            if (Y1 != null)
                yList1 = new List<float>(Y1);

            if (Y2 != null)
                yList2 = new List<float>(Y2);

            if (XStatus != null)
                xStatus = new List<short>(XStatus);

            if (Pretrigger != null)
                pretrigger = (CBCPCurveBaseDataXY1Y2)Pretrigger.Clone();

            // XStatus, Pretrigger, Visible, UnitX, UnitY, CurveType and CurveCharId are set after
            // construction because this constructor overload takes none of them.
            return new CBCPCurveDataXY1Y2(Nr, Time, Program, EvaluationOK, ResultY1, ResultY2, xList, yList1, yList2, Y1ReturnPoint, Y2ReturnPoint)
            {
                Pretrigger=pretrigger,
                XStatus=xStatus,
                CurveType=CurveType,
                UnitX=UnitX,
                UnitY=UnitY,
                CurveCharId=CurveCharId,
                Visible=Visible,
            };
        }
        #endregion
    }

	/// <summary>
	/// A flat record of one resistance sample: a counter, resistance, temperature, time delta and
	/// error code. It has no serialize attributes and no links to the curve types above.
	/// </summary>
	public class CBCPMeasResistanceSingleValue
	{
		/// <summary>
		/// Gets or sets the counter.
		/// </summary>
		/// <value>The counter.</value>
		public long Counter { get; set; }

		/// <summary>
		/// Gets or sets the resistance value.
		/// </summary>
		/// <value>The resistence value.</value>
		public float ResistanceValue { get; set; }

		/// <summary>
		/// Gets or sets the temperature value.
		/// </summary>
		/// <value>The temperature value.</value>
		public float TemperatureValue { get; set; }

		/// <summary>
		/// Gets or sets the delta time.
		/// </summary>
		/// <value>The delta time.</value>
		public float DeltaTime { get; set; }

		/// <summary>
		/// Gets or sets the error.
		/// </summary>
		/// <value>The error id.</value>
		public short Error { get; set; }
	}

}
