/*
 * Defines a typed DataSet entirely in code. Each nested table class passes its name, a key flag, a
 * row factory and alternating column name/type pairs to the shared TypedTable base. The base
 * creates the columns with non-null defaults, optionally keys the table on ID and makes NewRow
 * return the matching row class. The constructor adds all six tables, and the panels fill RECETE
 * and ILAC through the NewXRow and AddXRow pairs. Row classes expose each column as a property
 * that casts the stored object, so a property's type must match its column's declared type.
 */
using System;
using System.Data;

namespace SydeTia {
    /// <summary>
    /// The program's typed data set: the preparation, packaging and raw material lists read from
    /// the data files, the prescription's raw material (RECETE) and drug (ILAC) lines, and the
    /// product row (URUN) that a .MAJ file holds.
    /// </summary>
    public class PritanexDataSet : DataSet {

        /// <summary>
        /// Each table is added once. The table names come from the nested classes, and the
        /// accessors below find RECETE and ILAC by those names.
        /// </summary>
        public PritanexDataSet() {
            DataSetName = "PritanexDataSet";
            Tables.Add(new PREPERATDataTable());
            Tables.Add(new AMBALAJDataTable());
            Tables.Add(new HAMMADDEDataTable());
            Tables.Add(new RECETEDataTable());
            Tables.Add(new ILACDataTable());
            Tables.Add(new URUNDataTable());
        }

        /// <summary>
        /// Tables[name] gives null when no table has that name, so a mismatched name makes this
        /// accessor return null rather than throw.
        /// </summary>
        public RECETEDataTable RECETE { get { return (RECETEDataTable)Tables["RECETE"]; } }

        public ILACDataTable ILAC { get { return (ILACDataTable)Tables["ILAC"]; } }

        /// <summary>
        /// Base of the typed tables: columns are given as name and type pairs, each with its
        /// type's empty value as default, and a column named ID becomes the key when keyed is
        /// set.
        /// </summary>
        public abstract class TypedTable<TRow> : TypedTableBase<TRow> where TRow : DataRow {
            /// <summary>
            /// Row factory supplied by each subclass. NewRowFromBuilder calls it, so every NewRow
            /// yields the matching typed row class.
            /// </summary>
            private readonly Func<DataRowBuilder, TRow> createRow;

            /// <summary>
            /// columns alternates name and Type. For example "ID", typeof(int), "MIKTAR",
            /// typeof(double) makes two columns, and an odd count throws IndexOutOfRangeException
            /// when the last name has no type after it.
            /// </summary>
            protected TypedTable(string tableName, bool keyed, Func<DataRowBuilder, TRow> createRow, params object[] columns) {
                this.createRow = createRow;
                TableName = tableName;
                for (int i = 0; i < columns.Length; i += 2) {
                    Type type = (Type)columns[i + 1];
                    DataColumn column = Columns.Add((string)columns[i], type);
                    // Strings default to "" and value types to their zero value (int 0, double
                    // 0.0, bool false). A new row therefore holds no DBNull, and the typed getters
                    // can cast columns that were never set.
                    column.DefaultValue = type == typeof(string) ? "" : Activator.CreateInstance(type);
                }
                // The key makes Rows.Find work and makes adding a second row with the same ID
                // throw a ConstraintException. RECETE, ILAC and URUN pass false and have no
                // FindByID.
                if (keyed)
                    PrimaryKey = new DataColumn[] { Columns["ID"] };
            }

            /// <summary>
            /// Counts every row in Rows, including rows marked deleted but not yet accepted.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Casts by position in Rows; an out-of-range index throws.
            /// </summary>
            public TRow this[int index] { get { return (TRow)Rows[index]; } }

            /// <summary>
            /// Rows.Find returns null when no row has this ID, so callers get null rather than an
            /// exception. It relies on the primary key that keyed sets.
            /// </summary>
            protected TRow FindRowByID(object id) { return (TRow)Rows.Find(id); }

            protected override Type GetRowType() { return typeof(TRow); }

            /// <summary>
            /// DataTable calls this for NewRow, which is why the NewXRow casts succeed.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return createRow(builder); }
        }

        public class PREPERATDataTable : TypedTable<PREPERATRow> {
            public PREPERATDataTable() : base("PREPERAT", true, b => new PREPERATRow(b),
                "ID", typeof(int), "PARENT_ID", typeof(int), "PREPERAT_ADI", typeof(string), "ACIKLAMA", typeof(string),
                "TUTAR", typeof(double), "GGP_ACIKLAMA", typeof(string), "GGP", typeof(double), "LIMIT_MIKTAR", typeof(double),
                "BOLUNMUS_MIKTAR", typeof(double), "BOLUNMUS_TUTAR", typeof(double)) { }
            /// <summary>
            /// NewRow fills in the defaults but does not add the row; AddPREPERATRow must follow.
            /// </summary>
            public PREPERATRow NewPREPERATRow() { return (PREPERATRow)NewRow(); }
            public void AddPREPERATRow(PREPERATRow row) { Rows.Add(row); }
            public PREPERATRow FindByID(int ID) { return FindRowByID(ID); }
        }

        /// <summary>
        /// Each property casts the stored object directly, so a DBNull loaded into a column makes
        /// its getter throw InvalidCastException.
        /// </summary>
        public class PREPERATRow : DataRow {
            internal PREPERATRow(DataRowBuilder rb) : base(rb) { }
            public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
            public int PARENT_ID { get { return (int)this["PARENT_ID"]; } set { this["PARENT_ID"] = value; } }
            public string PREPERAT_ADI { get { return (string)this["PREPERAT_ADI"]; } set { this["PREPERAT_ADI"] = value; } }
            public string ACIKLAMA { get { return (string)this["ACIKLAMA"]; } set { this["ACIKLAMA"] = value; } }
            public double TUTAR { get { return (double)this["TUTAR"]; } set { this["TUTAR"] = value; } }
            public string GGP_ACIKLAMA { get { return (string)this["GGP_ACIKLAMA"]; } set { this["GGP_ACIKLAMA"] = value; } }
            public double GGP { get { return (double)this["GGP"]; } set { this["GGP"] = value; } }
            public double LIMIT_MIKTAR { get { return (double)this["LIMIT_MIKTAR"]; } set { this["LIMIT_MIKTAR"] = value; } }
            public double BOLUNMUS_MIKTAR { get { return (double)this["BOLUNMUS_MIKTAR"]; } set { this["BOLUNMUS_MIKTAR"] = value; } }
            public double BOLUNMUS_TUTAR { get { return (double)this["BOLUNMUS_TUTAR"]; } set { this["BOLUNMUS_TUTAR"] = value; } }
        }

        public class AMBALAJDataTable : TypedTable<AMBALAJRow> {
            public AMBALAJDataTable() : base("AMBALAJ", true, b => new AMBALAJRow(b),
                "ID", typeof(int), "PARENT_ID", typeof(int), "AMBALAJ_TIPI", typeof(string), "TUTAR", typeof(double)) { }
            public AMBALAJRow NewAMBALAJRow() { return (AMBALAJRow)NewRow(); }
            public void AddAMBALAJRow(AMBALAJRow row) { Rows.Add(row); }
            public AMBALAJRow FindByID(int ID) { return FindRowByID(ID); }
        }

        public class AMBALAJRow : DataRow {
            internal AMBALAJRow(DataRowBuilder rb) : base(rb) { }
            public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
            public int PARENT_ID { get { return (int)this["PARENT_ID"]; } set { this["PARENT_ID"] = value; } }
            public string AMBALAJ_TIPI { get { return (string)this["AMBALAJ_TIPI"]; } set { this["AMBALAJ_TIPI"] = value; } }
            public double TUTAR { get { return (double)this["TUTAR"]; } set { this["TUTAR"] = value; } }
        }

        /// <summary>
        /// HammaddeUC looks raw materials up here by ID and prices its lines from MIKTAR and
        /// FIYATI.
        /// </summary>
        public class HAMMADDEDataTable : TypedTable<HAMMADDERow> {
            public HAMMADDEDataTable() : base("HAMMADDE", true, b => new HAMMADDERow(b),
                "ID", typeof(int), "OZELLIK", typeof(string), "KIMYASAL_MADDE", typeof(string), "MIKTAR", typeof(double), "FIYATI", typeof(double)) { }
            public HAMMADDERow NewHAMMADDERow() { return (HAMMADDERow)NewRow(); }
            public void AddHAMMADDERow(HAMMADDERow row) { Rows.Add(row); }
            public HAMMADDERow FindByID(int ID) { return FindRowByID(ID); }
        }

        public class HAMMADDERow : DataRow {
            internal HAMMADDERow(DataRowBuilder rb) : base(rb) { }
            public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
            public string OZELLIK { get { return (string)this["OZELLIK"]; } set { this["OZELLIK"] = value; } }
            public string KIMYASAL_MADDE { get { return (string)this["KIMYASAL_MADDE"]; } set { this["KIMYASAL_MADDE"] = value; } }
            /// <summary>The package amount that FIYATI is the price of.</summary>
            public double MIKTAR { get { return (double)this["MIKTAR"]; } set { this["MIKTAR"] = value; } }
            public double FIYATI { get { return (double)this["FIYATI"]; } set { this["FIYATI"] = value; } }
        }

        /// <summary>
        /// Unkeyed, so the same raw material may appear on several lines; rows are told apart only
        /// by position.
        /// </summary>
        public class RECETEDataTable : TypedTable<RECETERow> {
            public RECETEDataTable() : base("RECETE", false, b => new RECETERow(b),
                "HAMMADDEADI", typeof(string), "MIKTAR", typeof(double), "TUTAR", typeof(double), "TARTIM_UCRETI", typeof(double)) { }
            public RECETERow NewRECETERow() { return (RECETERow)NewRow(); }
            public void AddRECETERow(RECETERow row) { Rows.Add(row); }
        }

        public class RECETERow : DataRow {
            internal RECETERow(DataRowBuilder rb) : base(rb) { }
            public string HAMMADDEADI { get { return (string)this["HAMMADDEADI"]; } set { this["HAMMADDEADI"] = value; } }
            public double MIKTAR { get { return (double)this["MIKTAR"]; } set { this["MIKTAR"] = value; } }
            public double TUTAR { get { return (double)this["TUTAR"]; } set { this["TUTAR"] = value; } }
            public double TARTIM_UCRETI { get { return (double)this["TARTIM_UCRETI"]; } set { this["TARTIM_UCRETI"] = value; } }
        }

        /// <summary>
        /// MIKTAR is text here, unlike the double in RECETE, so IlacUC stores whatever was typed
        /// without parsing it.
        /// </summary>
        public class ILACDataTable : TypedTable<ILACRow> {
            public ILACDataTable() : base("ILAC", false, b => new ILACRow(b),
                "ILAC_ADI", typeof(string), "MIKTAR", typeof(string), "TUTAR", typeof(double)) { }
            public ILACRow NewILACRow() { return (ILACRow)NewRow(); }
            public void AddILACRow(ILACRow row) { Rows.Add(row); }
        }

        public class ILACRow : DataRow {
            internal ILACRow(DataRowBuilder rb) : base(rb) { }
            public string ILAC_ADI { get { return (string)this["ILAC_ADI"]; } set { this["ILAC_ADI"] = value; } }
            public string MIKTAR { get { return (string)this["MIKTAR"]; } set { this["MIKTAR"] = value; } }
            public double TUTAR { get { return (double)this["TUTAR"]; } set { this["TUTAR"] = value; } }
        }

        /// <summary>
        /// The Guid ID is a plain column because keyed is false, so ID values are not checked for
        /// uniqueness.
        /// </summary>
        public class URUNDataTable : TypedTable<URUNRow> {
            public URUNDataTable() : base("URUN", false, b => new URUNRow(b),
                "ID", typeof(Guid), "PREPERATID", typeof(int), "PREPERATCHILDID", typeof(int), "ADET", typeof(int),
                "AMBALAJID", typeof(int), "AMBALAJCHILDID", typeof(int), "STERILIZASYON", typeof(bool)) { }
            public URUNRow NewURUNRow() { return (URUNRow)NewRow(); }
            public void AddURUNRow(URUNRow row) { Rows.Add(row); }
        }

        public class URUNRow : DataRow {
            internal URUNRow(DataRowBuilder rb) : base(rb) { }
            public Guid ID { get { return (Guid)this["ID"]; } set { this["ID"] = value; } }
            public int PREPERATID { get { return (int)this["PREPERATID"]; } set { this["PREPERATID"] = value; } }
            public int PREPERATCHILDID { get { return (int)this["PREPERATCHILDID"]; } set { this["PREPERATCHILDID"] = value; } }
            public int ADET { get { return (int)this["ADET"]; } set { this["ADET"] = value; } }
            public int AMBALAJID { get { return (int)this["AMBALAJID"]; } set { this["AMBALAJID"] = value; } }
            public int AMBALAJCHILDID { get { return (int)this["AMBALAJCHILDID"]; } set { this["AMBALAJCHILDID"] = value; } }
            public bool STERILIZASYON { get { return (bool)this["STERILIZASYON"]; } set { this["STERILIZASYON"] = value; } }
        }
    }
}
