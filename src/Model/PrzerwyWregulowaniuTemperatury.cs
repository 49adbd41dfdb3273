/*
 * Keeps an ordered list of breaks in temperature regulation (Przerwa items), lets callers add,
 * remove, swap and replace entries, and computes figures over the list. Each edit made through the
 * methods raises PrzerwyChanged after the list has changed. An invalid index in the remove and
 * move methods leaves the list as it was and raises nothing. The calculation methods walk the list
 * in order and return fixed sentinel values when it is empty.
 */
#region using

using System;
using System.Collections.Generic;

#endregion

namespace ALLARA.Model
{
    public class PrzerwyWregulowaniuTemperatury : KlasaModelu
    {
        #region definicje wewnętrzne

        internal const string Przerwy_NAZWA = "przerwy w regulacji temperatury";

        public delegate void PrzerwyDelegate(object sender, EventArgs e);

        public event PrzerwyDelegate PrzerwyChanged;

        /// <summary>
        /// The null check means raising the event with no subscribers does nothing instead of
        /// throwing.
        /// </summary>
        private void FirePrzerwyChangedEvent(EventArgs e)
        {
            if (PrzerwyChanged != null)
                PrzerwyChanged(this, e);
        }

        #endregion

        #region konstruktor

        public PrzerwyWregulowaniuTemperatury()
        {
        }

        #endregion

        #region części klasy modelu

        /// <summary>
        /// Raises PrzerwyChanged without changing the list, so subscribers see the current state.
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            FirePrzerwyChangedEvent(EventArgs.Empty);
        }

        internal override string Sprawdz()
        {
            return String.Empty;
        }

        /// <summary>
        /// Entries are compared pairwise by position, so the same breaks in a different order count
        /// as different. A count mismatch returns false before any element is compared.
        /// </summary>
        internal bool CzyIdentyczny(PrzerwyWregulowaniuTemperatury kandydat)
        {
            if (Przerwy.Count != kandydat.Przerwy.Count) return false;
            for (int i = 0; i < Przerwy.Count; i++)
                if (!Przerwy[i].CzyIdentyczy(kandydat.Przerwy[i])) return false;
            return true;
        }

        #endregion

        #region properties

        private List<Przerwa> przerwy = new List<Przerwa>();

        public List<Przerwa> Przerwy
        {
            get { return przerwy; }
            // Replacing the whole list through this setter raises no PrzerwyChanged event.
            set { przerwy = value; }
        }

        #endregion

        #region dodawanie, usuwanie, przesuwanie przerw

        public void DodajPrzerwe(Przerwa przerwa)
        {
            przerwy.Add(przerwa);

            FirePrzerwyChangedEvent(EventArgs.Empty);
        }

        public void UsunPrzerwe(int indeks)
        {
            // An out-of-range index is ignored silently, with no event.
            if ((indeks >= 0) && (indeks < przerwy.Count))
            {
                przerwy.RemoveAt(indeks);

                FirePrzerwyChangedEvent(EventArgs.Empty);
            }
        }

        public bool PrzesunPrzerweWgore(int indeks)
        {
            // Index 0 has no entry above it, so it is rejected and returns false without an event.
            // For example, with 3 entries, index 2 swaps positions 1 and 2.
            if ((indeks >= 1) && (indeks < przerwy.Count))
            {
                Przerwa pom = przerwy[indeks - 1];
                przerwy[indeks - 1] = przerwy[indeks];
                przerwy[indeks] = pom;

                FirePrzerwyChangedEvent(EventArgs.Empty);

                return true;
            }
            else
                return false;
        }

        public bool PrzesunPrzerweWdol(int indeks)
        {
            // The last index has no entry below it, so it is rejected. With 3 entries only indexes
            // 0 and 1 pass. On an empty list the upper bound is -1, so every index fails.
            if ((indeks >= 0) && (indeks < przerwy.Count - 1))
            {
                Przerwa pom = przerwy[indeks + 1];
                przerwy[indeks + 1] = przerwy[indeks];
                przerwy[indeks] = pom;

                FirePrzerwyChangedEvent(EventArgs.Empty);

                return true;
            }
            else
                return false;
        }

        public void PodmienPrzerwe(int indeks, Przerwa przerwa)
        {
            // Unlike the other index methods, there is no range check here, so List.RemoveAt
            // throws ArgumentOutOfRangeException for a bad index.
            przerwy.RemoveAt(indeks);
            przerwy.Insert(indeks, przerwa);
            FirePrzerwyChangedEvent(EventArgs.Empty);
        }

        #endregion

        #region metody obliczeniowe

        internal decimal CzescMiesiacaZprzerwami(uint liczbaGodzinWmiesiacu)
        {
            decimal wynik = 0;

            foreach (Przerwa przerwa in Przerwy)
                wynik += przerwa.CzescMiesiacaZprzerwami(liczbaGodzinWmiesiacu);

            return wynik; // wartość jest z przedziału [0,1]
        }

        /// <summary>
        /// Starts at 0, so an empty list, or one with only non-positive lengths, yields 0.
        /// </summary>
        internal decimal DlugoscNajdluzszejPrzerwy()
        {
            decimal wynik = 0;

            foreach (Przerwa przerwa in Przerwy)
                if (przerwa.Dlugosc_NUM > wynik)
                    wynik = przerwa.Dlugosc_NUM;

            return wynik;
        }

        internal decimal DlugoscNajkrotszejPrzerwy()
        {
            // An empty list leaves decimal.MaxValue as the result.
            decimal wynik = decimal.MaxValue;

            foreach (Przerwa przerwa in Przerwy)
                if (przerwa.Dlugosc_NUM < wynik)
                    wynik = przerwa.Dlugosc_NUM;

            return wynik;
        }

        internal decimal NajnizszaTemperatura()
        {
            // An empty list returns decimal.MaxValue.
            decimal wynik = decimal.MaxValue;

            foreach (Przerwa przerwa in Przerwy)
                if (przerwa.TempWewnetrzna_NUM < wynik)
                    wynik = przerwa.TempWewnetrzna_NUM;

            return wynik;
        }

        internal decimal NajwyzszaTemperatura()
        {
            // An empty list returns decimal.MinValue.
            decimal wynik = decimal.MinValue;

            foreach (Przerwa przerwa in Przerwy)
                if (przerwa.TempWewnetrzna_NUM > wynik)
                    wynik = przerwa.TempWewnetrzna_NUM;

            return wynik;
        }

        /// <summary>
        /// Each break contributes its share of the month times its indoor temperature, and the
        /// remaining share is filled with the set temperature. For example, one break covering 0.25
        /// at 16 with a set temperature of 20 gives 0.25*16 + 0.75*20 = 19. An empty list returns
        /// tempZadana.
        /// </summary>
        internal decimal TemperaturaSredniowazonaPoCzasie(uint liczbaGodzinWmiesiacu, decimal tempZadana)
        {
            decimal temperaturaWewS = 0;
            decimal CzescMiesiacaZprzerwami = this.CzescMiesiacaZprzerwami(liczbaGodzinWmiesiacu);

            foreach (Przerwa przerwa in Przerwy)
            {
                decimal CzescMiesiacaZprzerwami2 = przerwa.CzescMiesiacaZprzerwami(liczbaGodzinWmiesiacu);
                decimal TempWewnetrznaZPrzerwami2 = przerwa.TempWewnetrzna_NUM;

                temperaturaWewS += CzescMiesiacaZprzerwami2 * TempWewnetrznaZPrzerwami2;
            }

            temperaturaWewS += (1 - CzescMiesiacaZprzerwami) * tempZadana;

            return temperaturaWewS;
        }

        #endregion
    }
}
