/*
 * Reads a group result file stored in INI form and fills the public fields with one group
 * measurement. ExtractData first clears the previous values, then chooses the reader from the file
 * extension and records which format was found. Both readers fetch known keys with a sentinel
 * default and reject the file only when every required key is missing. They then parse date,
 * result, cycle time and quantity; a failed parse leaves the field null. The quantity decides how
 * many device sections are scanned for protocol file names, and the loaded INI data stays in a
 * field for ExtrationDeviceDataCurrent.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Persistence.Implementations.IniApi;
using MeldaTra.Resources.Contracts;

namespace GALSAZA.DigiControl.Measurement.Archiv.Searcher.Extractors
{
   public class GoupeFileContentExtractionTool
   {
      /// <summary>
      /// Folder that the relative protocol paths of .bpg files are joined to.
      /// </summary>
      private string _baseSearchPath;
      /// <summary>
      /// INI content of the file loaded last; ExtrationDeviceDataCurrent reads its device sections
      /// after a load.
      /// </summary>
      private  CBCPIniDictonary _iniDictonary;
      private IBCFAppContext _appContext;
      private IBCRResourcesProvider _rp;
      /// <summary>
      /// German culture: dates are parsed day-first and decimals with a comma, so a cycle time text
      /// of 12,5 reads as 12.5 seconds.
      /// </summary>
      private CultureInfo _germanFormatProvider = CultureInfo.CreateSpecificCulture("de");

      /// <summary>
      /// Default for every required key, so a missing key can be told apart from an empty value.
      /// Keys read with an empty default (creator, remark, group caption) never count as missing.
      /// When a file is accepted, a required text field whose key is absent keeps this text.
      /// </summary>
      private const string INI_VALUE_NOT_FOUND = "XYZ_NOT_FOUND_ZYX";

      public string CurentFile;
      public string DeviceTyp;
      /// <summary>
      /// True only after a reader accepts a file; ResetData clears it before each file.
      /// </summary>
      public bool IsValid = false;

      public string MeasIdent;
      /// <summary>
      /// These nullable fields stay null when their key is missing or its text does not parse.
      /// </summary>
      public DateTime? MeasDate;
      public string MeasVersion;
      public string MeasCreator;
      public string MeasRemark;
      public string MeasIndex;
      public string MeasComponent;
      public string MeasBatch;
      public bool? MeasResult;
      public int? MeasQuantity;
      public TimeSpan? MeasCycleTime;
      public int? MeasType;
      public int? MeasMode;
      public string MeasGroupName;

      /// <summary>
      /// Values of one DEVICEnn section of a .sum file, built by ExtrationDeviceDataCurrent.
      /// MeasDatetime and ProgramNo keep their default values when their text does not parse, and
      /// MeasProtocolFileName holds the PATH value as stored.
      /// </summary>
      public class GroupeFileContentDeviceData
      {
         public string Filename;
         public string DeviceType;
         public DateTime MeasDatetime;
         public string DeviceCaption;
         public string DeviceSerial;
         public string GroupeName;
         public bool MeasResult;
         public int ProgramNo;
         public string ProgramName;
         public string MeasProtocolFileName;
      }

      /// <summary>
      /// A new empty list after each reset; it is replaced only when the quantity parses.
      /// </summary>
      public List<string> MeasProtocolFileNames;

      /// <summary>
      /// Services are fetched from GlobalFactory.CurrentAppContext, so the application context must
      /// exist before construction.
      /// </summary>
      public GoupeFileContentExtractionTool(string baseSearchPath)
      {
         _appContext = GlobalFactory.CurrentAppContext;
         _rp = _appContext.GetService<IBCRResourcesProvider>();
         _baseSearchPath = baseSearchPath;
      }

      /// <summary>
      /// Clears the measurement fields and the file name before each file; the protocol list
      /// becomes a new empty list rather than null.
      /// </summary>
      private void ResetData()
      {
         CurentFile = null;
         IsValid = false;

         MeasIdent = null;
         MeasDate = null;
         MeasVersion = null;
         MeasCreator = null;
         MeasRemark = null;
         MeasIndex = null;
         MeasComponent = null;
         MeasBatch = null;
         MeasResult = null;
         MeasQuantity = null;
         MeasCycleTime = null;
         MeasType = null;
         MeasMode = null;
         MeasGroupName = null;

         MeasProtocolFileNames = new List<string>();
      }

      public bool ExtractData(string file)
      {
         ResetData();
         CurentFile = file;

         string ext = Path.GetExtension(file);

         // The match is exact and case-sensitive: .sum uses the current reader and .bpg the older
         // one. Any other extension returns false without opening the file.
         switch (ext)
         {
            case ".sum":
               DeviceTyp = "Current";
               return ExtrationDataCurrent(file);
            case ".bpg":
               DeviceTyp = "9310A";
               return ExtrationDataOld9310(file, _baseSearchPath);
            default:
               return false;
         }
      }

      private bool ExtrationDataOld9310(string file, string baseSearchPath)
      {
         _iniDictonary = CBCPIniDictonary.Load(file);

         // Required keys come from BASIC and GROUPA; group caption and remark default to an empty
         // string.
         string timeS = _iniDictonary.Read("BASIC", "Time", INI_VALUE_NOT_FOUND);
         string resultS = _iniDictonary.Read("BASIC", "Result", INI_VALUE_NOT_FOUND);
         string quantityS = _iniDictonary.Read("GROUPA", "Quantity", INI_VALUE_NOT_FOUND);
         string CycleTimeS = _iniDictonary.Read("BASIC", "Circle", INI_VALUE_NOT_FOUND); ;

         MeasComponent = _iniDictonary.Read("BASIC", "Component", INI_VALUE_NOT_FOUND);

         MeasGroupName = _iniDictonary.Read("GROUPA", "GroupCaption", "");
         MeasRemark = _iniDictonary.Read("GROUPA", "Remark", "");

         // The file is rejected only when all five required values are missing, so one present key
         // is enough to accept it.
         if (timeS == INI_VALUE_NOT_FOUND && resultS == INI_VALUE_NOT_FOUND && quantityS == INI_VALUE_NOT_FOUND && CycleTimeS == INI_VALUE_NOT_FOUND && MeasComponent == INI_VALUE_NOT_FOUND)
         {
            return false;
         }
         else
         {
            DateTime dt;
            if (DateTime.TryParse(timeS, _germanFormatProvider.DateTimeFormat, DateTimeStyles.None, out dt))
               MeasDate = dt;

            // Compared with IO regardless of case. A missing key yields the sentinel and therefore
            // false, so an accepted file always has a non-null MeasResult.
            MeasResult = (resultS.ToLower() == "IO".ToLower());

            double cycleTime;
            if (double.TryParse(CycleTimeS, NumberStyles.Float, _germanFormatProvider.NumberFormat, out cycleTime))
            {
               // Splits the value into whole seconds and a millisecond rest. Rounding to even can
               // round up, which gives a negative rest that the TimeSpan constructor subtracts.
               // Example: 13.5 gives 14 s and -500 ms, which is 13.5 s; 12.5 gives 12 s and 500
               // ms.
               int seconds = (int)Math.Round(cycleTime, 0, MidpointRounding.ToEven);
               double diff = cycleTime - seconds;
               int milliseconds = (int)Math.Round(1000 * diff);

               MeasCycleTime = new TimeSpan(0, 0, 0, seconds, milliseconds);
            }

            int quan;
            if (int.TryParse(quantityS, out quan))
               MeasQuantity = quan;

            // Without a parsed quantity no device sections are scanned and the list stays empty.
            if (MeasQuantity.HasValue)
               MeasProtocolFileNames = ReadProtocolFileNamesOld9310(_iniDictonary, MeasQuantity.Value, baseSearchPath);

            IsValid = true;
            return true;
         }
      }

      /// <summary>
      /// Reads the current format from the sections INFO, DOCU and GROUPE. It does not call
      /// ResetData itself; the fields are cleared first only when it is reached through
      /// ExtractData.
      /// </summary>
      public bool ExtrationDataCurrent(string file)
      {
         _iniDictonary = CBCPIniDictonary.Load(file);

         MeasIdent = _iniDictonary.Read("INFO", "IDENT", INI_VALUE_NOT_FOUND);
         string timeS = _iniDictonary.Read("INFO", "TIME", INI_VALUE_NOT_FOUND);
         MeasVersion = _iniDictonary.Read("INFO", "VERSION", INI_VALUE_NOT_FOUND);
         MeasCreator = _iniDictonary.Read("INFO", "CREATOR", "");

         MeasRemark = _iniDictonary.Read("DOCU", "REMARK", "");
         MeasIndex = _iniDictonary.Read("DOCU", "INDEX", INI_VALUE_NOT_FOUND);
         MeasComponent = _iniDictonary.Read("DOCU", "COMPONENT", INI_VALUE_NOT_FOUND);
         MeasBatch = _iniDictonary.Read("DOCU", "BATCH", INI_VALUE_NOT_FOUND);
         string resultS = _iniDictonary.Read("DOCU", "RESULT", INI_VALUE_NOT_FOUND);

         string quantityS = _iniDictonary.Read("GROUPE", "QUANTITY", INI_VALUE_NOT_FOUND);
         string CycleTimeS = _iniDictonary.Read("GROUPE", "CIRCLE", INI_VALUE_NOT_FOUND);

         // Rejected only when all nine required values are missing.
         if (MeasIdent == INI_VALUE_NOT_FOUND && timeS == INI_VALUE_NOT_FOUND && MeasVersion == INI_VALUE_NOT_FOUND &&
              MeasIndex == INI_VALUE_NOT_FOUND && MeasComponent == INI_VALUE_NOT_FOUND && MeasBatch == INI_VALUE_NOT_FOUND &&
              resultS == INI_VALUE_NOT_FOUND && quantityS == INI_VALUE_NOT_FOUND && CycleTimeS == INI_VALUE_NOT_FOUND)
         {
            return false;
         }
         else
         {
            DateTime dt;
            if (DateTime.TryParse(timeS, _germanFormatProvider, DateTimeStyles.None, out dt))
               MeasDate = dt;


            MeasResult = (resultS.ToUpper() == "IO");

            TimeSpan ct;
            // Expects TimeSpan's own text form, for example 00:01:30 becomes 90 seconds.
            if (TimeSpan.TryParse(CycleTimeS, out ct))
               MeasCycleTime = ct;

            int quan;
            if (int.TryParse(quantityS, out quan))
               MeasQuantity = quan;

            if (MeasQuantity.HasValue)
               MeasProtocolFileNames = ReadProtocolFileNamesCurrent(_iniDictonary, MeasQuantity.Value);

            IsValid = true;
            return true;
         }
      }

      /// <summary>
      /// Builds one entry per DEVICEnn section of the file loaded last, so it needs a prior load.
      /// The loop runs from 1 to MeasQuantity; with a null quantity the comparison is false and an
      /// empty list is returned.
      /// </summary>
      public List<GroupeFileContentDeviceData> ExtrationDeviceDataCurrent()
      {
         List<GroupeFileContentDeviceData> deviceDatas = new List<GroupeFileContentDeviceData>();

         for (int i = 1; i < this.MeasQuantity + 1; i++)
         {
            GroupeFileContentDeviceData deviceData = new GroupeFileContentDeviceData();

            // Section names pad the index to two digits: 1 gives DEVICE01, 12 gives DEVICE12 and
            // 100 gives DEVICE100.
            deviceData.DeviceType = _iniDictonary.Read("DEVICE" + i.ToString("#00"), "IDENT", INI_VALUE_NOT_FOUND);
            string timeS = _iniDictonary.Read("DEVICE" + i.ToString("#00"), "TIME", INI_VALUE_NOT_FOUND);
            deviceData.DeviceCaption = _iniDictonary.Read("DEVICE" + i.ToString("#00"), "CAPTION", "");
            deviceData.GroupeName = _iniDictonary.Read("DEVICE" + i.ToString("#00"), "GNAME", "");
            deviceData.DeviceSerial = _iniDictonary.Read("DEVICE" + i.ToString("#00"), "SERIAL", INI_VALUE_NOT_FOUND);
            string resultS = _iniDictonary.Read("DEVICE" + i.ToString("#00"), "RESULT", INI_VALUE_NOT_FOUND);
            string PrNoS = _iniDictonary.Read("DEVICE" + i.ToString("#00"), "PRNO", INI_VALUE_NOT_FOUND);
            deviceData.ProgramName = _iniDictonary.Read("DEVICE" + i.ToString("#00"), "PRNAME", "");
            deviceData.MeasProtocolFileName = _iniDictonary.Read("DEVICE" + i.ToString("#00"), "PATH", "");

            // A device is kept only when IDENT, TIME, SERIAL, RESULT and PRNO are all present; a
            // section missing any of them is skipped without error.
            if (deviceData.DeviceType != INI_VALUE_NOT_FOUND && timeS != INI_VALUE_NOT_FOUND && deviceData.DeviceSerial != INI_VALUE_NOT_FOUND &&
                 resultS != INI_VALUE_NOT_FOUND && PrNoS != INI_VALUE_NOT_FOUND)
            {
               DateTime dt;
               if (DateTime.TryParse(timeS, _germanFormatProvider, DateTimeStyles.None, out dt))
                  deviceData.MeasDatetime = dt;

               deviceData.MeasResult = (resultS.ToUpper() == "IO");

               int pn;
               if (int.TryParse(PrNoS, out pn))
                  deviceData.ProgramNo = pn;

               deviceDatas.Add(deviceData);
            }
         }
         return deviceDatas;
      }

      /// <summary>
      /// Collects the PATH value from DEVICE01 up to the quantity, as stored. Missing entries are
      /// skipped, so the list can be shorter than the quantity; a quantity of zero or less gives an
      /// empty list.
      /// </summary>
      private List<string> ReadProtocolFileNamesCurrent(CBCPIniDictonary iniDict, int quantity)
      {
         List<string> protFileNames = new List<string>();
         for (int i = 1; i < quantity + 1; i++)
         {
            string tempFilename = iniDict.Read("DEVICE" + i.ToString("#00"), "PATH", INI_VALUE_NOT_FOUND);
            if (tempFilename != INI_VALUE_NOT_FOUND)
            {
               protFileNames.Add(tempFilename);
            }
         }
         return protFileNames;
      }

      private List<string> ReadProtocolFileNamesOld9310(CBCPIniDictonary iniDict, int quantity, string baseSearchPath)
      {
         List<string> protFileNames = new List<string>();
         for (int i = 1; i < quantity + 1; i++)
         {
            // Older files name their sections A1, A2 and so on without padding, and use the key
            // Path.
            string tempFilename = iniDict.Read("A" + i.ToString("#0"), "Path", INI_VALUE_NOT_FOUND);
            if (tempFilename != INI_VALUE_NOT_FOUND)
            {
               // Relative entries are placed under the base folder; Path.Combine returns an entry
               // that is already rooted unchanged.
               protFileNames.Add(Path.Combine(baseSearchPath, tempFilename));
            }
         }
         return protFileNames;
      }




   }
}
