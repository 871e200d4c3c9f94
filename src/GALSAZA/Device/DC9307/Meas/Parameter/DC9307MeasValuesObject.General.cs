using System;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Contracts;

namespace GALSAZA.Device.DC9307.Meas.Parameter
{
	/// <summary>
	/// Protokolldatei
	/// </summary>
	public class DC9307ProtocolFileContentData : MeldaTra.Parameters.Contracts.IBCPProtocolFileContentData
	{
	
		public string CurentFile { get; set; }

		public string DeviceTyp { get; set; }

		/// <summary>
		/// Default passed for required keys so a missing key can be told apart from one present
		/// with an empty value.
		/// </summary>
		private const string INI_VALUE_NOT_FOUND = "XYZ_NOT_FOUND_ZYX";
		public bool IsValid { get; set; }

		/// <summary>
		/// Startdatum der Messung
		/// </summary>
		public DateTime MeasDate { get; set; }

		/// <summary>
		/// True für In, False für Out
		/// </summary>
		public Boolean? MeasIO { get; set; }

		/// <summary>
		/// Messprogramm Name
		/// </summary>
		public string MeasProgramName { get; set; }

		/// <summary>
		/// Messprogramm Number
		/// </summary>
		public string MeasProgramNo { get; set; }

		/// <summary>
		/// Stationsname
		/// </summary>
		public string DeviceStationName { get; set; }

		public string GroupCaption { get; set; }

		public string Comment { get; set; }

		public string Batch { get; set; }

		public string Index { get; set; }

		/// <summary>
		/// Anzahl der Messkanäle
		/// </summary>
		public int MeasValues { get; set; }

		/// <summary>
		/// Teilezähler
		/// </summary>
		public long PieceCounter { get; set; }

		public string MeasDepth { get; set; }

		/// <summary>
		/// Fixed culture for reading DATE, so that the same file yields the same date on every
		/// installation.
		/// </summary>
		private System.Globalization.CultureInfo _invariantDateTimeParseCulture = System.Globalization.CultureInfo.InvariantCulture;

		/// <summary>
		/// Werte für die Metainformationen:
		/// Messprogramm Name, Messprogramm Number, Startdatum der Messung, True für In False für Out, Anzahl der Messkanäle, Stationsname
		/// </summary>
		/// <param name="file"></param>
		public bool ReadData(string file)
		{
			using (var ini = new MeldaTra.Persistence.Implementations.IniApi.CBCPPersistenceProviderReadIniApi())
			{
				this.CurentFile = file;
				this.DeviceTyp = "9307";
				this.IsValid = false;
				string returnMeasIO = "false";

				// DATE, KRVA and BUID are read with the sentinel default because their absence
				// makes the file invalid; the other keys fall back to usable defaults instead.
				var dateString = ini.ReadValue<string>("INFO", "DATE", INI_VALUE_NOT_FOUND, file);
				var MeasProgramNoString = ini.ReadValue<string>("COMMON", "PRNR", "-1", file);
				var MeasProgramIdString = ini.ReadValue<string>("COMMON", "BUID", INI_VALUE_NOT_FOUND, file);
				var MeasProgramNameString = ini.ReadValue<string>("COMMON", "PNAM", "", file);
				var MeasValuesString = ini.ReadValue<string>("COMMON", "KRVA", INI_VALUE_NOT_FOUND, file);
				var ChanelLimitationString = ini.ReadValue<string>("INFO", "CHANELLIMITATION", EBCPMeasChanelLimitation.None.ToString(), file);
				MeasDepth = ini.ReadValue<string>("INFO", "ACQUISITIONDEPTH", BCRMeasDataAcquisitionDepth.P1.ToString(), file);

				GroupCaption = ini.ReadValue<string>("DOCU", "GNAME", "", file);
				Comment = ini.ReadValue<string>("DOCU", "REMARK", "", file);
				Batch = ini.ReadValue<string>("DOCU", "BATCH", "", file);
				Index = ini.ReadValue<string>("DOCU", "INDEX", "", file);

				// Returns false before any metadata property is set, so MeasProgramName, MeasDate,
				// PieceCounter and the rest keep the values of the previous ReadData call on the
				// same instance.
				if (MeasValuesString == INI_VALUE_NOT_FOUND || dateString == INI_VALUE_NOT_FOUND || MeasProgramIdString == INI_VALUE_NOT_FOUND)
				{
					return this.IsValid;
				}

				this.MeasProgramName = MeasProgramNameString;

                this.MeasProgramNo = MeasProgramNoString;
                var inspProgramData_Arr = MeasProgramIdString.Split('|');
                // BUID is a '|'-separated list; the station name is only taken when a 15th field
                // exists, otherwise DeviceStationName is left unchanged.
                if (inspProgramData_Arr.Length > 14)
				    this.DeviceStationName = inspProgramData_Arr[14];

				var MeasValues_Arr = MeasValuesString.Split(',');
				// With fewer than 18 comma-separated KRVA fields, PieceCounter and MeasValues stay
				// unchanged and MeasIO stays false, but the file still counts as valid.
				if (MeasValues_Arr.Length >= 18)
				{
					long pieceCounter = 0;
					// An unparsable counter yields 0 rather than failing the read.
					long.TryParse(MeasValues_Arr[0], out pieceCounter);
					this.PieceCounter = pieceCounter;

					// The channel limitation picks which KRVA field holds the result: LG1 uses
					// field 3, LG2 field 4, anything else (including None) field 2.
					if (ChanelLimitationString.Equals(EBCPMeasChanelLimitation.LG1.ToString())) { returnMeasIO = MeasValues_Arr[3]; }
					else if (ChanelLimitationString.Equals(EBCPMeasChanelLimitation.LG2.ToString())) { returnMeasIO = MeasValues_Arr[4]; }
					else { returnMeasIO = MeasValues_Arr[2]; }

					int channelNumber = 0;
					int.TryParse(MeasValues_Arr[6], out channelNumber);
					// Field 6 is taken as a zero-based channel number, so a value of 3 gives 4
					// channels; an unparsable field gives 1.
					this.MeasValues = channelNumber + 1;

				}

				DateTime dt;
				// Parsed with the invariant culture so the result does not depend on the machine's
				// regional settings; on failure MeasDate keeps its previous value.
				if (DateTime.TryParse(dateString, _invariantDateTimeParseCulture, System.Globalization.DateTimeStyles.None, out dt))
					this.MeasDate = dt;

				// Case-insensitive compare against "true": "True" or "TRUE" give true, any other
				// text, including "1", gives false.
				this.MeasIO = (returnMeasIO.ToLower() == Boolean.TrueString.ToLower());
				this.IsValid = true;
				return this.IsValid;
			}
		}
	}

	/// <summary>
	/// Darstellungsklasse für Messwerte
	/// </summary>
	public class DC9307MeasValuesObject
    {
		public string Range { get; set; }

		/// <summary>
		/// Groupe
		/// </summary>
		public string Groupe { get; set; }

		/// <summary>
		/// Titel
		/// </summary>
		public string Titel { get; set; }

		/// <summary>
		/// Name
		/// </summary>
		public string Name { get; set; }

		public bool ExtSettings { get; set; }

		/// <summary>
        /// Marker für Diagramm
        /// </summary>
        public MeldaTra.Graph.Marker.CBCGChartMarkerPoint[] GraphMarkers { get; set; }

		/// <summary>
		/// Werte für den Export (Altium).
		/// Bestehende Werte können im Abgeleiteten-Typ erweitert/ersetzt werden.
		/// </summary>
		public virtual object[] GetReportingData()
		{
			return new object[] { Titel };
		} 
	}

    /// <summary>
    /// Messwerte als String
    /// </summary>
    public class DC9307MeasValuesObjectString : DC9307MeasValuesObject
    {
        public string Value1 { get; set; }
        public string Value2 { get; set; }


		public override object[] GetReportingData()
		{
			return new object[] { Titel, Value1, Value2 };
		}
	}

	/// <summary>
	/// Messwerte als String mit zugeordnetem Icon.
	/// Kann z.B. für "IO" oder "Fehlermerker" verwendet werden.
	/// </summary>
	public class DC9307MeasValuesObjectIconString : DC9307MeasValuesObject
	{
		public System.Drawing.Icon Icon { get; set; }
		/// <summary>
		/// Disposes the icon when the object is finalized, so the icon must not be shared with
		/// another object that still uses it.
		/// </summary>
		~DC9307MeasValuesObjectIconString()
		{
			if (Icon != null)
			{
				Icon.Dispose();
				Icon = null;
			}
		}

		public string Value { get; set; }
        public string ValueOpt { get; set; }

		public override object[] GetReportingData()
		{
			// Icon wird hier gar nicht exportiert, da der Export für Altium vorgesehen ist...
			return new object[] { Titel, Value, ValueOpt };
		}
	}

    /// <summary>
    /// Messwerte als Integer
    /// </summary>
    public class DC9307MeasValuesObjectInt : DC9307MeasValuesObject
    {
        public int Value { get; set; }


		public override object[] GetReportingData()
		{
			return new object[] { Titel, Value };
		}
	}

    /// <summary>
    /// Messwerte als Float
    /// </summary>
    public class DC9307MeasValuesObjectFloat : DC9307MeasValuesObject
    {
        public float Value { get; set; }
        public string Unit { get; set; }


		public override object[] GetReportingData()
		{
			return new object[] { Titel, Value, Unit };
		}
	}

    public class DC9307MeasValuesObjectXY : DC9307MeasValuesObject
    {
        public float ValueX { get; set; }
        public float ValueY { get; set; }
		public string UnitX { get; set; }
		public string UnitY { get; set; }


		public override object[] GetReportingData()
		{
			return new object[] { Titel, ValueX, UnitX, ValueY, UnitY };
		}
	}

	public class DC9307MeasValuesObjectXY12 : DC9307MeasValuesObject
	{
		public float ValueX { get; set; }
		public float ValueY1 { get; set; }
		public float ValueY2 { get; set; }
		public string UnitX { get; set; }
		public string UnitY1 { get; set; }
		public string UnitY2 { get; set; }


		public override object[] GetReportingData()
		{
			return new object[] { Titel, ValueX, UnitX, ValueY1, UnitY1, ValueY2, UnitY2 };
		}
	}

    /// <summary>
    /// Messwerte als XY-Darstellungsklasse für Indizierte Messungen
    /// </summary>
    public class DC9307MeasValuesObjectXYIndex : DC9307MeasValuesObjectXY
    {
		public override object[] GetReportingData()
		{
			// Index is placed right after Titel, ahead of the X/Y columns of the base class.
			return new object[] { Titel, Index, ValueX, UnitX, ValueY, UnitY };
		}

		public int Index { get; set; }
    }
}
