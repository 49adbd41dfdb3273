/*
 * Static helpers for the optimisation step. They compute area-weighted U values and total areas
 * for groups of walls (Przegroda) or openings (Otwor), and read the payback time (spbt), cost,
 * name and kind from an improvement object by checking its runtime type. Paths held by groups and
 * improvements are resolved through Program.k_CertyfikatEnergetyczny, so that object must hold the
 * current building before any of these methods are called. The last two methods resolve paths
 * against a Budynek passed in instead.
 */
using System;
using ALLARA.Model;

namespace ALLARA.Kontroler
{
    public class K_OptymalizacjaHelper
    {
        /// <summary>
        /// Area-weighted mean: sum(U·A)/sum(A), where A is the area without openings. For example,
        /// U 0.3 over 10 m² and U 0.5 over 30 m² give (3 + 15) / 40 = 0.45.
        /// </summary>
        public static decimal ObliczSredniowazoneU(GrupaPrzegrod grupaPrzegrod)
        {
            decimal sumaWiazona = 0;
            decimal sumaMianownik = 0;

            foreach (SciezkaPrzegrody sd in grupaPrzegrod.Przegrody)
            {
                Przegroda p = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(sd);
                sumaWiazona += p.WspU * p.wyniki.powierzchniaBezOtworow;
                sumaMianownik += p.wyniki.powierzchniaBezOtworow;
            }

            // An empty group, or one where every area is zero, makes both sums zero, so 0 is
            // returned instead of dividing by zero.
            if (sumaWiazona == 0 && sumaMianownik == 0)
                return 0;


            return sumaWiazona / sumaMianownik;
        }

        /// <summary>
        /// Same weighting as the wall overload, but it uses each opening's WspU_NUM and its
        /// combined area powierzchniaLaczna.
        /// </summary>
        public static decimal ObliczSredniowazoneU(GrupaOtworow grupaOtworow)
        {
            decimal sumaWiazona = 0;
            decimal sumaMianownik = 0;

            foreach (SciezkaOtworu so in grupaOtworow.Otwory)
            {
                Otwor o = Program.k_CertyfikatEnergetyczny.OtworPoSciezce(so);
                sumaWiazona += o.WspU_NUM * o.wyniki.powierzchniaLaczna;
                sumaMianownik += o.wyniki.powierzchniaLaczna;
            }

            if (sumaWiazona == 0 && sumaMianownik == 0)
                return 0;

            return sumaWiazona / sumaMianownik;
        }

        /// <summary>
        /// Sums the Powierzchnia_NUM of each wall, unlike PowierzchniaCalkowitaBezOtworow, which
        /// sums the results' area without openings. An empty group gives 0.
        /// </summary>
        public static decimal PowierzchniaCalkowita(GrupaPrzegrod grupa)
        {
            decimal pow = 0;

            foreach (SciezkaPrzegrody sp in grupa.Przegrody)
            {
                pow += Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(sp).Powierzchnia_NUM;
            }

            return pow;
        }

        /// <summary>
        /// Sums the combined area of each opening in the group. An empty group gives 0.
        /// </summary>
        public static decimal PowierzchniaCalkowita(GrupaOtworow grupa)
        {
            decimal pow = 0;

            foreach (SciezkaOtworu so in grupa.Otwory)
            {
                pow += Program.k_CertyfikatEnergetyczny.OtworPoSciezce(so).wyniki.powierzchniaLaczna;
            }

            return pow;
        }

        /// <summary>
        /// Uses the same area as the weights in the wall ObliczSredniowazoneU, so the two stay
        /// consistent.
        /// </summary>
        public static decimal PowierzchniaCalkowitaBezOtworow(GrupaPrzegrod grupa)
        {
            decimal pow = 0;
            Przegroda p;

            foreach (SciezkaPrzegrody sp in grupa.Przegrody)
            {
                p = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(sp);

                pow += p.wyniki.powierzchniaBezOtworow;
            }

            return pow;
        }

        /// <summary>
        /// Returns the payback time of the variant that counts for this improvement. The order of
        /// the type checks decides which branch handles an object matching more than one type. An
        /// unrecognised type returns -1, which callers can tell apart from a computed value.
        /// </summary>
        public static decimal SPBTulepszenia(UlepszenieOpt u)
        {
            if (u is UsprawnienieCWU)
            {
                return (u as UsprawnienieCWU).wyniki.spbt;
            }
            else if (u is UsprawnienieCO)
            {
                return (u as UsprawnienieCO).wyniki.spbt;
            }
            else if (u is UsprawnienieWentMech)
            {
                return (u as UsprawnienieWentMech).wyniki.spbt;
            }
            else if (u is OGOopt)
            {
                // For openings, the variant is the one at indeksOptymalnegoUsprawnienia in
                // Usprawnienia, so that index must already be computed and in range.
                return (u as OGOopt).Usprawnienia[(u as OGOopt).wyniki.indeksOptymalnegoUsprawnienia].wyniki.spbt;
            }
            else if (u is PGPopt)
            {
                // In automatic mode, the optimiser's best insulation row is used. Otherwise the
                // row the user picked is used. Either index must be valid for
                // macierzOptymalizacji.
                int indeksWybrania = (u as PGPopt).CzyOptAutomatyczna ? (u as PGPopt).wyniki.indeksOptymalnegoDocieplenia : (u as PGPopt).wyniki.indeksWybranegoDocieplenia;
                return ((u as PGPopt).wyniki.macierzOptymalizacji[indeksWybrania]).spbt;
            }
            else
                return -1;
        }

        /// <summary>
        /// Mirrors SPBTulepszenia, including the same variant and row selection, but returns the
        /// total price lacznaCenaUsprawnienia. It also gives -1 for an unrecognised type.
        /// </summary>
        public static decimal NakladyUlepszenia(UlepszenieOpt u)
        {
            if (u is UsprawnienieCWU)
            {
                return (u as UsprawnienieCWU).wyniki.lacznaCenaUsprawnienia;
            }
            else if (u is UsprawnienieCO)
            {
                return (u as UsprawnienieCO).wyniki.lacznaCenaUsprawnienia;
            }
            else if (u is UsprawnienieWentMech)
            {
                return (u as UsprawnienieWentMech).wyniki.lacznaCenaUsprawnienia;
            }
            else if (u is OGOopt)
            {
                return (u as OGOopt).Usprawnienia[(u as OGOopt).wyniki.indeksOptymalnegoUsprawnienia].wyniki.lacznaCenaUsprawnienia;
            }
            else if (u is PGPopt)
            {
                int indeksWybrania = (u as PGPopt).CzyOptAutomatyczna ? (u as PGPopt).wyniki.indeksOptymalnegoDocieplenia : (u as PGPopt).wyniki.indeksWybranegoDocieplenia;
                return ((u as PGPopt).wyniki.macierzOptymalizacji[indeksWybrania]).lacznaCenaUsprawnienia;
            }
            else
                return -1;
        }

        /// <summary>
        /// Display name of the chosen variant. Insulation gets a built label instead of a stored
        /// name. An unrecognised type gives an empty string.
        /// </summary>
        public static string NazwaUlepszenia(UlepszenieOpt u)
        {
            if (u is UsprawnienieCWU)
            {
                return (u as UsprawnienieCWU).Nazwa;
            }
            else if (u is UsprawnienieCO)
            {
                return (u as UsprawnienieCO).Nazwa;
            }
            else if (u is UsprawnienieWentMech)
            {
                return (u as UsprawnienieWentMech).Nazwa;
            }
            else if (u is OGOopt)
            {
                return (u as OGOopt).Usprawnienia[(u as OGOopt).wyniki.indeksOptymalnegoUsprawnienia].Nazwa;
            }
            else if (u is PGPopt)
            {
                Przegroda p;
                // A PGPopt that is not a PrzegrodaOpt is treated as a GrupaPrzegrod. Its label is
                // taken from the kind of its first wall, so the group must hold at least one path.
                if (u is PrzegrodaOpt)
                {
                    p = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce((u as PrzegrodaOpt).Przegroda);
                }
                else
                {
                    p = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce((u as GrupaPrzegrod).Przegrody[0]);
                }
                // For example, a wall kind that RodzajPrzegrodyLiteralNaNapis renders as "ściana"
                // yields "docieplenie - ściana".
                return "docieplenie - "+Program.RodzajPrzegrodyLiteralNaNapis(p.RodzajPrzegrody);
            }
            else
                return String.Empty;
        }

        /// <summary>
        /// System improvements get fixed Polish category labels. Openings and walls return the name
        /// of the single element, or of the group, that the improvement targets.
        /// </summary>
        public static string RodzajUlepszenia(UlepszenieOpt u)
        {
            if (u is UsprawnienieCWU)
            {
                return "ciepła woda użytkowa";
            }
            else if (u is UsprawnienieCO)
            {
                return "system grzewczy";
            }
            else if (u is UsprawnienieWentMech)
            {
                return "wentylacja mechaniczna";
            }
            else if (u is OGOopt)
            {
                // Single-opening improvements resolve their path to read the opening's own name.
                // Any other OGOopt is cast to GrupaOtworow.
                if (u is OtworOpt)
                {
                    Otwor o = Program.k_CertyfikatEnergetyczny.OtworPoSciezce((u as OtworOpt).Otwor);
                    return o.Nazwa;
                }
                else
                {
                    return (u as GrupaOtworow).Nazwa;
                }
            }
            else if (u is PGPopt)
            {
                if (u is PrzegrodaOpt)
                {
                    Przegroda p = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce((u as PrzegrodaOpt).Przegroda);
                    return p.Nazwa;
                }
                else
                {
                    return (u as GrupaPrzegrod).Nazwa;
                }
            }
            else
                return String.Empty;
        }

        /// <summary>
        /// Walks the building level by level (unit, room, wall, opening), comparing names at each
        /// level. It returns the first opening that matches all four. A unit or room name that
        /// matches at one level but lacks the rest does not end the search, so later items with the
        /// same name are still tried.
        /// </summary>
        public static Otwor OtworPoSciezce(SciezkaOtworu sciezkaOtworu, Budynek budynek)
        {
            foreach (Lokal l in budynek.Lokale)
            {
                if (l.NazwaLokalu == sciezkaOtworu.Lokal)
                {
                    foreach (Pomieszczenie p in l.Pomieszczenia)
                    {
                        if (p.Nazwa == sciezkaOtworu.Pomieszczenie)
                        {
                            foreach (Przegroda pr in p.Przegrody)
                            {
                                if (pr.Nazwa == sciezkaOtworu.Przegroda)
                                {
                                    foreach (Otwor o in pr.Otwory)
                                    {
                                        if (o.Nazwa == sciezkaOtworu.Otwor)
                                        {
                                            return o;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Reached only when no unit/room/wall/opening chain matches the whole path.
            return null;
        }

        /// <summary>
        /// Same name-matching walk as OtworPoSciezce, stopping at the wall level. It returns the
        /// first match or null.
        /// </summary>
        public static Przegroda PrzegrodaPoSciezce(SciezkaPrzegrody sciezkaPrzegrody, Budynek budynek)
        {
            foreach (Lokal l in budynek.Lokale)
            {
                if (l.NazwaLokalu == sciezkaPrzegrody.Lokal)
                {
                    foreach (Pomieszczenie p in l.Pomieszczenia)
                    {
                        if (p.Nazwa == sciezkaPrzegrody.Pomieszczenie)
                        {
                            foreach (Przegroda pr in p.Przegrody)
                            {
                                if (pr.Nazwa == sciezkaPrzegrody.Przegroda)
                                {
                                    return pr;
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }
    }
}
