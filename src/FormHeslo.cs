/*
 * Asks for a password and closes with OK only when the typed text equals Heslo, which the caller
 * sets, along with IcoHeslo for the title bar. A wrong entry shows an error and selects the text
 * for retyping.
 */
using System;
using System.Windows.Forms;

namespace Faktura2016
{
    public partial class FormHeslo : Form
    {
        public string Heslo { get; set; }
        public string IcoHeslo { get; set; }

        public FormHeslo()
        {
            InitializeComponent();
        }

        private void FormHeslo_Load(object sender, EventArgs e)
        {
            this.Text = "Heslo - IČO " + IcoHeslo;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (hesloTextBox.Text == Heslo)
            {
                this.DialogResult = DialogResult.OK;
                return;
            }
            chybaLabel.Text = "Chybné heslo.";
            hesloTextBox.SelectAll();
            hesloTextBox.Focus();
        }
    }
}
