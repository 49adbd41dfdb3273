/*
 * Holds label colours as process-wide static state, grouped as a normal and an active variant for
 * each kind of label. Lokal, Pomieszczenie and Otwor get fixed colours, Przegroda colours are
 * looked up per RodzajeEtykietPrzegrod value through four methods, and Notatka colours can be
 * replaced at run time. Callers read the properties or call the methods directly, with no instance
 * and no setup call needed. Every colour is built by Color.FromArgb from red, green and blue only,
 * so alpha is 255 and all of them are opaque.
 */
using System.Drawing;
using ALLARA.Model.Obrysowywanie;

namespace ALLARA.Obrysowywanie.Widok
{
    /// <summary>
    /// Every member is static, so an instance carries no state of its own and all readers share the
    /// same values.
    /// </summary>
    public class UstawieniaWygladuEtykiet
    {
        /// <summary>
        /// The Lokal, Pomieszczenie and Otwor fields have no setters and are assigned only in their
        /// initialisers, so their getters always return these starting values.
        /// </summary>
        private static Color lokalBackgroundColor = Color.FromArgb(255, 153, 255);
        public static Color LokalBackgroundColor
        {
            get { return lokalBackgroundColor; }
        }

        private static Color lokalAktywnyBackgroundColor = Color.FromArgb(255, 83, 153);
        public static Color LokalAktywnyBackgroundColor
        {
            get { return lokalAktywnyBackgroundColor; }
        }

        private static Color pomieszczenieBackgroundColor = Color.FromArgb(179, 255, 155);
        public static Color PomieszczenieBackgroundColor
        {
            get { return pomieszczenieBackgroundColor; }
        }

        private static Color pomieszczenieAktywneBackgroundColor = Color.FromArgb(67, 255, 67);
        public static Color PomieszczenieAktywneBackgroundColor
        {
            get { return pomieszczenieAktywneBackgroundColor; }
        }

        private static Color otworBackgroundColor = Color.FromArgb(179, 226, 255);
        public static Color OtworBackgroundColor
        {
            get { return otworBackgroundColor; }
        }

        private static Color otworAktywnyBackgroundColor = Color.FromArgb(0, 153, 255);
        public static Color OtworAktywnyBackgroundColor
        {
            get { return otworAktywnyBackgroundColor; }
        }

        /// <summary>
        /// Chooses the normal Przegroda background by switching on the kind. A value that matches
        /// none of the five cases, such as an enum value cast from an int, keeps the white
        /// fallback.
        /// </summary>
        public static Color PrzegrodaBackgroundColor(RodzajeEtykietPrzegrod rodzajPrzegrody)
        {
            // White is the fallback. Each case overwrites it and breaks, so at most one assignment
            // follows.
            Color result = Color.FromArgb(255, 255, 255);
            switch (rodzajPrzegrody)
            {
                    case RodzajeEtykietPrzegrod.Dach:
                        result = Color.FromArgb(205, 255, 255);
                        break;
                    case RodzajeEtykietPrzegrod.Podloga:
                        result = Color.FromArgb(240, 205, 139);
                        break;
                    case RodzajeEtykietPrzegrod.Strop:
                        result = Color.FromArgb(227, 171, 255);
                        break;
                    case RodzajeEtykietPrzegrod.ScianaWewnetrzna:
                        result = Color.FromArgb(255, 204, 153);
                        break;
                    case RodzajeEtykietPrzegrod.ScianaZewnetrzna:
                        result = Color.FromArgb(255, 105, 105);
                        break;
            }
            return result;
        }

        /// <summary>
        /// Uses the same five cases and the same white fallback as PrzegrodaBackgroundColor, with
        /// the active component values instead.
        /// </summary>
        public static Color PrzegrodaAktywnaBackgroundColor(RodzajeEtykietPrzegrod rodzajPrzegrody)
        {
            Color result = Color.FromArgb(255, 255, 255);
            switch (rodzajPrzegrody)
            {
                case RodzajeEtykietPrzegrod.Dach:
                    result  = Color.FromArgb(37, 255, 255);
                    break;
                case RodzajeEtykietPrzegrod.Podloga:
                    result  = Color.FromArgb(228, 167, 44);
                    break;
                case RodzajeEtykietPrzegrod.Strop:
                    result  = Color.FromArgb(190, 59, 255);
                    break;
                case RodzajeEtykietPrzegrod.ScianaWewnetrzna:
                    result  = Color.FromArgb(255, 128, 31);
                    break;
                case RodzajeEtykietPrzegrod.ScianaZewnetrzna:
                    result  = Color.FromArgb(255, 41, 41);
                    break;
            }          
            return result;
        }

        /// <summary>
        /// Each Lokal, Pomieszczenie and Otwor front field starts with the same components as its
        /// background counterpart. They are still separate fields, so editing one initialiser does
        /// not change the other.
        /// </summary>
        private static Color lokalFrontColor = Color.FromArgb(255, 153, 255);
        public static Color LokalFrontColor
        {
            get { return lokalFrontColor; }
        }

        private static Color lokalAktywnyFrontColor = Color.FromArgb(255, 83, 153);
        public static Color LokalAktywnyFrontColor
        {
            get { return lokalAktywnyFrontColor; }
        }

        private static Color pomieszczenieFrontColor = Color.FromArgb(179, 255, 155);
        public static Color PomieszczenieFrontColor
        {
            get { return pomieszczenieFrontColor; }
        }

        private static Color pomieszczenieAktywneFrontColor = Color.FromArgb(67, 255, 67);
        public static Color PomieszczenieAktywneFrontColor
        {
            get { return pomieszczenieAktywneFrontColor; }
        }

        private static Color otworFrontColor = Color.FromArgb(179, 226, 255);
        public static Color OtworFrontColor
        {
            get { return otworFrontColor; }
        }

        private static Color otworAktywnyFrontColor = Color.FromArgb(0, 153, 255);
        public static Color OtworAktywnyFrontColor
        {
            get { return otworAktywnyFrontColor; }
        }

        /// <summary>
        /// Uses the same per-case components as PrzegrodaBackgroundColor, but the fallback is black
        /// (0, 0, 0) rather than white. So for an unmatched kind the front and background colours
        /// differ, while for the five listed kinds they are equal.
        /// </summary>
        public static Color PrzegrodaFrontColor(RodzajeEtykietPrzegrod rodzajPrzegrody)
        {
            // Black is the result for any kind not listed below.
            Color result = Color.FromArgb(0, 0, 0);
            switch (rodzajPrzegrody)
            {
                case RodzajeEtykietPrzegrod.Dach:
                    result  = Color.FromArgb(205, 255, 255);
                    break;
                case RodzajeEtykietPrzegrod.Podloga:
                    result  = Color.FromArgb(240, 205, 139);
                    break;
                case RodzajeEtykietPrzegrod.Strop:
                    result  = Color.FromArgb(227, 171, 255);
                    break;
                case RodzajeEtykietPrzegrod.ScianaWewnetrzna:
                    result  = Color.FromArgb(255, 204, 153);
                    break;
                case RodzajeEtykietPrzegrod.ScianaZewnetrzna:
                    result  = Color.FromArgb(255, 105, 105);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Active front colour per kind. Like PrzegrodaFrontColor, it falls back to black (0, 0, 0)
        /// when no case matches.
        /// </summary>
        public static Color PrzegrodaAktywnaFrontColor(RodzajeEtykietPrzegrod rodzajPrzegrody)
        {
            // Black fallback, replaced by at most one case assignment.
            Color result = Color.FromArgb(0, 0, 0);
            switch (rodzajPrzegrody)
            {
                case RodzajeEtykietPrzegrod.Dach:
                    result  = Color.FromArgb(37, 255, 255);
                    break;
                case RodzajeEtykietPrzegrod.Podloga:
                    result  = Color.FromArgb(228, 167, 44);
                    break;
                case RodzajeEtykietPrzegrod.Strop:
                    result  = Color.FromArgb(190, 59, 255);
                    break;
                case RodzajeEtykietPrzegrod.ScianaWewnetrzna:
                    result  = Color.FromArgb(255, 128, 41);
                    break;
                case RodzajeEtykietPrzegrod.ScianaZewnetrzna:
                    result  = Color.FromArgb(255, 41, 41);
                    break;
            }
            return result;
        }


        /// <summary>
        /// Unlike every other colour here, the four Notatka colours have setters. Assigning one
        /// changes the value returned to every later reader in the process until it is set again.
        /// Because Color is a struct, a caller gets a copy, and changing that copy does not touch
        /// the stored field.
        /// </summary>
        private static Color notatkaBackgroundColor = Color.FromArgb(255, 255, 105);
        public static Color NotatkaBackgroundColor
        {
            get { return notatkaBackgroundColor; }
            set { notatkaBackgroundColor = value; }
        }

        /// <summary>
        /// Starts with the same components as the Notatka background but is stored and set on its
        /// own.
        /// </summary>
        private static Color notatkaFrontColor = Color.FromArgb(255, 255, 105);
        public static Color NotatkaFrontColor
        {
            get { return notatkaFrontColor; }
            set {notatkaFrontColor = value; }
        }

        /// <summary>
        /// The active Notatka pair starts with the same components for background and front. Each
        /// of the two can be reassigned without affecting the other.
        /// </summary>
        private static Color notatkaAktywnaBackgroundColor = Color.FromArgb(255, 254, 0);
        public static Color NotatkaAktywnaBackgroundColor
        {
            get { return notatkaAktywnaBackgroundColor; }
            set {notatkaAktywnaBackgroundColor = value;}
        }

        private static Color notatkaAktywnaFrontColor = Color.FromArgb(255, 254, 0);
        public static Color NotatkaAktywnaFrontColor
        {
            get { return notatkaAktywnaFrontColor; }
            set { notatkaAktywnaFrontColor = value; }
        }
    }
}
