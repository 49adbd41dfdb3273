using System;
using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Formularz usprawnienia wentylacji mechanicznej
    /// </summary>
    public partial class FormularzUsprawnienieWentMech : Form, KlasaWidoku
    {
        private Model.UsprawnienieWentMech usprawnienie;

        public FormularzUsprawnienieWentMech(PrzeznaczenieBudynku2014 przeznaczenie)
        {
            InitializeComponent();
        }

        public void ReinicjalizujKomponenty()
        {
        }

        public void ZasubskrybujSieNaWlasciwosci(Model.KlasaModelu obiektModelu)
        {
            usprawnienie = (Model.UsprawnienieWentMech)obiektModelu;
        }

        public void OdsubskrybujSieOdWlasciwosci()
        {
        }
    }
}
