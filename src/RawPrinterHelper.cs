/*
 * SendBytes wraps the bytes in a single RAW spooler document of one page, and open_drawer sends
 * its fixed command through it; the return value tells whether the printer opened and every start
 * and write call succeeded.
 */
using System;
using System.Runtime.InteropServices;

namespace EvsaNex
{
    // Sends raw bytes to a printer through the spooler: opens the cash drawer wired to the receipt printer.
    public static class RawPrinterHelper
    {
        /// <summary>
        /// Laid out for StartDocPrinter level 1; the RAW data type has the spooler pass the bytes
        /// to the printer untranslated.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        class DOCINFO { public string pDocName = "Drawer"; public string pOutputFile = null; public string pDataType = "RAW"; }

        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)] static extern bool OpenPrinter(string name, out IntPtr hPrinter, IntPtr pd);
        [DllImport("winspool.drv", SetLastError = true)] static extern bool ClosePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)] static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In] DOCINFO di);
        [DllImport("winspool.drv", SetLastError = true)] static extern bool EndDocPrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", SetLastError = true)] static extern bool StartPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", SetLastError = true)] static extern bool EndPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", SetLastError = true)] static extern bool WritePrinter(IntPtr hPrinter, byte[] bytes, int count, out int written);

        public static bool SendBytes(string printerName, byte[] bytes)
        {
            try
            {
                if (!OpenPrinter(printerName, out IntPtr h, IntPtr.Zero)) return false;
                // && stops at the first failing call, yet the page, document and printer are still
                // ended and closed below, whatever ok holds.
                bool ok = StartDocPrinter(h, 1, new DOCINFO()) && StartPagePrinter(h) && WritePrinter(h, bytes, bytes.Length, out int written);
                EndPagePrinter(h);
                EndDocPrinter(h);
                ClosePrinter(h);
                return ok;
            }
            catch (Exception) // no Windows spooler (Mono on Linux): no drawer to open
            {
                return false;
            }
        }

        /// <summary>
        /// Returns false when the printer name cannot be opened or any spooler call fails.
        /// </summary>
        public static bool open_drawer(string printerName)
        {
            return SendBytes(printerName, new byte[] { 27, 112, 0, 25, 250 }); // ESC p 0: pulse the drawer pin
        }
    }
}
