/*
 * Service that lists the supported device plug-ins and finds one by device type name.
 * CBCDMeasTaskBase passes IBCDDevice.DeviceTypeName to GetDevice to get the plug-in that builds
 * its protocol.
 */
using System;
using System.Collections.Generic;
using MeldaTra.Factory.Contracts;

namespace MeldaTra.DeviceManager.Contracts
{
    public interface IBCDDeviceManager:IBCFService, IDisposable
    {
        List<IBCDDevicePlugIn> GetSupportetDevice();
        IBCDDevicePlugIn GetDevice(string deviceTypName);
        IBCDDeviceListController DeviceListControler { get; set; }
    }
}
