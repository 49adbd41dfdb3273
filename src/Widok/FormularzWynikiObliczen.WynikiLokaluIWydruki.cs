/*
 * Fills the per-dwelling result tabs of the calculation-results form and handles its print and
 * export buttons. When exactly one row of LV_Lokale is selected, the selection handler first
 * blanks every result list, then finds the Lokal with the same name in certyfikat.budynek.Lokale.
 * It then writes that dwelling's gains and losses, heating and cooling parameters, monthly season
 * lengths, energy indicators, per-carrier breakdown and per-room heating power. The print handlers
 * pass the building, or the Lokal at the selected row's index, to Program.k_Certyfikator. The
 * export handler writes the per-room power table to a tab-separated UTF-16 text file and then
 * tries to open it.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using ALLARA.Model;
using ALLARA.Kontroler;

namespace ALLARA.Widok
{
	public partial class FormularzWynikiObliczen: System.Windows.Forms.Form
	{
		/// <summary>
		/// Clearing runs before the selection check, so with zero or several rows selected every
		/// result list is left blank. The fixed lists keep their designer-created rows; only their
		/// value columns are reset.
		/// </summary>
		private void LV_Lokale_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			ListViewItem lvi;

			// Each clearing loop starts at subitem 1, so the row label in column 0 stays and only
			// the value cells from column 1 onward are emptied.
			foreach (ListViewItem lviNext in LV_LokalZyskiStraty.Items)
				{
				lvi = lviNext;
				for (int i = 1; i < lvi.SubItems.Count; i++)
					lvi.SubItems[i].Text = string.Empty;
				}

			foreach (ListViewItem lviNext in LV_LokaleEnergia.Items)
				{
				lvi = lviNext;
				for (int i = 1; i < lvi.SubItems.Count; i++)
					lvi.SubItems[i].Text = string.Empty;
				}

			foreach (ListViewItem lviNext in LV_LokalMoc.Items)
			{
				lvi = lviNext;
				for (int i = 1; i < lvi.SubItems.Count; i++)
					lvi.SubItems[i].Text = string.Empty;
			}

			// Unlike the fixed lists, this list and LV_PomieszczeniaMoc get one row per carrier or
			// room on every selection, so they are emptied completely rather than blanked.
			LV_LokalEKpoNosnikach.Items.Clear();

			foreach (ListViewItem lviNext in LV_LokalInne.Items)
				{
				lvi = lviNext;
				for (int i = 1; i < lvi.SubItems.Count; i++)
					lvi.SubItems[i].Text = string.Empty;
				}

			foreach (ListViewItem lviNext in LV_LokalOkresGrzewczy.Items)
				{
				lvi = lviNext;
				for (int i = 1; i < lvi.SubItems.Count; i++)
					lvi.SubItems[i].Text = string.Empty;
				}

			foreach (ListViewItem lviNext in LV_LokalOkresChlodniczy.Items)
				{
				lvi = lviNext;
				for (int i = 1; i < lvi.SubItems.Count; i++)
					lvi.SubItems[i].Text = string.Empty;
				}

			foreach (ListViewItem lviNext in LV_LokalZyskiStraty_CHLOD.Items)
			{
				lvi = lviNext;
				for (int i = 1; i < lvi.SubItems.Count; i++)
					lvi.SubItems[i].Text = string.Empty;
			}

			foreach (ListViewItem lviNext in LV_LokalInne_CHLOD.Items)
			{
				lvi = lviNext;
				for (int i = 1; i < lvi.SubItems.Count; i++)
					lvi.SubItems[i].Text = string.Empty;
			}

			LV_PomieszczeniaMoc.Items.Clear();

			if (LV_Lokale.SelectedIndices.Count == 1)
				{
				// The row text is the lookup key. The first Lokal whose NazwaLokalu equals it is
				// used, so when two dwellings share a name the first one's results are shown.
				string lvi_Text = LV_Lokale.Items[LV_Lokale.SelectedIndices[0]].Text;

				ALLARA.Model.Lokal l = null;
				foreach (ALLARA.Model.Lokal lNext in certyfikat.budynek.Lokale)
					{
					if (lNext.NazwaLokalu == lvi_Text)
						{
						l = lNext;
						break;
						}
					}

				// Heated and unheated dwellings differ in layout: the power list and the
				// heating/cooling tab control are shown or hidden. The room-power tab page is
				// added or removed, and the Contains checks stop it from being added twice or
				// removed when absent.
				if (l.CzyLokalOgrzewany == true)
				{
					LV_LokalMoc.Visible = true;
					this.TC_OgrzewanieChlodzenie.Visible = true;

					if (!TC_WynikiLokal.TabPages.Contains(TP_MocPomieszczenia))
						this.TC_WynikiLokal.TabPages.Add(TP_MocPomieszczenia);
				}
				else
				{
					LV_LokalMoc.Visible = false;
					this.TC_OgrzewanieChlodzenie.Visible = false;

					if (TC_WynikiLokal.TabPages.Contains(TP_MocPomieszczenia))
						this.TC_WynikiLokal.TabPages.Remove(TP_MocPomieszczenia);
				}

				// For an unheated dwelling this block and the cooling block are skipped, so their
				// lists keep the blank cells set above.
				if (l.CzyLokalOgrzewany == true)
				{
					// Zyski i straty (Q[H,m] - Q[H,ht]) [kWh/rok]
					LV_LokalZyskiStraty.Items[0].SubItems[1].Text = Math.Round(l.wynikiQHskladowe.zyskiCieplaOdSlonca, 2).ToString("0.00");
					LV_LokalZyskiStraty.Items[1].SubItems[1].Text = Math.Round(l.wynikiQHskladowe.wewnetrzneZyskiCiepla, 2).ToString("0.00");
					// The total is rounded after summing, so it can differ by 0.01 from the two
					// displayed values: 1.004 + 1.004 = 2.008 shows as 2.01, while the rows show
					// 1.00 and 1.00.
					LV_LokalZyskiStraty.Items[2].SubItems[1].Text = Math.Round(l.wynikiQHskladowe.zyskiCieplaOdSlonca + l.wynikiQHskladowe.wewnetrzneZyskiCiepla, 2).ToString("0.00");
					LV_LokalZyskiStraty.Items[3].SubItems[1].Text = Math.Round(l.wynikiQHskladowe.stratyCieplaPrzezPrzenikanieRazem, 2).ToString("0.00");
					LV_LokalZyskiStraty.Items[4].SubItems[1].Text = Math.Round(l.wynikiQHskladowe.stratyCieplaPrzezWentylacje, 2).ToString("0.00");
					// Total losses are likewise transmission plus ventilation, summed before
					// rounding.
					LV_LokalZyskiStraty.Items[5].SubItems[1].Text = Math.Round(l.wynikiQHskladowe.stratyCieplaPrzezPrzenikanieRazem + l.wynikiQHskladowe.stratyCieplaPrzezWentylacje, 2).ToString("0.00");

					// Inne dane
					LV_LokalInne.Items[0].SubItems[1].Text = Math.Round(l.wynikiCieplo.wspStratCieplaPrzezPrzenikanieRazem, 2).ToString("0.00");
					LV_LokalInne.Items[1].SubItems[1].Text = Math.Round(l.wynikiWentylacja.wspStratCieplaPrzezWentylacje, 2).ToString("0.00");
					// Heat capacity is rounded to a whole number and shown without decimals,
					// unlike the other rows.
					LV_LokalInne.Items[2].SubItems[1].Text = Math.Round(l.wynikiCieplo.pojemnoscCieplna).ToString("0");
					LV_LokalInne.Items[3].SubItems[1].Text = Math.Round(l.wynikiCertyfikat.stalaCzasowa_tau_H, 2).ToString("0.00");
					LV_LokalInne.Items[4].SubItems[1].Text = Math.Round(l.wynikiCertyfikat.parametrNumeryczny_aH, 2).ToString("0.00");
					LV_LokalInne.Items[5].SubItems[1].Text = Math.Round(l.wynikiCertyfikat.wskaznikZwartosci_AdoVe, 2).ToString("0.00");

					// Okres grzewczy
					for (int i = 1; i <= 12; i++)
					{
						// Month i reads season entry i (entry 0 is not read here) but hours entry
						// i-1, because the hours table starts at January in slot 0. The value
						// times the month's hours divided by 24 gives days: 0.5 with 744 hours
						// gives 15.5.
						LV_LokalOkresGrzewczy.Items[0].SubItems[i].Text = Math.Round(l.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego[i] * (decimal)Certyfikator.liczbaGodzinWmiesiacu[i - 1] / 24m, 1).ToString("0.0");
					}
				}


				// Chlodzenie --------------
				if (l.CzyLokalOgrzewany == true)
				{
					// Cooling uses the _CHLOD result sets and the C-suffixed time constant and
					// parameter. It is guarded by the same heated check as the heating block.
					LV_LokalZyskiStraty_CHLOD.Items[0].SubItems[1].Text = Math.Round(l.wynikiQHskladowe_CHLOD.zyskiCieplaOdSlonca, 2).ToString("0.00");
					LV_LokalZyskiStraty_CHLOD.Items[1].SubItems[1].Text = Math.Round(l.wynikiQHskladowe_CHLOD.wewnetrzneZyskiCiepla, 2).ToString("0.00");
					LV_LokalZyskiStraty_CHLOD.Items[2].SubItems[1].Text = Math.Round(l.wynikiQHskladowe_CHLOD.zyskiCieplaOdSlonca + l.wynikiQHskladowe_CHLOD.wewnetrzneZyskiCiepla, 2).ToString("0.00");
					LV_LokalZyskiStraty_CHLOD.Items[3].SubItems[1].Text = Math.Round(l.wynikiQHskladowe_CHLOD.stratyCieplaPrzezPrzenikanieRazem, 2).ToString("0.00");
					LV_LokalZyskiStraty_CHLOD.Items[4].SubItems[1].Text = Math.Round(l.wynikiQHskladowe_CHLOD.stratyCieplaPrzezWentylacje, 2).ToString("0.00");
					LV_LokalZyskiStraty_CHLOD.Items[5].SubItems[1].Text = Math.Round(l.wynikiQHskladowe_CHLOD.stratyCieplaPrzezPrzenikanieRazem + l.wynikiQHskladowe_CHLOD.stratyCieplaPrzezWentylacje, 2).ToString("0.00");

					// Inne dane
					LV_LokalInne_CHLOD.Items[0].SubItems[1].Text = Math.Round(l.wynikiCieplo.wspStratCieplaPrzezPrzenikanieRazem_CHLOD, 2).ToString("0.00");
					LV_LokalInne_CHLOD.Items[1].SubItems[1].Text = Math.Round(l.wynikiWentylacja.wspStratCieplaPrzezWentylacje_CHLOD, 2).ToString("0.00");
					LV_LokalInne_CHLOD.Items[2].SubItems[1].Text = Math.Round(l.wynikiCieplo.pojemnoscCieplna_CHLOD).ToString("0");
					LV_LokalInne_CHLOD.Items[3].SubItems[1].Text = Math.Round(l.wynikiCertyfikat.stalaCzasowa_tau_C, 2).ToString("0.00");
					LV_LokalInne_CHLOD.Items[4].SubItems[1].Text = Math.Round(l.wynikiCertyfikat.parametrNumeryczny_aC, 2).ToString("0.00");
					// The compactness ratio A/Ve is the same value as in the heating list; there
					// is no separate cooling variant.
					LV_LokalInne_CHLOD.Items[5].SubItems[1].Text = Math.Round(l.wynikiCertyfikat.wskaznikZwartosci_AdoVe, 2).ToString("0.00");

					// Okres chlodniczy
					for (int i = 1; i <= 12; i++)
					{
						// Same day conversion as the heating season, applied to the cooling-season
						// entries 1 to 12.
						LV_LokalOkresChlodniczy.Items[0].SubItems[i].Text = Math.Round(l.wynikiCertyfikat.dlugoscTrwaniaSezonuChlodniczego[i] * (decimal)Certyfikator.liczbaGodzinWmiesiacu[i - 1] / 24m, 1).ToString("0.0");
					}
				}

				// Energia
				LV_LokaleEnergia.Items[0].SubItems[1].Text = Math.Round(l.wynikiCertyfikat.energiaUzytkowa.ogrzewanieIwentylacja[0], 2).ToString("0.00");
				LV_LokaleEnergia.Items[0].SubItems[2].Text = Math.Round(l.wynikiCertyfikat.energiaUzytkowaWsk.ogrzewanieIwentylacja, 2).ToString("0.00");
				LV_LokaleEnergia.Items[0].SubItems[3].Text = Math.Round(l.wynikiCertyfikat.energiaUzytkowaProc.ogrzewanieIwentylacja, 2).ToString("0.00");

				LV_LokaleEnergia.Items[1].SubItems[1].Text = Math.Round(l.wynikiCertyfikat.energiaUzytkowa.chlodzenie[0], 2).ToString("0.00");
				LV_LokaleEnergia.Items[1].SubItems[2].Text = Math.Round(l.wynikiCertyfikat.energiaUzytkowaWsk.chlodzenie, 2).ToString("0.00");
				LV_LokaleEnergia.Items[1].SubItems[3].Text = Math.Round(l.wynikiCertyfikat.energiaUzytkowaProc.chlodzenie, 2).ToString("0.00");

				LV_LokaleEnergia.Items[2].SubItems[1].Text = Math.Round(l.wynikiCertyfikat.energiaUzytkowa.cieplaWoda, 2).ToString("0.00");
				LV_LokaleEnergia.Items[2].SubItems[2].Text = Math.Round(l.wynikiCertyfikat.energiaUzytkowaWsk.cieplaWoda, 2).ToString("0.00");
				LV_LokaleEnergia.Items[2].SubItems[3].Text = Math.Round(l.wynikiCertyfikat.energiaUzytkowaProc.cieplaWoda, 2).ToString("0.00");

				LV_LokaleEnergia.Items[3].SubItems[1].Text = Math.Round(l.wynikiCertyfikat.energiaUzytkowa.razem[0], 2).ToString("0.00");
				// The total rows (3, 9 and 15) have no column 3 value, since a share of the total
				// is not shown.
				LV_LokaleEnergia.Items[3].SubItems[2].Text = Math.Round(l.wynikiCertyfikat.energiaUzytkowaWsk.razem, 2).ToString("0.00");

				LV_LokaleEnergia.Items[4].SubItems[1].Text = Math.Round(l.wynikiCertyfikat.energiaKoncowa.ogrzewanieIwentylacja[0], 2).ToString("0.00");
				LV_LokaleEnergia.Items[4].SubItems[2].Text = Math.Round(l.wynikiCertyfikat.energiaKoncowaWsk.ogrzewanieIwentylacja, 2).ToString("0.00");
				LV_LokaleEnergia.Items[4].SubItems[3].Text = Math.Round(l.wynikiCertyfikat.energiaKoncowaProc.ogrzewanieIwentylacja, 2).ToString("0.00");

				LV_LokaleEnergia.Items[5].SubItems[1].Text = Math.Round(l.wynikiCertyfikat.energiaKoncowa.chlodzenie[0], 2).ToString("0.00");
				LV_LokaleEnergia.Items[5].SubItems[2].Text = Math.Round(l.wynikiCertyfikat.energiaKoncowaWsk.chlodzenie, 2).ToString("0.00");
				LV_LokaleEnergia.Items[5].SubItems[3].Text = Math.Round(l.wynikiCertyfikat.energiaKoncowaProc.chlodzenie, 2).ToString("0.00");

				LV_LokaleEnergia.Items[6].SubItems[1].Text = Math.Round(l.wynikiCertyfikat.energiaKoncowa.cieplaWoda, 2).ToString("0.00");
				LV_LokaleEnergia.Items[6].SubItems[2].Text = Math.Round(l.wynikiCertyfikat.energiaKoncowaWsk.cieplaWoda, 2).ToString("0.00");
				LV_LokaleEnergia.Items[6].SubItems[3].Text = Math.Round(l.wynikiCertyfikat.energiaKoncowaProc.cieplaWoda, 2).ToString("0.00");

				LV_LokaleEnergia.Items[7].SubItems[1].Text = Math.Round(l.wynikiCertyfikat.energiaKoncowa.urzadzeniaPomocnicze, 2).ToString("0.00");
				LV_LokaleEnergia.Items[7].SubItems[2].Text = Math.Round(l.wynikiCertyfikat.energiaKoncowaWsk.urzadzeniaPomocnicze, 2).ToString("0.00");
				LV_LokaleEnergia.Items[7].SubItems[3].Text = Math.Round(l.wynikiCertyfikat.energiaKoncowaProc.urzadzeniaPomocnicze, 2).ToString("0.00");

				// Built-in lighting does not apply to a dwelling classed as OgrzewanyMieszkalny,
				// judged by TypLokalu2014 with the building's WT2014 purpose, so all three cells
				// say "nie dotyczy". The same test is repeated for the primary-energy lighting row
				// 14.
				if (l.TypLokalu2014(certyfikat.budynek.PrzeznaczenieBudynkuWT2014) == TypyLokali.OgrzewanyMieszkalny)
				{
					LV_LokaleEnergia.Items[8].SubItems[1].Text = "nie dotyczy";
					LV_LokaleEnergia.Items[8].SubItems[2].Text = "nie dotyczy";
					LV_LokaleEnergia.Items[8].SubItems[3].Text = "nie dotyczy";
				}
				else
				{
					LV_LokaleEnergia.Items[8].SubItems[1].Text = Math.Round(l.wynikiCertyfikat.energiaKoncowa.oswietlenieWbudowane, 2).ToString("0.00");
					LV_LokaleEnergia.Items[8].SubItems[2].Text = Math.Round(l.wynikiCertyfikat.energiaKoncowaWsk.oswietlenieWbudowane, 2).ToString("0.00");
					LV_LokaleEnergia.Items[8].SubItems[3].Text = Math.Round(l.wynikiCertyfikat.energiaKoncowaProc.oswietlenieWbudowane, 2).ToString("0.00");
				}

				LV_LokaleEnergia.Items[9].SubItems[1].Text = Math.Round(l.wynikiCertyfikat.energiaKoncowa.razem[0], 2).ToString("0.00");
				LV_LokaleEnergia.Items[9].SubItems[2].Text = Math.Round(l.wynikiCertyfikat.energiaKoncowaWsk.razem, 2).ToString("0.00");

				LV_LokaleEnergia.Items[10].SubItems[1].Text = Math.Round(l.wynikiCertyfikat.energiaPierwotna.ogrzewanieIwentylacja[0], 2).ToString("0.00");
				LV_LokaleEnergia.Items[10].SubItems[2].Text = Math.Round(l.wynikiCertyfikat.energiaPierwotnaWsk.ogrzewanieIwentylacja, 2).ToString("0.00");
				LV_LokaleEnergia.Items[10].SubItems[3].Text = Math.Round(l.wynikiCertyfikat.energiaPierwotnaProc.ogrzewanieIwentylacja, 2).ToString("0.00");

				LV_LokaleEnergia.Items[11].SubItems[1].Text = Math.Round(l.wynikiCertyfikat.energiaPierwotna.chlodzenie[0], 2).ToString("0.00");
				LV_LokaleEnergia.Items[11].SubItems[2].Text = Math.Round(l.wynikiCertyfikat.energiaPierwotnaWsk.chlodzenie, 2).ToString("0.00");
				LV_LokaleEnergia.Items[11].SubItems[3].Text = Math.Round(l.wynikiCertyfikat.energiaPierwotnaProc.chlodzenie, 2).ToString("0.00");

				LV_LokaleEnergia.Items[12].SubItems[1].Text = Math.Round(l.wynikiCertyfikat.energiaPierwotna.cieplaWoda, 2).ToString("0.00");
				LV_LokaleEnergia.Items[12].SubItems[2].Text = Math.Round(l.wynikiCertyfikat.energiaPierwotnaWsk.cieplaWoda, 2).ToString("0.00");
				LV_LokaleEnergia.Items[12].SubItems[3].Text = Math.Round(l.wynikiCertyfikat.energiaPierwotnaProc.cieplaWoda, 2).ToString("0.00");

				LV_LokaleEnergia.Items[13].SubItems[1].Text = Math.Round(l.wynikiCertyfikat.energiaPierwotna.urzadzeniaPomocnicze, 2).ToString("0.00");
				LV_LokaleEnergia.Items[13].SubItems[2].Text = Math.Round(l.wynikiCertyfikat.energiaPierwotnaWsk.urzadzeniaPomocnicze, 2).ToString("0.00");
				LV_LokaleEnergia.Items[13].SubItems[3].Text = Math.Round(l.wynikiCertyfikat.energiaPierwotnaProc.urzadzeniaPomocnicze, 2).ToString("0.00");

				if (l.TypLokalu2014(certyfikat.budynek.PrzeznaczenieBudynkuWT2014) == TypyLokali.OgrzewanyMieszkalny)
				{
					LV_LokaleEnergia.Items[14].SubItems[1].Text = "nie dotyczy";
					LV_LokaleEnergia.Items[14].SubItems[2].Text = "nie dotyczy";
					LV_LokaleEnergia.Items[14].SubItems[3].Text = "nie dotyczy";
				}
				else
				{
					LV_LokaleEnergia.Items[14].SubItems[1].Text = Math.Round(l.wynikiCertyfikat.energiaPierwotna.oswietlenieWbudowane, 2).ToString("0.00");
					LV_LokaleEnergia.Items[14].SubItems[2].Text = Math.Round(l.wynikiCertyfikat.energiaPierwotnaWsk.oswietlenieWbudowane, 2).ToString("0.00");
					LV_LokaleEnergia.Items[14].SubItems[3].Text = Math.Round(l.wynikiCertyfikat.energiaPierwotnaProc.oswietlenieWbudowane, 2).ToString("0.00");
				}

				LV_LokaleEnergia.Items[15].SubItems[1].Text = Math.Round(l.wynikiCertyfikat.energiaPierwotna.razem[0], 2).ToString("0.00");
				LV_LokaleEnergia.Items[15].SubItems[2].Text = Math.Round(l.wynikiCertyfikat.energiaPierwotnaWsk.razem, 2).ToString("0.00");

				// Rows 16 and 17 show only a reference indicator in column 2, so columns 1 and 3
				// are emptied here before the WarunkiTechniczne branch sets the labels.
				LV_LokaleEnergia.Items[16].SubItems[1].Text = string.Empty;
				LV_LokaleEnergia.Items[16].SubItems[3].Text = string.Empty;

				LV_LokaleEnergia.Items[17].SubItems[1].Text = string.Empty;
				LV_LokaleEnergia.Items[17].SubItems[3].Text = string.Empty;

				// Under WT2008 two reference rows are shown, for a new and for a rebuilt dwelling.
				// Any other WarunkiTechniczne value gets a single row labelled with its name, and
				// row 17 is blanked.
				if (certyfikat.budynek.WarunkiTechniczne == WarunkiTechniczne.WT2008)
					{
					LV_LokaleEnergia.Items[16].SubItems[0].Text = "PIERWOTNA - RAZEM - lokal nowy wg WT2008:";
					LV_LokaleEnergia.Items[17].SubItems[0].Text = "PIERWOTNA - RAZEM - lokal przebudowywany wg WT2008:";

					// Reference values are shown only for heated dwellings; otherwise the cells
					// read "nie dotyczy".
					if (l.CzyLokalOgrzewany == true)
						{
						LV_LokaleEnergia.Items[16].SubItems[2].Text = Math.Round(l.wynikiCertyfikat.energiaPierwotnaWskBudynekNowyRef, 2).ToString("0.00");
						LV_LokaleEnergia.Items[17].SubItems[2].Text = Math.Round(l.wynikiCertyfikat.energiaPierwotnaWskBudynekPrzebudRef, 2).ToString("0.00");
						}
					else
						{
						LV_LokaleEnergia.Items[16].SubItems[2].Text = "nie dotyczy";
						LV_LokaleEnergia.Items[17].SubItems[2].Text = "nie dotyczy";
						}
					}
				else
					{
					// ToString on the enum value yields the member name, so the label reads, for
					// example, "lokal wg WT2014:" when that member is set.
					LV_LokaleEnergia.Items[16].SubItems[0].Text = "PIERWOTNA - RAZEM - lokal wg " + certyfikat.budynek.WarunkiTechniczne.ToString() + ":";
					LV_LokaleEnergia.Items[17].SubItems[0].Text = string.Empty;
					LV_LokaleEnergia.Items[17].SubItems[2].Text = string.Empty;
					if (l.CzyLokalOgrzewany == true)
						{
						LV_LokaleEnergia.Items[16].SubItems[2].Text = Math.Round(l.wynikiCertyfikat.energiaPierwotnaWskBudynekNowyRef, 2).ToString("0.00");
						}
					else
						{
						LV_LokaleEnergia.Items[16].SubItems[2].Text = "nie dotyczy";
						}

				}

				// Energia koncowa i pierwotna po nosnikach
				foreach (WynikiEKzgrupowana wEK in l.wynikiEKzgrupowana)
					{
					// The lighting cell stays empty when the dwelling is neither
					// OgrzewanyMieszkalny nor passes CzyLokalNiemieszkalny. It reads "nie dotyczy"
					// for the residential case and the rounded value for the non-residential one.
					string oswietlenieWbudowane = string.Empty;
					if (l.TypLokalu2014(certyfikat.budynek.PrzeznaczenieBudynkuWT2014) == TypyLokali.OgrzewanyMieszkalny)
						{
						oswietlenieWbudowane = "nie dotyczy";
						}
					else if (l.CzyLokalNiemieszkalny(certyfikat.budynek.PrzeznaczenieBudynkuWT2014))
						{
						oswietlenieWbudowane = Math.Round(wEK.EKoswietlenieWbudowane, 2).ToString("0.00");
						}

					// nosnik oraz wspolczynnik konwersji
					System.Windows.Forms.ListViewItem LV = new ListViewItem(new string[] {wEK.nazwaNosnika, wEK.wsp_w.ToString("0.0"), Math.Round(wEK.EKogrzewanieIwentylacja, 2).ToString("0.00"), Math.Round(wEK.EKchlodzenie, 2).ToString("0.00"), Math.Round(wEK.EKcieplaWoda, 2).ToString("0.00"), Math.Round(wEK.EKurzadzeniaPomocnicze, 2).ToString("0.00"), oswietlenieWbudowane, Math.Round(wEK.EKrazem, 2).ToString("0.00")});
					// Each grouped result becomes one row. The columns are carrier name,
					// conversion factor w to one decimal, then heating and ventilation, cooling,
					// hot water, auxiliary devices, lighting and total.
					LV_LokalEKpoNosnikach.Items.Add(LV);
					}

				if (l.CzyLokalOgrzewany == true)
				{
					ListViewItem LV;

					//ustalenie mocy grzewczej
					LV_LokalMoc.Items[0].SubItems[1].Text = Math.Round(l.wynikiMoc.mocCO/1000, 2).ToString("0.00");
					// Power values are divided by 1000 before rounding, so 12345 W appears as
					// 12.35 (kW). The export below labels the same mocCO as watts.
					LV_LokalMoc.Items[1].SubItems[1].Text = Math.Round(l.wynikiMoc.mocCWU/1000, 2).ToString("0.00");
					// CO and CWU are added before scaling and rounding, so the total row can
					// differ by 0.01 from the two rows above it.
					LV_LokalMoc.Items[2].SubItems[1].Text = Math.Round((l.wynikiMoc.mocCO+l.wynikiMoc.mocCWU)/1000, 2).ToString("0.00");
					
					foreach (Pomieszczenie pom in l.Pomieszczenia)
					{
						// One row per room: transmission loss, ventilation loss and excess power,
						// each rounded to whole units, the height factor fh to two decimals, and
						// the room power.
						LV = new ListViewItem(new string[] {pom.Nazwa, Math.Round(pom.wynikiMocCO.strataCieplaPrzezPrzenikanie_FIT_pom, 0).ToString("0"), Math.Round(pom.wynikiMocCO.strataCieplaWentylacyjna_FIV_pom, 0).ToString("0"), Math.Round(pom.wynikiMocCO.wspPoprawkowyZeWzgleduNaWysokoscPomiesczenia_fh, 2).ToString("0.00"), Math.Round(pom.wynikiMocCO.nadwyzkaMocyCieplnej_FIRH, 0).ToString("0"), Math.Round(pom.wynikiMocCO.moc, 0).ToString("0")});
						LV_PomieszczeniaMoc.Items.Add(LV);
					}

					// The total row takes the dwelling's own mocCO in watts rather than summing
					// the room rows, so rounding in the room rows does not carry into it.
					LV = new ListViewItem(new string[] {"RAZEM (cały lokal)", "", "", "", "", Math.Round(l.wynikiMoc.mocCO, 0).ToString("0")});
					LV_PomieszczeniaMoc.Items.Add(LV);


				}

				}

			}



		/// <summary>
		/// Prints the certificate report for the whole building through the controller; no
		/// selection is needed.
		/// </summary>
		private void B_CertyfikatBudynku_Click(object sender, System.EventArgs e)
			{
			Program.k_Certyfikator.DrukujRaportDlaBudynku(RodzajRaportu.Certyfikat);
			}

		/// <summary>
		/// Requires exactly one selected row. The Lokal is taken by that row's index in Lokale, not
		/// by name, and unheated dwellings get an on-screen error instead of a print.
		/// </summary>
		private void B_CertyfikatLokalu_Click(object sender, System.EventArgs e)
			{
			if (LV_Lokale.SelectedIndices.Count == 1)
				{
				int lvi_Index = LV_Lokale.SelectedIndices[0];
				ALLARA.Model.Lokal l = certyfikat.budynek.Lokale[lvi_Index];

				if (l.CzyLokalOgrzewany == true)
					{
					Program.k_Certyfikator.DrukujRaportDlaLokalu(l, RodzajRaportu.Certyfikat);
					}
				else
					Loger.LogujEkran("Lokale nieogrzewane nie podlegają certyfikacji energetycznej", IstotnosciLogow.Blad);
				}
			else
				Loger.LogujEkran("Najpierw wybierz lokal, dla którego chcesz uzyskać certyfikat energetyczny", IstotnosciLogow.Blad);
			}

		/// <summary>
		/// Passes the button's sender and event arguments straight to the controller's handler for
		/// building calculations.
		/// </summary>
		private void B_ObliczeniaBudynku_Click(object sender, System.EventArgs e)
			{
			Program.k_Certyfikator.ObliczeniaBudynku_Click(sender, e);
			}

		/// <summary>
		/// Same selection and heated checks as the dwelling certificate, but prints the calculation
		/// report for the dwelling.
		/// </summary>
		private void B_ObliczeniaLokalu_Click(object sender, System.EventArgs e)
			{
			if (LV_Lokale.SelectedIndices.Count == 1)
				{
				int lvi_Index = LV_Lokale.SelectedIndices[0];
				ALLARA.Model.Lokal l = certyfikat.budynek.Lokale[lvi_Index];

				if (l.CzyLokalOgrzewany == true)
					{
					Program.k_Certyfikator.DrukujObliczeniaLokalu(l);
					}
				else
					Loger.LogujEkran("Lokale nieogrzewane nie podlegają certyfikacji energetycznej", IstotnosciLogow.Blad);
				}
			else
				Loger.LogujEkran("Najpierw wybierz lokal, dla którego chcesz uzyskać wydruk obliczeń", IstotnosciLogow.Blad);
			}

		/// <summary>
		/// Prints the building report with RodzajRaportu.Projekt instead of Certyfikat.
		/// </summary>
		private void B_CharakterystykaBudynku_Click(object sender, System.EventArgs e)
			{
			Program.k_Certyfikator.DrukujRaportDlaBudynku(RodzajRaportu.Projekt);
			}

		/// <summary>
		/// Exports the per-room heating power of the selected dwelling. With no single selection,
		/// an unheated dwelling or a cancelled save dialog, nothing happens and no message is
		/// shown.
		/// </summary>
		private void B_EksportujMocLokal_Click(object sender, System.EventArgs e)
		{
			if (this.LV_Lokale.SelectedIndices.Count == 1)
			{
				string lvi_Text = this.LV_Lokale.Items[this.LV_Lokale.SelectedIndices[0]].Text;
				ALLARA.Model.Lokal l = null;
				foreach (ALLARA.Model.Lokal lNext in this.certyfikat.budynek.Lokale)
				{
					if (lNext.NazwaLokalu == lvi_Text)
					{
						l = lNext;
						break;
					}
				}
				if (l.CzyLokalOgrzewany)
				{
					if (this.SFD_PomieszczeniaMoc.ShowDialog() == DialogResult.OK)
					{
						string FileName = this.SFD_PomieszczeniaMoc.FileName;
						try
						{
							// FileMode.Create overwrites an existing file of the same name.
							FileStream fs = new FileStream(FileName, FileMode.Create, FileAccess.Write);
							// Encoding.Unicode is UTF-16 little-endian, and the writer puts a
							// byte-order mark at the start of the file.
							StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Unicode);

							// The header has seven tab-separated columns, and each room line and
							// the total line below write the same seven fields in the same order.
							sw.WriteLine("Lokal" + "\t" + "Pomieszczenie" + "\t" + "Przenikanie [W]" + "\t" + "Wentylacja [W]" + "\t" + "Wsp. wysokościowy fh" + "\t" + "Nadwyżka [W]" + "\t" + "Razem [W]" );
							foreach (ALLARA.Model.Pomieszczenie pom in l.Pomieszczenia)
								sw.WriteLine(l.NazwaLokalu + "\t" + pom.Nazwa + "\t" + Math.Round(pom.wynikiMocCO.strataCieplaPrzezPrzenikanie_FIT_pom, 0).ToString("0") + "\t" + Math.Round(pom.wynikiMocCO.strataCieplaWentylacyjna_FIV_pom, 0).ToString("0") + "\t" + Math.Round(pom.wynikiMocCO.wspPoprawkowyZeWzgleduNaWysokoscPomiesczenia_fh, 2).ToString("0.00") + "\t" + Math.Round(pom.wynikiMocCO.nadwyzkaMocyCieplnej_FIRH, 0).ToString("0") + "\t" + Math.Round(pom.wynikiMocCO.moc, 0).ToString("0"));
							// The total line leaves the four detail columns empty and puts the
							// dwelling's mocCO, rounded to whole watts, in the last column.
							sw.WriteLine(l.NazwaLokalu + "\t" + "RAZEM" + "\t" + "" + "\t" + "" + "\t" + "" + "\t" + "" + "\t" + Math.Round(l.wynikiMoc.mocCO, 0).ToString("0"));
								
							// Close flushes the writer and closes the FileStream beneath it; the
							// success message is logged only after this succeeds.
							sw.Close();
							Loger.LogujEkran("Zestawienie mocy zostało pomyślnie wyeksportowane do arkusza kalkulacyjnego", IstotnosciLogow.WaznaInformacja);
							try
							{
								// Opening the file through the shell launches whatever application
								// is registered for its type. Any failure here is swallowed
								// because the export itself has already succeeded and been
								// reported.
								System.Diagnostics.Process.Start(FileName);
							}
							catch
							{
							}
						}
						catch
						{
							// Any exception while creating or writing the file ends up here and is
							// reported on screen as a failed export.
							Loger.LogujEkran("Eksport zestawienia mocy do arkusza kalkulacyjnego zakończył się niepowodzeniem", IstotnosciLogow.Blad);
						}
					}					
				}
			}
		}
	}
}
