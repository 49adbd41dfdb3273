/*
 * Checks an energy-certificate model for empty description and recommendation texts at unit and
 * building level, and tells whether any cooling is present. The two description checks pass each
 * field in a fixed order to the shared SprawdzI_Zaloguj helper, together with a tab, a field label
 * and a severity chosen from the mode. Messages go into the caller's list. The first call that
 * returns false ends the method with false, so later fields are neither checked nor logged. The
 * cooling checks walk from the building to its heated units, then to their rooms and cooling
 * sources, and return true at the first room that has one.
 */
namespace ALLARA
{
    using System;
    using System.Collections.Generic;
    using ALLARA.Model;

    internal static partial class WeryfikatorModelu
    {
        /// <summary>
        /// Checks a unit's descriptive and recommendation texts in a fixed order. In exact mode it
        /// stops at the first empty one (an error) and returns false; in standard mode a gap is only
        /// logged as important information and the check goes on.
        /// </summary>
        private static Boolean SprawdzLokalOpisy(CertyfikatEnergetyczny certyfikat, Lokal lokal, TrybyWeryfikatoraModelu tryb, List<String> komunikaty)
        {
            // The severity expression is the same for every field: Standardowy gives
            // WaznaInformacja and any other mode gives Blad. This method returns false only when
            // SprawdzI_Zaloguj returns false for that call. Messages already added to komunikaty
            // for earlier fields stay in the list.
            if (!SprawdzI_Zaloguj(Zakladki.Lokale, lokal.WlascicielLokalu, "właściciel lokalu", (tryb == TrybyWeryfikatoraModelu.Standardowy ? IstotnosciLogow.WaznaInformacja : IstotnosciLogow.Blad), komunikaty))
            {
                return false;
            }
            if (!SprawdzI_Zaloguj(Zakladki.Lokale, lokal.UsytuowanieLokalu, "usytuowanie lokalu w budynku", (tryb == TrybyWeryfikatoraModelu.Standardowy ? IstotnosciLogow.WaznaInformacja : IstotnosciLogow.Blad), komunikaty))
            {
                return false;
            }
            if (!SprawdzI_Zaloguj(Zakladki.Lokale, lokal.InstalacjaCO, "instalacja c.o. - opis", (tryb == TrybyWeryfikatoraModelu.Standardowy ? IstotnosciLogow.WaznaInformacja : IstotnosciLogow.Blad), komunikaty))
            {
                return false;
            }
            if (!SprawdzI_Zaloguj(Zakladki.Lokale, lokal.InstalacjaChlodzenia, "instalacja chłodzenia", (tryb == TrybyWeryfikatoraModelu.Standardowy ? IstotnosciLogow.WaznaInformacja : IstotnosciLogow.Blad), komunikaty))
            {
                return false;
            }
            if (!SprawdzI_Zaloguj(Zakladki.Lokale, lokal.InstalacjaWentylacji, "instalacja wentylacji - opis", (tryb == TrybyWeryfikatoraModelu.Standardowy ? IstotnosciLogow.WaznaInformacja : IstotnosciLogow.Blad), komunikaty))
            {
                return false;
            }
            if (!SprawdzI_Zaloguj(Zakladki.Lokale, lokal.InstalacjaCWU, "instalacja c.w.u. - opis", (tryb == TrybyWeryfikatoraModelu.Standardowy ? IstotnosciLogow.WaznaInformacja : IstotnosciLogow.Blad), komunikaty))
            {
                return false;
            }
            // The lighting description is required only when TypLokalu2014, given the building's
            // 2014 purpose, yields OgrzewanyNiemieszkalny. For any other unit type the field is
            // skipped without a message, and the check goes straight on to ZmianyEksploatacja.
            if (lokal.TypLokalu2014(certyfikat.budynek.PrzeznaczenieBudynkuWT2014) == TypyLokali.OgrzewanyNiemieszkalny)
            {
                if (!SprawdzI_Zaloguj(Zakladki.Lokale, lokal.InstalacjaOswietlenia, "instalacja oświetlenia - opis", (tryb == TrybyWeryfikatoraModelu.Standardowy ? IstotnosciLogow.WaznaInformacja : IstotnosciLogow.Blad), komunikaty))
                {
                    return false;
                }
            }
            // The three recommendation texts come after the installation descriptions. When the
            // check stops, a missing description therefore hides any gap among these.
            if (!SprawdzI_Zaloguj(Zakladki.Lokale, lokal.ZmianyEksploatacja, "możliwe zmiany ograniczające zapotrzebowanie na energię końcową w czasie eksploatacji lokalu", (tryb == TrybyWeryfikatoraModelu.Standardowy ? IstotnosciLogow.WaznaInformacja : IstotnosciLogow.Blad), komunikaty))
            {
                return false;
            }
            if (!SprawdzI_Zaloguj(Zakladki.Lokale, lokal.ZmianyCWU, "możliwe zmiany ograniczające zapotrzebowanie na energię końcową związane w korzystaniem z c.w.u.", (tryb == TrybyWeryfikatoraModelu.Standardowy ? IstotnosciLogow.WaznaInformacja : IstotnosciLogow.Blad), komunikaty))
            {
                return false;
            }
            if (!SprawdzI_Zaloguj(Zakladki.Lokale, lokal.ZmianyInne, "inne uwagi osoby sporządzającej świadectwo charakterystyki energetycznej", (tryb == TrybyWeryfikatoraModelu.Standardowy ? IstotnosciLogow.WaznaInformacja : IstotnosciLogow.Blad), komunikaty))
            {
                return false;
            }
            // Reached only when every applicable SprawdzI_Zaloguj call returned true, including
            // the lighting call where it applies.
            return true;
        }

        /// <summary>
        /// This is the building-level counterpart of SprawdzLokalOpisy, with the same
        /// stop-at-first-gap rule and the same standard versus exact severity. The first block
        /// reports against the Opisy tab and the second against the Zmiany tab.
        /// </summary>
        internal static Boolean SprawdzBudynekOpisy(CertyfikatEnergetyczny certyfikat, TrybyWeryfikatoraModelu tryb, List<String> komunikaty)
        {
            // All five envelope and installation texts are reported against the Opisy tab. Their
            // order decides which missing field is reported when the check stops.
            if (!SprawdzI_Zaloguj(Zakladki.Opisy, certyfikat.budynek.OslonaBudynku, "osłona budynku", (tryb == TrybyWeryfikatoraModelu.Standardowy ? IstotnosciLogow.WaznaInformacja : IstotnosciLogow.Blad), komunikaty))
            {
                return false;
            }
            if (!SprawdzI_Zaloguj(Zakladki.Opisy, certyfikat.budynek.InstalacjaCO, "instalacja c.o.", (tryb == TrybyWeryfikatoraModelu.Standardowy ? IstotnosciLogow.WaznaInformacja : IstotnosciLogow.Blad), komunikaty))
            {
                return false;
            }
            if (!SprawdzI_Zaloguj(Zakladki.Opisy, certyfikat.budynek.InstalacjaWentylacji, "instalacja wentylacji", (tryb == TrybyWeryfikatoraModelu.Standardowy ? IstotnosciLogow.WaznaInformacja : IstotnosciLogow.Blad), komunikaty))
            {
                return false;
            }
            if (!SprawdzI_Zaloguj(Zakladki.Opisy, certyfikat.budynek.InstalacjaChlodzenia, "instalacja chłodzenia", (tryb == TrybyWeryfikatoraModelu.Standardowy ? IstotnosciLogow.WaznaInformacja : IstotnosciLogow.Blad), komunikaty))
            {
                return false;
            }
            if (!SprawdzI_Zaloguj(Zakladki.Opisy, certyfikat.budynek.InstalacjaCWU, "instalacja c.w.u.", (tryb == TrybyWeryfikatoraModelu.Standardowy ? IstotnosciLogow.WaznaInformacja : IstotnosciLogow.Blad), komunikaty))
            {
                return false;
            }

            // Built-in lighting is checked only for buildings that are not strictly residential.
            // The same flag gates both the description here and the recommendation further down,
            // so for a strictly residential building neither field is checked or logged.
            if (!certyfikat.budynek.CzyBudynekStricteMieszkalny)
            {
                if (!SprawdzI_Zaloguj(Zakladki.Opisy, certyfikat.budynek.InstalacjaOswietleniaWbudowanego, "instalacja oświetlenia wbudowanego", (tryb == TrybyWeryfikatoraModelu.Standardowy ? IstotnosciLogow.WaznaInformacja : IstotnosciLogow.Blad), komunikaty))
                {
                    return false;
                }
            }

            // Labels from here on go to the Zmiany tab. A failure in the Opisy block returns
            // before these lines run, so no Zmiany field is logged in that pass.
            if (!SprawdzI_Zaloguj(Zakladki.Zmiany, certyfikat.budynek.ZmianyOslona, "możliwe zmiany w zakresie osłony zewnętrznej budynku", (tryb == TrybyWeryfikatoraModelu.Standardowy ? IstotnosciLogow.WaznaInformacja : IstotnosciLogow.Blad), komunikaty))
            {
                return false;
            }
            if (!SprawdzI_Zaloguj(Zakladki.Zmiany, certyfikat.budynek.ZmianyTechnikaInstalacyjna, "możliwe zmiany w zakresie techniki instalacyjnej i źródła energii", (tryb == TrybyWeryfikatoraModelu.Standardowy ? IstotnosciLogow.WaznaInformacja : IstotnosciLogow.Blad), komunikaty))
            {
                return false;
            }
            if (!certyfikat.budynek.CzyBudynekStricteMieszkalny)
            {
                if (!SprawdzI_Zaloguj(Zakladki.Zmiany, certyfikat.budynek.ZmianyOswietlenie, "możliwe zmiany w zakresie oświetlenia wbudowanego", (tryb == TrybyWeryfikatoraModelu.Standardowy ? IstotnosciLogow.WaznaInformacja : IstotnosciLogow.Blad), komunikaty))
                {
                    return false;
                }
            }
            if (!SprawdzI_Zaloguj(Zakladki.Zmiany, certyfikat.budynek.ZmianyEksploatacja, "możliwe zmiany ograniczające zapotrzebowanie na energię końcową w czasie eksploatacji budynku", (tryb == TrybyWeryfikatoraModelu.Standardowy ? IstotnosciLogow.WaznaInformacja : IstotnosciLogow.Blad), komunikaty))
            {
                return false;
            }
            if (!SprawdzI_Zaloguj(Zakladki.Zmiany, certyfikat.budynek.ZmianyCWU, "możliwe zmiany ograniczające zapotrzebowanie na energię końcową związane w korzystaniem z c.w.u.", (tryb == TrybyWeryfikatoraModelu.Standardowy ? IstotnosciLogow.WaznaInformacja : IstotnosciLogow.Blad), komunikaty))
            {
                return false;
            }
            if (!SprawdzI_Zaloguj(Zakladki.Zmiany, certyfikat.budynek.ZmianyInne, "inne uwagi osoby sporządzającej świadectwo charakterystyki energetycznej", (tryb == TrybyWeryfikatoraModelu.Standardowy ? IstotnosciLogow.WaznaInformacja : IstotnosciLogow.Blad), komunikaty))
            {
                return false;
            }
            // True means no call stopped the check; the list may still hold messages logged at the
            // lower severity.
            return true;
        }

        /// <summary>
        /// Returns true at the first room with a non-empty ZrodlaChlodu list. A unit with no rooms,
        /// or with only rooms whose lists are empty, gives false. Only Count is read, so the kind
        /// of source makes no difference.
        /// </summary>
        internal static Boolean CzyLokalChlodzony(Lokal lokal)
        {
            foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
            {
                if (pomieszczenie.ZrodlaChlodu.Count > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A building counts as cooled only if a heated unit is cooled, so cooling sources in
        /// unheated units are ignored. For example, unit A is unheated with a cooled room and unit
        /// B is heated with no cooling, so the result is false. An empty Lokale list also gives
        /// false.
        /// </summary>
        internal static Boolean CzyBudynekChlodzony(Budynek budynek)
        {
            foreach (Lokal lokal in budynek.Lokale)
            {
                // The heating test comes first, so CzyLokalChlodzony is never called for unheated
                // units.
                if (lokal.CzyLokalOgrzewany)
                {
                    if (CzyLokalChlodzony(lokal))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
