/*
 * Holds the fixed settings that the print generator reads when laying out documents: maximum photo
 * dimensions, rounding precisions with matching numeric format strings for each printed quantity,
 * a date pattern, a PDF owner password and a URL. Each value lives in a private static field that
 * is set by its initializer and exposed only through a static getter-only property. Callers
 * therefore share one set of values without creating an instance, and no call order is needed.
 */
namespace ALLARA.Wydruki.GeneratorWydrukow
{
    /// <summary>
    /// Has no access modifier, so it is internal to its assembly. It has no constructor logic and
    /// no setters, so readers outside the class always see the initializer values.
    /// </summary>
    class UstawieniaWydruku
    {
        /// <summary>
        /// The three width and height pairs are separate limits, so a building photo in the
        /// characteristic section may be larger than elsewhere: 800 by 800 against 583 by 686.
        /// </summary>
        public static int MaxSzerokoscZdjeciaBudynkuWCharakterystyce { get { return maxSzerokoscZdjeciaBudynkuWCharakterystyce; } }
        public static int MaxWysokoscZdjeciaBudynkuWCharakterystyce { get { return maxWysokoscZdjeciaBudynkuWCharakterystyce; } }
        public static int MaxSzerokoscZdjeciaBudynku { get { return maxSzerokoscZdjeciaBudynku; } }
        public static int MaxWysokoscZdjeciaBudynku { get { return maxWysokoscZdjeciaBudynku; } }
        public static int MaxSzerokoscZdjeciaLokalu { get { return maxSzerokoscZdjeciaLokalu; } }
        public static int MaxWysokoscZdjeciaLokalu { get { return maxWysokoscZdjeciaLokalu; } }

        /// <summary>
        /// Each Round property is paired with a Format property whose count of zeros after the
        /// point equals the rounding digits. Rounding to 2 and then formatting with "0.00" turns
        /// 12.345 into "12.35" or "12.34" and 12 into "12.00". Change both members of a pair
        /// together, or the printed digits and the rounded value disagree.
        /// </summary>
        public static int RoundFRsi { get { return roundFRsi; } }
        public static string FormatFRsi { get { return formatFRsi; } }

        public static int RoundPowierzchnia { get { return roundPowierzchnia; } }
        public static string FormatPowierzchnia { get { return formatPowierzchnia; } }

        public static int RoundKubatura { get { return roundKubatura; } }
        public static string FormatKubatura { get { return formatKubatura; } }

        public static int RoundEnergia { get { return roundEnergia; } }
        public static string FormatEnergia { get { return formatEnergia; } }

        public static int RoundProcent { get { return roundProcent; } }
        public static string FormatProcent { get { return formatProcent; } }

        public static int RoundWskaznikZwartosci { get { return roundWskaznikZwartosci; } }
        public static string FormatWskaznikZwartosci { get { return formatWskaznikZwartosci; } }

        public static int RoundWymianaPowietrza { get { return  roundWymianaPowietrza; } }
        public static string FormatWymianaPowietrza { get { return formatWymianaPowietrza; } }

        public static int RoundWspolczynnikH { get { return roundWspolczynnikH; } }
        public static string FormatWspolczynnikH { get { return formatWspolczynnikH; } }

        public static int RoundZapotrzebownieNaCieplo_kWh_rok { get { return roundZapotrzebownieNaCieplo_kWh_rok; } }
        public static string FormatZapotrzebownieNaCieplo_kWh_rok { get { return formatZapotrzebownieNaCieplo_kWh_rok; } }

        public static int RoundSprawnosc { get { return roundSprawnosc; } }
        public static string FormatSprawnosc { get { return formatSprawnosc; } }

        public static int RoundMoc_W_na_m2 { get { return roundMoc_W_na_m2; } }
        public static string FormatMoc_W_na_m2 { get { return formatMoc_W_na_m2; } }

        public static int RoundMoc_W { get { return roundMoc_W; } }
        public static string FormatMoc_W { get { return formatMoc_W; } }

        /// <summary>
        /// This is the only pair set to one decimal place, so 212.46 prints as "212.5".
        /// </summary>
        public static int RoundLiczbaDniGrzewczych { get { return roundLiczbaDniGrzewczych; } }
        public static string FormatLiczbaDniGrzewczych { get { return formatLiczbaDniGrzewczych; } }

        public static int RoundWspolczynnikG { get { return roundWspolczynnikG; } }
        public static string FormatWspolczynnikG { get { return formatWspolczynnikG; } }

        /// <summary>
        /// This is the only pair set to three decimal places, so a value such as 0.2345 keeps one
        /// more digit than the other quantities.
        /// </summary>
        public static int RoundWspU_W_m2K { get { return roundWspU_W_m2K; } }
        public static string FormatWspU_W_m2K { get { return formatWspU_W_m2K; } }

        public static int RoundCzasUzytkowania_h_na_rok { get { return roundCzasUzytkowania_h_na_rok; } }
        public static string FormatCzasUzytkowania_h_na_rok { get { return formatCzasUzytkowania_h_na_rok; } }

        /// <summary>
        /// The property returns this pattern string exactly as stored; the class does no date
        /// parsing or formatting itself.
        /// </summary>
        public static string FormatDaty { get { return formatDaty; } }

        public static string PdfOwnerPassword { get { return pdfOwnerPassword; } }

        public static string UrlCerto { get { return urlCerto; } }

        #region private fields

        private static int maxSzerokoscZdjeciaBudynkuWCharakterystyce = 800;
        private static int maxWysokoscZdjeciaBudynkuWCharakterystyce = 800;

        /// <summary>
        /// Building and local photos share the width limit of 583 but differ in height, 686 against
        /// 549.
        /// </summary>
        private static int maxSzerokoscZdjeciaBudynku = 583;
        private static int maxWysokoscZdjeciaBudynku = 686;

        private static int maxSzerokoscZdjeciaLokalu = 583;
        private static int maxWysokoscZdjeciaLokalu = 549;

        private static int roundFRsi = 2;
        private static string formatFRsi = "0.00";

        private static int roundPowierzchnia = 2;
        private static string formatPowierzchnia = "0.00";

        private static int roundKubatura = 2;
        private static string formatKubatura = "0.00";

        private static int roundEnergia = 2;
        private static string formatEnergia = "0.00";

        private static int roundProcent = 2;
        private static string formatProcent = "0.00";

        private static int roundWskaznikZwartosci = 2;
        private static string formatWskaznikZwartosci = "0.00";

        private static int roundWymianaPowietrza = 2;
        private static string formatWymianaPowietrza = "0.00";

        private static int roundWspolczynnikH = 2;
        private static string formatWspolczynnikH = "0.00";

        private static int roundZapotrzebownieNaCieplo_kWh_rok = 2;
        private static string formatZapotrzebownieNaCieplo_kWh_rok = "0.00";

        private static int roundSprawnosc = 2;
        private static string formatSprawnosc = "0.00";

        private static int roundMoc_W_na_m2 = 2;
        private static string formatMoc_W_na_m2 = "0.00";

        private static int roundMoc_W = 2;
        private static string formatMoc_W = "0.00";

        /// <summary>
        /// Keep this at 1 to match "0.0" below.
        /// </summary>
        private static int roundLiczbaDniGrzewczych = 1;
        private static string formatLiczbaDniGrzewczych = "0.0";

        private static int roundWspolczynnikG = 2;
        private static string formatWspolczynnikG = "0.00";

        /// <summary>
        /// Keep this at 3 to match "0.000" below.
        /// </summary>
        private static int roundWspU_W_m2K = 3;
        private static string formatWspU_W_m2K = "0.000";

        private static int roundCzasUzytkowania_h_na_rok = 2;
        private static string formatCzasUzytkowania_h_na_rok = "0.00";

        private static string formatDaty = "RRRR-MM-DD";

        /// <summary>
        /// PdfOwnerPassword returns this string unchanged, with no encoding or validation in this
        /// class.
        /// </summary>
        private static string pdfOwnerPassword = "PDF_OWNER_PASSWORD_PLACEHOLDER";

        /// <summary>
        /// This string has no scheme prefix, and UrlCerto returns it exactly as written.
        /// </summary>
        private static string urlCerto = "www.portal.example";
        #endregion
    }
}
