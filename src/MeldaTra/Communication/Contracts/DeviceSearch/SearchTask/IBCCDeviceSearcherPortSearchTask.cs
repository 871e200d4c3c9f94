/*
 * Declares a single port-search task driven by StartSearch and CancelSearch that reports through
 * its events on start, progress, changed settings, found devices and stop.
 */
using System;
namespace MeldaTra.Communication.Contracts.DeviceSearch.SearchTask
{
    /// <summary>
    /// This interface is a progress task for port searching
    /// </summary>
   public interface IBCCDeviceSearcherPortSearchTask
   {
      
      /// <summary>
      /// MaxPasses and CurrentPasses are read-only here and together give the progress of a run.
      /// </summary>
      int MaxPasses { get; }
      int CurrentPasses { get; }

      event EventHandler<DevSearchTaskProgressEventArgs> StartEvent;
      event EventHandler<DevSearchTaskProgressEventArgs> ProgressEvent;
      event EventHandler<DevSearchTaskSettingsChangedEventArgs> SettingsChanged;
      event EventHandler<EventArgs> StopEvent;
      event EventHandler<DevSearchTaskFoundDeviceEventArgs> FoundDeviceEvent;

      void StartSearch();
      void CancelSearch();
   }
}
