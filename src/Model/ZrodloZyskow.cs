using System;

namespace ALLARA.Model
{
    /// <summary>
    /// Bazowa klasa źródła zysków ciepła.
    /// </summary>
    public abstract class ZrodloZyskow : KlasaModelu
    {
        #region Abstrakcyjne

        /// <summary>
        /// Zwraca energię uzyskaną z jednego źródła.
        /// </summary>
        /// <param name="tempWewn">Temperatura wewnątrz obiektu, wymagana do policzenia uzysków</param>
        /// <returns>Energia uzyskana z jednego źródła na godzinę</returns>
        internal abstract decimal Cieplo(decimal tempWewn);

        #endregion

        #region Właściwości i ich wartości

        internal const string Nazwa_NAZWA = "nazwa";
        internal const string Nazwa_DOMYSLNA = "";
        private string nazwa = "";
        /// <summary>
        /// Nazwa używana do jednoznacznego określenia źródeł.
        /// </summary>
        public string Nazwa
        {
            get { return nazwa; }
            set
            {
                this.nazwa = value;
                this.FireNazwaChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Delegat dla zmienienia wartości <see cref="ZrodloZyskow.Nazwa"/>.
        /// </summary>
        /// <param name="sender">Obiekt, który wywołuje to zdarzenie</param>
        /// <param name="e">Argumenty wywołującego zdarzenie</param>
        public delegate void NazwaDelegate(object sender, EventArgs e);
        /// <summary>
        /// Zdarzenie wywoływane, gdy nazwa źródła zostaje zmieniona.
        /// </summary>
        public event NazwaDelegate NazwaChanged;
        /// <summary>
        /// Wymusza wywołanie zdarzenia <see cref="ZrodloZyskow.NazwaChanged"/>.
        /// </summary>
        /// <param name="e">Argumenty do przekazania podczas wywoływania zdarzenia</param>
        private void FireNazwaChangedEvent(EventArgs e)
        {
            // An event with no subscribers is null, so it is checked before invoking.
            if (NazwaChanged != null)
            {
                NazwaChanged(this, e);
            }
        }

        /// <summary>
        /// This text is also what Sprawdz returns to name the invalid field.
        /// </summary>
        internal const string Ilosc_NAZWA = "ilość źródeł";
        internal const string Ilosc_DOMYSLNA = "";
        internal const decimal ilosc_NIEPOPRAWNY = 0;
        private string ilosc = "";
        /// <summary>
        /// Zwraca ilość źródeł liczoną liczbami zmiennoprzecinkowymi, niezależnie od tego, co przechowywane jest w <see cref="ZrodloZyskow.Ilosc"/>.
        /// </summary>
        public decimal Ilosc_NUM
        {
            get
            {
                decimal temp;
                // Empty or unparsable text gives 0, the same value Sprawdz treats as no count
                // entered.
                if (decimal.TryParse(this.ilosc, out temp))
                {
                    return temp;
                }
                else
                {
                    return ilosc_NIEPOPRAWNY;
                }
            }
        }
        /// <summary>
        /// Ilość źródeł, liczba nieujemna.
        /// </summary>
        public string Ilosc
        {
            get { return ilosc; }
            set
            {
                // The value must not be null, because Length is read first. An empty string clears
                // the count. Text that does not parse, or parses below zero, is ignored and the
                // previous value stays.
                if (value.Length > 0)
                {
                    decimal temp;
                    // decimal.TryParse uses the current culture, so the accepted decimal separator
                    // depends on the system settings.
                    if (decimal.TryParse(value, out temp))
                    {
                        // Zero passes this check and is stored, but Sprawdz still reports it as
                        // missing.
                        if (temp >= ilosc_NIEPOPRAWNY)
                        {
                            this.ilosc = value;
                        }
                    }
                }
                else
                {
                    this.ilosc = "";
                }
                // The event is raised even when the new text was rejected, so listeners read back
                // the unchanged stored value.
                this.FireIloscChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Delegat dla zmienienia wartości <see cref="ZrodloZyskow.Ilosc"/>.
        /// </summary>
        /// <param name="sender">Obiekt, który wywołuje to zdarzenie</param>
        /// <param name="e">Argumenty wywołującego zdarzenie</param>
        public delegate void IloscDelegate(object sender, EventArgs e);
        /// <summary>
        /// Zdarzenie wywoływane, gdy ilość źródeł zostaje zmieniona.
        /// </summary>
        public event IloscDelegate IloscChanged;
        /// <summary>
        /// Wymusza wywołanie zdarzenia <see cref="ZrodloZyskow.IloscChanged"/>.
        /// </summary>
        /// <param name="e">Argumenty do przekazania podczas wywoływania zdarzenia</param>
        private void FireIloscChangedEvent(EventArgs e)
        {
            if (IloscChanged != null)
            {
                IloscChanged(this, e);
            }
        }

        internal const string CzasWdzien_NAZWA = "czas w dzień";
        /// <summary>
        /// The defaults of 12 day hours and 12 night hours cover a full 24-hour day; the field
        /// initialisers use the same values as these constants.
        /// </summary>
        internal const uint CzasWdzien_DOMYSLNA = 12;
        private uint czasWdzien = 12;
        /// <summary>
        /// Czas pracy w ciągu dnia.
        /// </summary>
        public uint CzasWdzien
        {
            get { return czasWdzien; }
            set
            {
                this.czasWdzien = value;
                this.FireCzasWdzienChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Delegat dla zmienienia wartości <see cref="ZrodloZyskow.CzasWdzien"/>.
        /// </summary>
        /// <param name="sender">Obiekt, który wywołuje to zdarzenie</param>
        /// <param name="e">Argumenty wywołującego zdarzenie</param>
        public delegate void CzasWdzienDelegate(object sender, EventArgs e);
        /// <summary>
        /// Zdarzenie wywoływane, gdy czas pracy w ciągu dnia zostaje zmieniony.
        /// </summary>
        public event CzasWdzienDelegate CzasWdzienChanged;
        /// <summary>
        /// Wymusza wywołanie zdarzenia <see cref="ZrodloZyskow.CzasWdzienChanged"/>.
        /// </summary>
        /// <param name="e">Argumenty do przekazania podczas wywoływania zdarzenia</param>
        private void FireCzasWdzienChangedEvent(EventArgs e)
        {
            if (CzasWdzienChanged != null)
            {
                CzasWdzienChanged(this, e);
            }
        }

        internal const string CzasWnocy_NAZWA = "czas w nocy";
        internal const uint CzasWnocy_DOMYSLNA = 12;
        private uint czasWnocy = 12;
        /// <summary>
        /// Czas pracy w ciągu nocy.
        /// </summary>
        public uint CzasWnocy
        {
            get { return czasWnocy; }
            set
            {
                this.czasWnocy = value;
                this.FireCzasWnocyChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Delegat dla zmienienia wartości <see cref="ZrodloZyskow.CzasWnocy"/>.
        /// </summary>
        /// <param name="sender">Obiekt, który wywołuje to zdarzenie</param>
        /// <param name="e">Argumenty wywołującego zdarzenie</param>
        public delegate void CzasWnocyDelegate(object sender, EventArgs e);
        /// <summary>
        /// Zdarzenie wywoływane, gdy czas pracy w ciągu nocy zostaje zmieniony.
        /// </summary>
        public event CzasWnocyDelegate CzasWnocyChanged;
        /// <summary>
        /// Wymusza wywołanie zdarzenia <see cref="ZrodloZyskow.CzasWnocyChanged"/>.
        /// </summary>
        /// <param name="e">Argumenty do przekazania podczas wywoływania zdarzenia</param>
        private void FireCzasWnocyChangedEvent(EventArgs e)
        {
            if (CzasWnocyChanged != null)
            {
                CzasWnocyChanged(this, e);
            }
        }

        internal const string DniWtygodniu_NAZWA = "dni w tygodniu";
        /// <summary>
        /// With 7 days per week the yearly time covers all 365 days.
        /// </summary>
        internal const uint DniWtygodniu_DOMYSLNA = 7;
        private uint dniWtygodniu = 7;
        /// <summary>
        /// Ilość dni pracy w tygodniu.
        /// </summary>
        public uint DniWtygodniu
        {
            get { return dniWtygodniu; }
            set
            {
                this.dniWtygodniu = value;
                this.FireDniWtygodniuChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Delegat dla zmienienia wartości <see cref="ZrodloZyskow.DniWtygodniu"/>.
        /// </summary>
        /// <param name="sender">Obiekt, który wywołuje to zdarzenie</param>
        /// <param name="e">Argumenty wywołującego zdarzenie</param>
        public delegate void DniWtygodniuDelegate(object sender, EventArgs e);
        /// <summary>
        /// Zdarzenie wywoływane, gdy ilość dni pracy w tygodniu zostaje zmieniona.
        /// </summary>
        public event DniWtygodniuDelegate DniWtygodniuChanged;
        /// <summary>
        /// Wymusza wywołanie zdarzenia <see cref="ZrodloZyskow.DniWtygodniuChanged"/>.
        /// </summary>
        /// <param name="e">Argumenty do przekazania podczas wywoływania zdarzenia</param>
        private void FireDniWtygodniuChangedEvent(EventArgs e)
        {
            if (DniWtygodniuChanged != null)
            {
                DniWtygodniuChanged(this, e);
            }
        }

        /// <summary>
        /// Raises every change event without changing any value, so listeners can reload all
        /// fields. The order is name, count, day time, night time, days per week.
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            FireNazwaChangedEvent(EventArgs.Empty);
            FireIloscChangedEvent(EventArgs.Empty);
            FireCzasWdzienChangedEvent(EventArgs.Empty);
            FireCzasWnocyChangedEvent(EventArgs.Empty);
            FireDniWtygodniuChangedEvent(EventArgs.Empty);
        }

        internal override string Sprawdz()
        {
	        // An empty count and a count of zero both fail, because Ilosc_NUM maps empty text to
	        // 0. On failure the field's display name is returned; an empty string means the source
	        // is valid.
	        if (Ilosc_NUM == 0)
            {
				return Ilosc_NAZWA;
            }
			return string.Empty;
        }
        #endregion
        
        /// <summary>
        /// Zwraca czas pracy źródła w ciągu roku.
        /// </summary>
        /// <returns>Czas pracy w ciągu roku</returns>
        internal decimal CzasWroku()
        {
            // Yearly hours are (day + night hours) × days per week / 7 × 365, computed in decimal
            // so the fraction from dividing by 7 is kept. With the defaults 12 + 12 hours and 7
            // days this gives 24 × 7 / 7 × 365 = 8760; with 8 day hours, 0 night hours and 5 days
            // it gives 8 × 5 / 7 × 365 ≈ 2085.71.
            return 1.0m * (decimal)(CzasWdzien + CzasWnocy) * (decimal)(this.DniWtygodniu) / 7 * 365;
        }
        /// <summary>
        /// Zwraca uzyski ze źródła w ciągu roku przy zadanej temperaturze wewnętrznej obiektu.
        /// </summary>
        /// <param name="tempWewn">Temperatura wewnątrz obiektu</param>
        /// <returns>Całkowite uzyski ze źródła w ciągu roku</returns>
        internal decimal Zyski(decimal tempWewn)
        {
            // Yearly gains are yearly operating hours times the hourly heat from Cieplo; Ilosc_NUM
            // is not applied here.
            return (CzasWroku() * this.Cieplo(tempWewn));
        }

    }
}
