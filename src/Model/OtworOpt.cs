/*
 * Extends OGOopt with the path to one opening (SciezkaOtworu) and an OtworChanged event. The event
 * fires when the path is replaced and after every data refresh. Validation runs the base check
 * first and checks the path only when the base finds nothing.
 */
using System;

namespace ALLARA.Model
{
    public class OtworOpt : OGOopt
    {
        #region Zdarzenia

        public delegate void OtworDelegate(object sender, EventArgs e);

        public event OtworDelegate OtworChanged;

        private void FireOtworChangedEvent(EventArgs e)
        {
            if (OtworChanged != null) OtworChanged(this, e);
        }

        #endregion

        #region Stałe

        internal const string Otwor_NAZWA = "otwór";

        #endregion
        #region Pola

        /// <summary>
        /// Created by the initializer, so the path is never null unless the setter is given null.
        /// </summary>
        SciezkaOtworu otwor = new SciezkaOtworu();

        #endregion

        #region Konstruktory

        public OtworOpt() : base()
        { }

        /// <summary>
        /// Chaining to this() runs the base constructor and the field initializer first, so
        /// Inicjalizuj fills an existing path object.
        /// </summary>
        public OtworOpt(string nazwaLokalu, string nazwaPomieszczenia, string nazwaPrzegrody, string nazwaOtworu) : this()
        {
            otwor.Inicjalizuj(nazwaLokalu, nazwaPomieszczenia, nazwaPrzegrody, nazwaOtworu);
        }

        #endregion

        #region Właściwości

        public SciezkaOtworu Otwor
        {
            get { return otwor; }
            set { otwor = value; FireOtworChangedEvent(EventArgs.Empty); }
        }

        #endregion

        #region Metody

        internal override void OdswiezWszystkieDane()
        {
            // The base refresh runs before the event, so handlers see the refreshed base data.
            base.OdswiezWszystkieDane();
            FireOtworChangedEvent(EventArgs.Empty);
        }       

        /// <summary>
        /// An empty string means no problem. The first non-empty message is returned, so a fault in
        /// the base check hides any fault in the path.
        /// </summary>
        internal override string Sprawdz(bool czyInfiltracja)
        {
            string komunikat = base.Sprawdz(czyInfiltracja);
            if (komunikat != string.Empty) return komunikat;
            komunikat = this.Otwor.Sprawdz();
            if (komunikat != string.Empty) return komunikat;
            return string.Empty;
        }

        #endregion
    }
}
