/*
 * Extends MostekLiniowy with a bridge count, a removal flag and a MostekPo reference. It adds a
 * test of whether another linear bridge matches this one, and which fields are compared depends on
 * the data source.
 */
using System;

namespace ALLARA.Model
{
    public class MostekLiniowyWulepszeniu: MostekLiniowy
    {
        internal decimal liczbaMostkow = 0;

        public bool CzyUsun = false;
        public MostekLiniowy MostekPo = null;

        #region podstawowe konstruktory
        public MostekLiniowyWulepszeniu()
            : base()
        {

        }

        /// <summary>
        /// Passes every argument unchanged to the MostekLiniowy constructor and adds no state
        /// beyond the field defaults.
        /// </summary>
        public MostekLiniowyWulepszeniu(ZrodlaDanych zrodlo, string rodzaj, string nazwa, string typ, decimal wspPsi, string psiWg, RodzajMostkaSchock rodzajSchock, Bool3 czyZwiekszonaIzolacjaSchock, string typSchock, string poziomNosnosciSchock, string wariantSilyPoprzecznejSchock, string wysokoscIsokorbSchock, bool czyOchronaPrzeciwpozarowaSchock, decimal lambdaEqSchock)
            : base(zrodlo,rodzaj, nazwa, typ, wspPsi, psiWg, rodzajSchock, czyZwiekszonaIzolacjaSchock, typSchock, poziomNosnosciSchock, wariantSilyPoprzecznejSchock, wysokoscIsokorbSchock, czyOchronaPrzeciwpozarowaSchock, lambdaEqSchock)
        {

        }
        #endregion

        #region metody
        /// <summary>
        /// Returns false at once when the data sources differ. Schock bridges then have to match on
        /// six Schock fields, checked by nested ifs. Other bridges have to match on Rodzaj, Nazwa,
        /// Typ and LiniowyWspPrzenikaniaCiepla.
        /// </summary>
        internal bool CzyIdentycznyUlepszenie(MostekLiniowy kandydat)
        {
            if (!ZrodloDanych.Equals(kandydat.ZrodloDanych)) return false;

            if (ZrodloDanych == ZrodlaDanych.Schock)
            {
                if (RodzajSchock.Equals(kandydat.RodzajSchock))
                    if (TypSchock.Equals(kandydat.TypSchock))
                        if (PoziomNosnosciSchock.Equals(kandydat.PoziomNosnosciSchock))
                            if (WysokoscIsokorbSchock.Equals(kandydat.WysokoscIsokorbSchock))
                                if (CzyOchronaPrzeciwpozarowaSchock.Equals(kandydat.CzyOchronaPrzeciwpozarowaSchock))
                                    if (LambdaEqSchock.Equals(kandydat.LambdaEqSchock))
                                    {
                                        return true;
                                    }
                return false;
            }

            else
            {
                // Decimal Equals compares value, not scale, so a psi of 0.10 matches 0.1, while
                // 0.10 against 0.12 returns false.
                if (ZrodloDanych.Equals(kandydat.ZrodloDanych) && Rodzaj.Equals(kandydat.Rodzaj) &&
                    Nazwa.Equals(kandydat.Nazwa) && Typ.Equals(kandydat.Typ) &&
                    LiniowyWspPrzenikaniaCiepla.Equals(kandydat.LiniowyWspPrzenikaniaCiepla))
                {
                    return true;
                }
                return false;
            }

        }


#endregion
    }

}
