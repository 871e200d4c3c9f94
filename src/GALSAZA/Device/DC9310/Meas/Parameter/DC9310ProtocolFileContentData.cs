/*
 * Reads the header of a DC9310 protocol file into the IBCPProtocolFileContentData properties.
 * ReadData picks the reader from the file extension: ReadOldData for ".bpo" and ReadNewData for
 * everything else. Both readers reset IsValid, read each key with a sentinel default and return
 * false early if a required key is absent. Otherwise they fill the program, station, counter,
 * value-count, date and result properties and set IsValid to true. In both readers the DOCU fields
 * and MeasDepth are set before the early return, so they are filled even for a file that turns out
 * invalid.
 */
using System;
using System.Globalization;
using System.IO;

using MeldaTra.Parameters.Contracts;
using MeldaTra.Persistence.Implementations.IniApi;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Utilities.Format;
using GALSAZA.Device.DC9310.Meas.Parameter;

namespace GALSAZA.Device.DC9310.Meas.Parameter
{
    public class DC9310ProtocolFileContentData : IBCPProtocolFileContentData
    {
        #region Fields
        /// <summary>
        /// Passed as the default to ReadValue so that an absent key can be told apart from a
        /// present but empty value. Each reader compares the returned strings against it.
        /// </summary>
        private const string INI_VALUE_NOT_FOUND = "XYZ_NOT_FOUND_ZYX";

        /// <summary>
        /// Used only by ReadNewData, so the date there is parsed independently of the machine's
        /// regional settings.
        /// </summary>
        private CultureInfo _invariantDateTimeParseCulture = CultureInfo.InvariantCulture;
        #endregion

        #region Public Properties

        public string CurentFile { get; set; }

        /// <summary>
        /// DeviceTyp zb. '3310' aus '3310_00_1#'
        /// </summary>
        public string DeviceTyp { get; set; }

        /// <summary>
        /// Datei beinhaltet Daten
        /// </summary>
        public bool IsValid { get; set; }

        /// <summary>
        /// Messdatum
        /// </summary>
        public DateTime MeasDate { get; set; }

        /// <summary>
        /// IO bzw NIO
        /// </summary>
        public bool? MeasIO { get; set; }

        /// <summary>
        /// Programmname
        /// </summary>
        public string MeasProgramName { get; set; }

        /// <summary>
        /// Programmnummer
        /// </summary>
        public string MeasProgramNo { get; set; }

        /// <summary>
        /// Einrichtung
        /// </summary>
        public string DeviceStationName { get; set; }

        /// <summary>
        /// Carrier-Caption
        /// </summary>
        public string GroupCaption { get; set; }

        /// <summary>
        /// Optionaler Kommentar
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Batch oder auch Los genannt
        /// </summary>
        public string Batch { get; set; }

        /// <summary>
        /// Index von Interesse zb. Anfangspruefung
        /// </summary>
        public string Index { get; set; }

        /// <summary>
        /// Anzahl Messwerte in der Protokolldatei (bspw. Kennlinienanzahl)
        /// </summary>
        public int MeasValues { get; set; }

        /// <summary>
        /// Bauteilzähler
        /// </summary>
        public long PieceCounter { get; set; }

        /// <summary>
        /// Raw text from INFO/ACQUISITIONDEPTH. It defaults to the name of ShortProcDataWithCurve
        /// when the key is absent.
        /// </summary>
        public string MeasDepth { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Läd die vorgegebene Datei, setzt IsValid auf false bei Fehler
        /// </summary>
        /// <returns></returns>
        public bool ReadData(string file)
        {
            // The comparison is case-insensitive because the extension is lowercased. For example,
            // "a.BPO" goes to the old reader, and any other extension, or none, goes to the new
            // one.
            if (Path.GetExtension(file).ToLower() == ".bpo")
            {
                return this.ReadOldData(file);
            }
            else
            {
                return this.ReadNewData(file);
            }
        }

        private bool ReadNewData(string file)
        {
            using (var ini = new CBCPPersistenceProviderReadIniApi())
            {
                CurentFile = file;
                DeviceTyp = "9310";

                // IsValid is reset first so that an early return reports false even if this
                // instance held a valid file before. Properties assigned after the early return
                // keep whatever an earlier read left in them.
                IsValid = false;

                // Holds the result text from MALL. The default "false" makes MeasIO false when
                // MALL has too few fields.
                var measDate = "false";

                var dateTime = ini.ReadValue<string>("INFO", "DATE", INI_VALUE_NOT_FOUND, file);

                // The program number is not required and defaults to "-1".
                var prNo = ini.ReadValue<string>("COMMON", "PRNR", "-1", file);

                var iden = ini.ReadValue<string>("COMMON", "IDEN", INI_VALUE_NOT_FOUND, file);

                var prName = ini.ReadValue<string>("COMMON", "PNAM", INI_VALUE_NOT_FOUND, file);

                var mall = ini.ReadValue<string>("COMMON", "MALL", INI_VALUE_NOT_FOUND, file);

                var channelLimitation = ini.ReadValue<string>("INFO", "CHANELLIMITATION", EBCPMeasChanelLimitation.NoLimitation.ToString(), file);

                this.MeasDepth = ini.ReadValue<string>("INFO", "ACQUISITIONDEPTH", BCRMeasDataAcquisitionDepth.ShortProcDataWithCurve.ToString(), file);

                this.GroupCaption = ini.ReadValue<string>("DOCU", "GNAME", "", file);
                this.Comment = ini.ReadValue<string>("DOCU", "REMARK", "", file);
                this.Batch = ini.ReadValue<string>("DOCU", "BATCH", "", file);
                this.Index = ini.ReadValue<string>("DOCU", "INDEX", "", file);
                //Raus zb. bei BPS (keine Messwerte in Datei vorhanden)
                if (prName == INI_VALUE_NOT_FOUND
                        || mall == INI_VALUE_NOT_FOUND
                        || dateTime == INI_VALUE_NOT_FOUND
                        || iden == INI_VALUE_NOT_FOUND)
                {
                    return this.IsValid;
                }

                this.MeasProgramName = prName;
                this.MeasProgramNo = prNo;

                // IDEN is pipe-separated and must have at least 23 fields before field 4 is taken
                // as the station name. With fewer fields, DeviceStationName is left unchanged.
                var idenS = iden.Split('|');
                if (!(idenS.Length < 23))
                    this.DeviceStationName = idenS[4];

                // MALL is comma-separated and needs at least 25 fields. Field 7 is the piece
                // counter, field 9 the result text, and field 6 the value count, which is stored
                // plus one: "4" gives 5, and an unparseable field gives 0+1 = 1.
                var mallS = mall.Split(',');
                if (!(mallS.Length < 25))
                {
                    long firstCounter = 0;
                    long.TryParse(mallS[7], out firstCounter);
                    this.PieceCounter = firstCounter;

                    measDate = mallS[9];

                    var numMeasV = 0;
                    int.TryParse(mallS[6], out numMeasV);
                    this.MeasValues = (numMeasV + 1);
                }

                DateTime t;
                // On a parse failure MeasDate keeps its previous value, but the file is still
                // marked valid.
                if (DateTime.TryParse(dateTime, this._invariantDateTimeParseCulture, DateTimeStyles.None, out t))
                    this.MeasDate = t;
                // MeasIO is true only when the result text equals "IO", ignoring case. Any other
                // text gives false.
                this.MeasIO = measDate.ToUpper() == "IO";
                this.IsValid = true;

                return this.IsValid;
            }
        }

        private bool ReadOldData(string file)
        {
            /*
                [BASIC]                       
                Time=16.10.2012 20:14:54.148  
                Creator=Messstation1          
                Component=                    
                Batch=
                Index=
                Device=                       
                Caption=Einrichtung           
                ProgramNo=7                   
                ProgramName=Prg_Beispiel1     
                Mfkt=B                        
                Result=                       
                ResultNIO=
                Teller=
                UnitX=V                       
                UnitY=mA                      
                Mx=-1,1                       
                My=-0,1                       
                Kx=3000                       
                Ky=1500                       
                OverX=
                OverY=
                Errors=0                      
             */

            using (var ini = new CBCPPersistenceProviderReadIniApi())
            {
                this.CurentFile = file;
                this.DeviceTyp = "9310";

                this.IsValid = false;

                // Datum
                var dateTime = ini.ReadValue<string>("BASIC", "Time", INI_VALUE_NOT_FOUND, file);

                var prNo = ini.ReadValue<string>("BASIC", "ProgramNo", "-1", file);

                var iden = ini.ReadValue<string>("BASIC", "Caption", INI_VALUE_NOT_FOUND, file);

                var prName = ini.ReadValue<string>("BASIC", "ProgramName", INI_VALUE_NOT_FOUND, file);

                // The BASIC Index key is required here and is parsed as the piece counter further
                // down.
                var mall = ini.ReadValue<string>("BASIC", "Index", INI_VALUE_NOT_FOUND, file);

                var result = ini.ReadValue<string>("BASIC", "Result", "false", file);

                // Anzahl Messwerte
                var count = ini.ReadValue<string>("CCHART", "Count", INI_VALUE_NOT_FOUND, file);

                var channelLimitation = ini.ReadValue<string>("INFO", "CHANELLIMITATION", EBCPMeasChanelLimitation.NoLimitation.ToString(), file);

                this.MeasDepth = ini.ReadValue<string>("INFO", "ACQUISITIONDEPTH", BCRMeasDataAcquisitionDepth.ShortProcDataWithCurve.ToString(), file);

                this.GroupCaption = ini.ReadValue<string>("DOCU", "GNAME", "", file);
                this.Comment = ini.ReadValue<string>("DOCU", "REMARK", "", file);
                this.Batch = ini.ReadValue<string>("DOCU", "BATCH", "", file);
                this.Index = ini.ReadValue<string>("DOCU", "INDEX", "", file);
                //Raus zb. bei BPS (keine Messwerte in Datei vorhanden)
                if (prName == INI_VALUE_NOT_FOUND
                    || count == INI_VALUE_NOT_FOUND
                    || dateTime == INI_VALUE_NOT_FOUND
                    || iden == INI_VALUE_NOT_FOUND
                    || mall == INI_VALUE_NOT_FOUND
                    || result == INI_VALUE_NOT_FOUND)
                {
                    return this.IsValid;
                }

                this.MeasProgramName = prName;
                this.MeasProgramNo = prNo;
                // Unlike the new format, the caption is used directly as the station name, with no
                // field splitting.
                this.DeviceStationName = iden;

                long val1 = 0;
                // A present but empty or non-numeric Index gives 0 as the piece counter.
                long.TryParse(mall, out val1);
                this.PieceCounter = val1;

                var val2 = 0;
                int.TryParse(count, out val2);
                // The CCHART count is stored as it is, without the +1 the new format adds.
                this.MeasValues = val2;
                DateTime t;

                // The date is parsed with the current culture first. If that fails, the value from
                // CBCUFormatDateTimeParser is stored instead.
                if (DateTime.TryParse(dateTime, out t))
                    this.MeasDate = t;
                else
                {
                    t = CBCUFormatDateTimeParser.ConvertDateTime(dateTime);
                    this.MeasDate = t;
                }
                // An empty or absent Result gives false; "IO" in any case gives true.
                this.MeasIO = result.ToUpper() == "IO";
                this.IsValid = true;

                return this.IsValid;
            }
        }
        #endregion
    }
}
