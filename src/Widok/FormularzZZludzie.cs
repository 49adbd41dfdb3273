using System;
using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Widok {
	public partial class FormularzZZludzie : Form, KlasaWidoku {
		public FormularzZZludzie(bool edycja) {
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
