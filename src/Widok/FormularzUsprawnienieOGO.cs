using System;
using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Formularz usprawnienia stolarki (wymiana, zamurowanie, wentylacja)
    /// </summary>
    public partial class FormularzUsprawnienieOGO : Form, KlasaWidoku
    {
        private Model.UsprawnienieOGO usprawnienie;

        internal FormularzUsprawnienieOGO(bool czyGrupa, Model.UsprawnienieOGO usprawnienie, Kontroler.K_Optymalizacja kOpty,
            bool czyInfiltracja, PrzeznaczenieBudynku2014 przeznaczenie)
        {
            InitializeComponent();
        }

        public void ReinicjalizujKomponenty()
        {
        }

        public void ZasubskrybujSieNaWlasciwosci(Model.KlasaModelu obiektModelu)
        {
            usprawnienie = (Model.UsprawnienieOGO)obiektModelu;
        }

        public void OdsubskrybujSieOdWlasciwosci()
        {
        }
    }
}
