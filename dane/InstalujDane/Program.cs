using System;
using System.IO;

namespace ALLARA.InstalujDane
{
    /// <summary>
    /// Szyfruje pliki danych referencyjnych z katalogu dane/ szyfrantem programu i kładzie je tam, skąd czyta je program
    /// (Konfiguracja.SciezkaDanych); plik danych środowiskowych, który program czyta jawnie, kopiuje bez zmian.
    /// </summary>
    static class Program
    {
        internal static int Main(string[] args)
        {
            string zrodlo = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dane");
            string cel = Konfiguracja.SciezkaDanych;
            Directory.CreateDirectory(cel);
            foreach (string plik in Directory.GetFiles(zrodlo, "*.xml"))
            {
                string nazwa = Path.GetFileName(plik);
                if (nazwa == Path.GetFileName(Konfiguracja.PlikDaneSrodowiskoweUzytkownika))
                {
                    File.Copy(plik, cel + nazwa, true);
                    continue;
                }
                StringWriter tekst = new StringWriter();
                tekst.Write(File.ReadAllText(plik));
                Szyfrant.ZaszyfrujPlikTekstowy(tekst, cel + nazwa);
            }
            Console.WriteLine("Dane referencyjne w " + cel);
            return 0;
        }
    }
}
