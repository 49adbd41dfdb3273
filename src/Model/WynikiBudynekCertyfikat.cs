namespace ALLARA.Model
{
    /// <summary>
    /// Adds building-wide counts, areas and yearly demands to the per-unit results. Demands and
    /// water and air values are split into the basic part (PodstawowaCzescBudynku, _P) and the
    /// additional part (DodatkowaCzescBudynku, _D). Every field starts at zero, so a value never
    /// filled in reports zero rather than failing.
    /// </summary>
    public class WynikiBudynekCertyfikat: WynikiLokalCertyfikat
    {
        /// <summary>
        /// The unit counts are uint, so they cannot be negative. Subtracting below zero in an
        /// unchecked context wraps to a huge value instead.
        /// </summary>
        public uint liczbaLokaliMieszkalnychDowolnegoPrzeznaczenia = 0;                /* liczba lokali mieszkalnych dowolnego przeznaczenia w budynku */
        public uint liczbaLokaliNiemieszkalnychOgrzewanychDowolnegoPrzeznaczenia = 0;  /* liczba lokali niemieszkalnych ogrzewanych dowolnego przeznaczenia w budynku */
        public uint liczbaLokaliMieszkalnych = 0;                                      /* liczba lokali mieszkalnych z wlasnosci */
        public uint liczbaLokaliNiemieszkalnychOgrzewanych = 0;                        /* liczba lokali niemieszkalnych ogrzewanych z wlasnosci */
        /// <summary>
        /// Unlike the unit counts, this is decimal, so it can hold a fractional number of users.
        /// </summary>
        public decimal liczbaUzytkownikowLokaliOgrzewanych = 0;                 /* liczba uzytkownikow wszystkich lokali budynku w sezonie grzewczym */
        public decimal powierzchniaUzytkowaMieszkalna = 0;                      /* powierzchnia uzytkowa lokali mieszkalnych z wlasnosci */
        public decimal powierzchniaUzytkowaNiemieszkalnaOgrzewana = 0;          /* powierzchnia uzytkowa lokali niemieszkalnych z wlasnosci */
        public decimal powierzchniaUzytkowaBudynku = 0;
        public decimal kubaturaOgrzewana_Ve = 0;
        public decimal powierzchniaOgrzewanaPCB = 0;
        public decimal powierzchniaOgrzewanaDCB = 0;
        public decimal QHnd_PodstawowaCzescBudynku = 0;                         /* roczne zapotrzebowanie na energię końcową do ogrzewania i wentylacji podstawowej części budynku */
        /// <summary>
        /// Each _bp field is kept next to its plain counterpart; nothing here links their values.
        /// </summary>
        public decimal QHnd_PodstawowaCzescBudynku_bp = 0;
        public decimal QWnd_PodstawowaCzescBudynku = 0;                         /* roczne zapotrzebowanie na energię końcową do przygotowania ciepłej wody użytkowej podstawowej części budynku */        
        public decimal QHnd_DodatkowaCzescBudynku = 0;                          /* roczne zapotrzebowanie na energię końcową do ogrzewania i wentylacji dodatkowej części budynku */
        public decimal QHnd_DodatkowaCzescBudynku_bp = 0;
        public decimal QWnd_DodatkowaCzescBudynku = 0;                          /* roczne zapotrzebowanie na energię końcową do przygotowania ciepłej wody użytkowej dodatkowej części budynku */
        public decimal QKH_PodstawowaCzescBudynku = 0;       /* zapotrzebowanie na chłód do ogrzewania i wentylacji podstawowej części budynku */
        public decimal QKW_PodstawowaCzescBudynku = 0;       /* zapotrzebowanie na chłód do przygotowania ciepłej wody użytkowej podstawowej części budynku */
        public decimal QKH_DodatkowaCzescBudynku = 0;        /* zapotrzebowanie na chłód do ogrzewania i wentylacji dodatkowej części budynku */
        public decimal QKW_DodatkowaCzescBudynku = 0;        /* zapotrzebowanie na chłód do przygotowania ciepłej wody użytkowej dodatkowej części budynku */
        public decimal QPH_PodstawowaCzescBudynku = 0;       /* zapotrzebowanie na energię pierwotną do ogrzewania i wentylacji podstawowej części budynku */
        public decimal QPW_PodstawowaCzescBudynku = 0;       /* zapotrzebowanie na energię pierwotną do przygotowania ciepłej wody użytkowej podstawowej części budynku */
        public decimal QPH_DodatkowaCzescBudynku = 0;        /* zapotrzebowanie na energię pierwotną do ogrzewania i wentylacji dodatkowej części budynku */
        public decimal QPW_DodatkowaCzescBudynku = 0;        /* zapotrzebowanie na energię pierwotną do przygotowania ciepłej wody użytkowej dodatkowej części budynku */
        /// <summary>
        /// The two air values are in m3 and the two water values in dm3. Keep each pair in the same
        /// unit when adding or comparing them.
        /// </summary>
        public decimal strumienPowWentVnom_P= 0;             /* wartość powietrza wentylacyjnego dla części podstawowej, m3 */
        public decimal strumienPowWentVnom_D = 0;            /* wartość powietrza wentylacyjnego dla części dodatkowej, m3 */
        public decimal zuzycieWody_P = 0;                    /* zużycie wody peca, dm3 */
        public decimal zuzycieWody_D = 0;                    /* zużycie wody dodatkowa, dm3 */
    }
}
