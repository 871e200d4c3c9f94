/*
 * Groups devices by the name in their communication settings, one group per name. The outer list
 * adds devices to groups and sets each entry's measured and allowed flags under its own lock. Each
 * group keeps a reserved index and rotates it round-robin to the next entry that is allowed and
 * not yet measured. New entries start with both flags false, so an entry is selectable only after
 * MessungErlaubt is set true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.DeviceManager.Contracts.Enums;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Measurement.Contracts;

namespace MeldaTra.Measurement.Contracts
{
    public class CBCMMeasurementRs485DeviceList
    {
        public List<CBCMMeasurementRs485DeviceComGroup> PortDeviceList = new List<CBCMMeasurementRs485DeviceComGroup>();

        private object lockUpdate = new object();

        /// <summary>
        /// Looks for the group whose PortName matches the device's settings name. If the device
        /// already Equals an entry there, nothing changes; otherwise a new entry is appended. With
        /// no matching group, a new group holding just this device is created. The result is true
        /// in every case.
        /// </summary>
        public bool CreateEntry(IBCDDevice device)
        {
            lock (lockUpdate)
            {
                // PortDeviceList is a public field and may have been set to null from outside, so
                // it is recreated before use.
                if (PortDeviceList == null) PortDeviceList = new List<CBCMMeasurementRs485DeviceComGroup>();
                for (int i = 0; i < PortDeviceList.Count; i++)
                {
                    if (device.CommunicationSettings.Name == PortDeviceList[i].PortName)
                    {
                        for (int ii = 0; ii < PortDeviceList[i].Devices.Count; ii++)
                        {
                            if (PortDeviceList[i].Devices[ii].Device.Equals(device))
                            {
                                return true;
                            }
                        }

                        PortDeviceList[i].Devices.Add(new CBCMMeasurementRs485DeviceEntry().AddDevice(device));
                        return true;
                    }
                }
                PortDeviceList.Add(new CBCMMeasurementRs485DeviceComGroup());
                PortDeviceList[PortDeviceList.Count - 1].Devices.Add(new CBCMMeasurementRs485DeviceEntry().AddDevice(device));
                PortDeviceList[PortDeviceList.Count - 1].PortName = device.CommunicationSettings.Name;
            }
            return true;
        }

        public bool FreePort(IBCDDevice device)
        {
            lock (lockUpdate)
            {
                return true;
            }
        }
        public bool CanCommunicate(IBCDDevice device)
        {
            lock (lockUpdate)
            {
                return true;
            }
        }


        /// <summary>
        /// Writes state to MessungErfolgt on each entry in the device's port group that Equals the
        /// device. An unregistered device is ignored, and false is returned either way.
        /// </summary>
        public bool MessungGemacht(IBCDDevice device,bool state)
        {
            lock (lockUpdate)
            {
                for (int i = 0; i < PortDeviceList.Count; i++)
                {
                    if (PortDeviceList[i].PortName == device.CommunicationSettings.Name)
                    {
                        for (int ii = 0; ii < PortDeviceList[i].Devices.Count; ii++)
                        {
                            if (PortDeviceList[i].Devices[ii].Device.Equals(device))
                            {
                                PortDeviceList[i].Devices[ii].MessungErfolgt = state;
                            }
                        }
                    }
                }
                return false;
            }
        }


        /// <summary>
        /// Uses the same lookup as MessungGemacht but sets MessungErlaubt, which must be true
        /// before GetReservedDeviceIndex will reserve an entry.
        /// </summary>
        public bool MessungErlaubt(IBCDDevice device, bool state)
        {
            lock (lockUpdate)
            {
                for (int i = 0; i < PortDeviceList.Count; i++)
                {
                    if (PortDeviceList[i].PortName == device.CommunicationSettings.Name)
                    {
                        for (int ii = 0; ii < PortDeviceList[i].Devices.Count; ii++)
                        {
                            if (PortDeviceList[i].Devices[ii].Device.Equals(device))
                            {
                                PortDeviceList[i].Devices[ii].MessungErlaubt = state;
                            }
                        }
                    }
                }
                return false;
            }
        }
    }
    public class CBCMMeasurementRs485DeviceComGroup
    {
        /// <summary>
        /// -1 means no entry is reserved yet; the first read of GetReservedDeviceIndex then
        /// advances it.
        /// </summary>
        private int reservedDeviceIndex = -1;

        public List<CBCMMeasurementRs485DeviceEntry> Devices = new List<CBCMMeasurementRs485DeviceEntry>();

        public string PortName { get; set; }

        private object lockUpdate = new object();

        /// <summary>
        /// Keeps the current reservation while its entry is allowed and not yet measured, and
        /// otherwise advances. The -1 test short-circuits, so Devices is not indexed before the
        /// first reservation. The nested lock in SetNextDeviceIndex re-enters the same object,
        /// which Monitor allows on one thread.
        /// </summary>
        public int GetReservedDeviceIndex {
            get
            {
                lock (lockUpdate)
                {
                    if (reservedDeviceIndex < 0 || Devices[reservedDeviceIndex].MessungErfolgt || !Devices[reservedDeviceIndex].MessungErlaubt)
                    {
                        SetNextDeviceIndex();
                    }
                    return reservedDeviceIndex;
                }
            }
        }

        /// <summary>
        /// Steps forward, wrapping to 0 past the end, until an entry is allowed and unmeasured. It
        /// gives up after five steps and leaves the index where the last step stopped, which may be
        /// an ineligible entry. Example with three entries and index 0: if entry 1 is measured and
        /// entry 2 is allowed, it visits 1, then stops on 2. An empty Devices list throws when
        /// Devices[0] is read.
        /// </summary>
        public void SetNextDeviceIndex()
        {
            lock (lockUpdate)
            {
                int count = -1;
                for (;;)
                {
                    if (count > 3) return;
                    count++;
                    reservedDeviceIndex++;
                    if (reservedDeviceIndex >= Devices.Count) reservedDeviceIndex = 0;

                    if (!Devices[reservedDeviceIndex].MessungErfolgt && Devices[reservedDeviceIndex].MessungErlaubt) break;
                }
            }
        }
    }
    public class CBCMMeasurementRs485DeviceEntry
    {
        public bool MessungErfolgt = false;
        public bool MessungErlaubt = false;
        public IBCDDevice Device { get; set; }

        public CBCMMeasurementRs485DeviceEntry AddDevice(IBCDDevice device)
        {
            Device = device;
            return this;
        }
    }
}
