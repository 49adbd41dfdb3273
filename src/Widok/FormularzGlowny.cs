/*
 * Keeps this form in step with an energy certificate model. ZasubskrybujSieNaWlasciwosci casts the
 * supplied model to a certificate, stores it in certyfikat, and attaches a handler to each change
 * event of the certificate and of its address, building and environment sub-objects. Each handler
 * reads the new value from the event's sender and writes it into the matching control, so the form
 * shows every change the model announces. Some handlers also refresh two indicator labels that
 * compare entered values against limits derived from the building's class, and several skip their
 * update while ZawieszonePrzetwarzanieZdarzen is set.
 */
using System;
using System.Windows.Forms;

namespace ALLARA.Widok
{
    public partial class FormularzGlowny : Form, KlasaWidoku
    {
        #region KlasaWidoku Members

        /// <summary>
        /// Wires the form to a model object and must run before model changes are expected to
        /// appear on screen. Handlers are attached with += and nothing here detaches them, so
        /// calling this twice on the same model makes each control update twice per event, and a
        /// previously subscribed model keeps its handlers. The certificate, its adresBudynku,
        /// budynek and srodowisko must all be non-null when this runs, or the first access to them
        /// throws.
        /// </summary>
        public void ZasubskrybujSieNaWlasciwosci(Model.KlasaModelu obiektModelu)
        {
            // An explicit cast, so a model of any other type throws InvalidCastException here. A
            // null model passes the cast and fails on the next line instead.
            certyfikat = (Model.CertyfikatEnergetyczny)obiektModelu;
            // Certificate-level fields: issue date, purpose and number, each mirrored into one
            // control.
            certyfikat.DataWystawieniaChanged += new Model.CertyfikatEnergetyczny.DataWystawieniaDelegate(certyfikat_DataWystawieniaChanged);
            certyfikat.CelWykonaniaChanged += new Model.CertyfikatEnergetyczny.CelWykonaniaDelegate(certyfikat_CelWykonaniaChanged);
            certyfikat.NumerChanged += new Model.CertyfikatEnergetyczny.NumerDelegate(certyfikat_NumerChanged);

            // Address events; each handler copies one string into one text box.
            certyfikat.adresBudynku.NumerBudynkuChanged += new Model.Adres.NumerBudynkuDelegate(adresBudynku_NumerBudynkuChanged);
            certyfikat.adresBudynku.UlicaChanged += new Model.Adres.UlicaDelegate(adresBudynku_UlicaChanged);
            certyfikat.adresBudynku.KodPocztowyChanged += new Model.Adres.KodPocztowyDelegate(adresBudynku_KodPocztowyChanged);
            certyfikat.adresBudynku.MiejscowoscChanged += new Model.Adres.MiejscowoscDelegate(adresBudynku_MiejscowoscChanged);

            // Building events. Several of these handlers do more than copy a value: class, purpose
            // and the internal gains value also refresh the NFOS indicator labels.
            certyfikat.budynek.NazwaBudynkuChanged += new Model.Budynek.NazwaBudynkuDelegate(budynek_NazwaBudynkuChanged);
            certyfikat.budynek.WlascicielBudynkuChanged += new Model.Budynek.WlascicielBudynkuDelegate(budynek_WlascicielBudynkuChanged);
            certyfikat.budynek.PrzeznaczenieBudynkuWT2014Changed += new Model.Budynek.PrzeznaczenieBudynkuWT2014Delegate(budynek_PrzeznaczenieBudynkuWT2014Changed);
            certyfikat.budynek.RodzajBudynkuChanged += new Model.Budynek.RodzajBudynkuDelegate(budynek_RodzajBudynkuChanged);
            certyfikat.budynek.KonstrukcjaBudynkuChanged += new Model.Budynek.KonstrukcjaBudynkuDelegate(budynek_KonstrukcjaBudynkuChanged);
            certyfikat.budynek.RodzajGruntuChanged += new Model.Budynek.RodzajGruntuDelegate(budynek_RodzajGruntuChanged);
            certyfikat.budynek.KlasaWgNfosChanged += new Model.Budynek.KlasaBudynkuWgNfosDelegate(budynek_KlasaWgNfosChanged);
            certyfikat.budynek.WarunkiTechniczneChanged += new Model.Budynek.WarunkiTechniczneDelegate(budynek_WarunkiTechniczneChanged);
            certyfikat.budynek.LiczbaKondygnacjiChanged += new Model.Budynek.LiczbaKondygnacjiDelegate(budynek_LiczbaKondygnacjiChanged);
            certyfikat.budynek.RokZakonczeniaBudowyChanged += new Model.Budynek.RokZakonczeniaBudowyDelegate(budynek_RokZakonczeniaBudowyChanged); 
            certyfikat.budynek.RokOddaniaDoUzytkowaniaChanged += new Model.Budynek.RokOddaniaDoUzytkowaniaDelegate(budynek_RokOddaniaDoUzytkowaniaChanged);
            certyfikat.budynek.RokBudowyInstalacjiChanged += new Model.Budynek.RokBudowyInstalacjiDelegate(budynek_RokBudowyInstalacjiChanged);
            certyfikat.budynek.RokModernizacjiInstalacjiChanged += new Model.Budynek.RokModernizacjiInstalacjiDelegate(budynek_RokModernizacjiInstalacjiChanged);
            certyfikat.budynek.ZdjecieBudynkuChanged += new Model.Budynek.ZdjecieBudynkuDelegate(budynek_ZdjecieBudynkuChanged);
            certyfikat.budynek.WspolczynnikZacienienia_ZChanged += new Model.Budynek.WspolczynnikZacienienia_ZDelegate(budynek_WspolczynnikZacienienia_ZChanged);
            certyfikat.budynek.SredniaMocJednostkowaWewnZyskowCiepla_qintChanged += new Model.Budynek.SredniaMocJednostkowaWewnZyskowCiepla_qintDelegate(budynek_SredniaMocJednostkowaWewnZyskowCiepla_qintChanged);
            // Environment events come from the srodowisko sub-object, so their handlers cast the
            // sender to Model.Srodowisko rather than Model.Budynek.
            certyfikat.srodowisko.StrefaKlimatycznaChanged += new Model.Srodowisko.StrefaKlimatycznaDelegate(srodowisko_StrefaKlimatycznaChanged);
            certyfikat.srodowisko.StacjaMeteorologicznaChanged += new Model.Srodowisko.StacjaMeteorologicznaDelegate(srodowisko_StacjaMeteorologicznaChanged);
            certyfikat.srodowisko.StacjaMeteorologicznaOptymalizacjaChanged += new Model.Srodowisko.StacjaMeteorologicznaOptymalizacjaDelegate(srodowisko_StacjaMeteorologicznaOptymalizacjaChanged);
            certyfikat.srodowisko.SzerokoscGeograficznaChanged += new Model.Srodowisko.SzerokoscGeograficznaDelegate(srodowisko_SzerokoscGeograficznaChanged);

            certyfikat.srodowisko.TemperaturaWewnetrznaChanged += new Model.Srodowisko.TemperaturaWewnetrznaDelegate(srodowisko_TemperaturaWewnetrznaChanged);
            certyfikat.srodowisko.TemperaturaWewnetrznaChlodzenieChanged += new Model.Srodowisko.TemperaturaWewnetrznaChlodzenieDelegate(srodowisko_TemperaturaWewnetrznaChlodzenieChanged);


            // Geometry, description and modernisation-note events. The heating method, envelope
            // and installation descriptions among them are guarded by
            // ZawieszonePrzetwarzanieZdarzen in their handlers.
            certyfikat.budynek.KrotnoscWymianyPowietrza_n50Changed += new Model.Budynek.KrotnoscWymianyPowietrza_n50Delegate(budynek_KrotnoscWymianyPowietrza_n50Changed);
            certyfikat.budynek.KlasaOslonieciaChanged += new Model.Budynek.KlasaOslonieciaDelegate(budynek_KlasaOslonieciaChanged);
            certyfikat.budynek.IloscNieoslonietychFasadChanged += new Model.Budynek.IloscNieoslonietychFasadDelegate(budynek_IloscNieoslonietychFasadChanged);
            certyfikat.budynek.PowierzchniaRzutuParteru_AgChanged += new Model.Budynek.PowierzchniaRzutuParteru_AgDelegate(budynek_PowierzchniaRzutuParteru_AgChanged);
            certyfikat.budynek.ObwodBudynku_PChanged += new Model.Budynek.ObwodBudynku_PDelegate(budynek_ObwodBudynku_PChanged);
            certyfikat.budynek.PrzyjmijWartosciObliczenioweGeometriiChanged += new Model.Budynek.PrzyjmijWartosciObliczenioweGeometriiDelegate(budynek_PrzyjmijWartosciObliczenioweGeometriiChanged);
            certyfikat.budynek.OgrzewanaPowierzchniaUzytkowaChanged += new Model.Budynek.OgrzewanaPowierzchniaUzytkowaDelegate(budynek_OgrzewanaPowierzchniaUzytkowaChanged);
            certyfikat.budynek.PowierzchniaUzytkowaChanged += new Model.Budynek.PowierzchniaUzytkowaDelegate(budynek_PowierzchniaUzytkowaChanged);
            certyfikat.budynek.KubaturaChanged += new Model.Budynek.KubaturaDelegate(budynek_KubaturaChanged);
            certyfikat.budynek.SposobOgrzewaniaChanged += new Model.Budynek.SposobOgrzewaniaDelegate(budynek_SposobOgrzewaniaChanged);
            certyfikat.budynek.OslonaBudynkuChanged += new Model.Budynek.OslonaBudynkuDelegate(budynek_OslonaBudynkuChanged);
            certyfikat.budynek.InstalacjaCOChanged += new Model.Budynek.InstalacjaCODelegate(budynek_InstalacjaCOChanged);
            certyfikat.budynek.InstalacjaWentylacjiChanged += new Model.Budynek.InstalacjaWentylacjiDelegate(budynek_InstalacjaWentylacjiChanged);
            certyfikat.budynek.InstalacjaChlodzeniaChanged += new Model.Budynek.InstalacjaChlodzeniaDelegate(budynek_InstalacjaChlodzeniaChanged);
            certyfikat.budynek.InstalacjaCWUChanged += new Model.Budynek.InstalacjaCWUDelegate(budynek_InstalacjaCWUChanged);
            certyfikat.budynek.InstalacjaOswietleniaWbudowanegoChanged += new Model.Budynek.InstalacjaOswietleniaWbudowanegoDelegate(budynek_InstalacjaOswietleniaWbudowanegoChanged);
            certyfikat.budynek.ZmianyOslonaChanged += new Model.Budynek.ZmianyOslonaDelegate(budynek_ZmianyOslonaChanged);
            certyfikat.budynek.ZmianyTechnikaInstalacyjnaChanged += new Model.Budynek.ZmianyTechnikaInstalacyjnaDelegate(budynek_ZmianyTechnikaInstalacyjnaChanged);
            certyfikat.budynek.ZmianyOswietlenieChanged += new Model.Budynek.ZmianyOswietlenieDelegate(budynek_ZmianyOswietlenieChanged);
            certyfikat.budynek.ZmianyEksploatacjaChanged += new Model.Budynek.ZmianyEksploatacjaDelegate(budynek_ZmianyEksploatacjaChanged);
            certyfikat.budynek.ZmianyCWUChanged += new Model.Budynek.ZmianyCWUDelegate(budynek_ZmianyCWUChanged);
            certyfikat.budynek.ZmianyInneChanged += new Model.Budynek.ZmianyInneDelegate(budynek_ZmianyInneChanged);
            certyfikat.budynek.LokaleChanged += new Model.Budynek.LokaleDelegate(budynek_LokaleChanged);

            // Calculation option flags of the certificate, each mirrored into a check box.
            certyfikat.KorygujOsezonGrzewczyChanged += new Model.CertyfikatEnergetyczny.KorygujOsezonGrzewczyDelegate(certyfikat_KorygujOsezonGrzewczyChanged);
            certyfikat.KorygujOsezonChlodniczyChanged += new Model.CertyfikatEnergetyczny.KorygujOsezonChlodniczyDelegate(certyfikat_KorygujOsezonChlodniczyChanged);
            certyfikat.UwzgledniajPrzerwyWogrzewaniuChanged += new Model.CertyfikatEnergetyczny.UwzgledniajPrzerwyWogrzewaniuDelegate(certyfikat_UwzgledniajPrzerwyWogrzewaniuChanged);
            certyfikat.LiczPojCieplDoPierwszejIzolacjiChanged += new Model.CertyfikatEnergetyczny.LiczPojCieplDoPierwszejIzolacjiDelegate(certyfikat_LiczPojCieplDoPierwszejIzolacjiChanged);

            // The educational buttons are shown only when the program reports the demo edition and
            // are hidden in every other case, so the button state is decided once per
            // subscription.
            if (Program.CzyDemo(true) == WersjaProgramu.Demo)
            {
                UstawWidocznoscPrzyciskowEdukacyjnych(true);
            }
            else
            {
                UstawWidocznoscPrzyciskowEdukacyjnych(false);
            }
        }

        /// <summary>
        /// Refreshes the label that shows the expected internal heat gains value for the NFOS
        /// class. The label is first reset to a hidden black placeholder, so it stays hidden
        /// whenever the class or the residential building type is undetermined. Otherwise it shows
        /// the expected value and turns green only when the entered value equals it exactly; zero
        /// or any other value turns it red. Example: single-family with heated area 120 gives 3.0,
        /// so an entered 3.0 is green and 3.5 is red.
        /// </summary>
        private void AktualizujMocWewnetrznychZyskow()
        {
            L_WewnetrzneZyskiNFOS.Text = "?,?";
            L_WewnetrzneZyskiNFOS.ForeColor = System.Drawing.Color.Black;
            L_WewnetrzneZyskiNFOS.Visible = false;
            // Both the class and the residential type must be set; the type is needed to pick the
            // value and the class decides whether the check applies at all.
            if (certyfikat.budynek.KlasaWgNfos != KlasaBudynkuNFOS.Nieokreslona && certyfikat.budynek.RodzajBudynkuMieszkalnegoNfos != RodzajBudynkuMieszkalnegoNFOS.Nieokreslony)
            {
                L_WewnetrzneZyskiNFOS.Visible = true;
                // The expected value depends on PowierzchniaOgrzewana, so handlers that may change
                // the area or type call this method again.
                decimal WewnetrzneZyski = WewnetrzneZyskiNFOS(certyfikat.budynek.RodzajBudynkuMieszkalnegoNfos, certyfikat.budynek.PowierzchniaOgrzewana);
                L_WewnetrzneZyskiNFOS.Text = WewnetrzneZyski.ToString("0.0");
                // The comparison is exact decimal equality, so 3.00 matches 3.0 but 3.01 does not.
                if (certyfikat.budynek.SredniaMocJednostkowaWewnZyskowCiepla_qint_NUM.Equals(0) || certyfikat.budynek.SredniaMocJednostkowaWewnZyskowCiepla_qint_NUM != WewnetrzneZyski)
                {
                    L_WewnetrzneZyskiNFOS.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    L_WewnetrzneZyskiNFOS.ForeColor = System.Drawing.Color.Green;
                }
            }
        }
        /// <summary>
        /// Returns the expected internal gains value for a residential building type and heated
        /// area. For single-family buildings the bands are: above 160 gives 2.5, above 80 up to and
        /// including 160 gives 3.0, and 80 or less gives 3.5. Area exactly 160 therefore gives 3.0
        /// and exactly 80 gives 3.5. Multi-family always gives 4.5, whatever the area. Any other
        /// type returns -1.0, and a caller that displays it would show "-1.0".
        /// </summary>
        internal static decimal WewnetrzneZyskiNFOS(RodzajBudynkuMieszkalnegoNFOS rodzajBudynku, decimal powOgrzewanaBudynku)
        {
            decimal result = -1.0M;
            if (rodzajBudynku == RodzajBudynkuMieszkalnegoNFOS.Jednorodzinny)
            {
                if (powOgrzewanaBudynku > 160) result = 2.5M;
                else if (powOgrzewanaBudynku > 80) result = 3.0M;
                else result = 3.5M;
            }
            else if(rodzajBudynku == RodzajBudynkuMieszkalnegoNFOS.Wielorodzinny)
            {
                result = 4.5M;
            }

            return result;
        }

        /// <summary>
        /// Returns the n50 air change limit for an NFOS class: NF15 gives 0.6, NF40 gives 1.0, and
        /// any other value, including the undetermined class, returns -1.0.
        /// </summary>
        internal static decimal N50max(KlasaBudynkuNFOS klasaBudynku)
        {
            decimal result = -1.0M;
            if (klasaBudynku == KlasaBudynkuNFOS.NF15) result = 0.6M;
            else if (klasaBudynku == KlasaBudynkuNFOS.NF40) result = 1.0M;

            return result;
        }

        /// <summary>
        /// Refreshes the n50 limit label, using the same reset-then-show pattern as the gains
        /// label. It turns green when the entered n50 is positive and at or below the limit, and
        /// red when it is zero or above the limit. Example: NF40 has a limit of 1.0, so 1.0 is
        /// green and 1.2 is red. For a class with no limit, N50max returns -1.0 and any positive
        /// n50 shows red.
        /// </summary>
        private void AktualizujN50max()
        {
            L_n50maxNFOS.Text = "?,?";
            L_n50maxNFOS.ForeColor = System.Drawing.Color.Black;
            L_n50maxNFOS.Visible = false;
            if (certyfikat.budynek.KlasaWgNfos !=  KlasaBudynkuNFOS.Nieokreslona)
            {
                L_n50maxNFOS.Visible = true;
                decimal n50max = N50max(certyfikat.budynek.KlasaWgNfos);
                L_n50maxNFOS.Text = n50max.ToString("0.0");
                // Equality with the limit counts as passing, unlike the gains check, which needs
                // an exact match.
                if (certyfikat.budynek.KrotnoscWymianyPowietrza_n50_NUM.Equals(0) || certyfikat.budynek.KrotnoscWymianyPowietrza_n50_NUM > n50max)
                {
                    L_n50maxNFOS.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    L_n50maxNFOS.ForeColor = System.Drawing.Color.Green;
                }
            }
        }

        /// <summary>
        /// Like every handler below, this one casts the sender with "as" and dereferences it
        /// directly, so it assumes the event comes from an object of the expected type.
        /// DateTimePicker.Value throws if the date lies outside the picker's MinDate and MaxDate.
        /// </summary>
        private void certyfikat_DataWystawieniaChanged(object sender, EventArgs e)
        {
            DTP_DataWystawienia.Value = (sender as Model.CertyfikatEnergetyczny).DataWystawienia;
        }

        private void certyfikat_CelWykonaniaChanged(object sender, EventArgs e)
        {
            CB_CelWykonania.Text = (sender as Model.CertyfikatEnergetyczny).CelWykonania;
        }

        private void certyfikat_NumerChanged(object sender, EventArgs e)
        {
            TB_NumerCertyfikatu.Text = (sender as Model.CertyfikatEnergetyczny).Numer;
        }

        private void adresBudynku_NumerBudynkuChanged(object sender, EventArgs e)
        {
            TB_Numer.Text = (sender as Model.Adres).NumerBudynku;
        }

        private void adresBudynku_UlicaChanged(object sender, EventArgs e)
        {
            TB_Ulica.Text = (sender as Model.Adres).Ulica;
        }

        private void adresBudynku_KodPocztowyChanged(object sender, EventArgs e)
        {
            TB_KodPocztowy.Text = (sender as Model.Adres).KodPocztowy;
        }

        private void adresBudynku_MiejscowoscChanged(object sender, EventArgs e)
        {
            TB_Miejscowosc.Text = (sender as Model.Adres).Miejscowosc;
        }

        private void budynek_NazwaBudynkuChanged(object sender, EventArgs e)
        {
            TB_NazwaBudynku.Text = (sender as Model.Budynek).NazwaBudynku;
        }

        private void budynek_WlascicielBudynkuChanged(object sender, EventArgs e)
        {
            TB_Wlasciciel.Text = (sender as Model.Budynek).WlascicielBudynku;
        }
        
        /// <summary>
        /// Besides showing the purpose text, this enables the lighting description and lighting
        /// change controls only when the building is not strictly residential, and disables them
        /// otherwise. The variable is named visible, but it sets Enabled, so the controls stay on
        /// screen and are only greyed out.
        /// </summary>
        private void budynek_PrzeznaczenieBudynkuWT2014Changed(object sender, EventArgs e)
        {
            // The enum is turned into display text by Program, so the combo box text matches that
            // helper's wording.
            CB_Przeznaczenie.Text = Program.PrzeznaczenieBudynku2014enumNaNapis((sender as Model.Budynek).PrzeznaczenieBudynkuWT2014);
            Boolean visible = !(sender as Model.Budynek).CzyBudynekStricteMieszkalny;
            L_InstalacjaOswietlenia.Enabled = visible;
            TB_InstalacjaOswietlenia.Enabled = visible;
            B_ZapamietajOpis_Oswietlenie.Enabled = visible;
            B_OpisyBD_Oswietlenie.Enabled = visible;
            L_ZmianyOswietlenie.Enabled = visible;
            TB_ZmianyOswietlenie.Enabled = visible;
            B_ZapamietajZmiane_Oswietlenie.Enabled = visible;
            B_ZmianyBD_Oswietlenie.Enabled = visible;
            // The gains indicator is refreshed here alongside the purpose change.
            AktualizujMocWewnetrznychZyskow();
        }

        private void budynek_RodzajBudynkuChanged(object sender, EventArgs e)
        {
            CB_Rodzaj.Text = (sender as Model.Budynek).RodzajBudynku;
        }

        private void budynek_KonstrukcjaBudynkuChanged(object sender, EventArgs e)
        {
            CB_Konstrukcja.Text = (sender as Model.Budynek).KonstrukcjaBudynku;
        }

        private void budynek_RodzajGruntuChanged(object sender, EventArgs e)
        {
            CB_RodzajGruntu.Text = (sender as Model.Budynek).RodzajGruntu;
        }

        /// <summary>
        /// Maps the class to the combo box text; the undetermined class clears it. An enum value
        /// not listed in the switch leaves the previous text in place.
        /// </summary>
        private void budynek_KlasaWgNfosChanged(object sender, EventArgs e)
        {
            switch ((sender as Model.Budynek).KlasaWgNfos)
            {
                case KlasaBudynkuNFOS.Nieokreslona:
                    CB_KlasaNfos.Text = "";
                    break;
                case KlasaBudynkuNFOS.NF15:
                    CB_KlasaNfos.Text = "NF15";
                    break;
                case KlasaBudynkuNFOS.NF40:
                    CB_KlasaNfos.Text = "NF40";
                    break;
            }
            // Both indicators depend on the class, so both are recomputed after every class
            // change.
            AktualizujN50max();

            AktualizujMocWewnetrznychZyskow();
        }

        /// <summary>
        /// The display text comes from Program's conversion, as with the purpose field.
        /// </summary>
        private void budynek_WarunkiTechniczneChanged(object sender, EventArgs e)
        {
            CB_WT.Text = Program.WarunkiTechniczneEnumNaNapis((sender as Model.Budynek).WarunkiTechniczne);
        }
        /// <summary>
        /// LiczbaKondygnacji is cast to decimal for the NumericUpDown, whose Value setter throws if
        /// the number lies outside its Minimum and Maximum.
        /// </summary>
        private void budynek_LiczbaKondygnacjiChanged(object sender, EventArgs e)
        {
            NUD_LiczbaKondygnacji.Value = (decimal)(((sender as Model.Budynek).LiczbaKondygnacji));
        }
        private void budynek_RokZakonczeniaBudowyChanged(object sender, EventArgs e)
        {
            TB_RokZakonczeniaBudowy.Text = (sender as Model.Budynek).RokZakonczeniaBudowy;
        }

        private void budynek_RokOddaniaDoUzytkowaniaChanged(object sender, EventArgs e)
        {
            TB_RokOddaniaDoUzytkowania.Text = (sender as Model.Budynek).RokOddaniaDoUzytkowania;
        }

        private void budynek_RokBudowyInstalacjiChanged(object sender, EventArgs e)
        {
            TB_RokBudowyInstalacji.Text = (sender as Model.Budynek).RokBudowyInstalacji;
        }
        private void budynek_RokModernizacjiInstalacjiChanged(object sender, EventArgs e)
        {
            TB_RokModernizacjiInstalacji.Text = (sender as Model.Budynek).RokModernizacjiInstalacji;
        }

        private void budynek_ZdjecieBudynkuChanged(object sender, EventArgs e)
        {
            PB_ZdjecieBudynku.Image = (sender as Model.Budynek).ZdjecieBudynku;
        }
        /// <summary>
        /// Assigned straight to a NumericUpDown, so a value outside its Minimum and Maximum throws
        /// here.
        /// </summary>
        private void budynek_WspolczynnikZacienienia_ZChanged(object sender, EventArgs e)
        {
            NUD_WspolczynnikZacienienia.Value = (sender as Model.Budynek).WspolczynnikZacienienia_Z;
        }

        /// <summary>
        /// The text box receives the raw string form, while the indicator compares the numeric form
        /// (_NUM) against the expected value.
        /// </summary>
        private void budynek_SredniaMocJednostkowaWewnZyskowCiepla_qintChanged(object sender, EventArgs e)
        {
            TB_MocWewnetrznychZyskow.Text = (sender as Model.Budynek).SredniaMocJednostkowaWewnZyskowCiepla_qint;
            AktualizujMocWewnetrznychZyskow();
        }

        private void srodowisko_StrefaKlimatycznaChanged(object sender, EventArgs e)
        {
            if ((sender as Model.Srodowisko).StrefaKlimatyczna == StrefyKlimatyczne.StrefaI)
            {
                CB_StrefaKlimatyczna.Text = "I";
            }
            else if ((sender as Model.Srodowisko).StrefaKlimatyczna == StrefyKlimatyczne.StrefaII)
            {
                CB_StrefaKlimatyczna.Text = "II";
            }
            else if ((sender as Model.Srodowisko).StrefaKlimatyczna == StrefyKlimatyczne.StrefaIII)
            {
                CB_StrefaKlimatyczna.Text = "III";
            }
            else if ((sender as Model.Srodowisko).StrefaKlimatyczna == StrefyKlimatyczne.StrefaIV)
            {
                CB_StrefaKlimatyczna.Text = "IV";
            }
            else if ((sender as Model.Srodowisko).StrefaKlimatyczna == StrefyKlimatyczne.StrefaV)
            {
                CB_StrefaKlimatyczna.Text = "V";
            }
            else
            {
                CB_StrefaKlimatyczna.Text = string.Empty;
            }
        }

        private void srodowisko_StacjaMeteorologicznaChanged(object sender, EventArgs e)
        {
            CB_StacjaMeteorologiczna.Text = (sender as Model.Srodowisko).StacjaMeteorologiczna;
        }

        private void srodowisko_StacjaMeteorologicznaOptymalizacjaChanged(object sender, EventArgs e)
        {
            CB_StacjaMeteorologicznaOptymalizacja.Text = (sender as Model.Srodowisko).StacjaMeteorologicznaOptymalizacja;
        }

        private void srodowisko_SzerokoscGeograficznaChanged(object sender, EventArgs e)
        {
            CB_SzerokoscGeograficzna.Text = (sender as Model.Srodowisko).SzerokoscGeograficzna;
        }

        /// <summary>
        /// Also a NumericUpDown assignment, bound by the control's range like the shading factor
        /// above.
        /// </summary>
        private void srodowisko_TemperaturaWewnetrznaChanged(object sender, EventArgs e)
        {
            NUD_TemperaturaEksploatacyjna.Value = (sender as Model.Srodowisko).TemperaturaWewnetrzna;
        }

        /// <summary>
        /// The cooling temperature goes to a text box as a string, unlike the heating temperature
        /// above, which is numeric.
        /// </summary>
        private void srodowisko_TemperaturaWewnetrznaChlodzenieChanged(object sender, EventArgs e)
        {
            TB_TemperaturaEksploatacyjnaChlodzenie.Text = (sender as Model.Srodowisko).TemperaturaWewnetrznaChlodzenie;
        }

        /// <summary>
        /// While ZawieszonePrzetwarzanieZdarzen is true, neither the text box nor the n50 indicator
        /// is updated. The control keeps its old text until a later event arrives with the flag
        /// cleared.
        /// </summary>
        private void budynek_KrotnoscWymianyPowietrza_n50Changed(object sender, EventArgs e)
        {
            if (!ZawieszonePrzetwarzanieZdarzen)
            {
                TB_KrotnoscWymianyPowietrza.Text = (sender as Model.Budynek).KrotnoscWymianyPowietrza_n50;
                AktualizujN50max();
            }
        }

        private void budynek_KlasaOslonieciaChanged(object sender, EventArgs e)
        {
            CB_KlasaOsloniecia.Text = (sender as Model.Budynek).KlasaOsloniecia;
        }
        private void budynek_IloscNieoslonietychFasadChanged(object sender, EventArgs e)
        {
            CB_IloscNieoslonietychFasad.Text = (sender as Model.Budynek).IloscNieoslonietychFasad;
        }
        
        private void budynek_PowierzchniaRzutuParteru_AgChanged(object sender, EventArgs e)
        {
            TB_PowierzchniaRzutuParteru.Text = (sender as Model.Budynek).PowierzchniaRzutuParteru_Ag;
        }

        private void budynek_ObwodBudynku_PChanged(object sender, EventArgs e)
        {
            TB_ObwodBudynku.Text = (sender as Model.Budynek).ObwodBudynku_P;
        }

        /// <summary>
        /// The check box and the geometry group box are kept opposite: when the computed geometry
        /// values are taken, the manual geometry inputs are disabled.
        /// </summary>
        private void budynek_PrzyjmijWartosciObliczenioweGeometriiChanged(object sender, EventArgs e)
        {
            CHB_WartosciObliczenioweGeometrii.Checked = (sender as Model.Budynek).PrzyjmijWartosciObliczenioweGeometrii;
            GB_WartosciObliczenioweGeometrii.Enabled = !CHB_WartosciObliczenioweGeometrii.Checked;
        }

        private void budynek_OgrzewanaPowierzchniaUzytkowaChanged(object sender, EventArgs e)
        {
            TB_OgrzewanaPowierzchniaUzytkowa.Text = (sender as Model.Budynek).OgrzewanaPowierzchniaUzytkowa;
        }

        private void budynek_PowierzchniaUzytkowaChanged(object sender, EventArgs e)
        {
            TB_PowierzchniaUzytkowa.Text = (sender as Model.Budynek).PowierzchniaUzytkowa;
        }

        private void budynek_KubaturaChanged(object sender, EventArgs e)
        {
            TB_KubaturaBudynku.Text = (sender as Model.Budynek).Kubatura;
        }

        /// <summary>
        /// This and the following installation and envelope handlers follow the same suspension
        /// rule as the n50 handler. The modernisation-note handlers further down have no guard and
        /// always update.
        /// </summary>
        private void budynek_SposobOgrzewaniaChanged(object sender, EventArgs e)
        {
            if (!ZawieszonePrzetwarzanieZdarzen)
            {
                CB_Ogrzewanie.Text = (sender as Model.Budynek).SposobOgrzewania;
            }
        }

        private void budynek_OslonaBudynkuChanged(object sender, EventArgs e)
        {
            if (!ZawieszonePrzetwarzanieZdarzen)
            {
                TB_OslonaBudynku.Text = (sender as Model.Budynek).OslonaBudynku;
            }
        }

        private void budynek_InstalacjaCOChanged(object sender, EventArgs e)
        {
            if (!ZawieszonePrzetwarzanieZdarzen)
            {
                TB_InstalacjaCO.Text = (sender as Model.Budynek).InstalacjaCO;
            }
        }

        private void budynek_InstalacjaWentylacjiChanged(object sender, EventArgs e)
        {
            if (!ZawieszonePrzetwarzanieZdarzen)
            {
                TB_InstalacjaWentylacji.Text = (sender as Model.Budynek).InstalacjaWentylacji;
            }
        }

        private void budynek_InstalacjaChlodzeniaChanged(object sender, EventArgs e)
        {
            if (!ZawieszonePrzetwarzanieZdarzen)
            {
                TB_InstalacjaChlodzenia.Text = (sender as Model.Budynek).InstalacjaChlodzenia;
            }
        }

        private void budynek_InstalacjaCWUChanged(object sender, EventArgs e)
        {
            if (!ZawieszonePrzetwarzanieZdarzen)
            {
                TB_InstalacjaCWU.Text = (sender as Model.Budynek).InstalacjaCWU;
            }
        }

        private void budynek_InstalacjaOswietleniaWbudowanegoChanged(object sender, EventArgs e)
        {
            if (!ZawieszonePrzetwarzanieZdarzen)
            {
                TB_InstalacjaOswietlenia.Text = (sender as Model.Budynek).InstalacjaOswietleniaWbudowanego;
            }
        }

        /// <summary>
        /// From here the modernisation-note handlers copy text unconditionally, even while event
        /// processing is suspended.
        /// </summary>
        private void budynek_ZmianyOslonaChanged(object sender, EventArgs e)
        {
            TB_ZmianyOslona.Text = (sender as Model.Budynek).ZmianyOslona;
        }

        private void budynek_ZmianyTechnikaInstalacyjnaChanged(object sender, EventArgs e)
        {
            TB_ZmianyTechnikaInstalacyjna.Text = (sender as Model.Budynek).ZmianyTechnikaInstalacyjna;
        }

        private void budynek_ZmianyOswietlenieChanged(object sender, EventArgs e)
        {
            TB_ZmianyOswietlenie.Text = (sender as Model.Budynek).ZmianyOswietlenie;
        }

        private void budynek_ZmianyEksploatacjaChanged(object sender, EventArgs e)
        {
            TB_ZmianyEksploatacja.Text = (sender as Model.Budynek).ZmianyEksploatacja;
        }

        private void budynek_ZmianyCWUChanged(object sender, EventArgs e)
        {
            TB_ZmianyCWU.Text = (sender as Model.Budynek).ZmianyCWU;
        }

        private void budynek_ZmianyInneChanged(object sender, EventArgs e)
        {
            TB_ZmianyInne.Text = (sender as Model.Budynek).ZmianyInne;
        }

        /// <summary>
        /// Rebuilds the premises list and then recomputes the gains indicator, so the expected
        /// value picks up the current PowierzchniaOgrzewana.
        /// </summary>
        private void budynek_LokaleChanged(object sender, EventArgs e)
        {
            OdswiezListeLokali();
            AktualizujMocWewnetrznychZyskow();
        }

        /// <summary>
        /// The four option handlers each copy one boolean into its check box.
        /// </summary>
        private void certyfikat_KorygujOsezonGrzewczyChanged(object sender, EventArgs e)
        {
            CHB_KorygujOsezonOgrzewczy.Checked = (sender as Model.CertyfikatEnergetyczny).KorygujOsezonGrzewczy;
        }
        private void certyfikat_KorygujOsezonChlodniczyChanged(object sender, EventArgs e)
        {
            CHB_KorygujOsezonChlodniczy.Checked = (sender as Model.CertyfikatEnergetyczny).KorygujOsezonChlodniczy;
        }
        private void certyfikat_UwzgledniajPrzerwyWogrzewaniuChanged(object sender, EventArgs e)
        {
            CHB_UwzgledniajPrzerwyWogrzewaniu.Checked = (sender as Model.CertyfikatEnergetyczny).UwzgledniajPrzerwyWogrzewaniu;
        }
        private void certyfikat_LiczPojCieplDoPierwszejIzolacjiChanged(object sender, EventArgs e)
        {
            CHB_LiczPojCieplDoPierwszejIzolacji.Checked = (sender as Model.CertyfikatEnergetyczny).LiczPojCieplDoPierwszejIzolacji;
        }

        #endregion KlasaWidoku Members
    }
}
