/*
 * Computes the heat-loss quantities used by the optimisation controller, and handles the
 * controller's copy and teardown chores. The heat figures are a ground heat-loss term, annual heat
 * demand from degree-days, net insulation area after openings, minimum thermal resistance, and the
 * interior temperature for a partition or group. The static temperature helpers walk the
 * building's heated units, then rooms, then partitions, and return the first match or a
 * volume-weighted mean. The instance methods need `optymalizacja`, which is set by
 * `PodlinkujObiektDanych`, for copying heat sources and offering insulation parameters to copy.
 * `OdsubskrybujSieOdKontrolek` detaches every form handler listed in it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using ALLARA.Widok;
using ALLARA.Model;

namespace ALLARA.Kontroler
{
    internal partial class K_Optymalizacja : KlasaKontrolna
    {
        #region obliczenia

        /// <summary>
        /// Returns 1.45e-6 × area × (interior − annual mean exterior temperature) / resistance. For
        /// example, area 50, interior 20, exterior 8 and resistance 2 give 1.45e-6 × 50 × 12 / 2 =
        /// 4.35e-4. If the exterior temperature is above the interior one, the result is negative,
        /// and nothing here clamps it.
        /// </summary>
        private decimal ZapotrzebowanieNaMocCieplnaGrunt(decimal tempWewn, decimal powierzchniaStratCiepla, decimal oporCieplny, decimal sredniaRocznaTemperaturaZewnetrzna)
        {
            decimal Hu = 1.45M * (decimal)Math.Pow(10, -6) * powierzchniaStratCiepla * (tempWewn - sredniaRocznaTemperaturaZewnetrzna) / oporCieplny;

            return Hu;
        }

        /// <summary>
        /// Multiplies degree-days by area, divides by resistance and scales by 8.64e-5. For
        /// example, 3000 degree-days, area 100 and resistance 4 give 8.64e-5 × 75000 = 6.48.
        /// Callers can pass the clamped result of ObliczStopniodni, so degree-days are never
        /// negative here.
        /// </summary>
        private decimal ZapotrzebowanieNaCieplo(decimal stopniodni, decimal powierzchniaStratCiepla, decimal oporCieplny)
        {
            decimal Q_Hnd = 8.64M * (decimal)Math.Pow(10, -5) * stopniodni * powierzchniaStratCiepla / oporCieplny;

            return Q_Hnd;
        }

        /// <summary>
        /// Subtracts the total area of every opening in the partition from the given insulation
        /// area. For example, a 30 m² wall with two 2.5 m² windows leaves 25. The result has no
        /// lower bound, so it can drop below zero.
        /// </summary>
        private decimal PowierzchniaDociepleniaBezOtworow(decimal powierzchniaDocieplenia, Przegroda przegroda)
        {
            decimal powierzchnia = powierzchniaDocieplenia;

            foreach (Otwor otwor in przegroda.Otwory)
            {
                // `powierzchniaLaczna` is read from each opening's stored results, so those
                // results must already be calculated, or the subtraction uses stale or default
                // values.
                powierzchnia -= otwor.wyniki.powierzchniaLaczna;
            }

            return powierzchnia;
        }

        /// <summary>
        /// Group variant: it resolves each partition path in the group through the energy
        /// certificate controller, then subtracts the openings of every resolved partition from one
        /// shared area.
        /// </summary>
        private decimal PowierzchniaDociepleniaBezOtworow(decimal powierzchniaDocieplenia, GrupaPrzegrod grupa)
        {
            decimal powierzchnia = powierzchniaDocieplenia;

            Przegroda przeg;
            foreach (SciezkaPrzegrody sciezka in grupa.Przegrody)
            {
                // The group stores paths rather than objects, so each one is looked up again here.
                przeg = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(sciezka);
                foreach (Otwor otw in przeg.Otwory)
                {
                    powierzchnia -= otw.wyniki.powierzchniaLaczna;
                }
            }

            return powierzchnia;
        }

        /// <summary>
        /// Returns the minimum thermal resistance for a partition kind under the selected
        /// technical-conditions variant. Some values are written as reciprocals of transmittance
        /// limits, for example 1 / 0.23 ≈ 4.35 and 1 / 0.18 ≈ 5.56.
        /// </summary>
        private decimal MinimalnyOporCieplny(Przegroda przegroda, WarunkiTechniczne wt)
        {
            switch (przegroda.RodzajPrzegrody)
            {
                case RodzajePrzegrod.ScianaZewnetrzna:
                case RodzajePrzegrod.ScianaWewnetrzna:
                case RodzajePrzegrod.ScianaWgruncie:
                    // Within each kind, any variant other than the three named ones falls into the
                    // final else branch.
                    if (wt == WarunkiTechniczne.WT2008)
                        return 4.0M;
                    else if (wt == WarunkiTechniczne.WT2014)
                        return 4.0M;
                    else if (wt == WarunkiTechniczne.WT2017)
                        return 1 / 0.23M;
                    else
                        return 5M;
                case RodzajePrzegrod.PodlogaNaGruncie:
                case RodzajePrzegrod.PodlogaWyniesiona:
                    if (wt == WarunkiTechniczne.WT2008)
                        return 2.0M;
                    else if (wt == WarunkiTechniczne.WT2014)
                        return 1 / 0.3M;
                    else if (wt == WarunkiTechniczne.WT2017)
                        return 1 / 0.3M;
                    else
                        return 1 / 0.3M;
                case RodzajePrzegrod.Dach:
                case RodzajePrzegrod.Stropodach:
                case RodzajePrzegrod.StropPrzyPrzeplywieCieplaZdoluDoGory:
                case RodzajePrzegrod.StropNadPrzejazdem:
                    if (wt == WarunkiTechniczne.WT2008)
                        return 4.5M;
                    else if (wt == WarunkiTechniczne.WT2014)
                        return 5.0M;
                    else if (wt == WarunkiTechniczne.WT2017)
                        return 1 / 0.18M;
                    else
                        return 1 / 0.15M;
                case RodzajePrzegrod.StropNadPomieszczeniemNieogrzewanym:
                    if (wt == WarunkiTechniczne.WT2008)
                        return 2.0M;
                    else if (wt == WarunkiTechniczne.WT2014)
                        return 4.0M;
                    else if (wt == WarunkiTechniczne.WT2017)
                        return 4.0M;
                    else
                        return 4.0M;
                // Every partition kind not listed above gets 0, so callers comparing against this
                // minimum treat such partitions as having no requirement.
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Volume-weighted mean interior temperature over the rooms of heated units whose
        /// primary/secondary flag matches the argument. For example, rooms at 20 °C with 100 m³ and
        /// 16 °C with 50 m³ give (2000 + 800) / 150 ≈ 18.67.
        /// </summary>
        private static decimal ObliczTempWewnSredPoKubCzBud(bool czyCzescPodstawowa, Budynek budynek)
        {
            decimal temperaturaWewnetrzna = 0M;
            decimal kubatura = 0;
            foreach (Lokal lokal in budynek.Lokale)
            {
                if (lokal.CzyLokalOgrzewany)
                {
                    // Only units in the requested part of the building take part in the average.
                    if (lokal.CzyPodstawowaCzescBudynku == czyCzescPodstawowa)
                    {
                        foreach (Pomieszczenie pom in lokal.Pomieszczenia)
                        {
                            temperaturaWewnetrzna += pom.TemperaturaWewnetrzna * pom.Kubatura_NUM;
                            kubatura += pom.Kubatura_NUM;
                        }
                    }
                }
            }
            // If no heated room in that part has volume, 0 is returned, because dividing by zero
            // would throw for decimal.
            return kubatura > 0 ? temperaturaWewnetrzna / kubatura : 0M;
        }

        /// <summary>
        /// Chooses the interior temperature for a single partition according to the mode. The
        /// whole-part average uses the part that contains the partition. Room and zone modes return
        /// the first heated room, or zone, that holds it. `Inna` returns the caller's own value. In
        /// every other case, including room-volume averaging, the result is -1.
        /// </summary>
        internal static decimal WyznaczTemperatureWewnetrzna(TrybyTempWewn trybyTempWewn, decimal tempWlasna, Przegroda przegroda, Budynek budynek)
        {
            if (trybyTempWewn == TrybyTempWewn.SredniowazonaPoKubaturzeCzesciBudynku)
            {
                if (CzyPrzegrodaWpodstawowejCzesciBudynku(przegroda, budynek))
                {
                    return ObliczTempWewnSredPoKubCzBud(true, budynek);
                }
                else
                {
                    return ObliczTempWewnSredPoKubCzBud(false, budynek);
                }
            }
            else if (trybyTempWewn == TrybyTempWewn.Pomieszczenia)
            {
                // Partitions are matched by `Contains`, so the first heated room in unit and room
                // order wins if a partition appears in several rooms.
                foreach (Lokal lokal in budynek.Lokale)
                {
                    if (lokal.CzyLokalOgrzewany)
                    {
                        foreach (Pomieszczenie pom in lokal.Pomieszczenia)
                        {
                            if (pom.Przegrody.Contains(przegroda))
                            {
                                return pom.TemperaturaWewnetrzna;
                            }
                        }
                    }
                }
                // -1 means no heated room contains the partition.
                return -1;
            }
            else if (trybyTempWewn == TrybyTempWewn.StrefyObliczeniowej)
            {
                foreach (Lokal lokal in budynek.Lokale)
                {
                    if (lokal.CzyLokalOgrzewany)
                    {
                        foreach (Pomieszczenie pom in lokal.Pomieszczenia)
                        {
                            if (pom.Przegrody.Contains(przegroda))
                            {
                                // Once the room is found, the zone is looked up only among that
                                // unit's thermal zones. If no zone lists the room, the search goes
                                // on with later rooms, and -1 is returned if none matches.
                                foreach (StrefaTermiczna stref in lokal.strefyTermiczne)
                                {
                                    if (stref.pomieszczenia.Contains(pom))
                                    {
                                        return stref.tempWewnetrznaGrzanie;
                                    }
                                }
                            }
                        }
                    }
                }
                return -1;
            }
            else if (trybyTempWewn == TrybyTempWewn.Inna)
            {
                // `tempWlasna` is returned unchanged, without any range check.
                return tempWlasna;
            }
            else return -1;
        }

        /// <summary>
        /// Reports whether the partition belongs to the primary part of the building by returning
        /// the flag of the first heated unit whose rooms contain it.
        /// </summary>
        internal static bool CzyPrzegrodaWpodstawowejCzesciBudynku(Przegroda przegroda, Budynek budynek)
        {
            foreach (Lokal lokal in budynek.Lokale)
            {
                if (lokal.CzyLokalOgrzewany)
                {
                    foreach (Pomieszczenie pom in lokal.Pomieszczenia)
                    {
                        if (pom.Przegrody.Contains(przegroda))
                        {
                            return lokal.CzyPodstawowaCzescBudynku;
                        }
                    }
                }
            }
            // A partition found in no heated room counts as primary, so averaging falls back to
            // the primary part.
            return true;
        }

        /// <summary>
        /// Interior temperature for an opening group. Part averaging uses the part of the group's
        /// first partition, as passed in by the caller. Room-volume averaging weights each heated
        /// room by volume. `Inna` takes the group's stored value. Room and zone modes are not
        /// handled and give -1.
        /// </summary>
        internal static decimal WyznaczTemperatureWewnetrznaGrupaOtworow(TrybyTempWewn trybyTempWewn, GrupaOtworow grupa, Przegroda pierwszaPrzegroda, Budynek budynek)
        {
            if (trybyTempWewn == TrybyTempWewn.SredniowazonaPoKubaturzeCzesciBudynku)
            {
                if (CzyPrzegrodaWpodstawowejCzesciBudynku(pierwszaPrzegroda, budynek))
                {
                    return ObliczTempWewnSredPoKubCzBud(true, budynek);
                }
                else
                {
                    return ObliczTempWewnSredPoKubCzBud(false, budynek);
                }
            }
            else if (trybyTempWewn == TrybyTempWewn.SredniowazonaPoKubaturzePomieszczen)
            {
                decimal sumaTempWewn = 0;
                decimal sumaKubatur = 0;

                Otwor otw;
                // Each opening path is resolved to an opening. Every heated room with a partition
                // that holds the opening then adds its temperature × volume. A room is added once
                // per matching opening and per matching partition, so it can weigh more than once.
                foreach (SciezkaOtworu sciezka in grupa.Otwory)
                {
                    otw = Program.k_CertyfikatEnergetyczny.OtworPoSciezce(sciezka);

                    foreach (Lokal lokal in budynek.Lokale)
                    {
                        if (lokal.CzyLokalOgrzewany)
                        {
                            foreach (Pomieszczenie pom in lokal.Pomieszczenia)
                            {
                                foreach (Przegroda przeg in pom.Przegrody)
                                {
                                    if (przeg.Otwory.Contains(otw))
                                    {
                                        sumaTempWewn += pom.TemperaturaWewnetrzna * pom.Kubatura_NUM;
                                        sumaKubatur += pom.Kubatura_NUM;
                                    }
                                }
                            }
                        }
                    }
                }
                // For example, two openings in the same 60 m³ room at 20 °C add 2400 / 120 = 20,
                // so duplicates shift the mean only when the rooms differ.
                return sumaTempWewn / sumaKubatur;
            }
            else if (trybyTempWewn == TrybyTempWewn.Inna)
            {
                // The group's own stored temperature is used, not a caller argument.
                return grupa.TempWewnWartosc_NUM;
            }
            else return -1;
        }

        /// <summary>
        /// Partition-group counterpart of the opening-group method: the modes and fallbacks are the
        /// same, but rooms are matched by containing a partition of the group.
        /// </summary>
        internal static decimal WyznaczTemperatureWewnetrznaGrupaPrzegrod(TrybyTempWewn trybyTempWewn, GrupaPrzegrod grupa, Przegroda pierwszaPrzegroda, Budynek budynek)
        {
            if (trybyTempWewn == TrybyTempWewn.SredniowazonaPoKubaturzeCzesciBudynku)
            {
                if (CzyPrzegrodaWpodstawowejCzesciBudynku(pierwszaPrzegroda, budynek))
                {
                    return ObliczTempWewnSredPoKubCzBud(true, budynek);
                }
                else
                {
                    return ObliczTempWewnSredPoKubCzBud(false, budynek);
                }
            }
            else if (trybyTempWewn == TrybyTempWewn.SredniowazonaPoKubaturzePomieszczen)
            {
                decimal sumaTempWewn = 0;
                decimal sumaKubatur = 0;

                Przegroda przeg;
                foreach (SciezkaPrzegrody sciezka in grupa.Przegrody)
                {
                    przeg = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(sciezka);

                    foreach (Lokal lokal in budynek.Lokale)
                    {
                        if (lokal.CzyLokalOgrzewany)
                        {
                            foreach (Pomieszczenie pom in lokal.Pomieszczenia)
                            {
                                // A room holding several partitions of the group adds its
                                // temperature × volume once per partition, so larger shares of the
                                // group weigh more.
                                if (pom.Przegrody.Contains(przeg))
                                {
                                    sumaTempWewn += pom.TemperaturaWewnetrzna * pom.Kubatura_NUM;
                                    sumaKubatur += pom.Kubatura_NUM;
                                }
                            }
                        }
                    }
                }
                // For example, partitions in rooms of 20 °C with 100 m³ and 18 °C with 50 m³ give
                // (2000 + 900) / 150 ≈ 19.33.
                return sumaTempWewn / sumaKubatur;
            }
            else if (trybyTempWewn == TrybyTempWewn.Inna)
            {
                return grupa.TempWewnWartosc_NUM;
            }
            else return -1;
        }

        /// <summary>
        /// Only floors on ground and walls in ground count as ground partitions. Every other kind,
        /// including ceilings and raised floors, returns false.
        /// </summary>
        internal static bool CzyPrzegrodaJestGruntowa(Przegroda przegroda)
        {
            if (przegroda.RodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie || przegroda.RodzajPrzegrody == RodzajePrzegrod.ScianaWgruncie)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Heating degree-days are the sum over twelve months of (interior − monthly temperature) ×
        /// heating days, so both arrays need at least 12 entries, indexed from January onward. For
        /// example, interior 20, January −2 and 31 days give 682 for that month.
        /// </summary>
        private decimal ObliczStopniodni(bool czyGrupaPrzegrod, string nazwa, decimal tempWewn, decimal[] srednieWieloletnieTemperaturyLubObliczeniowe, uint[] liczbyDniOgrzewania)
        {
            decimal stopniodni=0.0M;
            // Months with zero heating days add nothing. A month warmer than the interior
            // subtracts, and only the yearly total is clamped.
            for (int i = 0; i < 12; i++)
            {
                stopniodni += (tempWewn - srednieWieloletnieTemperaturyLubObliczeniowe[i]) * liczbyDniOgrzewania[i];
            }
            // A negative total is logged as a warning that names the partition or group, then
            // replaced by 0, so heat demand is never negative.
            if (stopniodni < 0)
            {
                string wyraz = czyGrupaPrzegrod ? "grupy przegród" : "przegrody";
                Loger.Loguj(String.Format("Ujemna liczba stopniodni dla {0} '{1}' - przyjęto wartość 0", wyraz, nazwa), IstotnosciLogow.Ostrzezenie);
                stopniodni = 0;
            }
            return stopniodni;

        }

        /// <summary>
        /// Opening variant of the degree-day sum. It has the same monthly formula, the same
        /// 12-entry requirement, and the same clamp to 0 with a warning that names the opening or
        /// opening group.
        /// </summary>
        private decimal ObliczStopniodniINF(bool czyGrupaOtworow, string nazwaOtworu, decimal tempWewn, decimal[] srednieWieloletnieTemperaturyLubObliczeniowe, uint[] liczbyDniOgrzewania)
        {
            decimal stopniodni = 0.0M;
            for (int i = 0; i < 12; i++)
            {
                // Each monthly difference is raised to the power 1 through double and converted
                // back, so the term equals the difference up to double precision, then it is
                // weighted by the heating days.
                stopniodni += (decimal)Math.Pow((double)((tempWewn - srednieWieloletnieTemperaturyLubObliczeniowe[i])),1) * liczbyDniOgrzewania[i];
            }
            if (stopniodni < 0)
            {
                string wyraz = czyGrupaOtworow ? "grupy otworów" : "otworu";
                Loger.Loguj(String.Format("Ujemna liczba stopniodni dla {0} '{1}' - przyjęto wartość 0", wyraz, nazwaOtworu), IstotnosciLogow.Ostrzezenie);
                stopniodni = 0;
            }
            return stopniodni;

        }

        #endregion
        #region usprawniania COiWent i CWU

        /// <summary>
        /// Copies the current heat-source sets into a new improvement. The CWU list is used when
        /// the improvement is a UsprawnienieCWU, and the central heating and ventilation list
        /// otherwise. Each set is cloned with fresh path, source and cost objects, so editing the
        /// improvement leaves the optimisation's own sets untouched.
        /// </summary>
        private void UtworzZrodlaCiepla(UsprawnienieCO usprawnienie)
        {
            List<ZrodlaCiepla> stareZrodlaCieplaDoSkopiowania;
            // The type test picks the list because UsprawnienieCWU is passed through the
            // UsprawnienieCO parameter.
            if (usprawnienie is UsprawnienieCWU)
            {
                stareZrodlaCieplaDoSkopiowania = optymalizacja.ZrodlaCieplaNaCWU;
            }
            else
            {
                stareZrodlaCieplaDoSkopiowania = optymalizacja.ZrodlaCieplaNaCOiWent;
            }

            ZrodlaCiepla nowe;
            bool flaga;
            ZrodloCiepla zrodlo;
            foreach (ZrodlaCiepla stare in stareZrodlaCieplaDoSkopiowania)
            {
                nowe = (ZrodlaCiepla)stare.Clone();
                // A new list replaces the one from Clone, and every path is cloned into it, so
                // adding or removing paths on the copy does not touch the original list.
                nowe.Zrodla = new List<SciezkaZrodlaCiepla>();
                foreach (SciezkaZrodlaCiepla sciezka in stare.Zrodla)
                {
                    nowe.Zrodla.Add((SciezkaZrodlaCiepla)sciezka.Clone());
                }
                if (stare.Zrodlo != null)
                {
                    nowe.Zrodlo = (ZrodloCiepla)stare.Zrodlo.Clone();
                }
                // The cost-calculation object is cloned separately when present, so the copy gets
                // its own calculation.
                nowe.Koszty = (KosztyCiepla)stare.Koszty.Clone();
                if (stare.Koszty.kalkKC_C != null)
                {
                    nowe.Koszty.kalkKC_C = (Model.KalkKosztowCieplowni.KKC)stare.Koszty.kalkKC_C.Clone();
                }

                // The first path of each set is resolved through the certificate controller, and a
                // clone of the found source replaces the source copied above, so each set needs at
                // least one path. The flag output is not used.
                zrodlo = Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(stare.Zrodla[0], null, out flaga);
                nowe.Zrodlo = (ZrodloCiepla)zrodlo.Clone();
                usprawnienie.ZrodlaCiepla.Add(nowe);
            }
        }

        #endregion

        /// <summary>
        /// Detaches the handlers from the form's lists, buttons and text boxes, the closing event
        /// included. It does nothing when no form is attached.
        /// </summary>
        public override void OdsubskrybujSieOdKontrolek()
        {
            if (formularz != null)
            {
                #region COiWent

                #region Źródła ciepła

                // `-=` with a new delegate removes a handler because delegate equality compares
                // target and method. It removes the handler added for this same controller
                // instance, and removing one that was never attached does nothing.
                formularz.LV_ZrodlaCieplaCOiWent.DoubleClick -= new EventHandler(ZrodlaCieplaCOiWent_Edycja);
                formularz.B_PrzesunZrodloCOiWentWgore.Click -= new EventHandler(B_PrzesunZrodloCOiWentWgore_Click);
                formularz.B_PrzesunZrodloCOiWentWdol.Click -= new EventHandler(B_PrzesunZrodloCOiWentWdol_Click);
                formularz.B_KopiujKosztyCieplaCO.Click -= new EventHandler(B_KopiujKosztyCieplaCO_Click);
                formularz.B_EdytujZrodlaNaCOiWent.Click -= new EventHandler(ZrodlaCieplaCOiWent_Edycja);

                formularz.LV_ZrodlaCieplaCWU.DoubleClick -= new EventHandler(ZrodlaCieplaCWU_Edycja);
                formularz.B_PrzesunZrodloCWUwGore.Click -= new EventHandler(B_PrzesunZrodloCWUwGore_Click);
                formularz.B_PrzesunZrodloCWUwDol.Click -= new EventHandler(B_PrzesunZrodloCWUwDol_Click);
                formularz.B_KopiujKosztyCieplaCWU.Click -= new EventHandler(B_KopiujKosztyCieplaCWU_Click);
                formularz.B_EdytujZrodlaNaCWU.Click -= new EventHandler(ZrodlaCieplaCWU_Edycja);

                #endregion
                #region Usprawnienia

                formularz.TB_OcenaStanuCO.TextChanged -= new EventHandler(TB_OcenaStanuCO_TextChanged);
                formularz.LV_UsprawnieniaCO.DoubleClick -= new EventHandler(LV_UsprawnieniaCO_DoubleClick);
                formularz.LV_UsprawnieniaCO.KeyDown -= new KeyEventHandler(LV_UsprawnieniaCO_KeyDown);

                formularz.B_PrzesunUsprawnienieCOwGore.Click -= new EventHandler(B_PrzesunUsprawnienieCOwGore_Click);
                formularz.B_PrzesunUsprawnienieCOwDol.Click -= new EventHandler(B_PrzesunUsprawnienieCOwDol_Click);
                formularz.B_DodajUsprawnienieCO.Click -= new EventHandler(B_DodajUsprawnienieCO_Click);
                formularz.B_KopiujZaznaczoneUsprawnienieCO.Click -= new EventHandler(B_KopiujZaznaczoneUsprawnienieCO_Click);
                formularz.B_UsunUsprawnienieCO.Click -= new EventHandler(B_UsunUsprawnienieCO_Click);

                #endregion

                #endregion
                #region CWU
                #region Usprawnienia

                formularz.TB_OcenaStanuCWU.TextChanged -= new EventHandler(TB_OcenaStanuCWU_TextChanged);
                formularz.TB_KosztyWody.TextChanged -= new EventHandler(TB_KosztyWody_TextChanged);
                formularz.TB_KosztySciekow.TextChanged -= new EventHandler(TB_KosztySciekow_TextChanged);
                formularz.LV_UsprawnieniaCWU.DoubleClick -= new EventHandler(LV_UsprawnieniaCWU_DoubleClick);
                formularz.LV_UsprawnieniaCWU.KeyDown -= new KeyEventHandler(LV_UsprawnieniaCWU_KeyDown);

                formularz.B_PrzesunUsprawnienieCWUwGore.Click -= new EventHandler(B_PrzesunUsprawnienieCWUwGore_Click);
                formularz.B_PrzesunUsprawnienieCWUwDol.Click -= new EventHandler(B_PrzesunUsprawnienieCWUwDol_Click);
                formularz.B_DodajUsprawnienieCWU.Click -= new EventHandler(B_DodajUsprawnienieCWU_Click);
                formularz.B_KopiujZaznaczoneUsprawnienieCWU.Click -= new EventHandler(B_KopiujZaznaczoneUsprawnienieCWU_Click);
                formularz.B_UsunUsprawnienieCWU.Click -= new EventHandler(B_UsunUsprawnienieCWU_Click);

                #endregion

                #endregion
                #region Grupy przegród
                #region Przegrody niezgrupowane

                formularz.LV_PrzegrodyNiezgrupowane.DoubleClick -= new EventHandler(LV_PrzegrodyNiezgrupowane_DoubleClick);

                formularz.B_PrzegNiezgWgore.Click -= new EventHandler(B_PrzegNiezgWgore_Click);
                formularz.B_PrzegNiezgWdol.Click -= new EventHandler(B_PrzegNiezgWdol_Click);
                formularz.B_PrzeniesDoNowejGrupy.Click -= new EventHandler(B_PrzeniesDoNowejGrupy_Click);
                formularz.B_PrzeniesDoZaznaczonejGrupy.Click -= new EventHandler(B_PrzeniesDoZaznaczonejGrupy_Click);

                #endregion
                #region Grupy przegród

                formularz.B_GrupujRodzaj.Click -= new EventHandler(B_GrupujRodzaj_Click);
                formularz.B_GrupujNazwaKonstrukcji.Click -= new EventHandler(B_GrupujNazwaKonstrukcji_Click);
                formularz.B_GrupujWspU.Click -= new EventHandler(B_GrupujWspU_Click);
                formularz.B_GrupujOrientacja.Click -= new EventHandler(B_GrupujOrientacja_Click);
                formularz.B_GrupujWspUiOrientacja.Click -= new EventHandler(B_GrupujWspUiOrientacja_Click);
                formularz.LV_GrupyPrzegrod.DoubleClick -= new EventHandler(LV_GrupyPrzegrod_DoubleClick);
                formularz.LV_GrupyPrzegrod.SelectedIndexChanged -= new EventHandler(LV_GrupyPrzegrod_SelectedIndexChanged);
                formularz.LV_GrupyPrzegrod.KeyDown -= new KeyEventHandler(LV_GrupyPrzegrod_KeyDown);

                formularz.B_PrzesunGrupeWgore.Click -= new EventHandler(B_PrzesunGrupeWgore_Click);
                formularz.B_PrzesunGrupeWdol.Click -= new EventHandler(B_PrzesunGrupeWdol_Click);
                formularz.B_UsunGrupe.Click -= new EventHandler(B_UsunGrupe_Click);
                formularz.B_UsunWszystkieGrupy.Click -= new EventHandler(B_UsunWszystkieGrupy_Click);

                formularz.B_PrzesunPrzegrodeGrupyWgore.Click -= new EventHandler(B_PrzesunPrzegrodeGrupyWgore_Click);
                formularz.B_PrzesunPrzegrodeGrupyWdol.Click -= new EventHandler(B_PrzesunPrzegrodeGrupyWdol_Click);
                formularz.B_UsunPrzegrodeZgrupy.Click -= new EventHandler(B_UsunPrzegrodeZgrupy_Click);
                formularz.LV_PrzegrodyGrupy.KeyDown -= new KeyEventHandler(LV_PrzegrodyGrupy_KeyDown);

                #endregion
                #region Usprawnienia

                formularz.TB_OcenaStanuWM.TextChanged -= new EventHandler(TB_OcenaStanuWM_TextChanged);
                formularz.LV_UsprawnieniaWM.DoubleClick -= new EventHandler(LV_UsprawnieniaWM_DoubleClick);
                formularz.LV_UsprawnieniaWM.KeyDown -= new KeyEventHandler(LV_UsprawnieniaWM_KeyDown);

                formularz.B_PrzesunUsprawnienieWMwGore.Click -= new EventHandler(B_PrzesunUsprawnienieWMwGore_Click);
                formularz.B_PrzesunUsprawnienieWMwDol.Click -= new EventHandler(B_PrzesunUsprawnienieWMwDol_Click);
                formularz.B_DodajUsprawnienieWM.Click -= new EventHandler(B_DodajUsprawnienieWM_Click);
                formularz.B_KopiujZaznaczoneUsprawnienieWM.Click -= new EventHandler(B_KopiujZaznaczoneUsprawnienieWM_Click);
                formularz.B_UsunUsprawnienieWM.Click -= new EventHandler(B_UsunUsprawnienieWM_Click);

                #endregion

                #endregion
                #region Grupy stolarki
                #region Stol / okna niezgrupowane

                formularz.LV_StolarkaNiezgrupowana.DoubleClick -= new EventHandler(LV_StolarkaNiezgrupowana_DoubleClick);
                formularz.LV_StolarkaNiezgrupowana.SelectedIndexChanged -= new EventHandler(LV_StolarkaNiezgrupowana_SelectedIndexChanged);

                formularz.B_StolNiezgWgore.Click -= new EventHandler(B_StolNiezgWgore_Click);
                formularz.B_StolNiezgWdol.Click -= new EventHandler(B_StolNiezgWdol_Click);
                formularz.B_StolNiezgDoNowejGrupy.Click -= new EventHandler(B_StolNiezgDoNowejGrupy_Click);
                formularz.B_StolNiezgDoZaznaczonejGrupy.Click -= new EventHandler(B_StolNiezgDoZaznaczonejGrupy_Click);

                #endregion
                #region Grupy stolarki

                formularz.B_GrupujStolId.Click -= new EventHandler(B_GrupujStolId_Click);
                formularz.B_GrupujStolU.Click -= new EventHandler(B_GrupujStolU_Click);
                formularz.B_GrupujStolIdOrazU.Click -= new EventHandler(B_GrupujStolIdOrazU_Click);
                formularz.B_GrupujStolUiOrientacja.Click -= new EventHandler(B_GrupujStolUiOrientacja_Click);
                formularz.LV_GrupyStolarki.DoubleClick -= new EventHandler(LV_GrupyStolarki_DoubleClick);
                formularz.LV_GrupyStolarki.SelectedIndexChanged -= new EventHandler(LV_GrupyStolarki_SelectedIndexChanged);
                formularz.LV_GrupyStolarki.KeyDown -= new KeyEventHandler(LV_GrupyStolarki_KeyDown);

                formularz.B_GSwGore.Click -= new EventHandler(B_GSwGore_Click);
                formularz.B_GSwDol.Click -= new EventHandler(B_GSwDol_Click);
                formularz.B_UsunGS.Click -= new EventHandler(B_UsunGS_Click);
                formularz.B_UsunWszystkieGS.Click -= new EventHandler(B_UsunWszystkieGS_Click);

                formularz.B_SGwGore.Click -= new EventHandler(B_SGwGore_Click);
                formularz.B_SGwDol.Click -= new EventHandler(B_SGwDol_Click);
                formularz.B_UsunSG.Click -= new EventHandler(B_UsunSG_Click);
                formularz.LV_StolarkaGS.KeyDown -= new KeyEventHandler(LV_StolarkaGS_KeyDown);

                #endregion
                #region Usprawnienia

                formularz.LV_UsprawnieniaGS.DoubleClick -= new EventHandler(LV_UsprawnieniaGS_DoubleClick);
                formularz.LV_UsprawnieniaGS.KeyDown -= new KeyEventHandler(LV_UsprawnieniaGS_KeyDown);

                formularz.B_UsprawnienieGSwGore.Click -= new EventHandler(B_UsprawnienieGSwGore_Click);
                formularz.B_UsprawnienieGSwDol.Click -= new EventHandler(B_UsprawnienieGSwDol_Click);
                formularz.B_DodajUsprawnienieGS.Click -= new EventHandler(B_DodajUsprawnienieGS_Click);
                formularz.B_KopiujUsprawnienieGS.Click -= new EventHandler(B_KopiujUsprawnienieGS_Click);
                formularz.B_UsunUsprawnienieGS.Click -= new EventHandler(B_UsunUsprawnienieGS_Click);

                formularz.LV_UsprawnieniaStolNiezg.DoubleClick -= new EventHandler(LV_UsprawnieniaStolNiezg_DoubleClick);
                formularz.LV_UsprawnieniaStolNiezg.KeyDown -= new KeyEventHandler(LV_UsprawnieniaStolNiezg_KeyDown);

                formularz.B_UsprStolNiezgWgore.Click -= new EventHandler(B_UsprStolNiezgWgore_Click);
                formularz.B_UsprStolNiezgWdol.Click -= new EventHandler(B_UsprStolNiezgWdol_Click);
                formularz.B_DodajUsprStolNiezg.Click -= new EventHandler(B_DodajUsprStolNiezg_Click);
                formularz.B_KopiujUsprStolNiezg.Click -= new EventHandler(B_KopiujUsprStolNiezg_Click);
                formularz.B_UsunUsprStolNiezg.Click -= new EventHandler(B_UsunUsprStolNiezg_Click);

                #endregion
                #endregion

                // These three handlers are detached last, so the form's OK, closing and results
                // actions stay connected until the rest are gone.
                formularz.B_OK.Click -= new EventHandler(B_OK_Click);
                formularz.FormClosing -= new FormClosingEventHandler(formularz_FormClosing);
                formularz.B_Wyniki.Click -= new EventHandler(B_Wyniki_Click);
            }
        }

        /// <summary>
        /// Binds the controller to its model. The cast throws InvalidCastException for anything but
        /// Optymalizacja, and this must run before the methods that read `optymalizacja`.
        /// </summary>
        public override void PodlinkujObiektDanych(KlasaModelu obiektDanych)
        {
            this.optymalizacja = (Optymalizacja)obiektDanych;
        }

        /// <summary>
        /// Lets the user pick another optimised ungrouped partition or partition group whose
        /// insulation parameters will be copied to the current one. It fills a dialog with the
        /// candidates and returns the choice, or null if the dialog is not confirmed.
        /// </summary>
        internal void ParametryDociepleniaDoSkopiowania(PGPopt aktualnaPGP, out PGPopt pgpDoSkopiowania)
        {
            FormularzKopiaPGP f = new FormularzKopiaPGP();

            foreach (PrzegrodaOpt popt in this.optymalizacja.PrzegrodyNiezgrupowane)
            {
                // Only items marked Bool3.Tak are offered, so items that are not optimised, or
                // whose state is unset, are skipped.
                if (popt.CzyOptymalizowac != Bool3.Tak) continue;

                if (aktualnaPGP is PrzegrodaOpt)
                {
                    // The current partition is recognised by comparing its unit, room and
                    // partition path parts with those of each candidate, not by reference, so it
                    // is never offered as a source for itself.
                    if ((aktualnaPGP as PrzegrodaOpt).Przegroda.Lokal == popt.Przegroda.Lokal && (aktualnaPGP as PrzegrodaOpt).Przegroda.Pomieszczenie == popt.Przegroda.Pomieszczenie && (aktualnaPGP as PrzegrodaOpt).Przegroda.Przegroda == popt.Przegroda.Przegroda)
                    {
                        continue;
                    }
                }
                f.DodajPGP(popt);
            }
            foreach (GrupaPrzegrod gPrzeg in this.optymalizacja.GrupyPrzegrod)
            {
                if (gPrzeg.CzyOptymalizowac != Bool3.Tak) continue;

                if (aktualnaPGP is GrupaPrzegrod)
                {
                    // Groups are compared by their first partition path only, so any group whose
                    // first path matches the current group's first path is left out.
                    if ((aktualnaPGP as GrupaPrzegrod).Przegrody[0].Lokal == gPrzeg.Przegrody[0].Lokal && (aktualnaPGP as GrupaPrzegrod).Przegrody[0].Pomieszczenie == gPrzeg.Przegrody[0].Pomieszczenie && (aktualnaPGP as GrupaPrzegrod).Przegrody[0].Przegroda == gPrzeg.Przegrody[0].Przegroda)
                    {
                        continue;
                    }
                }
                f.DodajPGP(gPrzeg);
            }

            // The dialog is modal. Any result other than OK, including closing it, gives null.
            if (f.ShowDialog() == DialogResult.OK)
            {
                // The first selected row index is used directly as the index into `f.pgp`, so the
                // dialog's list and its rows must stay in the same order in which DodajPGP was
                // called.
                pgpDoSkopiowania = f.pgp[f.LV_PGP.SelectedIndices[0]];
            }
            else
            {
                pgpDoSkopiowania = null;
            }
        }

    }
}
