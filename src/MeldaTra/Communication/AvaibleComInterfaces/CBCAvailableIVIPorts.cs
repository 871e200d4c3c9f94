/*
 * Finds USB instruments by scanning Windows Plug and Play devices over WMI and turns each match
 * into a CBCNamedSerialPort entry. GetAvailableIVIPorts is the public entry point: it runs the
 * scan, replaces a failed scan (null) with an empty list and sorts the result by PortName. A
 * device is kept only when its display name contains (IVI), its WMI path contains VID_ plus the
 * vid and one of the given pids matches. A USB resource string is then built from the device
 * instance id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;

namespace MeldaTra.Communication.AvaibleComInterfaces
{
    public class CBCAvailableIVIPorts
    {
        private static List<CBCNamedSerialPort> _listNamedSerialPort;

        #region " Properties"

        public static List<CBCNamedSerialPort> GetAvailableIVIPorts(string vid, string[] pids)
        {
            // a failed WMI query (null) finds no instrument, as the serial port list falls back
            List<CBCNamedSerialPort> lb_returnList = GetWmiPortsW2K(vid, pids) ?? new List<CBCNamedSerialPort>();
            // OrderBy uses the default culture-sensitive string comparison, so entries sort by the
            // text of their label and not by pid as a number.
            lb_returnList = lb_returnList.OrderBy(p => p.PortName).ToList();
            return lb_returnList;
        }

        private static List<CBCNamedSerialPort> GetWmiPortsW2K(string vid, string[] pids)
        {
            string portKey = vid;

            List<CBCNamedSerialPort> returnList = new List<CBCNamedSerialPort>();
            // ConfigManagerErrorCode = 0 limits the query to devices Windows reports as working;
            // every other filter runs in memory below.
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
                                    object ob = ro_MngObject;
                                    // ToString of a ManagementObject gives its WMI path, which
                                    // carries the device id text with VID_ and PID_; the test is a
                                    // case-sensitive substring match.
                                    if (name.Contains("(IVI)") && ob.ToString().Contains("VID_" + vid))
                                    {
                                        string ls_name = portKey.ToUpper();
                                        string ls_portName = "?unknown?";
                                        string pid = "";
                                        // Pids are examined only when vid is exactly 05E6; for any
                                        // other vid, pid stays empty and the device is skipped at
                                        // the next check.
                                        if (portKey == "05E6")
                                        {
                                            // The loop does not break, so when several pids occur
                                            // in the path, the last matching one in the array
                                            // wins.
                                            for (var i = 0; i < pids.Length; i++)
                                            {
                                                if (ob.ToString().Contains("PID_" + pids[i]))
                                                {
                                                    pid = pids[i];
                                                    ls_name = $"{"Keithley DMM"} Type {pid}";
                                                }
                                            }
                                        }

                                        // Only devices with a matched pid are added, so the list
                                        // can be empty even when IVI devices are present.
                                        if (pid != "")
                                        {
                                            name = ro_MngObject["DeviceId"].ToString();
                                            string[] values = name.Split('\\');
                                            if (values.Length >= 3)
                                            {
                                                // Example: vid 05E6, pid 1234 and DeviceId
                                                // USB\VID_05E6&PID_1234\XYZ split into three parts,
                                                // and values[2] = XYZ gives
                                                // USB*::0x05E6::0x1234::XYZ::INSTR.
                                                ls_portName = $"USB*::0x{vid}::0x{pid}::{values[2]}::INSTR";
                                            }

                                            // With this argument order, the label goes into both
                                            // PortName and Vid, the instance id into Serial and
                                            // the resource string into Tag.
                                            returnList.Add(new CBCNamedSerialPort(ls_name, values[2], pid, ls_portName));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // Any exception during the scan discards the entries found so far and returns
                    // null, which GetAvailableIVIPorts turns into an empty list.
                    return null;
                }
            }
            return returnList;
        }
        #endregion
    }
}
