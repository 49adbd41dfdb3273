/*
 * Handles the menu and button clicks that produce reports for the whole building or for the single
 * unit selected in the list view: the energy certificate, calculation printouts, partition and
 * thermal-bridge summaries, and a chart image. Unit handlers check that exactly one row is
 * selected, that the unit is heated, and that the licence flags of the running program and of the
 * loaded file allow the report. DrukujRaportDlaLokalu then verifies the model, rebuilds the result
 * objects, runs the preliminary and unit calculations, and dispatches on the report kind. The
 * printing methods build a file name from the program name, the project file name and the current
 * time, write into the configured output directory (creating it when absent), and try to open the
 * result. The shared certyfikat object is read throughout, and the partition and bridge printers
 * replace its wizytowka.
 */
using System;
using ALLARA.Model;
using System.IO;
using System.Windows.Forms;
using ALLARA.Wydruki;
using ALLARA.Wydruki.GeneratorWydrukow;

namespace ALLARA.Kontroler
{
	internal partial class Certyfikator
	{
		/// <summary>
		/// Produces the certificate for the selected unit. Checks run in a fixed order: a file
		/// saved in demo blocks everything, then the selection, then heating, then the program
		/// version and the cooling licence. Only a unit that passes every check reaches
		/// DrukujRaportDlaLokalu with the Certyfikat kind, and the boolean it returns is ignored
		/// here.
		/// </summary>
		private void B_CertyfikatLokalu_Click(object sender, EventArgs e)
			{
				// Flag on the loaded certificate, checked before the selection, so a file saved in
				// demo is refused whatever row is selected.
				if (certyfikat.utworzonyWdemo == true)
				{
					Loger.LogujEkran("Z plików zapisanych w wersji demo nie można uzyskać ani szczegółowego podglądu wyników ani wydruków, nawet po odczytaniu ich w pełnej wersji programu (nie dotyczy wydruków edukacyjnych w portalu CERTO STUDENT).",
						IstotnosciLogow.WaznaInformacja);
				}
				else
				{
					// Count must be exactly one; with no selection or a multi-selection the user
					// is told to pick a unit. The selected index is used directly as an index into
					// budynek.Lokale, so list view rows must follow the order of that collection.
					if (formularz.LV_Lokale.SelectedIndices.Count == 1)
					{
						Int32 nrLokalu = formularz.LV_Lokale.SelectedIndices[0];
						Lokal lokal = certyfikat.budynek.Lokale[nrLokalu];
						if (lokal.CzyLokalOgrzewany == true)
						{
							// When CzyDemo reports the demo version, this handler takes no further
							// action.
							WersjaProgramu wersjaProgramu = Program.CzyDemo(false);
							if (wersjaProgramu == WersjaProgramu.Demo)
							{
							}
							else
							{
								// The cooling mode is refused when the running program lacks the
								// cooling licence, and also when the file was saved by a version
								// without it, even if the running program now has the licence.
								if (JakiTrybObliczen(lokal) == TrybObliczen.Chlodzenie && wersjaProgramu == WersjaProgramu.PelnaBezChlodzenia)
								{
									Loger.LogujEkran("Brak licencji na moduł chłodzenia", IstotnosciLogow.Blad);
								}
								else if (JakiTrybObliczen(lokal) == TrybObliczen.Chlodzenie && certyfikat.utworzonyBezLicencjiNaChlodzenie == true)
								{
									Loger.LogujEkran("Z plików zapisanych w wersji bez licencji na chłodzenie nie można uzyskać ani szczegółowego podglądu wyników ani wydruków dla budynków chłodzonych, nawet po odczytaniu ich w wersji programu ze stosowną licencją (nie dotyczy wydruków edukacyjnych w portalu CERTO STUDENT).",
									IstotnosciLogow.WaznaInformacja);
								}
								else 
									DrukujRaportDlaLokalu(lokal, RodzajRaportu.Certyfikat);

							}
						}
						else
						{
							Loger.LogujEkran("Lokale nieogrzewane nie podlegają certyfikacji energetycznej", IstotnosciLogow.Blad);
						}
					}
					else
					{
						Loger.LogujEkran("Najpierw wybierz lokal, dla którego chcesz uzyskać certyfikat energetyczny", IstotnosciLogow.Blad);
					}
				}
			}

		/// <summary>
		/// Shared pipeline for per-unit reports. Order matters: the model check runs first, then
		/// result objects are recreated, then the preliminary building pass, then the unit
		/// calculation, so each report reads freshly computed results. Returns false when the check
		/// or the preliminary pass fails, and true otherwise, including for a kind that no branch
		/// handles.
		/// </summary>
		internal Boolean DrukujRaportDlaLokalu(Lokal lokal, RodzajRaportu rodzajRaportu)
			{
				// The message list is created inline and discarded, so only the boolean outcome is
				// used. This path uses the Dokladny mode, whereas the on-screen results handler
				// uses Standardowy.
				if (WeryfikatorModelu.SprawdzCertyfikatLokal(certyfikat, lokal, TrybyWeryfikatoraModelu.Dokladny, new System.Collections.Generic.List<String>()))
				{

					UtworzNoweObiektyWynikow(certyfikat.budynek);

					// A false result is reported as rooms with different temperature-regulation
					// breaks inside one zone, and the report is abandoned before the unit
					// calculation.
					if (ObliczeniaWstepne(certyfikat.budynek) == false)
					{
						String stringKomunikat = String.Format("{0} W jednej strefie nie może być pomieszczeń o różnych przerwach w regulacji temperatury",
									"[Menedżer stref]");

						Loger.Loguj(stringKomunikat, IstotnosciLogow.Blad);
						return false;
					}

					ObliczLokal(lokal, certyfikat.budynek, certyfikat.srodowisko);

					// Dispatch on the report kind; each branch receives the same lokal whose
					// results were just computed.
					if (rodzajRaportu == RodzajRaportu.Certyfikat)
						DrukujCertyfikat(certyfikat, lokal);
					else if (rodzajRaportu == RodzajRaportu.Obliczenia)
						DrukujObliczenia(certyfikat, lokal);
					else if (RodzajRaportu.DaneDoWydruku == rodzajRaportu)
						EksportujWydruki(certyfikat, lokal);
					else if (rodzajRaportu == RodzajRaportu.ZestawieniePrzegrod)
						DrukujZestawieniePrzegrod(lokal);
					else if (rodzajRaportu == RodzajRaportu.MostkiCieplne)
						DrukujZestawienieMostkow(lokal);
					return true;
				}
				else
				{
					return false;
				}
			}
		/// <summary>
		/// Shows on-screen results for the selected unit. Unlike the printing handlers, it verifies
		/// and calculates before looking at the licence, and the licence then decides which window
		/// opens.
		/// </summary>
		private void B_WynikiObliczenLokalu_Click(object sender, EventArgs e)
			{
				if (formularz.LV_Lokale.SelectedIndices.Count == 1)
				{
					Int32 nrLokalu = formularz.LV_Lokale.SelectedIndices[0];
					Lokal lokal = certyfikat.budynek.Lokale[nrLokalu];
					// Unheated units get an error message and no results window.
					if (lokal.CzyLokalOgrzewany == true)
					{
						if (WeryfikatorModelu.SprawdzCertyfikatLokal(certyfikat, lokal, TrybyWeryfikatoraModelu.Standardowy, new System.Collections.Generic.List<String>()))
						{
							UtworzNoweObiektyWynikow(certyfikat.budynek);
							// On failure only a log entry is written (Loguj, not LogujEkran), and
							// no window opens.
							if (ObliczeniaWstepne(certyfikat.budynek) == false)
							{
								String stringKomunikat = String.Format("{0} W jednej strefie nie może być pomieszczeń o różnych przerwach w regulacji temperatury",
									"[Menedżer stref]");
								Loger.Loguj(stringKomunikat, IstotnosciLogow.Blad);
							}
							else
							{
								ObliczLokal(lokal, certyfikat.budynek, certyfikat.srodowisko);
								WersjaProgramu wersjaProgramu = Program.CzyDemo(true);
								// Because the whole expression is negated, the simplified demo
								// window is shown when any of these holds: the program is the
								// demo, the file was saved in demo, or the unit is in cooling mode
								// and either the file was saved without the cooling licence or the
								// program is PelnaBezChlodzenia. Example: a full program, a normal
								// file and heating mode make every inner term true, so the
								// negation is false and the full results window opens.
								if (!(wersjaProgramu != WersjaProgramu.Demo && certyfikat.utworzonyWdemo == false &&
									((JakiTrybObliczen(lokal) != TrybObliczen.Chlodzenie || certyfikat.utworzonyBezLicencjiNaChlodzenie == false) &&
									(JakiTrybObliczen(lokal) != TrybObliczen.Chlodzenie || wersjaProgramu != WersjaProgramu.PelnaBezChlodzenia))))
								{
									// Flag passed to the demo window; it is true only when the
									// 2014 unit type, derived from the building's 2014 purpose, is
									// heated residential.
									Boolean ogrzewanyMieszkalny = TypyLokali.OgrzewanyMieszkalny == lokal.TypLokalu2014(certyfikat.budynek.PrzeznaczenieBudynkuWT2014);
									// The demo window receives only the total primary energy
									// indicator and the new-building and rebuilt-building
									// reference values, not the whole certificate.
									Widok.FormularzWynikiDemo formularzWynikiDemo = new
										Widok.FormularzWynikiDemo(certyfikat.budynek.WarunkiTechniczne, false, ogrzewanyMieszkalny, lokal.wynikiCertyfikat.energiaPierwotnaWsk.razem,
										lokal.wynikiCertyfikat.energiaPierwotnaWskBudynekNowyRef, lokal.wynikiCertyfikat.energiaPierwotnaWskBudynekPrzebudRef, false);
									formularzWynikiDemo.ShowDialog();
								}
								else
								{
									// The full results window gets the whole certificate and the
									// unit; ShowDialog blocks until the window is closed.
									ALLARA.Widok.FormularzWynikiObliczen formularzWynikiObliczen =
										new ALLARA.Widok.FormularzWynikiObliczen(certyfikat, false, lokal);
									formularzWynikiObliczen.ShowDialog();
								}
							}
						}
					}
					else
					{
						Loger.LogujEkran("Lokale nieogrzewane nie podlegają certyfikacji energetycznej", IstotnosciLogow.Blad);
					}
				}
				else
				{
					Loger.LogujEkran("Najpierw wybierz lokal, dla którego chcesz uzyskać wyniki obliczeń", IstotnosciLogow.Blad);
				}
			}


		/// <summary>
		/// Produces the calculation printout for the whole building. The running program's licence
		/// is checked before the file flags, which is the reverse of the unit certificate handler.
		/// After that, the definition file must exist before anything is written.
		/// </summary>
		internal void ObliczeniaBudynku_Click(object sender, EventArgs e)
		{
			WersjaProgramu wersjaProgramu = Program.CzyDemo(false);
			if (wersjaProgramu == WersjaProgramu.Demo)
			{
			}
			else if (JakiTrybObliczen(certyfikat.budynek) == TrybObliczen.Chlodzenie && wersjaProgramu == WersjaProgramu.PelnaBezChlodzenia)
			{
				Loger.LogujEkran("Brak licencji na moduł chłodzenia", IstotnosciLogow.Blad);
			}
			else
			{
				if (certyfikat.utworzonyWdemo)
					Loger.LogujEkran("Z plików zapisanych w wersji demo nie można uzyskać ani szczegółowego podglądu wyników ani wydruków, nawet po odczytaniu ich w pełnej wersji programu (nie dotyczy wydruków edukacyjnych w portalu CERTO STUDENT).",
						IstotnosciLogow.WaznaInformacja);
				else if (JakiTrybObliczen(certyfikat.budynek) == TrybObliczen.Chlodzenie && certyfikat.utworzonyBezLicencjiNaChlodzenie == true)
				{
					Loger.LogujEkran("Z plików zapisanych w wersji bez licencji na chłodzenie nie można uzyskać ani szczegółowego podglądu wyników ani wydruków dla budynków chłodzonych, nawet po odczytaniu ich w wersji programu ze stosowną licencją (nie dotyczy wydruków edukacyjnych w portalu CERTO STUDENT).",
									IstotnosciLogow.WaznaInformacja);
				}
				else
				{
					if (!File.Exists(Konfiguracja.PlikDefinicjaWydrukuObliczen))
					{
						Loger.LogujEkran("Brak pliku z definicją wydruku", IstotnosciLogow.Blad);
						return;
					}
					if (Directory.Exists(Konfiguracja.SciezkaWydrukow) == false)
					{
						Directory.CreateDirectory(Konfiguracja.SciezkaWydrukow);
					}
					String nowaNazwaWydruku = String.Empty;
					nowaNazwaWydruku = Stale.NazwaProgramu;
					// Without a saved project path, the bracketed project name is left out, and
					// the name holds only the program name, the time and the suffix.
					if (Program.k_Menu.sciezkaPlikuProjektu != String.Empty)
					{
						nowaNazwaWydruku = nowaNazwaWydruku + " [" + Path.GetFileNameWithoutExtension(Program.k_Menu.sciezkaPlikuProjektu) + "]";
					}
					// DateTime.Now.ToString uses the current culture. Colons and slashes are
					// replaced because Windows file names cannot contain them: a time part such as
					// 14:05:09 becomes 14-05-09. Other separators, such as dots, stay unchanged.
					nowaNazwaWydruku = nowaNazwaWydruku + " " + DateTime.Now.ToString().Replace(":", "-").Replace("/", "-");
					nowaNazwaWydruku += " OBLICZENIA";
					nowaNazwaWydruku += ".pdf";
					// The path is plain concatenation, so Konfiguracja.SciezkaWydrukow must
					// already end with a directory separator for the file to land inside that
					// directory.
					String pathWydruku = Konfiguracja.SciezkaWydrukow + nowaNazwaWydruku;

					// The shared drukarzObliczen field is assigned before the report call and
					// carries the target path, the certificate issue date and an empty unit name.
					// DrukujRaportDlaBudynku itself receives only the report kind.
					drukarzObliczen = new Wydruki.GeneratorWydrukow.DrukarzObliczen(pathWydruku, certyfikat, certyfikat.DataWystawienia, String.Empty);
					DrukujRaportDlaBudynku(RodzajRaportu.Obliczenia);
				}
			}
		}

		/// <summary>
		/// Maps the checked output-format menu item to a file type, testing PDF, DOC, RTF, XLS and
		/// HTML in that order, so the first checked item wins. With none checked, the PDF default
		/// stays.
		/// </summary>
		private TypGenerowanegoPliku TypPlikuRaportu()
		{
			TypGenerowanegoPliku typRaportu = TypGenerowanegoPliku.PDF;

			if (formularz.MI_PDF.Checked)
			{
				typRaportu = TypGenerowanegoPliku.PDF;
			}
			else if (formularz.MI_DOC.Checked)
			{
				typRaportu = TypGenerowanegoPliku.DOC;
			}
			else if (formularz.MI_RTF.Checked)
			{
				typRaportu = TypGenerowanegoPliku.RTF;
			}
			else if (formularz.MI_XLS.Checked)
			{
				typRaportu = TypGenerowanegoPliku.XLS;
			}
			else if (formularz.MI_HTML.Checked)
			{
				typRaportu = TypGenerowanegoPliku.HTML;
			}
			return typRaportu;
		}

		/// <summary>
		/// Produces the calculation printout for the selected unit. It uses the same check order as
		/// the unit certificate handler and ends in DrukujObliczeniaLokalu instead of the
		/// certificate.
		/// </summary>
		private void B_ObliczeniaLokalu_Click(object sender, EventArgs e)
		{
			if (certyfikat.utworzonyWdemo)
				Loger.LogujEkran("Z plików zapisanych w wersji demo nie można uzyskać ani szczegółowego podglądu wyników ani wydruków, nawet po odczytaniu ich w pełnej wersji programu (nie dotyczy wydruków edukacyjnych w portalu CERTO STUDENT).",
					IstotnosciLogow.WaznaInformacja);
			else if (formularz.LV_Lokale.SelectedIndices.Count == 1)
			{
				Int32 nrLokalu = formularz.LV_Lokale.SelectedIndices[0];
				Lokal lokal = certyfikat.budynek.Lokale[nrLokalu];
				if (lokal.CzyLokalOgrzewany == true)
				{
					WersjaProgramu wersjaProgramu = Program.CzyDemo(false);
					if (wersjaProgramu == WersjaProgramu.Demo)
					{
					}
					else
					{
						if (JakiTrybObliczen(lokal) == TrybObliczen.Chlodzenie && wersjaProgramu == WersjaProgramu.PelnaBezChlodzenia)
						{
							Loger.LogujEkran("Brak licencji na moduł chłodzenia", IstotnosciLogow.Blad);
						}
						else if (JakiTrybObliczen(lokal) == TrybObliczen.Chlodzenie && certyfikat.utworzonyBezLicencjiNaChlodzenie == true)
						{
							Loger.LogujEkran("Z plików zapisanych w wersji bez licencji na chłodzenie nie można uzyskać ani szczegółowego podglądu wyników ani wydruków dla budynków chłodzonych, nawet po odczytaniu ich w wersji programu ze stosowną licencją (nie dotyczy wydruków edukacyjnych w portalu CERTO STUDENT).",
									IstotnosciLogow.WaznaInformacja);
						}
						else 
							DrukujObliczeniaLokalu(lokal); 
					}
				}
				else
				{
					Loger.LogujEkran("Lokale nieogrzewane nie podlegają certyfikacji energetycznej", IstotnosciLogow.Blad);
				}
			}
			else
			{
				Loger.LogujEkran("Najpierw wybierz lokal, dla którego chcesz uzyskać wydruk obliczeń", IstotnosciLogow.Blad);
			}
		}

		/// <summary>
		/// Prepares the calculation printer for one unit, then runs the per-unit pipeline. Returns
		/// false if the print definition file is missing, and otherwise the result of
		/// DrukujRaportDlaLokalu. The PDF name is built as for the building, but drukarzObliczen
		/// gets the unit's own issue date and name.
		/// </summary>
		internal Boolean DrukujObliczeniaLokalu(Lokal lokal)
			{
				if (!File.Exists(Konfiguracja.PlikDefinicjaWydrukuObliczen))
				{
					Loger.LogujEkran("Brak pliku z definicją wydruku", IstotnosciLogow.Blad);
					return false;
				}
				if (Directory.Exists(Konfiguracja.SciezkaWydrukow) == false)
				{
					Directory.CreateDirectory(Konfiguracja.SciezkaWydrukow);
				}
				String nowaNazwaWydruku = String.Empty;
				nowaNazwaWydruku = Stale.NazwaProgramu;
				if (Program.k_Menu.sciezkaPlikuProjektu != String.Empty)
				{
					nowaNazwaWydruku = nowaNazwaWydruku + " [" + Path.GetFileNameWithoutExtension(Program.k_Menu.sciezkaPlikuProjektu) + "]";
				}
				nowaNazwaWydruku = nowaNazwaWydruku + " " + DateTime.Now.ToString().Replace(":", "-").Replace("/", "-");
				nowaNazwaWydruku += " OBLICZENIA";
				nowaNazwaWydruku += ".pdf";
				String pathWydruku = Konfiguracja.SciezkaWydrukow + nowaNazwaWydruku;

				// Set before the pipeline call; the path, date and unit name travel only through
				// this field, because DrukujRaportDlaLokalu receives just the unit and the kind.
				drukarzObliczen = new Wydruki.GeneratorWydrukow.DrukarzObliczen(pathWydruku, certyfikat, lokal.DataWystawieniaCertyfikatu, lokal.NazwaLokalu);

				return DrukujRaportDlaLokalu(lokal, RodzajRaportu.Obliczenia);
			}

		/// <summary>
		/// Produces the building-level Projekt report behind the same version, demo-file and
		/// cooling checks as the building calculation printout, but without its definition-file
		/// check.
		/// </summary>
		private void CharakterystykaEnergetyczna_Click(object sender, EventArgs e)
		{
			WersjaProgramu wersjaProgramu = Program.CzyDemo(false);
			if (wersjaProgramu == WersjaProgramu.Demo)
			{
			}
			else if (JakiTrybObliczen(certyfikat.budynek) == TrybObliczen.Chlodzenie && wersjaProgramu == WersjaProgramu.PelnaBezChlodzenia)
			{
				Loger.LogujEkran("Brak licencji na moduł chłodzenia", IstotnosciLogow.Blad);
			}
			else
			{
				if (certyfikat.utworzonyWdemo)
					Loger.LogujEkran("Z plików zapisanych w wersji demo nie można uzyskać ani szczegółowego podglądu wyników ani wydruków, nawet po odczytaniu ich w pełnej wersji programu (nie dotyczy wydruków edukacyjnych w portalu CERTO STUDENT).",
						IstotnosciLogow.WaznaInformacja); 
				else if (JakiTrybObliczen(certyfikat.budynek) == TrybObliczen.Chlodzenie && certyfikat.utworzonyBezLicencjiNaChlodzenie == true)
				{
					Loger.LogujEkran("Z plików zapisanych w wersji bez licencji na chłodzenie nie można uzyskać ani szczegółowego podglądu wyników ani wydruków dla budynków chłodzonych, nawet po odczytaniu ich w wersji programu ze stosowną licencją (nie dotyczy wydruków edukacyjnych w portalu CERTO STUDENT).",
									IstotnosciLogow.WaznaInformacja);
				}
				else
					DrukujRaportDlaBudynku(RodzajRaportu.Projekt);
			}
		}

		/// <summary>
		/// Passes on the building-wide partition summary with no licence or demo checks.
		/// </summary>
		private void MI_KonstrukcjaPrzegrod_Click(object sender, EventArgs e)
		{
			DrukujRaportDlaBudynku(RodzajRaportu.ZestawieniePrzegrod);
		}

		/// <summary>
		/// Unheated units skip verification and calculation and print directly, provided at least
		/// one room has a partition. Heated units go through DrukujRaportDlaLokalu, which verifies
		/// and recalculates first. No licence checks apply on either path.
		/// </summary>
		private void B_KonstrukcjaPrzegrodLokalu_Click(object sender, EventArgs e)
		{
			if (formularz.LV_Lokale.SelectedIndices.Count == 1)
			{
				Int32 nrLokalu = formularz.LV_Lokale.SelectedIndices[0];
				Lokal lokal = certyfikat.budynek.Lokale[nrLokalu];
				if (lokal.CzyLokalOgrzewany == false)
				{
					if (CzySaPrzegrody(lokal))
					{
						DrukujZestawieniePrzegrod(lokal);
					}
					else
					{
						Loger.LogujEkran("Brak przegród w wybranym lokalu", IstotnosciLogow.Blad);
					}
				}
				else
					DrukujRaportDlaLokalu(lokal, RodzajRaportu.ZestawieniePrzegrod);
			}
			else
			{
				Loger.LogujEkran("Najpierw wybierz lokal, dla którego chcesz uzyskać zestawienie konstrukcji przegród", IstotnosciLogow.Blad);
			}
		}

		/// <summary>
		/// Passes on the building-wide thermal bridge summary, also with no licence checks.
		/// </summary>
		private void MI_MostkiCieplne_Click(object sender, EventArgs e)
		{
			DrukujRaportDlaBudynku(RodzajRaportu.MostkiCieplne);
		}

		/// <summary>
		/// Mirrors the partition handler for thermal bridges: unheated units print directly if any
		/// room has partitions, and heated ones go through the full verification and calculation
		/// pipeline.
		/// </summary>
		private void B_MostkiCieplneLokalu_Click(object sender, EventArgs e)
		{
			if (formularz.LV_Lokale.SelectedIndices.Count == 1)
			{
				Int32 nrLokalu = formularz.LV_Lokale.SelectedIndices[0];
				Lokal lokal = certyfikat.budynek.Lokale[nrLokalu];
				if (lokal.CzyLokalOgrzewany == false)
				{
					if (CzySaPrzegrody(lokal))
					{
						DrukujZestawienieMostkow(lokal);
					}
					else
					{
						Loger.LogujEkran("Brak przegród w wybranym lokalu", IstotnosciLogow.Blad);
					}
				}
				else
					DrukujRaportDlaLokalu(lokal, RodzajRaportu.MostkiCieplne);
			}
			else
			{
				Loger.LogujEkran("Najpierw wybierz lokal, dla którego chcesz uzyskać zestawienie mostków cieplnych", IstotnosciLogow.Blad);
			}
		}

		/// <summary>
		/// Returns true at the first room with a non-empty Przegrody list. A unit with no rooms, or
		/// only rooms without partitions, gives false.
		/// </summary>
		internal Boolean CzySaPrzegrody(Lokal lokal)
		{
			foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
			{
				if (pomieszczenie.Przegrody.Count > 0)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Writes the partition summary for one unit in the format chosen in the menu. The
		/// definition file must exist, and the output directory is created if missing. The
		/// certifier data is then loaded into certyfikat.wizytowka, and the user is asked whether
		/// to continue when it is absent, unreadable or incomplete. Finally the file is generated
		/// and opened.
		/// </summary>
		internal void DrukujZestawieniePrzegrod(Lokal lokal)
		{
			if (!File.Exists(Konfiguracja.PlikDefinicjaWydrukuPrzegrod))
			{
				Loger.LogujEkran("Brak pliku z definicją wydruku", IstotnosciLogow.Blad);
				return;
			}
			if (Directory.Exists(Konfiguracja.SciezkaWydrukow) == false)
			{
				Directory.CreateDirectory(Konfiguracja.SciezkaWydrukow);
			}
			// The certifier card is read from its XML file on every print and replaces
			// certyfikat.wizytowka, so changes to that file apply to the next printout.
			if (File.Exists(Konfiguracja.PlikWizytowka))
			{
				try
				{
					System.Xml.Serialization.XmlSerializer serializerWizytowka;
					TextReader readerWizytowka;

					readerWizytowka = new StreamReader(Konfiguracja.PlikWizytowka);
					serializerWizytowka = new System.Xml.Serialization.XmlSerializer(typeof(ALLARA.Model.Wizytowka));
					certyfikat.wizytowka = (ALLARA.Model.Wizytowka)serializerWizytowka.Deserialize(readerWizytowka);
					readerWizytowka.Close();
					// Incomplete means an empty certifier name or empty qualifications, and in
					// that case the loaded card is kept. Button2 is No, so pressing Enter cancels
					// the print.
					if (certyfikat.wizytowka.Certyfikator == String.Empty || certyfikat.wizytowka.UprawnieniaCertyfikatora == String.Empty)
					{
						if (System.Windows.Forms.MessageBox.Show("Niekompletne dane certyfikatora.\nCzy chcesz kontynuować drukowanie?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
							== DialogResult.No)
							return;
					}
				}
				catch
				{
					// Any failure while reading or deserializing lands here. If the user
					// continues, an empty Wizytowka replaces whatever was assigned, so the
					// printout carries no certifier data.
					if (System.Windows.Forms.MessageBox.Show("Nie udało się odczytać danych certyfikatora.\nCzy chcesz kontynuować drukowanie?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
							== DialogResult.No)
						return;

					certyfikat.wizytowka = new ALLARA.Model.Wizytowka();
				}
			}
			else
			{
				// With no card file the same question is asked, and continuing prints with an
				// empty Wizytowka.
				if (System.Windows.Forms.MessageBox.Show("Brak danych certyfikatora (patrz. przycisk Certyfikator).\nCzy chcesz kontynuować drukowanie?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
						== DialogResult.No)
					return;

				certyfikat.wizytowka = new ALLARA.Model.Wizytowka();
			}
			String nowaNazwaWydruku = String.Empty;
			nowaNazwaWydruku = Stale.NazwaProgramu;
			if (Program.k_Menu.sciezkaPlikuProjektu != String.Empty)
			{
				nowaNazwaWydruku = nowaNazwaWydruku + " [" + Path.GetFileNameWithoutExtension(Program.k_Menu.sciezkaPlikuProjektu) + "]";
			}
			nowaNazwaWydruku = nowaNazwaWydruku + " " + DateTime.Now.ToString().Replace(":", "-").Replace("/", "-");
			nowaNazwaWydruku += " PRZEGRODY";
			// The extension is appended in the same branch that picks the type, so the file name
			// matches the format passed to the generator.
			TypGenerowanegoPliku typPliku = TypGenerowanegoPliku.PDF;
			if (formularz.MI_PDF.Checked)
			{
				typPliku = TypGenerowanegoPliku.PDF;
				nowaNazwaWydruku += ".pdf";
			}
			else if (formularz.MI_DOC.Checked)
			{
				typPliku = TypGenerowanegoPliku.DOC;
				nowaNazwaWydruku += ".doc";
			}
			else if (formularz.MI_RTF.Checked)
			{
				typPliku = TypGenerowanegoPliku.RTF;
				nowaNazwaWydruku += ".rtf";
			}
			else if (formularz.MI_XLS.Checked)
			{
				typPliku = TypGenerowanegoPliku.XLS;
				nowaNazwaWydruku += ".xls";
			}
			else if (formularz.MI_HTML.Checked)
			{
				typPliku = TypGenerowanegoPliku.HTML;
				nowaNazwaWydruku += ".htm";
			}
			Int32 wynik;
			// As above, the directory setting must end with a separator for this concatenation to
			// form a valid path.
			String pathWydruku = Konfiguracja.SciezkaWydrukow + nowaNazwaWydruku;
			Wydruki.GeneratorWydrukow.DrukarzPrzegrod drukarzPrzegrod = new DrukarzPrzegrod(certyfikat, lokal, pathWydruku);
			try
			{
				// A non-zero return from GenerujWydruk is turned into an exception. That way it
				// shares the single error message below with any exception thrown during
				// generation.
				wynik = drukarzPrzegrod.GenerujWydruk(typPliku);
				if (wynik == 0)
				{
					Loger.Loguj(String.Format("Katalog wydruków: {0}", Konfiguracja.SciezkaWydrukow), IstotnosciLogow.Informacja);
					Loger.Loguj(String.Format("Plik z wydrukiem: {0}", nowaNazwaWydruku), IstotnosciLogow.Informacja);
					try
					{
						// Opens the file with its associated application. A failure to launch is
						// swallowed, since the file has already been written and its location
						// logged.
						System.Diagnostics.Process.Start(pathWydruku);
						Loger.Loguj("Próba otwarcia pliku z wydrukiem - proszę czekać...", IstotnosciLogow.Informacja);
					}
					catch
					{

					}
				}
				else
				{
					throw new Exception();
				}
			}
			catch
			{
				Loger.LogujEkran("Generacja wydruku zakończyła się niepowodzeniem - prosimy o przesłanie pliku .certoh na adres pomoc@wsparcie.example w celu zdiagnozowania przyczyny", IstotnosciLogow.Blad);
			}
		}

		/// <summary>
		/// Writes the thermal bridge summary for one unit. The flow is identical to
		/// DrukujZestawieniePrzegrod, with its own definition file, the MOSTKI name suffix and
		/// DrukarzMostkow as the generator.
		/// </summary>
		internal void DrukujZestawienieMostkow(Lokal lokal)
		{
			if (!File.Exists(Konfiguracja.PlikDefinicjaWydrukuMostkow))
			{
				Loger.LogujEkran("Brak pliku z definicją wydruku", IstotnosciLogow.Blad);
				return;
			}
			if (Directory.Exists(Konfiguracja.SciezkaWydrukow) == false)
			{
				Directory.CreateDirectory(Konfiguracja.SciezkaWydrukow);
			}
			// Same certifier-card handling as the partition summary, including replacing
			// certyfikat.wizytowka and defaulting the question to No.
			if (File.Exists(Konfiguracja.PlikWizytowka))
			{
				try
				{
					System.Xml.Serialization.XmlSerializer serializerWizytowka;
					TextReader readerWizytowka;

					readerWizytowka = new StreamReader(Konfiguracja.PlikWizytowka);
					serializerWizytowka = new System.Xml.Serialization.XmlSerializer(typeof(ALLARA.Model.Wizytowka));
					certyfikat.wizytowka = (ALLARA.Model.Wizytowka)serializerWizytowka.Deserialize(readerWizytowka);
					readerWizytowka.Close();
					if (certyfikat.wizytowka.Certyfikator == String.Empty || certyfikat.wizytowka.UprawnieniaCertyfikatora == String.Empty)
					{
						if (System.Windows.Forms.MessageBox.Show("Niekompletne dane certyfikatora.\nCzy chcesz kontynuować drukowanie?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
							== DialogResult.No)
							return;
					}
				}
				catch
				{
					if (System.Windows.Forms.MessageBox.Show("Nie udało się odczytać danych certyfikatora.\nCzy chcesz kontynuować drukowanie?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
							== DialogResult.No)
						return;

					certyfikat.wizytowka = new ALLARA.Model.Wizytowka();
				}
			}
			else
			{
				if (System.Windows.Forms.MessageBox.Show("Brak danych certyfikatora (patrz. przycisk Certyfikator).\nCzy chcesz kontynuować drukowanie?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
						== DialogResult.No)
					return;

				certyfikat.wizytowka = new ALLARA.Model.Wizytowka();
			}
			String nowaNazwaWydruku = String.Empty;
			nowaNazwaWydruku = Stale.NazwaProgramu;
			if (Program.k_Menu.sciezkaPlikuProjektu != String.Empty)
			{
				nowaNazwaWydruku = nowaNazwaWydruku + " [" + Path.GetFileNameWithoutExtension(Program.k_Menu.sciezkaPlikuProjektu) + "]";
			}
			nowaNazwaWydruku = nowaNazwaWydruku + " " + DateTime.Now.ToString().Replace(":", "-").Replace("/", "-");
			nowaNazwaWydruku += " MOSTKI";
			TypGenerowanegoPliku typPliku = TypGenerowanegoPliku.PDF;
			if (formularz.MI_PDF.Checked)
			{
				typPliku = TypGenerowanegoPliku.PDF;
				nowaNazwaWydruku += ".pdf";
			}
			else if (formularz.MI_DOC.Checked)
			{
				typPliku = TypGenerowanegoPliku.DOC;
				nowaNazwaWydruku += ".doc";
			}
			else if (formularz.MI_RTF.Checked)
			{
				typPliku = TypGenerowanegoPliku.RTF;
				nowaNazwaWydruku += ".rtf";
			}
			else if (formularz.MI_XLS.Checked)
			{
				typPliku = TypGenerowanegoPliku.XLS;
				nowaNazwaWydruku += ".xls";
			}
			else if (formularz.MI_HTML.Checked)
			{
				typPliku = TypGenerowanegoPliku.HTML;
				nowaNazwaWydruku += ".htm";
			}
			Int32 wynik;
			String pathWydruku = Konfiguracja.SciezkaWydrukow + nowaNazwaWydruku;
			Wydruki.GeneratorWydrukow.DrukarzMostkow drukarzMostkow = new DrukarzMostkow(certyfikat, lokal, pathWydruku);
			try
			{
				// As in the partition summary, a non-zero result becomes an exception, so both
				// failure kinds end in the same message.
				wynik = drukarzMostkow.GenerujWydruk(typPliku);
				if (wynik == 0)
				{
					Loger.Loguj(String.Format("Katalog wydruków: {0}", Konfiguracja.SciezkaWydrukow), IstotnosciLogow.Informacja);
					Loger.Loguj(String.Format("Plik z wydrukiem: {0}", nowaNazwaWydruku), IstotnosciLogow.Informacja);
					try
					{
						System.Diagnostics.Process.Start(pathWydruku);
						Loger.Loguj("Próba otwarcia pliku z wydrukiem - proszę czekać...", IstotnosciLogow.Informacja);
					}
					catch
					{

					}
				}
				else
				{
					throw new Exception();
				}
			}
			catch
			{
				Loger.LogujEkran("Generacja wydruku zakończyła się niepowodzeniem - prosimy o przesłanie pliku .certoh na adres pomoc@wsparcie.example w celu zdiagnozowania przyczyny", IstotnosciLogow.Blad);
			}
		}

		/// <summary>
		/// Exports the building-level chart through DrukujRaportDlaBudynku with the Wykres kind,
		/// behind the same version, demo-file and cooling checks as the other building reports.
		/// </summary>
		private void MI_EksportujWykres_Click(object sender, EventArgs e)
		{
			WersjaProgramu wersjaProgramu = Program.CzyDemo(false);
			if (wersjaProgramu == WersjaProgramu.Demo)
			{
			}
			else if (JakiTrybObliczen(certyfikat.budynek) == TrybObliczen.Chlodzenie && wersjaProgramu == WersjaProgramu.PelnaBezChlodzenia)
			{
				Loger.LogujEkran("Brak licencji na moduł chłodzenia", IstotnosciLogow.Blad);
			}
			else
			{
				if (certyfikat.utworzonyWdemo)
					Loger.LogujEkran("Z plików zapisanych w wersji demo nie można uzyskać ani szczegółowego podglądu wyników ani wydruków, nawet po odczytaniu ich w pełnej wersji programu (nie dotyczy wydruków edukacyjnych w portalu CERTO STUDENT).",
						IstotnosciLogow.WaznaInformacja); 
				else if (JakiTrybObliczen(certyfikat.budynek) == TrybObliczen.Chlodzenie && certyfikat.utworzonyBezLicencjiNaChlodzenie == true)
				{
					Loger.LogujEkran("Z plików zapisanych w wersji bez licencji na chłodzenie nie można uzyskać ani szczegółowego podglądu wyników ani wydruków dla budynków chłodzonych, nawet po odczytaniu ich w wersji programu ze stosowną licencją (nie dotyczy wydruków edukacyjnych w portalu CERTO STUDENT).",
									IstotnosciLogow.WaznaInformacja);
				}
				else
					DrukujRaportDlaBudynku(RodzajRaportu.Wykres);
			}
		}

		/// <summary>
		/// Writes a JPG chart for the given certificate and unit into the chart directory, which is
		/// separate from the printout directory. The certyfikat parameter shadows the field of the
		/// same name, so the generator receives whatever the caller passes. Unlike the printers, it
		/// needs no definition file or certifier card, and GenerujWydruk takes no format.
		/// </summary>
		private void EksportujWykres(CertyfikatEnergetyczny certyfikat, Lokal lokal)
		{
			if (Directory.Exists(Konfiguracja.SciezkaWykresow) == false)
			{
				Directory.CreateDirectory(Konfiguracja.SciezkaWykresow);
			}
			string nowaNazwaWykresu;
			nowaNazwaWykresu = Stale.NazwaProgramu;
			if (Program.k_Menu.sciezkaPlikuProjektu != String.Empty)
			{
				nowaNazwaWykresu = nowaNazwaWykresu + " [" + Path.GetFileNameWithoutExtension(Program.k_Menu.sciezkaPlikuProjektu) + "]";
			}
			nowaNazwaWykresu = nowaNazwaWykresu + " " + DateTime.Now.ToString().Replace(":", "-").Replace("/", "-");
			nowaNazwaWykresu += " WYKRES";
			nowaNazwaWykresu += ".jpg";
			Int32 wynik;
			// As with printouts, Konfiguracja.SciezkaWykresow must end with a separator for the
			// image to be written inside it.
			String pathWykresu = Konfiguracja.SciezkaWykresow + nowaNazwaWykresu;
			Wydruki.GeneratorWydrukow.DrukarzWykresu drukarzWykresu = new DrukarzWykresu(certyfikat, lokal, pathWykresu);
			try
			{
				// A non-zero return and any exception both end in the chart export error message.
				// Opening the image afterwards is best effort.
				wynik = drukarzWykresu.GenerujWydruk();
				if (wynik == 0)
				{
					Loger.Loguj(String.Format("Katalog wykresów: {0}", Konfiguracja.SciezkaWykresow), IstotnosciLogow.Informacja);
					Loger.Loguj(String.Format("Plik z wykresem: {0}", nowaNazwaWykresu), IstotnosciLogow.Informacja);
					try
					{
						System.Diagnostics.Process.Start(pathWykresu);
						Loger.Loguj("Próba otwarcia pliku z wykresem - proszę czekać...", IstotnosciLogow.Informacja);
					}
					catch
					{

					}
				}
				else
				{
					throw new Exception();
				}
			}
			catch
			{
				Loger.LogujEkran("Eksport wykresu do pliku zakończył się niepowodzeniem - prosimy o przesłanie pliku .certoh na adres pomoc@wsparcie.example w celu zdiagnozowania przyczyny", IstotnosciLogow.Blad);
			}
		}
	}
}
