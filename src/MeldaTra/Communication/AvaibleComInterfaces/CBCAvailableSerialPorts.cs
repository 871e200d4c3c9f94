/*
 * Lists the machine's serial ports as CBCNamedSerialPort entries, with friendly names taken from
 * Windows Plug and Play data where it can be read. GetAvailableSerialPorts picks one of three
 * routes: a WMI query per port when the application setting WmiSerialPorts is on, a single WMI
 * scan of all devices on Windows NT, or the bare names from SerialPort.GetPortNames. Each WMI
 * route returns null on failure, and the caller then falls back to the bare names. GetPort answers
 * lookups from a static list that is filled on its first call and is not refreshed afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Management;

using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;

namespace MeldaTra.Communication.AvaibleComInterfaces
{
    public class CBCAvailableSerialPorts
    {
        private static List<CBCNamedSerialPort> _listNamedSerialPort;

        #region " Properties"

        /// <summary>
        /// portName must equal an entry's ToString text (PORT: name description), not a bare name
        /// such as COM1; when nothing matches, the result is null.
        /// </summary>
        public static CBCNamedSerialPort GetPort(string portName)
        {
            if (_listNamedSerialPort == null)
            {
                _listNamedSerialPort = GetAvailableSerialPorts();
            }

            return _listNamedSerialPort.FirstOrDefault
                (p => p.ToString() == portName);
        }

        public static List<CBCNamedSerialPort> GetAvailableSerialPorts()
        {
            List<CBCNamedSerialPort> lb_returnList;
            OperatingSystem os = Environment.OSVersion;

            IBCFAppContext lb_appConext = GlobalFactory.CurrentAppContext;

            if (lb_appConext.ApplicationSettings.WmiSerialPorts)
            {
                lb_returnList = GetWmiPorts();

                // A failed per-port query switches the shared setting off, so later calls in this
                // run take the Windows NT route or the bare-name route instead.
                if (lb_returnList == null)
                {
                    // vorsichtshalber auf nicht mehr verwenden
                    lb_appConext.ApplicationSettings.WmiSerialPorts = false;
                    lb_returnList = GetDotNetPorts();
                }
            }
            else if (os.Platform == PlatformID.Win32NT)
            {
                // Unlike the route above, a failure here changes no setting, so the scan is tried
                // again on every call.
                lb_returnList = GetWmiPortsW2K();

                if (lb_returnList == null)
                {
                    lb_returnList = GetDotNetPorts();
                }
            }
            else
                lb_returnList = GetDotNetPorts();

            // Ordering compares text, so COM10 sorts before COM2.
            lb_returnList = lb_returnList.OrderBy(p => p.PortName).ToList();

            return lb_returnList;
        }

        private static List<CBCNamedSerialPort> GetDotNetPorts()
        {
            // without header info
            List<string> ports = SerialPort.GetPortNames().ToList();
            List<CBCNamedSerialPort> returnList = new List<CBCNamedSerialPort>(ports.Count);

            foreach (string port in ports)
            {
                // Example: port COM3 gets the description Port (COM3); the constructor removes
                // (COM3), leaving Port followed by a space.
                returnList.Add(new CBCNamedSerialPort(port, "Port (" + port + ")"));
                // With no device data at hand, every port from this route is flagged
                // Is93xxUsbPort.
                returnList[returnList.Count - 1].Is93xxUsbPort = true;
            }

            return returnList;
        }

        private static List<CBCNamedSerialPort> GetWmiPorts()
        {
            ManagementObjectCollection allPorts = null;

            List<string> ports = SerialPort.GetPortNames().ToList();
            List<CBCNamedSerialPort> returnList = new List<CBCNamedSerialPort>(ports.Count);

            foreach (string port in ports)
            {
                using (ManagementObjectSearcher objSearcher =
                    new ManagementObjectSearcher("Select * from Win32_PnPentity where Name like '%(" + port.Replace("\\", "\\\\").Replace("'", "\\'") + ")%' and ConfigManagerErrorCode = 0"))
                {
                    try
                    {
                        allPorts = objSearcher.Get();
                        if (allPorts.Count > 0)
                        {
                            // The break keeps only the first matching device, and a port with no
                            // match is left out, so the list can be shorter than GetPortNames.
                            foreach (ManagementObject ro_MngObject in allPorts)
                            {
                                returnList.Add(new CBCNamedSerialPort(port, ro_MngObject["Name"].ToString()));
                                // FTDIBUS anywhere after the start of the device's WMI path marks
                                // the port as Is93xxUsbPort.
                                if (ro_MngObject.Path.ToString().IndexOf("FTDIBUS") > 0)
                                {
                                    returnList[returnList.Count - 1].Is93xxUsbPort = true;
                                }
                                break;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // One failing query drops every port found so far and returns null, which
                        // sends the caller to GetDotNetPorts.
                        return null;
                    }
                    finally
                    {
                        if (allPorts != null)
                            allPorts.Dispose();
                        if (objSearcher != null)
                            objSearcher.Dispose();
                    }
                }
            }
            return returnList;
        }

        private static List<CBCNamedSerialPort> GetWmiPortsW2K()
        {
            List<string> ports = SerialPort.GetPortNames().ToList();
            List<CBCNamedSerialPort> returnList = new List<CBCNamedSerialPort>(ports.Count);
            // A single query fetches all working devices, and their names are matched against the
            // port list in memory.
            using (var s = new ManagementObjectSearcher("Select * from Win32_PnPentity where ConfigManagerErrorCode = 0"))
            {
                try
                {
                    using (ManagementObjectCollection col = s.Get())
                    {
                        if (col.Count > 0)
                        {
                            string name;
                            foreach (ManagementObject ro_MngObject in col)
                            {
                                if (ro_MngObject["Name"] != null)
                                {
                                    name = ro_MngObject["Name"].ToString();

                                    foreach (var port in ports)
                                    {
                                        // Example: the name USB Serial Port (COM5) ends with COM5)
                                        // and matches port COM5; the break keeps at most one port
                                        // per device.
                                        if (name.EndsWith(port + ")"))
                                        {
                                            returnList.Add(new CBCNamedSerialPort(port, name));
                                            if (ro_MngObject.Path.ToString().IndexOf("FTDIBUS") > 0)
                                            {
                                                returnList[returnList.Count - 1].Is93xxUsbPort = true;
                                            }
                                            // Either FTDIBUS or QUAD_SERIAL_INTERFACE in the
                                            // device path sets the flag; neither check ever clears
                                            // it.
                                            if (ro_MngObject.Path.ToString().IndexOf("QUAD_SERIAL_INTERFACE") > 0)
                                            {
                                                returnList[returnList.Count - 1].Is93xxUsbPort = true;
                                            }
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // As in GetWmiPorts, a failure discards everything found so far so that the
                    // caller falls back to the bare names.
                    return null;
                }
            }
            return returnList;
        }
        #endregion
    }
}
