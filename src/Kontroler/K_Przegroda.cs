/*
 * Runs the edit dialog for one partition. ZasubskrybujSieNaKontrolki connects each
 * FormularzPrzegroda control to a handler that copies the typed or picked value into the linked
 * Model.Przegroda, and OdsubskrybujSieOdKontrolek removes the same set of handlers. The buttons
 * open sub-dialogs for the U calculator, the area calculators, the btr and temperature helpers,
 * the neighbour pickers, adjacent-zone gains and edge insulation layers. Each of these works on a
 * copy and copies it back only when the sub-dialog returns OK. A changed U construction can be
 * pushed to other partitions by AktualizujKWPC, and B_OK_Click and formularz_FormClosing decide
 * whether the dialog may close.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ALLARA.Kontroler
{
    /// <summary>
    /// Controller for one FormularzPrzegroda instance. Every handler reads or writes przegroda, so
    /// PodlinkujObiektDanych must have set it before any subscribed control raises an event.
    /// </summary>
    internal class K_Przegroda : KlasaKontrolna
    {
        /// <summary>
        /// The partition being edited. It is set only in PodlinkujObiektDanych and changed in place
        /// by every handler.
        /// </summary>
        private Model.Przegroda przegroda;
        /// <summary>
        /// The form cast in ZasubskrybujSieNaKontrolki. It stays null until then, and
        /// OdsubskrybujSieOdKontrolek checks for that null.
        /// </summary>
        protected Widok.FormularzPrzegroda formularz;

        /// <summary>
        /// The room that owns the partition. It is used for name generation, the name uniqueness
        /// check, the picker calls and the correlated-wall lookup, and it is the first scope
        /// searched by AktualizujKWPC.
        /// </summary>
        private Model.Pomieszczenie pomieszczeniePrzegrody;
        private Model.Lokal lokalPrzegrody;
        /// <summary>
        /// The room controller. AktualizujKWPC sets its globalnaAktualizacja flag so that the room
        /// dialog also knows other rooms were changed.
        /// </summary>
        private K_Pomieszczenie k_Pomieszczenie;
        /// <summary>
        /// True when an existing partition is edited rather than a new one added. Together with
        /// oryginalnaNazwa, it decides in B_OK_Click whether the name uniqueness check runs.
        /// </summary>
        private bool edycja = false;
        /// <summary>
        /// The partition's name when editing started. AktualizujKWPC uses it to skip this partition
        /// in its own room, and B_OK_Click uses it to detect a rename.
        /// </summary>
        private string oryginalnaNazwa = string.Empty;
        /// <summary>
        /// Set to true only by AktualizujKWPC, after the user accepted updating partitions in other
        /// rooms. It is never reset here, so from then on formularz_FormClosing refuses any close
        /// that is not through OK.
        /// </summary>
        private bool globalnaAktualizacja = false;

        /// <summary>
        /// Only stores the context. The model object arrives later through PodlinkujObiektDanych,
        /// and the form arrives through ZasubskrybujSieNaKontrolki.
        /// </summary>
        public K_Przegroda(Model.Pomieszczenie pomieszczeniePrzegrody, Model.Lokal lokalPrzegrody, bool edycja, string oryginalnaNazwa, K_Pomieszczenie k_Pomieszczenie)
        {
            this.pomieszczeniePrzegrody = pomieszczeniePrzegrody;
            this.lokalPrzegrody = lokalPrzegrody;
            this.edycja = edycja;
            this.oryginalnaNazwa = oryginalnaNazwa;
            this.k_Pomieszczenie = k_Pomieszczenie;
        }

        /// <summary>
        /// The cast throws InvalidCastException if a different view type is passed. Each
        /// subscription here has a matching removal in OdsubskrybujSieOdKontrolek, so a handler
        /// added here must be removed there too.
        /// </summary>
        protected override void ZasubskrybujSieNaKontrolki(Widok.KlasaWidoku form)
        {
            formularz = (Widok.FormularzPrzegroda)form;
            // Combo boxes subscribe to both TextChanged and SelectedIndexChanged, so typed text
            // and list picks both reach the model. One pick can run the handler twice, which is
            // harmless because the handlers only assign values.
            formularz.CB_Rodzaj.TextChanged += new EventHandler(CB_Rodzaj_Changed);
            formularz.CB_Rodzaj.SelectedIndexChanged += new EventHandler(CB_Rodzaj_Changed);
            formularz.TB_Nazwa.TextChanged += new EventHandler(TB_Nazwa_TextChanged);
            formularz.B_GenerujNazwe.Click += new EventHandler(B_GenerujNazwe_Click);
            formularz.TB_WspU.TextChanged += new EventHandler(TB_WspU_TextChanged);
            formularz.B_WspU_KALK.Click += new EventHandler(B_WspU_KALK_Click);
            formularz.TB_WymiarA.TextChanged += new EventHandler(TB_WymiarA_TextChanged);
            formularz.TB_WymiarB.TextChanged += new EventHandler(TB_WymiarB_TextChanged);
            formularz.TB_Powierzchnia.TextChanged += new EventHandler(TB_Powierzchnia_TextChanged);
            formularz.B_Powierzchnia_KALK.Click += new EventHandler(B_Powierzchnia_KALK_Click);
            // All five neighbourhood radio buttons share RB_Sasiedztwo_CheckedChanged. That
            // handler reads which button is checked instead of which one raised the event.
            formularz.RB_PomieszczenieTegoSamegoLokalu.CheckedChanged += new EventHandler(RB_Sasiedztwo_CheckedChanged);
            formularz.RB_PrzestrzenNieogrzewana.CheckedChanged += new EventHandler(RB_Sasiedztwo_CheckedChanged);
            formularz.NUD_WspRedukcyjny.ValueChanged += new EventHandler(NUD_WspRedukcyjny_ValueChanged);
            formularz.B_WspRedukcyjny.Click += new EventHandler(B_WspRedukcyjny_Click);
            formularz.B_ZyskiZprzyleglejStrefy.Click += new EventHandler(B_ZyskiZprzyleglejStrefy_Click);
            formularz.CHB_BTRobliczeniowy.CheckedChanged += new EventHandler(CHB_BTRobliczeniowy_CheckedChanged);
            formularz.TB_BTRnazwaLokalu.TextChanged += new EventHandler(TB_BTRnazwaLokalu_TextChanged);
            formularz.TB_BTRnazwaPomieszczenia.TextChanged += new EventHandler(TB_BTRnazwaPomieszczenia_TextChanged);
            formularz.B_BTRwskazSasiedniePomieszczenie.Click += new EventHandler(B_BTRwskazSasiedniePomieszczenie_Click);
            formularz.RB_PomieszczenieOgrzewaneInnegoLokalu.CheckedChanged += new EventHandler(RB_Sasiedztwo_CheckedChanged);
            formularz.TB_NazwaLokalu.TextChanged += new EventHandler(TB_NazwaLokalu_TextChanged);
            formularz.TB_NazwaPomieszczenia.TextChanged += new EventHandler(TB_NazwaPomieszczenia_TextChanged);
            formularz.B_WskazSasiedniePomieszczenie.Click += new EventHandler(B_WskazSasiedniePomieszczenie_Click);
            formularz.RB_PomieszczenieOgrzewaneInnegoBudynku.CheckedChanged += new EventHandler(RB_Sasiedztwo_CheckedChanged);
            formularz.TB_TemperaturaWewnetrzna.TextChanged += new EventHandler(TB_TemperaturaWewnetrzna_TextChanged);
            formularz.TB_TemperaturaWewnetrznaChlodzenie.TextChanged += new EventHandler(TB_TemperaturaWewnetrznaChlodzenie_TextChanged);
            formularz.B_TemperaturaWewnetrzna.Click += new EventHandler(B_TemperaturaWewnetrzna_Click);
            formularz.RB_PomieszczenieTegoSamegoLokaluOinnejTemp.CheckedChanged += new EventHandler(RB_Sasiedztwo_CheckedChanged);
            formularz.TB_NazwaPomieszczniaOinnejTemp.TextChanged += new EventHandler(TB_NazwaPomieszczniaOinnejTemp_TextChanged);
            formularz.B_NazwaPomieszczniaOinnejTemp.Click += new EventHandler(B_NazwaPomieszczniaOinnejTemp_Click);
            formularz.CHB_DachPlaski.CheckedChanged += new EventHandler(CHB_DachPlaski_CheckedChanged);
            formularz.CB_Orientacja.TextChanged += new EventHandler(CB_Orientacja_Changed);
            formularz.CB_Orientacja.SelectedIndexChanged += new EventHandler(CB_Orientacja_Changed);
            formularz.TB_WysokoscWarstwyKrawedziowej.TextChanged += new EventHandler(TB_WysokoscWarstwyKrawedziowej_TextChanged);
            formularz.TB_Zaglebienie.TextChanged += new EventHandler(TB_Zaglebienie_TextChanged);
            formularz.TB_PowierzchniaPodlogi.TextChanged += new EventHandler(TB_PowierzchniaPodlogi_TextChanged);
            formularz.B_PowierzchniaPodlogi_KALK.Click += new EventHandler(B_PowierzchniaPodlogi_KALK_Click);
            formularz.TB_DlugoscScianWewnetrznych.TextChanged += new EventHandler(TB_DlugoscScianDoDeltaA_TextChanged);
            formularz.TB_DlugoscScianZewnetrznych.TextChanged += new EventHandler(TB_DlugoscScianZewnetrznych_TextChanged);
            formularz.TB_SzerokoscWarstwyKrawedziowej.TextChanged += new EventHandler(TB_SzerokoscWarstwyKrawedziowej_TextChanged);
            formularz.CHB_WczesciPodpiwniczonej.CheckedChanged += new EventHandler(CHB_WczesciPodpiwniczonej_CheckedChanged);
            formularz.CB_SkorelowanaSciana.TextChanged += new EventHandler(CB_SkorelowanaSciana_Changed);
            formularz.CB_SkorelowanaSciana.SelectedIndexChanged += new EventHandler(CB_SkorelowanaSciana_Changed);
            formularz.CB_RodzajGruntu.TextChanged += new EventHandler(CB_RodzajGruntu_Changed);
            formularz.CB_RodzajGruntu.SelectedIndexChanged += new EventHandler(CB_RodzajGruntu_Changed);
            formularz.CHB_OdlegloscMiedzyWoda.CheckedChanged += new EventHandler(CHB_OdlegloscMiedzyWoda_CheckedChanged);
            formularz.LV_Warstwy.DoubleClick += new EventHandler(LV_Warstwy_DoubleClick);
            formularz.LV_Warstwy.KeyDown += new KeyEventHandler(LV_Warstwy_KeyDown);
            formularz.B_DodajWarstwe.Click += new EventHandler(B_DodajWarstwe_Click);
            formularz.B_UsunWarstwe.Click += new EventHandler(B_UsunWarstwe_Click);
            formularz.B_OK.Click += new EventHandler(B_OK_Click);
            // FormClosing is hooked here so that closing with the window's X or Cancel passes
            // through formularz_FormClosing.
            formularz.FormClosing += new FormClosingEventHandler(formularz_FormClosing);
        }

        /// <summary>
        /// Maps the displayed type text to the RodzajePrzegrod literal.
        /// </summary>
        private void CB_Rodzaj_Changed(object sender, EventArgs e)
        {
            przegroda.RodzajPrzegrody = Program.RodzajPrzegrodyNapisNaLiteral((sender as ComboBox).Text);

            // For these four partition types, the neighbourhood is forced to
            // PrzestrzenNieogrzewana, btr to 1, and the computed-btr option is turned off. Any
            // other type leaves the neighbourhood settings as they were.
            if (przegroda.RodzajPrzegrody == RodzajePrzegrod.ScianaZewnetrzna ||
                przegroda.RodzajPrzegrody == RodzajePrzegrod.Stropodach ||
                przegroda.RodzajPrzegrody == RodzajePrzegrod.Dach ||
                przegroda.RodzajPrzegrody == RodzajePrzegrod.StropNadPrzejazdem)
            {
                przegroda.Sasiedztwo = SasiedztwaPrzegrody.PrzestrzenNieogrzewana;
                przegroda.WspRedukcyjny_Btr = 1;
                przegroda.CzyBTRobliczeniowy = false;
            }
        }

        private void TB_Nazwa_TextChanged(object sender, EventArgs e)
        {
            przegroda.Nazwa = (sender as TextBox).Text;
        }

        /// <summary>
        /// Assigns the first free name made of the type prefix, an underscore and a counter
        /// starting at 1. For example, if the prefix is X and the room already has X_1 and X_2, the
        /// loop tests X_1, then X_2, and assigns X_3.
        /// </summary>
        private void B_GenerujNazwe_Click(object sender, EventArgs e)
        {

            string napis = Program.RodzajPrzegrodyLiteralNaPrzedrostek(przegroda.RodzajPrzegrody) + "_";

            // Reset for each candidate, and set to true by the first partition in the room whose
            // Nazwa equals the candidate exactly.
            bool powtorzona;
            // The counter is bounded by uint.MaxValue. If no free suffix were found,
            // przegroda.Nazwa would stay unchanged.
            for (uint i = 1; i < uint.MaxValue; ++i)
            {
                napis = Program.RodzajPrzegrodyLiteralNaPrzedrostek(przegroda.RodzajPrzegrody) + "_" + i.ToString();

                powtorzona = false;
                foreach (Model.Przegroda p in pomieszczeniePrzegrody.Przegrody)
                {
                    if (p.Nazwa == napis)
                    {
                        powtorzona = true;
                        break;
                    }
                }

                if (!powtorzona)
                {
                    przegroda.Nazwa = napis;
                    break;
                }
            }
        }

        /// <summary>
        /// Convert.ToDecimal parses with the current culture, so the decimal separator must match
        /// the system settings. The text is stored as the decimal WspU.
        /// </summary>
        private void TB_WspU_TextChanged(object sender, EventArgs e)
        {
            przegroda.WspU = Convert.ToDecimal((sender as TextBox).Text);
        }

        /// <summary>
        /// Opens the U calculator on a working copy of przegroda.kalkulatorU, or on a fresh
        /// calculator when there is none. The result is committed to the partition only if that
        /// dialog returns OK.
        /// </summary>
        private void B_WspU_KALK_Click(object sender, EventArgs e)
        {
            // nowyRozmiar is the copy passed to the dialog. oryginal stays null for a new
            // calculator, and that null later skips AktualizujKWPC.
            Model.KalkWspU.KWPC nowyRozmiar = null;
            Model.KalkWspU.KWPC oryginal = null;

            if (przegroda.kalkulatorU == null)
            {
                // A fresh calculator gets its surface resistances from WyznaczOporyCieplne for the
                // current partition type. Types that table does not list pass NaN for both values.
                nowyRozmiar = new Model.KalkWspU.KWPC();
                float rsi, rse;
                WyznaczOporyCieplne(przegroda.RodzajPrzegrody, out rsi, out rse);
                nowyRozmiar.ZainicjalizujOpory(rsi, rse);
                // New calculators start with the fastener correction set to the ISO2008 value of
                // Norma6946. Existing calculators keep their own value through the clone.
                nowyRozmiar.PoprawkaLaczniki.WersjaNormy6946 = Norma6946.ISO2008;
            }
            else
            {
                // Builds a deep copy by hand. After Clone, each nested object and each layer list
                // is replaced by clones, and so are the slices of each heterogeneous layer. Edits
                // in the dialog therefore cannot reach the original until OK is pressed.
                oryginal = przegroda.kalkulatorU;
                nowyRozmiar = (Model.KalkWspU.KWPC)oryginal.Clone();
                nowyRozmiar.MostekLiniowyStolarki = (Model.MostekLiniowy)oryginal.MostekLiniowyStolarki.Clone();
                nowyRozmiar.Opory = (Model.KalkWspU.OporyPrzejmowaniaCiepla)oryginal.Opory.Clone();
                nowyRozmiar.PoprawkaNieszczelnosc = (Model.KalkWspU.PoprawkaNieszczelnoscIzolacji)oryginal.PoprawkaNieszczelnosc.Clone();
                nowyRozmiar.PoprawkaLaczniki = (Model.KalkWspU.PoprawkaLacznikiMechaniczne)oryginal.PoprawkaLaczniki.Clone();
                nowyRozmiar.PoprawkaStropodachy = (Model.KalkWspU.PoprawkaStropodachyOdwrocone)oryginal.PoprawkaStropodachy.Clone();

                nowyRozmiar.Warstwy = new List<Model.KalkWspU.Warstwa>();
                foreach (Model.KalkWspU.Warstwa w in oryginal.Warstwy)
                {
                    nowyRozmiar.Warstwy.Add((Model.KalkWspU.Warstwa)w.Clone());
                    // A WarstwaNiejednorodna carries its own Wycinki list. That list is rebuilt
                    // with cloned slices so that the copied layer does not share it with the
                    // original.
                    if (w is Model.KalkWspU.WarstwaNiejednorodna)
                    {
                        (nowyRozmiar.Warstwy[nowyRozmiar.Warstwy.Count - 1] as Model.KalkWspU.WarstwaNiejednorodna).Wycinki = new List<Model.KalkWspU.WarstwaZ_Gruboscia>();
                        foreach (Model.KalkWspU.WarstwaZ_Gruboscia p in (w as Model.KalkWspU.WarstwaNiejednorodna).Wycinki)
                        {
                            (nowyRozmiar.Warstwy[nowyRozmiar.Warstwy.Count - 1] as Model.KalkWspU.WarstwaNiejednorodna).Wycinki.Add((Model.KalkWspU.WarstwaZ_Gruboscia)p.Clone());
                        }
                    }
                }

                // The stored resistances are compared with the values for the current type. A
                // mismatch, for example after the partition type was changed, makes the code ask
                // whether to take the standard values.
                float rsi, rse;
                WyznaczOporyCieplne(przegroda.RodzajPrzegrody, out rsi, out rse);

                // For a type that WyznaczOporyCieplne does not list, rsi and rse are NaN. Any
                // comparison with NaN using != is true, so the question is shown every time for
                // such types.
                if (nowyRozmiar.Opory.Rsi_NUM != rsi || nowyRozmiar.Opory.Rse_NUM != rse)
                {
                    if (MessageBox.Show("Czy chcesz przyjąć normowe wartości oporów Rsi oraz Rse?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        nowyRozmiar.ZainicjalizujOpory(rsi, rse);
                    }
                }
            }


            // Copies the current partition type into the calculator before the dialog opens,
            // because the type may have changed since the calculator was last saved.
            nowyRozmiar.rodzajPrzegrody = przegroda.RodzajPrzegrody;


            // The building's NFOS class is passed only for a heated unit. For an unheated unit,
            // Nieokreslona is passed instead.
            KlasaBudynkuNFOS przekazywanaKlasaBudynkuNFOS = lokalPrzegrody.CzyLokalOgrzewany ? Program.certyfikat.budynek.KlasaWgNfos : KlasaBudynkuNFOS.Nieokreslona;
            // The dialog title is built as unit name / room name / partition name.
            Widok.KalkWspU.FormularzKalkulatorU form = new Widok.KalkWspU.FormularzKalkulatorU(lokalPrzegrody.NazwaLokalu + " / " + pomieszczeniePrzegrody.Nazwa + " / " + przegroda.Nazwa, true, Program.RodzajPrzegrodyLiteralNaNapis(przegroda.RodzajPrzegrody), przekazywanaKlasaBudynkuNFOS, przegroda.Sasiedztwo);
            KalkWspU.K_KalkulatorU kon = new KalkWspU.K_KalkulatorU(false);

            // Order: the controller is attached to the form and the data first, then the form
            // subscribes to the data's properties, and OdswiezDane then pushes the current values
            // into the freshly bound controls.
            kon.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, nowyRozmiar);
            form.ZasubskrybujSieNaWlasciwosci(nowyRozmiar);
            nowyRozmiar.OdswiezDane();

            if (form.ShowDialog() == DialogResult.OK)
            {
                // Propagation to other partitions runs only when an existing calculator was
                // edited. It compares those partitions against the pre-edit oryginal, and it must
                // run before przegroda.kalkulatorU is replaced.
                if (oryginal != null)
                {
                    AktualizujKWPC(oryginal, kon.kwpc, oryginalnaNazwa, pomieszczeniePrzegrody, lokalPrzegrody);
                }
                przegroda.kalkulatorU = kon.kwpc;
                // U is rounded to three decimal places, so 0.23456 becomes 0.235. Math.Round uses
                // midpoint-to-even by default.
                przegroda.WspU = (decimal)System.Math.Round(przegroda.kalkulatorU.WspolczynnikU, 3);
                // The edge insulation layers are then refreshed from the calculator just assigned.
                przegroda.OdswiezWarstwyIzolacjiKrawedziowej();
            }

            // Unsubscribing runs whether the dialog returned OK or not, so the discarded copy
            // keeps no links to the form.
            form.OdsubskrybujSieOdWlasciwosci();
            kon.OdsubskrybujSieOdKontrolek();
        }

        /// <summary>
        /// Offers to copy the edited construction kopia into every other partition whose calculator
        /// is identical to the pre-edit oryginal. The search runs first in the edited room, then in
        /// every other room of every unit. Each scope asks the user at most once, on its first
        /// match.
        /// </summary>
        private void AktualizujKWPC(Model.KalkWspU.KWPC oryginal, Model.KalkWspU.KWPC kopia, string oryginalnaNazwaPrzegrody, Model.Pomieszczenie pomieszczenie, Model.Lokal lokal)
        {
            // Three-state answer. Nieokreslono means the user has not been asked yet, Tak applies
            // further matches without asking, and Nie skips the rest of the current scope.
            Bool3 odpowiedz = Bool3.Nieokreslono;
            if (oryginal.CzyIdentyczny(kopia))
            {//nie było zmian
                return;
            }
            else
            {
                // In the edited room, the partition whose name equals oryginalnaNazwaPrzegrody is
                // skipped, and so are partitions without a calculator.
                for (int i = 0; i < pomieszczenie.Przegrody.Count; ++i)//w tym samym pomieszczeniu
                {
                    if (pomieszczenie.Przegrody[i].Nazwa != oryginalnaNazwaPrzegrody && pomieszczenie.Przegrody[i].kalkulatorU != null && pomieszczenie.Przegrody[i].kalkulatorU.CzyIdentyczny(oryginal))
                    {
                        if (odpowiedz == Bool3.Tak)
                        {
                            AktualizujKonstrukcje(pomieszczenie.Przegrody[i], kopia);
                        }
                        else if (odpowiedz == Bool3.Nieokreslono)
                        {
                            if (MessageBox.Show("W aktualnie edytowanym pomieszczeniu istnieją przegrody o identycznej konstrukcji ze zmienioną. Czy chcesz je zaktualizować?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                AktualizujKonstrukcje(pomieszczenie.Przegrody[i], kopia);
                                odpowiedz = Bool3.Tak;
                            }
                            else
                            {
                                odpowiedz = Bool3.Nie;
                            }
                        }
                    }
                }


                // Reset so that the second scope asks its own question. From here on, odpowiedz
                // reflects only the answer for other rooms.
                odpowiedz = Bool3.Nieokreslono;//nie pytaj użytkownika dwa razy
                foreach (Model.Lokal l in Program.certyfikat.budynek.Lokale)//we wszystkich pomieszczeniach w innych lokalach
                {
                    foreach (Model.Pomieszczenie p in l.Pomieszczenia)
                    {
                        // The edited room is recognised by the unit reference together with the
                        // room name. Every other room, including same-named rooms in other units,
                        // is searched.
                        if (l == lokal && p.Nazwa == pomieszczenie.Nazwa)
                        {
                            continue;//pomieszczenie edytowane
                        }

                        for (int i = 0; i < p.Przegrody.Count; ++i)
                        {
                            if (p.Przegrody[i].kalkulatorU != null && p.Przegrody[i].kalkulatorU.CzyIdentyczny(oryginal))
                            {
                                if (odpowiedz == Bool3.Tak)
                                {
                                    AktualizujKonstrukcje(p.Przegrody[i], kopia);
                                }
                                else if (odpowiedz == Bool3.Nieokreslono)
                                {
                                    if (MessageBox.Show("W innych pomieszczeniach lokali istnieją przegrody o identycznej konstrukcji ze zmienioną. Czy chcesz je zaktualizować?\nUWAGA! Jeśli zdecydujesz się na aktualizację, to nie będziesz mógł anulować zmian wprowadzonych w aktualnie edytowanej przegrodzie i pomieszczeniu.", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                    {
                                        AktualizujKonstrukcje(p.Przegrody[i], kopia);
                                        odpowiedz = Bool3.Tak;
                                    }
                                    else
                                    {
                                        odpowiedz = Bool3.Nie;
                                    }
                                }
                            }
                        }
                    }
                }

                // Only an accepted update in other rooms sets the flags. Those changes cannot be
                // undone by cancelling this dialog, so formularz_FormClosing then demands OK.
                if (odpowiedz == Bool3.Tak)
                {
                    globalnaAktualizacja = true;
                    k_Pomieszczenie.globalnaAktualizacja = true;
                }
            }
        }

        /// <summary>
        /// Replaces the calculator of doModyfikacji with a deep copy of wzorzec and updates its
        /// WspU. Precondition: doModyfikacji.kalkulatorU is not null, which both callers in
        /// AktualizujKWPC check before calling.
        /// </summary>
        private void AktualizujKonstrukcje(Model.Przegroda doModyfikacji, Model.KalkWspU.KWPC wzorzec)
        {
            // The old joinery linear bridge is captured before the calculator is replaced. It is
            // needed below to tell which opening bridges still follow the old default.
            Model.MostekLiniowy poprzedni = (Model.MostekLiniowy)doModyfikacji.kalkulatorU.MostekLiniowyStolarki.Clone();

            // This is the same manual deep copy as in B_WspU_KALK_Click, so that the updated
            // partitions do not share nested objects or lists with wzorzec or with each other.
            doModyfikacji.kalkulatorU = (Model.KalkWspU.KWPC)wzorzec.Clone();

            doModyfikacji.kalkulatorU.MostekLiniowyStolarki = (Model.MostekLiniowy)wzorzec.MostekLiniowyStolarki.Clone();
            doModyfikacji.kalkulatorU.Opory = (Model.KalkWspU.OporyPrzejmowaniaCiepla)wzorzec.Opory.Clone();
            doModyfikacji.kalkulatorU.PoprawkaNieszczelnosc = (Model.KalkWspU.PoprawkaNieszczelnoscIzolacji)wzorzec.PoprawkaNieszczelnosc.Clone();
            doModyfikacji.kalkulatorU.PoprawkaLaczniki = (Model.KalkWspU.PoprawkaLacznikiMechaniczne)wzorzec.PoprawkaLaczniki.Clone();
            doModyfikacji.kalkulatorU.PoprawkaStropodachy = (Model.KalkWspU.PoprawkaStropodachyOdwrocone)wzorzec.PoprawkaStropodachy.Clone();

            doModyfikacji.kalkulatorU.Warstwy = new List<Model.KalkWspU.Warstwa>();
            foreach (Model.KalkWspU.Warstwa w in wzorzec.Warstwy)
            {
                doModyfikacji.kalkulatorU.Warstwy.Add((Model.KalkWspU.Warstwa)w.Clone());
                if (w is Model.KalkWspU.WarstwaNiejednorodna)
                {
                    (doModyfikacji.kalkulatorU.Warstwy[doModyfikacji.kalkulatorU.Warstwy.Count - 1] as Model.KalkWspU.WarstwaNiejednorodna).Wycinki = new List<Model.KalkWspU.WarstwaZ_Gruboscia>();
                    foreach (Model.KalkWspU.WarstwaZ_Gruboscia p in (w as Model.KalkWspU.WarstwaNiejednorodna).Wycinki)
                    {
                        (doModyfikacji.kalkulatorU.Warstwy[doModyfikacji.kalkulatorU.Warstwy.Count - 1] as Model.KalkWspU.WarstwaNiejednorodna).Wycinki.Add((Model.KalkWspU.WarstwaZ_Gruboscia)p.Clone());
                    }
                }
            }

            // U is rounded to three decimals, the same way as in B_WspU_KALK_Click.
            doModyfikacji.WspU = (decimal)System.Math.Round(wzorzec.WspolczynnikU, 3);

            // Opening bridges that still equal the old default, as judged by
            // CzyIdenticznyZdomyslnym, take the new default's source, type, name and linear
            // coefficient. Bridges that differ from the old default are left as they are.
            foreach (Model.Otwor o in doModyfikacji.Otwory)
            {
                foreach (Model.MostekLiniowy p in o.MostkiLiniowe)
                {
                    if (p.CzyIdentycznyZdomyslnym(poprzedni))
                    {
                        p.ZrodloDanych = wzorzec.MostekLiniowyStolarki.ZrodloDanych;
                        p.Rodzaj = wzorzec.MostekLiniowyStolarki.Rodzaj;
                        p.Nazwa = wzorzec.MostekLiniowyStolarki.Nazwa;
                        p.LiniowyWspPrzenikaniaCiepla = wzorzec.MostekLiniowyStolarki.LiniowyWspPrzenikaniaCiepla;
                    }
                }
            }
        }

        /// <summary>
        /// The dimensions are stored as text. Each change triggers PrzeliczPowierzchnie, which
        /// recomputes the area once both dimensions parse.
        /// </summary>
        private void TB_WymiarA_TextChanged(object sender, EventArgs e)
        {
            przegroda.WymiarA = (sender as TextBox).Text;
            PrzeliczPowierzchnie();
        }

        private void TB_WymiarB_TextChanged(object sender, EventArgs e)
        {
            przegroda.WymiarB = (sender as TextBox).Text;
            PrzeliczPowierzchnie();
        }

        /// <summary>
        /// The typed area is stored first, but PrzeliczPowierzchnie then overwrites it whenever
        /// both dimensions parse. In that case the dimensions take precedence over a typed area.
        /// </summary>
        private void TB_Powierzchnia_TextChanged(object sender, EventArgs e)
        {
            przegroda.Powierzchnia = (sender as TextBox).Text;
            PrzeliczPowierzchnie();
        }

        /// <summary>
        /// Edits a copy of the partition's area calculator, or a new one when there is none. The
        /// figure list is cloned item by item so that the dialog does not change the stored figures
        /// unless OK is pressed.
        /// </summary>
        private void B_Powierzchnia_KALK_Click(object sender, EventArgs e)
        {
            Model.KalkPowierzchni.KP nowyKalkP = null;
            if (przegroda.powierzchnia_KP == null)
            {
                nowyKalkP = new Model.KalkPowierzchni.KP();
            }
            else
            {
                nowyKalkP = (Model.KalkPowierzchni.KP)przegroda.powierzchnia_KP.Clone();
                nowyKalkP.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();
                foreach (Model.KalkPowierzchni.FiguraGeometryczna f in przegroda.powierzchnia_KP.Figury)
                {
                    nowyKalkP.Figury.Add((Model.KalkPowierzchni.FiguraGeometryczna)f.Clone());
                }
            }



            Widok.KalkPowierzchni.FormularzKalkulatorP form = new Widok.KalkPowierzchni.FormularzKalkulatorP(false);
            Kontroler.KalkPowierzchni.K_KalkulatorP kon = new Kontroler.KalkPowierzchni.K_KalkulatorP(false);

            kon.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, nowyKalkP);
            form.ZasubskrybujSieNaWlasciwosci(nowyKalkP);
            nowyKalkP.OdswiezDane();

            if (form.ShowDialog() == DialogResult.OK)
            {
                // On OK, the calculator is stored and its total area is written into Powierzchnia
                // as text with two decimals, for example 12.345 becomes 12.35 (midpoint-to-even
                // rounding, as in Math.Round).
                przegroda.powierzchnia_KP = nowyKalkP;
                przegroda.Powierzchnia = System.Math.Round(przegroda.powierzchnia_KP.LacznaPowierzchnia, 2).ToString("0.00");

                // If the model's numeric area no longer equals the rounded calculator total after
                // the assignment, the warning says that the area computed from the dimensions
                // takes precedence. Otherwise a success message is shown.
                if (System.Math.Round(przegroda.Powierzchnia_NUM, 2) == (decimal)System.Math.Round(przegroda.powierzchnia_KP.LacznaPowierzchnia, 2))
                {
                    Loger.LogujEkran("Wyniki obliczeń kalkulatora zostały pomyślnie przeniesione do programu głównego", IstotnosciLogow.WaznaInformacja);
                }
                else
                {
                    Loger.LogujEkran("Powierzchnia obliczona z wymiarów ma pierwszeństwo przed powierzchnią obliczoną w kalkulatorze", IstotnosciLogow.Ostrzezenie);
                }
            }

            form.OdsubskrybujSieOdWlasciwosci();
            kon.OdsubskrybujSieOdKontrolek();
        }

        /// <summary>
        /// The first checked button, tested in this order, decides the neighbourhood. If none is
        /// checked, the neighbourhood does not change.
        /// </summary>
        private void RB_Sasiedztwo_CheckedChanged(object sender, EventArgs e)
        {
            if (formularz.RB_PomieszczenieTegoSamegoLokalu.Checked)
            {
                przegroda.Sasiedztwo = SasiedztwaPrzegrody.PomieszczenieTegoSamegoLokalu;
            }
            else if (formularz.RB_PrzestrzenNieogrzewana.Checked)
            {
                przegroda.Sasiedztwo = SasiedztwaPrzegrody.PrzestrzenNieogrzewana;

                // In an unheated unit, choosing PrzestrzenNieogrzewana also forces btr to 1 and
                // turns off the computed btr, the same rule PodlinkujObiektDanych applies.
                if (!lokalPrzegrody.CzyLokalOgrzewany)
                {
                    przegroda.WspRedukcyjny_Btr = 1;
                    przegroda.CzyBTRobliczeniowy = false;
                }
            }
            else if (formularz.RB_PomieszczenieOgrzewaneInnegoLokalu.Checked)
            {
                przegroda.Sasiedztwo = SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoLokalu;
            }
            else if (formularz.RB_PomieszczenieOgrzewaneInnegoBudynku.Checked)
            {
                przegroda.Sasiedztwo = SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoBudynku;
            }
            else if (formularz.RB_PomieszczenieTegoSamegoLokaluOinnejTemp.Checked)
            {
                przegroda.Sasiedztwo = SasiedztwaPrzegrody.PomieszczenieTegoSamegoLokaluOinnejTemp;
            }
        }

        private void TB_NazwaPomieszczniaOinnejTemp_TextChanged(object sender, EventArgs e)
        {
            przegroda.NazwaSasiedniegoPomieszczeniaTegoSamegoLokalu = (sender as TextBox).Text;
        }

        /// <summary>
        /// Lets the user pick another room of the same unit. A null result, for example when
        /// nothing was picked, leaves the stored name unchanged.
        /// </summary>
        private void B_NazwaPomieszczniaOinnejTemp_Click(object sender, EventArgs e)
        {
            Model.Pomieszczenie sasiedniePomieszczenieTegoSamegoLokalu = null;
            Program.k_CertyfikatEnergetyczny.InnePomieszczeniaLokalu(pomieszczeniePrzegrody, lokalPrzegrody, out sasiedniePomieszczenieTegoSamegoLokalu);
            if (sasiedniePomieszczenieTegoSamegoLokalu != null)
            {
                przegroda.NazwaSasiedniegoPomieszczeniaTegoSamegoLokalu = sasiedniePomieszczenieTegoSamegoLokalu.Nazwa;
            }
        }

        private void NUD_WspRedukcyjny_ValueChanged(object sender, EventArgs e)
        {
            przegroda.WspRedukcyjny_Btr = (sender as NumericUpDown).Value;
        }

        /// <summary>
        /// The helper dialog's wybranaWartosc is copied into btr only on OK.
        /// </summary>
        private void B_WspRedukcyjny_Click(object sender, EventArgs e)
        {
            Widok.PomocWspRedukcyjny_btr form = new Widok.PomocWspRedukcyjny_btr();
            if (form.ShowDialog() == DialogResult.OK)
            {
                przegroda.WspRedukcyjny_Btr = form.wybranaWartosc;
            }
        }

        /// <summary>
        /// Edits a copy of the adjacent-zone gains. The gain sources and the openings are copied
        /// into new lists, and each opening's area calculator and Uw calculator are cloned when
        /// present. The copy replaces przegroda.ZyskiZprzyleglejStrefy only on OK. The method calls
        /// Clone on ZyskiZprzyleglejStrefy directly, so it expects that value to be non-null.
        /// </summary>
        private void B_ZyskiZprzyleglejStrefy_Click(object sender, EventArgs e)
        {
            Model.ZyskiWprzyleglejStrefie zyski = null;
            zyski = (Model.ZyskiWprzyleglejStrefie)przegroda.ZyskiZprzyleglejStrefy.Clone();
            zyski.ZrodlaZyskowCiepla = new List<Model.ZrodloZyskow>();
            foreach (Model.ZrodloZyskow z in przegroda.ZyskiZprzyleglejStrefy.ZrodlaZyskowCiepla)
            {
                zyski.ZrodlaZyskowCiepla.Add((Model.ZrodloZyskow)z.Clone());
            }

            zyski.Otwory = new List<Model.Otwor>();
            Model.Otwor nowyOtwor;
            foreach (Model.Otwor o in przegroda.ZyskiZprzyleglejStrefy.Otwory)
            {
                nowyOtwor = (Model.Otwor)o.Clone();

                if (o.powierzchnia_KP != null)
                {
                    nowyOtwor.powierzchnia_KP = (Model.KalkPowierzchni.KP)o.powierzchnia_KP.Clone();
                    nowyOtwor.powierzchnia_KP.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();
                    foreach (Model.KalkPowierzchni.FiguraGeometryczna f in o.powierzchnia_KP.Figury)
                    {
                        nowyOtwor.powierzchnia_KP.Figury.Add(f);
                    }
                }

                if (o.kalkulatorUw != null)
                {
                    nowyOtwor.kalkulatorUw = (Model.KalkUw.WspUw)o.kalkulatorUw.Clone();
                }

                zyski.Otwory.Add(nowyOtwor);
            }

            Widok.FormularzZyskiWprzyleglejStrefie form = new Widok.FormularzZyskiWprzyleglejStrefie();
            K_ZyskiWprzyleglejStrefie kon = new K_ZyskiWprzyleglejStrefie();

            kon.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, zyski);
            form.ZasubskrybujSieNaWlasciwosci(zyski);
            // OdswiezWszystkieDane pushes the copied values into the form after both subscriptions
            // are in place, the same order as in the other sub-dialogs.
            zyski.OdswiezWszystkieDane();

            if (form.ShowDialog() == DialogResult.OK)
            {
                przegroda.ZyskiZprzyleglejStrefy = zyski;
            }

            form.OdsubskrybujSieOdWlasciwosci();
            kon.OdsubskrybujSieOdKontrolek();
        }

        private void CHB_BTRobliczeniowy_CheckedChanged(object sender, EventArgs e)
        {
            przegroda.CzyBTRobliczeniowy = (sender as CheckBox).Checked;
        }

        private void TB_BTRnazwaLokalu_TextChanged(object sender, EventArgs e)
        {
            przegroda.NazwaSasiedniegoLokaluBTR = (sender as TextBox).Text;
        }

        private void TB_BTRnazwaPomieszczenia_TextChanged(object sender, EventArgs e)
        {
            przegroda.NazwaSasiedniegoPomieszczeniaBTR = (sender as TextBox).Text;
        }
        /// <summary>
        /// The picker returns both the room and its unit's name. Both names are stored only when a
        /// room came back, so they are always updated as a pair.
        /// </summary>
        private void B_BTRwskazSasiedniePomieszczenie_Click(object sender, EventArgs e)
        {
            Model.Pomieszczenie sasiedniePomieszczenieBTR = null;
            string nazwaSasiedniegoLokaluBTR = string.Empty;
            Program.k_CertyfikatEnergetyczny.PomieszczeniaNieogrzewanychLokali(out sasiedniePomieszczenieBTR, out nazwaSasiedniegoLokaluBTR);
            if (sasiedniePomieszczenieBTR != null)
            {
                przegroda.NazwaSasiedniegoLokaluBTR = nazwaSasiedniegoLokaluBTR;
                przegroda.NazwaSasiedniegoPomieszczeniaBTR = sasiedniePomieszczenieBTR.Nazwa;
            }
        }

        private void TB_NazwaPomieszczenia_TextChanged(object sender, EventArgs e)
        {
            przegroda.NazwaSasiedniegoPomieszczenia = (sender as TextBox).Text;
        }

        private void TB_NazwaLokalu_TextChanged(object sender, EventArgs e)
        {
            przegroda.NazwaSasiedniegoLokalu = (sender as TextBox).Text;
        }

        /// <summary>
        /// The picker is given this room and unit. Both neighbour names are updated together, and
        /// only when a room is returned.
        /// </summary>
        private void B_WskazSasiedniePomieszczenie_Click(object sender, EventArgs e)
        {
            Model.Pomieszczenie sasiedniePomieszczenie = null;
            string nazwaSasiedniegoLokalu = string.Empty;
            Program.k_CertyfikatEnergetyczny.PomieszczeniaInnychOgrzewanychLokali(pomieszczeniePrzegrody, lokalPrzegrody, out sasiedniePomieszczenie, out nazwaSasiedniegoLokalu);
            if (sasiedniePomieszczenie != null)
            {
                przegroda.NazwaSasiedniegoLokalu = nazwaSasiedniegoLokalu;
                przegroda.NazwaSasiedniegoPomieszczenia = sasiedniePomieszczenie.Nazwa;
            }
        }

        private void TB_TemperaturaWewnetrzna_TextChanged(object sender, EventArgs e)
        {
            przegroda.TempWewnGrzanie = (sender as TextBox).Text;
        }

        /// <summary>
        /// The chosen value is stored as text through ToString, which formats with the current
        /// culture.
        /// </summary>
        private void B_TemperaturaWewnetrzna_Click(object sender, EventArgs e)
        {
            Widok.PomocTemperaturyWewnetrzne form = new Widok.PomocTemperaturyWewnetrzne();
            if (form.ShowDialog() == DialogResult.OK)
            {
                przegroda.TempWewnGrzanie = form.wybranaWartosc.ToString();
            }
        }

        private void TB_TemperaturaWewnetrznaChlodzenie_TextChanged(object sender, EventArgs e)
        {
            przegroda.TempWewnChlodzenie = (sender as TextBox).Text;
        }

        private void CHB_DachPlaski_CheckedChanged(object sender, EventArgs e)
        {
            przegroda.Plaska = (sender as CheckBox).Checked;
        }

        private void CB_Orientacja_Changed(object sender, EventArgs e)
        {
            przegroda.Orientacja = (sender as ComboBox).Text;
        }

        private void TB_WysokoscWarstwyKrawedziowej_TextChanged(object sender, EventArgs e)
        {
            przegroda.WysokoscWarstwyKrawedziowej = (sender as TextBox).Text;
        }

        private void TB_Zaglebienie_TextChanged(object sender, EventArgs e)
        {
            przegroda.Zaglebienie = (sender as TextBox).Text;
        }

        private void TB_PowierzchniaPodlogi_TextChanged(object sender, EventArgs e)
        {
            przegroda.PowierzchniaPlytyPodlogowej = (sender as TextBox).Text;
        }

        /// <summary>
        /// This is the same copy-edit-commit pattern as B_Powierzchnia_KALK_Click, applied to the
        /// floor slab area. Here the success message is always logged on OK, because no other value
        /// competes with this area.
        /// </summary>
        private void B_PowierzchniaPodlogi_KALK_Click(object sender, EventArgs e)
        {
            Model.KalkPowierzchni.KP nowyKalkP = null;
            if (przegroda.powierzchniaPlytyPodlogowej_KP == null)
            {
                nowyKalkP = new Model.KalkPowierzchni.KP();
            }
            else
            {
                nowyKalkP = (Model.KalkPowierzchni.KP)przegroda.powierzchniaPlytyPodlogowej_KP.Clone();
                nowyKalkP.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();
                foreach (Model.KalkPowierzchni.FiguraGeometryczna f in przegroda.powierzchniaPlytyPodlogowej_KP.Figury)
                {
                    nowyKalkP.Figury.Add((Model.KalkPowierzchni.FiguraGeometryczna)f.Clone());
                }
            }



            Widok.KalkPowierzchni.FormularzKalkulatorP form = new Widok.KalkPowierzchni.FormularzKalkulatorP(false);
            Kontroler.KalkPowierzchni.K_KalkulatorP kon = new Kontroler.KalkPowierzchni.K_KalkulatorP(false);

            kon.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, nowyKalkP);
            form.ZasubskrybujSieNaWlasciwosci(nowyKalkP);
            nowyKalkP.OdswiezDane();

            if (form.ShowDialog() == DialogResult.OK)
            {
                przegroda.powierzchniaPlytyPodlogowej_KP = nowyKalkP;
                przegroda.PowierzchniaPlytyPodlogowej = System.Math.Round(przegroda.powierzchniaPlytyPodlogowej_KP.LacznaPowierzchnia, 2).ToString("0.00");

                Loger.LogujEkran("Wyniki obliczeń kalkulatora zostały pomyślnie przeniesione do programu głównego", IstotnosciLogow.WaznaInformacja);
            }

            form.OdsubskrybujSieOdWlasciwosci();
            kon.OdsubskrybujSieOdKontrolek();
        }

        private void TB_DlugoscScianDoDeltaA_TextChanged(object sender, EventArgs e)
        {
            przegroda.DlugoscScianWewn = (sender as TextBox).Text;
        }

        private void TB_DlugoscScianZewnetrznych_TextChanged(object sender, EventArgs e)
        {
            przegroda.SumaDlugosciScianZewnetrznych = (sender as TextBox).Text;
        }

        private void TB_SzerokoscWarstwyKrawedziowej_TextChanged(object sender, EventArgs e)
        {
            przegroda.SzerokoscWarstwyKrawedziowej = (sender as TextBox).Text;
        }

        private void CHB_WczesciPodpiwniczonej_CheckedChanged(object sender, EventArgs e)
        {
            przegroda.CzescPodpiwniczona = (sender as CheckBox).Checked;
        }

        /// <summary>
        /// Links the correlated wall by exact name match among the partitions of this room, taking
        /// the first match. Text that matches no partition, including empty text, clears the link
        /// to null.
        /// </summary>
        private void CB_SkorelowanaSciana_Changed(object sender, EventArgs e)
        {
            bool znaleziono = false;
            foreach (Model.Przegroda p in pomieszczeniePrzegrody.Przegrody)
            {
                if (p.Nazwa == (sender as ComboBox).Text)
                {
                    przegroda.SkorelowanaSciana = p;
                    znaleziono = true;
                    break;
                }
            }

            if (!znaleziono)
            {
                przegroda.SkorelowanaSciana = null;
            }
        }

        /// <summary>
        /// Only these three exact strings set the ground conductivity and the periodic penetration
        /// depth. Any other text is stored as RodzajGruntu but leaves both values as they were.
        /// </summary>
        private void CB_RodzajGruntu_Changed(object sender, EventArgs e)
        {
            przegroda.RodzajGruntu = (sender as ComboBox).Text;

            if (przegroda.RodzajGruntu == "żwir i piasek")
            {
                przegroda.WspolczynnikPrzewodzeniaGruntu = 2.0m;
                przegroda.GlebokoscOkresowegoWnikania = 3.2m;
            }
            else if (przegroda.RodzajGruntu == "glina i ił")
            {
                przegroda.WspolczynnikPrzewodzeniaGruntu = 1.5m;
                przegroda.GlebokoscOkresowegoWnikania = 2.2m;
            }
            else if (przegroda.RodzajGruntu == "skała jednorodna")
            {
                przegroda.WspolczynnikPrzewodzeniaGruntu = 3.5m;
                przegroda.GlebokoscOkresowegoWnikania = 4.2m;
            }
        }

        /// <summary>
        /// The checkbox selects the groundwater factor: 1.15 when checked, 1.00 otherwise.
        /// </summary>
        private void CHB_OdlegloscMiedzyWoda_CheckedChanged(object sender, EventArgs e)
        {
            przegroda.OdlegloscMiedzyWodaApodlogaPonizej1m = (sender as CheckBox).Checked;

            if (przegroda.OdlegloscMiedzyWodaApodlogaPonizej1m)
            {
                przegroda.WspUwzgledniajacyWplywWodyGrunt = 1.15m;
            }
            else
            {
                przegroda.WspUwzgledniajacyWplywWodyGrunt = 1.00m;
            }
        }

        /// <summary>
        /// Runs only with exactly one row selected. The row index is used directly as the index
        /// into WarstwyIzolacjiKrawedziowej, so the list view rows must be in the same order as
        /// that list.
        /// </summary>
        private void LV_Warstwy_DoubleClick(object sender, EventArgs e)
        {
            if (formularz.LV_Warstwy.SelectedIndices.Count == 1)
            {
                int ktora = formularz.LV_Warstwy.SelectedIndices[0];

                Widok.KalkWspU.FormularzKalkulatorU_WarstwaMaterialowa form = new Widok.KalkWspU.FormularzKalkulatorU_WarstwaMaterialowa(false);
                // The dialog edits a clone of the layer. PodmienWarstweIzolacjiKrawedziowej puts
                // it in place only on OK.
                Model.KalkWspU.WarstwaMaterialowa temp = (Model.KalkWspU.WarstwaMaterialowa)przegroda.WarstwyIzolacjiKrawedziowej[ktora].Clone();
                KalkWspU.K_WarstwaMaterialowa kon = new KalkWspU.K_WarstwaMaterialowa(przegroda, true);
                kon.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, temp);
                form.ZasubskrybujSieNaWlasciwosci(temp);
                temp.OdswiezDane();
                // The add button is disabled because this dialog only edits an existing layer.
                form.B_Dodaj.Enabled = false;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    przegroda.PodmienWarstweIzolacjiKrawedziowej(ktora, temp);
                }
                form.OdsubskrybujSieOdWlasciwosci();
                kon.OdsubskrybujSieOdKontrolek();
            }
        }

        /// <summary>
        /// The Delete key reuses the remove button's handler, so the same single-selection rule and
        /// confirmation apply.
        /// </summary>
        private void LV_Warstwy_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                B_UsunWarstwe_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Opens the layer dialog on a new WarstwaMaterialowa. This method neither reads the dialog
        /// result nor adds temp to the partition itself. The K_WarstwaMaterialowa controller
        /// receives przegroda with the flag false.
        /// </summary>
        private void B_DodajWarstwe_Click(object sender, EventArgs e)
        {
            Widok.KalkWspU.FormularzKalkulatorU_WarstwaMaterialowa form = new Widok.KalkWspU.FormularzKalkulatorU_WarstwaMaterialowa(false);
            Model.KalkWspU.WarstwaMaterialowa temp = new Model.KalkWspU.WarstwaMaterialowa();
            KalkWspU.K_WarstwaMaterialowa kon = new KalkWspU.K_WarstwaMaterialowa(przegroda, false);
            kon.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, temp);
            form.ZasubskrybujSieNaWlasciwosci(temp);
            form.ShowDialog();
            form.OdsubskrybujSieOdWlasciwosci();
            kon.OdsubskrybujSieOdKontrolek();
        }

        /// <summary>
        /// Removes the single selected layer by its list index after a Yes confirmation. With no
        /// selection or several selected rows, nothing happens.
        /// </summary>
        private void B_UsunWarstwe_Click(object sender, EventArgs e)
        {
            if (formularz.LV_Warstwy.SelectedIndices.Count == 1)
            {
                if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczoną warstwę?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    przegroda.UsunWarstweIzolacjiKrawedziowej(formularz.LV_Warstwy.SelectedIndices[0]);
                }
            }
        }

        /// <summary>
        /// Validation order: the model's Sprawdz result (an empty string means no errors), then a
        /// non-empty type text, then name uniqueness. Only the first failure is logged, and the
        /// dialog stays open.
        /// </summary>
        private void B_OK_Click(object sender, EventArgs e)
        {
            bool CzyLokalJestOgrzewany = lokalPrzegrody.CzyLokalOgrzewany;
            string bledy = przegroda.Sprawdz(CzyLokalJestOgrzewany);

            if (bledy != string.Empty)
            {
                Loger.LogujEkran(string.Format("Niepoprawne dane: {0}", bledy), IstotnosciLogow.Blad);
            }
            else if (formularz.CB_Rodzaj.Text == string.Empty)
            {
                Loger.LogujEkran(string.Format("Niepoprawne dane: {0}", "rodzaj przegrody"), IstotnosciLogow.Blad);
            }
            else if ((!edycja || (edycja && przegroda.Nazwa != oryginalnaNazwa)) && !CzyNazwaPrzegrodyJestUnikalna(przegroda.Nazwa, pomieszczeniePrzegrody))
            {
                Loger.LogujEkran("Nazwa przegrody musi być unikalna w obrębie pomieszczenia", IstotnosciLogow.Blad);
            }
            else
            {
                // DialogResult is set to OK before Close, which lets formularz_FormClosing pass
                // the close without asking.
                formularz.DialogResult = DialogResult.OK;
                formularz.Close();
            }
        }

        /// <summary>
        /// Runs for every close that is not OK, such as the X button or Cancel. After a global
        /// update it cancels the close and tells the user to press OK. Otherwise it asks for
        /// confirmation, with No as the default button.
        /// </summary>
        private void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (formularz.DialogResult != DialogResult.OK)
            {
                if (globalnaAktualizacja)
                {
                    Loger.LogujEkran("Podczas edycji przegrody skorzystano z opcji globalnej aktualizacji danych.\nSkorzystaj z przycisku OK.", IstotnosciLogow.WaznaInformacja);
                    e.Cancel = true;
                    return;
                }

                if (MessageBox.Show("Czy na pewno chcesz zamknąć to okno bez zapamiętania zmian?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Case-sensitive exact comparison against every partition in the given room. An empty room
        /// gives true. The parameter name hides the field of the same name, so only the argument is
        /// searched.
        /// </summary>
        private bool CzyNazwaPrzegrodyJestUnikalna(string nazwaPrzegrody, Model.Pomieszczenie pomieszczeniePrzegrody)
        {
            foreach (Model.Przegroda p in pomieszczeniePrzegrody.Przegrody)
            {
                if (nazwaPrzegrody == p.Nazwa)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The area becomes A times B, formatted to two decimals. For example, A = 2.5 and B = 4
        /// give 10.00, with the decimal separator of the current culture.
        /// </summary>
        private void PrzeliczPowierzchnie()
        {
            try
            {
                przegroda.Powierzchnia = (Convert.ToDecimal(przegroda.WymiarA) * Convert.ToDecimal(przegroda.WymiarB)).ToString("0.00");
            }
            catch { /*nie wyświetlam błędu, bo dane nie są kompletne*/ }
        }

        /// <summary>
        /// Returns the surface resistances Rsi and Rse for a partition type. Both stay NaN for any
        /// type not listed below. The tests are separate ifs, but each type appears in only one
        /// branch, so at most one branch assigns.
        /// </summary>
        internal static void WyznaczOporyCieplne(RodzajePrzegrod rodzajPrzegrody, out float rsi, out float rse)
        {
            rsi = float.NaN;
            rse = float.NaN;

            if (rodzajPrzegrody == RodzajePrzegrod.ScianaZewnetrzna)
            {
                rsi = 0.13f;
                rse = 0.04f;
            }
            if (rodzajPrzegrody == RodzajePrzegrod.Dach || rodzajPrzegrody == RodzajePrzegrod.Stropodach)
            {
                rsi = 0.10f;
                rse = 0.04f;
            }
            if (rodzajPrzegrody == RodzajePrzegrod.StropPrzyPrzeplywieCieplaZdoluDoGory)
            {
                rsi = 0.10f;
                rse = 0.10f;
            }
            if (rodzajPrzegrody == RodzajePrzegrod.StropNadPrzejazdem)
            {
                rsi = 0.17f;
                rse = 0.04f;
            }
            if (rodzajPrzegrody == RodzajePrzegrod.ScianaWewnetrzna)
            {
                rsi = 0.13f;
                rse = 0.13f;
            }
            // StropNadPomieszczeniemNieogrzewanym and PodlogaWyniesiona share one branch with 0.17
            // on both sides. StropNadPrzejazdem and PodlogaNaGruncie, by contrast, use 0.17 and
            // 0.04.
            if (rodzajPrzegrody == RodzajePrzegrod.StropNadPomieszczeniemNieogrzewanym || rodzajPrzegrody == RodzajePrzegrod.PodlogaWyniesiona)
            {
                rsi = 0.17f;
                rse = 0.17f;
            }
            if (rodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie)
            {
                rsi = 0.17f;
                rse = 0.04f;
            }
            if (rodzajPrzegrody == RodzajePrzegrod.ScianaWgruncie)
            {
                rsi = 0.13f;
                rse = 0.04f;
            }
        }

        #region IInterfejsKontrolny
        /// <summary>
        /// Removing a newly created delegate works because delegates compare equal by target and
        /// method. This list has to match the one in ZasubskrybujSieNaKontrolki. If the form was
        /// never attached, formularz is null and nothing is done.
        /// </summary>
        public override void OdsubskrybujSieOdKontrolek()
        {
            if (formularz != null)
            {
                formularz.CB_Rodzaj.TextChanged -= new EventHandler(CB_Rodzaj_Changed);
                formularz.CB_Rodzaj.SelectedIndexChanged -= new EventHandler(CB_Rodzaj_Changed);
                formularz.TB_Nazwa.TextChanged -= new EventHandler(TB_Nazwa_TextChanged);
                formularz.B_GenerujNazwe.Click -= new EventHandler(B_GenerujNazwe_Click);
                formularz.TB_WspU.TextChanged -= new EventHandler(TB_WspU_TextChanged);
                formularz.B_WspU_KALK.Click -= new EventHandler(B_WspU_KALK_Click);
                formularz.TB_WymiarA.TextChanged -= new EventHandler(TB_WymiarA_TextChanged);
                formularz.TB_WymiarB.TextChanged -= new EventHandler(TB_WymiarB_TextChanged);
                formularz.TB_Powierzchnia.TextChanged -= new EventHandler(TB_Powierzchnia_TextChanged);
                formularz.B_Powierzchnia_KALK.Click -= new EventHandler(B_Powierzchnia_KALK_Click);
                formularz.RB_PomieszczenieTegoSamegoLokalu.CheckedChanged -= new EventHandler(RB_Sasiedztwo_CheckedChanged);
                formularz.RB_PrzestrzenNieogrzewana.CheckedChanged -= new EventHandler(RB_Sasiedztwo_CheckedChanged);
                formularz.NUD_WspRedukcyjny.ValueChanged -= new EventHandler(NUD_WspRedukcyjny_ValueChanged);
                formularz.B_WspRedukcyjny.Click -= new EventHandler(B_WspRedukcyjny_Click);
                formularz.B_ZyskiZprzyleglejStrefy.Click -= new EventHandler(B_ZyskiZprzyleglejStrefy_Click);
                formularz.CHB_BTRobliczeniowy.CheckedChanged -= new EventHandler(CHB_BTRobliczeniowy_CheckedChanged);
                formularz.TB_BTRnazwaLokalu.TextChanged -= new EventHandler(TB_BTRnazwaLokalu_TextChanged);
                formularz.TB_BTRnazwaPomieszczenia.TextChanged -= new EventHandler(TB_BTRnazwaPomieszczenia_TextChanged);
                formularz.B_BTRwskazSasiedniePomieszczenie.Click -= new EventHandler(B_BTRwskazSasiedniePomieszczenie_Click);
                formularz.RB_PomieszczenieOgrzewaneInnegoLokalu.CheckedChanged -= new EventHandler(RB_Sasiedztwo_CheckedChanged);
                formularz.TB_NazwaLokalu.TextChanged -= new EventHandler(TB_NazwaLokalu_TextChanged);
                formularz.TB_NazwaPomieszczenia.TextChanged -= new EventHandler(TB_NazwaPomieszczenia_TextChanged);
                formularz.B_WskazSasiedniePomieszczenie.Click -= new EventHandler(B_WskazSasiedniePomieszczenie_Click);
                formularz.RB_PomieszczenieOgrzewaneInnegoBudynku.CheckedChanged -= new EventHandler(RB_Sasiedztwo_CheckedChanged);
                formularz.TB_TemperaturaWewnetrzna.TextChanged -= new EventHandler(TB_TemperaturaWewnetrzna_TextChanged);
                formularz.TB_TemperaturaWewnetrznaChlodzenie.TextChanged -= new EventHandler(TB_TemperaturaWewnetrznaChlodzenie_TextChanged);
                formularz.B_TemperaturaWewnetrzna.Click -= new EventHandler(B_TemperaturaWewnetrzna_Click);
                formularz.RB_PomieszczenieTegoSamegoLokaluOinnejTemp.CheckedChanged -= new EventHandler(RB_Sasiedztwo_CheckedChanged);
                formularz.TB_NazwaPomieszczniaOinnejTemp.TextChanged -= new EventHandler(TB_NazwaPomieszczniaOinnejTemp_TextChanged);
                formularz.B_NazwaPomieszczniaOinnejTemp.Click -= new EventHandler(B_NazwaPomieszczniaOinnejTemp_Click);
                formularz.CHB_DachPlaski.CheckedChanged -= new EventHandler(CHB_DachPlaski_CheckedChanged);
                formularz.CB_Orientacja.TextChanged -= new EventHandler(CB_Orientacja_Changed);
                formularz.CB_Orientacja.SelectedIndexChanged -= new EventHandler(CB_Orientacja_Changed);
                formularz.TB_WysokoscWarstwyKrawedziowej.TextChanged -= new EventHandler(TB_WysokoscWarstwyKrawedziowej_TextChanged);
                formularz.TB_Zaglebienie.TextChanged -= new EventHandler(TB_Zaglebienie_TextChanged);
                formularz.TB_PowierzchniaPodlogi.TextChanged -= new EventHandler(TB_PowierzchniaPodlogi_TextChanged);
                formularz.B_PowierzchniaPodlogi_KALK.Click -= new EventHandler(B_PowierzchniaPodlogi_KALK_Click);
                formularz.TB_DlugoscScianWewnetrznych.TextChanged -= new EventHandler(TB_DlugoscScianDoDeltaA_TextChanged);
                formularz.TB_DlugoscScianZewnetrznych.TextChanged -= new EventHandler(TB_DlugoscScianZewnetrznych_TextChanged);
                formularz.TB_SzerokoscWarstwyKrawedziowej.TextChanged -= new EventHandler(TB_SzerokoscWarstwyKrawedziowej_TextChanged);
                formularz.CHB_WczesciPodpiwniczonej.CheckedChanged -= new EventHandler(CHB_WczesciPodpiwniczonej_CheckedChanged);
                formularz.CB_SkorelowanaSciana.TextChanged -= new EventHandler(CB_SkorelowanaSciana_Changed);
                formularz.CB_SkorelowanaSciana.SelectedIndexChanged -= new EventHandler(CB_SkorelowanaSciana_Changed);
                formularz.CB_RodzajGruntu.TextChanged -= new EventHandler(CB_RodzajGruntu_Changed);
                formularz.CB_RodzajGruntu.SelectedIndexChanged -= new EventHandler(CB_RodzajGruntu_Changed);
                formularz.CHB_OdlegloscMiedzyWoda.CheckedChanged -= new EventHandler(CHB_OdlegloscMiedzyWoda_CheckedChanged);
                formularz.LV_Warstwy.DoubleClick -= new EventHandler(LV_Warstwy_DoubleClick);
                formularz.LV_Warstwy.KeyDown -= new KeyEventHandler(LV_Warstwy_KeyDown);
                formularz.B_DodajWarstwe.Click -= new EventHandler(B_DodajWarstwe_Click);
                formularz.B_UsunWarstwe.Click -= new EventHandler(B_UsunWarstwe_Click);
                formularz.B_OK.Click -= new EventHandler(B_OK_Click);
                formularz.FormClosing -= new FormClosingEventHandler(formularz_FormClosing);
            }
        }

        /// <summary>
        /// Casts the incoming model to Model.Przegroda, which throws InvalidCastException for any
        /// other type.
        /// </summary>
        public override void PodlinkujObiektDanych(Model.KlasaModelu obiektDanych)
        {
            przegroda = (Model.Przegroda)obiektDanych;

            // In an unheated unit, a neighbourhood left at the model default or at
            // PomieszczenieTegoSamegoLokaluOinnejTemp is replaced by PrzestrzenNieogrzewana, with
            // btr set to 1 and the computed btr turned off. Any other neighbourhood is kept.
            if (!lokalPrzegrody.CzyLokalOgrzewany)
            {
                if (przegroda.Sasiedztwo == Model.Przegroda.Sasiedztwo_DOMYSLNA || przegroda.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieTegoSamegoLokaluOinnejTemp)
                {
                    przegroda.Sasiedztwo = SasiedztwaPrzegrody.PrzestrzenNieogrzewana;
                    przegroda.WspRedukcyjny_Btr = 1;
                    przegroda.CzyBTRobliczeniowy = false;
                }
            }
        }
        #endregion
    }
}
