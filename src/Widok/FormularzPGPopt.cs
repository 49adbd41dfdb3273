/*
 * Shows and edits the optimisation settings of one partition or of a group of partitions in a
 * dialog. The constructor builds the fixed parts: the title, the name, the U-value list and the
 * insulation materials read from the database table. ZasubskrybujSieNaWlasciwosci then stores the
 * model object and attaches one handler per model event. Each handler copies the changed property
 * from the event sender into its control. OdsubskrybujSieOdWlasciwosci detaches the same handlers
 * and needs that earlier call, because it reads the stored object. Picking a material from the
 * list fills its lambda, density and specific heat boxes from the matching database row.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Klasa Widoku reprezentująca formularz włączenia przegrody (lub grupy przegród) do optymalizacji
    /// i parametrów jej docieplenia
    /// </summary>
    public partial class FormularzPGPopt : Form, KlasaWidoku
    {
        /// <summary>
        /// Set only by ZasubskrybujSieNaWlasciwosci, like the ogo field of FormularzOGOopt.
        /// </summary>
        private Model.PGPopt pgp;

        /// <summary>
        /// Kontroler optymalizacji, z którego K_PGPopt kopiuje parametry docieplenia
        /// </summary>
        internal Kontroler.K_Optymalizacja kOpty;

        /// <summary>
        /// Uses the model object only to choose the layout: a single partition (PrzegrodaOpt), or
        /// otherwise a group read as GrupaPrzegrod. The constructor does not store it in the pgp
        /// field. Methods that read pgp, such as OdswiezMostkiLiniowe, therefore work only after
        /// ZasubskrybujSieNaWlasciwosci.
        /// </summary>
        internal FormularzPGPopt(Model.PGPopt pgp, Kontroler.K_Optymalizacja kOpty)
        {
            // Must run first, since every control used below is created there.
            this.InitializeComponent();
            // The title is the program name plus " - przegroda" for a single partition, or " -
            // grupa przegród" for a group.
            this.Text = Stale.NazwaProgramu + " - " + (pgp is Model.PrzegrodaOpt ? "przegroda" : "grupa przegród");
            this.kOpty = kOpty;

            //przegroda optymalizowana ma nazwę i współczynnik U samej przegrody
            if (pgp is Model.PrzegrodaOpt)
            {
                // The optimisation object holds only a path to the partition. The certificate
                // controller resolves that path to the Przegroda whose name and U-value are shown.
                Model.Przegroda p = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce((pgp as Model.PrzegrodaOpt).Przegroda);
                this.TB_Nazwa.Enabled = false;
                this.TB_Nazwa.Text = p.Nazwa;
                this.RB_TWsredKubPom.Visible = false;
                this.CHB_WspUsredniowazony.Visible = false;
                this.CB_WspUwartosc.Enabled = false;
                // The list is disabled and holds one entry, the partition's own U rounded to three
                // places; for example, 0.2347 becomes "0.235". Text is set as well, so the value
                // shows without any selection.
                this.CB_WspUwartosc.Items.Add(Math.Round(p.WspU, 3).ToString("0.000"));
                this.CB_WspUwartosc.Text = Math.Round(p.WspU, 3).ToString("0.000");
            }
            //grupa przegród: zakres WspU jej przegród
            else
            {
                // A group hides the per-room and per-zone temperature modes. A single partition
                // instead hides the room-volume-weighted mode and the averaging checkbox.
                this.RB_TWpom.Visible = false;
                this.RB_TWstref.Visible = false;
                // Adds one entry per partition, rounded the same way. Equal values are not merged,
                // so two partitions with U 0.25 give two "0.250" entries.
                foreach (Model.SciezkaPrzegrody s in (pgp as Model.GrupaPrzegrod).Przegrody)
                {
                    Model.Przegroda p = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(s);
                    this.CB_WspUwartosc.Items.Add(Math.Round(p.WspU, 3).ToString("0.000"));
                }
            }

            //materiały izolacyjne z bazy danych
            DataTable materialy = Program.BazaDanych == null ? null : Program.BazaDanych.Tables[Konfiguracja.TabelaMaterialy];
            // With no database, or no materials table, the material list stays empty.
            if (materialy != null)
            {
                foreach (DataRow wiersz in materialy.Rows)
                {
                    bool izolacyjny;
                    // A row is listed only if its insulation field parses as boolean true. An
                    // empty or non-boolean value fails TryParse, and the row is skipped.
                    if (bool.TryParse(wiersz[Konfiguracja.PoleIzolacyjny_TabelaMaterialy].ToString(), out izolacyjny) && izolacyjny)
                    {
                        this.CB_MaterialDociepleniowy.Items.Add(wiersz[Konfiguracja.PoleNazwaMaterialu_TabelaMaterialy].ToString());
                    }
                }
            }
            // Attached after the list is filled. SelectionChangeCommitted fires only on a user's
            // choice, not when a model handler sets Text. Loading a saved material name therefore
            // does not overwrite its stored parameters.
            this.CB_MaterialDociepleniowy.SelectionChangeCommitted += new EventHandler(this.CB_MaterialDociepleniowy_SelectionChangeCommitted);
        }

        /// <summary>
        /// Kept empty only to satisfy KlasaWidoku.
        /// </summary>
        public void ReinicjalizujKomponenty()
        {
            //w tym gui nie ma kontrolek generowanych dynamicznie
        }

        /// <summary>
        /// Stores the model object and attaches a handler to each of its change events. Call it
        /// once per object and pair it with OdsubskrybujSieOdWlasciwosci. A second call would
        /// attach every handler again, and each update would then run twice.
        /// </summary>
        public void ZasubskrybujSieNaWlasciwosci(Model.KlasaModelu obiektModelu)
        {
            // An explicit cast: an object that is not a PGPopt throws InvalidCastException here,
            // before any handler is attached.
            pgp = (Model.PGPopt)obiektModelu;

            // Name, averaging flag and chosen U exist only on groups, so only groups get these
            // three handlers.
            if (pgp is Model.GrupaPrzegrod)
            {
                (pgp as Model.GrupaPrzegrod).NazwaChanged += new Model.GrupaPrzegrod.NazwaDelegate(this.gp_NazwaChanged);
                (pgp as Model.GrupaPrzegrod).CzyUsredniowazoneChanged += new Model.GrupaPrzegrod.CzyUsredniowazoneDelegate(this.gp_CzyUsredniowazoneChanged);
                (pgp as Model.GrupaPrzegrod).WspUChanged += new Model.GrupaPrzegrod.WspUDelegate(this.gp_WspUChanged);
            }

            // These events are common to partitions and groups. Subscribing does not fill the
            // controls by itself; a control shows a model value only after the model raises the
            // matching event.
            pgp.OcenaStanuChanged += new Model.PGPopt.OcenaStanuDelegate(this.pgp_OcenaStanuChanged);
            pgp.CzyOptymalizowacChanged += new Model.PGPopt.CzyOptymalizowacDelegate(this.pgp_CzyOptymalizowacChanged);
            pgp.TempWewnChanged += new Model.PGPopt.TempWewnDelegate(this.pgp_TempWewnChanged);
            pgp.TempWewnWartoscChanged += new Model.PGPopt.TempWewnWartoscDelegate(this.pgp_TempWewnWartoscChanged);
            pgp.PowDociepleniaChanged += new Model.PGPopt.PowDociepleniaDelegate(this.pgp_PowDociepleniaChanged);
            pgp.MatDociepleniowyChanged += new Model.PGPopt.MatDociepleniowyDelegate(this.pgp_MatDociepleniowyChanged);
            pgp.WspLambdaMatDocChanged += new Model.PGPopt.WspLambdaMatDocDelegate(this.pgp_WspLambdaMatDocChanged);
            pgp.WspLambdaMatDocWilgotneChanged += new Model.PGPopt.WspLambdaMatDocWilgotneDelegate(this.pgp_WspLambdaMatDocWilgotneChanged);
            pgp.GestoscObjetosciowaChanged += new Model.PGPopt.GestoscObjetosciowaDelegate(this.pgp_GestoscObjetosciowaChanged);
            pgp.CieploWlasciweChanged += new Model.PGPopt.CieploWlasciweDelegate(this.pgp_CieploWlasciweChanged);
            pgp.CzyIzolacjaPrzedWarstwaPowietrzaChanged += new Model.PGPopt.CzyIzolacjaPrzedWarstwaPowietrzaDelegate(this.pgp_CzyIzolacjaPrzedWarstwaPowietrzaChanged);
            pgp.CzyOptAutomatycznaChanged += new Model.PGPopt.CzyOptAutomatycznaDelegate(this.pgp_CzyOptAutomatycznaChanged);
            pgp.GruboscDociepleniaChanged += new Model.PGPopt.GruboscDociepleniaDelegate(this.pgp_GruboscDociepleniaChanged);
            pgp.KosztRobociznaChanged += new Model.PGPopt.KosztRobociznaDelegate(this.pgp_KosztRobociznaChanged);
            pgp.KosztSprzetChanged += new Model.PGPopt.KosztSprzetDelegate(this.pgp_KosztSprzetChanged);
            pgp.KosztMaterialDocChanged += new Model.PGPopt.KosztMaterialDocDelegate(this.pgp_KosztMaterialDocChanged);
            pgp.KosztMaterialNiezaleznyChanged += new Model.PGPopt.KosztMaterialNiezaleznyDelegate(this.pgp_KosztMaterialNiezaleznyChanged);
            pgp.StawkaVATChanged += new Model.PGPopt.StawkaVATDelegate(this.pgp_StawkaVATChanged);
            pgp.PodstawaPrzyjeciaWycenyChanged += new Model.PGPopt.PodstawaPrzyjeciaWycenyDelegate(this.pgp_PodstawaPrzyjeciaWycenyChanged);
            pgp.UwagiDoProjektowaniaChanged += new Model.PGPopt.UwagiDoProjektowaniaDelegate(this.pgp_UwagiDoProjektowaniaChanged);
            pgp.MostekLiniowyStolarkiChanged += new Model.PGPopt.MostekLiniowyStolarkiDelegate(this.pgp_MostekLiniowyStolarkiChanged);
            pgp.MostkiLinioweChanged += new Model.PGPopt.MostkiLinioweDelegate(this.pgp_MostkiLinioweChanged);
        }

        /// <summary>
        /// The handlers below share one pattern: they read the property from sender, not from the
        /// pgp field, and copy it into the matching control.
        /// </summary>
        private void gp_NazwaChanged(object sender, EventArgs e)
        {
            this.TB_Nazwa.Text = (sender as Model.GrupaPrzegrod).Nazwa;
        }

        private void gp_CzyUsredniowazoneChanged(object sender, EventArgs e)
        {
            bool czy = (sender as Model.GrupaPrzegrod).CzyUsredniowazone;
            this.CHB_WspUsredniowazony.Checked = czy;
            // An averaged U needs no chosen value. The label and the list hide while the flag is
            // set and reappear when it is cleared.
            this.L_WspUwartosc.Visible = !czy;
            this.CB_WspUwartosc.Visible = !czy;
        }

        private void gp_WspUChanged(object sender, EventArgs e)
        {
            // The group's WspU is a string placed in the list's text, so it can be a value that is
            // not among the list entries.
            this.CB_WspUwartosc.Text = (sender as Model.GrupaPrzegrod).WspU;
        }

        private void pgp_OcenaStanuChanged(object sender, EventArgs e)
        {
            this.TB_OcenaStanu.Text = (sender as Model.PGPopt).OcenaStanu;
        }

        private void pgp_CzyOptymalizowacChanged(object sender, EventArgs e)
        {
            // Maps a three-state value to three radio buttons. Any other value leaves the buttons
            // unchanged.
            Bool3 czy = (sender as Model.PGPopt).CzyOptymalizowac;
            if (czy == Bool3.Nieokreslono)
                this.RB_OptymalizacjaNieOkreslono.Checked = true;
            else if (czy == Bool3.Tak)
                this.RB_OptymalizacjaTak.Checked = true;
            else if (czy == Bool3.Nie)
                this.RB_OptymalizacjaNie.Checked = true;
        }

        private void pgp_TempWewnChanged(object sender, EventArgs e)
        {
            // First resets the "other" option to its plain label and makes the value box
            // read-only. Only the Inna branch then ends with an editable box and the label
            // "inna:".
            this.RB_TWinna.Text = "inna";
            this.TB_TW.ReadOnly = true;
            TrybyTempWewn tryb = (sender as Model.PGPopt).TempWewn;
            if (tryb == TrybyTempWewn.SredniowazonaPoKubaturzeCzesciBudynku)
                this.RB_TWsredKubBud.Checked = true;
            else if (tryb == TrybyTempWewn.SredniowazonaPoKubaturzePomieszczen)
                this.RB_TWsredKubPom.Checked = true;
            else if (tryb == TrybyTempWewn.Pomieszczenia)
                this.RB_TWpom.Checked = true;
            else if (tryb == TrybyTempWewn.StrefyObliczeniowej)
                this.RB_TWstref.Checked = true;
            else if (tryb == TrybyTempWewn.Inna)
            {
                this.RB_TWinna.Checked = true;
                this.RB_TWinna.Text = "inna:";
                this.TB_TW.ReadOnly = false;
            }
        }

        private void pgp_TempWewnWartoscChanged(object sender, EventArgs e)
        {
            // A plain text copy; the form does no parsing or checking of the value.
            this.TB_TW.Text = (sender as Model.PGPopt).TempWewnWartosc;
        }

        private void pgp_PowDociepleniaChanged(object sender, EventArgs e)
        {
            this.TB_PowierzchniaDocieplenia.Text = (sender as Model.PGPopt).PowDocieplenia;
        }

        private void pgp_MatDociepleniowyChanged(object sender, EventArgs e)
        {
            // Setting Text here does not raise SelectionChangeCommitted. The lambda, density and
            // heat boxes keep the values that came from the model.
            this.CB_MaterialDociepleniowy.Text = (sender as Model.PGPopt).MatDociepleniowy;
        }

        private void pgp_WspLambdaMatDocChanged(object sender, EventArgs e)
        {
            this.TB_WspLambda.Text = (sender as Model.PGPopt).WspLambdaMatDoc;
        }

        private void pgp_WspLambdaMatDocWilgotneChanged(object sender, EventArgs e)
        {
            this.TB_WspLambdaW.Text = (sender as Model.PGPopt).WspLambdaMatDocWilgotne;
        }

        private void pgp_GestoscObjetosciowaChanged(object sender, EventArgs e)
        {
            this.TB_Gestosc.Text = (sender as Model.PGPopt).GestoscObjetosciowa;
        }

        private void pgp_CieploWlasciweChanged(object sender, EventArgs e)
        {
            this.TB_CieploWlasciwe.Text = (sender as Model.PGPopt).CieploWlasciwe;
        }

        private void pgp_CzyIzolacjaPrzedWarstwaPowietrzaChanged(object sender, EventArgs e)
        {
            this.CHB_IzolacjaPrzedWarstwaPowietrza.Checked = (sender as Model.PGPopt).CzyIzolacjaPrzedWarstwaPowietrza;
        }

        private void pgp_CzyOptAutomatycznaChanged(object sender, EventArgs e)
        {
            // The checkbox and the thickness box always end in opposite states: checked means the
            // box is locked, unchecked means it is editable.
            this.CHB_OptymalizacjaAutomatyczna.Checked = (sender as Model.PGPopt).CzyOptAutomatyczna;
            //grubość podaje się tylko przy optymalizacji ręcznej
            this.NUD_GruboscDocieplenia.Enabled = !(sender as Model.PGPopt).CzyOptAutomatyczna;
        }

        private void pgp_GruboscDociepleniaChanged(object sender, EventArgs e)
        {
            decimal g = (sender as Model.PGPopt).GruboscDocieplenia;
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum. An
            // out-of-range thickness is therefore skipped, and the box keeps its previous value.
            if (g >= this.NUD_GruboscDocieplenia.Minimum && g <= this.NUD_GruboscDocieplenia.Maximum)
                this.NUD_GruboscDocieplenia.Value = g;
        }

        private void pgp_KosztRobociznaChanged(object sender, EventArgs e)
        {
            this.TB_KosztRobocizna.Text = (sender as Model.PGPopt).KosztRobocizna;
        }

        private void pgp_KosztSprzetChanged(object sender, EventArgs e)
        {
            this.TB_KosztSprzet.Text = (sender as Model.PGPopt).KosztSprzet;
        }

        private void pgp_KosztMaterialDocChanged(object sender, EventArgs e)
        {
            this.TB_KosztMaterialDociepleniowy.Text = (sender as Model.PGPopt).KosztMaterialDoc;
        }

        private void pgp_KosztMaterialNiezaleznyChanged(object sender, EventArgs e)
        {
            this.TB_KosztMaterialNieZalezny.Text = (sender as Model.PGPopt).KosztMaterialNiezalezny;
        }

        private void pgp_StawkaVATChanged(object sender, EventArgs e)
        {
            this.CB_StawkaVAT.Text = (sender as Model.PGPopt).StawkaVAT;
        }

        private void pgp_PodstawaPrzyjeciaWycenyChanged(object sender, EventArgs e)
        {
            this.CB_PodstawaPrzyjeciaWyceny.Text = (sender as Model.PGPopt).PodstawaPrzyjeciaWyceny;
        }

        private void pgp_UwagiDoProjektowaniaChanged(object sender, EventArgs e)
        {
            this.TB_Uwagi.Text = (sender as Model.PGPopt).UwagiDoProjektowania;
        }

        private void pgp_MostekLiniowyStolarkiChanged(object sender, EventArgs e)
        {
            Model.MostekLiniowy ml = (sender as Model.PGPopt).MostekLiniowyStolarki;
            // With no joinery bridge the label is empty. Otherwise it shows the name and Ψ to
            // three places; for example, a bridge named "okno" with Ψ 0.05 shows "okno (Ψ =
            // 0.050)".
            this.L_MLS.Text = ml == null ? string.Empty :
                ml.Nazwa + " (Ψ = " + Math.Round(ml.LiniowyWspPrzenikaniaCiepla, 3).ToString("0.000") + ")";
        }

        private void pgp_MostkiLinioweChanged(object sender, EventArgs e)
        {
            // The bridge list is rebuilt as a whole rather than updated row by row.
            OdswiezMostkiLiniowe();
        }

        /// <summary>
        /// Odświeża listę mostków liniowych przegrody: przed i po dociepleniu
        /// </summary>
        internal void OdswiezMostkiLiniowe()
        {
            // Cleared first, so repeated calls do not duplicate rows.
            this.LV_MostkiLiniowePrzegrody.Items.Clear();
            foreach (Model.MostekLiniowyWulepszeniu ml in pgp.MostkiLiniowe)
            {
                // A bridge counts as changed only if it has an after-state that differs from it. A
                // null MostekPo means no change.
                bool czyZmiana = ml.MostekPo != null && !ml.CzyIdentycznyUlepszenie(ml.MostekPo);
                // Columns are name, type, Ψ before (three places), count (no decimals), action and
                // Ψ after. Removal wins over change: a bridge marked CzyUsun shows "USUŃ" and no
                // new Ψ. A bridge going from Ψ 0.100 to 0.05 shows "ZMIEŃ" and "0.050". An
                // unchanged bridge leaves the last two cells empty.
                this.LV_MostkiLiniowePrzegrody.Items.Add(new ListViewItem(new string[] {
                    ml.Nazwa,
                    ml.Typ,
                    Math.Round(ml.LiniowyWspPrzenikaniaCiepla, 3).ToString("0.000"),
                    ml.liczbaMostkow.ToString("0"),
                    ml.CzyUsun ? "USUŃ" : (czyZmiana ? "ZMIEŃ" : ""),
                    (!ml.CzyUsun && czyZmiana) ? Math.Round(ml.MostekPo.LiniowyWspPrzenikaniaCiepla, 3).ToString("0.000") : ""
                }));
            }
        }

        /// <summary>
        /// Wybór materiału z bazy przepisuje jego parametry do pól formularza (a przez kontroler do modelu)
        /// </summary>
        private void CB_MaterialDociepleniowy_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Looks up the table again at selection time instead of keeping it from the
            // constructor.
            DataTable materialy = Program.BazaDanych.Tables[Konfiguracja.TabelaMaterialy];
            string nazwa = this.CB_MaterialDociepleniowy.SelectedItem as string;
            foreach (DataRow wiersz in materialy.Rows)
            {
                // Matches the exact name text. With duplicate names the first row wins, because of
                // the break below.
                if (wiersz[Konfiguracja.PoleNazwaMaterialu_TabelaMaterialy].ToString() == nazwa)
                {
                    // The lambda for average moisture goes to TB_WspLambda and the wet lambda to
                    // TB_WspLambdaW. These are the same boxes the model handlers fill.
                    this.TB_WspLambda.Text = wiersz[Konfiguracja.PoleLambdaSrednioWilgotne_TabelaMaterialy].ToString();
                    this.TB_WspLambdaW.Text = wiersz[Konfiguracja.PoleLambdaWilgotne_TabelaMaterialy].ToString();
                    this.TB_Gestosc.Text = wiersz[Konfiguracja.PoleGestoscObjetosciowa_TabelaMaterialy].ToString();
                    this.TB_CieploWlasciwe.Text = wiersz[Konfiguracja.PoleCieploWlasciwe_TabelaMaterialy].ToString();
                    break;
                }
            }
        }

        /// <summary>
        /// Mirrors ZasubskrybujSieNaWlasciwosci. Removing a new delegate with the same target and
        /// method detaches the one added there. Without an earlier subscribe, pgp is null and the
        /// first -= throws NullReferenceException.
        /// </summary>
        public void OdsubskrybujSieOdWlasciwosci()
        {
            // Group-only handlers are removed only for a group, matching how they were added.
            if (pgp is Model.GrupaPrzegrod)
            {
                (pgp as Model.GrupaPrzegrod).NazwaChanged -= new Model.GrupaPrzegrod.NazwaDelegate(this.gp_NazwaChanged);
                (pgp as Model.GrupaPrzegrod).CzyUsredniowazoneChanged -= new Model.GrupaPrzegrod.CzyUsredniowazoneDelegate(this.gp_CzyUsredniowazoneChanged);
                (pgp as Model.GrupaPrzegrod).WspUChanged -= new Model.GrupaPrzegrod.WspUDelegate(this.gp_WspUChanged);
            }

            pgp.OcenaStanuChanged -= new Model.PGPopt.OcenaStanuDelegate(this.pgp_OcenaStanuChanged);
            pgp.CzyOptymalizowacChanged -= new Model.PGPopt.CzyOptymalizowacDelegate(this.pgp_CzyOptymalizowacChanged);
            pgp.TempWewnChanged -= new Model.PGPopt.TempWewnDelegate(this.pgp_TempWewnChanged);
            pgp.TempWewnWartoscChanged -= new Model.PGPopt.TempWewnWartoscDelegate(this.pgp_TempWewnWartoscChanged);
            pgp.PowDociepleniaChanged -= new Model.PGPopt.PowDociepleniaDelegate(this.pgp_PowDociepleniaChanged);
            pgp.MatDociepleniowyChanged -= new Model.PGPopt.MatDociepleniowyDelegate(this.pgp_MatDociepleniowyChanged);
            pgp.WspLambdaMatDocChanged -= new Model.PGPopt.WspLambdaMatDocDelegate(this.pgp_WspLambdaMatDocChanged);
            pgp.WspLambdaMatDocWilgotneChanged -= new Model.PGPopt.WspLambdaMatDocWilgotneDelegate(this.pgp_WspLambdaMatDocWilgotneChanged);
            pgp.GestoscObjetosciowaChanged -= new Model.PGPopt.GestoscObjetosciowaDelegate(this.pgp_GestoscObjetosciowaChanged);
            pgp.CieploWlasciweChanged -= new Model.PGPopt.CieploWlasciweDelegate(this.pgp_CieploWlasciweChanged);
            pgp.CzyIzolacjaPrzedWarstwaPowietrzaChanged -= new Model.PGPopt.CzyIzolacjaPrzedWarstwaPowietrzaDelegate(this.pgp_CzyIzolacjaPrzedWarstwaPowietrzaChanged);
            pgp.CzyOptAutomatycznaChanged -= new Model.PGPopt.CzyOptAutomatycznaDelegate(this.pgp_CzyOptAutomatycznaChanged);
            pgp.GruboscDociepleniaChanged -= new Model.PGPopt.GruboscDociepleniaDelegate(this.pgp_GruboscDociepleniaChanged);
            pgp.KosztRobociznaChanged -= new Model.PGPopt.KosztRobociznaDelegate(this.pgp_KosztRobociznaChanged);
            pgp.KosztSprzetChanged -= new Model.PGPopt.KosztSprzetDelegate(this.pgp_KosztSprzetChanged);
            pgp.KosztMaterialDocChanged -= new Model.PGPopt.KosztMaterialDocDelegate(this.pgp_KosztMaterialDocChanged);
            pgp.KosztMaterialNiezaleznyChanged -= new Model.PGPopt.KosztMaterialNiezaleznyDelegate(this.pgp_KosztMaterialNiezaleznyChanged);
            pgp.StawkaVATChanged -= new Model.PGPopt.StawkaVATDelegate(this.pgp_StawkaVATChanged);
            pgp.PodstawaPrzyjeciaWycenyChanged -= new Model.PGPopt.PodstawaPrzyjeciaWycenyDelegate(this.pgp_PodstawaPrzyjeciaWycenyChanged);
            pgp.UwagiDoProjektowaniaChanged -= new Model.PGPopt.UwagiDoProjektowaniaDelegate(this.pgp_UwagiDoProjektowaniaChanged);
            pgp.MostekLiniowyStolarkiChanged -= new Model.PGPopt.MostekLiniowyStolarkiDelegate(this.pgp_MostekLiniowyStolarkiChanged);
            pgp.MostkiLinioweChanged -= new Model.PGPopt.MostkiLinioweDelegate(this.pgp_MostkiLinioweChanged);
        }
    }
}
