/*
 * Runs a search over archived measurement files on a background task and passes its progress to a
 * window. StartSearch picks a protocol or group search strategy from the filter, fires a start
 * event and starts the task. The strategy reports through its event; each report updates
 * CurrentFoundFiles and is forwarded, on the window's thread, through this class's own event.
 * StopSearch cancels through a token source that is created anew for each search. After a search,
 * the Show methods open the found or selected protocol files in a modal window, turning group
 * files into protocol file paths first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.Parameters.Contracts;
using GALSAZA.DigiControl.Measurement.Forms.Archiv;
using GALSAZA.DigiControl.Measurement.Forms.Labor;
using GALSAZA.DigiControl.Resources.Properties;

namespace GALSAZA.DigiControl.Measurement.Archiv.Searcher
{
    using Resources = GALSAZA.DigiControl.Resources.Properties.Resources;
   public class MeasSearchController : CBCFServiceBase, INotifyPropertyChanged, IBCPSupportNotifyPropertyChanged
   {
      #region Felder

      private CancellationTokenSource _cancellationTokenSource;
      /// <summary>
      /// Semicolon-separated list of folders; the setter removes duplicate entries.
      /// </summary>
      private string _currentSearchPath = "";
      private List<ArchivMeasProtocolFileSlim> _selectedFiles;
      private List<ArchivMeasGroupFileSlim> _selectedGroupeFiles;
      private Task _searchTask;
      /// <summary>
      /// Strategy of the last search; it is kept after the search ends so that ShowAllFiles can
      /// read its found files.
      /// </summary>
      private MeasSearchStrategyBase _searchStrategy;

      #endregion Felder

      #region Konstruktoren

      public MeasSearchController() { }

      #endregion Konstruktoren

      #region Eigenschaften

      // The window's buttons follow these properties (PropertyChanged, written out).
      private bool _isSearchRunning;
      private long _currentFoundFiles;

      public bool IsSearchRunning { get { return _isSearchRunning; } set { _isSearchRunning = value; NotifyPropertyChanged("IsSearchRunning"); } }

      public IWin32Window CallingForm { get; set; }

      public long CurrentFoundFiles { get { return _currentFoundFiles; } set { _currentFoundFiles = value; NotifyPropertyChanged("CurrentFoundFiles"); } }

      public string CurrentSearchPath
      {
         get
         {
            return _currentSearchPath;
         }
         // Splits at ';', drops entries that are equal when case is ignored, and joins the rest
         // with ';'. For C:\Data;c:\data;D:\Arch the result holds C:\Data and D:\Arch.
         // PropertyChanged then fires once with the joined text.
         set
         {
            _currentSearchPath = value;
            var splittedPathes = _currentSearchPath.Split(';').ToList();
            if (splittedPathes != null && splittedPathes.Count > 0)
            {
               splittedPathes = ohneDoppelte(splittedPathes);
               _currentSearchPath = "";
               foreach (string path in splittedPathes)
               {
                  _currentSearchPath += _currentSearchPath.Length > 0 ? $";{path}" : path;
               }
            }
            NotifyPropertyChanged("CurrentSearchPath");
         }
      }

      /// <summary>
      /// A HashSet with a case-insensitive comparer keeps the first spelling of each entry and
      /// ignores later equal ones.
      /// </summary>
      List<string> ohneDoppelte(List<string> stringList)
      {
         HashSet<string> noDuplicates = new HashSet<string>(stringList, StringComparer.InvariantCultureIgnoreCase);
         return noDuplicates.ToList();
      }

      /// <summary>
      /// Set by StartSearch; it tells which kind of file the last search produced.
      /// </summary>
      public EMeasArchivFilterMode CurrentFilterMode { get; set; }

      #endregion Eigenschaften

      #region Methoden

      public void Dispose()
      {
         // A running search is cancelled. It is not awaited here: its events are invoked on the
         // window's thread, which would wait on it. Only a completed task is disposed.
         if (_searchTask != null)
         {
            StopSearch();
            if (_searchTask.IsCompleted)
            {
               try
               {
                  _searchTask.Wait();
               }
               catch (AggregateException) when (_searchTask.IsCanceled)
               {
               }
               _searchTask.Dispose();
            }
         }

         _selectedFiles?.Clear();
         _selectedGroupeFiles?.Clear();
      }

      /// <summary>
      /// Only signals the token source that was handed to the strategy; the search ends when the
      /// strategy returns.
      /// </summary>
      internal void StopSearch()
      {
         _cancellationTokenSource?.Cancel();
      }

      /// <summary>
      /// Each call creates a new token source, so StopSearch affects only the latest search.
      /// IsSearchRunning turns true and the start event fires before Start, so listeners see the
      /// start before any report from the task. An unknown mode throws after the count and the mode
      /// have already been reset.
      /// </summary>
      internal void StartSearch(MeasSearchFilterData filter)
      {
         CurrentFoundFiles = 0;
         CurrentFilterMode = filter.FilterMode;

         _cancellationTokenSource = new CancellationTokenSource();

         switch (filter.FilterMode)
         {
            case EMeasArchivFilterMode.Protocol:
               // LongRunning asks the scheduler for a dedicated thread instead of a pool thread.
               _searchTask = new Task(() => DoSearchProtocol(filter), _cancellationTokenSource.Token, TaskCreationOptions.LongRunning);
               break;
            case EMeasArchivFilterMode.Group:
               _searchTask = new Task(() => DoSearchGroupe(filter), _cancellationTokenSource.Token, TaskCreationOptions.LongRunning);
               break;
            default:
               throw new ArgumentOutOfRangeException();
         }

         IsSearchRunning = true;
         FireActionEvent(new EASearchStartEventArgs());

         _searchTask.Start();
      }

      /// <summary>
      /// Runs on the task's thread: it subscribes to the strategy's reports, runs the search
      /// synchronously and then unsubscribes. The final IsSearchRunning change raises
      /// PropertyChanged on this thread, not through the window marshalling of FireActionEvent.
      /// </summary>
      private void DoSearchProtocol(MeasSearchFilterData filter)
      {
         _searchStrategy = AppContext.GetService<MeasSearchStrategyProtocol>();

         _searchStrategy.ActionEventChanel += SearchStrategyActionEventChanel;
         _searchStrategy.DoSearch(CallingForm, filter, _cancellationTokenSource);
         _searchStrategy.ActionEventChanel -= SearchStrategyActionEventChanel;

         IsSearchRunning = false;
      }

      /// <summary>
      /// Same sequence as DoSearchProtocol, using the group strategy.
      /// </summary>
      private void DoSearchGroupe(MeasSearchFilterData filter)
      {
         _searchStrategy = AppContext.GetService<MeasSearchStrategyGroupe>();

         _searchStrategy.ActionEventChanel += SearchStrategyActionEventChanel;
         _searchStrategy.DoSearch(CallingForm, filter, _cancellationTokenSource);
         _searchStrategy.ActionEventChanel -= SearchStrategyActionEventChanel;

         IsSearchRunning = false;
      }

      /// <summary>
      /// Copies the strategy's count before forwarding, so CurrentFoundFiles already matches the
      /// report when the handlers run.
      /// </summary>
      private void SearchStrategyActionEventChanel(object sender, EASearchBaseEventArgs e)
      {
         CurrentFoundFiles = _searchStrategy.CurrentFoundFiles;
         FireActionEvent(e);
      }

      /// <summary>
      /// Turns each group file's protocol list into protocol file entries. Only the file name of
      /// each protocol entry is used; its folder is rebuilt from the group file's path.
      /// </summary>
      internal List<ArchivMeasProtocolFileSlim> GetProtocolFilesFromGroupFiles(List<ArchivMeasGroupFileSlim> groups)
      {
         List<ArchivMeasProtocolFileSlim> protocolFiles = new List<ArchivMeasProtocolFileSlim>(groups.Count * 3);

         MeasSearchStrategyProtocol protocolStrategy = new MeasSearchStrategyProtocol();
         foreach (ArchivMeasGroupFileSlim group in groups)
         {
            foreach (string protName in group.ProtocolFileNames)
            {
               // both separators: the search lists the files with the system's one (Mono: '/')
               string[] groupPathParts = group.FilePathWithName.Split('\\', '/');
               string[] protocolPathParts = protName.Split('\\', '/');

               string path = "";
               // Keeps all but the last two parts of the group path and ends with a backslash.
               // Example: group D:\Arch\Comp\Groups\x.bpg with entry sub\p1.x gives D:\Arch\Comp\,
               // then the component folder and p1.x. A non-.bpg group gives D:\Arch\Comp\p1.x
               // instead. A group path of fewer than three parts gives an empty prefix.
               for (int i = 0; i < groupPathParts.Length - 2; i++)
               {
                  path = path + groupPathParts[i] + '\\';
               }

               if (group.FileExtension == ".bpg")
                  path = path + group.ComponentName + "\\" + protocolPathParts[protocolPathParts.Length - 1];
               else
                  path += protocolPathParts[protocolPathParts.Length - 1];

               protocolFiles.Add(protocolStrategy.GetProtocolFile(group.ComponentName, path));
            }
         }

         return protocolFiles;
      }

      #endregion Methoden

      #region Events

      public event EventHandler<EASearchBaseEventArgs> ActionEventChanel;

      private void FireActionEvent(EASearchBaseEventArgs args)
      {
         // The handlers ([MeasSearchAction]) fill the window's grids: they run on the window's thread.
         ISynchronizeInvoke window = CallingForm as ISynchronizeInvoke;
         // Invoke blocks the caller until the handlers have run on the window's thread. There the
         // repeated call finds InvokeRequired false and raises the event. Without a CallingForm
         // that supports ISynchronizeInvoke, the event runs on the calling thread.
         if (window != null && window.InvokeRequired)
         {
            window.Invoke(new Action<EASearchBaseEventArgs>(FireActionEvent), new object[] { args });
            return;
         }
         ActionEventChanel?.Invoke(this, args);
      }

      #endregion Events

      #region INotifyPropertyChanged-Member

      public void NotifyPropertyChanged(string info)
      {
         PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
      }

      public event PropertyChangedEventHandler PropertyChanged;

      #endregion INotifyPropertyChanged-Member

      public bool HasSelectedFiles { get; set; }

      public bool HasSelectedGroupeFiles { get; set; }

      /// <summary>
      /// Opens the selected protocol files in a modal window. Above 5000 files the user must
      /// confirm, and both No and Cancel abort; exactly 5000 files open without asking.
      /// </summary>
      internal void ShowSelectedFiles()
      {
         if (_selectedFiles != null && _selectedFiles.Count > 0)
         {
            if (_selectedFiles.Count > 5000)
            {
               DialogResult result =
                  MessageBox.Show(string.Format(Resources.MeasSearchOpenBigCountOfProtocolFilesMessage, _selectedFiles.Count),
                     Resources.MeasSearchOpenBigCountOfProtocolFilesTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

               if (result != DialogResult.Yes)
                  return;
            }

            MeasLaborForm testResultForm = new MeasLaborForm();

            testResultForm.ShowArchivFilesAsync(SelectedFiles, CurrentSearchPath);
            testResultForm.ShowDialog();
            testResultForm.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
         }
      }

      /// <summary>
      /// Opens everything the last search found. The 5000 check counts the strategy's found files,
      /// which are group files for a group search; each can expand to several protocol files before
      /// the window receives them.
      /// </summary>
      internal void ShowAllFiles()
      {
         if (CurrentFoundFiles > 0)
         {
            if (CurrentFoundFiles > 5000)
            {
               DialogResult result =
                  MessageBox.Show(string.Format(Resources.MeasSearchOpenBigCountOfProtocolFilesMessage, CurrentFoundFiles),
                     Resources.MeasSearchOpenBigCountOfProtocolFilesTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

               if (result != DialogResult.Yes)
                  return;
            }

            MeasLaborForm testResultForm = new MeasLaborForm();

            // Any strategy other than the group strategy is treated as the protocol strategy.
            if (_searchStrategy is MeasSearchStrategyGroupe)
               testResultForm.ShowArchivFilesAsync(GetProtocolFilesFromGroupFiles(((MeasSearchStrategyGroupe)_searchStrategy).CurrentlyFoundFiles), CurrentSearchPath);
            else
               testResultForm.ShowArchivFilesAsync(((MeasSearchStrategyProtocol)_searchStrategy).CurrentlyFoundFiles, CurrentSearchPath);

            testResultForm.ShowDialog();
            testResultForm.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
         }
      }

      public List<ArchivMeasProtocolFileSlim> SelectedFiles
      {
         get
         {
            return _selectedFiles;
         }
         // Setting the list refreshes HasSelectedFiles and raises PropertyChanged only for
         // HasSelectedFiles; no notification names the list property itself.
         set
         {
            _selectedFiles = value;
            HasSelectedFiles = _selectedFiles != null && _selectedFiles.Count > 0;
            NotifyPropertyChanged("HasSelectedFiles");
         }
      }

      public List<ArchivMeasGroupFileSlim> SelectedGroupeFiles
      {
         get
         {
            return _selectedGroupeFiles;
         }
         // Follows the same rule as SelectedFiles, updating HasSelectedGroupeFiles for the group
         // selection.
         set
         {
            _selectedGroupeFiles = value;
            HasSelectedGroupeFiles = _selectedGroupeFiles != null && _selectedGroupeFiles.Count > 0;
            NotifyPropertyChanged("HasSelectedGroupeFiles");
         }
      }
   }
}
