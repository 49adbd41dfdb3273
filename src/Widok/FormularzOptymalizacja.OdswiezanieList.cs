using System;

namespace ALLARA.Widok
{
    public partial class FormularzOptymalizacja : System.Windows.Forms.Form, KlasaWidoku
    {
        /// <summary>
        /// Shows the partitions of the single selected partition group. With no selection, or
        /// several rows selected, the list stays empty. The selected row index is also the index
        /// into GrupyPrzegrod, so both must keep the same order.
        /// </summary>
        internal void OdswiezPrzegrodyGrupy()
        {
            LV_PrzegrodyGrupy.Items.Clear();
            if (LV_GrupyPrzegrod.SelectedIndices.Count == 1)
            {
                int i = LV_GrupyPrzegrod.SelectedIndices[0];
                ALLARA.Model.GrupaPrzegrod grupaPrzegrod = optymalizacja.GrupyPrzegrod[i];
                LV_PrzegrodyGrupy.Items.Clear();
                foreach (ALLARA.Model.SciezkaPrzegrody sciezkaPrzegrody in grupaPrzegrod.Przegrody)
                {
                    ALLARA.Model.Przegroda przegroda = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(sciezkaPrzegrody);
                    string orientacjaPrzegrody = OrientacjaPrzegrody(przegroda);
                    // The column order must match the list's columns. Rounding and formatting fix
                    // the number of decimals, and the separator follows the current culture, so a
                    // U of 1.23456 shows as 1.235 or 1,235.
                    System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem(new string[] {
                        sciezkaPrzegrody.Lokal,
                        sciezkaPrzegrody.Pomieszczenie,
                        przegroda.Nazwa,
                        orientacjaPrzegrody,
                        Math.Round(przegroda.WspU, 3).ToString("0.000"),
                        Math.Round(przegroda.Powierzchnia_NUM, 2).ToString("0.00"),
                    });
                    LV_PrzegrodyGrupy.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// This follows the same rule as for partitions: only one selected opening group fills the
        /// list, and its row index must match GrupyOtworow.
        /// </summary>
        internal void OdswiezStolarkeGrupy()
        {
            LV_StolarkaGS.Items.Clear();
            if (LV_GrupyStolarki.SelectedIndices.Count == 1)
            {
                int i = LV_GrupyStolarki.SelectedIndices[0];
                ALLARA.Model.GrupaOtworow grupaOtworow = optymalizacja.GrupyOtworow[i];
                LV_StolarkaGS.Items.Clear();
                foreach (ALLARA.Model.SciezkaOtworu sciezkaOtworu in grupaOtworow.Otwory)
                {
                    // Orientation belongs to the partition that holds the opening, so the
                    // partition is resolved from the opening path first.
                    ALLARA.Model.Przegroda przegroda = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(sciezkaOtworu);
                    string orientacjaPrzegrody = OrientacjaPrzegrody(przegroda);
                    ALLARA.Model.Otwor otwor = Program.k_CertyfikatEnergetyczny.OtworPoSciezce(sciezkaOtworu);
                    System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem(new string[] {
                        sciezkaOtworu.Lokal,
                        sciezkaOtworu.Pomieszczenie,
                        sciezkaOtworu.Przegroda,
                        otwor.Nazwa,
                        orientacjaPrzegrody,
                        Math.Round(otwor.WspU_NUM, 3).ToString("0.000"),
                        Math.Round(otwor.Wsp_g_NUM, 2).ToString("0.00"),
                        Math.Round(otwor.wyniki.powierzchniaLaczna, 2).ToString("0.00"),
                    });
                    LV_StolarkaGS.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Rebuilds the heating and ventilation heat source list, one row per entry.
        /// OdswiezZrodlaCieplaNaCWU repeats this logic for the hot water list, so changes belong in
        /// both.
        /// </summary>
        internal void OdswiezZrodlaCieplaNaCOiWent()
        {
            System.Collections.Generic.List<ALLARA.Model.ZrodlaCiepla > zrodlaCiepla = optymalizacja.ZrodlaCieplaNaCOiWent;
            LV_ZrodlaCieplaCOiWent.Items.Clear();
            System.Windows.Forms.ListViewItem lvi;
            bool bl;
            ALLARA.Model.ZrodloCiepla zrodloCiepla;
            string rodzajZrodlaCieplnego;
            foreach (ALLARA.Model.ZrodlaCiepla zd in zrodlaCiepla) {
                // Only the first path in Zrodla names the row, so every entry needs at least one
                // path. The out flag is not used.
                zrodloCiepla = Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(zd.Zrodla[0], null, out bl);
                // Plant and collector types are validated, and any message from Sprawdz turns the
                // type cell into "?". Other types are not validated and show the fuel name
                // instead.
                if (zd.Koszty.RodzajZrodla == ALLARA.TypyZrodelCiepla.Cieplownia || zd.Koszty.RodzajZrodla == ALLARA.TypyZrodelCiepla.Kolektor) {
                    if (zd.Koszty.RodzajZrodla == ALLARA.TypyZrodelCiepla.Cieplownia)
                        rodzajZrodlaCieplnego = Komunikaty.Gen_Cieplownia;
                    else
                        rodzajZrodlaCieplnego = Komunikaty.Gen_Kolektor;
                    if (zd.Koszty.Sprawdz() != String.Empty)
                        rodzajZrodlaCieplnego = "?";
                }
                else rodzajZrodlaCieplnego = Komunikaty.ZrodlaCieplaF_Kotlownia + " - " + zd.Koszty.NazwaPaliwa_K;

                // "?" marks results that are null or a fee equal to its _NIEPOPRAWNY marker. Power
                // is divided by 1000 before rounding to two decimals.
                lvi = new System.Windows.Forms.ListViewItem(new string[] {
                    zrodloCiepla.Nazwa,
                    zrodloCiepla.Id,
                    zrodloCiepla.NosnikEnergiiKoncowej,
                    rodzajZrodlaCieplnego,
                    zd.wynikiMocIenergia != null ? Math.Round(zd.wynikiMocIenergia.QK, 2).ToString("0.00") : "?",
                    zd.wynikiOplatyJednostkowe != null && zd.wynikiOplatyJednostkowe.oplataZmienna != ALLARA.Model.KosztyCiepla.kosztyZmienne_C_NIEPOPRAWNY ? Math.Round(zd.wynikiOplatyJednostkowe.oplataZmienna, 2).ToString("0.00") : "?",
                    zd.wynikiMocIenergia != null ? Math.Round(zd.wynikiMocIenergia.moc / 1000, 2).ToString("0.00") : "?",
                    zd.wynikiOplatyJednostkowe != null && zd.wynikiOplatyJednostkowe.oplataStala != ALLARA.Model.KosztyCiepla.kosztyStale_C_NIEPOPRAWNY ? Math.Round(zd.wynikiOplatyJednostkowe.oplataStala, 2).ToString("0.00") : "?",
                    zd.wynikiOplatyJednostkowe != null && zd.wynikiOplatyJednostkowe.abonament != ALLARA.Model.KosztyCiepla.abonament_C_NIEPOPRAWNY ? Math.Round(zd.wynikiOplatyJednostkowe.abonament, 2).ToString("0.00") : "?",
                });
                // A row whose type is "?" gets no icon (-1), so failed sources stand out. All
                // other rows take the first image.
                if (rodzajZrodlaCieplnego == "?")
                    lvi.ImageIndex = -1;
                else
                    lvi.ImageIndex = 0;
                LV_ZrodlaCieplaCOiWent.Items.Add(lvi);
            }
        }

        /// <summary>
        /// Mirrors OdswiezZrodlaCieplaNaCOiWent for the hot water sources.
        /// </summary>
        internal void OdswiezZrodlaCieplaNaCWU()
        {
            System.Collections.Generic.List<ALLARA.Model.ZrodlaCiepla> zrodlaCiepla = optymalizacja.ZrodlaCieplaNaCWU;
            LV_ZrodlaCieplaCWU.Items.Clear();
            System.Windows.Forms.ListViewItem lvi;
            bool bl;
            ALLARA.Model.ZrodloCiepla zrodloCiepla;
            string rodzajZrodlaCieplnego;
            foreach (ALLARA.Model.ZrodlaCiepla zd in zrodlaCiepla)
            {
                zrodloCiepla = Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(zd.Zrodla[0], null, out bl);
                if (zd.Koszty.RodzajZrodla == ALLARA.TypyZrodelCiepla.Cieplownia || zd.Koszty.RodzajZrodla == ALLARA.TypyZrodelCiepla.Kolektor)
                {
                    if (zd.Koszty.RodzajZrodla == ALLARA.TypyZrodelCiepla.Cieplownia)
                        rodzajZrodlaCieplnego = Komunikaty.Gen_Cieplownia;
                    else
                        rodzajZrodlaCieplnego = Komunikaty.Gen_Kolektor;
                    if (zd.Koszty.Sprawdz() != String.Empty)
                        rodzajZrodlaCieplnego = "?";
                }
                else rodzajZrodlaCieplnego = Komunikaty.ZrodlaCieplaF_Kotlownia + " - " + zd.Koszty.NazwaPaliwa_K;

                lvi = new System.Windows.Forms.ListViewItem(new string[] {
                    zrodloCiepla.Nazwa,
                    zrodloCiepla.Id,
                    zrodloCiepla.NosnikEnergiiKoncowej,
                    rodzajZrodlaCieplnego,
                    zd.wynikiMocIenergia != null ? Math.Round(zd.wynikiMocIenergia.QK, 2).ToString("0.00") : "?",
                    zd.wynikiOplatyJednostkowe != null && zd.wynikiOplatyJednostkowe.oplataZmienna != ALLARA.Model.KosztyCiepla.kosztyZmienne_C_NIEPOPRAWNY ? Math.Round(zd.wynikiOplatyJednostkowe.oplataZmienna, 2).ToString("0.00") : "?",
                    zd.wynikiMocIenergia != null ? Math.Round(zd.wynikiMocIenergia.moc / 1000, 2).ToString("0.00") : "?",
                    zd.wynikiOplatyJednostkowe != null && zd.wynikiOplatyJednostkowe.oplataStala != ALLARA.Model.KosztyCiepla.kosztyStale_C_NIEPOPRAWNY ? Math.Round(zd.wynikiOplatyJednostkowe.oplataStala, 2).ToString("0.00") : "?",
                    zd.wynikiOplatyJednostkowe != null && zd.wynikiOplatyJednostkowe.abonament != ALLARA.Model.KosztyCiepla.abonament_C_NIEPOPRAWNY ? Math.Round(zd.wynikiOplatyJednostkowe.abonament, 2).ToString("0.00") : "?",
                });
                if (rodzajZrodlaCieplnego == "?")
                    lvi.ImageIndex = -1;
                else
                    lvi.ImageIndex = 0;
                LV_ZrodlaCieplaCWU.Items.Add(lvi);
            }
        }

        /// <summary>
        /// Lists the improvements of the single selected ungrouped opening. bl says whether
        /// infiltration applies to that opening, which decides below which airflow columns are
        /// filled.
        /// </summary>
        internal void OdswiezUsprawnieniaStolarkiNiezgrupowanej()
        {
            LV_UsprawnieniaStolNiezg.Items.Clear();
            if (LV_StolarkaNiezgrupowana.SelectedIndices.Count == 1)
            {
                int i = LV_StolarkaNiezgrupowana.SelectedIndices[0];
                ALLARA.Model.OGOopt ogoopt = optymalizacja.OtworyNiezgrupowane[i];
                bool bl = Program.k_CertyfikatEnergetyczny.CzyInfiltracja(ogoopt);
                System.Windows.Forms.ListView lv = LV_UsprawnieniaStolNiezg;
                System.Collections.Generic.List<ALLARA.Model.UsprawnienieOGO> usprawnienia = ogoopt.Usprawnienia;
                System.Windows.Forms.ListViewItem lvi;
                string rodzajWentylacji, a_str, l_str, a_cr, a_cm;
                foreach (ALLARA.Model.UsprawnienieOGO usprawnienie in usprawnienia) {
                    rodzajWentylacji = RodzajWentylacji(usprawnienie);
                    a_str = l_str = "-";
                    // Flow coefficient a and gap length l apply under infiltration, coming either
                    // from the opening or from the improvement's ventilation. A fully bricked-up
                    // opening still shows "-".
                    if ((bl || rodzajWentylacji == "INF") && usprawnienie.Zamurowanie != ALLARA.RodzajeZamurowanStolarki.Pelne) {
                        a_str = Math.Round(usprawnienie.WspPrzeplywu_a_NUM, 1).ToString("0.0");
                        l_str = Math.Round(usprawnienie.DlugoscSzczelin_l_NUM, 2).ToString("0.00");
                    }
                    a_cr = a_cm = "-";
                    // Cr and Cm apply only without infiltration and with WENT ventilation, so they
                    // never appear together with a and l. Without infiltration, an empty
                    // ventilation kind leaves all four cells as "-".
                    if (!bl && rodzajWentylacji == "WENT")
                    {
                        a_cr = Math.Round(usprawnienie.WspCr_NUM, 2).ToString("0.00");
                        a_cm = Math.Round(usprawnienie.WspCm_NUM, 2).ToString("0.00");
                    }

                    // A fully bricked-up opening shows "zamur." in place of U and g.
                    lvi = new System.Windows.Forms.ListViewItem(new string[] {
                        usprawnienie.Nazwa,
                        rodzajWentylacji,
                        usprawnienie.Zamurowanie == ALLARA.RodzajeZamurowanStolarki.Pelne ? "zamur." : Math.Round(usprawnienie.WspU_NUM, 3).ToString("0.000"),
                        usprawnienie.Zamurowanie == ALLARA.RodzajeZamurowanStolarki.Pelne ? "zamur." : Math.Round(usprawnienie.Wsp_g_NUM, 2).ToString("0.00"),
                        a_str,
                        l_str,
                        a_cr,
                        a_cm,
                    });
                    lv.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Uses the same columns and rules as the ungrouped list, driven by the selected opening
        /// group, and CzyInfiltracja is asked about the whole group.
        /// </summary>
        internal void OdswiezUsprawnieniaGrupStolarki()
        {
            LV_UsprawnieniaGS.Items.Clear();
            if (LV_GrupyStolarki.SelectedIndices.Count == 1)
            {
                int i = LV_GrupyStolarki.SelectedIndices[0];
                ALLARA.Model.GrupaOtworow go = optymalizacja.GrupyOtworow[i];
                bool bl = Program.k_CertyfikatEnergetyczny.CzyInfiltracja(go);
                System.Windows.Forms.ListView lv = LV_UsprawnieniaGS;
                System.Collections.Generic.List<ALLARA.Model.UsprawnienieOGO> usprawnienia = go.Usprawnienia;
                System.Windows.Forms.ListViewItem lvi;
                string rodzajWentylacji, a_str, l_str, a_cr, a_cm;
                foreach (ALLARA.Model.UsprawnienieOGO usprawnienie in usprawnienia) {
                    rodzajWentylacji = RodzajWentylacji(usprawnienie);
                    a_str = l_str = "-";
                    if ((bl || rodzajWentylacji == "INF") && usprawnienie.Zamurowanie != ALLARA.RodzajeZamurowanStolarki.Pelne) {
                        a_str = Math.Round(usprawnienie.WspPrzeplywu_a_NUM, 1).ToString("0.0");
                        l_str = Math.Round(usprawnienie.DlugoscSzczelin_l_NUM, 2).ToString("0.00");
                    }
                    a_cr = a_cm = "-";
                    if (!bl && rodzajWentylacji == "WENT")
                    {
                        a_cr = Math.Round(usprawnienie.WspCr_NUM, 2).ToString("0.00");
                        a_cm = Math.Round(usprawnienie.WspCm_NUM, 2).ToString("0.00");
                    }

                    lvi = new System.Windows.Forms.ListViewItem(new string[] {
                        usprawnienie.Nazwa,
                        rodzajWentylacji,
                        usprawnienie.Zamurowanie == ALLARA.RodzajeZamurowanStolarki.Pelne ? "zamur." : Math.Round(usprawnienie.WspU_NUM, 3).ToString("0.000"),
                        usprawnienie.Zamurowanie == ALLARA.RodzajeZamurowanStolarki.Pelne ? "zamur." : Math.Round(usprawnienie.Wsp_g_NUM, 2).ToString("0.00"),
                        a_str,
                        l_str,
                        a_cr,
                        a_cm,
                    });
                    lv.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Maps the stored ventilation text to WENT or INF by exact, case-sensitive match. Any
        /// other text yields an empty string, which neither airflow branch accepts.
        /// </summary>
        internal static string RodzajWentylacji(ALLARA.Model.UsprawnienieOGO usprawnienie) {
            if (usprawnienie.RodzajWentylacji == "naturalna" || usprawnienie.RodzajWentylacji == "mechaniczna wywiewna")
                return "WENT";
            else if (usprawnienie.RodzajWentylacji == "mechaniczna nawiewna" || usprawnienie.RodzajWentylacji == "mechaniczna nawiewno-wywiewna" || usprawnienie.RodzajWentylacji == "mechaniczna nawiewno-wywiewna działająca okresowo")
                return "INF";
            else return String.Empty;
        }

        /// <summary>
        /// The cost of each improvement is the sum of the gross totals of its estimate items, and
        /// an improvement with no items shows 0.00. Decimal rounding goes to even: items of 1.20
        /// and 1.145 sum to 2.345, which shows as 2.34.
        /// </summary>
        internal void OdswiezUsprawnieniaCO()
        {
            System.Collections.Generic.List<ALLARA.Model.UsprawnienieCO> usprawnienia = optymalizacja.UsprawnieniaCO;
            LV_UsprawnieniaCO.Items.Clear();
            System.Windows.Forms.ListViewItem lvi;
            decimal koszt;
            foreach (ALLARA.Model.UsprawnienieCO usprawnienie in usprawnienia)
            {
                koszt = 0;
                foreach (ALLARA.Model.PozycjaKosztorysu kal in usprawnienie.Koszty)
                    koszt += kal.KosztCalkowityBrutto;
                lvi = new System.Windows.Forms.ListViewItem(new string[] {
                    usprawnienie.Nazwa,
                    usprawnienie.Opis,
                    Math.Round(koszt, 2).ToString("0.00"),
                });
                LV_UsprawnieniaCO.Items.Add(lvi);
            }
        }

        /// <summary>
        /// Uses the same costing as the heating improvements list.
        /// </summary>
        internal void OdswiezUsprawnieniaCWU()
        {
            System.Collections.Generic.List<ALLARA.Model.UsprawnienieCWU> usprawnienia = optymalizacja.UsprawnieniaCWU;
            LV_UsprawnieniaCWU.Items.Clear();
            System.Windows.Forms.ListViewItem lvi;
            decimal koszt;
            foreach (ALLARA.Model.UsprawnienieCWU usprawnienie in usprawnienia)
            {
                koszt = 0;
                foreach (ALLARA.Model.PozycjaKosztorysu kal in usprawnienie.Koszty)
                    koszt += kal.KosztCalkowityBrutto;
                lvi = new System.Windows.Forms.ListViewItem(new string[] {
                    usprawnienie.Nazwa,
                    usprawnienie.Opis,
                    Math.Round(koszt, 2).ToString("0.00"),
                });
                LV_UsprawnieniaCWU.Items.Add(lvi);
            }
        }

        /// <summary>
        /// Uses the same costing as the heating improvements list.
        /// </summary>
        internal void OdswiezUsprawnieniaWentMech()
        {
            System.Collections.Generic.List<ALLARA.Model.UsprawnienieWentMech> usprawnienia = optymalizacja.UsprawnieniaWentMech;
            LV_UsprawnieniaWM.Items.Clear();
            System.Windows.Forms.ListViewItem lvi;
            decimal koszt;
            foreach (ALLARA.Model.UsprawnienieWentMech usprawnienie in usprawnienia)
            {
                koszt = 0;
                foreach (ALLARA.Model.PozycjaKosztorysu kal in usprawnienie.Koszty)
                    koszt += kal.KosztCalkowityBrutto;
                lvi = new System.Windows.Forms.ListViewItem(new string[] {
                    usprawnienie.Nazwa,
                    usprawnienie.Opis,
                    Math.Round(koszt, 2).ToString("0.00"),
                });
                LV_UsprawnieniaWM.Items.Add(lvi);
            }
        }

        private void Opty_ZrodlaCieplaNaCOiWentChanged(object sender, System.EventArgs e)
        {
            OdswiezZrodlaCieplaNaCOiWent();
        }

        private void Opty_ZrodlaCieplaNaCWUChanged(object sender, System.EventArgs e)
        {
            OdswiezZrodlaCieplaNaCWU();
        }

        private void Opty_OcenaStanuCOChanged(object sender, System.EventArgs e)
        {
            // The sender must be the Optymalizacja itself. Any other sender makes the as-cast
            // null, and the property read throws.
            TB_OcenaStanuCO.Text = (sender as ALLARA.Model.Optymalizacja).OcenaStanuCO;
        }

        private void Opty_UsprawnieniaCOChanged(object sender, System.EventArgs e)
        {
            OdswiezUsprawnieniaCO();
        }

        private void Opty_OcenaStanuCWUChanged(object sender, System.EventArgs e)
        {
            TB_OcenaStanuCWU.Text = (sender as ALLARA.Model.Optymalizacja).OcenaStanuCWU;
        }

        private void optymalizacja_KosztyWodyChanged(object sender, System.EventArgs e)
        {
            TB_KosztyWody.Text = (sender as ALLARA.Model.Optymalizacja).KosztyWody;
        }

        private void optymalizacja_KosztySciekowChanged(object sender, System.EventArgs e)
        {
            TB_KosztySciekow.Text = (sender as ALLARA.Model.Optymalizacja).KosztySciekow;
        }

        private void Opty_UsprawnieniaCWUChanged(object sender, System.EventArgs e)
        {
            OdswiezUsprawnieniaCWU();
        }

        private void Opty_PrzegrodyNiezgrupowaneChanged(object sender, System.EventArgs e)
        {
            OdswiezPrzegrodyNiezgrupowane();
        }

        private void Opty_GrupyPrzegrodChanged(object sender, System.EventArgs e)
        {
            OdswiezGrupyPrzegrod();
        }

        /// <summary>
        /// The improvements list reads the selection of the ungrouped openings list, so it is
        /// rebuilt after that list.
        /// </summary>
        private void optymalizacja_OtworyNiezgrupowaneChanged(object sender, System.EventArgs e)
        {
            OdswiezStolarkeNiezgrupowana();
            OdswiezUsprawnieniaStolarkiNiezgrupowanej();
        }

        private void optymalizacja_GrupyOtworowChanged(object sender, System.EventArgs e)
        {
            // All three lists depend on the selected row of LV_GrupyStolarki. The groups are
            // rebuilt first, then the openings and improvements of the selection.
            OdswiezGrupyStolarki();
            OdswiezStolarkeGrupy();
            OdswiezUsprawnieniaGrupStolarki();
        }

        private void optymalizacja_OcenaStanuWentMechChanged(object sender, System.EventArgs e)
        {
            TB_OcenaStanuWM.Text = (sender as ALLARA.Model.Optymalizacja).OcenaStanuWentMech;
        }

        private void optymalizacja_UsprawnieniaWentMechChanged(object sender, EventArgs e)
        {
            OdswiezUsprawnieniaWentMech();
        }

        #region KlasaWidoku Members

        /// <summary>
        /// Detaches every handler from the model. A new delegate with the same target and method
        /// equals the subscribed one, so -= removes it. An event left out here keeps the form
        /// referenced by the model, and that event's handler is still called.
        /// </summary>
        public void OdsubskrybujSieOdWlasciwosci()
        {
            optymalizacja.ZrodlaCieplaNaCOiWentChanged -= new ALLARA.Model.Optymalizacja.ZrodlaCieplaNaCOiWentDelegate(Opty_ZrodlaCieplaNaCOiWentChanged);
            optymalizacja.ZrodlaCieplaNaCWUChanged -= new ALLARA.Model.Optymalizacja.ZrodlaCieplaNaCWUDelegate(Opty_ZrodlaCieplaNaCWUChanged);
            optymalizacja.OcenaStanuCOChanged -= new ALLARA.Model.Optymalizacja.OcenaStanuCODelegate(Opty_OcenaStanuCOChanged);
            optymalizacja.UsprawnieniaCOChanged -= new ALLARA.Model.Optymalizacja.UsprawnieniaCODelegate(Opty_UsprawnieniaCOChanged);
            optymalizacja.OcenaStanuCWUChanged -= new ALLARA.Model.Optymalizacja.OcenaStanuCWUDelegate(Opty_OcenaStanuCWUChanged);
            optymalizacja.KosztyWodyChanged -= new ALLARA.Model.Optymalizacja.KosztyWodyDelegate(optymalizacja_KosztyWodyChanged);
            optymalizacja.KosztySciekowChanged -= new ALLARA.Model.Optymalizacja.KosztySciekowDelegate(optymalizacja_KosztySciekowChanged);
            optymalizacja.UsprawnieniaCWUChanged -= new ALLARA.Model.Optymalizacja.UsprawnieniaCWUDelegate(Opty_UsprawnieniaCWUChanged);
            optymalizacja.PrzegrodyNiezgrupowaneChanged -= new ALLARA.Model.Optymalizacja.PrzegrodyNiezgrupowaneDelegate(Opty_PrzegrodyNiezgrupowaneChanged);
            optymalizacja.GrupyPrzegrodChanged -= new ALLARA.Model.Optymalizacja.GrupyPrzegrodDelegate(Opty_GrupyPrzegrodChanged);
            optymalizacja.OtworyNiezgrupowaneChanged -= new ALLARA.Model.Optymalizacja.OtworyNiezgrupowaneDelegate(optymalizacja_OtworyNiezgrupowaneChanged);
            optymalizacja.GrupyOtworowChanged -= new ALLARA.Model.Optymalizacja.GrupyOtworowDelegate(optymalizacja_GrupyOtworowChanged);
            optymalizacja.OcenaStanuWentMechChanged -= new ALLARA.Model.Optymalizacja.OcenaStanuWentMechDelegate(optymalizacja_OcenaStanuWentMechChanged);
            optymalizacja.UsprawnieniaWentMechChanged -= new ALLARA.Model.Optymalizacja.UsprawnieniaWentMechDelegate(optymalizacja_UsprawnieniaWentMechChanged);
        }

        #endregion
        #region Zdarzenia

        /// <summary>
        /// The whole form is filled on every paint, and Resize invalidates so that newly exposed
        /// areas get the colour too.
        /// </summary>
        private void FormularzOptymalizacja_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(0, 0, (sender as System.Windows.Forms.Form).Width, (sender as System.Windows.Forms.Form).Height);
            System.Drawing.Brush brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(150, 173, 189));
            e.Graphics.FillRectangle(brush, rectangle);
        }

        private void FormularzOptymalizacja_Resize(object sender, System.EventArgs e)
        {
            (sender as System.Windows.Forms.Form).Invalidate();
        }

        private void SS_PasekStatusu_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(0, 0, (sender as System.Windows.Forms.StatusStrip).Width, (sender as System.Windows.Forms.StatusStrip).Height);
            System.Drawing.Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rectangle, System.Drawing.Color.FromArgb(223, 230, 235), System.Drawing.Color.FromArgb(150, 173, 189), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(brush, rectangle);
        }

        private void SS_PasekStatusu_Resize(object sender, System.EventArgs e)
        {
            (sender as System.Windows.Forms.StatusStrip).Invalidate();
        }

        private void P_OKanuluj_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(0, 0, (sender as System.Windows.Forms.Panel).Width, (sender as System.Windows.Forms.Panel).Height);
            // This gradient runs from dark to light, the reverse of the status strip's.
            System.Drawing.Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rectangle, System.Drawing.Color.FromArgb(150, 173, 189), System.Drawing.Color.FromArgb(223, 230, 235), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(brush, rectangle);
        }

        private void P_OKanuluj_Resize(object sender, System.EventArgs e)
        {
            (sender as System.Windows.Forms.Panel).Invalidate();
        }

        private void KontrolkaTT_Enter(object sender, System.EventArgs e)
        {
            // The status bar echoes the tooltip of the control that received focus, and Leave
            // clears it again.
            TSSL.Text = TT.GetToolTip((System.Windows.Forms.Control)sender);
        }

        private void KontrolkaTT_Leave(object sender, System.EventArgs e)
        {
            TSSL.Text = String.Empty;
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
