using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Xml;

using ALLARA.Model;
using ALLARA.Model.KalkPowierzchni;
using ALLARA.Model.KalkKubatury;
using ALLARA.Model.KalkWspU;

namespace ALLARA
{
    static partial class WeryfikatorModelu
    {
        /// <summary>
        /// The order of these values must match the order of the enum, because a message picks its
        /// tab label by casting the enum value to an index.
        /// </summary>
        internal enum Zakladki { Budynek, Lokale, Opisy, Zmiany, SystemGrzewczy, CieplaWodaUzytkowa, Przegrody, Stolarka, WentylacjaMechaniczna }
        internal static String[] zakladki = { "[Budynek]", "[Lokale]", "[Opisy]", "[Zmiany]", "[System grzewczy]", "[C.W.U.]", "[Przegrody]", "[Stolarka]", "[Wentylacja mechaniczna]" };
#if ORIGINAL_DUPLICATE // repeat: the built copy stands in WeryfikatorModelu.cs
        internal const String BrakDanych = "Brak danych: ";
#endif

        /// <summary>
        /// Heating is set at three levels, and the most specific one wins: room first, then unit,
        /// then building. Returns true when the level in effect has an empty heating method. Only
        /// String.Empty counts as empty here, so whitespace counts as a set value.
        /// </summary>
        private static Boolean NieokreslonySposobOgrzewania(Pomieszczenie pomieszczenie, Lokal lokal, Budynek budynek)
        {
            if (pomieszczenie.OgrzewanieInneNizWlokalu)
            {
                if (pomieszczenie.SposobOgrzewania != String.Empty)
                    return false;
                else
                    return true;
            }
            else
            {
                if (lokal.OgrzewanieInneNizWbudynku)
                {
                    if (lokal.SposobOgrzewania != String.Empty)
                        return false;
                    else
                        return true;
                }
                else
                {
                    if (budynek.SposobOgrzewania != String.Empty)
                        return false;
                    else
                        return true;
                }
            }
        }
        #region spojnosc span budynku

        private static Boolean SprawdzBudynekSpojnosc(CertyfikatEnergetyczny certyfikat, List<string> komunikaty)
        {
            for (int i = 0; i < certyfikat.budynek.Lokale.Count; i++)
            {
                if (!SprawdzLokalSpojnosc(certyfikat,certyfikat.budynek.Lokale[i] , TrybyWeryfikatoraModelu.Standardowy, komunikaty))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks every unit except the one passed in, then stops at the first unit that fails.
        /// </summary>
        private static Boolean SprawdzLokaleSpojnosc(CertyfikatEnergetyczny certyfikat, Lokal lokal, List<string> komunikaty)
        {
            for (int i = 0; i < certyfikat.budynek.Lokale.Count; i++)
            {
                Lokal l = certyfikat.budynek.Lokale[i];
                // The casts to object force a reference comparison, so a different unit with equal
                // data is still checked.
                if (!((object)l == (object)lokal))
                {
                    if (!SprawdzLokalSpojnosc(certyfikat, l, TrybyWeryfikatoraModelu.Standardowy, komunikaty))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion

        /// <summary>
        /// A unit matches only if both its name and its heated flag match, so a heated unit and an
        /// unheated unit with the same name are separate. Returns the first room with a matching
        /// name, or null if none matches.
        /// </summary>
        internal static Pomieszczenie CzyIstniejePomieszczenie(List<Lokal> lokale, string nazwaLokalu, string nazwaPomieszczenia, bool czyOgrzewane)
        {
            foreach (Lokal l in lokale)
            {
                if (l.NazwaLokalu == nazwaLokalu)
                {
                    foreach (Pomieszczenie p in l.Pomieszczenia)
                    {
                        if (p.Nazwa == nazwaPomieszczenia)
                        {
                            if (czyOgrzewane == l.CzyLokalOgrzewany)
                            {
                                return p;
                            }
                        }
                    }
                }
            }
            return null;
        }

        private static Lokal CzyIstniejeLokal(List<Lokal> lokale, string nazwaLokalu, bool czyOgrzewane)
        {
            foreach (Lokal l in lokale)
            {
                if (l.NazwaLokalu == nazwaLokalu)
                {
                    if (czyOgrzewane == l.CzyLokalOgrzewany)
                    {
                        return l;
                    }
                }
            }
            return null;
        }

        internal static Boolean SprawdzCertyfikatLokal(CertyfikatEnergetyczny certyfikat, Lokal lokal, TrybyWeryfikatoraModelu tryb, List<String> komunikaty)
        {
            Widok.FormularzListaKomunikacyjna listaKomunikacyjna = Widok.FormularzListaKomunikacyjna.PobierzInstancje();
            listaKomunikacyjna.PrzygotujListe();

            // The && operator stops at the first failing check. Later checks do not run and add no
            // messages.
            if (SprawdzBudynek(certyfikat, tryb, komunikaty) && SprawdzLokalOpisy(certyfikat, lokal, tryb, komunikaty) && SprawdzLokalSpojnosc(certyfikat, lokal, tryb, komunikaty) && SprawdzLokaleSpojnosc(certyfikat, lokal, komunikaty))
            {
                return true;
            }

            return false;
        }

        internal static Boolean SprawdzCertyfikatBudynek(CertyfikatEnergetyczny certyfikat, TrybyWeryfikatoraModelu tryb, List<String> komunikaty)
        {
            Widok.FormularzListaKomunikacyjna listaKomunikacyjna = Widok.FormularzListaKomunikacyjna.PobierzInstancje();
            listaKomunikacyjna.PrzygotujListe();

            if (SprawdzBudynek(certyfikat, tryb, komunikaty) && SprawdzBudynekOpisy(certyfikat, tryb, komunikaty) && SprawdzBudynekSpojnosc(certyfikat, komunikaty))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Builds a message such as "[Budynek] Brak danych: X". Only the Blad severity makes the
        /// check fail. Other severities log the message and still return true.
        /// </summary>
        private static Boolean SprawdzI_Zaloguj(Zakladki zakladka, string wlasciwosc, string nazwaWlasciwosci, IstotnosciLogow istotnosc, List<String> komunikaty)
        {
            if (!Sprawdz(wlasciwosc))
            {
                String komunikat = String.Format("{0} {1}{2}", zakladki[(int)zakladka], BrakDanych, nazwaWlasciwosci);
                Loger.Loguj(komunikat, istotnosc); komunikaty.Add(komunikat); if (istotnosc == IstotnosciLogow.Blad) return false;
            }
            return true;
        }
        private static Boolean Sprawdz(String wlasciwosc)
        {
            // A whitespace-only value counts as missing. A null value throws
            // NullReferenceException at Trim.
            if (wlasciwosc.Trim() == String.Empty) return false;
            else return true;
        }
        private static Boolean SprawdzI_Zaloguj(Zakladki zakladka, decimal wlasciwosc, decimal wartoscNiepoprawna, string nazwaWlasciwosci, IstotnosciLogow istotnosc, List<String> komunikaty)
        {
            if (!Sprawdz(wlasciwosc, wartoscNiepoprawna))
            {
                String komunikat = String.Format("{0} {1}{2}", zakladki[(int)zakladka], BrakDanych, nazwaWlasciwosci);
                Loger.Loguj(komunikat, istotnosc); komunikaty.Add(komunikat); if (istotnosc == IstotnosciLogow.Blad) return false;
            }
            return true;
        }
        private static Boolean Sprawdz(decimal wlasciwosc, decimal wartoscNiepoprawna)
        {
            // Decimal equality compares values, so 0 and 0.00 are equal.
            if (wlasciwosc.Equals(wartoscNiepoprawna)) return false;
            else return true;
        }
        private static Boolean SprawdzI_Zaloguj(Zakladki zakladka, KlasaBudynkuNFOS wlasciwosc, string nazwaWlasciwosci, IstotnosciLogow istotnosc, List<String> komunikaty)
        {
            if (!Sprawdz(wlasciwosc))
            {
                String komunikat = String.Format("{0} {1}{2}", zakladki[(int)zakladka], BrakDanych, nazwaWlasciwosci);
                Loger.Loguj(komunikat, istotnosc); komunikaty.Add(komunikat); if (istotnosc == IstotnosciLogow.Blad) return false;
            }
            return true;
        }
        private static Boolean Sprawdz(KlasaBudynkuNFOS wlasciwosc)
        {
            if (wlasciwosc == KlasaBudynkuNFOS.Nieokreslona) return false;
            else return true;
        }
        private static Boolean SprawdzI_Zaloguj(Zakladki zakladka, RodzajBudynkuMieszkalnegoNFOS wlasciwosc, string nazwaWlasciwosci, IstotnosciLogow istotnosc, List<String> komunikaty)
        {
            if (!Sprawdz(wlasciwosc))
            {
                String komunikat = String.Format("{0} {1}{2}", zakladki[(int)zakladka], BrakDanych, nazwaWlasciwosci);
                Loger.Loguj(komunikat, istotnosc); komunikaty.Add(komunikat); if (istotnosc == IstotnosciLogow.Blad) return false;
            }
            return true;
        }
        private static Boolean Sprawdz(RodzajBudynkuMieszkalnegoNFOS wlasciwosc)
        {
            if (wlasciwosc == RodzajBudynkuMieszkalnegoNFOS.Nieokreslony) return false;
            else return true;
        }
        private static Boolean SprawdzI_Zaloguj(Zakladki zakladka, RodzajPaliwaNFOS wlasciwosc, string nazwaWlasciwosci, IstotnosciLogow istotnosc, List<String> komunikaty)
        {
            if (!Sprawdz(wlasciwosc))
            {
                String komunikat = String.Format("{0} {1}{2}", zakladki[(int)zakladka], BrakDanych, nazwaWlasciwosci);
                Loger.Loguj(komunikat, istotnosc); komunikaty.Add(komunikat); if (istotnosc == IstotnosciLogow.Blad) return false;
            }
            return true;
        }
        private static Boolean Sprawdz(RodzajPaliwaNFOS wlasciwosc)
        {
            if (wlasciwosc == RodzajPaliwaNFOS.Nieokreslony) return false;
            else return true;
        }
        private static Boolean SprawdzI_Zaloguj(Zakladki zakladka, StrefyKlimatyczne wlasciwosc, string nazwaWlasciwosci, IstotnosciLogow istotnosc, List<String> komunikaty)
        {
            if (!Sprawdz(wlasciwosc))
            {
                String komunikat = String.Format("{0} {1}{2}", zakladki[(int)zakladka], BrakDanych, nazwaWlasciwosci);
                Loger.Loguj(komunikat, istotnosc); komunikaty.Add(komunikat); if (istotnosc == IstotnosciLogow.Blad) return false;
            }
            return true;
        }
        private static Boolean Sprawdz(StrefyKlimatyczne wlasciwosc)
        {
            if (wlasciwosc == StrefyKlimatyczne.Nieokreslona) return false;
            else return true;
        }
        /// <summary>
        /// Returns 1 when the file's version sorts after the program's version, -1 when it sorts
        /// before, and 0 when they are equal. The comparison uses the text of the version.
        /// </summary>
        internal static int PorownajWersjeDanych(MemoryStream strumienOdszyfrowanyI_Zdekompresowany, string nazwaAtrybutuWersjaDanych, string wersjaDanych)
        {
            string wersjaDanych2;

            XmlReaderSettings ustawienia = new XmlReaderSettings();
            ustawienia.IgnoreWhitespace = true;
            // CloseInput keeps its default of false, so closing the reader leaves the stream open.
            // The stream's position has still moved, so a caller that reads it again must reset it
            // first.
            XmlReader r = XmlReader.Create(strumienOdszyfrowanyI_Zdekompresowany, ustawienia);

            // After two reads the reader sits on the second node. That node is expected to be the
            // element that carries the version attribute.
            r.Read();
            r.Read();
            while (r.MoveToNextAttribute())
            {
                if (r.Name == nazwaAtrybutuWersjaDanych)
                {
                    wersjaDanych2 = r.Value;
                    if (wersjaDanych2.CompareTo(wersjaDanych) > 0)
                    {
                        Loger.LogujEkran(String.Format("Wskazany plik zawiera projekt utworzony w nowszej wersji ({0}) programu", wersjaDanych2), IstotnosciLogow.Blad);
                        r.Close();
                        return 1;
                    }
                    else if (wersjaDanych2.CompareTo(wersjaDanych) < 0)
                    {
                        Loger.LogujEkran(String.Format("Wskazany plik zawiera projekt utworzony w starszej wersji ({0}) programu - uzupełnij dane i wykonaj ponownie obliczenia", wersjaDanych2), IstotnosciLogow.Ostrzezenie);
                        r.Close();
                        return -1;
                    }
                    r.Close();
                    return 0;
                }
            }

            // This point is reached only when no attribute matched. Callers must handle the
            // exception thrown here.
            if (r.Name != Konfiguracja.NazwaAtrybutuWersjaDanych) //brak atrybutu WersjaDanych
            {
                r.Close();
                throw new Exception();
            }

            return 0;
        }

        /// <summary>
        /// XmlSerializer only handles derived types that it is told about. Every subtype stored in
        /// a field typed as its base must be listed here, or serialization fails with
        /// InvalidOperationException.
        /// </summary>
        internal static XmlSerializer UtworzSerializatorProjektu()
        {
            return new System.Xml.Serialization.XmlSerializer(typeof(CertyfikatEnergetyczny), new Type[] { typeof(PrzestrzenDachowa), typeof(WarstwaMaterialowa), typeof(WarstwaPowietrza), typeof(WarstwaNiejednorodna), typeof(WycinekKola), typeof(OdcinekKola), typeof(Kolo), typeof(TrojkatRownoboczny), typeof(Pieciokat), typeof(Szesciokat), typeof(Prostokat), typeof(Trojkat), typeof(Rownoleglobok), typeof(Trapez), typeof(Czworoscian), typeof(Szescian), typeof(GraniastoslupProstyWalec), typeof(OstroslupStozek), typeof(BrylaDach), typeof(ZZludzie), typeof(ZZoswietlenie), typeof(ZZinne), typeof(ZZurzadzenieElektryczne), typeof(ZZurzadzenieTechnologiczne), typeof(ZZurzadzenieZsilnikiem), typeof(ZZciecz) });
        }

        #region odtwarzanie referencji

        /// <summary>
        /// XmlSerializer does not keep shared references. After loading, a floor's linked wall is a
        /// separate object from the wall in its room's list. This method swaps the copy for the
        /// listed wall. Only heated units are processed.
        /// </summary>
        internal static void OdtworzUtraconeReferencje(CertyfikatEnergetyczny nowyCertyfikat)
        {
            Widok.FormularzListaKomunikacyjna listaKomunikacyjna = Widok.FormularzListaKomunikacyjna.PobierzInstancje();
            listaKomunikacyjna.PrzygotujListe();

            foreach (Lokal l in nowyCertyfikat.budynek.Lokale)
            {
                if (l.CzyLokalOgrzewany)
                {
                    foreach (Pomieszczenie p in l.Pomieszczenia)
                    {
                        foreach (Przegroda pr in p.Przegrody)
                        {
                            if (pr.RodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie)
                            {
                                // Floors without a linked wall are skipped.
                                // SkorelowanaScianaPodlogi expects a non-null link.
                                if (pr.SkorelowanaSciana != null)
                                {
                                    pr.SkorelowanaSciana = SkorelowanaScianaPodlogi(p, pr, l.NazwaLokalu);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matches walls by name within the same room, and the first wall with that name wins. If
        /// no wall matches, the method logs an error and returns null, which clears the link.
        /// </summary>
        private static Przegroda SkorelowanaScianaPodlogi(Pomieszczenie pomieszczenie, Przegroda podloga, String nazwaLokalu)
        {
            foreach (Przegroda p in pomieszczenie.Przegrody)
            {
                if (podloga.SkorelowanaSciana.Nazwa == p.Nazwa) return p;
            }
            Loger.Loguj(string.Format("Utracono powiązanie do skorelowanej ściany w podłodze {0} / {1} / {2}", nazwaLokalu, pomieszczenie.Nazwa, podloga.Nazwa), IstotnosciLogow.Blad);
            return null;
        }
        #endregion
    }
}
