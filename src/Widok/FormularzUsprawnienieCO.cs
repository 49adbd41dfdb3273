/*
 * Shows and edits one heating-system improvement: its name and description, the heat sources after
 * modernisation, the cost estimate, existing and new heating breaks, and which sources are
 * assigned to each heated unit and room. The constructor lists only heated units and caches their
 * room names. ZasubskrybujSieNaWlasciwosci must run before any Odswiez method, because those
 * methods read the model it stores. Model change events are routed to Odswiez methods, and each
 * one clears its list view and rebuilds it from a model list. The per-unit and per-room lists
 * filter the shared ZrodlaCiepla collection by path kind and by the unit name in the second column
 * of LV_Lokale.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace ALLARA.Widok
{
  public partial class FormularzUsprawnienieCO : Form,KlasaWidoku
  {
 
    #region Pola
    /// <summary>
    /// Set only by ZasubskrybujSieNaWlasciwosci; every refresh method dereferences it, so it is
    /// null until that call.
    /// </summary>
    private Model.UsprawnienieCO usprawnienie;
    /// <summary>
    /// Unit and room name pairs for heated units only, filled once in the constructor.
    /// OdswiezPomieszczenia matches on the unit name alone, so two units with the same name would
    /// show their rooms together.
    /// </summary>
    private List<PomieszczenieLokalu> pomieszczeniaLokali = new List<PomieszczenieLokalu>();
    #endregion
    #region Konstruktory

    public FormularzUsprawnienieCO(List<ALLARA.Model.Lokal> lokale)
    {
      InitializeComponent();
      // Pins the window to its designed size so it cannot be enlarged.
      this.MaximumSize = this.Size;
      this.Text = Stale.NazwaProgramu + " - ulepszenie systemu grzewczego";
      ListViewItem lvi;
      foreach (ALLARA.Model.Lokal l in lokale)
      {
        if (l.CzyLokalOgrzewany == true)
        {
            // Column 0 is "P" or "D", depending on the certificate's check of the unit name.
            // Column 1 holds the unit name, which the Odswiez methods read back as
            // SubItems[1].Text to match source paths and rooms.
            lvi = new ListViewItem(new string[] {(Program.k_CertyfikatEnergetyczny.CzyLokalWpodstawowejCzesciBudynku(l.NazwaLokalu) ? "P" : "D"),l.NazwaLokalu });
            LV_Lokale.Items.Add(lvi);
          // Rooms are cached only inside the heated-unit branch, so the room list stays consistent
          // with LV_Lokale.
          foreach (ALLARA.Model.Pomieszczenie p in l.Pomieszczenia)
          {
            pomieszczeniaLokali.Add(new PomieszczenieLokalu(l.NazwaLokalu, p.Nazwa));
          }
        }
      }

      // Centres the temperature column and the twelve month checkbox columns C_1..C_12. The unit
      // and room name columns at indexes 0 and 1 keep their default alignment.
      foreach (DataGridViewColumn c in DGV_PomieszczeniaZprzerwami.Columns)
      {
        if (DGV_PomieszczeniaZprzerwami.Columns.IndexOf(c) >= 2)
        {
          c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
          c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

      }
      
    }


    #endregion
    #region Metody interfejsu KlasaWidoku
    /// <summary>
    /// Intentionally empty; this form has nothing to re-create for the interface.
    /// </summary>
    public void ReinicjalizujKomponenty()
    {
    }
    #endregion
    #region Subskrypcje

    public void ZasubskrybujSieNaWlasciwosci(ALLARA.Model.KlasaModelu obiektModelu)
    {
      // Direct cast, so any model object other than UsprawnienieCO throws InvalidCastException.
      // Every handler added below has a matching removal in OdsubskrybujSieOdWlasciwosci, and the
      // two lists must be kept in step.
      usprawnienie = (ALLARA.Model.UsprawnienieCO)obiektModelu;
      usprawnienie.NazwaChanged += new ALLARA.Model.UsprawnienieCO.NazwaDelegate(usprawnienie_NazwaChanged);
      usprawnienie.OpisChanged += new ALLARA.Model.UsprawnienieCO.OpisDelegate(usprawnienie_OpisChanged);
      usprawnienie.ZrodlaCieplaChanged += new ALLARA.Model.UsprawnienieCO.ZrodlaCieplaDelegate(usprawnienie_ZrodlaCieplaChanged);
      usprawnienie.KosztyChanged += new ALLARA.Model.UsprawnienieCO.KosztyDelegate(usprawnienie_KosztyChanged);
      usprawnienie.IstniejacePrzerwyChanged += new ALLARA.Model.UsprawnienieCO.IstniejacePrzerwyDelegate(usprawnienie_IstniejacePrzerwyChanged);
      usprawnienie.NowePrzerwyChanged += new ALLARA.Model.UsprawnienieCO.NowePrzerwyDelegate(usprawnienie_NowePrzerwyChanged);
    }



    private void usprawnienie_NazwaChanged(object sender, EventArgs e)
    {
      // The sender is cast with 'as', so an event raised by another type would make this line
      // dereference null.
      TB_Nazwa.Text = (sender as ALLARA.Model.UsprawnienieCO).Nazwa;
    }
    private void usprawnienie_OpisChanged(object sender, EventArgs e)
    {
      TB_Opis.Text = (sender as ALLARA.Model.UsprawnienieCO).Opis;
    }
    private void usprawnienie_ZrodlaCieplaChanged(object sender, EventArgs e)
    {
      OdswiezZrodlaCieplaPo();
    }

    private void usprawnienie_KosztyChanged(object sender, EventArgs e)
    {
      OdswiezKoszty();
    }

    private void usprawnienie_IstniejacePrzerwyChanged(object sender, EventArgs e)
    {
      OdswiezIstniejacePrzerwy();
    }
    
    private void usprawnienie_NowePrzerwyChanged(object sender, EventArgs e)
    {
      OdswiezNowePrzerwy();
    }

    #region Odświeżanie ListView
    /// <summary>
    /// Builds one row per existing break. Column 0 is the zero-width hidden column, and columns 1–3
    /// show the break as it is. Column 4 reads "USUŃ" if the break is marked for removal, otherwise
    /// "ZMIEŃ" if it has a differing PrzerwaPo. Columns 5–7 show the changed values only for
    /// "ZMIEŃ" rows.
    /// </summary>
    internal void OdswiezIstniejacePrzerwy()
    {
      System.Windows.Forms.ListView lv = this.LV_IstniejacePrzerwy;
      lv.Items.Clear();
      List<ALLARA.Model.PrzerwaWulepszeniuIstniejaca> zrodla = usprawnienie.IstniejacePrzerwy;
      ListViewItem item;
      bool czyZmiana;
      foreach (ALLARA.Model.PrzerwaWulepszeniuIstniejaca z in zrodla)
      {
        czyZmiana = false;
        // A null PrzerwaPo counts as no change. The later PrzerwaPo reads are reached only when
        // czyZmiana is true, so they never see null.
        if (z.PrzerwaPo != null && z.CzyIdentyczy(z.PrzerwaPo) == false)
          czyZmiana = true;
        // Values are rounded to one decimal and then formatted, so for example 7.96 becomes "8.0".
        // A removed break still shows its original values, but its "after" columns are blank even
        // if it was also changed.
        item = new ListViewItem(new string[] {
          "",
          System.Math.Round(z.Dlugosc_NUM,1).ToString("0.0"),
          System.Math.Round(z.TempWewnetrzna_NUM,1).ToString("0.0"),
          z.OkresowoscNapis(),
          z.CzyUsun ? "USUŃ" : ((czyZmiana== true) ? "ZMIEŃ" : ""),
          (!z.CzyUsun && czyZmiana)? System.Math.Round(z.PrzerwaPo.Dlugosc_NUM,1).ToString("0.0") : "",
          (!z.CzyUsun && czyZmiana)? System.Math.Round(z.PrzerwaPo.TempWewnetrzna_NUM,1).ToString("0.0") : "",
          (!z.CzyUsun && czyZmiana)? z.PrzerwaPo.OkresowoscNapis() : "",

        });
        lv.Items.Add(item);
      }
    }

    /// <summary>
    /// Uses the same layout as the existing-break list, with a hidden first column and length,
    /// temperature and periodicity, but no change columns.
    /// </summary>
    internal void OdswiezNowePrzerwy()
    {
      System.Windows.Forms.ListView lv = this.LV_NowePrzerwy;
      lv.Items.Clear();
      List<ALLARA.Model.PrzerwaWulepszeniu> zrodla = usprawnienie.NowePrzerwy;
      ListViewItem item;
      foreach (ALLARA.Model.PrzerwaWulepszeniu z in zrodla)
      {
        item = new ListViewItem(new string[] {
          "",
          System.Math.Round(z.Dlugosc_NUM,1).ToString("0.0"),
          System.Math.Round(z.TempWewnetrzna_NUM,1).ToString("0.0"),
          z.OkresowoscNapis(),

        });
        lv.Items.Add(item);
      }
    }

    /// <summary>
    /// Builds one row per source entry. The w factor is shown with two decimals, and generation
    /// efficiency is rounded to a whole number. The last column requires each Zrodlo to be a
    /// ZrodloCieplaNaCOlubWent.
    /// </summary>
    internal void OdswiezZrodlaCieplaPo()
    {
      System.Windows.Forms.ListView lv = this.LV_ZrodlaCieplaPo;
      List<ALLARA.Model.ZrodlaCiepla> zrodla = usprawnienie.ZrodlaCiepla;
      lv.Items.Clear();
      ListViewItem item;
      ALLARA.Model.ZrodloCiepla zrodlo;
      foreach (ALLARA.Model.ZrodlaCiepla z in zrodla)
      {
        zrodlo = z.Zrodlo;
        item = new ListViewItem(new string[] {
          zrodlo.Nazwa,
          zrodlo.Id,
          zrodlo.NosnikEnergiiKoncowej,
          System.Math.Round(zrodlo.WspolczynnikNakladu_w_NUM,2).ToString("0.00"),
          System.Math.Round(zrodlo.SprawnoscWytworzenia,0).ToString(),
          zrodlo.SprawnoscAkumulacji.ToString(),
          zrodlo.SprawnoscTransportu.ToString(),
          (zrodlo as Model.ZrodloCieplaNaCOlubWent).SprawnoscRegulacjiIwykorzystania.ToString()

        });
        // Image 0, the only image in IL_Zrodla, marks sources whose Koszty.Sprawdz returns no
        // message. Index -1 shows no icon.
        if (z.Koszty.Sprawdz() == string.Empty)
          item.ImageIndex = 0;
        else
          item.ImageIndex = -1;
        lv.Items.Add(item);
      }
    }

    internal void OdswiezKoszty()
    {
      // Delegates to the static filler so that the same row format is used wherever a cost list is
      // shown.
      WypelnijKosztorys(this.LV_Kosztorys, usprawnienie.Koszty);
    }

    /// <summary>
    /// Fills a cost list view with the items of a cost estimate (also used by the ventilation
    /// improvement form).
    /// </summary>
    internal static void WypelnijKosztorys(System.Windows.Forms.ListView lv, List<ALLARA.Model.PozycjaKosztorysu> zrodla)
    {
      // Clearing first makes repeated calls replace the rows instead of appending them. Money
      // columns are rounded to two decimals, so for example 12.3 is shown as "12.30". The VAT rate
      // is shown as stored.
      lv.Items.Clear();
      ListViewItem item;
      foreach (ALLARA.Model.PozycjaKosztorysu z in zrodla)
      {
        item = new ListViewItem(new string[] {
          z.Nazwa,
          z.Ilosc,
          z.JednostkaIlosci,
          System.Math.Round(z.KosztJednostkowyNetto_NUM,2).ToString("0.00"),
          System.Math.Round(z.KosztCalkowityNetto,2).ToString("0.00"),
          z.StawkaVAT.ToString(),
          System.Math.Round(z.KosztCalkowityBrutto,2).ToString("0.00"),
        });
        lv.Items.Add(item);
      }
    }

    #endregion
    #region defubskrybujacy

    /// <summary>
    /// Removal with fresh delegate instances works because delegates compare equal by target and
    /// method. This must run after ZasubskrybujSieNaWlasciwosci, or usprawnienie is null.
    /// </summary>
    public void OdsubskrybujSieOdWlasciwosci()
    {
      usprawnienie.NazwaChanged -= new ALLARA.Model.UsprawnienieCO.NazwaDelegate(usprawnienie_NazwaChanged);
      usprawnienie.OpisChanged -= new ALLARA.Model.UsprawnienieCO.OpisDelegate(usprawnienie_OpisChanged);
      usprawnienie.ZrodlaCieplaChanged -= new ALLARA.Model.UsprawnienieCO.ZrodlaCieplaDelegate(usprawnienie_ZrodlaCieplaChanged);
      usprawnienie.KosztyChanged -= new ALLARA.Model.UsprawnienieCO.KosztyDelegate(usprawnienie_KosztyChanged);
      usprawnienie.IstniejacePrzerwyChanged -= new ALLARA.Model.UsprawnienieCO.IstniejacePrzerwyDelegate(usprawnienie_IstniejacePrzerwyChanged);
      usprawnienie.NowePrzerwyChanged -= new ALLARA.Model.UsprawnienieCO.NowePrzerwyDelegate(usprawnienie_NowePrzerwyChanged);
    }
    #endregion
    #endregion
    #region Zdarzenia+
    #region Layout/Grafika
    /// <summary>
    /// Fills the OK/Cancel panel with a vertical gradient, dark at the top and light at the bottom.
    /// The status strip below uses the same colours in reverse.
    /// </summary>
    private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
    {
      Rectangle rect = new Rectangle(0, 0, ((Panel)sender).Width, ((Panel)sender).Height);
      Brush brush = new LinearGradientBrush(rect, Color.FromArgb(150, 173, 189), Color.FromArgb(223, 230, 235), LinearGradientMode.Vertical);
      e.Graphics.FillRectangle(brush, rect);
    }
    /// <summary>
    /// Invalidating on resize repaints the whole surface, so the gradient is stretched to the new
    /// size instead of being drawn only in the newly exposed strip.
    /// </summary>
    private void P_OKanuluj_Resize(object sender, EventArgs e)
    {
      ((Panel)sender).Invalidate();
    }
    private void SS_PasekStatusu_Paint(object sender, PaintEventArgs e)
    {
      Rectangle rect = new Rectangle(0, 0, ((StatusStrip)sender).Width, ((StatusStrip)sender).Height);
      Brush brush = new LinearGradientBrush(rect, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189), LinearGradientMode.Vertical);
      e.Graphics.FillRectangle(brush, rect);
    }
    private void SS_PasekStatusu_Resize(object sender, EventArgs e)
    {
      ((StatusStrip)sender).Invalidate();
    }
    /// <summary>
    /// Mirrors the entered control's tooltip text into the status bar; the Leave handler clears it
    /// again.
    /// </summary>
    private void KontrolkaTT_Enter(object sender, EventArgs e)
    {
      TSSL.Text = TT.GetToolTip((Control)sender);
    }
    private void KontrolkaTT_Leave(object sender, EventArgs e)
    {
      TSSL.Text = String.Empty;
    }
   
 
    #endregion

    /// <summary>
    /// Lists the shared heating sources of the selected unit. It walks every path of every source
    /// and keeps paths of kind COlokal whose Lokal equals the selected name. A source with two
    /// matching paths appears twice. With no selection the list stays empty; LV_Lokale has
    /// MultiSelect off, so the count is 0 or 1.
    /// </summary>
    internal void OdswiezWspolneCO()
    {
      ListView lv = this.LV_WspolneCO;
      lv.Items.Clear();
      List<ALLARA.Model.ZrodlaCiepla> zrodla = usprawnienie.ZrodlaCiepla;
      if (LV_Lokale.SelectedIndices.Count == 1)
      {
        ListViewItem item;
        string lokal = LV_Lokale.Items[LV_Lokale.SelectedIndices[0]].SubItems[1].Text;
        foreach (ALLARA.Model.ZrodlaCiepla z in zrodla)
        {
          foreach (ALLARA.Model.SciezkaZrodlaCiepla sc in z.Zrodla)
            if (sc.Rodzaj == RodzajeZrodelCiepla.COlokal && sc.Lokal == lokal)
            {
              item = new ListViewItem(new string[] { z.Zrodlo.Nazwa, z.Zrodlo.Id, z.Zrodlo.NosnikEnergiiKoncowej, sc.UdzialZrodla.ToString() });
              lv.Items.Add(item);
            }
        }
      }
    }

    /// <summary>
    /// Same as OdswiezWspolneCO, but keeps WentylacjaLokal paths for the selected unit.
    /// </summary>
    internal void OdswiezWspolneWent()
    {
      ListView lv = this.LV_WspolneWent;
      lv.Items.Clear();
      List<ALLARA.Model.ZrodlaCiepla> zrodla = usprawnienie.ZrodlaCiepla;
      if (LV_Lokale.SelectedIndices.Count == 1)
      {
        ListViewItem item;
        string lokal = LV_Lokale.Items[LV_Lokale.SelectedIndices[0]].SubItems[1].Text;
        foreach (ALLARA.Model.ZrodlaCiepla z in zrodla)
        {
          foreach (ALLARA.Model.SciezkaZrodlaCiepla sc in z.Zrodla)
            if (sc.Rodzaj == RodzajeZrodelCiepla.WentylacjaLokal && sc.Lokal == lokal)
            {
              item = new ListViewItem(new string[] { z.Zrodlo.Nazwa, z.Zrodlo.Id, z.Zrodlo.NosnikEnergiiKoncowej, sc.UdzialZrodla.ToString() });
              lv.Items.Add(item);
            }
        }
      }
    }
    /// <summary>
    /// Shows the cached rooms of the selected unit in the order they were read. With no unit
    /// selected, the list is left empty.
    /// </summary>
    internal void OdswiezPomieszczenia()
    {
      LV_Pomieszczenia.Items.Clear();
      if (LV_Lokale.SelectedIndices.Count == 1)
      {
        ListViewItem item;
        string lokal = LV_Lokale.Items[LV_Lokale.SelectedIndices[0]].SubItems[1].Text;
        foreach (PomieszczenieLokalu pl in pomieszczeniaLokali)
        {
          if (pl.lokal == lokal)
          {
            item = new ListViewItem(new string[] { pl.pomieszczenie });
            LV_Pomieszczenia.Items.Add(item);
          }
        }
      }
    }
    /// <summary>
    /// Needs both a unit and a room selected. It keeps COpomieszczenie paths whose unit and room
    /// names both match the selection; otherwise the list stays empty.
    /// </summary>
    internal void OdswiezIndywidualneCO()
    {
      ListView lv = this.LV_IndywidualneCO;
      lv.Items.Clear();
      List<ALLARA.Model.ZrodlaCiepla> zrodla = usprawnienie.ZrodlaCiepla;
      if (LV_Lokale.SelectedIndices.Count == 1 && LV_Pomieszczenia.SelectedIndices.Count == 1)
      {
        ListViewItem item;
        string lokal = LV_Lokale.Items[LV_Lokale.SelectedIndices[0]].SubItems[1].Text;
        string pom = LV_Pomieszczenia.Items[LV_Pomieszczenia.SelectedIndices[0]].Text;
        foreach (ALLARA.Model.ZrodlaCiepla z in zrodla)
        {
          foreach (ALLARA.Model.SciezkaZrodlaCiepla sc in z.Zrodla)
            if (sc.Rodzaj == RodzajeZrodelCiepla.COpomieszczenie && sc.Lokal == lokal && sc.Pomieszczenie == pom)
            {
              item = new ListViewItem(new string[] { z.Zrodlo.Nazwa, z.Zrodlo.Id, z.Zrodlo.NosnikEnergiiKoncowej, sc.UdzialZrodla.ToString() });
              lv.Items.Add(item);
            }
        }
      }
    }
    /// <summary>
    /// Same as OdswiezIndywidualneCO, but keeps WentylacjaPomieszczenie paths.
    /// </summary>
    internal void OdswiezIndywidualneWent()
    {
      ListView lv = this.LV_IndywidualneWent;
      lv.Items.Clear();
      List<ALLARA.Model.ZrodlaCiepla> zrodla = usprawnienie.ZrodlaCiepla;
      if (LV_Lokale.SelectedIndices.Count == 1 && LV_Pomieszczenia.SelectedIndices.Count == 1)
      {
        ListViewItem item;
        string lokal = LV_Lokale.Items[LV_Lokale.SelectedIndices[0]].SubItems[1].Text;
        string pom = LV_Pomieszczenia.Items[LV_Pomieszczenia.SelectedIndices[0]].Text;
        foreach (ALLARA.Model.ZrodlaCiepla z in zrodla)
        {
          foreach (ALLARA.Model.SciezkaZrodlaCiepla sc in z.Zrodla)
            if (sc.Rodzaj == RodzajeZrodelCiepla.WentylacjaPomieszczenie && sc.Lokal == lokal && sc.Pomieszczenie == pom)
            {
              item = new ListViewItem(new string[] { z.Zrodlo.Nazwa, z.Zrodlo.Id, z.Zrodlo.NosnikEnergiiKoncowej, sc.UdzialZrodla.ToString() });
              lv.Items.Add(item);
            }
        }
      }
    }


    #endregion



    /// <summary>
    /// Ticks every selected month checkbox cell. Selected text cells, such as unit, room or
    /// temperature, are skipped by the type test.
    /// </summary>
    private void B_ZaznaczWszystkieWybraneKomorki_Click(object sender, EventArgs e)
    {
      foreach (DataGridViewCell c in DGV_PomieszczeniaZprzerwami.SelectedCells)
      {
        if (c is DataGridViewCheckBoxCell)
          c.Value = true;
      }
    }

    /// <summary>
    /// Clears every selected month checkbox cell; text cells in the selection are left untouched.
    /// </summary>
    private void B_OdznaczWszystkieWybraneKomorki_Click(object sender, EventArgs e)
    {
      foreach (DataGridViewCell c in DGV_PomieszczeniaZprzerwami.SelectedCells)
      {
        if (c is DataGridViewCheckBoxCell)
          c.Value = false;
      }
    }
 
  }
}
