/*
 * Connects an inverted-flat-roof correction form to its data object by copying each edited
 * control's text into the object. It also decides whether the form may close.
 * PodlinkujObiektDanych must run before any control raises an event, because every handler writes
 * into poprawka. On finish the object validates itself, and only valid data sets DialogResult.OK.
 * The closing handler reads that result to skip or show the discard prompt.
 */
namespace ALLARA.Kontroler.KalkWspU
{
	using System;
	using ALLARA.Widok.KalkWspU;
	using ALLARA.Model.KalkWspU;
	using System.Windows.Forms;

	class K_StropodachOdwrocony : KlasaKontrolna
	{
		/// <summary>
		/// Model object set by PodlinkujObiektDanych; the control handlers write raw, unparsed text
		/// into it.
		/// </summary>
		private PoprawkaStropodachyOdwrocone poprawka;
		protected FormularzStropodachOdwrocony formularz;

		protected override void ZasubskrybujSieNaKontrolki(KlasaWidoku form)
		{
			formularz = (FormularzStropodachOdwrocony)form;

			formularz.CB_LpMembranyWodochronnej.TextChanged += new EventHandler(CB_LpMembranyWodochronnej_TextChanged);
			// Selecting from the list and typing both go through the same handler, so the model
			// gets the membrane text either way.
			formularz.CB_LpMembranyWodochronnej.SelectedIndexChanged += new EventHandler(CB_LpMembranyWodochronnej_TextChanged);
			formularz.TB_WielkoscOpadu.TextChanged += new EventHandler(TB_WielkoscOpadu_TextChanged);
			formularz.TB_WspolczynnikFiltracji.TextChanged += new EventHandler(TB_WspolczynnikFiltracji_TextChanged);
			formularz.TB_WspolczynnikDlaStrat.TextChanged += new EventHandler(TB_WspolczynnikDlaStrat_TextChanged);
			formularz.B_Zakoncz.Click += new EventHandler(B_Zakoncz_Click);
			formularz.FormClosing += new FormClosingEventHandler(formularz_FormClosing);
		}

		private void CB_LpMembranyWodochronnej_TextChanged(object sender, EventArgs e)
		{
			poprawka.MembranaWodochronna = formularz.CB_LpMembranyWodochronnej.Text;
		}

		private void TB_WielkoscOpadu_TextChanged(object sender, EventArgs e)
		{
			poprawka.SredniaWielkoscOpadu = formularz.TB_WielkoscOpadu.Text;
		}

		private void TB_WspolczynnikFiltracji_TextChanged(object sender, EventArgs e)
		{
			poprawka.WspolczynnikFiltracji = formularz.TB_WspolczynnikFiltracji.Text;
		}

		private void TB_WspolczynnikDlaStrat_TextChanged(object sender, EventArgs e)
		{
			poprawka.WspolczynnikDlaZwiekszonychStratCiepla = formularz.TB_WspolczynnikDlaStrat.Text;
		}

		private void B_Zakoncz_Click(object sender, EventArgs e)
		{
			// Sprawdz returns an empty string when the data is valid; any other text is shown as
			// the error reason.
			string info = poprawka.Sprawdz();
			if (info != string.Empty)
			{
				Loger.LogujEkran(string.Format("Niepoprawne dane: {0}", info), IstotnosciLogow.Blad);
			}
			else if (formularz.CB_LpMembranyWodochronnej.Text == string.Empty)
			{
				Loger.LogujEkran(string.Format("Niepoprawne dane: {0}", poprawka.MembranaWodochronna_NAZWA), IstotnosciLogow.Blad);
			}
			else
			{
				// DialogResult is set before Close so that formularz_FormClosing sees OK and skips
				// the discard confirmation.
				formularz.DialogResult = DialogResult.OK;
				formularz.Close();
			}
		}

		private void formularz_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (formularz.DialogResult != DialogResult.OK)
			{
				// The default button is No, so pressing Enter keeps the window open with the
				// user's edits.
				if (MessageBox.Show("Czy na pewno chcesz zamknąć to okno bez zapamiętania zmian?", Stale.NazwaProgramu,
					MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
				{
					e.Cancel = true;
				}
			}
		}

		public override void OdsubskrybujSieOdKontrolek()
		{
			if (formularz != null)
			{
				// Removing with a new delegate works because delegates compare equal when both the
				// target and the method match.
				formularz.CB_LpMembranyWodochronnej.TextChanged -= new EventHandler(CB_LpMembranyWodochronnej_TextChanged);
				formularz.CB_LpMembranyWodochronnej.SelectedIndexChanged -= new EventHandler(CB_LpMembranyWodochronnej_TextChanged);
				formularz.TB_WielkoscOpadu.TextChanged -= new EventHandler(TB_WielkoscOpadu_TextChanged);
				formularz.TB_WspolczynnikFiltracji.TextChanged -= new EventHandler(TB_WspolczynnikFiltracji_TextChanged);
				formularz.TB_WspolczynnikDlaStrat.TextChanged -= new EventHandler(TB_WspolczynnikDlaStrat_TextChanged);
				formularz.B_Zakoncz.Click -= new EventHandler(B_Zakoncz_Click);
				formularz.FormClosing -= new FormClosingEventHandler(formularz_FormClosing);
			}
		}

		public override void PodlinkujObiektDanych(KlasaModelu obiektDanych)
		{
			poprawka = (PoprawkaStropodachyOdwrocone)obiektDanych;
		}
	}
}
