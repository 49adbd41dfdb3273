/*
 * Validates the building-level part of an energy certificate model and reports problems as log
 * entries plus text in the caller's komunikaty list. SprawdzBudynek runs its checks in a fixed
 * order: address and building data, environment, building controls, areas, then heated dwellings.
 * It returns false at the first blocking problem and leaves the messages gathered so far in the
 * list, while some findings only add a warning and let the checks go on. The heat source helpers
 * change the ZrodlaCiepla lists they are given, removing paths whose dwelling or room cannot be
 * found. They then assign the remaining paths to name-only copies of the heated dwellings and
 * require each source set's shares to add up to exactly 100.
 */
using System;
using System.Collections.Generic;
using ALLARA.Model;

namespace ALLARA
{
    internal static partial class WeryfikatorModelu
    {
        #region Metody

        /// <summary>
        /// Returns true as soon as one existing break stored on the improvement matches the given
        /// break by CzyIdentyczy. An empty IstniejacePrzerwy list gives false.
        /// </summary>
        private static Boolean CzyJestIstniejacaPrzerwaWogrzewaniu(Przerwa przerwa, UsprawnienieCO usprawnienie)
        {
            foreach (PrzerwaWulepszeniuIstniejaca pwi in usprawnienie.IstniejacePrzerwy)
            {
                if (pwi.CzyIdentyczy(przerwa))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Searches only rooms of heated dwellings, so a matching break stored in an unheated
        /// dwelling never counts. The first match ends the whole nested search with true.
        /// </summary>
        private static Boolean CzyJestPrzerwaWogrzewaniu(Przerwa przerwa, Budynek budynek)
        {
            foreach (Lokal lok in budynek.Lokale)
            {
                if (lok.CzyLokalOgrzewany)
                {
                    foreach (Pomieszczenie pom in lok.Pomieszczenia)
                    {
                        foreach (PrzerwyWregulowaniuTemperatury prt in pom.PrzerwyWogrzewaniu)
                        {
                            // Entries of PrzerwyWogrzewaniu may be null and are skipped rather
                            // than dereferenced.
                            if (prt != null)
                            {
                                foreach (Przerwa pr in prt.Przerwy)
                                {
                                    if (pr.CzyIdentyczy(przerwa))
                                    {
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Checks the match in both directions. Every room of each heated dwelling must be found
        /// among the paths by dwelling name and room name. Then every path must resolve against the
        /// dwelling list, which is passed whole, including unheated dwellings. Any miss returns
        /// false. With no paths, a heated dwelling that has rooms already fails the first pass;
        /// with no paths and no such rooms the result is true.
        /// </summary>
        private static Boolean CzyZgodnePomieszczenia(List<SciezkaPomieszczenia> sciezki, List<Lokal> lokale)
        {
            foreach (Lokal lok in lokale)
            {
                if (lok.CzyLokalOgrzewany)
                {
                    foreach (Pomieszczenie pom in lok.Pomieszczenia)
                    {
                        if (!Kontroler.K_UsprawnienieOGO.CzyJestPomieszczenie(lok.NazwaLokalu, pom.Nazwa, sciezki))
                        {
                            return false;
                        }
                    }
                }
            }

            foreach (SciezkaPomieszczenia sciezka in sciezki)
            {
                if (!Kontroler.K_UsprawnienieOGO.CzyJestPomieszczenie(sciezka, lokale))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Works in three steps. First it removes stale central heating and ventilation paths from
        /// the caller's lists. Then it assigns the surviving paths to fresh copies of the heated
        /// dwellings. Finally it checks that every room of those copies resolves to a non-empty
        /// source set whose shares total 100.
        /// </summary>
        private static Boolean SprawdzZrodlaNaCOiWent(CertyfikatEnergetyczny certyfikat, List<ZrodlaCiepla> zrodla)
        {
            foreach (ZrodlaCiepla zc in zrodla)
            {
                // Runs backwards so that RemoveAt(j) only shifts elements that have already been
                // visited. A forward loop would skip the element that follows each removed one.
                for (int j = zc.Zrodla.Count - 1; j >= 0; j--)
                {
                    if (zc.Zrodla[j].Rodzaj == RodzajeZrodelCiepla.COlokal ||
                        zc.Zrodla[j].Rodzaj == RodzajeZrodelCiepla.WentylacjaLokal)
                    {
                        // Dwelling-level paths are dropped when their dwelling is not found
                        // (null). The removal changes the list the caller passed in, so it remains
                        // after this method returns, whatever the result.
                        if (CzyIstniejeLokal(certyfikat.budynek.Lokale, zc.Zrodla[j].Lokal, true) == null)
                        {
                            zc.Zrodla.RemoveAt(j);
                        }
                    }
                    else if (zc.Zrodla[j].Rodzaj == RodzajeZrodelCiepla.COpomieszczenie ||
                        zc.Zrodla[j].Rodzaj == RodzajeZrodelCiepla.WentylacjaPomieszczenie)
                    {
                        // Room-level paths need both the dwelling and the room to be found;
                        // otherwise the path is removed in the same way.
                        if (CzyIstniejePomieszczenie(certyfikat.budynek.Lokale, zc.Zrodla[j].Lokal, zc.Zrodla[j].Pomieszczenie, true) == null)
                        {
                            zc.Zrodla.RemoveAt(j);
                        }
                    }
                }
            }

            // The copies carry only dwelling names and, below, room names. PrzypiszZrodloCiepla is
            // handed this list rather than certyfikat.budynek, so sources are collected on the
            // copies and checked there.
            List<Lokal> lokale = new List<Lokal>();

            foreach (Lokal lok in certyfikat.budynek.Lokale)
            {
                if (lok.CzyLokalOgrzewany)
                {
                    Lokal lokKopia = new Lokal();
                    lokKopia.NazwaLokalu = lok.NazwaLokalu;
                    lokale.Add(lokKopia);

                    foreach (Pomieszczenie pom in lok.Pomieszczenia)
                    {
                        Pomieszczenie pomKopia = new Pomieszczenie();
                        pomKopia.Nazwa = pom.Nazwa;
                        lokKopia.Pomieszczenia.Add(pomKopia);
                    }
                }
            }

            // Every path left after pruning is assigned, paths of other kinds included, because
            // the list is not filtered by Rodzaj here.
            foreach (ZrodlaCiepla zc in zrodla)
            {
                foreach (SciezkaZrodlaCiepla szc in zc.Zrodla)
                {
                    Kontroler.K_Optymalizacja.PrzypiszZrodloCiepla(lokale, szc);
                }
            }

            foreach (Lokal lok in lokale)
            {
                // A heated dwelling without rooms is skipped entirely, so it passes with no
                // central heating or ventilation sources at all.
                if (lok.Pomieszczenia.Count != 0)
                {
                    foreach (Pomieszczenie pom in lok.Pomieszczenia)
                    {
                        // The flag is read from the copy, so it holds whatever the new object and
                        // the assignment step left there. When set, the room's own sources are
                        // checked; otherwise the dwelling's.
                        if (pom.IndywidualneZrodlaCieplaNaCO)
                        {
                            // An empty set fails. The Decimal sum must be exactly 100: shares 60
                            // and 40 pass, while 60 and 30, 60 and 50, or three shares of 33.33
                            // (total 99.99) all fail.
                            if (pom.ZrodlaCieplaNaCO.Count == 0)
                            {
                                return false;
                            }

                            Decimal udzial = 0;


                            foreach (ZrodloCieplaNaCOlubWent zc in pom.ZrodlaCieplaNaCO)
                            {
                                udzial += zc.UdzialZrodla;

                            }
                            if (udzial != 100)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            // The dwelling-level set is checked again for each room that does not
                            // have its own sources. The outcome is the same each time, but this
                            // means a dwelling whose rooms all have their own sources never has
                            // its shared set checked.
                            if (lok.ZrodlaCieplaNaCO.Count == 0)
                            {
                                return false;
                            }

                            Decimal udzial = 0;


                            foreach (ZrodloCieplaNaCOlubWent zc in lok.ZrodlaCieplaNaCO)
                            {
                                udzial += zc.UdzialZrodla;

                            }
                            if (udzial != 100)
                            {
                                return false;
                            }



                        }

                        // Ventilation sources are checked under the same rules but independently
                        // of central heating, so a room can use its own heating sources and its
                        // dwelling's ventilation sources.
                        if (pom.IndywidualneZrodlaCieplaNaWent)
                        {
                            if (pom.ZrodlaCieplaNaWent.Count == 0)
                            {
                                return false;
                            }

                            Decimal udzial = 0;


                            foreach (ZrodloCieplaNaCOlubWent zc in pom.ZrodlaCieplaNaWent)
                            {
                                udzial += zc.UdzialZrodla;

                            }
                            if (udzial != 100)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            if (lok.ZrodlaCieplaNaWent.Count == 0)
                            {
                                return false;
                            }

                            Decimal udzial = 0;


                            foreach (ZrodloCieplaNaCOlubWent zc in lok.ZrodlaCieplaNaWent)
                            {
                                udzial += zc.UdzialZrodla;

                            }
                            if (udzial != 100)
                            {
                                return false;
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Applies the same prune, assign and sum scheme to hot-water paths. Only paths of kind CWU
        /// are pruned, and the copies hold dwelling names without rooms.
        /// </summary>
        private static Boolean SprawdzZrodlaNaCWU(CertyfikatEnergetyczny certyfikat, List<ZrodlaCiepla> zrodla)
        {
            foreach (ZrodlaCiepla zc in zrodla)
            {
                for (int j = zc.Zrodla.Count - 1; j >= 0; j--)
                {
                    if (zc.Zrodla[j].Rodzaj == RodzajeZrodelCiepla.CWU)
                    {
                        if (CzyIstniejeLokal(certyfikat.budynek.Lokale, zc.Zrodla[j].Lokal, true) == null)
                        {
                            zc.Zrodla.RemoveAt(j);
                        }
                    }
                }
            }

            // Rooms are not copied here, so any room-level hot-water data cannot take part; only
            // dwelling-level sets are checked.
            List<Lokal> lokale = new List<Lokal>();

            foreach (Lokal lok in certyfikat.budynek.Lokale)
            {
                if (lok.CzyLokalOgrzewany)
                {
                    Lokal lokKopia = new Lokal();
                    lokKopia.NazwaLokalu = lok.NazwaLokalu;
                    lokale.Add(lokKopia);
                }
            }

            foreach (ZrodlaCiepla zc in zrodla)
            {
                foreach (SciezkaZrodlaCiepla szc in zc.Zrodla)
                {
                    Kontroler.K_Optymalizacja.PrzypiszZrodloCiepla(lokale, szc);
                }
            }

            // Unlike the heating check, no heated dwelling is skipped. Each one, even without
            // rooms, needs at least one hot-water source, with shares totalling exactly 100.
            foreach (Lokal lok in lokale)
            {
                if (lok.ZrodlaCieplaNaCWU.Count == 0)
                {
                    return false;
                }
                Decimal udzial = 0;


                foreach (ZrodloCieplaNaCWU zc in lok.ZrodlaCieplaNaCWU)
                {
                    udzial += zc.UdzialZrodla;

                }
                if (udzial != 100)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Reads the real model, not copies. It returns true on the first central heating,
        /// ventilation or hot-water source of a heated dwelling that has SprawnosciObliczeniowe
        /// set. Heating and ventilation sources are reached per room, so a heated dwelling with no
        /// rooms contributes only its hot-water sources.
        /// </summary>
        private static Boolean CzySaZrodlaCieplaZobliczeniowymiSprawnosciami(Budynek budynek)
        {
            foreach (Lokal lok in budynek.Lokale)
            {
                if (lok.CzyLokalOgrzewany)
                {
                    foreach (Pomieszczenie pom in lok.Pomieszczenia)
                    {
                        if (pom.IndywidualneZrodlaCieplaNaCO)
                        {
                            foreach (ZrodloCieplaNaCOlubWent zc in pom.ZrodlaCieplaNaCO)
                            {
                                if (zc.SprawnosciObliczeniowe)
                                {
                                    return true;
                                }
                            }
                        }
                        else
                        {
                            foreach (ZrodloCieplaNaCOlubWent zc in lok.ZrodlaCieplaNaCO)
                            {
                                if (zc.SprawnosciObliczeniowe)
                                {
                                    return true;
                                }
                            }
                        }

                        if (pom.IndywidualneZrodlaCieplaNaWent)
                        {
                            foreach (ZrodloCieplaNaCOlubWent zc in pom.ZrodlaCieplaNaWent)
                            {
                                if (zc.SprawnosciObliczeniowe)
                                {
                                    return true;
                                }
                            }
                        }
                        else
                        {
                            foreach (ZrodloCieplaNaCOlubWent zc in lok.ZrodlaCieplaNaWent)
                            {
                                if (zc.SprawnosciObliczeniowe)
                                {
                                    return true;
                                }
                            }
                        }
                    }

                    foreach (ZrodloCieplaNaCWU zc in lok.ZrodlaCieplaNaCWU)
                    {
                        if (zc.SprawnosciObliczeniowe)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        #endregion Metody

        /// <summary>
        /// Each check that returns false ends the method at once, so later checks do not run and
        /// komunikaty holds only the messages written so far. Several text fields are logged as
        /// Blad in Dokladny mode and as Ostrzezenie otherwise.
        /// </summary>
        internal static Boolean SprawdzBudynek(CertyfikatEnergetyczny certyfikat, TrybyWeryfikatoraModelu tryb, List<String> komunikaty)
        {
            #region Dane budynku

            // Street and building number use Ostrzezenie in both modes, unlike the postal code and
            // town that follow.
            if (!SprawdzI_Zaloguj(Zakladki.Budynek, certyfikat.adresBudynku.Ulica, "ulica", IstotnosciLogow.Ostrzezenie, komunikaty))
            { return false; }

            if (!SprawdzI_Zaloguj(Zakladki.Budynek, certyfikat.adresBudynku.NumerBudynku, "numer budynku", IstotnosciLogow.Ostrzezenie, komunikaty))
            { return false; }

            if (!SprawdzI_Zaloguj(Zakladki.Budynek, certyfikat.adresBudynku.KodPocztowy, "kod pocztowy", tryb == TrybyWeryfikatoraModelu.Dokladny ? IstotnosciLogow.Blad : IstotnosciLogow.Ostrzezenie, komunikaty))
            { return false; }

            if (!SprawdzI_Zaloguj(Zakladki.Budynek, certyfikat.adresBudynku.Miejscowosc, "miejscowość", tryb == TrybyWeryfikatoraModelu.Dokladny ? IstotnosciLogow.Blad : IstotnosciLogow.Ostrzezenie, komunikaty))
            { return false; }

            if (!SprawdzI_Zaloguj(Zakladki.Budynek, certyfikat.budynek.NazwaBudynku, "nazwa budynku", tryb == TrybyWeryfikatoraModelu.Dokladny ? IstotnosciLogow.Blad : IstotnosciLogow.Ostrzezenie, komunikaty))
            { return false; }

            if (!SprawdzI_Zaloguj(Zakladki.Budynek, certyfikat.budynek.WlascicielBudynku, "właściciel budynku", tryb == TrybyWeryfikatoraModelu.Dokladny ? IstotnosciLogow.Blad : IstotnosciLogow.Ostrzezenie, komunikaty))
            { return false; }

            // The purpose enum is turned into text by Program.PrzeznaczenieBudynku2014enumNaNapis,
            // so the text overload of SprawdzI_Zaloguj can be used; it is always logged as Blad.
            if (!SprawdzI_Zaloguj(Zakladki.Budynek, Program.PrzeznaczenieBudynku2014enumNaNapis(certyfikat.budynek.PrzeznaczenieBudynkuWT2014), "przeznaczenie budynku", IstotnosciLogow.Blad, komunikaty))
            { return false; }

            if (!SprawdzI_Zaloguj(Zakladki.Budynek, certyfikat.budynek.RodzajBudynku, "rodzaj budynku", tryb == TrybyWeryfikatoraModelu.Dokladny ? IstotnosciLogow.Blad : IstotnosciLogow.Ostrzezenie, komunikaty))
            { return false; }

            if (!SprawdzI_Zaloguj(Zakladki.Budynek, certyfikat.budynek.KonstrukcjaBudynku, "konstrukcja budynku", tryb == TrybyWeryfikatoraModelu.Dokladny ? IstotnosciLogow.Blad : IstotnosciLogow.Ostrzezenie, komunikaty))
            { return false; }

            // The numeric overload takes an extra value, here 0, passed before the field label for
            // each year.
            if (!SprawdzI_Zaloguj(Zakladki.Budynek, certyfikat.budynek.RokZakonczeniaBudowy_NUM, 0, "rok zakończenia budowy", IstotnosciLogow.Ostrzezenie, komunikaty))
            { return false; }

            if (!SprawdzI_Zaloguj(Zakladki.Budynek, certyfikat.budynek.RokOddaniaDoUzytkowania_NUM, 0, "rok oddania do użytkowania", IstotnosciLogow.Ostrzezenie, komunikaty))
            { return false; }

            if (!SprawdzI_Zaloguj(Zakladki.Budynek, certyfikat.budynek.RokBudowyInstalacji_NUM, 0, "rok budowy instalacji", IstotnosciLogow.Ostrzezenie, komunikaty))
            { return false; }

            if (!SprawdzI_Zaloguj(Zakladki.Budynek, certyfikat.budynek.RokModernizacjiInstalacji_NUM, 0, "rok modernizacji instalacji", IstotnosciLogow.Ostrzezenie, komunikaty))
            { return false; }

            // qint is always logged as Blad. The same value is read again in the unheated-space
            // gains check further down.
            if (!SprawdzI_Zaloguj(Zakladki.Budynek, certyfikat.budynek.SredniaMocJednostkowaWewnZyskowCiepla_qint_NUM, 0, "średnia moc jednostkowa wewnętrznych zysków ciepła qint", IstotnosciLogow.Blad, komunikaty))
            { return false; }


            #endregion Dane budynku

            #region Dane środowiska

            if (!SprawdzI_Zaloguj(Zakladki.Budynek, certyfikat.srodowisko.StrefaKlimatyczna, "strefa klimatyczna", IstotnosciLogow.Blad, komunikaty))
            { return false; }

            // Set when any opening in any dwelling, heated or not, has its own shading that is
            // also calculated. Only then is the latitude required. The loops do not break, but the
            // flag only ever turns true.
            Boolean jestSloneczne = false;

            foreach (Lokal lok in certyfikat.budynek.Lokale)
            {
                foreach (Pomieszczenie pom in lok.Pomieszczenia)
                {
                    foreach (Przegroda p in pom.Przegrody)
                    {
                        foreach (Otwor o in p.Otwory)
                        {
                            if (!o.CzyZacienienieWspolne && o.CzyZacienienieObliczeniowe)
                            {
                                jestSloneczne = true;
                            }
                        }
                    }
                }
            }

            if (jestSloneczne)
            {
                if (!SprawdzI_Zaloguj(Zakladki.Budynek, certyfikat.srodowisko.SzerokoscGeograficzna, "szerokość geograficzna", IstotnosciLogow.Blad, komunikaty))
                { return false; }
            }

            if (!SprawdzI_Zaloguj(Zakladki.Budynek, certyfikat.srodowisko.StacjaMeteorologiczna, "stacja meteorologiczna", IstotnosciLogow.Blad, komunikaty))
            { return false; }

            // All 12 monthly horizontal radiation values are read, and a single zero month fails
            // the check. The indexing expects at least 12 entries; a shorter array would throw
            // IndexOutOfRangeException.
            Boolean jestZero = false;

            for (int i = 0; i < 12; i++)
            {
                if (certyfikat.srodowisko.PromieniowanieSlonecznePoziom[i] == 0)
                {
                    jestZero = true;
                    break;
                }
            }


            if (jestZero)
            {
                // This message has no tab prefix from zakladki and is logged and added directly,
                // without SprawdzI_Zaloguj.
                String opis = String.Format("Brak danych o promieniowaniu słonecznym - skontaktuj się z adresem pomoc@producent.example");
                Loger.Loguj(opis, IstotnosciLogow.Blad);
                komunikaty.Add(opis);
                return false;
            }

            // The set cooling temperature is required only for a cooled building. It is passed
            // with Decimal.MinValue as the extra value, where the other numeric checks pass 0.
            if (CzyBudynekChlodzony(certyfikat.budynek))
            {
                if (!SprawdzI_Zaloguj(Zakladki.Budynek, certyfikat.srodowisko.TemperaturaWewnetrznaChlodzenie_NUM, Decimal.MinValue, "temperatura zadana dla trybu chłodzenia", IstotnosciLogow.Ostrzezenie, komunikaty))
                {
                    return false;
                }           
            }

            #endregion Dane środowiska

            #region Kontrolki budynku

            if (!SprawdzI_Zaloguj(Zakladki.Budynek, certyfikat.budynek.KrotnoscWymianyPowietrza_n50_NUM, 0, "krotność wymiany powietrza n50", IstotnosciLogow.Blad, komunikaty))
            { return false; }

            if (!SprawdzI_Zaloguj(Zakladki.Budynek, certyfikat.budynek.KlasaOsloniecia, "klasa osłonięcia", IstotnosciLogow.Blad, komunikaty))
            { return false; }

            if (!SprawdzI_Zaloguj(Zakladki.Budynek, certyfikat.budynek.IloscNieoslonietychFasad, "ilość nieosłoniętych fasad", IstotnosciLogow.Blad, komunikaty))
            { return false; }

            #endregion Kontrolki budynku

            #region Powierzchnie i kubatury

            // Usable area and volume are checked only in Dokladny mode, and only when the building
            // does not take calculated geometry values.
            if (tryb == TrybyWeryfikatoraModelu.Dokladny)
            {
                if (!certyfikat.budynek.PrzyjmijWartosciObliczenioweGeometrii)
                {
                    if (!SprawdzI_Zaloguj(Zakladki.Budynek, certyfikat.budynek.PowierzchniaUzytkowa_NUM, 0, "powierzchnia użytkowa", IstotnosciLogow.Blad, komunikaty))
                    { return false; }

                    if (!SprawdzI_Zaloguj(Zakladki.Budynek, certyfikat.budynek.Kubatura_NUM, 0, "kubatura budynku", IstotnosciLogow.Blad, komunikaty))
                    { return false; }
                }
            }

            #endregion Powierzchnie i kubatury

            #region Sprawdzenia lokali
            //jest co najmniej jeden lokał
            Boolean zprzegrodami = false;

            // First pass: at least one dwelling must be heated. The break stops at the first
            // heated dwelling found.
            foreach (Lokal lok in certyfikat.budynek.Lokale)
            {
                if (lok.CzyLokalOgrzewany)
                {
                    zprzegrodami = true;
                    break;
                }
            }

            if (!zprzegrodami)
            {
                // zakladki is indexed by the Zakladki value cast to int, so the message starts
                // with the label of the dwellings tab.
                String opis = String.Format("{0} Brak ogrzewanych lokali", zakladki[(int)Zakladki.Lokale]);
                Loger.Loguj(opis, IstotnosciLogow.Blad);
                komunikaty.Add(opis);
                return false;
            }

            // The flag is reused for a stricter pass that needs a heated dwelling with at least
            // one room. Despite its name, it tracks dwellings and rooms, not partitions.
            zprzegrodami = false;

            foreach (Lokal lok in certyfikat.budynek.Lokale)
            {
                if (lok.CzyLokalOgrzewany)
                {
                    if (lok.Pomieszczenia.Count > 0)
                    {
                        zprzegrodami = true;
                        break;
                    }
                }
            }

            if (!zprzegrodami)
            {
                String opis = String.Format("{0} Brak ogrzewanych lokali z pomieszczeniami", zakladki[(int)Zakladki.Lokale]);
                Loger.Loguj(opis, IstotnosciLogow.Blad);
                komunikaty.Add(opis);
                return false;
            }


            // Compares two ways of giving gains from adjacent unheated space. obliczeniowyZysk
            // marks a partition with a manual btr below 1 and gains set on the partition.
            // uwzgledniajacPrzestrzenieNieogrzewane marks a partition with calculated btr whose
            // linked unheated room and dwelling supply no internal gains. Only heated, cooled
            // dwellings are scanned, and only partitions that are not ground-contact and border
            // unheated space. Both flags together fail the check.
            Boolean uwzgledniajacPrzestrzenieNieogrzewane = false;
            Boolean obliczeniowyZysk = false;
            foreach (Lokal lok in certyfikat.budynek.Lokale)
            {
                if (lok.CzyLokalOgrzewany)
                {
                    if (CzyLokalChlodzony(lok))
                    {
                        foreach (Pomieszczenie pom in lok.Pomieszczenia)
                        {
                            foreach (Przegroda p in pom.Przegrody)
                            {
                                if (p.RodzajPrzegrody != RodzajePrzegrod.PodlogaNaGruncie &&
                                    p.RodzajPrzegrody != RodzajePrzegrod.ScianaWgruncie)
                                {


                                    if (p.Sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana)
                                    {

                                        // A manual btr of 1 or more lands in the else-if below,
                                        // whose CzyBTRobliczeniowy test is then false, so such a
                                        // partition sets neither flag.
                                        if (!p.CzyBTRobliczeniowy && p.WspRedukcyjny_Btr < 1)
                                        {

                                            // Any of four conditions counts: calculated internal
                                            // gains, lump-sum internal gains above 0, calculated
                                            // solar gains, or lump-sum solar gains that
                                            // CzySaZyskiSloneczneZryczaltowane reports as present.
                                            if (p.ZyskiZprzyleglejStrefy.ZyskiWewnetrzneTryb ==  TrybZyskow.Obliczeniowy ||
                                                ((p.ZyskiZprzyleglejStrefy.ZyskiWewnetrzneTryb ==  TrybZyskow.Zryczaltowany && p.ZyskiZprzyleglejStrefy.ZyskiWewnetrzne_NUM > 0) ||
                                                (p.ZyskiZprzyleglejStrefy.ZyskiSloneczneTryb ==  TrybZyskow.Obliczeniowy ||
                                                (p.ZyskiZprzyleglejStrefy.ZyskiSloneczneTryb ==  TrybZyskow.Zryczaltowany && p.ZyskiZprzyleglejStrefy.CzySaZyskiSloneczneZryczaltowane()))))
                                            {
                                                obliczeniowyZysk = true;
                                            }
                                        }
                                        else
                                            if (p.CzyBTRobliczeniowy)
                                            {
                                                // Both neighbours are looked up by the names stored
                                                // on the partition. If either lookup returns null,
                                                // the partition is ignored and sets no flag.
                                                Lokal pomocniczyLokNiezrejonizowany = Kontroler.Certyfikator.SasiedniLokalNieogrz(p.NazwaSasiedniegoLokaluBTR, certyfikat.budynek);
                                                Pomieszczenie pomocniczyPomNiezrejonizowany = Kontroler.Certyfikator.SasiedniePomieszczenieNieogrzewane(p.NazwaSasiedniegoLokaluBTR, p.NazwaSasiedniegoPomieszczeniaBTR, certyfikat.budynek);

                                                if (!(pomocniczyPomNiezrejonizowany == null ||
                                                    pomocniczyLokNiezrejonizowany == null))
                                                {

                                                    

                                                    // Each continue moves to the next partition because
                                                    // the neighbour supplies gains: shared mode in both
                                                    // room and dwelling with qint above 0, individual
                                                    // dwelling or room power above 0, or a calculated
                                                    // room with at least one gain source.
                                                    if (pomocniczyPomNiezrejonizowany.TrybWewnetrznychZyskow == TrybyDanych.Wspolny &&
                                                    pomocniczyLokNiezrejonizowany.TrybWewnetrznychZyskow == TrybyDanych.Wspolny &&
                                                    certyfikat.budynek.SredniaMocJednostkowaWewnZyskowCiepla_qint_NUM > 0)
                                                    {
                                                        continue;
                                                    }
                                                    else if (pomocniczyLokNiezrejonizowany.TrybWewnetrznychZyskow == TrybyDanych.Indywidualny &&
                                                    pomocniczyLokNiezrejonizowany.MocWewnetrznychZyskow_NUM > 0)
                                                    {
                                                        continue;
                                                    }
                                                    else if (pomocniczyPomNiezrejonizowany.TrybWewnetrznychZyskow == TrybyDanych.Indywidualny &&
                                                    pomocniczyPomNiezrejonizowany.MocWewnetrznychZyskow_NUM > 0)
                                                    {
                                                        continue;
                                                    }
                                                    else if (pomocniczyPomNiezrejonizowany.TrybWewnetrznychZyskow == TrybyDanych.Obliczeniowy &&
                                                    pomocniczyPomNiezrejonizowany.ZrodlaZyskowCiepla.Count > 0)
                                                    {
                                                        continue;
                                                    }
                                                    else
                                                    {
                                                        // Reached when none of those hold. For example, a
                                                        // room in shared mode with qint 0 sets this flag,
                                                        // and together with another partition that has
                                                        // manual btr 0.8 and calculated gains, the building
                                                        // fails.
                                                        uwzgledniajacPrzestrzenieNieogrzewane = true;
                                                    }
                                                }
                                            }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            if (uwzgledniajacPrzestrzenieNieogrzewane && obliczeniowyZysk)
            {
                String opis = String.Format("{0} Brak konsekwencji przy określaniu wewnętrznych zysków ciepła z przestrzeni nieogrzewanych", zakladki[(int)Zakladki.Lokale]);
                Loger.Loguj(opis, IstotnosciLogow.Blad);
                komunikaty.Add(opis);
                return false;
            }

            // Only warnings are produced here, never a false result. The loop covers every
            // dwelling, heated or not.
            if (certyfikat.budynek.CzyBudynekStricteMieszkalny)
            {
                foreach (Lokal lok in certyfikat.budynek.Lokale)
                {
                    if (lok.CzyLokalNiemieszkalny(certyfikat.budynek.PrzeznaczenieBudynkuWT2014))
                    {
                        // Warns for a non-residential dwelling whose lighting values are not all
                        // zeroed.
                        if (!CzyLokalMaWyzerowaneOswietlenie(lok))
                        {
                            String opis = String.Format("{0} Budynek o przeznaczeniu mieszkalnym - parametry oświetlenia wbudowanego z lokalu '{1}' zostaną pominięte w obliczeniach", zakladki[(int)Zakladki.Lokale], lok.NazwaLokalu);
                            Loger.Loguj(opis, IstotnosciLogow.Ostrzezenie);
                            komunikaty.Add(opis);
                        }
                    }

                    foreach (UrzadzeniePomocnicze uPomocnicze in lok.UrzadzeniaPomocnicze)
                    {
                        // Checked for every dwelling, not only non-residential ones, by an exact
                        // match on the system text. The break keeps it to one warning per
                        // dwelling.
                        if (uPomocnicze.WspomaganySystem == "oświetlenie")
                        {
                            String opis = String.Format("{0} Budynek o przeznaczeniu mieszkalnym - urządzenia pomocnicze na oświetlenie wbudowane z lokalu '{1}' zostaną pominięte w obliczeniach", zakladki[(int)Zakladki.Lokale], lok.NazwaLokalu);
                            Loger.Loguj(opis, IstotnosciLogow.Ostrzezenie);
                            komunikaty.Add(opis);
                            break;
                        }
                    }
                }
            }

            // Sums the floor area of rooms in heated dwellings whose purpose text equals
            // "użytkowe" exactly; a zero total gives a warning only.
            Decimal ogrzewanaPowUz = 0;
            foreach (Lokal lok in certyfikat.budynek.Lokale)
            {
                if (lok.CzyLokalOgrzewany)
                {
                    foreach (Pomieszczenie pom in lok.Pomieszczenia)
                    {
                        if (pom.Przeznaczenie == "użytkowe")
                        {
                            ogrzewanaPowUz += pom.Powierzchnia_NUM;
                        }
                    }
                }
            }

            if (ogrzewanaPowUz == 0)
            {
                String opis = String.Format("{0} Zerowa ogrzewana powierzchnia budynku o przeznaczeniu użytkowym", zakladki[(int)Zakladki.Lokale]);
                Loger.Loguj(opis, IstotnosciLogow.Ostrzezenie);
                komunikaty.Add(opis);
            }

            // When breaks in heating are included, a message is always added and the check
            // continues. The severity is Informacja for a cooled building and Ostrzezenie
            // otherwise.
            if (certyfikat.UwzgledniajPrzerwyWogrzewaniu)
            {
                if (CzyBudynekChlodzony(certyfikat.budynek))
                {
                    String opis = String.Format("{0} Uwzględnianie przerw w ogrzewaniu w pomieszczeniach niechłodzonych budynków chłodzonych jest niezgodne z RMI ws. certyfikacji", zakladki[(int)Zakladki.Budynek]);
                    Loger.Loguj(opis, IstotnosciLogow.Informacja);
                    komunikaty.Add(opis);
                }
                else
                {
                    String opis = String.Format("{0} Uwzględnianie przerw w ogrzewaniu w pomieszczeniach niechłodzonych jest niezgodne z RMI ws. certyfikacji", zakladki[(int)Zakladki.Budynek]);
                    Loger.Loguj(opis, IstotnosciLogow.Ostrzezenie);
                    komunikaty.Add(opis);
                }
            }
            #endregion Sprawdzenia lokali

            // Every blocking check passed, though komunikaty may still hold warnings and
            // information.
            return true;
        }

        /// <summary>
        /// At dwelling level, a value counts as unset when it is 0 or Decimal.MinValue. Because
        /// &amp;&amp; binds tighter than ||, each pair of tests goes together. The reference power
        /// counts only when it is not marked as the design value, and then only 0 is accepted. The
        /// rooms are checked last.
        /// </summary>
        private static Boolean CzyLokalMaWyzerowaneOswietlenie(Lokal lIter)
        {
            if(lIter.MocOswietlenia_PN_NUM != 0 && lIter.MocOswietlenia_PN_NUM != Decimal.MinValue||
               lIter.CzasUzytkowanaOswietleniaDzien_tD_NUM != 0 && lIter.CzasUzytkowanaOswietleniaDzien_tD_NUM != Decimal.MinValue||
               lIter.CzasUzytkowanaOswietleniaNoc_tN_NUM != 0 && lIter.CzasUzytkowanaOswietleniaNoc_tN_NUM != Decimal.MinValue||
               (!lIter.CzyMocOswietleniaRefProjektowa && lIter.MocOswietlenia_PNref_NUM != 0) ||
               !CzyPomieszczeniaMajaWyzerowaneOswietlenie(lIter))
                {
                    return false;
                }
            return true;
            }

        /// <summary>
        /// Rooms that use the dwelling's shared lighting parameters are skipped, and a room that
        /// takes its parameters from gains fails outright. Other rooms need exactly 0 in all three
        /// values, so Decimal.MinValue counts as set here: a room power of Decimal.MinValue returns
        /// false, while the dwelling-level check treats it as unset.
        /// </summary>
        private static Boolean CzyPomieszczeniaMajaWyzerowaneOswietlenie(Lokal lIter)
        {
            foreach (Pomieszczenie pIter in lIter.Pomieszczenia)
            {
                if (!pIter.CzyParametryOswietleniaWspolneDlaLokalu)
                {
                    if (pIter.CzyParametryOswietleniaZzyskow)
                    {
                        return false;
                    }
                    if (pIter.MocOswietlenia_PN_NUM != 0 || pIter.CzasUzytkowanaOswietleniaDzien_tD_NUM != 0 || pIter.CzasUzytkowanaOswietleniaNoc_tN_NUM != 0)
                    {
                        return false;
                    }
                }

            }
            return true;
        }
    }
}
