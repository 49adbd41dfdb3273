using System;
using System.IO;
using ALLARA.Model;
using ALLARA.Wydruki.GeneratorWydrukow;

namespace ALLARA.Kontroler
{
	/// <summary>
	/// The certificate, calculation and energy characteristics printouts, started by
	/// DrukujRaportDlaBudynku and DrukujRaportDlaLokalu after the model has been calculated.
	/// </summary>
	partial class Certyfikator
	{
		/// <summary>
		/// Prints the certificate of the building (lokal null) or of one unit, in the format
		/// checked in the menu.
		/// </summary>
		internal void DrukujCertyfikat(CertyfikatEnergetyczny certyfikat, Lokal lokal)
		{
			if (!File.Exists(Konfiguracja.PlikDefinicjaWydruku))
			{
				Loger.LogujEkran("Brak pliku z definicją wydruku", IstotnosciLogow.Blad);
				return;
			}
			TypGenerowanegoPliku typPliku = TypPlikuRaportu();
			// The unit's name keeps the unit certificates printed after the building's within
			// the same second from overwriting each other.
			String pathWydruku = SciezkaNowegoWydruku(" CERTYFIKAT" + (null == lokal ? "" : " " + lokal.NazwaLokalu), typPliku);
			DrukarzCertyfikatu drukarzCertyfikatu = new DrukarzCertyfikatu(certyfikat, lokal, pathWydruku);
			OtworzWydruk(drukarzCertyfikatu.GenerujWydruk(typPliku), pathWydruku);
		}

		/// <summary>
		/// Prints the calculation record that drukarzObliczen collected while the model was
		/// calculated, to the PDF path it was created with.
		/// </summary>
		internal void DrukujObliczenia(CertyfikatEnergetyczny certyfikat, Lokal lokal)
		{
			OtworzWydruk(drukarzObliczen.GenerujWydruk(), drukarzObliczen.plikWydrukuObliczen);
		}

		/// <summary>
		/// Prints the energy characteristics of the whole building, in the format checked in the
		/// menu.
		/// </summary>
		internal void DrukujProjekt(CertyfikatEnergetyczny certyfikat)
		{
			if (!File.Exists(Konfiguracja.PlikDefinicjaWydrukuProjektu))
			{
				Loger.LogujEkran("Brak pliku z definicją wydruku", IstotnosciLogow.Blad);
				return;
			}
			TypGenerowanegoPliku typPliku = TypPlikuRaportu();
			String pathWydruku = SciezkaNowegoWydruku(" CHARAKTERYSTYKA", typPliku);
			DrukarzProjektu drukarzProjektu = new DrukarzProjektu(pathWydruku, certyfikat);
			OtworzWydruk(drukarzProjektu.GenerujWydruk(typPliku), pathWydruku);
		}

		/// <summary>
		/// Builds the path as the other printouts do: program name, project name, time, the
		/// printout's suffix and the format's extension, in the printouts folder.
		/// </summary>
		private String SciezkaNowegoWydruku(String przyrostek, TypGenerowanegoPliku typPliku)
		{
			if (Directory.Exists(Konfiguracja.SciezkaWydrukow) == false)
			{
				Directory.CreateDirectory(Konfiguracja.SciezkaWydrukow);
			}
			String nowaNazwaWydruku = Stale.NazwaProgramu;
			if (Program.k_Menu.sciezkaPlikuProjektu != String.Empty)
			{
				nowaNazwaWydruku = nowaNazwaWydruku + " [" + Path.GetFileNameWithoutExtension(Program.k_Menu.sciezkaPlikuProjektu) + "]";
			}
			nowaNazwaWydruku = nowaNazwaWydruku + " " + DateTime.Now.ToString().Replace(":", "-").Replace("/", "-") + przyrostek;
			switch (typPliku)
			{
				case TypGenerowanegoPliku.DOC: nowaNazwaWydruku += ".doc"; break;
				case TypGenerowanegoPliku.RTF: nowaNazwaWydruku += ".rtf"; break;
				case TypGenerowanegoPliku.XLS: nowaNazwaWydruku += ".xls"; break;
				case TypGenerowanegoPliku.HTML: nowaNazwaWydruku += ".htm"; break;
				default: nowaNazwaWydruku += ".pdf"; break;
			}
			return Konfiguracja.SciezkaWydrukow + nowaNazwaWydruku;
		}

		/// <summary>
		/// On success logs where the file is and tries to open it; any other result is reported
		/// as a failed printout.
		/// </summary>
		private void OtworzWydruk(Int32 wynik, String pathWydruku)
		{
			if (wynik == 0)
			{
				Loger.Loguj(String.Format("Katalog wydruków: {0}", Konfiguracja.SciezkaWydrukow), IstotnosciLogow.Informacja);
				Loger.Loguj(String.Format("Plik z wydrukiem: {0}", Path.GetFileName(pathWydruku)), IstotnosciLogow.Informacja);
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
				Loger.LogujEkran("Generacja wydruku zakończyła się niepowodzeniem - prosimy o przesłanie pliku .certoh na adres pomoc@wsparcie.example w celu zdiagnozowania przyczyny", IstotnosciLogow.Blad);
			}
		}
	}
}
