/*
 * Converts between live references to building elements and name paths, so labels on the plan
 * panels in certyfikat.rzutyBudynku can be stored by name and reattached later. A path lists names
 * from the outside in: unit, room, partition, opening. ZapiszSciezkiDoElementowBudynku fills each
 * label's SciezkaElementu from its object, and OdtworzReferencjeDoElementowBudynku walks the same
 * labels and looks the names up again in certyfikat.budynek. Each Odtworz method reuses the one
 * for the level above, so the lookups nest.
 */
using System;
using System.Collections.Generic;
using ALLARA.Model;
using ALLARA.Model.Obrysowywanie;

namespace ALLARA.Kontroler
{
    /// <summary>
    /// Klasa zawierająca logikę operowania na obrysach budynku.
    /// </summary>
    public class RzutyHelper
    {
        /// <summary>
        /// The certificate whose building and plans every method reads; set once in the
        /// constructor.
        /// </summary>
        private CertyfikatEnergetyczny certyfikat = null;

        public RzutyHelper(CertyfikatEnergetyczny certyfikat)
        {
            this.certyfikat = certyfikat;
        }

        #region Magia ze ścieżkami

        /// <summary>
        /// A unit needs no search, so the path is just its name, whether or not the unit belongs to
        /// the building.
        /// </summary>
        public List<String> UstalSciezkeDoLokalu(Lokal lokal)
        {
            List<String> sciezka = new List<String>();
            sciezka.Add(lokal.NazwaLokalu);
            return sciezka;
        }

        /// <summary>
        /// Finds the first unit whose Pomieszczenia list contains the room; if none does, the
        /// result is an empty list, which later restores to null.
        /// </summary>
        public List<String> UstalSciezkeDoPomieszczenia(Pomieszczenie pomieszczenie)
        {
            List<String> sciezka = new List<String>();
            foreach (Lokal lokal in certyfikat.budynek.Lokale)
            {
                if (lokal.Pomieszczenia.IndexOf(pomieszczenie) > -1)
                {
                    sciezka.Add(lokal.NazwaLokalu);
                    sciezka.Add(pomieszczenie.Nazwa);
                    break;
                }
            }
            return sciezka;
        }

        public List<String> UstalSciezkeDoPrzegrody(Przegroda przegroda)
        {
            List<String> sciezka = new List<String>();
            // break leaves only the inner loop, so the flag carries the match out of the outer one
            // as well; without it the search would continue into later units and could append more
            // names.
            Boolean flaga = false;
            foreach (Lokal lokal in certyfikat.budynek.Lokale)
            {
                foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
                {
                    if (pomieszczenie.Przegrody.IndexOf(przegroda) > -1)
                    {
                        sciezka.Add(lokal.NazwaLokalu);
                        sciezka.Add(pomieszczenie.Nazwa);
                        sciezka.Add(przegroda.Nazwa);
                        flaga = true;
                        break;
                    }
                }
                if (flaga)
                {
                    break;
                }
            }
            return sciezka;
        }

        public List<String> UstalSciezkeDoOtworu(Otwor otwor)
        {
            List<String> sciezka = new List<String>();
            // The flag is checked after each loop level so one match stops all three; e.g. an
            // opening found in the second partition of the first room yields four names and ends
            // the search.
            Boolean flaga = false;
            foreach (Lokal lokal in certyfikat.budynek.Lokale)
            {
                foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
                {
                    foreach (Przegroda przegroda in pomieszczenie.Przegrody)
                    {
                        if (przegroda.Otwory.IndexOf(otwor) > -1)
                        {
                            sciezka.Add(lokal.NazwaLokalu);
                            sciezka.Add(pomieszczenie.Nazwa);
                            sciezka.Add(przegroda.Nazwa);
                            sciezka.Add(otwor.Nazwa);
                            flaga = true;
                            break;
                        }
                    }
                    if (flaga)
                    {
                        break;
                    }
                }
                if (flaga)
                {
                    break;
                }
            }
            return sciezka;
        }

        /// <summary>
        /// Overwrites SciezkaElementu on every label of every panel; an element not found in the
        /// building gets an empty path, except units, which always get their one name.
        /// </summary>
        public void ZapiszSciezkiDoElementowBudynku()
        {
            foreach (PanelRoboczy panelRoboczy in certyfikat.rzutyBudynku.ListaRzutow)
            {
                foreach (EtykietaLokalu etykieta in panelRoboczy.EtykietyLokali)
                {
                    etykieta.SciezkaElementu = this.UstalSciezkeDoLokalu(etykieta.Lokal);
                }
                foreach (EtykietaPomieszczenia etykieta in panelRoboczy.EtykietyPomieszczen)
                {
                    etykieta.SciezkaElementu = this.UstalSciezkeDoPomieszczenia(etykieta.Pomieszczenie);
                }
                foreach (EtykietaPrzegrody etykieta in panelRoboczy.EtykietyPrzegrod)
                {
                    etykieta.SciezkaElementu = this.UstalSciezkeDoPrzegrody(etykieta.Przegroda);
                }
                foreach (EtykietaOtworu etykieta in panelRoboczy.EtykietyOtworow)
                {
                    etykieta.SciezkaElementu = this.UstalSciezkeDoOtworu(etykieta.Otwor);
                }
            }
        }
        #endregion Magia ze ścieżkami

        #region Odtwarzanie stanu bazy

        public Lokal OdtworzLokalZeSciezki(List<String> sciezka)
        {
            Lokal szukany = null;
            // An empty path gives null; otherwise only the first name is used, so a longer path
            // such as a room's also resolves to its unit. Names compare with string Equals, which
            // is ordinal and case-sensitive, and the first unit with that name wins.
            if (sciezka.Count > 0)
            {
                foreach (Lokal lokal in certyfikat.budynek.Lokale)
                {
                    if (lokal.NazwaLokalu.Equals(sciezka[0]))
                    {
                        szukany = lokal;
                        break;
                    }
                }
            }
            return szukany;
        }

        public Pomieszczenie OdtworzPomieszczenieZeSciezki(List<String> sciezka)
        {
            Pomieszczenie szukane = null;
            // Needs at least two names; e.g. ["L1", "Kuchnia"] finds unit L1 first, then its first
            // room named Kuchnia, and returns null if either step finds nothing.
            if (sciezka.Count >= 2)
            {
                Lokal macierzysty = this.OdtworzLokalZeSciezki(sciezka);
                if (macierzysty != null)
                {
                    foreach (Pomieszczenie pomieszczenie in macierzysty.Pomieszczenia)
                    {
                        if (pomieszczenie.Nazwa.Equals(sciezka[1]))
                        {
                            szukane = pomieszczenie;
                            break;
                        }
                    }
                }
            }
            return szukane;
        }

        public Przegroda OdtworzPrzegrodeZeSciezki(List<String> sciezka)
        {
            Przegroda szukana = null;
            // Requires three names and resolves the room through OdtworzPomieszczenieZeSciezki
            // before matching the third name against that room's Przegrody.
            if (sciezka.Count >= 3)
            {
                Pomieszczenie macierzyste = this.OdtworzPomieszczenieZeSciezki(sciezka);
                if (macierzyste != null)
                {
                    foreach (Przegroda przegroda in macierzyste.Przegrody)
                    {
                        if (przegroda.Nazwa.Equals(sciezka[2]))
                        {
                            szukana = przegroda;
                            break;
                        }
                    }
                }
            }
            return szukana;
        }

        public Otwor OdtworzOtworZeSciezki(List<String> sciezka)
        {
            Otwor szukany = null;
            // Four names are needed; the lookup goes unit, room, partition, then matches
            // sciezka[3] against the partition's Otwory, returning null at the first level with no
            // match.
            if (sciezka.Count >= 4)
            {
                Przegroda macierzysta = this.OdtworzPrzegrodeZeSciezki(sciezka);
                if (macierzysta != null)
                {
                    foreach (Otwor otwor in macierzysta.Otwory)
                    {
                        if (otwor.Nazwa.Equals(sciezka[3]))
                        {
                            szukany = otwor;
                            break;
                        }
                    }
                }
            }
            return szukany;
        }

        /// <summary>
        /// Replaces each label's reference with the element found by its path; labels whose path no
        /// longer matches any element get null.
        /// </summary>
        public void OdtworzReferencjeDoElementowBudynku()
        {
            foreach (PanelRoboczy panelRoboczy in certyfikat.rzutyBudynku.ListaRzutow)
            {
                foreach (EtykietaLokalu etykieta in panelRoboczy.EtykietyLokali)
                {
                    etykieta.Lokal = this.OdtworzLokalZeSciezki(etykieta.SciezkaElementu);
                }
                foreach (EtykietaPomieszczenia etykieta in panelRoboczy.EtykietyPomieszczen)
                {
                    etykieta.Pomieszczenie = this.OdtworzPomieszczenieZeSciezki(etykieta.SciezkaElementu);
                }
                foreach (EtykietaPrzegrody etykieta in panelRoboczy.EtykietyPrzegrod)
                {
                    etykieta.Przegroda = this.OdtworzPrzegrodeZeSciezki(etykieta.SciezkaElementu);
                }
                foreach (EtykietaOtworu etykieta in panelRoboczy.EtykietyOtworow)
                {
                    etykieta.Otwor = this.OdtworzOtworZeSciezki(etykieta.SciezkaElementu);
                }
            }
        }
        #endregion Odtwarzanie stanu bazy
    }
}
