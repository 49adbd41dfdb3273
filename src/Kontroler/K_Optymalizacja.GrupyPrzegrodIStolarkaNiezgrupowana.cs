/*
 * Handles the optimisation window's commands for partition groups, ungrouped openings (stolarka),
 * their improvements and the editor for opening groups. Each handler reads the selection from a
 * ListView on formularz and changes the optymalizacja model through its own methods. It then asks
 * formularz to rebuild the affected lists and restores selection, focus and scrolling by index.
 * Lists depend on each other by position: the partitions list belongs to the first selected
 * partition group, and the improvements list to the first selected ungrouped opening, so handlers
 * read that parent index first. Edit dialogs work on clones tied to a form and a controller by
 * subscriptions, which are removed after the dialog closes whatever its result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALLARA.Model;
using ALLARA.Wydruki;

namespace ALLARA.Kontroler
{
 internal partial class K_Optymalizacja : KlasaKontrolna
 {
  /// <summary>
  /// B_PrzesunGrupeWdol_Click
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void B_PrzesunGrupeWdol_Click(Object sender, EventArgs e)
  {
   ListView.SelectedIndexCollection indexC = formularz.LV_GrupyPrzegrod.SelectedIndices;
   // Moving needs exactly one selected group; with none or several the click does nothing.
   if (indexC.Count == 1)
   {
    int index = indexC[0];
    GrupaPrzegrod gp = optymalizacja.GrupyPrzegrod[index];

    // The selection is changed only when PrzesunGrupePrzegrodWdol returns true. It then moves from
    // index to index + 1, so the highlight follows the moved group: moving row 2 selects, focuses
    // and scrolls to row 3.
    if (optymalizacja.PrzesunGrupePrzegrodWdol(index))
    {
     indexC.Remove(index);
     indexC.Add((index + 1));

     formularz.LV_GrupyPrzegrod.FocusedItem = formularz.LV_GrupyPrzegrod.Items[index + 1];

     formularz.LV_GrupyPrzegrod.EnsureVisible(index + 1);
     formularz.LV_GrupyPrzegrod.Focus();
    }
   }
  }

  /// <summary>
  /// B_UsunGrupe_Click
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void B_UsunGrupe_Click(Object sender, EventArgs e)
  {
   // With nothing selected the handler returns before asking for confirmation.
   if (formularz.LV_GrupyPrzegrod.SelectedIndices.Count == 0) return;

   DialogResult dr = MessageBox.Show("Czy na pewno chcesz usunąć zaznaczone grupy?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
   // Any answer other than Yes leaves the groups untouched.
   if (dr != DialogResult.Yes) return;

   // i counts groups already removed. Subtracting it assumes the selected indices come in
   // ascending order and refer to positions before any removal, because each removal shifts later
   // groups up by one. Example: with rows 1 and 4 selected, group 1 is removed first, then 4 - 1 =
   // 3 removes the former group 4.
   int i = 0;
   foreach (int index in formularz.LV_GrupyPrzegrod.SelectedIndices)
   {
    UsunGrupePrzegrodCicho(index - i);
    i++;
   }

   // All three lists are rebuilt once, after the loop: ungrouped partitions, the groups, and the
   // partitions of the selected group.
   formularz.OdswiezPrzegrodyNiezgrupowane();
   formularz.OdswiezGrupyPrzegrod();
   formularz.OdswiezPrzegrodyGrupy();
  }

  /// <summary>
  /// B_UsunWszystkieGrupy_Click
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void B_UsunWszystkieGrupy_Click(Object sender, EventArgs e)
  {
   // With no groups the confirmation is skipped.
   if (optymalizacja.GrupyPrzegrod.Count <= 0) return;

   DialogResult dr = MessageBox.Show("Czy na pewno chcesz usunąć WSZYSTKIE grupy?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
   if (dr != DialogResult.Yes) return;

   // Removing from the last index down keeps every index not yet visited valid, since a removal
   // only shifts the items after it. For 3 groups the order is 2, 1, 0.
   for (int i = optymalizacja.GrupyPrzegrod.Count - 1; i >= 0; i--)
   {
    UsunGrupePrzegrodCicho(i);
   }

   formularz.OdswiezPrzegrodyNiezgrupowane();
   formularz.OdswiezGrupyPrzegrod();
   formularz.OdswiezPrzegrodyGrupy();
  }

  /// <summary>
  /// B_PrzesunPrzegrodeGrupyWgore_Click
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void B_PrzesunPrzegrodeGrupyWgore_Click(Object sender, EventArgs e)
  {
   ListView.SelectedIndexCollection indexC = formularz.LV_PrzegrodyGrupy.SelectedIndices;
   // Reordering inside a group needs exactly one selected partition. The group is taken from the
   // first selected row of the groups list, whose partitions this list shows.
   if (indexC.Count == 1)
   {
    int idGrupy = formularz.LV_GrupyPrzegrod.SelectedIndices[0];

    int index = indexC[0];

    SciezkaPrzegrody sp = optymalizacja.GrupyPrzegrod[idGrupy].Przegrody[index];

    // On a successful move the partitions list is rebuilt first so it shows the new order. The
    // selection then goes from index to index - 1, e.g. row 4 to row 3.
    if (optymalizacja.GrupyPrzegrod[idGrupy].PrzesunPrzegrodeWgore(index))
    {
     formularz.OdswiezPrzegrodyGrupy();

     indexC.Remove(index);
     indexC.Add((index - 1));

     formularz.LV_PrzegrodyGrupy.FocusedItem = formularz.LV_PrzegrodyGrupy.Items[index - 1];

     formularz.LV_PrzegrodyGrupy.EnsureVisible(index - 1);
     formularz.LV_PrzegrodyGrupy.Focus();
    }
   }
  }

  /// <summary>
  /// B_PrzesunPrzegrodeGrupyWdol
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void B_PrzesunPrzegrodeGrupyWdol_Click(Object sender, EventArgs e)
  {
   ListView.SelectedIndexCollection indexC = formularz.LV_PrzegrodyGrupy.SelectedIndices;
   if (indexC.Count == 1)
   {
    int idGrupy = formularz.LV_GrupyPrzegrod.SelectedIndices[0];

    int index = indexC[0];

    SciezkaPrzegrody sp = optymalizacja.GrupyPrzegrod[idGrupy].Przegrody[index];

    // Same steps as the upward move, with the selection going to index + 1.
    if (optymalizacja.GrupyPrzegrod[idGrupy].PrzesunPrzegrodeWdol(index))
    {
     formularz.OdswiezPrzegrodyGrupy();

     indexC.Remove(index);
     indexC.Add((index + 1));

     formularz.LV_PrzegrodyGrupy.FocusedItem = formularz.LV_PrzegrodyGrupy.Items[index + 1];

     formularz.LV_PrzegrodyGrupy.EnsureVisible(index + 1);
     formularz.LV_PrzegrodyGrupy.Focus();
    }
   }
  }

  /// <summary>
  /// B_UsunPrzegrodeZgrupy_Click
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void B_UsunPrzegrodeZgrupy_Click(Object sender, EventArgs e)
  {
   // Partitions taken out of a group go back to the ungrouped list. A group has to keep at least
   // one partition, so taking out its last one, or all of them, is refused with an on-screen
   // error.
   if (formularz.LV_PrzegrodyGrupy.SelectedIndices.Count <= 0) return;

   int idGrupy = formularz.LV_GrupyPrzegrod.SelectedIndices[0];
   GrupaPrzegrod g = optymalizacja.GrupyPrzegrod[idGrupy];

   // Examples: a group of 1 always gets the first message; a group of 3 with all 3 selected gets
   // the second; a group of 3 with 2 selected reaches the confirmation and is left with 1.
   if (g.Przegrody.Count == 1)
   {
    Loger.LogujEkran("Nie można usunąć ostatniej przegrody z grupy - usuń całą grupę", IstotnosciLogow.Blad);
   }
   else
    if (g.Przegrody.Count == formularz.LV_PrzegrodyGrupy.SelectedIndices.Count)
    {
     Loger.LogujEkran("Nie można usunąć wszystkich przegród z grupy - usuń całą grupę", IstotnosciLogow.Blad);
    }
    else
    {

     DialogResult dr = MessageBox.Show("Czy na pewno chcesz usunąć zaznaczone przegrody z grupy?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
     if (dr != DialogResult.Yes) return;

     // Each selected partition is rebuilt as a new PrzegrodaOpt from its path's Lokal,
     // Pomieszczenie and Przegroda and added to the ungrouped list before it is removed from the
     // group. i corrects later indices for the rows already removed, in the same way as group
     // deletion.
     int i = 0;
     foreach (int index in formularz.LV_PrzegrodyGrupy.SelectedIndices)
     {
      //Skopiuj przegrodę i wrzuć do niezrupowanych
      SciezkaPrzegrody sp = g.Przegrody[index - i];
      optymalizacja.DodajPrzegrodeNiezgrupowana(new PrzegrodaOpt(sp.Lokal, sp.Pomieszczenie, sp.Przegroda));

      g.UsunPrzegrode(index - i);

      i++;
     }

     // After the groups list is rebuilt, the same group is reselected and scrolled to. Its
     // partitions are listed again, and ZapewnijWidocznoscOstatniejPrzegrodyNiezgrupowanej is
     // called for the ungrouped list.
     formularz.OdswiezGrupyPrzegrod();

     formularz.LV_GrupyPrzegrod.SelectedIndices.Add(idGrupy);
     formularz.LV_GrupyPrzegrod.EnsureVisible(idGrupy);

     formularz.OdswiezPrzegrodyGrupy();

     ZapewnijWidocznoscOstatniejPrzegrodyNiezgrupowanej();
    }
  }

  /// <summary>
  /// LV_PrzegrodyGrupy_KeyDown
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void LV_PrzegrodyGrupy_KeyDown(Object sender, KeyEventArgs e)
  {
   // Delete runs the remove button's handler, so the same checks and confirmation apply.
   if (e.KeyCode == Keys.Delete)
   {
    B_UsunPrzegrodeZgrupy_Click(sender, new EventArgs());
   }
  }

  //----------------------------------------STOLARKA NIEZGRUPOWANA------------------------------------
  /// <summary>
  /// LV_StolarkaNiezgrupowana_DoubleClick
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void LV_StolarkaNiezgrupowana_DoubleClick(Object sender, EventArgs e)
  {
   // Editing needs exactly one selected opening. The dialog works on a clone, so the model keeps
   // the original unless the dialog ends with OK.
   if (this.formularz.LV_StolarkaNiezgrupowana.SelectedIndices.Count == 1)
   {
    int index = formularz.LV_StolarkaNiezgrupowana.SelectedIndices[0];
    OGOopt o = (OGOopt)optymalizacja.OtworyNiezgrupowane[index].Clone();
    // The selected improvement row, or -1 when there is not exactly one, is remembered so it can
    // be reselected after the dialog.
    int pUsprawnienie = formularz.LV_UsprawnieniaStolNiezg.SelectedIndices.Count == 1 ? formularz.LV_UsprawnieniaStolNiezg.SelectedIndices[0] : -1;

    // The building-level ventilation stream is the _P result when the opening's Lokal is in the
    // basic part of the building, otherwise the _D result. The per-room stream comes from
    // StrumienVnomPomieszczenOtworow.
    decimal strumienPowWent = Program.k_CertyfikatEnergetyczny.CzyLokalWpodstawowejCzesciBudynku((o as OtworOpt).Otwor.Lokal) ? certyfikat.budynek.wynikiCertyfikat.strumienPowWentVnom_P : certyfikat.budynek.wynikiCertyfikat.strumienPowWentVnom_D;
    decimal strumienPowWentPom = StrumienVnomPomieszczenOtworow(o);

    Widok.FormularzOGOopt fo = new Widok.FormularzOGOopt(o, this, strumienPowWent, strumienPowWentPom);
    // The controller gets null and an empty name here, while the group editor passes the model and
    // the group's name. OdswiezWszystkieDane is called only after both the form and the controller
    // are subscribed to the clone.
    K_OGOopt k_ogo = new K_OGOopt(null, string.Empty);
    k_ogo.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(fo, o);
    fo.ZasubskrybujSieNaWlasciwosci(o);
    o.OdswiezWszystkieDane();

    // On OK the edited clone is handed to PodmienOtworNiezgrupowany at the original index. The
    // opening row and the remembered improvement row are then reselected and scrolled into view.
    // On cancel the clone is dropped.
    if (fo.ShowDialog() == DialogResult.OK)
    {
     optymalizacja.PodmienOtworNiezgrupowany(index, o as OtworOpt);

     formularz.LV_StolarkaNiezgrupowana.SelectedIndices.Add(index);

     formularz.LV_StolarkaNiezgrupowana.FocusedItem = formularz.LV_StolarkaNiezgrupowana.Items[index];

     formularz.LV_StolarkaNiezgrupowana.EnsureVisible(index);
     formularz.LV_StolarkaNiezgrupowana.Focus();

     if (pUsprawnienie != -1)
     {
      formularz.LV_UsprawnieniaStolNiezg.SelectedIndices.Add(pUsprawnienie);
      formularz.LV_UsprawnieniaStolNiezg.EnsureVisible(pUsprawnienie);
     }
    }

    // Subscriptions are removed whatever the dialog result.
    fo.OdsubskrybujSieOdWlasciwosci();
    k_ogo.OdsubskrybujSieOdKontrolek();
   }
  }

  /// <summary>
  /// LV_StolarkaNiezgrupowana_SelectedIndexChanged
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void LV_StolarkaNiezgrupowana_SelectedIndexChanged(Object sender, EventArgs e)
  {
   // The improvements list follows the selected ungrouped opening.
   formularz.OdswiezUsprawnieniaStolarkiNiezgrupowanej();
  }

  /// <summary>
  /// B_StolNiezgWgore_Click
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void B_StolNiezgWgore_Click(Object sender, EventArgs e)
  {
   ListView.SelectedIndexCollection indexC = formularz.LV_StolarkaNiezgrupowana.SelectedIndices;
   // Moving needs exactly one selected opening.
   if (indexC.Count == 1)
   {
    int index = indexC[0];
    OtworOpt p = optymalizacja.OtworyNiezgrupowane[index];

    // Only a successful move shifts the selection to index - 1, e.g. row 5 to row 4, with focus
    // and scrolling.
    if (optymalizacja.PrzesunOtworNiezgrupowanyWgore(index))
    {
     indexC.Remove(index);
     indexC.Add((index - 1));

     formularz.LV_StolarkaNiezgrupowana.FocusedItem = formularz.LV_StolarkaNiezgrupowana.Items[index - 1];

     formularz.LV_StolarkaNiezgrupowana.EnsureVisible(index - 1);
     formularz.LV_StolarkaNiezgrupowana.Focus();
    }
   }
  }

  /// <summary>
  /// B_StolNiezgWdol_Click
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void B_StolNiezgWdol_Click(Object sender, EventArgs e)
  {
   ListView.SelectedIndexCollection indexC = formularz.LV_StolarkaNiezgrupowana.SelectedIndices;
   if (indexC.Count == 1)
   {
    int index = indexC[0];
    OtworOpt p = optymalizacja.OtworyNiezgrupowane[index];

    // Only a successful move shifts the selection to index + 1.
    if (optymalizacja.PrzesunOtworNiezgrupowanyWdol(index))
    {
     indexC.Remove(index);
     indexC.Add((index + 1));

     formularz.LV_StolarkaNiezgrupowana.FocusedItem = formularz.LV_StolarkaNiezgrupowana.Items[index + 1];

     formularz.LV_StolarkaNiezgrupowana.EnsureVisible(index + 1);
     formularz.LV_StolarkaNiezgrupowana.Focus();
    }
   }
  }

  /// <summary>
  /// B_StolNiezgDoNowejGrupy_Click
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void B_StolNiezgDoNowejGrupy_Click(Object sender, EventArgs e)
  {
   ListView.SelectedListViewItemCollection liC = formularz.LV_StolarkaNiezgrupowana.SelectedItems;
   // A new group is made from exactly one selected opening; with none or several nothing happens.
   if (liC.Count == 1)
   {
    int index = formularz.LV_StolarkaNiezgrupowana.SelectedIndices[0];

    SciezkaOtworu so = optymalizacja.OtworyNiezgrupowane[index].Otwor;
    // The full opening is looked up by its path so its U value can go into the group name.
    Otwor o = Program.k_CertyfikatEnergetyczny.OtworPoSciezce(so);

    ///Nazwa grupy zawiera wartość U
    string strBaza = "stolarka " + Math.Round(o.WspU_NUM, 3).ToString("0.000");

    // The name base is "stolarka " plus U rounded to three decimals and printed with three digits
    // in the current culture. For example, U = 1.23456 gives "stolarka 1.235" or "stolarka 1,235".
    // WygenerujIdNowejGrupyStolarki turns this base into the name that is used.
    string nazwaGrupy = WygenerujIdNowejGrupyStolarki(strBaza);

    GrupaOtworow g = new GrupaOtworow(nazwaGrupy);
    g.DodajOtwor(so);
    // The group is added to the model before the opening leaves the ungrouped list.
    // UstawSieNaOstatniejGrupieStolarki then runs last.
    optymalizacja.DodajGrupeOtworow(g);

    optymalizacja.UsunOtworNiezgrupowany(index);

    UstawSieNaOstatniejGrupieStolarki();
   }
  }

  /// <summary>
  /// B_StolNiezgDoZaznaczonejGrupy_Click
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void B_StolNiezgDoZaznaczonejGrupy_Click(Object sender, EventArgs e)
  {
   ListView.SelectedListViewItemCollection liC = formularz.LV_StolarkaNiezgrupowana.SelectedItems;
   // Adding to an existing group needs at least one selected opening and exactly one selected
   // group.
   if (liC.Count <= 0) return;

   System.Windows.Forms.ListView.SelectedListViewItemCollection slvic = formularz.LV_GrupyStolarki.SelectedItems;
   if (slvic.Count == 1)
   {
    int idGrupy = formularz.LV_GrupyStolarki.SelectedIndices[0];
    GrupaOtworow g = optymalizacja.GrupyOtworow[idGrupy];

    // The group's first opening and its partition are the reference that every candidate is
    // checked against.
    Otwor otwGrupy = Program.k_CertyfikatEnergetyczny.OtworPoSciezce(g.Otwory[0]);
    Przegroda przegGrupy = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(g.Otwory[0]);

    // liczbaDod counts the openings moved so far. Only moved openings shift the ungrouped list, so
    // rejected ones do not raise it. Example: rows 1, 3 and 4 selected with 3 rejected; 1 is
    // moved, 3 is read at 2 and skipped, and 4 is read at 4 - 1 = 3.
    int liczbaDod = 0;

    System.Windows.Forms.ListView.SelectedIndexCollection indexC = formularz.LV_StolarkaNiezgrupowana.SelectedIndices;
    foreach (int index in indexC)
    {
     SciezkaOtworu so = optymalizacja.OtworyNiezgrupowane[index - liczbaDod].Otwor;
     Otwor o = Program.k_CertyfikatEnergetyczny.OtworPoSciezce(so);
     Przegroda p = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(so);

     // Each of the three mismatch kinds logs its own error and skips just that opening, so the
     // other selected openings are still checked.
     RodzajeNiezgodnosciGrupowaniaOtworow otwGotowyWgrupie = CzyOtworyMogaBycWgrupie(o, so, p, otwGrupy, g.Otwory[0], przegGrupy);
     if (otwGotowyWgrupie == RodzajeNiezgodnosciGrupowaniaOtworow.CzescBudynku)
     {
      Loger.LogujEkran("W grupie mogą być tylko i wyłącznie otwory z tej samej części budynku", IstotnosciLogow.Blad);
      continue;
     }

     if (otwGotowyWgrupie == RodzajeNiezgodnosciGrupowaniaOtworow.OblTempZewn)
     {
      Loger.LogujEkran("W grupie mogą być tylko i wyłącznie otwory o tych samych zewnętrznych temperaturach obliczeniowych", IstotnosciLogow.Blad);
      continue;
     }

     if (otwGotowyWgrupie == RodzajeNiezgodnosciGrupowaniaOtworow.Wentylacja)
     {
      Loger.LogujEkran("W grupie mogą być tylko i wyłącznie otwory z pomieszczeń o zgodnych typach wentylacji", IstotnosciLogow.Blad);
      continue;
     }

     // A compatible opening joins the group and is then removed from the ungrouped list at its
     // shifted position.
     g.DodajOtwor(so);
     optymalizacja.UsunOtworNiezgrupowany(index - liczbaDod);
     liczbaDod++;
    }

    // Lists are rebuilt only when at least one opening moved. The group is reselected and scrolled
    // to, its openings are listed, and ZapewnijWidocznoscOstatniejStolarkiGrupy is called.
    if (liczbaDod > 0)
    {
     formularz.OdswiezGrupyStolarki();

     formularz.LV_GrupyStolarki.SelectedIndices.Add(idGrupy);
     formularz.LV_GrupyStolarki.EnsureVisible(idGrupy);

     formularz.OdswiezStolarkeGrupy();

     ZapewnijWidocznoscOstatniejStolarkiGrupy();
    }
   }
  }

  /// <summary>
  /// B_GrupujStolId_Click
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void B_GrupujStolId_Click(Object sender, EventArgs e)
  {
   // The four grouping buttons differ only in the TrybyGrupowaniaOtworow mode passed to
   // GrupujOtworyAutomatycznie.
   GrupujOtworyAutomatycznie(TrybyGrupowaniaOtworow.PoId);
  }

  /// <summary>
  /// B_GrupujStolU_Click
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void B_GrupujStolU_Click(Object sender, EventArgs e)
  {
   GrupujOtworyAutomatycznie(TrybyGrupowaniaOtworow.PoWspU);
  }

  /// <summary>
  /// B_GrupujStolIdOrazU_Click
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void B_GrupujStolIdOrazU_Click(Object sender, EventArgs e)
  {
   GrupujOtworyAutomatycznie(TrybyGrupowaniaOtworow.PoIdOrazWspU);
  }

  /// <summary>
  /// B_GrupujStolUiOrientacja_Click
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void B_GrupujStolUiOrientacja_Click(Object sender, EventArgs e)
  {
   GrupujOtworyAutomatycznie(TrybyGrupowaniaOtworow.PoWspUiOrientacji);
  }

  /// <summary>
  /// LV_UsprawnieniaStolNiezg_DoubleClick
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void LV_UsprawnieniaStolNiezg_DoubleClick(Object sender, EventArgs e)
  {
   // An improvement is edited only when exactly one ungrouped opening and exactly one of its
   // improvements are selected.
   if (this.formularz.LV_StolarkaNiezgrupowana.SelectedIndices.Count != 1) return;

   int index = formularz.LV_StolarkaNiezgrupowana.SelectedIndices[0];
   OtworOpt o = optymalizacja.OtworyNiezgrupowane[index];

   if (this.formularz.LV_UsprawnieniaStolNiezg.SelectedIndices.Count == 1)
   {
    int idUspr = formularz.LV_UsprawnieniaStolNiezg.SelectedIndices[0];
    UsprawnienieOGO ut = o.Usprawnienia[idUspr];

    // Clone is followed by explicit copies of kalkulatorUw, the area calculator and the room
    // ventilation list, so these are separate objects on the copy. The copy's Figury list is new,
    // but it holds the same figure objects as the original.
    UsprawnienieOGO u = (UsprawnienieOGO)ut.Clone();
    if (ut.kalkulatorUw != null)
    {
     u.kalkulatorUw = (Model.KalkUw.WspUw)ut.kalkulatorUw.Clone();
    }

    if (ut.powierzchnia_KP != null)
    {
     u.powierzchnia_KP = (Model.KalkPowierzchni.KP)ut.powierzchnia_KP.Clone();
     u.powierzchnia_KP.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();
     foreach (Model.KalkPowierzchni.FiguraGeometryczna fg in ut.powierzchnia_KP.Figury)
     {
      u.powierzchnia_KP.Figury.Add(fg);
     }
    }

    // Each room path is cloned into a fresh list, together with its ventilation parameters when
    // they are present.
    SciezkaPomieszczenia sp;
    u.WentylacjaWpomieszczeniach = new List<SciezkaPomieszczenia>();
    foreach (SciezkaPomieszczenia spom in ut.WentylacjaWpomieszczeniach)
    {
     sp = (SciezkaPomieszczenia)spom.Clone();
     if (spom.ParametryWentylacji != null)
     {
      sp.ParametryWentylacji = (Wentylacja)spom.ParametryWentylacji.Clone();
     }

     u.WentylacjaWpomieszczeniach.Add(sp);
    }

    Widok.FormularzUsprawnienieOGO fu = new Widok.FormularzUsprawnienieOGO(false, u, this, Program.k_CertyfikatEnergetyczny.CzyInfiltracja(o), certyfikat.budynek.PrzeznaczenieBudynkuWT2014);
    // Compared with the add and copy handlers, this controller gets true and the improvement's
    // name. The default VAT rate and the rooms are set up before OdswiezWszystkieDane runs.
    K_UsprawnienieOGO k = new K_UsprawnienieOGO(o, certyfikat.budynek, true, u.Nazwa, false);
    k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(fu, u);
    fu.ZasubskrybujSieNaWlasciwosci(u);
    k.UstawWartoscDomyslnaStawkiVAT();
    k.UtworzLubOdswiezPomieszczenia();
    u.OdswiezWszystkieDane();
    // On OK the copy goes to PodmienUsprawnienie at idUspr, the list is rebuilt and the edited row
    // is reselected and scrolled to. On cancel the original improvement keeps its values.
    if (fu.ShowDialog() == DialogResult.OK)
    {
     o.PodmienUsprawnienie(idUspr, u);
     this.formularz.OdswiezUsprawnieniaStolarkiNiezgrupowanej();
     formularz.LV_UsprawnieniaStolNiezg.SelectedIndices.Add(idUspr);
     formularz.LV_UsprawnieniaStolNiezg.FocusedItem = formularz.LV_UsprawnieniaStolNiezg.Items[idUspr];
     formularz.LV_UsprawnieniaStolNiezg.EnsureVisible(idUspr);
     formularz.LV_UsprawnieniaStolNiezg.Focus();
    }

    fu.OdsubskrybujSieOdWlasciwosci();
    k.OdsubskrybujSieOdKontrolek();
   }
  }

  /// <summary>
  /// LV_UsprawnieniaStolNiezg_KeyDown
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void LV_UsprawnieniaStolNiezg_KeyDown(Object sender, KeyEventArgs e)
  {
   // Delete runs the remove-improvement handler, including its confirmation.
   if (e.KeyCode == Keys.Delete)
   {
    B_UsunUsprStolNiezg_Click(sender, new EventArgs());
   }
  }

  /// <summary>
  /// B_UsprStolNiezgWgore_Click
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void B_UsprStolNiezgWgore_Click(Object sender, EventArgs e)
  {
   ListView.SelectedIndexCollection indexC = formularz.LV_UsprawnieniaStolNiezg.SelectedIndices;
   // The improvements belong to the first selected ungrouped opening. A move needs exactly one
   // selected improvement. After a successful move the list is rebuilt and the selection goes to
   // index - 1.
   if (indexC.Count == 1)
   {
    int idStol = formularz.LV_StolarkaNiezgrupowana.SelectedIndices[0];

    int index = indexC[0];

    UsprawnienieOGO o = optymalizacja.OtworyNiezgrupowane[idStol].Usprawnienia[index];

    if (optymalizacja.OtworyNiezgrupowane[idStol].PrzesunUsprawnienieWgore(index))
    {
     formularz.OdswiezUsprawnieniaStolarkiNiezgrupowanej();

     indexC.Remove(index);
     indexC.Add((index - 1));

     formularz.LV_UsprawnieniaStolNiezg.FocusedItem = formularz.LV_UsprawnieniaStolNiezg.Items[index - 1];

     formularz.LV_UsprawnieniaStolNiezg.EnsureVisible(index - 1);
     formularz.LV_UsprawnieniaStolNiezg.Focus();
    }
   }
  }

  /// <summary>
  /// B_UsprStolNiezgWdol_Click
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void B_UsprStolNiezgWdol_Click(Object sender, EventArgs e)
  {
   ListView.SelectedIndexCollection indexC = formularz.LV_UsprawnieniaStolNiezg.SelectedIndices;
   // Same steps as the upward move, with the selection going to index + 1.
   if (indexC.Count == 1)
   {
    int idStol = formularz.LV_StolarkaNiezgrupowana.SelectedIndices[0];

    int index = indexC[0];

    UsprawnienieOGO o = optymalizacja.OtworyNiezgrupowane[idStol].Usprawnienia[index];

    if (optymalizacja.OtworyNiezgrupowane[idStol].PrzesunUsprawnienieWdol(index))
    {
     formularz.OdswiezUsprawnieniaStolarkiNiezgrupowanej();

     indexC.Remove(index);
     indexC.Add((index + 1));

     formularz.LV_UsprawnieniaStolNiezg.FocusedItem = formularz.LV_UsprawnieniaStolNiezg.Items[index + 1];

     formularz.LV_UsprawnieniaStolNiezg.EnsureVisible(index + 1);
     formularz.LV_UsprawnieniaStolNiezg.Focus();
    }

   }
  }

  /// <summary>
  /// B_DodajUsprStolNiezg_Click
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void B_DodajUsprStolNiezg_Click(Object sender, EventArgs e)
  {
   // A new empty improvement is edited in the dialog and added to the opening only on OK.
   if (this.formularz.LV_StolarkaNiezgrupowana.SelectedIndices.Count != 1) return;

   int index = formularz.LV_StolarkaNiezgrupowana.SelectedIndices[0];
   OtworOpt o = optymalizacja.OtworyNiezgrupowane[index];
   UsprawnienieOGO u = new UsprawnienieOGO();
   Widok.FormularzUsprawnienieOGO fu = new Widok.FormularzUsprawnienieOGO(false, u, this, Program.k_CertyfikatEnergetyczny.CzyInfiltracja(o), certyfikat.budynek.PrzeznaczenieBudynkuWT2014);
   // The controller arguments differ from editing and copying: no name is passed, and the last
   // flag is true.
   K_UsprawnienieOGO k = new K_UsprawnienieOGO(o, certyfikat.budynek, false, string.Empty, true);
   k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(fu, u);
   fu.ZasubskrybujSieNaWlasciwosci(u);
   k.UstawWartoscDomyslnaStawkiVAT();
   k.UtworzLubOdswiezPomieszczenia();
   u.OdswiezWszystkieDane();
   if (fu.ShowDialog() == DialogResult.OK)
   {
    o.DodajUsprawnienie(u);
    this.formularz.OdswiezUsprawnieniaStolarkiNiezgrupowanej();
   }

   fu.OdsubskrybujSieOdWlasciwosci();
   k.OdsubskrybujSieOdKontrolek();
  }

  /// <summary>
  /// B_KopiujUsprStolNiezg_Click
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void B_KopiujUsprStolNiezg_Click(Object sender, EventArgs e)
  {
   // Copying builds the same separate copy as editing. On OK it is added as a new improvement, and
   // the source improvement stays in place.
   if (this.formularz.LV_StolarkaNiezgrupowana.SelectedIndices.Count != 1) return;

   int index = formularz.LV_StolarkaNiezgrupowana.SelectedIndices[0];
   OtworOpt o = optymalizacja.OtworyNiezgrupowane[index];

   if (this.formularz.LV_UsprawnieniaStolNiezg.SelectedIndices.Count == 1)
   {
    int idUspr = formularz.LV_UsprawnieniaStolNiezg.SelectedIndices[0];
    UsprawnienieOGO ut = o.Usprawnienia[idUspr];

    UsprawnienieOGO u = (UsprawnienieOGO)ut.Clone();
    if (ut.kalkulatorUw != null)
    {
     u.kalkulatorUw = (Model.KalkUw.WspUw)ut.kalkulatorUw.Clone();
    }

    if (ut.powierzchnia_KP != null)
    {
     u.powierzchnia_KP = (Model.KalkPowierzchni.KP)ut.powierzchnia_KP.Clone();
     u.powierzchnia_KP.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();
     foreach (Model.KalkPowierzchni.FiguraGeometryczna fg in ut.powierzchnia_KP.Figury)
     {
      u.powierzchnia_KP.Figury.Add(fg);
     }
    }

    SciezkaPomieszczenia sp;
    u.WentylacjaWpomieszczeniach = new List<SciezkaPomieszczenia>();
    foreach (SciezkaPomieszczenia spom in ut.WentylacjaWpomieszczeniach)
    {
     sp = (SciezkaPomieszczenia)spom.Clone();
     if (spom.ParametryWentylacji != null)
     {
      sp.ParametryWentylacji = (Wentylacja)spom.ParametryWentylacji.Clone();
     }

     u.WentylacjaWpomieszczeniach.Add(sp);
    }

    Widok.FormularzUsprawnienieOGO fu = new Widok.FormularzUsprawnienieOGO(false, u, this, Program.k_CertyfikatEnergetyczny.CzyInfiltracja(o), certyfikat.budynek.PrzeznaczenieBudynkuWT2014);
    // Unlike editing, this controller gets false and an empty name.
    K_UsprawnienieOGO k = new K_UsprawnienieOGO(o, certyfikat.budynek, false, string.Empty, false);
    k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(fu, u);
    fu.ZasubskrybujSieNaWlasciwosci(u);
    k.UstawWartoscDomyslnaStawkiVAT();
    k.UtworzLubOdswiezPomieszczenia();
    u.OdswiezWszystkieDane();
    if (fu.ShowDialog() == DialogResult.OK)
    {
     o.DodajUsprawnienie(u);
     this.formularz.OdswiezUsprawnieniaStolarkiNiezgrupowanej();
    }

    fu.OdsubskrybujSieOdWlasciwosci();
    k.OdsubskrybujSieOdKontrolek();
   }
  }

  /// <summary>
  /// B_UsunUsprStolNiezg_Click
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void B_UsunUsprStolNiezg_Click(Object sender, EventArgs e)
  {
   // With no improvement selected the handler returns before the confirmation.
   if (formularz.LV_UsprawnieniaStolNiezg.SelectedIndices.Count == 0) return;
   //Czy na pewno
   DialogResult dr = MessageBox.Show("Czy na pewno chcesz usunąć zaznaczone ulepszenia?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
   if (dr != DialogResult.Yes) return;

   //Usuwaj poniżej

   int index = formularz.LV_StolarkaNiezgrupowana.SelectedIndices[0];
   // Improvements are removed from the first selected ungrouped opening.
   OtworOpt stol = optymalizacja.OtworyNiezgrupowane[index];

   // i shifts each later index down by the number already removed; e.g. selected 0 and 2 remove 0,
   // then 2 - 1 = 1.
   int i = 0;
   foreach (int usp in formularz.LV_UsprawnieniaStolNiezg.SelectedIndices)
   {
    stol.UsunUsprawnienie(usp - i);
    i++;
   }
   formularz.OdswiezUsprawnieniaStolarkiNiezgrupowanej();
  }

  //--------------------------GRUPY STOLARKI

  /// <summary>
  /// LV_GrupyStolarki_DoubleClick
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void LV_GrupyStolarki_DoubleClick(Object sender, EventArgs e)
  {
   // The selected opening group is cloned and edited the same way as an ungrouped opening.
   if (this.formularz.LV_GrupyStolarki.SelectedIndices.Count == 1)
   {
    int idGrupy = formularz.LV_GrupyStolarki.SelectedIndices[0];
    OGOopt o = (OGOopt)optymalizacja.GrupyOtworow[idGrupy].Clone();
    // Selections in the group's openings and improvements lists are remembered, as -1 when not
    // exactly one, so they can be restored after OK.
    int pUsprawnienie = formularz.LV_UsprawnieniaGS.SelectedIndices.Count == 1 ? formularz.LV_UsprawnieniaGS.SelectedIndices[0] : -1;
    int pStolarka = formularz.LV_StolarkaGS.SelectedIndices.Count == 1 ? formularz.LV_StolarkaGS.SelectedIndices[0] : -1;

    // The group's first opening decides between the _P and _D ventilation streams.
    decimal strumienPowWent = Program.k_CertyfikatEnergetyczny.CzyLokalWpodstawowejCzesciBudynku((o as GrupaOtworow).Otwory[0].Lokal) ? certyfikat.budynek.wynikiCertyfikat.strumienPowWentVnom_P : certyfikat.budynek.wynikiCertyfikat.strumienPowWentVnom_D;
    decimal strumienPowWentPom = StrumienVnomPomieszczenOtworow(o);

    Widok.FormularzOGOopt fo = new Widok.FormularzOGOopt(o, this, strumienPowWent, strumienPowWentPom);
    // This controller gets the model and the group's current name.
    K_OGOopt k_ogo = new K_OGOopt(optymalizacja, (o as GrupaOtworow).Nazwa);
    k_ogo.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(fo, o);
    fo.ZasubskrybujSieNaWlasciwosci(o);
    o.OdswiezWszystkieDane();

    // On OK the edited clone is handed to PodmienGrupeOtworow at idGrupy. The group, opening and
    // improvement rows are then reselected. On cancel the clone is dropped.
    if (fo.ShowDialog() == DialogResult.OK)
    {
     optymalizacja.PodmienGrupeOtworow(idGrupy, o as GrupaOtworow);

     formularz.LV_GrupyStolarki.SelectedIndices.Add(idGrupy);

     formularz.LV_GrupyStolarki.FocusedItem = formularz.LV_GrupyStolarki.Items[idGrupy];

     formularz.LV_GrupyStolarki.EnsureVisible(idGrupy);
     formularz.LV_GrupyStolarki.Focus();

     if (pStolarka != -1)
     {
      formularz.LV_StolarkaGS.SelectedIndices.Add(pStolarka);
      formularz.LV_StolarkaGS.EnsureVisible(pStolarka);
     }

     if (pUsprawnienie != -1)
     {
      formularz.LV_UsprawnieniaGS.SelectedIndices.Add(pUsprawnienie);
      formularz.LV_UsprawnieniaGS.EnsureVisible(pUsprawnienie);
     }
    }

    // Subscriptions are removed whatever the dialog result.
    fo.OdsubskrybujSieOdWlasciwosci();
    k_ogo.OdsubskrybujSieOdKontrolek();
   }
  }

  /// <summary>
  /// LV_GrupyStolarki_SelectedIndexChanged
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void LV_GrupyStolarki_SelectedIndexChanged(Object sender, EventArgs e)
  {
   // Both dependent lists follow the selected group.
   formularz.OdswiezStolarkeGrupy();
   formularz.OdswiezUsprawnieniaGrupStolarki();
  }

  /// <summary>
  /// LV_GrupyStolarki_KeyDown
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void LV_GrupyStolarki_KeyDown(Object sender, KeyEventArgs e)
  {
   // Delete runs B_UsunGS_Click, the group removal handler.
   if (e.KeyCode == Keys.Delete)
   {
    B_UsunGS_Click(sender, new EventArgs());
   }
  }
 }
}
