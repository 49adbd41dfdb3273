// Replacement written for this project (ALLARA), not a vendor's code: the font resolver that PDFsharp needs where
// it finds no Windows fonts (Mono on Linux). Every family asked for is drawn with DejaVu Sans (Debian's
// fonts-dejavu-core), which holds the Polish letters.
using System;
using System.IO;
using System.Linq;
using PdfSharp.Fonts;

namespace StubyWydrukow
{
    internal class CzcionkiPdf : IFontResolver
    {
        private static readonly object blokada = new object();
        private static bool gotowe = false;

        private static readonly string[] katalogi =
        {
            "/usr/share/fonts", "/usr/local/share/fonts",
            Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? "/", ".fonts"),
            Environment.GetFolderPath(Environment.SpecialFolder.Fonts)
        };

        /// <summary>Sets the resolver once, before the first font is used; on Windows PDFsharp finds its fonts itself.</summary>
        public static void Przygotuj()
        {
            lock (blokada)
            {
                if (gotowe) return;
                gotowe = true;
                if (Environment.OSVersion.Platform != PlatformID.Win32NT && GlobalFontSettings.FontResolver == null)
                    GlobalFontSettings.FontResolver = new CzcionkiPdf();
            }
        }

        private static string Znajdz(string plik)
        {
            foreach (string katalog in katalogi)
            {
                if (string.IsNullOrEmpty(katalog) || !Directory.Exists(katalog)) continue;
                string znaleziony = Directory.EnumerateFiles(katalog, plik, SearchOption.AllDirectories).FirstOrDefault();
                if (znaleziony != null) return znaleziony;
            }
            return null;
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            return new FontResolverInfo(isBold ? "DejaVuSans-Bold" : "DejaVuSans");
        }

        public byte[] GetFont(string faceName)
        {
            string plik = Znajdz(faceName + ".ttf") ?? Znajdz("DejaVuSans.ttf") ?? Znajdz("*.ttf");
            if (plik == null)
                throw new FileNotFoundException("Brak czcionki TrueType do zapisu PDF (np. pakiet fonts-dejavu-core)");
            return File.ReadAllBytes(plik);
        }
    }
}
