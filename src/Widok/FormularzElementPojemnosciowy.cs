using System;
using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Widok
{
    public partial class FormularzElementPojemnosciowy : Form, KlasaWidoku
    {
        public void ReinicjalizujKomponenty()
        {
        }

        public void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektDanych)
        {
        }

        public void OdsubskrybujSieOdWlasciwosci()
        {
        }
    }
}
