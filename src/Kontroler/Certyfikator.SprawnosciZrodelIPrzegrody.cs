/*
 * Works out the seasonal total efficiency of a cooling, space-heating/ventilation or hot-water
 * source and writes every formula, its inputs and its result to the calculation report through
 * drukarzObliczen. For heating and hot water it can derive the storage and transport efficiencies
 * from the losses of network sections and storage elements. To do this it pools the demand of
 * identical sources elsewhere in the building. Results go into each source's wyniki as
 * percentages, while the local fractions feed the final product. The other methods walk a unit's
 * rooms and partitions, printing numbered headings from numerKrokuP1..P4 and calling KolejnyKrok
 * with the counter and its level after each item.
 */
using System;
using System.Collections.Generic;
using ALLARA.Model;
using System.Windows.Forms;

namespace ALLARA.Kontroler
{
    partial class Certyfikator : KlasaKontrolnaFormularzGlowny
    {
        /// <summary>
        /// Picks one of three branches by the runtime type of zrodlo; a source matching none of
        /// them gets no report lines and its wyniki.sprawnoscZrodla is left unchanged. lokal is the
        /// unit the source belongs to and budynek is searched for identical sources.
        /// </summary>
        private void ObliczZrodloCieplaLubChlodu(ZrodloCiepla zrodlo, Lokal lokal, Budynek budynek)
        {
            // The cooling check comes first, so a source that matches it is never handled by the
            // heating branch below, whatever else it derives from.
            if (zrodlo is ZrodloChlodu)
            {
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Liczę sprawność źródła (ηC,tot) ze wzoru: {0}", "ηC,tot = ESEER * ηC,s * ηC,d *  ηC,e")));
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Dane: (1) wsp. ESEER = {0}; (2) spr. akumulacji (ηC,s) = {1}; (3) spr. transportu (ηC,d) = {2}; (4) spr. regulacji i wykorzystania (ηC,e) = {3}", 
                        ((zrodlo as ZrodloChlodu).WspESEER_NUM).ToString("0.00"),
                        ((zrodlo.SprawnoscAkumulacji / 100m).ToString("0.00")),
                        ((zrodlo.SprawnoscTransportu / 100m).ToString("0.00")),
                        (((zrodlo as ZrodloChlodu).SprawnoscRegulacjiIwykorzystania / 100m).ToString("0.00"))
                        )));
                // The input efficiencies are percentages, so each is divided by 100 and the
                // product is scaled back by 100. For example ESEER 3.5, storage 95, transport 90,
                // regulation 95 gives 3.5 * 0.95 * 0.90 * 0.95 * 100 = 284.29. Because ESEER is a
                // ratio, the stored value can go well above 100.
                zrodlo.wyniki.sprawnoscZrodla = (zrodlo as ZrodloChlodu).WspESEER_NUM * (zrodlo.SprawnoscAkumulacji / 100.0m * zrodlo.SprawnoscTransportu / 100.0m * (zrodlo as ZrodloCieplaNaCOlubWent).SprawnoscRegulacjiIwykorzystania / 100.0m) * 100m;
                // The report shows the stored percentage divided back to a fraction, e.g. 284.29
                // prints as 2.84.
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, "Wynik: " + (zrodlo.wyniki.sprawnoscZrodla / 100.0m).ToString("0.00")));
            }
            else if (zrodlo is ZrodloCieplaNaCOlubWent)
            {
                // These hold fractions (0..1), not percentages, and are set by whichever branch of
                // the next if runs.
                decimal sprUproszczonaAkumulacji = 0;
                decimal sprUproszczonaTransportu = 0;
                // When computed efficiencies are switched on, storage and transport efficiencies
                // come from summed losses. Otherwise the entered percentages are used as they
                // stand.
                if ((zrodlo as ZrodloCieplaNaCOlubWent).SprawnosciObliczeniowe)
                {
                    // sezonowe straty ciepla od elementow pojemnosciowych
                    decimal stratyAkumulacji = 0;
                    // sezonowe straty ciepla od odcinkow sieci
                    decimal stratyTransportu = 0;
                    // Index 0 of the demand function and of the season-length array is the only
                    // entry this branch reads.
                    int nr_m_0 = 0;
                    // Z starts with this source's own useful-energy demand and collects the demand
                    // of every identical source in the building.
                    decimal Z = zrodlo.wyniki.ZapotrzebowanieNaEnergieUzytkowa_QXnd(nr_m_0);
                    // Z_temi sums demand weighted by the heating-season length, seeded with the
                    // season length of the unit passed in.
                    decimal Z_temi = zrodlo.wyniki.ZapotrzebowanieNaEnergieUzytkowa_QXnd(nr_m_0) * lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego[nr_m_0];
                    // The search covers every unit, including lokal itself; only the source object
                    // itself is skipped, by reference comparison.
                    foreach (Lokal lokal_x in budynek.Lokale)
                    {

                        // Sources in unheated units are never pooled, even if identical.
                        if (lokal_x.CzyLokalOgrzewany)
                        {
                            foreach (ZrodloCieplaNaCOlubWent zrodlo_xx in lokal_x.ZrodlaCieplaNaCO)
                            {

                                // An identical source contributes its demand, weighted by the
                                // season length of the unit that holds it. The same four-part test
                                // is repeated for unit-level CO and ventilation sources and for
                                // room-level CO and ventilation sources.
                                if (zrodlo != zrodlo_xx && (zrodlo as ZrodloCieplaNaCOlubWent).CzyIdentyczny(zrodlo_xx))
                                {
                                    Z = Z + zrodlo_xx.wyniki.ZapotrzebowanieNaEnergieUzytkowa_QXnd(nr_m_0);
                                    Z_temi = Z_temi + zrodlo_xx.wyniki.ZapotrzebowanieNaEnergieUzytkowa_QXnd(nr_m_0) * lokal_x.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego[nr_m_0];
                                }
                            }
                            // Ventilation sources are pooled together with CO sources, so one
                            // identical source shared by both lists would be added twice.
                            foreach (ZrodloCieplaNaCOlubWent zrodlo_xx in lokal_x.ZrodlaCieplaNaWent)
                            {
                                if (zrodlo != zrodlo_xx && (zrodlo as ZrodloCieplaNaCOlubWent).CzyIdentyczny(zrodlo_xx))
                                {
                                    Z = Z + zrodlo_xx.wyniki.ZapotrzebowanieNaEnergieUzytkowa_QXnd(nr_m_0);
                                    Z_temi = Z_temi + zrodlo_xx.wyniki.ZapotrzebowanieNaEnergieUzytkowa_QXnd(nr_m_0) * lokal_x.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego[nr_m_0];
                                }
                            }
                            // Room-level sources are weighted by the season length of the room's
                            // unit, not of the room.
                            foreach (Pomieszczenie pom in lokal_x.Pomieszczenia)
                            {
                                foreach (ZrodloCieplaNaCOlubWent zrodlo_xx in pom.ZrodlaCieplaNaCO)
                                {
                                    if (zrodlo != zrodlo_xx && (zrodlo as ZrodloCieplaNaCOlubWent).CzyIdentyczny(zrodlo_xx))
                                    {
                                        Z = Z + zrodlo_xx.wyniki.ZapotrzebowanieNaEnergieUzytkowa_QXnd(nr_m_0);
                                        Z_temi = Z_temi + zrodlo_xx.wyniki.ZapotrzebowanieNaEnergieUzytkowa_QXnd(nr_m_0) * lokal_x.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego[nr_m_0];
                                    }

                                }
                                foreach (ZrodloCieplaNaCOlubWent zrodlo_xx in pom.ZrodlaCieplaNaWent)
                                {
                                    if (zrodlo != zrodlo_xx && (zrodlo as ZrodloCieplaNaCOlubWent).CzyIdentyczny(zrodlo_xx))
                                    {
                                        Z = Z + zrodlo_xx.wyniki.ZapotrzebowanieNaEnergieUzytkowa_QXnd(nr_m_0);
                                        Z_temi = Z_temi + zrodlo_xx.wyniki.ZapotrzebowanieNaEnergieUzytkowa_QXnd(nr_m_0) * lokal_x.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego[nr_m_0];
                                    }
                                }
                            }
                        }

                    }
                    // A demand-weighted mean season length; with no pooled demand it falls back to
                    // 0 rather than dividing by zero. E.g. 8000 kWh at 7 and 2000 kWh at 6 gives
                    // (56000 + 12000) / 10000 = 6.8.
                    decimal pom_temi = (Z == 0 ? 0 : Z_temi / Z);
                    // A season length as a share of twelve months becomes hours. E.g. 6.8 / 12 *
                    // 365 * 24 = 4964 h, and 6 gives 4380 h.
                    pom_temi = pom_temi / 12 * 365 * 24;
                    // Without season correction the weighted value is discarded and the fixed hour
                    // count is used, so the pooling above then only affects Z.
                    if (!certyfikat.KorygujOsezonGrzewczy)
                        pom_temi = liczbaGodzinWsezonieOgrzewczym;
                    //obliczenie strat transportu od sieci
                    foreach (OdcinekSieci odcinek in (zrodlo as ZrodloCieplaNaCOlubWent).OdcinkiSieci)
                    {
                        // Each network section reports its loss for the given number of hours; the
                        // sum is ΔQH,d. Only sections attached directly to this source are counted
                        // here.
                        stratyTransportu = stratyTransportu + odcinek.StratyZyskiCiepla(pom_temi);
                    }
                    //obliczenie strat akumulacji od elementow pojemnosciowych
                    foreach (ElementPojemnosciowy elementPoj in (zrodlo as ZrodloCieplaNaCOlubWent).ElementyPojemnosciowe)
                    {
                        stratyAkumulacji = stratyAkumulacji + elementPoj.StratyZyskiCiepla(pom_temi);
                    }
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Liczę uśrednione sezonowe straty ciepła w wyniku niedoskonałej regulacji i przekazania ciepła (ΔQH,e) ze wzoru: {0}", "\nΔQH,e = QH,nd * (1 / ηH,e - 1)")));
                    // Despite the name this is a loss in kWh/year (ΔQH,e), not an efficiency. E.g.
                    // Z = 10000 and regulation 90 % give 10000 * (1 / 0.9 - 1) = 1111.11. A
                    // regulation efficiency of 0 makes the decimal division throw.
                    decimal sprUproszczonaRegulacji = Z * (1 / ((zrodlo as ZrodloCieplaNaCOlubWent).SprawnoscRegulacjiIwykorzystania / 100.0m) - 1);
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Dane: (1) QH,nd = {0} [kWh/rok]; (2) spr. regulacji i wykorzystania (ηH,e) = {1}", Z.ToString("0.00"), ((zrodlo as ZrodloCieplaNaCOlubWent).SprawnoscRegulacjiIwykorzystania / 100.0m).ToString("0.00"))));
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Wynik: {0} [kWh/rok]", sprUproszczonaRegulacji.ToString("0.00"))));
                    

                    // obiczenie sprawnosci transportu

                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                        string.Format("Liczę sprawność transportu (ηH,d) ze wzoru: {0}", "ηH,d = (QH,nd + ΔQH,e) / (QH,nd + ΔQH,e + ΔQH,d)")));
                    // Regulation loss is counted as delivered energy here, so only network loss
                    // lowers the ratio. E.g. (10000 + 1111.11) / (10000 + 1111.11 + 500) = 0.957.
                    // If Z and every loss are 0, the decimal division throws.
                    sprUproszczonaTransportu = (Z + sprUproszczonaRegulacji) / (Z + sprUproszczonaRegulacji + stratyTransportu);
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Dane: (1) QH,nd = {0} [kWh/rok]; (2) ΔQH,e = {1} [kWh/rok]; (3) ΔQH,d = {2} [kWh/rok]", Z.ToString("0.00"), sprUproszczonaRegulacji.ToString("0.00"), stratyTransportu.ToString("0.00"))));
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                        string.Format("Wynik: {0}", sprUproszczonaTransportu.ToString("0.00"))));
                    // Only the computed path writes obliczeniowaSprTransportu and
                    // obliczeniowaSprAkumulacji. With entered efficiencies these fields keep
                    // whatever they held before.
                    zrodlo.wyniki.obliczeniowaSprTransportu = sprUproszczonaTransportu * 100.0m;
                    // obiczenie sprawnosci akumulacji

                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                        string.Format("Liczę sprawność akumulacji (ηH,s) ze wzoru: {0}", "ηH,s = (QH,nd + ΔQH,e + ΔQH,d) / (QH,nd + ΔQH,e + ΔQH,d + ΔQH,s)")));
                    // Storage efficiency treats transport loss as part of the energy passed on.
                    // E.g. with ΔQH,s = 300: 11611.11 / 11911.11 = 0.975.
                    sprUproszczonaAkumulacji = (Z + sprUproszczonaRegulacji + stratyTransportu) / (Z + sprUproszczonaRegulacji + stratyTransportu + stratyAkumulacji);
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                        string.Format("Dane: (1) QH,nd = {0} [kWh/rok]; (2) ΔQH,e = {1} [kWh/rok]; (3) ΔQH,d = {2} [kWh/rok]; (4) ΔQH,s = {3} [kWh/rok]",
                        Z.ToString("0.00"), sprUproszczonaRegulacji.ToString("0.00"), stratyTransportu.ToString("0.00"), stratyAkumulacji.ToString("0.00"))));
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                        string.Format("Wynik: {0}", sprUproszczonaAkumulacji.ToString("0.00"))));
                    zrodlo.wyniki.obliczeniowaSprAkumulacji = sprUproszczonaAkumulacji * 100.0m;
                }
                else
                {
                    // Entered percentages are turned into fractions so both paths feed the same
                    // product below.
                    sprUproszczonaAkumulacji = zrodlo.SprawnoscAkumulacji / 100m;
                    sprUproszczonaTransportu = zrodlo.SprawnoscTransportu / 100.0m;
                }

                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Liczę sprawność źródła (ηH,tot) ze wzoru: {0}", "ηH,tot = ηH,s * ηH,d * ηH,g * ηH,e")));
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Dane: (1) spr. akumulacji (ηH,s) = {0}; (2) spr. transportu (ηH,d) = {1}; (3) spr. wytworzenia (ηH,g) = {2}; (4) spr. regulacji i wykorzystania (ηH,e) = {3}", 
                    (sprUproszczonaAkumulacji.ToString("0.00")),
                    (sprUproszczonaTransportu.ToString("0.00")),
                    ((zrodlo.SprawnoscWytworzenia / 100m).ToString("0.00")),
                    (((zrodlo as ZrodloCieplaNaCOlubWent).SprawnoscRegulacjiIwykorzystania / 100m).ToString("0.00"))
                    )));
                // Product of four fractions stored as a percentage. E.g. 0.975 * 0.957 * 0.90 *
                // 0.90 * 100 = 75.58, printed as 0.76.
                zrodlo.wyniki.sprawnoscZrodla = sprUproszczonaAkumulacji * sprUproszczonaTransportu * zrodlo.SprawnoscWytworzenia / 100.0m * (zrodlo as ZrodloCieplaNaCOlubWent).SprawnoscRegulacjiIwykorzystania / 100.0m * 100m;
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, "Wynik: " + (zrodlo.wyniki.sprawnoscZrodla / 100.0m).ToString("0.00")));
            }
            else if (zrodlo is ZrodloCieplaNaCWU)
            {
                decimal sprUproszczonaAkumulacji = 0;
                decimal sprUproszczonaTransportu = 0;
                // For hot water the losses use usage time rather than season length, and pooling
                // also collects the losses of identical sources' rooms.
                if ((zrodlo as ZrodloCieplaNaCWU).SprawnosciObliczeniowe)
                {
                    decimal stratyAkumulacji = 0; // straty od elementow pojemnosciowych
                    decimal stratyTransportu = 0; // straty od odcinkow
                    // Starts from this source's own hot-water demand; demand of identical sources
                    // in other heated units is added later.
                    decimal Q_Wndbud_sez = zrodlo.wyniki.zapotrzebowanieNaEnergieUzytkowa_QWnd; //sezonowe zapotrzebowanie na energie uzytkowa budynku

                    
                    // Straty transportu od odcinkow
                    foreach (OdcinekSieci odcinek in (zrodlo as ZrodloCieplaNaCWU).OdcinkiSieci)
                    {
                        // Usage time multiplied by 24 is the hour count passed to every loss
                        // calculation in this branch. E.g. 350 gives 8400.
                        stratyTransportu = stratyTransportu + odcinek.StratyZyskiCiepla(lokal.CzasUzytkowania_NUM * 24);
                    }
                    foreach (ElementPojemnosciowy elementPoj in (zrodlo as ZrodloCieplaNaCWU).ElementyPojemnosciowe)
                    {
                        stratyAkumulacji = stratyAkumulacji + elementPoj.StratyZyskiCiepla(lokal.CzasUzytkowania_NUM * 24);
                    }
                  
                    // Room-level sections and storage elements are linked to a source by name, not
                    // by reference. Only those whose ZrodloCiepla string equals this source's
                    // Nazwa count.
                    foreach (Pomieszczenie pom in lokal.Pomieszczenia)
                    {
                        foreach (OdcinekSieci odcinek in pom.OdcinkiSieci)
                        {
                           
                            // A section with a null ZrodloCiepla would throw here, as Equals is
                            // called on it.
                            if (odcinek.ZrodloCiepla.Equals(zrodlo.Nazwa))
                                stratyTransportu = stratyTransportu + odcinek.StratyZyskiCiepla(lokal.CzasUzytkowania_NUM * 24);
                        }
                        foreach (ElementPojemnosciowy elementPoj in pom.ElementyPojemnosciowe)
                        {
                            
                            if (elementPoj.ZrodloCiepla.Equals(zrodlo.Nazwa))
                                stratyAkumulacji = stratyAkumulacji + elementPoj.StratyZyskiCiepla(lokal.CzasUzytkowania_NUM * 24);
                        }
                    }
                    
                    
                    // energia pobierana do celow CWU na terenie budynku
                    foreach (Lokal lokal_x in budynek.Lokale)
                    {

                        // Unlike the heating branch, the source's own unit is skipped entirely, so
                        // identical hot-water sources in the same unit are not pooled.
                        if (lokal_x != lokal && lokal_x.CzyLokalOgrzewany)
                        {
                            foreach (ZrodloCieplaNaCWU zrodl in lokal_x.ZrodlaCieplaNaCWU)
                            {
                                // For each identical source, the demand and the room-level losses
                                // of its unit are added. Each loss uses that unit's own usage
                                // hours, and items are matched by that source's name.
                                if ((zrodlo as ZrodloCieplaNaCWU).CzyIdentyczny(zrodl))
                                {
                                    // Only the other source's demand is added; losses of sections
                                    // attached directly to it are not collected, only those in its
                                    // unit's rooms.
                                    Q_Wndbud_sez = Q_Wndbud_sez + zrodl.wyniki.zapotrzebowanieNaEnergieUzytkowa_QWnd;

                                    foreach (Pomieszczenie pom in lokal_x.Pomieszczenia)
                                    {
                                        foreach (OdcinekSieci odcinek in pom.OdcinkiSieci)
                                        {
                                           
                                            if (odcinek.ZrodloCiepla.Equals(zrodl.Nazwa))
                                                stratyTransportu = stratyTransportu + odcinek.StratyZyskiCiepla(lokal_x.CzasUzytkowania_NUM * 24);
                                        }
                                        foreach (ElementPojemnosciowy elementPoj in pom.ElementyPojemnosciowe)
                                        {
                                            
                                            if (elementPoj.ZrodloCiepla.Equals(zrodl.Nazwa))
                                                stratyAkumulacji = stratyAkumulacji + elementPoj.StratyZyskiCiepla(lokal_x.CzasUzytkowania_NUM * 24);
                                        }
                                    }
                                }
                            }
                        }

                    }

                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                      string.Format("Liczę sprawność transportu (ηW,d) ze wzoru: {0}", "ηW,d = QW,nd / (QW,nd + ΔQW,d)")));
                    // E.g. 3000 kWh demand and 400 kWh transport loss give 3000 / 3400 = 0.882. A
                    // zero demand with zero losses makes the decimal division throw.
                    sprUproszczonaTransportu = Q_Wndbud_sez / (Q_Wndbud_sez + stratyTransportu);
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                        string.Format("Dane: (1) QW,nd = {0} [kWh/rok]; (2) ΔQW,d = {1} [kWh/rok]", Q_Wndbud_sez.ToString("0.00"), stratyTransportu.ToString("0.00"))));
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                        string.Format("Wynik: {0}", sprUproszczonaTransportu.ToString("0.00"))));
                    zrodlo.wyniki.obliczeniowaSprTransportu = sprUproszczonaTransportu * 100.0m;

                    // obiczenie sprawnosci akumulacji

                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                        string.Format("Liczę sprawność akumulacji (ηW,s) ze wzoru: {0}", "ηW,s = (QW,nd + ΔQW,d) / (QW,nd + ΔQW,d + ΔQW,s)")));
                    // E.g. with 200 kWh storage loss: 3400 / 3600 = 0.944.
                    sprUproszczonaAkumulacji = (Q_Wndbud_sez + stratyTransportu) / (Q_Wndbud_sez + stratyTransportu + stratyAkumulacji);
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                        string.Format("Dane: (1) QW,nd = {0} [kWh/rok]; (2) ΔQW,d = {1} [kWh/rok]; (3) ΔQW,s = {2} [kWh/rok]",
                        Q_Wndbud_sez.ToString("0.00"), stratyTransportu.ToString("0.00"), stratyAkumulacji.ToString("0.00"))));
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                        string.Format("Wynik: {0}", sprUproszczonaAkumulacji.ToString("0.00"))));
                    zrodlo.wyniki.obliczeniowaSprAkumulacji = sprUproszczonaAkumulacji * 100.0m;
                }
                else
                {
                    // Same fallback as the heating branch: entered percentages become fractions
                    // and the computed result fields are not written.
                    sprUproszczonaAkumulacji = zrodlo.SprawnoscAkumulacji / 100m;
                    sprUproszczonaTransportu = zrodlo.SprawnoscTransportu / 100.0m;
                }

                

                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Liczę sprawność źródła (ηW,tot) ze wzoru: {0}", "ηW,tot = ηH,s * ηH,d * ηH,g")));
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Dane: (1) spr. akumulacji (ηH,s) = {0}; (2) spr. transportu (ηH,d) = {1}; (3) spr. wytworzenia (ηH,g) = {2}",
                    sprUproszczonaAkumulacji.ToString("0.00"),
                    sprUproszczonaTransportu.ToString("0.00"),
                    ((zrodlo.SprawnoscWytworzenia / 100m).ToString("0.00"))
                    )));
                // Hot water has no regulation term, only three factors. E.g. 0.944 * 0.882 * 95 /
                // 100 * 100 = 79.10.
                zrodlo.wyniki.sprawnoscZrodla = sprUproszczonaAkumulacji * sprUproszczonaTransportu * zrodlo.SprawnoscWytworzenia / 100.0m * 100m;
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, "Wynik: " + (zrodlo.wyniki.sprawnoscZrodla / 100.0m).ToString("0.00")));
            }
        }
        /// <summary>
        /// Prints a level-2 heading, then for each partition of each room a level-4 heading before
        /// delegating its loss calculation. Rooms are reached through the unit's thermal zones, so
        /// a room in no zone is never processed here.
        /// </summary>
        private void ObliczPrzegrody_Qtr(Lokal lokal, Budynek budynek, Srodowisko srodowisko)
        {
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, string.Format("{0}.{1}. PRZEGRODY - Q", numerKrokuP1, numerKrokuP2)));


            // The zone is passed on with each partition, which is why this walk goes through zones
            // rather than lokal.Pomieszczenia.
            foreach (StrefaTermiczna strefaT in lokal.strefyTermiczne)
            {
                foreach (Pomieszczenie pom in strefaT.pomieszczenia)
                {
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, string.Format("{0}.{1}.{2}. Pomieszczenie: {3}", numerKrokuP1, numerKrokuP2, numerKrokuP3, pom.Nazwa)));
                    foreach (Przegroda przeg_opl in pom.Przegrody)
                    {
                        drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4, string.Format("{0}.{1}.{2}.{3}. Przegroda: {4}", numerKrokuP1, numerKrokuP2, numerKrokuP3, numerKrokuP4, przeg_opl.Nazwa)));
                        // Heading first, calculation second, so any lines the per-partition
                        // calculation writes appear under that partition's heading.
                        ObliczPrzegrode_Qtr(przeg_opl, pom, budynek, srodowisko, strefaT);
                        // Called after each partition with level 4, after each room with level 3
                        // and after the whole section with level 2, matching the heading depths
                        // printed above.
                        KolejnyKrok(numerKrokuP4, 4);
                    }
                    KolejnyKrok(numerKrokuP3, 3);
                }
            }
            KolejnyKrok(numerKrokuP2, 2);
        }

        /// <summary>
        /// Same heading and step pattern as the Q pass, but rooms come straight from the unit and
        /// the unit, not a zone, is passed to each partition's Htr and Cm calculation.
        /// </summary>
        private void ObliczPrzegrody_HtrCm(Lokal lokal, Budynek budynek, Srodowisko srodowisko)
        {
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, string.Format("{0}.{1}. PRZEGRODY - Htr i Cm", numerKrokuP1, numerKrokuP2)));


            foreach (Pomieszczenie pom in lokal.Pomieszczenia)
            {
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, string.Format("{0}.{1}.{2}. Pomieszczenie: {3}", numerKrokuP1, numerKrokuP2, numerKrokuP3, pom.Nazwa)));
                foreach (Przegroda przeg_opl in pom.Przegrody)
                {

                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4, string.Format("{0}.{1}.{2}.{3}. Przegroda: {4}", numerKrokuP1, numerKrokuP2, numerKrokuP3, numerKrokuP4, przeg_opl.Nazwa)));
                    // Each partition is handled with its room, building, environment and unit; the
                    // per-partition method decides what is stored.
                    ObliczPrzegrode_HtrCm(przeg_opl, pom, budynek, srodowisko, lokal);
                    KolejnyKrok(numerKrokuP4, 4);
                }
                KolejnyKrok(numerKrokuP3, 3);
            }
            KolejnyKrok(numerKrokuP2, 2);
        }

        /// <summary>
        /// Htr of every linear bridge of the unit's partitions and openings: psi times the part of
        /// the length the bridge's share gives this room, e.g. 0.1 W/mK * 12 m * 50 % = 0.6 W/K.
        /// The partitions and openings add these values to their own Htr afterwards.
        /// </summary>
        private void ObliczMostkiLiniowe_Htr(Lokal lokal)
        {
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, string.Format("{0}.{1}. MOSTKI LINIOWE - Htr", numerKrokuP1, numerKrokuP2)));
            foreach (Pomieszczenie pom in lokal.Pomieszczenia)
            {
                foreach (Przegroda przeg in pom.Przegrody)
                {
                    // A new list is built so adding the openings' bridges does not change the
                    // partition's own bridge collection.
                    List<MostekLiniowy> mostki = new List<MostekLiniowy>(przeg.MostkiLiniowe);
                    // Bridges of every opening in the partition are handled in the same pass, with
                    // this partition's name shown in the report.
                    foreach (Otwor otw in przeg.Otwory) mostki.AddRange(otw.MostkiLiniowe);
                    foreach (MostekLiniowy mostek in mostki)
                    {
                        // Udzial is a percentage and is divided by 100 after the multiplication.
                        // The result is overwritten on each run, so repeated calls do not
                        // accumulate.
                        mostek.wyniki.wspStratCieplaPrzezPrzenikanie = mostek.LiniowyWspPrzenikaniaCiepla * mostek.Dlugosc_NUM * mostek.Udzial / 100;
                        drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("{0} / {1} / {2}: Htr,ml = ψ * l * udział = {3} * {4} * {5}% = {6} [W/K]",
                            pom.Nazwa, przeg.Nazwa, mostek.Nazwa, mostek.LiniowyWspPrzenikaniaCiepla.ToString("0.000"), mostek.Dlugosc_NUM.ToString("0.00"),
                            mostek.Udzial.ToString("0"), mostek.wyniki.wspStratCieplaPrzezPrzenikanie.ToString("0.00"))));
                    }
                }
            }
            // Only the level-2 counter is advanced here; no per-room or per-bridge step is taken,
            // since bridges print as paragraphs rather than numbered headings.
            KolejnyKrok(numerKrokuP2, 2);
        }
    }
}
