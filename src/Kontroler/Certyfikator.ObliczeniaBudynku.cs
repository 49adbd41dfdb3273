/*
 * Combines the per-unit (Lokal) certificate results into building-wide totals and then derives
 * area-based indicators, percentage shares, heating power, ventilation air flows and yearly water
 * use. ObliczBudynek drives the work. It makes one pass over heated units and one over unheated
 * units, computes ratios from the sums, calls the heating-power, ventilation and water helpers,
 * and finally refreshes the optimization data. All totals are built with +=, so the result objects
 * must be fresh, as UtworzNoweObiektyWynikow creates them, before ObliczBudynek runs. The
 * ventilation and water helpers read the class member certyfikat rather than a parameter, so that
 * member must refer to the certificate being computed.
 */
using ALLARA.Model;
using System.Collections.Generic;
using System.Deployment.Application;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ALLARA.Kontroler
{
    partial class Certyfikator : KlasaKontrolnaFormularzGlowny
    {
        #region Metody
        /// <summary>
        /// Adds every unit's stored results into budynek.wynikiCertyfikat and budynek.wynikiMoc.
        /// Because nothing is reset here, running it twice on the same result objects doubles every
        /// sum. The unit results must already be computed, since the method only reads them.
        /// </summary>
        private void ObliczBudynek(Budynek budynek, CertyfikatEnergetyczny certyfikat)
        {
            // Collects the area-weighted reference primary-energy indicator from both heated and
            // unheated units. After both loops it is divided by the heated floor area only.
            decimal P1 = 0;//iloczyn pow. ogrzew. na wymagane EPpierw netto

            //Data wazności certyfikatu = data wystawienia + 10 lat
            budynek.wynikiCertyfikat.dataWaznosciCertyfikatu = certyfikat.DataWystawienia.AddYears(okresWaznosciCertyfikatu);

            //Oblicz włąściwości budynku
            foreach (Lokal lokal in budynek.Lokale)
            {

                // Volumes, areas, unit counts, users, heating/cooling/hot-water energy and
                // hot-water power come from heated units only. Unheated units are added in the
                // second loop and feed only a few totals.
                if (lokal.CzyLokalOgrzewany)
                {
                    budynek.wynikiCertyfikat.kubaturaUzytkowa += lokal.wynikiCertyfikat.kubaturaUzytkowa;
                    budynek.wynikiCertyfikat.kubaturaUslugowa += lokal.wynikiCertyfikat.kubaturaUslugowa;
                    budynek.wynikiCertyfikat.kubaturaRuchu += lokal.wynikiCertyfikat.kubaturaRuchu;
                    budynek.wynikiCertyfikat.kubatura += lokal.wynikiCertyfikat.kubatura;
                    // The heated volume is read from the unit's input value, not from its computed
                    // results like the neighbouring volumes.
                    budynek.wynikiCertyfikat.kubaturaOgrzewana_Ve += lokal.KubaturaOgrzewana_Ve_NUM;
                    budynek.wynikiCertyfikat.powierzchniaUzytkowa += lokal.wynikiCertyfikat.powierzchniaUzytkowa;
                    budynek.wynikiCertyfikat.powierzchniaUslugowa += lokal.wynikiCertyfikat.powierzchniaUslugowa;
                    budynek.wynikiCertyfikat.powierzchniaRuchu += lokal.wynikiCertyfikat.powierzchniaRuchu;
                    budynek.wynikiCertyfikat.powierzchnia += lokal.wynikiCertyfikat.powierzchnia;
                    // Each heated unit's area goes to exactly one of the two parts, so the PCB and
                    // DCB areas always add up to powierzchnia.
                    if(lokal.CzyPodstawowaCzescBudynku) budynek.wynikiCertyfikat.powierzchniaOgrzewanaPCB += lokal.wynikiCertyfikat.powierzchnia; else budynek.wynikiCertyfikat.powierzchniaOgrzewanaDCB += lokal.wynikiCertyfikat.powierzchnia;
                    budynek.wynikiCertyfikat.powierzchniaPrzegrodNieogrzewanych_A += lokal.wynikiCertyfikat.powierzchniaPrzegrodNieogrzewanych_A;
                    budynek.wynikiCertyfikat.powierzchniaScianZewnetrznych_Awe += lokal.wynikiCertyfikat.powierzchniaScianZewnetrznych_Awe;
                    // This total grows by the same amount as powierzchniaUzytkowa, so inside this
                    // method the two end up equal.
                    budynek.wynikiCertyfikat.powierzchniaUzytkowaOgrzewanaBudynku += lokal.wynikiCertyfikat.powierzchniaUzytkowa;
                    // The unit type depends on the building's purpose as well as on the unit. A
                    // heated unit that is neither of these two types is counted in neither group.
                    if (lokal.TypLokalu2014(budynek.PrzeznaczenieBudynkuWT2014) == TypyLokali.OgrzewanyMieszkalny)
                    {
                        // Only units with positive usable area are counted and summed here. For
                        // example, three residential units, one of them with zero area, give
                        // liczbaLokaliMieszkalnych = 2.
                        if (lokal.wynikiCertyfikat.powierzchniaUzytkowa > 0)
                        {
                            budynek.wynikiCertyfikat.liczbaLokaliMieszkalnych++;
                            budynek.wynikiCertyfikat.powierzchniaUzytkowaMieszkalna += lokal.wynikiCertyfikat.powierzchniaUzytkowa;
                        }
                        // This counter includes units with zero area, so in the example above it
                        // reaches 3.
                        budynek.wynikiCertyfikat.liczbaLokaliMieszkalnychDowolnegoPrzeznaczenia++;
                    }
                    else if (lokal.TypLokalu2014(budynek.PrzeznaczenieBudynkuWT2014)== TypyLokali.OgrzewanyNiemieszkalny)
                    {
                        if (lokal.wynikiCertyfikat.powierzchniaUzytkowa > 0)
                        {
                            budynek.wynikiCertyfikat.liczbaLokaliNiemieszkalnychOgrzewanych++;
                            budynek.wynikiCertyfikat.powierzchniaUzytkowaNiemieszkalnaOgrzewana += lokal.wynikiCertyfikat.powierzchniaUzytkowa;
                        }
                        budynek.wynikiCertyfikat.liczbaLokaliNiemieszkalnychOgrzewanychDowolnegoPrzeznaczenia++;
                    }
                    // Occupants are either derived from area or taken as entered. For example, 90
                    // of usable area with 30 per person gives 3, while PoliczJOzPowUz = false
                    // takes LiczbaOsob_NUM directly.
                    budynek.wynikiCertyfikat.liczbaUzytkownikowLokaliOgrzewanych += lokal.PoliczJOzPowUz? lokal.wynikiCertyfikat.powierzchniaUzytkowa / lokal.UdzialPowUzNaOsobe_NUM : lokal.LiczbaOsob_NUM;

                    //Energia użytkowa
                    for (int i = 0; i <= 12; i++)
                    {
                        // The loop touches indexes 0 through 12, so every array needs at least 13
                        // entries. Index 0 is the entry that the indicators and the 0.0036-scaled
                        // part sums read later.
                        budynek.wynikiCertyfikat.energiaUzytkowa.ogrzewanieIwentylacja[i] += lokal.wynikiCertyfikat.energiaUzytkowa.ogrzewanieIwentylacja[i];
                        budynek.wynikiCertyfikat.energiaUzytkowa.chlodzenie[i] += lokal.wynikiCertyfikat.energiaUzytkowa.chlodzenie[i];
                        budynek.wynikiCertyfikat.energiaUzytkowa.razem[i] += lokal.wynikiCertyfikat.energiaUzytkowa.razem[i];
                        //Energia końcowa                        
                        budynek.wynikiCertyfikat.energiaKoncowa.ogrzewanieIwentylacja[i] += lokal.wynikiCertyfikat.energiaKoncowa.ogrzewanieIwentylacja[i];
                        budynek.wynikiCertyfikat.energiaKoncowa.chlodzenie[i] += lokal.wynikiCertyfikat.energiaKoncowa.chlodzenie[i];
                        budynek.wynikiCertyfikat.energiaKoncowa.razem[i] += lokal.wynikiCertyfikat.energiaKoncowa.razem[i];
                        //Energia pierwotna
                        budynek.wynikiCertyfikat.energiaPierwotna.ogrzewanieIwentylacja[i] += lokal.wynikiCertyfikat.energiaPierwotna.ogrzewanieIwentylacja[i];
                        budynek.wynikiCertyfikat.energiaPierwotna.chlodzenie[i] += lokal.wynikiCertyfikat.energiaPierwotna.chlodzenie[i];
                        budynek.wynikiCertyfikat.energiaPierwotna.razem[i] += lokal.wynikiCertyfikat.energiaPierwotna.razem[i];
                    }
                    //Energia użytkowa
                    budynek.wynikiCertyfikat.energiaUzytkowa.cieplaWoda += lokal.wynikiCertyfikat.energiaUzytkowa.cieplaWoda;
                    // Hot water, auxiliary devices and built-in lighting are single values rather
                    // than 13-entry arrays.
                    budynek.wynikiCertyfikat.energiaUzytkowa.urzadzeniaPomocnicze += lokal.wynikiCertyfikat.energiaUzytkowa.urzadzeniaPomocnicze;
                    budynek.wynikiCertyfikat.energiaUzytkowa.oswietlenieWbudowane += lokal.wynikiCertyfikat.energiaUzytkowa.oswietlenieWbudowane;
                    //Energia końcowa
                    budynek.wynikiCertyfikat.energiaKoncowa.cieplaWoda += lokal.wynikiCertyfikat.energiaKoncowa.cieplaWoda;
                    budynek.wynikiCertyfikat.energiaKoncowa.urzadzeniaPomocnicze += lokal.wynikiCertyfikat.energiaKoncowa.urzadzeniaPomocnicze;
                    budynek.wynikiCertyfikat.energiaKoncowa.oswietlenieWbudowane += lokal.wynikiCertyfikat.energiaKoncowa.oswietlenieWbudowane;
                    //Energia pierwotna
                    budynek.wynikiCertyfikat.energiaPierwotna.cieplaWoda += lokal.wynikiCertyfikat.energiaPierwotna.cieplaWoda;
                    budynek.wynikiCertyfikat.energiaPierwotna.urzadzeniaPomocnicze += lokal.wynikiCertyfikat.energiaPierwotna.urzadzeniaPomocnicze;
                    budynek.wynikiCertyfikat.energiaPierwotna.oswietlenieWbudowane += lokal.wynikiCertyfikat.energiaPierwotna.oswietlenieWbudowane;
                    //Energia pierwotna referencyjna
                    P1 += lokal.wynikiCertyfikat.energiaPierwotnaWskBudynekNowyRef * lokal.wynikiCertyfikat.powierzchnia;

                    //Moc maxymalna c.w.u.
                    budynek.wynikiMoc.mocCWU += lokal.wynikiMoc.mocCWU;
                    // The hot-water power and the 0.0036-scaled energy sums are split between the
                    // basic (Podstawowa) and additional (Dodatkowa) part of the building,
                    // according to the unit's flag.
                    if (lokal.CzyPodstawowaCzescBudynku)
                    {
                        budynek.wynikiMoc.mocCWU_PodstawowaCzescBudynku += lokal.wynikiMoc.mocCWU;

                        // Only the index-0 entry is scaled by 0.0036, so a unit value of 10000
                        // adds 36 to the part total.
                        budynek.wynikiCertyfikat.QHnd_PodstawowaCzescBudynku += (lokal.wynikiCertyfikat.energiaUzytkowa.ogrzewanieIwentylacja[0] * 0.0036M);
                        budynek.wynikiCertyfikat.QHnd_PodstawowaCzescBudynku_bp += (lokal.wynikiCertyfikat.energiaOgrzewanieIwentylacja_bp.energiaUzytkowa[0] * 0.0036M);
                        budynek.wynikiCertyfikat.QWnd_PodstawowaCzescBudynku += (lokal.wynikiCertyfikat.energiaUzytkowa.cieplaWoda * 0.0036M);
                        budynek.wynikiCertyfikat.QKH_PodstawowaCzescBudynku += (lokal.wynikiCertyfikat.energiaKoncowa.ogrzewanieIwentylacja[0] * 0.0036M);
                        budynek.wynikiCertyfikat.QKW_PodstawowaCzescBudynku += (lokal.wynikiCertyfikat.energiaKoncowa.cieplaWoda * 0.0036M);
                        budynek.wynikiCertyfikat.QPH_PodstawowaCzescBudynku += (lokal.wynikiCertyfikat.energiaPierwotna.ogrzewanieIwentylacja[0] * 0.0036M);
                        budynek.wynikiCertyfikat.QPW_PodstawowaCzescBudynku += (lokal.wynikiCertyfikat.energiaPierwotna.cieplaWoda * 0.0036M);
                    }
                    else
                    {
                        // Mirrors the basic-part branch, field for field, for units outside the
                        // basic part.
                        budynek.wynikiMoc.mocCWU_DodatkowaCzescBudynku += lokal.wynikiMoc.mocCWU;

                        budynek.wynikiCertyfikat.QHnd_DodatkowaCzescBudynku += (lokal.wynikiCertyfikat.energiaUzytkowa.ogrzewanieIwentylacja[0] * 0.0036M);
                        budynek.wynikiCertyfikat.QHnd_DodatkowaCzescBudynku_bp += (lokal.wynikiCertyfikat.energiaOgrzewanieIwentylacja_bp.energiaUzytkowa[0] * 0.0036M);
                        budynek.wynikiCertyfikat.QWnd_DodatkowaCzescBudynku += (lokal.wynikiCertyfikat.energiaUzytkowa.cieplaWoda * 0.0036M);
                        budynek.wynikiCertyfikat.QKH_DodatkowaCzescBudynku += (lokal.wynikiCertyfikat.energiaKoncowa.ogrzewanieIwentylacja[0] * 0.0036M);
                        budynek.wynikiCertyfikat.QKW_DodatkowaCzescBudynku += (lokal.wynikiCertyfikat.energiaKoncowa.cieplaWoda * 0.0036M);
                        budynek.wynikiCertyfikat.QPH_DodatkowaCzescBudynku += (lokal.wynikiCertyfikat.energiaPierwotna.ogrzewanieIwentylacja[0] * 0.0036M);
                        budynek.wynikiCertyfikat.QPW_DodatkowaCzescBudynku += (lokal.wynikiCertyfikat.energiaPierwotna.cieplaWoda * 0.0036M);
                    }

                }

                // This block runs for every unit, heated or not, because it sits outside the
                // heated-unit condition.
                if (budynek.PrzyjmijWartosciObliczenioweGeometrii)
                {
                    // With calculated geometry, each unit's own volume and usable area are summed,
                    // including unheated units.
                    budynek.wynikiCertyfikat.kubaturaBudynku += lokal.KubaturaLokalu();
                    budynek.wynikiCertyfikat.powierzchniaUzytkowaBudynku += lokal.PowierzchniaUzytkowa();
                }
                else //jako wartości przyjmij je bezpośrednio z bryły budynku
                {
                    // Otherwise the building's entered values are assigned, once per unit and
                    // always with the same value. With no units at all, neither field is set by
                    // this method.
                    budynek.wynikiCertyfikat.kubaturaBudynku = budynek.Kubatura_NUM;
                    budynek.wynikiCertyfikat.powierzchniaUzytkowaBudynku = budynek.PowierzchniaUzytkowa_NUM;
                }
            }

            // This second pass adds only unheated units. It must run before the indicators below,
            // because they divide the razem totals it extends.
            foreach (Lokal lokal in budynek.Lokale)
            {
                //Oblicz energię dla lokali - nieogrzewanych
                if (!lokal.CzyLokalOgrzewany)
                {
                    //Energia użytkowa
                    for (int i = 0; i <= 12; i++)
                    {
                        // Unheated units add to razem, auxiliary devices, lighting and P1, but not
                        // to the heating, cooling or hot-water components or to any area. The
                        // component shares computed below can therefore add up to less than 100.
                        budynek.wynikiCertyfikat.energiaUzytkowa.razem[i] += lokal.wynikiCertyfikat.energiaUzytkowa.razem[i];
                        //Energia końcowa
                        budynek.wynikiCertyfikat.energiaKoncowa.razem[i] += lokal.wynikiCertyfikat.energiaKoncowa.razem[i];
                        //Energia pierwotna
                        budynek.wynikiCertyfikat.energiaPierwotna.razem[i] += lokal.wynikiCertyfikat.energiaPierwotna.razem[i];
                    }
                    //Energia użytkowa
                    budynek.wynikiCertyfikat.energiaUzytkowa.urzadzeniaPomocnicze += lokal.wynikiCertyfikat.energiaUzytkowa.urzadzeniaPomocnicze;
                    // Unheated units have no hot-water entry here, unlike the heated-unit pass.
                    budynek.wynikiCertyfikat.energiaUzytkowa.oswietlenieWbudowane += lokal.wynikiCertyfikat.energiaUzytkowa.oswietlenieWbudowane;
                    //Energia końcowa
                    budynek.wynikiCertyfikat.energiaKoncowa.urzadzeniaPomocnicze += lokal.wynikiCertyfikat.energiaKoncowa.urzadzeniaPomocnicze;
                    budynek.wynikiCertyfikat.energiaKoncowa.oswietlenieWbudowane += lokal.wynikiCertyfikat.energiaKoncowa.oswietlenieWbudowane;
                    //Energia pierwotna
                    budynek.wynikiCertyfikat.energiaPierwotna.urzadzeniaPomocnicze += lokal.wynikiCertyfikat.energiaPierwotna.urzadzeniaPomocnicze;
                    budynek.wynikiCertyfikat.energiaPierwotna.oswietlenieWbudowane += lokal.wynikiCertyfikat.energiaPierwotna.oswietlenieWbudowane;
                    //Energia pierwotna referencyjna
                    P1 += lokal.wynikiCertyfikat.energiaPierwotnaWskBudynekNowyRef * lokal.wynikiCertyfikat.powierzchnia;
                }
            }
            // Compactness ratio of the non-heated boundary area to the heated volume, both summed
            // over heated units in the first loop.
            budynek.wynikiCertyfikat.wskaznikZwartosci_AdoVe = budynek.wynikiCertyfikat.powierzchniaPrzegrodNieogrzewanych_A / budynek.wynikiCertyfikat.kubaturaOgrzewana_Ve;

            // Every indicator divides a total by powierzchnia, the heated floor area. If there are
            // no heated units that area is zero, and the decimal division throws
            // DivideByZeroException outside the try block below.
            budynek.wynikiCertyfikat.energiaUzytkowaWsk.ogrzewanieIwentylacja = budynek.wynikiCertyfikat.energiaUzytkowa.ogrzewanieIwentylacja[0] / budynek.wynikiCertyfikat.powierzchnia;
            budynek.wynikiCertyfikat.energiaUzytkowaWsk.chlodzenie = budynek.wynikiCertyfikat.energiaUzytkowa.chlodzenie[0] / budynek.wynikiCertyfikat.powierzchnia;
            budynek.wynikiCertyfikat.energiaUzytkowaWsk.cieplaWoda = budynek.wynikiCertyfikat.energiaUzytkowa.cieplaWoda / budynek.wynikiCertyfikat.powierzchnia;
            budynek.wynikiCertyfikat.energiaUzytkowaWsk.urzadzeniaPomocnicze = budynek.wynikiCertyfikat.energiaUzytkowa.urzadzeniaPomocnicze / budynek.wynikiCertyfikat.powierzchnia;
            budynek.wynikiCertyfikat.energiaUzytkowaWsk.oswietlenieWbudowane = budynek.wynikiCertyfikat.energiaUzytkowa.oswietlenieWbudowane / budynek.wynikiCertyfikat.powierzchnia;
            budynek.wynikiCertyfikat.energiaUzytkowaWsk.razem = budynek.wynikiCertyfikat.energiaUzytkowa.razem[0] / budynek.wynikiCertyfikat.powierzchnia;

            budynek.wynikiCertyfikat.energiaKoncowaWsk.ogrzewanieIwentylacja = budynek.wynikiCertyfikat.energiaKoncowa.ogrzewanieIwentylacja[0] / budynek.wynikiCertyfikat.powierzchnia;
            budynek.wynikiCertyfikat.energiaKoncowaWsk.chlodzenie = budynek.wynikiCertyfikat.energiaKoncowa.chlodzenie[0] / budynek.wynikiCertyfikat.powierzchnia;
            budynek.wynikiCertyfikat.energiaKoncowaWsk.cieplaWoda = budynek.wynikiCertyfikat.energiaKoncowa.cieplaWoda / budynek.wynikiCertyfikat.powierzchnia;
            budynek.wynikiCertyfikat.energiaKoncowaWsk.urzadzeniaPomocnicze = budynek.wynikiCertyfikat.energiaKoncowa.urzadzeniaPomocnicze / budynek.wynikiCertyfikat.powierzchnia;
            budynek.wynikiCertyfikat.energiaKoncowaWsk.oswietlenieWbudowane = budynek.wynikiCertyfikat.energiaKoncowa.oswietlenieWbudowane / budynek.wynikiCertyfikat.powierzchnia;
            budynek.wynikiCertyfikat.energiaKoncowaWsk.razem = budynek.wynikiCertyfikat.energiaKoncowa.razem[0] / budynek.wynikiCertyfikat.powierzchnia;

            budynek.wynikiCertyfikat.energiaPierwotnaWsk.ogrzewanieIwentylacja = budynek.wynikiCertyfikat.energiaPierwotna.ogrzewanieIwentylacja[0] / budynek.wynikiCertyfikat.powierzchnia;
            budynek.wynikiCertyfikat.energiaPierwotnaWsk.chlodzenie = budynek.wynikiCertyfikat.energiaPierwotna.chlodzenie[0] / budynek.wynikiCertyfikat.powierzchnia;
            budynek.wynikiCertyfikat.energiaPierwotnaWsk.cieplaWoda = budynek.wynikiCertyfikat.energiaPierwotna.cieplaWoda / budynek.wynikiCertyfikat.powierzchnia;
            budynek.wynikiCertyfikat.energiaPierwotnaWsk.urzadzeniaPomocnicze = budynek.wynikiCertyfikat.energiaPierwotna.urzadzeniaPomocnicze / budynek.wynikiCertyfikat.powierzchnia;
            budynek.wynikiCertyfikat.energiaPierwotnaWsk.oswietlenieWbudowane = budynek.wynikiCertyfikat.energiaPierwotna.oswietlenieWbudowane / budynek.wynikiCertyfikat.powierzchnia;
            budynek.wynikiCertyfikat.energiaPierwotnaWsk.razem = budynek.wynikiCertyfikat.energiaPierwotna.razem[0] / budynek.wynikiCertyfikat.powierzchnia;

            // For example, units of area 100 at 120 and area 50 at 90 give P1 = 12000 + 4500 =
            // 16500, and 16500 / 150 = 110.
            budynek.wynikiCertyfikat.energiaPierwotnaWskBudynekNowyRef = P1 / budynek.wynikiCertyfikat.powierzchnia;
            // The rebuilt-building reference is written only under WT2008. Under other regimes the
            // field keeps whatever value the result object had.
            if (budynek.WarunkiTechniczne == WarunkiTechniczne.WT2008)
            {
                // With the reference 110 from the example above, this gives 126.5.
                budynek.wynikiCertyfikat.energiaPierwotnaWskBudynekPrzebudRef = budynek.wynikiCertyfikat.energiaPierwotnaWskBudynekNowyRef * 1.15M;
            }
            // Each share is the component's indicator as a percent of the total indicator, set to
            // 0 when the total is 0. For example, 60 out of 150 gives 40.
            budynek.wynikiCertyfikat.energiaUzytkowaProc.ogrzewanieIwentylacja = (budynek.wynikiCertyfikat.energiaUzytkowaWsk.razem == 0) ? 0 : (budynek.wynikiCertyfikat.energiaUzytkowaWsk.ogrzewanieIwentylacja*100) / budynek.wynikiCertyfikat.energiaUzytkowaWsk.razem;
            budynek.wynikiCertyfikat.energiaUzytkowaProc.chlodzenie = (budynek.wynikiCertyfikat.energiaUzytkowaWsk.razem == 0) ? 0 : (budynek.wynikiCertyfikat.energiaUzytkowaWsk.chlodzenie * 100) / budynek.wynikiCertyfikat.energiaUzytkowaWsk.razem;
            budynek.wynikiCertyfikat.energiaUzytkowaProc.cieplaWoda = (budynek.wynikiCertyfikat.energiaUzytkowaWsk.razem == 0) ? 0 : (budynek.wynikiCertyfikat.energiaUzytkowaWsk.cieplaWoda*100) / budynek.wynikiCertyfikat.energiaUzytkowaWsk.razem;
            budynek.wynikiCertyfikat.energiaUzytkowaProc.urzadzeniaPomocnicze = (budynek.wynikiCertyfikat.energiaUzytkowaWsk.razem == 0) ? 0 : (budynek.wynikiCertyfikat.energiaUzytkowaWsk.urzadzeniaPomocnicze * 100) / budynek.wynikiCertyfikat.energiaUzytkowaWsk.razem;
            budynek.wynikiCertyfikat.energiaUzytkowaProc.oswietlenieWbudowane = (budynek.wynikiCertyfikat.energiaUzytkowaWsk.razem == 0) ? 0 : (budynek.wynikiCertyfikat.energiaUzytkowaWsk.oswietlenieWbudowane * 100) / budynek.wynikiCertyfikat.energiaUzytkowaWsk.razem;
            // The total share is fixed at 100 rather than computed from the components.
            budynek.wynikiCertyfikat.energiaUzytkowaProc.razem = 100;

            budynek.wynikiCertyfikat.energiaKoncowaProc.ogrzewanieIwentylacja = (budynek.wynikiCertyfikat.energiaKoncowaWsk.razem == 0) ? 0 : (budynek.wynikiCertyfikat.energiaKoncowaWsk.ogrzewanieIwentylacja * 100) / budynek.wynikiCertyfikat.energiaKoncowaWsk.razem;
            budynek.wynikiCertyfikat.energiaKoncowaProc.chlodzenie = (budynek.wynikiCertyfikat.energiaKoncowaWsk.razem == 0) ? 0 : (budynek.wynikiCertyfikat.energiaKoncowaWsk.chlodzenie * 100) / budynek.wynikiCertyfikat.energiaKoncowaWsk.razem;
            budynek.wynikiCertyfikat.energiaKoncowaProc.cieplaWoda = (budynek.wynikiCertyfikat.energiaKoncowaWsk.razem == 0) ? 0 : (budynek.wynikiCertyfikat.energiaKoncowaWsk.cieplaWoda * 100) / budynek.wynikiCertyfikat.energiaKoncowaWsk.razem;
            budynek.wynikiCertyfikat.energiaKoncowaProc.urzadzeniaPomocnicze = (budynek.wynikiCertyfikat.energiaKoncowaWsk.razem == 0) ? 0 : (budynek.wynikiCertyfikat.energiaKoncowaWsk.urzadzeniaPomocnicze * 100) / budynek.wynikiCertyfikat.energiaKoncowaWsk.razem;
            budynek.wynikiCertyfikat.energiaKoncowaProc.oswietlenieWbudowane = (budynek.wynikiCertyfikat.energiaKoncowaWsk.razem == 0) ? 0 : (budynek.wynikiCertyfikat.energiaKoncowaWsk.oswietlenieWbudowane * 100) / budynek.wynikiCertyfikat.energiaKoncowaWsk.razem;
            budynek.wynikiCertyfikat.energiaKoncowaProc.razem = 100;

            budynek.wynikiCertyfikat.energiaPierwotnaProc.ogrzewanieIwentylacja = (budynek.wynikiCertyfikat.energiaPierwotnaWsk.razem == 0) ? 0 : (budynek.wynikiCertyfikat.energiaPierwotnaWsk.ogrzewanieIwentylacja * 100) / budynek.wynikiCertyfikat.energiaPierwotnaWsk.razem;
            budynek.wynikiCertyfikat.energiaPierwotnaProc.chlodzenie = (budynek.wynikiCertyfikat.energiaPierwotnaWsk.razem == 0) ? 0 : (budynek.wynikiCertyfikat.energiaPierwotnaWsk.chlodzenie * 100) / budynek.wynikiCertyfikat.energiaPierwotnaWsk.razem;
            budynek.wynikiCertyfikat.energiaPierwotnaProc.cieplaWoda = (budynek.wynikiCertyfikat.energiaPierwotnaWsk.razem == 0) ? 0 : (budynek.wynikiCertyfikat.energiaPierwotnaWsk.cieplaWoda * 100) / budynek.wynikiCertyfikat.energiaPierwotnaWsk.razem;
            budynek.wynikiCertyfikat.energiaPierwotnaProc.urzadzeniaPomocnicze = (budynek.wynikiCertyfikat.energiaPierwotnaWsk.razem == 0) ? 0 : (budynek.wynikiCertyfikat.energiaPierwotnaWsk.urzadzeniaPomocnicze * 100) / budynek.wynikiCertyfikat.energiaPierwotnaWsk.razem;
            budynek.wynikiCertyfikat.energiaPierwotnaProc.oswietlenieWbudowane = (budynek.wynikiCertyfikat.energiaPierwotnaWsk.razem == 0) ? 0 : (budynek.wynikiCertyfikat.energiaPierwotnaWsk.oswietlenieWbudowane * 100) / budynek.wynikiCertyfikat.energiaPierwotnaWsk.razem;
            budynek.wynikiCertyfikat.energiaPierwotnaProc.razem = 100;

            ObliczEKzgrupowanaPoNosnikach(budynek);

            // Heating power is added into the same budynek.wynikiMoc that collected hot-water
            // power above.
            ObliczMocCieplnaCO(budynek);

            // The helpers read the class member certyfikat, while the results are stored on the
            // parameter certyfikat's building. Both refer to the same data only if the caller
            // passes the member's certificate.
            ObliczStrumienPowWentVnom(out certyfikat.budynek.wynikiCertyfikat.strumienPowWentVnom_P, out certyfikat.budynek.wynikiCertyfikat.strumienPowWentVnom_D);
            // true selects units of the basic part and false selects the rest.
            certyfikat.budynek.wynikiCertyfikat.zuzycieWody_P = ObliczRoczneZuzycieWody(true);
            certyfikat.budynek.wynikiCertyfikat.zuzycieWody_D = ObliczRoczneZuzycieWody(false);

            //rozpoczęcie optymalizacji
            try
            {
                // Records whether the optimization object is created in this call, so the cost
                // copy below happens only for a new object.
                bool czyUtworzone = false;
                // An optimization object is attached even when no optimization variant file is in
                // use.
                if (certyfikat.budynek.Opty == null)
                {
                    certyfikat.budynek.Opty = new Optymalizacja();
                    czyUtworzone = true;

                }
                // Any exception from here to the end of the block is caught and discarded. The
                // building results computed above stay as they are, and the optimization values
                // may be left partly updated.
                if (certyfikat.plikWariantuOptymalizacyjnego)
                {
                    // The optimization controller is linked to the building's Opty object before
                    // any recalculation on it.
                    K_Optymalizacja optymalizacja = new K_Optymalizacja(certyfikat, TypPlikuRaportu());
                    optymalizacja.PodlinkujObiektDanych(certyfikat.budynek.Opty);

                    // Heat sources are refreshed first, and the power, charge and weighted-average
                    // calculations follow in a fixed sequence.
                    optymalizacja.OdswiezZrodlaCiepla();
                    // Heat, water and sewage costs are copied only into a newly created object, so
                    // an existing Optymalizacja keeps its own cost values.
                    if (czyUtworzone)
                    {
                        optymalizacja.PrzepiszKosztyCiepla();
                        certyfikat.budynek.Opty.KosztyWody = certyfikat.budynek.kosztyWody;
                        certyfikat.budynek.Opty.KosztySciekow = certyfikat.budynek.kosztySciekow;

                    }
                    // Per-source power and energy are computed first, then unit charges, then
                    // building-wide weighted charges, then weighted interruptions and efficiency.
                    optymalizacja.ObliczZrodlaCieplaMocIenergia();
                    optymalizacja.ObliczZrodlaCieplaOplatyJednostkowe();
                    optymalizacja.ObliczSredniowazoneOplatyJednostkoweBudynek();
                    optymalizacja.ObliczSredniowazonePrzerwyIsprawnoscBudynek();
                }

            }
            catch
            { }

        }

        #region Metody – Zapotrzebowanie cieplne, straty ciepła

        /// <summary>
        /// The first out value holds the basic part of the building and the second holds the
        /// additional part. Each comes from a separate pass over the units.
        /// </summary>
        internal void ObliczStrumienPowWentVnom(out decimal stumienPCB, out decimal strumienDCB)
        {
            stumienPCB = ObliczStrumienPowWentVnomCzBud(true);
            strumienDCB = ObliczStrumienPowWentVnomCzBud(false);
        }
        /// <summary>
        /// Sums the nominal ventilation air flow of all rooms in heated units that belong to the
        /// requested part of the building.
        /// </summary>
        private decimal ObliczStrumienPowWentVnomCzBud(bool czyPodstawowaCzescBudynku)
        {
            decimal result = 0;
            decimal strumienPowWentVnom = 0;

            // Reads the units through the class member certyfikat, not through any building passed
            // to the caller.
            foreach (var lokal in certyfikat.budynek.Lokale)
            {
                // Unheated units are skipped, as are units whose part flag differs from the one
                // requested.
                if (lokal.CzyLokalOgrzewany && lokal.CzyPodstawowaCzescBudynku == czyPodstawowaCzescBudynku)
                {
                    foreach (var pomieszczenie in lokal.Pomieszczenia)
                    {
                        // The ventilation type is compared as an exact, case-sensitive string. Any
                        // other value, including an empty one, takes the mechanical branch.
                        if (pomieszczenie.RodzajWentylacji== "naturalna")
                        {
                            //Oblicz strumień powietrza dla wentylacji naturalnej
                            foreach (var item in pomieszczenie.wynikiWentylacja.strumienie)
                            {
                                // Only the channel natural-ventilation flow entries are added.
                                // Other entries in the list are ignored.
                                if (item.rodzajStrumienia == RodzajeStrumieniPowietrza.StrumienPowWentylacjiNaturalnejKanalowej_Vo)
                                {
                                    result += item.strumien;
                                }
                            }
                        }
                        else
                        {
                            // A mechanically ventilated room counts the larger of its supply and
                            // exhaust flows. For example, supply 120 and exhaust 150 give 150.
                            strumienPowWentVnom = pomieszczenie.StrumienPowNawiewMech_NUM;
                            if (pomieszczenie.StrumienPowWywiewMech_NUM > strumienPowWentVnom)
                                strumienPowWentVnom = pomieszczenie.StrumienPowWywiewMech_NUM;
                            result += strumienPowWentVnom;
                        }
                    }
                }
            }
            // Returns 0 when no heated unit matches the requested part.
            return result;
        }

        /// <summary>
        /// Sums the yearly hot-water use of heated units in the requested part, scaled down by
        /// 1000. For example, 50 × 3 users × 365 = 54750 becomes 54.75.
        /// </summary>
        private decimal ObliczRoczneZuzycieWody(bool czyPCB)
        {
            decimal result = 0;
            decimal liczbaJedn = 0;

            // Like the ventilation helper, this reads units from the class member certyfikat.
            foreach (var lokal in certyfikat.budynek.Lokale)
            {
                if (lokal.CzyLokalOgrzewany)
                {
                    // true selects units of the basic part and false selects the others.
                    if (czyPCB == lokal.CzyPodstawowaCzescBudynku)
                    {
                        //Liczba użytkowników
                        liczbaJedn = lokal.PoliczJOzPowUz ? lokal.wynikiCertyfikat.powierzchniaUzytkowa / lokal.UdzialPowUzNaOsobe_NUM : lokal.LiczbaOsob_NUM;
                        // Use per user, times the number of users, times usage time. The user
                        // count is derived the same way as liczbaUzytkownikowLokaliOgrzewanych in
                        // ObliczBudynek.
                        result += lokal.ZuzycieCWU_NUM * liczbaJedn * lokal.CzasUzytkowania_NUM;
                    }
                }
            }

            // The division happens once, on the full sum. With no matching units the result is 0.
            return result / 1000;
        }

        /// <summary>
        /// Adds each room's heating power in heated units into budynek.wynikiMoc using +=, so fresh
        /// result objects are needed first.
        /// </summary>
        private void ObliczMocCieplnaCO(Budynek budynek)
        {
            foreach (var lokal in budynek.Lokale)
            {
                if (lokal.CzyLokalOgrzewany)
                {
                    foreach (var pomieszczenie in lokal.Pomieszczenia)
                    {
                        //Moc maksymalna budynku
                        budynek.wynikiMoc.mocCO += (pomieszczenie.wynikiMocCO.strataCieplaPrzezPrzenikanie_FIT_bud + pomieszczenie.wynikiMocCO.strataCieplaWentylacyjna_FIV_bud) * pomieszczenie.wynikiMocCO.wspPoprawkowyZeWzgleduNaWysokoscPomiesczenia_fh + pomieszczenie.wynikiMocCO.nadwyzkaMocyCieplnej_FIRH;
                        // The building total uses the FIT_bud transmission loss, while the part
                        // totals use FIT_cz_bud. The two part totals therefore need not add up to
                        // mocCO.
                        if (lokal.CzyPodstawowaCzescBudynku)
                        {
                            // For example, losses of 2000 and 800 with fh = 1.0 and FIRH = 300 add
                            // (2000 + 800) × 1.0 + 300 = 3100.
                            budynek.wynikiMoc.mocCO_PodstawowaCzescBudynku += (pomieszczenie.wynikiMocCO.strataCieplaPrzezPrzenikanie_FIT_cz_bud + pomieszczenie.wynikiMocCO.strataCieplaWentylacyjna_FIV_bud) * pomieszczenie.wynikiMocCO.wspPoprawkowyZeWzgleduNaWysokoscPomiesczenia_fh + pomieszczenie.wynikiMocCO.nadwyzkaMocyCieplnej_FIRH;
                        }
                        else
                        {
                            budynek.wynikiMoc.mocCO_DodatkowaCzescBudynku +=  (pomieszczenie.wynikiMocCO.strataCieplaPrzezPrzenikanie_FIT_cz_bud + pomieszczenie.wynikiMocCO.strataCieplaWentylacyjna_FIV_bud) * pomieszczenie.wynikiMocCO.wspPoprawkowyZeWzgleduNaWysokoscPomiesczenia_fh + pomieszczenie.wynikiMocCO.nadwyzkaMocyCieplnej_FIRH;
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Replaces the building's result objects and those of its units with new ones.
        /// ObliczBudynek and ObliczMocCieplnaCO can then accumulate from fresh values without
        /// adding onto a previous calculation.
        /// </summary>
        private void UtworzNoweObiektyWynikow(Budynek budynek)
        {
            // The calculation writes its record as it goes. Outside the calculation printout, which
            // prepares its own printer first, the record goes to a printer without a file.
            if (drukarzObliczen == null)
                drukarzObliczen = new Wydruki.GeneratorWydrukow.DrukarzObliczen(string.Empty, certyfikat, certyfikat.DataWystawienia, string.Empty);
            // Every previously stored building result is dropped here, including the
            // optimization-unrelated totals that ObliczBudynek fills.
            budynek.wynikiCertyfikat = new WynikiBudynekCertyfikat();
            budynek.wynikiTymczasowePorcjaEK = new List<WynikiTymczasowePorcjaEK>();
            budynek.wynikiEKzgrupowana = new List<WynikiEKzgrupowana>();
            // Calls the per-unit overload, so each unit's result objects are also replaced before
            // calculation.
            foreach (Lokal lokal in budynek.Lokale)
            {
                UtworzNoweObiektyWynikow(lokal);
            }
            // The power results are replaced last, after all units have been handled.
            budynek.wynikiMoc = new WynikiMoc_LokalBudynek();
        }
        #endregion
    }
}
