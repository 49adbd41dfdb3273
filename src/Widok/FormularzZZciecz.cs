using System;
using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Widok {
	public partial class FormularzZZciecz : Form, KlasaWidoku {
		public FormularzZZciecz(bool edycja) {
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
