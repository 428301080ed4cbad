/*
 * Prints a weighing slip from the daily list and inspects the CUPS jobs it leaves. Jobs lists a
 * queue's job ids through lpstat, and JobData reads a job's spooled data file. Comparing the ids
 * from before and after the print isolates the new jobs. A second test calls Constants.PrintTartim
 * directly for a weighing that does not exist.
 */
using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using Yesilmavi.DBGeneric;

namespace ElreVio.Tests
{
    /// <summary>
    /// The slip, printed on the default printer: the README's commands make it a CUPS queue that
    /// keeps every job's data in CUPS's spool folder.
    /// </summary>
    public class PrintTests
    {
        public PrintTests()
        {
            Db.Reset();
        }

        static int[] Jobs(string printer)
        {
            // -W all includes completed jobs, whose data stays in the spool.
            ProcessStartInfo startInfo = new ProcessStartInfo("lpstat", "-W all -o " + printer);
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardOutput = true;
            using (Process lpstat = Process.Start(startInfo))
            {
                string output = lpstat.StandardOutput.ReadToEnd();
                lpstat.WaitForExit();
                return Regex.Matches(output, "^" + printer + "-(\\d+)", RegexOptions.Multiline)
                    .Cast<Match>().Select(m => int.Parse(m.Groups[1].Value)).OrderBy(id => id).ToArray();
            }
        }

        static byte[] JobData(int id)
        {
            // For example, job 42 reads /var/spool/cups/d00042-001.
            return File.ReadAllBytes(string.Format("/var/spool/cups/d{0:D5}-001", id));
        }

        [Fact]
        public void PrintSendsTheSlipThenLineFeedsThenReverseFeeds()
        {
            Db.Hareket(5, "34 ABC 12", DateTime.Now.AddMinutes(-30), 12500, DateTime.Now, 4200);
            string printer = new PrinterSettings().PrinterName;
            // Jobs already in the queue are left out of the count below.
            int[] before = Jobs(printer);
            using (frmHareket form = new frmHareket("gunluk", ""))
            {
                form.Show();
                Application.DoEvents();

                Func<string> message = Ui.AnswerMessage(DialogResult.OK);
                Ui.Find<Button>(form, "btnYazdir").PerformClick();
                Assert.Equal("Kağıdı Geri Çekmek için bir tuşa basınız.", message());
            }

            byte[][] jobs = Jobs(printer).Except(before).Select(JobData).ToArray();
            // There is one PostScript job for the slip plus fifteen one-byte jobs, so each raw
            // byte arrives as its own job.
            Assert.Equal(16, jobs.Length);
            Assert.Single(jobs, data => data.Length > 4 && data[0] == '%' && data[1] == '!' && data[2] == 'P' && data[3] == 'S');
            // Joined in job-id order: six 0x0A line feeds, then the three-byte sequence 1B 6A EE
            // three times.
            Assert.Equal(
                new byte[] { 0x0A, 0x0A, 0x0A, 0x0A, 0x0A, 0x0A, 0x1B, 0x6A, 0xEE, 0x1B, 0x6A, 0xEE, 0x1B, 0x6A, 0xEE },
                jobs.Where(data => data.Length == 1).SelectMany(data => data).ToArray());
        }

        [Fact]
        public void SlipOfAMissingWeighingIsRefused()
        {
            dbGeneric db = new dbGeneric(System.Configuration.ConfigurationManager.ConnectionStrings["elrevio_dbConnectionString"]);

            // With the tables emptied by the reset, the weighing asked for is not there, and the
            // exception carries the message checked below.
            Exception ex = Assert.Throws<Exception>(() => Constants.PrintTartim(frmHareket.logger, db, 1, 99, null, null));

            Assert.Equal("Kayıt Bulunamıyor.", ex.Message);
        }
    }
}
