namespace GALSAZA.DigiControl.Measurement.Archiv.Searcher.Extractors
{
    using System.Diagnostics;
    using System.IO;
    using System.Text.RegularExpressions;
    /// <summary>
    /// Extrahiert die Daten aus den Dateinamen
    /// </summary>
    public class ProtocolFilenameExtractionTool
    {
        /// <summary>
        /// Die CBFG
        /// </summary>
        public string ComponentBatch;
        /// <summary>
        /// Die CSN
        /// </summary>
        public string ComponentSerialNo;
        /// <summary>
        /// Die DSN
        /// </summary>
        public string DeviceSerialNo;
        /// <summary>
        /// Die Extension
        /// </summary>
        public string Extension;
        /// <summary>
        /// Die aktuelle Datei
        /// </summary>
        /// <remarks>
        /// Enthält den vollständigen Dateinamen
        /// </remarks>
        public string CurentFile;
        /// <summary>
        /// Der Index
        /// </summary>
        public string FileIndex;
        /// <summary>
        /// Gets or sets a value indicating whether die Datei eine gültge Protokolldatei ist 
        /// </summary>
        /// <remarks>.txt, .meas9307, .meas9310, .bpo, .meas9311, .meas2311, .meas2511</remarks>
        public bool IsValid;
        private Regex _regExeSplitter;
        
        /// <summary>
        /// Extrahiert die Daten
        /// </summary>
        /// <param name="file">
        /// Der Dateipfad
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool ExtractData(string file)
        {
            Debug.Print("ExtractData:   " + file);
            // Clears the previous call's results, so a 7-token name leaves FileIndex null instead
            // of keeping an earlier index.
            ResetData();

            CurentFile = file;
            // Only the file name is split, so dots or separator characters in directory names do
            // not add tokens.
            var filename = Path.GetFileName(file);
            
            // Created on first use and reused for later calls on the same instance.
            if (_regExeSplitter == null)
                _regExeSplitter = new Regex(@"(~)|(#)|(@)|(\.)");
            var tokens = _regExeSplitter.Split(filename);
            switch (tokens.Length)
            {
                //Alle Daten im Dateinamen beinhaltet
                case 9:
                    ComponentBatch = tokens[0];
                    ComponentSerialNo = tokens[2];
                    FileIndex = tokens[4];
                    DeviceSerialNo = tokens[6];
                    Extension = tokens[8];
                    break;
                //Verkürztes Format
                case 7:
                    ComponentBatch = tokens[0];
                    ComponentSerialNo = tokens[2];
                    DeviceSerialNo = tokens[4];
                    Extension = tokens[6];
                    break;
                //Nur Standard
                default:
                    // Split always returns at least one element, so Extension is never null when
                    // the check below runs.
                    if (tokens.Length >= 1)
                        Extension = tokens[tokens.Length-1];
                    break;
            }

            // Contains is a substring match, so any extension that merely includes one of these
            // names also counts as valid.
            IsValid = Extension.Contains("txt") ||
                      Extension.Contains("meas9307") ||
                      Extension.Contains("meas9310") ||
                      Extension.Contains("bpo") ||
                      Extension.Contains("meas9311") ||
                      Extension.Contains("meas2311") ||
                      Extension.Contains("meas2511");

            return IsValid;
        }

        private void ResetData()
        {
            CurentFile = null;
            ComponentBatch = null;
            ComponentSerialNo = null;
            FileIndex = null;
            DeviceSerialNo = null;
            Extension = null;
            IsValid = false;
        }
    }
}
