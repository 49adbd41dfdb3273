/*
 * Checks an optimisation (improvement) scenario for consistency with the energy certificate's
 * building before it is used. It covers the costs of existing heat sources, heating improvements
 * and their heating breaks, hot-water sources, partitions with their linear thermal bridges,
 * windows/doors and their improvements, and water and sewage prices. Paths stored in the scenario
 * (heat sources, rooms, partitions, openings) are turned into model objects through
 * Program.k_CertyfikatEnergetyczny, while building data is read from the certificate passed in.
 * Each finding is logged with Loger.Loguj and appended to the caller's list. A Blad finding
 * returns false at once, while an Ostrzezenie finding is recorded and checking goes on. Because
 * the checks run in a fixed order, the list ends up holding the warnings gathered so far plus at
 * most one error.
 */
using ALLARA.Kontroler;
using ALLARA.Model;
using System.Collections.Generic;

namespace ALLARA
{
    static partial class WeryfikatorModelu
    {
        #region Optymalizacja
        /// <summary>
        /// Returns true when no Blad-level check failed; komunikaty belongs to the caller and is
        /// only appended to, so it may already hold earlier messages and may gain warnings even
        /// when the result is true.
        /// </summary>
        internal static bool SprawdzBudynekOptymalizacja(CertyfikatEnergetyczny certyfikat, Optymalizacja optymalizacja, List<string> komunikaty)
        {
            #region źródła ciepła
            // Reused scratch variable; every branch formats its message here first, then logs it
            // and adds it to komunikaty.
            string komunikat;

            // Costs come first: Sprawdz returns an empty string when the cost data are complete,
            // and any other text means something is missing, so the first incomplete
            // heating/ventilation source stops validation.
            foreach (var ziCO in optymalizacja.ZrodlaCieplaNaCOiWent)
            {
                if (ziCO.Koszty.Sprawdz() != string.Empty)
                {
                    bool distrybucja;
                    // Only the first path in Zrodla is resolved, and only to get a display name;
                    // the distrybucja out value is not used here.
                    var ziK = Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(ziCO.Zrodla[0], null, out distrybucja);
                    // Sources with an empty name are shown by their final energy carrier instead,
                    // so the message never ends with an empty '' name.
                    komunikat = string.Format("[Koszty ciepła] Brak kosztów produkcji ciepła w źródle na c.o. i wentylację '{0}'", ziK.Nazwa == string.Empty ? ziK.NosnikEnergiiKoncowej : ziK.Nazwa);
                    Loger.Loguj(komunikat, IstotnosciLogow.Blad);
                    komunikaty.Add(komunikat);
                    return false;
                }
            }

            // Same cost check for hot-water sources. It runs after the whole heating loop, so a
            // heating-source error is always the one reported when both kinds are incomplete.
            foreach (var ziCWU in optymalizacja.ZrodlaCieplaNaCWU)
            {
                if (ziCWU.Koszty.Sprawdz() != string.Empty)
                {
                    bool distrybucja;
                    var ziK = Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(ziCWU.Zrodla[0], null, out distrybucja);
                    komunikat = string.Format("[Koszty ciepła] Brak kosztów produkcji ciepła w źródle na c.w.u. '{0}'", ziK.Nazwa == string.Empty ? ziK.NosnikEnergiiKoncowej : ziK.Nazwa);
                    Loger.Loguj(komunikat, IstotnosciLogow.Blad);
                    komunikaty.Add(komunikat);
                    return false;
                }
            }

            // The break factors are checked only after every cost record was found complete. Each
            // source is checked against its own demand ratio.
            foreach (var ziCO in optymalizacja.ZrodlaCieplaNaCOiWent)
            {
                var Qnd = ziCO.wynikiMocIenergia.Qnd;
                var QHnd_bp = ziCO.wynikiMocIenergia.QHnd_bp;
                // RGO = Qnd / QHnd_bp. For example, Qnd 8000 and QHnd_bp 10000 give 0.8. A zero
                // QHnd_bp falls back to 1 instead of dividing by zero.
                var RGO = QHnd_bp != 0 ? Qnd / QHnd_bp : 1;
                
                // CzyWtWdObliczeniowe judges the source's break coefficients against that ratio; a
                // false result is an error.
                if (!ziCO.Koszty.CzyWtWdObliczeniowe(RGO))
                {
                    bool distrybucja;
                    var ziK = Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(ziCO.Zrodla[0], null, out distrybucja);
                    komunikat = string.Format("[Koszty ciepła] Niepoprawne współczynniki przerw w ogrzewaniu w źródle na c.o. i wentylację '{0}'", ziK.Nazwa == string.Empty ? ziK.NosnikEnergiiKoncowej : ziK.Nazwa);
                    Loger.Loguj(komunikat, IstotnosciLogow.Blad);
                    komunikaty.Add(komunikat);
                    return false;
                }
            }


            // Each heating improvement's list of sources must pass SprawdzZrodlaNaCOiWent against
            // the certificate; the first improvement that fails stops validation.
            foreach (var usCO in optymalizacja.UsprawnieniaCO)
            {
                if (!SprawdzZrodlaNaCOiWent(certyfikat, usCO.ZrodlaCiepla))
                {
                    komunikat = string.Format("Błędnie przypisane źródła ciepła na c.o. / wentylację w ulepszeniu '{0}'", usCO.Nazwa);
                    Loger.Loguj(komunikat, IstotnosciLogow.Blad);
                    komunikaty.Add(komunikat);
                    return false;
                }
            }

            // After the source lists are accepted, every source inside an improvement must also
            // have at least one entry in Zrodla, meaning it serves at least one flat or room.
            foreach (var usCO in optymalizacja.UsprawnieniaCO)
            {
                foreach (var zrodlo in usCO.ZrodlaCiepla)
                {
                    if (zrodlo.Zrodla.Count == 0) 
                    {
                        komunikat = string.Format("Źródło ciepła na c.o. / wentylację '{0}' w ulepszeniu '{1}' nie jest przypisane do żadnego lokalu / pomieszczenia", zrodlo.Zrodlo.Nazwa, usCO.Nazwa);
                        Loger.Loguj(komunikat, IstotnosciLogow.Blad);
                        komunikaty.Add(komunikat);
                        return false;
                    }
                }
            }
            #endregion

            #region Przerwy w ogrzewaniu

            // Shared by several loops below. The first loops use it only to test for null, and the
            // temperature checks use the room it resolves.
            Pomieszczenie pomieszczenie;

            // Breaks that point at rooms which no longer resolve to a heated room are only
            // warnings. Nothing returns here, so every such room in every improvement is reported.
            foreach (var usCO in optymalizacja.UsprawnieniaCO)                
            {
                #region Istniejące przerwy w ogrzewaniu
                foreach (var przerwa in usCO.IstniejacePrzerwy as List<PrzerwaWulepszeniuIstniejaca>)
                {                    
                    foreach (var pomieszczenieS in przerwa.Pomieszczenia)
                    {
                        // A null result from PomieszczenieOgrzewanePoSciezce means the stored
                        // flat/room path does not resolve to a heated room.
                        if ((pomieszczenie = Program.k_CertyfikatEnergetyczny.PomieszczenieOgrzewanePoSciezce(pomieszczenieS)) == null)
                        {
                            komunikat = string.Format("W ulepszeniu systemu grzewczego '{0}' istniejąca przerwa w ogrzewaniu (długość: {1}h, temp.: {2}°C, okresowość: {3}) odnosi się do nieistniejącego pomieszczenia '{4}' lokalu '{5}'", usCO.Nazwa, przerwa.Dlugosc, przerwa.TempWewnetrzna, przerwa.OkresowoscNapis(), pomieszczenieS.Pomieszczenie, pomieszczenieS.Lokal);
                            Loger.Loguj(komunikat, IstotnosciLogow.Ostrzezenie);
                            komunikaty.Add(komunikat);
                        }
                    }
                }                
                #endregion
                #region Nowe przerwy w ogrzewaniu
                // New breaks are checked the same way and also give warnings only.
                foreach (var przerwa in usCO.NowePrzerwy as List<PrzerwaWulepszeniu>)
                {
                    foreach (var pomieszczenieS in przerwa.Pomieszczenia)
                    {
                        if ((pomieszczenie = Program.k_CertyfikatEnergetyczny.PomieszczenieOgrzewanePoSciezce(pomieszczenieS)) == null)
                        {
                            komunikat = string.Format("W ulepszeniu systemu grzewczego '{0}' nowa przerwa w ogrzewaniu (długość: {1}h, temp.: {2}°C, okresowość: {3}) odnosi się do nieistniejącego pomieszczenia '{4}' lokalu '{5}'", usCO.Nazwa, przerwa.Dlugosc, przerwa.TempWewnetrzna, przerwa.OkresowoscNapis(), pomieszczenieS.Pomieszczenie, pomieszczenieS.Lokal);
                            Loger.Loguj(komunikat, IstotnosciLogow.Ostrzezenie);
                            komunikaty.Add(komunikat);
                        }
                    }
                }
                #endregion
            }
            // Each existing break listed in an improvement must have a counterpart in the
            // building; the first one without a match is an error.
            foreach (var usCO in optymalizacja.UsprawnieniaCO)                
            {
                #region Istniejące przerwy w ogrzewaniu, które nie występują w budynku
                foreach (var przerwa in usCO.IstniejacePrzerwy as List<PrzerwaWulepszeniuIstniejaca>)
                {                    
                    if (!CzyJestPrzerwaWogrzewaniu(przerwa, certyfikat.budynek))
                    {
                        komunikat = string.Format("W ulepszeniu systemu grzewczego '{0}' jest istniejąca przerwa w ogrzewaniu (długość: {1}h, temp.: {2}°C, okresowość: {3}), której nie ma w budynku", usCO.Nazwa, przerwa.Dlugosc, przerwa.TempWewnetrzna, przerwa.OkresowoscNapis());
                        Loger.Loguj(komunikat, IstotnosciLogow.Blad);
                        komunikaty.Add(komunikat);
                        return false;
                    }
                }                
                #endregion
            }
            // Reverse direction of the check above: every break defined on a room of a heated flat
            // must be listed as existing in each heating improvement. Together the two loops
            // demand a two-way match.
            foreach (var usCO in optymalizacja.UsprawnieniaCO)                
            {
                foreach (var lokal in certyfikat.budynek.Lokale)
                {
                    // Breaks in unheated flats are ignored, because improvements deal only with
                    // heated space.
                    if (!lokal.CzyLokalOgrzewany) continue;
                    foreach (var pom in lokal.Pomieszczenia)
                    {
                        foreach (var przerwyWogrzewaniu in pom.PrzerwyWogrzewaniu)
                        {
                            // Null entries in a room's break collection are skipped rather than
                            // compared.
                            if (przerwyWogrzewaniu != null)
                            {
                                foreach (var przerwa in przerwyWogrzewaniu.Przerwy)
                                {
                                    // The first building break missing from the improvement ends
                                    // validation, with room, flat and improvement named in the
                                    // message.
                                    if (!CzyJestIstniejacaPrzerwaWogrzewaniu(przerwa, usCO))
                                    {
                                        komunikat = string.Format("W pomieszczeniu '{0}' lokalu '{1}' jest przerwa w ogrzewaniu (długość: {2}h, temp.: {3}°C, okresowość: {4}), której nie ma w ulepszeniu systemu grzewczego '{5}'", pom.Nazwa, lokal.NazwaLokalu, przerwa.Dlugosc, przerwa.TempWewnetrzna, przerwa.OkresowoscNapis(), usCO.Nazwa);
                                        Loger.Loguj(komunikat, IstotnosciLogow.Blad);
                                        komunikaty.Add(komunikat);
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Monthly consistency of existing breaks: for month indices 0–11, a room's Zmiany
            // entry must be Tak exactly when the break applies in that month and Nie when it does
            // not.
            foreach (var usCO in optymalizacja.UsprawnieniaCO)
            {
                #region Spójność ulepszenia przedziałów zmian

                foreach (var istniejacaPrzerwa in usCO.IstniejacePrzerwy as List<PrzerwaWulepszeniuIstniejaca>)
                {
                    foreach (var pomieszczenieS in istniejacaPrzerwa.Pomieszczenia)
                    {
                        for (var miesiac = 0; miesiac <= 11; miesiac++)
                        {
                            // Month-specific test from K_UsprawnienieCO, keyed by the flat and
                            // room names stored in the path, unlike the building-level match used
                            // above.
                            var przerwa = K_UsprawnienieCO.CzyJestPrzerwaWogrzewaniu(istniejacaPrzerwa, pomieszczenieS.Lokal, pomieszczenieS.Pomieszczenie, miesiac);
                            // Any other combination fails, including a Zmiany value that is
                            // neither Tak nor Nie. For example, break active in index 2 with
                            // Zmiany[2] = Nie gives an error reported as month 3, because the
                            // message shows miesiac + 1.
                            if ((pomieszczenieS.Zmiany[miesiac] == Bool3.Tak && przerwa) || (pomieszczenieS.Zmiany[miesiac] == Bool3.Nie && !przerwa)) continue;
                            komunikat = string.Format("W ulepszeniu systemu grzewczego '{0}' brak spójności dla istniejącej przerwy w ogrzewaniu (długość: {1}h, temp.: {2}°C, okresowość: {3}) i pomieszczenia '{4}' lokalu '{5}' (nr miesiąca: {6})", usCO.Nazwa, istniejacaPrzerwa.Dlugosc, istniejacaPrzerwa.TempWewnetrzna, istniejacaPrzerwa.OkresowoscNapis(), pomieszczenieS.Pomieszczenie, pomieszczenieS.Lokal, (miesiac + 1).ToString());
                            Loger.Loguj(komunikat, IstotnosciLogow.Blad);
                            komunikaty.Add(komunikat);
                            return false;
                        }
                    }
                }

                #endregion

                #region Spójność temperatury istniejących przerw
                // Temperature check for existing breaks that change. A break is skipped when it is
                // marked for removal, has no PrzerwaPo state, or keeps the same temperature; the
                // rest must end up cooler than each of their rooms.
                foreach (var istPrzerwa in usCO.IstniejacePrzerwy as List<PrzerwaWulepszeniuIstniejaca>)
                {
                    if (istPrzerwa.CzyUsun || istPrzerwa.PrzerwaPo == null || istPrzerwa.TempWewnetrzna_NUM == istPrzerwa.PrzerwaPo.TempWewnetrzna_NUM) continue;
                    foreach (var pomieszczenieS in istPrzerwa.Pomieszczenia)
                    {
                        // The resolved room supplies the design temperature TemperaturaWewnetrzna
                        // used in the comparison below.
                        pomieszczenie = Program.k_CertyfikatEnergetyczny.PomieszczenieOgrzewanePoSciezce(pomieszczenieS);
                        // Unresolvable rooms were already warned about in the first break loop, so
                        // they are silently skipped here.
                        if (pomieszczenie == null) continue;
                        for (var miesiac = 0; miesiac <= 11; miesiac++)
                        {
                            var przerwa = K_UsprawnienieCO.CzyJestPrzerwaWogrzewaniu(istPrzerwa, pomieszczenieS.Lokal, pomieszczenieS.Pomieszczenie, miesiac);
                            // Only months where the break applies and Zmiany marks a change (Tak)
                            // are compared.
                            if (pomieszczenieS.Zmiany[miesiac] != Bool3.Tak || !przerwa) continue;
                            // The new temperature must be strictly lower. For example, with a room
                            // at 20°C, a PrzerwaPo temperature of 20 is an error and 16 passes.
                            if (istPrzerwa.PrzerwaPo.TempWewnetrzna_NUM >= pomieszczenie.TemperaturaWewnetrzna)
                            {
                                // The message reports the PrzerwaPo values, i.e. the break as it
                                // would be after the improvement.
                                komunikat = string.Format("W ulepszeniu systemu grzewczego '{0}' istniejąca przerwa w ogrzewaniu (długość: {1}h, temp.: {2}°C, okresowość: {3}) nie ma niższej temperatury niż pomieszczenie '{4}' lokalu '{5}'", usCO.Nazwa, istPrzerwa.PrzerwaPo.Dlugosc, istPrzerwa.PrzerwaPo.TempWewnetrzna, istPrzerwa.PrzerwaPo.OkresowoscNapis(), pomieszczenieS.Pomieszczenie, pomieszczenieS.Lokal);
                                Loger.Loguj(komunikat, IstotnosciLogow.Blad);
                                komunikaty.Add(komunikat);
                                return false;
                            }
                        }
                    }
                }
                #endregion
            }
            #region Niezdefiniowane pomieszczenia w nowych przerwach
            // A new break with no rooms has no effect on any room, so it is only a warning and
            // checking continues.
            foreach (var usCO in optymalizacja.UsprawnieniaCO)
            {
                foreach (var nowaPrzerwa in usCO.NowePrzerwy as List<PrzerwaWulepszeniu>)
                {
                    if (nowaPrzerwa.Pomieszczenia.Count == 0)
                    {
                        komunikat = string.Format("W ulepszeniu systemu grzewczego '{0}' jest nowa przerwa w ogrzewaniu (długość: {1}h, temp.: {2}°C, okresowość: {3}) nie przypisana do żadnego pomieszczenia", usCO.Nazwa, nowaPrzerwa.Dlugosc, nowaPrzerwa.TempWewnetrzna, nowaPrzerwa.OkresowoscNapis());
                        Loger.Loguj(komunikat, IstotnosciLogow.Ostrzezenie);
                        komunikaty.Add(komunikat);
                    }
                }
            }
            #endregion
            // For new breaks, any Zmiany entry equal to Nie is an error. Tak and any other value
            // pass, unlike the stricter month rule for existing breaks.
            foreach (var usCO in optymalizacja.UsprawnieniaCO)
            {
                #region Spójność ulepszenia przedziałów zmian dla nowych przerw
                foreach (var nowaPrzerwa in usCO.NowePrzerwy as List<PrzerwaWulepszeniu>)
                {
                    foreach (var pomieszczenieS in nowaPrzerwa.Pomieszczenia)
                    {
                        foreach (var zmiana in pomieszczenieS.Zmiany)
                        {
                            // The first Nie found ends validation. The message names the room and
                            // flat but not the month.
                            if (zmiana != Bool3.Nie) continue;
                            komunikat = string.Format("W ulepszeniu systemu grzewczego '{0}' brak spójności dla nowej przerwy w ogrzewaniu (długość: {1}h, temp.: {2}°C, okresowość: {3}) i pomieszczenia '{4}' lokalu '{5}'", usCO.Nazwa, nowaPrzerwa.Dlugosc, nowaPrzerwa.TempWewnetrzna, nowaPrzerwa.OkresowoscNapis(), pomieszczenieS.Pomieszczenie, pomieszczenieS.Lokal);
                            Loger.Loguj(komunikat, IstotnosciLogow.Blad);
                            komunikaty.Add(komunikat);
                            return false;
                        }
                    }
                }
                #endregion

                #region Spójność temperatury nowych przerw
                // New breaks must also be cooler than the rooms they apply to, using the break's
                // own temperature.
                foreach (var nowaPrzerwa in usCO.NowePrzerwy as List<PrzerwaWulepszeniu>)
                {
                    foreach (var pomieszczenieS in nowaPrzerwa.Pomieszczenia)
                    {
                        pomieszczenie = Program.k_CertyfikatEnergetyczny.PomieszczenieOgrzewanePoSciezce(pomieszczenieS);
                        // Rooms that do not resolve were warned about earlier and are skipped.
                        if (pomieszczenie == null) continue;

                        for (var miesiac = 0; miesiac <= 11; miesiac++)
                        {
                            // Only months marked Tak are compared. Since Nie was rejected above,
                            // the remaining months are Tak or undetermined.
                            if (pomieszczenieS.Zmiany[miesiac] != Bool3.Tak) continue;

                            // Same strict rule as for existing breaks: an equal temperature
                            // already fails.
                            if (nowaPrzerwa.TempWewnetrzna_NUM >= pomieszczenie.TemperaturaWewnetrzna)
                            {
                                komunikat = string.Format("W ulepszeniu systemu grzewczego '{0}' nowa przerwa w ogrzewaniu (długość: {1}h, temp.: {2}°C, okresowość: {3}) nie ma niższej temperatury niż pomieszczenie '{4}' lokalu '{5}'", usCO.Nazwa, nowaPrzerwa.Dlugosc, nowaPrzerwa.TempWewnetrzna, nowaPrzerwa.OkresowoscNapis(), pomieszczenieS.Pomieszczenie, pomieszczenieS.Lokal);
                                Loger.Loguj(komunikat, IstotnosciLogow.Blad);
                                komunikaty.Add(komunikat);
                                return false;
                            }
                        }
                    }
                }
                #endregion
            }
            #endregion

            #region Ciepła woda użytkowa
            #region Źródła na c.w.u.
            // Each hot-water improvement's source list must pass SprawdzZrodlaNaCWU; the first
            // failure stops validation.
            foreach (var usCWU in optymalizacja.UsprawnieniaCWU)
            {
                if (!SprawdzZrodlaNaCWU(certyfikat, usCWU.ZrodlaCiepla))
                {
                    komunikat = string.Format("Błędnie przypisane źródła ciepła na c.w.u. w ulepszeniu '{0}'", usCWU.Nazwa);
                    Loger.Loguj(komunikat, IstotnosciLogow.Blad);
                    komunikaty.Add(komunikat);
                    return false;
                }
            }

            // Each source in a hot-water improvement must be assigned to at least one flat.
            foreach (var usCWU in optymalizacja.UsprawnieniaCWU)
            {
                foreach (var zrodlo in usCWU.ZrodlaCiepla)
                {
                    if (zrodlo.Zrodla.Count == 0)
                    {
                        komunikat = string.Format("Źródło ciepła na c.w.u. '{0}' w ulepszeniu '{1}' nie jest przypisane do żadnego lokalu", zrodlo.Zrodlo.Nazwa, usCWU.Nazwa);
                        Loger.Loguj(komunikat, IstotnosciLogow.Blad);
                        komunikaty.Add(komunikat);
                        return false;
                    }
                }
            }
            #endregion

            #endregion

            #region Przegrody
            // Partitions whose optimise decision is still Nieokreslono only produce a warning;
            // they take no part in the bridge checks below, which need Tak.
            foreach (var prz in optymalizacja.PrzegrodyNiezgrupowane)
                if (prz.CzyOptymalizowac == Bool3.Nieokreslono)
                {
                    // The partition is named by resolving its stored path in the certificate.
                    komunikat = string.Format("Brak decyzji o optymalizacji przegrody niezgrupowanej '{0}'", Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce((prz as PrzegrodaOpt).Przegroda).Nazwa);
                    Loger.Loguj(komunikat, IstotnosciLogow.Ostrzezenie);
                    komunikaty.Add(komunikat);
                }

            foreach (var prz in optymalizacja.GrupyPrzegrod)
                if (prz.CzyOptymalizowac == Bool3.Nieokreslono)
                {
                    // A group is named after the first partition in its list.
                    komunikat = string.Format("Brak decyzji o optymalizacji grupy przegród '{0}'", Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce((prz as GrupaPrzegrod).Przegrody[0]).Nazwa);
                    Loger.Loguj(komunikat, IstotnosciLogow.Ostrzezenie);
                    komunikaty.Add(komunikat);
                }

            // Linear bridges of each non-grouped partition marked for optimisation are compared
            // both ways, using CzyIdentycznyUlepszenie as the match test.
            foreach (var ogo in optymalizacja.PrzegrodyNiezgrupowane)
            {
                if (ogo.CzyOptymalizowac == Bool3.Tak)
                {
                    var przegroda = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(ogo.Przegroda);

                    foreach (var mostek in ogo.MostkiLiniowe)
                    {
                        // Linear search flag: set when any bridge of the real partition matches
                        // this improvement bridge.
                        var jest = false;
                        foreach (var mo in przegroda.MostkiLiniowe)
                        {
                            if (mostek.CzyIdentycznyUlepszenie(mo) == false)
                                continue;

                            jest = true;
                            break;
                        }
                        // An extra bridge present only in the improvement is a warning.
                        if (jest == false)
                        {
                            komunikat = string.Format("W ulepszeniu przegrody niezgrupowanej '{0}' jest mostek liniowy '{1}', który nie występuje w tejże przegrodzie", przegroda.Nazwa, mostek.NazwaNapis);
                            Loger.Loguj(komunikat, IstotnosciLogow.Ostrzezenie);
                            komunikaty.Add(komunikat);
                        }
                    }

                    // A bridge of the real partition missing from the improvement is an error. For
                    // example, a partition with bridges A, B and an improvement with A, C gives a
                    // warning for C first, then an error for B.
                    foreach (var mo in przegroda.MostkiLiniowe)
                    {
                        var jest = false;

                        foreach (var mostek in ogo.MostkiLiniowe)
                        {
                            if (mostek.CzyIdentycznyUlepszenie(mo) == false)
                                continue;

                            jest = true;
                            break;
                        }

                        if (jest == false)
                        {
                            komunikat = string.Format("W przegrodzie niezgrupowanej '{0}' jest mostek liniowy '{1}', który nie występuje w ulepszeniu tejże przegrody", przegroda.Nazwa, mo.NazwaNapis);
                            Loger.Loguj(komunikat, IstotnosciLogow.Blad);
                            komunikaty.Add(komunikat);
                            return false;
                        }
                    }
                }
            }

            // For groups, an improvement bridge counts as present when it matches a bridge in any
            // member partition.
            foreach (var ogo in optymalizacja.GrupyPrzegrod)
            {
                if (ogo.CzyOptymalizowac == Bool3.Tak)
                {
                    foreach (var mostek in ogo.MostkiLiniowe)
                    {
                        var jest = false;
                        // break leaves only the inner loop; the remaining members are still
                        // scanned, but jest stays true once set.
                        foreach (var sciezka in ogo.Przegrody)
                        {
                            var przegroda = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(sciezka);

                            foreach (var mo in przegroda.MostkiLiniowe)
                            {
                                if (mostek.CzyIdentycznyUlepszenie(mo) == false)
                                    continue;

                                jest = true;
                                break;
                            }
                        }
                       
                        // As for single partitions, an improvement-only bridge is a warning.
                        if (jest == false)
                        {
                            komunikat = string.Format("W ulepszeniu grupy przegród '{0}' jest mostek liniowy '{1}', który nie występuje w tejże grupie", ogo.Nazwa, mostek.NazwaNapis);
                            Loger.Loguj(komunikat, IstotnosciLogow.Ostrzezenie);
                            komunikaty.Add(komunikat);
                        }
                    }

                    // Every bridge of every member partition must appear in the group's
                    // improvement; the first missing one is an error.
                    foreach (var sciezka in ogo.Przegrody)
                    {
                        var przegroda = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(sciezka);
                        foreach (var mo in przegroda.MostkiLiniowe)
                        {
                            var jest = false;

                            foreach (var mostek in ogo.MostkiLiniowe)
                            {
                                if (mostek.CzyIdentycznyUlepszenie(mo) == false)
                                    continue;

                                jest = true;
                                break;
                            }

                            if (jest == false)
                            {
                                komunikat = string.Format("W grupie przegród '{0}' jest mostek liniowy '{1}', który nie występuje w ulepszeniu tejże grupy", ogo.Nazwa, mo.NazwaNapis);
                                Loger.Loguj(komunikat, IstotnosciLogow.Blad);
                                komunikaty.Add(komunikat);
                                return false;
                            }
                        }
                    }
                }
            }
            #endregion

            #region Stolarki niezgrupowane
            // Each improvement of a non-grouped opening marked for optimisation must have a room
            // list that CzyZgodnePomieszczenia accepts against the building's flats.
            foreach (var ogo in optymalizacja.OtworyNiezgrupowane)
            {
                if (ogo.CzyOptymalizowac != Bool3.Tak) continue;

                foreach (var usprawnienie in ogo.Usprawnienia)
                {
                    if (CzyZgodnePomieszczenia(usprawnienie.WentylacjaWpomieszczeniach, certyfikat.budynek.Lokale)) continue;

                    // The opening is resolved only when a message is needed, to show its name.
                    var otwor = Program.k_CertyfikatEnergetyczny.OtworPoSciezce(ogo.Otwor);

                    komunikat = string.Format("Niepoprawna lista pomieszczeń w ulepszeniu '{0}' stolarki '{1}'", usprawnienie.Nazwa, otwor.Nazwa);
                    Loger.Loguj(komunikat, IstotnosciLogow.Blad);
                    komunikaty.Add(komunikat);
                    return false;
                }
            }
            #endregion

            #region Grupy stolarki
            // Same room-list rule for opening groups. The group's own name is used, so no path is
            // resolved.
            foreach (var ogo in optymalizacja.GrupyOtworow)
            {
                if (ogo.CzyOptymalizowac != Bool3.Tak) continue;

                foreach (var usprawnienie in ogo.Usprawnienia)
                {
                    if (CzyZgodnePomieszczenia(usprawnienie.WentylacjaWpomieszczeniach, certyfikat.budynek.Lokale)) continue;

                    komunikat = string.Format("Niepoprawna lista pomieszczeń w ulepszeniu '{0}' grupy stolarki '{1}'", usprawnienie.Nazwa, ogo.Nazwa);
                    Loger.Loguj(komunikat, IstotnosciLogow.Blad);
                    komunikaty.Add(komunikat);
                    return false;
                }
            }
            #endregion
            #region Ulepszenia wentylacji mechanicznej
            // Mechanical ventilation improvements have no optimise flag here, so every one of them
            // is checked.
            foreach (var usWent in optymalizacja.UsprawnieniaWentMech)
            {
                if (CzyZgodnePomieszczenia(usWent.WentylacjaWpomieszczeniach, certyfikat.budynek.Lokale)) continue;

                komunikat = string.Format("Niepoprawna lista pomieszczeń w ulepszeniu '{0}' dot. wentylacji mechanicznej", usWent.Nazwa);
                Loger.Loguj(komunikat, IstotnosciLogow.Blad);
                komunikaty.Add(komunikat);
                return false;
            }
            #endregion

            #region Stolarki
            #region np. w przypadku usunięcia wszystkich ulepszeń dla stolarki
            // An opening marked for optimisation with no improvements passes the room-list loops
            // above without a single iteration, so this explicit check catches it.
            foreach (var ogo in optymalizacja.OtworyNiezgrupowane)
            {
                if (ogo.CzyOptymalizowac != Bool3.Tak || ogo.Usprawnienia.Count != 0) continue;

                var otwor = Program.k_CertyfikatEnergetyczny.OtworPoSciezce(ogo.Otwor);

                komunikat = string.Format("Brak ulepszeń stolarki '{0}'", otwor.Nazwa);
                Loger.Loguj(komunikat, IstotnosciLogow.Blad);
                komunikaty.Add(komunikat);
                return false;
            }

            // Same rule for opening groups.
            foreach (var ogo in optymalizacja.GrupyOtworow)
            {
                if (ogo.CzyOptymalizowac != Bool3.Tak || ogo.Usprawnienia.Count != 0) continue;

                komunikat = string.Format("Brak ulepszeń grupy stolarki '{0}'", ogo.Nazwa);
                Loger.Loguj(komunikat, IstotnosciLogow.Blad);
                komunikaty.Add(komunikat);
                return false;
            }
            #endregion

            // Manually entered Vnom flow of an opening is compared with the flow of the building
            // part the opening belongs to, but only when CzyInfiltracja reports false.
            foreach (var ogo in optymalizacja.OtworyNiezgrupowane)
            {
                if (ogo.CzyOptymalizowac != Bool3.Tak) continue;

                var otwor = Program.k_CertyfikatEnergetyczny.OtworPoSciezce(ogo.Otwor);
                var czy = Program.k_CertyfikatEnergetyczny.CzyInfiltracja(ogo);

                if (!czy)
                {
                    // Other Vnom modes are not compared here.
                    if (ogo.TrybVnom == TrybyVnom.Zreki)
                    {
                        // The flat of the opening decides the part: the basic part uses
                        // strumienPowWentVnom_P, any other uses strumienPowWentVnom_D.
                        var strumien =
                            Program.k_CertyfikatEnergetyczny.CzyLokalWpodstawowejCzesciBudynku(ogo.Otwor.Lokal)
                                ? certyfikat.budynek.wynikiCertyfikat.strumienPowWentVnom_P
                                : certyfikat.budynek.wynikiCertyfikat.strumienPowWentVnom_D;
                        // Exceeding the part's flow is only a warning. For example, 150 against a
                        // basic-part flow of 120 warns, and 120 does not.
                        if (ogo.StrumienVnom_NUM > strumien)
                        {
                            komunikat = string.Format("Strumień Vnom stolarki '{0}' jest większy od strumienia danej części budynku", otwor.Nazwa);
                            Loger.Loguj(komunikat, IstotnosciLogow.Ostrzezenie);
                            komunikaty.Add(komunikat);
                        }
                    }
                }
            }

            foreach (var ogo in optymalizacja.GrupyOtworow)
            {
                if (ogo.CzyOptymalizowac != Bool3.Tak) continue;

                var czy = Program.k_CertyfikatEnergetyczny.CzyInfiltracja(ogo);

                if (czy == false)
                {
                    if (ogo.TrybVnom == TrybyVnom.Zreki)
                    {
                        // A group is placed in a building part by the flat of its first opening.
                        var strumien =
                            Program.k_CertyfikatEnergetyczny.CzyLokalWpodstawowejCzesciBudynku(ogo.Otwory[0].Lokal)
                                ? certyfikat.budynek.wynikiCertyfikat.strumienPowWentVnom_P
                                : certyfikat.budynek.wynikiCertyfikat.strumienPowWentVnom_D;
                        if (ogo.StrumienVnom_NUM > strumien)
                        {
                            komunikat = string.Format("Strumień Vnom grupy stolarki '{0}' jest większy od strumienia danej części budynku", ogo.Nazwa);
                            Loger.Loguj(komunikat, IstotnosciLogow.Ostrzezenie);
                            komunikaty.Add(komunikat);
                        }
                    }
                }
            }

            // Partial bricking-up must not enlarge an opening: the area per unit times the count
            // is compared with the opening's total area.
            foreach (var ogo in optymalizacja.OtworyNiezgrupowane)
            {
                if (ogo.CzyOptymalizowac != Bool3.Tak) continue;

                var otwor = Program.k_CertyfikatEnergetyczny.OtworPoSciezce(ogo.Otwor);

                #region Nowa powierzchnia po zamurowaniu nie może być większa od powierzchni 
                foreach (var usprawnienie in ogo.Usprawnienia)
                {
                    // Other bricking-up kinds are skipped by this rule.
                    if (usprawnienie.Zamurowanie != RodzajeZamurowanStolarki.Czesciowe) continue;
                    // For example, Powierzchnia 1.2 × Ilosc 2 = 2.4 against powierzchniaLaczna 2.0
                    // is an error. An exact match passes.
                    if (usprawnienie.Powierzchnia_NUM * usprawnienie.Ilosc <= otwor.wyniki.powierzchniaLaczna) continue;

                    komunikat = string.Format("Powierzchnia po zamurowaniu w ulepszeniu '{0}' stolarki '{1}' jest większa od powierzchni przed zamurowaniem", usprawnienie.Nazwa, otwor.Nazwa);
                    Loger.Loguj(komunikat, IstotnosciLogow.Blad);
                    komunikaty.Add(komunikat);
                    return false;
                }
                #endregion
            }

            // Final data check for non-grouped openings. Sprawdz returns an empty string when all
            // values are valid, otherwise text naming the bad value, which is placed in the
            // message.
            foreach (var ogo in optymalizacja.OtworyNiezgrupowane)
            {
                if (ogo.CzyOptymalizowac != Bool3.Tak) continue;

                var otwor = Program.k_CertyfikatEnergetyczny.OtworPoSciezce(ogo.Otwor);

                #region Sprawdzanie, czy wszystkie dane się nie zgadzają
                // The infiltration flag changes which values Sprawdz requires, so it is computed
                // before the opening and its improvements are checked.
                var czy = Program.k_CertyfikatEnergetyczny.CzyInfiltracja(ogo);
                var daneOgo = ogo.Sprawdz(czy);

                if (daneOgo != string.Empty)
                {
                    komunikat = string.Format("Niepoprawna dana '{0}' w stolarce niezgrupowanej '{1}'", daneOgo, otwor.Nazwa);
                    Loger.Loguj(komunikat, IstotnosciLogow.Blad);
                    komunikaty.Add(komunikat);
                    return false;
                }

                foreach (var usprawnienie in ogo.Usprawnienia)
                {
                    // Each improvement is checked with its own infiltration flag together with the
                    // opening's flag.
                    daneOgo = usprawnienie.Sprawdz(K_UsprawnienieOGO.CzyInfiltracja(usprawnienie), czy);
                    if (daneOgo == string.Empty) continue;

                    komunikat = string.Format("Niepoprawna dana '{0}' w ulepszeniu '{1}' stolarki niezgrupowanej '{2}'", daneOgo, usprawnienie.Nazwa, otwor.Nazwa);
                    Loger.Loguj(komunikat, IstotnosciLogow.Blad);
                    komunikaty.Add(komunikat);
                    return false;
                }
                #endregion
            }

            // Same data check for opening groups, with messages naming the group.
            foreach (var ogo in optymalizacja.GrupyOtworow)
            {
                if (ogo.CzyOptymalizowac != Bool3.Tak) continue;

                var czy = Program.k_CertyfikatEnergetyczny.CzyInfiltracja(ogo);
                var daneOgo = ogo.Sprawdz(czy);
                if (daneOgo != string.Empty)
                {
                    komunikat = string.Format("Niepoprawna dana '{0}' w grupie otworów '{1}'", daneOgo, ogo.Nazwa);
                    Loger.Loguj(komunikat, IstotnosciLogow.Blad);
                    komunikaty.Add(komunikat);
                    return false;
                }

                foreach (var usprawnienie in ogo.Usprawnienia)
                {
                    daneOgo = usprawnienie.Sprawdz(K_UsprawnienieOGO.CzyInfiltracja(usprawnienie), czy);
                    if (daneOgo == string.Empty) continue;

                    komunikat = string.Format("Niepoprawna dana '{0}' w ulepszeniu '{1}' grupy otworów '{2}'", daneOgo, usprawnienie.Nazwa, ogo.Nazwa);
                    Loger.Loguj(komunikat, IstotnosciLogow.Blad);
                    komunikaty.Add(komunikat);
                    return false;
                }
            }
            #endregion

            #region CWU
            // Water and sewage prices are passed to SprawdzI_Zaloguj under the hot-water tab with
            // decimal.MinValue as the bound; a false result ends validation.
            if (!SprawdzI_Zaloguj(Zakladki.CieplaWodaUzytkowa, optymalizacja.KosztyWody_NUM, decimal.MinValue, "cena wody", IstotnosciLogow.Blad, komunikaty)) return false;
            if (!SprawdzI_Zaloguj(Zakladki.CieplaWodaUzytkowa, optymalizacja.KosztySciekow_NUM, decimal.MinValue, "cena ścieków", IstotnosciLogow.Blad, komunikaty)) return false;
            #endregion

            // Reached only when no Blad-level check returned early; komunikaty may still hold
            // warnings.
            return true;
        }
        #endregion
    }
}
