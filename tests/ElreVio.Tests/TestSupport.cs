using System;
using System.Configuration;
using System.Data.Common;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Yesilmavi.DBGeneric;

// The tests share one database and one display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElreVio.Tests
{
    /// <summary>
    /// The test database, through the program's own connection string.
    /// </summary>
    static class Db
    {
        static dbGeneric db = new dbGeneric(ConfigurationManager.ConnectionStrings["elrevio_dbConnectionString"]);

        /// <summary>
        /// Empties every table but ayarlar, whose one row loses its captions, headers and notes.
        /// </summary>
        public static void Reset()
        {
            Exec("truncate kantar_hareket, stok, cari_hesap, memur restart identity; update ayarlar set "
                + "FisBasligi1 = null, FisBasligi2 = null, FisBasligi3 = null, FisBasligi4 = null, DipNot1 = null, DipNot2 = null, "
                + "OzelAlan1 = null, OzelAlan2 = null, OzelAlan3 = null, OzelAlan4 = null, "
                + "OzelAlan5 = null, OzelAlan6 = null, OzelAlan7 = null, OzelAlan8 = null");
        }

        /// <summary>
        /// Runs the SQL with its values as parameters @p0, @p1, ...; returns the first column of
        /// the first row.
        /// </summary>
        public static object Exec(string sql, params object[] values)
        {
            using (DbConnection connection = db.getConnection())
            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;
                for (int i = 0; i < values.Length; i++)
                {
                    DbParameter parameter = command.CreateParameter();
                    parameter.ParameterName = "p" + i;
                    parameter.Value = values[i] ?? DBNull.Value;
                    command.Parameters.Add(parameter);
                }
                return command.ExecuteScalar();
            }
        }

        /// <summary>
        /// Adds a weighing of kantar 1 and returns its Id.
        /// </summary>
        public static int Hareket(int no, string plaka, DateTime tarih1, decimal tartim1, DateTime? tarih2 = null, decimal? tartim2 = null)
        {
            return (int)Exec("insert into kantar_hareket (KantarId, No, Plaka, Tarih1, Tartim1, Tarih2, Tartim2, Net) "
                + "values (1, @p0, @p1, @p2, @p3, @p4, @p5, abs(@p3 - @p5)) returning Id",
                no, plaka, tarih1, tartim1, tarih2, tartim2);
        }
    }

    /// <summary>
    /// Drives the forms as the keyboard and mouse do, and answers their modal dialogs.
    /// </summary>
    static class Ui
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// A key pressed on the control: its KeyDown handlers run. On a form with KeyPreview
        /// this is where the keyboard sends every key first.
        /// </summary>
        public static void Press(Control control, Keys key)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new KeyEventArgs(key) });
        }

        /// <summary>
        /// Runs the answer on the next form of type T that is shown, while it is shown (a modal
        /// dialog runs its own message loop, which keeps this timer going).
        /// </summary>
        public static void WhenShown<T>(Action<T> answer) where T : Form
        {
            When(form => form is T, form => answer((T)form));
        }

        /// <summary>
        /// Answers the next message box with the button; the function returned gives its text.
        /// </summary>
        public static Func<string> AnswerMessage(DialogResult button)
        {
            string text = null;
            When(form => form.GetType().Name == "MessageBoxForm", form =>
            {
                text = (string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                form.DialogResult = button;
            });
            return () => text;
        }

        static void When(Func<Form, bool> match, Action<Form> answer)
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Visible && match(form))
                    {
                        timer.Dispose();
                        answer(form);
                        return;
                    }
                }
            };
            timer.Start();
        }
    }
}
