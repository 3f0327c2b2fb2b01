// Stands in for .NET's BindingSource behaviour missing in Mono: ItemChanged of the current row refreshes bound controls, AddNew makes the new row current.
using System.ComponentModel;
using System.Windows.Forms;

namespace Faktura2016
{
    public class ZdrojVazeb : BindingSource
    {
        bool cte;

        public ZdrojVazeb(IContainer container) : base(container) { }

        protected override void OnListChanged(ListChangedEventArgs e)
        {
            base.OnListChanged(e);
            if (cte || e.ListChangedType != ListChangedType.ItemChanged || e.PropertyDescriptor != null || e.NewIndex != Position)
                return;
            cte = true;
            try
            {
                foreach (Binding b in CurrencyManager.Bindings)
                    if (b.Control == null || !b.Control.Focused) b.ReadValue(); // the focused control keeps the text being typed until it is validated
            }
            finally { cte = false; }
        }

        public override object AddNew()
        {
            object o = base.AddNew();
            int i = IndexOf(o);
            if (i >= 0)
                Position = i;
            return o;
        }
    }
}
