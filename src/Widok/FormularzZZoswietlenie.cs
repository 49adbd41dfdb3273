using System;
using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Widok {
	public partial class FormularzZZoswietlenie : Form, KlasaWidoku {
		public FormularzZZoswietlenie(bool edycja) {
			InitializeComponent();
		}

		public void ReinicjalizujKomponenty() {
		}

		public void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektModelu) {
		}

		public void OdsubskrybujSieOdWlasciwosci() {
		}
	}
}
