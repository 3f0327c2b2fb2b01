/*
 * Simulates a user working in Form1's tabs. It types into bound controls and leaves them, edits
 * grid cells, clicks toolbar buttons and calls private handlers through Volej. Results are checked
 * against the form's DataSet1, a fresh database load through the table adapters in Db,
 * Settings.Default and the messages collected in Zpravy. Opust replays the focus-leave sequence so
 * bindings write into data rows. Pis, Zaskrtni, Bunka and NovyRadek build on that sequence or on
 * the grid edit cycle. Polozka, Radek, Firma and DvaDoklady combine them into catalogue items,
 * invoice lines, address entries and a two-document overview. Tests that restart with Spust(true)
 * check what the previous run stored.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Faktura2016.DataSet1TableAdapters;
using Faktura2016.Properties;
using Xunit;
using static Faktura2016.Tests.Pomocnik;

namespace Faktura2016.Tests
{
    /// <summary>
    /// Práce uživatele v hlavním okně: majitel, adresář, katalog, doklady, přehled, okno a sloupce.
    /// </summary>
    [Collection("Form1")]
    public class OknoTests
    {
        /// <summary>
        /// Document numbers are asserted as this year followed by four digits, e.g. Rok + "0001"
        /// for the first invoice and Rok + "9001" for the first advance invoice.
        /// </summary>
        static readonly string Rok = DateTime.Today.Year.ToString();

        static T P<T>(Form1 f, string nazev) { return Pole<T>(f, nazev); }
        /// <summary>
        /// The form's own in-memory dataset, as opposed to Db, which reloads what was saved.
        /// </summary>
        static DataSet1 Ds(Form1 f) { return P<DataSet1>(f, "dataSet1"); }
        /// <summary>
        /// Setting SelectedTab runs the form's tab-change handling; Cekej follows each switch
        /// before anything is checked.
        /// </summary>
        static void Zalozka(Form1 f, string nazev) { P<TabControl>(f, "tabControl1").SelectedTab = P<TabPage>(f, nazev); Cekej(); }

        // opuštění prvku: Validating, zápis vazeb a Validated
        static bool Opust(Control c)
        {
            // Replays what leaving a control does: Validating is raised with a cancellable
            // argument. Only if nothing cancels it are the bindings written and Validated raised.
            // The result tells whether the value was accepted, which the renumbering test asserts.
            var e = new CancelEventArgs();
            Volej(c, "OnValidating", e);
            if (e.Cancel) return false;
            // The bindings are written explicitly here, so the data row holds the new value before
            // Validated handlers run.
            foreach (Binding b in c.DataBindings) b.WriteValue();
            Volej(c, "OnValidated", EventArgs.Empty);
            return true;
        }
        /// <summary>
        /// Focus comes first so the control is the active one when its text changes and it is left,
        /// as with typing.
        /// </summary>
        static void Pis(Form1 f, string nazev, string text) { var c = P<Control>(f, nazev); c.Focus(); c.Text = text; Opust(c); }
        static void Zaskrtni(Form1 f, string nazev, bool ano) { var c = P<CheckBox>(f, nazev); c.Focus(); c.Checked = ano; Opust(c); }
        /// <summary>
        /// Calls a key handler directly with a null sender and the given key.
        /// </summary>
        static void Klavesa(Form1 f, string handler, Keys k) { Volej(f, handler, null, new KeyEventArgs(k)); }

        static DataSet1 Db()
        {
            // Constraints are off so the five tables can be filled separately in any order. Tests
            // use this copy to see what was actually saved rather than the form's in-memory rows.
            var d = new DataSet1 { EnforceConstraints = false };
            new DokladTableAdapter().Fill(d.Doklad);
            new RadekTableAdapter().Fill(d.Radek);
            new KatalogTableAdapter().Fill(d.Katalog);
            new AdresarTableAdapter().Fill(d.Adresar);
            new MajitelTableAdapter().Fill(d.Majitel);
            return d;
        }

        static void Bunka(DataGridView g, int radek, string sloupec, object hodnota)
        {
            // Goes through the grid's editing control, so the grid parses the text and raises its
            // edit events as for typing. Convert.ToString formats numbers in the current culture,
            // and the grid reads them back in that culture.
            g.CurrentCell = g.Rows[radek].Cells[sloupec];
            g.BeginEdit(true);
            g.EditingControl.Text = Convert.ToString(hodnota);
            g.EndEdit();
        }

        // nový řádek gridu: přesun na řádek pro přidání a zápis buněk jako uživatel
        static void NovyRadek(DataGridView g, BindingSource bs, params object[] sloupecHodnota)
        {
            g.Focus();
            // NewRowIndex is read once. Writing the first cell turns that row into a real row, and
            // the following pairs still address it by the same index.
            int r = g.NewRowIndex;
            // Arguments alternate column name and value, so they must come in pairs.
            for (int i = 0; i < sloupecHodnota.Length; i += 2) Bunka(g, r, (string)sloupecHodnota[i], sloupecHodnota[i + 1]);
            // EndEdit on the binding source commits the row to the table before the checks.
            bs.EndEdit();
            Cekej();
        }

        static void Polozka(Form1 f, string popis, decimal cena, decimal dph)
        {
            var g = P<DataGridView>(f, "katalogDataGridView");
            // The index is taken before the click, while it still points at the row for adding.
            // The button leaves a cell in edit mode, and the description is typed straight into
            // that editor.
            int r = g.NewRowIndex;
            Klik(f, "pridejKatalogButton");
            g.EditingControl.Text = popis;
            g.EndEdit();
            Bunka(g, r, "Cena", cena);
            Bunka(g, r, "DPH", dph);
            // Commits the new catalogue row so that the catalogue table holds it.
            P<BindingSource>(f, "katalogBindingSource").EndEdit();
            Cekej();
        }

        static void Radek(Form1 f, string popis, decimal cena, decimal mnozstvi = 1)
        {
            // Quantity defaults to 1, so the line total equals the unit price unless a quantity is
            // given.
            NovyRadek(P<DataGridView>(f, "radekDataGridView"), P<BindingSource>(f, "radekBindingSource"),
                "Popis", popis, "CenaMJ", cena, "Mnozstvi", mnozstvi);
        }

        static void Firma(Form1 f, string nazev, string obec, string ico)
        {
            // The button starts a new address row. Each field goes through Pis so the binding
            // fills that row, and EndEdit then commits it.
            Klik(f, "PridejFirmuButton");
            Pis(f, "firmaNazevTextBox1", nazev);
            Pis(f, "firmaObecTextBox", obec);
            Pis(f, "iCOTextBox", ico);
            P<BindingSource>(f, "adresarBindingSource").EndEdit();
        }

        /// <summary>
        /// Current invoice row behind dokladBindingSource, i.e. the document open in the detail
        /// tab.
        /// </summary>
        static DataRow Doklad(Form1 f) { return ((DataRowView)P<BindingSource>(f, "dokladBindingSource").Current).Row; }

        [Fact]
        public void Majitel_UlozenPriOpusteniZalozky_NeplatceSkryjeDPH()
        {
            Bez(() =>
            {
                var f = Spust();
                // The first start opens on the settings tab.
                Assert.Same(P<TabPage>(f, "nastaveniTabPage"), P<TabControl>(f, "tabControl1").SelectedTab);
                Pis(f, "nazevTextBox", "Moje firma s.r.o.");
                Zaskrtni(f, "platceDPHCheckBox", false);
                // The owner data are expected to be saved by leaving the settings tab, checked by
                // reading the database through Db.
                Zalozka(f, "tabPage4");
                Assert.Equal("Moje firma s.r.o.", Db().Majitel[0]["Nazev"]);
                Assert.False((bool)Db().Majitel[0]["PlatceDPH"]);
                // A non-payer must see no VAT column in the invoice line grid or the catalogue
                // grid, and Settings.PlatceDPH follows the checkbox.
                Assert.False(P<DataGridView>(f, "radekDataGridView").Columns["DPHSloupec"].Visible);
                Assert.False(P<DataGridView>(f, "katalogDataGridView").Columns["DPH"].Visible);
                Assert.False(Settings.Default.PlatceDPH);
                Zavri(f);
            });
        }

        [Fact]
        public void Adresar_PridatUpravitNajitSmazat()
        {
            Bez(() =>
            {
                var f = Spust();
                Zalozka(f, "adresarTabPage");
                Firma(f, "Alfa s.r.o.", "Praha", "11111111");
                Firma(f, "Beta a.s.", "Brno", "22222222");
                // Renames Beta while it is still the current address row; only the renamed name
                // must reach the database.
                Pis(f, "firmaNazevTextBox1", "Beta plus a.s.");
                var bs = P<BindingSource>(f, "adresarBindingSource");
                P<ToolStripTextBox>(f, "HledejFirmuTextBox").Text = "ALFA";
                // "ALFA" in capitals still finds "Alfa s.r.o.", so the search ignores case; the
                // counter then reads 1/1.
                Klavesa(f, "HledejFirmuTextBox_KeyUp", Keys.A);
                Assert.Equal(1, bs.Count);
                Assert.Equal("1/1", P<ToolStripStatusLabel>(f, "pocitadloAdresarLabel").Text);
                Klik(f, "smazatFirmuButton");
                // The delete confirmation must quote the company name. After the search is cleared
                // only Beta is left, both in the view and in the database.
                Assert.Contains(Zpravy, z => z.Contains("Opravdu smazat Alfa s.r.o."));
                Klik(f, "vymazatHledaniFirmyButton");
                Assert.Equal(1, bs.Count);
                Zavri(f);
                var a = Db().Adresar;
                Assert.Single(a.Rows);
                Assert.Equal("Beta plus a.s.", a[0]["FirmaNazev"]);
                Assert.Equal("22222222", a[0]["ICO"]);
            });
        }

        [Fact]
        public void Katalog_PridatNajitSmazat_ZmenaDPH10a15Na12()
        {
            Bez(() =>
            {
                var f = Spust();
                Zalozka(f, "tabPage4");
                // Three items at 10, 15 and 21 % VAT. The first must get its MJ from Settings and
                // an IDkatalog value when added.
                Polozka(f, "Šroubek", 10m, 10m);
                Polozka(f, "Matka", 5m, 15m);
                Polozka(f, "Vrut", 2m, 21m);
                var k = Ds(f).Katalog;
                Assert.Equal(3, k.Rows.Count);
                Assert.Equal(Settings.Default.MJ, k[0]["MJ"]);
                Assert.NotEqual(DBNull.Value, k[0]["IDkatalog"]);
                P<ToolStripTextBox>(f, "hledejKatalogTextBox").Text = "matk";
                // "matk" matches only Matka, which is then deleted. Clearing the search shows the
                // remaining two.
                Klavesa(f, "hledejKatalogTextBox_KeyUp", Keys.K);
                var bs = P<BindingSource>(f, "katalogBindingSource");
                Assert.Equal(1, bs.Count);
                Klik(f, "smazatKatalogButton");
                Klik(f, "vymazatHledaniKataloguButton");
                Assert.Equal(2, bs.Count);
                Zavri(f);

                // The restart works on what the first run saved.
                f = Spust(true);
                Zalozka(f, "tabPage4");
                Polozka(f, "Podložka", 1m, 10m); // ještě neuložená
                // The button must turn 10 % into 12 % for both saved and unsaved rows and leave 21
                // % alone. Matka, the only 15 % item, was deleted.
                Klik(f, "DPH2024Button");
                // ToDictionary is keyed by description and would throw on a duplicate Popis. The
                // count of 3 (Šroubek, Vrut, Podložka) also shows the deleted Matka did not
                // return.
                var dph = Ds(f).Katalog.Rows.Cast<DataRow>().ToDictionary(r => (string)r["Popis"], r => Convert.ToDecimal(r["DPH"]));
                Assert.Equal(3, dph.Count);
                Assert.Equal(12m, dph["Šroubek"]);
                Assert.Equal(12m, dph["Podložka"]);
                Assert.Equal(21m, dph["Vrut"]);
                Zavri(f);
            });
        }

        [Fact]
        public void NovaFakturaAZalohovaFaktura_CislaZRad()
        {
            Bez(() =>
            {
                var f = Spust();
                Klik(f, "novaFakturaButton");
                Assert.Same(P<TabPage>(f, "detailFakturyTabPage"), P<TabControl>(f, "tabControl1").SelectedTab);
                // The first invoice is Rok + "0001" with Typ 0.
                Assert.Equal(Rok + "0001", Doklad(f)["Doklad"]);
                Assert.Equal(0, Convert.ToInt32(Doklad(f)["Typ"]));
                var kurz = P<TextBox>(f, "kurzTextBox");
                kurz.Focus();
                kurz.Text = "25"; // pole se neopustí (tlačítka lišty fokus neberou): zapíše ho Validate() při uložení
                // Advance invoices use their own series: Rok + "9001" with Typ 1. The next
                // ordinary invoice continues at Rok + "0002".
                Klik(f, "novaFakturaZalohovaDetailButton");
                Assert.Equal(Rok + "9001", Doklad(f)["Doklad"]);
                Assert.Equal(1, Convert.ToInt32(Doklad(f)["Typ"]));
                Klik(f, "novaFakturaDetailButton");
                Assert.Equal(Rok + "0002", Doklad(f)["Doklad"]);
                Zavri(f);
                var d = Db();
                Assert.Equal(new[] { Rok + "0001", Rok + "0002", Rok + "9001" }, d.Doklad.Rows.Cast<DataRow>().Select(r => r["Doklad"].ToString()).OrderBy(s => s));
                // After two ordinary invoices the counter CRada1 holds the next number, Rok +
                // "0003".
                Assert.Equal(Convert.ToInt32(Rok + "0003"), Convert.ToInt32(d.Majitel[0]["CRada1"]));
                // The kurz typed into the first invoice but never left must still be saved with it
                // when another document is created.
                Assert.Equal(25m, Convert.ToDecimal(d.Doklad.Select("Doklad = '" + Rok + "0001'")[0]["Kurz"]));
            });
        }

        [Fact]
        public void Doklad_OdberatelZAdresareARadekZKatalogu()
        {
            Bez(() =>
            {
                var f = Spust();
                Zalozka(f, "tabPage4");
                Polozka(f, "Šroubek M6", 12.5m, 21m);
                // The grid's Leave handler is called directly before moving to the address tab.
                Volej(f, "katalogDataGridView_Leave", null, EventArgs.Empty);
                Zalozka(f, "adresarTabPage");
                Firma(f, "Alfa s.r.o.", "Praha", "11111111");
                Firma(f, "Alfabet a.s.", "Brno", "33333333");
                Klik(f, "PridejFirmuButton");
                // Firma would commit with EndEdit; here the Gama row is left open on purpose.
                Pis(f, "firmaNazevTextBox1", "Gama v.o.s."); // bez EndEdit: záznam ukončí opuštění adresáře
                Klik(f, "novaFakturaButton");
                Zalozka(f, "detailFakturyTabPage");
                // Entering the invoice tab must commit Gama and put it into the autocomplete list
                // of the ICO box.
                Volej(f, "tabPage1_Enter", null, EventArgs.Empty);
                var box = P<AutoCompleteTextbox>(f, "dokladICOTextBox");
                Assert.Contains(box.AutoCompleteList, s => s.StartsWith("Gama v.o.s."));
                // "lfab" occurs inside "Alfabet a.s." but not in "Alfa s.r.o.". Down selects the
                // match, and Return writes it in the form name, town | ICO.
                box.Text = "lfab";
                Volej(box, "OnKeyDown", new KeyEventArgs(Keys.Down));
                Volej(box, "OnKeyDown", new KeyEventArgs(Keys.Return));
                Assert.Equal("Alfabet a.s., Brno | 33333333", box.Text);
                // Leaving the box copies name, ICO and town into the invoice and clears the box.
                Opust(box);
                Assert.Equal("Alfabet a.s.", Doklad(f)["FirmaNazev"]);
                Assert.Equal("33333333", Doklad(f)["ICO"]);
                Assert.Equal("Brno", Doklad(f)["FirmaObec"]);
                Assert.Equal("", box.Text);

                // The catalogue offer starts with the item description. Choosing it as Popis must
                // fill price 12.5 and VAT 21 from the catalogue, so 2 pieces give a total of 25.
                string nabidka = P<AutoCompleteStringCollection>(f, "TextPopis").Cast<string>().Single(s => s.StartsWith("Šroubek M6"));
                NovyRadek(P<DataGridView>(f, "radekDataGridView"), P<BindingSource>(f, "radekBindingSource"), "Popis", nabidka, "Mnozstvi", 2);
                var r = Ds(f).Radek[0];
                Assert.Equal(12.5m, Convert.ToDecimal(r["CenaMJ"]));
                Assert.Equal(21m, Convert.ToDecimal(r["DPH"]));
                Assert.Equal(25m, Convert.ToDecimal(r["CelkemSDPH"]));
                Zavri(f);
            });
        }

        [Fact]
        public void Doklad_CelkemSeZaokrouhlenimABezNej_SmazaniRadku()
        {
            Bez(() =>
            {
                var f = Spust();
                Klik(f, "novaFakturaButton");
                // Payment is set to Hotově before the lines are entered.
                P<ComboBox>(f, "uhradaComboBox").Text = "Hotově";
                Opust(P<ComboBox>(f, "uhradaComboBox"));
                // Lines of 3 × 10.25 = 30.75 and 100 give 130.75. With rounding on, the total is
                // 131 and the rounding amount is 0.25.
                Radek(f, "Práce", 10.25m, 3);
                Radek(f, "Materiál", 100m);
                Volej(f, "ulozOtevrenyDoklad");
                Assert.Equal(131m, Convert.ToDecimal(Doklad(f)["Celkem"]));
                Assert.Equal(0.25m, Convert.ToDecimal(Doklad(f)["Zaokrouhleni"]));

                // With rounding off, the same lines give exactly 130.75 and a rounding amount of
                // 0.
                Zaskrtni(f, "zaokrouhlitCheckBox", false);
                Volej(f, "ulozOtevrenyDoklad");
                Assert.Equal(130.75m, Convert.ToDecimal(Doklad(f)["Celkem"]));
                Assert.Equal(0m, Convert.ToDecimal(Doklad(f)["Zaokrouhleni"]));

                var g = P<DataGridView>(f, "radekDataGridView");
                g.Focus();
                g.CurrentCell = g.Rows[g.NewRowIndex].Cells["Popis"]; // jen vstup na nový řádek, bez psaní
                // Focus leaves the entered but unwritten new row. The single-row checks below
                // would also count a blank line created here.
                P<TextBox>(f, "komentarTextBox").Focus();
                Cekej();
                g.CurrentCell = g.Rows[1].Cells["DPHSloupec"];
                g.CurrentCell.Value = DBNull.Value; // vymazaná sazba, jak ji zapíše .NET
                // Called directly with row 1 and the VAT column index, as after an edit. Clearing
                // the rate must leave the default in Settings.DPH at 21.
                Volej(f, "radekDataGridView_CellEndEdit", g, new DataGridViewCellEventArgs(g.CurrentCell.ColumnIndex, 1));
                Assert.Equal(21m, Settings.Default.DPH);
                g.CurrentCell = g.Rows[1].Cells["Popis"];
                // A click in the Smazat column of row 1 deletes the Materiál line. 30.75 remains,
                // and the database keeps one line.
                Volej(f, "radekDataGridView_CellClick", g, new DataGridViewCellEventArgs(g.Columns["Smazat"].Index, 1));
                Assert.Single(Ds(f).Radek.Select());
                Assert.Equal(30.75m, Convert.ToDecimal(Doklad(f)["Celkem"]));
                Zavri(f);
                Assert.Single(Db().Radek.Rows);
            });
        }

        [Fact]
        public void Doklad_Precislovani_ObsazeneCisloOdmitnuto()
        {
            Bez(() =>
            {
                var f = Spust();
                Klik(f, "novaFakturaButton");
                Radek(f, "Práce", 100m);
                Klik(f, "novaFakturaDetailButton");
                Radek(f, "Materiál", 50m);
                var tb = P<TextBox>(f, "dokladTextBox");
                // Rok + "0001" already exists, so renaming the second invoice to it must show a
                // message with "již existuje" and restore Rok + "0002".
                tb.Text = Rok + "0001";
                Opust(tb); // Mono: vazba po obsluze Validating vrátí e.Cancel na false
                Assert.Contains(Zpravy, z => z.Contains("již existuje"));
                Assert.Equal(Rok + "0002", tb.Text);
                tb.Text = "777";
                // A free number is accepted, and the invoice's line follows it to 777.
                Assert.True(Opust(tb));
                Assert.Equal("777", Ds(f).Radek[0]["Doklad"].ToString());

                Zalozka(f, "vystaveneDokladyTabPage");
                var bs = P<BindingSource>(f, "dokladPrehledBindingSource");
                // Find gives the overview index of the first invoice, which is then opened and
                // renamed to 555. Both documents and their lines end up numbered 555 and 777.
                bs.Position = bs.Find("Doklad", Rok + "0001");
                Klik(f, "otevritDokladButton");
                tb.Text = "555";
                Assert.True(Opust(tb));
                Zavri(f);
                var d = Db();
                Assert.Equal(new[] { "555", "777" }, d.Doklad.Rows.Cast<DataRow>().Select(r => r["Doklad"].ToString()).OrderBy(s => s));
                Assert.Equal(new[] { "555", "777" }, d.Radek.Rows.Cast<DataRow>().Select(r => r["Doklad"].ToString()).OrderBy(s => s));
            });
        }

        [Fact]
        public void Doklad_DobropisATamZpet()
        {
            Bez(() =>
            {
                var f = Spust();
                Klik(f, "novaFakturaButton");
                // Marks the new invoice as a credit note and replaces TextPred with the
                // credit-note heading.
                Klik(f, "dobropisButton");
                Assert.True((bool)Doklad(f)["Dobropis"]);
                Assert.StartsWith("Opravný daňový doklad k faktuře", Doklad(f)["TextPred"].ToString());
                // Switching it back must restore the owner's TextPredPolozkami as TextPred.
                Klik(f, "dobropisButton");
                Assert.False((bool)Doklad(f)["Dobropis"]);
                Assert.Equal(Ds(f).Majitel[0]["TextPredPolozkami"], Doklad(f)["TextPred"]);
                Zavri(f);
            });
        }

        [Fact]
        public void Doklad_ExportAImportPolozek()
        {
            Bez(() =>
            {
                string soubor = Path.Combine(Slozka, "radek.xml");
                // Deleted first so File.Exists proves the export created the file.
                File.Delete(soubor);
                var f = Spust();
                Klik(f, "novaFakturaButton");
                Radek(f, "Práce", 100m, 2);
                Radek(f, "Materiál", 50m);
                // Exports the two lines of the first invoice (2 × 100 and 50) to radek.xml in
                // Slozka.
                Klik(f, "exportPoložekToolStripMenuItem");
                Assert.True(File.Exists(soubor));
                Klik(f, "novaFakturaDetailButton");
                var g = P<DataGridView>(f, "radekDataGridView");
                g.Focus();
                g.CurrentCell = g.Rows[0].Cells["Popis"]; // kurzor v novém řádku jako po výběru odběratele
                g.BeginEdit(true);
                // Importing into the new invoice Rok + "0002" while a cell is in edit mode must
                // give every line that number. The total is 2 × 100 + 50 = 250.
                Klik(f, "importPolozekMenuItem");
                var radky = Ds(f).Radek.Rows.Cast<DataRow>().ToList();
                Assert.All(radky, r => Assert.Equal(Rok + "0002", r["Doklad"].ToString()));
                Assert.Equal(250m, Convert.ToDecimal(Doklad(f)["Celkem"]));
                P<TextBox>(f, "komentarTextBox").Focus();
                Cekej();
                Radek(f, "Doprava", 10m);
                Zavri(f);
                // Lines are ordered by Poradi. Doprava, entered after the two imported lines, must
                // get Poradi 3.
                var ulozene = Db().Radek.Select("Doklad = '" + Rok + "0002'").OrderBy(r => Convert.ToInt32(r["Poradi"])).Select(r => r["Poradi"] + " " + r["Popis"]);
                Assert.Equal(new[] { "1 Práce", "2 Materiál", "3 Doprava" }, ulozene);
                File.Delete(soubor);
            });
        }

        [Fact]
        public void Doklad_ZavritBezUlozeni_Smazat()
        {
            Bez(() =>
            {
                var f = Spust();
                Klik(f, "novaFakturaButton");
                Radek(f, "Práce", 100m);
                Klik(f, "novaFakturaDetailButton");
                // Closing the unsaved second invoice discards it, so the next new invoice reuses
                // Rok + "0002".
                Klik(f, "zavritBezUlozeniDokladButton");
                Assert.Empty(Ds(f).Doklad.Rows);
                Klik(f, "novaFakturaDetailButton");
                Assert.Equal(Rok + "0002", Doklad(f)["Doklad"]);
                Klik(f, "smazatDokladDetailButton");
                Assert.Empty(Ds(f).Doklad.Rows);

                Zalozka(f, "vystaveneDokladyTabPage");
                // Reopens the saved first invoice. Its edited comment is dropped by closing
                // without saving, and the database keeps the stored Komentar.
                Klik(f, "otevritDokladButton");
                Pis(f, "komentarTextBox", "změna");
                Klik(f, "zavritBezUlozeniDokladButton");
                Assert.Empty(Ds(f).Doklad.Rows);
                Assert.Equal("Práce", Db().Doklad[0]["Komentar"]);

                Zalozka(f, "vystaveneDokladyTabPage");
                Klik(f, "otevritDokladButton");
                Zalozka(f, "vystaveneDokladyTabPage");
                Klik(f, "smazatDokladPrehledButton");
                // Deleting from the overview is refused with a message while the document is open
                // in the detail tab. After it is closed the delete goes through and empties both
                // tables.
                Assert.Contains(Zpravy, z => z.Contains("Doklad je otevřený"));
                Zalozka(f, "detailFakturyTabPage");
                Klik(f, "zavritBezUlozeniDokladButton");
                Zalozka(f, "vystaveneDokladyTabPage");
                Klik(f, "smazatDokladPrehledButton");
                Zavri(f);
                Assert.Empty(Db().Doklad.Rows);
                Assert.Empty(Db().Radek.Rows);
            });
        }

        // faktura 100 (Alfa, uhrazená) a zálohová faktura 50 (O'Brien, neuhrazená), obě dnes
        static Form1 DvaDoklady()
        {
            var f = Spust();
            Klik(f, "novaFakturaButton");
            Pis(f, "firmaNazevTextBox", "Alfa s.r.o.");
            Radek(f, "Práce", 100m);
            Klik(f, "novaFakturaZalohovaDetailButton");
            // The apostrophe in the name is what the text filter test searches for.
            Pis(f, "firmaNazevTextBox", "O'Brien Ltd.");
            Radek(f, "Záloha", 50m);
            Zalozka(f, "vystaveneDokladyTabPage");
            var bs = P<BindingSource>(f, "dokladPrehledBindingSource");
            bs.Position = bs.Find("Doklad", Rok + "0001");
            // Pays the invoice selected just before, so the overview holds one paid and one unpaid
            // document.
            Klik(f, "uhraditButton");
            return f;
        }

        static int Filtr(Form1 f, string combo, string volba)
        {
            var c = P<ComboBox>(f, combo);
            // Selecting an item applies that filter. The method returns how many overview rows
            // remain visible.
            c.SelectedItem = volba;
            Cekej();
            return P<BindingSource>(f, "dokladPrehledBindingSource").Count;
        }

        [Fact]
        public void Prehled_FiltryTypuUhradyAObdobi()
        {
            Bez(() =>
            {
                var f = DvaDoklady();
                Assert.Equal(2, P<BindingSource>(f, "dokladPrehledBindingSource").Count);
                // The type filter gives 1 advance invoice, 1 invoice, and 2 for all.
                Assert.Equal(1, Filtr(f, "filtrDokladTypComboBox", "Zálohové faktury"));
                Assert.Equal(1, Filtr(f, "filtrDokladTypComboBox", "Faktury"));
                Assert.Equal(2, Filtr(f, "filtrDokladTypComboBox", "Vše"));
                Assert.Equal(1, Filtr(f, "filtrDokladUhradaComboBox", "Uhrazené"));
                // Only the advance Rok + "9001" is unpaid. Neither document is overdue, and both
                // are dated today, so "Minulý rok" gives 0.
                Assert.Equal(1, Filtr(f, "filtrDokladUhradaComboBox", "Neuhrazené"));
                Assert.Equal(Rok + "9001", ((DataRowView)P<BindingSource>(f, "dokladPrehledBindingSource")[0])["Doklad"].ToString());
                Assert.Equal(0, Filtr(f, "filtrDokladUhradaComboBox", "Po splatnosti"));
                Assert.Equal(2, Filtr(f, "filtrDokladUhradaComboBox", "Vše"));
                Assert.Equal(0, Filtr(f, "filtrDokladDatumComboBox", "Minulý rok"));
                Assert.Equal(2, Filtr(f, "filtrDokladDatumComboBox", "Dnes"));
                Odpovez(o =>
                {
                    if (!(o is FormZobrazObdobi)) return false;
                    Pole<DateTimePicker>(o, "odDateTimePicker").Value = DateTime.Today.AddDays(-3);
                    Pole<DateTimePicker>(o, "doDateTimePicker").Value = DateTime.Today;
                    Pole<Button>(o, "okButton").PerformClick();
                    return true;
                });
                // "Jiné datum" opens the period dialog answered above with today−3 to today. Both
                // rows stay, ZobrazDo is stored and the change button appears.
                Assert.Equal(2, Filtr(f, "filtrDokladDatumComboBox", "Jiné datum"));
                Assert.Equal(DateTime.Today, Settings.Default.ZobrazDo);
                Assert.True(P<Button>(f, "datumZmenitButton").Visible);
                Zavri(f);
            });
        }

        [Fact]
        public void Prehled_TextovyFiltrHledaniSouctyBarvyAOtevreni()
        {
            Bez(() =>
            {
                var f = DvaDoklady();
                var g = P<DataGridView>(f, "dokladPrehledDataGridView");
                var bs = P<BindingSource>(f, "dokladPrehledBindingSource");
                var filtr = P<TextBox>(f, "filtrTextBox");
                // The apostrophe and lower case must still match "O'Brien Ltd.", leaving one row.
                filtr.Text = "o'brien";
                Klavesa(f, "filtrTextBox_KeyUp", Keys.N);
                Assert.Equal(1, bs.Count);
                Klik(f, "filtrZrusButton");
                Assert.Equal(2, bs.Count);

                // With this setting on, the text keeps both rows, and Enter moves the current row
                // to the first match instead. The setting is turned off again for later tests.
                Settings.Default.HledatKatalogBezFiltru = true;
                filtr.Text = "s.r.o";
                bs.Position = 0;
                Klavesa(f, "filtrTextBox_KeyUp", Keys.O);
                Assert.Equal(2, bs.Count);
                Klavesa(f, "filtrTextBox_KeyDown", Keys.Return);
                Assert.Equal("Alfa s.r.o.", ((DataRowView)bs.Current)["FirmaNazev"]);
                Settings.Default.HledatKatalogBezFiltru = false;

                // Row index −1 is the column header. The formatting handler is called with it and
                // must not fail.
                Volej(f, "dokladPrehledDataGridView_CellFormatting", g, new DataGridViewCellFormattingEventArgs(0, -1, "Doklad", typeof(string), new DataGridViewCellStyle())); // záhlaví sloupce
                var celkem = g.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "Celkem");
                g.CurrentCell = g.Rows[0].Cells[celkem.Index];
                Klik(f, "soucetMenuItem");
                // The sum of the Celkem column for both documents is 100 + 50, shown as 150,00.
                Assert.Contains(Zpravy, z => z.Contains("150,00"));
                g.Rows[1].Cells[celkem.Index].Selected = true;
                // After a second Celkem cell is selected, the CurrentCellChanged handler updates
                // the status sum over the selected cells to the same 150,00.
                Volej(f, "dokladPrehledDataGridView_CurrentCellChanged", g, EventArgs.Empty);
                Assert.Equal("Součet: 150,00", P<ToolStripStatusLabel>(f, "soucetLabel").Text);

                bs.Position = bs.Find("Doklad", Rok + "0001");
                Klik(f, "žlutáToolStripMenuItem1");
                // The yellow mark is stored as "Ž" in Barva. The row colour is checked only after
                // Refresh, once the grid has repainted.
                Assert.Equal("Ž", Db().Doklad.Rows.Cast<DataRow>().Single(r => r["Doklad"].ToString() == Rok + "0001")["Barva"]);
                g.Refresh();
                Cekej();
                Assert.Equal(System.Drawing.Color.Yellow, g.Rows[bs.Position].DefaultCellStyle.BackColor);

                // A double-click opens the selected document in the detail tab.
                Volej(f, "dokladPrehledDataGridView_CellDoubleClick", g, new DataGridViewCellEventArgs(0, bs.Position));
                Assert.Same(P<TabPage>(f, "detailFakturyTabPage"), P<TabControl>(f, "tabControl1").SelectedTab);
                Assert.Equal(Rok + "0001", Doklad(f)["Doklad"]);
                Zavri(f);
            });
        }

        [Fact]
        public void ZalohovaFaktura_UhrazenaSeVyuctujeNovouFakturou()
        {
            Bez(() =>
            {
                var f = Spust();
                Klik(f, "novaZalohovaFakturaButton");
                Radek(f, "Záloha na dílo", 1000m);
                // The second line is entered at 12 % VAT. The first keeps the default rate, which
                // the deductions show as 21 %.
                NovyRadek(P<DataGridView>(f, "radekDataGridView"), P<BindingSource>(f, "radekBindingSource"), "Popis", "Záloha na materiál", "CenaMJ", 224m, "DPHSloupec", 12m);
                Zalozka(f, "vystaveneDokladyTabPage");
                var bs = P<BindingSource>(f, "dokladPrehledBindingSource");
                // Settlement becomes available only once the advance invoice is paid.
                Assert.False(P<ToolStripButton>(f, "vyuctovatButton").Enabled);
                Klik(f, "uhraditButton");
                Assert.True(P<ToolStripButton>(f, "vyuctovatButton").Enabled);
                // Settlement creates invoice Rok + "0001" linked through DokladVazba to the
                // advance Rok + "9001". It adds one negative deduction line per VAT rate.
                Klik(f, "vyuctovatButton");
                Assert.Equal(Rok + "0001", Doklad(f)["Doklad"]);
                Assert.Equal(Rok + "9001", Doklad(f)["DokladVazba"]);
                // Keyed by VAT rate, so two deduction lines at the same rate would throw.
                var odpocty = Ds(f).Radek.Rows.Cast<DataRow>().Where(r => r["Popis"].ToString().StartsWith("Odpočet zálohy"))
                    .ToDictionary(r => Convert.ToDecimal(r["DPH"]), r => Convert.ToDecimal(r["CelkemSDPH"]));
                Assert.Equal(-1000m, odpocty[21m]);
                Assert.Equal(-224m, odpocty[12m]);
                Assert.All(Ds(f).Radek.Select(), r => Assert.Equal(Rok + "0001", r["Doklad"]));
                // −1000 and −224 cancel the copied 1000 and 224, so the settlement invoice totals
                // 0.
                Assert.Equal(0m, Convert.ToDecimal(Doklad(f)["Celkem"]));

                Zalozka(f, "vystaveneDokladyTabPage");
                bs.Position = bs.Find("Doklad", Rok + "9001");
                Klik(f, "smazatDokladPrehledButton");
                // A settled advance cannot be deleted. Its own DokladVazba points back to Rok +
                // "0001".
                Assert.Contains(Zpravy, z => z.Contains("vyúčtovaná"));
                Zavri(f);
                Assert.Equal(Rok + "0001", Db().Doklad.Rows.Cast<DataRow>().Single(r => r["Doklad"].ToString() == Rok + "9001")["DokladVazba"]);
            });
        }

        [Fact]
        public void Okno_VelikostSirkyAPoradiSloupcuPoRestartu()
        {
            Bez(() =>
            {
                var f = Spust();
                f.Size = new System.Drawing.Size(900, 700);
                f.Location = new System.Drawing.Point(70, 20);
                // Size and position are recorded in the ResizeEnd handler. The restart must
                // restore 900 × 700 at 70, 20.
                Volej(f, "Form1_ResizeEnd", null, EventArgs.Empty);
                var a = P<DataGridView>(f, "adresarDataGridView");
                var prvni = a.Columns[0];
                var druhy = a.Columns[1];
                prvni.Width = 150;
                druhy.Width = 90;
                // Setting the first column twice must keep only the last width. The setting lists
                // entries as name:width; in order, here 170 then 90.
                prvni.Width = 170;
                Assert.Equal(prvni.Name + ":170;" + druhy.Name + ":90;", Settings.Default.SloupceSirkaFirmy);
                var p = P<DataGridView>(f, "dokladPrehledDataGridView");
                string posledni = p.Columns[p.Columns.Count - 1].Name;
                string puvodni = tridyStav(p);
                // Moving the last overview column to the front and hiding column 1 must change the
                // snapshot. After the restart the snapshot must match exactly.
                p.Columns[posledni].DisplayIndex = 0;
                p.Columns[1].Visible = false;
                string stav = tridyStav(p);
                Assert.NotEqual(puvodni, stav);
                Zavri(f);

                f = Spust(true);
                Assert.Equal(new System.Drawing.Size(900, 700), f.Size);
                Assert.Equal(new System.Drawing.Point(70, 20), f.Location);
                a = P<DataGridView>(f, "adresarDataGridView");
                Assert.Equal(170, a.Columns[0].Width);
                Assert.Equal(90, a.Columns[1].Width);
                p = P<DataGridView>(f, "dokladPrehledDataGridView");
                Assert.False(p.Columns[1].Visible);
                Assert.Equal(stav, tridyStav(p));
                Zavri(f);
                // Clears the three layout settings and saves them, so later starts do not reuse
                // this window and column layout.
                Settings.Default.PoradiSloupcePrehled = Settings.Default.SloupceSirkaFirmy = Settings.Default.ParametryOkna = "";
                Settings.Default.Save();
            });
        }

        static string tridyStav(DataGridView g)
        {
            // Layout snapshot: name, display index and visibility of every column, joined with
            // ";".
            return string.Join(";", g.Columns.Cast<DataGridViewColumn>().Select(c => c.Name + c.DisplayIndex + c.Visible));
        }
    }
}
