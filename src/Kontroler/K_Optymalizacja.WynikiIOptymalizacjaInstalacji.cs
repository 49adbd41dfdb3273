using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALLARA.Wydruki.GeneratorWydrukow;

namespace ALLARA.Kontroler
{
    /// <summary>
    /// Costs each proposed improvement against the current state and finds the best one per
    /// category.
    /// </summary>
    internal partial class K_Optymalizacja : KlasaKontrolna
    {
#if ORIGINAL_DUPLICATE // these fields are built from K_Optymalizacja.cs
        private Model.Optymalizacja optymalizacja;
        private Model.CertyfikatEnergetyczny certyfikat;
        private TypGenerowanegoPliku typGenerowanegoPliku;
#endif

        #region Wyniki

        /// <summary>
        /// Kliknięcie przycisku z wynikami
        /// </summary>
        private void B_Wyniki_Click(object sender, EventArgs e)
        {
            // The message list is prepared before verification adds to it.
            Widok.FormularzListaKomunikacyjna.PobierzInstancje().PrzygotujListe();

            // All calculations are skipped when verification fails.
            if (WeryfikatorModelu.SprawdzBudynekOptymalizacja(certyfikat, optymalizacja, new List<string>()))
            {
                #region Bilans ciepła

                // Replaces earlier results, so each click recalculates from scratch.
                optymalizacja.wyniki = new Model.WynikiOptymalizacji();

                optymalizacja.wyniki.tempWewnSredPoKubCzBud_P = ObliczTempWewnSredPoKubCzBud(true, certyfikat.budynek);
                optymalizacja.wyniki.tempWewnSredPoKubCzBud_D = ObliczTempWewnSredPoKubCzBud(false, certyfikat.budynek);

                // Building-wide tariffs and efficiency must exist before the variants run, because
                // every "before" cost is priced with them.
                ObliczZrodlaCieplaOplatyJednostkowe(); 
                ObliczSredniowazoneOplatyJednostkoweBudynek();

                ObliczSredniowazonePrzerwyIsprawnoscBudynek();

                optymalizacja.wyniki.stacjaMeteorologiczna = SkorygowanaNazwaStacjiMeteo(certyfikat.srodowisko.StacjaMeteorologiczna, certyfikat.srodowisko.StacjaMeteorologicznaOptymalizacja);

                // Must run before the ventilation demand below, which reads these day counts month
                // by month.
                optymalizacja.wyniki.liczbyDniOgrzewania = OdczytajLiczbyDniOgrzewania(optymalizacja.wyniki.stacjaMeteorologiczna);

                // 1.2 only when the shielding class is exactly "brak".
                optymalizacja.wyniki.wspCW = (certyfikat.budynek.KlasaOsloniecia == "brak") ? 1.2M : 1.0M;
                // Base ventilation heat and power for the current state. The ventilation variants
                // are compared against these.
                ObliczZapotrzebowanieBudynkuNaCieploImocNaWentylacje(certyfikat.budynek.Lokale, 
                    certyfikat.budynek.StrumienPowWywiew(), 
                    certyfikat.budynek.StrumienPowNawiew(), 
                    certyfikat.budynek.KubaturaWentylowanaMechanicznie(), 
                    out optymalizacja.wyniki.zapotrzebowanieNaCieploNaWentBudynku, out optymalizacja.wyniki.zapotrzebowanieNaMocNaWentBudynku);
                #endregion
                #region Przygotowanie

                foreach (Model.PrzegrodaOpt przg in optymalizacja.PrzegrodyNiezgrupowane)
                {
                    OptymalizujPrzegrodeNiezgrupowana(przg, certyfikat);
                }

                foreach (Model.GrupaPrzegrod grp in optymalizacja.GrupyPrzegrod)
                {
                    OptymalizujGrupePrzegrod(grp, certyfikat);
                }

                OptymalizujCO();
                OptymalizujCWU();

                foreach (Model.OtworOpt ot in optymalizacja.OtworyNiezgrupowane)
                {
                    OptymalizujStolarkeNiezgrupowana(ot, certyfikat);
                }

                foreach (Model.GrupaOtworow gpO in optymalizacja.GrupyOtworow)
                {
                    OptymalizujGrupeStolarki(gpO, certyfikat);
                }

                OptymalizujWM();
                #endregion

                Widok.FormularzWynikiOpytmalizacji fWynik = new Widok.FormularzWynikiOpytmalizacji(optymalizacja, this, typGenerowanegoPliku);
                // The results dialog opens only when the improvements are consistent.
                if (fWynik.CzySpojneUlepszenia())
                {
                    fWynik.ShowDialog();
                }
            }
        }


        /// <summary>
        /// Prices each hot water variant's heat, power, subscription and water costs before and
        /// after, then its payback.
        /// </summary>
        private void OptymalizujCWU()
        {
            foreach (Model.UsprawnienieCWU uIter in optymalizacja.UsprawnieniaCWU)
            {
                uIter.wyniki = new Model.WynikiOptymalizacjiCOcwuWM();
                ObliczSprawnosciCalkowite(uIter.ZrodlaCiepla, PrzeznaczeniaZrodelCiepla.CWU);

                uIter.wyniki.wspOszczednosciWody = ObliczWspOszczednosciWody(uIter);

                PrzyporzadkujMoceIenergieCWU(uIter.ZrodlaCiepla, uIter.wyniki.wspOszczednosciWody);

                //oplaty
                foreach (Model.ZrodlaCiepla zr in uIter.ZrodlaCiepla)
                {
                    ObliczOplatyJednostkowe(zr);
                }
                ObliczSredniowazoneOplatyJednostkoweBudynek(uIter);
                // Must run before the demand below, which divides by this efficiency.
                ObliczSredniowazoneSprawnoscBudynek(uIter);

                uIter.wyniki.zapotrzebowanieNaMocCieplna = certyfikat.budynek.wynikiMoc.mocCWU_PodstawowaCzescBudynku * uIter.wyniki.wspOszczednosciWody / 1000000;
                // Demand is divided by the variant's efficiency given in percent. Example: 10 ×
                // 0.72 / (80 / 100) = 9.
                uIter.wyniki.zapotrzebowanieNaCieplo = uIter.wynikiPrzerwyIsprawnosc.sprawnoscCalkowitaCWU == 0 ? 0 : certyfikat.budynek.wynikiCertyfikat.QWnd_PodstawowaCzescBudynku * uIter.wyniki.wspOszczednosciWody / (uIter.wynikiPrzerwyIsprawnosc.sprawnoscCalkowitaCWU / 100);

                // The price is the sum of gross items. An empty cost list gives 0 and so a payback
                // of 0.
                decimal tmpSuma = 0;
                foreach (Model.PozycjaKosztorysu pKIter in uIter.Koszty)
                {
                    tmpSuma += pKIter.KosztCalkowityBrutto;
                }
                uIter.wyniki.lacznaCenaUsprawnienia = tmpSuma;

                // The "before" cost uses building-wide tariffs and efficiency, not the variant's.
                // The fixed charge and subscription are monthly, hence the factor of 12.
                uIter.wyniki.kosztyPrzed =   (optymalizacja.wynikiPrzerwyIsprawnosc.sprawnoscCalkowitaCWU == 0 ? 0 : certyfikat.budynek.wynikiCertyfikat.QWnd_PodstawowaCzescBudynku * optymalizacja.wynikiOplatyJednostkoweCWU.oplataZmienna / (optymalizacja.wynikiPrzerwyIsprawnosc.sprawnoscCalkowitaCWU / 100))
                                   + 12 * certyfikat.budynek.wynikiMoc.mocCWU_PodstawowaCzescBudynku / 1000000 * optymalizacja.wynikiOplatyJednostkoweCWU.oplataStala 
                                   + 12 * optymalizacja.wynikiOplatyJednostkoweCWU.abonament;
                uIter.wyniki.kosztyPrzed += (certyfikat.budynek.wynikiCertyfikat.zuzycieWody_P + certyfikat.budynek.wynikiCertyfikat.zuzycieWody_D)* (optymalizacja.KosztyWody_NUM + optymalizacja.KosztySciekow_NUM);

                uIter.wyniki.kosztyPo = uIter.wyniki.zapotrzebowanieNaCieplo * uIter.wynikiOplatyJednostkowe.oplataZmienna
                                        + 12 * uIter.wyniki.zapotrzebowanieNaMocCieplna * uIter.wynikiOplatyJednostkowe.oplataStala
                                        + 12 * uIter.wynikiOplatyJednostkowe.abonament;
                // Only the "after" water volume is scaled by the saving factor; the "before" cost
                // uses the full consumption.
                uIter.wyniki.kosztyPo += (certyfikat.budynek.wynikiCertyfikat.zuzycieWody_P + certyfikat.budynek.wynikiCertyfikat.zuzycieWody_D) * uIter.wyniki.wspOszczednosciWody * (optymalizacja.KosztyWody_NUM + optymalizacja.KosztySciekow_NUM);

                uIter.wyniki.oszczednoscKosztow = uIter.wyniki.kosztyPrzed - uIter.wyniki.kosztyPo;

                try
                {
                    // Simple payback = total price / annual saving. Example: 10000 / 2500 = 4.
                    uIter.wyniki.spbt = uIter.wyniki.lacznaCenaUsprawnienia / uIter.wyniki.oszczednoscKosztow;
                }
                catch
                {
                    // Decimal division by a zero saving throws. That case gets the largest
                    // payback, so it never wins on payback.
                    uIter.wyniki.spbt = decimal.MaxValue;
                }
            }

            // The best-option search runs only when at least one variant exists.
            if (optymalizacja.UsprawnieniaCWU.Count > 0)
            {
                OdnajdzOptymalneUsprawnienieCWU();
            }
        }



        private decimal ObliczWspOszczednosciWody(Model.UsprawnienieCWU uIter)
        {
            // Each chosen measure scales the remaining use by its percent saving, and the two
            // compound. With neither chosen the factor is 1.
            decimal tmp = (uIter.CzyWodomierze) ? (100 - uIter.OszczednoscWodyWodomierze) / 100 : 1;
            tmp *= (uIter.CzyArmaturaWodooszczedna) ? (100 - uIter.OszczednoscWodyArmaturaWodooszczedna) / 100 : 1;
            return tmp;
        }


        /// <summary>
        /// Prices each heating variant with its own sources, tariffs and interruptions.
        /// </summary>
        private void OptymalizujCO()
        {
            // Interruption product for the current state, taken once for every variant.
            decimal przerwyTygodniowe_przerksztalcone_przezWps = optymalizacja.wynikiPrzerwyIsprawnosc.przerwyTygodniowe_wt * optymalizacja.wynikiPrzerwyIsprawnosc.przerwyDobowe_wd;
            foreach (Model.UsprawnienieCO uIter in optymalizacja.UsprawnieniaCO)
            {
                uIter.wyniki = new Model.WynikiOptymalizacjiCOcwuWM();
                ObliczSprawnosciCalkowite(uIter.ZrodlaCiepla, PrzeznaczeniaZrodelCiepla.COwent);
                PrzyporzadkujMoceIenergieCOiWent(uIter.ZrodlaCiepla);


                //oplaty
                foreach (Model.ZrodlaCiepla zr in uIter.ZrodlaCiepla)
                {
                    ObliczOplatyJednostkowe(zr);
                }
                ObliczSredniowazoneOplatyJednostkoweBudynek(uIter);
                ObliczSredniowazonePrzerwyIsprawnoscBudynek(uIter);

                // The same product, but from this variant's own weighted interruptions.
                decimal przerwyTygodniowe_przerksztalcone_przezWUsprawnienia = uIter.wynikiPrzerwyIsprawnosc.przerwyTygodniowe_wt * uIter.wynikiPrzerwyIsprawnosc.przerwyDobowe_wd;

                uIter.wyniki.zapotrzebowanieNaMocCieplna = certyfikat.budynek.wynikiMoc.mocCO_PodstawowaCzescBudynku / 1000000;
                // Only heat is scaled by the interruption product; power is not. Example: 0.9 ×
                // 100 / (75 / 100) = 120.
                uIter.wyniki.zapotrzebowanieNaCieplo = przerwyTygodniowe_przerksztalcone_przezWUsprawnienia * certyfikat.budynek.wynikiCertyfikat.QHnd_PodstawowaCzescBudynku_bp / (uIter.wynikiPrzerwyIsprawnosc.sprawnoscCalkowitaCOiWent / 100);

                decimal tmpSuma = 0M;
                foreach (Model.PozycjaKosztorysu pKIter in uIter.Koszty)
                {
                    tmpSuma += pKIter.KosztCalkowityBrutto;
                }
                uIter.wyniki.lacznaCenaUsprawnienia = tmpSuma;

                //ryczałt w sytuacji bez usprawnienia                
                uIter.wyniki.kosztyPrzed = przerwyTygodniowe_przerksztalcone_przezWps * certyfikat.budynek.wynikiCertyfikat.QHnd_PodstawowaCzescBudynku_bp * optymalizacja.wynikiOplatyJednostkoweCOiWent.oplataZmienna / (optymalizacja.wynikiPrzerwyIsprawnosc.sprawnoscCalkowitaCOiWent / 100)
                                   + 12 * certyfikat.budynek.wynikiMoc.mocCO_PodstawowaCzescBudynku / 1000000 * optymalizacja.wynikiOplatyJednostkoweCOiWent.oplataStala
                                   + 12 * optymalizacja.wynikiOplatyJednostkoweCOiWent.abonament;

                uIter.wyniki.kosztyPo = uIter.wyniki.zapotrzebowanieNaCieplo * uIter.wynikiOplatyJednostkowe.oplataZmienna
                                        + 12 * uIter.wyniki.zapotrzebowanieNaMocCieplna * uIter.wynikiOplatyJednostkowe.oplataStala
                                        + 12 * uIter.wynikiOplatyJednostkowe.abonament;

                uIter.wyniki.oszczednoscKosztow = uIter.wyniki.kosztyPrzed - uIter.wyniki.kosztyPo;

                try
                {
                    // Same payback rule as for hot water: a zero saving gives decimal.MaxValue.
                    uIter.wyniki.spbt = uIter.wyniki.lacznaCenaUsprawnienia / uIter.wyniki.oszczednoscKosztow;
                }
                catch
                {
                    uIter.wyniki.spbt = decimal.MaxValue;
                }
            }


            // The best-option search runs only when at least one variant exists.
            if (optymalizacja.UsprawnieniaCO.Count > 0)
            {
                OdnajdzOptymalneUsprawnienieCO();
            }
        }


        /// <summary>
        /// Recomputes ventilation demand with each variant's room settings and prices it.
        /// </summary>
        private void OptymalizujWM()
        {
            foreach (Model.UsprawnienieWentMech uIter in optymalizacja.UsprawnieniaWentMech)
            {
                uIter.wyniki = new Model.WynikiOptymalizacjiCOcwuWM();
                #region obliczenie Vo i Vnom
                // Heated units are rebuilt as copies, so the variant's ventilation settings never
                // touch the certificate's rooms.
                List<Model.Lokal> lokale = new List<Model.Lokal>();
                foreach (Model.Lokal lc in certyfikat.budynek.Lokale)
                {
                    if (lc.CzyLokalOgrzewany)
                    {
                        Model.Lokal lokalTMP = new Model.Lokal();
                        lokalTMP.NazwaLokalu = lc.NazwaLokalu;
                        lokalTMP.CzyPrzeznaczenieZgodneZbudynkiem = lc.CzyPrzeznaczenieZgodneZbudynkiem;
                        lokalTMP.PrzeznaczenieLokaluWT2014 = lc.PrzeznaczenieLokaluWT2014;
                        lokalTMP.WspEpsilon = lc.WspEpsilon;
                        lokalTMP.WentylacjaWg12831 = lc.WentylacjaWg12831;
                        lokale.Add(lokalTMP);
                        foreach (Model.Pomieszczenie pc in lc.Pomieszczenia)
                        {
                            Model.Pomieszczenie namiastkaPomieszczenia = new Model.Pomieszczenie();
                            namiastkaPomieszczenia.Nazwa = pc.Nazwa;
                            namiastkaPomieszczenia.Kubatura = pc.Kubatura;
                            namiastkaPomieszczenia.Powierzchnia = pc.Powierzchnia;
                            namiastkaPomieszczenia.IloscOdslonietychOtworow = pc.IloscOdslonietychOtworow;
                            namiastkaPomieszczenia.TemperaturaWewnetrzna = pc.TemperaturaWewnetrzna;
                            // Starts with empty ventilation results. They are filled for this
                            // variant when Vo is computed below.
                            namiastkaPomieszczenia.wynikiWentylacja = new Model.WynikiWentylacja();
                            namiastkaPomieszczenia.wynikiMocCO = pc.wynikiMocCO;

                            // Must follow the name assignment, because the room path is looked up
                            // by unit and room name.
                            UstawParametryWentylacyjne(namiastkaPomieszczenia, lc.NazwaLokalu, pc, uIter.WentylacjaWpomieszczeniach);

                            lokalTMP.Pomieszczenia.Add(namiastkaPomieszczenia);
                        }
                    }
                }
                Certyfikator.ObliczVoWentylacjaNat(lokale, certyfikat.budynek.PrzeznaczenieBudynkuWT2014);
                decimal strumienPowWywiewB = StrumienPowWywiewB(lokale);
                decimal strumienPowNawiewB = StrumienPowNawiewB(lokale);
                decimal kubaturaWentylowanaMechanicznie = KubaturaWentylowanaMechanicznieB(lokale);
                #endregion                
                ObliczZapotrzebowanieBudynkuNaCieploImocNaWentylacje(lokale, strumienPowWywiewB, strumienPowNawiewB, kubaturaWentylowanaMechanicznie, out uIter.wyniki.zapotrzebowanieNaCieplo, out uIter.wyniki.zapotrzebowanieNaMocCieplna);
                uIter.wyniki.strumienVnom = ObliczStrumienPowWentVnom(lokale);

                decimal tmpSuma = 0M;
                foreach (Model.PozycjaKosztorysu pKIter in uIter.Koszty)
                {
                    tmpSuma += pKIter.KosztCalkowityBrutto;
                }
                uIter.wyniki.lacznaCenaUsprawnienia = tmpSuma;


                //ryczałt w sytuacji bez usprawnienia
                uIter.wyniki.kosztyPrzed = optymalizacja.wyniki.zapotrzebowanieNaCieploNaWentBudynku * optymalizacja.wynikiOplatyJednostkoweCOiWent.oplataZmienna
                                         + 12 * optymalizacja.wyniki.zapotrzebowanieNaMocNaWentBudynku * optymalizacja.wynikiOplatyJednostkoweCOiWent.oplataStala
                                         + 12 * optymalizacja.wynikiOplatyJednostkoweCOiWent.abonament;

                // The variant has no heat sources of its own, so both costs use the building's
                // heating and ventilation tariffs.
                uIter.wyniki.kosztyPo = uIter.wyniki.zapotrzebowanieNaCieplo * optymalizacja.wynikiOplatyJednostkoweCOiWent.oplataZmienna
                                         + 12 * uIter.wyniki.zapotrzebowanieNaMocCieplna * optymalizacja.wynikiOplatyJednostkoweCOiWent.oplataStala
                                         + 12 * optymalizacja.wynikiOplatyJednostkoweCOiWent.abonament;


                uIter.wyniki.oszczednoscKosztow = uIter.wyniki.kosztyPrzed - uIter.wyniki.kosztyPo;

                try
                {
                    // Same payback rule: a zero saving gives decimal.MaxValue.
                    uIter.wyniki.spbt = uIter.wyniki.lacznaCenaUsprawnienia / uIter.wyniki.oszczednoscKosztow;
                }
                catch
                {
                    uIter.wyniki.spbt = decimal.MaxValue;
                }
            }


            // The best-option search runs only when at least one variant exists.
            if (optymalizacja.UsprawnieniaWentMech.Count > 0)
            {
                OdnajdzOptymalneUsprawnienieWM();
            }
        }

        private decimal ObliczStrumienPowWentVnom(List<Model.Lokal> lokale)
        {
            decimal StrumienPowWent_Vnom = 0;
            foreach (Model.Lokal li in lokale)
            {
                if (li.CzyLokalOgrzewany)
                {
                    foreach (Model.Pomieszczenie pi in li.Pomieszczenia)
                    {
                        // Natural rooms add their Vo streams; any other type adds the larger of
                        // mechanical supply and exhaust.
                        if (pi.RodzajWentylacji == "naturalna")
                        {
                            foreach (Model.WynikiStrumienPowietrza stri in pi.wynikiWentylacja.strumienie)
                            {
                                if (stri.rodzajStrumienia == RodzajeStrumieniPowietrza.StrumienPowWentylacjiNaturalnejKanalowej_Vo)
                                {
                                    StrumienPowWent_Vnom += stri.strumien;
                                }
                            }
                        }
                        else
                        {
                            StrumienPowWent_Vnom += Math.Max(pi.StrumienPowNawiewMech_NUM, pi.StrumienPowWywiewMech_NUM);
                        }
                    }
                }
            }
            return StrumienPowWent_Vnom;
        }

        private decimal KubaturaWentylowanaMechanicznieB(List<Model.Lokal> lokale)
        {
            decimal kubaturaWentylowanaMechanicznie = 0;
            foreach (Model.Lokal li in lokale)
            {
                if (li.CzyLokalOgrzewany)
                {
                    foreach (Model.Pomieszczenie pi in li.Pomieszczenia)
                    {
                        // Any type other than exactly "naturalna" counts as mechanical.
                        if (pi.RodzajWentylacji != "naturalna")
                        {
                            kubaturaWentylowanaMechanicznie += pi.Kubatura_NUM;
                        }
                    }
                }
            }
            return kubaturaWentylowanaMechanicznie;
        }

        private decimal StrumienPowNawiewB(List<Model.Lokal> lokale)
        {
            decimal strumienPowNawiewB = 0;
            foreach (Model.Lokal li in lokale)
            {
                if (li.CzyLokalOgrzewany)
                {
                    foreach (Model.Pomieszczenie pi in li.Pomieszczenia)
                    {
                        if (pi.RodzajWentylacji != "naturalna")
                        {
                            strumienPowNawiewB += pi.StrumienPowNawiewMech_NUM;
                        }
                    }
                }
            }
            return strumienPowNawiewB;
        }

        private decimal StrumienPowWywiewB(List<Model.Lokal> lokale)
        {
            decimal strumienPowWywiewB = 0;
            foreach (Model.Lokal li in lokale)
            {
                if (li.CzyLokalOgrzewany)
                {
                    foreach (Model.Pomieszczenie pi in li.Pomieszczenia)
                    {
                        if (pi.RodzajWentylacji != "naturalna")
                        {
                            strumienPowWywiewB += pi.StrumienPowWywiewMech_NUM;
                        }
                    }
                }
            }
            return strumienPowWywiewB;
        }

        private void UstawParametryWentylacyjne(Model.Pomieszczenie nowePomieszczenie, string nazwaLokalu, Model.Pomieszczenie oryginalnePomieszczenie, List<Model.SciezkaPomieszczenia> sciezkiPomieszczen)
        {
            Model.SciezkaPomieszczenia sc = SciezkaPomieszczeniaNaLiscie(nazwaLokalu, nowePomieszczenie.Nazwa, sciezkiPomieszczen);
            // A path marked as changed takes the variant's parameters; otherwise the room keeps
            // its current ones.
            if (sc.CzyWentylacjaZmieniona)
            {
                SkopiujParametryWentylacyjne(sc.ParametryWentylacji, nowePomieszczenie);
            }
            else
            {
                SkopiujParametryWentylacyjne(oryginalnePomieszczenie, nowePomieszczenie);
            }
        }

        private void SkopiujParametryWentylacyjne(Model.Pomieszczenie zrodloPomieszczenie, Model.Pomieszczenie celPomieszczenie)
        {
            celPomieszczenie.RodzajWentylacji = zrodloPomieszczenie.RodzajWentylacji;
            celPomieszczenie.KrotnoscWymian = zrodloPomieszczenie.KrotnoscWymian;
            celPomieszczenie.KrotnoscWymianMoc = zrodloPomieszczenie.KrotnoscWymianMoc;
            celPomieszczenie.Brudne = zrodloPomieszczenie.Brudne;
            celPomieszczenie.RodzajBrudnego = zrodloPomieszczenie.RodzajBrudnego;
            celPomieszczenie.WymaganaWymianaBrudnego = zrodloPomieszczenie.WymaganaWymianaBrudnego;
            celPomieszczenie.LiczZwymianyNaOsobe = zrodloPomieszczenie.LiczZwymianyNaOsobe;            
            celPomieszczenie.WymianaNaOsobe = zrodloPomieszczenie.WymianaNaOsobe;
            celPomieszczenie.LiczbaOsob = zrodloPomieszczenie.LiczbaOsob;
            celPomieszczenie.StrumienPowNawiewMech = zrodloPomieszczenie.StrumienPowNawiewMech;
            celPomieszczenie.StrumienPowWywiewMech = zrodloPomieszczenie.StrumienPowWywiewMech;
            celPomieszczenie.ObecnoscUrzadzenDoOdzyskuCiepla = zrodloPomieszczenie.ObecnoscUrzadzenDoOdzyskuCiepla;
            celPomieszczenie.SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew = zrodloPomieszczenie.SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew;
            celPomieszczenie.SkutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiew = zrodloPomieszczenie.SkutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiew;
            celPomieszczenie.SkutecznoscGruntowegoPowWymCiepla = zrodloPomieszczenie.SkutecznoscGruntowegoPowWymCiepla;
            celPomieszczenie.UdzialCzasuWlaczeniaWentylatorow = zrodloPomieszczenie.UdzialCzasuWlaczeniaWentylatorow;
            celPomieszczenie.StrumienPowPrzezKanaly = zrodloPomieszczenie.StrumienPowPrzezKanaly;
        }

        private void SkopiujParametryWentylacyjne(Model.Wentylacja zrodloWentylacja, Model.Pomieszczenie celPomieszczenie)
        {
            celPomieszczenie.RodzajWentylacji = zrodloWentylacja.RodzajWentylacji;
            celPomieszczenie.KrotnoscWymian = zrodloWentylacja.KrotnoscWymian;
            celPomieszczenie.KrotnoscWymianMoc = zrodloWentylacja.KrotnoscWymianMoc;
            celPomieszczenie.Brudne = zrodloWentylacja.Brudne;
            celPomieszczenie.RodzajBrudnego = zrodloWentylacja.RodzajBrudnego;
            celPomieszczenie.WymaganaWymianaBrudnego = zrodloWentylacja.WymaganaWymianaBrudnego;
            celPomieszczenie.LiczZwymianyNaOsobe = zrodloWentylacja.LiczZwymianyNaOsobe;
            celPomieszczenie.WymianaNaOsobe = zrodloWentylacja.WymianaNaOsobe;
            celPomieszczenie.LiczbaOsob = zrodloWentylacja.LiczbaOsob;
            celPomieszczenie.StrumienPowNawiewMech = zrodloWentylacja.StrumienPowNawiewMech;
            celPomieszczenie.StrumienPowWywiewMech = zrodloWentylacja.StrumienPowWywiewMech;
            celPomieszczenie.ObecnoscUrzadzenDoOdzyskuCiepla = zrodloWentylacja.ObecnoscUrzadzenDoOdzyskuCiepla;
            celPomieszczenie.SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew = zrodloWentylacja.SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew;
            celPomieszczenie.SkutecznoscGruntowegoPowWymCiepla = zrodloWentylacja.SkutecznoscGruntowegoPowWymCiepla;
            celPomieszczenie.UdzialCzasuWlaczeniaWentylatorow = zrodloWentylacja.UdzialCzasuWlaczeniaWentylatorow;
            celPomieszczenie.StrumienPowPrzezKanaly = zrodloWentylacja.StrumienPowPrzezKanaly;
        }

        /// <summary>
        /// Returns the first entry matching both unit and room name, or null when none matches.
        /// </summary>
        private Model.SciezkaPomieszczenia SciezkaPomieszczeniaNaLiscie(string nazwaLokalu, string nazwaPomieszczenia, List<Model.SciezkaPomieszczenia> sciezkiPomieszczen)
        {
            foreach (Model.SciezkaPomieszczenia sciezkaPomieszczeniaIter in sciezkiPomieszczen)
            {
                if (sciezkaPomieszczeniaIter.Lokal == nazwaLokalu && sciezkaPomieszczeniaIter.Pomieszczenie == nazwaPomieszczenia)
                {
                    return sciezkaPomieszczeniaIter;
                }
            }
            return null;
        }
        
        private void ObliczZapotrzebowanieBudynkuNaCieploImocNaWentylacje(List<Model.Lokal> lokale, decimal strumienPowWywiewB, decimal strumienPowNawiewB, decimal kubaturaWentylowanaMechanicznie, out decimal zapotrzebowanieNaCieploNaWentBudynku, out decimal zapotrzebowanieNaMocNaWentBudynku)
        {
            // Outputs start at zero and add up over every room of the heated units.
            zapotrzebowanieNaCieploNaWentBudynku = 0;
            zapotrzebowanieNaMocNaWentBudynku = 0;
            decimal Vo = 0;
            decimal usprawnienieWentZapPowCieplaNaWentylacje = 1;
            decimal Vze;
            decimal Vint;
            decimal Vsup;
            foreach (Model.Lokal li in lokale)
            {
                if (li.CzyLokalOgrzewany)
                {
                    foreach (Model.Pomieszczenie pi in li.Pomieszczenia)
                    {
                        // Infiltration stream for the room, from n50, shielding and the unit's
                        // epsilon.
                        Vze = 2 * pi.Kubatura_NUM * certyfikat.budynek.KrotnoscWymianyPowietrza_n50_NUM * Certyfikator.WspOsloniecia_e(certyfikat.budynek.KlasaOsloniecia, pi.IloscOdslonietychOtworow) * li.WspEpsilon;
                        // Reset for each room, or a mechanical room's reduction would carry into
                        // the next natural room.
                        usprawnienieWentZapPowCieplaNaWentylacje = 1;
                        if (pi.RodzajWentylacji == "naturalna")
                        {
                            Vo = 0;
                            foreach (Model.WynikiStrumienPowietrza stri in pi.wynikiWentylacja.strumienie)
                            {
                                if (stri.rodzajStrumienia == RodzajeStrumieniPowietrza.StrumienPowWentylacjiNaturalnejKanalowej_Vo)
                                {
                                    Vo += stri.strumien;
                                }
                            }


                            decimal vint_tmp = 0;
                            // With the unit's WentylacjaWg12831 flag set, the stream is the design
                            // air-change rate times volume instead of Vo.
                            if (li.WentylacjaWg12831)
                            {
                                vint_tmp = pi.KrotnoscWymianMoc_NUM * pi.Kubatura_NUM;
                            }
                            else
                            {
                                vint_tmp = Vo;
                            }

                            // For natural ventilation the larger of infiltration and the
                            // ventilation stream governs.
                            Vint = Math.Max(Vze, vint_tmp);
                        }
                        else //mechaniczna
                        {
                            Vo = Math.Max(pi.StrumienPowNawiewMech_NUM, pi.StrumienPowWywiewMech_NUM);
                            decimal etaHWRU = 0;
                            // Recovery counts only for the two supply-exhaust types; other types
                            // keep eta 0.
                            if (pi.RodzajWentylacji == "mechaniczna nawiewno-wywiewna" || pi.RodzajWentylacji == "mechaniczna nawiewno-wywiewna działająca okresowo")
                            {
                                if (pi.ObecnoscUrzadzenDoOdzyskuCiepla)
                                {
                                    // Heat recovery combines the exchanger and the ground
                                    // exchanger in series. Example: 60% and 20% give 1 − 0.4 × 0.8
                                    // = 0.68.
                                    etaHWRU = 1 - (1 - pi.SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew / 100) * (1 - pi.SkutecznoscGruntowegoPowWymCiepla / 100);
                                }
                            }


                            if (pi.RodzajWentylacji == "mechaniczna nawiewno-wywiewna")
                            {
                                usprawnienieWentZapPowCieplaNaWentylacje = 1 - etaHWRU;
                            }
                            else
                            {
                                // This branch takes every mechanical type except continuous
                                // supply-exhaust, including exhaust-only. Example: 12 h gives tau
                                // 0.5, and with eta 0.68 the factor is 0.5 × 0.32 = 0.16.
                                decimal tau_vent = pi.UdzialCzasuWlaczeniaWentylatorow_NUM / 24;
                                usprawnienieWentZapPowCieplaNaWentylacje = tau_vent * (1 - etaHWRU);
                            }

                            // The building's surplus of exhaust over supply is shared out by room
                            // volume. Example: exhaust 500 and supply 300, for a 50 m³ room out of
                            // 200 m³ mechanically ventilated, gives 200 × 50 / 200 = 50. Surplus
                            // supply counts as 0.
                            decimal VintWent = Math.Max(strumienPowWywiewB - strumienPowNawiewB, 0) * pi.Kubatura_NUM / kubaturaWentylowanaMechanicznie;
                            Vint = Vze + (1 - etaHWRU) * pi.StrumienPowNawiewMech_NUM + VintWent;
                        }



                        for (int i = 1; i <= 12; i++)
                        {
                            // Monthly sum of ventilation heat. Example: Vo 100, factor 1, a 20 K
                            // difference and 30 days give 0.3333 × 100 × 20 × 24 × 30 / 1000 ×
                            // 0.0036 ≈ 1.728. A month with zero heating days adds nothing. Both
                            // month arrays must hold 12 entries.
                            zapotrzebowanieNaCieploNaWentBudynku += 0.3333333333333333333333333333M * Vo * usprawnienieWentZapPowCieplaNaWentylacje * (pi.TemperaturaWewnetrzna - certyfikat.srodowisko.SrednieWieloletnieTemperatury[i - 1]) *
                                24 * optymalizacja.wyniki.liczbyDniOgrzewania[i - 1] / 1000 * 0.0036M;
                        }
                        // Design power for one room, added up across the building. Example: Vint
                        // 100, a 40 K difference and fh 1 give 0.34 × 100 × 40 / 1000000 =
                        // 0.00136.
                        Vsup = 0.34M * Vint * (pi.TemperaturaWewnetrzna - certyfikat.srodowisko.TemperaturaZewnetrzna) * pi.wynikiMocCO.wspPoprawkowyZeWzgleduNaWysokoscPomiesczenia_fh / 1000000;
                        zapotrzebowanieNaMocNaWentBudynku += Vsup;
                    }
                }
            }
        }


        /// <summary>
        /// Gives the variant's sources a share of the building's heating and ventilation demand,
        /// using copied units.
        /// </summary>
        private void PrzyporzadkujMoceIenergieCOiWent(List<Model.ZrodlaCiepla> zrodla)
        {
            List<Model.Lokal> lokale = new List<Model.Lokal>();
            foreach (Model.Lokal lc in certyfikat.budynek.Lokale)
            {
                if (lc.CzyLokalOgrzewany)
                {
                    Model.Lokal lokalTMP = new Model.Lokal();
                    lokalTMP.NazwaLokalu = lc.NazwaLokalu;
                    lokalTMP.CzyPrzeznaczenieZgodneZbudynkiem = lc.CzyPrzeznaczenieZgodneZbudynkiem;
                    lokalTMP.PrzeznaczenieLokaluWT2014 = lc.PrzeznaczenieLokaluWT2014;
                    lokalTMP.wynikiCertyfikat = lc.wynikiCertyfikat;
                    lokale.Add(lokalTMP);
                    foreach (Model.Pomieszczenie pc in lc.Pomieszczenia)
                    {
                        Model.Pomieszczenie namiastkaPomieszczenia = new Model.Pomieszczenie();
                        namiastkaPomieszczenia.Nazwa = pc.Nazwa;
                        namiastkaPomieszczenia.wynikiMocCO = pc.wynikiMocCO;
                        namiastkaPomieszczenia.wynikiCieplo = pc.wynikiCieplo;
                        namiastkaPomieszczenia.wynikiWentylacja = pc.wynikiWentylacja;
                        lokalTMP.Pomieszczenia.Add(namiastkaPomieszczenia);
                    }
                    lokalTMP.strefyTermiczne = new List<Model.StrefaTermiczna>();
                    foreach (Model.StrefaTermiczna strTIter in lc.strefyTermiczne)
                    {
                        Model.StrefaTermiczna namiastkaStrefyTermicznej = new Model.StrefaTermiczna(strTIter.chlodzona);
                        namiastkaStrefyTermicznej.nazwa = strTIter.nazwa;
                        namiastkaStrefyTermicznej.wynikiCieplo = strTIter.wynikiCieplo;
                        namiastkaStrefyTermicznej.wynikiWentylacja = strTIter.wynikiWentylacja;
                        namiastkaStrefyTermicznej.wynikiEnergiaOgrzewanieIwentylacja = strTIter.wynikiEnergiaOgrzewanieIwentylacja;

                        // Zone rooms are relinked to the copied rooms by name. The first name
                        // match wins, and a room with no match is left out of the zone.
                        foreach (Model.Pomieszczenie pomiesc in strTIter.pomieszczenia)
                        {
                            foreach (Model.Pomieszczenie pmOptIter in lokalTMP.Pomieszczenia)
                            {
                                if (pmOptIter.Nazwa == pomiesc.Nazwa)
                                {
                                    namiastkaStrefyTermicznej.pomieszczenia.Add(pmOptIter);
                                    break;
                                }
                            }
                        }

                        lokalTMP.strefyTermiczne.Add(namiastkaStrefyTermicznej);
                    }
                }
            }

            //rozmieszczenie zapotrzebowan na energie budynku na jego poszczególne źródła
            foreach (Model.ZrodlaCiepla zrodlaCieplaGrupy in zrodla)
            {
                foreach (Model.SciezkaZrodlaCiepla zr in zrodlaCieplaGrupy.Zrodla)
                {
                    PrzypiszZrodloCiepla(lokale, zr);
                }
            }

            foreach (Model.Lokal lokOptIter in lokale)
            {
                Certyfikator.ObliczZrodlaCO_MOC(lokOptIter);
                foreach (Model.StrefaTermiczna strt in lokOptIter.strefyTermiczne)
                {
                    for (int i = 1; i <= 12; i++)
                    {
                        Certyfikator.ZapamietajQHndPoszczegolnychZrodel(strt, lokOptIter, i);
                        // Both the normal and the _bp demand are stored for each month.
                        Certyfikator.ZapamietajQHndPoszczegolnychZrodel_bp(strt, lokOptIter, i);
                    }
                }

                if (certyfikat.KorygujOsezonGrzewczy)
                {
                    // The correction runs twice, once per season length; the flag picks the normal
                    // or the _bp set.
                    Certyfikator.SkorygujZrodla_QHnd(lokOptIter, lokOptIter.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego, true);
                    Certyfikator.SkorygujZrodla_QHnd(lokOptIter, lokOptIter.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego_bp, false);
                }
            }

            // Runs only after every unit is processed, so each source group sees all units.
            foreach (Model.ZrodlaCiepla zrodlaCieplaGrupy in zrodla)
            {
                ObliczMocIenergie(zrodlaCieplaGrupy, lokale);
            }
        }
        #endregion
    }
}
