namespace ALLARA.Widok
{
    /// <summary>
    /// Jeden wiersz eksportu powierzchni (FormularzWynikiObliczen): nazwa, rodzaj przegrody, orientacja i zsumowana powierzchnia.
    /// </summary>
    public class PowierzchniaPrzegrod
    {
        public string nazwa;
        public RodzajePrzegrod rodzaj;
        public string orientacja = string.Empty;
        public decimal powierzchnia = 0;

        public PowierzchniaPrzegrod(string nazwa, RodzajePrzegrod rodzaj)
        {
            this.nazwa = nazwa;
            this.rodzaj = rodzaj;
        }

        public PowierzchniaPrzegrod(string nazwa, RodzajePrzegrod rodzaj, string orientacja)
            : this(nazwa, rodzaj)
        {
            this.orientacja = orientacja;
        }
    }
}
