/*
 * Connects a dialog form to one optimisation record (either a single optimised partition or a
 * group of partitions) so that every control edit is written straight into that record.
 * PodlinkujObiektDanych stores the record, and ZasubskrybujSieNaKontrolki stores the form and
 * hooks its events. Because the handlers dereference the record, it must be linked before any
 * control event fires. OdswiezMostkiLiniowe rebuilds the record's linear-bridge list from the
 * computed partitions, using per-entry counters. The bridge buttons edit, delete or restore
 * entries in that list. OK accepts the dialog only after a name-uniqueness check and the record's
 * own validation, and any other close asks for confirmation first.
 */
using System;
using ALLARA.Widok;
using ALLARA.Model;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ALLARA.Kontroler
{
    /// <summary>
    /// Controller for the optimisation-parameters dialog. It keeps the edited record, the form, the
    /// optimisation container (used for name checks) and the group name captured when the dialog
    /// opened.
    /// </summary>
    class K_PGPopt : KlasaKontrolna
    {
        /// <summary>
        /// Record being edited; at run time it is either a PrzegrodaOpt or a GrupaPrzegrod.
        /// Handlers for the name, the averaged-U checkbox and the U value cast it with "as
        /// GrupaPrzegrod", so those controls may only raise events when a group is being edited;
        /// otherwise the cast yields null.
        /// </summary>
        private PGPopt pgp;
        /// <summary>
        /// Null until ZasubskrybujSieNaKontrolki runs, which is why OdsubskrybujSieOdKontrolek
        /// tests it before detaching anything.
        /// </summary>
        protected FormularzPGPopt formularz;
        /// <summary>
        /// Read only by B_OK_Click, which scans its GrupyPrzegrod for names that clash with the
        /// edited group's name.
        /// </summary>
        private Optymalizacja optymalizacja;
        /// <summary>
        /// Group name as it was when editing began. Any group carrying this name is skipped in the
        /// uniqueness test, so a group that keeps its own name does not collide with itself. For
        /// example, renaming "A" to "B" while another "B" exists is rejected, but keeping "A" is
        /// accepted.
        /// </summary>
        private string oryginalnaNazwaGP;

        /// <summary>
        /// Only stores its arguments; neither the form nor the record is touched until the
        /// subscription and linking methods are called.
        /// </summary>
        public K_PGPopt(Optymalizacja optymalizacja, string oryginalnaNazwaGP)
        {
            // zapamiętuję oryginalną nazwę grupy przegród
            this.oryginalnaNazwaGP = oryginalnaNazwaGP;

            // obiekt z danymi do optymalizacji
            this.optymalizacja = optymalizacja;
        }

        /// <summary>
        /// The cast throws if the view is not a FormularzPGPopt. Every handler attached here has a
        /// matching detach in OdsubskrybujSieOdKontrolek, so adding a control means editing both
        /// lists.
        /// </summary>
        protected override void ZasubskrybujSieNaKontrolki(KlasaWidoku form)
        {
            // formularz obsługiwany przez kontroler
            formularz = (FormularzPGPopt)form;

            // zdarzenia formularza
            formularz.TB_Nazwa.TextChanged += new System.EventHandler(this.TB_Nazwa_TextChanged);
            formularz.TB_OcenaStanu.TextChanged += new System.EventHandler(this.TB_OcenaStanu_TextChanged);
            // All three optimisation radio buttons share one handler. It reads which button is
            // checked instead of using sender, because CheckedChanged fires for the button being
            // cleared as well as for the one being set.
            formularz.RB_OptymalizacjaNieOkreslono.CheckedChanged += new System.EventHandler(this.RB_Optymalizacja_CheckedChanged);
            formularz.RB_OptymalizacjaTak.CheckedChanged += new System.EventHandler(this.RB_Optymalizacja_CheckedChanged);
            formularz.RB_OptymalizacjaNie.CheckedChanged += new System.EventHandler(this.RB_Optymalizacja_CheckedChanged);
            // The five temperature-mode radio buttons share RB_TW_CheckedChanged for the same
            // reason: the handler inspects all of them instead of the sender.
            formularz.RB_TWsredKubBud.CheckedChanged += new System.EventHandler(this.RB_TW_CheckedChanged);
            formularz.RB_TWsredKubPom.CheckedChanged += new System.EventHandler(this.RB_TW_CheckedChanged);
            formularz.RB_TWpom.CheckedChanged += new System.EventHandler(this.RB_TW_CheckedChanged);
            formularz.RB_TWstref.CheckedChanged += new System.EventHandler(this.RB_TW_CheckedChanged);
            formularz.RB_TWinna.CheckedChanged += new System.EventHandler(this.RB_TW_CheckedChanged);
            formularz.TB_TW.TextChanged += new System.EventHandler(this.TB_TW_TextChanged);
            formularz.CHB_WspUsredniowazony.CheckedChanged += new System.EventHandler(this.CHB_WspUsredniowazony_CheckedChanged);
            // Combo boxes are hooked on both TextChanged and SelectedIndexChanged, so typed text
            // and list picks both reach the record. Writing the same text twice is harmless
            // because each handler just assigns the current Text.
            formularz.CB_WspUwartosc.TextChanged += new System.EventHandler(this.CB_WspUwartosc_Changed);
            formularz.CB_WspUwartosc.SelectedIndexChanged += new System.EventHandler(this.CB_WspUwartosc_Changed);
            formularz.B_KopiujDocieplenie.Click += new System.EventHandler(this.B_KopiujDocieplenie_Click);
            formularz.CB_MaterialDociepleniowy.TextChanged += new System.EventHandler(this.CB_MaterialDociepleniowy_Changed);
            formularz.CB_MaterialDociepleniowy.SelectedIndexChanged += new System.EventHandler(this.CB_MaterialDociepleniowy_Changed);
            formularz.TB_WspLambda.TextChanged += new System.EventHandler(this.TB_WspLambda_TextChanged);
            formularz.TB_WspLambdaW.TextChanged += new System.EventHandler(this.TB_WspLambdaW_TextChanged);
            formularz.TB_Gestosc.TextChanged += new System.EventHandler(this.TB_Gestosc_TextChanged);
            formularz.TB_CieploWlasciwe.TextChanged += new System.EventHandler(this.TB_CieploWlasciwe_TextChanged);
            formularz.TB_PowierzchniaDocieplenia.TextChanged += new System.EventHandler(this.TB_PowierzchniaDocieplenia_TextChanged);
            formularz.CHB_OptymalizacjaAutomatyczna.CheckedChanged += new System.EventHandler(this.CHB_OptymalizacjaAutomatyczna_CheckedChanged);
            formularz.CHB_IzolacjaPrzedWarstwaPowietrza.CheckedChanged += new System.EventHandler(this.CHB_IzolacjaPrzedWarstwaPowietrza_CheckedChanged);
            formularz.NUD_GruboscDocieplenia.ValueChanged += new System.EventHandler(this.NUD_GruboscDocieplenia_ValueChanged);
            formularz.TB_KosztRobocizna.TextChanged += new System.EventHandler(this.TB_KosztRobocizna_TextChanged);
            formularz.TB_KosztSprzet.TextChanged += new System.EventHandler(this.TB_KosztSprzet_TextChanged);
            formularz.TB_KosztMaterialDociepleniowy.TextChanged += new System.EventHandler(this.TB_KosztMaterialDociepleniowy_TextChanged);
            formularz.TB_KosztMaterialNieZalezny.TextChanged += new System.EventHandler(this.TB_KosztMaterialNieZalezny_TextChanged);
            formularz.CB_StawkaVAT.TextChanged += new System.EventHandler(this.CB_StawkaVAT_Changed);
            formularz.CB_StawkaVAT.SelectedIndexChanged += new System.EventHandler(this.CB_StawkaVAT_Changed);
            formularz.B_KosztScalony.Click += new System.EventHandler(this.B_KosztScalony_Click);
            formularz.CB_PodstawaPrzyjeciaWyceny.TextChanged += new System.EventHandler(this.CB_PodstawaPrzyjeciaWyceny_Changed);
            formularz.CB_PodstawaPrzyjeciaWyceny.SelectedIndexChanged += new System.EventHandler(this.CB_PodstawaPrzyjeciaWyceny_Changed);
            formularz.TB_Uwagi.TextChanged += new System.EventHandler(this.TB_Uwagi_TextChanged);
            formularz.B_MLS.Click += new System.EventHandler(this.B_MLS_Click);
            formularz.B_UsunMLS.Click += new System.EventHandler(this.B_UsunMLS_Click);
            formularz.LV_MostkiLiniowePrzegrody.DoubleClick += new System.EventHandler(this.LV_MostkiLiniowePrzegrody_DoubleClick);
            formularz.B_PrzywrocMLP.Click += new System.EventHandler(this.B_PrzywrocMLP_Click);
            formularz.B_UsunMLP.Click += new System.EventHandler(this.B_UsunMLP_Click);
            formularz.B_OK.Click += new System.EventHandler(this.B_OK_Click);
            // Hooked so that closing by any route other than a validated OK can be confirmed or
            // cancelled in formularz_FormClosing.
            formularz.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formularz_FormClosing);
        }

        // ustawienie domyslnej wartosci stawki VAT w zaleznosci od klasy budynku
        internal void UstawWartoscDomyslnaStawkiVAT()
        {
            // A VAT rate is filled in only while the field is empty, so a rate the user chose or
            // copied is never overwritten. The default picked depends on whether the building
            // counts as residential or residential-service.
            if (pgp.StawkaVAT == string.Empty)
            {
                if ( Program.certyfikat.budynek.CzyBudynekMieszkalnyLubMieszkalnoUslugowy)
                {
                    pgp.StawkaVAT = Stale.DomyslnyVATmieszkalny;
                }
                else
                {
                    pgp.StawkaVAT = Stale.DomyslnyVATniemieszkalny;
                }
            }
        }

        // odświeżenie wyników przeliczenia mostków liniowych
        internal void OdswiezMostkiLiniowe()
        {
            // ścieżki przegród do przeliczenia(jedna w przypadku przegrody optymalizowanej i wiele - przegrody w grupie przegród)
            List<SciezkaPrzegrody> sciezkiPrzegrodDoPrzeliczenia = new List<SciezkaPrzegrody>();
            // A PrzegrodaOpt contributes its one partition path. Anything else is treated as a
            // GrupaPrzegrod and contributes all its paths.
            if (pgp is PrzegrodaOpt)
            {
                // ścieżka do przegrody optymalizowanej
                sciezkiPrzegrodDoPrzeliczenia.Add((this.pgp as PrzegrodaOpt).Przegroda);
            }
            else
            {
                // ścieżki do przegród w grupie przegród
                foreach (SciezkaPrzegrody sp in (this.pgp as GrupaPrzegrod).Przegrody)
                {
                    // The paths are collected into a separate list so that both kinds of record go
                    // through one counting loop below.
                    sciezkiPrzegrodDoPrzeliczenia.Add(sp);
                }
            }

            // wyzerowanie liczników występowań mostków
            WyzerujLicznikiMostkow();

            // do wszystkich mostków liniowych obliczonych znajdujących się w przegrodach dodanych do optymalizacji dodajemy informacje o ulepszonym mostku
            Przegroda przegrodaObliczona = null;

            foreach (SciezkaPrzegrody sciezkaPrzegrody in sciezkiPrzegrodDoPrzeliczenia)
            {
                // Each path is resolved to the computed partition held by the certificate, and its
                // bridges are the ones counted.
                przegrodaObliczona = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(sciezkaPrzegrody);
                foreach (MostekLiniowy ml in przegrodaObliczona.MostkiLiniowe)
                {
                    // When a match is found, CzyJestMostekLiniowy increments that entry's counter.
                    // For example, a bridge present in partitions P1 and P2 but not yet listed is
                    // added with count 1 from P1, and P2 then finds it and raises the count to 2.
                    // A bridge already listed from an earlier refresh goes 0 → 1 → 2 and keeps its
                    // improvement settings.
                    if (!CzyJestMostekLiniowy(ml, true))
                    {
                        // mostka nie było więc dodajemy go od razu z licznikiem równym 1 i z domyślnymi ustawieniami ulepszenia
                        // dodajemy informację o ulepszonym mostku
                        MostekLiniowyWulepszeniu mlW = new MostekLiniowyWulepszeniu(ml.ZrodloDanych, ml.Rodzaj, ml.Nazwa,
                            ml.Typ, ml.LiniowyWspPrzenikaniaCiepla, ml.PsiWg,
                            ml.RodzajSchock, ml.CzyZwiekszonaIzolacjaSchock, ml.TypSchock, ml.PoziomNosnosciSchock,
                            ml.WariantSilyPoprzecznejSchock, ml.WysokoscIsokorbSchock,
                            ml.CzyOchronaPrzeciwpozarowaSchock, ml.LambdaEqSchock);
                        // Starts at 1 because the occurrence that created the entry counts as the
                        // first.
                        mlW.liczbaMostkow = 1;
                        // New entries are appended at the end. Existing entries keep their
                        // position together with their MostekPo and CzyUsun values, because the
                        // refresh only changes counters.
                        pgp.MostkiLiniowe.Add(mlW);
                    }
                }
            }

            // usuwamy mostki z mostki liniowe z licznikiem równym 0
            for (int i = pgp.MostkiLiniowe.Count - 1; i >= 0; i--)
            {
                // A zero count means no current partition contains this bridge, so the entry and
                // any improvement data stored on it are discarded.
                if (pgp.MostkiLiniowe[i].liczbaMostkow == 0)
                {
                    pgp.MostkiLiniowe.RemoveAt(i);
                }
            }
        }

        // wyzerowanie liczników występowań mostków
        private void WyzerujLicznikiMostkow()
        {
            // Only counters are reset here; the improvement data on each entry is left untouched.
            foreach (MostekLiniowyWulepszeniu mlW in pgp.MostkiLiniowe)
            {
                mlW.liczbaMostkow = 0;
            }
        }

        // czy jest dany mostek liniowy
        private bool CzyJestMostekLiniowy(MostekLiniowy mostek, bool czyInkrementowacLicznik)
        {
            // Linear search that stops at the first entry CzyIdentycznyUlepszenie accepts. If
            // several entries matched, only the first would ever be counted.
            foreach (MostekLiniowyWulepszeniu mlW in pgp.MostkiLiniowe)
            {
                if (mlW.CzyIdentycznyUlepszenie(mostek))
                {
                    if (czyInkrementowacLicznik)
                    {
                        mlW.liczbaMostkow++;
                    }
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Valid only for a group; see the note on pgp.
        /// </summary>
        private void TB_Nazwa_TextChanged(object sender, EventArgs e)
        {
            (this.pgp as GrupaPrzegrod).Nazwa = (sender as TextBox).Text;
        }

        private void TB_OcenaStanu_TextChanged(object sender, EventArgs e)
        {
            this.pgp.OcenaStanu = (sender as TextBox).Text;
        }

        /// <summary>
        /// With none of the three buttons checked (possible during the intermediate
        /// CheckedChanged), CzyOptymalizowac is left unchanged.
        /// </summary>
        private void RB_Optymalizacja_CheckedChanged(object sender, EventArgs e)
        {
            if (formularz.RB_OptymalizacjaNieOkreslono.Checked)
            {
                pgp.CzyOptymalizowac = Bool3.Nieokreslono;
            }
            else if (formularz.RB_OptymalizacjaTak.Checked)
            {
                pgp.CzyOptymalizowac = Bool3.Tak;
            }
            else if (formularz.RB_OptymalizacjaNie.Checked)
            {
                pgp.CzyOptymalizowac = Bool3.Nie;
            }
        }

        /// <summary>
        /// The mode is set from whichever button is checked, and for every mode except Inna the
        /// temperature value is then recomputed, which replaces whatever was typed into TB_TW.
        /// </summary>
        private void RB_TW_CheckedChanged(object sender, EventArgs e)
        {
            if (formularz.RB_TWsredKubBud.Checked)
            {
                pgp.TempWewn = TrybyTempWewn.SredniowazonaPoKubaturzeCzesciBudynku;
            }
            else if (formularz.RB_TWsredKubPom.Checked)
            {
                pgp.TempWewn = TrybyTempWewn.SredniowazonaPoKubaturzePomieszczen;
            }
            else if (formularz.RB_TWpom.Checked)
            {
                pgp.TempWewn = TrybyTempWewn.Pomieszczenia;
            }
            else if (formularz.RB_TWstref.Checked)
            {
                pgp.TempWewn = TrybyTempWewn.StrefyObliczeniowej;
            }
            else if (formularz.RB_TWinna.Checked)
            {
                pgp.TempWewn = TrybyTempWewn.Inna;
            }

            // odświeżenie temperatury wewnętrznej dla wybranych trybów jej wyznaczania
            if (pgp.TempWewn != TrybyTempWewn.Inna)
            {
                // Stays -1 only if pgp is neither type, in which case "-1.00" is written.
                decimal temperatura = -1;  // niepoprawna wartość początkowa

                if (this.pgp is GrupaPrzegrod)
                {
                    // wyznaczenie temperatury wewnętrznej dla przegród w grupie przegród
                    Przegroda przegrodaReferencyjna = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce((this.pgp as GrupaPrzegrod).Przegrody[0]);
                    temperatura =
                        K_Optymalizacja.WyznaczTemperatureWewnetrznaGrupaPrzegrod(
                        pgp.TempWewn,
                        this.pgp as GrupaPrzegrod,
                        przegrodaReferencyjna,
                        Program.certyfikat.budynek);
                }
                else if (pgp is PrzegrodaOpt)
                {
                    // wyznaczenie temperatury wewnętrznej dla przegrody optymalizowanej

                    Przegroda przegroda = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce((this.pgp as PrzegrodaOpt).Przegroda);
                    // For a single partition, the current numeric temperature is passed in
                    // together with the mode and the resolved partition.
                    temperatura =
                        K_Optymalizacja.WyznaczTemperatureWewnetrzna(
                        pgp.TempWewn,
                        (this.pgp as PrzegrodaOpt).TempWewnWartosc_NUM,
                        przegroda,
                        Program.certyfikat.budynek);
                }

                // Math.Round on a decimal rounds halves to even, so 20.125 becomes 20.12, while
                // 20.456 becomes 20.46. The result is then formatted with two decimals using the
                // current culture's separator.
                pgp.TempWewnWartosc = Math.Round(temperatura, 2).ToString("0.00");
            }
        }

        /// <summary>
        /// Typed text is stored as is. Switching to any mode other than Inna replaces it with a
        /// computed value.
        /// </summary>
        private void TB_TW_TextChanged(object sender, EventArgs e)
        {
            this.pgp.TempWewnWartosc = (sender as TextBox).Text;
        }

        private void CHB_WspUsredniowazony_CheckedChanged(object sender, EventArgs e)
        {
            (this.pgp as GrupaPrzegrod).CzyUsredniowazone = (sender as CheckBox).Checked;
        }

        private void CB_WspUwartosc_Changed(object sender, EventArgs e)
        {
            (this.pgp as GrupaPrzegrod).WspU = (sender as ComboBox).Text;
        }

        // kliknięcie buttonu kopiowania danych o dociepleniu
        private void B_KopiujDocieplenie_Click(object sender, EventArgs e)
        {
            PGPopt pgpToCopy = null;

            // The form's optimisation controller lets the user pick a source record. A null result
            // means the choice was cancelled, and nothing is copied.
            formularz.kOpty.ParametryDociepleniaDoSkopiowania(pgp, out pgpToCopy);
            if (pgpToCopy == null)
            {
                // kopiowania nie ma - nie dokonano wyboru a anulowano wybór
                return;
            }
            else
            {
                // skopiowanie parametrów
                pgp.MatDociepleniowy = pgpToCopy.MatDociepleniowy;
                // Only insulation material, thermal data, thickness, costs, VAT, pricing basis and
                // design notes are copied. Insulation area, name, condition, temperature,
                // optimisation flag and bridges keep their own values.
                pgp.WspLambdaMatDoc = pgpToCopy.WspLambdaMatDoc;
                pgp.WspLambdaMatDocWilgotne = pgpToCopy.WspLambdaMatDocWilgotne;
                pgp.GestoscObjetosciowa = pgpToCopy.GestoscObjetosciowa;
                pgp.CieploWlasciwe = pgpToCopy.CieploWlasciwe;
                pgp.CzyIzolacjaPrzedWarstwaPowietrza = pgpToCopy.CzyIzolacjaPrzedWarstwaPowietrza;
                pgp.CzyOptAutomatyczna = pgpToCopy.CzyOptAutomatyczna;
                pgp.GruboscDocieplenia = pgpToCopy.GruboscDocieplenia;
                pgp.KosztRobocizna = pgpToCopy.KosztRobocizna;
                pgp.KosztSprzet = pgpToCopy.KosztSprzet;
                pgp.KosztMaterialDoc = pgpToCopy.KosztMaterialDoc;
                pgp.KosztMaterialNiezalezny = pgpToCopy.KosztMaterialNiezalezny;
                pgp.StawkaVAT = pgpToCopy.StawkaVAT;
                pgp.PodstawaPrzyjeciaWyceny = pgpToCopy.PodstawaPrzyjeciaWyceny;
                pgp.UwagiDoProjektowania = pgpToCopy.UwagiDoProjektowania;
            }
        }

        private void CB_MaterialDociepleniowy_Changed(object sender, EventArgs e)
        {
            this.pgp.MatDociepleniowy = (sender as ComboBox).Text;
        }

        private void TB_WspLambda_TextChanged(object sender, EventArgs e)
        {
            this.pgp.WspLambdaMatDoc = (sender as TextBox).Text;
        }

        private void TB_WspLambdaW_TextChanged(object sender, EventArgs e)
        {
            this.pgp.WspLambdaMatDocWilgotne = (sender as TextBox).Text;
        }

        private void TB_Gestosc_TextChanged(object sender, EventArgs e)
        {
            this.pgp.GestoscObjetosciowa = (sender as TextBox).Text;
        }

        private void TB_CieploWlasciwe_TextChanged(object sender, EventArgs e)
        {
            this.pgp.CieploWlasciwe = (sender as TextBox).Text;
        }

        private void TB_PowierzchniaDocieplenia_TextChanged(object sender, EventArgs e)
        {
            this.pgp.PowDocieplenia = (sender as TextBox).Text;
        }

        private void CHB_OptymalizacjaAutomatyczna_CheckedChanged(object sender, EventArgs e)
        {
            this.pgp.CzyOptAutomatyczna = (sender as CheckBox).Checked;
        }

        private void CHB_IzolacjaPrzedWarstwaPowietrza_CheckedChanged(object sender, EventArgs e)
        {
            this.pgp.CzyIzolacjaPrzedWarstwaPowietrza = (sender as CheckBox).Checked;
        }

        private void NUD_GruboscDocieplenia_ValueChanged(object sender, EventArgs e)
        {
            // NumericUpDown.Value is a decimal, so the thickness reaches the record without
            // parsing, unlike the text fields.
            this.pgp.GruboscDocieplenia = (sender as NumericUpDown).Value;
        }

        private void TB_KosztRobocizna_TextChanged(object sender, EventArgs e)
        {
            this.pgp.KosztRobocizna = (sender as TextBox).Text;
        }

        private void TB_KosztSprzet_TextChanged(object sender, EventArgs e)
        {
            this.pgp.KosztSprzet = (sender as TextBox).Text;
        }

        private void TB_KosztMaterialDociepleniowy_TextChanged(object sender, EventArgs e)
        {
            this.pgp.KosztMaterialDoc = (sender as TextBox).Text;
        }

        private void TB_KosztMaterialNieZalezny_TextChanged(object sender, EventArgs e)
        {
            this.pgp.KosztMaterialNiezalezny = (sender as TextBox).Text;
        }

        private void CB_StawkaVAT_Changed(object sender, EventArgs e)
        {
            this.pgp.StawkaVAT = (sender as ComboBox).Text;
        }

        // koszt scalony wykonania docieplenia
        private void B_KosztScalony_Click(object sender, EventArgs e)
        {
            // Builds a read-only price table; the modal dialog's result is ignored and nothing in
            // the record changes.
            FormularzKosztScalonyDocieplenia fksd = new FormularzKosztScalonyDocieplenia();
            for (uint i = 1; i <= K_Optymalizacja.LiczbaGrubosciDocieplenia; i++)
            {
                // Step i becomes thickness i/100, so i = 1 gives 0.01 and i = 12 gives 0.12. Each
                // unit price is rounded to whole units, with halves to even (12.5 → 12), then cast
                // to uint.
                fksd.DodajKoszt((decimal)i / 100, (uint)Math.Round(K_Optymalizacja.JednostkowaCenaUsprawnienia(this.pgp, (decimal)i / 100), 0));
            }
            fksd.ShowDialog();
        }
        // koniec koszt scalony wykonania docieplenia

        private void CB_PodstawaPrzyjeciaWyceny_Changed(object sender, EventArgs e)
        {
            this.pgp.PodstawaPrzyjeciaWyceny = (sender as ComboBox).Text;
        }

        private void TB_Uwagi_TextChanged(object sender, EventArgs e)
        {
            this.pgp.UwagiDoProjektowania = (sender as TextBox).Text;
        }

        // przycisk edycji mostka liniowego stolarki
        private void B_MLS_Click(object sender, EventArgs e)
        {
            // The dialog edits a clone, so Cancel leaves the stored window bridge untouched. The
            // clone replaces it only on OK.
            MostekLiniowy ml = (MostekLiniowy)pgp.MostekLiniowyStolarki.Clone();
            FormularzMostekLiniowy fml = new FormularzMostekLiniowy("stolarka", KlasaBudynkuNFOS.Nieokreslona);
            K_MostekLiniowy kML = new K_MostekLiniowy();

            // Order matters: first link the data to the controls, then let the form listen to the
            // data's properties, and only then refresh all data, so the form shows the clone's
            // values when it opens.
            kML.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(fml, ml);
            fml.ZasubskrybujSieNaWlasciwosci(ml);
            ml.OdswiezWszystkieDane();
            if (fml.ShowDialog() == DialogResult.OK)
            {
                // przepisuję dane tylko dla okna OK
                pgp.MostekLiniowyStolarki = ml;
            }
            // Both links are removed whatever the dialog result, so neither the form nor the
            // controller stays attached to the clone.
            fml.OdsubskrybujSieOdWlasciwosci();
            kML.OdsubskrybujSieOdKontrolek();
        }

        // przycisk usunięcia mostka liniowego stolarki
        private void B_UsunMLS_Click(object sender, EventArgs e)
        {
            // A fresh default bridge is built only to test whether the current one already equals
            // the default. If it does, there is nothing to delete and no question is asked.
            MostekLiniowy ml = new MostekLiniowy(100, true);

            if (!ml.CzyIdentycznyZdomyslnym(pgp.MostekLiniowyStolarki))
            {
                // The default button is Button2 (No), so an accidental Enter keeps the current
                // window bridge.
                DialogResult wynik = System.Windows.Forms.MessageBox.Show("Czy na pewno chcesz usunąć aktualny mostek liniowy stolarki?", Stale.NazwaProgramu,
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                if (wynik == System.Windows.Forms.DialogResult.Yes)
                {
                    pgp.MostekLiniowyStolarki = ml;
                }
            }
        }


        // dwuklik na mostkach liniowych przegród - edycja mostka liniowego po docieplniu
        private void LV_MostkiLiniowePrzegrody_DoubleClick(object sender, EventArgs e)
        {
            // Acts only on exactly one selected row. The row index is used directly as an index
            // into pgp.MostkiLiniowe, so list-view rows must follow the list order one to one.
            if (formularz.LV_MostkiLiniowePrzegrody.SelectedIndices.Count == 1)
            {
                // jest zaznaczony jeden mostek - to można dokonywać zmiany danych
                int numer = formularz.LV_MostkiLiniowePrzegrody.SelectedIndices[0];

                // pobranie danych o mostku liniowym
                MostekLiniowy ml = null;
                // With no improved version yet, editing starts from a new bridge built from the
                // entry's original data. Otherwise the stored improved version is cloned, so
                // Cancel discards the edits.
                if (pgp.MostkiLiniowe[numer].MostekPo == null)
                {
                    // mostka nie ma - dodawanie nowego przez skopiowanie danych z mostka
                    ml = new MostekLiniowy(pgp.MostkiLiniowe[numer].ZrodloDanych,
                        pgp.MostkiLiniowe[numer].Rodzaj,
                        pgp.MostkiLiniowe[numer].Nazwa,
                        pgp.MostkiLiniowe[numer].Typ,
                        pgp.MostkiLiniowe[numer].LiniowyWspPrzenikaniaCiepla,
                        pgp.MostkiLiniowe[numer].PsiWg,
                        pgp.MostkiLiniowe[numer].RodzajSchock,
                        pgp.MostkiLiniowe[numer].CzyZwiekszonaIzolacjaSchock,
                        pgp.MostkiLiniowe[numer].TypSchock,
                        pgp.MostkiLiniowe[numer].PoziomNosnosciSchock,
                        pgp.MostkiLiniowe[numer].WariantSilyPoprzecznejSchock,
                        pgp.MostkiLiniowe[numer].WysokoscIsokorbSchock,
                        pgp.MostkiLiniowe[numer].CzyOchronaPrzeciwpozarowaSchock,
                        pgp.MostkiLiniowe[numer].LambdaEqSchock);
                }
                else
                {
                    // mostek już był - przeniesienie do dedykowanej klasy danych i edycja
                    ml = (MostekLiniowy)pgp.MostkiLiniowe[numer].MostekPo.Clone();
                }


                // ustalanie U przegrody:
                // dla przegrody optymalizowanej wartość ze zmodyfikowanych danych (tak przegroda będzie widoczna w programie)
                // dla grupy przegród średnia ważona lub wartość zadana
                decimal U = -1; // niepoprawna wartość, bo nie znana U przegrody
                if (this.pgp is PrzegrodaOpt)
                {
                    // U przegrody przez odwołanie się do Ulep aktualnej przegrody
                    Przegroda pPomoc = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce((this.pgp as PrzegrodaOpt).Przegroda);
                    // For a single partition, U is taken from the partition the certificate
                    // currently computes for that path.
                    U = pPomoc.WspU;
                }
                else
                {
                    // U przegrody przez średnią ważoną jej U lub wartość zadaną
                    U = (this.pgp as GrupaPrzegrod).CzyUsredniowazone ? K_OptymalizacjaHelper.ObliczSredniowazoneU(this.pgp as GrupaPrzegrod) :
                        (this.pgp as GrupaPrzegrod).WspU_NUM;
                }

                FormularzMostekLiniowy fml = new FormularzMostekLiniowy("po dociepleniu", true, KlasaBudynkuNFOS.Nieokreslona, U);
                // The same U goes to both the form and the controller for the edit.
                K_MostekLiniowy kML = new K_MostekLiniowy(U);

                kML.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(fml, ml);
                fml.ZasubskrybujSieNaWlasciwosci(ml);
                ml.OdswiezWszystkieDane();
                if (fml.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // przepisanie danych do docelowego mostka tylko po kliknięciu OK
                    pgp.MostkiLiniowe[numer].MostekPo = ml;

                    // odświeżenie danych o mostkach w gridzie
                    formularz.OdswiezMostkiLiniowe();

                    // przywrócenie zaznaczenia (przejściowo zniknie)
                    formularz.LV_MostkiLiniowePrzegrody.SelectedIndices.Add(numer);
                    // Refreshing the grid clears its selection, so the same row is reselected,
                    // focused and scrolled into view to keep the user's place.
                    formularz.LV_MostkiLiniowePrzegrody.FocusedItem = formularz.LV_MostkiLiniowePrzegrody.Items[numer];
                    formularz.LV_MostkiLiniowePrzegrody.EnsureVisible(numer);
                    formularz.LV_MostkiLiniowePrzegrody.Focus();
                }
                // Unsubscribing happens on both OK and Cancel, releasing the clone from the form
                // and the controller.
                fml.OdsubskrybujSieOdWlasciwosci();
                kML.OdsubskrybujSieOdKontrolek();
            }
        }

        // przycisk ponownego przywrócenia mostka liniowego w optymalizacji (jeśli był wcześniej usunięty lub zmodyfikowany)
        private void B_PrzywrocMLP_Click(object sender, EventArgs e)
        {
            if (formularz.LV_MostkiLiniowePrzegrody.SelectedIndices.Count == 1)
            {
                int numer = formularz.LV_MostkiLiniowePrzegrody.SelectedIndices[0];
                // && binds before ||, so a row can be restored when it is marked deleted, or when
                // it has an improved version that differs from the original. An improved version
                // identical to the original does not count as modified.
                if (this.pgp.MostkiLiniowe[numer].CzyUsun ||
                    this.pgp.MostkiLiniowe[numer].MostekPo != null && !this.pgp.MostkiLiniowe[numer].CzyIdentycznyUlepszenie(this.pgp.MostkiLiniowe[numer].MostekPo))
                {
                    // mostek był usunięty - może być przywrócony
                    // mostek był zmodyfikowany - może być przywrócony do oryginalny wersji
                    DialogResult wynik = System.Windows.Forms.MessageBox.Show("Czy na pewno chcesz przywrócić zaznaczony mostek?", Stale.NazwaProgramu,
                                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    if (wynik == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Restoring clears both the delete mark and the improved version, bringing
                        // the entry back to its original data.
                        this.pgp.MostkiLiniowe[numer].CzyUsun = false;

                        // wszystkie modyfikacje kasujemy
                        this.pgp.MostkiLiniowe[numer].MostekPo = null;

                        // odświeżenie danych o mostkach w gridzie
                        formularz.OdswiezMostkiLiniowe();

                        // przywrócenie zaznaczenia (przejściowo zniknie)
                        formularz.LV_MostkiLiniowePrzegrody.SelectedIndices.Add(numer);
                        formularz.LV_MostkiLiniowePrzegrody.FocusedItem = formularz.LV_MostkiLiniowePrzegrody.Items[numer];
                        formularz.LV_MostkiLiniowePrzegrody.EnsureVisible(numer);
                        formularz.LV_MostkiLiniowePrzegrody.Focus();
                    }
                }
            }
        }

        private void B_UsunMLP_Click(object sender, EventArgs e)
        {
            if (formularz.LV_MostkiLiniowePrzegrody.SelectedIndices.Count == 1)
            {
                int numer = formularz.LV_MostkiLiniowePrzegrody.SelectedIndices[0];
                // Deleting only sets a flag; the entry stays in the list with its data, so
                // B_PrzywrocMLP can undo it. Rows already marked are skipped.
                if (!this.pgp.MostkiLiniowe[numer].CzyUsun)
                {
                    DialogResult wynik = System.Windows.Forms.MessageBox.Show("Czy na pewno chcesz usunąć zaznaczony mostek?", Stale.NazwaProgramu,
                                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    if (wynik == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.pgp.MostkiLiniowe[numer].CzyUsun = true;

                        // odświeżenie danych o mostkach w gridzie
                        formularz.OdswiezMostkiLiniowe();

                        // przywrócenie zaznaczenia (przejściowo zniknie)
                        formularz.LV_MostkiLiniowePrzegrody.SelectedIndices.Add(numer);
                        // The selection is restored after the grid refresh in the same way as
                        // after an edit.
                        formularz.LV_MostkiLiniowePrzegrody.FocusedItem = formularz.LV_MostkiLiniowePrzegrody.Items[numer];
                        formularz.LV_MostkiLiniowePrzegrody.EnsureVisible(numer);
                        formularz.LV_MostkiLiniowePrzegrody.Focus();
                    }
                }
            }
        }

        // kliknięcie OK na formularzu
        private void B_OK_Click(object sender, EventArgs e)
        {
            // sprawdzenie czy nazwa podana w grupie przegród jest unikalna
            if (this.pgp is GrupaPrzegrod)
            {
                // Uniqueness is checked only for groups. A single optimised partition has no
                // editable name here.
                GrupaPrzegrod gp = this.pgp as GrupaPrzegrod;
                foreach (GrupaPrzegrod gpRef in this.optymalizacja.GrupyPrzegrod)
                {
                    // Fails when any group, including the edited one, has the new name and that
                    // name is not the original. For example, if groups "A" and "B" exist and "A"
                    // is renamed "B", the "B" entry triggers the error.
                    if (gpRef.Nazwa == gp.Nazwa && gpRef.Nazwa != this.oryginalnaNazwaGP)
                    {
                        // nazwa nie jest unikalna
                        Loger.LogujEkran(string.Format("Nazwa grupy musi być unikalna"), IstotnosciLogow.Blad);
                        // Returning without setting DialogResult leaves the dialog open for
                        // correction.
                        return;
                    }
                }
            }

            // sprawdzenie poprawności wprowadzonych danych
            string ocena = pgp.Sprawdz();
            if (ocena != string.Empty)
            {
                // są nieprawidłowe dane
                Loger.LogujEkran(string.Format("Niepoprawne dane: {0}", ocena), IstotnosciLogow.Blad);
                return;
            }
            else
            {
                // DialogResult is set to OK before Close, so formularz_FormClosing recognises the
                // accepted close and skips the confirmation.
                formularz.DialogResult = DialogResult.OK;
                formularz.Close();
            }
        }

        // zamknięcie formularza przyciskiem zamknięcia
        void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close that did not come from a validated OK (title-bar button, Cancel and so on)
            // asks first. No is the default button, and answering No cancels the close.
            if (formularz.DialogResult != DialogResult.OK)
            {
                // formularz nie był poprzez OK - pytanie o zamknięcie bez zapamiętania
                if (System.Windows.Forms.MessageBox.Show("Czy na pewno chcesz zamknąć to okno bez zapamiętania zmian?", Stale.NazwaProgramu,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        // odsubskrybuje się ze zdarzeń na kontrolkach widoku
        public override void OdsubskrybujSieOdKontrolek()
        {
            // Guards against being called before ZasubskrybujSieNaKontrolki has stored a form.
            if (formularz != null)
            {
                // zdarzenia formularza
                formularz.TB_Nazwa.TextChanged -= new System.EventHandler(this.TB_Nazwa_TextChanged);
                formularz.TB_OcenaStanu.TextChanged -= new System.EventHandler(this.TB_OcenaStanu_TextChanged);
                formularz.RB_OptymalizacjaNieOkreslono.CheckedChanged -= new System.EventHandler(this.RB_Optymalizacja_CheckedChanged);
                formularz.RB_OptymalizacjaTak.CheckedChanged -= new System.EventHandler(this.RB_Optymalizacja_CheckedChanged);
                formularz.RB_OptymalizacjaNie.CheckedChanged -= new System.EventHandler(this.RB_Optymalizacja_CheckedChanged);
                formularz.RB_TWsredKubBud.CheckedChanged -= new System.EventHandler(this.RB_TW_CheckedChanged);
                formularz.RB_TWsredKubPom.CheckedChanged -= new System.EventHandler(this.RB_TW_CheckedChanged);
                formularz.RB_TWpom.CheckedChanged -= new System.EventHandler(this.RB_TW_CheckedChanged);
                formularz.RB_TWstref.CheckedChanged -= new System.EventHandler(this.RB_TW_CheckedChanged);
                formularz.RB_TWinna.CheckedChanged -= new System.EventHandler(this.RB_TW_CheckedChanged);
                formularz.TB_TW.TextChanged -= new System.EventHandler(this.TB_TW_TextChanged);
                formularz.CHB_WspUsredniowazony.CheckedChanged -= new System.EventHandler(this.CHB_WspUsredniowazony_CheckedChanged);
                formularz.CB_WspUwartosc.TextChanged -= new System.EventHandler(this.CB_WspUwartosc_Changed);
                formularz.CB_WspUwartosc.SelectedIndexChanged -= new System.EventHandler(this.CB_WspUwartosc_Changed);
                formularz.B_KopiujDocieplenie.Click -= new System.EventHandler(this.B_KopiujDocieplenie_Click);
                formularz.CB_MaterialDociepleniowy.TextChanged -= new System.EventHandler(this.CB_MaterialDociepleniowy_Changed);
                formularz.CB_MaterialDociepleniowy.SelectedIndexChanged -= new System.EventHandler(this.CB_MaterialDociepleniowy_Changed);
                formularz.TB_WspLambda.TextChanged -= new System.EventHandler(this.TB_WspLambda_TextChanged);
                formularz.TB_WspLambdaW.TextChanged -= new System.EventHandler(this.TB_WspLambdaW_TextChanged);
                formularz.TB_Gestosc.TextChanged -= new System.EventHandler(this.TB_Gestosc_TextChanged);
                formularz.TB_CieploWlasciwe.TextChanged -= new System.EventHandler(this.TB_CieploWlasciwe_TextChanged);
                formularz.TB_PowierzchniaDocieplenia.TextChanged -= new System.EventHandler(this.TB_PowierzchniaDocieplenia_TextChanged);
                formularz.CHB_OptymalizacjaAutomatyczna.CheckedChanged -= new System.EventHandler(this.CHB_OptymalizacjaAutomatyczna_CheckedChanged);
                formularz.CHB_IzolacjaPrzedWarstwaPowietrza.CheckedChanged -= new System.EventHandler(this.CHB_IzolacjaPrzedWarstwaPowietrza_CheckedChanged);
                formularz.NUD_GruboscDocieplenia.ValueChanged -= new System.EventHandler(this.NUD_GruboscDocieplenia_ValueChanged);
                formularz.TB_KosztRobocizna.TextChanged -= new System.EventHandler(this.TB_KosztRobocizna_TextChanged);
                formularz.TB_KosztSprzet.TextChanged -= new System.EventHandler(this.TB_KosztSprzet_TextChanged);
                formularz.TB_KosztMaterialDociepleniowy.TextChanged -= new System.EventHandler(this.TB_KosztMaterialDociepleniowy_TextChanged);
                formularz.TB_KosztMaterialNieZalezny.TextChanged -= new System.EventHandler(this.TB_KosztMaterialNieZalezny_TextChanged);
                formularz.CB_StawkaVAT.TextChanged -= new System.EventHandler(this.CB_StawkaVAT_Changed);
                formularz.CB_StawkaVAT.SelectedIndexChanged -= new System.EventHandler(this.CB_StawkaVAT_Changed);
                formularz.B_KosztScalony.Click -= new System.EventHandler(this.B_KosztScalony_Click);
                formularz.CB_PodstawaPrzyjeciaWyceny.TextChanged -= new System.EventHandler(this.CB_PodstawaPrzyjeciaWyceny_Changed);
                formularz.CB_PodstawaPrzyjeciaWyceny.SelectedIndexChanged -= new System.EventHandler(this.CB_PodstawaPrzyjeciaWyceny_Changed);
                formularz.TB_Uwagi.TextChanged -= new System.EventHandler(this.TB_Uwagi_TextChanged);
                formularz.B_MLS.Click -= new System.EventHandler(this.B_MLS_Click);
                formularz.B_UsunMLS.Click -= new System.EventHandler(this.B_UsunMLS_Click);
                formularz.LV_MostkiLiniowePrzegrody.DoubleClick -= new System.EventHandler(this.LV_MostkiLiniowePrzegrody_DoubleClick);
                formularz.B_PrzywrocMLP.Click -= new System.EventHandler(this.B_PrzywrocMLP_Click);
                formularz.B_UsunMLP.Click -= new System.EventHandler(this.B_UsunMLP_Click);
                formularz.B_OK.Click -= new System.EventHandler(this.B_OK_Click);
                formularz.FormClosing -= new System.Windows.Forms.FormClosingEventHandler(this.formularz_FormClosing);
            }
        }

        // podlinkowuje obiekt danych pod kontrolki widoku
        public override void PodlinkujObiektDanych(KlasaModelu obiektDanych)
        {
            // Only a cast and assignment. The cast throws if the object is not a PGPopt, and
            // relinking redirects every handler to the new record.
            this.pgp = (PGPopt)obiektDanych;
        }
    }
}
