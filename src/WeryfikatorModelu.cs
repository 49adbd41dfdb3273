/*
 * Checks an energy-certificate model before variant optimisation and before NFOŚ grant analysis,
 * and checks that the chosen optimisation upgrades do not set conflicting ventilation for the same
 * room. The three internal check methods follow one pattern: they take a message list from the
 * caller, log each problem through Loger and append it to that list, and return false at the first
 * blocking error. Otherwise they return true, even when warnings were added. The private helpers
 * either answer a yes/no question or return text naming the first offending place, where an empty
 * string means no problem. Some helpers read the global certificate in
 * Program.k_CertyfikatEnergetyczny rather than an argument, so they expect it to hold the same
 * model being checked.
 */
using ALLARA.Model;

namespace ALLARA
{
    static partial class WeryfikatorModelu
    {
        #region ogólne

        /// <summary>
        /// Message prefix kept in the shared partial class; the trailing space lets the name of the
        /// missing item follow directly.
        /// </summary>
        internal const string BrakDanych = "Brak danych: ";

        #endregion ogólne

        #region definicje

        #region optymalizacja

        /// <summary>
        /// Sprawdza, czy lista usprawnień do optymalizacji jest spójna pod względem parametrów wentylacji
        /// </summary>
        internal static bool SprawdzSpojnoscWariantowPodKatemWentylacji(Optymalizacja optymalizacja, System.Collections.Generic.List<string> komunikaty)
        {
            // With no variants there is nothing to compare, and the method falls through to true.
            // Only the first variant's upgrade list is examined here.
            if (optymalizacja.wynikiWarianty.Count > 0)
            {

                // Each unordered pair (i, j) with i < j is compared once, so the outer loop can
                // stop one before the end, because the last upgrade has no later partner. For four
                // upgrades this compares 0-1, 0-2, 0-3, 1-2, 1-3 and 2-3.
                for (int i = 0; i < optymalizacja.wynikiWarianty[0].ulepszenia.Count - 1; i++)
                {
                    //jeżeli WM lub PGP lub OGO a infiltracja, to pomiń
                    if (optymalizacja.wynikiWarianty[0].ulepszenia[i] is UsprawnienieCO || optymalizacja.wynikiWarianty[0].ulepszenia[i] is PGPopt || (optymalizacja.wynikiWarianty[0].ulepszenia[i] is OGOopt && !CzyPrzedIpoWentylacja(optymalizacja.wynikiWarianty[0].ulepszenia[i] as OGOopt)))
                        continue;
                    for (int j = i + 1; j < optymalizacja.wynikiWarianty[0].ulepszenia.Count; j++)
                    {
                        //jeżeli WM lub PGP lub OGO a infiltracja, to pomiń
                        if (optymalizacja.wynikiWarianty[0].ulepszenia[j] is UsprawnienieCO || optymalizacja.wynikiWarianty[0].ulepszenia[j] is PGPopt || (optymalizacja.wynikiWarianty[0].ulepszenia[j] is OGOopt && !CzyPrzedIpoWentylacja(optymalizacja.wynikiWarianty[0].ulepszenia[j] as OGOopt)))
                            continue;
                        //sprawdź, czy te usprawnienia (i) i (j) są spójne pod względem wentylacji
                        if (CzyUlepszeniaSpojnePodKatemWentylacji(optymalizacja.wynikiWarianty[0].ulepszenia[i], optymalizacja.wynikiWarianty[0].ulepszenia[j]) == false)
                        {
                            // Only upgrades that passed both skip tests reach here, so the naming
                            // helper sees either a window upgrade that affects ventilation or an
                            // upgrade it reads as mechanical ventilation.
                            string ulepszenieA = NazwaUlepszeniaOGOlubWM(optymalizacja.wynikiWarianty[0].ulepszenia[i]);
                            string ulepszenieB = NazwaUlepszeniaOGOlubWM(optymalizacja.wynikiWarianty[0].ulepszenia[j]);
                            string komunikat = string.Format("Sprzeczne parametry wentylacji w ulepszeniach: '{0}' i '{1}'", ulepszenieA, ulepszenieB);
                            Loger.Loguj(komunikat, IstotnosciLogow.Blad);
                            komunikaty.Add(komunikat);
                            // The check stops at the first conflicting pair, so the list receives
                            // a single message even if several pairs conflict.
                            return false;
                        }
                    }
                }
            }
            // True when there are no variants, when fewer than two upgrades survive the skip
            // tests, or when no compared pair conflicts.
            return true;
        }

        /// <summary>
        /// Two upgrades conflict when a room whose ventilation both of them change is given
        /// parameters that are not identical. For a window upgrade, the room paths come from the
        /// variant picked as optimal (wyniki.indeksOptymalnegoUsprawnienia). Any other upgrade is
        /// read as UsprawnienieWentMech and its own list is used.
        /// </summary>
        private static bool CzyUlepszeniaSpojnePodKatemWentylacji(UlepszenieOpt ulepszenieA, UlepszenieOpt ulepszenieB)
        {
            System.Collections.Generic.List<SciezkaPomieszczenia> sciezkiA = (ulepszenieA is OGOopt) ? (ulepszenieA as OGOopt).Usprawnienia[(ulepszenieA as OGOopt).wyniki.indeksOptymalnegoUsprawnienia].WentylacjaWpomieszczeniach : (ulepszenieA as UsprawnienieWentMech).WentylacjaWpomieszczeniach;
            System.Collections.Generic.List<SciezkaPomieszczenia> sciezkiB = (ulepszenieB is OGOopt) ? (ulepszenieB as OGOopt).Usprawnienia[(ulepszenieB as OGOopt).wyniki.indeksOptymalnegoUsprawnienia].WentylacjaWpomieszczeniach : (ulepszenieB as UsprawnienieWentMech).WentylacjaWpomieszczeniach;
            foreach (SciezkaPomieszczenia sciezkaA in sciezkiA)
            {
                // The partner path for the same room is found by matching both the unit and the
                // room. Rooms changed only by B are never visited, which does not matter because a
                // conflict requires both upgrades to change the room.
                SciezkaPomieszczenia sciezkaB = SciezkaPomieszczeniaNaLiscie(sciezkaA, sciezkiB);
                if (sciezkaA.CzyWentylacjaZmieniona && sciezkaB.CzyWentylacjaZmieniona)
                {
                    // Comparison of the parameter sets is delegated to CzyIdentyczny. Example: if
                    // A and B both mark a room as changed and CzyIdentyczny reports that their
                    // parameters differ, the method returns false at once without looking at the
                    // remaining rooms.
                    if (sciezkaA.ParametryWentylacji.CzyIdentyczny(sciezkaB.ParametryWentylacji)==false)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Linear search that returns the first path whose Lokal and Pomieszczenie both equal those
        /// of the given path, or null when the list has no such path.
        /// </summary>
        private static SciezkaPomieszczenia SciezkaPomieszczeniaNaLiscie(SciezkaPomieszczenia sciezka, System.Collections.Generic.List<SciezkaPomieszczenia> lista)
        {
            foreach (SciezkaPomieszczenia sp in lista)
            {
                if (sp.Lokal == sciezka.Lokal && sp.Pomieszczenie == sciezka.Pomieszczenie)
                {
                    return sp;
                }
            }
            return null;
        }

        /// <summary>
        /// Builds the readable name used in the conflict message. For a window upgrade it takes the
        /// chosen variant's name and appends either the single opening's name or the opening
        /// group's name. For any other upgrade it uses the ventilation upgrade's own name.
        /// </summary>
        private static string NazwaUlepszeniaOGOlubWM(UlepszenieOpt ulepszenie)
        {
            string nazwa;
            if (ulepszenie is OGOopt)
            {
                nazwa = (ulepszenie as OGOopt).Usprawnienia[(ulepszenie as OGOopt).wyniki.indeksOptymalnegoUsprawnienia].Nazwa;
                if (ulepszenie is OtworOpt)
                {
                    // OtworOpt holds only a path to the opening, so the opening is looked up in
                    // the global certificate to get its display name.
                    Otwor o = Program.k_CertyfikatEnergetyczny.OtworPoSciezce((ulepszenie as OtworOpt).Otwor);
                    nazwa += " stolarki " + o.Nazwa;
                }
                else
                {
                    // Any OGOopt that is not an OtworOpt is read as GrupaOtworow here, so a group
                    // upgrade yields a name of the form "<variant name> grupy stolarki <group
                    // name>".
                    nazwa += " grupy stolarki " + (ulepszenie as GrupaOtworow).Nazwa;
                }
            }
            else
            {
                // Any non-window upgrade is read as a mechanical ventilation upgrade and named by
                // its own Nazwa.
                nazwa = (ulepszenie as UsprawnienieWentMech).Nazwa;
            }
            return nazwa;
        }

        /// <summary>
        /// Sprawdza, czy ulepszenie OGO nie dotyczy infiltracji ani przed, ani po usprawnieniu.
        /// </summary>
        internal static bool CzyPrzedIpoWentylacja(OGOopt ogoOpt)
        {
            // czyInfiltracja is the certificate's own infiltration test for this upgrade. okna is true when
            // the chosen variant's ventilation type is "INF". Either one makes the result false,
            // and the optimisation check then skips this upgrade.
            bool czyInfiltracja = Program.k_CertyfikatEnergetyczny.CzyInfiltracja(ogoOpt);
            // The type is taken from the same optimal variant that
            // CzyUlepszeniaSpojnePodKatemWentylacji reads, so the skip decision and the later
            // comparison look at the same variant.
            bool okna = Widok.FormularzOptymalizacja.RodzajWentylacji(ogoOpt.Usprawnienia[ogoOpt.wyniki.indeksOptymalnegoUsprawnienia]) == "INF";
            return !(czyInfiltracja || okna);
        }

        #endregion optymalizacja

        #region NFOŚiGW

        /// <summary>
        /// Sprawdza poprawność określenia charakteru budynku w celu analizy warianości NFOŚ
        /// </summary>
        internal static bool SprawdzBudynekPrzedNFOS(CertyfikatEnergetyczny certyfikat, System.Collections.Generic.List<string> komunikaty)
        {
            // Validating and reporting the NFOŚ building class is delegated to SprawdzI_Zaloguj,
            // which receives the message list. On a false result this method adds nothing itself
            // and stops.
            if (SprawdzI_Zaloguj(Zakladki.Budynek, certyfikat.budynek.KlasaWgNfos, "klasa budynku wg NFOŚ", IstotnosciLogow.Blad, komunikaty) == false) return false;
            else
            {
                string komunikat;
                // A building that is neither residential nor residential-and-service is a blocking
                // error, and no further data is examined.
                if (certyfikat.budynek.CzyBudynekMieszkalnyLubMieszkalnoUslugowy == false)
                {
                    komunikat = string.Format(@"Programem dopłat objęte są wyłacznie budynki mieszkalne");
                    Loger.Loguj(komunikat, IstotnosciLogow.Blad);
                    komunikaty.Add(komunikat);
                    return false;
                }
                else
                {
                    // First pass, over heated units only. Each heat source for heating,
                    // ventilation and hot water must have an NFOŚ fuel type, and a missing one
                    // stops the method with an error. A fuel type that does not match the energy
                    // carrier only adds a warning, and the loop carries on.
                    foreach (Lokal lokal in certyfikat.budynek.Lokale)
                    {
                        if (lokal.CzyLokalOgrzewany == true)
                        {
                            foreach (ZrodloCieplaNaCOlubWent zcIter in lokal.ZrodlaCieplaNaCO)
                            {
                                if (SprawdzI_Zaloguj(Zakladki.Lokale, zcIter.RodzajPaliwaWgNfos, string.Format("{0} źródła ciepła na c.o. w lokalu '{1}'", "rodzaj paliwa wg NFOŚ", lokal.NazwaLokalu), IstotnosciLogow.Blad, komunikaty) == false) return false;
                                // The mismatch test runs after the presence test, so it never sees
                                // a source whose NFOŚ fuel type was already rejected.
                                if (CzyZgodneRodzajePaliw(zcIter)==false)
                                {
                                    komunikat = string.Format("Prawdopodobny brak zgodności rodzajów paliw ('{0}' vs '{1}') w źródle ciepła na c.o. w lokalu '{2}'", zcIter.NosnikEnergiiKoncowej, Widok.FormularzZrodloCiepla.RodzajPaliwaWgNfosEnumNaNapis(zcIter.RodzajPaliwaWgNfos), lokal.NazwaLokalu);
                                    Loger.Loguj(komunikat, IstotnosciLogow.Ostrzezenie);
                                    komunikaty.Add(komunikat);
                                }
                            }
                            foreach (ZrodloCieplaNaCOlubWent zcIter in lokal.ZrodlaCieplaNaWent)
                            {
                                if (SprawdzI_Zaloguj(Zakladki.Lokale, zcIter.RodzajPaliwaWgNfos, string.Format("{0} źródła ciepła na wentylację w lokalu '{1}'", "rodzaj paliwa wg NFOŚ", lokal.NazwaLokalu), IstotnosciLogow.Blad, komunikaty) == false) return false;
                                if (CzyZgodneRodzajePaliw(zcIter) == false)
                                {
                                    komunikat = string.Format("Prawdopodobny brak zgodności rodzajów paliw ('{0}' vs '{1}') w źródle ciepła na wentylację w lokalu '{2}'", zcIter.NosnikEnergiiKoncowej, Widok.FormularzZrodloCiepla.RodzajPaliwaWgNfosEnumNaNapis(zcIter.RodzajPaliwaWgNfos), lokal.NazwaLokalu);
                                    Loger.Loguj(komunikat, IstotnosciLogow.Ostrzezenie);
                                    komunikaty.Add(komunikat);
                                }
                            }
                            foreach (ZrodloCieplaNaCWU zcIter in lokal.ZrodlaCieplaNaCWU)
                            {
                                if (SprawdzI_Zaloguj(Zakladki.Lokale, zcIter.RodzajPaliwaWgNfos, string.Format("{0} źródła ciepła na c.w.u. w lokalu '{1}'", "rodzaj paliwa wg NFOŚ", lokal.NazwaLokalu), IstotnosciLogow.Blad, komunikaty) == false) return false;
                                if (CzyZgodneRodzajePaliw(zcIter) == false)
                                {
                                    komunikat = string.Format("Prawdopodobny brak zgodności rodzajów paliw ('{0}' vs '{1}') w źródle ciepła na c.w.u. w lokalu '{2}'", zcIter.NosnikEnergiiKoncowej, Widok.FormularzZrodloCiepla.RodzajPaliwaWgNfosEnumNaNapis(zcIter.RodzajPaliwaWgNfos), lokal.NazwaLokalu);
                                    Loger.Loguj(komunikat, IstotnosciLogow.Ostrzezenie);
                                    komunikaty.Add(komunikat);
                                }
                            }
                            foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
                            {
                                // Room-level heating and ventilation sources are checked only when
                                // the room is flagged as having its own sources. Hot-water sources
                                // are checked only at unit level.
                                if (pomieszczenie.IndywidualneZrodlaCieplaNaCO == true)
                                {
                                    foreach (ZrodloCieplaNaCOlubWent zcIter in pomieszczenie.ZrodlaCieplaNaCO)
                                    {
                                        if (SprawdzI_Zaloguj(Zakladki.Lokale, zcIter.RodzajPaliwaWgNfos, string.Format("{0} źródła ciepła na c.o. w pomieszczeniu '{1}' lokalu '{2}'", "rodzaj paliwa wg NFOŚ", pomieszczenie.Nazwa, lokal.NazwaLokalu), IstotnosciLogow.Blad, komunikaty) == false) return false;
                                        if (CzyZgodneRodzajePaliw(zcIter) == false)
                                        {
                                            komunikat = string.Format("Prawdopodobny brak zgodności rodzajów paliw ('{0}' vs '{1}') w źródle ciepła na c.o. w pomieszczeniu '{2}' lokalu '{3}'", zcIter.NosnikEnergiiKoncowej, Widok.FormularzZrodloCiepla.RodzajPaliwaWgNfosEnumNaNapis(zcIter.RodzajPaliwaWgNfos), pomieszczenie.Nazwa, lokal.NazwaLokalu);
                                            Loger.Loguj(komunikat, IstotnosciLogow.Ostrzezenie);
                                            komunikaty.Add(komunikat);
                                        }
                                    }
                                }
                                if (pomieszczenie.IndywidualneZrodlaCieplaNaWent == true)
                                {
                                    foreach (ZrodloCieplaNaCOlubWent zcIter in pomieszczenie.ZrodlaCieplaNaWent)
                                    {
                                        if (SprawdzI_Zaloguj(Zakladki.Lokale, zcIter.RodzajPaliwaWgNfos, string.Format("{0} źródła ciepła na wentylację w pomieszczeniu '{1}' lokalu '{2}'", "rodzaj paliwa wg NFOŚ", pomieszczenie.Nazwa, lokal.NazwaLokalu), IstotnosciLogow.Blad, komunikaty) == false) return false;
                                        if (CzyZgodneRodzajePaliw(zcIter) == false)
                                        {
                                            komunikat = string.Format("Prawdopodobny brak zgodności rodzajów paliw ('{0}' vs '{1}') w źródle ciepła na wentylację w pomieszczeniu '{2}' lokalu '{3}'", zcIter.NosnikEnergiiKoncowej, Widok.FormularzZrodloCiepla.RodzajPaliwaWgNfosEnumNaNapis(zcIter.RodzajPaliwaWgNfos), pomieszczenie.Nazwa, lokal.NazwaLokalu);
                                            Loger.Loguj(komunikat, IstotnosciLogow.Ostrzezenie);
                                            komunikaty.Add(komunikat);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Second pass: each room of a heated unit that lacks mechanical
                    // supply-and-exhaust ventilation (continuous or periodic) with heat recovery
                    // gets its own warning, so one unit can add many messages.
                    foreach (Lokal lokal in certyfikat.budynek.Lokale)
                    {
                        if (lokal.CzyLokalOgrzewany == true)
                        {
                            foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
                            {
                                // The room's ventilation type is matched by exact text against the
                                // two named variants. The empty branch means a matching room needs
                                // no message.
                                if (((pomieszczenie.RodzajWentylacji == "mechaniczna nawiewno-wywiewna") || (pomieszczenie.RodzajWentylacji == "mechaniczna nawiewno-wywiewna działająca okresowo")) && (pomieszczenie.ObecnoscUrzadzenDoOdzyskuCiepla == true))
                                {

                                }
                                else
                                {
                                    komunikat = string.Format("Brak wentylacji mechanicznej nawiewno-wywiewnej z odzyskiem ciepła w pomieszczeniu '{0}' lokalu '{1}'", pomieszczenie.Nazwa, lokal.NazwaLokalu);
                                    Loger.Loguj(komunikat, IstotnosciLogow.Ostrzezenie);
                                    komunikaty.Add(komunikat);
                                }
                            }
                        }
                    }

                    // Limit for the usable-energy indicator for heating and ventilation: 15
                    // kWh/m²·year for class NF15 and 40 for any other class. The test is strictly
                    // greater-than, so exactly 40.00 passes. Example: an indicator of 38.456
                    // passes under NF40, but under NF15 it yields the warning "38.46 > 15.00".
                    decimal EU_narzutKlasaBudynkuWgNFOS = certyfikat.budynek.KlasaWgNfos == KlasaBudynkuNFOS.NF15 ? 15m : 40m;
                    if (certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaWsk.ogrzewanieIwentylacja > EU_narzutKlasaBudynkuWgNFOS)
                    {
                        komunikat = string.Format("Przekroczony wskaźnik zapotrzebowania na energię użytkową na ogrzewanie i wentylację budynku (EUco): {0} > {1} kWh/m²rok", System.Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaWsk.ogrzewanieIwentylacja, 2).ToString("0.00"), System.Math.Round(EU_narzutKlasaBudynkuWgNFOS, 2).ToString("0.00"));
                        Loger.Loguj(komunikat, IstotnosciLogow.Ostrzezenie);
                        komunikaty.Add(komunikat);
                    }

                    // The expected internal heat gain is computed from the NFOŚ residential
                    // building type and the heated area. Both it and the model's value are rounded
                    // to one decimal before comparing. Example: 3.44 against 3.36 gives 3.4 and
                    // 3.4 and passes, while 3.46 against 3.36 gives 3.5 against 3.4 and adds a
                    // warning.
                    decimal qint = Widok.FormularzGlowny.WewnetrzneZyskiNFOS(certyfikat.budynek.RodzajBudynkuMieszkalnegoNfos, certyfikat.budynek.PowierzchniaOgrzewana);
                    if (System.Math.Round(certyfikat.budynek.SredniaMocJednostkowaWewnZyskowCiepla_qint_NUM, 1) != System.Math.Round(qint, 1))
                    {
                        komunikat = string.Format("Niepoprawna moc wewnętrznych zysków ciepła: {0} <> {1} W/m²", System.Math.Round(certyfikat.budynek.SredniaMocJednostkowaWewnZyskowCiepla_qint_NUM, 1).ToString("0.0"), (System.Math.Round(qint, 1)).ToString("0.0"));
                        Loger.Loguj(komunikat, IstotnosciLogow.Ostrzezenie);
                        komunikaty.Add(komunikat);
                    }

                    // Warnings do not change the result. Reaching this point means there was no
                    // blocking error, and the caller must read the list to learn whether warnings
                    // were added.
                    return true;
                }
            }
        }

        /// <summary>
        /// Maps the certificate's energy-carrier text to the NFOŚ fuel type it should have. A
        /// listed carrier with a different NFOŚ type yields false, and a carrier not listed here
        /// yields true. Cogeneration carriers map by their fuel, local district-heating carriers
        /// map to SystemCieplowniczy, and a solar thermal collector must be marked Inny.
        /// </summary>
        private static bool CzyZgodneRodzajePaliw(ZrodloCiepla zcIter)
        {
            if (zcIter.NosnikEnergiiKoncowej == "olej opałowy" && zcIter.RodzajPaliwaWgNfos != RodzajPaliwaNFOS.OlejOpalowy) return false;
            if (zcIter.NosnikEnergiiKoncowej == "gaz ziemny" && zcIter.RodzajPaliwaWgNfos != RodzajPaliwaNFOS.GazZiemny) return false;
            if (zcIter.NosnikEnergiiKoncowej == "kogeneracja - gaz ziemny" && zcIter.RodzajPaliwaWgNfos != RodzajPaliwaNFOS.GazZiemny) return false;
            if (zcIter.NosnikEnergiiKoncowej == "gaz płynny" && zcIter.RodzajPaliwaWgNfos != RodzajPaliwaNFOS.GazPlynny) return false;
            if (zcIter.NosnikEnergiiKoncowej == "węgiel kamienny" && zcIter.RodzajPaliwaWgNfos != RodzajPaliwaNFOS.Wegiel) return false;
            if (zcIter.NosnikEnergiiKoncowej == "węgiel brunatny" && zcIter.RodzajPaliwaWgNfos != RodzajPaliwaNFOS.Wegiel) return false;
            if (zcIter.NosnikEnergiiKoncowej == "kogeneracja - węgiel kamienny" && zcIter.RodzajPaliwaWgNfos != RodzajPaliwaNFOS.Wegiel) return false;
            if (zcIter.NosnikEnergiiKoncowej == "biomasa" && zcIter.RodzajPaliwaWgNfos != RodzajPaliwaNFOS.Biomasa) return false;
            if (zcIter.NosnikEnergiiKoncowej == "kogeneracja - energia odnawialna" && zcIter.RodzajPaliwaWgNfos != RodzajPaliwaNFOS.Biomasa) return false;
            if (zcIter.NosnikEnergiiKoncowej == "kolektor słoneczny termiczny" && zcIter.RodzajPaliwaWgNfos != RodzajPaliwaNFOS.Inny) return false;
            if (zcIter.NosnikEnergiiKoncowej == "system ciepłowniczy lokalny - ciepłownia węglowa" && zcIter.RodzajPaliwaWgNfos != RodzajPaliwaNFOS.SystemCieplowniczy) return false;
            if (zcIter.NosnikEnergiiKoncowej == "system ciepłowniczy lokalny - ciepłownia gazowa" && zcIter.RodzajPaliwaWgNfos != RodzajPaliwaNFOS.SystemCieplowniczy) return false;
            if (zcIter.NosnikEnergiiKoncowej == "system ciepłowniczy lokalny - ciepłownia olejowa" && zcIter.RodzajPaliwaWgNfos != RodzajPaliwaNFOS.SystemCieplowniczy) return false;
            if (zcIter.NosnikEnergiiKoncowej == "system ciepłowniczy lokalny - ciepłownia na biomasę" && zcIter.RodzajPaliwaWgNfos != RodzajPaliwaNFOS.SystemCieplowniczy) return false;
            // Mixed-production electricity is the one carrier with two accepted types: the result
            // is false only when the NFOŚ type is neither EnergiaElektryczna nor PompaCiepla. PV
            // electricity accepts only EnergiaElektryczna.
            if ((zcIter.NosnikEnergiiKoncowej == "energia elektryczna - produkcja mieszana" && zcIter.RodzajPaliwaWgNfos != RodzajPaliwaNFOS.EnergiaElektryczna) && zcIter.RodzajPaliwaWgNfos != RodzajPaliwaNFOS.PompaCiepla) return false;
            if (zcIter.NosnikEnergiiKoncowej == "energia elektryczna - system PV" && zcIter.RodzajPaliwaWgNfos != RodzajPaliwaNFOS.EnergiaElektryczna) return false;
            return true;
        }

        /// <summary>
        /// Sprawdza, czy budynek zawiera niedozwolone elementy w celu analizy wariantowej
        /// </summary>
        internal static bool SprawdzBudynekPrzedOptymalizacja(CertyfikatEnergetyczny certyfikat, System.Collections.Generic.List<string> komunikaty)
        {
            // The blocking checks run first, and each stops with an error: transport and storage
            // efficiencies computed by calculation, duplicate heat-source names, and duplicate
            // opening names. The heating-interruption and cooling checks after them only add
            // messages, so passing the first three means the result is true.
            string komunikat;

            //jeżeli są jakieś źródła ciepła z obliczeniowymi sprawnościami transportu i akumulacji to nie można optyamlizować
            if (CzySaZrodlaCieplaZobliczeniowymiSprawnosciami(certyfikat.budynek))
            {
                komunikat = string.Format("W budynku jest przynajmniej 1 źródło ciepła z obliczeniowymi sprawnościami transportu i akumulacji");
                Loger.Loguj(komunikat, IstotnosciLogow.Blad);
                komunikaty.Add(komunikat);
                return false;
            }

            //źródła ciepła muszą mieć unikalne nazwy
            string komunikatSZC = CzyZrodlaCieplaMajaUnikalneNazwy(certyfikat.budynek);
            // An empty string from the helper means the source lists have unique names; otherwise
            // the helper returns the place description inserted after "na". Example: "c.o. w
            // lokalu 'M1'" gives "Źródła ciepła na c.o. w lokalu 'M1' nie mają unikalnych nazw".
            if (komunikatSZC != string.Empty)
            {
                komunikat = string.Format("Źródła ciepła na {0} nie mają unikalnych nazw", komunikatSZC);
                Loger.Loguj(komunikat, IstotnosciLogow.Blad);
                komunikaty.Add(komunikat);
                return false;
            }

            //otwory muszą mieć unikalne nazwy
            string komunikatO = CzyOtworyMajaUnikalneNazwy(certyfikat.budynek);
            // Same contract for openings: an empty string means no partition of a heated unit has
            // two openings with the same name.
            if (komunikatO != string.Empty)
            {
                komunikat = string.Format("Otwory przegrody {0} nie mają unikalnych nazw", komunikatO);
                Loger.Loguj(komunikat, IstotnosciLogow.Blad);
                komunikaty.Add(komunikat);
                return false;
            }

            //powinny być uwzględnione przerwy w ogrzewaniu
            if (certyfikat.UwzgledniajPrzerwyWogrzewaniu == false)
            {
                // This scan runs only when the certificate does not take heating interruptions
                // into account, and it ignores rooms that have cooling sources. The break leaves
                // only the room loop, so each heated unit adds at most one warning while the scan
                // continues with the next unit.
                foreach (Lokal lokal in certyfikat.budynek.Lokale)
                {
                    if (lokal.CzyLokalOgrzewany == true)
                    {
                        foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
                        {
                            if (pomieszczenie.ZrodlaChlodu.Count == 0)
                            {
                                if (pomieszczenie.CzySaPrzerwyWogrzewaniu() == true)
                                {
                                    komunikat = string.Format("Istnieje przynajmniej 1 pomieszczenie niechłodzone ('{0}' lokalu '{1}') z przerwami w ogrzewaniu, a nie wybrano opcji uwzględniania przerw w ogrzewaniu w pomieszczeniach niechłodzonych", pomieszczenie.Nazwa, lokal.NazwaLokalu);
                                    Loger.Loguj(komunikat, IstotnosciLogow.Ostrzezenie);
                                    komunikaty.Add(komunikat);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            
            // A cooled building is reported at WaznaInformacja level and does not block
            // optimisation.
            if(CzyBudynekChlodzony(certyfikat.budynek)==true)
            {
                komunikat = string.Format("Ustawa Termomodernizacyjna nie obejmuje budynków chłodzonych");
                Loger.Loguj(komunikat, IstotnosciLogow.WaznaInformacja);
                komunikaty.Add(komunikat);
            }

            return true;
        }

        /// <summary>
        /// Names must be unique only among the openings of one partition, so the same name on two
        /// partitions is accepted. Only heated units are scanned, in unit, room, partition order,
        /// and the text names the first partition found with a duplicate.
        /// </summary>
        private static string CzyOtworyMajaUnikalneNazwy(Budynek budynek)
        {
            foreach (Lokal lokal in budynek.Lokale)
            {
                if (lokal.CzyLokalOgrzewany == true)
                {
                    foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
                    {
                        foreach (Przegroda przegroda in pomieszczenie.Przegrody)
                        {
                            // Pairwise loops compare each pair once, so n openings take n(n-1)/2
                            // comparisons; for example, 5 openings take 10.
                            for (int i = 0; i < przegroda.Otwory.Count; i++)
                            {
                                for (int j = i + 1; j < przegroda.Otwory.Count; j++)
                                {
                                    if (przegroda.Otwory[i].Nazwa == przegroda.Otwory[j].Nazwa)
                                    {
                                        return string.Format("'{0}' w pomieszczeniu '{1}' lokalu '{2}'", przegroda.Nazwa, pomieszczenie.Nazwa, lokal.NazwaLokalu);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Each source list is checked on its own, so a hot-water source and a heating source may
        /// share a name. For each heated unit the lists are visited in the order hot water,
        /// heating, ventilation, then the room-level heating and ventilation lists. The first
        /// duplicate found ends the scan, and its place is returned in the wording the caller's
        /// message expects.
        /// </summary>
        private static string CzyZrodlaCieplaMajaUnikalneNazwy(Budynek budynek)
        {
            foreach (Lokal lokal in budynek.Lokale)
            {
                if (lokal.CzyLokalOgrzewany == true)
                {
                    for (int i = 0; i < lokal.ZrodlaCieplaNaCWU.Count; i++)
                    {
                        for (int j = i + 1; j < lokal.ZrodlaCieplaNaCWU.Count; j++)
                        {
                            if (lokal.ZrodlaCieplaNaCWU[i].Nazwa == lokal.ZrodlaCieplaNaCWU[j].Nazwa)
                            {
                                return string.Format("c.w.u. w lokalu '{0}'", lokal.NazwaLokalu);
                            }
                        }
                    }
                    for (int i = 0; i < lokal.ZrodlaCieplaNaCO.Count; i++)
                    {
                        for (int j = i + 1; j < lokal.ZrodlaCieplaNaCO.Count; j++)
                        {
                            if (lokal.ZrodlaCieplaNaCO[i].Nazwa == lokal.ZrodlaCieplaNaCO[j].Nazwa)
                            {
                                return string.Format("c.o. w lokalu '{0}'", lokal.NazwaLokalu);
                            }
                        }
                    }
                    for (int i = 0; i < lokal.ZrodlaCieplaNaWent.Count; i++)
                    {
                        for (int j = i + 1; j < lokal.ZrodlaCieplaNaWent.Count; j++)
                        {
                            if (lokal.ZrodlaCieplaNaWent[i].Nazwa == lokal.ZrodlaCieplaNaWent[j].Nazwa)
                            {
                                return string.Format("wentylację w lokalu '{0}'", lokal.NazwaLokalu);
                            }
                        }
                    }
                    foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
                    {
                        // Room-level lists are checked only when the room is flagged as having its
                        // own sources, the same condition the NFOŚ check uses.
                        if (pomieszczenie.IndywidualneZrodlaCieplaNaCO == true)
                        {
                            for (int i = 0; i < pomieszczenie.ZrodlaCieplaNaCO.Count; i++)
                            {
                                for (int j = i + 1; j < pomieszczenie.ZrodlaCieplaNaCO.Count; j++)
                                {
                                    if (pomieszczenie.ZrodlaCieplaNaCO[i].Nazwa == pomieszczenie.ZrodlaCieplaNaCO[j].Nazwa)
                                    {
                                        return string.Format("c.o. w pomieszczeniu '{0}' lokalu '{1}'", pomieszczenie.Nazwa, lokal.NazwaLokalu);
                                    }
                                }
                            }
                        }
                        if (pomieszczenie.IndywidualneZrodlaCieplaNaWent == true)
                        {
                            for (int i = 0; i < pomieszczenie.ZrodlaCieplaNaWent.Count; i++)
                            {
                                for (int j = i + 1; j < pomieszczenie.ZrodlaCieplaNaWent.Count; j++)
                                {
                                    if (pomieszczenie.ZrodlaCieplaNaWent[i].Nazwa == pomieszczenie.ZrodlaCieplaNaWent[j].Nazwa)
                                    {
                                        return string.Format("wentylację w pomieszczeniu '{0}' lokalu '{1}'", pomieszczenie.Nazwa, lokal.NazwaLokalu);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // An empty string tells the caller that no list in any heated unit contains a repeated
            // name.
            return string.Empty;
        }

        #endregion NFOŚiGW

        #endregion definicje
    }
}
