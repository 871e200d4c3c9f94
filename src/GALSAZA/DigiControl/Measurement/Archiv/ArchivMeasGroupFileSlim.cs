namespace GALSAZA.DigiControl.Measurement.Archiv
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;

    using GALSAZA.DigiControl.Measurement.Archiv.Searcher.Extractors;
    using GALSAZA.DigiControl.Measurement.Properties;

    using MeldaTra.Utilities.Format;

    using Global = GALSAZA.DigiControl.Resources.Properties.Resources;

	/// <summary>
	/// Klasse zur Zusammenfassung der Werte aus der 
	/// Protokoll Datei
	/// </summary>
    public class ArchivMeasGroupFileSlim
    {
        /// <summary>
        /// Built from an extraction tool pair that has already read one group file; name extraction
        /// supplies file and batch data, content extraction supplies result, dates and counts.
        /// </summary>
        public ArchivMeasGroupFileSlim(GroupeFilenameExtractionTool fileNameExtraction, GoupeFileContentExtractionTool fileContentExtraction)
        {
            // Valid only when both the file name and the file content could be extracted; invalid
            // instances are dropped by the search strategy.
            IsValid = fileNameExtraction.IsValid && fileContentExtraction.IsValid;
            ComponentName = fileContentExtraction.MeasComponent;

            // Order does not matter here because the two init methods set disjoint properties.
            InitFromFileName(fileNameExtraction);
            InitFromContent(fileContentExtraction);
        }


        // Auswertergebnis
        public bool? Result { get; protected set; }
        public Icon Icon { get; protected set; }
        public Image Image { get; protected set; }
        public bool IsValid { get; protected set; }

        /// <summary>
        /// "In Ordnung" bzw. "Ungültig" (übersetzt)
        /// </summary>
        public string IsValidString
        {
            get { return IsValid ? Global.Ok : Global.Invalid; }
        }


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
        /// Kommentar zum Ergenis
        /// </summary>
        public string Comment { get; protected set; }

        /// <summary>
        /// Anzahl der Aufgaben in der Gruppe
        /// </summary>
        public int TasksInGroupe { get; protected set; }

        /// <summary>
        /// Dateinamen der Protokolle einer Gruppenauswertung
        /// </summary>
        public List<string> ProtocolFileNames { get; protected set; }

        /// <summary>
        /// Messdauer
        /// </summary>
        public TimeSpan? CycleTime { get; protected set; }

        /// <summary>
        /// Messdauer als String
        /// </summary>
        public string CycleTimeString
        {
            get
            {
                if (CycleTime == null)
                    return " - ";

                // CycleTime is known to be non-null here, so the cast cannot throw.
                return CBCUFormat.GetTimespan((TimeSpan)CycleTime);
            }
        }

        /// <summary>
        /// Anzahl der ausgewerteten Messdurchgänge
        /// </summary>
        public string ReadDevice
        {
            // Returns the task count as text; shows "0" when the content gave no quantity.
            get { return TasksInGroupe.ToString(); }
        }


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


        private void InitFromContent(GoupeFileContentExtractionTool fileContentExtraction)
        {
            Result = fileContentExtraction.MeasResult;

            // Anything other than a true result, including null (unknown), gets the red image, so
            // the image alone cannot tell a bad result from an unknown one.
            Image = (Result == true ?
                Resources.SmileyGreen.ToBitmap() :
                Resources.SmileyRed.ToBitmap());

            // The image carries the raw nullable result in its Tag, so grid sorting or filtering
            // can use the value instead of the bitmap.
            Image.Tag = Result;

            MeasDate = fileContentExtraction.MeasDate;
            CycleTime = fileContentExtraction.MeasCycleTime;
            ProtocolFileNames = fileContentExtraction.MeasProtocolFileNames;

            // A missing quantity leaves TasksInGroupe at its default of 0 rather than null.
            if (fileContentExtraction.MeasQuantity != null)
                TasksInGroupe = (int)fileContentExtraction.MeasQuantity;

            Comment = fileContentExtraction.MeasRemark;
        }

        private void InitFromFileName(GroupeFilenameExtractionTool fileNameExtraction)
        {
            // The tool's current file is taken as the file this instance describes, so the tool
            // must have extracted this file last.
            string filename = fileNameExtraction.CurentFile;

            FilePathWithName = filename;
            FileName = Path.GetFileName(filename);
            FileExtension = Path.GetExtension(filename);

            ComponentBatch = fileNameExtraction.ComponentBatch;
		    ComponentSerialNo = fileNameExtraction.ComponentSerialNo;
        }

    }
}
