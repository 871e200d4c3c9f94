/*
 * Uses System.Drawing.Printing to list the installed printer names and to test whether a named
 * printer is installed. It reads the default printer's name from a fresh PrintDocument and returns
 * null if that lookup throws.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;

namespace MeldaTra.Utilities.Printer
{
    public class PrinterUtils
    {
        public static List<string> GetInstalledPrintersList(string NoPrinterInSystemText)
        {
            List<string> printers = new List<string>();
            foreach (String printer in PrinterSettings.InstalledPrinters)
            {
                printers.Add(printer);
            }

            // With no printers installed, the caller's placeholder text becomes the single entry,
            // so the returned list is never empty.
            if (printers.Count == 0)
                printers.Add(NoPrinterInSystemText);

            return printers;
        }

        public static bool IsPrinterExist(String printerName)
        {
            foreach (String printer in PrinterSettings.InstalledPrinters)
            {
                // Plain string equality, so the name must match exactly, including case.
                if (printer == printerName) return true;
            }
            return false;
        }

        public static string GetDefaultPrinter()
        {
            try
            {
                using (var pd = new PrintDocument())
                {
                    return pd.PrinterSettings.PrinterName;
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
