/*
 * Returns the current device list, either in full or for a given Type, and runs a communication
 * check over the devices that returns a bool.
 */
using System;
using System.Collections.Generic;

namespace MeldaTra.DeviceManager.Contracts
{
    public interface IBCDDeviceListController
    {
        List<IBCDDevice> CurrentDeviceList();
        List<IBCDDevice> CurrentDeviceList(Type typ);
        bool CheckDeviceCommunications();
    }
}
