/*
 * Loads one DC9306 protocol file, an INI file with BASIC and CHART sections, into the properties
 * that describe a measurement. ReadData first sets CurentFile and clears DeviceTyp and IsValid,
 * then reads every BASIC key and checks four mandatory ones. Time, Program, Component and Result
 * each read a sentinel default when missing, and if any of them is missing the method stops and
 * returns false. Otherwise it converts the time stamp, takes the program number, derives the value
 * count and acquisition depth from the CHART Param field, and sets MeasIO from Result. Program
 * name, group caption and piece counter are not in the file and are left empty or zero.
 */
using MeldaTra.Parameters.Contracts;
using MeldaTra.Persistence.Implementations.IniApi;
using MeldaTra.Reflection.Contracts;
using System;
using System.Linq;

namespace GALSAZA.Device.DC9306.Meas.Parameter
{
    public partial class DC9306ProtocolFileContentData : IBCPProtocolFileContentData
    {
        /// <summary>
        /// Used as the default only for keys that must exist, so a missing key can be told apart
        /// from a key that is present but empty.
        /// </summary>
        private const string INI_VALUE_NOT_FOUND = "XYZ_NOT_FOUND_ZYX";
        /// <summary>
        /// Dateiname
        /// </summary>
        public string CurentFile { get; set; }
        /// <summary>
        /// Gerätetyp z.B. 9301
        /// </summary>
        public string DeviceTyp { get; set; }
        /// <summary>
        /// Valide Daten 
        /// </summary>
        public bool IsValid { get; set; }
        /// <summary>
        /// Datum ausgelesen
        /// </summary>
        public DateTime MeasDate { get; set; }
        /// <summary>
        /// Messung nutzen
        /// </summary>
        public bool? MeasIO { get; set; }
        /// <summary>
        /// Programm Kürzel
        /// </summary>
        public string MeasProgramName { get; set; }
        /// <summary>
        /// Programm Nr intern
        /// </summary>
        public string MeasProgramNo { get; set; }
        public string DeviceStationName { get; set; }
        /// <summary>
        /// Gruppen Attribut
        /// </summary>
        public string GroupCaption { get; set; }
        /// <summary>
        /// Kommentar
        /// </summary>
        public string Comment { get; set; }
        /// <summary>
        /// Chargen Nr
        /// </summary>
        public string Batch { get; set; }
        /// <summary>
        /// User Index
        /// </summary>
        public string Index { get; set; }
        /// <summary>
        /// Messwerte pro Kanal
        /// </summary>
        public int MeasValues { get; set; }

        /// <summary>
        /// Zähler für Teilenr
        /// </summary>
        public Int64 PieceCounter { get; set; }

        public string MeasDepth { get; set; }
    }

    partial class DC9306ProtocolFileContentData
    {
        public bool ReadData(string file)
        {
            using (CBCPPersistenceProviderReadIniApi iniReadProvider = new CBCPPersistenceProviderReadIniApi())
            {
                CurentFile = file;
                DeviceTyp = "";
                // This reset is needed because the object can be reused for several files: a
                // failed read must report false even if an earlier file was valid.
                IsValid = false;

                string strTime = iniReadProvider.ReadValue<string>("BASIC", "Time", INI_VALUE_NOT_FOUND, file);
                string strProgram = iniReadProvider.ReadValue<string>("BASIC", "Program", INI_VALUE_NOT_FOUND, file);
                string sComponent = iniReadProvider.ReadValue<string>("BASIC", "Component", INI_VALUE_NOT_FOUND, file);
                // Batch, Index, DeviceStationName and Comment are assigned before the validity
                // check. On an early return they already hold the new file's values, while
                // MeasDate and the other properties keep whatever they held before.
                Batch = iniReadProvider.ReadValue<string>("BASIC", "Batch", "", file);
                Index = iniReadProvider.ReadValue<string>("BASIC", "Index", "", file);
                string strResult = iniReadProvider.ReadValue<string>("BASIC", "Result", INI_VALUE_NOT_FOUND, file);
                string strDevice = iniReadProvider.ReadValue<string>("BASIC", "Device", "", file);
                DeviceStationName = iniReadProvider.ReadValue<string>("BASIC", "Caption", "", file);
                string strFamily = iniReadProvider.ReadValue<string>("BASIC", "Family", "", file);
                string strHardware = iniReadProvider.ReadValue<string>("BASIC", "Hardware", "", file);
                string strVersion = iniReadProvider.ReadValue<string>("BASIC", "Version", "", file);
                string strGeneration = iniReadProvider.ReadValue<string>("BASIC", "Generation", "", file);
                Comment = iniReadProvider.ReadValue<string>("BASIC", "Remark", "", file);
                string strUser = iniReadProvider.ReadValue<string>("BASIC", "User", "", file);
                string strCreator = iniReadProvider.ReadValue<string>("BASIC", "Creator", "", file);
                string mUnitX = iniReadProvider.ReadValue<string>("BASIC", "UnitX", "", file);
                string mUnitY = iniReadProvider.ReadValue<string>("BASIC", "UnitY", "", file);

                if (strTime == INI_VALUE_NOT_FOUND || sComponent == INI_VALUE_NOT_FOUND || strProgram == INI_VALUE_NOT_FOUND || strResult == INI_VALUE_NOT_FOUND)
                {
                    return IsValid;
                }

                DeviceTyp = "9306";

                DateTime d9306Start = new DateTime(1980, 1, 1);
                long lStart = d9306Start.Ticks;
                // Time holds seconds after 1980-01-01 00:00, and each second is 10,000,000 ticks.
                // For example, "60" gives 600,000,000 ticks, which is 1980-01-01 00:01:00. A
                // non-numeric Time makes Int64.Parse throw, and that exception leaves ReadData.
                MeasDate = new DateTime(lStart + (Int64.Parse(strTime) * 10000000)); //Umrechnungsfaktor von Sekunden in ticks (100 Nanosekunden) 10000000

                MeasProgramNo = strProgram;
                MeasDepth = BCRMeasDataAcquisitionDepth.Full.ToString();
                MeasValues = 0;
                // Parameterablage in Datei
                string strParamType = iniReadProvider.ReadValue<string>("CHART", "Param", "", file);
                // Splitting on single spaces makes a double space produce an empty token, which
                // shifts the later positions. For example, "a b c d e f 3" puts "3" at index 6, so
                // MeasValues becomes 3 and, being above 2, switches the depth to FullInclTrans.
                // With fewer than seven tokens MeasValues stays 0 and the depth stays Full.
                string[] sArrParam = strParamType.Split(' ');
                // Der Messwert, der berechnet wird
                if (sArrParam.Count() >= 7)
                {
                    MeasValues = int.Parse(sArrParam[6]);
                    if (MeasValues > 2) MeasDepth = BCRMeasDataAcquisitionDepth.FullInclTrans.ToString();
                }

                // Nicht aus Ergebnisdaten verfügbar -> aus CalDaten wird beim changed der Programmnummer ermittelt
                GroupCaption = "";
                MeasProgramName = "";
                PieceCounter = 0;
                // Only the exact string "0" counts as a good result. Every other Result text,
                // including "0" with surrounding spaces, sets MeasIO to false, so it is never left
                // null after a successful read.
                MeasIO = (strResult == "0");
                IsValid = true;
            }
            // The method reaches this line only after IsValid was set to true, so here it always
            // returns true.
            return IsValid;
        }
    }
}
