/*
 * Print tests. Each builds a document through Form1, adds item rows straight into the data set,
 * saves it and starts printing, while a queued answer captures the report window. Tiskni's handler
 * stores the window title, report text and button flags into fields, plus the VAT recapitulation
 * and demo label for FormTisk. The test then asserts on those fields. xUnit creates a new instance
 * per test, so the fields start empty for each test.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Faktura2016.Properties;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace Faktura2016.Tests
{
    [Collection("Form1")]
    public class TiskTests
    {
        /// <summary>
        /// Captured by Tiskni's handler. dph and demo are set only for FormTisk and aren't reset
        /// between Tiskni calls.
        /// </summary>
        string titulek, text;
        DataTable dph, obrazky;
        Form okno;
        bool tisk, export, demo;

        /// <summary>
        /// Each row array holds CenaMJ, Mnozstvi, DPH and TC, in that order. The VAT status goes
        /// into both the owner row and the setting.
        /// </summary>
        Form1 Faktura(bool platce, string tlacitko, params object[][] radky)
        {
            Form1 f = Pomocnik.Spust();
            DataRow maj = ((DataRowView)Pomocnik.Pole<BindingSource>(f, "majitelBindingSource").Current).Row;
            maj["PlatceDPH"] = platce;
            Settings.Default.PlatceDPH = platce;
            Pomocnik.Klik(f, tlacitko);
            DataSet ds = Pomocnik.Pole<DataSet>(f, "dataSet1");
            int i = 1;
            foreach (object[] r in radky)
            {
                // Rows are numbered from 1 in Poradi and Popis.
                DataRow n = ds.Tables["Radek"].NewRow();
                n["IDRadek"] = Guid.NewGuid();
                // The fresh database holds only the new document, so it is the first Doklad row.
                n["Doklad"] = ds.Tables["Doklad"].Rows[0]["Doklad"];
                n["Poradi"] = i;
                n["Popis"] = "Položka " + i++;
                n["MJ"] = "ks";
                n["CenaMJ"] = r[0];
                n["Mnozstvi"] = r[1];
                n["DPH"] = r[2];
                n["TC"] = r[3];
                ds.Tables["Radek"].Rows.Add(n);
                // Mono's grid keeps an empty new row pending in the binding source
                Pomocnik.Pole<BindingSource>(f, "radekBindingSource").CancelEdit();
            }
            // Set on every document before saving through the form's own save routine.
            ds.Tables["Doklad"].Rows[0]["ZalohaDanovyDoklad"] = true;
            Pomocnik.Volej(f, "ulozOtevrenyDoklad");
            return f;
        }

        /// <summary>
        /// Non-report windows, such as message boxes, are recorded and dismissed, and the handler
        /// returns false so it keeps waiting for the report window. The report's last DataTable
        /// source is kept as obrazky.
        /// </summary>
        void Tiskni(Form1 f, Action akce)
        {
            titulek = null;
            Pomocnik.Odpovez(w =>
            {
                if (!(w is FormTisk) && w.Controls.OfType<ReportViewer>().Count() == 0)
                {
                    Pomocnik.Zpravy.Add(Pomocnik.TextZpravy(w));
                    Pomocnik.Stiskni(w);
                    return false;
                }
                ReportViewer v = w.Controls.OfType<ReportViewer>().First();
                titulek = w.Text;
                okno = w;
                obrazky = v.LocalReport.DataSources.Select(d => d.Value).OfType<DataTable>().LastOrDefault();
                text = Pomocnik.Pole<TextBox>(v, "textBox").Text;
                tisk = v.ShowPrintButton;
                export = v.ShowExportButton;
                if (w is FormTisk)
                {
                    dph = Pomocnik.Pole<DataTable>(w, "rekapitulace");
                    demo = Pomocnik.Pole<Label>(w, "demoLabel").Visible;
                }
                w.Close();
                return true;
            });
            // After the action, 200 ms of pumping lets the report window open and be captured. The
            // failure text lists the recorded messages.
            akce();
            Pomocnik.Cekej(200);
            Assert.True(titulek != null, string.Join(" | ", Pomocnik.Zpravy));
        }

        void Prehled(Form1 f)
        {
            // Enter is invoked directly, so the overview loads whether or not selecting the tab
            // raises it.
            Pomocnik.Pole<TabControl>(f, "tabControl1").SelectedTab = Pomocnik.Pole<TabPage>(f, "vystaveneDokladyTabPage");
            Pomocnik.Volej(f, "vystaveneDokladyTabPage_Enter", null, EventArgs.Empty);
            Pomocnik.Cekej();
        }

        void Radek(string sazba, decimal zaklad, decimal dan, decimal celkem)
        {
            // Exactly one recapitulation row per rate is required; Single throws otherwise.
            DataRow r = dph.Select("Sazba = '" + sazba + "'").Single();
            Assert.Equal(zaklad, Convert.ToDecimal(r["Zaklad"]));
            Assert.Equal(dan, Convert.ToDecimal(r["DPH"]));
            Assert.Equal(celkem, Convert.ToDecimal(r["Celkem"]));
        }

        [Fact]
        public void TiskDokladuZDetailu_RekapitulaceDvouSazeb()
        {
            Pomocnik.Bez(() =>
            {
                // At 12 %, 50 × 3 = 150 (TC 2) plus 56 taken as gross (TC 1, base 50) gives 200 +
                // 24 = 224. At 21 %, 100 × 2 = 200 plus 121 gross (base 100) gives 300 + 63 = 363.
                // The total, 224 + 363 = 587, must appear in the report text.
                Form1 f = Faktura(true, "novaFakturaButton",
                    new object[] { 100M, 2M, 21M, (short)2 }, new object[] { 121M, 1M, 21M, (short)1 },
                    new object[] { 50M, 3M, 12M, (short)2 }, new object[] { 56M, 1M, 12M, (short)1 });
                DataTable banka = Pomocnik.Pole<DataSet>(f, "dataSet1").Tables["Banka"];
                // The IBAN is stored with spaces and saved through the table adapter before
                // printing; the expected QR payload has them removed.
                banka.Rows[0]["Iban"] = "CZ65 0800 0000 1920 0014 5399";
                Pomocnik.Volej(Pomocnik.Pole<object>(f, "bankaTableAdapter"), "Update", banka);
                Tiskni(f, () => Pomocnik.Klik(f, "tiskDetailButton"));
                Assert.StartsWith("Faktura - daňový doklad", titulek);
                Assert.Equal(2, dph.Rows.Count);
                Radek("12 %", 200M, 24M, 224M);
                Radek("21 %", 300M, 63M, 363M);
                Assert.Contains("587", text);
                Assert.True(tisk && export && !demo);
                Assert.Equal(1, obrazky.Rows.Count);
                // Per the expected payload, the amount 587 is written as 587.00, the currency as
                // CZK, and the variable symbol loses its hyphen.
                Assert.Equal("SPD*1.0*ACC:CZ6508000000192000145399*AM:587.00*CC:CZK*X-VS:2024123",
                    Pomocnik.Volej(okno, "qrPlatba", "CZ6508000000192000145399", 587M, "Kč", "2024-123"));
                Pomocnik.Zavri(f);
            });
        }

        [Fact]
        public void Rekapitulace_CenaSDaniZaokrouhleniAJenZaklad()
        {
            Pomocnik.Bez(() =>
            {
                // A gross 100 at 21 % splits into base 82.64 and VAT 17.36, keeping the total at
                // 100. The TC 0 row is expected under 0 %, with no VAT, even though its DPH is 21.
                Form1 f = Faktura(true, "novaFakturaButton",
                    new object[] { 100M, 1M, 21M, (short)1 }, new object[] { 30M, 1M, 21M, (short)0 });
                Tiskni(f, () => Pomocnik.Klik(f, "tiskDetailButton"));
                Radek("0 %", 30M, 0M, 30M);
                Radek("21 %", 82.64M, 17.36M, 100M);
                Pomocnik.Zavri(f);
            });
        }

        [Fact]
        public void TiskZPrehledu_AnglickyFormular_NeplatceBezRekapitulace()
        {
            Pomocnik.Bez(() =>
            {
                // A non-payer document printed in the English form. No recapitulation is captured,
                // and the text carries the non-payer note.
                Form1 f = Faktura(false, "novaFakturaButton", new object[] { 100M, 2M, 0M, (short)1 });
                Pomocnik.Klik(f, "USFormulareMenuItem");
                Assert.True(Settings.Default.USForm);
                Prehled(f);
                Tiskni(f, () => Pomocnik.Volej(f, "tiskPrehledDownButton_DropDownOpening", null, EventArgs.Empty));
                Assert.StartsWith("Invoice ", titulek);
                Assert.Contains("Not a VAT payer", text);
                Assert.Null(dph);
                Pomocnik.Klik(f, "CZFormulareMenuItem");
                Tiskni(f, () => Pomocnik.Volej(f, "tiskPrehledDownButton_DropDownOpening", null, EventArgs.Empty));
                Assert.StartsWith("Faktura ", titulek);
                Pomocnik.Klik(f, "CZFormulareMenuItem"); // české už zaškrtnuté: zůstanou české
                Assert.False(Settings.Default.USForm);
                Pomocnik.Zavri(f);
            });
        }

        [Fact]
        public void DanovyDokladKPrijatePlatbe_APotvrzeniOZaplaceni()
        {
            Pomocnik.Bez(() =>
            {
                // An advance invoice of 1000 at 21 % with TC 2 gives 1210 gross, the amount
                // expected on the payment confirmation.
                Form1 f = Faktura(true, "novaZalohovaFakturaButton", new object[] { 1000M, 1M, 21M, (short)2 });
                Prehled(f);
                // Answers the payment dialog by ticking tiskCheckBox and pressing OK. The
                // confirmation window is then caught by Tiskni's answer, queued behind this one.
                Pomocnik.Odpovez(w =>
                {
                    Pomocnik.Pole<CheckBox>(w, "tiskCheckBox").Checked = true;
                    Pomocnik.Klik(w, "okButton");
                    return true;
                });
                Tiskni(f, () => Pomocnik.Klik(f, "uhraditButton"));
                Assert.StartsWith("Potvrzení o zaplacení", titulek);
                Assert.Contains("Přijatá částka (Kč)", text);
                // Formatted amounts may use non-breaking spaces as group separators, so those are
                // replaced before matching.
                Assert.Contains("1 210,00", text.Replace('\u00a0', ' '));
                // Once the payment is recorded, the drop-down handler is expected to make the tax
                // document item available.
                Pomocnik.Volej(f, "tiskPrehledDownButton_DropDownOpening", null, EventArgs.Empty);
                Assert.True(Pomocnik.Pole<ToolStripMenuItem>(f, "danovyDokladTiskMenuItem").Available);
                Tiskni(f, () => Pomocnik.Klik(f, "danovyDokladTiskMenuItem"));
                Assert.StartsWith("Daňový doklad k přijaté platbě", titulek);
                Radek("21 %", 1000M, 210M, 1210M);
                Pomocnik.Zavri(f);
            });
        }

        [Fact]
        public void RezimDemo_BezTiskuAExportu()
        {
            Pomocnik.Bez(() =>
            {
                Form1 f = Faktura(false, "novaFakturaButton", new object[] { 10M, 1M, 0M, (short)1 });
                // Sets the private demo flag directly. Print and export must then be hidden and
                // the demo label shown.
                typeof(Form1).GetField("rezimDemo", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, true);
                Tiskni(f, () => Pomocnik.Klik(f, "tiskDetailButton"));
                Assert.False(tisk || export);
                Assert.True(demo);
                Pomocnik.Zavri(f);
            });
        }

        [Fact]
        public void GDPRReport()
        {
            Pomocnik.Bez(() =>
            {
                Form1 f = Pomocnik.Spust();
                Pomocnik.Klik(f, "PridejFirmuButton");
                // Fills the new address-book entry whose personal data the GDPR report must list.
                DataRow r = ((DataRowView)Pomocnik.Pole<BindingSource>(f, "adresarBindingSource").Current).Row;
                r["FirmaNazev"] = "Jan Novák";
                r["FirmaObec"] = "Brno";
                Tiskni(f, () => Pomocnik.Klik(f, "GDPRButton"));
                Assert.Contains("Jméno: Jan Novák", text);
                Assert.Contains("Brno", text);
                Assert.True(tisk && export);
                Pomocnik.Zavri(f);
            });
        }
    }
}
