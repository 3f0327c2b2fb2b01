/*
 * Runs the invoice form's document workflow over a typed DataSet that holds one document at a
 * time. novyDoklad clears the Doklad and Radek tables, builds a header row from the current
 * Majitel row and numbers it through vratNoveCisloDokladu. Grid events then fill defaults for new
 * lines and catalogue entries, turn a picked catalogue suggestion into line values, and set
 * jePotrebaPrepocetDokladu when an amount-related cell changes. prepoctiDoklad sums the line
 * totals into the header only while that flag is set, and then clears it. On closing, the
 * catalogue, address book, open document, owner data and Properties.Settings.Default are written
 * in that order; the settings also carry the last used unit, VAT rate and tax class between these
 * methods.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Faktura2016.Properties;
using Newtonsoft.Json;

namespace Faktura2016
{
    #pragma warning disable 612

    public partial class Form1 : Form
    {

        /// <summary>
        /// Starts a new document of the given type. The Doklad and Radek tables are emptied first,
        /// so any unsaved document still in them is discarded. Customer fields are set to empty
        /// strings and amounts to zero rather than left as DBNull, which the later Convert and
        /// ToString calls on this row rely on.
        /// </summary>
        private void novyDoklad(short typDokladuNovy)
        {
            // Restarts line numbering; radekDataGridView_DefaultValuesNeeded hands out this value
            // and then increments it for each new line.
            poradiRadku = 1;                                                                        //poradi radku dokladu
            dokladTextBox.Enabled = true;

            dataSet1.Doklad.Clear();  
            dataSet1.Radek.Clear();
            jeToNovyDoklad = true;
            puvodniCisloDokladuPredEditaci = "";                                                    //původní číslo před zahájením editace

            DataRow row = dataSet1.Doklad.NewRow();                                                 //hlavicka dokladu
            // The owner row under the binding source's cursor supplies every default below, so a
            // current Majitel row must exist or the cast fails.
            DataRow Maj = ((DataRowView)majitelBindingSource.Current).Row;
            // Copies the owner's tax class and VAT rate into the settings, because new lines and
            // catalogue entries read their defaults from there.
            Properties.Settings.Default.TC = System.Convert.ToInt16(Maj[dataSet1.Majitel.CenaTCColumn.ColumnName]);
            Properties.Settings.Default.DPH = System.Convert.ToDecimal(Maj[dataSet1.Majitel.SazbaDPHColumn.ColumnName]);
            
            //přednastavení parametrů dokladu podle údajů majitele
            row[dataSet1.Doklad.ZaokrouhlitColumn.ColumnName] = Maj[dataSet1.Majitel.ZaokrouhlitColumn.ColumnName];
            row[dataSet1.Doklad.DobropisColumn.ColumnName] = false;                                 //označení dobropisu
            row[dataSet1.Doklad.DokladVazbaColumn.ColumnName] = "";                                 //cislo původního daňového dokladu u vystavění dobropisu k dokladu
            row[dataSet1.Doklad.UhradaColumn.ColumnName] = Maj[dataSet1.Majitel.UhradaColumn.ColumnName];
            row[dataSet1.Doklad.DopravaColumn.ColumnName] = Maj[dataSet1.Majitel.DopravaColumn.ColumnName];
            row[dataSet1.Doklad.ZalohaDanovyDokladColumn.ColumnName] = Maj[dataSet1.Majitel.ZalohaDanDokladColumn.ColumnName];
            // Type 1 takes the header and footer texts from the owner's ZF text columns, every
            // other type takes them from the general text columns.
            if (typDokladuNovy == 1)
            {
                row[dataSet1.Doklad.TextPredColumn.ColumnName] = Maj[dataSet1.Majitel.TextPredPolozkamiZFColumn.ColumnName];
                row[dataSet1.Doklad.TextZaColumn.ColumnName] = Maj[dataSet1.Majitel.TextZaPolozkamiZFColumn.ColumnName];
            }
            else
            {
                row[dataSet1.Doklad.TextPredColumn.ColumnName] = Maj[dataSet1.Majitel.TextPredPolozkamiColumn.ColumnName];
                row[dataSet1.Doklad.TextZaColumn.ColumnName] = Maj[dataSet1.Majitel.TextZaPolozkamiColumn.ColumnName];
            }
            row[dataSet1.Doklad.DatumVColumn.ColumnName] = DateTime.Today;
            row[dataSet1.Doklad.DatumDColumn.ColumnName] = DateTime.Today;
            // Due date is today plus the owner's Splatnost in days, for example Splatnost 14 gives
            // a date two weeks from today.
            row[dataSet1.Doklad.DatumSColumn.ColumnName] = DateTime.Today.AddDays(Convert.ToDouble(Maj[dataSet1.Majitel.SplatnostColumn]));
            row[dataSet1.Doklad.TypColumn.ColumnName] = typDokladuNovy;                             //typ je faktura, daňový doklad, vratka a záloha
            // Exchange rate and currency amount both start at 1, so totals equal the domestic
            // amounts until the user changes them.
            row[dataSet1.Doklad.KurzColumn.ColumnName] = 1;                                         //kurz je 1 dokud nebude libo změnit
            row[dataSet1.Doklad.CiziMenaColumn.ColumnName] = Maj[dataSet1.Majitel.MenaColumn].ToString();
            row[dataSet1.Doklad.MnozstviMenyColumn.ColumnName] = 1;
            row[dataSet1.Doklad.CelkemColumn.ColumnName] = 0;
            row[dataSet1.Doklad.ZaokrouhleniColumn.ColumnName] = 0;
            row[dataSet1.Doklad.ZalohaColumn.ColumnName] = 0;
            row[dataSet1.Doklad.UhrazenoColumn.ColumnName] = 0;
            row[dataSet1.Doklad.SlevaColumn.ColumnName] = 0;
            row[dataSet1.Doklad.CenyBezDPHColumn.ColumnName] = false;
            row[dataSet1.Doklad.FirmaNazevColumn.ColumnName] = "";
            row[dataSet1.Doklad.FirmaObecColumn.ColumnName] = "";
            row[dataSet1.Doklad.FirmaOsobaColumn.ColumnName] = "";
            row[dataSet1.Doklad.FirmaPSCColumn.ColumnName] = "";
            row[dataSet1.Doklad.FirmaUliceColumn.ColumnName] = "";
            row[dataSet1.Doklad.FirmaStatColumn.ColumnName] = "";
            row[dataSet1.Doklad.ProvozovnaNazevColumn.ColumnName] = "";
            row[dataSet1.Doklad.ProvozovnaObecColumn.ColumnName] = "";
            row[dataSet1.Doklad.ProvozovnaOsobaColumn.ColumnName] = "";
            row[dataSet1.Doklad.ProvozovnaPSCColumn.ColumnName] = "";
            row[dataSet1.Doklad.ProvozovnaUliceColumn.ColumnName] = "";
            row[dataSet1.Doklad.ProvozovnaStatColumn.ColumnName] = "";
            row[dataSet1.Doklad.KomentarColumn.ColumnName] = "";
            row[dataSet1.Doklad.ICOColumn.ColumnName] = "";
            row[dataSet1.Doklad.DICColumn.ColumnName] = "";
            row[dataSet1.Doklad.EmailColumn.ColumnName] = "";
            row[dataSet1.Doklad.BarvaColumn.ColumnName] = "";
            row[dataSet1.Doklad.TelefonColumn.ColumnName] = "";
            row[dataSet1.Doklad.ObjednavkaColumn.ColumnName] = "";   
            /////// bankovni účet pokud jich je více
            int ucet = 0;
            bool prvniNalezen = false;
            // The filter "true" matches every Banka row, and the sort puts rows with vychozi set
            // first, then orders by account number. Only the first row in that order is used. With
            // no rows, ucet stays 0.
            DataRow[] foundBanka = dataSet1.Banka.Select("true", "vychozi desc,ucetcislo");
            foreach (DataRow rowBanka in foundBanka)
            {
                if (!prvniNalezen) { ucet = Convert.ToInt16(rowBanka[dataSet1.Banka.UcetCisloColumn.ColumnName]); prvniNalezen = true; }
            }
            row[dataSet1.Doklad.UcetCColumn.ColumnName] = ucet;

            // The number is assigned before the row is added. vratNoveCisloDokladu also moves the
            // owner's counter past this number.
            row["Doklad"] = vratNoveCisloDokladu(typDokladuNovy);
            viditelnostPodleTypuDokladu(typDokladuNovy);
            // Adding the row makes it the current item of dokladBindingSource, which
            // prepoctiDoklad and the line default handler read later.
            dataSet1.Doklad.Rows.Add(row);

            // The displayed total starts at zero, because the Radek table was cleared above.
            zobrazCelkem(Decimal.Zero);
            dokladICOTextBox.Focus();                                                               //zaměření na IČO zákazníka          
        }


        /// <summary>
        /// Returns the first free document number in the series chosen by type, and advances that
        /// series in the owner row. The change stays in memory in dataSet1.Majitel and reaches the
        /// database only when ulozMajitel saves the owner table.
        /// </summary>
        private string vratNoveCisloDokladu(short typDokladuNovy)
        {
            DataRow MajRow = ((DataRowView)majitelBindingSource.Current).Row;                       //radek z majitele s tim, ze si udrzime cislo radku v zobrazeni
            // Series 1 is the default; type 1 switches to series 2 on the next line.
            int cislo = Convert.ToInt32(MajRow[dataSet1.Majitel.CRada1Column.ColumnName]);              //cislo se 'vrati' v pripade nove zalozeniho dokladu
            if (typDokladuNovy == 1) cislo = Convert.ToInt32(MajRow[dataSet1.Majitel.CRada2Column.ColumnName]);
            //zpracovani rady cisel - vyhledani dostupneho cisla v majiteli

            while(existujeCisloDokladu(cislo.ToString()) == cislo.ToString()){
                // The loop keeps stepping while existujeCisloDokladu returns the candidate itself.
                // For example, with a stored counter of 100 where 100 and 101 are taken, the loop
                // stops at 102.
                cislo = cislo + 1;
            }
            

            // The counter is stored one past the number handed out, so in the example above it
            // becomes 103 and the next document starts its search there.
            if (typDokladuNovy == 1) MajRow[dataSet1.Majitel.CRada2Column.ColumnName] = cislo + 1;
            else MajRow[dataSet1.Majitel.CRada1Column.ColumnName] = cislo + 1;

            return cislo.ToString();
        }


            #region Zpracovani verze programu

        /// <summary>
        /// Returns the title from the first AssemblyTitleAttribute. If that attribute is missing or
        /// its title is empty, it falls back to the executable's file name without extension, taken
        /// from the assembly's CodeBase.
        /// </summary>
        public string AssemblyTitle
            {
                get
                {
                    object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof (AssemblyTitleAttribute), false);
                    if (attributes.Length > 0)
                    {
                        var titleAttribute = (AssemblyTitleAttribute) attributes[0];
                        if (titleAttribute.Title != "")
                        {
                            return titleAttribute.Title;
                        }
                    }
                    return Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
                }
            }

            /// <summary>
            /// Shows all four parts of the assembly version (major.minor.build.revision) as text.
            /// </summary>
            public string AssemblyVersion
            {
                get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
            }

            /// <summary>
            /// This and the following attribute properties each return the first matching
            /// attribute's value, or an empty string when the attribute is absent, so the labels
            /// set in Form1_Load never receive null from a missing attribute.
            /// </summary>
            public string AssemblyDescription
            {
                get
                {
                    object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(
                        typeof (AssemblyDescriptionAttribute), false);
                    if (attributes.Length == 0)
                    {
                        return "";
                    }
                    return ((AssemblyDescriptionAttribute) attributes[0]).Description;
                }
            }

            public string AssemblyProduct
            {
                get
                {
                    object[] attributes =
                        Assembly.GetExecutingAssembly().GetCustomAttributes(typeof (AssemblyProductAttribute), false);
                    if (attributes.Length == 0)
                    {
                        return "";
                    }
                    return ((AssemblyProductAttribute) attributes[0]).Product;
                }
            }

            public string AssemblyCopyright
            {
                get
                {
                    object[] attributes =
                        Assembly.GetExecutingAssembly().GetCustomAttributes(
                            typeof (AssemblyCopyrightAttribute), false);
                    if (attributes.Length == 0)
                    {
                        return "";
                    }
                    return ((AssemblyCopyrightAttribute) attributes[0]).Copyright;
                }
            }

            public string AssemblyCompany
            {
                get
                {
                    object[] attributes =
                        Assembly.GetExecutingAssembly().GetCustomAttributes(typeof (AssemblyCompanyAttribute), false);
                    if (attributes.Length == 0)
                    {
                        return "";
                    }
                    return ((AssemblyCompanyAttribute) attributes[0]).Company;
                }
            }


            #endregion

        /// <summary>
        /// Shows FormFree modally. Only an OK result reloads the Majitel table from the database;
        /// the dialog is disposed in every case.
        /// </summary>
        private void freeOkno()
        {
            FormFree pokusFormFree = new FormFree();
            pokusFormFree.ShowDialog(this);
            if (pokusFormFree.DialogResult == DialogResult.OK) this.majitelTableAdapter.Fill(this.dataSet1.Majitel);
            pokusFormFree.Dispose();
        }


        /// <summary>
        /// Checks the licence flag and expiry date in the settings, opens the licence dialog or an
        /// order reminder as needed, sets the status text and demo mode, and prompts for an update
        /// check.
        /// </summary>
        private void nic()
        {
            this.licenceDoLabel.Text = "";
            //kontrola licence v proměnné pro práci s dokladu
            if (!Properties.Settings.Default.lc)
            {
                // An unset licDo holds DateTime's default value, so the first run without a
                // licence gets an expiry five days from today before the dialog opens.
                if (Properties.Settings.Default.licDo == new DateTime(1, 1, 1)) { Properties.Settings.Default.licDo = DateTime.Today.AddDays(5); }
                freeOkno();
            }
            else
            {
                this.licenceDoLabel.Text = "Licence do " + Properties.Settings.Default.licDo.ToShortDateString();
                //měsíc před vypršením licence spustit okno
                TimeSpan Time = Properties.Settings.Default.licDo - DateTime.Today;
                // Only whole days count, so an expiry today gives 0 and an expiry tomorrow gives
                // 1.
                int dnu = Time.Days;
                // From 1 to 30 days left, the user may open FormFree in order-only mode; at 0 or
                // fewer days the full licence dialog opens below.
                if (dnu > 0 && dnu <= 30)
                {
                    DialogResult result = MessageBox.Show("Konec licence za " + dnu.ToString() + " dnů. Objednat licenci?", "Informace", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        FormFree pokusFormFree = new FormFree();
                        pokusFormFree.PouzeObjednavka = true;
                        pokusFormFree.ShowDialog(this);
                        pokusFormFree.Dispose();
                    }
                }

                if (dnu <= 0)
                {
                    freeOkno();
                }
            }

            // The days are computed again from licDo after the dialogs above, so a date changed
            // while they were open decides demo mode. A licence ending today already counts as
            // expired.
            TimeSpan CasDo = Properties.Settings.Default.licDo - DateTime.Today;
            int dni = CasDo.Days;

            if (dni <= 0)
            {
                // rezimDemo is set here but never cleared in this method.
                rezimDemo = true;
                licenceDoStatusLabel.Text = "| Plná funkčnost ukončena " + Properties.Settings.Default.licDo.ToShortDateString() + "  režim free - nelze tisknout doklady";
            }
            else
                licenceDoStatusLabel.Text = "| Plná funkčnost do " + Properties.Settings.Default.licDo.ToShortDateString();

            //kontrola provedení aktualizace, pokud od ní uběhlo více jak 90 dní pooslat dotaz
            if (Properties.Settings.Default.PosledniKontrolaAktualizace == DateTime.Parse("1.11.2015"))
                Properties.Settings.Default.PosledniKontrolaAktualizace = DateTime.Today;


            // A stored check date equal to the fixed value parsed just above is replaced with
            // today, so the 90-day count starts from the first run. The prompt then appears when
            // more than 90 whole days have passed since the stored date.
            TimeSpan CasKontroly = DateTime.Today - Properties.Settings.Default.PosledniKontrolaAktualizace;
            int dniKontroly = CasKontroly.Days;

            if (dniKontroly > 90)
            {
                if (MessageBox.Show("Od poslední aktualizace uběhlo více jak 90 dní. Prověřit dostupnost novější verze programu?", "Dotaz", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) NovaVerze(true);
            }

            
        }


        /// <summary>
        /// Reads a setting from the AppInfo table by property name. When the name is not found, it
        /// inserts the given default and saves the table at once, so the next call finds the row.
        /// </summary>
        private string VratHodnotuAppInfo(string property, string implicitniHodnota)
        {
            //vrati hodnotu properties zadane naplni se implicitni hodnotou, co do aktualni verze
            DataRow[] found = dataSet1.AppInfo.Select("Property ='" + (property ?? "").Replace("'", "''") + "'");
            // Single quotes are doubled before they go into the filter expression, so a name
            // containing an apostrophe still forms a valid string literal. Any match count other
            // than exactly one goes to the insert branch.
            if (found.Length == 1) return found[0]["Value"].ToString();
            else
            {
                //pokud neni, zaloze se a dopocita se implicitni hodnotou
                DataRow row = dataSet1.AppInfo.NewRow();
                row["Property"] = property;
                row["Value"] = implicitniHodnota;
                dataSet1.AppInfo.Rows.Add(row);
                // Validate and EndEdit commit pending edits in bound controls before the adapter
                // writes the AppInfo table.
                this.Validate();
                appInfoBindingSource.EndEdit();
                appInfoTableAdapter.Update(dataSet1.AppInfo);
                return implicitniHodnota;
                
            }

        }

        /// <summary>
        /// Startup requires the database file next to the executable. Without it the application
        /// exits; otherwise version labels, settings, grid layouts and window size are restored.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            //* podminka - databaze musi existovat v adresari programu
            string MDBsoubor = Application.StartupPath + "\\Faktura2016.mdb";
            if (!File.Exists(MDBsoubor))
            {
                System.Windows.Forms.MessageBox.Show("Není připojena databáze " + MDBsoubor + " nelze pokračovat", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Unsubscribing prevents Form1_FormClosing from running its save routine against
                // data that was never loaded.
                FormClosing -= Form1_FormClosing; // nic nenačteno, nic se neukládá
                Application.Exit();
            }
            else
            {
                zobrazenoFirmy = false;
                this.labelProductName.Text = AssemblyProduct;
                this.labelVersion.Text = String.Format("Version {0} ", AssemblyVersion);
                this.labelCopyright.Text = AssemblyCopyright;
                this.labelCompanyName.Text = AssemblyCompany;
                this.textBoxDescription.Text = AssemblyDescription;

                // The flag is cleared right after Upgrade, so once settings are saved the upgrade
                // runs on a single start only.
                if (Properties.Settings.Default.ProvestUpgrade)
                {
                    Properties.Settings.Default.Upgrade();
                    Properties.Settings.Default.ProvestUpgrade = false;
                }

                // Column widths are applied before the saved column order and state, for the
                // address grid and then for the overview grid.
                tridy.Sloupce.UpravSirkuSloupcu(Faktura2016.Properties.Settings.Default.SloupceSirkaFirmy, adresarDataGridView);
                tridy.Sloupce.NastavStavGridu(adresarDataGridView, Faktura2016.Properties.Settings.Default.PoradiSloupceFirmy);

                // grid prehledu vsech dokladu  
                tridy.Sloupce.UpravSirkuSloupcu(Faktura2016.Properties.Settings.Default.SloupceSirkaPrehled, dokladPrehledDataGridView);
                tridy.Sloupce.NastavStavGridu(dokladPrehledDataGridView, Faktura2016.Properties.Settings.Default.PoradiSloupcePrehled);

                this.smazatDokladDetailButton.Visible = false;

                //* 18.11.2016 - velikost formu
                tridy.Okno.Rozmer(this, Faktura2016.Properties.Settings.Default.ParametryOkna);
                // Stores the overview grid's default background colour so it can be restored
                // later.
                vychoziPozadi = this.dokladPrehledDataGridView.DefaultCellStyle.BackColor;
            }
        }

            #region Přednastavení parametrů dokladu
        /// <summary>
        /// Fills a new document line when the grid asks for defaults. At this point
        /// radekBindingSource.Current is the new row, which gets a fresh Guid key and the current
        /// document number as its link to the header.
        /// </summary>
        private void radekDataGridView_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)           // přednastavení parametrů nového radku dokladu
        {
            DataRow Dok = ((DataRowView)dokladBindingSource.Current).Row;
            DataRow Radek = ((DataRowView)radekBindingSource.Current).Row;
            Radek["IDRadek"] = Guid.NewGuid();
            Radek["Doklad"] = Dok["Doklad"].ToString();
            Radek[dataSet1.Radek.MnozstviColumn.ColumnName] = 1;
            Radek[dataSet1.Radek.CenaMJColumn.ColumnName] = 0;
            
            // VAT payers get the last used rate and tax class from the settings. Non-payers get
            // rate 0 and tax class 1, the same pair used for catalogue lines in
            // radekDataGridView_CellEndEdit.
            if (Properties.Settings.Default.PlatceDPH)
            {
                Radek[dataSet1.Radek.DPHColumn.ColumnName] = Settings.Default.DPH;
                Radek[dataSet1.Radek.TCColumn.ColumnName] = Settings.Default.TC;
            }
            else
            {
                Radek[dataSet1.Radek.DPHColumn.ColumnName] = 0;
                Radek[dataSet1.Radek.TCColumn.ColumnName] = 1;
            }
            

            //predplnene hodnoty   
            Radek[dataSet1.Radek.MJColumn.ColumnName] = Properties.Settings.Default.MJ;
            Radek[dataSet1.Radek.PopisColumn.ColumnName] = "";
            // Lines are numbered in creation order, from 1 after novyDoklad. Deleting a line
            // leaves a gap, because the counter is only ever incremented here.
            Radek[dataSet1.Radek.PoradiColumn.ColumnName] = poradiRadku;
            poradiRadku++;
        }


        #endregion

        #region Naplneni a filtrovani seznamu prvku katalogu a adresare
        /// <summary>
        /// Rebuilds the autocomplete list for the line description from the whole catalogue. It
        /// runs when the catalogue grid loses focus, so new catalogue entries show up in the
        /// suggestions.
        /// </summary>
        public void NaplnSeznamTextPopis()
        {
            TextPopis.Clear();
            DataRow[] foundRadky = dataSet1.Katalog.Select();
            foreach (DataRow foundRow in foundRadky)
            {
                // Each suggestion joins exactly five fields with " | ".
                // radekDataGridView_CellEndEdit splits on '|' and treats only a five-part result
                // as a catalogue item, so a '|' inside any catalogue field stops that item from
                // being expanded.
                TextPopis.Add(foundRow[dataSet1.Katalog.PopisColumn.ColumnName].ToString() + " | " +
                              foundRow[dataSet1.Katalog.MJColumn.ColumnName].ToString() + " | " +
                              foundRow[dataSet1.Katalog.CenaColumn.ColumnName].ToString() + " | " +
                              foundRow[dataSet1.Katalog.DPHColumn.ColumnName].ToString() + " | " +
                              foundRow[dataSet1.Katalog.TCColumn.ColumnName].ToString());
            }
        }

        /// <summary>
        /// Rebuilds the address book suggestions together with a dictionary that maps each
        /// suggestion text back to its IDFirma.
        /// </summary>
        public void NaplnSeznamAdresar()
        {
            nabidkaAdresar.Clear();
            ciselnikAdresar.Clear();
            DataRow[] foundRadky = dataSet1.Adresar.Select();
            string polozka = "", obec;
            //'objektovy blok' - ulozeni klice a hodnoty do ciselniku, ukazuje se jen to, co se naplni do nabidky
            foreach (DataRow foundRow in foundRadky)
            {
                //priprava textu
                if (foundRow[dataSet1.Adresar.ProvozovnaObecColumn.ColumnName].ToString().Trim() != "") obec = foundRow[dataSet1.Adresar.ProvozovnaObecColumn.ColumnName].ToString();
                else obec = foundRow[dataSet1.Adresar.FirmaObecColumn.ColumnName].ToString();

                // The town comes from the branch (Provozovna) when that is not blank, otherwise
                // from the company address. The text has the form "Name, Town | ICO".
                polozka = foundRow[dataSet1.Adresar.FirmaNazevColumn.ColumnName].ToString() + ", " + obec
                          + " | " +
                          foundRow[dataSet1.Adresar.ICOColumn.ColumnName].ToString();
                //testovani na existenci
                if (!ciselnikAdresar.ContainsKey(polozka))
                {
                    // When two addresses produce the same text, only the first one read is kept,
                    // so both collections stay in step and each suggestion resolves to a single
                    // IDFirma.
                    nabidkaAdresar.Add(polozka);  //naplneni nabidky, kterou se filtruje - bude vzdycky unikatni
                    ciselnikAdresar.Add(polozka, foundRow["IDFirma"].ToString()); //ulozi se index na zaklade rekordu
                }

            }
        }


        #endregion
        

        #region Průběh zadávání řádků dokladu, editace a nalepovací algoritmus popisu textu
        /// <summary>
        /// The grid reuses its TextBox editing control across cells, so autocomplete is switched on
        /// for the Popis column and explicitly switched off for every other column. Otherwise the
        /// description suggestions would follow into the quantity or price cells.
        /// </summary>
        private void radekDataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The column is identified by its bound data property rather than by index, so
            // reordering the columns does not change this check.
            int sloupec = ((DataGridView)sender).CurrentCell.ColumnIndex;
            string zdroj = radekDataGridView.Columns[sloupec].DataPropertyName;

            if (zdroj.Equals("Popis"))
            {
                TextBox textbox = e.Control as TextBox;
                if (textbox != null)
                {
                    try
                    {
                        textbox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                        textbox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                        textbox.AutoCompleteCustomSource = TextPopis;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            else
            {
                TextBox textbox = e.Control as TextBox;
                if (textbox != null)
                {
                    try
                    {
                        textbox.AutoCompleteMode = AutoCompleteMode.None;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        
        }
        #endregion

        #region Katalog položek

        /// <summary>
        /// Fills a new catalogue row through the catalogue binding source's current row, with a new
        /// Guid key and the unit last remembered in the settings.
        /// </summary>
        private void katalogDataGridView_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)       //default hodnoty pri zalozeni noveho zaznamu v  katalogu
        {
            DataRow Radek = ((DataRowView)katalogBindingSource.Current).Row;
            // Catalogue VAT defaults follow the same payer rule as document lines, rate 0 and tax
            // class 1 for non-payers.
            Radek["IDkatalog"] = Guid.NewGuid();
            Radek[dataSet1.Katalog.PopisColumn.ColumnName] = "";
            Radek[dataSet1.Katalog.CiziMenaColumn.ColumnName] = "";
            Radek[dataSet1.Katalog.MJColumn.ColumnName] = Properties.Settings.Default.MJ;
            Radek[dataSet1.Katalog.CenaColumn.ColumnName] = 0;
            if (Properties.Settings.Default.PlatceDPH)
            {
                Radek[dataSet1.Katalog.DPHColumn.ColumnName] = Settings.Default.DPH;
                Radek[dataSet1.Katalog.TCColumn.ColumnName] = Settings.Default.TC;
            }
            else
            {
                Radek[dataSet1.Katalog.DPHColumn.ColumnName] = 0;
                Radek[dataSet1.Katalog.TCColumn.ColumnName] = 1;
            }
        }


        #endregion


        #region Průběh práce s doklady a jejich ukládání a zobrazení


        /// <summary>
        /// Commits pending edits, forces a recalculation of the total and writes the header and
        /// lines to the database. Errors are shown to the user and are not rethrown, so callers
        /// carry on after a failed save.
        /// </summary>
        private void ulozOtevrenyDoklad()
        {
            //validaci provest - z dokladTextBox kvůli potencionální editaci i na posledním prvku bez pohybu kurzoru, další pak nemusí gridy projít ven a nenastane jejich validace, bude se to provádět pak i v metodě   
            if (dokladTextBox.Focused)
            {
                dokladTextBox_Validating(dokladTextBox, new System.ComponentModel.CancelEventArgs());
            }
            // Line edits are committed before the recalculation, so the sum includes the row still
            // being edited.
            radekBindingSource.EndEdit();
            // Setting the flag makes prepoctiDoklad run even when no amount cell was edited.
            jePotrebaPrepocetDokladu = true;
            prepoctiDoklad();

            try
            {
                this.Validate();
                this.dokladBindingSource.EndEdit();                                                     //EndEdit ukončuje editaci v aktuaálním grid controlu
                this.radekBindingSource.EndEdit();
                // The header table is written before the lines table.
                this.dokladTableAdapter.Update(this.dataSet1.Doklad);
                this.radekTableAdapter.Update(this.dataSet1.Radek);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Uložení dokladu", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        

        /// <summary>
        /// Copies the owner's VAT-payer flag into the settings and shows or hides the VAT-related
        /// date, grid columns and catalogue columns to match. Column 2 then takes up the remaining
        /// grid width, and the logo and signature pictures load if their files exist.
        /// </summary>
        private void upravPodlePlatceDPH()
        {
            DataRow Row = ((DataRowView)majitelBindingSource.Current).Row;
            // The cast requires a non-null boolean in PlatceDPH; a DBNull value would throw here.
            Properties.Settings.Default.PlatceDPH = (bool)Row[dataSet1.Majitel.PlatceDPHColumn.ColumnName];
            if ((bool)Row[dataSet1.Majitel.PlatceDPHColumn.ColumnName])
            {
                this.datumDDateTimePicker.Visible = true;
                this.datumDLabel.Visible = true;
                this.radekDataGridView.Columns["DPHSloupec"].Visible = true;
                this.radekDataGridView.Columns["CenaSloupec"].Visible = true;
                this.katalogDataGridView.Columns["DPH"].Visible = true;
                this.katalogDataGridView.Columns["TC"].Visible = true;
                
                // Column 2's own width is subtracted and then added back, so its new width equals
                // the grid width minus columns 0, 1 and 3 to 8 minus 25. For example, a 900-wide
                // grid whose other eight columns total 700 leaves column 2 at 175.
                int x = this.radekDataGridView.Size.Width - this.radekDataGridView.Columns[0].Width - this.radekDataGridView.Columns[1].Width - this.radekDataGridView.Columns[2].Width - this.radekDataGridView.Columns[3].Width - this.radekDataGridView.Columns[4].Width - this.radekDataGridView.Columns[5].Width - this.radekDataGridView.Columns[6].Width - this.radekDataGridView.Columns[7].Width - this.radekDataGridView.Columns[8].Width - 25;
                this.radekDataGridView.Columns[2].Width = this.radekDataGridView.Columns[2].Width + x;

            }
            else
            {
                this.datumDDateTimePicker.Visible = false;
                this.datumDLabel.Visible = false;
                this.radekDataGridView.Columns["DPHSloupec"].Visible = false;
                this.radekDataGridView.Columns["CenaSloupec"].Visible = false;
                this.katalogDataGridView.Columns["DPH"].Visible = false;
                this.katalogDataGridView.Columns["TC"].Visible = false;
                // Same computation for non-payers, except that columns 6 and 7 are not subtracted.
                int x = this.radekDataGridView.Size.Width - this.radekDataGridView.Columns[0].Width - this.radekDataGridView.Columns[1].Width - this.radekDataGridView.Columns[2].Width - this.radekDataGridView.Columns[3].Width - this.radekDataGridView.Columns[4].Width - this.radekDataGridView.Columns[5].Width - this.radekDataGridView.Columns[8].Width - 25;
                this.radekDataGridView.Columns[2].Width = this.radekDataGridView.Columns[2].Width + x;

            }
            // An empty path or a path to a missing file leaves the picture box unchanged, so a
            // previously shown image stays.
            if (Row[dataSet1.Majitel.ObrLogoColumn.ColumnName].ToString() != "")
            {
                if (File.Exists(Row[dataSet1.Majitel.ObrLogoColumn.ColumnName].ToString())) obrLogoBox.ImageLocation = Row[dataSet1.Majitel.ObrLogoColumn.ColumnName].ToString();
            }
            if (Row[dataSet1.Majitel.ObrPodpisColumn.ColumnName].ToString() != "")
            {
                if (File.Exists(Row[dataSet1.Majitel.ObrPodpisColumn.ColumnName].ToString())) obrPodpisBox.ImageLocation = Row[dataSet1.Majitel.ObrPodpisColumn.ColumnName].ToString();
            }
        }

        /// <summary>
        /// Writes the owner and bank tables, then reapplies the VAT-payer layout, since the flag
        /// may have changed. This is also where the counter advanced by vratNoveCisloDokladu is
        /// persisted.
        /// </summary>
        private void ulozMajitel()                                                                      //uložení aktuálních hodnot majitele
        {
            try
            {
                this.Validate();
                this.majitelBindingSource.EndEdit();
                // If the owner update throws, the bank table is not saved and the layout is not
                // refreshed; the error is only displayed.
                this.majitelTableAdapter.Update(this.dataSet1.Majitel);
                this.bankaBindingSource.EndEdit();
                this.bankaTableAdapter.Update(this.dataSet1.Banka);

                upravPodlePlatceDPH();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Uložení dat majitele", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves everything on close: catalogue and address book first, then the open document, the
        /// owner data and finally the settings.
        /// </summary>
        private void ulozZmenyPredUzavrenim()
        {
            try
            {
                this.Validate();
                this.katalogBindingSource.EndEdit();
                this.adresarBindingSource.EndEdit();
                this.katalogTableAdapter.Update(this.dataSet1.Katalog);
                this.adresarTableAdapter.Update(this.dataSet1.Adresar);

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Uložení dat", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // This call sits outside the try block, so a failed catalogue or address save still
            // lets the document and owner data be saved.
            ulozOtevrenyDoklad();
            ulozMajitel();

            
            // Persists the settings changed during the session, such as the remembered unit, VAT
            // rate and tax class.
            Properties.Settings.Default.Save();                                                         //uložení posledního použité MJ a DPH
        }

        private void katalogDataGridView_Leave(object sender, EventArgs e)
        {
            NaplnSeznamTextPopis();
        }

        /// <summary>
        /// Stores the column order and state of both grids in the settings before
        /// ulozZmenyPredUzavrenim saves them. The second Save writes the settings again after all
        /// the data saves.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            Properties.Settings.Default.PoradiSloupceFirmy = tridy.Sloupce.UlozStavGridu(adresarDataGridView);

            Properties.Settings.Default.PoradiSloupcePrehled = tridy.Sloupce.UlozStavGridu(dokladPrehledDataGridView);

            ulozZmenyPredUzavrenim();

            Properties.Settings.Default.Save();


        }

        /// <summary>
        /// Remembers the unit, VAT rate or tax class the user last typed in the catalogue, so the
        /// next new row or line uses it as its default.
        /// </summary>
        private void katalogDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)        // pri změně položky v gridu katalogu ulož jako aktuální do settings
        {
            if (katalogBindingSource.Current != null)
            {
                string zdroj = ((DataGridView)sender).CurrentCell.OwningColumn.DataPropertyName;
                // Blank VAT and tax class values are skipped, so clearing the cell does not reset
                // the remembered default.
                if (zdroj == "MJ") Properties.Settings.Default.MJ = ((DataGridView)sender).CurrentCell.Value.ToString();
                if (zdroj == "DPH" && Convert.ToString(((DataGridView)sender).CurrentCell.Value) != "") Properties.Settings.Default.DPH = System.Convert.ToDecimal(((DataGridView)sender).CurrentCell.Value.ToString());
                if (zdroj == "TC" && Convert.ToString(((DataGridView)sender).CurrentCell.Value) != "") Properties.Settings.Default.TC = System.Convert.ToInt16(((DataGridView)sender).CurrentCell.Value.ToString());
            }
        }

        /// <summary>
        /// Shows the document total in the label.
        /// </summary>
        private void zobrazCelkem(decimal hodnota)
        {
            // The spaces in the custom format are literal separators between groups of three
            // integer digits. The decimal separator follows the current culture.
            celkemLabel.Text = String.Format("{0:### ### ##0.00}", hodnota);
        }

        /// <summary>
        /// Recomputes the header total from the lines only when jePotrebaPrepocetDokladu is set,
        /// and then clears the flag. Without a current document it only clears the flag.
        /// </summary>
        private void prepoctiDoklad()
        {
            if (jePotrebaPrepocetDokladu)
            {
                #region Prepocet DOKLADU 
                if (dokladBindingSource.Count > 0)
                {
                    dokladBindingSource.EndEdit();
                    DataRow rowDoklad = ((DataRowView)dokladBindingSource.Current).Row;
                    // Every non-deleted row in the Radek table is summed. This equals the open
                    // document's lines, because novyDoklad clears the table before each document.
                    // Lines whose CelkemSDPH is still DBNull are skipped.
                    DataRow[] foundRadky = dataSet1.Radek.Select();
                    decimal celkem = 0;
                    foreach (DataRow row in foundRadky)
                    {
                        if (row[dataSet1.Radek.CelkemSDPHColumn.ColumnName] != DBNull.Value)
                            celkem = celkem + Convert.ToDecimal(row[dataSet1.Radek.CelkemSDPHColumn.ColumnName]);
                    }
                    if (Convert.ToBoolean(rowDoklad[dataSet1.Doklad.ZaokrouhlitColumn.ColumnName]))
                    {
                        // With rounding enabled, the total goes to whole units with halves away
                        // from zero and the difference is stored. For example, 1234.56 gives a
                        // total of 1235 and a rounding of 0.44, and 1234.50 gives 1235 and 0.50.
                        decimal zaokrouhlenoCelkem = System.Math.Round(celkem, 0, MidpointRounding.AwayFromZero);
                        rowDoklad[dataSet1.Doklad.CelkemColumn.ColumnName] = zaokrouhlenoCelkem;
                        rowDoklad[dataSet1.Doklad.ZaokrouhleniColumn.ColumnName] = System.Math.Round((zaokrouhlenoCelkem - celkem), 2, MidpointRounding.AwayFromZero);

                        // For a VAT payer, a non-zero rounding is dropped unless the payment
                        // method, compared trimmed and lower-cased, is "hotově" or "dobírka". In
                        // that case the total reverts to two decimals, so 1234.56 stays 1234.56
                        // with a rounding of 0.
                        if (Convert.ToDecimal(rowDoklad[dataSet1.Doklad.ZaokrouhleniColumn.ColumnName]) != Decimal.Zero & Properties.Settings.Default.PlatceDPH)
                        {
                            string druh = rowDoklad[dataSet1.Doklad.UhradaColumn.ColumnName].ToString();
                            if (!((druh.ToLower().Trim() == "hotově") || (druh.ToLower().Trim() == "dobírka")))
                            {
                                rowDoklad[dataSet1.Doklad.CelkemColumn.ColumnName] = System.Math.Round(celkem, 2, MidpointRounding.AwayFromZero);
                                rowDoklad[dataSet1.Doklad.ZaokrouhleniColumn.ColumnName] = 0;
                            }
                        }

                    }
                    else
                    {
                        // Without rounding, the total is kept to two decimals with halves away
                        // from zero and the rounding is set to 0.
                        rowDoklad[dataSet1.Doklad.CelkemColumn.ColumnName] = System.Math.Round(celkem, 2, MidpointRounding.AwayFromZero);
                        rowDoklad[dataSet1.Doklad.ZaokrouhleniColumn.ColumnName] = 0;
                    }
                    // Refreshes the controls bound to the header so that the new total and
                    // rounding appear.
                    dokladBindingSource.ResetCurrentItem();
                    zobrazCelkem(Convert.ToDecimal(rowDoklad[dataSet1.Doklad.CelkemColumn.ColumnName]));
                }

                #endregion

                jePotrebaPrepocetDokladu = false;

            }
        }
        #region Řešení provázanosti sloupců dokladu a uložená nastavení

        /// <summary>
        /// Handles the end of a line cell edit: it remembers the unit, VAT rate and tax class,
        /// marks the document for recalculation when an amount-related cell changes, expands a
        /// picked catalogue suggestion into the line and may copy the description into the document
        /// comment.
        /// </summary>
        private void radekDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)                  
            // položka z katalogu se natáhne do řádku - vložení kódu je silně ohroženo přepsáním obsahu atributů v dokladu na obsah z katalogu
            // zbožím z katalogu se automaticky doplní hodnty pro DPH
        {
            decimal tc = 0;
            if (radekBindingSource.Current != null)
            {
                string zdroj = ((DataGridView)sender).CurrentCell.OwningColumn.DataPropertyName;

                // Unlike DPH and TC, a unit change does not require a recalculation of the total.
                if (zdroj == "MJ") Properties.Settings.Default.MJ = ((DataGridView)sender).CurrentCell.Value.ToString();
                if (zdroj == "DPH")
                {
                    if (Convert.ToString(((DataGridView)sender).CurrentCell.Value) != "") Properties.Settings.Default.DPH = System.Convert.ToDecimal(((DataGridView)sender).CurrentCell.Value.ToString());
                    jePotrebaPrepocetDokladu = true;
                }
                if (zdroj == "TC") 
                {
                    if (Convert.ToString(((DataGridView)sender).CurrentCell.Value) != "") Properties.Settings.Default.TC = System.Convert.ToInt16(((DataGridView)sender).CurrentCell.Value.ToString());
                    jePotrebaPrepocetDokladu = true;
                }
                if (zdroj == "CenaMJ" | zdroj == "Mnozstvi")
                {
                    jePotrebaPrepocetDokladu = true;
                }

                if (zdroj == "Popis")
                {
                    DataRow RowRadek = ((DataRowView)radekBindingSource.Current).Row;
                    try
                    {
                        // The description is read from the bound row, not from the cell. A
                        // description that came from the catalogue suggestions has the form "Popis
                        // | MJ | Cena | DPH | TC".
                        string[] castiPolozky = RowRadek[dataSet1.Radek.PopisColumn.ColumnName].ToString().Split('|'); // Mono: bunka noveho radku vraci v CellEndEdit prazdnou Value

                        // Only a five-part text counts as a catalogue item. Plain text, or text
                        // containing another '|', stays as the user typed it.
                        if (castiPolozky.Length == 5)                       //polozka katalogu
                        {
                            // Part 0 is stored untrimmed, so the " | " separator leaves a trailing
                            // space on the description. The unit is trimmed, and the price, rate
                            // and tax class are parsed with the current culture, matching how the
                            // suggestion list formatted them.
                            RowRadek[dataSet1.Radek.PopisColumn.ColumnName] = castiPolozky[0];
                            RowRadek[dataSet1.Radek.MJColumn.ColumnName] = castiPolozky[1].Trim();
                            RowRadek[dataSet1.Radek.CenaMJColumn.ColumnName] = System.Convert.ToDecimal(castiPolozky[2]);

                            if (Properties.Settings.Default.PlatceDPH)
                            {
                                RowRadek[dataSet1.Radek.DPHColumn.ColumnName] = System.Convert.ToDecimal(castiPolozky[3]);
                                tc = System.Convert.ToDecimal(castiPolozky[4]);
                                // Only tax classes 0, 1 and 2 are accepted, and any other value
                                // becomes 2; for example a catalogue TC of 5 is stored as 2. A
                                // parse error in any part is swallowed, which can leave the line
                                // partly filled.
                                if (tc == 0 | tc == 1 | tc == 2) RowRadek[dataSet1.Radek.TCColumn.ColumnName] = tc;
                                else RowRadek[dataSet1.Radek.TCColumn.ColumnName] = 2;
                            }
                            else
                            {
                                RowRadek[dataSet1.Radek.DPHColumn.ColumnName] = 0;
                                RowRadek[dataSet1.Radek.TCColumn.ColumnName] = 1;
                            }

                            // Refreshes the grid row so the values written directly into the
                            // DataRow appear. The flag then makes the next prepoctiDoklad call
                            // include the new price.
                            radekBindingSource.ResetCurrentItem();
                            jePotrebaPrepocetDokladu = true;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    //vlozeni textu radku do polozky k komentari k dokladu
                    if (komentarTextBox.Text.Trim() == "")
                    {
                        try
                        {
                            // When the comment box is empty, the line's final description, after
                            // any catalogue expansion, becomes the document comment in both the
                            // data row and the text box. This happens for every description edit,
                            // catalogue item or not.
                            DataRow RowDoklad = ((DataRowView)dokladBindingSource.Current).Row;
                            RowDoklad[dataSet1.Doklad.KomentarColumn.ColumnName] = RowRadek[dataSet1.Radek.PopisColumn.ColumnName].ToString();
                            komentarTextBox.Text = RowRadek[dataSet1.Radek.PopisColumn.ColumnName].ToString();

                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
        }

        #endregion

    }
}
