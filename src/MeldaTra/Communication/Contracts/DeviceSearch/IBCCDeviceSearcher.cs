/*
 * Declares a device-search service that is started with search settings and a target device list,
 * can be cancelled, and raises StopEvent.
 */
using System;
using MeldaTra.Communication.Contracts.DeviceSearch.SearchSettings;

using MeldaTra.Factory.Contracts;

using MeldaTra.Parameters.Contracts;

namespace MeldaTra.Communication.Contracts.DeviceSearch
{
    public interface IBCCDeviceSearcher : IBCFService, IDisposable
    {
        void StartSearch(IBCCDeviceSearchSettings searchSettings, IBCPDeviceList deviceList);
        void CancelSearch();

        event EventHandler<EventArgs> StopEvent;
    }

}
