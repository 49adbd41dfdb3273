/*
 * Draws an energy-per-area chart. A scale-bar image carries an arrow and label for the assessed
 * value, plus one or two reference arrows with labels. Each arrow is placed in proportion to where
 * its value falls on a 500 or 1000 scale. RysujWykres does the drawing and returns the bitmap,
 * Wykres encodes it as BMP bytes, and EksportujWykresDoPliku writes it to a file. All positions
 * are fixed pixel coordinates matched to the bar images, so replacing those images means retuning
 * the numbers.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using ALLARA.Wydruki.GeneratorWydrukow;
using ALLARA.Wydruki.GeneratorWydrukow.Raporty;
using ALLARA.Wydruki.GeneratorWydrukow.Raporty.Podraporty_Przegrody;

using CrystalDecisions;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

using O2S.Components.PDF4NET;
using System.Deployment.Application;


namespace ALLARA.Wydruki.GeneratorWykresow
    {
    class MalarzWykresow
        {
        /// <summary>
        /// Returns the same chart that RysujWykres draws, encoded as an uncompressed BMP byte
        /// array.
        /// </summary>
        public byte[] Wykres(WarunkiTechniczne wt, String opis, String opisNowyRef, String opisPrzebudowanyRef,
            decimal obiektOceniany, decimal refNowy, decimal refPrzebudowa, SkalaWykresu skala)
            {

            MemoryStream ms = new MemoryStream();
            Bitmap b;

            b = RysujWykres(wt, opis, opisNowyRef, opisPrzebudowanyRef, obiektOceniany, refNowy, refPrzebudowa, skala);
            b.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
            
            return ms.ToArray();
            }

        public void EksportujWykresDoPliku(WarunkiTechniczne wt, String sciezkaDoPliku, String opis, String opisNowyRef, String opisPrzebudowanyRef,
            decimal obiektOceniany, decimal refNowy, decimal refPrzebudowa, SkalaWykresu skala)
            {
            Bitmap b;

            b = RysujWykres(wt, opis, opisNowyRef, opisPrzebudowanyRef, obiektOceniany, refNowy, refPrzebudowa, skala);
            // The file is always written as JPEG, whatever extension the path has. It goes through
            // a file stream, which takes the path the way every other printout's file does.
            using (FileStream plik = File.Create(sciezkaDoPliku))
                b.Save(plik, System.Drawing.Imaging.ImageFormat.Jpeg);
            }

        /// <summary>
        /// The caller receives a new bitmap the size of the chosen bar image.
        /// </summary>
        public Bitmap RysujWykres(WarunkiTechniczne wt, String opis, String opisNowyRef, String opisPrzebudowanyRef,
            decimal obiektOceniany, decimal refNowy, decimal refPrzebudowa, SkalaWykresu skala)
        {
            //sluzy do wskazania ktore wskazowki sa w rejonie 500, a ktore w rejonie 1000
            decimal wielkoscRejonu = 500;

            Bitmap paskWykresu;
            Bitmap strzalka;
            Bitmap strzalkaRef;
            Bitmap obrazWykresu;

            // The three values are rounded and formatted with the print settings, then given the
            // kWh/(m²rok) unit for the labels.
            String ebo = Math.Round(obiektOceniany, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia) + " kWh/(m²rok)";
            String rr = Math.Round(refNowy, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia) + " kWh/(m²rok)";
            String rrp = Math.Round(refPrzebudowa, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia) + " kWh/(m²rok)";
            // Only max500 selects the 500 bar; any other scale uses the 1000 bar, and
            // wielkoscRejonu becomes the value that maps to the right end of the track.
            if (SkalaWykresu.max500 == skala)
                {
                paskWykresu = new Bitmap(ALLARA.Wydruki.GeneratorWykresow.ElementyWykresu.pasek_500);
                wielkoscRejonu = 500;
                }
            else
                {
                paskWykresu = new Bitmap(ALLARA.Wydruki.GeneratorWykresow.ElementyWykresu.pasek_1000);
                wielkoscRejonu = 1000;
                }


            strzalka = new Bitmap(ALLARA.Wydruki.GeneratorWykresow.ElementyWykresu.strzalka);
            strzalkaRef = new Bitmap(ALLARA.Wydruki.GeneratorWykresow.ElementyWykresu.strzalkaRef);

            // Blank canvas the size of the bar; the bar is then copied onto it at the origin
            // without scaling.
            obrazWykresu = new Bitmap(paskWykresu.Width, paskWykresu.Height);
            Graphics g = Graphics.FromImage(obrazWykresu);

            // The assessed-value arrow moves along x from 80 to 1640 at y 130, and its label moves
            // from x 10 to 1400 at y 20.
            int mobPasekPoczXStrzalki = 80;
            int mobPasekPoczYStrzalki = 130;
            int mobPasekKoniecXStrzalki = 1640;
            int mobPozycjaX = 0;
            int mobPozycjaY = 0;
            float mobPozycjaXOpisuRealnego = 10f;
            float mobPozycjaYOpisuRealnego = 20f;
            float mobPozycjaXRefRealnego = 1400f;
            float mobPozycjaXOpisuRefRealnego = 0f;
            float mobPozycjaYOpisuRefRealnego = 0f;

            //konstrukcja referencyjna
            int zrlPasekPoczXRef = 93;
            // Both reference arrows share one track, x 93 to 1660 at y 432, with their labels at y
            // 470.
            int zrlPasekPoczYRef = 432;
            int zrlPasekKoniecXRef = 1660;
            int zrlPozycjaXRef = 0;
            int zrlPozycjaYRef = 0;
            float zrlPozycjaXOpisuRefNowejKonstrukcji = 10f;
            float zrlPozycjaYOpisuRefNowejKonstrukcji = 470f;
            float zrlPozycjaXRefNowejKonstrukcjiOpisu = 1400f;
            float zrlPozycjaXOpisuRefNowej = 0f;
            float zrlPozycjaYOpisuRefNowej = 0f;

            //konstrukcja przebudowana referencyjna
            int zrlPasekPoczXRefPrzeb = 93;
            int zrlPasekPoczYRefPrzeb = 432;
            int zrlPasekKoniecXRefPrzeb = 1660;
            int zrlPozycjaXRefPrzeb = 0;
            int zrlPozycjaYRefPrzeb = 0;
            float zrlPozycjaXOpisuRefPrzebudowanej = 10f;
            float zrlPozycjaYOpisuRefPrzebudowanej = 470f;
            float zrlPozycjaXRefPrzebudowanejOpisu = 1400f;
            float zrlPozycjaXOpisuRefPrzeb = 0f;
            float zrlPozycjaYOpisuRefPrzeb = 0f;



            g.DrawImageUnscaled(paskWykresu, 0, 0);
            g.Save();

            mobPozycjaY = mobPasekPoczYStrzalki;
            mobPozycjaYOpisuRefRealnego = mobPozycjaYOpisuRealnego;



            // A value above the scale pins the arrow at x 1700, past the end of the track, and
            // leaves the label at x 0.
            if (obiektOceniany > wielkoscRejonu)
                {
                mobPozycjaX = 1700;
                mobPozycjaYOpisuRefRealnego = mobPozycjaYOpisuRealnego;
                }
            else
                {
                // A value under 1 truncates to 0, so both the arrow and the label stay at x 0,
                // left of where the track starts.
                if (0 != (int)obiektOceniany)
                    {
                    // Linear mapping: on the 500 scale a value of 250 gives 1560/500*250+80 = 860
                    // for the arrow and 1390/500*250+10 = 705 for the label.
                    mobPozycjaX = (int)(((mobPasekKoniecXStrzalki - mobPasekPoczXStrzalki) / wielkoscRejonu) * obiektOceniany) + mobPasekPoczXStrzalki;
                    mobPozycjaXOpisuRefRealnego = (int)(((mobPozycjaXRefRealnego - mobPozycjaXOpisuRealnego) / (float)wielkoscRejonu) * (float)obiektOceniany) + mobPozycjaXOpisuRealnego;
                    }
                }






            ////////////////////////////////////////////////////////
            //parametry dla porownania konstrukcji referencyjnych    
            zrlPozycjaYRef = zrlPasekPoczYRef;
            zrlPozycjaYOpisuRefNowej = zrlPozycjaYOpisuRefNowejKonstrukcji;
            if (refNowy > wielkoscRejonu)
                {
                zrlPozycjaXRef = 1700;
                zrlPozycjaYOpisuRefNowej = zrlPozycjaYOpisuRefNowejKonstrukcji;
                }
            else
                {
                if (0 != (int)refNowy)
                    {
                    // Same mapping on the reference track, but the label is moved 145 px left of
                    // its proportional spot. For example, 250 on the 500 scale gives an arrow at
                    // 1567/500*250 = 783.5, truncated to 783, plus 93 = 876, and a label at
                    // 695+10-145 = 560.
                    zrlPozycjaXRef = (int)(((zrlPasekKoniecXRef - zrlPasekPoczXRef) / wielkoscRejonu) * refNowy) + zrlPasekPoczXRef;
                    zrlPozycjaXOpisuRefNowej = (int)(((zrlPozycjaXRefNowejKonstrukcjiOpisu - zrlPozycjaXOpisuRefNowejKonstrukcji) / (float)wielkoscRejonu) * (float)refNowy) + zrlPozycjaXOpisuRefNowejKonstrukcji - 145;
                    }
                }


            ////////////////////////////////////////////////////////
            //parametry dla porownania konstrukcji referencyjnych    
            zrlPozycjaYRefPrzeb = zrlPasekPoczYRefPrzeb;
            zrlPozycjaYOpisuRefPrzeb = zrlPozycjaYOpisuRefPrzebudowanej;
            if (refPrzebudowa > wielkoscRejonu)
                {
                zrlPozycjaXRefPrzeb = 1700;
                zrlPozycjaYOpisuRefPrzeb = zrlPozycjaYOpisuRefPrzebudowanej;
                }
            else
                {
                if (0 != (int)refPrzebudowa)
                    {
                    zrlPozycjaXRefPrzeb = (int)(((zrlPasekKoniecXRefPrzeb - zrlPasekPoczXRefPrzeb) / wielkoscRejonu) * refPrzebudowa) + zrlPasekPoczXRefPrzeb;
                    // The rebuilt-reference label is shifted 150 px right instead, so with equal
                    // values the two reference labels sit on opposite sides of the shared arrow
                    // position.
                    zrlPozycjaXOpisuRefPrzeb = (int)(((zrlPozycjaXRefPrzebudowanejOpisu - zrlPozycjaXOpisuRefPrzebudowanej) / (float)wielkoscRejonu) * (float)refPrzebudowa) + zrlPozycjaXOpisuRefPrzebudowanej + 150;

                    }
                }











            ////////////////////////////////////////////////////////
            //rysowanie strzalek
            g.DrawImageUnscaled(strzalka, mobPozycjaX, mobPozycjaY);
            g.Save();

            // Drawing order decides what overlaps: the bar goes first, then the assessed arrow,
            // then its 30-point label on top.
            Font stringFont2 = new Font(FontFamily.GenericSansSerif, 30, FontStyle.Bold);
            SolidBrush stringBrush2 = new SolidBrush(Color.Black);
            g.DrawString(opis + "\n" + ebo, stringFont2, stringBrush2, mobPozycjaXOpisuRefRealnego, mobPozycjaYOpisuRefRealnego);
            g.Save();


            stringFont2 = new Font(FontFamily.GenericSansSerif, 20, FontStyle.Bold);
            stringBrush2 = new SolidBrush(Color.Black);
            // The heading shows wt by its enum name, and only WT2008 adds the opisNowyRef line
            // between the heading and the value.
            g.DrawString("Wg wymagań "+wt+"²\n"+( (WarunkiTechniczne.WT2008 == wt)?(opisNowyRef+"\n"):("")) + rr, stringFont2, stringBrush2, zrlPozycjaXOpisuRefNowej, zrlPozycjaYOpisuRefNowej);
            g.Save();

            //rysowanie referencyja konstrukcja nowa
            g.DrawImageUnscaled(strzalkaRef, zrlPozycjaXRef, zrlPozycjaYRef);

            stringFont2 = new Font(FontFamily.GenericSansSerif, 20, FontStyle.Bold);
            stringBrush2 = new SolidBrush(Color.Black);
            // The rebuilt-reference label and its second arrow appear only for WT2008; any other
            // condition shows a single reference.
            if (WarunkiTechniczne.WT2008 == wt)
            {
                g.DrawString("Wg wymagań " + wt + "²\n" + opisPrzebudowanyRef + "\n" + rrp, stringFont2, stringBrush2, zrlPozycjaXOpisuRefPrzeb, zrlPozycjaYOpisuRefPrzeb);
                g.Save();

                //rysowanie referencyjna konstrukcja przebudowana
                g.DrawImageUnscaled(strzalkaRef, zrlPozycjaXRefPrzeb, zrlPozycjaYRefPrzeb);
                g.Save();
            }
            return obrazWykresu;
            }
        }
    }
