/*
 * Plain record of one user action: a RodzajeAkcji kind, the object acted on, its parent object and
 * a list of parameters. Each sits behind a get/set property without checks. ParametryAkcji is null
 * until a list is assigned.
 */
using System.Collections.Generic;

namespace ALLARA.Widok.Obrysowywanie
{
    class AkcjaUzytkownika
    {
        private RodzajeAkcji rodzajAkcji;

        private object obiektAkcji;

        private object obiektNadrzedny;

        private List<object> L_parametry;

        #region Wlasciwosci

            public List<object> ParametryAkcji
            {
                get { return L_parametry; }
                set { L_parametry = value; }
            }

            public RodzajeAkcji RodzajAkcji
            {
                get { return rodzajAkcji; }
                set { rodzajAkcji = value; }
            }


            public object ObiektAkcji
            {
                get { return obiektAkcji; }
                set { obiektAkcji = value; }
            }

            public object ObiektNadrzedny
            {
                get { return obiektNadrzedny; }
                set { obiektNadrzedny = value; }
            }
        #endregion Wlasciwosci
    }
}
