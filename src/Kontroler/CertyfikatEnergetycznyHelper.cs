/*
 * Runs the create, copy and edit dialogs for the Lokal and Pomieszczenie objects of a
 * CertyfikatEnergetyczny, and keeps name-based references consistent after an edit. Each dialog
 * method builds a working object, either new or a clone whose nested lists are rebuilt item by
 * item. It then wires that object to a K_Lokal or K_Pomieszczenie controller and a form in a fixed
 * order: controller subscription, form subscription, OdswiezWszystkieDane, ShowDialog. The object
 * goes into the building only when the dialog returns OK, and both listeners are unsubscribed
 * afterwards. The two edit methods then push a changed name into neighbouring walls and, when
 * budynek.Opty exists, into the optimisation paths stored there as strings. They also consume and
 * discard records from the static OptySynchro.lista.
 */
using ALLARA.Model;
using ALLARA.Widok;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALLARA.Kontroler
{
    /// <summary>
    /// The class has no fields, so an instance carries no state between calls. The only state
    /// shared between calls is the static OptySynchro.lista and, for the room dialogs, the budynek
    /// and rzutyBudynku of Program.certyfikat.
    /// </summary>
    public class CertyfikatEnergetycznyHelper
    {
        /// <summary>
        /// Wyświetla okno definiowania lokalu, ewentualnie dodaje lokal do listy w certyfikacie.
        /// </summary>
        /// <param name="certyfikat">Certyfikat, do którego będzie dodany nowy lokal</param>
        /// <returns>OK lub Cancel czyli czy operacja utworzenia została wykonana</returns>
        public System.Windows.Forms.DialogResult OtworzOknoNowegoLokalu(CertyfikatEnergetyczny certyfikat)
        {
            // Abort is only a starting value. ShowDialog always overwrites it before the method
            // returns, so the caller sees whatever result the form closed with.
            System.Windows.Forms.DialogResult wynik = System.Windows.Forms.DialogResult.Abort;

            // The new lokal takes DataWystawienia, CelWykonania, Numer and WlascicielBudynku from
            // the certificate and its building, and both internal temperatures from
            // certyfikat.srodowisko. Those must be set before this call: a null budynek or
            // srodowisko throws NullReferenceException here, before any form exists.
            Lokal lokal = new Lokal(certyfikat.DataWystawienia, certyfikat.CelWykonania, certyfikat.Numer, certyfikat.budynek.WlascicielBudynku,
                                    certyfikat.srodowisko.TemperaturaWewnetrzna,
                                    certyfikat.srodowisko.TemperaturaWewnetrznaChlodzenie);

            // The form gets an empty original name here. KopiujLokal passes the source lokal's
            // name and OtworzOknoEdycjiLokalu passes the edited lokal's name, so this argument is
            // what differs between the three entry points.
            FormularzLokal formularzLokal = new FormularzLokal(string.Empty, certyfikat.budynek.PrzeznaczenieBudynkuWT2014); //string.Empty bo lokal nie istnieje
            // Creating and copying a lokal pass false here, and only OtworzOknoEdycjiLokalu passes
            // true. The name argument is the freshly built lokal's NazwaLokalu, whereas
            // KopiujLokal hands the controller an empty string.
            K_Lokal klasaKontroler = new K_Lokal(certyfikat.budynek, false, lokal.NazwaLokalu);
            // Order matters. The controller subscribes to the form's controls and links the data
            // object first, and then the form subscribes to the lokal's properties. Only after
            // both does OdswiezWszystkieDane run, so anything it raises finds both subscriptions
            // already in place.
            klasaKontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formularzLokal, lokal);
            formularzLokal.ZasubskrybujSieNaWlasciwosci(lokal);

            // OdswiezWszystkieDane runs before ShowDialog, so any recalculation or notification it
            // starts happens while the form is still hidden.
            lokal.OdswiezWszystkieDane();

            // ShowDialog is modal and blocks until the form closes. On any result other than OK,
            // the lokal built above is not attached to anything in the certificate and is simply
            // dropped when the method returns.
            wynik = formularzLokal.ShowDialog();
            if (System.Windows.Forms.DialogResult.OK == wynik )
            {
                // DodajLokal is the only point where the new object enters the building in this
                // method. Any other dialog result leaves budynek.Lokale as it was.
                certyfikat.budynek.DodajLokal(lokal);
            }
            // Both unsubscriptions run for every dialog result, in the reverse order of
            // subscribing, so neither the closed form nor the controller stays subscribed to the
            // lokal.
            formularzLokal.OdsubskrybujSieOdWlasciwosci();
            klasaKontroler.OdsubskrybujSieOdKontrolek();
            return wynik;
        }

        /// <summary>
        /// Builds a detached copy of a lokal. Clone gives the top-level object, and then each
        /// nested list handled below is replaced by a new list of Clone results, so adding or
        /// removing items in the copy's lists cannot change the source's lists. The geometry
        /// element lists Bryly and Figury are new lists that hold the same element objects as the
        /// source. With zalecWeryfikacjeSasiedztwa set, walls whose Sasiedztwo matches the
        /// conditions at the end get a log entry.
        /// </summary>
        internal static Lokal UtworzGlebokaKopieLokalu(Lokal lokalDoSkopiowania, bool zalecWeryfikacjeSasiedztwa)
        {
            #region skopiowanie lokalu
            // The Clone result is only the base. Every list and sub-object handled below is
            // overwritten on it, and any field not touched below stays exactly as Clone left it.
            Lokal nowyLokal = (Lokal)lokalDoSkopiowania.Clone();

            // A new list replaces whatever Clone put in this field, so the loop fills a list owned
            // only by the copy while the source list is only read.
            nowyLokal.ZrodlaCieplaNaCO = new List<ZrodloCieplaNaCOlubWent>();
            foreach (ZrodloCieplaNaCOlubWent zrodloCO in lokalDoSkopiowania.ZrodlaCieplaNaCO)
            {
                // Each source is cloned, and then its own OdcinkiSieci and ElementyPojemnosciowe
                // lists are rebuilt the same way, one level deeper than the lokal.
                ZrodloCieplaNaCOlubWent zrodloCOkopia = (ZrodloCieplaNaCOlubWent)zrodloCO.Clone();
                zrodloCOkopia.OdcinkiSieci = new List<OdcinekSieci>();
                foreach (OdcinekSieci odcinek in zrodloCO.OdcinkiSieci)
                    zrodloCOkopia.OdcinkiSieci.Add((OdcinekSieci)odcinek.Clone());
                zrodloCOkopia.ElementyPojemnosciowe = new List<ElementPojemnosciowy>();
                foreach (ElementPojemnosciowy el in zrodloCO.ElementyPojemnosciowe)
                    zrodloCOkopia.ElementyPojemnosciowe.Add((ElementPojemnosciowy)el.Clone());
                // Koszty is optional. When the source has none, the copy keeps what Clone gave it.
                // When Koszty is present it is cloned, and its kalkKC_C is cloned separately only
                // if set, so a null kalkKC_C stays null in the copy.
                if (zrodloCO.Koszty != null)
                {
                    zrodloCOkopia.Koszty = (KosztyCiepla)zrodloCO.Koszty.Clone();
                    if (zrodloCO.Koszty.kalkKC_C != null)
                    {
                        zrodloCOkopia.Koszty.kalkKC_C = (Model.KalkKosztowCieplowni.KKC)zrodloCO.Koszty.kalkKC_C.Clone();
                    }
                }

                // The source copy is added only after all its inner lists and costs are replaced,
                // so the list never holds a half-built item.
                nowyLokal.ZrodlaCieplaNaCO.Add(zrodloCOkopia);
            }

            // Ventilation sources go through the same three-level copy as ZrodlaCieplaNaCO above:
            // the source, its two inner lists, then Koszty with kalkKC_C. When a field is added to
            // ZrodloCieplaNaCOlubWent, both blocks need the same change.
            nowyLokal.ZrodlaCieplaNaWent = new List<ZrodloCieplaNaCOlubWent>();
            foreach (ZrodloCieplaNaCOlubWent zrodloWent in lokalDoSkopiowania.ZrodlaCieplaNaWent)
            {
                ZrodloCieplaNaCOlubWent zrodloWentKopia = (ZrodloCieplaNaCOlubWent)zrodloWent.Clone();
                zrodloWentKopia.OdcinkiSieci = new List<OdcinekSieci>();
                foreach (OdcinekSieci odcinek in zrodloWent.OdcinkiSieci)
                    zrodloWentKopia.OdcinkiSieci.Add((OdcinekSieci)odcinek.Clone());
                zrodloWentKopia.ElementyPojemnosciowe = new List<ElementPojemnosciowy>();
                foreach (ElementPojemnosciowy el in zrodloWent.ElementyPojemnosciowe)
                    zrodloWentKopia.ElementyPojemnosciowe.Add((ElementPojemnosciowy)el.Clone());
                if (zrodloWent.Koszty != null)
                {
                    zrodloWentKopia.Koszty = (KosztyCiepla)zrodloWent.Koszty.Clone();
                    if (zrodloWent.Koszty.kalkKC_C != null)
                    {
                        zrodloWentKopia.Koszty.kalkKC_C = (Model.KalkKosztowCieplowni.KKC)zrodloWent.Koszty.kalkKC_C.Clone();
                    }
                }

                nowyLokal.ZrodlaCieplaNaWent.Add(zrodloWentKopia);
            }
            // ZrodlaCieplaNaCWU has its own item type, ZrodloCieplaNaCWU, but follows the same
            // steps: clone, rebuild OdcinkiSieci and ElementyPojemnosciowe, then clone Koszty and
            // kalkKC_C when present.
            nowyLokal.ZrodlaCieplaNaCWU = new List<ZrodloCieplaNaCWU>();
            foreach (ZrodloCieplaNaCWU zrodloCWU in lokalDoSkopiowania.ZrodlaCieplaNaCWU)
            {
                ZrodloCieplaNaCWU zrodloCWUkopia = (ZrodloCieplaNaCWU)zrodloCWU.Clone();
                zrodloCWUkopia.OdcinkiSieci = new List<OdcinekSieci>();
                foreach (OdcinekSieci odcinek in zrodloCWU.OdcinkiSieci)
                    zrodloCWUkopia.OdcinkiSieci.Add((OdcinekSieci)odcinek.Clone());
                zrodloCWUkopia.ElementyPojemnosciowe = new List<ElementPojemnosciowy>();
                foreach (ElementPojemnosciowy el in zrodloCWU.ElementyPojemnosciowe)
                    zrodloCWUkopia.ElementyPojemnosciowe.Add((ElementPojemnosciowy)el.Clone());
                if (zrodloCWU.Koszty != null)
                {
                    zrodloCWUkopia.Koszty = (KosztyCiepla)zrodloCWU.Koszty.Clone();
                    if (zrodloCWU.Koszty.kalkKC_C != null)
                    {
                        zrodloCWUkopia.Koszty.kalkKC_C = (Model.KalkKosztowCieplowni.KKC)zrodloCWU.Koszty.kalkKC_C.Clone();
                    }
                }

                nowyLokal.ZrodlaCieplaNaCWU.Add(zrodloCWUkopia);
            }

            // UrzadzeniaPomocnicze is treated as a flat list: cloning each item is enough, and
            // nothing inside the items is rebuilt here.
            nowyLokal.UrzadzeniaPomocnicze = new List<UrzadzeniePomocnicze>();
            foreach (UrzadzeniePomocnicze urzadzenie in lokalDoSkopiowania.UrzadzeniaPomocnicze)
            {
                nowyLokal.UrzadzeniaPomocnicze.Add((UrzadzeniePomocnicze)urzadzenie.Clone());
            }

            // kubaturaOgrzewana_Ve_KK is optional. The KK object is cloned and given a new Bryly
            // list, but the Bryla items are added as they are. Adding or removing a bryla
            // therefore affects only one lokal, while changing a shared Bryla in place shows in
            // both.
            if (lokalDoSkopiowania.kubaturaOgrzewana_Ve_KK != null)
            {
                nowyLokal.kubaturaOgrzewana_Ve_KK = (Model.KalkKubatury.KK)lokalDoSkopiowania.kubaturaOgrzewana_Ve_KK.Clone();

                nowyLokal.kubaturaOgrzewana_Ve_KK.Bryly = new List<Model.KalkKubatury.Bryla>();
                foreach (Model.KalkKubatury.Bryla bryla in lokalDoSkopiowania.kubaturaOgrzewana_Ve_KK.Bryly)
                    nowyLokal.kubaturaOgrzewana_Ve_KK.Bryly.Add(bryla);
            }

            #region pomieszczenia

            // Rooms are rebuilt one at a time. Each copy joins nowyLokal.Pomieszczenia before its
            // inner lists are filled, which is harmless because nothing in this method reads that
            // list until the loop ends.
            nowyLokal.Pomieszczenia = new List<Pomieszczenie>();
            foreach (Pomieszczenie poprzedniePomieszczenie in lokalDoSkopiowania.Pomieszczenia)
            {
                Pomieszczenie nowePomieszczenie = (Pomieszczenie)poprzedniePomieszczenie.Clone();
                nowyLokal.Pomieszczenia.Add(nowePomieszczenie);

                // ZrodlaZyskowCiepla items are flat clones with no nested lists to rebuild.
                nowePomieszczenie.ZrodlaZyskowCiepla = new List<ZrodloZyskow>();
                foreach (ZrodloZyskow zrodlo in poprzedniePomieszczenie.ZrodlaZyskowCiepla)
                    nowePomieszczenie.ZrodlaZyskowCiepla.Add((ZrodloZyskow)zrodlo.Clone());

                // Room-level CO sources get the same three-level copy as the lokal-level ones
                // above, including Koszty and its kalkKC_C when present.
                nowePomieszczenie.ZrodlaCieplaNaCO = new List<ZrodloCieplaNaCOlubWent>();
                foreach (ZrodloCieplaNaCOlubWent zrodloCO in poprzedniePomieszczenie.ZrodlaCieplaNaCO)
                {
                    ZrodloCieplaNaCOlubWent zrodloCOkopia = (ZrodloCieplaNaCOlubWent)zrodloCO.Clone();
                    zrodloCOkopia.OdcinkiSieci = new List<OdcinekSieci>();
                    foreach (OdcinekSieci odcinek in zrodloCO.OdcinkiSieci)
                        zrodloCOkopia.OdcinkiSieci.Add((OdcinekSieci)odcinek.Clone());
                    zrodloCOkopia.ElementyPojemnosciowe = new List<ElementPojemnosciowy>();
                    foreach (ElementPojemnosciowy el in zrodloCO.ElementyPojemnosciowe)
                        zrodloCOkopia.ElementyPojemnosciowe.Add((ElementPojemnosciowy)el.Clone());
                    if (zrodloCO.Koszty != null)
                    {
                        zrodloCOkopia.Koszty = (KosztyCiepla)zrodloCO.Koszty.Clone();
                        if (zrodloCO.Koszty.kalkKC_C != null)
                        {
                            zrodloCOkopia.Koszty.kalkKC_C = (Model.KalkKosztowCieplowni.KKC)zrodloCO.Koszty.kalkKC_C.Clone();
                        }
                    }
                    nowePomieszczenie.ZrodlaCieplaNaCO.Add(zrodloCOkopia);
                }

                // ZrodlaChlodu, the room's own OdcinkiSieci and its ElementyPojemnosciowe are flat
                // lists, each copied item by item into a new list.
                nowePomieszczenie.ZrodlaChlodu = new List<ZrodloChlodu>();
                foreach (ZrodloChlodu zrodlo in poprzedniePomieszczenie.ZrodlaChlodu)
                    nowePomieszczenie.ZrodlaChlodu.Add((ZrodloChlodu)zrodlo.Clone());

                nowePomieszczenie.OdcinkiSieci = new List<OdcinekSieci>();
                foreach (OdcinekSieci odcinek in poprzedniePomieszczenie.OdcinkiSieci)
                    nowePomieszczenie.OdcinkiSieci.Add((OdcinekSieci)odcinek.Clone());

                nowePomieszczenie.ElementyPojemnosciowe = new List<ElementPojemnosciowy>();
                foreach (ElementPojemnosciowy el in poprzedniePomieszczenie.ElementyPojemnosciowe)
                    nowePomieszczenie.ElementyPojemnosciowe.Add((ElementPojemnosciowy)el.Clone());

                // Room-level ventilation sources repeat the three-level copy used for CO sources,
                // Koszty included.
                nowePomieszczenie.ZrodlaCieplaNaWent = new List<ZrodloCieplaNaCOlubWent>();
                foreach (ZrodloCieplaNaCOlubWent zrodloWent in poprzedniePomieszczenie.ZrodlaCieplaNaWent)
                {
                    ZrodloCieplaNaCOlubWent zrodloWentKopia = (ZrodloCieplaNaCOlubWent)zrodloWent.Clone();
                    zrodloWentKopia.OdcinkiSieci = new List<OdcinekSieci>();
                    foreach (OdcinekSieci odcinek in zrodloWent.OdcinkiSieci)
                        zrodloWentKopia.OdcinkiSieci.Add((OdcinekSieci)odcinek.Clone());
                    zrodloWentKopia.ElementyPojemnosciowe = new List<ElementPojemnosciowy>();
                    foreach (ElementPojemnosciowy el in zrodloWent.ElementyPojemnosciowe)
                        zrodloWentKopia.ElementyPojemnosciowe.Add((ElementPojemnosciowy)el.Clone());
                    if (zrodloWent.Koszty != null)
                    {
                        zrodloWentKopia.Koszty = (KosztyCiepla)zrodloWent.Koszty.Clone();
                        if (zrodloWent.Koszty.kalkKC_C != null)
                        {
                            zrodloWentKopia.Koszty.kalkKC_C = (Model.KalkKosztowCieplowni.KKC)zrodloWent.Koszty.kalkKC_C.Clone();
                        }
                    }

                    nowePomieszczenie.ZrodlaCieplaNaWent.Add(zrodloWentKopia);
                }

                // The heating interruption calendar is a fixed array of 12 slots indexed by month,
                // 0 to 11. A null slot in the source stays null in the copy. A filled slot is
                // cloned and its Przerwy list rebuilt. The source array must have at least 12
                // slots, or indexing throws IndexOutOfRangeException.
                nowePomieszczenie.PrzerwyWogrzewaniu = new PrzerwyWregulowaniuTemperatury[12];
                for (int miesiac = 0; miesiac < 12; miesiac++)
                {
                    if (poprzedniePomieszczenie.PrzerwyWogrzewaniu[miesiac] != null)
                    {
                        nowePomieszczenie.PrzerwyWogrzewaniu[miesiac] = (PrzerwyWregulowaniuTemperatury)poprzedniePomieszczenie.PrzerwyWogrzewaniu[miesiac].Clone();
                        nowePomieszczenie.PrzerwyWogrzewaniu[miesiac].Przerwy = new List<Przerwa>();
                        foreach (Przerwa przerwa in poprzedniePomieszczenie.PrzerwyWogrzewaniu[miesiac].Przerwy)
                            nowePomieszczenie.PrzerwyWogrzewaniu[miesiac].Przerwy.Add((Przerwa)przerwa.Clone());
                    }
                }

                // The cooling calendar is copied the same way, and its slots are independent. For
                // example, a source with data only in slot 6 yields a copy with slot 6 cloned and
                // the other 11 slots null.
                nowePomieszczenie.PrzerwyWchlodzeniu = new PrzerwyWregulowaniuTemperatury[12];
                for (int miesiac = 0; miesiac < 12; miesiac++)
                {
                    if (poprzedniePomieszczenie.PrzerwyWchlodzeniu[miesiac] != null)
                    {
                        nowePomieszczenie.PrzerwyWchlodzeniu[miesiac] = (PrzerwyWregulowaniuTemperatury)poprzedniePomieszczenie.PrzerwyWchlodzeniu[miesiac].Clone();
                        nowePomieszczenie.PrzerwyWchlodzeniu[miesiac].Przerwy = new List<Przerwa>();
                        foreach (Przerwa przerwa in poprzedniePomieszczenie.PrzerwyWchlodzeniu[miesiac].Przerwy)
                            nowePomieszczenie.PrzerwyWchlodzeniu[miesiac].Przerwy.Add((Przerwa)przerwa.Clone());
                    }
                }

                // Walls carry most of the nested data. For each wall, the code rebuilds in turn
                // its edge insulation layers, its adjacent-zone gains with their openings, its
                // linear bridges, its two surface calculators, its openings and its U calculator.
                nowePomieszczenie.Przegrody = new List<Przegroda>();
                foreach (Przegroda poprzedniaPrzegroda in poprzedniePomieszczenie.Przegrody)
                {
                    //klon przegrody
                    Przegroda przegroda = (Przegroda)poprzedniaPrzegroda.Clone();
                    // The wall copy is added to the room first, and every later step in this loop
                    // works on that same object through the przegroda variable.
                    nowePomieszczenie.Przegrody.Add(przegroda);

                    przegroda.WarstwyIzolacjiKrawedziowej = new List<Model.KalkWspU.WarstwaMaterialowa>();
                    foreach (Model.KalkWspU.WarstwaMaterialowa wars in poprzedniaPrzegroda.WarstwyIzolacjiKrawedziowej)
                        przegroda.WarstwyIzolacjiKrawedziowej.Add((Model.KalkWspU.WarstwaMaterialowa)wars.Clone());

                    // ZyskiZprzyleglejStrefy is cloned without a null check. Every source wall
                    // must therefore have it set: a null here throws NullReferenceException and
                    // aborts the whole lokal copy.
                    przegroda.ZyskiZprzyleglejStrefy = (ZyskiWprzyleglejStrefie)poprzedniaPrzegroda.ZyskiZprzyleglejStrefy.Clone();
                    przegroda.ZyskiZprzyleglejStrefy.ZrodlaZyskowCiepla = new List<ZrodloZyskow>();
                    foreach (ZrodloZyskow x in poprzedniaPrzegroda.ZyskiZprzyleglejStrefy.ZrodlaZyskowCiepla)
                        przegroda.ZyskiZprzyleglejStrefy.ZrodlaZyskowCiepla.Add((ZrodloZyskow)x.Clone());
                    // Each opening kept under the adjacent zone is cloned and then gets its own
                    // powierzchnia_KP and kalkulatorUw when those are set. It is added to the new
                    // list only after they have been replaced.
                    przegroda.ZyskiZprzyleglejStrefy.Otwory = new List<Otwor>();
                    foreach (Otwor poprzedniOtwor in poprzedniaPrzegroda.ZyskiZprzyleglejStrefy.Otwory)
                    {
                        Otwor otwor = (Otwor)poprzedniOtwor.Clone();
                        if (poprzedniOtwor.powierzchnia_KP != null)
                        {
                            otwor.powierzchnia_KP = (Model.KalkPowierzchni.KP)poprzedniOtwor.powierzchnia_KP.Clone();
                            // As with Bryly, the opening's Figury list is new but holds the same
                            // FiguraGeometryczna objects as the source opening.
                            otwor.powierzchnia_KP.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();
                            foreach (Model.KalkPowierzchni.FiguraGeometryczna figura in poprzedniOtwor.powierzchnia_KP.Figury)
                                otwor.powierzchnia_KP.Figury.Add(figura);
                        }
                        if (poprzedniOtwor.kalkulatorUw != null)
                        {
                            otwor.kalkulatorUw = (Model.KalkUw.WspUw)poprzedniOtwor.kalkulatorUw.Clone();
                        }
                        przegroda.ZyskiZprzyleglejStrefy.Otwory.Add(otwor);
                    }
                    // The wall's MostkiLiniowe list is flat: each bridge is cloned into a new
                    // list.
                    przegroda.MostkiLiniowe = new List<MostekLiniowy>();
                    foreach (MostekLiniowy poprzedniMostek in poprzedniaPrzegroda.MostkiLiniowe)
                        przegroda.MostkiLiniowe.Add((MostekLiniowy)poprzedniMostek.Clone());

                    // The wall's powierzchnia_KP is optional. When set, the KP is cloned and its
                    // Figury list recreated with the same figure objects.
                    if (poprzedniaPrzegroda.powierzchnia_KP != null)
                    {
                        przegroda.powierzchnia_KP = (Model.KalkPowierzchni.KP)poprzedniaPrzegroda.powierzchnia_KP.Clone();
                        przegroda.powierzchnia_KP.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();
                        foreach (Model.KalkPowierzchni.FiguraGeometryczna figura in poprzedniaPrzegroda.powierzchnia_KP.Figury)
                            przegroda.powierzchnia_KP.Figury.Add(figura);
                    }

                    // powierzchniaPlytyPodlogowej_KP gets the identical treatment. When the source
                    // has none, the copy keeps what Clone gave it.
                    if (poprzedniaPrzegroda.powierzchniaPlytyPodlogowej_KP != null)
                    {
                        przegroda.powierzchniaPlytyPodlogowej_KP = (Model.KalkPowierzchni.KP)poprzedniaPrzegroda.powierzchniaPlytyPodlogowej_KP.Clone();
                        przegroda.powierzchniaPlytyPodlogowej_KP.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();
                        foreach (Model.KalkPowierzchni.FiguraGeometryczna figura in poprzedniaPrzegroda.powierzchniaPlytyPodlogowej_KP.Figury)
                            przegroda.powierzchniaPlytyPodlogowej_KP.Figury.Add(figura);
                    }

                    // Each wall opening is added to the wall first, and then receives fresh
                    // MostkiLiniowe clones and, when present, its own powierzchnia_KP and
                    // kalkulatorUw.
                    przegroda.Otwory = new List<Otwor>();
                    foreach (Otwor poprzedniOtwor in poprzedniaPrzegroda.Otwory)
                    {
                        Otwor otwor = (Otwor)poprzedniOtwor.Clone();
                        przegroda.Otwory.Add(otwor);

                        otwor.MostkiLiniowe = new List<MostekLiniowy>();
                        foreach (MostekLiniowy poprzedniMostek in poprzedniOtwor.MostkiLiniowe)
                            otwor.MostkiLiniowe.Add((MostekLiniowy)poprzedniMostek.Clone());

                        if (poprzedniOtwor.powierzchnia_KP != null)
                        {
                            otwor.powierzchnia_KP = (Model.KalkPowierzchni.KP)poprzedniOtwor.powierzchnia_KP.Clone();
                            otwor.powierzchnia_KP.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();
                            foreach (Model.KalkPowierzchni.FiguraGeometryczna figura in poprzedniOtwor.powierzchnia_KP.Figury)
                                otwor.powierzchnia_KP.Figury.Add(figura);
                        }
                        if (poprzedniOtwor.kalkulatorUw != null)
                        {
                            otwor.kalkulatorUw = (Model.KalkUw.WspUw)poprzedniOtwor.kalkulatorUw.Clone();
                        }
                    }

                    //teraz Wspolczynnik U KWPC
                    if (poprzedniaPrzegroda.kalkulatorU != null)
                    {
                        // When kalkulatorU is set, its five sub-objects are cloned with no null
                        // checks. A KWPC in the source must therefore have MostekLiniowyStolarki,
                        // Opory and the three Poprawka objects all set, or NullReferenceException
                        // ends the copy.
                        przegroda.kalkulatorU = (Model.KalkWspU.KWPC)poprzedniaPrzegroda.kalkulatorU.Clone();
                        przegroda.kalkulatorU.MostekLiniowyStolarki = (MostekLiniowy)poprzedniaPrzegroda.kalkulatorU.MostekLiniowyStolarki.Clone();
                        przegroda.kalkulatorU.Opory = (Model.KalkWspU.OporyPrzejmowaniaCiepla)poprzedniaPrzegroda.kalkulatorU.Opory.Clone();
                        przegroda.kalkulatorU.PoprawkaNieszczelnosc = (Model.KalkWspU.PoprawkaNieszczelnoscIzolacji)poprzedniaPrzegroda.kalkulatorU.PoprawkaNieszczelnosc.Clone();
                        przegroda.kalkulatorU.PoprawkaLaczniki = (Model.KalkWspU.PoprawkaLacznikiMechaniczne)poprzedniaPrzegroda.kalkulatorU.PoprawkaLaczniki.Clone();
                        przegroda.kalkulatorU.PoprawkaStropodachy = (Model.KalkWspU.PoprawkaStropodachyOdwrocone)poprzedniaPrzegroda.kalkulatorU.PoprawkaStropodachy.Clone();
                        // teraz warstwy
                        przegroda.kalkulatorU.Warstwy = new List<Model.KalkWspU.Warstwa>();
                        // Layers are cloned in order, so the copy keeps the source's layer
                        // sequence. Only layers that are WarstwaNiejednorodna get a new Wycinki
                        // list of cloned slices. Any other layer is used as Clone returns it.
                        foreach (Model.KalkWspU.Warstwa warstsz in poprzedniaPrzegroda.kalkulatorU.Warstwy)
                        {
                            Model.KalkWspU.Warstwa nowawarsts = (Model.KalkWspU.Warstwa)warstsz.Clone();
                            przegroda.kalkulatorU.Warstwy.Add(nowawarsts);
                            // The type test is made on the source layer, but the cast is made on
                            // the clone. Clone must return a WarstwaNiejednorodna for such a
                            // layer, otherwise the as-cast gives null and the Wycinki assignment
                            // throws.
                            if (warstsz is Model.KalkWspU.WarstwaNiejednorodna)
                            {
                                (nowawarsts as Model.KalkWspU.WarstwaNiejednorodna).Wycinki = new List<Model.KalkWspU.WarstwaZ_Gruboscia>();
                                foreach (Model.KalkWspU.WarstwaZ_Gruboscia warstwaZ_Wycinek
                                    in ((Model.KalkWspU.WarstwaNiejednorodna)warstsz).Wycinki)
                                    (nowawarsts as Model.KalkWspU.WarstwaNiejednorodna).Wycinki.Add((
                                        Model.KalkWspU.WarstwaZ_Gruboscia)warstwaZ_Wycinek.Clone());
                            }
                        }
                    }
                }

                // The room's own powierzchnia_KP and kubatura_KK are both optional. Each is copied
                // like the lokal's kubatura: a cloned calculator with a new Figury or Bryly list
                // that holds the same element objects.
                if (poprzedniePomieszczenie.powierzchnia_KP != null)
                {
                    nowePomieszczenie.powierzchnia_KP = (Model.KalkPowierzchni.KP)poprzedniePomieszczenie.powierzchnia_KP.Clone();
                    nowePomieszczenie.powierzchnia_KP.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();
                    foreach (Model.KalkPowierzchni.FiguraGeometryczna figura in poprzedniePomieszczenie.powierzchnia_KP.Figury)
                        nowePomieszczenie.powierzchnia_KP.Figury.Add(figura);
                }
                if (poprzedniePomieszczenie.kubatura_KK != null)
                {
                    nowePomieszczenie.kubatura_KK = (Model.KalkKubatury.KK)poprzedniePomieszczenie.kubatura_KK.Clone();
                    nowePomieszczenie.kubatura_KK.Bryly = new List<Model.KalkKubatury.Bryla>();
                    foreach (Model.KalkKubatury.Bryla bryla in poprzedniePomieszczenie.kubatura_KK.Bryly)
                        nowePomieszczenie.kubatura_KK.Bryly.Add(bryla);
                }
            }
            #endregion pomieszczenia

            //uzupelnienie o skorelowaniu przegrody typu podlogaNaGruncie wobec sciany
            foreach (Pomieszczenie pomieszczenie in nowyLokal.Pomieszczenia)
                foreach (Przegroda przeg in pomieszczenie.Przegrody)
                    if (przeg.RodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie)
                    {
                        // Only ground floors that already name a SkorelowanaSciana are touched.
                        // The reference the clone carries is replaced by the wall with the same
                        // Nazwa in the copied room. This pass runs after every room's walls exist,
                        // because the target wall must already be in the copy. For example, a
                        // floor linked to wall 'S1' ends up linked to the copy's own 'S1'.
                        if (przeg.SkorelowanaSciana != null)
                        {
                            // If no wall in the copied room has that name, PrzegrodaPoNazwie
                            // returns null and the floor loses its link. If two walls share the
                            // name, the first one in list order wins.
                            przeg.SkorelowanaSciana = PrzegrodaPoNazwie(przeg.SkorelowanaSciana.Nazwa, pomieszczenie);
                        }
                    }
            #endregion skopiowanie lokalu

            // Logging happens only on request. KopiujLokal passes true, and a caller passing false
            // gets the same copy without any log entries.
            if (zalecWeryfikacjeSasiedztwa)
            {
                // PobierzInstancje is a static accessor. PrzygotujListe runs once, before the
                // first entry is written, so the entries from all rooms of the copy go into that
                // one prepared list.
                FormularzListaKomunikacyjna listaKom = FormularzListaKomunikacyjna.PobierzInstancje();
                listaKom.PrzygotujListe();
                foreach (Pomieszczenie pomieszczenie in nowyLokal.Pomieszczenia)
                    foreach (Przegroda przeg in pomieszczenie.Przegrody)
                    {
                        // && binds tighter than ||. A wall is therefore flagged when its
                        // Sasiedztwo is PomieszczenieOgrzewaneInnegoLokalu, or when it is
                        // PrzestrzenNieogrzewana and CzyBTRobliczeniowy is true. A
                        // PrzestrzenNieogrzewana wall without CzyBTRobliczeniowy is not flagged.
                        if (przeg.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoLokalu
                            || przeg.Sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana && przeg.CzyBTRobliczeniowy)
                            Loger.Loguj($"Zweryfikuj sąsiedztwo przegrody '{przeg.Nazwa}' w pomieszczeniu '{pomieszczenie.Nazwa}' skopiowanego lokalu", IstotnosciLogow.WaznaInformacja);
                    }
            }
            // The copy is returned without being added to any building, so the caller decides
            // where it goes and under what name.
            return nowyLokal;
        }

        /// <summary>
        /// Wyświetla okno definiowania lokalu, ewentualnie kopiuje go do listy lokali wewnatrz certyfikatu.
        /// </summary>
        /// <param name="certyfikat">Certyfikat, do którego będzie dodany nowy lokal</param>
        /// <returns>OK lub Cancel czyli czy operacja utworzenia została wykonana</returns>
        public System.Windows.Forms.DialogResult KopiujLokal(CertyfikatEnergetyczny certyfikat, int indeksLokalu)
        {
            // Starting value only: ShowDialog always replaces it before the return.
            System.Windows.Forms.DialogResult wynik = System.Windows.Forms.DialogResult.Abort;

            // There is no bounds check here. indeksLokalu must be a valid index into
            // budynek.Lokale, or the List indexer throws ArgumentOutOfRangeException before any
            // copy or dialog is made.
            Lokal lokalDoSkopiowania = certyfikat.budynek.Lokale[indeksLokalu];

            // The deep copy is requested with neighbour verification switched on, so the message
            // list already holds a hint for each flagged wall before the dialog opens.
            Lokal nowyLokal = UtworzGlebokaKopieLokalu(lokalDoSkopiowania, true);

            //okno definicji lokalu - kopiowanie
            FormularzLokal formularzLokal = new FormularzLokal(lokalDoSkopiowania.NazwaLokalu, certyfikat.budynek.PrzeznaczenieBudynkuWT2014);
            //string.Empty bo lokal nie istnieje
            K_Lokal klasaKontroler = new K_Lokal(certyfikat.budynek, false, string.Empty);
            // The subscription order is the same as in OtworzOknoNowegoLokalu. The form receives
            // the source's name, but both listeners are bound to nowyLokal, the copy.
            klasaKontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formularzLokal, nowyLokal);
            formularzLokal.ZasubskrybujSieNaWlasciwosci(nowyLokal);
            // OdswiezWszystkieDane runs on the copy after both subscriptions, so the form starts
            // from the copied values.
            nowyLokal.OdswiezWszystkieDane();
            wynik = formularzLokal.ShowDialog();
            if (System.Windows.Forms.DialogResult.OK == wynik)
            {
                // On OK the copy is appended with DodajLokal. No name check happens in this
                // method, so the copy is stored under whatever NazwaLokalu it has when the dialog
                // closes.
                certyfikat.budynek.DodajLokal(nowyLokal);
            }
            // Both listeners are released for every dialog result, so a cancelled copy leaves no
            // subscriptions behind.
            formularzLokal.OdsubskrybujSieOdWlasciwosci();
            klasaKontroler.OdsubskrybujSieOdKontrolek();

            return wynik;
        }

        /// <summary>
        /// Wyświetla okno definiowania lokalu, ewentualnie aktualizuje dane danego obiektu Lokal znajdujacy sie wewnatrz certyfikatu.
        /// </summary>
        /// <param name="certyfikat">Certyfikat, do którego nalezy obiekt klasy Lokal</param>
        /// <param name="indeksLokalu">indeks obiektu Lokal wewnatrz listy certyfikat.Budynek.Lokale</param>
        /// <returns>OK lub Cancel czyli czy operacja edycji zostala wykonana</returns>
        public System.Windows.Forms.DialogResult OtworzOknoEdycjiLokalu(ref CertyfikatEnergetyczny certyfikat, int indeksLokalu)
        {
            // If the index check below fails, this value is returned as is and nothing else
            // happens: no dialog is shown and OptySynchro.lista is left untouched.
            System.Windows.Forms.DialogResult wynik = System.Windows.Forms.DialogResult.Abort;
            // Unlike the other dialog methods in this class, this one validates the index. The
            // valid range is 0 to Lokale.Count - 1, so with 3 lokale only 0, 1 and 2 open the
            // dialog.
            if (0 <= indeksLokalu && indeksLokalu < certyfikat.budynek.Lokale.Count)
            {
                // lokalDoModyfikacji keeps a reference to the object that is still in the list.
                // After OK it supplies the old name and tells rzutyBudynku which lokal is being
                // replaced.
                Lokal lokalDoModyfikacji = certyfikat.budynek.Lokale[indeksLokalu];
                // The dialog edits a clone, and the original is swapped out only on OK. Only the
                // three source lists, UrzadzeniaPomocnicze and kubaturaOgrzewana_Ve_KK are rebuilt
                // below. Everything else in the clone is what Clone returns.
                Lokal nowyLokal = (Lokal)certyfikat.budynek.Lokale[indeksLokalu].Clone();
                // The sources are copied two levels deep here: the source itself, then its
                // OdcinkiSieci and ElementyPojemnosciowe.
                nowyLokal.ZrodlaCieplaNaCO = new List<ZrodloCieplaNaCOlubWent>();
                foreach (ZrodloCieplaNaCOlubWent zrodloCO in certyfikat.budynek.Lokale[indeksLokalu].ZrodlaCieplaNaCO)
                {
                    ZrodloCieplaNaCOlubWent zrodloCOkopia = (ZrodloCieplaNaCOlubWent)zrodloCO.Clone();
                    zrodloCOkopia.OdcinkiSieci = new List<OdcinekSieci>();
                    foreach (OdcinekSieci odcinek in zrodloCO.OdcinkiSieci)
                        zrodloCOkopia.OdcinkiSieci.Add((OdcinekSieci)odcinek.Clone());
                    zrodloCOkopia.ElementyPojemnosciowe = new List<ElementPojemnosciowy>();
                    foreach (ElementPojemnosciowy el in zrodloCO.ElementyPojemnosciowe)
                        zrodloCOkopia.ElementyPojemnosciowe.Add((ElementPojemnosciowy)el.Clone());

                    nowyLokal.ZrodlaCieplaNaCO.Add(zrodloCOkopia);
                }

                // Ventilation sources are copied with the same two-level steps as the CO sources
                // above.
                nowyLokal.ZrodlaCieplaNaWent = new List<ZrodloCieplaNaCOlubWent>();
                foreach (ZrodloCieplaNaCOlubWent zrodloCO in certyfikat.budynek.Lokale[indeksLokalu].ZrodlaCieplaNaWent)
                {
                    ZrodloCieplaNaCOlubWent zrodloCOkopia = (ZrodloCieplaNaCOlubWent)zrodloCO.Clone();
                    zrodloCOkopia.OdcinkiSieci = new List<OdcinekSieci>();
                    foreach (OdcinekSieci odcinek in zrodloCO.OdcinkiSieci)
                        zrodloCOkopia.OdcinkiSieci.Add((OdcinekSieci)odcinek.Clone());
                    zrodloCOkopia.ElementyPojemnosciowe = new List<ElementPojemnosciowy>();
                    foreach (ElementPojemnosciowy el in zrodloCO.ElementyPojemnosciowe)
                        zrodloCOkopia.ElementyPojemnosciowe.Add((ElementPojemnosciowy)el.Clone());
                    nowyLokal.ZrodlaCieplaNaWent.Add(zrodloCOkopia);
                }
                // CWU sources also get the two-level copy, into a new list of ZrodloCieplaNaCWU.
                nowyLokal.ZrodlaCieplaNaCWU = new List<ZrodloCieplaNaCWU>();
                foreach (ZrodloCieplaNaCWU zrodloCO in certyfikat.budynek.Lokale[indeksLokalu].ZrodlaCieplaNaCWU)
                {
                    ZrodloCieplaNaCWU zrodloCOkopia = (ZrodloCieplaNaCWU)zrodloCO.Clone();
                    zrodloCOkopia.OdcinkiSieci = new List<OdcinekSieci>();
                    foreach (OdcinekSieci odcinek in zrodloCO.OdcinkiSieci)
                        zrodloCOkopia.OdcinkiSieci.Add((OdcinekSieci)odcinek.Clone());
                    zrodloCOkopia.ElementyPojemnosciowe = new List<ElementPojemnosciowy>();
                    foreach (ElementPojemnosciowy el in zrodloCO.ElementyPojemnosciowe)
                        zrodloCOkopia.ElementyPojemnosciowe.Add((ElementPojemnosciowy)el.Clone());

                    nowyLokal.ZrodlaCieplaNaCWU.Add(zrodloCOkopia);
                }

                nowyLokal.UrzadzeniaPomocnicze = new List<UrzadzeniePomocnicze>();
                foreach (UrzadzeniePomocnicze urzadzenie in certyfikat.budynek.Lokale[indeksLokalu].UrzadzeniaPomocnicze)
                {
                    nowyLokal.UrzadzeniaPomocnicze.Add((UrzadzeniePomocnicze)urzadzenie.Clone());
                }

                // The optional kubatura is copied as in UtworzGlebokaKopieLokalu: a new KK with a
                // new Bryly list that holds the same Bryla objects.
                if (certyfikat.budynek.Lokale[indeksLokalu].kubaturaOgrzewana_Ve_KK != null)
                {
                    nowyLokal.kubaturaOgrzewana_Ve_KK = (Model.KalkKubatury.KK)certyfikat.budynek.Lokale[indeksLokalu].kubaturaOgrzewana_Ve_KK.Clone();

                    nowyLokal.kubaturaOgrzewana_Ve_KK.Bryly = new List<Model.KalkKubatury.Bryla>();
                    foreach (Model.KalkKubatury.Bryla bryla in certyfikat.budynek.Lokale[indeksLokalu].kubaturaOgrzewana_Ve_KK.Bryly)
                        nowyLokal.kubaturaOgrzewana_Ve_KK.Bryly.Add(bryla);
                }

                //okno definicji lokalu - edycja
                FormularzLokal formularzLokal = new FormularzLokal(nowyLokal.NazwaLokalu, certyfikat.budynek.PrzeznaczenieBudynkuWT2014);
                // true and the lokal's current name are passed here, whereas creating and copying
                // a lokal pass false.
                K_Lokal klasaKontroler = new K_Lokal(certyfikat.budynek, true, nowyLokal.NazwaLokalu);
                // The subscription order is the same as in the other dialogs: controller, then
                // form, then OdswiezWszystkieDane on the copy.
                klasaKontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formularzLokal, nowyLokal);
                formularzLokal.ZasubskrybujSieNaWlasciwosci(nowyLokal);
                nowyLokal.OdswiezWszystkieDane();
                // While the dialog is open, budynek.Lokale still holds the original object,
                // because the listeners are bound to nowyLokal.
                wynik = formularzLokal.ShowDialog();
                if (System.Windows.Forms.DialogResult.OK == wynik)
                {
                    // PodmienLokal puts the edited copy at the same index. Names are compared only
                    // after that, so the rename pass below also visits the new lokal itself.
                    certyfikat.budynek.PodmienLokal(indeksLokalu, nowyLokal);
                    // The old name is read from the original object. The form was bound to
                    // nowyLokal, not to this object, so this is the name from before the edit.
                    string staraNazwaLokalu = lokalDoModyfikacji.NazwaLokalu;
                    string nowaNazwaLokalu = nowyLokal.NazwaLokalu;
                    // Neighbour references are plain strings, so a rename has to be pushed into
                    // every wall of every lokal. Any NazwaSasiedniegoLokalu or
                    // NazwaSasiedniegoLokaluBTR equal to the old name is set to the new one. For
                    // example, renaming 'M1' to 'M2' updates walls that named 'M1' but leaves
                    // 'M10' alone, because the comparison is exact.
                    if (staraNazwaLokalu != nowaNazwaLokalu)
                    {
                        //zmiana nazwy lokalu - zmodyfikuj przegrody sasiadujace z tym lokalem
                        //przechodzimy do modyfikacji
                        foreach (Lokal lokalListy in certyfikat.budynek.Lokale)
                        {
                            foreach (Pomieszczenie pomieszczenie in lokalListy.Pomieszczenia)
                            {
                                foreach (Przegroda przegroda in pomieszczenie.Przegrody)
                                {
                                    if (przegroda.NazwaSasiedniegoLokalu == staraNazwaLokalu)
                                        przegroda.NazwaSasiedniegoLokalu = nowaNazwaLokalu;
                                    if (przegroda.NazwaSasiedniegoLokaluBTR == staraNazwaLokalu)
                                        przegroda.NazwaSasiedniegoLokaluBTR = nowaNazwaLokalu;
                                }
                            }
                        }
                    }
                    // rzutyBudynku is updated whether or not the name changed, replacing the
                    // reference to the old object with the new one.
                    certyfikat.rzutyBudynku.PodmienLokal(lokalDoModyfikacji, nowyLokal);

                    //sync optymalizacja
                    if (certyfikat.budynek.Opty != null)
                    {
                        // The Opty block has two phases. First a lokal rename is pushed into the
                        // path collections below, and then rename records from OptySynchro.lista
                        // are applied. The order matters: the second phase matches paths by
                        // nowyLokal.NazwaLokalu, which finds them only once they carry the new
                        // name.
                        if (staraNazwaLokalu != nowaNazwaLokalu)
                        {
                            // In grouped openings, each opening path is checked. The room paths of
                            // each UsprawnienieOGO in the group are checked from inside that
                            // opening loop. Once a path has the new name it no longer matches the
                            // old one, so repeated visits change nothing more.
                            foreach (GrupaOtworow grup in certyfikat.budynek.Opty.GrupyOtworow)
                            {
                                foreach (SciezkaOtworu sciezkaOtworu in grup.Otwory)
                                {
                                    if (sciezkaOtworu.Lokal == lokalDoModyfikacji.NazwaLokalu)
                                        sciezkaOtworu.Lokal = nowyLokal.NazwaLokalu;
                                    foreach (UsprawnienieOGO usprawnOGO in grup.Usprawnienia)
                                    {
                                        foreach (SciezkaPomieszczenia sciezka in usprawnOGO.WentylacjaWpomieszczeniach)
                                        {
                                            if (sciezka.Lokal == lokalDoModyfikacji.NazwaLokalu)
                                                sciezka.Lokal = nowyLokal.NazwaLokalu;
                                        }
                                    }
                                }
                            }
                            // An ungrouped opening carries a single path in otworOpt.Otwor plus
                            // its own Usprawnienia with room paths, and both kinds are renamed.
                            foreach (OtworOpt otworOpt in certyfikat.budynek.Opty.OtworyNiezgrupowane)
                            {
                                if (otworOpt.Otwor.Lokal == lokalDoModyfikacji.NazwaLokalu)
                                    otworOpt.Otwor.Lokal = nowyLokal.NazwaLokalu;
                                foreach (UsprawnienieOGO usprawnOGO in otworOpt.Usprawnienia)
                                {
                                    foreach (SciezkaPomieszczenia sciezkaPomieszczenia in usprawnOGO.WentylacjaWpomieszczeniach)
                                    {
                                        if (sciezkaPomieszczenia.Lokal == lokalDoModyfikacji.NazwaLokalu)
                                            sciezkaPomieszczenia.Lokal = nowyLokal.NazwaLokalu;
                                    }
                                }
                            }

                            // Wall paths are renamed both inside groups and in
                            // PrzegrodyNiezgrupowane, where each entry holds a single path.
                            foreach (GrupaPrzegrod grup in certyfikat.budynek.Opty.GrupyPrzegrod)
                            {
                                foreach (SciezkaPrzegrody sciezkaPrzegrody in grup.Przegrody)
                                {
                                    if (sciezkaPrzegrody.Lokal == lokalDoModyfikacji.NazwaLokalu)
                                        sciezkaPrzegrody.Lokal = nowyLokal.NazwaLokalu;
                                }
                            }
                            foreach (PrzegrodaOpt przegrodaOpt in certyfikat.budynek.Opty.PrzegrodyNiezgrupowane)
                            {
                                if (przegrodaOpt.Przegroda.Lokal == lokalDoModyfikacji.NazwaLokalu)
                                    przegrodaOpt.Przegroda.Lokal = nowyLokal.NazwaLokalu;
                            }

                            // Mechanical ventilation improvements store room paths that name a
                            // lokal, so they are renamed too.
                            foreach (UsprawnienieWentMech usprawnWent in certyfikat.budynek.Opty.UsprawnieniaWentMech)
                            {
                                foreach (SciezkaPomieszczenia sciezkaPomieszczenia in usprawnWent.WentylacjaWpomieszczeniach)
                                {
                                    if (sciezkaPomieszczenia.Lokal == lokalDoModyfikacji.NazwaLokalu)
                                        sciezkaPomieszczenia.Lokal = nowyLokal.NazwaLokalu;
                                }
                            }

                            // Heat source paths live both at building level, in
                            // ZrodlaCieplaNaCOiWent and ZrodlaCieplaNaCWU, and inside every
                            // UsprawnienieCO and UsprawnienieCWU. All four places are scanned for
                            // the old lokal name.
                            foreach (ZrodlaCiepla zrodloCieplaTemp in certyfikat.budynek.Opty.ZrodlaCieplaNaCOiWent)
                            {
                                foreach (SciezkaZrodlaCiepla czesc in zrodloCieplaTemp.Zrodla)
                                {
                                    if (czesc.Lokal == lokalDoModyfikacji.NazwaLokalu)
                                        czesc.Lokal = nowyLokal.NazwaLokalu;
                                }
                            }
                            foreach (ZrodlaCiepla zrodloCieplaCWU in certyfikat.budynek.Opty.ZrodlaCieplaNaCWU)
                            {
                                foreach (SciezkaZrodlaCiepla czesc in zrodloCieplaCWU.Zrodla)
                                {
                                    if (czesc.Lokal == lokalDoModyfikacji.NazwaLokalu)
                                        czesc.Lokal = nowyLokal.NazwaLokalu;
                                }
                            }
                            foreach (UsprawnienieCO uspraw in certyfikat.budynek.Opty.UsprawnieniaCO)
                            {
                                foreach (ZrodlaCiepla zrodloCieplaTemp in uspraw.ZrodlaCiepla)
                                {
                                    foreach (SciezkaZrodlaCiepla czesc in zrodloCieplaTemp.Zrodla)
                                    {
                                        if (czesc.Lokal == lokalDoModyfikacji.NazwaLokalu)
                                            czesc.Lokal = nowyLokal.NazwaLokalu;
                                    }
                                }
                            }
                            foreach (UsprawnienieCWU uspraw in certyfikat.budynek.Opty.UsprawnieniaCWU)
                            {
                                foreach (ZrodlaCiepla zrodloCieplaTemp in uspraw.ZrodlaCiepla)
                                {
                                    foreach (SciezkaZrodlaCiepla czesc in zrodloCieplaTemp.Zrodla)
                                    {
                                        if (czesc.Lokal == lokalDoModyfikacji.NazwaLokalu)
                                            czesc.Lokal = nowyLokal.NazwaLokalu;
                                    }
                                }
                            }

                            // UsprawnieniaCO is walked twice more, once for IstniejacePrzerwy and
                            // once for NowePrzerwy, because their SciezkaPomieszczeniaPrzerwy
                            // entries also name a lokal.
                            foreach (UsprawnienieCO uspraw in certyfikat.budynek.Opty.UsprawnieniaCO)
                            {
                                foreach (PrzerwaWulepszeniuIstniejaca przerwa in uspraw.IstniejacePrzerwy)
                                {
                                    foreach (SciezkaPomieszczeniaPrzerwy czesc in przerwa.Pomieszczenia)
                                    {
                                        if (czesc.Lokal == lokalDoModyfikacji.NazwaLokalu)
                                            czesc.Lokal = nowyLokal.NazwaLokalu;
                                    }
                                }
                            }
                            foreach (UsprawnienieCO uspraw in certyfikat.budynek.Opty.UsprawnieniaCO)
                            {
                                foreach (PrzerwaWulepszeniu przerwa in uspraw.NowePrzerwy)
                                {
                                    foreach (SciezkaPomieszczeniaPrzerwy czesc in przerwa.Pomieszczenia)
                                    {
                                        if (czesc.Lokal == lokalDoModyfikacji.NazwaLokalu)
                                            czesc.Lokal = nowyLokal.NazwaLokalu;
                                    }
                                }
                            }
                        }
                        // OptySynchro.lista is a static list of rename records that this class
                        // only reads and empties. The loop walks it from the end, so RemoveAt
                        // never shifts an entry that has not been visited yet. For example, the
                        // list [CWU, other, CWU] is visited at 2, 1, 0; entries 2 and 0 are
                        // removed, leaving [other].
                        for (int indeks = OptySynchro.lista.Count - 1; 0 <= indeks; indeks--)
                        {
                            // A ZrodloCWU record is applied and then removed, whether or not any
                            // path matched it.
                            if (OptySynchro.lista[indeks].rodzaj == RodzajeSynchronizowanychElementow.ZrodloCWU)
                            {
                                foreach (ZrodlaCiepla zrodloCiepla in certyfikat.budynek.Opty.ZrodlaCieplaNaCWU)
                                {
                                    foreach (SciezkaZrodlaCiepla czesc in zrodloCiepla.Zrodla)
                                    {
                                        // A path qualifies when its lokal is the edited lokal's
                                        // current name or the record's dodatkoweInfo1. Its Zrodlo
                                        // then changes from staraNazwa to nowaNazwa.
                                        if (czesc.Lokal == nowyLokal.NazwaLokalu || czesc.Lokal == OptySynchro.lista[indeks].dodatkoweInfo1)
                                            if (czesc.Zrodlo == OptySynchro.lista[indeks].staraNazwa)
                                                czesc.Zrodlo = OptySynchro.lista[indeks].nowaNazwa;
                                    }
                                }
                                OptySynchro.lista.RemoveAt(indeks);
                            }
                        }
                        // The second pass runs over what is left and handles the CO and
                        // ventilation records. Records of any kind other than ZrodloCWU and
                        // ZrodloCOlubWent survive both passes and remain in the static list after
                        // this method.
                        for (int indeks = OptySynchro.lista.Count - 1; 0 <= indeks; indeks--)
                        {
                            if (OptySynchro.lista[indeks].rodzaj == RodzajeSynchronizowanychElementow.ZrodloCOlubWent)
                            {
                                foreach (ZrodlaCiepla zrodloCiepla in certyfikat.budynek.Opty.ZrodlaCieplaNaCOiWent)
                                {
                                    foreach (SciezkaZrodlaCiepla czesc in zrodloCiepla.Zrodla)
                                    {
                                        // Matching needs the same lokal rule as above and an equal
                                        // Rodzaj. For COlokal and WentylacjaLokal the room is
                                        // ignored; for any other kind, the path's Pomieszczenie
                                        // must equal dodatkoweInfo2. For example, a COlokal record
                                        // 'K1' to 'K2' renames every COlokal path in this lokal
                                        // whose Zrodlo is 'K1', whatever its room.
                                        if (czesc.Lokal == nowyLokal.NazwaLokalu || czesc.Lokal == OptySynchro.lista[indeks].dodatkoweInfo1)
                                            if (czesc.Rodzaj == OptySynchro.lista[indeks].rodzajZrodlaCiepla)
                                                if (OptySynchro.lista[indeks].rodzajZrodlaCiepla == RodzajeZrodelCiepla.COlokal
                                                    || OptySynchro.lista[indeks].rodzajZrodlaCiepla == RodzajeZrodelCiepla.WentylacjaLokal
                                                    || czesc.Pomieszczenie == OptySynchro.lista[indeks].dodatkoweInfo2)
                                                    if (czesc.Zrodlo == OptySynchro.lista[indeks].staraNazwa)
                                                        czesc.Zrodlo = OptySynchro.lista[indeks].nowaNazwa;
                                    }
                                }
                                // The record is removed after its scan, whatever the number of
                                // matches.
                                OptySynchro.lista.RemoveAt(indeks);
                            }
                        }

                    }
                    else
                    {
                        // Without Opty there are no paths to update, so all pending records are
                        // dropped instead of waiting for a later edit.
                        OptySynchro.lista.Clear();
                    }
                }
                else
                {
                    // On any dialog result other than OK, every pending record is discarded as
                    // well.
                    OptySynchro.lista.Clear();
                }
                // The unsubscriptions sit inside the index check because outside it nothing was
                // subscribed.
                formularzLokal.OdsubskrybujSieOdWlasciwosci();
                klasaKontroler.OdsubskrybujSieOdKontrolek();
            }

            return wynik;
        }

        /// <summary>
        /// Wyświetla okno definiowania nowego pomieszczenia w danym lokalu, ewentualnie dodaje pomieszczenie do listy w danym lokalu.
        /// </summary>
        /// <param name="certyfikat">Certyfikat, do którego nalezy obiekt klasy Lokal</param>
        /// <param name="indeksLokalu">indeks obiektu Lokal wewnatrz listy certyfikat.Budynek.Lokale</param>
        /// <returns>OK lub Cancel czyli czy operacja utworzenia pomieszczenia zostala wykonana</returns>
        public System.Windows.Forms.DialogResult OtworzOknoDodajPomieszczenie(CertyfikatEnergetyczny certyfikat, int indeksLokalu)
        {
            //poniższa procedura tworzy nowe pomieszczenie na podstawie interkacji z użytkownikiem
            System.Windows.Forms.DialogResult wynik = System.Windows.Forms.DialogResult.Abort;

            // There is no index check here. An invalid indeksLokalu throws from the List indexer
            // before the room or form is built.
            Lokal lokalNadrzedny = certyfikat.budynek.Lokale[indeksLokalu];
            // The new room takes its starting heating and cooling temperatures and its Wysokosc
            // from the parent lokal at the moment of creation.
            Pomieszczenie pom = new Pomieszczenie(lokalNadrzedny.TemperaturaWewnetrzna, lokalNadrzedny.TemperaturaWewnetrznaChlodzenie,
                lokalNadrzedny.Wysokosc);
            // The form is configured from TypLokalu2014 and PrzeznaczenieLokaluWT2014przyjete,
            // both evaluated against the building's PrzeznaczenieBudynkuWT2014, and from whether
            // the lokal's internal gains are in Obliczeniowy mode. The lokal name fills both
            // string parameters here, while copying and editing a room pass 'lokal / room' as the
            // first one.
            FormularzPomieszczenie formularzPom = new FormularzPomieszczenie(lokalNadrzedny.TypLokalu2014(certyfikat.budynek.PrzeznaczenieBudynkuWT2014),
                (lokalNadrzedny.TrybWewnetrznychZyskow == TrybyDanych.Obliczeniowy),
                lokalNadrzedny.PrzeznaczenieLokaluWT2014przyjete(certyfikat.budynek.PrzeznaczenieBudynkuWT2014),
                lokalNadrzedny.NazwaLokalu, lokalNadrzedny.NazwaLokalu,
                lokalNadrzedny.WentylacjaWg12831,
                certyfikat.budynek.KlasaWgNfos
                );
            // The controller gets the budynek and rzutyBudynku of Program.certyfikat, not those of
            // the certyfikat parameter. rzutyBudynku goes by ref, so the controller can replace
            // that field itself. The two sources refer to the same data only when the caller
            // passes Program.certyfikat.
            K_Pomieszczenie klasaKontroler = new K_Pomieszczenie(Program.certyfikat.budynek, lokalNadrzedny, false, string.Empty, ref Program.certyfikat.rzutyBudynku);
            klasaKontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formularzPom, pom);
            formularzPom.ZasubskrybujSieNaWlasciwosci(pom);

            //dane wewnetrznych zrodel ciepla powinny byc automatycznie ustawione na obliczeniowe w przypadku mieszkalnych budynkow obliczeniowych
            if ((lokalNadrzedny.TypLokalu2014(certyfikat.budynek.PrzeznaczenieBudynkuWT2014) == TypyLokali.OgrzewanyMieszkalny) &&
                    (lokalNadrzedny.TrybWewnetrznychZyskow == TrybyDanych.Obliczeniowy))
                pom.TrybWewnetrznychZyskow = TrybyDanych.Obliczeniowy;

            // The gains mode is forced after the subscriptions but before this refresh and before
            // ShowDialog, so the value is in place when the refresh runs and the form is shown.
            pom.OdswiezWszystkieDane();

            wynik = formularzPom.ShowDialog();
            if (System.Windows.Forms.DialogResult.OK == wynik)
            {
                // The room joins the lokal only on OK. On any other result the new Pomieszczenie
                // is discarded with the method's locals.
                lokalNadrzedny.DodajPomieszczenie(pom);
            }
            // Both listeners are released for every dialog result.
            formularzPom.OdsubskrybujSieOdWlasciwosci();
            klasaKontroler.OdsubskrybujSieOdKontrolek();
            return wynik;
        }

        /// <summary>
        /// Copies pomieszczenieDoSkopiowania into lokal through the room dialog. The copy's nested
        /// lists are rebuilt as for rooms in UtworzGlebokaKopieLokalu. Ground floors are then
        /// re-pointed to the copy's walls, and walls whose neighbour may need checking are logged.
        /// Only on OK does lokal receive the room. certyfikat supplies the building settings for
        /// the form and the rzuty handed to the controller.
        /// </summary>
        public System.Windows.Forms.DialogResult KopiujPomieszczenie(CertyfikatEnergetyczny certyfikat, Lokal lokal, Pomieszczenie pomieszczenieDoSkopiowania,
            int indeksLokalu)
        { //kopiowanie pomieszczenia
            System.Windows.Forms.DialogResult wynik = System.Windows.Forms.DialogResult.Abort;
            // The clone is the base, and each list below is replaced by a new one, so the source
            // room keeps its own lists in its lokal.
            Pomieszczenie nowePomieszczenie = (Pomieszczenie)pomieszczenieDoSkopiowania.Clone();
            nowePomieszczenie.ZrodlaZyskowCiepla = new List<ZrodloZyskow>();
            foreach (ZrodloZyskow zrodlo in pomieszczenieDoSkopiowania.ZrodlaZyskowCiepla)
                nowePomieszczenie.ZrodlaZyskowCiepla.Add((ZrodloZyskow)zrodlo.Clone());

            // CO sources are copied two levels deep: the source, then its OdcinkiSieci and
            // ElementyPojemnosciowe.
            nowePomieszczenie.ZrodlaCieplaNaCO = new List<ZrodloCieplaNaCOlubWent>();
            foreach (ZrodloCieplaNaCOlubWent zrodloCO in pomieszczenieDoSkopiowania.ZrodlaCieplaNaCO)
            {
                ZrodloCieplaNaCOlubWent zrodloCOkopia = (ZrodloCieplaNaCOlubWent)zrodloCO.Clone();
                zrodloCOkopia.OdcinkiSieci = new List<OdcinekSieci>();
                foreach (OdcinekSieci odcinek in zrodloCO.OdcinkiSieci)
                    zrodloCOkopia.OdcinkiSieci.Add((OdcinekSieci)odcinek.Clone());
                zrodloCOkopia.ElementyPojemnosciowe = new List<ElementPojemnosciowy>();
                foreach (ElementPojemnosciowy el in zrodloCO.ElementyPojemnosciowe)
                    zrodloCOkopia.ElementyPojemnosciowe.Add((ElementPojemnosciowy)el.Clone());
                nowePomieszczenie.ZrodlaCieplaNaCO.Add(zrodloCOkopia);
            }

            // ZrodlaChlodu, OdcinkiSieci and ElementyPojemnosciowe of the room are flat lists,
            // each item cloned into a new list.
            nowePomieszczenie.ZrodlaChlodu = new List<ZrodloChlodu>();
            foreach (ZrodloChlodu zrodlo in pomieszczenieDoSkopiowania.ZrodlaChlodu)
                nowePomieszczenie.ZrodlaChlodu.Add((ZrodloChlodu)zrodlo.Clone());

            nowePomieszczenie.OdcinkiSieci = new List<OdcinekSieci>();
            foreach (OdcinekSieci odcinek in pomieszczenieDoSkopiowania.OdcinkiSieci)
                nowePomieszczenie.OdcinkiSieci.Add((OdcinekSieci)odcinek.Clone());

            nowePomieszczenie.ElementyPojemnosciowe = new List<ElementPojemnosciowy>();
            foreach (ElementPojemnosciowy el in pomieszczenieDoSkopiowania.ElementyPojemnosciowe)
                nowePomieszczenie.ElementyPojemnosciowe.Add((ElementPojemnosciowy)el.Clone());

            // Ventilation sources get the same two-level copy as the CO sources.
            nowePomieszczenie.ZrodlaCieplaNaWent = new List<ZrodloCieplaNaCOlubWent>();
            foreach (ZrodloCieplaNaCOlubWent zrodloWent in pomieszczenieDoSkopiowania.ZrodlaCieplaNaWent)
            {
                ZrodloCieplaNaCOlubWent zrodloWentKopia = (ZrodloCieplaNaCOlubWent)zrodloWent.Clone();
                zrodloWentKopia.OdcinkiSieci = new List<OdcinekSieci>();
                foreach (OdcinekSieci odcinek in zrodloWent.OdcinkiSieci)
                    zrodloWentKopia.OdcinkiSieci.Add((OdcinekSieci)odcinek.Clone());
                zrodloWentKopia.ElementyPojemnosciowe = new List<ElementPojemnosciowy>();
                foreach (ElementPojemnosciowy el in zrodloWent.ElementyPojemnosciowe)
                    zrodloWentKopia.ElementyPojemnosciowe.Add((ElementPojemnosciowy)el.Clone());
                nowePomieszczenie.ZrodlaCieplaNaWent.Add(zrodloWentKopia);
            }

            // The 12 monthly slots are copied as in UtworzGlebokaKopieLokalu. A null slot stays
            // null, and the source array needs at least 12 entries.
            nowePomieszczenie.PrzerwyWogrzewaniu = new PrzerwyWregulowaniuTemperatury[12];
            for (int miesiac = 0; miesiac < 12; miesiac++)
            {
                if (pomieszczenieDoSkopiowania.PrzerwyWogrzewaniu[miesiac] != null)
                {
                    nowePomieszczenie.PrzerwyWogrzewaniu[miesiac] = (PrzerwyWregulowaniuTemperatury)pomieszczenieDoSkopiowania.PrzerwyWogrzewaniu[miesiac].Clone();
                    nowePomieszczenie.PrzerwyWogrzewaniu[miesiac].Przerwy = new List<Przerwa>();
                    foreach (Przerwa przerwa in pomieszczenieDoSkopiowania.PrzerwyWogrzewaniu[miesiac].Przerwy)
                        nowePomieszczenie.PrzerwyWogrzewaniu[miesiac].Przerwy.Add((Przerwa)przerwa.Clone());
                }
            }

            nowePomieszczenie.PrzerwyWchlodzeniu = new PrzerwyWregulowaniuTemperatury[12];
            for (int miesiac = 0; miesiac < 12; miesiac++)
            {
                if (pomieszczenieDoSkopiowania.PrzerwyWchlodzeniu[miesiac] != null)
                {
                    nowePomieszczenie.PrzerwyWchlodzeniu[miesiac] = (PrzerwyWregulowaniuTemperatury)pomieszczenieDoSkopiowania.PrzerwyWchlodzeniu[miesiac].Clone();
                    nowePomieszczenie.PrzerwyWchlodzeniu[miesiac].Przerwy = new List<Przerwa>();
                    foreach (Przerwa przerwa in pomieszczenieDoSkopiowania.PrzerwyWchlodzeniu[miesiac].Przerwy)
                        nowePomieszczenie.PrzerwyWchlodzeniu[miesiac].Przerwy.Add((Przerwa)przerwa.Clone());
                }
            }

            // Walls follow the same sequence of steps as in UtworzGlebokaKopieLokalu. When a field
            // is added to Przegroda or its parts, the nested steps here and there need to stay
            // aligned.
            nowePomieszczenie.Przegrody = new List<Przegroda>();
            foreach (Przegroda poprzedniaPrzegroda in pomieszczenieDoSkopiowania.Przegrody)
            {
                Przegroda przegroda = (Przegroda)poprzedniaPrzegroda.Clone();
                nowePomieszczenie.Przegrody.Add(przegroda);
                przegroda.WarstwyIzolacjiKrawedziowej = new List<Model.KalkWspU.WarstwaMaterialowa>();
                foreach (Model.KalkWspU.WarstwaMaterialowa wars in poprzedniaPrzegroda.WarstwyIzolacjiKrawedziowej)
                    przegroda.WarstwyIzolacjiKrawedziowej.Add((Model.KalkWspU.WarstwaMaterialowa)wars.Clone());

                // ZyskiZprzyleglejStrefy is cloned without a null check, so the source wall must
                // have it set, or NullReferenceException stops the copy before the dialog opens.
                przegroda.ZyskiZprzyleglejStrefy = (ZyskiWprzyleglejStrefie)poprzedniaPrzegroda.ZyskiZprzyleglejStrefy.Clone();
                przegroda.ZyskiZprzyleglejStrefy.ZrodlaZyskowCiepla = new List<ZrodloZyskow>();
                foreach (ZrodloZyskow x in poprzedniaPrzegroda.ZyskiZprzyleglejStrefy.ZrodlaZyskowCiepla)
                    przegroda.ZyskiZprzyleglejStrefy.ZrodlaZyskowCiepla.Add((ZrodloZyskow)x.Clone());
                przegroda.ZyskiZprzyleglejStrefy.Otwory = new List<Otwor>();
                foreach (Otwor poprzedniOtwor in poprzedniaPrzegroda.ZyskiZprzyleglejStrefy.Otwory)
                {
                    Otwor otwor = (Otwor)poprzedniOtwor.Clone();
                    if (poprzedniOtwor.powierzchnia_KP != null)
                    {
                        otwor.powierzchnia_KP = (Model.KalkPowierzchni.KP)poprzedniOtwor.powierzchnia_KP.Clone();
                        otwor.powierzchnia_KP.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();
                        foreach (Model.KalkPowierzchni.FiguraGeometryczna figura in poprzedniOtwor.powierzchnia_KP.Figury)
                            otwor.powierzchnia_KP.Figury.Add(figura);
                    }
                    if (poprzedniOtwor.kalkulatorUw != null)
                    {
                        otwor.kalkulatorUw = (Model.KalkUw.WspUw)poprzedniOtwor.kalkulatorUw.Clone();
                    }
                    przegroda.ZyskiZprzyleglejStrefy.Otwory.Add(otwor);
                }
                przegroda.MostkiLiniowe = new List<MostekLiniowy>();
                foreach (MostekLiniowy poprzedniMostek in poprzedniaPrzegroda.MostkiLiniowe)
                    przegroda.MostkiLiniowe.Add((MostekLiniowy)poprzedniMostek.Clone());

                // Both surface calculators of the wall are optional. Each gets a cloned KP with a
                // new Figury list holding the same figure objects.
                if (poprzedniaPrzegroda.powierzchnia_KP != null)
                {
                    przegroda.powierzchnia_KP = (Model.KalkPowierzchni.KP)poprzedniaPrzegroda.powierzchnia_KP.Clone();
                    przegroda.powierzchnia_KP.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();
                    foreach (Model.KalkPowierzchni.FiguraGeometryczna figura in poprzedniaPrzegroda.powierzchnia_KP.Figury)
                        przegroda.powierzchnia_KP.Figury.Add(figura);
                }

                if (poprzedniaPrzegroda.powierzchniaPlytyPodlogowej_KP != null)
                {
                    przegroda.powierzchniaPlytyPodlogowej_KP = (Model.KalkPowierzchni.KP)poprzedniaPrzegroda.powierzchniaPlytyPodlogowej_KP.Clone();
                    przegroda.powierzchniaPlytyPodlogowej_KP.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();
                    foreach (Model.KalkPowierzchni.FiguraGeometryczna figura in poprzedniaPrzegroda.powierzchniaPlytyPodlogowej_KP.Figury)
                        przegroda.powierzchniaPlytyPodlogowej_KP.Figury.Add(figura);
                }

                // Each wall opening is added first and then given new MostkiLiniowe clones, plus
                // its own powierzchnia_KP and kalkulatorUw when present.
                przegroda.Otwory = new List<Otwor>();
                foreach (Otwor poprzedniOtwor in poprzedniaPrzegroda.Otwory)
                {
                    Otwor otwor = (Otwor)poprzedniOtwor.Clone();
                    przegroda.Otwory.Add(otwor);

                    otwor.MostkiLiniowe = new List<MostekLiniowy>();
                    foreach (MostekLiniowy poprzedniMostek in poprzedniOtwor.MostkiLiniowe)
                        otwor.MostkiLiniowe.Add((MostekLiniowy)poprzedniMostek.Clone());

                    if (poprzedniOtwor.powierzchnia_KP != null)
                    {
                        otwor.powierzchnia_KP = (Model.KalkPowierzchni.KP)poprzedniOtwor.powierzchnia_KP.Clone();
                        otwor.powierzchnia_KP.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();
                        foreach (Model.KalkPowierzchni.FiguraGeometryczna figura in poprzedniOtwor.powierzchnia_KP.Figury)
                            otwor.powierzchnia_KP.Figury.Add(figura);
                    }
                    if (poprzedniOtwor.kalkulatorUw != null)
                    {
                        otwor.kalkulatorUw = (Model.KalkUw.WspUw)poprzedniOtwor.kalkulatorUw.Clone();
                    }
                }

                //teraz Wspolczynnik U KWPC
                if (poprzedniaPrzegroda.kalkulatorU != null)
                {
                    // When kalkulatorU is set, all five sub-objects are cloned without null checks
                    // and must be present in the source.
                    przegroda.kalkulatorU = (Model.KalkWspU.KWPC)poprzedniaPrzegroda.kalkulatorU.Clone();
                    przegroda.kalkulatorU.MostekLiniowyStolarki = (MostekLiniowy)poprzedniaPrzegroda.kalkulatorU.MostekLiniowyStolarki.Clone();
                    przegroda.kalkulatorU.Opory = (Model.KalkWspU.OporyPrzejmowaniaCiepla)poprzedniaPrzegroda.kalkulatorU.Opory.Clone();
                    przegroda.kalkulatorU.PoprawkaNieszczelnosc = (Model.KalkWspU.PoprawkaNieszczelnoscIzolacji)poprzedniaPrzegroda.kalkulatorU.PoprawkaNieszczelnosc.Clone();
                    przegroda.kalkulatorU.PoprawkaLaczniki = (Model.KalkWspU.PoprawkaLacznikiMechaniczne)poprzedniaPrzegroda.kalkulatorU.PoprawkaLaczniki.Clone();
                    przegroda.kalkulatorU.PoprawkaStropodachy = (Model.KalkWspU.PoprawkaStropodachyOdwrocone)poprzedniaPrzegroda.kalkulatorU.PoprawkaStropodachy.Clone();
                    // teraz warstwy
                    przegroda.kalkulatorU.Warstwy = new List<Model.KalkWspU.Warstwa>();
                    // Layers keep their order. Only WarstwaNiejednorodna layers get a new Wycinki
                    // list, and the clone must have the same runtime type for the as-cast to
                    // succeed.
                    foreach (Model.KalkWspU.Warstwa warstsz in poprzedniaPrzegroda.kalkulatorU.Warstwy)
                    {
                        Model.KalkWspU.Warstwa nowawarsts = (Model.KalkWspU.Warstwa)warstsz.Clone();
                        przegroda.kalkulatorU.Warstwy.Add(nowawarsts);
                        if (warstsz is Model.KalkWspU.WarstwaNiejednorodna)
                        {
                            (nowawarsts as Model.KalkWspU.WarstwaNiejednorodna).Wycinki = new List<Model.KalkWspU.WarstwaZ_Gruboscia>();
                            foreach (Model.KalkWspU.WarstwaZ_Gruboscia warstwaZ_Wycinek
                                in ((Model.KalkWspU.WarstwaNiejednorodna)warstsz).Wycinki)
                                (nowawarsts as Model.KalkWspU.WarstwaNiejednorodna).Wycinki.Add((
                                    Model.KalkWspU.WarstwaZ_Gruboscia)warstwaZ_Wycinek.Clone());
                        }
                    }
                }
            }

            // The room's optional powierzchnia_KP and kubatura_KK get new Figury and Bryly lists
            // that hold the same element objects.
            if (pomieszczenieDoSkopiowania.powierzchnia_KP != null)
            {
                nowePomieszczenie.powierzchnia_KP = (Model.KalkPowierzchni.KP)pomieszczenieDoSkopiowania.powierzchnia_KP.Clone();
                nowePomieszczenie.powierzchnia_KP.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();
                foreach (Model.KalkPowierzchni.FiguraGeometryczna figura in pomieszczenieDoSkopiowania.powierzchnia_KP.Figury)
                    nowePomieszczenie.powierzchnia_KP.Figury.Add(figura);
            }
            if (pomieszczenieDoSkopiowania.kubatura_KK != null)
            {
                nowePomieszczenie.kubatura_KK = (Model.KalkKubatury.KK)pomieszczenieDoSkopiowania.kubatura_KK.Clone();
                nowePomieszczenie.kubatura_KK.Bryly = new List<Model.KalkKubatury.Bryla>();
                foreach (Model.KalkKubatury.Bryla bryla in pomieszczenieDoSkopiowania.kubatura_KK.Bryly)
                    nowePomieszczenie.kubatura_KK.Bryly.Add(bryla);
            }

            //uzupelnienie o skorelowaniu przegrody typu podlogaNaGruncie wobec sciany
            foreach (Przegroda przeg in nowePomieszczenie.Przegrody)
                if (przeg.RodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie)
                {
                    // Before the dialog opens, a ground floor's link is moved to the wall with the
                    // same Nazwa in the copy. If the copy has no such wall, the link becomes null.
                    if (przeg.SkorelowanaSciana != null)
                    {
                        przeg.SkorelowanaSciana = PrzegrodaPoNazwie(przeg.SkorelowanaSciana.Nazwa, nowePomieszczenie);
                    }
                }
            // The message list is prepared once, before any warning for this copy is written.
            FormularzListaKomunikacyjna listaKom = FormularzListaKomunikacyjna.PobierzInstancje();
            listaKom.PrzygotujListe();
            foreach (Przegroda przeg in nowePomieszczenie.Przegrody)
            {
                    // && binds tighter than ||. A wall is flagged for
                    // PomieszczenieOgrzewaneInnegoLokalu, for
                    // PomieszczenieTegoSamegoLokaluOinnejTemp, or for PrzestrzenNieogrzewana only
                    // when CzyBTRobliczeniowy is true. The third case is checked here but not in
                    // the whole-lokal copy.
                    if (przeg.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoLokalu
                        || przeg.Sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana && przeg.CzyBTRobliczeniowy
                        || przeg.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieTegoSamegoLokaluOinnejTemp)
                        Loger.Loguj($"Zweryfikuj sąsiedztwo przegrody '{przeg.Nazwa}' w skopiowanym pomieszczeniu", IstotnosciLogow.WaznaInformacja);
            }

            // The first string is built from the source room's name, for example 'M1 / P1', and
            // the second string is the target lokal's name.
            FormularzPomieszczenie formularzPom = new FormularzPomieszczenie(lokal.TypLokalu2014(certyfikat.budynek.PrzeznaczenieBudynkuWT2014),
                (lokal.TrybWewnetrznychZyskow == TrybyDanych.Obliczeniowy),
                lokal.PrzeznaczenieLokaluWT2014przyjete(certyfikat.budynek.PrzeznaczenieBudynkuWT2014),
                lokal.NazwaLokalu + " / " + pomieszczenieDoSkopiowania.Nazwa, lokal.NazwaLokalu,
                lokal.WentylacjaWg12831,
                certyfikat.budynek.KlasaWgNfos
                );

            // Here the certyfikat parameter's rzutyBudynku goes by ref, while budynek still comes
            // from Program.certyfikat.
            K_Pomieszczenie klasaKontroler = new K_Pomieszczenie(Program.certyfikat.budynek, lokal, false, string.Empty, ref certyfikat.rzutyBudynku);
            klasaKontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formularzPom, nowePomieszczenie);
            formularzPom.ZasubskrybujSieNaWlasciwosci(nowePomieszczenie);

            // For a lokal of type OgrzewanyMieszkalny in Obliczeniowy mode, the copy's gains mode
            // is forced before the refresh, as in OtworzOknoDodajPomieszczenie.
            if ((lokal.TypLokalu2014(certyfikat.budynek.PrzeznaczenieBudynkuWT2014) == TypyLokali.OgrzewanyMieszkalny) &&
                    (lokal.TrybWewnetrznychZyskow == TrybyDanych.Obliczeniowy))
            {
                nowePomieszczenie.TrybWewnetrznychZyskow = TrybyDanych.Obliczeniowy;
            }

            nowePomieszczenie.OdswiezWszystkieDane();
            // The dialog edits nowePomieszczenie, which is not yet in any lokal, so cancelling
            // leaves lokal unchanged.
            wynik = formularzPom.ShowDialog();
            if (System.Windows.Forms.DialogResult.OK == wynik)
            {
                // After the room is added, the floor-to-wall links are resolved again against the
                // copy's walls as they stand after the dialog. A floor whose linked wall name
                // matches no wall then gets null.
                lokal.DodajPomieszczenie(nowePomieszczenie);
                //dopiero po sprawdzeniu czy wszystkie szacunki zakonczone pomyslnie lub wykonanie swiadomego wyboru uzytkownika
                //wstawiam nowe pomieszczenie do listy pomieszczenia wybranego lokalu - dlatego aby nie nadpisywac starych danych w danym pomieszczeniu..
                foreach (Przegroda przeg in nowePomieszczenie.Przegrody)
                    if (przeg.RodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie)
                    {
                        if (przeg.SkorelowanaSciana != null)
                        {
                            przeg.SkorelowanaSciana = PrzegrodaPoNazwie(przeg.SkorelowanaSciana.Nazwa, nowePomieszczenie);
                        }
                    }
            }
            // Both listeners are released for every dialog result, after the optional re-linking.
            formularzPom.OdsubskrybujSieOdWlasciwosci();
            klasaKontroler.OdsubskrybujSieOdKontrolek();
            return wynik;
        }

        /// <summary>
        /// Edits a room on a copy and commits it on OK. Both the room and the building's rzuty are
        /// copied first, and rzutyKopia is pointed at the new room, its walls and its wall openings
        /// before the controller receives it. On OK the room is swapped in, a rename is pushed to
        /// neighbouring walls and optimisation paths, floor links are fixed and the rzuty list is
        /// taken from the controller. Otherwise the pending OptySynchro records are dropped.
        /// </summary>
        public System.Windows.Forms.DialogResult OtworzOknoEdycjiPomieszczenia(ref CertyfikatEnergetyczny certyfikat, int indeksLokalu,
            int indeksPomieszczenia)
        {
            System.Windows.Forms.DialogResult wynik = System.Windows.Forms.DialogResult.Abort;

            // Neither index is checked. An invalid value throws from the List indexer before
            // anything is copied.
            Lokal lokalNadrzedny = certyfikat.budynek.Lokale[indeksLokalu];
            // The original room stays referenced here so its old name can be read after the swap.
            Pomieszczenie pomieszczenieDoModyfikacji = lokalNadrzedny.Pomieszczenia[indeksPomieszczenia];

            // Kopiuj gives the controller its own Rzuty object to work on. The certificate's
            // rzutyBudynku is touched only on OK, when its ListaRzutow is replaced.
            Model.Obrysowywanie.Rzuty rzutyKopia = certyfikat.rzutyBudynku.Kopiuj();
            Pomieszczenie nowePomieszczenie = (Pomieszczenie)lokalNadrzedny.Pomieszczenia[indeksPomieszczenia].Clone();
            // Each Podmien call on rzutyKopia swaps an original object for its copy: here the
            // room, and later each wall and each wall opening. The projections seen by the dialog
            // therefore refer to the objects being edited.
            rzutyKopia.PodmienPomieszczenie(lokalNadrzedny.Pomieszczenia[indeksPomieszczenia], nowePomieszczenie);
            //kopiowanie ZyskowiCepla5punktow
            nowePomieszczenie.ZrodlaZyskowCiepla = new List<ZrodloZyskow>();
            foreach (ZrodloZyskow zrodlo in certyfikat.budynek.Lokale[indeksLokalu].Pomieszczenia[indeksPomieszczenia].ZrodlaZyskowCiepla)
                nowePomieszczenie.ZrodlaZyskowCiepla.Add((ZrodloZyskow)zrodlo.Clone());

            // CO sources are copied two levels deep, reading the source room again through the
            // certyfikat index chain rather than through pomieszczenieDoModyfikacji.
            nowePomieszczenie.ZrodlaCieplaNaCO = new List<ZrodloCieplaNaCOlubWent>();
            foreach (ZrodloCieplaNaCOlubWent zrodloCO in certyfikat.budynek.Lokale[indeksLokalu].Pomieszczenia[indeksPomieszczenia].ZrodlaCieplaNaCO)
            {
                ZrodloCieplaNaCOlubWent zrodloCOkopia = (ZrodloCieplaNaCOlubWent)zrodloCO.Clone();
                zrodloCOkopia.OdcinkiSieci = new List<OdcinekSieci>();
                foreach (OdcinekSieci odcinek in zrodloCO.OdcinkiSieci)
                    zrodloCOkopia.OdcinkiSieci.Add((OdcinekSieci)odcinek.Clone());
                zrodloCOkopia.ElementyPojemnosciowe = new List<ElementPojemnosciowy>();
                foreach (ElementPojemnosciowy el in zrodloCO.ElementyPojemnosciowe)
                    zrodloCOkopia.ElementyPojemnosciowe.Add((ElementPojemnosciowy)el.Clone());

                nowePomieszczenie.ZrodlaCieplaNaCO.Add(zrodloCOkopia);
            }

            nowePomieszczenie.ZrodlaChlodu = new List<ZrodloChlodu>();
            foreach (ZrodloChlodu zrodlo in certyfikat.budynek.Lokale[indeksLokalu].Pomieszczenia[indeksPomieszczenia].ZrodlaChlodu)
                nowePomieszczenie.ZrodlaChlodu.Add((ZrodloChlodu)zrodlo.Clone());

            nowePomieszczenie.OdcinkiSieci = new List<OdcinekSieci>();
            foreach (OdcinekSieci odcinek in certyfikat.budynek.Lokale[indeksLokalu].Pomieszczenia[indeksPomieszczenia].OdcinkiSieci)
                nowePomieszczenie.OdcinkiSieci.Add((OdcinekSieci)odcinek.Clone());

            nowePomieszczenie.ElementyPojemnosciowe = new List<ElementPojemnosciowy>();
            foreach (ElementPojemnosciowy el in certyfikat.budynek.Lokale[indeksLokalu].Pomieszczenia[indeksPomieszczenia].ElementyPojemnosciowe)
                nowePomieszczenie.ElementyPojemnosciowe.Add((ElementPojemnosciowy)el.Clone());

            nowePomieszczenie.ZrodlaCieplaNaWent = new List<ZrodloCieplaNaCOlubWent>();
            foreach (ZrodloCieplaNaCOlubWent zrodloWent in certyfikat.budynek.Lokale[indeksLokalu].Pomieszczenia[indeksPomieszczenia].ZrodlaCieplaNaWent)
            {
                ZrodloCieplaNaCOlubWent zrodloWentKopia = (ZrodloCieplaNaCOlubWent)zrodloWent.Clone();
                zrodloWentKopia.OdcinkiSieci = new List<OdcinekSieci>();
                foreach (OdcinekSieci odcinek in zrodloWent.OdcinkiSieci)
                    zrodloWentKopia.OdcinkiSieci.Add((OdcinekSieci)odcinek.Clone());
                zrodloWentKopia.ElementyPojemnosciowe = new List<ElementPojemnosciowy>();
                foreach (ElementPojemnosciowy el in zrodloWent.ElementyPojemnosciowe)
                    zrodloWentKopia.ElementyPojemnosciowe.Add((ElementPojemnosciowy)el.Clone());

                nowePomieszczenie.ZrodlaCieplaNaWent.Add(zrodloWentKopia);
            }

            // The monthly interruption arrays are copied slot by slot. Null slots stay null, and
            // the source array needs at least 12 entries.
            nowePomieszczenie.PrzerwyWogrzewaniu = new PrzerwyWregulowaniuTemperatury[12];
            for (int miesiac = 0; miesiac < 12; miesiac++)
            {
                if (certyfikat.budynek.Lokale[indeksLokalu].Pomieszczenia[indeksPomieszczenia].PrzerwyWogrzewaniu[miesiac] != null)
                {
                    nowePomieszczenie.PrzerwyWogrzewaniu[miesiac] = (PrzerwyWregulowaniuTemperatury)certyfikat.budynek.Lokale[indeksLokalu].Pomieszczenia[indeksPomieszczenia].PrzerwyWogrzewaniu[miesiac].Clone();
                    nowePomieszczenie.PrzerwyWogrzewaniu[miesiac].Przerwy = new List<Przerwa>();
                    foreach (Przerwa przerwa in certyfikat.budynek.Lokale[indeksLokalu].Pomieszczenia[indeksPomieszczenia].PrzerwyWogrzewaniu[miesiac].Przerwy)
                        nowePomieszczenie.PrzerwyWogrzewaniu[miesiac].Przerwy.Add((Przerwa)przerwa.Clone());
                }
            }

            nowePomieszczenie.PrzerwyWchlodzeniu = new PrzerwyWregulowaniuTemperatury[12];
            for (int miesiac = 0; miesiac < 12; miesiac++)
            {
                if (certyfikat.budynek.Lokale[indeksLokalu].Pomieszczenia[indeksPomieszczenia].PrzerwyWchlodzeniu[miesiac] != null)
                {
                    nowePomieszczenie.PrzerwyWchlodzeniu[miesiac] = (PrzerwyWregulowaniuTemperatury)certyfikat.budynek.Lokale[indeksLokalu].Pomieszczenia[indeksPomieszczenia].PrzerwyWchlodzeniu[miesiac].Clone();
                    nowePomieszczenie.PrzerwyWchlodzeniu[miesiac].Przerwy = new List<Przerwa>();
                    foreach (Przerwa przerwa in certyfikat.budynek.Lokale[indeksLokalu].Pomieszczenia[indeksPomieszczenia].PrzerwyWchlodzeniu[miesiac].Przerwy)
                        nowePomieszczenie.PrzerwyWchlodzeniu[miesiac].Przerwy.Add((Przerwa)przerwa.Clone());
                }
            }

            nowePomieszczenie.Przegrody = new List<Przegroda>();
            foreach (Przegroda poprzedniaPrzegroda in certyfikat.budynek.Lokale[indeksLokalu].Pomieszczenia[indeksPomieszczenia].Przegrody)
            {
                //klon przegrody
                Przegroda przegroda = (Przegroda)poprzedniaPrzegroda.Clone();
                // The wall copy joins the room before its parts are rebuilt, so the object swapped
                // into rzutyKopia on the next line is the same one the room holds.
                nowePomieszczenie.Przegrody.Add(przegroda);
                // The swap happens right after the wall copy exists, so projection references move
                // to the copy before its inner parts are replaced.
                rzutyKopia.PodmienPrzegrode(poprzedniaPrzegroda, przegroda);

                przegroda.WarstwyIzolacjiKrawedziowej = new List<Model.KalkWspU.WarstwaMaterialowa>();
                foreach (Model.KalkWspU.WarstwaMaterialowa wars in poprzedniaPrzegroda.WarstwyIzolacjiKrawedziowej)
                    przegroda.WarstwyIzolacjiKrawedziowej.Add((Model.KalkWspU.WarstwaMaterialowa)wars.Clone());

                // ZyskiZprzyleglejStrefy must be set on every source wall, because it is cloned
                // without a null check.
                przegroda.ZyskiZprzyleglejStrefy = (ZyskiWprzyleglejStrefie)poprzedniaPrzegroda.ZyskiZprzyleglejStrefy.Clone();
                przegroda.ZyskiZprzyleglejStrefy.ZrodlaZyskowCiepla = new List<ZrodloZyskow>();
                foreach (ZrodloZyskow x in poprzedniaPrzegroda.ZyskiZprzyleglejStrefy.ZrodlaZyskowCiepla)
                    przegroda.ZyskiZprzyleglejStrefy.ZrodlaZyskowCiepla.Add((ZrodloZyskow)x.Clone());
                przegroda.ZyskiZprzyleglejStrefy.Otwory = new List<Otwor>();
                foreach (Otwor poprzedniOtwor in poprzedniaPrzegroda.ZyskiZprzyleglejStrefy.Otwory)
                {
                    Otwor otwor = (Otwor)poprzedniOtwor.Clone();
                    if (poprzedniOtwor.powierzchnia_KP != null)
                    {
                        otwor.powierzchnia_KP = (Model.KalkPowierzchni.KP)poprzedniOtwor.powierzchnia_KP.Clone();
                        otwor.powierzchnia_KP.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();
                        foreach (Model.KalkPowierzchni.FiguraGeometryczna figura in poprzedniOtwor.powierzchnia_KP.Figury)
                            otwor.powierzchnia_KP.Figury.Add(figura);
                    }
                    if (poprzedniOtwor.kalkulatorUw != null)
                    {
                        otwor.kalkulatorUw = (Model.KalkUw.WspUw)poprzedniOtwor.kalkulatorUw.Clone();
                    }
                    przegroda.ZyskiZprzyleglejStrefy.Otwory.Add(otwor);
                }
                przegroda.MostkiLiniowe = new List<MostekLiniowy>();
                foreach (MostekLiniowy poprzedniMostek in poprzedniaPrzegroda.MostkiLiniowe)
                    przegroda.MostkiLiniowe.Add((MostekLiniowy)poprzedniMostek.Clone());

                if (poprzedniaPrzegroda.powierzchnia_KP != null)
                {
                    przegroda.powierzchnia_KP = (Model.KalkPowierzchni.KP)poprzedniaPrzegroda.powierzchnia_KP.Clone();
                    przegroda.powierzchnia_KP.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();
                    foreach (Model.KalkPowierzchni.FiguraGeometryczna figura in poprzedniaPrzegroda.powierzchnia_KP.Figury)
                        przegroda.powierzchnia_KP.Figury.Add(figura);
                }

                if (poprzedniaPrzegroda.powierzchniaPlytyPodlogowej_KP != null)
                {
                    przegroda.powierzchniaPlytyPodlogowej_KP = (Model.KalkPowierzchni.KP)poprzedniaPrzegroda.powierzchniaPlytyPodlogowej_KP.Clone();
                    przegroda.powierzchniaPlytyPodlogowej_KP.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();
                    foreach (Model.KalkPowierzchni.FiguraGeometryczna figura in poprzedniaPrzegroda.powierzchniaPlytyPodlogowej_KP.Figury)
                        przegroda.powierzchniaPlytyPodlogowej_KP.Figury.Add(figura);
                }

                // Here each wall opening is fully built before it is added, and
                // rzutyKopia.PodmienOtwor then swaps it in. The openings kept in
                // ZyskiZprzyleglejStrefy are not passed to PodmienOtwor.
                przegroda.Otwory = new List<Otwor>();
                foreach (Otwor poprzedniOtwor in poprzedniaPrzegroda.Otwory)
                {
                    Otwor otwor = (Otwor)poprzedniOtwor.Clone();
                    otwor.MostkiLiniowe = new List<MostekLiniowy>();
                    foreach (MostekLiniowy poprzedniMostek in poprzedniOtwor.MostkiLiniowe)
                        otwor.MostkiLiniowe.Add((MostekLiniowy)poprzedniMostek.Clone());

                    if (poprzedniOtwor.powierzchnia_KP != null)
                    {
                        otwor.powierzchnia_KP = (Model.KalkPowierzchni.KP)poprzedniOtwor.powierzchnia_KP.Clone();
                        otwor.powierzchnia_KP.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();
                        foreach (Model.KalkPowierzchni.FiguraGeometryczna figura in poprzedniOtwor.powierzchnia_KP.Figury)
                            otwor.powierzchnia_KP.Figury.Add(figura);
                    }
                    if (poprzedniOtwor.kalkulatorUw != null)
                    {
                        otwor.kalkulatorUw = (Model.KalkUw.WspUw)poprzedniOtwor.kalkulatorUw.Clone();
                    }
                    przegroda.Otwory.Add(otwor);
                    rzutyKopia.PodmienOtwor(poprzedniOtwor, otwor);
                }

                //teraz Wspolczynnik U KWPC
                if (poprzedniaPrzegroda.kalkulatorU != null)
                {
                    // As in the copy methods, KWPC's five sub-objects are cloned unconditionally
                    // and must be present whenever kalkulatorU is set.
                    przegroda.kalkulatorU = (Model.KalkWspU.KWPC)poprzedniaPrzegroda.kalkulatorU.Clone();
                    przegroda.kalkulatorU.MostekLiniowyStolarki = (MostekLiniowy)poprzedniaPrzegroda.kalkulatorU.MostekLiniowyStolarki.Clone();
                    przegroda.kalkulatorU.Opory = (Model.KalkWspU.OporyPrzejmowaniaCiepla)poprzedniaPrzegroda.kalkulatorU.Opory.Clone();
                    przegroda.kalkulatorU.PoprawkaNieszczelnosc = (Model.KalkWspU.PoprawkaNieszczelnoscIzolacji)poprzedniaPrzegroda.kalkulatorU.PoprawkaNieszczelnosc.Clone();
                    przegroda.kalkulatorU.PoprawkaLaczniki = (Model.KalkWspU.PoprawkaLacznikiMechaniczne)poprzedniaPrzegroda.kalkulatorU.PoprawkaLaczniki.Clone();
                    przegroda.kalkulatorU.PoprawkaStropodachy = (Model.KalkWspU.PoprawkaStropodachyOdwrocone)poprzedniaPrzegroda.kalkulatorU.PoprawkaStropodachy.Clone();
                    // teraz warstwy
                    przegroda.kalkulatorU.Warstwy = new List<Model.KalkWspU.Warstwa>();
                    foreach (Model.KalkWspU.Warstwa warstsz in poprzedniaPrzegroda.kalkulatorU.Warstwy)
                    {
                        Model.KalkWspU.Warstwa nowawarsts = (Model.KalkWspU.Warstwa)warstsz.Clone();
                        przegroda.kalkulatorU.Warstwy.Add(nowawarsts);
                        if (warstsz is Model.KalkWspU.WarstwaNiejednorodna)
                        {
                            (nowawarsts as Model.KalkWspU.WarstwaNiejednorodna).Wycinki = new List<Model.KalkWspU.WarstwaZ_Gruboscia>();
                            foreach (Model.KalkWspU.WarstwaZ_Gruboscia warstwaZ_Wycinek
                                in ((Model.KalkWspU.WarstwaNiejednorodna)warstsz).Wycinki)
                                (nowawarsts as Model.KalkWspU.WarstwaNiejednorodna).Wycinki.Add((
                                    Model.KalkWspU.WarstwaZ_Gruboscia)warstwaZ_Wycinek.Clone());
                        }
                    }
                }
            }

            // The optional surface and volume calculators get new Figury and Bryly lists that hold
            // the same element objects.
            if (certyfikat.budynek.Lokale[indeksLokalu].Pomieszczenia[indeksPomieszczenia].powierzchnia_KP != null)
            {
                nowePomieszczenie.powierzchnia_KP = (Model.KalkPowierzchni.KP)certyfikat.budynek.Lokale[indeksLokalu].Pomieszczenia[indeksPomieszczenia].powierzchnia_KP.Clone();
                nowePomieszczenie.powierzchnia_KP.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();
                foreach (Model.KalkPowierzchni.FiguraGeometryczna figura in certyfikat.budynek.Lokale[indeksLokalu].Pomieszczenia[indeksPomieszczenia].powierzchnia_KP.Figury)
                    nowePomieszczenie.powierzchnia_KP.Figury.Add(figura);
            }
            if (certyfikat.budynek.Lokale[indeksLokalu].Pomieszczenia[indeksPomieszczenia].kubatura_KK != null)
            {
                nowePomieszczenie.kubatura_KK = (Model.KalkKubatury.KK)certyfikat.budynek.Lokale[indeksLokalu].Pomieszczenia[indeksPomieszczenia].kubatura_KK.Clone();
                nowePomieszczenie.kubatura_KK.Bryly = new List<Model.KalkKubatury.Bryla>();
                foreach (Model.KalkKubatury.Bryla bryla in certyfikat.budynek.Lokale[indeksLokalu].Pomieszczenia[indeksPomieszczenia].kubatura_KK.Bryly)
                    nowePomieszczenie.kubatura_KK.Bryly.Add(bryla);
            }

            // The first string is built from the copy's name before any edit, and the second
            // string is the parent lokal's name.
            FormularzPomieszczenie formularzPom = new FormularzPomieszczenie(
                lokalNadrzedny.TypLokalu2014(certyfikat.budynek.PrzeznaczenieBudynkuWT2014),
                (lokalNadrzedny.TrybWewnetrznychZyskow == TrybyDanych.Obliczeniowy),
                lokalNadrzedny.PrzeznaczenieLokaluWT2014przyjete(certyfikat.budynek.PrzeznaczenieBudynkuWT2014),
                lokalNadrzedny.NazwaLokalu + " / " + nowePomieszczenie.Nazwa, lokalNadrzedny.NazwaLokalu,
                lokalNadrzedny.WentylacjaWg12831,
                certyfikat.budynek.KlasaWgNfos
                );
            // true and the room's current name are passed, whereas adding and copying a room pass
            // false and an empty string. rzutyKopia goes by ref, and the list committed on OK is
            // read back from klasaKontroler.Rzuty.
            K_Pomieszczenie klasaKontroler = new K_Pomieszczenie(Program.certyfikat.budynek, lokalNadrzedny, true, nowePomieszczenie.Nazwa, ref rzutyKopia);
            klasaKontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formularzPom, nowePomieszczenie);
            formularzPom.ZasubskrybujSieNaWlasciwosci(nowePomieszczenie);
            // For a lokal of type OgrzewanyMieszkalny in Obliczeniowy mode, the gains mode is
            // forced after the subscriptions and before the refresh.
            if ((lokalNadrzedny.TypLokalu2014(certyfikat.budynek.PrzeznaczenieBudynkuWT2014) == TypyLokali.OgrzewanyMieszkalny) &&
                    (lokalNadrzedny.TrybWewnetrznychZyskow == TrybyDanych.Obliczeniowy))
            {
                nowePomieszczenie.TrybWewnetrznychZyskow = TrybyDanych.Obliczeniowy;
            }
            nowePomieszczenie.OdswiezWszystkieDane();

            // While the dialog is open, the lokal still holds the original room and the
            // certificate still holds its own rzutyBudynku.
            wynik = formularzPom.ShowDialog();
            if (System.Windows.Forms.DialogResult.OK == wynik)
            {
                // PodmienPomieszczenie puts the edited copy at the same index, and the old name is
                // taken from the original object, which the form never had bound.
                lokalNadrzedny.PodmienPomieszczenie(indeksPomieszczenia, nowePomieszczenie);
                string staraNazwaPomieszczenia = pomieszczenieDoModyfikacji.Nazwa;
                string nowaNazwaPomieszczenia = nowePomieszczenie.Nazwa;
                // A wall matches only when its neighbour lokal name is this lokal's name and its
                // neighbour room name is the old one, so a same-named room in another lokal is not
                // touched. For example, renaming 'P1' to 'P2' in 'M1' updates walls pointing at
                // M1/P1 but not at M2/P1. Both the plain and the BTR pairs are checked.
                if (staraNazwaPomieszczenia != nowaNazwaPomieszczenia)
                {
                    //zmiana nazwy lomieszczenia - zmodyfikuj przegrody sasiadujace z tym lokalem
                    foreach (Lokal lokalListy in certyfikat.budynek.Lokale)
                    {
                        foreach (Pomieszczenie pomieszczenie in lokalListy.Pomieszczenia)
                        {
                            foreach (Przegroda przegroda in pomieszczenie.Przegrody)
                            {
                                if (przegroda.NazwaSasiedniegoLokalu == lokalNadrzedny.NazwaLokalu &&
                                    przegroda.NazwaSasiedniegoPomieszczenia == staraNazwaPomieszczenia)
                                    przegroda.NazwaSasiedniegoPomieszczenia = nowaNazwaPomieszczenia;
                                if (przegroda.NazwaSasiedniegoLokaluBTR == lokalNadrzedny.NazwaLokalu &&
                                    przegroda.NazwaSasiedniegoPomieszczeniaBTR == staraNazwaPomieszczenia)
                                    przegroda.NazwaSasiedniegoPomieszczeniaBTR = nowaNazwaPomieszczenia;
                            }
                        }
                    }
                }
                //uzupelnienie o skorelowaniu przegrody typu podlogaNaGruncie wobec sciany
                foreach (Przegroda przeg in nowePomieszczenie.Przegrody)
                    if (przeg.RodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie)
                    {
                        // Floor links are re-resolved after the swap, against the walls as they
                        // stand after the dialog. A floor whose wall name has no match gets null.
                        if (przeg.SkorelowanaSciana != null)
                        {
                            przeg.SkorelowanaSciana = PrzegrodaPoNazwie(przeg.SkorelowanaSciana.Nazwa, nowePomieszczenie);
                        }
                    }
                // Only ListaRzutow is taken over from the controller's Rzuty; the other members of
                // certyfikat.rzutyBudynku stay as they were.
                certyfikat.rzutyBudynku.ListaRzutow = klasaKontroler.Rzuty.ListaRzutow;

                //sync optymalizacja
                if (certyfikat.budynek.Opty != null)
                {
                    // Phase one pushes the room rename into each path collection below that stores
                    // a lokal and room pair. Phase two applies the pending OptySynchro records.
                    // Phase two compares against nowePomieszczenie.Nazwa, so it finds renamed
                    // rooms only because phase one has already updated them.
                    if (staraNazwaPomieszczenia != nowaNazwaPomieszczenia)
                    {
                        // Paths are matched on the lokal name and the old room name together. The
                        // UsprawnienieOGO room paths are checked from inside the opening loop, and
                        // repeated visits change nothing once renamed.
                        foreach (GrupaOtworow grup in certyfikat.budynek.Opty.GrupyOtworow)
                        {
                            foreach (SciezkaOtworu sciezkaOtworu in grup.Otwory)
                            {
                                if (sciezkaOtworu.Lokal == lokalNadrzedny.NazwaLokalu && sciezkaOtworu.Pomieszczenie == staraNazwaPomieszczenia)
                                    sciezkaOtworu.Pomieszczenie = nowePomieszczenie.Nazwa;
                                foreach (UsprawnienieOGO usprawnOGO in grup.Usprawnienia)
                                {
                                    foreach (SciezkaPomieszczenia sciezka in usprawnOGO.WentylacjaWpomieszczeniach)
                                    {
                                        if (sciezka.Lokal == lokalNadrzedny.NazwaLokalu && sciezka.Pomieszczenie == staraNazwaPomieszczenia)
                                            sciezka.Pomieszczenie = nowePomieszczenie.Nazwa;
                                    }
                                }
                            }
                        }
                        foreach (OtworOpt otworOpt in certyfikat.budynek.Opty.OtworyNiezgrupowane)
                        {
                            if (otworOpt.Otwor.Lokal == lokalNadrzedny.NazwaLokalu && otworOpt.Otwor.Pomieszczenie == staraNazwaPomieszczenia)
                                otworOpt.Otwor.Pomieszczenie = nowePomieszczenie.Nazwa;
                            foreach (UsprawnienieOGO usprawnOGO in otworOpt.Usprawnienia)
                            {
                                foreach (SciezkaPomieszczenia sciezkaPomieszczenia in usprawnOGO.WentylacjaWpomieszczeniach)
                                {
                                    if (sciezkaPomieszczenia.Lokal == lokalNadrzedny.NazwaLokalu && sciezkaPomieszczenia.Pomieszczenie == staraNazwaPomieszczenia)
                                        sciezkaPomieszczenia.Pomieszczenie = nowePomieszczenie.Nazwa;
                                }
                            }
                        }

                        foreach (GrupaPrzegrod grup in certyfikat.budynek.Opty.GrupyPrzegrod)
                        {
                            foreach (SciezkaPrzegrody sciezkaPrzegrody in grup.Przegrody)
                            {
                                if (sciezkaPrzegrody.Lokal == lokalNadrzedny.NazwaLokalu && sciezkaPrzegrody.Pomieszczenie == staraNazwaPomieszczenia)
                                    sciezkaPrzegrody.Pomieszczenie = nowePomieszczenie.Nazwa;
                            }
                        }
                        foreach (PrzegrodaOpt przegrodaOpt in certyfikat.budynek.Opty.PrzegrodyNiezgrupowane)
                        {
                            if (przegrodaOpt.Przegroda.Lokal == lokalNadrzedny.NazwaLokalu && przegrodaOpt.Przegroda.Pomieszczenie == staraNazwaPomieszczenia)
                                przegrodaOpt.Przegroda.Pomieszczenie = nowePomieszczenie.Nazwa;
                        }

                        foreach (UsprawnienieWentMech usprawnWent in certyfikat.budynek.Opty.UsprawnieniaWentMech)
                        {
                            foreach (SciezkaPomieszczenia sciezkaPomieszczenia in usprawnWent.WentylacjaWpomieszczeniach)
                            {
                                if (sciezkaPomieszczenia.Lokal == lokalNadrzedny.NazwaLokalu && sciezkaPomieszczenia.Pomieszczenie == staraNazwaPomieszczenia)
                                    sciezkaPomieszczenia.Pomieszczenie = nowePomieszczenie.Nazwa;
                            }
                        }

                        // Source paths are matched on lokal and old room name, at building level
                        // and inside each UsprawnienieCO.
                        foreach (ZrodlaCiepla zrodloCieplaTemp in certyfikat.budynek.Opty.ZrodlaCieplaNaCOiWent)
                        {
                            foreach (SciezkaZrodlaCiepla czesc in zrodloCieplaTemp.Zrodla)
                            {
                                if (czesc.Lokal == lokalNadrzedny.NazwaLokalu && czesc.Pomieszczenie == staraNazwaPomieszczenia)
                                    czesc.Pomieszczenie = nowePomieszczenie.Nazwa;
                            }
                        }
                        foreach (UsprawnienieCO uspraw in certyfikat.budynek.Opty.UsprawnieniaCO)
                        {
                            foreach (ZrodlaCiepla zrodloCieplaTemp in uspraw.ZrodlaCiepla)
                            {
                                foreach (SciezkaZrodlaCiepla czesc in zrodloCieplaTemp.Zrodla)
                                {
                                    if (czesc.Lokal == lokalNadrzedny.NazwaLokalu && czesc.Pomieszczenie == staraNazwaPomieszczenia)
                                        czesc.Pomieszczenie = nowePomieszczenie.Nazwa;
                                }
                            }
                        }
                        // Interruption paths in both IstniejacePrzerwy and NowePrzerwy are renamed
                        // by the same lokal and room match.
                        foreach (UsprawnienieCO uspraw in certyfikat.budynek.Opty.UsprawnieniaCO)
                        {
                            foreach (PrzerwaWulepszeniuIstniejaca przerwa in uspraw.IstniejacePrzerwy)
                            {
                                foreach (SciezkaPomieszczeniaPrzerwy czesc in przerwa.Pomieszczenia)
                                {
                                    if (czesc.Lokal == lokalNadrzedny.NazwaLokalu && czesc.Pomieszczenie == staraNazwaPomieszczenia)
                                        czesc.Pomieszczenie = nowePomieszczenie.Nazwa;
                                }
                            }
                        }
                        foreach (UsprawnienieCO uspraw in certyfikat.budynek.Opty.UsprawnieniaCO)
                        {
                            foreach (PrzerwaWulepszeniu przerwa in uspraw.NowePrzerwy)
                            {
                                foreach (SciezkaPomieszczeniaPrzerwy czesc in przerwa.Pomieszczenia)
                                {
                                    if (czesc.Lokal == lokalNadrzedny.NazwaLokalu && czesc.Pomieszczenie == staraNazwaPomieszczenia)
                                        czesc.Pomieszczenie = nowePomieszczenie.Nazwa;
                                }
                            }
                        }
                    }
                    // Wall rename records are handled first. Because this loop runs before the
                    // opening loop, opening records are later compared against paths whose
                    // Przegroda already carries the new wall name.
                    for (int indeks = OptySynchro.lista.Count - 1; 0 <= indeks; indeks--)
                    {
                        if (OptySynchro.lista[indeks].rodzaj == RodzajeSynchronizowanychElementow.Przegroda)
                        {
                            foreach (GrupaOtworow grupa in certyfikat.budynek.Opty.GrupyOtworow)
                            {
                                foreach (SciezkaOtworu czesc in grupa.Otwory)
                                {
                                    // Opening paths are included because they also name their
                                    // wall. A path matches on lokal, current room name and
                                    // staraNazwa of the wall.
                                    if (czesc.Lokal == lokalNadrzedny.NazwaLokalu && czesc.Pomieszczenie == nowePomieszczenie.Nazwa
                                        && czesc.Przegroda == OptySynchro.lista[indeks].staraNazwa)
                                        czesc.Przegroda = OptySynchro.lista[indeks].nowaNazwa;
                                }
                            }
                            foreach (OtworOpt otworOpt in certyfikat.budynek.Opty.OtworyNiezgrupowane)
                            {
                                if (otworOpt.Otwor.Lokal == lokalNadrzedny.NazwaLokalu && otworOpt.Otwor.Pomieszczenie == nowePomieszczenie.Nazwa
                                    && otworOpt.Otwor.Przegroda == OptySynchro.lista[indeks].staraNazwa)
                                {
                                    otworOpt.Otwor.Przegroda = OptySynchro.lista[indeks].nowaNazwa;
                                }
                            }

                            foreach (GrupaPrzegrod grupa in certyfikat.budynek.Opty.GrupyPrzegrod)
                            {
                                foreach (SciezkaPrzegrody czesc in grupa.Przegrody)
                                {
                                    if (czesc.Lokal == lokalNadrzedny.NazwaLokalu && czesc.Pomieszczenie == nowePomieszczenie.Nazwa
                                        && czesc.Przegroda == OptySynchro.lista[indeks].staraNazwa)
                                        czesc.Przegroda = OptySynchro.lista[indeks].nowaNazwa;
                                }
                            }
                            foreach (PrzegrodaOpt przegrodaOpt in certyfikat.budynek.Opty.PrzegrodyNiezgrupowane)
                            {
                                if (przegrodaOpt.Przegroda.Lokal == lokalNadrzedny.NazwaLokalu && przegrodaOpt.Przegroda.Pomieszczenie == nowePomieszczenie.Nazwa
                                    && przegrodaOpt.Przegroda.Przegroda == OptySynchro.lista[indeks].staraNazwa)
                                {
                                    przegrodaOpt.Przegroda.Przegroda = OptySynchro.lista[indeks].nowaNazwa;
                                }
                            }
                            // Each wall record is removed after its scan, whether or not anything
                            // matched. Iterating from the end keeps the remaining indices valid.
                            OptySynchro.lista.RemoveAt(indeks);
                        }
                    }
                    // Opening rename records use dodatkoweInfo1 as the wall name a path must have,
                    // and staraNazwa as the opening's old name. For example, the record
                    // dodatkoweInfo1='S1', staraNazwa='O1', nowaNazwa='O2' renames the path
                    // M/P/S1/O1 to M/P/S1/O2.
                    for (int indeks = OptySynchro.lista.Count - 1; 0 <= indeks; indeks--)
                    {
                        if (OptySynchro.lista[indeks].rodzaj == RodzajeSynchronizowanychElementow.Otwor)
                        {
                            foreach (GrupaOtworow grupa in certyfikat.budynek.Opty.GrupyOtworow)
                            {
                                foreach (SciezkaOtworu czesc in grupa.Otwory)
                                {
                                    if (czesc.Lokal == lokalNadrzedny.NazwaLokalu && czesc.Pomieszczenie == nowePomieszczenie.Nazwa
                                        && czesc.Przegroda == OptySynchro.lista[indeks].dodatkoweInfo1 && czesc.Otwor == OptySynchro.lista[indeks].staraNazwa)
                                        czesc.Otwor = OptySynchro.lista[indeks].nowaNazwa;
                                }
                            }
                            foreach (OtworOpt otworOpt in certyfikat.budynek.Opty.OtworyNiezgrupowane)
                            {
                                if (otworOpt.Otwor.Lokal == lokalNadrzedny.NazwaLokalu && otworOpt.Otwor.Pomieszczenie == nowePomieszczenie.Nazwa
                                    && otworOpt.Otwor.Przegroda == OptySynchro.lista[indeks].dodatkoweInfo1 && otworOpt.Otwor.Otwor == OptySynchro.lista[indeks].staraNazwa)
                                {
                                    otworOpt.Otwor.Otwor = OptySynchro.lista[indeks].nowaNazwa;
                                }
                            }
                            OptySynchro.lista.RemoveAt(indeks);
                        }
                    }
                    // For CO and ventilation records, the path's lokal must equal dodatkoweInfo1
                    // rather than the parent lokal's name, and Rodzaj must match. The room test
                    // passes for COlokal and WentylacjaLokal, or when the path's room is the
                    // edited room or dodatkoweInfo2. Records of other kinds, ZrodloCWU included,
                    // stay in the static list after this method.
                    for (int indeks = OptySynchro.lista.Count - 1; 0 <= indeks; indeks--)
                    {
                        if (OptySynchro.lista[indeks].rodzaj == RodzajeSynchronizowanychElementow.ZrodloCOlubWent)
                        {
                            foreach (ZrodlaCiepla zrodloCiepla in certyfikat.budynek.Opty.ZrodlaCieplaNaCOiWent)
                            {
                                foreach (SciezkaZrodlaCiepla czesc in zrodloCiepla.Zrodla)
                                {
                                    if (czesc.Lokal == OptySynchro.lista[indeks].dodatkoweInfo1 && czesc.Rodzaj == OptySynchro.lista[indeks].rodzajZrodlaCiepla)
                                        if (OptySynchro.lista[indeks].rodzajZrodlaCiepla == RodzajeZrodelCiepla.COlokal
                                            || OptySynchro.lista[indeks].rodzajZrodlaCiepla == RodzajeZrodelCiepla.WentylacjaLokal
                                            || czesc.Pomieszczenie == nowePomieszczenie.Nazwa
                                            || czesc.Pomieszczenie == OptySynchro.lista[indeks].dodatkoweInfo2)
                                            if (czesc.Zrodlo == OptySynchro.lista[indeks].staraNazwa)
                                                czesc.Zrodlo = OptySynchro.lista[indeks].nowaNazwa;
                                }
                            }
                            // The record is removed after the scan, whether or not any path
                            // matched it.
                            OptySynchro.lista.RemoveAt(indeks);
                        }
                    }
                }
                else
                {
                    // Without Opty, all pending records are dropped.
                    OptySynchro.lista.Clear();
                }

            }
            else
            {
                // On any dialog result other than OK, the pending records are discarded and
                // neither the room nor the rzuty are committed.
                OptySynchro.lista.Clear();
            }
            // Both listeners are released on every path out of the method, after the commit steps.
            formularzPom.OdsubskrybujSieOdWlasciwosci();
            klasaKontroler.OdsubskrybujSieOdKontrolek();
            return wynik;
        }

        /// <summary>
        /// Znajduje w budynku te obiekty klasy Lokal i Pomieszczenie, do których nalezy wskazany obiekt pomieszczenie.
        /// </summary>
        /// <param name="certyfikat">Certyfikat, w którym szukamy pomieszczenia i lokalu</param>
        /// <param name="pomieszczenie">Szukane pomieszczenie</param>
        /// <returns>Lista liczb całkowitych - dwoma elementamiu zawsze jest indeks lokalu i poszukiwanego pomieszczenia</returns>
        public List<int> ZnajdzIndeksLokaluIPomieszczenia(CertyfikatEnergetyczny certyfikat, Pomieszczenie pomieszczenie)
        {
            // The list always has exactly two items, the lokal index first and the room index
            // second. It is [-1, -1] when the room is in no lokal or the building has no lokale.
            // For example, a room at position 3 of the second lokal gives [1, 3].
            List<int> lista = new List<int>();
            int indeksLokalu = -1;
            int indeksPomieszczenia = -1;
            // The search stops at the first lokal whose Pomieszczenia contains the object, and
            // IndexOf compares with the default equality for Pomieszczenie. If no lokal holds it,
            // indeksPomieszczenia keeps the -1 from the last IndexOf.
            for (int lp = 0; lp < certyfikat.budynek.Lokale.Count; lp++)
            {
                indeksPomieszczenia = certyfikat.budynek.Lokale[lp].Pomieszczenia.IndexOf(pomieszczenie);
                if (-1 < indeksPomieszczenia)
                {
                    indeksLokalu = lp;
                    break;
                }
            }
            lista.Add(indeksLokalu);
            lista.Add(indeksPomieszczenia);
            return lista;
        }

        /// <summary>
        /// Linear search by exact, case-sensitive Nazwa. It returns the first wall in list order
        /// with that name, or null when none matches or the room has no walls. Callers assign the
        /// result directly, so a null result clears SkorelowanaSciana.
        /// </summary>
        private static Przegroda PrzegrodaPoNazwie(string nazwaPoszukiwanejPrzegrody, Pomieszczenie pomieszczenie)
        {
            foreach (Przegroda przeg in pomieszczenie.Przegrody)
            {
                if (przeg.Nazwa == nazwaPoszukiwanejPrzegrody)
                {
                    return przeg;
                }
            }
            return null;
        }
    }
}
