/*
 * Shows eleven checkboxes, each tied to one RodzajeWarstwRzutu value, and keeps them in step with
 * the layer visibility of an attached drawing panel. Assigning C_PanelRoboczy copies the panel's
 * PanelRoboczy.WidocznoscWarstw flags into the checkboxes. After that, each CheckedChanged handler
 * passes its own box's state to PanelRoboczy.UstawWidocznoscWarstwy for its layer. The panel
 * reference is the only shared state, and the refresh and every handler do nothing while it is
 * null, so a caller must assign the panel after construction for the control to have any effect.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALLARA.Model.Obrysowywanie;

namespace ALLARA.Widok.Obrysowywanie {
  public class C_ManagerWarstw : UserControl {
    /// <summary>
    /// The group box is docked to fill the control and holds every checkbox, so the checkbox
    /// locations are relative to it.
    /// </summary>
    private GroupBox GB_WidoczneWarstwy;
    private CheckBox CB_WidokEtykietyOtworow;
    private CheckBox CB_WidokEtykietyStropow;
    private CheckBox CB_WidokEtykietyPodlogi;
    private CheckBox CB_WidokPrzegrodyDachy;
    private CheckBox CB_WidokPrzegrodyScianyWewnetrzne;
    private CheckBox CB_WidokPrzegrodaScianaZewnetrzna;
    private CheckBox CB_WidokEtykietyPomieszczen;
    private CheckBox CB_WidokEtykietyLokali;
    private CheckBox CB_WidokLinie;
    private CheckBox CB_WidokNotatki;
    private CheckBox CB_WidokPodklad;
    private IContainer components = null;

    /// <summary>
    /// This is the panel whose layers are controlled. It is null until a caller sets the property,
    /// and while it is null checkbox changes stay local to this control.
    /// </summary>
    private global::Obrysowywanie.Widok.C_PanelRoboczy c_panelRoboczy = null;
    public global::Obrysowywanie.Widok.C_PanelRoboczy C_PanelRoboczy {
      get { return c_panelRoboczy; }
      // The field is stored before the refresh because OdswiezStatusWidocznosciWarstw reads it and
      // returns at once on null. Assigning null leaves the checkboxes at their last state.
      set {
        c_panelRoboczy = value;
        OdswiezStatusWidocznosciWarstw();
      }
    }

    /// <summary>
    /// Konstruktor kontrolki do zarządzania widocznością warstw na panelu roboczym do rysowania
    /// </summary>
    public C_ManagerWarstw() {
      InitializeComponent();
    }
    
    /// <summary>
    /// Metoda odswieża checkboxy prezentujące widoczność pojedyńczej warstwy na panelu roboczym
    /// </summary>
    private void OdswiezStatusWidocznosciWarstw() {
      // Each checkbox gets the flag at the index of its layer's enum value; for example, the
      // Notatki box reads WidocznoscWarstw[(int)RodzajeWarstwRzutu.Notatki]. A box whose value
      // changes raises CheckedChanged, so its handler writes the same value back through
      // UstawWidocznoscWarstwy, while unchanged boxes raise nothing. Example: all boxes start
      // checked, so a panel with Podklad hidden unchecks CB_WidokPodklad, and its handler calls
      // UstawWidocznoscWarstwy(Podklad, false).
      if(null!=c_panelRoboczy) {
        CB_WidokPodklad.Checked = c_panelRoboczy.PanelRoboczy.WidocznoscWarstw[(int)RodzajeWarstwRzutu.Podklad];
        CB_WidokEtykietyLokali.Checked = c_panelRoboczy.PanelRoboczy.WidocznoscWarstw[(int)RodzajeWarstwRzutu.Lokale];
        CB_WidokEtykietyOtworow.Checked = c_panelRoboczy.PanelRoboczy.WidocznoscWarstw[(int)RodzajeWarstwRzutu.Otwory];
        CB_WidokEtykietyPodlogi.Checked = c_panelRoboczy.PanelRoboczy.WidocznoscWarstw[(int)RodzajeWarstwRzutu.PrzegrodyPodlogi];
        CB_WidokEtykietyPomieszczen.Checked = c_panelRoboczy.PanelRoboczy.WidocznoscWarstw[(int)RodzajeWarstwRzutu.Pomieszczenia];
        CB_WidokEtykietyStropow.Checked = c_panelRoboczy.PanelRoboczy.WidocznoscWarstw[(int)RodzajeWarstwRzutu.PrzegrodyStropy];
        CB_WidokLinie.Checked = c_panelRoboczy.PanelRoboczy.WidocznoscWarstw[(int)RodzajeWarstwRzutu.LiniePomiaru];
        CB_WidokNotatki.Checked = c_panelRoboczy.PanelRoboczy.WidocznoscWarstw[(int)RodzajeWarstwRzutu.Notatki];
        CB_WidokPrzegrodaScianaZewnetrzna.Checked = c_panelRoboczy.PanelRoboczy.WidocznoscWarstw[(int)RodzajeWarstwRzutu.PrzegrodyScianyZewnetrzne];
        CB_WidokPrzegrodyDachy.Checked = c_panelRoboczy.PanelRoboczy.WidocznoscWarstw[(int)RodzajeWarstwRzutu.PrzegrodyDachy];
        CB_WidokPrzegrodyScianyWewnetrzne.Checked = c_panelRoboczy.PanelRoboczy.WidocznoscWarstw[(int)RodzajeWarstwRzutu.PrzegrodyScianyWewnetrzne];
      }
    }
    
    /// <summary>
    /// Metoda obsługuje zdarzenie CheckedChanged dla CheckBox'a wyświetlającego widzoczność warstwy z podkładem rysunkowym
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void CB_WidokPodklad_CheckedChanged(object sender, EventArgs e) {
      // Before a panel is assigned, a toggle only changes the box. The next assignment of
      // C_PanelRoboczy overwrites the box from the panel's flags.
      if(null!=c_panelRoboczy) {
        c_panelRoboczy.PanelRoboczy.UstawWidocznoscWarstwy(RodzajeWarstwRzutu.Podklad, CB_WidokPodklad.Checked);
      }
    }

    /// <summary>
    /// Metoda obsługuje zdarzenie CheckedChanged dla CheckBox'a wyświetlającego widzoczność warstwy z notatkami
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void CB_WidokNotatki_CheckedChanged(object sender, EventArgs e) {
      if(null!=c_panelRoboczy) {
        c_panelRoboczy.PanelRoboczy.UstawWidocznoscWarstwy(RodzajeWarstwRzutu.Notatki, CB_WidokNotatki.Checked);
      }
    }
    
    /// <summary>
    /// Metoda obsługuje zdarzenie CheckedChanged dla CheckBox'a wyświetlającego widzoczność warstwy z liniami pomiarowymi
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void CB_WidokLinie_CheckedChanged(object sender, EventArgs e) {
      if(null!=c_panelRoboczy) {
        c_panelRoboczy.PanelRoboczy.UstawWidocznoscWarstwy(RodzajeWarstwRzutu.LiniePomiaru, CB_WidokLinie.Checked);
      }
    }

    /// <summary>
    /// Metoda obsługuje zdarzenie CheckedChanged dla CheckBox'a wyświetlającego widzoczność warstwy z etykietami lokali
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void CB_WidokEtykietyLokali_CheckedChanged(object sender, EventArgs e) {
      if(null!=c_panelRoboczy) {
        c_panelRoboczy.PanelRoboczy.UstawWidocznoscWarstwy(RodzajeWarstwRzutu.Lokale, CB_WidokEtykietyLokali.Checked);
      }
    }

    /// <summary>
    /// Metoda obsługuje zdarzenie CheckedChanged dla CheckBox'a wyświetlającego widzoczność warstwy z etykietami pomieszczeń
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void CB_WidokEtykietyPomieszczen_CheckedChanged(object sender, EventArgs e) {
      if(null!=c_panelRoboczy) {
        c_panelRoboczy.PanelRoboczy.UstawWidocznoscWarstwy(RodzajeWarstwRzutu.Pomieszczenia, CB_WidokEtykietyPomieszczen.Checked);
      }
    }

    /// <summary>
    /// Metoda obsługuje zdarzenie CheckedChanged dla CheckBox'a wyświetlającego widzoczność warstwy z etykietami ścian zewnętrznych
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void CB_WidokPrzegrodaScianaZewnetrzna_CheckedChanged(object sender, EventArgs e) {
      if(null!=c_panelRoboczy) {
        c_panelRoboczy.PanelRoboczy.UstawWidocznoscWarstwy(RodzajeWarstwRzutu.PrzegrodyScianyZewnetrzne, CB_WidokPrzegrodaScianaZewnetrzna.Checked);
      }
    }

    /// <summary>
    /// Metoda obsługuje zdarzenie CheckedChanged dla CheckBox'a wyświetlającego widzoczność warstwy z etykietami ścian wewnętrznych
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void CB_WidokPrzegrodyScianyWewnetrzne_CheckedChanged(object sender, EventArgs e) {
      if(null!=c_panelRoboczy) {
        c_panelRoboczy.PanelRoboczy.UstawWidocznoscWarstwy(RodzajeWarstwRzutu.PrzegrodyScianyWewnetrzne, CB_WidokPrzegrodyScianyWewnetrzne.Checked);
      }
    }

    /// <summary>
    /// Metoda obsługuje zdarzenie CheckedChanged dla CheckBox'a wyświetlającego widzoczność warstwy z etykietami otworów
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void CB_WidokEtykietyOtworow_CheckedChanged(object sender, EventArgs e) {
      if(null!=c_panelRoboczy) {
        c_panelRoboczy.PanelRoboczy.UstawWidocznoscWarstwy(RodzajeWarstwRzutu.Otwory, CB_WidokEtykietyOtworow.Checked);
      }
    }

    /// <summary>
    /// Metoda obsługuje zdarzenie CheckedChanged dla CheckBox'a wyświetlającego widzoczność warstwy z etykietami podłóg
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void CB_WidokEtykietyPodlogi_CheckedChanged(object sender, EventArgs e) {
      if(null!=c_panelRoboczy) {
        c_panelRoboczy.PanelRoboczy.UstawWidocznoscWarstwy(RodzajeWarstwRzutu.PrzegrodyPodlogi, CB_WidokEtykietyPodlogi.Checked);
      }
    }

    /// <summary>
    /// Metoda obsługuje zdarzenie CheckedChanged dla CheckBox'a wyświetlającego widzoczność warstwy z etykietami stropów
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void CB_WidokEtykietyStropow_CheckedChanged(object sender, EventArgs e) {
      if(null!=c_panelRoboczy) {
        c_panelRoboczy.PanelRoboczy.UstawWidocznoscWarstwy(RodzajeWarstwRzutu.PrzegrodyStropy, CB_WidokEtykietyStropow.Checked);
      }
    }

    /// <summary>
    /// Metoda obsługuje zdarzenie CheckedChanged dla CheckBox'a wyświetlającego widzoczność warstwy z etykietami dachów
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void CB_WidokPrzegrodyDachy_CheckedChanged(object sender, EventArgs e) {
      if(null!=c_panelRoboczy) {
        // Like the other handlers, this reads its own box's Checked value instead of sender, so
        // each handler must stay wired to its matching box.
        c_panelRoboczy.PanelRoboczy.UstawWidocznoscWarstwy(RodzajeWarstwRzutu.PrzegrodyDachy, CB_WidokPrzegrodyDachy.Checked);
      }
    }

    /// <summary>
    /// Releases the designer container when disposing. base.Dispose then disposes the control's
    /// child controls, including the group box and its checkboxes.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if(disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Every box starts checked, and its handler is attached only after Checked is set, so building
    /// the control calls no handler. The boxes sit in one column at x=6, 19 px apart from y=15: the
    /// eleventh, CB_WidokPrzegrodyDachy, lands at 15 + 10·19 = 205 and ends at 222, inside the
    /// 230-px-high group box. Tab order follows TabIndex 11 to 21, which differs from top-to-bottom
    /// order from the Otwory box downward. Layout is suspended during setup and resumed at the end,
    /// so it is computed once.
    /// </summary>
    private void InitializeComponent() {
      this.GB_WidoczneWarstwy = new GroupBox();
      this.CB_WidokEtykietyOtworow = new CheckBox();
      this.CB_WidokEtykietyStropow = new CheckBox();
      this.CB_WidokEtykietyPodlogi = new CheckBox();
      this.CB_WidokPrzegrodyDachy = new CheckBox();
      this.CB_WidokPrzegrodyScianyWewnetrzne = new CheckBox();
      this.CB_WidokPrzegrodaScianaZewnetrzna = new CheckBox();
      this.CB_WidokEtykietyPomieszczen = new CheckBox();
      this.CB_WidokEtykietyLokali = new CheckBox();
      this.CB_WidokLinie = new CheckBox();
      this.CB_WidokNotatki = new CheckBox();
      this.CB_WidokPodklad = new CheckBox();
      this.GB_WidoczneWarstwy.SuspendLayout();
      this.SuspendLayout();
      // 
      // GB_WidoczneWarstwy
      // 
      this.GB_WidoczneWarstwy.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.GB_WidoczneWarstwy.Controls.Add(this.CB_WidokEtykietyOtworow);
      this.GB_WidoczneWarstwy.Controls.Add(this.CB_WidokEtykietyStropow);
      this.GB_WidoczneWarstwy.Controls.Add(this.CB_WidokEtykietyPodlogi);
      this.GB_WidoczneWarstwy.Controls.Add(this.CB_WidokPrzegrodyDachy);
      this.GB_WidoczneWarstwy.Controls.Add(this.CB_WidokPrzegrodyScianyWewnetrzne);
      this.GB_WidoczneWarstwy.Controls.Add(this.CB_WidokPrzegrodaScianaZewnetrzna);
      this.GB_WidoczneWarstwy.Controls.Add(this.CB_WidokEtykietyPomieszczen);
      this.GB_WidoczneWarstwy.Controls.Add(this.CB_WidokEtykietyLokali);
      this.GB_WidoczneWarstwy.Controls.Add(this.CB_WidokLinie);
      this.GB_WidoczneWarstwy.Controls.Add(this.CB_WidokNotatki);
      this.GB_WidoczneWarstwy.Controls.Add(this.CB_WidokPodklad);
      this.GB_WidoczneWarstwy.Dock = DockStyle.Fill;
      this.GB_WidoczneWarstwy.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
      this.GB_WidoczneWarstwy.Location = new Point(0, 0);
      this.GB_WidoczneWarstwy.Name = "GB_WidoczneWarstwy";
      this.GB_WidoczneWarstwy.Size = new Size(160, 230);
      this.GB_WidoczneWarstwy.TabIndex = 0;
      this.GB_WidoczneWarstwy.TabStop = false;
      this.GB_WidoczneWarstwy.Text = "Widoczne warstwy";
      // 
      // CB_WidokEtykietyOtworow
      // 
      this.CB_WidokEtykietyOtworow.AutoSize = true;
      this.CB_WidokEtykietyOtworow.Checked = true;
      this.CB_WidokEtykietyOtworow.CheckState = CheckState.Checked;
      this.CB_WidokEtykietyOtworow.Location = new Point(6, 148);
      this.CB_WidokEtykietyOtworow.Name = "CB_WidokEtykietyOtworow";
      this.CB_WidokEtykietyOtworow.Size = new Size(124, 17);
      this.CB_WidokEtykietyOtworow.TabIndex = 21;
      this.CB_WidokEtykietyOtworow.Text = "Etykiety otworów";
      this.CB_WidokEtykietyOtworow.UseVisualStyleBackColor = true;
      this.CB_WidokEtykietyOtworow.CheckedChanged += new EventHandler(this.CB_WidokEtykietyOtworow_CheckedChanged);
      // 
      // CB_WidokEtykietyStropow
      // 
      this.CB_WidokEtykietyStropow.AutoSize = true;
      this.CB_WidokEtykietyStropow.Checked = true;
      this.CB_WidokEtykietyStropow.CheckState = CheckState.Checked;
      this.CB_WidokEtykietyStropow.Location = new Point(6, 186);
      this.CB_WidokEtykietyStropow.Name = "CB_WidokEtykietyStropow";
      this.CB_WidokEtykietyStropow.Size = new Size(121, 17);
      this.CB_WidokEtykietyStropow.TabIndex = 20;
      this.CB_WidokEtykietyStropow.Text = "Etykiety stropów";
      this.CB_WidokEtykietyStropow.UseVisualStyleBackColor = true;
      this.CB_WidokEtykietyStropow.CheckedChanged += new EventHandler(this.CB_WidokEtykietyStropow_CheckedChanged);
      // 
      // CB_WidokEtykietyPodlogi
      // 
      this.CB_WidokEtykietyPodlogi.AutoSize = true;
      this.CB_WidokEtykietyPodlogi.Checked = true;
      this.CB_WidokEtykietyPodlogi.CheckState = CheckState.Checked;
      this.CB_WidokEtykietyPodlogi.Location = new Point(6, 167);
      this.CB_WidokEtykietyPodlogi.Name = "CB_WidokEtykietyPodlogi";
      this.CB_WidokEtykietyPodlogi.Size = new Size(114, 17);
      this.CB_WidokEtykietyPodlogi.TabIndex = 19;
      this.CB_WidokEtykietyPodlogi.Text = "Etykiety podłóg";
      this.CB_WidokEtykietyPodlogi.UseVisualStyleBackColor = true;
      this.CB_WidokEtykietyPodlogi.CheckedChanged += new EventHandler(this.CB_WidokEtykietyPodlogi_CheckedChanged);
      // 
      // CB_WidokPrzegrodyDachy
      // 
      this.CB_WidokPrzegrodyDachy.AutoSize = true;
      this.CB_WidokPrzegrodyDachy.Checked = true;
      this.CB_WidokPrzegrodyDachy.CheckState = CheckState.Checked;
      this.CB_WidokPrzegrodyDachy.Location = new Point(6, 205);
      this.CB_WidokPrzegrodyDachy.Name = "CB_WidokPrzegrodyDachy";
      this.CB_WidokPrzegrodyDachy.Size = new Size(119, 17);
      this.CB_WidokPrzegrodyDachy.TabIndex = 18;
      this.CB_WidokPrzegrodyDachy.Text = "Etykiety dachów";
      this.CB_WidokPrzegrodyDachy.UseVisualStyleBackColor = true;
      this.CB_WidokPrzegrodyDachy.CheckedChanged += new EventHandler(this.CB_WidokPrzegrodyDachy_CheckedChanged);
      // 
      // CB_WidokPrzegrodyScianyWewnetrzne
      // 
      this.CB_WidokPrzegrodyScianyWewnetrzne.AutoSize = true;
      this.CB_WidokPrzegrodyScianyWewnetrzne.Checked = true;
      this.CB_WidokPrzegrodyScianyWewnetrzne.CheckState = CheckState.Checked;
      this.CB_WidokPrzegrodyScianyWewnetrzne.Location = new Point(6, 129);
      this.CB_WidokPrzegrodyScianyWewnetrzne.Name = "CB_WidokPrzegrodyScianyWewnetrzne";
      this.CB_WidokPrzegrodyScianyWewnetrzne.Size = new Size(145, 17);
      this.CB_WidokPrzegrodyScianyWewnetrzne.TabIndex = 17;
      this.CB_WidokPrzegrodyScianyWewnetrzne.Text = "Etykiety ścian wewn.";
      this.CB_WidokPrzegrodyScianyWewnetrzne.UseVisualStyleBackColor = true;
      this.CB_WidokPrzegrodyScianyWewnetrzne.CheckedChanged += new EventHandler(this.CB_WidokPrzegrodyScianyWewnetrzne_CheckedChanged);
      // 
      // CB_WidokPrzegrodaScianaZewnetrzna
      // 
      this.CB_WidokPrzegrodaScianaZewnetrzna.AutoSize = true;
      this.CB_WidokPrzegrodaScianaZewnetrzna.Checked = true;
      this.CB_WidokPrzegrodaScianaZewnetrzna.CheckState = CheckState.Checked;
      this.CB_WidokPrzegrodaScianaZewnetrzna.Location = new Point(6, 110);
      this.CB_WidokPrzegrodaScianaZewnetrzna.Name = "CB_WidokPrzegrodaScianaZewnetrzna";
      this.CB_WidokPrzegrodaScianaZewnetrzna.Size = new Size(142, 17);
      this.CB_WidokPrzegrodaScianaZewnetrzna.TabIndex = 16;
      this.CB_WidokPrzegrodaScianaZewnetrzna.Text = "Etykiety ścian zewn.";
      this.CB_WidokPrzegrodaScianaZewnetrzna.UseVisualStyleBackColor = true;
      this.CB_WidokPrzegrodaScianaZewnetrzna.CheckedChanged += new EventHandler(this.CB_WidokPrzegrodaScianaZewnetrzna_CheckedChanged);
      // 
      // CB_WidokEtykietyPomieszczen
      // 
      this.CB_WidokEtykietyPomieszczen.AutoSize = true;
      this.CB_WidokEtykietyPomieszczen.Checked = true;
      this.CB_WidokEtykietyPomieszczen.CheckState = CheckState.Checked;
      this.CB_WidokEtykietyPomieszczen.Location = new Point(6, 91);
      this.CB_WidokEtykietyPomieszczen.Name = "CB_WidokEtykietyPomieszczen";
      this.CB_WidokEtykietyPomieszczen.Size = new Size(149, 17);
      this.CB_WidokEtykietyPomieszczen.TabIndex = 15;
      this.CB_WidokEtykietyPomieszczen.Text = "Etykiety pomieszczeń";
      this.CB_WidokEtykietyPomieszczen.UseVisualStyleBackColor = true;
      this.CB_WidokEtykietyPomieszczen.CheckedChanged += new EventHandler(this.CB_WidokEtykietyPomieszczen_CheckedChanged);
      // 
      // CB_WidokEtykietyLokali
      // 
      this.CB_WidokEtykietyLokali.AutoSize = true;
      this.CB_WidokEtykietyLokali.Checked = true;
      this.CB_WidokEtykietyLokali.CheckState = CheckState.Checked;
      this.CB_WidokEtykietyLokali.Location = new Point(6, 72);
      this.CB_WidokEtykietyLokali.Name = "CB_WidokEtykietyLokali";
      this.CB_WidokEtykietyLokali.Size = new Size(106, 17);
      this.CB_WidokEtykietyLokali.TabIndex = 14;
      this.CB_WidokEtykietyLokali.Text = "Etykiety lokali";
      this.CB_WidokEtykietyLokali.UseVisualStyleBackColor = true;
      this.CB_WidokEtykietyLokali.CheckedChanged += new EventHandler(this.CB_WidokEtykietyLokali_CheckedChanged);
      // 
      // CB_WidokLinie
      // 
      this.CB_WidokLinie.AutoSize = true;
      this.CB_WidokLinie.Checked = true;
      this.CB_WidokLinie.CheckState = CheckState.Checked;
      this.CB_WidokLinie.Location = new Point(6, 53);
      this.CB_WidokLinie.Name = "CB_WidokLinie";
      this.CB_WidokLinie.Size = new Size(103, 17);
      this.CB_WidokLinie.TabIndex = 13;
      this.CB_WidokLinie.Text = "Linie pomiaru";
      this.CB_WidokLinie.UseVisualStyleBackColor = true;
      this.CB_WidokLinie.CheckedChanged += new EventHandler(this.CB_WidokLinie_CheckedChanged);
      // 
      // CB_WidokNotatki
      // 
      this.CB_WidokNotatki.AutoSize = true;
      this.CB_WidokNotatki.Checked = true;
      this.CB_WidokNotatki.CheckState = CheckState.Checked;
      this.CB_WidokNotatki.Location = new Point(6, 34);
      this.CB_WidokNotatki.Name = "CB_WidokNotatki";
      this.CB_WidokNotatki.Size = new Size(66, 17);
      this.CB_WidokNotatki.TabIndex = 12;
      this.CB_WidokNotatki.Text = "Notatki";
      this.CB_WidokNotatki.UseVisualStyleBackColor = true;
      this.CB_WidokNotatki.CheckedChanged += new EventHandler(this.CB_WidokNotatki_CheckedChanged);
      // 
      // CB_WidokPodklad
      // 
      this.CB_WidokPodklad.AutoSize = true;
      this.CB_WidokPodklad.Checked = true;
      this.CB_WidokPodklad.CheckState = CheckState.Checked;
      this.CB_WidokPodklad.Location = new Point(6, 15);
      this.CB_WidokPodklad.Name = "CB_WidokPodklad";
      this.CB_WidokPodklad.Size = new Size(71, 17);
      this.CB_WidokPodklad.TabIndex = 11;
      this.CB_WidokPodklad.Text = "Podkład";
      this.CB_WidokPodklad.UseVisualStyleBackColor = true;
      this.CB_WidokPodklad.CheckedChanged += new EventHandler(this.CB_WidokPodklad_CheckedChanged);
      // 
      // C_ManagerWarstw
      // 
      this.AutoSize = true;
      this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.Controls.Add(this.GB_WidoczneWarstwy);
      this.MaximumSize = new Size(0, 160);
      this.MinimumSize = new Size(160, 230);
      this.Name = "C_ManagerWarstw";
      this.Size = new Size(160, 230);
      this.GB_WidoczneWarstwy.ResumeLayout(false);
      this.GB_WidoczneWarstwy.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
