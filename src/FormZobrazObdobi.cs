/*
 * Lets the user pick a from/to date range that is kept in the application settings.
 */
using System;
using System.Windows.Forms;
using Faktura2016.Properties;

namespace Faktura2016
{
    public partial class FormZobrazObdobi : Form
    {
        public FormZobrazObdobi()
        {
            InitializeComponent();
        }

        private void FormZobrazObdobi_Load(object sender, EventArgs e)
        {
            // Stored dates earlier than DateTimePicker.MinimumDateTime, such as an unset
            // DateTime.MinValue, would make the picker throw. Today is used instead.
            odDateTimePicker.Value = Settings.Default.ZobrazOd < DateTimePicker.MinimumDateTime ? DateTime.Today : Settings.Default.ZobrazOd;
            doDateTimePicker.Value = Settings.Default.ZobrazDo < DateTimePicker.MinimumDateTime ? DateTime.Today : Settings.Default.ZobrazDo;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Only the date parts are saved. OK sets DialogResult, which closes the modal dialog.
            Settings.Default.ZobrazOd = odDateTimePicker.Value.Date;
            Settings.Default.ZobrazDo = doDateTimePicker.Value.Date;
            this.DialogResult = DialogResult.OK;
        }
    }
}
