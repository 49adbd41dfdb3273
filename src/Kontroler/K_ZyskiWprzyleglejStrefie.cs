/*
 * Connects the adjacent-zone gains form to a ZyskiWprzyleglejStrefie model: once the model is
 * linked and the controls are subscribed, each text box and radio pair writes straight into the
 * model. Heat-gain sources and openings are edited in modal child dialogs, each run by its own
 * controller. When an existing item is edited, the child dialog works on a clone, and the clone
 * replaces the stored item only if that dialog returns OK, so cancelling leaves the model's item
 * as it was. The OK button validates the whole model with Sprawdz before closing, and closing any
 * other way asks for confirmation. Every handler dereferences zyski, so PodlinkujObiektDanych must
 * run before any event fires, and OdsubskrybujSieOdKontrolek must undo every subscription once the
 * form is finished.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

using ALLARA.Model;
using ALLARA.Widok;


namespace ALLARA.Kontroler
{
    /// <summary>
    /// Controller for FormularzZyskiWprzyleglejStrefie that holds one linked model and one
    /// subscribed form at a time.
    /// </summary>
    class K_ZyskiWprzyleglejStrefie : KlasaKontrolna
    {
        #region pola
        /// <summary>
        /// Model edited by this controller, set only in PodlinkujObiektDanych; it is null until
        /// then, and every handler below would throw if it fired first.
        /// </summary>
        ZyskiWprzyleglejStrefie zyski;

        // widok kontrolowany przez obiekt tej klasy
        protected FormularzZyskiWprzyleglejStrefie formularz;
        #endregion pola

        /// <summary>
        /// Stores the form and attaches every handler; each subscription here has a matching
        /// removal in OdsubskrybujSieOdKontrolek, so a control added here must be removed there too
        /// or its handler stays attached.
        /// </summary>
        protected override void ZasubskrybujSieNaKontrolki(KlasaWidoku form)
        {
            // The 'as' cast gives null for any other view type, and the first subscription below
            // would then throw.
            formularz = form as FormularzZyskiWprzyleglejStrefie;

            #region wpis danych
            // Both radio buttons of the internal-gains pair share one handler, which reads the
            // checked state itself rather than the sender.
            formularz.RB_ZyskiWewnetrzneZryczaltowane.CheckedChanged += new EventHandler(RB_ZyskiWewnetrzne_CheckedChanged);
            formularz.RB_ZyskiWewnetrzneObliczeniowe.CheckedChanged += new EventHandler(RB_ZyskiWewnetrzne_CheckedChanged);
            formularz.TB_ZyskiWewnetrzne.TextChanged += new EventHandler(TB_ZyskiWewnetrzne_TextChanged);
            formularz.LV_ZrodlaZyskow.DoubleClick += new EventHandler(LV_ZrodlaZyskow_DoubleClick);
            formularz.LV_ZrodlaZyskow.KeyDown += new KeyEventHandler(LV_ZrodlaZyskow_KeyDown);
            formularz.B_DodajZrodloZyskow.Click += new EventHandler(B_DodajZrodloZyskow_Click);
            formularz.B_UsunZrodloZyskow.Click += new EventHandler(B_UsunZrodloZyskow_Click);

            // The solar-gains pair is wired like the internal pair, and the twelve text boxes
            // below each feed their own numbered model property.
            formularz.RB_ZyskiSloneczneZryczaltowane.CheckedChanged += new EventHandler(RB_ZyskiSloneczne_CheckedChanged);
            formularz.RB_ZyskiSloneczneObliczeniowe.CheckedChanged += new EventHandler(RB_ZyskiSloneczne_CheckedChanged);
            formularz.TB_ZyskiSloneczne_1.TextChanged += new EventHandler(TB_ZyskiSloneczne_1_TextChanged);
            formularz.TB_ZyskiSloneczne_2.TextChanged += new EventHandler(TB_ZyskiSloneczne_2_TextChanged);
            formularz.TB_ZyskiSloneczne_3.TextChanged += new EventHandler(TB_ZyskiSloneczne_3_TextChanged);
            formularz.TB_ZyskiSloneczne_4.TextChanged += new EventHandler(TB_ZyskiSloneczne_4_TextChanged);
            formularz.TB_ZyskiSloneczne_5.TextChanged += new EventHandler(TB_ZyskiSloneczne_5_TextChanged);
            formularz.TB_ZyskiSloneczne_6.TextChanged += new EventHandler(TB_ZyskiSloneczne_6_TextChanged);
            formularz.TB_ZyskiSloneczne_7.TextChanged += new EventHandler(TB_ZyskiSloneczne_7_TextChanged);
            formularz.TB_ZyskiSloneczne_8.TextChanged += new EventHandler(TB_ZyskiSloneczne_8_TextChanged);
            formularz.TB_ZyskiSloneczne_9.TextChanged += new EventHandler(TB_ZyskiSloneczne_9_TextChanged);
            formularz.TB_ZyskiSloneczne_10.TextChanged += new EventHandler(TB_ZyskiSloneczne_10_TextChanged);
            formularz.TB_ZyskiSloneczne_11.TextChanged += new EventHandler(TB_ZyskiSloneczne_11_TextChanged);
            formularz.TB_ZyskiSloneczne_12.TextChanged += new EventHandler(TB_ZyskiSloneczne_12_TextChanged);

            // Double-click edits the selected opening and the Delete key routes to the same
            // handler as the remove button, so both paths ask the same confirmation.
            formularz.LV_Otwory.DoubleClick += new EventHandler(LV_Otwory_DoubleClick);
            formularz.LV_Otwory.KeyDown += new KeyEventHandler(LV_Otwory_KeyDown);
            formularz.B_DodajOtwor.Click += new EventHandler(B_DodajOtwor_Click);
            formularz.B_KopiujOtwor.Click += new EventHandler(B_KopiujOtwor_Click);
            formularz.B_KopiujZaznaczonyOtwor.Click += new EventHandler(B_KopiujZaznaczonyOtwor_Click);
            formularz.B_UsunOtwor.Click += new EventHandler(B_UsunOtwor_Click);

            // OK and FormClosing work as a pair: B_OK_Click sets DialogResult before closing, and
            // formularz_FormClosing skips its prompt only for that result.
            formularz.B_OK.Click += new EventHandler(B_OK_Click);

            formularz.FormClosing += new FormClosingEventHandler(formularz_FormClosing);
            #endregion wpis danych
        }

        #region callbacki
        // wpis danych
        void RB_ZyskiWewnetrzne_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on the button being unchecked as well as on the one being
            // checked, so one switch can run this twice; reading Checked instead of the sender
            // makes both runs store the same mode, and if neither button is checked the mode is
            // left unchanged.
            if (formularz.RB_ZyskiWewnetrzneZryczaltowane.Checked)
            {
                zyski.ZyskiWewnetrzneTryb = TrybZyskow.Zryczaltowany;
            }
            else if (formularz.RB_ZyskiWewnetrzneObliczeniowe.Checked)
            {
                zyski.ZyskiWewnetrzneTryb = TrybZyskow.Obliczeniowy;
            }
        }
        /// <summary>
        /// The raw text goes into the model on every keystroke, unparsed; whether it is a valid
        /// value is decided only by zyski.Sprawdz when OK is pressed.
        /// </summary>
        void TB_ZyskiWewnetrzne_TextChanged(object sender, EventArgs e)
        {
            zyski.ZyskiWewnetrzne = (sender as TextBox).Text;
        }
        /// <summary>
        /// Edits one heat-gain source: the category list selects a type and the source list shows
        /// only sources of that type, so the row index is local and must be mapped to the source's
        /// position in the model's full list.
        /// </summary>
        void LV_ZrodlaZyskow_DoubleClick(object sender, EventArgs e)
        {
            // Exactly one category and one source must be selected, and the last row of the
            // category list is excluded, so double-clicking with that row selected does nothing.
            if (formularz.LV_KategorieZyskow.SelectedIndices.Count == 1
                            && formularz.LV_KategorieZyskow.SelectedIndices[0] < formularz.LV_KategorieZyskow.Items.Count - 1
                            && formularz.LV_ZrodlaZyskow.SelectedIndices.Count == 1)
            {
                // odnajdywanie formularza i kontrolera na podstawie nazwy kategori
                string kategoria = formularz.LV_KategorieZyskow.SelectedItems[0].Text;
                // Local index of the source within the sources of the selected category.
                int lokalnyIndeksZrodla = formularz.LV_ZrodlaZyskow.SelectedIndices[0];
                int globalnyIndeksZrodla;
                // Translates the local row into the global index that PodmienZrodloZyskow needs.
                ZrodloZyskow oryginal = OdnajdzZrodloZyskow(kategoria, lokalnyIndeksZrodla, out globalnyIndeksZrodla);
                // The child dialog works on a clone, so edits made before a cancel never reach the
                // source stored in the model.
                ZrodloZyskow kopia = (ZrodloZyskow)oryginal.Clone();
                KlasaWidoku form = UtworzFormularzZrodlaZyskow(kategoria, true);
                KlasaKontrolna kontroler = UtworzKontroleraZrodlaZyskow(kategoria, true);

                // Order matters: the controller links the clone and subscribes to the form, the
                // form subscribes to the clone's properties, and only then does
                // OdswiezWszystkieDane push the clone's values so the form shows them.
                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, kopia);
                form.ZasubskrybujSieNaWlasciwosci(kopia);
                kopia.OdswiezWszystkieDane();
                if ((form as Form).ShowDialog() == DialogResult.OK)
                {
                    // The clone takes the original's place at the same global position only on OK.
                    zyski.PodmienZrodloZyskow(globalnyIndeksZrodla, kopia);
                }
                // Unsubscribing runs whatever the dialog result was, so the child form and
                // controller stop referencing the clone.
                form.OdsubskrybujSieOdWlasciwosci();
                kontroler.OdsubskrybujSieOdKontrolek();
            }
        }
        /// <summary>
        /// Walks the model's full source list, counting every item in globalnyIndeksZrodla and only
        /// category matches in lokalnyLicznik; for sources [ZZludzie, ZZciecz, ZZludzie] with
        /// category "ludzie" and local index 1, the matches are at global 0 and 2, so it returns
        /// the third item with global index 2.
        /// </summary>
        ZrodloZyskow OdnajdzZrodloZyskow(string nazwaKategorii, int lokalnyIndeksZrodla, out int globalnyIndeksZrodla)
        {
            // Both counters start at -1 and are incremented before use, so the first item visited
            // has index 0.
            globalnyIndeksZrodla = -1;
            int lokalnyLicznik = -1;
            foreach (ZrodloZyskow zrodlo in zyski.ZrodlaZyskowCiepla)
            {
                globalnyIndeksZrodla++;
                // Only sources of the selected category advance the local counter, so it counts
                // rows exactly as the filtered source list shows them.
                if (CzyKategoriaZyskowZgodna(nazwaKategorii, zrodlo))
                {
                    // licznik
                    lokalnyLicznik++;
                    // sprawdzenie indeksu
                    if (lokalnyIndeksZrodla == lokalnyLicznik)
                    {
                        // The out value is already the matched item's position; if nothing
                        // matches, the method returns null with globalnyIndeksZrodla left at the
                        // last index visited, or -1 for an empty list.
                        return zrodlo;
                    }
                }
            }
            // nie powinno się nigdy zdarzyć
            return null;
        }
        /// <summary>
        /// Maps each category label to a source type; the labels must match the ones in
        /// UtworzZrodloZyskow, UtworzFormularzZrodlaZyskow and UtworzKontroleraZrodlaZyskow, or a
        /// source will be created under one label and not found under it.
        /// </summary>
        bool CzyKategoriaZyskowZgodna(string kategoria, ZrodloZyskow zrodlo)
        {
            // The 'is' test also accepts subclasses, so a source type derived from one of these
            // would be counted under that parent's label.
            if ((kategoria == "ludzie" && zrodlo is ZZludzie)
                || (kategoria == "oświetlenie" && zrodlo is ZZoswietlenie)
                || (kategoria == "urządzenia elektryczne" && zrodlo is ZZurzadzenieElektryczne)
                || (kategoria == "urządzenia z silnikami elektrycznymi" && zrodlo is ZZurzadzenieZsilnikiem)
                || (kategoria == "urządzenia technologiczne" && zrodlo is ZZurzadzenieTechnologiczne)
                || (kategoria == "ciecze" && zrodlo is ZZciecz)
                || (kategoria == "inne" && zrodlo is ZZinne)
                )
                return true;
            else
                return false;
        }
        /// <summary>
        /// Delete on the source list does the same as the remove button, including its selection
        /// checks and confirmation.
        /// </summary>
        void LV_ZrodlaZyskow_KeyDown(object sender, KeyEventArgs e)
        {
            // usuwanie
            if (e.KeyCode == Keys.Delete)
            {
                // A fresh EventArgs is passed because the remove handler reads only the form's
                // selection, not its arguments.
                B_UsunZrodloZyskow_Click(sender, new EventArgs());
            }
        }
        /// <summary>
        /// Adds a new source of the selected category; unlike edit and delete, only one selected
        /// category is required here, with no check on which row it is.
        /// </summary>
        void B_DodajZrodloZyskow_Click(object sender, EventArgs e)
        {
            if (formularz.LV_KategorieZyskow.SelectedIndices.Count == 1)
            {
                // odnajdywanie formularza i kontrolera na podstawie nazwy kategori
                string kategoria = formularz.LV_KategorieZyskow.SelectedItems[0].Text;
                // A category label that none of the known names matches yields null, and the
                // method stops before any form is created.
                ZrodloZyskow zrodlo = UtworzZrodloZyskow(kategoria);
                if (zrodlo == null)
                    return;

                // The form and controller are built with edycja set to false, telling them this is
                // a new source rather than an edit.
                KlasaWidoku form = UtworzFormularzZrodlaZyskow(kategoria, false);
                KlasaKontrolna kontroler = UtworzKontroleraZrodlaZyskow(kategoria, false);

                // The new source is bound directly, not cloned, because the model does not hold it
                // yet.
                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, zrodlo);
                form.ZasubskrybujSieNaWlasciwosci(zrodlo);
                zrodlo.OdswiezWszystkieDane();
                (form as Form).ShowDialog();
                form.OdsubskrybujSieOdWlasciwosci();
                kontroler.OdsubskrybujSieOdKontrolek();
            }
        }
        /// <summary>
        /// Builds the child controller for a category label and returns null for an unknown label;
        /// "urządzenia elektryczne", "urządzenia technologiczne" and "inne" all share
        /// K_ZZurzadzenie.
        /// </summary>
        KlasaKontrolna UtworzKontroleraZrodlaZyskow(string nazwaKategorii, bool edycja)
        {
            if (nazwaKategorii == "ludzie")
            {
                return new K_ZZludzie(zyski, edycja);
            }
            if (nazwaKategorii == "oświetlenie")
            {
                return new K_ZZoswietlenie(zyski, edycja);
            }
            if (nazwaKategorii == "urządzenia elektryczne")
            {
                return new K_ZZurzadzenie(zyski, edycja);
            }
            if (nazwaKategorii == "urządzenia z silnikami elektrycznymi")
            {
                return new K_ZZurzadzenieZsilnikiem(zyski, edycja);
            }
            if (nazwaKategorii == "urządzenia technologiczne")
            {
                return new K_ZZurzadzenie(zyski, edycja);
            }
            if (nazwaKategorii == "ciecze")
            {
                return new K_ZZciecz(zyski, edycja);
            }
            if (nazwaKategorii == "inne")
            {
                return new K_ZZurzadzenie(zyski, edycja);
            }
            return null;
        }
        /// <summary>
        /// Builds the child form for a category label, matching UtworzKontroleraZrodlaZyskow; the
        /// same three labels share FormularzZZurzadzenie, and an unknown label returns null.
        /// </summary>
        KlasaWidoku UtworzFormularzZrodlaZyskow(string nazwaKategorii, bool edycja)
        {
            if (nazwaKategorii == "ludzie")
            {
                return new FormularzZZludzie(edycja);
            }
            if (nazwaKategorii == "oświetlenie")
            {
                return new FormularzZZoswietlenie(edycja);
            }
            if (nazwaKategorii == "urządzenia elektryczne")
            {
                return new FormularzZZurzadzenie(edycja);
            }
            if (nazwaKategorii == "urządzenia z silnikami elektrycznymi")
            {
                return new FormularzZZurzadzenieZsilnikiem(edycja);
            }
            if (nazwaKategorii == "urządzenia technologiczne")
            {
                return new FormularzZZurzadzenie(edycja);
            }
            if (nazwaKategorii == "ciecze")
            {
                return new FormularzZZciecz(edycja);
            }
            if (nazwaKategorii == "inne")
            {
                return new FormularzZZurzadzenie(edycja);
            }
            return null;
        }
        /// <summary>
        /// Creates an empty source whose concrete type is the one CzyKategoriaZyskowZgodna accepts
        /// for the same label; unlike the controller and form factories, each label here gets a
        /// distinct type.
        /// </summary>
        ZrodloZyskow UtworzZrodloZyskow(string nazwaKategorii)
        {
            if (nazwaKategorii == "ludzie")
            {
                return new ZZludzie();
            }
            if (nazwaKategorii == "oświetlenie")
            {
                return new ZZoswietlenie();
            }
            if (nazwaKategorii == "urządzenia elektryczne")
            {
                return new ZZurzadzenieElektryczne();
            }
            if (nazwaKategorii == "urządzenia z silnikami elektrycznymi")
            {
                return new ZZurzadzenieZsilnikiem();
            }
            if (nazwaKategorii == "urządzenia technologiczne")
            {
                return new ZZurzadzenieTechnologiczne();
            }
            if (nazwaKategorii == "ciecze")
            {
                return new ZZciecz();
            }
            if (nazwaKategorii == "inne")
            {
                return new ZZinne();
            }
            return null;
        }
        /// <summary>
        /// Removes the selected source after confirmation, with the same selection rules as the
        /// edit handler; the confirmation's default button is Yes.
        /// </summary>
        void B_UsunZrodloZyskow_Click(object sender, EventArgs e)
        {
            if (formularz.LV_KategorieZyskow.SelectedIndices.Count == 1 
                && formularz.LV_KategorieZyskow.SelectedIndices[0] < formularz.LV_KategorieZyskow.Items.Count - 1
                && formularz.LV_ZrodlaZyskow.SelectedIndices.Count == 1)
            {
                if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczone źródło?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // odnajdywanie globalnego indeksu dla indeksu lokalnego
                    string kategoria = formularz.LV_KategorieZyskow.SelectedItems[0].Text;
                    // The row index is local to the filtered list, so it has to be translated
                    // before removal.
                    int lokalnyIndeksZrodla = formularz.LV_ZrodlaZyskow.SelectedIndices[0];
                    int globalnyIndeksZrodla;
                    ZrodloZyskow oryginal = OdnajdzZrodloZyskow(kategoria, lokalnyIndeksZrodla, out globalnyIndeksZrodla);

                    // Removal is by global position in the model's full source list.
                    zyski.UsunZrodloZyskow(globalnyIndeksZrodla);
                }
            }
        }
        /// <summary>
        /// Same pattern as the internal-gains pair: the mode follows whichever solar radio button
        /// is checked.
        /// </summary>
        void RB_ZyskiSloneczne_CheckedChanged(object sender, EventArgs e)
        {
            if (formularz.RB_ZyskiSloneczneZryczaltowane.Checked)
            {
                zyski.ZyskiSloneczneTryb = TrybZyskow.Zryczaltowany;
            }
            else if (formularz.RB_ZyskiSloneczneObliczeniowe.Checked)
            {
                zyski.ZyskiSloneczneTryb = TrybZyskow.Obliczeniowy;
            }
        }
        /// <summary>
        /// Each of the twelve handlers below copies its text box into the matching ZyskiOdSlonca
        /// property with no parsing, leaving checks to Sprawdz.
        /// </summary>
        void TB_ZyskiSloneczne_1_TextChanged(object sender, EventArgs e)
        {
            zyski.ZyskiOdSlonca_1 = (sender as TextBox).Text;
        }
        void TB_ZyskiSloneczne_2_TextChanged(object sender, EventArgs e)
        {
            zyski.ZyskiOdSlonca_2 = (sender as TextBox).Text;
        }
        void TB_ZyskiSloneczne_3_TextChanged(object sender, EventArgs e)
        {
            zyski.ZyskiOdSlonca_3 = (sender as TextBox).Text;
        }
        void TB_ZyskiSloneczne_4_TextChanged(object sender, EventArgs e)
        {
            zyski.ZyskiOdSlonca_4 = (sender as TextBox).Text;
        }
        void TB_ZyskiSloneczne_5_TextChanged(object sender, EventArgs e)
        {
            zyski.ZyskiOdSlonca_5 = (sender as TextBox).Text;
        }
        void TB_ZyskiSloneczne_6_TextChanged(object sender, EventArgs e)
        {
            zyski.ZyskiOdSlonca_6 = (sender as TextBox).Text;
        }
        void TB_ZyskiSloneczne_7_TextChanged(object sender, EventArgs e)
        {
            zyski.ZyskiOdSlonca_7 = (sender as TextBox).Text;
        }
        void TB_ZyskiSloneczne_8_TextChanged(object sender, EventArgs e)
        {
            zyski.ZyskiOdSlonca_8 = (sender as TextBox).Text;
        }
        void TB_ZyskiSloneczne_9_TextChanged(object sender, EventArgs e)
        {
            zyski.ZyskiOdSlonca_9 = (sender as TextBox).Text;
        }
        void TB_ZyskiSloneczne_10_TextChanged(object sender, EventArgs e)
        {
            zyski.ZyskiOdSlonca_10 = (sender as TextBox).Text;
        }
        void TB_ZyskiSloneczne_11_TextChanged(object sender, EventArgs e)
        {
            zyski.ZyskiOdSlonca_11 = (sender as TextBox).Text;
        }
        void TB_ZyskiSloneczne_12_TextChanged(object sender, EventArgs e)
        {
            zyski.ZyskiOdSlonca_12 = (sender as TextBox).Text;
        }
        /// <summary>
        /// Edits the selected opening on a copy; the list view's row index is used directly as the
        /// index into zyski.Otwory, so the rows must stay in model order.
        /// </summary>
        void LV_Otwory_DoubleClick(object sender, EventArgs e)
        {
            // Does nothing unless exactly one opening is selected.
            if (formularz.LV_Otwory.SelectedIndices.Count == 1)
            {
                int indeks = formularz.LV_Otwory.SelectedIndices[0];
                Otwor oryginal = zyski.Otwory[indeks];
                // Clone alone is not relied on to separate nested objects, so the steps below give
                // the copy its own bridge list, surface data and Uw calculator.
                Otwor kopia = (Otwor)zyski.Otwory[indeks].Clone();

                // modyfikacja kopii klasy Otwor

                //      mostki liniowe
                kopia.MostkiLiniowe = new List<MostekLiniowy>();
                // Each linear bridge is cloned into a fresh list, so editing or removing bridges
                // in the copy leaves the original's list unchanged.
                foreach (MostekLiniowy mostek in zyski.Otwory[indeks].MostkiLiniowe)
                {
                    kopia.MostkiLiniowe.Add((MostekLiniowy)mostek.Clone());
                }

                //      lista powierzchni
                if (zyski.Otwory[indeks].powierzchnia_KP != null)
                {
                    // The surface object is cloned and its Figury list rebuilt, but the figure
                    // objects themselves are added by reference, so the original and the copy
                    // share them.
                    kopia.powierzchnia_KP = (Model.KalkPowierzchni.KP)zyski.Otwory[indeks].powierzchnia_KP.Clone();
                    kopia.powierzchnia_KP.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();
                    foreach (Model.KalkPowierzchni.FiguraGeometryczna figuraGeo in zyski.Otwory[indeks].powierzchnia_KP.Figury)
                    {
                        kopia.powierzchnia_KP.Figury.Add(figuraGeo);
                    }
                }

                //      kalkulator wspołczynnika Uw
                if (zyski.Otwory[indeks].kalkulatorUw != null)
                {
                    // The Uw calculator is cloned only when present; a null stays null on the
                    // copy.
                    kopia.kalkulatorUw = (Model.KalkUw.WspUw)zyski.Otwory[indeks].kalkulatorUw.Clone();
                }


                // The opening controller gets the whole zyski model as well as the opening it
                // edits.
                FormularzOtwor form = new FormularzOtwor();
                K_Otwor kontroler = new K_Otwor(zyski);
                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, kopia);
                form.ZasubskrybujSieNaWlasciwosci(kopia);
                kopia.OdswiezWszystkieDane();
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // The edited copy replaces the original at the same index only on OK.
                    zyski.PodmienOtwor(indeks, kopia);
                }
                form.OdsubskrybujSieOdWlasciwosci();
                kontroler.OdsubskrybujSieOdKontrolek();
            }
        }
        /// <summary>
        /// Delete on the openings list goes through the remove button's handler and its
        /// confirmation.
        /// </summary>
        void LV_Otwory_KeyDown(object sender, KeyEventArgs e)
        {
            // usuwanie
            if (e.KeyCode == Keys.Delete)
            {
                B_UsunOtwor_Click(sender, new EventArgs());
            }
        }
        /// <summary>
        /// Adds a new opening that is kept only when its dialog returns OK; on cancel it is
        /// dropped.
        /// </summary>
        void B_DodajOtwor_Click(object sender, EventArgs e)
        {
            Otwor otwor = new Otwor();
            FormularzOtwor form = new FormularzOtwor();
            K_Otwor kontroler = new K_Otwor(zyski);
            kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, otwor);
            form.ZasubskrybujSieNaWlasciwosci(otwor);
            otwor.OdswiezWszystkieDane();
            if (form.ShowDialog() == DialogResult.OK)
            {
                zyski.DodajOtwor(otwor);
            }
            form.OdsubskrybujSieOdWlasciwosci();
            kontroler.OdsubskrybujSieOdKontrolek();
        }
        /// <summary>
        /// Copies an opening picked through Program.k_CertyfikatEnergetyczny into this zone as a
        /// new entry; a null result means nothing was picked and the method stops.
        /// </summary>
        void B_KopiujOtwor_Click(object sender, EventArgs e)
        {
            Otwor oryginal;
            // The arguments are passed exactly as written, and the chosen opening comes back
            // through the out parameter.
            Program.k_CertyfikatEnergetyczny.OtworyDoSkopiowania(out oryginal, new Lokal(), String.Empty, String.Empty);
            if (oryginal == null)
                return;

            // kopia oryginału
            Otwor kopia = (Otwor)oryginal.Clone();

            //      mostki liniowe
            kopia.MostkiLiniowe = new List<MostekLiniowy>();
            // The same nested copying as in LV_Otwory_DoubleClick, so the new entry shares no
            // bridge list with the opening it came from.
            foreach (MostekLiniowy mostek in oryginal.MostkiLiniowe)
            {
                kopia.MostkiLiniowe.Add((MostekLiniowy)mostek.Clone());
            }

            //      lista powierzchni
            if (oryginal.powierzchnia_KP != null)
            {
                // As in the edit path, the figure list is new but the figure objects are shared
                // with the source opening.
                kopia.powierzchnia_KP = (Model.KalkPowierzchni.KP)oryginal.powierzchnia_KP.Clone();
                kopia.powierzchnia_KP.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();
                foreach (Model.KalkPowierzchni.FiguraGeometryczna figuraGeo in oryginal.powierzchnia_KP.Figury)
                {
                    kopia.powierzchnia_KP.Figury.Add(figuraGeo);
                }
            }

            //      kalkulator wspołczynnika Uw
            if (oryginal.kalkulatorUw != null)
            {
                kopia.kalkulatorUw = (Model.KalkUw.WspUw)oryginal.kalkulatorUw.Clone();
            }

            FormularzOtwor form = new FormularzOtwor();
            K_Otwor kontroler = new K_Otwor(zyski);
            kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, kopia);
            form.ZasubskrybujSieNaWlasciwosci(kopia);
            kopia.OdswiezWszystkieDane();
            if (form.ShowDialog() == DialogResult.OK)
            {
                // The copy is added as a new opening on OK, and the source opening is never
                // changed.
                zyski.DodajOtwor(kopia);
            }
            form.OdsubskrybujSieOdWlasciwosci();
            kontroler.OdsubskrybujSieOdKontrolek();
        }
        /// <summary>
        /// Duplicates the selected opening of this zone: it edits a copy and, on OK, adds it as a
        /// new entry while the original stays in place.
        /// </summary>
        void B_KopiujZaznaczonyOtwor_Click(object sender, EventArgs e)
        {
            if (formularz.LV_Otwory.SelectedIndices.Count == 1)
            {
                int indeks = formularz.LV_Otwory.SelectedIndices[0];
                Otwor oryginal = zyski.Otwory[indeks];
                Otwor kopia = (Otwor)oryginal.Clone();

                // modyfikacja kopii klasy Otwor

                //      mostki liniowe
                kopia.MostkiLiniowe = new List<MostekLiniowy>();
                // Gives the duplicate its own list of cloned bridges.
                foreach (MostekLiniowy mostek in oryginal.MostkiLiniowe)
                {
                    kopia.MostkiLiniowe.Add((MostekLiniowy)mostek.Clone());
                }

                //      lista powierzchni
                if (oryginal.powierzchnia_KP != null)
                {
                    // The duplicate gets its own surface object and figure list, but the figures
                    // inside are the original's objects.
                    kopia.powierzchnia_KP = (Model.KalkPowierzchni.KP)oryginal.powierzchnia_KP.Clone();
                    kopia.powierzchnia_KP.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();
                    foreach (Model.KalkPowierzchni.FiguraGeometryczna figuraGeo in oryginal.powierzchnia_KP.Figury)
                    {
                        kopia.powierzchnia_KP.Figury.Add(figuraGeo);
                    }
                }

                //      kalkulator wspołczynnika Uw
                if (oryginal.kalkulatorUw != null)
                {
                    kopia.kalkulatorUw = (Model.KalkUw.WspUw)oryginal.kalkulatorUw.Clone();
                }


                FormularzOtwor form = new FormularzOtwor();
                K_Otwor kontroler = new K_Otwor(zyski);
                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, kopia);
                form.ZasubskrybujSieNaWlasciwosci(kopia);
                kopia.OdswiezWszystkieDane();
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // DodajOtwor appends, unlike the PodmienOtwor replacement in the edit path.
                    zyski.DodajOtwor(kopia);
                }
                form.OdsubskrybujSieOdWlasciwosci();
                kontroler.OdsubskrybujSieOdKontrolek();
            }
        }
        /// <summary>
        /// Removes the selected opening after a Yes answer; the confirmation's default button is
        /// Yes.
        /// </summary>
        void B_UsunOtwor_Click(object sender, EventArgs e)
        {
            if (formularz.LV_Otwory.SelectedIndices.Count == 1)
            {
                if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczony otwór?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    int indeks = formularz.LV_Otwory.SelectedIndices[0];

                    // The list view index is passed straight to the model, which relies on the
                    // rows matching the order of zyski.Otwory.
                    zyski.UsunOtwor(indeks);
                }
            }
        }
        /// <summary>
        /// Closes the form only when the model passes validation; otherwise the message from
        /// Sprawdz is logged to the screen as an error and the form stays open.
        /// </summary>
        void B_OK_Click(object sender, EventArgs e)
        {
            // Sprawdz reports success with an empty string; any other text is an error
            // description.
            string wynik = zyski.Sprawdz();
            if (wynik != String.Empty)
            {
                Loger.LogujEkran(String.Format("Niepoprawne dane: {0}", wynik), IstotnosciLogow.Blad);
            }
            else
            {
                // DialogResult is set before Close so formularz_FormClosing sees OK and skips its
                // confirmation; swapping these two lines would make the prompt appear after a
                // successful OK.
                formularz.DialogResult = DialogResult.OK;
                formularz.Close();
            }
        }
        /// <summary>
        /// Runs on every attempt to close, including the window's close button, and asks for
        /// confirmation unless OK already set the result.
        /// </summary>
        void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (formularz.DialogResult != DialogResult.OK)
            {
                // The default button is No, so pressing Enter keeps the window open.
                if (MessageBox.Show("Czy na pewno chcesz zamknąć to okno bez zapamiętania zmian?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    // Cancelling the close event keeps the form open with its current values.
                    e.Cancel = true;
                }
            }
        }
        #endregion callbacki 

        #region metody
        /// <summary>
        /// Detaches every handler attached in ZasubskrybujSieNaKontrolki; removal with a new
        /// delegate works because delegates are equal when they share target and method.
        /// </summary>
        public override void OdsubskrybujSieOdKontrolek()
        {
            // The null check lets this run even if the form was never subscribed.
            if (formularz != null)
            {
                formularz.RB_ZyskiWewnetrzneZryczaltowane.CheckedChanged -= new EventHandler(RB_ZyskiWewnetrzne_CheckedChanged);
                formularz.RB_ZyskiWewnetrzneObliczeniowe.CheckedChanged -= new EventHandler(RB_ZyskiWewnetrzne_CheckedChanged);
                formularz.TB_ZyskiWewnetrzne.TextChanged -= new EventHandler(TB_ZyskiWewnetrzne_TextChanged);
                formularz.LV_ZrodlaZyskow.DoubleClick -= new EventHandler(LV_ZrodlaZyskow_DoubleClick);
                formularz.LV_ZrodlaZyskow.KeyDown -= new KeyEventHandler(LV_ZrodlaZyskow_KeyDown);
                formularz.B_DodajZrodloZyskow.Click -= new EventHandler(B_DodajZrodloZyskow_Click);
                formularz.B_UsunZrodloZyskow.Click -= new EventHandler(B_UsunZrodloZyskow_Click);

                formularz.RB_ZyskiSloneczneZryczaltowane.CheckedChanged -= new EventHandler(RB_ZyskiSloneczne_CheckedChanged);
                formularz.RB_ZyskiSloneczneObliczeniowe.CheckedChanged -= new EventHandler(RB_ZyskiSloneczne_CheckedChanged);
                formularz.TB_ZyskiSloneczne_1.TextChanged -= new EventHandler(TB_ZyskiSloneczne_1_TextChanged);
                formularz.TB_ZyskiSloneczne_2.TextChanged -= new EventHandler(TB_ZyskiSloneczne_2_TextChanged);
                formularz.TB_ZyskiSloneczne_3.TextChanged -= new EventHandler(TB_ZyskiSloneczne_3_TextChanged);
                formularz.TB_ZyskiSloneczne_4.TextChanged -= new EventHandler(TB_ZyskiSloneczne_4_TextChanged);
                formularz.TB_ZyskiSloneczne_5.TextChanged -= new EventHandler(TB_ZyskiSloneczne_5_TextChanged);
                formularz.TB_ZyskiSloneczne_6.TextChanged -= new EventHandler(TB_ZyskiSloneczne_6_TextChanged);
                formularz.TB_ZyskiSloneczne_7.TextChanged -= new EventHandler(TB_ZyskiSloneczne_7_TextChanged);
                formularz.TB_ZyskiSloneczne_8.TextChanged -= new EventHandler(TB_ZyskiSloneczne_8_TextChanged);
                formularz.TB_ZyskiSloneczne_9.TextChanged -= new EventHandler(TB_ZyskiSloneczne_9_TextChanged);
                formularz.TB_ZyskiSloneczne_10.TextChanged -= new EventHandler(TB_ZyskiSloneczne_10_TextChanged);
                formularz.TB_ZyskiSloneczne_11.TextChanged -= new EventHandler(TB_ZyskiSloneczne_11_TextChanged);
                formularz.TB_ZyskiSloneczne_12.TextChanged -= new EventHandler(TB_ZyskiSloneczne_12_TextChanged);

                formularz.LV_Otwory.DoubleClick -= new EventHandler(LV_Otwory_DoubleClick);
                formularz.LV_Otwory.KeyDown -= new KeyEventHandler(LV_Otwory_KeyDown);
                formularz.B_DodajOtwor.Click -= new EventHandler(B_DodajOtwor_Click);
                formularz.B_KopiujOtwor.Click -= new EventHandler(B_KopiujOtwor_Click);
                formularz.B_KopiujZaznaczonyOtwor.Click -= new EventHandler(B_KopiujZaznaczonyOtwor_Click);
                formularz.B_UsunOtwor.Click -= new EventHandler(B_UsunOtwor_Click);

                formularz.B_OK.Click -= new EventHandler(B_OK_Click);

                formularz.FormClosing -= new FormClosingEventHandler(formularz_FormClosing);
            }
        }
        /// <summary>
        /// Links the model that every handler edits; a model of another type gives null through the
        /// 'as' cast, and the handlers would then throw.
        /// </summary>
        public override void PodlinkujObiektDanych(KlasaModelu obiektDanych)
        {
            zyski = obiektDanych as ZyskiWprzyleglejStrefie;
        }
        #endregion metody
    }
}
