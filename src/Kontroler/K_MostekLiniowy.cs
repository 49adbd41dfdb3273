/*
 * Edits a single MostekLiniowy model instance from the controls of a FormularzMostekLiniowy. The
 * model comes from PodlinkujObiektDanych and the form from ZasubskrybujSieNaKontrolki, and
 * OdsubskrybujSieOdKontrolek detaches the same handlers. Each control handler copies its control's
 * value into the model. Some handlers also look up rows in Program.BazaDanych or in the user's own
 * table Program.BazaDanychUzytkownika_MostkiLiniowe and fill in derived values such as Psi,
 * lambdaEq and the schematic image. The active ZrodlaDanych decides which lookups run, and the
 * ZrodlaDanych.Schock branch works from connector type, load level, shear variant, height and fire
 * protection instead of group and name. B_OK_Click validates the data and closes the form with
 * DialogResult.OK, and formularz_FormClosing asks for confirmation on any other close.
 */
using System;
using System.Linq;
using ALLARA.Model;
using ALLARA.Widok;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using O2S.Components.PDFRender4NET;
using System.Data;

namespace ALLARA.Kontroler
{
    /// <summary>
    /// Kontroler modułu danych mostka liniowego.
    /// </summary>
    class K_MostekLiniowy : KlasaKontrolna
    {
        /// <summary>
        /// The model being edited. Every handler reads or writes it in place, so it must be linked
        /// before the first control event arrives.
        /// </summary>
        private MostekLiniowy mostekLiniowy;

        /// <summary>
        /// Set by ZasubskrybujSieNaKontrolki and used by handlers that touch controls other than
        /// their sender, such as CB_Nazwa, LV_Schematy and PB_Schemat.
        /// </summary>
        protected FormularzMostekLiniowy formularz;

        /// <summary>
        /// Współczynik U przegrody [W/(m^2K)] tylko dla wczytywania wzorów z pliku.
        /// </summary>
        private decimal wspUPrzegrody;

        /// <summary>
        /// Konstruktor z wartością U przegrody [W/(m^2K)] tylko dla wczytywania wzorów z pliku.
        /// </summary>
        /// <param name="wspUPrzegrody">Wartość U przegrody [W/(m^2K)] tylko dla wczytywania wzorów z pliku</param>
        internal K_MostekLiniowy()
        {
            // decimal.MinValue stays in wspUPrzegrody when no U value is given. The field is then
            // passed unchanged to WspPsi, Sprawdz and SymbolTermogramuSchock.
            wspUPrzegrody = decimal.MinValue;
        }
        /// <summary>
        /// Chains to the parameterless constructor first, then overwrites the MinValue default with
        /// the supplied U value.
        /// </summary>
        internal K_MostekLiniowy(decimal wspUPrzegrody)
            : this()
        {
            this.wspUPrzegrody = wspUPrzegrody;
        }

        protected override void ZasubskrybujSieNaKontrolki(ALLARA.Widok.KlasaWidoku form)
        {
            // The cast throws InvalidCastException if a different view type is passed in.
            formularz = (FormularzMostekLiniowy)form;

            // All four source radio buttons share one handler. A switch raises CheckedChanged on
            // both the unchecked and the newly checked button, and the handler reads the current
            // state either way.
            formularz.RB_BazaDanychProgramu.CheckedChanged += new EventHandler(RB_ZrodloDanych_CheckedChanged);
            formularz.RB_BazaDanychWlasna.CheckedChanged += new EventHandler(RB_ZrodloDanych_CheckedChanged);
            formularz.RB_Zreki.CheckedChanged += new EventHandler(RB_ZrodloDanych_CheckedChanged);
            formularz.RB_Schock.CheckedChanged += new EventHandler(RB_ZrodloDanych_CheckedChanged);

            // Both TextChanged and SelectedIndexChanged are wired, so typed text and list picks
            // both reach the model. A single pick can therefore run the handler twice with the
            // same text.
            formularz.CB_Grupa.TextChanged += new EventHandler(CB_Grupa_Changed);
            formularz.CB_Grupa.SelectedIndexChanged += new EventHandler(CB_Grupa_Changed);
            formularz.CB_Nazwa.TextChanged += new EventHandler(CB_Nazwa_Changed);
            formularz.CB_Nazwa.SelectedIndexChanged += new EventHandler(CB_Nazwa_Changed);

            formularz.B_DodajMostek.Click += new EventHandler(B_DodajMostek_Click);
            formularz.B_UsunMostek.Click += new EventHandler(B_UsunMostek_Click);

            // The controls below feed the ZrodlaDanych.Schock branch. Their handlers store values,
            // and some of them recompute lambdaEq or Psi.
            formularz.CB_GrupaSchock.SelectedIndexChanged += new EventHandler(CB_GrupaSchock_Changed);
            formularz.CB_GrupaSchock.TextChanged += new EventHandler(CB_GrupaSchock_Changed);
            formularz.CHB_CzyZwiekszonaIzolacjaSchock.CheckStateChanged += new EventHandler(CHB_CzyZwiekszonaIzolacjaSchock_CheckStateChanged);
            formularz.CB_TypLacznikaSchock.SelectedIndexChanged += new EventHandler(CB_TypLacznikaSchock_Changed);
            formularz.CB_TypLacznikaSchock.TextChanged += new EventHandler(CB_TypLacznikaSchock_Changed);
            formularz.B_TypLacznikaSchock.Click += new EventHandler(B_TypLacznikaSchock_Click);
            formularz.CB_PoziomNosnosciSchock.SelectedIndexChanged += new EventHandler(CB_PoziomNosnosciSchock_Changed);
            formularz.CB_PoziomNosnosciSchock.TextChanged += new EventHandler(CB_PoziomNosnosciSchock_Changed);
            formularz.CB_WariantSilyPoprzecznejSchock.SelectedIndexChanged += new EventHandler(CB_WariantSilyPoprzecznejSchock_Changed);
            formularz.CB_WariantSilyPoprzecznejSchock.TextChanged += new EventHandler(CB_WariantSilyPoprzecznejSchock_Changed);
            formularz.CB_WysokoscIsokorbSchock.SelectedIndexChanged += new EventHandler(CB_WysokoscIsokorbSchock_Changed);
            formularz.CB_WysokoscIsokorbSchock.TextChanged += new EventHandler(CB_WysokoscIsokorbSchock_Changed);
            formularz.CHB_CzyOchronaPrzeciwpozarowaSchock.CheckedChanged += new EventHandler(CHB_CzyOchronaPrzeciwpozarowaSchock_CheckedChanged);
            formularz.L_WspLambdaEqSchockWartosc.TextChanged += new EventHandler(L_WspLambdaEqSchockWartosc_TextChanged);
            formularz.PB_SchockTermogram.Click += new EventHandler(PB_SchockTermogram_Click);


            formularz.TB_Typ.TextChanged += new EventHandler(TB_Typ_TextChanged);
            formularz.NUD_WspPsi.ValueChanged += new EventHandler(NUD_WspPsi_ValueChanged);
            formularz.CB_PsiWg.TextChanged += new EventHandler(CB_PsiWg_Changed);
            formularz.CB_PsiWg.SelectedIndexChanged += new EventHandler(CB_PsiWg_Changed);
            formularz.L_PsiMaxNFOS.Click += new EventHandler(L_PsiMaxNFOS_Click);
            formularz.TB_Dlugosc.TextChanged += new EventHandler(TB_Dlugosc_TextChanged);
            formularz.NUD_Udzial.ValueChanged += new EventHandler(NUD_Udzial_ValueChanged);

            formularz.LV_Schematy.SelectedIndexChanged += new EventHandler(LV_Schematy_SelectedIndexChanged);

            // The OK click sets DialogResult before closing, which lets formularz_FormClosing skip
            // its confirmation prompt.
            formularz.B_OK.Click += new EventHandler(B_OK_Click);
            formularz.FormClosing += new FormClosingEventHandler(formularz_FormClosing);
        }

        /// <summary>
        /// Aktualizuje wartość współczynnika lambdaEq [W/(mK)] dla klocka balkonowego firmy Schöck Isokorb.
        /// </summary>
        private void AktualizujWspLambdaEqSchock()
        {
            // Resets to zero first, so a combination with no matching row, or a matching row whose
            // chosen column is DBNull, leaves lambdaEq at 0. PB_SchockTermogram_Click then refuses
            // to open the thermogram.
            mostekLiniowy.LambdaEqSchock = 0M;

            // A row matches only when all four text fields equal the model's values exactly. This
            // method is called only from the height and fire-protection handlers, so changing the
            // type, load level or shear variant alone does not recompute lambdaEq.
            DataTable tabelaSchockLaczniki = Program.BazaDanych.Tables[Konfiguracja.TabelaSchockLaczniki];
            foreach (DataRow row in tabelaSchockLaczniki.Rows)
            {
                if (
                    mostekLiniowy.TypSchock == row[Konfiguracja.PoleTypLacznika_TabelaSchockLaczniki].ToString()
                    &&
                    mostekLiniowy.PoziomNosnosciSchock == row[Konfiguracja.PolePoziomNosnosci_TabelaSchockLaczniki].ToString()
                    &&
                    mostekLiniowy.WariantSilyPoprzecznejSchock == row[Konfiguracja.PoleWariantSilyPoprzecznej_TabelaSchockLaczniki].ToString()
                    &&
                    mostekLiniowy.WysokoscIsokorbSchock == row[Konfiguracja.PoleWysokoscIsokorb_TabelaSchockLaczniki].ToString()
                    )
                {
                    // The fire-protection flag picks which of the two lambdaEq columns to read
                    // from the matched row.
                    if (!mostekLiniowy.CzyOchronaPrzeciwpozarowaSchock)
                    {
                        if (!(row[Konfiguracja.PoleLambdaEq_TabelaSchockLaczniki] is DBNull))
                            mostekLiniowy.LambdaEqSchock = Decimal.Parse(row[Konfiguracja.PoleLambdaEq_TabelaSchockLaczniki].ToString());
                    }
                    else
                    {
                        if (!(row[Konfiguracja.PoleLambdaEqPozar_TabelaSchockLaczniki] is DBNull))
                            mostekLiniowy.LambdaEqSchock = Decimal.Parse(row[Konfiguracja.PoleLambdaEqPozar_TabelaSchockLaczniki].ToString());
                    }
                    // Only the first matching row is used.
                    break;
                }
            }
        }

        private void RB_ZrodloDanych_CheckedChanged(object sender, EventArgs e)
        {
            // The if-chain takes the first checked button in a fixed order. If none is checked,
            // ZrodloDanych keeps its previous value.
            if (formularz.RB_BazaDanychProgramu.Checked)
                mostekLiniowy.ZrodloDanych = ZrodlaDanych.BazaDanychProgramu;
            else if (formularz.RB_BazaDanychWlasna.Checked)
                mostekLiniowy.ZrodloDanych = ZrodlaDanych.BazaDanychWlasna;
            else if (formularz.RB_Zreki.Checked)
                mostekLiniowy.ZrodloDanych = ZrodlaDanych.Zreki;
            else if (formularz.RB_Schock.Checked)
                mostekLiniowy.ZrodloDanych = ZrodlaDanych.Schock;
        }

        private void CB_Grupa_Changed(object sender, EventArgs e)
        {
            // The group is stored on every change, including partial typed text.
            mostekLiniowy.Rodzaj = (sender as ComboBox).Text;

            if (mostekLiniowy.ZrodloDanych != ZrodlaDanych.Schock)
            {
                // For the three listed groups, outside the ZrodlaDanych.Schock source, the share
                // is forced to 100, overwriting whatever NUD_Udzial had set.
                if (mostekLiniowy.Rodzaj == "podłogi na gruncie" || mostekLiniowy.Rodzaj == "dachy" || mostekLiniowy.Rodzaj == "podłogi podwieszone")
                    mostekLiniowy.Udzial = 100M;
            }
        }

        /// <summary>
        /// Only the two database sources trigger a lookup. For ZrodlaDanych.Zreki just the name is
        /// stored, and ZrodlaDanych.Schock uses its own fields instead.
        /// </summary>
        private void CB_Nazwa_Changed(object sender, EventArgs e)
        {
            mostekLiniowy.Nazwa = (sender as ComboBox).Text;

            if (mostekLiniowy.ZrodloDanych != ZrodlaDanych.Schock)
            {
                if (mostekLiniowy.ZrodloDanych == ZrodlaDanych.BazaDanychProgramu)
                {
                    // Looks up the built-in table by exact group and name. On the first match it
                    // takes Psi and loads a schematic image whose resource name is derived from
                    // the bridge name.
                    DataTable tabelaLokalnaMostkiLiniowe = Program.BazaDanych.Tables[Konfiguracja.TabelaMostkiLiniowe];
                    foreach (DataRow tabelaLokalnaMostkiLiniowe_row in tabelaLokalnaMostkiLiniowe.Rows)
                    {
                        if (mostekLiniowy.Rodzaj == tabelaLokalnaMostkiLiniowe_row[Konfiguracja.PoleNazwaGrupy_TabelaMostkiLiniowe].ToString()
                            && mostekLiniowy.Nazwa == tabelaLokalnaMostkiLiniowe_row[Konfiguracja.PoleNazwaMostka_TabelaMostkiLiniowe].ToString())
                        {
                            mostekLiniowy.LiniowyWspPrzenikaniaCiepla = decimal.Parse(tabelaLokalnaMostkiLiniowe_row[Konfiguracja.PoleWspPsi_TabelaMostkiLiniowe].ToString());

                            // Replacing "-2008" with "_2008" keeps that suffix from being found as
                            // the separator. For example, "B1-2008 - opis" becomes "B1_2008 -
                            // opis", the first '-' is at index 8, Substring(0, 7) gives "B1_2008",
                            // and that string is the resource key.
                            string nazwaSchematu = mostekLiniowy.Nazwa.Replace("-2008", "_2008");
                            
                            int indexKoncaNazwyMostka = nazwaSchematu.IndexOf("-");
                            
                            // The -1 also drops the character just before the dash. For "B1 -
                            // opis" the dash is at index 3, so Substring(0, 2) gives "B1", and
                            // Trim removes any remaining padding.
                            string nazwaPlikuZeSchematem = nazwaSchematu.Substring(0, indexKoncaNazwyMostka - 1).Trim();
                            
                            System.Resources.ResourceManager rm = Properties.Resources.ResourceManager;
                            formularz.PB_Schemat.Image = (Bitmap)rm.GetObject(nazwaPlikuZeSchematem);
                            break;
                        }
                    }

                    // Mirrors the combo's selection into the schematic list by index, which
                    // assumes both lists hold the same items in the same order. The empty
                    // selection after Clear is ignored by LV_Schematy_SelectedIndexChanged, and
                    // the Add hands back the index the combo already has.
                    formularz.LV_Schematy.SelectedIndices.Clear();
                    if (formularz.CB_Nazwa.SelectedIndex != -1)
                    {
                        formularz.LV_Schematy.SelectedIndices.Add(formularz.CB_Nazwa.SelectedIndex);
                        formularz.LV_Schematy.EnsureVisible(formularz.CB_Nazwa.SelectedIndex);
                    }
                }
                else if (mostekLiniowy.ZrodloDanych == ZrodlaDanych.BazaDanychWlasna)
                {
                    // The user's own table also supplies Typ and PsiWg, but no schematic image is
                    // loaded for it.
                    DataTable tabelaLokalnaMostkiLiniowe = Program.BazaDanychUzytkownika_MostkiLiniowe.Tables[Konfiguracja.TabelaLokalnaMostkiLiniowe];
                    foreach (DataRow tabelaLokalnaMostkiLiniowe_row in tabelaLokalnaMostkiLiniowe.Rows)
                    {
                        if (mostekLiniowy.Rodzaj == tabelaLokalnaMostkiLiniowe_row[Konfiguracja.PoleNazwaGrupy_TabelaLokalnaMostkiLiniowe].ToString()
                            && mostekLiniowy.Nazwa == tabelaLokalnaMostkiLiniowe_row[Konfiguracja.PoleNazwaMostka_TabelaLokalnaMostkiLiniowe].ToString())
                        {
                            mostekLiniowy.LiniowyWspPrzenikaniaCiepla = decimal.Parse(tabelaLokalnaMostkiLiniowe_row[Konfiguracja.PoleWspPsi_TabelaLokalnaMostkiLiniowe].ToString());
                            mostekLiniowy.Typ = tabelaLokalnaMostkiLiniowe_row[Konfiguracja.PoleTyp_TabelaLokalnaMostkiLiniowe].ToString();
                            mostekLiniowy.PsiWg = tabelaLokalnaMostkiLiniowe_row[Konfiguracja.PolePsiWg_TabelaLokalnaMostkiLiniowe].ToString();
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adding is blocked only for the ZrodlaDanych.Schock source, so any other source can save
        /// its current values to the user's table. Checks run in order (group, then name, then
        /// uniqueness within the group), and only the first failure is reported.
        /// </summary>
        private void B_DodajMostek_Click(object sender, EventArgs e)
        {
            if (mostekLiniowy.ZrodloDanych != ZrodlaDanych.Schock)
            {
                if (mostekLiniowy.Rodzaj.Trim() == string.Empty)
                    Loger.LogujEkran("Nie wybrano grupy", IstotnosciLogow.Blad);
                else if (mostekLiniowy.Nazwa.Trim() == string.Empty)
                    Loger.LogujEkran("Nie podano nazwy mostka", IstotnosciLogow.Blad);
                else if (!CzyNazwaMostkaJestUnikalna(mostekLiniowy.Nazwa, mostekLiniowy.Rodzaj))
                    Loger.LogujEkran("Nazwa mostka musi być unikalna w obrębie grupy", IstotnosciLogow.Blad);
                else
                {
                    DodajMostekDoWlasnejBazyDanych();
                    Loger.LogujEkran("Do bazy danych dodano nowy mostek", IstotnosciLogow.WaznaInformacja);
                }
            }
        }

        private void B_UsunMostek_Click(object sender, EventArgs e)
        {
            // Deletion always targets the user's own table, whichever non-Schock source is
            // selected. It needs a non-blank group and name and a Yes in the confirmation dialog.
            if (mostekLiniowy.ZrodloDanych != ZrodlaDanych.Schock)
            {
                if (mostekLiniowy.Rodzaj.Trim() == string.Empty)
                    Loger.LogujEkran("Nie wybrano grupy", IstotnosciLogow.Blad);
                else if (mostekLiniowy.Nazwa.Trim() == string.Empty)
                    Loger.LogujEkran("Nie wybrano nazwy mostka do usunięcia", IstotnosciLogow.Blad);
                else
                {
                    DialogResult dlgResult = MessageBox.Show("Czy na pewno chcesz usunąć ten mostek z bazy danych?", Stale.NazwaProgramu,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (dlgResult == DialogResult.Yes)
                    {
                        DataTable tabelaLokalnaMostkiLiniowe = Program.BazaDanychUzytkownika_MostkiLiniowe.Tables[Konfiguracja.TabelaLokalnaMostkiLiniowe];
                        // Removes the row whose group and name match the current bridge exactly.
                        DataRow usuwanyWiersz = null;
                        // The match is only remembered inside the loop and removed after it,
                        // because removing from Rows while enumerating them would throw
                        // InvalidOperationException.
                        foreach (DataRow tabelaLokalnaMostkiLiniowe_row in tabelaLokalnaMostkiLiniowe.Rows)
                        {
                            if (mostekLiniowy.Rodzaj == tabelaLokalnaMostkiLiniowe_row[Konfiguracja.PoleNazwaGrupy_TabelaLokalnaMostkiLiniowe].ToString()
                                && mostekLiniowy.Nazwa == tabelaLokalnaMostkiLiniowe_row[Konfiguracja.PoleNazwaMostka_TabelaLokalnaMostkiLiniowe].ToString())
                            {
                                usuwanyWiersz = tabelaLokalnaMostkiLiniowe_row;
                                break;
                            }
                        }
                        if (usuwanyWiersz != null)
                            tabelaLokalnaMostkiLiniowe.Rows.Remove(usuwanyWiersz);
                        // Commits the table's pending changes, then asks the form to reload its
                        // bridge lists so the removed entry disappears from the choices.
                        tabelaLokalnaMostkiLiniowe.AcceptChanges();
                        formularz.PrzeladujMostki();

                        Loger.LogujEkran("Z bazy danych usunięto mostek", IstotnosciLogow.WaznaInformacja);
                    }
                }
            }
        }

        private void L_WspLambdaEqSchockWartosc_TextChanged(object sender, EventArgs e)
        {
            // When the lambdaEq label's text changes under the ZrodlaDanych.Schock source, Psi is
            // recomputed from the model with the U value given at construction.
            if (mostekLiniowy.ZrodloDanych == ZrodlaDanych.Schock)
            {
                mostekLiniowy.LiniowyWspPrzenikaniaCiepla = mostekLiniowy.WspPsi(wspUPrzegrody);
            }
        }

        private void PB_SchockTermogram_Click(object sender, EventArgs e)
        {
            // The thermogram opens only when a positive lambdaEq was found. A combination with no
            // data (lambdaEq 0) does nothing on click.
            if (mostekLiniowy.ZrodloDanych == ZrodlaDanych.Schock && mostekLiniowy.LambdaEqSchock > 0M)
            {
                string w = FormularzMostekLiniowy.SymbolTermogramuSchock(mostekLiniowy, wspUPrzegrody);
                FormularzTermogramSchock termogramSchock = new FormularzTermogramSchock(w);
                // Shown modally, so this window waits until the thermogram dialog is closed.
                termogramSchock.ShowDialog();
            }
        }

        private void CHB_CzyOchronaPrzeciwpozarowaSchock_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the flag and then recomputes lambdaEq, because the flag selects which
            // lambdaEq column is read.
            mostekLiniowy.CzyOchronaPrzeciwpozarowaSchock = (sender as CheckBox).Checked;
            AktualizujWspLambdaEqSchock();
        }

        private void CB_WysokoscIsokorbSchock_Changed(object sender, EventArgs e)
        {
            // Height is one of the four keys of the connector lookup, so lambdaEq is recomputed
            // right after the model is updated.
            mostekLiniowy.WysokoscIsokorbSchock = (sender as ComboBox).Text;
            AktualizujWspLambdaEqSchock();
        }

        private void CB_WariantSilyPoprzecznejSchock_Changed(object sender, EventArgs e)
        {
            // Only stores the value; lambdaEq is not recomputed here.
            mostekLiniowy.WariantSilyPoprzecznejSchock = (sender as ComboBox).Text;
        }

        private void CB_PoziomNosnosciSchock_Changed(object sender, EventArgs e)
        {
            mostekLiniowy.PoziomNosnosciSchock = (sender as ComboBox).Text;
        }

        private void B_TypLacznikaSchock_Click(object sender, EventArgs e)
        {
            // Needs the ZrodlaDanych.Schock source and a non-empty connector type. An empty
            // address from the lookup means no action.
            if (mostekLiniowy.ZrodloDanych == ZrodlaDanych.Schock && mostekLiniowy.TypSchock != string.Empty)
            {
                string link = K_MostekLiniowy.LinkDoInfromacjiTechnicznejSchock(mostekLiniowy.TypSchock);
                if (link != string.Empty)
                    try
                    {
                        // Any exception from Process.Start is swallowed, so a launch failure
                        // leaves the click with no visible effect.
                        Process.Start(link);
                    }
                    catch { }
            }
        }

        /// <summary>
        /// Static, so it can be called without a controller instance. It scans the connector-type
        /// table for the first row whose type text equals the argument exactly.
        /// </summary>
        internal static string LinkDoInfromacjiTechnicznejSchock(string typLacznikaSchock)
        {
            DataTable tabelaSchockTypyLacznikow = Program.BazaDanych.Tables[Konfiguracja.TabelaSchockTypyLacznikow];
            foreach (DataRow tabelaSchockTypyLacznikow_row in tabelaSchockTypyLacznikow.Rows)
            {
                if (tabelaSchockTypyLacznikow_row[Konfiguracja.PoleTypLacznika_TabelaSchockTypyLacznikow].ToString() == typLacznikaSchock)
                {
                    // Builds a web address by putting the row's technical-information value
                    // between a fixed prefix and suffix. A DBNull value, or no matching row at
                    // all, gives string.Empty.
                    if (!(tabelaSchockTypyLacznikow_row[Konfiguracja.PoleInformacjaTechniczna_TabelaSchockTypyLacznikow] is DBNull))
                        return "" +
                            "http://www.schock.pl/upload/documents/flashbook/pl/isokorb_/informacja_techniczna_schoeck_isokorb_typ_" +
                            tabelaSchockTypyLacznikow_row[Konfiguracja.PoleInformacjaTechniczna_TabelaSchockTypyLacznikow].ToString() +
                            "/index.html";
                    else
                        return string.Empty;
                }
            }

            return string.Empty;
        }

        private void CB_TypLacznikaSchock_Changed(object sender, EventArgs e)
        {
            // Only stores the type text; lambdaEq is not recomputed here.
            mostekLiniowy.TypSchock = (sender as ComboBox).Text;
        }

        private void CHB_CzyZwiekszonaIzolacjaSchock_CheckStateChanged(object sender, EventArgs e)
        {
            // Maps the three-state check box onto Bool3: Indeterminate becomes Nieokreslono,
            // Checked becomes Tak and Unchecked becomes Nie.
            if ((sender as CheckBox).CheckState == CheckState.Indeterminate)
                mostekLiniowy.CzyZwiekszonaIzolacjaSchock = Bool3.Nieokreslono;
            else if ((sender as CheckBox).CheckState == CheckState.Checked)
                mostekLiniowy.CzyZwiekszonaIzolacjaSchock = Bool3.Tak;
            else if ((sender as CheckBox).CheckState == CheckState.Unchecked)
                mostekLiniowy.CzyZwiekszonaIzolacjaSchock = Bool3.Nie;
        }

        private void CB_GrupaSchock_Changed(object sender, EventArgs e)
        {
            // Maps the three known group texts to RodzajMostkaSchock values. Any other text,
            // including empty, gives Nieokreslony.
            if ((sender as ComboBox).Text == "balkon wspornikowy")
                mostekLiniowy.RodzajSchock = RodzajMostkaSchock.BalkonWspornikowy;
            else if ((sender as ComboBox).Text == "balkon podparty")
                mostekLiniowy.RodzajSchock = RodzajMostkaSchock.BalkonPodparty;
            else if ((sender as ComboBox).Text == "balkon współpracujący ze stropem")
                mostekLiniowy.RodzajSchock = RodzajMostkaSchock.BalkonWspolpracujacyZeStropem;
            else
                mostekLiniowy.RodzajSchock = RodzajMostkaSchock.Nieokreslony;

            if (mostekLiniowy.ZrodloDanych == ZrodlaDanych.Schock)
            {
                // Under the ZrodlaDanych.Schock source, re-reads the type combo's current text
                // into TypSchock by calling its handler with that combo as the sender.
                CB_TypLacznikaSchock_Changed(formularz.CB_TypLacznikaSchock, e);
            }
        }

        private void TB_Typ_TextChanged(object sender, EventArgs e)
        {
            mostekLiniowy.Typ = (sender as TextBox).Text;
        }

        private void NUD_WspPsi_ValueChanged(object sender, EventArgs e)
        {
            // A manual edit of Psi overwrites any value set earlier by a table lookup or by the
            // lambdaEq recalculation.
            mostekLiniowy.LiniowyWspPrzenikaniaCiepla = (sender as NumericUpDown).Value;
        }

        private void CB_PsiWg_Changed(object sender, EventArgs e)
        {
            mostekLiniowy.PsiWg = (sender as ComboBox).Text;
        }

        private void L_PsiMaxNFOS_Click(object sender, EventArgs e)
        {
            // Clicking the label copies its displayed number into Psi, but only under
            // ZrodlaDanych.Zreki and only when the text has no '?'. The text must parse as a
            // decimal.
            if (!(sender as Label).Text.Contains('?'))
            {
                if (mostekLiniowy.ZrodloDanych == ZrodlaDanych.Zreki)
                    mostekLiniowy.LiniowyWspPrzenikaniaCiepla = decimal.Parse((sender as Label).Text);
            }
        }

        private void TB_Dlugosc_TextChanged(object sender, EventArgs e)
        {
            // The length is stored as raw text with no parsing here.
            mostekLiniowy.Dlugosc = (sender as TextBox).Text;
        }

        private void NUD_Udzial_ValueChanged(object sender, EventArgs e)
        {
            mostekLiniowy.Udzial = (sender as NumericUpDown).Value;
        }

        private void LV_Schematy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Acts only on a single selection, forwarding its index to CB_Nazwa for the program
            // database or to CB_TypLacznikaSchock for ZrodlaDanych.Schock. Those combos' own
            // handlers then update the model. Other sources ignore the list.
            if ((sender as ListView).SelectedIndices.Count == 1)
            {
                if (mostekLiniowy.ZrodloDanych == ZrodlaDanych.BazaDanychProgramu)
                    formularz.CB_Nazwa.SelectedIndex = (sender as ListView).SelectedIndices[0];
                else if (mostekLiniowy.ZrodloDanych == ZrodlaDanych.Schock)
                    formularz.CB_TypLacznikaSchock.SelectedIndex = (sender as ListView).SelectedIndices[0];
            }
        }

        private void B_OK_Click(object sender, EventArgs e)
        {
            string blad = string.Empty;
            // Checks are ordered and only the first failure is reported. Group and name are
            // required outside ZrodlaDanych.Schock, group alone is required for it, and the
            // model's Sprawdz runs only when those combo texts are non-empty.
            if (mostekLiniowy.ZrodloDanych != ZrodlaDanych.Schock && formularz.CB_Grupa.Text == string.Empty)
            {
                blad = "grupa";
            }
            else if (mostekLiniowy.ZrodloDanych != ZrodlaDanych.Schock && formularz.CB_Nazwa.Text == string.Empty)
            {
                blad = "nazwa";
            }
            else if (mostekLiniowy.ZrodloDanych == ZrodlaDanych.Schock && formularz.CB_GrupaSchock.Text == string.Empty)
            {
                blad = "grupa";
            }
            else
            {
                blad = mostekLiniowy.Sprawdz(wspUPrzegrody);
            }

            // An empty string from any check means valid. Any other text is shown after the
            // "Niepoprawne dane" prefix and the form stays open.
            if (blad != string.Empty)
                Loger.LogujEkran(string.Format("Niepoprawne dane: {0}", blad), IstotnosciLogow.Blad);
            else
            {
                // Setting DialogResult before Close is what lets formularz_FormClosing skip the
                // prompt.
                formularz.DialogResult = DialogResult.OK;
                formularz.Close();
            }
        }

        /// <summary>
        /// Event podczas zamykania okna uniemożliwiający przypadkowe wyjście bez zapamiętania.
        /// </summary>
        private void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close without DialogResult.OK, such as the window's close button, triggers the
            // prompt. Button2 (No) is the default, and answering No cancels the close.
            if (formularz.DialogResult != DialogResult.OK)
            {
                DialogResult r;

                r = MessageBox.Show("Czy na pewno chcesz zamknąć to okno bez " +
                    "zapamiętania zmian?", Stale.NazwaProgramu,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2);

                if (r == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Sprawdza unikalność nazwy mostka.
        /// </summary>
        /// <param name="mostek">Nazwa mostka.</param>
        /// <param name="grupa">Nazwa grupy.</param>
        /// <returns>True jeżeli nazwa jest unikalna, w przeciwnym razie - false.</returns>
        internal bool CzyNazwaMostkaJestUnikalna(string mostek, string grupa)
        {
            // Only the user's own table is checked, with exact group and name comparison. The
            // first match returns false, and an empty table returns true.
            System.Data.DataTable tabelaLokalnaMostkiLiniowe = Program.BazaDanychUzytkownika_MostkiLiniowe.Tables[Konfiguracja.TabelaLokalnaMostkiLiniowe];
            foreach (DataRow tabelaLokalnaMostkiLiniowe_row in tabelaLokalnaMostkiLiniowe.Rows)
            {
                if (tabelaLokalnaMostkiLiniowe_row[Konfiguracja.PoleNazwaGrupy_TabelaLokalnaMostkiLiniowe].ToString() == grupa
                    && tabelaLokalnaMostkiLiniowe_row[Konfiguracja.PoleNazwaMostka_TabelaLokalnaMostkiLiniowe].ToString() == mostek)
                {
                    return false;
                }
            }

            return true;
        }

        private void DodajMostekDoWlasnejBazyDanych()
        {
            // Builds one row from the model's current values and commits it with AcceptChanges.
            // Psi is written with decimal.ToString, which is the text that decimal.Parse reads
            // back in CB_Nazwa_Changed.
            System.Data.DataTable tabelaLokalnaMostkiLiniowe = Program.BazaDanychUzytkownika_MostkiLiniowe.Tables[Konfiguracja.TabelaLokalnaMostkiLiniowe];
            System.Data.DataRow nowyWierszLokalnaMostkiLiniowe = tabelaLokalnaMostkiLiniowe.NewRow();
            nowyWierszLokalnaMostkiLiniowe[Konfiguracja.PoleNazwaGrupy_TabelaMostkiLiniowe] = mostekLiniowy.Rodzaj;
            nowyWierszLokalnaMostkiLiniowe[Konfiguracja.PoleNazwaMostka_TabelaLokalnaMostkiLiniowe] = mostekLiniowy.Nazwa;
            nowyWierszLokalnaMostkiLiniowe[Konfiguracja.PoleTyp_TabelaLokalnaMostkiLiniowe] = mostekLiniowy.Typ;
            nowyWierszLokalnaMostkiLiniowe[Konfiguracja.PoleWspPsi_TabelaLokalnaMostkiLiniowe] = mostekLiniowy.LiniowyWspPrzenikaniaCiepla.ToString();
            nowyWierszLokalnaMostkiLiniowe[Konfiguracja.PolePsiWg_TabelaLokalnaMostkiLiniowe] = mostekLiniowy.PsiWg.ToString();
            tabelaLokalnaMostkiLiniowe.Rows.Add(nowyWierszLokalnaMostkiLiniowe);
            tabelaLokalnaMostkiLiniowe.AcceptChanges();
        }

        public override void OdsubskrybujSieOdKontrolek()
        {
            // The null check covers a controller whose form was never attached. Removing with new
            // delegate instances works because delegates compare equal by target and method, so
            // this list must mirror the subscription list entry for entry.
            if (formularz != null)
            {
                formularz.RB_BazaDanychProgramu.CheckedChanged -= new EventHandler(RB_ZrodloDanych_CheckedChanged);
                formularz.RB_BazaDanychWlasna.CheckedChanged -= new EventHandler(RB_ZrodloDanych_CheckedChanged);
                formularz.RB_Zreki.CheckedChanged -= new EventHandler(RB_ZrodloDanych_CheckedChanged);
                formularz.RB_Schock.CheckedChanged -= new EventHandler(RB_ZrodloDanych_CheckedChanged);

                formularz.CB_Grupa.TextChanged -= new EventHandler(CB_Grupa_Changed);
                formularz.CB_Grupa.SelectedIndexChanged -= new EventHandler(CB_Grupa_Changed);
                formularz.CB_Nazwa.TextChanged -= new EventHandler(CB_Nazwa_Changed);
                formularz.CB_Nazwa.SelectedIndexChanged -= new EventHandler(CB_Nazwa_Changed);

                formularz.B_DodajMostek.Click -= new EventHandler(B_DodajMostek_Click);
                formularz.B_UsunMostek.Click -= new EventHandler(B_UsunMostek_Click);

                formularz.CB_GrupaSchock.SelectedIndexChanged -= new EventHandler(CB_GrupaSchock_Changed);
                formularz.CB_GrupaSchock.TextChanged -= new EventHandler(CB_GrupaSchock_Changed);
                formularz.CHB_CzyZwiekszonaIzolacjaSchock.CheckStateChanged -= new EventHandler(CHB_CzyZwiekszonaIzolacjaSchock_CheckStateChanged);
                formularz.CB_TypLacznikaSchock.SelectedIndexChanged -= new EventHandler(CB_TypLacznikaSchock_Changed);
                formularz.CB_TypLacznikaSchock.TextChanged -= new EventHandler(CB_TypLacznikaSchock_Changed);
                formularz.B_TypLacznikaSchock.Click -= new EventHandler(B_TypLacznikaSchock_Click);
                formularz.CB_PoziomNosnosciSchock.SelectedIndexChanged -= new EventHandler(CB_PoziomNosnosciSchock_Changed);
                formularz.CB_PoziomNosnosciSchock.TextChanged -= new EventHandler(CB_PoziomNosnosciSchock_Changed);
                formularz.CB_WariantSilyPoprzecznejSchock.SelectedIndexChanged -= new EventHandler(CB_WariantSilyPoprzecznejSchock_Changed);
                formularz.CB_WariantSilyPoprzecznejSchock.TextChanged -= new EventHandler(CB_WariantSilyPoprzecznejSchock_Changed);
                formularz.CB_WysokoscIsokorbSchock.SelectedIndexChanged -= new EventHandler(CB_WysokoscIsokorbSchock_Changed);
                formularz.CB_WysokoscIsokorbSchock.TextChanged -= new EventHandler(CB_WysokoscIsokorbSchock_Changed);
                formularz.CHB_CzyOchronaPrzeciwpozarowaSchock.CheckedChanged -= new EventHandler(CHB_CzyOchronaPrzeciwpozarowaSchock_CheckedChanged);
                formularz.L_WspLambdaEqSchockWartosc.TextChanged -= new EventHandler(L_WspLambdaEqSchockWartosc_TextChanged);
                formularz.PB_SchockTermogram.Click -= new EventHandler(PB_SchockTermogram_Click);


                formularz.TB_Typ.TextChanged -= new EventHandler(TB_Typ_TextChanged);
                formularz.NUD_WspPsi.ValueChanged -= new EventHandler(NUD_WspPsi_ValueChanged);
                formularz.CB_PsiWg.TextChanged -= new EventHandler(CB_PsiWg_Changed);
                formularz.CB_PsiWg.SelectedIndexChanged -= new EventHandler(CB_PsiWg_Changed);
                formularz.L_PsiMaxNFOS.Click -= new EventHandler(L_PsiMaxNFOS_Click);
                formularz.TB_Dlugosc.TextChanged -= new EventHandler(TB_Dlugosc_TextChanged);
                formularz.NUD_Udzial.ValueChanged -= new EventHandler(NUD_Udzial_ValueChanged);

                formularz.LV_Schematy.SelectedIndexChanged -= new EventHandler(LV_Schematy_SelectedIndexChanged);

                formularz.B_OK.Click -= new EventHandler(B_OK_Click);
                formularz.FormClosing -= new FormClosingEventHandler(formularz_FormClosing);
            }
        }

        public override void PodlinkujObiektDanych(KlasaModelu obiektDanych)
        {
            // The cast throws InvalidCastException for any other model type. Every handler assumes
            // this has already been called.
            mostekLiniowy = (MostekLiniowy)obiektDanych;
        }
    }
}
