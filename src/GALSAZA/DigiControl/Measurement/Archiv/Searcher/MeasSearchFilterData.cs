/*
 * Holds the criteria of an archive search and turns the text criteria into anchored
 * regular-expression strings for FileRegExFilterTool. Each pattern property converts its source
 * value with RegExConverter on first read and caches the result. A converted string always
 * contains at least "^$", so it is never empty again, and later changes to the source value are
 * not picked up. The three additional-filter pattern properties share one cache and all read
 * AdditionalFilterValue. Each may be read only while AdditionalFilterMode names its own field.
 */
using System;
using System.Text.RegularExpressions;
using GALSAZA.DigiControl.Measurement.Forms.Archiv;

namespace GALSAZA.DigiControl.Measurement.Archiv.Searcher
{
    public class MeasSearchFilterData
    {
        /// <summary>
        /// These fields cache converted patterns; null or empty means the pattern has not been
        /// converted yet.
        /// </summary>
        string _componentBatchRegExString;
        string _componentNameRegExString;
        string _componentSerialNoRegExString;
        /// <summary>
        /// One cache serves the device serial, station name and group caption patterns. Whichever
        /// is read first fills it. If AdditionalFilterMode changes afterwards, the property for the
        /// new mode returns the pattern already built from the earlier read.
        /// </summary>
        string _additionalRegExString;
        string _measProgramNameRegExString;
        string _measProgramNoRegExString;

        public EMeasArchivFilterMode FilterMode { get; set; }
        public bool ManualExploreFiles { get; set; }
        public string StartPath { get; set; }

        public string ComponentName { get; set; }

        public string ComponentBatch { get; set; }

        public string ComponentSerialNo { get; set; }

        public EMeasArchivResultSearchMode MeasResultsFilter { get; set; }

        public DateTime? MeasDateFrom { get; set; }

        public DateTime? MeasDateTo { get; set; }

        public string DeviceType { get; set; }

        public EMeasArchivAdditionalFilterMode AdditionalFilterMode { get; set; }
        public string AdditionalFilterValue { get; set; }

        public string MeasProgramNo { get; set; }
        public string MeasProgramName { get; set; }

        #region RegEx
        


        public string ComponentNameRegExString
        {
            get
            {
                // Example: a ComponentName of "K12*" gives "^K12.*?$", and "*" gives "^.*?$".
                if (string.IsNullOrEmpty(_componentNameRegExString))
                    _componentNameRegExString = RegExConverter(ComponentName);
                return _componentNameRegExString;
            }
        }

        public string ComponentBatchRegExString
        {
            get
            {
                if (string.IsNullOrEmpty(_componentBatchRegExString))
                    _componentBatchRegExString = RegExConverter(ComponentBatch);
                return _componentBatchRegExString;
            }
        }

        public string ComponentSerialNoRegExString
        {
            get
            {
                if (string.IsNullOrEmpty(_componentSerialNoRegExString))
                    _componentSerialNoRegExString = RegExConverter(ComponentSerialNo);
                return _componentSerialNoRegExString;
            }
        }

        public string DeviceSerialNoRegExString
        {
            get
            {
                // The mode is checked before the cache, so a read in the wrong mode throws even
                // when a pattern is already stored.
                if (AdditionalFilterMode != EMeasArchivAdditionalFilterMode.DeviceSerialNo)
                    throw new NotSupportedException("incorect state AdditionalFilterMode - " + AdditionalFilterMode);

                if (string.IsNullOrEmpty(_additionalRegExString))
                    _additionalRegExString = RegExConverter(AdditionalFilterValue);
                return _additionalRegExString;
            }
        }

        public string DeviceStationNameRegExString
        {
            get
            {
                if (AdditionalFilterMode != EMeasArchivAdditionalFilterMode.DeviceStationName)
                    throw new NotSupportedException("incorect state AdditionalFilterMode - " + AdditionalFilterMode);

                if (string.IsNullOrEmpty(_additionalRegExString))
                    _additionalRegExString = RegExConverter(AdditionalFilterValue);
                return _additionalRegExString;
            }
        }

        public string GroupCaptionNameRegExString
        {
            get
            {
                if (AdditionalFilterMode != EMeasArchivAdditionalFilterMode.TaskName)
                    throw new NotSupportedException("incorect state AdditionalFilterMode - " + AdditionalFilterMode);

                if (string.IsNullOrEmpty(_additionalRegExString))
                    _additionalRegExString = RegExConverter(AdditionalFilterValue);
                return _additionalRegExString;
            }
        }

        public string MeasProgramNameRegExString
        {
            get
            {
                if (string.IsNullOrEmpty(_measProgramNameRegExString))
                    _measProgramNameRegExString = RegExConverter(MeasProgramName);
                return _measProgramNameRegExString;
            }
        }

        public string MeasProgramNoRegExString
        {
            get
            {
                if (string.IsNullOrEmpty(_measProgramNoRegExString))
                    _measProgramNoRegExString = RegExConverter(MeasProgramNo);
                return _measProgramNoRegExString;
            }
        }

      
        #endregion

        /// <summary>
        /// Wildcard to regex: "?" means one character, "*" means any run. Other regex
        /// metacharacters are escaped. Example: "AB?1*" becomes "^AB.1.*?$". A null input
        /// throws.
        /// </summary>
        static string RegExConverter(string textToConvert)
        {
            // Regex.Escape turns "?" into "\?" and "*" into "\*", which is exactly what the two
            // Replace calls look for; every other special character stays escaped and matches
            // literally.
            textToConvert = Regex.Escape(textToConvert);
            textToConvert = textToConvert.Replace("\\?", ".");
            // With the ^ and $ anchors the lazy ".*?" must still reach the end, so it accepts the
            // same texts a greedy ".*" would. An empty input yields "^$", which matches only empty
            // text.
            textToConvert = textToConvert.Replace("\\*", ".*?");
            return "^" + textToConvert + "$";
        }

    }
}
