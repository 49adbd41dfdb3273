// Replacement written for this project (ALLARA), not the vendor's code: a plain stand-in for drawing a PDF page
// as a picture. It reads the page count and the pages' sizes through PDFsharp; the picture it gives is the page's
// size at the resolution asked for, blank (white): no renderer is at hand to draw the page's content.
using System;
using System.Collections.Generic;
using System.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace O2S.Components.PDFRender4NET
{
    public class PDFFile : IDisposable
    {
        private readonly List<SizeF> strony = new List<SizeF>();

        private PDFFile(string fileName)
        {
            using (PdfDocument dokument = PdfReader.Open(fileName, PdfDocumentOpenMode.Import))
                foreach (PdfPage strona in dokument.Pages)
                    strony.Add(new SizeF((float)strona.Width.Point, (float)strona.Height.Point));
        }

        public static PDFFile Open(string fileName)
        {
            return new PDFFile(fileName);
        }

        public string SerialNumber { get; set; }

        public int PageCount { get { return strony.Count; } }

        /// <summary>The page (numbered from 0) as a white picture of its size at dpi dots per inch.</summary>
        public Bitmap GetPageImage(int pageNumber, double dpi)
        {
            SizeF rozmiar = strony[pageNumber];
            Bitmap obraz = new Bitmap(Math.Max(1, (int)(rozmiar.Width * dpi / 72)), Math.Max(1, (int)(rozmiar.Height * dpi / 72)));
            using (Graphics g = Graphics.FromImage(obraz))
                g.Clear(Color.White);
            return obraz;
        }

        public void Dispose()
        {
            strony.Clear();
        }
    }
}
