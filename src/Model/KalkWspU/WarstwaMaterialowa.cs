/*
 * Holds a material layer's thermal conductivities for medium-moist and moist conditions, its bulk
 * density and its specific heat as entered text, and exposes each one as a float parsed on every
 * read. The setters accept only empty text or a non-negative number, and they raise a change event
 * for their property even when the input is rejected. OdswiezDane raises all of these events again
 * so that subscribers reread the whole layer. Sprawdz checks the fields in a fixed order and
 * returns the label of the first one that is missing or zero. CzyIdentyczny compares two layers
 * field by field.
 */
using System;

namespace ALLARA.Model.KalkWspU
{
    /// <summary>
    /// Warstwa materiałowa, czyli taka, która ma grubość wyrażoną w metrach oraz współczynnik przewodzenia ciepła. Na jej podstawie obliczane są następne właściwości.
    /// </summary>
    public class WarstwaMaterialowa : WarstwaZ_Gruboscia, KlasaModelu, ICloneable
    {
        #region Pola prywatne
        /// <summary>
        /// This is the value the _NUM getters return when the text does not parse. Because it is 0,
        /// a stored "0", an empty string and unparseable text all look the same to Sprawdz, which
        /// rejects each of them.
        /// </summary>
        private const float lambdaSredniowilgotne_NIEPOPRAWNY = (float)0.0;
        private const float lambdaWilgotne_NIEPOPRAWNY = (float)0.0;
        /// <summary>
        /// The density and specific-heat sentinels are internal, so other model classes can compare
        /// against them; the two lambda sentinels are private.
        /// </summary>
        internal const float gestoscObjetosciowa_NIEPOPRAWNY = (float)0.0;
        internal const float cieploWlasciwe_NIEPOPRAWNY = (float)0.0;

        /// <summary>
        /// The raw text is kept exactly as the setters accepted it. The getters return it,
        /// CzyIdentyczny compares it, and the numeric view is parsed again from it on every read.
        /// </summary>
        private string lambdaSredniowilgotne;
        private string lambdaWilgotne;
        private string gestoscObjetosciowa;
        private string cieploWlasciwe;

        /// <summary>
        /// This defaults to false, and neither constructor sets it.
        /// </summary>
        private bool izolacyjna;
        #endregion

        #region Konstruktory
        /// <summary>
        /// Every numeric field starts as empty text, so each _NUM getter returns 0 and a new layer
        /// cannot pass Sprawdz until all of its values are entered.
        /// </summary>
        public WarstwaMaterialowa() : base()
        {
            lambdaSredniowilgotne = "";
            lambdaWilgotne = "";
            gestoscObjetosciowa = "";
            cieploWlasciwe = "";
        }

        /// <summary>
        /// This chains to the parameterless constructor first, so the fields are cleared before the
        /// inherited czyWycinek flag is set.
        /// </summary>
        public WarstwaMaterialowa(bool czyWycinek) : this()
        {
            this.czyWycinek = czyWycinek;
        }
        #endregion
     
        #region Funkcje
        /// <summary>
        /// No value changes here. The base refresh runs first, and then all five events of this
        /// class fire so that every subscriber rereads the current state.
        /// </summary>
        internal override void OdswiezDane()
        {
            base.OdswiezDane();
            FireLambdaWilgotneChangedEvent(System.EventArgs.Empty);
            FireLambdaSredniowilgotneChangedEvent(System.EventArgs.Empty);
            FireGestoscObjetosciowaChangedEvent(System.EventArgs.Empty);
            FireCieploWlasciweChangedEvent(System.EventArgs.Empty);
            FireIzolacyjnaChangedEvent(System.EventArgs.Empty);
        }

        /// <summary>
        /// Returns true only when warstwa has exactly the same runtime type and every listed
        /// property matches, so an instance of a subclass never counts as identical to a plain
        /// WarstwaMaterialowa.
        /// </summary>
        internal override bool CzyIdentyczny(Warstwa warstwa)
        {
            // The type check comes first, so none of the following 'as' casts can yield null. The
            // four material values are compared as text, which means "0.5" and "0.50" count as
            // different even though they parse to the same number.
            if (GetType() == warstwa.GetType() && Nazwa == (warstwa as WarstwaMaterialowa).Nazwa &&
                OporCieplny == (warstwa as WarstwaMaterialowa).OporCieplny && Grubosc == (warstwa as WarstwaMaterialowa).Grubosc && czyWycinek == (warstwa as WarstwaMaterialowa).czyWycinek &&
                LambdaSredniowilgotne == (warstwa as WarstwaMaterialowa).LambdaSredniowilgotne && LambdaWilgotne == (warstwa as WarstwaMaterialowa).LambdaWilgotne &&
                GestoscObjetosciowa == (warstwa as WarstwaMaterialowa).GestoscObjetosciowa && CieploWlasciwe == (warstwa as WarstwaMaterialowa).CieploWlasciwe &&
                Izolacyjna == (warstwa as WarstwaMaterialowa).Izolacyjna)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Returns the display label of the first invalid field, checked in this order: name,
        /// medium-moist lambda, moist lambda, density, specific heat, thickness. It returns an
        /// empty string when every check passes.
        /// </summary>
        internal string Sprawdz()
        {
            // Trim makes a name made only of spaces count as empty.
            if (Nazwa.Trim() == string.Empty)
                return Nazwa_NAZWA;
            // A value counts as missing when it equals the sentinel 0, so "0", "" and non-numeric
            // text all stop the check here.
            if (LambdaSredniowilgotne_NUM.Equals(WarstwaMaterialowa.lambdaSredniowilgotne_NIEPOPRAWNY))
                return LambdaSredniowilgotne_NAZWA;
            if (LambdaWilgotne_NUM.Equals(WarstwaMaterialowa.lambdaWilgotne_NIEPOPRAWNY))
                return LambdaWilgotne_NAZWA;
            if (GestoscObjetosciowa_NUM.Equals(WarstwaMaterialowa.gestoscObjetosciowa_NIEPOPRAWNY))
                return GestoscObjetosciowa_NAZWA;
            if (CieploWlasciwe_NUM.Equals(WarstwaMaterialowa.cieploWlasciwe_NIEPOPRAWNY))
                return CieploWlasciwe_NAZWA;
            // Thickness is checked last, so a layer that lacks both a lambda and a thickness
            // reports the lambda.
            if (Grubosc_NUM.Equals((float)0.0))
                return Grubosc_NAZWA;
            return String.Empty;
        }
        #endregion
       
        /// <summary>
        /// Nazwa pola tekstowego 'Lambda w warunkach średniowilgotnych'.
        /// </summary>
        public string LambdaSredniowilgotne_NAZWA { get { return "lambda w warunkach średniowilgotnych"; } }

        /// <summary>
        /// Wartość bezwymiarowa Lambda w warunkach średniowilgotnych jako 'float' w jednostkach [W/m*K].
        /// </summary>
        public float LambdaSredniowilgotne_NUM
        {
            // The text is parsed on every read with float.TryParse under the current culture, so
            // the accepted decimal separator depends on system settings. A failed parse yields the
            // sentinel 0.
            get
            {
                float pomoc;
                if (float.TryParse(lambdaSredniowilgotne, out pomoc))
                    return pomoc;
                else return lambdaSredniowilgotne_NIEPOPRAWNY;
            }
        }
        
        /// <summary>
        /// Wartość bezwymiarowa Lambda w warunkach średniowilgotnych jako 'string'.
        /// </summary>
        public string LambdaSredniowilgotne
        {
            get
            {
                return lambdaSredniowilgotne;
            }
            set
            {
                // Empty text clears the value. Non-empty text is stored only if it parses and is
                // not negative: "-1" or non-numeric text leaves the previous value in place. The
                // check test >= 0 lets 0 through, even though Sprawdz later rejects it. A null
                // value throws at value.Length.
                if (value.Length > 0)
                {
                    float test;
                    if (float.TryParse(value, out test))
                    {
                        if (test >= 0)
                            lambdaSredniowilgotne = value;
                    }
                }
                else lambdaSredniowilgotne = "";
                // This fires even when the input was rejected, so a listener that rereads the
                // property gets the value that was kept.
                FireLambdaSredniowilgotneChangedEvent(System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// A custom delegate with an explicit backing field; the event accessors below only add to
        /// and remove from that field.
        /// </summary>
        public delegate void LambdaSredniowilgotneDelegate(object sender, System.EventArgs e);
        private LambdaSredniowilgotneDelegate lambdaSredniowilgotneHandler;
        /// <summary>
        /// Zdarzenie informujące o zmianie wartości LambdaSredniowilgotne współczynnika przewodzenia ciepła w warunkach średniowilgotnych.
        /// </summary>
        public event LambdaSredniowilgotneDelegate LambdaSredniowilgotneChanged { add { lambdaSredniowilgotneHandler += value; } remove { lambdaSredniowilgotneHandler -= value; } }
        /// <summary>
        /// Handlers run synchronously with this layer as the sender, and the null check skips the
        /// call when nobody has subscribed.
        /// </summary>
        private void FireLambdaSredniowilgotneChangedEvent(System.EventArgs e)
        {
            if (null != lambdaSredniowilgotneHandler) lambdaSredniowilgotneHandler(this, e);
        }

        /// <summary>
        /// Nazwa pola tekstowego 'Lambda w warunkach wilgotnych'.
        /// </summary>
        public string LambdaWilgotne_NAZWA { get { return "lambda w warunkach wilgotnych"; } }

        /// <summary>
        /// Wartość bezwymiarowa Lambda w warunkach wilgotnych jako 'float' w jednostkach [W/m*K].
        /// </summary>
        public float LambdaWilgotne_NUM
        {
            // This follows the same parse-or-sentinel rule as LambdaSredniowilgotne_NUM.
            get
            {
                float pomoc;
                if (float.TryParse(lambdaWilgotne, out pomoc))
                    return pomoc;
                else return lambdaWilgotne_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Wartość bezwymiarowa LambdaWilgotne jako 'string.
        /// </summary>
        public string LambdaWilgotne
        {
            get
            {
                return lambdaWilgotne;
            }
            set
            {
                // The same acceptance rule applies: empty text clears the value, a non-negative
                // number is stored, and anything else keeps the old text.
                if (value.Length > 0)
                {
                    float test;
                    if (float.TryParse(value, out test))
                    {
                        if (test >= 0)
                            lambdaWilgotne = value;
                    }
                }
                else lambdaWilgotne = "";
                // This fires whether or not the new text was stored.
                FireLambdaWilgotneChangedEvent(System.EventArgs.Empty);
            }
        }

        public delegate void LambdaWilgotneDelegate(object sender, System.EventArgs e);
        private LambdaWilgotneDelegate lambdaWilgotneHandler;
        /// <summary>
        /// Zdarzenie informujące o zmianie wartości LambdaWilgotne współczynnika przewodzenia ciepła w warunkach wilgotnych.
        /// </summary>
        public event LambdaWilgotneDelegate LambdaWilgotneChanged { add { lambdaWilgotneHandler += value; } remove { lambdaWilgotneHandler -= value; } }
        /// <summary>
        /// Handlers run synchronously with this layer as the sender.
        /// </summary>
        private void FireLambdaWilgotneChangedEvent(System.EventArgs e)
        {
            if (null != lambdaWilgotneHandler) lambdaWilgotneHandler(this, e);
        }

        /// <summary>
        /// Nazwa pola tekstowego 'Gęstość objętościowa'.
        /// </summary>
        public string GestoscObjetosciowa_NAZWA { get { return "gęstość objętościowa"; } }

        /// <summary>
        /// Wartość bezwymiarowa gęstości objętościowej jako 'float' w jednostkach [kg/m3].
        /// </summary>
        public float GestoscObjetosciowa_NUM
        {
            // An unparseable or empty density reads as 0, which Sprawdz treats as missing.
            get
            {
                float pomoc;
                if (float.TryParse(gestoscObjetosciowa, out pomoc))
                    return pomoc;
                else return gestoscObjetosciowa_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Wartość bezwymiarowa gęstości objętościowej jako 'string'.
        /// </summary>
        public string GestoscObjetosciowa
        {
            get
            {
                return gestoscObjetosciowa;
            }
            set
            {
                // The same acceptance rule applies: empty text clears the value, a non-negative
                // number is stored, and anything else keeps the old text.
                if (value.Length > 0)
                {
                    float test;
                    if (float.TryParse(value, out test))
                    {
                        if (test >= 0)
                            gestoscObjetosciowa = value;
                    }
                }
                else gestoscObjetosciowa = "";
                // This fires whether or not the new text was stored.
                FireGestoscObjetosciowaChangedEvent(System.EventArgs.Empty);
            }
        }

        public delegate void GestoscObjetosciowaDelegate(object sender, System.EventArgs e);
        private GestoscObjetosciowaDelegate gestoscObjetosciowaHandler;
        /// <summary>
        /// Zdarzenie informujące o zmianie wartości GestoscObjetosciowa.
        /// </summary>
        public event GestoscObjetosciowaDelegate GestoscObjetosciowaChanged { add { gestoscObjetosciowaHandler += value; } remove { gestoscObjetosciowaHandler -= value; } }
        private void FireGestoscObjetosciowaChangedEvent(System.EventArgs e)
        {
            if (null != gestoscObjetosciowaHandler) gestoscObjetosciowaHandler(this, e);
        }
        /// <summary>
        /// Nazwa pola tekstowego 'Ciepło właściwe'.
        /// </summary>
        public string CieploWlasciwe_NAZWA { get { return "ciepło właściwe"; } }

        /// <summary>
        /// Wartość bezwymiarowa ciepła właściwego jako 'float' w jednostkach [J/kg*K].
        /// </summary>
        public float CieploWlasciwe_NUM
        {
            // An unparseable or empty specific heat reads as 0, which Sprawdz treats as missing.
            get
            {
                float pomoc;
                if (float.TryParse(cieploWlasciwe, out pomoc))
                    return pomoc;
                else return cieploWlasciwe_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Wartość bezwymiarowa ciepła właściwego jako 'string'.
        /// </summary>
        public string CieploWlasciwe
        {
            get
            {
                return cieploWlasciwe;
            }
            set
            {
                // The same acceptance rule applies: empty text clears the value, a non-negative
                // number is stored, and anything else keeps the old text.
                if (value.Length > 0)
                {
                    float test;
                    if (float.TryParse(value, out test))
                    {
                        if (test >= 0)
                            cieploWlasciwe = value;
                    }
                }
                else cieploWlasciwe = "";
                // This fires whether or not the new text was stored.
                FireCieploWlasciweChangedEvent(System.EventArgs.Empty);
            }
        }

        public delegate void CieploWlasciweDelegate(object sender, System.EventArgs e);
        private CieploWlasciweDelegate cieploWlasciweHandler;
        /// <summary>
        /// Zdarzenie informujące o zmianie wartości CieploWlasciwe.
        /// </summary>
        public event CieploWlasciweDelegate CieploWlasciweChanged { add { cieploWlasciweHandler += value; } remove { cieploWlasciweHandler -= value; } }
        private void FireCieploWlasciweChangedEvent(System.EventArgs e)
        {
            if (null != cieploWlasciweHandler) cieploWlasciweHandler(this, e);
        }

        /// <summary>
        /// Wartość logiczna określająca, czy dana warstwa bierze udział w obliczaniu współczynnika przenikania ciepła U
        /// przez element przegrody budynku.
        /// typu 'bool'.
        /// </summary>
        public bool Izolacyjna
        {
            get
            {
                return izolacyjna;
            }
            // There is no validation, and every assignment raises IzolacyjnaChanged, even when it
            // assigns the current value.
            set
            {
                izolacyjna = value;
                FireIzolacyjnaChangedEvent(System.EventArgs.Empty);
            }
        }

        public delegate void IzolacyjnaDelegate(object sender, System.EventArgs e);
        private IzolacyjnaDelegate izolacyjnaHandler;
        /// <summary>
        /// Zdarzenie informujące o zmianie wartości Izolacyjna warstwy.
        /// </summary>
        public event IzolacyjnaDelegate IzolacyjnaChanged { add { izolacyjnaHandler += value; } remove { izolacyjnaHandler -= value; } }
        /// <summary>
        /// OdswiezDane also raises this event without any change to the value.
        /// </summary>
        private void FireIzolacyjnaChangedEvent(System.EventArgs e)
        {
            if (null != izolacyjnaHandler) izolacyjnaHandler(this, e);
        }
    }
}
