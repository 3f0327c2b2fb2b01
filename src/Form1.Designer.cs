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

        /// <summary>
        /// Metoda vyžadovaná pro podporu Návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label datumVLabel;
            System.Windows.Forms.Label datumSLabel;
            System.Windows.Forms.Label objednavkaLabel;
            System.Windows.Forms.Label dokladICOLabel;
            System.Windows.Forms.Label firmaNazevLabel;
            System.Windows.Forms.Label iCOLabel1;
            System.Windows.Forms.Label firmaUliceLabel1;
            System.Windows.Forms.Label firmaPSCLabel1;
            System.Windows.Forms.Label firmaStatLabel1;
            System.Windows.Forms.Label firmaOsobaLabel1;
            System.Windows.Forms.Label provozovnaNazevLabel1;
            System.Windows.Forms.Label provozovnaUliceLabel1;
            System.Windows.Forms.Label provozovnaPSCLabel1;
            System.Windows.Forms.Label provozovnaStatLabel1;
            System.Windows.Forms.Label provozovnaOsobaLabel1;
            System.Windows.Forms.Label uhradaLabel;
            System.Windows.Forms.Label dopravaLabel;
            System.Windows.Forms.Label ucetCLabel;
            System.Windows.Forms.Label ciziMenaLabel;
            System.Windows.Forms.Label kurzLabel;
            System.Windows.Forms.Label mnozstviMenyLabel;
            System.Windows.Forms.Label emailLabel1;
            System.Windows.Forms.Label telefonLabel1;
            System.Windows.Forms.Label komentarLabel;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.Label firmaNazevLabel1;
            System.Windows.Forms.Label firmaOsobaLabel;
            System.Windows.Forms.Label iCOLabel;
            System.Windows.Forms.Label dICLabel;
            System.Windows.Forms.Label firmaUliceLabel;
            System.Windows.Forms.Label firmaPSCLabel;
            System.Windows.Forms.Label firmaObecLabel;
            System.Windows.Forms.Label firmaStatLabel;
            System.Windows.Forms.Label telefonLabel;
            System.Windows.Forms.Label emailLabel;
            System.Windows.Forms.Label provozovnaNazevLabel;
            System.Windows.Forms.Label provozovnaOsobaLabel;
            System.Windows.Forms.Label provozovnaUliceLabel;
            System.Windows.Forms.Label provozovnaPSCLabel;
            System.Windows.Forms.Label provozovnaObecLabel;
            System.Windows.Forms.Label provozovnaStatLabel;
            System.Windows.Forms.Label poznLabel;
            System.Windows.Forms.Label nazevLabel;
            System.Windows.Forms.Label iCOLabel2;
            System.Windows.Forms.Label dICLabel2;
            System.Windows.Forms.Label uliceLabel;
            System.Windows.Forms.Label obecLabel;
            System.Windows.Forms.Label pSCLabel;
            System.Windows.Forms.Label statLabel;
            System.Windows.Forms.Label vystavilLabel;
            System.Windows.Forms.Label emailLabel2;
            System.Windows.Forms.Label telefonLabel2;
            System.Windows.Forms.Label wwwLabel;
            System.Windows.Forms.Label menaLabel;
            System.Windows.Forms.Label spisovaZnackaLabel;
            System.Windows.Forms.Label hesloLabel;
            System.Windows.Forms.Label uhradaLabel2;
            System.Windows.Forms.Label dopravaLabel2;
            System.Windows.Forms.Label sazbaDPHLabel;
            System.Windows.Forms.Label splatnostLabel;
            System.Windows.Forms.Label cenaTCLabel;
            System.Windows.Forms.Label cRada1Label;
            System.Windows.Forms.Label cRada2Label;
            this.dataSet1 = new Faktura2016.DataSet1();
            this.dokladBindingSource = new Faktura2016.ZdrojVazeb(this.components);
            this.dokladTableAdapter = new Faktura2016.DataSet1TableAdapters.DokladTableAdapter();
            this.tableAdapterManager = new Faktura2016.DataSet1TableAdapters.TableAdapterManager();
            this.radekBindingSource = new Faktura2016.ZdrojVazeb(this.components);
            this.radekTableAdapter = new Faktura2016.DataSet1TableAdapters.RadekTableAdapter();
            this.katalogBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.katalogTableAdapter = new Faktura2016.DataSet1TableAdapters.KatalogTableAdapter();
            this.dokladPrehledBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dokladPrehledTableAdapter = new Faktura2016.DataSet1TableAdapters.DokladPrehledTableAdapter();
            this.adresarBindingSource = new Faktura2016.ZdrojVazeb(this.components);
            this.adresarTableAdapter = new Faktura2016.DataSet1TableAdapters.AdresarTableAdapter();
            this.majitelBindingSource = new Faktura2016.ZdrojVazeb(this.components);
            this.majitelTableAdapter = new Faktura2016.DataSet1TableAdapters.MajitelTableAdapter();
            this.bankaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bankaTableAdapter = new Faktura2016.DataSet1TableAdapters.BankaTableAdapter();
            this.bankaBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.cenyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.appInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.appInfoTableAdapter = new Faktura2016.DataSet1TableAdapters.AppInfoTableAdapter();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageHome = new System.Windows.Forms.TabPage();
            this.vystaveneDokladyTabPage = new System.Windows.Forms.TabPage();
            this.detailFakturyTabPage = new System.Windows.Forms.TabPage();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.statusStrip6 = new System.Windows.Forms.StatusStrip();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.novaFakturaButton = new System.Windows.Forms.ToolStripButton();
            this.novaZalohovaFakturaButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.otevritDokladButton = new System.Windows.Forms.ToolStripButton();
            this.smazatDokladPrehledButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tiskPrehledDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.fakturaTiskMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.danovyDokladTiskMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uhraditButton = new System.Windows.Forms.ToolStripButton();
            this.vyuctovatButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.obarviDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.modráToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.žlutáToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.zelenáToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oranžováToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bezBarvytoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.filtrDokladTypComboBox = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.filtrDokladUhradaComboBox = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.filtrDokladDatumComboBox = new System.Windows.Forms.ComboBox();
            this.datumZmenitButton = new System.Windows.Forms.Button();
            this.obdobiLabel = new System.Windows.Forms.Label();
            this.vymazatFiltrButton = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.filtrTextBox = new System.Windows.Forms.TextBox();
            this.filtrZrusButton = new System.Windows.Forms.Button();
            this.dokladPrehledDataGridView = new System.Windows.Forms.DataGridView();
            this.Doklad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TypDokladu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Uhrazeno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Zbyva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarvaSloupec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip3 = new System.Windows.Forms.StatusStrip();
            this.pocitadloDokladyLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.soucetLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.prehledContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tiskPrehledMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.soucetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hledatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CZ1FormulareMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.US1FormulareMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.novaFakturaDetailButton = new System.Windows.Forms.ToolStripButton();
            this.novaFakturaZalohovaDetailButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tiskDetailButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.smazatDokladDetailButton = new System.Windows.Forms.ToolStripButton();
            this.zavritBezUlozeniDokladButton = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.odberatelGroupBox = new System.Windows.Forms.GroupBox();
            this.doklad2Label = new System.Windows.Forms.Label();
            this.dokladLabel = new System.Windows.Forms.Label();
            this.dokladTextBox = new System.Windows.Forms.TextBox();
            this.dobropisCheckBox = new System.Windows.Forms.CheckBox();
            this.dobropisButton = new System.Windows.Forms.Button();
            this.zalohaDanovyDoklad2CheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.celkemLabel = new System.Windows.Forms.Label();
            datumVLabel = new System.Windows.Forms.Label();
            this.datumVDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.datumDLabel = new System.Windows.Forms.Label();
            this.datumDDateTimePicker = new System.Windows.Forms.DateTimePicker();
            datumSLabel = new System.Windows.Forms.Label();
            this.datumSDateTimePicker = new System.Windows.Forms.DateTimePicker();
            objednavkaLabel = new System.Windows.Forms.Label();
            this.objednavkaTextBox = new System.Windows.Forms.TextBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            dokladICOLabel = new System.Windows.Forms.Label();
            this.dokladICOTextBox = new Faktura2016.AutoCompleteTextbox();
            firmaNazevLabel = new System.Windows.Forms.Label();
            this.firmaNazevTextBox = new System.Windows.Forms.TextBox();
            iCOLabel1 = new System.Windows.Forms.Label();
            this.iCOTextBox1 = new System.Windows.Forms.TextBox();
            this.dICLabel1 = new System.Windows.Forms.Label();
            this.dICTextBox1 = new System.Windows.Forms.TextBox();
            firmaUliceLabel1 = new System.Windows.Forms.Label();
            this.firmaUliceTextBox1 = new System.Windows.Forms.TextBox();
            firmaPSCLabel1 = new System.Windows.Forms.Label();
            this.firmaPSCTextBox1 = new System.Windows.Forms.TextBox();
            this.firmaObecTextBox1 = new System.Windows.Forms.TextBox();
            firmaStatLabel1 = new System.Windows.Forms.Label();
            this.firmaStatTextBox1 = new System.Windows.Forms.TextBox();
            firmaOsobaLabel1 = new System.Windows.Forms.Label();
            this.firmaOsobaTextBox1 = new System.Windows.Forms.TextBox();
            provozovnaNazevLabel1 = new System.Windows.Forms.Label();
            this.provozovnaNazevTextBox1 = new System.Windows.Forms.TextBox();
            provozovnaUliceLabel1 = new System.Windows.Forms.Label();
            this.provozovnaUliceTextBox1 = new System.Windows.Forms.TextBox();
            provozovnaPSCLabel1 = new System.Windows.Forms.Label();
            this.provozovnaPSCTextBox1 = new System.Windows.Forms.TextBox();
            this.provozovnaObecTextBox1 = new System.Windows.Forms.TextBox();
            provozovnaStatLabel1 = new System.Windows.Forms.Label();
            this.provozovnaStatTextBox1 = new System.Windows.Forms.TextBox();
            provozovnaOsobaLabel1 = new System.Windows.Forms.Label();
            this.provozovnaOsobaTextBox1 = new System.Windows.Forms.TextBox();
            uhradaLabel = new System.Windows.Forms.Label();
            this.uhradaComboBox = new System.Windows.Forms.ComboBox();
            dopravaLabel = new System.Windows.Forms.Label();
            this.dopravaComboBox = new System.Windows.Forms.ComboBox();
            ucetCLabel = new System.Windows.Forms.Label();
            this.ucetCComboBox = new System.Windows.Forms.ComboBox();
            this.zaokrouhlitCheckBox = new System.Windows.Forms.CheckBox();
            ciziMenaLabel = new System.Windows.Forms.Label();
            this.ciziMenaTextBox = new System.Windows.Forms.TextBox();
            kurzLabel = new System.Windows.Forms.Label();
            this.kurzTextBox = new System.Windows.Forms.TextBox();
            mnozstviMenyLabel = new System.Windows.Forms.Label();
            this.mnozstviMenyTextBox = new System.Windows.Forms.TextBox();
            emailLabel1 = new System.Windows.Forms.Label();
            this.emailTextBox1 = new System.Windows.Forms.TextBox();
            telefonLabel1 = new System.Windows.Forms.Label();
            this.telefonTextBox1 = new System.Windows.Forms.TextBox();
            komentarLabel = new System.Windows.Forms.Label();
            this.komentarTextBox = new System.Windows.Forms.TextBox();
            this.TextyTabControl = new System.Windows.Forms.TabControl();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.textPredTextBox = new System.Windows.Forms.TextBox();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.textZaTextBox = new System.Windows.Forms.TextBox();
            this.radekDataGridView = new Faktura2016.NovyRadekGrid();
            this.Poradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Smazat = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Popis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CenaMJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mnozstvi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DPHSloupec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CenaSloupec = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.CelkemSDPH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip4 = new System.Windows.Forms.StatusStrip();
            this.pocitadloRadkyLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.detailContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tiskDetailMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CZFormulareMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.USFormulareMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportPoložekToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importPolozekMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip5 = new System.Windows.Forms.StatusStrip();
            this.licenceDoStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.adresarTabPage = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.nastaveniTabPage = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.adresarDataGridView = new System.Windows.Forms.DataGridView();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.statusStrip2 = new System.Windows.Forms.StatusStrip();
            this.PridejFirmuButton = new System.Windows.Forms.ToolStripButton();
            this.smazatFirmuButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.HledejFirmuTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.vymazatHledaniFirmyButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.GDPRButton = new System.Windows.Forms.ToolStripButton();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            firmaNazevLabel1 = new System.Windows.Forms.Label();
            this.firmaNazevTextBox1 = new System.Windows.Forms.TextBox();
            firmaOsobaLabel = new System.Windows.Forms.Label();
            this.firmaOsobaTextBox = new System.Windows.Forms.TextBox();
            iCOLabel = new System.Windows.Forms.Label();
            this.iCOTextBox = new System.Windows.Forms.TextBox();
            dICLabel = new System.Windows.Forms.Label();
            this.dICTextBox = new System.Windows.Forms.TextBox();
            firmaUliceLabel = new System.Windows.Forms.Label();
            this.firmaUliceTextBox = new System.Windows.Forms.TextBox();
            firmaPSCLabel = new System.Windows.Forms.Label();
            this.firmaPSCTextBox = new System.Windows.Forms.TextBox();
            firmaObecLabel = new System.Windows.Forms.Label();
            this.firmaObecTextBox = new System.Windows.Forms.TextBox();
            firmaStatLabel = new System.Windows.Forms.Label();
            this.firmaStatTextBox = new System.Windows.Forms.TextBox();
            telefonLabel = new System.Windows.Forms.Label();
            this.telefonTextBox = new System.Windows.Forms.TextBox();
            emailLabel = new System.Windows.Forms.Label();
            this.emailTextBox = new System.Windows.Forms.TextBox();
            provozovnaNazevLabel = new System.Windows.Forms.Label();
            this.provozovnaNazevTextBox = new System.Windows.Forms.TextBox();
            provozovnaOsobaLabel = new System.Windows.Forms.Label();
            this.provozovnaOsobaTextBox = new System.Windows.Forms.TextBox();
            provozovnaUliceLabel = new System.Windows.Forms.Label();
            this.provozovnaUliceTextBox = new System.Windows.Forms.TextBox();
            provozovnaPSCLabel = new System.Windows.Forms.Label();
            this.provozovnaPSCTextBox = new System.Windows.Forms.TextBox();
            provozovnaObecLabel = new System.Windows.Forms.Label();
            this.provozovnaObecTextBox = new System.Windows.Forms.TextBox();
            provozovnaStatLabel = new System.Windows.Forms.Label();
            this.provozovnaStatTextBox = new System.Windows.Forms.TextBox();
            poznLabel = new System.Windows.Forms.Label();
            this.poznTextBox = new System.Windows.Forms.TextBox();
            this.pocitadloAdresarLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.katalogDataGridView = new Faktura2016.NovyRadekGrid();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.pridejKatalogButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.smazatKatalogButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.hledejKatalogTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.vymazatHledaniKataloguButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.DPH2024Button = new System.Windows.Forms.ToolStripButton();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DPH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TC = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.pocitadloKatalogLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.bankaDataGridView = new Faktura2016.NovyRadekGrid();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.tabControl5 = new System.Windows.Forms.TabControl();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.tabControl6 = new System.Windows.Forms.TabControl();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.tabPage17 = new System.Windows.Forms.TabPage();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.tabControl7 = new System.Windows.Forms.TabControl();
            this.tabPage18 = new System.Windows.Forms.TabPage();
            this.tabPage19 = new System.Windows.Forms.TabPage();
            this.tabPage20 = new System.Windows.Forms.TabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.obrLogoBox = new System.Windows.Forms.PictureBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.obrPodpisBox = new System.Windows.Forms.PictureBox();
            nazevLabel = new System.Windows.Forms.Label();
            this.nazevTextBox = new System.Windows.Forms.TextBox();
            iCOLabel2 = new System.Windows.Forms.Label();
            this.iCOTextBox2 = new System.Windows.Forms.TextBox();
            dICLabel2 = new System.Windows.Forms.Label();
            this.dICTextBox2 = new System.Windows.Forms.TextBox();
            uliceLabel = new System.Windows.Forms.Label();
            this.uliceTextBox = new System.Windows.Forms.TextBox();
            obecLabel = new System.Windows.Forms.Label();
            this.obecTextBox = new System.Windows.Forms.TextBox();
            pSCLabel = new System.Windows.Forms.Label();
            this.pSCTextBox = new System.Windows.Forms.TextBox();
            statLabel = new System.Windows.Forms.Label();
            this.statTextBox = new System.Windows.Forms.TextBox();
            vystavilLabel = new System.Windows.Forms.Label();
            this.vystavilTextBox = new System.Windows.Forms.TextBox();
            emailLabel2 = new System.Windows.Forms.Label();
            this.emailTextBox2 = new System.Windows.Forms.TextBox();
            telefonLabel2 = new System.Windows.Forms.Label();
            this.telefonTextBox2 = new System.Windows.Forms.TextBox();
            wwwLabel = new System.Windows.Forms.Label();
            this.wwwTextBox = new System.Windows.Forms.TextBox();
            menaLabel = new System.Windows.Forms.Label();
            this.menaTextBox = new System.Windows.Forms.TextBox();
            spisovaZnackaLabel = new System.Windows.Forms.Label();
            this.spisovaZnackaTextBox = new System.Windows.Forms.TextBox();
            this.platceDPHCheckBox = new System.Windows.Forms.CheckBox();
            this.zalohaDanDokladCheckBox = new System.Windows.Forms.CheckBox();
            this.zaokrouhlitCheckBox1 = new System.Windows.Forms.CheckBox();
            this.qRKodTiskCheckBox = new System.Windows.Forms.CheckBox();
            this.USFormCheckBox = new System.Windows.Forms.CheckBox();
            hesloLabel = new System.Windows.Forms.Label();
            this.HesloTextBox = new System.Windows.Forms.TextBox();
            this.zalohaDatButton = new System.Windows.Forms.Button();
            this.OpravaDatButton = new System.Windows.Forms.Button();
            uhradaLabel2 = new System.Windows.Forms.Label();
            this.uhradaTextBox = new System.Windows.Forms.TextBox();
            this.uhradaButton = new System.Windows.Forms.Button();
            dopravaLabel2 = new System.Windows.Forms.Label();
            this.dopravaTextBox = new System.Windows.Forms.TextBox();
            this.dopravaButton = new System.Windows.Forms.Button();
            sazbaDPHLabel = new System.Windows.Forms.Label();
            this.sazbaDPHTextBox = new System.Windows.Forms.TextBox();
            splatnostLabel = new System.Windows.Forms.Label();
            this.splatnostTextBox = new System.Windows.Forms.TextBox();
            cenaTCLabel = new System.Windows.Forms.Label();
            this.cenaTCComboBox = new System.Windows.Forms.ComboBox();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn42 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn43 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn44 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn45 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textPredPolozkamiTextBox = new System.Windows.Forms.TextBox();
            this.textZaPolozkamiTextBox = new System.Windows.Forms.TextBox();
            cRada1Label = new System.Windows.Forms.Label();
            this.cRada1TextBox = new System.Windows.Forms.TextBox();
            this.textPredPolozkamiZFTextBox = new System.Windows.Forms.TextBox();
            this.textZaPolozkamiZFTextBox = new System.Windows.Forms.TextBox();
            cRada2Label = new System.Windows.Forms.Label();
            this.cRada2TextBox = new System.Windows.Forms.TextBox();
            this.obrLogoTextBox = new System.Windows.Forms.TextBox();
            this.nactiObrButton = new System.Windows.Forms.Button();
            this.smazatLogoButton = new System.Windows.Forms.Button();
            this.obrPodpisTextBox = new System.Windows.Forms.TextBox();
            this.nactiPodpisButton = new System.Windows.Forms.Button();
            this.smazatPodpisButton = new System.Windows.Forms.Button();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelProductName = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelCopyright = new System.Windows.Forms.Label();
            this.labelCompanyName = new System.Windows.Forms.Label();
            this.licenceDoLabel = new System.Windows.Forms.Label();
            this.textBoxDescription = new System.Windows.Forms.Label();
            this.webprogramulinkLabel = new System.Windows.Forms.LinkLabel();
            this.licencebutton = new System.Windows.Forms.Button();
            this.aktualizaceButton = new System.Windows.Forms.Button();
            this.pripominkybutton = new System.Windows.Forms.Button();
            this.pomocbutton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dokladBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radekBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.katalogBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dokladPrehledBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adresarBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.majitelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankaBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cenyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appInfoBindingSource)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPageHome.SuspendLayout();
            this.vystaveneDokladyTabPage.SuspendLayout();
            this.detailFakturyTabPage.SuspendLayout();
            this.statusStrip6.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dokladPrehledDataGridView)).BeginInit();
            this.statusStrip3.SuspendLayout();
            this.prehledContextMenuStrip.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.odberatelGroupBox.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.TextyTabControl.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radekDataGridView)).BeginInit();
            this.statusStrip4.SuspendLayout();
            this.detailContextMenuStrip.SuspendLayout();
            this.statusStrip5.SuspendLayout();
            this.adresarTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.adresarDataGridView)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.statusStrip2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.katalogDataGridView)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.nastaveniTabPage.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bankaDataGridView)).BeginInit();
            this.tabPage12.SuspendLayout();
            this.tabControl5.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.tabControl6.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.tabPage16.SuspendLayout();
            this.tabPage17.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.tabControl7.SuspendLayout();
            this.tabPage18.SuspendLayout();
            this.tabPage19.SuspendLayout();
            this.tabPage20.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obrLogoBox)).BeginInit();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obrPodpisBox)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // dataSet1
            this.dataSet1.DataSetName = "DataSet1";
            // dokladBindingSource
            this.dokladBindingSource.DataMember = "Doklad";
            this.dokladBindingSource.DataSource = this.dataSet1;
            this.dokladBindingSource.CurrentItemChanged += new System.EventHandler(this.dokladBindingSource_CurrentItemChanged);
            this.dokladBindingSource.PositionChanged += new System.EventHandler(this.dokladBindingSource_CurrentItemChanged);
            // radekBindingSource
            this.radekBindingSource.DataMember = "Radek";
            this.radekBindingSource.DataSource = this.dataSet1;
            this.radekBindingSource.PositionChanged += new System.EventHandler(this.radekBindingSource_PositionChanged);
            // katalogBindingSource
            this.katalogBindingSource.DataMember = "Katalog";
            this.katalogBindingSource.DataSource = this.dataSet1;
            this.katalogBindingSource.PositionChanged += new System.EventHandler(this.katalogBindingSource_PositionChanged);
            // dokladPrehledBindingSource
            this.dokladPrehledBindingSource.DataMember = "DokladPrehled";
            this.dokladPrehledBindingSource.DataSource = this.dataSet1;
            this.dokladPrehledBindingSource.PositionChanged += new System.EventHandler(this.dokladPrehledBindingSource_PositionChanged);
            // adresarBindingSource
            this.adresarBindingSource.DataMember = "Adresar";
            this.adresarBindingSource.DataSource = this.dataSet1;
            this.adresarBindingSource.PositionChanged += new System.EventHandler(this.adresarBindingSource_PositionChanged);
            // majitelBindingSource
            this.majitelBindingSource.DataMember = "Majitel";
            this.majitelBindingSource.DataSource = this.dataSet1;
            // majitelTableAdapter
            // bankaBindingSource
            this.bankaBindingSource.DataMember = "Banka";
            this.bankaBindingSource.DataSource = this.dataSet1;
            // bankaBindingSource1
            this.bankaBindingSource1.DataMember = "Banka";
            this.bankaBindingSource1.DataSource = this.dataSet1;
            // cenyBindingSource
            this.cenyBindingSource.DataMember = "Ceny";
            this.cenyBindingSource.DataSource = this.dataSet1;
            // appInfoBindingSource
            this.appInfoBindingSource.DataMember = "AppInfo";
            this.appInfoBindingSource.DataSource = this.dataSet1;
            // tabControl1
            this.tabControl1.Controls.Add(this.tabPageHome);
            this.tabControl1.Controls.Add(this.vystaveneDokladyTabPage);
            this.tabControl1.Controls.Add(this.detailFakturyTabPage);
            this.tabControl1.Controls.Add(this.adresarTabPage);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.nastaveniTabPage);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(1008, 707);
            // tabPageHome
            this.tabPageHome.Controls.Add(this.webBrowser1);
            this.tabPageHome.Controls.Add(this.statusStrip6);
            this.tabPageHome.Controls.Add(this.textBox1);
            this.tabPageHome.Controls.Add(this.textBox2);
            this.tabPageHome.Controls.Add(this.textBox3);
            this.tabPageHome.Controls.Add(this.textBox4);
            this.tabPageHome.Controls.Add(this.textBox5);
            this.tabPageHome.Location = new System.Drawing.Point(4, 22);
            this.tabPageHome.Name = "tabPageHome";
            this.tabPageHome.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHome.Size = new System.Drawing.Size(1000, 681);
            this.tabPageHome.Text = "Úvod";
            // webBrowser1
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(3, 3);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(994, 653);
            // statusStrip6
            this.statusStrip6.Name = "statusStrip6";
            // textBox1
            this.textBox1.Location = new System.Drawing.Point(6, 6);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 20);
            this.textBox1.Visible = false;
            // textBox2
            this.textBox2.Location = new System.Drawing.Point(112, 6);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(100, 20);
            this.textBox2.Visible = false;
            // textBox3
            this.textBox3.Location = new System.Drawing.Point(218, 6);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(100, 20);
            this.textBox3.Visible = false;
            // textBox4
            this.textBox4.Location = new System.Drawing.Point(324, 6);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(100, 20);
            this.textBox4.Visible = false;
            // textBox5
            this.textBox5.Location = new System.Drawing.Point(430, 6);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(100, 20);
            this.textBox5.Visible = false;
            // vystaveneDokladyTabPage
            this.vystaveneDokladyTabPage.Controls.Add(this.splitContainer3);
            this.vystaveneDokladyTabPage.Controls.Add(this.toolStrip2);
            this.vystaveneDokladyTabPage.Location = new System.Drawing.Point(4, 22);
            this.vystaveneDokladyTabPage.Name = "vystaveneDokladyTabPage";
            this.vystaveneDokladyTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.vystaveneDokladyTabPage.Size = new System.Drawing.Size(1000, 681);
            this.vystaveneDokladyTabPage.Text = "Vystavené doklady";
            this.vystaveneDokladyTabPage.Enter += new System.EventHandler(this.vystaveneDokladyTabPage_Enter);
            // splitContainer3
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.Location = new System.Drawing.Point(3, 28);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // splitContainer3.Panel1
            this.splitContainer3.Panel1.Controls.Add(this.groupBox10);
            // splitContainer3.Panel2
            this.splitContainer3.Panel2.Controls.Add(this.dokladPrehledDataGridView);
            this.splitContainer3.Panel2.Controls.Add(this.statusStrip3);
            this.splitContainer3.Size = new System.Drawing.Size(994, 650);
            this.splitContainer3.SplitterDistance = 72;
            // groupBox10
            this.groupBox10.Controls.Add(this.label12);
            this.groupBox10.Controls.Add(this.filtrDokladTypComboBox);
            this.groupBox10.Controls.Add(this.label13);
            this.groupBox10.Controls.Add(this.filtrDokladUhradaComboBox);
            this.groupBox10.Controls.Add(this.label14);
            this.groupBox10.Controls.Add(this.filtrDokladDatumComboBox);
            this.groupBox10.Controls.Add(this.datumZmenitButton);
            this.groupBox10.Controls.Add(this.obdobiLabel);
            this.groupBox10.Controls.Add(this.vymazatFiltrButton);
            this.groupBox10.Controls.Add(this.groupBox11);
            this.groupBox10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox10.Location = new System.Drawing.Point(0, 0);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(994, 72);
            this.groupBox10.Text = "Výběr dokladů";
            // label12
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 18);
            this.label12.Name = "label12";
            this.label12.Text = "Typ dokladu:";
            // filtrDokladTypComboBox
            this.filtrDokladTypComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Faktura2016.Properties.Settings.Default, "filtrDokladTyp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.filtrDokladTypComboBox.Items.AddRange(new object[] {
            "Vše",
            "Faktury",
            "Zálohové faktury"});
            this.filtrDokladTypComboBox.Location = new System.Drawing.Point(10, 36);
            this.filtrDokladTypComboBox.Name = "filtrDokladTypComboBox";
            this.filtrDokladTypComboBox.Size = new System.Drawing.Size(150, 21);
            this.filtrDokladTypComboBox.Text = global::Faktura2016.Properties.Settings.Default.filtrDokladTyp;
            this.filtrDokladTypComboBox.SelectedIndexChanged += new System.EventHandler(this.filtrDokladTypComboBox_SelectedIndexChanged);
            // label13
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(172, 18);
            this.label13.Name = "label13";
            this.label13.Text = "Úhrada:";
            // filtrDokladUhradaComboBox
            this.filtrDokladUhradaComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Faktura2016.Properties.Settings.Default, "filtrDokladUhrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.filtrDokladUhradaComboBox.Items.AddRange(new object[] {
            "Vše",
            "Uhrazené",
            "Neuhrazené",
            "Po splatnosti"});
            this.filtrDokladUhradaComboBox.Location = new System.Drawing.Point(172, 36);
            this.filtrDokladUhradaComboBox.Name = "filtrDokladUhradaComboBox";
            this.filtrDokladUhradaComboBox.Size = new System.Drawing.Size(150, 21);
            this.filtrDokladUhradaComboBox.Text = global::Faktura2016.Properties.Settings.Default.filtrDokladUhrada;
            this.filtrDokladUhradaComboBox.SelectedIndexChanged += new System.EventHandler(this.filtrDokladTypComboBox_SelectedIndexChanged);
            // label14
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(334, 18);
            this.label14.Name = "label14";
            this.label14.Text = "Období:";
            // filtrDokladDatumComboBox
            this.filtrDokladDatumComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Faktura2016.Properties.Settings.Default, "filtrDokladDatum", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.filtrDokladDatumComboBox.Items.AddRange(new object[] {
            "Vše",
            "Dnes",
            "7 dní",
            "14 dní",
            "Tento měsíc",
            "Minulý měsíc",
            "Tento rok",
            "Minulý rok",
            "Jiné datum"});
            this.filtrDokladDatumComboBox.Location = new System.Drawing.Point(334, 36);
            this.filtrDokladDatumComboBox.Name = "filtrDokladDatumComboBox";
            this.filtrDokladDatumComboBox.Size = new System.Drawing.Size(130, 21);
            this.filtrDokladDatumComboBox.Text = global::Faktura2016.Properties.Settings.Default.filtrDokladDatum;
            this.filtrDokladDatumComboBox.SelectedIndexChanged += new System.EventHandler(this.filtrDokladTypComboBox_SelectedIndexChanged);
            // datumZmenitButton
            this.datumZmenitButton.Location = new System.Drawing.Point(470, 35);
            this.datumZmenitButton.Name = "datumZmenitButton";
            this.datumZmenitButton.Size = new System.Drawing.Size(70, 23);
            this.datumZmenitButton.Text = "Změnit";
            this.datumZmenitButton.Visible = false;
            this.datumZmenitButton.Click += new System.EventHandler(this.datumZmenitButton_Click);
            // obdobiLabel
            this.obdobiLabel.AutoSize = true;
            this.obdobiLabel.Location = new System.Drawing.Point(546, 40);
            this.obdobiLabel.Name = "obdobiLabel";
            // vymazatFiltrButton
            this.vymazatFiltrButton.Location = new System.Drawing.Point(690, 35);
            this.vymazatFiltrButton.Name = "vymazatFiltrButton";
            this.vymazatFiltrButton.Size = new System.Drawing.Size(90, 23);
            this.vymazatFiltrButton.Text = "Zrušit výběr";
            this.vymazatFiltrButton.Visible = false;
            this.vymazatFiltrButton.Click += new System.EventHandler(this.vymazatFiltrButton_Click);
            // groupBox11
            this.groupBox11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox11.Controls.Add(this.filtrTextBox);
            this.groupBox11.Controls.Add(this.filtrZrusButton);
            this.groupBox11.Location = new System.Drawing.Point(785, 12);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(200, 52);
            this.groupBox11.Text = "Hledat";
            // filtrTextBox
            this.filtrTextBox.Location = new System.Drawing.Point(8, 20);
            this.filtrTextBox.Name = "filtrTextBox";
            this.filtrTextBox.Size = new System.Drawing.Size(155, 20);
            this.filtrTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.filtrTextBox_KeyDown);
            this.filtrTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.filtrTextBox_KeyUp);
            this.filtrTextBox.TextChanged += new System.EventHandler(this.filtrTextBox_TextChanged);
            // filtrZrusButton
            this.filtrZrusButton.Location = new System.Drawing.Point(167, 18);
            this.filtrZrusButton.Name = "filtrZrusButton";
            this.filtrZrusButton.Size = new System.Drawing.Size(25, 23);
            this.filtrZrusButton.Text = "X";
            this.filtrZrusButton.Visible = false;
            this.filtrZrusButton.Click += new System.EventHandler(this.filtrZrusButton_Click);
            // dokladPrehledDataGridView
            this.dokladPrehledDataGridView.AllowUserToAddRows = false;
            this.dokladPrehledDataGridView.AllowUserToDeleteRows = false;
            this.dokladPrehledDataGridView.AllowUserToOrderColumns = true;
            this.dokladPrehledDataGridView.AutoGenerateColumns = false;
            this.dokladPrehledDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Doklad,
            this.TypDokladu,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn20,
            this.Uhrazeno,
            this.Zbyva,
            this.dataGridViewTextBoxColumn17,
            this.BarvaSloupec});
            this.dokladPrehledDataGridView.ContextMenuStrip = this.prehledContextMenuStrip;
            this.dokladPrehledDataGridView.DataSource = this.dokladPrehledBindingSource;
            this.dokladPrehledDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dokladPrehledDataGridView.Location = new System.Drawing.Point(0, 0);
            this.dokladPrehledDataGridView.Name = "dokladPrehledDataGridView";
            this.dokladPrehledDataGridView.ReadOnly = true;
            this.dokladPrehledDataGridView.Size = new System.Drawing.Size(994, 552);
            this.dokladPrehledDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dokladPrehledDataGridView_CellDoubleClick);
            this.dokladPrehledDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dokladPrehledDataGridView_CellFormatting);
            this.dokladPrehledDataGridView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dokladPrehledDataGridView_CellMouseDown);
            this.dokladPrehledDataGridView.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dokladPrehledDataGridView_ColumnWidthChanged);
            this.dokladPrehledDataGridView.CurrentCellChanged += new System.EventHandler(this.dokladPrehledDataGridView_CurrentCellChanged);
            // Doklad
            this.Doklad.DataPropertyName = "Doklad";
            this.Doklad.HeaderText = "Číslo";
            this.Doklad.Name = "Doklad";
            this.Doklad.ReadOnly = true;
            this.Doklad.Width = 75;
            // TypDokladu
            this.TypDokladu.DataPropertyName = "TypDokladu";
            this.TypDokladu.HeaderText = "Typ";
            this.TypDokladu.Name = "TypDokladu";
            this.TypDokladu.ReadOnly = true;
            this.TypDokladu.Width = 30;
            // dataGridViewTextBoxColumn13
            this.dataGridViewTextBoxColumn13.DataPropertyName = "DatumV";
            this.dataGridViewTextBoxColumn13.HeaderText = "Vystaveno";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Width = 72;
            // dataGridViewTextBoxColumn14
            this.dataGridViewTextBoxColumn14.DataPropertyName = "DatumD";
            this.dataGridViewTextBoxColumn14.HeaderText = "DUZP";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Width = 72;
            // dataGridViewTextBoxColumn15
            this.dataGridViewTextBoxColumn15.DataPropertyName = "DatumS";
            this.dataGridViewTextBoxColumn15.HeaderText = "Splatnost";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Width = 72;
            // dataGridViewTextBoxColumn16
            this.dataGridViewTextBoxColumn16.DataPropertyName = "FirmaNazev";
            this.dataGridViewTextBoxColumn16.HeaderText = "Odběratel";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Width = 180;
            // dataGridViewTextBoxColumn18
            this.dataGridViewTextBoxColumn18.DataPropertyName = "Celkem";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N2";
            this.dataGridViewTextBoxColumn18.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn18.HeaderText = "Celkem";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.Width = 80;
            // dataGridViewTextBoxColumn20
            this.dataGridViewTextBoxColumn20.DataPropertyName = "Komentar";
            this.dataGridViewTextBoxColumn20.HeaderText = "Komentář";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            // Uhrazeno
            this.Uhrazeno.DataPropertyName = "Uhrazeno";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            this.Uhrazeno.DefaultCellStyle = dataGridViewCellStyle2;
            this.Uhrazeno.HeaderText = "Uhrazeno";
            this.Uhrazeno.Name = "Uhrazeno";
            this.Uhrazeno.ReadOnly = true;
            this.Uhrazeno.Width = 80;
            // Zbyva
            this.Zbyva.DataPropertyName = "Zbyva";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.Zbyva.DefaultCellStyle = dataGridViewCellStyle3;
            this.Zbyva.HeaderText = "Zbývá";
            this.Zbyva.Name = "Zbyva";
            this.Zbyva.ReadOnly = true;
            this.Zbyva.Width = 80;
            // dataGridViewTextBoxColumn17
            this.dataGridViewTextBoxColumn17.DataPropertyName = "DatumZ";
            this.dataGridViewTextBoxColumn17.HeaderText = "Uhrazeno dne";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.Width = 72;
            // BarvaSloupec
            this.BarvaSloupec.DataPropertyName = "Barva";
            this.BarvaSloupec.HeaderText = "Barva";
            this.BarvaSloupec.Name = "BarvaSloupec";
            this.BarvaSloupec.ReadOnly = true;
            this.BarvaSloupec.Width = 40;
            // statusStrip3
            this.statusStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pocitadloDokladyLabel,
            this.soucetLabel});
            this.statusStrip3.Name = "statusStrip3";
            // pocitadloDokladyLabel
            this.pocitadloDokladyLabel.Name = "pocitadloDokladyLabel";
            this.pocitadloDokladyLabel.Text = "-";
            // soucetLabel
            this.soucetLabel.Name = "soucetLabel";
            // toolStrip2
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.novaFakturaButton,
            this.novaZalohovaFakturaButton,
            this.toolStripSeparator6,
            this.otevritDokladButton,
            this.smazatDokladPrehledButton,
            this.toolStripSeparator8,
            this.tiskPrehledDownButton,
            this.uhraditButton,
            this.vyuctovatButton,
            this.toolStripSeparator9,
            this.obarviDropDownButton});
            this.toolStrip2.Name = "toolStrip2";
            // novaFakturaButton
            this.novaFakturaButton.Name = "novaFakturaButton";
            this.novaFakturaButton.Tag = "0";
            this.novaFakturaButton.Text = "Nová faktura";
            this.novaFakturaButton.Click += new System.EventHandler(this.novaFakturaButton_Click);
            // novaZalohovaFakturaButton
            this.novaZalohovaFakturaButton.Name = "novaZalohovaFakturaButton";
            this.novaZalohovaFakturaButton.Tag = "1";
            this.novaZalohovaFakturaButton.Text = "Nová zálohová faktura";
            this.novaZalohovaFakturaButton.Click += new System.EventHandler(this.novaFakturaButton_Click);
            // toolStripSeparator6
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // otevritDokladButton
            this.otevritDokladButton.Name = "otevritDokladButton";
            this.otevritDokladButton.Text = "Otevřít";
            this.otevritDokladButton.Click += new System.EventHandler(this.otevritDokladButton_Click);
            // smazatDokladPrehledButton
            this.smazatDokladPrehledButton.Name = "smazatDokladPrehledButton";
            this.smazatDokladPrehledButton.Text = "Smazat";
            this.smazatDokladPrehledButton.Click += new System.EventHandler(this.smazatDokladPrehledButton_Click);
            // toolStripSeparator8
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // tiskPrehledDownButton
            this.tiskPrehledDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fakturaTiskMenuItem,
            this.danovyDokladTiskMenuItem});
            this.tiskPrehledDownButton.Name = "tiskPrehledDownButton";
            this.tiskPrehledDownButton.Text = "Tisk";
            this.tiskPrehledDownButton.DropDownOpening += new System.EventHandler(this.tiskPrehledDownButton_DropDownOpening);
            // fakturaTiskMenuItem
            this.fakturaTiskMenuItem.Name = "fakturaTiskMenuItem";
            this.fakturaTiskMenuItem.Tag = "";
            this.fakturaTiskMenuItem.Text = "Faktura";
            this.fakturaTiskMenuItem.Click += new System.EventHandler(this.fakturaTiskMenuItem_Click);
            // danovyDokladTiskMenuItem
            this.danovyDokladTiskMenuItem.Name = "danovyDokladTiskMenuItem";
            this.danovyDokladTiskMenuItem.Tag = "DD";
            this.danovyDokladTiskMenuItem.Text = "Daňový doklad k přijaté platbě";
            this.danovyDokladTiskMenuItem.Click += new System.EventHandler(this.fakturaTiskMenuItem_Click);
            // uhraditButton
            this.uhraditButton.Name = "uhraditButton";
            this.uhraditButton.Text = "Uhradit";
            this.uhraditButton.Click += new System.EventHandler(this.uhraditButton_Click);
            // vyuctovatButton
            this.vyuctovatButton.Name = "vyuctovatButton";
            this.vyuctovatButton.Text = "Vyúčtovat zálohu";
            this.vyuctovatButton.Click += new System.EventHandler(this.vyuctovatButton_Click);
            // toolStripSeparator9
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // obarviDropDownButton
            this.obarviDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modráToolStripMenuItem,
            this.žlutáToolStripMenuItem1,
            this.zelenáToolStripMenuItem,
            this.oranžováToolStripMenuItem,
            this.bezBarvytoolStripMenuItem});
            this.obarviDropDownButton.Name = "obarviDropDownButton";
            this.obarviDropDownButton.Text = "Obarvit";
            // modráToolStripMenuItem
            this.modráToolStripMenuItem.Name = "modráToolStripMenuItem";
            this.modráToolStripMenuItem.Tag = "M";
            this.modráToolStripMenuItem.Text = "Modrá";
            this.modráToolStripMenuItem.Click += new System.EventHandler(this.modraMenuItem_Click);
            // žlutáToolStripMenuItem1
            this.žlutáToolStripMenuItem1.Name = "žlutáToolStripMenuItem1";
            this.žlutáToolStripMenuItem1.Tag = "Ž";
            this.žlutáToolStripMenuItem1.Text = "Žlutá";
            this.žlutáToolStripMenuItem1.Click += new System.EventHandler(this.modraMenuItem_Click);
            // zelenáToolStripMenuItem
            this.zelenáToolStripMenuItem.Name = "zelenáToolStripMenuItem";
            this.zelenáToolStripMenuItem.Tag = "Z";
            this.zelenáToolStripMenuItem.Text = "Zelená";
            this.zelenáToolStripMenuItem.Click += new System.EventHandler(this.modraMenuItem_Click);
            // oranžováToolStripMenuItem
            this.oranžováToolStripMenuItem.Name = "oranžováToolStripMenuItem";
            this.oranžováToolStripMenuItem.Tag = "O";
            this.oranžováToolStripMenuItem.Text = "Oranžová";
            this.oranžováToolStripMenuItem.Click += new System.EventHandler(this.modraMenuItem_Click);
            // bezBarvytoolStripMenuItem
            this.bezBarvytoolStripMenuItem.Name = "bezBarvytoolStripMenuItem";
            this.bezBarvytoolStripMenuItem.Tag = "";
            this.bezBarvytoolStripMenuItem.Text = "Bez barvy";
            this.bezBarvytoolStripMenuItem.Click += new System.EventHandler(this.modraMenuItem_Click);
            // detailFakturyTabPage
            this.detailFakturyTabPage.Controls.Add(this.splitContainer1);
            this.detailFakturyTabPage.Controls.Add(this.toolStrip3);
            this.detailFakturyTabPage.Location = new System.Drawing.Point(4, 22);
            this.detailFakturyTabPage.Name = "detailFakturyTabPage";
            this.detailFakturyTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.detailFakturyTabPage.Size = new System.Drawing.Size(1000, 681);
            this.detailFakturyTabPage.Text = "Doklad";
            this.detailFakturyTabPage.Enter += new System.EventHandler(this.tabPage1_Enter);
            this.detailFakturyTabPage.Leave += new System.EventHandler(this.detailFakturyTabPage_Leave);
            // splitContainer1
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(3, 28);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // splitContainer1.Panel1
            this.splitContainer1.Panel1.Controls.Add(this.odberatelGroupBox);
            // splitContainer1.Panel2
            this.splitContainer1.Panel2.Controls.Add(this.radekDataGridView);
            this.splitContainer1.Panel2.Controls.Add(this.statusStrip4);
            this.splitContainer1.Size = new System.Drawing.Size(994, 650);
            this.splitContainer1.SplitterDistance = 342;
            // odberatelGroupBox
            this.odberatelGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.odberatelGroupBox.Controls.Add(this.doklad2Label);
            this.odberatelGroupBox.Controls.Add(this.dokladLabel);
            this.odberatelGroupBox.Controls.Add(this.dokladTextBox);
            this.odberatelGroupBox.Controls.Add(this.dobropisCheckBox);
            this.odberatelGroupBox.Controls.Add(this.dobropisButton);
            this.odberatelGroupBox.Controls.Add(this.zalohaDanovyDoklad2CheckBox);
            this.odberatelGroupBox.Controls.Add(this.groupBox6);
            this.odberatelGroupBox.Controls.Add(datumVLabel);
            this.odberatelGroupBox.Controls.Add(this.datumVDateTimePicker);
            this.odberatelGroupBox.Controls.Add(this.datumDLabel);
            this.odberatelGroupBox.Controls.Add(this.datumDDateTimePicker);
            this.odberatelGroupBox.Controls.Add(datumSLabel);
            this.odberatelGroupBox.Controls.Add(this.datumSDateTimePicker);
            this.odberatelGroupBox.Controls.Add(objednavkaLabel);
            this.odberatelGroupBox.Controls.Add(this.objednavkaTextBox);
            this.odberatelGroupBox.Controls.Add(this.tabControl2);
            this.odberatelGroupBox.Controls.Add(uhradaLabel);
            this.odberatelGroupBox.Controls.Add(this.uhradaComboBox);
            this.odberatelGroupBox.Controls.Add(dopravaLabel);
            this.odberatelGroupBox.Controls.Add(this.dopravaComboBox);
            this.odberatelGroupBox.Controls.Add(ucetCLabel);
            this.odberatelGroupBox.Controls.Add(this.ucetCComboBox);
            this.odberatelGroupBox.Controls.Add(this.zaokrouhlitCheckBox);
            this.odberatelGroupBox.Controls.Add(ciziMenaLabel);
            this.odberatelGroupBox.Controls.Add(this.ciziMenaTextBox);
            this.odberatelGroupBox.Controls.Add(kurzLabel);
            this.odberatelGroupBox.Controls.Add(this.kurzTextBox);
            this.odberatelGroupBox.Controls.Add(mnozstviMenyLabel);
            this.odberatelGroupBox.Controls.Add(this.mnozstviMenyTextBox);
            this.odberatelGroupBox.Controls.Add(emailLabel1);
            this.odberatelGroupBox.Controls.Add(this.emailTextBox1);
            this.odberatelGroupBox.Controls.Add(telefonLabel1);
            this.odberatelGroupBox.Controls.Add(this.telefonTextBox1);
            this.odberatelGroupBox.Controls.Add(komentarLabel);
            this.odberatelGroupBox.Controls.Add(this.komentarTextBox);
            this.odberatelGroupBox.Controls.Add(this.TextyTabControl);
            this.odberatelGroupBox.Location = new System.Drawing.Point(3, 0);
            this.odberatelGroupBox.Name = "odberatelGroupBox";
            this.odberatelGroupBox.Size = new System.Drawing.Size(988, 346);
            this.odberatelGroupBox.Text = "Doklad";
            // doklad2Label
            this.doklad2Label.AutoSize = true;
            this.doklad2Label.Location = new System.Drawing.Point(8, 19);
            this.doklad2Label.Name = "doklad2Label";
            this.doklad2Label.Text = "Faktura číslo:";
            // dokladLabel
            this.dokladLabel.AutoSize = true;
            this.dokladLabel.Location = new System.Drawing.Point(8, 19);
            this.dokladLabel.Name = "dokladLabel";
            this.dokladLabel.Text = "Zálohová faktura číslo:";
            // dokladTextBox
            this.dokladTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.dokladTextBox_Validating);
            this.dokladTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dokladBindingSource, "Doklad", true));
            this.dokladTextBox.Location = new System.Drawing.Point(165, 16);
            this.dokladTextBox.Name = "dokladTextBox";
            this.dokladTextBox.Size = new System.Drawing.Size(105, 20);
            this.dokladTextBox.Validated += new System.EventHandler(this.dokladTextBox_Validated);
            // dobropisCheckBox
            this.dobropisCheckBox.AutoSize = true;
            this.dobropisCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dokladBindingSource, "Dobropis", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dobropisCheckBox.Enabled = false;
            this.dobropisCheckBox.Location = new System.Drawing.Point(282, 18);
            this.dobropisCheckBox.Name = "dobropisCheckBox";
            this.dobropisCheckBox.Text = "Dobropis";
            // dobropisButton
            this.dobropisButton.Location = new System.Drawing.Point(362, 14);
            this.dobropisButton.Name = "dobropisButton";
            this.dobropisButton.Size = new System.Drawing.Size(130, 23);
            this.dobropisButton.Text = "Faktura / dobropis";
            this.dobropisButton.Click += new System.EventHandler(this.dobropisButton_Click);
            // zalohaDanovyDoklad2CheckBox
            this.zalohaDanovyDoklad2CheckBox.AutoSize = true;
            this.zalohaDanovyDoklad2CheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dokladBindingSource, "ZalohaDanovyDoklad", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.zalohaDanovyDoklad2CheckBox.Location = new System.Drawing.Point(505, 18);
            this.zalohaDanovyDoklad2CheckBox.Name = "zalohaDanovyDoklad2CheckBox";
            this.zalohaDanovyDoklad2CheckBox.Text = "Daňový doklad při úhradě";
            // groupBox6
            this.groupBox6.Controls.Add(this.celkemLabel);
            this.groupBox6.Location = new System.Drawing.Point(790, 8);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(190, 48);
            this.groupBox6.Text = "Celkem";
            // celkemLabel
            this.celkemLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.celkemLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.celkemLabel.Location = new System.Drawing.Point(3, 16);
            this.celkemLabel.Name = "celkemLabel";
            this.celkemLabel.Size = new System.Drawing.Size(184, 29);
            this.celkemLabel.Text = "0,00";
            this.celkemLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // datumVLabel
            datumVLabel.AutoSize = true;
            datumVLabel.Location = new System.Drawing.Point(8, 47);
            datumVLabel.Name = "datumVLabel";
            datumVLabel.Text = "Vystaveno:";
            // datumVDateTimePicker
            this.datumVDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dokladBindingSource, "DatumV", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.datumVDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datumVDateTimePicker.Location = new System.Drawing.Point(75, 44);
            this.datumVDateTimePicker.Name = "datumVDateTimePicker";
            this.datumVDateTimePicker.Size = new System.Drawing.Size(95, 20);
            // datumDLabel
            this.datumDLabel.AutoSize = true;
            this.datumDLabel.Location = new System.Drawing.Point(180, 47);
            this.datumDLabel.Name = "datumDLabel";
            this.datumDLabel.Text = "DUZP:";
            // datumDDateTimePicker
            this.datumDDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dokladBindingSource, "DatumD", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.datumDDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datumDDateTimePicker.Location = new System.Drawing.Point(220, 44);
            this.datumDDateTimePicker.Name = "datumDDateTimePicker";
            this.datumDDateTimePicker.Size = new System.Drawing.Size(95, 20);
            // datumSLabel
            datumSLabel.AutoSize = true;
            datumSLabel.Location = new System.Drawing.Point(325, 47);
            datumSLabel.Name = "datumSLabel";
            datumSLabel.Text = "Splatnost:";
            // datumSDateTimePicker
            this.datumSDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dokladBindingSource, "DatumS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.datumSDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datumSDateTimePicker.Location = new System.Drawing.Point(385, 44);
            this.datumSDateTimePicker.Name = "datumSDateTimePicker";
            this.datumSDateTimePicker.Size = new System.Drawing.Size(95, 20);
            // objednavkaLabel
            objednavkaLabel.AutoSize = true;
            objednavkaLabel.Location = new System.Drawing.Point(490, 47);
            objednavkaLabel.Name = "objednavkaLabel";
            objednavkaLabel.Text = "Objednávka:";
            // objednavkaTextBox
            this.objednavkaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dokladBindingSource, "Objednavka", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.objednavkaTextBox.Location = new System.Drawing.Point(575, 44);
            this.objednavkaTextBox.Name = "objednavkaTextBox";
            this.objednavkaTextBox.Size = new System.Drawing.Size(205, 20);
            // tabControl2
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Location = new System.Drawing.Point(8, 72);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.Size = new System.Drawing.Size(470, 188);
            // tabPage6
            this.tabPage6.Controls.Add(dokladICOLabel);
            this.tabPage6.Controls.Add(this.dokladICOTextBox);
            this.tabPage6.Controls.Add(firmaNazevLabel);
            this.tabPage6.Controls.Add(this.firmaNazevTextBox);
            this.tabPage6.Controls.Add(iCOLabel1);
            this.tabPage6.Controls.Add(this.iCOTextBox1);
            this.tabPage6.Controls.Add(this.dICLabel1);
            this.tabPage6.Controls.Add(this.dICTextBox1);
            this.tabPage6.Controls.Add(firmaUliceLabel1);
            this.tabPage6.Controls.Add(this.firmaUliceTextBox1);
            this.tabPage6.Controls.Add(firmaPSCLabel1);
            this.tabPage6.Controls.Add(this.firmaPSCTextBox1);
            this.tabPage6.Controls.Add(this.firmaObecTextBox1);
            this.tabPage6.Controls.Add(firmaStatLabel1);
            this.tabPage6.Controls.Add(this.firmaStatTextBox1);
            this.tabPage6.Controls.Add(firmaOsobaLabel1);
            this.tabPage6.Controls.Add(this.firmaOsobaTextBox1);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(462, 162);
            this.tabPage6.Text = "Odběratel";
            // dokladICOLabel
            dokladICOLabel.AutoSize = true;
            dokladICOLabel.Location = new System.Drawing.Point(6, 9);
            dokladICOLabel.Name = "dokladICOLabel";
            dokladICOLabel.Text = "Hledat / IČO:";
            // dokladICOTextBox
            this.dokladICOTextBox.Location = new System.Drawing.Point(90, 6);
            this.dokladICOTextBox.Name = "dokladICOTextBox";
            this.dokladICOTextBox.Size = new System.Drawing.Size(365, 20);
            this.dokladICOTextBox.Validated += new System.EventHandler(this.dokladICOTextBox_Validated);
            // firmaNazevLabel
            firmaNazevLabel.AutoSize = true;
            firmaNazevLabel.Location = new System.Drawing.Point(6, 35);
            firmaNazevLabel.Name = "firmaNazevLabel";
            firmaNazevLabel.Text = "Název:";
            // firmaNazevTextBox
            this.firmaNazevTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dokladBindingSource, "FirmaNazev", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.firmaNazevTextBox.Location = new System.Drawing.Point(90, 32);
            this.firmaNazevTextBox.Name = "firmaNazevTextBox";
            this.firmaNazevTextBox.Size = new System.Drawing.Size(365, 20);
            // iCOLabel1
            iCOLabel1.AutoSize = true;
            iCOLabel1.Location = new System.Drawing.Point(6, 61);
            iCOLabel1.Name = "iCOLabel1";
            iCOLabel1.Text = "IČO:";
            // iCOTextBox1
            this.iCOTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dokladBindingSource, "ICO", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.iCOTextBox1.Location = new System.Drawing.Point(90, 58);
            this.iCOTextBox1.Name = "iCOTextBox1";
            this.iCOTextBox1.Size = new System.Drawing.Size(110, 20);
            // dICLabel1
            this.dICLabel1.AutoSize = true;
            this.dICLabel1.Location = new System.Drawing.Point(215, 61);
            this.dICLabel1.Name = "dICLabel1";
            this.dICLabel1.Text = "DIČ:";
            this.dICLabel1.Click += new System.EventHandler(this.dICLabel1_Click);
            // dICTextBox1
            this.dICTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dokladBindingSource, "DIC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dICTextBox1.Location = new System.Drawing.Point(250, 58);
            this.dICTextBox1.Name = "dICTextBox1";
            this.dICTextBox1.Size = new System.Drawing.Size(120, 20);
            // firmaUliceLabel1
            firmaUliceLabel1.AutoSize = true;
            firmaUliceLabel1.Location = new System.Drawing.Point(6, 87);
            firmaUliceLabel1.Name = "firmaUliceLabel1";
            firmaUliceLabel1.Text = "Ulice:";
            // firmaUliceTextBox1
            this.firmaUliceTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dokladBindingSource, "FirmaUlice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.firmaUliceTextBox1.Location = new System.Drawing.Point(90, 84);
            this.firmaUliceTextBox1.Name = "firmaUliceTextBox1";
            this.firmaUliceTextBox1.Size = new System.Drawing.Size(365, 20);
            // firmaPSCLabel1
            firmaPSCLabel1.AutoSize = true;
            firmaPSCLabel1.Location = new System.Drawing.Point(6, 113);
            firmaPSCLabel1.Name = "firmaPSCLabel1";
            firmaPSCLabel1.Text = "PSČ, obec:";
            // firmaPSCTextBox1
            this.firmaPSCTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dokladBindingSource, "FirmaPSC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.firmaPSCTextBox1.Location = new System.Drawing.Point(90, 110);
            this.firmaPSCTextBox1.Name = "firmaPSCTextBox1";
            this.firmaPSCTextBox1.Size = new System.Drawing.Size(60, 20);
            // firmaObecTextBox1
            this.firmaObecTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dokladBindingSource, "FirmaObec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.firmaObecTextBox1.Location = new System.Drawing.Point(155, 110);
            this.firmaObecTextBox1.Name = "firmaObecTextBox1";
            this.firmaObecTextBox1.Size = new System.Drawing.Size(300, 20);
            // firmaStatLabel1
            firmaStatLabel1.AutoSize = true;
            firmaStatLabel1.Location = new System.Drawing.Point(6, 139);
            firmaStatLabel1.Name = "firmaStatLabel1";
            firmaStatLabel1.Text = "Stát:";
            // firmaStatTextBox1
            this.firmaStatTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dokladBindingSource, "FirmaStat", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.firmaStatTextBox1.Location = new System.Drawing.Point(90, 136);
            this.firmaStatTextBox1.Name = "firmaStatTextBox1";
            this.firmaStatTextBox1.Size = new System.Drawing.Size(110, 20);
            // firmaOsobaLabel1
            firmaOsobaLabel1.AutoSize = true;
            firmaOsobaLabel1.Location = new System.Drawing.Point(210, 139);
            firmaOsobaLabel1.Name = "firmaOsobaLabel1";
            firmaOsobaLabel1.Text = "Osoba:";
            // firmaOsobaTextBox1
            this.firmaOsobaTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dokladBindingSource, "FirmaOsoba", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.firmaOsobaTextBox1.Location = new System.Drawing.Point(255, 136);
            this.firmaOsobaTextBox1.Name = "firmaOsobaTextBox1";
            this.firmaOsobaTextBox1.Size = new System.Drawing.Size(200, 20);
            // tabPage7
            this.tabPage7.Controls.Add(provozovnaNazevLabel1);
            this.tabPage7.Controls.Add(this.provozovnaNazevTextBox1);
            this.tabPage7.Controls.Add(provozovnaUliceLabel1);
            this.tabPage7.Controls.Add(this.provozovnaUliceTextBox1);
            this.tabPage7.Controls.Add(provozovnaPSCLabel1);
            this.tabPage7.Controls.Add(this.provozovnaPSCTextBox1);
            this.tabPage7.Controls.Add(this.provozovnaObecTextBox1);
            this.tabPage7.Controls.Add(provozovnaStatLabel1);
            this.tabPage7.Controls.Add(this.provozovnaStatTextBox1);
            this.tabPage7.Controls.Add(provozovnaOsobaLabel1);
            this.tabPage7.Controls.Add(this.provozovnaOsobaTextBox1);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(462, 162);
            this.tabPage7.Text = "Provozovna";
            // provozovnaNazevLabel1
            provozovnaNazevLabel1.AutoSize = true;
            provozovnaNazevLabel1.Location = new System.Drawing.Point(6, 9);
            provozovnaNazevLabel1.Name = "provozovnaNazevLabel1";
            provozovnaNazevLabel1.Text = "Název:";
            // provozovnaNazevTextBox1
            this.provozovnaNazevTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dokladBindingSource, "ProvozovnaNazev", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.provozovnaNazevTextBox1.Location = new System.Drawing.Point(90, 6);
            this.provozovnaNazevTextBox1.Name = "provozovnaNazevTextBox1";
            this.provozovnaNazevTextBox1.Size = new System.Drawing.Size(365, 20);
            // provozovnaUliceLabel1
            provozovnaUliceLabel1.AutoSize = true;
            provozovnaUliceLabel1.Location = new System.Drawing.Point(6, 35);
            provozovnaUliceLabel1.Name = "provozovnaUliceLabel1";
            provozovnaUliceLabel1.Text = "Ulice:";
            // provozovnaUliceTextBox1
            this.provozovnaUliceTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dokladBindingSource, "ProvozovnaUlice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.provozovnaUliceTextBox1.Location = new System.Drawing.Point(90, 32);
            this.provozovnaUliceTextBox1.Name = "provozovnaUliceTextBox1";
            this.provozovnaUliceTextBox1.Size = new System.Drawing.Size(365, 20);
            // provozovnaPSCLabel1
            provozovnaPSCLabel1.AutoSize = true;
            provozovnaPSCLabel1.Location = new System.Drawing.Point(6, 61);
            provozovnaPSCLabel1.Name = "provozovnaPSCLabel1";
            provozovnaPSCLabel1.Text = "PSČ, obec:";
            // provozovnaPSCTextBox1
            this.provozovnaPSCTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dokladBindingSource, "ProvozovnaPSC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.provozovnaPSCTextBox1.Location = new System.Drawing.Point(90, 58);
            this.provozovnaPSCTextBox1.Name = "provozovnaPSCTextBox1";
            this.provozovnaPSCTextBox1.Size = new System.Drawing.Size(60, 20);
            // provozovnaObecTextBox1
            this.provozovnaObecTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dokladBindingSource, "ProvozovnaObec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.provozovnaObecTextBox1.Location = new System.Drawing.Point(155, 58);
            this.provozovnaObecTextBox1.Name = "provozovnaObecTextBox1";
            this.provozovnaObecTextBox1.Size = new System.Drawing.Size(300, 20);
            // provozovnaStatLabel1
            provozovnaStatLabel1.AutoSize = true;
            provozovnaStatLabel1.Location = new System.Drawing.Point(6, 87);
            provozovnaStatLabel1.Name = "provozovnaStatLabel1";
            provozovnaStatLabel1.Text = "Stát:";
            // provozovnaStatTextBox1
            this.provozovnaStatTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dokladBindingSource, "ProvozovnaStat", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.provozovnaStatTextBox1.Location = new System.Drawing.Point(90, 84);
            this.provozovnaStatTextBox1.Name = "provozovnaStatTextBox1";
            this.provozovnaStatTextBox1.Size = new System.Drawing.Size(110, 20);
            // provozovnaOsobaLabel1
            provozovnaOsobaLabel1.AutoSize = true;
            provozovnaOsobaLabel1.Location = new System.Drawing.Point(210, 87);
            provozovnaOsobaLabel1.Name = "provozovnaOsobaLabel1";
            provozovnaOsobaLabel1.Text = "Osoba:";
            // provozovnaOsobaTextBox1
            this.provozovnaOsobaTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dokladBindingSource, "ProvozovnaOsoba", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.provozovnaOsobaTextBox1.Location = new System.Drawing.Point(255, 84);
            this.provozovnaOsobaTextBox1.Name = "provozovnaOsobaTextBox1";
            this.provozovnaOsobaTextBox1.Size = new System.Drawing.Size(200, 20);
            // uhradaLabel
            uhradaLabel.AutoSize = true;
            uhradaLabel.Location = new System.Drawing.Point(490, 77);
            uhradaLabel.Name = "uhradaLabel";
            uhradaLabel.Text = "Úhrada:";
            // uhradaComboBox
            this.uhradaComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dokladBindingSource, "Uhrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uhradaComboBox.Items.AddRange(new object[] {
            "Převodem",
            "Hotově",
            "Kartou",
            "Dobírka",
            "Zápočtem",
            "Zálohou"});
            this.uhradaComboBox.Location = new System.Drawing.Point(560, 74);
            this.uhradaComboBox.Name = "uhradaComboBox";
            this.uhradaComboBox.Size = new System.Drawing.Size(140, 21);
            // dopravaLabel
            dopravaLabel.AutoSize = true;
            dopravaLabel.Location = new System.Drawing.Point(710, 77);
            dopravaLabel.Name = "dopravaLabel";
            dopravaLabel.Text = "Doprava:";
            // dopravaComboBox
            this.dopravaComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dokladBindingSource, "Doprava", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dopravaComboBox.Items.AddRange(new object[] {
            "Osobní odběr",
            "Pošta",
            "PPL"});
            this.dopravaComboBox.Location = new System.Drawing.Point(765, 74);
            this.dopravaComboBox.Name = "dopravaComboBox";
            this.dopravaComboBox.Size = new System.Drawing.Size(215, 21);
            // ucetCLabel
            ucetCLabel.AutoSize = true;
            ucetCLabel.Location = new System.Drawing.Point(490, 104);
            ucetCLabel.Name = "ucetCLabel";
            ucetCLabel.Text = "Účet:";
            // ucetCComboBox
            this.ucetCComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dokladBindingSource, "UcetC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucetCComboBox.DataSource = this.bankaBindingSource1;
            this.ucetCComboBox.DisplayMember = "Ucet";
            this.ucetCComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucetCComboBox.Location = new System.Drawing.Point(560, 101);
            this.ucetCComboBox.Name = "ucetCComboBox";
            this.ucetCComboBox.Size = new System.Drawing.Size(220, 21);
            this.ucetCComboBox.ValueMember = "UcetCislo";
            // zaokrouhlitCheckBox
            this.zaokrouhlitCheckBox.AutoSize = true;
            this.zaokrouhlitCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dokladBindingSource, "Zaokrouhlit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.zaokrouhlitCheckBox.Location = new System.Drawing.Point(790, 103);
            this.zaokrouhlitCheckBox.Name = "zaokrouhlitCheckBox";
            this.zaokrouhlitCheckBox.Text = "Zaokrouhlit";
            this.zaokrouhlitCheckBox.CheckedChanged += new System.EventHandler(this.zaokrouhlitCheckBox_CheckedChanged);
            // ciziMenaLabel
            ciziMenaLabel.AutoSize = true;
            ciziMenaLabel.Location = new System.Drawing.Point(490, 131);
            ciziMenaLabel.Name = "ciziMenaLabel";
            ciziMenaLabel.Text = "Měna:";
            // ciziMenaTextBox
            this.ciziMenaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dokladBindingSource, "CiziMena", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ciziMenaTextBox.Location = new System.Drawing.Point(560, 128);
            this.ciziMenaTextBox.Name = "ciziMenaTextBox";
            this.ciziMenaTextBox.Size = new System.Drawing.Size(50, 20);
            // kurzLabel
            kurzLabel.AutoSize = true;
            kurzLabel.Location = new System.Drawing.Point(620, 131);
            kurzLabel.Name = "kurzLabel";
            kurzLabel.Text = "Kurz:";
            // kurzTextBox
            this.kurzTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dokladBindingSource, "Kurz", true));
            this.kurzTextBox.Location = new System.Drawing.Point(655, 128);
            this.kurzTextBox.Name = "kurzTextBox";
            this.kurzTextBox.Size = new System.Drawing.Size(70, 20);
            // mnozstviMenyLabel
            mnozstviMenyLabel.AutoSize = true;
            mnozstviMenyLabel.Location = new System.Drawing.Point(735, 131);
            mnozstviMenyLabel.Name = "mnozstviMenyLabel";
            mnozstviMenyLabel.Text = "Množství měny:";
            // mnozstviMenyTextBox
            this.mnozstviMenyTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dokladBindingSource, "MnozstviMeny", true));
            this.mnozstviMenyTextBox.Location = new System.Drawing.Point(825, 128);
            this.mnozstviMenyTextBox.Name = "mnozstviMenyTextBox";
            this.mnozstviMenyTextBox.Size = new System.Drawing.Size(60, 20);
            // emailLabel1
            emailLabel1.AutoSize = true;
            emailLabel1.Location = new System.Drawing.Point(490, 158);
            emailLabel1.Name = "emailLabel1";
            emailLabel1.Text = "E-mail:";
            // emailTextBox1
            this.emailTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dokladBindingSource, "Email", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.emailTextBox1.Location = new System.Drawing.Point(560, 155);
            this.emailTextBox1.Name = "emailTextBox1";
            this.emailTextBox1.Size = new System.Drawing.Size(200, 20);
            // telefonLabel1
            telefonLabel1.AutoSize = true;
            telefonLabel1.Location = new System.Drawing.Point(770, 158);
            telefonLabel1.Name = "telefonLabel1";
            telefonLabel1.Text = "Telefon:";
            // telefonTextBox1
            this.telefonTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dokladBindingSource, "Telefon", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.telefonTextBox1.Location = new System.Drawing.Point(825, 155);
            this.telefonTextBox1.Name = "telefonTextBox1";
            this.telefonTextBox1.Size = new System.Drawing.Size(155, 20);
            // komentarLabel
            komentarLabel.AutoSize = true;
            komentarLabel.Location = new System.Drawing.Point(490, 185);
            komentarLabel.Name = "komentarLabel";
            komentarLabel.Text = "Komentář:";
            // komentarTextBox
            this.komentarTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dokladBindingSource, "Komentar", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.komentarTextBox.Location = new System.Drawing.Point(560, 182);
            this.komentarTextBox.Name = "komentarTextBox";
            this.komentarTextBox.Size = new System.Drawing.Size(420, 20);
            // TextyTabControl
            this.TextyTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextyTabControl.Controls.Add(this.tabPage8);
            this.TextyTabControl.Controls.Add(this.tabPage9);
            this.TextyTabControl.Location = new System.Drawing.Point(8, 262);
            this.TextyTabControl.Name = "TextyTabControl";
            this.TextyTabControl.Size = new System.Drawing.Size(972, 80);
            // tabPage8
            this.tabPage8.Controls.Add(this.textPredTextBox);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(964, 54);
            this.tabPage8.Text = "Text před položkami";
            // textPredTextBox
            this.textPredTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dokladBindingSource, "TextPred", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textPredTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textPredTextBox.Location = new System.Drawing.Point(3, 3);
            this.textPredTextBox.Multiline = true;
            this.textPredTextBox.Name = "textPredTextBox";
            this.textPredTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textPredTextBox.Size = new System.Drawing.Size(958, 48);
            // tabPage9
            this.tabPage9.Controls.Add(this.textZaTextBox);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(964, 54);
            this.tabPage9.Text = "Text za položkami";
            // textZaTextBox
            this.textZaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dokladBindingSource, "TextZa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textZaTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textZaTextBox.Location = new System.Drawing.Point(3, 3);
            this.textZaTextBox.Multiline = true;
            this.textZaTextBox.Name = "textZaTextBox";
            this.textZaTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textZaTextBox.Size = new System.Drawing.Size(958, 48);
            // radekDataGridView
            this.radekDataGridView.AutoGenerateColumns = false;
            this.radekDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Poradi,
            this.Smazat,
            this.Popis,
            this.CenaMJ,
            this.Mnozstvi,
            this.dataGridViewTextBoxColumn3,
            this.DPHSloupec,
            this.CenaSloupec,
            this.CelkemSDPH});
            this.radekDataGridView.ContextMenuStrip = this.detailContextMenuStrip;
            this.radekDataGridView.DataSource = this.radekBindingSource;
            this.radekDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radekDataGridView.Location = new System.Drawing.Point(0, 0);
            this.radekDataGridView.Name = "radekDataGridView";
            this.radekDataGridView.Size = new System.Drawing.Size(994, 282);
            this.radekDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.radekDataGridView_CellClick);
            this.radekDataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.radekDataGridView_CellEndEdit);
            this.radekDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.radekDataGridView_DataError);
            this.radekDataGridView.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.radekDataGridView_DefaultValuesNeeded);
            this.radekDataGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.radekDataGridView_EditingControlShowing);
            this.radekDataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.radekDataGridView_RowEnter);
            this.radekDataGridView.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.radekDataGridView_UserDeletedRow);
            // Poradi
            this.Poradi.DataPropertyName = "Poradi";
            this.Poradi.HeaderText = "Poř.";
            this.Poradi.Name = "Poradi";
            this.Poradi.Width = 40;
            // Smazat
            this.Smazat.HeaderText = "";
            this.Smazat.Name = "Smazat";
            this.Smazat.Text = "X";
            this.Smazat.UseColumnTextForButtonValue = true;
            this.Smazat.Width = 25;
            // Popis
            this.Popis.DataPropertyName = "Popis";
            this.Popis.HeaderText = "Popis";
            this.Popis.Name = "Popis";
            this.Popis.Width = 400;
            // CenaMJ
            this.CenaMJ.DataPropertyName = "CenaMJ";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.CenaMJ.DefaultCellStyle = dataGridViewCellStyle4;
            this.CenaMJ.HeaderText = "Cena/MJ";
            this.CenaMJ.Name = "CenaMJ";
            this.CenaMJ.Width = 90;
            // Mnozstvi
            this.Mnozstvi.DataPropertyName = "Mnozstvi";
            this.Mnozstvi.HeaderText = "Množství";
            this.Mnozstvi.Name = "Mnozstvi";
            this.Mnozstvi.Width = 70;
            // dataGridViewTextBoxColumn3
            this.dataGridViewTextBoxColumn3.DataPropertyName = "MJ";
            this.dataGridViewTextBoxColumn3.HeaderText = "MJ";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 45;
            // DPHSloupec
            this.DPHSloupec.DataPropertyName = "DPH";
            this.DPHSloupec.HeaderText = "DPH %";
            this.DPHSloupec.Name = "DPHSloupec";
            this.DPHSloupec.Width = 50;
            // CenaSloupec
            this.CenaSloupec.DataPropertyName = "TC";
            this.CenaSloupec.DataSource = this.cenyBindingSource;
            this.CenaSloupec.DisplayMember = "Nazev";
            this.CenaSloupec.HeaderText = "Cena";
            this.CenaSloupec.Name = "CenaSloupec";
            this.CenaSloupec.ValueMember = "TC";
            this.CenaSloupec.Width = 90;
            // CelkemSDPH
            this.CelkemSDPH.DataPropertyName = "CelkemSDPH";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.CelkemSDPH.DefaultCellStyle = dataGridViewCellStyle5;
            this.CelkemSDPH.HeaderText = "Celkem";
            this.CelkemSDPH.Name = "CelkemSDPH";
            this.CelkemSDPH.ReadOnly = true;
            // statusStrip4
            this.statusStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pocitadloRadkyLabel});
            this.statusStrip4.Name = "statusStrip4";
            // pocitadloRadkyLabel
            this.pocitadloRadkyLabel.Name = "pocitadloRadkyLabel";
            this.pocitadloRadkyLabel.Text = "-";
            // toolStrip3
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.novaFakturaDetailButton,
            this.novaFakturaZalohovaDetailButton,
            this.toolStripSeparator4,
            this.tiskDetailButton,
            this.toolStripSeparator5,
            this.smazatDokladDetailButton,
            this.zavritBezUlozeniDokladButton});
            this.toolStrip3.Name = "toolStrip3";
            // novaFakturaDetailButton
            this.novaFakturaDetailButton.Name = "novaFakturaDetailButton";
            this.novaFakturaDetailButton.Tag = "0";
            this.novaFakturaDetailButton.Text = "Nová faktura";
            this.novaFakturaDetailButton.Click += new System.EventHandler(this.novaFakturaButton_Click);
            // novaFakturaZalohovaDetailButton
            this.novaFakturaZalohovaDetailButton.Name = "novaFakturaZalohovaDetailButton";
            this.novaFakturaZalohovaDetailButton.Tag = "1";
            this.novaFakturaZalohovaDetailButton.Text = "Nová zálohová faktura";
            this.novaFakturaZalohovaDetailButton.Click += new System.EventHandler(this.novaFakturaButton_Click);
            // toolStripSeparator4
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // tiskDetailButton
            this.tiskDetailButton.Name = "tiskDetailButton";
            this.tiskDetailButton.Text = "Tisk";
            this.tiskDetailButton.Click += new System.EventHandler(this.tiskDetailButton_Click);
            // toolStripSeparator5
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // smazatDokladDetailButton
            this.smazatDokladDetailButton.Name = "smazatDokladDetailButton";
            this.smazatDokladDetailButton.Text = "Smazat";
            this.smazatDokladDetailButton.Click += new System.EventHandler(this.smazatDokladDetailButton_Click);
            // zavritBezUlozeniDokladButton
            this.zavritBezUlozeniDokladButton.Name = "zavritBezUlozeniDokladButton";
            this.zavritBezUlozeniDokladButton.Text = "Zavřít bez uložení";
            this.zavritBezUlozeniDokladButton.Click += new System.EventHandler(this.zavritBezUlozeniDokladButton_Click);
            // prehledContextMenuStrip
            this.prehledContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tiskPrehledMenuItem,
            this.soucetMenuItem,
            this.hledatToolStripMenuItem,
            this.CZ1FormulareMenuItem,
            this.US1FormulareMenuItem});
            this.prehledContextMenuStrip.Name = "prehledContextMenuStrip";
            this.prehledContextMenuStrip.Size = new System.Drawing.Size(181, 114);
            this.prehledContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.prehledContextMenuStrip_Opening);
            // tiskPrehledMenuItem
            this.tiskPrehledMenuItem.Name = "tiskPrehledMenuItem";
            this.tiskPrehledMenuItem.Text = "Tisk";
            this.tiskPrehledMenuItem.Click += new System.EventHandler(this.tiskPrehledMenuItem_Click);
            // soucetMenuItem
            this.soucetMenuItem.Name = "soucetMenuItem";
            this.soucetMenuItem.Text = "Součet sloupce";
            this.soucetMenuItem.Click += new System.EventHandler(this.soucetMenuItem_Click);
            // hledatToolStripMenuItem
            this.hledatToolStripMenuItem.Name = "hledatToolStripMenuItem";
            this.hledatToolStripMenuItem.Text = "Hledat";
            this.hledatToolStripMenuItem.Click += new System.EventHandler(this.hledatToolStripMenuItem_Click);
            // CZ1FormulareMenuItem
            this.CZ1FormulareMenuItem.Name = "CZ1FormulareMenuItem";
            this.CZ1FormulareMenuItem.Text = "České formuláře";
            this.CZ1FormulareMenuItem.Click += new System.EventHandler(this.CZFormulareMenuItem_Click);
            // US1FormulareMenuItem
            this.US1FormulareMenuItem.Name = "US1FormulareMenuItem";
            this.US1FormulareMenuItem.Text = "Anglické formuláře";
            this.US1FormulareMenuItem.Click += new System.EventHandler(this.USFormulareMenuItem_Click);
            // detailContextMenuStrip
            this.detailContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tiskDetailMenuItem,
            this.CZFormulareMenuItem,
            this.USFormulareMenuItem,
            this.exportPoložekToolStripMenuItem,
            this.importPolozekMenuItem});
            this.detailContextMenuStrip.Name = "detailContextMenuStrip";
            this.detailContextMenuStrip.Size = new System.Drawing.Size(181, 114);
            this.detailContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.detailContextMenuStrip_Opening);
            // tiskDetailMenuItem
            this.tiskDetailMenuItem.Name = "tiskDetailMenuItem";
            this.tiskDetailMenuItem.Text = "Tisk";
            this.tiskDetailMenuItem.Click += new System.EventHandler(this.tiskDetailButton_Click);
            // CZFormulareMenuItem
            this.CZFormulareMenuItem.Name = "CZFormulareMenuItem";
            this.CZFormulareMenuItem.Text = "České formuláře";
            this.CZFormulareMenuItem.Click += new System.EventHandler(this.CZFormulareMenuItem_Click);
            // USFormulareMenuItem
            this.USFormulareMenuItem.Name = "USFormulareMenuItem";
            this.USFormulareMenuItem.Text = "Anglické formuláře";
            this.USFormulareMenuItem.Click += new System.EventHandler(this.USFormulareMenuItem_Click);
            // exportPoložekToolStripMenuItem
            this.exportPoložekToolStripMenuItem.Name = "exportPoložekToolStripMenuItem";
            this.exportPoložekToolStripMenuItem.Text = "Export položek";
            this.exportPoložekToolStripMenuItem.Click += new System.EventHandler(this.exportPoložekToolStripMenuItem_Click);
            // importPolozekMenuItem
            this.importPolozekMenuItem.Name = "importPolozekMenuItem";
            this.importPolozekMenuItem.Text = "Import položek";
            this.importPolozekMenuItem.Click += new System.EventHandler(this.importPolozekMenuItem_Click);
            // statusStrip5
            this.statusStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.licenceDoStatusLabel});
            this.statusStrip5.Name = "statusStrip5";
            // licenceDoStatusLabel
            this.licenceDoStatusLabel.Name = "licenceDoStatusLabel";
            // adresarTabPage
            this.adresarTabPage.Controls.Add(this.splitContainer2);
            this.adresarTabPage.Name = "adresarTabPage";
            this.adresarTabPage.Text = "Adresář";
            this.adresarTabPage.Enter += new System.EventHandler(this.adresarTabPage_Enter);
            this.adresarTabPage.Leave += new System.EventHandler(this.adresarTabPage_Leave);
            // splitContainer2
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.adresarDataGridView);
            this.splitContainer2.Panel1.Controls.Add(this.toolStrip1);
            this.splitContainer2.Panel2.Controls.Add(poznLabel);
            this.splitContainer2.Panel2.Controls.Add(this.poznTextBox);
            this.splitContainer2.Panel2.Controls.Add(this.statusStrip2);
            this.splitContainer2.Panel2.Controls.Add(this.groupBox5);
            this.splitContainer2.Panel2.Controls.Add(this.groupBox4);
            this.splitContainer2.Size = new System.Drawing.Size(1000, 677);
            this.splitContainer2.SplitterDistance = 363;
            // adresarDataGridView
            this.adresarDataGridView.AllowUserToOrderColumns = true;
            this.adresarDataGridView.AutoGenerateColumns = false;
            this.adresarDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn34,
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewTextBoxColumn28,
            this.dataGridViewTextBoxColumn30,
            this.dataGridViewTextBoxColumn32,
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn27,
            this.dataGridViewTextBoxColumn29,
            this.dataGridViewTextBoxColumn31,
            this.dataGridViewTextBoxColumn33,
            this.dataGridViewTextBoxColumn35,
            this.dataGridViewTextBoxColumn36,
            this.dataGridViewTextBoxColumn37,
            this.dataGridViewTextBoxColumn38});
            this.adresarDataGridView.DataSource = this.adresarBindingSource;
            this.adresarDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.adresarDataGridView.AllowUserToAddRows = false;
            this.adresarDataGridView.AllowUserToDeleteRows = false;
            this.adresarDataGridView.MultiSelect = false;
            this.adresarDataGridView.ReadOnly = true;
            this.adresarDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.adresarDataGridView.Name = "adresarDataGridView";
            this.adresarDataGridView.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.adresarDataGridView_ColumnWidthChanged);
            this.adresarDataGridView.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.adresarDataGridView_DefaultValuesNeeded);
            this.adresarDataGridView.Leave += new System.EventHandler(this.adresarDataGridView_Leave);
            // dataGridViewTextBoxColumn22
            this.dataGridViewTextBoxColumn22.DataPropertyName = "FirmaNazev";
            this.dataGridViewTextBoxColumn22.HeaderText = "Firma";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.Width = 200;
            // dataGridViewTextBoxColumn34
            this.dataGridViewTextBoxColumn34.DataPropertyName = "FirmaOsoba";
            this.dataGridViewTextBoxColumn34.HeaderText = "Osoba";
            this.dataGridViewTextBoxColumn34.Name = "dataGridViewTextBoxColumn34";
            this.dataGridViewTextBoxColumn34.Width = 120;
            // dataGridViewTextBoxColumn24
            this.dataGridViewTextBoxColumn24.DataPropertyName = "ICO";
            this.dataGridViewTextBoxColumn24.HeaderText = "IČO";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.Width = 80;
            // dataGridViewTextBoxColumn25
            this.dataGridViewTextBoxColumn25.DataPropertyName = "DIC";
            this.dataGridViewTextBoxColumn25.HeaderText = "DIČ";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.Width = 100;
            // dataGridViewTextBoxColumn26
            this.dataGridViewTextBoxColumn26.DataPropertyName = "FirmaUlice";
            this.dataGridViewTextBoxColumn26.HeaderText = "Ulice";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.Width = 140;
            // dataGridViewTextBoxColumn28
            this.dataGridViewTextBoxColumn28.DataPropertyName = "FirmaObec";
            this.dataGridViewTextBoxColumn28.HeaderText = "Obec";
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            this.dataGridViewTextBoxColumn28.Width = 120;
            // dataGridViewTextBoxColumn30
            this.dataGridViewTextBoxColumn30.DataPropertyName = "FirmaPSC";
            this.dataGridViewTextBoxColumn30.HeaderText = "PSČ";
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.Width = 60;
            // dataGridViewTextBoxColumn32
            this.dataGridViewTextBoxColumn32.DataPropertyName = "FirmaStat";
            this.dataGridViewTextBoxColumn32.HeaderText = "Stát";
            this.dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
            this.dataGridViewTextBoxColumn32.Width = 80;
            // dataGridViewTextBoxColumn23
            this.dataGridViewTextBoxColumn23.DataPropertyName = "ProvozovnaNazev";
            this.dataGridViewTextBoxColumn23.HeaderText = "Provozovna";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.Width = 150;
            // dataGridViewTextBoxColumn27
            this.dataGridViewTextBoxColumn27.DataPropertyName = "ProvozovnaUlice";
            this.dataGridViewTextBoxColumn27.HeaderText = "Ulice provozovny";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.Width = 120;
            // dataGridViewTextBoxColumn29
            this.dataGridViewTextBoxColumn29.DataPropertyName = "ProvozovnaObec";
            this.dataGridViewTextBoxColumn29.HeaderText = "Obec provozovny";
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.Width = 110;
            // dataGridViewTextBoxColumn31
            this.dataGridViewTextBoxColumn31.DataPropertyName = "ProvozovnaPSC";
            this.dataGridViewTextBoxColumn31.HeaderText = "PSČ provozovny";
            this.dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            this.dataGridViewTextBoxColumn31.Width = 60;
            // dataGridViewTextBoxColumn33
            this.dataGridViewTextBoxColumn33.DataPropertyName = "ProvozovnaStat";
            this.dataGridViewTextBoxColumn33.HeaderText = "Stát provozovny";
            this.dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
            this.dataGridViewTextBoxColumn33.Width = 80;
            // dataGridViewTextBoxColumn35
            this.dataGridViewTextBoxColumn35.DataPropertyName = "ProvozovnaOsoba";
            this.dataGridViewTextBoxColumn35.HeaderText = "Osoba provozovny";
            this.dataGridViewTextBoxColumn35.Name = "dataGridViewTextBoxColumn35";
            this.dataGridViewTextBoxColumn35.Width = 110;
            // dataGridViewTextBoxColumn36
            this.dataGridViewTextBoxColumn36.DataPropertyName = "Email";
            this.dataGridViewTextBoxColumn36.HeaderText = "E-mail";
            this.dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            this.dataGridViewTextBoxColumn36.Width = 140;
            // dataGridViewTextBoxColumn37
            this.dataGridViewTextBoxColumn37.DataPropertyName = "Telefon";
            this.dataGridViewTextBoxColumn37.HeaderText = "Telefon";
            this.dataGridViewTextBoxColumn37.Name = "dataGridViewTextBoxColumn37";
            this.dataGridViewTextBoxColumn37.Width = 100;
            // dataGridViewTextBoxColumn38
            this.dataGridViewTextBoxColumn38.DataPropertyName = "Pozn";
            this.dataGridViewTextBoxColumn38.HeaderText = "Poznámka";
            this.dataGridViewTextBoxColumn38.Name = "dataGridViewTextBoxColumn38";
            this.dataGridViewTextBoxColumn38.Width = 150;
            // toolStrip1
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PridejFirmuButton,
            this.smazatFirmuButton,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.HledejFirmuTextBox,
            this.vymazatHledaniFirmyButton,
            this.toolStripSeparator2,
            this.GDPRButton});
            this.toolStrip1.Name = "toolStrip1";
            // PridejFirmuButton
            this.PridejFirmuButton.Name = "PridejFirmuButton";
            this.PridejFirmuButton.Text = "Přidat firmu";
            this.PridejFirmuButton.Click += new System.EventHandler(this.PridejFirmuButton_Click);
            // smazatFirmuButton
            this.smazatFirmuButton.Name = "smazatFirmuButton";
            this.smazatFirmuButton.Text = "Smazat firmu";
            this.smazatFirmuButton.Click += new System.EventHandler(this.smazatFirmuButton_Click);
            // toolStripSeparator1
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // toolStripLabel1
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Text = "Hledat:";
            // HledejFirmuTextBox
            this.HledejFirmuTextBox.Name = "HledejFirmuTextBox";
            this.HledejFirmuTextBox.Size = new System.Drawing.Size(200, 25);
            this.HledejFirmuTextBox.TextBox.MinimumSize = new System.Drawing.Size(200, 0);
            this.HledejFirmuTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HledejFirmuTextBox_KeyDown);
            this.HledejFirmuTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HledejFirmuTextBox_KeyUp);
            this.HledejFirmuTextBox.TextChanged += new System.EventHandler(this.HledejFirmuTextBox_TextChanged);
            // vymazatHledaniFirmyButton
            this.vymazatHledaniFirmyButton.Visible = false;
            this.vymazatHledaniFirmyButton.Name = "vymazatHledaniFirmyButton";
            this.vymazatHledaniFirmyButton.Text = "Zrušit hledání";
            this.vymazatHledaniFirmyButton.Click += new System.EventHandler(this.vymazatHledaniFirmyButton_Click);
            // toolStripSeparator2
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // GDPRButton
            this.GDPRButton.Name = "GDPRButton";
            this.GDPRButton.Text = "GDPR výpis";
            this.GDPRButton.Click += new System.EventHandler(this.GDPRButton_Click);
            // poznLabel
            poznLabel.AutoSize = true;
            poznLabel.Location = new System.Drawing.Point(3, 211);
            poznLabel.Text = "Poznámka:";
            // poznTextBox
            this.poznTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.adresarBindingSource, "Pozn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.poznTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.poznTextBox.Location = new System.Drawing.Point(70, 208);
            this.poznTextBox.Multiline = true;
            this.poznTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.poznTextBox.Name = "poznTextBox";
            this.poznTextBox.Size = new System.Drawing.Size(921, 62);
            // statusStrip2
            this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pocitadloAdresarLabel});
            this.statusStrip2.Name = "statusStrip2";
            // pocitadloAdresarLabel
            this.pocitadloAdresarLabel.Name = "pocitadloAdresarLabel";
            this.pocitadloAdresarLabel.Text = "-";
            // groupBox5
            this.groupBox5.Controls.Add(provozovnaNazevLabel);
            this.groupBox5.Controls.Add(this.provozovnaNazevTextBox);
            this.groupBox5.Controls.Add(provozovnaOsobaLabel);
            this.groupBox5.Controls.Add(this.provozovnaOsobaTextBox);
            this.groupBox5.Controls.Add(provozovnaUliceLabel);
            this.groupBox5.Controls.Add(this.provozovnaUliceTextBox);
            this.groupBox5.Controls.Add(provozovnaPSCLabel);
            this.groupBox5.Controls.Add(this.provozovnaPSCTextBox);
            this.groupBox5.Controls.Add(provozovnaObecLabel);
            this.groupBox5.Controls.Add(this.provozovnaObecTextBox);
            this.groupBox5.Controls.Add(provozovnaStatLabel);
            this.groupBox5.Controls.Add(this.provozovnaStatTextBox);
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox5.Location = new System.Drawing.Point(500, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(494, 205);
            this.groupBox5.Text = "Provozovna";
            // provozovnaNazevLabel
            provozovnaNazevLabel.AutoSize = true;
            provozovnaNazevLabel.Location = new System.Drawing.Point(4, 21);
            provozovnaNazevLabel.Text = "Název:";
            // provozovnaNazevTextBox
            this.provozovnaNazevTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.adresarBindingSource, "ProvozovnaNazev", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.provozovnaNazevTextBox.Location = new System.Drawing.Point(70, 18);
            this.provozovnaNazevTextBox.Name = "provozovnaNazevTextBox";
            this.provozovnaNazevTextBox.Size = new System.Drawing.Size(418, 20);
            // provozovnaOsobaLabel
            provozovnaOsobaLabel.AutoSize = true;
            provozovnaOsobaLabel.Location = new System.Drawing.Point(4, 47);
            provozovnaOsobaLabel.Text = "Osoba:";
            // provozovnaOsobaTextBox
            this.provozovnaOsobaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.adresarBindingSource, "ProvozovnaOsoba", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.provozovnaOsobaTextBox.Location = new System.Drawing.Point(70, 44);
            this.provozovnaOsobaTextBox.Name = "provozovnaOsobaTextBox";
            this.provozovnaOsobaTextBox.Size = new System.Drawing.Size(418, 20);
            // provozovnaUliceLabel
            provozovnaUliceLabel.AutoSize = true;
            provozovnaUliceLabel.Location = new System.Drawing.Point(4, 73);
            provozovnaUliceLabel.Text = "Ulice:";
            // provozovnaUliceTextBox
            this.provozovnaUliceTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.adresarBindingSource, "ProvozovnaUlice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.provozovnaUliceTextBox.Location = new System.Drawing.Point(70, 70);
            this.provozovnaUliceTextBox.Name = "provozovnaUliceTextBox";
            this.provozovnaUliceTextBox.Size = new System.Drawing.Size(418, 20);
            // provozovnaPSCLabel
            provozovnaPSCLabel.AutoSize = true;
            provozovnaPSCLabel.Location = new System.Drawing.Point(4, 99);
            provozovnaPSCLabel.Text = "PSČ:";
            // provozovnaPSCTextBox
            this.provozovnaPSCTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.adresarBindingSource, "ProvozovnaPSC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.provozovnaPSCTextBox.Location = new System.Drawing.Point(70, 96);
            this.provozovnaPSCTextBox.Name = "provozovnaPSCTextBox";
            this.provozovnaPSCTextBox.Size = new System.Drawing.Size(80, 20);
            // provozovnaObecLabel
            provozovnaObecLabel.AutoSize = true;
            provozovnaObecLabel.Location = new System.Drawing.Point(160, 99);
            provozovnaObecLabel.Text = "Obec:";
            // provozovnaObecTextBox
            this.provozovnaObecTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.adresarBindingSource, "ProvozovnaObec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.provozovnaObecTextBox.Location = new System.Drawing.Point(210, 96);
            this.provozovnaObecTextBox.Name = "provozovnaObecTextBox";
            this.provozovnaObecTextBox.Size = new System.Drawing.Size(278, 20);
            // provozovnaStatLabel
            provozovnaStatLabel.AutoSize = true;
            provozovnaStatLabel.Location = new System.Drawing.Point(4, 125);
            provozovnaStatLabel.Text = "Stát:";
            // provozovnaStatTextBox
            this.provozovnaStatTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.adresarBindingSource, "ProvozovnaStat", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.provozovnaStatTextBox.Location = new System.Drawing.Point(70, 122);
            this.provozovnaStatTextBox.Name = "provozovnaStatTextBox";
            this.provozovnaStatTextBox.Size = new System.Drawing.Size(418, 20);
            // groupBox4
            this.groupBox4.Controls.Add(firmaNazevLabel1);
            this.groupBox4.Controls.Add(this.firmaNazevTextBox1);
            this.groupBox4.Controls.Add(firmaOsobaLabel);
            this.groupBox4.Controls.Add(this.firmaOsobaTextBox);
            this.groupBox4.Controls.Add(iCOLabel);
            this.groupBox4.Controls.Add(this.iCOTextBox);
            this.groupBox4.Controls.Add(dICLabel);
            this.groupBox4.Controls.Add(this.dICTextBox);
            this.groupBox4.Controls.Add(firmaUliceLabel);
            this.groupBox4.Controls.Add(this.firmaUliceTextBox);
            this.groupBox4.Controls.Add(firmaPSCLabel);
            this.groupBox4.Controls.Add(this.firmaPSCTextBox);
            this.groupBox4.Controls.Add(firmaObecLabel);
            this.groupBox4.Controls.Add(this.firmaObecTextBox);
            this.groupBox4.Controls.Add(firmaStatLabel);
            this.groupBox4.Controls.Add(this.firmaStatTextBox);
            this.groupBox4.Controls.Add(telefonLabel);
            this.groupBox4.Controls.Add(this.telefonTextBox);
            this.groupBox4.Controls.Add(emailLabel);
            this.groupBox4.Controls.Add(this.emailTextBox);
            this.groupBox4.Location = new System.Drawing.Point(3, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(494, 205);
            this.groupBox4.Text = "Firma";
            // firmaNazevLabel1
            firmaNazevLabel1.AutoSize = true;
            firmaNazevLabel1.Location = new System.Drawing.Point(4, 21);
            firmaNazevLabel1.Text = "Název:";
            // firmaNazevTextBox1
            this.firmaNazevTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.adresarBindingSource, "FirmaNazev", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.firmaNazevTextBox1.Location = new System.Drawing.Point(70, 18);
            this.firmaNazevTextBox1.Name = "firmaNazevTextBox1";
            this.firmaNazevTextBox1.Size = new System.Drawing.Size(418, 20);
            // firmaOsobaLabel
            firmaOsobaLabel.AutoSize = true;
            firmaOsobaLabel.Location = new System.Drawing.Point(4, 47);
            firmaOsobaLabel.Text = "Osoba:";
            // firmaOsobaTextBox
            this.firmaOsobaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.adresarBindingSource, "FirmaOsoba", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.firmaOsobaTextBox.Location = new System.Drawing.Point(70, 44);
            this.firmaOsobaTextBox.Name = "firmaOsobaTextBox";
            this.firmaOsobaTextBox.Size = new System.Drawing.Size(418, 20);
            // iCOLabel
            iCOLabel.AutoSize = true;
            iCOLabel.Location = new System.Drawing.Point(4, 73);
            iCOLabel.Text = "IČO:";
            // iCOTextBox
            this.iCOTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.adresarBindingSource, "ICO", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.iCOTextBox.Location = new System.Drawing.Point(70, 70);
            this.iCOTextBox.Name = "iCOTextBox";
            this.iCOTextBox.Size = new System.Drawing.Size(150, 20);
            this.iCOTextBox.Validated += new System.EventHandler(this.iCOTextBox_Validated);
            // dICLabel
            dICLabel.AutoSize = true;
            dICLabel.Location = new System.Drawing.Point(240, 73);
            dICLabel.Text = "DIČ:";
            // dICTextBox
            this.dICTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.adresarBindingSource, "DIC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dICTextBox.Location = new System.Drawing.Point(290, 70);
            this.dICTextBox.Name = "dICTextBox";
            this.dICTextBox.Size = new System.Drawing.Size(198, 20);
            // firmaUliceLabel
            firmaUliceLabel.AutoSize = true;
            firmaUliceLabel.Location = new System.Drawing.Point(4, 99);
            firmaUliceLabel.Text = "Ulice:";
            // firmaUliceTextBox
            this.firmaUliceTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.adresarBindingSource, "FirmaUlice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.firmaUliceTextBox.Location = new System.Drawing.Point(70, 96);
            this.firmaUliceTextBox.Name = "firmaUliceTextBox";
            this.firmaUliceTextBox.Size = new System.Drawing.Size(418, 20);
            // firmaPSCLabel
            firmaPSCLabel.AutoSize = true;
            firmaPSCLabel.Location = new System.Drawing.Point(4, 125);
            firmaPSCLabel.Text = "PSČ:";
            // firmaPSCTextBox
            this.firmaPSCTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.adresarBindingSource, "FirmaPSC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.firmaPSCTextBox.Location = new System.Drawing.Point(70, 122);
            this.firmaPSCTextBox.Name = "firmaPSCTextBox";
            this.firmaPSCTextBox.Size = new System.Drawing.Size(80, 20);
            // firmaObecLabel
            firmaObecLabel.AutoSize = true;
            firmaObecLabel.Location = new System.Drawing.Point(160, 125);
            firmaObecLabel.Text = "Obec:";
            // firmaObecTextBox
            this.firmaObecTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.adresarBindingSource, "FirmaObec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.firmaObecTextBox.Location = new System.Drawing.Point(210, 122);
            this.firmaObecTextBox.Name = "firmaObecTextBox";
            this.firmaObecTextBox.Size = new System.Drawing.Size(278, 20);
            // firmaStatLabel
            firmaStatLabel.AutoSize = true;
            firmaStatLabel.Location = new System.Drawing.Point(4, 151);
            firmaStatLabel.Text = "Stát:";
            // firmaStatTextBox
            this.firmaStatTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.adresarBindingSource, "FirmaStat", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.firmaStatTextBox.Location = new System.Drawing.Point(70, 148);
            this.firmaStatTextBox.Name = "firmaStatTextBox";
            this.firmaStatTextBox.Size = new System.Drawing.Size(418, 20);
            // telefonLabel
            telefonLabel.AutoSize = true;
            telefonLabel.Location = new System.Drawing.Point(4, 177);
            telefonLabel.Text = "Telefon:";
            // telefonTextBox
            this.telefonTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.adresarBindingSource, "Telefon", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.telefonTextBox.Location = new System.Drawing.Point(70, 174);
            this.telefonTextBox.Name = "telefonTextBox";
            this.telefonTextBox.Size = new System.Drawing.Size(150, 20);
            // emailLabel
            emailLabel.AutoSize = true;
            emailLabel.Location = new System.Drawing.Point(240, 177);
            emailLabel.Text = "E-mail:";
            // emailTextBox
            this.emailTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.adresarBindingSource, "Email", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.emailTextBox.Location = new System.Drawing.Point(290, 174);
            this.emailTextBox.Name = "emailTextBox";
            this.emailTextBox.Size = new System.Drawing.Size(198, 20);
            // tabPage4
            this.tabPage4.Controls.Add(this.katalogDataGridView);
            this.tabPage4.Controls.Add(this.statusStrip1);
            this.tabPage4.Controls.Add(this.toolStrip4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "Katalog";
            this.tabPage4.Leave += new System.EventHandler(this.tabPage4_Leave);
            // katalogDataGridView
            this.katalogDataGridView.AllowUserToOrderColumns = true;
            this.katalogDataGridView.AutoGenerateColumns = false;
            this.katalogDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn9,
            this.Cena,
            this.dataGridViewTextBoxColumn10,
            this.DPH,
            this.TC});
            this.katalogDataGridView.DataSource = this.katalogBindingSource;
            this.katalogDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.katalogDataGridView.Name = "katalogDataGridView";
            this.katalogDataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.katalogDataGridView_CellEndEdit);
            this.katalogDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.katalogDataGridView_DataError);
            this.katalogDataGridView.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.katalogDataGridView_DefaultValuesNeeded);
            this.katalogDataGridView.Leave += new System.EventHandler(this.katalogDataGridView_Leave);
            // dataGridViewTextBoxColumn9
            this.dataGridViewTextBoxColumn9.DataPropertyName = "Popis";
            this.dataGridViewTextBoxColumn9.HeaderText = "Popis";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // Cena
            this.Cena.DataPropertyName = "Cena";
            this.Cena.HeaderText = "Cena";
            this.Cena.Name = "Cena";
            this.Cena.Width = 100;
            // dataGridViewTextBoxColumn10
            this.dataGridViewTextBoxColumn10.DataPropertyName = "MJ";
            this.dataGridViewTextBoxColumn10.HeaderText = "MJ";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.Width = 60;
            // DPH
            this.DPH.DataPropertyName = "DPH";
            this.DPH.HeaderText = "DPH %";
            this.DPH.Name = "DPH";
            this.DPH.Width = 60;
            // TC
            this.TC.DataPropertyName = "TC";
            this.TC.HeaderText = "Typ ceny";
            this.TC.Name = "TC";
            this.TC.DataSource = this.cenyBindingSource;
            this.TC.DisplayMember = "Nazev";
            this.TC.ValueMember = "TC";
            this.TC.Width = 110;
            // statusStrip1
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pocitadloKatalogLabel});
            this.statusStrip1.Name = "statusStrip1";
            // pocitadloKatalogLabel
            this.pocitadloKatalogLabel.Name = "pocitadloKatalogLabel";
            this.pocitadloKatalogLabel.Text = "-";
            // toolStrip4
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pridejKatalogButton,
            this.toolStripSeparator7,
            this.smazatKatalogButton,
            this.toolStripLabel2,
            this.hledejKatalogTextBox,
            this.vymazatHledaniKataloguButton,
            this.toolStripSeparator3,
            this.DPH2024Button});
            this.toolStrip4.Name = "toolStrip4";
            // pridejKatalogButton
            this.pridejKatalogButton.Name = "pridejKatalogButton";
            this.pridejKatalogButton.Text = "Přidat položku";
            this.pridejKatalogButton.Click += new System.EventHandler(this.pridejKatalogButton_Click);
            // toolStripSeparator7
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // smazatKatalogButton
            this.smazatKatalogButton.Name = "smazatKatalogButton";
            this.smazatKatalogButton.Text = "Smazat položku";
            this.smazatKatalogButton.Click += new System.EventHandler(this.smazatCenikButton_Click);
            // toolStripLabel2
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Text = "Hledat:";
            // hledejKatalogTextBox
            this.hledejKatalogTextBox.Name = "hledejKatalogTextBox";
            this.hledejKatalogTextBox.Size = new System.Drawing.Size(200, 25);
            this.hledejKatalogTextBox.TextBox.MinimumSize = new System.Drawing.Size(200, 0);
            this.hledejKatalogTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hledejKatalogTextBox_KeyDown);
            this.hledejKatalogTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.hledejKatalogTextBox_KeyUp);
            this.hledejKatalogTextBox.TextChanged += new System.EventHandler(this.hledejKatalogTextBox_TextChanged);
            // vymazatHledaniKataloguButton
            this.vymazatHledaniKataloguButton.Visible = false;
            this.vymazatHledaniKataloguButton.Name = "vymazatHledaniKataloguButton";
            this.vymazatHledaniKataloguButton.Text = "Zrušit hledání";
            this.vymazatHledaniKataloguButton.Click += new System.EventHandler(this.vymazatHledaniKataloguButton_Click);
            // toolStripSeparator3
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // DPH2024Button
            this.DPH2024Button.Name = "DPH2024Button";
            this.DPH2024Button.Text = "DPH 10 % a 15 % na 12 %";
            this.DPH2024Button.Click += new System.EventHandler(this.DPH2024Button_Click);
            // nastaveniTabPage
            this.nastaveniTabPage.Controls.Add(this.tabControl3);
            this.nastaveniTabPage.Name = "nastaveniTabPage";
            this.nastaveniTabPage.Text = "Nastavení";
            this.nastaveniTabPage.Leave += new System.EventHandler(this.nastaveniTabPage_Leave);
            // tabControl3
            this.tabControl3.Controls.Add(this.tabPage10);
            this.tabControl3.Controls.Add(this.tabPage11);
            this.tabControl3.Controls.Add(this.tabPage1);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Name = "tabControl3";
            // tabPage10
            this.tabPage10.Controls.Add(nazevLabel);
            this.tabPage10.Controls.Add(this.nazevTextBox);
            this.tabPage10.Controls.Add(iCOLabel2);
            this.tabPage10.Controls.Add(this.iCOTextBox2);
            this.tabPage10.Controls.Add(dICLabel2);
            this.tabPage10.Controls.Add(this.dICTextBox2);
            this.tabPage10.Controls.Add(uliceLabel);
            this.tabPage10.Controls.Add(this.uliceTextBox);
            this.tabPage10.Controls.Add(obecLabel);
            this.tabPage10.Controls.Add(this.obecTextBox);
            this.tabPage10.Controls.Add(pSCLabel);
            this.tabPage10.Controls.Add(this.pSCTextBox);
            this.tabPage10.Controls.Add(statLabel);
            this.tabPage10.Controls.Add(this.statTextBox);
            this.tabPage10.Controls.Add(vystavilLabel);
            this.tabPage10.Controls.Add(this.vystavilTextBox);
            this.tabPage10.Controls.Add(emailLabel2);
            this.tabPage10.Controls.Add(this.emailTextBox2);
            this.tabPage10.Controls.Add(telefonLabel2);
            this.tabPage10.Controls.Add(this.telefonTextBox2);
            this.tabPage10.Controls.Add(wwwLabel);
            this.tabPage10.Controls.Add(this.wwwTextBox);
            this.tabPage10.Controls.Add(menaLabel);
            this.tabPage10.Controls.Add(this.menaTextBox);
            this.tabPage10.Controls.Add(spisovaZnackaLabel);
            this.tabPage10.Controls.Add(this.spisovaZnackaTextBox);
            this.tabPage10.Controls.Add(this.groupBox1);
            this.tabPage10.Controls.Add(this.groupBox2);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Text = "Dodavatel";
            // nazevLabel
            nazevLabel.AutoSize = true;
            nazevLabel.Location = new System.Drawing.Point(8, 15);
            nazevLabel.Text = "Název firmy:";
            // nazevTextBox
            this.nazevTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.majitelBindingSource, "Nazev", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nazevTextBox.Location = new System.Drawing.Point(120, 12);
            this.nazevTextBox.Name = "nazevTextBox";
            this.nazevTextBox.Size = new System.Drawing.Size(340, 20);
            // iCOLabel2
            iCOLabel2.AutoSize = true;
            iCOLabel2.Location = new System.Drawing.Point(8, 41);
            iCOLabel2.Text = "IČO:";
            // iCOTextBox2
            this.iCOTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.majitelBindingSource, "ICO", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.iCOTextBox2.Location = new System.Drawing.Point(120, 38);
            this.iCOTextBox2.Name = "iCOTextBox2";
            this.iCOTextBox2.Size = new System.Drawing.Size(120, 20);
            this.iCOTextBox2.Validated += new System.EventHandler(this.iCOTextBox2_Validated);
            // dICLabel2
            dICLabel2.AutoSize = true;
            dICLabel2.Location = new System.Drawing.Point(8, 67);
            dICLabel2.Text = "DIČ:";
            // dICTextBox2
            this.dICTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.majitelBindingSource, "DIC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dICTextBox2.Location = new System.Drawing.Point(120, 64);
            this.dICTextBox2.Name = "dICTextBox2";
            this.dICTextBox2.Size = new System.Drawing.Size(120, 20);
            // uliceLabel
            uliceLabel.AutoSize = true;
            uliceLabel.Location = new System.Drawing.Point(8, 93);
            uliceLabel.Text = "Ulice:";
            // uliceTextBox
            this.uliceTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.majitelBindingSource, "Ulice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uliceTextBox.Location = new System.Drawing.Point(120, 90);
            this.uliceTextBox.Name = "uliceTextBox";
            this.uliceTextBox.Size = new System.Drawing.Size(340, 20);
            // obecLabel
            obecLabel.AutoSize = true;
            obecLabel.Location = new System.Drawing.Point(8, 119);
            obecLabel.Text = "Obec:";
            // obecTextBox
            this.obecTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.majitelBindingSource, "Obec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.obecTextBox.Location = new System.Drawing.Point(120, 116);
            this.obecTextBox.Name = "obecTextBox";
            this.obecTextBox.Size = new System.Drawing.Size(340, 20);
            // pSCLabel
            pSCLabel.AutoSize = true;
            pSCLabel.Location = new System.Drawing.Point(8, 145);
            pSCLabel.Text = "PSČ:";
            // pSCTextBox
            this.pSCTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.majitelBindingSource, "PSC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pSCTextBox.Location = new System.Drawing.Point(120, 142);
            this.pSCTextBox.Name = "pSCTextBox";
            this.pSCTextBox.Size = new System.Drawing.Size(80, 20);
            // statLabel
            statLabel.AutoSize = true;
            statLabel.Location = new System.Drawing.Point(8, 171);
            statLabel.Text = "Stát:";
            // statTextBox
            this.statTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.majitelBindingSource, "Stat", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.statTextBox.Location = new System.Drawing.Point(120, 168);
            this.statTextBox.Name = "statTextBox";
            this.statTextBox.Size = new System.Drawing.Size(340, 20);
            // vystavilLabel
            vystavilLabel.AutoSize = true;
            vystavilLabel.Location = new System.Drawing.Point(8, 197);
            vystavilLabel.Text = "Vystavil:";
            // vystavilTextBox
            this.vystavilTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.majitelBindingSource, "Vystavil", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.vystavilTextBox.Location = new System.Drawing.Point(120, 194);
            this.vystavilTextBox.Name = "vystavilTextBox";
            this.vystavilTextBox.Size = new System.Drawing.Size(340, 20);
            // emailLabel2
            emailLabel2.AutoSize = true;
            emailLabel2.Location = new System.Drawing.Point(8, 223);
            emailLabel2.Text = "E-mail:";
            // emailTextBox2
            this.emailTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.majitelBindingSource, "Email", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.emailTextBox2.Location = new System.Drawing.Point(120, 220);
            this.emailTextBox2.Name = "emailTextBox2";
            this.emailTextBox2.Size = new System.Drawing.Size(340, 20);
            // telefonLabel2
            telefonLabel2.AutoSize = true;
            telefonLabel2.Location = new System.Drawing.Point(8, 249);
            telefonLabel2.Text = "Telefon:";
            // telefonTextBox2
            this.telefonTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.majitelBindingSource, "Telefon", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.telefonTextBox2.Location = new System.Drawing.Point(120, 246);
            this.telefonTextBox2.Name = "telefonTextBox2";
            this.telefonTextBox2.Size = new System.Drawing.Size(340, 20);
            // wwwLabel
            wwwLabel.AutoSize = true;
            wwwLabel.Location = new System.Drawing.Point(8, 275);
            wwwLabel.Text = "WWW:";
            // wwwTextBox
            this.wwwTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.majitelBindingSource, "WWW", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.wwwTextBox.Location = new System.Drawing.Point(120, 272);
            this.wwwTextBox.Name = "wwwTextBox";
            this.wwwTextBox.Size = new System.Drawing.Size(340, 20);
            // menaLabel
            menaLabel.AutoSize = true;
            menaLabel.Location = new System.Drawing.Point(8, 301);
            menaLabel.Text = "Měna:";
            // menaTextBox
            this.menaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.majitelBindingSource, "Mena", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.menaTextBox.Location = new System.Drawing.Point(120, 298);
            this.menaTextBox.Name = "menaTextBox";
            this.menaTextBox.Size = new System.Drawing.Size(80, 20);
            // spisovaZnackaLabel
            spisovaZnackaLabel.AutoSize = true;
            spisovaZnackaLabel.Location = new System.Drawing.Point(8, 327);
            spisovaZnackaLabel.Text = "Spisová značka:";
            // spisovaZnackaTextBox
            this.spisovaZnackaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.majitelBindingSource, "SpisovaZnacka", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.spisovaZnackaTextBox.Location = new System.Drawing.Point(120, 324);
            this.spisovaZnackaTextBox.Multiline = true;
            this.spisovaZnackaTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.spisovaZnackaTextBox.Name = "spisovaZnackaTextBox";
            this.spisovaZnackaTextBox.Size = new System.Drawing.Size(340, 60);
            // groupBox1
            this.groupBox1.Controls.Add(this.platceDPHCheckBox);
            this.groupBox1.Controls.Add(this.zalohaDanDokladCheckBox);
            this.groupBox1.Controls.Add(this.zaokrouhlitCheckBox1);
            this.groupBox1.Controls.Add(this.qRKodTiskCheckBox);
            this.groupBox1.Controls.Add(this.USFormCheckBox);
            this.groupBox1.Location = new System.Drawing.Point(490, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(320, 146);
            this.groupBox1.Text = "Volby";
            // platceDPHCheckBox
            this.platceDPHCheckBox.AutoSize = true;
            this.platceDPHCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.majitelBindingSource, "PlatceDPH", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.platceDPHCheckBox.Location = new System.Drawing.Point(12, 22);
            this.platceDPHCheckBox.Name = "platceDPHCheckBox";
            this.platceDPHCheckBox.Text = "Plátce DPH";
            // zalohaDanDokladCheckBox
            this.zalohaDanDokladCheckBox.AutoSize = true;
            this.zalohaDanDokladCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.majitelBindingSource, "ZalohaDanDoklad", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.zalohaDanDokladCheckBox.Location = new System.Drawing.Point(12, 46);
            this.zalohaDanDokladCheckBox.Name = "zalohaDanDokladCheckBox";
            this.zalohaDanDokladCheckBox.Text = "Zálohová faktura je daňový doklad";
            // zaokrouhlitCheckBox1
            this.zaokrouhlitCheckBox1.AutoSize = true;
            this.zaokrouhlitCheckBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.majitelBindingSource, "Zaokrouhlit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.zaokrouhlitCheckBox1.Location = new System.Drawing.Point(12, 70);
            this.zaokrouhlitCheckBox1.Name = "zaokrouhlitCheckBox1";
            this.zaokrouhlitCheckBox1.Text = "Zaokrouhlovat celkovou částku";
            // qRKodTiskCheckBox
            this.qRKodTiskCheckBox.AutoSize = true;
            this.qRKodTiskCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.majitelBindingSource, "QRKodTisk", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.qRKodTiskCheckBox.Location = new System.Drawing.Point(12, 94);
            this.qRKodTiskCheckBox.Name = "qRKodTiskCheckBox";
            this.qRKodTiskCheckBox.Text = "Tisknout QR kód platby";
            // USFormCheckBox
            this.USFormCheckBox.AutoSize = true;
            this.USFormCheckBox.Checked = global::Faktura2016.Properties.Settings.Default.USForm;
            this.USFormCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Faktura2016.Properties.Settings.Default, "USForm", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.USFormCheckBox.Location = new System.Drawing.Point(12, 118);
            this.USFormCheckBox.Name = "USFormCheckBox";
            this.USFormCheckBox.Size = new System.Drawing.Size(200, 17);
            this.USFormCheckBox.Text = "Anglické formuláře (US)";
            // groupBox2
            this.groupBox2.Controls.Add(hesloLabel);
            this.groupBox2.Controls.Add(this.HesloTextBox);
            this.groupBox2.Controls.Add(this.zalohaDatButton);
            this.groupBox2.Controls.Add(this.OpravaDatButton);
            this.groupBox2.Location = new System.Drawing.Point(490, 158);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(320, 96);
            this.groupBox2.Text = "Heslo a data";
            // hesloLabel
            hesloLabel.AutoSize = true;
            hesloLabel.Location = new System.Drawing.Point(12, 25);
            hesloLabel.Text = "Heslo při spuštění:";
            // HesloTextBox
            this.HesloTextBox.Location = new System.Drawing.Point(130, 22);
            this.HesloTextBox.Name = "HesloTextBox";
            this.HesloTextBox.PasswordChar = '*';
            this.HesloTextBox.Size = new System.Drawing.Size(170, 20);
            this.HesloTextBox.Validated += new System.EventHandler(this.HesloTextBox_Validated);
            // zalohaDatButton
            this.zalohaDatButton.Location = new System.Drawing.Point(12, 56);
            this.zalohaDatButton.Name = "zalohaDatButton";
            this.zalohaDatButton.Size = new System.Drawing.Size(140, 28);
            this.zalohaDatButton.Text = "Záloha dat";
            this.zalohaDatButton.Click += new System.EventHandler(this.zalohaDatButton_Click);
            // OpravaDatButton
            this.OpravaDatButton.Location = new System.Drawing.Point(160, 56);
            this.OpravaDatButton.Name = "OpravaDatButton";
            this.OpravaDatButton.Size = new System.Drawing.Size(140, 28);
            this.OpravaDatButton.Text = "Oprava dat";
            this.OpravaDatButton.Click += new System.EventHandler(this.OpravaDatButton_Click);
            // tabPage11
            this.tabPage11.Controls.Add(this.tabControl4);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Text = "Doklady";
            // tabControl4
            this.tabControl4.Controls.Add(this.tabPage5);
            this.tabControl4.Controls.Add(this.tabPage12);
            this.tabControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl4.Name = "tabControl4";
            // tabPage5
            this.tabPage5.Controls.Add(this.groupBox7);
            this.tabPage5.Controls.Add(this.groupBox3);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(984, 625);
            this.tabPage5.Text = "Výchozí hodnoty a účty";
            // groupBox7
            this.groupBox7.Controls.Add(this.bankaDataGridView);
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox7.Location = new System.Drawing.Point(6, 140);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(972, 480);
            this.groupBox7.Text = "Bankovní účty";
            // bankaDataGridView
            this.bankaDataGridView.AutoGenerateColumns = false;
            this.bankaDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn40,
            this.dataGridViewTextBoxColumn42,
            this.dataGridViewTextBoxColumn43,
            this.dataGridViewTextBoxColumn44,
            this.dataGridViewTextBoxColumn45});
            this.bankaDataGridView.DataSource = this.bankaBindingSource;
            this.bankaDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bankaDataGridView.Name = "bankaDataGridView";
            this.bankaDataGridView.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.bankaDataGridView_DefaultValuesNeeded);
            // dataGridViewCheckBoxColumn1
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "Vychozi";
            this.dataGridViewCheckBoxColumn1.HeaderText = "Výchozí";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Width = 60;
            // dataGridViewTextBoxColumn40
            this.dataGridViewTextBoxColumn40.DataPropertyName = "Banka";
            this.dataGridViewTextBoxColumn40.HeaderText = "Banka";
            this.dataGridViewTextBoxColumn40.Name = "dataGridViewTextBoxColumn40";
            this.dataGridViewTextBoxColumn40.Width = 200;
            // dataGridViewTextBoxColumn42
            this.dataGridViewTextBoxColumn42.DataPropertyName = "Ucet";
            this.dataGridViewTextBoxColumn42.HeaderText = "Číslo účtu";
            this.dataGridViewTextBoxColumn42.Name = "dataGridViewTextBoxColumn42";
            this.dataGridViewTextBoxColumn42.Width = 150;
            // dataGridViewTextBoxColumn43
            this.dataGridViewTextBoxColumn43.DataPropertyName = "Kod";
            this.dataGridViewTextBoxColumn43.HeaderText = "Kód banky";
            this.dataGridViewTextBoxColumn43.Name = "dataGridViewTextBoxColumn43";
            this.dataGridViewTextBoxColumn43.Width = 80;
            // dataGridViewTextBoxColumn44
            this.dataGridViewTextBoxColumn44.DataPropertyName = "Swift";
            this.dataGridViewTextBoxColumn44.HeaderText = "SWIFT";
            this.dataGridViewTextBoxColumn44.Name = "dataGridViewTextBoxColumn44";
            this.dataGridViewTextBoxColumn44.Width = 100;
            // dataGridViewTextBoxColumn45
            this.dataGridViewTextBoxColumn45.DataPropertyName = "Iban";
            this.dataGridViewTextBoxColumn45.HeaderText = "IBAN";
            this.dataGridViewTextBoxColumn45.Name = "dataGridViewTextBoxColumn45";
            this.dataGridViewTextBoxColumn45.Width = 220;
            // groupBox3
            this.groupBox3.Controls.Add(uhradaLabel2);
            this.groupBox3.Controls.Add(this.uhradaTextBox);
            this.groupBox3.Controls.Add(this.uhradaButton);
            this.groupBox3.Controls.Add(dopravaLabel2);
            this.groupBox3.Controls.Add(this.dopravaTextBox);
            this.groupBox3.Controls.Add(this.dopravaButton);
            this.groupBox3.Controls.Add(sazbaDPHLabel);
            this.groupBox3.Controls.Add(this.sazbaDPHTextBox);
            this.groupBox3.Controls.Add(splatnostLabel);
            this.groupBox3.Controls.Add(this.splatnostTextBox);
            this.groupBox3.Controls.Add(cenaTCLabel);
            this.groupBox3.Controls.Add(this.cenaTCComboBox);
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(500, 130);
            this.groupBox3.Text = "Výchozí hodnoty dokladu";
            // uhradaLabel2
            uhradaLabel2.AutoSize = true;
            uhradaLabel2.Location = new System.Drawing.Point(8, 22);
            uhradaLabel2.Text = "Úhrada:";
            // uhradaTextBox
            this.uhradaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.majitelBindingSource, "Uhrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uhradaTextBox.Location = new System.Drawing.Point(110, 19);
            this.uhradaTextBox.Name = "uhradaTextBox";
            this.uhradaTextBox.Size = new System.Drawing.Size(200, 20);
            // uhradaButton
            this.uhradaButton.Location = new System.Drawing.Point(320, 17);
            this.uhradaButton.Name = "uhradaButton";
            this.uhradaButton.Size = new System.Drawing.Size(160, 25);
            this.uhradaButton.Text = "Způsoby úhrady...";
            this.uhradaButton.Click += new System.EventHandler(this.uhradaButton_Click);
            // dopravaLabel2
            dopravaLabel2.AutoSize = true;
            dopravaLabel2.Location = new System.Drawing.Point(8, 48);
            dopravaLabel2.Text = "Doprava:";
            // dopravaTextBox
            this.dopravaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.majitelBindingSource, "Doprava", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dopravaTextBox.Location = new System.Drawing.Point(110, 45);
            this.dopravaTextBox.Name = "dopravaTextBox";
            this.dopravaTextBox.Size = new System.Drawing.Size(200, 20);
            // dopravaButton
            this.dopravaButton.Location = new System.Drawing.Point(320, 43);
            this.dopravaButton.Name = "dopravaButton";
            this.dopravaButton.Size = new System.Drawing.Size(160, 25);
            this.dopravaButton.Text = "Způsoby dopravy...";
            this.dopravaButton.Click += new System.EventHandler(this.dopravaButton_Click);
            // sazbaDPHLabel
            sazbaDPHLabel.AutoSize = true;
            sazbaDPHLabel.Location = new System.Drawing.Point(8, 74);
            sazbaDPHLabel.Text = "Sazba DPH %:";
            // sazbaDPHTextBox
            this.sazbaDPHTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.majitelBindingSource, "SazbaDPH", true));
            this.sazbaDPHTextBox.Location = new System.Drawing.Point(110, 71);
            this.sazbaDPHTextBox.Name = "sazbaDPHTextBox";
            this.sazbaDPHTextBox.Size = new System.Drawing.Size(60, 20);
            // splatnostLabel
            splatnostLabel.AutoSize = true;
            splatnostLabel.Location = new System.Drawing.Point(320, 74);
            splatnostLabel.Text = "Splatnost (dní):";
            // splatnostTextBox
            this.splatnostTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.majitelBindingSource, "Splatnost", true));
            this.splatnostTextBox.Location = new System.Drawing.Point(420, 71);
            this.splatnostTextBox.Name = "splatnostTextBox";
            this.splatnostTextBox.Size = new System.Drawing.Size(60, 20);
            // cenaTCLabel
            cenaTCLabel.AutoSize = true;
            cenaTCLabel.Location = new System.Drawing.Point(8, 100);
            cenaTCLabel.Text = "Typ ceny:";
            // cenaTCComboBox
            this.cenaTCComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.majitelBindingSource, "CenaTC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cenaTCComboBox.DataSource = this.cenyBindingSource;
            this.cenaTCComboBox.DisplayMember = "Nazev";
            this.cenaTCComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cenaTCComboBox.FormattingEnabled = true;
            this.cenaTCComboBox.Location = new System.Drawing.Point(110, 97);
            this.cenaTCComboBox.Name = "cenaTCComboBox";
            this.cenaTCComboBox.Size = new System.Drawing.Size(200, 21);
            this.cenaTCComboBox.ValueMember = "TC";
            // tabPage12
            this.tabPage12.Controls.Add(this.tabControl5);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Text = "Texty a číselné řady";
            // tabControl5
            this.tabControl5.Controls.Add(this.tabPage13);
            this.tabControl5.Controls.Add(this.tabPage14);
            this.tabControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl5.Name = "tabControl5";
            // tabPage13
            this.tabPage13.Controls.Add(this.tabControl6);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Text = "Faktura";
            // tabControl6
            this.tabControl6.Controls.Add(this.tabPage15);
            this.tabControl6.Controls.Add(this.tabPage16);
            this.tabControl6.Controls.Add(this.tabPage17);
            this.tabControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl6.Name = "tabControl6";
            // tabPage15
            this.tabPage15.Controls.Add(this.textPredPolozkamiTextBox);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Text = "Text před položkami";
            // textPredPolozkamiTextBox
            this.textPredPolozkamiTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.majitelBindingSource, "TextPredPolozkami", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textPredPolozkamiTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textPredPolozkamiTextBox.Multiline = true;
            this.textPredPolozkamiTextBox.Name = "textPredPolozkamiTextBox";
            this.textPredPolozkamiTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // tabPage16
            this.tabPage16.Controls.Add(this.textZaPolozkamiTextBox);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Text = "Text za položkami";
            // textZaPolozkamiTextBox
            this.textZaPolozkamiTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.majitelBindingSource, "TextZaPolozkami", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textZaPolozkamiTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textZaPolozkamiTextBox.Multiline = true;
            this.textZaPolozkamiTextBox.Name = "textZaPolozkamiTextBox";
            this.textZaPolozkamiTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // tabPage17
            this.tabPage17.Controls.Add(cRada1Label);
            this.tabPage17.Controls.Add(this.cRada1TextBox);
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.Text = "Číselná řada";
            // cRada1Label
            cRada1Label.AutoSize = true;
            cRada1Label.Location = new System.Drawing.Point(8, 15);
            cRada1Label.Text = "Další číslo faktury:";
            // cRada1TextBox
            this.cRada1TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.majitelBindingSource, "CRada1", true));
            this.cRada1TextBox.Location = new System.Drawing.Point(180, 12);
            this.cRada1TextBox.Name = "cRada1TextBox";
            this.cRada1TextBox.Size = new System.Drawing.Size(120, 20);
            // tabPage14
            this.tabPage14.Controls.Add(this.tabControl7);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Text = "Zálohová faktura";
            // tabControl7
            this.tabControl7.Controls.Add(this.tabPage18);
            this.tabControl7.Controls.Add(this.tabPage19);
            this.tabControl7.Controls.Add(this.tabPage20);
            this.tabControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl7.Name = "tabControl7";
            // tabPage18
            this.tabPage18.Controls.Add(this.textPredPolozkamiZFTextBox);
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.Text = "Text před položkami";
            // textPredPolozkamiZFTextBox
            this.textPredPolozkamiZFTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.majitelBindingSource, "TextPredPolozkamiZF", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textPredPolozkamiZFTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textPredPolozkamiZFTextBox.Multiline = true;
            this.textPredPolozkamiZFTextBox.Name = "textPredPolozkamiZFTextBox";
            this.textPredPolozkamiZFTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // tabPage19
            this.tabPage19.Controls.Add(this.textZaPolozkamiZFTextBox);
            this.tabPage19.Name = "tabPage19";
            this.tabPage19.Text = "Text za položkami";
            // textZaPolozkamiZFTextBox
            this.textZaPolozkamiZFTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.majitelBindingSource, "TextZaPolozkamiZF", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textZaPolozkamiZFTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textZaPolozkamiZFTextBox.Multiline = true;
            this.textZaPolozkamiZFTextBox.Name = "textZaPolozkamiZFTextBox";
            this.textZaPolozkamiZFTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // tabPage20
            this.tabPage20.Controls.Add(cRada2Label);
            this.tabPage20.Controls.Add(this.cRada2TextBox);
            this.tabPage20.Name = "tabPage20";
            this.tabPage20.Text = "Číselná řada";
            // cRada2Label
            cRada2Label.AutoSize = true;
            cRada2Label.Location = new System.Drawing.Point(8, 15);
            cRada2Label.Text = "Další číslo zálohové faktury:";
            // cRada2TextBox
            this.cRada2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.majitelBindingSource, "CRada2", true));
            this.cRada2TextBox.Location = new System.Drawing.Point(180, 12);
            this.cRada2TextBox.Name = "cRada2TextBox";
            this.cRada2TextBox.Size = new System.Drawing.Size(120, 20);
            // tabPage1
            this.tabPage1.Controls.Add(this.groupBox8);
            this.tabPage1.Controls.Add(this.groupBox9);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "Logo a podpis";
            // groupBox8
            this.groupBox8.Controls.Add(this.obrLogoBox);
            this.groupBox8.Controls.Add(this.obrLogoTextBox);
            this.groupBox8.Controls.Add(this.nactiObrButton);
            this.groupBox8.Controls.Add(this.smazatLogoButton);
            this.groupBox8.Location = new System.Drawing.Point(6, 6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(480, 208);
            this.groupBox8.Text = "Logo";
            // obrLogoBox
            this.obrLogoBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.obrLogoBox.Location = new System.Drawing.Point(12, 22);
            this.obrLogoBox.Name = "obrLogoBox";
            this.obrLogoBox.Size = new System.Drawing.Size(300, 150);
            this.obrLogoBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrLogoBox.TabStop = false;
            this.obrLogoBox.WaitOnLoad = true;
            // obrLogoTextBox
            this.obrLogoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.majitelBindingSource, "ObrLogo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.obrLogoTextBox.ReadOnly = true;
            this.obrLogoTextBox.Location = new System.Drawing.Point(12, 180);
            this.obrLogoTextBox.Name = "obrLogoTextBox";
            this.obrLogoTextBox.Size = new System.Drawing.Size(450, 20);
            // nactiObrButton
            this.nactiObrButton.Location = new System.Drawing.Point(320, 22);
            this.nactiObrButton.Name = "nactiObrButton";
            this.nactiObrButton.Size = new System.Drawing.Size(142, 25);
            this.nactiObrButton.Text = "Načíst obrázek...";
            this.nactiObrButton.Click += new System.EventHandler(this.nactiObrButton_Click);
            // smazatLogoButton
            this.smazatLogoButton.Location = new System.Drawing.Point(320, 54);
            this.smazatLogoButton.Name = "smazatLogoButton";
            this.smazatLogoButton.Size = new System.Drawing.Size(142, 25);
            this.smazatLogoButton.Text = "Odstranit";
            this.smazatLogoButton.Click += new System.EventHandler(this.smazatLogoButton_Click);
            // groupBox9
            this.groupBox9.Controls.Add(this.obrPodpisBox);
            this.groupBox9.Controls.Add(this.obrPodpisTextBox);
            this.groupBox9.Controls.Add(this.nactiPodpisButton);
            this.groupBox9.Controls.Add(this.smazatPodpisButton);
            this.groupBox9.Location = new System.Drawing.Point(6, 218);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(480, 208);
            this.groupBox9.Text = "Podpis";
            // obrPodpisBox
            this.obrPodpisBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.obrPodpisBox.Location = new System.Drawing.Point(12, 22);
            this.obrPodpisBox.Name = "obrPodpisBox";
            this.obrPodpisBox.Size = new System.Drawing.Size(300, 150);
            this.obrPodpisBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrPodpisBox.TabStop = false;
            this.obrPodpisBox.WaitOnLoad = true;
            // obrPodpisTextBox
            this.obrPodpisTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.majitelBindingSource, "ObrPodpis", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.obrPodpisTextBox.ReadOnly = true;
            this.obrPodpisTextBox.Location = new System.Drawing.Point(12, 180);
            this.obrPodpisTextBox.Name = "obrPodpisTextBox";
            this.obrPodpisTextBox.Size = new System.Drawing.Size(450, 20);
            // nactiPodpisButton
            this.nactiPodpisButton.Location = new System.Drawing.Point(320, 22);
            this.nactiPodpisButton.Name = "nactiPodpisButton";
            this.nactiPodpisButton.Size = new System.Drawing.Size(142, 25);
            this.nactiPodpisButton.Text = "Načíst obrázek...";
            this.nactiPodpisButton.Click += new System.EventHandler(this.nactiPodpisButton_Click);
            // smazatPodpisButton
            this.smazatPodpisButton.Location = new System.Drawing.Point(320, 54);
            this.smazatPodpisButton.Name = "smazatPodpisButton";
            this.smazatPodpisButton.Size = new System.Drawing.Size(142, 25);
            this.smazatPodpisButton.Text = "Odstranit";
            this.smazatPodpisButton.Click += new System.EventHandler(this.smazatPodpisButton_Click);
            // tabPage2
            this.tabPage2.Controls.Add(this.groupBox12);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "O programu";
            this.tabPage2.Click += new System.EventHandler(this.tabPage2_Click);
            // groupBox12
            this.groupBox12.Controls.Add(this.pictureBox1);
            this.groupBox12.Controls.Add(this.labelProductName);
            this.groupBox12.Controls.Add(this.labelVersion);
            this.groupBox12.Controls.Add(this.labelCopyright);
            this.groupBox12.Controls.Add(this.labelCompanyName);
            this.groupBox12.Controls.Add(this.textBoxDescription);
            this.groupBox12.Controls.Add(this.licenceDoLabel);
            this.groupBox12.Controls.Add(this.webprogramulinkLabel);
            this.groupBox12.Controls.Add(this.licencebutton);
            this.groupBox12.Controls.Add(this.aktualizaceButton);
            this.groupBox12.Controls.Add(this.pripominkybutton);
            this.groupBox12.Controls.Add(this.pomocbutton);
            this.groupBox12.Location = new System.Drawing.Point(8, 8);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(560, 300);
            this.groupBox12.Text = "O programu";
            // pictureBox1
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(16, 24);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(96, 96);
            this.pictureBox1.TabStop = false;
            // labelProductName
            this.labelProductName.AutoSize = true;
            this.labelProductName.Location = new System.Drawing.Point(130, 24);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Text = "Název produktu";
            // labelVersion
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(130, 48);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Text = "Verze";
            // labelCopyright
            this.labelCopyright.AutoSize = true;
            this.labelCopyright.Location = new System.Drawing.Point(130, 72);
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Text = "Copyright";
            // labelCompanyName
            this.labelCompanyName.AutoSize = true;
            this.labelCompanyName.Location = new System.Drawing.Point(130, 96);
            this.labelCompanyName.Name = "labelCompanyName";
            this.labelCompanyName.Text = "Společnost";
            // textBoxDescription
            this.textBoxDescription.Location = new System.Drawing.Point(130, 120);
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new System.Drawing.Size(410, 44);
            this.textBoxDescription.Text = "Popis";
            // licenceDoLabel
            this.licenceDoLabel.AutoSize = true;
            this.licenceDoLabel.Location = new System.Drawing.Point(130, 170);
            this.licenceDoLabel.Name = "licenceDoLabel";
            this.licenceDoLabel.Text = "";
            // webprogramulinkLabel
            this.webprogramulinkLabel.AutoSize = true;
            this.webprogramulinkLabel.Location = new System.Drawing.Point(130, 194);
            this.webprogramulinkLabel.Name = "webprogramulinkLabel";
            this.webprogramulinkLabel.TabStop = true;
            this.webprogramulinkLabel.Text = "Web programu";
            this.webprogramulinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.webprogramulinkLabel_LinkClicked);
            // licencebutton
            this.licencebutton.Location = new System.Drawing.Point(16, 226);
            this.licencebutton.Name = "licencebutton";
            this.licencebutton.Size = new System.Drawing.Size(170, 28);
            this.licencebutton.Text = "Aktualizace licence";
            this.licencebutton.Click += new System.EventHandler(this.licencebutton_Click);
            // aktualizaceButton
            this.aktualizaceButton.Location = new System.Drawing.Point(196, 226);
            this.aktualizaceButton.Name = "aktualizaceButton";
            this.aktualizaceButton.Size = new System.Drawing.Size(170, 28);
            this.aktualizaceButton.Text = "Kontrola aktualizací";
            this.aktualizaceButton.Click += new System.EventHandler(this.aktualizaceButton_Click);
            // pripominkybutton
            this.pripominkybutton.Location = new System.Drawing.Point(16, 260);
            this.pripominkybutton.Name = "pripominkybutton";
            this.pripominkybutton.Size = new System.Drawing.Size(170, 28);
            this.pripominkybutton.Text = "Připomínky";
            this.pripominkybutton.Click += new System.EventHandler(this.pripominkybutton_Click);
            // pomocbutton
            this.pomocbutton.Location = new System.Drawing.Point(196, 260);
            this.pomocbutton.Name = "pomocbutton";
            this.pomocbutton.Size = new System.Drawing.Size(170, 28);
            this.pomocbutton.Text = "Nápověda";
            this.pomocbutton.Click += new System.EventHandler(this.pomocbutton_Click);
            // Form1
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip5);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Faktura 2016";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResizeEnd += new System.EventHandler(this.Form1_ResizeEnd);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dokladBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radekBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.katalogBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dokladPrehledBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adresarBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.majitelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankaBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cenyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appInfoBindingSource)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPageHome.ResumeLayout(false);
            this.tabPageHome.PerformLayout();
            this.vystaveneDokladyTabPage.ResumeLayout(false);
            this.vystaveneDokladyTabPage.PerformLayout();
            this.detailFakturyTabPage.ResumeLayout(false);
            this.detailFakturyTabPage.PerformLayout();
            this.statusStrip6.ResumeLayout(false);
            this.statusStrip6.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dokladPrehledDataGridView)).EndInit();
            this.statusStrip3.ResumeLayout(false);
            this.statusStrip3.PerformLayout();
            this.prehledContextMenuStrip.ResumeLayout(false);
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.odberatelGroupBox.ResumeLayout(false);
            this.odberatelGroupBox.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabControl2.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.TextyTabControl.ResumeLayout(false);
            this.TextyTabControl.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radekDataGridView)).EndInit();
            this.statusStrip4.ResumeLayout(false);
            this.statusStrip4.PerformLayout();
            this.detailContextMenuStrip.ResumeLayout(false);
            this.statusStrip5.ResumeLayout(false);
            this.statusStrip5.PerformLayout();
            this.adresarTabPage.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.adresarDataGridView)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.statusStrip2.ResumeLayout(false);
            this.statusStrip2.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.katalogDataGridView)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.nastaveniTabPage.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.tabControl4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bankaDataGridView)).EndInit();
            this.tabPage12.ResumeLayout(false);
            this.tabControl5.ResumeLayout(false);
            this.tabPage13.ResumeLayout(false);
            this.tabControl6.ResumeLayout(false);
            this.tabPage15.ResumeLayout(false);
            this.tabPage15.PerformLayout();
            this.tabPage16.ResumeLayout(false);
            this.tabPage16.PerformLayout();
            this.tabPage17.ResumeLayout(false);
            this.tabPage17.PerformLayout();
            this.tabPage14.ResumeLayout(false);
            this.tabControl7.ResumeLayout(false);
            this.tabPage18.ResumeLayout(false);
            this.tabPage18.PerformLayout();
            this.tabPage19.ResumeLayout(false);
            this.tabPage19.PerformLayout();
            this.tabPage20.ResumeLayout(false);
            this.tabPage20.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obrLogoBox)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obrPodpisBox)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void Mrizka(DataGridView dgv)
        {
            dgv.AlternatingRowsDefaultCellStyle.BackColor = Color.LightGray;
            dgv.RowHeadersWidth = 16;
        }

        /// <summary>
        /// False selects the old XML service; true selects the JSON service.
        /// </summary>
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
            short p = (short)SQLDotazy.vratPoradiRadku(klic);
            if (poradiRadku < p) poradiRadku = p;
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
                System.Data.OleDb.OleDbConnection spojeni = new System.Data.OleDb.OleDbConnection();
                try
                {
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
                finally { spojeni.Close(); }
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
        private System.Windows.Forms.ToolStripTextBox HledejFirmuTextBox;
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
        private System.Windows.Forms.BindingSource bankaBindingSource1;
    }
}
