/*
 * Copies the application's database file into a folder the user picks, and shows the outcome in
 * the status label.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Faktura2016
{
    public partial class FormZalohaDat : Form
    {
        public FormZalohaDat()
        {
            InitializeComponent();
            // Prefills the target folder with the user's Documents folder.
            slozkaTextBox.Text = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        }

        private void vybratButton_Click(object sender, EventArgs e)
        {
            // The browser opens at the folder already typed in.
            folderBrowserDialog1.SelectedPath = slozkaTextBox.Text;
            if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK) slozkaTextBox.Text = folderBrowserDialog1.SelectedPath;
        }

        private void zalohovatButton_Click(object sender, EventArgs e)
        {
            // The file name carries today's date, so a second backup on the same day overwrites
            // the first.
            string cil = Path.Combine(slozkaTextBox.Text.Trim(), "Faktura2016_" + DateTime.Today.ToString("yyyy-MM-dd") + ".mdb");
            try
            {
                // The database is read from the executable's folder, and any copy failure is
                // caught and shown in the label.
                File.Copy(Application.StartupPath + "\\Faktura2016.mdb", cil, true);
                stavLabel.Text = "Záloha uložena do " + cil;
            }
            catch (Exception ex)
            {
                stavLabel.Text = "Zálohu nelze uložit: " + ex.Message;
            }
        }
    }
}
