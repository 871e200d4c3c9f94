/*
 * Launches the DeviceStandIn executable under mono as a child process that listens on a free UDP
 * port of the given address, and exposes its type, serial and endpoint to tests. The constructor
 * picks the port, finds the executable by walking up from the test base directory, and waits for
 * the first output line as its start signal. It then drains the rest of the output on a background
 * thread. Dispose kills the process and releases it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DigiControl.Tests
{
    /// <summary>
    /// Starts one device stand-in (stubs/DeviceStandIn, built through the test project's reference)
    /// on a free UDP port of the given address and kills it on Dispose. Parameterless: a 9307 on
    /// 127.0.0.1, for IClassFixture.
    /// </summary>
    public sealed class DeviceStandInFixture : IDisposable
    {
        private readonly Process _process;

        public DeviceStandInFixture() : this("9307", "123456", "127.0.0.1")
        {
        }

        public DeviceStandInFixture(string type, string serial, string ip)
        {
            Type = type;
            Serial = serial;
            Address = IPAddress.Parse(ip);
            // Binding to port 0 lets the operating system choose a free port. The probe is
            // disposed right after the port is read, so the child process can bind that same port.
            using (var probe = new UdpClient(new IPEndPoint(Address, 0)))
                Port = ((IPEndPoint)probe.Client.LocalEndPoint).Port;

            // The executable path is wrapped in quotes so that a path containing spaces stays one
            // argument.
            var info = new ProcessStartInfo("mono", string.Format("\"{0}\" --type {1} --serial {2} --port {3} --ip {4} --cycle 0", FindExe(), type, serial, Port, ip))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            _process = Process.Start(info);
            // This blocks until the child writes its first line. A null result means the output
            // closed before any line was written.
            string line = _process.StandardOutput.ReadLine();
            if (line == null || !line.StartsWith("device stand-in"))
                throw new InvalidOperationException("device stand-in did not start: " + line);
            // its further output (one line a request or measurement) is read away so it never blocks
            new Thread(() => _process.StandardOutput.ReadToEnd()) { IsBackground = true }.Start();
        }

        public string Type { get; }
        public string Serial { get; }
        public IPAddress Address { get; }
        public int Port { get; }
        public IPEndPoint EndPoint => new IPEndPoint(Address, Port);

        private static string FindExe()
        {
            const string relative = "stubs/DeviceStandIn/bin/Debug/net48/DeviceStandIn.exe";
            // The search climbs from the test base directory to the file system root. At each
            // level it tries the executable directly, then under the stubs build output, then
            // under a "main" subfolder, and returns the first path that exists.
            for (var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                foreach (string candidate in new[] { Path.Combine(dir.FullName, "DeviceStandIn.exe"), Path.Combine(dir.FullName, relative), Path.Combine(dir.FullName, "main", relative) })
                {
                    if (File.Exists(candidate))
                        return candidate;
                }
            }
            throw new FileNotFoundException("DeviceStandIn.exe (build stubs/DeviceStandIn)");
        }

        public void Dispose()
        {
            // Kill is skipped for a process that has already exited, because Kill throws on such a
            // process. The wait is capped at five seconds before the handle is disposed.
            if (!_process.HasExited)
                _process.Kill();
            _process.WaitForExit(5000);
            _process.Dispose();
        }
    }
}
