using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALLARA.Model;
using ALLARA.Widok;

namespace ALLARA.Kontroler
{
    partial class K_Pomieszczenie : KlasaKontrolna
    {
        /// <summary>
        /// Edits the selected ventilation source through a deep copy and acts only when exactly one
        /// row is selected, so with none or several selected nothing happens. The row index is
        /// reused as the index into pomieszczenie.ZrodlaCieplaNaWent, so the list view and the
        /// model list must keep the same order.
        /// </summary>
        private void LV_ZrodlaCieplaWent_DoubleClick(object sender, EventArgs e)
        {
            if (formularz.LV_ZrodlaCieplaWent.SelectedIndices.Count == 1)
            {
                int poz = formularz.LV_ZrodlaCieplaWent.SelectedIndices[0];

                ZrodloCieplaNaCOlubWent stareZrodloCieplaWent = pomieszczenie.ZrodlaCieplaNaWent[poz];
                // Clone supplies the copy's values, and the two lists below are then rebuilt with
                // cloned items. The copy therefore holds its own list objects, and changes made in
                // the dialog to network segments or capacity elements do not land in the
                // original's lists.
                ZrodloCieplaNaCOlubWent noweZrodloCieplaWent = (ZrodloCieplaNaCOlubWent)stareZrodloCieplaWent.Clone();

                noweZrodloCieplaWent.OdcinkiSieci = new List<OdcinekSieci>();
                foreach (OdcinekSieci odcinek in stareZrodloCieplaWent.OdcinkiSieci)
                {
                    noweZrodloCieplaWent.OdcinkiSieci.Add((OdcinekSieci)odcinek.Clone());
                }

                noweZrodloCieplaWent.ElementyPojemnosciowe = new List<ElementPojemnosciowy>();
                foreach (ElementPojemnosciowy element in stareZrodloCieplaWent.ElementyPojemnosciowe)
                {
                    noweZrodloCieplaWent.ElementyPojemnosciowe.Add((ElementPojemnosciowy)element.Clone());
                }

                // The first argument joins the premises and room names, e.g. "M1" and "Kuchnia"
                // give "M1 / Kuchnia". The building's KlasaWgNfos and
                // RodzajBudynkuMieszkalnegoNfos are handed to the form as they stand.
                FormularzZrodloCiepla form = new FormularzZrodloCiepla(lokalPomieszczenia.NazwaLokalu + " / " + pomieszczenie.Nazwa, budynek.KlasaWgNfos, budynek.RodzajBudynkuMieszkalnegoNfos);
                K_ZrodloCiepla kontroler = new K_ZrodloCiepla();
                // Binding order matters: the controller links the form controls to the copy, the
                // form subscribes to the copy's properties, and only then does
                // OdswiezWszystkieDane run, so anything it raises reaches both listeners.
                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, noweZrodloCieplaWent);
                form.ZasubskrybujSieNaWlasciwosci(noweZrodloCieplaWent);
                noweZrodloCieplaWent.OdswiezWszystkieDane();

                // ShowDialog blocks until the form closes. On any result other than OK the copy is
                // dropped and the list keeps the original object untouched.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Propagation runs before the swap. The original is still in the list, still
                    // holds the pre-edit values and is what the identity checks compare against,
                    // while the reference check inside the update method keeps it from being
                    // treated as its own duplicate.
                    AktualizujZrodlaCieplaCOlubWent(stareZrodloCieplaWent, noweZrodloCieplaWent, oryginalnaNazwa, lokalPomieszczenia);
                    // Replaces the entry at the same index with the edited copy, so the original
                    // object leaves the model.
                    pomieszczenie.PodmienZrodloCieplaNaWent(poz, noweZrodloCieplaWent);
                    // Re-selects and focuses the same row and scrolls it into view, so the
                    // replaced source stays highlighted.
                    formularz.LV_ZrodlaCieplaWent.SelectedIndices.Add(poz);
                    formularz.LV_ZrodlaCieplaWent.FocusedItem = formularz.LV_ZrodlaCieplaWent.Items[poz];
                    formularz.LV_ZrodlaCieplaWent.EnsureVisible(poz);
                    formularz.LV_ZrodlaCieplaWent.Focus();
                    pomieszczenie.OdswiezZrodlaCieplaNaCO();

                    //Tu kontrola czy nie zmienila sie nazwa źródła żeby ją zmienić w innych miejscach
                    if (stareZrodloCieplaWent.Nazwa != noweZrodloCieplaWent.Nazwa)
                    {
                        // Records the rename together with the premises and room names and the
                        // room-ventilation kind. The old name is still readable here because the
                        // dialog edited the copy, not stareZrodloCieplaWent.
                        OptySynchro.lista.Add(new NazwySynchronizowanychElementow(stareZrodloCieplaWent.Nazwa, noweZrodloCieplaWent.Nazwa, lokalPomieszczenia.NazwaLokalu, pomieszczenie.Nazwa, RodzajeZrodelCiepla.WentylacjaPomieszczenie, RodzajeSynchronizowanychElementow.ZrodloCOlubWent));
                    }
                }

                // Unsubscribing runs after both OK and cancel, so neither the form nor the
                // controller keeps listening to the copy once the dialog is gone.
                form.OdsubskrybujSieOdWlasciwosci();
                kontroler.OdsubskrybujSieOdKontrolek();
            }
        }

        //Jesli nastapily jakies zmiany aktualizuje wszelkie wystapienia bedacego w wyborze uzytkownika
        private void AktualizujZrodlaChlodu(ZrodloChlodu oryginal, ZrodloChlodu kopia,
            string oryginalnaNazwaPomieszczenia, Lokal lokalPomieszczenia)
        {
            // Tri-state answer per scope. Nieokreslono means the user has not been asked yet, Tak
            // means every further match is updated without asking, and Nie means the rest of the
            // scope is skipped. Example: three matches in other rooms and a Yes on the first
            // prompt update all three with one question, while a No leaves all three as they were.
            Bool3 czyAktualizowacWszystkie = Bool3.Nieokreslono;
            // Becomes true only if the scope outside the edited room was accepted, and it then
            // drives globalnaAktualizacja at the end.
            bool czyWystapilaGlobalnaModyfikacja = false;

            // When original and copy are identical there is nothing to propagate, so the method
            // returns before any prompt is shown.
            if (oryginal.CzyIdentyczny(kopia))
            {
                //Uzytkownik wywolal formularz ale nie nacisnął klawisza Ok - nie aktualizuj
                return;
            }
            else //musimy dokonac aktualizacji
            {
                //najpierw w aktualnie wybranym pomieszczeniu
                for (int k = 0; k < pomieszczenie.ZrodlaChlodu.Count; k++)
                {
                    // The original itself is excluded by reference. Other entries match when
                    // CzyIdentyczny finds them equal to the original's pre-edit values.
                    if (pomieszczenie.ZrodlaChlodu[k] != oryginal && pomieszczenie.ZrodlaChlodu[k].CzyIdentyczny(oryginal))
                    {
                        if (czyAktualizowacWszystkie == Bool3.Tak)
                        {
                            AktualizujZrodloChlodu(pomieszczenie.ZrodlaChlodu[k], kopia);
                        }
                        else if (czyAktualizowacWszystkie == Bool3.Nieokreslono)
                        {
                            // Yes updates this match at once and switches the scope to Tak. The
                            // default button is the first one, Yes.
                            if (MessageBox.Show("W aktualnie edytowanym pomieszczeniu istnieją inne źródła chłodu identyczne ze zmienionym. Czy chcesz je zaktualizować?",
                                Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                AktualizujZrodloChlodu(pomieszczenie.ZrodlaChlodu[k], kopia);
                                czyAktualizowacWszystkie = Bool3.Tak;
                            }
                            else
                            {
                                // Answering No stops prompts for this room's remaining matches.
                                // The other-rooms scope below still asks its own question.
                                czyAktualizowacWszystkie = Bool3.Nie;
                            }
                        }
                    }
                }//for

                // Resets the answer so the other-rooms scope gets a separate question, independent
                // of the reply given for this room.
                czyAktualizowacWszystkie = Bool3.Nieokreslono;

                //Wszystkie pomieszczenia
                foreach (Lokal lok in Program.certyfikat.budynek.Lokale)
                {
                    foreach (Pomieszczenie pokoj in lok.Pomieszczenia)
                    {
                        // The edited room is recognised by its premises object plus its original
                        // room name and is skipped, because its duplicates were handled in the
                        // first loop.
                        if (lok == lokalPomieszczenia && pokoj.Nazwa == oryginalnaNazwaPomieszczenia)
                        {
                            //jest to edytowane pomieszczenie więc już je zmodyfikowano
                            continue;
                        }
                        else
                        {
                            for (int k = 0; k < pokoj.ZrodlaChlodu.Count; k++)
                            {
                                // No reference exclusion is needed here since the original sits in
                                // the skipped room, so every identical cooling source in the other
                                // rooms is a candidate.
                                if (pokoj.ZrodlaChlodu[k].CzyIdentyczny(oryginal))
                                {
                                    if (czyAktualizowacWszystkie == Bool3.Tak)
                                    {
                                        AktualizujZrodloChlodu(pokoj.ZrodlaChlodu[k], kopia);
                                    }
                                    else if (czyAktualizowacWszystkie == Bool3.Nieokreslono)
                                    {
                                        // The prompt warns that accepting makes the current room's
                                        // edit impossible to cancel, because matching sources in
                                        // other rooms are overwritten immediately, one by one, as
                                        // the loop proceeds.
                                        if (MessageBox.Show("W innych pomieszczeniach lokali istnieją źródła chłodu identyczne ze zmienionym. Czy chcesz je zaktualizować?\n" +
                                           "UWAGA! Jeśli zdecydujesz się na aktualizację, to nie będziesz mógł anulować zmian wprowadzonych w aktualnie edytowanym pomieszczeniu.",
                                            Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                            MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                        {
                                            AktualizujZrodloChlodu(pokoj.ZrodlaChlodu[k], kopia);
                                            czyAktualizowacWszystkie = Bool3.Tak;
                                        }
                                        else
                                        {
                                            czyAktualizowacWszystkie = Bool3.Nie;
                                        }
                                    }
                                }

                            }//for
                        }
                    }//for
                }//for
                // Only the other-rooms scope counts as a global change. Duplicates updated inside
                // the edited room do not set globalnaAktualizacja.
                if (czyAktualizowacWszystkie == Bool3.Tak)
                {
                    czyWystapilaGlobalnaModyfikacja = true;
                }

                if (czyWystapilaGlobalnaModyfikacja)
                {
                    // This method only ever sets the shared flag to true and never clears it.
                    globalnaAktualizacja = true;
                }
            }
        }//AktualizujZrodlaChlodu

        //Jesli nastapily jakies zmiany aktualizuje wszelkie wystapienia bedacego w wyborze uzytkownika
        private void AktualizujZrodlaCieplaCOlubWent(ZrodloCieplaNaCOlubWent oryginal, ZrodloCieplaNaCOlubWent kopia, string oryginalnaNazwaPomieszczenia, Lokal lokalPomieszczenia)
        {
            // Same tri-state scheme as for cooling sources, but here six scopes are walked in
            // order: this room's CO sources, this room's ventilation sources, every premises'
            // shared CO sources, every premises' shared ventilation sources, then the CO and
            // ventilation sources of all other rooms. The answer is reset before each scope, so
            // the user can be asked up to six times.
            Bool3 czyAktualizowacWszystkie = Bool3.Nieokreslono;
            bool czyWystapilaGlobalnaModyfikacja = false;

            // Returning on an unchanged copy keeps the user from being asked about duplicates when
            // nothing was actually edited.
            if (oryginal.CzyIdentyczny(kopia))
            {
                //Uzytkownik wywolal formularz ale nie nacisnął klawisza Ok - nie aktualizuj
                return;
            }
            else //musimy dokonac aktualizacji
            {
                //najpierw w aktualnie wybranym pomieszczeniu
                for (int k = 0; k < pomieszczenie.ZrodlaCieplaNaCO.Count; k++)
                {
                    // Entries are compared with the original, not with the copy. The original
                    // itself is never modified here, so every scope matches against the same
                    // pre-edit values even after earlier scopes were updated.
                    if (pomieszczenie.ZrodlaCieplaNaCO[k] != oryginal && pomieszczenie.ZrodlaCieplaNaCO[k].CzyIdentyczny(oryginal))
                    {
                        // Once the user has said Yes in this scope, later matches are updated
                        // without another prompt.
                        if (czyAktualizowacWszystkie == Bool3.Tak)
                        {
                            AktualizujZrodloCieplaCOlubWent(pomieszczenie.ZrodlaCieplaNaCO[k], kopia);

                            //Tu kontrola czy nie zmienila sie nazwa źródła żeby ją zmienić w innych miejscach
                            if (oryginal.Nazwa != kopia.Nazwa)
                            {
                                // Each updated duplicate adds its own rename record. The
                                // COpomieszczenie kind and the current room name mark it as a room
                                // CO source of this room.
                                OptySynchro.lista.Add(new NazwySynchronizowanychElementow(oryginal.Nazwa, kopia.Nazwa, lokalPomieszczenia.NazwaLokalu, pomieszczenie.Nazwa, RodzajeZrodelCiepla.COpomieszczenie, RodzajeSynchronizowanychElementow.ZrodloCOlubWent));
                            }
                        }
                        else if (czyAktualizowacWszystkie == Bool3.Nieokreslono)
                        {
                            if (MessageBox.Show("W aktualnie edytowanym pomieszczeniu istnieją indywidualne źródła na c.o. identyczne ze zmienionym. Czy chcesz je zaktualizować?",
                                Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                AktualizujZrodloCieplaCOlubWent(pomieszczenie.ZrodlaCieplaNaCO[k], kopia);

                                //Tu kontrola czy nie zmienila sie nazwa źródła żeby ją zmienić w innych miejscach
                                if (oryginal.Nazwa != kopia.Nazwa)
                                {
                                    OptySynchro.lista.Add(new NazwySynchronizowanychElementow(oryginal.Nazwa, kopia.Nazwa, lokalPomieszczenia.NazwaLokalu, pomieszczenie.Nazwa, RodzajeZrodelCiepla.COpomieszczenie, RodzajeSynchronizowanychElementow.ZrodloCOlubWent));
                                }
                                // Setting Tak after the first update makes the rest of this scope
                                // update silently.
                                czyAktualizowacWszystkie = Bool3.Tak;
                            }
                            else
                            {
                                czyAktualizowacWszystkie = Bool3.Nie;
                            }
                        }
                    }
                }//for

                // New scope, new question: the room's ventilation list is checked whatever answer
                // was given for its CO list.
                czyAktualizowacWszystkie = Bool3.Nieokreslono;

                // The edited ventilation source is itself in this list, so the reference check on
                // the next line is what keeps it from being updated as its own duplicate.
                for (int k = 0; k < pomieszczenie.ZrodlaCieplaNaWent.Count; k++)
                {
                    if (pomieszczenie.ZrodlaCieplaNaWent[k] != oryginal && pomieszczenie.ZrodlaCieplaNaWent[k].CzyIdentyczny(oryginal))
                    {
                        if (czyAktualizowacWszystkie == Bool3.Tak)
                        {
                            AktualizujZrodloCieplaCOlubWent(pomieszczenie.ZrodlaCieplaNaWent[k], kopia);

                            //Tu kontrola czy nie zmienila sie nazwa źródła żeby ją zmienić w innych miejscach
                            if (oryginal.Nazwa != kopia.Nazwa)
                            {
                                OptySynchro.lista.Add(new NazwySynchronizowanychElementow(oryginal.Nazwa, kopia.Nazwa, lokalPomieszczenia.NazwaLokalu, pomieszczenie.Nazwa, RodzajeZrodelCiepla.WentylacjaPomieszczenie, RodzajeSynchronizowanychElementow.ZrodloCOlubWent));
                            }
                        }
                        else if (czyAktualizowacWszystkie == Bool3.Nieokreslono)
                        {
                            if (MessageBox.Show("W aktualnie edytowanym pomieszczeniu istnieją indywidualne źródła na wentylację identyczne ze zmienionym. Czy chcesz je zaktualizować?",
                                Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                AktualizujZrodloCieplaCOlubWent(pomieszczenie.ZrodlaCieplaNaWent[k], kopia);

                                //Tu kontrola czy nie zmienila sie nazwa źródła żeby ją zmienić w innych miejscach
                                if (oryginal.Nazwa != kopia.Nazwa)
                                {
                                    OptySynchro.lista.Add(new NazwySynchronizowanychElementow(oryginal.Nazwa, kopia.Nazwa, lokalPomieszczenia.NazwaLokalu, pomieszczenie.Nazwa, RodzajeZrodelCiepla.WentylacjaPomieszczenie, RodzajeSynchronizowanychElementow.ZrodloCOlubWent));
                                }
                                czyAktualizowacWszystkie = Bool3.Tak;
                            }
                            else
                            {
                                czyAktualizowacWszystkie = Bool3.Nie;
                            }
                        }
                    }
                }//for

                // From here on the scopes touch premises and other rooms, and an accepted one
                // marks the change as global.
                czyAktualizowacWszystkie = Bool3.Nieokreslono;

                //Wszystkie lokale
                foreach (Lokal lok in Program.certyfikat.budynek.Lokale)
                {
                    // Premises-level lists contain no edited entry to exclude, so every identical
                    // source is a candidate.
                    for (int k = 0; k < lok.ZrodlaCieplaNaCO.Count; k++)
                    {
                        if (lok.ZrodlaCieplaNaCO[k].CzyIdentyczny(oryginal))
                        {
                            if (czyAktualizowacWszystkie == Bool3.Tak)
                            {
                                AktualizujZrodloCieplaCOlubWent(lok.ZrodlaCieplaNaCO[k], kopia);

                                //Tu kontrola czy nie zmienila sie nazwa źródła żeby ją zmienić w innych miejscach
                                if (oryginal.Nazwa != kopia.Nazwa)
                                {
                                    // Premises-level rename records carry an empty room name,
                                    // since the source belongs to the premises rather than to a
                                    // room.
                                    OptySynchro.lista.Add(new NazwySynchronizowanychElementow(oryginal.Nazwa, kopia.Nazwa, lok.NazwaLokalu, "", RodzajeZrodelCiepla.COlokal, RodzajeSynchronizowanychElementow.ZrodloCOlubWent));
                                }                                
                            }
                            else if (czyAktualizowacWszystkie == Bool3.Nieokreslono)
                            {
                                if (MessageBox.Show("W lokalach istnieją wspólne źródła na c.o. identyczne ze zmienionym. Czy chcesz je zaktualizować?\n" +
                                   "UWAGA! Jeśli zdecydujesz się na aktualizację, to nie będziesz mógł anulować zmian wprowadzonych w aktualnie edytowanym pomieszczeniu.",
                                    Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    AktualizujZrodloCieplaCOlubWent(lok.ZrodlaCieplaNaCO[k], kopia);

                                    //Tu kontrola czy nie zmienila sie nazwa źródła żeby ją zmienić w innych miejscach
                                    if (oryginal.Nazwa != kopia.Nazwa)
                                    {
                                        OptySynchro.lista.Add(new NazwySynchronizowanychElementow(oryginal.Nazwa, kopia.Nazwa, lok.NazwaLokalu, "", RodzajeZrodelCiepla.COlokal, RodzajeSynchronizowanychElementow.ZrodloCOlubWent));
                                    }                                    
                                    czyAktualizowacWszystkie = Bool3.Tak;
                                }
                                else
                                {
                                    czyAktualizowacWszystkie = Bool3.Nie;
                                }
                            }
                        }
                    }//for
                }//for

                // Checked after each building-wide scope because the answer variable is reset
                // before the next one. Once true, czyWystapilaGlobalnaModyfikacja stays true for
                // the rest of the call.
                if (czyAktualizowacWszystkie == Bool3.Tak)
                {
                    czyWystapilaGlobalnaModyfikacja = true;
                }

                czyAktualizowacWszystkie = Bool3.Nieokreslono;

                //Wszystkie lokale
                foreach (Lokal lok in Program.certyfikat.budynek.Lokale)
                {
                    for (int k = 0; k < lok.ZrodlaCieplaNaWent.Count; k++)
                    {
                        if (lok.ZrodlaCieplaNaWent[k].CzyIdentyczny(oryginal))
                        {
                            if (czyAktualizowacWszystkie == Bool3.Tak)
                            {
                                AktualizujZrodloCieplaCOlubWent(lok.ZrodlaCieplaNaWent[k], kopia);

                                //Tu kontrola czy nie zmienila sie nazwa źródła żeby ją zmienić w innych miejscach
                                if (oryginal.Nazwa != kopia.Nazwa)
                                {
                                    OptySynchro.lista.Add(new NazwySynchronizowanychElementow(oryginal.Nazwa, kopia.Nazwa, lok.NazwaLokalu, "", RodzajeZrodelCiepla.WentylacjaLokal, RodzajeSynchronizowanychElementow.ZrodloCOlubWent));
                                }
                            }
                            else if (czyAktualizowacWszystkie == Bool3.Nieokreslono)
                            {
                                if (MessageBox.Show("W lokalach istnieją wspólne źródła na wentylację identyczne ze zmienionym. Czy chcesz je zaktualizować?\n" +
                                   "UWAGA! Jeśli zdecydujesz się na aktualizację, to nie będziesz mógł anulować zmian wprowadzonych w aktualnie edytowanym pomieszczeniu.",
                                   Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                   MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    AktualizujZrodloCieplaCOlubWent(lok.ZrodlaCieplaNaWent[k], kopia);

                                    //Tu kontrola czy nie zmienila sie nazwa źródła żeby ją zmienić w innych miejscach
                                    if (oryginal.Nazwa != kopia.Nazwa)
                                    {
                                        OptySynchro.lista.Add(new NazwySynchronizowanychElementow(oryginal.Nazwa, kopia.Nazwa, lok.NazwaLokalu, "", RodzajeZrodelCiepla.WentylacjaLokal, RodzajeSynchronizowanychElementow.ZrodloCOlubWent));
                                    }
                                    czyAktualizowacWszystkie = Bool3.Tak;
                                }
                                else
                                {
                                    czyAktualizowacWszystkie = Bool3.Nie;
                                }
                            }
                        }
                    }//for
                }//for

                if (czyAktualizowacWszystkie == Bool3.Tak)
                {
                    czyWystapilaGlobalnaModyfikacja = true;
                }

                czyAktualizowacWszystkie = Bool3.Nieokreslono;

                //Wszystkie pomieszczenia
                foreach (Lokal lok in Program.certyfikat.budynek.Lokale)
                {
                    foreach (Pomieszczenie pokoj in lok.Pomieszczenia)
                    {
                        // Same skip rule as in the cooling method: the edited room's own lists
                        // were already covered by the first two scopes.
                        if (lok == lokalPomieszczenia && pokoj.Nazwa == oryginalnaNazwaPomieszczenia)
                        {
                            //jest to edytowane pomieszczenie więc już je zmodyfikowano
                            continue;
                        }
                        else
                        {
                            // Other rooms are compared without a reference check, because the
                            // original belongs to the skipped room.
                            for (int k = 0; k < pokoj.ZrodlaCieplaNaCO.Count; k++)
                            {
                                if (pokoj.ZrodlaCieplaNaCO[k].CzyIdentyczny(oryginal))
                                {
                                    if (czyAktualizowacWszystkie == Bool3.Tak)
                                    {
                                        AktualizujZrodloCieplaCOlubWent(pokoj.ZrodlaCieplaNaCO[k], kopia);

                                        //Tu kontrola czy nie zmienila sie nazwa źródła żeby ją zmienić w innych miejscach
                                        if (oryginal.Nazwa != kopia.Nazwa)
                                        {
                                            OptySynchro.lista.Add(new NazwySynchronizowanychElementow(oryginal.Nazwa, kopia.Nazwa, lok.NazwaLokalu, pokoj.Nazwa, RodzajeZrodelCiepla.COpomieszczenie, RodzajeSynchronizowanychElementow.ZrodloCOlubWent));
                                        }                                        
                                    }
                                    else if (czyAktualizowacWszystkie == Bool3.Nieokreslono)
                                    {
                                        if (MessageBox.Show("W innych pomieszczeniach lokali istnieją indywidualne źródła na c.o. identyczne ze zmienionym. Czy chcesz je zaktualizować?\n" +
                                            "UWAGA! Jeśli zdecydujesz się na aktualizację, to nie będziesz mógł anulować zmian wprowadzonych w aktualnie edytowanym pomieszczeniu.",
                                            Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                            MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                        {
                                            AktualizujZrodloCieplaCOlubWent(pokoj.ZrodlaCieplaNaCO[k], kopia);

                                            //Tu kontrola czy nie zmienila sie nazwa źródła żeby ją zmienić w innych miejscach
                                            if (oryginal.Nazwa != kopia.Nazwa)
                                            {
                                                OptySynchro.lista.Add(new NazwySynchronizowanychElementow(oryginal.Nazwa, kopia.Nazwa, lok.NazwaLokalu, pokoj.Nazwa, RodzajeZrodelCiepla.COpomieszczenie, RodzajeSynchronizowanychElementow.ZrodloCOlubWent));
                                            }
                                            czyAktualizowacWszystkie = Bool3.Tak;
                                        }
                                        else
                                        {
                                            czyAktualizowacWszystkie = Bool3.Nie;
                                        }
                                    }
                                }
                            }//for
                        }
                    }//for
                }//for

                if (czyAktualizowacWszystkie == Bool3.Tak)
                {
                    czyWystapilaGlobalnaModyfikacja = true;
                }

                czyAktualizowacWszystkie = Bool3.Nieokreslono;

                //Wszystkie pomieszczenia
                foreach (Lokal lok in Program.certyfikat.budynek.Lokale)
                {
                    foreach (Pomieszczenie pokoj in lok.Pomieszczenia)
                    {
                        if (lok == lokalPomieszczenia && pokoj.Nazwa == oryginalnaNazwaPomieszczenia)
                        {
                            //jest to edytowane pomieszczenie więc już je zmodyfikowano
                            continue;
                        }
                        else
                        {
                            for (int k = 0; k < pokoj.ZrodlaCieplaNaWent.Count; k++)
                            {
                                if (pokoj.ZrodlaCieplaNaWent[k].CzyIdentyczny(oryginal))
                                {
                                    if (czyAktualizowacWszystkie == Bool3.Tak)
                                    {
                                        AktualizujZrodloCieplaCOlubWent(pokoj.ZrodlaCieplaNaWent[k], kopia);

                                        //Tu kontrola czy nie zmienila sie nazwa źródła żeby ją zmienić w innych miejscach
                                        if (oryginal.Nazwa != kopia.Nazwa)
                                        {
                                            OptySynchro.lista.Add(new NazwySynchronizowanychElementow(oryginal.Nazwa, kopia.Nazwa, lok.NazwaLokalu, pokoj.Nazwa, RodzajeZrodelCiepla.WentylacjaPomieszczenie, RodzajeSynchronizowanychElementow.ZrodloCOlubWent));
                                        }
                                    }
                                    else if (czyAktualizowacWszystkie == Bool3.Nieokreslono)
                                    {
                                        if (MessageBox.Show("W innych pomieszczeniach lokali istnieją indywidualne źródła na wentylację identyczne ze zmienionym. Czy chcesz je zaktualizować?\n" +
                                            "UWAGA! Jeśli zdecydujesz się na aktualizację, to nie będziesz mógł anulować zmian wprowadzonych w aktualnie edytowanym pomieszczeniu.",
                                            Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                            MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                        {
                                            AktualizujZrodloCieplaCOlubWent(pokoj.ZrodlaCieplaNaWent[k], kopia);

                                            //Tu kontrola czy nie zmienila sie nazwa źródła żeby ją zmienić w innych miejscach
                                            if (oryginal.Nazwa != kopia.Nazwa)
                                            {
                                                OptySynchro.lista.Add(new NazwySynchronizowanychElementow(oryginal.Nazwa, kopia.Nazwa, lok.NazwaLokalu, pokoj.Nazwa, RodzajeZrodelCiepla.WentylacjaPomieszczenie, RodzajeSynchronizowanychElementow.ZrodloCOlubWent));
                                            }                                            
                                            czyAktualizowacWszystkie = Bool3.Tak;
                                        }
                                        else
                                        {
                                            czyAktualizowacWszystkie = Bool3.Nie;
                                        }
                                    }
                                }
                            }//for
                        }
                    }//for
                }//for

                if (czyAktualizowacWszystkie == Bool3.Tak)
                {
                    czyWystapilaGlobalnaModyfikacja = true;
                }

                // The shared flag is set at the end if any of the four building-wide scopes was
                // accepted. Answers given only for the edited room's own lists leave it unchanged.
                if (czyWystapilaGlobalnaModyfikacja)
                {
                    globalnaAktualizacja = true;
                }
            }
        }//AktualizujZrodlaCieplaCOlubWent

        /// <summary>
        /// Overwrites the target's data with the template's values and freshly cloned network
        /// segments and capacity elements, so each updated duplicate ends up with its own lists
        /// rather than the template's. Nazwa is copied too, so a duplicate follows a rename, and
        /// callers record that rename in OptySynchro.lista separately.
        /// </summary>
        private void AktualizujZrodloCieplaCOlubWent(ZrodloCieplaNaCOlubWent doModyfikacji, ZrodloCieplaNaCOlubWent wzorzec)
        {
            doModyfikacji.Producent = wzorzec.Producent;
            doModyfikacji.NosnikEnergiiKoncowej = wzorzec.NosnikEnergiiKoncowej;
            doModyfikacji.WspolczynnikNakladu_w = wzorzec.WspolczynnikNakladu_w;
            doModyfikacji.RodzajPaliwaWgNfos = wzorzec.RodzajPaliwaWgNfos;
            doModyfikacji.Nazwa = wzorzec.Nazwa;
            doModyfikacji.SprawnoscWytworzenia = wzorzec.SprawnoscWytworzenia;
            doModyfikacji.SprawnoscWytworzeniaZnormalizowana = wzorzec.SprawnoscWytworzeniaZnormalizowana;
            doModyfikacji.SprawnoscWytworzeniaMniejszaO = wzorzec.SprawnoscWytworzeniaMniejszaO;
            doModyfikacji.SprawnosciObliczeniowe = wzorzec.SprawnosciObliczeniowe;
            doModyfikacji.SprawnoscAkumulacji = wzorzec.SprawnoscAkumulacji;
            doModyfikacji.SprawnoscTransportu = wzorzec.SprawnoscTransportu;

            // Assigning new lists instead of clearing the old ones leaves any list object the
            // target previously held as it was.
            doModyfikacji.OdcinkiSieci = new List<OdcinekSieci>();
            foreach (OdcinekSieci odcinek in wzorzec.OdcinkiSieci)
            {
                doModyfikacji.OdcinkiSieci.Add((OdcinekSieci)odcinek.Clone());
            }

            doModyfikacji.ElementyPojemnosciowe = new List<ElementPojemnosciowy>();
            foreach (ElementPojemnosciowy element in wzorzec.ElementyPojemnosciowe)
            {
                doModyfikacji.ElementyPojemnosciowe.Add((ElementPojemnosciowy)element.Clone());
            }

            doModyfikacji.SprawnoscRegulacjiIwykorzystania = wzorzec.SprawnoscRegulacjiIwykorzystania;
        }//AktualizujZrodloCieplaCOlubWent

        /// <summary>
        /// Copies the name, energy carrier, factor, efficiencies and the ESEER and EER values of a
        /// cooling source from the template onto the target. Unlike the heat-source version there
        /// are no lists to rebuild, and its caller makes no rename record.
        /// </summary>
        private void AktualizujZrodloChlodu(ZrodloChlodu doModyfikacji, ZrodloChlodu wzorzec)
        {
            doModyfikacji.Nazwa = wzorzec.Nazwa;            
            
            doModyfikacji.NosnikEnergiiKoncowej = wzorzec.NosnikEnergiiKoncowej;
            doModyfikacji.WspolczynnikNakladu_w = wzorzec.WspolczynnikNakladu_w;            
            
            doModyfikacji.SprawnoscAkumulacji = wzorzec.SprawnoscAkumulacji;
            doModyfikacji.SprawnoscTransportu = wzorzec.SprawnoscTransportu;
            doModyfikacji.SprawnoscRegulacjiIwykorzystania = wzorzec.SprawnoscRegulacjiIwykorzystania;

            doModyfikacji.WspESEER = wzorzec.WspESEER;
            doModyfikacji.CzyESEERobliczeniowy = wzorzec.CzyESEERobliczeniowy;

            doModyfikacji.WspEER100 = wzorzec.WspEER100;
            doModyfikacji.WspEER75 = wzorzec.WspEER75;
            doModyfikacji.WspEER50 = wzorzec.WspEER50;
            doModyfikacji.WspEER25 = wzorzec.WspEER25;
        }//AktualizujZrodloChlodu

        /// <summary>
        /// Adds a new ventilation source: a fresh object is bound to the dialog and appended to the
        /// room only on OK, and on cancel it is discarded. No propagation runs, since there is no
        /// earlier version to compare against.
        /// </summary>
        private void B_DodajZrodloWent_Click(object sender, EventArgs e)
        {
            ZrodloCieplaNaCOlubWent noweZrodloCieplaWent = new ZrodloCieplaNaCOlubWent();
            
            FormularzZrodloCiepla form = new FormularzZrodloCiepla(lokalPomieszczenia.NazwaLokalu + " / " + pomieszczenie.Nazwa, budynek.KlasaWgNfos, budynek.RodzajBudynkuMieszkalnegoNfos);
            K_ZrodloCiepla kontroler = new K_ZrodloCiepla();
            kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, noweZrodloCieplaWent);
            form.ZasubskrybujSieNaWlasciwosci(noweZrodloCieplaWent);
            noweZrodloCieplaWent.OdswiezWszystkieDane();
            if (form.ShowDialog() == DialogResult.OK)
            {
                pomieszczenie.DodajZrodloCieplaNaWent(noweZrodloCieplaWent);
            }
            form.OdsubskrybujSieOdWlasciwosci();
            kontroler.OdsubskrybujSieOdKontrolek();
        }

        /// <summary>
        /// Builds a ventilation source from one picked elsewhere in the certificate. The picker
        /// receives the purpose (individual ventilation), the premises name and the room's original
        /// name, and hands back its choice through the out parameter.
        /// </summary>
        private void B_KopiujZrodloWent_Click(object sender, EventArgs e)
        {
            ZrodloCieplaNaCOlubWent zrodloWzorzec = null;
            Program.k_CertyfikatEnergetyczny.ZrodlaCOwentDoSkopiowania(out zrodloWzorzec, PrzeznaczeniaZrodlaCieplaCOwent.WentIndywidualna, lokalPomieszczenia.NazwaLokalu, oryginalnaNazwa);

            // Null means no source came back, so the handler ends without opening the form.
            if (zrodloWzorzec == null) //nie utworzono obiektu
            {
                return;
            }

            //tworzymy kopię aby nie doszlo do niepotrzebnych zmian
            ZrodloCieplaNaCOlubWent noweZrodloCieplaWent = (ZrodloCieplaNaCOlubWent)zrodloWzorzec.Clone();

            // The template may belong to another room or premises, so it is deep-copied the same
            // way as in the edit path, and the dialog then edits only the copy.
            noweZrodloCieplaWent.OdcinkiSieci = new List<OdcinekSieci>();
            foreach (OdcinekSieci odcinek in zrodloWzorzec.OdcinkiSieci)
            {
                noweZrodloCieplaWent.OdcinkiSieci.Add((OdcinekSieci)odcinek.Clone());
            }

            noweZrodloCieplaWent.ElementyPojemnosciowe = new List<ElementPojemnosciowy>();
            foreach (ElementPojemnosciowy element in zrodloWzorzec.ElementyPojemnosciowe)
            {
                noweZrodloCieplaWent.ElementyPojemnosciowe.Add((ElementPojemnosciowy)element.Clone());
            }

            FormularzZrodloCiepla form = new FormularzZrodloCiepla(lokalPomieszczenia.NazwaLokalu + " / " + pomieszczenie.Nazwa, budynek.KlasaWgNfos, budynek.RodzajBudynkuMieszkalnegoNfos);
            K_ZrodloCiepla kontroler = new K_ZrodloCiepla();
            kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, noweZrodloCieplaWent);
            form.ZasubskrybujSieNaWlasciwosci(noweZrodloCieplaWent);            
            noweZrodloCieplaWent.OdswiezWszystkieDane();
            // The copy is appended only on OK. The form is bound to the copy, so the template is
            // not edited through it.
            if (form.ShowDialog() == DialogResult.OK)
            {
                pomieszczenie.DodajZrodloCieplaNaWent(noweZrodloCieplaWent);
            }
            form.OdsubskrybujSieOdWlasciwosci();
            kontroler.OdsubskrybujSieOdKontrolek();           
        }

        /// <summary>
        /// Duplicates the selected ventilation source of this room into a new entry after it is
        /// edited in the dialog. Exactly one row must be selected, and the selected source itself
        /// keeps its values.
        /// </summary>
        private void B_KopiujZaznaczoneZrodloWent_Click(object sender, EventArgs e)
        {
            if (formularz.LV_ZrodlaCieplaWent.SelectedIndices.Count == 1)
            {
                int poz = formularz.LV_ZrodlaCieplaWent.SelectedIndices[0];

                // The selected source serves only as a template: it is cloned below and the dialog
                // never edits it.
                ZrodloCieplaNaCOlubWent zrodloWzorzec = pomieszczenie.ZrodlaCieplaNaWent[poz];
                
                //tworzymy kopię aby nie doszlo do niepotrzebnych zmian
                ZrodloCieplaNaCOlubWent noweZrodloCieplaWent = (ZrodloCieplaNaCOlubWent)zrodloWzorzec.Clone();

                noweZrodloCieplaWent.OdcinkiSieci = new List<OdcinekSieci>();
                foreach (OdcinekSieci odcinek in zrodloWzorzec.OdcinkiSieci)
                {
                    noweZrodloCieplaWent.OdcinkiSieci.Add((OdcinekSieci)odcinek.Clone());
                }

                noweZrodloCieplaWent.ElementyPojemnosciowe = new List<ElementPojemnosciowy>();
                foreach (ElementPojemnosciowy element in zrodloWzorzec.ElementyPojemnosciowe)
                {
                    noweZrodloCieplaWent.ElementyPojemnosciowe.Add((ElementPojemnosciowy)element.Clone());
                }

                FormularzZrodloCiepla form = new FormularzZrodloCiepla(lokalPomieszczenia.NazwaLokalu + " / " + pomieszczenie.Nazwa, budynek.KlasaWgNfos, budynek.RodzajBudynkuMieszkalnegoNfos);
                K_ZrodloCiepla kontroler = new K_ZrodloCiepla();
                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, noweZrodloCieplaWent);
                form.ZasubskrybujSieNaWlasciwosci(noweZrodloCieplaWent);
                noweZrodloCieplaWent.OdswiezWszystkieDane();
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Appended as a new entry. Unlike the double-click path, nothing is replaced
                    // and no duplicates are searched for.
                    pomieszczenie.DodajZrodloCieplaNaWent(noweZrodloCieplaWent);
                }
                form.OdsubskrybujSieOdWlasciwosci();
                kontroler.OdsubskrybujSieOdKontrolek();
            }
        }

        /// <summary>
        /// Copies every shared central-heating source of the premises into this room's ventilation
        /// list in one go, without a dialog. Example: premises with two CO sources add two
        /// ventilation entries, and pressing the button twice adds four.
        /// </summary>
        private void B_KopiujWszystkieZrodlaWent_CO_Click(object sender, EventArgs e)
        {
            if (lokalPomieszczenia.ZrodlaCieplaNaCO.Count > 0)
            {
                ZrodloCieplaNaCOlubWent noweZrodloCieplaWent;

                foreach (ZrodloCieplaNaCOlubWent zrodloWzorzec in lokalPomieszczenia.ZrodlaCieplaNaCO)
                {                    
                    //tworzymy kopię aby nie doszlo do niepotrzebnych zmian
                    noweZrodloCieplaWent = (ZrodloCieplaNaCOlubWent)zrodloWzorzec.Clone();

                    // Each copy gets its own lists of cloned items, so the room's copies share no
                    // list objects with the premises' sources.
                    noweZrodloCieplaWent.OdcinkiSieci = new List<OdcinekSieci>();
                    foreach (OdcinekSieci odcinek in zrodloWzorzec.OdcinkiSieci)
                    {
                        noweZrodloCieplaWent.OdcinkiSieci.Add((OdcinekSieci)odcinek.Clone());
                    }

                    noweZrodloCieplaWent.ElementyPojemnosciowe = new List<ElementPojemnosciowy>();
                    foreach (ElementPojemnosciowy element in zrodloWzorzec.ElementyPojemnosciowe)
                    {
                        noweZrodloCieplaWent.ElementyPojemnosciowe.Add((ElementPojemnosciowy)element.Clone());
                    }

                    // DodajZrodloCieplaNaWent receives the copy, not the premises' object, so the
                    // premises list keeps its own entries.
                    pomieszczenie.DodajZrodloCieplaNaWent(noweZrodloCieplaWent);
                }
            }
            else
            {
                // An empty premises list only produces an on-screen warning, and the room's list
                // is left unchanged.
                Loger.LogujEkran("Brak źródeł ciepła na c.o. do skopiowania", IstotnosciLogow.Ostrzezenie);
            }
        }//B_KopiujWszystkieZrodlaWent_CO_Click
    }
}
