/*
 * Saves and restores a DataGridView's column widths, order and visibility as delimited strings. It
 * filters or searches the rows of its BindingSource by text, and sums numeric values. Each save
 * method produces the string its matching restore method reads, and SloupceZdroje supplies the
 * searchable columns to both the filter and the search.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Faktura2016.tridy
{
    /// <summary>
    /// Šířky, pořadí a viditelnost sloupců gridu, filtr a hledání podle textu, součty.
    /// </summary>
    static class Sloupce
    {
        // uložené šířky: "nazev:sirka;nazev:sirka;"
        public static string UlozSirkuSloupce(string nazev, int sirka, string ulozeno)
        {
            string vysledek = "";
            bool nalezeno = false;
            // Rebuilds the string with the entry of the same name replaced in place and appends it
            // if absent. For example, "a:50;b:80;" with b and 100 becomes "a:50;b:100;", and with
            // c becomes "a:50;b:80;c:100;". A null string counts as empty.
            foreach (string s in (ulozeno ?? "").Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] p = s.Split(':');
                if (p[0] == nazev)
                {
                    vysledek += nazev + ":" + sirka + ";";
                    nalezeno = true;
                }
                else vysledek += s + ";";
            }
            if (!nalezeno) vysledek += nazev + ":" + sirka + ";";
            return vysledek;
        }

        public static void UpravSirkuSloupcu(string ulozeno, DataGridView grid)
        {
            foreach (string s in (ulozeno ?? "").Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] p = s.Split(':');
                int sirka;
                // Entries that are malformed, name a column that no longer exists, or hold a
                // non-positive width are ignored.
                if (p.Length == 2 && grid.Columns.Contains(p[0]) && int.TryParse(p[1], out sirka) && sirka > 0)
                    grid.Columns[p[0]].Width = sirka;
            }
        }

        // stav gridu: "nazev,poradi,viditelny;"
        public static string UlozStavGridu(DataGridView grid)
        {
            string vysledek = "";
            foreach (DataGridViewColumn c in grid.Columns)
                vysledek += c.Name + "," + c.DisplayIndex + "," + (c.Visible ? "1" : "0") + ";";
            return vysledek;
        }

        public static void NastavStavGridu(DataGridView grid, string ulozeno)
        {
            if (String.IsNullOrEmpty(ulozeno)) return;
            // Keyed by the saved display index, so columns are handled in ascending saved order.
            // For a duplicate or out-of-range index only visibility is applied, and the first
            // entry wins.
            SortedList<int, DataGridViewColumn> poradi = new SortedList<int, DataGridViewColumn>();
            foreach (string s in ulozeno.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] p = s.Split(',');
                int index;
                if (p.Length != 3 || !grid.Columns.Contains(p[0]) || !int.TryParse(p[1], out index)) continue;
                grid.Columns[p[0]].Visible = p[2] != "0";
                if (index >= 0 && index < grid.Columns.Count && !poradi.ContainsKey(index)) poradi.Add(index, grid.Columns[p[0]]);
            }
            // po řadě na konec (Mono nepřipouští shodné pořadí, .NET nepřipouští pořadí za koncem)
            foreach (DataGridViewColumn c in poradi.Values)
            {
                // Moving each column to the end in turn leaves them in saved order. Saved b at 0
                // and a at 1 end as ..., b, a, and unsaved columns stay before them.
                try { c.DisplayIndex = grid.Columns.Count; }
                catch (ArgumentOutOfRangeException) { c.DisplayIndex = grid.Columns.Count - 1; }
            }
        }

        // viditelné sloupce gridu, které jsou v tabulce zdroje
        static List<string> SloupceZdroje(DataGridView grid, BindingSource bs)
        {
            List<string> sloupce = new List<string>();
            DataView dv = bs.List as DataView;
            // Without a DataView, for example when the source is not a DataTable, nothing is
            // searchable.
            if (dv == null) return sloupce;
            foreach (DataGridViewColumn c in grid.Columns)
                if (c.Visible && c.DataPropertyName != "" && dv.Table.Columns.Contains(c.DataPropertyName) && !sloupce.Contains(c.DataPropertyName))
                    sloupce.Add(c.DataPropertyName);
            return sloupce;
        }

        public static void ApplyTextboxFilter(DataGridView grid, BindingSource bs, TextBox textBox, ToolStripStatusLabel label)
        {
            string text = textBox.Text.Trim();
            string filtr = "";
            if (text != "")
            {
                string t = "";
                foreach (char ch in text)
                {
                    // Quotes are doubled for the string literal, and the LIKE wildcards and
                    // brackets are bracketed so they match literally, e.g. "50%" becomes "50[%]".
                    if (ch == '\'') t += "''";
                    else if (ch == '*' || ch == '%' || ch == '[' || ch == ']') t += "[" + ch + "]";
                    else t += ch;
                }
                foreach (string s in SloupceZdroje(grid, bs))
                    filtr += (filtr == "" ? "" : " OR ") + "CONVERT([" + s + "], 'System.String') LIKE '%" + t + "%'";
                // With no searchable columns, every row is hidden. Empty text leaves the filter
                // empty, which shows all rows.
                if (filtr == "") filtr = "1 = 0";
            }
            int pozice = bs.Position;
            bs.Position = 0;
            bs.Filter = filtr;
            // The old index is restored, not the old row, so after filtering it may point to a
            // different row.
            bs.Position = pozice;
            // Shows a one-based position, e.g. "3/10", or "-" when no rows remain.
            label.Text = bs.Count > 0 ? (bs.Position + 1) + "/" + bs.Count : "-";
        }

        public static void HledejKeyDown(KeyEventArgs e, DataGridView grid, BindingSource bs, TextBox textBox, ToolStripStatusLabel label)
        {
            // Up and Down move the current row while focus stays in the search box, and Return
            // searches.
            if (e.KeyCode == Keys.Down)
            {
                bs.MoveNext();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                bs.MovePrevious();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Keeps the Return key from reaching the text box.
                e.Handled = e.SuppressKeyPress = true;
                string text = textBox.Text.Trim();
                if (text == "" || bs.Count == 0) return;
                List<string> sloupce = SloupceZdroje(grid, bs);
                for (int i = 1; i <= bs.Count; i++)
                {
                    // Visits each row once, starting after the current one and wrapping around.
                    // With Count 5 and Position 3 the order is 4, 0, 1, 2, 3.
                    int r = (bs.Position + i) % bs.Count;
                    DataRowView radek = bs[r] as DataRowView;
                    if (radek == null) continue;
                    foreach (string s in sloupce)
                    {
                        // A plain, case-insensitive substring test on the value's string form,
                        // with no wildcard escaping.
                        if (Convert.ToString(radek[s]).IndexOf(text, StringComparison.OrdinalIgnoreCase) > -1)
                        {
                            bs.Position = r;
                            label.Text = "Nalezeno";
                            return;
                        }
                    }
                }
                label.Text = "Nenalezeno";
            }
        }

        public static void Soucet(DataGridView grid, BindingSource bs)
        {
            if (grid.CurrentCell == null) return;
            DataGridViewColumn c = grid.CurrentCell.OwningColumn;
            decimal soucet = 0, d;
            int pocet = 0;
            // Covers only the rows currently in the list, so an active filter limits the sum. An
            // unbound column reports no numbers.
            if (c.DataPropertyName != "")
                foreach (object o in bs.List)
                {
                    DataRowView radek = o as DataRowView;
                    // Values whose string form does not parse as a decimal under the current
                    // culture, including DBNull, are skipped.
                    if (radek != null && radek.Row.Table.Columns.Contains(c.DataPropertyName) && Decimal.TryParse(Convert.ToString(radek[c.DataPropertyName]), out d))
                    {
                        soucet += d;
                        pocet++;
                    }
                }
            if (pocet > 0) MessageBox.Show("Součet sloupce " + c.HeaderText + ": " + soucet.ToString("N2"), "Součet");
            else MessageBox.Show("Sloupec " + c.HeaderText + " neobsahuje čísla", "Součet");
        }

        public static void SoucetBunek(DataGridView grid, ToolStripStatusLabel label)
        {
            decimal soucet = 0, d;
            int pocet = 0;
            foreach (DataGridViewCell c in grid.SelectedCells)
            {
                // Date cells are skipped. The label is cleared when no selected cell is numeric.
                if (c.Value != null && !(c.Value is DateTime) && Decimal.TryParse(Convert.ToString(c.Value), out d))
                {
                    soucet += d;
                    pocet++;
                }
            }
            label.Text = pocet > 0 ? "Součet: " + soucet.ToString("N2") : "";
        }
    }
}
