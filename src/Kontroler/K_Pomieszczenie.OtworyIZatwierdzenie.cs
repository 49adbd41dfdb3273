/*
 * Event handlers of the room-editing controller react to the room form's buttons, list
 * double-clicks, OK and closing. They edit openings of the selected partition, linear bridges of a
 * partition, and linear bridges of an opening. Each handler turns the selected rows of
 * LV_Przegrody, LV_OtworyPrzegrody and the bridge lists into positions in the model's collections,
 * so list order must match model order. After any change to the model, the handler refreshes the
 * affected lists. The shared flag globalnaAktualizacja collects the global-update results returned
 * by the helper, and once it is set, closing the form without OK is refused.
 */
using System;
using System.Windows.Forms;
using ALLARA.Model.Obrysowywanie;
using ALLARA.Widok;
using ALLARA.Model;

namespace ALLARA.Kontroler {
  internal partial class K_Pomieszczenie : KlasaKontrolna {
    /// <summary>
    /// Deletes the selected linear bridges of the partition that is selected first in LV_Przegrody,
    /// after the user confirms.
    /// </summary>
    private void B_UsunMLP_Click(object sender, EventArgs e) {
      if (formularz.LV_MostkiLiniowePrzegrody.SelectedIndices.Count == 0)
        return;
      if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczone mostki?", Stale.NazwaProgramu,
                     MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
        return;

      int indeksPrzegrody = formularz.LV_Przegrody.SelectedIndices[0];
      Przegroda przegroda = pomieszczenie.Przegrody[indeksPrzegrody];
      // Each removal shifts later bridges down by one, so every following index is lowered by the
      // number already removed. This relies on the selected indices arriving in ascending order.
      // For example, if rows 1 and 3 are selected, the code removes 1 and then 3-1=2, which is the
      // former row 3. The list is refreshed only after the loop, so the selection does not change
      // while it is being enumerated.
      int korektaIndeksu = 0;
      foreach (int indeks in formularz.LV_MostkiLiniowePrzegrody.SelectedIndices) {
        przegroda.UsunMostekLiniowy(indeks - korektaIndeksu);
        korektaIndeksu++;
      }

      formularz.OdswiezListeMLP();
    }

    /// <summary>
    /// Opens the helper's edit dialog for the single selected opening, passing its partition and
    /// opening positions. rzuty is passed by ref, so the helper may replace it.
    /// </summary>
    private void LV_OtworyPrzegrody_DoubleClick(object sender, EventArgs e) {
      if (formularz.LV_OtworyPrzegrody.SelectedIndices.Count != 1)  // gdy nie ma zaznaczonego ani jednego listView
        return;
      int indeksPrzegrody = formularz.LV_Przegrody.SelectedIndices[0];
      Przegroda przegroda = pomieszczenie.Przegrody[indeksPrzegrody];
      int indeksOtworu = formularz.LV_OtworyPrzegrody.SelectedIndices[0];
      Otwor otwor = przegroda.Otwory[indeksOtworu];
      K_PomieszczenieHelper pomOtwory = new K_PomieszczenieHelper();
      if (DialogResult.OK ==
          pomOtwory.OtworzOknoEdycjiOtworu(otwor, przegroda, this.pomieszczenie, lokalPomieszczenia,
                                           indeksPrzegrody, indeksOtworu, ref rzuty)) {
        // The OR keeps the flag set even if this edit was local but an earlier one was global.
        globalnaAktualizacja |= pomOtwory.globalnaAktualizacjaOtworow;
        // lista została zaktualizowana w przypadku otwarcia nowego kreatora - zobacz opis metody po zamknięciu formularza w klasie pomocniczej
        formularz.OdswiezListeOtworow();

        // podświetlenie edytowanego elementu listy/ustawienie focusa
        formularz.LV_OtworyPrzegrody.SelectedIndices.Add(indeksOtworu);
        // The refresh rebuilt the rows, so the edited row is re-selected by its old position,
        // scrolled into view and focused.
        formularz.LV_OtworyPrzegrody.FocusedItem = formularz.LV_OtworyPrzegrody.Items[indeksOtworu];
        formularz.LV_OtworyPrzegrody.EnsureVisible(indeksOtworu);
        formularz.LV_OtworyPrzegrody.Focus();
      }
    }

    /// <summary>
    /// Delegates to the helper and merges its boolean result into the session flag.
    /// </summary>
    private void AktualizujOtwory(Otwor oryginal, Otwor kopia, string oryginalnaNazwaPomieszczenia,
                                  Lokal lokalPomieszczenia) {
      K_PomieszczenieHelper pomOtwory = new K_PomieszczenieHelper();
      // The flag stays set once any update in this session was global, so closing without OK
      // remains blocked.
      globalnaAktualizacja |= pomOtwory.AktualizujOtwory(oryginal, kopia, pomieszczenie,
                                                        oryginalnaNazwaPomieszczenia, lokalPomieszczenia);
    }

    /// <summary>
    /// Copies data from the template opening into the modified one through the helper. It neither
    /// touches globalnaAktualizacja nor refreshes any list.
    /// </summary>
    private void AktualizujOtwor(Otwor doModyfikacji, Otwor wzorzec) {
      K_PomieszczenieHelper pomOtwory = new K_PomieszczenieHelper();
      pomOtwory.AktualizujOtwor(doModyfikacji, wzorzec);
    }

    /// <summary>
    /// The helper's third argument here is false. The opening-bridge list is refreshed only when
    /// the helper returns a non-empty string.
    /// </summary>
    private void SkorygujDlugosciMLO(Otwor oryginalOtworu, Otwor kopiaOtworu) {
      if (string.Empty != K_PomieszczenieHelper.SkorygujDlugosciMLO(oryginalOtworu, kopiaOtworu, false))
        formularz.OdswiezListeMLO();
    }

    /// <summary>
    /// Adds an opening to the single selected partition through the helper's dialog.
    /// </summary>
    private void B_DodajOtwor_Click(object sender, EventArgs e) {
      if (formularz.LV_Przegrody.SelectedIndices.Count != 1)  // gdy nie zaznaczono ani jednej lub zaznaczono więcej niż jedna przegrodę
        return;

      int indeksPrzegrody = formularz.LV_Przegrody.SelectedIndices[0];

      K_PomieszczenieHelper dodajOtwor = new K_PomieszczenieHelper();

      // An unheated unit keeps a default-constructed class. Only a heated unit uses the building's
      // class.
      KlasaBudynkuNFOS klasaBudynku = new KlasaBudynkuNFOS();
      if (lokalPomieszczenia.CzyLokalOgrzewany)
        klasaBudynku = budynek.KlasaWgNfos;

      if (DialogResult.OK == dodajOtwor.OtworzOknoDodajOtwor(
          pomieszczenie, indeksPrzegrody, klasaBudynku)) {
        // Selecting the last row assumes the helper appended the new opening at the end of the
        // partition's openings.
        formularz.OdswiezListeOtworow();

        // Podświetlenie ostatniego elementu listy/ustawienie focusa
        formularz.LV_OtworyPrzegrody.SelectedIndices.Add(formularz.LV_OtworyPrzegrody.Items.Count - 1);
        formularz.LV_OtworyPrzegrody.FocusedItem =
          formularz.LV_OtworyPrzegrody.Items[formularz.LV_OtworyPrzegrody.Items.Count - 1];
        formularz.LV_OtworyPrzegrody.EnsureVisible(formularz.LV_OtworyPrzegrody.Items.Count - 1);
        formularz.LV_OtworyPrzegrody.Focus();
        // The opening-bridge list is refreshed as well, because it depends on the openings.
        formularz.OdswiezListeMLO();
      }
    }

    /// <summary>
    /// Copies an opening chosen through the application-wide controller, not the opening selected
    /// in this form.
    /// </summary>
    private void B_KopiujOtwor_Click(object sender, EventArgs e) {
      if (formularz.LV_Przegrody.SelectedIndices.Count != 1)  // gdy nie zaznaczono dokładnie jednej przegrody
        return;

      Przegroda wybranaPrzegroda = pomieszczenie.Przegrody[formularz.LV_Przegrody.SelectedIndices[0]];
      string przegrodaNazwa = wybranaPrzegroda.Nazwa;

      Otwor kopiaOtworu;
      // The controller fills kopiaOtworu from the unit, the room's original name and the partition
      // name. It is then handed to the helper's copy dialog, which places the result on this
      // partition.
      Program.k_CertyfikatEnergetyczny.OtworyDoSkopiowania(out kopiaOtworu, lokalPomieszczenia, oryginalnaNazwa, przegrodaNazwa);

      K_PomieszczenieHelper kopPom = new K_PomieszczenieHelper();
      if (DialogResult.OK == kopPom.KopiujWybranyOtwor(wybranaPrzegroda, kopiaOtworu, lokalPomieszczenia)) {
        formularz.OdswiezListeOtworow();
        formularz.OdswiezListeMLO();
      }
    }

    /// <summary>
    /// Copies the selected opening itself onto the same partition through the helper's dialog.
    /// </summary>
    private void B_KopiujZaznaczonyOtwor_Click(object sender, EventArgs e) {
      if (formularz.LV_OtworyPrzegrody.SelectedIndices.Count != 1)
        return;

      int indeksPrzegrody = formularz.LV_Przegrody.SelectedIndices[0];
      Przegroda przegroda = pomieszczenie.Przegrody[indeksPrzegrody];
      int indeksOtworu = formularz.LV_OtworyPrzegrody.SelectedIndices[0];
      Otwor otwor = przegroda.Otwory[indeksOtworu];

      K_PomieszczenieHelper kopPom = new K_PomieszczenieHelper();
      if (DialogResult.OK == kopPom.KopiujWybranyOtwor(przegroda, otwor, lokalPomieszczenia)) {
        formularz.OdswiezListeOtworow();
        formularz.OdswiezListeMLO();
      }
    }

    /// <summary>
    /// Deletes the single selected opening after confirmation.
    /// </summary>
    private void B_UsunOtwor_Click(object sender, EventArgs e) {
      if (formularz.LV_OtworyPrzegrody.SelectedIndices.Count != 1)
        return;

      if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczony otwór?", Stale.NazwaProgramu,
                      MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
        return;

      int indeksPrzegrody = formularz.LV_Przegrody.SelectedIndices[0];
      Przegroda przegroda = pomieszczenie.Przegrody[indeksPrzegrody];
      int indeksOtworu = formularz.LV_OtworyPrzegrody.SelectedIndices[0];

      // Drawing labels are removed first, while the opening object can still be reached by its
      // index. This happens only when rzuty is set.
      if (null != rzuty)
        rzuty.UsunEtykietyPowiazaneZOtworem(przegroda.Otwory[indeksOtworu]);

      przegroda.UsunOtwor(indeksOtworu);

      formularz.OdswiezListeOtworow();
      formularz.OdswiezListeMLO();
    }

    /// <summary>
    /// Edits the selected bridge of the selected opening.
    /// </summary>
    private void LV_MostkiLinioweOtworu_DoubleClick(object sender, EventArgs e) {
      if (formularz.LV_MostkiLinioweOtworu.SelectedIndices.Count != 1)
        return;

      // Pobranie z modelu obiektu do edycji.
      int indeksPrzegrody = formularz.LV_Przegrody.SelectedIndices[0];
      Przegroda przegroda = pomieszczenie.Przegrody[indeksPrzegrody];
      int indeksOtworu = formularz.LV_OtworyPrzegrody.SelectedIndices[0];
      Otwor otwor = przegroda.Otwory[indeksOtworu];
      int indeksMostka = formularz.LV_MostkiLinioweOtworu.SelectedIndices[0];
      // A clone is edited, so cancelling the dialog leaves the model unchanged. On OK, the clone
      // replaces the original at the same position.
      MostekLiniowy mostekLiniowy = (MostekLiniowy)otwor.MostkiLiniowe[indeksMostka].Clone();

      // The bridge form is titled "partition / opening" and is given 100. A heated unit passes the
      // building's class, and any other unit passes Nieokreslona.
      FormularzMostekLiniowy formularzML = 
        new FormularzMostekLiniowy(przegroda.Nazwa + @" / " + otwor.Nazwa, 100, 
          lokalPomieszczenia.CzyLokalOgrzewany ? budynek.KlasaWgNfos : KlasaBudynkuNFOS.Nieokreslona);
      K_MostekLiniowy kPrzegroda = new K_MostekLiniowy();

      // Podczepienie bindowania danych.
      kPrzegroda.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formularzML, mostekLiniowy);
      // Binding order: the controller links the controls to the bridge, the form subscribes to the
      // bridge's properties, and then all data is pushed once to fill the controls.
      formularzML.ZasubskrybujSieNaWlasciwosci(mostekLiniowy);
      mostekLiniowy.OdswiezWszystkieDane();

      if (formularzML.ShowDialog() == DialogResult.OK) {
        otwor.PodmienMostekLiniowy(indeksMostka, mostekLiniowy);
        formularz.OdswiezListeMLO();

        // Podświetlenie edytowanego elementu listy/ustawienie focusa.
        formularz.LV_MostkiLinioweOtworu.SelectedIndices.Add(indeksMostka);
        formularz.LV_MostkiLinioweOtworu.FocusedItem = formularz.LV_MostkiLinioweOtworu.Items[indeksMostka];
        formularz.LV_MostkiLinioweOtworu.EnsureVisible(indeksMostka);
        formularz.LV_MostkiLinioweOtworu.Focus();
      }

      // Both subscriptions are released whether or not the dialog returned OK.
      formularzML.OdsubskrybujSieOdWlasciwosci();
      kPrzegroda.OdsubskrybujSieOdKontrolek();
    }

    /// <summary>
    /// Creates a new bridge for the selected opening. It starts with length 100, and the same 100
    /// is given to the form.
    /// </summary>
    private void B_DodajMLO_Click(object sender, EventArgs e) {
      if (formularz.LV_OtworyPrzegrody.SelectedIndices.Count != 1)
        return;

      // Pobranie z modelu obiektu do edycji.
      int indeksPrzegrody = formularz.LV_Przegrody.SelectedIndices[0];
      Przegroda przegroda = pomieszczenie.Przegrody[indeksPrzegrody];
      int indeksOtworu = formularz.LV_OtworyPrzegrody.SelectedIndices[0];
      Otwor otwor = przegroda.Otwory[indeksOtworu];
      uint dlugoscMLO = 100;
      MostekLiniowy mostekLiniowy = new MostekLiniowy(dlugoscMLO);
      // Data source, type, name and coefficient are copied from MostekLiniowyStolarki of the
      // partition's kalkulatorU, so the dialog opens with those values.
      mostekLiniowy.ZrodloDanych = przegroda.kalkulatorU.MostekLiniowyStolarki.ZrodloDanych;
      mostekLiniowy.Rodzaj = przegroda.kalkulatorU.MostekLiniowyStolarki.Rodzaj;
      mostekLiniowy.Nazwa = przegroda.kalkulatorU.MostekLiniowyStolarki.Nazwa;
      mostekLiniowy.LiniowyWspPrzenikaniaCiepla = przegroda.kalkulatorU.MostekLiniowyStolarki.LiniowyWspPrzenikaniaCiepla;

      FormularzMostekLiniowy formularzML = 
        new FormularzMostekLiniowy(przegroda.Nazwa + @" / " + otwor.Nazwa, dlugoscMLO, 
          lokalPomieszczenia.CzyLokalOgrzewany ? budynek.KlasaWgNfos : KlasaBudynkuNFOS.Nieokreslona);
      K_MostekLiniowy kMostekLiniowy = new K_MostekLiniowy();

      // Podczepienie bindowania danych.
      kMostekLiniowy.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formularzML, mostekLiniowy);
      formularzML.ZasubskrybujSieNaWlasciwosci(mostekLiniowy);
      mostekLiniowy.OdswiezWszystkieDane();

      if (formularzML.ShowDialog() == DialogResult.OK) {
        // The bridge is appended, which is why the last row is the one highlighted after the
        // refresh.
        otwor.DodajMostekLiniowy(mostekLiniowy);
        formularz.OdswiezListeMLO();

        // Podświetlenie edytowanego elementu listy/ustawienie focusa.
        formularz.LV_MostkiLinioweOtworu.SelectedIndices.Add(formularz.LV_MostkiLinioweOtworu.Items.Count - 1);
        formularz.LV_MostkiLinioweOtworu.FocusedItem =
            formularz.LV_MostkiLinioweOtworu.Items[formularz.LV_MostkiLinioweOtworu.Items.Count - 1];
        formularz.LV_MostkiLinioweOtworu.EnsureVisible(formularz.LV_MostkiLinioweOtworu.Items.Count - 1);
        formularz.LV_MostkiLinioweOtworu.Focus();
      }

      formularzML.OdsubskrybujSieOdWlasciwosci();
      kMostekLiniowy.OdsubskrybujSieOdKontrolek();
    }

    /// <summary>
    /// Duplicates the selected bridge: the clone is edited and appended, and the original bridge
    /// stays as it is. Unlike adding, no row is re-selected afterwards.
    /// </summary>
    private void B_KopiujZaznaczonyMLO_Click(object sender, EventArgs e) {
      if (formularz.LV_MostkiLinioweOtworu.SelectedIndices.Count != 1)
        return;

      // Pobranie z modelu obiektu referencyjnego.
      int indeksPrzegrody = formularz.LV_Przegrody.SelectedIndices[0];
      Przegroda przegroda = pomieszczenie.Przegrody[indeksPrzegrody];
      int indeksOtworu = formularz.LV_OtworyPrzegrody.SelectedIndices[0];
      Otwor otwor = przegroda.Otwory[indeksOtworu];
      int indeksMostka = formularz.LV_MostkiLinioweOtworu.SelectedIndices[0];
      MostekLiniowy mostekReferencyjny = otwor.MostkiLiniowe[indeksMostka];

      MostekLiniowy mostekLiniowy = (MostekLiniowy)mostekReferencyjny.Clone();

      FormularzMostekLiniowy formularzML = 
        new FormularzMostekLiniowy(przegroda.Nazwa + @" / " + otwor.Nazwa, 100, 
          lokalPomieszczenia.CzyLokalOgrzewany ? budynek.KlasaWgNfos : KlasaBudynkuNFOS.Nieokreslona);
      K_MostekLiniowy kMostekLiniowy = new K_MostekLiniowy();

      // Podczepienie bindowania danych.
      kMostekLiniowy.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formularzML, mostekLiniowy);
      formularzML.ZasubskrybujSieNaWlasciwosci(mostekLiniowy);
      mostekLiniowy.OdswiezWszystkieDane();

      if (formularzML.ShowDialog() == DialogResult.OK) {
        otwor.DodajMostekLiniowy(mostekLiniowy);
        formularz.OdswiezListeMLO();
      }

      formularzML.OdsubskrybujSieOdWlasciwosci();
      kMostekLiniowy.OdsubskrybujSieOdKontrolek();
    }

    /// <summary>
    /// Deletes all selected opening bridges, using the same shifting index correction as the
    /// partition-bridge deletion above.
    /// </summary>
    private void B_UsunMLO_Click(object sender, EventArgs e) {
      if (formularz.LV_MostkiLinioweOtworu.SelectedIndices.Count == 0)
        return;
      if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczone mostki?", Stale.NazwaProgramu,
                      MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
        return;

      int indeksPrzegrody = formularz.LV_Przegrody.SelectedIndices[0];
      Przegroda przegroda = pomieszczenie.Przegrody[indeksPrzegrody];
      int indeksOtworu = formularz.LV_OtworyPrzegrody.SelectedIndices[0];
      Otwor otwor = przegroda.Otwory[indeksOtworu];
      int korektaIndeksu = 0;
      foreach (int indeks in formularz.LV_MostkiLinioweOtworu.SelectedIndices) {
        otwor.UsunMostekLiniowy(indeks - korektaIndeksu);
        korektaIndeksu++;
      }

      formularz.OdswiezListeMLO();
    }

    /// <summary>
    /// Validates the room and closes the form with OK only if validation passes and the name check
    /// passes.
    /// </summary>
    private void B_OK_Click(object sender, EventArgs e) {
      // Only a unit classified as heated residential, for the building's 2014 purpose, is
      // validated with wg13789 set.
      bool wg13789 = false;
      if (lokalPomieszczenia.TypLokalu2014(budynek.PrzeznaczenieBudynkuWT2014) == TypyLokali.OgrzewanyMieszkalny)
        wg13789 = true;
      bool czyUwzgledniacDaneNiestalychGrupOdbiorcow = true;
      if (!lokalPomieszczenia.CzyLokalOgrzewany)
        czyUwzgledniacDaneNiestalychGrupOdbiorcow = false;
      // An unheated unit uses SprawdzNieogrzewane, and on this path the flag passed to it is
      // always false. A heated unit uses Sprawdz with wg13789 and the unit's ventilation setting.
      string walidacja = !lokalPomieszczenia.CzyLokalOgrzewany
                             ? pomieszczenie.SprawdzNieogrzewane(czyUwzgledniacDaneNiestalychGrupOdbiorcow)
                             : pomieszczenie.Sprawdz(wg13789, lokalPomieszczenia.WentylacjaWg12831);

      // An empty string means the data is valid. Otherwise the message is logged to the screen and
      // the form stays open.
      if (walidacja != string.Empty)
        Loger.LogujEkran("Niepoprawne dane: " + string.Format("{0}", walidacja), IstotnosciLogow.Blad);
      else if (((!edycja || (edycja && pomieszczenie.Nazwa != oryginalnaNazwa)) &&
             !CzyNazwaPomieszczeniaLokaluJestUnikalna(pomieszczenie.Nazwa, lokalPomieszczenia)))
        Loger.LogujEkran("Nazwa pomieszczenia musi być unikalna w obrębie lokalu", IstotnosciLogow.Blad);
      else {
        // DialogResult is set before Close so that formularz_FormClosing lets this close through
        // without questions.
        formularz.DialogResult = DialogResult.OK;
        formularz.Close();
      }
    }

    /// <summary>
    /// A close with OK passes. Otherwise, after a global update closing is cancelled with a notice.
    /// With no global update, the user must confirm, and "No" is the default button.
    /// </summary>
    private void formularz_FormClosing(object sender, FormClosingEventArgs e) {
      if (formularz.DialogResult == DialogResult.OK)
        return;

      if (globalnaAktualizacja) {
        Loger.LogujEkran("Podczas edycji pomieszczenia skorzystano z opcji globalnej aktualizacji danych.\nSkorzystaj z przycisku OK.", IstotnosciLogow.WaznaInformacja);
        e.Cancel = true;
      }
      else if (MessageBox.Show("Czy na pewno chcesz zamknąć to okno bez zapamiętania zmian?", Stale.NazwaProgramu,
                     MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                     MessageBoxDefaultButton.Button2) == DialogResult.No)
        e.Cancel = true;
    }

    /// <summary>
    /// Recomputes area as WymiarA × WymiarB and volume as area × Wysokosc, both stored as strings
    /// with two decimals. The volume uses the already rounded area string. For example, A="3.333"
    /// and B="3" give 9.999, stored as "10.00", and a height of "2.5" then gives "25.00" rather
    /// than 24.9975.
    /// </summary>
    private void PrzeliczGeometrie() {
      try {
        pomieszczenie.Powierzchnia = (Convert.ToDecimal(pomieszczenie.WymiarA) *
                                       Convert.ToDecimal(pomieszczenie.WymiarB)).ToString("0.00");
      }
      catch {
      }
      // Any conversion failure is swallowed and the old value stays. If the area could not be
      // parsed, the volume is computed from the previous area string.
      try {
        pomieszczenie.Kubatura = (Convert.ToDecimal(pomieszczenie.Powierzchnia) * Convert.ToDecimal(pomieszczenie.Wysokosc)).ToString
            ("0.00");
      }
      catch {
      }
    }

    /// <summary>
    /// Returns false as soon as any room of the unit has exactly the same name, compared
    /// case-sensitively with ==. A unit with no rooms yields true.
    /// </summary>
    private bool CzyNazwaPomieszczeniaLokaluJestUnikalna(string nazwaPomieszczenia, Lokal lokalPomieszczenia) {
      foreach (Pomieszczenie pom in lokalPomieszczenia.Pomieszczenia) {
        if (nazwaPomieszczenia == pom.Nazwa)
          return false;
      }

      return true;
    }
  }
}
