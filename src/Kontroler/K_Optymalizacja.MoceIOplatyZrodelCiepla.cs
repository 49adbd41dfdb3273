/*
 * Works out power, energy, unit charges and weighted-average efficiencies for a building's grouped
 * heat sources, split into a CO/ventilation list and a CWU list. PrzyporzadkujMoceIenergieCWU
 * builds working copies of the heated units and attaches one new source object to a unit or room
 * for each source path. It then sets each CWU source's power and energy from its unit's results
 * and sums them per group. Per-group power and energy (ObliczMocIenergie) must exist before unit
 * charges, because boiler-house charges are derived from moc and QK, and before the building
 * averages, which weight by QK and Qnd. Results go into fresh result objects on the groups, on
 * `optymalizacja` or on an improvement object.
 */
using System.Collections.Generic;
using ALLARA.Model;
using ALLARA.Kontroler;

namespace ALLARA.Kontroler
{
    partial class K_Optymalizacja : KlasaKontrolna
    {
        #region Metody

        /// <summary>
        /// Builds a private list of heated units, attaches every path of every group to it, sets
        /// power and energy on the attached CWU sources, and then totals each group against that
        /// list. Unheated units are never copied, so any path that names one finds no unit and is
        /// dropped.
        /// </summary>
        private void PrzyporzadkujMoceIenergieCWU(List<ZrodlaCiepla> zrodla, decimal wspOszczednosciWody)
        {
            List<Lokal> lokale = new List<Lokal>();
            foreach (Lokal l in certyfikat.budynek.Lokale)
                if (l.CzyLokalOgrzewany)
                {
                    // The copy carries the name, purpose fields and the same result objects as the
                    // original. Sources are attached to these copies instead of to the building's
                    // own units.
                    Lokal lokal = new Lokal();
                    lokal.NazwaLokalu = l.NazwaLokalu;
                    lokal.CzyPrzeznaczenieZgodneZbudynkiem = l.CzyPrzeznaczenieZgodneZbudynkiem;
                    lokal.PrzeznaczenieLokaluWT2014 = l.PrzeznaczenieLokaluWT2014;
                    lokal.wynikiCertyfikat = l.wynikiCertyfikat;
                    lokal.wynikiMoc = l.wynikiMoc;
                    lokale.Add(lokal);
                }
            // All groups are attached before any power is set, so that a unit served by several
            // groups holds every one of its CWU sources when the next loop runs.
            foreach (ZrodlaCiepla zc in zrodla)
            {
                foreach (SciezkaZrodlaCiepla s in zc.Zrodla)
                {
                    PrzypiszZrodloCiepla(lokale, s);
                }
            }
            foreach (Lokal l in lokale)
            {
                foreach (ZrodloCieplaNaCWU zcwu in l.ZrodlaCieplaNaCWU)
                {
                    zcwu.wyniki.moc = l.wynikiMoc.mocCWU * zcwu.UdzialZrodla / 100 * wspOszczednosciWody;
                    zcwu.wyniki.zapotrzebowanieNaEnergieUzytkowa_QWnd = l.wynikiCertyfikat.energiaUzytkowa.cieplaWoda * zcwu.UdzialZrodla / 100 * wspOszczednosciWody;
                }
            }
            // This must come after the loop above, because the totals read the power and energy
            // just written on the attached CWU sources.
            foreach (ZrodlaCiepla zc in zrodla)
                ObliczMocIenergie(zc, lokale);
        }
        /// <summary>
        /// Creates one source object for a path and hangs it on the unit or room the path names.
        /// The path kind sets both the object type and the list it joins. Name and share come from
        /// the path, and the results start empty. If the unit or room is not found, or the kind
        /// matches no case, the object is simply not attached.
        /// </summary>
        internal static void PrzypiszZrodloCiepla(List<Lokal> lokale, SciezkaZrodlaCiepla sciezkaZrodla)
        {
            ZrodloCiepla zrodlo;
            if (sciezkaZrodla.Rodzaj == RodzajeZrodelCiepla.CWU)
                zrodlo = new ZrodloCieplaNaCWU();
            else
            {
                // Non-CWU sources also get a wyniki_bp object, which ObliczMocIenergie later reads
                // through a cast to sum QHnd_bp.
                zrodlo = new ZrodloCieplaNaCOlubWent();
                ((ZrodloCieplaNaCOlubWent)zrodlo).wyniki_bp = new WynikiZrodloCiepla();
            }
            zrodlo.Nazwa = sciezkaZrodla.Zrodlo;
            zrodlo.UdzialZrodla = sciezkaZrodla.UdzialZrodla;
            zrodlo.wyniki = new WynikiZrodloCiepla();
            Lokal lokal = null;
            switch (sciezkaZrodla.Rodzaj)
            {
                // The type chosen above matches this kind, so each `as` cast below yields a
                // non-null object of the right type.
                case RodzajeZrodelCiepla.CWU:
                    lokal = LokalZrodla(sciezkaZrodla.Lokal, lokale);
                    if (lokal != null)
                        lokal.ZrodlaCieplaNaCWU.Add(zrodlo as ZrodloCieplaNaCWU);
                    break;
                case RodzajeZrodelCiepla.COlokal:
                    lokal = LokalZrodla(sciezkaZrodla.Lokal, lokale);
                    if (lokal != null)
                        lokal.ZrodlaCieplaNaCO.Add(zrodlo as ZrodloCieplaNaCOlubWent);
                    break;
                case RodzajeZrodelCiepla.WentylacjaLokal:
                    lokal = LokalZrodla(sciezkaZrodla.Lokal, lokale);
                    if (lokal != null)
                        lokal.ZrodlaCieplaNaWent.Add(zrodlo as ZrodloCieplaNaCOlubWent);
                    break;
                // Room-level paths also mark the room as having its own sources, in addition to
                // adding the source to the room's list.
                case RodzajeZrodelCiepla.COpomieszczenie:
                    Pomieszczenie pomieszczenie = PomieszczenieZrodla(sciezkaZrodla.Lokal, sciezkaZrodla.Pomieszczenie, lokale);
                    if (pomieszczenie != null)
                    {
                        pomieszczenie.IndywidualneZrodlaCieplaNaCO = true;
                        pomieszczenie.ZrodlaCieplaNaCO.Add(zrodlo as ZrodloCieplaNaCOlubWent);
                    }
                    break;
                case RodzajeZrodelCiepla.WentylacjaPomieszczenie:
                    pomieszczenie = PomieszczenieZrodla(sciezkaZrodla.Lokal, sciezkaZrodla.Pomieszczenie, lokale);
                    if (pomieszczenie != null)
                    {
                        pomieszczenie.IndywidualneZrodlaCieplaNaWent = true;
                        pomieszczenie.ZrodlaCieplaNaWent.Add(zrodlo as ZrodloCieplaNaCOlubWent);
                    }
                    break;
            }
        }
        /// <summary>
        /// Returns the first unit whose name equals the given one under ordinal string comparison,
        /// or null if none does. If two units share a name, only the first is ever returned.
        /// </summary>
        private static Lokal LokalZrodla(string nazwaLokalu, List<Lokal> lokale)
        {
            foreach (Lokal lokal in lokale)
                if (lokal.NazwaLokalu == nazwaLokalu)
                    return lokal;
            return null;
        }
        /// <summary>
        /// Looks through every unit with the given name, not only the first. If the room is missing
        /// from one same-named unit, the next one is searched. Returns the first matching room, or
        /// null.
        /// </summary>
        private static Pomieszczenie PomieszczenieZrodla(string nazwaLokalu, string nazwaPomieszczenia, List<Lokal> lokale)
        {
            foreach (Lokal lokal in lokale)
                if (lokal.NazwaLokalu == nazwaLokalu)
                {
                    foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
                        if (pomieszczenie.Nazwa == nazwaPomieszczenia)
                            return pomieszczenie;
                }
            return null;
        }
        /// <summary>
        /// Resets each group's own source results and sets its overall efficiency in percent as the
        /// product of its component efficiencies. ObliczMocIenergie with a unit list later reads
        /// this value, so this method has to run before it. For any other purpose value the results
        /// are reset and no efficiency is set.
        /// </summary>
        private void ObliczSprawnosciCalkowite(List<ZrodlaCiepla> zrodla, PrzeznaczeniaZrodelCiepla przeznaczenie)
        {
            foreach (ZrodlaCiepla zc in zrodla)
            {
                zc.Zrodlo.wyniki = new WynikiZrodloCiepla();
                if (przeznaczenie == PrzeznaczeniaZrodelCiepla.COwent)
                {
                    ((ZrodloCieplaNaCOlubWent)zc.Zrodlo).wyniki_bp = new WynikiZrodloCiepla();
                    // Four factors for CO/ventilation. Example: 95, 90, 98 and 92 give 0.95 * 0.90
                    // * 0.98 * 0.92 * 100 = 77.0868.
                    zc.Zrodlo.wyniki.sprawnoscZrodla = zc.Zrodlo.SprawnoscAkumulacji / 100 * zc.Zrodlo.SprawnoscTransportu / 100 * zc.Zrodlo.SprawnoscWytworzenia / 100 * ((ZrodloCieplaNaCOlubWent)zc.Zrodlo).SprawnoscRegulacjiIwykorzystania / 100 * 100;
                }
                else if (przeznaczenie == PrzeznaczeniaZrodelCiepla.CWU)
                {
                    // Three factors for CWU, with no regulation term. Example: 95, 90 and 98 give
                    // 83.79.
                    zc.Zrodlo.wyniki.sprawnoscZrodla = zc.Zrodlo.SprawnoscAkumulacji / 100 * zc.Zrodlo.SprawnoscTransportu / 100 * zc.Zrodlo.SprawnoscWytworzenia / 100 * 100;
                }
            }

        }
        /// <summary>
        /// Fills both building-level unit charge results. The per-group charges from
        /// ObliczZrodlaCieplaOplatyJednostkowe must already exist.
        /// </summary>
        internal void ObliczSredniowazoneOplatyJednostkoweBudynek()
        {
            ObliczSredniowazoneOplatyJednostkoweBudynek(PrzeznaczeniaZrodelCiepla.COwent);
            ObliczSredniowazoneOplatyJednostkoweBudynek(PrzeznaczeniaZrodelCiepla.CWU);
        }
        /// <summary>
        /// Combines the group charges into one building charge per purpose. The variable charge is
        /// weighted by QK, the fixed charge by power, and the subscriptions are summed. Only COwent
        /// and CWU pick a list and a fresh result object.
        /// </summary>
        private void ObliczSredniowazoneOplatyJednostkoweBudynek(PrzeznaczeniaZrodelCiepla przeznaczenie)
        {
            decimal oplataZmienna = 0;
            decimal sumaQK = 0;
            decimal oplataStala = 0;
            decimal mocSuma = 0;
            decimal abonament = 0;
            List<ZrodlaCiepla> zrodlaCiepla=null;
            WynikiOplatyJednostkowe oplatyJednostkowe=null;
            if (przeznaczenie == PrzeznaczeniaZrodelCiepla.COwent)
            {
                zrodlaCiepla = optymalizacja.ZrodlaCieplaNaCOiWent;
                optymalizacja.wynikiOplatyJednostkoweCOiWent = new WynikiOplatyJednostkowe();
                oplatyJednostkowe = optymalizacja.wynikiOplatyJednostkoweCOiWent;
            }
            else if (przeznaczenie == PrzeznaczeniaZrodelCiepla.CWU)
            {
                zrodlaCiepla = optymalizacja.ZrodlaCieplaNaCWU;
                optymalizacja.wynikiOplatyJednostkoweCWU = new WynikiOplatyJednostkowe();
                oplatyJednostkowe = optymalizacja.wynikiOplatyJednostkoweCWU;
            }

            // Example: groups with QK 100 and 300 and variable charges 10 and 20 give (1000 +
            // 6000) / 400 = 17.5. Fixed charges weighted by power work the same way.
            foreach (var zc in zrodlaCiepla)
            {
                oplataZmienna += zc.wynikiMocIenergia.QK * zc.wynikiOplatyJednostkowe.oplataZmienna;
                sumaQK += zc.wynikiMocIenergia.QK;
                oplataStala += zc.wynikiMocIenergia.moc * zc.wynikiOplatyJednostkowe.oplataStala;
                mocSuma += zc.wynikiMocIenergia.moc;
                abonament += zc.wynikiOplatyJednostkowe.abonament;
            }
            // If the total QK or the total power is zero, the matching average is set to 0 so that
            // no division takes place.
            oplatyJednostkowe.oplataZmienna = sumaQK == 0 ? 0 : oplataZmienna / sumaQK;
            oplatyJednostkowe.oplataStala = mocSuma == 0 ? 0 : oplataStala / mocSuma;
            // Subscriptions are fixed sums per group, so they are added and not averaged.
            oplatyJednostkowe.abonament = abonament;
        }
        /// <summary>
        /// Same weighting as the building version, applied to an improvement's own groups and
        /// stored on that improvement.
        /// </summary>
        private void ObliczSredniowazoneOplatyJednostkoweBudynek(UsprawnienieCO usprawnienie)
        {
            decimal oplataZmienna = 0;
            decimal sumaQK = 0;
            decimal oplataStala = 0;
            decimal mocSuma = 0;
            decimal abonament = 0;
            usprawnienie.wynikiOplatyJednostkowe = new WynikiOplatyJednostkowe();
            foreach (var zc in usprawnienie.ZrodlaCiepla)
            {
                oplataZmienna += zc.wynikiMocIenergia.QK * zc.wynikiOplatyJednostkowe.oplataZmienna;
                sumaQK += zc.wynikiMocIenergia.QK;
                oplataStala += zc.wynikiMocIenergia.moc * zc.wynikiOplatyJednostkowe.oplataStala;
                mocSuma += zc.wynikiMocIenergia.moc;
                abonament += zc.wynikiOplatyJednostkowe.abonament;
            }
            usprawnienie.wynikiOplatyJednostkowe.oplataZmienna = sumaQK == 0 ? 0 : oplataZmienna / sumaQK;
            usprawnienie.wynikiOplatyJednostkowe.oplataStala = mocSuma == 0 ? 0 : oplataStala / mocSuma;
            usprawnienie.wynikiOplatyJednostkowe.abonament = abonament;
        }
        /// <summary>
        /// Computes building-wide averages. Weekly and daily interruptions are weighted by Qnd, and
        /// every efficiency is weighted by QK, for CO/ventilation and CWU separately. Each group is
        /// represented only by the source resolved from its first path, looked up with no unit
        /// list, so every group needs at least one path.
        /// </summary>
        internal void ObliczSredniowazonePrzerwyIsprawnoscBudynek()
        {
            decimal przerwyTygodnioweSuma_wt = 0;
            decimal przerwyDobowe_wd = 0;
            decimal sprawnoscCalkowitaSumaCOiWent = 0;
            decimal sprawnoscWytworzeniaCOiWent = 0;
            decimal sprawnoscAkumulacjiCOiWent = 0;
            decimal sprawnoscTransportuCOiWent = 0;
            decimal sprawnoscRegulacjiIwykorzystaniaCOiWent = 0;
            decimal sprawnoscCalkowitaSumaCWU = 0;
            decimal sprawnoscWytworzeniaCWU = 0;
            decimal sprawnoscAkumulacjiCWU = 0;
            decimal sprawnoscTransportuCWU = 0;
            decimal Qnd = 0;
            decimal QK = 0;
            decimal QKcwu = 0;

            optymalizacja.wynikiPrzerwyIsprawnosc = new WynikiPrzerwyIsprawnosc();

            foreach (ZrodlaCiepla zc in optymalizacja.ZrodlaCieplaNaCOiWent)
            {
                bool jestIndywidualny; 
                przerwyTygodnioweSuma_wt += zc.Koszty.PrzerwyTygodniowe * zc.wynikiMocIenergia.Qnd;
                przerwyDobowe_wd += zc.Koszty.PrzerwyDobowe * zc.wynikiMocIenergia.Qnd;
                // The lookup is repeated for each component. For CO/ventilation groups the
                // resolved source must be a ZrodloCieplaNaCOlubWent, or the cast for the
                // regulation efficiency fails.
                sprawnoscCalkowitaSumaCOiWent += Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(zc.Zrodla[0], null,out jestIndywidualny).wyniki.sprawnoscZrodla * zc.wynikiMocIenergia.QK;
                sprawnoscWytworzeniaCOiWent += Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(zc.Zrodla[0], null, out jestIndywidualny).SprawnoscWytworzenia * zc.wynikiMocIenergia.QK;
                sprawnoscAkumulacjiCOiWent += Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(zc.Zrodla[0], null, out jestIndywidualny).SprawnoscAkumulacji * zc.wynikiMocIenergia.QK;
                sprawnoscTransportuCOiWent += Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(zc.Zrodla[0], null, out jestIndywidualny).SprawnoscTransportu * zc.wynikiMocIenergia.QK;
                sprawnoscRegulacjiIwykorzystaniaCOiWent += ((ZrodloCieplaNaCOlubWent)Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(zc.Zrodla[0], null, out jestIndywidualny)).SprawnoscRegulacjiIwykorzystania * zc.wynikiMocIenergia.QK;
                Qnd += zc.wynikiMocIenergia.Qnd;
                QK += zc.wynikiMocIenergia.QK;
            }
            foreach (ZrodlaCiepla zc in optymalizacja.ZrodlaCieplaNaCWU)
            {
                bool jestIndywidualny;
                sprawnoscCalkowitaSumaCWU += Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(zc.Zrodla[0], null, out jestIndywidualny).wyniki.sprawnoscZrodla * zc.wynikiMocIenergia.QK;
                sprawnoscWytworzeniaCWU += Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(zc.Zrodla[0], null, out jestIndywidualny).SprawnoscWytworzenia * zc.wynikiMocIenergia.QK;
                sprawnoscAkumulacjiCWU += Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(zc.Zrodla[0], null, out jestIndywidualny).SprawnoscAkumulacji * zc.wynikiMocIenergia.QK;
                sprawnoscTransportuCWU += Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(zc.Zrodla[0], null, out jestIndywidualny).SprawnoscTransportu * zc.wynikiMocIenergia.QK;
                QKcwu += zc.wynikiMocIenergia.QK;
            }
            // Example: weekly interruptions of 2 on Qnd 100 and 0 on Qnd 300 give (200 + 0) / 400
            // = 0.5.
            optymalizacja.wynikiPrzerwyIsprawnosc.przerwyTygodniowe_wt = przerwyTygodnioweSuma_wt / Qnd;
            optymalizacja.wynikiPrzerwyIsprawnosc.przerwyDobowe_wd = przerwyDobowe_wd / Qnd;
            optymalizacja.wynikiPrzerwyIsprawnosc.sprawnoscCalkowitaCOiWent = sprawnoscCalkowitaSumaCOiWent / QK;
            optymalizacja.wynikiPrzerwyIsprawnosc.sprawnoscWytworzeniaCOiWent = sprawnoscWytworzeniaCOiWent / QK;
            optymalizacja.wynikiPrzerwyIsprawnosc.sprawnoscAkumulacjiCOiWent = sprawnoscAkumulacjiCOiWent / QK;
            optymalizacja.wynikiPrzerwyIsprawnosc.sprawnoscTransportuCOiWent = sprawnoscTransportuCOiWent / QK;
            optymalizacja.wynikiPrzerwyIsprawnosc.sprawnoscRegulacjiIwykorzystaniaCOiWent = sprawnoscRegulacjiIwykorzystaniaCOiWent / QK;
            // CWU averages fall back to 0 when the total CWU QK is zero.
            optymalizacja.wynikiPrzerwyIsprawnosc.sprawnoscCalkowitaCWU = QKcwu == 0 ? 0 : sprawnoscCalkowitaSumaCWU / QKcwu;
            optymalizacja.wynikiPrzerwyIsprawnosc.sprawnoscWytworzeniaCWU = QKcwu == 0? 0 : sprawnoscWytworzeniaCWU / QKcwu;
            optymalizacja.wynikiPrzerwyIsprawnosc.sprawnoscAkumulacjiCWU = QKcwu == 0? 0 : sprawnoscAkumulacjiCWU / QKcwu;
            optymalizacja.wynikiPrzerwyIsprawnosc.sprawnoscTransportuCWU = QKcwu == 0? 0 : sprawnoscTransportuCWU / QKcwu;
        }
        /// <summary>
        /// Same averaging as the building method, for one CO improvement. It reads each group's own
        /// source instead of resolving the first path, so sprawnoscZrodla must already be set by
        /// ObliczSprawnosciCalkowite.
        /// </summary>
        private void ObliczSredniowazonePrzerwyIsprawnoscBudynek(UsprawnienieCO usprawnienie)
        {
            decimal przerwyTygodnioweSuma_wt = 0;
            decimal przerwyDobowe_wd = 0;
            decimal sprawnoscCalkowitaSuma = 0;
            decimal sprawnoscWytworzenia = 0;
            decimal sprawnoscAkumulacji = 0;
            decimal sprawnoscTransportu = 0;
            decimal sprawnoscRegulacjiIwykorzystania = 0;
            decimal Qnd = 0;
            decimal QK = 0;
            usprawnienie.wynikiPrzerwyIsprawnosc = new WynikiPrzerwyIsprawnosc();
            foreach (ZrodlaCiepla zc in usprawnienie.ZrodlaCiepla)
            {
                przerwyTygodnioweSuma_wt += zc.Koszty.PrzerwyTygodniowe * zc.wynikiMocIenergia.Qnd;
                przerwyDobowe_wd += zc.Koszty.PrzerwyDobowe * zc.wynikiMocIenergia.Qnd;
                sprawnoscCalkowitaSuma += zc.Zrodlo.wyniki.sprawnoscZrodla * zc.wynikiMocIenergia.QK;
                sprawnoscWytworzenia += zc.Zrodlo.SprawnoscWytworzenia * zc.wynikiMocIenergia.QK;
                sprawnoscAkumulacji += zc.Zrodlo.SprawnoscAkumulacji * zc.wynikiMocIenergia.QK;
                sprawnoscTransportu += zc.Zrodlo.SprawnoscTransportu * zc.wynikiMocIenergia.QK;
                sprawnoscRegulacjiIwykorzystania += ((ZrodloCieplaNaCOlubWent)zc.Zrodlo).SprawnoscRegulacjiIwykorzystania * zc.wynikiMocIenergia.QK;
                Qnd += zc.wynikiMocIenergia.Qnd;
                QK += zc.wynikiMocIenergia.QK;
            }
            usprawnienie.wynikiPrzerwyIsprawnosc.przerwyTygodniowe_wt = przerwyTygodnioweSuma_wt / Qnd;
            usprawnienie.wynikiPrzerwyIsprawnosc.przerwyDobowe_wd = przerwyDobowe_wd / Qnd;
            usprawnienie.wynikiPrzerwyIsprawnosc.sprawnoscCalkowitaCOiWent = sprawnoscCalkowitaSuma / QK;
            usprawnienie.wynikiPrzerwyIsprawnosc.sprawnoscWytworzeniaCOiWent = sprawnoscWytworzenia / QK;
            usprawnienie.wynikiPrzerwyIsprawnosc.sprawnoscAkumulacjiCOiWent = sprawnoscAkumulacji / QK;
            usprawnienie.wynikiPrzerwyIsprawnosc.sprawnoscTransportuCOiWent = sprawnoscTransportu / QK;
            usprawnienie.wynikiPrzerwyIsprawnosc.sprawnoscRegulacjiIwykorzystaniaCOiWent = sprawnoscRegulacjiIwykorzystania / QK;
        }
        /// <summary>
        /// CWU counterpart. It computes QK-weighted efficiencies only, with no interruptions, and
        /// returns 0 when the total QK is zero.
        /// </summary>
        private void ObliczSredniowazoneSprawnoscBudynek(UsprawnienieCWU usprawnienie)
        {
            decimal sprawnoscCalkowitaSuma = 0;
            decimal sprawnoscWytworzenia = 0;
            decimal sprawnoscAkumulacji = 0;
            decimal sprawnoscTransportu = 0;
            decimal QK = 0;
            usprawnienie.wynikiPrzerwyIsprawnosc = new WynikiPrzerwyIsprawnosc();
            foreach (ZrodlaCiepla zc in usprawnienie.ZrodlaCiepla)
            {
                sprawnoscCalkowitaSuma += zc.Zrodlo.wyniki.sprawnoscZrodla * zc.wynikiMocIenergia.QK;
                sprawnoscWytworzenia += zc.Zrodlo.SprawnoscWytworzenia * zc.wynikiMocIenergia.QK;
                sprawnoscAkumulacji += zc.Zrodlo.SprawnoscAkumulacji * zc.wynikiMocIenergia.QK;
                sprawnoscTransportu += zc.Zrodlo.SprawnoscTransportu * zc.wynikiMocIenergia.QK;              
                QK += zc.wynikiMocIenergia.QK;
            }
            usprawnienie.wynikiPrzerwyIsprawnosc.sprawnoscCalkowitaCWU = QK == 0 ? 0 : sprawnoscCalkowitaSuma / QK;
            usprawnienie.wynikiPrzerwyIsprawnosc.sprawnoscWytworzeniaCWU = QK == 0 ? 0 : sprawnoscWytworzenia / QK;
            usprawnienie.wynikiPrzerwyIsprawnosc.sprawnoscAkumulacjiCWU = QK == 0 ? 0 : sprawnoscAkumulacji / QK;
            usprawnienie.wynikiPrzerwyIsprawnosc.sprawnoscTransportuCWU = QK == 0 ? 0 : sprawnoscTransportu / QK;
        }
        /// <summary>
        /// Recomputes power and energy for every group in both lists. It uses each source's own QK
        /// and QP with no unit list.
        /// </summary>
        internal void ObliczZrodlaCieplaMocIenergia()
        {
            foreach (ZrodlaCiepla zc in optymalizacja.ZrodlaCieplaNaCOiWent)
            {
                ObliczMocIenergie(zc);
            }
            foreach (ZrodlaCiepla zc in optymalizacja.ZrodlaCieplaNaCWU)
            {
                ObliczMocIenergie(zc);
            }
        }
        /// <summary>
        /// Fills the unit charges for each group of one purpose. Boiler-house groups need moc and
        /// QK from ObliczMocIenergie first.
        /// </summary>
        private void ObliczZrodlaCieplaOplatyJednostkowe(PrzeznaczeniaZrodelCiepla przeznaczenie)
        {
            if (przeznaczenie == PrzeznaczeniaZrodelCiepla.COwent)
            {
                foreach (ZrodlaCiepla zc in optymalizacja.ZrodlaCieplaNaCOiWent)
                {
                    ObliczOplatyJednostkowe(zc);
                }
            }
            else if (przeznaczenie == PrzeznaczeniaZrodelCiepla.CWU)
            {
                foreach (ZrodlaCiepla zc in optymalizacja.ZrodlaCieplaNaCWU)
                {
                    ObliczOplatyJednostkowe(zc);
                }
            }
        }
        internal void ObliczZrodlaCieplaOplatyJednostkowe()
        {
            ObliczZrodlaCieplaOplatyJednostkowe(PrzeznaczeniaZrodelCiepla.COwent);
            ObliczZrodlaCieplaOplatyJednostkowe(PrzeznaczeniaZrodelCiepla.CWU);
        }
        /// <summary>
        /// Builds a group's totals from scratch by resolving each path to its source and adding
        /// that source's results. Power is also split by the lookup's individual flag into mocPCB
        /// and mocDCB, so the two always add up to moc.
        /// </summary>
        private void ObliczMocIenergie(ZrodlaCiepla zcIter)
        {
            zcIter.wynikiMocIenergia = new WynikiMocIenergia();
            bool jestIndywidualnyZrodlo;
            foreach (var s in zcIter.Zrodla)
            {
                var zrodlo = Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(s, null, out jestIndywidualnyZrodlo);
                zcIter.wynikiMocIenergia.moc += zrodlo.wyniki.moc;
                if (jestIndywidualnyZrodlo)
                    zcIter.wynikiMocIenergia.mocPCB += zrodlo.wyniki.moc;
                else
                    zcIter.wynikiMocIenergia.mocDCB += zrodlo.wyniki.moc;
                // CWU paths add their QWnd energy. Other paths add QXnd(0) to Qnd and also add
                // their wyniki_bp value to QHnd_bp.
                if (s.Rodzaj == RodzajeZrodelCiepla.CWU)
                    zcIter.wynikiMocIenergia.Qnd += zrodlo.wyniki.zapotrzebowanieNaEnergieUzytkowa_QWnd;
                else
                {
                    zcIter.wynikiMocIenergia.Qnd += zrodlo.wyniki.ZapotrzebowanieNaEnergieUzytkowa_QXnd(0);
                    // Requires every non-CWU path to resolve to a ZrodloCieplaNaCOlubWent with
                    // wyniki_bp set, as PrzypiszZrodloCiepla creates it.
                    zcIter.wynikiMocIenergia.QHnd_bp += ((ZrodloCieplaNaCOlubWent)zrodlo).wyniki_bp.ZapotrzebowanieNaEnergieUzytkowa_QXnd(0);
                }
                zcIter.wynikiMocIenergia.QK += zrodlo.QK();
                zcIter.wynikiMocIenergia.QP += zrodlo.QP();
            }
            // The factor is applied once to the summed energies, not to power. Example: a summed
            // QK of 1,000,000 becomes 3600.
            zcIter.wynikiMocIenergia.Qnd = zcIter.wynikiMocIenergia.Qnd * (decimal)0.0036;
            zcIter.wynikiMocIenergia.QHnd_bp = zcIter.wynikiMocIenergia.QHnd_bp * (decimal)0.0036;
            zcIter.wynikiMocIenergia.QK = zcIter.wynikiMocIenergia.QK * (decimal)0.0036;
            zcIter.wynikiMocIenergia.QP = zcIter.wynikiMocIenergia.QP * (decimal)0.0036;
        }
        /// <summary>
        /// Same totals as the overload above, but paths resolve against the given unit copies. QK
        /// and QP are computed with the group's overall efficiency, and QP also uses its
        /// WspolczynnikNakladu_w_NUM. That overall efficiency is read from zcIter.Zrodlo.wyniki, so
        /// ObliczSprawnosciCalkowite must have run for this group first.
        /// </summary>
        private void ObliczMocIenergie(ZrodlaCiepla zcIter, List<Lokal> lokale)
        {
            zcIter.wynikiMocIenergia = new WynikiMocIenergia();
            bool jestIndywidualnyZrodlo;
            foreach (var s in zcIter.Zrodla)
            {
                var zrodlo = Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(s, lokale, out jestIndywidualnyZrodlo);
                zcIter.wynikiMocIenergia.moc += zrodlo.wyniki.moc;
                if (jestIndywidualnyZrodlo)
                    zcIter.wynikiMocIenergia.mocPCB += zrodlo.wyniki.moc;
                else
                    zcIter.wynikiMocIenergia.mocDCB += zrodlo.wyniki.moc;
                if (s.Rodzaj == RodzajeZrodelCiepla.CWU)
                    zcIter.wynikiMocIenergia.Qnd += zrodlo.wyniki.zapotrzebowanieNaEnergieUzytkowa_QWnd;
                else
                {
                    zcIter.wynikiMocIenergia.Qnd += zrodlo.wyniki.ZapotrzebowanieNaEnergieUzytkowa_QXnd(0);
                    zcIter.wynikiMocIenergia.QHnd_bp += ((ZrodloCieplaNaCOlubWent)zrodlo).wyniki_bp.ZapotrzebowanieNaEnergieUzytkowa_QXnd(0);
                }
                zcIter.wynikiMocIenergia.QK += zrodlo.QK(zcIter.Zrodlo.wyniki.sprawnoscZrodla);
                zcIter.wynikiMocIenergia.QP += zrodlo.QP(zcIter.Zrodlo.wyniki.sprawnoscZrodla, zcIter.Zrodlo.WspolczynnikNakladu_w_NUM);
            }
            zcIter.wynikiMocIenergia.Qnd = zcIter.wynikiMocIenergia.Qnd * (decimal)0.0036;
            zcIter.wynikiMocIenergia.QHnd_bp = zcIter.wynikiMocIenergia.QHnd_bp * (decimal)0.0036;
            zcIter.wynikiMocIenergia.QK = zcIter.wynikiMocIenergia.QK * (decimal)0.0036;
            zcIter.wynikiMocIenergia.QP = zcIter.wynikiMocIenergia.QP * (decimal)0.0036;
        }
        /// <summary>
        /// Sets one group's unit charges from its cost data according to the source type. Charges
        /// for types other than the three handled here are not assigned.
        /// </summary>
        private void ObliczOplatyJednostkowe(ZrodlaCiepla zrodlaCiepla)
        {
            zrodlaCiepla.wynikiOplatyJednostkowe = new WynikiOplatyJednostkowe();
            // For these two types the fixed charge, variable charge and subscription are taken
            // straight from the entered costs.
            if (zrodlaCiepla.Koszty.RodzajZrodla == TypyZrodelCiepla.Cieplownia || zrodlaCiepla.Koszty.RodzajZrodla == TypyZrodelCiepla.Kolektor)
            {
                zrodlaCiepla.wynikiOplatyJednostkowe.oplataStala = zrodlaCiepla.Koszty.KosztyStale_C_NUM;
                zrodlaCiepla.wynikiOplatyJednostkowe.oplataZmienna = zrodlaCiepla.Koszty.KosztyZmienne_C_NUM;
                zrodlaCiepla.wynikiOplatyJednostkowe.abonament = zrodlaCiepla.Koszty.Abonament_C_NUM;
            }
            else if (zrodlaCiepla.Koszty.RodzajZrodla == TypyZrodelCiepla.Kotlownia)
            {
                decimal kosztyNiezmienne;
                decimal kosztyCalkowite;
                decimal kosztyStale;
                decimal kosztyZmienne;
                // Boiler-house charges are derived from cost components. Power is passed divided
                // by 1000, for example 25000 becomes 25, together with the group's QK, so moc and
                // QK must already be computed.
                ObliczSkladnikiKosztowKotlowni(zrodlaCiepla.Koszty, zrodlaCiepla.wynikiMocIenergia.moc / 1000, zrodlaCiepla.wynikiMocIenergia.QK, out kosztyNiezmienne, out kosztyCalkowite, out kosztyStale, out kosztyZmienne);
                decimal oplataStala;
                decimal oplataZmienna;
                ObliczOplatyJednostkowe(kosztyStale, kosztyZmienne, zrodlaCiepla.wynikiMocIenergia.moc / 1000, zrodlaCiepla.wynikiMocIenergia.QK, out oplataStala, out oplataZmienna);
                zrodlaCiepla.wynikiOplatyJednostkowe.oplataStala = oplataStala;
                zrodlaCiepla.wynikiOplatyJednostkowe.oplataZmienna = oplataZmienna;
                // The subscription is set only for gas fuel. For other fuels it stays as the new
                // result object holds it.
                if (zrodlaCiepla.Koszty.RodzajPaliwa_K == RodzajePaliw.Gaz)
                {
                    zrodlaCiepla.wynikiOplatyJednostkowe.abonament = zrodlaCiepla.Koszty.Abonament_Kgaz_NUM;
                }
            }
        }
        #endregion
    }
}
