/*
 * Shows how long full functionality lasts, read from the licDo setting, and lets the user open the
 * program's website to order a licence. Setting PouzeObjednavka before the form loads hides the
 * date notice and leaves only the ordering part.
 */
using System;
using System.Windows.Forms;
using Faktura2016.Properties;

namespace Faktura2016
{
    public partial class FormFree : Form
    {
        public bool PouzeObjednavka { get; set; }

        public FormFree()
        {
            InitializeComponent();
        }

        private void FormFree_Load(object sender, EventArgs e)
        {
            string licDo = Settings.Default.licDo.ToShortDateString();
            // The comparison is strict, so on the licDo date itself the expired text is shown.
            if (Settings.Default.licDo > DateTime.Today)
                infoLabel.Text = "Program můžete zdarma používat v plné funkčnosti do " + licDo + ". Potom poběží v režimu free: doklady půjde vystavovat, ale ne tisknout.";
            else
                infoLabel.Text = "Plná funkčnost skončila " + licDo + ". Program běží v režimu free: doklady lze vystavovat, ale nelze je tisknout.";
            if (PouzeObjednavka)
            {
                infoLabel.Visible = false;
                // The height shrinks before the group moves, so the gap is read from the old
                // position; with the designer layout it is 68 - 12 = 56 pixels.
                this.Height -= objednavkaGroupBox.Top - infoLabel.Top;
                objednavkaGroupBox.Top = infoLabel.Top;
            }
        }

        private void objednatButton_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Settings.Default.WebProgramuUrl);
            }
            catch (Exception)
            {
                MessageBox.Show("Prohlížeč nelze otevřít. Licenci objednáte na adrese " + Settings.Default.WebProgramuUrl, "Objednávka licence");
            }
        }
    }
}
