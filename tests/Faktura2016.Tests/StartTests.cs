/*
 * Start-up tests of Form1: a first start on an empty database, a start with the database file
 * missing, and a start whose last update check is more than 90 days old.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Faktura2016.Properties;
using Xunit;
using static Faktura2016.Tests.Pomocnik;

namespace Faktura2016.Tests
{
    /// <summary>Start programu: databáze vedle programu, první start, dotaz na aktualizaci.</summary>
    [Collection("Form1")]
    public class StartTests
    {
        [Fact]
        public void PrvniStart_VychoziMajitelBankaANastaveni()
        {
            Bez(() =>
            {
                Form1 f = Spust();
                var ds = Pole<DataSet1>(f, "dataSet1");
                Assert.Same(Pole<TabPage>(f, "nastaveniTabPage"), Pole<TabControl>(f, "tabControl1").SelectedTab);
                // The first document number is expected as year * 10000 + 1, that is, the year
                // followed by 0001.
                Assert.Equal(DateTime.Today.Year * 10000 + 1, Convert.ToInt32(ds.Majitel[0]["CRada1"]));
                Assert.Equal("Zadejte", ds.Banka[0]["Banka"]);
                Zavri(f);
            });
        }

        [Fact]
        public void ChybiDatabaze_ZpravaAKonec()
        {
            Bez(() =>
            {
                // Spust isn't used, since it would create the database again. The file is deleted
                // after NovaDatabaze, so the form finds none, shows exactly one message and
                // disposes itself.
                NovaDatabaze();
                File.Delete(Databaze);
                VychoziNastaveni();
                Zpravy.Clear();
                var f = new Form1();
                f.Show();
                Cekej(300);
                Assert.Contains("Není připojena databáze", Assert.Single(Zpravy));
                Assert.True(f.IsDisposed);
            });
        }

        [Fact]
        public void Po90DnechDotazNaAktualizaci()
        {
            Bez(() =>
            {
                NovaDatabaze();
                VychoziNastaveni();
                // Ninety-one days back puts the last check one day past the 90-day limit.
                Settings.Default.PosledniKontrolaAktualizace = DateTime.Today.AddDays(-91);
                Settings.Default.Save();
                string dotaz = null;
                // Both answers are queued before Spust(true), which keeps them. The first accepts
                // only FormFree and cancels it; the second records the question and answers No.
                Odpovez(o => o is FormFree && (o.DialogResult = DialogResult.Cancel) == DialogResult.Cancel);
                Odpovez(o =>
                {
                    dotaz = TextZpravy(o);
                    o.DialogResult = DialogResult.No;
                    return true;
                });
                Form1 f = Spust(true);
                Assert.Contains("více jak 90 dní", dotaz);
                Zavri(f);
            });
        }
    }
}
