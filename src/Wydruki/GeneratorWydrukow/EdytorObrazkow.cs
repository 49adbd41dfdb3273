using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace ALLARA.Wydruki.GeneratorWydrukow
{
    /// <summary>
    /// Prepares photos for the reports' image fields.
    /// </summary>
    static class EdytorObrazkow
    {
        /// <summary>
        /// Scales the picture down, keeping its proportions, to fit within maxWidth by maxHeight,
        /// and returns it as JPEG bytes. A picture that already fits keeps its size; no picture
        /// gives null, so the report shows none.
        /// </summary>
        public static byte[] przeskalujObrazek(Bitmap obrazek, int maxWidth, int maxHeight)
        {
            if (null == obrazek)
                return null;

            double skala = Math.Min(1.0, Math.Min((double)maxWidth / obrazek.Width, (double)maxHeight / obrazek.Height));
            int szerokosc = Math.Max(1, (int)(obrazek.Width * skala));
            int wysokosc = Math.Max(1, (int)(obrazek.Height * skala));

            using (Bitmap wynik = new Bitmap(szerokosc, wysokosc))
            using (Graphics grafika = Graphics.FromImage(wynik))
            using (MemoryStream ms = new MemoryStream())
            {
                grafika.InterpolationMode = InterpolationMode.HighQualityBicubic;
                grafika.Clear(Color.White);
                grafika.DrawImage(obrazek, 0, 0, szerokosc, wysokosc);
                wynik.Save(ms, ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }
    }
}
