/*
 * A dialog that, as soon as it is shown, downloads the installer from the program's web address to
 * a fixed file in the temp folder and reports progress. On success it asks whether to run the
 * installer, and it then closes in every case except cancellation. Closing the form, including
 * through Zrušit, cancels a running download, after which the completion handler returns early.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace Faktura2016
{
    public partial class FormDownload : Form
    {
        private WebClient klient = new WebClient();
        private string soubor = Path.Combine(Path.GetTempPath(), "Faktura2016Setup.exe");

        public FormDownload()
        {
            InitializeComponent();
        }

        private void FormDownload_Shown(object sender, EventArgs e)
        {
            klient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(klient_DownloadProgressChanged);
            klient.DownloadFileCompleted += new AsyncCompletedEventHandler(klient_DownloadFileCompleted);
            klient.DownloadFileAsync(new Uri(Faktura2016.Properties.Settings.Default.WebProgramuUrl + "download/Faktura2016Setup.exe"), soubor);
        }

        private void klient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
            // TotalBytesToReceive is -1 when the server sends no length, and -1/1024 in integer
            // division shows as 0 kB.
            stavLabel.Text = "Staženo " + (e.BytesReceived / 1024).ToString() + " kB z " + (e.TotalBytesToReceive / 1024).ToString() + " kB";
        }

        private void klient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Cancellation only comes from FormClosing, so the form is already closing and needs
            // no Close.
            if (e.Cancelled) return;
            if (e.Error != null)
            {
                MessageBox.Show("Aktualizaci se nepodařilo stáhnout: " + e.Error.Message, "Aktualizace", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                progressBar1.Value = 100;
                if (MessageBox.Show("Aktualizace byla stažena. Spustit instalaci?", "Aktualizace", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        System.Diagnostics.Process.Start(soubor);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Aktualizace", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            // Reached after an error or after either answer, so the form closes once the download
            // has finished.
            this.Close();
        }

        private void FormDownload_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (klient.IsBusy) klient.CancelAsync();
        }
    }
}
