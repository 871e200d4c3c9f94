/*
 * Reads the computer's domain through WMI by querying Win32_ComputerSystem and returning the
 * Domain property of the first instance found. A platform without WMI yields null. Any other
 * failure, or a query that returns no rows, ends in a ManagementException.
 */
using System;
using System.Management;
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory;

namespace MeldaTra.Utilities
{
    public class CDomain
    {
        public static string GetDomainName()
        {
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_ComputerSystem");

                foreach (ManagementObject queryObj in searcher.Get())
                {
                    return queryObj["Domain"].ToString();
                }
            }
            catch (NotImplementedException)
            {
                // No WMI on this platform (Mono): the computer counts as standalone.
                return null;
            }
            catch (Exception e)
            {
                throw new ManagementException("Error retrieving domain name.", e);
            }
            // Reached only when the query returned no instances.
            throw new ManagementException("Error retrieving domain name.");
        }
    }
}
