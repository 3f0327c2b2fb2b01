/*
 * A dialog for editing a semicolon-separated list as one item per line. Setting vstup splits the
 * list into lines and presets vystup, so Cancel returns the input unchanged. OK joins the trimmed,
 * non-empty lines back together with ';'.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Faktura2016
{
    public partial class FormCiselnik : Form
    {
        private string _vstup = "";
        public string vystup = "";

        public string vstup
        {
            get { return _vstup; }
            set
            {
                _vstup = value ?? "";
                vystup = _vstup;
                seznamTextBox.Lines = _vstup.Split(';');
            }
        }

        public FormCiselnik()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // For example, the lines " a ", "" and "b" give "a;b".
            vystup = String.Join(";", seznamTextBox.Lines.Select(s => s.Trim()).Where(s => s != ""));
            this.DialogResult = DialogResult.OK;
        }
    }
}
