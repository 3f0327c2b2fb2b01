/*
 * Event handlers for the main invoicing form. They keep buttons and row counters in step with the
 * current row of several BindingSources, delete, pay, print and recolour documents, and edit
 * owner, bank, logo and catalog data. A document counts as open in the detail tab when
 * dataSet1.Doklad holds exactly one row, and the overview list lives separately in
 * dataSet1.DokladPrehled. The flags jeToNovyDoklad, jePotrebaObnovitDokladPrehled and
 * jePotrebaObnovitAdresar connect the tabs: leaving the detail tab saves the document and raises
 * the refresh flags, and entering the overview reloads it only when flagged or empty. Changes to a
 * linked document's DokladVazba, and deletions from the overview, go straight to the database
 * through parameterised OLE DB commands.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Web.Services.Protocols;




using Newtonsoft.Json;
using System.Xml.Linq;

using System.Security.Cryptography.X509Certificates;

namespace Faktura2016
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Address fields are editable only while the address list has at least one row. With an
        /// empty list every box is disabled, so nothing can be typed into a record that does not
        /// exist.
        /// </summary>
        private void dostupnostEditaceAdresar()
        {
            if (adresarBindingSource.Count == 0)
            {
                iCOTextBox.Enabled = false;
                dICTextBox.Enabled = false;
                telefonTextBox.Enabled = false;
                emailTextBox.Enabled = false;
                firmaNazevTextBox1.Enabled = false;
                firmaOsobaTextBox.Enabled = false;
                firmaObecTextBox.Enabled = false;
                firmaPSCTextBox.Enabled = false;
                firmaUliceTextBox.Enabled = false;
                firmaStatTextBox.Enabled = false;
                provozovnaNazevTextBox.Enabled = false;
                provozovnaObecTextBox.Enabled = false;
                provozovnaOsobaTextBox.Enabled = false;
                provozovnaPSCTextBox.Enabled = false;
                provozovnaStatTextBox.Enabled = false;
                provozovnaUliceTextBox.Enabled = false;
                poznTextBox.Enabled = false;
            }
            else
            {
                iCOTextBox.Enabled = true;
                dICTextBox.Enabled = true;
                telefonTextBox.Enabled = true;
                emailTextBox.Enabled = true;
                firmaNazevTextBox1.Enabled = true;
                firmaOsobaTextBox.Enabled = true;
                firmaObecTextBox.Enabled = true;
                firmaPSCTextBox.Enabled = true;
                firmaUliceTextBox.Enabled = true;
                firmaStatTextBox.Enabled = true;
                provozovnaNazevTextBox.Enabled = true;
                provozovnaObecTextBox.Enabled = true;
                provozovnaOsobaTextBox.Enabled = true;
                provozovnaPSCTextBox.Enabled = true;
                provozovnaStatTextBox.Enabled = true;
                provozovnaUliceTextBox.Enabled = true;
                poznTextBox.Enabled = true;

            }
        }

        /// <summary>
        /// Runs on every move in the address list and refreshes both the counter label and the
        /// enabled state of the fields.
        /// </summary>
        private void adresarBindingSource_PositionChanged(object sender, EventArgs e)
        {
            zobrazPocitadloRadku(adresarBindingSource, pocitadloAdresarLabel);
            dostupnostEditaceAdresar();
        }
        /// <summary>
        /// Shared counter for the address, document, row and catalog lists. It shows a 1-based
        /// position over the count, e.g. Position 2 with Count 5 gives "3/5". An empty source shows
        /// "-" instead of "1/0".
        /// </summary>
        private void zobrazPocitadloRadku(BindingSource bs, ToolStripLabel lab)
        {
            if (bs.Count > 0)
            {
                lab.Text = (bs.Position + 1).ToString() + "/" + bs.Count.ToString();
            }
            else
            {
                lab.Text = "-";
            }

        }
        private void dokladPrehledBindingSource_PositionChanged(object sender, EventArgs e)
        {
            // Inside this range Current is safe to cast. Outside it, all three row-dependent
            // buttons are disabled.
            if (dokladPrehledBindingSource.Position >= 0 && dokladPrehledBindingSource.Position < dokladPrehledBindingSource.Count) // Mono: pri Reset po Fill hlasi zmenu pozice jeste mimo seznam
            {
                smazatDokladPrehledButton.Enabled = true;
                tiskPrehledDownButton.Enabled = true;

                DataRow r = ((DataRowView)dokladPrehledBindingSource.Current).Row;
                // Settlement is allowed only for a Typ 1 row whose Zbyva is exactly zero. For
                // example, Typ 1 with 0 left enables the button, while Typ 1 with 100 left, or any
                // Typ 0 row, disables it.
                if (Convert.ToInt16(r[dataSet1.DokladPrehled.TypColumn.ColumnName]) == 1 && Convert.ToDecimal(r[dataSet1.DokladPrehled.ZbyvaColumn.ColumnName]) == 0M)
                {
                    vyuctovatButton.Enabled = true;
                }
                else
                {
                    vyuctovatButton.Enabled = false;
                }
            }
            else
            {
                vyuctovatButton.Enabled = false;
                smazatDokladPrehledButton.Enabled = false;
                tiskPrehledDownButton.Enabled = false;
            }
            zobrazPocitadloRadku(dokladPrehledBindingSource, pocitadloDokladyLabel);
        }
        /// <summary>
        /// The filter is cleared and the open document saved before novyDoklad runs, so the current
        /// detail is not lost. The document type is the Int16 parsed from the clicked button's Tag.
        /// </summary>
        private void novaFakturaButton_Click(object sender, EventArgs e)
        {
            filtrZrusButton_Click(new object(), new EventArgs());
            tabControl1.SelectedTab = detailFakturyTabPage;
            ulozOtevrenyDoklad();
            novyDoklad(Convert.ToInt16(((ToolStripButton) sender).Tag));
        }
        private void radekBindingSource_PositionChanged(object sender, EventArgs e)
        {
            zobrazPocitadloRadku(radekBindingSource, pocitadloRadkyLabel);
        }

        /// <summary>
        /// Deletes the document open in the detail tab. A Typ 1 document that already has a
        /// DokladVazba value is refused. Otherwise, after confirmation, the link is cleared, the
        /// row removed and its lines discarded. For a document that was never saved before, the
        /// number series is also moved back.
        /// </summary>
        private void smazatDokladDetailButton_Click(object sender, EventArgs e)
        {

            if (dokladBindingSource.Count > 0)
            {
                DataRow r = ((DataRowView)dokladBindingSource.Current).Row;
                if (Convert.ToInt16(r[dataSet1.Doklad.TypColumn.ColumnName]) == 1 && r[dataSet1.Doklad.DokladVazbaColumn.ColumnName].ToString().Trim() != "")
                    MessageBox.Show("Nelze smazat zálohovou fakturu, která je vyúčtovaná", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                {
                    DialogResult odpoved = MessageBox.Show("Opravdu smazat doklad č. " + r[dataSet1.Doklad.DokladColumn.ColumnName].ToString() + " ?", "Dotaz", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (odpoved == DialogResult.Yes)
                    {
                        // The partner document's DokladVazba is cleared in the database first, so
                        // it does not keep pointing at a number that is about to disappear.
                        if (r[dataSet1.Doklad.DokladVazbaColumn.ColumnName].ToString().Trim() != "") zmenitCisloVazbyDokladu(r[dataSet1.Doklad.DokladVazbaColumn.ColumnName].ToString().Trim(), "");
                        // The type is captured before RemoveCurrent, because the row is no longer
                        // usable through the binding source afterwards.
                        short typDokl = Convert.ToInt16(r[dataSet1.Doklad.TypColumn.ColumnName]);
                        dokladBindingSource.RemoveCurrent();
                        dataSet1.Radek.Clear();
                        if (jeToNovyDoklad)
                        {
                            DataRow majitelDR = ((DataRowView)majitelBindingSource.Current).Row;
                            // Number rollback: start one below the stored series value (CRada1 for
                            // type 0, CRada2 for type 1) and move up past numbers still in use.
                            // Example: CRada1 = 105 gives cd = 104. If "104" exists it becomes
                            // 105, and if "105" exists too it stops at 106.
                            int cd = Convert.ToInt32(majitelDR[dataSet1.Majitel.CRada1Column.ColumnName]) - 1;
                            if (typDokl == 1) cd = Convert.ToInt32(majitelDR[dataSet1.Majitel.CRada2Column.ColumnName]) - 1;

                            // The loop depends on existujeCisloDokladu returning the same string
                            // it was given when that number is already taken.
                            while (existujeCisloDokladu(cd.ToString()) == cd.ToString())
                            {
                                cd++;
                            }

                            if (typDokl == 0)
                                majitelDR[dataSet1.Majitel.CRada1Column.ColumnName] = cd;
                            else
                                majitelDR[dataSet1.Majitel.CRada2Column.ColumnName] = cd;
                        }

                        // The overview now holds a deleted document, so it is reloaded the next
                        // time its tab is entered.
                        jePotrebaObnovitDokladPrehled = true;
                    }
                }

            }
        }

        private void radekDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks in the "Smazat" column delete, and header clicks (RowIndex -1) are
            // ignored.
            if (e.ColumnIndex == radekDataGridView.Columns["Smazat"].Index && e.RowIndex >= 0)
            {
                DataRow r = ((DataRowView)radekBindingSource.Current).Row;
                // The state check skips a row that is not yet part of the table, such as the
                // grid's new-row placeholder.
                if (r.RowState.ToString() != "Detached")
                {
                    radekBindingSource.RemoveAt(e.RowIndex); // Mono: Rows.Remove u vazane mrizky radek z dat nesmaze
                    // The recalculation flag is set before prepoctiDoklad so the totals are
                    // rebuilt without the removed line.
                    jePotrebaPrepocetDokladu = true;
                    prepoctiDoklad();
                }
            }

        }

        private void nastaveniTabPage_Leave(object sender, EventArgs e)
        {
            // Leaving the settings tab is the point where owner data is persisted.
            ulozMajitel();
        }
        /// <summary>
        /// Writes noveCD into DokladVazba of the document whose number is klic, directly in the
        /// database. OLE DB binds "?" placeholders by position, so the parameters must be added in
        /// the same order as they appear in the SQL. Null arguments become empty strings, and
        /// callers pass "" to unlink. Errors are shown in a message box and not rethrown, and the
        /// connection is closed in finally whether or not the update worked.
        /// </summary>
        private void zmenitCisloVazbyDokladu(string klic, string noveCD)
        {
            OleDbConnection spojeni = new OleDbConnection();
            spojeni.ConnectionString = Properties.Settings.Default.Faktura2016ConnectionString;
            OleDbCommand prikaz = spojeni.CreateCommand();
            try
            {
                spojeni.Open();
                prikaz.CommandText = "UPDATE Doklad SET DokladVazba = ? WHERE (Doklad=?)";
                prikaz.Parameters.AddWithValue("@DokladVazba", noveCD ?? "");
                prikaz.Parameters.AddWithValue("@Doklad", klic ?? "");
                prikaz.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Změna čísla dokladu ve svázaném dokladu", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                spojeni.Close();
            }
        }
        /// <summary>
        /// Checks a changed document number while one document is open. A number already in use is
        /// rejected, the old text restored and focus kept in the box. An accepted number is written
        /// into the partner document's DokladVazba, so the link follows the rename.
        /// </summary>
        private void dokladTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (dokladBindingSource.Count == 1)
            {
                DataRow r = ((DataRowView)dokladBindingSource.Current).Row;
                string noveCD = ((TextBoxBase)sender).Text;
                string puvodniCD = r["Doklad"].ToString();
                if (noveCD != puvodniCD)
                {
                    // The second condition lets the user return to the number the document had
                    // before editing. Example: 105 is changed to 106 and then back to 105, which
                    // exists but is the document's own number, so it is accepted.
                    if (existujeCisloDokladu(noveCD) == noveCD & noveCD != puvodniCisloDokladuPredEditaci)
                    {
                        MessageBox.Show("Doklad s číslem " + noveCD + " již existuje. Upravte na nepoužité číslo dokladu", "Změna čísla dokladu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        dokladTextBox.Text = puvodniCD;
                        e.Cancel = true;

                    }
                    else
                    {
                        if(r[dataSet1.Doklad.DokladVazbaColumn.ColumnName].ToString().Trim() != "")
                        {
                            zmenitCisloVazbyDokladu(r[dataSet1.Doklad.DokladVazbaColumn.ColumnName].ToString(), noveCD);
                        }
                   }
                }
            }
        }

        private void smazatDokladPrehledButton_Click(object sender, EventArgs e)
        {

            if (dokladPrehledBindingSource.Count > 0)
            {
                DataRow r = ((DataRowView)dokladPrehledBindingSource.Current).Row;
                string cislo = r[dataSet1.DokladPrehled.DokladColumn.ColumnName].ToString();
                // Placeholder used when no document is open, so the comparison below matches no
                // ordinary document number.
                string otevrenyDoklad = "-1-";
                if (dokladBindingSource.Count == 1)
                {
                    DataRow p = ((DataRowView)dokladBindingSource.Current).Row;
                    otevrenyDoklad = p[dataSet1.Doklad.DokladColumn.ColumnName].ToString();
                }
                // A document open in the detail tab cannot be deleted from the overview, because
                // the detail copy would still be edited and saved.
                if (cislo == otevrenyDoklad)
                    MessageBox.Show("Nelze smazat tento doklad. Doklad je otevřený", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                {
                    if (Convert.ToInt16(r[dataSet1.Doklad.TypColumn.ColumnName]) == 1 && r[dataSet1.Doklad.DokladVazbaColumn.ColumnName].ToString().Trim() != "")
                        MessageBox.Show("Nelze smazat zálohovou fakturu, která je vyúčtovaná", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                    {
                        DialogResult odpoved = MessageBox.Show("Opravdu smazat doklad č. " + cislo + " ?", "Dotaz", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (odpoved == DialogResult.Yes)
                        {
                            // As in the detail delete, the partner's link is cleared before the
                            // document goes away.
                            if (r[dataSet1.Doklad.DokladVazbaColumn.ColumnName].ToString().Trim() != "") 
                                zmenitCisloVazbyDokladu(r[dataSet1.Doklad.DokladVazbaColumn.ColumnName].ToString().Trim(), "");
                            dokladPrehledBindingSource.RemoveCurrent();


                            // The row is taken out of the overview list, and then the document row
                            // is deleted by its number with a separate positional-parameter
                            // command. Errors are reported but do not stop the handler.
                            OleDbConnection spojeni = new OleDbConnection();
                            spojeni.ConnectionString = Properties.Settings.Default.Faktura2016ConnectionString;
                            OleDbCommand prikaz = spojeni.CreateCommand();
                            try
                            {
                                spojeni.Open();
                                prikaz.CommandText = "DELETE FROM Doklad WHERE (Doklad=?)";
                                prikaz.Parameters.AddWithValue("@Doklad", cislo);
                                prikaz.ExecuteNonQuery();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, "Mazání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            finally
                            {
                                spojeni.Close();
                            }

                        }
                    }
                }

            }

        }

        /// <summary>
        /// Leaving the detail tab always saves. The address list and overview are marked for
        /// refresh only when a document was actually open. Otherwise both flags are cleared.
        /// </summary>
        private void detailFakturyTabPage_Leave(object sender, EventArgs e)
        {
            ulozOtevrenyDoklad();
            if (dokladBindingSource.Count == 1)
            {
                jePotrebaObnovitAdresar = true;
                jePotrebaObnovitDokladPrehled = true;
            }
            else
            {
                jePotrebaObnovitAdresar = false;
                jePotrebaObnovitDokladPrehled = false;
            }
        }

        private void vystaveneDokladyTabPage_Enter(object sender, EventArgs e)
        {
            // The overview is reloaded when it is empty or has been flagged as stale, and kept as
            // it is otherwise.
            if (dokladPrehledBindingSource.Count == 0 | jePotrebaObnovitDokladPrehled)
            {
                naplnDokladPrehled();
                try
                {
                    // Selects the first row's Doklad cell. Any exception while setting the current
                    // cell is swallowed, so a failed selection does not stop the reload.
                    if (dokladPrehledBindingSource.Count > 0)
                        dokladPrehledDataGridView.CurrentCell = dokladPrehledDataGridView.Rows[0].Cells["Doklad"];
                }
                catch (Exception)
                { };
                // If a document is open, the overview is moved to that document's row by exact
                // match on Doklad. With no match, the position set above is kept.
                if (dokladBindingSource.Count == 1)
                {
                    DataRow r = ((DataRowView)dokladBindingSource.Current).Row;
                    int poz = dokladPrehledBindingSource.Find("Doklad", r[dataSet1.Doklad.DokladColumn.ColumnName].ToString());
                    if (poz > -1)
                        dokladPrehledBindingSource.Position = poz;
                }
                // The flag is cleared only after a reload, so a skipped reload keeps any pending
                // request.
                jePotrebaObnovitDokladPrehled = false;
            }
        }

        private void adresarTabPage_Enter(object sender, EventArgs e)
        {
            // Entering the address book jumps to the entry whose FirmaNazev exactly equals the
            // open document's company name. With no match, the position does not change.
            if (dokladBindingSource.Count == 1)
            {
                DataRow r = ((DataRowView)dokladBindingSource.Current).Row;
                int poz = adresarBindingSource.Find("FirmaNazev", r[dataSet1.Doklad.FirmaNazevColumn.ColumnName].ToString());
                if (poz > -1)
                    adresarBindingSource.Position = poz;
            }
        }

        /// <summary>
        /// Opens the print form modally for the current overview row. co selects the report, and
        /// "DD" additionally sets DanovyDokladKPrijatePlatbe. Castka and DatumZaplaceni are passed
        /// through, and the payment handler uses them for a receipt ("POZ"). The form is disposed
        /// once it closes.
        /// </summary>
        private void tiskZPrehledu(string co, decimal Castka, string DatumZaplaceni)
        {
            if (dokladPrehledBindingSource.Count > 0)
            {
                DataRow r = ((DataRowView)dokladPrehledBindingSource.Current).Row;
                FormTisk fTisk = new FormTisk();
                fTisk.RezimDemo = rezimDemo;
                fTisk.Sestava = co;
                fTisk.Castka = Castka;
                fTisk.DatumZaplaceni = DatumZaplaceni;
                fTisk.Klic = r[dataSet1.DokladPrehled.DokladColumn.ColumnName].ToString();
                fTisk.UcetC = Convert.ToInt16(r[dataSet1.DokladPrehled.UcetCColumn.ColumnName]);
                fTisk.MajitelDR = ((DataRowView)majitelBindingSource.Current).Row;
                if (co == "DD")
                    fTisk.DanovyDokladKPrijatePlatbe = true;
                else
                    fTisk.DanovyDokladKPrijatePlatbe = false;

                fTisk.ShowDialog(this);
                fTisk.Dispose();
            }
        }
        private void tiskDetailButton_Click(object sender, EventArgs e)
        {
            if (dokladBindingSource.Count > 0)
            {
                // The document is saved before the print form receives its number and account, so
                // unsaved edits are included.
                ulozOtevrenyDoklad();
                DataRow r = ((DataRowView)dokladBindingSource.Current).Row;
                FormTisk fTisk = new FormTisk();
                fTisk.RezimDemo = rezimDemo;
                fTisk.Klic = r[dataSet1.Doklad.DokladColumn.ColumnName].ToString();
                fTisk.UcetC = Convert.ToInt16(r[dataSet1.Doklad.UcetCColumn.ColumnName]);
                fTisk.MajitelDR = ((DataRowView)majitelBindingSource.Current).Row;
                fTisk.ShowDialog(this);
                fTisk.Dispose();
            }
        }

        /// <summary>
        /// Fills a new bank row: UcetCislo becomes the highest existing number plus one, starting
        /// from -1 so an empty table gives 0. Vychozi is true only when no existing account is
        /// marked default. Example: accounts 0, 1 and 3 with account 1 default give UcetCislo 4 and
        /// Vychozi false. Text columns get "" rather than DBNull.
        /// </summary>
        private void bankaDataGridView_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            bool prvniZaznam = true;
            int ucetCislo = -1;
            DataRow[] drr = dataSet1.Banka.Select();
            foreach (DataRow r in drr)
            {
                if (Convert.ToInt16(r[dataSet1.Banka.UcetCisloColumn.ColumnName]) > ucetCislo)
                    ucetCislo = Convert.ToInt16(r[dataSet1.Banka.UcetCisloColumn.ColumnName]);
                if (Convert.ToBoolean(r[dataSet1.Banka.VychoziColumn.ColumnName]))
                    prvniZaznam = false;
            }
            ucetCislo++;
            DataRow r1 = ((DataRowView)bankaBindingSource.Current).Row;
            r1[dataSet1.Banka.UcetCisloColumn.ColumnName] = ucetCislo;
            r1[dataSet1.Banka.BankaColumn.ColumnName] = "";
            r1[dataSet1.Banka.UcetColumn.ColumnName] = "";
            r1[dataSet1.Banka.KodColumn.ColumnName] = "";
            r1[dataSet1.Banka.SwiftColumn.ColumnName] = "";
            r1[dataSet1.Banka.IbanColumn.ColumnName] = "";
            r1[dataSet1.Banka.CiziMenaColumn.ColumnName] = "";
            r1[dataSet1.Banka.VychoziColumn.ColumnName] = prvniZaznam;

        }







        private void iCOTextBox2_Validated(object sender, EventArgs e)
        {
            // The ARES registry is offered only for a filled ICO with an empty name, so existing
            // owner data is not overwritten without the question.
            if (nazevTextBox.Text == "" && iCOTextBox2.Text != "")
            {
                DialogResult odpoved = MessageBox.Show("Načíst údaje z registru ARES", "Dotaz", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (odpoved == DialogResult.Yes)
                {
                    // Ares2023 selects which ARES loading path runs. On the first path a failed
                    // load puts focus back into the ICO box. On the second, data is inserted only
                    // after a successful read.
                    if (Ares2023)
                    {
                        if (!ares2Majitel())
                            iCOTextBox2.Focus();
                    }
                    else
                    {
                        if (NactiDataARES(iCOTextBox2.Text))
                            VlozDataARESMajitel();
                    }

                }
            }
        }

        private void nactiObrButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog d = new OpenFileDialog();
            d.Filter = "Obrázky|*.jpg;*.jpeg;*.png;*.gif;*.tif;*.bmp";
            if (d.ShowDialog() == DialogResult.OK)
            {
                // Only the file path is kept, shown both in the picture box and in the text box.
                // The image itself is not copied.
                obrLogoBox.ImageLocation = d.FileName;
                obrLogoTextBox.Text = d.FileName;
            }
        }

        private void nactiPodpisButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog d = new OpenFileDialog();
            d.Filter = "Obrázky|*.jpg;*.jpeg;*.png;*.gif;*.tif;*.bmp";
            if (d.ShowDialog() == DialogResult.OK)
            {
                obrPodpisBox.ImageLocation = d.FileName;
                obrPodpisTextBox.Text = d.FileName;
            }

        }

        private void smazatLogoButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Odstranit logo", "Dotaz", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Removing the logo clears both the preview and the stored path.
                obrLogoBox.ImageLocation = "";
                obrLogoTextBox.Text = "";
            }
        }

        private void smazatPodpisButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Odstranit podpis", "Dotaz", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Removing the signature clears both the preview and the stored path.
                obrPodpisBox.ImageLocation = "";
                obrPodpisTextBox.Text = "";
            }
        }

        private void Form1_ResizeEnd(object sender, EventArgs e)
        {
            // Stores size and position as "width;height;left;top", e.g. "1024;768;10;20". This
            // only assigns the setting, and it is saved elsewhere.
            Properties.Settings.Default.ParametryOkna = Width.ToString() + ";" + Height.ToString() + ";" + Left.ToString() + ";" + Top.ToString();
        }


        /// <summary>
        /// Switches the open document between invoice and credit note. Both directions replace
        /// TextPred: with a credit-note template to be completed, or with the owner's default text
        /// from the first Majitel row. ResetCurrentItem makes the bound controls show values
        /// written directly to the row.
        /// </summary>
        private void dobropisButton_Click(object sender, EventArgs e)
        {

            DataRow r = ((DataRowView)dokladBindingSource.Current).Row;
            if (!Convert.ToBoolean(r[dataSet1.Doklad.DobropisColumn.ColumnName]))
            {
                if (MessageBox.Show("Opravdu změnit fakturu na dobropis. Doplňte číslo původní faktury a odůvodnění", "Dotaz", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    r[dataSet1.Doklad.DobropisColumn.ColumnName] = true;
                    r[dataSet1.Doklad.TextPredColumn.ColumnName] = "Opravný daňový doklad k faktuře č.: \r\n Zdůvodnění opravy: ";
                    dokladBindingSource.ResetCurrentItem();
                    // The caret goes to the end of the template, right after "Zdůvodnění opravy:
                    // ", where the user continues typing.
                    textPredTextBox.Focus();
                    textPredTextBox.SelectionStart = textPredTextBox.Text.Length;
                }
            }
            else
            {
                if (MessageBox.Show("Opravdu změnit dobropis na fakturu.", "Dotaz", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    r[dataSet1.Doklad.DobropisColumn.ColumnName] = false;
                    r[dataSet1.Doklad.TextPredColumn.ColumnName] = dataSet1.Majitel[0][dataSet1.Majitel.TextPredPolozkamiColumn.ColumnName].ToString();
                    dokladBindingSource.ResetCurrentItem();

                }
            }
        }

        private void smazatCenikButton_Click(object sender, EventArgs e)
        {
            if (katalogBindingSource.Count > 0)
            {
                DataRow r = ((DataRowView)katalogBindingSource.Current).Row;
                DialogResult odpoved = MessageBox.Show("Opravdu smazat " + r[dataSet1.Katalog.PopisColumn.ColumnName].ToString() + " ?", "Dotaz", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (odpoved == DialogResult.Yes)
                {
                    // The counter is refreshed here as well, because removing a row does not
                    // necessarily change Position.
                    katalogBindingSource.RemoveCurrent();
                    zobrazPocitadloRadku(katalogBindingSource, pocitadloKatalogLabel);
                }
            }
        }

        private void katalogBindingSource_PositionChanged(object sender, EventArgs e)
        {
            zobrazPocitadloRadku(katalogBindingSource, pocitadloKatalogLabel);
        }

        private void otevritDokladButton_Click(object sender, EventArgs e)
        {
            otevriDetailDokladu();
        }

        /// <summary>
        /// Records a payment for the current overview row. If that document is open in the detail
        /// tab, the detail tables are cleared so the stale copy is not edited alongside. The dialog
        /// is prefilled with the total (Celkem) and the stored payment date, or today when none is
        /// stored.
        /// </summary>
        private void uhraditButton_Click(object sender, EventArgs e)
        {
            if (dokladPrehledBindingSource.Count > 0)
            {
                DataRow r = ((DataRowView)dokladPrehledBindingSource.Current).Row;
                string cislo = r[dataSet1.DokladPrehled.DokladColumn.ColumnName].ToString();
                string otevrenyDoklad = "-1-";
                if (dokladBindingSource.Count == 1)
                {
                    DataRow r1 = ((DataRowView)dokladBindingSource.Current).Row;
                    otevrenyDoklad = r1[dataSet1.Doklad.DokladColumn.ColumnName].ToString();
                    if (cislo == otevrenyDoklad)
                    {
                        dataSet1.Doklad.Clear();
                        dataSet1.Radek.Clear();
                    }
                }

                FormUhrada fUhrada = new FormUhrada();
                fUhrada.Text = "Úhrada dokladu číslo " + cislo;
                fUhrada.Uhrazeno = Convert.ToDecimal(r[dataSet1.DokladPrehled.CelkemColumn.ColumnName]);
                if (r[dataSet1.DokladPrehled.DatumZColumn.ColumnName] != DBNull.Value)
                    fUhrada.DatumZ = Convert.ToDateTime(r[dataSet1.DokladPrehled.DatumZColumn.ColumnName]);
                else
                    fUhrada.DatumZ = DateTime.Today;
                fUhrada.ShowDialog(this);

                if (fUhrada.DialogResult == DialogResult.OK)
                {
                    r[dataSet1.DokladPrehled.UhrazenoColumn.ColumnName] = fUhrada.Uhrazeno;
                    r[dataSet1.DokladPrehled.DatumZColumn.ColumnName] = fUhrada.DatumZ;
                    // For a Typ 1 row marked ZalohaDanovyDoklad, the DatumD column also takes the
                    // payment date.
                    if (Convert.ToInt16(r[dataSet1.DokladPrehled.TypColumn.ColumnName]) == 1 && Convert.ToBoolean(r[dataSet1.DokladPrehled.ZalohaDanovyDokladColumn.ColumnName]))
                        r[dataSet1.DokladPrehled.DatumDColumn.ColumnName] = fUhrada.DatumZ;
                    dokladPrehledBindingSource.EndEdit();
                    // The row is committed and written back through the adapter. The position
                    // handler is then re-run so the buttons are evaluated against the updated row.
                    dokladPrehledTableAdapter.Update(dataSet1.DokladPrehled);
                    dokladPrehledBindingSource_PositionChanged(new object(), new EventArgs());

                    // When the dialog asks for it, a receipt ("POZ") is printed with the paid
                    // amount and the short date.
                    if (fUhrada.tiskStvrzenky) tiskZPrehledu("POZ", fUhrada.Uhrazeno, fUhrada.DatumZ.ToShortDateString());
                }
                fUhrada.Dispose();
            }
        }

        private void dokladPrehledDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int cisloRadku = e.RowIndex;
            int cisloSloupce = e.ColumnIndex;
            // Header cells (index -1) are skipped.
            if (cisloSloupce > -1 && cisloRadku > -1)
            {
                string nazevSloupce = dokladPrehledDataGridView.Columns[cisloSloupce].DataPropertyName;
                DataGridViewRow row = dokladPrehledDataGridView.Rows[e.RowIndex];
                if (nazevSloupce == dataSet1.DokladPrehled.ZbyvaColumn.ColumnName)
                {
                    // Zbyva cells with an amount above zero get red text. Null cells are left
                    // unstyled.
                    if (((DataGridView)sender).Rows[e.RowIndex].Cells[cisloSloupce].Value != DBNull.Value)
                    {
                        decimal zbyva = Convert.ToDecimal(((DataGridView)sender).Rows[e.RowIndex].Cells[cisloSloupce].Value);

                        if (zbyva > 0)
                            e.CellStyle.ForeColor = Color.Red;

                    }
                }
                // The whole row's background comes from the letter in the BarvaSloupec cell. Only
                // these four letters set a colour, and nothing here resets it. A missing column or
                // null value throws, and the exception is swallowed.
                try
                {
                    string barvaRadku = dokladPrehledDataGridView.Rows[e.RowIndex].Cells["BarvaSloupec"].Value.ToString();
                    if (barvaRadku == "M") row.DefaultCellStyle.BackColor = Color.Aqua;
                    if (barvaRadku == "Ž") row.DefaultCellStyle.BackColor = Color.Yellow;
                    if (barvaRadku == "Z") row.DefaultCellStyle.BackColor = Color.Green;
                    if (barvaRadku == "O") row.DefaultCellStyle.BackColor = Color.Orange;
                }
                catch (Exception)
                { };
                // TypDokladu cells holding "Z" are drawn brown with white text.
                if (nazevSloupce == dataSet1.DokladPrehled.TypDokladuColumn.ColumnName)
                {
                    var v = Convert.ToString(((DataGridView)sender).Rows[e.RowIndex].Cells[cisloSloupce].Value);
                    if (v == "Z")
                    {
                        e.CellStyle.BackColor = Color.Brown;
                        e.CellStyle.ForeColor = Color.White;
                    }

                }
            }

        }

        /// <summary>
        /// Stores the clicked menu item's Tag as the row's Barva and saves it through the adapter.
        /// The open detail document is discarded first.
        /// </summary>
        private void modraMenuItem_Click(object sender, EventArgs e)
        {
            if (dokladPrehledBindingSource.Count > 0)
            {
                dataSet1.Doklad.Clear();
                dataSet1.Radek.Clear();
                DataRow r = ((DataRowView)dokladPrehledBindingSource.Current).Row;
                // An empty Tag resets the row to vychoziPozadi by hand, because the formatting
                // handler only ever sets colours for known letters and would otherwise leave the
                // old colour in place.
                if (Convert.ToString(((ToolStripMenuItem)sender).Tag) == "")
                {
                    DataGridViewRow row = dokladPrehledDataGridView.Rows[dokladPrehledDataGridView.CurrentCell.RowIndex];
                    row.DefaultCellStyle.BackColor = vychoziPozadi;
                }
                r[dataSet1.DokladPrehled.BarvaColumn] = Convert.ToString(((ToolStripMenuItem)sender).Tag);
                dokladPrehledBindingSource.EndEdit();
                dokladPrehledTableAdapter.Update(dataSet1.DokladPrehled);


            }
        }

        private void zavritBezUlozeniDokladButton_Click(object sender, EventArgs e)
        {
            // A never-saved document goes through the detail delete, with its confirmation and
            // number rollback. An existing one is just dropped from memory after confirmation, and
            // nothing is written.
            if (jeToNovyDoklad)
                smazatDokladDetailButton_Click(new object(), new EventArgs());
            else
            {
                if (MessageBox.Show("Zavřít doklad bez uložení  ?", "Dotaz", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    dataSet1.Doklad.Clear();
                    dataSet1.Radek.Clear();
                }
            }
        }


        private void testDownButton_DropDownOpening(object sender, EventArgs e)
        {
        }

        private void tiskPrehledDownButton_DropDownOpening(object sender, EventArgs e)
        {
            // The two print menu items are shown only for a VAT payer's fully paid Typ 1 row
            // marked ZalohaDanovyDoklad. For any other row they are hidden and printing starts at
            // once with the default report, so opening the drop-down acts as a plain print button.
            if (dokladPrehledBindingSource.Count > 0)
            {
                DataRow r = ((DataRowView)dokladPrehledBindingSource.Current).Row;
                if (Properties.Settings.Default.PlatceDPH 
                    && Convert.ToInt16(r[dataSet1.DokladPrehled.TypColumn.ColumnName]) == 1 
                    && Convert.ToDecimal(r[dataSet1.DokladPrehled.ZbyvaColumn.ColumnName]) == 0M
                    && Convert.ToBoolean(r[dataSet1.DokladPrehled.ZalohaDanovyDokladColumn.ColumnName]))
                {
                    fakturaTiskMenuItem.Visible = true;
                    danovyDokladTiskMenuItem.Visible = true;
                }
                else
                {
                    fakturaTiskMenuItem.Visible = false;
                    danovyDokladTiskMenuItem.Visible = false;
                    tiskZPrehledu("", 0M, "");
                }
            }
        }

        private void fakturaTiskMenuItem_Click(object sender, EventArgs e)
        {
            // The report code comes from the menu item's Tag. For example, "DD" makes
            // tiskZPrehledu set DanovyDokladKPrijatePlatbe.
            tiskZPrehledu(Convert.ToString(((ToolStripMenuItem)sender).Tag), 0M, "");
        }
    }
}
