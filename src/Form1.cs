using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Faktura2016.Properties;
using Faktura2016.tridy;

namespace Faktura2016
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            // Blank saved filters fall back to "Vše" before InitializeComponent, so the overview
            // filter combo boxes never start with an empty selection.
            if (Settings.Default.filtrDokladTyp.Trim() == "") Settings.Default.filtrDokladTyp = "Vše";
            if (Settings.Default.filtrDokladUhrada.Trim() == "") Settings.Default.filtrDokladUhrada = "Vše";
            if (Settings.Default.filtrDokladDatum.Trim() == "") Settings.Default.filtrDokladDatum = "Vše";

            InitializeComponent();
        }
    }
}
