/*
 * Computes several steps of a dwelling unit's energy certificate and writes each step to the
 * calculation report through drukarzObliczen. The steps scale monthly heating, ventilation and
 * cooling demands by season length, compute built-in lighting energy for non-residential units,
 * and compute hot-water useful, final and primary energy. They also loop over thermal zones to run
 * the per-zone heating and cooling steps. Results are added with += to lokal.wynikiCertyfikat
 * totals and to the lokal.wynikiTymczasowePorcjaEK list, so a step run twice on the same lokal
 * counts twice. ObliczLokal_QWnd must run before ObliczLokal_QKWiQPW, which reads the per-source
 * QWnd it stores. Monthly arrays use indices 1 to 12 for months and index 0 for the annual total.
 */
using System;
using ALLARA.Model;
using System.Windows.Forms;
using ALLARA.Wydruki.GeneratorWydrukow;


namespace ALLARA.Kontroler
{
    /// <summary>
    /// Ta klasa zawiera cały algorytm wyliczenia certifikatu energetycznego.
    /// </summary>
    partial class Certyfikator : KlasaKontrolnaFormularzGlowny
    {       

        /// <summary>
        /// Scales, in place, the monthly per-zone demand QXnd of every heating and ventilation
        /// source by the matching month's heating-season length, then rebuilds each annual total at
        /// index 0. It covers sources attached to the lokal and sources attached to each of its
        /// rooms. czyZprzerwami picks which result set is changed: wyniki when true, wyniki_bp when
        /// false. Because it multiplies stored values, every call applies the factor again, and no
        /// report lines are written here.
        /// </summary>
        static internal void SkorygujZrodla_QHnd(Lokal lokal, decimal[] dlugoscTrwaniaSezonuGrzewczego, bool czyZprzerwami)
        {
            // Only months 1 to 12 are scaled, so dlugoscTrwaniaSezonuGrzewczego and every QXnd
            // array need at least 13 entries, and index 0 is left for the annual sum rebuilt
            // below.
            for(int i = 1;i <= 12;i++)
            {
                foreach(ZrodloCieplaNaCOlubWent zrodlo in lokal.ZrodlaCieplaNaCO)
                {
                    // The same selection appears in all three passes, so each pass works on the
                    // same result set of the source.
                    WynikiZrodloCiepla wynikiZrodla = czyZprzerwami ? zrodlo.wyniki : zrodlo.wyniki_bp;
                    foreach(QXndWstrefach wQXnd in wynikiZrodla.zapotrzebowanieNaEnergieUzytkowaWstrefach_QXnd) //wyciągam wynik dla danej strefy
                    {
                        wQXnd.QXnd[i] = wQXnd.QXnd[i] * dlugoscTrwaniaSezonuGrzewczego[i]; //Pomnazam przez długośc trwania sezonu
                    }
                }
                // Ventilation sources get the same monthly factor as central-heating sources, so a
                // month with factor 0 removes that month's demand from both kinds.
                foreach(ZrodloCieplaNaCOlubWent zrodlo in lokal.ZrodlaCieplaNaWent)
                {
                    WynikiZrodloCiepla wynikiZrodla = czyZprzerwami ? zrodlo.wyniki : zrodlo.wyniki_bp;
                    foreach(QXndWstrefach wQXnd in wynikiZrodla.zapotrzebowanieNaEnergieUzytkowaWstrefach_QXnd) //wyciągam wynik dla danej strefy
                    {
                        wQXnd.QXnd[i] = wQXnd.QXnd[i] * dlugoscTrwaniaSezonuGrzewczego[i]; //Pomnazam przez długośc trwania sezonu
                    }
                }
                // Room-level sources are separate from the lokal-level lists, so a room's sources
                // are scaled only through this loop.
                foreach(Pomieszczenie pom in lokal.Pomieszczenia)
                {
                    foreach(ZrodloCieplaNaCOlubWent zrodlo in pom.ZrodlaCieplaNaCO)
                    {
                        WynikiZrodloCiepla wynikiZrodla = czyZprzerwami ? zrodlo.wyniki : zrodlo.wyniki_bp;
                        foreach(QXndWstrefach wQXnd in wynikiZrodla.zapotrzebowanieNaEnergieUzytkowaWstrefach_QXnd) //wyciągam wynik dla danej strefy
                        {
                            wQXnd.QXnd[i] = wQXnd.QXnd[i] * dlugoscTrwaniaSezonuGrzewczego[i]; //Pomnazam przez długośc trwania sezonu
                        }
                    }
                    foreach(ZrodloCieplaNaCOlubWent zrodlo in pom.ZrodlaCieplaNaWent)
                    {
                        WynikiZrodloCiepla wynikiZrodla = czyZprzerwami ? zrodlo.wyniki : zrodlo.wyniki_bp;
                        foreach(QXndWstrefach wQXnd in wynikiZrodla.zapotrzebowanieNaEnergieUzytkowaWstrefach_QXnd) //wyciągam wynik dla danej strefy
                        {
                            wQXnd.QXnd[i] = wQXnd.QXnd[i] * dlugoscTrwaniaSezonuGrzewczego[i]; //Pomnazam przez długośc trwania sezonu
                        }
                    }
                }
            }
            //Dodaję sumaryczne wyniki:
            foreach(ZrodloCieplaNaCOlubWent zrodlo in lokal.ZrodlaCieplaNaCO)
            {
                WynikiZrodloCiepla wynikiZrodla = czyZprzerwami ? zrodlo.wyniki : zrodlo.wyniki_bp;
                foreach(QXndWstrefach wQXnd in wynikiZrodla.zapotrzebowanieNaEnergieUzytkowaWstrefach_QXnd) //wyciągam wynik dla danej strefy
                {
                    // Index 0 is cleared before the months are added with +=. Without this, the
                    // stale annual total from before the correction would be added into the new
                    // one.
                    wQXnd.QXnd[0] = 0;
                }
            }
            foreach(ZrodloCieplaNaCOlubWent zrodlo in lokal.ZrodlaCieplaNaWent)
            {
                WynikiZrodloCiepla wynikiZrodla = czyZprzerwami ? zrodlo.wyniki : zrodlo.wyniki_bp;
                foreach(QXndWstrefach wQXnd in wynikiZrodla.zapotrzebowanieNaEnergieUzytkowaWstrefach_QXnd) //wyciągam wynik dla danej strefy
                {
                    wQXnd.QXnd[0] = 0;
                }
            }
            foreach(Pomieszczenie pom in lokal.Pomieszczenia)
            {
                foreach(ZrodloCieplaNaCOlubWent zrodlo in pom.ZrodlaCieplaNaCO)
                {
                    WynikiZrodloCiepla wynikiZrodla = czyZprzerwami ? zrodlo.wyniki : zrodlo.wyniki_bp;
                    foreach(QXndWstrefach wQXnd in wynikiZrodla.zapotrzebowanieNaEnergieUzytkowaWstrefach_QXnd) //wyciągam wynik dla danej strefy
                    {
                        wQXnd.QXnd[0] = 0;
                    }
                }
                foreach(ZrodloCieplaNaCOlubWent zrodlo in pom.ZrodlaCieplaNaWent)
                {
                    WynikiZrodloCiepla wynikiZrodla = czyZprzerwami ? zrodlo.wyniki : zrodlo.wyniki_bp;
                    foreach(QXndWstrefach wQXnd in wynikiZrodla.zapotrzebowanieNaEnergieUzytkowaWstrefach_QXnd) //wyciągam wynik dla danej strefy
                    {
                        wQXnd.QXnd[0] = 0;
                    }
                }
            }
            // This pass runs only after every month has been scaled, so the annual total uses
            // corrected values. For example, January 300 × factor 1 plus April 200 × factor 0.5
            // gives 300 + 100, which adds 400 to index 0.
            for(int i = 1;i <= 12;i++)
            {
                foreach(ZrodloCieplaNaCOlubWent zrodlo in lokal.ZrodlaCieplaNaCO)
                {
                    WynikiZrodloCiepla wynikiZrodla = czyZprzerwami ? zrodlo.wyniki : zrodlo.wyniki_bp;
                    foreach(QXndWstrefach wQXnd in wynikiZrodla.zapotrzebowanieNaEnergieUzytkowaWstrefach_QXnd) //wyciągam wynik dla danej strefy
                    {
                        wQXnd.QXnd[0] += wQXnd.QXnd[i]; //Dodaję miesiące
                    }
                }
                foreach(ZrodloCieplaNaCOlubWent zrodlo in lokal.ZrodlaCieplaNaWent)
                {
                    WynikiZrodloCiepla wynikiZrodla = czyZprzerwami ? zrodlo.wyniki : zrodlo.wyniki_bp;
                    foreach(QXndWstrefach wQXnd in wynikiZrodla.zapotrzebowanieNaEnergieUzytkowaWstrefach_QXnd) //wyciągam wynik dla danej strefy
                    {
                        wQXnd.QXnd[0] += wQXnd.QXnd[i]; //Dodaję miesiące
                    }
                }
                foreach(Pomieszczenie pom in lokal.Pomieszczenia)
                {
                    foreach(ZrodloCieplaNaCOlubWent zrodlo in pom.ZrodlaCieplaNaCO)
                    {
                        WynikiZrodloCiepla wynikiZrodla = czyZprzerwami ? zrodlo.wyniki : zrodlo.wyniki_bp;
                        foreach(QXndWstrefach wQXnd in wynikiZrodla.zapotrzebowanieNaEnergieUzytkowaWstrefach_QXnd) //wyciągam wynik dla danej strefy
                        {
                            wQXnd.QXnd[0] += wQXnd.QXnd[i]; //Dodaję miesiące
                        }
                    }
                    foreach(ZrodloCieplaNaCOlubWent zrodlo in pom.ZrodlaCieplaNaWent)
                    {
                        WynikiZrodloCiepla wynikiZrodla = czyZprzerwami ? zrodlo.wyniki : zrodlo.wyniki_bp;
                        foreach(QXndWstrefach wQXnd in wynikiZrodla.zapotrzebowanieNaEnergieUzytkowaWstrefach_QXnd) //wyciągam wynik dla danej strefy
                        {
                            wQXnd.QXnd[0] += wQXnd.QXnd[i]; //Dodaję miesiące
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When the certificate asks for a cooling-season correction, this scales the lokal's
        /// monthly cooling useful energy and every room cooling source's per-zone QXnd by that
        /// month's cooling-season length. It then rebuilds both annual totals at index 0 and logs
        /// each month and the yearly result. Otherwise it does nothing and writes nothing to the
        /// report.
        /// </summary>
        private void SkorygujLokal_QCnd(Lokal lokal)
        {
            if(certyfikat.KorygujOsezonChlodniczy)
            {
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, string.Format("{0}.{1}. Korekcja QC,nd o sezon chłodniczy", numerKrokuP1, numerKrokuP2)));
                for(int i = 1;i <= 12;i++)
                {
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Miesiąc {0}:", i)));
                    // The corrected value overwrites the month in place. For example, 120 kWh with
                    // a season length of 0.25 becomes 30 kWh, and that is the value logged just
                    // below.
                    lokal.wynikiCertyfikat.energiaUzytkowa.chlodzenie[i] = lokal.wynikiCertyfikat.energiaUzytkowa.chlodzenie[i] * lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuChlodniczego[i];
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Zapotrzebowanie na energię użytkową na chłodzenie (QC,nd) = {0} [kWh/mc]", lokal.wynikiCertyfikat.energiaUzytkowa.chlodzenie[i].ToString("0.00"))));
                    foreach(Pomieszczenie pom in lokal.Pomieszczenia)
                    {
                        foreach(ZrodloChlodu zrodlo in pom.ZrodlaChlodu)
                        {
                            foreach(QXndWstrefach wQXnd in zrodlo.wyniki.zapotrzebowanieNaEnergieUzytkowaWstrefach_QXnd) //wyciągam wynik dla danej strefy
                            {
                                // Only the wyniki result set of cooling sources is scaled here,
                                // and only sources attached to rooms are visited.
                                wQXnd.QXnd[i] = wQXnd.QXnd[i] * lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuChlodniczego[i]; //Pomnazam przez długośc trwania sezonu
                            }
                        }
                    }
                }
                //Dodaję sumaryczne wyniki:
                lokal.wynikiCertyfikat.energiaUzytkowa.chlodzenie[0] = 0;
                foreach(Pomieszczenie pom in lokal.Pomieszczenia)
                {
                    foreach(ZrodloChlodu zrodlo in pom.ZrodlaChlodu)
                    {
                        foreach(QXndWstrefach wQXnd in zrodlo.wyniki.zapotrzebowanieNaEnergieUzytkowaWstrefach_QXnd) //wyciągam wynik dla danej strefy
                        {
                            wQXnd.QXnd[0] = 0;
                        }
                    }
                }
                for(int i = 1;i <= 12;i++)
                {
                    // The lokal total and the per-zone totals are rebuilt in the same month loop
                    // after both were zeroed, so each index 0 holds the sum of its corrected
                    // months 1 to 12.
                    lokal.wynikiCertyfikat.energiaUzytkowa.chlodzenie[0] += lokal.wynikiCertyfikat.energiaUzytkowa.chlodzenie[i];
                    foreach(Pomieszczenie pom in lokal.Pomieszczenia)
                    {
                        foreach(ZrodloChlodu zrodlo in pom.ZrodlaChlodu)
                        {
                            foreach(QXndWstrefach wQXnd in zrodlo.wyniki.zapotrzebowanieNaEnergieUzytkowaWstrefach_QXnd) //wyciągam wynik dla danej strefy
                            {
                                wQXnd.QXnd[0] += wQXnd.QXnd[i]; //Dodaję miesiące
                            }
                        }
                    }
                }
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Łączne zapotrzebowanie na energię użytkową na chłodzenie (QC,nd) = {0} [kWh/rok]", lokal.wynikiCertyfikat.energiaUzytkowa.chlodzenie[0].ToString("0.00"))));
                // The second-level step counter moves on only when the correction was applied and
                // its section was written.
                KolejnyKrok(numerKrokuP2, 2);
            }
        }

        /// <summary>
        /// For a lokal that CzyLokalNiemieszkalny reports as non-residential, this computes each
        /// room's lighting energy EL per m². It adds EL × room area to the lokal's final lighting
        /// energy, then derives primary energy from that total with wsp_w_el and records it as an
        /// EK portion. Residential units get no lighting section and no lighting totals from this
        /// method.
        /// </summary>
        private void ObliczLokalEnergiaOswietlenieWbudowane(Lokal lokal, PrzeznaczenieBudynku2014 przeznaczenieBudynku)
        {
            if(lokal.CzyLokalNiemieszkalny(przeznaczenieBudynku))
            {
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, string.Format("{0}.{1}. OŚWIETLENIE WBUDOWANE", numerKrokuP1, numerKrokuP2)));
                decimal wspUtrzymaniaPoziomuNatezeniaOswietlenia_MF = 0;
                decimal PN = 0;
                decimal tD = 0;
                decimal tN = 0;
                decimal FO = 0;
                decimal FD = 0;
                decimal FC;
                decimal EL;
                foreach(Pomieszczenie pom in lokal.Pomieszczenia)
                {
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, string.Format("{0}.{1}.{2}. Pomieszczenie: {3}", numerKrokuP1, numerKrokuP2, numerKrokuP3, pom.Nazwa)));
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę wsp. uwzględniający obniżenie poziomu natężenia oświetlenia (FC) ze wzoru: {0}", "FC = (1 + MF) / 2")));
                    // A room flagged as sharing the lokal's lighting parameters takes MF from the
                    // lokal. Otherwise its own MF is used.
                    wspUtrzymaniaPoziomuNatezeniaOswietlenia_MF = (pom.CzyParametryOswietleniaWspolneDlaLokalu) ? lokal.WspUtrzymaniaPoziomuNatezeniaOswietlenia_MF : pom.WspUtrzymaniaPoziomuNatezeniaOswietlenia_MF;
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Dane: (1) wsp. utrzymania poziomu natężenia oświetlenia (MF) = {0}", wspUtrzymaniaPoziomuNatezeniaOswietlenia_MF.ToString("0.00"))));
                    // For example, MF = 0.8 gives FC = (1 + 0.8) / 2 = 0.9, and MF = 1 gives FC =
                    // 1.
                    FC = (1 + wspUtrzymaniaPoziomuNatezeniaOswietlenia_MF) / 2;
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wynik: {0}", FC.ToString("0.00"))));

                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę zapotrzebowanie na energię do oświetlenia lokalu (EL) ze wzoru: {0}", "EL = FC * PN / 1000 * [(tD * FO * FD) + (tN * FO)]")));
                    // PN, tD and tN come from one of three places: the lokal (shared parameters),
                    // the room's own fields, or the room's lighting heat-gain sources. FO and FD
                    // come from the lokal only in the shared case and from the room otherwise.
                    if(pom.CzyParametryOswietleniaWspolneDlaLokalu)
                    {
                        PN = lokal.MocOswietlenia_PN_NUM;
                        tD = lokal.CzasUzytkowanaOswietleniaDzien_tD_NUM;
                        tN = lokal.CzasUzytkowanaOswietleniaNoc_tN_NUM;
                        FO = lokal.WspNieobecnoscUzytkownikow_FO;
                        FD = lokal.WspWykorzystanieSwiatlaDziennego_FD;
                    }
                    else
                    {
                        if(!pom.CzyParametryOswietleniaZzyskow)
                        {
                            PN = pom.MocOswietlenia_PN_NUM;
                            tD = pom.CzasUzytkowanaOswietleniaDzien_tD_NUM;
                            tN = pom.CzasUzytkowanaOswietleniaNoc_tN_NUM;
                        }
                        else
                        {
                            // These are reset because the gain-source branch sums into them, and
                            // otherwise the previous room's values would carry over.
                            PN = 0;
                            tD = 0;
                            tN = 0;
                            foreach(ZrodloZyskow zrodlo in pom.ZrodlaZyskowCiepla)
                            {
                                if(zrodlo is ZZoswietlenie)
                                {
                                    // Only sources that are ZZoswietlenie count. Fitting power and
                                    // day and night hours are each summed over all such sources,
                                    // so two fittings with 1000 h each give tD = 2000.
                                    PN += (zrodlo as ZZoswietlenie).MocOprawDoStrat();
                                    tD += (zrodlo as ZZoswietlenie).CzasWdzienDoStrat();
                                    tN += (zrodlo as ZZoswietlenie).CzasWnocyDoStrat();
                                }
                            }
                            // The summed fitting power is turned into power per m² by dividing by
                            // the room area. A room with zero area makes this decimal division
                            // throw DivideByZeroException.
                            PN = PN / pom.Powierzchnia_NUM;
                        }
                        FO = pom.WspNieobecnoscUzytkownikow_FO;
                        FD = pom.WspWykorzystanieSwiatlaDziennego_FD;
                    }
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Dane: (1) wsp. FC = {0}; (2) moc (PN) = {1} [W/m²]; (3) czas użytkowania oświetlenia w ciągu dnia (tD) = {2} [h/rok]; (4) wsp. uwzględniający nieobecność użytkowników (FO) = {3}; (5) wsp. uwzględniający wykorzystanie światła dziennego (FD) = {4}; (6) czas użytkowania oświetlenia w ciągu nocy (tN) = {5} [h/rok]", FC.ToString("0.00"), PN.ToString("0.00"), tD.ToString("0.00"), FO.ToString("0.00"), FD.ToString("0.00"), tN.ToString("0.00"))));
                    // For example, FC 0.9, PN 10 W/m², tD 2000 h, FO 1, FD 0.5 and tN 500 h give
                    // 0.009 × (1000 + 500) = 13.5 kWh/m² per year.
                    EL = (FC * PN / 1000) * (((tD * FO * FD)) + (tN * FO));
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wynik: {0} [kWh/m²rok]", EL.ToString("0.00"))));

                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę zapotrzebowanie na energię końcową na oświetlenie (EK,L) ze wzoru: {0}", "EK,L = EL * Af")));
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Dane: (1) zapotrzebowanie na energię do oświetlenia lokalu (EL) = {0} [kWh/m²rok]; (2) powierzchnia (Af) = {1} [m²]", EL.ToString("0.00"), pom.Powierzchnia_NUM.ToString("0.00"))));
                    // Continuing the example, 13.5 kWh/m² × 50 m² adds 675 kWh to the lokal's
                    // yearly final lighting energy. Rooms accumulate with +=, so the total covers
                    // every room.
                    lokal.wynikiCertyfikat.energiaKoncowa.oswietlenieWbudowane += EL * pom.Powierzchnia_NUM;
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wynik: {0} [kWh/rok]", (EL * pom.Powierzchnia_NUM).ToString("0.00"))));

                    KolejnyKrok(numerKrokuP3, 3);
                }
                //ENERGIA PIERWOTNA
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, string.Format("{0}.{1}.{2}. ENERGIA PIERWOTNA", numerKrokuP1, numerKrokuP2, numerKrokuP3)));
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę zapotrzebowanie na energię pierwotną na oświetlenie (QP,L) ze wzoru: {0}", "QP,L = wel * EK,L")));
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Dane: (1) wsp. nakładu (wel) = {0}; (2) EK,L = {1} [kWh/rok]", wsp_w_el.ToString("0.00"), lokal.wynikiCertyfikat.energiaKoncowa.oswietlenieWbudowane.ToString("0.00"))));
                // Primary energy is computed once, after the room loop, from the summed final
                // energy. It is assigned rather than added, unlike the final-energy total.
                lokal.wynikiCertyfikat.energiaPierwotna.oswietlenieWbudowane = lokal.wynikiCertyfikat.energiaKoncowa.oswietlenieWbudowane * wsp_w_el;
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wynik: {0} [kWh/rok]", lokal.wynikiCertyfikat.energiaPierwotna.oswietlenieWbudowane.ToString("0.00"))));
                // The lighting portion is recorded with the electricity carrier label, the same
                // wsp_w_el factor and the summed final energy, so it matches the primary value
                // computed just above.
                lokal.wynikiTymczasowePorcjaEK.Add(new WynikiTymczasowePorcjaEK(PrzeznaczeniaEK.OswietlenieWbudowane, "energia elektryczna - produkcja mieszana", wsp_w_el, lokal.wynikiCertyfikat.energiaKoncowa.oswietlenieWbudowane));
                KolejnyKrok(numerKrokuP3, 3);
                KolejnyKrok(numerKrokuP2, 2);
            }
        }

        /// <summary>
        /// For each hot-water source, this computes yearly useful energy QW,nd from per-unit daily
        /// use, the number of units, the water temperature rise, the days of use, the source's
        /// share and kt. It stores the result on the source for ObliczLokal_QKWiQPW and adds it to
        /// the lokal's useful hot-water total. A final report line shows that total.
        /// </summary>
        private void ObliczLokal_QWnd(Lokal lokal)
        {
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, string.Format("{0}.{1}. CIEPŁA WODA UŻYTKOWA - QW,nd", numerKrokuP1, numerKrokuP2)));
            decimal QWnd = 0;
            foreach(ZrodloCieplaNaCWU zrodlo in lokal.ZrodlaCieplaNaCWU)
            {
                // A source with a blank name is labelled in the heading by its current third-level
                // step number.
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, string.Format("{0}.{1}.{2}. Źródło: {3}, nośnik energii: {4}", numerKrokuP1, numerKrokuP2, numerKrokuP3, (zrodlo.Nazwa.Trim() == string.Empty ? numerKrokuP3.ToString() : zrodlo.Nazwa), zrodlo.NosnikEnergiiKoncowej)));
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę zapotrzebowanie na energię użytkową na c.w.u. (QW,nd) ze wzoru: {0}", "\nQW,nd = VCW * L * 4,19 * 1000 * (Tcw - 10) * kt * tUZ * u / (1000 * 3600)")));
                // The unit count L appears both here and in the calculation below. It is
                // LiczbaOsob_NUM, or the usable area divided by UdzialPowUzNaOsobe_NUM when
                // PoliczJOzPowUz is set, so the two expressions must be kept identical or the
                // report will not match the result.
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Dane: (1) zużycie c.w.u. (VCW) = {0} [dm³/(j.o.*doba)]; (2) liczba j.o. (L) = {1}; (3) temp. c.w. (tCW) = {2} [°C]; (4) mnożnik korekcyjny (kt) = {3}; (5) czas użytkowania (tUZ) = {4} [doba]; (6) udział (u) = {5}", lokal.ZuzycieCWU_NUM.ToString("0.00"), (!lokal.PoliczJOzPowUz ? lokal.LiczbaOsob_NUM : (lokal.wynikiCertyfikat.powierzchniaUzytkowa / lokal.UdzialPowUzNaOsobe_NUM)).ToString("0.00"), zrodlo.TemperaturaWody.ToString("0"), zrodlo.MnoznikKorekcyjny_kt.ToString("0.00"), lokal.CzasUzytkowania_NUM.ToString("0.00"), (zrodlo.UdzialZrodla / 100).ToString("0.00"))));
                // The constant 3600000 is the 1000 × 3600 denominator of the printed formula, and
                // UdzialZrodla is a percentage, divided by 100. For example, 120 m² at 30 m² per
                // unit gives L = 4, and a 50% share halves the result. A zero area per unit makes
                // the division throw when L comes from area.
                QWnd = (lokal.ZuzycieCWU_NUM * (!lokal.PoliczJOzPowUz ? lokal.LiczbaOsob_NUM : (lokal.wynikiCertyfikat.powierzchniaUzytkowa / lokal.UdzialPowUzNaOsobe_NUM)) * cieploWlasciweWody * 1000.0M * (zrodlo.TemperaturaWody - tempZimnejWodyWzaworzeCzerpalnym) * lokal.CzasUzytkowania_NUM / 3600000) * (zrodlo.UdzialZrodla / 100) * zrodlo.MnoznikKorekcyjny_kt;
                // Kept on the source so the final and primary energy step can read it without
                // recomputing it.
                zrodlo.wyniki.zapotrzebowanieNaEnergieUzytkowa_QWnd = QWnd;
                lokal.wynikiCertyfikat.energiaUzytkowa.cieplaWoda += QWnd;
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wynik: {0} [kWh/rok]", QWnd.ToString("0.00"))));
                KolejnyKrok(numerKrokuP3, 3);
            }

            //SUMARYCZNE WYNIKI CWU:
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, string.Format("{0}.{1}.{2}. Wszystkie źródła łącznie", numerKrokuP1, numerKrokuP2, numerKrokuP3)));
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Łączne zapotrzebowanie na energię użytkową na c.w.u. (QW,nd) =  {0} [kWh/rok]", lokal.wynikiCertyfikat.energiaUzytkowa.cieplaWoda.ToString("0.00"))));
            KolejnyKrok(numerKrokuP3, 3);
            KolejnyKrok(numerKrokuP2, 2);
        }

        /// <summary>
        /// For each hot-water source, this turns the stored QW,nd into final energy by dividing by
        /// the source efficiency (a percentage), then into primary energy with the source's w
        /// factor. It adds both to the lokal totals, records a per-carrier EK portion, and logs the
        /// totals for all three energy levels.
        /// </summary>
        private void ObliczLokal_QKWiQPW(Lokal lokal)
        {
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, string.Format("{0}.{1}. CIEPŁA WODA UŻYTKOWA - QK,W i QP,W", numerKrokuP1, numerKrokuP2)));
            decimal QWnd = 0;
            decimal QKW = 0;
            decimal QPW = 0;
            foreach(ZrodloCieplaNaCWU zrodlo in lokal.ZrodlaCieplaNaCWU)
            {
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, string.Format("{0}.{1}.{2}. Źródło {3} - nośnik energii: {4}", numerKrokuP1, numerKrokuP2, numerKrokuP3, zrodlo.Nazwa.Trim() == string.Empty ? numerKrokuP3.ToString() : zrodlo.Nazwa, zrodlo.NosnikEnergiiKoncowej)));
                // This value is the one ObliczLokal_QWnd stored, so that method must have run
                // first on this lokal, or the value read here is whatever the result object held
                // before.
                QWnd = zrodlo.wyniki.zapotrzebowanieNaEnergieUzytkowa_QWnd;
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę zapotrzebowanie na energię końcową na c.w.u. (QK,W) ze wzoru: {0}", "QK,W = QW,nd / ηW,tot")));
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Dane: (1) QW,nd = {0} [kWh/rok]; (2) sprawność źródła (ηW,tot) = {1}", QWnd.ToString("0.00"), (zrodlo.wyniki.sprawnoscZrodla / 100).ToString("0.00"))));
                // For example, QW,nd 2000 kWh at 80% efficiency gives 2000 / 0.8 = 2500 kWh. An
                // efficiency of 0 makes the decimal division throw DivideByZeroException.
                QKW = QWnd / (zrodlo.wyniki.sprawnoscZrodla / 100);
                lokal.wynikiCertyfikat.energiaKoncowa.cieplaWoda += QKW;
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wynik: {0} [kWh/rok]", QKW.ToString("0.00"))));
                // Each source adds its own portion with its carrier and w factor, so sources on
                // different carriers remain separate entries in the list.
                lokal.wynikiTymczasowePorcjaEK.Add(new WynikiTymczasowePorcjaEK(PrzeznaczeniaEK.CieplaWoda, zrodlo.NosnikEnergiiKoncowej, zrodlo.WspolczynnikNakladu_w_NUM, QKW));

                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę zapotrzebowanie na energię pierwotną na c.w.u. (QP,H) ze wzoru: {0}", "QP,W = wH * QK,H")));
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Dane: (1) wsp. nakładu (wH) = {0}; (2) QK,H = {1} [kWh/rok]", zrodlo.WspolczynnikNakladu_w_NUM.ToString("0.00"), QKW.ToString("0.00"))));
                // Continuing the example, 2500 kWh with w = 1.1 gives 2750 kWh of primary energy
                // for this source.
                QPW = QKW * zrodlo.WspolczynnikNakladu_w_NUM;
                lokal.wynikiCertyfikat.energiaPierwotna.cieplaWoda += QPW;
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wynik: {0} [kWh/rok]", QPW.ToString("0.00"))));

                KolejnyKrok(numerKrokuP3, 3);
            }
            //SUMARYCZNE WYNIKI CWU:
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, string.Format("{0}.{1}.{2}. Wszystkie źródła łącznie", numerKrokuP1, numerKrokuP2, numerKrokuP3)));
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Łączne zapotrzebowanie na energię użytkową na c.w.u. (QW,nd) =  {0} [kWh/rok]", lokal.wynikiCertyfikat.energiaUzytkowa.cieplaWoda.ToString("0.00"))));
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Łączne zapotrzebowanie na energię końcową na c.w.u. (QK,H) =  {0} [kWh/rok]", lokal.wynikiCertyfikat.energiaKoncowa.cieplaWoda.ToString("0.00"))));
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Łączne zapotrzebowanie na energię pierwotną na c.w.u. (QP,H) =  {0} [kWh/rok]", lokal.wynikiCertyfikat.energiaPierwotna.cieplaWoda.ToString("0.00"))));
            KolejnyKrok(numerKrokuP3, 3);
            KolejnyKrok(numerKrokuP2, 2);
        }

        /// <summary>
        /// Writes a section heading, then for each thermal zone writes a sub-heading and runs the
        /// zone's heating demand step twice, first ObliczStrefa_QHnd and then ObliczStrefa_QHnd_bp.
        /// Step numbering moves on after each zone and once at the end of the section.
        /// </summary>
        private void ObliczStrefy_QHnd(Lokal lokal)
        {
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, string.Format("{0}.{1}. OGRZEWANIE I WENTYLACJA - STREFY", numerKrokuP1, numerKrokuP2))); 
            foreach(StrefaTermiczna strefa in lokal.strefyTermiczne)
            {
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, string.Format("{0}.{1}.{2}. Strefa: {3}", numerKrokuP1, numerKrokuP2, numerKrokuP3, strefa.nazwa)));
                ObliczStrefa_QHnd(lokal, strefa);
                // Both variants run for every zone in this order, so each zone's report section
                // holds the output of both.
                ObliczStrefa_QHnd_bp(lokal, strefa);
                KolejnyKrok(numerKrokuP3, 3);
            }
            KolejnyKrok(numerKrokuP2, 2);
        }

        /// <summary>
        /// Writes the heating and ventilation zone section and runs ObliczStrefa_QKHiQPH once for
        /// each thermal zone of the lokal, using the same heading and step-number pattern as
        /// ObliczStrefy_QHnd.
        /// </summary>
        private void ObliczStrefy_QKHiQPH(Lokal lokal)
        {
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, string.Format("{0}.{1}. OGRZEWANIE I WENTYLACJA - STREFY", numerKrokuP1, numerKrokuP2))); 
            foreach(StrefaTermiczna strefa in lokal.strefyTermiczne)
            {
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, string.Format("{0}.{1}.{2}. Strefa: {3}", numerKrokuP1, numerKrokuP2, numerKrokuP3, strefa.nazwa)));
                ObliczStrefa_QKHiQPH(lokal, strefa);
                KolejnyKrok(numerKrokuP3, 3);
            }
            KolejnyKrok(numerKrokuP2, 2);
        }

        /// <summary>
        /// Writes the cooling zone section and runs ObliczStrefa_QKCiQPC once for each thermal
        /// zone, moving the third-level step on after each zone and the second-level step on at the
        /// end.
        /// </summary>
        private void ObliczStrefy_QKCiQPC(Lokal lokal)
        {
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, string.Format("{0}.{1}. CHŁODZENIE - STREFY", numerKrokuP1, numerKrokuP2))); 
            foreach(StrefaTermiczna strefa in lokal.strefyTermiczne)
            {
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, string.Format("{0}.{1}.{2}. Strefa: {3}", numerKrokuP1, numerKrokuP2, numerKrokuP3, strefa.nazwa)));
                ObliczStrefa_QKCiQPC(lokal, strefa);
                KolejnyKrok(numerKrokuP3, 3);
            }
            KolejnyKrok(numerKrokuP2, 2);
        }

    }
}
