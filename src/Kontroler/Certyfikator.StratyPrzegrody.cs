/*
 * Computes the monthly and yearly transmission heat losses (Qtr) of one partition in a thermal
 * zone, in kWh, for heating and, when the zone is cooled, for cooling. Results go into
 * przegroda.wyniki, and every input and result is also written as a line of the drukarzObliczen
 * calculation report. Ground partitions use a formula with Hg, Hpe and the station's annual mean
 * outdoor temperature; every other partition multiplies Htr by the gap between the zone
 * temperature and a temperature picked from its neighbour type. The zone's monthly design
 * temperatures, the coefficients in wyniki and liczbaGodzinWmiesiacu must all be filled before the
 * call. A small helper scales the difference between two interior temperatures and clamps it to
 * the range -1 to 1.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Xml.XPath;
using System.Linq;
using ALLARA.Model;

namespace ALLARA.Kontroler
{
    internal partial class Certyfikator : KlasaKontrolnaFormularzGlowny
    {
        #region metoda ObliczPrzegrode_Qtr

        /// <summary>
        /// Oblicza PRZEGRODĘ w StrefieTermicznej wykorzystując wszystkie dane pomocnicze
        /// </summary>
        private void ObliczPrzegrode_Qtr(ALLARA.Model.Przegroda przegroda, ALLARA.Model.Pomieszczenie pomieszczenie, ALLARA.Model.Budynek budynek, ALLARA.Model.Srodowisko srodowisko, ALLARA.Model.StrefaTermiczna strefa)
        {
            // Temperature on the far side of the partition for the main series. It is only
            // overwritten by the neighbour branch that matches, so with an unmatched neighbour
            // type it keeps the previous month's value, or -99 in the first month.
            decimal temperaturaNizszaWewnetrznaZGrzania = -99;
            // Far-side temperature for the _bp series, which is paired with the zone's fixed
            // heating temperature rather than the monthly design value.
            decimal temperaturaWewnetrznaZGrzania_BP = -99;



            // Walls and floors in contact with the ground take the Hg/Hpe branch below; every
            // other partition type is handled here.
            if (przegroda.RodzajPrzegrody != RodzajePrzegrod.PodlogaNaGruncie && przegroda.RodzajPrzegrody != RodzajePrzegrod.ScianaWgruncie)
            {
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Liczę straty ciepła przez przenikanie (Qtr) ze wzoru: {0}\ngdzie: (1) wsp. Htr = {1} [W/K]", "Qtr = Htr * (θint,H - θe) * tM / 1000", przegroda.wyniki.wspStratCieplaPrzezPrzenikanie.ToString("0.00"))));
                // Months run 1..12. Result arrays use index m for the month and index 0 for the
                // yearly sum, so they need at least 13 entries, while the temperature and hour
                // tables are read at m - 1.
                for (int m = 1; m <= 12; m++)
                {
                    if (przegroda.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoLokalu)
                    {
                        temperaturaNizszaWewnetrznaZGrzania = ZnajdzTemperatureWewnSasiedniegoPomieszczenia(przegroda, budynek, true, m, true);
                        // Clamps the neighbour's temperature from below by the monthly outdoor
                        // mean, so the far side is never taken as colder than outside. For
                        // example, a neighbour at -5 °C in a month averaging 3 °C counts as 3 °C.
                        temperaturaNizszaWewnetrznaZGrzania = Math.Max(temperaturaNizszaWewnetrznaZGrzania, srodowisko.SrednieWieloletnieTemperatury[m - 1]);
                        temperaturaWewnetrznaZGrzania_BP = ZnajdzTemperatureWewnSasiedniegoPomieszczenia(przegroda, budynek, true, m, false);
                        temperaturaWewnetrznaZGrzania_BP = Math.Max(temperaturaWewnetrznaZGrzania_BP, srodowisko.SrednieWieloletnieTemperatury[m - 1]);

                    }
                    else if (przegroda.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieTegoSamegoLokalu || przegroda.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieTegoSamegoLokaluOinnejTemp)
                    {
                        // A room of the same unit is taken at the zone's own monthly design
                        // temperature, so in the main series the difference is zero for that
                        // month.
                        temperaturaNizszaWewnetrznaZGrzania = strefa.wynikiPrzerwy.temperaturyObliczeniowe_H[m - 1];
                        temperaturaWewnetrznaZGrzania_BP = strefa.tempWewnetrznaGrzanie;

                    }
                    else if (przegroda.Sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana)
                    {
                        // For an unheated space, both loss series use the monthly outdoor mean as
                        // the far-side temperature. The estimated temperature of the unheated
                        // space is only stored, in tempSasiedniejPrzestrzeniNieogrz.
                        temperaturaNizszaWewnetrznaZGrzania = srodowisko.SrednieWieloletnieTemperatury[m - 1];
                        temperaturaWewnetrznaZGrzania_BP = srodowisko.SrednieWieloletnieTemperatury[m - 1];
                        decimal wsp_tmpNieogrz;
                        // The reduction factor b comes from the computed results of the named
                        // neighbouring unheated room when CzyBTRobliczeniowy is set; otherwise the
                        // value entered on the partition is used.
                        if (przegroda.CzyBTRobliczeniowy)
                        {
                            wsp_tmpNieogrz = SasiedniePomieszczenieNieogrzewane(przegroda.NazwaSasiedniegoLokaluBTR, przegroda.NazwaSasiedniegoPomieszczeniaBTR, budynek).wynikiNieogrz.wsp_b;
                        }
                        else { wsp_tmpNieogrz = przegroda.WspRedukcyjny_Btr; }
                        // Interpolates between inside and outside by b. For example, with a zone
                        // at 20 °C, b = 0.6 and 0 °C outside, this gives 20 - 0.6 * 20 = 8 °C.
                        przegroda.wyniki.tempSasiedniejPrzestrzeniNieogrz[m - 1] = strefa.wynikiPrzerwy.temperaturyObliczeniowe_H[m - 1] - wsp_tmpNieogrz * (strefa.wynikiPrzerwy.temperaturyObliczeniowe_H[m - 1] - srodowisko.SrednieWieloletnieTemperatury[m - 1]);
                    }
                    else if (przegroda.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoBudynku)
                    {
                        // A heated room of another building uses the temperature entered on the
                        // partition, also clamped from below by the outdoor monthly mean.
                        temperaturaNizszaWewnetrznaZGrzania = Math.Max(przegroda.TempWewnGrzanie_NUM, srodowisko.SrednieWieloletnieTemperatury[m - 1]);
                        temperaturaWewnetrznaZGrzania_BP = Math.Max(przegroda.TempWewnGrzanie_NUM, srodowisko.SrednieWieloletnieTemperatury[m - 1]);
                    }

                    // The value printed as θe is the far-side temperature chosen above, which is
                    // not always the outdoor temperature.
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Dane dla miesiąca {0}: (2) temp. wewn. (θint,H) = {1} [°C]; (3) temp. zewn. (θe)= {2} [°C]; (4) liczba h w m-c (tM) = {3}", m, strefa.wynikiPrzerwy.temperaturyObliczeniowe_H[m - 1].ToString("0.00"), temperaturaNizszaWewnetrznaZGrzania.ToString("0.00"), liczbaGodzinWmiesiacu[(m - 1)])));

                    // The factor 10^-3 converts Wh to kWh. For example, Htr = 10 W/K, 20 °C
                    // inside, 0 °C on the far side and 744 h give 10 * 20 * 744 / 1000 = 148.8 kWh
                    // for the month.
                    przegroda.wyniki.stratyCieplaPrzezPrzenikanie[m] = przegroda.wyniki.wspStratCieplaPrzezPrzenikanie * (strefa.wynikiPrzerwy.temperaturyObliczeniowe_H[m - 1] - temperaturaNizszaWewnetrznaZGrzania) * liczbaGodzinWmiesiacu[m - 1] * (decimal)Math.Pow(10.0, -3.0);
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Wynik dla miesiąca {0}: {1} [kWh/mc]", m, przegroda.wyniki.stratyCieplaPrzezPrzenikanie[m].ToString("0.00"))));
                    // The yearly total is built by adding to index 0, so it starts from whatever
                    // that entry holds on entry.
                    przegroda.wyniki.stratyCieplaPrzezPrzenikanie[0] += przegroda.wyniki.stratyCieplaPrzezPrzenikanie[m];

                    // Same formula, but with the zone's fixed heating temperature in place of the
                    // monthly design temperature.
                    przegroda.wyniki.stratyCieplaPrzezPrzenikanie_bp[m] = przegroda.wyniki.wspStratCieplaPrzezPrzenikanie * (strefa.tempWewnetrznaGrzanie - temperaturaWewnetrznaZGrzania_BP) * liczbaGodzinWmiesiacu[m - 1] * (decimal)Math.Pow(10.0, -3.0);
                    przegroda.wyniki.stratyCieplaPrzezPrzenikanie_bp[0] += przegroda.wyniki.stratyCieplaPrzezPrzenikanie_bp[m];
                }
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Suma roczna: {0} [kWh/rok]", przegroda.wyniki.stratyCieplaPrzezPrzenikanie[0].ToString("0.00"))));
            }
            else
            {
                // For ground partitions, wspStratCieplaPrzezPrzenikanie is reported and used as
                // Hg, and wspHpe carries the monthly swing of the outdoor temperature around the
                // annual mean.
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Liczę straty ciepła przez przenikanie (Qtr) ze wzoru: {0}\ngdzie: (1) wsp. Hg = {1} [W/K]; (3) średnia roczna temp. zewn. (θe) = {2} [°C]; (4) wsp. Hpe = {3} [W/K]", "Qtr = [Hg * (θint,H - θe) + Hpe * (θe - θe,m)] * tM / 1000", przegroda.wyniki.wspStratCieplaPrzezPrzenikanie.ToString("0.00"), srodowisko.SredniaRocznaTemperaturaZewnetrznaStacji.ToString("0.00"), przegroda.wyniki.wspHpe.ToString("0.00"))));
                for (int m = 1; m <= 12; m++)
                {
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Dane dla miesiąca {0}: (2) temp. wewn. (θint,H) = {1} [°C]; (5) temp. zewn. (θe,m)= {2} [°C]; (6) liczba h w m-c (tM) = {3}", m, strefa.wynikiPrzerwy.temperaturyObliczeniowe_H[m - 1].ToString("0.00"), srodowisko.SrednieWieloletnieTemperatury[m - 1].ToString("0.00"), liczbaGodzinWmiesiacu[(m - 1)])));

                    // Example: Hg = 5, θint = 20, annual mean 8, Hpe = 2, monthly mean -2 and 744
                    // h give (5 * 12 + 2 * 10) * 744 / 1000 = 59.52 kWh.
                    przegroda.wyniki.stratyCieplaPrzezPrzenikanie[m] = (przegroda.wyniki.wspStratCieplaPrzezPrzenikanie * (strefa.wynikiPrzerwy.temperaturyObliczeniowe_H[m - 1] - srodowisko.SredniaRocznaTemperaturaZewnetrznaStacji) + przegroda.wyniki.wspHpe * (srodowisko.SredniaRocznaTemperaturaZewnetrznaStacji - srodowisko.SrednieWieloletnieTemperatury[m - 1])) * liczbaGodzinWmiesiacu[m - 1] * (decimal)Math.Pow(10.0, -3.0);
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Wynik dla miesiąca {0}: {1} [kWh/mc]", m, przegroda.wyniki.stratyCieplaPrzezPrzenikanie[m].ToString("0.00"))));
                    przegroda.wyniki.stratyCieplaPrzezPrzenikanie[0] += przegroda.wyniki.stratyCieplaPrzezPrzenikanie[m];

                    // Only the steady part changes from the line above: it uses the zone's fixed
                    // heating temperature, while the Hpe term stays the same.
                    przegroda.wyniki.stratyCieplaPrzezPrzenikanie_bp[m] = (przegroda.wyniki.wspStratCieplaPrzezPrzenikanie * (strefa.tempWewnetrznaGrzanie - srodowisko.SredniaRocznaTemperaturaZewnetrznaStacji) + przegroda.wyniki.wspHpe * (srodowisko.SredniaRocznaTemperaturaZewnetrznaStacji - srodowisko.SrednieWieloletnieTemperatury[m - 1])) * liczbaGodzinWmiesiacu[m - 1] *(decimal) Math.Pow(10.0, -3.0);
                    przegroda.wyniki.stratyCieplaPrzezPrzenikanie_bp[0] += przegroda.wyniki.stratyCieplaPrzezPrzenikanie_bp[m];
                }
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Suma roczna: {0} [kWh/rok]", przegroda.wyniki.stratyCieplaPrzezPrzenikanie[0].ToString("0.00"))));
            }
            #region cooling
            // The cooling series is computed only for cooled zones; otherwise
            // stratyCieplaPrzezPrzenikanie_CHLOD is left untouched.
            if (strefa.chlodzona)
            {
                if (przegroda.RodzajPrzegrody != RodzajePrzegrod.PodlogaNaGruncie && przegroda.RodzajPrzegrody != RodzajePrzegrod.ScianaWgruncie)
                {
                    // Resets the far-side temperature so that heating-loop values are not carried
                    // into the cooling months.
                    temperaturaNizszaWewnetrznaZGrzania = -99;
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("[CHŁODZENIE] Liczę straty ciepła przez przenikanie (Qtr) ze wzoru: {0}\ngdzie: (1) wsp. Htr = {1} [W/K]", "Qtr = Htr * (θint,C - θe) * tM / 1000", przegroda.wyniki.wspStratCieplaPrzezPrzenikanie.ToString("0.00"))));
                    for (int m = 1; m <= 12; m++)
                    {
                        if (przegroda.RodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie || przegroda.RodzajPrzegrody == RodzajePrzegrod.ScianaWgruncie)
                        {
                            temperaturaNizszaWewnetrznaZGrzania = srodowisko.SrednieWieloletnieTemperatury[m - 1];
                        }
                        else if (przegroda.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoLokalu)
                        {
                            // The false flag asks for the neighbour's cooling-side temperature; as
                            // in heating, it is clamped from below by the outdoor monthly mean.
                            temperaturaNizszaWewnetrznaZGrzania = ZnajdzTemperatureWewnSasiedniegoPomieszczenia(przegroda, budynek, false, m, true);
                            temperaturaNizszaWewnetrznaZGrzania = Math.Max(temperaturaNizszaWewnetrznaZGrzania, srodowisko.SrednieWieloletnieTemperatury[m - 1]);


                        }
                        else if (przegroda.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieTegoSamegoLokalu || przegroda.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieTegoSamegoLokaluOinnejTemp)
                        {
                            // Rooms of the same unit use the zone's monthly cooling design
                            // temperature, so the difference, and with it this month's result, is
                            // zero.
                            temperaturaNizszaWewnetrznaZGrzania = strefa.wynikiPrzerwy.temperaturyObliczeniowe_C[m - 1];

                        }
                        else if (przegroda.Sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana)
                        {
                            temperaturaNizszaWewnetrznaZGrzania = srodowisko.SrednieWieloletnieTemperatury[m - 1];
                        }
                        else if (przegroda.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoBudynku)
                        {
                            // Uses the cooling temperature entered on the partition, not the
                            // heating one.
                            temperaturaNizszaWewnetrznaZGrzania = Math.Max(przegroda.TempWewnChlodzenie_NUM, srodowisko.SrednieWieloletnieTemperatury[m - 1]);
                        }
                        drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Dane dla miesiąca {0}: (2) temp. wewn. (θint,C) = {1} [°C]; (3) temp. zewn. (θe)= {2} [°C]; (4) liczba h w m-c (tM) = {3}", m, strefa.wynikiPrzerwy.temperaturyObliczeniowe_C[m - 1].ToString("0.00"), temperaturaNizszaWewnetrznaZGrzania.ToString("0.00"), liczbaGodzinWmiesiacu[(m - 1)])));

                        // Same Htr formula as heating, with θint,C. Months where the far side is
                        // warmer than the zone give negative values, and these also enter the
                        // yearly sum.
                        przegroda.wyniki.stratyCieplaPrzezPrzenikanie_CHLOD[m] = przegroda.wyniki.wspStratCieplaPrzezPrzenikanie * (strefa.wynikiPrzerwy.temperaturyObliczeniowe_C[m - 1] - temperaturaNizszaWewnetrznaZGrzania) * liczbaGodzinWmiesiacu[m - 1] *(decimal)Math.Pow(10.0, -3.0);
                        drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Wynik dla miesiąca {0}: {1} [kWh/mc]", m, przegroda.wyniki.stratyCieplaPrzezPrzenikanie_CHLOD[m].ToString("0.00"))));
                        przegroda.wyniki.stratyCieplaPrzezPrzenikanie_CHLOD[0] += przegroda.wyniki.stratyCieplaPrzezPrzenikanie_CHLOD[m];

                    }
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Suma roczna: {0} [kWh/rok]", przegroda.wyniki.stratyCieplaPrzezPrzenikanie_CHLOD[0].ToString("0.00"))));
                }
                else
                {
                    // The ground branch for cooling repeats the heating formula, with the monthly
                    // cooling design temperature as θint.
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("[CHŁODZENIE] Liczę straty ciepła przez przenikanie (Qtr) ze wzoru: {0}\ngdzie: (1) wsp. Hg = {1} [W/K]; (3) średnia roczna temp. zewn. (θe) = {2} [°C]; (4) wsp. Hpe = {3} [W/K]", "Qtr = [Hg * (θint,C - θe) + Hpe * (θe - θe,m)] * tM / 1000", przegroda.wyniki.wspStratCieplaPrzezPrzenikanie.ToString("0.00"), srodowisko.SredniaRocznaTemperaturaZewnetrznaStacji.ToString("0.00"), przegroda.wyniki.wspHpe.ToString("0.00"))));
                    for (int m = 1; m <= 12; m++)
                    {
                        drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Dane dla miesiąca {0}: (2) temp. wewn. (θint,C) = {1} [°C]; (5) temp. zewn. (θe,m)= {2} [°C]; (6) liczba h w m-c (tM) = {3}", m, strefa.wynikiPrzerwy.temperaturyObliczeniowe_C[m - 1].ToString("0.00"), srodowisko.SrednieWieloletnieTemperatury[m - 1].ToString("0.00"), liczbaGodzinWmiesiacu[(m - 1)])));

                        // Only the Hg term uses the cooling temperature; the Hpe term is the same
                        // as in the heating calculation for that month.
                        przegroda.wyniki.stratyCieplaPrzezPrzenikanie_CHLOD[m] = (przegroda.wyniki.wspStratCieplaPrzezPrzenikanie * (strefa.wynikiPrzerwy.temperaturyObliczeniowe_C[m - 1] - srodowisko.SredniaRocznaTemperaturaZewnetrznaStacji) + przegroda.wyniki.wspHpe * (srodowisko.SredniaRocznaTemperaturaZewnetrznaStacji - srodowisko.SrednieWieloletnieTemperatury[m - 1])) * liczbaGodzinWmiesiacu[m - 1] *(decimal) Math.Pow(10.0, -3.0);
                        drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Wynik dla miesiąca {0}: {1} [kWh/mc]", m, przegroda.wyniki.stratyCieplaPrzezPrzenikanie_CHLOD[m].ToString("0.00"))));
                        przegroda.wyniki.stratyCieplaPrzezPrzenikanie_CHLOD[0] += przegroda.wyniki.stratyCieplaPrzezPrzenikanie_CHLOD[m];
                    }
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Suma roczna: {0} [kWh/rok]", przegroda.wyniki.stratyCieplaPrzezPrzenikanie_CHLOD[0].ToString("0.00"))));
                }
            }
            #endregion  
        }

        #endregion


        #region WspBtrMiedzyOgrzewanymiDoStalejCzasowej

        /// <summary>
        /// Returns (tempWewn1 - tempWewn2) / 20, clamped to the range -1 to 1. For example, 20 and
        /// 10 give 0.5, while 50 and 0 give 2.5, which is capped to 1.
        /// </summary>
        private decimal WspBtrMiedzyOgrzewanymiDoStalejCzasowej(decimal tempWewn1, decimal tempWewn2)
        {
            // -1 in the second argument is treated as "no value"; it is replaced by the first
            // temperature, so the result is 0.
            if (tempWewn2 == -1)
                tempWewn2 = tempWewn1;
            // The division by 20 makes a 20-degree gap map to the limit of 1.
            decimal delta = (tempWewn1 - tempWewn2) / (decimal)20;
            if (delta > 1)
                return 1;
            else if (delta < -1)
                return -1;
            return delta;
        }
        #endregion
    }
}
