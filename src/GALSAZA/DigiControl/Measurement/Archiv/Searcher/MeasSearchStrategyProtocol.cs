/*
 * Searches one component directory at a time for measurement protocol files that pass the filter,
 * and reports the hits in batches. InitSearchObjects creates the batch list, the running
 * CurrentlyFoundFiles list and the three helper tools that CheckSearchFiles and
 * ProzessProtocolFiles use, so it has to run first. CheckSearchFiles filters each file in up to
 * two stages. The first makes cheap checks on the extension and on values taken from the file
 * name. The second runs only when a content criterion is set and checks values read from the file
 * itself. Accepted files go to ProzessProtocolFiles, which fires events whenever the batch
 * outgrows FileEventsOnXFiles; FinalySearch sends the remainder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GALSAZA.DigiControl.Measurement.Archiv.Searcher.Extractors;
using GALSAZA.DigiControl.Resources;

namespace GALSAZA.DigiControl.Measurement.Archiv.Searcher
{
    
    public class MeasSearchStrategyProtocol : MeasSearchStrategyBase
    {
        /// <summary>
        /// Accepted files not yet sent in an event; the list is cleared after each batch event.
        /// </summary>
        private List<ArchivMeasProtocolFileSlim> _foundFiles;
        private FileRegExFilterTool _regExFilterTool;
        private ProtocolFilenameExtractionTool _fileNameExtraction;
        /// <summary>
        /// Created in InitSearchObjects, or on demand in GetProtocolFile, and reused for every
        /// file.
        /// </summary>
        private ProtocolFileContentExtractionTool _fileProtocolContentExtraction;


        protected override void InitSearchObjects(MeasSearchFilterData filter)
        {
            // Both lists start with a capacity of FileEventsOnXFiles, which must not be negative
            // or the List constructor throws.
            _foundFiles = new List<ArchivMeasProtocolFileSlim>(FileEventsOnXFiles);
            CurrentlyFoundFiles = new List<ArchivMeasProtocolFileSlim>(FileEventsOnXFiles);
            _fileNameExtraction = new ProtocolFilenameExtractionTool();
            _fileProtocolContentExtraction = new ProtocolFileContentExtractionTool();
            _regExFilterTool = new FileRegExFilterTool(filter);
        }

        protected override void FinalySearch()
        {
            // Sends the files left over after the last batch event; an empty batch sends nothing.
            // Unlike ProzessProtocolFiles, it passes the batch list itself rather than a copy and
            // fires no count event.
            if (_foundFiles.Count > 0)
            {
                FireActionEvent(new EASearchNewProtocolFileEventArgs(_foundFiles));
            }
        }

        /// <summary>
        /// Collects every accepted file of the search, unlike the batch list; within this class
        /// only InitSearchObjects replaces it.
        /// </summary>
        public List<ArchivMeasProtocolFileSlim> CurrentlyFoundFiles;


        protected override void CheckSearchFiles(string dirComponent, MeasSearchFilterData filter)
        {
            // The last path segment is the component name; a path ending with a separator gives an
            // empty name.
            string component = Path.GetFileName(dirComponent);

            // Directories named exactly "_Group_" are skipped; the comparison is case-sensitive.
            if (component == "_Group_")
                return;

            // The wildcard "*" skips the regex entirely. A null ComponentName is not "*", so it
            // reaches RegExConverter and throws; the same holds for each filter string compared
            // with "*" below.
            if (filter.ComponentName != "*")
            {
                if (!_regExFilterTool.IsRelevantComponentName(component))
                    return;
            }

            // A missing directory only produces a warning owned by callingForm; the method then
            // ends without checking any files.
            if (!Directory.Exists(dirComponent))
            {
                MessageBox.Show(callingForm,
                    string.Format(
                        GALSAZA.DigiControl.Resources.Properties.Resources.SpecifiedDirectoryDoesNotExistX,
                        dirComponent), GALSAZA.DigiControl.Resources.Properties.Resources.AccessErrorTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                IEnumerable<string> directoryfiles;
                try
                {
                    directoryfiles = Directory.EnumerateFiles(dirComponent)
                        .Select(file => file);
                }
                catch (UnauthorizedAccessException ex)
                {
                    MessageBox.Show(callingForm, Resources.Properties.Resources.AccessError + "\r\n" + ex.Message,
                        Resources.Properties.Resources.AccessErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                catch (System.Security.SecurityException ex)
                {
                    MessageBox.Show(callingForm, Resources.Properties.Resources.AccessError + "\r\n" + ex.Message,
                        Resources.Properties.Resources.AccessErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(callingForm, Resources.Properties.Resources.AccessError + "\r\n" + ex.Message,
                        Resources.Properties.Resources.AccessErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                foreach (string file in directoryfiles)
                {
                    // Cancellation is polled per file, so a request stops the loop at the next
                    // file.
                    if (CancelTokenSource.Token.IsCancellationRequested)
                        return;

                    // Stage one runs only when some filename criterion is set: ComponentBatch,
                    // ComponentSerialNo or DeviceType differs from "*", or the additional mode is
                    // DeviceSerialNo with a value other than "*". When all are "*", the file goes
                    // straight on to the stage-two check.
                    if (filter.ComponentBatch == "*" &&
                        filter.ComponentSerialNo == "*" &&
                        filter.DeviceType == "*" &&
                        (filter.AdditionalFilterMode != EMeasArchivAdditionalFilterMode.DeviceSerialNo ||
                         (filter.AdditionalFilterMode == EMeasArchivAdditionalFilterMode.DeviceSerialNo &&
                          filter.AdditionalFilterValue == "*")))
                    {
                        
                    }
                    else
                    {
                        if( filter.DeviceType != "*")
                        {
                            // The extension is compared exactly, including case, so with
                            // DeviceType "9306" a file "x.TXT" is skipped while "x.txt" passes.
                            var extension = Path.GetExtension(file);
                            switch (filter.DeviceType)
                            {
                                case "9306":
                                    if (extension != ".txt")
                                        continue;
                                    break;
                                case "9310":
                                    if (extension != ".bpo" && extension != ".meas9310")
                                        continue;
                                    break;
                                case "9307":
                                    if (extension != ".meas9307")
                                        continue;
                                    break;
                                case "9311":
                                    if (extension != ".meas9311")
                                        continue;
                                    break;
                                case "2311":
                                    if (extension != ".meas2311")
                                        continue;
                                    break;
                                case "2511":
                                    if (extension != ".meas2511")
                                        continue;
                                    break;
                                // Any DeviceType outside these six values throws out of
                                // CheckSearchFiles, since nothing here catches it.
                                default:
                                    throw new NotImplementedException(filter.DeviceType);
                            }
                        }

                        // Fills ComponentBatch, ComponentSerialNo and DeviceSerialNo, which are
                        // read below; GetProtocolFile later reruns this only when CurentFile
                        // differs from the file.
                        this._fileNameExtraction.ExtractData(file);

                        if (filter.ComponentBatch != "*")
                        {
                            // A file whose name yields no batch is rejected whenever a batch
                            // filter is set; the serial checks below follow the same rule.
                            if (_fileNameExtraction.ComponentBatch == null)
                                continue;

                            if (!_regExFilterTool.IsRelevantComponentBatch(_fileNameExtraction.ComponentBatch))
                                continue;
                        }

                        if (filter.ComponentSerialNo != "*")
                        {
                            if (_fileNameExtraction.ComponentSerialNo == null)
                                continue;

                            if (!_regExFilterTool.IsRelevantComponentSerialNo(_fileNameExtraction.ComponentSerialNo))
                                continue;
                        }

                        // This is the negation of the DeviceSerialNo part of the stage-one
                        // condition, so it applies exactly when that part caused stage one to run.
                        if (filter.AdditionalFilterMode == EMeasArchivAdditionalFilterMode.DeviceSerialNo &&
                            filter.AdditionalFilterValue != "*")
                        {
                            if (_fileNameExtraction.DeviceSerialNo == null)
                                continue;

                            if (!_regExFilterTool.IsRelevantDeviceSerialNo(_fileNameExtraction.DeviceSerialNo))
                                continue;
                        }
                    }


                    // Cancellation is checked again before stage two, which reads the file itself.
                    if (CancelTokenSource.Token.IsCancellationRequested)
                        return;

                    // Stage two runs only when a program number or name, a result filter, or a
                    // station-name or task-name additional filter is set. When none is set, a file
                    // that passed stage one is accepted without its content being read here.
                    if (filter.MeasProgramNo != "*" ||
                        filter.MeasProgramName != "*" ||
                        filter.MeasResultsFilter !=
                        GALSAZA.DigiControl.Measurement.Forms.Archiv.EMeasArchivResultSearchMode
                            .NoFilter ||
                        (filter.AdditionalFilterMode == EMeasArchivAdditionalFilterMode.DeviceStationName &&
                         filter.AdditionalFilterValue != "*") ||
                        (filter.AdditionalFilterMode == EMeasArchivAdditionalFilterMode.TaskName &&
                         filter.AdditionalFilterValue != "*"))
                    {
                        _fileProtocolContentExtraction.ExtractData(file);

                        // Content that could not be extracted rejects the file, whatever the
                        // criteria.
                        if (_fileProtocolContentExtraction.ProtocolFileContentData == null)
                            continue;

                        if (filter.AdditionalFilterMode == EMeasArchivAdditionalFilterMode.DeviceStationName &&
                            filter.AdditionalFilterValue != "*")
                        {
                            if (_fileProtocolContentExtraction.ProtocolFileContentData.DeviceStationName == null)
                                continue;

                            if (!_regExFilterTool.IsRelevantDeviceStationName(
                                _fileProtocolContentExtraction.ProtocolFileContentData.DeviceStationName))
                                continue;
                        }

                        if (filter.AdditionalFilterMode == EMeasArchivAdditionalFilterMode.TaskName &&
                            filter.AdditionalFilterValue != "*")
                        {
                            if (_fileProtocolContentExtraction.ProtocolFileContentData.GroupCaption == null)
                                continue;

                            if (!_regExFilterTool.IsRelevantGroupCaptionName(
                                _fileProtocolContentExtraction.ProtocolFileContentData.GroupCaption))
                                continue;
                        }

                        if (filter.MeasProgramName != "*")
                        {
                            if (_fileProtocolContentExtraction.ProtocolFileContentData.MeasProgramName == null)
                                continue;

                            if (!_regExFilterTool.IsRelevantMeasProgramName(
                                _fileProtocolContentExtraction.ProtocolFileContentData.MeasProgramName))
                                continue;
                        }

                        if (filter.MeasProgramNo != "*")
                        {
                            if (_fileProtocolContentExtraction.ProtocolFileContentData.MeasProgramNo == null)
                                continue;

                            if (!_regExFilterTool.IsRelevantMeasProgramNo(
                                _fileProtocolContentExtraction.ProtocolFileContentData.MeasProgramNo))
                                continue;
                        }

                        if (filter.MeasResultsFilter !=
                            GALSAZA.DigiControl.Measurement.Forms.Archiv.EMeasArchivResultSearchMode.NoFilter)
                        {
                            // A file with no stored result is rejected by either result filter.
                            if (_fileProtocolContentExtraction.ProtocolFileContentData.MeasIO == null)
                                continue;

                            // Because == binds tighter than &, this reads as (mode is OnlyNIO) &
                            // MeasIO: with OnlyNIO, a file whose MeasIO is true is skipped and one
                            // with false passes. The next test mirrors it, so OnlyIO skips files
                            // whose MeasIO is false.
                            if (filter.MeasResultsFilter ==
                                GALSAZA.DigiControl.Measurement.Forms.Archiv.EMeasArchivResultSearchMode.OnlyNIO &
                                _fileProtocolContentExtraction.ProtocolFileContentData.MeasIO.Value)
                                continue;

                            if (filter.MeasResultsFilter ==
                                GALSAZA.DigiControl.Measurement.Forms.Archiv.EMeasArchivResultSearchMode.OnlyIO &
                                !_fileProtocolContentExtraction.ProtocolFileContentData.MeasIO.Value)
                                continue;
                        }
                    }
                    
                    // Each accepted file is turned into a record here, and ProzessProtocolFiles
                    // may still drop it if the record is not valid.
                    ProzessProtocolFiles(component, file);
                    
                }
            }
        }

        /// <summary>
        /// Adds a valid record to the batch and to the full list and counts it in
        /// CurrentFoundFiles; invalid records are dropped without being counted.
        /// </summary>
        private void ProzessProtocolFiles(string componentName, string file)
        {
            ArchivMeasProtocolFileSlim archivFile = GetProtocolFile(componentName, file);

            if (!archivFile.IsValid) return;

            
            _foundFiles.Add(archivFile);
            CurrentlyFoundFiles.Add(archivFile);
            CurrentFoundFiles++;

            // A batch is sent once it holds more than FileEventsOnXFiles files. With a threshold
            // of 20, the 21st file triggers the events and the threshold becomes 40, so the next
            // batch goes out at 41 files. The threshold grows by 20 per batch until it reaches 100
            // or more, then stays there.
            if (_foundFiles.Count > FileEventsOnXFiles)
            {
                if (FileEventsOnXFiles < 100)
                    FileEventsOnXFiles += 20;

                FireActionEvent(new EASearchNewFileCountEventArgs(CurrentFoundFiles));
                // ToList hands the handlers a copy, since _foundFiles is cleared right after. The
                // count event comes first and carries the running total, not the batch size.
                FireActionEvent(new EASearchNewProtocolFileEventArgs(_foundFiles.ToList()));

                this._foundFiles.Clear();
            }
        }

        /// <summary>
        /// Builds a record from both tools; it can be called without InitSearchObjects because it
        /// creates any missing tool itself.
        /// </summary>
        internal ArchivMeasProtocolFileSlim GetProtocolFile(string componentName, string file)
        {
            if (_fileNameExtraction == null)
                _fileNameExtraction = new ProtocolFilenameExtractionTool();

            // Filename data already extracted for this same file in CheckSearchFiles is reused.
            if (_fileNameExtraction.CurentFile == null || _fileNameExtraction.CurentFile != file)
                _fileNameExtraction.ExtractData(file);

            if (_fileProtocolContentExtraction == null)
                _fileProtocolContentExtraction = new ProtocolFileContentExtractionTool();

                // The content is read whenever the filename tool holds a non-empty current file,
                // even if stage two has already read it.
                if (!string.IsNullOrEmpty( _fileNameExtraction.CurentFile))
                    _fileProtocolContentExtraction.ExtractData(file);

                var retFile = new ArchivMeasProtocolFileSlim(componentName, _fileNameExtraction,
                        _fileProtocolContentExtraction);
                return retFile;
        }
    }
}
