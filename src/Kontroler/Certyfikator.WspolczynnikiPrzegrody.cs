/*
 * Computes, for one building element of a room, the transmission heat-loss coefficients and the
 * heat capacity, and stores them in the element's wyniki while logging each formula, its inputs
 * and its result through drukarzObliczen. Area and bridge sums come first, then a branch on
 * element kind: above-ground elements scale the declared U by reduction factors chosen from what
 * lies on the other side, and ground floors or walls in ground first derive an equivalent U. Each
 * coefficient is kept in an annual form and a design form (the _MOC fields). Openings and linear
 * bridges must already hold their own wyniki, and unheated neighbours their wynikiNieogrz. The
 * helpers below look up neighbouring units, rooms and the ground floor tied to a wall.
 */
using System;
using System.Linq;
using ALLARA.Model;
using ALLARA.Model.KalkWspU;
using ALLARA.Wydruki.GeneratorWydrukow;

namespace ALLARA.Kontroler
{
    partial class Certyfikator: KlasaKontrolnaFormularzGlowny
    {

        private void ObliczPrzegrode_HtrCm(Przegroda przegroda, Pomieszczenie pomieszczenie, Budynek budynek, Srodowisko srodowisko, Lokal lokal)
        {
            // Net area is the gross area minus each opening's powierzchniaLaczna, so opening
            // results must be computed before this method runs.
            przegroda.wyniki.powierzchniaBezOtworow = przegroda.Powierzchnia_NUM;
            foreach (Otwor otw in przegroda.Otwory)
            {
                przegroda.wyniki.powierzchniaBezOtworow -= otw.wyniki.powierzchniaLaczna;
            }

            // Every linear bridge adds to the first sum. Bridges flagged as floor bridges also go
            // into the second sum, which is used only for wspHpe in the ground branches.
            decimal wspMostkowLiniowych = 0m;
            decimal wspMostkowPodlogowych = 0m;
            foreach (MostekLiniowy mostek in przegroda.MostkiLiniowe)
            {
                wspMostkowLiniowych += mostek.wyniki.wspStratCieplaPrzezPrzenikanie;
                if (mostek.CzyMostekPodlogowy) wspMostkowPodlogowych += mostek.wyniki.wspStratCieplaPrzezPrzenikanie;
            }

            // Elements not touching ground use the entered U directly. Ground floors and walls in
            // ground replace wyniki.wspU with an equivalent value in the else branch.
            if (przegroda.RodzajPrzegrody != RodzajePrzegrod.PodlogaNaGruncie && przegroda.RodzajPrzegrody != RodzajePrzegrod.ScianaWgruncie)
            {
                przegroda.wyniki.wspU = przegroda.WspU;
                decimal wspB = 0m;
                decimal wspBmoc = 0m;
                // If Sasiedztwo matches none of the cases below, wspB, wspBmoc and this
                // temperature stay 0, so every coefficient comes out 0 and typWspStratCiepla is
                // left unchanged.
                decimal srTempWewSasPomieszMOC = 0m;


                // For a heated room in another unit, the annual factor is 1. The design factor
                // takes the mean of the neighbour's temperature and the annual mean outdoor
                // temperature. Example: room 20, neighbour 16, annual mean 8, design outdoor -20
                // gives mean 12 and wspBmoc = (20-12)/(20+20) = 0.2. The room temperature must
                // differ from the design outdoor temperature, or the decimal division throws.
                if (przegroda.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoLokalu)
                {
                    decimal temperaturaWewnetrznaSasiada = ZnajdzTemperatureWewnSasiedniegoPomieszczeniaInnegoLokaluMOC(przegroda, budynek, przegroda.NazwaSasiedniegoLokalu);
                    wspB = 1m;
                    srTempWewSasPomieszMOC = (temperaturaWewnetrznaSasiada + srodowisko.SredniaRocznaTemperaturaZewnetrzna) / 2;
                    wspBmoc = (pomieszczenie.TemperaturaWewnetrzna - (srTempWewSasPomieszMOC)) / (pomieszczenie.TemperaturaWewnetrzna - srodowisko.TemperaturaZewnetrzna);
                    // The loss type depends on whether the neighbouring unit sits in the same
                    // building part, as decided by CzySasiedniLokalWtejSamejCzesciBuydnku.
                    if (CzySasiedniLokalWtejSamejCzesciBuydnku(lokal, przegroda.NazwaSasiedniegoLokalu))
                    {
                        przegroda.wyniki.typWspStratCiepla = TypWspStratCiepla.DoInnegoLokalu_HTjl_taSamaCzescBudynku;
                    }
                    else
                    {
                        przegroda.wyniki.typWspStratCiepla = TypWspStratCiepla.DoInnegoLokalu_HTjl_innaCzescBudynku;
                    }

                    // Only this branch and the other-building branch set the coefficient meant for
                    // summation. It uses its own factor from
                    // WspBtrMiedzyOgrzewanymiDoStalejCzasowej, and bridges are included.
                    decimal wspBTR = WspBtrMiedzyOgrzewanymiDoStalejCzasowej(pomieszczenie.TemperaturaWewnetrzna, temperaturaWewnetrznaSasiada);
                    przegroda.wyniki.wspStratCieplaPrzezPrzenikanieDoSumowania = wspBTR * (przegroda.wyniki.powierzchniaBezOtworow * przegroda.wyniki.wspU + wspMostkowLiniowych);
                }
                else if (przegroda.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieTegoSamegoLokalu)
                {
                    // A room of the same unit at the same temperature exchanges nothing, so both
                    // factors are zero and the loss type is Brak.
                    wspB = 0m;
                    wspBmoc = 0m;
                    przegroda.wyniki.typWspStratCiepla = TypWspStratCiepla.Brak;
                }
                else if(przegroda.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieTegoSamegoLokaluOinnejTemp)
                {
                    // The annual factor stays 0, but the design factor uses the neighbour room's
                    // temperature directly, with no averaging. The lookup searches this element's
                    // own unit by NazwaSasiedniegoPomieszczeniaTegoSamegoLokalu.
                    wspB = 0m;
                    srTempWewSasPomieszMOC = ZnajdzTemperatureWewnSasiedniegoPomieszczeniaMOC(przegroda, budynek, lokal.NazwaLokalu);
                    wspBmoc = (pomieszczenie.TemperaturaWewnetrzna - srTempWewSasPomieszMOC) / (pomieszczenie.TemperaturaWewnetrzna - srodowisko.TemperaturaZewnetrzna);
                    przegroda.wyniki.typWspStratCiepla = TypWspStratCiepla.DoInnegoPomieszczenia_HTjp;
                }
                else if (przegroda.Sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana)
                {
                    // Toward unheated space, the factor is either the entered btr or the wsp_b
                    // already computed for the named unheated room. In both cases the annual and
                    // design factors are equal.
                    if (!przegroda.CzyBTRobliczeniowy)
                    {
                        wspB = przegroda.WspRedukcyjny_Btr;
                        wspBmoc = przegroda.WspRedukcyjny_Btr;
                    }
                    else
                    {

                        wspB = SasiedniePomieszczenieNieogrzewane(przegroda.NazwaSasiedniegoLokaluBTR, przegroda.NazwaSasiedniegoPomieszczeniaBTR, budynek).wynikiNieogrz.wsp_b;
                        wspBmoc = wspB;
                    }
                    przegroda.wyniki.wspBTR = wspB;
                    // A factor of exactly 1 is reported as a loss straight to outside. Any other
                    // value counts as a loss through unheated space.
                    if (wspBmoc == 1)
                    {
                        przegroda.wyniki.typWspStratCiepla = TypWspStratCiepla.NaZewnatrz_HTe;
                    }
                    else
                    {
                        przegroda.wyniki.typWspStratCiepla = TypWspStratCiepla.PrzezNieogrzewane_HTue;
                    }
                }
                else if (przegroda.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoBudynku)
                {
                    // For a heated room in another building, the design factor treats that side as
                    // sitting at the annual mean outdoor temperature. The neighbour's entered
                    // heating temperature is used only in the factor for the summation
                    // coefficient.
                    decimal temperaturaWewnetrznaSasiada = przegroda.TempWewnGrzanie_NUM;
                    wspB = 1m;
                    srTempWewSasPomieszMOC = srodowisko.SredniaRocznaTemperaturaZewnetrzna;
                    wspBmoc = (pomieszczenie.TemperaturaWewnetrzna - (srTempWewSasPomieszMOC)) / (pomieszczenie.TemperaturaWewnetrzna - srodowisko.TemperaturaZewnetrzna);
                    przegroda.wyniki.typWspStratCiepla = TypWspStratCiepla.DoInnegoBudynku_HTjb;
                    decimal wspBTR = WspBtrMiedzyOgrzewanymiDoStalejCzasowej(pomieszczenie.TemperaturaWewnetrzna, temperaturaWewnetrznaSasiada);
                    przegroda.wyniki.wspStratCieplaPrzezPrzenikanieDoSumowania = wspBTR * (przegroda.wyniki.powierzchniaBezOtworow * przegroda.wyniki.wspU + wspMostkowLiniowych);
                }
                // The BezML variants leave the linear bridges out. The report lines print the
                // annual factor wspB, not wspBmoc.
                przegroda.wyniki.wspStratCieplaPrzezPrzenikanieBezML = wspB * przegroda.wyniki.powierzchniaBezOtworow * przegroda.wyniki.wspU;
                przegroda.wyniki.wspStratCieplaPrzezPrzenikanieBezML_MOC = wspBmoc * przegroda.wyniki.powierzchniaBezOtworow * przegroda.wyniki.wspU;
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę wsp. strat ciepła przez przenikanie (Htr) ze wzoru: {0}", @"Htr = btr * (A * U + Htr,ml)")));
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Dane: (1) wsp. redukcyjny (btr) = {0}; (2) powierzchnia (A) = {1} [m²]; (3) wsp. U = {2} [W/m²K]; (4) wsp. strat ciepła mostków liniowych (Htr,ml)= {3} [W/K]", wspB.ToString("0.00"), przegroda.wyniki.powierzchniaBezOtworow.ToString("0.00"), przegroda.wyniki.wspU.ToString("0.000"), wspMostkowLiniowych.ToString("0.00"))));
                // Htr = b * (A*U + sum of bridges). Example: b 1, A 10, U 0.3, bridges 0.5 gives
                // 3.5 W/K.
                przegroda.wyniki.wspStratCieplaPrzezPrzenikanie = wspB * (przegroda.wyniki.powierzchniaBezOtworow *przegroda.wyniki.wspU + wspMostkowLiniowych);
                przegroda.wyniki.wspStratCieplaPrzezPrzenikanie_MOC = wspBmoc * (przegroda.wyniki.powierzchniaBezOtworow * przegroda.wyniki.wspU + wspMostkowLiniowych);
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wynik: {0} [W/K]", przegroda.wyniki.wspStratCieplaPrzezPrzenikanie.ToString("0.00"))));

                
            }
            else
            {
                // Design correction for ground elements. Example: room 20, annual mean 8, design
                // outdoor -20 gives (20-8)/(20+20) = 0.3.
                decimal korektaTemperaturowa = (pomieszczenie.TemperaturaWewnetrzna - srodowisko.SredniaRocznaTemperaturaZewnetrzna) / (pomieszczenie.TemperaturaWewnetrzna - srodowisko.TemperaturaZewnetrzna);
                przegroda.wyniki.typWspStratCiepla = TypWspStratCiepla.DoGruntu_HTg;
                if (przegroda.RodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie)
                {
                    decimal A_lub_0_5p;
                    decimal P;
                    // The building's ground-floor projection and perimeter are used when no wall
                    // is correlated, or when the layers' own resistance exceeds 2 (1/R < 0.5).
                    // Otherwise the slab's own area and external wall length are used.
                    if (przegroda.SkorelowanaSciana == null || 1f / przegroda.kalkulatorU.OporCieplnySamychWarstw < 0.5f)
                    {
                        A_lub_0_5p = budynek.PowierzchniaRzutuParteru_Ag_NUM;
                        P = budynek.ObwodBudynku_P_NUM;
                    }
                    else
                    {
                        A_lub_0_5p = przegroda.PowierzchniaPlytyPodlogowej_NUM;
                        P = przegroda.SumaDlugosciScianZewnetrznych_NUM;
                    }
                    // Characteristic dimension B = A / (P/2). Example: A 100, P 40 gives B = 5.
                    decimal B = A_lub_0_5p / (0.5m * P);

                    // W przypadku gdy nie ma ściany czy zaglebienia warstwy krawedziowe ni ma sensu ustwiać na 0.
                    decimal d_sc = przegroda.SkorelowanaSciana == null ? 0m : przegroda.SkorelowanaSciana.GruboscPrzegrody;

                    // Equivalent thickness: wall thickness plus ground conductivity times the
                    // floor's resistance 1/U. Example: d 0.4, λ 2, U 0.5 gives 0.4 + 2*2 = 4.4. U
                    // must be non-zero.
                    decimal Ode = d_sc + przegroda.WspolczynnikPrzewodzeniaGruntu * (1m / przegroda.WspU);
                    if (!przegroda.CzescPodpiwniczona)
                    {
                        decimal z = przegroda.SkorelowanaSciana == null ? 0m : przegroda.SkorelowanaSciana.WysokoscWarstwyKrawedziowej_NUM;
                        // Well-insulated slabs (Ode >= B) use λ/(0.457B + Ode). Otherwise 2λ/(πB +
                        // Ode)·ln(πB/Ode + 1) is used. Example: B 5, Ode 4.4, λ 2 takes the second
                        // form: 4/20.108 · ln(4.57) ≈ 0.302.
                        if (Ode >= B)
                        {
                            przegroda.wyniki.wspU = przegroda.WspolczynnikPrzewodzeniaGruntu / (0.457m * B + Ode);
                        }
                        else
                        {
                            przegroda.wyniki.wspU = (2m * przegroda.WspolczynnikPrzewodzeniaGruntu) /(3.14159265358979m*B+Ode) * (decimal)Math.Log((double)((3.14159265358979m * B) / (Ode) + 1),Math.E);
                        }
                        // Edge insulation is considered when there is a horizontal width or a
                        // vertical depth z. z is 0 whenever no wall is correlated, so the z branch
                        // never dereferences a missing wall.
                        if (przegroda.SzerokoscWarstwyKrawedziowej_NUM > 0 || z >0) //Z Uwzględnieniem izolacji brzegowej
                        {
                            // Each correction missing its insulation stays at decimal.MaxValue, so
                            // Min picks the one that was computed. Both corrections are negative,
                            // and when both exist Min keeps the larger reduction.
                            decimal delta_U_z = decimal.MaxValue;
                            decimal delta_U_w = decimal.MaxValue;
                            if (z > 0)
                            {
                                decimal RlambdaZ = przegroda.SkorelowanaSciana.OporCieplnyIzolacjiKrawedziowej;
                                decimal DlambdaZ = przegroda.SkorelowanaSciana.GruboscIzolacjiKrawedziowej;
                                // The extra resistance of the edge insulation over the ground it
                                // replaces (R minus d/λ) is turned into an equivalent ground
                                // thickness by multiplying by λ.
                                decimal Rgruntu = RlambdaZ - DlambdaZ / przegroda.WspolczynnikPrzewodzeniaGruntu;
                                decimal ODealfa_to_brzegZ = Rgruntu * przegroda.WspolczynnikPrzewodzeniaGruntu;
                                // The vertical edge uses 2z in both logarithms, while the
                                // horizontal edge below uses its width as it is.
                                delta_U_z = (-przegroda.WspolczynnikPrzewodzeniaGruntu) / (3.14159265358979m) * (decimal)(Math.Log((double)((2m*z) / (Ode) + 1 ),Math.E) - Math.Log((double)((2m*z) / (Ode + ODealfa_to_brzegZ) + 1),Math.E));
                            }
                            if (przegroda.SzerokoscWarstwyKrawedziowej_NUM > 0)
                            {
                                decimal RlambdaW = przegroda.OporCieplnyIzolacjiKrawedziowej;
                                decimal DlambdaW = przegroda.GruboscIzolacjiKrawedziowej;
                                decimal Rgruntu = RlambdaW - DlambdaW / przegroda.WspolczynnikPrzewodzeniaGruntu;
                                decimal ODealfa_to_brzegW = Rgruntu * przegroda.WspolczynnikPrzewodzeniaGruntu;
                                delta_U_w = (-przegroda.WspolczynnikPrzewodzeniaGruntu) / (3.14159265358979m) *
                                                        (
                                                            (decimal)(Math.Log((double)((przegroda.SzerokoscWarstwyKrawedziowej_NUM) / (Ode) + 1), Math.E))
                                                            - (decimal)(Math.Log((double)((przegroda.SzerokoscWarstwyKrawedziowej_NUM) / (Ode + ODealfa_to_brzegW) + 1), Math.E))
                                                        );
                            }
                            // The chosen correction is applied as 2·ΔΨ/B.
                            przegroda.wyniki.wspU += ((2 * (Math.Min(delta_U_z, delta_U_w))) / B);
                        }
                        // Without a correlated wall the perimeter is 0, so the periodic
                        // coefficient reduces to the floor bridges alone.
                        decimal P_zew = 0m;
                        if (przegroda.SkorelowanaSciana != null)  P_zew = przegroda.SumaDlugosciScianZewnetrznych_NUM;

                        // Periodic coefficient Hpe with penetration depth δ. The result is the
                        // smaller of the vertical and horizontal variants, using the same MaxValue
                        // placeholders as above.
                        if (przegroda.SzerokoscWarstwyKrawedziowej_NUM > 0 || z > 0) //Z Uwzględnieniem izolacji brzegowej
                        {
                            decimal EDU_z = decimal.MaxValue;
                            decimal EDU_w = decimal.MaxValue;
                            if (z > 0)
                            {
                                decimal RlambdaZ = przegroda.SkorelowanaSciana.OporCieplnyIzolacjiKrawedziowej;
                                decimal DlambdaZ = przegroda.SkorelowanaSciana.GruboscIzolacjiKrawedziowej;
                                decimal Rgruntu = RlambdaZ - DlambdaZ / przegroda.WspolczynnikPrzewodzeniaGruntu;
                                decimal ODealfa_to_brzegZ = Rgruntu * przegroda.WspolczynnikPrzewodzeniaGruntu;

                                // Weighted between the insulated log term and the uninsulated one
                                // by exp(-2z/δ). A deep edge insulation shifts the weight toward
                                // ln(δ/(Ode+extra) + 1).
                                EDU_z = 0.037m * P_zew * przegroda.WspolczynnikPrzewodzeniaGruntu * ((1 - (decimal)Math.Pow(Math.E, (double)(-2 * z / przegroda.GlebokoscOkresowegoWnikania))) * (decimal)Math.Log((double)((przegroda.GlebokoscOkresowegoWnikania) / (Ode + ODealfa_to_brzegZ) + 1),Math.E) + (decimal)(Math.Pow(Math.E, (double)(-2 * z / przegroda.GlebokoscOkresowegoWnikania))) * (decimal)(Math.Log((double)((przegroda.GlebokoscOkresowegoWnikania) / (Ode) + 1),Math.E))); 
                            }
                            if (przegroda.SzerokoscWarstwyKrawedziowej_NUM > 0)
                            {
                                decimal RlambdaW = przegroda.OporCieplnyIzolacjiKrawedziowej;
                                decimal DlambdaW = przegroda.GruboscIzolacjiKrawedziowej;
                                decimal Rgruntu = RlambdaW - DlambdaW / przegroda.WspolczynnikPrzewodzeniaGruntu;
                                decimal ODealfa_to_brzegW = Rgruntu * przegroda.WspolczynnikPrzewodzeniaGruntu;

                                EDU_w = 0.037m * P_zew * przegroda.WspolczynnikPrzewodzeniaGruntu * ((1 - (decimal)Math.Pow(Math.E, (double)(-przegroda.SzerokoscWarstwyKrawedziowej_NUM / przegroda.GlebokoscOkresowegoWnikania))) * (decimal)Math.Log((double)((przegroda.GlebokoscOkresowegoWnikania) / (Ode + ODealfa_to_brzegW) + 1),Math.E) + (decimal)(Math.Pow(Math.E, (double)(-przegroda.SzerokoscWarstwyKrawedziowej_NUM / przegroda.GlebokoscOkresowegoWnikania))) * (decimal)(Math.Log((double)((przegroda.GlebokoscOkresowegoWnikania) / (Ode) + 1),Math.E))); 
                            }
                            przegroda.wyniki.wspHpe = Math.Min(EDU_z, EDU_w);
                        }
                        else
                        {
                            // Without edge insulation: 0.037·P·λ·ln(δ/Ode + 1).
                            przegroda.wyniki.wspHpe = 0.037m * P_zew * przegroda.WspolczynnikPrzewodzeniaGruntu *(decimal)Math.Log((double)((przegroda.GlebokoscOkresowegoWnikania) / (Ode) + 1),Math.E);
                        }
                        przegroda.wyniki.wspHpe += wspMostkowPodlogowych;  
                    }
                    else
                    {
                        // For a basement part, half the depth below ground is added to the
                        // equivalent thickness. The same well-insulated and uninsulated cases then
                        // apply with that sum.
                        if ((Ode + 0.5m * przegroda.Zaglebienie_NUM) >= B)
                        {
                            przegroda.wyniki.wspU = przegroda.WspolczynnikPrzewodzeniaGruntu / (0.457m * B + Ode + 0.5m * przegroda.Zaglebienie_NUM);
                        }
                        else
                        {
                            przegroda.wyniki.wspU = (2m * przegroda.WspolczynnikPrzewodzeniaGruntu) / (3.14159265358979m * B + Ode + 0.5m * przegroda.Zaglebienie_NUM) * (decimal)Math.Log((double)((3.14159265358979m * B) / ((Ode + 0.5m * przegroda.Zaglebienie_NUM)) + 1),Math.E);
                        }
                        decimal P_zew = 0m;
                        if (przegroda.SkorelowanaSciana != null) P_zew = przegroda.SumaDlugosciScianZewnetrznych_NUM;

                        // The periodic term is damped by exp(-depth/δ) and then the floor bridges
                        // are added.
                        przegroda.wyniki.wspHpe = 0.037m *P_zew * przegroda.WspolczynnikPrzewodzeniaGruntu * (decimal)Math.Pow(Math.E,(double)(-przegroda.Zaglebienie_NUM / przegroda.GlebokoscOkresowegoWnikania)) * (decimal)Math.Log((double)(przegroda.GlebokoscOkresowegoWnikania / (Ode) + 1),Math.E) + wspMostkowPodlogowych;
                    }
                } 
                else if (przegroda.RodzajPrzegrody == RodzajePrzegrod.ScianaWgruncie)
                {
                    // A wall in ground takes conductivity, depth, δ and water factor from the
                    // ground floor tied to it. The result is dereferenced directly.
                    Przegroda podlogaSkorelowana = PodlogaSkorelowanaZeScianaWgruncie(przegroda, pomieszczenie);

                    decimal WspUprim = podlogaSkorelowana.WspUwzgledniajacyWplywWodyGrunt;
                    decimal d_sc = przegroda.GruboscPrzegrody;
                    // Ode is built from the floor's U, while RLpod is the wall's own resistance
                    // expressed as ground thickness. The two cases below differ only in which of
                    // these goes into the middle factor; the logarithm always uses RLpod.
                    decimal Ode = d_sc + podlogaSkorelowana.WspolczynnikPrzewodzeniaGruntu * (1m / podlogaSkorelowana.WspU);
                    decimal RLpod = podlogaSkorelowana.WspolczynnikPrzewodzeniaGruntu * (1m / przegroda.WspU);


                    if (RLpod >= Ode)
                    {
                        przegroda.wyniki.wspU = (2m * podlogaSkorelowana.WspolczynnikPrzewodzeniaGruntu) / (3.14159265358979m * podlogaSkorelowana.Zaglebienie_NUM) * (0.5m * Ode / (podlogaSkorelowana.Zaglebienie_NUM + Ode) + 1) * (decimal)(Math.Log((double)(podlogaSkorelowana.Zaglebienie_NUM / RLpod + 1),Math.E));
                    }
                    else
                    {
                        przegroda.wyniki.wspU = (2m * podlogaSkorelowana.WspolczynnikPrzewodzeniaGruntu) / (3.14159265358979m * podlogaSkorelowana.Zaglebienie_NUM) * (0.5m * RLpod / (RLpod + podlogaSkorelowana.Zaglebienie_NUM) + 1) * (decimal)(Math.Log((double)(podlogaSkorelowana.Zaglebienie_NUM / RLpod + 1),Math.E));
                    }
                    // The wall's own WymiarA length is used as the perimeter. Only when it is
                    // exactly zero does the floor's external wall length take its place.
                    decimal P_zew = przegroda.WymiarA_NUM;
                    if (P_zew.Equals(0m)) P_zew = podlogaSkorelowana.SumaDlugosciScianZewnetrznych_NUM;
                    przegroda.wyniki.wspHpe = 0.037m * P_zew * podlogaSkorelowana.WspolczynnikPrzewodzeniaGruntu * (2m * (1 - (decimal)Math.Pow(Math.E, (double)((-podlogaSkorelowana.Zaglebienie_NUM / podlogaSkorelowana.GlebokoscOkresowegoWnikania)))) * (decimal)(Math.Log((double)(podlogaSkorelowana.GlebokoscOkresowegoWnikania / RLpod + 1),Math.E))) + wspMostkowPodlogowych;
                }

                // The design ground coefficient is 0.145 · correction · A · U · Gw, without
                // bridges, so both design fields hold the same value. The annual values below do
                // include the bridges.
                przegroda.wyniki.wspStratCieplaPrzezPrzenikanieBezML_MOC = 0.145m * korektaTemperaturowa * przegroda.wyniki.powierzchniaBezOtworow * przegroda.wyniki.wspU * przegroda.WspUwzgledniajacyWplywWodyGrunt;
                przegroda.wyniki.wspStratCieplaPrzezPrzenikanie_MOC = przegroda.wyniki.wspStratCieplaPrzezPrzenikanieBezML_MOC;

                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę wsp. przenoszenia ciepła przez grunt w stanie ustalonym (Hg) ze wzoru: {0}", @"Hg = (A * Uequiv + Htr,ml) * Gw")));
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Dane: (1) powierzchnia (A) = {0} [m²]; (2) wsp. Uequiv = {1} [W/m²K]; (3) wsp. strat ciepła mostków liniowych (Htr,ml) = {2} [W/K]; (4) wsp. od wody gruntowej (Gw) = {3}", przegroda.wyniki.powierzchniaBezOtworow.ToString("0.00"), przegroda.wyniki.wspU.ToString("0.000"), wspMostkowLiniowych.ToString("0.00"), przegroda.WspUwzgledniajacyWplywWodyGrunt.ToString("0.00"))));

                przegroda.wyniki.wspStratCieplaPrzezPrzenikanieBezML = przegroda.wyniki.powierzchniaBezOtworow * przegroda.wyniki.wspU * przegroda.WspUwzgledniajacyWplywWodyGrunt;
                // Hg = (A·U + bridges) · Gw. Example: A 50, U 0.3, bridges 1, Gw 1.15 gives 16.1 *
                // 1.15 = 18.515 W/K.
                przegroda.wyniki.wspStratCieplaPrzezPrzenikanie = (przegroda.wyniki.powierzchniaBezOtworow * przegroda.wyniki.wspU + wspMostkowLiniowych) * przegroda.WspUwzgledniajacyWplywWodyGrunt;
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wynik: {0} [W/K]", przegroda.wyniki.wspStratCieplaPrzezPrzenikanie.ToString("0.00"))));
            }
            //Liczę Pojemność Cieplną
            if (lokal.CzyLokalOgrzewany)
            {
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę pojemność cieplną (Cm) ze wzoru: {0}", @"Cm = ΣjΣi(dij*cij*pij*Aij)")));
                decimal PojCiepln = 0m;
                // Heat capacity counts layers to a depth of 0.1 m. For an internal wall, or a
                // ceiling toward a heated or same-unit neighbour, thinner than 0.2 m, the depth
                // becomes half its thickness. Example: a 0.15 m internal wall counts 0.075 m.
                decimal przegrodaPoD_puW = 0.1m;
                if (((przegroda.GruboscPrzegrody) < 2 * przegrodaPoD_puW) && ((przegroda.RodzajPrzegrody == RodzajePrzegrod.ScianaWewnetrzna) || ((przegroda.RodzajPrzegrody == RodzajePrzegrod.StropPrzyPrzeplywieCieplaZdoluDoGory) && ((przegroda.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieTegoSamegoLokalu) || (przegroda.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoLokalu) || (przegroda.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieTegoSamegoLokaluOinnejTemp) || (przegroda.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoBudynku) ))))
                {
                    przegrodaPoD_puW = przegroda.GruboscPrzegrody / 2;
                }
                // The remaining depth shrinks by each layer's counted thickness, in the order the
                // layers are listed in kalkulatorU.
                decimal remainderPoD = przegrodaPoD_puW;

                decimal d = 0;
                decimal c = 0;
                decimal p = 0;
                decimal A_ij = 0;
                decimal pojcelnDoLiczeniaPojCieplnej = 0;
                foreach (Warstwa warstwa in przegroda.kalkulatorU.Warstwy)
                {
                    // Roof-space layers are passed over without using up any depth.
                    if (!(warstwa is PrzestrzenDachowa))
                    {
                        if (remainderPoD > 0)
                        {
                            // Each layer counts at most the remaining depth. Example: with 0.1
                            // left, layers of 0.015 and 0.25 count 0.015 and then 0.085.
                            if((decimal)((warstwa as WarstwaZ_Gruboscia).Grubosc_NUM) > remainderPoD)
                            {
                                d = remainderPoD;
                            }
                            else
                            {
                                d = (decimal)((warstwa as WarstwaZ_Gruboscia).Grubosc_NUM);
                            }

                            // Air layers use fixed c 1008 J/kgK and density 1.23 kg/m³.
                            if (warstwa is WarstwaPowietrza) //Z normy PN_EN - ISO 13786:2007  tabela 3
                            {
                                c = 1008;
                                p = 1.23m;
                            }
                            else if (warstwa is WarstwaMaterialowa)
                            {
                                c = (decimal)((warstwa as WarstwaMaterialowa).CieploWlasciwe_NUM);
                                p = (decimal)((warstwa as WarstwaMaterialowa).GestoscObjetosciowa_NUM);
                                // When the certificate limits counting to the first insulation
                                // layer, the loop stops at an insulating layer before that layer
                                // is added.
                                if ((certyfikat.LiczPojCieplDoPierwszejIzolacji) && ((warstwa as WarstwaMaterialowa).Izolacyjna))
                                {
                                    break;
                                }
                            }
                            else if (warstwa is WarstwaNiejednorodna)
                            {
                                // For an inhomogeneous layer, c and p are sums of slice thickness
                                // times slice property, not divided by the total thickness. These
                                // sums then enter d·c·p as they are.
                                c=0;
                                p=0;
                                foreach (WarstwaZ_Gruboscia wycinek in (warstwa as WarstwaNiejednorodna).Wycinki)
                                {
                                    if(wycinek is WarstwaPowietrza)
                                    {
                                        c += (decimal)(wycinek.Grubosc_NUM) * 1008;
                                        p += (decimal)(wycinek.Grubosc_NUM) * 1.23m;
                                    }
                                    else if(wycinek is WarstwaMaterialowa)
                                    {
                                        c += (decimal)(wycinek.Grubosc_NUM) * (decimal)((wycinek as WarstwaMaterialowa).CieploWlasciwe_NUM);
                                        p += (decimal)(wycinek.Grubosc_NUM) * (decimal)((wycinek as WarstwaMaterialowa).GestoscObjetosciowa_NUM);
                                    }
                                }
                                if ((certyfikat.LiczPojCieplDoPierwszejIzolacji) && ((warstwa as WarstwaNiejednorodna).Izolacyjna))
                                {
                                    break;
                                }
                            }

                            
                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Dane dla warstwy {0}: (1) grubość (d) = {1} [m]; (2) ciepło właściwe (c) = {2} [J/kgK]; (3) gęstość objętościowa (p) = {3} [kg/m³]; (4) powierzchnia (A) = {4} [m²]", ((warstwa is WarstwaNiejednorodna) ? "Warstwa niejednorodna" : warstwa.Nazwa), d.ToString("0.00"), c.ToString("0.00"), p.ToString("0.00"), przegroda.wyniki.powierzchniaBezOtworow.ToString("0.00"))));
                            // Layer capacity d·c·p·A on the net area. Example: 0.015 · 840 · 1500
                            // · 10 = 189000 J/K.
                            pojcelnDoLiczeniaPojCieplnej = d * c * p * przegroda.wyniki.powierzchniaBezOtworow;
                            PojCiepln += pojcelnDoLiczeniaPojCieplnej;
                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wynik dla warstwy {0}: {1} [J/K]", ((warstwa is WarstwaNiejednorodna) ? "Warstwa niejednorodna" : warstwa.Nazwa), pojcelnDoLiczeniaPojCieplnej.ToString("0"))));
                            remainderPoD -= d;
                        }
                        else
                        {
                            // Once the depth is used up, no later layer is looked at.
                            break;
                        }
                    }
                }
                przegroda.wyniki.pojemnoscCieplna = PojCiepln;
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wynik dla przegrody: {0} [J/K]", przegroda.wyniki.pojemnoscCieplna.ToString("0"))));
                // fRsi = (1/U − Rsi)/(1/U), that is 1 − Rsi·U. Example: U 0.3, Rsi 0.13 gives ≈
                // 0.961. It uses wyniki.wspU, the equivalent value for ground elements, and is set
                // only for heated units.
                przegroda.wyniki.czynnikTemperaturowy_fRsi = (decimal)((Math.Pow((double)przegroda.wyniki.wspU, -1) - przegroda.kalkulatorU.Opory.Rsi_NUM) / Math.Pow((double)przegroda.wyniki.wspU, -1));
            }

        }

        /// <summary>
        /// The neighbour is searched in certyfikat.budynek, not in a passed building. The first
        /// heated unit with the matching name decides. An unheated or missing unit yields false.
        /// </summary>
        private bool CzySasiedniLokalWtejSamejCzesciBuydnku(Lokal lokalA, string nazwaLokaluB)
        {
            foreach (Lokal lokal in certyfikat.budynek.Lokale)
            {
                if (lokal.CzyLokalOgrzewany)
                {
                    if (lokal.NazwaLokalu == nazwaLokaluB)
                    {
                        if (lokal.CzyPodstawowaCzescBudynku == lokalA.CzyPodstawowaCzescBudynku)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Scans heated units with the given name and returns the temperature of the first room
        /// named NazwaSasiedniegoPomieszczeniaTegoSamegoLokalu. Returns decimal.MinValue when
        /// nothing matches.
        /// </summary>
        private decimal ZnajdzTemperatureWewnSasiedniegoPomieszczeniaMOC(Przegroda przegroda, Budynek budynek, string nazwaLokalu)
        {
            foreach (Lokal lokal in budynek.Lokale)
            {
                if (lokal.CzyLokalOgrzewany)
                {
                    if (lokal.NazwaLokalu == nazwaLokalu)
                    {
                        foreach (Pomieszczenie pom in lokal.Pomieszczenia)
                        {
                            if (pom.Nazwa == przegroda.NazwaSasiedniegoPomieszczeniaTegoSamegoLokalu)
                            {
                                return pom.TemperaturaWewnetrzna;
                            }
                        }
                    }
                }
            }
            return decimal.MinValue;
        }
        /// <summary>
        /// Same search as above, but the room is matched by NazwaSasiedniegoPomieszczenia. It is
        /// used for neighbours in other units, and returns decimal.MinValue when nothing matches.
        /// </summary>
        private decimal ZnajdzTemperatureWewnSasiedniegoPomieszczeniaInnegoLokaluMOC(Przegroda przegroda, Budynek budynek, string nazwaLokalu)
        {
            foreach (Lokal lokal in budynek.Lokale)
            {
                if (lokal.CzyLokalOgrzewany)
                {
                    if (lokal.NazwaLokalu == nazwaLokalu)
                    {
                        foreach (Pomieszczenie pom in lokal.Pomieszczenia)
                        {
                            if (pom.Nazwa == przegroda.NazwaSasiedniegoPomieszczenia)
                            {
                                return pom.TemperaturaWewnetrzna;
                            }
                        }
                    }
                }
            }
            return decimal.MinValue;
        }

        /// <summary>
        /// The ground floor of the same room that is correlated with the given wall in ground; the
        /// model check makes sure there is one and that all such floors agree, so the first is used.
        /// </summary>
        private Przegroda PodlogaSkorelowanaZeScianaWgruncie(Przegroda scianaWgruncie, Pomieszczenie pomieszczenie)
        {
            return pomieszczenie.Przegrody.FirstOrDefault(p => p.RodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie && p.SkorelowanaSciana == scianaWgruncie);
        }
    }
}
