using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALLARA.Model.Obrysowywanie;
using Obrysowywanie.Widok;

namespace ALLARA.Obrysowywanie.Widok
{
    /// <summary>
    /// Klasa reprezentująca etykietę informacyjną o pomieszczenia na rzucie budynku.
    /// </summary>
    public class C_EtykietaPomieszczenia : C_Etykieta
    {
        private EtykietaPomieszczenia etykietaPomieszczenia;

        /// <summary>
        /// Inicjuje nową instancję klasy ALLARA.Obrysowywanie.Widok.C_EtykietaPomieszczenia.
        /// </summary>
        public C_EtykietaPomieszczenia(EtykietaPomieszczenia etykietaPomieszczenia, C_PanelRoboczy c_panelRoboczy)
            : base(etykietaPomieszczenia, c_panelRoboczy)
        {
            this.etykietaPomieszczenia = etykietaPomieszczenia;
        }

        /// <summary>
        /// Model danych etykiety.
        /// </summary>
        public EtykietaPomieszczenia EtykietaPomieszczenia
        {
            get { return etykietaPomieszczenia; }
        }
    }
}
