/*
 * Runs the building's energy calculation on demand and, if asked, shows the results and opens one
 * of two follow-up editing dialogs. WynikiObliczenBudynku validates the certificate, recreates the
 * result objects and runs the preliminary step. It then calculates each heated Lokal and the whole
 * building, and shows either the restricted demo result form or the full one, depending on program
 * version and certificate flags. The czyNfos or czyOptymalizowac flag read back from that form
 * picks the NFOS path or the optimization path. Each path edits a copy of the building's NFOS or
 * Optymalizacja object and stores it back only when its dialog returns OK. The click handler
 * starts the whole sequence with the results window enabled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using ALLARA.Model;
using ALLARA.Properties;
using ALLARA.Widok;
using ALLARA.Model.KalkUw;
using ALLARA.Model.KalkPowierzchni;
using ALLARA.Model.KalkKosztowCieplowni;

namespace ALLARA.Kontroler
{
    partial class Certyfikator : KlasaKontrolnaFormularzGlowny
    {
        /// <summary>
        /// wcisnieto przycisk [Wyniki energetyczne]
        /// </summary>
        /// <param name="czyPokazacEkranZwynikami">wynika z wylaczenia lub wlaczenia dialogu z wynikami energetycznymi</param>
        internal void WynikiObliczenBudynku(bool czyPokazacEkranZwynikami)
        {
            // Validation runs first, with a new empty message list on each call; if it fails the
            // method returns at once, so nothing is recalculated and no window is opened.
            if (WeryfikatorModelu.SprawdzCertyfikatBudynek(certyfikat, TrybyWeryfikatoraModelu.Standardowy, new List<String>()))
            {
                // Result objects are recreated before any calculation step, so ObliczeniaWstepne,
                // ObliczLokal and ObliczBudynek below all write into fresh objects; this call must
                // stay ahead of them.
                UtworzNoweObiektyWynikow(certyfikat.budynek); //nowe obiekty wynikow
                // A false result from the preliminary step is reported as a single specific error,
                // a zone holding rooms with different temperature-regulation breaks. The method
                // then stops, so no lokal or building calculation runs and no dialog is shown.
                if (ObliczeniaWstepne(certyfikat.budynek) == false)
                {
                    // The message is prefixed with the bracketed screen name, giving text that
                    // starts with "[Menedżer stref]" followed by the description.
                    var komunikat = String.Format("{0} W jednej strefie nie może być pomieszczeń o różnych przerwach w regulacji temperatury", "[Menedżer stref]");
                    // The error goes only to the logger at Blad severity; the method returns
                    // without any dialog.
                    Loger.Loguj(komunikat, IstotnosciLogow.Blad);
                    return;
                }
                // Every lokal in the building is visited, but only those with CzyLokalOgrzewany
                // set are calculated; unheated ones are skipped. The loop finishes before
                // ObliczBudynek runs.
                foreach (Lokal lok in certyfikat.budynek.Lokale)
                {
                    if (lok.CzyLokalOgrzewany) ObliczLokal(lok, certyfikat.budynek, certyfikat.srodowisko);
                }
                // ObliczBudynek runs exactly once, after all heated lokale, and receives both the
                // building and the whole certificate.
                ObliczBudynek(certyfikat.budynek, certyfikat);
                // With czyPokazacEkranZwynikami false the calculation still completes and its
                // results stay in the model. No result form, NFOS dialog or optimization dialog is
                // opened.
                if (czyPokazacEkranZwynikami)
                {
                    // Both flags start false, so if the chosen result form leaves them unset, the
                    // method ends once that form closes.
                    bool czyNfos = false;
                    bool czyOptymalizowac = false;
                    //jesli wersja nie jest peloplatna lub wyliczenia bylo wykonane w wersji DEMO
                    WersjaProgramu wersja = Program.CzyDemo(true);
                    // The restricted demo form is chosen in four cases: the program is Demo; the
                    // certificate was created in demo; the calculation mode is Chlodzenie and the
                    // certificate was made without a cooling licence; or the mode is Chlodzenie
                    // and the running version is PelnaBezChlodzenia. Example: a PelnaBezChlodzenia
                    // version with a heating-mode building and a non-demo certificate gets the
                    // full form.
                    if (wersja == WersjaProgramu.Demo ||
                        certyfikat.utworzonyWdemo ||
                        (JakiTrybObliczen(certyfikat.budynek) == TrybObliczen.Chlodzenie && certyfikat.utworzonyBezLicencjiNaChlodzenie) ||
                        (JakiTrybObliczen(certyfikat.budynek) == TrybObliczen.Chlodzenie && wersja == WersjaProgramu.PelnaBezChlodzenia)
                        ) 
                    {
                        // The residential-only flag is read into a local and passed to the demo
                        // form alongside the indicators below.
                        bool stricteMieszkalny = certyfikat.budynek.CzyBudynekStricteMieszkalny;

                        // The demo form gets only summary values: the WarunkiTechniczne, the
                        // residential flag, the total primary-energy indicator and the two
                        // reference indicators for the new and rebuilt building. It does not get
                        // the certificate itself.
                        FormularzWynikiDemo formularzWynikiDemo = new FormularzWynikiDemo(
                            certyfikat.budynek.WarunkiTechniczne,
                            true,
                            stricteMieszkalny,
                            certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.razem,
                            certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWskBudynekNowyRef,
                            certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWskBudynekPrzebudRef,
                            true
                            );
                        // ShowDialog blocks until the form closes, so the two flags are read only
                        // after the user has made a choice there.
                        formularzWynikiDemo.ShowDialog();
                        // The demo form can also request NFOS or optimization; its flags feed the
                        // same branches as the full form's.
                        czyNfos = formularzWynikiDemo.czyNfos;
                        czyOptymalizowac = formularzWynikiDemo.czyOptymalizowac;
                    }
                    else 
                    {
                        // The full form receives the whole certificate, unlike the demo form,
                        // which receives selected numbers only.
                        var okno = new FormularzWynikiObliczen(certyfikat, true, null);
                        // Modal as well; czyNfos and czyOptymalizowac are read from the form after
                        // it closes.
                        okno.ShowDialog();
                        czyNfos = okno.czyNfos;
                        czyOptymalizowac = okno.czyOptymalizowac;
                    }
                    #region NFOS
                    // NFOS takes precedence: the optimization branch is an else-if, so when both
                    // flags are true only the NFOS dialog runs.
                    if (czyNfos)
                    {
                        // The controller and the form are created, and the message list is
                        // prepared and hidden, before the model check. If the check fails, they
                        // are simply left unused.
                        K_NFOS kontroler = new K_NFOS(TypPlikuRaportu(), certyfikat);
                        FormularzNFOS formularzNfos = new FormularzNFOS(certyfikat);
                        var listaKom = FormularzListaKomunikacyjna.PobierzInstancje();
                        listaKom.PrzygotujListe();
                        listaKom.UkryjOkno();

                        // A separate pre-NFOS check runs with its own empty message list; on
                        // failure no NFOS dialog appears and the building's NFOS object is left as
                        // it was.
                        if (WeryfikatorModelu.SprawdzBudynekPrzedNFOS(certyfikat, new List<String>()))
                        {
                            NFOS nfos = certyfikat.budynek.Nfos;
                            // The dialog always edits a separate object: a new NFOS when the
                            // building has none, otherwise a Clone of the existing one. Cancelling
                            // therefore leaves certyfikat.budynek.Nfos untouched.
                            if (nfos == null)
                            {
                                nfos = new NFOS();
                            }
                            else
                            {
                                nfos = (NFOS)certyfikat.budynek.Nfos.Clone();
                            }
                            // The controller links the form to the copy first, then the form
                            // subscribes to the copy's properties. OdswiezWszystkieDane is called
                            // only after both links exist.
                            kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formularzNfos, nfos);
                            formularzNfos.ZasubskrybujSieNaWlasciwosci(nfos);
                            nfos.OdswiezWszystkieDane();
                            // Only an OK result stores the edited copy back; any other result
                            // discards it.
                            if (formularzNfos.ShowDialog() == DialogResult.OK)
                            {
                                // The building now references the edited object itself, not a
                                // further copy.
                                certyfikat.budynek.Nfos = nfos;
                            }
                            // Both subscriptions are removed after the dialog, whatever its
                            // result, in reverse order of setup.
                            formularzNfos.OdsubskrybujSieOdWlasciwosci();
                            kontroler.OdsubskrybujSieOdKontrolek();
                        }
                    }
                    #endregion
                    #region optymalizacja
                    else if (czyOptymalizowac)
                    {
                        // ZawieszonePrzetwarzanieZdarzen on the main form is true for the whole
                        // optimization path. The finally block resets it even when the model check
                        // fails or any step throws.
                        try
                        {
                            formularz.ZawieszonePrzetwarzanieZdarzen = true;
                            // The optimization controller receives the certificate and the report
                            // file type; the form is built around that controller.
                            K_Optymalizacja kontroler = new K_Optymalizacja(certyfikat,TypPlikuRaportu());
                            FormularzOptymalizacja formularzOpt = new FormularzOptymalizacja(kontroler);

                            // As on the NFOS path, the message list is prepared and hidden before
                            // the check.
                            var listaKom = FormularzListaKomunikacyjna.PobierzInstancje();
                            listaKom.PrzygotujListe();
                            listaKom.UkryjOkno();

                            // A dedicated pre-optimization check guards the dialog; on failure the
                            // flag is reset by the finally block and nothing else happens.
                            if (WeryfikatorModelu.SprawdzBudynekPrzedOptymalizacja(certyfikat, new List<String>()))
                            {
                                Optymalizacja optymalizacja = certyfikat.budynek.Opty;
                                // With no existing optimization a new Optymalizacja is used.
                                // Otherwise the existing one is cloned, and each nested list is
                                // then replaced by a new list filled element by element. This way,
                                // adding or removing items in the copy cannot change the lists
                                // held by certyfikat.budynek.Opty.
                                if (optymalizacja == null)
                                {
                                    optymalizacja = new Optymalizacja();
                                }
                                else
                                {
                                    optymalizacja = (Optymalizacja)certyfikat.budynek.Opty.Clone();
                                    // n50wariantow holds decimals, so copying the values into a
                                    // new list is enough.
                                    optymalizacja.n50wariantow = new List<decimal>();
                                    foreach (var d in certyfikat.budynek.Opty.n50wariantow)
                                    {
                                        optymalizacja.n50wariantow.Add(d);
                                    }

                                    //przegrody niezgrupowane
                                    optymalizacja.PrzegrodyNiezgrupowane = new List<PrzegrodaOpt>();
                                    // For each ungrouped wall entry, the entry, its Przegroda path
                                    // and the optional MostekLiniowyStolarki are cloned. Each
                                    // MostekLiniowyWulepszeniu is also cloned together with its
                                    // optional MostekPo.
                                    foreach (var przegr in certyfikat.budynek.Opty.PrzegrodyNiezgrupowane)
                                    {
                                        var p = (PrzegrodaOpt)przegr.Clone();
                                        p.Przegroda = (SciezkaPrzegrody)przegr.Przegroda.Clone();
                                        if (przegr.MostekLiniowyStolarki != null) p.MostekLiniowyStolarki = (MostekLiniowy)przegr.MostekLiniowyStolarki.Clone();
                                        p.MostkiLiniowe = new List<MostekLiniowyWulepszeniu>();
                                        foreach (var ml in przegr.MostkiLiniowe)
                                        {
                                            var mostUzup = (MostekLiniowyWulepszeniu)ml.Clone();
                                            if (ml.MostekPo != null) mostUzup.MostekPo = (MostekLiniowy)ml.MostekPo.Clone();
                                            p.MostkiLiniowe.Add(mostUzup);
                                        }
                                        optymalizacja.PrzegrodyNiezgrupowane.Add(p);
                                    }

                                    //grupy przegrod
                                    optymalizacja.GrupyPrzegrod = new List<GrupaPrzegrod>();
                                    // Wall groups are copied like single walls, plus their member
                                    // list of SciezkaPrzegrody paths, which is rebuilt from
                                    // clones.
                                    foreach (var grp in certyfikat.budynek.Opty.GrupyPrzegrod)
                                    {
                                        var g = (GrupaPrzegrod)grp.Clone();
                                        g.Przegrody = new List<SciezkaPrzegrody>();
                                        foreach (var przegr in grp.Przegrody)
                                        {
                                            g.Przegrody.Add((SciezkaPrzegrody)przegr.Clone());
                                        }
                                        if (grp.MostekLiniowyStolarki != null) g.MostekLiniowyStolarki = (MostekLiniowy)grp.MostekLiniowyStolarki.Clone();
                                        g.MostkiLiniowe = new List<MostekLiniowyWulepszeniu>();
                                        foreach (var ml in grp.MostkiLiniowe)
                                        {
                                            var mostUzup = (MostekLiniowyWulepszeniu)ml.Clone();
                                            if (ml.MostekPo != null) mostUzup.MostekPo = (MostekLiniowy)ml.MostekPo.Clone();
                                            g.MostkiLiniowe.Add(mostUzup);
                                        }
                                        optymalizacja.GrupyPrzegrod.Add(g);
                                    }

                                    //otwory niezgrupowane
                                    optymalizacja.OtworyNiezgrupowane = new List<OtworOpt>();
                                    // For each ungrouped opening, the Otwor path is cloned. Each
                                    // UsprawnienieOGO is cloned with its optional kalkulatorUw and
                                    // its optional powierzchnia_KP, including a rebuilt Figury
                                    // list, and with every room ventilation path plus its optional
                                    // ParametryWentylacji.
                                    foreach (var otw in certyfikat.budynek.Opty.OtworyNiezgrupowane)
                                    {
                                        var o = (OtworOpt)otw.Clone();
                                        o.Otwor = (SciezkaOtworu)otw.Otwor.Clone();
                                        o.Usprawnienia = new List<UsprawnienieOGO>();
                                        foreach (var us in otw.Usprawnienia)
                                        {
                                            var u = (UsprawnienieOGO)us.Clone();
                                            if (us.kalkulatorUw != null) u.kalkulatorUw = (WspUw)us.kalkulatorUw.Clone();
                                            if (us.powierzchnia_KP != null)
                                            {
                                                u.powierzchnia_KP = (KP)us.powierzchnia_KP.Clone();
                                                u.powierzchnia_KP.Figury = new List<FiguraGeometryczna>();
                                                foreach (var fig in us.powierzchnia_KP.Figury)
                                                {
                                                    u.powierzchnia_KP.Figury.Add((FiguraGeometryczna)fig.Clone());
                                                }
                                            }
                                            u.WentylacjaWpomieszczeniach = new List<SciezkaPomieszczenia>();
                                            foreach (var p in us.WentylacjaWpomieszczeniach)
                                            {
                                                var pw = (SciezkaPomieszczenia)p.Clone();
                                                if (p.ParametryWentylacji != null) pw.ParametryWentylacji = (Wentylacja)p.ParametryWentylacji.Clone();
                                                u.WentylacjaWpomieszczeniach.Add(pw);
                                            }
                                            o.Usprawnienia.Add(u);
                                        }
                                        optymalizacja.OtworyNiezgrupowane.Add(o);
                                    }

                                    //grupy otworow
                                    optymalizacja.GrupyOtworow = new List<GrupaOtworow>();
                                    // Opening groups get the same improvement copy as single
                                    // openings, plus a rebuilt list of cloned SciezkaOtworu
                                    // members.
                                    foreach (var go in certyfikat.budynek.Opty.GrupyOtworow)
                                    {
                                        var G = (GrupaOtworow)go.Clone();
                                        G.Otwory = new List<SciezkaOtworu>();
                                        foreach (var sciezka in go.Otwory)
                                        {
                                            G.Otwory.Add((SciezkaOtworu)sciezka.Clone());
                                        }
                                        G.Usprawnienia = new List<UsprawnienieOGO>();
                                        foreach (var us in go.Usprawnienia)
                                        {
                                            var u = (UsprawnienieOGO)us.Clone();
                                            if (us.kalkulatorUw != null) u.kalkulatorUw = (WspUw)us.kalkulatorUw.Clone();
                                            if (us.powierzchnia_KP != null)
                                            {
                                                u.powierzchnia_KP = (KP)us.powierzchnia_KP.Clone();
                                                u.powierzchnia_KP.Figury = new List<FiguraGeometryczna>();
                                                foreach (var fig in us.powierzchnia_KP.Figury)
                                                {
                                                    u.powierzchnia_KP.Figury.Add((FiguraGeometryczna)fig.Clone());
                                                }
                                            }
                                            u.WentylacjaWpomieszczeniach = new List<SciezkaPomieszczenia>();
                                            foreach (var p in us.WentylacjaWpomieszczeniach)
                                            {
                                                var pw = (SciezkaPomieszczenia)p.Clone();
                                                if (p.ParametryWentylacji != null) pw.ParametryWentylacji = (Wentylacja)p.ParametryWentylacji.Clone();
                                                u.WentylacjaWpomieszczeniach.Add(pw);
                                            }
                                            G.Usprawnienia.Add(u);
                                        }
                                        optymalizacja.GrupyOtworow.Add(G);
                                    }

                                    //źródła ciepła
                                    //    na C.O. i WENT.
                                    optymalizacja.ZrodlaCieplaNaCOiWent = new List<ZrodlaCiepla>();
                                    // For heat sources on C.O. and ventilation, each ZrodlaCiepla
                                    // gets a rebuilt Zrodla path list. Zrodlo and kalkKC_C are
                                    // cloned only when present; Koszty is always cloned.
                                    foreach (var zrD in certyfikat.budynek.Opty.ZrodlaCieplaNaCOiWent)
                                    {
                                        var zrU = (ZrodlaCiepla)zrD.Clone();
                                        zrU.Zrodla = new List<SciezkaZrodlaCiepla>();
                                        foreach (var z in zrD.Zrodla)
                                        {
                                            zrU.Zrodla.Add((SciezkaZrodlaCiepla)z.Clone());
                                        }
                                        if (zrD.Zrodlo != null) zrU.Zrodlo = (ZrodloCiepla)zrD.Zrodlo.Clone();
                                        zrU.Koszty = (KosztyCiepla)zrD.Koszty.Clone();
                                        if (zrD.Koszty.kalkKC_C != null) zrU.Koszty.kalkKC_C = (KKC)zrD.Koszty.kalkKC_C.Clone();
                                        optymalizacja.ZrodlaCieplaNaCOiWent.Add(zrU);
                                    }
                                    //    na C.W.U.
                                    optymalizacja.ZrodlaCieplaNaCWU = new List<ZrodlaCiepla>();
                                    // C.W.U. heat sources are copied with exactly the same steps
                                    // as the C.O. and ventilation sources above.
                                    foreach (var zrD in certyfikat.budynek.Opty.ZrodlaCieplaNaCWU)
                                    {
                                        var zrU = (ZrodlaCiepla)zrD.Clone();
                                        zrU.Zrodla = new List<SciezkaZrodlaCiepla>();
                                        foreach (var z in zrD.Zrodla)
                                        {
                                            zrU.Zrodla.Add((SciezkaZrodlaCiepla)z.Clone());
                                        }
                                        if (zrD.Zrodlo != null) zrU.Zrodlo = (ZrodloCiepla)zrD.Zrodlo.Clone();
                                        zrU.Koszty = (KosztyCiepla)zrD.Koszty.Clone();
                                        if (zrD.Koszty.kalkKC_C != null) zrU.Koszty.kalkKC_C = (KKC)zrD.Koszty.kalkKC_C.Clone();
                                        optymalizacja.ZrodlaCieplaNaCWU.Add(zrU);
                                    }

                                    //usprawnienia centralnego ogrzewania
                                    optymalizacja.UsprawnieniaCO = new List<UsprawnienieCO>();
                                    // Each C.O. improvement gets new lists for cost items, heat
                                    // sources, existing breaks and new breaks. Every element is
                                    // cloned, so the copy's improvement shares no list with the
                                    // original.
                                    foreach (var usD in certyfikat.budynek.Opty.UsprawnieniaCO)
                                    {
                                        var usU = (UsprawnienieCO)usD.Clone();
                                        usU.Koszty = new List<PozycjaKosztorysu>();
                                        foreach (var poz in usD.Koszty)
                                        {
                                            usU.Koszty.Add((PozycjaKosztorysu)poz.Clone());
                                        }
                                        usU.ZrodlaCiepla = new List<ZrodlaCiepla>();
                                        foreach (var zrD in usD.ZrodlaCiepla)
                                        {
                                            var zrU = (ZrodlaCiepla)zrD.Clone();
                                            zrU.Zrodla = new List<SciezkaZrodlaCiepla>();
                                            foreach (var z in zrD.Zrodla)
                                            {
                                                zrU.Zrodla.Add((SciezkaZrodlaCiepla)z.Clone());
                                            }
                                            // Inside an improvement the source's Zrodlo is cloned
                                            // without the presence check used for the top-level
                                            // source lists.
                                            zrU.Zrodlo = (ZrodloCiepla)zrD.Zrodlo.Clone();
                                            zrU.Koszty = (KosztyCiepla)zrD.Koszty.Clone();
                                            if (zrD.Koszty.kalkKC_C != null) zrU.Koszty.kalkKC_C = (KKC)zrD.Koszty.kalkKC_C.Clone();
                                            usU.ZrodlaCiepla.Add(zrU);
                                        }
                                        //  jesli jest przerwa istniejaca
                                        usU.IstniejacePrzerwy = new List<PrzerwaWulepszeniuIstniejaca>();
                                        foreach (var pra in usD.IstniejacePrzerwy)
                                        {
                                            // An existing break is cloned with its optional
                                            // PrzerwaPo and a rebuilt list of its rooms.
                                            var praUzup = (PrzerwaWulepszeniuIstniejaca)pra.Clone();
                                            if (pra.PrzerwaPo != null) praUzup.PrzerwaPo = (Przerwa)pra.PrzerwaPo.Clone();
                                            praUzup.Pomieszczenia = new List<SciezkaPomieszczeniaPrzerwy>();
                                            foreach (var p in pra.Pomieszczenia)
                                            {
                                                praUzup.Pomieszczenia.Add((SciezkaPomieszczeniaPrzerwy)p.Clone());
                                            }
                                            usU.IstniejacePrzerwy.Add(praUzup);
                                        }
                                        //  jesli sa nowe przerwy
                                        usU.NowePrzerwy = new List<PrzerwaWulepszeniu>();
                                        foreach (var pra in usD.NowePrzerwy)
                                        {
                                            // New breaks have no PrzerwaPo; only the break and its
                                            // room list are copied.
                                            var praUp = (PrzerwaWulepszeniu)pra.Clone();
                                            praUp.Pomieszczenia = new List<SciezkaPomieszczeniaPrzerwy>();
                                            foreach (var p in pra.Pomieszczenia)
                                            {
                                                praUp.Pomieszczenia.Add((SciezkaPomieszczeniaPrzerwy)p.Clone());
                                            }
                                            usU.NowePrzerwy.Add(praUp);
                                        }
                                        optymalizacja.UsprawnieniaCO.Add(usU);
                                    }

                                    //usprawnienia ciepłej wody użytkowej
                                    optymalizacja.UsprawnieniaCWU = new List<UsprawnienieCWU>();
                                    // C.W.U. improvements copy cost items and heat sources in the
                                    // same way as C.O. improvements, but have no break lists.
                                    foreach (var usD in certyfikat.budynek.Opty.UsprawnieniaCWU)
                                    {
                                        var usU = (UsprawnienieCWU)usD.Clone();
                                        usU.Koszty = new List<PozycjaKosztorysu>();
                                        foreach (var poz in usD.Koszty)
                                        {
                                            usU.Koszty.Add((PozycjaKosztorysu)poz.Clone());
                                        }
                                        usU.ZrodlaCiepla = new List<ZrodlaCiepla>();
                                        foreach (var zrD in usD.ZrodlaCiepla)
                                        {
                                            var zrU = (ZrodlaCiepla)zrD.Clone();
                                            zrU.Zrodla = new List<SciezkaZrodlaCiepla>();
                                            foreach (var z in zrD.Zrodla)
                                            {
                                                zrU.Zrodla.Add((SciezkaZrodlaCiepla)z.Clone());
                                            }
                                            zrU.Zrodlo = (ZrodloCiepla)zrD.Zrodlo.Clone();
                                            zrU.Koszty = (KosztyCiepla)zrD.Koszty.Clone();
                                            if (zrD.Koszty.kalkKC_C != null) zrU.Koszty.kalkKC_C = (KKC)zrD.Koszty.kalkKC_C.Clone();
                                            usU.ZrodlaCiepla.Add(zrU);
                                        }
                                        optymalizacja.UsprawnieniaCWU.Add(usU);
                                    }

                                    //usprawnienia wentylacji mechanicznej
                                    optymalizacja.UsprawnieniaWentMech = new List<UsprawnienieWentMech>();
                                    // Mechanical-ventilation improvements copy cost items and room
                                    // ventilation paths, each with its optional
                                    // ParametryWentylacji cloned.
                                    foreach (var usD in certyfikat.budynek.Opty.UsprawnieniaWentMech)
                                    {
                                        var usU = (UsprawnienieWentMech)usD.Clone();
                                        usU.Koszty = new List<PozycjaKosztorysu>();
                                        foreach (var poz in usD.Koszty)
                                        {
                                            usU.Koszty.Add((PozycjaKosztorysu)poz.Clone());
                                        }
                                        usU.WentylacjaWpomieszczeniach = new List<SciezkaPomieszczenia>();
                                        foreach (var p in usD.WentylacjaWpomieszczeniach)
                                        {
                                            var pw = (SciezkaPomieszczenia)p.Clone();
                                            if (p.ParametryWentylacji != null) pw.ParametryWentylacji = (Wentylacja)p.ParametryWentylacji.Clone();
                                            usU.WentylacjaWpomieszczeniach.Add(pw);
                                        }
                                        optymalizacja.UsprawnieniaWentMech.Add(usU);
                                    }
                                }

                                // Setup order matches the NFOS path: the controller link, then the
                                // form's property subscription. After that, the controller
                                // refreshes heat sources, computes their power and energy,
                                // computes their unit charges, refreshes walls and joinery, and
                                // finally the copy refreshes all its data.
                                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formularzOpt, optymalizacja);
                                formularzOpt.ZasubskrybujSieNaWlasciwosci(optymalizacja);
                                kontroler.OdswiezZrodlaCiepla();
                                kontroler.ObliczZrodlaCieplaMocIenergia();
                                kontroler.ObliczZrodlaCieplaOplatyJednostkowe();
                                kontroler.OdswiezPrzegrody();
                                kontroler.OdswiezStolarke();
                                optymalizacja.OdswiezWszystkieDane();
                                // Only OK replaces the building's Opty with the edited copy;
                                // otherwise Opty keeps its previous object.
                                if (formularzOpt.ShowDialog() == DialogResult.OK)
                                {
                                    certyfikat.budynek.Opty = optymalizacja;
                                }
                                // Subscriptions are removed after the dialog closes, whatever its
                                // result, before the finally block resets event processing.
                                formularzOpt.OdsubskrybujSieOdWlasciwosci();
                                kontroler.OdsubskrybujSieOdKontrolek();
                            }
                        }
                        finally
                        {
                            formularz.ZawieszonePrzetwarzanieZdarzen = false;
                        }
                    }
                    #endregion
                }
            }
        }
    
        #region delegaty
        /// <summary>
        /// The button handler always requests the results window, so a click runs the calculation
        /// and then shows a result form.
        /// </summary>
        private void WynikiObliczenBudynku_Click(object sender, EventArgs e)
        {
            WynikiObliczenBudynku(true);
        }
        #endregion
    }
}
