/*
 * Encrypts data into files and reads it back with DES, using one key and IV pair built by
 * UtworzSzyfranta. Text is written as-is through a StreamWriter into a CryptoStream over the file.
 * Binary data is first gzip-compressed in memory and then encrypted. Reading reverses these paths:
 * a text file is returned as a reader that decrypts as it is read, and a binary file is decrypted
 * whole into memory and then decompressed. A file written by one path has to be read back by the
 * matching path.
 */
using System.Security.Cryptography;
using System.IO;
using System.IO.Compression;

namespace ALLARA
{
    public static class Szyfrant
    {
        /// <summary>
        /// Tworzy klase szyfrujaca z okreslonymi kluczamy
        /// </summary>
        private static DESCryptoServiceProvider UtworzSzyfranta()
        {
            // Each call builds a new provider with the same key and IV, so files written by the
            // encrypt methods can be opened by the decrypt methods.
            DESCryptoServiceProvider szyfrant = new DESCryptoServiceProvider();
            // An all-zero key is a known weak DES key, which the Key setter refuses.
            byte[] klucz = new byte[8] { 1, 2, 3, 4, 5, 6, 7, 8 };
            byte[] klucz_wektor_inicjujacy = new byte[8] { 8, 7, 6, 5, 4, 3, 2, 1 };
            szyfrant.Key = klucz;
            szyfrant.IV = klucz_wektor_inicjujacy;
            return szyfrant;
        }

        /// <summary>
        /// The StringWriter is written through its ToString, that is, the whole text it has
        /// gathered. FileMode.Create overwrites an existing file.
        /// </summary>
        internal static void ZaszyfrujPlikTekstowy(StringWriter strumienXML, string plik)
        {
            FileStream plik_zaszyfrowany = new FileStream(plik, FileMode.Create, FileAccess.Write);
            DESCryptoServiceProvider szyfrant = UtworzSzyfranta();
            CryptoStream strumien_szyfrujacy = new CryptoStream(plik_zaszyfrowany, szyfrant.CreateEncryptor(), CryptoStreamMode.Write);
            StreamWriter plik_wy = new StreamWriter(strumien_szyfrujacy);

            plik_wy.Write(strumienXML);

            // The writer is closed first so it flushes into the CryptoStream, whose close writes
            // the final padded block before the file is closed. The caller's StringWriter is
            // closed as well.
            plik_wy.Close();
            strumien_szyfrujacy.Close();
            plik_zaszyfrowany.Close();
            strumienXML.Close();
        }

        internal static void SkompresujI_ZaszyfrujPlik(MemoryStream strumienWejsciowy, string plik)
        {
            // rozmiar strumienia wejsciowego
            int rozm = 0;
            rozm = (int)strumienWejsciowy.Length;
            byte[] dane_wejsciowe = new byte[rozm];
            dane_wejsciowe = strumienWejsciowy.ToArray();

            // kompresja
            GZipStream stream_kompresji;
            MemoryStream kompresja = new MemoryStream();
            // The true argument leaves kompresja open. Closing the GZipStream then writes the gzip
            // footer while the memory stream can still be encrypted.
            stream_kompresji = new GZipStream(kompresja, CompressionMode.Compress, true);
            stream_kompresji.Write(dane_wejsciowe, 0, dane_wejsciowe.Length);

            // zamykanie streamu kompresji
            stream_kompresji.Close();

            // szyfrowanie
            ZaszyfrujPlikBinarny(kompresja, plik);

            // sprzątanko końcowe
            kompresja.Close();
        }

        private static void ZaszyfrujPlikBinarny(MemoryStream strumienWejsciowy, string plik)
        {
            FileStream plik_zaszyfrowany = new FileStream(plik, FileMode.Create, FileAccess.Write);
            DESCryptoServiceProvider szyfrant = UtworzSzyfranta();
            CryptoStream strumien_szyfrujacy = new CryptoStream(plik_zaszyfrowany, szyfrant.CreateEncryptor(), CryptoStreamMode.Write);
            
            // ToArray copies the whole buffer whatever the stream's Position is, so the position
            // left by compression does not matter.
            strumien_szyfrujacy.Write(strumienWejsciowy.ToArray(), 0, (int)strumienWejsciowy.Length);

            strumien_szyfrujacy.Close();
            plik_zaszyfrowany.Close();
            strumienWejsciowy.Close();
        }

        /// <summary>
        /// Decryption happens only as the caller reads. The caller owns the returned reader, and
        /// closing it closes the CryptoStream and the file beneath it.
        /// </summary>
        public static StreamReader OdszyfrujPlikTekstowy(string plik)
        {
            FileStream plik_zaszyfrowany = new FileStream(plik, FileMode.Open, FileAccess.Read);
            DESCryptoServiceProvider szyfrant = UtworzSzyfranta();
            CryptoStream strumien_deszyfrujacy = new CryptoStream(plik_zaszyfrowany, szyfrant.CreateDecryptor(), CryptoStreamMode.Read);
            StreamReader plik_czytany = new StreamReader(strumien_deszyfrujacy);

            return (plik_czytany);
        }

        internal static MemoryStream OdszyfrujI_ZdekompresujPlik(string plik)
        {
            MemoryStream stream_odszyfrowany = OdszyfrujPlikBinarny(plik);

            // odkompresowanie
            GZipStream dekompresja = new GZipStream(stream_odszyfrowany, CompressionMode.Decompress, true);

            byte[] data;
            MemoryStream wynik_kompresji = new MemoryStream();
            data = new byte[1000];
            int wynik = 0;
            // Decompressed bytes are copied in chunks of up to 1000. For example, 2500 bytes are
            // read as 1000, 1000 and 500, and the loop ends when Read returns 0. The returned
            // stream's Position is at its end.
            while ((wynik = dekompresja.Read(data, 0, 1000)) > 0)
            {
                wynik_kompresji.Write(data, 0, wynik);
            }

            dekompresja.Close();

            // sprzątanko końcowe
            stream_odszyfrowany.Close();

            return ( wynik_kompresji );
        }

        private static MemoryStream OdszyfrujPlikBinarny(string plik)
        {
            FileStream fs = new FileStream(plik, FileMode.Open, FileAccess.Read);
            DESCryptoServiceProvider szyfrant = UtworzSzyfranta();
            CryptoStream cs = new CryptoStream(fs, szyfrant.CreateDecryptor(), CryptoStreamMode.Read);
            MemoryStream wynik;
            // The buffer has the ciphertext's length, which padding rounds up to whole 8-byte
            // blocks. For example, 20 plaintext bytes are stored as 24, so the buffer can end with
            // zero bytes past the decrypted data.
            byte[] data = new byte[fs.Length];

            cs.Read(data, 0, data.Length);
            cs.Close();
            fs.Close();
            wynik = new MemoryStream(data);
            return (wynik);
        }

    }
}
