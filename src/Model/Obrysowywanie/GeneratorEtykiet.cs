/*
 * Lays out a tree of labels for one building on the working panel, walking its units, their rooms,
 * each room's partitions and each partition's openings depth-first. Each label is placed one row
 * below the previous one and indented by its depth, then added to the panel list for its kind.
 */
using System.Drawing; 

namespace ALLARA.Model.Obrysowywanie
{
    /// <summary>
    /// Klasa dla obiektów generujących etykiety elementów budynku.
    /// </summary>
    public class GeneratorEtykiet
    {
        #region Metody publiczne

        /// <summary>
        /// Generuje etykiety dla danego budynku.
        /// </summary>
        /// <param name="panelRoboczy"></param>
        /// <param name="certyfikat"></param>
        public void GenerujEtykietyDlaBudynku(PanelRoboczy panelRoboczy, CertyfikatEnergetyczny certyfikat)
        {
            // One y counter is shared by all four loops, so every label gets its own row.
            int x0 = 20;
            int y = 20;

            // Each nesting level is indented 20 further than its parent.
            int x1 = 40;
            int x2 = 60;
            int x3 = 80;

            EtykietaLokalu etykietaLokalu;
            EtykietaPomieszczenia etykietaPomieszczenia;
            EtykietaPrzegrody etykietaPrzegrody;
            EtykietaOtworu etykietaOtworu;

            foreach (var lokal in certyfikat.budynek.Lokale)
            {
                etykietaLokalu = new EtykietaLokalu(new Point(x0, y), lokal, 
                    certyfikat.budynek.PrzeznaczenieBudynkuWT2014);
                // Rows are 30 apart; one unit with one room and two partitions without openings
                // lands at y 20, 50, 80 and 110.
                y += 30;
                // Labels are appended; the panel's lists are not cleared here.
                panelRoboczy.EtykietyLokali.Add(etykietaLokalu);
                foreach (var pomieszczenie in lokal.Pomieszczenia)
                {
                    etykietaPomieszczenia = new EtykietaPomieszczenia(new Point(x1, y), pomieszczenie);
                    y += 30;
                    panelRoboczy.EtykietyPomieszczen.Add(etykietaPomieszczenia);
                    foreach (var przegroda in pomieszczenie.Przegrody)
                    {
                        etykietaPrzegrody = new EtykietaPrzegrody(new Point(x2, y), przegroda);
                        y += 30;
                        panelRoboczy.EtykietyPrzegrod.Add(etykietaPrzegrody);
                        foreach (var otwor in przegroda.Otwory)
                        {
                            etykietaOtworu = new EtykietaOtworu(new Point(x3, y), otwor);
                            y += 30;
                            panelRoboczy.EtykietyOtworow.Add(etykietaOtworu);
                        }
                    }
                }
            }
        }

        #endregion // Metody publiczne
    }
}
