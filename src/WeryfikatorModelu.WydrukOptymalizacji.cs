/*
 * Runs a fixed chain of `SprawdzI_Zaloguj` checks over the descriptive fields of an
 * `Optymalizacja`, in this order: heating, hot water, unglued and grouped partitions, unglued and
 * grouped openings, then mechanical ventilation. Each check gets the form tab (`Zakladki`) the
 * field belongs to, the value, a readable label and warning severity. The same `komunikaty` list
 * is handed to every check. The first check that returns false ends the whole method.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ALLARA.Model;
namespace ALLARA
{
    internal static partial class WeryfikatorModelu
    {
		/// <summary>
		/// Returns true only when every check returns true. Because each failure returns at once,
		/// fields after the first failing one are never checked in that call.
		/// </summary>
		internal static bool SprawdzBudynekOptymalizacjaWydruk(Optymalizacja optymalizacja, List<string> komunikaty)
        {
            // The heating system's own state assessment is checked before any of its improvements,
            // so a failure here skips the improvement loop entirely.
            if (!SprawdzI_Zaloguj(Zakladki.SystemGrzewczy, optymalizacja.OcenaStanuCO, "ocena stanu technicznego systemu grzewczego", IstotnosciLogow.Ostrzezenie, komunikaty))
                return false;
            foreach (UsprawnienieCO usp in optymalizacja.UsprawnieniaCO)
            {
                // The label is concatenated from fixed words and the improvement's name. For
                // example, a `Nazwa` of "Kocioł" yields "opis ulepszenia 'Kocioł'".
                if (!SprawdzI_Zaloguj(Zakladki.SystemGrzewczy, usp.Opis, "opis" +" " +"ulepszenia" +" " + "'" + usp.Nazwa +"'", IstotnosciLogow.Ostrzezenie, komunikaty))
                    return false;
            }
            if (!SprawdzI_Zaloguj(Zakladki.CieplaWodaUzytkowa, optymalizacja.OcenaStanuCWU, "ocena stanu technicznego c.w.u.", IstotnosciLogow.Ostrzezenie, komunikaty))
                return false;
            foreach (UsprawnienieCWU usp in optymalizacja.UsprawnieniaCWU)
            {
                if (!SprawdzI_Zaloguj(Zakladki.CieplaWodaUzytkowa, usp.Opis, "opis" + " " + "ulepszenia" + " " + "'" + usp.Nazwa + "'", IstotnosciLogow.Ostrzezenie, komunikaty))
                    return false;
            }
            // This variable is declared once outside the loop and reassigned on every pass. It is
            // read only for `Nazwa` in the labels.
            Przegroda przeg;
            foreach (PrzegrodaOpt przegOpt in optymalizacja.PrzegrodyNiezgrupowane)
            {
                // `przegOpt.Przegroda` is passed to `PrzegrodaPoSciezce` on
                // `Program.k_CertyfikatEnergetyczny`, and the name of the returned partition is
                // what appears in the labels below.
                przeg = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(przegOpt.Przegroda);
                if (!SprawdzI_Zaloguj(Zakladki.Przegrody, przegOpt.OcenaStanu, "ocena stanu technicznego" +" "+ "przegrody" + " " + "'" + przeg.Nazwa + "'", IstotnosciLogow.Ostrzezenie, komunikaty))
                    return false;
                // The pricing basis and design notes are checked only when `CzyOptymalizowac`
                // equals `Bool3.Tak`. Any other `Bool3` value checks just the state assessment.
                if (przegOpt.CzyOptymalizowac == Bool3.Tak)
                {
                    if (!SprawdzI_Zaloguj(Zakladki.Przegrody, przegOpt.PodstawaPrzyjeciaWyceny, "podstawa przyjęcia wyceny" + " " + "w przegrodzie" + " " + "'" + przeg.Nazwa + "'", IstotnosciLogow.Ostrzezenie, komunikaty))
                        return false;
                    if (!SprawdzI_Zaloguj(Zakladki.Przegrody, przegOpt.UwagiDoProjektowania, "uwagi" + " " + "w przegrodzie" + " " + "'" + przeg.Nazwa + "'", IstotnosciLogow.Ostrzezenie, komunikaty))
                        return false;
                }
            }
            // Partition groups carry their own `Nazwa`, so no lookup through the certificate is
            // needed. The checks otherwise mirror the single-partition loop, with "w grupie
            // przegród" in the labels.
            foreach (GrupaPrzegrod grPrzeg in optymalizacja.GrupyPrzegrod)
            {
                if (!SprawdzI_Zaloguj(Zakladki.Przegrody, grPrzeg.OcenaStanu, "ocena stanu technicznego" + " " + "grupy przegród" + " " + "'" + grPrzeg.Nazwa + "'", IstotnosciLogow.Ostrzezenie, komunikaty))
                    return false;
                if (grPrzeg.CzyOptymalizowac == Bool3.Tak)
                {
                    if (!SprawdzI_Zaloguj(Zakladki.Przegrody, grPrzeg.PodstawaPrzyjeciaWyceny, "podstawa przyjęcia wyceny" + " " + "w grupie przegród" + " " + "'" + grPrzeg.Nazwa + "'", IstotnosciLogow.Ostrzezenie, komunikaty))
                        return false;
                    if (!SprawdzI_Zaloguj(Zakladki.Przegrody, grPrzeg.UwagiDoProjektowania, "uwagi" + " " + "w grupie przegród" + " " + "'" + grPrzeg.Nazwa + "'", IstotnosciLogow.Ostrzezenie, komunikaty))
                        return false;
                }
            }
            Otwor otw;
            UsprawnienieOGO usp2;
            foreach (OtworOpt otwOpt in optymalizacja.OtworyNiezgrupowane)
            {
                // Openings are resolved from their path the same way as partitions. `otw.Nazwa` is
                // used as the outer name in every label of this loop.
                otw = Program.k_CertyfikatEnergetyczny.OtworPoSciezce(otwOpt.Otwor);
                if (!SprawdzI_Zaloguj(Zakladki.Stolarka, otwOpt.OcenaStanu, "ocena stanu technicznego" + " " + "stolarki" + " " + "'" + otw.Nazwa + "'", IstotnosciLogow.Ostrzezenie, komunikaty))
                    return false;
                if (otwOpt.CzyOptymalizowac == Bool3.Tak)
                {
                    // Each improvement of an optimised opening gets three checks in order: method
                    // of execution, pricing basis, then design notes.
                    foreach (UsprawnienieOGO item in otwOpt.Usprawnienia)
                    {
                        usp2 = item;
                        // Labels name both levels. An improvement "Wymiana" on opening "O1" yields
                        // "sposób realizacji w ulepszeniu 'Wymiana' stolarki 'O1'".
                        if (!SprawdzI_Zaloguj(Zakladki.Stolarka, usp2.SposobRealizacji, "sposób realizacji" + " " + "w ulepszeniu" +" " + "'" + usp2.Nazwa +"'" + " " + "stolarki" +" " + "'" + otw.Nazwa + "'", IstotnosciLogow.Ostrzezenie, komunikaty))
                            return false;
                        if (!SprawdzI_Zaloguj(Zakladki.Stolarka, usp2.PodstawaPrzyjeciaWyceny, "podstawa przyjęcia wyceny" + " " + "w ulepszeniu" + " " + "'" + usp2.Nazwa + "'" + " " + "stolarki" + " " + "'" + otw.Nazwa + "'", IstotnosciLogow.Ostrzezenie, komunikaty))
                            return false;
                        if (!SprawdzI_Zaloguj(Zakladki.Stolarka, usp2.UwagiDoProjektowania, "uwagi" + " " + "w ulepszeniu" + " " + "'" + usp2.Nazwa + "'" + " " + "stolarki" + " " + "'" + otw.Nazwa + "'", IstotnosciLogow.Ostrzezenie, komunikaty))
                            return false;
                    }
                }
            }
            // Opening groups follow the single-opening pattern without a path lookup. Their labels
            // use "grupy stolarki" and the group's own name.
            foreach (GrupaOtworow grOtw in optymalizacja.GrupyOtworow)
            {
                if (!SprawdzI_Zaloguj(Zakladki.Stolarka, grOtw.OcenaStanu, "ocena stanu technicznego" + " " + "grupy stolarki" + " " + "'" + grOtw.Nazwa + "'", IstotnosciLogow.Ostrzezenie, komunikaty))
                    return false;
                if (grOtw.CzyOptymalizowac == Bool3.Tak)
                {
                    foreach (UsprawnienieOGO item in grOtw.Usprawnienia)
                    {
                        usp2 = item;
                        if (!SprawdzI_Zaloguj(Zakladki.Stolarka, usp2.SposobRealizacji, "sposób realizacji" + " " + "w ulepszeniu" + " " + "'" + usp2.Nazwa + "'" + " " + "grupy stolarki" + " " + "'" + grOtw.Nazwa + "'", IstotnosciLogow.Ostrzezenie, komunikaty))
                            return false;
                        if (!SprawdzI_Zaloguj(Zakladki.Stolarka, usp2.PodstawaPrzyjeciaWyceny, "podstawa przyjęcia wyceny" + " " + "w ulepszeniu" + " " + "'" + usp2.Nazwa + "'" + " " + "grupy stolarki" + " " + "'" + grOtw.Nazwa + "'", IstotnosciLogow.Ostrzezenie, komunikaty))
                            return false;
                        if (!SprawdzI_Zaloguj(Zakladki.Stolarka, usp2.UwagiDoProjektowania, "uwagi" + " " + "w ulepszeniu" + " " + "'" + usp2.Nazwa + "'" + " " + "grupy stolarki" + " " + "'" + grOtw.Nazwa + "'", IstotnosciLogow.Ostrzezenie, komunikaty))
                            return false;
                    }
                }
            }
            // Mechanical ventilation is checked last. Its state assessment comes before its
            // improvements, as in the heating and hot-water blocks.
            if (!SprawdzI_Zaloguj(Zakladki.WentylacjaMechaniczna, optymalizacja.OcenaStanuWentMech, "ocena stanu technicznego instalacji wentylacji pod kątem wentylacji mechanicznej", IstotnosciLogow.Ostrzezenie, komunikaty))
                return false;
            foreach (UsprawnienieWentMech usp in optymalizacja.UsprawnieniaWentMech)
            {
                if (!SprawdzI_Zaloguj(Zakladki.WentylacjaMechaniczna, usp.Opis, "opis" + " " + "ulepszenia" + " " + "'" + usp.Nazwa + "'", IstotnosciLogow.Ostrzezenie, komunikaty))
                    return false;
            }
            // This is reached only after every check has passed. Empty collections contribute no
            // checks, so an optimisation with no improvements, partitions or openings depends only
            // on the three state assessments.
            return true;
        }
    }

}
