/*
 * Shows the certificate's building as a four-level tree of units (Lokal), rooms (Pomieszczenie),
 * partitions (Przegroda) and openings (Otwor), and lets the user edit that model through a context
 * menu. ReinicjalizujKomponenty rebuilds every node from certyfikat.budynek, and each node carries
 * its model object so the mouse handlers can read it back. A right click or left double click
 * stores that object in elementKlikniety. The menu's Opening handler relabels the items for that
 * object's type, and the click handlers branch on the same type to call the controller helpers.
 * When the helper dialog returns OK, those handlers rebuild the tree. Events raised by the
 * assigned PanelRoboczy colour the node of the active element at each level, and the menu's
 * set-active command writes the clicked element back into that panel.
 */
#region using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ALLARA.Model.Obrysowywanie;
using ALLARA.Model;
#endregion

namespace ALLARA.Widok.Obrysowywanie
{
	/// <summary>
	/// Klasa widoku drzewa budynku
	/// </summary>
	public class C_DrzewoBudynku : TreeView, KlasaWidoku
	{
		#region Pola i właściwości
		
		/// <summary>
		/// Owns the context menu strip created in InitializeComponent; Dispose releases it through
		/// this container.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Created in InitializeComponent and filled in UtworzMenuKontekstowe, so both constructors
		/// must call them in that order before the menu can show any item.
		/// </summary>
		private ContextMenuStrip CMS_OpcjeDrzewaBudynku;
		/// <summary>
		/// The menu items are built at field initialisation so UtworzMenuKontekstowe can configure
		/// them; the Opening handler later overwrites the text and visibility of several of them
		/// each time the menu appears.
		/// </summary>
		private ToolStripMenuItem TSMI_UstawElementJakoAktywny = new ToolStripMenuItem();
		private ToolStripMenuItem TSMI_Otworz = new ToolStripMenuItem();
		private ToolStripMenuItem TSMI_Kopiuj = new ToolStripMenuItem();
		private ToolStripMenuItem TSMI_Usun = new ToolStripMenuItem();
		private ToolStripMenuItem TSMI_Wklej = new ToolStripMenuItem();
		private ToolStripMenuItem TSMI_Dodaj = new ToolStripMenuItem();
		private ToolStripSeparator TSS_Separator = new ToolStripSeparator();
		
		/// <summary>
		/// Source of the active-element events this tree reacts to; while it is null, copy and
		/// set-active do nothing and no highlight events arrive.
		/// </summary>
		private ALLARA.Model.Obrysowywanie.PanelRoboczy panelRoboczy = null;
		/// <summary>
		/// Every add, paste, delete and open action dereferences certyfikat.budynek, so these
		/// actions need a certificate to be assigned first.
		/// </summary>
		private ALLARA.Model.CertyfikatEnergetyczny certyfikat;
		/// <summary>
		/// Model object behind the node under the last right click or left double click, or null
		/// when the click hit empty space; every menu handler branches on its runtime type.
		/// </summary>
		private ALLARA.Model.KlasaModelu elementKlikniety = null;
		/// <summary>
		/// Clipboard shared with other views; copy stores into it, and paste reads its single
		/// Element after checking Count.
		/// </summary>
		private SchowekPaneliRoboczych schowek = null;
		/// <summary>
		/// Applied to a highlighted node only when a highlight method is called with jestEtykieta
		/// true; otherwise the node keeps the control's normal Font.
		/// </summary>
		private System.Drawing.Font fontAktywnegoElementu;

		/// <summary>
		/// Pole i właściwość przechowujące referencję do panelu roboczego
		/// </summary>
		public ALLARA.Model.Obrysowywanie.PanelRoboczy PanelRoboczy
		{
			// Returns the panel whose active-element events drive the highlighting in this tree.
			get { return panelRoboczy; }
			// Replacing the panel detaches the handlers from the old one first, so the old panel's
			// events stop calling into this tree. It then attaches them to the new panel and
			// rebuilds the nodes.
			set
			{
				if (null != panelRoboczy)
				{
					OdsubskrybujSieOdWlasciwosci();
				}
				
				panelRoboczy = value;
				// ZasubskrybujSieNaWlasciwosci ignores its argument and reads the panelRoboczy
				// field, so the assignment above must come first; assigning null subscribes
				// nothing.
				ZasubskrybujSieNaWlasciwosci(panelRoboczy);
				
				// The rebuild replaces all nodes, so any highlight set by an earlier panel
				// disappears.
				ReinicjalizujKomponenty();
			}
		}

		/// <summary>
		/// Pole i właściwość przechowujące schowek pomieszczeń
		/// </summary>
		public SchowekPaneliRoboczych Schowek
		{
			// The clipboard is only stored here; the tree reads it when the menu opens and when
			// paste or copy runs.
			get { return schowek; }
			set { schowek = value; }
		}
		
		/// <summary>
		/// Właściwość przechowujące aktualny certyfikat
		/// </summary>
		public ALLARA.Model.CertyfikatEnergetyczny Certyfikat
		{
			// Returns the certificate whose building is shown in the tree.
			get { return certyfikat; }
			// Setting the certificate rebuilds the tree at once; a null certificate, or one
			// without a building, leaves the existing nodes unchanged because the rebuild returns
			// early.
			set 
			{ 
				certyfikat = value;
				ReinicjalizujKomponenty();
			}
		}
		
		#endregion
		
		#region Konstruktor i inicjalizacja komponentów
		
		/// <summary>
		/// Konstruktor domyślny
		/// </summary>
		public C_DrzewoBudynku()
		{
			// Without a certificate the tree stays empty until the Certyfikat property is set.
			InitializeComponent();
			UtworzMenuKontekstowe();
			// Here the active-element font is the plain control font, so highlights with
			// jestEtykieta true look the same as the others.
			fontAktywnegoElementu = Font;
		}
		
		/// <summary>
		/// Konstruktor z przekazaniem kluczowych pól do inicjalizacji komponentów
		/// </summary>
		/// <param name="certyfikat"></param>
		/// <param name="schowek"></param>
        public C_DrzewoBudynku(CertyfikatEnergetyczny certyfikat, SchowekPaneliRoboczych schowek)
		{
			InitializeComponent();
			UtworzMenuKontekstowe();
			// Font at this point is the Verdana 8.25 pt set in InitializeComponent, so active
			// labels show in the same face, underlined.
			fontAktywnegoElementu = new Font(Font, FontStyle.Underline);
			
			this.certyfikat = certyfikat;
			this.schowek = schowek;

			// Builds the nodes right away; with a null certificate or building the tree stays
			// empty.
			ReinicjalizujKomponenty();
		}

		/// <summary>
		/// Zwalnia używane zasoby
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// The container holds the context menu strip, so disposing it also releases the menu.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The TreeView base then releases the control itself.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets up the menu strip and the tree's appearance and wires the mouse and drag events.
		/// Both MouseDown and MouseClick go to C_DrzewoBudynku_MouseClick, which acts only on the
		/// right button.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.CMS_OpcjeDrzewaBudynku = new ContextMenuStrip(this.components);
			this.SuspendLayout();
			// 
			// CMS_OpcjeDrzewaBudynku
			// 
			this.CMS_OpcjeDrzewaBudynku.Name = "CMS_OpcjeDrzewaBudynku";
			this.CMS_OpcjeDrzewaBudynku.Size = new System.Drawing.Size(61, 4);
			this.CMS_OpcjeDrzewaBudynku.Opening += new System.ComponentModel.CancelEventHandler(this.CMS_OpcjeDrzewaBudynku_Opening);
			// 
			// C_DrzewoBudynku
			// 
			this.AllowDrop = true;
			this.Cursor = Cursors.Default;
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.LineColor = System.Drawing.Color.Black;
			this.MinimumSize = new System.Drawing.Size(160, 0);
			this.Size = new System.Drawing.Size(160, 0);
			this.MouseDoubleClick += new MouseEventHandler(this.C_DrzewoBudynku_MouseDoubleClick);
			this.MouseClick += new MouseEventHandler(this.C_DrzewoBudynku_MouseClick);
			this.MouseDown += new MouseEventHandler(this.C_DrzewoBudynku_MouseClick);
			this.ItemDrag += new ItemDragEventHandler(this.C_DrzewoBudynku_ItemDrag);
			this.ResumeLayout(false);
		}

		// dodatkowe metody refaktoringu
		// tworzenie menu kontekstowego
		private void UtworzMenuKontekstowe()
		{
			// Ustawianie elementu jako aktywny
			TSMI_UstawElementJakoAktywny.AutoSize = true;
			// The items are added in this order: set active, open, add, copy, paste, a separator,
			// and delete. The Opening handler replaces the texts of set active, add and copy with
			// versions that name the clicked element's level.
			TSMI_UstawElementJakoAktywny.Text = "Ustaw jako aktywny";
			// Each item's Click handler reads elementKlikniety, which the mouse handler sets
			// before the menu is shown.
			TSMI_UstawElementJakoAktywny.Click += new EventHandler(TSMI_UstawElementJakoAktywny_Click);
			CMS_OpcjeDrzewaBudynku.Items.Add(TSMI_UstawElementJakoAktywny);

			// Otwieranie okna właściwości elementu
			TSMI_Otworz.AutoSize = true;
			// Open is also triggered by a left double click, which calls TSMI_Otworz_Click
			// directly.
			TSMI_Otworz.Text = "Otwórz";
			TSMI_Otworz.Click += new EventHandler(TSMI_Otworz_Click);
			CMS_OpcjeDrzewaBudynku.Items.Add(TSMI_Otworz);

			// Dodawanie elementu
			TSMI_Dodaj.AutoSize = true;
			// The Opening handler replaces this generic text with one that names the level being
			// added.
			TSMI_Dodaj.Text = "Dodaj";
			TSMI_Dodaj.Click += new EventHandler(TSMI_Dodaj_Click);
			CMS_OpcjeDrzewaBudynku.Items.Add(TSMI_Dodaj);
			
			// Kopiowanie elementu
			TSMI_Kopiuj.AutoSize = true;
			TSMI_Kopiuj.Text = "Kopiuj";
			// Copy and delete take their icons from the project resources; the other items have no
			// image.
			TSMI_Kopiuj.Image = Properties.Resources.CopyHS;
			TSMI_Kopiuj.Click += new EventHandler(TSMI_Kopiuj_Click);
			CMS_OpcjeDrzewaBudynku.Items.Add(TSMI_Kopiuj);

			// Wklejanie zaznaczonego elementu
			TSMI_Wklej.AutoSize = true;
			// Paste starts disabled every time the menu opens and is enabled only when the
			// clipboard holds the level that fits under the clicked element.
			TSMI_Wklej.Text = "Wklej";
			TSMI_Wklej.Click += new EventHandler(TSMI_Wklej_Click);
			CMS_OpcjeDrzewaBudynku.Items.Add(TSMI_Wklej);
			
			// Serparator
			CMS_OpcjeDrzewaBudynku.Items.Add(TSS_Separator);
			
			// Usunięcie elementu
			TSMI_Usun.AutoSize = true;
			// Deleting always asks for a Yes/No confirmation before the model changes.
			TSMI_Usun.Text = "Usuń";
			TSMI_Usun.Image = Properties.Resources.DeleteHS;
			TSMI_Usun.Click += new EventHandler(TSMI_Usun_Click);
			CMS_OpcjeDrzewaBudynku.Items.Add(TSMI_Usun);
		}

		/// <summary>
		/// Adds a child one level below the clicked element. Nothing clicked adds a unit, a unit
		/// gets a room, a room gets a partition, and a partition gets an opening. An Otwor matches
		/// no branch. Each branch rebuilds the tree only when the helper's dialog returns OK.
		/// </summary>
		private void TSMI_Dodaj_Click(object sender, EventArgs e)
		{			
			// Right-clicking empty space leaves elementKlikniety null, which is the only path to
			// the new-unit dialog.
			if (null == elementKlikniety)
			{
				// w przypadu gdy certyfikat nie ma żadnego lokalu, prosimy o zdefiniowanie nowego
				
				// inicjalzujemy konstruktor certyfikatu
				ALLARA.Kontroler.CertyfikatEnergetycznyHelper certHelper = new ALLARA.Kontroler.CertyfikatEnergetycznyHelper();
				// wywołujemy metodę odpowiedzialną za otworzenie okna dodawania nowego lokalu
				if (DialogResult.OK == certHelper.OtworzOknoNowegoLokalu(certyfikat))
				{
					// The tree is rebuilt only if the building has at least one unit after the
					// dialog; otherwise the old nodes stay.
					if (0 < certyfikat.budynek.Lokale.Count)
					{
						ReinicjalizujKomponenty();
					}
				}
			}
			else if (elementKlikniety is ALLARA.Model.Lokal)
			{
				// dodajemy pomieszczenie do lokalu
				
				// inicjalzujemy konstruktor certyfikatu
				ALLARA.Kontroler.CertyfikatEnergetycznyHelper certHelper = new ALLARA.Kontroler.CertyfikatEnergetycznyHelper();
				//Znajdujemy indeks lokalu w budynku, żeby wiedzieć do którego lokalu dodac pomieszczenie
				int indeksLokalu = certyfikat.budynek.Lokale.IndexOf(elementKlikniety as ALLARA.Model.Lokal);
				
				// IndexOf returns -1 when the clicked unit is not in this certificate's building,
				// and then no dialog opens.
				if (-1 < indeksLokalu)
				{
					// wywołujemy okno nowego pomieszczenia z właściwym parametrem - indeksem lokalu
					if (DialogResult.OK == certHelper.OtworzOknoDodajPomieszczenie(certyfikat, indeksLokalu))
					{
						ReinicjalizujKomponenty();
					}
				}
			}
			else if (elementKlikniety is ALLARA.Model.Pomieszczenie)
			{
				// dodajemy przegrodę do pomieszczenia

				// inicjalzujemy konstruktor certyfikatu
				ALLARA.Kontroler.K_PomieszczenieHelper pomieszczenieHelper = new ALLARA.Kontroler.K_PomieszczenieHelper();
				// The certificate helper only finds the indices; the room helper opens the dialog.
				ALLARA.Kontroler.CertyfikatEnergetycznyHelper certHelper = new ALLARA.Kontroler.CertyfikatEnergetycznyHelper();
				
				// do ControllerHelper przekazujemy certyfikat i referencję zaznaczonego pomieszczenia i spodziewamy się dostać indeks lokalu i pomieszczenia
				List<int> listaIndeksow = certHelper.ZnajdzIndeksLokaluIPomieszczenia(certyfikat, elementKlikniety as ALLARA.Model.Pomieszczenie);
				
				// Both indices must be non-negative; for example [2, 0] means the first room of
				// the third unit, and the dialog receives those two objects.
				if (0 <= listaIndeksow[0] && 0 <= listaIndeksow[1])
				{
					// wywołujemy okno nowej przegrody z właściwymi parametrami - indeksem lokalu i pomieszczenia
					if (DialogResult.OK == pomieszczenieHelper.OtworzOknoDodajPrzegrode(certyfikat.budynek.Lokale[listaIndeksow[0]], certyfikat.budynek.Lokale[listaIndeksow[0]].Pomieszczenia[listaIndeksow[1]], null))
					{
						ReinicjalizujKomponenty();
					}
				}
			}
			else if (elementKlikniety is ALLARA.Model.Przegroda)
			{
				// dodajemy otwór do przegrody pomieszczenia

				// inicjalzujemy konstruktor certyfikatu
				ALLARA.Kontroler.K_PomieszczenieHelper pomieszczenieHelper = new ALLARA.Kontroler.K_PomieszczenieHelper();
				
				// Element [0] is the unit index, [1] the room index and [2] the partition index
				// within that room; all three must be non-negative for the dialog to open.
				List<int> listaIndeksow = pomieszczenieHelper.ZnajdzIndeksLokaluPomieszczeniaIPrzegrody(certyfikat, elementKlikniety as ALLARA.Model.Przegroda);
				
				if (0 <= listaIndeksow[0] && 0 <= listaIndeksow[1] && 0 <= listaIndeksow[2])
				{
					// klasa budynku potrzebna do poprawnego podania wymiaru okna.
					KlasaBudynkuNFOS klasaBudynkuNFOS = (certyfikat.budynek.Lokale[listaIndeksow[0]].CzyLokalOgrzewany) ? certyfikat.budynek.KlasaWgNfos : KlasaBudynkuNFOS.Nieokreslona;
					
					// zamiast certyfikatu przekazujemy referencję pomieszczenia, gdyż funkcji nie są potrzebne pozostałe pola klasy certyfikatu
					if (DialogResult.OK == pomieszczenieHelper.OtworzOknoDodajOtwor(certyfikat.budynek.Lokale[listaIndeksow[0]].Pomieszczenia[listaIndeksow[1]], listaIndeksow[2], klasaBudynkuNFOS))
					{
						// The opening dialog receives the room and the partition's index, not the
						// partition object itself.
						ReinicjalizujKomponenty();
					}
				}
			}
		}

		/// <summary>
		/// Each of the four blocks checks the clicked element's type and the clipboard element's
		/// type; the helper copies the element and the tree is rebuilt only on OK.
		/// </summary>
		private void TSMI_Wklej_Click(object sender, EventArgs e)
		{
			// Nothing is pasted without a clipboard and at least one stored item; with no clicked
			// element only a unit can be pasted.
			if (null != schowek &&
				0 < schowek.Count)
			{
				// do wklejenia lokalu
				if ((null == elementKlikniety || elementKlikniety is ALLARA.Model.Lokal) && schowek.Element is ALLARA.Model.Lokal)
				{
					// The unit to copy is the one held in the clipboard, and the helper receives
					// its index; the clicked unit, if any, does not choose where the copy goes.
					ALLARA.Model.Lokal lokal = (ALLARA.Model.Lokal)schowek.Element;
					// If the copied unit has been removed from the building since it was copied,
					// IndexOf gives -1 and nothing is pasted.
					int indeksLokalu = certyfikat.budynek.Lokale.IndexOf(lokal);
					if (-1 < indeksLokalu)
					{
						// inicjalzujemy konstruktor certyfikatu
						ALLARA.Kontroler.CertyfikatEnergetycznyHelper certHelper = new ALLARA.Kontroler.CertyfikatEnergetycznyHelper();
						if (DialogResult.OK == certHelper.KopiujLokal(certyfikat, indeksLokalu))
						{
							ReinicjalizujKomponenty();
						}
					}
				}
				
				// do wklejenia pomieszczenia
				if (elementKlikniety is ALLARA.Model.Lokal && schowek.Element is ALLARA.Model.Pomieszczenie)
				{
					// The copied room comes from the clipboard, and the clicked unit is the target
					// that receives it.
					ALLARA.Model.Pomieszczenie pomieszczenie = (ALLARA.Model.Pomieszczenie)schowek.Element;
					ALLARA.Model.Lokal lokal = (ALLARA.Model.Lokal)elementKlikniety;
					// The target unit must belong to this certificate's building; its index goes
					// to KopiujPomieszczenie together with the unit object.
					int indeksLokalu = certyfikat.budynek.Lokale.IndexOf(lokal);
					if (-1 < indeksLokalu)
					{
						// inicjalzujemy konstruktor certyfikatu
						ALLARA.Kontroler.CertyfikatEnergetycznyHelper certHelper = new ALLARA.Kontroler.CertyfikatEnergetycznyHelper();
						if (DialogResult.OK == certHelper.KopiujPomieszczenie(certyfikat, lokal, pomieszczenie, indeksLokalu))
						{
							ReinicjalizujKomponenty();
						}
					}
				}
				
				// do wklejenia przegrody
				if (elementKlikniety is ALLARA.Model.Pomieszczenie && schowek.Element is ALLARA.Model.Przegroda)
				{
					// The copied partition comes from the clipboard, and the clicked room is the
					// target.
					ALLARA.Model.Przegroda przegroda = (ALLARA.Model.Przegroda)schowek.Element;
					ALLARA.Kontroler.K_PomieszczenieHelper pomieszczenieHelper = new ALLARA.Kontroler.K_PomieszczenieHelper();
					ALLARA.Kontroler.CertyfikatEnergetycznyHelper certHelper = new ALLARA.Kontroler.CertyfikatEnergetycznyHelper();
					ALLARA.Model.Pomieszczenie pomieszczenie = (ALLARA.Model.Pomieszczenie)elementKlikniety;
					// do ControllerHelper przekazujemy certyfikat i referencję zaznaczonego pomieszczenia i spodziewamy się dostać indeks lokalu i pomieszczenia
					List<int> listaIndeksow = certHelper.ZnajdzIndeksLokaluIPomieszczenia(certyfikat, pomieszczenie);
					
					// Only the unit index is needed here, because the room is passed as an object
					// and the helper gets the unit through Lokale[listaIndeksow[0]].
					if (0 <= listaIndeksow[0])
					{
						// wywołujemy okno nowej przegrody z właściwymi parametrami - indeksem lokalu i pomieszczenia
						if (DialogResult.OK == pomieszczenieHelper.KopiujWybranaPrzegrode(certyfikat, przegroda, pomieszczenie, certyfikat.budynek.Lokale[listaIndeksow[0]], null))
						{
							ReinicjalizujKomponenty();
						}
					}
				}
				
				// do wklejenia otworu
				if (elementKlikniety is ALLARA.Model.Przegroda && schowek.Element is ALLARA.Model.Otwor)
				{
					// The copied opening comes from the clipboard, and the clicked partition is
					// the target.
					ALLARA.Model.Otwor otwor = (ALLARA.Model.Otwor)schowek.Element;
					ALLARA.Kontroler.K_PomieszczenieHelper pomieszczenieHelper = new ALLARA.Kontroler.K_PomieszczenieHelper();
					// Of the three indices only [0], the unit, is used, to pass the owning unit to
					// KopiujWybranyOtwor.
					List<int> listaIndeksow = pomieszczenieHelper.ZnajdzIndeksLokaluPomieszczeniaIPrzegrody(certyfikat, elementKlikniety as ALLARA.Model.Przegroda);
					if (DialogResult.OK == pomieszczenieHelper.KopiujWybranyOtwor(elementKlikniety as ALLARA.Model.Przegroda, otwor, certyfikat.budynek.Lokale[listaIndeksow[0]]))
					{
						// The tree is rebuilt only when the copy helper returns OK.
						ReinicjalizujKomponenty();
					}
				}
				
			}
		}

		/// <summary>
		/// Each branch asks for confirmation, then removes the floor-plan labels linked to the
		/// element from Program.certyfikat.rzutyBudynku, and finally removes the element by index
		/// from its parent list.
		/// </summary>
		private void TSMI_Usun_Click(object sender, EventArgs e)
		{
			if (null != elementKlikniety)
			{
				if (elementKlikniety is ALLARA.Model.Lokal)
				{
					if (DialogResult.Yes == MessageBox.Show("Czy na pewno chcesz usunąć zaznaczony lokal?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
					{
						// The labels tied to the unit are removed before the unit leaves the
						// building's list.
						Program.certyfikat.rzutyBudynku.UsunEtykietyPowiazaneZLokalem(elementKlikniety as ALLARA.Model.Lokal);
						// The index comes straight from IndexOf and is passed to UsunLokal.
						certyfikat.budynek.UsunLokal(certyfikat.budynek.Lokale.IndexOf(elementKlikniety as ALLARA.Model.Lokal));
						ReinicjalizujKomponenty();
					}
				}
				else if (elementKlikniety is ALLARA.Model.Pomieszczenie)
				{
					if (DialogResult.Yes == MessageBox.Show("Czy na pewno chcesz usunąć zaznaczone pomieszczenie?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
					{
						ALLARA.Kontroler.CertyfikatEnergetycznyHelper certHelper = new ALLARA.Kontroler.CertyfikatEnergetycznyHelper();
						// The room and unit indices are looked up in Program.certyfikat, and the
						// removal below indexes the certyfikat field.
						List<int> listaIndeksow = certHelper.ZnajdzIndeksLokaluIPomieszczenia(Program.certyfikat, elementKlikniety as ALLARA.Model.Pomieszczenie);
						if (0 <= listaIndeksow[0] && 0 <= listaIndeksow[1])
						{
							Program.certyfikat.rzutyBudynku.UsunEtykietyPowiazaneZPomieszczeniem(elementKlikniety as ALLARA.Model.Pomieszczenie);
							certyfikat.budynek.Lokale[listaIndeksow[0]].UsunPomieszczenie(listaIndeksow[1]);
						}
						
						// The rebuild runs after a Yes even when the indices were not found and
						// nothing was removed.
						ReinicjalizujKomponenty();
					}
				}
				else if (elementKlikniety is ALLARA.Model.Przegroda)
				{
					if (DialogResult.Yes == MessageBox.Show("Czy na pewno chcesz usunąć zaznaczoną przegrodę?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
					{
						ALLARA.Kontroler.K_PomieszczenieHelper pomieszczenieHelper = new ALLARA.Kontroler.K_PomieszczenieHelper();
						// Element [2] is the partition's position in its room, and it is passed to
						// UsunPrzegrode below.
						List<int> listaIndeksow = pomieszczenieHelper.ZnajdzIndeksLokaluPomieszczeniaIPrzegrody(Program.certyfikat, elementKlikniety as ALLARA.Model.Przegroda);
						if (0 <= listaIndeksow[0] && 0 <= listaIndeksow[1] && 0 <= listaIndeksow[2])
						{
							Program.certyfikat.rzutyBudynku.UsunEtykietyPowiazaneZPrzegroda(elementKlikniety as ALLARA.Model.Przegroda);
							certyfikat.budynek.Lokale[listaIndeksow[0]].Pomieszczenia[listaIndeksow[1]].UsunPrzegrode(listaIndeksow[2]);
						}
						
						ReinicjalizujKomponenty();
					}
				}
				else if (elementKlikniety is ALLARA.Model.Otwor)
				{
					if (DialogResult.Yes == MessageBox.Show("Czy na pewno chcesz usunąć zaznaczony otwór?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
					{
						
						ALLARA.Kontroler.K_PomieszczenieHelper pomieszczenieHelper = new ALLARA.Kontroler.K_PomieszczenieHelper();
						// This lookup takes the building rather than the certificate and returns
						// four indices: unit, room, partition and opening.
						List<int> listaIndeksow = pomieszczenieHelper.ZnajdzIndeksLokaluPomieszczeniaPrzegrodyIOtworu(certyfikat.budynek, elementKlikniety as ALLARA.Model.Otwor);
						
						if (0 <= listaIndeksow[0] && 0 <= listaIndeksow[1] && 0 <= listaIndeksow[2] && 0 <= listaIndeksow[3])
						{
							Program.certyfikat.rzutyBudynku.UsunEtykietyPowiazaneZOtworem(elementKlikniety as ALLARA.Model.Otwor);
							// The opening is removed from the partition reached by the first three
							// indices, at the position given by the fourth.
							certyfikat.budynek.Lokale[listaIndeksow[0]].Pomieszczenia[listaIndeksow[1]].Przegrody[listaIndeksow[2]].UsunOtwor(listaIndeksow[3]);
						}
						
						ReinicjalizujKomponenty();
					}
				}
			}
		}

		/// <summary>
		/// Opens the edit dialog for the clicked element's level; the dialog's result is not used
		/// and the tree is not rebuilt here. A left double click reaches this method directly.
		/// </summary>
		private void TSMI_Otworz_Click(object sender, EventArgs e)
		{
			if (null != elementKlikniety)
			{
				if (elementKlikniety is ALLARA.Model.Lokal)
				{
					ALLARA.Kontroler.CertyfikatEnergetycznyHelper certHelper = new ALLARA.Kontroler.CertyfikatEnergetycznyHelper();
					int indeksLokalu = certyfikat.budynek.Lokale.IndexOf(elementKlikniety as ALLARA.Model.Lokal);
					
					// The unit's index comes from IndexOf on the certyfikat field, while the
					// dialog receives Program.certyfikat by reference.
					if (DialogResult.OK == certHelper.OtworzOknoEdycjiLokalu(ref Program.certyfikat, indeksLokalu))
					{
					}
				}
				else if (elementKlikniety is ALLARA.Model.Pomieszczenie)
				{
					ALLARA.Kontroler.CertyfikatEnergetycznyHelper certHelper = new ALLARA.Kontroler.CertyfikatEnergetycznyHelper();
					// do ControllerHelper przekazujemy certyfikat i referencję zaznaczonego pomieszczenia i spodziewamy się dostać indeks lokalu i pomieszczenia
					List<int> listaIndeksow = certHelper.ZnajdzIndeksLokaluIPomieszczenia(Program.certyfikat, elementKlikniety as ALLARA.Model.Pomieszczenie);
					
					// The room dialog opens only when both indices are non-negative.
					if (0 <= listaIndeksow[0] && 0 <= listaIndeksow[1])
					{
						if (DialogResult.OK == certHelper.OtworzOknoEdycjiPomieszczenia(ref Program.certyfikat, listaIndeksow[0], listaIndeksow[1]))
						{
						}
					}
				}
				else if (elementKlikniety is ALLARA.Model.Przegroda)
				{
					ALLARA.Kontroler.K_PomieszczenieHelper pomieszczenieHelper = new ALLARA.Kontroler.K_PomieszczenieHelper();
					ALLARA.Model.Przegroda przegroda = elementKlikniety as ALLARA.Model.Przegroda;
					
					List<int> listaIndeksow = pomieszczenieHelper.ZnajdzIndeksLokaluPomieszczeniaIPrzegrody(Program.certyfikat, przegroda);
					
					if (0 <= listaIndeksow[0] && 0 <= listaIndeksow[1] && 0 <= listaIndeksow[2])
					{
						// The partition dialog receives the partition, its room and unit, its
						// index in the room, and the floor plans by reference, so it can change
						// rzutyBudynku.
						if (DialogResult.OK == pomieszczenieHelper.OtworzOknoEdycjiPrzegrody
						    (
						    				przegroda,
						    				certyfikat.budynek.Lokale[listaIndeksow[0]].Pomieszczenia[listaIndeksow[1]],
						    				certyfikat.budynek.Lokale[listaIndeksow[0]],
						    				listaIndeksow[2],
						    				ref certyfikat.rzutyBudynku,
						    				null
						    ))
						{
						}
					}
				}
				else if (elementKlikniety is ALLARA.Model.Otwor)
				{
					ALLARA.Kontroler.K_PomieszczenieHelper pomieszczenieHelper = new ALLARA.Kontroler.K_PomieszczenieHelper();
					ALLARA.Model.Otwor otwor = elementKlikniety as ALLARA.Model.Otwor;
					// The four indices are unit, room, partition and opening; all must be
					// non-negative before the dialog opens.
					List<int> listaIndeksow = pomieszczenieHelper.ZnajdzIndeksLokaluPomieszczeniaPrzegrodyIOtworu(certyfikat.budynek, otwor);
					
					if (0 <= listaIndeksow[0] && 0 <= listaIndeksow[1] && 0 <= listaIndeksow[2] && 0 <= listaIndeksow[3])
					{
						// The opening dialog receives its partition, room and unit objects plus
						// the partition and opening indices and the floor plans by reference.
						if (DialogResult.OK == pomieszczenieHelper.OtworzOknoEdycjiOtworu
						    (
						    				otwor, 
						    				certyfikat.budynek.Lokale[listaIndeksow[0]].Pomieszczenia[listaIndeksow[1]].Przegrody[listaIndeksow[2]],
						    				certyfikat.budynek.Lokale[listaIndeksow[0]].Pomieszczenia[listaIndeksow[1]],
						    				certyfikat.budynek.Lokale[listaIndeksow[0]],
						    				listaIndeksow[2],
						    				listaIndeksow[3],
						    				ref certyfikat.rzutyBudynku
						    ))
						{
						}
					}
				}
			}
		}

		/// <summary>
		/// Copy only stores the clicked element in the shared clipboard; the actual duplicate is
		/// made later by paste.
		/// </summary>
		private void TSMI_Kopiuj_Click(object sender, EventArgs e)
		{
			// Copy also requires a working panel; without one the click does nothing.
			if (null != elementKlikniety && null != schowek &&
				null != panelRoboczy)
			{
				schowek.WstawElement(elementKlikniety);
			}
		}
		
		/// <summary>
		/// Runs each time the menu appears and fits it to elementKlikniety. Paste is first disabled
		/// and then enabled only when the clipboard holds the next lower level: a room under a
		/// unit, a partition under a room, an opening under a partition, or a unit on empty space.
		/// </summary>
		private void CMS_OpcjeDrzewaBudynku_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Paste's Visible flag is set to true only in the matching cases, so otherwise it
			// keeps the visibility left by the previous opening while staying disabled.
			TSMI_Wklej.Enabled = false;

			if (null != elementKlikniety)
			{
				// Any clicked element gets copy, open, set active, the separator and delete.
				TSMI_Kopiuj.Visible = true;
				TSMI_Otworz.Visible = true;
				TSMI_UstawElementJakoAktywny.Visible = true;
				TSS_Separator.Visible = true;
				TSMI_Usun.Visible = true;

				if (elementKlikniety is ALLARA.Model.Lokal)
				{
					// The unit level relabels set active, copy and add, and offers adding a room.
					TSMI_UstawElementJakoAktywny.Text = "Ustaw lokal jako aktywny";
					TSMI_Kopiuj.Text = "Kopiuj lokal";
					
					TSMI_Dodaj.Visible = true;
					TSMI_Dodaj.Text = "Dodaj pomieszczenie";
					
					if (null != schowek && 0 < schowek.Count &&
						schowek.Element is ALLARA.Model.Pomieszczenie)
					{
						TSMI_Wklej.Visible = true;
						TSMI_Wklej.Enabled = true;
					}
				}
				if (elementKlikniety is ALLARA.Model.Pomieszczenie)
				{
					// The room level offers adding a partition.
					TSMI_UstawElementJakoAktywny.Text = "Ustaw pomieszczenie jako aktywne";
					TSMI_Kopiuj.Text = "Kopiuj pomieszczenie";
					
					TSMI_Dodaj.Visible = true;
					TSMI_Dodaj.Text = "Dodaj przegrodę";
					
					if (null != schowek && 0 < schowek.Count &&
					    schowek.Element is ALLARA.Model.Przegroda)
					{
						TSMI_Wklej.Visible = true;
						TSMI_Wklej.Enabled = true;
					}
				}
				if (elementKlikniety is ALLARA.Model.Przegroda)
				{
					// The partition level offers adding an opening.
					TSMI_UstawElementJakoAktywny.Text = "Ustaw przegrodę jako aktywną";
					TSMI_Kopiuj.Text = "Kopiuj przegrodę";
					
					TSMI_Dodaj.Visible = true;
					TSMI_Dodaj.Text = "Dodaj otwór";
					
					if (null != schowek && 0 < schowek.Count &&
					    schowek.Element is ALLARA.Model.Otwor)
					{
						TSMI_Wklej.Visible = true;
						TSMI_Wklej.Enabled = true;
					}
				}
				if (elementKlikniety is ALLARA.Model.Otwor)
				{
					TSMI_UstawElementJakoAktywny.Text = "Ustaw otwór jako aktywny";
					TSMI_Kopiuj.Text = "Kopiuj otwór";
					
					// An opening has no lower level, so add and paste are hidden.
					TSMI_Dodaj.Visible = false;
					TSMI_Wklej.Visible = false;
				}
			}
			else
			{
				// On empty space only adding a unit, and pasting a unit held in the clipboard,
				// remain.
				TSMI_Kopiuj.Visible				= false;
				TSMI_Otworz.Visible				= false;
				TSMI_UstawElementJakoAktywny.Visible	= false;
				TSS_Separator.Visible			= false;
				TSMI_Usun.Visible				= false;
				
				TSMI_Dodaj.Visible = true;
				TSMI_Dodaj.Text = "Dodaj lokal";
				
				if (null != schowek && 0 < schowek.Count &&
				    schowek.Element is ALLARA.Model.Lokal)
				{
					TSMI_Wklej.Visible = true;
					TSMI_Wklej.Enabled = true;
				}
				else
				{
					TSMI_Wklej.Visible = false;
				}
			}
		}

		/// <summary>
		/// Sends the clicked element to the panel's active property for its level; nothing happens
		/// without a panel.
		/// </summary>
		private void TSMI_UstawElementJakoAktywny_Click(object sender, EventArgs e)
		{
			if (null != elementKlikniety)
			{
				if (null != panelRoboczy)
				{
					if (elementKlikniety is ALLARA.Model.Lokal)
					{
						panelRoboczy.AktywnyLokal = elementKlikniety as ALLARA.Model.Lokal;
					}
					if (elementKlikniety is ALLARA.Model.Pomieszczenie)
					{
						panelRoboczy.AktywnePomieszczenie = elementKlikniety as ALLARA.Model.Pomieszczenie;
					}
					if (elementKlikniety is ALLARA.Model.Przegroda)
					{
						panelRoboczy.AktywnaPrzegroda = elementKlikniety as ALLARA.Model.Przegroda;
					}
					if (elementKlikniety is ALLARA.Model.Otwor)
					{
						panelRoboczy.AktywnyOtwor = elementKlikniety as ALLARA.Model.Otwor;
					}
				}
			}
		}
		
		/// <summary>
		/// Metoda obsługująca przeciąganie kontrolek z drzewa budynku.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void C_DrzewoBudynku_ItemDrag(object sender, ItemDragEventArgs e)
		{
		    // Set the drag node and initiate the DragDrop 
		    DoDragDrop(e.Item, DragDropEffects.Move);
		}
		
		#endregion
		
		#region Metody publiczne

		/// <summary>
		/// Funkcja służąca do odświeżania zawartości drzewa budynku. 
		/// </summary>
		public void ReinicjalizujKomponenty()
		{
			// Clears the tree and rebuilds every level from the model. Each node wraps its model
			// object in a BudynekTreeNode so the handlers can read it back through ElementBudynku.
			// The new nodes do not keep the expansion or highlight state of the old ones.
			if ((null != certyfikat) && (null != certyfikat.budynek))
			{
				// BeginUpdate and EndUpdate stop the control from redrawing after each Add while
				// the tree is rebuilt.
				BeginUpdate();
				Nodes.Clear();
				foreach (Lokal lokal in certyfikat.budynek.Lokale)
				{
					// Node texts come from NazwaLokalu for units and from Nazwa for the other
					// levels.
					BudynekTreeNode lokalNode = new BudynekTreeNode(lokal);
					lokalNode.Text = lokal.NazwaLokalu;

					foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
					{
						BudynekTreeNode pomieszczenieNode = new BudynekTreeNode(pomieszczenie);
						pomieszczenieNode.Text = pomieszczenie.Nazwa;

						foreach (Przegroda przegroda in pomieszczenie.Przegrody)
						{
							BudynekTreeNode przegrodaNode = new BudynekTreeNode(przegroda);
							przegrodaNode.Text = przegroda.Nazwa;

							foreach (Otwor otwor in przegroda.Otwory)
							{
								BudynekTreeNode otworNode = new BudynekTreeNode(otwor);
								otworNode.Text = otwor.Nazwa;
								
								// dodajemy otwór do liścia przegrody
								przegrodaNode.Nodes.Add(otworNode);
							}

							// dodajemy przegrodę do liścia pomieszczenia
							pomieszczenieNode.Nodes.Add(przegrodaNode);
						}

						// dodajemy pomieszczenie do liścia lokalu
						lokalNode.Nodes.Add(pomieszczenieNode);

					}

					// dodajemy lokal do liścia głównego, czyli drzewa budynku
					Nodes.Add(lokalNode);
				}
				// Redraws the tree once after all four levels have been added.
				EndUpdate();
			}
		}
		
		#endregion

		/// <summary>
		/// Metoda mająca na celu zasubskrybowanie zachodzenia określonego zdarzenia
		/// </summary>
		/// <param name="obiektDanych">Obiekt na rzecz którego subskrybujemy zmienianie się właściwości</param>
		public void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektDanych)
		{
			// Attaches five panel events: one per active level plus one for a removed label. The
			// argument is ignored and the panelRoboczy field decides where they attach.
			if (null != panelRoboczy)
			{
				panelRoboczy.AktywnyLokalChanged += new ALLARA.Model.Obrysowywanie.PanelRoboczy.AktywnyLokalDelegate(panelRoboczy_AktywnyLokalChanged);
				panelRoboczy.AktywnePomieszczenieChanged += new ALLARA.Model.Obrysowywanie.PanelRoboczy.AktywnePomieszczenieDelegate(panelRoboczy_AktywnePomieszczenieChanged);
				panelRoboczy.AktywnaPrzegrodaChanged += new ALLARA.Model.Obrysowywanie.PanelRoboczy.AktywnaPrzegrodaDelegate(panelRoboczy_AktywnaPrzegrodaChanged);
				panelRoboczy.AktywnyOtworChanged += new ALLARA.Model.Obrysowywanie.PanelRoboczy.AktywnyOtworDelegate(panelRoboczy_AktywnyOtworChanged);
				panelRoboczy.UsunietoEtykieteChanged += new PanelRoboczy.UsunietoEtykieteDelegate(panelRoboczy_UsunietoEtykieteChanged);
			}
		}
		
		void panelRoboczy_UsunietoEtykieteChanged(object sender, EventArgs e)
		{
			// A label removed on the panel may mean the model changed, so the whole tree is
			// rebuilt.
			ReinicjalizujKomponenty();
		}

		void panelRoboczy_AktywnyOtworChanged(object sender, EventArgs e)
		{
			// Highlight events from the panel pass jestEtykieta false, so the node gets a
			// background colour but keeps the normal font.
			ZaznaczAktywnyOtwor(panelRoboczy.AktywnyOtwor, false);
		}

		void panelRoboczy_AktywnePomieszczenieChanged(object sender, EventArgs e)
		{
			ZaznaczAktywnePomieszczenie(panelRoboczy.AktywnePomieszczenie, false);
		}

		void panelRoboczy_AktywnyLokalChanged(object sender, EventArgs e)
		{
			ZaznaczAktywnyLokal(panelRoboczy.AktywnyLokal, false);
		}
		
		void panelRoboczy_AktywnaEtykietaPrzegrodyChanged(object sender, EventArgs e)
		{
			ZaznaczAktywnaPrzegrode(panelRoboczy.AktywnaPrzegroda, true);
		}
		
		void panelRoboczy_AktywnaEtykietaOtworuChanged(object sender, EventArgs e)
		{
			ZaznaczAktywnyOtwor(panelRoboczy.AktywnyOtwor, true);
		}
		
		void panelRoboczy_AktywnaPrzegrodaChanged(object sender, EventArgs e)
		{
			ZaznaczAktywnaPrzegrode(panelRoboczy.AktywnaPrzegroda, false);
		}
		
		void panelRoboczy_AktywnaEtykietaPomieszczeniaChanged(object sender, EventArgs e)
		{
			ZaznaczAktywnePomieszczenie(panelRoboczy.AktywnePomieszczenie, true);
		}
		
		void panelRoboczy_AktywnaEtykietaLokaluChanged(object sender, EventArgs e)
		{
			ZaznaczAktywnyLokal(panelRoboczy.AktywnyLokal, true);
		}
		
		/// <summary>
		/// Metoda mająca na celu odsubskrybowanie zdarzenia
		/// </summary>
		public void OdsubskrybujSieOdWlasciwosci()
		{
			// Removing works with fresh delegate instances because delegates compare equal when
			// they have the same target and method.
			if (null != PanelRoboczy)
			{
				panelRoboczy.AktywnyLokalChanged -= new ALLARA.Model.Obrysowywanie.PanelRoboczy.AktywnyLokalDelegate(panelRoboczy_AktywnyLokalChanged);
				panelRoboczy.AktywnePomieszczenieChanged -= new ALLARA.Model.Obrysowywanie.PanelRoboczy.AktywnePomieszczenieDelegate(panelRoboczy_AktywnePomieszczenieChanged);
				panelRoboczy.AktywnaPrzegrodaChanged -= new ALLARA.Model.Obrysowywanie.PanelRoboczy.AktywnaPrzegrodaDelegate(panelRoboczy_AktywnaPrzegrodaChanged);
				panelRoboczy.AktywnyOtworChanged -= new ALLARA.Model.Obrysowywanie.PanelRoboczy.AktywnyOtworDelegate(panelRoboczy_AktywnyOtworChanged);
				panelRoboczy.UsunietoEtykieteChanged -= new ALLARA.Model.Obrysowywanie.PanelRoboczy.UsunietoEtykieteDelegate(panelRoboczy_UsunietoEtykieteChanged);
			}
		}
		
		/// <summary>
		/// Metoda obsługująca menu kontekowe na drzewie budynku
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void C_DrzewoBudynku_MouseClick(object sender, MouseEventArgs e)
		{
			// Only the right button is handled. Clicking a node selects it and records its model
			// object; clicking empty space records null. Either way the menu then shows at the
			// click point.
			if (MouseButtons.Right == e.Button)
			{
				TreeNode node = GetNodeAt(e.Location);
				
				if (null != node)
				{
					SelectedNode = node;
					// The cast relies on every node being a BudynekTreeNode, as
					// ReinicjalizujKomponenty creates them.
					elementKlikniety = (node as BudynekTreeNode).ElementBudynku;
					CMS_OpcjeDrzewaBudynku.Show(this, e.Location);
				}
				else
				{
					elementKlikniety = null;
					CMS_OpcjeDrzewaBudynku.Show(this, e.Location);
				}
			}
		}
		
		/// <summary>
		/// Metoda obsługująca podwójne klikniecie na drzewie budynku
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void C_DrzewoBudynku_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// A left double click on a node selects it and opens its edit dialog through the same
			// code as the open menu item.
			if (MouseButtons.Left == e.Button)
			{
				TreeNode node = GetNodeAt(e.Location);
				
				if (null != node)
				{
					SelectedNode = node;
					elementKlikniety = (node as BudynekTreeNode).ElementBudynku;
					TSMI_Otworz_Click(this, EventArgs.Empty);
				}
				else
				{
					// A double click on empty space only clears the recorded element.
					elementKlikniety = null;
				}
			}
		}

		#region Metody reagujące na zmienę aktywnego lokalu, pomieszczenia, przegrody i otworu

		/// <summary>
		/// Zaznacza aktywny lokal na drzewie budynku
		/// </summary>
		/// <param name="aktywnyLokal"></param>
		/// <param name="jestEtykieta"></param>
		public void ZaznaczAktywnyLokal(ALLARA.Model.Lokal aktywnyLokal, bool jestEtykieta)
		{
			// Resets every unit node to the control's BackColor and Font, then colours the node
			// whose element equals aktywnyLokal and scrolls it into view. Nodes at lower levels
			// are not touched, so highlights at different levels stay visible together. Any
			// exception during the walk is swallowed, so the method never throws.
			try
			{
				foreach (BudynekTreeNode bNode in Nodes)
				{
					bNode.BackColor = this.BackColor;
					bNode.NodeFont = this.Font;
					
					// When aktywnyLokal matches no node, all units are simply left reset.
					if (bNode.ElementBudynku == aktywnyLokal)
					{
						bNode.BackColor = ALLARA.Obrysowywanie.Widok.UstawieniaWygladuEtykiet.LokalAktywnyBackgroundColor;
						bNode.EnsureVisible();
						
						if (jestEtykieta)
						{
							bNode.NodeFont = fontAktywnegoElementu;
						}
					}
				}
			}
			catch {}
		}
		
		/// <summary>
		/// Zaznacza aktywne pomieszczenie na drzewie budynku
		/// </summary>
		/// <param name="aktywne_pomieszczenie"></param>
		/// <param name="jestEtykieta"></param>
		public void ZaznaczAktywnePomieszczenie(ALLARA.Model.Pomieszczenie aktywne_pomieszczenie, bool jestEtykieta)
		{
			// Same scheme one level down: all room nodes of every unit are reset, then the
			// matching room is coloured, made visible and, for label events, underlined.
			try
			{
				foreach (BudynekTreeNode bNodeLokalu in Nodes)
				{
					foreach (BudynekTreeNode bNodePominieszczenia in bNodeLokalu.Nodes)
					{
						bNodePominieszczenia.BackColor = this.BackColor;
						bNodePominieszczenia.NodeFont = this.Font;
						
						if (bNodePominieszczenia.ElementBudynku == aktywne_pomieszczenie)
						{
							bNodePominieszczenia.BackColor = ALLARA.Obrysowywanie.Widok.UstawieniaWygladuEtykiet.PomieszczenieAktywneBackgroundColor;
							bNodePominieszczenia.EnsureVisible();
							
							if (jestEtykieta)
							{
								bNodePominieszczenia.NodeFont = fontAktywnegoElementu;
							}
						}
					}
				}
			}
			catch {}
		}
		
		/// <summary>
		/// Zaznacza aktywną przegrodę na drzewie budynku
		/// </summary>
		/// <param name="aktywna_przegroda"></param>
		/// <param name="jestEtykieta"></param>
		public void ZaznaczAktywnaPrzegrode(ALLARA.Model.Przegroda aktywna_przegroda, bool jestEtykieta)
		{
			// Walks units and rooms to reach every partition node; only partition nodes are reset
			// and recoloured.
			try
			{
				foreach (BudynekTreeNode bNodeLokalu in Nodes)
				{
					foreach (BudynekTreeNode bNodePominieszczenia in bNodeLokalu.Nodes)
					{
						foreach (BudynekTreeNode bNodePrzegrody in bNodePominieszczenia.Nodes)
						{
							bNodePrzegrody.BackColor = this.BackColor;
							bNodePrzegrody.NodeFont = this.Font;
							
							if (bNodePrzegrody.ElementBudynku == aktywna_przegroda)
							{
								// The background colour depends on the kind of label that
								// EtykietaPrzegrody.SprawdzRodzajEtykietyPrzegrody reports for the
								// active partition.
								bNodePrzegrody.BackColor = ALLARA.Obrysowywanie.Widok.UstawieniaWygladuEtykiet.PrzegrodaAktywnaBackgroundColor(ALLARA.Model.Obrysowywanie.EtykietaPrzegrody.SprawdzRodzajEtykietyPrzegrody(aktywna_przegroda));
								bNodePrzegrody.EnsureVisible();
								
								if (jestEtykieta)
								{
									bNodePrzegrody.NodeFont = fontAktywnegoElementu;
								}
							}
						}
					}
				}
			}
			catch {}
		}
		
		/// <summary>
		/// Zaznacza aktywny otwór na drzewie budynku
		/// </summary>
		/// <param name="aktywny_otwor"></param>
		/// <param name="jestEtykieta"></param>
		public void ZaznaczAktywnyOtwor(ALLARA.Model.Otwor aktywny_otwor, bool jestEtykieta)
		{
			// Walks all four levels and changes only the opening nodes, so unit, room and
			// partition highlights are kept.
			try
			{
				foreach (BudynekTreeNode bNodeLokalu in Nodes)
				{
					foreach (BudynekTreeNode bNodePominieszczenia in bNodeLokalu.Nodes)
					{
						foreach (BudynekTreeNode bNodePrzegrody in bNodePominieszczenia.Nodes)
						{
							foreach (BudynekTreeNode bNodeOtworu in bNodePrzegrody.Nodes)
							{
								bNodeOtworu.BackColor = this.BackColor;
								bNodeOtworu.NodeFont = this.Font;
								
								if (bNodeOtworu.ElementBudynku == aktywny_otwor)
								{
									bNodeOtworu.BackColor = ALLARA.Obrysowywanie.Widok.UstawieniaWygladuEtykiet.OtworAktywnyBackgroundColor;
									bNodeOtworu.EnsureVisible();
									
									if (jestEtykieta)
									{
										bNodeOtworu.NodeFont = fontAktywnegoElementu;
									}
								}
							}
						}
					}
				}
			}
			catch {}
		}

		#endregion
	}
}
