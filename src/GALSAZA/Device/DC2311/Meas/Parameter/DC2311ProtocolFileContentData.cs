/*
 * Reads the summary header of a DC2311 protocol stored as an INI file: measurement date, program
 * number and name, station name and the DOCU texts. ReadData is the only method that fills these
 * properties, through an INI reader created and disposed within the call. It reads every key first
 * and then sets the object valid when both INFO/DATE and COMMON/BUID are present. Callers should
 * check the return value or IsValid before using the other properties, because the early return
 * leaves the program name, number, station name and date unchanged.
 */
using MeldaTra.Factory.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Persistence.Implementations.IniApi;
using MeldaTra.Reflection.Contracts;
using System;
using System.Globalization;

namespace GALSAZA.Device.DC2311.Meas.Parameter
{
    public class DC2311ProtocolFileContentData : IBCPProtocolFileContentData
    {
        #region Constructors

        /// <summary>
        /// Initializes the object.
        /// </summary>
        public DC2311ProtocolFileContentData()
        {
        }

        #endregion

        #region Fields

        /// <summary>
        /// Sentinel default for required keys, so a missing key can be told apart from one that is
        /// present but empty; read results are compared against it by value.
        /// </summary>
        const string INI_VALUE_NOT_FOUND = "XYZ_NOT_FOUND_ZYX";

        /// <summary>
        /// The invariant culture makes date parsing independent of the regional settings of the
        /// machine.
        /// </summary>
        CultureInfo _invariantDateTimeParseCulture = CultureInfo.InvariantCulture;

        #endregion

        #region Properties

        public string CurentFile
        {
            get; set;
        }

        public string DeviceTyp
        {
            get; set;
        }

        public bool IsValid
        {
            get;
            set;
        }

        public DateTime MeasDate
        {
            get;
            set;
        }

        public bool? MeasIO
        {
            get;
            set;
        }

        public string MeasProgramName
        {
            get;
            set;
        }

        public string MeasProgramNo
        {
            get;
            set;
        }

        public string DeviceStationName
        {
            get;
            set;
        }

        public string GroupCaption
        {
            get;
            set;
        }

        public string Comment
        {
            get;
            set;
        }

        public string Batch
        {
            get;
            set;
        }

        public string Index
        {
            get;
            set;
        }

        public int MeasValues
        {
            get;
            set;
        }

        public long PieceCounter
        {
            get;
            set;
        }

        public string MeasDepth
        {
            get;
            set;
        }

        #endregion

        #region Methods

        public bool ReadData(string file)
        {
            using (CBCPPersistenceProviderReadIniApi fileReader = new CBCPPersistenceProviderReadIniApi())
            {

                this.CurentFile = file;
                this.DeviceTyp = "2311";
                // Reset before anything is read, so a reused instance does not stay valid from an
                // earlier file when this file lacks the required keys.
                this.IsValid = false;
                string measDateValue = fileReader.ReadValue<string>("INFO", "DATE", INI_VALUE_NOT_FOUND, file);
                // A missing PRNR gives "-1" and a missing PNAM gives an empty string; neither
                // default makes the file invalid.
                string measNRValue = fileReader.ReadValue<string>("COMMON", "PRNR", "-1", file);
                string measDataAnnotationsValue = fileReader.ReadValue<string>("COMMON", "BUID", INI_VALUE_NOT_FOUND, file);
                string measNameValue = fileReader.ReadValue<string>("COMMON", "PNAM", "", file);
                string chanelLimitationValue = fileReader.ReadValue<string>("INFO", "CHANELLIMITATION", EBCPMeasChanelLimitation.None.ToString(), file);
                // Stored as text; without the key it becomes the name of the U8 enum member.
                this.MeasDepth = fileReader.ReadValue<string>("INFO", "ACQUISITIONDEPTH", BCRMeasDataAcquisitionDepth.U8.ToString(), file);


                // The DOCU texts are assigned before the validity check, so they are set even when
                // the method returns false.
                this.GroupCaption = fileReader.ReadValue<string>("DOCU", "GNAME", "", file); //"Optionaler Text für Gruppenzugehörigkeit"
                this.Comment = fileReader.ReadValue<string>("DOCU", "REMARK", "", file); //"Bemerkungsfeld"
                this.Batch = fileReader.ReadValue<string>("DOCU", "BATCH", "", file); //" Chargennr."
                this.Index = fileReader.ReadValue<string>("DOCU", "INDEX", "", file); //" Indexnummer für Komponente"

                // The date and the BUID record are both required; if either is missing the method
                // returns false here.
                if (measDateValue == INI_VALUE_NOT_FOUND || measDataAnnotationsValue == INI_VALUE_NOT_FOUND)
                {
                    return this.IsValid;
                }

                this.MeasProgramName = measNameValue;
                this.MeasProgramNo = measNRValue;

                // BUID holds pipe-separated fields, and the station name is taken from the
                // fifteenth field (index 14) when there are at least 22 fields. For example, a
                // record with 21 pipes gives 22 fields and sets the name, while a shorter record
                // leaves DeviceStationName unchanged.
                string[] meas = measDataAnnotationsValue.Split('|');

                if (meas.Length >= 22)
                {
                    this.DeviceStationName = meas[14];
                }
                DateTime result;
                // A date that fails to parse does not make the file invalid; MeasDate just keeps
                // its previous value, which is the default DateTime on a new object.
                if (DateTime.TryParse(measDateValue, _invariantDateTimeParseCulture, System.Globalization.DateTimeStyles.None, out result))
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
