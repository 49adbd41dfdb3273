using System;
using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Widok {
	public partial class FormularzKosztyCiepla : Form, KlasaWidoku {
		public FormularzKosztyCiepla(PrzeznaczeniaZrodelCiepla przeznaczenie, bool czyPokazacKalkulator, decimal qNonDim, decimal QHndbp) {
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
