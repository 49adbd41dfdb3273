/*
 * Models an air layer of a wall: it extends a layer that has a thickness with a kind of air layer
 * and an openings area Av in mm²/m, which starts at 1000. Each of the two setters stores its value
 * and then raises its own change event, with no check on the value. CzyIdentyczny decides equality
 * by comparing the inherited fields and these two with a candidate of the same runtime type.
 */
using System;

namespace ALLARA.Model.KalkWspU
{
    public class WarstwaPowietrza : WarstwaZ_Gruboscia
    {
        #region Stałe

        internal const string PowierzchniaOtworow_Av_NAZWA = "pole powierzchni otworów";
        internal static readonly decimal PowierzchniaOtworow_Av_DOMYSLNA = 1000M;

        #endregion

        #region Definicje pól i zdarzeń

        private WarstwyPowietrza rodzaj;
        /// <summary>
        /// Starts at the shared default, so a new layer reports 1000 mm²/m until a value is set.
        /// </summary>
        private decimal powierzchniaOtworow_Av = WarstwaPowietrza.PowierzchniaOtworow_Av_DOMYSLNA;

        public delegate void RodzajDelegate(object sender, EventArgs e);
        public delegate void PowierzchniaOtworow_AvDelegate(object sender, EventArgs e);

        public event RodzajDelegate RodzajChanged;
        public event PowierzchniaOtworow_AvDelegate PowierzchniaOtworow_AvChanged;

        /// <summary>
        /// Raises RodzajChanged with this as sender, and only when at least one handler is
        /// attached.
        /// </summary>
        private void FireRodzajChangedEvent(EventArgs e)
        {
            if (RodzajChanged != null)
            {
                RodzajChanged(this, e);
            }
        }

        private void FirePowierzchniaOtworow_AvChangedEvent(EventArgs e)
        {
            if (PowierzchniaOtworow_AvChanged != null)
            {
                PowierzchniaOtworow_AvChanged(this, e);
            }
        }

        #endregion

        #region Konstruktory

        public WarstwaPowietrza()
        {
        } // constructor

        #endregion

        #region Metody

        /// <summary>
        /// Sprawdza, czy wszystkie dane w klasie są identyczne, co dane w klasie kandydata.
        /// </summary>
        /// <param name="warstwa">Kandydat na identyczność danych.</param>
        /// <returns>true - wszystkie dane identyczne; false - w przeciwnym wypadku.</returns>
        internal override Boolean CzyIdentyczny(Warstwa warstwa)
        {
            // The runtime type check comes first, and && stops at the first false, so each later
            // `as` cast runs only when it cannot give null. warstwa itself must not be null,
            // because GetType is called on it. Every listed field must match: for example, two
            // layers that differ only in Av give false.
            if (GetType() == warstwa.GetType()
                && Nazwa == (warstwa as WarstwaPowietrza).Nazwa
                && OporCieplny == (warstwa as WarstwaPowietrza).OporCieplny
                && Grubosc == (warstwa as WarstwaPowietrza).Grubosc
                && czyWycinek == (warstwa as WarstwaPowietrza).czyWycinek
                && Rodzaj == (warstwa as WarstwaPowietrza).Rodzaj
                && PowierzchniaOtworow_Av == (warstwa as WarstwaPowietrza).PowierzchniaOtworow_Av
            )
            { return true; }
            else
            { return false; }
        }

        #endregion

        #region Właściwości

        /// <summary>
        /// Wartość zwracana przez właściwość Rodzaj.
        /// </summary>
        public WarstwyPowietrza Rodzaj
        {
            get
            {
                return rodzaj;
            }
            set
            {
                // Any kind is accepted, and the event fires even when the new value equals the old
                // one.
                rodzaj = value;
                FireRodzajChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Pole powierzchni otworów [mm²/m]
        /// </summary>
        public decimal PowierzchniaOtworow_Av
        {
            get
            {
                return powierzchniaOtworow_Av;
            }
            set
            {
                // Negative or zero areas are stored as given; the event is raised after the field
                // has changed, so handlers read the new value.
                powierzchniaOtworow_Av = value;
                FirePowierzchniaOtworow_AvChangedEvent(EventArgs.Empty);
            }
        }

        #endregion





    }
}
