/*
 * Collects feedback in a text box and posts it, together with the Info text shown on the form, as
 * the form fields info and text to the pripominky address under the program's web URL. On success
 * it thanks the user and closes; a WebException keeps the form open with the typed text, so
 * sending can be retried.
 */
using System;
using System.Collections.Specialized;
using System.Net;
using System.Windows.Forms;

namespace Faktura2016
{
    public partial class FormPripominky : Form
    {
        public FormPripominky()
        {
            InitializeComponent();
        }

        public string Info
        {
            get { return infoLabel.Text; }
            set { infoLabel.Text = value; }
        }

        private void odeslatButton_Click(object sender, EventArgs e)
        {
            NameValueCollection data = new NameValueCollection();
            data.Add("info", Info);
            data.Add("text", pripominkyTextBox.Text);
            this.Cursor = Cursors.WaitCursor;
            try
            {
                using (WebClient klient = new WebClient())
                {
                    // The path is appended with no separator, and UploadValues sends a POST that
                    // blocks the UI thread until the server answers.
                    klient.UploadValues(Faktura2016.Properties.Settings.Default.WebProgramuUrl + "pripominky", data);
                }
                this.Cursor = Cursors.Default;
                MessageBox.Show("Připomínky byly odeslány. Děkujeme.", "Připomínky", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (WebException ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Připomínky se nepodařilo odeslat: " + ex.Message, "Připomínky", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
