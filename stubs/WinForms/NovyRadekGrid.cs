// Stands in for .NET's DataGridView new-row behaviour missing in Mono's grid: AddNew and DefaultValuesNeeded only when the user enters the new row, dropped when left untyped; combo columns show DisplayMember and store ValueMember; Mono's Leave and Validating while the focus stays in the grid are skipped.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Faktura2016
{
    public class NovyRadekGrid : DataGridView
    {
        int hloubka;
        bool poEditaci, zakaz, zustava;
        CurrencyManager cm;
        readonly List<object> netknute = new List<object>();
        string puvodni;

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            if (cm != null)
                cm.ListChanged -= Zmena;
            cm = DataSource != null && BindingContext != null ? BindingContext[DataSource, DataMember] as CurrencyManager : null;
            if (cm != null)
                cm.ListChanged += Zmena;
            base.OnDataBindingComplete(e);
        }

        void Zmena(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded && Rows.Count > cm.Count + 1)
                Obnov(false);
        }

        void Obnov(bool uloz)
        {
            if (IsHandleCreated)
                BeginInvoke((MethodInvoker)delegate
                {
                    if (cm == null) return;
                    System.Drawing.Point bunka = CurrentCellAddress;
                    if (uloz) cm.EndCurrentEdit();
                    cm.Refresh();
                    if (bunka.X >= 0 && bunka.Y >= 0 && bunka.Y < Rows.Count)
                        CurrentCell = Rows[bunka.Y].Cells[bunka.X];
                });
        }

        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            poEditaci = e.RowIndex == NewRowIndex;
            base.OnCellEndEdit(e);
        }

        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            bool z = zakaz;
            zakaz = hloubka > 0 || poEditaci;
            if (poEditaci && cm != null)
                Obnov(true);
            poEditaci = false;
            hloubka++;
            try { return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick); }
            finally { hloubka--; zakaz = z; }
        }

        object Prevod(int sloupec, object hodnota, bool naText)
        {
            DataGridViewComboBoxColumn k = sloupec >= 0 ? Columns[sloupec] as DataGridViewComboBoxColumn : null;
            IList seznam = k == null ? null : k.DataSource as IList;
            if (seznam == null || hodnota == null || k.ValueMember == "" || k.DisplayMember == "") return null;
            foreach (object o in seznam)
            {
                PropertyDescriptorCollection v = TypeDescriptor.GetProperties(o);
                object h = v[k.ValueMember].GetValue(o), t = v[k.DisplayMember].GetValue(o);
                if (string.Equals(System.Convert.ToString(naText ? h : t), System.Convert.ToString(hodnota)))
                    return naText ? t : h;
            }
            return null;
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            object t = Prevod(e.ColumnIndex, e.Value, true);
            if (t != null) { e.Value = t; e.FormattingApplied = true; }
            base.OnCellFormatting(e);
        }

        class KomboBunka : DataGridViewComboBoxCell
        {
            public override object ParseFormattedValue(object text, DataGridViewCellStyle styl, TypeConverter t1, TypeConverter t2)
            {
                NovyRadekGrid g = DataGridView as NovyRadekGrid;
                return (g == null ? null : g.Prevod(ColumnIndex, text, false)) ?? base.ParseFormattedValue(text, styl, t1, t2);
            }
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            if (e.Column is DataGridViewComboBoxColumn && !(e.Column.CellTemplate is KomboBunka))
                e.Column.CellTemplate = new KomboBunka();
            base.OnColumnAdded(e);
        }

        // A row added on entering the new row that is left or validated without typing is removed, as
        // .NET's grid cancels it. The grid is then bound anew: Mono's grid loses count of its rows otherwise.
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            puvodni = System.Convert.ToString(Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            base.OnCellBeginEdit(e);
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            // Mono: the cell holds the typed value only after this event.
            if (cm != null && e.RowIndex >= 0 && e.RowIndex < cm.Count && System.Convert.ToString(EditingControl != null ? EditingControl.Text : Rows[e.RowIndex].Cells[e.ColumnIndex].Value) != puvodni)
                netknute.Remove(cm.List[e.RowIndex]);
            base.OnCellValueChanged(e);
        }

        // Mono: activating the form selects a container around the grid, which raises Leave and Validating on it
        // though the focus stays here; ending the failing edit there again would bring DataError back after every box.
        protected override void OnLeave(System.EventArgs e)
        {
            Control c = FindForm();
            while (c is ContainerControl && ((ContainerControl)c).ActiveControl != null) c = ((ContainerControl)c).ActiveControl;
            zustava = c == this || Contains(c);
            // While the focus stays inside the grid, this override returns without calling the
            // base, so the Leave event is not raised, unlike DataGridView, whose OnLeave raises
            // it. The flag it sets makes the next OnValidating skip as well.
            if (zustava) return;
            Uklid();
            base.OnLeave(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            // For that one call the Validating event is not raised, so no handler can cancel it,
            // unlike DataGridView.
            if (zustava) { zustava = false; return; }
            Uklid();
            base.OnValidating(e);
        }

        void Uklid()
        {
            EndEdit();
            int pocet = cm == null ? 0 : cm.Count;
            foreach (object radek in netknute)
            {
                int i = cm.List.IndexOf(radek);
                if (i >= 0) ((IList)DataSource).RemoveAt(i);
            }
            netknute.Clear();
            if (cm != null && cm.Count != pocet)
            {
                object zdroj = DataSource;
                DataSource = null;
                DataSource = zdroj;
            }
        }

        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            // In these cases the base is not called, so UserAddedRow is not raised for this row,
            // unlike DataGridView, whose OnUserAddedRow raises that event.
            if (cm != null && (zakaz || cm.Count != NewRowIndex))
                return;
            int sloupec = CurrentCellAddress.X;
            base.OnUserAddedRow(e);
            if (cm == null)
                return;
            netknute.Add(cm.Current);
            OnDefaultValuesNeeded(new DataGridViewRowEventArgs(Rows[NewRowIndex]));
            if (sloupec >= 0 && CurrentCell != null && CurrentCell.ColumnIndex != sloupec)
                CurrentCell = Rows[CurrentCell.RowIndex].Cells[sloupec];
        }
    }
}
