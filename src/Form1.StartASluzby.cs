/*
 * Runs the main form's startup and its service buttons. Form1_Shown adds the three price-type rows
 * to Ceny and sets sort keys. It fills the Banka, Majitel, Adresar and Katalog tables, creates
 * default bank and owner rows when none exist, sizes the splitters, checks an optional password
 * and loads the payment and transport lists from AppInfo. The other handlers use the same dataSet1
 * tables and the application Settings: they check for updates and the licence over WebClient, save
 * column widths, export and import invoice lines through radek.xml, edit the semicolon-separated
 * lists and query VAT payer status asynchronously for the DIČ field.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Net;
using System.Runtime.InteropServices;
using System.Data;
using System.Reflection;
using System.IO;
using System.Net.Mail;
using Faktura2016.tridy;


namespace Faktura2016
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Order matters here. Lookup rows and sort keys come first. Banka and Majitel are filled
        /// before the empty checks so that the binding source counts show whether defaults are
        /// needed. Adresar is filled only after the owner row exists.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            if (IsDisposed) return; // Mono vyvola Shown i po Application.Exit() ve Form1_Load
            // Ceny holds the three price-entry modes offered in combo boxes: TC 1 means price with
            // tax, 2 without tax, 0 base only. The default owner row below picks 1.
            System.Data.DataRow r = dataSet1.Ceny.NewRow();
            r[dataSet1.Ceny.TCColumn.ColumnName] = 1;
            r[dataSet1.Ceny.NazevColumn.ColumnName] = "S daní";
            dataSet1.Ceny.Rows.Add(r);
            r = dataSet1.Ceny.NewRow();
            r[dataSet1.Ceny.TCColumn.ColumnName] = 2;
            r[dataSet1.Ceny.NazevColumn.ColumnName] = "Bez daně";
            dataSet1.Ceny.Rows.Add(r);
            r = dataSet1.Ceny.NewRow();
            r[dataSet1.Ceny.TCColumn.ColumnName] = 0;
            r[dataSet1.Ceny.NazevColumn.ColumnName] = "Jen základ";
            dataSet1.Ceny.Rows.Add(r);


            // Sort strings are column names. Invoice lines follow Poradi and addresses follow
            // company name.
            radekBindingSource.Sort = "Poradi";
            adresarBindingSource.Sort = "FirmaNazev";

            
            bankaTableAdapter.Fill(dataSet1.Banka);
            appInfoTableAdapter.Fill(dataSet1.AppInfo);
            Mrizka(this.dokladPrehledDataGridView);
            Mrizka(this.adresarDataGridView);
            Mrizka(this.katalogDataGridView);
            Mrizka(this.radekDataGridView);
            Mrizka(this.bankaDataGridView);
            this.radekDataGridView.RowHeadersWidth = 4;
            majitelTableAdapter.Fill(dataSet1.Majitel);

            // With no stored account, a placeholder marked as default is added in memory so the
            // bank bindings have a current row. Unlike the owner row, it is not written back here.
            if (bankaBindingSource.Count == 0)
            {
                r = dataSet1.Banka.NewRow();
                r[dataSet1.Banka.UcetCisloColumn.ColumnName] = 0;
                r[dataSet1.Banka.VychoziColumn.ColumnName] = true;
                r[dataSet1.Banka.BankaColumn.ColumnName] = "Zadejte";
                r[dataSet1.Banka.CiziMenaColumn.ColumnName] = "";
                r[dataSet1.Banka.UcetColumn.ColumnName] = "";
                r[dataSet1.Banka.KodColumn.ColumnName] = "";
                r[dataSet1.Banka.SwiftColumn.ColumnName] = "";
                r[dataSet1.Banka.IbanColumn.ColumnName] = "";
                dataSet1.Banka.Rows.Add(r);
            }

            // On first run the owner row gets VAT payer, rounding, a 14-day due period, price mode
            // 1 and template texts for invoices and advance invoices. After it is saved, the
            // settings tab opens with focus on the ICO box.
            if (majitelBindingSource.Count == 0)
            {
                r = dataSet1.Majitel.NewRow();
                r[dataSet1.Majitel.IDColumn.ColumnName] = 0;
                r[dataSet1.Majitel.PlatceDPHColumn.ColumnName] = true;
                r[dataSet1.Majitel.ZalohaDanDokladColumn.ColumnName] = true;
                r[dataSet1.Majitel.ZaokrouhlitColumn.ColumnName] = true;
                r[dataSet1.Majitel.CenaTCColumn.ColumnName] = 1;
                r[dataSet1.Majitel.SazbaDPHColumn.ColumnName] = this.sazbaDPHZakladni;
                r[dataSet1.Majitel.UhradaColumn.ColumnName] = "Převodem";
                r[dataSet1.Majitel.DopravaColumn.ColumnName] = "";
                r[dataSet1.Majitel.MenaColumn.ColumnName] = "Kč";
                r[dataSet1.Majitel.SplatnostColumn.ColumnName] = 14;
                r[dataSet1.Majitel.SpisovaZnackaColumn.ColumnName] = "Společnost je zapsána dne [datum] v obchodním rejstříku, vedeném Krajským soudem v [místo], oddíl [oddíl], vložka [vložka].";
                r[dataSet1.Majitel.TextPredPolozkamiColumn.ColumnName] = "Fakturujeme Vám za dodané zboží či služby:";
                r[dataSet1.Majitel.TextZaPolozkamiColumn.ColumnName] = "Zboží zůstává až do úplného uhrazení majetkem dodavatele. Při zpožděné úhradě Vám budeme účtovat penále ve výši 0,05 % za každý započatý den prodlení.";
                r[dataSet1.Majitel.TextPredPolozkamiZFColumn.ColumnName] = "Zasíláme Vám zálohovou fakturu na objednané zboží či služby:";
                r[dataSet1.Majitel.TextZaPolozkamiZFColumn.ColumnName] = "Zboží Vám pošleme obratem po přijetí platby na náš účet.";
                // Each invoice number series starts with the current year's digits followed by
                // 0001 or 9001, parsed as Int32. An eight-digit result fits well below
                // Int32.MaxValue.
                r[dataSet1.Majitel.CRada1Column.ColumnName] = Convert.ToInt32(System.DateTime.Today.Year.ToString()+"0001");
                r[dataSet1.Majitel.CRada2Column.ColumnName] = Convert.ToInt32(System.DateTime.Today.Year.ToString()+"9001");
                r[dataSet1.Majitel.QRKodTiskColumn.ColumnName] = true;
                dataSet1.Majitel.Rows.Add(r);
                majitelTableAdapter.Update(dataSet1.Majitel); // vychozi udaje majitele se zapisou hned, okno free pak majitele nacita znovu
                tabControl1.SelectedTab = this.nastaveniTabPage;
                iCOTextBox2.Focus();
            }
            // Calls the doklad current-item handler by hand with throwaway sender and event
            // arguments.
            dokladBindingSource_CurrentItemChanged(new System.Object(),new System.EventArgs()); 
           

            
            // Once the address table is filled, the autocomplete list is attached to the ICO box.
            // zobrazenoFirmy is set so that column-width changes from here on are saved. Width
            // changes during the Mrizka calls above happen before the flag and are not stored.
            adresarTableAdapter.Fill(this.dataSet1.Adresar);
            dostupnostEditaceAdresar();
            katalogTableAdapter.Fill(this.dataSet1.Katalog);
            NaplnSeznamTextPopis();
            dokladICOTextBox.AutoCompleteList = this.nabidkaAdresar;
            zobrazenoFirmy = true;
            // The cast needs a current owner row. One exists because either the fill or the
            // default above supplied it.
            DataRow ma = ((DataRowView)majitelBindingSource.Current).Row;
            String ico = ma[dataSet1.Majitel.ICOColumn.ColumnName].ToString();
            // OpravaDatButton stays visible only when the owner ICO equals this literal.
            if (ico != "12345678") OpravaDatButton.Visible = false;
            // The news page gets the owner ICO and the running assembly version as query
            // parameters.
            webBrowser1.Url = new Uri("http://www.invoice-soft.example/faktura-2016/novinky-programu.html?i="+ico+"&ver="+System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            nic();
            this.vDb = new Version(VratHodnotuAppInfo("version", "1.0.0.0"));
            // Splitter positions come from the current control layout. splitContainer1 is placed
            // below the text tab control plus the customer group offset. splitContainer2 leaves
            // room for groupBox5, the note box, the grid offset and the status strip.
            this.splitContainer1.SplitterDistance = this.TextyTabControl.Size.Height + this.TextyTabControl.Location.Y + this.odberatelGroupBox.Location.Y;
            this.splitContainer3.SplitterDistance = this.groupBox10.Height;
            this.splitContainer2.SplitterDistance = this.adresarTabPage.Height - this.groupBox5.Height - this.poznTextBox.Size.Height - this.adresarDataGridView.Location.Y - this.statusStrip2.Size.Height;
            upravPodlePlatceDPH();
            // A stored password under key vsth is shown in HesloTextBox. If it is not blank,
            // FormHeslo asks for it together with the owner ICO, and any result other than OK
            // closes the main form.
            String heslo = VratHodnotuAppInfo("vsth","").Trim();
            this.HesloTextBox.Text = heslo;
            if (heslo != "")
            {
                FormHeslo frm = new FormHeslo();

                frm.Heslo = heslo;
                frm.IcoHeslo = ico;
                if (frm.ShowDialog(this) != DialogResult.OK) Close();
                frm.Dispose();
            }
            // The uhrada entry is a semicolon-separated list with blank items dropped, so
            // "Převodem;;Hotově;" gives two combo items. An empty entry leaves the combo's
            // existing items untouched.
            String d = tridy.SQLDotazy.vratAppInfo("uhrada");
            if (d.Trim() != "")
            {
                String[] h = d.Split(';');
                if (h.Length > 0)
                {
                    uhradaComboBox.Items.Clear();
                    for (int i = 0; i < h.Length; i++)
                    {
                        if (h[i].Trim() != "")  uhradaComboBox.Items.Add(h[i]);
                    }

                }

            }


            // Same parsing for the transport list stored under doprava.
            d = tridy.SQLDotazy.vratAppInfo("doprava");
            if (d.Trim() != "")
            {
                String[] h = d.Split(';');
                if (h.Length > 0)
                {
                    dopravaComboBox.Items.Clear();
                    for (int i = 0; i < h.Length; i++)
                    {
                        if (h[i].Trim() != "") dopravaComboBox.Items.Add(h[i]);
                    }

                }

            }
            
        }
        private void tabPage2_Click(object sender, EventArgs e)
        {

        }       
        /// <summary>
        /// Opens the program web page through the shell. Any exception, for example no registered
        /// browser, is ignored.
        /// </summary>
        private void webprogramulinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://invoice-soft.example/faktura-2016");
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Compares Application.ProductVersion with the version text published as verze.txt under
        /// WebProgramuUrl. rucne marks a check started by the user. Only then are the "up to date"
        /// and error messages shown, while a newer version prompts in both cases.
        /// </summary>
        private void NovaVerze(bool rucne)
        {
            // The check date is stamped before the download, so a failed attempt also counts. It
            // is only set in memory here.
            Faktura2016.Properties.Settings.Default.PosledniKontrolaAktualizace = DateTime.Today;
            this.Cursor = Cursors.WaitCursor;
            WebClient klient = new WebClient();
            String odkaz = Faktura2016.Properties.Settings.Default.WebProgramuUrl + "download/verze.txt";

            try
            {
                Version vAktualni = new Version(Application.ProductVersion);
                Byte[] data = klient.DownloadData(odkaz);
                // The downloaded bytes are read as ASCII. Text that the Version constructor cannot
                // parse ends in the general catch below.
                String verzeWeb = System.Text.Encoding.ASCII.GetString(data);
                Version vWeb = new Version(verzeWeb);
                // The three comparisons are separate ifs, and exactly one of them holds for any
                // pair of versions.
                if (vWeb == vAktualni)
                {
                    if(rucne) MessageBox.Show("Verze je aktuální","Aktualizace",MessageBoxButtons.OK,MessageBoxIcon.Information);
                }
                if (vWeb > vAktualni)
                {
                    // The wait cursor is reset before the question so the user answers with a
                    // normal pointer.
                    this.Cursor = Cursors.Default;
                    if (MessageBox.Show("Je k dispozici novější verze programu. Stáhnout aktualizaci?", "Aktualizace", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        FormDownload fd = new FormDownload();
                        fd.ShowDialog(this);
                        fd.Dispose();
                    }
                }
                if (vWeb < vAktualni)
                {
                    // Reached when the local build is newer than the published one.
                    if(rucne) MessageBox.Show("Máte nejnovější verzi", "Aktualizace", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (WebException ex)
            {
                if (rucne) MessageBox.Show("Při připojování k internetu došlo k chybě : " + ex.Message, "Aktualizace", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                if (rucne) MessageBox.Show("Při připojování k internetu došlo k chybě : " + ex.Message, "Aktualizace", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Restores the cursor after every outcome, including both catch branches.
            this.Cursor = Cursors.Default;
        }
        private void aktualizaceButton_Click(object sender, EventArgs e)
        {
            NovaVerze(true);
        }
        /// <summary>
        /// Requests a licence expiry date for the owner ICO. A reply of three dot-separated numbers
        /// in day.month.year order sets licDo and lc, saves the settings and closes the form.
        /// Anything else shows the failure message.
        /// </summary>
        private void licencebutton_Click(object sender, EventArgs e) 
        { 
            Boolean result = false; 
            string reteze = "";
            string info ="";
            string ReteziW = Application.StartupPath.ToString();
            DirectoryInfo di = new DirectoryInfo(ReteziW);
            if (di.Exists) info = di.CreationTime.Ticks.ToString();
            DataRow r;
            r = ((DataRowView)majitelBindingSource.Current).Row;
            String ico = "";
            ico = r[dataSet1.Majitel.ICOColumn.ColumnName].ToString();
            // An ICO of five characters or fewer stops here with a prompt to enter it in settings.
            if (ico.Length > 5) 
            {
                WebClient wc = new WebClient(); 
                // The request carries user name, machine name joined with the ICO, OS version and
                // assembly version.
                string data = "uzivatel=" + Environment.UserName + " PC=" + Environment.MachineName + "/" + ico + "  OS=" + Environment.OSVersion + " verprg=" + Assembly.GetExecutingAssembly().GetName().Version.ToString(); 
                String LCStranka = "https://www.invoice-soft.example/shop/lc/vrat-lc-faktura-2016.php?pod=" + ico + "&fir=" + data; 
                String[] lic; 
                int den=0,mesic=0,rok=0;
                Cursor = Cursors.WaitCursor; 
                try 
                { 
                    Version vAktualni = new Version(Application.ProductVersion.ToString()); 
                    Byte[] PLogWeb = wc.DownloadData(LCStranka); 
                    reteze = System.Text.Encoding.ASCII.GetString(PLogWeb); 
                    // Whitespace is trimmed and the text is split on dots. A reply shaped
                    // dd.mm.yyyy gives three parts, filled from the end: year, month, day. Any
                    // other part count leaves result false.
                    lic = reteze.TrimStart().TrimEnd().Split('.'); 
                    if (lic.Length == 3)
                    { 
                        result = true; 
                        rok = Convert.ToInt16(lic[2]);
                        mesic = Convert.ToInt16(lic[1]); 
                        den = Convert.ToInt16(lic[0]);
                    } 
                } 
                catch (WebException ex) 
                { 
                    Cursor = Cursors.Default; 
                    Console.WriteLine("Při připojování k internetu došlo k chybě : {0}", ex.ToString()); 
                } 
                // Reset again because the success path leaves the try without touching the cursor.
                Cursor = Cursors.Default; 
                if (result == true) 
                {
                    Faktura2016.Properties.Settings.Default.lc = false;
                    // The three numbers must form a real calendar date, since the DateTime
                    // constructor rejects, for example, month 13.
                    DateTime dt = new DateTime(rok, mesic, den);
                    Faktura2016.Properties.Settings.Default.licDo = dt;
                    Faktura2016.Properties.Settings.Default.lc = true;
                    MessageBox.Show("Aktualizace licence proběhla úspěšně. Restartujte program", "Aktualizace licence", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Settings are saved after the message and before closing, so the new date is
                    // read at the next start.
                    Faktura2016.Properties.Settings.Default.Save();
                    this.Close();
                }
                else
                {
                    MessageBox.Show("Aktualizace licence neproběhla úspěšně opakujte později", "Aktualizace licence", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Faktura2016.Properties.Settings.Default.Save();
                }
            }
            else MessageBox.Show( "Pro aktualizaci licence je potřebné zadat v nastavení IČO", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Error);
        } 
        /// <summary>
        /// Handling the event with a message replaces the grid's default data-error dialog. The
        /// same applies to the catalogue grid below.
        /// </summary>
        private void radekDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(e.Exception.Message,"Nesprávný formát dat");
        }
        private void katalogDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(e.Exception.Message, "Nesprávný formát dat");
        }
        /// <summary>
        /// Width changes are stored only once zobrazenoFirmy is set in Form1_Shown.
        /// UlozSirkuSloupce takes the column name, width and current setting string, and its return
        /// value replaces that setting.
        /// </summary>
        private void adresarDataGridView_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (zobrazenoFirmy)
            {
                Faktura2016.Properties.Settings.Default.SloupceSirkaFirmy = Faktura2016.tridy.Sloupce.UlozSirkuSloupce(e.Column.Name, e.Column.Width, Faktura2016.Properties.Settings.Default.SloupceSirkaFirmy);
            }

        }
        /// <summary>
        /// Same scheme for the overview grid, guarded by zobrazenoPrehled.
        /// </summary>
        private void dokladPrehledDataGridView_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (zobrazenoPrehled)
            {
                Faktura2016.Properties.Settings.Default.SloupceSirkaPrehled = Faktura2016.tridy.Sloupce.UlozSirkuSloupce(e.Column.Name, e.Column.Width, Faktura2016.Properties.Settings.Default.SloupceSirkaPrehled);
            }
        }
        private void zalohaDatButton_Click(object sender, EventArgs e)
        {
            Faktura2016.FormZalohaDat frm = new FormZalohaDat();
            frm.ShowDialog(this);
            frm.Dispose();
        }
        /// <summary>
        /// Runs the drop-down's opening handler by hand, then shows the drop-down directly.
        /// </summary>
        private void tiskPrehledMenuItem_Click(object sender, EventArgs e)
        {
            tiskPrehledDownButton_DropDownOpening(new object(),new System.EventArgs());
            tiskPrehledDownButton.DropDown.Show();
        }

        /// <summary>
        /// The feedback form gets the owner ICO and e-mail, one per line.
        /// </summary>
        private void pripominkybutton_Click(object sender, EventArgs e)
        {

            FormPripominky frm = new FormPripominky();
            DataRow r = ((DataRowView)majitelBindingSource.Current).Row;
            String info = r[dataSet1.Majitel.ICOColumn.ColumnName].ToString()+"\r\n"+ r[dataSet1.Majitel.EmailColumn.ColumnName].ToString();
            frm.Info = info;
            frm.ShowDialog(this);
            frm.Dispose(); 
           
        }
        private void soucetMenuItem_Click(object sender, EventArgs e)
        {
            tridy.Sloupce.Soucet(this.dokladPrehledDataGridView,this.dokladPrehledBindingSource);
        }
        private void hledatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.filtrTextBox.Focus();
        }
        private void dokladPrehledDataGridView_CurrentCellChanged(object sender, EventArgs e)
        {
            tridy.Sloupce.SoucetBunek(this.dokladPrehledDataGridView,this.soucetLabel);
        }
        /// <summary>
        /// A right-click on a data cell makes it the current cell first. Header clicks report index
        /// -1 and are ignored.
        /// </summary>
        private void dokladPrehledDataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                // Check for a right-click
                if (e.Button == MouseButtons.Right)
                {
                    DataGridViewCell c = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dokladPrehledDataGridView.CurrentCell = c;
                }
            }
        }
        /// <summary>
        /// A local help executable next to the program is preferred. Otherwise the online help page
        /// is opened, and failures there are ignored.
        /// </summary>
        private void pomocbutton_Click(object sender, EventArgs e)
        {
            String cesta = System.Windows.Forms.Application.StartupPath + "\\teltevik-online-pomoc.exe";
            if (System.IO.File.Exists(cesta)) System.Diagnostics.Process.Start(cesta);
            else
            {
                try
                {
                    System.Diagnostics.Process.Start("http://invoice-soft.example/pomoc.html");
                }
                catch (System.Exception)
                {
                }
            }
        }
        /// <summary>
        /// The password is stored trimmed when the box is left. A blank value means Form1_Shown
        /// asks for no password at the next start.
        /// </summary>
        private void HesloTextBox_Validated(object sender, EventArgs e)
        {
            tridy.SQLDotazy.nastavAppInfo("vsth",this.HesloTextBox.Text.Trim());
        }
        /// <summary>
        /// Builds a personal-data summary from the current address row and does nothing on an empty
        /// address book. Establishment lines are added only when ProvozovnaNazev is not blank. The
        /// bracketed placeholders at the end are left for the user to complete.
        /// </summary>
        private void GDPRButton_Click(object sender, EventArgs e)
        {
            if (this.adresarBindingSource.Count > 0)
            {
                DataRow r = ((DataRowView)this.adresarBindingSource.Current).Row;
                String gdpr = "Opis údajů ke dni : "+System.DateTime.Today.ToShortDateString();
                gdpr = gdpr +"\r\nJméno: "+ r[dataSet1.Adresar.FirmaNazevColumn.ColumnName].ToString()+" "+ r[dataSet1.Adresar.FirmaOsobaColumn.ColumnName].ToString();
                gdpr = gdpr +"\r\nUlice: "+ r[dataSet1.Adresar.FirmaUliceColumn.ColumnName].ToString() ;
                gdpr = gdpr + "\r\nObec: " + r[dataSet1.Adresar.FirmaPSCColumn.ColumnName].ToString()+" "+r[dataSet1.Adresar.FirmaObecColumn.ColumnName].ToString() ;
                gdpr = gdpr + "\r\nStát: " + r[dataSet1.Adresar.FirmaStatColumn.ColumnName].ToString() ;
                if (r[dataSet1.Adresar.ProvozovnaNazevColumn.ColumnName].ToString().Trim() != "")
                {
                    gdpr = gdpr + "\r\nProvozovna";
                    gdpr = gdpr + "\r\nJméno: " + r[dataSet1.Adresar.ProvozovnaNazevColumn.ColumnName].ToString() + " " + r[dataSet1.Adresar.ProvozovnaOsobaColumn.ColumnName].ToString();
                    gdpr = gdpr + "\r\nUlice: " + r[dataSet1.Adresar.ProvozovnaUliceColumn.ColumnName].ToString();
                    gdpr = gdpr + "\r\nObec: " + r[dataSet1.Adresar.ProvozovnaPSCColumn.ColumnName].ToString() + " " + r[dataSet1.Adresar.ProvozovnaObecColumn.ColumnName].ToString();
                    gdpr = gdpr + "\r\nStát: " + r[dataSet1.Adresar.ProvozovnaStatColumn.ColumnName].ToString();
                }
                gdpr = gdpr + "\r\nTelefon: " + r[dataSet1.Adresar.TelefonColumn.ColumnName].ToString();
                gdpr = gdpr + "\r\nE-mail: " + r[dataSet1.Adresar.EmailColumn.ColumnName].ToString();
                gdpr = gdpr + "\r\nPozn.: " + r[dataSet1.Adresar.PoznColumn.ColumnName].ToString();
                gdpr+="\r\n\r\nVýše uvedené osobní údaje jsou použity pro následující účely zpracování:\r\n[doplňte]";
                gdpr+="\r\n\r\nPříjemci osobních údajů:\r\n[doplňte]";
                gdpr+="\r\n\r\nPlánovaná doba uložení osobních údajů:\r\n[doplňte]";
                gdpr+="\r\n\r\nZdroj osobních údajů, pokud nebyly  získány od subjektu údajů :\r\n[doplňte]";
                tridy.Retezec.ukazGDPRReport(gdpr);

            }

        }

        /// <summary>
        /// Reachable only for the ICO tested in Form1_Shown, which hides the button otherwise.
        /// </summary>
        private void OpravaDatButton_Click(object sender, EventArgs e)
        {
            tridy.SQLDotazy.opravTypCeny();
            MessageBox.Show("Oprava ukončena", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void exportPoložekToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The whole Radek table held in the dataset is written to radek.xml next to the
            // program. The import below reads this file as its clipboard.
            dataSet1.Radek.WriteXml(Application.StartupPath+"\\radek.xml");
            MessageBox.Show("Uloženo do schránky", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void importPolozekMenuItem_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(Application.StartupPath + "\\radek.xml")) {
                if(MessageBox.Show ("Načíst položky ze schránky","Dotaz",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes) {
                    radekDataGridView.EndEdit();                                                        // otevřený editor nového řádku by se zapsal na načtenou položku
                    // After the read, every row in Radek gets a fresh IDRadek Guid and the Doklad
                    // of the current invoice. This assigns all of them to the invoice open now.
                    dataSet1.Radek.ReadXml(Application.StartupPath + "\\radek.xml");
                    DataRow r = ((DataRowView)this.dokladBindingSource.Current).Row;
                    DataRow[] radky = dataSet1.Radek.Select();
                    foreach (DataRow s in radky)
                    {
                        s["IDRadek"]= System.Guid.NewGuid();
                        s["Doklad"] = r["Doklad"].ToString();
                    }
                    // With Poradi values 1, 2 and 5, the next line added gets 6.
                    poradiRadku = (short)(Convert.ToInt32(dataSet1.Radek.Compute("MAX(Poradi)", "")) + 1);  // další řádky až za načtenými
                    // The flag is set before calling prepoctiDoklad.
                    jePotrebaPrepocetDokladu = true;
                    prepoctiDoklad();
                }

            }

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// FormCiselnik edits the semicolon list, starting from the built-in default when nothing
        /// is stored. Its output replaces the combo items and is written to AppInfo: updated if the
        /// key exists, added otherwise.
        /// </summary>
        private void uhradaButton_Click(object sender, EventArgs e)
        {
            Faktura2016.FormCiselnik frm = new FormCiselnik();
            frm.Text = "Způsob úhrady";
            frm.vstup = tridy.SQLDotazy.vratAppInfo("uhrada");
            if (frm.vstup.Trim() == "") frm.vstup = "Převodem;Hotově;Kartou;Dobírka;Zápočtem;Zálohou";
            frm.ShowDialog(this);
            String[] h = frm.vystup.Split(';');
            if (h.Length > 0)
            {
                uhradaComboBox.Items.Clear();
                for (int i = 0; i < h.Length; i++)
                {
                    if (h[i].Trim() != "") uhradaComboBox.Items.Add(h[i]);
                }
                if (tridy.SQLDotazy.ExistujeAppInfo("uhrada")) tridy.SQLDotazy.nastavAppInfo("uhrada", frm.vystup);
                else tridy.SQLDotazy.PridejAppInfo("uhrada", frm.vystup);
            }
            frm.Dispose();
        }

        /// <summary>
        /// Same flow as the payment list, using the doprava key and its own default list.
        /// </summary>
        private void dopravaButton_Click(object sender, EventArgs e)
        {
            Faktura2016.FormCiselnik frm = new FormCiselnik();
            frm.Text = "Způsob dopravy";
            frm.vstup = tridy.SQLDotazy.vratAppInfo("doprava");
            if (frm.vstup.Trim() == "") frm.vstup = "Osobní odběr;Pošta;PPL";
            frm.ShowDialog(this);
            String[] h = frm.vystup.Split(';');
            if (h.Length > 0)
            {
                dopravaComboBox.Items.Clear();
                for (int i = 0; i < h.Length; i++)
                {
                    if (h[i].Trim() != "") dopravaComboBox.Items.Add(h[i]);
                }
                if (tridy.SQLDotazy.ExistujeAppInfo("doprava")) tridy.SQLDotazy.nastavAppInfo("doprava", frm.vystup); 
                else tridy.SQLDotazy.PridejAppInfo("doprava", frm.vystup);
            }
            frm.Dispose();

        }

        private void CZFormulareMenuItem_Click(object sender, EventArgs e)
        {
            // Changes only the in-memory setting; nothing is saved here.
            Faktura2016.Properties.Settings.Default.USForm = false;
        }

        private void USFormulareMenuItem_Click(object sender, EventArgs e)
        {
            Faktura2016.Properties.Settings.Default.USForm = true;
        }

        /// <summary>
        /// Checkmarks are set from USForm each time the menu opens, so exactly one of the two items
        /// is checked.
        /// </summary>
        private void detailContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Faktura2016.Properties.Settings.Default.USForm)
            {
                this.USFormulareMenuItem.Checked = true;
                this.CZFormulareMenuItem.Checked = false;
            }
            else
            {
                this.USFormulareMenuItem.Checked = false;
                this.CZFormulareMenuItem.Checked = true;
            }
        }

        /// <summary>
        /// Same mirroring for the overview menu's separate pair of items.
        /// </summary>
        private void prehledContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Faktura2016.Properties.Settings.Default.USForm)
            {
                this.US1FormulareMenuItem.Checked = true;
                this.CZ1FormulareMenuItem.Checked = false;
            }
            else
            {
                this.US1FormulareMenuItem.Checked = false;
                this.CZ1FormulareMenuItem.Checked = true;
            }

        }

        /// <summary>
        /// Resets the DIČ label and box to black with empty tooltips, then keeps only the digits of
        /// the DIČ. With more than five digits it starts an asynchronous status query, and the
        /// completion handler colours the controls. Shorter input just stays black.
        /// </summary>
        private void testSpolehlivosti()
        {
            this.dICLabel1.ForeColor = System.Drawing.Color.Black;
            this.dICTextBox1.ForeColor = System.Drawing.Color.Black;
            toolTip1.SetToolTip(this.dICLabel1, "");
            toolTip1.SetToolTip(this.dICTextBox1, "");
            String di = this.dICTextBox1.Text;
            di = Retezec.VratJenomCislice(di);
            if (di.Length > 5)
            {
                Faktura2016.cz.mfcr.adisrws.rozhraniCRPDPH sta = new Faktura2016.cz.mfcr.adisrws.rozhraniCRPDPH();
                String[] dicStat = {Retezec.VratJenomCislice(di)};
                // A new proxy and handler are created on every call, so each proxy reports one
                // result.
                sta.getStatusNespolehlivyPlatceCompleted += new Faktura2016.cz.mfcr.adisrws.getStatusNespolehlivyPlatceCompletedEventHandler(sta_getStatusNespolehlivyPlatceCompleted);
                sta.getStatusNespolehlivyPlatceAsync(dicStat);
            }
        }
        /// <summary>
        /// NE turns the controls green, NENALEZEN orange and ANO red, compared after ToUpper. Other
        /// values keep the black reset. If reading the result throws, for example after a failed
        /// call, the query is repeated once. pocetDruhychPokusu counts that retry and is not reset
        /// here.
        /// </summary>
        private void sta_getStatusNespolehlivyPlatceCompleted(object sender, cz.mfcr.adisrws.getStatusNespolehlivyPlatceCompletedEventArgs e)
        {
            try
            {
                for (int i = 0; i < e.statusPlatceDPH.Length; i++)
                {
                    if (e.statusPlatceDPH[i].nespolehlivyPlatce.ToString().ToUpper() == "NE")
                    {
                        this.dICLabel1.ForeColor = System.Drawing.Color.Green;
                        this.dICTextBox1.ForeColor = System.Drawing.Color.Green;
                        toolTip1.SetToolTip(this.dICLabel1, "Spolehlivý plátce DPH");
                        toolTip1.SetToolTip(this.dICTextBox1, "Spolehlivý plátce DPH");
                    }
                    if (e.statusPlatceDPH[i].nespolehlivyPlatce.ToString().ToUpper() == "NENALEZEN")
                    {
                        toolTip1.SetToolTip(this.dICLabel1, "DIČ nenalezeno");
                        toolTip1.SetToolTip(this.dICTextBox1, "DIČ nenalezeno");
                        this.dICLabel1.ForeColor = System.Drawing.Color.Orange;
                        this.dICTextBox1.ForeColor = System.Drawing.Color.Orange;
                    }
                    if (e.statusPlatceDPH[i].nespolehlivyPlatce.ToString().ToUpper() == "ANO")
                    {
                        this.dICLabel1.ForeColor = System.Drawing.Color.Red;
                        this.dICTextBox1.ForeColor = System.Drawing.Color.Red;
                        toolTip1.SetToolTip(this.dICLabel1, "Nespolehlivý plátce DPH");
                        toolTip1.SetToolTip(this.dICTextBox1, "Nespolehlivý plátce DPH");
                    }
                }
            }
            catch (System.Exception)
            {
                if (pocetDruhychPokusu > 0)
                {

                }
                else
                {
                    pocetDruhychPokusu++;
                    testSpolehlivosti();
                }
            }

        }

        /// <summary>
        /// Clicking the label repeats the check for the DIČ currently typed.
        /// </summary>
        private void dICLabel1_Click(object sender, EventArgs e)
        {
            testSpolehlivosti();
        }

        private void DPH2024Button_Click(object sender, EventArgs e)
        {
            if(MessageBox.Show ("Změnit hromadně sazbu DPH z 10% a 15% na 12% u všech položek?","Dotaz",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes) {
                katalogBindingSource.EndEdit();                                                         // položky z této relace se nejdřív uloží, Fill by je zahodil
                // Update writes the pending rows to the database before DPH2024 changes rates
                // there. The Fill afterwards reloads the catalogue with the new rates.
                katalogTableAdapter.Update(this.dataSet1.Katalog);
                Faktura2016.tridy.SQLDotazy.DPH2024();
                katalogTableAdapter.Fill(this.dataSet1.Katalog);
            }
        }

        /// <summary>
        /// The components container is disposed only when disposing is true. Base disposal runs in
        /// every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
