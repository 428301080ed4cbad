using System;
using System.Windows.Forms;

namespace ElreVio
{
    static class Program
    {
        /// <summary>
        /// Opens the weighings list: the first argument is the mode ("gunluk" for the daily list,
        /// none for the open weighings), the second a plate prefix.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            log4net.Config.XmlConfigurator.Configure();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmHareket(args.Length > 0 ? args[0] : "", args.Length > 1 ? args[1] : ""));
        }
    }
}
