using System;

namespace ALLARA.Model.KalkWspU
{
    /// <summary>
    /// Warstwa, która ma grubość wyrażoną w metrach (w wycinku warstwy niejednorodnej: względne pole powierzchni wycinka).
    /// </summary>
    public abstract class WarstwaZ_Gruboscia : Warstwa
    {
        /// <summary>
        /// Zwracana przez Grubosc_NUM, gdy tekst nie jest liczbą.
        /// </summary>
        internal const float grubosc_NIEPOPRAWNA = (float)0.0;

        private string grubosc;

        /// <summary>
        /// Warstwa jest wycinkiem warstwy niejednorodnej; Grubosc oznacza wtedy względne pole powierzchni wycinka.
        /// </summary>
        public bool czyWycinek;

        public WarstwaZ_Gruboscia() : base()
        {
            grubosc = "";
        }

        internal override void OdswiezDane()
        {
            base.OdswiezDane();
            FireGruboscChangedEvent(EventArgs.Empty);
        }

        public string Grubosc_NAZWA { get { return czyWycinek ? "względne pole powierzchni wycinka" : "grubość warstwy"; } }

        /// <summary>
        /// Grubość jako 'float' w jednostkach [m].
        /// </summary>
        public float Grubosc_NUM
        {
            get
            {
                float pomoc;
                if (float.TryParse(grubosc, out pomoc))
                    return pomoc;
                else return grubosc_NIEPOPRAWNA;
            }
        }

        /// <summary>
        /// Grubość jako 'string'; pusty tekst czyści pole, tekst niebędący liczbą nieujemną jest pomijany.
        /// </summary>
        public string Grubosc
        {
            get
            {
                return grubosc;
            }
            set
            {
                if (value.Length > 0)
                {
                    float test;
                    if (float.TryParse(value, out test))
                    {
                        if (test >= 0)
                            grubosc = value;
                    }
                }
                else grubosc = "";
                FireGruboscChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void GruboscDelegate(object sender, EventArgs e);
        private GruboscDelegate gruboscHandler;
        /// <summary>
        /// Zdarzenie informujące o zmianie wartości Grubosc.
        /// </summary>
        public event GruboscDelegate GruboscChanged { add { gruboscHandler += value; } remove { gruboscHandler -= value; } }
        private void FireGruboscChangedEvent(EventArgs e)
        {
            if (null != gruboscHandler) gruboscHandler(this, e);
        }
    }
}
