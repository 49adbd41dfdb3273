/*
 * Keeps the room form's controls in step with a Pomieszczenie model. Single-value handlers cast
 * the event sender to Pomieszczenie, copy one property into a control and sometimes switch group
 * boxes on or off depending on ventilation type and premises type. Collection handlers ignore the
 * sender, read the form's pomieszczenie field and rebuild a list view from scratch, colouring U or
 * psi values red or green against limits from the building class. The partition list's selection
 * drives the rebuild of the selected partition's thermal-bridge and opening lists.
 * OdsubskrybujSieOdWlasciwosci detaches the form's handlers from the model's events, and the paint
 * and resize handlers redraw background fills.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;

using O2S.Components.PDF4NET;
using O2S.Components.PDFRender4NET;

using ALLARA.Model;

namespace ALLARA.Widok
{
  public partial class FormularzPomieszczenie : Form, KlasaWidoku
  {
    // Metody klasy
    void pomieszczenie_RodzajBrudnegoChanged(object sender, EventArgs e)
    {
      CB_RodzajBrudnego.Text = ((Pomieszczenie)sender).RodzajBrudnego;
    }
    void pomieszczenie_WymaganaWymianaBrudnegoChanged(object sender, EventArgs e)
    {
      TB_WymaganaWymiana.Text = ((Pomieszczenie)sender).WymaganaWymianaBrudnego;
    }
    void pomieszczenie_LiczZwymianyNaOsobeChanged(object sender, EventArgs e)
    {
      // The checkbox always mirrors the model flag; the enablement logic below only runs for
      // heated non-residential premises.
      CHB_LiczZwymianyNaOsobe.Checked = ((Pomieszczenie)sender).LiczZwymianyNaOsobe;

      // The else has no braces and binds to the inner ventilation check. So for heated
      // non-residential premises with non-natural ventilation the per-person group is disabled,
      // while for every other premises type enablement is left as it was.
      if (typLokalu == TypyLokali.OgrzewanyNiemieszkalny)
        if (((Pomieszczenie)sender).RodzajWentylacji == "naturalna")
        {
          // The per-person group is usable only while per-person calculation is on; the
          // air-change-rate field is then switched off, so only one of the two inputs is active at
          // a time.
          GB_LiczZwymianyNaOsobe.Enabled = ((Pomieszczenie)sender).LiczZwymianyNaOsobe;
          // Reads the checkbox that was just set from the model, so it carries the same value as
          // LiczZwymianyNaOsobe.
          L_KrotnoscWymian.Enabled = !CHB_LiczZwymianyNaOsobe.Checked;
          TB_KrotnoscWymian.Enabled = !CHB_LiczZwymianyNaOsobe.Checked;
          // When wentylacjaWg12831 is false, the whole air-change-rate group is also disabled
          // while the room is marked dirty, whatever the per-person setting.
          if (!wentylacjaWg12831)
          {
            GB_KrotnoscWymian.Enabled = !CHB_PomieszczenieBrudne.Checked;
          }
        }
        else
          GB_LiczZwymianyNaOsobe.Enabled = false;
    }
    void pomieszczenie_WymianaNaOsobeChanged(object sender, EventArgs e)
    {
      TB_WymianaNaOsobe.Text = ((Pomieszczenie)sender).WymianaNaOsobe;
    }
    void pomieszczenie_LiczbaOsobChanged(object sender, EventArgs e)
    {
      // NumericUpDown.Value throws ArgumentOutOfRangeException when the model value lies outside
      // the control's Minimum and Maximum, so the model must stay within the designer-set range.
      NUD_LiczbaOsob.Value = ((Pomieszczenie)sender).LiczbaOsob;
    }
    void pomieszczenie_StrumienPowNawiewMechChanged(object sender, EventArgs e)
    {
      TB_StrumienPowNawiewanego.Text = ((Pomieszczenie)sender).StrumienPowNawiewMech;
    }
    void pomieszczenie_StrumienPowWywiewMechChanged(object sender, EventArgs e)
    {
      TB_StrumienPowWywiewanego.Text = ((Pomieszczenie)sender).StrumienPowWywiewMech;
    }
    void pomieszczenie_ObecnoscUrzadzenDoOdzyskuCieplaChanged(object sender, EventArgs e)
    {
      CHB_UrzadzeniaDoOdzyskuCiepla.Checked = ((Pomieszczenie)sender).ObecnoscUrzadzenDoOdzyskuCiepla;
      // Heat recovery settings can only be edited for the two mechanical supply-and-exhaust
      // variants, matched by exact string comparison. Any other ventilation text, including a
      // different spelling, disables the group even if heat recovery is flagged present.
      if (((Pomieszczenie)sender).RodzajWentylacji == "mechaniczna nawiewno-wywiewna" || ((Pomieszczenie)sender).RodzajWentylacji == "mechaniczna nawiewno-wywiewna działająca okresowo")
        GB_UrzadzeniaDoOdzyskuCiepla.Enabled = ((Pomieszczenie)sender).ObecnoscUrzadzenDoOdzyskuCiepla;
      else
        GB_UrzadzeniaDoOdzyskuCiepla.Enabled = false;
    }
    void pomieszczenie_SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewChanged(object sender, EventArgs e)
    {
      // As with the other NumericUpDown controls, an out-of-range model value throws here instead
      // of being clamped.
      NUD_SkutecznoscWymiennika.Value = ((Pomieszczenie)sender).SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew;
    }
    void pomieszczenie_SkutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiewChanged(object sender, EventArgs e)
    {
      NUD_TemperaturowaSprawnoscOdzysku.Value = ((Pomieszczenie)sender).SkutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiew;
      // AktualizujMinTempSprOdzysku runs after the control has been updated, and the ground
      // exchanger handler below calls it too, so it runs whenever either of these two efficiencies
      // changes.
      AktualizujMinTempSprOdzysku();
    }
    void pomieszczenie_SkutecznoscGruntowegoPowWymCieplaChanged(object sender, EventArgs e)
    {
      NUD_SkutecznoscGruntowegoWymiennika.Value = ((Pomieszczenie)sender).SkutecznoscGruntowegoPowWymCiepla;
      AktualizujMinTempSprOdzysku();
    }
    void pomieszczenie_UdzialCzasuWlaczeniaWentylatorowChanged(object sender, EventArgs e)
    {
      TB_UdzialCzasuWlaczeniaWent.Text = ((Pomieszczenie)sender).UdzialCzasuWlaczeniaWentylatorow;
    }
    void pomieszczenie_StrumienPowPrzezKanalyChanged(object sender, EventArgs e)
    {
      TB_StrumienPowPrzezKanaly.Text = ((Pomieszczenie)sender).StrumienPowPrzezKanaly;
    }
    void pomieszczenie_IndywidualneZrodlaCieplaNaWentChanged(object sender, EventArgs e)
    {
      CHB_IndywidualneZrodlaCieplaNaWent.Checked = ((Pomieszczenie)sender).IndywidualneZrodlaCieplaNaWent;
      // The heat source group follows the individual-sources flag, so the list of ventilation heat
      // sources can only be used while that flag is set.
      GB_ZrodlaCieplaWent.Enabled = ((Pomieszczenie)sender).IndywidualneZrodlaCieplaNaWent;
    }
    void pomieszczenie_ZrodlaCieplaNaWentChanged(object sender, EventArgs e)
    {
      ListView lV_ZrodlaCieplaWent = LV_ZrodlaCieplaWent;
      // Reads the form's pomieszczenie field rather than the sender, so this handler only shows
      // correct data if the event comes from the same object the form is bound to.
      List<ZrodloCieplaNaCOlubWent> zrodlaCieplaNaWent = pomieszczenie.ZrodlaCieplaNaWent;

      // The list is rebuilt in full on every change, so row i always matches element i of
      // ZrodlaCieplaNaWent and no stale rows survive a removal.
      lV_ZrodlaCieplaWent.Items.Clear();
      ListViewItem lViZrodlaCieplaWent;
      foreach (ZrodloCieplaNaCOlubWent zCWent in zrodlaCieplaNaWent)
      {
        // The input-energy coefficient is rounded to two places, for example 1.1 shows as "1.10",
        // while production efficiency is rounded to a whole number with no fixed format. When
        // SprawnosciObliczeniowe is set, the accumulation and transport columns show "oblicz."
        // instead of numbers.
        lViZrodlaCieplaWent = new ListViewItem(new string[] {
                    zCWent.Nazwa,
                    zCWent.NosnikEnergiiKoncowej,
                    Math.Round(zCWent.WspolczynnikNakladu_w_NUM,2).ToString("0.00"),
                    zCWent.UdzialZrodla.ToString(),
                    Math.Round(zCWent.SprawnoscWytworzenia,0).ToString(),
                    zCWent.SprawnosciObliczeniowe ? "oblicz." : zCWent.SprawnoscAkumulacji.ToString(),
                    zCWent.SprawnosciObliczeniowe ? "oblicz." : zCWent.SprawnoscTransportu.ToString(),
                    zCWent.SprawnoscRegulacjiIwykorzystania.ToString()
                });
        // SprawdzSprawnosciNFOS receives the row before it is added to the list, together with the
        // source and the form's klasaBudynku, so any styling it applies is in place when the row
        // appears.
        SprawdzSprawnosciNFOS(lViZrodlaCieplaWent, zCWent, klasaBudynku, false);
        lV_ZrodlaCieplaWent.Items.Add(lViZrodlaCieplaWent);
      }
    }
    void pomieszczenie_OdcinkiSieciChanged(object sender, EventArgs e)
    {
      ListView lV_OdcinkiSieci = LV_OdcinkiSieci;
      List<OdcinekSieci> odcinkiSieci = pomieszczenie.OdcinkiSieci;

      lV_OdcinkiSieci.Items.Clear();
      ListViewItem lViOdcinekSieci;
      // The first column holds a 1-based ordinal made only for display; it is not stored in the
      // model and is renumbered on every rebuild.
      int numerSeryjny = 1;
      foreach (OdcinekSieci oSieci in odcinkiSieci)
      {
        lViOdcinekSieci = new ListViewItem(new string[] {
                    numerSeryjny.ToString(),
                    oSieci.Opis,
                    Math.Round(oSieci.Dlugosc_NUM,2).ToString("0.00"),
                    Math.Round(oSieci.StratyCiepla_NUM,2).ToString("0.00"),
                    oSieci.ZrodloCiepla
                  });
        lV_OdcinkiSieci.Items.Add(lViOdcinekSieci);
        numerSeryjny++;
      }
    }
    void pomieszczenie_ElementyPojemnoscioweChanged(object sender, EventArgs e)
    {
      ListView lV_ElementyPojemnosciowe = LV_ElementyPojemnosciowe;
      List<ElementPojemnosciowy> elementyPojemnosciowe = pomieszczenie.ElementyPojemnosciowe;

      lV_ElementyPojemnosciowe.Items.Clear();
      ListViewItem lViElementPojemnosciowy;
      // This ordinal counter also starts at 1 and only numbers the rows on screen.
      int numerSeryjny = 1;
      foreach (ElementPojemnosciowy ePojemnosciowy in elementyPojemnosciowe)
      {
        lViElementPojemnosciowy = new ListViewItem(new string[] {
                    numerSeryjny.ToString(),
                    ePojemnosciowy.Opis,
                    Math.Round(ePojemnosciowy.Pojemnosc_NUM,2).ToString("0.00"),
                    Math.Round(ePojemnosciowy.StratyCiepla_NUM,2).ToString("0.00"),
                    ePojemnosciowy.ZrodloCiepla
                  });
        lV_ElementyPojemnosciowe.Items.Add(lViElementPojemnosciowy);
        numerSeryjny++;
      }
    }

    void pomieszczenie_PrzegrodyChanged(object sender, EventArgs e)
    {
      ListView lV_Przegrody = LV_Przegrody;
      List<Przegroda> przegrody = pomieszczenie.Przegrody;

      lV_Przegrody.Items.Clear();
      ListViewItem lVPrzegroda;
      string orientacja;
      KlasaBudynkuNFOS kBN;
      decimal Umax;
      foreach (Przegroda przegroda in przegrody)
      {
        // Partitions other than external walls, roofs and flat roofs have no meaningful
        // orientation, so they show "-".
        orientacja = "-";
        if (
               przegroda.RodzajPrzegrody == RodzajePrzegrod.ScianaZewnetrzna
            || przegroda.RodzajPrzegrody == RodzajePrzegrod.Dach
            || przegroda.RodzajPrzegrody == RodzajePrzegrod.Stropodach
        )
        {
          orientacja = przegroda.Orientacja;
          // A roof or flat roof marked Plaska shows "płaska" instead of its stored orientation.
          // External walls always show the stored orientation.
          if (
                 przegroda.RodzajPrzegrody == RodzajePrzegrod.Dach
              || przegroda.RodzajPrzegrody == RodzajePrzegrod.Stropodach
          )
            if (przegroda.Plaska)
              orientacja = "płaska";
        }
        // Columns are name, type text, area to two places, U to three places and orientation. The
        // colouring below relies on index 3 being the U column.
        lVPrzegroda = new ListViewItem(new string[] {
                    przegroda.Nazwa,
                    Program.RodzajPrzegrodyLiteralNaNapis(przegroda.RodzajPrzegrody),
                    Math.Round(przegroda.Powierzchnia_NUM,2).ToString("0.00"),
                    Math.Round(przegroda.WspU,3).ToString("0.000"),
                    orientacja
                });

        // Graficzne oznaczenie niespelnionych wymagań WT2017
        kBN = (typLokalu==TypyLokali.NieogrzewanyNiemieszkalny) ? KlasaBudynkuNFOS.Nieokreslona : Program.certyfikat.budynek.KlasaWgNfos;
        // Unheated non-residential premises never get colouring because their class is forced to
        // Nieokreslona. For every other type, the building class, the residential building kind
        // and the climate zone must all be set before a limit is looked up.
        if (kBN != KlasaBudynkuNFOS.Nieokreslona)
          if (Program.certyfikat.budynek.RodzajBudynkuMieszkalnegoNfos != RodzajBudynkuMieszkalnegoNFOS.Nieokreslony)
            if (Program.certyfikat.srodowisko.StrefaKlimatyczna != StrefyKlimatyczne.Nieokreslona)
            {
              // The limit depends on the partition's own type and Sasiedztwo as well as on
              // building-wide settings, so partitions of the same room can have different limits.
              Umax = FormularzPrzegroda.Umax(kBN, Program.certyfikat.budynek.RodzajBudynkuMieszkalnegoNfos, Program.certyfikat.srodowisko.StrefaKlimatyczna, przegroda.RodzajPrzegrody, przegroda.Sasiedztwo);
              // Without turning off UseItemStyleForSubItems, WinForms ignores per-subitem colours
              // and draws every cell with the item's style.
              lVPrzegroda.UseItemStyleForSubItems = false;
              // Only values strictly above the limit are red. With Umax = 0.20, U = 0.20 is green
              // and U = 0.201 is red. The comparison uses the unrounded U, not the three-place
              // value shown.
              if (przegroda.WspU > Umax)
                lVPrzegroda.SubItems[3].ForeColor = Color.Red;
              else
                lVPrzegroda.SubItems[3].ForeColor = Color.Green;
            }

        lV_Przegrody.Items.Add(lVPrzegroda);
      }
    }

    /// <summary>
    /// Each line removes a handler by building a new delegate. Delegate removal matches on target
    /// and method, so it removes the handler added earlier, and it does nothing if that handler is
    /// not subscribed. Until this runs, the model's events keep a reference to the form and keep
    /// writing into its controls.
    /// </summary>
    public void OdsubskrybujSieOdWlasciwosci()
    {
      pomieszczenie.NazwaChanged -= new Pomieszczenie.NazwaDelegate(pomieszczenie_NazwaChanged);
      pomieszczenie.PrzeznaczenieChanged -= new Pomieszczenie.PrzeznaczenieDelegate(pomieszczenie_PrzeznaczenieChanged);
      pomieszczenie.StrumienPow_Vue_RecznyChanged -= new Pomieszczenie.StrumienPow_Vue_RecznyDelegate(pomieszczenie_StrumienPow_Vue_RecznyChanged);
      pomieszczenie.StrumienPow_VueChanged -= new Pomieszczenie.StrumienPow_VueDelegate(pomieszczenie_StrumienPow_VueChanged);
      pomieszczenie.UmownaKrotnoscWymianyPow_nueChanged -= new Pomieszczenie.UmownaKrotnoscWymianyPow_nueDelegate(pomieszczenie_UmownaKrotnoscWymianyPow_nueChanged);
      pomieszczenie.StrumienPow_ViuChanged -= new Pomieszczenie.StrumienPow_ViuDelegate(pomieszczenie_StrumienPow_ViuChanged);
      pomieszczenie.RodzajWentylacjiChanged -= new Pomieszczenie.RodzajWentylacjiDelegate(pomieszczenie_RodzajWentylacjiChanged);
      pomieszczenie.TemperaturaWewnetrznaChanged -= new Pomieszczenie.TemperaturaWewnetrznaDelegate(pomieszczenie_TemperaturaWewnetrznaChanged);
      pomieszczenie.TemperaturaWewnetrznaChlodzenieChanged -= new Pomieszczenie.TemperaturaWewnetrznaChlodzenieDelegate(pomieszczenie_TemperaturaWewnetrznaChlodzenieChanged);
      pomieszczenie.IloscOdslonietychOtworowChanged -= new Pomieszczenie.IloscOdslonietychOtworowDelegate(pomieszczenie_IloscOdslonietychOtworowChanged);
      pomieszczenie.CzasNagrzewaniaCOChanged -= new Pomieszczenie.CzasNagrzewaniaCODelegate(pomieszczenie_CzasNagrzewaniaCOChanged);
      pomieszczenie.WymiarAChanged -= new Pomieszczenie.WymiarADelegate(pomieszczenie_WymiarAChanged);
      pomieszczenie.WymiarBChanged -= new Pomieszczenie.WymiarBDelegate(pomieszczenie_WymiarBChanged);
      pomieszczenie.WysokoscChanged -= new Pomieszczenie.WysokoscDelegate(pomieszczenie_WysokoscChanged);
      pomieszczenie.PowierzchniaChanged -= new Pomieszczenie.PowierzchniaDelegate(pomieszczenie_PowierzchniaChanged);
      pomieszczenie.KubaturaChanged -= new Pomieszczenie.KubaturaDelegate(pomieszczenie_KubaturaChanged);
      pomieszczenie.IndywidualneZrodlaCieplaNaCOChanged -= new Pomieszczenie.IndywidualneZrodlaCieplaNaCODelegate(pomieszczenie_IndywidualneZrodlaCieplaNaCOChanged);
      pomieszczenie.ZrodlaCieplaNaCOChanged -= new Pomieszczenie.ZrodlaCieplaNaCODelegate(pomieszczenie_ZrodlaCieplaNaCOChanged);
      pomieszczenie.OgrzewanieInneNizWlokaluChanged -= new Pomieszczenie.OgrzewanieInneNizWlokaluDelegate(pomieszczenie_OgrzewanieInneNizWlokaluChanged);
      pomieszczenie.SposobOgrzewaniaChanged -= new Pomieszczenie.SposobOgrzewaniaDelegate(pomieszczenie_SposobOgrzewaniaChanged);
      pomieszczenie.ZrodlaChloduChanged -= new Pomieszczenie.ZrodlaChloduDelegate(pomieszczenie_ZrodlaChloduChanged);
      pomieszczenie.PrzerwyWogrzewaniuChanged -= new Pomieszczenie.PrzerwyWogrzewaniuDelegate(pomieszczenie_PrzerwyWogrzewaniuChanged);
      pomieszczenie.PrzerwyWchlodzeniuChanged -= new Pomieszczenie.PrzerwyWchlodzeniuDelegate(pomieszczenie_PrzerwyWchlodzeniuChanged);
      pomieszczenie.TrybWewnetrznychZyskowChanged -= new Pomieszczenie.TrybWewnetrznychZyskowDelegate(pomieszczenie_TrybWewnetrznychZyskowChanged);
      pomieszczenie.MocWewnetrznychZyskowChanged -= new Pomieszczenie.MocWewnetrznychZyskowDelegate(pomieszczenie_MocWewnetrznychZyskowChanged);
      pomieszczenie.ZyskiMieszkancyChanged -= new Pomieszczenie.ZyskiMieszkancyDelegate(pomieszczenie_ZyskiMieszkancyChanged);
      pomieszczenie.ZyskiCWUChanged -= new Pomieszczenie.ZyskiCWUDelegate(pomieszczenie_ZyskiCWUChanged);
      pomieszczenie.ZyskiGotowanieChanged -= new Pomieszczenie.ZyskiGotowanieDelegate(pomieszczenie_ZyskiGotowanieChanged);
      pomieszczenie.ZyskiOswietlenieChanged -= new Pomieszczenie.ZyskiOswietlenieDelegate(pomieszczenie_ZyskiOswietlenieChanged);
      pomieszczenie.ZyskiUrzadzeniaElektrChanged -= new Pomieszczenie.ZyskiUrzadzeniaElektrDelegate(pomieszczenie_ZyskiUrzadzeniaElektrChanged);
      pomieszczenie.ZrodlaZyskowCieplaChanged -= new Pomieszczenie.ZrodlaZyskowCieplaDelegate(pomieszczenie_ZrodlaZyskowCieplaChanged);
      pomieszczenie.CzyParametryOswietleniaWspolneDlaLokaluChanged -= new Pomieszczenie.CzyParametryOswietleniaWspolneDlaLokaluDelegate(pomieszczenie_CzyParametryOswietleniaWspolneDlaLokaluChanged);
      pomieszczenie.CzyParametryOswietleniaZzyskowChanged -= new Pomieszczenie.CzyParametryOswietleniaZzyskowDelegate(pomieszczenie_CzyParametryOswietleniaZzyskowChanged);
      pomieszczenie.MocOswietlenia_PNChanged -= new Pomieszczenie.MocOswietlenia_PNDelegate(pomieszczenie_MocOswietlenia_PNChanged);
      pomieszczenie.CzasUzytkowanaOswietleniaDzien_tDChanged -= new Pomieszczenie.CzasUzytkowanaOswietleniaDzien_tDDelegate(pomieszczenie_CzasUzytkowanaOswietleniaDzien_tDChanged);
      pomieszczenie.CzasUzytkowanaOswietleniaNoc_tNChanged -= new Pomieszczenie.CzasUzytkowanaOswietleniaNoc_tNDelegate(pomieszczenie_CzasUzytkowanaOswietleniaNoc_tNChanged);
      pomieszczenie.WspUtrzymaniaPoziomuNatezeniaOswietlenia_MFChanged -= new Pomieszczenie.WspUtrzymaniaPoziomuNatezeniaOswietlenia_MFDelegate(pomieszczenie_WspUtrzymaniaPoziomuNatezeniaOswietlenia_MFChanged);
      pomieszczenie.WspNieobecnoscUzytkownikow_FOChanged -= new Pomieszczenie.WspNieobecnoscUzytkownikow_FODelegate(pomieszczenie_WspNieobecnoscUzytkownikow_FOChanged);
      pomieszczenie.WspWykorzystanieSwiatlaDziennego_FDChanged -= new Pomieszczenie.WspWykorzystanieSwiatlaDziennego_FDDelegate(pomieszczenie_WspWykorzystanieSwiatlaDziennego_FDChanged);
      pomieszczenie.KrotnoscWymianChanged -= new Pomieszczenie.KrotnoscWymianDelegate(pomieszczenie_KrotnoscWymianChanged);
      pomieszczenie.KrotnoscWymianMocChanged -= new Pomieszczenie.KrotnoscWymianMocDelegate(pomieszczenie_KrotnoscWymianMocChanged);
      pomieszczenie.BrudneChanged -= new Pomieszczenie.BrudneDelegate(pomieszczenie_BrudneChanged);
      pomieszczenie.RodzajBrudnegoChanged -= new Pomieszczenie.RodzajBrudnegoDelegate(pomieszczenie_RodzajBrudnegoChanged);
      pomieszczenie.WymaganaWymianaBrudnegoChanged -= new Pomieszczenie.WymaganaWymianaBrudnegoDelegate(pomieszczenie_WymaganaWymianaBrudnegoChanged);
      pomieszczenie.LiczZwymianyNaOsobeChanged -= new Pomieszczenie.LiczZwymianyNaOsobeDelegate(pomieszczenie_LiczZwymianyNaOsobeChanged);
      pomieszczenie.WymianaNaOsobeChanged -= new Pomieszczenie.WymianaNaOsobeDelegate(pomieszczenie_WymianaNaOsobeChanged);
      pomieszczenie.LiczbaOsobChanged -= new Pomieszczenie.LiczbaOsobDelegate(pomieszczenie_LiczbaOsobChanged);
      pomieszczenie.StrumienPowNawiewMechChanged -= new Pomieszczenie.StrumienPowNawiewMechDelegate(pomieszczenie_StrumienPowNawiewMechChanged);
      pomieszczenie.StrumienPowWywiewMechChanged -= new Pomieszczenie.StrumienPowWywiewMechDelegate(pomieszczenie_StrumienPowWywiewMechChanged);
      pomieszczenie.ObecnoscUrzadzenDoOdzyskuCieplaChanged -= new Pomieszczenie.ObecnoscUrzadzenDoOdzyskuCieplaDelegate(pomieszczenie_ObecnoscUrzadzenDoOdzyskuCieplaChanged);
      pomieszczenie.SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewChanged -= new Pomieszczenie.SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewDelegate(pomieszczenie_SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewChanged);
      pomieszczenie.SkutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiewChanged -= new Pomieszczenie.SkutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiewDelegate(pomieszczenie_SkutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiewChanged);
      pomieszczenie.SkutecznoscGruntowegoPowWymCieplaChanged -= new Pomieszczenie.SkutecznoscGruntowegoPowWymCieplaDelegate(pomieszczenie_SkutecznoscGruntowegoPowWymCieplaChanged);
      pomieszczenie.UdzialCzasuWlaczeniaWentylatorowChanged -= new Pomieszczenie.UdzialCzasuWlaczeniaWentylatorowDelegate(pomieszczenie_UdzialCzasuWlaczeniaWentylatorowChanged);
      pomieszczenie.StrumienPowPrzezKanalyChanged -= new Pomieszczenie.StrumienPowPrzezKanalyDelegate(pomieszczenie_StrumienPowPrzezKanalyChanged);
      pomieszczenie.IndywidualneZrodlaCieplaNaWentChanged -= new Pomieszczenie.IndywidualneZrodlaCieplaNaWentDelegate(pomieszczenie_IndywidualneZrodlaCieplaNaWentChanged);
      pomieszczenie.ZrodlaCieplaNaWentChanged -= new Pomieszczenie.ZrodlaCieplaNaWentDelegate(pomieszczenie_ZrodlaCieplaNaWentChanged);
      pomieszczenie.OdcinkiSieciChanged -= new Pomieszczenie.OdcinkiSieciDelegate(pomieszczenie_OdcinkiSieciChanged);
      pomieszczenie.ElementyPojemnoscioweChanged -= new Pomieszczenie.ElementyPojemnoscioweDelegate(pomieszczenie_ElementyPojemnoscioweChanged);
      pomieszczenie.PrzegrodyChanged -= new Pomieszczenie.PrzegrodyDelegate(pomieszczenie_PrzegrodyChanged);
    }

    // Definicja eventow okna Formularza Lokal
    private void FormularzLokal_Paint(object sender, PaintEventArgs e)
    {
      // The rectangle covers the full outer size of the form. Painting is clipped to the client
      // area, so the whole visible background gets the solid colour.
      Rectangle rect = new Rectangle(0, 0, ((Form)sender).Width, ((Form)sender).Height);
      System.Drawing.Brush brush = new SolidBrush(Color.FromArgb(150, 173, 189));
      e.Graphics.FillRectangle(brush, rect);
    }
    /// <summary>
    /// Invalidating on resize forces a full repaint, so areas uncovered by resizing also get the
    /// background fill.
    /// </summary>
    private void FormularzLokal_Resize(object sender, EventArgs e)
    {
      ((Form)sender).Invalidate();
    }

    // Definicja eventow paska statusu
    private void SS_PasekStatusu_Paint(object sender, PaintEventArgs e)
    {
      Rectangle rect = new Rectangle(0, 0, ((StatusStrip)sender).Width, ((StatusStrip)sender).Height);
      // The vertical gradient runs from the lighter colour at the top to the form's background
      // colour at the bottom, so the status bar blends into the form above it.
      System.Drawing.Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
      e.Graphics.FillRectangle(brush, rect);
    }
    private void SS_PasekStatusu_Resize(object sender, EventArgs e)
    {
      ((StatusStrip)sender).Invalidate();
    }

    // Definicja eventow panelu OK i Anuluj formularza
    private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
    {
      Rectangle rect = new Rectangle(0, 0, ((Panel)sender).Width, ((Panel)sender).Height);
      // The same two colours in reverse order: the panel starts in the form colour at the top and
      // lightens toward the bottom, the opposite of the status bar.
      System.Drawing.Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.FromArgb(150, 173, 189), Color.FromArgb(223, 230, 235), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
      e.Graphics.FillRectangle(brush, rect);
    }
    private void P_OKanuluj_Resize(object sender, EventArgs e)
    {
      ((Panel)sender).Invalidate();
    }

    /// <summary>
    /// A new partition selection rebuilds both of its dependent lists, thermal bridges and
    /// openings, before OdswiezListeMLO runs. Clearing the openings list also clears its selection.
    /// </summary>
    private void LV_Przegrody_SelectedIndexChanged(object sender, EventArgs e)
    {
      OdswiezListeMLP();
      OdswiezListeOtworow();
      OdswiezListeMLO();
    }
    /// <summary>
    /// Selecting a different opening leaves the partition-level lists alone and only calls
    /// OdswiezListeMLO.
    /// </summary>
    private void LV_OtworyPrzegrody_SelectedIndexChanged(object sender, EventArgs e)
    {
      OdswiezListeMLO();
    }

    internal void OdswiezListeMLP()
    {
      // Clearing first means that with no selection, or with several partitions selected, the
      // bridge list stays empty.
      LV_MostkiLiniowePrzegrody.Items.Clear();
      // Exactly one selected row is required. Its index is used directly in
      // pomieszczenie.Przegrody, which works because pomieszczenie_PrzegrodyChanged adds rows in
      // the same order as the model list.
      if (LV_Przegrody.SelectedIndices.Count == 1)
      {
        int nrPrzegrody = LV_Przegrody.SelectedIndices[0];
        Przegroda przegroda = pomieszczenie.Przegrody[nrPrzegrody];

        ListView lV_MostkiLiniowePrzegrody = LV_MostkiLiniowePrzegrody;
        List<MostekLiniowy> mostkiLiniowe = przegroda.MostkiLiniowe;

        lV_MostkiLiniowePrzegrody.Items.Clear();
        ListViewItem lViMostekLiniowy;
        KlasaBudynkuNFOS kBN;
        decimal psiMax;
        foreach (MostekLiniowy mLiniowy in mostkiLiniowe)
        {
          // The psi value is computed from the partition's U through WspPsi, so changing that U
          // changes the bridge values shown here. The same call is repeated below for the limit
          // check.
          lViMostekLiniowy = new ListViewItem(new string[] {
                        mLiniowy.NazwaNapis,
                        mLiniowy.Typ,
                        Math.Round(mLiniowy.WspPsi(przegroda.WspU),3).ToString("0.000"),
                        Math.Round(mLiniowy.Dlugosc_NUM,2).ToString("0.00"),
                        mLiniowy.Udzial.ToString()
                    });
          // Graficzne oznaczenie niespelnionych wymagań WT2017
          kBN = (typLokalu == TypyLokali.NieogrzewanyNiemieszkalny) ? KlasaBudynkuNFOS.Nieokreslona : Program.certyfikat.budynek.KlasaWgNfos;
          // Unlike partitions and openings, bridges only need a known building class. PsiMax takes
          // that class and whether the bridge is a balcony bridge, not the climate zone or
          // residential kind.
          if (kBN != KlasaBudynkuNFOS.Nieokreslona)
          {
            psiMax = FormularzMostekLiniowy.PsiMax(kBN, mLiniowy.CzyMostekBalkonowy);
            lViMostekLiniowy.UseItemStyleForSubItems = false;
            // Strictly above the limit is red and equal is green. Subitem 2 is the psi column,
            // compared unrounded.
            if (mLiniowy.WspPsi(przegroda.WspU) > psiMax)
              lViMostekLiniowy.SubItems[2].ForeColor = Color.Red;
            else
              lViMostekLiniowy.SubItems[2].ForeColor = Color.Green;
          }
          lV_MostkiLiniowePrzegrody.Items.Add(lViMostekLiniowy);
        }
      }
    }
    internal void OdswiezListeOtworow()
    {
      LV_OtworyPrzegrody.Items.Clear();
      // Same selection rule as the bridge list: with no single selected partition, the openings
      // list is left empty.
      if (LV_Przegrody.SelectedIndices.Count == 1)
      {
        int nrPrzegrody = LV_Przegrody.SelectedIndices[0];
        Przegroda przegroda = pomieszczenie.Przegrody[nrPrzegrody];

        ListView lV_OtworyPrzegrody = LV_OtworyPrzegrody;
        List<Otwor> otwory = przegroda.Otwory;

        lV_OtworyPrzegrody.Items.Clear();
        ListViewItem lViOtwor;
        KlasaBudynkuNFOS kBN;
        decimal Umax;
        foreach (Otwor otwor in otwory)
        {
          // Columns are name, U, g, area, glazed share and count. The colouring below targets
          // subitem 1, the U column.
          lViOtwor = new ListViewItem(new string[] 
          {
            otwor.Nazwa,
            Math.Round(otwor.WspU_NUM,2).ToString("0.00"),
            Math.Round(otwor.Wsp_g_NUM,2).ToString("0.00"),
            Math.Round(otwor.Powierzchnia_NUM,2).ToString("0.00"),
            otwor.UdzialPowierzchniSzklonej.ToString(),
            otwor.Ilosc.ToString()
          });
          // Graficzne oznaczenie niespelnionych wymagań WT2017
          kBN = (typLokalu == TypyLokali.NieogrzewanyNiemieszkalny) ? KlasaBudynkuNFOS.Nieokreslona : Program.certyfikat.budynek.KlasaWgNfos;
          // The same three building-wide settings as for partitions must be known before an
          // opening is coloured.
          if (kBN != KlasaBudynkuNFOS.Nieokreslona)
            if (Program.certyfikat.budynek.RodzajBudynkuMieszkalnegoNfos != RodzajBudynkuMieszkalnegoNFOS.Nieokreslony)
              if (Program.certyfikat.srodowisko.StrefaKlimatyczna != StrefyKlimatyczne.Nieokreslona)
              {
                // The limit for an opening depends on the building settings and on whether it is
                // an external or garage door, not on its partition.
                Umax = FormularzOtwor.Umax(kBN, Program.certyfikat.budynek.RodzajBudynkuMieszkalnegoNfos, Program.certyfikat.srodowisko.StrefaKlimatyczna, otwor.CzyDrzwiZewnetrzneLubGarazowe);
                lViOtwor.UseItemStyleForSubItems = false;
                // A U of exactly zero is marked red along with any U above the limit. With Umax =
                // 1.3, values of 1.5 and 0 are red while 1.3 and 0.9 are green.
                if (otwor.WspU_NUM.Equals(0m) || (otwor.WspU_NUM > Umax))
                  lViOtwor.SubItems[1].ForeColor = Color.Red;
                else
                  lViOtwor.SubItems[1].ForeColor = Color.Green;
              }
          lV_OtworyPrzegrody.Items.Add(lViOtwor);
        }
      }
    }
  }
}
