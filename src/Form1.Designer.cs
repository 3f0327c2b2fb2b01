using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using Newtonsoft.Json.Linq;
using Microsoft.Reporting.WinForms;
using Faktura2016.Properties;
using Faktura2016.tridy;
using Faktura2016.DataSet1TableAdapters;

namespace Faktura2016
{
    partial class Form1
    {
        /// <summary>
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Kód vytvořený pomocí Návrháře Windows Form

        private void Mrizka(DataGridView dgv)
        {
            dgv.AlternatingRowsDefaultCellStyle.BackColor = Color.LightGray;
            dgv.RowHeadersWidth = 16;
        }

        private bool Ares2023 = true;
        Version vDb = new Version("1.0.0.0");
        int pocetDruhychPokusu = 0;
        string DICNaTestovani = "";

        // rezimDemo
        bool rezimDemo = false;
        bool zobrazenoFirmy = false;
        bool zobrazenoPrehled = false;
        // /rezimDemo

        string puvodniCisloDokladuPredEditaci = "";
        bool jePotrebaObnovitDokladPrehled = true;
        bool jePotrebaObnovitAdresar = true;

        decimal sazbaDPHZakladni = 21;

        short poradiRadku = 1;
        bool jePotrebaPrepocetDokladu = false;
        bool jeToNovyDoklad = false;
        bool nacitaseDoklad = false;

        #endregion

        void naplnDetailRadek(string klic)
        {
            Funkce.naplnDataTable("SELECT * FROM Radek where (Doklad='" + (klic ?? "").Replace("'", "''") + "')", dataSet1.Radek);

            poradiRadku = (short)radekBindingSource.Count;
            short p = 1;
            p = (short)SQLDotazy.vratPoradiRadku(klic);
            if (poradiRadku < p) poradiRadku = (short)p;
        }
        #region Rozhraní pro textboxy
        AutoCompleteStringCollection TextPopis = new AutoCompleteStringCollection();
        #endregion

        #region Rozhraní pro textboxy + SQL
        List<string> nabidkaAdresar = new List<string>();
        System.Collections.Hashtable ciselnikAdresar = new System.Collections.Hashtable();
        #endregion

        string existujeCisloDokladu(string klic)
        {
            string cisloDokladu = "-";
            if (klic != "")
            {
                try
                {
                    System.Data.OleDb.OleDbConnection spojeni = new System.Data.OleDb.OleDbConnection();
                    spojeni.ConnectionString = Settings.Default.Faktura2016ConnectionString;
                    spojeni.Open();
                    System.Data.OleDb.OleDbCommand prikaz = spojeni.CreateCommand();
                    prikaz.CommandText = "SELECT Doklad FROM Doklad where Doklad=?";
                    prikaz.Parameters.AddWithValue("@Doklad", klic);
                    System.Data.OleDb.OleDbDataReader precteno = prikaz.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                    System.Data.DataTable tabulka = new System.Data.DataTable();
                    tabulka.Load(precteno);
                    if (tabulka.Rows.Count > 0) cisloDokladu = tabulka.Rows[0]["Doklad"].ToString();
                }
                catch (Exception ex) { ; }
            }
            return cisloDokladu;
        }

        private System.Drawing.Color vychoziPozadi;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage detailFakturyTabPage;
        private System.Windows.Forms.TabPage vystaveneDokladyTabPage;
        private System.Windows.Forms.TabPage adresarTabPage;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage nastaveniTabPage;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DataSet1 dataSet1;
        private System.Windows.Forms.BindingSource dokladBindingSource;
        private Faktura2016.DataSet1TableAdapters.DokladTableAdapter dokladTableAdapter;
        private Faktura2016.DataSet1TableAdapters.TableAdapterManager tableAdapterManager;
        private System.Windows.Forms.TextBox dokladTextBox;
        private System.Windows.Forms.TextBox firmaNazevTextBox;
        private System.Windows.Forms.BindingSource radekBindingSource;
        private Faktura2016.DataSet1TableAdapters.RadekTableAdapter radekTableAdapter;
        private System.Windows.Forms.DataGridView radekDataGridView;
        private System.Windows.Forms.BindingSource katalogBindingSource;
        private Faktura2016.DataSet1TableAdapters.KatalogTableAdapter katalogTableAdapter;
        private System.Windows.Forms.DataGridView katalogDataGridView;
        private System.Windows.Forms.BindingSource dokladPrehledBindingSource;
        private Faktura2016.DataSet1TableAdapters.DokladPrehledTableAdapter dokladPrehledTableAdapter;
        private System.Windows.Forms.DataGridView dokladPrehledDataGridView;
        private System.Windows.Forms.TextBox komentarTextBox;
        private System.Windows.Forms.CheckBox zaokrouhlitCheckBox;
        private System.Windows.Forms.BindingSource adresarBindingSource;
        private Faktura2016.DataSet1TableAdapters.AdresarTableAdapter adresarTableAdapter;
        private System.Windows.Forms.DataGridView adresarDataGridView;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TextBox firmaNazevTextBox1;
        private System.Windows.Forms.TextBox provozovnaNazevTextBox;
        private System.Windows.Forms.TextBox iCOTextBox;
        private System.Windows.Forms.TextBox dICTextBox;
        private System.Windows.Forms.TextBox firmaUliceTextBox;
        private System.Windows.Forms.TextBox provozovnaUliceTextBox;
        private System.Windows.Forms.TextBox firmaObecTextBox;
        private System.Windows.Forms.TextBox provozovnaObecTextBox;
        private System.Windows.Forms.TextBox firmaPSCTextBox;
        private System.Windows.Forms.TextBox provozovnaPSCTextBox;
        private System.Windows.Forms.TextBox firmaStatTextBox;
        private System.Windows.Forms.TextBox provozovnaStatTextBox;
        private System.Windows.Forms.TextBox firmaOsobaTextBox;
        private System.Windows.Forms.TextBox provozovnaOsobaTextBox;
        private System.Windows.Forms.TextBox emailTextBox;
        private System.Windows.Forms.TextBox telefonTextBox;
        private System.Windows.Forms.TextBox poznTextBox;
        private AutoCompleteTextbox dokladICOTextBox;
        private System.Windows.Forms.TextBox iCOTextBox1;
        private System.Windows.Forms.GroupBox odberatelGroupBox;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TextBox dICTextBox1;
        private System.Windows.Forms.TextBox firmaStatTextBox1;
        private System.Windows.Forms.TextBox firmaObecTextBox1;
        private System.Windows.Forms.TextBox firmaPSCTextBox1;
        private System.Windows.Forms.TextBox firmaUliceTextBox1;
        private System.Windows.Forms.TextBox firmaOsobaTextBox1;
        private System.Windows.Forms.TextBox emailTextBox1;
        private System.Windows.Forms.TextBox telefonTextBox1;
        private System.Windows.Forms.TextBox provozovnaStatTextBox1;
        private System.Windows.Forms.TextBox provozovnaObecTextBox1;
        private System.Windows.Forms.TextBox provozovnaPSCTextBox1;
        private System.Windows.Forms.TextBox provozovnaUliceTextBox1;
        private System.Windows.Forms.TextBox provozovnaOsobaTextBox1;
        private System.Windows.Forms.TextBox provozovnaNazevTextBox1;
        private System.Windows.Forms.DateTimePicker datumVDateTimePicker;
        private System.Windows.Forms.DateTimePicker datumDDateTimePicker;
        private System.Windows.Forms.ComboBox uhradaComboBox;
        private System.Windows.Forms.DateTimePicker datumSDateTimePicker;
        private System.Windows.Forms.ComboBox dopravaComboBox;
        private System.Windows.Forms.TextBox kurzTextBox;
        private System.Windows.Forms.TextBox mnozstviMenyTextBox;
        private System.Windows.Forms.TextBox objednavkaTextBox;
        private System.Windows.Forms.TextBox textZaTextBox;
        private System.Windows.Forms.TextBox textPredTextBox;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton PridejFirmuButton;
        private System.Windows.Forms.ToolStripButton smazatFirmuButton;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton novaFakturaButton;
        private System.Windows.Forms.TabControl TextyTabControl;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton novaFakturaDetailButton;
        private System.Windows.Forms.ToolStripButton smazatDokladDetailButton;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.BindingSource majitelBindingSource;
        private Faktura2016.DataSet1TableAdapters.MajitelTableAdapter majitelTableAdapter;
        private System.Windows.Forms.TextBox nazevTextBox;
        private System.Windows.Forms.TextBox iCOTextBox2;
        private System.Windows.Forms.TextBox dICTextBox2;
        private System.Windows.Forms.TextBox uliceTextBox;
        private System.Windows.Forms.TextBox obecTextBox;
        private System.Windows.Forms.TextBox pSCTextBox;
        private System.Windows.Forms.TextBox statTextBox;
        private System.Windows.Forms.TextBox vystavilTextBox;
        private System.Windows.Forms.TextBox emailTextBox2;
        private System.Windows.Forms.TextBox telefonTextBox2;
        private System.Windows.Forms.TextBox wwwTextBox;
        private System.Windows.Forms.TextBox spisovaZnackaTextBox;
        private System.Windows.Forms.TextBox menaTextBox;
        private System.Windows.Forms.CheckBox platceDPHCheckBox;
        private System.Windows.Forms.CheckBox zalohaDanDokladCheckBox;
        private System.Windows.Forms.TabControl tabControl4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textPredPolozkamiTextBox;
        private System.Windows.Forms.TextBox textZaPolozkamiTextBox;
        private System.Windows.Forms.TextBox cRada1TextBox;
        private System.Windows.Forms.TextBox cRada2TextBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox uhradaTextBox;
        private System.Windows.Forms.TextBox dopravaTextBox;
        private System.Windows.Forms.TextBox sazbaDPHTextBox;
        private System.Windows.Forms.CheckBox zaokrouhlitCheckBox1;
        private System.Windows.Forms.TextBox splatnostTextBox;
        private System.Windows.Forms.TabControl tabControl5;
        private System.Windows.Forms.TabPage tabPage13;
        private System.Windows.Forms.TabControl tabControl6;
        private System.Windows.Forms.TabPage tabPage15;
        private System.Windows.Forms.TabPage tabPage16;
        private System.Windows.Forms.TabPage tabPage17;
        private System.Windows.Forms.TabPage tabPage14;
        private System.Windows.Forms.TabControl tabControl7;
        private System.Windows.Forms.TabPage tabPage18;
        private System.Windows.Forms.TabPage tabPage19;
        private System.Windows.Forms.TabPage tabPage20;
        private System.Windows.Forms.TextBox textZaPolozkamiZFTextBox;
        private System.Windows.Forms.TextBox textPredPolozkamiZFTextBox;
        private System.Windows.Forms.ToolStripButton smazatDokladPrehledButton;
        private System.Windows.Forms.BindingSource bankaBindingSource;
        private Faktura2016.DataSet1TableAdapters.BankaTableAdapter bankaTableAdapter;
        private System.Windows.Forms.Label celkemLabel;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.BindingSource cenyBindingSource;
        private System.Windows.Forms.ComboBox cenaTCComboBox;
        private System.Windows.Forms.ToolStripButton tiskDetailButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn35;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn36;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn38;
        private System.Windows.Forms.ComboBox ucetCComboBox;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.DataGridView bankaDataGridView;
        private System.Windows.Forms.Label datumDLabel;
        private System.Windows.Forms.CheckBox qRKodTiskCheckBox;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button nactiObrButton;
        private System.Windows.Forms.PictureBox obrLogoBox;
        private System.Windows.Forms.TextBox obrLogoTextBox;
        private System.Windows.Forms.Button nactiPodpisButton;
        private System.Windows.Forms.PictureBox obrPodpisBox;
        private System.Windows.Forms.TextBox obrPodpisTextBox;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button smazatLogoButton;
        private System.Windows.Forms.Button smazatPodpisButton;
        private System.Windows.Forms.CheckBox dobropisCheckBox;
        private System.Windows.Forms.Button dobropisButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripButton pridejKatalogButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton smazatKatalogButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton otevritDokladButton;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn40;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn42;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn43;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn44;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn45;
        private System.Windows.Forms.ToolStripButton uhraditButton;
        private System.Windows.Forms.ToolStripButton novaZalohovaFakturaButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton novaFakturaZalohovaDetailButton;
        private System.Windows.Forms.CheckBox zalohaDanovyDoklad2CheckBox;
        private System.Windows.Forms.ToolStripButton zavritBezUlozeniDokladButton;
        private System.Windows.Forms.ToolStripDropDownButton tiskPrehledDownButton;
        private System.Windows.Forms.ToolStripMenuItem fakturaTiskMenuItem;
        private System.Windows.Forms.ToolStripMenuItem danovyDokladTiskMenuItem;
        private System.Windows.Forms.ToolStripButton vyuctovatButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn Doklad;
        private System.Windows.Forms.DataGridViewTextBoxColumn TypDokladu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn Uhrazeno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Zbyva;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarvaSloupec;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cena;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn DPH;
        private System.Windows.Forms.DataGridViewComboBoxColumn TC;
        private System.Windows.Forms.Label dokladLabel;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.ComboBox filtrDokladTypComboBox;
        private System.Windows.Forms.ComboBox filtrDokladUhradaComboBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox filtrDokladDatumComboBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button datumZmenitButton;
        private System.Windows.Forms.Label obdobiLabel;
        private System.Windows.Forms.TextBox filtrTextBox;
        private System.Windows.Forms.Button filtrZrusButton;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Button vymazatFiltrButton;
        private System.Windows.Forms.ToolStripTextBox HeldejFirmuTextBox;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton vymazatHledaniFirmyButton;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox hledejKatalogTextBox;
        private System.Windows.Forms.ToolStripButton vymazatHledaniKataloguButton;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel pocitadloKatalogLabel;
        private System.Windows.Forms.StatusStrip statusStrip3;
        private System.Windows.Forms.ToolStripStatusLabel pocitadloDokladyLabel;
        private System.Windows.Forms.StatusStrip statusStrip2;
        private System.Windows.Forms.ToolStripStatusLabel pocitadloAdresarLabel;
        private System.Windows.Forms.StatusStrip statusStrip4;
        private System.Windows.Forms.ToolStripStatusLabel pocitadloRadkyLabel;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Button licencebutton;
        private System.Windows.Forms.LinkLabel webprogramulinkLabel;
        private System.Windows.Forms.Button aktualizaceButton;
        private System.Windows.Forms.Label textBoxDescription;
        private System.Windows.Forms.Label labelCompanyName;
        private System.Windows.Forms.Label labelCopyright;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Label labelProductName;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.StatusStrip statusStrip5;
        private System.Windows.Forms.Label licenceDoLabel;
        private System.Windows.Forms.Button zalohaDatButton;
        private System.Windows.Forms.ContextMenuStrip detailContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem tiskDetailMenuItem;
        private System.Windows.Forms.ContextMenuStrip prehledContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem tiskPrehledMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton obarviDropDownButton;
        private System.Windows.Forms.ToolStripMenuItem modráToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem žlutáToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem oranžováToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zelenáToolStripMenuItem;
        private System.Windows.Forms.TabPage tabPageHome;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.StatusStrip statusStrip6;
        private System.Windows.Forms.Button pripominkybutton;
        private System.Windows.Forms.ToolStripMenuItem soucetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hledatToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel soucetLabel;
        private System.Windows.Forms.BindingSource appInfoBindingSource;
        private Faktura2016.DataSet1TableAdapters.AppInfoTableAdapter appInfoTableAdapter;
        private System.Windows.Forms.ToolStripStatusLabel licenceDoStatusLabel;
        private System.Windows.Forms.Button pomocbutton;
        private System.Windows.Forms.ToolStripMenuItem bezBarvytoolStripMenuItem;
        private System.Windows.Forms.Label doklad2Label;
        private System.Windows.Forms.TextBox ciziMenaTextBox;
        private System.Windows.Forms.TextBox HesloTextBox;
        private System.Windows.Forms.ToolStripButton GDPRButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Button OpravaDatButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn Poradi;
        private System.Windows.Forms.DataGridViewButtonColumn Smazat;
        private System.Windows.Forms.DataGridViewTextBoxColumn Popis;
        private System.Windows.Forms.DataGridViewTextBoxColumn CenaMJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mnozstvi;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn DPHSloupec;
        private System.Windows.Forms.DataGridViewComboBoxColumn CenaSloupec;
        private System.Windows.Forms.DataGridViewTextBoxColumn CelkemSDPH;
        private System.Windows.Forms.ToolStripMenuItem exportPoložekToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importPolozekMenuItem;
        private System.Windows.Forms.CheckBox USFormCheckBox;
        private System.Windows.Forms.Button uhradaButton;
        private System.Windows.Forms.Button dopravaButton;
        private System.Windows.Forms.ToolStripMenuItem CZFormulareMenuItem;
        private System.Windows.Forms.ToolStripMenuItem USFormulareMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CZ1FormulareMenuItem;
        private System.Windows.Forms.ToolStripMenuItem US1FormulareMenuItem;
        private System.Windows.Forms.Label dICLabel1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripButton DPH2024Button;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    }
}
