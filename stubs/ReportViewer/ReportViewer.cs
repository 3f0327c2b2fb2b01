// Stand-in for Microsoft.Reporting.WinForms ReportViewer/LocalReport: shows the report as text and pictures.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Values.Add(value);
        }

        public string Name { get; set; }
        public StringCollection Values { get; } = new StringCollection();
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public class LocalReport
    {
        internal List<ReportParameter> parametry = new List<ReportParameter>();

        public string DisplayName { get; set; } = "";
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters)
            {
                parametry.RemoveAll(x => x.Name == p.Name);
                parametry.Add(p);
            }
        }
    }

    public class ReportViewer : UserControl
    {
        private ToolStrip toolStrip;
        private ToolStripButton tiskButton;
        private ToolStripButton exportButton;
        private TextBox textBox;
        private FlowLayoutPanel obrazkyPanel;
        private IReportViewerMessages messages;
        private List<Image> obrazky = new List<Image>();
        private string[] tiskRadky;
        private int tiskRadek;

        public ReportViewer()
        {
            textBox = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, BackColor = Color.White, Font = new Font(FontFamily.GenericMonospace, 9F) };
            obrazkyPanel = new FlowLayoutPanel { Dock = DockStyle.Right, Width = 170, FlowDirection = FlowDirection.TopDown, BackColor = Color.White };
            tiskButton = new ToolStripButton("Print");
            exportButton = new ToolStripButton("Export");
            tiskButton.Click += (s, e) => Tiskni();
            exportButton.Click += (s, e) => Exportuj();
            toolStrip = new ToolStrip { Dock = DockStyle.Top };
            toolStrip.Items.AddRange(new ToolStripItem[] { tiskButton, exportButton });
            Controls.Add(textBox);
            Controls.Add(obrazkyPanel);
            Controls.Add(toolStrip);
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        public IReportViewerMessages Messages
        {
            get { return messages; }
            set
            {
                messages = value;
                tiskButton.Text = value.PrintMenuItemText;
                tiskButton.ToolTipText = value.PrintButtonToolTip;
                exportButton.Text = value.ExportMenuItemText;
                exportButton.ToolTipText = value.ExportButtonToolTip;
            }
        }

        public bool ShowPrintButton
        {
            get { return tiskButton.Available; }
            set { tiskButton.Available = value; }
        }

        public bool ShowExportButton
        {
            get { return exportButton.Available; }
            set { exportButton.Available = value; }
        }

        /// <summary>
        /// The real viewer renders the report definition's layout; here the report becomes
        /// monospaced text. It shows the display name, then each non-empty parameter value, then
        /// each DataTable source as padded columns. Numbers are right-aligned, and decimal and
        /// double use N2. Byte[] columns become 150-pixel pictures, and sources that are not
        /// DataTables are skipped.
        /// </summary>
        public void RefreshReport()
        {
            StringBuilder sb = new StringBuilder();
            obrazky.Clear();
            obrazkyPanel.Controls.Clear();
            sb.AppendLine(LocalReport.DisplayName).AppendLine();
            foreach (ReportParameter p in LocalReport.parametry)
                foreach (string v in p.Values)
                    if (!String.IsNullOrEmpty(v)) sb.AppendLine(v).AppendLine();
            foreach (ReportDataSource ds in LocalReport.DataSources)
            {
                DataTable dt = ds.Value as DataTable;
                if (dt == null) continue;
                List<DataColumn> sloupce = new List<DataColumn>();
                foreach (DataColumn c in dt.Columns)
                    if (c.DataType == typeof(byte[]))
                    {
                        foreach (DataRow r in dt.Rows)
                            if (r[c] is byte[]) PridejObrazek((byte[])r[c]);
                    }
                    else sloupce.Add(c);
                if (sloupce.Count == 0 || dt.Rows.Count == 0) continue;
                List<string[]> radky = new List<string[]>();
                radky.Add(sloupce.ConvertAll(c => c.Caption).ToArray());
                foreach (DataRow r in dt.Rows)
                    radky.Add(sloupce.ConvertAll(c => Hodnota(r[c])).ToArray());
                int[] sirky = new int[sloupce.Count];
                foreach (string[] r in radky)
                    for (int i = 0; i < r.Length; i++) sirky[i] = Math.Max(sirky[i], r[i].Length);
                // When every caption is blank, the loop starts at row 1, so the header row and its
                // dashed rule are left out.
                for (int j = String.Join("", radky[0]).Trim() == "" ? 1 : 0; j < radky.Count; j++)
                {
                    string[] r = radky[j];
                    for (int i = 0; i < r.Length; i++)
                    {
                        Type t = sloupce[i].DataType;
                        bool cislo = t == typeof(decimal) || t == typeof(double) || t == typeof(int) || t == typeof(short);
                        sb.Append(cislo ? r[i].PadLeft(sirky[i]) : r[i].PadRight(sirky[i])).Append("  ");
                    }
                    sb.AppendLine();
                    if (j == 0) sb.AppendLine(new string('-', sirky.Sum() + 2 * sirky.Length));
                }
                sb.AppendLine();
            }
            textBox.Text = sb.ToString().Replace("\r\n", "\n").Replace("\n", "\r\n");
            textBox.Select(0, 0);
        }

        private static string Hodnota(object o)
        {
            if (o is decimal || o is double) return String.Format("{0:N2}", o);
            if (o is DateTime) return ((DateTime)o).ToShortDateString();
            return Convert.ToString(o);
        }

        private void PridejObrazek(byte[] data)
        {
            try
            {
                Image img = Image.FromStream(new MemoryStream(data));
                obrazky.Add(img);
                obrazkyPanel.Controls.Add(new PictureBox { Image = img, SizeMode = PictureBoxSizeMode.Zoom, Size = new Size(150, 150) });
            }
            catch (ArgumentException) { }
        }

        private void Tiskni()
        {
            PrintDocument doc = new PrintDocument { DocumentName = LocalReport.DisplayName };
            doc.BeginPrint += (s, e) => { tiskRadky = textBox.Lines; tiskRadek = 0; };
            doc.PrintPage += TiskStranky;
            try
            {
                PrintDialog dlg = new PrintDialog { Document = doc, UseEXDialog = true };
                if (dlg.ShowDialog(this) == DialogResult.OK) doc.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, LocalReport.DisplayName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Printing lays out these text lines page by page rather than rendered report pages.
        /// Pictures go in one row below the last line of the last page, each 120 wide with its
        /// height scaled to match.
        /// </summary>
        private void TiskStranky(object sender, PrintPageEventArgs e)
        {
            float y = e.MarginBounds.Top;
            float h = textBox.Font.GetHeight(e.Graphics);
            while (tiskRadek < tiskRadky.Length)
            {
                SizeF s = e.Graphics.MeasureString(tiskRadky[tiskRadek] + " ", textBox.Font, e.MarginBounds.Width);
                if (y + s.Height > e.MarginBounds.Bottom) break;
                e.Graphics.DrawString(tiskRadky[tiskRadek++], textBox.Font, Brushes.Black, new RectangleF(e.MarginBounds.Left, y, e.MarginBounds.Width, s.Height));
                y += s.Height;
            }
            if (tiskRadek < tiskRadky.Length) { e.HasMorePages = true; return; }
            float x = e.MarginBounds.Left;
            foreach (Image img in obrazky)
            {
                e.Graphics.DrawImage(img, x, y + h, 120, 120 * img.Height / Math.Max(1, img.Width));
                x += 130;
            }
        }

        private void Exportuj()
        {
            // Export offers only a UTF-8 .txt file of the shown text, not the real viewer's
            // formats such as PDF or Excel.
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = "Text (*.txt)|*.txt", FileName = LocalReport.DisplayName + ".txt" })
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    File.WriteAllText(dlg.FileName, textBox.Text, Encoding.UTF8);
        }
    }
}
