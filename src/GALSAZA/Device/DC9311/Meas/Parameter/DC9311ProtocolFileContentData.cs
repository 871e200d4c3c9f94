/*
 * Reads the header values of a 9311 protocol INI file into this object's properties and never
 * touches the curve data. ReadData first resets CurentFile, DeviceTyp and IsValid and reads every
 * key it needs. It returns false early when INFO/DATE or COMMON/BUID is missing. Otherwise it
 * copies the program name and number, takes the station name from BUID and parses the date. The
 * properties are plain settable values, so a caller should read them only after ReadData returned
 * true.
 */
using System;
using System.Globalization;

using MeldaTra.Parameters.Contracts;
using MeldaTra.Persistence.Implementations.IniApi;
using MeldaTra.Reflection.Contracts;

namespace GALSAZA.Device.DC9311.Meas.Parameter
{
    /// <summary>
    /// Summary of a 9311 protocol file (laboratory measurement list), read from its INI sections
    /// without loading the curves. IsValid is true when INFO/DATE and COMMON/BUID exist.
    /// </summary>
    public class DC9311ProtocolFileContentData : IBCPProtocolFileContentData
    {
        #region Fields

        /// <summary>
        /// Default passed to ReadValue for the two keys that decide validity. A result equal to it
        /// counts as a missing key, which an empty string could not show, since an existing but
        /// empty key also reads as empty.
        /// </summary>
        private const string INI_VALUE_NOT_FOUND = "XYZ_NOT_FOUND_ZYX";

        private readonly CultureInfo _invariantDateTimeParseCulture = CultureInfo.InvariantCulture;

        #endregion

        #region Properties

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

        #endregion

        #region Methods

        /// <summary>
        /// Returns IsValid. Values from an earlier call are not cleared. On an early false return,
        /// MeasProgramName, DeviceStationName and MeasDate keep their old values, while the DOCU
        /// values and MeasDepth are already overwritten.
        /// </summary>
        public bool ReadData(string file)
        {
            // The using block disposes the reader on every exit, the early return included.
            using (var fileReader = new CBCPPersistenceProviderReadIniApi())
            {
                this.CurentFile = file;
                this.DeviceTyp = "9311";
                this.IsValid = false;

                string measDateValue = fileReader.ReadValue<string>("INFO", "DATE", INI_VALUE_NOT_FOUND, file);
                string measNoValue = fileReader.ReadValue<string>("COMMON", "PRNR", "-1", file);
                string buidValue = fileReader.ReadValue<string>("COMMON", "BUID", INI_VALUE_NOT_FOUND, file);
                string measNameValue = fileReader.ReadValue<string>("COMMON", "PNAM", "", file);
                this.MeasDepth = fileReader.ReadValue<string>("INFO", "ACQUISITIONDEPTH", BCRMeasDataAcquisitionDepth.ForceDisplacementFMaxFIntegral.ToString(), file);

                this.GroupCaption = fileReader.ReadValue<string>("DOCU", "GNAME", "", file);
                this.Comment = fileReader.ReadValue<string>("DOCU", "REMARK", "", file);
                this.Batch = fileReader.ReadValue<string>("DOCU", "BATCH", "", file);
                this.Index = fileReader.ReadValue<string>("DOCU", "INDEX", "", file);

                if (measDateValue == INI_VALUE_NOT_FOUND || buidValue == INI_VALUE_NOT_FOUND)
                {
                    return this.IsValid;
                }

                this.MeasProgramName = measNameValue;
                this.MeasProgramNo = measNoValue;

                // BUID is stored with '|' between its fields; the station name is field 14 of the
                // 22 field answer (13 of the 21 field one).
                string[] buid = buidValue.Split('|');
                // A BUID with fewer than 21 fields leaves DeviceStationName unchanged, and 23 or
                // more fields still use index 14.
                if (buid.Length >= 21)
                {
                    this.DeviceStationName = buid[buid.Length >= 22 ? 14 : 13];
                }

                DateTime result;
                // An unreadable date leaves MeasDate at its previous value, yet the file still
                // counts as valid. The invariant culture keeps parsing independent of the
                // machine's regional settings.
                if (DateTime.TryParse(measDateValue, _invariantDateTimeParseCulture, DateTimeStyles.None, out result))
                {
                    this.MeasDate = result;
                }
                this.IsValid = true;
                return this.IsValid;
            }
        }

        #endregion
    }
}
