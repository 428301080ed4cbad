/*
 * Holds three in-memory tables that a form fills through a data adapter and then reads by column
 * name. The two typed tables derive from one generic base that makes DataTable build rows of the
 * matching row class, so indexing such a table yields that class directly. Typed getters read
 * through one helper that raises StrongTypingException on DBNull, so callers test the Is…Null
 * methods first wherever a column may be empty. The arac table stays a plain DataTable with a
 * single column.
 */
using System;
using System.Data;

namespace ElreVio
{
    /// <summary>
    /// The typed DataSet of the forms: each table with the columns of its query, and typed rows
    /// whose getters throw StrongTypingException on DBNull.
    /// </summary>
    public class dsGenel : DataSet
    {
        /// <summary>
        /// Each table is created, stored in its property and added to Tables in one step, so the
        /// property and the collection hold the same instance.
        /// </summary>
        public dsGenel()
        {
            this.DataSetName = "dsGenel";
            this.Tables.Add(this.ayarlar = new ayarlarDataTable());
            this.Tables.Add(this.kantar_hareket_list = new kantar_hareket_listDataTable());
            this.Tables.Add(this.arac = new aracDataTable());
        }

        public ayarlarDataTable ayarlar { get; private set; }

        public kantar_hareket_listDataTable kantar_hareket_list { get; private set; }

        public aracDataTable arac { get; private set; }

        /// <summary>
        /// Base of the typed rows; it adds only the null-checked reader.
        /// </summary>
        public abstract class dsGenelRow : DataRow
        {
            protected dsGenelRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// Reads the column by name; the unboxing cast on return needs T to be the column's own
            /// type, so Get&lt;decimal&gt; on the decimal Tartim1 column works while Get&lt;int&gt;
            /// on it would throw.
            /// </summary>
            protected T Get<T>(string column)
            {
                if (IsNull(column))
                {
                    throw new StrongTypingException("The value for column '" + column + "' in table '" + Table.TableName + "' is DBNull.");
                }
                return (T)this[column];
            }
        }

        /// <summary>
        /// A table whose rows are TRow, made by newRow.
        /// </summary>
        public abstract class dsGenelTable<TRow> : DataTable where TRow : DataRow
        {
            /// <summary>
            /// Row factory supplied by each subclass, so one base serves every typed table.
            /// </summary>
            private Func<DataRowBuilder, TRow> newRow;

            protected dsGenelTable(string tableName, Func<DataRowBuilder, TRow> newRow) : base(tableName)
            {
                this.newRow = newRow;
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row of the table a TRow; an
            /// index past the last row throws, as index 0 does after a Fill that returned nothing.
            /// </summary>
            public TRow this[int index]
            {
                get { return (TRow)Rows[index]; }
            }

            /// <summary>
            /// This override and NewRowFromBuilder together make NewRow and DataAdapter.Fill create
            /// TRow instances rather than plain DataRow.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(TRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return newRow(builder);
            }
        }

        /// <summary>
        /// Columns are added in pairs, e.g. FisBasligi1 then FisBasligiBoyut1, giving 8 header, 4
        /// footnote and 8 custom-field columns, 20 in all.
        /// </summary>
        public class ayarlarDataTable : dsGenelTable<ayarlarRow>
        {
            public ayarlarDataTable() : base("ayarlar", builder => new ayarlarRow(builder))
            {
                for (int i = 1; i <= 4; i++)
                {
                    Columns.Add("FisBasligi" + i, typeof(string));
                    Columns.Add("FisBasligiBoyut" + i, typeof(int));
                }
                for (int i = 1; i <= 2; i++)
                {
                    Columns.Add("DipNot" + i, typeof(string));
                    Columns.Add("DipNotBoyut" + i, typeof(int));
                }
                // Captions of the eight custom fields; frmTartim reads them through the row
                // indexer, as ayarlarRow has no typed getters for them.
                for (int i = 1; i <= 8; i++)
                {
                    Columns.Add("OzelAlan" + i, typeof(string));
                }
            }
        }

        /// <summary>
        /// The size columns have no Is…Null helper, so test them with DataRow.IsNull by name before
        /// reading, since their getters throw on DBNull.
        /// </summary>
        public class ayarlarRow : dsGenelRow
        {
            internal ayarlarRow(DataRowBuilder rb) : base(rb)
            {
            }

            public string FisBasligi1 { get { return Get<string>("FisBasligi1"); } }
            public string FisBasligi2 { get { return Get<string>("FisBasligi2"); } }
            public string FisBasligi3 { get { return Get<string>("FisBasligi3"); } }
            public string FisBasligi4 { get { return Get<string>("FisBasligi4"); } }
            public int FisBasligiBoyut1 { get { return Get<int>("FisBasligiBoyut1"); } }
            public int FisBasligiBoyut2 { get { return Get<int>("FisBasligiBoyut2"); } }
            public int FisBasligiBoyut3 { get { return Get<int>("FisBasligiBoyut3"); } }
            public int FisBasligiBoyut4 { get { return Get<int>("FisBasligiBoyut4"); } }
            public string DipNot1 { get { return Get<string>("DipNot1"); } }
            public string DipNot2 { get { return Get<string>("DipNot2"); } }
            public int DipNotBoyut1 { get { return Get<int>("DipNotBoyut1"); } }
            public int DipNotBoyut2 { get { return Get<int>("DipNotBoyut2"); } }

            public bool IsFisBasligi1Null() { return IsNull("FisBasligi1"); }
            public bool IsFisBasligi2Null() { return IsNull("FisBasligi2"); }
            public bool IsFisBasligi3Null() { return IsNull("FisBasligi3"); }
            public bool IsFisBasligi4Null() { return IsNull("FisBasligi4"); }
            public bool IsDipNot1Null() { return IsNull("DipNot1"); }
            public bool IsDipNot2Null() { return IsNull("DipNot2"); }
        }

        /// <summary>
        /// Listed columns that the query does not return stay DBNull in the filled rows, and
        /// returned columns not listed here are added by Fill.
        /// </summary>
        public class kantar_hareket_listDataTable : dsGenelTable<kantar_hareket_listRow>
        {
            public kantar_hareket_listDataTable() : base("kantar_hareket_list", builder => new kantar_hareket_listRow(builder))
            {
                Columns.Add("Id", typeof(int));
                Columns.Add("KantarId", typeof(int));
                Columns.Add("No", typeof(int));
                Columns.Add("Tarih1", typeof(DateTime));
                Columns.Add("Tarih2", typeof(DateTime));
                Columns.Add("Plaka", typeof(string));
                Columns.Add("StokId", typeof(int));
                Columns.Add("FirmaId", typeof(int));
                Columns.Add("MemurId", typeof(int));
                Columns.Add("StokIsim", typeof(string));
                Columns.Add("FirmaIsim", typeof(string));
                Columns.Add("MemurIsim", typeof(string));
                Columns.Add("Tartim1", typeof(decimal));
                Columns.Add("Tartim2", typeof(decimal));
                Columns.Add("Net", typeof(decimal));
                for (int i = 1; i <= 8; i++)
                {
                    Columns.Add("OzelAlan" + i, typeof(string));
                }
            }
        }

        /// <summary>
        /// Only some columns have typed getters; KantarId, StokId, FirmaId, MemurId and the custom
        /// fields are read through the row indexer, which returns DBNull instead of throwing.
        /// </summary>
        public class kantar_hareket_listRow : dsGenelRow
        {
            internal kantar_hareket_listRow(DataRowBuilder rb) : base(rb)
            {
            }

            public int Id { get { return Get<int>("Id"); } }
            public int No { get { return Get<int>("No"); } }
            public DateTime Tarih1 { get { return Get<DateTime>("Tarih1"); } }
            public DateTime Tarih2 { get { return Get<DateTime>("Tarih2"); } }
            public string Plaka { get { return Get<string>("Plaka"); } }
            public string StokIsim { get { return Get<string>("StokIsim"); } }
            public string FirmaIsim { get { return Get<string>("FirmaIsim"); } }
            public string MemurIsim { get { return Get<string>("MemurIsim"); } }
            public decimal Tartim1 { get { return Get<decimal>("Tartim1"); } }
            public decimal Tartim2 { get { return Get<decimal>("Tartim2"); } }
            public decimal Net { get { return Get<decimal>("Net"); } }

            public bool IsTarih1Null() { return IsNull("Tarih1"); }
            public bool IsTarih2Null() { return IsNull("Tarih2"); }
            public bool IsPlakaNull() { return IsNull("Plaka"); }
            public bool IsStokIdNull() { return IsNull("StokId"); }
            public bool IsFirmaIdNull() { return IsNull("FirmaId"); }
            public bool IsMemurIsimNull() { return IsNull("MemurIsim"); }
            public bool IsTartim1Null() { return IsNull("Tartim1"); }
            public bool IsTartim2Null() { return IsNull("Tartim2"); }
            public bool IsNetNull() { return IsNull("Net"); }
        }

        /// <summary>
        /// Rows here are plain DataRow, so reads go through the indexer and raise no
        /// StrongTypingException.
        /// </summary>
        public class aracDataTable : DataTable
        {
            public aracDataTable() : base("arac")
            {
                Columns.Add("PlakaNo", typeof(string));
            }
        }
    }
}
