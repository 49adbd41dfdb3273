/*
 * Builds the optimisation window and fills its ListViews from an Optymalizacja model. The
 * constructor keeps the controller, while ZasubskrybujSieNaWlasciwosci stores the model and
 * attaches fourteen change handlers. That call must come before any Odswiez method, because those
 * methods read the stored model. Each Odswiez method clears its list and rebuilds one row per
 * model entry. It resolves stored paths into real partitions and openings through
 * Program.k_CertyfikatEnergetyczny and turns numbers into fixed-format text. Orientation text
 * comes from OrientacjaPrzegrody, and the two group helpers reduce a group to one shared
 * orientation or "różna".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ALLARA.Widok
{
    public partial class FormularzOptymalizacja : Form, KlasaWidoku
    {
        /// <summary>
        /// Assigned only in ZasubskrybujSieNaWlasciwosci and read by every Odswiez method, so it
        /// stays null until that subscription has run.
        /// </summary>
        Model.Optymalizacja optymalizacja;
        /// <summary>
        /// Controller passed to the constructor and kept for the lifetime of the form.
        /// </summary>
        Kontroler.K_Optymalizacja kOpty;

        private HelpProvider HP;
        private StatusStrip SS_PasekStatusu;
        private ToolStripStatusLabel TSSL;
        private Panel P_OKanuluj;
        private ToolTip TT;
        internal Button B_OK;
        internal Button B_Anuluj;
        private TabPage TP_Przegrody;
        private TabControl TC;
        private GroupBox GB_PrzegrodyNiezgrupowane;
        private Panel P_Przyciski3;
        internal Button B_GrupujRodzaj;
        internal Button B_GrupujOrientacja;
        internal Button B_GrupujWspUiOrientacja;
        internal Button B_GrupujWspU;
        private Panel P_Przyciski2;
        internal Button B_PrzeniesDoZaznaczonejGrupy;
        internal Button B_PrzeniesDoNowejGrupy;
        private Panel P_Przyciski1;
        internal Button B_PrzegNiezgWdol;
        internal Button B_PrzegNiezgWgore;
        internal ListView LV_PrzegrodyNiezgrupowane;
        private ColumnHeader CH_1;
        private ColumnHeader CH_2;
        private ColumnHeader CH_3;
        private ColumnHeader CH_4;
        private ColumnHeader CH_5;
        private ColumnHeader CH_6;
        private GroupBox GB_GrupyPrzegrod;
        private Panel P_Przyciski10;
        internal Button B_PrzesunGrupeWdol;
        internal Button B_PrzesunGrupeWgore;
        internal ListView LV_GrupyPrzegrod;
        private ColumnHeader CH_10;
        private ColumnHeader CH_11;
        private ColumnHeader CH_12;
        private ColumnHeader CH_13;
        internal Button B_UsunGrupe;
        private GroupBox GB_PrzegrodyGrupy;
        private Panel P_Przyciski20;
        internal Button B_UsunPrzegrodeZgrupy;
        internal Button B_PrzesunPrzegrodeGrupyWdol;
        internal Button B_PrzesunPrzegrodeGrupyWgore;
        internal ListView LV_PrzegrodyGrupy;
        private ColumnHeader CH_20;
        private ColumnHeader CH_21;
        private ColumnHeader CH_22;
        private ColumnHeader CH_23;
        private ImageList IL_Optymalizacja;
        internal Button B_UsunWszystkieGrupy;
        private TabPage TP_WentMech;
        internal Button B_Wyniki;
        private ColumnHeader CH_7;
        private ColumnHeader CH_8;
        private ColumnHeader CH_24;
        private ColumnHeader CH_14;
        private ColumnHeader CH_15;
        private TabPage TP_KosztyCiepla;
        private GroupBox GB_ZrodlaCieplaCOiWent;
        private Panel P_PrzyciskiZrodlaCieplaCOiWent;
        internal Button B_PrzesunZrodloCOiWentWdol;
        internal Button B_PrzesunZrodloCOiWentWgore;
        internal ListView LV_ZrodlaCieplaCOiWent;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private GroupBox GB_ZrodlaCieplaCWU;
        private Panel P_PrzyciskiZrodlaCieplaCWU;
        internal Button B_PrzesunZrodloCWUwDol;
        internal Button B_PrzesunZrodloCWUwGore;
        private ColumnHeader columnHeader15;
        private ColumnHeader columnHeader16;
        internal ListView LV_ZrodlaCieplaCWU;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        private ColumnHeader columnHeader17;
        private ColumnHeader columnHeader18;
        private TabPage TP_CO;
        private Label L_OcenaStanuCO;
        internal TextBox TB_OcenaStanuCO;
        private GroupBox GB_UsprawnieniaCO;
        private Panel P_PrzyciskiUsprawnieniaCOprzesun;
        internal Button B_PrzesunUsprawnienieCOwDol;
        internal Button B_PrzesunUsprawnienieCOwGore;
        internal ListView LV_UsprawnieniaCO;
        private ColumnHeader columnHeader19;
        private ColumnHeader columnHeader20;
        private ColumnHeader columnHeader21;
        private Panel P_PrzyciskiUsprawnieniaCO;
        internal Button B_UsunUsprawnienieCO;
        internal Button B_KopiujZaznaczoneUsprawnienieCO;
        internal Button B_DodajUsprawnienieCO;
        private ImageList IL_Zrodla;
        private TabPage TP_CWU;
        private GroupBox GB_UsprawnieniaCWU;
        private Panel P_PrzyciskiUsprawnieniaCWU;
        internal Button B_UsunUsprawnienieCWU;
        internal Button B_KopiujZaznaczoneUsprawnienieCWU;
        internal Button B_DodajUsprawnienieCWU;
        private Panel P_PrzyciskiUsprawnieniaCWUprzesun;
        internal Button B_PrzesunUsprawnienieCWUwDol;
        internal Button B_PrzesunUsprawnienieCWUwGore;
        internal ListView LV_UsprawnieniaCWU;
        private ColumnHeader columnHeader22;
        private ColumnHeader columnHeader23;
        private ColumnHeader columnHeader24;
        internal TextBox TB_OcenaStanuCWU;
        private Label L_OcenaStanuCWU;
        private TabPage TP_Stolarka;
        private GroupBox GB_StolarkaNiezgrupowana;
        private Panel P_StolNiezgGrupujAutomat;
        internal Button B_GrupujStolId;
        internal Button B_GrupujStolIdOrazU;
        internal Button B_GrupujStolUiOrientacja;
        internal Button B_GrupujStolU;
        private Panel P_StolNiezgGrupuj;
        internal Button B_StolNiezgDoZaznaczonejGrupy;
        internal Button B_StolNiezgDoNowejGrupy;
        private Panel P_PrzyciskiStolarkaGD;
        internal Button B_StolNiezgWdol;
        internal Button B_StolNiezgWgore;
        internal ListView LV_StolarkaNiezgrupowana;
        private ColumnHeader columnHeader25;
        private ColumnHeader columnHeader26;
        private ColumnHeader columnHeader27;
        private ColumnHeader columnHeader28;
        private ColumnHeader columnHeader29;
        private ColumnHeader columnHeader30;
        private ColumnHeader columnHeader31;
        private ColumnHeader columnHeader32;
        private ColumnHeader columnHeader33;
        private ColumnHeader columnHeader34;
        private ColumnHeader columnHeader35;
        private ColumnHeader columnHeader36;
        private ColumnHeader columnHeader37;
        private GroupBox GB_UsprawnieniaStolNiezg;
        private Panel P_PrzyciskiUsprStolNiezgGD;
        internal Button B_UsprStolNiezgWdol;
        internal Button B_UsprStolNiezgWgore;
        internal ListView LV_UsprawnieniaStolNiezg;
        private ColumnHeader columnHeader38;
        private ColumnHeader columnHeader39;
        private ColumnHeader columnHeader40;
        private ColumnHeader columnHeader41;
        private ColumnHeader columnHeader42;
        private Panel P_PrzyciskiUsprStolNiezg;
        internal Button B_UsunUsprStolNiezg;
        internal Button B_KopiujUsprStolNiezg;
        internal Button B_DodajUsprStolNiezg;
        private ColumnHeader columnHeader43;
        private ColumnHeader columnHeader44;
        private ColumnHeader columnHeader45;
        private GroupBox GB_GrupyOtworow;
        private GroupBox GB_StolarkaGS;
        private Panel P_PrzyciskiSG;
        internal Button B_UsunSG;
        internal Button B_SGwDol;
        internal Button B_SGwGore;
        internal ListView LV_StolarkaGS;
        private ColumnHeader columnHeader46;
        private ColumnHeader columnHeader47;
        private ColumnHeader columnHeader48;
        private ColumnHeader columnHeader49;
        private ColumnHeader columnHeader50;
        private Panel P_PrzyciskiGS;
        internal Button B_UsunWszystkieGS;
        internal Button B_UsunGS;
        internal Button B_GSwDol;
        internal Button B_GSwGore;
        internal ListView LV_GrupyStolarki;
        private ColumnHeader columnHeader51;
        private ColumnHeader columnHeader52;
        private ColumnHeader columnHeader53;
        private ColumnHeader columnHeader54;
        private ColumnHeader columnHeader55;
        private ColumnHeader columnHeader56;
        private GroupBox GB_UsprawnieniaGS;
        private Panel P_PrzyciskiUsprGS;
        internal Button B_UsunUsprawnienieGS;
        internal Button B_KopiujUsprawnienieGS;
        internal Button B_DodajUsprawnienieGS;
        private Panel P_PrzyciskiUsprawnieniaGS;
        internal Button B_UsprawnienieGSwDol;
        internal Button B_UsprawnienieGSwGore;
        internal ListView LV_UsprawnieniaGS;
        private ColumnHeader columnHeader57;
        private ColumnHeader columnHeader58;
        private ColumnHeader columnHeader59;
        private ColumnHeader columnHeader60;
        private ColumnHeader columnHeader61;
        private ColumnHeader columnHeader62;
        private ColumnHeader columnHeader63;
        private ColumnHeader columnHeader64;
        private ColumnHeader columnHeader65;
        private ColumnHeader columnHeader66;
        private ColumnHeader columnHeader67;
        private ColumnHeader columnHeader68;
        private ColumnHeader columnHeader69;
        internal TextBox TB_OcenaStanuWM;
        private GroupBox GB_UsprawnieniaWM;
        private Panel P_PrzyciskiUsprawnieniaWM;
        internal Button B_UsunUsprawnienieWM;
        internal Button B_KopiujZaznaczoneUsprawnienieWM;
        internal Button B_DodajUsprawnienieWM;
        private Panel P_PrzyciskiUsprawnieniaWMprzesun;
        internal Button B_PrzesunUsprawnienieWMwDol;
        internal Button B_PrzesunUsprawnienieWMwGore;
        internal ListView LV_UsprawnieniaWM;
        private ColumnHeader columnHeader70;
        private ColumnHeader columnHeader71;
        private ColumnHeader columnHeader72;
        private Label L_OcenaStanuWM;
        private ColumnHeader columnHeader73;
        private ColumnHeader columnHeader75;
        private ColumnHeader columnHeader74;
        private ColumnHeader columnHeader76;
        private ColumnHeader columnHeader77;
        private ColumnHeader columnHeader78;
        private GroupBox GB_KosztyWodyIsciekow;
        private Label L_KosztySciekow;
        private Label L_KosztyWody;
        internal TextBox TB_KosztySciekow;
        internal TextBox TB_KosztyWody;
        internal Button B_GrupujNazwaKonstrukcji;
        internal Button B_KopiujKosztyCieplaCWU;
        internal Button B_KopiujKosztyCieplaCO;
        internal Button B_EdytujZrodlaNaCOiWent;
        internal Button B_EdytujZrodlaNaCWU;
        private IContainer components = null;

        /// <summary>
        /// The controller argument is stored unchanged; the model is not known yet and arrives
        /// later through ZasubskrybujSieNaWlasciwosci.
        /// </summary>
        internal FormularzOptymalizacja(Kontroler.K_Optymalizacja kOpty)
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the size set up there becomes the upper limit and
            // the user cannot enlarge the window beyond it.
            MaximumSize = Size;
            // Window title is the program name from Stale followed by a fixed suffix.
            Text = Stale.NazwaProgramu + " - optymalizacja";
            this.kOpty = kOpty;
        }

        /// <summary>
        /// The body is empty, so a call leaves every control as it is.
        /// </summary>
        public void ReinicjalizujKomponenty()
        {
        }

        /// <summary>
        /// Each call adds a new set of handlers to the given model, so the handlers run once for
        /// every call made on the same model.
        /// </summary>
        public void ZasubskrybujSieNaWlasciwosci(ALLARA.Model.KlasaModelu obiektModelu)
        {
            // Direct cast: any KlasaModelu that is not an Optymalizacja throws
            // InvalidCastException here, before any handler is attached.
            optymalizacja = (ALLARA.Model.Optymalizacja)obiektModelu;
            // Fourteen events are wired, covering heat sources, the CO and CWU ratings and
            // improvements, water and sewage costs, ungrouped and grouped partitions and openings,
            // and mechanical ventilation.
            optymalizacja.ZrodlaCieplaNaCOiWentChanged += new ALLARA.Model.Optymalizacja.ZrodlaCieplaNaCOiWentDelegate(Opty_ZrodlaCieplaNaCOiWentChanged);
            optymalizacja.ZrodlaCieplaNaCWUChanged += new ALLARA.Model.Optymalizacja.ZrodlaCieplaNaCWUDelegate(Opty_ZrodlaCieplaNaCWUChanged);
            optymalizacja.OcenaStanuCOChanged += new ALLARA.Model.Optymalizacja.OcenaStanuCODelegate(Opty_OcenaStanuCOChanged);
            optymalizacja.UsprawnieniaCOChanged += new ALLARA.Model.Optymalizacja.UsprawnieniaCODelegate(Opty_UsprawnieniaCOChanged);
            optymalizacja.OcenaStanuCWUChanged += new ALLARA.Model.Optymalizacja.OcenaStanuCWUDelegate(Opty_OcenaStanuCWUChanged);
            optymalizacja.KosztyWodyChanged += new ALLARA.Model.Optymalizacja.KosztyWodyDelegate(optymalizacja_KosztyWodyChanged);
            optymalizacja.KosztySciekowChanged += new ALLARA.Model.Optymalizacja.KosztySciekowDelegate(optymalizacja_KosztySciekowChanged);
            optymalizacja.UsprawnieniaCWUChanged += new ALLARA.Model.Optymalizacja.UsprawnieniaCWUDelegate(Opty_UsprawnieniaCWUChanged);
            optymalizacja.PrzegrodyNiezgrupowaneChanged += new ALLARA.Model.Optymalizacja.PrzegrodyNiezgrupowaneDelegate(Opty_PrzegrodyNiezgrupowaneChanged);
            optymalizacja.GrupyPrzegrodChanged += new ALLARA.Model.Optymalizacja.GrupyPrzegrodDelegate(Opty_GrupyPrzegrodChanged);
            optymalizacja.OtworyNiezgrupowaneChanged += new ALLARA.Model.Optymalizacja.OtworyNiezgrupowaneDelegate(optymalizacja_OtworyNiezgrupowaneChanged);
            optymalizacja.GrupyOtworowChanged += new ALLARA.Model.Optymalizacja.GrupyOtworowDelegate(optymalizacja_GrupyOtworowChanged);
            optymalizacja.OcenaStanuWentMechChanged += new ALLARA.Model.Optymalizacja.OcenaStanuWentMechDelegate(optymalizacja_OcenaStanuWentMechChanged);
            optymalizacja.UsprawnieniaWentMechChanged += new ALLARA.Model.Optymalizacja.UsprawnieniaWentMechDelegate(optymalizacja_UsprawnieniaWentMechChanged);
        } 

        //--------------------------------------------------------

        internal void OdswiezPrzegrodyNiezgrupowane()
        {
            // Local aliases only; the rows come from the model list on each call, so the list is
            // rebuilt from the current model state.
            ListView LV = LV_PrzegrodyNiezgrupowane;
            List<Model.PrzegrodaOpt> l_PrzegrodyNiezgrupowane = optymalizacja.PrzegrodyNiezgrupowane;
            
            // Clears every row first, so any selection or scroll position in this list is lost on
            // each refresh.
            LV.Items.Clear();

            // Rows are added in model list order, so row index i matches entry i of
            // PrzegrodyNiezgrupowane.
            foreach (Model.PrzegrodaOpt przegrodaIter in l_PrzegrodyNiezgrupowane)
            {
                // The entry holds only a path (Lokal, Pomieszczenie and so on); the actual
                // partition with its kind, name, U value and area is looked up through the
                // certificate controller.
                Model.Przegroda przegroda = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(przegrodaIter.Przegroda);
                string orientacja = OrientacjaPrzegrody(przegroda);
                // Columns in order: "P" or "D" from whether the unit is in the basic part of the
                // building, unit, room, kind text, name, orientation, U to three decimals, area to
                // two decimals, and insulation area. For example, U 0.23456 shows as "0.235" and
                // area 12.347 as "12.35".
                ListViewItem LVI = new ListViewItem(new string[] {
                            (Program.k_CertyfikatEnergetyczny.CzyLokalWpodstawowejCzesciBudynku(przegrodaIter.Przegroda.Lokal)) ? "P" : "D",
                            przegrodaIter.Przegroda.Lokal,
                            przegrodaIter.Przegroda.Pomieszczenie, 
                            Program.RodzajPrzegrodyLiteralNaNapis(przegroda.RodzajPrzegrody),
                            przegroda.Nazwa, 
                            orientacja,
                            Math.Round(przegroda.WspU, 3).ToString("0.000"), 
                            Math.Round(przegroda.Powierzchnia_NUM, 2).ToString("0.00"),
                            (przegrodaIter.PowDocieplenia_NUM.Equals(0)) ? ((przegrodaIter.CzyOptymalizowac == Bool3.Tak) ? "?" : "-") : Math.Round(przegrodaIter.PowDocieplenia_NUM, 2).ToString("0.00")
                        });
                // The image index is taken from the hash code of CzyOptymalizowac, so the row icon
                // follows the optimisation flag through the ListView's image list.
                LVI.ImageIndex = przegrodaIter.CzyOptymalizowac.GetHashCode();
                LV.Items.Add(LVI);
            }
        }
        //--------------------------------------------------------

        internal void OdswiezStolarkeNiezgrupowana()
        {
            // Same clear-and-rebuild pattern as the partition list, applied to the ungrouped
            // openings.
            ListView LV = LV_StolarkaNiezgrupowana;
            List<Model.OtworOpt> l_StolarkaNiezgrupowana = optymalizacja.OtworyNiezgrupowane;
            
            LV.Items.Clear();

            foreach (Model.OtworOpt otworIter in l_StolarkaNiezgrupowana)   
            {
                // One path is resolved twice: as a partition to get the orientation of the wall
                // holding the opening, and as an opening to get its U, g and area.
                Model.Przegroda przegroda = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(otworIter.Otwor);
                string orientacja = OrientacjaPrzegrody(przegroda);
                Model.Otwor otwor = Program.k_CertyfikatEnergetyczny.OtworPoSciezce(otworIter.Otwor);
                // The type label decides later columns: "INF" when CzyInfiltracja is true for this
                // entry, otherwise "WENT".
                string rodzajOtworu = (Program.k_CertyfikatEnergetyczny.CzyInfiltracja(otworIter)) ? "INF" : "WENT";
                // Each optimisation value equal to its NIEPOPRAWNY sentinel shows "?" when the
                // opening is marked Bool3.Tak and "-" otherwise. For Cr and Cm the "?" also needs
                // "WENT", so an infiltration opening always shows "-" there. Rounding digits come
                // from Stale, while the format strings fix how many decimals appear.
                ListViewItem LVI = new ListViewItem(new string[] {
                            (Program.k_CertyfikatEnergetyczny.CzyLokalWpodstawowejCzesciBudynku(otworIter.Otwor.Lokal)) ? "P" : "D",
                            otworIter.Otwor.Lokal,
                            otworIter.Otwor.Pomieszczenie,
                            rodzajOtworu, 
                            otworIter.Otwor.Przegroda, 
                            otworIter.Otwor.Otwor,
                            orientacja,
                            Math.Round(otwor.WspU_NUM, Stale.SC_NstRPU).ToString("0.000"),
                            Math.Round(otwor.Wsp_g_NUM, Stale.SC_NstRPU).ToString("0.00"),
                            Math.Round(otwor.wyniki.powierzchniaLaczna, Stale.SC_NstRPow).ToString("0.00"),
                            (otworIter.WspPrzeplywu_a_NUM == ALLARA.Model.OGOopt.wspPrzeplywu_a_NIEPOPRAWNY) ? ((otworIter.CzyOptymalizowac == Bool3.Tak) ? "?" : "-") : Math.Round(otworIter.WspPrzeplywu_a_NUM, Stale.SC_NstRW).ToString("0.0"),
                            (otworIter.DlugoscSzczelin_l_NUM == ALLARA.Model.OGOopt.dlugoscSzczelin_l_NIEPOPRAWNY) ? ((otworIter.CzyOptymalizowac == Bool3.Tak) ? "?" : "-") : Math.Round(otworIter.DlugoscSzczelin_l_NUM, Stale.SC_NstRdl).ToString("0.00"),
                            (otworIter.WspCr_NUM == ALLARA.Model.OGOopt.wspCr_NIEPOPRAWNY) ? ((otworIter.CzyOptymalizowac == Bool3.Tak && rodzajOtworu=="WENT") ? "?" : "-") : Math.Round(otworIter.WspCr_NUM, Stale.SC_NstRdl).ToString("0.00"),
                            (otworIter.WspCm_NUM == ALLARA.Model.OGOopt.wspCm_NIEPOPRAWNY) ? ((otworIter.CzyOptymalizowac == Bool3.Tak && rodzajOtworu=="WENT") ? "?" : "-") : Math.Round(otworIter.WspCm_NUM, Stale.SC_NstRdl).ToString("0.00")                                                        
                        });
                // Icon chosen from the hash code of the optimisation flag, as in the partition
                // list.
                LVI.ImageIndex = otworIter.CzyOptymalizowac.GetHashCode();
                LV.Items.Add(LVI);
            }
        }
        //--------------------------------------------------------

        internal void OdswiezGrupyPrzegrod()
        {
            // Builds one row per non-empty partition group; the text of several columns is taken
            // from the group's first member.
            ListView LV = LV_GrupyPrzegrod;
            List<Model.GrupaPrzegrod> l_grupyPrzegrod = optymalizacja.GrupyPrzegrod;
            
            // Full rebuild, so selection is dropped each time.
            LV.Items.Clear();

            foreach (Model.GrupaPrzegrod gpIter in l_grupyPrzegrod)
            {
                // Empty groups get no row. While any group is empty, ListView positions no longer
                // match positions in GrupyPrzegrod. The check also keeps Przegrody[0] and
                // OrientacjaGrupyPrzegrod from indexing an empty list.
                if (gpIter.Przegrody.Count > 0)
                {
                    // Only the first member is resolved here, so kind and the P/D marker reflect
                    // that partition even if other members differ.
                    Model.Przegroda przegroda = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(gpIter.Przegrody[0]);
                    string orientacja = OrientacjaGrupyPrzegrod(gpIter);
                    // The U column uses the helper's averaged U when CzyUsredniowazone is set,
                    // otherwise the group's own WspU_NUM. Area is the helper's total for the
                    // group. A zero insulation area shows "?" or "-" by the optimisation flag.
                    ListViewItem LVI = new ListViewItem(new string[] {
                                (Program.k_CertyfikatEnergetyczny.CzyLokalWpodstawowejCzesciBudynku(gpIter.Przegrody[0].Lokal)) ? "P" : "D",
                                Program.RodzajPrzegrodyLiteralNaNapis(przegroda.RodzajPrzegrody), 
                                gpIter.Nazwa, 
                                orientacja,
                                (gpIter.CzyUsredniowazone) ? Math.Round(Kontroler.K_OptymalizacjaHelper.ObliczSredniowazoneU(gpIter), 3).ToString("0.000") : Math.Round(gpIter.WspU_NUM, 3).ToString("0.000"),
                                Math.Round(Kontroler.K_OptymalizacjaHelper.PowierzchniaCalkowita(gpIter), 2).ToString("0.00"),
                                (gpIter.PowDocieplenia_NUM.Equals(0)) ? ((gpIter.CzyOptymalizowac == Bool3.Tak) ? "?" : "-") : Math.Round(gpIter.PowDocieplenia_NUM, 2).ToString("0.00")
                            });
                    // Icon follows the group's optimisation flag through its hash code.
                    LVI.ImageIndex = gpIter.CzyOptymalizowac.GetHashCode();
                    LV.Items.Add(LVI);
                }
            }

        }
        //--------------------------------------------------------

        internal string OrientacjaPrzegrody(Model.Przegroda przegroda)
        {
            // Default for every kind not listed below, such as internal walls or floors.
            string orientacja = "-";
        	
            // Only external walls, roofs and flat roofs carry an orientation. For example, an
            // external wall facing "S" returns "S", and a floor returns "-".
            if (przegroda.RodzajPrzegrody == ALLARA.RodzajePrzegrod.ScianaZewnetrzna ||
                przegroda.RodzajPrzegrody == ALLARA.RodzajePrzegrod.Dach ||
                przegroda.RodzajPrzegrody == ALLARA.RodzajePrzegrod.Stropodach)
            {
                orientacja = przegroda.Orientacja;
                if (przegroda.RodzajPrzegrody == ALLARA.RodzajePrzegrod.Dach ||
                    przegroda.RodzajPrzegrody == ALLARA.RodzajePrzegrod.Stropodach)
                {
                    // A roof or flat roof marked Plaska returns "płaska" in place of its stored
                    // orientation; an external wall ignores Plaska.
                    if (przegroda.Plaska)
                        orientacja = "płaska";
                }
            }

            // Returned text is shown as is and compared as plain strings by the group helpers.
            return orientacja;
        }
        //--------------------------------------------------------

        private string OrientacjaGrupyPrzegrod(Model.GrupaPrzegrod gpIter)
        {
            Model.Przegroda przegroda = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(gpIter.Przegrody[0]);
            string pierwszaOrientacja = OrientacjaPrzegrody(przegroda);
            
            // Starts at 1 because the first member sets the reference. A one-member group skips
            // the loop and returns its own orientation. The first mismatch returns at once, so
            // later members are not resolved.
            for (int i = 1; i < gpIter.Przegrody.Count; i++)
            {
                if (pierwszaOrientacja != OrientacjaPrzegrody(Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(gpIter.Przegrody[i])))
                        return "różna";
            }

            return pierwszaOrientacja;
        }
        //--------------------------------------------------------

        private string OrientacjaGrupyOtworow(Model.GrupaOtworow goIter)
        {
            Model.Przegroda przegroda = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(goIter.Otwory[0]);
            string pierwszaOrientacja = OrientacjaPrzegrody(przegroda);

            // Example: members resolving to "N", "N", "E" return "różna" at the third member, and
            // "N", "N" return "N".
            for (int i = 1; i < goIter.Otwory.Count; i++)
            {
                if (pierwszaOrientacja != OrientacjaPrzegrody(Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(goIter.Otwory[i])))
                    return "różna";
            }

            return pierwszaOrientacja;
        }
        //--------------------------------------------------------

        internal void OdswiezGrupyStolarki()
        {
            // Builds one row per non-empty opening group, following the same pattern as the
            // ungrouped openings list.
            ListView LV = LV_GrupyStolarki;
            List<Model.GrupaOtworow> l_grupyStolarki = optymalizacja.GrupyOtworow;

            // Full rebuild; selection in this list is lost on each refresh.
            LV.Items.Clear();

            foreach (Model.GrupaOtworow goIter in l_grupyStolarki)
            {
                // Groups without openings are skipped. This keeps Otwory[0] and
                // OrientacjaGrupyOtworow off an empty list, but shifts row positions against
                // GrupyOtworow while any group is empty.
                if (goIter.Otwory.Count > 0)
                {
                    // Resolves the first opening's partition; the value is not read further in
                    // this method.
                    Model.Przegroda przegroda = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(goIter.Otwory[0]);
                    string orientacja = OrientacjaGrupyOtworow(goIter);
                    // Resolves the first opening of the group; the value is not read further in
                    // this method.
                    Model.Otwor otwor = Program.k_CertyfikatEnergetyczny.OtworPoSciezce(goIter.Otwory[0]);
                    // The INF/WENT label is decided for the group as a whole by CzyInfiltracja,
                    // and it controls the "?" rule for the Cr and Cm columns below.
                    string rodzajOtworu = (Program.k_CertyfikatEnergetyczny.CzyInfiltracja(goIter)) ? "INF" : "WENT";
                    // Columns: P/D from the first opening's unit, group name, type, shared
                    // orientation, U (averaged by the helper when CzyUsredniowazone, otherwise
                    // WspU_NUM), total area, then a, l, Cr and Cm. Each of the last four shows "?"
                    // or "-" when equal to its NIEPOPRAWNY sentinel, as in the ungrouped list.
                    ListViewItem LVI = new ListViewItem(new string[] {
                                (Program.k_CertyfikatEnergetyczny.CzyLokalWpodstawowejCzesciBudynku(goIter.Otwory[0].Lokal)) ? "P" : "D",
                                goIter.Nazwa, 
                                rodzajOtworu,
                                orientacja,
                                (goIter.CzyUsredniowazone) ? Math.Round(Kontroler.K_OptymalizacjaHelper.ObliczSredniowazoneU(goIter), Stale.SC_NstRPU).ToString("0.000") : Math.Round(goIter.WspU_NUM, Stale.SC_NstRPU).ToString("0.000"),
                                Math.Round(Kontroler.K_OptymalizacjaHelper.PowierzchniaCalkowita(goIter), Stale.SC_NstRPow).ToString("0.00"),
                                (goIter.WspPrzeplywu_a_NUM == ALLARA.Model.OGOopt.wspPrzeplywu_a_NIEPOPRAWNY) ? ((goIter.CzyOptymalizowac == Bool3.Tak) ? "?" : "-") : Math.Round(goIter.WspPrzeplywu_a_NUM, Stale.SC_NstRW).ToString("0.0"),
                                (goIter.DlugoscSzczelin_l_NUM == ALLARA.Model.OGOopt.dlugoscSzczelin_l_NIEPOPRAWNY) ? ((goIter.CzyOptymalizowac == Bool3.Tak) ? "?" : "-") : Math.Round(goIter.DlugoscSzczelin_l_NUM, Stale.SC_NstRdl).ToString("0.00"),
                                (goIter.WspCr_NUM == ALLARA.Model.OGOopt.wspCr_NIEPOPRAWNY) ? ((goIter.CzyOptymalizowac == Bool3.Tak && rodzajOtworu=="WENT") ? "?" : "-") : Math.Round(goIter.WspCr_NUM, Stale.SC_NstRdl).ToString("0.00"),
                                (goIter.WspCm_NUM == ALLARA.Model.OGOopt.wspCm_NIEPOPRAWNY) ? ((goIter.CzyOptymalizowac == Bool3.Tak && rodzajOtworu == "WENT") ? "?" : "-") : Math.Round(goIter.WspCm_NUM, Stale.SC_NstRdl).ToString("0.00")     
                            });
                    // Icon follows the group's optimisation flag through its hash code.
                    LVI.ImageIndex = goIter.CzyOptymalizowac.GetHashCode();
                    LV.Items.Add(LVI);
                }
            }
        }
        //-------------------------------------------------------
    }
}
