using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ALLARA.Model.KalkWspU;
using ALLARA.Kontroler.KalkWspU;

namespace ALLARA.Widok.KalkWspU
{
    /// <summary>
    /// Formularz pozwalający na wybranie przegrody własnej.
    /// </summary>
    public partial class FormularzPrzegrodyWlasne : Form
    {
        #region Private fields
        /// <summary>
        /// Wektor zawierający wszystkie dostępne przegrody.
        /// </summary>
        private List<KWPC> przegrody;
        #endregion
        #region Internal fields
        /// <summary>
        /// Zmienna obiektowa przechowywująca wybraną przegrodę.
        /// </summary>
        internal KWPC wybranaPrzegroda = null;
        #endregion
        #region Public methods
        /// <summary>
        /// Konstruktor klasy odpowiedzialnej za obsługę formularza pozwalającego na wybranie przegrody własnej.
        /// </summary>
        /// <param name="rodzajPrzegrody">
        /// Zmienna wyliczeniowa przechowywująca rodzaj macierzystej przegrody.
        /// </param>
        /// <param name="przegrody">
        /// Wektor zawierający dane o wszystkich przegrodach.
        /// </param>
        public FormularzPrzegrodyWlasne(RodzajePrzegrod rodzajPrzegrody, List<KWPC> przegrody)
        {
            //Wczytuje komponenty przygotowane w oknie edytora wizualnego
            InitializeComponent();

            // Caps the window at its designed size. Together with the fixed tool-window border,
            // the form cannot be enlarged.
            MaximumSize = Size;
           
            //Wczytuje wektor przegrody
            this.przegrody = przegrody;

            //Przypisuje wartość zawartą w zmiennej do listy rozwijanej
            CB_Kategoria.Text = RodzajPrzegrodyNaNapisKategorii(rodzajPrzegrody);
        }
        #endregion
        #region Private methods
        /// <summary>
        /// Metoda używana do przypisania wartości tekstowej kategorii do wartości zmiennej wyliczeniowej przegrody.
        /// </summary>
        /// <param name="rodzajPrzegrody">
        /// Zmienna wyliczeniowa przechowywująca rodzaj macierzystej przegrody.
        /// </param>
        /// <returns>W wypadku trafienia na taką kategorię metoda zwraca wartość tekstową w przeciwnym wypadku metoda zwraca łańcuch tekstowy pusty.</returns>
        private string RodzajPrzegrodyNaNapisKategorii(RodzajePrzegrod rodzajPrzegrody)
        {
            // Each returned text must match one of the items in CB_Kategoria exactly, or no
            // category gets selected. Both floor kinds share one category, and so do both roof
            // kinds and all three ceiling kinds. Any other kind gives an empty string, which
            // leaves the category and the name list empty.
            if (rodzajPrzegrody == RodzajePrzegrod.ScianaZewnetrzna)
                return "ściany zewnętrzne";
            else if (rodzajPrzegrody == RodzajePrzegrod.ScianaWewnetrzna)
                return "ściany wewnętrzne";
            else if (rodzajPrzegrody == RodzajePrzegrod.ScianaWgruncie)
                return "ściany w gruncie";
            else if (rodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie || rodzajPrzegrody == RodzajePrzegrod.PodlogaWyniesiona)
                return "podłogi";
            else if (rodzajPrzegrody == RodzajePrzegrod.Dach || rodzajPrzegrody == RodzajePrzegrod.Stropodach)
                return "dachy i stropodachy";
            else if (rodzajPrzegrody == RodzajePrzegrod.StropPrzyPrzeplywieCieplaZdoluDoGory ||
                rodzajPrzegrody == RodzajePrzegrod.StropNadPrzejazdem ||
                rodzajPrzegrody == RodzajePrzegrod.StropNadPomieszczeniemNieogrzewanym)
                return "stropy";
            else
                return string.Empty;
        }

        /// <summary>
        /// Metoda odpowiedzialna za załadowanie wektora przegród do listy rozwijającej.
        /// </summary>
        /// <param name="kategoria">
        /// Łańcuch tekstowy przechowywujący wartość kategorii.
        /// </param>
        private void ZaladujNazwyPrzegrod(String kategoria)
        {
            //Czyści listę rozwijaną
            CB_NazwaPrzegrody.Items.Clear();

            //Ładuje do listy rozwijanej wszystkie przegrody pasujące do danej kategorii
            foreach (KWPC rekord in przegrody)
                if (CzyRodzajPrzegrodyJestZgodnyZkategoria(rekord.rodzajPrzegrody, kategoria))
                    CB_NazwaPrzegrody.Items.Add(rekord.NazwaPrzegrody);

            //Zeruje wybraną przegrodę
            wybranaPrzegroda = null;
        }
        
        /// <summary>
        /// Metoda odpowiedzialna za sprawdzenie zgodności kategorii przegrody z jej rodzajem.
        /// </summary>
        /// <param name="rodzajPrzegrody">
        /// Zmienna wyliczeniowa przechowywująca wskazania dotyczące macierzystej przegrody.
        /// </param>
        /// <param name="kategoria">
        /// Łańcuch tekstowy przechowywujący wartość kategorii.
        /// </param>
        /// <returns>W wypadku zwrócenia takiej wartości przez metodę przegroda jest zgodna z kategorią w przeciwnym wypadku nie jest.</returns>
        private bool CzyRodzajPrzegrodyJestZgodnyZkategoria(RodzajePrzegrod rodzajPrzegrody, String kategoria)
        {
            // These category texts must stay identical to the items in CB_Kategoria and to the
            // texts in RodzajPrzegrodyNaNapisKategorii. A kind mapped in one place but not here
            // would never appear in the name list and could not be deleted.
            if (rodzajPrzegrody == RodzajePrzegrod.ScianaZewnetrzna && kategoria == "ściany zewnętrzne") return true;
            if (rodzajPrzegrody == RodzajePrzegrod.ScianaWewnetrzna && kategoria == "ściany wewnętrzne") return true;
            if (rodzajPrzegrody == RodzajePrzegrod.ScianaWgruncie && kategoria == "ściany w gruncie") return true;
            if ((rodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie || rodzajPrzegrody == RodzajePrzegrod.PodlogaWyniesiona) && kategoria == "podłogi") return true;
            if ((rodzajPrzegrody == RodzajePrzegrod.Dach || rodzajPrzegrody == RodzajePrzegrod.Stropodach) && kategoria == "dachy i stropodachy") return true;
            if ((rodzajPrzegrody == RodzajePrzegrod.StropPrzyPrzeplywieCieplaZdoluDoGory ||
                rodzajPrzegrody == RodzajePrzegrod.StropNadPrzejazdem || 
                rodzajPrzegrody == RodzajePrzegrod.StropNadPomieszczeniemNieogrzewanym)  && kategoria == "stropy") return true;
            //W przeciwnym wypadku przegroda jest niezgodna z kategorią
            return false;
        }

        /// <summary>
        /// Obsługa zdarzenia reagującego na zmianę parametrów kategorii.
        /// </summary>
        private void CB_Kategoria_Changed(object sender, EventArgs e)
        {
            //Wyczyszczenie wartości kontrolek zawartych w oknie
            WyczyscKontrolki();

            //Załadowanie przegrody do listy rozwijanej
            ZaladujNazwyPrzegrod(CB_Kategoria.Text);
        }
        
        /// <summary>
        /// Metoda używana do wyczyszenia kontrolek zawartych w oknie.
        /// </summary>
        private void WyczyscKontrolki()
        {
            //Usuwa wszystkie wpisy znajdujące się w polu opisu i warstw
            LV_Warstwy.Items.Clear();
            TB_OpisPrzegrody.Clear();

            //Wyłącza wszystkie przyciski wyboru uwzględnionych mostków
            CHB_PoprawkaWlasna.Checked = false;
            // The correction boxes have AutoCheck turned off, so the user cannot tick them. They
            // are set only in code, to mirror the selected record.
            CHB_PoprawkaLacznikiMechaniczne.Checked = false;
            CHB_PoprawkaNieszczelnosc.Checked = false;
            CHB_PoprawkaStropodachOdwrocony.Checked = false;
        }
        
        /// <summary>
        /// Metoda używana do ustawiania wartości kontrolek zawartych w oknie.
        /// </summary>
        private void CB_NazwaPrzegrody_Changed(object sender, EventArgs e)
        {
            //Czyści wszystkie wartości znajdujące się w wyświetlanych polach
            WyczyscKontrolki();

            //Przeszukuje bazę danych pod kątem loklizacji zaznaczonego rekordu
            foreach (KWPC rekord in przegrody)
                //Sprawdzanie spełnienia warunków kryterialnych
                if (CzyRodzajPrzegrodyJestZgodnyZkategoria(rekord.rodzajPrzegrody, CB_Kategoria.Text) &&
                    rekord.NazwaPrzegrody == CB_NazwaPrzegrody.Text)
                {
                    //Ustawianie początkowego numeru warstwy
                    int i = 1;

                    //Ładuje wszystkie warstwy przegrody
                    foreach (Warstwa warstwa in rekord.Warstwy)
                    {
                        //Definiowanie i przypisywanie zmiennej przechowywującej lambdę
                        string lambda = "";
                        //Loklizacja zmiennej typu przegroda materiałowa
                        if (warstwa is WarstwaMaterialowa)
                        {
                            //W zależności od stanu (wilgotne lub średniowilgotne) konstruowanie cieplnych parametrów przegrody 
                            if (rekord.WarunkiWilgotne)
                                lambda = (warstwa as WarstwaMaterialowa).LambdaWilgotne;
                            else
                                lambda = (warstwa as WarstwaMaterialowa).LambdaSredniowilgotne;
                        }
                        else if (warstwa is WarstwaNiejednorodna)
                            lambda = (warstwa as WarstwaNiejednorodna).lambdaBis.ToString("0.000");
                        else lambda = "-";

                        //Definiowanie i przypisywanie zmiennej przechowywującej wartość oporu cieplnego warstwy
                        string R = "";
                        // Resistance is shown with three decimals, so 0.1234 is displayed as
                        // "0.123".
                        R = warstwa.OporCieplny.ToString("0.000");
                        // For a weakly ventilated air layer, a dash replaces the resistance value.
                        if (warstwa is WarstwaPowietrza && K_KalkulatorU.JakiRodzajWarstwyPowietrza(warstwa as WarstwaPowietrza) == RodzajWarstwyPowietrza.SlaboWentylowana)
                            R = "-";

                        //Definiowanie i przypisywanie zmiennej przechowywującej grubość
                        string grubosc = "";
                        // Layers of any other type keep an empty thickness cell.
                        if (warstwa is WarstwaZ_Gruboscia)
                            grubosc = (warstwa as WarstwaZ_Gruboscia).Grubosc;
                        else if (warstwa is PrzestrzenDachowa)
                            grubosc = "-";

                        //Wyświetlanie i przypisywanie parametrów warstw w oknie informacyjnym warstw
                        LV_Warstwy.Items.Add(new ListViewItem(new string[]{
                            i.ToString() + ".",
                            (warstwa is WarstwaNiejednorodna ? "Warstwa niejednorodna" : warstwa.Nazwa),
                            lambda,
                            R,
                            grubosc}));
                        // Rows are numbered from 1, giving "1.", "2.", and so on.
                        i++;
                    }

                    //Wyświetlanie i przypisywanie parametrów warstw w oknie informacyjnym opisu przegrody
                    TB_OpisPrzegrody.Text = rekord.OpisPrzegrody;

                    //Ładowanie parametrów wyboru uwzględnionych mostków
                    CHB_PoprawkaWlasna.Checked = rekord.CzyPoprawkaWlasna;
                    // The four boxes follow the record's correction flags one to one.
                    CHB_PoprawkaLacznikiMechaniczne.Checked = rekord.CzyPoprawkaLaczniki;
                    CHB_PoprawkaNieszczelnosc.Checked = rekord.CzyPoprawkaNieszczelnosc;
                    CHB_PoprawkaStropodachOdwrocony.Checked = rekord.CzyPoprawkaStropodachy;

                    // Only the first record matching both category and name is shown and returned.
                    // A second record with the same name in the same category is never reachable
                    // from this window.
                    wybranaPrzegroda = rekord;

                    //Przerywa przeszukiwanie
                    break;
                }
        }

        /// <summary>
        /// Obsługa zdarzenia reagującego na wciśnięcie przycisku usunięcia wybranej przegrody z bazy danych.
        /// </summary>
        private void B_UsunPrzegrode_Click(object sender, EventArgs e)
        {
            // An empty name means no partition is selected, so nothing is asked or removed.
            if (CB_NazwaPrzegrody.Text != string.Empty)
            {
                // The list given to the constructor is stored by reference. Removing an item here
                // therefore changes the caller's list itself, whatever the dialog result is.
                if (MessageBox.Show("Czy na pewno chcesz usunąć wybraną przegrodę z bazy danych?", Stale.NazwaProgramu, 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    //Wybiera właściwy rekord bazy danych
                    for (int i = 0; i < przegrody.Count; i++)
                        //Sprawdzanie spełnienia warunków kryterialnych
                        if (CzyRodzajPrzegrodyJestZgodnyZkategoria(przegrody[i].rodzajPrzegrody, CB_Kategoria.Text) &&
                            przegrody[i].NazwaPrzegrody == CB_NazwaPrzegrody.Text)
                        {
                            //Usuwa przegrodę z bazy i odświeża zawartość okna
                            przegrody.RemoveAt(i);
                            // Rebuilding the name list leaves no partition selected and sets
                            // wybranaPrzegroda back to null.
                            WyczyscKontrolki();
                            ZaladujNazwyPrzegrod(CB_Kategoria.Text);
                            // The loop stops after the first removal, so only one record with this
                            // name is deleted. Continuing would also run over indices shifted by
                            // RemoveAt.
                            break;
                        }
            }
        }

        /// <summary>
        /// Obsługa zdarzenia rysowania panelu z przyciskami.
        /// </summary>
        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            //Wcześniejsza deklaracja prostokąta, który pozwala zdefiniować wygląd pola
            Rectangle R = new Rectangle(0, 0,
                (sender as Panel).Width, (sender as Panel).Height);

            //Deklaracja zmiennej kolorów
            Brush B = new LinearGradientBrush(R,
                Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189),
                LinearGradientMode.Vertical);

            //Wypełnienie panelu gradientem
            e.Graphics.FillRectangle(B, R);
        }

        /// <summary>
        /// Obsługa zdarzenia reagującego na zmianę wymiarów panelu.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();

        }
        #endregion
    }
}
