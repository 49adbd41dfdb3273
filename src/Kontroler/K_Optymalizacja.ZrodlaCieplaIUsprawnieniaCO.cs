/*
 * Implements parts of the optimisation tab controller: automatic grouping of ungrouped windows and
 * doors, summing ventilation flows of the rooms behind an opening or group, editing, copying and
 * reordering heat sources in the central heating with ventilation list and the hot water list, and
 * editing and reordering central heating improvements. All handlers read and write the shared
 * `optymalizacja` model and the `formularz` view. Every cost or improvement edit follows one
 * pattern: clone the model data, bind a dialog controller and form to the clone, push all values,
 * show the dialog, and only on OK write fresh clones back, recompute unit fees where applicable
 * and refresh the list. List selection and focus are then restored by index. Dialog bindings are
 * released after the dialog closes, whether or not it was confirmed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALLARA.Model;
using ALLARA.Widok;

namespace ALLARA.Kontroler
{
    /// <summary>
    /// Kontroler odpowiada za obs³ugê zak³adki optymalizacji
    /// </summary>
    partial class K_Optymalizacja : KlasaKontrolna
    {
        #region Metody Obs³ugi Zak³adki Stolarka zewnêtrzna

        /// <summary>
        /// grupuje wszystkie niezgrupowane otwory wg. wskazanej kryteriów
        /// </summary>
        /// <param name="trybGrupowania">jakie kyterium grupowania będzie stosowane</param>
        private void GrupujOtworyAutomatycznie(TrybyGrupowaniaOtworow trybGrupowania)
        {
            // Answering No leaves both the groups and the ungrouped openings exactly as they were.
            if (MessageBox.Show("Automatyczne grupowanie usuwa parametry optymalizacyjne uprzednio ulepszonych otworów niezgrupowanych.\nCzy na pewno chcesz kontynuować?",
                                        Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                //sprawdzam wszythkie nie zgrupowane otwory po kolei
                for (int j = optymalizacja.OtworyNiezgrupowane.Count - 1; j >= 0; j--)
                {
                    // The outer loop runs from the last ungrouped opening down to the first, so
                    // UsunOtworNiezgrupowanyCicho(j) can drop the current item without shifting
                    // the indexes of openings not yet visited.
                    SciezkaOtworu sciezkaOtworu = optymalizacja.OtworyNiezgrupowane[j].Otwor;
                    // Both the opening and the partition holding it are resolved from the same
                    // path, because the compatibility check and the orientation mode need the
                    // partition as well as the opening.
                    Otwor otwor = Program.k_CertyfikatEnergetyczny.OtworPoSciezce(sciezkaOtworu);
                    Przegroda przegroda = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(sciezkaOtworu);

                    // Stays false unless some existing group accepts the opening; after the group
                    // loop it decides whether a new group must be created.
                    bool czyWGrupie = false;
                    //phodze do istniejacych grup otworw
                    foreach (GrupaOtworow grupaOtworow in optymalizacja.GrupyOtworow)
                    {
                        //porównuję z pierwszym otworem grupy
                        SciezkaOtworu sciezkaGrupyOtworu = grupaOtworow.Otwory[0];
                        // Only the first member of each group is compared, so a candidate is
                        // judged against that one opening, not against every member.
                        Otwor otworGrupy = Program.k_CertyfikatEnergetyczny.OtworPoSciezce(sciezkaGrupyOtworu);
                        Przegroda przegrodaGrupy = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(sciezkaGrupyOtworu);

                        //sprawdzam czy mo¿e byæ w danej grupie
                        if (CzyOtworyMogaBycWgrupie(otwor, sciezkaOtworu, przegroda, otworGrupy, sciezkaGrupyOtworu, przegrodaGrupy) == RodzajeNiezgodnosciGrupowaniaOtworow.Zgodne)
                        {
                            // This switch only runs when CzyOtworyMogaBycWgrupie reports the two
                            // openings as compatible; a failing check leaves czyWGrupie false for
                            // this group.
                            switch (trybGrupowania)
                            {
                                case TrybyGrupowaniaOtworow.PoId:
                                    //jezeli id jest takie samo to dodje do tej grupy otworów (uda³o sie)
                                    if (otwor.Id.Equals(otworGrupy.Id))
                                        czyWGrupie = true;
                                    break;
                                // Matching uses WspU through Equals, while the name of a new group
                                // below is built from the numeric WspU_NUM.
                                case TrybyGrupowaniaOtworow.PoWspU:
                                    //jezeli wspU jest takie samo to dodje do tej grupy otworów (uda³o sie)
                                    if (otwor.WspU.Equals(otworGrupy.WspU))
                                        czyWGrupie = true;
                                    break;
                                case TrybyGrupowaniaOtworow.PoIdOrazWspU:
                                    //jezeli id i wspU s¹ takie same to dodje do tej grupy otworów (uda³o sie)
                                    if (otwor.Id.Equals(otworGrupy.Id) && otwor.WspU.Equals(otworGrupy.WspU))
                                        czyWGrupie = true;
                                    break;
                                // The partition kind tested is the candidate's own; for any
                                // partition other than an external wall, roof or flat roof this
                                // mode never joins an existing group, so the opening gets a new
                                // group of its own.
                                case TrybyGrupowaniaOtworow.PoWspUiOrientacji:
                                    /*chodzi o to by moga byc te same opcje jak orientacja drzwi dach i podobne przegrody oraz wspU te samo */
                                    if (przegroda.RodzajPrzegrody == RodzajePrzegrod.ScianaZewnetrzna ||
                                        przegroda.RodzajPrzegrody == RodzajePrzegrod.Dach || 
                                        przegroda.RodzajPrzegrody == RodzajePrzegrod.Stropodach)
                                    {
                                        if (CzyZgodneOrientacje(przegroda, przegrodaGrupy) && otwor.WspU.Equals(otworGrupy.WspU))
                                            czyWGrupie = true;
                                    }
                                    break;
                            }
                        }

                        // The break stops the search at the first accepting group, so when several
                        // groups would match, the earliest one in GrupyOtworow wins.
                        if (czyWGrupie == true)
                        {
                            //traktujê to jak by nowy otwor opdaæ do grupy
                            grupaOtworow.DodajOtworCicho(sciezkaOtworu);
                            optymalizacja.UsunOtworNiezgrupowanyCicho(j);
                            break;
                        }
                    }
                    //je¿eli nie znalaz³ to tworze nowa grupê dodaje do niej i do optymalizacji
                    if (czyWGrupie == false)
                    {
                        // The group name starts as "stolarka" and gains the values of the chosen
                        // criterion, e.g. PoIdOrazWspU with Id O1 and WspU_NUM 1.2346 gives
                        // "stolarka O1 1.235", the separator following the current culture.
                        string nazaGrupy = "stolarka";
                        switch (trybGrupowania)
                        {
                            case TrybyGrupowaniaOtworow.PoId:
                                nazaGrupy += " " + otwor.Id;
                                break;
                            case TrybyGrupowaniaOtworow.PoWspU:
                                nazaGrupy += " " + Math.Round(otwor.WspU_NUM, 3).ToString("0.000");
                                break;
                            case TrybyGrupowaniaOtworow.PoIdOrazWspU:
                                nazaGrupy += " " + otwor.Id + " " + Math.Round(otwor.WspU_NUM, 3).ToString("0.000");
                                break;
                            case TrybyGrupowaniaOtworow.PoWspUiOrientacji:
                                // The orientation text comes from the form for the candidate's
                                // partition, placed after the rounded U value.
                                nazaGrupy += " " + Math.Round(otwor.WspU_NUM, 3).ToString("0.000") + " " + formularz.OrientacjaPrzegrody(przegroda);
                                break;
                        }

                        // The generated name is passed to WygenerujIdNowejGrupyStolarki, whose
                        // result becomes the identifier of the new group.
                        string nowyId = WygenerujIdNowejGrupyStolarki(nazaGrupy);

                        // The new group holds only this opening. Once it is added to the
                        // optimisation, later openings in the outer loop can be matched against
                        // it.
                        GrupaOtworow noweGrupa = new GrupaOtworow(nowyId);
                        noweGrupa.DodajOtworCicho(sciezkaOtworu);

                        // The opening is taken off the ungrouped list before its new group is
                        // added, as in the matching branch above.
                        optymalizacja.UsunOtworNiezgrupowanyCicho(j);
                        optymalizacja.DodajGrupeOtworowCicho(noweGrupa);
                    }

                }

                //sprawdzam ewentualne grupy z jednym otworem
                for (int grupa = optymalizacja.GrupyOtworow.Count - 1; grupa >= 0; grupa--)
                {
                    // Every group left with exactly one opening is removed, whether it was just
                    // created without partners or existed before. The loop runs backwards so
                    // removals do not disturb the indexes still to be checked.
                    if (optymalizacja.GrupyOtworow[grupa].Otwory.Count == 1)
                    {
                        UsunGrupeStolarkiCicho(grupa);
                    }
                }
                

                // All five views are refreshed once, after every change has been made through the
                // Cicho calls above.
                formularz.OdswiezStolarkeNiezgrupowana();
                formularz.OdswiezUsprawnieniaStolarkiNiezgrupowanej();

                formularz.OdswiezGrupyStolarki();
                formularz.OdswiezStolarkeGrupy();
                formularz.OdswiezUsprawnieniaGrupStolarki();
            }
        }
        #endregion


        #region Metody Obs³ugi Zak³adki Kotlownie


        /// <summary>
        /// metoda zwracajaca iloœæ wentylacji pomieszczeni na wskazanym otworze
        /// </summary>
        /// <param name="ogo">obiekt standardowego otworu lub grupy otworow</param>
        /// <returns>iloœæ wentylacji pomieszczeñ ma otworze wraz z przegrodami i okiennicami je ³¹cznie z tym otworem</returns>
        private decimal StrumienVnomPomieszczenOtworow(OGOopt ogo)
        {
            // Starts at zero, so an argument that is neither an OtworOpt nor a GrupaOtworow
            // returns 0.
            decimal sumaStrumieniVnom = new decimal(0);

            Pomieszczenie pomieszczenie;
            Lokal lokal;

            //Przechowuje pomieszczenia na które wychodzi otwor
            List<Pomieszczenie> pomieszczenia = new List<Pomieszczenie>();
            Otwor otwor;

            //zbieram pomieszczenia z otworu specyficznego
            if (ogo is OtworOpt)
            {
                // The out parameter gives the room the opening belongs to; the opening itself is
                // not used further.
                otwor = Program.k_CertyfikatEnergetyczny.OtworPoSciezce((ogo as OtworOpt).Otwor, out pomieszczenie);

                pomieszczenia.Add(pomieszczenie);
            }
            else if (ogo is GrupaOtworow)//z grupy otworów
            {
                foreach (SciezkaOtworu sciezkaOtworu in (ogo as GrupaOtworow).Otwory)
                {
                    otwor = Program.k_CertyfikatEnergetyczny.OtworPoSciezce(sciezkaOtworu, out pomieszczenie);

                    // Duplicates are skipped so a room shared by several openings counts once,
                    // e.g. three openings, two in room A and one in room B, sum the flows of A and
                    // B once each.
                    if (!pomieszczenia.Contains(pomieszczenie))
                        pomieszczenia.Add(pomieszczenie);
                }
            }

            //dla wszystkich pomieszczeñ mam listê
            foreach (Pomieszczenie pom in pomieszczenia)
            {
                // The flow of a room depends on its dwelling unit and on the building purpose, so
                // the unit is looked up for every room.
                lokal = Program.k_CertyfikatEnergetyczny.LokalPomieszczenia(pom);

                // Adds the ventilation air flow of the room; the total is the sum over the
                // distinct rooms.
                sumaStrumieniVnom += pom.StrumienPowWentylacyjnego(lokal, certyfikat.budynek.PrzeznaczenieBudynkuWT2014);
            }


            return sumaStrumieniVnom;
        }


        #endregion


        

        #region Obs³uga pozycji _Centralne Ogrzewanie_

        /// <summary>
        /// Edits heat costs for all selected central heating sources at once: the focused item
        /// supplies the starting values and the Q figures, and the confirmed result is copied to
        /// every selected source.
        /// </summary>
        private void ZrodlaCieplaCOiWent_Edycja(object sender, EventArgs e)
        {
            if (formularz.LV_ZrodlaCieplaCOiWent.SelectedIndices.Count > 0)
            {
                // The selected indexes are copied into a list before the dialog opens, so
                // write-back and reselection use the selection as it was when editing began.
                List<int> zaznaczone = new List<int>();
                foreach (int i in formularz.LV_ZrodlaCieplaCOiWent.SelectedIndices)
                    zaznaczone.Add(i);
                // FocusedItem must be set when at least one item is selected, because its index
                // picks the template source.
                int aktywne = formularz.LV_ZrodlaCieplaCOiWent.FocusedItem.Index;

                // The dialog edits a clone, and kalkKC_C is cloned separately when present, so
                // Cancel leaves the model untouched.
                KosztyCiepla kc = (KosztyCiepla)optymalizacja.ZrodlaCieplaNaCOiWent[aktywne].Koszty.Clone();
                if (optymalizacja.ZrodlaCieplaNaCOiWent[aktywne].Koszty.kalkKC_C != null)
                    kc.kalkKC_C = (Model.KalkKosztowCieplowni.KKC)optymalizacja.ZrodlaCieplaNaCOiWent[aktywne].Koszty.kalkKC_C.Clone();

                // Qnd and QHnd_bp of the focused source are passed to both the form and its
                // controller.
                decimal qNonDim = optymalizacja.ZrodlaCieplaNaCOiWent[aktywne].wynikiMocIenergia.Qnd;
                decimal QHndbp = optymalizacja.ZrodlaCieplaNaCOiWent[aktywne].wynikiMocIenergia.QHnd_bp;

                FormularzKosztyCiepla okno = new FormularzKosztyCiepla(PrzeznaczeniaZrodelCiepla.COwent, true, qNonDim, QHndbp);

                K_KosztyCiepla kontroler = new K_KosztyCiepla(qNonDim, QHndbp, true);
                // Corrects the costs by the ratio Qnd / QHnd_bp, e.g. 80 / 100 gives 0.8. When
                // QHnd_bp is zero the factor is 1, which avoids a division by zero.
                kc.SkorygujWtWd(QHndbp == 0 ? 1 : (qNonDim / QHndbp));
                // The controller binds the form controls to the clone and the form subscribes to
                // its properties. OdswiezWszystkieDane then pushes every value through both
                // bindings.
                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(okno, kc);
                okno.ZasubskrybujSieNaWlasciwosci(kc);
                //podwójne Wywo³anie procedur pozosta³ych kontrolek
                kc.OdswiezWszystkieDane();
                // On OK the form stops listening first, and each selected source then receives its
                // own clone, so no two sources share one costs object.
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    okno.OdsubskrybujSieOdWlasciwosci();
                    foreach (int i in zaznaczone)
                    {
                        optymalizacja.ZrodlaCieplaNaCOiWent[i].Koszty = (KosztyCiepla)kc.Clone();
                        if (kc.kalkKC_C != null)
                            optymalizacja.ZrodlaCieplaNaCOiWent[i].Koszty.kalkKC_C = (Model.KalkKosztowCieplowni.KKC)kc.kalkKC_C.Clone();
                    }
                    // Unit fees are recomputed for the central heating purpose before the list is
                    // refreshed, so the refreshed rows show the new fees.
                    ObliczZrodlaCieplaOplatyJednostkowe(PrzeznaczeniaZrodelCiepla.COwent);
                    formularz.OdswiezZrodlaCieplaNaCOiWent();
                    // After the refresh, the previous selection, focus and scroll position are
                    // restored from the saved indexes.
                    foreach (int i in zaznaczone)
                        formularz.LV_ZrodlaCieplaCOiWent.SelectedIndices.Add(i);
                    formularz.LV_ZrodlaCieplaCOiWent.FocusedItem = formularz.LV_ZrodlaCieplaCOiWent.Items[aktywne];
                    formularz.LV_ZrodlaCieplaCOiWent.EnsureVisible(aktywne);
                    formularz.LV_ZrodlaCieplaCOiWent.Focus();
                }
                // Releases the form and controller bindings on both the OK and the Cancel path.
                okno.OdsubskrybujSieOdWlasciwosci();
                kontroler.OdsubskrybujSieOdKontrolek();
            }
        }

        /// <summary>
        /// Moves a single selected central heating source one place up; nothing happens unless
        /// exactly one item is selected.
        /// </summary>
        private void B_PrzesunZrodloCOiWentWgore_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection indeksy = formularz.LV_ZrodlaCieplaCOiWent.SelectedIndices;
            if (indeksy.Count == 1)
            {
                int aktywne = indeksy[0];
                ZrodlaCiepla zrodlaCieplaA = optymalizacja.ZrodlaCieplaNaCOiWent[aktywne];

                // The selection is only moved when the model reports that the move happened.
                if (optymalizacja.PrzesunZrodloCieplaNaCOiWentWgore(aktywne))
                {
                    // The selection follows the moved item, e.g. from index 3 to index 2, and
                    // focus and scrolling go to the same row.
                    indeksy.Remove(aktywne);
                    indeksy.Add(aktywne - 1);

                    formularz.LV_ZrodlaCieplaCOiWent.FocusedItem = formularz.LV_ZrodlaCieplaCOiWent.Items[aktywne-1];
                    formularz.LV_ZrodlaCieplaCOiWent.EnsureVisible(aktywne - 1);
                    formularz.LV_ZrodlaCieplaCOiWent.Focus();
                }
            }
        }

        /// <summary>
        /// Mirror of the move up handler: a single selected source moves one place down and the
        /// selection follows it to index + 1.
        /// </summary>
        private void B_PrzesunZrodloCOiWentWdol_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection indeksy = formularz.LV_ZrodlaCieplaCOiWent.SelectedIndices;
            if (indeksy.Count == 1)
            {
                int aktywne = indeksy[0];
                ZrodlaCiepla zrodlaCieplaA = optymalizacja.ZrodlaCieplaNaCOiWent[aktywne];
                if(optymalizacja.PrzesunZrodloCieplaNaCOiWentWdol(aktywne))
                {
                    indeksy.Remove(aktywne);
                    indeksy.Add(aktywne + 1);

                    formularz.LV_ZrodlaCieplaCOiWent.FocusedItem = formularz.LV_ZrodlaCieplaCOiWent.Items[aktywne + 1];
                    formularz.LV_ZrodlaCieplaCOiWent.EnsureVisible(aktywne+1);
                    formularz.LV_ZrodlaCieplaCOiWent.Focus();
                }
            }
        }

        /// <summary>
        /// Replaces the costs of the selected central heating sources with a copy of the costs of
        /// another source, chosen in a separate dialog and editable before it is applied.
        /// </summary>
        private void B_KopiujKosztyCieplaCO_Click(object sender, EventArgs e)
        {
            if (formularz.LV_ZrodlaCieplaCOiWent.SelectedIndices.Count > 0)
            {
                // Indexes are kept for writing back and reselecting, and the source objects are
                // kept so the chooser can leave the selected sources out.
                List<int> indeksyWStukturze = new List<int>();
                List<ZrodlaCiepla> zaznaczone = new List<ZrodlaCiepla>();
                foreach(int i in formularz.LV_ZrodlaCieplaCOiWent.SelectedIndices)
                {
                    indeksyWStukturze.Add(i);
                    zaznaczone.Add(optymalizacja.ZrodlaCieplaNaCOiWent[i]);
                }

                int aktywne = formularz.LV_ZrodlaCieplaCOiWent.FocusedItem.Index;

                PrzeznaczeniaZrodelCiepla typZrodel;
                KosztyCiepla kosztyCieplaDoSkopiowania = null;
                // Returns null costs when the chooser is cancelled or does not end with exactly
                // one choice; the handler then stops without changes.
                KosztyCieplaDoSkopiowania(zaznaczone, out kosztyCieplaDoSkopiowania, out typZrodel);
                
                //jak nie ma zaznaczonych kosztow to nie kopiuj bo kopia bedzie nieaktualna
                if (kosztyCieplaDoSkopiowania == null)
                    return;

                // The chosen costs are cloned, with kalkKC_C cloned separately, so editing never
                // touches the source being copied from.
                KosztyCiepla kosztyKopia = (KosztyCiepla)kosztyCieplaDoSkopiowania.Clone();
                if (kosztyCieplaDoSkopiowania.kalkKC_C != null)
                    kosztyKopia.kalkKC_C = (Model.KalkKosztowCieplowni.KKC)kosztyCieplaDoSkopiowania.kalkKC_C.Clone();

                FormularzKosztyCiepla okno;
                K_KosztyCiepla kontroler;
                // The dialog mode follows the purpose of the copied source. A central heating
                // source opens in central heating mode with the focused target's Q values and the
                // Qnd / QHnd_bp correction; a hot water source opens in hot water mode with zero Q
                // values.
                if (typZrodel == PrzeznaczeniaZrodelCiepla.COwent)
                {
                    decimal qNonDim = optymalizacja.ZrodlaCieplaNaCOiWent[aktywne].wynikiMocIenergia.Qnd;
                    decimal QHndbp = optymalizacja.ZrodlaCieplaNaCOiWent[aktywne].wynikiMocIenergia.QHnd_bp;
                    okno = new FormularzKosztyCiepla(PrzeznaczeniaZrodelCiepla.COwent, true, qNonDim, QHndbp);
                    kontroler = new K_KosztyCiepla(qNonDim, QHndbp, true);
                    kosztyKopia.SkorygujWtWd(QHndbp == 0 ? 1 : (qNonDim / QHndbp));
                }
                else
                {
                    okno = new FormularzKosztyCiepla(PrzeznaczeniaZrodelCiepla.CWU, false, 0, 0);
                    kontroler = new K_KosztyCiepla(0, 0, false);
                }
                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(okno, kosztyKopia);
                okno.ZasubskrybujSieNaWlasciwosci(kosztyKopia);
                kosztyKopia.OdswiezWszystkieDane();
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    okno.OdsubskrybujSieOdWlasciwosci();

                    foreach (int i in indeksyWStukturze)
                    {
                        // When the copied costs come from a hot water source, each target keeps
                        // its own PrzerwyDobowe and PrzerwyTygodniowe, saved here and written back
                        // after the costs are replaced. For a central heating source the default
                        // values of 1 are never applied.
                        decimal przerwyDob = 1, przerwTyg = 1;
                        if (typZrodel == PrzeznaczeniaZrodelCiepla.CWU)
                        {
                            przerwyDob = optymalizacja.ZrodlaCieplaNaCOiWent[i].Koszty.PrzerwyDobowe;
                            przerwTyg = optymalizacja.ZrodlaCieplaNaCOiWent[i].Koszty.PrzerwyTygodniowe;
                        }

                        // Each target gets its own clone of the edited copy, with its own kalkKC_C
                        // clone when present.
                        optymalizacja.ZrodlaCieplaNaCOiWent[i].Koszty = (KosztyCiepla)kosztyKopia.Clone();
                        if (kosztyKopia.kalkKC_C != null)
                            optymalizacja.ZrodlaCieplaNaCOiWent[i].Koszty.kalkKC_C = (Model.KalkKosztowCieplowni.KKC)kosztyKopia.kalkKC_C.Clone();
                        if (typZrodel == PrzeznaczeniaZrodelCiepla.CWU)
                        {
                            optymalizacja.ZrodlaCieplaNaCOiWent[i].Koszty.PrzerwyDobowe = przerwyDob;
                            optymalizacja.ZrodlaCieplaNaCOiWent[i].Koszty.PrzerwyTygodniowe = przerwTyg;
                        }                        
                    }
                    // Fees are always recomputed for the central heating purpose here, because the
                    // targets are in the central heating list whatever the source purpose.
                    ObliczZrodlaCieplaOplatyJednostkowe(PrzeznaczeniaZrodelCiepla.COwent);
                    formularz.OdswiezZrodlaCieplaNaCOiWent();
                    foreach (int w in indeksyWStukturze)
                        formularz.LV_ZrodlaCieplaCOiWent.SelectedIndices.Add(w);
                    formularz.LV_ZrodlaCieplaCOiWent.FocusedItem = formularz.LV_ZrodlaCieplaCOiWent.Items[aktywne];
                    formularz.LV_ZrodlaCieplaCOiWent.EnsureVisible(aktywne);
                    formularz.LV_ZrodlaCieplaCOiWent.Focus();
                }
                
                // Bindings are released on both paths, as in the edit handler.
                okno.OdsubskrybujSieOdWlasciwosci();
                kontroler.OdsubskrybujSieOdKontrolek();
            }
        }

        #endregion

        #region Obs³uga pozycji _CWU_


        /// <summary>
        /// Same flow as the central heating cost edit, but the dialog and controller use hot water
        /// mode with zero Q values and no Qnd / QHnd_bp correction is applied.
        /// </summary>
        private void ZrodlaCieplaCWU_Edycja(object sender, EventArgs e)
        {
            if (formularz.LV_ZrodlaCieplaCWU.SelectedIndices.Count > 0)
            {
                List<int> zaznaczone = new List<int>();
                foreach (int i in formularz.LV_ZrodlaCieplaCWU.SelectedIndices)
                    zaznaczone.Add(i);
                // The focused row supplies the template costs; FocusedItem is assumed to be set
                // whenever a row is selected.
                int aktywne = formularz.LV_ZrodlaCieplaCWU.FocusedItem.Index;

                // The dialog works on a clone with a separately cloned kalkKC_C, so Cancel leaves
                // the model unchanged.
                KosztyCiepla kc = (KosztyCiepla)optymalizacja.ZrodlaCieplaNaCWU[aktywne].Koszty.Clone();
                if(optymalizacja.ZrodlaCieplaNaCWU[aktywne].Koszty.kalkKC_C != null)
                    kc.kalkKC_C = (Model.KalkKosztowCieplowni.KKC)optymalizacja.ZrodlaCieplaNaCWU[aktywne].Koszty.kalkKC_C.Clone();
                FormularzKosztyCiepla okno = new FormularzKosztyCiepla(PrzeznaczeniaZrodelCiepla.CWU, false, 0, 0);

                K_KosztyCiepla kontroler = new K_KosztyCiepla(0, 0, false);
                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(okno, kc);
                okno.ZasubskrybujSieNaWlasciwosci(kc);
                //podwójne Wywo³anie procedur pozosta³ych kontrolek
                kc.OdswiezWszystkieDane();
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    okno.OdsubskrybujSieOdWlasciwosci();
                    foreach (int i in zaznaczone)
                    {
                        // Every selected hot water source gets its own clone of the confirmed
                        // costs.
                        optymalizacja.ZrodlaCieplaNaCWU[i].Koszty = (KosztyCiepla)kc.Clone();
                        if(kc.kalkKC_C != null)
                            optymalizacja.ZrodlaCieplaNaCWU[i].Koszty.kalkKC_C = (Model.KalkKosztowCieplowni.KKC)kc.kalkKC_C.Clone();
                    }
                    // Fees are recomputed for the hot water purpose, then the list is refreshed
                    // and the selection restored.
                    ObliczZrodlaCieplaOplatyJednostkowe(PrzeznaczeniaZrodelCiepla.CWU);
                    formularz.OdswiezZrodlaCieplaNaCWU();
                    foreach (int i in zaznaczone)
                        formularz.LV_ZrodlaCieplaCWU.SelectedIndices.Add(i);
                    formularz.LV_ZrodlaCieplaCWU.FocusedItem = formularz.LV_ZrodlaCieplaCWU.Items[aktywne];
                    formularz.LV_ZrodlaCieplaCWU.EnsureVisible(aktywne);
                    formularz.LV_ZrodlaCieplaCWU.Focus();
                }
                okno.OdsubskrybujSieOdWlasciwosci();
                kontroler.OdsubskrybujSieOdKontrolek();
            }
        }

        /// <summary>
        /// Moves a single selected hot water source one place up; the selection follows to index -
        /// 1 only when the model reports a move.
        /// </summary>
        private void B_PrzesunZrodloCWUwGore_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection indeksy = formularz.LV_ZrodlaCieplaCWU.SelectedIndices;
            if (indeksy.Count == 1)
            {
                int aktywne = indeksy[0];
                ZrodlaCiepla zrodlaCieplaA = optymalizacja.ZrodlaCieplaNaCWU[aktywne];
                if (optymalizacja.PrzesunZrodloCieplaNaCWUWgore(aktywne))
                {
                    indeksy.Remove(aktywne);
                    indeksy.Add(aktywne - 1);

                    formularz.LV_ZrodlaCieplaCWU.FocusedItem = formularz.LV_ZrodlaCieplaCWU.Items[aktywne - 1];
                    formularz.LV_ZrodlaCieplaCWU.EnsureVisible(aktywne - 1);
                    formularz.LV_ZrodlaCieplaCWU.Focus();
                }
            }
        }

        /// <summary>
        /// Moves a single selected hot water source one place down; the selection follows to index
        /// + 1 only when the model reports a move.
        /// </summary>
        private void B_PrzesunZrodloCWUwDol_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection indeksy = formularz.LV_ZrodlaCieplaCWU.SelectedIndices;
            if (indeksy.Count == 1)
            {
                int aktywne = indeksy[0];
                ZrodlaCiepla zrodlaCieplaA = optymalizacja.ZrodlaCieplaNaCWU[aktywne];
                if (optymalizacja.PrzesunZrodloCieplaNaCWUWdol(aktywne))
                {
                    indeksy.Remove(aktywne);
                    indeksy.Add(aktywne + 1);

                    formularz.LV_ZrodlaCieplaCWU.FocusedItem = formularz.LV_ZrodlaCieplaCWU.Items[aktywne + 1];
                    formularz.LV_ZrodlaCieplaCWU.EnsureVisible(aktywne + 1);
                    formularz.LV_ZrodlaCieplaCWU.Focus();
                }
            }
        }

        /// <summary>
        /// Copies another source's costs into the selected hot water sources. The dialog always
        /// opens in hot water mode, whatever the purpose of the source copied from.
        /// </summary>
        private void B_KopiujKosztyCieplaCWU_Click(object sender, EventArgs e)
        {
            if (formularz.LV_ZrodlaCieplaCWU.SelectedIndices.Count > 0)
            {
                List<int> indeksyWStukturze = new List<int>();
                List<ZrodlaCiepla> zaznaczone = new List<ZrodlaCiepla>();
                foreach (int i in formularz.LV_ZrodlaCieplaCWU.SelectedIndices)
                {
                    indeksyWStukturze.Add(i);
                    zaznaczone.Add(optymalizacja.ZrodlaCieplaNaCWU[i]);
                }
                int aktywne = formularz.LV_ZrodlaCieplaCWU.FocusedItem.Index;



                PrzeznaczeniaZrodelCiepla typUkladu;
                KosztyCiepla kcDoSkopiowania = null;
                // The chooser leaves out the selected sources and offers the sources of both
                // lists.
                KosztyCieplaDoSkopiowania(zaznaczone, out kcDoSkopiowania, out typUkladu);

                //jak nie ma zaznaczonych kosztow to nie kopiuj bo kopia bedzie nieaktualna
                if (kcDoSkopiowania == null)
                    return;

                // The edits are made on a clone, so the source copied from keeps its own costs.
                KosztyCiepla kosztyKopia = (KosztyCiepla)kcDoSkopiowania.Clone();
                if (kcDoSkopiowania.kalkKC_C != null)
                    kosztyKopia.kalkKC_C = (Model.KalkKosztowCieplowni.KKC)kcDoSkopiowania.kalkKC_C.Clone();

                FormularzKosztyCiepla okno = new FormularzKosztyCiepla(PrzeznaczeniaZrodelCiepla.CWU, false, 0, 0);
                K_KosztyCiepla kontroler = new K_KosztyCiepla(0, 0, false);
                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(okno, kosztyKopia);
                okno.ZasubskrybujSieNaWlasciwosci(kosztyKopia);
                kosztyKopia.OdswiezWszystkieDane();
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    okno.OdsubskrybujSieOdWlasciwosci();
                    foreach (int i in indeksyWStukturze )
                    {
                        // Unlike the central heating copy, the pause values of the targets are not
                        // kept, so the copied costs overwrite them.
                        optymalizacja.ZrodlaCieplaNaCWU[i].Koszty = (KosztyCiepla)kosztyKopia.Clone();
                        if (kosztyKopia.kalkKC_C != null)
                            optymalizacja.ZrodlaCieplaNaCWU[i].Koszty.kalkKC_C = (Model.KalkKosztowCieplowni.KKC)kosztyKopia.kalkKC_C.Clone();
                    }
                    // Unit fees are recomputed for the hot water purpose, then the list is
                    // refreshed and the selection restored.
                    ObliczZrodlaCieplaOplatyJednostkowe(PrzeznaczeniaZrodelCiepla.CWU);
                    formularz.OdswiezZrodlaCieplaNaCWU();
                    foreach (int w in indeksyWStukturze)
                        formularz.LV_ZrodlaCieplaCWU.SelectedIndices.Add(w);
                    formularz.LV_ZrodlaCieplaCWU.FocusedItem = formularz.LV_ZrodlaCieplaCWU.Items[aktywne];
                    formularz.LV_ZrodlaCieplaCWU.EnsureVisible(aktywne);
                    formularz.LV_ZrodlaCieplaCWU.Focus();
                }
                
                okno.OdsubskrybujSieOdWlasciwosci();
                kontroler.OdsubskrybujSieOdKontrolek();
            }
        }

        #endregion


        #region Obsluga Zak³adki Usprawnienie Centralnego Ogrzewania

        /// <summary>
        /// Stores the text in the model on every change, with no validation.
        /// </summary>
        private void TB_OcenaStanuCO_TextChanged(object sender, EventArgs e)
        {
            optymalizacja.OcenaStanuCO = (sender as TextBox).Text;
        }


        /// <summary>
        /// modyfikuje usprawnienie w³¹cznie z koszatmai pozycji kosztorysu
        /// </summary>
        private void LV_UsprawnieniaCO_DoubleClick(object sender, EventArgs e)
        {
            // Editing runs only for a single selected improvement.
            if (formularz.LV_UsprawnieniaCO.SelectedIndices.Count == 1)
            {
                int index = formularz.LV_UsprawnieniaCO.SelectedIndices[0];
                // A deep copy is built by hand: after Clone, each nested list is replaced by a new
                // list of cloned elements, so the dialog never changes the stored improvement
                // before PodmienUsprawnienieCO.
                UsprawnienieCO usprawnienieCO = (UsprawnienieCO)optymalizacja.UsprawnieniaCO[index].Clone();

                //przekazuje pozycje kosztorysu
                usprawnienieCO.Koszty = new List<PozycjaKosztorysu>();
                foreach (PozycjaKosztorysu pk in optymalizacja.UsprawnieniaCO[index].Koszty)
                {
                    usprawnienieCO.Koszty.Add((PozycjaKosztorysu)pk.Clone());
                }

                //przekazuje zród³a ciep³a
                usprawnienieCO.ZrodlaCiepla = new List<ZrodlaCiepla>();
                ZrodlaCiepla zc;
                // Each heat source set is cloned together with its source paths, its Zrodlo and
                // its costs, with kalkKC_C cloned only when present.
                foreach (ZrodlaCiepla zrCieplaOryginal in optymalizacja.UsprawnieniaCO[index].ZrodlaCiepla)
                {
                    zc = (ZrodlaCiepla)zrCieplaOryginal.Clone();

                    zc.Zrodla = new List<SciezkaZrodlaCiepla>();
                    foreach (SciezkaZrodlaCiepla zrodloSciezka in zrCieplaOryginal.Zrodla)
                    {
                        zc.Zrodla.Add((SciezkaZrodlaCiepla)zrodloSciezka.Clone());
                    }

                    zc.Zrodlo = (ZrodloCiepla)zrCieplaOryginal.Zrodlo.Clone();

                    zc.Koszty = (KosztyCiepla)zrCieplaOryginal.Koszty.Clone();
                    if(zrCieplaOryginal.Koszty.kalkKC_C != null)
                        zc.Koszty.kalkKC_C = (Model.KalkKosztowCieplowni.KKC)zrCieplaOryginal.Koszty.kalkKC_C.Clone();
                    usprawnienieCO.ZrodlaCiepla.Add(zc);
                }

                //przerwy
                usprawnienieCO.IstniejacePrzerwy = new List<PrzerwaWulepszeniuIstniejaca>();
                PrzerwaWulepszeniuIstniejaca pwi;
                SciezkaPomieszczeniaPrzerwy sciezkaPomieszczenia;
                foreach (PrzerwaWulepszeniuIstniejaca pwiOryginal in optymalizacja.UsprawnieniaCO[index].IstniejacePrzerwy)
                {
                    pwi = (PrzerwaWulepszeniuIstniejaca)pwiOryginal.Clone();
                    // PrzerwaPo is cloned only when present; otherwise it keeps the value the
                    // clone of the pause has.
                    if(pwiOryginal.PrzerwaPo != null)
                        pwi.PrzerwaPo = (Przerwa)pwiOryginal.PrzerwaPo.Clone();
                    // The room path list of each pause is rebuilt from clones, as for the new
                    // pauses below.
                    pwi.Pomieszczenia = new List<SciezkaPomieszczeniaPrzerwy>();
                    foreach (SciezkaPomieszczeniaPrzerwy sPom in pwiOryginal.Pomieszczenia)
                    {
                        sciezkaPomieszczenia = sPom;
                        pwi.Pomieszczenia.Add((SciezkaPomieszczeniaPrzerwy)sciezkaPomieszczenia.Clone());
                    }

                    usprawnienieCO.IstniejacePrzerwy.Add(pwi);
                }

                //przerwy nowe
                usprawnienieCO.NowePrzerwy = new List<PrzerwaWulepszeniu>();
                PrzerwaWulepszeniu pw;
                foreach (PrzerwaWulepszeniu pwOriginal in optymalizacja.UsprawnieniaCO[index].NowePrzerwy)
                {
                    pw = (PrzerwaWulepszeniu)pwOriginal.Clone();
                    pw.Pomieszczenia = new List<SciezkaPomieszczeniaPrzerwy>();
                    foreach (SciezkaPomieszczeniaPrzerwy sPom in pwOriginal.Pomieszczenia)
                    {
                        sciezkaPomieszczenia = sPom;
                        pw.Pomieszczenia.Add((SciezkaPomieszczeniaPrzerwy)sciezkaPomieszczenia.Clone());
                    }

                    usprawnienieCO.NowePrzerwy.Add(pw);
                }


                // The form is given the dwelling units of the building, and the controller gets
                // the model, the main form and the improvement's current name.
                FormularzUsprawnienieCO okno = new FormularzUsprawnienieCO(certyfikat.budynek.Lokale);
                K_UsprawnienieCO kontroler = new K_UsprawnienieCO(optymalizacja, formularz, true, usprawnienieCO.Nazwa);

                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(okno, usprawnienieCO);
                okno.ZasubskrybujSieNaWlasciwosci(usprawnienieCO);

                //podwójne Wywo³anie procedur pozosta³ych kontrolek
                kontroler.OdswiezPrzerwy();
                usprawnienieCO.OdswiezWszystkieDane();

                if(okno.ShowDialog() == DialogResult.OK)
                {
                    // On OK the copy replaces the improvement at the same index; on Cancel the
                    // copy is simply discarded.
                    optymalizacja.PodmienUsprawnienieCO(index, usprawnienieCO);
                }

                okno.OdsubskrybujSieOdWlasciwosci();
                kontroler.OdsubskrybujSieOdKontrolek();
            }
        }

        /// <summary>
        /// The Delete key runs the same handler as the remove button, passing a new empty
        /// EventArgs.
        /// </summary>
        private void LV_UsprawnieniaCO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                B_UsunUsprawnienieCO_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Moves a single selected improvement one place up; the selection follows to index - 1
        /// only when the model reports a move.
        /// </summary>
        private void B_PrzesunUsprawnienieCOwGore_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection indeksy = formularz.LV_UsprawnieniaCO.SelectedIndices;
            if (indeksy.Count == 1)
            {
                int aktywne = indeksy[0];
                UsprawnienieCO uspravnienieCO = optymalizacja.UsprawnieniaCO[aktywne];
                if (optymalizacja.PrzesunUsprawnienieCOWgore(aktywne))
                {
                    indeksy.Remove(aktywne);
                    indeksy.Add(aktywne - 1);

                    formularz.LV_UsprawnieniaCO.FocusedItem = formularz.LV_UsprawnieniaCO.Items[aktywne - 1];
                    formularz.LV_UsprawnieniaCO.EnsureVisible(aktywne - 1);
                    formularz.LV_UsprawnieniaCO.Focus();
                }
            }
        }

        /// <summary>
        /// Moves a single selected improvement one place down; the selection follows to index + 1
        /// only when the model reports a move.
        /// </summary>
        private void B_PrzesunUsprawnienieCOwDol_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection indeksy = formularz.LV_UsprawnieniaCO.SelectedIndices;
            if (indeksy.Count == 1)
            {
                int aktywne = indeksy[0];
                UsprawnienieCO uspravnienieCO = optymalizacja.UsprawnieniaCO[aktywne];
                if (optymalizacja.PrzesunUsprawnienieCOWdol(aktywne))
                {
                    indeksy.Remove(aktywne);
                    indeksy.Add(aktywne + 1);

                    formularz.LV_UsprawnieniaCO.FocusedItem = formularz.LV_UsprawnieniaCO.Items[aktywne + 1];
                    formularz.LV_UsprawnieniaCO.EnsureVisible(aktywne + 1);
                    formularz.LV_UsprawnieniaCO.Focus();
                }
            }
        }


        #endregion

        /// <summary>
        /// Asks which source's heat costs to copy, from the sources of both lists other than the
        /// selected ones. Gives null costs when the dialog is cancelled or nothing is chosen.
        /// </summary>
        private void KosztyCieplaDoSkopiowania(List<ZrodlaCiepla> zaznaczone, out KosztyCiepla koszty, out PrzeznaczeniaZrodelCiepla przeznaczenie)
        {
            // Defaults returned when nothing is chosen: null costs and the central heating
            // purpose.
            koszty = null;
            przeznaczenie = PrzeznaczeniaZrodelCiepla.COwent;
            FormularzKopiaKosztowCiepla okno = new FormularzKopiaKosztowCiepla();
            // Filled in step with the DodajZrodlo calls, so the position of a source added to the
            // dialog also gives its purpose.
            List<PrzeznaczeniaZrodelCiepla> przeznaczenia = new List<PrzeznaczeniaZrodelCiepla>();
            // Sources from both lists are offered, except those passed in as selected, so a
            // selected source is never offered as its own template.
            foreach (ZrodlaCiepla z in optymalizacja.ZrodlaCieplaNaCOiWent)
                if (!zaznaczone.Contains(z)) { okno.DodajZrodlo(z, PrzeznaczeniaZrodelCiepla.COwent); przeznaczenia.Add(PrzeznaczeniaZrodelCiepla.COwent); }
            foreach (ZrodlaCiepla z in optymalizacja.ZrodlaCieplaNaCWU)
                if (!zaznaczone.Contains(z)) { okno.DodajZrodlo(z, PrzeznaczeniaZrodelCiepla.CWU); przeznaczenia.Add(PrzeznaczeniaZrodelCiepla.CWU); }
            // A result is given only when the dialog is confirmed with exactly one row selected.
            if (okno.ShowDialog() == DialogResult.OK && okno.LV_Zrodla.SelectedIndices.Count == 1)
            {
                int i = okno.LV_Zrodla.SelectedIndices[0];
                // The costs are returned by reference, not cloned; both callers clone them before
                // editing.
                koszty = okno.zrodla[i].Koszty;
                przeznaczenie = przeznaczenia[i];
            }
        }
    }
}
