/*
 * Holds the program's fixed values: display names, file extensions, limits, default VAT rates,
 * calendar counts, version strings and decimal-place counts, all static so no instance is ever
 * made. The values come in two forms: private static fields exposed through get-only properties,
 * and public consts that callers read directly. Because C# copies const values into every assembly
 * that uses them, changing one means rebuilding those callers, while the property-backed values
 * are read at run time.
 */
namespace ALLARA
{
    internal static class Stale
    {
        #region Stałe

        /// <summary>
        /// Older program name kept beside the current one; both are read through their own getters
        /// below.
        /// </summary>
        private static string nazwaProgramuStara = "CERTO H";
        private static string nazwaProgramu = "CERTO";
        
        private static string nazwaKalkulatoraN50 = "Estymator n50";
        private static string nazwaKalkulatoraKC = "Kalkulator Kosztów Ciepłowni";
        private static string nazwaKalkulatoraU = "Kalkulator U";
        private static string nazwaKalkulatoraUw = "Estymator Uw";
        private static string nazwaKalkulatoraP = "Kalkulator Powierzchni";
        private static string nazwaKalkulatoraK = "Kalkulator Kubatury";

        /// <summary>
        /// Each extension includes its leading dot, so it can be appended straight to a file name
        /// or compared with what Path.GetExtension returns.
        /// </summary>
        private static string rozszerzeniePliku = ".certoh";
        private static string rozszerzeniePlikuDoREMA = ".certor";
        private static string rozszerzeniePlikuZopty = ".certoa";
        private static string rozszerzeniePlikuStudent = ".certos";

        /// <summary>
        /// Plain int with no unit stated here; whoever reads it decides what it counts.
        /// </summary>
        private static int minimalnyCzasPrezentacjiEkranuPowitalnego = 3000;

        private static string linkDoWyszukiwarkiKodowPocztowych =
            "http://www.poczta-polska.pl/kody.php";

        private static string linkDoPortaluStudent =
            "http://portal.example/Student/Wydruki.aspx";

        /// <summary>
        /// Upper limits as plain ints; nothing in this class enforces them.
        /// </summary>
        private static int maksWielkoscZdjecia = 200;
        private static int maksPlikowAutozapisu = 500;

        private static string przedrostekGrupy = "GRUPA";

        /// <summary>
        /// Default VAT rates are strings, not numbers, so callers that calculate with them must
        /// parse them first.
        /// </summary>
        private static string domyslnyVATmieszkalny = "8";
        private static string domyslnyVATniemieszkalny = "23";

        /// <summary>
        /// 24 × 365 = 8760 hours, a flat year that ignores leap days; the U suffix keeps the
        /// arithmetic in uint.
        /// </summary>
        public const uint LiczbaGodzinWroku = 24U * 365;
        /// <summary>
        /// 2 × 52 = 104 weekend days, which the working-day count below subtracts from 365.
        /// </summary>
        public const uint LiczbaDniWeekendy = 2 * 52;
        /// <summary>
        /// 365 − 104 = 261 working days.
        /// </summary>
        public const uint LiczbaDniRobocze = 365 - LiczbaDniWeekendy;

        /// <summary>
        /// Minimum screen width and height, kept as uint like the calendar counts.
        /// </summary>
        public const uint MinSzerokoscEkranu = 1024;
        public const uint MinWysokoscEkranu = 768;

        /// <summary>
        /// Version of the data format, kept separate from the program's own version on the next
        /// line.
        /// </summary>
        public const string WersjaDanych = "1.0";
        public const string WersjaProgramu = "7.0.0.2";

        /// <summary>
        /// Every getter here just returns its private field, with no caching or checks, so each
        /// read gives the field's current value.
        /// </summary>
        public static string NazwaProgramuStara
        {
            get { return nazwaProgramuStara; }
        }
        public static string NazwaProgramu
        {
            get { return nazwaProgramu; }
        }

        public static string NazwaKalkulatoraN50
        {
            get { return nazwaKalkulatoraN50; }
        }
        public static string NazwaKalkulatoraKC
        {
            get { return nazwaKalkulatoraKC; }
        }
        public static string NazwaKalkulatoraU
        {
            get { return nazwaKalkulatoraU; }
        }

        public static string NazwaKalkulatoraUw
        {
            get { return nazwaKalkulatoraUw; }
        }

        public static string NazwaKalkulatoraP
        {
            get { return nazwaKalkulatoraP; }
        }

        public static string NazwaKalkulatoraK
        {
            get { return nazwaKalkulatoraK; }
        }

        public static string RozszerzeniePliku
        {
            get { return rozszerzeniePliku; }
        }
        public static string RozszerzeniePlikuDoREMA
        {
            get { return rozszerzeniePlikuDoREMA; }
        }
        public static string RozszerzeniePlikuZopty
        {
            get { return rozszerzeniePlikuZopty; }
        }
        public static string RozszerzeniePlikuStudent
        {
            get { return rozszerzeniePlikuStudent; }
        }

        public static int MinimalnyCzasPrezentacjiEkranuPowitalnego
        {
            get { return minimalnyCzasPrezentacjiEkranuPowitalnego; }
            
        }

        public static string LinkDoWyszukiwarkiKodowPocztowych
        {
            get { return linkDoWyszukiwarkiKodowPocztowych; }
        }

        public static string LinkDoPortaluStudent
        {
            get { return linkDoPortaluStudent; }
        }

        public static int MaksWielkoscZdjecia
        {
            get { return maksWielkoscZdjecia; }
        }

        public static int MaksPlikowAutozapisu
        {
            get { return maksPlikowAutozapisu; }
        }

        public static string PrzedrostekGrupy
        {
            get { return przedrostekGrupy; }
        }

        public static string DomyslnyVATmieszkalny
        {
            get { return domyslnyVATmieszkalny; }
        }

        public static string DomyslnyVATniemieszkalny
        {
            get { return domyslnyVATniemieszkalny; }
        }

        /// <summary>
        /// Value of a numeric field not filled in (the model's *_NIEPOPRAWNY markers).
        /// </summary>
        public const decimal NieZdefiniowanaWartoscLiczbowaDecimal = -1M;
        /// <summary>
        /// Named zero, the valid counterpart of the "not filled in" marker above, so code can tell
        /// an entered 0 from a missing value.
        /// </summary>
        public const decimal ZeroDecimal = 0M;

        /// <summary>
        /// Climate zone names as the zone combo box lists them.
        /// </summary>
        public const string NapisStrefaI = "I";
        public const string NapisStrefaII = "II";
        public const string NapisStrefaIII = "III";
        public const string NapisStrefaIV = "IV";
        public const string NapisStrefaV = "V";

        /// <summary>
        /// Decimal places of the values shown in the audit's lists: U and g, area, the flow
        /// coefficient a, and the slot length, cr and cm (their formats are "0.000", "0.00",
        /// "0.0" and "0.00").
        /// </summary>
        public const int SC_NstRPU = 3;
        public const int SC_NstRPow = 2;
        public const int SC_NstRW = 1;
        public const int SC_NstRdl = 2;
        #endregion
    }
}
