using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALLARA.Model.Obrysowywanie;
using Obrysowywanie.Widok;

namespace ALLARA.Obrysowywanie.Widok
{
    /// <summary>
    /// Klasa reprezentująca etykietę informacyjną o lokalu na rzucie budynku.
    /// </summary>
    public class C_EtykietaLokalu : C_Etykieta
    {
        private EtykietaLokalu etykietaLokalu;

        /// <summary>
        /// Inicjuje nową instancję klasy ALLARA.Obrysowywanie.Widok.C_EtykietaLokalu.
        /// </summary>
        public C_EtykietaLokalu(EtykietaLokalu etykietaLokalu, C_PanelRoboczy c_panelRoboczy)
            : base(etykietaLokalu, c_panelRoboczy)
        {
            this.etykietaLokalu = etykietaLokalu;
        }

        /// <summary>
        /// Model danych etykiety.
        /// </summary>
        public EtykietaLokalu EtykietaLokalu
        {
            get { return etykietaLokalu; }
        }
    }
}
