// Adaptéry tabulek DataSet1: Fill čte celou tabulku, Update zapisuje řádky podle klíče (prvního sloupce)
// v původní hodnotě, čítač nechává na databázi; přehled zapisuje do tabulky Doklad a nemaže.
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace Faktura2016.DataSet1TableAdapters
{
    /// <summary>
    /// Each Fill or Update call builds a new OleDbDataAdapter and connection from the table passed
    /// in, so the SQL always follows that table's current columns. Only the table name comes from
    /// the constructor.
    /// </summary>
    public class TableAdapter : Component
    {
        readonly string tabulka;

        protected TableAdapter(string tabulka) { this.tabulka = tabulka; }

        public bool ClearBeforeFill { get; set; } = true;

        /// <summary>
        /// For Radek, CelkemSDPH is dropped as an expression and the key is IDRadek. UPDATE and
        /// DELETE end with WHERE [IDRadek] = ?, bound to the row's Original version, so a row whose
        /// key was edited still finds its stored record.
        /// </summary>
        protected OleDbDataAdapter Adapter(DataTable t)
        {
            var spojeni = new OleDbConnection(Properties.Settings.Default.Faktura2016ConnectionString);
            // Columns with an Expression are never read from or written to the database.
            // sloupce[0] is the first stored column, which Tabulka made the key.
            var sloupce = t.Columns.Cast<DataColumn>().Where(c => c.Expression == "").ToList();
            // Auto-increment columns (AppInfo.ID) are kept out of INSERT and SET, but they still
            // serve as the WHERE key.
            var ukladane = sloupce.Where(c => !c.AutoIncrement).ToList();
            DataColumn klic = sloupce[0];
            string kde = " WHERE [" + klic.ColumnName + "] = ?";
            var a = new OleDbDataAdapter
            {
                SelectCommand = new OleDbCommand("SELECT * FROM " + tabulka, spojeni),
                InsertCommand = new OleDbCommand("INSERT INTO " + tabulka + " (" + string.Join(", ", ukladane.Select(c => "[" + c.ColumnName + "]"))
                    + ") VALUES (" + string.Join(", ", ukladane.Select(c => "?")) + ")", spojeni),
                UpdateCommand = new OleDbCommand("UPDATE " + tabulka + " SET " + string.Join(", ", ukladane.Select(c => "[" + c.ColumnName + "] = ?")) + kde, spojeni),
                DeleteCommand = new OleDbCommand("DELETE FROM " + tabulka + kde, spojeni)
            };
            // OleDb parameters are positional (?), so they are added in the same order as the
            // columns in the SQL text, with the key parameter last for UPDATE.
            foreach (DataColumn c in ukladane)
            {
                ((OleDbCommand)a.InsertCommand).Parameters.Add(new OleDbParameter { SourceColumn = c.ColumnName });
                ((OleDbCommand)a.UpdateCommand).Parameters.Add(new OleDbParameter { SourceColumn = c.ColumnName });
            }
            ((OleDbCommand)a.UpdateCommand).Parameters.Add(new OleDbParameter { SourceColumn = klic.ColumnName, SourceVersion = DataRowVersion.Original });
            ((OleDbCommand)a.DeleteCommand).Parameters.Add(new OleDbParameter { SourceColumn = klic.ColumnName, SourceVersion = DataRowVersion.Original });
            return a;
        }

        public virtual int Fill(DataTable dataTable)
        {
            // When ClearBeforeFill is false, loaded rows merge into existing rows with the same
            // primary key instead of duplicating them.
            if (ClearBeforeFill) dataTable.Clear();
            return Adapter(dataTable).Fill(dataTable);
        }

        public virtual int Update(DataTable dataTable)
        {
            // Sends INSERT, UPDATE or DELETE for each changed row, and accepts the changes of each
            // row that succeeds.
            return Adapter(dataTable).Update(dataTable);
        }
    }

    public class DokladTableAdapter : TableAdapter { public DokladTableAdapter() : base("Doklad") { } }
    public class RadekTableAdapter : TableAdapter { public RadekTableAdapter() : base("Radek") { } }
    public class KatalogTableAdapter : TableAdapter { public KatalogTableAdapter() : base("Katalog") { } }
    public class AdresarTableAdapter : TableAdapter { public AdresarTableAdapter() : base("Adresar") { } }
    public class MajitelTableAdapter : TableAdapter { public MajitelTableAdapter() : base("Majitel") { } }
    public class BankaTableAdapter : TableAdapter { public BankaTableAdapter() : base("Banka") { } }
    public class AppInfoTableAdapter : TableAdapter { public AppInfoTableAdapter() : base("AppInfo") { } }

    public class DokladPrehledTableAdapter : TableAdapter
    {
        /// <summary>
        /// Reads and writes the real Doklad table. SELECT * brings no Zbyva or TypDokladu, since
        /// those are computed in memory.
        /// </summary>
        public DokladPrehledTableAdapter() : base("Doklad") { }

        public override int Update(DataTable dataTable)
        {
            // Deleted rows are accepted first, which drops them from the table without any DELETE.
            // Removing a row from the overview therefore never deletes a stored document.
            foreach (DataRow r in dataTable.Select("", "", DataViewRowState.Deleted)) r.AcceptChanges();
            return base.Update(dataTable);
        }
    }

    public class TableAdapterManager : Component
    {
        public enum UpdateOrderOption { InsertUpdateDelete = 0, UpdateInsertDelete = 1 }

        public UpdateOrderOption UpdateOrder { get; set; }
        public bool BackupDataSetBeforeUpdate { get; set; }
        public DokladTableAdapter DokladTableAdapter { get; set; }
        public RadekTableAdapter RadekTableAdapter { get; set; }
        public KatalogTableAdapter KatalogTableAdapter { get; set; }
        public AdresarTableAdapter AdresarTableAdapter { get; set; }
        public MajitelTableAdapter MajitelTableAdapter { get; set; }
        public BankaTableAdapter BankaTableAdapter { get; set; }
        public AppInfoTableAdapter AppInfoTableAdapter { get; set; }
        public DokladPrehledTableAdapter DokladPrehledTableAdapter { get; set; }
    }
}
