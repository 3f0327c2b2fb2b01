using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace Faktura2016
{
    /// <summary>
    /// Static helper. Every call opens its own OLE DB connection from the saved connection string
    /// and leaves it to the reader to close; a failed query closes it at once.
    /// </summary>
    internal class Funkce
    {
        public static void naplnDataTable(String prikaz, DataTable dt)
        {
            // Existing rows are dropped first, so the table only ever holds the result of this
            // query.
            dt.Clear();

            System.Data.OleDb.OleDbConnection spojeni = new System.Data.OleDb.OleDbConnection();
            spojeni.ConnectionString = Properties.Settings.Default.Faktura2016ConnectionString;
            spojeni.Open();

            System.Data.OleDb.OleDbCommand cmd = spojeni.CreateCommand();

            cmd.CommandText = prikaz;
            // Closing the reader also closes the connection, so the connection lives exactly as
            // long as the reader.
            try
            {
                System.Data.OleDb.OleDbDataReader reader = cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection); // po zavreni readeru zavre i spojeni
                dt.Load(reader);
            }
            catch
            {
                spojeni.Close();
                throw;
            }
        }


    }
}
