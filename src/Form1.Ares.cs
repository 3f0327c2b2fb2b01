/*
 * Handles Form1 events for the Doklad detail view, the Adresar list and the Majitel record, and
 * fills firm data from the public ARES register. Opening a Doklad from the overview grid saves the
 * one already open, reloads Doklad and its Radek rows, and sets control visibility by Typ. Row
 * deletion and rounding changes trigger prepoctiDoklad, and the nacitaseDoklad flag suppresses
 * that recalculation while a Doklad loads. ARES data comes either from a JSON service at the
 * configured AresUrl when Ares2023 is set, or from an XML answer that NactiDataARES saves as
 * ares.xml in the startup folder and that VlozDataARES and VlozDataARESMajitel read back, so the
 * download must come first. Results go into the current Adresar row, then optionally into the
 * current Doklad row, or into the current Majitel row.
 */
namespace Faktura2016
{
    using System;
    using System.Xml;
    using System.Windows.Forms;
    using System.Collections;
    using System.Data;
    using System.Drawing.Printing;


    using Microsoft.Reporting.WinForms;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using Faktura2016.tridy;
    using System.Drawing.Imaging;
    using System.Text;


    public partial class Form1 : System.Windows.Forms.Form
    {

        /// <summary>
        /// Recalculates the open Doklad each time the user enters a Radek row; unlike the deletion
        /// and rounding handlers it calls prepoctiDoklad without raising jePotrebaPrepocetDokladu
        /// first.
        /// </summary>
        private void radekDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            prepoctiDoklad();
        }

        private void radekDataGridView_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            // The flag is raised before prepoctiDoklad runs, the same order
            // zaokrouhlitCheckBox_CheckedChanged uses.
            jePotrebaPrepocetDokladu = true;
            prepoctiDoklad();
        }

        /// <summary>
        /// Switches detail controls by Doklad type, with 0 on one side and every other value on the
        /// other. For a nonzero type the datumD controls and both dobropis controls are hidden,
        /// dokladLabel replaces doklad2Label, and zalohaDanovyDoklad2CheckBox follows the PlatceDPH
        /// setting. Type 0 reverses this and always hides zalohaDanovyDoklad2CheckBox.
        /// </summary>
        private void viditelnostPodleTypuDokladu(short typDokladu)
        {
            if (typDokladu != 0)
            {
                datumDDateTimePicker.Visible = false;
                datumDLabel.Visible = false;
                dobropisButton.Visible = false;
                dobropisCheckBox.Visible = false;
                dokladLabel.Visible = true;
                doklad2Label.Visible = false;
                if (Properties.Settings.Default.PlatceDPH)
            zalohaDanovyDoklad2CheckBox.Visible = true;
                else
                    zalohaDanovyDoklad2CheckBox.Visible = false;
            }
            else
            {
                // With PlatceDPH off, this branch does not touch the datumD controls, so after a
                // nonzero-type Doklad they remain hidden.
                if (Properties.Settings.Default.PlatceDPH)
                {
                    datumDDateTimePicker.Visible = true;
                    datumDLabel.Visible = true;
                }
                dobropisButton.Visible = true;
                dobropisCheckBox.Visible = true;
                dokladLabel.Visible = false;
                doklad2Label.Visible = true;
                zalohaDanovyDoklad2CheckBox.Visible = false;
            }
        }

        /// <summary>
        /// Opens the Doklad selected in dokladPrehledBindingSource in the detail tab, and does
        /// nothing when the overview is empty.
        /// </summary>
        private void otevriDetailDokladu()
        {
            if (dokladPrehledBindingSource.Count > 0)
            {
                tabControl1.SelectedTab = detailFakturyTabPage;
                
                // The Doklad open so far is saved before dataSet1.Doklad and the Radek rows are
                // reloaded for the newly selected one.
                ulozOtevrenyDoklad();
                jeToNovyDoklad = false;
                // nacitaseDoklad stays true until the load below finishes;
                // zaokrouhlitCheckBox_CheckedChanged checks it and skips recalculation while bound
                // controls are being set.
                nacitaseDoklad = true;

                // The overview row is read with Doklad column names as well as DokladPrehled ones,
                // so both tables must share those column names.
                DataRow dokladPrehledDataRow = ((DataRowView)dokladPrehledBindingSource.Current).Row;

                // Only a Doklad of type 1 with a non-blank DokladVazba gets a disabled number box.
                // A DokladVazba of "   " trims to "", so such a Doklad stays editable.
                if (Convert.ToInt16(dokladPrehledDataRow[dataSet1.Doklad.TypColumn.ColumnName]) == 1
                    && dokladPrehledDataRow[dataSet1.Doklad.DokladVazbaColumn.ColumnName].ToString().Trim()!="")
                    dokladTextBox.Enabled = false;
                else
                    dokladTextBox.Enabled = true;

                // Keeps the number as it was before editing; it is the key for the SQL reload and
                // for naplnDetailRadek.
                puvodniCisloDokladuPredEditaci = dokladPrehledDataRow[dataSet1.DokladPrehled.DokladColumn.ColumnName].ToString();
                viditelnostPodleTypuDokladu(Convert.ToInt16(dokladPrehledDataRow[dataSet1.DokladPrehled.TypColumn.ColumnName]));
               
                // Single quotes are doubled so the number stays inside the SQL string literal; a
                // number A'1 becomes A''1.
                Funkce.naplnDataTable("SELECT * FROM Doklad where (Doklad='"+ puvodniCisloDokladuPredEditaci.Replace("'", "''") + "')", dataSet1.Doklad);

                naplnDetailRadek(puvodniCisloDokladuPredEditaci);
               
                // The total shown is taken from the overview row's Celkem value, not recalculated
                // from the loaded rows.
                zobrazCelkem(Convert.ToDecimal(dokladPrehledDataRow[dataSet1.Doklad.CelkemColumn.ColumnName]));
                nacitaseDoklad = false;
                dokladICOTextBox.Focus();
                // testSpolehlivosti runs only after loading has finished and nacitaseDoklad is
                // false again.
                testSpolehlivosti();
            }
        }

        private void dokladPrehledDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
           otevriDetailDokladu();
        }

        /// <summary>
        /// For a new Doklad only, copies the number typed into dokladTextBox into the Doklad column
        /// of every Radek row, so the rows keep matching the header. Select() with no filter
        /// returns all rows of the table. Nothing happens when no Doklad is bound.
        /// </summary>
        private void dokladTextBox_Validated(object sender, EventArgs e)
        {
            if (jeToNovyDoklad) //aktualizace čísla dokladu v řádcích dokladu
            {
                if (dokladBindingSource.Count > 0)
                {
                    DataRow[] vybraneRadky = dataSet1.Radek.Select();
                    foreach (DataRow ra in vybraneRadky)
                    {
                        ra[dataSet1.Radek.DokladColumn.ColumnName] = dokladTextBox.Text;
                    }
                }
            }
        }
                
        /// <summary>
        /// Runs on each change of the current Doklad. With no Doklad bound it hides the row grid,
        /// the odberatel group and the texts tab and disables print, delete and
        /// close-without-saving. Otherwise it shows and enables them.
        /// </summary>
        private void dokladBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            

            if (dokladBindingSource.Count == 0)
            {
                radekDataGridView.Visible = false;
                odberatelGroupBox.Visible = false;
                TextyTabControl.Visible = false;

                tiskDetailButton.Enabled = false;
                smazatDokladDetailButton.Enabled = false;
                zavritBezUlozeniDokladButton.Enabled = false;
            }
            else
            {
                radekDataGridView.Visible = true;
                odberatelGroupBox.Visible = true;
                TextyTabControl.Visible = true;

                tiskDetailButton.Enabled = true;
                smazatDokladDetailButton.Enabled = true;
                zavritBezUlozeniDokladButton.Enabled = true;
            }
        }

        private void zaokrouhlitCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling rounding recalculates the Doklad, except while otevriDetailDokladu is
            // loading one.
            if (!nacitaseDoklad)
            {
                jePotrebaPrepocetDokladu = true;
                prepoctiDoklad();
            }
        }


        private void adresarDataGridView_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
          
        }

        /// <summary>
        /// Parses ares.xml, which NactiDataARES must have written, into an Adresar row. With
        /// jenAdresar false, a new Adresar row with a fresh Guid is added and made current, and the
        /// result is then copied into the current Doklad row. With jenAdresar true, the row already
        /// current is filled. Returns false only when the answer contains a D:ET element, reported
        /// as a nonexistent IČ. Otherwise it returns true, even if some fields are absent.
        /// </summary>
        private bool VlozDataARES(bool jenAdresar)
        {
            bool uspech = false;
            //načtení celého xml ares.xml
            XmlDocument dokument = new XmlDocument();
            // With no resolver, loading fetches no external resources such as DTDs.
            dokument.XmlResolver = null;
            // The prefixes are bound here so the XPath queries below can use are: and D:; the
            // queries match by namespace URI through this manager.
            XmlNamespaceManager nameSpaceManager = new XmlNamespaceManager(dokument.NameTable);
            nameSpaceManager.AddNamespace("are", "http://wwwinfo.mfcr.cz/ares/xml_doc/schemas/ares/ares_answer_basic/v_1.0.3");
            nameSpaceManager.AddNamespace("D", "http://wwwinfo.mfcr.cz/ares/xml_doc/schemas/ares/ares_datatypes/v_1.0.3");
            dokument.Load(Application.StartupPath + "\\ares.xml");
            string celyxml = dokument.OuterXml;
            XmlNode uzel = dokument.SelectSingleNode("are:Ares_odpovedi/are:Odpoved/D:E", nameSpaceManager);
            // The test runs on the text of the whole serialized document, so it relies on the
            // answer literally using the D: prefix. "D:ET>" matches an opening or a closing tag.
            if (celyxml.IndexOf("D:ET>") > -1)
            {
                MessageBox.Show("Toto IČ neexistuje", "Výsledek ARES", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                uspech = true;
                //načtení částí xml pro jednotlivé LŽÚ
                uzel = dokument.SelectSingleNode("are:Ares_odpovedi/are:Odpoved/D:VBAS", nameSpaceManager);
                // The filter is cleared so the new row is in the view that Find searches; if Find
                // returned -1, Current would stay on a different row.
                adresarBindingSource.Filter = "";

                if (!jenAdresar)
                {
                    DataRow novaFirma = dataSet1.Adresar.NewRow();
                    Guid IDfir = Guid.NewGuid();
                    novaFirma["IDFirma"] = IDfir;
                    dataSet1.Adresar.Rows.Add(novaFirma);

                    // Find locates the added row by its Guid, and setting Position makes it
                    // Current, which is the row filled next.
                    int pozice = adresarBindingSource.Find("IDFirma", IDfir);
                    if (pozice > -1) adresarBindingSource.Position = pozice;
                }


                DataRow firma = ((DataRowView)adresarBindingSource.Current).Row;

                // Each presence check scans the whole document text, not just the node selected in
                // uzel. The name is passed through tridy.Retezec.VMax with 100.
                if (celyxml.IndexOf("D:OF>") > -1) firma[dataSet1.Adresar.FirmaNazevColumn.ColumnName] = tridy.Retezec.VMax(uzel["D:OF"].InnerXml, 100);
                if (celyxml.IndexOf("D:DIC>") > -1) firma[dataSet1.Adresar.DICColumn.ColumnName] = uzel["D:DIC"].InnerXml;
                if (celyxml.IndexOf("D:ICO>") > -1)
                    {
                        // In jenAdresar mode the ICO the user typed is kept.
                        if(!jenAdresar) firma[dataSet1.Adresar.ICOColumn.ColumnName] = uzel["D:ICO"].InnerXml;
                    }

                // Address parts are read from the D:AA child of D:VBAS.
                uzel = dokument.SelectSingleNode("are:Ares_odpovedi/are:Odpoved/D:VBAS/D:AA", nameSpaceManager);
                if (celyxml.IndexOf("D:NS>") > -1)
                {
                      firma[dataSet1.Adresar.FirmaStatColumn.ColumnName] = uzel["D:NS"].InnerXml;
                    }
               
                if (celyxml.IndexOf("D:N>") > -1) firma[dataSet1.Adresar.FirmaObecColumn.ColumnName] = uzel["D:N"].InnerXml;
                if (celyxml.IndexOf("D:NU>") > -1) firma[dataSet1.Adresar.FirmaUliceColumn.ColumnName] = uzel["D:NU"].InnerXml;
                // The street is built by appending to the column: NU "Dlouhá", CD "12" and CO "3"
                // give "Dlouhá 12/3".
                if (celyxml.IndexOf("D:CD>") > -1) firma[dataSet1.Adresar.FirmaUliceColumn.ColumnName] = firma[dataSet1.Adresar.FirmaUliceColumn.ColumnName].ToString()+" "+uzel["D:CD"].InnerXml;
                if (celyxml.IndexOf("D:CO>") > -1) firma[dataSet1.Adresar.FirmaUliceColumn.ColumnName] = firma[dataSet1.Adresar.FirmaUliceColumn.ColumnName].ToString() + "/" + uzel["D:CO"].InnerXml;
                if (celyxml.IndexOf("D:PSC>") > -1) firma[dataSet1.Adresar.FirmaPSCColumn.ColumnName] = uzel["D:PSC"].InnerXml;
                // Values were written straight to the DataRow, so the bound controls are refreshed
                // here.
                adresarBindingSource.ResetCurrentItem();


                if (!jenAdresar)
                {
                    DataRow doklad = ((DataRowView)dokladBindingSource.Current).Row;

                    doklad[dataSet1.Doklad.FirmaNazevColumn.ColumnName] = firma[dataSet1.Adresar.FirmaNazevColumn.ColumnName].ToString();
                    doklad[dataSet1.Doklad.FirmaUliceColumn.ColumnName] = firma[dataSet1.Adresar.FirmaUliceColumn.ColumnName].ToString();
                    doklad[dataSet1.Doklad.FirmaPSCColumn.ColumnName] = firma[dataSet1.Adresar.FirmaPSCColumn.ColumnName].ToString();
                    doklad[dataSet1.Doklad.FirmaObecColumn.ColumnName] = firma[dataSet1.Adresar.FirmaObecColumn.ColumnName].ToString();
                    doklad[dataSet1.Doklad.FirmaStatColumn.ColumnName] = firma[dataSet1.Adresar.FirmaStatColumn.ColumnName].ToString();
                    doklad[dataSet1.Doklad.ICOColumn.ColumnName] = firma[dataSet1.Adresar.ICOColumn.ColumnName].ToString();
                    doklad[dataSet1.Doklad.DICColumn.ColumnName] = firma[dataSet1.Adresar.DICColumn.ColumnName].ToString();

                    // The ARES answer supplies none of these fields, so they are emptied rather
                    // than left with values from a firm chosen earlier for this Doklad.
                    doklad[dataSet1.Doklad.ProvozovnaNazevColumn.ColumnName] = "";
                    doklad[dataSet1.Doklad.FirmaOsobaColumn.ColumnName] = "";
                    doklad[dataSet1.Doklad.ProvozovnaOsobaColumn.ColumnName] = "";
                    doklad[dataSet1.Doklad.ProvozovnaUliceColumn.ColumnName] = "";
                    doklad[dataSet1.Doklad.ProvozovnaPSCColumn.ColumnName] = "";
                    doklad[dataSet1.Doklad.ProvozovnaObecColumn.ColumnName] = "";
                    doklad[dataSet1.Doklad.ProvozovnaStatColumn.ColumnName] = "";

                    doklad[dataSet1.Doklad.TelefonColumn.ColumnName] = "";
                    doklad[dataSet1.Doklad.EmailColumn.ColumnName] = "";
                    dokladBindingSource.ResetCurrentItem();
                    
                    // NaplnSeznamAdresar is the same routine that runs when tabPage1 is entered.
                    NaplnSeznamAdresar();
                }
            }
            return uspech;
        }

        /// <summary>
        /// Fills Adresar and optionally Doklad like VlozDataARES, but from a JSON subject
        /// downloaded from AresUrl plus the ICO. Returns true only when every step has finished. A
        /// WebException shows its message and returns false; other exception types are not caught
        /// here and reach the caller.
        /// </summary>
        private bool VlozDataARES2023(bool jenAdresar, string ico)
        {
            // Pads to eight digits: "12345" becomes "00012345", and values of eight or more
            // characters are unchanged.
            ico = ico.PadLeft(8, '0');

            bool uspech = false;
            // This sets TLS 1.2 for every later ServicePointManager connection in the process, not
            // only this request.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            string url = Faktura2016.Properties.Settings.Default.AresUrl + ico.Trim();

            using (System.Net.WebClient webClient = new System.Net.WebClient())
            {
                try
                {
                    byte[] data = webClient.DownloadData(url);
                    string json = System.Text.Encoding.UTF8.GetString(data);

                    // The JObject indexer returns null for a missing property, which the null
                    // checks below rely on.
                    JObject subjekt = JObject.Parse(json);

                    adresarBindingSource.Filter = "";

                    if (!jenAdresar)
                    {
                        DataRow novaFirma = dataSet1.Adresar.NewRow();
                        Guid IDfir = Guid.NewGuid();
                        novaFirma["IDFirma"] = IDfir;
                        dataSet1.Adresar.Rows.Add(novaFirma);

                        int pozice = adresarBindingSource.Find("IDFirma", IDfir);
                        if (pozice > -1) adresarBindingSource.Position = pozice;
                    }


                    DataRow firma = ((DataRowView)adresarBindingSource.Current).Row;

                    if (subjekt["obchodniJmeno"] != null) firma[dataSet1.Adresar.FirmaNazevColumn.ColumnName] = tridy.Retezec.VMax(subjekt["obchodniJmeno"].ToString(), 100);
                    if (subjekt["dic"] != null) firma[dataSet1.Adresar.DICColumn.ColumnName] = subjekt["dic"].ToString();
                    if (subjekt["ico"] != null)
                    {
                        // Unlike the XML path, the ICO is written even when jenAdresar is true.
                        firma[dataSet1.Adresar.ICOColumn.ColumnName] = subjekt["ico"].ToString();
                    }

                    if (subjekt["sidlo"]["nazevStatu"] != null)
                    { 
                        firma[dataSet1.Adresar.FirmaStatColumn.ColumnName] = subjekt["sidlo"]["nazevStatu"].ToString();
                    }

                    if (subjekt["sidlo"]["nazevObce"] != null) firma[dataSet1.Adresar.FirmaObecColumn.ColumnName] = subjekt["sidlo"]["nazevObce"].ToString();

                    string cd = "";
                    if (subjekt["sidlo"]["cisloDomovni"] != null) cd = subjekt["sidlo"]["cisloDomovni"].ToString();
                    string co = "";
                    if (subjekt["sidlo"]["cisloOrientacni"] != null) co = subjekt["sidlo"]["cisloOrientacni"].ToString();

                    // House number: cisloDomovni "12" and cisloOrientacni "3" give "12/3", only
                    // "12" gives "12", only "3" gives "3", and neither gives "".
                    string cislo = "";

                    if (cd != "" & co != "")
                        cislo = cd + "/" + co;
                    else
                    {
                        if (cd != "" & co == "") cislo = cd;
                        if (cd == "" & co != "") cislo = co;
                    }

                    // With nazevUlice "Dlouhá" the street becomes "Dlouhá 12/3"; without a street
                    // name the column holds just the number, such as "12".
                    if (subjekt["sidlo"]["nazevUlice"] != null) firma[dataSet1.Adresar.FirmaUliceColumn.ColumnName] = subjekt["sidlo"]["nazevUlice"].ToString() + " " + cislo;
                    else
                        firma[dataSet1.Adresar.FirmaUliceColumn.ColumnName] = cislo;

                    if (subjekt["sidlo"]["psc"] != null) firma[dataSet1.Adresar.FirmaPSCColumn.ColumnName] = subjekt["sidlo"]["psc"].ToString();
                    adresarBindingSource.ResetCurrentItem();


                    if (!jenAdresar)
                    {
                        DataRow doklad = ((DataRowView)dokladBindingSource.Current).Row;

                        doklad[dataSet1.Doklad.FirmaNazevColumn.ColumnName] = firma[dataSet1.Adresar.FirmaNazevColumn.ColumnName].ToString();
                        doklad[dataSet1.Doklad.FirmaUliceColumn.ColumnName] = firma[dataSet1.Adresar.FirmaUliceColumn.ColumnName].ToString();
                        doklad[dataSet1.Doklad.FirmaPSCColumn.ColumnName] = firma[dataSet1.Adresar.FirmaPSCColumn.ColumnName].ToString();
                        doklad[dataSet1.Doklad.FirmaObecColumn.ColumnName] = firma[dataSet1.Adresar.FirmaObecColumn.ColumnName].ToString();
                        doklad[dataSet1.Doklad.FirmaStatColumn.ColumnName] = firma[dataSet1.Adresar.FirmaStatColumn.ColumnName].ToString();
                        doklad[dataSet1.Doklad.ICOColumn.ColumnName] = firma[dataSet1.Adresar.ICOColumn.ColumnName].ToString();
                        doklad[dataSet1.Doklad.DICColumn.ColumnName] = firma[dataSet1.Adresar.DICColumn.ColumnName].ToString();

                        doklad[dataSet1.Doklad.ProvozovnaNazevColumn.ColumnName] = "";
                        doklad[dataSet1.Doklad.FirmaOsobaColumn.ColumnName] = "";
                        doklad[dataSet1.Doklad.ProvozovnaOsobaColumn.ColumnName] = "";
                        doklad[dataSet1.Doklad.ProvozovnaUliceColumn.ColumnName] = "";
                        doklad[dataSet1.Doklad.ProvozovnaPSCColumn.ColumnName] = "";
                        doklad[dataSet1.Doklad.ProvozovnaObecColumn.ColumnName] = "";
                        doklad[dataSet1.Doklad.ProvozovnaStatColumn.ColumnName] = "";

                        doklad[dataSet1.Doklad.TelefonColumn.ColumnName] = "";
                        doklad[dataSet1.Doklad.EmailColumn.ColumnName] = "";
                        dokladBindingSource.ResetCurrentItem();

                        NaplnSeznamAdresar();
                    }

                    // This is set only at the end, so an exception thrown anywhere above leaves
                    // the result false.
                    uspech = true;

                }
                catch (System.Net.WebException ex)
                {
                    uspech = false;
                    MessageBox.Show(ex.Message, "Chyba při stahování dat z ARESu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return uspech;

        }
        /// <summary>
        /// Looks up the ICO from iCOTextBox2 in the JSON service and fills the current Majitel row.
        /// The text is trimmed before padding, so " 123 " becomes "00000123". Returns false after
        /// showing the message of a WebException.
        /// </summary>
        private bool ares2Majitel()
        {
            bool uspech = false;
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            string ico = iCOTextBox2.Text.Trim();
            ico = ico.PadLeft(8, '0');
            string url = Faktura2016.Properties.Settings.Default.AresUrl + ico;

            using (System.Net.WebClient webClient = new System.Net.WebClient())
            {
                try
                {
                    byte[] data = webClient.DownloadData(url);
                    string json = System.Text.Encoding.UTF8.GetString(data);

                    JObject subjekt = JObject.Parse(json);

                    DataRow majitel = ((DataRowView)majitelBindingSource.Current).Row;
                    if (subjekt["obchodniJmeno"] != null) majitel[dataSet1.Majitel.NazevColumn.ColumnName] = subjekt["obchodniJmeno"].ToString();
                    // The presence of "dic" decides PlatceDPH. With a DIC the flag is true;
                    // without one the DIC is cleared and the flag set to false.
                    if (subjekt["dic"] != null)
                    {
                        majitel[dataSet1.Majitel.DICColumn.ColumnName] = subjekt["dic"].ToString();
                        majitel[dataSet1.Majitel.PlatceDPHColumn.ColumnName] = true;
                    }
                    else
                    {
                        majitel[dataSet1.Majitel.DICColumn.ColumnName] = "";
                        majitel[dataSet1.Majitel.PlatceDPHColumn.ColumnName] = false;
                    }
                    if (subjekt["ico"] != null) majitel[dataSet1.Majitel.ICOColumn.ColumnName] = subjekt["ico"].ToString();

                    if (subjekt["sidlo"]["nazevStatu"] != null) majitel[dataSet1.Majitel.StatColumn.ColumnName] = subjekt["sidlo"]["nazevStatu"].ToString();

                    if (subjekt["sidlo"]["nazevObce"] != null) majitel[dataSet1.Majitel.ObecColumn.ColumnName] = subjekt["sidlo"]["nazevObce"].ToString();

                    string cd = "";
                    if (subjekt["sidlo"]["cisloDomovni"] != null) cd = subjekt["sidlo"]["cisloDomovni"].ToString();
                    string co = "";
                    if (subjekt["sidlo"]["cisloOrientacni"] != null) co = subjekt["sidlo"]["cisloOrientacni"].ToString();

                    string cislo = "";

                    // The same house-number rule as in VlozDataARES2023.
                    if (cd != "" & co != "")
                        cislo = cd + "/" + co;
                    else
                    {
                        if (cd != "" & co == "") cislo = cd;
                        if (cd == "" & co != "") cislo = co;
                    }

                    if (subjekt["sidlo"]["nazevUlice"] != null) majitel[dataSet1.Majitel.UliceColumn.ColumnName] = subjekt["sidlo"]["nazevUlice"].ToString() + " " + cislo;
                    else
                        majitel[dataSet1.Majitel.UliceColumn.ColumnName] = cislo;

                    if (subjekt["sidlo"]["psc"] != null) majitel[dataSet1.Majitel.PSCColumn.ColumnName] = subjekt["sidlo"]["psc"].ToString();
                    // The Majitel controls are refreshed because the row was changed directly.
                    majitelBindingSource.ResetCurrentItem();
                    uspech = true;

                }
                catch (System.Net.WebException ex)
                {
                    uspech = false;
                    MessageBox.Show(ex.Message, "Chyba při stahování dat z ARESu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            return uspech;
        }

        /// <summary>
        /// XML counterpart of ares2Majitel, reading ares.xml, so NactiDataARES must have downloaded
        /// the answer first. It returns nothing. For a nonexistent IČ it only shows a message and
        /// leaves the Majitel row untouched. The name is not passed through VMax here.
        /// </summary>
        private void VlozDataARESMajitel()
        {
            //načtení celého xml ares.xml
            XmlDocument dokument = new XmlDocument();
            dokument.XmlResolver = null;
            XmlNamespaceManager nameSpaceManager = new XmlNamespaceManager(dokument.NameTable);
            nameSpaceManager.AddNamespace("are", "http://wwwinfo.mfcr.cz/ares/xml_doc/schemas/ares/ares_answer_basic/v_1.0.3");
            nameSpaceManager.AddNamespace("D", "http://wwwinfo.mfcr.cz/ares/xml_doc/schemas/ares/ares_datatypes/v_1.0.3");
            dokument.Load(Application.StartupPath + "\\ares.xml");
            string celyxml = dokument.OuterXml;
            XmlNode uzel = dokument.SelectSingleNode("are:Ares_odpovedi/are:Odpoved/D:E", nameSpaceManager);
            if (celyxml.IndexOf("D:ET>") > -1)
            {
                MessageBox.Show("Toto IČ neexistuje", "Výsledek ARES", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                //načtení částí xml pro jednotlivé LŽÚ
                uzel = dokument.SelectSingleNode("are:Ares_odpovedi/are:Odpoved/D:VBAS", nameSpaceManager);

                DataRow firma = ((DataRowView)majitelBindingSource.Current).Row;

                if (celyxml.IndexOf("D:OF>") > -1)   firma[dataSet1.Majitel.NazevColumn.ColumnName] = uzel["D:OF"].InnerXml;
                // Same DIC rule as ares2Majitel: DIC present means PlatceDPH true, otherwise the
                // DIC is cleared and the flag set to false.
                if (celyxml.IndexOf("D:DIC>") > -1)
                {
                    firma[dataSet1.Majitel.DICColumn.ColumnName] = uzel["D:DIC"].InnerXml;
                    firma[dataSet1.Majitel.PlatceDPHColumn.ColumnName] = true;
                }
                else
                {
                    firma[dataSet1.Majitel.DICColumn.ColumnName] ="";
                    firma[dataSet1.Majitel.PlatceDPHColumn.ColumnName] = false;
                }

                if (celyxml.IndexOf("D:ICO>") > -1)
                {
                        firma[dataSet1.Majitel.ICOColumn.ColumnName] = uzel["D:ICO"].InnerXml;
                    
                }

                uzel = dokument.SelectSingleNode("are:Ares_odpovedi/are:Odpoved/D:VBAS/D:AA", nameSpaceManager);
                if (celyxml.IndexOf("D:NS>") > -1)
                {
                    firma[dataSet1.Majitel.StatColumn.ColumnName] = uzel["D:NS"].InnerXml;
                }

                if (celyxml.IndexOf("D:N>") > -1) firma[dataSet1.Majitel.ObecColumn.ColumnName] = uzel["D:N"].InnerXml;
                if (celyxml.IndexOf("D:NU>") > -1) firma[dataSet1.Majitel.UliceColumn.ColumnName] = uzel["D:NU"].InnerXml;
                // Street assembly matches VlozDataARES: NU, then " " with CD, then "/" with CO.
                if (celyxml.IndexOf("D:CD>") > -1) firma[dataSet1.Majitel.UliceColumn.ColumnName] = firma[dataSet1.Majitel.UliceColumn.ColumnName].ToString() + " " + uzel["D:CD"].InnerXml;
                if (celyxml.IndexOf("D:CO>") > -1) firma[dataSet1.Majitel.UliceColumn.ColumnName] = firma[dataSet1.Majitel.UliceColumn.ColumnName].ToString() + "/" + uzel["D:CO"].InnerXml;
                if (celyxml.IndexOf("D:PSC>") > -1) firma[dataSet1.Majitel.PSCColumn.ColumnName] = uzel["D:PSC"].InnerXml;

                majitelBindingSource.ResetCurrentItem();
            }
        }
        /// <summary>
        /// Downloads the XML answer for hledej into ares.xml in the startup folder, overwriting any
        /// earlier answer that the Vloz methods would read. hledej is appended to the query
        /// unchanged. On a WebException it resets the cursor, shows the message and returns false.
        /// The WebClient is disposed in finally on both paths.
        /// </summary>
        private bool NactiDataARES(string hledej)
        {
            System.Net.WebClient stahnout = new System.Net.WebClient();

            string odkaz = "http://wwwinfo.mfcr.cz/cgi-bin/ares/darv_bas.cgi?ico=" + hledej;
            string adresa_souboru = Application.StartupPath + "\\ares.xml";
            try
            {
                // The download is synchronous, so a wait cursor is shown for its duration.
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                stahnout.DownloadFile(odkaz, adresa_souboru);
                Cursor = Cursors.Default;
                return true;
            }
            catch (System.Net.WebException ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Načtení informací z webu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                stahnout.Dispose();
            }
        }

        /// <summary>
        /// When a firm is edited in the Adresar tab with an empty name and a filled ICO, offers to
        /// fill it from ARES. jenAdresar is true, so the current row is filled instead of a new one
        /// being added. The return values are ignored, and in the XML path parsing runs only if the
        /// download succeeded.
        /// </summary>
        private void iCOTextBox_Validated(object sender, EventArgs e)
        {
            if (firmaNazevTextBox1.Text == "" && iCOTextBox.Text != "")
            {
                DialogResult result1 = MessageBox.Show("Načíst údaje z registru ARES", "Dotaz", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result1 == System.Windows.Forms.DialogResult.Yes)
                {
                    if (Ares2023)
                        VlozDataARES2023(true, iCOTextBox.Text);
                    else
                    {
                        if (NactiDataARES(iCOTextBox.Text)) VlozDataARES(true);
                    }
                }
            }
        }

        private void adresarDataGridView_Leave(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Accepts two kinds of input. Text containing "|" is treated as a key of ciselnikAdresar
        /// and picks an existing firm. Otherwise text longer than five characters is treated as an
        /// ICO to look up in ARES.
        /// </summary>
        private void dokladICOTextBox_Validated(object sender, EventArgs e) //vkládání firem do dokladu z číselníku adresáře
        {
            if (dokladICOTextBox.Text.IndexOf("|")>-1)
            {
                // The key must match the text exactly; its value is the IDFirma string, and an
                // unknown key or missing Adresar row changes nothing.
                if (ciselnikAdresar.ContainsKey(dokladICOTextBox.Text))
                {
                    string IDfirma = ciselnikAdresar[dokladICOTextBox.Text].ToString();

                    int pozice = adresarBindingSource.Find("IDFirma", IDfirma);
                    if (pozice > -1)
                    {
                        adresarBindingSource.Position = pozice;
                        DataRow firma = ((DataRowView)adresarBindingSource.Current).Row;
                        DataRow doklad = ((DataRowView)dokladBindingSource.Current).Row;

                        doklad[dataSet1.Doklad.ICOColumn.ColumnName] = firma[dataSet1.Adresar.ICOColumn.ColumnName].ToString();
                        doklad[dataSet1.Doklad.DICColumn.ColumnName] = firma[dataSet1.Adresar.DICColumn.ColumnName].ToString();
                        doklad[dataSet1.Doklad.FirmaNazevColumn.ColumnName] = firma[dataSet1.Adresar.FirmaNazevColumn.ColumnName].ToString();
                        // Unlike the ARES paths, Provozovna, osoba, telefon and email are copied
                        // from the Adresar row.
                        doklad[dataSet1.Doklad.ProvozovnaNazevColumn.ColumnName] = firma[dataSet1.Adresar.ProvozovnaNazevColumn.ColumnName].ToString();
                        doklad[dataSet1.Doklad.FirmaOsobaColumn.ColumnName] = firma[dataSet1.Adresar.FirmaOsobaColumn.ColumnName].ToString();
                        doklad[dataSet1.Doklad.ProvozovnaOsobaColumn.ColumnName] = firma[dataSet1.Adresar.ProvozovnaOsobaColumn.ColumnName].ToString();
                        doklad[dataSet1.Doklad.FirmaUliceColumn.ColumnName] = firma[dataSet1.Adresar.FirmaUliceColumn.ColumnName].ToString();
                        doklad[dataSet1.Doklad.ProvozovnaUliceColumn.ColumnName] = firma[dataSet1.Adresar.ProvozovnaUliceColumn.ColumnName].ToString();
                        doklad[dataSet1.Doklad.FirmaPSCColumn.ColumnName] = firma[dataSet1.Adresar.FirmaPSCColumn.ColumnName].ToString();
                        doklad[dataSet1.Doklad.ProvozovnaPSCColumn.ColumnName] = firma[dataSet1.Adresar.ProvozovnaPSCColumn.ColumnName].ToString();
                        doklad[dataSet1.Doklad.FirmaObecColumn.ColumnName] = firma[dataSet1.Adresar.FirmaObecColumn.ColumnName].ToString();
                        doklad[dataSet1.Doklad.ProvozovnaObecColumn.ColumnName] = firma[dataSet1.Adresar.ProvozovnaObecColumn.ColumnName].ToString();
                        doklad[dataSet1.Doklad.FirmaStatColumn.ColumnName] = firma[dataSet1.Adresar.FirmaStatColumn.ColumnName].ToString();
                        doklad[dataSet1.Doklad.ProvozovnaStatColumn.ColumnName] = firma[dataSet1.Adresar.ProvozovnaStatColumn.ColumnName].ToString();
                        doklad[dataSet1.Doklad.TelefonColumn.ColumnName] = firma[dataSet1.Adresar.TelefonColumn.ColumnName].ToString();
                        doklad[dataSet1.Doklad.EmailColumn.ColumnName] = firma[dataSet1.Adresar.EmailColumn.ColumnName].ToString();
                        dokladBindingSource.ResetCurrentItem();
                        // The box is cleared and focus moves to the Popis cell of the first Radek
                        // row.
                        dokladICOTextBox.Text = "";
                        radekDataGridView.CurrentCell = radekDataGridView.Rows[0].Cells["Popis"];
                        radekDataGridView.Focus();

                        testSpolehlivosti();
                    }
                }
            }
            else
            {
                // "12345" (five characters) does nothing, while "123456" prompts for an ARES
                // lookup.
                if (dokladICOTextBox.Text.Length > 5)
                {
                    DialogResult result1 = MessageBox.Show("Načíst údaje z registru ARES", "Dotaz", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result1 == System.Windows.Forms.DialogResult.Yes)
                    {
                        if (Ares2023)
                        {
                            // On success the box is cleared and focus goes to emailTextBox1; on
                            // failure focus returns to the ICO box.
                            if (VlozDataARES2023(false, dokladICOTextBox.Text))
                            {
                                dokladICOTextBox.Text = "";
                                emailTextBox1.Focus();
                            }
                            else
                                dokladICOTextBox.Focus();
                        }
                        else
                        {
                            // If the download fails, NactiDataARES has already shown the error and
                            // focus is not moved.
                            if (NactiDataARES(dokladICOTextBox.Text))
                            {
                                if (VlozDataARES(false))
                                {
                                    dokladICOTextBox.Text = "";
                                    emailTextBox1.Focus();
                                }
                                else
                                    dokladICOTextBox.Focus();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the firm search first, adds an Adresar row and gives it a new Guid in IDFirma.
        /// Focus then goes to iCOTextBox, so leaving that box with the name still empty reaches
        /// iCOTextBox_Validated and its ARES prompt.
        /// </summary>
        private void PridejFirmuButton_Click(object sender, EventArgs e)
        {
            vymazatHledaniFirmyButton_Click(new object(), new EventArgs());
            adresarBindingSource.AddNew();
            DataRow row1 = ((DataRowView)adresarBindingSource.Current).Row;
            row1["IDFirma"] = Guid.NewGuid();
            adresarBindingSource.ResetCurrentItem();
            iCOTextBox.Focus();
        }

        /// <summary>
        /// Deletes the current firm after a confirmation that shows its name, then updates the row
        /// counter label; it does nothing when the list is empty.
        /// </summary>
        private void smazatFirmuButton_Click(object sender, EventArgs e)
        {
            if (adresarBindingSource.Count > 0)
            {
                DataRow dataRow1 = ((DataRowView)adresarBindingSource.Current).Row;
                DialogResult result1 = MessageBox.Show("Opravdu smazat " + dataRow1[dataSet1.Adresar.FirmaNazevColumn.ColumnName].ToString() + " ?", "Dotaz", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result1 == System.Windows.Forms.DialogResult.Yes)
                {
                    adresarBindingSource.RemoveCurrent();
                    zobrazPocitadloRadku(adresarBindingSource, pocitadloAdresarLabel);
                }
            }
        }

        private void tabPage1_Enter(object sender, EventArgs e)
        {
            // Rebuilds the address list each time tabPage1 is entered.
            NaplnSeznamAdresar();
        }
    }
}
