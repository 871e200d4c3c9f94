/*
 * Collects group evaluation files for a search filter and turns each accepted file into an
 * ArchivMeasGroupFileSlim. For each directory the base walk offers, it matches the component name,
 * looks into the _Group_ subfolder unless in manual mode, and runs name-based prefilters before
 * reading content for the result filter. One filename extractor and one content extractor are
 * reused for all files, so a file must be extracted before their values are read. Accepted files
 * are published in growing batches through ActionEventChanel, and FinalySearch sends the
 * remainder.
 */
namespace GALSAZA.DigiControl.Measurement.Archiv.Searcher
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;


    using GALSAZA.DigiControl.Measurement.Forms.Archiv;
    using GALSAZA.DigiControl.Resources.Properties;

    using GALSAZA.DigiControl.Measurement.Archiv.Searcher.Extractors;

	[CLSCompliant(false)]
    public class MeasSearchStrategyGroupe : MeasSearchStrategyBase
    {
        #region Search Worker

        /// <summary>
        /// Batch threshold: a batch goes out once more than this many files are pending. It starts
        /// at 15 and grows by 20 per batch while below 100, so batches hold 16, 36, 56, 76, 96 and
        /// then 116 files each. InitSearchObjects does not reset it, so a reused instance keeps the
        /// grown value.
        /// </summary>
        private int _fileEventsOnXFiles = 15;
        /// <summary>
        /// Files accepted since the last published batch.
        /// </summary>
        private List<ArchivMeasGroupFileSlim> _foundFiles;
        private FileRegExFilterTool _regExFilterTool;
        private GroupeFilenameExtractionTool _fileNameExtraction;
        private GoupeFileContentExtractionTool _fileContentExtraction;
        /// <summary>
        /// All files accepted in the current search; never cleared between batches, recreated by
        /// InitSearchObjects.
        /// </summary>
        public List<ArchivMeasGroupFileSlim> CurrentlyFoundFiles;

        public MeasSearchStrategyGroupe()
        {

        }

        protected override void InitSearchObjects(MeasSearchFilterData filter)
        {
            // New lists per search, so results of an earlier DoSearch are not carried over.
            _foundFiles = new List<ArchivMeasGroupFileSlim>(FileEventsOnXFiles);
            CurrentlyFoundFiles = new List<ArchivMeasGroupFileSlim>(FileEventsOnXFiles);

            _fileNameExtraction = new GroupeFilenameExtractionTool();
            // The content extractor receives the start path, which may hold several ';'-separated
            // roots.
            _fileContentExtraction = new GoupeFileContentExtractionTool(filter.StartPath);

            // Regex matching for component, batch, serial and device serial filters is built once
            // per search from the filter.
            _regExFilterTool = new FileRegExFilterTool(filter);
        }

        protected override void FinalySearch()
        {
            // Sends the pending list itself rather than a copy; with nothing pending no event is
            // raised.
            if (_foundFiles.Count > 0)
            {
                FireActionEvent(new EASearchNewGroupeFileEventArgs(_foundFiles));
            }
        }


        //Annahme: Directory entspricht dem Komponenten Namen
        protected override void CheckSearchFiles(string dirComponent, MeasSearchFilterData filter)
        {
            // The last path segment is taken as the component name.
            string componentName = Path.GetFileName(dirComponent);

            #region Komponente

            // A filter value of "*" means match all and skips the regex check; the same convention
            // holds for each filter field below.
            if (filter.ComponentName != "*")
            {
                if (!_regExFilterTool.IsRelevantComponentName(componentName))
                    return;
            }

            #endregion

            //Fix: im Modus mit "ManualExploreFiles = false", wird die File Search Strategie auch für Last Minute Search benutzt, 
            // und die Pfade liegen dann über _Group_ Directories.
            DirectoryInfo componentDir = new DirectoryInfo(dirComponent);
            // Outside manual mode the base walk passes component or month-day directories, and the
            // group files sit in their _Group_ subfolder.
            if (!filter.ManualExploreFiles)
            {
                componentDir = new DirectoryInfo(dirComponent + @"\_Group_");
            }

            // Components without a _Group_ folder, or a missing manual path, are skipped without
            // notice.
            if (!componentDir.Exists)
                return;

            IEnumerable<string> files = Directory.EnumerateFiles(componentDir.FullName).Select(file => file);

            foreach (var file in files)
            {
                // Returning on cancel leaves files already accepted in the pending list for
                // FinalySearch.
                if (CancelTokenSource.Token.IsCancellationRequested)
                    return;
                
                #region Prefilter: Prüfserien-Nummer /  Seriennummer 

                // Filename extraction happens up front only when a name-based filter is active;
                // otherwise ProzessGoupeFiles extracts later.
                bool preFilterExtraction = filter.ComponentBatch != "*" || filter.ComponentSerialNo != "*" || filter.DeviceType != "*"
                    || (filter.AdditionalFilterMode == EMeasArchivAdditionalFilterMode.DeviceSerialNo && filter.AdditionalFilterValue != "*");

                if (preFilterExtraction == true)
                {
                    if (filter.DeviceType != "*")
                    {
                        
                        string fileExtension = Path.GetExtension(file);
                        // Device type selects files by extension, compared case-sensitively: 9306
                        // skips every file, 9310 keeps .bpg and .sum, 9307 keeps only .sum. Any
                        // other value throws NotSupportedException, which DoSearch catches and
                        // shows as a warning, ending the whole search.
                        switch (filter.DeviceType)
                        {
                            case "9306":
                                continue;
                            case "9310":
                                if(fileExtension != ".bpg" && fileExtension != ".sum")
                                    continue;
                                break;
                            case "9307":
                                if (fileExtension == ".bpg" || fileExtension != ".sum")
                                    continue;
                                break;
                            default:
                                throw new NotSupportedException(filter.DeviceType);
                        }
                    }
                    // Must run before the batch, serial and device serial checks, which read the
                    // extractor's values for this file.
                    _fileNameExtraction.ExtractData(file);

                    if (filter.ComponentBatch != "*")
                    {
                        // A file whose name yields no batch cannot match a batch filter and is
                        // skipped; the serial checks below follow the same rule.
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

                    // The device serial filter applies only when the additional filter mode
                    // selects it.
                    if (filter.AdditionalFilterMode == EMeasArchivAdditionalFilterMode.DeviceSerialNo)
                        if (filter.AdditionalFilterValue != "*")
                        {
                            if (_fileNameExtraction.DeviceSerialNo == null)
                                continue;

                            if (!_regExFilterTool.IsRelevantDeviceSerialNo(_fileNameExtraction.DeviceSerialNo))
                                continue;
                        }
                }
                #endregion

                if (CancelTokenSource.Token.IsCancellationRequested)
                    return;

                #region Prefilter: Gut- / Schlecht (ganze Datei)
                // Content is read here only when a result filter is set; a file with no readable
                // result is dropped, OnlyNIO drops good results and OnlyIO drops bad ones.
                if (filter.MeasResultsFilter != EMeasArchivResultSearchMode.NoFilter)
                {
                    _fileContentExtraction.ExtractData(file);
                    if (filter.MeasResultsFilter != EMeasArchivResultSearchMode.NoFilter)
                    {
                        if (_fileContentExtraction.MeasResult == null)
                            continue;
                        if (filter.MeasResultsFilter == EMeasArchivResultSearchMode.OnlyNIO &  _fileContentExtraction.MeasResult == true)
                            continue;
                        if (filter.MeasResultsFilter == EMeasArchivResultSearchMode.OnlyIO & _fileContentExtraction.MeasResult == false)
                            continue;
                    }
                }
                #endregion

                // Passes the extractors, which may already hold this file's data from the
                // prefilters.
                ProzessGoupeFiles(componentName, file, _fileNameExtraction, _fileContentExtraction);
            }
        }


        /// <summary>
        /// Builds the summary for one file, extracting name and content only if the reused
        /// extractors do not already hold this file, so a file is not parsed twice.
        /// </summary>
        private void ProzessGoupeFiles(string componentName, string file, GroupeFilenameExtractionTool fileNameExtraction, GoupeFileContentExtractionTool fileContentExtraction)
        {
            if (fileNameExtraction.CurentFile != file)
                fileNameExtraction.ExtractData(file);

            if (fileContentExtraction.CurentFile != file)
                fileContentExtraction.ExtractData(file);

            ArchivMeasGroupFileSlim protFile = new ArchivMeasGroupFileSlim(fileNameExtraction, fileContentExtraction);

            // Files where either extraction reported invalid are dropped without being counted.
            if (!protFile.IsValid)
                return;

            _foundFiles.Add(protFile);
            CurrentlyFoundFiles.Add(protFile);
            // The running total feeds the base counter used by the count, cancel and finished
            // events.
            CurrentFoundFiles++;

            // With threshold 15, the 16th pending file triggers a batch and raises the threshold
            // to 35.
            if (_foundFiles.Count > _fileEventsOnXFiles)
            {
                if (_fileEventsOnXFiles < 100)
                    _fileEventsOnXFiles += 20;

                FireActionEvent(new EASearchNewFileCountEventArgs(CurrentFoundFiles));
                // A copy is sent because the pending list is cleared right after; the count event
                // goes out before the batch.
                FireActionEvent(new EASearchNewGroupeFileEventArgs(_foundFiles.ToList()));
                _foundFiles.Clear();
            }
        }
        #endregion
    }
}
