/*
 * Models lighting as a heat-gain source. Installed power, the simultaneity factor and the
 * accumulation factor are kept as user-entered strings, while alfa and beta are kept as decimals,
 * and every property set raises that property's change event. Each string field has a _NUM view
 * that parses it on every read and returns a marker value when parsing fails. Sprawdz compares
 * these views against the markers and reports the first invalid field by its display name. Cieplo
 * combines all five factors with Ilosc_NUM into a heat figure, the DoStrat helpers give power and
 * time values, and OdswiezWszystkieDane raises every event again so listeners can reload.
 */
using System;
using System.Runtime.CompilerServices;

namespace ALLARA.Model
{
    public class ZZoswietlenie : ZrodloZyskow
    {
        #region MOC ZAINSTALOWANA

        /// <summary>
        /// Each _NAZWA string is the text Sprawdz returns to name a failing field.
        /// </summary>
        internal const string Moc_NAZWA = "moc zainstalowana";
        internal const string Moc_DOMYSLNA = "";
        /// <summary>
        /// Moc_NUM returns this marker for an empty or unparseable value, so a stored "0", which
        /// the setter accepts, is also reported as invalid by Sprawdz.
        /// </summary>
        internal static readonly decimal moc_NIEPOPRAWNY = 0;


        private String moc = Moc_DOMYSLNA;

        /// <summary>
        /// Parses on every read using the current culture, and falls back to moc_NIEPOPRAWNY when
        /// parsing fails.
        /// </summary>
        public decimal Moc_NUM
        {
            get
            {
                decimal result;
                if (Decimal.TryParse(moc, out result))
                    return result;

                return moc_NIEPOPRAWNY;
            }
        }

        public String Moc
        {
            get
            {
                return moc;
            }
            set
            {
                // value must not be null, because its Length is read before anything else; an
                // empty string resets the field to its default.
                if (value.Length > 0)
                {
                    decimal result;
                    if (Decimal.TryParse(value, out result))
                    {
                        // Negative numbers are dropped without notice, in the same way as
                        // unparseable text.
                        if (result >= 0)
                            moc = value;
                    }
                    else
                    {
                        // nic nie rob, wartosc pozostaje niezmieniona
                        // do czasu, gdy uzytkownik wprowadzi poprawna
                    }
                }
                else
                    moc = Moc_DOMYSLNA;

                // The event fires even when the new value was rejected, so listeners can show the
                // text that was kept.
                FireMocChangedEvent(new System.EventArgs());
            }
        }
        public delegate void MocDelegate(object sender, System.EventArgs e);
        public event MocDelegate MocChanged;
        /// <summary>
        /// Each Fire method checks for subscribers before invoking, so raising an event with none
        /// attached does nothing.
        /// </summary>
        private void FireMocChangedEvent(System.EventArgs e)
        {
            if (MocChanged != null)
            {
                MocChanged(this, e);
            }
        }


        #endregion

        #region WSPOLCZYNNIK JEDNOCZESNOSCI

        internal const string WspJednoczesnosci_NAZWA = "współczynnik jednoczesności wykorzystania mocy zainstalowanej";
        internal const string WspJednoczesnosci_DOMYSLNA = "";
        /// <summary>
        /// As with Moc, 0 is also the failure marker, so a zero simultaneity factor fails Sprawdz.
        /// </summary>
        internal static readonly decimal wspJednoczesnosci_NIEPOPRAWNY = 0;


        private String wspJednoczesnosci = WspJednoczesnosci_DOMYSLNA;

        public decimal WspJednoczesnosci_NUM
        {
            get
            {
                decimal result;
                if (Decimal.TryParse(wspJednoczesnosci, out result))
                    return result;

                return wspJednoczesnosci_NIEPOPRAWNY;
            }
        }

        public String WspJednoczesnosci
        {
            get
            {
                return wspJednoczesnosci;
            }
            set
            {
                if (value.Length > 0)
                {
                    decimal result;
                    if (Decimal.TryParse(value, out result))
                    {
                        if (result >= 0)
                            wspJednoczesnosci = value;
                    }
                    else
                    {
                        // nic nie rob, wartosc pozostaje niezmieniona
                        // do czasu, gdy uzytkownik wprowadzi poprawna
                    }
                }
                else
                    wspJednoczesnosci = WspJednoczesnosci_DOMYSLNA;

                FireWspJednoczesnosciChangedEvent(new System.EventArgs());
            }
        }

        public delegate void WspJednoczesnosciDelegate(object sender, System.EventArgs e);
        public event WspJednoczesnosciDelegate WspJednoczesnosciChanged;
        private void FireWspJednoczesnosciChangedEvent(System.EventArgs e)
        {
            if (WspJednoczesnosciChanged != null)
            {
                WspJednoczesnosciChanged(this, e);
            }
        }

        #endregion

        #region WSPOLCZYNNIK ALFA

        internal const string WspAlfa_NAZWA = "współczynnik wyrażający stosunek ciepła konwekcyjnego, odprowadzanego z powietrzem przepływającym przez oprawy wentylowane, do całkowitej mocy zainstalowanej";
        /// <summary>
        /// Alfa and beta are plain decimals with no validation; any value, negative included, is
        /// stored and goes straight into Cieplo.
        /// </summary>
        internal static readonly decimal WspAlfa_DOMYSLNA = 0;


        private decimal wspAlfa = WspAlfa_DOMYSLNA;

        public decimal WspAlfa
        {
            get
            {
                return wspAlfa;
            }
            set
            {
                wspAlfa = value;

                FireWspAlfaChangedEvent(new System.EventArgs());
            }
        }

        public delegate void WspAlfaDelegate(object sender, System.EventArgs e);
        public event WspAlfaDelegate WspAlfaChanged;
        private void FireWspAlfaChangedEvent(System.EventArgs e)
        {
            if (WspAlfaChanged != null)
            {
                WspAlfaChanged(this, e);
            }
        }

        #endregion

        #region WSPOLCZYNNIK BETA

        internal const string WspBeta_NAZWA = "współczynnik wyrażający stosunek ciepła konwekcyjnego, przekazanego powietrzu w pomieszczeniu, do całkowitej mocy zainstalowanej";
        internal static readonly decimal WspBeta_DOMYSLNA = 0.15m;


        private decimal wspBeta = WspBeta_DOMYSLNA;

        public decimal WspBeta
        {
            get
            {
                return wspBeta;
            }
            set
            {
                wspBeta = value;

                FireWspBetaChangedEvent(new System.EventArgs());
            }
        }

        public delegate void WspBetaDelegate(object sender, System.EventArgs e);
        public event WspBetaDelegate WspBetaChanged;
        private void FireWspBetaChangedEvent(System.EventArgs e)
        {
            if (WspBetaChanged != null)
            {
                WspBetaChanged(this, e);
            }
        }

        #endregion

        #region WSP AKUMULACJI

        internal const string WspAkumulacji_NAZWA = "współczynnik akumulacji";
        /// <summary>
        /// Parsing uses the current culture, so this default reads as 0.8 only where the comma is
        /// the decimal separator.
        /// </summary>
        internal const string WspAkumulacji_DOMYSLNA = "0,8";
        /// <summary>
        /// decimal.MinValue marks failure here so that 0 stays a legal accumulation factor; a
        /// cleared field parses to this marker and is caught by Sprawdz.
        /// </summary>
        internal static readonly decimal wspAkumulacji_NIEPOPRAWNY = decimal.MinValue;


        private String wspAkumulacji = WspAkumulacji_DOMYSLNA;

        public decimal WspAkumulacji_NUM
        {
            get
            {
                decimal result;
                if (Decimal.TryParse(wspAkumulacji, out result))
                    return result;

                return decimal.MinValue;
            }
        }

        public String WspAkumulacji
        {
            get
            {
                return wspAkumulacji;
            }
            set
            {
                if (value.Length > 0)
                {
                    decimal result;
                    if (Decimal.TryParse(value, out result))
                    {
                        if (result >= 0)
                            wspAkumulacji = value;
                    }
                    else
                    {
                        // nic nie rob, wartosc pozostaje niezmieniona
                        // do czasu, gdy uzytkownik wprowadzi poprawna
                    }
                }
                else
                    wspAkumulacji = "";

                FireWspAkumulacjiChangedEvent(new System.EventArgs());
            }
        }
        public delegate void WspAkumulacjiDelegate(object sender, System.EventArgs e);
        public event WspAkumulacjiDelegate WspAkumulacjiChanged;
        private void FireWspAkumulacjiChangedEvent(System.EventArgs e)
        {
            if (WspAkumulacjiChanged != null)
            {
                WspAkumulacjiChanged(this, e);
            }
        }

        #endregion

        internal override void OdswiezWszystkieDane()
        {
            // Base data is refreshed first, then all five events are raised whether or not any
            // value changed.
            base.OdswiezWszystkieDane();

            FireMocChangedEvent(new System.EventArgs());
            FireWspJednoczesnosciChangedEvent(new System.EventArgs());
            FireWspAlfaChangedEvent(new System.EventArgs());
            FireWspBetaChangedEvent(new System.EventArgs());
            FireWspAkumulacjiChangedEvent(new System.EventArgs());
        }

        internal override string Sprawdz()
        {
            string result;
            // sprawdz podstawowe parametry
            result = base.Sprawdz();
            // A base failure is returned before any lighting field is checked. Otherwise the
            // fields are tested in a fixed order and only the first failure is reported; alfa and
            // beta are not checked at all.
            if (result != string.Empty)
                return result;

            // sprawdz wszystkie zakladki
            if (Moc_NUM.Equals(moc_NIEPOPRAWNY))
                return Moc_NAZWA;
            if (WspJednoczesnosci_NUM.Equals(wspJednoczesnosci_NIEPOPRAWNY))
                return WspJednoczesnosci_NAZWA;
            if (WspAkumulacji_NUM.Equals(decimal.MinValue))
                return WspAkumulacji_NAZWA;
            return string.Empty;
        }

        internal override decimal Cieplo(decimal tempWewn)
        {
            // Heat is Ilosc_NUM × Moc_NUM × (beta + (1 − alfa − beta) × accumulation) ×
            // simultaneity / 1000. Example: count 10, power 100, beta 0.15, alfa 0, accumulation
            // 0.8, simultaneity 1 gives 0.15 + 0.85 × 0.8 = 0.83, then 10 × 100 × 0.83 / 1000 =
            // 0.83. tempWewn does not enter the formula.
            return (Ilosc_NUM * Moc_NUM * (WspBeta + (1.0000M - WspAlfa - WspBeta) * WspAkumulacji_NUM) * WspJednoczesnosci_NUM) / 1000M;
        }
        internal decimal MocOprawDoStrat()
        {
            // Raw installed power of all fittings, without any of the factors used in Cieplo.
            return Ilosc_NUM * Moc_NUM;
        }

        internal decimal CzasWdzienDoStrat()
        {
            // Multiplies the hours by 0.1, scales by DniWtygodniu / 7 to spread them over the
            // week, then multiplies by 365. Example: CzasWdzien 10 and DniWtygodniu 5 give 0.1 ×
            // 10 × 5 / 7 × 365 ≈ 260.71.
            return 0.1M * CzasWdzien * DniWtygodniu / 7M * 365M;
        }

        internal decimal CzasWnocyDoStrat()
        {
            // Same formula as CzasWdzienDoStrat, applied to CzasWnocy.
            return 0.1M * CzasWnocy * DniWtygodniu / 7M * 365M;
        }
    }
}
