namespace Faktura2016.Properties
{
    // Vazby v Mono slysi zmenu nastaveni jen pres udalost <nazev>Changed (.NET i pres PropertyChanged):
    // na tato nastaveni jsou vazana pole filtru prehledu a USFormCheckBox.
    internal sealed partial class Settings
    {
        public event System.EventHandler filtrDokladTypChanged, filtrDokladUhradaChanged, filtrDokladDatumChanged, USFormChanged;

        protected override void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(sender, e);
            System.EventHandler h = e.PropertyName == "filtrDokladTyp" ? filtrDokladTypChanged
                : e.PropertyName == "filtrDokladUhrada" ? filtrDokladUhradaChanged
                : e.PropertyName == "filtrDokladDatum" ? filtrDokladDatumChanged
                : e.PropertyName == "USForm" ? USFormChanged : null;
            if (h != null) h(this, System.EventArgs.Empty);
        }
    }
}
