// Replacement written for this project (ALLARA), not the vendor's code: a plain stand-in for the Crystal Reports
// report engine, with only the members the program calls. It loads no report definition (.rpt); it holds what the
// program hands a report (its tables' rows and its subreports) and writes them as plain lines to the file asked
// for, in the format asked for: a real PDF through PDFsharp, RTF for Word and rich text, an Excel XML sheet, HTML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace CrystalDecisions.Shared
{
    public enum ExportFormatType { NoFormat, CrystalReport, RichText, WordForWindows, Excel, PortableDocFormat, HTML32, HTML40, ExcelRecord, Text, CharacterSeparatedValues, TabSeperatedText, EditableRTF, Xml, RPTR, ExcelWorkbook }

    public class ExportOptions { }

    public class RequestContext { }
}

namespace CrystalDecisions.ReportSource
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;

    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }

    public class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    using CrystalDecisions.Shared;
    using PdfSharp.Drawing;
    using PdfSharp.Pdf;

    public class Section
    {
        public Section(int index) { Index = index; }
        public int Index { get; private set; }
    }

    public class Sections
    {
        private readonly List<Section> sekcje = new List<Section>();
        /// <summary>
        /// The real engine's sections come from the loaded report definition. This stub makes a new
        /// section for any index asked for, filling in every index below it.
        /// </summary>
        public Section this[int index]
        {
            get
            {
                while (sekcje.Count <= index) sekcje.Add(new Section(sekcje.Count));
                return sekcje[index];
            }
        }
    }

    public class ReportDefinition
    {
        private readonly Sections sections = new Sections();
        public Sections Sections { get { return sections; } }
    }

    /// <summary>
    /// A report: its name, the rows handed to it and its subreports in the order they were opened.
    /// </summary>
    public class ReportDocument : Component
    {
        private readonly ReportDefinition reportDefinition = new ReportDefinition();
        private readonly List<ReportDocument> podraporty = new List<ReportDocument>();
        private List<object> wiersze = new List<object>();
        private string nazwa = "";

        public ReportDefinition ReportDefinition { get { return reportDefinition; } }

        /// <summary>Only the definition's name is kept: the stand-in reads no layout.</summary>
        public virtual void Load(string filename)
        {
            nazwa = Path.GetFileNameWithoutExtension(filename ?? "");
        }

        /// <summary>
        /// Unlike the engine, which binds data to the tables of a loaded layout, this stub keeps a
        /// flat list of rows. A DataTable is read row by row, and each call replaces the rows from
        /// the last call.
        /// </summary>
        public virtual void SetDataSource(IEnumerable dataSet)
        {
            wiersze = new List<object>();
            if (dataSet is DataTable)
                dataSet = ((DataTable)dataSet).Rows;
            if (dataSet != null)
                foreach (object wiersz in dataSet) wiersze.Add(wiersz);
        }

        /// <summary>
        /// The real engine opens only subreports that the loaded definition contains. This stub
        /// matches an earlier subreport by file name without extension and creates a new one for
        /// any other name.
        /// </summary>
        public virtual ReportDocument OpenSubreport(string subreportName)
        {
            ReportDocument podraport = podraporty.FirstOrDefault(p => p.nazwa == Path.GetFileNameWithoutExtension(subreportName));
            if (podraport == null)
            {
                podraport = new ReportDocument();
                podraport.Load(subreportName);
                podraporty.Add(podraport);
            }
            return podraport;
        }

        /// <summary>
        /// The engine renders the report layout. This stub writes only titles and row fields, or
        /// pictures in PDF, in order, and a thrown export can leave a partly written file behind.
        /// </summary>
        public virtual void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            using (FileStream plik = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                Zapisz(formatType, plik);
        }

        /// <summary>
        /// The stream is rewound to 0 so the caller can read it from the start.
        /// </summary>
        public virtual Stream ExportToStream(ExportFormatType formatType)
        {
            MemoryStream strumien = new MemoryStream();
            Zapisz(formatType, strumien);
            strumien.Position = 0;
            return strumien;
        }

        /// <summary>
        /// This is empty: no resources are released, unlike the engine's Close.
        /// </summary>
        public virtual void Close() { }

        private string Tytul
        {
            get
            {
                ReportClass klasa = this as ReportClass;
                return nazwa.Length > 0 || klasa == null ? nazwa : Path.GetFileNameWithoutExtension(klasa.ResourceName ?? "");
            }
        }

        /// <summary>A block per report: its title and its rows, each row as its text fields and its pictures.</summary>
        private class Blok
        {
            public string Tytul;
            public bool Glowny;
            public List<Wiersz> Wiersze = new List<Wiersz>();
        }

        private class Wiersz
        {
            public List<string> Pola = new List<string>();
            public List<byte[]> Obrazy = new List<byte[]>();
        }

        private IEnumerable<Blok> Bloki(bool glowny)
        {
            Blok blok = new Blok { Tytul = Tytul, Glowny = glowny };
            foreach (object w in wiersze) blok.Wiersze.Add(NaWiersz(w));
            yield return blok;
            foreach (ReportDocument podraport in podraporty)
                foreach (Blok b in podraport.Bloki(false)) yield return b;
        }

        private static bool Prosty(Type typ)
        {
            return typ.IsPrimitive || typ.IsEnum || typ == typeof(string) || typ == typeof(decimal) || typ == typeof(DateTime);
        }

        private static Wiersz NaWiersz(object w)
        {
            Wiersz wiersz = new Wiersz();
            if (w == null) return wiersz;
            if (w is DataRow)
            {
                foreach (object wartosc in ((DataRow)w).ItemArray)
                {
                    if (wartosc is byte[]) wiersz.Obrazy.Add((byte[])wartosc);
                    else if (wartosc != null && !(wartosc is DBNull)) wiersz.Pola.Add(Convert.ToString(wartosc));
                }
                return wiersz;
            }
            if (Prosty(w.GetType()))
            {
                wiersz.Pola.Add(Convert.ToString(w));
                return wiersz;
            }
            PropertyInfo[] wlasnosci = w.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToArray();
            // Text fields are the row's content; numbers count only in rows that hand over no text.
            bool tylkoLiczby = !wlasnosci.Any(p => p.PropertyType == typeof(string));
            foreach (PropertyInfo p in wlasnosci)
            {
                object wartosc = p.GetValue(w, null);
                if (p.PropertyType == typeof(byte[]))
                {
                    if (wartosc != null) wiersz.Obrazy.Add((byte[])wartosc);
                }
                else if (p.PropertyType == typeof(string) || (tylkoLiczby && Prosty(p.PropertyType)))
                    wiersz.Pola.Add(Convert.ToString(wartosc).Trim());
            }
            // Empty fields between filled ones stay, so each field keeps its column; the empty tail goes.
            while (wiersz.Pola.Count > 0 && wiersz.Pola[wiersz.Pola.Count - 1].Length == 0)
                wiersz.Pola.RemoveAt(wiersz.Pola.Count - 1);
            return wiersz;
        }

        /// <summary>
        /// Formats the engine can export, such as CrystalReport and Xml, throw
        /// NotSupportedException here. The main report's block comes first, followed by each
        /// subreport's blocks in the order they were opened.
        /// </summary>
        private void Zapisz(ExportFormatType format, Stream strumien)
        {
            List<Blok> bloki = Bloki(true).ToList();
            switch (format)
            {
                case ExportFormatType.PortableDocFormat:
                    ZapiszPdf(bloki, strumien);
                    break;
                case ExportFormatType.RichText:
                case ExportFormatType.EditableRTF:
                case ExportFormatType.WordForWindows:
                    ZapiszTekst(ZrobRtf(bloki), Encoding.ASCII, strumien);
                    break;
                case ExportFormatType.Excel:
                case ExportFormatType.ExcelRecord:
                case ExportFormatType.ExcelWorkbook:
                    ZapiszTekst(ZrobArkusz(bloki), new UTF8Encoding(false), strumien);
                    break;
                case ExportFormatType.HTML32:
                case ExportFormatType.HTML40:
                    ZapiszTekst(ZrobHtml(bloki), new UTF8Encoding(false), strumien);
                    break;
                case ExportFormatType.Text:
                case ExportFormatType.CharacterSeparatedValues:
                case ExportFormatType.TabSeperatedText:
                    ZapiszTekst(ZrobTekst(bloki), new UTF8Encoding(false), strumien);
                    break;
                default:
                    throw new NotSupportedException("Format eksportu nieobsługiwany: " + format);
            }
        }

        private static void ZapiszTekst(string tekst, Encoding kodowanie, Stream strumien)
        {
            byte[] bajty = kodowanie.GetBytes(tekst);
            strumien.Write(bajty, 0, bajty.Length);
            strumien.Flush();
        }

        private static string ZrobTekst(List<Blok> bloki)
        {
            StringBuilder sb = new StringBuilder();
            foreach (Blok b in bloki)
            {
                sb.AppendLine("[" + b.Tytul + "]");
                foreach (Wiersz w in b.Wiersze)
                    if (w.Pola.Count > 0) sb.AppendLine(string.Join("\t", w.Pola.Select(p => p.Replace("\r", "").Replace("\n", " "))));
            }
            return sb.ToString();
        }

        private static string ZrobHtml(List<Blok> bloki)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<!DOCTYPE html>");
            sb.AppendLine("<html><head><meta charset=\"utf-8\"><title>" + Tekst(bloki[0].Tytul) + "</title></head><body>");
            foreach (Blok b in bloki)
            {
                sb.AppendLine((b.Glowny ? "<h1>" : "<h2>") + Tekst(b.Tytul) + (b.Glowny ? "</h1>" : "</h2>"));
                sb.AppendLine("<table border=\"1\" cellspacing=\"0\" cellpadding=\"3\">");
                foreach (Wiersz w in b.Wiersze)
                {
                    if (w.Pola.Count == 0) continue;
                    sb.Append("<tr>");
                    foreach (string p in w.Pola)
                        sb.Append("<td>" + Tekst(p).Replace("\r", "").Replace("\n", "<br>") + "</td>");
                    sb.AppendLine("</tr>");
                }
                sb.AppendLine("</table>");
            }
            sb.AppendLine("</body></html>");
            return sb.ToString();
        }

        /// <summary>Escapes the characters markup reserves; other letters stay as they are (the file is UTF-8).</summary>
        private static string Tekst(string tekst)
        {
            return (tekst ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
        }

        private static string ZrobArkusz(List<Blok> bloki)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            sb.AppendLine("<?mso-application progid=\"Excel.Sheet\"?>");
            sb.AppendLine("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">");
            sb.AppendLine("<Worksheet ss:Name=\"Raport\"><Table>");
            foreach (Blok b in bloki)
            {
                sb.AppendLine("<Row><Cell><Data ss:Type=\"String\">" + Tekst(b.Tytul) + "</Data></Cell></Row>");
                foreach (Wiersz w in b.Wiersze)
                {
                    if (w.Pola.Count == 0) continue;
                    sb.Append("<Row>");
                    foreach (string p in w.Pola)
                        sb.Append("<Cell><Data ss:Type=\"String\">" + Tekst(p.Replace("\r", "")) + "</Data></Cell>");
                    sb.AppendLine("</Row>");
                }
            }
            sb.AppendLine("</Table></Worksheet></Workbook>");
            return sb.ToString();
        }

        private static string Rtf(string tekst)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char z in tekst.Replace("\r", ""))
            {
                if (z == '\\' || z == '{' || z == '}') sb.Append('\\').Append(z);
                else if (z == '\n') sb.Append("\\line ");
                else if (z == '\t') sb.Append("\\tab ");
                else if (z > 127) sb.Append("\\u" + (short)z + "?");
                else sb.Append(z);
            }
            return sb.ToString();
        }

        private static string ZrobRtf(List<Blok> bloki)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("{\\rtf1\\ansi\\ansicpg1250\\deff0{\\fonttbl{\\f0\\fswiss Arial;}}\\fs18");
            foreach (Blok b in bloki)
            {
                // Main titles use font size 28 and subreport titles 22. Both use RTF half-points,
                // which come to 14 pt and 11 pt.
                sb.AppendLine("\\pard\\sb120\\b\\fs" + (b.Glowny ? "28 " : "22 ") + Rtf(b.Tytul) + "\\b0\\fs18\\par");
                foreach (Wiersz w in b.Wiersze)
                    if (w.Pola.Count > 0) sb.AppendLine("\\pard " + string.Join("\\tab ", w.Pola.Select(Rtf)) + "\\par");
            }
            sb.AppendLine("}");
            return sb.ToString();
        }

        /// <summary>
        /// The result is a plain list with no layout. A picture comes before its row's text, and
        /// text fields are joined with " | " and wrapped to the page width.
        /// </summary>
        private static void ZapiszPdf(List<Blok> bloki, Stream strumien)
        {
            StubyWydrukow.CzcionkiPdf.Przygotuj();
            using (PdfDocument dokument = new PdfDocument())
            {
                dokument.Info.Title = bloki[0].Tytul;
                PisarzPdf pisarz = new PisarzPdf(dokument);
                foreach (Blok b in bloki)
                {
                    pisarz.Y += 4;
                    pisarz.Linia(b.Tytul, b.Glowny ? pisarz.Tytulowa : pisarz.Gruba);
                    foreach (Wiersz w in b.Wiersze)
                    {
                        foreach (byte[] obraz in w.Obrazy) pisarz.Obraz(obraz);
                        if (w.Pola.Count > 0) pisarz.Linia(string.Join("   |   ", w.Pola), pisarz.Zwykla);
                    }
                }
                pisarz.Zamknij();
                dokument.Save(strumien, false);
            }
        }

        /// <summary>Lays lines and pictures down A4 pages, opening a new page when one is full.</summary>
        private class PisarzPdf
        {
            private const double margines = 40;
            private readonly PdfDocument dokument;
            private XGraphics g;
            private double szerokosc, wysokosc;
            public double Y;
            public readonly XFont Zwykla = new XFont("Arial", 9, XFontStyleEx.Regular);
            public readonly XFont Gruba = new XFont("Arial", 11, XFontStyleEx.Bold);
            public readonly XFont Tytulowa = new XFont("Arial", 14, XFontStyleEx.Bold);

            public PisarzPdf(PdfDocument dokument)
            {
                this.dokument = dokument;
                NowaStrona();
            }

            private void NowaStrona()
            {
                Zamknij();
                PdfPage strona = dokument.AddPage();
                strona.Size = PdfSharp.PageSize.A4;
                g = XGraphics.FromPdfPage(strona);
                szerokosc = strona.Width.Point - 2 * margines;
                wysokosc = strona.Height.Point - margines;
                Y = margines;
            }

            public void Zamknij()
            {
                if (g != null) g.Dispose();
                g = null;
            }

            public void Linia(string tekst, XFont czcionka)
            {
                double h = czcionka.GetHeight() * 1.15;
                foreach (string czesc in Zawin(g, tekst, czcionka, szerokosc))
                {
                    if (Y + h > wysokosc) NowaStrona();
                    g.DrawString(czesc, czcionka, XBrushes.Black, new XRect(margines, Y, szerokosc, h), XStringFormats.TopLeft);
                    Y += h;
                }
            }

            public void Obraz(byte[] obraz)
            {
                try
                {
                    using (MemoryStream ms = new MemoryStream(obraz))
                    using (System.Drawing.Image wczytany = System.Drawing.Image.FromStream(ms))
                    {
                        MemoryStream png = new MemoryStream();
                        wczytany.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                        png.Position = 0;
                        XImage xo = XImage.FromStream(png);
                        // A picture is scaled down, never up, so it fits the text width and at
                        // most 300 points of height.
                        double s = Math.Min(1.0, Math.Min(szerokosc / xo.PointWidth, 300 / xo.PointHeight));
                        if (Y + xo.PointHeight * s > wysokosc) NowaStrona();
                        g.DrawImage(xo, margines, Y, xo.PointWidth * s, xo.PointHeight * s);
                        Y += xo.PointHeight * s + 4;
                    }
                }
                catch (Exception)
                {
                    // A picture that can't be read is left out; the row's text still goes in.
                }
            }
        }

        private static IEnumerable<string> Zawin(XGraphics g, string tekst, XFont czcionka, double szerokosc)
        {
            foreach (string akapit in (tekst ?? "").Replace("\r", "").Replace("\t", "    ").Split('\n'))
            {
                string biezaca = "";
                foreach (string slowo in akapit.Split(' '))
                {
                    string proba = biezaca.Length == 0 ? slowo : biezaca + " " + slowo;
                    // A single word wider than the line is never split. It goes on a line of its
                    // own and may run past the right margin.
                    if (biezaca.Length > 0 && g.MeasureString(proba, czcionka).Width > szerokosc)
                    {
                        yield return biezaca;
                        biezaca = slowo;
                    }
                    else
                        biezaca = proba;
                }
                yield return biezaca;
            }
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
    }
}
