/*
 * Lets the user edit one UsprawnienieCO object in place through FormularzUsprawnienieCO: its name
 * and description, its list of ZrodlaCiepla with their costs, its cost estimate items, the paths
 * that link each source to a lokal or a pomieszczenie for CO or ventilation, and its existing and
 * new interruptions (przerwy) with per-room, per-month changes. PodlinkujObiektDanych supplies the
 * model and ZasubskrybujSieNaKontrolki wires the handlers; both must run before any control event,
 * because every handler reads this.usprawnienie and this.formularz. OdswiezPrzerwy reconciles the
 * stored interruptions with the rooms and interruptions currently defined in Program.certyfikat. A
 * grid of rooms by month shows the selected interruption; the two grid-state fields record which
 * interruption it belongs to, and ZapiszPrzerwyWpomieszczeniach writes it back before each
 * selection change and on OK.
 */
#region Using directives

using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using ALLARA;
using ALLARA.Model;
using ALLARA.Widok;
using ALLARA.Kontroler;

#endregion

namespace ALLARA.Kontroler
{
    /// <summary>
    /// Fills three hooks of KlasaKontrolna: ZasubskrybujSieNaKontrolki, OdsubskrybujSieOdKontrolek
    /// and PodlinkujObiektDanych. Nested dialogs for sources, costs, cost items and interruptions
    /// are handled the same way each time: a clone or a new object is edited, and the model is
    /// changed only if the dialog returns OK.
    /// </summary>
    internal class K_UsprawnienieCO : KlasaKontrolna 
    {
        #region Pola

        /// <summary>
        /// Set by the cast in ZasubskrybujSieNaKontrolki; a form of any other type makes that cast
        /// throw InvalidCastException.
        /// </summary>
        protected FormularzUsprawnienieCO formularz = null;
        /// <summary>
        /// The model being edited. Handlers write into it directly, so the changes are already in
        /// it when the dialog closes, whatever the dialog result. It stays null until
        /// PodlinkujObiektDanych is called.
        /// </summary>
        private UsprawnienieCO usprawnienie = null;
        /// <summary>
        /// Supplies UsprawnieniaCO, which B_GenerujNazwe_Click and CzyNazwaUsprawnieniaJestUnikalna
        /// scan for names already in use. It is also passed to every K_PozycjaKosztorysu created
        /// here.
        /// </summary>
        private Optymalizacja optymalizacja = null;
        private FormularzOptymalizacja fOpt = null;

        // O kontrolce danych - Stan listy dostępnych pomieszczeń przerw. -1 oznacza, że nic nie jest zaznaczone
        private Bool3 czyPomieszczeniaDlaIstniejacychPrzerw = Bool3.Nieokreslono; 

        // O kontrolce danych - Pamiętanie ostatnio wybranej przerwy (istniejącej lub nowej, zależy od jedynki w czyPomieszczeniaDlaIstniejacychPrzerw )
        private int indeksOstatnioWybranejPrzerwy = -1;

        // Czy otworzyliśmy formularz do edycji, czy do dodania nowego usprawnienia
        bool edycja = false;

        // Pamiętanie numeru (nazwy) istniejącego usprawnienia przed zmianą (w przypadku edycji)
        string oryginalnaNazwa = String.Empty;

        #endregion // Pola


        /// <summary>
        /// edycja and oryginalnaNazwa feed only the uniqueness rule in B_OK_Click. When an existing
        /// object is edited, keeping its original name must pass, even though that name is already
        /// in optymalizacja.UsprawnieniaCO.
        /// </summary>
        public K_UsprawnienieCO( Optymalizacja o, FormularzOptymalizacja fOpt, bool edycja, string oryginalnaNazwa )
        {
            this.optymalizacja = o;
            this.fOpt = fOpt;
            this.edycja = edycja;
            this.oryginalnaNazwa = oryginalnaNazwa;
        }


        #region Metody publiczne

        /// <summary>
        /// Every += here has a matching -= in OdsubskrybujSieOdKontrolek. A handler added to one
        /// method must be added to the other, or it stays attached to the form after the controller
        /// is released.
        /// </summary>
        protected override void ZasubskrybujSieNaKontrolki( KlasaWidoku form )
        {
            // Stores the form first, because every handler after this reaches the controls through
            // this.formularz.
            this.formularz = (FormularzUsprawnienieCO)form;
            
            this.formularz.TB_Nazwa.TextChanged += new EventHandler( this.TB_Nazwa_TextChanged );
            this.formularz.B_GenerujNazwe.Click += new EventHandler( this.B_GenerujNazwe_Click );
            this.formularz.TB_Opis.TextChanged += new EventHandler( this.TB_Opis_TextChanged );

            // Handlers for the list of sources after the improvement. Move, edit and copy act only
            // when exactly one row is selected; delete accepts several rows.
            this.formularz.B_PrzesunZrodloPoWgore.Click += new EventHandler( this.B_PrzesunZrodloPoWgore_Click );
            this.formularz.B_PrzesunZrodloPoWdol.Click += new EventHandler( this.B_PrzesunZrodloPoWdol_Click );
            this.formularz.B_DodajZrodloCieplaPo.Click += new EventHandler( this.B_DodajZrodloCieplaPo_Click );
            this.formularz.B_UsunZrodloCieplaPo.Click += new EventHandler( this.B_UsunZrodloCieplaPo_Click );
            this.formularz.B_KopiujZaznaczoneZrodlo.Click += new EventHandler( this.B_KopiujZaznaczoneZrodlo_Click );
            this.formularz.LV_ZrodlaCieplaPo.DoubleClick += new EventHandler( this.LV_ZrodlaCieplaPo_DoubleClick );
            this.formularz.LV_ZrodlaCieplaPo.KeyDown += new KeyEventHandler( this.LV_ZrodlaCieplaPo_KeyDown );
            this.formularz.B_EdytujZrodloCieplaPo.Click += new EventHandler( this.B_EdytujZrodloCieplaPo_Click );
            this.formularz.B_EdytujKosztyZrodlaPo.Click += new EventHandler( this.B_EdytujKosztyZrodlaPo_Click );

            // Handlers for the cost estimate list. They follow the same selection rules as the
            // source list above.
            this.formularz.LV_Kosztorys.DoubleClick += new EventHandler( this.LV_Kosztorys_DoubleClick );
            this.formularz.LV_Kosztorys.KeyDown += new KeyEventHandler( this.LV_Kosztorys_KeyDown );
            this.formularz.B_PozycjeGora.Click += new EventHandler( this.B_PozycjeGora_Click );
            this.formularz.B_PozycjeDol.Click += new EventHandler( this.B_PozycjeDol_Click );
            this.formularz.B_DodajPozycje.Click += new EventHandler( this.B_DodajPozycje_Click );
            this.formularz.B_UsunPozycje.Click += new EventHandler( this.B_UsunPozycje_Click );
            this.formularz.B_KopiujZaznaczonaPozycje.Click += new EventHandler( this.B_KopiujZaznaczonaPozycje_Click );

            // A change of the selected lokal redraws the room list and all four assignment panels,
            // because each of them is filtered by that lokal.
            this.formularz.LV_Lokale.SelectedIndexChanged += new EventHandler( this.LV_Lokale_SelectedIndexChanged );

            this.formularz.LV_WspolneCO.DoubleClick += new EventHandler( this.LV_WspolneCO_DoubleClick );
            this.formularz.B_SkopiujDoWszystkichLokali.Click += new EventHandler( this.B_SkopiujDoWszystkichLokali_Click );
            this.formularz.B_DodajWspolneCO.Click += new EventHandler( this.B_DodajWspolneCO_Click );
            this.formularz.B_UsunWspolneCO.Click += new EventHandler( this.B_UsunWspolneCO_Click );
            this.formularz.LV_WspolneWent.DoubleClick += new EventHandler( this.LV_WspolneWent_DoubleClick );
            this.formularz.B_DodajWspolneWent.Click += new EventHandler( this.B_DodajWspolneWent_Click );
            this.formularz.B_UsunWspolneWent.Click += new EventHandler( this.B_UsunWspolneWent_Click );
            this.formularz.B_KopiujWszystkieZrodlaWent.Click += new EventHandler( this.B_KopiujWszystkieZrodlaWent_Click );

            // A change of the selected room redraws only the two room-level assignment panels.
            this.formularz.LV_Pomieszczenia.SelectedIndexChanged += new EventHandler( this.LV_Pomieszczenia_SelectedIndexChanged );
            this.formularz.LV_IndywidualneCO.DoubleClick += new EventHandler( this.LV_IndywidualneCO_DoubleClick );
            this.formularz.B_DodajIndywidualneCO.Click += new EventHandler( this.B_DodajIndywidualneCO_Click );
            this.formularz.B_UsunIndywidualneCO.Click += new EventHandler( this.B_UsunIndywidualneCO_Click );
            this.formularz.LV_IndywidualneWent.DoubleClick += new EventHandler( this.LV_IndywidualneWent_DoubleClick );
            this.formularz.B_DodajIndywidualneWent.Click += new EventHandler( this.B_DodajIndywidualneWent_Click );
            this.formularz.B_UsunIndywidualneWent.Click += new EventHandler( this.B_UsunIndywidualneWent_Click );

            // The same handler is attached to SelectedIndexChanged and to Enter. Moving focus from
            // one interruption list to the other therefore swaps the grid to that list's
            // selection, even when the selection itself has not changed.
            this.formularz.LV_IstniejacePrzerwy.SelectedIndexChanged += new EventHandler( this.LV_IstniejacePrzerwy_Changed );
            this.formularz.LV_IstniejacePrzerwy.Enter += new EventHandler( this.LV_IstniejacePrzerwy_Changed );
            this.formularz.LV_IstniejacePrzerwy.DoubleClick += new EventHandler( this.LV_IstniejacePrzerwy_DoubleClick );
            this.formularz.B_PrzywrocIstniejacaPrzerwe.Click += new EventHandler( this.B_PrzywrocIstniejacaPrzerwe_Click );
            this.formularz.B_UsunIstniejacaPrzerwe.Click += new EventHandler( this.B_UsunIstniejacaPrzerwe_Click );
            this.formularz.LV_NowePrzerwy.SelectedIndexChanged += new EventHandler( this.LV_NowePrzerwy_Changed );
            this.formularz.LV_NowePrzerwy.Enter += new EventHandler( this.LV_NowePrzerwy_Changed );
            this.formularz.LV_NowePrzerwy.DoubleClick += new EventHandler( this.LV_NowePrzerwy_DoubleClick );
            this.formularz.B_DodajNowaPrzerwe.Click += new EventHandler( this.B_DodajNowaPrzerwe_Click );
            this.formularz.B_UsunNowaPrzerwe.Click += new EventHandler( this.B_UsunNowaPrzerwe_Click );
            this.formularz.B_DodajKopieNowejPrzerwy.Click += new EventHandler( this.B_DodajKopieNowejPrzerwy_Click ); 

            // B_OK_Click sets DialogResult.OK before it closes the form, so formularz_FormClosing
            // skips its confirmation only on that path.
            this.formularz.B_OK.Click += new EventHandler( this.B_OK_Click );
            this.formularz.FormClosing += new FormClosingEventHandler( this.formularz_FormClosing );
        }

        /// <summary>
        /// Zwraca dane z formularza z wybieranym obiektem typu ZrodlaCiepla, które nie są używane na żadnej ścieżce itp. (czyli do przypisania źródła) lub null gdy się okaże, że nie ma takich dostępnych
        /// </summary>
        /// <param name="rodzaj"></param>
        /// <param name="nazwaLokalu"></param>
        /// <param name="nazwaPomieszczenia"></param>
        /// <returns></returns>
        private ZrodlaCiepla ZrodlaDoPrzypisania( RodzajeZrodelCiepla rodzaj, string nazwaLokalu, string nazwaPomieszczenia )
        {
            // Builds a selection dialog listing only the sources that have no path yet for this
            // exact rodzaj, lokal and pomieszczenie. A source cannot be assigned twice to the same
            // place. The dialog is shown even if no source qualifies.
            FormularzKopiaZrodlaCOwentUspr fzrodla = new FormularzKopiaZrodlaCOwentUspr();
            bool uzywaneJuz;
            foreach( ZrodlaCiepla zrodlo in this.usprawnienie.ZrodlaCiepla )
            {
                // Starts as true and turns false when a path for the same place is found. In spite
                // of its name, true here means the source is free for this place and is offered.
                uzywaneJuz = true;
                foreach( SciezkaZrodlaCiepla sciezka in zrodlo.Zrodla )
                {
                    // All three fields must match. Lokal-level kinds always pass String.Empty as
                    // pomieszczenie, both here and when their paths are created, so a room-level
                    // path never blocks a lokal-level assignment and the reverse also holds.
                    if( (sciezka.Rodzaj == rodzaj) && (sciezka.Lokal == nazwaLokalu) && (sciezka.Pomieszczenie == nazwaPomieszczenia) )
                        uzywaneJuz = false;
                }
                if( uzywaneJuz )
                    fzrodla.DodajZrodlo( zrodlo );
            }
            // Any result other than OK gives null, and every caller returns early on null. The
            // first selected index of LV_Zrodla is used to index fzrodla.zrodlaCiepla, so this
            // relies on that list and the list view being in the same order.
            if( fzrodla.ShowDialog() == DialogResult.OK )
                return fzrodla.zrodlaCiepla[fzrodla.LV_Zrodla.SelectedIndices[0]];
            else
                return null;
        }


        /// <summary>
        /// Reconciles both interruption lists with the current building. It runs the existing
        /// interruptions first, then the new ones, and the two passes share no state.
        /// </summary>
        internal void OdswiezPrzerwy()
        {
            this.OdswiezIstniejacePrzerwy();
            this.OdswiezNowePrzerwy();
        }

        /// <summary>
        /// For new interruptions a room path is kept only if its room still resolves through
        /// PomieszczenieOgrzewanePoSciezce and at least one of its monthly changes is not
        /// Nieokreslono. The interruptions themselves are never removed here, only their paths.
        /// </summary>
        private void OdswiezNowePrzerwy()
        {
            // Y - Jeżeli po zapisaniu Projektu, w którym odwoływano sie do pomieszczeń nie istniejących w nim, 
            //     to trzeba je usunać. 
            //     Należy pamiętać, że nie kasujemy ścieżek pomieszczeń, dopóki wszystkie zmiany w nich sa nieokreślone, bo 
            //     może być tak, że tylko w celu wyświetlenia niezdefiniowanej przerwy trzeba było się odwoływać 

            for( int i = this.usprawnienie.NowePrzerwy.Count - 1; i >= 0; --i )
            {
                PrzerwaWulepszeniu przerwa = this.usprawnienie.NowePrzerwy[i];

                // Runs backwards so that RemoveAt(j) does not shift paths that have not yet been
                // checked.
                for( int j = przerwa.Pomieszczenia.Count - 1; j >= 0; --j )
                {
                    SciezkaPomieszczeniaPrzerwy s = przerwa.Pomieszczenia[j];

                    if( Program.k_CertyfikatEnergetyczny.PomieszczenieOgrzewanePoSciezce( s ) == null )
                        przerwa.Pomieszczenia.RemoveAt( j );
                    else if( this.CzyWszystkieZmianyNieokreslone( s ) )
                        przerwa.Pomieszczenia.RemoveAt( j );  
                }
            }
        }

        /// <summary>
        /// Works in four passes. It zeroes every counter; walks all interruptions in heated rooms,
        /// counting matches and adding unknown ones; drops entries that no match was found for;
        /// then prunes or corrects the room paths of the remaining entries. The passes must run in
        /// this order, because the removal pass reads the counts that the walk produced.
        /// </summary>
        private void OdswiezIstniejacePrzerwy()
        {
            // Y - Zerowanie liczników przerw
            this.WyzerujLicznikiPrzerw();

            // Y - Jeżeli na pojawiły się nowe przerwy, które nie były w tym usprawnieniu, to je dodajemy do 
            //     kolekcji IstniejacePrzerwy
            foreach( Lokal lokal in Program.certyfikat.budynek.Lokale )
                if( lokal.CzyLokalOgrzewany )
                    foreach( Pomieszczenie pomieszczenie in lokal.Pomieszczenia )
                        foreach( PrzerwyWregulowaniuTemperatury przerwyWpomieszczeniu in pomieszczenie.PrzerwyWogrzewaniu )
                            if( przerwyWpomieszczeniu != null ) //t - Jeżeli nie wszystkie listy przerw dla tego pomieszczenia są puste
                                foreach( Przerwa przerwa in przerwyWpomieszczeniu.Przerwy )
                                {
                                    // miesiac is the position of przerwa in its own list and is
                                    // not read after this line.
                                    int miesiac = przerwyWpomieszczeniu.Przerwy.IndexOf( przerwa );
                                    // On a match CzyJestIstniejacaPrzerwa increments the counter
                                    // of that entry. An unmatched interruption is added with a
                                    // counter of 1. Example: one interruption defined in two
                                    // rooms. The first sighting adds it with 1 and the second
                                    // matches it and raises it to 2, leaving a single entry.
                                    if( !this.CzyJestIstniejacaPrzerwa( przerwa ) )
                                    {
                                        // The entry is built from the four defining parameters
                                        // only, so interruptions that CzyIdentyczy treats as the
                                        // same end up in one entry.
                                        PrzerwaWulepszeniuIstniejaca przerwaUspr = new PrzerwaWulepszeniuIstniejaca( przerwa.Dlugosc, przerwa.TempWewnetrzna, przerwa.Okresowosc, przerwa.IloscOkresow );
                                        przerwaUspr.liczbaPrzerw = 1; //t - Liczymy graficzną istniejącą przerwę
                                        this.usprawnienie.IstniejacePrzerwy.Add( przerwaUspr );
                                    }
                                }

            // Y - Jeżeli znikły jakieś przerwy, które były, to je usuwamy z kolekcji IstniejacePrzerwy
            for( int i = this.usprawnienie.IstniejacePrzerwy.Count - 1; i >= 0; --i )
                if( this.usprawnienie.IstniejacePrzerwy[i].liczbaPrzerw == 0 )
                    this.usprawnienie.IstniejacePrzerwy.RemoveAt( i );

            // Y - Sprawdzamy, czy pomieszczeniach nie pojawiły się nagle przerwy lub usunęły się lokale (bo wtedy trzeba skorygować zmiany w usprawnieniu)
            foreach( PrzerwaWulepszeniuIstniejaca przerwa in this.usprawnienie.IstniejacePrzerwy )
            {
                // Uses the same pruning rules as for new interruptions. Paths that survive are
                // passed to SkorygujZmiany. A path that only becomes all-Nieokreslono during that
                // correction stays until the next call of this method.
                for( int i = przerwa.Pomieszczenia.Count - 1; i >= 0; --i )
                {
                    SciezkaPomieszczeniaPrzerwy s = przerwa.Pomieszczenia[i];
                    if( Program.k_CertyfikatEnergetyczny.PomieszczenieOgrzewanePoSciezce( s ) == null )
                        przerwa.Pomieszczenia.RemoveAt( i ); 
                    else if( this.CzyWszystkieZmianyNieokreslone( s ) )
                        przerwa.Pomieszczenia.RemoveAt( i );  
                    else
                        this.SkorygujZmiany( przerwa, s );
                }
            }
        }

        /// <summary>
        /// For each of the 12 months, a stored change that merely repeats what the building already
        /// holds is reset to Nieokreslono. Example: Zmiany[3] is Tak and the room already has this
        /// interruption in month 3, so it becomes Nieokreslono. If Zmiany[3] were Nie while the
        /// room lacks it, the result would be the same.
        /// </summary>
        private void SkorygujZmiany( Przerwa przerwa, SciezkaPomieszczeniaPrzerwy sciezka )
        {
            for( int miesiac = 0; miesiac <= 11; ++miesiac )
            {
                bool czyZmieniona = K_UsprawnienieCO.CzyJestPrzerwaWogrzewaniu( przerwa, sciezka.Lokal, sciezka.Pomieszczenie, miesiac );
                // && binds tighter than ||, so this reads as (czyZmieniona and Tak) or (not
                // czyZmieniona and Nie). A Nieokreslono value is never changed.
                if( czyZmieniona && (sciezka.Zmiany[miesiac] == Bool3.Tak) || !czyZmieniona && (sciezka.Zmiany[miesiac] == Bool3.Nie) )
                    sciezka.Zmiany[miesiac] = Bool3.Nieokreslono;
            }
        }


        /// <summary>
        /// Sprawdza czy dana przerwa istnieje na liście ogrzewanych pomieszczeń w tym projekcie
        /// </summary>
        /// <param name="przerwa"></param>
        /// <param name="lokal"></param>
        /// <param name="pomieszczenie"></param>
        /// <param name="indeksMiesiaca"></param>
        /// <returns></returns>
        internal static bool CzyJestPrzerwaWogrzewaniu( Przerwa przerwa, string lokal, string pomieszczenie, int indeksMiesiaca )
        {
            // Static search of Program.certyfikat. Unheated lokale are skipped, and names must
            // match exactly. A null entry for the month means the room has no interruptions that
            // month. The first lokal and room with these names that holds an identical
            // interruption gives true.
            foreach( Lokal l in Program.certyfikat.budynek.Lokale )
                if( l.CzyLokalOgrzewany )
                    if( l.NazwaLokalu == lokal )
                        foreach( Pomieszczenie p in l.Pomieszczenia )
                            if( p.Nazwa == pomieszczenie )
                                if( p.PrzerwyWogrzewaniu[indeksMiesiaca] != null )
                                    foreach( Przerwa p2 in p.PrzerwyWogrzewaniu[indeksMiesiaca].Przerwy )
                                        if( p2.CzyIdentyczy( przerwa ) ) 
                                            return true;
            // Also reached when the lokal or room no longer exists, which is how
            // OdswiezIstniejacePrzerwy and the grid treat rooms that were removed.
            return false;
        }
        
        /// <summary>
        /// True when every entry of Zmiany is Nieokreslono, and also when Zmiany is empty. Such a
        /// path carries no change and is removed by both refresh methods.
        /// </summary>
        private bool CzyWszystkieZmianyNieokreslone( SciezkaPomieszczeniaPrzerwy sciezka )
        {
            foreach( Bool3 zmiana in sciezka.Zmiany )
            {
                if( zmiana != Bool3.Nieokreslono )
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Must run before the counting walk in OdswiezIstniejacePrzerwy. Counts left over from an
        /// earlier call would keep entries that have since disappeared from the building.
        /// </summary>
        private void WyzerujLicznikiPrzerw()
        {
            foreach( PrzerwaWulepszeniuIstniejaca przerwa in this.usprawnienie.IstniejacePrzerwy )
                przerwa.liczbaPrzerw = 0.0m;
        }

        /// <summary>
        /// Funkcja sprawdza, czy aktualna przerwa (znaleziona na ścieżkach) jest w kolekcji już stworzoncyh istniejących przerw, albo czy nie jest zdefiniowana... czyli nie ma jej ani tu, ani tu
        /// </summary>
        /// <param name="przerwa"></param>
        /// <returns></returns>
        private bool CzyJestIstniejacaPrzerwa( Przerwa przerwa )
        {
            // Only the first identical entry is incremented, and the search stops there. Because
            // OdswiezIstniejacePrzerwy adds only unmatched interruptions, duplicates do not appear
            // through that method.
            foreach( PrzerwaWulepszeniuIstniejaca iprzerwa in this.usprawnienie.IstniejacePrzerwy )
                if( iprzerwa.CzyIdentyczy( przerwa ) ) // t -Jeżeli dwie przerwy są identyczne (wszystkie parametry identyczne)
                {
                    iprzerwa.liczbaPrzerw += 1; //t -Zwiększamy licznik istniejących przerw w projekcie
                    return true;
                }
            return false;
        }

        #endregion // Metody publiczne


        #region Obsługa zdarzeń

        /// <summary>
        /// Writes every keystroke into the model. The name is only validated, and checked for
        /// uniqueness, in B_OK_Click.
        /// </summary>
        private void TB_Nazwa_TextChanged( object sender, EventArgs e )
        {
            this.usprawnienie.Nazwa = ((TextBox)sender).Text;
        }

        /// <summary>
        /// Picks the first free name of the form U_SG_n, starting at n = 1. Example: with U_SG_1
        /// and U_SG_2 taken and U_SG_3 free, the result is U_SG_3. The name is written to the model
        /// only. While an existing object is being edited its current name counts as taken, so the
        /// generated name differs from it.
        /// </summary>
        private void B_GenerujNazwe_Click( object sender, EventArgs e )
        {
            //Generujemy nową nazwę wykorzystującą wszystkie istniejące usprawnienia
            for( uint indeksNazwyS = 1; indeksNazwyS < UInt32.MaxValue; ++indeksNazwyS )
            {
                string nazwa = "U_SG_" + indeksNazwyS.ToString();
                bool istnieje = false;
                foreach( UsprawnienieCO u in this.optymalizacja.UsprawnieniaCO )
                    if( u.Nazwa == nazwa )
                    {
                        istnieje = true;
                        break;
                    }
                    
                if( !istnieje )
                {
                    this.usprawnienie.Nazwa = nazwa;
                    break;
                }
            }
        }

        private void TB_Opis_TextChanged( object sender, EventArgs e )
        {
            this.usprawnienie.Opis = ((TextBox)sender).Text;
        }

        /// <summary>
        /// Requires exactly one selected row. The selection and focus are moved only when
        /// PrzesunZrodlaCieplaWgore reports a move, so that the highlighted row follows the source
        /// to its new position.
        /// </summary>
        private void B_PrzesunZrodloPoWgore_Click( object sender, EventArgs e ) 
        {
            ListView.SelectedIndexCollection col = this.formularz.LV_ZrodlaCieplaPo.SelectedIndices;
            if( col.Count == 1 )
            {
                int index1 = col[0];
                ZrodlaCiepla zrodlo = this.usprawnienie.ZrodlaCiepla[index1];
                if( this.usprawnienie.PrzesunZrodlaCieplaWgore( index1 ) )
                {
                    // Changing SelectedIndices selects rows in the ListView directly. The old
                    // index is removed first so that only the moved row stays selected.
                    col.Remove( index1 );
                    col.Add( index1 - 1 );
                    this.formularz.LV_ZrodlaCieplaPo.FocusedItem = this.formularz.LV_ZrodlaCieplaPo.Items[index1 - 1];
                    this.formularz.LV_ZrodlaCieplaPo.EnsureVisible( index1 - 1 );
                    this.formularz.LV_ZrodlaCieplaPo.Focus();
                }
            }
        }

        /// <summary>
        /// Mirror of the move up: on a reported move, the selection and focus follow the source to
        /// index1 + 1.
        /// </summary>
        private void B_PrzesunZrodloPoWdol_Click( object sender, EventArgs e ) 
        {
            ListView.SelectedIndexCollection col = this.formularz.LV_ZrodlaCieplaPo.SelectedIndices;
            if( col.Count == 1 )
            {
                int index1 = col[0];
                ZrodlaCiepla zrodlo = this.usprawnienie.ZrodlaCiepla[index1];
                if( this.usprawnienie.PrzesunZrodlaCieplaWdol( index1 ) )
                {
                    col.Remove( index1 );
                    col.Add( index1 + 1 );
                    this.formularz.LV_ZrodlaCieplaPo.FocusedItem = this.formularz.LV_ZrodlaCieplaPo.Items[index1 + 1];
                    this.formularz.LV_ZrodlaCieplaPo.EnsureVisible( index1 + 1 );
                    this.formularz.LV_ZrodlaCieplaPo.Focus();
                }
            }
        }

        /// <summary>
        /// Creates a new source, edits it in a FormularzZrodloCiepla wired through K_ZrodloCiepla,
        /// and on OK wraps it in a ZrodlaCiepla with no assignment paths and appends it. Then it
        /// selects the last row and opens the cost dialog for it, so a new source gets its costs
        /// entered right away.
        /// </summary>
        private void B_DodajZrodloCieplaPo_Click( object sender, EventArgs e )
        {
            ZrodloCieplaNaCOlubWent zrodlo = new ZrodloCieplaNaCOlubWent();
            FormularzZrodloCiepla f = new FormularzZrodloCiepla( this.usprawnienie.Nazwa, KlasaBudynkuNFOS.Nieokreslona, RodzajBudynkuMieszkalnegoNFOS.Nieokreslony );
            K_ZrodloCiepla kZrodlo = new K_ZrodloCiepla();
            f.UkryjUdzialIsprObliczeniowe();
            kZrodlo.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych( f, zrodlo );
            f.ZasubskrybujSieNaWlasciwosci( zrodlo );
            zrodlo.OdswiezWszystkieDane();
            if( f.ShowDialog() == DialogResult.OK )
            {
                ZrodlaCiepla zrodloCieplaUsprawnienia = new ZrodlaCiepla();
                zrodloCieplaUsprawnienia.Zrodlo = zrodlo;
                this.usprawnienie.DodajZrodlaCiepla( zrodloCieplaUsprawnienia );
                // Assumes the new source shows as the last row of LV_ZrodlaCieplaPo. The cost
                // dialog opens only if this leaves exactly one row selected.
                this.formularz.LV_ZrodlaCieplaPo.SelectedIndices.Add( this.formularz.LV_ZrodlaCieplaPo.Items.Count - 1 );
                this.B_EdytujKosztyZrodlaPo_Click( sender, e );
            }
            // Runs whether the dialog was accepted or not, so the temporary form and controller
            // are detached from zrodlo in both cases.
            f.OdsubskrybujSieOdWlasciwosci();
            kZrodlo.OdsubskrybujSieOdKontrolek();
        }

        /// <summary>
        /// Removes all selected sources after one confirmation. The four assignment panels are
        /// redrawn afterwards, because a removed source takes its paths with it.
        /// </summary>
        private void B_UsunZrodloCieplaPo_Click( object sender, EventArgs e ) 
        {
            if( this.formularz.LV_ZrodlaCieplaPo.SelectedIndices.Count == 0 )
                return;
            if( MessageBox.Show( "Czy na pewno chcesz usunąć zaznaczone źródła?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                 MessageBoxDefaultButton.Button1 ) == DialogResult.Yes )
            {
                // Each removal shifts the later sources down by one, so the n-th removal subtracts
                // n. This assumes the selected indices arrive in ascending order. Example: rows 2
                // and 5 selected; 2 is removed, then 5 - 1 = 4, which is where the old row 5 now
                // sits.
                int index = 0;
                ListView.SelectedIndexCollection col = this.formularz.LV_ZrodlaCieplaPo.SelectedIndices;
                foreach( int indexZ in col )
                {
                    this.usprawnienie.UsunZrodlaCiepla( indexZ - index );
                    ++index;
                }
                this.formularz.OdswiezWspolneCO();
                this.formularz.OdswiezWspolneWent();
                this.formularz.OdswiezIndywidualneCO();
                this.formularz.OdswiezIndywidualneWent();
            }
        }

        /// <summary>
        /// Clones the selected source and lets the user edit the copy before it is added. Only the
        /// source and its costs are copied. The new ZrodlaCiepla starts with no assignment paths,
        /// so the copy is not linked to any lokal or room.
        /// </summary>
        private void B_KopiujZaznaczoneZrodlo_Click( object sender, EventArgs e )
        {
            if( this.formularz.LV_ZrodlaCieplaPo.SelectedIndices.Count == 1 )
            {
                int indeksZrodla = this.formularz.LV_ZrodlaCieplaPo.SelectedIndices[0];
                ZrodloCiepla zrodloNowe = (ZrodloCiepla)this.usprawnienie.ZrodlaCiepla[indeksZrodla].Zrodlo.Clone();

                FormularzZrodloCiepla f = new FormularzZrodloCiepla( this.usprawnienie.Nazwa, KlasaBudynkuNFOS.Nieokreslona, RodzajBudynkuMieszkalnegoNFOS.Nieokreslony );
                K_ZrodloCiepla kZrodlo = new K_ZrodloCiepla();
                f.UkryjUdzialIsprObliczeniowe();
                kZrodlo.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych( f, zrodloNowe );
                f.ZasubskrybujSieNaWlasciwosci( zrodloNowe );
                zrodloNowe.OdswiezWszystkieDane();
                if( f.ShowDialog() == DialogResult.OK )
                {
                    f.OdsubskrybujSieOdWlasciwosci();

                    // The costs are cloned only after OK, so a cancelled copy leaves nothing
                    // behind. kalkKC_C is cloned and assigned separately, so the copy gets its own
                    // instance rather than whatever Koszty.Clone left in that field.
                    KosztyCiepla koszty = (KosztyCiepla)(this.usprawnienie.ZrodlaCiepla[indeksZrodla].Koszty.Clone());
                    if( this.usprawnienie.ZrodlaCiepla[indeksZrodla].Koszty.kalkKC_C != null )
                        koszty.kalkKC_C = (Model.KalkKosztowCieplowni.KKC)(this.usprawnienie.ZrodlaCiepla[indeksZrodla].Koszty.kalkKC_C.Clone());

                    ZrodlaCiepla zrodloCieplaUsprawnienia = new ZrodlaCiepla();
                    zrodloCieplaUsprawnienia.Zrodlo = zrodloNowe;
                    zrodloCieplaUsprawnienia.Koszty = koszty;
                    this.usprawnienie.DodajZrodlaCiepla( zrodloCieplaUsprawnienia );
                    this.formularz.LV_ZrodlaCieplaPo.SelectedIndices.Add( this.formularz.LV_ZrodlaCieplaPo.Items.Count - 1 );

                    this.B_EdytujKosztyZrodlaPo_Click( sender, e );
                }
                f.OdsubskrybujSieOdWlasciwosci();
                kZrodlo.OdsubskrybujSieOdKontrolek();
            }
        }

        /// <summary>
        /// Opens the source dialog and then the cost dialog. Each one acts on its own result, so
        /// cancelling the first does not stop the second.
        /// </summary>
        private void LV_ZrodlaCieplaPo_DoubleClick( object sender, EventArgs e )
        {
            //Y - Najpierw edytujemy źródło, a później jego koszty
            this.B_EdytujZrodloCieplaPo_Click( sender, e );
            this.B_EdytujKosztyZrodlaPo_Click( sender, e );
        }

        /// <summary>
        /// Delete goes through the same confirmation as the delete button.
        /// </summary>
        private void LV_ZrodlaCieplaPo_KeyDown( object sender, KeyEventArgs e )
        {
            if( e.KeyCode == Keys.Delete )
                this.B_UsunZrodloCieplaPo_Click( sender, new EventArgs() );
        }

        /// <summary>
        /// Edits a clone, so Cancel leaves the stored source untouched. OK replaces only Zrodlo,
        /// keeping Koszty and the assignment paths. The list is then refreshed, the same row is
        /// selected again, and the four assignment panels are redrawn to match the replaced source.
        /// </summary>
        private void B_EdytujZrodloCieplaPo_Click( object sender, EventArgs e )
        {
            if( this.formularz.LV_ZrodlaCieplaPo.SelectedIndices.Count == 1 )
            {
                int index = this.formularz.LV_ZrodlaCieplaPo.SelectedIndices[0];
                ZrodloCiepla zrodlo = (ZrodloCiepla)this.usprawnienie.ZrodlaCiepla[index].Zrodlo.Clone();
                FormularzZrodloCiepla f = new FormularzZrodloCiepla( this.usprawnienie.Nazwa, KlasaBudynkuNFOS.Nieokreslona, RodzajBudynkuMieszkalnegoNFOS.Nieokreslony );
                K_ZrodloCiepla kZrodlo = new K_ZrodloCiepla();
                f.UkryjUdzialIsprObliczeniowe();
                kZrodlo.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych( f, zrodlo );
                f.ZasubskrybujSieNaWlasciwosci( zrodlo );
                zrodlo.OdswiezWszystkieDane();
                if( f.ShowDialog() == DialogResult.OK )
                {
                    this.usprawnienie.ZrodlaCiepla[index].Zrodlo = zrodlo;
                    this.formularz.OdswiezZrodlaCieplaPo();
                    this.formularz.LV_ZrodlaCieplaPo.SelectedIndices.Add( index );
                    this.formularz.LV_ZrodlaCieplaPo.FocusedItem = this.formularz.LV_ZrodlaCieplaPo.Items[index];
                    this.formularz.LV_ZrodlaCieplaPo.EnsureVisible( index );
                    this.formularz.LV_ZrodlaCieplaPo.Focus();
                    this.formularz.OdswiezWspolneCO();
                    this.formularz.OdswiezWspolneWent();
                    this.formularz.OdswiezIndywidualneCO();
                    this.formularz.OdswiezIndywidualneWent();
                }
                f.OdsubskrybujSieOdWlasciwosci();
                kZrodlo.OdsubskrybujSieOdKontrolek();
            }
        }

        /// <summary>
        /// Same clone-then-replace pattern for the costs of the selected source. kalkKC_C is cloned
        /// separately for the reason given in B_KopiujZaznaczoneZrodlo_Click. The cost form is
        /// opened for PrzeznaczeniaZrodelCiepla.COwent with both numeric arguments set to zero.
        /// </summary>
        private void B_EdytujKosztyZrodlaPo_Click( object sender, EventArgs e )
        {
            if( this.formularz.LV_ZrodlaCieplaPo.SelectedIndices.Count == 1 )
            {
                int index = this.formularz.LV_ZrodlaCieplaPo.SelectedIndices[0];
                KosztyCiepla koszty = (KosztyCiepla)(this.usprawnienie.ZrodlaCiepla[index].Koszty.Clone());
                if( this.usprawnienie.ZrodlaCiepla[index].Koszty.kalkKC_C != null )
                    koszty.kalkKC_C = (Model.KalkKosztowCieplowni.KKC)(this.usprawnienie.ZrodlaCiepla[index].Koszty.kalkKC_C.Clone());
                FormularzKosztyCiepla f = new FormularzKosztyCiepla( PrzeznaczeniaZrodelCiepla.COwent, false, 0.0m, 0.0m );
                K_KosztyCiepla kKoszty = new K_KosztyCiepla( 0.0m, 0.0m, false );
                kKoszty.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych( f, koszty );
                f.ZasubskrybujSieNaWlasciwosci( koszty );
                koszty.OdswiezWszystkieDane();
                if( f.ShowDialog() == DialogResult.OK )
                {
                    this.usprawnienie.ZrodlaCiepla[index].Koszty = koszty;
                    this.formularz.OdswiezZrodlaCieplaPo();
                    this.formularz.LV_ZrodlaCieplaPo.SelectedIndices.Add( index );
                    this.formularz.LV_ZrodlaCieplaPo.FocusedItem = this.formularz.LV_ZrodlaCieplaPo.Items[index];
                    this.formularz.LV_ZrodlaCieplaPo.EnsureVisible( index );
                    this.formularz.LV_ZrodlaCieplaPo.Focus();
                }
                f.OdsubskrybujSieOdWlasciwosci();
                kKoszty.OdsubskrybujSieOdKontrolek();
            }
        }

        /// <summary>
        /// Edits a clone of the selected cost item. K_PozycjaKosztorysu gets true as its third
        /// argument here, where B_DodajPozycje_Click passes false. The default VAT rate is set
        /// before OdswiezWszystkieDane, so the form shows it when it opens.
        /// PodmienPozycjeKosztorysu puts the clone at the same index on OK.
        /// </summary>
        private void LV_Kosztorys_DoubleClick( object sender, EventArgs e )
        {
            ListView.SelectedIndexCollection col = this.formularz.LV_Kosztorys.SelectedIndices;
            if( col.Count == 1 )
            {
                int index = this.formularz.LV_Kosztorys.SelectedIndices[0];
                PozycjaKosztorysu pozycjaOryginalna = this.usprawnienie.Koszty[index];
                PozycjaKosztorysu pozycjaMozliwieZmieniona = (PozycjaKosztorysu)pozycjaOryginalna.Clone();
                FormularzPozycjaKosztorysu f = new FormularzPozycjaKosztorysu( true, false );
                K_PozycjaKosztorysu kPozycja = new K_PozycjaKosztorysu( this.usprawnienie, null, true, optymalizacja );
                kPozycja.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych( f, pozycjaMozliwieZmieniona );
                f.ZasubskrybujSieNaWlasciwosci( pozycjaMozliwieZmieniona );
                kPozycja.UstawWartoscDomyslnaStawkiVAT();
                pozycjaMozliwieZmieniona.OdswiezWszystkieDane();
                if( f.ShowDialog() == DialogResult.OK )
                {
                    // Y - Przypisanie pozycji modyfikowanej
                    this.usprawnienie.PodmienPozycjeKosztorysu( index, pozycjaMozliwieZmieniona );

                    // Y - Zaznaczanie tej samej pozycji na liście
                    this.formularz.LV_Kosztorys.SelectedIndices.Add( index );
                    this.formularz.LV_Kosztorys.FocusedItem = this.formularz.LV_Kosztorys.Items[index];
                    this.formularz.LV_Kosztorys.EnsureVisible( index );
                    this.formularz.LV_Kosztorys.Focus();
                }
                f.OdsubskrybujSieOdWlasciwosci();
                kPozycja.OdsubskrybujSieOdKontrolek();
            }
        }

        /// <summary>
        /// Delete goes through the same confirmation as the remove button.
        /// </summary>
        private void LV_Kosztorys_KeyDown( object sender, KeyEventArgs e )
        {
            if( e.KeyCode == Keys.Delete )
                this.B_UsunPozycje_Click( sender, new EventArgs() );
        }

        /// <summary>
        /// Requires one selected item. The selection and focus follow the item only when
        /// PrzesunPozycjeKosztorysuWgore reports a move.
        /// </summary>
        private void B_PozycjeGora_Click( object sender, EventArgs e )
        {
            ListView.SelectedIndexCollection col = this.formularz.LV_Kosztorys.SelectedIndices;
            if( col.Count == 1 )
            {
                int index1 = col[0];
                PozycjaKosztorysu p = this.usprawnienie.Koszty[index1];

                if( this.usprawnienie.PrzesunPozycjeKosztorysuWgore( index1 ) )
                {
                    col.Remove( index1 );
                    col.Add( index1 - 1 );
                    this.formularz.LV_Kosztorys.FocusedItem = this.formularz.LV_Kosztorys.Items[index1 - 1];
                    this.formularz.LV_Kosztorys.EnsureVisible( index1 - 1 );
                    this.formularz.LV_Kosztorys.Focus();
                }
            }
        }

        /// <summary>
        /// Mirror of the move up, using PrzesunPozycjeKosztorysuWdol and index1 + 1.
        /// </summary>
        private void B_PozycjeDol_Click( object sender, EventArgs e )
        {
            ListView.SelectedIndexCollection col = this.formularz.LV_Kosztorys.SelectedIndices;
            if( col.Count == 1 )
            {
                int index1 = col[0];
                PozycjaKosztorysu p = this.usprawnienie.Koszty[index1];

                if( this.usprawnienie.PrzesunPozycjeKosztorysuWdol( index1 ) )
                {
                    col.Remove( index1 );
                    col.Add( index1 + 1 );
                    this.formularz.LV_Kosztorys.FocusedItem = this.formularz.LV_Kosztorys.Items[index1 + 1];
                    this.formularz.LV_Kosztorys.EnsureVisible( index1 + 1 );
                    this.formularz.LV_Kosztorys.Focus();
                }
            }
        }

        /// <summary>
        /// This method never adds pozycja to usprawnienie.Koszty itself, and it ignores the dialog
        /// result. K_PozycjaKosztorysu is given usprawnienie and optymalizacja along with the new
        /// item.
        /// </summary>
        private void B_DodajPozycje_Click( object sender, EventArgs e )
        {
            PozycjaKosztorysu pozycja = new PozycjaKosztorysu();
            FormularzPozycjaKosztorysu f = new FormularzPozycjaKosztorysu( false, false );
            K_PozycjaKosztorysu kPozycja = new K_PozycjaKosztorysu( this.usprawnienie, null, false, optymalizacja );
            kPozycja.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych( f, pozycja );
            f.ZasubskrybujSieNaWlasciwosci( pozycja );
            kPozycja.UstawWartoscDomyslnaStawkiVAT();
            pozycja.OdswiezWszystkieDane();
            f.ShowDialog();
            f.OdsubskrybujSieOdWlasciwosci();
            kPozycja.OdsubskrybujSieOdKontrolek();
        }

        /// <summary>
        /// Removes all selected items after one confirmation. It uses the same index offset as
        /// B_UsunZrodloCieplaPo_Click: the n-th removal subtracts n, assuming ascending indices.
        /// </summary>
        private void B_UsunPozycje_Click( object sender, EventArgs e )
        {
            if( this.formularz.LV_Kosztorys.SelectedIndices.Count == 0 )
                return;
            if( MessageBox.Show( "Czy na pewno chcesz usunąć zaznaczone pozycje?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                 MessageBoxDefaultButton.Button1 ) == DialogResult.Yes )
            {
                int index = 0;
                ListView.SelectedIndexCollection col = this.formularz.LV_Kosztorys.SelectedIndices;
                foreach( int indexP in col )
                {
                    this.usprawnienie.UsunPozycjeKosztorysu( indexP - index );
                    ++index;
                }
            }
        }

        /// <summary>
        /// Appends a clone of the selected item without a dialog, then selects, focuses and scrolls
        /// to the last row. This assumes the copy appears last in LV_Kosztorys.
        /// </summary>
        private void B_KopiujZaznaczonaPozycje_Click( object sender, EventArgs e )
        {
            if( this.formularz.LV_Kosztorys.SelectedIndices.Count == 1 )
            {
                int indeksPozycji = this.formularz.LV_Kosztorys.SelectedIndices[0];
                PozycjaKosztorysu pozycja = this.usprawnienie.Koszty[indeksPozycji];
                PozycjaKosztorysu pozycjaKopia = (PozycjaKosztorysu)pozycja.Clone();
                this.usprawnienie.DodajPozycjeKosztorysu( pozycjaKopia );
                this.formularz.LV_Kosztorys.SelectedIndices.Add( this.formularz.LV_Kosztorys.Items.Count - 1 );
                this.formularz.LV_Kosztorys.FocusedItem = this.formularz.LV_Kosztorys.Items[this.formularz.LV_Kosztorys.Items.Count - 1];
                this.formularz.LV_Kosztorys.EnsureVisible( this.formularz.LV_Kosztorys.Items.Count - 1 );
                this.formularz.LV_Kosztorys.Focus();
            }
        }

        /// <summary>
        /// The room list is refreshed before the room-level panels, because those panels are
        /// filtered by the room selected in it.
        /// </summary>
        private void LV_Lokale_SelectedIndexChanged( object sender, EventArgs e )
        {
            this.formularz.OdswiezWspolneCO();
            this.formularz.OdswiezWspolneWent();
            this.formularz.OdswiezPomieszczenia();
            this.formularz.OdswiezIndywidualneCO();
            this.formularz.OdswiezIndywidualneWent();
        }

        /// <summary>
        /// The panel lists the COlokal paths of the selected lokal in the order met when walking
        /// every source and then its paths. This handler repeats that walk and counts matches until
        /// it reaches the selected row. Example: the second row (index 1) gives indeksZrodla 2, so
        /// the second matching path is edited. The lokal name is read from column 1 of LV_Lokale,
        /// which must have a selection.
        /// </summary>
        private void LV_WspolneCO_DoubleClick( object sender, EventArgs e )
        {
            if( this.formularz.LV_WspolneCO.SelectedIndices.Count == 1 )
            {
                string lokal = this.formularz.LV_Lokale.Items[this.formularz.LV_Lokale.SelectedIndices[0]].SubItems[1].Text;
                int indeksZrodla = this.formularz.LV_WspolneCO.SelectedIndices[0] + 1;
                int licznik = 0;
                foreach( ZrodlaCiepla zrodloGl in this.usprawnienie.ZrodlaCiepla )
                    foreach( SciezkaZrodlaCiepla sciezka in zrodloGl.Zrodla )
                    {
                        if( (sciezka.Rodzaj == RodzajeZrodelCiepla.COlokal) && (sciezka.Lokal == lokal) )
                        {
                            ++licznik;
                            if( licznik == indeksZrodla )
                            {
                                FormularzUdzialZrodla f = new FormularzUdzialZrodla( sciezka.UdzialZrodla );
                                if( f.ShowDialog() == DialogResult.OK )
                                {
                                    // Only the share of this one path changes, and a new path
                                    // starts at 100.0m. If the share dialog is cancelled the loop
                                    // keeps going, but the counter cannot match again, so nothing
                                    // more happens.
                                    sciezka.UdzialZrodla = f.NUD_Udzial.Value;
                                    this.formularz.OdswiezWspolneCO();
                                    return;
                                }
                            }
                        }
                    }
            }
        }

        /// <summary>
        /// Makes every lokal listed in LV_Lokale share the lokal-level CO and ventilation sources
        /// of the selected lokal, with the same shares. Step 1 removes the lokal-level paths of all
        /// other lokale. Step 2 copies each path of the selected lokal to every other lokal.
        /// Example: lokale A (selected), B and C, where source S has a COlokal path for A with
        /// share 60; afterwards A, B and C each have one with 60. Room-level paths are not touched.
        /// </summary>
        private void B_SkopiujDoWszystkichLokali_Click( object sender, EventArgs e )
        {
            if( this.formularz.LV_Lokale.SelectedIndices.Count == 1 && this.formularz.LV_Lokale.Items.Count > 1 )
                if( MessageBox.Show( "Czy na pewno chcesz, aby wszystkie lokale były skojarzone z tymi samymi wspólnymi źródłami na c.o. i wentylację, co zaznaczony lokal?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                     MessageBoxDefaultButton.Button1 ) == DialogResult.Yes )
                {
                    string lokal = this.formularz.LV_Lokale.Items[this.formularz.LV_Lokale.SelectedIndices[0]].SubItems[1].Text;
                    //t U. 1 - Usuwamy ze źródeł skojarzenia z lokalami, które nie są wybrane jako źródło
                    foreach( ZrodlaCiepla zrodlo in this.usprawnienie.ZrodlaCiepla )
                        for( int indeksSciezki = zrodlo.Zrodla.Count - 1; indeksSciezki >= 0; --indeksSciezki )
                        {
                            SciezkaZrodlaCiepla sciezka = zrodlo.Zrodla[indeksSciezki];
                            if( ((sciezka.Rodzaj == RodzajeZrodelCiepla.WentylacjaLokal) || (sciezka.Rodzaj == RodzajeZrodelCiepla.COlokal)) && sciezka.Lokal != lokal )
                                zrodlo.Zrodla.RemoveAt( indeksSciezki );
                        }
                    //t U. 2 - Tworzenie listy z nazwami pozostałych lokali (przesiewanie) i stwarzanie ich na każdym z istniejących source'ów
                    //         Robimy to po to, żeby w razie dodania nowego źródła, nie trzeba było przypisywać go do wszystkich lokali, 
                    //         tylko od razu byłby przypisany do wszystkich
                    List<string> lokale = new List<string>();
                    // The other lokale are taken from the names shown in LV_Lokale, not from the
                    // building model.
                    foreach( ListViewItem lokalLW in this.formularz.LV_Lokale.Items )
                        if( lokalLW.SubItems[1].Text != lokal )
                            lokale.Add( lokalLW.SubItems[1].Text );

                    foreach( ZrodlaCiepla zrodlo in this.usprawnienie.ZrodlaCiepla )
                    {
                        // The count is taken before copies are appended, so the loop does not
                        // revisit the paths it has just added.
                        int n = zrodlo.Zrodla.Count;
                        for( int i = 0; i < n; ++i )
                        {
                            SciezkaZrodlaCiepla sciezka = zrodlo.Zrodla[i];
                            if( ((sciezka.Rodzaj == RodzajeZrodelCiepla.WentylacjaLokal) || (sciezka.Rodzaj == RodzajeZrodelCiepla.COlokal)) && sciezka.Lokal == lokal )
                                foreach( string lokalstr in lokale )
                                    zrodlo.Zrodla.Add( new SciezkaZrodlaCiepla( sciezka.Rodzaj, lokalstr, String.Empty, sciezka.Zrodlo, sciezka.UdzialZrodla ) );
                        }
                    }
                }
        }

        /// <summary>
        /// Needs one selected lokal. It offers only the sources not yet linked to this lokal for
        /// COlokal and adds a path with share 100.0m. Then it redraws the panel, selects its last
        /// row and opens the share dialog through LV_WspolneCO_DoubleClick.
        /// </summary>
        private void B_DodajWspolneCO_Click( object sender, EventArgs e )
        {
            if( this.formularz.LV_Lokale.SelectedIndices.Count == 1 )
            {
                string lokal = this.formularz.LV_Lokale.Items[this.formularz.LV_Lokale.SelectedIndices[0]].SubItems[1].Text;
                ZrodlaCiepla zrodlo = this.ZrodlaDoPrzypisania( RodzajeZrodelCiepla.COlokal, lokal, String.Empty );
                if( zrodlo == null )
                    return;
                zrodlo.Zrodla.Add( new SciezkaZrodlaCiepla( RodzajeZrodelCiepla.COlokal, lokal, String.Empty, zrodlo.Zrodlo.Nazwa, 100.0m ) );
                this.formularz.OdswiezWspolneCO();
                this.formularz.LV_WspolneCO.SelectedIndices.Add( this.formularz.LV_WspolneCO.Items.Count - 1 );
                this.LV_WspolneCO_DoubleClick( sender, e );
            }
        }

        /// <summary>
        /// Finds the path at the selected row with the same counting walk as
        /// LV_WspolneCO_DoubleClick. The path is removed inside the foreach and the method returns
        /// at once, so the changed list is never enumerated further.
        /// </summary>
        private void B_UsunWspolneCO_Click( object sender, EventArgs e )
        {
            if( this.formularz.LV_WspolneCO.SelectedIndices.Count == 1 )
                if( MessageBox.Show( "Czy na pewno chcesz usunąć zaznaczone źródło?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                     MessageBoxDefaultButton.Button1 ) == DialogResult.Yes )
                {
                    string lokal = this.formularz.LV_Lokale.Items[this.formularz.LV_Lokale.SelectedIndices[0]].SubItems[1].Text;
                    int indeksZrodla = this.formularz.LV_WspolneCO.SelectedIndices[0] + 1;
                    int licznik = 0;
                    foreach( ZrodlaCiepla zrodloGl in this.usprawnienie.ZrodlaCiepla )
                        foreach( SciezkaZrodlaCiepla sciezka in zrodloGl.Zrodla )
                        {
                            if( (sciezka.Rodzaj == RodzajeZrodelCiepla.COlokal) && (sciezka.Lokal == lokal) )
                            {
                                ++licznik;
                                if( licznik == indeksZrodla )
                                {
                                    zrodloGl.Zrodla.Remove( sciezka );
                                    this.formularz.OdswiezWspolneCO();
                                    return;
                                }
                            }
                        }
                }
        }

        /// <summary>
        /// Same counting walk as LV_WspolneCO_DoubleClick, applied to WentylacjaLokal paths.
        /// </summary>
        private void LV_WspolneWent_DoubleClick( object sender, EventArgs e )
        {
            if( this.formularz.LV_WspolneWent.SelectedIndices.Count == 1 )
            {
                string lokal = this.formularz.LV_Lokale.Items[this.formularz.LV_Lokale.SelectedIndices[0]].SubItems[1].Text;
                int indeksZrodla = this.formularz.LV_WspolneWent.SelectedIndices[0] + 1;
                int licznik = 0;
                foreach( ZrodlaCiepla zrodloGl in this.usprawnienie.ZrodlaCiepla )
                    foreach( SciezkaZrodlaCiepla sciezka in zrodloGl.Zrodla )
                    {
                        if( (sciezka.Rodzaj == RodzajeZrodelCiepla.WentylacjaLokal) && (sciezka.Lokal == lokal) )
                        {
                            ++licznik;
                            if( licznik == indeksZrodla )
                            {
                                FormularzUdzialZrodla f = new FormularzUdzialZrodla( sciezka.UdzialZrodla );
                                if( f.ShowDialog() == DialogResult.OK )
                                {
                                    sciezka.UdzialZrodla = f.NUD_Udzial.Value;
                                    this.formularz.OdswiezWspolneWent();
                                    return;
                                }
                            }
                        }
                    }
            }
        }

        /// <summary>
        /// Same flow as B_DodajWspolneCO_Click, for WentylacjaLokal paths.
        /// </summary>
        private void B_DodajWspolneWent_Click( object sender, EventArgs e )
        {
            if( this.formularz.LV_Lokale.SelectedIndices.Count == 1 )
            {
                string lokal = this.formularz.LV_Lokale.Items[this.formularz.LV_Lokale.SelectedIndices[0]].SubItems[1].Text;
                ZrodlaCiepla zrodlo = this.ZrodlaDoPrzypisania( RodzajeZrodelCiepla.WentylacjaLokal, lokal, String.Empty );
                if( zrodlo == null )
                    return;
                zrodlo.Zrodla.Add( new SciezkaZrodlaCiepla( RodzajeZrodelCiepla.WentylacjaLokal, lokal, String.Empty, zrodlo.Zrodlo.Nazwa, 100.0m ) );
                this.formularz.OdswiezWspolneWent();
                this.formularz.LV_WspolneWent.SelectedIndices.Add( this.formularz.LV_WspolneWent.Items.Count - 1 );
                this.LV_WspolneWent_DoubleClick( sender, e );
            }
        }

        /// <summary>
        /// Same counting walk and immediate return after Remove as B_UsunWspolneCO_Click, for
        /// WentylacjaLokal paths.
        /// </summary>
        private void B_UsunWspolneWent_Click( object sender, EventArgs e )
        {
            if( this.formularz.LV_WspolneWent.SelectedIndices.Count == 1 )
                if( MessageBox.Show( "Czy na pewno chcesz usunąć zaznaczone źródło?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                     MessageBoxDefaultButton.Button1 ) == DialogResult.Yes )
                {
                    string lokal = this.formularz.LV_Lokale.Items[this.formularz.LV_Lokale.SelectedIndices[0]].SubItems[1].Text;
                    int indeksZrodla = this.formularz.LV_WspolneWent.SelectedIndices[0] + 1;
                    int licznik = 0;
                    foreach( ZrodlaCiepla zrodloGl in this.usprawnienie.ZrodlaCiepla )
                        foreach( SciezkaZrodlaCiepla sciezka in zrodloGl.Zrodla )
                        {
                            if( (sciezka.Rodzaj == RodzajeZrodelCiepla.WentylacjaLokal) && (sciezka.Lokal == lokal) )
                            {
                                ++licznik;
                                if( licznik == indeksZrodla )
                                {
                                    zrodloGl.Zrodla.Remove( sciezka );
                                    this.formularz.OdswiezWspolneWent();
                                    return;
                                }
                            }
                        }
                }
        }

        /// <summary>
        /// Replaces the lokal-level ventilation paths of the selected lokal with copies of its
        /// lokal-level CO paths, keeping source and share. Example: COlokal paths to S1 at 70 and
        /// S2 at 30, plus a ventilation path to S3, leave ventilation paths to S1 at 70 and S2 at
        /// 30 only. Room-level paths are ignored.
        /// </summary>
        private void B_KopiujWszystkieZrodlaWent_Click( object sender, EventArgs e )
        {
            if( this.formularz.LV_Lokale.SelectedIndices.Count == 1 )
            {
                string lokal = this.formularz.LV_Lokale.Items[this.formularz.LV_Lokale.SelectedIndices[0]].SubItems[1].Text;
                // Z ARCYWAŻNA UWAGA! - To źródło nie będzie skopiowane, gdy w danym lokalu jest wspólnie na CO indywidualnie na wentylację
                //      Musi być identyczne w obu przypadkach
                foreach( ZrodlaCiepla zrodlo in this.usprawnienie.ZrodlaCiepla )
                    for( int i = zrodlo.Zrodla.Count - 1; i >= 0; --i )
                    {
                        SciezkaZrodlaCiepla sciezka = zrodlo.Zrodla[i];
                        if( (sciezka.Rodzaj == RodzajeZrodelCiepla.WentylacjaLokal) && (sciezka.Lokal == lokal) )
                            zrodlo.Zrodla.RemoveAt( i );
                    }
                foreach( ZrodlaCiepla zrodlo in this.usprawnienie.ZrodlaCiepla )
                {
                    // The count is taken before appending, so the new ventilation paths are not
                    // scanned again in the same pass.
                    int n = zrodlo.Zrodla.Count;
                    for( int i = 0; i < n; ++i )
                    {
                        SciezkaZrodlaCiepla sciezka = zrodlo.Zrodla[i];
                        if( (sciezka.Rodzaj == RodzajeZrodelCiepla.COlokal) && (sciezka.Lokal == lokal) )
                            zrodlo.Zrodla.Add( new SciezkaZrodlaCiepla( RodzajeZrodelCiepla.WentylacjaLokal, lokal, String.Empty, sciezka.Zrodlo, sciezka.UdzialZrodla ) );
                    }
                }
                this.formularz.OdswiezWspolneWent();
            }
        }

        /// <summary>
        /// Refreshes the room-level panels only, since the lokal-level panels do not depend on the
        /// selected room.
        /// </summary>
        private void LV_Pomieszczenia_SelectedIndexChanged( object sender, EventArgs e )
        {
            this.formularz.OdswiezIndywidualneCO();
            this.formularz.OdswiezIndywidualneWent();
        }

        /// <summary>
        /// Counting walk as in LV_WspolneCO_DoubleClick, but the path must also match the room. The
        /// room name comes from the first column of LV_Pomieszczenia, while the lokal name comes
        /// from column 1 of LV_Lokale. Both lists need a selection.
        /// </summary>
        private void LV_IndywidualneCO_DoubleClick( object sender, EventArgs e )
        {
            if( this.formularz.LV_IndywidualneCO.SelectedIndices.Count == 1 )
            {
                string lokal = this.formularz.LV_Lokale.Items[this.formularz.LV_Lokale.SelectedIndices[0]].SubItems[1].Text;
                string pomieszczenie = this.formularz.LV_Pomieszczenia.Items[this.formularz.LV_Pomieszczenia.SelectedIndices[0]].Text;
                int indeksZrodla = this.formularz.LV_IndywidualneCO.SelectedIndices[0] + 1;
                int licznik = 0;
                foreach( ZrodlaCiepla zrodloGl in this.usprawnienie.ZrodlaCiepla )
                    foreach( SciezkaZrodlaCiepla sciezka in zrodloGl.Zrodla )
                    {
                        if( (sciezka.Rodzaj == RodzajeZrodelCiepla.COpomieszczenie) && (sciezka.Lokal == lokal) && (sciezka.Pomieszczenie == pomieszczenie) )
                        {
                            ++licznik;
                            if( licznik == indeksZrodla )
                            {
                                FormularzUdzialZrodla f = new FormularzUdzialZrodla( sciezka.UdzialZrodla );
                                if( f.ShowDialog() == DialogResult.OK )
                                {
                                    sciezka.UdzialZrodla = f.NUD_Udzial.Value;
                                    this.formularz.OdswiezIndywidualneCO();
                                    return;
                                }
                            }
                        }
                    }
            }
        }

        /// <summary>
        /// Needs one selected lokal and one selected room. It offers only the sources with no
        /// COpomieszczenie path for that room and adds a path with share 100.0m. Then it opens the
        /// share dialog on the last row.
        /// </summary>
        private void B_DodajIndywidualneCO_Click( object sender, EventArgs e )
        {
            if( this.formularz.LV_Lokale.SelectedIndices.Count == 1 && this.formularz.LV_Pomieszczenia.SelectedIndices.Count == 1 )
            {
                string lokal = this.formularz.LV_Lokale.Items[this.formularz.LV_Lokale.SelectedIndices[0]].SubItems[1].Text;
                string pomieszczenie = this.formularz.LV_Pomieszczenia.Items[this.formularz.LV_Pomieszczenia.SelectedIndices[0]].Text;
                ZrodlaCiepla zrodlo = this.ZrodlaDoPrzypisania( RodzajeZrodelCiepla.COpomieszczenie, lokal, pomieszczenie );
                if( zrodlo == null )
                    return;
                zrodlo.Zrodla.Add( new SciezkaZrodlaCiepla( RodzajeZrodelCiepla.COpomieszczenie, lokal, pomieszczenie, zrodlo.Zrodlo.Nazwa, 100.0m ) );
                this.formularz.OdswiezIndywidualneCO();
                this.formularz.LV_IndywidualneCO.SelectedIndices.Add( this.formularz.LV_IndywidualneCO.Items.Count - 1 );
                this.LV_IndywidualneCO_DoubleClick( sender, e );
            }
        }

        /// <summary>
        /// Counting walk matching lokal and room. Remove is followed by return, so the enumeration
        /// does not continue over the changed list.
        /// </summary>
        private void B_UsunIndywidualneCO_Click( object sender, EventArgs e )
        {
            if( this.formularz.LV_IndywidualneCO.SelectedIndices.Count == 1 )
                if( MessageBox.Show( "Czy na pewno chcesz usunąć zaznaczone źródło?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                     MessageBoxDefaultButton.Button1 ) == DialogResult.Yes )
                {
                    string lokal = this.formularz.LV_Lokale.Items[this.formularz.LV_Lokale.SelectedIndices[0]].SubItems[1].Text;
                    string pomieszczenie = this.formularz.LV_Pomieszczenia.Items[this.formularz.LV_Pomieszczenia.SelectedIndices[0]].Text;
                    int indeksZrodla = this.formularz.LV_IndywidualneCO.SelectedIndices[0] + 1;
                    int licznik = 0;
                    foreach( ZrodlaCiepla zrodloGl in this.usprawnienie.ZrodlaCiepla )
                        foreach( SciezkaZrodlaCiepla sciezka in zrodloGl.Zrodla )
                        {
                            if( (sciezka.Rodzaj == RodzajeZrodelCiepla.COpomieszczenie) && (sciezka.Lokal == lokal) && (sciezka.Pomieszczenie == pomieszczenie) )
                            {
                                ++licznik;
                                if( licznik == indeksZrodla )
                                {
                                    zrodloGl.Zrodla.Remove( sciezka );
                                    this.formularz.OdswiezIndywidualneCO();
                                    return;
                                }
                            }
                        }
                }
        }

        /// <summary>
        /// Same as LV_IndywidualneCO_DoubleClick, for WentylacjaPomieszczenie paths.
        /// </summary>
        private void LV_IndywidualneWent_DoubleClick( object sender, EventArgs e )
        {
            if( this.formularz.LV_IndywidualneWent.SelectedIndices.Count == 1 )
            {
                string lokal = this.formularz.LV_Lokale.Items[this.formularz.LV_Lokale.SelectedIndices[0]].SubItems[1].Text;
                string pomieszczenie = this.formularz.LV_Pomieszczenia.Items[this.formularz.LV_Pomieszczenia.SelectedIndices[0]].Text;
                int indeksZrodla = this.formularz.LV_IndywidualneWent.SelectedIndices[0] + 1;
                int licznik = 0;
                foreach( ZrodlaCiepla zrodloGl in this.usprawnienie.ZrodlaCiepla )
                    foreach( SciezkaZrodlaCiepla sciezka in zrodloGl.Zrodla )
                    {
                        if( (sciezka.Rodzaj == RodzajeZrodelCiepla.WentylacjaPomieszczenie) && (sciezka.Lokal == lokal) && (sciezka.Pomieszczenie == pomieszczenie) )
                        {
                            ++licznik;
                            if( licznik == indeksZrodla )
                            {
                                FormularzUdzialZrodla f = new FormularzUdzialZrodla( sciezka.UdzialZrodla );
                                if( f.ShowDialog() == DialogResult.OK )
                                {
                                    sciezka.UdzialZrodla = f.NUD_Udzial.Value;
                                    this.formularz.OdswiezIndywidualneWent();
                                    return;
                                }
                            }
                        }
                    }
            }
        }

        /// <summary>
        /// Same as B_DodajIndywidualneCO_Click, for WentylacjaPomieszczenie paths.
        /// </summary>
        private void B_DodajIndywidualneWent_Click( object sender, EventArgs e )
        {
            if( this.formularz.LV_Lokale.SelectedIndices.Count == 1 && this.formularz.LV_Pomieszczenia.SelectedIndices.Count == 1 )
            {
                string lokal = this.formularz.LV_Lokale.Items[this.formularz.LV_Lokale.SelectedIndices[0]].SubItems[1].Text;
                string pomieszczenie = this.formularz.LV_Pomieszczenia.Items[this.formularz.LV_Pomieszczenia.SelectedIndices[0]].Text;
                ZrodlaCiepla zrodlo = this.ZrodlaDoPrzypisania( RodzajeZrodelCiepla.WentylacjaPomieszczenie, lokal, pomieszczenie );
                if( zrodlo == null )
                    return;
                zrodlo.Zrodla.Add( new SciezkaZrodlaCiepla( RodzajeZrodelCiepla.WentylacjaPomieszczenie, lokal, pomieszczenie, zrodlo.Zrodlo.Nazwa, 100.0m ) );
                this.formularz.OdswiezIndywidualneWent();
                this.formularz.LV_IndywidualneWent.SelectedIndices.Add( this.formularz.LV_IndywidualneWent.Items.Count - 1);
                this.LV_IndywidualneWent_DoubleClick( sender, e );
            }
        }

        /// <summary>
        /// Same as B_UsunIndywidualneCO_Click, for WentylacjaPomieszczenie paths.
        /// </summary>
        private void B_UsunIndywidualneWent_Click( object sender, EventArgs e )
        {
            if( this.formularz.LV_IndywidualneWent.SelectedIndices.Count == 1 )
                if( MessageBox.Show( "Czy na pewno chcesz usunąć zaznaczone źródło?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                     MessageBoxDefaultButton.Button1 ) == DialogResult.Yes )
                {
                    string lokal = this.formularz.LV_Lokale.Items[this.formularz.LV_Lokale.SelectedIndices[0]].SubItems[1].Text;
                    string pomieszczenie = this.formularz.LV_Pomieszczenia.Items[this.formularz.LV_Pomieszczenia.SelectedIndices[0]].Text;
                    int indeksZrodla = this.formularz.LV_IndywidualneWent.SelectedIndices[0] + 1;
                    int licznik = 0;
                    foreach( ZrodlaCiepla zrodloGl in this.usprawnienie.ZrodlaCiepla )
                        foreach( SciezkaZrodlaCiepla sciezka in zrodloGl.Zrodla )
                        {
                            if( (sciezka.Rodzaj == RodzajeZrodelCiepla.WentylacjaPomieszczenie) && (sciezka.Lokal == lokal) && (sciezka.Pomieszczenie == pomieszczenie) )
                            {
                                ++licznik;
                                if( licznik == indeksZrodla )
                                {
                                    zrodloGl.Zrodla.Remove( sciezka );
                                    this.formularz.OdswiezIndywidualneWent();
                                    return;
                                }
                            }
                        }
                }
        }

        /// <summary>
        /// The order is required. The grid is first saved into the interruption it was showing,
        /// using the two state fields, and only then cleared and reset. A ListView selection change
        /// raises SelectedIndexChanged with no selection and then again with the new one. The first
        /// call saves and empties the grid, and the second loads the newly selected interruption
        /// and marks it as existing (Tak) with its index.
        /// </summary>
        private void LV_IstniejacePrzerwy_Changed( object sender, EventArgs e )
        {
            this.ZapiszPrzerwyWpomieszczeniach();
            this.formularz.DGV_PomieszczeniaZprzerwami.Rows.Clear();
            this.czyPomieszczeniaDlaIstniejacychPrzerw = Bool3.Nieokreslono;
            this.indeksOstatnioWybranejPrzerwy = -1; 
            if( this.formularz.LV_IstniejacePrzerwy.SelectedIndices.Count == 1 )
            {
                int index = this.formularz.LV_IstniejacePrzerwy.SelectedIndices[0];
                this.ZaladujPrzerwyWpomieszczeniach( this.usprawnienie.IstniejacePrzerwy[index], true );
                this.czyPomieszczeniaDlaIstniejacychPrzerw = Bool3.Tak;
                this.indeksOstatnioWybranejPrzerwy = index;
            }
        }

        /// <summary>
        /// Edits the after-improvement version of the selected existing interruption. If there is
        /// none yet, the edit starts from a Przerwa built from the entry's own four parameters;
        /// otherwise from a clone of PrzerwaPo. PrzerwaPo is stored only on OK.
        /// </summary>
        private void LV_IstniejacePrzerwy_DoubleClick( object sender, EventArgs e )
        {
            if( this.formularz.LV_IstniejacePrzerwy.SelectedIndices.Count == 1 )
            {
                int index = this.formularz.LV_IstniejacePrzerwy.SelectedIndices[0];
                Przerwa przerwaPo = null;
                if( this.usprawnienie.IstniejacePrzerwy[index].PrzerwaPo == null )
                    przerwaPo = new Przerwa( this.usprawnienie.IstniejacePrzerwy[index].Dlugosc, this.usprawnienie.IstniejacePrzerwy[index].TempWewnetrzna, this.usprawnienie.IstniejacePrzerwy[index].Okresowosc, this.usprawnienie.IstniejacePrzerwy[index].IloscOkresow );
                else 
                    przerwaPo = (Przerwa)this.usprawnienie.IstniejacePrzerwy[index].PrzerwaPo.Clone();
               
                FormularzPrzerwa f = new FormularzPrzerwa( "po ulepszeniu" );
                K_Przerwa kPrzerwa = new K_Przerwa();
                kPrzerwa.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych( f, przerwaPo );
                f.ZasubskrybujSieNaWlasciwosci( przerwaPo );
                przerwaPo.OdswiezWszystkieDane();
                if( f.ShowDialog() == DialogResult.OK )
                {
                    // Y - Przypisanie pozycji modyfikowanej
                    this.usprawnienie.IstniejacePrzerwy[index].PrzerwaPo = przerwaPo;

                    // Y - Zaznaczanie tej samej pozycji na liście
                    this.formularz.OdswiezIstniejacePrzerwy();
                    this.formularz.LV_IstniejacePrzerwy.SelectedIndices.Add( index );
                    this.formularz.LV_IstniejacePrzerwy.FocusedItem = this.formularz.LV_IstniejacePrzerwy.Items[index];
                    this.formularz.LV_IstniejacePrzerwy.EnsureVisible( index );
                    this.formularz.LV_IstniejacePrzerwy.Focus();
                }
                f.OdsubskrybujSieOdWlasciwosci();
                kPrzerwa.OdsubskrybujSieOdKontrolek();
            }
        }

        /// <summary>
        /// Restore is offered only when the entry differs from the building. That means it is
        /// marked for removal, or it has a PrzerwaPo not identical to itself, or it has room paths.
        /// &amp;&amp; binds tighter than ||, so the middle condition is PrzerwaPo != null and not
        /// identical.
        /// </summary>
        private void B_PrzywrocIstniejacaPrzerwe_Click( object sender, EventArgs e )
        {
            if( this.formularz.LV_IstniejacePrzerwy.SelectedIndices.Count == 1 )
            {
                int index = this.formularz.LV_IstniejacePrzerwy.SelectedIndices[0];
                if( this.usprawnienie.IstniejacePrzerwy[index].CzyUsun || this.usprawnienie.IstniejacePrzerwy[index].PrzerwaPo != null && this.usprawnienie.IstniejacePrzerwy[index].CzyIdentyczy( this.usprawnienie.IstniejacePrzerwy[index].PrzerwaPo ) == false || this.usprawnienie.IstniejacePrzerwy[index].Pomieszczenia.Count > 0 )
                {
                    if( MessageBox.Show( "Czy na pewno chcesz przywrócić zaznaczoną przerwę?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                         MessageBoxDefaultButton.Button1 ) == DialogResult.Yes )
                    {
                        // All three kinds of change are cleared together. The grid state is reset
                        // so that a later ZapiszPrzerwyWpomieszczeniach does not write the old
                        // grid rows back into the emptied Pomieszczenia.
                        this.usprawnienie.IstniejacePrzerwy[index].CzyUsun = false;
                        this.usprawnienie.IstniejacePrzerwy[index].PrzerwaPo = null;
                        this.usprawnienie.IstniejacePrzerwy[index].Pomieszczenia = new List<SciezkaPomieszczeniaPrzerwy>();
                        this.czyPomieszczeniaDlaIstniejacychPrzerw = Bool3.Nieokreslono;
                        this.indeksOstatnioWybranejPrzerwy = -1;
                        this.formularz.OdswiezIstniejacePrzerwy();
                        this.formularz.LV_IstniejacePrzerwy.SelectedIndices.Add( index );
                        this.formularz.LV_IstniejacePrzerwy.FocusedItem = this.formularz.LV_IstniejacePrzerwy.Items[index];
                        this.formularz.LV_IstniejacePrzerwy.EnsureVisible( index );
                        this.formularz.LV_IstniejacePrzerwy.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Removal only sets CzyUsun; the entry stays in IstniejacePrzerwy and can be restored. The
        /// button does nothing when the entry is already marked.
        /// </summary>
        private void B_UsunIstniejacaPrzerwe_Click( object sender, EventArgs e )
        {
            if( this.formularz.LV_IstniejacePrzerwy.SelectedIndices.Count == 1 )
            {
                int index = this.formularz.LV_IstniejacePrzerwy.SelectedIndices[0];
                if( this.usprawnienie.IstniejacePrzerwy[index].CzyUsun == false )
                {
                    if( MessageBox.Show( "Czy na pewno chcesz usunąć zaznaczoną przerwę?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                         MessageBoxDefaultButton.Button1 ) == DialogResult.Yes )
                    {
                        this.usprawnienie.IstniejacePrzerwy[index].CzyUsun = true;
                        this.formularz.OdswiezIstniejacePrzerwy();
                        this.formularz.LV_IstniejacePrzerwy.SelectedIndices.Add( index );
                        this.formularz.LV_IstniejacePrzerwy.FocusedItem = this.formularz.LV_IstniejacePrzerwy.Items[index];
                        this.formularz.LV_IstniejacePrzerwy.EnsureVisible( index );
                        this.formularz.LV_IstniejacePrzerwy.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Same save, clear and load order as LV_IstniejacePrzerwy_Changed, but for NowePrzerwy.
        /// The state is Nie, so the grid is saved into that list later.
        /// </summary>
        private void LV_NowePrzerwy_Changed( object sender, EventArgs e )
        {
            this.ZapiszPrzerwyWpomieszczeniach();
            this.formularz.DGV_PomieszczeniaZprzerwami.Rows.Clear();
            this.czyPomieszczeniaDlaIstniejacychPrzerw = Bool3.Nieokreslono;
            this.indeksOstatnioWybranejPrzerwy = -1;
            if( this.formularz.LV_NowePrzerwy.SelectedIndices.Count == 1 )
            {
                int index = this.formularz.LV_NowePrzerwy.SelectedIndices[0];
                this.ZaladujPrzerwyWpomieszczeniach( this.usprawnienie.NowePrzerwy[index], false );
                this.czyPomieszczeniaDlaIstniejacychPrzerw = Bool3.Nie;
                this.indeksOstatnioWybranejPrzerwy = index;
            }
        }

        /// <summary>
        /// Edits a clone of the selected new interruption. PodmienNowaPrzerwe puts the clone at the
        /// same index on OK, and the selection and focus return to that row.
        /// </summary>
        private void LV_NowePrzerwy_DoubleClick( object sender, EventArgs e )
        {
            if( this.formularz.LV_NowePrzerwy.SelectedIndices.Count == 1 )
            {
               int index = this.formularz.LV_NowePrzerwy.SelectedIndices[0];
               PrzerwaWulepszeniu przerwaOryginalna = this.usprawnienie.NowePrzerwy[index];
               PrzerwaWulepszeniu przerwaMozliwieZmieniona = (PrzerwaWulepszeniu)przerwaOryginalna.Clone();
               FormularzPrzerwa f = new FormularzPrzerwa( "nowa" );
               K_Przerwa kPrzerwa = new K_Przerwa();
               kPrzerwa.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych( f, przerwaMozliwieZmieniona );
               f.ZasubskrybujSieNaWlasciwosci( przerwaMozliwieZmieniona );
               przerwaMozliwieZmieniona.OdswiezWszystkieDane();
               if( f.ShowDialog() == DialogResult.OK )
               {
                   // Y - Przypisanie pozycji modyfikowanej
                   this.usprawnienie.PodmienNowaPrzerwe( index, przerwaMozliwieZmieniona );

                   // Y - Zaznaczanie tej samej pozycji na liście
                   this.formularz.LV_NowePrzerwy.SelectedIndices.Add( index );
                   this.formularz.LV_NowePrzerwy.FocusedItem = this.formularz.LV_NowePrzerwy.Items[index];
                   this.formularz.LV_NowePrzerwy.EnsureVisible( index );
                   this.formularz.LV_NowePrzerwy.Focus();
               }
               f.OdsubskrybujSieOdWlasciwosci();
               kPrzerwa.OdsubskrybujSieOdKontrolek();
            }
        }

        /// <summary>
        /// The new interruption enters NowePrzerwy only on OK. The last row is then selected, which
        /// assumes it is shown last in LV_NowePrzerwy.
        /// </summary>
        private void B_DodajNowaPrzerwe_Click( object sender, EventArgs e )
        {
            PrzerwaWulepszeniu przerwa = new PrzerwaWulepszeniu();
            FormularzPrzerwa f = new FormularzPrzerwa( "nowa" );
            K_Przerwa kPrzerwa = new K_Przerwa();
            kPrzerwa.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych( f, przerwa );
            f.ZasubskrybujSieNaWlasciwosci( przerwa );
            przerwa.OdswiezWszystkieDane();
            if( f.ShowDialog() == DialogResult.OK )
            {
                this.usprawnienie.DodajNowaPrzerwe( przerwa );

                int index = this.formularz.LV_NowePrzerwy.Items.Count - 1;
                this.formularz.LV_NowePrzerwy.SelectedIndices.Add( index );
                
                this.formularz.LV_NowePrzerwy.FocusedItem = this.formularz.LV_NowePrzerwy.Items[index];
                this.formularz.LV_NowePrzerwy.EnsureVisible( index );
                this.formularz.LV_NowePrzerwy.Focus();
            }
            f.OdsubskrybujSieOdWlasciwosci();
            kPrzerwa.OdsubskrybujSieOdKontrolek();
        }

        /// <summary>
        /// After the removal the grid is cleared and its state reset. The stored index would
        /// otherwise point to another interruption, or past the end of NowePrzerwy, on the next
        /// save.
        /// </summary>
        private void B_UsunNowaPrzerwe_Click( object sender, EventArgs e )
        {
            if( this.formularz.LV_NowePrzerwy.SelectedIndices.Count == 1 )
                if( MessageBox.Show( "Czy na pewno chcesz usunąć zaznaczoną przerwę?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                     MessageBoxDefaultButton.Button1 ) == DialogResult.Yes )
                {
                    int index = this.formularz.LV_NowePrzerwy.SelectedIndices[0];
                    this.usprawnienie.UsunNowaPrzerwe( index );
                    this.formularz.DGV_PomieszczeniaZprzerwami.Rows.Clear();
                    this.czyPomieszczeniaDlaIstniejacychPrzerw = Bool3.Nieokreslono;
                    this.indeksOstatnioWybranejPrzerwy = -1;
                }
        }

        /// <summary>
        /// Copies the selected new interruption with its room assignments. Pomieszczenia is rebuilt
        /// with a clone of each path, so the copy's monthly changes are separate instances from the
        /// original's. The copy is added only if its dialog returns OK.
        /// </summary>
        private void B_DodajKopieNowejPrzerwy_Click( object sender, EventArgs e )
        {
            if( this.formularz.LV_NowePrzerwy.SelectedIndices.Count == 1 )
            {
                int index = this.formularz.LV_NowePrzerwy.SelectedIndices[0];
                PrzerwaWulepszeniu przerwaOryginalna = this.usprawnienie.NowePrzerwy[index];
                PrzerwaWulepszeniu przerwaKopia = (PrzerwaWulepszeniu)przerwaOryginalna.Clone();
                przerwaKopia.Pomieszczenia = new List<SciezkaPomieszczeniaPrzerwy>();
                foreach( SciezkaPomieszczeniaPrzerwy sciezka in przerwaOryginalna.Pomieszczenia )
                    przerwaKopia.Pomieszczenia.Add( (SciezkaPomieszczeniaPrzerwy)sciezka.Clone() );
                FormularzPrzerwa f = new FormularzPrzerwa( "nowa" );
                K_Przerwa kPrzerwa = new K_Przerwa();
                kPrzerwa.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych( f, przerwaKopia );
                f.ZasubskrybujSieNaWlasciwosci( przerwaKopia );
                przerwaKopia.OdswiezWszystkieDane();
                if( f.ShowDialog() == DialogResult.OK )
                {
                    this.usprawnienie.DodajNowaPrzerwe( przerwaKopia );

                    index = this.formularz.LV_NowePrzerwy.Items.Count - 1;
                    this.formularz.LV_NowePrzerwy.SelectedIndices.Add( index );

                    this.formularz.LV_NowePrzerwy.FocusedItem = this.formularz.LV_NowePrzerwy.Items[index];
                    this.formularz.LV_NowePrzerwy.EnsureVisible( index );
                    this.formularz.LV_NowePrzerwy.Focus();

                }
                f.OdsubskrybujSieOdWlasciwosci();
                kPrzerwa.OdsubskrybujSieOdKontrolek();
            }
        }

        /// <summary>
        /// Validation comes first. Sprawdz returns String.Empty when the data is valid, and
        /// otherwise a message that is shown while the form stays open. The grid is saved only
        /// after both checks pass, so a rejected OK leaves the grid state unchanged.
        /// </summary>
        private void B_OK_Click( object sender, EventArgs e )
        {
            string informacja = this.usprawnienie.Sprawdz();
            if( informacja != String.Empty )
            {
                Loger.LogujEkran( String.Format("Niepoprawne dane: {0}", informacja), IstotnosciLogow.Blad );
                return;
            }
            // Reads as (not edycja, or edycja with a changed name) and the name is taken. A new
            // object always needs a free name, while an edited one may keep its original name.
            if( (!edycja || edycja && usprawnienie.Nazwa != this.oryginalnaNazwa) && !this.CzyNazwaUsprawnieniaJestUnikalna( this.usprawnienie.Nazwa ) )
            {
                Loger.LogujEkran( "Nazwa ulepszenia musi być unikalna", IstotnosciLogow.Blad ); 
                return;
            }
            this.ZapiszPrzerwyWpomieszczeniach();
            // DialogResult is set before Close so that formularz_FormClosing recognises the
            // accepted close and does not ask for confirmation.
            formularz.DialogResult = DialogResult.OK;
            formularz.Close();
        }

        /// <summary>
        /// Every close other than the OK path asks for confirmation. The default button is the
        /// second one, No, and answering No cancels the close.
        /// </summary>
        private void formularz_FormClosing( object sender, FormClosingEventArgs e )
        {
            if( formularz.DialogResult != DialogResult.OK )
                if( MessageBox.Show( "Czy na pewno chcesz zamknąć to okno bez zapamiętania zmian?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                     MessageBoxDefaultButton.Button2 ) == DialogResult.No )
                    e.Cancel = true;
        }

        /// <summary>
        /// Rebuilds Pomieszczenia of the interruption shown in the grid from its rows, and does
        /// nothing when no interruption is loaded. Column 0 holds the lokal, column 1 the room,
        /// column 2 the temperature, and columns 3 to 14 the months 0 to 11. Rows without any
        /// change are not stored, so the path list holds only rooms that differ.
        /// </summary>
        private void ZapiszPrzerwyWpomieszczeniach()
        {
            if( this.czyPomieszczeniaDlaIstniejacychPrzerw != Bool3.Nieokreslono && this.indeksOstatnioWybranejPrzerwy >= 0 )
            {
                PrzerwaWulepszeniu przerwa = null;
                if( this.czyPomieszczeniaDlaIstniejacychPrzerw == Bool3.Tak )
                    przerwa = this.usprawnienie.IstniejacePrzerwy[this.indeksOstatnioWybranejPrzerwy];
                else
                    przerwa = this.usprawnienie.NowePrzerwy[this.indeksOstatnioWybranejPrzerwy];
                // A fresh list replaces the old one, so paths for rooms that now show no change
                // disappear.
                przerwa.Pomieszczenia = new List<SciezkaPomieszczeniaPrzerwy>();

                foreach( System.Windows.Forms.DataGridViewRow wiersz in this.formularz.DGV_PomieszczeniaZprzerwami.Rows )
                {
                    SciezkaPomieszczeniaPrzerwy sciezka = new SciezkaPomieszczeniaPrzerwy( wiersz.Cells[0].Value as string, wiersz.Cells[1].Value as string );
                    if( this.czyPomieszczeniaDlaIstniejacychPrzerw == Bool3.Tak )
                    {
                        if( this.CzySciezkeTrzebaZapisac( wiersz, true ) )
                        {
                            for( int i = 0; i <= 11; ++i )
                            {
                                // For existing interruptions a green cell means the building
                                // already has this interruption in that month. A checked cell that
                                // is not green is stored as Tak, and an unchecked green cell as
                                // Nie. Any other month is left as the new path holds it. Example:
                                // January green and unchecked gives Zmiany[0] = Nie.
                                if( (bool)(wiersz.Cells[i + 3] as System.Windows.Forms.DataGridViewCheckBoxCell).Value && wiersz.Cells[i + 3].Style.BackColor != System.Drawing.Color.Green ) //t U. 26-03-2008 - Bug 08.04 - Nie uznajemy za zmianę, jeżeli tło jest zielone, bo to tylko znaczy, że wyświetlamy stan
                                    sciezka.Zmiany[i] = Bool3.Tak;
                                else if( !(bool)(wiersz.Cells[i + 3] as System.Windows.Forms.DataGridViewCheckBoxCell).Value && wiersz.Cells[i + 3].Style.BackColor == System.Drawing.Color.Green )
                                    sciezka.Zmiany[i] = Bool3.Nie;
                            }
                            przerwa.Pomieszczenia.Add( sciezka );
                        }
                    }
                    else
                    {
                        if( this.CzySciezkeTrzebaZapisac( wiersz, false ) )
                        {
                            // For new interruptions no cell is green, so each checked month is
                            // stored as Tak and the rest keep the path's initial values.
                            for( int i = 0; i <= 11; ++i )
                                if( (bool)(wiersz.Cells[i + 3] as System.Windows.Forms.DataGridViewCheckBoxCell).Value ) //t U - Dla nowych przerw nie ma znaczenia siła wyświetlania stanu, bo jeżeli przerwa występuje, 
                                    //                                                                                       to zawsze wyświetlana jest kolorem białym
                                    sciezka.Zmiany[i] = Bool3.Tak;
                            przerwa.Pomieszczenia.Add( sciezka );
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same per-month rules as ZapiszPrzerwyWpomieszczeniach and returns true at
        /// the first month that differs. For existing interruptions that is checked-not-green or
        /// unchecked-green; for new ones it is any checked month.
        /// </summary>
        private bool CzySciezkeTrzebaZapisac( System.Windows.Forms.DataGridViewRow wiersz, bool czyIstniejacaPrzerwa )
        {
            if( czyIstniejacaPrzerwa )
            {
                for( int i = 0; i <= 11; ++i )
                {
                    if( (bool)(wiersz.Cells[i + 3] as System.Windows.Forms.DataGridViewCheckBoxCell).Value && wiersz.Cells[i + 3].Style.BackColor != System.Drawing.Color.Green || (!(bool)(wiersz.Cells[i + 3] as System.Windows.Forms.DataGridViewCheckBoxCell).Value && wiersz.Cells[i + 3].Style.BackColor == System.Drawing.Color.Green) ) //t U. 26-03-2008 - Bug 08.04
                        return true;
                }
            }
            else
            {
                for( int i = 0; i <= 11; ++i )
                    if( (bool)(wiersz.Cells[i + 3] as System.Windows.Forms.DataGridViewCheckBoxCell).Value )
                        return true;
            }
            return false;
        }

        /// <summary>
        /// Adds one row for every room of every heated lokal, including rooms the interruption does
        /// not involve. For an existing interruption each month starts from the building state and
        /// is overridden by the stored Tak or Nie. For a new one only a stored Tak is checked.
        /// Afterwards month cells where the building has the interruption are painted green.
        /// ZapiszPrzerwyWpomieszczeniach and CzySciezkeTrzebaZapisac read that colour back, so the
        /// painting and those rules must stay in step.
        /// </summary>
        private void ZaladujPrzerwyWpomieszczeniach( PrzerwaWulepszeniu przerwa, bool czyIstniejaca )
        {
            bool wogrzewaniu = false;
            foreach( Lokal lokal in Program.certyfikat.budynek.Lokale )
                if( lokal.CzyLokalOgrzewany )
                    foreach( Pomieszczenie pomieszczenie in lokal.Pomieszczenia ) //t - O ile istnieją zdefiniowane pomieszczenia
                    {
                        object[] poz = new object[15];
                        poz[0] = lokal.NazwaLokalu;
                        poz[1] = pomieszczenie.Nazwa;
                        // The temperature is for display only: it is rounded to one decimal and
                        // formatted as "0.0", and the save reads only columns 0, 1 and 3 to 14.
                        poz[2] = Math.Round( pomieszczenie.TemperaturaWewnetrzna, 1 ).ToString( "0.0" );
                        // Stays all false for a new interruption, so only existing interruptions
                        // get green cells.
                        bool[] czyPokolorowacTloDlaIstniejacej = new bool[12];
                        SciezkaPomieszczeniaPrzerwy sciezka = this.SciezkaPomieszczeniaWprzerwie( lokal.NazwaLokalu, pomieszczenie.Nazwa, przerwa );
                        for( int i = 0; i <= 11; ++i )
                        {
                            if( czyIstniejaca )
                            {
                                wogrzewaniu = K_UsprawnienieCO.CzyJestPrzerwaWogrzewaniu( przerwa, lokal.NazwaLokalu, pomieszczenie.Nazwa, i );
                                if( wogrzewaniu )
                                    czyPokolorowacTloDlaIstniejacej[i] = true;
                                if( sciezka == null )
                                    poz[i + 3] = wogrzewaniu;
                                else
                                {
                                    if( sciezka.Zmiany[i] == Bool3.Nieokreslono )
                                        poz[i + 3] = wogrzewaniu;
                                    else if( sciezka.Zmiany[i] == Bool3.Tak )
                                        poz[i + 3] = true;
                                    else if( sciezka.Zmiany[i] == Bool3.Nie )
                                        poz[i + 3] = false;
                                }
                            }
                            else
                            {
                                if( sciezka == null )
                                    poz[i + 3] = false;
                                else
                                {
                                    if( sciezka.Zmiany[i] == Bool3.Tak )
                                        poz[i + 3] = true;
                                    else if( sciezka.Zmiany[i] == Bool3.Nieokreslono || sciezka.Zmiany[i] == Bool3.Nie )
                                        poz[i + 3] = false;
                                }
                            }
                        }
                        this.formularz.DGV_PomieszczeniaZprzerwami.Rows.Add( poz );
                        System.Windows.Forms.DataGridViewRow wiersz = this.formularz.DGV_PomieszczeniaZprzerwami.Rows[this.formularz.DGV_PomieszczeniaZprzerwami.Rows.Count - 1];
                        foreach( System.Windows.Forms.DataGridViewCell komorka in wiersz.Cells ) //t U. 26-03-2008 - Bug 08.04 - Dodanie pokolorowania, żeby z komórek w których nie ma zaznaczonej przerwy, a jest definicja, że w niej uczestniczy, było jasne, czy wogóle w niej uczestniczy
                        {
                            // Columns 0 to 2 give a negative index and keep their style; columns 3
                            // to 14 map to months 0 to 11.
                            int indeksPrzerwy = wiersz.Cells.IndexOf( komorka ) - 3;
                            if( indeksPrzerwy >= 0 )
                            {
                                if( czyPokolorowacTloDlaIstniejacej[indeksPrzerwy] )
                                    komorka.Style.BackColor = System.Drawing.Color.Green;
                                else
                                    komorka.Style.BackColor = this.formularz.DGV_PomieszczeniaZprzerwami.DefaultCellStyle.BackColor;
                            }
                        }
                    }
        }

        /// <summary>
        /// Returns the first path whose lokal and room names both match exactly, or null if the
        /// interruption has no stored changes for that room.
        /// </summary>
        private SciezkaPomieszczeniaPrzerwy SciezkaPomieszczeniaWprzerwie( string lokal, string pomieszczenie, PrzerwaWulepszeniu przerwa )
        {
            foreach( SciezkaPomieszczeniaPrzerwy sciezka in przerwa.Pomieszczenia )
                if( (sciezka.Lokal == lokal) && (sciezka.Pomieszczenie == pomieszczenie) )
                    return sciezka;
            return null;
        }

        /// <summary>
        /// Exact, case-sensitive comparison against every UsprawnienieCO in optymalizacja,
        /// including the one being edited if it is in that list.
        /// </summary>
        private bool CzyNazwaUsprawnieniaJestUnikalna(string nazwaUsprawnienia)
        {
            //Sprawdzamy wszystkie usprawnienia
            foreach (UsprawnienieCO u in this.optymalizacja.UsprawnieniaCO)
                if (nazwaUsprawnienia == u.Nazwa)
                    return false;
            return true;
        }
            

        #endregion // Obsługa zdarzeń


        #region OdsubskrybujSieOdKontrolek
        /// <summary>
        /// Odsubskrybowanie się od kontrolek formularza
        /// </summary>
        public override void OdsubskrybujSieOdKontrolek()
        {
            // Each -= creates a new delegate for the same method and target, which compares equal
            // to the one subscribed, so it removes that subscription. The list must mirror
            // ZasubskrybujSieNaKontrolki entry by entry.
            this.formularz.TB_Nazwa.TextChanged -= new System.EventHandler( this.TB_Nazwa_TextChanged );
            this.formularz.B_GenerujNazwe.Click -= new System.EventHandler( this.B_GenerujNazwe_Click );
            this.formularz.TB_Opis.TextChanged -= new System.EventHandler( this.TB_Opis_TextChanged );
            this.formularz.B_PrzesunZrodloPoWgore.Click -= new System.EventHandler( this.B_PrzesunZrodloPoWgore_Click );
            this.formularz.B_PrzesunZrodloPoWdol.Click -= new System.EventHandler( this.B_PrzesunZrodloPoWdol_Click );
            this.formularz.B_DodajZrodloCieplaPo.Click -= new System.EventHandler( this.B_DodajZrodloCieplaPo_Click );
            this.formularz.B_UsunZrodloCieplaPo.Click -= new System.EventHandler( this.B_UsunZrodloCieplaPo_Click );
            this.formularz.B_KopiujZaznaczoneZrodlo.Click -= new System.EventHandler( this.B_KopiujZaznaczoneZrodlo_Click );
            this.formularz.LV_ZrodlaCieplaPo.DoubleClick -= new System.EventHandler( this.LV_ZrodlaCieplaPo_DoubleClick );
            this.formularz.LV_ZrodlaCieplaPo.KeyDown -= new System.Windows.Forms.KeyEventHandler( this.LV_ZrodlaCieplaPo_KeyDown );
            this.formularz.B_EdytujZrodloCieplaPo.Click -= new System.EventHandler( this.B_EdytujZrodloCieplaPo_Click );
            this.formularz.B_EdytujKosztyZrodlaPo.Click -= new System.EventHandler( this.B_EdytujKosztyZrodlaPo_Click );
            this.formularz.LV_Kosztorys.DoubleClick -= new System.EventHandler( this.LV_Kosztorys_DoubleClick );
            this.formularz.LV_Kosztorys.KeyDown -= new System.Windows.Forms.KeyEventHandler( this.LV_Kosztorys_KeyDown );
            this.formularz.B_PozycjeGora.Click -= new System.EventHandler( this.B_PozycjeGora_Click );
            this.formularz.B_PozycjeDol.Click -= new System.EventHandler( this.B_PozycjeDol_Click );
            this.formularz.B_DodajPozycje.Click -= new System.EventHandler( this.B_DodajPozycje_Click );
            this.formularz.B_UsunPozycje.Click -= new System.EventHandler( this.B_UsunPozycje_Click );
            this.formularz.B_KopiujZaznaczonaPozycje.Click -= new System.EventHandler( this.B_KopiujZaznaczonaPozycje_Click );
            this.formularz.LV_Lokale.SelectedIndexChanged -= new System.EventHandler( this.LV_Lokale_SelectedIndexChanged );
            this.formularz.LV_WspolneCO.DoubleClick -= new System.EventHandler( this.LV_WspolneCO_DoubleClick );
            this.formularz.B_SkopiujDoWszystkichLokali.Click -= new System.EventHandler( this.B_SkopiujDoWszystkichLokali_Click );
            this.formularz.B_DodajWspolneCO.Click -= new System.EventHandler( this.B_DodajWspolneCO_Click );
            this.formularz.B_UsunWspolneCO.Click -= new System.EventHandler( this.B_UsunWspolneCO_Click );
            this.formularz.LV_WspolneWent.DoubleClick -= new System.EventHandler( this.LV_WspolneWent_DoubleClick );
            this.formularz.B_DodajWspolneWent.Click -= new System.EventHandler( this.B_DodajWspolneWent_Click );
            this.formularz.B_UsunWspolneWent.Click -= new System.EventHandler( this.B_UsunWspolneWent_Click );
            this.formularz.B_KopiujWszystkieZrodlaWent.Click -= new System.EventHandler( this.B_KopiujWszystkieZrodlaWent_Click );
            this.formularz.LV_Pomieszczenia.SelectedIndexChanged -= new System.EventHandler( this.LV_Pomieszczenia_SelectedIndexChanged );
            this.formularz.LV_IndywidualneCO.DoubleClick -= new System.EventHandler( this.LV_IndywidualneCO_DoubleClick );
            this.formularz.B_DodajIndywidualneCO.Click -= new System.EventHandler( this.B_DodajIndywidualneCO_Click );
            this.formularz.B_UsunIndywidualneCO.Click -= new System.EventHandler( this.B_UsunIndywidualneCO_Click );
            this.formularz.LV_IndywidualneWent.DoubleClick -= new System.EventHandler( this.LV_IndywidualneWent_DoubleClick );
            this.formularz.B_DodajIndywidualneWent.Click -= new System.EventHandler( this.B_DodajIndywidualneWent_Click );
            this.formularz.B_UsunIndywidualneWent.Click -= new System.EventHandler( this.B_UsunIndywidualneWent_Click );
            this.formularz.LV_IstniejacePrzerwy.SelectedIndexChanged -= new System.EventHandler( this.LV_IstniejacePrzerwy_Changed );
            this.formularz.LV_IstniejacePrzerwy.Enter -= new System.EventHandler( this.LV_IstniejacePrzerwy_Changed );
            this.formularz.LV_IstniejacePrzerwy.DoubleClick -= new System.EventHandler( this.LV_IstniejacePrzerwy_DoubleClick );
            this.formularz.B_PrzywrocIstniejacaPrzerwe.Click -= new System.EventHandler( this.B_PrzywrocIstniejacaPrzerwe_Click );
            this.formularz.B_UsunIstniejacaPrzerwe.Click -= new System.EventHandler( this.B_UsunIstniejacaPrzerwe_Click );
            this.formularz.LV_NowePrzerwy.SelectedIndexChanged -= new System.EventHandler( this.LV_NowePrzerwy_Changed );
            this.formularz.LV_NowePrzerwy.Enter -= new System.EventHandler( this.LV_NowePrzerwy_Changed );
            this.formularz.LV_NowePrzerwy.DoubleClick -= new System.EventHandler( this.LV_NowePrzerwy_DoubleClick );
            this.formularz.B_DodajNowaPrzerwe.Click -= new System.EventHandler( this.B_DodajNowaPrzerwe_Click );
            this.formularz.B_UsunNowaPrzerwe.Click -= new System.EventHandler( this.B_UsunNowaPrzerwe_Click );
            this.formularz.B_DodajKopieNowejPrzerwy.Click -= new System.EventHandler( this.B_DodajKopieNowejPrzerwy_Click );
            this.formularz.B_OK.Click -= new System.EventHandler( this.B_OK_Click );
            this.formularz.FormClosing -= new System.Windows.Forms.FormClosingEventHandler( this.formularz_FormClosing );
        }

        #endregion // OdsubskrybujSieOdKontrolek


        /// <summary>
        /// Złączenie kontrolera z modelem
        /// </summary>
        /// <param name="obiektDanych"></param>
        public override void PodlinkujObiektDanych( KlasaModelu obiektDanych )
        {
            // The cast throws InvalidCastException for any other model type. Every handler uses
            // this.usprawnienie, so this must run before the form is shown.
            this.usprawnienie = ( UsprawnienieCO ) obiektDanych;
        }
    }
}
