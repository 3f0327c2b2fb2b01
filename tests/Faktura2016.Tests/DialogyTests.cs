/*
 * Drives the main window's modal dialogs: free mode, password, code lists, payment, custom period
 * and data backup. Each test runs inside Bez and starts Form1 with Spust. Before the action that
 * opens a dialog, it queues a callback through Odpovez. The callback recognises the dialog by its
 * form type, fills controls looked up by field name, clicks buttons and copies out what the dialog
 * showed. Znovu, Ciselnik, Faktura, Uhrad and Obdobi package these steps. Results are then checked
 * on Form1 fields, Settings.Default and the database. The shared xUnit collection keeps these
 * tests from running in parallel with other classes in it, such as OknoTests.
 */
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Windows.Forms;
using Faktura2016.Properties;
using Xunit;
using static Faktura2016.Tests.Pomocnik;

namespace Faktura2016.Tests
{
    /// <summary>
    /// Dialogy hlavního okna: free režim, heslo, číselníky, úhrada, jiné období, záloha dat.
    /// </summary>
    [Collection("Form1")]
    public class DialogyTests
    {
        /// <summary>
        /// Typed as object rather than Form1, so the same shorthand reads fields of the dialog
        /// forms handed to the Odpovez callbacks.
        /// </summary>
        static T P<T>(object o, string nazev) { return Pole<T>(o, nazev); }

        // další start programu (licDo nastavené testem, je-li dané); vrací text okna free
        static Form1 Znovu(Form1 f, DateTime? licDo, out string okno)
        {
            // The running window is closed before licDo is written, and the callback is queued
            // before Spust, because the free-mode dialog is expected to appear while the window
            // starts.
            Zavri(f);
            if (licDo.HasValue) Settings.Default.licDo = licDo.Value;
            // If no FormFree shows up, t stays null and callers asserting on okno fail.
            string t = null;
            Odpovez(o =>
            {
                if (!(o is FormFree)) return false;
                // The label text is read before OK is clicked, while the dialog is still open.
                t = P<Label>(o, "infoLabel").Text;
                Klik(o, "okButton");
                return true;
            });
            f = Spust(true);
            okno = t;
            return f;
        }

        /// <summary>
        /// Status bar text that reports the licence state; the licence tests compare it literally.
        /// </summary>
        static string Stav(Form1 f) { return P<ToolStripStatusLabel>(f, "licenceDoStatusLabel").Text; }

        /// <summary>
        /// With no earlier licence the first start grants full use until today plus five days. A
        /// restart that leaves licDo alone must show that same date in the free-mode dialog, keep
        /// it in licDo and leave lc false.
        /// </summary>
        [Fact]
        public void PrvniStart_OknoFree_PlnaFunkcnostPetDni()
        {
            Bez(() =>
            {
                Form1 f = Spust();
                string den = DateTime.Today.AddDays(5).ToShortDateString(), okno;
                Assert.Equal("| Plná funkčnost do " + den, Stav(f));
                f = Znovu(f, null, out okno);
                Assert.Contains("do " + den, okno);
                Assert.Equal(DateTime.Today.AddDays(5), Settings.Default.licDo);
                Assert.False(Settings.Default.lc);
                Zavri(f);
            });
        }

        /// <summary>
        /// Setting licDo to yesterday makes the restart find the licence expired. The dialog, the
        /// status bar and the rezimDemo field must all report it, and licDo must keep yesterday
        /// rather than be renewed.
        /// </summary>
        [Fact]
        public void LicenceVyprsela_RezimFreeBezTisku()
        {
            Bez(() =>
            {
                DateTime vcera = DateTime.Today.AddDays(-1);
                string okno;
                Form1 f = Znovu(Spust(), vcera, out okno);
                Assert.StartsWith("Plná funkčnost skončila " + vcera.ToShortDateString(), okno);
                Assert.Equal("| Plná funkčnost ukončena " + vcera.ToShortDateString() + "  režim free - nelze tisknout doklady", Stav(f));
                Assert.True(P<bool>(f, "rezimDemo"));
                Assert.Equal(vcera, Settings.Default.licDo);
                Zavri(f);
            });
        }

        [Fact]
        public void Heslo_SpatneOdmitnuto_SpravnePusti()
        {
            Bez(() =>
            {
                Form1 f = Spust();
                P<TextBox>(f, "HesloTextBox").Text = "tajne";
                // Calling the Validated handler directly stores the typed password, as leaving the
                // field would; the next start must then ask for it.
                Volej(f, "HesloTextBox_Validated", null, EventArgs.Empty);
                Zavri(f);
                string chyba = null, titulek = null;
                bool zustalo = false;
                Odpovez(o =>
                {
                    // The free-mode dialog can come before the password one. It is dismissed but
                    // reported as not handled (false), unlike the password dialog, which returns
                    // true.
                    if (o is FormFree) { Klik(o, "okButton"); return false; }
                    if (!(o is FormHeslo)) return false;
                    titulek = o.Text;
                    P<TextBox>(o, "hesloTextBox").Text = "spatne";
                    Klik(o, "okButton");
                    chyba = P<Label>(o, "chybaLabel").Text;
                    // A dialog still visible with DialogResult None shows the wrong password did
                    // not close it.
                    zustalo = o.Visible && o.DialogResult == DialogResult.None;
                    P<TextBox>(o, "hesloTextBox").Text = "tajne";
                    Klik(o, "okButton");
                    return true;
                });
                f = Spust(true);
                Assert.StartsWith("Heslo", titulek);
                Assert.Equal("Chybné heslo.", chyba);
                Assert.True(zustalo);
                // After the right password the main window must be up and not disposed.
                Assert.True(f.Visible && !f.IsDisposed);
                Zavri(f);
            });
        }

        // upraví číselník; vrací řádky, které dialog ukázal
        static string[] Ciselnik(Form1 f, string handler, string text, string tlacitko)
        {
            // The lines are captured before Text is replaced; otherwise the method would return
            // the new text instead of what the dialog offered.
            string[] puvodni = null;
            Odpovez(o =>
            {
                if (!(o is FormCiselnik)) return false;
                puvodni = P<TextBox>(o, "seznamTextBox").Lines;
                P<TextBox>(o, "seznamTextBox").Text = text;
                Klik(o, tlacitko);
                return true;
            });
            // The callback is queued before this call because the click handler is what opens
            // FormCiselnik.
            Volej(f, handler, null, EventArgs.Empty);
            return puvodni;
        }

        /// <summary>
        /// Copies the combo items into an array so Assert.Equal can compare them with an expected
        /// list.
        /// </summary>
        static object[] Polozky(Form1 f, string combo)
        {
            var items = P<ComboBox>(f, combo).Items;
            var a = new object[items.Count];
            items.CopyTo(a, 0);
            return a;
        }

        [Fact]
        public void CiselnikyUhradyADopravy_DoKombaDokladu_ZrusitNechaSeznam()
        {
            Bez(() =>
            {
                Form1 f = Spust();
                // The default transport list is Osobní odběr, Pošta, PPL. The input "Kurýr\r\n
                // Pošta \r\n\r\n" must end up as exactly Kurýr and Pošta in the combo, so lines
                // are trimmed and blank lines dropped.
                Assert.Equal(new[] { "Osobní odběr", "Pošta", "PPL" }, Ciselnik(f, "dopravaButton_Click", "Kurýr\r\n Pošta \r\n\r\n", "okButton"));
                Ciselnik(f, "uhradaButton_Click", "Převodem\r\nBitcoin", "okButton");
                // Cancelling with the text "Nic" must keep the payment list saved just before.
                // Both combos and the next start then show the kept lists.
                Assert.Equal(new[] { "Převodem", "Bitcoin" }, Ciselnik(f, "uhradaButton_Click", "Nic", "zrusitButton"));
                Assert.Equal(new object[] { "Převodem", "Bitcoin" }, Polozky(f, "uhradaComboBox"));
                Assert.Equal(new object[] { "Kurýr", "Pošta" }, Polozky(f, "dopravaComboBox"));
                Zavri(f);
                f = Spust(true);
                Assert.Equal(new object[] { "Převodem", "Bitcoin" }, Polozky(f, "uhradaComboBox"));
                Zavri(f);
            });
        }

        // uložená faktura na cenu s daní; přehled s ní
        static void Faktura(Form1 f, decimal cena)
        {
            var ds = P<DataSet1>(f, "dataSet1");
            Klik(f, "novaFakturaButton");
            // The line is added straight to the Radek table, not through the grid. Its Doklad is
            // copied from the invoice just created, and price 100 times quantity 1 gives the
            // invoice total used by the payment test.
            DataRow r = ds.Radek.NewRow();
            r["IDRadek"] = Guid.NewGuid();
            r["Doklad"] = ds.Doklad[0]["Doklad"];
            r["Poradi"] = (short)1;
            r["Popis"] = "Práce";
            r["MJ"] = "ks";
            r["CenaMJ"] = cena;
            r["Mnozstvi"] = 1m;
            r["DPH"] = 21m;
            r["TC"] = (short)1;
            ds.Radek.Rows.Add(r);
            Volej(f, "ulozOtevrenyDoklad");
            // After saving, the in-memory tables are emptied and the overview reloaded, so the row
            // read later comes from stored data. Position 0 selects that single invoice for the
            // payment dialog.
            ds.Doklad.Clear();
            ds.Radek.Clear();
            Volej(f, "naplnDokladPrehled");
            P<BindingSource>(f, "dokladPrehledBindingSource").Position = 0;
        }

        static void Uhrad(Form1 f, decimal? castka, DateTime datum)
        {
            Odpovez(o =>
            {
                if (!(o is FormUhrada)) return false;
                // A null castka leaves the amount the dialog offers; in the payment test that
                // amount settles the invoice in full.
                if (castka.HasValue) P<NumericUpDown>(o, "uhrazenoNumericUpDown").Value = castka.Value;
                P<DateTimePicker>(o, "datumZDateTimePicker").Value = datum;
                Klik(o, "okButton");
                return true;
            });
            Klik(f, "uhraditButton");
        }

        /// <summary>
        /// Invoice of 100: paying 40 dated two days ago leaves Zbyva 60 and sets DatumZ. The second
        /// payment with the offered amount brings Zbyva to 0. The database then holds Uhrazeno 100
        /// and today's DatumZ, so the later payment date replaces the earlier one.
        /// </summary>
        [Fact]
        public void Uhrada_CastecnaNechaZbyva_PlnaJiVynuluje()
        {
            Bez(() =>
            {
                Form1 f = Spust();
                Faktura(f, 100m);
                var bs = P<BindingSource>(f, "dokladPrehledBindingSource");
                Uhrad(f, 40m, DateTime.Today.AddDays(-2));
                DataRowView r = (DataRowView)bs.Current;
                Assert.Equal(60m, r["Zbyva"]);
                Assert.Equal(DateTime.Today.AddDays(-2), r["DatumZ"]);
                Uhrad(f, null, DateTime.Today);
                Assert.Equal(0m, ((DataRowView)bs.Current)["Zbyva"]);
                var t = new DataTable();
                Funkce.naplnDataTable("SELECT Uhrazeno, DatumZ FROM Doklad", t);
                Assert.Equal(100m, t.Rows[0]["Uhrazeno"]);
                Assert.Equal(DateTime.Today, t.Rows[0]["DatumZ"]);
                Zavri(f);
            });
        }

        /// <summary>
        /// Only queues the answer; the caller must then trigger FormZobrazObdobi itself.
        /// </summary>
        static void Obdobi(DateTime od, DateTime @do, string tlacitko)
        {
            Odpovez(o =>
            {
                if (!(o is FormZobrazObdobi)) return false;
                P<DateTimePicker>(o, "odDateTimePicker").Value = od;
                P<DateTimePicker>(o, "doDateTimePicker").Value = @do;
                Klik(o, tlacitko);
                return true;
            });
        }

        [Fact]
        public void JineDatum_ObdobiZDialogu_ZrusitHoNecha()
        {
            Bez(() =>
            {
                Form1 f = Spust();
                Faktura(f, 10m);
                DateTime od = DateTime.Today.AddDays(-10), @do = DateTime.Today.AddDays(-3);
                Obdobi(od, @do, "okButton");
                P<TabControl>(f, "tabControl1").SelectedTab = P<TabPage>(f, "vystaveneDokladyTabPage");
                // Choosing "Jiné datum" opens the period dialog answered above. The invoice is
                // dated today, so the range today−10 to today−3 leaves the overview empty.
                P<ComboBox>(f, "filtrDokladDatumComboBox").SelectedItem = "Jiné datum";
                Cekej();
                string obdobi = od.ToShortDateString() + "-" + @do.ToShortDateString();
                Assert.Equal(obdobi, P<Label>(f, "obdobiLabel").Text);
                Assert.Equal(0, P<BindingSource>(f, "dokladPrehledBindingSource").Count);
                Obdobi(od, DateTime.Today, "zrusitButton");
                // Cancelling the change must keep the old range in the label. Confirming a range
                // that ends today then brings the invoice back, giving a count of 1.
                Volej(f, "datumZmenitButton_Click", null, EventArgs.Empty);
                Assert.Equal(obdobi, P<Label>(f, "obdobiLabel").Text);
                Obdobi(od, DateTime.Today, "okButton");
                Volej(f, "datumZmenitButton_Click", null, EventArgs.Empty);
                Assert.Equal(1, P<BindingSource>(f, "dokladPrehledBindingSource").Count);
                Zavri(f);
            });
        }

        [Fact]
        public void ZalohaDat_KopieSeDnesnimDatemJeDatabaze()
        {
            Bez(() =>
            {
                Form1 f = Spust();
                // A fresh folder under the temp path is used, so the backup file found later
                // cannot be left over from another run.
                string slozka = Path.Combine(Path.GetTempPath(), "zaloha-" + Guid.NewGuid());
                Directory.CreateDirectory(slozka);
                string stav = null;
                Odpovez(o =>
                {
                    if (!(o is FormZalohaDat)) return false;
                    P<TextBox>(o, "slozkaTextBox").Text = slozka;
                    Klik(o, "zalohovatButton");
                    stav = P<Label>(o, "stavLabel").Text;
                    Klik(o, "zavritButton");
                    return true;
                });
                Volej(f, "zalohaDatButton_Click", null, EventArgs.Empty);
                // The expected name is Faktura2016_ followed by today as yyyy-MM-dd and .mdb. The
                // status label must quote it in full.
                string soubor = Path.Combine(slozka, "Faktura2016_" + DateTime.Today.ToString("yyyy-MM-dd") + ".mdb");
                Assert.Equal("Záloha uložena do " + soubor, stav);
                // The connection type is resolved by name from the Form1 assembly and used only
                // through DbConnection and DbCommand.
                var con = (DbConnection)Activator.CreateInstance(typeof(Form1).Assembly.GetType("System.Data.OleDb.OleDbConnection"));
                con.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + soubor;
                con.Open();
                DbCommand cmd = con.CreateCommand();
                cmd.CommandText = "SELECT COUNT(*) FROM AppInfo";
                // A positive AppInfo row count shows the copy opens as a Jet database containing
                // application data.
                Assert.True(Convert.ToInt32(cmd.ExecuteScalar()) > 0);
                con.Close();
                Directory.Delete(slozka, true);
                Zavri(f);
            });
        }
    }
}
