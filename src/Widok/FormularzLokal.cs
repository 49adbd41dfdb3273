/*
 * Binds a Lokal model object to a Windows Forms form so that model changes show up in the form's
 * controls. The constructor puts the object path in the title and the building's purpose in a
 * label, and keeps that purpose for later checks of the unit's type. ZasubskrybujSieNaWlasciwosci
 * stores the model in the field lokal and attaches a handler to each change event. Most handlers
 * copy one property from sender into one control. The list handlers and
 * OdswiezKontrolkiZalezneOdTypuLokalu read the stored lokal field instead, so subscription must
 * come before any of those events fire. Which groups and tab pages are shown depends on whether
 * the unit is heated and on its type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Widok
{
	public partial class FormularzLokal : Form, KlasaWidoku
	{
		private System.ComponentModel.IContainer components = null;

		public FormularzLokal(string sciezkaObiektu, PrzeznaczenieBudynku2014 przeznaczenieBudynku)
		{
			InitializeComponent();
			// Called after InitializeComponent, so the designed size becomes the upper limit and
			// the user cannot enlarge the form past it.
			this.MaximumSize = Size;
			this.Text = Stale.NazwaProgramu + " - " + sciezkaObiektu;
			// Nieokreslone has no display name, so the label shows a fixed placeholder instead of
			// the converted enum text.
			if (przeznaczenieBudynku != PrzeznaczenieBudynku2014.Nieokreslone)
			{
				L_PrzeznaczenieBudynku.Text = Program.PrzeznaczenieBudynku2014enumNaNapis(przeznaczenieBudynku);
			}
			else
			{
				L_PrzeznaczenieBudynku.Text = "(brak danych)";
			}
			// Kept for TypLokalu2014 and CzyLokalNiemieszkalny in
			// OdswiezKontrolkiZalezneOdTypuLokalu; the unit's type is worked out against this
			// building purpose, not against one read from the model.
			_przeznaczenieBudynku = przeznaczenieBudynku;
		}

		#region Właściwości i metody
		public void ReinicjalizujKomponenty()
		{

		}

		/// <summary>
		/// The argument must be a Lokal or the cast throws InvalidCastException before any handler
		/// is attached. The field is set first because several handlers read lokal instead of
		/// sender. Subscribing does not fill the controls; each control is updated only when its
		/// event is later raised.
		/// </summary>
		public void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektModelu)
		{
			lokal = (Lokal)obiektModelu;

			lokal.DataWystawieniaChanged += new Lokal.DataWystawieniaDelegate(lokal_DataWystawieniaChanged);
			lokal.CelWykonaniaChanged += new Lokal.CelWykonaniaDelegate(lokal_CelWykonaniaChanged);
			lokal.NumerCertyfikatuChanged += new Lokal.NumerCertyfikatuDelegate(lokal_NumerChanged);
			lokal.CzyPrzeznaczenieZgodneZbudynkiemChanged += new Lokal.CzyPrzeznaczenieZgodneZbudynkiemDelegate(lokal_CzyPrzeznaczenieZgodneZbudynkiemChanged);
			lokal.PrzeznaczenieLokaluWT2014Changed += new Lokal.PrzeznaczenieLokaluWT2014Delegate(lokal_PrzeznaczenieLokaluWT2014Changed);
			lokal.NazwaLokaluChanged += new Lokal.NazwaLokaluDelegate(lokal_NazwaLokaluChanged);
			lokal.WlascicielLokaluChanged += new Lokal.WlascicielLokaluDelegate(lokal_WlascicielLokaluChanged);
			lokal.UsytuowanieLokaluChanged += new Lokal.UsytuowanieLokaluDelegate(lokal_UsytuowanieLokaluChanged);
			lokal.CzyPodstawowaCzescBudynkuChanged += new Lokal.CzyPodstawowaCzescBudynkuDelegate(lokal_CzyPodstawowaCzescBudynkuChanged);
			lokal.TemperaturaWewnetrznaChanged += new Lokal.TemperaturaWewnetrznaDelegate(lokal_TemperaturaWewnetrznaChanged);
			lokal.TemperaturaWewnetrznaChlodzenieChanged += new Lokal.TemperaturaWewnetrznaChlodzenieDelegate(lokal_TemperaturaWewnetrznaChlodzenieChanged);
			lokal.ZdjecieLokaluChanged += new Lokal.ZdjecieLokaluDelegate(lokal_ZdjecieLokaluChanged);
			lokal.KubaturaOgrzewana_VeChanged += new Lokal.KubaturaOgrzewana_VeDelegate(lokal_KubaturaOgrzewana_VeChanged);
			lokal.WysokoscChanged += new Lokal.WysokoscDelegate(lokal_WysokoscChanged);
			lokal.WspEpsilonChanged += new Lokal.WspEpsilonDelegate(lokal_WspEpsilonChanged);
			lokal.PodzialNaStrefyChanged += new Lokal.PodzialNaStrefyDelegate(lokal_PodzialNaStrefyChanged);
			lokal.WentylacjaWg12831Changed += new Lokal.WentylacjaWg12831Delegate(lokal_WentylacjaWg12831Changed);
			lokal.TrybWewnetrznychZyskowChanged += new Lokal.TrybWewnetrznychZyskowDelegate(lokal_TrybWewnetrznychZyskowChanged);
			lokal.MocWewnetrznychZyskowChanged += new Lokal.MocWewnetrznychZyskowDelegate(lokal_MocWewnetrznychZyskowChanged);
			lokal.StrumienMieszkancyChanged += new Lokal.StrumienMieszkancyDelegate(lokal_StrumienMieszkancyChanged);
			lokal.StrumienCWUnaMieszkancaChanged += new Lokal.StrumienCWUnaMieszkancaDelegate(lokal_StrumienCWUnaMieszkancaChanged);
			lokal.StrumienCWUnaMieszkanieChanged += new Lokal.StrumienCWUnaMieszkanieDelegate(lokal_StrumienCWUnaMieszkanieChanged);
			lokal.StrumienGotowanieNaMieszkanieChanged += new Lokal.StrumienGotowanieNaMieszkanieDelegate(lokal_StrumienGotowanieNaMieszkanieChanged);
			lokal.StrumienOswietlenieNaMieszkanieChanged += new Lokal.StrumienOswietlenieNaMieszkanieDelegate(lokal_StrumienOswietlenieNaMieszkanieChanged);
			lokal.StrumienUrzadzeniaElektrNaMieszkanieChanged += new Lokal.StrumienUrzadzeniaElektrNaMieszkanieDelegate(lokal_StrumienUrzadzeniaElektrNaMieszkanieChanged);
			lokal.InstalacjaCOChanged += new Lokal.InstalacjaCODelegate(lokal_InstalacjaCOChanged);
			lokal.ZrodlaCieplaNaCOChanged += new Lokal.ZrodlaCieplaNaCODelegate(lokal_ZrodlaCieplaNaCOChanged);
			lokal.OgrzewanieInneNizWbudynkuChanged += new Lokal.OgrzewanieInneNizWbudynkuDelegate(lokal_OgrzewanieInneNizWbudynkuChanged);
			lokal.SposobOgrzewaniaChanged += new Lokal.SposobOgrzewaniaDelegate(lokal_SposobOgrzewaniaChanged);
			lokal.InstalacjaChlodzeniaChanged += new Lokal.InstalacjaChlodzeniaDelegate(lokal_InstalacjaChlodzeniaChanged);
			lokal.InstalacjaWentylacjiChanged += new Lokal.InstalacjaWentylacjiDelegate(lokal_InstalacjaWentylacjiChanged);
			lokal.ZrodlaCieplaNaWentChanged += new Lokal.ZrodlaCieplaNaWentDelegate(lokal_ZrodlaCieplaNaWentChanged);
			lokal.InstalacjaCWUChanged += new Lokal.InstalacjaCWUDelegate(lokal_InstalacjaCWUChanged);
			lokal.ZuzycieCWUChanged += new Lokal.ZuzycieCWUDelegate(lokal_ZuzycieCWUChanged);
			lokal.LiczbaOsobChanged += new Lokal.LiczbaOsobDelegate(lokal_LiczbaOsobChanged);
			lokal.PoliczJOzPowUzChanged += new Lokal.PoliczJOzPowUzDelegate(lokal_PoliczJOzPowUzChanged);
			lokal.UdzialPowUzNaOsobeChanged += new Lokal.UdzialPowUzNaOsobeDelegate(lokal_UdzialPowUzNaOsobeChanged);
			lokal.CzasUzytkowaniaChanged += new Lokal.CzasUzytkowaniaDelegate(lokal_CzasUzytkowaniaChanged);
			lokal.CzasNagrzewaniaCWUChanged += new Lokal.CzasNagrzewaniaCWUDelegate(lokal_CzasNagrzewaniaCWUChanged);
			lokal.ZrodlaCieplaNaCWUChanged += new Lokal.ZrodlaCieplaNaCWUDelegate(lokal_ZrodlaCieplaNaCWUChanged);
			lokal.UrzadzeniaPomocniczeChanged += new Lokal.UrzadzeniaPomocniczeDelegate(lokal_UrzadzeniaPomocniczeChanged);
			lokal.InstalacjaOswietleniaChanged += new Lokal.InstalacjaOswietleniaDelegate(lokal_InstalacjaOswietleniaChanged);
			lokal.MocOswietlenia_PNChanged += new Lokal.MocOswietlenia_PNDelegate(lokal_MocOswietlenia_PNChanged);
			lokal.CzasUzytkowanaOswietleniaDzien_tDChanged += new Lokal.CzasUzytkowanaOswietleniaDzien_tDDelegate(lokal_CzasUzytkowanaOswietleniaDzien_tDChanged);
			lokal.CzasUzytkowanaOswietleniaNoc_tNChanged += new Lokal.CzasUzytkowanaOswietleniaNoc_tNDelegate(lokal_CzasUzytkowanaOswietleniaNoc_tNChanged);
			lokal.WspUtrzymaniaPoziomuNatezeniaOswietlenia_MFChanged += new Lokal.WspUtrzymaniaPoziomuNatezeniaOswietlenia_MFDelegate(lokal_WspUtrzymaniaPoziomuNatezeniaOswietlenia_MFChanged);
			lokal.WspNieobecnoscUzytkownikow_FOChanged += new Lokal.WspNieobecnoscUzytkownikow_FODelegate(lokal_WspNieobecnoscUzytkownikow_FOChanged);
			lokal.WspWykorzystanieSwiatlaDziennego_FDChanged += new Lokal.WspWykorzystanieSwiatlaDziennego_FDDelegate(lokal_WspWykorzystanieSwiatlaDziennego_FDChanged);
			lokal.CzyMocOswietleniaRefProjektowaChanged += new Lokal.CzyMocOswietleniaRefProjektowaDelegate(lokal_CzyMocOswietleniaRefProjektowaChanged);
			lokal.MocOswietlenia_PNrefChanged += new Lokal.MocOswietlenia_PNrefDelegate(lokal_MocOswietlenia_PNrefChanged);
			lokal.ZmianyEksploatacjaChanged += new Lokal.ZmianyEksploatacjaDelegate(lokal_ZmianyEksploatacjaChanged);
			lokal.ZmianyCWUChanged += new Lokal.ZmianyCWUDelegate(lokal_ZmianyCWUChanged);
			lokal.ZmianyInneChanged += new Lokal.ZmianyInneDelegate(lokal_ZmianyInneChanged);
		}
		#endregion
		#region Obsługa zdarzeń modelu
		/// <summary>
		/// Handlers in this region run when the model raises the matching event. They cast sender
		/// with as, so a sender that is not a Lokal gives null and a NullReferenceException on the
		/// property read.
		/// </summary>
		void lokal_DataWystawieniaChanged(object sender, EventArgs e)
		{
			// DateTimePicker.Value throws ArgumentOutOfRangeException if the model's date lies
			// outside the picker's MinDate and MaxDate.
			this.DTP_DataWystawienia.Value = (sender as Lokal).DataWystawieniaCertyfikatu;
		}

		void lokal_CelWykonaniaChanged(object sender, EventArgs e)
		{
			this.CB_CelWykonania.Text = (sender as Lokal).CelWykonaniaCertyfikatu;
		}

		void lokal_NumerChanged(object sender, EventArgs e)
		{
			this.TB_NumerCertyfikatu.Text = (sender as Lokal).NumerCertyfikatu;
		}

		void lokal_PrzeznaczenieLokaluWT2014Changed(object sender, EventArgs e)
		{
			// The unit's purpose feeds its type, so the tab pages and type-dependent buttons are
			// recomputed right after the combo text changes.
			this.CB_Przeznaczenie.Text = Program.PrzeznaczenieBudynku2014enumNaNapis((sender as Lokal).PrzeznaczenieLokaluWT2014);
			OdswiezKontrolkiZalezneOdTypuLokalu();
		}

		void lokal_CzyPrzeznaczenieZgodneZbudynkiemChanged(object sender, EventArgs e)
		{
			// The checkbox mirrors the model flag. Exactly one of the two purpose controls is
			// visible: the building label when the purpose matches the building, otherwise the
			// combo for choosing the unit's own purpose.
			this.CHB_PrzeznaczenieLokaluZgodneZbudynkiem.Checked = (sender as Lokal).CzyPrzeznaczenieZgodneZbudynkiem;
			this.CB_Przeznaczenie.Visible = !(sender as Lokal).CzyPrzeznaczenieZgodneZbudynkiem;
			this.L_PrzeznaczenieBudynku.Visible = (sender as Lokal).CzyPrzeznaczenieZgodneZbudynkiem;
			// Whether the purpose follows the building changes the computed type, so the dependent
			// controls are refreshed here too.
			OdswiezKontrolkiZalezneOdTypuLokalu();
		}

		/// <summary>
		/// Recomputes control visibility and the tab page layout from the stored lokal and the
		/// building purpose. It reads lokal directly, so it needs ZasubskrybujSieNaWlasciwosci to
		/// have run first. It can run many times; the Contains checks stop a page from being
		/// inserted twice.
		/// </summary>
		private void OdswiezKontrolkiZalezneOdTypuLokalu()
		{
			// Ends up equal to lokal.CzyLokalOgrzewany; the same flag hides or shows every control
			// listed below.
			bool visible = true;
			if (!lokal.CzyLokalOgrzewany)
			{
				visible = false;
			}
			this.L_Wlasciciel.Visible = visible;
			this.TB_Wlasciciel.Visible = visible;
			this.L_Usytuowanie.Visible = visible;
			this.CB_Usytuowanie.Visible = visible;
			this.CHB_PodstawowaCzescBudynku.Visible = visible;
			this.L_TemperaturaWewnetrzna.Visible = visible;
			this.NUD_TemperaturaWewnetrzna.Visible = visible;
			this.L_TemperaturaWewnetrzna_J.Visible = visible;
			this.B_TemperaturaWewnetrzna.Visible = visible;
			this.L_TemperaturaWewnetrznaChlodzenie.Visible = visible;
			this.TB_TemperaturaWewnetrznaChlodzenie.Visible = visible;
			this.L_TemperaturaWewnetrznaChlodzenie_J.Visible = visible;
			this.GB_Certyfikat.Visible = visible;
			this.GB_ZdjecieLokalu.Visible = visible;
			this.GB_KubaturaOgrzewana.Visible = visible;
			this.GB_PodzialNaStrefy.Visible = visible;
			this.CHB_WentylacjaWg12831.Visible = visible;

			// An unheated unit loses the heating, ventilation, water and remarks pages, and the
			// lighting page is put back at index 2 if it is missing. TP_Urzadzenia is neither
			// removed nor inserted in this branch.
			if (!visible)
			{
				TC.TabPages.Remove(TP_Ogrzewanie);
				TC.TabPages.Remove(TP_Wentylacja);
				TC.TabPages.Remove(TP_Woda);
				if (!TC.TabPages.Contains(TP_Oswietlenie))
				{
					TC.TabPages.Insert(2, TP_Oswietlenie);
				}
				TC.TabPages.Remove(TP_Uwagi);
			}
			else
			{
				// Pages return at fixed indices 2 to 5 in order, so each insert lands right after
				// the previous one. A lighting page left from the unheated branch keeps its place
				// and is pushed one position to the right by every page inserted before it.
				if (!TC.TabPages.Contains(TP_Ogrzewanie))
				{
					TC.TabPages.Insert(2, TP_Ogrzewanie);
				}
				if (!TC.TabPages.Contains(TP_Wentylacja))
				{
					TC.TabPages.Insert(3, TP_Wentylacja);
				}
				if (!TC.TabPages.Contains(TP_Woda))
				{
					TC.TabPages.Insert(4, TP_Woda);
				}
				if (!TC.TabPages.Contains(TP_Urzadzenia))
				{
					TC.TabPages.Insert(5, TP_Urzadzenia);
				}
				// A heated residential unit has no lighting page. Other heated types get it at
				// index 6 only if it is missing; a page already present is not moved.
				if (lokal.TypLokalu2014(_przeznaczenieBudynku) == TypyLokali.OgrzewanyMieszkalny)
				{
					TC.TabPages.Remove(TP_Oswietlenie);
				}
				else if (!TC.TabPages.Contains(TP_Oswietlenie))
				{
					TC.TabPages.Insert(6, TP_Oswietlenie);
				}
				// Add appends, so remarks ends up after every page inserted above.
				if (!TC.TabPages.Contains(TP_Uwagi))
				{
					TC.TabPages.Add(TP_Uwagi);
				}
			}

			// Residential shows only the person-count button and non-residential heated shows only
			// the area-share button. For any other type both buttons keep their current
			// visibility.
			if (lokal.TypLokalu2014(_przeznaczenieBudynku) == TypyLokali.OgrzewanyMieszkalny)
			{
				this.B_LiczbaJO.Visible = true;
				this.B_UdzialPowUzNaJO.Visible = false;
			}
			else if (lokal.TypLokalu2014(_przeznaczenieBudynku) == TypyLokali.OgrzewanyNiemieszkalny)
			{
				this.B_LiczbaJO.Visible = false;
				this.B_UdzialPowUzNaJO.Visible = true;
			}

			// Calculated internal gains can be chosen only for residential units. Non-residential
			// units disable the option, and any type that fits neither test leaves it as it is.
			if (lokal.TypLokalu2014(_przeznaczenieBudynku) == TypyLokali.OgrzewanyMieszkalny)
			{
				this.RB_MocObliczeniowa.Enabled = true;
			}
			else if (lokal.CzyLokalNiemieszkalny(_przeznaczenieBudynku))
			{
				this.RB_MocObliczeniowa.Enabled = false;
			}
		}

		void lokal_NazwaLokaluChanged(object sender, EventArgs e)
		{
			this.TB_NazwaLokalu.Text = (sender as Lokal).NazwaLokalu;
			// The title takes the text just written to the textbox, replacing the path-based title
			// set in the constructor.
			this.Text = Stale.NazwaProgramu + " - " + this.TB_NazwaLokalu.Text;
		}

		void lokal_WlascicielLokaluChanged(object sender, EventArgs e)
		{
			this.TB_Wlasciciel.Text = (sender as Lokal).WlascicielLokalu;
		}

		void lokal_UsytuowanieLokaluChanged(object sender, EventArgs e)
		{
			this.CB_Usytuowanie.Text = (sender as Lokal).UsytuowanieLokalu;
		}

		void lokal_CzyPodstawowaCzescBudynkuChanged(object sender, EventArgs e)
		{
			this.CHB_PodstawowaCzescBudynku.Checked = (sender as Lokal).CzyPodstawowaCzescBudynku;
		}

		void lokal_TemperaturaWewnetrznaChanged(object sender, EventArgs e)
		{
			// NumericUpDown.Value throws ArgumentOutOfRangeException when the value is outside the
			// control's Minimum and Maximum.
			this.NUD_TemperaturaWewnetrzna.Value = (sender as Lokal).TemperaturaWewnetrzna;
		}

		void lokal_TemperaturaWewnetrznaChlodzenieChanged(object sender, EventArgs e)
		{
			// The cooling temperature is kept as text and shown unchanged, unlike the heating
			// temperature, which goes into a numeric control.
			this.TB_TemperaturaWewnetrznaChlodzenie.Text = (sender as Lokal).TemperaturaWewnetrznaChlodzenie;
		}

		void lokal_ZdjecieLokaluChanged(object sender, EventArgs e)
		{
			// The picture box gets the model's image object itself.
			this.PB_ZdjecieLokalu.Image = (sender as Lokal).ZdjecieLokalu;
		}

		void lokal_KubaturaOgrzewana_VeChanged(object sender, EventArgs e)
		{
			this.TB_Kubatura.Text = (sender as Lokal).KubaturaOgrzewana_Ve;
		}

		void lokal_WysokoscChanged(object sender, EventArgs e)
		{
			this.TB_Wysokosc.Text = (sender as Lokal).Wysokosc;
		}

		void lokal_WspEpsilonChanged(object sender, EventArgs e)
		{
			// Same range rule as the temperature control: a value outside the control's Minimum
			// and Maximum throws.
			this.NUD_WspEpsilon.Value = (sender as Lokal).WspEpsilon;
		}

		void lokal_PodzialNaStrefyChanged(object sender, EventArgs e)
		{
			// Each of the three values checks its own radio button and clears the other two
			// explicitly. Any other enum value leaves all three as they were.
			if ((sender as Lokal).PodzialNaStrefy == PodzialyNaStrefy.LokalJestStrefa)
			{
				this.RB_Podzial_Lokal.Checked = true;
				this.RB_Podzial_Pomieszczenie.Checked = false;
				this.RB_Podzial_Automatyczny.Checked = false;
			}
			else if ((sender as Lokal).PodzialNaStrefy == PodzialyNaStrefy.PomieszczenieJestStrefa)
			{
				this.RB_Podzial_Lokal.Checked = false;
				this.RB_Podzial_Pomieszczenie.Checked = true;
				this.RB_Podzial_Automatyczny.Checked = false;
			}
			else if ((sender as Lokal).PodzialNaStrefy == PodzialyNaStrefy.Automatyczny)
			{
				this.RB_Podzial_Lokal.Checked = false;
				this.RB_Podzial_Pomieszczenie.Checked = false;
				this.RB_Podzial_Automatyczny.Checked = true;
			}
		}

		void lokal_WentylacjaWg12831Changed(object sender, EventArgs e)
		{
			this.CHB_WentylacjaWg12831.Checked = (sender as Lokal).WentylacjaWg12831;
		}

		void lokal_TrybWewnetrznychZyskowChanged(object sender, EventArgs e)
		{
			// Each mode checks its radio button. Only Indywidualny shows the manual power box, its
			// unit label and button, and adds a colon to the radio text so it reads as a caption
			// for the box. Only Obliczeniowy shows the heat stream group. Any other mode changes
			// nothing.
			if ((sender as Lokal).TrybWewnetrznychZyskow == TrybyDanych.Wspolny)
			{
				this.RB_MocWspolna.Checked = true;
				this.TB_MocIndywidualna.Visible = false;
				this.L_MocIndywidualna_J.Visible = false;
				this.B_MocIndywidualna.Visible = false;
				this.RB_MocIndywidualna.Text = "indywidualna dla lokalu";
				this.GB_StrumienieCieplne.Visible = false;
			}
			else if ((sender as Lokal).TrybWewnetrznychZyskow == TrybyDanych.Indywidualny)
			{
				this.RB_MocIndywidualna.Checked = true;
				this.TB_MocIndywidualna.Visible = true;
				this.L_MocIndywidualna_J.Visible = true;
				this.B_MocIndywidualna.Visible = true;
				this.RB_MocIndywidualna.Text = "indywidualna dla lokalu:";
				this.GB_StrumienieCieplne.Visible = false;
			}
			else if ((sender as Lokal).TrybWewnetrznychZyskow == TrybyDanych.Obliczeniowy)
			{
				this.RB_MocObliczeniowa.Checked = true;
				this.TB_MocIndywidualna.Visible = false;
				this.L_MocIndywidualna_J.Visible = false;
				this.B_MocIndywidualna.Visible = false;
				this.RB_MocIndywidualna.Text = "indywidualna dla lokalu";
				this.GB_StrumienieCieplne.Visible = true;
			}
		}

		void lokal_MocWewnetrznychZyskowChanged(object sender, EventArgs e)
		{
			// Shown in the manual power box, which is visible only in the Indywidualny mode.
			this.TB_MocIndywidualna.Text = (sender as Lokal).MocWewnetrznychZyskow;
		}

		void lokal_StrumienMieszkancyChanged(object sender, EventArgs e)
		{
			// This and the next four handlers fill the heat stream boxes inside
			// GB_StrumienieCieplne, which is shown only in the Obliczeniowy mode.
			this.TB_StrumienOdMieszkanca.Text = (sender as Lokal).StrumienMieszkancy;
		}

		void lokal_StrumienCWUnaMieszkancaChanged(object sender, EventArgs e)
		{
			this.TB_StrumienOdCWUnaMieszkanca.Text = (sender as Lokal).StrumienCWUnaMieszkanca;
		}

		void lokal_StrumienCWUnaMieszkanieChanged(object sender, EventArgs e)
		{
			this.TB_StrumienOdCWUnaMieszkanie.Text = (sender as Lokal).StrumienCWUnaMieszkanie;
		}

		void lokal_StrumienGotowanieNaMieszkanieChanged(object sender, EventArgs e)
		{
			this.TB_StrumienOdGotowaniaNaMieszkanie.Text = (sender as Lokal).StrumienGotowanieNaMieszkanie;
		}

		void lokal_StrumienOswietlenieNaMieszkanieChanged(object sender, EventArgs e)
		{
			this.TB_StrumienOdOswietleniaNaMieszkanie.Text = (sender as Lokal).StrumienOswietlenieNaMieszkanie;
		}

		void lokal_StrumienUrzadzeniaElektrNaMieszkanieChanged(object sender, EventArgs e)
		{
			this.TB_StrumienOdUrzadzenElektrNaMieszkanie.Text = (sender as Lokal).StrumienUrzadzeniaElektrNaMieszkanie;
		}

		void lokal_InstalacjaCOChanged(object sender, EventArgs e)
		{
			this.TB_InstalacjaCO.Text = (sender as Lokal).InstalacjaCO;
		}

		void lokal_ZrodlaCieplaNaCOChanged(object sender, EventArgs e)
		{
			// Rebuilds the whole list from lokal.ZrodlaCieplaNaCO, reading the stored field and
			// not sender. Clearing first keeps rows from being duplicated when the event fires
			// again; an empty list leaves the view empty.
			ListView lv = LV_ZrodlaCieplaCO;
			List<ZrodloCieplaNaCOlubWent> lista = lokal.ZrodlaCieplaNaCO;
			lv.Items.Clear();
			foreach (ZrodloCieplaNaCOlubWent zrodlo in lista)
			{
				// The factor is rounded to two places and always shown with two decimals, e.g. 1.1
				// becomes "1.10". Generation efficiency is rounded to a whole number with
				// Math.Round's default to-even rule, so 87.6 gives "88" and 86.5 gives "86".
				// Storage and transport show "oblicz." instead of numbers when efficiencies are
				// calculated.
				ListViewItem lvi = new ListViewItem(new string[] { zrodlo.NosnikEnergiiKoncowej, Math.Round(zrodlo.WspolczynnikNakladu_w_NUM, 2).ToString("0.00"), zrodlo.UdzialZrodla.ToString(), Math.Round((double)zrodlo.SprawnoscWytworzenia, 0).ToString(), zrodlo.SprawnosciObliczeniowe ? "oblicz." : zrodlo.SprawnoscAkumulacji.ToString(), zrodlo.SprawnosciObliczeniowe ? "oblicz." : zrodlo.SprawnoscTransportu.ToString(), zrodlo.SprawnoscRegulacjiIwykorzystania.ToString() });
				// Each row is passed, with its source and the building's class from the global
				// Program.certyfikat, to FormularzPomieszczenie.SprawdzSprawnosciNFOS before being
				// added; Program.certyfikat.budynek must exist by then.
				FormularzPomieszczenie.SprawdzSprawnosciNFOS(lvi, zrodlo, Program.certyfikat.budynek.KlasaWgNfos, true);
				lv.Items.Add(lvi);
			}
		}

		void lokal_OgrzewanieInneNizWbudynkuChanged(object sender, EventArgs e)
		{
			this.CHB_OgrzewanieInneNizDlaBudynku.Checked = (sender as Lokal).OgrzewanieInneNizWbudynku;
			// Reads the checkbox just set, so the heating-method combo is visible exactly when the
			// unit's heating differs from the building's.
			this.CB_Ogrzewanie.Visible = this.CHB_OgrzewanieInneNizDlaBudynku.Checked;
		}

		void lokal_SposobOgrzewaniaChanged(object sender, EventArgs e)
		{
			this.CB_Ogrzewanie.Text = (sender as Lokal).SposobOgrzewania;
		}

		void lokal_InstalacjaChlodzeniaChanged(object sender, EventArgs e)
		{
			this.TB_InstalacjaChlodzenia.Text = (sender as Lokal).InstalacjaChlodzenia;
		}

		void lokal_InstalacjaWentylacjiChanged(object sender, EventArgs e)
		{
			this.TB_ZrodloCieplaWent.Text = (sender as Lokal).InstalacjaWentylacji;
		}

		void lokal_ZrodlaCieplaNaWentChanged(object sender, EventArgs e)
		{
			// Same row layout and processing as the heating-source list, but built from
			// lokal.ZrodlaCieplaNaWent.
			ListView lv = LV_ZrodlaCieplaWent;
			List<ZrodloCieplaNaCOlubWent> lista = lokal.ZrodlaCieplaNaWent;
			lv.Items.Clear();
			foreach (ZrodloCieplaNaCOlubWent zrodlo in lista)
			{
				ListViewItem lvi = new ListViewItem(new string[] { zrodlo.NosnikEnergiiKoncowej, Math.Round(zrodlo.WspolczynnikNakladu_w_NUM, 2).ToString("0.00"), zrodlo.UdzialZrodla.ToString(), Math.Round((double)zrodlo.SprawnoscWytworzenia, 0).ToString(), zrodlo.SprawnosciObliczeniowe ? "oblicz." : zrodlo.SprawnoscAkumulacji.ToString(), zrodlo.SprawnosciObliczeniowe ? "oblicz." : zrodlo.SprawnoscTransportu.ToString(), zrodlo.SprawnoscRegulacjiIwykorzystania.ToString() });
				FormularzPomieszczenie.SprawdzSprawnosciNFOS(lvi, zrodlo, Program.certyfikat.budynek.KlasaWgNfos, true);
				lv.Items.Add(lvi);
			}
		}

		void lokal_InstalacjaCWUChanged(object sender, EventArgs e)
		{
			this.TB_OpisCWU.Text = (sender as Lokal).InstalacjaCWU;
		}

		void lokal_ZuzycieCWUChanged(object sender, EventArgs e)
		{
			this.TB_ZuzycieCWU.Text = (sender as Lokal).ZuzycieCWU;
		}

		void lokal_LiczbaOsobChanged(object sender, EventArgs e)
		{
			this.TB_LiczbaJO.Text = (sender as Lokal).LiczbaOsob;
		}

		void lokal_PoliczJOzPowUzChanged(object sender, EventArgs e)
		{
			// When persons are computed from usable area, the direct count controls are disabled
			// and the area-share controls enabled, and the reverse when unchecked; exactly one
			// group is active.
			this.CHB_PoliczJOzUdzialu.Checked = (sender as Lokal).PoliczJOzPowUz;
			this.L_LiczbaJO.Enabled = !CHB_PoliczJOzUdzialu.Checked;
			this.TB_LiczbaJO.Enabled = !CHB_PoliczJOzUdzialu.Checked;
			this.B_LiczbaJO.Enabled = !CHB_PoliczJOzUdzialu.Checked;
			this.L_UdzialPowUzNaJO.Enabled = CHB_PoliczJOzUdzialu.Checked;
			this.TB_UdzialPowUzNaJO.Enabled = CHB_PoliczJOzUdzialu.Checked;
			this.L_UdzialPowUzNaJO_J.Enabled = CHB_PoliczJOzUdzialu.Checked;
			this.B_UdzialPowUzNaJO.Enabled = CHB_PoliczJOzUdzialu.Checked;
		}

		void lokal_UdzialPowUzNaOsobeChanged(object sender, EventArgs e)
		{
			// Shows the area per person used when CHB_PoliczJOzUdzialu is checked.
			this.TB_UdzialPowUzNaJO.Text = (sender as Lokal).UdzialPowUzNaOsobe;
		}

		void lokal_CzasUzytkowaniaChanged(object sender, EventArgs e)
		{
			this.TB_CzasUzytkowania.Text = (sender as Lokal).CzasUzytkowania;
		}

		void lokal_CzasNagrzewaniaCWUChanged(object sender, EventArgs e)
		{
			this.TB_CzasNagrzewania.Text = (sender as Lokal).CzasNagrzewaniaCWU;
		}

		void lokal_ZrodlaCieplaNaCWUChanged(object sender, EventArgs e)
		{
			// Built like the heating-source list, except that the last column holds the water
			// temperature instead of the regulation and use efficiency.
			ListView lv = LV_ZrodlaCieplaCWU;
			List<ZrodloCieplaNaCWU> lista = lokal.ZrodlaCieplaNaCWU;
			lv.Items.Clear();
			foreach (ZrodloCieplaNaCWU zrodlo in lista)
			{
				ListViewItem lvi = new ListViewItem(new string[] { zrodlo.NosnikEnergiiKoncowej, Math.Round(zrodlo.WspolczynnikNakladu_w_NUM, 2).ToString("0.00"), zrodlo.UdzialZrodla.ToString(), Math.Round((double)zrodlo.SprawnoscWytworzenia, 0).ToString(), zrodlo.SprawnosciObliczeniowe ? "oblicz." : zrodlo.SprawnoscAkumulacji.ToString(), zrodlo.SprawnosciObliczeniowe ? "oblicz." : zrodlo.SprawnoscTransportu.ToString(), zrodlo.TemperaturaWody.ToString() });
				FormularzPomieszczenie.SprawdzSprawnosciNFOS(lvi, zrodlo, Program.certyfikat.budynek.KlasaWgNfos, true);
				lv.Items.Add(lvi);
			}
		}

		void lokal_UrzadzeniaPomocniczeChanged(object sender, EventArgs e)
		{
			// Rebuilt from lokal.UrzadzeniaPomocnicze after a clear, one row per device: system,
			// name, energy carrier, factor, power and operating time.
			ListView lv = LV_UrzadzeniaPomocnicze;
			List<UrzadzeniePomocnicze> lista = lokal.UrzadzeniaPomocnicze;
			lv.Items.Clear();
			foreach (UrzadzeniePomocnicze urzadzenie in lista)
			{
				// Stays empty when the device runs for the whole season but its system is none of
				// the three names checked below, leaving that cell blank.
				string czas = string.Empty;
				if (urzadzenie.CzasDzialaniaDlugoscOkresuGrzewczego)
				{
					// System names are compared as exact strings, so a different spelling or case
					// falls through to an empty time.
					if (urzadzenie.WspomaganySystem == "c.o." || urzadzenie.WspomaganySystem == "wentylacja")
					{
						czas = "okres grzewczy";
					}
					else if (urzadzenie.WspomaganySystem == "chłodzenie")
					{
						czas = "okres chłodniczy";
					}
				}
				else
				{
					// Explicit hours are rounded to whole numbers, e.g. 1234.6 gives "1235 h/rok".
					czas = Math.Round(urzadzenie.CzasDzialania_tel_NUM, 0).ToString() + " h/rok";
				}
				// Power is shown with two decimals and a unit picked by MocWwatach, e.g. 15.5
				// gives "15.50 W" when true and "15.50 W/m²" when false.
				ListViewItem lvi = new ListViewItem(new string[] { urzadzenie.WspomaganySystem, urzadzenie.NazwaUrzadzenia, urzadzenie.NosnikEnergiiKoncowej, Math.Round(urzadzenie.WspolczynnikNakladu_w_NUM, 2).ToString("0.00"), Math.Round(urzadzenie.ZapotrzebowanieMocyElektr_qel_NUM, 2).ToString("0.00") + (urzadzenie.MocWwatach ? " W" : " W/m²"), czas });
				lv.Items.Add(lvi);
			}
		}

		void lokal_InstalacjaOswietleniaChanged(object sender, EventArgs e)
		{
			this.TB_OpisOswietlenia.Text = (sender as Lokal).InstalacjaOswietlenia;
		}
		#endregion
	}
}
