/*
 * Mirrors a Pomieszczenie's property-change events into this form's controls, one handler per
 * property, mostly by reading the new value from the sender cast to Pomieszczenie. Beyond copying
 * values, several handlers work out which controls are enabled or visible from the ventilation
 * type, the unit type in typLokalu, the wentylacjaWg12831 flag, the internal-gains mode and the
 * lighting flags. List handlers rebuild ListViews from the form's pomieszczenie field rather than
 * from the sender. SprawdzSprawnosciNFOS then colours each heat-source row against minimum
 * efficiencies from FormularzZrodloCiepla for the building's NFOS class. The handlers depend on
 * form state and global state: pomieszczenie, typLokalu, wentylacjaWg12831, klasaBudynku and
 * Program.certyfikat.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALLARA.Kontroler;
using ALLARA.Model;
using System.Drawing;

namespace ALLARA.Widok
{
    public partial class FormularzPomieszczenie : Form, KlasaWidoku
    {
        /// <summary>
        /// Rebuilds the enabled and visible state of every ventilation control from
        /// RodzajWentylacji alone. The flag ov is reused for several different conditions in turn,
        /// and each block sets it again before using it. All comparisons are exact, case-sensitive
        /// string matches, so an unlisted value counts as neither natural nor mechanical.
        /// </summary>
        private void pomieszczenie_RodzajWentylacjiChanged(object sender, EventArgs e)
        {
            CB_Wentylacja.Text = (sender as Pomieszczenie).RodzajWentylacji;

            // Here ov is true only when the value is exactly "naturalna". It then enables the two
            // option checkboxes set below.
            bool ov;
            if ((sender as Pomieszczenie).RodzajWentylacji == "naturalna")
                ov = true;
            else
                ov = false;

            CHB_PomieszczenieBrudne.Enabled = ov;

            // For heated residential units, the dirty-room checkbox switches between the
            // dirty-room ventilation group and the manual exchange-rate field, so exactly one of
            // the two is enabled. Example: "naturalna" with the box checked gives the group on and
            // the rate field off.
            if (typLokalu == TypyLokali.OgrzewanyMieszkalny)
            {
                if (ov)
                {
                    if (CHB_PomieszczenieBrudne.Checked)
                    {
                        GB_WentylacjaBrudnego.Enabled = true;

                        L_KrotnoscWymian.Enabled = false;
                        TB_KrotnoscWymian.Enabled = false;
                    }
                    else
                    {
                        GB_WentylacjaBrudnego.Enabled = false;

                        L_KrotnoscWymian.Enabled = true;
                        TB_KrotnoscWymian.Enabled = true;
                    }
                }
                else
                {
                    // Any ventilation other than natural disables both the dirty-room group and
                    // the manual rate field.
                    GB_WentylacjaBrudnego.Enabled = false;

                    L_KrotnoscWymian.Enabled = false;
                    TB_KrotnoscWymian.Enabled = false;
                }
            }

            CHB_LiczZwymianyNaOsobe.Enabled = ov;

            // Heated non-residential units follow the same pattern, using the per-person exchange
            // option instead of the dirty-room one. For any other typLokalu neither block runs, so
            // the rate field keeps whatever Enabled state it already had.
            if (typLokalu == TypyLokali.OgrzewanyNiemieszkalny)
            {
                if (ov)
                {
                    if (CHB_LiczZwymianyNaOsobe.Checked)
                    {
                        GB_LiczZwymianyNaOsobe.Enabled = true;

                        L_KrotnoscWymian.Enabled = false;
                        TB_KrotnoscWymian.Enabled = false;
                    }
                    else
                    {
                        GB_LiczZwymianyNaOsobe.Enabled = false;

                        L_KrotnoscWymian.Enabled = true;
                        TB_KrotnoscWymian.Enabled = true;
                    }
                }
                else
                {
                    GB_LiczZwymianyNaOsobe.Enabled = false;

                    L_KrotnoscWymian.Enabled = false;
                    TB_KrotnoscWymian.Enabled = false;
                }
            }

            // The heating-power exchange-rate controls are hidden, not just disabled, unless the
            // ventilation is natural and the wentylacjaWg12831 flag is set.
            if ((sender as Pomieszczenie).RodzajWentylacji == "naturalna" && wentylacjaWg12831)
                ov = true;
            else
                ov = false;
            L_KrotnoscWymianDoMocy.Visible = ov;
            TB_KrotnoscWymianDoMocy.Visible = ov;
            B_KrotnoscWymianDoMocy.Visible = ov;

            // The whole exchange-rate group is usable only with natural ventilation.
            if ((sender as Pomieszczenie).RodzajWentylacji != "naturalna")
                ov = false;
            else
                ov = true;
            GB_KrotnoscWymian.Enabled = ov;

            // Only these four mechanical variants enable the supply and exhaust airflow inputs.
            // "naturalna" or any other string disables them.
            if ((sender as Pomieszczenie).RodzajWentylacji == "mechaniczna nawiewna"
                || (sender as Pomieszczenie).RodzajWentylacji == "mechaniczna wywiewna"
                || (sender as Pomieszczenie).RodzajWentylacji == "mechaniczna nawiewno-wywiewna"
                || (sender as Pomieszczenie).RodzajWentylacji == "mechaniczna nawiewno-wywiewna działająca okresowo")
                ov = true;
            else
                ov = false;

            L_StrumienPowWywiewanego.Enabled = ov;
            TB_StrumienPowWywiewanego.Enabled = ov;
            L_StrumienPowWywiewanego_J.Enabled = ov;
            B_StrumienPowWywiewanego_Procent.Enabled = ov;

            L_StrumienPowNawiewanego.Enabled = ov;
            TB_StrumienPowNawiewanego.Enabled = ov;
            L_StrumienPowNawiewanego_J.Enabled = ov;
            B_StrumienPowNawiewanego_Procent.Enabled = ov;

            // Heat recovery applies only to the two supply-and-exhaust variants, the continuous
            // one and the periodic one.
            if ((sender as Pomieszczenie).RodzajWentylacji == "mechaniczna nawiewno-wywiewna"
                || (sender as Pomieszczenie).RodzajWentylacji == "mechaniczna nawiewno-wywiewna działająca okresowo")
                ov = true;
            else
                ov = false;

            CHB_UrzadzeniaDoOdzyskuCiepla.Enabled = ov;
            // When recovery becomes possible, the group is enabled only if its checkbox is already
            // checked. An unchecked box leaves the group's Enabled state as it was at this point.
            if (ov)
            {
                if (CHB_UrzadzeniaDoOdzyskuCiepla.Checked)
                    GB_UrzadzeniaDoOdzyskuCiepla.Enabled = true;
            }
            else
                GB_UrzadzeniaDoOdzyskuCiepla.Enabled = ov;

            // The switched-on time share and the duct airflow inputs apply only to the periodic
            // supply-and-exhaust variant.
            if ((sender as Pomieszczenie).RodzajWentylacji == "mechaniczna nawiewno-wywiewna działająca okresowo")
                ov = true;
            else
                ov = false;
            L_UdzialCzasuWlaczeniaWent.Enabled = ov;
            TB_UdzialCzasuWlaczeniaWent.Enabled = ov;
            L_UdzialCzasuWlaczeniaWent_J.Enabled = ov;

            L_StrumienPowPrzezKanaly.Enabled = ov;
            TB_StrumienPowPrzezKanaly.Enabled = ov;
            L_StrumienPowPrzezKanaly_J.Enabled = ov;
            B_StrumienPowPrzezKanaly_Procent.Enabled = ov;
        }
        /// <summary>
        /// Shows the new temperature, then calls OdswiezZrodlaZyskowCiepla on the form's
        /// pomieszczenie field. NumericUpDown.Value throws ArgumentOutOfRangeException if the model
        /// value lies outside the control's Minimum and Maximum.
        /// </summary>
        private void pomieszczenie_TemperaturaWewnetrznaChanged(object sender, EventArgs e)
        {
            NUD_TemperaturaWewnetrzna.Value = (sender as Pomieszczenie).TemperaturaWewnetrzna;
            pomieszczenie.OdswiezZrodlaZyskowCiepla();
        }
        private void pomieszczenie_TemperaturaWewnetrznaChlodzenieChanged(object sender, EventArgs e)
        {
            TB_TemperaturaWewnetrznaChlodzenie.Text = (sender as Pomieszczenie).TemperaturaWewnetrznaChlodzenie;
        }
        private void pomieszczenie_IloscOdslonietychOtworowChanged(object sender, EventArgs e)
        {
            CB_IloscOdslonietychOtworow.Text = (sender as Pomieszczenie).IloscOdslonietychOtworow;
        }
        private void pomieszczenie_CzasNagrzewaniaCOChanged(object sender, EventArgs e)
        {
            CB_CzasNagrzewania.Text = (sender as Pomieszczenie).CzasNagrzewaniaCO;
        }
        /// <summary>
        /// The dimension, area and volume handlers copy the model's strings straight into text
        /// boxes. Nothing is parsed or reformatted here.
        /// </summary>
        private void pomieszczenie_WymiarAChanged(object sender, EventArgs e)
        {
            TB_WymiarA.Text = (sender as Pomieszczenie).WymiarA;
        }
        private void pomieszczenie_WymiarBChanged(object sender, EventArgs e)
        {
            TB_WymiarB.Text = (sender as Pomieszczenie).WymiarB;
        }
        private void pomieszczenie_WysokoscChanged(object sender, EventArgs e)
        {
            TB_Wysokosc.Text = (sender as Pomieszczenie).Wysokosc;
        }
        private void pomieszczenie_PowierzchniaChanged(object sender, EventArgs e)
        {
            TB_Powierzchnia.Text = (sender as Pomieszczenie).Powierzchnia;
        }
        private void pomieszczenie_KubaturaChanged(object sender, EventArgs e)
        {
            TB_Kubatura.Text = (sender as Pomieszczenie).Kubatura;
        }
        /// <summary>
        /// The checkbox and the group listing the room's own heat sources both follow the same
        /// flag. Unchecking therefore disables the list as well.
        /// </summary>
        private void pomieszczenie_IndywidualneZrodlaCieplaNaCOChanged(object sender, EventArgs e)
        {
            CHB_IndywidualneZrodlaCieplaNaCO.Checked = (sender as Pomieszczenie).IndywidualneZrodlaCieplaNaCO;

            GB_ZrodlaCieplaCO.Enabled = (sender as Pomieszczenie).IndywidualneZrodlaCieplaNaCO;
        }
        /// <summary>
        /// Switches the internal-gains section between three modes. Shared mode hides the
        /// individual power input. Individual mode shows it and adds a trailing colon to the radio
        /// label so the label leads into the text box. Calculated mode shows gain groups that
        /// depend on the unit type. Any other TrybyDanych value leaves every control unchanged.
        /// </summary>
        private void pomieszczenie_TrybWewnetrznychZyskowChanged(object sender, EventArgs e)
        {
            if ((sender as Pomieszczenie).TrybWewnetrznychZyskow == TrybyDanych.Wspolny)
            {
                RB_MocWspolna.Checked = true;

                TB_MocIndywidualna.Visible = false;
                L_MocIndywidualna_J.Visible = false;
                B_MocIndywidualna.Visible = false;

                RB_MocIndywidualna.Text = "indywidualna dla pomieszczenia";

                GB_ZyskiMieszkalny.Visible = false;
                GB_KategorieZyskow.Visible = false;
                GB_ZrodlaZyskow.Visible = false;
            }
            else if ((sender as Pomieszczenie).TrybWewnetrznychZyskow == TrybyDanych.Indywidualny)
            {
                RB_MocIndywidualna.Checked = true;

                TB_MocIndywidualna.Visible = true;
                L_MocIndywidualna_J.Visible = true;
                B_MocIndywidualna.Visible = true;

                RB_MocIndywidualna.Text = "indywidualna dla pomieszczenia:";

                GB_ZyskiMieszkalny.Visible = false;
                GB_KategorieZyskow.Visible = false;
                GB_ZrodlaZyskow.Visible = false;
            }
            else if ((sender as Pomieszczenie).TrybWewnetrznychZyskow == TrybyDanych.Obliczeniowy)
            {
                RB_MocObliczeniowa.Checked = true;

                TB_MocIndywidualna.Visible = false;
                L_MocIndywidualna_J.Visible = false;
                B_MocIndywidualna.Visible = false;

                RB_MocIndywidualna.Text = "indywidualna dla pomieszczenia";

                // Residential units get the single residential gains group. Non-residential units,
                // heated or not, get the category and source groups instead. For any other
                // typLokalu the three groups keep their current visibility.
                if (typLokalu == TypyLokali.OgrzewanyMieszkalny)
                {
                    GB_ZyskiMieszkalny.Visible = true;
                    GB_KategorieZyskow.Visible = false;
                    GB_ZrodlaZyskow.Visible = false;
                }
                else if (typLokalu == TypyLokali.OgrzewanyNiemieszkalny
                    || typLokalu == TypyLokali.NieogrzewanyNiemieszkalny)
                {
                    GB_ZyskiMieszkalny.Visible = false;
                    GB_KategorieZyskow.Visible = true;
                    GB_ZrodlaZyskow.Visible = true;
                }
            }
        }
        private void pomieszczenie_MocWewnetrznychZyskowChanged(object sender, EventArgs e)
        {
            TB_MocIndywidualna.Text = (sender as Pomieszczenie).MocWewnetrznychZyskow;
        }
        /// <summary>
        /// Rebuilds the heat-source list from pomieszczenie.ZrodlaCieplaNaCO. It clears first, so
        /// rows never pile up across repeated events. The column order matters:
        /// SprawdzSprawnosciNFOS colours columns 4 to 7 by index.
        /// </summary>
        private void pomieszczenie_ZrodlaCieplaNaCOChanged(object sender, EventArgs e)
        {
            ListView lv = LV_ZrodlaCieplaCO;
            List<ZrodloCieplaNaCOlubWent> dane = pomieszczenie.ZrodlaCieplaNaCO;

            lv.Items.Clear();

            ListViewItem lvi;
            foreach (ZrodloCieplaNaCOlubWent dana in dane)
            {
                // "0.00" formatting uses the current culture's decimal separator, so a factor of
                // 1.1 shows as "1.10" or "1,10". Math.Round without a mode rounds halves to even,
                // so a generation efficiency of 86.5 shows as "86" and 87.5 as "88". When
                // efficiencies are computed, the accumulation and transport cells show "oblicz."
                // instead of numbers.
                lvi = new ListViewItem(new[] {
                            dana.Nazwa,
                            dana.NosnikEnergiiKoncowej,
                            Math.Round(dana.WspolczynnikNakladu_w_NUM, 2).ToString("0.00"),
                            dana.UdzialZrodla.ToString(),
                            Math.Round(dana.SprawnoscWytworzenia, 0).ToString(),
                            dana.SprawnosciObliczeniowe ? "oblicz." : dana.SprawnoscAkumulacji.ToString(),
                            dana.SprawnosciObliczeniowe ? "oblicz." : dana.SprawnoscTransportu.ToString(),
                            dana.SprawnoscRegulacjiIwykorzystania.ToString()
                        });

                // Passes czyLokal false, so the column offset is 0 and the efficiency cells sit at
                // indices 4 to 7 as built above.
                SprawdzSprawnosciNFOS(lvi, dana, klasaBudynku, false);

                lv.Items.Add(lvi);
            }
        }
        /// <summary>
        /// Colours a list row by whether a source meets the NFOS minimum efficiencies for the given
        /// building class. The czyLokal flag shifts every checked column index down by one for rows
        /// that have one fewer leading column. The row's ListViewItem must already hold at least 8
        /// cells (or 7 with czyLokal), or SubItems indexing throws.
        /// </summary>
        internal static void SprawdzSprawnosciNFOS(ListViewItem wiersz, ZrodloCiepla zrodlo, KlasaBudynkuNFOS klasaBudynku, bool czyLokal)
        {
            int offset = czyLokal ? 1 : 0;

            // When a building class is set but the source's fuel type is unset, the whole row
            // turns red and no per-column check runs. With the class Nieokreslona, the column
            // checks below still run.
            if (klasaBudynku != KlasaBudynkuNFOS.Nieokreslona && zrodlo.RodzajPaliwaWgNfos == RodzajPaliwaNFOS.Nieokreslony)
                wiersz.ForeColor = Color.Red;
            else
            {
                // Turning off UseItemStyleForSubItems is required for the per-cell ForeColor
                // settings below to show. Otherwise WinForms draws every cell in the item's own
                // style.
                wiersz.UseItemStyleForSubItems = false;

                // MinSprWytworzenia returns int.MinValue when there is no threshold, and then the
                // cell keeps its default colour. The test uses the normalised efficiency, not the
                // rounded number shown in the cell, so a displayed value can look equal to the
                // limit and still be red.
                int wart = FormularzZrodloCiepla.MinSprWytworzenia(klasaBudynku, Program.certyfikat.budynek.RodzajBudynkuMieszkalnegoNfos, zrodlo);
                if (wart != int.MinValue)
                {
                    if (zrodlo.SprawnoscWytworzeniaZnormalizowana_NUM >= wart)
                        wiersz.SubItems[4 - offset].ForeColor = Color.Green;
                    else
                        wiersz.SubItems[4 - offset].ForeColor = Color.Red;
                }

                // Hot-water sources get only the generation check. Transport, accumulation and
                // regulation are compared only for other sources.
                if (!(zrodlo is ZrodloCieplaNaCWU))
                {
                    wart = FormularzZrodloCiepla.MinSprOproczWytworzenia(klasaBudynku, Program.certyfikat.budynek.RodzajBudynkuMieszkalnegoNfos, zrodlo);
                    if (wart != int.MinValue)
                    {
                        // Computed efficiencies are not checked, which matches the "oblicz."
                        // placeholders shown in those cells.
                        if (!zrodlo.SprawnosciObliczeniowe)
                        {
                            // Multiplies three percentages and divides by 10000 to get a combined
                            // percentage. Example: transport 100, accumulation 90 and regulation
                            // 90 give 810000 / 10000 = 81, which is green against a minimum of 80.
                            // The three cells are always coloured together.
                            decimal temp = zrodlo.SprawnoscTransportu
                                * zrodlo.SprawnoscAkumulacji
                                * (zrodlo as ZrodloCieplaNaCOlubWent).SprawnoscRegulacjiIwykorzystania / 10000;
                            if (temp >= wart)
                            {
                                wiersz.SubItems[5 - offset].ForeColor = Color.Green;
                                wiersz.SubItems[6 - offset].ForeColor = Color.Green;
                                wiersz.SubItems[7 - offset].ForeColor = Color.Green;
                            }
                            else
                            {
                                wiersz.SubItems[5 - offset].ForeColor = Color.Red;
                                wiersz.SubItems[6 - offset].ForeColor = Color.Red;
                                wiersz.SubItems[7 - offset].ForeColor = Color.Red;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The alternative-heating combo box is shown only while the checkbox is ticked. The
        /// visibility is read back from the control just set.
        /// </summary>
        private void pomieszczenie_OgrzewanieInneNizWlokaluChanged(object sender, EventArgs e)
        {
            CHB_OgrzewanieInneNizDlaLokalu.Checked = (sender as Pomieszczenie).OgrzewanieInneNizWlokalu;
            CB_Ogrzewanie.Visible = CHB_OgrzewanieInneNizDlaLokalu.Checked;
        }
        private void pomieszczenie_SposobOgrzewaniaChanged(object sender, EventArgs e)
        {
            CB_Ogrzewanie.Text = (sender as Pomieszczenie).SposobOgrzewania;
        }
        /// <summary>
        /// Rebuilds the cooling-source list the same way as the heat-source list: clear, then one
        /// row per source. No NFOS colouring is applied. Column 4 shows ESEER rounded to two
        /// decimals.
        /// </summary>
        private void pomieszczenie_ZrodlaChloduChanged(object sender, EventArgs e)
        {
            ListView lv = LV_ZrodlaChlodu;
            List<ZrodloChlodu> dane = pomieszczenie.ZrodlaChlodu;

            lv.Items.Clear();

            ListViewItem lvi;
            foreach (ZrodloChlodu dana in dane)
            {
                lvi = new ListViewItem(new[] {
                            dana.Nazwa,
                            dana.NosnikEnergiiKoncowej,
                            Math.Round(dana.WspolczynnikNakladu_w_NUM, 2).ToString("0.00"),
                            dana.UdzialZrodla.ToString(),
                            Math.Round(dana.WspESEER_NUM, 2).ToString("0.00"),
                            dana.SprawnoscAkumulacji.ToString(),
                            dana.SprawnoscTransportu.ToString(),
                            dana.SprawnoscRegulacjiIwykorzystania.ToString()
                        });

                lv.Items.Add(lvi);
            }
        }
        /// <summary>
        /// Fills one label per month with the fraction of that month that has heating breaks, using
        /// the matching entry of Certyfikator.liczbaGodzinWmiesiacu. Each month has its own try, so
        /// a short list or a failing calculation zeroes only that label. The fallback "0,00" is a
        /// fixed literal, while the success path follows the current culture. Example: a fraction
        /// of 0.333 shows as "0.33" or "0,33".
        /// </summary>
        private void pomieszczenie_PrzerwyWogrzewaniuChanged(object sender, EventArgs e)
        {
            try { L_CzescMiesiacaZprzerwamiWogrzewaniu_1.Text = Math.Round(pomieszczenie.PrzerwyWogrzewaniu[0].CzescMiesiacaZprzerwami(Certyfikator.liczbaGodzinWmiesiacu[0]), 2).ToString("0.00"); }
            catch (Exception) { L_CzescMiesiacaZprzerwamiWogrzewaniu_1.Text = "0,00"; }
            try { L_CzescMiesiacaZprzerwamiWogrzewaniu_2.Text = Math.Round(pomieszczenie.PrzerwyWogrzewaniu[1].CzescMiesiacaZprzerwami(Certyfikator.liczbaGodzinWmiesiacu[1]), 2).ToString("0.00"); }
            catch (Exception) { L_CzescMiesiacaZprzerwamiWogrzewaniu_2.Text = "0,00"; }
            try { L_CzescMiesiacaZprzerwamiWogrzewaniu_3.Text = Math.Round(pomieszczenie.PrzerwyWogrzewaniu[2].CzescMiesiacaZprzerwami(Certyfikator.liczbaGodzinWmiesiacu[2]), 2).ToString("0.00"); }
            catch (Exception) { L_CzescMiesiacaZprzerwamiWogrzewaniu_3.Text = "0,00"; }
            try { L_CzescMiesiacaZprzerwamiWogrzewaniu_4.Text = Math.Round(pomieszczenie.PrzerwyWogrzewaniu[3].CzescMiesiacaZprzerwami(Certyfikator.liczbaGodzinWmiesiacu[3]), 2).ToString("0.00"); }
            catch (Exception) { L_CzescMiesiacaZprzerwamiWogrzewaniu_4.Text = "0,00"; }
            try { L_CzescMiesiacaZprzerwamiWogrzewaniu_5.Text = Math.Round(pomieszczenie.PrzerwyWogrzewaniu[4].CzescMiesiacaZprzerwami(Certyfikator.liczbaGodzinWmiesiacu[4]), 2).ToString("0.00"); }
            catch (Exception) { L_CzescMiesiacaZprzerwamiWogrzewaniu_5.Text = "0,00"; }
            try { L_CzescMiesiacaZprzerwamiWogrzewaniu_6.Text = Math.Round(pomieszczenie.PrzerwyWogrzewaniu[5].CzescMiesiacaZprzerwami(Certyfikator.liczbaGodzinWmiesiacu[5]), 2).ToString("0.00"); }
            catch (Exception) { L_CzescMiesiacaZprzerwamiWogrzewaniu_6.Text = "0,00"; }
            try { L_CzescMiesiacaZprzerwamiWogrzewaniu_7.Text = Math.Round(pomieszczenie.PrzerwyWogrzewaniu[6].CzescMiesiacaZprzerwami(Certyfikator.liczbaGodzinWmiesiacu[6]), 2).ToString("0.00"); }
            catch (Exception) { L_CzescMiesiacaZprzerwamiWogrzewaniu_7.Text = "0,00"; }
            try { L_CzescMiesiacaZprzerwamiWogrzewaniu_8.Text = Math.Round(pomieszczenie.PrzerwyWogrzewaniu[7].CzescMiesiacaZprzerwami(Certyfikator.liczbaGodzinWmiesiacu[7]), 2).ToString("0.00"); }
            catch (Exception) { L_CzescMiesiacaZprzerwamiWogrzewaniu_8.Text = "0,00"; }
            try { L_CzescMiesiacaZprzerwamiWogrzewaniu_9.Text = Math.Round(pomieszczenie.PrzerwyWogrzewaniu[8].CzescMiesiacaZprzerwami(Certyfikator.liczbaGodzinWmiesiacu[8]), 2).ToString("0.00"); }
            catch (Exception) { L_CzescMiesiacaZprzerwamiWogrzewaniu_9.Text = "0,00"; }
            try { L_CzescMiesiacaZprzerwamiWogrzewaniu_10.Text = Math.Round(pomieszczenie.PrzerwyWogrzewaniu[9].CzescMiesiacaZprzerwami(Certyfikator.liczbaGodzinWmiesiacu[9]), 2).ToString("0.00"); }
            catch (Exception) { L_CzescMiesiacaZprzerwamiWogrzewaniu_10.Text = "0,00"; }
            try { L_CzescMiesiacaZprzerwamiWogrzewaniu_11.Text = Math.Round(pomieszczenie.PrzerwyWogrzewaniu[10].CzescMiesiacaZprzerwami(Certyfikator.liczbaGodzinWmiesiacu[10]), 2).ToString("0.00"); }
            catch (Exception) { L_CzescMiesiacaZprzerwamiWogrzewaniu_11.Text = "0,00"; }
            try { L_CzescMiesiacaZprzerwamiWogrzewaniu_12.Text = Math.Round(pomieszczenie.PrzerwyWogrzewaniu[11].CzescMiesiacaZprzerwami(Certyfikator.liczbaGodzinWmiesiacu[11]), 2).ToString("0.00"); }
            catch (Exception) { L_CzescMiesiacaZprzerwamiWogrzewaniu_12.Text = "0,00"; }
        }
        /// <summary>
        /// Does the same for cooling breaks, with indices 0 to 11 pairing the break list, the hours
        /// table and the labels _1 to _12.
        /// </summary>
        private void pomieszczenie_PrzerwyWchlodzeniuChanged(object sender, EventArgs e)
        {
            try { L_CzescMiesiacaZprzerwamiWchlodzeniu_1.Text = Math.Round(pomieszczenie.PrzerwyWchlodzeniu[0].CzescMiesiacaZprzerwami(Certyfikator.liczbaGodzinWmiesiacu[0]), 2).ToString("0.00"); }
            catch (Exception) { L_CzescMiesiacaZprzerwamiWchlodzeniu_1.Text = "0,00"; }
            try { L_CzescMiesiacaZprzerwamiWchlodzeniu_2.Text = Math.Round(pomieszczenie.PrzerwyWchlodzeniu[1].CzescMiesiacaZprzerwami(Certyfikator.liczbaGodzinWmiesiacu[1]), 2).ToString("0.00"); }
            catch (Exception) { L_CzescMiesiacaZprzerwamiWchlodzeniu_2.Text = "0,00"; }
            try { L_CzescMiesiacaZprzerwamiWchlodzeniu_3.Text = Math.Round(pomieszczenie.PrzerwyWchlodzeniu[2].CzescMiesiacaZprzerwami(Certyfikator.liczbaGodzinWmiesiacu[2]), 2).ToString("0.00"); }
            catch (Exception) { L_CzescMiesiacaZprzerwamiWchlodzeniu_3.Text = "0,00"; }
            try { L_CzescMiesiacaZprzerwamiWchlodzeniu_4.Text = Math.Round(pomieszczenie.PrzerwyWchlodzeniu[3].CzescMiesiacaZprzerwami(Certyfikator.liczbaGodzinWmiesiacu[3]), 2).ToString("0.00"); }
            catch (Exception) { L_CzescMiesiacaZprzerwamiWchlodzeniu_4.Text = "0,00"; }
            try { L_CzescMiesiacaZprzerwamiWchlodzeniu_5.Text = Math.Round(pomieszczenie.PrzerwyWchlodzeniu[4].CzescMiesiacaZprzerwami(Certyfikator.liczbaGodzinWmiesiacu[4]), 2).ToString("0.00"); }
            catch (Exception) { L_CzescMiesiacaZprzerwamiWchlodzeniu_5.Text = "0,00"; }
            try { L_CzescMiesiacaZprzerwamiWchlodzeniu_6.Text = Math.Round(pomieszczenie.PrzerwyWchlodzeniu[5].CzescMiesiacaZprzerwami(Certyfikator.liczbaGodzinWmiesiacu[5]), 2).ToString("0.00"); }
            catch (Exception) { L_CzescMiesiacaZprzerwamiWchlodzeniu_6.Text = "0,00"; }
            try { L_CzescMiesiacaZprzerwamiWchlodzeniu_7.Text = Math.Round(pomieszczenie.PrzerwyWchlodzeniu[6].CzescMiesiacaZprzerwami(Certyfikator.liczbaGodzinWmiesiacu[6]), 2).ToString("0.00"); }
            catch (Exception) { L_CzescMiesiacaZprzerwamiWchlodzeniu_7.Text = "0,00"; }
            try { L_CzescMiesiacaZprzerwamiWchlodzeniu_8.Text = Math.Round(pomieszczenie.PrzerwyWchlodzeniu[7].CzescMiesiacaZprzerwami(Certyfikator.liczbaGodzinWmiesiacu[7]), 2).ToString("0.00"); }
            catch (Exception) { L_CzescMiesiacaZprzerwamiWchlodzeniu_8.Text = "0,00"; }
            try { L_CzescMiesiacaZprzerwamiWchlodzeniu_9.Text = Math.Round(pomieszczenie.PrzerwyWchlodzeniu[8].CzescMiesiacaZprzerwami(Certyfikator.liczbaGodzinWmiesiacu[8]), 2).ToString("0.00"); }
            catch (Exception) { L_CzescMiesiacaZprzerwamiWchlodzeniu_9.Text = "0,00"; }
            try { L_CzescMiesiacaZprzerwamiWchlodzeniu_10.Text = Math.Round(pomieszczenie.PrzerwyWchlodzeniu[9].CzescMiesiacaZprzerwami(Certyfikator.liczbaGodzinWmiesiacu[9]), 2).ToString("0.00"); }
            catch (Exception) { L_CzescMiesiacaZprzerwamiWchlodzeniu_10.Text = "0,00"; }
            try { L_CzescMiesiacaZprzerwamiWchlodzeniu_11.Text = Math.Round(pomieszczenie.PrzerwyWchlodzeniu[10].CzescMiesiacaZprzerwami(Certyfikator.liczbaGodzinWmiesiacu[10]), 2).ToString("0.00"); }
            catch (Exception) { L_CzescMiesiacaZprzerwamiWchlodzeniu_11.Text = "0,00"; }
            try { L_CzescMiesiacaZprzerwamiWchlodzeniu_12.Text = Math.Round(pomieszczenie.PrzerwyWchlodzeniu[11].CzescMiesiacaZprzerwami(Certyfikator.liczbaGodzinWmiesiacu[11]), 2).ToString("0.00"); }
            catch (Exception) { L_CzescMiesiacaZprzerwamiWchlodzeniu_12.Text = "0,00"; }
        }
        /// <summary>
        /// Setting Checked raises the checkbox's CheckedChanged event only when the value actually
        /// changes.
        /// </summary>
        private void pomieszczenie_ZyskiMieszkancyChanged(object sender, EventArgs e)
        {
            CHB_ZyskiMieszkancy.Checked = (sender as Pomieszczenie).ZyskiMieszkancy;
        }
        private void pomieszczenie_ZyskiCWUChanged(object sender, EventArgs e)
        {
            CHB_ZyskiCWU.Checked = (sender as Pomieszczenie).ZyskiCWU;
        }
        private void pomieszczenie_ZyskiGotowanieChanged(object sender, EventArgs e)
        {
            CHB_ZyskiGotowanie.Checked = (sender as Pomieszczenie).ZyskiGotowanie;
        }
        private void pomieszczenie_ZyskiOswietlenieChanged(object sender, EventArgs e)
        {
            CHB_ZyskiOswietlenie.Checked = (sender as Pomieszczenie).ZyskiOswietlenie;
        }
        private void pomieszczenie_ZyskiUrzadzeniaElektrChanged(object sender, EventArgs e)
        {
            CHB_ZyskiUrzadzeniaElektr.Checked = (sender as Pomieszczenie).ZyskiUrzadzeniaElektr;
        }
        /// <summary>
        /// Refreshes the gain-source list first, then the category list, whenever the room's
        /// heat-gain sources change.
        /// </summary>
        private void pomieszczenie_ZrodlaZyskowCieplaChanged(object sender, EventArgs e)
        {
            OdswiezListeZrodelZyskow();
            OdswiezListeKategoriiZyskow();
        }
        /// <summary>
        /// Per-room lighting parameters are hidden whenever the room uses the unit's shared ones,
        /// so the checkbox and the group are always opposites.
        /// </summary>
        private void pomieszczenie_CzyParametryOswietleniaWspolneDlaLokaluChanged(object sender, EventArgs e)
        {
            CHB_OswietlenieWbudowaneWspolne.Checked = (sender as Pomieszczenie).CzyParametryOswietleniaWspolneDlaLokalu;
            
            GB_ParametryOswietlenia.Visible = !(sender as Pomieszczenie).CzyParametryOswietleniaWspolneDlaLokalu;
        }
        /// <summary>
        /// Likewise, the gains-based lighting parameter group is hidden while the room takes those
        /// parameters from its gains.
        /// </summary>
        private void pomieszczenie_CzyParametryOswietleniaZzyskowChanged(object sender, EventArgs e)
        {
            CHB_ParametryOswietleniaZzyskow.Checked = (sender as Pomieszczenie).CzyParametryOswietleniaZzyskow;

            GB_ParametryOswietleniaZzyskow.Visible = !(sender as Pomieszczenie).CzyParametryOswietleniaZzyskow;
        }
        private void pomieszczenie_MocOswietlenia_PNChanged(object sender, EventArgs e)
        {
            TB_MocOpraw.Text = (sender as Pomieszczenie).MocOswietlenia_PN;
        }
        private void pomieszczenie_CzasUzytkowanaOswietleniaDzien_tDChanged(object sender, EventArgs e)
        {
            TB_CzasUzytkowaniaWdzien.Text = (sender as Pomieszczenie).CzasUzytkowanaOswietleniaDzien_tD;
        }
        private void pomieszczenie_CzasUzytkowanaOswietleniaNoc_tNChanged(object sender, EventArgs e)
        {
            TB_CzasUzytkowaniaWnocy.Text = (sender as Pomieszczenie).CzasUzytkowanaOswietleniaNoc_tN;
        }
        /// <summary>
        /// The lighting coefficient handlers assign to NumericUpDown.Value. A value outside a
        /// control's range throws ArgumentOutOfRangeException.
        /// </summary>
        private void pomieszczenie_WspUtrzymaniaPoziomuNatezeniaOswietlenia_MFChanged(object sender, EventArgs e)
        {
            NUD_WspUtrzymaniaPoziomu.Value = (sender as Pomieszczenie).WspUtrzymaniaPoziomuNatezeniaOswietlenia_MF;
        }
        private void pomieszczenie_WspNieobecnoscUzytkownikow_FOChanged(object sender, EventArgs e)
        {
            NUD_WspUwzgNieobecnosc.Value = (sender as Pomieszczenie).WspNieobecnoscUzytkownikow_FO;
        }
        private void pomieszczenie_WspWykorzystanieSwiatlaDziennego_FDChanged(object sender, EventArgs e)
        {
            NUD_WspUwzgSwiatloDzienne.Value = (sender as Pomieszczenie).WspWykorzystanieSwiatlaDziennego_FD;
        }
        private void pomieszczenie_KrotnoscWymianChanged(object sender, EventArgs e)
        {
            TB_KrotnoscWymian.Text = (sender as Pomieszczenie).KrotnoscWymian;
        }
        private void pomieszczenie_KrotnoscWymianMocChanged(object sender, EventArgs e)
        {
            TB_KrotnoscWymianDoMocy.Text = (sender as Pomieszczenie).KrotnoscWymianMoc;
        }
        /// <summary>
        /// Only heated residential units react beyond ticking the checkbox. For other unit types
        /// the related controls keep their state.
        /// </summary>
        private void pomieszczenie_BrudneChanged(object sender, EventArgs e)
        {
            CHB_PomieszczenieBrudne.Checked = (sender as Pomieszczenie).Brudne;

            if (typLokalu == TypyLokali.OgrzewanyMieszkalny)
            {
                // With natural ventilation, the dirty-room group follows the flag and the manual
                // rate field takes the opposite state. The checkbox was set just above, so reading
                // it back gives the same value as Brudne.
                if ((sender as Pomieszczenie).RodzajWentylacji == "naturalna")
                {
                    GB_WentylacjaBrudnego.Enabled = (sender as Pomieszczenie).Brudne;

                    L_KrotnoscWymian.Enabled = !CHB_PomieszczenieBrudne.Checked;
                    TB_KrotnoscWymian.Enabled = !CHB_PomieszczenieBrudne.Checked;

                    // When wentylacjaWg12831 is set, the exchange-rate group is left as the
                    // ventilation-type handler set it.
                    if (!wentylacjaWg12831)
                        GB_KrotnoscWymian.Enabled = !CHB_PomieszczenieBrudne.Checked;
                }
                else
                {
                    // With non-natural ventilation, only the dirty-room group is disabled here.
                    // The rate field keeps the state set by the ventilation handler.
                    GB_WentylacjaBrudnego.Enabled = false;
                }
            }
        }
    }
}
