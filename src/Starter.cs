/*
 * Shows the welcome form on a separate thread while the user data directory is prepared. It keeps
 * the form up for at least the minimum display time, then aborts that thread to close it.
 */
using System;
using System.Windows.Forms;
using System.IO;

using ALLARA.Model;

namespace ALLARA
{
	public class Starter
	{		
		private Widok.FormularzPowitalny formularzPowitalny;
	
		public void Start()
		{
			formularzPowitalny = new ALLARA.Widok.FormularzPowitalny();

			//wątek pokazujący formularz powitalny
			System.Threading.Thread threadPowitanie = new System.Threading.Thread(new System.Threading.ThreadStart(PokazFormularzPowitalny));
			threadPowitanie.Start();

			//wykonywane czynności
			int czasStart, czasKoniec, czasWykonywania;
			czasStart = Environment.TickCount;

			PrzygotujKatalogDanychUzytkownika();

			czasKoniec = Environment.TickCount;
			czasWykonywania = czasKoniec - czasStart;
			// Environment.TickCount counts milliseconds, so the thread sleeps only for whatever
			// part of the minimum is left after the preparation.
			if (czasWykonywania < Stale.MinimalnyCzasPrezentacjiEkranuPowitalnego)
				System.Threading.Thread.Sleep(Stale.MinimalnyCzasPrezentacjiEkranuPowitalnego - czasWykonywania);

			//zakończenie wyświetlania formularza powitalnego
			threadPowitanie.Abort();
		}

		private void PokazFormularzPowitalny()
		{
			formularzPowitalny.ShowDialog();
		}

		private void PrzygotujKatalogDanychUzytkownika()
		{
			// The directory is created only when it is missing, so an existing directory is kept.
			if (!Directory.Exists(Konfiguracja.SciezkaDanychUzytkownika))
				Directory.CreateDirectory(Konfiguracja.SciezkaDanychUzytkownika);
		}
	}
}
