/*
 * Static helpers that each open a new OLE DB connection from the stored application connection
 * string, run one SQL statement, close the connection in finally, and return a plain value. Four
 * of them read, update, insert or test key/value rows in AppInfo; one finds the next Poradi for a
 * Doklad in Radek; two run bulk corrections on Radek and katalog. Every method catches any
 * exception and returns its starting default, so callers get "", 1 or false instead of an error.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Faktura2016.tridy
{
    class SQLDotazy
    {

        /// <summary>
        /// Returns the value column of the AppInfo row whose Property equals the key, or "" when
        /// the row is missing or the query fails.
        /// </summary>
        public static String vratAppInfo(String klic)
        {
            String vysledek = "";
            OleDbConnection myConnection = new OleDbConnection();
            myConnection.ConnectionString = Faktura2016.Properties.Settings.Default.Faktura2016ConnectionString;
            try
            {
                myConnection.Open();
                OleDbCommand myCommand = myConnection.CreateCommand();
                string sql = "SELECT   value " +
                   "FROM AppInfo " +
                   "WHERE  (Property=?)";
                myCommand.CommandText = sql;
                // OLE DB binds parameters by position, not by name, so this value fills the single
                // ? and a null key is sent as "".
                myCommand.Parameters.AddWithValue("@klic", klic ?? "");
                // With no matching row ExecuteScalar returns null, ToString throws, and the catch
                // leaves the result at "".
                vysledek = myCommand.ExecuteScalar().ToString();

            }
            catch (System.Exception ex)
            {
            }
            finally
            {
                // Close runs on success and on failure; closing a connection that never opened
                // does not throw.
                myConnection.Close();
            }

            return vysledek;
        }


        /// <summary>
        /// Returns one more than the highest Poradi stored for the given Doklad, so new lines get
        /// the next number in order.
        /// </summary>
        public static int vratPoradiRadku(String klic)
        {
            int vysledek = 1;
            OleDbConnection myConnection = new OleDbConnection();
            myConnection.ConnectionString = Faktura2016.Properties.Settings.Default.Faktura2016ConnectionString;
            try
            {
                myConnection.Open();
                OleDbCommand myCommand = myConnection.CreateCommand();
                string sql = "SELECT top 1 poradi FROM Radek where (Doklad=?" +
                     ") ORDER BY Poradi  DESC";
                myCommand.CommandText = sql;
                myCommand.Parameters.AddWithValue("@klic", klic ?? "");
                // Example: existing Poradi 1, 2 and 5 give 6; with no rows ExecuteScalar returns
                // null, the conversion throws, and the result stays 1.
                vysledek = Convert.ToInt32(myCommand.ExecuteScalar().ToString())+1;

            }
            catch (System.Exception ex)
            {
            }
            finally
            {
                myConnection.Close();
            }

            return vysledek;
        }



        /// <summary>
        /// Overwrites the value of an existing key and never creates the row.
        /// </summary>
        public static String nastavAppInfo(String klic,String hodnota)
        {
            String vysledek  = "";
            OleDbConnection myConnection = new OleDbConnection();
            myConnection.ConnectionString = Faktura2016.Properties.Settings.Default.Faktura2016ConnectionString;
            try
            {
                myConnection.Open();
                OleDbCommand myCommand = myConnection.CreateCommand();
                // Returns the number of changed rows ("0" for a missing key); "" means the update failed.
                string sql = "UPDATE AppInfo   " +
                    "SET   [Value] = ?  "+
                    "WHERE  (Property=?)";
                myCommand.CommandText = sql;
                // Added in the order of the ? marks: the value for SET first, then the key for
                // WHERE; swapping these two lines would swap the bound values.
                myCommand.Parameters.AddWithValue("@hodnota", hodnota ?? "");
                myCommand.Parameters.AddWithValue("@klic", klic ?? "");
                vysledek = myCommand.ExecuteNonQuery().ToString();

            }
            catch (System.Exception ex)
            {
            }
            finally
            {
                myConnection.Close();
            }

            return vysledek;
        }




        /// <summary>
        /// Inserts a new key/value row and returns the affected row count as text, "1" on success
        /// and "" if the insert throws.
        /// </summary>
        public static String PridejAppInfo(String klic, String hodnota)
        {
            String vysledek = "";
            OleDbConnection myConnection = new OleDbConnection();
            myConnection.ConnectionString = Faktura2016.Properties.Settings.Default.Faktura2016ConnectionString;
            try
            {
                myConnection.Open();
                OleDbCommand myCommand = myConnection.CreateCommand();
                string sql = "INSERT INTO AppInfo (Property,[Value]) " +
                    "\tVALUES (?,?)";
                myCommand.CommandText = sql;
                myCommand.Parameters.AddWithValue("@klic", klic ?? "");
                myCommand.Parameters.AddWithValue("@hodnota", hodnota ?? "");
                // An exception from the insert leaves the result at "".
                vysledek = myCommand.ExecuteNonQuery().ToString();

            }
            catch (System.Exception ex)
            {
            }
            finally
            {
                myConnection.Close();
            }

            return vysledek;
        }


        /// <summary>
        /// Tells whether any AppInfo row has the key; a failed query also gives false.
        /// </summary>
        public static bool ExistujeAppInfo(String klic)
        {
            bool vysledek = false;
            String vysledekS = "";
            OleDbConnection myConnection = new OleDbConnection();
            myConnection.ConnectionString = Faktura2016.Properties.Settings.Default.Faktura2016ConnectionString;
            try
            {
                myConnection.Open();
                OleDbCommand myCommand = myConnection.CreateCommand();
                string sql = "SELECT count(1) FROM AppInfo where property=?";
                myCommand.CommandText = sql;
                myCommand.Parameters.AddWithValue("@klic", klic ?? "");
                vysledekS = myCommand.ExecuteScalar().ToString();
                // count(1) comes back as a number whose text is compared with "0", so any count of
                // one or more gives true.
                if (vysledekS != "0") vysledek = true;
            }
            catch (System.Exception ex)
            {
            }
            finally
            {
                myConnection.Close();
            }

            return vysledek;
        }

        /// <summary>
        /// Resets tc to 1 on every Radek row whose tc is not 0, 1 or 2 and returns the number of
        /// rows changed as text.
        /// </summary>
        public static String opravTypCeny()
        {
            String vysledek = "";
            OleDbConnection myConnection = new OleDbConnection();
            myConnection.ConnectionString = Faktura2016.Properties.Settings.Default.Faktura2016ConnectionString;
            try
            {
                myConnection.Open();
                OleDbCommand myCommand = myConnection.CreateCommand();
                // Rows with a NULL tc fail all three comparisons under SQL three-valued logic and
                // are left unchanged.
                string sql = "UPDATE radek   " +
                    "SET   tc = 1  " +
                    "WHERE  (tc<>0)and(tc<>1)and(tc<>2)";
                myCommand.CommandText = sql;
                vysledek = myCommand.ExecuteNonQuery().ToString();

            }
            catch (System.Exception ex)
            {
            }
            finally
            {
                myConnection.Close();
            }

            return vysledek;
        }



        /// <summary>
        /// Changes DPH from 10 or 15 to 12 across katalog and returns the number of rows changed as
        /// text.
        /// </summary>
        public static String DPH2024()
        {
            String vysledek = "";
            OleDbConnection myConnection = new OleDbConnection();
            myConnection.ConnectionString = Faktura2016.Properties.Settings.Default.Faktura2016ConnectionString;
            try
            {
                myConnection.Open();
                OleDbCommand myCommand = myConnection.CreateCommand();
                // Because 12 matches neither condition, running this a second time changes no rows
                // and returns "0".
                string sql = "UPDATE katalog   " +
                    "SET   DPH = 12  " +
                    "WHERE  (dph=10)or(dph=15)";
                myCommand.CommandText = sql;
                vysledek = myCommand.ExecuteNonQuery().ToString();

            }
            catch (System.Exception ex)
            {
            }
            finally
            {
                myConnection.Close();
            }

            return vysledek;
        }




    }
}
