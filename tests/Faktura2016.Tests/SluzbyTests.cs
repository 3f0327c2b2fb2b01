/*
 * Tests Form1 features that call web services, against a local Python stub server that the Registr
 * fixture starts once per class. Each test opens Form1 through Spust, which points the service
 * URLs in Settings at the stub. It then drives the form by setting fields and invoking private
 * handlers through Pomocnik, and checks bound data rows, colours or recorded messages. Remarks
 * sent to the stub land in a temporary file, which tests read after the window thread has
 * finished.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Faktura2016.Properties;
using Xunit;

namespace Faktura2016.Tests
{
    /// <summary>
    /// Shared by all tests of SluzbyTests through IClassFixture: created before the first test and
    /// disposed after the last.
    /// </summary>
    public class Registr : IDisposable
    {
        /// <summary>
        /// Zaklad is the stub's base URL. Pripominky is a temporary file path handed to the stub,
        /// which stores received remarks there.
        /// </summary>
        public readonly string Zaklad, Pripominky = Path.GetTempFileName();
        readonly Process server;

        public Registr()
        {
            // Walks up from the output folder until stubs/registry/registry.py exists. TrimEnd is
            // needed because GetDirectoryName of a path ending in '/' returns that same folder. If
            // no ancestor has the script, the walk passes the root and ends in an exception.
            string koren = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(koren, "stubs/registry/registry.py"))) koren = Path.GetDirectoryName(koren.TrimEnd('/'));
            // Listening on port 0 lets the OS pick a free loopback port, which is released again
            // so the stub can bind it.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            server = Process.Start(new ProcessStartInfo("python3", "stubs/registry/registry.py " + port + " " + Pripominky)
            { WorkingDirectory = koren, UseShellExecute = false, RedirectStandardError = true });
            // The redirected error stream is read and discarded so its pipe never fills up and
            // blocks the server.
            server.ErrorDataReceived += (s, e) => { };
            server.BeginErrorReadLine();
            Zaklad = "http://127.0.0.1:" + port + "/";
            // Polls up to 100 times, 50 ms apart (about 5 s), until the stub accepts a connection.
            // If it never does, construction still succeeds and the tests fail at their first
            // request.
            for (int i = 0; i < 100; i++)
            {
                try { new TcpClient("127.0.0.1", port).Close(); break; } catch (SocketException) { System.Threading.Thread.Sleep(50); }
            }
        }

        /// <summary>
        /// Ends the stub process, then removes the remarks file.
        /// </summary>
        public void Dispose() { server.Kill(); File.Delete(Pripominky); }
    }

    /// <summary>
    /// Sharing the Form1 collection with the other Form1 test classes keeps them from running at
    /// the same time.
    /// </summary>
    [Collection("Form1")]
    public class SluzbyTests : IClassFixture<Registr>
    {
        readonly Registr r;
        public SluzbyTests(Registr r) { this.r = r; }

        /// <summary>
        /// The URLs are set after Pomocnik.Spust, because its reset of user settings would
        /// overwrite them. They aren't saved, and the next Spust resets them.
        /// </summary>
        Form1 Spust()
        {
            Form1 f = Pomocnik.Spust();
            Settings.Default["AresUrl"] = r.Zaklad + "ekonomicke-subjekty-v-be/rest/ekonomicke-subjekty/";
            Settings.Default["WebProgramuUrl"] = r.Zaklad + "faktura-2016/";
            Settings.Default["Faktura2016_cz_mfcr_adisrws_rozhraniCRPDPH"] = r.Zaklad + "adistc/axis2/services/rozhraniCRPDPH.rozhraniCRPDPHSOAP";
            return f;
        }

        /// <summary>
        /// Returns the row behind the Current item of the named BindingSource, assuming that item
        /// is a DataRowView.
        /// </summary>
        static DataRow Radek(Form1 f, string bs) { return ((DataRowView)Pomocnik.Pole<BindingSource>(f, bs).Current).Row; }

        /// <summary>
        /// True when any recorded message-box text contains the given text.
        /// </summary>
        static bool Zprava(string text) { return Pomocnik.Zpravy.Any(z => z.Contains(text)); }

        [Fact]
        public void AresVyplniOdberateleNovehoDokladu()
        {
            Pomocnik.Bez(() =>
            {
                Form1 f = Spust();
                Pomocnik.Klik(f, "novaFakturaButton");
                Pomocnik.Pole<TextBox>(f, "dokladICOTextBox").Text = "27182819";
                // Validated fires only on focus loss, so the handler is called directly after
                // setting Text. The test then expects the stub's data in the document row and the
                // same company as the current address-book row.
                Pomocnik.Volej(f, "dokladICOTextBox_Validated", null, EventArgs.Empty);
                DataRow d = Radek(f, "dokladBindingSource");
                Assert.Equal("Modrá Hora s.r.o.", d["FirmaNazev"]);
                Assert.Equal("Na Vyhlídce 1204/3", d["FirmaUlice"]);
                Assert.Equal("11000", d["FirmaPSC"]);
                Assert.Equal("CZ27182819", d["DIC"]);
                Assert.Equal("Modrá Hora s.r.o.", Radek(f, "adresarBindingSource")["FirmaNazev"]);
                Pomocnik.Zavri(f);
            });
        }

        [Fact]
        public void NeznameIcoHlasiChybuANicNevyplni()
        {
            Pomocnik.Bez(() =>
            {
                Form1 f = Spust();
                Pomocnik.Klik(f, "novaFakturaButton");
                // Address-book row count before the lookup, used to check that a failed lookup
                // adds no company.
                int firem = Pomocnik.Pole<DataSet>(f, "dataSet1").Tables["Adresar"].Rows.Count;
                Pomocnik.Pole<TextBox>(f, "dokladICOTextBox").Text = "22360671";
                Pomocnik.Volej(f, "dokladICOTextBox_Validated", null, EventArgs.Empty);
                Assert.True(Zprava("Chyba při stahování dat z ARESu"));
                Assert.Equal("", Radek(f, "dokladBindingSource")["FirmaNazev"].ToString());
                Assert.Equal(firem, Pomocnik.Pole<DataSet>(f, "dataSet1").Tables["Adresar"].Rows.Count);
                Pomocnik.Zavri(f);
            });
        }

        [Fact]
        public void AresVyplniFirmuAdresareBezUliceADic()
        {
            Pomocnik.Bez(() =>
            {
                Form1 f = Spust();
                Pomocnik.Klik(f, "PridejFirmuButton");
                Pomocnik.Pole<TextBox>(f, "iCOTextBox").Text = "14142139";
                // For this entry, the test expects just the number in FirmaUlice, the town in
                // FirmaObec and an empty DIC.
                Pomocnik.Volej(f, "iCOTextBox_Validated", null, EventArgs.Empty);
                DataRow a = Radek(f, "adresarBindingSource");
                Assert.Equal("Jan Odmocnina", a["FirmaNazev"]);
                Assert.Equal("17", a["FirmaUlice"]);
                Assert.Equal("Lhota u Kostelce", a["FirmaObec"]);
                Assert.Equal("", a["DIC"].ToString());
                Pomocnik.Zavri(f);
            });
        }

        [Fact]
        public void AresVyplniMajiteleAPlatceDPHPodleDic()
        {
            Pomocnik.Bez(() =>
            {
                Form1 f = Spust();
                // Looks up two subjects in turn. The first expects PlatceDPH true and a DIC of CZ
                // plus the ICO; the second expects neither. The name check after the loop shows
                // the second lookup replaced the first.
                foreach (string ico in new[] { "27182819", "14142139" })
                {
                    Pomocnik.Pole<TextBox>(f, "nazevTextBox").Text = "";
                    Pomocnik.Pole<TextBox>(f, "iCOTextBox2").Text = ico;
                    Pomocnik.Volej(f, "iCOTextBox2_Validated", null, EventArgs.Empty);
                    DataRow m = Radek(f, "majitelBindingSource");
                    Assert.Equal(ico, m["ICO"]);
                    Assert.Equal(ico == "27182819", (bool)m["PlatceDPH"]);
                    Assert.Equal(ico == "27182819" ? "CZ27182819" : "", m["DIC"]);
                }
                Assert.Equal("Jan Odmocnina", Radek(f, "majitelBindingSource")["Nazev"]);
                Pomocnik.Zavri(f);
            });
        }

        [Fact]
        public void BarvaDicPodleRegistruPlatcu()
        {
            Pomocnik.Bez(() =>
            {
                Form1 f = Spust();
                Pomocnik.Klik(f, "novaFakturaButton");
                TextBox dic = Pomocnik.Pole<TextBox>(f, "dICTextBox1");
                foreach (var p in new[] { Tuple.Create("CZ27182819", Color.Green), Tuple.Create("CZ31415920", Color.Red), Tuple.Create("CZ22360671", Color.Orange) })
                {
                    dic.Text = p.Item1;
                    // The check finishes asynchronously. The loop pumps up to 100 times while the
                    // text is still black; then both the box and its label must carry that entry's
                    // colour.
                    Pomocnik.Volej(f, "testSpolehlivosti");
                    for (int i = 0; i < 100 && dic.ForeColor == Color.Black; i++) Pomocnik.Cekej();
                    Assert.Equal(p.Item2, dic.ForeColor);
                    Assert.Equal(p.Item2, Pomocnik.Pole<Label>(f, "dICLabel1").ForeColor);
                }
                Pomocnik.Zavri(f);
            });
        }

        [Fact]
        public void KontrolaAktualizaceNajdeNovouVerziAStahne()
        {
            string soubor = Path.Combine(Path.GetTempPath(), "Faktura2016Setup.exe");
            File.Delete(soubor);
            bool stazeno = false;
            Pomocnik.Bez(() =>
            {
                Form1 f = Spust();
                // Answers are queued after Spust, whose reset would clear them. The first takes
                // the new-version message and presses the leftmost button. The second takes the
                // install prompt, records whether the setup file already exists and presses the
                // rightmost. If the file is missing, the && chain stops, the handler returns false
                // and stays queued.
                Pomocnik.Odpovez(w => Pomocnik.TextZpravy(w).Contains("novější verze") && Stisk(w, true));
                Pomocnik.Odpovez(w => Pomocnik.TextZpravy(w).Contains("Spustit instalaci") && (stazeno = File.Exists(soubor)) && Stisk(w, false));
                Pomocnik.Volej(f, "aktualizaceButton_Click", null, EventArgs.Empty);
                Pomocnik.Zavri(f);
            });
            // Checked after Bez, on the test thread. The downloaded file must contain the stub's
            // version text.
            Assert.True(stazeno);
            Assert.Contains("Faktura 2016 1.1.0.0", File.ReadAllText(soubor));
        }

        /// <summary>
        /// Presses the leftmost or rightmost button and always returns true, so it can end a
        /// &amp;&amp; chain inside an answer.
        /// </summary>
        static bool Stisk(Form w, bool prvni)
        {
            var b = w.Controls.OfType<Button>().OrderBy(x => x.Left);
            (prvni ? b.First() : b.Last()).PerformClick();
            return true;
        }

        void Pripominka(string text)
        {
            Pomocnik.Odpovez(w =>
            {
                if (!(w is FormPripominky)) return false;
                Pomocnik.Pole<TextBox>(w, "pripominkyTextBox").Text = text;
                // The click is posted rather than run here, so it executes after the answer
                // returns and the re-entrancy guard is reset. A message box opened by sending can
                // then still be answered by the timer.
                w.BeginInvoke((Action)(() => Pomocnik.Pole<Button>(w, "odeslatButton").PerformClick()));
                return true;
            });
        }

        [Fact]
        public void PripominkyDorazisIcoAEmailem()
        {
            Pomocnik.Bez(() =>
            {
                Form1 f = Spust();
                DataRow m = Radek(f, "majitelBindingSource");
                // The ICO and email on the owner row are expected in the sent remarks as
                // consecutive CRLF-separated lines.
                m["ICO"] = "27182819";
                m["Email"] = "ucetni@modra-hora.example";
                Pripominka("Chybí export do PDF");
                Pomocnik.Volej(f, "pripominkybutton_Click", null, EventArgs.Empty);
                Assert.True(Zprava("odeslány"));
                Pomocnik.Zavri(f);
            });
            // Read after Bez returns, when the send has completed.
            string prijato = File.ReadAllText(r.Pripominky);
            Assert.Contains("27182819\r\nucetni@modra-hora.example", prijato);
            Assert.Contains("Chybí export do PDF", prijato);
        }

        [Fact]
        public void NeodeslanePripominkyHlasiChybu()
        {
            Pomocnik.Bez(() =>
            {
                Form1 f = Spust();
                // Nothing listens on loopback port 1, so sending fails, and the stub's file must
                // then not contain the text.
                Settings.Default["WebProgramuUrl"] = "http://127.0.0.1:1/";
                Pripominka("Nedojde");
                Pomocnik.Volej(f, "pripominkybutton_Click", null, EventArgs.Empty);
                Assert.True(Zprava("nepodařilo odeslat"));
                Pomocnik.Zavri(f);
            });
            Assert.DoesNotContain("Nedojde", File.ReadAllText(r.Pripominky));
        }

        [Fact]
        public void AktualizaceLicenceSeNezdari()
        {
            Pomocnik.Bez(() =>
            {
                Form1 f = Spust();
                Radek(f, "majitelBindingSource")["ICO"] = "27182819";
                // licDo is kept to show that a failed update leaves the licence date unchanged and
                // lc false.
                DateTime licDo = Settings.Default.licDo;
                Pomocnik.Volej(f, "licencebutton_Click", null, EventArgs.Empty);
                Assert.True(Zprava("neproběhla úspěšně"));
                Assert.False(Settings.Default.lc);
                Assert.Equal(licDo, Settings.Default.licDo);
                Pomocnik.Zavri(f);
            });
        }
    }
}
