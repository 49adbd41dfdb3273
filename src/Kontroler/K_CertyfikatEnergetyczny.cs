/*
 * Binds the main certificate form to a CertyfikatEnergetyczny model. ZasubskrybujSieNaKontrolki
 * attaches a handler to each input, and each handler copies the control's current value into the
 * certificate or its address, building or environment object, so the model follows every edit.
 * Helper buttons open modal dialogs and calculators that work on copies and write back only on OK.
 * The lokal and room buttons change the lists through CertyfikatEnergetycznyHelper and then
 * restore selection and focus. The Metody region holds name-based lookups through lokal, room,
 * partition and opening, plus pickers that fill a selection dialog and return the choice through
 * out parameters.
 */
using System;
using System.Windows.Forms;
using ALLARA.Widok;
using ALLARA.Widok.KalkN50;
using ALLARA.Widok.KalkPowierzchni;
using ALLARA.Widok.KalkKubatury;
using ALLARA.Model;
using ALLARA.Model.KalkN50;
using ALLARA.Model.KalkPowierzchni;
using ALLARA.Model.KalkKubatury;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Diagnostics;
using System.Data;
using System.Drawing;
using ALLARA.Kontroler.KalkN50;
using ALLARA.Kontroler.KalkPowierzchni;
using ALLARA.Kontroler.KalkKubatury;

namespace ALLARA.Kontroler
{
    /// <summary>
    /// Controller for the main form. It holds the certificate being edited in the field certyfikat
    /// and the form in the inherited formularz. Every handler dereferences certyfikat, so
    /// PodlinkujObiektDanych must run before the form raises any event. The form is stored only
    /// when ZasubskrybujSieNaKontrolki runs. OdsubskrybujSieOdKontrolek relies on that stored
    /// reference to detach the same handlers later.
    /// </summary>
    internal class K_CertyfikatEnergetyczny : KlasaKontrolnaFormularzGlowny
    {
        #region Zmienne

        /// <summary>
        /// Referencja do głównego obiektu wykorzystanego w konkretnym projekcie.
        /// </summary>
        internal CertyfikatEnergetyczny certyfikat;

		/// <summary>
		/// Returns the current certificate reference. This can be a different object from the one
		/// linked at start, because the edit dialogs for lokale and rooms receive certyfikat by ref
		/// and may replace it.
		/// </summary>
		internal CertyfikatEnergetyczny CertyfikatGet()
		{
			return certyfikat;
		}
		/// <summary>
		/// Replaces the certificate that all handlers write to. Controls are not re-read here, so
		/// any value already shown in the form stays as it is until its next change event assigns
		/// it to the new object.
		/// </summary>
		internal void CertyfikatSet(CertyfikatEnergetyczny nowyCertyfikat)
		{
			certyfikat = nowyCertyfikat;
		}

        #endregion

        #region Zdarzenia

        /// <summary>
        /// Casts the view to FormularzGlowny and keeps it in formularz, then attaches one handler
        /// per control. Each += here has a matching -= in OdsubskrybujSieOdKontrolek. A handler
        /// added in one list but not the other would keep firing after unsubscription, or would be
        /// removed without ever being attached.
        /// </summary>
        protected override void ZasubskrybujSieNaKontrolki(Widok.KlasaWidoku form)
        {
            // This direct cast throws InvalidCastException if any other view is passed. All later
            // handlers reach their controls through this field.
            formularz = (FormularzGlowny)form;

            formularz.DTP_DataWystawienia.ValueChanged += new System.EventHandler(DTP_DataWystawienia_ValueChanged);

            // Editable combo boxes are wired to both TextChanged and SelectedIndexChanged. This
            // way both typed text and a list pick reach the model. A single pick may run the
            // handler twice, which is harmless because the handler only assigns the same Text
            // again.
            formularz.CB_CelWykonania.TextChanged += new System.EventHandler(CB_CelWykonania_Changed);
            formularz.CB_CelWykonania.SelectedIndexChanged += new System.EventHandler(CB_CelWykonania_Changed);

            formularz.TB_NumerCertyfikatu.TextChanged += new System.EventHandler(TB_NumerCertyfikatu_TextChanged);

            formularz.TB_Ulica.TextChanged += new System.EventHandler(TB_Ulica_TextChanged);
            formularz.TB_Numer.TextChanged += new System.EventHandler(TB_Numer_TextChanged);
            formularz.TB_KodPocztowy.TextChanged += new System.EventHandler(TB_KodPocztowy_TextChanged);
            formularz.B_ZnajdzKodPocztowy.Click += new System.EventHandler(B_ZnajdzKodPocztowy_Click);
            formularz.TB_Miejscowosc.TextChanged += new System.EventHandler(TB_Miejscowosc_TextChanged);

            formularz.TB_NazwaBudynku.TextChanged += new System.EventHandler(TB_NazwaBudynku_TextChanged);
            formularz.TB_Wlasciciel.TextChanged += new System.EventHandler(TB_Wlasciciel_TextChanged);
            formularz.CB_Przeznaczenie.TextChanged += new System.EventHandler(CB_Przeznaczenie_Changed);
            formularz.CB_Przeznaczenie.SelectedIndexChanged += new System.EventHandler(CB_Przeznaczenie_Changed);
            formularz.CB_Rodzaj.TextChanged += new System.EventHandler(CB_Rodzaj_Changed);
            formularz.CB_Rodzaj.SelectedIndexChanged += new System.EventHandler(CB_Rodzaj_Changed);
            formularz.CB_Konstrukcja.TextChanged += new System.EventHandler(CB_Konstrukcja_Changed);
            formularz.CB_Konstrukcja.SelectedIndexChanged += new System.EventHandler(CB_Konstrukcja_Changed);
            formularz.CB_RodzajGruntu.TextChanged += new System.EventHandler(CB_RodzajGruntu_Changed);
            formularz.CB_RodzajGruntu.SelectedIndexChanged += new System.EventHandler(CB_RodzajGruntu_Changed);
            formularz.CB_KlasaNfos.TextChanged += new System.EventHandler(CB_KlasaNfos_Changed);
            formularz.CB_KlasaNfos.SelectedIndexChanged += new System.EventHandler(CB_KlasaNfos_Changed);
            formularz.CB_WT.TextChanged += new System.EventHandler(CB_WT_Changed);
            formularz.CB_WT.SelectedIndexChanged += new System.EventHandler(CB_WT_Changed);
            formularz.NUD_LiczbaKondygnacji.ValueChanged += new System.EventHandler(NUD_LiczbaKondygnacji_ValueChanged);
            formularz.TB_RokZakonczeniaBudowy.TextChanged += new System.EventHandler(TB_RokZakonczeniaBudowy_TextChanged);
            
            formularz.TB_RokOddaniaDoUzytkowania.TextChanged += new System.EventHandler(TB_RokOddaniaDoUzytkowania_TextChanged);
            formularz.TB_RokBudowyInstalacji.TextChanged += new System.EventHandler(TB_RokBudowyInstalacji_TextChanged);
            formularz.TB_RokModernizacjiInstalacji.TextChanged += new System.EventHandler(TB_RokModernizacjiInstalacji_TextChanged);

            formularz.B_WczytajZdjecie.Click += new System.EventHandler(B_WczytajZdjecie_Click);
            formularz.B_UsunZdjecie.Click += new System.EventHandler(B_UsunZdjecie_Click);

            formularz.NUD_WspolczynnikZacienienia.ValueChanged += new System.EventHandler(NUD_WspolczynnikZacienienia_ValueChanged);
            formularz.B_WspolczynnikZacienienia.Click += new System.EventHandler(B_WspolczynnikZacienienia_Click);
            formularz.TB_MocWewnetrznychZyskow.TextChanged += new System.EventHandler(TB_MocWewnetrznychZyskow_TextChanged);
            formularz.B_MocWewnetrznychZyskow.Click += new System.EventHandler(B_MocWewnetrznychZyskow_Click);
            formularz.L_WewnetrzneZyskiNFOS.Click += new System.EventHandler(L_WewnetrzneZyskiNFOS_Click);

            formularz.CB_StrefaKlimatyczna.TextChanged += new System.EventHandler(CB_StrefaKlimatyczna_Changed);
            formularz.CB_StrefaKlimatyczna.SelectedIndexChanged += new System.EventHandler(CB_StrefaKlimatyczna_Changed);
            formularz.B_StrefyKlimatyczne.Click += new System.EventHandler(B_StrefyKlimatyczne_Click);
            formularz.CB_StacjaMeteorologiczna.TextChanged += new System.EventHandler(CB_StacjaMeteorologiczna_Changed);
            formularz.CB_StacjaMeteorologiczna.SelectedIndexChanged += new System.EventHandler(CB_StacjaMeteorologiczna_Changed);
            formularz.CB_StacjaMeteorologicznaOptymalizacja.TextChanged += new System.EventHandler(CB_StacjaMeteorologicznaOptymalizacja_Changed);
            formularz.CB_StacjaMeteorologicznaOptymalizacja.SelectedIndexChanged += new System.EventHandler(CB_StacjaMeteorologicznaOptymalizacja_Changed);
            formularz.CB_SzerokoscGeograficzna.TextChanged += new System.EventHandler(CB_SzerokoscGeograficzna_Changed);
            formularz.CB_SzerokoscGeograficzna.SelectedIndexChanged += new System.EventHandler(CB_SzerokoscGeograficzna_Changed);
            formularz.B_SzerokoscGeograficzna.Click += new System.EventHandler(B_SzerokoscGeograficzna_Click);

            formularz.NUD_TemperaturaEksploatacyjna.ValueChanged += new System.EventHandler(NUD_TemperaturaEksploatacyjna_ValueChanged);
            formularz.TB_TemperaturaEksploatacyjnaChlodzenie.TextChanged += new System.EventHandler(TB_TemperaturaEksploatacyjnaChlodzenie_TextChanged);
            formularz.TB_KrotnoscWymianyPowietrza.TextChanged += new System.EventHandler(TB_KrotnoscWymianyPowietrza_TextChanged);
            formularz.B_KrotnoscWymianyPowietrza_KALK.Click += new System.EventHandler(B_KrotnoscWymianyPowietrza_KALK_Click);
            formularz.B_KrotnoscWymianyPowietrza.Click += new System.EventHandler(B_KrotnoscWymianyPowietrza_Click);
            formularz.L_n50maxNFOS.Click += new System.EventHandler(L_n50maxNFOS_Click);

            formularz.CB_KlasaOsloniecia.TextChanged += new System.EventHandler(CB_KlasaOsloniecia_Changed);
            formularz.CB_KlasaOsloniecia.SelectedIndexChanged += new System.EventHandler(CB_KlasaOsloniecia_Changed);
            formularz.B_KlasaOsloniecia.Click += new System.EventHandler(B_KlasaOsloniecia_Click);

            formularz.CB_IloscNieoslonietychFasad.TextChanged += new System.EventHandler(CB_IloscNieoslonietychFasad_Changed);
            formularz.CB_IloscNieoslonietychFasad.SelectedIndexChanged += new System.EventHandler(CB_IloscNieoslonietychFasad_Changed);

            formularz.TB_PowierzchniaRzutuParteru.TextChanged += new System.EventHandler(TB_PowierzchniaRzutuParteru_TextChanged);
            formularz.B_PowierzchniaRzutuParteru_KALK.Click += new System.EventHandler(B_PowierzchniaRzutuParteru_KALK_Click);
            formularz.TB_ObwodBudynku.TextChanged += new System.EventHandler(TB_ObwodBudynku_TextChanged);
            formularz.CHB_WartosciObliczenioweGeometrii.CheckedChanged += new System.EventHandler(CHB_WartosciObliczenioweGeometrii_CheckedChanged);

            formularz.TB_OgrzewanaPowierzchniaUzytkowa.TextChanged += new System.EventHandler(TB_OgrzewanaPowierzchniaUzytkowa_TextChanged);
            formularz.B_OgrzewanaPowierzchniaUzytkowa_KALK.Click += new System.EventHandler(B_OgrzewanaPowierzchniaUzytkowa_KALK_Click);
            formularz.TB_PowierzchniaUzytkowa.TextChanged += new System.EventHandler(TB_PowierzchniaUzytkowa_TextChanged);
            formularz.B_PowierzchniaUzytkowa_KALK.Click += new System.EventHandler(B_PowierzchniaUzytkowa_KALK_Click);
            formularz.TB_KubaturaBudynku.TextChanged += new System.EventHandler(TB_KubaturaBudynku_TextChanged);
            formularz.B_KubaturaBudynku_KALK.Click += new System.EventHandler(B_KubaturaBudynku_KALK_Click);
            formularz.CB_Ogrzewanie.TextChanged += new System.EventHandler(CB_Ogrzewanie_Changed);
            formularz.CB_Ogrzewanie.SelectedIndexChanged += new System.EventHandler(CB_Ogrzewanie_Changed);

            formularz.TB_OslonaBudynku.TextChanged += new System.EventHandler(TB_OslonaBudynku_TextChanged);
            formularz.B_ZapamietajOpis_OslonaBudynku.Click += new System.EventHandler(B_ZapamietajOpis_OslonaBudynku_Click);
            formularz.B_OpisyBD_OslonaBudynku.Click += new System.EventHandler(B_OpisyBD_OslonaBudynku_Click);

            formularz.TB_InstalacjaCO.TextChanged += new System.EventHandler(TB_InstalacjaCO_TextChanged);
            formularz.B_ZapamietajOpis_InstalacjaCO.Click += new System.EventHandler(B_ZapamietajOpis_InstalacjaCO_Click);
            formularz.B_OpisyBD_InstalacjaCO.Click += new System.EventHandler(B_OpisyBD_InstalacjaCO_Click);

            formularz.TB_InstalacjaWentylacji.TextChanged += new System.EventHandler(TB_InstalacjaWentylacji_TextChanged);
            formularz.B_ZapamietajOpis_InstalacjaWentylacji.Click += new System.EventHandler(B_ZapamietajOpis_InstalacjaWentylacji_Click);
            formularz.B_OpisyBD_InstalacjaWentylacji.Click += new System.EventHandler(B_OpisyBD_InstalacjaWentylacji_Click);

            formularz.TB_InstalacjaChlodzenia.TextChanged += new System.EventHandler(TB_InstalacjaChlodzenia_TextChanged);
            formularz.B_ZapamietajOpis_InstalacjaChlodzenia.Click += new System.EventHandler(B_ZapamietajOpis_InstalacjaChlodzenia_Click);
            formularz.B_OpisyBD_InstalacjaChlodzenia.Click += new System.EventHandler(B_OpisyBD_InstalacjaChlodzenia_Click);

            formularz.TB_InstalacjaCWU.TextChanged += new System.EventHandler(TB_InstalacjaCWU_TextChanged);
            formularz.B_ZapamietajOpis_InstalacjaCWU.Click += new System.EventHandler(B_ZapamietajOpis_InstalacjaCWU_Click);
            formularz.B_OpisyBD_InstalacjaCWU.Click += new System.EventHandler(B_OpisyBD_InstalacjaCWU_Click);

            formularz.TB_InstalacjaOswietlenia.TextChanged += new System.EventHandler(TB_InstalacjaOswietlenia_TextChanged);
            formularz.B_ZapamietajOpis_Oswietlenie.Click += new System.EventHandler(B_ZapamietajOpis_Oswietlenie_Click);
            formularz.B_OpisyBD_Oswietlenie.Click += new System.EventHandler(B_OpisyBD_Oswietlenie_Click);
            formularz.TB_ZmianyOslona.TextChanged += new System.EventHandler(TB_ZmianyOslona_TextChanged);
            formularz.B_ZapamietajZmiane_Oslona.Click += new System.EventHandler(B_ZapamietajZmiane_Oslona_Click);
            formularz.B_ZmianyBD_Oslona.Click += new System.EventHandler(B_ZmianyBD_Oslona_Click);

            formularz.TB_ZmianyTechnikaInstalacyjna.TextChanged += new System.EventHandler(TB_ZmianyTechnikaInstalacyjna_TextChanged);
            formularz.B_ZapamietajZmiane_Technika.Click += new System.EventHandler(B_ZapamietajZmiane_Technika_Click);
            formularz.B_ZmianyBD_Technika.Click += new System.EventHandler(B_ZmianyBD_Technika_Click);

            formularz.TB_ZmianyOswietlenie.TextChanged += new System.EventHandler(TB_ZmianyOswietlenie_TextChanged);
            formularz.B_ZapamietajZmiane_Oswietlenie.Click += new System.EventHandler(B_ZapamietajZmiane_Oswietlenie_Click);
            formularz.B_ZmianyBD_Oswietlenie.Click += new System.EventHandler(B_ZmianyBD_Oswietlenie_Click);

            formularz.TB_ZmianyEksploatacja.TextChanged += new System.EventHandler(TB_ZmianyEksploatacja_TextChanged);
            formularz.B_ZapamietajZmiane_Eksploatacja.Click += new System.EventHandler(B_ZapamietajZmiane_Eksploatacja_Click);
            formularz.B_ZmianyBD_Eksploatacja.Click += new System.EventHandler(B_ZmianyBD_Eksploatacja_Click);

            formularz.TB_ZmianyCWU.TextChanged += new System.EventHandler(TB_ZmianyCWU_TextChanged);
            formularz.B_ZapamietajZmiane_CWU.Click += new System.EventHandler(B_ZapamietajZmiane_CWU_Click);
            formularz.B_ZmianyBD_CWU.Click += new System.EventHandler(B_ZmianyBD_CWU_Click);

            formularz.TB_ZmianyInne.TextChanged += new System.EventHandler(TB_ZmianyInne_TextChanged);
            formularz.B_ZapamietajZmiane_Inne.Click += new System.EventHandler(B_ZapamietajZmiane_Inne_Click);
            formularz.B_ZmianyBD_Inne.Click += new System.EventHandler(B_ZmianyBD_Inne_Click);

            // The list-management buttons for lokale read the ListView selection at click time
            // rather than a stored index. That keeps them correct after sorting or reordering.
            formularz.B_Lokal_W_Gore.Click += new System.EventHandler(B_Lokal_W_Gore_Click);
            formularz.B_Lokal_W_Dol.Click += new System.EventHandler(B_Lokal_W_Dol_Click);
            formularz.B_DodajLokal.Click += new System.EventHandler(B_DodajLokal_Click);
            formularz.B_KopiujZaznaczonyLokal.Click += new System.EventHandler(B_KopiujZaznaczonyLokal_Click);
            formularz.B_UsunLokal.Click += new System.EventHandler(B_UsunLokal_Click);
            formularz.LV_Lokale.DoubleClick += new System.EventHandler(LV_Lokale_DoubleClick);
            // KeyDown is routed so that Delete on the list runs the same path as the delete
            // button, including its confirmation prompt.
            formularz.LV_Lokale.KeyDown += new System.Windows.Forms.KeyEventHandler(LV_Lokale_KeyDown);

            formularz.B_Pomieszczenie_W_Gore.Click += new System.EventHandler(B_Pomieszczenie_W_Gore_Click);
            formularz.B_Pomieszczenie_W_Dol.Click += new System.EventHandler(B_Pomieszczenie_W_Dol_Click);
            formularz.B_DodajPomieszczenie.Click += new System.EventHandler(B_DodajPomieszczenie_Click);
            formularz.B_KopiujZaznaczonePomieszczenie.Click += new System.EventHandler(B_KopiujZaznaczonePomieszczenie_Click);
            formularz.B_KopiujPomieszczenie.Click += new System.EventHandler(B_KopiujPomieszczenie_Click);
            formularz.B_UsunPomieszczenie.Click += new System.EventHandler(B_UsunPomieszczenie_Click);
            formularz.LV_Pomieszczenia.DoubleClick += new System.EventHandler(LV_Pomieszczenia_DoubleClick);
            formularz.LV_Pomieszczenia.KeyDown += new System.Windows.Forms.KeyEventHandler(LV_Pomieszczenia_KeyDown);

            // The four option checkboxes map one-to-one onto boolean flags of the certificate
            // itself, not of the building.
            formularz.CHB_KorygujOsezonOgrzewczy.CheckedChanged += new System.EventHandler(CHB_KorugujOsezonOgrzewczy_CheckedChanged);
            formularz.CHB_KorygujOsezonChlodniczy.CheckedChanged += new System.EventHandler(CHB_KorygujOsezonChlodniczy_CheckedChanged);
            formularz.CHB_UwzgledniajPrzerwyWogrzewaniu.CheckedChanged += new System.EventHandler(CHB_UwzgledniajPrzerwyWogrzewaniu_CheckedChanged);
            formularz.CHB_LiczPojCieplDoPierwszejIzolacji.CheckedChanged += new System.EventHandler(CHB_LiczPojCieplDoPierwszejIzolacji_CheckedChanged);
        }

        /// <summary>
        /// Stores a description or change text in the user's local table under a category and an
        /// identifier chosen in a small dialog. It is static, so it can be called without a
        /// controller instance. The text is trimmed before storing. If the category and identifier
        /// pair already exists, the user may overwrite that row. Otherwise a new row is appended.
        /// </summary>
        internal static void ZapamietajOpisZmiane(KategorieOpisowZmian kategoria, string opisZmiana)
        {
            // Text that is empty after trimming, for example "   ", ends the method before any
            // dialog is shown.
            if (opisZmiana.Trim() != string.Empty)
            {
                FormularzIdOpisuZmiany idOpisZmian = new FormularzIdOpisuZmiany();
                if (idOpisZmian.ShowDialog() == DialogResult.OK)
                {
                    string identyfikator = idOpisZmian.TB_Id.Text.Trim();
                    // A cancelled dialog or a blank identifier stores nothing.
                    if (identyfikator != string.Empty)
                    {
                        DataTable tabelaOpisZmian = Program.BazaDanychUzytkownika_OpisyZmiany.Tables[Konfiguracja.TabelaLokalnaOpisyZmiany];
                        // This is a linear scan, and each row's category column is parsed back to
                        // the enum with Enum.Parse. A row whose category text is not an enum
                        // member name makes that call throw. Both the category and the identifier
                        // must match for a row to count as a duplicate.
                        foreach (DataRow row in tabelaOpisZmian.Rows)
                        {
                            if (kategoria == (KategorieOpisowZmian)Enum.Parse(typeof(KategorieOpisowZmian), row[Konfiguracja.PoleKategoria_TabelaLokalnaOpisyZmiany].ToString())
                                && identyfikator == row[Konfiguracja.PoleId_TabelaLokalnaOpisyZmiany].ToString())
                            {
                                // The default button is Button2, which is "No", so pressing Enter
                                // does not overwrite the existing row.
                                if (MessageBox.Show(string.Format("W bazie danych istnieje już opis / zmiana o identyfikatorze {0}.\nCzy chcesz ją nadpisać?", identyfikator), Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                                    == DialogResult.Yes)
                                {
                                    row[Konfiguracja.PoleTresc_TabelaLokalnaOpisyZmiany] = opisZmiana.Trim();
                                    Loger.LogujEkran("Opis / zmiana została pomyślnie nadpisana", IstotnosciLogow.WaznaInformacja);
                                }
                                // The method returns whether or not the user agreed. A duplicate
                                // identifier therefore never produces a second row for the same
                                // category.
                                return;
                            }
                        }
                        // The new row stores the category as the enum member name. That is the
                        // same form Enum.Parse reads back in the duplicate scan above.
                        DataRow nowyWiersz = tabelaOpisZmian.NewRow();
                        nowyWiersz[Konfiguracja.PoleKategoria_TabelaLokalnaOpisyZmiany] = kategoria.ToString();
                        nowyWiersz[Konfiguracja.PoleId_TabelaLokalnaOpisyZmiany] = identyfikator;
                        nowyWiersz[Konfiguracja.PoleTresc_TabelaLokalnaOpisyZmiany] = opisZmiana.Trim();
                        tabelaOpisZmian.Rows.Add(nowyWiersz);
                        // AcceptChanges marks the added row as unchanged in the DataTable. Row
                        // state therefore does not show this addition afterwards.
                        tabelaOpisZmian.AcceptChanges();
                        Loger.LogujEkran("Do bazy danych dodano nowy opis / zmianę", IstotnosciLogow.WaznaInformacja);
                    }
                }
            }
        }

        /// <summary>
        /// Shows the stored texts for one category and copies the chosen text into the matching
        /// Budynek property. The category decides the target property. Categories with no branch
        /// below leave the building untouched.
        /// </summary>
        private void OtworzBazeDanychOpisowZmian(KategorieOpisowZmian kategoria, Budynek budynek)
        {
            FormularzOpisyZmiany formOpisyZmian = new FormularzOpisyZmiany(kategoria);
            if (formOpisyZmian.ShowDialog() == DialogResult.OK)
            {
                // An empty or whitespace-only choice is ignored. A non-empty choice is assigned
                // exactly as shown in the dialog, without trimming.
                if (formOpisyZmian.TB_Tresc.Text.Trim() != string.Empty)
                {
                    // The chain pairs the six description categories with the description
                    // properties and the six change categories with the change properties. The
                    // same twelve pairs are used by the ZapamietajOpis and ZapamietajZmiane
                    // buttons below.
                    if (kategoria == KategorieOpisowZmian.OpisyOslonaBudynku)
                        budynek.OslonaBudynku = formOpisyZmian.TB_Tresc.Text;
                    else if (kategoria == KategorieOpisowZmian.OpisyCO)
                        budynek.InstalacjaCO = formOpisyZmian.TB_Tresc.Text;
                    else if (kategoria == KategorieOpisowZmian.OpisyWentylacja)
                        budynek.InstalacjaWentylacji = formOpisyZmian.TB_Tresc.Text;
                    else if (kategoria == KategorieOpisowZmian.OpisyChlodzenie)
                        budynek.InstalacjaChlodzenia = formOpisyZmian.TB_Tresc.Text;
                    else if (kategoria == KategorieOpisowZmian.OpisyCWU)
                        budynek.InstalacjaCWU = formOpisyZmian.TB_Tresc.Text;
                    else if (kategoria == KategorieOpisowZmian.OpisyOswietlenieWbudowane)
                        budynek.InstalacjaOswietleniaWbudowanego = formOpisyZmian.TB_Tresc.Text;

                    else if (kategoria == KategorieOpisowZmian.ZmianyOslonaBudynku)
                        budynek.ZmianyOslona = formOpisyZmian.TB_Tresc.Text;
                    else if (kategoria == KategorieOpisowZmian.ZmianyTechnikaInstalacyjnaIzrodlaEnergii)
                        budynek.ZmianyTechnikaInstalacyjna = formOpisyZmian.TB_Tresc.Text;
                    else if (kategoria == KategorieOpisowZmian.ZmianyOswietlenieWbudowane)
                        budynek.ZmianyOswietlenie = formOpisyZmian.TB_Tresc.Text;
                    else if (kategoria == KategorieOpisowZmian.ZmianyEksploatacjaBudynku)
                        budynek.ZmianyEksploatacja = formOpisyZmian.TB_Tresc.Text;
                    else if (kategoria == KategorieOpisowZmian.ZmianyKorzystanieZcwu)
                        budynek.ZmianyCWU = formOpisyZmian.TB_Tresc.Text;
                    else if (kategoria == KategorieOpisowZmian.ZmianyInne)
                        budynek.ZmianyInne = formOpisyZmian.TB_Tresc.Text;
                }
            }
        }

        /// <summary>
        /// The simple field handlers below cast sender to the control type they were attached to
        /// and copy its value into the model. The casts assume each handler stays attached only to
        /// that control type.
        /// </summary>
        private void DTP_DataWystawienia_ValueChanged(object sender, System.EventArgs e)
        {
            certyfikat.DataWystawienia = (sender as DateTimePicker).Value;
        }

        private void CB_CelWykonania_Changed(object sender, System.EventArgs e)
        {
            certyfikat.CelWykonania = (sender as ComboBox).Text;
        }

        private void TB_NumerCertyfikatu_TextChanged(object sender, System.EventArgs e)
        {
            certyfikat.Numer = (sender as TextBox).Text;
        }

        private void TB_Ulica_TextChanged(object sender, System.EventArgs e)
        {
            certyfikat.adresBudynku.Ulica = (sender as TextBox).Text;
        }

        private void TB_Numer_TextChanged(object sender, System.EventArgs e)
        {
            certyfikat.adresBudynku.NumerBudynku = (sender as TextBox).Text;
        }

        private void TB_KodPocztowy_TextChanged(object sender, System.EventArgs e)
        {
            certyfikat.adresBudynku.KodPocztowy = (sender as TextBox).Text;
        }

        private void B_ZnajdzKodPocztowy_Click(object sender, System.EventArgs e)
        {
            Process.Start(Stale.LinkDoWyszukiwarkiKodowPocztowych);
        }

        private void TB_Miejscowosc_TextChanged(object sender, System.EventArgs e)
        {
            certyfikat.adresBudynku.Miejscowosc = (sender as TextBox).Text;
        }

        private void TB_NazwaBudynku_TextChanged(object sender, System.EventArgs e)
        {
            certyfikat.budynek.NazwaBudynku = (sender as TextBox).Text;
        }

        private void TB_Wlasciciel_TextChanged(object sender, System.EventArgs e)
        {
            certyfikat.budynek.WlascicielBudynku = (sender as TextBox).Text;
        }

        private void CB_Przeznaczenie_Changed(object sender, System.EventArgs e)
        {
            // The combo text is converted to an enum by
            // Program.PrzeznaczenieBudynku2014napisNaenum. That value later drives TypLokalu2014
            // comparisons in PomieszczeniaInnychLokaliTegoSamegoTypu.
            certyfikat.budynek.PrzeznaczenieBudynkuWT2014 = Program.PrzeznaczenieBudynku2014napisNaenum((sender as ComboBox).Text);
        }

        private void CB_Rodzaj_Changed(object sender, System.EventArgs e)
        {
            certyfikat.budynek.RodzajBudynku = (sender as ComboBox).Text;
        }

        private void CB_Konstrukcja_Changed(object sender, System.EventArgs e)
        {
            certyfikat.budynek.KonstrukcjaBudynku = (sender as ComboBox).Text;
        }

        private void CB_RodzajGruntu_Changed(object sender, System.EventArgs e)
        {
            certyfikat.budynek.RodzajGruntu = (sender as ComboBox).Text;
        }

        private void CB_KlasaNfos_Changed(object sender, System.EventArgs e)
        {
            // Only "", "NF15" and "NF40" are recognised. Any other text leaves KlasaWgNfos at its
            // previous value, because the switch has no default branch.
            switch ((sender as ComboBox).Text)
            {
                case "":
                    certyfikat.budynek.KlasaWgNfos = KlasaBudynkuNFOS.Nieokreslona;
                    break;
                case "NF15":
                    certyfikat.budynek.KlasaWgNfos = KlasaBudynkuNFOS.NF15;
                    break;
                case "NF40":
                    certyfikat.budynek.KlasaWgNfos = KlasaBudynkuNFOS.NF40;
                    break;
            }
        }

        private void CB_WT_Changed(object sender, System.EventArgs e)
        {
            // The text is converted through Program.WarunkiTechniczneNapisNaEnum rather than
            // stored as a string like most building fields.
            certyfikat.budynek.WarunkiTechniczne = Program.WarunkiTechniczneNapisNaEnum((sender as ComboBox).Text);
        }

        private void NUD_LiczbaKondygnacji_ValueChanged(object sender, System.EventArgs e)
        {
            // The NumericUpDown decimal is cast to uint, which drops any fraction. For example,
            // 3.0 becomes 3. A negative value is outside the uint range for this explicit
            // conversion.
            certyfikat.budynek.LiczbaKondygnacji = (uint)(sender as NumericUpDown).Value;
        }

        private void TB_RokZakonczeniaBudowy_TextChanged(object sender, System.EventArgs e)
        {
            certyfikat.budynek.RokZakonczeniaBudowy = (sender as TextBox).Text;
        }

        private void TB_RokOddaniaDoUzytkowania_TextChanged(object sender, System.EventArgs e)
        {
            certyfikat.budynek.RokOddaniaDoUzytkowania = (sender as TextBox).Text;
        }

        private void TB_RokBudowyInstalacji_TextChanged(object sender, System.EventArgs e)
        {
            certyfikat.budynek.RokBudowyInstalacji = (sender as TextBox).Text;
        }

        private void TB_RokModernizacjiInstalacji_TextChanged(object sender, System.EventArgs e)
        {
            certyfikat.budynek.RokModernizacjiInstalacji = (sender as TextBox).Text;
        }

        /// <summary>
        /// Loads a building photo only after the size check. The file must still be readable by
        /// Image.FromFile and castable to Bitmap.
        /// </summary>
        private void B_WczytajZdjecie_Click(object sender, System.EventArgs e)
        {
            if (formularz.OFD_ZdjecieBudynku.ShowDialog() == DialogResult.OK)
            {
                FileInfo fileInfo = new FileInfo(formularz.OFD_ZdjecieBudynku.FileName);
                // The size is computed by integer division to whole kilobytes. For example,
                // 2,560,000 bytes / 1024 = 2500 kB, which is then compared with
                // Stale.MaksWielkoscZdjecia. A file that goes over the limit is reported as an
                // error, and the current photo is kept.
                if (fileInfo.Length / 1024 > Stale.MaksWielkoscZdjecia)
                    Loger.LogujEkran(string.Format("Wielkość pliku ze zdjęciem ({0}kB) przekracza maksymalną dopuszczalną wielkość wynoszącą {1}kB", fileInfo.Length / 1024, Stale.MaksWielkoscZdjecia), IstotnosciLogow.Blad);
                else
                    certyfikat.budynek.ZdjecieBudynku = (Bitmap)Image.FromFile(formularz.OFD_ZdjecieBudynku.FileName);
            }
        }

        /// <summary>
        /// Does nothing when there is no photo. Otherwise the photo is cleared only after a Yes
        /// answer, and Yes is the default button here.
        /// </summary>
        private void B_UsunZdjecie_Click(object sender, System.EventArgs e)
        {
            if (certyfikat.budynek.ZdjecieBudynku != null)
            {
                if (MessageBox.Show("Czy na pewno chcesz usunąć zdjęcie budynku?", Stale.NazwaProgramu,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    certyfikat.budynek.ZdjecieBudynku = null;
                }
            }
        }

        private void NUD_WspolczynnikZacienienia_ValueChanged(object sender, System.EventArgs e)
        {
            certyfikat.budynek.WspolczynnikZacienienia_Z = (sender as NumericUpDown).Value;
        }

        /// <summary>
        /// The value picked in the shading helper goes straight to the model. The NumericUpDown is
        /// not touched here.
        /// </summary>
        private void B_WspolczynnikZacienienia_Click(object sender, System.EventArgs e)
        {
            PomocWspZacienienia pomoc = new PomocWspZacienienia();
            if (pomoc.ShowDialog() == DialogResult.OK)
            {
                certyfikat.budynek.WspolczynnikZacienienia_Z = pomoc.wybranaWartosc;
            }
        }

        private void TB_MocWewnetrznychZyskow_TextChanged(object sender, System.EventArgs e)
        {
            certyfikat.budynek.SredniaMocJednostkowaWewnZyskowCiepla_qint = (sender as TextBox).Text;
        }

        /// <summary>
        /// The helper's numeric choice is stored as text with one decimal place. For example, 5
        /// becomes "5.0", because the property is a string like the text box it mirrors.
        /// </summary>
        private void B_MocWewnetrznychZyskow_Click(object sender, System.EventArgs e)
        {
            PomocWewnetrzneZyskiCiepla pomoc = new PomocWewnetrzneZyskiCiepla();
            if (pomoc.ShowDialog() == DialogResult.OK)
            {
                certyfikat.budynek.SredniaMocJednostkowaWewnZyskowCiepla_qint = pomoc.wybranaWartosc.ToString("0.0");
            }
        }

        /// <summary>
        /// Clicking the label copies its text into the internal gains field. Label text containing
        /// '?' is ignored, so only a concrete value is copied.
        /// </summary>
        private void L_WewnetrzneZyskiNFOS_Click(object sender, System.EventArgs e)
        {
            if (!(sender as Label).Text.Contains('?'))
            {
                certyfikat.budynek.SredniaMocJednostkowaWewnZyskowCiepla_qint = (sender as Label).Text;
            }
        }

        /// <summary>
        /// Each recognised zone label sets a fixed pair of values, the outdoor temperature and the
        /// annual mean outdoor temperature, together with the zone enum. For example,
        /// Stale.NapisStrefaIII gives -20 and 7.6. Any other text falls through to the last branch.
        /// </summary>
        private void CB_StrefaKlimatyczna_Changed(object sender, System.EventArgs e)
        {
            if ((sender as ComboBox).Text == Stale.NapisStrefaI)
            {
                certyfikat.srodowisko.TemperaturaZewnetrzna = -16m;
                certyfikat.srodowisko.SredniaRocznaTemperaturaZewnetrzna = 7.7m;
                certyfikat.srodowisko.StrefaKlimatyczna = StrefyKlimatyczne.StrefaI;
            }
            else if ((sender as ComboBox).Text == Stale.NapisStrefaII)
            {
                certyfikat.srodowisko.TemperaturaZewnetrzna = -18m;
                certyfikat.srodowisko.SredniaRocznaTemperaturaZewnetrzna = 7.9m;
                certyfikat.srodowisko.StrefaKlimatyczna = StrefyKlimatyczne.StrefaII;
            }
            else if ((sender as ComboBox).Text == Stale.NapisStrefaIII)
            {
                certyfikat.srodowisko.TemperaturaZewnetrzna = -20m;
                certyfikat.srodowisko.SredniaRocznaTemperaturaZewnetrzna = 7.6m;
                certyfikat.srodowisko.StrefaKlimatyczna = StrefyKlimatyczne.StrefaIII;
            }
            else if ((sender as ComboBox).Text == Stale.NapisStrefaIV)
            {
                certyfikat.srodowisko.TemperaturaZewnetrzna = -22m;
                certyfikat.srodowisko.SredniaRocznaTemperaturaZewnetrzna = 6.9m;
                certyfikat.srodowisko.StrefaKlimatyczna = StrefyKlimatyczne.StrefaIV;
            }
            else if ((sender as ComboBox).Text == Stale.NapisStrefaV)
            {
                certyfikat.srodowisko.TemperaturaZewnetrzna = -24m;
                certyfikat.srodowisko.SredniaRocznaTemperaturaZewnetrzna = 5.5m;
                certyfikat.srodowisko.StrefaKlimatyczna = StrefyKlimatyczne.StrefaV;
            }
            else
            {
                // For an unrecognised label the temperature becomes -1 and the zone becomes
                // Nieokreslona. The annual mean is not assigned in this branch and keeps its
                // earlier value.
                certyfikat.srodowisko.TemperaturaZewnetrzna = -1;
                certyfikat.srodowisko.StrefaKlimatyczna = StrefyKlimatyczne.Nieokreslona;
            }
        }

        /// <summary>
        /// Unlike the combo handler, this sets only the zone enum chosen in the dialog. Both
        /// temperatures keep their current values. Passing false opens the dialog in its zone mode,
        /// while B_SzerokoscGeograficzna_Click passes true.
        /// </summary>
        private void B_StrefyKlimatyczne_Click(object sender, System.EventArgs e)
        {
            FormularzStrefyTermiczne pomoc = new FormularzStrefyTermiczne(false);
            if (pomoc.ShowDialog() == DialogResult.OK)
            {
                certyfikat.srodowisko.StrefaKlimatyczna = pomoc.WybranaStrefa;
            }
        }

        /// <summary>
        /// Stores the station name, then loads its climate data from two local tables. The first
        /// row whose station matches supplies the dry-bulb annual mean and twelve monthly outdoor
        /// and sky temperatures. Every matching row of the radiation table then fills the
        /// horizontal or the vertical radiation arrays. If no row matches, the earlier arrays keep
        /// their values.
        /// </summary>
        private void CB_StacjaMeteorologiczna_Changed(object sender, System.EventArgs e)
        {
            certyfikat.srodowisko.StacjaMeteorologiczna = (sender as ComboBox).Text;

            // Values are read with decimal.Parse on the cell's string form. Parsing therefore
            // depends on the current culture's decimal separator.
            DataTable tabelaStacje = Program.BazaDanychUzytkownika_DaneSrodowiskowe.Tables[Konfiguracja.TabelaLokalnaStacjeMeteorologiczne];
            foreach (DataRow row in tabelaStacje.Rows)
            {
                if (certyfikat.srodowisko.StacjaMeteorologiczna == row[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaStacjeMeteorologiczne].ToString())
                {
                    certyfikat.srodowisko.SredniaRocznaTemperaturaTermometruSuchego = decimal.Parse(row[Konfiguracja.PoleSredniaRocznaTempTermSuch_TabelaLokalnaStacjeMeteorologiczne].ToString());
                    // Months are numbered 1 to 12 in the column names, built as the base column
                    // name plus i, but 0 to 11 in the arrays. That is why i-1 is used as the
                    // index.
                    for (int i = 1; i <= 12; i++)
                    {
                        certyfikat.srodowisko.SrednieWieloletnieTemperatury[i-1] = decimal.Parse(row[Konfiguracja.PoleSredniaTempPowZewn_TabelaLokalnaStacjeMeteorologiczne + i.ToString()].ToString());
                        // A sky temperature that is missing or unparseable for a month becomes 0
                        // for that month. The outdoor temperature column has no such fallback, so
                        // a bad value there throws.
                        try{certyfikat.srodowisko.SrednieTemperaturyNiebosklonu[i-1] = decimal.Parse(row[Konfiguracja.PoleSredniaTempNiebosklonu_TabelaLokalnaStacjeMeteorologiczne + i.ToString()].ToString());}
                        catch{certyfikat.srodowisko.SrednieTemperaturyNiebosklonu[i - 1] = 0;}
                    }
                    // Only the first matching station row is used. Any duplicates further down the
                    // table are never read.
                    break;
                }
            }

            // This loop does not break, because each station has many rows, one per month and
            // orientation, and possibly one per tilt.
            DataTable tabelaPromieniowanie = Program.BazaDanychUzytkownika_DaneSrodowiskowe.Tables[Konfiguracja.TabelaLokalnaPromieniowanieSloneczne];
            foreach (DataRow row in tabelaPromieniowanie.Rows)
            {
                if (certyfikat.srodowisko.StacjaMeteorologiczna == row[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne].ToString())
                {
                    // Rows with orientation "POZIOM" go to the one-dimensional horizontal array
                    // indexed by month-1. All other orientations go to the three-dimensional
                    // vertical array.
                    if (row[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne].ToString() == "POZIOM")
                    {
                        certyfikat.srodowisko.PromieniowanieSlonecznePoziom[uint.Parse(row[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne].ToString()) - 1] = uint.Parse(row[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne].ToString());
                    }
                    else
                    {
                        // The tilt index starts at 3. An empty, unparseable, or unlisted tilt such
                        // as 75 therefore keeps index 3, and the empty catch swallows the parse
                        // failure.
                        int indeksNachylenia = 3; //pion 90
                        try
                        {
                            uint nachylenie = uint.Parse(row[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne].ToString());
                            if (nachylenie == 30) indeksNachylenia = 0;
                            else if (nachylenie == 45) indeksNachylenia = 1;
                            else if (nachylenie == 60) indeksNachylenia = 2;
                            else if (nachylenie == 90) indeksNachylenia = 3;
                        }
                        catch { }
                        // The indices are month-1, orientation and tilt. For example, a row for
                        // month 7, orientation "S" and tilt 45 writes to [6, 4, 1].
                        certyfikat.srodowisko.PromieniowanieSlonecznePion[uint.Parse(row[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne].ToString()) - 1,
                            OrientacjaNapisNaIndeks(row[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne].ToString()), indeksNachylenia] = uint.Parse(row[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne].ToString());
                    }
                }
            }
        }

        private void CB_StacjaMeteorologicznaOptymalizacja_Changed(object sender, System.EventArgs e)
        {
            certyfikat.srodowisko.StacjaMeteorologicznaOptymalizacja = (sender as ComboBox).Text;
        }

        /// <summary>
        /// Maps the eight orientation labels "N", "N-E", "E", "S-E", "S", "S-W", "W" and "N-W" to 0
        /// through 7 in that order. The match is exact and case-sensitive, so "n" or "NE" returns
        /// -1. It is internal static so other classes can share the mapping.
        /// </summary>
        internal static int OrientacjaNapisNaIndeks(string napis)
        {
            if (napis == "N")
                return 0;
            else if (napis == "N-E")
                return 1;
            else if (napis == "E")
                return 2;
            else if (napis == "S-E")
                return 3;
            else if (napis == "S")
                return 4;
            else if (napis == "S-W")
                return 5;
            else if (napis == "W")
                return 6;
            else if (napis == "N-W")
                return 7;
            else
                return -1;
        }

        private void CB_SzerokoscGeograficzna_Changed(object sender, System.EventArgs e)
        {
            certyfikat.srodowisko.SzerokoscGeograficzna = (sender as ComboBox).Text;
        }

        /// <summary>
        /// Passing true opens the dialog in its latitude mode. The chosen value is stored as text
        /// via ToString, the same form the latitude combo box writes.
        /// </summary>
        private void B_SzerokoscGeograficzna_Click(object sender, System.EventArgs e)
        {
            FormularzStrefyTermiczne pomoc = new FormularzStrefyTermiczne(true);
            if (pomoc.ShowDialog() == DialogResult.OK)
            {
                certyfikat.srodowisko.SzerokoscGeograficzna = pomoc.WybranaSzerokosc.ToString();
            }
        }

        private void TB_TemperaturaEksploatacyjnaChlodzenie_TextChanged(object sender, System.EventArgs e)
        {
            certyfikat.srodowisko.TemperaturaWewnetrznaChlodzenie = (sender as TextBox).Text;
        }

        private void NUD_TemperaturaEksploatacyjna_ValueChanged(object sender, System.EventArgs e)
        {
            certyfikat.srodowisko.TemperaturaWewnetrzna = (sender as NumericUpDown).Value;
        }

        private void TB_KrotnoscWymianyPowietrza_TextChanged(object sender, System.EventArgs e)
        {
            certyfikat.budynek.KrotnoscWymianyPowietrza_n50 = (sender as TextBox).Text;
        }

        /// <summary>
        /// Opens the n50 calculator on a copy, either a fresh K_N50 or a Clone of the stored one.
        /// Cancelling therefore leaves the building's stored calculator and n50 value unchanged.
        /// </summary>
        private void B_KrotnoscWymianyPowietrza_KALK_Click(object sender, System.EventArgs e)
        {
            K_N50 n50 = null;
            // A building with no saved calculator starts from a new K_N50. Otherwise the saved one
            // is cloned so edits in the dialog stay off the original until OK.
            if (certyfikat.budynek.k_N50 == null)
            {
                n50 = new K_N50();
            }
            else
            {
                n50 = (K_N50)certyfikat.budynek.k_N50.Clone();
            }
            
            // The wiring order matters. The controller links the form and data, the form
            // subscribes to the data's properties, and only then does OdswiezWszystkieDane push
            // values, so the subscribed form receives them.
            FormularzK_N50 formN50 = new FormularzK_N50(false);
            K_KalkulatorN50 kn50 = new K_KalkulatorN50(false);
            kn50.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formN50, n50);
            formN50.ZasubskrybujSieNaWlasciwosci(n50);
            n50.OdswiezWszystkieDane();

            // On OK the edited copy becomes the building's calculator. The result label text is
            // copied as the n50 value, so the stored value is whatever the label shows.
            if (formN50.ShowDialog() == DialogResult.OK)
            {
                certyfikat.budynek.k_N50 = n50;
                certyfikat.budynek.KrotnoscWymianyPowietrza_n50 = formN50.L_n50wynikowe.Text;
                Loger.LogujEkran("Wyniki obliczeń kalkulatora zostały pomyślnie przeniesione do programu głównego", IstotnosciLogow.WaznaInformacja);
            }

            // Both subscriptions are removed after the dialog closes, whatever the result. This
            // keeps the form and controller from staying attached to the copy.
            formN50.OdsubskrybujSieOdWlasciwosci();
            kn50.OdsubskrybujSieOdKontrolek();
        }

        /// <summary>
        /// The n50 helper's choice is formatted with one decimal, like the internal gains helper,
        /// before going into the string property.
        /// </summary>
        private void B_KrotnoscWymianyPowietrza_Click(object sender, System.EventArgs e)
        {
            PomocKrotnoscWymianyPowietrza_n50 pomoc = new PomocKrotnoscWymianyPowietrza_n50();
            if (pomoc.ShowDialog() == DialogResult.OK)
            {
                certyfikat.budynek.KrotnoscWymianyPowietrza_n50 = pomoc.wybranaWartosc.ToString("0.0");
            }
        }

        /// <summary>
        /// Copies the label's n50 text unless it contains '?', the same rule as
        /// L_WewnetrzneZyskiNFOS_Click.
        /// </summary>
        private void L_n50maxNFOS_Click(object sender, System.EventArgs e)
        {
            if (!(sender as Label).Text.Contains('?'))
            {
                certyfikat.budynek.KrotnoscWymianyPowietrza_n50 = (sender as Label).Text;
            }
        }

        private void CB_KlasaOsloniecia_Changed(object sender, System.EventArgs e)
        {
            certyfikat.budynek.KlasaOsloniecia = (sender as ComboBox).Text;
        }

        private void B_KlasaOsloniecia_Click(object sender, System.EventArgs e)
        {
            PomocKlasaOsloniecia pomoc = new PomocKlasaOsloniecia();
            if (pomoc.ShowDialog() == DialogResult.OK)
            {
                certyfikat.budynek.KlasaOsloniecia = pomoc.wybranaWartosc;
            }
        }

        private void CB_IloscNieoslonietychFasad_Changed(object sender, System.EventArgs e)
        {
            certyfikat.budynek.IloscNieoslonietychFasad = (sender as ComboBox).Text;
        }

        private void TB_PowierzchniaRzutuParteru_TextChanged(object sender, System.EventArgs e)
        {
            certyfikat.budynek.PowierzchniaRzutuParteru_Ag = (sender as TextBox).Text;
        }

        /// <summary>
        /// Runs the area calculator for the ground-floor footprint on a working copy, using the
        /// same wiring and cleanup order as the n50 calculator. The building keeps its previous
        /// calculator and value unless the user presses OK.
        /// </summary>
        private void B_PowierzchniaRzutuParteru_KALK_Click(object sender, System.EventArgs e)
        {
            KP nowyKalkP = null;
            if (certyfikat.budynek.powierzchniaRzutuParteru_KP == null)
            {
                nowyKalkP = new KP();
            }
            else
            {
                // After Clone, the copy gets a new Figury list filled with clones of each figure.
                // Adding, removing or editing figures in the dialog then cannot reach the stored
                // calculator's list or its figures.
                nowyKalkP = (KP)certyfikat.budynek.powierzchniaRzutuParteru_KP.Clone();
                nowyKalkP.Figury = new List<FiguraGeometryczna>();
                foreach (FiguraGeometryczna f in certyfikat.budynek.powierzchniaRzutuParteru_KP.Figury)
                {
                    nowyKalkP.Figury.Add((FiguraGeometryczna)f.Clone());
                }
            }

            FormularzKalkulatorP formP = new FormularzKalkulatorP(false);
            K_KalkulatorP kp = new K_KalkulatorP(false);
            kp.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formP, nowyKalkP);
            formP.ZasubskrybujSieNaWlasciwosci(nowyKalkP);
            nowyKalkP.OdswiezDane();

            if (formP.ShowDialog() == DialogResult.OK)
            {
                certyfikat.budynek.powierzchniaRzutuParteru_KP = nowyKalkP;
                // The total area is rounded to two places and formatted "0.00". For example,
                // 123.456 becomes 123.46 and is stored as "123.46", with the decimal separator of
                // the current culture.
                certyfikat.budynek.PowierzchniaRzutuParteru_Ag = Math.Round((double)certyfikat.budynek.powierzchniaRzutuParteru_KP.LacznaPowierzchnia, 2).ToString("0.00");
                Loger.LogujEkran("Wyniki obliczeń kalkulatora zostały pomyślnie przeniesione do programu głównego", IstotnosciLogow.WaznaInformacja);
            }

            formP.OdsubskrybujSieOdWlasciwosci();
            kp.OdsubskrybujSieOdKontrolek();
        }

        private void TB_ObwodBudynku_TextChanged(object sender, System.EventArgs e)
        {
            certyfikat.budynek.ObwodBudynku_P = (sender as TextBox).Text;
        }

        private void CHB_WartosciObliczenioweGeometrii_CheckedChanged(object sender, EventArgs e)
        {
            certyfikat.budynek.PrzyjmijWartosciObliczenioweGeometrii = (sender as CheckBox).Checked;
        }

        private void TB_OgrzewanaPowierzchniaUzytkowa_TextChanged(object sender, System.EventArgs e)
        {
            certyfikat.budynek.OgrzewanaPowierzchniaUzytkowa = (sender as TextBox).Text;
        }

        /// <summary>
        /// Same copy, edit and commit flow as the footprint calculator, but for the heated usable
        /// area and its own stored calculator.
        /// </summary>
        private void B_OgrzewanaPowierzchniaUzytkowa_KALK_Click(object sender, System.EventArgs e)
        {
            KP nowyKalkP = null;
            if (certyfikat.budynek.ogrzewanaPowierzchniaUzytkowa_KP == null)
            {
                nowyKalkP = new KP();
            }
            else
            {
                nowyKalkP = (KP)certyfikat.budynek.ogrzewanaPowierzchniaUzytkowa_KP.Clone();
                nowyKalkP.Figury = new List<FiguraGeometryczna>();
                foreach (FiguraGeometryczna f in certyfikat.budynek.ogrzewanaPowierzchniaUzytkowa_KP.Figury)
                {
                    nowyKalkP.Figury.Add((FiguraGeometryczna)f.Clone());
                }
            }

            FormularzKalkulatorP formP = new FormularzKalkulatorP(false);
            K_KalkulatorP kp = new K_KalkulatorP(false);
            kp.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formP, nowyKalkP);
            formP.ZasubskrybujSieNaWlasciwosci(nowyKalkP);
            nowyKalkP.OdswiezDane();

            if (formP.ShowDialog() == DialogResult.OK)
            {
                certyfikat.budynek.ogrzewanaPowierzchniaUzytkowa_KP = nowyKalkP;
                certyfikat.budynek.OgrzewanaPowierzchniaUzytkowa = Math.Round((double)certyfikat.budynek.ogrzewanaPowierzchniaUzytkowa_KP.LacznaPowierzchnia, 2).ToString("0.00");
                Loger.LogujEkran("Wyniki obliczeń kalkulatora zostały pomyślnie przeniesione do programu głównego", IstotnosciLogow.WaznaInformacja);
            }

            formP.OdsubskrybujSieOdWlasciwosci();
            kp.OdsubskrybujSieOdKontrolek();
        }

        private void TB_PowierzchniaUzytkowa_TextChanged(object sender, System.EventArgs e)
        {
            certyfikat.budynek.PowierzchniaUzytkowa = (sender as TextBox).Text;
        }

        /// <summary>
        /// Same flow again for the usable area, with its own stored calculator, so the three area
        /// calculators never share figures.
        /// </summary>
        private void B_PowierzchniaUzytkowa_KALK_Click(object sender, System.EventArgs e)
        {
            KP nowyKalkP = null;
            if (certyfikat.budynek.powierzchniaUzytkowa_KP == null)
            {
                nowyKalkP = new KP();
            }
            else
            {
                nowyKalkP = (KP)certyfikat.budynek.powierzchniaUzytkowa_KP.Clone();
                nowyKalkP.Figury = new List<FiguraGeometryczna>();
                foreach (FiguraGeometryczna f in certyfikat.budynek.powierzchniaUzytkowa_KP.Figury)
                {
                    nowyKalkP.Figury.Add((FiguraGeometryczna)f.Clone());
                }
            }

            FormularzKalkulatorP formP = new FormularzKalkulatorP(false);
            K_KalkulatorP kp = new K_KalkulatorP(false);
            kp.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formP, nowyKalkP);
            formP.ZasubskrybujSieNaWlasciwosci(nowyKalkP);
            nowyKalkP.OdswiezDane();

            if (formP.ShowDialog() == DialogResult.OK)
            {
                certyfikat.budynek.powierzchniaUzytkowa_KP = nowyKalkP;
                certyfikat.budynek.PowierzchniaUzytkowa = Math.Round((double)certyfikat.budynek.powierzchniaUzytkowa_KP.LacznaPowierzchnia, 2).ToString("0.00");
                Loger.LogujEkran("Wyniki obliczeń kalkulatora zostały pomyślnie przeniesione do programu głównego", IstotnosciLogow.WaznaInformacja);
            }

            formP.OdsubskrybujSieOdWlasciwosci();
            kp.OdsubskrybujSieOdKontrolek();
        }

        private void TB_KubaturaBudynku_TextChanged(object sender, System.EventArgs e)
        {
            certyfikat.budynek.Kubatura = (sender as TextBox).Text;
        }

        /// <summary>
        /// Volume calculator, following the same pattern with a KK object whose list holds solids
        /// instead of figures.
        /// </summary>
        private void B_KubaturaBudynku_KALK_Click(object sender, System.EventArgs e)
        {
            KK nowyKalkP = null;
            if (certyfikat.budynek.kubatura_KK == null)
            {
                nowyKalkP = new KK();
            }
            else
            {
                nowyKalkP = (KK)certyfikat.budynek.kubatura_KK.Clone();
                // The Bryly list is rebuilt from per-solid clones so the dialog edits only the
                // copy.
                nowyKalkP.Bryly = new List<Bryla>();
                foreach (Bryla f in certyfikat.budynek.kubatura_KK.Bryly)
                {
                    nowyKalkP.Bryly.Add((Bryla)f.Clone());
                }
            }

            FormularzKalkulatorK formK = new FormularzKalkulatorK(false);
            K_KalkulatorK kk = new K_KalkulatorK(false);
            kk.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formK, nowyKalkP);
            formK.ZasubskrybujSieNaWlasciwosci(nowyKalkP);
            nowyKalkP.OdswiezDane();

            if (formK.ShowDialog() == DialogResult.OK)
            {
                certyfikat.budynek.kubatura_KK = nowyKalkP;
                // The total volume is rounded to two decimals and formatted "0.00". For example,
                // 850.005 as a double rounds to two places before being stored as text.
                certyfikat.budynek.Kubatura = Math.Round((double)certyfikat.budynek.kubatura_KK.LacznaKubatura, 2).ToString("0.00");
                Loger.LogujEkran("Wyniki obliczeń kalkulatora zostały pomyślnie przeniesione do programu głównego", IstotnosciLogow.WaznaInformacja);
            }
            
            formK.OdsubskrybujSieOdWlasciwosci();
            kk.OdsubskrybujSieOdKontrolek();
        }

        private void CB_Ogrzewanie_Changed(object sender, System.EventArgs e)
        {
            certyfikat.budynek.SposobOgrzewania = (sender as ComboBox).Text;
        }

        private void TB_OslonaBudynku_TextChanged(object sender, System.EventArgs e)
        {
            certyfikat.budynek.OslonaBudynku = (sender as TextBox).Text;
        }

        /// <summary>
        /// Each descriptive section has a pair of buttons. ZapamietajOpisZmiane saves the current
        /// building text into the local table, and OtworzBazeDanychOpisowZmian loads a saved text
        /// into the same building property. The category passed must match in both, or text is
        /// saved under one section and loaded into another.
        /// </summary>
        private void B_ZapamietajOpis_OslonaBudynku_Click(object sender, System.EventArgs e)
        {
            ZapamietajOpisZmiane(KategorieOpisowZmian.OpisyOslonaBudynku, certyfikat.budynek.OslonaBudynku);
        }

        private void B_OpisyBD_OslonaBudynku_Click(object sender, System.EventArgs e)
        {
            OtworzBazeDanychOpisowZmian(KategorieOpisowZmian.OpisyOslonaBudynku, certyfikat.budynek);
        }

        private void TB_InstalacjaCO_TextChanged(object sender, System.EventArgs e)
        {
            certyfikat.budynek.InstalacjaCO = (sender as TextBox).Text;
        }

        private void B_OpisyBD_InstalacjaCO_Click(object sender, System.EventArgs e)
        {
            OtworzBazeDanychOpisowZmian(KategorieOpisowZmian.OpisyCO, certyfikat.budynek);
        }

        private void B_ZapamietajOpis_InstalacjaCO_Click(object sender, System.EventArgs e)
        {
            ZapamietajOpisZmiane(KategorieOpisowZmian.OpisyCO, certyfikat.budynek.InstalacjaCO);
        }

        private void TB_InstalacjaWentylacji_TextChanged(object sender, System.EventArgs e)
        {
            certyfikat.budynek.InstalacjaWentylacji = (sender as TextBox).Text;
        }

        private void B_OpisyBD_InstalacjaWentylacji_Click(object sender, System.EventArgs e)
        {
            OtworzBazeDanychOpisowZmian(KategorieOpisowZmian.OpisyWentylacja, certyfikat.budynek);
        }

        private void B_ZapamietajOpis_InstalacjaWentylacji_Click(object sender, System.EventArgs e)
        {
            ZapamietajOpisZmiane(KategorieOpisowZmian.OpisyWentylacja, certyfikat.budynek.InstalacjaWentylacji);
        }

        private void TB_InstalacjaChlodzenia_TextChanged(object sender, System.EventArgs e)
        {
            certyfikat.budynek.InstalacjaChlodzenia = (sender as TextBox).Text;
        }

        private void B_OpisyBD_InstalacjaChlodzenia_Click(object sender, System.EventArgs e)
        {
            OtworzBazeDanychOpisowZmian(KategorieOpisowZmian.OpisyChlodzenie, certyfikat.budynek);
        }

        private void B_ZapamietajOpis_InstalacjaChlodzenia_Click(object sender, System.EventArgs e)
        {
            ZapamietajOpisZmiane(KategorieOpisowZmian.OpisyChlodzenie, certyfikat.budynek.InstalacjaChlodzenia);
        }

        private void TB_InstalacjaCWU_TextChanged(object sender, System.EventArgs e)
        {
            certyfikat.budynek.InstalacjaCWU = (sender as TextBox).Text;
        }

        private void B_OpisyBD_InstalacjaCWU_Click(object sender, System.EventArgs e)
        {
            OtworzBazeDanychOpisowZmian(KategorieOpisowZmian.OpisyCWU, certyfikat.budynek);
        }

        private void B_ZapamietajOpis_InstalacjaCWU_Click(object sender, System.EventArgs e)
        {
            ZapamietajOpisZmiane(KategorieOpisowZmian.OpisyCWU, certyfikat.budynek.InstalacjaCWU);
        }

        private void TB_InstalacjaOswietlenia_TextChanged(object sender, System.EventArgs e)
        {
            certyfikat.budynek.InstalacjaOswietleniaWbudowanego = (sender as TextBox).Text;
        }

        private void B_OpisyBD_Oswietlenie_Click(object sender, System.EventArgs e)
        {
            OtworzBazeDanychOpisowZmian(KategorieOpisowZmian.OpisyOswietlenieWbudowane, certyfikat.budynek);
        }

        private void B_ZapamietajOpis_Oswietlenie_Click(object sender, System.EventArgs e)
        {
            ZapamietajOpisZmiane(KategorieOpisowZmian.OpisyOswietlenieWbudowane, certyfikat.budynek.InstalacjaOswietleniaWbudowanego);
        }

        private void TB_ZmianyOslona_TextChanged(object sender, System.EventArgs e)
        {
            certyfikat.budynek.ZmianyOslona = (sender as TextBox).Text;
        }

        private void B_ZmianyBD_Oslona_Click(object sender, System.EventArgs e)
        {
            OtworzBazeDanychOpisowZmian(KategorieOpisowZmian.ZmianyOslonaBudynku, certyfikat.budynek);
        }

        private void B_ZapamietajZmiane_Oslona_Click(object sender, System.EventArgs e)
        {
            ZapamietajOpisZmiane(KategorieOpisowZmian.ZmianyOslonaBudynku, certyfikat.budynek.ZmianyOslona);
        }

        private void TB_ZmianyTechnikaInstalacyjna_TextChanged(object sender, System.EventArgs e)
        {
            certyfikat.budynek.ZmianyTechnikaInstalacyjna = (sender as TextBox).Text;
        }

        private void B_ZmianyBD_Technika_Click(object sender, System.EventArgs e)
        {
            OtworzBazeDanychOpisowZmian(KategorieOpisowZmian.ZmianyTechnikaInstalacyjnaIzrodlaEnergii, certyfikat.budynek);
        }

        private void B_ZapamietajZmiane_Technika_Click(object sender, System.EventArgs e)
        {
            ZapamietajOpisZmiane(KategorieOpisowZmian.ZmianyTechnikaInstalacyjnaIzrodlaEnergii, certyfikat.budynek.ZmianyTechnikaInstalacyjna);
        }

        private void TB_ZmianyOswietlenie_TextChanged(object sender, System.EventArgs e)
        {
            certyfikat.budynek.ZmianyOswietlenie = (sender as TextBox).Text;
        }

        private void B_ZmianyBD_Oswietlenie_Click(object sender, System.EventArgs e)
        {
            OtworzBazeDanychOpisowZmian(KategorieOpisowZmian.ZmianyOswietlenieWbudowane, certyfikat.budynek);
        }

        private void B_ZapamietajZmiane_Oswietlenie_Click(object sender, System.EventArgs e)
        {
            ZapamietajOpisZmiane(KategorieOpisowZmian.ZmianyOswietlenieWbudowane, certyfikat.budynek.ZmianyOswietlenie);
        }

        private void TB_ZmianyEksploatacja_TextChanged(object sender, System.EventArgs e)
        {
            certyfikat.budynek.ZmianyEksploatacja = (sender as TextBox).Text;
        }

        private void B_ZmianyBD_Eksploatacja_Click(object sender, System.EventArgs e)
        {
            OtworzBazeDanychOpisowZmian(KategorieOpisowZmian.ZmianyEksploatacjaBudynku, certyfikat.budynek);
        }

        private void B_ZapamietajZmiane_Eksploatacja_Click(object sender, System.EventArgs e)
        {
            ZapamietajOpisZmiane(KategorieOpisowZmian.ZmianyEksploatacjaBudynku, certyfikat.budynek.ZmianyEksploatacja);
        }

        private void TB_ZmianyCWU_TextChanged(object sender, System.EventArgs e)
        {
            certyfikat.budynek.ZmianyCWU = (sender as TextBox).Text;
        }

        private void B_ZmianyBD_CWU_Click(object sender, System.EventArgs e)
        {
            OtworzBazeDanychOpisowZmian(KategorieOpisowZmian.ZmianyKorzystanieZcwu, certyfikat.budynek);
        }

        private void B_ZapamietajZmiane_CWU_Click(object sender, System.EventArgs e)
        {
            ZapamietajOpisZmiane(KategorieOpisowZmian.ZmianyKorzystanieZcwu, certyfikat.budynek.ZmianyCWU);
        }

        private void TB_ZmianyInne_TextChanged(object sender, System.EventArgs e)
        {
            certyfikat.budynek.ZmianyInne = (sender as TextBox).Text;
        }

        private void B_ZmianyBD_Inne_Click(object sender, System.EventArgs e)
        {
            OtworzBazeDanychOpisowZmian(KategorieOpisowZmian.ZmianyInne, certyfikat.budynek);
        }

        private void B_ZapamietajZmiane_Inne_Click(object sender, System.EventArgs e)
        {
            ZapamietajOpisZmiane(KategorieOpisowZmian.ZmianyInne, certyfikat.budynek.ZmianyInne);
        }

        /// <summary>
        /// Moves the single selected lokal up one place. The model's PrzesunLokalWgore decides
        /// whether the move is possible, for example not from index 0. Only when it returns true is
        /// the selection moved to the new position.
        /// </summary>
        private void B_Lokal_W_Gore_Click(object sender, System.EventArgs e)
        {
            ListView.SelectedIndexCollection selectedIndxs = formularz.LV_Lokale.SelectedIndices;
            if (selectedIndxs.Count == 1)
            {
                int index = selectedIndxs[0];
                Lokal selectedLokal = certyfikat.budynek.Lokale[index];
                if (certyfikat.budynek.PrzesunLokalWgore(index))
                {
                    // The old index is replaced with index-1 in the selection. For example, moving
                    // the lokal at 2 selects row 1, focuses it and scrolls it into view, so
                    // repeated clicks keep moving the same lokal.
                    selectedIndxs.Remove(index);
                    selectedIndxs.Add(index - 1);
                    formularz.LV_Lokale.FocusedItem = formularz.LV_Lokale.Items[index - 1];
                    formularz.LV_Lokale.EnsureVisible(index - 1);
                    formularz.LV_Lokale.Focus();
                }
            }
        }

        /// <summary>
        /// Mirror of the upward move. PrzesunLokalWdol guards the last position, and the selection
        /// follows to index+1.
        /// </summary>
        private void B_Lokal_W_Dol_Click(object sender, System.EventArgs e)
        {
            ListView.SelectedIndexCollection selectedIndxs = formularz.LV_Lokale.SelectedIndices;
            if (selectedIndxs.Count == 1)
            {
                int index = selectedIndxs[0];
                Lokal selectedLokal = certyfikat.budynek.Lokale[index];
                if (certyfikat.budynek.PrzesunLokalWdol(index))
                {
                    selectedIndxs.Remove(index);
                    selectedIndxs.Add(index + 1);
                    formularz.LV_Lokale.FocusedItem = formularz.LV_Lokale.Items[index + 1];
                    formularz.LV_Lokale.EnsureVisible(index + 1);
                    formularz.LV_Lokale.Focus();
                }
            }
        }

        /// <summary>
        /// The helper shows the new-lokal dialog. On OK the last row of the list is selected,
        /// focused and scrolled into view.
        /// </summary>
        private void B_DodajLokal_Click(object sender, System.EventArgs e)
        {
            CertyfikatEnergetycznyHelper cer = new CertyfikatEnergetycznyHelper();
            if (DialogResult.OK == cer.OtworzOknoNowegoLokalu(certyfikat))
            {
                // Count - 1 is read from the list at this moment, so it points at the row shown
                // last after the helper returns.
                formularz.LV_Lokale.SelectedIndices.Add(formularz.LV_Lokale.Items.Count - 1);
                formularz.LV_Lokale.FocusedItem = formularz.LV_Lokale.Items[formularz.LV_Lokale.Items.Count - 1];
                formularz.LV_Lokale.EnsureVisible(formularz.LV_Lokale.Items.Count - 1);
                formularz.LV_Lokale.Focus();
            }
        }

        /// <summary>
        /// Copying needs exactly one selected lokal. Its index goes to the helper, and on OK the
        /// last row is selected in the same way as after adding.
        /// </summary>
        private void B_KopiujZaznaczonyLokal_Click(object sender, System.EventArgs e)
        {
            if (formularz.LV_Lokale.SelectedIndices.Count == 1)
            {
                int index = formularz.LV_Lokale.SelectedIndices[0];
                CertyfikatEnergetycznyHelper cer = new CertyfikatEnergetycznyHelper();
                if (DialogResult.OK == cer.KopiujLokal(certyfikat, index))
                {
                    formularz.LV_Lokale.SelectedIndices.Add(formularz.LV_Lokale.Items.Count - 1);
                    formularz.LV_Lokale.FocusedItem = formularz.LV_Lokale.Items[formularz.LV_Lokale.Items.Count - 1];
                    formularz.LV_Lokale.EnsureVisible(formularz.LV_Lokale.Items.Count - 1);
                    formularz.LV_Lokale.Focus();
                }
            }
        }

        /// <summary>
        /// Deletion is limited to one selected lokal and asks for confirmation, with Yes as the
        /// default button.
        /// </summary>
        private void B_UsunLokal_Click(object sender, System.EventArgs e)
        {
            if (formularz.LV_Lokale.SelectedIndices.Count == 1)
            {
                if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczony lokal?", Stale.NazwaProgramu,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    int index = formularz.LV_Lokale.SelectedIndices[0];

                    // Labels in the building plans that refer to the lokal are removed first,
                    // while the lokal can still be reached by its index. After UsunLokal the index
                    // may point at a different lokal.
                    certyfikat.rzutyBudynku.UsunEtykietyPowiazaneZLokalem(certyfikat.budynek.Lokale[index]);

                    certyfikat.budynek.UsunLokal(index);
                    // The room list is refreshed because the rooms it showed belonged to the
                    // removed lokal.
                    formularz.OdswiezListePomieszczen();
                }
            }
        }

        /// <summary>
        /// Opens the edit dialog for the one selected lokal. certyfikat is passed by ref, so the
        /// helper may replace the certificate object itself. After OK the same index is reselected
        /// and focused.
        /// </summary>
        private void LV_Lokale_DoubleClick(object sender, System.EventArgs e)
        {
            if (formularz.LV_Lokale.SelectedIndices.Count == 1)
            {
                int index = formularz.LV_Lokale.SelectedIndices[0];

                CertyfikatEnergetycznyHelper cer = new CertyfikatEnergetycznyHelper();
                if (DialogResult.OK == cer.OtworzOknoEdycjiLokalu(ref certyfikat, index))
                {
                    formularz.LV_Lokale.SelectedIndices.Add(index);
                    formularz.LV_Lokale.FocusedItem = formularz.LV_Lokale.Items[index];
                    formularz.LV_Lokale.EnsureVisible(index);
                    formularz.LV_Lokale.Focus();
                }
            }
        }

        /// <summary>
        /// Only the Delete key is handled. Other keys keep the ListView's default behaviour.
        /// </summary>
        private void LV_Lokale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                B_UsunLokal_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Moves the one selected room up inside the lokal selected in LV_Lokale. The first
        /// selected lokal index is taken as the owner of the listed rooms.
        /// </summary>
        private void B_Pomieszczenie_W_Gore_Click(object sender, System.EventArgs e)
        {
            ListView.SelectedIndexCollection selectedIndxs = formularz.LV_Pomieszczenia.SelectedIndices;
            if (selectedIndxs.Count == 1)
            {
                // SelectedIndices[0] on LV_Lokale assumes a lokal is selected whenever a room is.
                // With an empty lokal selection this indexer throws.
                int index_lokalu = formularz.LV_Lokale.SelectedIndices[0];
                int indexSelected = selectedIndxs[0];
                Pomieszczenie selectedPomieszczenie = certyfikat.budynek.Lokale[index_lokalu].Pomieszczenia[indexSelected];
                if (certyfikat.budynek.Lokale[index_lokalu].PrzesunPomieszczenieWgore(indexSelected))
                {
                    // The room list is rebuilt before the selection is set, so the selection and
                    // focus apply to the refreshed items at indexSelected-1.
                    formularz.OdswiezListePomieszczen();
                    selectedIndxs.Remove(indexSelected);
                    selectedIndxs.Add(indexSelected - 1);
                    formularz.LV_Pomieszczenia.FocusedItem = formularz.LV_Pomieszczenia.Items[indexSelected - 1];
                    formularz.LV_Pomieszczenia.EnsureVisible(indexSelected - 1);
                    formularz.LV_Pomieszczenia.Focus();
                }
            }
        }

        /// <summary>
        /// Mirror of the upward room move, using PrzesunPomieszczenieWdol and index+1.
        /// </summary>
        private void B_Pomieszczenie_W_Dol_Click(object sender, System.EventArgs e)
        {
            ListView.SelectedIndexCollection selectedIndxs = formularz.LV_Pomieszczenia.SelectedIndices;
            if (selectedIndxs.Count == 1)
            {
                int index_lokalu = formularz.LV_Lokale.SelectedIndices[0];
                int indexSelected = selectedIndxs[0];
                Pomieszczenie selectedPomieszczenie = certyfikat.budynek.Lokale[index_lokalu].Pomieszczenia[indexSelected];
                if (certyfikat.budynek.Lokale[index_lokalu].PrzesunPomieszczenieWdol(indexSelected))
                {
                    formularz.OdswiezListePomieszczen();
                    selectedIndxs.Remove(indexSelected);
                    selectedIndxs.Add(indexSelected + 1);
                    formularz.LV_Pomieszczenia.FocusedItem = formularz.LV_Pomieszczenia.Items[indexSelected + 1];
                    formularz.LV_Pomieszczenia.EnsureVisible(indexSelected + 1);
                    formularz.LV_Pomieszczenia.Focus();
                }
            }
        }

        /// <summary>
        /// Adds a room to the selected lokal through the helper. On OK both lists are refreshed,
        /// the lokal is reselected, and the last room row is selected.
        /// </summary>
        private void B_DodajPomieszczenie_Click(object sender, System.EventArgs e)
        {
            if (formularz.LV_Lokale.SelectedIndices.Count == 1)
            {
                int index_lokalu = formularz.LV_Lokale.SelectedIndices[0];
                CertyfikatEnergetycznyHelper cer = new CertyfikatEnergetycznyHelper();
                if (DialogResult.OK == cer.OtworzOknoDodajPomieszczenie(certyfikat, index_lokalu))
                {
                    // The lokal list is rebuilt because the new room may change what the lokal row
                    // shows. The lokal index is then selected again so the room list belongs to
                    // it.
                    formularz.OdswiezListeLokali();
                    formularz.LV_Lokale.SelectedIndices.Add(index_lokalu);
                    formularz.LV_Lokale.EnsureVisible(index_lokalu);

                    formularz.LV_Pomieszczenia.SelectedIndices.Add(formularz.LV_Pomieszczenia.Items.Count - 1);
                    formularz.LV_Pomieszczenia.FocusedItem = formularz.LV_Pomieszczenia.Items[formularz.LV_Pomieszczenia.Items.Count - 1];
                    formularz.LV_Pomieszczenia.EnsureVisible(formularz.LV_Pomieszczenia.Items.Count - 1);
                    formularz.LV_Pomieszczenia.Focus();
                }
            }
        }
        
        /// <summary>
        /// Shared by both copy buttons. The helper copies the given room into the given lokal, and
        /// on OK the lokal is reselected and the last room row is selected, the same as after
        /// adding a room.
        /// </summary>
        private void KopiujPomieszczenie(Lokal aktualnyLokal, Pomieszczenie pomieszczenieDoSkopiowania, int indeksAktualnegoLokalu)
        {
            CertyfikatEnergetycznyHelper cer = new CertyfikatEnergetycznyHelper();
            if (DialogResult.OK == cer.KopiujPomieszczenie(certyfikat, aktualnyLokal, pomieszczenieDoSkopiowania, indeksAktualnegoLokalu))
            {
                formularz.OdswiezListeLokali();
                formularz.LV_Lokale.SelectedIndices.Add(indeksAktualnegoLokalu);
                formularz.LV_Lokale.EnsureVisible(indeksAktualnegoLokalu);

                formularz.LV_Pomieszczenia.SelectedIndices.Add(formularz.LV_Pomieszczenia.Items.Count - 1);
                formularz.LV_Pomieszczenia.FocusedItem = formularz.LV_Pomieszczenia.Items[formularz.LV_Pomieszczenia.Items.Count - 1];
                formularz.LV_Pomieszczenia.EnsureVisible(formularz.LV_Pomieszczenia.Items.Count - 1);
                formularz.LV_Pomieszczenia.Focus();
            }
        }

        /// <summary>
        /// Copies the selected room within its own lokal. The source room and the target lokal are
        /// both taken from the current selections.
        /// </summary>
        private void B_KopiujZaznaczonePomieszczenie_Click(object sender, System.EventArgs e)
        {
            if (formularz.LV_Pomieszczenia.SelectedIndices.Count == 1)
            {
                int indexSelectedPomieszczenia = formularz.LV_Pomieszczenia.SelectedIndices[0];
                int index_lokalu = formularz.LV_Lokale.SelectedIndices[0];
                Lokal aktualnyLokal = certyfikat.budynek.Lokale[index_lokalu];
                Pomieszczenie pomieszczenieDoSkopiowania = aktualnyLokal.Pomieszczenia[indexSelectedPomieszczenia];
                KopiujPomieszczenie(aktualnyLokal, pomieszczenieDoSkopiowania, index_lokalu);
            }
        }

        /// <summary>
        /// Copies a room from another lokal of the same type into the selected lokal. The source is
        /// picked in a dialog, and a cancelled dialog gives null, which ends the method.
        /// </summary>
        private void B_KopiujPomieszczenie_Click(object sender, System.EventArgs e)
        {
            if (formularz.LV_Lokale.SelectedIndices.Count == 0)
            {
                return;
            }
            int index_lokalu = formularz.LV_Lokale.SelectedIndices[0];
            Lokal aktualnyLokal = certyfikat.budynek.Lokale[index_lokalu];

            //znajdz pomieszczenie
            Pomieszczenie pomieszczenieDoSkopiowania = null;
            // The current lokal is passed as the one to skip, so its own rooms are not offered as
            // sources.
            PomieszczeniaInnychLokaliTegoSamegoTypu(aktualnyLokal, out pomieszczenieDoSkopiowania);
            if (pomieszczenieDoSkopiowania == null)
            {
                return;
            }

            KopiujPomieszczenie(aktualnyLokal, pomieszczenieDoSkopiowania, index_lokalu);
        }

        /// <summary>
        /// Deletes every selected room of the selected lokal after one confirmation. With no room
        /// selected it returns at once without asking.
        /// </summary>
        private void B_UsunPomieszczenie_Click(object sender, System.EventArgs e)
        {
            if (formularz.LV_Pomieszczenia.SelectedIndices.Count == 0)
            {
                return;
            }
            if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczone pomieszczenia?", Stale.NazwaProgramu,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                int indeksLokalu = formularz.LV_Lokale.SelectedIndices[0];
                Lokal lokalPomieszczenia = certyfikat.budynek.Lokale[indeksLokalu];

                // naIleZmniejszyc counts the rooms already removed, so each later index is shifted
                // down by that many. For example, selected 1, 3 and 4 remove old 1 at 1, old 3 at
                // 2, and old 4 at 2. This holds when the indices are enumerated in ascending
                // order.
                int naIleZmniejszyc = 0;
                foreach (int indeksPomieszczenia in formularz.LV_Pomieszczenia.SelectedIndices)
                {
                    // Plan labels linked to the room are removed before the room itself, while the
                    // shifted index still points at that room.
                    certyfikat.rzutyBudynku.UsunEtykietyPowiazaneZPomieszczeniem(lokalPomieszczenia.Pomieszczenia[indeksPomieszczenia - naIleZmniejszyc]);
                    lokalPomieszczenia.UsunPomieszczenie(indeksPomieszczenia - naIleZmniejszyc);
                    ++naIleZmniejszyc;
                }
                // After all removals the lokal list is rebuilt and the lokal reselected before the
                // room list is refreshed, so the room list shows the remaining rooms.
                formularz.OdswiezListeLokali();

                formularz.LV_Lokale.SelectedIndices.Add(indeksLokalu);
                formularz.LV_Lokale.EnsureVisible(indeksLokalu);
                formularz.OdswiezListePomieszczen();
            }
        }

        /// <summary>
        /// Opens the room editor for the one selected room. certyfikat is passed by ref. On OK both
        /// lists are refreshed and the lokal and the same room index are selected again.
        /// </summary>
        private void LV_Pomieszczenia_DoubleClick(object sender, System.EventArgs e)
        {
            if (formularz.LV_Pomieszczenia.SelectedIndices.Count == 1)
            {
                int indeksWybranegoPomieszczenia = formularz.LV_Pomieszczenia.SelectedIndices[0];
                int indeksLokalu = formularz.LV_Lokale.SelectedIndices[0];

                CertyfikatEnergetycznyHelper cer = new CertyfikatEnergetycznyHelper();
                // The room is addressed by lokal index and room index, not by reference, so the
                // helper resolves it inside the possibly replaced certificate.
                if (DialogResult.OK == cer.OtworzOknoEdycjiPomieszczenia(ref certyfikat, indeksLokalu, indeksWybranegoPomieszczenia))
                {
                    formularz.OdswiezListeLokali();
                    formularz.LV_Lokale.SelectedIndices.Add(indeksLokalu);
                    formularz.LV_Lokale.EnsureVisible(indeksLokalu);

                    formularz.OdswiezListePomieszczen();
                    formularz.LV_Pomieszczenia.SelectedIndices.Add(indeksWybranegoPomieszczenia);
                    formularz.LV_Pomieszczenia.FocusedItem = formularz.LV_Pomieszczenia.Items[indeksWybranegoPomieszczenia];
                    formularz.LV_Pomieszczenia.EnsureVisible(indeksWybranegoPomieszczenia);
                    formularz.LV_Pomieszczenia.Focus();
                }
            }
        }

        /// <summary>
        /// Delete on the room list runs the delete button path. Multiple selected rooms are
        /// therefore removed together after one prompt.
        /// </summary>
        private void LV_Pomieszczenia_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                B_UsunPomieszczenie_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// The checkbox state is stored unchanged, with Checked mapping to true.
        /// </summary>
        private void CHB_KorugujOsezonOgrzewczy_CheckedChanged(object sender, EventArgs e)
        {
            certyfikat.KorygujOsezonGrzewczy = (sender as CheckBox).Checked;
        }

        private void CHB_KorygujOsezonChlodniczy_CheckedChanged(object sender, EventArgs e)
        {
            certyfikat.KorygujOsezonChlodniczy = (sender as CheckBox).Checked;
        }

        private void CHB_UwzgledniajPrzerwyWogrzewaniu_CheckedChanged(object sender, EventArgs e)
        {
            certyfikat.UwzgledniajPrzerwyWogrzewaniu = (sender as CheckBox).Checked;
        }

        private void CHB_LiczPojCieplDoPierwszejIzolacji_CheckedChanged(object sender, EventArgs e)
        {
            certyfikat.LiczPojCieplDoPierwszejIzolacji = (sender as CheckBox).Checked;
        }

        /// <summary>
        /// Detaches every handler attached in ZasubskrybujSieNaKontrolki. Removing a new delegate
        /// instance works because C# delegates compare equal when target and method match.
        /// </summary>
        public override void OdsubskrybujSieOdKontrolek()
        {
            // formularz is null when subscription never ran. In that case there is nothing to
            // detach and the method does nothing.
            if (formularz != null)
            {
                formularz.DTP_DataWystawienia.ValueChanged -= new System.EventHandler(DTP_DataWystawienia_ValueChanged);

                formularz.CB_CelWykonania.TextChanged -= new System.EventHandler(CB_CelWykonania_Changed);
                formularz.CB_CelWykonania.SelectedIndexChanged -= new System.EventHandler(CB_CelWykonania_Changed);

                formularz.TB_NumerCertyfikatu.TextChanged -= new System.EventHandler(TB_NumerCertyfikatu_TextChanged);

                formularz.TB_Ulica.TextChanged -= new System.EventHandler(TB_Ulica_TextChanged);
                formularz.TB_Numer.TextChanged -= new System.EventHandler(TB_Numer_TextChanged);
                formularz.TB_KodPocztowy.TextChanged -= new System.EventHandler(TB_KodPocztowy_TextChanged);
                formularz.B_ZnajdzKodPocztowy.Click -= new System.EventHandler(B_ZnajdzKodPocztowy_Click);
                formularz.TB_Miejscowosc.TextChanged -= new System.EventHandler(TB_Miejscowosc_TextChanged);

                formularz.TB_NazwaBudynku.TextChanged -= new System.EventHandler(TB_NazwaBudynku_TextChanged);
                formularz.TB_Wlasciciel.TextChanged -= new System.EventHandler(TB_Wlasciciel_TextChanged);
                formularz.CB_Przeznaczenie.TextChanged -= new System.EventHandler(CB_Przeznaczenie_Changed);
                formularz.CB_Przeznaczenie.SelectedIndexChanged -= new System.EventHandler(CB_Przeznaczenie_Changed);
                formularz.CB_Rodzaj.TextChanged -= new System.EventHandler(CB_Rodzaj_Changed);
                formularz.CB_Rodzaj.SelectedIndexChanged -= new System.EventHandler(CB_Rodzaj_Changed);
                formularz.CB_Konstrukcja.TextChanged -= new System.EventHandler(CB_Konstrukcja_Changed);
                formularz.CB_Konstrukcja.SelectedIndexChanged -= new System.EventHandler(CB_Konstrukcja_Changed);
                formularz.CB_RodzajGruntu.TextChanged -= new System.EventHandler(CB_RodzajGruntu_Changed);
                formularz.CB_RodzajGruntu.SelectedIndexChanged -= new System.EventHandler(CB_RodzajGruntu_Changed);
                formularz.CB_KlasaNfos.TextChanged -= new System.EventHandler(CB_KlasaNfos_Changed);
                formularz.CB_KlasaNfos.SelectedIndexChanged -= new System.EventHandler(CB_KlasaNfos_Changed);
                formularz.CB_WT.TextChanged -= new System.EventHandler(CB_WT_Changed);
                formularz.CB_WT.SelectedIndexChanged -= new System.EventHandler(CB_WT_Changed);
                formularz.NUD_LiczbaKondygnacji.ValueChanged -= new System.EventHandler(NUD_LiczbaKondygnacji_ValueChanged);
                formularz.TB_RokZakonczeniaBudowy.TextChanged -= new System.EventHandler(TB_RokZakonczeniaBudowy_TextChanged);

                formularz.TB_RokOddaniaDoUzytkowania.TextChanged -= new System.EventHandler(TB_RokOddaniaDoUzytkowania_TextChanged);
                formularz.TB_RokBudowyInstalacji.TextChanged -= new System.EventHandler(TB_RokBudowyInstalacji_TextChanged);
                formularz.TB_RokModernizacjiInstalacji.TextChanged -= new System.EventHandler(TB_RokModernizacjiInstalacji_TextChanged);

                formularz.B_WczytajZdjecie.Click -= new System.EventHandler(B_WczytajZdjecie_Click);
                formularz.B_UsunZdjecie.Click -= new System.EventHandler(B_UsunZdjecie_Click);

                formularz.NUD_WspolczynnikZacienienia.ValueChanged -= new System.EventHandler(NUD_WspolczynnikZacienienia_ValueChanged);
                formularz.B_WspolczynnikZacienienia.Click -= new System.EventHandler(B_WspolczynnikZacienienia_Click);
                formularz.TB_MocWewnetrznychZyskow.TextChanged -= new System.EventHandler(TB_MocWewnetrznychZyskow_TextChanged);
                formularz.B_MocWewnetrznychZyskow.Click -= new System.EventHandler(B_MocWewnetrznychZyskow_Click);
                formularz.L_WewnetrzneZyskiNFOS.Click -= new System.EventHandler(L_WewnetrzneZyskiNFOS_Click);

                formularz.CB_StrefaKlimatyczna.TextChanged -= new System.EventHandler(CB_StrefaKlimatyczna_Changed);
                formularz.CB_StrefaKlimatyczna.SelectedIndexChanged -= new System.EventHandler(CB_StrefaKlimatyczna_Changed);
                formularz.B_StrefyKlimatyczne.Click -= new System.EventHandler(B_StrefyKlimatyczne_Click);
                formularz.CB_StacjaMeteorologiczna.TextChanged -= new System.EventHandler(CB_StacjaMeteorologiczna_Changed);
                formularz.CB_StacjaMeteorologiczna.SelectedIndexChanged -= new System.EventHandler(CB_StacjaMeteorologiczna_Changed);
                formularz.CB_StacjaMeteorologicznaOptymalizacja.TextChanged -= new System.EventHandler(CB_StacjaMeteorologicznaOptymalizacja_Changed);
                formularz.CB_StacjaMeteorologicznaOptymalizacja.SelectedIndexChanged -= new System.EventHandler(CB_StacjaMeteorologicznaOptymalizacja_Changed);
                formularz.CB_SzerokoscGeograficzna.TextChanged -= new System.EventHandler(CB_SzerokoscGeograficzna_Changed);
                formularz.CB_SzerokoscGeograficzna.SelectedIndexChanged -= new System.EventHandler(CB_SzerokoscGeograficzna_Changed);
                formularz.B_SzerokoscGeograficzna.Click -= new System.EventHandler(B_SzerokoscGeograficzna_Click);

                formularz.NUD_TemperaturaEksploatacyjna.ValueChanged -= new System.EventHandler(NUD_TemperaturaEksploatacyjna_ValueChanged);
                formularz.TB_TemperaturaEksploatacyjnaChlodzenie.TextChanged -= new System.EventHandler(TB_TemperaturaEksploatacyjnaChlodzenie_TextChanged);
                formularz.TB_KrotnoscWymianyPowietrza.TextChanged -= new System.EventHandler(TB_KrotnoscWymianyPowietrza_TextChanged);
                formularz.B_KrotnoscWymianyPowietrza_KALK.Click -= new System.EventHandler(B_KrotnoscWymianyPowietrza_KALK_Click);
                formularz.B_KrotnoscWymianyPowietrza.Click -= new System.EventHandler(B_KrotnoscWymianyPowietrza_Click);
                formularz.L_n50maxNFOS.Click -= new System.EventHandler(L_n50maxNFOS_Click);

                formularz.CB_KlasaOsloniecia.TextChanged -= new System.EventHandler(CB_KlasaOsloniecia_Changed);
                formularz.CB_KlasaOsloniecia.SelectedIndexChanged -= new System.EventHandler(CB_KlasaOsloniecia_Changed);
                formularz.B_KlasaOsloniecia.Click -= new System.EventHandler(B_KlasaOsloniecia_Click);

                formularz.CB_IloscNieoslonietychFasad.TextChanged -= new System.EventHandler(CB_IloscNieoslonietychFasad_Changed);
                formularz.CB_IloscNieoslonietychFasad.SelectedIndexChanged -= new System.EventHandler(CB_IloscNieoslonietychFasad_Changed);

                formularz.TB_PowierzchniaRzutuParteru.TextChanged -= new System.EventHandler(TB_PowierzchniaRzutuParteru_TextChanged);
                formularz.B_PowierzchniaRzutuParteru_KALK.Click -= new System.EventHandler(B_PowierzchniaRzutuParteru_KALK_Click);
                formularz.TB_ObwodBudynku.TextChanged -= new System.EventHandler(TB_ObwodBudynku_TextChanged);
                formularz.CHB_WartosciObliczenioweGeometrii.CheckedChanged -= new System.EventHandler(CHB_WartosciObliczenioweGeometrii_CheckedChanged);

                formularz.TB_OgrzewanaPowierzchniaUzytkowa.TextChanged -= new System.EventHandler(TB_OgrzewanaPowierzchniaUzytkowa_TextChanged);
                formularz.B_OgrzewanaPowierzchniaUzytkowa_KALK.Click -= new System.EventHandler(B_OgrzewanaPowierzchniaUzytkowa_KALK_Click);
                formularz.TB_PowierzchniaUzytkowa.TextChanged -= new System.EventHandler(TB_PowierzchniaUzytkowa_TextChanged);
                formularz.B_PowierzchniaUzytkowa_KALK.Click -= new System.EventHandler(B_PowierzchniaUzytkowa_KALK_Click);
                formularz.TB_KubaturaBudynku.TextChanged -= new System.EventHandler(TB_KubaturaBudynku_TextChanged);
                formularz.B_KubaturaBudynku_KALK.Click -= new System.EventHandler(B_KubaturaBudynku_KALK_Click);
                formularz.CB_Ogrzewanie.TextChanged -= new System.EventHandler(CB_Ogrzewanie_Changed);
                formularz.CB_Ogrzewanie.SelectedIndexChanged -= new System.EventHandler(CB_Ogrzewanie_Changed);

                formularz.TB_OslonaBudynku.TextChanged -= new System.EventHandler(TB_OslonaBudynku_TextChanged);
                formularz.B_ZapamietajOpis_OslonaBudynku.Click -= new System.EventHandler(B_ZapamietajOpis_OslonaBudynku_Click);
                formularz.B_OpisyBD_OslonaBudynku.Click -= new System.EventHandler(B_OpisyBD_OslonaBudynku_Click);

                formularz.TB_InstalacjaCO.TextChanged -= new System.EventHandler(TB_InstalacjaCO_TextChanged);
                formularz.B_ZapamietajOpis_InstalacjaCO.Click -= new System.EventHandler(B_ZapamietajOpis_InstalacjaCO_Click);
                formularz.B_OpisyBD_InstalacjaCO.Click -= new System.EventHandler(B_OpisyBD_InstalacjaCO_Click);

                formularz.TB_InstalacjaWentylacji.TextChanged -= new System.EventHandler(TB_InstalacjaWentylacji_TextChanged);
                formularz.B_ZapamietajOpis_InstalacjaWentylacji.Click -= new System.EventHandler(B_ZapamietajOpis_InstalacjaWentylacji_Click);
                formularz.B_OpisyBD_InstalacjaWentylacji.Click -= new System.EventHandler(B_OpisyBD_InstalacjaWentylacji_Click);

                formularz.TB_InstalacjaChlodzenia.TextChanged -= new System.EventHandler(TB_InstalacjaChlodzenia_TextChanged);
                formularz.B_ZapamietajOpis_InstalacjaChlodzenia.Click -= new System.EventHandler(B_ZapamietajOpis_InstalacjaChlodzenia_Click);
                formularz.B_OpisyBD_InstalacjaChlodzenia.Click -= new System.EventHandler(B_OpisyBD_InstalacjaChlodzenia_Click);

                formularz.TB_InstalacjaCWU.TextChanged -= new System.EventHandler(TB_InstalacjaCWU_TextChanged);
                formularz.B_ZapamietajOpis_InstalacjaCWU.Click -= new System.EventHandler(B_ZapamietajOpis_InstalacjaCWU_Click);
                formularz.B_OpisyBD_InstalacjaCWU.Click -= new System.EventHandler(B_OpisyBD_InstalacjaCWU_Click);

                formularz.TB_InstalacjaOswietlenia.TextChanged -= new System.EventHandler(TB_InstalacjaOswietlenia_TextChanged);
                formularz.B_ZapamietajOpis_Oswietlenie.Click -= new System.EventHandler(B_ZapamietajOpis_Oswietlenie_Click);
                formularz.B_OpisyBD_Oswietlenie.Click -= new System.EventHandler(B_OpisyBD_Oswietlenie_Click);
                formularz.TB_ZmianyOslona.TextChanged -= new System.EventHandler(TB_ZmianyOslona_TextChanged);
                formularz.B_ZapamietajZmiane_Oslona.Click -= new System.EventHandler(B_ZapamietajZmiane_Oslona_Click);
                formularz.B_ZmianyBD_Oslona.Click -= new System.EventHandler(B_ZmianyBD_Oslona_Click);

                formularz.TB_ZmianyTechnikaInstalacyjna.TextChanged -= new System.EventHandler(TB_ZmianyTechnikaInstalacyjna_TextChanged);
                formularz.B_ZapamietajZmiane_Technika.Click -= new System.EventHandler(B_ZapamietajZmiane_Technika_Click);
                formularz.B_ZmianyBD_Technika.Click -= new System.EventHandler(B_ZmianyBD_Technika_Click);

                formularz.TB_ZmianyOswietlenie.TextChanged -= new System.EventHandler(TB_ZmianyOswietlenie_TextChanged);
                formularz.B_ZapamietajZmiane_Oswietlenie.Click -= new System.EventHandler(B_ZapamietajZmiane_Oswietlenie_Click);
                formularz.B_ZmianyBD_Oswietlenie.Click -= new System.EventHandler(B_ZmianyBD_Oswietlenie_Click);

                formularz.TB_ZmianyEksploatacja.TextChanged -= new System.EventHandler(TB_ZmianyEksploatacja_TextChanged);
                formularz.B_ZapamietajZmiane_Eksploatacja.Click -= new System.EventHandler(B_ZapamietajZmiane_Eksploatacja_Click);
                formularz.B_ZmianyBD_Eksploatacja.Click -= new System.EventHandler(B_ZmianyBD_Eksploatacja_Click);

                formularz.TB_ZmianyCWU.TextChanged -= new System.EventHandler(TB_ZmianyCWU_TextChanged);
                formularz.B_ZapamietajZmiane_CWU.Click -= new System.EventHandler(B_ZapamietajZmiane_CWU_Click);
                formularz.B_ZmianyBD_CWU.Click -= new System.EventHandler(B_ZmianyBD_CWU_Click);

                formularz.TB_ZmianyInne.TextChanged -= new System.EventHandler(TB_ZmianyInne_TextChanged);
                formularz.B_ZapamietajZmiane_Inne.Click -= new System.EventHandler(B_ZapamietajZmiane_Inne_Click);
                formularz.B_ZmianyBD_Inne.Click -= new System.EventHandler(B_ZmianyBD_Inne_Click);

                formularz.B_Lokal_W_Gore.Click -= new System.EventHandler(B_Lokal_W_Gore_Click);
                formularz.B_Lokal_W_Dol.Click -= new System.EventHandler(B_Lokal_W_Dol_Click);
                formularz.B_DodajLokal.Click -= new System.EventHandler(B_DodajLokal_Click);
                formularz.B_KopiujZaznaczonyLokal.Click -= new System.EventHandler(B_KopiujZaznaczonyLokal_Click);
                formularz.B_UsunLokal.Click -= new System.EventHandler(B_UsunLokal_Click);
                formularz.LV_Lokale.DoubleClick -= new System.EventHandler(LV_Lokale_DoubleClick);
                formularz.LV_Lokale.KeyDown -= new System.Windows.Forms.KeyEventHandler(LV_Lokale_KeyDown);

                formularz.B_Pomieszczenie_W_Gore.Click -= new System.EventHandler(B_Pomieszczenie_W_Gore_Click);
                formularz.B_Pomieszczenie_W_Dol.Click -= new System.EventHandler(B_Pomieszczenie_W_Dol_Click);
                formularz.B_DodajPomieszczenie.Click -= new System.EventHandler(B_DodajPomieszczenie_Click);
                formularz.B_KopiujZaznaczonePomieszczenie.Click -= new System.EventHandler(B_KopiujZaznaczonePomieszczenie_Click);
                formularz.B_KopiujPomieszczenie.Click -= new System.EventHandler(B_KopiujPomieszczenie_Click);
                formularz.B_UsunPomieszczenie.Click -= new System.EventHandler(B_UsunPomieszczenie_Click);
                formularz.LV_Pomieszczenia.DoubleClick -= new System.EventHandler(LV_Pomieszczenia_DoubleClick);
                formularz.LV_Pomieszczenia.KeyDown -= new System.Windows.Forms.KeyEventHandler(LV_Pomieszczenia_KeyDown);

                formularz.CHB_KorygujOsezonOgrzewczy.CheckedChanged -= new System.EventHandler(CHB_KorugujOsezonOgrzewczy_CheckedChanged);
                formularz.CHB_KorygujOsezonChlodniczy.CheckedChanged -= new System.EventHandler(CHB_KorygujOsezonChlodniczy_CheckedChanged);
                formularz.CHB_UwzgledniajPrzerwyWogrzewaniu.CheckedChanged -= new System.EventHandler(CHB_UwzgledniajPrzerwyWogrzewaniu_CheckedChanged);
                formularz.CHB_LiczPojCieplDoPierwszejIzolacji.CheckedChanged -= new System.EventHandler(CHB_LiczPojCieplDoPierwszejIzolacji_CheckedChanged);
            }
        }

        #endregion

        #region Metody

        /// <summary>
        /// Links the certificate that all handlers write to. The cast throws if another model type
        /// is passed.
        /// </summary>
        public override void PodlinkujObiektDanych(Model.KlasaModelu obiektDanych)
        {
            certyfikat = (CertyfikatEnergetyczny)obiektDanych;
        }

        /// <summary>
        /// Returns the first partition in the room whose Nazwa matches exactly, or null. With
        /// duplicate names, the earliest in the list wins.
        /// </summary>
        private Przegroda PrzegrodaPoNazwie(string nazwaPoszukiwanejPrzegrody, Pomieszczenie pomieszczenie)
        {
            foreach (Przegroda p in pomieszczenie.Przegrody)
            {
                if (p.Nazwa == nazwaPoszukiwanejPrzegrody)
                {
                    return p;
                }
            }
            return null;
        }

        /// <summary>
        /// Lets the user pick a room from lokale of the same type. Candidates come from every lokal
        /// except lokalDoPominiecia whose TypLokalu2014, evaluated for the building's purpose,
        /// matches that lokal's type. Cancel yields null.
        /// </summary>
        internal void PomieszczeniaInnychLokaliTegoSamegoTypu(Lokal lokalDoPominiecia, out Pomieszczenie wybranePomieszczenie)
        {
            // The picker is created with the heated flag of the lokal being skipped, so it opens
            // in the same mode as the target lokal.
            FormularzWskazPomieszczenie pom = new FormularzWskazPomieszczenie(lokalDoPominiecia.CzyLokalOgrzewany);

            foreach (Lokal l in certyfikat.budynek.Lokale)
            {
                // Exclusion compares references. A different lokal with the same name and type is
                // still offered.
                if (l != lokalDoPominiecia &&
                    l.TypLokalu2014(certyfikat.budynek.PrzeznaczenieBudynkuWT2014) == lokalDoPominiecia.TypLokalu2014(certyfikat.budynek.PrzeznaczenieBudynkuWT2014))
                {
                    foreach (Pomieszczenie p in l.Pomieszczenia)
                    {
                        pom.DodajPomieszczenie(p, l);
                    }
                }
            }

            if (pom.ShowDialog() == DialogResult.OK)
            {
                // The picker's pomieszczenia list is indexed by the selected row. This relies on
                // the rows being added in the same order as DodajPomieszczenie fills that list.
                wybranePomieszczenie = pom.pomieszczenia[pom.LV_Pomieszczenia.SelectedIndices[0]];
            }
            else
            {
                wybranePomieszczenie = null;
            }
        }

        /// <summary>
        /// Lists rooms of all heated lokale for selection. Only one room is skipped, the room named
        /// oryginalnaNazwaPomieszczenia inside lokalPomieszczenia, so rooms with that name in other
        /// lokale still appear.
        /// </summary>
        internal void PomieszczeniaOgrzewanychLokali(Lokal lokalPomieszczenia, string oryginalnaNazwaPomieszczenia, out Pomieszczenie wybranePomieszczenie)
        {
            FormularzWskazPomieszczenie pom = new FormularzWskazPomieszczenie(true);

            foreach (Lokal l in certyfikat.budynek.Lokale)
            {
                if (l.CzyLokalOgrzewany)
                {
                    foreach (Pomieszczenie p in l.Pomieszczenia)
                    {
                        // The skip test needs both the same lokal reference and the same room
                        // name. Either alone does not exclude a room.
                        if (l == lokalPomieszczenia && p.Nazwa == oryginalnaNazwaPomieszczenia) continue;
                        pom.DodajPomieszczenie(p, l);
                    }
                }
            }

            if (pom.ShowDialog() == DialogResult.OK)
            {
                wybranePomieszczenie = pom.pomieszczenia[pom.LV_Pomieszczenia.SelectedIndices[0]];
            }
            else
            {
                wybranePomieszczenie = null;
            }
        }

        /// <summary>
        /// Picks a neighbouring room from the other heated lokale. The partition's own lokal is
        /// excluded entirely. The room argument does not affect the list. Both outs are set on
        /// every path, and cancel gives null and an empty name.
        /// </summary>
        internal void PomieszczeniaInnychOgrzewanychLokali(Pomieszczenie pomieszczeniePrzegrody, Lokal lokalPrzegrody, out Pomieszczenie sasiedniePomieszczenie, out string nazwaSasiedniegoLokalu)
        {
            FormularzWskazPomieszczenie pom = new FormularzWskazPomieszczenie(true);

            foreach (Lokal l in certyfikat.budynek.Lokale)
            {
                if (l.CzyLokalOgrzewany && l != lokalPrzegrody)
                {
                    foreach (Pomieszczenie p in l.Pomieszczenia)
                    {
                        pom.DodajPomieszczenie(p, l);
                    }
                }
            }

            if (pom.ShowDialog() == DialogResult.OK)
            {
                sasiedniePomieszczenie = pom.pomieszczenia[pom.LV_Pomieszczenia.SelectedIndices[0]];
                // The lokal name is read from the picker's nazwyLokali at the same index as the
                // room, so both outs describe the same row.
                nazwaSasiedniegoLokalu = pom.nazwyLokali[pom.LV_Pomieszczenia.SelectedIndices[0]];
            }
            else
            {
                sasiedniePomieszczenie = null;
                nazwaSasiedniegoLokalu = string.Empty;
            }
        }

        /// <summary>
        /// Picks a room from the unheated lokale only. The picker is created with false, and the
        /// same two outs are returned as in PomieszczeniaInnychOgrzewanychLokali.
        /// </summary>
        internal void PomieszczeniaNieogrzewanychLokali(out Pomieszczenie sasiedniePomieszczenie, out string nazwaSasiedniegoLokalu)
        {
            FormularzWskazPomieszczenie pom = new FormularzWskazPomieszczenie(false);

            foreach (Lokal l in certyfikat.budynek.Lokale)
            {
                if (!l.CzyLokalOgrzewany)
                {
                    foreach (Pomieszczenie p in l.Pomieszczenia)
                    {
                        pom.DodajPomieszczenie(p, l);
                    }
                }
            }

            if (pom.ShowDialog() == DialogResult.OK)
            {
                sasiedniePomieszczenie = pom.pomieszczenia[pom.LV_Pomieszczenia.SelectedIndices[0]];
                nazwaSasiedniegoLokalu = pom.nazwyLokali[pom.LV_Pomieszczenia.SelectedIndices[0]];
            }
            else
            {
                sasiedniePomieszczenie = null;
                nazwaSasiedniegoLokalu = string.Empty;
            }
        }

        /// <summary>
        /// Offers the other rooms of the partition's own lokal. The lokal is found by reference,
        /// and its rooms are filtered by name.
        /// </summary>
        internal void InnePomieszczeniaLokalu(Pomieszczenie pomieszczeniePrzegrody, Lokal lokalPrzegrody, out Pomieszczenie sasiedniePomieszczenie)
        {
            FormularzWskazPomieszczenie pom = new FormularzWskazPomieszczenie(lokalPrzegrody.CzyLokalOgrzewany);

            foreach (Lokal l in certyfikat.budynek.Lokale)
            {
                if (l == lokalPrzegrody)
                {
                    foreach (Pomieszczenie p in l.Pomieszczenia)
                    {
                        // Rooms are compared by name. Every room sharing the partition room's name
                        // is left out, not only that room object.
                        if (p.Nazwa != pomieszczeniePrzegrody.Nazwa)
                        {
                            pom.DodajPomieszczenie(p, l);
                        }
                    }
                }
            }

            if (pom.ShowDialog() == DialogResult.OK)
            {
                sasiedniePomieszczenie = pom.pomieszczenia[pom.LV_Pomieszczenia.SelectedIndices[0]];
            }
            else
            {
                sasiedniePomieszczenie = null;
            }
        }

        /// <summary>
        /// Picks a partition to copy from any room of any lokal, except the target room identified
        /// by lokal reference and room name. Alongside the partition it returns the copy options
        /// the user ticked. 'Ukryj identyczne' is pre-checked before the dialog opens.
        /// </summary>
        internal void PrzegrodyLokali(out Przegroda wybranaPrzegroda, Lokal lokalPomieszczenia, string nazwaPomieszczenia, out bool kopiujMLP, out bool kopiujOtwory, out bool kopiujMLO, out bool opcjaSasiedztwo, out string opcjaSasiedztwo_Lokal, out string opcjaSasiedztwo_Pomieszczenie, out bool opcjaKolejnoscWarstw)
        {
            FormularzKopiaPrzegrody pom = new FormularzKopiaPrzegrody();

            foreach (Lokal l in certyfikat.budynek.Lokale)
            {
                foreach (Pomieszczenie p in l.Pomieszczenia)
                {
                    // Skipping the target room keeps its own partitions out of the list of copy
                    // sources.
                    if (lokalPomieszczenia == l && p.Nazwa == nazwaPomieszczenia) continue;
                    foreach (Przegroda przegroda in p.Przegrody)
                    {
                        pom.DodajPrzegrode(przegroda, l, p);
                    }
                }
            }

            //Zaznacz opcję 'Ukryj identyczne'
            pom.CHB_UkryjIdentyczne.Checked = true;

            // Every option out is given a false or empty default before the dialog. C# requires
            // each out to be assigned on all paths, and a cancel must report no options.
            kopiujMLP = false;
            kopiujOtwory = false;
            kopiujMLO = false;

            opcjaSasiedztwo = false;
            opcjaSasiedztwo_Lokal = string.Empty;
            opcjaSasiedztwo_Pomieszczenie = string.Empty;

            opcjaKolejnoscWarstw = false;

            if (pom.ShowDialog() == DialogResult.OK)
            {
                wybranaPrzegroda = pom.przegrody[pom.LV_Przegrody.SelectedIndices[0]];
                // An option counts only when its checkbox is both enabled and checked. A box that
                // the picker disabled for the chosen partition is ignored, even if it is still
                // ticked.
                if (pom.CHB_KopiujMLP.Enabled && pom.CHB_KopiujMLP.Checked) kopiujMLP = true;
                if (pom.CHB_KopiujOtwory.Enabled && pom.CHB_KopiujOtwory.Checked) kopiujOtwory = true;
                if (pom.CHB_KopiujMLO.Enabled && pom.CHB_KopiujMLO.Checked) kopiujMLO = true;
                // For the neighbourhood option, the lokal and room names are taken from sub-items
                // 0 and 1 of the selected row, so the column order of LV_Przegrody matters.
                if (pom.CHB_OpcjaOdwzorujSasiedztwo.Enabled && pom.CHB_OpcjaOdwzorujSasiedztwo.Checked)
                {
                    opcjaSasiedztwo = true;
                    opcjaSasiedztwo_Lokal = pom.LV_Przegrody.SelectedItems[0].SubItems[0].Text;
                    opcjaSasiedztwo_Pomieszczenie = pom.LV_Przegrody.SelectedItems[0].SubItems[1].Text;
                }
                if (pom.CHB_OpcjaOdwrocKolejnoscWarstw.Enabled && pom.CHB_OpcjaOdwrocKolejnoscWarstw.Checked) opcjaKolejnoscWarstw = true;
            }
            else
            {
                wybranaPrzegroda = null;
            }
        }

        /// <summary>
        /// Lists every opening of every partition in the building except those of the target
        /// partition. The target is identified by lokal reference, room name and partition name.
        /// Cancel yields null.
        /// </summary>
        internal void OtworyDoSkopiowania(out Otwor wybranyOtwor, Lokal lokal, string nazwaPomieszczenia, string nazwaPrzegrody)
        {
            FormularzKopiaOtworu pom = new FormularzKopiaOtworu();

            foreach (Lokal l in certyfikat.budynek.Lokale)
            {
                foreach (Pomieszczenie p in l.Pomieszczenia)
                {
                    foreach (Przegroda przegroda in p.Przegrody)
                    {
                        // All three parts must match to skip a partition, so a partition with the
                        // same name in another room still contributes its openings.
                        if (lokal == l && p.Nazwa == nazwaPomieszczenia && przegroda.Nazwa == nazwaPrzegrody) continue;
                        foreach (Otwor otwor in przegroda.Otwory)
                        {
                            pom.DodajOtwor(otwor, przegroda, p, l);
                        }
                    }
                }
            }

            if (pom.ShowDialog() == DialogResult.OK)
            {
                wybranyOtwor = pom.otwory[pom.LV_Otwory.SelectedIndices[0]];
            }
            else
            {
                wybranyOtwor = null;
            }
        }

        /// <summary>
        /// Same traversal and exclusion as OtworyDoSkopiowania, but collects linear thermal bridges
        /// of partitions through the MLP picker.
        /// </summary>
        internal void MostkiLiniowePrzegrod(out MostekLiniowy wybranyMostek, Lokal lokal, string nazwaPomieszczenia, string nazwaPrzegrody)
        {
            FormularzKopiaMLP pom = new FormularzKopiaMLP();

            foreach (Lokal l in certyfikat.budynek.Lokale)
            {
                foreach (Pomieszczenie p in l.Pomieszczenia)
                {
                    foreach (Przegroda przegroda in p.Przegrody)
                    {
                        if (lokal == l && p.Nazwa == nazwaPomieszczenia && przegroda.Nazwa == nazwaPrzegrody) continue;
                        foreach (MostekLiniowy mostek in przegroda.MostkiLiniowe)
                        {
                            pom.DodajMostek(mostek, przegroda, p, l);
                        }
                    }
                }
            }

            if (pom.ShowDialog() == DialogResult.OK)
            {
                // Entries of the picker's mostki list wrap the bridge, so the selected entry's
                // mostek field is returned rather than the entry itself.
                wybranyMostek = pom.mostki[pom.LV_Mostki.SelectedIndices[0]].mostek;
            }
            else
            {
                wybranyMostek = null;
            }
        }

        /// <summary>
        /// Offers cooling sources from rooms of heated lokale only. The target room is excluded by
        /// lokal name and room name, not by reference.
        /// </summary>
        internal void ZrodlaChloduDoSkopiowania(out ZrodloChlodu wybraneZrodlo, string nazwaLokalu, string nazwaPomieszczenia)
        {
            FormularzKopiaZrodlaChlodu pom = new FormularzKopiaZrodlaChlodu();

            foreach (Lokal l in certyfikat.budynek.Lokale)
            {
                if (l.CzyLokalOgrzewany)
                {
                    foreach (Pomieszczenie p in l.Pomieszczenia)
                    {
                        // The names are compared as strings. Lokale that share a name are
                        // therefore treated as the same lokal in this test.
                        if (l.NazwaLokalu == nazwaLokalu && p.Nazwa == nazwaPomieszczenia) continue;
                        foreach (ZrodloChlodu zrodlo in p.ZrodlaChlodu)
                        {
                            pom.DodajZrodlo(zrodlo, p.Nazwa, l.NazwaLokalu);
                        }
                    }
                }
            }

            if (pom.ShowDialog() == DialogResult.OK)
            {
                wybraneZrodlo = pom.zrodla[pom.LV_Zrodla.SelectedIndices[0]];
            }
            else
            {
                wybraneZrodlo = null;
            }
        }

        /// <summary>
        /// Collects heating sources of heated lokale in four groups, each tagged with its purpose.
        /// The groups are central CO per lokal, individual CO per room, central ventilation per
        /// lokal and individual ventilation per room. Only the group matching przeznaczenie skips
        /// the target's own sources.
        /// </summary>
        internal void ZrodlaCOwentDoSkopiowania(out ZrodloCieplaNaCOlubWent wybraneZrodlo, PrzeznaczeniaZrodlaCieplaCOwent przeznaczenie, string nazwaLokalu, string nazwaPomieszczenia)
        {
            FormularzKopiaZrodlaCOwent pom = new FormularzKopiaZrodlaCOwent();

            foreach (Lokal l in certyfikat.budynek.Lokale)
            {
                if (l.CzyLokalOgrzewany)
                {
                    //DODAJ CENTRALNE ŹRÓDŁA CO...
                    if (przeznaczenie != PrzeznaczeniaZrodlaCieplaCOwent.COwspolne || l.NazwaLokalu != nazwaLokalu)
                    {
                        // Central CO sources of the target lokal are hidden only when
                        // przeznaczenie is COwspolne. For example, with WentWspolna and lokal "A",
                        // A's central CO sources are listed while A's central ventilation sources
                        // are hidden.
                        foreach (ZrodloCieplaNaCOlubWent zrodlo in l.ZrodlaCieplaNaCO)
                        {
                            pom.DodajZrodlo(zrodlo, PrzeznaczeniaZrodlaCieplaCOwent.COwspolne, string.Empty, l.NazwaLokalu);
                        }
                    }

                    //DODAJ LOKALNE ŹRÓDŁA CO...
                    foreach (Pomieszczenie p in l.Pomieszczenia)
                    {
                        // Room-level CO sources of the target room are skipped only when the
                        // purpose is COindywidualne. Other rooms of the same lokal are always
                        // listed.
                        if (przeznaczenie == PrzeznaczeniaZrodlaCieplaCOwent.COindywidualne && l.NazwaLokalu == nazwaLokalu && p.Nazwa == nazwaPomieszczenia) continue;
                        foreach (ZrodloCieplaNaCOlubWent zrodlo in p.ZrodlaCieplaNaCO)
                        {
                            pom.DodajZrodlo(zrodlo, PrzeznaczeniaZrodlaCieplaCOwent.COindywidualne, p.Nazwa, l.NazwaLokalu);
                        }
                    }

                    //DODAJ CENTRALNE ŹRÓDŁA WENT...
                    if (przeznaczenie != PrzeznaczeniaZrodlaCieplaCOwent.WentWspolna || l.NazwaLokalu != nazwaLokalu)
                    {
                        // Central ventilation sources follow the same rule as central CO, but
                        // keyed on WentWspolna. Central entries get an empty room name.
                        foreach (ZrodloCieplaNaCOlubWent zrodlo in l.ZrodlaCieplaNaWent)
                        {
                            pom.DodajZrodlo(zrodlo, PrzeznaczeniaZrodlaCieplaCOwent.WentWspolna, string.Empty, l.NazwaLokalu);
                        }
                    }

                    //DODAJ LOKALNE ŹRÓDŁA WENT...
                    foreach (Pomieszczenie p in l.Pomieszczenia)
                    {
                        // Room-level ventilation sources of the target room are skipped only for
                        // WentIndywidualna.
                        if (przeznaczenie == PrzeznaczeniaZrodlaCieplaCOwent.WentIndywidualna && l.NazwaLokalu == nazwaLokalu && p.Nazwa == nazwaPomieszczenia) continue;
                        foreach (ZrodloCieplaNaCOlubWent zrodlo in p.ZrodlaCieplaNaWent)
                        {
                            pom.DodajZrodlo(zrodlo, PrzeznaczeniaZrodlaCieplaCOwent.WentIndywidualna, p.Nazwa, l.NazwaLokalu);
                        }
                    }
                }
            }

            // The returned object is the source itself. The purpose tag is used only for display
            // in the picker.
            if (pom.ShowDialog() == DialogResult.OK)
            {
                wybraneZrodlo = pom.zrodla[pom.LV_Zrodla.SelectedIndices[0]];
            }
            else
            {
                wybraneZrodlo = null;
            }
        }

        /// <summary>
        /// Offers hot-water sources of the other heated lokale. The lokal named nazwaLokalu is
        /// skipped by name before its sources are read.
        /// </summary>
        internal void ZrodlaCWUdoSkopiowania(out ZrodloCieplaNaCWU wybraneZrodlo, string nazwaLokalu)
        {
            FormularzKopiaZrodlaCWU pom = new FormularzKopiaZrodlaCWU();

            foreach (Lokal l in certyfikat.budynek.Lokale)
            {
                if (l.CzyLokalOgrzewany)
                {
                    // Matching by name means a lokal with the same name as the target is skipped
                    // too, even if it is a different object.
                    if (l.NazwaLokalu == nazwaLokalu) continue;
                    foreach (ZrodloCieplaNaCWU zrodlo in l.ZrodlaCieplaNaCWU)
                    {
                        pom.DodajZrodlo(zrodlo, l.NazwaLokalu);
                    }
                }
            }

            if (pom.ShowDialog() == DialogResult.OK)
            {
                wybraneZrodlo = pom.zrodla[pom.LV_Zrodla.SelectedIndices[0]];
            }
            else
            {
                wybraneZrodlo = null;
            }
        }

        /// <summary>
        /// Offers auxiliary devices of all lokale except the one named nazwaLokalu, heated or not.
        /// Which devices qualify depends on the target lokal type.
        /// </summary>
        internal void UrzadzeniaPomocniczeDoSkopiowania(out UrzadzeniePomocnicze wybraneUP, string nazwaLokalu, TypyLokali typLokalu)
        {
            FormularzKopiaUrzadzeniaPomocniczego pom = new FormularzKopiaUrzadzeniaPomocniczego();

            foreach (Lokal l in certyfikat.budynek.Lokale)
            {
                if (l.NazwaLokalu == nazwaLokalu) continue;
                foreach (UrzadzeniePomocnicze up in l.UrzadzeniaPomocnicze)
                {
                    // For a NieogrzewanyNiemieszkalny target, a device qualifies only if
                    // WspomaganySystem is "oświetlenie" or "wentylacja" and
                    // CzasDzialaniaDlugoscOkresuGrzewczego is false. Any other target type accepts
                    // every device.
                    if ((typLokalu == TypyLokali.NieogrzewanyNiemieszkalny && (up.WspomaganySystem == "oświetlenie" || up.WspomaganySystem == "wentylacja") && up.CzasDzialaniaDlugoscOkresuGrzewczego == false)
                        || typLokalu != TypyLokali.NieogrzewanyNiemieszkalny)
                        pom.DodajUrzadzenie(up, l.NazwaLokalu);
                }
            }

            if (pom.ShowDialog() == DialogResult.OK)
            {
                wybraneUP = pom.urzadzenia[pom.LV_Urzadzenia.SelectedIndices[0]];
            }
            else
            {
                wybraneUP = null;
            }
        }

        /// <summary>
        /// Resolves a partition path of lokal name, room name and partition name by exact string
        /// matching. The first match wins, and a path that does not resolve returns null.
        /// </summary>
        internal Przegroda PrzegrodaPoSciezce(SciezkaPrzegrody sciezkaPrzegrody)
        {
            foreach (Lokal l in certyfikat.budynek.Lokale)
            {
                if (l.NazwaLokalu == sciezkaPrzegrody.Lokal)
                {
                    foreach (Pomieszczenie p in l.Pomieszczenia)
                    {
                        if (p.Nazwa == sciezkaPrzegrody.Pomieszczenie)
                        {
                            foreach (Przegroda pr in p.Przegrody)
                            {
                                if (pr.Nazwa == sciezkaPrzegrody.Przegroda) return pr;
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same lookup as PrzegrodaPoSciezce, but limited to heated lokale. A path into an unheated
        /// lokal returns null even when the partition exists.
        /// </summary>
        internal Przegroda PrzegrodaPoSciezceOgrz(SciezkaPrzegrody sciezkaPrzegrody)
        {
            foreach (Lokal l in certyfikat.budynek.Lokale)
            {
                if (l.CzyLokalOgrzewany)
                {
                    if (l.NazwaLokalu == sciezkaPrzegrody.Lokal)
                    {
                        foreach (Pomieszczenie p in l.Pomieszczenia)
                        {
                            if (p.Nazwa == sciezkaPrzegrody.Pomieszczenie)
                            {
                                foreach (Przegroda pr in p.Przegrody)
                                {
                                    if (pr.Nazwa == sciezkaPrzegrody.Przegroda) return pr;
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Resolves a room by lokal name and room name. The first match wins, otherwise it returns
        /// null.
        /// </summary>
        internal Pomieszczenie PomieszczeniePoSciezce(SciezkaPomieszczenia sciezkaPomieszczenia)
        {
            foreach (Lokal l in certyfikat.budynek.Lokale)
            {
                if (l.NazwaLokalu == sciezkaPomieszczenia.Lokal)
                {
                    foreach (Pomieszczenie p in l.Pomieszczenia)
                    {
                        if (p.Nazwa == sciezkaPomieszczenia.Pomieszczenie) return p;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Room lookup limited to heated lokale, taking the break path type. An unheated lokal's
        /// room is never returned.
        /// </summary>
        internal Pomieszczenie PomieszczenieOgrzewanePoSciezce(SciezkaPomieszczeniaPrzerwy sciezkaPomieszczenia)
        {
            foreach (Lokal l in certyfikat.budynek.Lokale)
            {
                if (l.CzyLokalOgrzewany)
                {
                    if (l.NazwaLokalu == sciezkaPomieszczenia.Lokal)
                    {
                        foreach (Pomieszczenie p in l.Pomieszczenia)
                        {
                            if (p.Nazwa == sciezkaPomieszczenia.Pomieszczenie) return p;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first lokal whose name matches exactly, or null.
        /// </summary>
        internal Lokal LokalPoNazwie(string nazwaLokalu)
        {
            foreach (Lokal l in certyfikat.budynek.Lokale)
            {
                if (l.NazwaLokalu == nazwaLokalu) return l;
            }
            return null;
        }

        /// <summary>
        /// Finds a heating source by path and reports whether its lokal belongs to the main part of
        /// the building. Lokal-level kinds (CWU, COlokal, WentylacjaLokal) are searched in the
        /// lokal's lists. Room-level kinds are searched in the named room, but only when that room
        /// has individual sources enabled.
        /// </summary>
        internal ZrodloCiepla ZrodloCieplaPoSciezce(SciezkaZrodlaCiepla szc, List<Lokal> lokale, out bool czyWpodstawowejCzesciBudynku)
        {
            List<Lokal> lok = lokale;
            // A null list means the search covers the building's own lokale. Callers can also pass
            // another list, such as a copy, to search that instead.
            if (lok == null) lok = certyfikat.budynek.Lokale;

            ZrodloCieplaNaCOlubWent zrodloCOWENT;
            foreach (Lokal l in lok)
            {
                if (l.CzyLokalOgrzewany)
                {
                    if (l.NazwaLokalu == szc.Lokal)
                    {
                        // Only the branch matching szc.Rodzaj runs. If it finds nothing, control
                        // falls into the room loop below, which can match only the two room-level
                        // kinds.
                        if (szc.Rodzaj == RodzajeZrodelCiepla.CWU)
                        {
                            foreach (ZrodloCieplaNaCWU zrodloCWU in l.ZrodlaCieplaNaCWU)
                            {
                                if (zrodloCWU.Nazwa == szc.Zrodlo)
                                {
                                    czyWpodstawowejCzesciBudynku = l.CzyPodstawowaCzescBudynku;
                                    return zrodloCWU;
                                }
                            }
                        }
                        else if (szc.Rodzaj == RodzajeZrodelCiepla.COlokal)
                        {
                            foreach (ZrodloCieplaNaCOlubWent zrodloCO in l.ZrodlaCieplaNaCO)
                            {
                                zrodloCOWENT = zrodloCO;
                                if (zrodloCOWENT.Nazwa == szc.Zrodlo)
                                {
                                    czyWpodstawowejCzesciBudynku = l.CzyPodstawowaCzescBudynku;
                                    return zrodloCOWENT;
                                }
                            }
                        }
                        else if (szc.Rodzaj == RodzajeZrodelCiepla.WentylacjaLokal)
                        {
                            foreach (ZrodloCieplaNaCOlubWent zrodloWENT in l.ZrodlaCieplaNaWent)
                            {
                                zrodloCOWENT = zrodloWENT;
                                if (zrodloCOWENT.Nazwa == szc.Zrodlo)
                                {
                                    czyWpodstawowejCzesciBudynku = l.CzyPodstawowaCzescBudynku;
                                    return zrodloCOWENT;
                                }
                            }
                        }

                        // Rooms are matched by name within the matching lokal. If the lokal name
                        // occurs twice, the outer loop goes on to the later lokal as well.
                        foreach (Pomieszczenie p in l.Pomieszczenia)
                        {
                            if (p.Nazwa == szc.Pomieszczenie)
                            {
                                if (szc.Rodzaj == RodzajeZrodelCiepla.COpomieszczenie)
                                {
                                    // A room whose IndywidualneZrodlaCieplaNaCO flag is false is
                                    // skipped even if its list still holds a source with the
                                    // requested name.
                                    if (p.IndywidualneZrodlaCieplaNaCO)
                                    {
                                        foreach (ZrodloCieplaNaCOlubWent zrodloCO in p.ZrodlaCieplaNaCO)
                                        {
                                            zrodloCOWENT = zrodloCO;
                                            if (zrodloCOWENT.Nazwa == szc.Zrodlo)
                                            {
                                                czyWpodstawowejCzesciBudynku = l.CzyPodstawowaCzescBudynku;
                                                return zrodloCOWENT;
                                            }
                                        }
                                    }
                                }
                                else if (szc.Rodzaj == RodzajeZrodelCiepla.WentylacjaPomieszczenie)
                                {
                                    if (p.IndywidualneZrodlaCieplaNaWent)
                                    {
                                        foreach (ZrodloCieplaNaCOlubWent zrodloWENT in p.ZrodlaCieplaNaWent)
                                        {
                                            zrodloCOWENT = zrodloWENT;
                                            if (zrodloCOWENT.Nazwa == szc.Zrodlo)
                                            {
                                                czyWpodstawowejCzesciBudynku = l.CzyPodstawowaCzescBudynku;
                                                return zrodloCOWENT;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // When nothing is found the out flag defaults to true, so callers that ignore the null
            // result treat the source as being in the main part of the building.
            czyWpodstawowejCzesciBudynku = true;
            return null;
        }

        /// <summary>
        /// Returns CzyPodstawowaCzescBudynku of the first lokal with that name. An unknown name
        /// gives false, unlike the true default of ZrodloCieplaPoSciezce.
        /// </summary>
        internal bool CzyLokalWpodstawowejCzesciBudynku(string nazwaLokalu)
        {
            foreach (Lokal l in certyfikat.budynek.Lokale)
            {
                if (l.NazwaLokalu == nazwaLokalu) return l.CzyPodstawowaCzescBudynku;
            }
            return false;
        }

        /// <summary>
        /// For a single OtworOpt its opening path is checked. Anything else is cast to
        /// GrupaOtworow, and the group is judged by its first opening only, Otwory[0].
        /// </summary>
        internal bool CzyInfiltracja(OGOopt ogo)
        {
            if (ogo is OtworOpt)
                return CzyInfiltracja((ogo as OtworOpt).Otwor);
            else
                return CzyInfiltracja((ogo as GrupaOtworow).Otwory[0]);
        }

        /// <summary>
        /// The result depends only on the ventilation type of the room holding the opening. The
        /// three strings in the second branch give true. "naturalna", "mechaniczna wywiewna" and
        /// any other text give false.
        /// </summary>
        internal bool CzyInfiltracja(SciezkaOtworu scOtworu)
        {
            Pomieszczenie pom;
            Otwor o = OtworPoSciezce(scOtworu, out pom);

            // The comparison is exact, so a variant spelling or different casing of a ventilation
            // type counts as false.
            if (pom.RodzajWentylacji == "naturalna" || pom.RodzajWentylacji == "mechaniczna wywiewna")
                return false;
            else if (pom.RodzajWentylacji == "mechaniczna nawiewna"
                || pom.RodzajWentylacji == "mechaniczna nawiewno-wywiewna"
                || pom.RodzajWentylacji == "mechaniczna nawiewno-wywiewna działająca okresowo")
                return true;
            else
                return false;
        }

        /// <summary>
        /// Walks lokal, room, partition and opening by exact name and returns the first matching
        /// opening, or null.
        /// </summary>
        internal Otwor OtworPoSciezce(SciezkaOtworu sciezkaOtworu)
        {
            foreach (Lokal l in certyfikat.budynek.Lokale)
            {
                if (l.NazwaLokalu == sciezkaOtworu.Lokal)
                {
                    foreach (Pomieszczenie p in l.Pomieszczenia)
                    {
                        if (p.Nazwa == sciezkaOtworu.Pomieszczenie)
                        {
                            foreach (Przegroda pr in p.Przegrody)
                            {
                                if (pr.Nazwa == sciezkaOtworu.Przegroda)
                                {
                                    foreach (Otwor o in pr.Otwory)
                                    {
                                        if (o.Nazwa == sciezkaOtworu.Otwor) return o;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same opening lookup but restricted to heated lokale, so openings in unheated lokale
        /// resolve to null.
        /// </summary>
        internal Otwor OtworPoSciezceOgrz(SciezkaOtworu sciezkaOtworu)
        {
            foreach (Lokal l in certyfikat.budynek.Lokale)
            {
                if (l.CzyLokalOgrzewany)
                {
                    if (l.NazwaLokalu == sciezkaOtworu.Lokal)
                    {
                        foreach (Pomieszczenie p in l.Pomieszczenia)
                        {
                            if (p.Nazwa == sciezkaOtworu.Pomieszczenie)
                            {
                                foreach (Przegroda pr in p.Przegrody)
                                {
                                    if (pr.Nazwa == sciezkaOtworu.Przegroda)
                                    {
                                        foreach (Otwor o in pr.Otwory)
                                        {
                                            if (o.Nazwa == sciezkaOtworu.Otwor) return o;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same lookup as OtworPoSciezce, but it also returns the room that holds the opening. Both
        /// results are null when the path does not resolve.
        /// </summary>
        internal Otwor OtworPoSciezce(SciezkaOtworu sciezkaOtworu, out Pomieszczenie pomieszczenieOtworu)
        {
            foreach (Lokal l in certyfikat.budynek.Lokale)
            {
                if (l.NazwaLokalu == sciezkaOtworu.Lokal)
                {
                    foreach (Pomieszczenie p in l.Pomieszczenia)
                    {
                        if (p.Nazwa == sciezkaOtworu.Pomieszczenie)
                        {
                            foreach (Przegroda pr in p.Przegrody)
                            {
                                if (pr.Nazwa == sciezkaOtworu.Przegroda)
                                {
                                    foreach (Otwor o in pr.Otwory)
                                    {
                                        if (o.Nazwa == sciezkaOtworu.Otwor)
                                        {
                                            pomieszczenieOtworu = p;
                                            return o;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Both outs are cleared together, so callers can test either one for a failed lookup.
            pomieszczenieOtworu = null;
            return null;
        }

        /// <summary>
        /// Finds the lokal that owns a given room object. It returns the first lokal whose list
        /// contains it, or null.
        /// </summary>
        internal Lokal LokalPomieszczenia(Pomieszczenie pomieszczenie)
        {
            foreach (Lokal l in certyfikat.budynek.Lokale)
            {
                // Contains uses the list's equality check for Pomieszczenie, which is reference
                // equality unless the type overrides Equals.
                if (l.Pomieszczenia.Contains(pomieszczenie)) return l;
            }
            return null;
        }

        #endregion
    }
}
