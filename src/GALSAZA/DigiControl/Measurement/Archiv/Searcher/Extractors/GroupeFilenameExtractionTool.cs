/*
 * Splits a file's name at the characters ~, #, @ and '.' and keeps the pieces between the
 * separators as batch, serial, optional time and extension. Only names with exactly two or three
 * separators are accepted.
 */
using System.IO;
using System.Text.RegularExpressions;

namespace GALSAZA.DigiControl.Measurement.Archiv.Searcher.Extractors
{
   public class GroupeFilenameExtractionTool
    {
        public string ComponentBatch;
        public string ComponentSerialNo;
        public string DeviceSerialNo;
        public string Extension;

        public string CurentFile;
        public string Time;

        public bool IsValid = false;

        private Regex _regExeSplitter;

        public bool ExtractData(string file)
        {
            ResetData();
            CurentFile = file;
            string filename = Path.GetFileName(file);

            // The regex is built on first use and reused for later files.
            if (_regExeSplitter == null)
                _regExeSplitter = new Regex("(~)|(#)|(@)|(\\.)");

            var split = _regExeSplitter.Split(filename);
            switch (split.Length)
            {
                case 5:
                    ComponentBatch = split[0];
                    ComponentSerialNo = split[2];
                    Extension = split[4];
                    break;
                case 7:
                    ComponentBatch = split[0];
                    ComponentSerialNo = split[2];
                    Time = split[4];
                    Extension = split[6];
                    break;
                default:
                    IsValid = false;
                    return false;
            }
            IsValid = true;
            return true;
        }

        private void ResetData()
        {
            CurentFile = null;
            ComponentBatch = null;
            ComponentSerialNo = null;
            Time = null;
            Extension = null;

            IsValid = false;
        }

    }
}
