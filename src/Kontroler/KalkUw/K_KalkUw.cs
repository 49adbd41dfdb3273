/*
 * Drives a form that shows a Uw value looked up from four fixed tables, chosen by glass share (70
 * or 80) and spacer kind (normal or improved), with the row and column picked from the Ug and Uf
 * values on a WspUw model. The model arrives through PodlinkujObiektDanych and the form through
 * ZasubskrybujSieNaKontrolki; every handler reads kalkulator and formularz, so both must be set
 * before any control event fires. Each control handler copies its control's state into the model
 * and then calls Oblicz, which maps Ug and Uf to indices and writes the matching cell to the
 * result label. The czyZglownegoMenu flag decides whether OK validates the model and whether
 * closing without OK asks for confirmation. OdsubskrybujSieOdKontrolek detaches exactly the
 * handlers that ZasubskrybujSieNaKontrolki attached.
 */
using ALLARA.Model;
using ALLARA.Model.KalkUw;
using ALLARA.Widok;
using ALLARA.Widok.KalkUw;
using System.Windows.Forms;

namespace ALLARA.Kontroler.KalkUw
{
    /// <summary>
    /// Controller that ties the WspUw model to a FormularzKalkUw view and does the table lookup
    /// itself; the model only holds the selected inputs and its own validation.
    /// </summary>
    internal class K_KalkUw : KlasaKontrolna
    {
        #region Variables
        /// <summary>
        /// Obiekt danych
        /// </summary>
        private WspUw kalkulator;

        /// <summary>
        /// Widok
        /// </summary>
        protected FormularzKalkUw formularz;

        /// <summary>
        /// When true, OK closes the form at once without calling Sprawdz, and closing without OK
        /// raises no confirmation prompt; when false, OK validates first and closing asks the user.
        /// </summary>
        private bool czyZglownegoMenu;

        /// <summary>
        /// Tablice wartosci Uw [Ug, Uf]
        /// </summary>
        private decimal[,] tab70norm;
        /// <summary>
        /// All four tables share one shape: 30 rows indexed by IndeksUg and 13 columns indexed by
        /// IndeksUf. A lookup in any of them is therefore only valid when both helpers return a
        /// non-negative index.
        /// </summary>
        private decimal[,] tab80norm;
        private decimal[,] tab70ulepsz;
        private decimal[,] tab80ulepsz;
        #endregion

        #region Construktor
        /// <summary>
        /// Builds the four lookup tables and stores the menu flag; the model and the form are not
        /// available yet and are attached later by the base-class calls. Row order in every table
        /// must stay aligned with IndeksUg (row 0 for Ug 5.7, then 3.3 down to 0.5 in steps of
        /// 0.1). Column order must stay aligned with IndeksUf (0.8 to 2.2 in steps of 0.2, then
        /// 2.6, 3.0, 3.4, 3.8 and 7.0). Inserting or reordering a row or column without changing
        /// the matching helper silently shifts every result.
        /// </summary>
        public K_KalkUw(bool czyZglownegoMenu)
        {
            /////////////////
            // WARTOSCI UW //
            /////////////////

            //70% SZYBY//
            //Norma//
            tab70norm = new decimal[30, 13] 
                {
                    {4.2M, 4.3M, 4.3M, 4.4M, 4.5M, 4.5M, 4.6M, 4.6M, 4.8M, 4.9M, 5.0M, 5.1M, 6.1M},
                    {2.7M, 2.8M, 2.8M, 2.9M, 2.9M, 3.0M, 3.1M, 3.2M, 3.3M, 3.4M, 3.5M, 3.6M, 4.5M},
                    {2.6M, 2.7M, 2.7M, 2.8M, 2.9M, 2.9M, 3.0M, 3.1M, 3.2M, 3.3M, 3.5M, 3.6M, 4.4M},
                    {2.6M, 2.6M, 2.7M, 2.7M, 2.8M, 2.9M, 2.9M, 3.0M, 3.1M, 3.3M, 3.4M, 3.5M, 4.3M},
                    {2.5M, 2.5M, 2.6M, 2.7M, 2.7M, 2.8M, 2.8M, 3.0M, 3.1M, 3.2M, 3.3M, 3.4M, 4.2M},
                    {2.4M, 2.5M, 2.5M, 2.6M, 2.7M, 2.7M, 2.8M, 2.9M, 3.0M, 3.1M, 3.2M, 3.4M, 4.2M},
                    {2.3M, 2.4M, 2.5M, 2.5M, 2.6M, 2.6M, 2.7M, 2.8M, 2.9M, 3.1M, 3.2M, 3.3M, 4.1M},
                    {2.3M, 2.3M, 2.4M, 2.5M, 2.5M, 2.6M, 2.6M, 2.7M, 2.9M, 3.0M, 3.1M, 3.2M, 4.0M},
                    {2.2M, 2.3M, 2.3M, 2.4M, 2.4M, 2.5M, 2.6M, 2.7M, 2.6M, 2.9M, 3.0M, 3.2M, 4.0M},
                    {2.1M, 2.2M, 2.3M, 2.3M, 2.4M, 2.4M, 2.5M, 2.6M, 2.5M, 2.8M, 3.0M, 3.1M, 3.9M},
                    {2.1M, 2.1M, 2.2M, 2.2M, 2.3M, 2.4M, 2.4M, 2.5M, 2.5M, 2.8M, 2.9M, 3.0M, 3.8M},
                    {2.0M, 2.1M, 2.1M, 2.2M, 2.2M, 2.3M, 2.4M, 2.5M, 2.4M, 2.7M, 2.8M, 3.0M, 3.8M},
                    {1.9M, 2.0M, 2.0M, 2.1M, 2.2M, 2.2M, 2.3M, 2.4M, 2.3M, 2.6M, 2.8M, 2.9M, 3.7M},
                    {1.9M, 1.9M, 2.0M, 2.0M, 2.1M, 2.2M, 2.2M, 2.3M, 2.3M, 2.6M, 2.7M, 2.8M, 3.6M},
                    {1.8M, 1.9M, 2.0M, 2.0M, 2.1M, 2.1M, 2.2M, 2.3M, 2.5M, 2.6M, 2.7M, 2.8M, 3.6M},
                    {1.8M, 1.8M, 1.9M, 1.9M, 2.0M, 2.1M, 2.1M, 2.3M, 2.4M, 2.5M, 2.5M, 2.7M, 3.6M},
                    {1.7M, 1.8M, 1.8M, 1.9M, 1.9M, 2.0M, 2.1M, 2.2M, 2.3M, 2.4M, 2.6M, 2.7M, 3.5M},
                    {1.6M, 1.7M, 1.7M, 1.8M, 1.9M, 1.9M, 2.0M, 2.1M, 2.2M, 2.4M, 2.5M, 2.6M, 3.4M},
                    {1.6M, 1.6M, 1.7M, 1.7M, 1.8M, 1.9M, 1.9M, 2.1M, 2.2M, 2.3M, 2.4M, 2.5M, 3.3M},
                    {1.5M, 1.5M, 1.6M, 1.7M, 1.7M, 1.8M, 1.8M, 2.0M, 2.1M, 2.2M, 2.3M, 2.5M, 3.3M},
                    {1.4M, 1.5M, 1.5M, 1.6M, 1.7M, 1.7M, 1.8M, 1.9M, 2.0M, 2.2M, 2.3M, 2.4M, 3.2M},
                    {1.3M, 1.4M, 1.5M, 1.5M, 1.6M, 1.6M, 1.7M, 1.8M, 2.0M, 2.1M, 2.2M, 2.3M, 3.1M},
                    {1.3M, 1.3M, 1.4M, 1.5M, 1.5M, 1.6M, 1.6M, 1.8M, 1.9M, 2.0M, 2.1M, 2.3M, 3.1M},
                    {1.2M, 1.3M, 1.3M, 1.4M, 1.4M, 1.5M, 1.6M, 1.7M, 1.8M, 1.9M, 2.1M, 2.2M, 3.0M},
                    {1.1M, 1.2M, 1.3M, 1.3M, 1.4M, 1.4M, 1.5M, 1.6M, 1.8M, 1.9M, 2.0M, 2.1M, 2.9M},
                    {1.1M, 1.1M, 1.2M, 1.2M, 1.3M, 1.4M, 1.4M, 1.6M, 1.7M, 1.8M, 1.9M, 2.0M, 2.9M},
                    {1.0M, 1.1M, 1.1M, 1.2M, 1.2M, 1.3M, 1.4M, 1.5M, 1.6M, 1.7M, 1.9M, 2.0M, 2.8M},
                    {0.9M, 1.0M, 1.0M, 1.1M, 1.2M, 1.2M, 1.3M, 1.4M, 1.5M, 1.7M, 1.8M, 1.9M, 2.7M},
                    {0.9M, 0.9M, 1.0M, 1.0M, 1.1M, 1.2M, 1.2M, 1.4M, 1.5M, 1.6M, 1.7M, 1.8M, 2.7M},
                    {0.8M, 0.8M, 0.9M, 1.0M, 1.0M, 1.1M, 1.2M, 1.3M, 1.4M, 1.5M, 1.6M, 1.8M, 2.6M}
                };

            //Ulepszona//
            tab70ulepsz = new decimal[30, 13] 
                {
                    {4.2M, 4.3M, 4.4M, 4.4M, 4.5M, 4.5M, 4.6M, 4.7M, 4.8M, 4.9M, 5.0M, 5.1M, 6.1M},
                    {2.7M, 2.7M, 2.8M, 2.9M, 2.9M, 3.0M, 3.0M, 3.1M, 3.2M, 3.4M, 3.5M, 3.6M, 4.4M},
                    {2.6M, 2.7M, 2.7M, 2.8M, 2.8M, 2.9M, 3.0M, 3.0M, 3.2M, 3.3M, 3.4M, 3.5M, 4.4M},
                    {2.5M, 2.6M, 2.7M, 2.7M, 2.8M, 2.8M, 2.9M, 3.0M, 3.1M, 3.2M, 3.3M, 3.5M, 4.3M},
                    {2.5M, 2.5M, 2.6M, 2.6M, 2.7M, 2.8M, 2.8M, 2.9M, 3.0M, 3.1M, 3.3M, 3.4M, 4.2M},
                    {2.4M, 2.5M, 2.5M, 2.6M, 2.6M, 2.7M, 2.8M, 2.8M, 3.0M, 3.1M, 3.2M, 3.3M, 4.2M},
                    {2.3M, 2.4M, 2.4M, 2.5M, 2.6M, 2.6M, 2.7M, 2.8M, 2.9M, 3.0M, 3.1M, 3.2M, 4.1M},
                    {2.3M, 2.3M, 2.4M, 2.4M, 2.5M, 2.6M, 2.6M, 2.7M, 2.8M, 2.9M, 3.1M, 3.2M, 4.0M},
                    {2.2M, 2.2M, 2.3M, 2.4M, 2.4M, 2.5M, 2.5M, 2.6M, 2.6M, 2.9M, 3.0M, 3.1M, 3.9M},
                    {2.1M, 2.2M, 2.2M, 2.3M, 2.4M, 2.4M, 2.5M, 2.6M, 2.5M, 2.8M, 2.9M, 3.0M, 3.9M},
                    {2.0M, 2.1M, 2.2M, 2.2M, 2.3M, 2.3M, 2.4M, 2.5M, 2.5M, 2.7M, 2.8M, 3.0M, 3.8M},
                    {2.0M, 2.0M, 2.1M, 2.2M, 2.2M, 2.3M, 2.3M, 2.4M, 2.4M, 2.7M, 2.8M, 2.9M, 3.7M},
                    {1.9M, 2.0M, 2.0M, 2.1M, 2.1M, 2.2M, 2.3M, 2.3M, 2.3M, 2.6M, 2.7M, 2.8M, 3.7M},
                    {1.8M, 1.9M, 2.0M, 2.0M, 2.1M, 2.1M, 2.2M, 2.3M, 2.2M, 2.5M, 2.6M, 2.8M, 3.6M},
                    {1.8M, 1.8M, 1.9M, 2.0M, 2.0M, 2.1M, 2.1M, 2.3M, 2.4M, 2.5M, 2.6M, 2.7M, 3.6M},
                    {1.7M, 1.8M, 1.8M, 1.9M, 2.0M, 2.0M, 2.1M, 2.2M, 2.3M, 2.4M, 2.5M, 2.7M, 3.5M},
                    {1.6M, 1.7M, 1.8M, 1.8M, 1.9M, 1.9M, 2.0M, 2.1M, 2.2M, 2.4M, 2.5M, 2.6M, 3.5M},
                    {1.6M, 1.6M, 1.7M, 1.8M, 1.8M, 1.9M, 1.9M, 2.0M, 2.2M, 2.3M, 2.4M, 2.5M, 3.4M},
                    {1.5M, 1.6M, 1.6M, 1.7M, 1.7M, 1.8M, 1.9M, 2.0M, 2.1M, 2.2M, 2.3M, 2.5M, 3.3M},
                    {1.4M, 1.5M, 1.6M, 1.6M, 1.7M, 1.7M, 1.8M, 1.9M, 2.0M, 2.1M, 2.3M, 2.4M, 3.2M},
                    {1.4M, 1.4M, 1.5M, 1.5M, 1.6M, 1.7M, 1.7M, 1.8M, 2.0M, 2.1M, 2.2M, 2.3M, 3.2M},
                    {1.3M, 1.4M, 1.4M, 1.5M, 1.5M, 1.6M, 1.7M, 1.8M, 1.9M, 2.0M, 2.1M, 2.2M, 3.1M},
                    {1.2M, 1.3M, 1.3M, 1.4M, 1.5M, 1.5M, 1.6M, 1.7M, 1.8M, 1.9M, 2.1M, 2.2M, 3.0M},
                    {1.2M, 1.2M, 1.3M, 1.3M, 1.4M, 1.5M, 1.5M, 1.6M, 1.7M, 1.9M, 2.0M, 2.1M, 3.0M},
                    {1.1M, 1.1M, 1.2M, 1.3M, 1.3M, 1.4M, 1.4M, 1.6M, 1.7M, 1.8M, 1.9M, 2.0M, 2.9M},
                    {1.0M, 1.1M, 1.1M, 1.2M, 1.3M, 1.3M, 1.4M, 1.5M, 1.6M, 1.7M, 1.8M, 2.0M, 2.8M},
                    {0.9M, 1.0M, 1.1M, 1.1M, 1.2M, 1.2M, 1.3M, 1.4M, 1.5M, 1.7M, 1.8M, 1.9M, 2.8M},
                    {0.9M, 0.9M, 1.0M, 1.1M, 1.1M, 1.2M, 1.2M, 1.3M, 1.5M, 1.6M, 1.7M, 1.8M, 2.7M},
                    {0.8M, 0.9M, 0.9M, 1.0M, 1.0M, 1.1M, 1.2M, 1.3M, 1.4M, 1.5M, 1.6M, 1.8M, 2.6M},
                    {0.7M, 0.8M, 0.9M, 0.9M, 1.0M, 1.0M, 1.1M, 1.2M, 1.3M, 1.4M, 1.6M, 1.7M, 2.5M}
                };

            //80% SZYBY//
            //Norma//
            tab80norm = new decimal[30, 13]
                {
                    {4.7M, 4.8M, 4.8M, 4.8M, 4.9M, 4.9M, 5.0M, 5.0M, 5.1M, 5.2M, 5.2M, 5.3M, 6.0M},
                    {3.0M, 3.0M, 3.0M, 3.1M, 3.1M, 3.2M, 3.2M, 3.3M, 3.4M, 3.5M, 3.5M, 3.6M, 4.1M},
                    {2.9M, 2.9M, 3.0M, 3.0M, 3.0M, 3.1M, 3.1M, 3.2M, 3.3M, 3.4M, 3.5M, 3.5M, 4.0M},
                    {2.8M, 2.8M, 2.9M, 2.9M, 3.0M, 3.0M, 3.0M, 3.1M, 3.2M, 3.3M, 3.4M, 3.5M, 3.9M},
                    {2.7M, 2.8M, 2.8M, 2.8M, 2.9M, 2.9M, 3.0M, 3.1M, 3.1M, 3.2M, 3.3M, 3.4M, 3.9M},
                    {2.6M, 2.7M, 2.7M, 2.8M, 2.8M, 2.8M, 2.9M, 3.0M, 3.1M, 3.1M, 3.2M, 3.3M, 3.8M},
                    {2.6M, 2.6M, 2.6M, 2.7M, 2.7M, 2.8M, 2.8M, 2.9M, 3.0M, 3.1M, 3.1M, 3.2M, 3.7M},
                    {2.5M, 2.5M, 2.6M, 2.6M, 2.6M, 2.7M, 2.7M, 2.8M, 2.9M, 3.0M, 3.1M, 3.1M, 3.6M},
                    {2.4M, 2.4M, 2.5M, 2.5M, 2.6M, 2.6M, 2.6M, 2.7M, 2.6M, 2.9M, 3.0M, 3.1M, 3.5M},
                    {2.3M, 2.4M, 2.4M, 2.4M, 2.5M, 2.5M, 2.6M, 2.7M, 2.5M, 2.8M, 2.9M, 3.0M, 3.5M},
                    {2.2M, 2.3M, 2.3M, 2.4M, 2.4M, 2.4M, 2.5M, 2.6M, 2.4M, 2.7M, 2.8M, 2.9M, 3.4M},
                    {2.2M, 2.2M, 2.2M, 2.3M, 2.3M, 2.4M, 2.4M, 2.5M, 2.4M, 2.7M, 2.7M, 2.8M, 3.3M},
                    {2.1M, 2.1M, 2.2M, 2.2M, 2.2M, 2.3M, 2.3M, 2.4M, 2.3M, 2.6M, 2.7M, 2.7M, 3.2M},
                    {2.0M, 2.0M, 2.1M, 2.1M, 2.2M, 2.2M, 2.2M, 2.3M, 2.2M, 2.5M, 2.6M, 2.7M, 3.1M},
                    {2.0M, 2.0M, 2.1M, 2.1M, 2.1M, 2.2M, 2.2M, 2.3M, 2.4M, 2.5M, 2.6M, 2.7M, 3.1M},
                    {1.9M, 1.9M, 2.0M, 2.0M, 2.1M, 2.1M, 2.1M, 2.3M, 2.3M, 2.4M, 2.5M, 2.6M, 3.1M},
                    {1.8M, 1.9M, 1.9M, 1.9M, 2.0M, 2.0M, 2.1M, 2.2M, 2.3M, 2.3M, 2.4M, 2.5M, 3.0M},
                    {1.7M, 1.8M, 1.8M, 1.9M, 1.9M, 1.9M, 2.0M, 2.1M, 2.2M, 2.3M, 2.3M, 2.4M, 2.9M},
                    {1.7M, 1.7M, 1.7M, 1.8M, 1.8M, 1.9M, 1.9M, 2.0M, 2.1M, 2.2M, 2.3M, 2.3M, 2.8M},
                    {1.6M, 1.6M, 1.7M, 1.7M, 1.7M, 1.8M, 1.8M, 1.9M, 2.0M, 2.1M, 2.2M, 2.3M, 2.7M},
                    {1.5M, 1.5M, 1.6M, 1.6M, 1.7M, 1.7M, 1.7M, 1.9M, 1.9M, 2.0M, 2.1M, 2.2M, 2.7M},
                    {1.4M, 1.5M, 1.5M, 1.5M, 1.6M, 1.6M, 1.7M, 1.8M, 1.9M, 1.9M, 2.0M, 2.1M, 2.6M},
                    {1.3M, 1.4M, 1.4M, 1.5M, 1.5M, 1.5M, 1.6M, 1.7M, 1.8M, 1.9M, 1.9M, 2.0M, 2.5M},
                    {1.3M, 1.3M, 1.3M, 1.4M, 1.4M, 1.5M, 1.5M, 1.6M, 1.7M, 1.8M, 1.9M, 1.9M, 2.4M},
                    {1.2M, 1.2M, 1.3M, 1.3M, 1.3M, 1.4M, 1.4M, 1.5M, 1.6M, 1.7M, 1.8M, 1.9M, 2.3M},
                    {1.1M, 1.1M, 1.2M, 1.2M, 1.3M, 1.3M, 1.3M, 1.5M, 1.5M, 1.6M, 1.7M, 1.8M, 2.3M},
                    {1.0M, 1.1M, 1.1M, 1.1M, 1.2M, 1.2M, 1.3M, 1.4M, 1.5M, 1.5M, 1.6M, 1.7M, 2.2M},
                    {0.9M, 1.0M, 1.0M, 1.1M, 1.1M, 1.1M, 1.2M, 1.3M, 1.4M, 1.5M, 1.5M, 1.6M, 2.1M},
                    {0.9M, 0.9M, 0.9M, 1.0M, 1.0M, 1.1M, 1.1M, 1.2M, 1.3M, 1.4M, 1.5M, 1.5M, 2.0M},
                    {0.8M, 0.8M, 0.9M, 0.9M, 0.9M, 1.0M, 1.0M, 1.1M, 1.2M, 1.3M, 1.4M, 1.5M, 1.9M}
                };

            //Ulepszona//
            tab80ulepsz = new decimal[30, 13] 
                {
                    {4.7M, 4.8M, 4.8M, 4.8M, 4.9M, 4.9M, 5.0M, 5.0M, 5.1M, 5.2M, 5.2M, 5.3M, 6.0M},
                    {2.9M, 3.0M, 3.0M, 3.1M, 3.1M, 3.1M, 3.2M, 3.2M, 3.3M, 3.4M, 3.5M, 3.6M, 4.1M},
                    {2.9M, 2.9M, 2.9M, 3.0M, 3.0M, 3.1M, 3.1M, 3.2M, 3.2M, 3.3M, 3.4M, 3.5M, 4.0M},
                    {2.8M, 2.8M, 2.9M, 2.9M, 2.9M, 3.0M, 3.0M, 3.1M, 3.2M, 3.2M, 3.3M, 3.4M, 3.9M},
                    {2.7M, 2.7M, 2.8M, 2.8M, 2.9M, 2.9M, 2.9M, 3.0M, 3.1M, 3.2M, 3.2M, 3.3M, 3.8M},
                    {2.6M, 2.7M, 2.7M, 2.7M, 2.8M, 2.8M, 2.9M, 2.9M, 3.0M, 3.1M, 3.2M, 3.2M, 3.7M},
                    {2.5M, 2.6M, 2.6M, 2.7M, 2.7M, 2.7M, 2.8M, 2.8M, 2.9M, 3.0M, 3.1M, 3.2M, 3.7M},
                    {2.5M, 2.5M, 2.5M, 2.6M, 2.6M, 2.7M, 2.7M, 2.8M, 2.8M, 2.9M, 3.0M, 3.1M, 3.6M},
                    {2.4M, 2.4M, 2.5M, 2.5M, 2.5M, 2.6M, 2.6M, 2.7M, 2.6M, 2.8M, 2.9M, 3.0M, 3.5M},
                    {2.3M, 2.3M, 2.4M, 2.4M, 2.5M, 2.5M, 2.5M, 2.6M, 2.5M, 2.8M, 2.8M, 2.9M, 3.4M},
                    {2.2M, 2.3M, 2.3M, 2.3M, 2.4M, 2.4M, 2.5M, 2.5M, 2.4M, 2.7M, 2.8M, 2.8M, 3.3M},
                    {2.1M, 2.2M, 2.2M, 2.3M, 2.3M, 2.3M, 2.4M, 2.4M, 2.4M, 2.6M, 2.7M, 2.8M, 3.3M},
                    {2.1M, 2.1M, 2.1M, 2.2M, 2.2M, 2.3M, 2.3M, 2.4M, 2.3M, 2.5M, 2.6M, 2.7M, 3.2M},
                    {2.0M, 2.0M, 2.1M, 2.1M, 2.1M, 2.2M, 2.2M, 2.3M, 2.2M, 2.4M, 2.5M, 2.6M, 3.1M},
                    {1.9M, 2.0M, 2.0M, 2.0M, 2.1M, 2.1M, 2.2M, 2.3M, 2.3M, 2.4M, 2.5M, 2.6M, 3.1M},
                    {1.8M, 1.9M, 1.9M, 2.0M, 2.0M, 2.0M, 2.1M, 2.2M, 2.3M, 2.3M, 2.5M, 2.5M, 3.0M},
                    {1.8M, 1.8M, 1.8M, 1.9M, 1.9M, 2.0M, 2.0M, 2.1M, 2.2M, 2.3M, 2.3M, 2.4M, 2.9M},
                    {1.7M, 1.7M, 1.8M, 1.8M, 1.8M, 1.9M, 1.9M, 2.0M, 2.1M, 2.2M, 2.3M, 2.3M, 2.9M},
                    {1.6M, 1.6M, 1.7M, 1.7M, 1.8M, 1.8M, 1.8M, 1.9M, 2.0M, 2.1M, 2.2M, 2.3M, 2.8M},
                    {1.5M, 1.6M, 1.6M, 1.6M, 1.7M, 1.7M, 1.8M, 1.9M, 1.9M, 2.0M, 2.1M, 2.2M, 2.7M},
                    {1.4M, 1.5M, 1.5M, 1.6M, 1.6M, 1.6M, 1.7M, 1.8M, 1.9M, 1.9M, 2.0M, 2.1M, 2.6M},
                    {1.4M, 1.4M, 1.4M, 1.5M, 1.5M, 1.6M, 1.6M, 1.7M, 1.8M, 1.9M, 1.9M, 2.0M, 2.5M},
                    {1.3M, 1.3M, 1.4M, 1.4M, 1.4M, 1.5M, 1.5M, 1.6M, 1.7M, 1.8M, 1.9M, 1.9M, 2.5M},
                    {1.2M, 1.2M, 1.3M, 1.3M, 1.4M, 1.4M, 1.4M, 1.5M, 1.6M, 1.7M, 1.8M, 1.9M, 2.4M},
                    {1.1M, 1.2M, 1.2M, 1.2M, 1.3M, 1.3M, 1.4M, 1.5M, 1.5M, 1.6M, 1.7M, 1.8M, 2.3M},
                    {1.0M, 1.1M, 1.1M, 1.2M, 1.2M, 1.2M, 1.3M, 1.4M, 1.5M, 1.5M, 1.6M, 1.7M, 2.2M},
                    {1.0M, 1.0M, 1.0M, 1.1M, 1.1M, 1.2M, 1.2M, 1.3M, 1.4M, 1.5M, 1.5M, 1.6M, 2.1M},
                    {0.9M, 0.9M, 1.0M, 1.0M, 1.0M, 1.1M, 1.1M, 1.2M, 1.3M, 1.4M, 1.5M, 1.5M, 2.1M},
                    {0.8M, 0.8M, 0.9M, 0.9M, 1.0M, 1.0M, 1.0M, 1.1M, 1.2M, 1.3M, 1.4M, 1.5M, 2.0M},
                    {0.7M, 0.8M, 0.8M, 0.8M, 0.9M, 0.9M, 1.0M, 1.1M, 1.1M, 1.2M, 1.3M, 1.4M, 1.9M}
                };

            // Kept for the lifetime of the controller and read only by B_OK_Click and
            // formularz_FormClosing.
            this.czyZglownegoMenu = czyZglownegoMenu;
        }
        #endregion

        #region Funkcje Prywatne
        /// <summary>
        /// Daje indeks tablicy Ug dla danej wartosci Ug.
        /// </summary>
        /// <param name="ug">Wartosc Ug</param>
        /// <returns>indeks tablicy</returns>
        private int IndeksUg(decimal ug)
        {
            // Exact decimal equality against a fixed list: 5.7 gives row 0, and 3.3 down to 0.5 in
            // steps of 0.1 give rows 1 to 29. For example, 1.1 gives 23. Decimal comparison
            // ignores trailing zeros, so 1.10 also matches 1.1. Any value not in the list, such as
            // 3.4 or 1.15, returns -1. That makes the array access in Oblicz throw, so the label
            // falls back to its zero text.
            if (ug == 5.7M)
                return 0;
            else if (ug == 3.3M)
                return 1;
            else if (ug == 3.2M)
                return 2;
            else if (ug == 3.1M)
                return 3;
            else if (ug == 3.0M)
                return 4;
            else if (ug == 2.9M)
                return 5;
            else if (ug == 2.8M)
                return 6;
            else if (ug == 2.7M)
                return 7;
            else if (ug == 2.6M)
                return 8;
            else if (ug == 2.5M)
                return 9;
            else if (ug == 2.4M)
                return 10;
            else if (ug == 2.3M)
                return 11;
            else if (ug == 2.2M)
                return 12;
            else if (ug == 2.1M)
                return 13;
            else if (ug == 2.0M)
                return 14;
            else if (ug == 1.9M)
                return 15;
            else if (ug == 1.8M)
                return 16;
            else if (ug == 1.7M)
                return 17;
            else if (ug == 1.6M)
                return 18;
            else if (ug == 1.5M)
                return 19;
            else if (ug == 1.4M)
                return 20;
            else if (ug == 1.3M)
                return 21;
            else if (ug == 1.2M)
                return 22;
            else if (ug == 1.1M)
                return 23;
            else if (ug == 1.0M)
                return 24;
            else if (ug == 0.9M)
                return 25;
            else if (ug == 0.8M)
                return 26;
            else if (ug == 0.7M)
                return 27;
            else if (ug == 0.6M)
                return 28;
            else if (ug == 0.5M)
                return 29;
            else return -1;
        }

        /// <summary>
        /// Daje indeks tablicy Uf dla danej wartosci Uf.
        /// </summary>
        /// <param name="uf">Wartosc Uf</param>
        /// <returns>indeks tablicy</returns>
        private int IndeksUf(decimal uf)
        {
            // Same exact-match scheme for Uf over 13 columns. The steps are 0.2 from 0.8 to 2.2
            // (indices 0 to 7), then 0.4 from 2.6 to 3.8 (indices 8 to 11), then 7.0 at index 12.
            // For example, 1.4 gives 3 and 3.0 gives 9. Values between listed steps, such as 2.4,
            // return -1.
            if (uf == 0.8M)
                return 0;
            else if (uf == 1.0M)
                return 1;
            else if (uf == 1.2M)
                return 2;
            else if (uf == 1.4M)
                return 3;
            else if (uf == 1.6M)
                return 4;
            else if (uf == 1.8M)
                return 5;
            else if (uf == 2.0M)
                return 6;
            else if (uf == 2.2M)
                return 7;
            else if (uf == 2.6M)
                return 8;
            else if (uf == 3.0M)
                return 9;
            else if (uf == 3.4M)
                return 10;
            else if (uf == 3.8M)
                return 11;
            else if (uf == 7.0M)
                return 12;
            else return -1;
        }
        #endregion

        #region Obsługa widoku
        /// <summary>
        /// Receives the view from the base class and wires every control the calculator reacts to.
        /// Each handler added here must also be removed in OdsubskrybujSieOdKontrolek, or the form
        /// keeps calling into this controller.
        /// </summary>
        protected override void ZasubskrybujSieNaKontrolki(KlasaWidoku form)
        {
            // The hard cast throws InvalidCastException if a different view type is passed. The
            // stored reference is what the handlers and the unsubscribe method use later.
            formularz = (FormularzKalkUw)form;

            // Both radio buttons of a pair share one handler, which reads the Checked state of
            // both buttons instead of relying on sender.
            formularz.RB_UdzialSzyby70.CheckedChanged += new System.EventHandler(this.RB_UdzialSzyby_CheckedChanged);
            formularz.RB_UdzialSzyby80.CheckedChanged += new System.EventHandler(this.RB_UdzialSzyby_CheckedChanged);

            formularz.RB_RamkaDystansowaNormalna.CheckedChanged += new System.EventHandler(this.RB_RamkaDystansowa_CheckedChanged);
            formularz.RB_RamkaDystansowaUlepszona.CheckedChanged += new System.EventHandler(this.RB_RamkaDystansowa_CheckedChanged);

            // TextChanged covers typed input and SelectedIndexChanged covers picks from the list.
            // A pick can raise both events, so Oblicz may run twice, which is harmless because it
            // only reads state and rewrites the label.
            formularz.CB_Uf.TextChanged += new System.EventHandler(this.CB_Uf_Changed);
            formularz.CB_Uf.SelectedIndexChanged += new System.EventHandler(this.CB_Uf_Changed);

            formularz.CB_Ug.TextChanged += new System.EventHandler(this.CB_Ug_Changed);
            formularz.CB_Ug.SelectedIndexChanged += new System.EventHandler(this.CB_Ug_Changed);

            formularz.B_Uf.Click += new System.EventHandler(this.B_Uf_Click);
            formularz.B_Ug.Click += new System.EventHandler(this.B_Ug_Click);

            formularz.B_OK.Click += new System.EventHandler(this.B_OK_Click);

            // Hooks closing so that, outside the main-menu mode, leaving without OK needs
            // confirmation.
            formularz.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formularz_FormClosing);
        }

        /// <summary>
        /// Opens the Ug helper dialog and, only on OK, stores its chosen value in the model as text
        /// with one decimal place. It does not call Oblicz itself, so the label changes here only
        /// if the new value reaches the combo box and raises its change event.
        /// </summary>
        private void B_Ug_Click(object sender, System.EventArgs e)
        {
            PomocUg p = new PomocUg();
            if (p.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                kalkulator.WspUg = p.wybranaWartosc.ToString("0.0");
        }

        /// <summary>
        /// Uf counterpart of B_Ug_Click: stores the dialog's value formatted with one decimal only
        /// when the dialog returns OK, without calling Oblicz directly.
        /// </summary>
        private void B_Uf_Click(object sender, System.EventArgs e)
        {
            PomocUf p = new PomocUf();
            if (p.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                kalkulator.WspUf = p.wybranaWartosc.ToString("0.0");
        }

        private void CB_Ug_Changed(object sender, System.EventArgs e)
        {
            // The raw combo text goes into the model unparsed. Oblicz later reads the numeric form
            // WspUg_NUM, so text that does not match a listed value ends in the zero fallback
            // rather than an error here.
            kalkulator.WspUg = (sender as System.Windows.Forms.ComboBox).Text;
            Oblicz();
        }

        private void CB_Uf_Changed(object sender, System.EventArgs e)
        {
            // Same path as CB_Ug_Changed but for Uf: the raw combo text is stored and Oblicz
            // recalculates.
            kalkulator.WspUf = (sender as System.Windows.Forms.ComboBox).Text;
            Oblicz();
        }

        /// <summary>
        /// Switching the spacer kind raises CheckedChanged on both buttons, the one being cleared
        /// and the one being set, so this can run twice per click. Because it checks the buttons'
        /// current state, both runs store the same value.
        /// </summary>
        private void RB_RamkaDystansowa_CheckedChanged(object sender, System.EventArgs e)
        {
            // If neither button is checked, the model's spacer kind is left unchanged and Oblicz
            // still recalculates with the previous value.
            if (formularz.RB_RamkaDystansowaNormalna.Checked)
            {
                kalkulator.RamkaDystansowa = RodzajeRamekDystansowych.Normalne;
            }
            else if (formularz.RB_RamkaDystansowaUlepszona.Checked)
            {
                kalkulator.RamkaDystansowa = RodzajeRamekDystansowych.Ulepszone;
            }
            Oblicz();
        }

        /// <summary>
        /// Mirrors the spacer handler for glass share: it reads the current Checked state rather
        /// than sender, so the double firing on a switch stores the same value twice.
        /// </summary>
        private void RB_UdzialSzyby_CheckedChanged(object sender, System.EventArgs e)
        {
            if (formularz.RB_UdzialSzyby70.Checked)
            {
                kalkulator.UdzialSzyby = UdzialySzyb.Udzial70;
            }
            else if (formularz.RB_UdzialSzyby80.Checked)
            {
                kalkulator.UdzialSzyby = UdzialySzyb.Udzial80;
            }
            Oblicz();
        }

        /// <summary>
        /// Closes the form with DialogResult OK. In main-menu mode this happens unconditionally.
        /// Otherwise it happens only when Sprawdz returns an empty string, meaning no error.
        /// </summary>
        private void B_OK_Click(object sender, System.EventArgs e)
        {
            if (czyZglownegoMenu)
            {
                formularz.DialogResult = System.Windows.Forms.DialogResult.OK;
                formularz.Close();
            }
            else
            {
                // Sprawdz reports problems as text. Any non-empty string is treated as a failure,
                // logged to the screen as an error, and the form stays open for correction.
                string blad = kalkulator.Sprawdz();

                if (blad != string.Empty)
                {
                    ALLARA.Loger.LogujEkran(string.Format("Niepoprawne dane: {0}", blad), IstotnosciLogow.Blad);
                }
                else
                {
                    // Setting DialogResult before Close matters because formularz_FormClosing
                    // checks it to skip the unsaved-changes prompt.
                    formularz.DialogResult = System.Windows.Forms.DialogResult.OK;
                    formularz.Close();
                }
            }
        }

        /// <summary>
        /// Runs on every close attempt. In main-menu mode it does nothing, and after a successful
        /// OK it does nothing either. Any other close, such as the window's close button, asks a
        /// yes/no question whose default is No, and answering No cancels the close.
        /// </summary>
        private void formularz_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (!czyZglownegoMenu)
            {
                if (formularz.DialogResult != System.Windows.Forms.DialogResult.OK)
                {
                    if (System.Windows.Forms.MessageBox.Show("Czy na pewno chcesz zamknąć to okno bez zapamiętania zmian?", ALLARA.Stale.NazwaProgramu, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Oblicza wartość wsp. Uw i wyświetla wynik na kontrolce.
        /// </summary>
        private void Oblicz()
        {
            // Stays null if the glass share and spacer kind match none of the four combinations.
            // The indexing below then throws, and the catch writes the zero text.
            decimal[,] tab = null;

            // The first chain covers only normal spacers and the second only improved ones. The
            // two cannot both match, so at most one assignment takes effect.
            if (kalkulator.UdzialSzyby == UdzialySzyb.Udzial70 && kalkulator.RamkaDystansowa == RodzajeRamekDystansowych.Normalne)
                tab = tab70norm;
            else if (kalkulator.UdzialSzyby == UdzialySzyb.Udzial80 && kalkulator.RamkaDystansowa == RodzajeRamekDystansowych.Normalne)
                tab = tab80norm;

            if (kalkulator.UdzialSzyby == UdzialySzyb.Udzial70 && kalkulator.RamkaDystansowa == RodzajeRamekDystansowych.Ulepszone)
                tab = tab70ulepsz;
            else if (kalkulator.UdzialSzyby == UdzialySzyb.Udzial80 && kalkulator.RamkaDystansowa == RodzajeRamekDystansowych.Ulepszone)
                tab = tab80ulepsz;

            // One catch handles every failure in the lookup: a null table, an index of -1 from
            // either helper, or any exception raised while reading WspUg_NUM or WspUf_NUM.
            try
            {
                int indeksUg = IndeksUg(kalkulator.WspUg_NUM);
                int indeksUf = IndeksUf(kalkulator.WspUf_NUM);

                // Example: with 70% glass and normal spacers, Ug 1.1 and Uf 1.4 give indices 23
                // and 3, and tab70norm[23, 3] is 1.4. That value is shown using one decimal place
                // in the current culture's format.
                formularz.L_WynikWartosc.Text = tab[indeksUg, indeksUf].ToString("0.0");
            }
            catch
            {
                // The fallback is a fixed literal with a comma, not produced by ToString("0.0").
                // It does not follow the culture used for successful results.
                formularz.L_WynikWartosc.Text = "0,0";
            }
        }
        #endregion

        #region Publiczne metody interfejsu
        /// <summary>
        /// Detaches exactly the handlers attached in ZasubskrybujSieNaKontrolki. Removal works with
        /// new delegate instances because delegates compare equal by target and method.
        /// </summary>
        public override void OdsubskrybujSieOdKontrolek()
        {
            // Guards the case where the view was never attached, so calling this before
            // ZasubskrybujSieNaKontrolki does nothing instead of throwing.
            if (formularz != null)
            {
                formularz.RB_UdzialSzyby70.CheckedChanged -= new System.EventHandler(this.RB_UdzialSzyby_CheckedChanged);
                formularz.RB_UdzialSzyby80.CheckedChanged -= new System.EventHandler(this.RB_UdzialSzyby_CheckedChanged);

                formularz.RB_RamkaDystansowaNormalna.CheckedChanged -= new System.EventHandler(this.RB_RamkaDystansowa_CheckedChanged);
                formularz.RB_RamkaDystansowaUlepszona.CheckedChanged -= new System.EventHandler(this.RB_RamkaDystansowa_CheckedChanged);

                formularz.CB_Uf.TextChanged -= new System.EventHandler(this.CB_Uf_Changed);
                formularz.CB_Uf.SelectedIndexChanged -= new System.EventHandler(this.CB_Uf_Changed);

                formularz.CB_Ug.TextChanged -= new System.EventHandler(this.CB_Ug_Changed);
                formularz.CB_Ug.SelectedIndexChanged -= new System.EventHandler(this.CB_Ug_Changed);

                formularz.B_Uf.Click -= new System.EventHandler(this.B_Uf_Click);
                formularz.B_Ug.Click -= new System.EventHandler(this.B_Ug_Click);

                formularz.B_OK.Click -= new System.EventHandler(this.B_OK_Click);

                formularz.FormClosing -= new System.Windows.Forms.FormClosingEventHandler(this.formularz_FormClosing);
            }
        }

        /// <summary>
        /// Stores the model that every handler and Oblicz read. The hard cast throws if a model of
        /// another type is passed, and until this runs, any control event would dereference a null
        /// kalkulator.
        /// </summary>
        public override void PodlinkujObiektDanych(KlasaModelu obiektDanych)
        {
            this.kalkulator = (WspUw)obiektDanych;
        }
        #endregion
    }
}
