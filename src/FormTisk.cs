/*
 * Builds and shows a document for one record. On Load it reads the Doklad row, its Radek lines and
 * a Banka row into dataSet1, turns them into report parameters and data tables, and hands them to
 * the ReportViewer. Callers set the public fields first: Klic selects the record, UcetC the bank
 * row, MajitelDR supplies the issuer, and Sestava ("", "DD" or "POZ") decides the title, the
 * blocks and the totals. Texts are Czech or English depending on the USForm setting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using QRCoder;
using Faktura2016.Properties;

namespace Faktura2016
{
    public partial class FormTisk : Form
    {
        public bool RezimDemo = false;
        /// <summary>
        /// Values other than "DD" and "POZ" get the invoice title but, like any non-empty value,
        /// lose the due date, account and free texts.
        /// </summary>
        public string Sestava = "";
        /// <summary>
        /// Used only by the POZ variant, as the amount-received row of the summary.
        /// </summary>
        public decimal Castka = 0M;
        public string DatumZaplaceni = "";
        public string Klic = "";
        /// <summary>
        /// Key of the Banka row; if nothing matches, the account block and the QR code are left
        /// out.
        /// </summary>
        public short UcetC = 0;
        /// <summary>
        /// Must be set before the form loads; Load reads PlatceDPH, QRKodTisk, the address and the
        /// image paths from it.
        /// </summary>
        public DataRow MajitelDR;
        /// <summary>
        /// Forces the received-payment tax document title even when Sestava is not "DD"; all other
        /// blocks still follow Sestava.
        /// </summary>
        public bool DanovyDokladKPrijatePlatbe = false;

        /// <summary>
        /// Holds the VAT summary built for VAT payers and stays null otherwise.
        /// </summary>
        private DataTable rekapitulace;
        /// <summary>
        /// Filled by pridej and passed to the report in one SetParameters call.
        /// </summary>
        private List<ReportParameter> parametry = new List<ReportParameter>();

        public FormTisk()
        {
            InitializeComponent();
        }

        private static string T(string cz, string en)
        {
            return Settings.Default.USForm ? en : cz;
        }

        /// <summary>
        /// Convert.ToString turns DBNull into "", so missing values take part in the emptiness
        /// tests in Load.
        /// </summary>
        private static string S(DataRow r, string sloupec)
        {
            return Convert.ToString(r[sloupec]).Trim();
        }

        /// <summary>
        /// Anything that is not a DateTime, DBNull included, gives "", which leaves a bare label
        /// that pridej drops.
        /// </summary>
        private static string D(DataRow r, string sloupec)
        {
            return r[sloupec] is DateTime ? ((DateTime)r[sloupec]).ToShortDateString() : "";
        }

        /// <summary>
        /// DBNull reads as zero; any other value must convert to decimal or the call throws.
        /// </summary>
        private static decimal M(DataRow r, string sloupec)
        {
            return r[sloupec] == DBNull.Value ? 0M : Convert.ToDecimal(r[sloupec]);
        }

        /// <summary>
        /// OLE DB binds parameters by position, so the single ? in each query receives klic
        /// whatever name is given here. CloseConnection ties the connection to the reader, so
        /// closing the reader closes it.
        /// </summary>
        private void nacti(string sql, object klic, DataTable dt)
        {
            OleDbConnection con = new OleDbConnection();
            con.ConnectionString = Settings.Default.Faktura2016ConnectionString;
            con.Open();
            OleDbCommand cmd = con.CreateCommand();
            cmd.CommandText = sql;
            cmd.Parameters.AddWithValue("@klic", klic);
            dt.Clear();
            dt.Load(cmd.ExecuteReader(CommandBehavior.CloseConnection));
        }

        /// <summary>
        /// Joins the kept lines with CRLF into one parameter named nazev. A line ending in ": " is
        /// a label whose value came out empty and is dropped, and a line of spaces is dropped too:
        /// (" ", "Phone: ", "Web: abc") yields just "Web: abc". No parameter is added when nothing
        /// remains.
        /// </summary>
        private void pridej(string nazev, params string[] radky)
        {
            List<string> text = new List<string>();
            foreach (string s in radky)
                if (s.Trim() != "" && !s.EndsWith(": ")) text.Add(s.Trim());
            if (text.Count > 0) parametry.Add(new ReportParameter(nazev, String.Join("\r\n", text)));
        }

        private void FormTisk_Load(object sender, EventArgs e)
        {
            nacti("SELECT * FROM Doklad WHERE (Doklad=?)", Klic, dataSet1.Doklad);
            nacti("SELECT * FROM Radek WHERE (Doklad=?) ORDER BY Poradi", Klic, dataSet1.Radek);
            nacti("SELECT * FROM Banka WHERE (UcetCislo=?)", UcetC, dataSet1.Banka);
            // With no matching document the method returns before any parameter or source is set
            // and before RefreshReport.
            if (dataSet1.Doklad.Rows.Count == 0) return;
            DataRow d = dataSet1.Doklad.Rows[0];
            DataRow m = MajitelDR;
            // This flag decides the titles, the taxable supply date, the price and VAT columns and
            // whether a VAT summary is built.
            bool platce = Convert.ToBoolean(m["PlatceDPH"]);
            short typ = Convert.ToInt16(d["Typ"]);
            string mena = S(d, "CiziMena");

            string titulek;
            // Tested in order, so POZ wins over DD, and a credit note wins over typ 1.
            if (Sestava == "POZ") titulek = T("Potvrzení o zaplacení", "Payment receipt");
            else if (Sestava == "DD" || DanovyDokladKPrijatePlatbe) titulek = T("Daňový doklad k přijaté platbě", "Tax document for received payment");
            else if (Convert.ToBoolean(d["Dobropis"])) titulek = platce ? T("Opravný daňový doklad - dobropis", "Credit note - corrective tax document") : T("Dobropis", "Credit note");
            else if (typ == 1) titulek = T("Zálohová faktura", "Proforma invoice");
            else titulek = platce ? T("Faktura - daňový doklad", "Invoice - tax document") : T("Faktura", "Invoice");
            Text = titulek + " " + Klic;

            pridej("Doklad", T("Číslo dokladu: ", "Document No.: ") + Klic,
                Convert.ToBoolean(d["Dobropis"]) ? T("K dokladu: ", "To document: ") + S(d, "DokladVazba") : "",
                T("Variabilní symbol: ", "Variable symbol: ") + tridy.Retezec.VratJenomCislice(Klic));
            pridej("Dodavatel", T("Dodavatel:", "Supplier:"), S(m, "Nazev"), S(m, "Ulice"), S(m, "PSC") + " " + S(m, "Obec"), S(m, "Stat"),
                T("IČ: ", "Reg. No.: ") + S(m, "ICO"), T("DIČ: ", "VAT No.: ") + S(m, "DIC"), platce ? "" : T("Neplátce DPH", "Not a VAT payer"),
                S(m, "SpisovaZnacka"), T("Telefon: ", "Phone: ") + S(m, "Telefon"), T("E-mail: ", "E-mail: ") + S(m, "Email"), T("Web: ", "Web: ") + S(m, "WWW"));
            pridej("Odberatel", T("Odběratel:", "Customer:"), S(d, "FirmaNazev"), S(d, "FirmaOsoba"), S(d, "FirmaUlice"), S(d, "FirmaPSC") + " " + S(d, "FirmaObec"),
                S(d, "FirmaStat"), T("IČ: ", "Reg. No.: ") + S(d, "ICO"), T("DIČ: ", "VAT No.: ") + S(d, "DIC"),
                T("Telefon: ", "Phone: ") + S(d, "Telefon"), T("E-mail: ", "E-mail: ") + S(d, "Email"));
            // The branch block is printed only when it has a name.
            if (S(d, "ProvozovnaNazev") != "")
                pridej("Provozovna", T("Provozovna:", "Branch:"), S(d, "ProvozovnaNazev"), S(d, "ProvozovnaOsoba"), S(d, "ProvozovnaUlice"),
                    S(d, "ProvozovnaPSC") + " " + S(d, "ProvozovnaObec"), S(d, "ProvozovnaStat"));
            // Each date line appears only for its case; the others pass "" and are dropped.
            pridej("Data", T("Datum vystavení: ", "Date of issue: ") + D(d, "DatumV"),
                platce && typ == 0 ? T("Datum zdanitelného plnění: ", "Date of taxable supply: ") + D(d, "DatumD") : "",
                Sestava == "" ? T("Datum splatnosti: ", "Due date: ") + D(d, "DatumS") : "",
                Sestava == "DD" ? T("Datum přijetí platby: ", "Date of payment: ") + D(d, "DatumZ") : "",
                Sestava == "POZ" ? T("Datum zaplacení: ", "Date of payment: ") + DatumZaplaceni : "");
            pridej("Platba", T("Způsob úhrady: ", "Payment: ") + S(d, "Uhrada"), T("Doprava: ", "Shipping: ") + S(d, "Doprava"),
                T("Objednávka: ", "Order: ") + S(d, "Objednavka"));
            DataRow b = dataSet1.Banka.Rows.Count > 0 ? dataSet1.Banka.Rows[0] : null;
            // Kod is appended after a slash only when present: 123456789 and 0100 give
            // 123456789/0100.
            if (b != null && Sestava == "")
                pridej("Ucet", T("Banka: ", "Bank: ") + S(b, "Banka"), T("Číslo účtu: ", "Account No.: ") + S(b, "Ucet") + (S(b, "Kod") != "" ? "/" + S(b, "Kod") : ""),
                    "SWIFT: " + S(b, "Swift"), "IBAN: " + S(b, "Iban"));
            if (Sestava == "") pridej("TextPred", S(d, "TextPred"));
            pridej("Vystavil", T("Vystavil: ", "Issued by: ") + S(m, "Vystavil"));

            reportViewer1.Messages = new tridy.ReportVlastnosti.CCustomMessageClass();
            reportViewer1.LocalReport.DisplayName = Text;
            reportViewer1.LocalReport.SetParameters(parametry);
            reportViewer1.LocalReport.DataSources.Clear();

            // The receipt variant has no item table and no VAT summary.
            if (Sestava != "POZ")
            {
                DataTable polozky = new DataTable("Polozky");
                polozky.Columns.Add("Popis").Caption = T("Popis", "Description");
                polozky.Columns.Add("Mnozstvi", typeof(decimal)).Caption = T("Množství", "Quantity");
                polozky.Columns.Add("MJ").Caption = T("MJ", "Unit");
                polozky.Columns.Add("CenaMJ", typeof(decimal)).Caption = T("Cena za MJ", "Unit price");
                if (platce)
                {
                    polozky.Columns.Add("TC").Caption = T("Cena", "Price");
                    polozky.Columns.Add("DPH").Caption = T("DPH", "VAT");
                }
                polozky.Columns.Add("Celkem", typeof(decimal)).Caption = platce ? T("Celkem s DPH", "Total incl. VAT") : T("Celkem", "Total");
                string[] ceny = { T("jen základ", "base only"), T("s DPH", "incl. VAT"), T("bez DPH", "excl. VAT") };
                foreach (DataRow r in dataSet1.Radek.Rows)
                {
                    DataRow p = polozky.NewRow();
                    p["Popis"] = r["Popis"];
                    p["Mnozstvi"] = r["Mnozstvi"];
                    p["MJ"] = r["MJ"];
                    p["CenaMJ"] = r["CenaMJ"];
                    if (platce)
                    {
                        short tc = Convert.ToInt16(r["TC"]);
                        // A TC outside 0 to 2 gives an empty price type rather than an index
                        // error, and TC 0 lines show no rate; 21.00 prints as "21 %".
                        p["TC"] = tc >= 0 && tc <= 2 ? ceny[tc] : "";
                        p["DPH"] = tc == 0 ? "" : M(r, "DPH").ToString("0.##") + " %";
                    }
                    p["Celkem"] = r["CelkemSDPH"];
                    polozky.Rows.Add(p);
                }
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("Polozky", polozky));
                if (platce)
                {
                    rekapitulace = rekapitulaceDPH(dataSet1.Radek);
                    reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DPH", rekapitulace));
                }
            }

            // Rows go in print order: rounding if any, the document total, then the payment
            // received for DD or the caller's Castka for POZ.
            DataTable souhrn = new DataTable("Souhrn");
            souhrn.Columns.Add("Text").Caption = " ";
            souhrn.Columns.Add("Castka", typeof(decimal)).Caption = " ";
            if (Sestava != "POZ" && M(d, "Zaokrouhleni") != 0M) souhrn.Rows.Add(T("Zaokrouhlení", "Rounding"), M(d, "Zaokrouhleni"));
            souhrn.Rows.Add((Sestava == "" ? T("Celkem k úhradě", "Total due") : T("Celkem dokladu", "Document total")) + " (" + mena + ")", M(d, "Celkem"));
            if (Sestava == "DD") souhrn.Rows.Add(T("Přijatá platba", "Payment received") + " (" + mena + ")", M(d, "Uhrazeno"));
            if (Sestava == "POZ") souhrn.Rows.Add(T("Přijatá částka", "Amount received") + " (" + mena + ")", Castka);
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("Souhrn", souhrn));

            DataTable textZa = new DataTable("TextZa");
            textZa.Columns.Add("Text").Caption = " ";
            // The table is added even when empty, so the report always finds a TextZa source.
            if (Sestava == "" && S(d, "TextZa") != "") textZa.Rows.Add(S(d, "TextZa"));
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("TextZa", textZa));

            // Images are rows in a fixed order: logo, signature, then QR code; a missing file is
            // skipped, which moves later images up one row.
            DataTable obrazky = new DataTable("Obrazky");
            obrazky.Columns.Add("Obrazek", typeof(byte[]));
            foreach (string soubor in new string[] { S(m, "ObrLogo"), S(m, "ObrPodpis") })
                if (soubor != "" && File.Exists(soubor)) obrazky.Rows.Add(File.ReadAllBytes(soubor));
            // Spaces are removed and letters upper-cased: "cz12 34" becomes "CZ1234".
            string iban = b == null ? "" : S(b, "Iban").Replace(" ", "").ToUpper();
            // The QR code is made only for the plain document, with QRKodTisk on, an IBAN present
            // and a positive total; ECC level M, 4 pixels per module.
            if (Sestava == "" && Convert.ToBoolean(m["QRKodTisk"]) && iban != "" && M(d, "Celkem") > 0M)
                obrazky.Rows.Add(PngByteQRCodeHelper.GetQRCode(qrPlatba(iban, M(d, "Celkem"), mena, Klic), QRCodeGenerator.ECCLevel.M, 4));
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("Obrazky", obrazky));

            // The document still renders, but printing and export are hidden and the notice is
            // shown.
            if (RezimDemo)
            {
                reportViewer1.ShowPrintButton = false;
                reportViewer1.ShowExportButton = false;
                demoLabel.Visible = true;
            }
            // Rendering uses everything set above, so this call stays last.
            reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Payment QR code text in the Czech SPD format (Short Payment Descriptor).
        /// </summary>
        private string qrPlatba(string iban, decimal castka, string mena, string klic)
        {
            string cc = mena.ToUpper();
            // An empty currency or KČ becomes CZK; any other text is used as typed, upper-cased.
            if (cc == "" || cc == "KČ") cc = "CZK";
            string vs = tridy.Retezec.VratJenomCislice(klic);
            // Only the last ten digits are kept: the eleven digits 20160000123 become 0160000123.
            if (vs.Length > 10) vs = vs.Substring(vs.Length - 10);
            // The invariant culture keeps a dot as the decimal point, so 1210.5 gives
            // "SPD*1.0*ACC:CZ1234*AM:1210.50*CC:CZK", plus "*X-VS:" and the digits when Klic has
            // any.
            return "SPD*1.0*ACC:" + iban + "*AM:" + castka.ToString("0.00", CultureInfo.InvariantCulture) + "*CC:" + cc + (vs != "" ? "*X-VS:" + vs : "");
        }

        /// <summary>
        /// VAT summary per rate: TC 2 prices are without VAT (VAT added from the base), TC 1 prices
        /// include VAT (VAT taken out of the price), TC 0 lines are a base with no VAT (rate 0).
        /// </summary>
        private DataTable rekapitulaceDPH(DataTable radky)
        {
            // Keyed by rate and sorted ascending; slot 0 sums TC 0 and any other TC under its own
            // rate, slot 1 sums prices with VAT, slot 2 prices without VAT.
            SortedDictionary<decimal, decimal[]> sazby = new SortedDictionary<decimal, decimal[]>();
            foreach (DataRow r in radky.Rows)
            {
                short tc = Convert.ToInt16(r["TC"]);
                decimal sazba = tc == 0 ? 0M : M(r, "DPH");
                if (!sazby.ContainsKey(sazba)) sazby[sazba] = new decimal[3];
                // Sums are unrounded unit price times quantity; rounding happens once per rate
                // below.
                sazby[sazba][tc == 1 ? 1 : tc == 2 ? 2 : 0] += M(r, "CenaMJ") * M(r, "Mnozstvi");
            }
            DataTable dt = new DataTable("DPH");
            dt.Columns.Add("Sazba").Caption = T("Sazba DPH", "VAT rate");
            dt.Columns.Add("Zaklad", typeof(decimal)).Caption = T("Základ", "Base");
            dt.Columns.Add("DPH", typeof(decimal)).Caption = T("DPH", "VAT");
            dt.Columns.Add("Celkem", typeof(decimal)).Caption = T("Celkem", "Total");
            foreach (KeyValuePair<decimal, decimal[]> s in sazby)
            {
                // Example at rate 21: slot 1 = 1210 gives 1210 * 21 / 121 = 210, slot 2 = 1000
                // gives 210, so the base is 1210 - 210 + 1000 = 2000, VAT is 420 and the total is
                // 2420.
                decimal dph1 = Math.Round(s.Value[1] * s.Key / (100M + s.Key), 2, MidpointRounding.AwayFromZero);
                decimal dph2 = Math.Round(s.Value[2] * s.Key / 100M, 2, MidpointRounding.AwayFromZero);
                decimal zaklad = Math.Round(s.Value[0] + s.Value[1] - dph1 + s.Value[2], 2, MidpointRounding.AwayFromZero);
                dt.Rows.Add(s.Key.ToString("0.##") + " %", zaklad, dph1 + dph2, zaklad + dph1 + dph2);
            }
            return dt;
        }
    }
}
