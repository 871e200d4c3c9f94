/*
 * Declares a device-check service. StartCheck runs over a persisted device list or a plain list,
 * and StartCheckSync checks a plain list and returns a bool. CheckStateEvent reports states,
 * DeviceStateLists holds the results, StopEvent ends a run and CancelCheck aborts it.
 */
using System;
using System.Collections.Generic;
using MeldaTra.Communication.Contracts.DeviceSearch.CheckTask.EventArg;

using MeldaTra.Factory.Contracts;

using MeldaTra.DeviceManager.Contracts;

using MeldaTra.Parameters.Contracts;

namespace MeldaTra.Communication.Contracts.DeviceSearch
{
    public interface IBCCDeviceChecker : IBCFService, IDisposable
    {
        void StartCheck(IBCPDeviceList deviceList, bool searchDevice);
        void StartCheck(List<IBCDDevice> deviceList, bool searchDevice);

        bool StartCheckSync(List<IBCDDevice> deviceList, bool searchDevice);
        List<DevCheckBaseEventArgs> DeviceStateLists { get; }
        void CancelCheck();

        event EventHandler<EventArgs> StopEvent;
        event EventHandler<DevCheckBaseEventArgs> CheckStateEvent;
    }
}
