/*
 * A TextBox that, as the user types, shows a floating list under itself of the AutoCompleteList
 * entries that contain the typed text, ignoring case. Each text change runs Ukaz. Ukaz filters the
 * entries, creates the Nabidka list on first use and places it on the top-level control. A click
 * in the list, or Return on a selected entry, goes through Vyber. Vyber writes the entry back
 * while the vkladam flag is set, so that write does not reopen the list. Up and Down move the
 * selection, while Escape or leaving the box hides the list through Skryj.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Faktura2016
{
    /// <summary>
    /// TextBox se seznamem pod sebou: nabízí položky AutoCompleteList, které obsahují psaný text.
    /// </summary>
    public class AutoCompleteTextbox : TextBox
    {
        public List<string> AutoCompleteList = new List<string>();
        Nabidka seznam;
        /// <summary>
        /// True only while Vyber assigns Text, so OnTextChanged skips Ukaz for that programmatic
        /// change.
        /// </summary>
        bool vkladam;

        // seznam, který nebere fokus, takže klik do něj neopustí TextBox
        class Nabidka : ListBox
        {
            public AutoCompleteTextbox Box;
            public Nabidka()
            {
                // Neither selectable nor a tab stop, so clicking or tabbing never moves focus from
                // the box to the list.
                SetStyle(ControlStyles.Selectable, false);
                TabStop = false;
            }
            protected override void WndProc(ref Message m)
            {
                // For these two message codes the list finds the item under the point packed in
                // LParam (x in the low 16 bits, y in the high 16, cast to short to keep the sign)
                // and hands it to Vyber. It returns without calling base, so the ListBox never
                // processes the message itself.
                if (m.Msg == 0x201 || m.Msg == 0x203)
                {
                    int lp = m.LParam.ToInt32();
                    int i = IndexFromPoint((short)(lp & 0xFFFF), (short)(lp >> 16));
                    if (i > -1 && i < Items.Count) Box.Vyber(Items[i].ToString());
                    return;
                }
                base.WndProc(ref m);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!vkladam) Ukaz();
        }

        void Ukaz()
        {
            List<string> nalezeno = new List<string>();
            // Empty text matches nothing, so the list hides. For example, "ab" matches both
            // "Tabule" and "ABC", because the check is an ordinal substring search that ignores
            // case.
            if (Text != "" && AutoCompleteList != null)
                foreach (string s in AutoCompleteList)
                    if (s.IndexOf(Text, StringComparison.OrdinalIgnoreCase) > -1) nalezeno.Add(s);
            Control okno = TopLevelControl;
            if (nalezeno.Count == 0 || okno == null || !Visible)
            {
                Skryj();
                return;
            }
            if (seznam == null)
            {
                seznam = new Nabidka();
                seznam.Box = this;
            }
            // The list is added to the top-level control rather than to the box's parent, so it
            // can extend past the parent's bounds. It is moved again if the box now sits on
            // another form.
            if (seznam.Parent != okno) okno.Controls.Add(seznam);
            seznam.BeginUpdate();
            seznam.Items.Clear();
            seznam.Items.AddRange(nalezeno.ToArray());
            seznam.EndUpdate();
            // The box's bottom-left corner is converted through screen coordinates into the form's
            // client coordinates, so the list sits directly below the box.
            seznam.Location = okno.PointToClient(PointToScreen(new Point(0, Height)));
            seznam.Width = Math.Max(Width, 300);
            // At most 10 rows are shown at once. For example, 3 matches at ItemHeight 13 give
            // 3*13+4 = 43 px, and 25 matches give 10*13+4 = 134 px.
            seznam.Height = seznam.ItemHeight * Math.Min(nalezeno.Count, 10) + 4;
            seznam.Visible = true;
            seznam.BringToFront();
        }

        void Skryj()
        {
            if (seznam != null) seznam.Visible = false;
        }

        void Vyber(string s)
        {
            vkladam = true;
            Text = s;
            vkladam = false;
            // Puts the caret after the inserted text.
            SelectionStart = Text.Length;
            Skryj();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (seznam != null && seznam.Visible)
            {
                if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
                {
                    // From no selection (-1), Down gives 0 and Up gives -2, which is ignored. A
                    // move past either end leaves the selection unchanged.
                    int i = seznam.SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1);
                    if (i >= 0 && i < seznam.Items.Count) seznam.SelectedIndex = i;
                    // SuppressKeyPress keeps these keys from moving the caret or producing a
                    // KeyPress in the box.
                    e.Handled = e.SuppressKeyPress = true;
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Return with nothing selected only swallows the key, and the list stays open.
                    if (seznam.SelectedIndex > -1) Vyber(seznam.SelectedItem.ToString());
                    e.Handled = e.SuppressKeyPress = true;
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    Skryj();
                    e.Handled = e.SuppressKeyPress = true;
                }
            }
            // Base always runs, even for handled keys, so KeyDown subscribers still receive them.
            base.OnKeyDown(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            Skryj();
            base.OnLeave(e);
        }
    }
}
