namespace GALSAZA.DigiControl.Measurement.Archiv
{
    using System;
    using System.Drawing;
    using System.IO;

    using GALSAZA.DigiControl.Measurement.Archiv.Searcher.Extractors;
    using GALSAZA.DigiControl.Measurement.Properties;

    using MeldaTra.Resources.Contracts;

    using DigiControl.Resources;

    using Global = GALSAZA.DigiControl.Resources.Properties.Resources;

	/// <summary>
	/// Klasse zur Zusammenfassung der Werte aus der 
	/// Protokoll Datei
	/// </summary>
    public class ArchivMeasProtocolFileSlim
    {
        /// <summary>
        /// The component name is passed in rather than read from the protocol content.
        /// </summary>
        public ArchivMeasProtocolFileSlim(string componenName, ProtocolFilenameExtractionTool fileNameExtraction, ProtocolFileContentExtractionTool fileContentExtraction)
        {
            // Non-short-circuit AND: both sides are always evaluated, and the null check on the
            // content data keeps the right side from dereferencing null.
            IsValid = fileNameExtraction.IsValid & (fileContentExtraction.ProtocolFileContentData != null && fileContentExtraction.ProtocolFileContentData.IsValid);
            ComponentName = componenName;

            InitFromFileName(fileNameExtraction);
            // Without content data every content-derived property stays at its default (Result
            // null, Image null, counters 0).
            if (fileContentExtraction.ProtocolFileContentData != null)
                InitFromContent(fileContentExtraction);
        }


	    /// <summary>
	    /// Stationsname des Gerätes
	    /// </summary>
	    public string StationName { get; protected set; }

	    /// <summary>
	    /// Name der Gruppe
	    /// </summary>
	    public string TaskName { get; protected set; }

        /// <summary>
        /// Kommentar zum Ergenis
        /// </summary>
        public string Comment { get; protected set; }

        public bool IsValid { get; protected set; }

        /// <summary>
        /// "In Ordnung" bzw. "Ungültig" (übersetzt)
        /// </summary>
        public string IsValidString
        {
            get { return IsValid ? Global.Ok : Global.Invalid; }
        }

        public bool? Result { get; protected set; }
        public Icon Icon { get; protected set; }
        public Image Image { get; protected set; }

        public string ResultString
        {
            get { return Result == null ? Global.UI_NA : (Result == true ? Global.UI_IO : Global.UI_NIO); }
        }

        /// <summary>
        /// Datum der Messung aus Text gelesen!
        /// </summary>
        public DateTime? MeasDate { get; protected set; }

        /// <summary>
        /// Name des Bauteils
        /// </summary>
        public string ComponentName { get; protected set; }

        /// <summary>
        /// Chargen-Nummer des Bauteils
        /// </summary>
        public string ComponentBatch { get; protected set; }

        /// <summary>
        /// Seriennummer des Bauteils
        /// </summary>
        public string ComponentSerialNo { get; protected set; }

        /// <summary>
        /// Name der zur Messung verwendeten Programm-Nummer
        /// </summary>
        public string MeasProgNo { get; protected set; }

        /// <summary>
        /// Name der zur Messung verwendeten Programm
        /// </summary>
        public string MeasProgName { get; protected set; }

        /// <summary>
        /// Anzahl der durchgeführten Messwerte
        /// </summary>
        public int MeasValues { get; protected set; }

        /// <summary>
        /// Arbeitsgangzähler des Gerätes
        /// </summary>
        public long PieceCounter { get; protected set; }

        /// <summary>
        /// Geräte-Seriennummer
        /// </summary>
        public string DeviceSerialNo { get; protected set; }

        /// <summary>
        /// Device Type, das die Messung durchgefürt hat
        /// </summary>
        public string DeviceType { get; protected set; }

        /// <summary>
        /// Messtiefe der Messung
        /// </summary>
        public string MeasDepth { get; protected set; }

        #region  Datei Info

        /// <summary>
        /// Dateiname +  Extension
        /// </summary>
        public string FileName { get; protected set; }

        /// <summary>
        /// Dateierweiterung
        /// </summary>
        public string FileExtension { get; protected set; }

        /// <summary>
        /// Dateiname +  Extension mit Pfad
        /// </summary>
        public string FilePathWithName { get; protected set; }

        #endregion


        private void InitFromContent(ProtocolFileContentExtractionTool fileContentExtraction)
        {
            // A null result gets the red image in the same way as a bad one.
            Result = fileContentExtraction.ProtocolFileContentData.MeasIO;

            Image = (Result == true ?
                Resources.SmileyGreen.ToBitmap() :
                Resources.SmileyRed.ToBitmap());
            // Tag holds the nullable result so callers can read the value back from the image.
            Image.Tag = Result;

            MeasProgNo = fileContentExtraction.ProtocolFileContentData.MeasProgramNo;
            MeasProgName = fileContentExtraction.ProtocolFileContentData.MeasProgramName;
            MeasDate = fileContentExtraction.ProtocolFileContentData.MeasDate;
            // Assigned raw first because the raw value forms the resource key used just below.
            MeasDepth = fileContentExtraction.ProtocolFileContentData.MeasDepth;

            IBCRResourcesProvider resProv = new ResourcesManager();
            // The raw depth is replaced by a localized text looked up under
            // "BCRMeasDataAcquisitionDepth_" plus the raw value, so the stored property is display
            // text, not the original value.
            MeasDepth = resProv.GetStringResource(string.Format("{0}_{1}", "BCRMeasDataAcquisitionDepth", MeasDepth));
            
            PieceCounter = fileContentExtraction.ProtocolFileContentData.PieceCounter;
            MeasValues = fileContentExtraction.ProtocolFileContentData.MeasValues;
            DeviceType = fileContentExtraction.ProtocolFileContentData.DeviceTyp;
            StationName = fileContentExtraction.ProtocolFileContentData.DeviceStationName;
            TaskName = fileContentExtraction.ProtocolFileContentData.GroupCaption;
            Comment = fileContentExtraction.ProtocolFileContentData.Comment;
        }

        private void InitFromFileName(ProtocolFilenameExtractionTool fileNameExtraction)
        {
            string filename = fileNameExtraction.CurentFile;

            FilePathWithName = filename;
            FileName = Path.GetFileName(filename);
            FileExtension = Path.GetExtension(filename);

            ComponentBatch = fileNameExtraction.ComponentBatch;
            ComponentSerialNo = fileNameExtraction.ComponentSerialNo;

            // Only the protocol variant carries the device serial number, which comes from the
            // file name.
            DeviceSerialNo = fileNameExtraction.DeviceSerialNo;
        }

    }
}
