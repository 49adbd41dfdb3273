/*
 * Exports the building's partition surface areas to a tab-separated file on the desktop, and
 * handles the form's report buttons. The export handler first builds a fixed list of
 * PowierzchniaPrzegrod rows, one for each partition kind and orientation, with SUMA rows for the
 * directional groups. It then walks every room of each heated lokal, and
 * DodajPowierzchniePrzegrody and DodajPowierzchnieOtworu add areas to the rows that match.
 * OrientacjaPrzegrody gives the shared matching key, and CzyPrzegrodaBezotworowa decides whether a
 * partition's openings are visited. Header and value lines are written by walking the same list,
 * which keeps the columns aligned. The other handlers send the whole building or the selected
 * lokal to Program.k_Certyfikator for printing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALLARA.Model;
using CrystalDecisions.CrystalReports.Engine;
using System.IO;


namespace ALLARA.Widok
{
    public partial class FormularzWynikiObliczen : Form
    {
        #region Eksport wyników do formatu textowego

        

        /// <summary>
        /// Writes one tab-separated line: the six text columns, then parametr[1] through
        /// parametr[12] in order, and parametr[0] last, or a '-' in that last column when czyRok is
        /// false. The array must hold at least 13 elements or indexing throws. With czyZaokr each
        /// value is rounded to liczbaZaokr places and formatted by maskaZaokr, so 3.14159 with 2
        /// and "0.00" gives 3.14. Without it, the full decimal text is written.
        /// </summary>
        private void DrukujParametr(StreamWriter sw, string lokal, string strefa, string pomieszczenie, string nazwaParametru, 
                string symbolParametru, string jednostkaParametru, decimal[] parametr, bool czyZaokr, int liczbaZaokr,
                string maskaZaokr, bool czyRok)
        {

            // Both ToString forms use the current culture, so the decimal separator in the output
            // follows the machine's regional settings.
            sw.WriteLine(lokal + "\t" +

                strefa + "\t" +

                pomieszczenie + "\t" +

                nazwaParametru + "\t" +

                symbolParametru + "\t" +

                jednostkaParametru + "\t" +
                      


                (!czyZaokr ? parametr[1].ToString() : Math.Round(parametr[1], liczbaZaokr).ToString(maskaZaokr)) + "\t" +

                (!czyZaokr ? parametr[2].ToString() : Math.Round(parametr[2], liczbaZaokr).ToString(maskaZaokr)) + "\t" +

                (!czyZaokr ? parametr[3].ToString() : Math.Round(parametr[3], liczbaZaokr).ToString(maskaZaokr)) + "\t" +

                (!czyZaokr ? parametr[4].ToString() : Math.Round(parametr[4], liczbaZaokr).ToString(maskaZaokr)) + "\t" +

                (!czyZaokr ? parametr[5].ToString() : Math.Round(parametr[5], liczbaZaokr).ToString(maskaZaokr)) + "\t" +

                (!czyZaokr ? parametr[6].ToString() : Math.Round(parametr[6], liczbaZaokr).ToString(maskaZaokr)) + "\t" +

                (!czyZaokr ? parametr[7].ToString() : Math.Round(parametr[7], liczbaZaokr).ToString(maskaZaokr)) + "\t" +

                (!czyZaokr ? parametr[8].ToString() : Math.Round(parametr[8], liczbaZaokr).ToString(maskaZaokr)) + "\t" +

                (!czyZaokr ? parametr[9].ToString() : Math.Round(parametr[9], liczbaZaokr).ToString(maskaZaokr)) + "\t" +

                (!czyZaokr ? parametr[10].ToString() : Math.Round(parametr[10], liczbaZaokr).ToString(maskaZaokr)) + "\t" +

                (!czyZaokr ? parametr[11].ToString() : Math.Round(parametr[11], liczbaZaokr).ToString(maskaZaokr)) + "\t" +

                (!czyZaokr ? parametr[12].ToString() : Math.Round(parametr[12], liczbaZaokr).ToString(maskaZaokr))

                          + "\t" +

                      (!czyRok ? "-" :
                      (!czyZaokr ? parametr[0].ToString() : Math.Round(parametr[0], liczbaZaokr).ToString(maskaZaokr)))



                );


            
 

        }

        /// <summary>
        /// Builds the area table, writes it as a header line and a value line, and then opens the
        /// file. An exception anywhere in that work is caught below and reported on screen instead
        /// of leaving the click handler.
        /// </summary>
        private void B_PowierzchniePrzegrod_Click(object sender, EventArgs e)
        {
            // The file goes to the user's desktop and is named after the building, or noname when
            // the name is empty. FileMode.Create below overwrites an existing file with the same
            // name.
            string plikWyjsciowy = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop) + "\\" +
                (certyfikat.budynek.NazwaBudynku == string.Empty ? "noname" : certyfikat.budynek.NazwaBudynku) + ".csv";

            // A slash in the building name would be read as a path separator, so every '/' becomes
            // '-'; a building named A/B gives A-B.csv.
            plikWyjsciowy = plikWyjsciowy.Replace('/', '-');

            try
            {

                // Opening the file is inside the try, so a locked or unwritable path ends with the
                // failure message rather than an unhandled exception.
                FileStream fs = new FileStream(plikWyjsciowy, FileMode.Create, FileAccess.Write);
                // Encoding.Unicode writes UTF-16 with a byte order mark, which keeps the Polish
                // letters in the row names intact.
                StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Unicode);


                //tabelka
                List<PowierzchniaPrzegrod> powierzchnie = new List<PowierzchniaPrzegrod>();

                //sciany
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.ScianaZewnetrzna), RodzajePrzegrod.ScianaZewnetrzna, "N"));
                // Rows are matched later by kind and orientation. Each directional group lists
                // eight compass points and then a SUMA row, which also receives every area added
                // to the group, so it ends up holding the group total.
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.ScianaZewnetrzna), RodzajePrzegrod.ScianaZewnetrzna, "N-E"));
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.ScianaZewnetrzna), RodzajePrzegrod.ScianaZewnetrzna, "E"));
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.ScianaZewnetrzna), RodzajePrzegrod.ScianaZewnetrzna, "S-E"));
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.ScianaZewnetrzna), RodzajePrzegrod.ScianaZewnetrzna, "S"));
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.ScianaZewnetrzna), RodzajePrzegrod.ScianaZewnetrzna, "S-W"));
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.ScianaZewnetrzna), RodzajePrzegrod.ScianaZewnetrzna, "W"));
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.ScianaZewnetrzna), RodzajePrzegrod.ScianaZewnetrzna, "N-W"));
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.ScianaZewnetrzna), RodzajePrzegrod.ScianaZewnetrzna, "SUMA"));

                //podloga
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.PodlogaNaGruncie), RodzajePrzegrod.PodlogaNaGruncie));

                //dach
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.Dach), RodzajePrzegrod.Dach, "płaski"));
                // Roof groups start with a płaski row, which matches the value OrientacjaPrzegrody
                // returns for a flat Dach or Stropodach.
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.Dach), RodzajePrzegrod.Dach, "N"));
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.Dach), RodzajePrzegrod.Dach, "N-E"));
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.Dach), RodzajePrzegrod.Dach, "E"));
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.Dach), RodzajePrzegrod.Dach, "S-E"));
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.Dach), RodzajePrzegrod.Dach, "S"));
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.Dach), RodzajePrzegrod.Dach, "S-W"));
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.Dach), RodzajePrzegrod.Dach, "W"));
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.Dach), RodzajePrzegrod.Dach, "N-W"));
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.Dach), RodzajePrzegrod.Dach, "SUMA"));

                //stropodach
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.Stropodach), RodzajePrzegrod.Stropodach, "płaski"));
                // Stropodach rows repeat the Dach layout but stay separate, because
                // DodajPowierzchniePrzegrody compares the partition kind exactly.
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.Stropodach), RodzajePrzegrod.Stropodach, "N"));
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.Stropodach), RodzajePrzegrod.Stropodach, "N-E"));
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.Stropodach), RodzajePrzegrod.Stropodach, "E"));
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.Stropodach), RodzajePrzegrod.Stropodach, "S-E"));
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.Stropodach), RodzajePrzegrod.Stropodach, "S"));
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.Stropodach), RodzajePrzegrod.Stropodach, "S-W"));
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.Stropodach), RodzajePrzegrod.Stropodach, "W"));
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.Stropodach), RodzajePrzegrod.Stropodach, "N-W"));
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.Stropodach), RodzajePrzegrod.Stropodach, "SUMA"));

                //strop nad przejazdem
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.StropNadPrzejazdem), RodzajePrzegrod.StropNadPrzejazdem));

                //strop przy przeplywie
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.StropPrzyPrzeplywieCieplaZdoluDoGory), RodzajePrzegrod.StropPrzyPrzeplywieCieplaZdoluDoGory));

                //strop nad pomieszczeniem nieogrzewanym
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.StropNadPomieszczeniemNieogrzewanym), RodzajePrzegrod.StropNadPomieszczeniemNieogrzewanym));

                //podloga wyniesiona
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.PodlogaWyniesiona), RodzajePrzegrod.PodlogaWyniesiona));

                //sciana wewnetrzna
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.ScianaWewnetrzna), RodzajePrzegrod.ScianaWewnetrzna));

                //ściana w gruncie
                powierzchnie.Add(new PowierzchniaPrzegrod(Program.RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod.ScianaWgruncie), RodzajePrzegrod.ScianaWgruncie));


                /////// okna

                //stolarka ścienna
                powierzchnie.Add(new PowierzchniaPrzegrod("STOLARKA ŚCIENNA", RodzajePrzegrod.Nieokreslony, "N"));
                // Opening rows all carry RodzajePrzegrod.Nieokreslony and differ only by name.
                // DodajPowierzchnieOtworu looks them up by this exact string, so the name must
                // match there as well.
                powierzchnie.Add(new PowierzchniaPrzegrod("STOLARKA ŚCIENNA", RodzajePrzegrod.Nieokreslony, "N-E"));
                powierzchnie.Add(new PowierzchniaPrzegrod("STOLARKA ŚCIENNA", RodzajePrzegrod.Nieokreslony, "E"));
                powierzchnie.Add(new PowierzchniaPrzegrod("STOLARKA ŚCIENNA", RodzajePrzegrod.Nieokreslony, "S-E"));
                powierzchnie.Add(new PowierzchniaPrzegrod("STOLARKA ŚCIENNA", RodzajePrzegrod.Nieokreslony, "S"));
                powierzchnie.Add(new PowierzchniaPrzegrod("STOLARKA ŚCIENNA", RodzajePrzegrod.Nieokreslony, "S-W"));
                powierzchnie.Add(new PowierzchniaPrzegrod("STOLARKA ŚCIENNA", RodzajePrzegrod.Nieokreslony, "W"));
                powierzchnie.Add(new PowierzchniaPrzegrod("STOLARKA ŚCIENNA", RodzajePrzegrod.Nieokreslony, "N-W"));
                powierzchnie.Add(new PowierzchniaPrzegrod("STOLARKA ŚCIENNA", RodzajePrzegrod.Nieokreslony, "SUMA"));

                //stolarka dachowa
                powierzchnie.Add(new PowierzchniaPrzegrod("STOLARKA DACHOWA", RodzajePrzegrod.Nieokreslony, "płaski"));
                // Roof openings have a płaski row because they take their flat orientation from
                // the parent partition. Openings in both Dach and Stropodach land in this group.
                powierzchnie.Add(new PowierzchniaPrzegrod("STOLARKA DACHOWA", RodzajePrzegrod.Nieokreslony, "N"));
                powierzchnie.Add(new PowierzchniaPrzegrod("STOLARKA DACHOWA", RodzajePrzegrod.Nieokreslony, "N-E"));
                powierzchnie.Add(new PowierzchniaPrzegrod("STOLARKA DACHOWA", RodzajePrzegrod.Nieokreslony, "E"));
                powierzchnie.Add(new PowierzchniaPrzegrod("STOLARKA DACHOWA", RodzajePrzegrod.Nieokreslony, "S-E"));
                powierzchnie.Add(new PowierzchniaPrzegrod("STOLARKA DACHOWA", RodzajePrzegrod.Nieokreslony, "S"));
                powierzchnie.Add(new PowierzchniaPrzegrod("STOLARKA DACHOWA", RodzajePrzegrod.Nieokreslony, "S-W"));
                powierzchnie.Add(new PowierzchniaPrzegrod("STOLARKA DACHOWA", RodzajePrzegrod.Nieokreslony, "W"));
                powierzchnie.Add(new PowierzchniaPrzegrod("STOLARKA DACHOWA", RodzajePrzegrod.Nieokreslony, "N-W"));
                powierzchnie.Add(new PowierzchniaPrzegrod("STOLARKA DACHOWA", RodzajePrzegrod.Nieokreslony, "SUMA"));

                //dalej wypełniamy

                foreach (Lokal l in certyfikat.budynek.Lokale)
                {
                    // Only heated lokale contribute, so partitions of unheated lokale appear in no
                    // column.
                    if (l.CzyLokalOgrzewany)
                        foreach (Pomieszczenie pom in l.Pomieszczenia)
                        {
                            foreach (Przegroda prz in pom.Przegrody)
                            {
                                // The partition's own area is added before its openings.
                                // DodajPowierzchniePrzegrody may still skip it, depending on its
                                // kind and neighbour.
                                DodajPowierzchniePrzegrody(powierzchnie, prz);

                                // Openings of the kinds listed in CzyPrzegrodaBezotworowa are
                                // never counted, even when Otwory holds some.
                                if (CzyPrzegrodaBezotworowa(prz))
                                    continue;

                                foreach (Otwor ot in prz.Otwory)
                                {
                                    // Each opening is filed under the wall or roof window group,
                                    // using its parent partition's orientation.
                                    DodajPowierzchnieOtworu(powierzchnie, ot, prz);
                                }
                            }
                        }
                }

                //nazwy kolumn
                sw.Write("Budynek" + "\t" +
                    "Af" + "\t" +
                    "Ar" + "\t" +
                    "Au" + "\t" +
                    "Ac" + "\t" +
                    "V" + "\t" +
                    "A" + "\t" +
                    "Ve" + "\t" +
                    "A/Ve" + "\t");

                
                // Headings follow list order, for example "STOLARKA ŚCIENNA - N" for a directional
                // row and the bare name where orientacja is empty. The value loop below walks the
                // same list, so each area sits under its heading.
                foreach (PowierzchniaPrzegrod pow in powierzchnie)
                    sw.Write(pow.nazwa +
                        (pow.orientacja != string.Empty ? " - " + pow.orientacja : string.Empty) +
                        "\t");

                // Each line ends with a tab before the line break, which leaves an empty last
                // column.
                sw.WriteLine();

                //podsumowanie

                sw.Write(certyfikat.budynek.NazwaBudynku + "\t" +
                    Math.Round(certyfikat.budynek.wynikiCertyfikat.powierzchniaUzytkowa, 2).ToString("0.00") + "\t" +
                    Math.Round(certyfikat.budynek.wynikiCertyfikat.powierzchniaRuchu, 2).ToString("0.00") + "\t" +
                    Math.Round(certyfikat.budynek.wynikiCertyfikat.powierzchniaUslugowa, 2).ToString("0.00") + "\t" +
                    Math.Round(certyfikat.budynek.wynikiCertyfikat.powierzchnia, 2).ToString("0.00") + "\t" +
                    Math.Round(certyfikat.budynek.wynikiCertyfikat.kubatura, 2).ToString("0.00") + "\t" +
                    Math.Round(certyfikat.budynek.wynikiCertyfikat.powierzchniaPrzegrodNieogrzewanych_A, 2).ToString("0.00") + "\t" +
                    Math.Round(certyfikat.budynek.wynikiCertyfikat.kubaturaOgrzewana_Ve, 2).ToString("0.00") + "\t" +
                    Math.Round(certyfikat.budynek.wynikiCertyfikat.wskaznikZwartosci_AdoVe, 2).ToString("0.00") + "\t");


                // Each value is rounded to two places before formatting. Math.Round's default
                // sends exact midpoints to the even digit, so 2.345 becomes 2.34.
                foreach (PowierzchniaPrzegrod powierzchnia in powierzchnie)
                {
                    sw.Write(Math.Round(powierzchnia.powierzchnia, 2).ToString("0.00") + "\t");


                }
                sw.WriteLine();
                                  
                
                // Close flushes the writer and closes the underlying FileStream, so the file is
                // complete before it is opened below.
                sw.Close();

                // Reported only after the file has been closed, so the success message means the
                // whole table was written.
                Loger.LogujEkran("OK - plik na pulpicie", IstotnosciLogow.WaznaInformacja);

                try
                {
                    // Passing a file path starts the program associated with .csv. The empty catch
                    // means that a missing association or a launch error leaves the saved file and
                    // the success message as they are.
                    System.Diagnostics.Process.Start(plikWyjsciowy);
                }
                catch
                {
                }


            }
            catch
            {
                //plik nie udalo sie utworzyc
                Loger.LogujEkran("Eksport powierzchni zakończył się niepowodzeniem", IstotnosciLogow.Blad);


              
          

            }


        }

        /// <summary>
        /// Adds one opening's total area to the window group chosen by its parent: ScianaZewnetrzna
        /// selects STOLARKA ŚCIENNA and any other kind selects STOLARKA DACHOWA. For example, an
        /// opening of area 1.5 in a south wall adds 1.5 to "STOLARKA ŚCIENNA - S" and 1.5 to that
        /// group's SUMA.
        /// </summary>
        private void DodajPowierzchnieOtworu(List<PowierzchniaPrzegrod> przegrody, Otwor otwor, Przegroda przegroda)
        {
            string szukanaNazwa = przegroda.RodzajPrzegrody == RodzajePrzegrod.ScianaZewnetrzna 
                ? "STOLARKA ŚCIENNA" : "STOLARKA DACHOWA";
                
            // The scan does not stop at the first match, because both the orientation row and the
            // SUMA row need the value.
            foreach (PowierzchniaPrzegrod krotkaInfo in przegrody)
            {

                

                // If the parent's orientation matches no row, such as the empty string returned
                // for a kind without orientation, only SUMA grows.
                if (krotkaInfo.rodzaj == RodzajePrzegrod.Nieokreslony &&
                    krotkaInfo.nazwa == szukanaNazwa &&
                    (krotkaInfo.orientacja == OrientacjaPrzegrody(przegroda) || krotkaInfo.orientacja == "SUMA"))

                    krotkaInfo.powierzchnia += otwor.wyniki.powierzchniaLaczna;

            }

        }

        /// <summary>
        /// Adds a partition's area without openings to the rows of its kind: the row with the
        /// matching orientation, plus SUMA for directional groups. A single-row kind matches only
        /// when that row's orientacja is empty, which is the value OrientacjaPrzegrody returns for
        /// such kinds.
        /// </summary>
        private void DodajPowierzchniePrzegrody(List<PowierzchniaPrzegrod> przegrody, Przegroda przegroda)
        {
            // Skips a partition when its kind is ScianaWewnetrzna, PodlogaWyniesiona,
            // StropNadPomieszczeniemNieogrzewanym or StropPrzyPrzeplywieCieplaZdoluDoGory and its
            // neighbour is not PrzestrzenNieogrzewana. Those four kinds therefore count only next
            // to unheated space, while every other kind always counts.
            if (!(przegroda.RodzajPrzegrody != RodzajePrzegrod.ScianaWewnetrzna &&
                przegroda.RodzajPrzegrody != RodzajePrzegrod.PodlogaWyniesiona &&
                przegroda.RodzajPrzegrody != RodzajePrzegrod.StropNadPomieszczeniemNieogrzewanym &&
                przegroda.RodzajPrzegrody != RodzajePrzegrod.StropPrzyPrzeplywieCieplaZdoluDoGory)
                && przegroda.Sasiedztwo != SasiedztwaPrzegrody.PrzestrzenNieogrzewana)
                return;

            foreach (PowierzchniaPrzegrod krotkaInfo in przegrody)
            {
                // A directional partition adds its area twice. For example, a north Dach of area
                // 12 adds 12 to the "N" row and 12 to the "SUMA" row.
                if (krotkaInfo.rodzaj == przegroda.RodzajPrzegrody &&
                    (krotkaInfo.orientacja == OrientacjaPrzegrody(przegroda) || krotkaInfo.orientacja == "SUMA"))

                    krotkaInfo.powierzchnia += przegroda.wyniki.powierzchniaBezOtworow;
            }

        }

        /// <summary>
        /// Returns true when the partition's openings should not be collected, and false otherwise.
        /// </summary>
        private bool CzyPrzegrodaBezotworowa(Przegroda przegroda)
        {

            // The negated chain is true when the kind is any of the six listed, and the final test
            // adds ScianaWewnetrzna. External walls, Dach, Stropodach and any kind not named give
            // false.
            return !(przegroda.RodzajPrzegrody != RodzajePrzegrod.PodlogaNaGruncie &&
                przegroda.RodzajPrzegrody != RodzajePrzegrod.ScianaWgruncie &&
                przegroda.RodzajPrzegrody != RodzajePrzegrod.PodlogaWyniesiona &&
                przegroda.RodzajPrzegrody != RodzajePrzegrod.StropNadPomieszczeniemNieogrzewanym &&
                przegroda.RodzajPrzegrody != RodzajePrzegrod.StropNadPrzejazdem &&
                przegroda.RodzajPrzegrody != RodzajePrzegrod.StropPrzyPrzeplywieCieplaZdoluDoGory) ||

                przegroda.RodzajPrzegrody == RodzajePrzegrod.ScianaWewnetrzna;

        }

        /// <summary>
        /// Returns the key used to match table rows: "płaski" for a flat Dach or Stropodach, the
        /// partition's own Orientacja for other walls and roofs, and an empty string for every
        /// other kind.
        /// </summary>
        private string OrientacjaPrzegrody(Przegroda przegroda)
        {
            if (przegroda.RodzajPrzegrody == RodzajePrzegrod.ScianaZewnetrzna ||
                przegroda.RodzajPrzegrody == RodzajePrzegrod.Dach ||
                przegroda.RodzajPrzegrody == RodzajePrzegrod.Stropodach)
            {
                if (przegroda.RodzajPrzegrody == RodzajePrzegrod.Dach ||
                    przegroda.RodzajPrzegrody == RodzajePrzegrod.Stropodach)
                {
                    // Flatness is checked only for roof kinds, so the Plaska flag of an external
                    // wall has no effect here.
                    if (przegroda.Plaska)
                        return "płaski";
                }

                return przegroda.Orientacja;
            }
            else
                return string.Empty;

        }

        #endregion Eksport wyników do formatu textowego 

        private void B_KonstrukcjaPrzegrodBudynku_Click(object sender, EventArgs e)
        {
            // Prints the partition summary for the whole building, with no selection needed.
            Program.k_Certyfikator.DrukujRaportDlaBudynku(RodzajRaportu.ZestawieniePrzegrod);
        }

        private void B_KonstrukcjaPrzegrodLokalu_Click(object sender, EventArgs e)
        {
            // Exactly one lokal must be selected; no selection or several selections end with the
            // prompt below.
            if (LV_Lokale.SelectedIndices.Count == 1)
            {
                int ktoryLokal = LV_Lokale.SelectedIndices[0];

                // The list view index is used directly as an index into Lokale, so LV_Lokale rows
                // must be in the same order as that list.
                Lokal lokal = certyfikat.budynek.Lokale[ktoryLokal];

                // Unheated lokale get a separate partition printout, and only if they have
                // partitions. Heated lokale use the standard per-lokal report.
                if (!lokal.CzyLokalOgrzewany)
                {
                    //jak sa przegrody to pozwol wydrukowac
                    if (Program.k_Certyfikator.CzySaPrzegrody(lokal))
                    {
                        Program.k_Certyfikator.DrukujZestawieniePrzegrod(lokal);
                    }
                    else
                    {
                        // Shown instead of printing an empty summary for an unheated lokal.
                        Loger.LogujEkran("Brak przegród w wybranym lokalu", IstotnosciLogow.Blad);
                    }
                }
                else
                    Program.k_Certyfikator.DrukujRaportDlaLokalu(lokal, RodzajRaportu.ZestawieniePrzegrod);
            }
            else
            {
                Loger.LogujEkran("Najpierw wybierz lokal, dla którego chcesz uzyskać zestawienie konstrukcji przegród",
                    IstotnosciLogow.Blad);
            }
        }

        private void B_Nfos_Click(object sender, EventArgs e)
        {
            // The flag is set before Close so it already holds while the form closes; this handler
            // does nothing else.
            czyNfos = true;

            this.Close();
        }

        private void B_MostkiCieplneBudynku_Click(object sender, EventArgs e)
        {
            // Prints the thermal bridge summary for the whole building.
            Program.k_Certyfikator.DrukujRaportDlaBudynku(RodzajRaportu.MostkiCieplne);
        }

        private void B_MostkiCieplneLokalu_Click(object sender, EventArgs e)
        {
            // Uses the same selection rule and index mapping as the partition summary handler
            // above.
            if (LV_Lokale.SelectedIndices.Count == 1)
            {
                int ktoryLokal = LV_Lokale.SelectedIndices[0];

                Lokal lokal = certyfikat.budynek.Lokale[ktoryLokal];

                // As for partitions, an unheated lokal is printed through a separate call and only
                // when CzySaPrzegrody reports partitions.
                if (!lokal.CzyLokalOgrzewany)
                {
                    if (Program.k_Certyfikator.CzySaPrzegrody(lokal))
                    {
                        Program.k_Certyfikator.DrukujZestawienieMostkow(lokal);
                    }
                    else
                    {
                        Loger.LogujEkran("Brak przegród w wybranym lokalu", IstotnosciLogow.Blad);
                    }
                }
                else
                    Program.k_Certyfikator.DrukujRaportDlaLokalu(lokal, RodzajRaportu.MostkiCieplne);
            }
            else
            {
                // Reached when no lokal or more than one lokal is selected.
                Loger.LogujEkran("Najpierw wybierz lokal, dla którego chcesz uzyskać zestawienie mostków cieplnych",
                     IstotnosciLogow.Blad);
            }
        }

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose; the finalizer path,
            // where disposing is false, leaves them alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in both cases, so the form's own resources are always released.
            base.Dispose(disposing);
        }
    }
}
