/*
 * Small static helpers for strings, plus a modal window that shows a text through a report viewer.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Faktura2016.tridy
{
    class Retezec
    {
        public static String VMax(String s, int max)
        {
            // A longer s is cut to its first max characters, e.g. VMax("abcdef", 3) gives "abc". A
            // null s throws.
            if (s.Length > max) return s.Substring(0, max);
            return s;
        }

        public static String VratJenomCislice(String s)
        {
            // Char.IsDigit also accepts other Unicode decimal digits, e.g. "+420 123" becomes
            // "420123".
            return new String(s.Where(Char.IsDigit).ToArray());
        }

        /// <summary>
        /// Passes the text as the "Text" report parameter and shows the viewer filling an 800x600
        /// window.
        /// </summary>
        public static void ukazGDPRReport(String text)
        {
            Form okno = new Form();
            okno.Text = "GDPR - opis osobních údajů";
            okno.Size = new System.Drawing.Size(800, 600);
            okno.StartPosition = FormStartPosition.CenterParent;
            ReportViewer reportViewer1 = new ReportViewer();
            reportViewer1.Dock = DockStyle.Fill;
            reportViewer1.Messages = new ReportVlastnosti.CCustomMessageClass();
            reportViewer1.LocalReport.DisplayName = okno.Text;
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { new ReportParameter("Text", text) });
            okno.Controls.Add(reportViewer1);
            reportViewer1.RefreshReport();
            // Blocks until the user closes the window, then frees it.
            okno.ShowDialog();
            okno.Dispose();
        }
    }
}
