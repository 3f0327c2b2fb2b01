/*
 * Restores a form's size and, optionally, position from a semicolon-separated string laid out as
 * width;height;left;top, so "800;600;10;20" gives an 800 by 600 form placed at (10, 20).
 */
using System.Windows.Forms;

namespace Faktura2016.tridy
{
    class Okno
    {
        public static void Rozmer(Form form, string param)
        {
            if (param != "")
            {
                string[] rozmery = param.Split(';'); /*rozdeli si do pole prvky oddelene ';' */
                // Nothing is applied unless the height exceeds 50; width then needs more than 10,
                // and position needs four parts, with an empty part leaving that coordinate
                // unchanged.
                if (System.Convert.ToInt16(rozmery[1]) > 50)
                {
                    form.Height = System.Convert.ToInt16(rozmery[1]);
                    if (System.Convert.ToInt16(rozmery[0]) > 10) form.Width = System.Convert.ToInt16(rozmery[0]);
                    if (rozmery.Length >= 4)
                    {
                        form.StartPosition = FormStartPosition.Manual; // jinak návrhářovo CenterScreen okno po Load vystředí
                        if (rozmery[2] != "") form.Left = System.Convert.ToInt16(rozmery[2]);
                        if (rozmery[3] != "") form.Top = System.Convert.ToInt16(rozmery[3]);
                    }
                }
            }
        }
    }
}
