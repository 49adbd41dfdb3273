/*
 * A measured polyline in pixel points, tagged with the dimension it measures. Its length is the
 * sum of its segment lengths, and Kopiuj makes an independent copy.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ALLARA.Model.Obrysowywanie
{
    public class LiniaPomiaru : KlasaModelu
    {
        private List<Point> L_Punkty = new List<Point>();
        private TypyWymiaru typWymiaru = TypyWymiaru.wymiarA;
        public LiniaPomiaru()
        {

        }
        public List<Point> Punkty
        {
            get { return L_Punkty; }
            // The setter keeps the caller's list reference, so later changes to that list show up
            // here.
            set { L_Punkty = value; }
        }
        public TypyWymiaru TypWymiaru
        {
            get { return typWymiaru; }
            set { typWymiaru = value; }
        }

        public decimal DlugoscLiniDoPrzeskalowania()
        {
            decimal dlugosc = 0;

            // With fewer than two points the loop does not run and the length is 0; for example,
            // (0,0),(3,4),(3,10) gives 5 + 6 = 11.
            for (int i = 0; i < L_Punkty.Count - 1; i++)
            {
                dlugosc += (decimal)Math.Sqrt(Math.Pow(L_Punkty[i].X - L_Punkty[i + 1].X, 2)
                                    + Math.Pow(L_Punkty[i].Y - L_Punkty[i + 1].Y, 2));
            }

            return dlugosc;
        }

        /// <summary>
        /// The copy gets its own list, so adding or removing points on one line does not affect the
        /// other.
        /// </summary>
        public LiniaPomiaru Kopiuj()
        {
            LiniaPomiaru Kopia = new LiniaPomiaru();

            Kopia.TypWymiaru = TypWymiaru;

            foreach (Point punkt in Punkty)
            {
                Kopia.Punkty.Add(new Point(punkt.X, punkt.Y));
            }

            return Kopia;
        }

        internal override void OdswiezWszystkieDane()
        {
        }

        internal override string Sprawdz()
        {
            return string.Empty;
        }
    }
}
