/*
 * Dialog that edits a payment amount and payment date and records whether a receipt should be
 * printed. The caller sets the properties, shows the dialog modally, and reads them back after OK.
 */
using System;
using System.Windows.Forms;

namespace Faktura2016
{
    public partial class FormUhrada : Form
    {
        public bool tiskStvrzenky = false;

        public decimal Uhrazeno
        {
            get { return uhrazenoNumericUpDown.Value; }
            // NumericUpDown rejects values outside its designer Minimum and Maximum with an
            // ArgumentOutOfRangeException.
            set { uhrazenoNumericUpDown.Value = value; }
        }

        public DateTime DatumZ
        {
            // Only the date part is returned, so the picker's time of day never leaks out.
            get { return datumZDateTimePicker.Value.Date; }
            set { datumZDateTimePicker.Value = value; }
        }

        public FormUhrada()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // The checkbox is copied before DialogResult closes the modal dialog.
            tiskStvrzenky = tiskCheckBox.Checked;
            this.DialogResult = DialogResult.OK;
        }
    }
}
