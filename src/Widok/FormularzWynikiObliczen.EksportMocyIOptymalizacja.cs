/*
 * Button handlers for the calculation results form. One handler writes a tab-separated power table
 * of heated premises and their rooms to a file picked in a save dialog, then tries to open that
 * file. The others save the project without optimisation, set the optimisation flag and close the
 * form, or pass building results or the selected premises' results to EksportujWynikiDoAK.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

using ALLARA.Model;

namespace ALLARA.Widok
{
    public partial class FormularzWynikiObliczen : Form
    {
        #region Akcje zdarzeń formularza
        //*****************************************************************
        // Zestawienie pomieszczeń
        //*****************************************************************

        /// <summary>
        /// Begin: Zestawienie pomieszczeń z mocy zapotrzebowania na ciepło
        /// </summary>
        private void B_EksportujMocBudynek_Click(object sender, EventArgs e)
        {
            // Nothing is written unless the user confirms the save dialog.
            if (SFD_PomieszczeniaMoc.ShowDialog() == DialogResult.OK)
            {
                string dropPath = SFD_PomieszczeniaMoc.FileName;
                try
                {
                    FileStream stream = new FileStream(dropPath, FileMode.Create, FileAccess.Write);
                    // Encoding.Unicode writes UTF-16 text with a byte order mark.
                    StreamWriter streamWriter = new StreamWriter(stream, Encoding.Unicode);

                    // The header's seven columns must stay in the same order as the values in each
                    // room row.
                    streamWriter.WriteLine("Lokal\tPomieszczenie\tPrzenikanie [W]\tWentylacja [W]\tWsp. wysokościowy fh\tNadwyżka [W]\tRazem [W]");

                    foreach (Lokal lokal in certyfikat.budynek.Lokale)
                    {
                        // Unheated premises get neither room rows nor a subtotal row.
                        if (lokal.CzyLokalOgrzewany)
                        {
                            foreach (Pomieszczenie pom in lokal.Pomieszczenia)
                            {
                                // Watt values are rounded to whole numbers and fh to two decimals,
                                // so 1234.6 W is written as "1235".
                                streamWriter.WriteLine(lokal.NazwaLokalu + "\t" +
                                                       pom.Nazwa + "\t" +
                                                       Math.Round(pom.wynikiMocCO.strataCieplaPrzezPrzenikanie_FIT_pom, 0).ToString("0") + "\t" +
                                                       Math.Round(pom.wynikiMocCO.strataCieplaWentylacyjna_FIV_pom, 0).ToString("0") + "\t" +
                                                       Math.Round(pom.wynikiMocCO.wspPoprawkowyZeWzgleduNaWysokoscPomiesczenia_fh, 2).ToString("0.00") + "\t" +
                                                       Math.Round(pom.wynikiMocCO.nadwyzkaMocyCieplnej_FIRH, 0).ToString("0") + "\t" +
                                                       Math.Round(pom.wynikiMocCO.moc, 0).ToString("0"));
                            }
                            // Six tabs put the premises total under the last column, Razem. The
                            // value comes from lokal.wynikiMoc.mocCO, not from adding up the rows
                            // above.
                            streamWriter.WriteLine(lokal.NazwaLokalu + "\tRAZEM\t\t\t\t\t" +
                                Math.Round(lokal.wynikiMoc.mocCO, 0).ToString("0"));
                        }
                    }
                    // The building total also goes in the last column, after six tabs.
                    streamWriter.WriteLine("BUDYNEK\t\t\t\t\t\t" +
                            Math.Round(certyfikat.budynek.wynikiMoc.mocCO, 0).ToString("0"));

                    // Closing flushes the buffered text, so the file is complete before it is
                    // opened below.
                    streamWriter.Close();

                    Loger.LogujEkran("Zestawienie mocy zostało pomyślnie wyeksportowane do arkusza kalkulacyjnego", IstotnosciLogow.WaznaInformacja);
                    try
                    {
                        // Opens the file in the program linked to its extension. A failure here is
                        // ignored because the export has already been reported as successful.
                        Process.Start(dropPath);
                    }
                    catch { }
                }
                catch
                {
                    // Any exception thrown while creating or writing the file ends here.
                    Loger.LogujEkran("Eksport zestawienia mocy do arkusza kalkulacyjnego zakończył się niepowodzeniem", IstotnosciLogow.Blad);
                }
            }
        }

        // End: Zestawienie pomieszczeń z mocy zapotrzebowania na ciepło
        //*****************************************************************
        //*****************************************************************

        #region Wynik optymalizacji
        private void B_ZapiszREMA_Click(object sender, EventArgs e)
        {
            // When the dialog has no name yet, the project file's name without its extension is
            // offered.
            if (SFD_REMa.FileName == String.Empty && Program.k_Menu.sciezkaPlikuProjektu != String.Empty)
            {
                SFD_REMa.FileName = Path.GetFileNameWithoutExtension(Program.k_Menu.sciezkaPlikuProjektu);
            }
            if (SFD_REMa.ShowDialog() == DialogResult.OK)
            {
                Program.k_Menu.ZapiszProjekt(SFD_REMa.FileName, false, TrybyZapisuProjektu.BezOptymalizacji);
            }
        }

        private void B_Optymalizuj_Click(object sender, EventArgs e)
        {
            // The flag stays set on the form after it closes.
            this.czyOptymalizowac = true;
            this.Close();
        }
        #endregion

        private void B_WynikiBudynkuDoAK_Click(object sender, EventArgs e)
        {
            // true with an empty name selects the whole building's results.
            this.EksportujWynikiDoAK(true, String.Empty);
        }

        private void B_WynikiLokaluDoAK_Click(object sender, EventArgs e)
        {
            // Nothing happens unless exactly one premises row is selected.
            if (LV_Lokale.SelectedIndices.Count == 1)
            {
                String NazwaLokalu = LV_Lokale.Items[LV_Lokale.SelectedIndices[0]].Text;
                Lokal lokal = null;
                // The first premises whose name matches the selected item's text is used.
                foreach (Lokal item in certyfikat.budynek.Lokale )
                {
                    if (item.NazwaLokalu == NazwaLokalu)
                    {
                        lokal = item;
                        break;
                    }
                }
                // Results are exported only for heated premises.
                if (lokal.CzyLokalOgrzewany)
                {
                    this.EksportujWynikiDoAK(false, NazwaLokalu);
                }
            }
        }
        #endregion 
    }
}
