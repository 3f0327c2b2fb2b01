/*
 * These xUnit tests drive Form1 through the Pomocnik helpers and check both the form's DataSet1
 * tables and, through Funkce.naplnDataTable, the rows stored in the database. NovyDoklad is the
 * shared setup: it creates a Doklad with Radek rows and saves it. Prehled and Vyber then reload
 * the overview and put dokladPrehledBindingSource on one number, so that overview buttons act on
 * that record. Sharing the Form1 collection keeps these tests from running in parallel with each
 * other.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Faktura2016.Properties;
using Faktura2016.tridy;
using Xunit;

namespace Faktura2016.Tests
{
    [Collection("Form1")]
    public class DataTests
    {
        /// <summary>
        /// Fetches the form's own dataSet1, so assertions see the very tables the form edits and
        /// saves.
        /// </summary>
        static DataSet1 Data(Form1 f) { return Pomocnik.Pole<DataSet1>(f, "dataSet1"); }

        /// <summary>
        /// Reads straight from the database into a fresh table, bypassing the form's DataSet, to
        /// check what was actually stored.
        /// </summary>
        static DataTable Soubor(string sql)
        {
            var t = new DataTable();
            Funkce.naplnDataTable(sql, t);
            return t;
        }

        /// <summary>Nová faktura s řádky (cena, množství, DPH, TC), uložená; vrací její číslo.</summary>
        static string NovyDoklad(Form1 f, params object[][] radky)
        {
            DataSet1 ds = Data(f);
            Pomocnik.Klik(f, "novaFakturaButton");
            // The new record's number comes from row 0 of Doklad and goes into each added row's
            // Doklad column.
            string cislo = ds.Doklad[0]["Doklad"].ToString();
            // Poradi counts from 1 and also names the rows, so two rows get Poradi 1 and 2 and
            // Popis Položka 1 and Položka 2.
            short poradi = 1;
            foreach (object[] r in radky)
            {
                DataRow n = ds.Radek.NewRow();
                n["IDRadek"] = Guid.NewGuid();
                n["Doklad"] = cislo;
                n["Poradi"] = poradi;
                n["Popis"] = "Položka " + poradi++;
                n["MJ"] = "ks";
                n["CenaMJ"] = r[0];
                n["Mnozstvi"] = r[1];
                n["DPH"] = r[2];
                n["TC"] = r[3];
                ds.Radek.Rows.Add(n);
            }
            Pomocnik.Volej(f, "ulozOtevrenyDoklad");
            return cislo;
        }

        /// <summary>Zavře otevřený doklad bez uložení a načte přehled.</summary>
        static void Prehled(Form1 f)
        {
            // Clearing both tables before reloading drops the open record without saving it.
            Data(f).Doklad.Clear();
            Data(f).Radek.Clear();
            Pomocnik.Volej(f, "naplnDokladPrehled");
        }

        static void Vyber(Form1 f, string cislo)
        {
            BindingSource bs = Pomocnik.Pole<BindingSource>(f, "dokladPrehledBindingSource");
            bs.Position = bs.Find("Doklad", cislo);
            // A number that Find cannot locate fails here rather than in a later step.
            Assert.Equal(cislo, ((DataRowView)bs.Current)["Doklad"]);
        }

        [Fact]
        public void UlozenyDokladSeZnovuOtevreSeStejnymiRadkyACastkou()
        {
            Pomocnik.Bez(() =>
            {
                Form1 f = Pomocnik.Spust();
                DataSet1 ds = Data(f);
                // 12.35 × 3 = 37.05 and 0.5 × 2.5 = 1.25. As CelkemSDPHPodleTypuCeny pins down,
                // only TC 2 adds the tax, so 37.05 × 1.21 + 1.25 ≈ 46.08, and the range allows for
                // rounding.
                string cislo = NovyDoklad(f, new object[] { 12.35m, 3m, 21m, (short)2 }, new object[] { 0.5m, 2.5m, 15m, (short)1 });
                decimal celkem = (decimal)ds.Doklad[0]["Celkem"];
                Assert.InRange(celkem, 46m, 46.08m);

                Prehled(f);
                Vyber(f, cislo);
                Pomocnik.Volej(f, "otevriDetailDokladu");

                Assert.Equal(cislo, ds.Doklad[0]["Doklad"]);
                // The tables were cleared before reopening, so an equal total here shows it was
                // loaded back from the database.
                Assert.Equal(celkem, ds.Doklad[0]["Celkem"]);
                Assert.Equal(DateTime.Today, ds.Doklad[0]["DatumV"]);
                DataRow[] r = ds.Radek.Select("", "Poradi");
                Assert.Equal(2, r.Length);
                Assert.IsType<Guid>(r[0]["IDRadek"]);
                Assert.Equal(new object[] { "Položka 1", 12.35m, 3m, 21m, (short)2 }, new[] { r[0]["Popis"], r[0]["CenaMJ"], r[0]["Mnozstvi"], r[0]["DPH"], r[0]["TC"] });
                Assert.Equal(new object[] { "Položka 2", 0.5m, 2.5m, 15m, (short)1 }, new[] { r[1]["Popis"], r[1]["CenaMJ"], r[1]["Mnozstvi"], r[1]["DPH"], r[1]["TC"] });
                // With rows at Poradi 1 and 2, vratPoradiRadku gives 3; for a number without rows
                // it gives 1.
                Assert.Equal(3, SQLDotazy.vratPoradiRadku(cislo));
                Pomocnik.Zavri(f);
            });
        }

        [Fact]
        public void CelkemSDPHPodleTypuCeny()
        {
            Pomocnik.Bez(() =>
            {
                Form1 f = Pomocnik.Spust();
                DataSet1 ds = Data(f);
                NovyDoklad(f, new object[] { 100m, 2m, 21m, (short)0 }, new object[] { 100m, 2m, 21m, (short)1 }, new object[] { 100m, 2m, 21m, (short)2 });
                // Each row is 100 × 2 = 200. Only TC 2 adds 21 % (242), and Celkem sums 200 + 200
                // + 242 = 642.
                Assert.Equal(new object[] { 200m, 200m, 242m }, ds.Radek.Select("", "Poradi").Select(r => r["CelkemSDPH"]).ToArray());
                Assert.Equal(642m, ds.Doklad[0]["Celkem"]);
                Pomocnik.Zavri(f);
            });
        }

        [Fact]
        public void PrecislovanyDokladSiNechaRadky()
        {
            Pomocnik.Bez(() =>
            {
                Form1 f = Pomocnik.Spust();
                DataSet1 ds = Data(f);
                string cislo = NovyDoklad(f, new object[] { 10m, 1m, 21m, (short)1 }, new object[] { 20m, 1m, 21m, (short)1 });
                Prehled(f);
                Vyber(f, cislo);
                Pomocnik.Volej(f, "otevriDetailDokladu");

                // Saving the record under a P-prefixed number must move both rows to it and leave
                // no row under the old number.
                ds.Doklad[0]["Doklad"] = "P" + cislo;
                Pomocnik.Volej(f, "ulozOtevrenyDoklad");

                Assert.DoesNotContain(Pomocnik.Zpravy, z => z.StartsWith("Uložení dokladu"));
                Assert.Equal(0, Soubor("SELECT * FROM Doklad WHERE Doklad='" + cislo + "'").Rows.Count);
                Assert.Equal(2, Soubor("SELECT * FROM Radek WHERE Doklad='P" + cislo + "'").Rows.Count);
                Pomocnik.Zavri(f);
            });
        }

        [Fact]
        public void SmazaniZPrehleduSmazeIRadkyVSouboru()
        {
            Pomocnik.Bez(() =>
            {
                Form1 f = Pomocnik.Spust();
                string cislo = NovyDoklad(f, new object[] { 10m, 1m, 21m, (short)1 }, new object[] { 20m, 1m, 21m, (short)1 });
                string druhy = NovyDoklad(f, new object[] { 30m, 1m, 21m, (short)1 });
                Prehled(f);
                Vyber(f, cislo);
                // The answer for the window is set up before the click, so it is ready while the
                // click runs.
                Pomocnik.Odpovez(w => { Pomocnik.Stiskni(w); return true; });
                Pomocnik.Klik(f, "smazatDokladPrehledButton");

                Assert.Equal(0, Soubor("SELECT * FROM Doklad WHERE Doklad='" + cislo + "'").Rows.Count);
                Assert.Equal(0, Soubor("SELECT * FROM Radek WHERE Doklad='" + cislo + "'").Rows.Count);
                // The other record's row remains, so the delete touched only the chosen number.
                Assert.Equal(1, Soubor("SELECT * FROM Radek WHERE Doklad='" + druhy + "'").Rows.Count);
                Pomocnik.Zavri(f);
            });
        }

        [Fact]
        public void UhradaPoSmazaniJinehoDokladuSeUlozi()
        {
            Pomocnik.Bez(() =>
            {
                Form1 f = Pomocnik.Spust();
                string cislo = NovyDoklad(f, new object[] { 10m, 1m, 21m, (short)1 });
                string druhy = NovyDoklad(f, new object[] { 30m, 1m, 21m, (short)1 });
                Prehled(f);
                Vyber(f, cislo);
                Pomocnik.Odpovez(w => { Pomocnik.Stiskni(w); return true; });
                Pomocnik.Klik(f, "smazatDokladPrehledButton");
                // After a delete, paying another record must still be stored, with Uhrazeno equal
                // to Celkem and DatumZ set to today.
                Vyber(f, druhy);
                Pomocnik.Klik(f, "uhraditButton");

                DataRow d = Soubor("SELECT * FROM Doklad WHERE Doklad='" + druhy + "'").Rows[0];
                Assert.Equal(d["Celkem"], d["Uhrazeno"]);
                Assert.Equal(DateTime.Today, d["DatumZ"]);
                Pomocnik.Zavri(f);
            });
        }

        [Fact]
        public void TentoMesicObsahujePosledniDenMesice()
        {
            Pomocnik.Bez(() =>
            {
                Form1 f = Pomocnik.Spust();
                DataSet1 ds = Data(f);
                // On the 17th, AddDays(1 - 17) gives the 1st. The dates are that 1st, the month's
                // last day and the next month's 1st, so the filter must keep the first two and
                // drop the third.
                DateTime prvni = DateTime.Today.AddDays(1 - DateTime.Today.Day);
                string[] cisla = new string[3];
                DateTime[] data = { prvni, prvni.AddMonths(1).AddDays(-1), prvni.AddMonths(1) };
                for (int i = 0; i < 3; i++)
                {
                    cisla[i] = NovyDoklad(f, new object[] { 10m, 1m, 21m, (short)1 });
                    // The record just made is still row 0, so it is redated and saved before the
                    // next one is made.
                    ds.Doklad[0]["DatumV"] = data[i];
                    Pomocnik.Volej(f, "ulozOtevrenyDoklad");
                }
                Settings.Default.filtrDokladDatum = "Tento měsíc";
                Prehled(f);

                var v = ds.DokladPrehled.Rows.Cast<DataRow>().Select(r => r["Doklad"].ToString()).ToList();
                Assert.Contains(cisla[0], v);
                Assert.Contains(cisla[1], v);
                Assert.DoesNotContain(cisla[2], v);
                Pomocnik.Zavri(f);
            });
        }

        [Fact]
        public void AppInfoSeCtePridavaAMeni()
        {
            Pomocnik.Bez(() =>
            {
                Form1 f = Pomocnik.Spust();
                // A missing key reads as empty. nastavAppInfo answers 1 for an existing key and 0
                // otherwise.
                Assert.False(SQLDotazy.ExistujeAppInfo("pokus"));
                Assert.Equal("", SQLDotazy.vratAppInfo("pokus"));
                SQLDotazy.PridejAppInfo("pokus", "A;B");
                Assert.True(SQLDotazy.ExistujeAppInfo("pokus"));
                Assert.Equal("A;B", SQLDotazy.vratAppInfo("pokus"));
                Assert.Equal("1", SQLDotazy.nastavAppInfo("pokus", "C"));
                Assert.Equal("0", SQLDotazy.nastavAppInfo("neni", "C"));
                Assert.Equal("C", SQLDotazy.vratAppInfo("pokus"));
                Assert.Equal("1.0.0.0", SQLDotazy.vratAppInfo("version"));
                Assert.Equal(1, SQLDotazy.vratPoradiRadku("neni"));
                Pomocnik.Zavri(f);
            });
        }
    }
}
