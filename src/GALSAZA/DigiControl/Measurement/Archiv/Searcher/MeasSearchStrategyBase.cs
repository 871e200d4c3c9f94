/*
 * Walks a measurement archive laid out as year, month-day and component directories and hands each
 * candidate directory to a derived strategy, which scans and collects the files. DoSearch calls
 * InitSearchObjects first, then CheckSearchFiles for each relevant directory (or once for the
 * start path in manual mode), then FinalySearch. Once the walk is under way, its finally block
 * raises either a cancel or a finished event carrying CurrentFoundFiles. The cancellation token
 * source from the caller is polled between directories, so a cancel stops the walk early but still
 * lets FinalySearch deliver pending files.
 */
namespace GALSAZA.DigiControl.Measurement.Archiv.Searcher
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;

    using MeldaTra.Factory.Services;

    using GALSAZA.DigiControl.Resources.Properties;


    [CLSCompliant(false)]
    public abstract class MeasSearchStrategyBase : CBCFServiceBase
    {
        #region ActionListener

        /// <summary>
        /// Single channel for all search results and state events; derived strategies publish
        /// through FireActionEvent.
        /// </summary>
        public event EventHandler<EASearchBaseEventArgs> ActionEventChanel;

        /// <summary>
        /// Raises ActionEventChanel synchronously on the thread running the search; with no
        /// subscriber the event is dropped.
        /// </summary>
        protected void FireActionEvent(EASearchBaseEventArgs args)
        {
            if (ActionEventChanel != null)
                ActionEventChanel(this, args);
        }
        #endregion
        #region Propertychanges

        public void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        /// <summary>
        /// Window passed to DoSearch, kept for derived strategies.
        /// </summary>
        public IWin32Window callingForm;

        /// <summary>
        /// Anzahl an Messdateien die gefunden wurden
        /// </summary>
        public long CurrentFoundFiles { get; set; }

		/// <summary>
		/// Used by the group strategy as the initial capacity of its result lists.
		/// </summary>
		protected int FileEventsOnXFiles = 15;


        /// <summary>
        /// Set by DoSearch from the caller; the walk and derived classes poll its token so a
        /// running search can be stopped.
        /// </summary>
        protected CancellationTokenSource CancelTokenSource;
        //Annahme: Directory entspricht dem Komponenten Namen

        public virtual void DoSearch(IWin32Window form, MeasSearchFilterData filter, CancellationTokenSource cancelTokenSource)
        {
            callingForm = form;
            CancelTokenSource = cancelTokenSource;
            
            // Runs before the try block, so an exception while preparing the strategy reaches the
            // caller and no finished or cancel event is raised.
            InitSearchObjects(filter);
            try
            {
                // Manual mode treats StartPath as one directory to scan, without the year and
                // month-day layout.
                if (filter.ManualExploreFiles)
                {
                    CheckSearchFiles(filter.StartPath, filter);
                    FinalySearch();
                }
                else
                {

                    IEnumerable<string> directorys = Enumerable.Empty<string>();

                    // StartPath may list several archive roots separated by ';'; roots that do not
                    // exist are skipped without notice.
                    string[] paths = filter.StartPath.Split(';');

                    foreach (string path in paths)
                    {
                        if (!Directory.Exists(path))
                            continue;
                        #region Give me a ball and chain for my lazy Assss!

                        // Each direct subdirectory of a root is taken as a year directory; the
                        // enumeration is lazy, so directories are read only while the loop below
                        // runs.
                        IEnumerable<string> yearDirectories = Directory.EnumerateDirectories(path).Select(dir => dir);
                        directorys = directorys.Concat(yearDirectories);

                        #endregion
                    }

                    foreach (string dirYear in directorys)
                    {
                        // Cancellation breaks out of the walk, but FinalySearch still runs below,
                        // so files already collected are delivered.
                        if (CancelTokenSource.Token.IsCancellationRequested)
                        {
                            break;
                        }

                        if (IsDirectoryRelevantToYearFilter(dirYear, filter))
                        {
                            #region Give me a ball and chain for my lazy Assss!

                            IEnumerable<string> monthDayDirectories = Directory.EnumerateDirectories(dirYear).Select(dir => dir);

                            foreach (var dirMonDay in monthDayDirectories)
                            {
                                if (CancelTokenSource.Token.IsCancellationRequested)
                                {
                                    break;
                                }
                                if (IsDirectoryRelevantToMonthDayFilter(dirMonDay, filter))
                                {
                                    // Children of a month-day directory are treated as component
                                    // directories.
                                    IEnumerable<string> componentDirectories = Directory.EnumerateDirectories(dirMonDay).Select(dir => dir);

                                    foreach (var dirComponent in componentDirectories)
                                    {
                                        if (CancelTokenSource.Token.IsCancellationRequested)
                                        {
                                            break;
                                        }

                                        // A child named _Group_ strips back to the month-day path
                                        // itself and is skipped here, because that directory is
                                        // checked once after this loop and the group strategy
                                        // appends _Group_ on its own.
                                        if (dirComponent.EndsWith(@"\_Group_"))
                                        {
                                            if (!string.Equals(dirComponent.Replace(@"\_Group_", ""), dirMonDay, StringComparison.OrdinalIgnoreCase))
                                                CheckSearchFiles(dirComponent.Replace(@"\_Group_", ""), filter);
                                        }
                                        else
                                            CheckSearchFiles(dirComponent, filter);
                                    }

                                    // The month-day directory itself is handed over as well,
                                    // covering a _Group_ folder stored directly under it.
                                    CheckSearchFiles(dirMonDay, filter);
                                }
                            }

                            #endregion
                        }
                    }
                    FinalySearch();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a directory access failure or an unsupported device
                // type thrown by a strategy, ends the search and is shown to the user as a warning
                // instead of propagating.
                MessageBox.Show(Resources.AccessError + "\r\n" + ex.Message, Resources.AccessErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // One closing event is raised: cancel whenever cancellation was requested, even
                // after an exception, otherwise finished.
                if (CancelTokenSource.IsCancellationRequested)
                    FireActionEvent(new EASearchCancelEventArgs(CurrentFoundFiles));
                else
                    FireActionEvent(new EASearchFinishedEventArgs(CurrentFoundFiles));
            }
        }

        /// <summary>
        /// Called once per search before any directory is visited; the group strategy resets its
        /// per-search lists and tools here.
        /// </summary>
        protected abstract void InitSearchObjects(MeasSearchFilterData filter);
        /// <summary>
        /// Called after the walk, also after cancellation but not after an exception, to deliver
        /// whatever is still pending.
        /// </summary>
        protected abstract void FinalySearch();
        /// <summary>
        /// Called for each candidate directory; the group strategy scans its files and checks
        /// CancelTokenSource between them.
        /// </summary>
        protected abstract void CheckSearchFiles(string dirComponent, MeasSearchFilterData filter);

        /// <summary>
        /// Keeps a directory only if its name parses as an integer year inside the filter's year
        /// range; a null From or To leaves that side open. A From in year 2023 rejects directory
        /// 2022 but keeps 2023 whatever its month, since month and day are checked one level down.
        /// </summary>
        protected bool IsDirectoryRelevantToYearFilter(string dirPath, MeasSearchFilterData filter)
        {
            string dirYearString = Path.GetFileName(dirPath);
            int dirYear;

            // Non-numeric names such as _Group_ are never treated as year directories.
            if (!int.TryParse(dirYearString, out dirYear))
                return false;

            if (filter.MeasDateFrom != null && dirYear < filter.MeasDateFrom.Value.Year)
                return false;

            if (filter.MeasDateTo != null && dirYear > filter.MeasDateTo.Value.Year)
                return false;

            return true;
        }

        /// <summary>
        /// Compares the directory name as a month*100+day number, so 0315 parses to 315. A bound
        /// applies only when the parent year equals that bound's year or cannot be parsed: a From
        /// of month 3, day 15 gives 315, rejecting 0310 in the From year but keeping it in any
        /// later year.
        /// </summary>
        protected bool IsDirectoryRelevantToMonthDayFilter(string dirPath, MeasSearchFilterData filter)
        {
            string dirMonthDay = Path.GetFileName(dirPath);
            int dirMMDD;

            if (!int.TryParse(dirMonthDay, out dirMMDD))
                return false;

            int dirYear;
            // The parent directory name supplies the year; if it is not numeric, both bounds apply
            // to the month-day value alone.
            bool yearKnown = int.TryParse(Path.GetFileName(Path.GetDirectoryName(dirPath)), out dirYear);

            if (filter.MeasDateFrom != null && (!yearKnown || dirYear == filter.MeasDateFrom.Value.Year) && dirMMDD < filter.MeasDateFrom.Value.Month * 100 + filter.MeasDateFrom.Value.Day)
                return false;

            if (filter.MeasDateTo != null && (!yearKnown || dirYear == filter.MeasDateTo.Value.Year) && dirMMDD > filter.MeasDateTo.Value.Month * 100 + filter.MeasDateTo.Value.Day)
                return false;

            return true;
        }

    }
}
