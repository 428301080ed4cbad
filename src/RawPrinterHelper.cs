using System.Diagnostics;
using System.Text;

namespace ElreVio
{
    /// <summary>
    /// Sends bytes to a printer as they are, bypassing its driver, through the print spooler
    /// (CUPS's lp).
    /// </summary>
    public class RawPrinterHelper
    {
        /// <summary>
        /// Sends the string as one raw job to the named printer, each character 0-255 as that byte.
        /// Returns whether the spooler took the job.
        /// </summary>
        public static bool SendStringToPrinter(string printerName, string text)
        {
            byte[] bytes = Encoding.GetEncoding(28591).GetBytes(text);
            ProcessStartInfo startInfo = new ProcessStartInfo("lp", "-d \"" + printerName + "\" -o raw");
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardInput = true;
            using (Process lp = Process.Start(startInfo))
            {
                lp.StandardInput.BaseStream.Write(bytes, 0, bytes.Length);
                lp.StandardInput.Close();
                lp.WaitForExit();
                return lp.ExitCode == 0;
            }
        }
    }
}
