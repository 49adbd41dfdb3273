/*
 * Checks one unit (Lokal) of an energy certificate's building for internal consistency, in a fixed
 * order of rule groups: building geometry, rooms, heat, cooling, hot-water and ventilation
 * sources, internal gains, temperature interruptions, ventilation parameters, partitions,
 * openings, ground partitions, neighbour links, and finally the inputs for design heat-load
 * calculation. Every finding is written to Loger.Loguj and also appended to the caller-owned
 * komunikaty list, prefixed with the tab label taken from zakladki or with the literal "[MOC]".
 * Error findings return false at once, so later rules are not evaluated and only the first error
 * is reported. Warning findings are recorded and checking continues. A true result therefore still
 * leaves any warnings in komunikaty for the caller to show.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALLARA.Model;
using ALLARA.Kontroler;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace ALLARA
{
    static partial class WeryfikatorModelu
    {
        /// <summary>
        /// Returns false at the first blocking inconsistency and true once every rule group has
        /// been run. Each message is both logged and added to komunikaty. tryb only changes the
        /// severity passed for the two building-level checks at the start. The certificate is used
        /// for building-wide values: geometry, purpose, unit list and flags. The unit supplies
        /// everything else. Messages from several callers accumulate in the same list, because the
        /// list is appended to and never cleared here.
        /// </summary>
        private static bool SprawdzLokalSpojnosc(CertyfikatEnergetyczny certyfikat, Lokal lokal, TrybyWeryfikatoraModelu tryb, List<string> komunikaty)
        {
            // Building-level area and volume matter only for a heated unit, so an unheated unit
            // skips this block entirely.
            if (lokal.CzyLokalOgrzewany)
            {
                // Once the building is set to accept computed geometry values, the entered area
                // and volume are not required and neither helper check runs.
                if (!certyfikat.budynek.PrzyjmijWartosciObliczenioweGeometrii)
                {
                    // SprawdzI_Zaloguj is given the tab, the value, a comparison value of 0m, a
                    // label and a severity. Its bool result alone decides whether validation
                    // stops. The accurate mode (Dokladny) asks it to report Blad and every other
                    // mode asks for Ostrzezenie. Whatever severity is passed, a false result still
                    // returns false here.
                    if (!SprawdzI_Zaloguj(Zakladki.Budynek, certyfikat.budynek.OgrzewanaPowierzchniaUzytkowa_NUM, 0m, "ogrzewana powierzchnia użytkowa", tryb == TrybyWeryfikatoraModelu.Dokladny ? IstotnosciLogow.Blad : IstotnosciLogow.Ostrzezenie, komunikaty))
                    {
                        return false;
                    }
                    // Same helper call as the area check, applied to the building volume, with the
                    // same mode-dependent severity and the same early return on false.
                    if (!SprawdzI_Zaloguj(Zakladki.Budynek, certyfikat.budynek.Kubatura_NUM, 0m, "kubatura budynku", tryb == TrybyWeryfikatoraModelu.Dokladny ? IstotnosciLogow.Blad : IstotnosciLogow.Ostrzezenie, komunikaty))
                    {
                        return false;
                    }
                }
            }

            // ##################### budynek - lokale #########################
            if (lokal.CzyLokalOgrzewany)
            {
                // Cooling in any single room of a heated unit is enough to require climate data
                // for cooling. The loop returns on the first such room when that data is missing,
                // so at most one message is produced.
                foreach (Pomieszczenie _pomieszczenie in lokal.Pomieszczenia)
                {
                    // The climate data is read from the first row of the local meteorological
                    // stations table, in the column whose name is the configured field name with
                    // "1" appended. An empty text in that cell is treated as missing data.
                    // Indexing Rows[0] requires the table to contain at least one row.
                    if (_pomieszczenie.ZrodlaChlodu.Count > 0)
                        if (Program.BazaDanychUzytkownika_DaneSrodowiskowe.Tables[Konfiguracja.TabelaLokalnaStacjeMeteorologiczne].Rows[0][Konfiguracja.PoleSredniaTempNiebosklonu_TabelaLokalnaStacjeMeteorologiczne + "1"].ToString() == string.Empty)
                        {
                            // The message carries the building tab label, not the units tab label,
                            // because the missing data is building-wide and not a property of the
                            // unit.
                            string _s = string.Format("{0} Brak danych klimatycznych dla trybu chłodzenia", zakladki[(int)Zakladki.Budynek]);
                            Loger.Loguj(_s, IstotnosciLogow.Blad);
                            komunikaty.Add(_s);
                            return false;
                        }
                }
            }

            // lokal bez pomieszczen
            if (lokal.Pomieszczenia.Count == 0)
            {
                // A unit with no rooms is a blocking error. Later loops over lok.Pomieszczenia
                // would otherwise pass trivially on an empty list and let an empty unit through.
                string _s = string.Format("{0} Lokal '{1}' nie zawiera pomieszczeń", zakladki[(int)Zakladki.Lokale], lokal.NazwaLokalu);
                Loger.Loguj(_s, IstotnosciLogow.Blad);
                komunikaty.Add(_s);
                return false;
            }

            // pomieszczenie bez przegrod
            foreach (Pomieszczenie _pomieszczenie in lokal.Pomieszczenia)
            {
                // A room without partitions is only a warning. The loop does not stop, so every
                // such room in the unit gets its own message.
                if (_pomieszczenie.Przegrody.Count == 0)
                {
                    string _s = string.Format("{0} Pomieszczenie '{1}' lokalu '{2}' nie zawiera przegród", zakladki[(int)Zakladki.Lokale], _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                    Loger.Loguj(_s, IstotnosciLogow.Ostrzezenie);
                    komunikaty.Add(_s);
                }
            }

            // ##################### budynek - lokale (parametry obliczeniowe) #########################

            if (lokal.CzyLokalOgrzewany)
            {
                // The Ve volume is required only for heated units. The label sent to the helper is
                // built as "'<unit name> - kubatura Ve'" so the message identifies the unit.
                if (!SprawdzI_Zaloguj(Zakladki.Lokale, lokal.KubaturaOgrzewana_Ve_NUM, 0m, string.Format("'{0}' - {1}", lokal.NazwaLokalu, "kubatura Ve"), IstotnosciLogow.Blad, komunikaty))
                {
                    return false;
                }
            }

            // zle okreslone przeznaczenie lokalu
            if (lokal.PrzeznaczenieLokaluWT2014przyjete(certyfikat.budynek.PrzeznaczenieBudynkuWT2014) == PrzeznaczenieBudynku2014.MieszkalnoUslugowyJednorodzinny ||
                lokal.PrzeznaczenieLokaluWT2014przyjete(certyfikat.budynek.PrzeznaczenieBudynkuWT2014) == PrzeznaczenieBudynku2014.MieszkalnoUslugowyWielorodzinny)
            {
                // The accepted purpose is derived from the unit together with the building's
                // purpose. Either mixed residential-service value (single-family or multi-family)
                // is rejected, because the unit must come out as purely residential or purely
                // non-residential. This check applies to heated and unheated units alike.
                string _s = string.Format("{0} Przeznaczenie lokalu '{1}' musi być albo mieszkalne albo niemieszkalne", zakladki[(int)Zakladki.Lokale], lokal.NazwaLokalu);
                Loger.Loguj(_s, IstotnosciLogow.Blad);
                komunikaty.Add(_s);
                return false;
            }

            // Cooling setpoints are checked only for heated units. CzyLokalChlodzony decides
            // whether the unit-level cooling setpoint is needed at all.
            if (lokal.CzyLokalOgrzewany)
            {
                if (CzyLokalChlodzony(lokal))
                {
                    // The unit-level cooling setpoint is compared against -1m and passed with
                    // Ostrzezenie severity. A false result from the helper still ends validation
                    // here.
                    if (!SprawdzI_Zaloguj(Zakladki.Lokale, lokal.TemperaturaWewnetrznaChlodzenie_NUM, -1m, string.Format("'{0}' - {1}", lokal.NazwaLokalu, "temperatura zadana dla trybu chłodzenia"), IstotnosciLogow.Ostrzezenie, komunikaty))
                    {
                        return false;
                    }
                }
                // Each room with its own cooling sources must carry its own cooling setpoint. This
                // holds even when the unit-level check above did not run.
                foreach (Pomieszczenie _pomieszczenie in lokal.Pomieszczenia)
                {
                    if (_pomieszczenie.ZrodlaChlodu.Count > 0)
                    {
                        // The room cooling setpoint goes through the same helper with -1m as the
                        // comparison value, but with Blad severity. The label names both the unit
                        // and the room.
                        if (!SprawdzI_Zaloguj(Zakladki.Lokale, _pomieszczenie.TemperaturaWewnetrznaChlodzenie_NUM, -1m, string.Format("'{0}' - '{1}' - {2}", lokal.NazwaLokalu, _pomieszczenie.Nazwa, "temperatura zadana dla trybu chłodzenia"), IstotnosciLogow.Blad, komunikaty))
                        {
                            return false;
                        }
                        // A heating setpoint above the cooling setpoint produces only a warning
                        // and checking continues. For example, heating 22 with cooling 20 gives a
                        // warning, while heating 20 with cooling 24, or both at 22, gives nothing,
                        // because the comparison is strict.
                        if (_pomieszczenie.TemperaturaWewnetrzna > _pomieszczenie.TemperaturaWewnetrznaChlodzenie_NUM)
                        {
                            string _s = string.Format("{0} Temperatura zadana dla trybu grzania w pomieszczeniu '{1}' lokalu '{2}' nie powinna być wyższa od temp. zadanej dla trybu chłodzenia", zakladki[(int)Zakladki.Lokale], _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                            Loger.Loguj(_s, IstotnosciLogow.Ostrzezenie);
                            komunikaty.Add(_s);
                        }
                    }
                }
            }

            // zrodla ciepla na c.o.
            if (lokal.CzyLokalOgrzewany)
            {
                // The shares of the unit's shared space-heating (c.o.) sources are summed and
                // rounded to two decimals before being compared with exactly 100. Rounding lets
                // 33.333 + 33.333 + 33.334 pass, while 33.33 × 3 = 99.99 fails and is shown as
                // "99.99%".
                decimal _udzial = 0;
                foreach (ZrodloCieplaNaCOlubWent _zrodlo in lokal.ZrodlaCieplaNaCO)
                {
                    _udzial += _zrodlo.UdzialZrodla;
                }
                _udzial = Math.Round(_udzial, 2);
                // An empty shared list skips the sum check, because rooms can supply individual
                // sources instead. Whether that is allowed is decided per room further down.
                if (lokal.ZrodlaCieplaNaCO.Count > 0 && _udzial != 100m)
                {
                    string _s = string.Format("{0} Suma udziałów źródeł ciepła na c.o. w lokalu '{1}' wynosi {2}% zamiast 100%", zakladki[(int)Zakladki.Lokale], lokal.NazwaLokalu, _udzial.ToString("0.00"));
                    Loger.Loguj(_s, IstotnosciLogow.Blad);
                    komunikaty.Add(_s);
                    return false;
                }
                foreach (ZrodloCieplaNaCOlubWent _zrodlo in lokal.ZrodlaCieplaNaCO)
                {
                    // A source flagged for computed efficiencies needs at least one network
                    // segment or storage element. The two counts are added, so the error fires
                    // only when both lists are empty.
                    if (_zrodlo.SprawnosciObliczeniowe && (_zrodlo.OdcinkiSieci.Count + _zrodlo.ElementyPojemnosciowe.Count == 0))
                    {
                        string _s = string.Format("{0} Brak odcinków sieci i/lub elementów pojemnościowych dla źródła ciepła na c.o. '{1}' w lokalu '{2}'", zakladki[(int)Zakladki.Lokale], _zrodlo.Nazwa, lokal.NazwaLokalu);
                        Loger.Loguj(_s, IstotnosciLogow.Blad);
                        komunikaty.Add(_s);
                        return false;
                    }
                }
                foreach (Pomieszczenie _pomieszczenie in lokal.Pomieszczenia)
                {
                    // A room with individual heating sources is validated on its own list, and
                    // that list gets no Count > 0 guard. An empty individual list therefore sums
                    // to 0 and fails the 100% rule.
                    if (_pomieszczenie.IndywidualneZrodlaCieplaNaCO)
                    {
                        _udzial = 0;
                        foreach (ZrodloCieplaNaCOlubWent _zrodlo in _pomieszczenie.ZrodlaCieplaNaCO)
                        {
                            _udzial += _zrodlo.UdzialZrodla;
                        }
                        // The same two-decimal rounding is applied to the room sum. For example,
                        // 50.004 + 49.996 gives 100.00 and passes.
                        _udzial = Math.Round(_udzial, 2);
                        if (_udzial != 100m)
                        {
                            string _s = string.Format("{0} Suma udziałów źródeł ciepła na c.o. w pomieszczeniu '{1}' lokalu '{2}' wynosi {3}% zamiast 100%", zakladki[(int)Zakladki.Lokale], _pomieszczenie.Nazwa, lokal.NazwaLokalu, _udzial.ToString("0.00"));
                            Loger.Loguj(_s, IstotnosciLogow.Blad);
                            komunikaty.Add(_s);
                            return false;
                        }

                        // Each individual room source is held to the same rule as the shared ones:
                        // with computed efficiencies it needs at least one segment or storage
                        // element.
                        foreach (ZrodloCieplaNaCOlubWent _zrodlo in _pomieszczenie.ZrodlaCieplaNaCO)
                        {
                            if (_zrodlo.SprawnosciObliczeniowe && (_zrodlo.OdcinkiSieci.Count + _zrodlo.ElementyPojemnosciowe.Count == 0))
                            {
                                string _s = string.Format("{0} Brak odcinków sieci i/lub elementów pojemnościowych dla źródła ciepła na c.o. '{1}' w pomieszczeniu '{2}' lokalu '{3}'", zakladki[(int)Zakladki.Lokale], _zrodlo.Nazwa, _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                                Loger.Loguj(_s, IstotnosciLogow.Blad);
                                komunikaty.Add(_s);
                                return false;
                            }
                        }
                    }
                    else
                    {
                        // A room without individual sources depends on the unit's shared list.
                        // Every room of a heated unit therefore ends up covered either by its own
                        // sources or by a non-empty shared list.
                        if (lokal.ZrodlaCieplaNaCO.Count == 0)
                        {
                            string _s = string.Format("{0} Brak wspólnych źródeł ciepła na c.o. dla pomieszczenia '{1}' lokalu '{2}'", zakladki[(int)Zakladki.Lokale], _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                            Loger.Loguj(_s, IstotnosciLogow.Blad);
                            komunikaty.Add(_s);
                            return false;
                        }
                    }

                    // zrodla ciepla na chlodzenie
                    if (_pomieszczenie.ZrodlaChlodu.Count > 0)
                    {
                        // Cooling shares are checked per room and only when the room has cooling
                        // sources. The rounding and the exact-100 rule are the same as for
                        // heating; for example, 70 + 25 gives "95.00%" and fails.
                        _udzial = 0;
                        foreach (ZrodloChlodu _zrodlo in _pomieszczenie.ZrodlaChlodu)
                        {
                            _udzial += _zrodlo.UdzialZrodla;
                        }
                        _udzial = Math.Round(_udzial, 2);
                        if (_udzial != 100m)
                        {
                            string _s = string.Format("{0} Suma udziałów źródeł chłodu w pomieszczeniu '{1}' lokalu '{2}' wynosi {3}% zamiast 100%", zakladki[(int)Zakladki.Lokale], _pomieszczenie.Nazwa, lokal.NazwaLokalu, _udzial.ToString("0.00"));
                            Loger.Loguj(_s, IstotnosciLogow.Blad);
                            komunikaty.Add(_s);
                            return false;
                        }
                    }
                }
            }

            // zrodla ciepla na wode cieplna
            if (lokal.CzyLokalOgrzewany)
            {
                // The shares of the hot-water (c.w.u.) sources are summed and rounded the same way
                // as heating shares.
                decimal _udzial = 0;
                foreach (ZrodloCieplaNaCWU _zrodlo in lokal.ZrodlaCieplaNaCWU)
                {
                    _udzial += _zrodlo.UdzialZrodla;
                }
                _udzial = Math.Round(_udzial, 2);
                // Unlike heating and ventilation, a total of 0 is accepted here. That total occurs
                // with no sources or with sources whose shares are all zero. Any other total must
                // be exactly 100: 60 + 40 passes, while 60 alone fails with "60.00%".
                if (_udzial != 0 && _udzial != 100)
                {
                    string _s = string.Format("{0} Suma udziałów źródeł ciepła na podgrzanie wody w lokalu '{1}' wynosi {2}% zamiast 100%", zakladki[(int)Zakladki.Lokale], lokal.NazwaLokalu, _udzial.ToString("0.00"));
                    Loger.Loguj(_s, IstotnosciLogow.Blad);
                    komunikaty.Add(_s);
                    return false;
                }
                foreach (Pomieszczenie _pomieszczenie in lokal.Pomieszczenia)
                {
                    // Every network segment placed in a room must name an existing hot-water
                    // source of this unit. The match uses string Equals, which is ordinal and
                    // case-sensitive. A unit with no hot-water sources fails here as soon as any
                    // room has a segment.
                    foreach (OdcinekSieci _odcinek in _pomieszczenie.OdcinkiSieci)
                    {
                        bool _spelnia_spowodowal = false;
                        foreach (ZrodloCieplaNaCWU _zrodlo in lokal.ZrodlaCieplaNaCWU)
                        {
                            // The search stops at the first source whose name equals the segment's
                            // ZrodloCiepla.
                            if (_zrodlo.Nazwa.Equals(_odcinek.ZrodloCiepla))
                            {
                                _spelnia_spowodowal = true;
                                break;
                            }
                        }
                        if (!_spelnia_spowodowal)
                        {
                            string _s = string.Format("{0} Odcinek sieci w pomieszczeniu '{1}' lokalu '{2}' jest powiązany z nieistniejącym źródłem ciepła na podgrzanie wody o nazwie '{3}'", zakladki[(int)Zakladki.Lokale], _pomieszczenie.Nazwa, lokal.NazwaLokalu, _odcinek.ZrodloCiepla);
                            Loger.Loguj(_s, IstotnosciLogow.Blad);
                            komunikaty.Add(_s);
                            return false;
                        }
                    }
                    // Storage elements in rooms get the same existence check as segments, against
                    // the same list of unit hot-water sources.
                    foreach (ElementPojemnosciowy _element in _pomieszczenie.ElementyPojemnosciowe)
                    {
                        bool _spelnia_spowodowal = false;
                        foreach (ZrodloCieplaNaCWU _zrodlo in lokal.ZrodlaCieplaNaCWU)
                        {
                            if (_zrodlo.Nazwa.Equals(_element.ZrodloCiepla))
                            {
                                _spelnia_spowodowal = true;
                                break;
                            }
                        }
                        if (!_spelnia_spowodowal)
                        {
                            string _s = string.Format("{0} Element pojemnościowy w pomieszczeniu '{1}' lokalu '{2}' jest powiązany z nieistniejącym źródłem ciepła na podgrzanie wody o nazwie '{3}'", zakladki[(int)Zakladki.Lokale], _pomieszczenie.Nazwa, lokal.NazwaLokalu, _element.ZrodloCiepla);
                            Loger.Loguj(_s, IstotnosciLogow.Blad);
                            komunikaty.Add(_s);
                            return false;
                        }
                    }
                }

                // te same zrodla ciepla na cwu w wiecej niz 1 pomieszczeniu lokalu
                foreach (Pomieszczenie _pomieszczenie in lokal.Pomieszczenia)
                {
                    // For each source name referenced by a room segment, the unit's hot-water
                    // sources with that name are counted. A second match is an error, so a
                    // referenced name must identify exactly one source. Names that no segment or
                    // element references are not counted here.
                    foreach (OdcinekSieci _odcinek in _pomieszczenie.OdcinkiSieci)
                    {
                        string _nazwa_zrodla = _odcinek.ZrodloCiepla;
                        int _c = 0;
                        foreach (ZrodloCieplaNaCWU _zrodlo in lokal.ZrodlaCieplaNaCWU)
                        {
                            if (_zrodlo.Nazwa.Equals(_nazwa_zrodla))
                            {
                                _c++;
                                if (_c > 1)
                                {
                                    string _s = string.Format("{0} W lokalu '{1}' nie może być więcej niż 1 źródło ciepła na podgrzanie wody o nazwie '{2}'", zakladki[(int)Zakladki.Lokale], lokal.NazwaLokalu, _zrodlo.Nazwa);
                                    Loger.Loguj(_s, IstotnosciLogow.Blad);
                                    komunikaty.Add(_s);
                                    return false;
                                }
                            }
                        }
                    }
                    // The same uniqueness count is run for names referenced by room storage
                    // elements.
                    foreach (ElementPojemnosciowy _element in _pomieszczenie.ElementyPojemnosciowe)
                    {
                        string _nazwa_zrodla = _element.ZrodloCiepla;
                        int _c = 0;
                        foreach (ZrodloCieplaNaCWU _zrodlo in lokal.ZrodlaCieplaNaCWU)
                        {
                            if (_zrodlo.Nazwa.Equals(_nazwa_zrodla))
                            {
                                _c++;
                                if (_c > 1)
                                {
                                    string _s = string.Format("{0} W lokalu '{1}' nie może być więcej niż 1 źródło ciepła na podgrzanie wody o nazwie '{2}'", zakladki[(int)Zakladki.Lokale], lokal.NazwaLokalu, _zrodlo.Nazwa);
                                    Loger.Loguj(_s, IstotnosciLogow.Blad);
                                    komunikaty.Add(_s);
                                    return false;
                                }
                            }
                        }
                    }
                }

                // A computed-efficiency hot-water source that has no segments or elements of its
                // own is still accepted when some room in the unit links to it by name.
                foreach (ZrodloCieplaNaCWU _zrodlo in lokal.ZrodlaCieplaNaCWU)
                {
                    if (_zrodlo.SprawnosciObliczeniowe)
                    {
                        if (_zrodlo.OdcinkiSieci.Count == 0 && _zrodlo.ElementyPojemnosciowe.Count == 0)
                        {
                            bool czy_znalazl_zrodlo_z_pomieszczen = false;
                            // The flag is checked after each inner loop so that the search leaves
                            // both the segment and the element loops, and then the room loop, at
                            // the first link found.
                            foreach (Pomieszczenie _pomieszczenie in lokal.Pomieszczenia)
                            {
                                foreach (OdcinekSieci _odcinek in _pomieszczenie.OdcinkiSieci)
                                {
                                    if (_odcinek.ZrodloCiepla.Equals(_zrodlo.Nazwa))
                                    {
                                        czy_znalazl_zrodlo_z_pomieszczen = true;
                                        break;
                                    }
                                }
                                if (czy_znalazl_zrodlo_z_pomieszczen) break;
                                foreach (ElementPojemnosciowy _element in _pomieszczenie.ElementyPojemnosciowe)
                                {
                                    if (_element.ZrodloCiepla.Equals(_zrodlo.Nazwa))
                                    {
                                        czy_znalazl_zrodlo_z_pomieszczen = true;
                                        break;
                                    }
                                }
                                if (czy_znalazl_zrodlo_z_pomieszczen) break;
                            }
                            // The error is reported only when no room segment or element in the
                            // whole unit names the source.
                            if (!czy_znalazl_zrodlo_z_pomieszczen)
                            {
                                string _s = string.Format("{0} Brak odcinków sieci i/lub elementów pojemnościowych dla źródła ciepła na podgrzanie wody '{1}' w lokalu '{2}'", zakladki[(int)Zakladki.Lokale], _zrodlo.Nazwa, lokal.NazwaLokalu);
                                Loger.Loguj(_s, IstotnosciLogow.Blad);
                                komunikaty.Add(_s);
                                return false;
                            }
                        }
                    }
                }
            }

            // zrodla ciepla na wentylacje
            if (lokal.CzyLokalOgrzewany)
            {
                // Ventilation heat-source shares follow the space-heating pattern: the sum is
                // rounded to two decimals and must be exactly 100 when the shared list is not
                // empty.
                decimal _udzial = 0;
                foreach (ZrodloCieplaNaCOlubWent _zrodlo in lokal.ZrodlaCieplaNaWent)
                {
                    _udzial += _zrodlo.UdzialZrodla;
                }
                _udzial = Math.Round(_udzial, 2);
                if (lokal.ZrodlaCieplaNaWent.Count > 0 && _udzial != 100m)
                {
                    string _s = string.Format("{0} Suma udziałów źródeł ciepła na wentylację w lokalu '{1}' wynosi {2}% zamiast 100%", zakladki[(int)Zakladki.Lokale], lokal.NazwaLokalu, _udzial.ToString("0.00"));
                    Loger.Loguj(_s, IstotnosciLogow.Blad);
                    komunikaty.Add(_s);
                    return false;
                }
                // Shared ventilation sources with computed efficiencies need at least one segment
                // or storage element, as the heating sources do.
                foreach (ZrodloCieplaNaCOlubWent _zrodlo in lokal.ZrodlaCieplaNaWent)
                {
                    if (_zrodlo.SprawnosciObliczeniowe && (_zrodlo.OdcinkiSieci.Count + _zrodlo.ElementyPojemnosciowe.Count == 0))
                    {
                        string _s = string.Format("{0} Brak odcinków sieci i/lub elementów pojemnościowych dla źródła ciepła na wentylację '{1}' w lokalu '{2}'", zakladki[(int)Zakladki.Lokale], _zrodlo.Nazwa, lokal.NazwaLokalu);
                        Loger.Loguj(_s, IstotnosciLogow.Blad);
                        komunikaty.Add(_s);
                        return false;
                    }
                }
                foreach (Pomieszczenie _pomieszczenie in lokal.Pomieszczenia)
                {
                    // A room with individual ventilation sources must have shares summing to 100.
                    // There is no emptiness guard, so an empty individual list fails with "0.00%".
                    if (_pomieszczenie.IndywidualneZrodlaCieplaNaWent)
                    {
                        _udzial = 0;
                        foreach (ZrodloCieplaNaCOlubWent _zrodlo in _pomieszczenie.ZrodlaCieplaNaWent)
                        {
                            _udzial += _zrodlo.UdzialZrodla;
                        }
                        _udzial = Math.Round(_udzial, 2);
                        if (_udzial != 100m)
                        {
                            string _s = string.Format("{0} Suma udziałów źródeł ciepła na wentylację w pomieszczeniu '{1}' lokalu '{2}' wynosi {3}% zamiast 100%", zakladki[(int)Zakladki.Lokale], _pomieszczenie.Nazwa, lokal.NazwaLokalu, _udzial.ToString("0.00"));
                            Loger.Loguj(_s, IstotnosciLogow.Blad);
                            komunikaty.Add(_s);
                            return false;
                        }

                        // Each individual ventilation source in the room is held to the same
                        // segment-or-element rule as the shared ones.
                        foreach (ZrodloCieplaNaCOlubWent _zrodlo in _pomieszczenie.ZrodlaCieplaNaWent)
                        {
                            if (_zrodlo.SprawnosciObliczeniowe && (_zrodlo.OdcinkiSieci.Count + _zrodlo.ElementyPojemnosciowe.Count == 0))
                            {
                                string _s = string.Format("{0} Brak odcinków sieci i/lub elementów pojemnościowych dla źródła ciepła na wentylację '{1}' w pomieszczeniu '{2}' lokalu '{3}'", zakladki[(int)Zakladki.Lokale], _zrodlo.Nazwa, _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                                Loger.Loguj(_s, IstotnosciLogow.Blad);
                                komunikaty.Add(_s);
                                return false;
                            }
                        }
                    }
                    else
                    {
                        // A room that uses shared ventilation sources requires the unit's shared
                        // ventilation list to be non-empty.
                        if (lokal.ZrodlaCieplaNaWent.Count == 0)
                        {
                            string _s = string.Format("{0} Brak wspólnych źródeł ciepła na wentylację dla pomieszczenia '{1}' lokalu '{2}'", zakladki[(int)Zakladki.Lokale], _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                            Loger.Loguj(_s, IstotnosciLogow.Blad);
                            komunikaty.Add(_s);
                            return false;
                        }
                    }

                    // The room-type string must equal "naturalna" exactly. Only then, and only
                    // when the unit uses the WentylacjaWg12831 option, is the air-change rate for
                    // design heat load required. A value of -1m is reported as that rate being
                    // missing.
                    if (lokal.WentylacjaWg12831 && _pomieszczenie.RodzajWentylacji == "naturalna")
                    {
                        if (_pomieszczenie.KrotnoscWymianMoc_NUM.Equals(-1m))
                        {
                            // The "[MOC]" prefix replaces the tab label, grouping this finding
                            // with the design heat-load messages at the end of the method.
                            string _s = string.Format("{0} Brak krotności wymian do projektowego obciążenia cieplnego w pomieszczeniu '{1}' lokalu '{2}'", "[MOC]", _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                            Loger.Loguj(_s, IstotnosciLogow.Blad);
                            komunikaty.Add(_s);
                            return false;
                        }
                    }
                }
            }

            // zyski ciepla
            if (lokal.TrybWewnetrznychZyskow == TrybyDanych.Obliczeniowy && (lokal.TypLokalu2014(certyfikat.budynek.PrzeznaczenieBudynkuWT2014) == TypyLokali.OgrzewanyMieszkalny))
            {
                // When a heated residential unit is in computed internal-gains mode, every room
                // must also be in computed mode. The first mismatch stops validation.
                foreach (Pomieszczenie _pomieszczenie in lokal.Pomieszczenia)
                {
                    if (_pomieszczenie.TrybWewnetrznychZyskow != TrybyDanych.Obliczeniowy)
                    {
                        string _s = string.Format("{0} Niepoprawny tryb wewnętrznych zysków ciepła w pomieszczeniu '{1}' lokalu '{2}' - powinien być obliczeniowy", zakladki[(int)Zakladki.Lokale], _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                        Loger.Loguj(_s, IstotnosciLogow.Blad);
                        komunikaty.Add(_s);
                        return false;
                    }
                }
                // Each flag becomes true when at least one room carries that gain category. They
                // are computed in one pass and compared with the unit's heat flows below.
                bool czy_zysk_mieszkancy = false;
                bool czy_zysk_cwu = false;
                bool czy_zysk_gotowanie = false;
                bool czy_zysk_oswietlenie = false;
                bool czy_zysk_elektrotechnika = false;
                foreach (Pomieszczenie _pomieszczenie in lokal.Pomieszczenia)
                {
                    if (_pomieszczenie.ZyskiMieszkancy)
                    {
                        czy_zysk_mieszkancy = true;
                    }
                    if (_pomieszczenie.ZyskiCWU)
                    {
                        czy_zysk_cwu = true;
                    }
                    if (_pomieszczenie.ZyskiGotowanie)
                    {
                        czy_zysk_gotowanie = true;
                    }
                    if (_pomieszczenie.ZyskiOswietlenie)
                    {
                        czy_zysk_oswietlenie = true;
                    }
                    if (_pomieszczenie.ZyskiUrzadzeniaElektr)
                    {
                        czy_zysk_elektrotechnika = true;
                    }
                }
                // A positive unit-level heat flow that no room takes produces a warning. For
                // example, StrumienMieszkancy = 2.5 with no room marked ZyskiMieszkancy is
                // reported, but a flow of 0 is not.
                if (lokal.StrumienMieszkancy_NUM > 0 && !czy_zysk_mieszkancy)
                {
                    string _s = string.Format("{0} Strumień cieplny od mieszkańców nie jest przypisany do żadnego pomieszczenia lokalu '{1}'", zakladki[(int)Zakladki.Lokale], lokal.NazwaLokalu);
                    Loger.Loguj(_s, IstotnosciLogow.Ostrzezenie);
                    komunikaty.Add(_s);
                }
                // The two hot-water flows, per resident and per dwelling, are added. Either one
                // being positive while no room carries c.w.u. gains triggers the warning.
                if (lokal.StrumienCWUnaMieszkanca_NUM + lokal.StrumienCWUnaMieszkanie_NUM > 0 && !czy_zysk_cwu)
                {
                    string _s = string.Format("{0} Strumień cieplny od c.w.u. nie jest przypisany do żadnego pomieszczenia lokalu '{1}'", zakladki[(int)Zakladki.Lokale], lokal.NazwaLokalu);
                    Loger.Loguj(_s, IstotnosciLogow.Ostrzezenie);
                    komunikaty.Add(_s);
                }
                // Same warning rule, applied to the cooking heat flow.
                if (lokal.StrumienGotowanieNaMieszkanie_NUM > 0 && !czy_zysk_gotowanie)
                {
                    string _s = string.Format("{0} Strumień cieplny od gotowania nie jest przypisany do żadnego pomieszczenia lokalu '{1}'", zakladki[(int)Zakladki.Lokale], lokal.NazwaLokalu);
                    Loger.Loguj(_s, IstotnosciLogow.Ostrzezenie);
                    komunikaty.Add(_s);
                }
                // Same warning rule, applied to the lighting heat flow.
                if (lokal.StrumienOswietlenieNaMieszkanie_NUM > 0 && !czy_zysk_oswietlenie)
                {
                    string _s = string.Format("{0} Strumień cieplny od oświetlenia nie jest przypisany do żadnego pomieszczenia lokalu '{1}'", zakladki[(int)Zakladki.Lokale], lokal.NazwaLokalu);
                    Loger.Loguj(_s, IstotnosciLogow.Ostrzezenie);
                    komunikaty.Add(_s);
                }
                // Same warning rule, applied to the electrical-appliance heat flow.
                if (lokal.StrumienUrzadzeniaElektrNaMieszkanie_NUM > 0 && !czy_zysk_elektrotechnika)
                {
                    string _s = string.Format("{0} Strumień cieplny od urządzeń elektrycznych nie jest przypisany do żadnego pomieszczenia lokalu '{1}'", zakladki[(int)Zakladki.Lokale], lokal.NazwaLokalu);
                    Loger.Loguj(_s, IstotnosciLogow.Ostrzezenie);
                    komunikaty.Add(_s);
                }
            }
            // In non-residential units, a room in computed gains mode with an empty list of gain
            // sources is only a warning. Its computed gains would come from an empty list.
            if (lokal.CzyLokalNiemieszkalny(certyfikat.budynek.PrzeznaczenieBudynkuWT2014))
            {
                foreach (Pomieszczenie _pomieszczenie in lokal.Pomieszczenia)
                {
                    if (_pomieszczenie.TrybWewnetrznychZyskow == TrybyDanych.Obliczeniowy)
                    {
                        if (_pomieszczenie.ZrodlaZyskowCiepla.Count == 0)
                        {
                            string _s = string.Format("{0} Brak źródeł wewnętrznych zysków ciepła w pomieszczeniu '{1}' lokalu '{2}'", zakladki[(int)Zakladki.Lokale], _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                            Loger.Loguj(_s, IstotnosciLogow.Ostrzezenie);
                            komunikaty.Add(_s);
                        }
                    }
                }
            }

            // tryb zyskow ciepla w lokalu mieszkalnym w stosunku do pomieszczen
            if (lokal.TypLokalu2014(certyfikat.budynek.PrzeznaczenieBudynkuWT2014) == TypyLokali.OgrzewanyMieszkalny)
            {
                // In heated residential units the unit and room modes must also agree in the other
                // direction. Under shared or individual unit mode, no room may be in computed
                // mode. Together with the check above, computed mode is all or nothing across the
                // unit.
                if (lokal.TrybWewnetrznychZyskow == TrybyDanych.Wspolny || lokal.TrybWewnetrznychZyskow == TrybyDanych.Indywidualny)
                {
                    foreach (Pomieszczenie _pomieszczenie in lokal.Pomieszczenia)
                    {
                        if (_pomieszczenie.TrybWewnetrznychZyskow == TrybyDanych.Obliczeniowy)
                        {
                            string _s = string.Format("{0} Niepoprawny tryb wewnętrznych zysków ciepła w pomieszczeniu '{1}' lokalu '{2}' - powinien być wspólny dla lokalu lub indywidualny dla pomieszczenia", zakladki[(int)Zakladki.Lokale], _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                            Loger.Loguj(_s, IstotnosciLogow.Blad);
                            komunikaty.Add(_s);
                            return false;
                        }
                    }
                }
            }

            // sprawdz zyski od oswietlenia
            if (lokal.CzyLokalNiemieszkalny(certyfikat.budynek.PrzeznaczenieBudynkuWT2014))
            {
                foreach (Pomieszczenie _pomieszczenie in lokal.Pomieszczenia)
                {
                    // When a room has its own lighting parameters, set to be taken from its heat
                    // gains, the room must be in computed gains mode. Otherwise there are no gain
                    // sources to take them from, and this is a blocking error.
                    if (!_pomieszczenie.CzyParametryOswietleniaWspolneDlaLokalu && _pomieszczenie.CzyParametryOswietleniaZzyskow && _pomieszczenie.TrybWewnetrznychZyskow != TrybyDanych.Obliczeniowy)
                    {
                        string _s = string.Format("{0} Nie można przyjąć parametrów oświetlenia do strat z zysków od oświetlenia w pomieszczeniu '{1}' lokalu '{2}'", zakladki[(int)Zakladki.Lokale], _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                        Loger.Loguj(_s, IstotnosciLogow.Blad);
                        komunikaty.Add(_s);
                        return false;
                    }
                    // The gain sources are searched for a lighting entry by its runtime type
                    // (ZZoswietlenie), stopping at the first one found.
                    bool czy_znalazl_zyski_oswietlenie = false;
                    foreach (ZrodloZyskow _zrodlo in _pomieszczenie.ZrodlaZyskowCiepla)
                    {
                        if (_zrodlo is ZZoswietlenie)
                        {
                            czy_znalazl_zyski_oswietlenie = true;
                            break;
                        }
                    }
                    // The lighting flags are the same as above, but a missing lighting gain source
                    // is only a warning. It can still fire after the mode check passed, when a
                    // computed-mode room simply lists no lighting source.
                    if (!_pomieszczenie.CzyParametryOswietleniaWspolneDlaLokalu && _pomieszczenie.CzyParametryOswietleniaZzyskow && !czy_znalazl_zyski_oswietlenie)
                    {
                        string _s = string.Format("{0} Brak zysków od oświetlenia w pomieszczeniu '{1}' lokalu '{2}'", zakladki[(int)Zakladki.Lokale], _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                        Loger.Loguj(_s, IstotnosciLogow.Ostrzezenie);
                        komunikaty.Add(_s);
                    }
                }
            }

            // sprawdz urzadzenia pomocnicze czy sa w lokalu ogrzewanym
            if (!lokal.CzyLokalOgrzewany)
            {
                // Unheated units may hold auxiliary devices only for ventilation or lighting.
                // WspomaganySystem is compared as exact text with "wentylacja" and "oświetlenie",
                // so any other value, including a different letter case, is an error.
                foreach (UrzadzeniePomocnicze _urzadzenie in lokal.UrzadzeniaPomocnicze)
                {
                    if (_urzadzenie.WspomaganySystem != "wentylacja" && _urzadzenie.WspomaganySystem != "oświetlenie")
                    {
                        string _s = string.Format("{0} W lokalu nieogrzewanym '{1}' mogą być tylko i wyłącznie urządzenia pomocnicze na wentylację lub oświetlenie", zakladki[(int)Zakladki.Lokale], lokal.NazwaLokalu);
                        Loger.Loguj(_s, IstotnosciLogow.Blad);
                        komunikaty.Add(_s);
                        return false;
                    }
                }
            }

            // sprawdz przerwy w ogrzewaniu i w chlodzeniu, czy zawieraja + czy wlaczone / wylaczone CO i CH
            if (lokal.CzyLokalOgrzewany)
            {
                foreach (Pomieszczenie _pomieszczenie in lokal.Pomieszczenia)
                {
                    // A month entry counts as having heating interruptions only when it is
                    // non-null and its Przerwy list is non-empty. Null entries are skipped.
                    bool czy_sa_przerwy_ogrzewanie = false;
                    foreach (PrzerwyWregulowaniuTemperatury _przerwa in _pomieszczenie.PrzerwyWogrzewaniu)
                    {
                        if (_przerwa != null && _przerwa.Przerwy.Count > 0)
                        {
                            czy_sa_przerwy_ogrzewanie = true;
                            break;
                        }
                    }
                    if (czy_sa_przerwy_ogrzewanie)
                    {
                        // Heating interruptions are used in calculations only when the room has
                        // cooling sources or the certificate's UwzgledniajPrzerwyWogrzewaniu flag
                        // is set. Otherwise the user is warned that they will be ignored.
                        if ((_pomieszczenie.ZrodlaChlodu.Count == 0) && !certyfikat.UwzgledniajPrzerwyWogrzewaniu)
                        {
                            string _s = string.Format("{0} Przerwy w ogrzewaniu w pomieszczeniu '{1}' lokalu '{2}' nie zostaną uwzględnione w obliczeniach", zakladki[(int)Zakladki.Lokale], _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                            Loger.Loguj(_s, IstotnosciLogow.Ostrzezenie);
                            komunikaty.Add(_s);
                        }
                    }
                    bool czy_sa_przerwy_chlodzenie = false;
                    foreach (PrzerwyWregulowaniuTemperatury _przerwa in _pomieszczenie.PrzerwyWchlodzeniu)
                    {
                        if (_przerwa != null && _przerwa.Przerwy.Count > 0)
                        {
                            czy_sa_przerwy_chlodzenie = true;
                            break;
                        }
                    }
                    // Cooling interruptions in a room without cooling sources are only warned
                    // about, because they will be ignored.
                    if (czy_sa_przerwy_chlodzenie)
                    {
                        if (_pomieszczenie.ZrodlaChlodu.Count == 0)
                        {
                            string _s = string.Format("{0} Brak źródeł chłodu w pomieszczeniu '{1}' lokalu '{2}' - przerwy w chłodzeniu nie zostaną uwzględnione w obliczeniach", zakladki[(int)Zakladki.Lokale], _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                            Loger.Loguj(_s, IstotnosciLogow.Ostrzezenie);
                            komunikaty.Add(_s);
                        }
                    }
                    // This condition is the exact opposite of the warning case above. Heating
                    // interruption values are validated only when they will actually be used.
                    if ((_pomieszczenie.ZrodlaChlodu.Count > 0) || certyfikat.UwzgledniajPrzerwyWogrzewaniu)
                    {
                        // temp wewnetrzna przerwy ogrzewanie < temp pomieszczenia do ogrzewania
                        foreach (PrzerwyWregulowaniuTemperatury _przerwa_ogrzewanie in _pomieszczenie.PrzerwyWogrzewaniu)
                        {
                            if (_przerwa_ogrzewanie != null && _przerwa_ogrzewanie.Przerwy.Count > 0)
                            {
                                foreach (Przerwa _przerwa in _przerwa_ogrzewanie.Przerwy)
                                {
                                    // Each heating interruption temperature must be strictly below
                                    // the room's heating setpoint. With a setpoint of 20, an
                                    // interruption at 16 passes and one at 20 fails.
                                    if (_przerwa.TempWewnetrzna_NUM >= _pomieszczenie.TemperaturaWewnetrzna)
                                    {
                                        string _s = string.Format("{0} Przerwy w ogrzewaniu w pomieszczeniu '{1}' lokalu '{2}' muszą mieć temperatury niższe od temperatury pomieszczenia zadanej dla trybu ogrzewania", zakladki[(int)Zakladki.Lokale], _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                                        Loger.Loguj(_s, IstotnosciLogow.Blad);
                                        komunikaty.Add(_s);
                                        return false;
                                    }
                                }
                            }
                        }

                        // miesiac z przerwa <= 1 raz w miesiacu
                        for (int _m = 1; _m <= 12; _m++)
                        {
                            // Months 1 to 12 map to indexes 0 to 11, so the room's heating
                            // interruption list must have at least twelve entries. The same index
                            // selects that month's hour count from
                            // Certyfikator.liczbaGodzinWmiesiacu.
                            PrzerwyWregulowaniuTemperatury _przerwa_ogrzewanie = _pomieszczenie.PrzerwyWogrzewaniu[_m - 1];
                            if (_przerwa_ogrzewanie != null && _przerwa_ogrzewanie.Przerwy.Count > 0)
                            {
                                // CzescMiesiacaZprzerwami receives the month's hour count. A
                                // result above 1 means the interruptions are longer than the
                                // month, per the message. A result of exactly 1 is still accepted.
                                if (_przerwa_ogrzewanie.CzescMiesiacaZprzerwami(Certyfikator.liczbaGodzinWmiesiacu[_m - 1]) > 1)
                                {
                                    string _s = string.Format("{0} Długość przerw w ogrzewaniu w pomieszczeniu '{1}' lokalu '{2}' w miesiącu {3} nie może być większa od długości tego miesiąca", zakladki[(int)Zakladki.Lokale], _pomieszczenie.Nazwa, lokal.NazwaLokalu, _m);
                                    Loger.Loguj(_s, IstotnosciLogow.Blad);
                                    komunikaty.Add(_s);
                                    return false;
                                }
                            }
                        }
                    }

                    // Cooling interruption values are validated only for rooms that have cooling
                    // sources, matching the warning given above for rooms without them.
                    if (_pomieszczenie.ZrodlaChlodu.Count > 0)
                    {
                        // temp wewnetrzna przerwy chlodzenie > temp pomieszczenia do chlodzenia
                        foreach (PrzerwyWregulowaniuTemperatury _przerwa_chlodzenie in _pomieszczenie.PrzerwyWchlodzeniu)
                        {
                            if (_przerwa_chlodzenie != null && _przerwa_chlodzenie.Przerwy.Count > 0)
                            {
                                foreach (Przerwa _przerwa in _przerwa_chlodzenie.Przerwy)
                                {
                                    // Cooling interruptions must be strictly warmer than the
                                    // room's cooling setpoint, mirroring the heating rule. With a
                                    // setpoint of 24, an interruption at 24 fails and one at 28
                                    // passes.
                                    if (_przerwa.TempWewnetrzna_NUM <= _pomieszczenie.TemperaturaWewnetrznaChlodzenie_NUM)
                                    {
                                        string _s = string.Format("{0} Przerwy w chłodzeniu w pomieszczeniu '{1}' lokalu '{2}' muszą mieć temperatury wyższe od temperatury pomieszczenia zadanej dla trybu chłodzenia", zakladki[(int)Zakladki.Lokale], _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                                        Loger.Loguj(_s, IstotnosciLogow.Blad);
                                        komunikaty.Add(_s);
                                        return false;
                                    }
                                }
                            }
                        }

                        // miesiac z przerwa <= 1 raz w miesiacu
                        for (int _m = 1; _m <= 12; _m++)
                        {
                            // Cooling interruptions use the same twelve-month indexing and the
                            // same "no more than the whole month" limit as heating interruptions.
                            PrzerwyWregulowaniuTemperatury _przerwa_chlodzenie = _pomieszczenie.PrzerwyWchlodzeniu[_m - 1];
                            if (_przerwa_chlodzenie != null && _przerwa_chlodzenie.Przerwy.Count > 0)
                            {
                                if (_przerwa_chlodzenie.CzescMiesiacaZprzerwami(Certyfikator.liczbaGodzinWmiesiacu[_m - 1]) > 1)
                                {
                                    string _s = string.Format("{0} Długość przerw w chłodzeniu w pomieszczeniu '{1}' lokalu '{2}' w miesiącu {3} nie może być większa od długości tego miesiąca", zakladki[(int)Zakladki.Lokale], _pomieszczenie.Nazwa, lokal.NazwaLokalu, _m);
                                    Loger.Loguj(_s, IstotnosciLogow.Blad);
                                    komunikaty.Add(_s);
                                    return false;
                                }
                            }
                        }
                    }
                }
            }

            // sprawdz wentylacje na zgodnosc z typem lokalu
            bool blad_wentylacja_zgodnosc_z_typem_lokalu = false;
            // The ventilation parameters that count depend on the unit type. Only naturally
            // ventilated rooms are inspected, and unheated types skip the check entirely.
            if (lokal.TypLokalu2014(certyfikat.budynek.PrzeznaczenieBudynkuWT2014) == TypyLokali.OgrzewanyMieszkalny)
            {
                foreach (Pomieszczenie _pomieszczenie in lokal.Pomieszczenia)
                {
                    if (_pomieszczenie.RodzajWentylacji == "naturalna")
                    {
                        // In residential units, a room not marked Brudne needs an air-change rate
                        // other than -1m. A Brudne room instead needs a required exchange rate
                        // other than 0m.
                        if ((!_pomieszczenie.Brudne && _pomieszczenie.KrotnoscWymian_NUM.Equals(-1m)) || (_pomieszczenie.Brudne && _pomieszczenie.WymaganaWymianaBrudnego_NUM.Equals(0m)))
                        {
                            blad_wentylacja_zgodnosc_z_typem_lokalu = true;
                            break;
                        }
                    }
                }
            }
            else if (lokal.TypLokalu2014(certyfikat.budynek.PrzeznaczenieBudynkuWT2014) == TypyLokali.OgrzewanyNiemieszkalny)
            {
                // In non-residential units the same idea applies through per-person calculation.
                // Without it an air-change rate other than -1m is needed, and with it a per-person
                // rate other than 0m.
                foreach (Pomieszczenie _pomieszczenie in lokal.Pomieszczenia)
                {
                    if (_pomieszczenie.RodzajWentylacji == "naturalna")
                    {
                        if ((!_pomieszczenie.LiczZwymianyNaOsobe && _pomieszczenie.KrotnoscWymian_NUM.Equals(-1m)) || (_pomieszczenie.LiczZwymianyNaOsobe && _pomieszczenie.WymianaNaOsobe_NUM.Equals(0m)))
                        {
                            blad_wentylacja_zgodnosc_z_typem_lokalu = true;
                            break;
                        }
                    }
                }
            }
            // The first offending room stops the search. A single error naming only the unit is
            // produced, not the room.
            if (blad_wentylacja_zgodnosc_z_typem_lokalu)
            {
                string _s = string.Format("{0} Brak zgodności między typem lokalu '{1}' a parametrami wentylacji jego pomieszczeń", zakladki[(int)Zakladki.Lokale], lokal.NazwaLokalu);
                Loger.Loguj(_s, IstotnosciLogow.Blad);
                komunikaty.Add(_s);
                return false;
            }

            // pomieszczenie ma przegrody z zerowa powierzchnia
            foreach (Pomieszczenie _pomieszczenie in lokal.Pomieszczenia)
            {
                foreach (Przegroda _przegroda in _pomieszczenie.Przegrody)
                {
                    // Partitions with zero area are rejected before any opening checks, so later
                    // area comparisons never see a zero-area partition.
                    if (_przegroda.Powierzchnia_NUM.Equals(0))
                    {
                        string _s = string.Format("{0} Przegroda '{1}' w pomieszczeniu '{2}' lokalu '{3}' ma zerową powierzchnię", zakladki[(int)Zakladki.Lokale], _przegroda.Nazwa, _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                        Loger.Loguj(_s, IstotnosciLogow.Blad);
                        komunikaty.Add(_s);
                        return false;
                    }
                }
            }

            // pomieszczenie ma mostki liniowe inne niz podlogowe dla przegrody nie 'podloga na gruncie'
            foreach (Pomieszczenie _pomieszczenie in lokal.Pomieszczenia)
            {
                foreach (Przegroda _przegroda in _pomieszczenie.Przegrody)
                {
                    // A floor-type linear thermal bridge on any partition other than a floor on
                    // ground is only a warning. Every such bridge gets its own message.
                    if (_przegroda.RodzajPrzegrody != RodzajePrzegrod.PodlogaNaGruncie)
                    {
                        foreach (MostekLiniowy _mostek in _przegroda.MostkiLiniowe)
                        {
                            if (_mostek.CzyMostekPodlogowy)
                            {
                                string _s = string.Format("{0} Mostek liniowy '{1}' przegrody '{2}' w pomieszczeniu '{3}' lokalu '{4}' powinien być przypisany do podłogi na gruncie", zakladki[(int)Zakladki.Lokale], _mostek.NazwaNapis, _przegroda.Nazwa, _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                                Loger.Loguj(_s, IstotnosciLogow.Ostrzezenie);
                                komunikaty.Add(_s);
                            }
                        }
                    }
                }
            }

            // pomieszczenie ma otwory dla przegrody nie pionowej i nie dachowej/stropodachowej
            foreach (Pomieszczenie _pomieszczenie in lokal.Pomieszczenia)
            {
                foreach (Przegroda _przegroda in _pomieszczenie.Przegrody)
                {
                    // Only external and internal walls, roofs and flat roofs (Stropodach) may
                    // carry openings. Every other partition kind with at least one opening fails.
                    if (
                        _przegroda.RodzajPrzegrody != RodzajePrzegrod.ScianaZewnetrzna &&
                        _przegroda.RodzajPrzegrody != RodzajePrzegrod.ScianaWewnetrzna &&
                        _przegroda.RodzajPrzegrody != RodzajePrzegrod.Dach &&
                        _przegroda.RodzajPrzegrody != RodzajePrzegrod.Stropodach)
                    {
                        if (_przegroda.Otwory.Count != 0)
                        {
                            string _s = string.Format("{0} Przegroda '{1}' w pomieszczeniu '{2}' lokalu '{3}' nie może mieć przypisanych otworów", zakladki[(int)Zakladki.Lokale], _przegroda.Nazwa, _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                            Loger.Loguj(_s, IstotnosciLogow.Blad);
                            komunikaty.Add(_s);
                            return false;
                        }
                    }
                }
            }

            // lokal ma otwory z zerowa powierzchnia
            foreach (Pomieszczenie _pomieszczenie in lokal.Pomieszczenia)
            {
                foreach (Przegroda _przegroda in _pomieszczenie.Przegrody)
                {
                    foreach (Otwor _otwor in _przegroda.Otwory)
                    {
                        // Any opening with zero area is a blocking error. It is reported with the
                        // opening, partition, room and unit names.
                        if (_otwor.Powierzchnia_NUM.Equals(0))
                        {
                            string _s = string.Format("{0} Otwór '{1}' w przegrodzie '{2}' w pomieszczeniu '{3}' lokalu '{4}' ma zerową powierzchnię", zakladki[(int)Zakladki.Lokale], _otwor.Nazwa, _przegroda.Nazwa, _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                            Loger.Loguj(_s, IstotnosciLogow.Blad);
                            komunikaty.Add(_s);
                            return false;
                        }
                    }
                }
            }

            // lokal ma otwory o lacznej powierzchni wiekszej niz przegroda
            foreach (Pomieszczenie _pomieszczenie in lokal.Pomieszczenia)
            {
                foreach (Przegroda _przegroda in _pomieszczenie.Przegrody)
                {
                    // The opening total weights each area by its Ilosc count. For example, two
                    // windows of 1.5 and one door of 2.0 give 5.0, which fails on a 4.5 wall. A
                    // total exactly equal to the wall area passes.
                    decimal _suma_powierzchni = 0;
                    foreach (Otwor _otwor in _przegroda.Otwory)
                    {
                        _suma_powierzchni += _otwor.Powierzchnia_NUM * _otwor.Ilosc;
                    }
                    if (_suma_powierzchni > _przegroda.Powierzchnia_NUM)
                    {
                        string _s = string.Format("{0} Powierzchnia otworów jest większa od powierzchni przegrody '{1}' w pomieszczeniu '{2}' lokalu '{3}'", zakladki[(int)Zakladki.Lokale], _przegroda.Nazwa, _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                        Loger.Loguj(_s, IstotnosciLogow.Blad);
                        komunikaty.Add(_s);
                        return false;
                    }
                }
            }

            // otwor w dachu lub stropodachu musi miec nachylenie 0 oraz otwor w przegrodzie plaskiej nie moze miec zewnetrznych elementow zacieniajacych
            foreach (Pomieszczenie _pomieszczenie in lokal.Pomieszczenia)
            {
                foreach (Przegroda _przegroda in _pomieszczenie.Przegrody)
                {
                    // Openings in a roof or flat roof marked Plaska must have a tilt of exactly 0.
                    if ((_przegroda.RodzajPrzegrody == RodzajePrzegrod.Dach || _przegroda.RodzajPrzegrody == RodzajePrzegrod.Stropodach) && _przegroda.Plaska)
                    {
                        foreach (Otwor _otwor in _przegroda.Otwory)
                        {
                            if (_otwor.NachylenieDoPoziomu != 0)
                            {
                                string _s = string.Format("{0} Otwor '{1}' przegrody płaskiej '{2}' w pomieszczeniu '{3}' lokalu '{4}' musi mieć nachylenie 0°", zakladki[(int)Zakladki.Lokale], _otwor.Nazwa, _przegroda.Nazwa, _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                                Loger.Loguj(_s, IstotnosciLogow.Blad);
                                komunikaty.Add(_s);
                                return false;
                            }
                            // Shading angles are checked only when the opening uses its own
                            // computed shading rather than shared shading. Any non-zero horizon,
                            // vertical-element or horizontal-element angle is then rejected for a
                            // flat partition.
                            if (!_otwor.CzyZacienienieWspolne && _otwor.CzyZacienienieObliczeniowe && (_otwor.OtoczenieKat != 0 || _otwor.ElementPionowyKat != 0 || _otwor.ElementPoziomyKat != 0))
                            {
                                string _s = string.Format("{0} Otwor '{1}' przegrody płaskiej '{2}' w pomieszczeniu '{3}' lokalu '{4}' nie może mieć zewnętrznych elementów zacieniających", zakladki[(int)Zakladki.Lokale], _otwor.Nazwa, _przegroda.Nazwa, _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                                Loger.Loguj(_s, IstotnosciLogow.Blad);
                                komunikaty.Add(_s);
                                return false;
                            }
                        }
                    }
                }
            }

            // lokal nieogrzewany nie moze mieć przegrod gruntowych
            if (!lokal.CzyLokalOgrzewany)
            {
                foreach (Pomieszczenie _pomieszczenie in lokal.Pomieszczenia)
                {
                    foreach (Przegroda _przegroda in _pomieszczenie.Przegrody)
                    {
                        // Unheated units may not contain ground floors or ground walls. The first
                        // one found stops validation.
                        if (_przegroda.RodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie || _przegroda.RodzajPrzegrody == RodzajePrzegrod.ScianaWgruncie)
                        {
                            string _s = string.Format("{0} W pomieszczeniu '{1}' lokalu nieogrzewanego '{2}' nie może być przegród gruntowych", zakladki[(int)Zakladki.Lokale], _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                            Loger.Loguj(_s, IstotnosciLogow.Blad);
                            komunikaty.Add(_s);
                            return false;
                        }
                    }
                }
            }

            // sprawdzanie czy istnieja wskazane pomieszczenia
            foreach (Pomieszczenie _pomieszczenie in lokal.Pomieszczenia)
            {
                foreach (Przegroda _przegroda in _pomieszczenie.Przegrody)
                {
                    // sprawdzanie czy istnieja wskazane pomieszczenia
                    if (_przegroda.RodzajPrzegrody != RodzajePrzegrod.PodlogaNaGruncie && _przegroda.RodzajPrzegrody != RodzajePrzegrod.ScianaWgruncie)
                    {
                        if (_przegroda.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoLokalu)
                        {
                            // The neighbour room is looked up across all units of the building by
                            // unit name and room name. The last argument is true here, as in the
                            // same-unit case, and false in the unheated-space case below. A null
                            // result means the neighbour was not found.
                            Pomieszczenie _p = CzyIstniejePomieszczenie(certyfikat.budynek.Lokale, _przegroda.NazwaSasiedniegoLokalu, _przegroda.NazwaSasiedniegoPomieszczenia, true);

                            // sprawdzanie czy istnieja wskazane pomieszczenia
                            if (_p == null)
                            {
                                string _s = string.Format("{0} Brak sąsiedniego pomieszczenia ({1} / {2}) przegrody '{3}' w pomieszczeniu '{4}' lokalu '{5}'", zakladki[(int)Zakladki.Lokale], _przegroda.NazwaSasiedniegoLokalu, _przegroda.NazwaSasiedniegoPomieszczenia, _przegroda.Nazwa, _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                                Loger.Loguj(_s, IstotnosciLogow.Blad);
                                komunikaty.Add(_s);
                                return false;
                            }

                            // sprawdz czy istnieje odpowiednik w sasiednim pomieszczeniu (opcjonalne)
                            bool czy_znalazl_przegrode_odpowiednik = false;
                            // A counterpart is a non-ground partition of the neighbour room with
                            // the same WspU that points back at this room and unit. It may point
                            // back either as another unit's heated room or as unheated space
                            // through the BTR names.
                            foreach (Przegroda _przegroda_sasiednia in _p.Przegrody)
                            {
                                if (_przegroda_sasiednia.RodzajPrzegrody != RodzajePrzegrod.PodlogaNaGruncie && _przegroda_sasiednia.RodzajPrzegrody != RodzajePrzegrod.ScianaWgruncie)
                                {
                                    if (_przegroda_sasiednia.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoLokalu &&
                                        _przegroda_sasiednia.WspU == _przegroda.WspU &&
                                        _przegroda_sasiednia.NazwaSasiedniegoPomieszczenia == _pomieszczenie.Nazwa &&
                                        _przegroda_sasiednia.NazwaSasiedniegoLokalu == lokal.NazwaLokalu)
                                    {
                                        czy_znalazl_przegrode_odpowiednik = true;
                                        break;
                                    }
                                    if (_przegroda_sasiednia.Sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana &&
                                        _przegroda_sasiednia.WspU == _przegroda.WspU &&
                                        _przegroda_sasiednia.NazwaSasiedniegoPomieszczeniaBTR == _pomieszczenie.Nazwa &&
                                        _przegroda_sasiednia.NazwaSasiedniegoLokaluBTR == lokal.NazwaLokalu)
                                    {
                                        czy_znalazl_przegrode_odpowiednik = true;
                                        break;
                                    }
                                }
                            }
                            // A missing counterpart is only a warning, as the source comment marks
                            // it optional, so one-sided neighbour links still pass.
                            if (!czy_znalazl_przegrode_odpowiednik)
                            {
                                string _s = string.Format("{0} Brak odpowiedniej przegrody w sąsiednim pomieszczeniu ({1} / {2}) przegrody '{3}' z pomieszczenia '{4}' lokalu '{5}'", zakladki[(int)Zakladki.Lokale], _przegroda.NazwaSasiedniegoLokalu, _przegroda.NazwaSasiedniegoPomieszczenia, _przegroda.Nazwa, _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                                Loger.Loguj(_s, IstotnosciLogow.Ostrzezenie);
                                komunikaty.Add(_s);
                            }

                            // w lokalu ogrzewanym temperatura zadana
                            if (lokal.CzyLokalOgrzewany)
                            {
                                // In a heated unit, a room with cooling sources needs the
                                // neighbour room's cooling setpoint. A value of -1m there is
                                // reported as missing and is an error.
                                if (_pomieszczenie.ZrodlaChlodu.Count > 0 && _p.TemperaturaWewnetrznaChlodzenie_NUM.Equals(-1m))
                                {
                                    string _s = string.Format("{0} Brak zadanej temp. chłodzenia sąsiedniego pomieszczenia ({1} / {2}) przegrody '{3}' w pomieszczeniu '{4}' lokalu '{5}'", zakladki[(int)Zakladki.Lokale], _przegroda.NazwaSasiedniegoLokalu, _przegroda.NazwaSasiedniegoPomieszczenia, _przegroda.Nazwa, _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                                    Loger.Loguj(_s, IstotnosciLogow.Blad);
                                    komunikaty.Add(_s);
                                    return false;
                                }
                            }
                        }
                        else if (_przegroda.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieTegoSamegoLokaluOinnejTemp)
                        {
                            // A room of the same unit at another temperature is looked up with
                            // this unit's own name and the partition's same-unit room name.
                            Pomieszczenie _p = CzyIstniejePomieszczenie(certyfikat.budynek.Lokale, lokal.NazwaLokalu, _przegroda.NazwaSasiedniegoPomieszczeniaTegoSamegoLokalu, true);

                            // sprawdzanie czy istnieja wskazane pomieszczenia
                            if (_p == null)
                            {
                                string _s = string.Format("{0} Brak sąsiedniego pomieszczenia ('{1}') przegrody '{2}' w pomieszczeniu '{3}' lokalu '{4}'", zakladki[(int)Zakladki.Lokale], _przegroda.NazwaSasiedniegoPomieszczeniaTegoSamegoLokalu, _przegroda.Nazwa, _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                                Loger.Loguj(_s, IstotnosciLogow.Blad);
                                komunikaty.Add(_s);
                                return false;
                            }

                            // sprawdz czy istnieje odpowiednik w sasiednim pomieszczeniu (opcjonalne)
                            bool czy_znalazl_przegrode_odpowiednik = false;
                            // The same-unit counterpart must be of the same neighbour type, have
                            // the same WspU and name this room. No unit name is compared, since
                            // both rooms are in the same unit.
                            foreach (Przegroda _przegroda_sasiednia in _p.Przegrody)
                            {
                                if (_przegroda_sasiednia.RodzajPrzegrody != RodzajePrzegrod.PodlogaNaGruncie && _przegroda_sasiednia.RodzajPrzegrody != RodzajePrzegrod.ScianaWgruncie)
                                {
                                    if (_przegroda_sasiednia.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieTegoSamegoLokaluOinnejTemp &&
                                        _przegroda_sasiednia.WspU == _przegroda.WspU &&
                                        _przegroda_sasiednia.NazwaSasiedniegoPomieszczeniaTegoSamegoLokalu == _pomieszczenie.Nazwa)
                                    {
                                        czy_znalazl_przegrode_odpowiednik = true;
                                        break;
                                    }
                                }
                            }
                            if (!czy_znalazl_przegrode_odpowiednik)
                            {
                                string _s = string.Format("{0} Brak odpowiedniej przegrody w sąsiednim pomieszczeniu ('{1}') przegrody '{2}' z pomieszczenia '{3}' lokalu '{4}'", zakladki[(int)Zakladki.Lokale], _przegroda.NazwaSasiedniegoPomieszczeniaTegoSamegoLokalu, _przegroda.Nazwa, _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                                Loger.Loguj(_s, IstotnosciLogow.Ostrzezenie);
                                komunikaty.Add(_s);
                            }
                        }
                        else if (lokal.CzyLokalOgrzewany && _przegroda.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoBudynku)
                        {
                            // For a neighbouring heated building, the cooling setpoint is stored
                            // on the partition itself. This branch is reached only for heated
                            // units, and it applies only when the room has cooling sources.
                            if (_pomieszczenie.ZrodlaChlodu.Count > 0 && _przegroda.TempWewnChlodzenie_NUM.Equals(-1m))
                            {
                                string _s = string.Format("{0} Brak zadanej temp. chłodzenia budynku sąsiadującego z przegrodą '{1}' w pomieszczeniu '{2}' lokalu '{3}'", zakladki[(int)Zakladki.Lokale], _przegroda.Nazwa, _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                                Loger.Loguj(_s, IstotnosciLogow.Blad);
                                komunikaty.Add(_s);
                                return false;
                            }
                        }
                        else if (_przegroda.Sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana && _przegroda.CzyBTRobliczeniowy)
                        {
                            // Unheated-space neighbours are resolved only when BTR is computed.
                            // They use the BTR unit and room names and pass false as the last
                            // lookup argument.
                            Pomieszczenie _p = CzyIstniejePomieszczenie(certyfikat.budynek.Lokale, _przegroda.NazwaSasiedniegoLokaluBTR, _przegroda.NazwaSasiedniegoPomieszczeniaBTR, false);

                            // sprawdzanie czy istnieja wskazane pomieszczenia
                            if (_p == null)
                            {
                                string _s = string.Format("{0} Brak sąsiedniego pomieszczenia nieogrzewanego ({1} / {2}) przegrody '{3}' w pomieszczeniu '{4}' lokalu '{5}'", zakladki[(int)Zakladki.Lokale], _przegroda.NazwaSasiedniegoLokaluBTR, _przegroda.NazwaSasiedniegoPomieszczeniaBTR, _przegroda.Nazwa, _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                                Loger.Loguj(_s, IstotnosciLogow.Blad);
                                komunikaty.Add(_s);
                                return false;
                            }

                            // sprawdz czy istnieje odpowiednik w sasiednim pomieszczeniu (opcjonalne)
                            bool czy_znalazl_przegrode_odpowiednik = false;
                            // The counterpart in the unheated room must be of the
                            // heated-other-unit type, have the same WspU, and name this room and
                            // unit. Its absence is again only a warning.
                            foreach (Przegroda _przegroda_sasiednia in _p.Przegrody)
                            {
                                if (_przegroda_sasiednia.RodzajPrzegrody != RodzajePrzegrod.PodlogaNaGruncie && _przegroda_sasiednia.RodzajPrzegrody != RodzajePrzegrod.ScianaWgruncie)
                                {
                                    if (_przegroda_sasiednia.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoLokalu &&
                                        _przegroda_sasiednia.WspU == _przegroda.WspU &&
                                        _przegroda_sasiednia.NazwaSasiedniegoPomieszczenia == _pomieszczenie.Nazwa &&
                                        _przegroda_sasiednia.NazwaSasiedniegoLokalu == lokal.NazwaLokalu)
                                    {
                                        czy_znalazl_przegrode_odpowiednik = true;
                                        break;
                                    }
                                }
                            }
                            if (!czy_znalazl_przegrode_odpowiednik)
                            {
                                string _s = string.Format("{0} Brak odpowiedniej przegrody w sąsiednim pomieszczeniu nieogrzewanym ({1} / {2}) przegrody '{3}' z pomieszczenia '{4}' lokalu '{5}'", zakladki[(int)Zakladki.Lokale], _przegroda.NazwaSasiedniegoLokaluBTR, _przegroda.NazwaSasiedniegoPomieszczeniaBTR, _przegroda.Nazwa, _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                                Loger.Loguj(_s, IstotnosciLogow.Ostrzezenie);
                                komunikaty.Add(_s);
                            }
                        }
                    }
                    // sprawdzanie podlogi na gruncie
                    else if (_przegroda.RodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie)
                    {
                        // Each floor on ground requires the building's ground-floor plan area Ag
                        // and perimeter P, checked under the building tab. With several such
                        // floors the checks run once per floor, but the first failure ends
                        // validation.
                        if (!SprawdzI_Zaloguj(Zakladki.Budynek, certyfikat.budynek.PowierzchniaRzutuParteru_Ag_NUM, 0m, "powierzchnia rzutu parteru budynku lub szeregu Ag", IstotnosciLogow.Blad, komunikaty))
                        {
                            return false;
                        }
                        if (!SprawdzI_Zaloguj(Zakladki.Budynek, certyfikat.budynek.ObwodBudynku_P_NUM, 0m, "obwód budynku lub suma długości ścian zewnętrznych oddzielających szereg od środowiska zewn.", IstotnosciLogow.Blad, komunikaty))
                        {
                            return false;
                        }

                        // skorelowana sciana z ta podloga istnieje w pomieszczeniu
                        if (_przegroda.SkorelowanaSciana == null)
                        {
                            // A floor with no correlated wall is logged with WaznaInformacja
                            // severity and does not stop validation. The wall-type,
                            // edge-insulation and wall-length checks all sit in the else branch
                            // and are skipped for it.
                            string _s = string.Format("{0} Brak skorelowanej ściany podłogi '{1}' w pomieszczeniu '{2}' lokalu '{3}'", zakladki[(int)Zakladki.Lokale], _przegroda.Nazwa, _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                            Loger.Loguj(_s, IstotnosciLogow.WaznaInformacja);
                            komunikaty.Add(_s);
                        }
                        else
                        {
                            // skorelowana sciana z ta podloga jest odpowiedniego rodzaju
                            if (_przegroda.CzescPodpiwniczona)
                            {
                                // A floor in a basement part must be correlated with a ground
                                // wall. Program.RodzajPrzegrodyLiteralNaNapis turns the actual
                                // wall kind into text for the message.
                                if (!(_przegroda.SkorelowanaSciana.RodzajPrzegrody == RodzajePrzegrod.ScianaWgruncie))
                                {
                                    string _s = string.Format("{0} Podłoga '{1}' w pomieszczeniu '{2}' lokalu '{3}' musi być skorelowana ze ścianą w gruncie, a jest z przegrodą typu {4}", zakladki[(int)Zakladki.Lokale], _przegroda.Nazwa, _pomieszczenie.Nazwa, lokal.NazwaLokalu, Program.RodzajPrzegrodyLiteralNaNapis(_przegroda.SkorelowanaSciana.RodzajPrzegrody));
                                    Loger.Loguj(_s, IstotnosciLogow.Blad);
                                    komunikaty.Add(_s);
                                    return false;
                                }
                            }
                            else
                            {
                                // A floor not in a basement part must be correlated with an
                                // external wall. The edge-insulation recommendations below apply
                                // only in this case.
                                if (!(_przegroda.SkorelowanaSciana.RodzajPrzegrody == RodzajePrzegrod.ScianaZewnetrzna))
                                {
                                    string _s = string.Format("{0} Podłoga '{1}' w pomieszczeniu '{2}' lokalu '{3}' musi być skorelowana ze ścianą zewnętrzną, a jest z przegrodą typu {4}", zakladki[(int)Zakladki.Lokale], _przegroda.Nazwa, _pomieszczenie.Nazwa, lokal.NazwaLokalu, Program.RodzajPrzegrodyLiteralNaNapis(_przegroda.SkorelowanaSciana.RodzajPrzegrody));
                                    Loger.Loguj(_s, IstotnosciLogow.Blad);
                                    komunikaty.Add(_s);
                                    return false;
                                }

                                // jesli podloga ma warstwy poziomej izolacji krawedziowej, a sciana nie ma warstw pionowej izolacji krawedziowej to zaloguj "zalecane"
                                if (_przegroda.SzerokoscWarstwyKrawedziowej_NUM > 0)
                                {
                                    // An edge-insulation width above 0 with no listed horizontal
                                    // edge layers on the floor is only a recommendation, logged as
                                    // a warning.
                                    if (_przegroda.WarstwyIzolacjiKrawedziowej.Count == 0)
                                    {
                                        string _s = string.Format("{0} Podłoga '{1}' w pomieszczeniu '{2}' lokalu '{3}' - zalecamy precyzyjne określenie warstw poziomej izolacji krawędziowej", zakladki[(int)Zakladki.Lokale], _przegroda.Nazwa, _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                                        Loger.Loguj(_s, IstotnosciLogow.Ostrzezenie);
                                        komunikaty.Add(_s);
                                    }
                                }

                                // jesli sciana ma warstwy pionowej izolacji krawedziowej, a podloga nie ma warstw poziomej izolacji krawedziowej to zaloguj "zalecane"
                                if (_przegroda.SkorelowanaSciana.WysokoscWarstwyKrawedziowej_NUM > 0)
                                {
                                    // Likewise, a correlated wall with an edge-insulation height
                                    // above 0 and no listed vertical edge layers gets a
                                    // recommendation warning.
                                    if (_przegroda.SkorelowanaSciana.WarstwyIzolacjiKrawedziowej.Count == 0)
                                    {
                                        string _s = string.Format("{0} Ściana zewnętrzna '{1}' w pomieszczeniu '{2}' lokalu '{3}' - zalecamy precyzyjne określenie warstw pionowej izolacji krawędziowej", zakladki[(int)Zakladki.Lokale], _przegroda.SkorelowanaSciana.Nazwa, _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                                        Loger.Loguj(_s, IstotnosciLogow.Ostrzezenie);
                                        komunikaty.Add(_s);
                                    }
                                }
                            }

                            // dlugosc scian skorelowanych z podloga != 0
                            if (_przegroda.SumaDlugosciScianZewnetrznych_NUM.Equals(0))
                            {
                                // The summed length of external walls correlated with the floor
                                // must not be zero, in both the basement and non-basement cases.
                                string _s = string.Format("{0} Zerowa długość ścian skorelowanych z podłogą '{1}' w pomieszczeniu '{2}' lokalu '{3}'", zakladki[(int)Zakladki.Lokale], _przegroda.Nazwa, _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                                Loger.Loguj(_s, IstotnosciLogow.Blad);
                                komunikaty.Add(_s);
                                return false;
                            }
                        }
                    }
                    // sprawdzanie sciany w gruncie
                    else if (_przegroda.RodzajPrzegrody == RodzajePrzegrod.ScianaWgruncie)
                    {
                        // musi istniec przynajmniej 1 podloga skorelowana ze sciana w gruncie
                        List<Przegroda> _podlogi = new List<Przegroda>();
                        // Only floors on ground in the same room are collected, and only those
                        // whose correlated wall is this wall when compared with ==. Floors in
                        // other rooms never count.
                        foreach (Przegroda _sasiednia_przegroda in _pomieszczenie.Przegrody)
                        {
                            if (_sasiednia_przegroda.RodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie)
                            {
                                if (_sasiednia_przegroda.SkorelowanaSciana != null)
                                {
                                    if (_sasiednia_przegroda.SkorelowanaSciana == _przegroda)
                                    {
                                        _podlogi.Add(_sasiednia_przegroda);
                                    }
                                }
                            }
                        }
                        // A ground wall that no floor in its room refers to is a blocking error.
                        if (_podlogi.Count == 0)
                        {
                            string _s = string.Format("{0} W pomieszczeniu '{1}' lokalu '{2}' brakuje podłogi na gruncie skorelowanej ze ścianą w gruncie '{3}'", zakladki[(int)Zakladki.Lokale], _pomieszczenie.Nazwa, lokal.NazwaLokalu, _przegroda.Nazwa);
                            Loger.Loguj(_s, IstotnosciLogow.Blad);
                            komunikaty.Add(_s);
                            return false;
                        }

                        // wszystkie istniejace podlogi skorelowanie ze sciana w gruncie musza byc takie same
                        if (_podlogi.Count > 1)
                        {
                            // Only neighbouring pairs are compared, but equality carries through.
                            // For floors A, B and C, checking A with B and B with C forces all
                            // three to share water influence, ground conductivity, penetration
                            // depth, depth below ground and WspU.
                            for (int _i = 0; _i < _podlogi.Count - 1; _i++)
                            {
                                if (
                                    (_podlogi[_i].WspUwzgledniajacyWplywWodyGrunt != _podlogi[_i + 1].WspUwzgledniajacyWplywWodyGrunt) ||
                                    (_podlogi[_i].WspolczynnikPrzewodzeniaGruntu != _podlogi[_i + 1].WspolczynnikPrzewodzeniaGruntu) ||
                                    (_podlogi[_i].GlebokoscOkresowegoWnikania != _podlogi[_i + 1].GlebokoscOkresowegoWnikania) ||
                                    (_podlogi[_i].Zaglebienie_NUM != _podlogi[_i + 1].Zaglebienie_NUM) ||
                                    (_podlogi[_i].WspU != _podlogi[_i + 1].WspU)
                                   )
                                {
                                    string _s = string.Format("{0} W pomieszczeniu '{1}' lokalu '{2}' istnieją przynajmniej 2 podłogi na gruncie o różnych parametrach, skorelowane ze ścianą w gruncie '{3}'", zakladki[(int)Zakladki.Lokale], _pomieszczenie.Nazwa, lokal.NazwaLokalu, _przegroda.Nazwa);
                                    Loger.Loguj(_s, IstotnosciLogow.Blad);
                                    komunikaty.Add(_s);
                                    return false;
                                }
                            }
                        }

                        // zaglebienie skorelowanej podlogi != 0
                        if (_podlogi[0].Zaglebienie_NUM == 0)
                        {
                            // Since all correlated floors already share one depth, checking the
                            // first floor is enough. A depth of 0 is rejected for a wall that is
                            // below ground.
                            string _s = string.Format("{0} W pomieszczeniu '{1}' lokalu '{2}' ściana w gruncie '{3}' jest skorelowana z podłogą '{4}' o zerowym zagłębieniu", zakladki[(int)Zakladki.Lokale], _pomieszczenie.Nazwa, lokal.NazwaLokalu, _przegroda.Nazwa, _podlogi[0].Nazwa);
                            Loger.Loguj(_s, IstotnosciLogow.Blad);
                            komunikaty.Add(_s);
                            return false;
                        }
                    }
                }
            }

            // lokal ogrzewany z pomieszczeniami bez chlodzenia zawierajacy przegrody sasiadujace ze sasiednimi przestrzeniami nieogrzewanymi z zyskami z lazienki bez chlodzenia
            if (lokal.CzyLokalOgrzewany && !CzyLokalChlodzony(lokal))
            {
                // This block applies only to heated units with no cooling. It looks for any
                // unheated neighbouring space that would contribute heat gains, which such a unit
                // cannot use, and gives one warning at most.
                bool _czy_zaloguj_brak_zyskow_ciepla = false;
                foreach (Pomieszczenie _pomieszczenie in lokal.Pomieszczenia)
                {
                    foreach (Przegroda _przegroda in _pomieszczenie.Przegrody)
                    {
                        if (_przegroda.RodzajPrzegrody != RodzajePrzegrod.PodlogaNaGruncie && _przegroda.RodzajPrzegrody != RodzajePrzegrod.ScianaWgruncie)
                        {
                            if (_przegroda.Sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana)
                            {
                                // For a non-computed BTR below 1, the flag is set when the
                                // adjacent zone has internal gains that are computed or lump-sum
                                // above 0, or solar gains that are computed or lump-sum with gains
                                // present. The negated conjunction is true exactly when at least
                                // one of these holds.
                                if (!_przegroda.CzyBTRobliczeniowy && _przegroda.WspRedukcyjny_Btr < 1)
                                {
                                    if (!(_przegroda.ZyskiZprzyleglejStrefy.ZyskiWewnetrzneTryb != TrybZyskow.Obliczeniowy && !(_przegroda.ZyskiZprzyleglejStrefy.ZyskiWewnetrzneTryb == TrybZyskow.Zryczaltowany && _przegroda.ZyskiZprzyleglejStrefy.ZyskiWewnetrzne_NUM > 0) &&
                                          _przegroda.ZyskiZprzyleglejStrefy.ZyskiSloneczneTryb != TrybZyskow.Obliczeniowy && !(_przegroda.ZyskiZprzyleglejStrefy.ZyskiSloneczneTryb == TrybZyskow.Zryczaltowany && _przegroda.ZyskiZprzyleglejStrefy.CzySaZyskiSloneczneZryczaltowane())))
                                    {
                                        _czy_zaloguj_brak_zyskow_ciepla = true;
                                        break;
                                    }
                                }
                                else if (_przegroda.CzyBTRobliczeniowy)
                                {
                                    // szukaj wskazanej przestrzeni nie
                                    Lokal _lokal_nie = Certyfikator.SasiedniLokalNieogrz(_przegroda.NazwaSasiedniegoLokaluBTR, certyfikat.budynek);
                                    // For a computed BTR, the neighbour unheated unit and room are
                                    // resolved through Certyfikator and then read without a null
                                    // check, so both lookups must find the named space. Gains
                                    // count when: room and unit both use shared mode and the
                                    // building's average internal gains exceed 0; the unit or room
                                    // is individual with power above 0; or the room is computed
                                    // with at least one gain source.
                                    Pomieszczenie _pom_nie = Certyfikator.SasiedniePomieszczenieNieogrzewane(_przegroda.NazwaSasiedniegoLokaluBTR, _przegroda.NazwaSasiedniegoPomieszczeniaBTR, certyfikat.budynek);
                                    // zyski ciepla * 0 (lokal nieogrz + parter dane obliczeniowe + parter zyski hydro + piwnica dane obliczeniowe + piwnica zyski hydro)
                                    if (!((_pom_nie.TrybWewnetrznychZyskow == TrybyDanych.Wspolny && _lokal_nie.TrybWewnetrznychZyskow == TrybyDanych.Wspolny && certyfikat.budynek.SredniaMocJednostkowaWewnZyskowCiepla_qint_NUM > 0) ||
                                          (_lokal_nie.TrybWewnetrznychZyskow == TrybyDanych.Indywidualny && _lokal_nie.MocWewnetrznychZyskow_NUM > 0) ||
                                          (_pom_nie.TrybWewnetrznychZyskow == TrybyDanych.Indywidualny && _pom_nie.MocWewnetrznychZyskow_NUM > 0) ||
                                          _pom_nie.TrybWewnetrznychZyskow == TrybyDanych.Obliczeniowy && _pom_nie.ZrodlaZyskowCiepla.Count > 0
                                         ))
                                    {
                                        _czy_zaloguj_brak_zyskow_ciepla = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    // The inner break leaves only the partition loop, so this second break is
                    // needed to leave the room loop. The warning is then issued once per unit.
                    if (_czy_zaloguj_brak_zyskow_ciepla)
                    {
                        break;
                    }
                }
                if (_czy_zaloguj_brak_zyskow_ciepla)
                {
                    string _s = string.Format("{0} Brak źródeł chłodu w lokalu '{1}' - zyski ciepła z przestrzeni o nieregulowanej temperaturze nie zostaną uwzględnione w obliczeniach", zakladki[(int)Zakladki.Lokale], lokal.NazwaLokalu);
                    Loger.Loguj(_s, IstotnosciLogow.Ostrzezenie);
                    komunikaty.Add(_s);
                }
            }
            if (lokal.CzyLokalOgrzewany)
            {
                foreach (Pomieszczenie _pomieszczenie in lokal.Pomieszczenia)
                {
                    // The remaining checks feed the design heat-load calculation and are warnings
                    // with the "[MOC]" prefix. NieokreslonySposobOgrzewania judges each room of
                    // the heated unit using the unit and building.
                    if (NieokreslonySposobOgrzewania(_pomieszczenie, lokal, certyfikat.budynek))
                    {
                        string _s = string.Format("{0} Nieokreślony sposób ogrzewania w pomieszczeniu '{1}' lokalu '{2}' - obliczenia mocy cieplnej do projektowanej charakterystyki będą przekłamane", "[MOC]", _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                        Loger.Loguj(_s, IstotnosciLogow.Ostrzezenie);
                        komunikaty.Add(_s);
                    }
                }
                // The unit's hot-water heat-up time is compared with string.Empty. A null value is
                // not equal to string.Empty, so it does not produce this warning.
                if (lokal.CzasNagrzewaniaCWU == string.Empty)
                {
                    string _s = string.Format("{0} Nieokreślony czas nagrzewania na c.w.u. w lokalu '{1}' - obliczenia mocy cieplnej do projektowanej charakterystyki będą przekłamane", "[MOC]", lokal.NazwaLokalu);
                    Loger.Loguj(_s, IstotnosciLogow.Ostrzezenie);
                    komunikaty.Add(_s);
                }
                foreach (Pomieszczenie _pomieszczenie in lokal.Pomieszczenia)
                {
                    // Each room with an empty text for the number of exposed openings gets its own
                    // warning.
                    if (_pomieszczenie.IloscOdslonietychOtworow == string.Empty)
                    {
                        string _s = string.Format("{0} Nieokreślona ilość odsłoniętych otworów w pomieszczeniu '{1}' lokalu '{2}' - obliczenia mocy cieplnej do projektowanej charakterystyki będą przekłamane", "[MOC]", _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                        Loger.Loguj(_s, IstotnosciLogow.Ostrzezenie);
                        komunikaty.Add(_s);
                    }
                }
                foreach (Pomieszczenie _pomieszczenie in lokal.Pomieszczenia)
                {
                    // The room's heating heat-up time is needed only when CzySaPrzerwyWogrzewaniu
                    // reports heating interruptions in that room. Rooms without interruptions are
                    // not checked.
                    if (_pomieszczenie.CzySaPrzerwyWogrzewaniu())
                    {
                        if (_pomieszczenie.CzasNagrzewaniaCO == string.Empty)
                        {
                            string _s = string.Format("{0} Nieokreślony czas nagrzewania na c.o. w pomieszczeniu '{1}' lokalu '{2}' - obliczenia mocy cieplnej do projektowanej charakterystyki będą przekłamane", "[MOC]", _pomieszczenie.Nazwa, lokal.NazwaLokalu);
                            Loger.Loguj(_s, IstotnosciLogow.Ostrzezenie);
                            komunikaty.Add(_s);
                        }
                    }
                }
            }

            // Reached only when no blocking rule failed. Warnings and informational entries may
            // still be in komunikaty at this point.
            return true;
        }
    }
}
