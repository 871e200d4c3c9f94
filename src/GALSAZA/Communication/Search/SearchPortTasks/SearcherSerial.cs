/*
 * Searches one serial port for devices by trying many candidate connection settings in turn. At
 * construction it builds the list of candidates: each pairs a device plugin with a protocol made
 * for one combination of baud rate, data format, block-check mode and device address. StartSearch
 * walks that list on its own worker thread. For each candidate it sends the protocol's search
 * telegram, and only when an answer comes back does it ask the plugin to identify the device.
 * Progress, settings changes, found devices, start and stop are reported through the base class
 * events. CurrentPasses is counted against MaxPasses, and the shared cancel token is checked
 * between steps.
 */
#pragma warning disable 1591
namespace GALSAZA.Communication.Search.SearchPortTasks
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using MeldaTra.Communication;
    using MeldaTra.Communication.AvaibleComInterfaces;
    using MeldaTra.Communication.Contracts;
    using MeldaTra.Communication.Contracts.DeviceSearch.SearchSettings;
    using MeldaTra.Communication.Enums;
    using MeldaTra.Communication.Settings;
    using MeldaTra.DeviceManager.Contracts;
    using MeldaTra.Factory.Contracts;
    using MeldaTra.Resources;
    using System.Diagnostics;
public class SearcherSerial : SearcherTaskBase
    {
        #region Ctor
        public SearcherSerial(IBCCDeviceSearchSettings searchModel, CBCNamedSerialPort serialNamedPort)
        {
            // Timeout, write attempts and search model must be set before the protocol list is
            // built, because InitSerialSearchProtocols reads all three.
            this.SearchTimeOut = 100;
            this.SearchWriteAttempt = 1;
            this.SearchModel = searchModel;

            this.DeviceWithProtocolsToSearch = this.InitSerialSearchProtocols(serialNamedPort);
        }
        #endregion

        #region Methodes

        /// <summary>Initialize protocols for search an device</summary>
        /// <param name="serialNamedPort"></param>
        private List<SearchDeviceAndProtocol> InitSerialSearchProtocols(CBCNamedSerialPort serialNamedPort)
        {
            List<IBCDDevicePlugIn> relevantDevices = this.SearchModel.GetRelevantSearchDevices();
            List<SearchDeviceAndProtocol> protocolsWithDevice = new List<SearchDeviceAndProtocol>();
            CBCCSettingsBase serialSettings;
            IBCCCommunicationProtocol protocol;
            // Index 0 stands for the with-block-check pass and index 1 for the without pass. A
            // false entry skips that pass, so if both flags are false no candidates are made.
            bool[] checksum = { this.SearchModel.SerialBlockCheckOn, this.SearchModel.SerialBlockCheckOff };
            bool useBlockCheck = false;

            // Device
            this.DevicesToSearch = relevantDevices.Where(d => d.DeviceComOptions.Rs232 != null || d.DeviceComOptions.Usb != null).ToList();
            // If no plugin has RS232 or USB options, the search list stays empty, MaxPasses is not
            // set here, and the worker has nothing to probe.
            if (this.DevicesToSearch.Count == 0) return protocolsWithDevice;

            foreach (IBCDDevicePlugIn device in relevantDevices)
            {
                // For this kind of USB port, two fixed candidates are added per relevant device.
                // Both use address 0, 921600 baud and 8N1, one with block check on and one with it
                // off. This happens even when serial search is switched off. The plugin is fetched
                // again from the application's device manager by device name.
                if (serialNamedPort.Is93xxUsbPort)
                {
                    IBCFAppContext appContext = MeldaTra.Factory.GlobalFactory.CurrentAppContext;
                    var devMng = appContext.GetService<IBCDDeviceManager>();

                    var existingDevice = devMng.GetDevice(device.DeviceName);

                    serialSettings = CBCCSettingsBase.FactoryRS232(serialNamedPort.PortName, serialNamedPort.PortDescription, this.SearchTimeOut, this.SearchWriteAttempt, EBCCCommunicationModes.Search, true, false, false, 0, serialNamedPort.PortName, 921600, EBCCSerialDataFormats._81n);
                    protocol = existingDevice.GetCommunicationProtocol(serialSettings, null);

                    protocolsWithDevice.Add(new SearchDeviceAndProtocol(existingDevice, protocol));

                    serialSettings = CBCCSettingsBase.FactoryRS232(serialNamedPort.PortName, serialNamedPort.PortDescription, this.SearchTimeOut, this.SearchWriteAttempt, EBCCCommunicationModes.Search, false, false, false, 0, serialNamedPort.PortName, 921600, EBCCSerialDataFormats._81n);
                    protocol = existingDevice.GetCommunicationProtocol(serialSettings, null);

                    protocolsWithDevice.Add(new SearchDeviceAndProtocol(existingDevice, protocol));
                }
            }

            foreach (IBCDDevicePlugIn device in relevantDevices)
            {
                // Baudrate
                if (this.SearchModel.SerialSearchActiv)
                {
                    // Candidates are the product of the loops below, after filtering out what the
                    // plugin does not support. For example, rates 9600 and 19200 both supported,
                    // one data format, both block-check modes and addresses 1 to 3 give 2 × 1 × 2
                    // × 3 = 12 entries.
                    foreach (var baudrate in this.SearchModel.SerialBaudRates)
                    {
                        if (device.DeviceComOptions.Rs232 == null)
                            continue;

                        if (!device.DeviceComOptions.Rs232.BaudRates.Contains(baudrate))
                            continue;

                        //DataFormat
                        foreach (var serialDataFormat in SearchModel.SerialDataFormats)
                        {
                            if (!device.DeviceComOptions.Rs232.SerialDataFormats.Contains(serialDataFormat)) continue;

                            //Checksum
                            for (int i = 0; i < 2; i++)
                            {
                                if (!checksum[i]) continue;
                                useBlockCheck = i == 0;

                                // The upper bound is inclusive, so Min 1 and Max 3 try addresses
                                // 1, 2 and 3. If Min is greater than Max, no address is tried.
                                for (int address = this.SearchModel.SerialDeviceAddressMin; address < this.SearchModel.SerialDeviceAddressMax + 1; address++)
                                {
                                    var actualTimeout = this.GetSearchTimeout(this.SearchTimeOut, baudrate);
                                    //Create Settings
                                    serialSettings = CBCCSettingsBase.FactoryRS232(serialNamedPort.PortName, serialNamedPort.PortDescription, actualTimeout, this.SearchWriteAttempt, EBCCCommunicationModes.Search, useBlockCheck, false, false, address, serialNamedPort.PortName, baudrate, serialDataFormat);
                                    protocol = device.GetCommunicationProtocol(serialSettings, null);

                                    // Add Settings
                                    protocolsWithDevice.Add(new SearchDeviceAndProtocol(device, protocol));
                                }
                            }
                        }
                    }
                }
            }

            // LINQ sorting is stable and the later OrderByDescending becomes the main key. The
            // final order is therefore highest baud rate first, and ascending address within the
            // same rate. For example, (9600, 2), (19200, 3), (19200, 1) becomes (19200, 1),
            // (19200, 3), (9600, 2).
            List<SearchDeviceAndProtocol> toSearch = protocolsWithDevice.OrderBy(d => ((IBCCSettingsRS232)d.Protocol.CommunicationSettings).Address).OrderByDescending(d => ((IBCCSettingsRS232)d.Protocol.CommunicationSettings).BaudRate).ToList();
            // MaxPasses is the total used for progress; CurrentPasses counts up toward it as the
            // worker loop runs.
            this.MaxPasses = toSearch.Count;

            return toSearch;
        }

        /// <summary>Initialize protocols for search an device</summary>
        /// <param name="serialNamedPort"></param>
        private List<SearchDeviceAndProtocol> InitRs232SearchProtocols(CBCNamedSerialPort serialNamedPort)
        {
            // Builds RS232-only candidates in the same nested order as InitSerialSearchProtocols,
            // but without the fixed USB entries and without checking SerialSearchActiv. The result
            // is sorted by address only.
            List<IBCDDevicePlugIn> relevantDevices = this.SearchModel.GetRelevantSearchDevices();
            // Device
            this.DevicesToSearch = relevantDevices.Where(d => d.DeviceComOptions.Rs232 != null).ToList();
            List<SearchDeviceAndProtocol> protocolsWithDevice = new List<SearchDeviceAndProtocol>();
            CBCCSettingsBase serialSettings;
            IBCCCommunicationProtocol protocol;
            bool[] checksum = { this.SearchModel.SerialBlockCheckOn, this.SearchModel.SerialBlockCheckOff };
            bool useBlockCheck = false;

            foreach (IBCDDevicePlugIn device in relevantDevices)
            {
                // Baudrate
                foreach (var baudrate in this.SearchModel.SerialBaudRates)
                {
                    if (!device.DeviceComOptions.Rs232.BaudRates.Contains(baudrate))
                        continue;

                    //DataFormat
                    foreach (var serialDataFormat in SearchModel.SerialDataFormats)
                    {
                        if (!device.DeviceComOptions.Rs232.SerialDataFormats.Contains(serialDataFormat)) continue;

                        //Checksum
                        for (int i = 0; i < 2; i++)
                        {
                            if (!checksum[i]) continue;
                            useBlockCheck = i == 0;

                            for (int address = this.SearchModel.SerialDeviceAddressMin; address < this.SearchModel.SerialDeviceAddressMax + 1; address++)
                            {
                                var actualTimeout = this.GetSearchTimeout(this.SearchTimeOut, baudrate);
                                //Create Settings
                                serialSettings = CBCCSettingsBase.FactoryRS232(serialNamedPort.PortName, serialNamedPort.PortDescription, actualTimeout, this.SearchWriteAttempt, EBCCCommunicationModes.Search, useBlockCheck, false, false, address, serialNamedPort.PortName, baudrate, serialDataFormat);
                                protocol = device.GetCommunicationProtocol(serialSettings, null);

                                // Add Settings
                                protocolsWithDevice.Add(new SearchDeviceAndProtocol(device, protocol));
                            }
                        }
                    }
                }
            }

            var toSearch = protocolsWithDevice.OrderBy(d => ((IBCCSettingsRS232)d.Protocol.CommunicationSettings).Address).ToList();
            this.MaxPasses = toSearch.Count;

            return toSearch;
        }

        /// <summary>
        /// Slower links get a fixed, longer reply timeout, and only rates above 9600 use the
        /// timeout passed in. For example, 300 baud gives 2000 ms, 4800 gives 300 ms, and 19200
        /// gives the given value, which is 100 ms for the constructor's SearchTimeOut.
        /// </summary>
        private int GetSearchTimeout(int timeout, int baudrate)
        {
            if (baudrate <= 300)
                return 2000;
            else if (baudrate <= 600)
                return 1000;
            else if (baudrate <= 1200)
                return 600;
            else if (baudrate <= 2400)
                return 400;
            else if (baudrate <= 4800)
                return 300;
            else if (baudrate <= 9600)
                return 150;
            else
                return timeout;
        }

        public override void StartSearch()
        {
            // The probing runs on a new thread, so this returns at once and results arrive only
            // through the fired events.
            this.WorkerThreadSearch = new Thread(this.DoStartSearch);
            this.WorkerThreadSearch.Start();
        }

        private void DoStartSearch()
        {
            bool foundCommunication = false;
            bool foundDevice = false;

            this.FireStartEvent();

            foreach (SearchDeviceAndProtocol deviceProtocol in this.DeviceWithProtocolsToSearch)
            {
                // Cancellation is checked both before a probe and after identification, so a
                // request stops the loop at the next candidate without starting another port open.
                if (this.CancelToken.IsCancellationRequested)
                {
                    break;
                }

                // The counter is raised under LockCurrent before the progress event, so a progress
                // handler sees the pass that is about to run.
                lock (this.LockCurrent)
                {
                    ++this.CurrentPasses;
                }

                this.FireProgressEvent();

                foundCommunication = this.SerialFastSearchTask(deviceProtocol);

                // Identification, which is the slower step, runs only for candidates whose search
                // telegram got an answer.
                if (foundCommunication)
                {
                    foundDevice = this.IdentCandidateDevice(deviceProtocol);
                }

                if (this.CancelToken.IsCancellationRequested)
                {
                    break;
                }
            }
            // After the loop, whether it finished or was cancelled, the token source is cancelled
            // and IsStopped is set before the stop event is fired.
            this.CancelTokenSource.Cancel();
            this.IsStopped = true;
            this.FireStopEvent();
            this.WorkerThreadSearch.Abort();
            return;
        }

        private bool SerialFastSearchTask(SearchDeviceAndProtocol deviceProtocol)
        {
            IBCCCommunicationProtocol protocol = deviceProtocol.Protocol;
            IBCDDevicePlugIn device = deviceProtocol.Device;
            // The cast requires the candidate's protocol to carry CBCCSettingsRs232, which is what
            // both protocol builders create.
            CBCCSettingsRs232 serialSettings = (CBCCSettingsRs232)protocol.CommunicationSettings;

            this.FireSettingsChangedEvent(serialSettings);

            // Check Port and WriteRead
            IBCCTelegram telegram = protocol.SearchTelegram;
            // The pause is set on the protocol's own search telegram object before each probe.
            telegram.WriteReadPause = 100;

            // A new port service is taken for every candidate and disposed by the using block on
            // every return path, so the port is released before identification opens it again.
            using (IBCCPortRs232 portRs232 = this.AppContext.GetService<IBCCPortRs232>())
            {
                portRs232.InitializeComSettings(serialSettings);

                bool isOpend = portRs232.Open();
                // A port that cannot be opened counts the same as no answer, and the worker just
                // moves on to the next candidate.
                if (!isOpend)
                    return false;

                System.Diagnostics.Debug.WriteLine(" SEND " + telegram.DebugStringSend);
                bool search = portRs232.WriteReadSearch(telegram);
                if (!search)
                {
                    return false;
                }

                System.Diagnostics.Debug.WriteLine("    Response found");
                return true;
            }
        }
        #endregion

        private bool IdentCandidateDevice(SearchDeviceAndProtocol jobdata)
        {
            // Returns true only when a device was identified and the search was not cancelled. A
            // found device is reported with the exact settings that reached it.
            if (this.CancelToken.IsCancellationRequested) return false;
            Debug.WriteLine("--------------------------------------- ");
            System.Diagnostics.Debug.WriteLine("Serial Searcher Start Ident Device... ");
            IBCDDevice device = jobdata.Device.IdentDevice(jobdata.Protocol.CommunicationSettings);

            // One more identification attempt is made with the same settings before the candidate
            // is treated as a miss.
            if (device == null)
            {
                // Retry
                device = jobdata.Device.IdentDevice(jobdata.Protocol.CommunicationSettings);
            }

            if (this.CancelToken.IsCancellationRequested) return false;

            if (device != null)
            {
                if (this.CancelToken.IsCancellationRequested) return false;
                System.Diagnostics.Debug.WriteLine("    Ident Device... " + device.DeviceTypeName + " " + jobdata.Protocol.CommunicationSettings.Persistable);
                this.FireFoundDeviceEvent(device, jobdata.Protocol.CommunicationSettings);
            }
            else
            {
                Debug.WriteLine("    MISS IDENT DEVICE " + jobdata.Protocol.CommunicationSettings.Persistable);
            }
            System.Diagnostics.Debug.WriteLine("Serial Searcher Ende Ident Device... ");
            Debug.WriteLine("--------------------------------------- ");
            return device != null;
        }
    }

}
