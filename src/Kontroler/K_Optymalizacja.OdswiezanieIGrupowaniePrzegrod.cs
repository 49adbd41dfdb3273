using System;
using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Kontroler
{
    /// <summary>
    /// This class keeps the plan's wall and opening lists in step with the building model and
    /// builds wall groups automatically.
    /// </summary>
    internal partial class K_Optymalizacja: KlasaKontrolna
    {
#if ORIGINAL_DUPLICATE // these fields are built from K_Optymalizacja.cs
        private Optymalizacja optymalizacja;
        protected Widok.FormularzOptymalizacja formularz;
        private CertyfikatEnergetyczny certyfikat;
#endif

        /// <summary>
        /// The order of passes matters: unresolvable paths go first, then ineligible ones, then
        /// empty groups, then members that mismatch their group's first element, and new eligible
        /// walls are added last.
        /// </summary>
        internal void OdswiezPrzegrody()
        {
            int i;

            //najpierw zrób porządek z przegrodami niezgrupowanymi
            for (i = optymalizacja.PrzegrodyNiezgrupowane.Count - 1; i >= 0; i--)
            {
                // The loop runs backwards so removing index i does not shift entries still to be
                // visited.
                SciezkaPrzegrody sciezka = optymalizacja.PrzegrodyNiezgrupowane[i].Przegroda;
                // A null result means the path no longer resolves, and the entry is dropped.
                if (Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezceOgrz(sciezka) == null)
                {
                    optymalizacja.UsunPrzegrodeNiezgrupowanaCicho(i);
                    Loger.Loguj(string.Format("Usunięto przegrodę niezgrupowaną '{0}' z pomieszczenia '{1}' lokalu '{2}'", sciezka.Przegroda, sciezka.Pomieszczenie, sciezka.Lokal), IstotnosciLogow.WaznaInformacja);
                }
            }

            // This pass uses the wall without a null check, so it must stay after the pass above
            // that drops paths which no longer resolve. It keeps only floors on ground, walls in
            // ground and walls next to unheated space, and removes every other wall.
            for (i = optymalizacja.PrzegrodyNiezgrupowane.Count - 1; i >= 0; i--)
            {
                SciezkaPrzegrody sciezka = optymalizacja.PrzegrodyNiezgrupowane[i].Przegroda;
                Przegroda przegroda = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezceOgrz(sciezka);
                if (przegroda.RodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie || 
                    przegroda.RodzajPrzegrody == RodzajePrzegrod.ScianaWgruncie || 
                    przegroda.Sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana) continue;
                optymalizacja.UsunPrzegrodeNiezgrupowanaCicho(i);
                Loger.Loguj(String.Format("Usunięto przegrodę niezgrupowaną '{0}' z pomieszczenia '{1}' lokalu '{2}'", sciezka.Przegroda, sciezka.Pomieszczenie, sciezka.Lokal), IstotnosciLogow.WaznaInformacja);
            } //for (i = optymalizacja.PrzegrodyNiezgrupowane.Count - 1; i >= 0; i--)

            foreach (GrupaPrzegrod grupa in optymalizacja.GrupyPrzegrod)
            {
                for (i = grupa.Przegrody.Count - 1; i >= 0; i--)
                {
                    SciezkaPrzegrody sciezka = grupa.Przegrody[i];
                    if (Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezceOgrz(sciezka) == null)
                    {
                        grupa.UsunPrzegrode(i);
                        Loger.Loguj(String.Format("Z grupy '{0}' usunięto przegrodę '{1}' z pomieszczenia '{2}' lokalu '{3}'", grupa.Nazwa, sciezka.Przegroda, sciezka.Pomieszczenie, sciezka.Lokal), IstotnosciLogow.Ostrzezenie);
                    }
                }
            }

            // This is the same eligibility filter as for ungrouped walls. It uses the wall without
            // a null check, so it relies on the previous loop having removed members whose path no
            // longer resolves.
            foreach (GrupaPrzegrod grupa in optymalizacja.GrupyPrzegrod)
            {
                for (i = grupa.Przegrody.Count - 1; i >= 0; i--)
                {
                    SciezkaPrzegrody sciezka = grupa.Przegrody[i];
                    Przegroda przegroda = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezceOgrz(sciezka);
                    if (przegroda.RodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie ||
                        przegroda.RodzajPrzegrody == RodzajePrzegrod.ScianaWgruncie ||
                        przegroda.Sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana) continue;
                    grupa.UsunPrzegrode(i);
                    Loger.Loguj(String.Format("Z grupy '{0}' usunięto przegrodę '{1}' z pomieszczenia '{2}' lokalu '{3}'", grupa.Nazwa, sciezka.Przegroda, sciezka.Pomieszczenie, sciezka.Lokal), IstotnosciLogow.Ostrzezenie);
                } //for (i = grupa.Przegrody.Count - 1; i >= 0; i--)
            } //foreach (GrupaPrzegrod grupa in optymalizacja.GrupyPrzegrod)

            //zrób porządek z pustymi grupami
            for (i = optymalizacja.GrupyPrzegrod.Count - 1; i >= 0; i--)
            {
                // This runs after both member filters, so it catches a group emptied by either of
                // them. The reference pass below reads Przegrody[0] and needs every group to be
                // non-empty.
                if (optymalizacja.GrupyPrzegrod[i].Przegrody.Count == 0)
                {
                    string stara_nazwa = optymalizacja.GrupyPrzegrod[i].Nazwa;
                    optymalizacja.UsunGrupePrzegrodCicho(i);
                    Loger.Loguj(String.Format("Usunięto pustą grupę '{0}'", stara_nazwa), IstotnosciLogow.WaznaInformacja);
                }
            } //for (i = optymalizacja.GrupyPrzegrod.Count - 1; i >= 0; i--)

            // Every member is checked against the first one, which is never removed because the
            // loop stops at index 1. A group can be left with one member here, and it is not
            // dissolved.
            foreach (GrupaPrzegrod grupa in optymalizacja.GrupyPrzegrod)
            {
                //przyjmij za wzór pierwszy element z listy
                SciezkaPrzegrody sciezka_pierwszej = grupa.Przegrody[0];
                Przegroda przegroda_pierwszej = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(sciezka_pierwszej);
                for (i = grupa.Przegrody.Count - 1; i > 0; i--)
                {
                    SciezkaPrzegrody sciezka = grupa.Przegrody[i];
                    Przegroda przegroda = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(sciezka);
                    // A member is kept only if it is fully compatible with the reference wall.
                    // Otherwise it is removed and a warning is logged.
                    if (CzyPrzegrodyMogaBycWgrupie(przegroda_pierwszej, sciezka_pierwszej, przegroda, sciezka) == RodzajeNiezgodnosciGrupowaniaPrzegrod.Zgodne) continue;
                    grupa.UsunPrzegrode(i);
                    Loger.Loguj(String.Format("Z grupy '{0}' usunięto przegrodę '{1}' z pomieszczenia '{2}' lokalu '{3}'", grupa.Nazwa, sciezka.Przegroda, sciezka.Pomieszczenie, sciezka.Lokal), IstotnosciLogow.Ostrzezenie);
                }
            } //foreach (GrupaPrzegrod grupa in optymalizacja.GrupyPrzegrod)

            //przegrody ogrzewanych lokali, z sąsiedztwem innym, niż przestrzenie ogrzewane
            foreach (Lokal lokal in certyfikat.budynek.Lokale)
            {
                // This runs last, so an eligible wall that was just dropped from a group for a
                // mismatch matches no lookup and can come back here as an ungrouped wall.
                if (!lokal.CzyLokalOgrzewany) continue;
                foreach (Pomieszczenie pom in lokal.Pomieszczenia)
                {
                    foreach (Przegroda przeg in pom.Przegrody)
                    {
                        if (przeg.RodzajPrzegrody != RodzajePrzegrod.PodlogaNaGruncie &&
                            przeg.RodzajPrzegrody != RodzajePrzegrod.ScianaWgruncie &&
                            przeg.Sasiedztwo != SasiedztwaPrzegrody.PrzestrzenNieogrzewana)    continue;
                        // Walls already listed anywhere, ungrouped or in any group, are skipped,
                        // so repeated refreshes add no duplicates.
                        if (CzyJestPrzegroda(lokal.NazwaLokalu, pom.Nazwa, przeg.Nazwa))      continue;
                        PrzegrodaOpt wezel = new PrzegrodaOpt(lokal.NazwaLokalu, pom.Nazwa, przeg.Nazwa);
                        optymalizacja.DodajPrzegrodeNiezgrupowana(wezel);

                    } //foreach (Przegroda przeg in pom.Przegrody)
                } //foreach (Pomieszczenie pom in lokal.Pomieszczenia)
            } //foreach (Lokal lokal in certyfikat.budynek.Lokale)

        } //internal void OdswiezPrzegrody()

        /// <summary>
        /// These are the same passes as OdswiezPrzegrody, applied to openings. Eligibility is
        /// judged by the wall that holds each opening.
        /// </summary>
        internal void OdswiezStolarke()
        {
            int i;

            //najpierw zrób porządek z otworami niezgrupowanymi
            for (i = optymalizacja.OtworyNiezgrupowane.Count - 1; i >= 0; i--)
            {
                SciezkaOtworu sciezka = optymalizacja.OtworyNiezgrupowane[i].Otwor;
                if (Program.k_CertyfikatEnergetyczny.OtworPoSciezceOgrz(sciezka) == null)
                {
                    optymalizacja.UsunOtworNiezgrupowanyCicho(i);
                    Loger.Loguj(String.Format("Usunięto otwór niezgrupowany '{0}' z przegrody '{1}' pomieszczenia '{2}' lokalu '{3}'", sciezka.Otwor, sciezka.Przegroda, sciezka.Pomieszczenie, sciezka.Lokal), IstotnosciLogow.WaznaInformacja);
                }
            }

            for (i = optymalizacja.OtworyNiezgrupowane.Count - 1; i >= 0; i--)
            {
                SciezkaOtworu sciezka = optymalizacja.OtworyNiezgrupowane[i].Otwor;
                // This reads the opening's wall without a null check. It relies on the pass above:
                // an opening whose path still resolves is taken to have a wall that resolves too.
                Przegroda przegroda = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezceOgrz(sciezka);
                if (przegroda.RodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie ||
                    przegroda.RodzajPrzegrody == RodzajePrzegrod.ScianaWgruncie ||
                    przegroda.Sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana) continue;
                optymalizacja.UsunOtworNiezgrupowanyCicho(i);
                Loger.Loguj(String.Format("Usunięto otwór niezgrupowany '{0}' z przegrody '{1}' pomieszczenia '{2}' lokalu '{3}'", sciezka.Otwor, sciezka.Przegroda, sciezka.Pomieszczenie, sciezka.Lokal), IstotnosciLogow.WaznaInformacja);
            } //for (i = optymalizacja.OtworyNiezgrupowane.Count - 1; i >= 0; i--)

            foreach (GrupaOtworow grupa in optymalizacja.GrupyOtworow)
            {
                for (i = grupa.Otwory.Count - 1; i >= 0; i--)
                {
                    SciezkaOtworu sciezka = grupa.Otwory[i];
                    if (Program.k_CertyfikatEnergetyczny.OtworPoSciezceOgrz(sciezka) == null)
                    {
                        grupa.UsunOtwor(i);
                        Loger.Loguj(String.Format("Z grupy '{0}' usunięto otwór '{1}' z przegrody '{2}' pomieszczenia '{3}' lokalu '{4}'", grupa.Nazwa, sciezka.Otwor, sciezka.Przegroda, sciezka.Pomieszczenie, sciezka.Lokal), IstotnosciLogow.Ostrzezenie);
                    }
                }
            }

            foreach (GrupaOtworow grupa in optymalizacja.GrupyOtworow)
            {
                for (i = grupa.Otwory.Count - 1; i >= 0; i--)
                {
                    SciezkaOtworu sciezka = grupa.Otwory[i];
                    Przegroda przegroda = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezceOgrz(sciezka);

                    if (przegroda.RodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie ||
                        przegroda.RodzajPrzegrody == RodzajePrzegrod.ScianaWgruncie ||
                        przegroda.Sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana) continue;
                    grupa.UsunOtwor(i);
                    Loger.Loguj(String.Format("Z grupy '{0}' usunięto otwór '{1}' z przegrody '{2}' pomieszczenia '{3}' lokalu '{4}'", grupa.Nazwa, sciezka.Otwor, sciezka.Przegroda, sciezka.Pomieszczenie, sciezka.Lokal), IstotnosciLogow.Ostrzezenie);

                } //for (i = grupa.Otwory.Count - 1; i >= 0; i--)
            } //foreach (GrupaOtworow grupa in optymalizacja.GrupyOtworow)

            //zrób porządek z pustymi grupami
            for (i = optymalizacja.GrupyOtworow.Count - 1; i >= 0; i--)
            {
                if (optymalizacja.GrupyOtworow[i].Otwory.Count == 0)
                {
                    string stara_nazwa = optymalizacja.GrupyOtworow[i].Nazwa;
                    optymalizacja.UsunGrupeOtworowCicho(i);
                    Loger.Loguj(String.Format("Usunięto pustą grupę '{0}'", stara_nazwa), IstotnosciLogow.WaznaInformacja);
                }
            } //for (i = optymalizacja.GrupyOtworow.Count - 1; i >= 0; i--)

            // The first opening of each group is the reference and is never removed. Every group
            // has at least one opening here because empty groups were removed just above.
            foreach (GrupaOtworow grupa in optymalizacja.GrupyOtworow)
            {
                //przyjmij za wzór pierwszy element z listy
                SciezkaOtworu sciezka_pierwszego = grupa.Otwory[0];
                Otwor otwor_pierwszego = Program.k_CertyfikatEnergetyczny.OtworPoSciezce(sciezka_pierwszego);
                Przegroda przegroda_otworu_pierwszego = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(sciezka_pierwszego);
                for (i = grupa.Otwory.Count - 1; i > 0; i--)
                {
                    SciezkaOtworu sciezka = grupa.Otwory[i];
                    Otwor otwor = Program.k_CertyfikatEnergetyczny.OtworPoSciezce(sciezka);
                    Przegroda przegroda_otworu = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(sciezka);
                    // A member stays only if building part, design temperature and infiltration
                    // all agree with the first opening.
                    if (CzyOtworyMogaBycWgrupie(otwor_pierwszego, sciezka_pierwszego, przegroda_otworu_pierwszego, otwor, sciezka, przegroda_otworu) == RodzajeNiezgodnosciGrupowaniaOtworow.Zgodne)     continue;
                    grupa.UsunOtwor(i);
                    Loger.Loguj(String.Format("Z grupy '{0}' usunięto '{1}' z przegrody '{2}' pomieszczenia '{3}' lokalu '{4}'", grupa.Nazwa, sciezka.Otwor, sciezka.Przegroda, sciezka.Pomieszczenie, sciezka.Lokal), IstotnosciLogow.Ostrzezenie);
                }
            } //foreach (GrupaOtworow grupa in optymalizacja.GrupyOtworow)

            //otwory ogrzewanych lokali w przegrodach sąsiadujących z przestrzenią nieogrzewaną
            foreach (Lokal lokal in certyfikat.budynek.Lokale)
            {
                if (!lokal.CzyLokalOgrzewany) continue;
                foreach (Pomieszczenie pom in lokal.Pomieszczenia)
                {
                    foreach (Przegroda przeg in pom.Przegrody)
                    {
                        // Unlike the removal filters above, this test looks only at adjacency to
                        // unheated space. The kind of wall plays no part.
                        if (przeg.Sasiedztwo != SasiedztwaPrzegrody.PrzestrzenNieogrzewana)    continue;
                        foreach (Otwor otw in przeg.Otwory)
                        {
                            if (CzyJestOtwor(lokal.NazwaLokalu, pom.Nazwa, przeg.Nazwa, otw.Nazwa)) continue;
                            OtworOpt wezel = new OtworOpt(lokal.NazwaLokalu, pom.Nazwa, przeg.Nazwa, otw.Nazwa);
                            optymalizacja.DodajOtworNiezgrupowany(wezel);
                        } //foreach (Otwor otw in przeg.Otwory)
                    } //foreach (Przegroda przeg in pom.Przegrody)
                } //foreach (Pomieszczenie pom in lokal.Pomieszczenia)
            } //foreach (Lokal lokal in certyfikat.budynek.Lokale)
        } //internal void OdswiezStolarke()

        /// <summary>
        /// Members go back to the ungrouped list as fresh PrzegrodaOpt objects built from their
        /// paths before the group is deleted, so no wall leaves the plan.
        /// </summary>
        private void UsunGrupePrzegrodCicho(int indeksGrupy)
        {
            foreach (SciezkaPrzegrody sciezka in optymalizacja.GrupyPrzegrod[indeksGrupy].Przegrody)
                optymalizacja.DodajPrzegrodeNiezgrupowanaCicho(new PrzegrodaOpt(sciezka.Lokal, sciezka.Pomieszczenie, sciezka.Przegroda));
            optymalizacja.UsunGrupePrzegrodCicho(indeksGrupy);
        }

        private void UsunGrupeStolarkiCicho(int indeksGrupy)
        {
            foreach (SciezkaOtworu sciezka in optymalizacja.GrupyOtworow[indeksGrupy].Otwory)
                optymalizacja.DodajOtworNiezgrupowanyCicho(new OtworOpt(sciezka.Lokal, sciezka.Pomieszczenie, sciezka.Przegroda, sciezka.Otwor));
            optymalizacja.UsunGrupeOtworowCicho(indeksGrupy);
        }

        /// <summary>
        /// This returns the first failing rule, checked in the order kind, building part, external
        /// design temperature. That order decides which reason is reported.
        /// </summary>
        private RodzajeNiezgodnosciGrupowaniaPrzegrod CzyPrzegrodyMogaBycWgrupie(Przegroda przegrodaA, SciezkaPrzegrody sciezkaPrzegrodyA, Przegroda przegrodaB, SciezkaPrzegrody sciezkaPrzegrodyB)
        {
            if (
                    (przegrodaA.RodzajPrzegrody != przegrodaB.RodzajPrzegrody)  )    return RodzajeNiezgodnosciGrupowaniaPrzegrod.Rodzaj;
            if (    Program.k_CertyfikatEnergetyczny.CzyLokalWpodstawowejCzesciBudynku(sciezkaPrzegrodyA.Lokal)
                        !=
                    Program.k_CertyfikatEnergetyczny.CzyLokalWpodstawowejCzesciBudynku(sciezkaPrzegrodyB.Lokal))    return RodzajeNiezgodnosciGrupowaniaPrzegrod.CzescBudynku;
            // Floors on ground and walls in ground skip the temperature check. Testing only A's
            // kind is enough because both kinds are already equal at this point.
            if (    przegrodaA.RodzajPrzegrody != RodzajePrzegrod.PodlogaNaGruncie &&
                    przegrodaA.RodzajPrzegrody != RodzajePrzegrod.ScianaWgruncie      )
            {
                if (!CzyPrzegrodyMajaIdentyczneZewnTempObliczeniowe(przegrodaA, przegrodaB))
                {
                    return RodzajeNiezgodnosciGrupowaniaPrzegrod.OblTempZewn;
                } //if (!CzyPrzegrodyMajaIdentyczneZewnTempObliczeniowe(przegrodaA,przegrodaB))
            } //if (przegrodaA.RodzajPrzegrody != RodzajePrzegrod.PodlogaNaGruncie ...

            return RodzajeNiezgodnosciGrupowaniaPrzegrod.Zgodne;
        }

        /// <summary>
        /// Openings have no kind check. The rules are checked in the order building part, external
        /// design temperature, infiltration, and the first one that fails is returned.
        /// </summary>
        private RodzajeNiezgodnosciGrupowaniaOtworow CzyOtworyMogaBycWgrupie(Otwor otworA, SciezkaOtworu sciezkaOtworuA, Przegroda przegrodaOtworuA,
            Otwor otworB, SciezkaOtworu sciezkaOtworuB, Przegroda przegrodaOtworuB)
        {
            if (Program.k_CertyfikatEnergetyczny.CzyLokalWpodstawowejCzesciBudynku(sciezkaOtworuA.Lokal)
                                    !=
                Program.k_CertyfikatEnergetyczny.CzyLokalWpodstawowejCzesciBudynku(sciezkaOtworuB.Lokal))
            {
                return RodzajeNiezgodnosciGrupowaniaOtworow.CzescBudynku;
            }
            if (!CzyPrzegrodyMajaIdentyczneZewnTempObliczeniowe(przegrodaOtworuA, przegrodaOtworuB))
            {
                return RodzajeNiezgodnosciGrupowaniaOtworow.OblTempZewn;
            }
            if (Program.k_CertyfikatEnergetyczny.CzyInfiltracja(sciezkaOtworuA) != Program.k_CertyfikatEnergetyczny.CzyInfiltracja(sciezkaOtworuB))
            { //jedno się wietrzy, a drugie nie, więc najwyraźniej nie mogą być wespół w zespół
                return RodzajeNiezgodnosciGrupowaniaOtworow.Wentylacja;
            }
            
            return RodzajeNiezgodnosciGrupowaniaOtworow.Zgodne;
        }

        /// <summary>
        /// This is an exact, case-sensitive match on all three names across the ungrouped list and
        /// every group. It is a linear search, so the add pass grows quadratically with the number
        /// of walls.
        /// </summary>
        private bool CzyJestPrzegroda(string lokal, string pomieszczenie, string przegroda)
        {
            foreach (PrzegrodaOpt przBezgr in optymalizacja.PrzegrodyNiezgrupowane)
            {
                if (    przBezgr.Przegroda.Lokal == lokal &&
                        przBezgr.Przegroda.Pomieszczenie == pomieszczenie &&
                        przBezgr.Przegroda.Przegroda == przegroda       )   return true;
            } //foreach (PrzegrodaOpt przBezgr in optymalizacja.PrzegrodyNiezgrupowane)
            foreach (GrupaPrzegrod grupa in optymalizacja.GrupyPrzegrod)
            {
                foreach (SciezkaPrzegrody przBezgr in grupa.Przegrody)
                {
                    if (    przBezgr.Lokal == lokal &&
                            przBezgr.Pomieszczenie == pomieszczenie &&
                            przBezgr.Przegroda == przegroda       )   return true;
                } //foreach (SciezkaPrzegrody przBezgr in grupa.Przegrody)
            } //foreach (GrupaPrzegrod grupa in optymalizacja.GrupyPrzegrod)
            return false;
        }

        /// <summary>
        /// This does the same lookup as CzyJestPrzegroda, with the opening name as a fourth key.
        /// </summary>
        private bool CzyJestOtwor(string lokal, string pomieszczenie, string przegroda, string otwor)
        {
            foreach (OtworOpt okBezgr in optymalizacja.OtworyNiezgrupowane)
            {
                if ( okBezgr.Otwor.Lokal == lokal &&
                        okBezgr.Otwor.Pomieszczenie == pomieszczenie &&
                        okBezgr.Otwor.Przegroda == przegroda &&
                        okBezgr.Otwor.Otwor == otwor )
                {   //otwór o takiej ścieżce już istnieje
                    return true;
                }
            } //foreach (OtworOpt okBezgr in optymalizacja.OtworyNiezgrupowane)
            foreach (GrupaOtworow grupa in optymalizacja.GrupyOtworow)
            {
                foreach (SciezkaOtworu okBezgr in grupa.Otwory)
                {
                    if ( okBezgr.Lokal == lokal &&
                            okBezgr.Pomieszczenie == pomieszczenie &&
                            okBezgr.Przegroda == przegroda &&
                            okBezgr.Otwor == otwor )
                    {   //otwór o takiej ścieżce już istnieje
                        return true;
                    }
                }
            } //foreach (GrupaOtworow grupa in optymalizacja.GrupyOtworow)
            return false;
        }

        /// <summary>
        /// This tries the prefix, a space and the base name, then appends " [1]", " [2]" and so on,
        /// and returns the first name no wall group already uses. For example, if "&lt;prefix&gt;
        /// Dach" is taken, the result is "&lt;prefix&gt; Dach [1]". Each try scans all groups.
        /// </summary>
        private string WygenerujIdNowejGrupyPrzegrod(string idPrzegrody)
        {
            for (uint i=0; i < uint.MaxValue; i++)
            {
                string id = Stale.PrzedrostekGrupy+" "+idPrzegrody + (i==0 ? "": " ["+i.ToString() + "]");
                bool mozna_uzyc = true;
                foreach (GrupaPrzegrod item in optymalizacja.GrupyPrzegrod)
                {
                    if (item.Nazwa == id)
                    {
                        mozna_uzyc = false;
                        break;
                    }
                }

                if (mozna_uzyc) return id;
            } //for (uint i=0; i < uint.MaxValue; i++)
            return String.Empty;
        }

        private string WygenerujIdNowejGrupyStolarki(string idOtworu)
        {
            for (uint i=0; i < uint.MaxValue; i++)
            {
                string id = Stale.PrzedrostekGrupy+" "+idOtworu + (i==0 ? "": " ["+i.ToString() + "]");
                bool mozna_uzyc = true;
                foreach (GrupaOtworow item in optymalizacja.GrupyOtworow)
                {
                    if (item.Nazwa == id)
                    {
                        mozna_uzyc = false;
                        break;
                    }
                }

                if (mozna_uzyc) return id;
            } //for (uint i=0; i < uint.MaxValue; i++)
            return String.Empty;
        }

        /// <summary>
        /// The list must hold at least one item. On an empty list the index is -1 and Items[-1]
        /// throws.
        /// </summary>
        private void UstawSieNaOstatniejGrupiePrzegrod()
        {
            ListView.SelectedIndexCollection kolekcja = formularz.LV_GrupyPrzegrod.SelectedIndices;
            kolekcja.Clear();
            kolekcja.Add(formularz.LV_GrupyPrzegrod.Items.Count - 1);
            formularz.LV_GrupyPrzegrod.FocusedItem = formularz.LV_GrupyPrzegrod.Items[formularz.LV_GrupyPrzegrod.Items.Count - 1];
            formularz.LV_GrupyPrzegrod.EnsureVisible(formularz.LV_GrupyPrzegrod.Items.Count - 1);
            formularz.LV_GrupyPrzegrod.Focus();

        }
        private void UstawSieNaOstatniejGrupieStolarki()
        {
            ListView.SelectedIndexCollection kolekcja = formularz.LV_GrupyStolarki.SelectedIndices;
            kolekcja.Clear();
            kolekcja.Add(formularz.LV_GrupyStolarki.Items.Count - 1);
            formularz.LV_GrupyStolarki.FocusedItem = formularz.LV_GrupyStolarki.Items[formularz.LV_GrupyStolarki.Items.Count - 1];
            formularz.LV_GrupyStolarki.EnsureVisible(formularz.LV_GrupyStolarki.Items.Count - 1);
            formularz.LV_GrupyStolarki.Focus();
        }
        /// <summary>
        /// These helpers select and scroll to the last row and require a non-empty list, because
        /// the index is Items.Count - 1.
        /// </summary>
        private void ZapewnijWidocznoscOstatniejPrzegrodyGrupy()
        {
            ListView.SelectedIndexCollection kolekcja = formularz.LV_PrzegrodyGrupy.SelectedIndices;
            kolekcja.Clear();
            kolekcja.Add(formularz.LV_PrzegrodyGrupy.Items.Count - 1);
            formularz.LV_PrzegrodyGrupy.EnsureVisible(formularz.LV_PrzegrodyGrupy.Items.Count - 1);
        }

        private void ZapewnijWidocznoscOstatniejStolarkiGrupy()
        {
            ListView.SelectedIndexCollection kolekcja = formularz.LV_StolarkaGS.SelectedIndices;
            kolekcja.Clear();
            kolekcja.Add(formularz.LV_StolarkaGS.Items.Count - 1);
            formularz.LV_StolarkaGS.EnsureVisible(formularz.LV_StolarkaGS.Items.Count - 1);
        }

        private void ZapewnijWidocznoscOstatniejPrzegrodyNiezgrupowanej()
        {
            ListView.SelectedIndexCollection kolekcja = formularz.LV_PrzegrodyNiezgrupowane.SelectedIndices;
            kolekcja.Clear();
            kolekcja.Add(formularz.LV_PrzegrodyNiezgrupowane.Items.Count - 1);
            formularz.LV_PrzegrodyNiezgrupowane.EnsureVisible(formularz.LV_PrzegrodyNiezgrupowane.Items.Count - 1);
        }

        private void ZapewnijWidocznoscOstatniejStolarkiNiezgrupowanej()
        {
            ListView.SelectedIndexCollection kolekcja = formularz.LV_StolarkaNiezgrupowana.SelectedIndices;
            kolekcja.Clear();
            kolekcja.Add(formularz.LV_StolarkaNiezgrupowana.Items.Count - 1);
            formularz.LV_StolarkaNiezgrupowana.EnsureVisible(formularz.LV_StolarkaNiezgrupowana.Items.Count - 1);
        }

        /// <summary>
        /// BTR must be exactly equal, while monthly temperatures are compared rounded to 2 places.
        /// For example, 5.123 and 5.118 both give 5.12 and match, but 5.124 and 5.126 give 5.12 and
        /// 5.13 and do not, although they are only 0.002 apart.
        /// </summary>
        private bool CzyPrzegrodyMajaIdentyczneZewnTempObliczeniowe(Przegroda przegrodaA, Przegroda przegrodaB)
        {
            if (przegrodaA.wyniki.wspBTR != przegrodaB.wyniki.wspBTR)
            {
                return false;
            }

            // Both arrays must hold at least 12 monthly values.
            for (int m = 0; m < 12; m++)
            {
                if (Math.Round(przegrodaA.wyniki.tempSasiedniejPrzestrzeniNieogrz[m], 2) != Math.Round(przegrodaB.wyniki.tempSasiedniejPrzestrzeniNieogrz[m], 2))
                {
                    return false;
                }
            }

            return true;
        }

        private void GrupujPrzegrodyAutomatycznie(TrybyGrupowaniaPrzegrod trybGrupowania)
        {
            // Ungrouped walls are moved into groups by path only and their PrzegrodaOpt entries
            // are removed. A wall that comes back ungrouped gets a fresh PrzegrodaOpt, so its
            // earlier optimisation parameters are lost.
            if (MessageBox.Show("Automatyczne grupowanie usuwa parametry optymalizacyjne uprzednio ulepszonych przegród niezgrupowanych." +
                "\nCzy na pewno chcesz kontynuować?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                int i;
                // Every ungrouped wall ends up either in an existing group or in a new one, so
                // this loop empties the ungrouped list. Iterating backwards keeps the lower
                // indices valid after UsunPrzegrodeNiezgrupowanaCicho(i).
                for (i = optymalizacja.PrzegrodyNiezgrupowane.Count - 1; i >= 0; i--)
                {
                    SciezkaPrzegrody sciezkaA = optymalizacja.PrzegrodyNiezgrupowane[i].Przegroda;
                    Przegroda przegrodaA = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(sciezkaA);

                    bool przypisano_do_istniejacej_grupy = false;
                    // The first matching group wins. Groups created earlier in this run are
                    // included, so later walls can join them.
                    foreach (GrupaPrzegrod grupaB in optymalizacja.GrupyPrzegrod)
                    {
                        // A wall is compared only with the group's first member, and every group
                        // must have at least one member.
                        SciezkaPrzegrody sciezkaB = grupaB.Przegrody[0];
                        Przegroda przegrodaB = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(sciezkaB);

                        bool czy_ten_tryb = false;

                        if (CzyPrzegrodyMogaBycWgrupie(przegrodaA, sciezkaA, przegrodaB, sciezkaB) == RodzajeNiezgodnosciGrupowaniaPrzegrod.Zgodne)
                        {
                            switch (trybGrupowania)
                            {
                                case TrybyGrupowaniaPrzegrod.PoRodzaju:
                                        czy_ten_tryb = true;
                                    break;
                                case TrybyGrupowaniaPrzegrod.PoNazwieKonstrukcji:
                                    // This is a case-sensitive string comparison of the
                                    // construction names.
                                    if (przegrodaA.kalkulatorU.NazwaPrzegrody.Equals(przegrodaB.kalkulatorU.NazwaPrzegrody))
                                    {
                                        czy_ten_tryb = true;
                                    }
                                    break;
                                case TrybyGrupowaniaPrzegrod.PoWspU:
                                    // This is an exact comparison of doubles with no tolerance.
                                    if (przegrodaA.WspU.Equals(przegrodaB.WspU))
                                    {
                                        czy_ten_tryb = true;
                                    }
                                    break;
                                //tryby dot. orientacji: tylko przegrody zewnętrzne
                                case TrybyGrupowaniaPrzegrod.PoOrientacji:
                                case TrybyGrupowaniaPrzegrod.PoWspUiOrientacji:
                                    // Only walls of kind A among external walls, roofs and flat
                                    // roofs can match here. Any other kind never joins a group in
                                    // the orientation modes and gets its own one-member group. The
                                    // final pass dissolves that group, so such walls stay
                                    // ungrouped.
                                    if (przegrodaA.RodzajPrzegrody == RodzajePrzegrod.ScianaZewnetrzna ||
                                        przegrodaA.RodzajPrzegrody == RodzajePrzegrod.Dach ||
                                        przegrodaA.RodzajPrzegrody == RodzajePrzegrod.Stropodach)
                                    {
                                        if (CzyZgodneOrientacje(przegrodaA, przegrodaB))
                                        {
                                            if (trybGrupowania == TrybyGrupowaniaPrzegrod.PoOrientacji)
                                            {
                                                czy_ten_tryb = true;
                                            }
                                            else
                                            {
                                                if (przegrodaA.WspU.Equals(przegrodaB.WspU))
                                                {
                                                    czy_ten_tryb = true;
                                                }
                                            }
                                        } //if (CzyZgodneOrientacje(przegrodaA, przegrodaB))
                                    } //if (przegrodaA.RodzajPrzegrody == RodzajePrzegrod.ScianaZewnetrzna || ...
                                    break;
                            }
                        } //if (CzyPrzegrodyMogaBycWgrupie(przegrodaA, sciezkaA, przegrodaB, sciezkaB))

                        if (czy_ten_tryb)
                        {
                            grupaB.DodajPrzegrodeCicho(sciezkaA);
                            optymalizacja.UsunPrzegrodeNiezgrupowanaCicho(i);
                            przypisano_do_istniejacej_grupy = true;
                            break;
                        } //if (czy_ten_tryb)
                    } //foreach (GrupaPrzegrod grupaB in optymalizacja.GrupyPrzegrod)

                    if (!przypisano_do_istniejacej_grupy)
                    {
                        // The name starts from the kind's label and adds the mode's key. PoRodzaju
                        // uses the label alone.
                        string nazwa_grupy = Program.RodzajPrzegrodyLiteralNaNapis(przegrodaA.RodzajPrzegrody);

                        switch (trybGrupowania)
                        {
                            case TrybyGrupowaniaPrzegrod.PoRodzaju:
                                break;
                            case TrybyGrupowaniaPrzegrod.PoNazwieKonstrukcji:
                                nazwa_grupy += " (" + przegrodaA.kalkulatorU.NazwaPrzegrody + ")";
                                break;
                            case TrybyGrupowaniaPrzegrod.PoWspU:
                                // The match uses exact U equality but the name is rounded to 3
                                // places. Walls with U 0.2501 and 0.2504 land in separate groups
                                // that are both named "… 0.250"; the second gets " [1]" from the
                                // name generator. The decimal separator follows the current
                                // culture.
                                nazwa_grupy += " " + Math.Round(przegrodaA.WspU, 3).ToString("0.000");
                                break;
                            case TrybyGrupowaniaPrzegrod.PoOrientacji:
                                nazwa_grupy += " " + formularz.OrientacjaPrzegrody(przegrodaA);
                                break;
                            case TrybyGrupowaniaPrzegrod.PoWspUiOrientacji:
                                nazwa_grupy += " " + Math.Round(przegrodaA.WspU, 3).ToString("0.000") + " " + formularz.OrientacjaPrzegrody(przegrodaA);
                                break;
                        }
                        string nazwaNowejGrupy = WygenerujIdNowejGrupyPrzegrod(nazwa_grupy);

                        GrupaPrzegrod nowaGrupa = new GrupaPrzegrod(nazwaNowejGrupy);

                        nowaGrupa.DodajPrzegrodeCicho(sciezkaA);
                        optymalizacja.UsunPrzegrodeNiezgrupowanaCicho(i);

                        optymalizacja.DodajGrupePrzegrodCicho(nowaGrupa); 
                    } //if (!przypisano_do_istniejacej_grupy)
                } //for (i = optymalizacja.PrzegrodyNiezgrupowane.Count - 1; i >= 0; i--)

                //Usuń grupy robocze, co zawierają już tylko jeden element
                for (i = optymalizacja.GrupyPrzegrod.Count - 1; i >= 0; i--)
                {
                    // This dissolves every one-member group, including groups that existed before
                    // this run. The members go back to the ungrouped list rather than being
                    // deleted.
                    if (optymalizacja.GrupyPrzegrod[i].Przegrody.Count == 1) UsunGrupePrzegrodCicho(i);
                }

                // The model was changed through silent calls, so all three wall views are
                // refreshed here.
                formularz.OdswiezPrzegrodyNiezgrupowane();
                formularz.OdswiezGrupyPrzegrod();
                formularz.OdswiezPrzegrodyGrupy();
            } //if (MessageBox.Show(...
            return;
        }

        //true, jeśli zgodne; chodzi o wzajemną zamienność, przyjmuje się za poprawne zamiany odpowiednio PŁ i SW
        private bool CzyZgodneOrientacje(Przegroda przegrodaA, Przegroda przegrodaB)
        {
            // This branch covers external walls and cases where both elements are pitched and of
            // the same kind. These need an identical orientation.
            if ((przegrodaA.RodzajPrzegrody == RodzajePrzegrod.ScianaZewnetrzna) ||
                (((przegrodaA.RodzajPrzegrody == RodzajePrzegrod.Dach) && !przegrodaA.Plaska) &&
                 ((przegrodaB.RodzajPrzegrody == RodzajePrzegrod.Dach) && !przegrodaB.Plaska)) ||
                (((przegrodaA.RodzajPrzegrody == RodzajePrzegrod.Stropodach) && !przegrodaA.Plaska) &&
                 ((przegrodaB.RodzajPrzegrody == RodzajePrzegrod.Stropodach) && !przegrodaB.Plaska)))
            {//identyczna orientacja
                if (przegrodaA.Orientacja.Equals(przegrodaB.Orientacja))
                {
                    return true;
                }
            } //if (...
            else
            {//mogą zamienić się połaciami
                // Two flat elements of the same kind match whatever their orientation. A flat
                // element paired with a pitched one never matches.
                if (((przegrodaA.RodzajPrzegrody == RodzajePrzegrod.Dach) && przegrodaA.Plaska && (przegrodaB.RodzajPrzegrody == RodzajePrzegrod.Dach) && przegrodaB.Plaska) ||
                    ((przegrodaA.RodzajPrzegrody == RodzajePrzegrod.Stropodach) && przegrodaA.Plaska && (przegrodaB.RodzajPrzegrody == RodzajePrzegrod.Stropodach) && przegrodaB.Plaska))
                {
                    return true;
                }
            } //else if (przegrodaA.RodzajPrzegrody == RodzajePrzegrod.Dach ...
            return false;
        } //private bool CzyZgodneOrientacje(Przegroda przegrodaA, Przegroda przegrodaB)
    }
}
