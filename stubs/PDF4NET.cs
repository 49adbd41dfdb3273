// Replacement written for this project (ALLARA), not the vendor's code: the PDF file members the program calls,
// handing on to PDFsharp for opening, joining, drawing text and saving (with the document's properties and the
// protection asked for).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using PdfSharp.Drawing;
using PdfSharp.Pdf.IO;
using Sharp = PdfSharp.Pdf;

namespace O2S.Components.PDF4NET.Graphics.Shapes
{
    [Flags]
    public enum TextAlign { Left = 1, Center = 2, Right = 4, Top = 8, VCenter = 16, Bottom = 32 }
}

namespace O2S.Components.PDF4NET.Graphics.Fonts { }

namespace O2S.Components.PDF4NET.Graphics
{
    public enum FontFace { Arial, Helvetica, TimesRoman, Courier }

    public class PDFColor
    {
        public PDFColor(System.Drawing.Color color) { Color = color; }
        public System.Drawing.Color Color { get; private set; }
    }

    public class PDFBrush
    {
        public PDFBrush(PDFColor color) { Color = color; }
        public PDFColor Color { get; private set; }
    }

    public class PDFPen
    {
        public PDFPen(PDFColor color, double width) { Color = color; Width = width; }
        public PDFColor Color { get; private set; }
        public double Width { get; private set; }
    }

    public class PDFFont
    {
        public PDFFont(FontFace fontFace, double size) { FontFace = fontFace; Size = size; }
        public FontFace FontFace { get; private set; }
        public double Size { get; private set; }
        public bool Bold { get; set; }
    }
}

namespace O2S.Components.PDF4NET.IO { }

namespace O2S.Components.PDF4NET.Security
{
    public enum EncryptionKeySize { Key40Bit, Key128Bit, Key128 = Key128Bit, Key256Bit }
    public enum EncryptionAlgorithm { Encrypt_RC4, AES }

    public class PDFSecurityManager
    {
        public EncryptionKeySize KeySize { get; set; }
        public EncryptionAlgorithm EncryptionAlgorithm { get; set; }
        public byte[] OwnerPassword { get; set; }
        public byte[] UserPassword { get; set; }
        public bool AllowPrint { get; set; }
        public bool FullQualityPrint { get; set; }
        public bool AllowModifyDocument { get; set; }
        public bool AllowExtractContent { get; set; }
        public bool AllowInteractiveEdit { get; set; }
        public bool AllowFormsFill { get; set; }
        public bool AllowAccessibilityExtractContent { get; set; }
        public bool AllowAssembleDocument { get; set; }

        /// <summary>Hands the passwords, permissions and algorithm on to the PDFsharp document before it is saved.</summary>
        internal void Zastosuj(Sharp.PdfDocument dokument)
        {
            var ustawienia = dokument.SecuritySettings;
            if (OwnerPassword != null) ustawienia.OwnerPassword = Encoding.ASCII.GetString(OwnerPassword);
            if (UserPassword != null) ustawienia.UserPassword = Encoding.ASCII.GetString(UserPassword);
            if (OwnerPassword == null && UserPassword == null) return;
            // This stub never hands AllowAccessibilityExtractContent on to PDFsharp, whereas
            // PDF4NET writes that permission into the saved file.
            ustawienia.PermitPrint = AllowPrint;
            ustawienia.PermitFullQualityPrint = FullQualityPrint;
            ustawienia.PermitModifyDocument = AllowModifyDocument;
            ustawienia.PermitExtractContent = AllowExtractContent;
            ustawienia.PermitAnnotations = AllowInteractiveEdit;
            ustawienia.PermitFormsFill = AllowFormsFill;
            ustawienia.PermitAssembleDocument = AllowAssembleDocument;
            // A Key256Bit key size gets no 256-bit key in this stub: AES is set up as 128-bit AES
            // and any other case falls to 128-bit RC4, whereas PDF4NET encrypts with a 256-bit key
            // when asked.
            if (EncryptionAlgorithm == EncryptionAlgorithm.AES)
                dokument.SecurityHandler.SetEncryptionToV4UsingAES(true);
            else if (KeySize == EncryptionKeySize.Key40Bit)
                dokument.SecurityHandler.SetEncryptionToV1();
            else
                dokument.SecurityHandler.SetEncryptionToV2With128Bits();
        }
    }
}

namespace O2S.Components.PDF4NET
{
    using O2S.Components.PDF4NET.Graphics;
    using O2S.Components.PDF4NET.Graphics.Shapes;

    public class PDFDocumentInformation
    {
        private readonly Sharp.PdfDocumentInformation info;
        internal PDFDocumentInformation(Sharp.PdfDocumentInformation info) { this.info = info; }
        public string Author { get { return info.Author; } set { info.Author = value; } }
        public string Title { get { return info.Title; } set { info.Title = value; } }
        public string Creator { get { return info.Creator; } set { info.Creator = value; } }
        public string Subject { get { return info.Subject; } set { info.Subject = value; } }
    }

    /// <summary>Draws on a page, over its content or (under) behind it.</summary>
    public class PDFCanvas
    {
        private readonly Sharp.PdfPage strona;
        private readonly XGraphicsPdfPageOptions opcje;

        internal PDFCanvas(Sharp.PdfPage strona, XGraphicsPdfPageOptions opcje)
        {
            this.strona = strona;
            this.opcje = opcje;
        }

        /// <summary>Text at (x, y) in points from the top left, turned by angle degrees counterclockwise about that point.</summary>
        public void DrawText(string text, PDFFont font, PDFPen pen, PDFBrush brush, double x, double y, double angle, TextAlign align)
        {
            StubyWydrukow.CzcionkiPdf.Przygotuj();
            // The font's FontFace is ignored in this stub: every text is drawn as Arial at the
            // given size and weight, whereas PDF4NET draws the face asked for (Helvetica, Times
            // Roman or Courier).
            XFont czcionka = new XFont("Arial", font.Size, font.Bold ? XFontStyleEx.Bold : XFontStyleEx.Regular);
            XBrush pedzel = new XSolidBrush(XColor.FromArgb((brush ?? new PDFBrush(new PDFColor(System.Drawing.Color.Black))).Color.Color.ToArgb()));
            XStringFormat format = new XStringFormat
            {
                Alignment = (align & TextAlign.Center) != 0 ? XStringAlignment.Center : (align & TextAlign.Right) != 0 ? XStringAlignment.Far : XStringAlignment.Near,
                LineAlignment = (align & TextAlign.VCenter) != 0 ? XLineAlignment.Center : (align & TextAlign.Bottom) != 0 ? XLineAlignment.Far : XLineAlignment.Near
            };
            using (XGraphics g = XGraphics.FromPdfPage(strona, opcje))
            {
                if (angle != 0) g.RotateAtTransform(-angle, new XPoint(x, y));
                g.DrawString(text, czcionka, pedzel, new XPoint(x, y), format);
            }
        }
    }

    public class PDFPage
    {
        internal readonly Sharp.PdfPage strona;
        internal PDFPage(Sharp.PdfPage strona)
        {
            this.strona = strona;
            Canvas = new PDFCanvas(strona, XGraphicsPdfPageOptions.Append);
        }
        public PDFCanvas Canvas { get; private set; }
        public double Width { get { return strona.Width.Point; } }
        public double Height { get { return strona.Height.Point; } }
    }

    /// <summary>An existing PDF opened for changes: its properties, pages and protection.</summary>
    public class PDFDocument : IDisposable
    {
        private readonly Sharp.PdfDocument dokument;
        private readonly List<PDFPage> strony = new List<PDFPage>();

        public PDFDocument(string fileName) : this(PdfReader.Open(fileName, PdfDocumentOpenMode.Modify)) { }

        public PDFDocument(Stream stream) : this(OtworzStrumien(stream)) { }

        private PDFDocument(Sharp.PdfDocument dokument)
        {
            this.dokument = dokument;
            DocumentInformation = new PDFDocumentInformation(dokument.Info);
            foreach (Sharp.PdfPage strona in dokument.Pages) strony.Add(new PDFFile.PDFImportedPage(strona));
        }

        private static Sharp.PdfDocument OtworzStrumien(Stream stream)
        {
            if (stream.CanSeek) stream.Position = 0;
            return PdfReader.Open(stream, PdfDocumentOpenMode.Modify);
        }

        public PDFDocumentInformation DocumentInformation { get; private set; }
        public O2S.Components.PDF4NET.Security.PDFSecurityManager SecurityManager { get; set; }
        public IList<PDFPage> Pages { get { return strony; } }

        public void Save(string fileName)
        {
            if (SecurityManager != null) SecurityManager.Zastosuj(dokument);
            dokument.Save(fileName);
        }

        public void SaveToStream(Stream stream)
        {
            if (SecurityManager != null) SecurityManager.Zastosuj(dokument);
            dokument.Save(stream, false);
        }

        public void Dispose()
        {
            dokument.Dispose();
        }
    }
}

namespace O2S.Components.PDF4NET.PDFFile
{
    /// <summary>A page read from a file; UnderCanvas draws behind its content.</summary>
    public class PDFImportedPage : PDFPage
    {
        internal PDFImportedPage(Sharp.PdfPage strona) : base(strona)
        {
            UnderCanvas = new PDFCanvas(strona, XGraphicsPdfPageOptions.Prepend);
        }
        public PDFCanvas UnderCanvas { get; private set; }
    }

    public class PDFFile
    {
        /// <summary>Joins the PDFs' pages, in the inputs' order, into one PDF written to output.</summary>
        public static void MergeFiles(Stream output, Stream[] inputs)
        {
            using (Sharp.PdfDocument wynik = new Sharp.PdfDocument())
            {
                foreach (Stream wejscie in inputs)
                {
                    if (wejscie.CanSeek) wejscie.Position = 0;
                    using (Sharp.PdfDocument czesc = PdfReader.Open(wejscie, PdfDocumentOpenMode.Import))
                        foreach (Sharp.PdfPage strona in czesc.Pages) wynik.AddPage(strona);
                }
                wynik.Save(output, false);
            }
        }
    }
}
