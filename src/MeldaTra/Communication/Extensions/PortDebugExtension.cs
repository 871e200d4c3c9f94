/*
 * Formats the endpoints of UDP and TCP clients, and the line settings of a serial port, as
 * one-line debug text. The two socket overloads use the same endpoint logic and format: they cast
 * the socket's local and remote endpoints to IPEndPoint and print NULL and 0 for missing parts.
 * The serial overload lists name, baud rate, data bits, stop bits and parity.
 */
using System.Net;
using System.IO.Ports;
using System.Net.Sockets;
using MeldaTra.Communication.Enums;

namespace MeldaTra.Communication.Extensions
{
    public static class PortDebugExtension
    {
        /// <summary>
        /// Liefert die Kommunikationsparameter aus dem UDP-Client einen sinnvollen Debugstring
        /// </summary>
        /// <param name="client"></param>
        /// <returns></returns>
        public static string DebugString(this UdpClient client)
        {
            // A missing client or underlying socket is reported as text instead of throwing.
            if (client == null || client.Client == null)
            {
                return "Client is Null";
            }
            else
            {
                string retStr;
                // The cast assumes an IP socket; a null endpoint stays null through the cast and
                // is handled below.
                IPEndPoint remoteHostInformation = (IPEndPoint)client.Client.RemoteEndPoint;
                IPEndPoint localHostInformation = (IPEndPoint)client.Client.LocalEndPoint;
                string format = "LOCAL: {0}:{1} REMOTE: {2}:{3}";
                if (localHostInformation != null && remoteHostInformation != null)
                {
                    retStr = string.Format(format,
                                       localHostInformation.Address, localHostInformation.Port,
                                       remoteHostInformation.Address, remoteHostInformation.Port);
                }
                else if (localHostInformation == null && remoteHostInformation != null)
                {
                    retStr = string.Format(format,
                                       "NULL", "0",
                                       remoteHostInformation.Address, remoteHostInformation.Port);
                }
                else
                {
                    retStr = string.Format(format,
                                       "NULL", "0",
                                       "NULL", "0");
                }
                return retStr;
            }
        }

        /// <summary>
        /// Liefert die Kommunikationsparameter aus dem TCP-Client einen sinnvollen Debugstring
        /// </summary>
        /// <param name="client"></param>
        /// <returns></returns>
        public static string DebugString(this TcpClient client)
        {
            // Same null handling as the UDP overload.
            if (client == null || client.Client == null)
            {
                return "Client is Null";
            }
            else
            {
                string retStr;
                IPEndPoint remoteHostInformation = (IPEndPoint)client.Client.RemoteEndPoint;
                IPEndPoint localHostInformation = (IPEndPoint)client.Client.LocalEndPoint;
                string format = "LOCAL: {0}:{1} REMOTE: {2}:{3}";
                // Same case split as the UDP overload, so a TCP client with only a local endpoint
                // also prints NULL:0 on both sides.
                if (localHostInformation != null && remoteHostInformation != null)
                {
                    retStr = string.Format(format,
                                       localHostInformation.Address, localHostInformation.Port,
                                       remoteHostInformation.Address, remoteHostInformation.Port);
                }
                else if (localHostInformation == null && remoteHostInformation != null)
                {
                    retStr = string.Format(format,
                                       "NULL", "0",
                                       remoteHostInformation.Address, remoteHostInformation.Port);
                }
                else
                {
                    retStr = string.Format(format,
                                       "NULL", "0",
                                       "NULL", "0");
                }
                return retStr;
            }
        }

        /// <summary>
        /// Liefert die Kommunikationsparameter aus der SerialPort einen sinnvollen Debugstring
        /// </summary>
        /// <param name="port"></param>
        /// <returns></returns>
        public static string DebugString(this SerialPort port)
        {
            if (port == null)
                return "Port is Null";

            // Example output: "COMPORT: COM3, Baud:9600, DataBits:8, StopBits:One, Parity:None";
            // StopBits and Parity print as their enum names.
            return string.Format("COMPORT: {0}, Baud:{1}, DataBits:{2}, StopBits:{3}, Parity:{4}",
                                  port.PortName, port.BaudRate, port.DataBits, port.StopBits, port.Parity);
        }
    }
}
