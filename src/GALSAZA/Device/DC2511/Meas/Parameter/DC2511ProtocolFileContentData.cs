/*
 * Reads summary fields of a DC2511 measurement protocol stored as an INI file into plain settable
 * properties. An INI reader is created and disposed within each ReadData call. ReadData records
 * the file path and device type, then reads the result flag and the documentation values. It marks
 * the data valid only when both the INFO DATE key and the COMMON WERT_10 key exist.
 */
using System;
using System.Globalization;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Persistence.Implementations.IniApi;
using MeldaTra.Reflection.Contracts;

namespace GALSAZA.Device.DC2511.Meas.Parameter
{
    public class DC2511ProtocolFileContentData : IBCPProtocolFileContentData
    {
        /// <summary>
        /// Default passed to the reader for the two required keys; getting this exact string back
        /// means the key was absent.
        /// </summary>
        private const string INI_VALUE_NOT_FOUND = "XYZ_NOT_FOUND_ZYX";

        /// <summary>
        /// The protocol date is parsed with invariant culture, so the result does not depend on the
        /// machine's regional settings.
        /// </summary>
        readonly CultureInfo _invariantDateTimeParseCulture = CultureInfo.InvariantCulture;

        #region properties

        public string CurentFile { get; set; }
        public string DeviceTyp { get; set; }
        public bool IsValid { get; set; }
        public DateTime MeasDate { get; set; }
        public bool? MeasIO { get; set; }
        public string MeasProgramName { get; set; }
        public string MeasProgramNo { get; set; }

        public string DeviceStationName { get; set; }
        public string GroupCaption { get; set; }

        public string Comment { get; set; }
        public string Batch { get; set; }
        public string Index { get; set; }
        public int MeasValues { get; set; }
        public long PieceCounter { get; set; }
        public string MeasDepth { get; set; }

        #endregion properties

        #region public

        /// <summary>
        /// Most fields are assigned before the validity check, so a false return can still leave
        /// Comment, Batch, Index, MeasDepth and MeasIO set from the file.
        /// </summary>
        public bool ReadData(string file)
        {
            using (var ini = new CBCPPersistenceProviderReadIniApi())
            {
                CurentFile = file;
                DeviceTyp = "2511";
                IsValid = false;

                // A missing RESULT key falls back to false rather than leaving MeasIO null.
                MeasIO = ini.ReadValue<bool>("COMMON", "RESULT", "false", file);

                var dateStr = ini.ReadValue<string>("INFO", "DATE", INI_VALUE_NOT_FOUND, file);
                var testResultStr = ini.ReadValue<string>("COMMON", "WERT_10", INI_VALUE_NOT_FOUND, file);

                // A missing acquisition depth falls back to the name of the Unknown enum value.
                MeasDepth = ini.ReadValue<string>("INFO", "ACQUISITIONDEPTH", BCRMeasDataAcquisitionDepth.Unknown.ToString(), file);
                GroupCaption = ini.ReadValue<string>("DOCU", "GNAME", "", file);
                Comment = ini.ReadValue<string>("DOCU", "REMARK", "", file);
                Batch = ini.ReadValue<string>("DOCU", "BATCH", "", file);
                Index = ini.ReadValue<string>("DOCU", "INDEX", "", file);

                if ((testResultStr == INI_VALUE_NOT_FOUND) || (dateStr == INI_VALUE_NOT_FOUND))
                {
                    return IsValid;
                }

                MeasProgramName = "";
                MeasProgramNo = "";

                // A date that fails to parse leaves MeasDate at its previous value, and the data
                // still counts as valid.
                if (DateTime.TryParse(dateStr, _invariantDateTimeParseCulture, DateTimeStyles.None, out var time))
                {
                    MeasDate = time;
                }

                IsValid = true;
                return IsValid;
            }
        }

        #endregion public
    }
}
