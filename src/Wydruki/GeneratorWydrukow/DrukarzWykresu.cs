using System;

using ALLARA.Model;
using ALLARA.Wydruki.GeneratorWykresow;

namespace ALLARA.Wydruki.GeneratorWydrukow
    {
    /// <summary>
    /// Exports the EP chart of the building (lokal null) or of one unit to a picture file, with the
    /// labels and scale its certificate uses.
    /// </summary>
    class DrukarzWykresu
        {

        CertyfikatEnergetyczny certyfikat;
        Lokal lokal;
        internal string plikWykresu = "";


        public DrukarzWykresu(CertyfikatEnergetyczny certyfikat, Lokal lokal, String plikWykresu)
            {
            this.certyfikat = certyfikat;
            this.lokal = lokal;
            this.plikWykresu = plikWykresu;
            }

        /// <summary>
        /// Returns 0 when the chart file was written and -1 when any step throws.
        /// </summary>
        public int GenerujWydruk()
            {
            MalarzWykresow malarz = new MalarzWykresow();
            try
                {
                Loger.Loguj("Eksport wykresu rozpoczęty...", IstotnosciLogow.Informacja);
                if (null != lokal)
                    {
                    // A residential unit uses the unit labels on the 500 scale; any other unit is
                    // printed as a part of the building on the 1000 scale.
                    if (TypyLokali.OgrzewanyMieszkalny == lokal.TypLokalu2014(certyfikat.budynek.PrzeznaczenieBudynkuWT2014))
                        malarz.EksportujWykresDoPliku(certyfikat.budynek.WarunkiTechniczne, plikWykresu,
                            "EP - lokal oceniany", "lokal nowy", "lokal przebudowany",
                            lokal.wynikiCertyfikat.energiaPierwotnaWsk.razem,
                            lokal.wynikiCertyfikat.energiaPierwotnaWskBudynekNowyRef,
                            lokal.wynikiCertyfikat.energiaPierwotnaWskBudynekPrzebudRef,
                            SkalaWykresu.max500);
                    else
                        malarz.EksportujWykresDoPliku(certyfikat.budynek.WarunkiTechniczne, plikWykresu,
                            "EP - część budynku oceniana", "budynek nowy", "budynek przebudowywany",
                            lokal.wynikiCertyfikat.energiaPierwotnaWsk.razem,
                            lokal.wynikiCertyfikat.energiaPierwotnaWskBudynekNowyRef,
                            lokal.wynikiCertyfikat.energiaPierwotnaWskBudynekPrzebudRef,
                            SkalaWykresu.max1000);
                    }
                else
                    {
                    malarz.EksportujWykresDoPliku(certyfikat.budynek.WarunkiTechniczne, plikWykresu,
                        "EP - budynek oceniany", "budynek nowy", "budynek przebudowywany",
                        certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.razem,
                        certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWskBudynekNowyRef,
                        certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWskBudynekPrzebudRef,
                        certyfikat.budynek.CzyBudynekStricteMieszkalny ? SkalaWykresu.max500 : SkalaWykresu.max1000);
                    }
                Loger.Loguj("Wykres został pomyślnie wyeksportowany", IstotnosciLogow.WaznaInformacja);
                return 0;
                }
            catch (Exception)
                {
                Loger.Loguj("Eksport wykresu nie powiódł się", IstotnosciLogow.Blad);
                return -1;
                }
            }
        }
    }
