// Typová datová sada: tabulky databáze Faktura2016.mdb, Ceny a DokladPrehled jen v paměti.
// Sloupce tabulky "Nazev:typ" (s text, h short, i int, m decimal, b bool, d datum, g Guid), první je klíč.
using System;
using System.Data;

namespace Faktura2016
{
    /// <summary>
    /// The property initializers create the tables before the constructor body runs, so AddRange
    /// can register every table under its own name.
    /// </summary>
    public class DataSet1 : DataSet
    {
        public DataSet1()
        {
            DataSetName = "DataSet1";
            // This only sets the order of Tables. No relations are declared, so nothing checks
            // that a Radek.Doklad value exists in Doklad.
            Tables.AddRange(new DataTable[] { Doklad, Radek, Katalog, Adresar, Majitel, Banka, AppInfo, Ceny, DokladPrehled });
        }

        /// <summary>
        /// The table properties are get-only, so each table lives as long as the data set: it can
        /// be filled or cleared but never replaced.
        /// </summary>
        public DokladDataTable Doklad { get; } = new DokladDataTable();
        public RadekDataTable Radek { get; } = new RadekDataTable();
        public KatalogDataTable Katalog { get; } = new KatalogDataTable();
        public AdresarDataTable Adresar { get; } = new AdresarDataTable();
        public MajitelDataTable Majitel { get; } = new MajitelDataTable();
        public BankaDataTable Banka { get; } = new BankaDataTable();
        public AppInfoDataTable AppInfo { get; } = new AppInfoDataTable();
        public CenyDataTable Ceny { get; } = new CenyDataTable();
        public DokladPrehledDataTable DokladPrehled { get; } = new DokladPrehledDataTable();

        /// <summary>
        /// Base for every table here. It builds the columns from a space-separated list of
        /// name:code pairs and makes the first column the only primary key.
        /// </summary>
        public class Tabulka : DataTable
        {
            protected Tabulka(string nazev, string sloupce) : base(nazev)
            {
                // RemoveEmptyEntries tolerates doubled spaces where the long lists are joined.
                // Each entry needs a colon, otherwise p[1] throws IndexOutOfRangeException. For
                // example, "Poradi:h" adds a short column named Poradi.
                foreach (string s in sloupce.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] p = s.Split(':');
                    Columns.Add(p[0], Typ(p[1]));
                }
                // The primary key makes the first column unique and non-null. Adding a second row
                // with an existing key value throws ConstraintException.
                PrimaryKey = new[] { Columns[0] };
            }

            /// <summary>
            /// Any code not listed, "s" included, yields string, so an unknown letter produces a
            /// text column without any error.
            /// </summary>
            static Type Typ(string t)
            {
                switch (t)
                {
                    case "h": return typeof(short);
                    case "i": return typeof(int);
                    case "m": return typeof(decimal);
                    case "b": return typeof(bool);
                    case "d": return typeof(DateTime);
                    case "g": return typeof(Guid);
                    default: return typeof(string);
                }
            }

            /// <summary>
            /// Returns a row by its position in Rows, not by key, and throws for an index outside
            /// 0..Rows.Count-1.
            /// </summary>
            public DataRow this[int index] => Rows[index];
            /// <summary>
            /// The lookup is by name and returns null for a name not in Columns. The accessor
            /// properties below therefore give null rather than throwing when a column is absent.
            /// </summary>
            protected DataColumn C(string nazev) => Columns[nazev];
        }

        /// <summary>
        /// The public constructor names the table Doklad. The protected one lets
        /// DokladPrehledDataTable reuse the same column list under another name.
        /// </summary>
        public class DokladDataTable : Tabulka
        {
            public DokladDataTable() : this("Doklad") { }
            /// <summary>
            /// The text column Doklad comes first and is therefore the key. Typ is the short that
            /// DokladPrehled's TypDokladu expression compares with 1.
            /// </summary>
            protected DokladDataTable(string nazev) : base(nazev,
                "Doklad:s Typ:h DokladVazba:s Dobropis:b DatumV:d DatumD:d DatumS:d DatumZ:d Uhrada:s Doprava:s UcetC:h " +
                "ZalohaDanovyDoklad:b Zaokrouhlit:b CenyBezDPH:b Kurz:m CiziMena:s MnozstviMeny:i Celkem:m Zaokrouhleni:m " +
                "Zaloha:m Uhrazeno:m Sleva:m FirmaNazev:s FirmaUlice:s FirmaObec:s FirmaPSC:s FirmaStat:s FirmaOsoba:s " +
                "ProvozovnaNazev:s ProvozovnaUlice:s ProvozovnaObec:s ProvozovnaPSC:s ProvozovnaStat:s ProvozovnaOsoba:s " +
                "ICO:s DIC:s Email:s Telefon:s Objednavka:s Komentar:s Barva:s TextPred:s TextZa:s") { }

            /// <summary>
            /// Each accessor looks its column up by name on every call, and nothing is cached.
            /// </summary>
            public DataColumn DokladColumn => C("Doklad");
            public DataColumn TypColumn => C("Typ");
            public DataColumn DokladVazbaColumn => C("DokladVazba");
            public DataColumn DobropisColumn => C("Dobropis");
            public DataColumn DatumVColumn => C("DatumV");
            public DataColumn DatumDColumn => C("DatumD");
            public DataColumn DatumSColumn => C("DatumS");
            public DataColumn DatumZColumn => C("DatumZ");
            public DataColumn UhradaColumn => C("Uhrada");
            public DataColumn DopravaColumn => C("Doprava");
            public DataColumn UcetCColumn => C("UcetC");
            public DataColumn ZalohaDanovyDokladColumn => C("ZalohaDanovyDoklad");
            public DataColumn ZaokrouhlitColumn => C("Zaokrouhlit");
            public DataColumn CenyBezDPHColumn => C("CenyBezDPH");
            public DataColumn KurzColumn => C("Kurz");
            public DataColumn CiziMenaColumn => C("CiziMena");
            public DataColumn MnozstviMenyColumn => C("MnozstviMeny");
            public DataColumn CelkemColumn => C("Celkem");
            public DataColumn ZaokrouhleniColumn => C("Zaokrouhleni");
            public DataColumn ZalohaColumn => C("Zaloha");
            public DataColumn UhrazenoColumn => C("Uhrazeno");
            public DataColumn SlevaColumn => C("Sleva");
            public DataColumn FirmaNazevColumn => C("FirmaNazev");
            public DataColumn FirmaUliceColumn => C("FirmaUlice");
            public DataColumn FirmaObecColumn => C("FirmaObec");
            public DataColumn FirmaPSCColumn => C("FirmaPSC");
            public DataColumn FirmaStatColumn => C("FirmaStat");
            public DataColumn FirmaOsobaColumn => C("FirmaOsoba");
            public DataColumn ProvozovnaNazevColumn => C("ProvozovnaNazev");
            public DataColumn ProvozovnaUliceColumn => C("ProvozovnaUlice");
            public DataColumn ProvozovnaObecColumn => C("ProvozovnaObec");
            public DataColumn ProvozovnaPSCColumn => C("ProvozovnaPSC");
            public DataColumn ProvozovnaStatColumn => C("ProvozovnaStat");
            public DataColumn ProvozovnaOsobaColumn => C("ProvozovnaOsoba");
            public DataColumn ICOColumn => C("ICO");
            public DataColumn DICColumn => C("DIC");
            public DataColumn EmailColumn => C("Email");
            public DataColumn TelefonColumn => C("Telefon");
            public DataColumn ObjednavkaColumn => C("Objednavka");
            public DataColumn KomentarColumn => C("Komentar");
            public DataColumn BarvaColumn => C("Barva");
            public DataColumn TextPredColumn => C("TextPred");
            public DataColumn TextZaColumn => C("TextZa");
        }

        /// <summary>
        /// Has the same stored columns as Doklad plus two computed ones, and its rows live under
        /// the table name DokladPrehled.
        /// </summary>
        public class DokladPrehledDataTable : DokladDataTable
        {
            public DokladPrehledDataTable() : base("DokladPrehled")
            {
                // Computed per row. For example, Celkem 1210 and Uhrazeno 1000 give Zbyva 210, and
                // a DBNull operand makes the result DBNull. Expression columns are read-only, and
                // the adapter leaves them out of its SQL because it keeps only columns whose
                // Expression is empty.
                Columns.Add("Zbyva", typeof(decimal), "Celkem - Uhrazeno");
                // Typ 1 shows as 'Z'; any other number, 0 included, shows as 'F'.
                Columns.Add("TypDokladu", typeof(string), "IIF(Typ = 1, 'Z', 'F')");
            }

            public DataColumn ZbyvaColumn => C("Zbyva");
            public DataColumn TypDokladuColumn => C("TypDokladu");
        }

        public class RadekDataTable : Tabulka
        {
            /// <summary>
            /// Rows are keyed by the Guid IDRadek. Doklad and Poradi tie a row to a document and
            /// order it, but no relation declares that link.
            /// </summary>
            public RadekDataTable() : base("Radek", "IDRadek:g Doklad:s Poradi:h Popis:s MJ:s Mnozstvi:m CenaMJ:m DPH:m TC:h")
            {
                // When TC is 2, DPH divided by 100 is added on top of CenaMJ*Mnozstvi; otherwise
                // the product is taken as is. For example, CenaMJ 100, Mnozstvi 3 and DPH 21 give
                // 100*3*1.21 = 363 with TC 2, and 300 with TC 1. A DBNull TC falls to the second
                // branch.
                Columns.Add("CelkemSDPH", typeof(decimal), "IIF(TC = 2, CenaMJ * Mnozstvi * (1 + DPH / 100), CenaMJ * Mnozstvi)");
            }

            public DataColumn IDRadekColumn => C("IDRadek");
            public DataColumn DokladColumn => C("Doklad");
            public DataColumn PoradiColumn => C("Poradi");
            public DataColumn PopisColumn => C("Popis");
            public DataColumn MJColumn => C("MJ");
            public DataColumn MnozstviColumn => C("Mnozstvi");
            public DataColumn CenaMJColumn => C("CenaMJ");
            public DataColumn DPHColumn => C("DPH");
            public DataColumn TCColumn => C("TC");
            public DataColumn CelkemSDPHColumn => C("CelkemSDPH");
        }

        public class KatalogDataTable : Tabulka
        {
            /// <summary>
            /// Keyed by IDkatalog, which has no accessor property, so reach it through Columns or
            /// PrimaryKey.
            /// </summary>
            public KatalogDataTable() : base("Katalog", "IDkatalog:g Popis:s MJ:s Cena:m DPH:m TC:h CiziMena:s") { }

            public DataColumn PopisColumn => C("Popis");
            public DataColumn MJColumn => C("MJ");
            public DataColumn CenaColumn => C("Cena");
            public DataColumn DPHColumn => C("DPH");
            public DataColumn TCColumn => C("TC");
            public DataColumn CiziMenaColumn => C("CiziMena");
        }

        public class AdresarDataTable : Tabulka
        {
            /// <summary>
            /// Keyed by the Guid IDFirma. The company and branch address columns carry the same
            /// names as the matching columns of Doklad.
            /// </summary>
            public AdresarDataTable() : base("Adresar",
                "IDFirma:g ICO:s DIC:s FirmaNazev:s FirmaUlice:s FirmaObec:s FirmaPSC:s FirmaStat:s FirmaOsoba:s " +
                "ProvozovnaNazev:s ProvozovnaUlice:s ProvozovnaObec:s ProvozovnaPSC:s ProvozovnaStat:s ProvozovnaOsoba:s " +
                "Telefon:s Email:s Pozn:s") { }

            public DataColumn ICOColumn => C("ICO");
            public DataColumn DICColumn => C("DIC");
            public DataColumn FirmaNazevColumn => C("FirmaNazev");
            public DataColumn FirmaUliceColumn => C("FirmaUlice");
            public DataColumn FirmaObecColumn => C("FirmaObec");
            public DataColumn FirmaPSCColumn => C("FirmaPSC");
            public DataColumn FirmaStatColumn => C("FirmaStat");
            public DataColumn FirmaOsobaColumn => C("FirmaOsoba");
            public DataColumn ProvozovnaNazevColumn => C("ProvozovnaNazev");
            public DataColumn ProvozovnaUliceColumn => C("ProvozovnaUlice");
            public DataColumn ProvozovnaObecColumn => C("ProvozovnaObec");
            public DataColumn ProvozovnaPSCColumn => C("ProvozovnaPSC");
            public DataColumn ProvozovnaStatColumn => C("ProvozovnaStat");
            public DataColumn ProvozovnaOsobaColumn => C("ProvozovnaOsoba");
            public DataColumn TelefonColumn => C("Telefon");
            public DataColumn EmailColumn => C("Email");
            public DataColumn PoznColumn => C("Pozn");
        }

        public class MajitelDataTable : Tabulka
        {
            /// <summary>
            /// Keyed by the int ID. Vystavil, Telefon and WWW are reached through Columns by name,
            /// because only the other columns have accessor properties below.
            /// </summary>
            public MajitelDataTable() : base("Majitel",
                "ID:i Nazev:s ICO:s DIC:s Ulice:s Obec:s PSC:s Stat:s Vystavil:s Email:s Telefon:s WWW:s SpisovaZnacka:s " +
                "Mena:s PlatceDPH:b ZalohaDanDoklad:b Zaokrouhlit:b QRKodTisk:b SazbaDPH:m CenaTC:h Splatnost:i CRada1:i " +
                "CRada2:i Uhrada:s Doprava:s TextPredPolozkami:s TextZaPolozkami:s TextPredPolozkamiZF:s TextZaPolozkamiZF:s " +
                "ObrLogo:s ObrPodpis:s") { }

            public DataColumn IDColumn => C("ID");
            public DataColumn NazevColumn => C("Nazev");
            public DataColumn ICOColumn => C("ICO");
            public DataColumn DICColumn => C("DIC");
            public DataColumn UliceColumn => C("Ulice");
            public DataColumn ObecColumn => C("Obec");
            public DataColumn PSCColumn => C("PSC");
            public DataColumn StatColumn => C("Stat");
            public DataColumn EmailColumn => C("Email");
            public DataColumn SpisovaZnackaColumn => C("SpisovaZnacka");
            public DataColumn MenaColumn => C("Mena");
            public DataColumn PlatceDPHColumn => C("PlatceDPH");
            public DataColumn ZalohaDanDokladColumn => C("ZalohaDanDoklad");
            public DataColumn ZaokrouhlitColumn => C("Zaokrouhlit");
            public DataColumn QRKodTiskColumn => C("QRKodTisk");
            public DataColumn SazbaDPHColumn => C("SazbaDPH");
            public DataColumn CenaTCColumn => C("CenaTC");
            public DataColumn SplatnostColumn => C("Splatnost");
            public DataColumn CRada1Column => C("CRada1");
            public DataColumn CRada2Column => C("CRada2");
            public DataColumn UhradaColumn => C("Uhrada");
            public DataColumn DopravaColumn => C("Doprava");
            public DataColumn TextPredPolozkamiColumn => C("TextPredPolozkami");
            public DataColumn TextZaPolozkamiColumn => C("TextZaPolozkami");
            public DataColumn TextPredPolozkamiZFColumn => C("TextPredPolozkamiZF");
            public DataColumn TextZaPolozkamiZFColumn => C("TextZaPolozkamiZF");
            public DataColumn ObrLogoColumn => C("ObrLogo");
            public DataColumn ObrPodpisColumn => C("ObrPodpis");
        }

        public class BankaDataTable : Tabulka
        {
            /// <summary>
            /// Keyed by the short UcetCislo. Nothing in the table limits Vychozi to being true in a
            /// single row.
            /// </summary>
            public BankaDataTable() : base("Banka", "UcetCislo:h Banka:s Ucet:s Kod:s Swift:s Iban:s CiziMena:s Vychozi:b") { }

            public DataColumn UcetCisloColumn => C("UcetCislo");
            public DataColumn BankaColumn => C("Banka");
            public DataColumn UcetColumn => C("Ucet");
            public DataColumn KodColumn => C("Kod");
            public DataColumn SwiftColumn => C("Swift");
            public DataColumn IbanColumn => C("Iban");
            public DataColumn CiziMenaColumn => C("CiziMena");
            public DataColumn VychoziColumn => C("Vychozi");
        }

        public class AppInfoDataTable : Tabulka
        {
            /// <summary>
            /// Has no accessor properties, so columns are reached through Columns.
            /// </summary>
            public AppInfoDataTable() : base("AppInfo", "ID:i Property:s Value:s")
            {
                // New rows get IDs -1, -2, -3 and so on, which cannot clash with positive IDs
                // loaded from the database. The adapter leaves auto-increment columns out of
                // INSERT and SET, so the database assigns the stored values.
                Columns[0].AutoIncrement = true;
                Columns[0].AutoIncrementSeed = -1;
                Columns[0].AutoIncrementStep = -1;
            }
        }

        public class CenyDataTable : Tabulka
        {
            /// <summary>
            /// Keyed by the short TC, so each TC code can carry exactly one Nazev.
            /// </summary>
            public CenyDataTable() : base("Ceny", "TC:h Nazev:s") { }

            public DataColumn TCColumn => C("TC");
            public DataColumn NazevColumn => C("Nazev");
        }
    }
}
