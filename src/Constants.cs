/*
 * Draws a one-page slip for a single kantar_hareket record, sends raw feed characters to a
 * printer, reads hardware serial numbers through WMI, hashes strings with MD5 and compares two
 * integers by a hex digit swap. The class has no fields, so each method depends only on its
 * arguments and on the database, printer or WMI source it reaches. PrintTartim needs a
 * PrintPageEventArgs and so runs inside a PrintPage handler, with the database helper and settings
 * row supplied by the caller. The feed helpers address the printer by name through
 * RawPrinterHelper.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Yesilmavi.DBGeneric;
using System.Data.Common;
using System.Data.SqlServerCe;
using log4net;
using System.Drawing.Printing;
using System.Drawing;
using System.Management;
using System.Net.NetworkInformation;

namespace ElreVio
{
    public class Constants
    {
        /// <summary>
        /// Values start at 1, so default(KayitTip), which is 0, matches no named member.
        /// </summary>
        public enum KayitTip { ADD = 1, EDIT = 2, DELETE = 3 };

        /// <summary>
        /// Numbered from 1 like KayitTip, so a zero value matches no member.
        /// </summary>
        public enum TartimTip { ILK_TARTIM = 1, SON_TARTIM = 2, DARALI_TARTIM = 3 };

        public delegate void enableControl(Control c, bool isEnabled);

        public delegate void setColor(Control c, Color clr);

        public delegate void setText(Control c, string s);

        /// <summary>
        /// Reads one record, throws if none exists, then draws top to bottom in this order: up to
        /// four header lines, the fixed label/value rows, up to eight custom field rows, three
        /// weight lines in bold and up to two footer notes. All coordinates are in
        /// PrintPageEventArgs page units and grow from the margin values set below.
        /// </summary>
        public static void PrintTartim(ILog logger, dbGeneric dbOp, int kantarId, int fisNo, dsGenel.ayarlarRow ayarRow, PrintPageEventArgs e)
        {
            DbConnection cnn = null;
            DbCommand cmd = null;
            DbDataAdapter adp = null;
            Font hFont = null, bFont = null;
            SolidBrush blackBrush = null;
            dsGenel.kantar_hareket_listDataTable dt = new dsGenel.kantar_hareket_listDataTable();
            try
            {
                cnn = dbOp.getConnection();
                cmd = cnn.CreateCommand();
                adp = dbOp.getAdapter();
                adp.SelectCommand = cmd;
                dsGenel.kantar_hareket_listRow row = null;
                string sql = "select h.*,s.ad as StokIsim,c.ad as FirmaIsim,m.ad + ' ' + m.soyad as MemurIsim from kantar_hareket h";
                sql += " left outer join stok s on h.stokId = s.Id";
                sql += " left outer join cari_hesap c on h.FirmaId = c.Id";
                sql += " left outer join memur m on h.MemurId = m.Id";
                // Both values are ints, so the concatenated text holds only digits and a sign. If
                // several rows match, only the first is printed.
                sql += " where KantarId = " + kantarId + " and No = " + fisNo;
                cmd.CommandText = sql;
                adp.Fill(dt);
                if (dt.Rows.Count == 0)
                {
                    throw new Exception("Kayıt Bulunamıyor.");
                }
                row = dt[0];
                // These margins are written into e.PageSettings before left and top are read from
                // them, so the layout always starts at 10,10 regardless of the printer's defaults.
                e.PageSettings.Margins.Top = 10;
                e.PageSettings.Margins.Left = 10;
                e.PageSettings.Margins.Bottom = 0;
                e.PageSettings.Margins.Right = 5;
                float y = 0;
                int totalLines = 0;
                float left = e.PageSettings.Margins.Left;
                float top = e.PageSettings.Margins.Top;
                // Column width for the label/value grid: labels at left (10), values at 145,
                // second labels at 280 and second values at 415.
                float w = 135f;
                hFont = new Font("Arial", 10f);
                bFont = new Font("Arial", 13f, FontStyle.Bold);
                blackBrush = new SolidBrush(Color.Black);

                if (!ayarRow.IsFisBasligi1Null())
                {
                    // Line spacing uses hFont's height, not the header's own font size, so a large
                    // FisBasligiBoyut can overlap the next line.
                    y = top + (totalLines * hFont.GetHeight(e.Graphics));
                    Font bFont1 = new Font("Arial", ayarRow.FisBasligiBoyut1);
                    e.Graphics.DrawString(ayarRow.FisBasligi1, bFont1, blackBrush, left + 60, y, new StringFormat());
                    bFont1.Dispose();
                    totalLines++;
                }

                if (!ayarRow.IsFisBasligi2Null())
                {
                    // Each header after the first adds 10 to top as well as one line, and that
                    // raised top also shifts every row below.
                    top += 10;
                    y = top + (totalLines * hFont.GetHeight(e.Graphics));
                    Font bFont1 = new Font("Arial", ayarRow.FisBasligiBoyut2);
                    e.Graphics.DrawString(ayarRow.FisBasligi2, bFont1, blackBrush, left + 60, y, new StringFormat());
                    bFont1.Dispose();
                    totalLines++;
                }
                if (!ayarRow.IsFisBasligi3Null())
                {
                    top += 10;
                    y = top + (totalLines * hFont.GetHeight(e.Graphics));
                    Font bFont1 = new Font("Arial", ayarRow.FisBasligiBoyut3);
                    e.Graphics.DrawString(ayarRow.FisBasligi3, bFont1, blackBrush, left + 60, y, new StringFormat());
                    bFont1.Dispose();
                    totalLines++;
                }

                if (!ayarRow.IsFisBasligi4Null())
                {
                    top += 10;
                    y = top + (totalLines * hFont.GetHeight(e.Graphics));
                    Font bFont1 = new Font("Arial", ayarRow.FisBasligiBoyut4);

                    e.Graphics.DrawString(ayarRow.FisBasligi4, bFont1, blackBrush, left + 60, y, new StringFormat());
                    bFont1.Dispose();
                    totalLines++;
                }

                top += 5;
                // Body rows use hFont height plus 5 per line. With all four headers present, top
                // is 10 + 30 + 5 = 45 here and this first row sits at 45 + 4 × (H + 5), where H is
                // hFont's height.
                y = top + (totalLines * (hFont.GetHeight(e.Graphics) + 5));
                e.Graphics.DrawString("Fiş No", hFont, blackBrush, left, y, new StringFormat());
                e.Graphics.DrawString(row.No.ToString(), hFont, blackBrush, left + w, y, new StringFormat());
                totalLines++;

                y = top + (totalLines * (hFont.GetHeight(e.Graphics) + 5));
                e.Graphics.DrawString("Giriş Tarihi", hFont, blackBrush, left, y, new StringFormat());
                e.Graphics.DrawString(row.IsTarih1Null() ? "" : row.Tarih1.ToString("dd.MM.yyyy"), hFont, blackBrush, left + w, y, new StringFormat());
                e.Graphics.DrawString("Çıkış Tarihi", hFont, blackBrush, left + w * 2, y, new StringFormat());
                e.Graphics.DrawString(row.IsTarih2Null() ? "" : row.Tarih2.ToString("dd.MM.yyyy"), hFont, blackBrush, left + w * 3, y, new StringFormat());
                totalLines++;

                y = top + (totalLines * (hFont.GetHeight(e.Graphics) + 5));
                e.Graphics.DrawString("Giriş Saati", hFont, blackBrush, left, y, new StringFormat());
                e.Graphics.DrawString(row.IsTarih1Null() ? "" : row.Tarih1.ToString("HH:mm:ss"), hFont, blackBrush, left + w, y, new StringFormat());
                e.Graphics.DrawString("Çıkış Saati", hFont, blackBrush, left + w * 2, y, new StringFormat());
                e.Graphics.DrawString(row.IsTarih2Null() ? "" : row.Tarih2.ToString("HH:mm:ss"), hFont, blackBrush, left + w * 3, y, new StringFormat());

                totalLines++;

                y = top + (totalLines * (hFont.GetHeight(e.Graphics) + 5));
                e.Graphics.DrawString("Kantar Memuru", hFont, blackBrush, left, y, new StringFormat());
                e.Graphics.DrawString(row.IsMemurIsimNull() ? "" : row.MemurIsim, hFont, blackBrush, left + w, y, new StringFormat());
                totalLines++;

                y = top + (totalLines * (hFont.GetHeight(e.Graphics) + 5));
                e.Graphics.DrawString("Plaka", hFont, blackBrush, left, y, new StringFormat());
                e.Graphics.DrawString(row.IsPlakaNull() ? "" : row.Plaka, hFont, blackBrush, left + w, y, new StringFormat());
                totalLines++;

                y = top + (totalLines * (hFont.GetHeight(e.Graphics) + 5));
                e.Graphics.DrawString("Stok Adı", hFont, blackBrush, left, y, new StringFormat());
                e.Graphics.DrawString(row.IsStokIdNull() ? "" : row.StokIsim, hFont, blackBrush, left + w, y, new StringFormat());
                totalLines++;

                y = top + (totalLines * (hFont.GetHeight(e.Graphics) + 5));
                e.Graphics.DrawString("Firma Adı", hFont, blackBrush, left, y, new StringFormat());
                e.Graphics.DrawString(row.IsFirmaIdNull() ? "" : row.FirmaIsim, hFont, blackBrush, left + w, y, new StringFormat());
                totalLines++;

                for (int i = 1; i <= 8; i++)
                {
                    // The settings row's OzelAlanN value is the label and the record's OzelAlanN
                    // is the value; a label that is null or empty skips the row. Both rows must
                    // have columns OzelAlan1 to OzelAlan8, otherwise the column lookup throws.
                    if (!ayarRow.IsNull("OzelAlan" + i.ToString()) && !string.IsNullOrEmpty(ayarRow["OzelAlan" + i].ToString()))
                    {
                        y = top + (totalLines * (hFont.GetHeight(e.Graphics) + 5));
                        e.Graphics.DrawString(ayarRow["OzelAlan" + i].ToString(), hFont, blackBrush, left, y, new StringFormat());
                        e.Graphics.DrawString(row.IsNull("OzelAlan" + i) ? "" : row["OzelAlan" + i].ToString(), hFont, blackBrush, left + w, y, new StringFormat());
                        totalLines++;
                    }
                }

                // Right alignment inside a 100-wide rectangle starting at left + w puts the weight
                // digits flush against the same right edge on all three weight lines.
                StringFormat lineFormat = new StringFormat();
                lineFormat.Alignment = StringAlignment.Far;
                // Mono's printer graphics clip text to its layout rectangle in the wrong units, which
                // would drop the weights from the slip.
                lineFormat.FormatFlags = StringFormatFlags.NoClip;

                y = top + (totalLines * (hFont.GetHeight(e.Graphics) + 5));
                e.Graphics.DrawString("1. Tartım ", bFont, blackBrush, left, y, new StringFormat());
                // "N0" prints the weight with group separators of the current culture and no
                // decimals; a null weight prints as "-".
                e.Graphics.DrawString(row.IsTartim1Null() ? "-" : row.Tartim1.ToString("N0"), bFont, blackBrush, new RectangleF(left + w, y, 100, bFont.GetHeight(e.Graphics)), lineFormat);
                totalLines ++;
                // From here y moves by bFont's height alone, so the totalLines increments on the
                // weight lines do not move these lines.
                y += bFont.GetHeight(e.Graphics);

                e.Graphics.DrawString("2. Tartım ", bFont, blackBrush, left, y, new StringFormat());
                e.Graphics.DrawString(row.IsTartim2Null() ? "-" : row.Tartim2.ToString("N0"), bFont,blackBrush, new RectangleF(left + w, y, 100, bFont.GetHeight(e.Graphics)), lineFormat);
                totalLines ++;
                y += bFont.GetHeight(e.Graphics);

                
                e.Graphics.DrawString("Net ", bFont, blackBrush, left, y, new StringFormat());
                e.Graphics.DrawString(row.IsNetNull() ? "-" : row.Net.ToString("N0"), bFont, blackBrush, new RectangleF(left + w, y, 100, bFont.GetHeight(e.Graphics)), lineFormat);
                totalLines ++;
                y += bFont.GetHeight(e.Graphics);

                // DipNot1 is drawn 15 units below the Net line, following y directly.
                y += 15;
                top+=15;
                if (!ayarRow.IsDipNot1Null())
                {
                    Font f1 = new Font("Arial", ayarRow.DipNotBoyut1);
                    e.Graphics.DrawString(ayarRow.DipNot1, f1, blackBrush, left, y, new StringFormat());
                    f1.Dispose();
                    totalLines ++;
                }
                if (!ayarRow.IsDipNot2Null())
                {
                    Font f2 = new Font("Arial", ayarRow.DipNotBoyut2);
                    // DipNot2 is placed by the line-count formula with top raised by 15, not by y,
                    // so its position depends on how many lines were counted above rather than on
                    // where DipNot1 ended.
                    y = top + (totalLines * (hFont.GetHeight(e.Graphics) + 5));
                    e.Graphics.DrawString(ayarRow.DipNot2, f2, blackBrush, left, y, new StringFormat());
                    f2.Dispose();
                    totalLines++;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Disposal errors are discarded, so an exception raised in the try block is the
                // one that reaches the caller.
                try
                {
                    if (adp != null) adp.Dispose();
                    if (cmd != null) cmd.Dispose();
                    if (cnn != null) cnn.Dispose();
                    if (blackBrush != null) blackBrush.Dispose();
                    if (hFont != null) hFont.Dispose();
                    if (bFont != null) bFont.Dispose();
                }
                catch { }
            }
        }

        /// <summary>
        /// Sends character 27, then "j", then one character whose code is n, as three separate raw
        /// writes; for example n = 30 sends the codes 27, 106 and 30.
        /// </summary>
        public static void doReverseLineFeed(string printerName, int n)
        {
            char ESC = (char)27;
            char amount = (char)n;
            RawPrinterHelper.SendStringToPrinter(printerName, ESC.ToString());
            RawPrinterHelper.SendStringToPrinter(printerName, "j");
            RawPrinterHelper.SendStringToPrinter(printerName, amount.ToString());
        }

        /// <summary>
        /// Sends n line-feed characters (code 10) in one write. n = 0 sends an empty string; a
        /// negative n makes the string constructor throw ArgumentOutOfRangeException.
        /// </summary>
        public static void doLineFeed(string printerName, int n)
        {
            char newLine = (char)10;
            RawPrinterHelper.SendStringToPrinter(printerName, new string(newLine, n));
        }

        /// <summary>
        /// Formats param1 as uppercase hex, moves its last four digits to the front and compares
        /// the parsed result with param2. For 0x12345678 the string "12345678" becomes "56781234",
        /// so param2 must equal 0x56781234. Fewer than four hex digits makes Substring throw; with
        /// five to seven digits the two four-digit pieces overlap. A negative param1 gives eight
        /// digits in two's complement form.
        /// </summary>
        public static bool LicenseCheck(int param1, int param2)
        {
            string hexValue = param1.ToString("X");

            // Reverse
            hexValue = hexValue.Substring(hexValue.Length - 4, 4) + hexValue.Substring(0, 4);

            int reverseThiIntValue = Convert.ToInt32(hexValue, 16);
            return reverseThiIntValue == param2;
        }

        /// <summary>
        /// Returns the SerialNumber of the last Win32_BaseBoard object enumerated, or "" if the
        /// query returns none. A null SerialNumber makes ToString throw.
        /// </summary>
        public static string GetMotherBoardId()
        {
            string motherBoard = "";
            ManagementObjectCollection mbsList = null;
            ManagementObjectSearcher mbs = new ManagementObjectSearcher("Select * From Win32_BaseBoard");
            mbsList = mbs.Get();
            foreach (ManagementObject mo in mbsList)
            {
                motherBoard = mo["SerialNumber"].ToString();
            }
            return motherBoard;
        }

        /// <summary>
        /// Takes the first Win32_PhysicalMedia object whose SerialNumber is not null and stops.
        /// Objects with a null serial are skipped, and "" is returned if none has one.
        /// </summary>
        public static string GetHardDiskSerial()
        {
            string diskSerial = "";
            ManagementObjectCollection moc = null;
            ManagementObjectSearcher mos = new ManagementObjectSearcher("Select * From Win32_PhysicalMedia");
            moc = mos.Get();
            foreach (ManagementObject mo in moc)
            {
                if (mo["SerialNumber"] != null)
                {
                    diskSerial += mo["SerialNumber"].ToString() + "-";
                    break;
                }
            }
            // Removes the one "-" appended above, so the result is the serial text unchanged.
            if (diskSerial.EndsWith("-"))
            {
                diskSerial = diskSerial.Remove(diskSerial.Length - 1, 1);
            }
            return diskSerial;
        }

        public static string CalculateMD5Hash(string input)
        {
            // step 1, calculate MD5 hash from input
            System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
            // ASCII encoding replaces each non-ASCII character with '?', so inputs that differ
            // only in such characters hash the same. A null input throws.
            byte[] inputBytes = System.Text.Encoding.ASCII.GetBytes(input);
            byte[] hash = md5.ComputeHash(inputBytes);
 
            // step 2, convert byte array to hex string
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (byte b in hash)
            {
                // "X2" gives two uppercase hex digits per byte, so the 16-byte digest becomes a
                // 32-character string.
                sb.Append(b.ToString("X2"));
            }

            return sb.ToString();
        }
    }
}
