/*
 * Computes, for the openings of a dwelling's partitions, the transmission heat loss coefficient
 * Htr, the monthly solar gains and the monthly transmission losses for heating and, where the zone
 * is cooled, for cooling, and writes each step with its inputs and result to the calculation
 * report through drukarzObliczen. The three loop methods walk rooms or thermal zones, their
 * partitions and openings, print nested numbered headings from numerKrokuP1 to numerKrokuP5 and
 * call KolejnyKrok after each item of a level. The per-opening methods store results in
 * otwor.wyniki, and ObliczOtwor_Q reads the area and Htr that ObliczOtwor_Htr stores there, so Htr
 * has to be computed first for the same openings. Monthly arrays in wyniki hold month i at index i
 * (1 to 12) and the annual sum at index 0, built with +=, so the sums add onto whatever index 0
 * already held. Solar gains use a plain C·A·I·g·Z product for heated dwellings outside cooling
 * mode and an ISO 13790 balance with radiation to the sky otherwise.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ALLARA.Model;
using ALLARA.Wydruki;
using ALLARA.Wydruki.GeneratorWydrukow;

namespace ALLARA.Kontroler
{
    internal partial class Certyfikator : KlasaKontrolnaFormularzGlowny
    {
        #region Metody
        /// <summary>
        /// Finds the thermal zone holding the neighbouring room named by the partition and returns
        /// that zone's temperature: with grzanie and zPrzerwami the monthly intermittent heating
        /// temperature, with grzanie alone the constant heating setpoint, and without grzanie the
        /// monthly cooling temperature. numerMiesiaca runs from 1 to 12 and indexes the monthly
        /// arrays at numerMiesiaca - 1. Both passes look only at heated dwellings. The callers in
        /// this file take Math.Max of the result and the month's mean outdoor temperature.
        /// </summary>
        private decimal ZnajdzTemperatureWewnSasiedniegoPomieszczenia(Przegroda przegroda, Budynek budynek,
            bool grzanie, int numerMiesiaca, bool zPrzerwami)
        {
            Pomieszczenie sasiedniePomieszczenie = null;
            // The scan does not stop at a match, so when several rooms carry the same dwelling and
            // room names, the last one found is used.
            foreach (Lokal lokal in budynek.Lokale)
            {
                if (lokal.CzyLokalOgrzewany)
                {
                    if (lokal.NazwaLokalu == przegroda.NazwaSasiedniegoLokalu)
                    {
                        foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
                        {
                            if (pomieszczenie.Nazwa == przegroda.NazwaSasiedniegoPomieszczenia)
                            {
                                sasiedniePomieszczenie = pomieszczenie;
                            }
                        }
                    }
                }
            }
            // If no room matched, sasiedniePomieszczenie is still null here and Contains searches
            // the zones for null.
            foreach (Lokal lokal in budynek.Lokale)
            {
                if (lokal.CzyLokalOgrzewany)
                {
                    foreach (StrefaTermiczna strefa in lokal.strefyTermiczne)
                    {
                        if (strefa.pomieszczenia.Contains(sasiedniePomieszczenie))
                        {
                            if (grzanie)
                            {
                                // zPrzerwami chooses between the month's intermittent heating
                                // temperature and the single constant heating setpoint of the
                                // zone.
                                return zPrzerwami ? strefa.wynikiPrzerwy.temperaturyObliczeniowe_H[numerMiesiaca - 1]
                                    : strefa.tempWewnetrznaGrzanie;
                            }
                            else
                            {
                                // Cooling always uses the monthly table; zPrzerwami has no effect
                                // on this branch.
                                return strefa.wynikiPrzerwy.temperaturyObliczeniowe_C[numerMiesiaca - 1];
                            }
                        }
                    }
                }
            }
            // -1 means no zone was found; a Math.Max with the outdoor mean in the caller replaces
            // it unless the month's mean is below -1.
            return -1;
        }
        /// <summary>
        /// Walks the dwelling's thermal zones instead of lokal.Pomieszczenia so that each opening
        /// is passed together with its zone, whose temperatures the loss and gain formulas need.
        /// Besides the partition's own openings, in cooling mode it also computes the gains of
        /// openings listed in the partition's adjacent-unheated-zone data.
        /// </summary>
        private void ObliczOtwory_Q(Lokal lokal, Budynek budynek, Srodowisko srodowisko)
        {
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2,
                string.Format("{0}.{1}. OTWORY - Q", numerKrokuP1, numerKrokuP2)));
            foreach (StrefaTermiczna strefa in lokal.strefyTermiczne)
            {
                foreach (Pomieszczenie pomieszczenie in strefa.pomieszczenia)
                {
                    this.drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3,
                        string.Format("{0}.{1}.{2}. Pomieszczenie: {3}", numerKrokuP1, numerKrokuP2, numerKrokuP3, pomieszczenie.Nazwa)));
                    foreach (Przegroda przegroda in pomieszczenie.Przegrody)
                    {
                        this.drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4,
                            string.Format("{0}.{1}.{2}.{3}. Przegroda: {4}", numerKrokuP1, numerKrokuP2, numerKrokuP3, numerKrokuP4, przegroda.Nazwa)));
                        foreach (Otwor otwor in przegroda.Otwory)
                        {
                            this.drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek5,
                                string.Format("{0}.{1}.{2}.{3}.{4}. Otwór: {5}", numerKrokuP1, numerKrokuP2, numerKrokuP3, numerKrokuP4, numerKrokuP5, otwor.Nazwa)));
                            ObliczOtwor_Q(otwor, budynek, srodowisko, pomieszczenie, przegroda, strefa, lokal);
                            // Advances the level-5 heading number so the next opening gets the
                            // next number.
                            KolejnyKrok(numerKrokuP5, 5);
                        }
                        // Adjacent-zone gains are added only in cooling mode and never for floors
                        // on ground or walls in ground.
                        if (JakiTrybObliczen(lokal) == TrybObliczen.Chlodzenie && przegroda.RodzajPrzegrody != RodzajePrzegrod.PodlogaNaGruncie
                            && przegroda.RodzajPrzegrody != RodzajePrzegrod.ScianaWgruncie)
                        {
                            // Only partitions adjoining unheated space with an entered (not
                            // computed) btr below 1 qualify; with btr equal to 1 or a computed btr
                            // this block is skipped.
                            if (przegroda.Sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana && przegroda.WspRedukcyjny_Btr < 1
                                && !przegroda.CzyBTRobliczeniowy)
                            {
                                // The adjacent openings are used only when that zone's solar gains
                                // are set to the computed mode.
                                if (przegroda.ZyskiZprzyleglejStrefy.ZyskiSloneczneTryb == TrybZyskow.Obliczeniowy)
                                {
                                    foreach (Otwor otwor in przegroda.ZyskiZprzyleglejStrefy.Otwory)
                                    {
                                        this.drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek5,
                                            string.Format("{0}.{1}.{2}.{3}.{4}. Otwór w sąsiadującej przestrzeni nieogrzewanej: {5}",
                                            numerKrokuP1, numerKrokuP2, numerKrokuP3, numerKrokuP4, numerKrokuP5, otwor.Nazwa)));
                                        // These openings are not part of the Htr pass, so their
                                        // total area (count times the area of one) is set here
                                        // before the gain formula reads it.
                                        otwor.wyniki.powierzchniaLaczna = otwor.Ilosc * otwor.Powierzchnia_NUM;
                                        // With a null partition the orientation comes from the
                                        // opening itself, the interior temperature falls back to
                                        // the monthly outdoor mean, and no _bp gains are computed.
                                        ObliczOtwor_Q_zyski(otwor, budynek, srodowisko, null, strefa, lokal);
                                        KolejnyKrok(numerKrokuP5, 5);
                                    }
                                }
                            }
                        }
                        KolejnyKrok(numerKrokuP4, 4);
                    }
                    KolejnyKrok(numerKrokuP3, 3);
                }
            }
            KolejnyKrok(numerKrokuP2, 2);
        }

        /// <summary>
        /// Computes only solar gains for every opening in the dwelling's rooms, without losses. It
        /// passes no zone, so in ObliczOtwor_Q_zyski an unheated or cooling-mode dwelling uses the
        /// monthly outdoor mean as the interior temperature and always gets cooling gains as well.
        /// </summary>
        private void ObliczOtworyNO_Qgn(Lokal lokal, Budynek budynek, Srodowisko srodowisko)
        {
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2,
                string.Format("{0}.{1}. OTWORY - Qgn", numerKrokuP1, numerKrokuP2)));
            foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
            {
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3,
                    string.Format("{0}.{1}.{2}. Pomieszczenie: {3}", numerKrokuP1, numerKrokuP2, numerKrokuP3, pomieszczenie.Nazwa)));
                foreach (Przegroda przegroda in pomieszczenie.Przegrody)
                {
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4,
                        string.Format("{0}.{1}.{2}.{3}. Przegroda: {4}", numerKrokuP1, numerKrokuP2, numerKrokuP3, numerKrokuP4, przegroda.Nazwa)));
                    // Openings in internal walls are skipped here: they get neither an area nor
                    // gains on this path.
                    if (przegroda.RodzajPrzegrody != RodzajePrzegrod.ScianaWewnetrzna)
                    {
                        foreach (Otwor otwor in przegroda.Otwory)
                        {
                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek5,
                                string.Format("{0}.{1}.{2}.{3}.{4}. Otwór: {5}",
                                    numerKrokuP1, numerKrokuP2, numerKrokuP3, numerKrokuP4, numerKrokuP5, otwor.Nazwa)));
                            // The area is set here because the gain formulas below read
                            // powierzchniaLaczna.
                            otwor.wyniki.powierzchniaLaczna = otwor.Ilosc * otwor.Powierzchnia_NUM;
                            // The partition is passed, so orientation and shading take the
                            // partition's orientation; the zone is null.
                            ObliczOtwor_Q_zyski(otwor, budynek, srodowisko, przegroda, null, lokal);
                            KolejnyKrok(numerKrokuP5, 5);
                        }
                    }
                    KolejnyKrok(numerKrokuP4, 4);
                }
                KolejnyKrok(numerKrokuP3, 3);
            }
            KolejnyKrok(numerKrokuP2, 2);
        }

        /// <summary>
        /// Walks the dwelling's rooms, partitions and openings, including openings in internal
        /// walls, and computes each opening's Htr through ObliczOtwor_Htr.
        /// </summary>
        private void ObliczOtwory_Htr(Lokal lokal, Budynek budynek, Srodowisko srodowisko)
        {
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2,
                string.Format("{0}.{1}. OTWORY - Htr", numerKrokuP1, numerKrokuP2)));
            foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
            {
                this.drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3,
                        string.Format("{0}.{1}.{2}. Pomieszczenie: {3}", numerKrokuP1, numerKrokuP2, numerKrokuP3, pomieszczenie.Nazwa)));
                foreach (Przegroda przegroda in pomieszczenie.Przegrody)
                {
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4,
                        string.Format("{0}.{1}.{2}.{3}. Przegroda: {4}", numerKrokuP1, numerKrokuP2, numerKrokuP3, numerKrokuP4, przegroda.Nazwa)));
                    foreach (Otwor otwor in przegroda.Otwory)
                    {
                        this.drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek5,
                            string.Format("{0}.{1}.{2}.{3}.{4}. Otwór: {5}", numerKrokuP1, numerKrokuP2, numerKrokuP3, numerKrokuP4, numerKrokuP5, otwor.Nazwa)));
                        ObliczOtwor_Htr(otwor, przegroda, pomieszczenie, budynek, srodowisko, lokal);
                        KolejnyKrok(numerKrokuP5, 5);
                    }
                    KolejnyKrok(numerKrokuP4, 4);
                }
                KolejnyKrok(numerKrokuP3, 3);
            }
            KolejnyKrok(numerKrokuP2, 2);
        }

        /// <summary>
        /// Sets the opening's area (count times the area of one) and its Htr = btr * (A * U +
        /// Htr,ml), with btr taken from the neighbourhood of its partition in the same way as for
        /// the partition itself. The partition subtracts this area from its own afterwards.
        /// </summary>
        private void ObliczOtwor_Htr(Otwor otwor, Przegroda przegroda, Pomieszczenie pomieszczenie, Budynek budynek, Srodowisko srodowisko, Lokal lokal)
        {
            otwor.wyniki.powierzchniaLaczna = otwor.Ilosc * otwor.Powierzchnia_NUM;
            // Sum of the Htr of the opening's linear thermal bridges, which must already be
            // computed; with no bridges it is 0.
            decimal htrMostkow = otwor.MostkiLiniowe.Sum(m => m.wyniki.wspStratCieplaPrzezPrzenikanie);
            decimal htrBezMostkow = otwor.wyniki.powierzchniaLaczna * otwor.WspU_NUM;
            // The btrMOC cases divide by this difference; if the room temperature equals the
            // design outdoor temperature, decimal division throws DivideByZeroException.
            decimal roznicaTempMOC = pomieszczenie.TemperaturaWewnetrzna - srodowisko.TemperaturaZewnetrzna;
            // btr and btrMOC start at 0 and keep that value for any neighbourhood the switch does
            // not list.
            decimal btr = 0m, btrMOC = 0m, tempSasiada = 0m;
            switch (przegroda.Sasiedztwo)
            {
                case SasiedztwaPrzegrody.PrzestrzenNieogrzewana:
                    // A computed btr takes wsp_b of the unheated room found by the BTR dwelling
                    // and room names; otherwise the entered reduction factor is used.
                    btr = przegroda.CzyBTRobliczeniowy
                        ? SasiedniePomieszczenieNieogrzewane(przegroda.NazwaSasiedniegoLokaluBTR, przegroda.NazwaSasiedniegoPomieszczeniaBTR, budynek).wynikiNieogrz.wsp_b
                        : przegroda.WspRedukcyjny_Btr;
                    btrMOC = btr;
                    break;
                // Within the same dwelling at another temperature, btr stays 0 and only btrMOC is
                // set. Example: room 20 °C, neighbour 16 °C, design outdoor -20 °C gives (20 - 16)
                // / 40 = 0.1.
                case SasiedztwaPrzegrody.PomieszczenieTegoSamegoLokaluOinnejTemp:
                    btrMOC = (pomieszczenie.TemperaturaWewnetrzna - ZnajdzTemperatureWewnSasiedniegoPomieszczeniaMOC(przegroda, budynek, lokal.NazwaLokalu)) / roznicaTempMOC;
                    break;
                case SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoLokalu:
                    tempSasiada = ZnajdzTemperatureWewnSasiedniegoPomieszczeniaInnegoLokaluMOC(przegroda, budynek, przegroda.NazwaSasiedniegoLokalu);
                    btr = 1m;
                    // The neighbour's temperature is averaged with the annual mean outdoor
                    // temperature. Example: room 20, neighbour 20, annual mean 8, design outdoor
                    // -20 gives (20 - 14) / 40 = 0.15.
                    btrMOC = (pomieszczenie.TemperaturaWewnetrzna - (tempSasiada + srodowisko.SredniaRocznaTemperaturaZewnetrzna) / 2) / roznicaTempMOC;
                    break;
                case SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoBudynku:
                    tempSasiada = przegroda.TempWewnGrzanie_NUM;
                    btr = 1m;
                    // For another building only the annual mean enters btrMOC; tempSasiada is used
                    // only in the summing value set below. Example: (20 - 8) / 40 = 0.3.
                    btrMOC = (pomieszczenie.TemperaturaWewnetrzna - srodowisko.SredniaRocznaTemperaturaZewnetrzna) / roznicaTempMOC;
                    break;
            }
            // Heated neighbours (btr = 1 above) sum with the time-constant btr of the two
            // temperatures; the others sum the plain Htr (Otwor.WspStratCieplaPrzezPrzenikanieDoSumowania).
            if (przegroda.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoLokalu || przegroda.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoBudynku)
                otwor.wyniki.wspStratCieplaPrzezPrzenikanieDoSumowania = WspBtrMiedzyOgrzewanymiDoStalejCzasowej(pomieszczenie.TemperaturaWewnetrzna, tempSasiada) * (htrBezMostkow + htrMostkow);
            // The BezML values leave out the bridge term; each _MOC value is the same product with
            // btrMOC in place of btr.
            otwor.wyniki.wspStratCieplaPrzezPrzenikanieBezML = btr * htrBezMostkow;
            otwor.wyniki.wspStratCieplaPrzezPrzenikanieBezML_MOC = btrMOC * htrBezMostkow;
            otwor.wyniki.wspStratCieplaPrzezPrzenikanie = btr * (htrBezMostkow + htrMostkow);
            otwor.wyniki.wspStratCieplaPrzezPrzenikanie_MOC = btrMOC * (htrBezMostkow + htrMostkow);
            // The report shows btr only; btrMOC and the summing value are not printed.
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę wsp. strat ciepła przez przenikanie (Htr) ze wzoru: {0}", @"Htr = btr * (A * U + Htr,ml)")));
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Dane: (1) wsp. redukcyjny (btr) = {0}; (2) powierzchnia (A) = {1} [m²]; (3) wsp. U = {2} [W/m²K]; (4) wsp. strat ciepła mostków liniowych (Htr,ml) = {3} [W/K]",
                btr.ToString("0.00"), otwor.wyniki.powierzchniaLaczna.ToString("0.00"), otwor.WspU_NUM.ToString("0.000"), htrMostkow.ToString("0.00"))));
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wynik: {0} [W/K]", otwor.wyniki.wspStratCieplaPrzezPrzenikanie.ToString("0.00"))));
        }

        /// <summary>
        /// Solar radiation on the opening's plane in the given month (1 to 12), from the station's
        /// mean monthly irradiance [W/m²] (see Srodowisko): horizontal for a tilt of 0, otherwise
        /// the orientation of the partition (or of the opening itself when no partition is given).
        /// For heating a tilted plane takes the vertical value times kα of its orientation and tilt,
        /// and the result is the month's sum [Wh/m²]; for cooling the station's value for that tilt
        /// is returned as it is, as the mean flux [W/m²].
        /// </summary>
        private decimal PromieniowanieSloneczne(TrybObliczen trybObliczen, Otwor otwor, Srodowisko srodowisko, Przegroda przegroda, int numerMiesiaca)
        {
            decimal promieniowanie;
            // A tilt of exactly 0 reads the horizontal table; any other tilt reads the plane table
            // by orientation.
            uint nachylenie = otwor.NachylenieDoPoziomu;
            if (nachylenie == 0)
            {
                promieniowanie = srodowisko.PromieniowanieSlonecznePoziom[numerMiesiaca - 1];
            }
            else
            {
                // Without a partition (openings of an adjacent unheated zone) the opening's own
                // orientation is used.
                int indeksOrientacji = K_CertyfikatEnergetyczny.OrientacjaNapisNaIndeks(przegroda == null ? otwor.Orientacja : przegroda.Orientacja);
                // Tilts 30, 45 and 60 map to columns 0, 1 and 2; every other tilt, 90 included and
                // also for example 20, maps to column 3, the vertical value.
                int indeksNachylenia = nachylenie == 30 ? 0 : (nachylenie == 45 ? 1 : (nachylenie == 60 ? 2 : 3));
                // Cooling, and heating at a tilt outside 30/45/60, read the table column directly;
                // heating at 30, 45 or 60 scales the vertical value by kAlfa of that orientation
                // and tilt.
                if (trybObliczen == TrybObliczen.Chlodzenie || indeksNachylenia == 3)
                    promieniowanie = srodowisko.PromieniowanieSlonecznePion[numerMiesiaca - 1, indeksOrientacji, indeksNachylenia];
                else
                    promieniowanie = srodowisko.PromieniowanieSlonecznePion[numerMiesiaca - 1, indeksOrientacji, 3] * kAlfa[indeksOrientacji, indeksNachylenia];
            }
            // Only heating turns the mean flux into a monthly sum. Example: 50 W/m² over 744 h
            // gives 37200 Wh/m², which the report shows as 37.20 kWh/m².
            if (trybObliczen == TrybObliczen.BezChlodzenia)
            {
                promieniowanie = promieniowanie * liczbaGodzinWmiesiacu[numerMiesiaca - 1];
            }
            return promieniowanie;
        }

        /// <summary>
        /// Monthly solar gains [kWh] by PN-EN ISO 13790: Qsol = (Fsh,ob * Asol * Isol - Fr * PHIr) *
        /// tM / 1000, with Asol = g * fc * (glazed share) * A, Fr = (1 + cos β) / 2 and the
        /// radiation to the sky PHIr = Rse * U * A * hr * (θe - θsky), where hr = 4 * ε * σ * (θss +
        /// 273)³ and θss is the mean of the sky temperature and the outer surface temperature
        /// θe + Rse * U * (θint - θe).
        /// </summary>
        private decimal ZyskiOdSloncaChlodzenie(Otwor otwor, Budynek budynek, Srodowisko srodowisko, Przegroda przegroda, int numerMiesiaca, decimal temperaturaWewnetrzna)
        {
            decimal wspZacienienia = SkumulowanyWspZacienienia(budynek, otwor, srodowisko, przegroda, numerMiesiaca);
            // UdzialPowierzchniSzklonej is a percentage, hence the division by 100. Example: g
            // 0.6, fc 1, 70 %, A 2 m² gives Asol 0.84 m².
            decimal powierzchniaEfektywna = otwor.Wsp_g_NUM * otwor.Wsp_fc * otwor.UdzialPowierzchniSzklonej / 100 * otwor.wyniki.powierzchniaLaczna;
            decimal promieniowanie = PromieniowanieSloneczne(TrybObliczen.Chlodzenie, otwor, srodowisko, przegroda, numerMiesiaca);
            // Fr is 1 for a horizontal opening (cos 0 = 1) and 0.5 for a vertical one (cos 90° =
            // 0).
            decimal wsp_Fr = (1m + (decimal)Math.Cos(otwor.NachylenieDoPoziomu * Math.PI / 180)) / 2;
            decimal tempZewn = srodowisko.SrednieWieloletnieTemperatury[numerMiesiaca - 1];
            decimal tempNieboskl = srodowisko.SrednieTemperaturyNiebosklonu[numerMiesiaca - 1];
            // Outer surface temperature from the interior temperature the caller passes; Rse·U is
            // the share of the inside-outside difference that reaches the surface.
            decimal tempPowierzchni = tempZewn + otwor.OporRse_NUM * otwor.WspU_NUM * (temperaturaWewnetrzna - tempZewn);
            // +273 converts the mean of surface and sky temperatures to kelvin; the cube is taken
            // in double and cast back to decimal.
            decimal wsp_hr = 4 * otwor.Emisyjnosc_NUM * stalaStefanaBoltzmanna * (decimal)Math.Pow((double)((tempPowierzchni + tempNieboskl) / 2 + 273), 3);
            decimal strumienDoNieboskl = otwor.OporRse_NUM * otwor.WspU_NUM * otwor.wyniki.powierzchniaLaczna * wsp_hr * (tempZewn - tempNieboskl);
            // Example: Fsh 1, Asol 0.84, Isol 100 W/m² give 84 W; Fr 0.5 times PHIr 20 W gives 10
            // W; (84 - 10) × 720 h / 1000 = 53.28 kWh. The result is negative when the sky term
            // exceeds the solar term.
            return (wspZacienienia * powierzchniaEfektywna * promieniowanie - wsp_Fr * strumienDoNieboskl) * liczbaGodzinWmiesiacu[numerMiesiaca - 1] * (decimal)Math.Pow(10, -3);
        }

        /// <summary>
        /// Returns the building's shared factor when the opening uses shared shading, the opening's
        /// own entered factor when shading is not computed, and otherwise the product of the
        /// horizon, vertical-fin and overhang factors with the movable-element factor for the
        /// month.
        /// </summary>
        private decimal SkumulowanyWspZacienienia(Budynek budynek, Otwor otwor, Srodowisko srodowisko, Przegroda przegroda, int numerMiesiaca)
        {
            decimal wspolczynnikZacienienia = budynek.WspolczynnikZacienienia_Z;
            if (!otwor.CzyZacienienieWspolne)
            {
                if (!otwor.CzyZacienienieObliczeniowe)
                {
                    wspolczynnikZacienienia = otwor.WspolczynnikZacienienia_Z;
                }
                else
                {
                    // Latitude is stored as text and parsed with uint.Parse, so text that is not a
                    // non-negative integer throws before any factor is computed.
                    decimal elementyZacieniajaceOtoczenie = ZewnetrzneElementyZacieniajace.Otoczenie(uint.Parse(srodowisko.SzerokoscGeograficzna), otwor.OtoczenieKat,
                        przegroda == null ? otwor.Orientacja : przegroda.Orientacja);
                    decimal elementyZacieniajacePion = ZewnetrzneElementyZacieniajace.Pion(uint.Parse(srodowisko.SzerokoscGeograficzna), otwor.ElementPionowyKat,
                        przegroda == null ? otwor.Orientacja : przegroda.Orientacja);
                    decimal elementyZacieniajacePoziom = ZewnetrzneElementyZacieniajace.Poziom(uint.Parse(srodowisko.SzerokoscGeograficzna), otwor.ElementPoziomyKat,
                        przegroda == null ? otwor.Orientacja : przegroda.Orientacja);
                    decimal udzialCzasuUzyciaElementowRuchomych = 1m;
                    // With f the month's share of time the movable elements are in use, the factor
                    // is 1 - f + f·fc. Example: f 0.4, fc 0.5 gives 0.6 + 0.2 = 0.8. A share of 0
                    // or less leaves it at 1.
                    if (otwor.UdzialCzasuUzyciaElementow > 0)
                    {
                        udzialCzasuUzyciaElementowRuchomych = 1 - otwor.UdzialCzasuUzyciaElementowZacieniajacych(numerMiesiaca) +
                            otwor.UdzialCzasuUzyciaElementowZacieniajacych(numerMiesiaca) * otwor.Wsp_fcRuchomeElementy_NUM;
                    }
                    wspolczynnikZacienienia = elementyZacieniajaceOtoczenie * elementyZacieniajacePion * elementyZacieniajacePoziom
                        * udzialCzasuUzyciaElementowRuchomych;
                }
            }
            return wspolczynnikZacienienia;
        }

        /// <summary>
        /// Chooses between two gain formulas. An unheated dwelling or a cooling-mode dwelling gets
        /// the ISO 13790 balance for heating, with the zone's monthly intermittent heating
        /// temperature, or the monthly outdoor mean when partition or zone is null. It also gets
        /// _bp gains at the constant setpoint only when both are given, and cooling gains when
        /// there is no zone or the zone is cooled. Otherwise the plain product is used and _bp
        /// copies it. Each call adds onto the index-0 sums, so running it twice for one opening
        /// doubles them.
        /// </summary>
        private void ObliczOtwor_Q_zyski(Otwor otwor, Budynek budynek, Srodowisko srodowisko, Przegroda przegroda, StrefaTermiczna strefa, Lokal lokal)
        {
            if (!lokal.CzyLokalOgrzewany || JakiTrybObliczen(lokal) == TrybObliczen.Chlodzenie)
            {
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format(
                    "Liczę zyski ciepła od promieniowania słonecznego (Qsol) ze wzoru: {0}", "\nQsol = PHIsol * tM / 1000 = (Fsh,ob * Asol * Isol - Fr * PHIr) * tM / 1000")));
                // Months run from 1 to 12 and index the result arrays directly; the environment's
                // monthly arrays are read at i - 1.
                for (int i = 1; i <= 12; i++)
                {
                    // liczę zyski na potrzeby ogrzewania
                    otwor.wyniki.zyskiCieplaOdSlonca[i] = ZyskiOdSloncaChlodzenie(otwor, budynek, srodowisko, przegroda, i,
                        przegroda == null || strefa == null ? srodowisko.SrednieWieloletnieTemperatury[i - 1] : strefa.wynikiPrzerwy.temperaturyObliczeniowe_H[i - 1]);
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format(
                        "[OGRZEWANIE] Wynik dla miesiąca {0}: {1} [kWh/mc]", i, otwor.wyniki.zyskiCieplaOdSlonca[i].ToString("0.00"))));
                    otwor.wyniki.zyskiCieplaOdSlonca[0] += otwor.wyniki.zyskiCieplaOdSlonca[i];
                    if (przegroda != null && strefa != null)
                    {
                        // zyski na potrzeby ogrzewania bez przerwy
                        otwor.wyniki.zyskiCieplaOdSlonca_bp[i] = ZyskiOdSloncaChlodzenie(otwor, budynek, srodowisko, przegroda, i, strefa.tempWewnetrznaGrzanie);
                        otwor.wyniki.zyskiCieplaOdSlonca_bp[0] += otwor.wyniki.zyskiCieplaOdSlonca_bp[i];
                    }
                }
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format(
                        "[OGRZEWANIE] Suma roczna: {0} [kWh/rok]", otwor.wyniki.zyskiCieplaOdSlonca[0].ToString("0.00"))));
                // Without a zone the cooling gains are always computed; with a zone only when it
                // is cooled.
                if (strefa == null || strefa.chlodzona)
                {
                    for (int i = 1; i <= 12; i++)
                    {
                        // liczę zyski na potrzeby chłodzenia
                        otwor.wyniki.zyskiCieplaOdSlonca_CHLOD[i] = ZyskiOdSloncaChlodzenie(otwor, budynek, srodowisko, przegroda, i,
                        przegroda == null || strefa == null ? srodowisko.SrednieWieloletnieTemperatury[i - 1] : strefa.wynikiPrzerwy.temperaturyObliczeniowe_C[i - 1]);
                        drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format(
                            "[CHŁODZENIE] Wynik dla miesiąca {0}: {1} [kWh/mc]", i, otwor.wyniki.zyskiCieplaOdSlonca_CHLOD[i].ToString("0.00"))));
                        otwor.wyniki.zyskiCieplaOdSlonca_CHLOD[0] += otwor.wyniki.zyskiCieplaOdSlonca_CHLOD[i];
                    }
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format(
                            "[CHŁODZENIE] Suma roczna: {0} [kWh/rok]", otwor.wyniki.zyskiCieplaOdSlonca_CHLOD[0].ToString("0.00"))));
                }
            }
            else // ogrzewanie
            {
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę zyski ciepła " +
                    "od promieniowania słonecznego (Qsol) ze wzoru: {0}", "Qsol = C * A * I * g * Z")));
                for (int i = 1; i <= 12; i++)
                {
                    // Shading and radiation are recomputed for each month; radiation here is the
                    // monthly sum in Wh/m² from heating mode.
                    decimal zacienienie = SkumulowanyWspZacienienia(budynek, otwor, srodowisko, przegroda, i);
                    decimal promieniowanieSloneczne = PromieniowanieSloneczne(TrybObliczen.BezChlodzenia, otwor, srodowisko, przegroda, i);
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Dane dla miesiąca {0}:" +
                        " (1) udział powierzchni szklonej (C) = {1}; (2) powierzchnia (A) = {2} [m²];" +
                        " (3) skorygowane promieniowanie słoneczne (I) = {3} [kWh/m²mc]; (4) wsp. g = {4}; (5) wsp. zacienienia (Z) = {5}",
                        i, (otwor.UdzialPowierzchniSzklonej / 100).ToString("0.00"), otwor.wyniki.powierzchniaLaczna.ToString("0.00"),
                        (promieniowanieSloneczne * (decimal)Math.Pow(10, -3)).ToString("0.00"),
                        (otwor.Wsp_g_NUM * otwor.Wsp_fc).ToString("0.00"), zacienienie.ToString("0.00"))));
                    otwor.wyniki.zyskiCieplaOdSlonca[i] = ZyskiOdSloncaGrzanie(otwor, promieniowanieSloneczne, zacienienie);
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wynik dla miesiąca {0}:" +
                        " {1} [kWh/mc]", i, otwor.wyniki.zyskiCieplaOdSlonca[i].ToString("0.00"))));
                    otwor.wyniki.zyskiCieplaOdSlonca[0] += otwor.wyniki.zyskiCieplaOdSlonca[i];
                    // The plain formula does not depend on the interior temperature, so the _bp
                    // gains equal the intermittent-heating gains month by month.
                    otwor.wyniki.zyskiCieplaOdSlonca_bp[i] = otwor.wyniki.zyskiCieplaOdSlonca[i];
                    otwor.wyniki.zyskiCieplaOdSlonca_bp[0] += otwor.wyniki.zyskiCieplaOdSlonca_bp[i];
                }
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Suma roczna: " +
                        "{0} [kWh/rok]", otwor.wyniki.zyskiCieplaOdSlonca[0].ToString("0.00"))));
            }
            
        }
        /// <summary>
        /// Adds the opening's solar gains unless it sits in an internal wall, then computes monthly
        /// heating losses for intermittent and constant heating and, for a cooled zone, cooling
        /// losses. Each month's neighbour temperature depends on the partition's neighbourhood.
        /// strefa is dereferenced throughout, so it must not be null, and wyniki must already hold
        /// the Htr from ObliczOtwor_Htr.
        /// </summary>
        private void ObliczOtwor_Q(Otwor otwor, Budynek budynek, Srodowisko srodowisko, Pomieszczenie pomieszczenie,
            Przegroda przegroda, StrefaTermiczna strefa, Lokal lokal)
        {
            if (przegroda.RodzajPrzegrody != RodzajePrzegrod.ScianaWewnetrzna)
            {
                ObliczOtwor_Q_zyski(otwor, budynek, srodowisko, przegroda, strefa, lokal);
            }
            // Both are set before the loop; for a neighbourhood none of the branches below
            // matches, they stay -1 and the loss is taken against -1 °C.
            decimal temperaturaZewn = -1;
            decimal temperaturaZewn_bp = -1;
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("[OGRZEWANIE] Liczę " +
                "straty ciepła przez przenikanie (Qtr) ze wzoru: {0}" +
                "\ngdzie: (1) wsp. Htr = {1} [W/K]", "Qtr = Htr * (θint,H - θe) * tM / 1000", otwor.wyniki.wspStratCieplaPrzezPrzenikanie.ToString("0.00"))));
            for (int i = 1; i <= 12; i++)
            {
                if (przegroda.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoLokalu)
                {
                    // Math.Max keeps the neighbour no colder than the month's outdoor mean and
                    // also replaces the -1 returned when no neighbouring zone is found.
                    temperaturaZewn = Math.Max(ZnajdzTemperatureWewnSasiedniegoPomieszczenia(przegroda, budynek, true, i, true), srodowisko.SrednieWieloletnieTemperatury[i - 1]);
                    temperaturaZewn_bp = Math.Max(ZnajdzTemperatureWewnSasiedniegoPomieszczenia(przegroda, budynek, true, i, false), srodowisko.SrednieWieloletnieTemperatury[i - 1]);
                }
                else if (przegroda.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieTegoSamegoLokalu || przegroda.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieTegoSamegoLokaluOinnejTemp)
                {
                    // For a room of the same dwelling the neighbour is given the zone's own
                    // temperatures, so θint - θe is 0 and these losses come out 0.
                    temperaturaZewn = strefa.wynikiPrzerwy.temperaturyObliczeniowe_H[i - 1];
                    temperaturaZewn_bp = strefa.tempWewnetrznaGrzanie;
                }
                else if (przegroda.Sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana)
                {
                    // Unheated space is taken at the outdoor mean; its reduction is already in Htr
                    // through btr.
                    temperaturaZewn = srodowisko.SrednieWieloletnieTemperatury[i - 1];
                    temperaturaZewn_bp = srodowisko.SrednieWieloletnieTemperatury[i - 1];
                }
                else if (przegroda.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoBudynku)
                {
                    temperaturaZewn = Math.Max(przegroda.TempWewnGrzanie_NUM, srodowisko.SrednieWieloletnieTemperatury[i - 1]);
                    temperaturaZewn_bp = Math.Max(przegroda.TempWewnGrzanie_NUM, srodowisko.SrednieWieloletnieTemperatury[i - 1]);
                }
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Dane dla miesiąca {0}: " +
                    "(2) temp. wewn. (θint,H) = {1} [°C]; (3) temp. zewn. (θe) = {2} [°C]; (4) liczba h w m-c (tM) = {3}",
                    i, strefa.wynikiPrzerwy.temperaturyObliczeniowe_H[i - 1].ToString("0.00"), temperaturaZewn.ToString("0.00"),
                    liczbaGodzinWmiesiacu[i - 1])));
                // Example: Htr 2.5 W/K, θint,H 20 °C, θe 0 °C, 744 h give 2.5 × 20 × 744 / 1000 =
                // 37.2 kWh.
                otwor.wyniki.stratyCieplaPrzezPrzenikanie[i] = otwor.wyniki.wspStratCieplaPrzezPrzenikanie *
                    (strefa.wynikiPrzerwy.temperaturyObliczeniowe_H[i - 1] - temperaturaZewn) * liczbaGodzinWmiesiacu[i - 1] * (decimal)Math.Pow(10, -3);
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wynik dla miesiąca {0}: {1} [kWh/mc]",
                    i, otwor.wyniki.stratyCieplaPrzezPrzenikanie[i].ToString("0.00"))));
                otwor.wyniki.stratyCieplaPrzezPrzenikanie[0] += otwor.wyniki.stratyCieplaPrzezPrzenikanie[i];
                // liczę straty ciepła na potrzeby ogrzewania dla grzania bez przerwy - przyda się później
                otwor.wyniki.stratyCieplaPrzezPrzenikanie_bp[i] = otwor.wyniki.wspStratCieplaPrzezPrzenikanie * (strefa.tempWewnetrznaGrzanie - temperaturaZewn_bp) *
                    liczbaGodzinWmiesiacu[i - 1] * (decimal)Math.Pow(10, -3);
                otwor.wyniki.stratyCieplaPrzezPrzenikanie_bp[0] += otwor.wyniki.stratyCieplaPrzezPrzenikanie_bp[i];
            }
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Suma roczna: {0} [kWh/rok]",
                otwor.wyniki.stratyCieplaPrzezPrzenikanie[0].ToString("0.00"))));
            // Cooling losses are computed only for a cooled zone; otherwise the _CHLOD array is
            // left unchanged.
            if (strefa.chlodzona)
            {
                // Reset so a neighbourhood matched by no branch again uses -1 rather than the last
                // heating value.
                temperaturaZewn = -1;
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("[CHŁODZENIE] Liczę " +
                "straty ciepła przez przenikanie (Qtr) ze wzoru: {0}" +
                "\ngdzie: (1) wsp. Htr = {1} [W/K]", "Qtr = Htr * (θint,C - θe) * tM / 1000", otwor.wyniki.wspStratCieplaPrzezPrzenikanie.ToString("0.00"))));
                for (int i = 1; i <= 12; i++)
                {
                    if (przegroda.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoLokalu)
                    {
                        temperaturaZewn = Math.Max(ZnajdzTemperatureWewnSasiedniegoPomieszczenia(przegroda, budynek, false, i, true), srodowisko.SrednieWieloletnieTemperatury[i - 1]);
                    }
                    else if (przegroda.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieTegoSamegoLokalu || przegroda.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieTegoSamegoLokaluOinnejTemp)
                    {
                        temperaturaZewn = strefa.wynikiPrzerwy.temperaturyObliczeniowe_C[i - 1];
                    }
                    else if (przegroda.Sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana)
                    {
                        temperaturaZewn = srodowisko.SrednieWieloletnieTemperatury[i - 1];
                    }
                    else if (przegroda.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoBudynku)
                    {
                        temperaturaZewn = Math.Max(przegroda.TempWewnChlodzenie_NUM, srodowisko.SrednieWieloletnieTemperatury[i - 1]);
                    }
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Dane dla miesiąca {0}: " +
                    "(2) temp. wewn. (θint,C) = {1} [°C]; (3) temp. zewn. (θe) = {2} [°C]; (4) liczba h w m-c (tM) = {3}",
                    i, strefa.wynikiPrzerwy.temperaturyObliczeniowe_C[i - 1].ToString("0.00"), temperaturaZewn.ToString("0.00"),
                    liczbaGodzinWmiesiacu[i - 1])));
                    // Uses the same Htr as heating; the month's loss is negative when the
                    // neighbour or outdoor temperature exceeds θint,C.
                    otwor.wyniki.stratyCieplaPrzezPrzenikanie_CHLOD[i] = otwor.wyniki.wspStratCieplaPrzezPrzenikanie *
                        (strefa.wynikiPrzerwy.temperaturyObliczeniowe_C[i - 1] - temperaturaZewn) * liczbaGodzinWmiesiacu[i - 1] * (decimal)Math.Pow(10, -3);
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wynik dla miesiąca {0}: {1} [kWh/mc]",
                        i, otwor.wyniki.stratyCieplaPrzezPrzenikanie_CHLOD[i].ToString("0.00"))));
                    otwor.wyniki.stratyCieplaPrzezPrzenikanie_CHLOD[0] += otwor.wyniki.stratyCieplaPrzezPrzenikanie_CHLOD[i];
                }
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Suma roczna: {0} [kWh/rok]",
                otwor.wyniki.stratyCieplaPrzezPrzenikanie_CHLOD[0].ToString("0.00"))));
            }
        }

        private decimal ZyskiOdSloncaGrzanie(Otwor otwor, decimal promieniowanieSloneczne, decimal wspZacienienia)
        {
            return otwor.UdzialPowierzchniSzklonej / 100 * otwor.wyniki.powierzchniaLaczna
                * promieniowanieSloneczne * (decimal)Math.Pow(10, -3) * otwor.Wsp_g_NUM * otwor.Wsp_fc * wspZacienienia;
        }
        #endregion Metody
    }
}
