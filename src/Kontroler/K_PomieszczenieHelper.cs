/*
 * Runs the dialogs that add, edit and copy przegrody and otwory of a room, working on separate
 * copies so that the model changes only when the user confirms with OK. Each edit or copy path
 * clones the element and gives the clone new nested lists filled from the source. It then binds a
 * K_Przegroda or K_Otwor controller and the matching form to that clone, shows the form modally
 * and, on OK, inserts the clone into the Pomieszczenie or Przegroda or swaps it in. The edit paths
 * also work on a copied Rzuty, whose drawings replace the live ones on OK, and they repoint
 * floor-wall links and default linear bridges. Renames are queued in OptySynchro.lista, and most
 * paths read the building, class and climate settings from Program.certyfikat.
 */
using System;
using System.Collections.Generic;
using ALLARA.Model;
using ALLARA.Widok;
using ALLARA.Widok.Obrysowywanie;
using ALLARA.Model.Obrysowywanie;

namespace ALLARA.Kontroler
{
    /// <summary>
    /// Holds no state besides globalnaAktualizacjaOtworow. Each dialog method creates its own form
    /// and controller and unsubscribes both before returning, so one instance can serve dialogs one
    /// after another.
    /// </summary>
    public class K_PomieszczenieHelper
    {
        /// <summary>
        /// Set by OtworzOknoEdycjiOtworu when the edit was also written into openings of other rooms.
        /// </summary>
        internal bool globalnaAktualizacjaOtworow = false;

        #region Przegroda

        /// <summary>
        /// Shows an empty przegroda form for the room and appends the new Przegroda to
        /// pomieszczenie only on OK. It returns the dialog's own result. Abort is only the starting
        /// value. When no K_Pomieszczenie is supplied, a temporary one is built over the building's
        /// shared rzutyBudynku.
        /// </summary>
        internal System.Windows.Forms.DialogResult OtworzOknoDodajPrzegrode(Model.Lokal lokalPomieszczenia, Model.Pomieszczenie pomieszczenie, K_Pomieszczenie k_pomieszczenie)
        {
            System.Windows.Forms.DialogResult result = System.Windows.Forms.DialogResult.Abort;
            // The new Przegroda starts from the building's RodzajGruntu and stays outside the
            // model until DodajPrzegrode runs on OK.
            Przegroda przegrodaZewn = new Przegroda(Program.certyfikat.budynek.RodzajGruntu);

            // A controller created here is local to this call and is handed on only to
            // K_Przegroda.
            if (k_pomieszczenie == null) { k_pomieszczenie = new K_Pomieszczenie(Program.certyfikat.budynek, lokalPomieszczenia, true, lokalPomieszczenia.NazwaLokalu, ref Program.certyfikat.rzutyBudynku); }
            KlasaBudynkuNFOS klasaBudynku;
            // An unheated lokal gives KlasaBudynkuNFOS.Nieokreslona, so the form is not shown the
            // building's class. A heated one uses budynek.KlasaWgNfos.
            klasaBudynku = lokalPomieszczenia.CzyLokalOgrzewany ? klasaBudynku = Program.certyfikat.budynek.KlasaWgNfos : klasaBudynku = KlasaBudynkuNFOS.Nieokreslona;
            FormularzPrzegroda formularzPrzegroda = new FormularzPrzegroda(pomieszczenie, lokalPomieszczenia.CzyLokalOgrzewany, lokalPomieszczenia.NazwaLokalu + " / " + pomieszczenie.Nazwa, klasaBudynku);
            // The add and copy paths pass false with an empty name here, while the edit path
            // passes true with the existing przegroda name.
            K_Przegroda k_przegroda = new K_Przegroda(pomieszczenie, lokalPomieszczenia, false, String.Empty, k_pomieszczenie);
            k_przegroda.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formularzPrzegroda, przegrodaZewn);
            formularzPrzegroda.ZasubskrybujSieNaWlasciwosci(przegrodaZewn);
            // Called only after both the controller and the form have subscribed to przegrodaZewn,
            // so both are attached when it runs.
            przegrodaZewn.OdswiezWszystkieDane();

            // ShowDialog blocks until the form closes. Any result other than OK leaves
            // pomieszczenie untouched.
            result = formularzPrzegroda.ShowDialog();
            if (System.Windows.Forms.DialogResult.OK == result)
            {
                // DODAJ PRZEGRODĘ
                pomieszczenie.DodajPrzegrode(przegrodaZewn);
            }
            // Unsubscribing runs for every result, so the form and controller are detached from
            // the model object before the method returns.
            formularzPrzegroda.OdsubskrybujSieOdWlasciwosci();
            k_przegroda.OdsubskrybujSieOdKontrolek();
            return result;
        }

        /// <summary>
        /// Edits przegroda through a working copy. The clone and a copied Rzuty are built first,
        /// and the form edits only the clone. On OK the clone replaces the element at
        /// indeksPrzegrody and the copied drawings replace rzuty.ListaRzutow. On any other result
        /// neither the room nor rzuty changes. indeksPrzegrody is the slot PodmienPrzegrode
        /// overwrites, so it has to be the position of przegroda in pomieszczenie.Przegrody.
        /// </summary>
        internal System.Windows.Forms.DialogResult OtworzOknoEdycjiPrzegrody(Przegroda przegroda, Pomieszczenie pomieszczenie, Model.Lokal lokalPomieszczenia, int indeksPrzegrody, ref Model.Obrysowywanie.Rzuty rzuty, K_Pomieszczenie k_pomieszczenie)
        {
            System.Windows.Forms.DialogResult result = System.Windows.Forms.DialogResult.Abort;
            // The steps below replace each nested list of the clone with a new list filled from
            // the source, so adding or removing items in the form changes only the clone's lists.
            Przegroda przegrodaKopia = (Przegroda)przegroda.Clone();

            // PRZEKOPIUJ RZUTY
            Model.Obrysowywanie.Rzuty rzutyKopia = rzuty.Kopiuj();
            // Every reference to przegroda inside the copied drawings is switched to the clone, so
            // after OK the drawings point at the przegroda that then sits in the room.
            rzutyKopia.PodmienPrzegrode(przegroda, przegrodaKopia);

            // UZUPEŁNIENIE BRAKÓW (PRZEKOPIOWANIA PŁYTKIE POD UMIEŚĆ PRZEGRODĘ)
            // Warstwy izolacji krawędziowej Ładowanie stare bez zmian
            przegrodaKopia.WarstwyIzolacjiKrawedziowej = new List<Model.KalkWspU.WarstwaMaterialowa>();
            // Edge-insulation layers are cloned one by one into the new list rather than shared.
            foreach (Model.KalkWspU.WarstwaMaterialowa wim in przegroda.WarstwyIzolacjiKrawedziowej)
            {
                przegrodaKopia.WarstwyIzolacjiKrawedziowej.Add((Model.KalkWspU.WarstwaMaterialowa)wim.Clone());
            }
            // Przeklejenie wartości istotnych do przegrody
            przegrodaKopia.ZyskiZprzyleglejStrefy = (ZyskiWprzyleglejStrefie)przegroda.ZyskiZprzyleglejStrefy.Clone();
            przegrodaKopia.ZyskiZprzyleglejStrefy.ZrodlaZyskowCiepla = new List<ZrodloZyskow>();
            foreach (ZrodloZyskow zzc in przegroda.ZyskiZprzyleglejStrefy.ZrodlaZyskowCiepla)
            {
                przegrodaKopia.ZyskiZprzyleglejStrefy.ZrodlaZyskowCiepla.Add((ZrodloZyskow)zzc.Clone());
            }
            przegrodaKopia.ZyskiZprzyleglejStrefy.Otwory = new List<Otwor>();
            foreach (Otwor otwi in przegroda.ZyskiZprzyleglejStrefy.Otwory)
            {
                Otwor otwiKopia = (Otwor)otwi.Clone();
                // A KP object is cloned only when present. Its Figury list is new, but each
                // FiguraGeometryczna is added as the same instance as in the source.
                if (otwi.powierzchnia_KP != null)
                {
                    otwiKopia.powierzchnia_KP = (Model.KalkPowierzchni.KP)otwi.powierzchnia_KP.Clone();
                    otwiKopia.powierzchnia_KP.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();
                    foreach (Model.KalkPowierzchni.FiguraGeometryczna fig in otwi.powierzchnia_KP.Figury)
                    {
                        otwiKopia.powierzchnia_KP.Figury.Add(fig);
                    }
                }
                if (otwi.kalkulatorUw != null)
                {
                    otwiKopia.kalkulatorUw = (Model.KalkUw.WspUw)otwi.kalkulatorUw.Clone();
                }
                przegrodaKopia.ZyskiZprzyleglejStrefy.Otwory.Add(otwiKopia);
            }
            // The przegroda's own bridges get a new list of clones before its two KP objects are
            // handled with the same new-list, shared-figure pattern.
            przegrodaKopia.MostkiLiniowe = new List<MostekLiniowy>();
            foreach (MostekLiniowy mli in przegroda.MostkiLiniowe)
            {
                przegrodaKopia.MostkiLiniowe.Add((MostekLiniowy)mli.Clone());
            }
            if (przegroda.powierzchnia_KP != null)
            {
                przegrodaKopia.powierzchnia_KP = (Model.KalkPowierzchni.KP)przegroda.powierzchnia_KP.Clone();
                przegrodaKopia.powierzchnia_KP.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();
                foreach (Model.KalkPowierzchni.FiguraGeometryczna fig in przegroda.powierzchnia_KP.Figury)
                {
                    przegrodaKopia.powierzchnia_KP.Figury.Add(fig);
                }
            }
            // The floor-slab KP follows the same rule as powierzchnia_KP and stays null when the
            // source has none.
            if (przegroda.powierzchniaPlytyPodlogowej_KP != null)
            {
                przegrodaKopia.powierzchniaPlytyPodlogowej_KP = (Model.KalkPowierzchni.KP)przegroda.powierzchniaPlytyPodlogowej_KP.Clone();
                przegrodaKopia.powierzchniaPlytyPodlogowej_KP.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();
                foreach (Model.KalkPowierzchni.FiguraGeometryczna fig in przegroda.powierzchniaPlytyPodlogowej_KP.Figury)
                {
                    przegrodaKopia.powierzchniaPlytyPodlogowej_KP.Figury.Add(fig);
                }
            }
            // Each otwor is cloned with its own MostkiLiniowe list, KP object and WspU calculator
            // before it joins the clone's Otwory list.
            przegrodaKopia.Otwory = new List<Otwor>();
            foreach (Otwor oti in przegroda.Otwory)
            {
                Otwor otiKopia = (Otwor)oti.Clone();

                otiKopia.MostkiLiniowe = new List<MostekLiniowy>();
                foreach (MostekLiniowy mli in oti.MostkiLiniowe)
                {
                    otiKopia.MostkiLiniowe.Add((MostekLiniowy)mli.Clone());
                }


                if (oti.powierzchnia_KP != null)
                {
                    otiKopia.powierzchnia_KP = (Model.KalkPowierzchni.KP)oti.powierzchnia_KP.Clone();
                    otiKopia.powierzchnia_KP.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();
                    foreach (Model.KalkPowierzchni.FiguraGeometryczna fig in oti.powierzchnia_KP.Figury)
                    {
                        otiKopia.powierzchnia_KP.Figury.Add(fig);
                    }
                }
                if (oti.kalkulatorUw != null)
                {
                    otiKopia.kalkulatorUw = (Model.KalkUw.WspUw)oti.kalkulatorUw.Clone();
                }
                przegrodaKopia.Otwory.Add(otiKopia);


                //Zastąpienie wszystkich wystąpień otworu, jego klonem 
                rzutyKopia.PodmienOtwor(oti, otiKopia);
 }

            // The KWPC calculator is cloned together with its default stolarka bridge, its
            // resistances and the three correction objects, and then its Warstwy list is rebuilt.
            // Only layers of type WarstwaNiejednorodna get their Wycinki list rebuilt with cloned
            // slices.
            if (przegroda.kalkulatorU != null)
            {
                przegrodaKopia.kalkulatorU = (Model.KalkWspU.KWPC)przegroda.kalkulatorU.Clone();
                przegrodaKopia.kalkulatorU.MostekLiniowyStolarki = (MostekLiniowy)przegroda.kalkulatorU.MostekLiniowyStolarki.Clone();
                przegrodaKopia.kalkulatorU.Opory = (Model.KalkWspU.OporyPrzejmowaniaCiepla)przegroda.kalkulatorU.Opory.Clone();

                przegrodaKopia.kalkulatorU.PoprawkaNieszczelnosc = (Model.KalkWspU.PoprawkaNieszczelnoscIzolacji)przegroda.kalkulatorU.PoprawkaNieszczelnosc.Clone();
                przegrodaKopia.kalkulatorU.PoprawkaLaczniki = (Model.KalkWspU.PoprawkaLacznikiMechaniczne)przegroda.kalkulatorU.PoprawkaLaczniki.Clone();
                przegrodaKopia.kalkulatorU.PoprawkaStropodachy = (Model.KalkWspU.PoprawkaStropodachyOdwrocone)przegroda.kalkulatorU.PoprawkaStropodachy.Clone();

                przegrodaKopia.kalkulatorU.Warstwy = new List<Model.KalkWspU.Warstwa>();
                foreach (Model.KalkWspU.Warstwa wi in przegroda.kalkulatorU.Warstwy)
                {
                    Model.KalkWspU.Warstwa wiKopia = (Model.KalkWspU.Warstwa)wi.Clone();
                    przegrodaKopia.kalkulatorU.Warstwy.Add(wiKopia);
                    //Uzupełnianie warstwy o wycinki tylko gdy jest niejednorodna
                    if (wi is Model.KalkWspU.WarstwaNiejednorodna)
                    {
                        (wiKopia as Model.KalkWspU.WarstwaNiejednorodna).Wycinki = new List<Model.KalkWspU.WarstwaZ_Gruboscia>();
                        foreach (Model.KalkWspU.WarstwaZ_Gruboscia wzgi in (wi as Model.KalkWspU.WarstwaNiejednorodna).Wycinki)
                        {
                            (wiKopia as Model.KalkWspU.WarstwaNiejednorodna).Wycinki.Add((Model.KalkWspU.WarstwaZ_Gruboscia)wzgi.Clone());
                        }
                    }
                }
            }
            //UZUPEŁNIENIE BRAKÓW KONIEC*********************************************************

            //***********Tworzenie zmiennych lokalnych z danymi obecnymi na ekranie roboczym
            if (k_pomieszczenie == null) { k_pomieszczenie = new K_Pomieszczenie(Program.certyfikat.budynek, lokalPomieszczenia, true, lokalPomieszczenia.NazwaLokalu, ref rzutyKopia); }
            KlasaBudynkuNFOS klasaBudynku;
            klasaBudynku = lokalPomieszczenia.CzyLokalOgrzewany ? klasaBudynku = Program.certyfikat.budynek.KlasaWgNfos : klasaBudynku = KlasaBudynkuNFOS.Nieokreslona;
            FormularzPrzegroda formularzPrzegroda = new FormularzPrzegroda(pomieszczenie, lokalPomieszczenia.CzyLokalOgrzewany, lokalPomieszczenia.NazwaLokalu + " / " + pomieszczenie.Nazwa, klasaBudynku);
            // true with przegroda.Nazwa marks this as an edit of the element of that name. A
            // k_pomieszczenie created just above was built over rzutyKopia, not over the shared
            // rzutyBudynku used by the add and copy paths.
            K_Przegroda k_przegroda = new K_Przegroda(pomieszczenie, lokalPomieszczenia, true, przegroda.Nazwa, k_pomieszczenie);
            k_przegroda.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formularzPrzegroda, przegrodaKopia);
            formularzPrzegroda.ZasubskrybujSieNaWlasciwosci(przegrodaKopia);
            // Runs after both subscriptions to przegrodaKopia are in place, as in the add path.
            przegrodaKopia.OdswiezWszystkieDane();

            result = formularzPrzegroda.ShowDialog();
            if (System.Windows.Forms.DialogResult.OK == result)
            {
                // The clone takes the slot of przegroda. From here on, przegroda is used only as
                // the old reference for repointing the floor link, the bridges and the name.
                pomieszczenie.PodmienPrzegrode(indeksPrzegrody, przegrodaKopia);
                
                //korelacja podłoga na gruncie ze ścianami
                if (przegroda.RodzajPrzegrody == RodzajePrzegrod.ScianaZewnetrzna || przegroda.RodzajPrzegrody == RodzajePrzegrod.ScianaWgruncie)
                {
                    // Runs only when przegroda was a ScianaZewnetrzna or ScianaWgruncie. Each
                    // PodlogaNaGruncie in the room linked to it is repointed to the clone, or
                    // unlinked when the edit changed RodzajPrzegrody. Example: a wall changed from
                    // ScianaZewnetrzna to ScianaWewnetrzna leaves the floor with SkorelowanaSciana
                    // set to null.
                    foreach (Przegroda tprz in pomieszczenie.Przegrody)
                    {
                        if (tprz.RodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie)
                        {
                            if (tprz.SkorelowanaSciana != null &&
                                tprz.SkorelowanaSciana == przegroda
                                )
                            {
                                if (przegroda.RodzajPrzegrody != przegrodaKopia.RodzajPrzegrody)
                                {
                                    tprz.SkorelowanaSciana = null;
                                }
                                else {tprz.SkorelowanaSciana = przegrodaKopia;}
                            }
                        }
                    }
                }

                // Aktualizacja odwołań do domyślnego mostka liniowego modułu w otworach przegrody
                foreach (Model.Otwor otw in przegrodaKopia.Otwory)
                {
                    // Otwor bridges that matched the old default stolarka bridge take the edited
                    // default's source, kind, name and coefficient, so a change to the default in
                    // the form reaches the otwory that used it. Bridges that differed keep their
                    // own values.
                    foreach (Model.MostekLiniowy mli in otw.MostkiLiniowe)
                    {
                        if(mli.CzyIdentycznyZdomyslnym(przegroda.kalkulatorU.MostekLiniowyStolarki))
                        {
                            mli.ZrodloDanych = przegrodaKopia.kalkulatorU.MostekLiniowyStolarki.ZrodloDanych;
                            mli.Rodzaj = przegrodaKopia.kalkulatorU.MostekLiniowyStolarki.Rodzaj;
                            mli.Nazwa = przegrodaKopia.kalkulatorU.MostekLiniowyStolarki.Nazwa;
                            mli.LiniowyWspPrzenikaniaCiepla = przegrodaKopia.kalkulatorU.MostekLiniowyStolarki.LiniowyWspPrzenikaniaCiepla;
                        }
                    }
                }

                // Swapped only on OK. rzuty is passed by ref, but only its ListaRzutow is
                // replaced, so any other holder of this Rzuty object also sees the new drawings.
                rzuty.ListaRzutow = rzutyKopia.ListaRzutow;

                // A rename is queued in OptySynchro.lista as an old and new name pair of kind
                // Przegroda. An unchanged name adds nothing.
                if (przegroda.Nazwa != przegrodaKopia.Nazwa)
                {
                    OptySynchro.lista.Add(new NazwySynchronizowanychElementow(przegroda.Nazwa, przegrodaKopia.Nazwa, String.Empty, String.Empty, RodzajeZrodelCiepla.Nieokreslony, RodzajeSynchronizowanychElementow.Przegroda));
                }
            }
            formularzPrzegroda.OdsubskrybujSieOdWlasciwosci();
            k_przegroda.OdsubskrybujSieOdKontrolek();
            return result;
        }

        /// <summary>
        /// Returns three indices, lokal then room then przegroda, for the first room of
        /// certyfikat.budynek whose Przegrody list contains przegroda according to List.IndexOf.
        /// When no room does, all three are -1. Example: found at position 3 in room 0 of lokal 1
        /// gives [1, 0, 3].
        /// </summary>
        public List<int> ZnajdzIndeksLokaluPomieszczeniaIPrzegrody(CertyfikatEnergetyczny certyfikat, Przegroda przegroda)
        {
            List<int> indeksy = new List<int>();
            int indeksL = -1;
            int indeksP = -1;
            int indeksPrzegrody = -1;
            // Both loop conditions test indeksPrzegrody, so the search ends at the first room
            // where the przegroda is found and later lokale are not scanned.
            for (int iL = 0; iL < certyfikat.budynek.Lokale.Count && indeksPrzegrody == -1; iL++)
            {
                for (int iP = 0; iP < certyfikat.budynek.Lokale[iL].Pomieszczenia.Count && indeksPrzegrody == -1; iP++)
                {
                    indeksPrzegrody = certyfikat.budynek.Lokale[iL].Pomieszczenia[iP].Przegrody.IndexOf(przegroda);
                    // The counters are saved here because the loops still increment them once more
                    // before their conditions stop the search.
                    if (indeksPrzegrody > -1) { indeksL = iL; indeksP = iP; }
                }
            }
            indeksy.Add(indeksL);
            indeksy.Add(indeksP);
            indeksy.Add(indeksPrzegrody);
            return indeksy;
        }

        /// <summary>
        /// Works like ZnajdzIndeksLokaluPomieszczeniaIPrzegrody, one level deeper. It returns four
        /// indices (lokal, room, przegroda, otwor) for the first przegroda whose Otwory contains
        /// otwor, or four -1 values when none does.
        /// </summary>
        public List<int> ZnajdzIndeksLokaluPomieszczeniaPrzegrodyIOtworu(Model.Budynek budynek, Otwor otwor)
        {
            List<int> indeksy = new List<int>();
            int indeksL = -1;
            int indeksP = -1;
            int indeksPrzegrody = -1;
            int indeksOtworu = -1;

            // Every nested loop tests indeksOtworu, so one match stops all three loops.
            for (int iL = 0; iL < budynek.Lokale.Count && indeksOtworu == -1; iL++)
            {
                for (int iP = 0; iP < budynek.Lokale[iL].Pomieszczenia.Count && indeksOtworu == -1; iP++)
                {
                    for (int iPrz = 0; iPrz < budynek.Lokale[iL].Pomieszczenia[iP].Przegrody.Count && indeksOtworu == -1; iPrz++)
                    {
                        indeksOtworu = budynek.Lokale[iL].Pomieszczenia[iP].Przegrody[iPrz].Otwory.IndexOf(otwor);
                        if (indeksOtworu > -1)
                        {
                            indeksL = iL;
                            indeksP = iP;
                            indeksPrzegrody = iPrz;
                        }
                    }
                }
            }
            indeksy.Add(indeksL);
            indeksy.Add(indeksP);
            indeksy.Add(indeksPrzegrody);
            indeksy.Add(indeksOtworu);
            return indeksy;
        }
        
        /// <summary>
        /// Copies in two steps. It first asks for the copy options, with neighbour mirroring
        /// offered, and only when that dialog returns OK does it open the przegroda form on the
        /// copy. The options dialog's result is not returned, so a cancel there, like a null
        /// przegrodaDoSkopiowania, yields Abort.
        /// </summary>
        internal System.Windows.Forms.DialogResult KopiujWybranaPrzegrode(CertyfikatEnergetyczny certyfikat, Przegroda przegrodaDoSkopiowania, Pomieszczenie pomieszczenieDocelowe, Model.Lokal lokalPomieszczeniaDocelowego, K_Pomieszczenie k_pomieszczenie)
        {
            System.Windows.Forms.DialogResult result = System.Windows.Forms.DialogResult.Abort;
            if (null != przegrodaDoSkopiowania)
            {
                // All options start false or empty. They take values only through the out
                // parameters below.
                bool kopiujMLP = false, kopiujOtwory = false, kopiujMLO = false, opcjaSasiedztwo = false, opcjaKolejnoscWarstw = false;
                string opcjaSasiedztwo_Lokal = String.Empty, opcjaSasiedztwo_Pomieszczenie = String.Empty;
                if(System.Windows.Forms.DialogResult.OK ==
                    ZapytajOOpcjeKopiowaniaWybranejPrzegrody(certyfikat, przegrodaDoSkopiowania, out kopiujMLP, out kopiujOtwory, out kopiujMLO, out opcjaSasiedztwo, out opcjaSasiedztwo_Lokal,
                    out opcjaSasiedztwo_Pomieszczenie, out opcjaKolejnoscWarstw, true))
                {
                    result = KopiujPrzegrodeZDowolnegoLokalu(przegrodaDoSkopiowania, pomieszczenieDocelowe, lokalPomieszczeniaDocelowego,
                    kopiujMLP, kopiujOtwory, kopiujMLO, opcjaSasiedztwo, opcjaKolejnoscWarstw, opcjaSasiedztwo_Lokal, opcjaSasiedztwo_Pomieszczenie, k_pomieszczenie);
                }
            }
            return result;
        }

        /// <summary>
        /// Builds a copy of przegrodaDoSkopiowania shaped by the flags, shows it in the przegroda
        /// form and, on OK, appends it to pomieszczenie as a new element. kopiujMLP keeps the
        /// przegroda's own bridges and kopiujOtwory keeps its otwory. kopiujMLO keeps the otwor
        /// bridges, but only together with kopiujOtwory, because the otwor loop is skipped
        /// otherwise. opcjaKolejnoscWarstw reverses the layers, and opcjaSasiedztwo points the
        /// neighbour fields at the given lokal and room.
        /// </summary>
        internal System.Windows.Forms.DialogResult KopiujPrzegrodeZDowolnegoLokalu(Przegroda przegrodaDoSkopiowania,
            Pomieszczenie pomieszczenie, Model.Lokal lokalPomieszczenia, bool kopiujMLP, bool kopiujOtwory, bool kopiujMLO,
            bool opcjaSasiedztwo, bool opcjaKolejnoscWarstw, string opcjaSasiedztwo_Lokal, string opcjaSasiedztwo_Pomieszczenie, K_Pomieszczenie k_pomieszczenie)
        {
            System.Windows.Forms.DialogResult result = System.Windows.Forms.DialogResult.Abort;

            // The steps below give the copy new nested lists, so the source przegroda keeps its
            // own lists whatever the form does.
            Przegroda przegrodaKopia = (Przegroda)przegrodaDoSkopiowania.Clone();

            // UZUPEŁNIENIE BRAKÓW (PRZEKOPIOWANIA PŁYTKIE POD UMIEŚĆ PRZEGRODĘ)
            // Warstwy izolacji krawędziowej Ładowanie stare bez zmian
            przegrodaKopia.WarstwyIzolacjiKrawedziowej = new List<Model.KalkWspU.WarstwaMaterialowa>();
            foreach (Model.KalkWspU.WarstwaMaterialowa wim in przegrodaDoSkopiowania.WarstwyIzolacjiKrawedziowej)
            {
                przegrodaKopia.WarstwyIzolacjiKrawedziowej.Add((Model.KalkWspU.WarstwaMaterialowa)wim.Clone());
            }
            // Przeklejenie wartości istotnych do przegrody
            przegrodaKopia.ZyskiZprzyleglejStrefy = new Model.ZyskiWprzyleglejStrefie();
            // The list is always new and is filled only when the flag is set, so a copy without
            // bridges has an empty list.
            przegrodaKopia.MostkiLiniowe = new List<MostekLiniowy>();
            if (kopiujMLP)
            {
                foreach (MostekLiniowy mli in przegrodaDoSkopiowania.MostkiLiniowe)
                {
                    przegrodaKopia.MostkiLiniowe.Add((MostekLiniowy)mli.Clone());
                }
            }
            // KP objects are cloned with new Figury lists, while the figure instances are shared
            // with the source.
            if (przegrodaDoSkopiowania.powierzchnia_KP != null)
            {
                przegrodaKopia.powierzchnia_KP = (Model.KalkPowierzchni.KP)przegrodaDoSkopiowania.powierzchnia_KP.Clone();
                przegrodaKopia.powierzchnia_KP.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();
                foreach (Model.KalkPowierzchni.FiguraGeometryczna fig in przegrodaDoSkopiowania.powierzchnia_KP.Figury)
                {
                    przegrodaKopia.powierzchnia_KP.Figury.Add(fig);
                }
            }
            if (przegrodaDoSkopiowania.powierzchniaPlytyPodlogowej_KP != null)
            {
                przegrodaKopia.powierzchniaPlytyPodlogowej_KP = (Model.KalkPowierzchni.KP)przegrodaDoSkopiowania.powierzchniaPlytyPodlogowej_KP.Clone();
                przegrodaKopia.powierzchniaPlytyPodlogowej_KP.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();
                foreach (Model.KalkPowierzchni.FiguraGeometryczna fig in przegrodaDoSkopiowania.powierzchniaPlytyPodlogowej_KP.Figury)
                {
                    przegrodaKopia.powierzchniaPlytyPodlogowej_KP.Figury.Add(fig);
                }
            }
            // As with bridges, Otwory is always a new list. It stays empty unless kopiujOtwory is
            // set.
            przegrodaKopia.Otwory = new List<Otwor>();
            if (kopiujOtwory)
            {
                foreach (Otwor oti in przegrodaDoSkopiowania.Otwory)
                {
                    // Copied otwory are not swapped into any Rzuty. Each gets its own bridge list,
                    // filled only when kopiujMLO is set.
                    Otwor otiKopia = (Otwor)oti.Clone();
                    otiKopia.MostkiLiniowe = new List<MostekLiniowy>();
                    if (kopiujMLO)
                    {
                        foreach (MostekLiniowy mli in oti.MostkiLiniowe)
                        {
                            otiKopia.MostkiLiniowe.Add((MostekLiniowy)mli.Clone());
                        }
                    }
                    if (oti.powierzchnia_KP != null)
                    {
                        otiKopia.powierzchnia_KP = (Model.KalkPowierzchni.KP)oti.powierzchnia_KP.Clone();
                        otiKopia.powierzchnia_KP.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();
                        foreach (Model.KalkPowierzchni.FiguraGeometryczna fig in oti.powierzchnia_KP.Figury)
                        {
                            otiKopia.powierzchnia_KP.Figury.Add(fig);
                        }
                    }
                    if (oti.kalkulatorUw != null)
                    {
                        otiKopia.kalkulatorUw = (Model.KalkUw.WspUw)oti.kalkulatorUw.Clone();
                    }
                    przegrodaKopia.Otwory.Add(otiKopia);
                }
            }


            // The calculator is copied the same way as in OtworzOknoEdycjiPrzegrody: cloned parts,
            // rebuilt Warstwy, and Wycinki rebuilt only for WarstwaNiejednorodna.
            if (przegrodaDoSkopiowania.kalkulatorU != null)
            {
                przegrodaKopia.kalkulatorU = (Model.KalkWspU.KWPC)przegrodaDoSkopiowania.kalkulatorU.Clone();
                przegrodaKopia.kalkulatorU.MostekLiniowyStolarki = (MostekLiniowy)przegrodaDoSkopiowania.kalkulatorU.MostekLiniowyStolarki.Clone();
                przegrodaKopia.kalkulatorU.Opory = (Model.KalkWspU.OporyPrzejmowaniaCiepla)przegrodaDoSkopiowania.kalkulatorU.Opory.Clone();

                przegrodaKopia.kalkulatorU.PoprawkaNieszczelnosc = (Model.KalkWspU.PoprawkaNieszczelnoscIzolacji)przegrodaDoSkopiowania.kalkulatorU.PoprawkaNieszczelnosc.Clone();
                przegrodaKopia.kalkulatorU.PoprawkaLaczniki = (Model.KalkWspU.PoprawkaLacznikiMechaniczne)przegrodaDoSkopiowania.kalkulatorU.PoprawkaLaczniki.Clone();
                przegrodaKopia.kalkulatorU.PoprawkaStropodachy = (Model.KalkWspU.PoprawkaStropodachyOdwrocone)przegrodaDoSkopiowania.kalkulatorU.PoprawkaStropodachy.Clone();

                przegrodaKopia.kalkulatorU.Warstwy = new List<Model.KalkWspU.Warstwa>();
                foreach (Model.KalkWspU.Warstwa wi in przegrodaDoSkopiowania.kalkulatorU.Warstwy)
                {
                    Model.KalkWspU.Warstwa wiKopia = (Model.KalkWspU.Warstwa)wi.Clone();
                    przegrodaKopia.kalkulatorU.Warstwy.Add(wiKopia);
                    //Uzupełnianie warstwy o wycinki tylko gdy jest niejednorodna
                    if (wi is Model.KalkWspU.WarstwaNiejednorodna)
                    {
                        (wiKopia as Model.KalkWspU.WarstwaNiejednorodna).Wycinki = new List<Model.KalkWspU.WarstwaZ_Gruboscia>();
                        foreach (Model.KalkWspU.WarstwaZ_Gruboscia wzgi in (wi as Model.KalkWspU.WarstwaNiejednorodna).Wycinki)
                        {
                            (wiKopia as Model.KalkWspU.WarstwaNiejednorodna).Wycinki.Add((Model.KalkWspU.WarstwaZ_Gruboscia)wzgi.Clone());
                        }
                    }
                }
                // The reversal swaps positions i and Count-1-i for every i below Count/2. With 5
                // layers it swaps 0 with 4 and 1 with 3 and leaves 2 in place. With 4 layers it
                // swaps 0 with 3 and 1 with 2.
                if (opcjaKolejnoscWarstw)
                {
                    // Zamiana kolejności warstw na odwrotną
                    if (przegrodaKopia.kalkulatorU.Warstwy.Count > 0)
                    {
                        for (int i = 0; i < przegrodaKopia.kalkulatorU.Warstwy.Count / 2; i++)
                        {
                            Model.KalkWspU.Warstwa warstwaTymczasowa = przegrodaKopia.kalkulatorU.Warstwy[i];
                            przegrodaKopia.kalkulatorU.Warstwy[i] = przegrodaKopia.kalkulatorU.Warstwy[przegrodaKopia.kalkulatorU.Warstwy.Count - 1 - i];
                            przegrodaKopia.kalkulatorU.Warstwy[przegrodaKopia.kalkulatorU.Warstwy.Count - 1 - i] = warstwaTymczasowa;
                        }
                    }
                    //Zamiana ID warstw w powiązanych modułach dodatków do U

                    if (przegrodaKopia.kalkulatorU.PoprawkaNieszczelnosc.LiczbaPorzadkowaIzolacji_NUM != 0)
                    {
                        // The three corrections hold 1-based layer positions, with 0 meaning none
                        // is set, so each set position p becomes Count - p + 1. With 5 layers,
                        // insulation at 2 becomes 4 and a middle 3 stays 3. The new number is
                        // written back through the text property, formatted with "0".
                        przegrodaKopia.kalkulatorU.PoprawkaNieszczelnosc.LiczbaPorzadkowaIzolacji =
                        (przegrodaKopia.kalkulatorU.Warstwy.Count - przegrodaKopia.kalkulatorU.PoprawkaNieszczelnosc.LiczbaPorzadkowaIzolacji_NUM + 1).ToString("0");
                    }
                    if (przegrodaKopia.kalkulatorU.PoprawkaLaczniki.LiczbaPorzadkowaIzolacji_NUM != 0)
                    {
                        przegrodaKopia.kalkulatorU.PoprawkaLaczniki.LiczbaPorzadkowaIzolacji =
                        (przegrodaKopia.kalkulatorU.Warstwy.Count - przegrodaKopia.kalkulatorU.PoprawkaLaczniki.LiczbaPorzadkowaIzolacji_NUM + 1).ToString("0");
                    }
                    if (przegrodaKopia.kalkulatorU.PoprawkaStropodachy.MembranaWodochronna_NUM != 0)
                    {
                        przegrodaKopia.kalkulatorU.PoprawkaStropodachy.MembranaWodochronna =
                        (przegrodaKopia.kalkulatorU.Warstwy.Count - przegrodaKopia.kalkulatorU.PoprawkaStropodachy.MembranaWodochronna_NUM + 1).ToString("0");
                    }
                }
            }

            //UZUPEŁNIENIE BRAKÓW KONIEC*********************************************************

            //Wyczyszczenie korelacji dla ściany wewnętrznej na gruncie_________________________________________
            przegrodaKopia.SkorelowanaSciana = null;


            //ZAKTUALIZOWANIE INFORMACJI O POŻWNIENIU (W KONTEKŚCIE SĄSIEDZTWA Z INNYM LOKALEM)_________________
            if (przegrodaKopia.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoLokalu)
            {
                // The copy has already lost any SkorelowanaSciana link. For a neighbour in another
                // heated lokal, mirroring keeps that kind only when the named room lies in a
                // heated lokal. Otherwise the copy becomes PrzestrzenNieogrzewana with
                // CzyBTRobliczeniowy set, and the names go to the BTR fields. Without mirroring,
                // the neighbour names are cleared. When called from KopiujWybranaPrzegrode, the
                // names are the lokal and room holding the source, so the copy faces the room it
                // came from.
                if (opcjaSasiedztwo)
                {
                    if (CzyPomieszczenieJestOgrzewane(opcjaSasiedztwo_Lokal, opcjaSasiedztwo_Pomieszczenie))
                    {
                        przegrodaKopia.NazwaSasiedniegoLokalu = opcjaSasiedztwo_Lokal;
                        przegrodaKopia.NazwaSasiedniegoPomieszczenia = opcjaSasiedztwo_Pomieszczenie;
                    }
                    else
                    {
                        przegrodaKopia.Sasiedztwo = SasiedztwaPrzegrody.PrzestrzenNieogrzewana;
                        przegrodaKopia.CzyBTRobliczeniowy = true;
                        przegrodaKopia.NazwaSasiedniegoLokaluBTR = opcjaSasiedztwo_Lokal;
                        przegrodaKopia.NazwaSasiedniegoPomieszczeniaBTR = opcjaSasiedztwo_Pomieszczenie;
                    }
                }
                else { przegrodaKopia.NazwaSasiedniegoLokalu = String.Empty; przegrodaKopia.NazwaSasiedniegoPomieszczenia = String.Empty; }
            }
            else if (przegrodaKopia.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieTegoSamegoLokaluOinnejTemp)
            {
                // For a neighbour in the same lokal, only the room name is mirrored or cleared.
                if (opcjaSasiedztwo)
                {
                    przegrodaKopia.NazwaSasiedniegoPomieszczeniaTegoSamegoLokalu = opcjaSasiedztwo_Pomieszczenie;
                }
                else { przegrodaKopia.NazwaSasiedniegoPomieszczeniaTegoSamegoLokalu = String.Empty; }
            }
            else if (przegrodaKopia.Sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana && przegrodaKopia.CzyBTRobliczeniowy)
            {
                // When mirroring, an unheated neighbour with computed BTR becomes
                // PomieszczenieOgrzewaneInnegoLokalu with the given names. Any other Sasiedztwo
                // value passes through unchanged.
                if (opcjaSasiedztwo)
                {
                    przegrodaKopia.Sasiedztwo = SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoLokalu;
                    przegrodaKopia.NazwaSasiedniegoLokalu = opcjaSasiedztwo_Lokal;
                    przegrodaKopia.NazwaSasiedniegoPomieszczenia = opcjaSasiedztwo_Pomieszczenie;
                }
                else { przegrodaKopia.NazwaSasiedniegoLokalu = String.Empty; przegrodaKopia.NazwaSasiedniegoPomieszczenia = String.Empty; }
            }
            //KONIEC***************************


            //***********Tworzenie zmiennych lokalnych z danymi obecnymi na ekranie roboczym
            if (k_pomieszczenie == null) { k_pomieszczenie = new K_Pomieszczenie(Program.certyfikat.budynek, lokalPomieszczenia, true, lokalPomieszczenia.NazwaLokalu, ref Program.certyfikat.rzutyBudynku); }
            KlasaBudynkuNFOS klasaBudynku;
            klasaBudynku = lokalPomieszczenia.CzyLokalOgrzewany ? klasaBudynku = Program.certyfikat.budynek.KlasaWgNfos : klasaBudynku = KlasaBudynkuNFOS.Nieokreslona;
            FormularzPrzegroda formularzPrzegroda = new FormularzPrzegroda(pomieszczenie, lokalPomieszczenia.CzyLokalOgrzewany, lokalPomieszczenia.NazwaLokalu + " / " + pomieszczenie.Nazwa, klasaBudynku);
            // false with an empty name, as in the add path, because the copy enters the room as a
            // new element.
            K_Przegroda k_przegroda = new K_Przegroda(pomieszczenie, lokalPomieszczenia, false, String.Empty, k_pomieszczenie);
            k_przegroda.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formularzPrzegroda, przegrodaKopia);
            formularzPrzegroda.ZasubskrybujSieNaWlasciwosci(przegrodaKopia);
            // Runs after both subscriptions, so the form opens on the copy as prepared above.
            przegrodaKopia.OdswiezWszystkieDane();

            result = formularzPrzegroda.ShowDialog();
            if (System.Windows.Forms.DialogResult.OK == result)
            {
                //**************Ostateczna modyfikacja do przegrody
                pomieszczenie.DodajPrzegrode(przegrodaKopia);

                // Sprawdzenie czy można zastosować domyślny mostek liniowy modułu w otworach przegrody
                foreach (Model.Otwor otw in przegrodaKopia.Otwory)
                {
                    // Otwor bridges equal to the source's default stolarka bridge take the copy's
                    // default values, so a default edited in the form reaches the copied otwory.
                    foreach (Model.MostekLiniowy mli in otw.MostkiLiniowe)
                    {
                        if (mli.CzyIdentycznyZdomyslnym(przegrodaDoSkopiowania.kalkulatorU.MostekLiniowyStolarki))
                        {
                            mli.ZrodloDanych = przegrodaKopia.kalkulatorU.MostekLiniowyStolarki.ZrodloDanych;
                            mli.Rodzaj = przegrodaKopia.kalkulatorU.MostekLiniowyStolarki.Rodzaj;
                            mli.Nazwa = przegrodaKopia.kalkulatorU.MostekLiniowyStolarki.Nazwa;
                            mli.LiniowyWspPrzenikaniaCiepla = przegrodaKopia.kalkulatorU.MostekLiniowyStolarki.LiniowyWspPrzenikaniaCiepla;
                        }
                    }
                }

            }
            // Runs for every dialog result, including a cancel that leaves pomieszczenie
            // unchanged.
            formularzPrzegroda.OdsubskrybujSieOdWlasciwosci();
            k_przegroda.OdsubskrybujSieOdKontrolek();
            return result;
        }

        /// <summary>
        /// Finds the room by lokal name and room name across Program.certyfikat.budynek and returns
        /// the CzyLokalOgrzewany flag of the first lokal that matches. The room's own settings are
        /// not consulted. When no pair matches, it returns true.
        /// </summary>
        private bool CzyPomieszczenieJestOgrzewane(string nazwaLokalu, string nazwaPomieszczenia)
        {
            foreach (Model.Lokal lok in Program.certyfikat.budynek.Lokale)
            {
                foreach (Model.Pomieszczenie pom in lok.Pomieszczenia)
                {
                    if (lok.NazwaLokalu == nazwaLokalu && pom.Nazwa == nazwaPomieszczenia)
                    {
                        if (!lok.CzyLokalOgrzewany) { return false; } //Alternatywnie można sprawdzić czy pomieszczenie ma zadane źródła ciepła?
                        return true;
                    }
                }
            }
            return true;
        }
        
        /// <summary>
        /// Shows the copy-options form and reports the choices through out parameters. All of them
        /// are reset first, so a null przegroda or a cancel leaves every option false or empty. An
        /// option counts only when its checkbox is both Enabled and Checked, so a checked but
        /// disabled box counts as off. Returns Abort for a null przegroda and the form's result
        /// otherwise.
        /// </summary>
        internal System.Windows.Forms.DialogResult ZapytajOOpcjeKopiowaniaWybranejPrzegrody(CertyfikatEnergetyczny certyfikat, Przegroda wybranaPrzegroda, out bool kopiujMLP, out bool kopiujOtwory, out bool kopiujMLO, out bool opcjaSasiedztwo, out string opcjaSasiedztwo_Lokal, out string opcjaSasiedztwo_Pomieszczenie, out bool opcjaKolejnoscWarstw, bool czyOdwzorowanieSasiedztwaMaSens)
        {
            kopiujMLP = false; kopiujOtwory = false; kopiujMLO = false; opcjaSasiedztwo = false; opcjaSasiedztwo_Lokal = String.Empty; opcjaSasiedztwo_Pomieszczenie = String.Empty; opcjaKolejnoscWarstw = false;
            System.Windows.Forms.DialogResult result = System.Windows.Forms.DialogResult.Abort;
            if (null != wybranaPrzegroda)
            {
                FormularzKopiaWybranejPrzegrody ofk = new FormularzKopiaWybranejPrzegrody(czyOdwzorowanieSasiedztwaMaSens, wybranaPrzegroda);
                // czyOdwzorowanieSasiedztwaMaSens and the chosen przegroda are passed to the form
                // before it is shown.
                result = ofk.ShowDialog();
                if (System.Windows.Forms.DialogResult.OK == result)
                {
                    //Poniższe zeznaczone if są wg idei rozwiązania, że wybór CHB możliwy tylko gdy jest czego kopiować i jest to włączone. (zmiany odwracające włączenie chb mogą
                    //prowadzić do ustawienia uprzednio wcześniej pozostawionego włączonego chb w nie prawidłowy stan (widziany np. przez pole BTR), więc dla bezpieczeństwa
                    // Kopiuj MŁP jeśli jest to dozwolone i kopiowane 
                    if (ofk.CHB_KopiujMLP.Enabled && ofk.CHB_KopiujMLP.Checked)
                    {
                        kopiujMLP = true;
                    }
                    if (ofk.CHB_KopiujOtwory.Enabled && ofk.CHB_KopiujOtwory.Checked)
                    {
                        kopiujOtwory = true;
                    }
                    if (ofk.CHB_KopiujMLO.Enabled && ofk.CHB_KopiujMLO.Checked)
                    {
                        kopiujMLO = true;
                    }

                    if (ofk.CHB_OpcjaOdwzorujSasiedztwo.Enabled && ofk.CHB_OpcjaOdwzorujSasiedztwo.Checked)
                    {
                        opcjaSasiedztwo = true;
                        // The mirrored names are those of the lokal and room that currently hold
                        // wybranaPrzegroda. When it is not found, both stay empty while
                        // opcjaSasiedztwo is still true.
                        List<int> tablicaL_P_Prz = ZnajdzIndeksLokaluPomieszczeniaIPrzegrody(certyfikat, wybranaPrzegroda);
                        if (tablicaL_P_Prz[0] > -1 && tablicaL_P_Prz[1] > -1)
                        {
                            opcjaSasiedztwo_Lokal = certyfikat.budynek.Lokale[tablicaL_P_Prz[0]].NazwaLokalu;
                            opcjaSasiedztwo_Pomieszczenie = certyfikat.budynek.Lokale[tablicaL_P_Prz[0]].Pomieszczenia[tablicaL_P_Prz[1]].Nazwa;
                        }
                    }
                    if (ofk.CHB_OpcjaOdwrocKolejnoscWarstw.Enabled && ofk.CHB_OpcjaOdwrocKolejnoscWarstw.Checked)
                    {
                        opcjaKolejnoscWarstw = true;
                    }
                }
            }
            return result;
        }

        #endregion Przegroda

        #region Otwór

        /// <summary>
        /// Creates an Otwor for the przegroda at indeksPrzegrody, edits it in FormularzOtwor and,
        /// on OK, adds it and seeds default linear bridges from the przegroda's
        /// MostekLiniowyStolarki. klasaBudynku is used as given, while the edit and copy paths
        /// derive it from the lokal's heating flag.
        /// </summary>
        public System.Windows.Forms.DialogResult OtworzOknoDodajOtwor(Pomieszczenie pomieszczenie, int indeksPrzegrody, KlasaBudynkuNFOS klasaBudynku)
        {
            System.Windows.Forms.DialogResult result = System.Windows.Forms.DialogResult.Abort;
            Przegroda przegroda = pomieszczenie.Przegrody[indeksPrzegrody];

            // USTALENIE STANDARDOWEGO NACHYLENIA
            uint NachylenieDoPoziomu;
            // Default slope: 0 for a flat Dach or Stropodach, 45 for a pitched one, and 90 for
            // every other kind.
            if (przegroda.RodzajPrzegrody == RodzajePrzegrod.Dach || przegroda.RodzajPrzegrody == RodzajePrzegrod.Stropodach)
            {
                if (przegroda.Plaska) { NachylenieDoPoziomu = 0; }
                else { NachylenieDoPoziomu = 45; }
            }
            else { NachylenieDoPoziomu = 90; }
            // UTWORZENIE NOWEGO OBIEKTU OTWORU
            Otwor nowyOtwor = new Otwor(NachylenieDoPoziomu);

            // UTWOZELNIE OKNA DODAWANIA (EDYCJI) OTWORÓW
            FormularzOtwor formularzOtwory = new FormularzOtwor(NachylenieDoPoziomu, przegroda.Nazwa, klasaBudynku, Program.certyfikat.budynek.RodzajBudynkuMieszkalnegoNfos, Program.certyfikat.srodowisko.StrefaKlimatyczna);
            K_Otwor k_otwory = new K_Otwor(przegroda);
            // The controller binds the form to nowyOtwor first and the form then subscribes to it,
            // the same order as in the przegroda dialogs.
            k_otwory.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formularzOtwory, nowyOtwor);
            formularzOtwory.ZasubskrybujSieNaWlasciwosci(nowyOtwor);
            nowyOtwor.OdswiezWszystkieDane();

            result = formularzOtwory.ShowDialog();
            if (System.Windows.Forms.DialogResult.OK == result)
            {
                // Bridges are added after DodajOtwor, using the width, height and Ilosc confirmed
                // in the form.
                przegroda.DodajOtwor(nowyOtwor);

                //dodaj do nowego okna mostki z zdomyslnych wartosci
                if (przegroda.RodzajPrzegrody != RodzajePrzegrod.ScianaWewnetrzna)
                {
                    // A ScianaWewnetrzna gets no bridges. Otherwise nadproże and podokiennik each
                    // get length Szerokosc × Ilosc, and węgarek gets 2 × Wysokosc × Ilosc, rounded
                    // to two places, each with Udzial 100. Example: width 0.9, height 1.5 and
                    // Ilosc 2 give 1.80, 1.80 and 6.00. A zero width or height leaves that
                    // bridge's Dlugosc as the new MostekLiniowy has it.
                    Model.MostekLiniowy temp = null;
                    temp = new Model.MostekLiniowy();
                    temp.ZrodloDanych = przegroda.kalkulatorU.MostekLiniowyStolarki.ZrodloDanych;
                    // An empty Rodzaj on the default bridge falls back to "otwory". The same rule
                    // holds for all three bridges.
                    temp.Rodzaj = (przegroda.kalkulatorU.MostekLiniowyStolarki.Rodzaj != String.Empty ? przegroda.kalkulatorU.MostekLiniowyStolarki.Rodzaj : "otwory");
                    temp.Nazwa = przegroda.kalkulatorU.MostekLiniowyStolarki.Nazwa;
                    temp.Typ = "nadproże";
                    temp.LiniowyWspPrzenikaniaCiepla = przegroda.kalkulatorU.MostekLiniowyStolarki.LiniowyWspPrzenikaniaCiepla;
                    if (!nowyOtwor.Szerokosc_NUM.Equals(0))
                    {
                        temp.Dlugosc = Math.Round(nowyOtwor.Szerokosc_NUM * nowyOtwor.Ilosc, 2).ToString("0.00");
                    }
                    temp.Udzial = 100;
                    nowyOtwor.MostkiLiniowe.Add(temp);

                    temp = new Model.MostekLiniowy();
                    temp.ZrodloDanych = przegroda.kalkulatorU.MostekLiniowyStolarki.ZrodloDanych;
                    temp.Rodzaj = (przegroda.kalkulatorU.MostekLiniowyStolarki.Rodzaj != String.Empty ? przegroda.kalkulatorU.MostekLiniowyStolarki.Rodzaj : "otwory");
                    temp.Nazwa = przegroda.kalkulatorU.MostekLiniowyStolarki.Nazwa;
                    temp.Typ = "podokiennik";
                    temp.LiniowyWspPrzenikaniaCiepla = przegroda.kalkulatorU.MostekLiniowyStolarki.LiniowyWspPrzenikaniaCiepla;
                    if (!nowyOtwor.Szerokosc_NUM.Equals(0))
                    {
                        temp.Dlugosc = Math.Round(nowyOtwor.Szerokosc_NUM * nowyOtwor.Ilosc, 2).ToString("0.00");
                    }
                    temp.Udzial = 100;
                    nowyOtwor.MostkiLiniowe.Add(temp);

                    temp = new Model.MostekLiniowy();
                    temp.ZrodloDanych = przegroda.kalkulatorU.MostekLiniowyStolarki.ZrodloDanych;
                    temp.Rodzaj = (przegroda.kalkulatorU.MostekLiniowyStolarki.Rodzaj != String.Empty ? przegroda.kalkulatorU.MostekLiniowyStolarki.Rodzaj : "otwory");
                    temp.Nazwa = przegroda.kalkulatorU.MostekLiniowyStolarki.Nazwa;
                    temp.Typ = "węgarek";
                    temp.LiniowyWspPrzenikaniaCiepla = przegroda.kalkulatorU.MostekLiniowyStolarki.LiniowyWspPrzenikaniaCiepla;
                    if (!nowyOtwor.Wysokosc_NUM.Equals(0))
                    {
                        // The węgarek counts both side edges, hence the factor 2.
                        temp.Dlugosc = Math.Round((2) * nowyOtwor.Wysokosc_NUM * nowyOtwor.Ilosc, 2).ToString("0.00");
                    }
                    temp.Udzial = 100;
                    nowyOtwor.MostkiLiniowe.Add(temp);
                }
            }
            formularzOtwory.OdsubskrybujSieOdWlasciwosci();
            k_otwory.OdsubskrybujSieOdKontrolek();
            return result;
        }

        /// <summary>
        /// Edits the otwor at indeksOtworu through a clone and a copied Rzuty. On OK it offers to
        /// pass the new U and g to identical otwory, swaps the clone in, recomputes bridge lengths
        /// and installs the copied drawings. The clone is taken from
        /// przegroda.Otwory[indeksOtworu], while oryginalOtworu is the reference for the
        /// comparisons, the length correction and the rename check.
        /// </summary>
        public System.Windows.Forms.DialogResult OtworzOknoEdycjiOtworu(Otwor oryginalOtworu, Przegroda przegroda, Pomieszczenie pomieszczenie, Model.Lokal lokalPomieszczenia, int indeksPrzegrody, int indeksOtworu, ref Model.Obrysowywanie.Rzuty rzuty)
        {
            System.Windows.Forms.DialogResult result = System.Windows.Forms.DialogResult.Abort;
            Otwor otworKopia = (Otwor)przegroda.Otwory[indeksOtworu].Clone();

            // UTWORZENIE KOPII RZUTÓW
            Model.Obrysowywanie.Rzuty rzutyKopia = rzuty.Kopiuj();
            // Drawing references to the indexed otwor now point at its clone, but only inside the
            // copied Rzuty.
            rzutyKopia.PodmienOtwor(przegroda.Otwory[indeksOtworu], otworKopia);

            // UZUPEŁNIENIE BRAKÓW (PRZEKOPIOWANIA PŁYTKIE)
            otworKopia.MostkiLiniowe = new List<MostekLiniowy>();
            foreach (MostekLiniowy mli in przegroda.Otwory[indeksOtworu].MostkiLiniowe)
            {
                otworKopia.MostkiLiniowe.Add((MostekLiniowy)mli.Clone());
            }
            if (przegroda.Otwory[indeksOtworu].powierzchnia_KP != null)
            {
                otworKopia.powierzchnia_KP = (Model.KalkPowierzchni.KP)przegroda.Otwory[indeksOtworu].powierzchnia_KP.Clone();
                otworKopia.powierzchnia_KP.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();
                foreach (Model.KalkPowierzchni.FiguraGeometryczna fig in przegroda.Otwory[indeksOtworu].powierzchnia_KP.Figury)
                {
                    otworKopia.powierzchnia_KP.Figury.Add(fig);
                }
            }
            if (przegroda.Otwory[indeksOtworu].kalkulatorUw != null)
            {
                otworKopia.kalkulatorUw = (Model.KalkUw.WspUw)przegroda.Otwory[indeksOtworu].kalkulatorUw.Clone();
            }
            //UZUPEŁNIENIE BRAKÓW KONIEC*********************************************************


            // USTALENIE STANDARDOWEGO NACHYLENIA
            uint NachylenieDoPoziomu;
            // Same default slope rule as in OtworzOknoDodajOtwor, computed from the przegroda
            // holding the otwor.
            if (przegroda.RodzajPrzegrody == RodzajePrzegrod.Dach || przegroda.RodzajPrzegrody == RodzajePrzegrod.Stropodach)
            {
                if (przegroda.Plaska) { NachylenieDoPoziomu = 0; }
                else { NachylenieDoPoziomu = 45; }
            }
            else { NachylenieDoPoziomu = 90; }

            // UTWOZELNIE OKNA DODAWANIA (EDYCJI) OTWORÓW
            KlasaBudynkuNFOS klasaBudynku = lokalPomieszczenia.CzyLokalOgrzewany ? Program.certyfikat.budynek.KlasaWgNfos : KlasaBudynkuNFOS.Nieokreslona;
            FormularzOtwor formularzOtwory = new FormularzOtwor(NachylenieDoPoziomu, przegroda.Nazwa, klasaBudynku, Program.certyfikat.budynek.RodzajBudynkuMieszkalnegoNfos, Program.certyfikat.srodowisko.StrefaKlimatyczna);
            K_Otwor k_otwory = new K_Otwor(przegroda);
            k_otwory.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formularzOtwory, otworKopia);
            formularzOtwory.ZasubskrybujSieNaWlasciwosci(otworKopia);
            // Runs after both subscriptions to otworKopia, so the form shows the cloned values.
            otworKopia.OdswiezWszystkieDane();

            result = formularzOtwory.ShowDialog();
            if (System.Windows.Forms.DialogResult.OK == result)
            {
                // Sprawdź czy przypadkiem reszta otworów w przegrodzie i w pomieszczeniu, posiada identyczne wsp U i Wsp g jak oryginał sprzed zmian. Jeśli tak, to zaproponuj użytkownikowi ich zaktualizowanie.
                globalnaAktualizacjaOtworow = AktualizujOtwory(oryginalOtworu, otworKopia, pomieszczenie, pomieszczenie.Nazwa, lokalPomieszczenia);
                // AktualizujOtwory has just run while the otwor still sat in the przegroda, which
                // is why it skips that otwor by reference. Only now does the clone take its slot.
                // The field is assigned only on OK, so a cancelled edit keeps its previous value.
                przegroda.PodmienOtwor(indeksOtworu, otworKopia);
                // false lets the correction log which bridge numbers it changed.
                SkorygujDlugosciMLO(oryginalOtworu, otworKopia, false);
                // Installed only on OK, so a cancel leaves the live drawings pointing at the
                // unchanged otwor.
                rzuty.ListaRzutow = rzutyKopia.ListaRzutow;


                // A rename is queued with the przegroda name as context, in the same form as the
                // przegroda rename.
                if (oryginalOtworu.Nazwa != otworKopia.Nazwa)
                {
                    OptySynchro.lista.Add(new NazwySynchronizowanychElementow(oryginalOtworu.Nazwa, otworKopia.Nazwa, przegroda.Nazwa, String.Empty, RodzajeZrodelCiepla.Nieokreslony, RodzajeSynchronizowanychElementow.Otwor));
                }
            }
            formularzOtwory.OdsubskrybujSieOdWlasciwosci();
            k_otwory.OdsubskrybujSieOdKontrolek();
            return result;
        }

        /// <summary>
        /// Offers to copy the new WspU and Wsp_g from kopia onto otwory that CzyIdentyczny finds
        /// equal to oryginal. It works in two passes with one Yes/No prompt each: first the current
        /// room, then every other room of the building. In each pass the first match triggers the
        /// prompt. Yes updates that match and every later one in the pass, and No skips the rest of
        /// the pass. Returns false at once when oryginal and kopia are identical.
        /// </summary>
        public bool AktualizujOtwory(Otwor oryginal, Otwor kopia, Pomieszczenie pomieszczenie, string oryginalnaNazwaPomieszczenia, Model.Lokal lokalPomieszczenia)
        {
            Bool3 czyAktualizowacTuI_Resztę = Bool3.Nieokreslono;
            bool zapiszObliczenie = false;

            //Sprawdzenie czy oryginał i kopia są identyczne. Jeśli tak, to przerwij metodę, bo nic nie ma do aktualizowania
            if (oryginal.CzyIdentyczny(kopia))
            {
                return false;
            }
            else
            {
                Przegroda tPrz;
                // Petla po otworach w biezacym pomieszczenia. Jeśli przekazane oryginał i kopia nie są tożsame (wyżej sprawdzenie 1), to taki warunek na start.
                foreach (Przegroda tprz in pomieszczenie.Przegrody)
                {
                    tPrz = tprz;
                    for (int io = 0; io < tPrz.Otwory.Count; io++)
                    {
                       // The reference test skips the otwor being edited, which is still in the
                       // room when called from OtworzOknoEdycjiOtworu.
                       if (tPrz.Otwory[io] != oryginal && tPrz.Otwory[io].CzyIdentyczny(oryginal))
                        {
                            if (czyAktualizowacTuI_Resztę == Bool3.Tak)
                            {
                                AktualizujOtwor(tPrz.Otwory[io], kopia);
                            }
                            else if(czyAktualizowacTuI_Resztę == Bool3.Nieokreslono)
                            {
                                if (System.Windows.Forms.MessageBox.Show("W aktualnie edytowanym pomieszczeniu istnieją otwory o identycznych wsp. U i g ze zmienionym. Czy chcesz je zaktualizować?", Stale.NazwaProgramu, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    AktualizujOtwor(tPrz.Otwory[io], kopia);
                                    czyAktualizowacTuI_Resztę = Bool3.Tak;
                                }
                                else { czyAktualizowacTuI_Resztę = Bool3.Nie; }
                            }
                       }
                    }
                }

                // Petla po wszystkich innych otworach budynku CERTO. (jeśli były jakieś zmiany i użytkownik zadeklarował, że aktualizuje to zacznij petle)
                czyAktualizowacTuI_Resztę = Bool3.Nieokreslono;
                // The answer was reset just above, so the other-rooms pass asks on its own,
                // whatever was chosen for the current room.
                foreach (Model.Lokal lok in Program.certyfikat.budynek.Lokale)
                {
                    foreach (Model.Pomieszczenie pom in lok.Pomieszczenia)
                    {
                        
                        // The current room is recognised by lokal reference plus
                        // oryginalnaNazwaPomieszczenia and is skipped here because the first pass
                        // covered it.
                        if (lok == lokalPomieszczenia && pom.Nazwa == oryginalnaNazwaPomieszczenia) {}
                        else
                        {
                            foreach (Przegroda tprz in pom.Przegrody)
                            {
                                tPrz = tprz;
                                for (int io = 0; io < tPrz.Otwory.Count; io++)
                                {
                                    if (tPrz.Otwory[io].CzyIdentyczny(oryginal))
                                    {
                                        if (czyAktualizowacTuI_Resztę == Bool3.Tak)
                                        {
                                            AktualizujOtwor(tPrz.Otwory[io], kopia);
                                        }
                                        else if (czyAktualizowacTuI_Resztę == Bool3.Nieokreslono)
                                        {
                                            if (System.Windows.Forms.MessageBox.Show("W innych pomieszczeniach lokali istnieją otwory o identycznych wsp. U i g ze zmienionym. Czy chcesz je zaktualizować?\nUWAGA! Jeśli zdecydujesz się na aktualizację, to nie będziesz mógł anulować zmian wprowadzonych w aktualnie edytowanym pomieszczeniu.", Stale.NazwaProgramu, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                                            {
                                                AktualizujOtwor(tPrz.Otwory[io], kopia);
                                                czyAktualizowacTuI_Resztę = Bool3.Tak;
                                            }
                                            else { czyAktualizowacTuI_Resztę = Bool3.Nie; }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Only the second pass decides the result. A Yes given only for the current room
                // still returns false.
                if (czyAktualizowacTuI_Resztę == Bool3.Tak) { zapiszObliczenie = true; }

                return zapiszObliczenie;
            }
        }
        /// <summary>
        /// Copies only WspU and Wsp_g. Dimensions, bridges and all other fields of doModyfikacji
        /// stay as they were.
        /// </summary>
        public void AktualizujOtwor(Otwor doModyfikacji, Otwor wzorzec)
        {
            doModyfikacji.WspU = wzorzec.WspU;
            doModyfikacji.Wsp_g = wzorzec.Wsp_g;
        }


	    /// <summary>
	    /// After a size change, recomputes the lengths of the nadproże, podokiennik and węgarek
	    /// bridges on kopiaOtworu. It does so only for bridges whose length still equals what
	    /// oryginalOtworu's size gives; a length that differs is treated as set by hand and kept.
	    /// Returns the 1-based positions of changed bridges as a comma list such as "1, 3", or
	    /// String.Empty, and logs them on screen unless milcz is true.
	    /// </summary>
	    public static string SkorygujDlugosciMLO(Model.Otwor oryginalOtworu, Model.Otwor kopiaOtworu, bool milcz)
		{ // Sprawdzenie czy nie zmieniła się szerokość lub wysokość otworu i czy ew. nie trzeba zaktualizować odpowiednich długości mostków liniowych (niezależnie od tego, czy korzystają z domyślnych)
            string skorygowano = string.Empty;
            decimal wartosc = 0;
            bool zdefiniowalemDlugoscSamodzielnie = false;
            foreach (Model.MostekLiniowy mli in kopiaOtworu.MostkiLiniowe)
            {
                // Reset for each bridge, so a hand-set length on one bridge does not protect the
                // next.
                zdefiniowalemDlugoscSamodzielnie = false;
                if (mli.Typ == "nadproże" || mli.Typ == "podokiennik")
                {
                    if (!oryginalOtworu.Szerokosc_NUM.Equals(0))
                    {
                        // Example: an old width of 1.20 with Ilosc 2 expects 2.40. A bridge of
                        // 2.40 becomes 3.00 after a new width of 1.50, while one of 2.50 is kept.
                        // With an old width of 0 the bridge is recomputed whenever the new width
                        // is nonzero.
                        if (Math.Round(mli.Dlugosc_NUM, 2) != Math.Round(oryginalOtworu.Szerokosc_NUM * oryginalOtworu.Ilosc, 2))
                        { zdefiniowalemDlugoscSamodzielnie = true; }
                    }
                    if (!zdefiniowalemDlugoscSamodzielnie) // wejdzie gdy oryginalna dlugość taka sama lub brak oryginalnej szerokości
                    {
                        if(!kopiaOtworu.Szerokosc_NUM.Equals(0))
                        {
                            wartosc = kopiaOtworu.Szerokosc_NUM * kopiaOtworu.Ilosc;
                            if (Math.Round(wartosc, 2) != Math.Round(mli.Dlugosc_NUM, 2))
                            {
                                mli.Dlugosc = Math.Round(wartosc, 2).ToString("0.00");
                                // The position is the list index of the bridge plus one. The ", "
                                // separator is added only after the first entry.
                                skorygowano += skorygowano == string.Empty ? (kopiaOtworu.MostkiLiniowe.IndexOf(mli) + 1).ToString() : ", " + (kopiaOtworu.MostkiLiniowe.IndexOf(mli) + 1);
                            }
                        }
                    }

                }
                else if (mli.Typ == "węgarek")
                {
                    if (!oryginalOtworu.Wysokosc_NUM.Equals(0))
                    {
                        // The węgarek expects twice the height: an old height of 1.40 with Ilosc 1
                        // expects 2.80, and a new height of 1.50 then gives 3.00.
                        if (Math.Round(mli.Dlugosc_NUM, 2) != Math.Round(2 * oryginalOtworu.Wysokosc_NUM * oryginalOtworu.Ilosc, 2))
                        { zdefiniowalemDlugoscSamodzielnie = true; }
                    }
                    if (!zdefiniowalemDlugoscSamodzielnie)
                    {
                        if (!kopiaOtworu.Wysokosc_NUM.Equals(0))
                        {
                            wartosc = (2 * kopiaOtworu.Wysokosc_NUM * kopiaOtworu.Ilosc);
                            if (Math.Round(wartosc, 2) != Math.Round(mli.Dlugosc_NUM, 2))
                            {
                                mli.Dlugosc = Math.Round(wartosc, 2).ToString("0.00");
                                skorygowano += skorygowano == string.Empty ? (kopiaOtworu.MostkiLiniowe.IndexOf(mli) + 1).ToString() : ", " + (kopiaOtworu.MostkiLiniowe.IndexOf(mli) + 1);
                            }
                        }
                    }
                }
            }
            // The screen log runs only when something changed. The return value is produced either
            // way, for callers that pass milcz as true.
            if (skorygowano != string.Empty)
            {
                if (!milcz)
                    Loger.LogujEkran("Skorygowano długości mostków liniowych o numerach: " + skorygowano, IstotnosciLogow.WaznaInformacja);
            }
            return skorygowano;
        }

        /// <summary>
        /// Copies otworDoSkopiowania, with its own bridge list, KP object and WspU calculator, into
        /// przegrodaDocelowa after the user confirms it in FormularzOtwor. Returns Abort when
        /// otworDoSkopiowania is null. The copy is not placed in any Rzuty here.
        /// </summary>
        public System.Windows.Forms.DialogResult KopiujWybranyOtwor(Przegroda przegrodaDocelowa, Otwor otworDoSkopiowania, Model.Lokal lokal)
        {
            System.Windows.Forms.DialogResult result = System.Windows.Forms.DialogResult.Abort;
            if (null != otworDoSkopiowania)
            {
                Otwor otworKopia = (Otwor)otworDoSkopiowania.Clone();
                otworKopia.MostkiLiniowe = new List<MostekLiniowy>();
                foreach (MostekLiniowy mli in otworDoSkopiowania.MostkiLiniowe)
                {
                    otworKopia.MostkiLiniowe.Add((MostekLiniowy)mli.Clone());
                }
                if (otworDoSkopiowania.powierzchnia_KP != null)
                {
                    otworKopia.powierzchnia_KP = (Model.KalkPowierzchni.KP)otworDoSkopiowania.powierzchnia_KP.Clone();
                    otworKopia.powierzchnia_KP.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();
                    foreach (Model.KalkPowierzchni.FiguraGeometryczna fig in otworDoSkopiowania.powierzchnia_KP.Figury)
                    {
                        otworKopia.powierzchnia_KP.Figury.Add(fig);
                    }
                }
                if (otworDoSkopiowania.kalkulatorUw != null)
                {
                    otworKopia.kalkulatorUw = (Model.KalkUw.WspUw)otworDoSkopiowania.kalkulatorUw.Clone();
                }

                // Właściwa faza kopiowania otworu - Ustawienie nachylenia
                uint NachylenieDoPoziomu;
                // The slope follows the target przegroda, not the przegroda the source otwor sits
                // in.
                if (przegrodaDocelowa.RodzajPrzegrody == RodzajePrzegrod.Dach || przegrodaDocelowa.RodzajPrzegrody == RodzajePrzegrod.Stropodach)
                {
                    if (przegrodaDocelowa.Plaska) { NachylenieDoPoziomu = 0; }
                    else { NachylenieDoPoziomu = 45; }
                }
                else { NachylenieDoPoziomu = 90; }

                // An unheated target lokal gives Nieokreslona, as in the edit path.
                KlasaBudynkuNFOS klasaBudynku = lokal.CzyLokalOgrzewany ? Program.certyfikat.budynek.KlasaWgNfos : KlasaBudynkuNFOS.Nieokreslona;
                FormularzOtwor formularzOtwory = new FormularzOtwor(NachylenieDoPoziomu, przegrodaDocelowa.Nazwa, klasaBudynku, Program.certyfikat.budynek.RodzajBudynkuMieszkalnegoNfos, Program.certyfikat.srodowisko.StrefaKlimatyczna);
                K_Otwor k_otwory = new K_Otwor(przegrodaDocelowa);
                // Set before binding, so the form opens on the target's default. A copy from a
                // wall into a flat Stropodach gets 0 instead of 90.
                otworKopia.NachylenieDoPoziomu = NachylenieDoPoziomu;
                k_otwory.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formularzOtwory, otworKopia);
                formularzOtwory.ZasubskrybujSieNaWlasciwosci(otworKopia);
                otworKopia.OdswiezWszystkieDane();

                result = formularzOtwory.ShowDialog();
                if (System.Windows.Forms.DialogResult.OK == result)
                {
                    przegrodaDocelowa.DodajOtwor(otworKopia);
                    // Lengths are checked against the source otwor, so bridges that matched the
                    // source size follow any size change made in the form, while hand-set lengths
                    // stay.
                    SkorygujDlugosciMLO(otworDoSkopiowania, otworKopia, false);
                }
                // Runs whatever the result, but only inside the null check, because the form and
                // controller exist only there.
                formularzOtwory.OdsubskrybujSieOdWlasciwosci();
                k_otwory.OdsubskrybujSieOdKontrolek();
            }
            return result;
        }
        #endregion Otwór
    }
}
