/*
 * Tests single text values against the patterns of a MeasSearchFilterData, with one check per
 * field. Each check builds its Regex on the first call from the filter's matching pattern property
 * and keeps it. CaseSensitiv must therefore be set before a field's first check, and later changes
 * to CaseSensitiv or to the filter do not affect a field whose Regex already exists. A check
 * returns true when its pattern matches the text.
 */
using System.Text.RegularExpressions;

namespace GALSAZA.DigiControl.Measurement.Archiv.Searcher
{
    public class FileRegExFilterTool
    {
        MeasSearchFilterData _filter;
        public bool CaseSensitiv { get; set; }

        /// <summary>
        /// One lazily built Regex per field; null means it has not been built yet.
        /// </summary>
        Regex _regExComponentBatch;
        Regex _regExComponentName;
        Regex _regExComponentSerialNo;
        Regex _regExDeviceSerialNo;
        Regex _regExDeviceStationName;
        Regex _regExGroupCaptionName;
        Regex _regExMeasProgramName;
        Regex _regExMeasProgramNo;

        public FileRegExFilterTool(MeasSearchFilterData filter)
        {
            _filter = filter;
            // Matching is case-insensitive by default, so the pattern made from "ab*" ("^ab.*?$")
            // also matches "ABC".
            CaseSensitiv = false;
        }

        public bool IsRelevantComponentName(string checkText)
        {
            if (_regExComponentName == null)
                _regExComponentName = new Regex(_filter.ComponentNameRegExString, CaseSensitiv ? RegexOptions.None : RegexOptions.IgnoreCase);
            // A failed match comes back as Match.Empty, so this comparison separates a hit from a
            // miss. The patterns from MeasSearchFilterData are anchored with ^ and $, so a hit
            // means the whole text fits: the pattern from "A?" matches "AB" but not "ABC". A null
            // checkText throws, which is why callers test for null first.
            var match = _regExComponentName.Match(checkText);
            return match != Match.Empty;
        }


        public bool IsRelevantComponentBatch(string checkText)
        {
            if (_regExComponentBatch == null)
                _regExComponentBatch = new Regex(_filter.ComponentBatchRegExString, CaseSensitiv ? RegexOptions.None : RegexOptions.IgnoreCase);
            var match = _regExComponentBatch.Match(checkText);
            return match != Match.Empty;
        }

        public bool IsRelevantComponentSerialNo(string checkText)
        {
            if (_regExComponentSerialNo == null)
                _regExComponentSerialNo = new Regex(_filter.ComponentSerialNoRegExString, CaseSensitiv ? RegexOptions.None : RegexOptions.IgnoreCase);
            var match = _regExComponentSerialNo.Match(checkText);
            return match != Match.Empty;
        }

        public bool IsRelevantDeviceSerialNo(string checkText)
        {
            // DeviceSerialNoRegExString throws NotSupportedException unless the filter's
            // AdditionalFilterMode is DeviceSerialNo, and that exception escapes from here. The
            // station-name and group-caption checks below behave the same way for their own modes.
            if (_regExDeviceSerialNo == null)
                _regExDeviceSerialNo = new Regex(_filter.DeviceSerialNoRegExString, CaseSensitiv ? RegexOptions.None : RegexOptions.IgnoreCase);
            var match = _regExDeviceSerialNo.Match(checkText);
            return match != Match.Empty;
        }

        public bool IsRelevantDeviceStationName(string checkText)
        {
            if (_regExDeviceStationName == null)
                _regExDeviceStationName = new Regex(_filter.DeviceStationNameRegExString, CaseSensitiv ? RegexOptions.None : RegexOptions.IgnoreCase);
            var match = _regExDeviceStationName.Match(checkText);
            return match != Match.Empty;
        }

        public bool IsRelevantGroupCaptionName(string checkText)
        {
            if (_regExGroupCaptionName == null)
                _regExGroupCaptionName = new Regex(_filter.GroupCaptionNameRegExString, CaseSensitiv ? RegexOptions.None : RegexOptions.IgnoreCase);
            var match = _regExGroupCaptionName.Match(checkText);
            return match != Match.Empty;
        }

        public bool IsRelevantMeasProgramName(string checkText)
        {
            if (_regExMeasProgramName == null)
                _regExMeasProgramName = new Regex(_filter.MeasProgramNameRegExString, CaseSensitiv ? RegexOptions.None : RegexOptions.IgnoreCase);
            var match = _regExMeasProgramName.Match(checkText);
            return match != Match.Empty;
        }

        public  bool IsRelevantMeasProgramNo(string checkText)
        {
            if (_regExMeasProgramNo == null)
                _regExMeasProgramNo = new Regex(_filter.MeasProgramNoRegExString, CaseSensitiv ? RegexOptions.None : RegexOptions.IgnoreCase);
            var match = _regExMeasProgramNo.Match(checkText);
            return match != Match.Empty;
        }
        
    }
}
