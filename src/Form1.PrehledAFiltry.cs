/*
 * Handles three jobs on the main form: turning an advance invoice into a new settling invoice,
 * loading the document overview for a chosen period and filters, and text filtering of the
 * overview, address book and catalog grids. Settling takes the selected overview row and links it
 * to the new document through DokladVazba in both directions. It then copies the advance's header
 * and lines into the editing tables as new rows, appends negative deduction lines and hands over
 * to prepoctiDoklad and the detail tab. naplnDokladPrehled turns the stored period choice into the
 * ZobrazOd/ZobrazDo settings, queries Doklad with the type and payment conditions and refills
 * DokladPrehled, and the filter handlers call it again after a change. Each of the three search
 * boxes follows one pattern: key handlers pass the grid, its binding source and the text to the
 * Sloupce helpers, TextChanged toggles the clear button and drops the filter on empty text, and
 * the clear buttons empty both.
 */
using System;
using System.Data;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using Faktura2016.Properties;
using Faktura2016.tridy;
using System.Runtime.InteropServices;
using Faktura2016;
using Microsoft.Reporting.WinForms;


namespace Faktura2016
{
    public partial class Form1 : Form
    {
        #region zalohova faktura

        /// <summary>
        /// vyúčtuje aktuální záložní faktury, vygeneruje nový doklad, předvyplněný údaji ze zvolené zálohy a připíše zálohu jako odpočet
        /// </summary>
        private void vyuctovatButton_Click(object sender, EventArgs e)
        {
            // With an empty overview there is no current row, so the click does nothing.
            if (dokladPrehledBindingSource.Count > 0)     
            {
                DataRow radekPrehledu = ((DataRowView)(dokladPrehledBindingSource.Current)).Row;
  
                // An empty DokladVazba marks an advance not yet settled; Convert.ToString turns
                // DBNull into an empty string, so a null link counts as unsettled too. A filled
                // link leads to the message in the else branch instead.
                if (Convert.ToString(radekPrehledu[dataSet1.DokladPrehled.DokladVazbaColumn.ColumnName]).Trim() == "")
                {
                    string puvodniDoklad = radekPrehledu[dataSet1.DokladPrehled.DokladColumn.ColumnName].ToString();
                    bool jeToZalohaDD = Convert.ToBoolean(radekPrehledu[dataSet1.DokladPrehled.ZalohaDanovyDokladColumn.ColumnName]);
                    
                    // Answering No leaves everything untouched, because no data is changed before
                    // this point.
                    if (MessageBox.Show("Vyúčtovat zálohovou fakturu " + puvodniDoklad + " ?", "Dotaz", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)    
                    {
                        // The new number is obtained first because it must be written into the
                        // advance as its link before the new invoice is built.
                        string noveCisloDokladu = vratNoveCisloDokladu(0);
                        radekPrehledu[dataSet1.DokladPrehled.DokladVazbaColumn.ColumnName] = noveCisloDokladu;
                        dokladPrehledBindingSource.EndEdit();
                        // The link on the advance is written to the database at once, so it is
                        // stored before the new invoice itself has been saved.
                        dokladPrehledTableAdapter.Update(dataSet1.DokladPrehled);
                        // The editing tables are emptied so that the advance's header and lines
                        // are the only rows loaded into them next.
                        dataSet1.Doklad.Clear();
                        dataSet1.Radek.Clear();
                        // These two fields put the form's editing state into new-document mode,
                        // with no previous number to compare against.
                        jeToNovyDoklad = true;
                        puvodniCisloDokladuPredEditaci = "";
                        // Loads the advance's header row by its number; single quotes are doubled
                        // so a number containing one still forms a valid string literal.
                        Funkce.naplnDataTable("SELECT * FROM Doklad where (Doklad='" + puvodniDoklad.Replace("'", "''") + "')", dataSet1.Doklad);
                        // The current owner row supplies the due-date offset and the default texts
                        // placed before and after the items.
                        System.Data.DataRow radekMajitele = ((DataRowView)(majitelBindingSource.Current)).Row;

                        // The loaded row is copied, the table is cleared and the values are added
                        // back, so the row becomes a newly added row rather than an edit of the
                        // advance's existing row.
                        Object[] hodnoty = dataSet1.Doklad.Rows[0].ItemArray;
                        dataSet1.Doklad.Clear();
                        dataSet1.Doklad.Rows.Add(hodnoty);

                        // The binding source's current row is taken to be that single re-added
                        // row, which is then overwritten into the settling invoice.
                        DataRow radek = ((DataRowView)(dokladBindingSource.Current)).Row;
                        radek[dataSet1.Doklad.KomentarColumn.ColumnName] = "Vyúčt. zálohy č. " + puvodniDoklad;
                        radek[dataSet1.Doklad.DokladColumn.ColumnName] = noveCisloDokladu;
                        // Typ 0 is the plain invoice type, the same value the overview's "Faktury"
                        // filter selects; the advance itself is Typ 1.
                        radek[dataSet1.Doklad.TypColumn.ColumnName] = 0;
                        radek[dataSet1.Doklad.UhradaColumn.ColumnName] = "Zálohou";
                        // Nothing is marked as paid on the new invoice yet.
                        radek[dataSet1.Doklad.UhrazenoColumn.ColumnName] = 0;
                        radek[dataSet1.Doklad.DatumVColumn.ColumnName] = DateTime.Today;
                        radek[dataSet1.Doklad.DatumDColumn.ColumnName] = DateTime.Today;
                        // The due date is today plus the owner's Splatnost in days; for example a
                        // Splatnost of 14 issued today gives a due date two weeks from now.
                        radek[dataSet1.Doklad.DatumSColumn.ColumnName] = DateTime.Today.AddDays(Convert.ToDouble(radekMajitele[dataSet1.Majitel.SplatnostColumn]));
                        radek[dataSet1.Doklad.TextPredColumn.ColumnName] = radekMajitele[dataSet1.Majitel.TextPredPolozkamiColumn.ColumnName];
                        radek[dataSet1.Doklad.TextZaColumn.ColumnName] = radekMajitele[dataSet1.Majitel.TextZaPolozkamiColumn.ColumnName];
                        // The reverse link points from the new invoice back to the advance,
                        // matching the link written into the advance above.
                        radek[dataSet1.Doklad.DokladVazbaColumn.ColumnName] = puvodniDoklad;

                        // Lines are loaded into Radek, copied to kopieRadku and Radek is cleared, so each
                        // line can be re-added as a new row under the new invoice number.
                        Funkce.naplnDataTable("SELECT * FROM Radek where (Doklad='" + puvodniDoklad.Replace("'", "''") + "')", dataSet1.Radek);     
                        DataTable kopieRadku = dataSet1.Radek.Copy();
                        dataSet1.Radek.Clear();
                        // Select with no condition returns all copied lines as an array, which the
                        // loop below changes and re-adds one by one.
                        DataRow[] foundRows = kopieRadku.Select();
                        decimal sumaVsechDPH = 0;
                        decimal sumaVsechDPH0 = 0;
                        decimal sumaVsechDPH10 = 0;
                        decimal sumaVsechDPH12 = 0;
                        decimal sumaVsechDPH15 = 0;
                        decimal sumaVsechDPH21 = 0; 
                        // Each copied line gets the new document number and a fresh IDRadek so it
                        // does not clash with the advance's own line. Gross totals are summed
                        // overall and per VAT rate; any rate other than 0, 10, 12, 15 or 21
                        // counts only toward the overall sum.
                        foreach(DataRow poleRadku in foundRows)
                        {
                            poleRadku[dataSet1.Radek.DokladColumn.ColumnName] = radek[dataSet1.Doklad.DokladColumn.ColumnName].ToString();
                            sumaVsechDPH += Convert.ToDecimal(poleRadku[dataSet1.Radek.CelkemSDPHColumn.ColumnName]);
                            // The rate is converted to a whole number, so only exact values 0, 10,
                            // 12, 15 and 21 reach a per-rate sum.
                            switch (Convert.ToInt16(poleRadku[dataSet1.Radek.DPHColumn.ColumnName]))
                            {
                                case 0:
                                    sumaVsechDPH0 += Convert.ToDecimal(poleRadku[dataSet1.Radek.CelkemSDPHColumn.ColumnName]);
                                    break;
                                case 10:
                                    sumaVsechDPH10 += Convert.ToDecimal(poleRadku[dataSet1.Radek.CelkemSDPHColumn.ColumnName]);
                                    break;
                                case 12:
                                    sumaVsechDPH12 += Convert.ToDecimal(poleRadku[dataSet1.Radek.CelkemSDPHColumn.ColumnName]);
                                    break;
                                case 15:
                                    sumaVsechDPH15 += Convert.ToDecimal(poleRadku[dataSet1.Radek.CelkemSDPHColumn.ColumnName]);
                                    break;
                                case 21:
                                    sumaVsechDPH21 += Convert.ToDecimal(poleRadku[dataSet1.Radek.CelkemSDPHColumn.ColumnName]);
                                    break;
                            }
                            poleRadku[dataSet1.Radek.IDRadekColumn.ColumnName] = Guid.NewGuid();
                            // Adding the changed values as a new row gives it the added state, so
                            // it is inserted under the new number instead of updating the
                            // advance's line.
                            Object[] hodnotyRadku = poleRadku.ItemArray;
                            dataSet1.Radek.Rows.Add(hodnotyRadku);
                        }

                        // A VAT-document advance for a VAT payer gets one negative deduction line
                        // per VAT rate that has a nonzero total, so each rate's base is reduced
                        // separately. E.g. lines of 1210 at 21 % and 110 at 10 % give deductions
                        // of -1210 at 21 % and -110 at 10 %. Poradi 990 to 993 keeps these lines
                        // after the copied items, in rate order (12 % shares 991 with 10 %).
                        if (jeToZalohaDD && Settings.Default.PlatceDPH)
                        {
                            if (sumaVsechDPH0 != 0)
                            {
                                // Each deduction line has quantity 1 and a unit price equal to
                                // minus that rate's gross sum. Its description carries the
                                // advance's number. The same row layout is repeated for the 10,
                                // 12, 15 and 21 % blocks below with their own rate and Poradi.
                                DataRow radek2 = dataSet1.Radek.NewRow();
                                radek2["IDRadek"] = Guid.NewGuid();
                                radek2["Doklad"] = noveCisloDokladu;
                                radek2[dataSet1.Radek.MnozstviColumn.ColumnName] = 1;
                                radek2[dataSet1.Radek.CenaMJColumn.ColumnName] = (sumaVsechDPH0 * -1);
                                radek2[dataSet1.Radek.DPHColumn.ColumnName] = 0;
                                radek2[dataSet1.Radek.TCColumn.ColumnName] = 1;
                                radek2[dataSet1.Radek.MJColumn.ColumnName] = "";
                                radek2[dataSet1.Radek.PopisColumn.ColumnName] = "Odpočet zálohy VS : " + puvodniDoklad;
                                radek2[dataSet1.Radek.PoradiColumn.ColumnName] = 990;
                                dataSet1.Radek.Rows.Add(radek2);
                            }
                            if (sumaVsechDPH10 != 0)
                            {
                                DataRow radek2 = dataSet1.Radek.NewRow();
                                radek2["IDRadek"] = Guid.NewGuid();
                                radek2["Doklad"] = noveCisloDokladu;
                                radek2[dataSet1.Radek.MnozstviColumn.ColumnName] = 1;
                                radek2[dataSet1.Radek.CenaMJColumn.ColumnName] = (sumaVsechDPH10 * -1);
                                radek2[dataSet1.Radek.DPHColumn.ColumnName] = 10;
                                radek2[dataSet1.Radek.TCColumn.ColumnName] = 1;
                                radek2[dataSet1.Radek.MJColumn.ColumnName] = "";
                                radek2[dataSet1.Radek.PopisColumn.ColumnName] = "Odpočet zálohy VS : " + puvodniDoklad;
                                radek2[dataSet1.Radek.PoradiColumn.ColumnName] = 991;
                                dataSet1.Radek.Rows.Add(radek2);
                            }
                            if (sumaVsechDPH12 != 0)
                            {
                                DataRow radek2 = dataSet1.Radek.NewRow();
                                radek2["IDRadek"] = Guid.NewGuid();
                                radek2["Doklad"] = noveCisloDokladu;
                                radek2[dataSet1.Radek.MnozstviColumn.ColumnName] = 1;
                                radek2[dataSet1.Radek.CenaMJColumn.ColumnName] = (sumaVsechDPH12 * -1);
                                radek2[dataSet1.Radek.DPHColumn.ColumnName] = 12;
                                radek2[dataSet1.Radek.TCColumn.ColumnName] = 1;
                                radek2[dataSet1.Radek.MJColumn.ColumnName] = "";
                                radek2[dataSet1.Radek.PopisColumn.ColumnName] = "Odpočet zálohy VS : " + puvodniDoklad;
                                radek2[dataSet1.Radek.PoradiColumn.ColumnName] = 991;
                                dataSet1.Radek.Rows.Add(radek2);
                            }
                            if (sumaVsechDPH15 != 0)
                            {
                                DataRow radek2 = dataSet1.Radek.NewRow();
                                radek2["IDRadek"] = Guid.NewGuid();
                                radek2["Doklad"] = noveCisloDokladu;
                                radek2[dataSet1.Radek.MnozstviColumn.ColumnName] = 1;
                                radek2[dataSet1.Radek.CenaMJColumn.ColumnName] = (sumaVsechDPH15 * -1);
                                radek2[dataSet1.Radek.DPHColumn.ColumnName] = 15;
                                radek2[dataSet1.Radek.TCColumn.ColumnName] = 1;
                                radek2[dataSet1.Radek.MJColumn.ColumnName] = "";
                                radek2[dataSet1.Radek.PopisColumn.ColumnName] = "Odpočet zálohy VS : " + puvodniDoklad;
                                radek2[dataSet1.Radek.PoradiColumn.ColumnName] = 992;
                                dataSet1.Radek.Rows.Add(radek2);
                            }
                            if (sumaVsechDPH21 != 0)
                            {
                                DataRow radek2 = dataSet1.Radek.NewRow();
                                radek2["IDRadek"] = Guid.NewGuid();
                                radek2["Doklad"] = noveCisloDokladu;
                                radek2[dataSet1.Radek.MnozstviColumn.ColumnName] = 1;
                                radek2[dataSet1.Radek.CenaMJColumn.ColumnName] = (sumaVsechDPH21 * -1);
                                radek2[dataSet1.Radek.DPHColumn.ColumnName] = 21;
                                radek2[dataSet1.Radek.TCColumn.ColumnName] = 1;
                                radek2[dataSet1.Radek.MJColumn.ColumnName] = "";
                                radek2[dataSet1.Radek.PopisColumn.ColumnName] = "Odpočet zálohy VS : " + puvodniDoklad;
                                radek2[dataSet1.Radek.PoradiColumn.ColumnName] = 993;
                                dataSet1.Radek.Rows.Add(radek2);
                            }
                        }
                        else
                        {
                            // Without a VAT-document advance or without VAT registration, a single
                            // deduction at 0 % takes off the gross total of all lines; for example
                            // lines of 1210 and 110 give one line of -1320. Poradi 999 places it
                            // after every item.
                            DataRow radek2 = dataSet1.Radek.NewRow();
                            radek2["IDRadek"] = Guid.NewGuid();
                            radek2["Doklad"] = noveCisloDokladu;
                            radek2[dataSet1.Radek.MnozstviColumn.ColumnName] = 1;
                            radek2[dataSet1.Radek.CenaMJColumn.ColumnName] = (sumaVsechDPH * -1);
                            radek2[dataSet1.Radek.DPHColumn.ColumnName] = 0;
                            radek2[dataSet1.Radek.TCColumn.ColumnName] = 2;
                            radek2[dataSet1.Radek.MJColumn.ColumnName] = "";
                            radek2[dataSet1.Radek.PopisColumn.ColumnName] = "Odpočet zálohy VS : " + puvodniDoklad;
                            radek2[dataSet1.Radek.PoradiColumn.ColumnName] = 999;
                            dataSet1.Radek.Rows.Add(radek2);
                        }


                        // poradiRadku is set from the number of lines the binding source now
                        // shows, which is the copied items plus the deduction lines.
                        poradiRadku = (short)radekBindingSource.Count;
                        // The recalculation flag is raised and the document totals are then
                        // recomputed from the new set of lines, deductions included.
                        jePotrebaPrepocetDokladu = true;
                        prepoctiDoklad();

                        // Form visibility is set for type 0, matching the Typ written into the new
                        // invoice.
                        viditelnostPodleTypuDokladu(0);

                        tabControl1.SelectedTab = detailFakturyTabPage;
                        radekDataGridView.Focus();
                        // The cursor lands on the description of the first line in the detail
                        // grid, so editing starts at the top of the new invoice.
                        radekDataGridView.CurrentCell = radekDataGridView.Rows[0].Cells["Popis"];     
                    }                
                }
                else
                {
                    // Shows the number of the invoice that already settled this advance, taken
                    // from its DokladVazba link.
                    MessageBox.Show("Doklad je již vyúčtovaný fakturou " + Convert.ToString(radekPrehledu[dataSet1.DokladPrehled.DokladVazbaColumn.ColumnName]), "Informace", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        #endregion



#region Naplnit datagridview Dokladprehled
        private void naplnDokladPrehled() 
        {
            // pri prvnim zpusteni aplikace beh 2x. Proto indikator
            zobrazenoPrehled = false;

            // The button that resets the filters shows only when at least one of the date, type or
            // payment choices is not "Vše".
            vymazatFiltrButton.Visible = false;
            if (filtrDokladDatumComboBox.Text != "Vše") vymazatFiltrButton.Visible = true;
            if (filtrDokladTypComboBox.Text != "Vše") vymazatFiltrButton.Visible = true;
            if (filtrDokladUhradaComboBox.Text != "Vše") vymazatFiltrButton.Visible = true;

            // The overview table is emptied before the query, so a failed load leaves it empty
            // rather than showing stale rows.
            dataSet1.DokladPrehled.Clear();
            OleDbConnection con = new OleDbConnection();
            try
            {
                // The stored period choice sets ZobrazOd and ZobrazDo. Any value without a case
                // here, such as "Jiné datum", leaves the period already stored in the settings in
                // place.
                switch (Settings.Default.filtrDokladDatum)
                {
                    case "Tento rok":
                        // The year bounds are built as day.month.year strings and parsed with the
                        // current culture.
                        Settings.Default.ZobrazOd = Convert.ToDateTime("01.01." + Convert.ToString(DateTime.Today.Year));
                        Settings.Default.ZobrazDo = Convert.ToDateTime("31.12." + Convert.ToString(DateTime.Today.Year));
                        break;                        
                    case "Minulý rok":
                        Settings.Default.ZobrazOd = Convert.ToDateTime("01.01." + Convert.ToString(DateTime.Today.Year)).AddYears(-1);
                        Settings.Default.ZobrazDo = Convert.ToDateTime("31.12." + Convert.ToString(DateTime.Today.Year)).AddYears(-1);
                        break;
                    case "Tento měsíc":
                        // Subtracting the day of the month and adding one gives the first of the
                        // month; on 17 March this yields 1 March, and the end is 1 March plus one
                        // month minus a day, 31 March.
                        Settings.Default.ZobrazOd = DateTime.Today.Date.AddDays(-(Convert.ToDouble(DateTime.Today.Date.Day))+1);
                        Settings.Default.ZobrazDo = DateTime.Today.Date.AddDays(-(Convert.ToDouble(DateTime.Today.Date.Day)) + 1).AddMonths(1).AddDays(-1);
                        break;
                    case "Minulý měsíc":
                        // On 17 March the start is 1 March moved back a month, 1 February, and the
                        // end is today minus 17 days, the last day of February.
                        Settings.Default.ZobrazOd = DateTime.Today.Date.AddDays(-(Convert.ToDouble(DateTime.Today.Date.Day)) + 1).AddMonths(-1);
                        Settings.Default.ZobrazDo = DateTime.Today.Date.AddDays(-(Convert.ToDouble(DateTime.Today.Date.Day)));
                        break;
                    case "14 dní":
                        // The short ranges reach three days into the future as well, so documents
                        // dated slightly ahead still appear.
                        Settings.Default.ZobrazOd = DateTime.Today.Date.AddDays(-14);
                        Settings.Default.ZobrazDo = DateTime.Today.Date.AddDays(3);
                        break;
                    case "7 dní":
                        Settings.Default.ZobrazOd = DateTime.Today.Date.AddDays(-7);
                        Settings.Default.ZobrazDo = DateTime.Today.Date.AddDays(3);
                        break;
                    case "Dnes":
                        // "Dnes" runs from today to 31 days ahead, and "Vše" spans twenty years
                        // back and forward.
                        Settings.Default.ZobrazOd = DateTime.Today.Date;
                        Settings.Default.ZobrazDo = DateTime.Today.Date.AddDays(31);
                        break;
                    case "Vše":
                        Settings.Default.ZobrazOd = DateTime.Today.Date.AddYears(-20);
                        Settings.Default.ZobrazDo = DateTime.Today.Date.AddYears(20);
                        break;
                }

                // The button for picking a custom period is offered only for the "Jiné datum"
                // choice.
                if(Settings.Default.filtrDokladDatum == "Jiné datum")
                    datumZmenitButton.Visible = true;
                else
                    datumZmenitButton.Visible = false;

                // The label shows the period actually used in the query.
                obdobiLabel.Text = Settings.Default.ZobrazOd.ToShortDateString() + "-" + Settings.Default.ZobrazDo.ToShortDateString();

                con.ConnectionString = Settings.Default.Faktura2016ConnectionString;
                con.Open();
                OleDbCommand cmd = con.CreateCommand();

                //filtr na doklady

                string sqlDoklad = "";
                // Typ 0 selects invoices and Typ 1 advance invoices; any other text in the combo
                // adds no type condition.
                if (filtrDokladTypComboBox.Text == "Faktury") sqlDoklad = "AND (Typ=0) ";
                if (filtrDokladTypComboBox.Text == "Zálohové faktury") sqlDoklad = "AND (Typ=1) ";
                string sqlUhrada = "";
                // Paid means Uhrazeno equals Celkem. "Po splatnosti" adds a due date before today
                // on top of the unpaid condition.
                if (filtrDokladUhradaComboBox.Text == "Uhrazené"    ) sqlUhrada = "AND (Uhrazeno=Celkem) ";
                if (filtrDokladUhradaComboBox.Text == "Neuhrazené"  ) sqlUhrada = "AND (Uhrazeno<>Celkem) ";
                if (filtrDokladUhradaComboBox.Text == "Po splatnosti") sqlUhrada = "AND (Uhrazeno<>Celkem) AND (DatumS <@Dnes)";
                // Newest documents come first, and within one date the higher document number
                // comes first.
                cmd.CommandText = "SELECT * FROM Doklad where (Datumv>=@OD) and (Datumv<=@DO) " + sqlDoklad + sqlUhrada + " ORDER BY DatumV DESC, Doklad DESC";

                // OleDb binds parameters by position rather than name, so they are added in the
                // order they appear in the query: @OD, @DO, then @Dnes, which occurs only with the
                // overdue filter.
                var cmdpr = cmd.Parameters;
                var prm = cmd.CreateParameter();
                prm.ParameterName = "@OD";
                prm.Value = Settings.Default.ZobrazOd;
                prm.DbType = System.Data.DbType.Date;
                cmdpr.Add(prm);

                prm = cmd.CreateParameter();      
                prm.ParameterName = "@DO";
                prm.Value = Settings.Default.ZobrazDo;
                prm.DbType = System.Data.DbType.Date;
                cmdpr.Add(prm);

                prm = cmd.CreateParameter();
                prm.ParameterName = "@Dnes";
                prm.Value = DateTime.Today;
                prm.DbType = System.Data.DbType.Date;
                cmdpr.Add(prm);

                OleDbDataAdapter dbAdapter = new OleDbDataAdapter();
                dbAdapter.SelectCommand = cmd;
                dbAdapter.Fill(dataSet1.DokladPrehled);     
                if (dokladPrehledBindingSource.Position < 0 && dokladPrehledBindingSource.Count > 0) dokladPrehledBindingSource.Position = 0; // Mono: po naplneni prazdneho prehledu zustava pozice -1
                con.Close();
            }
            catch (Exception ex)
            {
                // On any error the connection is closed and the message is shown; the table stays
                // empty and the flag below is still set.
                con.Close();
                MessageBox.Show(ex.Message, "Načtení tabulky 'Doklad'");
            }

            zobrazenoPrehled = true;
        }
        #endregion

        #region comboboxy a buton volby zobrazeni info z DB podle obdobi
        /// <summary>
        /// With "Jiné datum" selected, the period dialog is shown modally before the overview is
        /// reloaded.
        /// </summary>
        private void filtrDokladTypComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (filtrDokladDatumComboBox.Text == "Jiné datum")
            {
                FormZobrazObdobi fObdobi = new FormZobrazObdobi();
                fObdobi.ShowDialog(this);
                fObdobi.Dispose();
            }
            naplnDokladPrehled();
        }
        /// <summary>
        /// Opens the period dialog again and reloads the overview once it closes.
        /// </summary>
        private void datumZmenitButton_Click(object sender, EventArgs e)
        {
            FormZobrazObdobi fObdobi = new FormZobrazObdobi();
            fObdobi.ShowDialog(this);
            fObdobi.Dispose();
            naplnDokladPrehled(); 
        }
        #endregion

        #region FILTRY
        private void filtrTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // A new status label that is not placed on the form receives whatever status output
            // the search helper produces.
            ToolStripStatusLabel stavLabel = new ToolStripStatusLabel();
            Faktura2016.tridy.Sloupce.HledejKeyDown(e, dokladPrehledDataGridView, dokladPrehledBindingSource, filtrTextBox, stavLabel);
        }
        private void filtrTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Navigation and confirm keys are skipped, so moving through the grid does not reapply
            // the filter.
            if (e.KeyCode != Keys.Return && e.KeyCode != Keys.Down && e.KeyCode != Keys.Up && e.KeyCode != Keys.Home && e.KeyCode != Keys.End &&
                e.KeyCode != Keys.Left && e.KeyCode != Keys.Right && e.KeyCode != Keys.Escape)
            {
                // When the HledatKatalogBezFiltru setting is on, typing applies no filter in this
                // box.
                if (Settings.Default.HledatKatalogBezFiltru)
                {
                    return;
                }

                Faktura2016.tridy.Sloupce.ApplyTextboxFilter(dokladPrehledDataGridView, dokladPrehledBindingSource, filtrTextBox, pocitadloDokladyLabel);
                }
        }

        private void filtrTextBox_TextChanged(object sender, EventArgs e)
        {
            // The clear button is visible only while the box holds text; emptying the box drops
            // the binding source filter directly.
            if (filtrTextBox.Text != "")
            {
                filtrZrusButton.Visible = true;
            }
            else
            {
                filtrZrusButton.Visible = false;
                dokladPrehledBindingSource.Filter = "";
            }
            // The row counter label is refreshed after each text change, filtered or not.
            zobrazPocitadloRadku(dokladPrehledBindingSource, pocitadloDokladyLabel);
            return;

        }
        private void filtrZrusButton_Click(object sender, EventArgs e)
        {
            // Clearing the text also raises TextChanged; the filter and counter are still reset
            // here explicitly.
            filtrTextBox.Text = "";
            filtrZrusButton.Visible = false;
            dokladPrehledBindingSource.Filter = "";
            zobrazPocitadloRadku(dokladPrehledBindingSource, pocitadloDokladyLabel);
        }

        private void vymazatFiltrButton_Click(object sender, EventArgs e)
        {
            // Resets all three stored filter choices to "Vše" and reloads, which also covers the
            // widest date range and hides this button.
            Settings.Default.filtrDokladTyp = "Vše";
            Settings.Default.filtrDokladUhrada = "Vše";
            Settings.Default.filtrDokladDatum = "Vše";
            naplnDokladPrehled();
        }


        private void HledejFirmuTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            ToolStripStatusLabel stavLabel = new ToolStripStatusLabel();
            // The helper gets a new text box holding a copy of the search text, so it works on the
            // text only and not on the visible box.
            TextBox localTBox = new TextBox();
            localTBox.Text = this.HledejFirmuTextBox.Text;

            Faktura2016.tridy.Sloupce.HledejKeyDown(e, adresarDataGridView, adresarBindingSource, localTBox, stavLabel);


        }
        private void HledejFirmuTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // The filter helper receives a copy of the search text in a separate box, as in the
            // KeyDown handler.
            TextBox localTBox = new TextBox();
            localTBox.Text = this.HledejFirmuTextBox.Text;


            if (e.KeyCode != Keys.Return && e.KeyCode != Keys.Down && e.KeyCode != Keys.Up && e.KeyCode != Keys.Home && e.KeyCode != Keys.End &&
                e.KeyCode != Keys.Left && e.KeyCode != Keys.Right && e.KeyCode != Keys.Escape)
            {
                // The HledatKatalogBezFiltru setting also turns off filtering while typing in the
                // address search.
                if (Settings.Default.HledatKatalogBezFiltru)
                {
                    return;
                }

                Faktura2016.tridy.Sloupce.ApplyTextboxFilter(adresarDataGridView, adresarBindingSource, localTBox, pocitadloAdresarLabel);
            }
        }

        private void HledejFirmuTextBox_TextChanged(object sender, EventArgs e)
        {
            // Same pattern as the overview box: the clear button follows the text, and empty text
            // removes the address filter.
            if (HledejFirmuTextBox.Text != "")
            {
                vymazatHledaniFirmyButton.Visible = true;
            }
            else
            {
                vymazatHledaniFirmyButton.Visible = false;
                adresarBindingSource.Filter = "";
            }
            zobrazPocitadloRadku(adresarBindingSource, pocitadloAdresarLabel);
            return;

        }
        private void vymazatHledaniFirmyButton_Click(object sender, EventArgs e)
        {
            HledejFirmuTextBox.Text = "";
            vymazatHledaniFirmyButton.Visible = false;
            adresarBindingSource.Filter = "";
            zobrazPocitadloRadku(adresarBindingSource, pocitadloAdresarLabel);

        }
        private void adresarTabPage_Leave(object sender, EventArgs e)
        {
            // Leaving the tab ends any pending edit in the address book (Mono does not end it on a
            // move to the row it is already on).
            adresarBindingSource.MoveLast();
            // Moving past the last row forces the binding source to leave the current row before
            // EndEdit commits it.
            adresarBindingSource.MoveNext();
            adresarBindingSource.EndEdit();
        }

        private void hledejKatalogTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            ToolStripStatusLabel stavLabel = new ToolStripStatusLabel();
            // As in the address search, a copy of the catalog search text is passed in a separate
            // box.
            TextBox localTBox = new TextBox();
            localTBox.Text = this.hledejKatalogTextBox.Text;
            Faktura2016.tridy.Sloupce.HledejKeyDown(e, katalogDataGridView, katalogBindingSource, localTBox, stavLabel);
        }
        private void hledejKatalogTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox localTBox = new TextBox();
            localTBox.Text = this.hledejKatalogTextBox.Text;
            if (e.KeyCode != Keys.Return && e.KeyCode != Keys.Down && e.KeyCode != Keys.Up && e.KeyCode != Keys.Home && e.KeyCode != Keys.End &&
                e.KeyCode != Keys.Left && e.KeyCode != Keys.Right && e.KeyCode != Keys.Escape)
            {
                // With HledatKatalogBezFiltru on, typing in the catalog search applies no filter.
                if (Settings.Default.HledatKatalogBezFiltru)
                {
                    return;
                }

                Faktura2016.tridy.Sloupce.ApplyTextboxFilter(katalogDataGridView, katalogBindingSource, localTBox, pocitadloKatalogLabel);
            }
        }
        private void hledejKatalogTextBox_TextChanged(object sender, EventArgs e)
        {
            // The catalog clear button follows the text, and empty text removes the catalog
            // filter.
            if (hledejKatalogTextBox.Text != "")
            {
                vymazatHledaniKataloguButton.Visible = true;
            }
            else
            {
                vymazatHledaniKataloguButton.Visible = false;
                katalogBindingSource.Filter = "";
            }
            zobrazPocitadloRadku(katalogBindingSource, pocitadloKatalogLabel);
            return;

        }
        private void vymazatHledaniKataloguButton_Click(object sender, EventArgs e)
        {
            // Empties the catalog search, hides its button, removes the filter and refreshes the
            // counter.
            hledejKatalogTextBox.Text = "";
            vymazatHledaniKataloguButton.Visible = false;
            katalogBindingSource.Filter = "";
            zobrazPocitadloRadku(katalogBindingSource, pocitadloKatalogLabel);
        }
          

        #endregion


        private void pridejKatalogButton_Click(object sender, EventArgs e)
        {
            // novy radek katalogu - vychozi hodnoty doplni katalogDataGridView_DefaultValuesNeeded
            katalogDataGridView.Focus();
            // Focus moves to the first cell of the grid's new-row placeholder, and BeginEdit(true)
            // opens it with its content selected.
            katalogDataGridView.CurrentCell = katalogDataGridView.Rows[katalogDataGridView.NewRowIndex].Cells[0];
            katalogDataGridView.BeginEdit(true);
        }

        private void tabPage4_Leave(object sender, EventArgs e)
        {
        }




    }
}
