/*
 * Stores the editable data of one Przegroda: plain properties, numeric values kept as the text the
 * user typed, and three ordered lists of linear bridges, openings and edge-insulation layers. Each
 * setter that has an event raises it after storing, and OdswiezWszystkieDane raises most of them
 * at once so listeners can reload the whole object. Numeric text is read back through the _NUM
 * properties, which return a per-field sentinel when the text does not parse. Sprawdz(bool)
 * compares against those sentinels and returns the label of the first missing or inconsistent
 * field. Thickness and thermal-resistance sums come from the layers of kalkulatorU, and the result
 * accessor reads wyniki, so both must be assigned before those members are read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALLARA.Model.KalkPowierzchni;
using ALLARA.Model.KalkWspU;
using System.Xml.Serialization;

namespace ALLARA.Model
{
    /// <summary>
    /// The first base supplies the overridden OdswiezWszystkieDane and Sprawdz(). The second is
    /// written with its namespace to keep the two same-named types apart.
    /// </summary>
    public class Przegroda : KlasaModelu, KalkWspU.KlasaModelu
    {
        //nazwy właściwości
        internal const String RodzajPrzegrody_NAZWA = "rodzaj przegrody";
        /// <summary>
        /// A field has up to three constants. _NAZWA is the label that Sprawdz returns to name the
        /// failing field. _DOMYSLNA repeats the starting value of the backing field. _NIEPOPRAWNY
        /// is what the matching _NUM getter returns when the stored text does not parse. The
        /// backing fields below use their own literals rather than these constants, so a change to
        /// a default must be made in both places to keep them equal.
        /// </summary>
        internal const RodzajePrzegrod RodzajPrzegrody_DOMYSLNA = RodzajePrzegrod.Nieokreslony;
        internal const String Nazwa_NAZWA = "nazwa przegrody";
        internal const String Nazwa_DOMYSLNA = "";
        internal const String Sasiedztwo_NAZWA = "sąsiedztwo";
        internal const SasiedztwaPrzegrody Sasiedztwo_DOMYSLNA = SasiedztwaPrzegrody.PomieszczenieTegoSamegoLokalu;
        internal const String NazwaSasiedniegoPomieszczeniaTegoSamegoLokalu_NAZWA = "nazwa sąsiedniego pomieszczenia tego samego lokalu";
        internal const String NazwaSasiedniegoPomieszczeniaTegoSamegoLokalu_DOMYSLNA = "";
        internal const String WspRedukcyjny_Btr_NAZWA = "współczynnik redukcyjny obliczeniowej różnicy temperatur";
        internal static readonly decimal WspRedukcyjny_Btr_DOMYSLNA = 1m;
        internal const string ZyskiZprzyleglejStrefy_NAZWA = "zyski w przyległej strefie o nieregulowanej temperaturze";
        internal const String CzyBTRobliczeniowy_NAZWA = "czy wsp. redukcyjny obliczeniowy";
        internal const Boolean CzyBTRobliczeniowy_DOMYSLNA = false;
        internal const String NazwaSasiedniegoPomieszczeniaBTR_NAZWA = "nazwa sąsiedniego pomieszczenia o nieregulowanej temperaturze";
        internal const String NazwaSasiedniegoPomieszczeniaBTR_DOMYSLNA = "";
        internal const String NazwaSasiedniegoLokaluBTR_NAZWA = "nazwa sąsiedniego lokalu o nieregulowanej temperaturze";
        internal const String NazwaSasiedniegoLokaluBTR_DOMYSLNA = "";
        internal const String NazwaSasiedniegoPomieszczenia_NAZWA = "nazwa sąsiedniego pomieszczenia";
        internal const String NazwaSasiedniegoPomieszczenia_DOMYSLNA = "";
        internal const String NazwaSasiedniegoLokalu_NAZWA = "nazwa sąsiedniego lokalu";
        internal const String NazwaSasiedniegoLokalu_DOMYSLNA = "";
        internal const String TempWewnGrzanie_NAZWA = "temp. wewnętrzna - ogrzewanie";
        internal const String TempWewnGrzanie_DOMYSLNA = "";        
        /// <summary>
        /// decimal.MinValue is the unparseable marker for fields whose setter accepts 0. This lets
        /// Sprawdz tell an empty or garbled field apart from a real zero.
        /// </summary>
        internal static readonly decimal tempWewnGrzanie_NIEPOPRAWNY = decimal.MinValue;
        internal const String TempWewnChlodzenie_NAZWA = "temp. wewnętrzna - chłodzenie";
        internal const String TempWewnChlodzenie_DOMYSLNA = "";
        internal static readonly decimal tempWewnChlodzenie_NIEPOPRAWNY = decimal.MinValue;
        internal const String WymiarA_NAZWA = "wymiar A";
        internal const String WymiarA_DOMYSLNA = "";
        /// <summary>
        /// Zero is the sentinel here, so an empty WymiarA and the text "0" both read as 0 through
        /// WymiarA_NUM and cannot be told apart.
        /// </summary>
        internal static readonly decimal wymiarA_NIEPOPRAWNY = 0m;
        internal const String WymiarB_NAZWA = "wymiar B";
        internal const String WymiarB_DOMYSLNA = "";
        internal static readonly decimal wymiarB_NIEPOPRAWNY = 0m;
        internal const String Powierzchnia_NAZWA = "powierzchnia";
        internal const String Powierzchnia_DOMYSLNA = "";
        /// <summary>
        /// As with the dimensions, an unparseable or empty area reads as 0, the same as a typed
        /// "0".
        /// </summary>
        internal static readonly decimal powierzchnia_NIEPOPRAWNY = 0m;       
        internal const String WspU_NAZWA = "współczynnik przenikania ciepła";
        internal static readonly decimal WspU_DOMYSLNA = 0;
        internal const String Plaska_NAZWA = "przegroda płaska";
        internal const Boolean Plaska_DOMYSLNA = false;
        internal const String Orientacja_NAZWA = "orientacja względem stron świata";
        internal const String Orientacja_DOMYSLNA = "";
        internal const String WysokoscWarstwyKrawedziowej_NAZWA = "wysokość warstwy krawędziowej";
        /// <summary>
        /// The default text "0" parses, so a new object passes the edge-height check in Sprawdz.
        /// Clearing the field stores "", which reads as decimal.MinValue and is then reported for
        /// an external wall.
        /// </summary>
        internal const String WysokoscWarstwyKrawedziowej_DOMYSLNA = "0";
        internal static readonly decimal wysokoscWarstwyKrawedziowej_NIEPOPRAWNY = decimal.MinValue;
        internal const String DlugoscScianWewn_NAZWA = "długość ścian wewnętrznych";
        /// <summary>
        /// The default "0" lets a new floor on ground or ceiling over unheated space pass the
        /// length check. Clearing the field makes it fail.
        /// </summary>
        internal const String DlugoscScianWewn_DOMYSLNA = "0";
        internal static readonly decimal dlugoscScianWewn_NIEPOPRAWNY = decimal.MinValue;
        internal const String Zaglebienie_NAZWA = "zagłębienie";
        /// <summary>
        /// The default "" reads as decimal.MinValue, so a floor on ground is reported until a
        /// depth, possibly 0, is typed.
        /// </summary>
        internal const String Zaglebienie_DOMYSLNA = "";
        internal static readonly decimal zaglebienie_NIEPOPRAWNY = decimal.MinValue;
        internal const String OdlegloscMiedzyWodaApodlogaPonizej1m_NAZWA = "odległość między założonym poziomem wody gruntowej i płytą podłogi jest mniejsza od 1 m";
        internal const Boolean OdlegloscMiedzyWodaApodlogaPonizej1m_DOMYSLNA = false;
        internal const String WspUwzgledniajacyWplywWodyGrunt_NAZWA = "współczynnik uwzględniający wpływ wody gruntowej";
        internal static readonly decimal WspUwzgledniajacyWplywWodyGrunt_DOMYSLNA = 1m;
        internal const String PowierzchniaPlytyPodlogowej_NAZWA = "powierzchnia płyty podłogowej";
        internal const String PowierzchniaPlytyPodlogowej_DOMYSLNA = "";
        /// <summary>
        /// The 0 sentinel means Sprawdz rejects both an empty and a zero floor-plate area for a
        /// floor on ground.
        /// </summary>
        internal static readonly decimal powierzchniaPlytyPodlogowej_NIEPOPRAWNY = 0m;
        internal const String SumaDlugosciScianZewnetrznych_NAZWA = "suma długości ścian zewnętrznych oddzielających pomieszczenie od środowiska zewnętrznego";
        /// <summary>
        /// The default "0" parses. That satisfies the ceiling-over-unheated-space check, but a
        /// floor linked to a wall still fails, because that check also rejects 0.
        /// </summary>
        internal const String SumaDlugosciScianZewnetrznych_DOMYSLNA = "0";
        internal static readonly decimal sumaDlugosciScianZewnetrznych_NIEPOPRAWNY = decimal.MinValue;
        internal const String CzescPodpiwniczona_NAZWA = "w części podpiwniczonej";
        internal const Boolean CzescPodpiwniczona_DOMYSLNA = false;
        internal const String SkorelowanaSciana_NAZWA = "skorelowana ściana";
        /// <summary>
        /// A const of a class type can only be null. The backing field skorelowanaSciana also
        /// starts null.
        /// </summary>
        internal const Przegroda SkorelowanaSciana_DOMYSLNA = null;
        internal const String RodzajGruntu_NAZWA = "rodzaj gruntu";
        internal const String RodzajGruntu_DOMYSLNA = "";
        internal const String WspolczynnikPrzewodzeniaGruntu_NAZWA = "współczynnik przewodzenia gruntu";
        /// <summary>
        /// This is a fallback only. The WspolczynnikPrzewodzeniaGruntu getter returns fixed numbers
        /// for three known soil names and reaches its stored field only for other names.
        /// </summary>
        internal static readonly decimal WspolczynnikPrzewodzeniaGruntu_DOMYSLNA = 0;
        internal const String GlebokoscOkresowegoWnikania_NAZWA = "głębokość okresowego wnikania";
        internal static readonly decimal GlebokoscOkresowegoWnikania_DOMYSLNA = 0;
        internal const String SzerokoscWarstwyKrawedziowej_NAZWA = "szerokość warstwy krawędziowej";
        internal const String SzerokoscWarstwyKrawedziowej_DOMYSLNA = "";
        /// <summary>
        /// The starting text is "", so SzerokoscWarstwyKrawedziowej_NUM yields this marker until a
        /// width is typed. Sprawdz reports it for a floor on ground outside the basement part.
        /// </summary>
        internal static readonly decimal szerokoscWarstwyKrawedziowej_NIEPOPRAWNY = decimal.MinValue;
        internal const String MostkiLiniowe_NAZWA = "mostki liniowe";
        internal const String Otwory_NAZWA = "otwory";
        internal const String WarstwyIzolacjiKrawedziowej_NAZWA = "warstwy izolacji krawędziowej";
        //w konstruktorze bezparametrowym nic się nie inicjuje

        /// <summary>
        /// nie potrzebuje szczegółowych komentarzy, ponieważ jest to zwyczajny podprogram graficzny,
        /// a obliczenia w nim nie zachodzą
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            // Raises the change event of each scalar property with empty args so every listener
            // re-reads its value. The list events for MostkiLiniowe and Otwory are not raised
            // here. WspUwzgledniajacyWplywWodyGrunt, WspolczynnikPrzewodzeniaGruntu and
            // GlebokoscOkresowegoWnikania have no events, so they are not announced either.
            FireRodzajPrzegrodyChangedEvent(EventArgs.Empty);
            FireNazwaChangedEvent(EventArgs.Empty);
            FireWspUChangedEvent(EventArgs.Empty);
            FireWymiarAChangedEvent(EventArgs.Empty);
            FireWymiarBChangedEvent(EventArgs.Empty);
            FirePowierzchniaChangedEvent(EventArgs.Empty);
            FireSasiedztwoChangedEvent(EventArgs.Empty);
            FireWspRedukcyjny_BtrChangedEvent(EventArgs.Empty);
            FireZyskiZprzyleglejStrefyChangedEvent(EventArgs.Empty);
            FireCzyBTRobliczeniowyChangedEvent(EventArgs.Empty);
            FireNazwaSasiedniegoLokaluBTRChangedEvent(EventArgs.Empty);
            FireNazwaSasiedniegoPomieszczeniaBTRChangedEvent(EventArgs.Empty);
            FireNazwaSasiedniegoLokaluChangedEvent(EventArgs.Empty);
            FireNazwaSasiedniegoPomieszczeniaChangedEvent(EventArgs.Empty);
            FireNazwaSasiedniegoPomieszczeniaTegoSamegoLokaluChangedEvent(EventArgs.Empty);
            FireTempWewnGrzanieChangedEvent(EventArgs.Empty);
            FireTempWewnChlodzenieChangedEvent(EventArgs.Empty);
            FirePlaskaChangedEvent(EventArgs.Empty);
            FireOrientacjaChangedEvent(EventArgs.Empty);
            FireWysokoscWarstwyKrawedziowejChangedEvent(EventArgs.Empty);
            FireZaglebienieChangedEvent(EventArgs.Empty);
            FireDlugoscScianWewnChangedEvent(EventArgs.Empty);
            FirePowierzchniaPlytyPodlogowejChangedEvent(EventArgs.Empty);
            FireSumaDlugosciScianZewnetrznychChangedEvent(EventArgs.Empty);
            FireSzerokoscWarstwyKrawedziowejChangedEvent(EventArgs.Empty);
            FireCzescPodpiwniczonaChangedEvent(EventArgs.Empty);
            FireSkorelowanaScianaChangedEvent(EventArgs.Empty);
            FireRodzajGruntuChangedEvent(EventArgs.Empty);
            FireOdlegloscMiedzyWodaApodlogaPonizej1mChangedEvent(EventArgs.Empty);
            // The edge-insulation list event goes through its own method so that list can also be
            // refreshed on its own.
            OdswiezWarstwyIzolacjiKrawedziowej();
        }
        /// <summary>
        /// nie potrzebuje szczegółowych komentarzy, ponieważ jest to zwyczajny podprogram graficzny,
        /// a obliczenia w nim nie zachodzą
        /// </summary>
        internal void OdswiezWarstwyIzolacjiKrawedziowej()
        {
            FireWarstwyIzolacjiKrawedziowejChangedEvent(EventArgs.Empty);
        }
        /// <summary>
        /// zawsze zwraca pusty ciąg - właściwe sprawdzenie wykonuje Sprawdz(bool)
        /// </summary>
        internal override String Sprawdz()
        {
            return String.Empty;
        }
        /// <summary>
        /// sprawdza, czy właściwości klasy nie zawierają danych sprzecznych lub niedopuszczalnych
        /// </summary>
        internal String Sprawdz(bool czyLokalOgrzewany)
        {
            #region instrukcja if, sprawdzająca dane wejściowe przegrody
            // Checks run in a fixed order and the first failing one returns its label, so a
            // Przegroda with several gaps reports only the earliest. An empty string means every
            // applicable check passed. Example: RodzajPrzegrody is set but Nazwa is "  ", so the
            // method returns "nazwa przegrody" and never looks at WspU.
            if (RodzajPrzegrody == RodzajePrzegrod.Nieokreslony)
            {
                return RodzajPrzegrody_NAZWA;
            }
            else if (Nazwa.Trim() == String.Empty)
            {
                return Nazwa_NAZWA;
            }
            else if (WspU == 0.0m)
            {
                return WspU_NAZWA;
            }
            else if (RodzajPrzegrody != RodzajePrzegrod.PodlogaNaGruncie && RodzajPrzegrody != RodzajePrzegrod.ScianaWgruncie &&
                Sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana && CzyBTRobliczeniowy &&
                (NazwaSasiedniegoLokaluBTR.Trim() == String.Empty || NazwaSasiedniegoPomieszczeniaBTR.Trim() == String.Empty))
            {
                // This label is a literal rather than a _NAZWA constant because it stands for both
                // BTR name fields at once.
                return "sąsiednie pomieszczenie o nieregulowanej temperaturze";
            }
            else if (RodzajPrzegrody != RodzajePrzegrod.PodlogaNaGruncie && RodzajPrzegrody != RodzajePrzegrod.ScianaWgruncie &&
                Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoLokalu &&
                (NazwaSasiedniegoLokalu.Trim() == String.Empty || NazwaSasiedniegoPomieszczenia.Trim() == String.Empty))
            {
                return "sąsiednie pomieszczenie";
            }
            else if (RodzajPrzegrody != RodzajePrzegrod.PodlogaNaGruncie && RodzajPrzegrody != RodzajePrzegrod.ScianaWgruncie &&
                Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoBudynku && czyLokalOgrzewany &&
                TempWewnGrzanie_NUM.Equals(tempWewnGrzanie_NIEPOPRAWNY))
            {
                return TempWewnGrzanie_NAZWA;
            }
            else if (RodzajPrzegrody != RodzajePrzegrod.PodlogaNaGruncie && RodzajPrzegrody != RodzajePrzegrod.ScianaWgruncie &&
                Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieTegoSamegoLokaluOinnejTemp && NazwaSasiedniegoPomieszczeniaTegoSamegoLokalu.Trim() == String.Empty)
            {
                return NazwaSasiedniegoPomieszczeniaTegoSamegoLokalu_NAZWA;
            }
            else if ((RodzajPrzegrody == RodzajePrzegrod.ScianaZewnetrzna || RodzajPrzegrody == RodzajePrzegrod.Stropodach && Plaska == false || RodzajPrzegrody == RodzajePrzegrod.Dach && Plaska == false) &&
                Orientacja == String.Empty)
            {
                return Orientacja_NAZWA;
            }
            else if (RodzajPrzegrody == RodzajePrzegrod.ScianaZewnetrzna && WysokoscWarstwyKrawedziowej_NUM.Equals(wysokoscWarstwyKrawedziowej_NIEPOPRAWNY))
            {
                return WysokoscWarstwyKrawedziowej_NAZWA;
            }
            else if ((RodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie ||
                (RodzajPrzegrody == RodzajePrzegrod.StropNadPomieszczeniemNieogrzewanym && Sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana)) && DlugoscScianWewn_NUM.Equals(dlugoscScianWewn_NIEPOPRAWNY))
            {
                return DlugoscScianWewn_NAZWA;
            }
            else if (RodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie && Zaglebienie_NUM.Equals(zaglebienie_NIEPOPRAWNY))
            {
                return Zaglebienie_NAZWA;
            }
            else if (RodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie && PowierzchniaPlytyPodlogowej_NUM.Equals(powierzchniaPlytyPodlogowej_NIEPOPRAWNY))
            {
                return PowierzchniaPlytyPodlogowej_NAZWA;
            }
            else if (RodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie && skorelowanaSciana != null &&
                (SumaDlugosciScianZewnetrznych_NUM.Equals(sumaDlugosciScianZewnetrznych_NIEPOPRAWNY) || SumaDlugosciScianZewnetrznych_NUM.Equals(0m)))
            {
                return SumaDlugosciScianZewnetrznych_NAZWA;
            }
            else if (RodzajPrzegrody == RodzajePrzegrod.StropNadPomieszczeniemNieogrzewanym &&
                Sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana &&
                (SumaDlugosciScianZewnetrznych_NUM.Equals(sumaDlugosciScianZewnetrznych_NIEPOPRAWNY)))
            {
                return SumaDlugosciScianZewnetrznych_NAZWA;
            }
            else if (RodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie && CzescPodpiwniczona == false &&
                SzerokoscWarstwyKrawedziowej_NUM.Equals(szerokoscWarstwyKrawedziowej_NIEPOPRAWNY))
            {
                return SzerokoscWarstwyKrawedziowej_NAZWA;
            }
            else if (RodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie &&
                RodzajGruntu.Trim() == String.Empty)
            {
                return RodzajGruntu_NAZWA;
            }
            else if (RodzajPrzegrody == RodzajePrzegrod.ScianaZewnetrzna && WysokoscWarstwyKrawedziowej_NUM > 0m && WarstwyIzolacjiKrawedziowej.Count == 0)
            {
                return WarstwyIzolacjiKrawedziowej_NAZWA;
            }
            else if (RodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie && CzescPodpiwniczona == false && SzerokoscWarstwyKrawedziowej_NUM > 0m && WarstwyIzolacjiKrawedziowej.Count == 0)
            {
                return WarstwyIzolacjiKrawedziowej_NAZWA;
            }
            #endregion
            return String.Empty;
        }
        /// <summary>
        /// Setting a value raises RodzajPrzegrodyChanged even if it equals the old one. None of the
        /// setters with events in this class compare old and new values.
        /// </summary>
        public RodzajePrzegrod RodzajPrzegrody { get { return rodzajPrzegrody; } set { rodzajPrzegrody = value; FireRodzajPrzegrodyChangedEvent(EventArgs.Empty); } }
        /// <summary>
        /// The starting value Nieokreslony is what makes Sprawdz fail first on a fresh object.
        /// </summary>
        private RodzajePrzegrod rodzajPrzegrody = RodzajePrzegrod.Nieokreslony;
        //"Eventy"
        //powiadomienie o zdarzeniu zmiany wartości przypisanej właściwości
        public delegate void RodzajPrzegrodyDelegate(object sender, EventArgs e); //definicja delegata do obsługi powyższego zdarzenia
        public event RodzajPrzegrodyDelegate RodzajPrzegrodyChanged;  //właściwie zdefiniowane zdarzenie, informujące o zmianie wartości przypisanej właściwości
        /// <summary>
        /// Like every Fire method here, it is called only from inside the class. The null test
        /// skips the call when no handler is attached, since an event with no subscribers holds
        /// null. Handlers run synchronously on the caller's thread, in the order they were added.
        /// </summary>
        private void FireRodzajPrzegrodyChangedEvent(EventArgs e)  //metoda informująca odbiorcę, że nastąpiła zmiana
        {
            if (RodzajPrzegrodyChanged != null)
            {
                RodzajPrzegrodyChanged(this, e);
            }
        }
        
        public String Nazwa { get { return nazwa; } set { nazwa = value; FireNazwaChangedEvent(EventArgs.Empty); } }
        /// <summary>
        /// Starts as an empty string rather than null, so the Trim in Sprawdz works on a new
        /// object.
        /// </summary>
        private String nazwa = "";
        //"Eventy"
        //powiadomienie o zdarzeniu zmiany wartości przypisanej właściwości
        public delegate void NazwaDelegate(object sender, EventArgs e); //definicja delegata do obsługi powyższego zdarzenia
        public event NazwaDelegate NazwaChanged;  //właściwie zdefiniowane zdarzenie, informujące o zmianie wartości przypisanej właściwości
        private void FireNazwaChangedEvent(EventArgs e)  //metoda informująca odbiorcę, że nastąpiła zmiana
        {
            if (NazwaChanged != null)
            {
                NazwaChanged(this, e);
            }
        }
        

        public SasiedztwaPrzegrody Sasiedztwo { get { return sasiedztwo; } set { sasiedztwo = value; FireSasiedztwoChangedEvent(EventArgs.Empty); } }
        /// <summary>
        /// The starting neighbour kind PomieszczenieTegoSamegoLokalu matches none of the neighbour
        /// branches in Sprawdz, so it needs no extra data.
        /// </summary>
        private SasiedztwaPrzegrody sasiedztwo = SasiedztwaPrzegrody.PomieszczenieTegoSamegoLokalu;
        //"Eventy"
        //powiadomienie o zdarzeniu zmiany wartości przypisanej właściwości
        public delegate void SasiedztwoDelegate(object sender, EventArgs e); //definicja delegata do obsługi powyższego zdarzenia
        public event SasiedztwoDelegate SasiedztwoChanged;  //właściwie zdefiniowane zdarzenie, informujące o zmianie wartości przypisanej właściwości
        private void FireSasiedztwoChangedEvent(EventArgs e)  //metoda informująca odbiorcę, że nastąpiła zmiana
        {
            if (SasiedztwoChanged != null)
            {
                SasiedztwoChanged(this, e);
            }
        }
        

        public String NazwaSasiedniegoPomieszczeniaTegoSamegoLokalu { get { return nazwaSasiedniegoPomieszczeniaTegoSamegoLokalu; } set { nazwaSasiedniegoPomieszczeniaTegoSamegoLokalu = value; FireNazwaSasiedniegoPomieszczeniaTegoSamegoLokaluChangedEvent(EventArgs.Empty); } }
        private String nazwaSasiedniegoPomieszczeniaTegoSamegoLokalu = "";
        //"Eventy"
        //powiadomienie o zdarzeniu zmiany wartości przypisanej właściwości
        public delegate void NazwaSasiedniegoPomieszczeniaTegoSamegoLokaluDelegate(object sender, EventArgs e); //definicja delegata do obsługi powyższego zdarzenia
        public event NazwaSasiedniegoPomieszczeniaTegoSamegoLokaluDelegate NazwaSasiedniegoPomieszczeniaTegoSamegoLokaluChanged;  //właściwie zdefiniowane zdarzenie, informujące o zmianie wartości przypisanej właściwości
        private void FireNazwaSasiedniegoPomieszczeniaTegoSamegoLokaluChangedEvent(EventArgs e)  //metoda informująca odbiorcę, że nastąpiła zmiana
        {
            if (NazwaSasiedniegoPomieszczeniaTegoSamegoLokaluChanged != null)
            {
                NazwaSasiedniegoPomieszczeniaTegoSamegoLokaluChanged(this, e);
            }
        }
        

        public decimal WspRedukcyjny_Btr { get { return wspRedukcyjny_Btr; } set { wspRedukcyjny_Btr = value; FireWspRedukcyjny_BtrChangedEvent(EventArgs.Empty); } }
        /// <summary>
        /// Starts at 1.0, equal to WspRedukcyjny_Btr_DOMYSLNA. Sprawdz does not check this value
        /// whatever CzyBTRobliczeniowy says.
        /// </summary>
        private decimal wspRedukcyjny_Btr = 1.0m;
        //"Eventy"
        //powiadomienie o zdarzeniu zmiany wartości przypisanej właściwości
        public delegate void WspRedukcyjny_BtrDelegate(object sender, EventArgs e); //definicja delegata do obsługi powyższego zdarzenia
        public event WspRedukcyjny_BtrDelegate WspRedukcyjny_BtrChanged;  //właściwie zdefiniowane zdarzenie, informujące o zmianie wartości przypisanej właściwości
        private void FireWspRedukcyjny_BtrChangedEvent(EventArgs e)  //metoda informująca odbiorcę, że nastąpiła zmiana
        {
            if (WspRedukcyjny_BtrChanged != null)
            {
                WspRedukcyjny_BtrChanged(this, e);
            }
        }
        

        public ZyskiWprzyleglejStrefie ZyskiZprzyleglejStrefy { get { return zyskiZprzyleglejStrefy; } set { zyskiZprzyleglejStrefy = value; FireZyskiZprzyleglejStrefyChangedEvent(EventArgs.Empty); } }
        /// <summary>
        /// Each Przegroda gets its own ZyskiWprzyleglejStrefie instance at construction. The setter
        /// replaces the reference and raises the event, but changes made inside the instance raise
        /// nothing here.
        /// </summary>
        private ZyskiWprzyleglejStrefie zyskiZprzyleglejStrefy = new ZyskiWprzyleglejStrefie();
        //"Eventy"
        //powiadomienie o zdarzeniu zmiany wartości przypisanej właściwości
        public delegate void ZyskiZprzyleglejStrefyDelegate(object sender, EventArgs e); //definicja delegata do obsługi powyższego zdarzenia
        public event ZyskiZprzyleglejStrefyDelegate ZyskiZprzyleglejStrefyChanged;  //właściwie zdefiniowane zdarzenie, informujące o zmianie wartości przypisanej właściwości
        private void FireZyskiZprzyleglejStrefyChangedEvent(EventArgs e)  //metoda informująca odbiorcę, że nastąpiła zmiana
        {
            if (ZyskiZprzyleglejStrefyChanged != null)
            {
                ZyskiZprzyleglejStrefyChanged(this, e);
            }
        }
        

        /// <summary>
        /// In Sprawdz, this flag decides whether the two BTR neighbour names are required for an
        /// unheated neighbour.
        /// </summary>
        public bool CzyBTRobliczeniowy { get { return czyBTRobliczeniowy; } set { czyBTRobliczeniowy = value; FireCzyBTRobliczeniowyChangedEvent(EventArgs.Empty); } }
        private bool czyBTRobliczeniowy = false;
        //"Eventy"
        //powiadomienie o zdarzeniu zmiany wartości przypisanej właściwości
        public delegate void CzyBTRobliczeniowyDelegate(object sender, EventArgs e); //definicja delegata do obsługi powyższego zdarzenia
        public event CzyBTRobliczeniowyDelegate CzyBTRobliczeniowyChanged;  //właściwie zdefiniowane zdarzenie, informujące o zmianie wartości przypisanej właściwości
        private void FireCzyBTRobliczeniowyChangedEvent(EventArgs e)  //metoda informująca odbiorcę, że nastąpiła zmiana
        {
            if (CzyBTRobliczeniowyChanged != null)
            {
                CzyBTRobliczeniowyChanged(this, e);
            }
        }
        

        public String NazwaSasiedniegoPomieszczeniaBTR { get { return nazwaSasiedniegoPomieszczeniaBTR; } set { nazwaSasiedniegoPomieszczeniaBTR = value; FireNazwaSasiedniegoPomieszczeniaBTRChangedEvent(EventArgs.Empty); } }
        private String nazwaSasiedniegoPomieszczeniaBTR = "";
        //"Eventy"
        //powiadomienie o zdarzeniu zmiany wartości przypisanej właściwości
        public delegate void NazwaSasiedniegoPomieszczeniaBTRDelegate(object sender, EventArgs e); //definicja delegata do obsługi powyższego zdarzenia
        public event NazwaSasiedniegoPomieszczeniaBTRDelegate NazwaSasiedniegoPomieszczeniaBTRChanged;  //właściwie zdefiniowane zdarzenie, informujące o zmianie wartości przypisanej właściwości
        private void FireNazwaSasiedniegoPomieszczeniaBTRChangedEvent(EventArgs e)  //metoda informująca odbiorcę, że nastąpiła zmiana
        {
            if (NazwaSasiedniegoPomieszczeniaBTRChanged != null)
            {
                NazwaSasiedniegoPomieszczeniaBTRChanged(this, e);
            }
        }
        

        public String NazwaSasiedniegoLokaluBTR { get { return nazwaSasiedniegoLokaluBTR; } set { nazwaSasiedniegoLokaluBTR = value; FireNazwaSasiedniegoLokaluBTRChangedEvent(EventArgs.Empty); } }
        private String nazwaSasiedniegoLokaluBTR = "";
        //"Eventy"
        //powiadomienie o zdarzeniu zmiany wartości przypisanej właściwości
        public delegate void NazwaSasiedniegoLokaluBTRDelegate(object sender, EventArgs e); //definicja delegata do obsługi powyższego zdarzenia
        public event NazwaSasiedniegoLokaluBTRDelegate NazwaSasiedniegoLokaluBTRChanged;  //właściwie zdefiniowane zdarzenie, informujące o zmianie wartości przypisanej właściwości
        private void FireNazwaSasiedniegoLokaluBTRChangedEvent(EventArgs e)  //metoda informująca odbiorcę, że nastąpiła zmiana
        {
            if (NazwaSasiedniegoLokaluBTRChanged != null)
            {
                NazwaSasiedniegoLokaluBTRChanged(this, e);
            }
        }
        

        public String NazwaSasiedniegoPomieszczenia { get { return nazwaSasiedniegoPomieszczenia; } set { nazwaSasiedniegoPomieszczenia = value; FireNazwaSasiedniegoPomieszczeniaChangedEvent(EventArgs.Empty); } }
        private String nazwaSasiedniegoPomieszczenia = "";
        //"Eventy"
        //powiadomienie o zdarzeniu zmiany wartości przypisanej właściwości
        public delegate void NazwaSasiedniegoPomieszczeniaDelegate(object sender, EventArgs e); //definicja delegata do obsługi powyższego zdarzenia
        public event NazwaSasiedniegoPomieszczeniaDelegate NazwaSasiedniegoPomieszczeniaChanged;  //właściwie zdefiniowane zdarzenie, informujące o zmianie wartości przypisanej właściwości
        private void FireNazwaSasiedniegoPomieszczeniaChangedEvent(EventArgs e)  //metoda informująca odbiorcę, że nastąpiła zmiana
        {
            if (NazwaSasiedniegoPomieszczeniaChanged != null)
            {
                NazwaSasiedniegoPomieszczeniaChanged(this, e);
            }
        }
        

        public String NazwaSasiedniegoLokalu { get { return nazwaSasiedniegoLokalu; } set { nazwaSasiedniegoLokalu = value; FireNazwaSasiedniegoLokaluChangedEvent(EventArgs.Empty); } }
        private String nazwaSasiedniegoLokalu = "";
        //"Eventy"
        //powiadomienie o zdarzeniu zmiany wartości przypisanej właściwości
        public delegate void NazwaSasiedniegoLokaluDelegate(object sender, EventArgs e); //definicja delegata do obsługi powyższego zdarzenia
        public event NazwaSasiedniegoLokaluDelegate NazwaSasiedniegoLokaluChanged;  //właściwie zdefiniowane zdarzenie, informujące o zmianie wartości przypisanej właściwości
        private void FireNazwaSasiedniegoLokaluChangedEvent(EventArgs e)  //metoda informująca odbiorcę, że nastąpiła zmiana
        {
            if (NazwaSasiedniegoLokaluChanged != null)
            {
                NazwaSasiedniegoLokaluChanged(this, e);
            }
        }


        /// <summary>
        /// Parses the stored text on every read with decimal.TryParse, which follows the current
        /// culture, so the accepted decimal separator depends on system settings. Text that does
        /// not parse, including "", yields decimal.MinValue, which Sprawdz compares with Equals.
        /// Example: "20" gives 20, and "" gives decimal.MinValue.
        /// </summary>
        public decimal TempWewnGrzanie_NUM { get { decimal decTempWewnGrzanie; if (decimal.TryParse(tempWewnGrzanie, out decTempWewnGrzanie)) return decTempWewnGrzanie; else return tempWewnGrzanie_NIEPOPRAWNY; } }
        public String TempWewnGrzanie
        {
            get
            {
                return tempWewnGrzanie;
            }
            // Accepts either empty text, which clears the field, or text that parses to 0 or more,
            // stored exactly as typed so "20.0" stays "20.0". Negative or unparseable text is
            // dropped and the old value stays, yet the event still fires so a bound view can read
            // back the unchanged text. Example: with "20" stored, setting "-5" keeps "20" and
            // raises TempWewnGrzanieChanged. value must not be null, since Length is read first.
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0.0m)
                        {
                            tempWewnGrzanie = value;
                        }
                    }
                }
                else
                {
                    tempWewnGrzanie = "";
                }
                FireTempWewnGrzanieChangedEvent(EventArgs.Empty);
            }
        }
        private String tempWewnGrzanie = "";
        //"Eventy"
        //powiadomienie o zdarzeniu zmiany wartości przypisanej właściwości
        public delegate void TempWewnGrzanieDelegate(object sender, EventArgs e); //definicja delegata do obsługi powyższego zdarzenia
        public event TempWewnGrzanieDelegate TempWewnGrzanieChanged;  //właściwie zdefiniowane zdarzenie, informujące o zmianie wartości przypisanej właściwości
        private void FireTempWewnGrzanieChangedEvent(EventArgs e)  //metoda informująca odbiorcę, że nastąpiła zmiana
        {
            if (TempWewnGrzanieChanged != null)
            {
                TempWewnGrzanieChanged(this, e);
            }
        }
        

        /// <summary>
        /// Parses the same way as TempWewnGrzanie_NUM, with the same decimal.MinValue marker,
        /// though no check in this class reads the result.
        /// </summary>
        public decimal TempWewnChlodzenie_NUM { get { decimal decTempWewnChlodzenie; if (decimal.TryParse(tempWewnChlodzenie, out decTempWewnChlodzenie)) return decTempWewnChlodzenie; else return tempWewnChlodzenie_NIEPOPRAWNY; } }
        public String TempWewnChlodzenie
        {
            get
            {
                return tempWewnChlodzenie;
            }
            // Follows the same acceptance rules as the heating temperature setter: empty clears,
            // non-negative numbers are kept verbatim, anything else is ignored but still
            // announced.
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0.0m)
                        {
                            tempWewnChlodzenie = value;
                        }
                    }
                }
                else
                {
                    tempWewnChlodzenie = "";
                }
                FireTempWewnChlodzenieChangedEvent(EventArgs.Empty);
            }
        }
        private String tempWewnChlodzenie = "";
        //"Eventy"
        //powiadomienie o zdarzeniu zmiany wartości przypisanej właściwości
        public delegate void TempWewnChlodzenieDelegate(object sender, EventArgs e); //definicja delegata do obsługi powyższego zdarzenia
        public event TempWewnChlodzenieDelegate TempWewnChlodzenieChanged;  //właściwie zdefiniowane zdarzenie, informujące o zmianie wartości przypisanej właściwości
        private void FireTempWewnChlodzenieChangedEvent(EventArgs e)  //metoda informująca odbiorcę, że nastąpiła zmiana
        {
            if (TempWewnChlodzenieChanged != null)
            {
                TempWewnChlodzenieChanged(this, e);
            }
        }
        

        /// <summary>
        /// Unlike the temperatures, unparseable text falls back to 0 here, so "" and "0" give the
        /// same result.
        /// </summary>
        public decimal WymiarA_NUM { get { decimal decWymiarA; if (decimal.TryParse(wymiarA, out decWymiarA)) return decWymiarA; else return wymiarA_NIEPOPRAWNY; } }
        public String WymiarA
        {
            get
            {
                return wymiarA;
            }
            // Negative or garbled dimensions are refused while the previous text stays. The event
            // fires either way, as in the other text-backed setters.
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0.0m)
                        {
                            wymiarA = value;
                        }
                    }
                }
                else
                {
                    wymiarA = "";
                }
                FireWymiarAChangedEvent(EventArgs.Empty);
            }
        }
        private String wymiarA = "";
        //"Eventy"
        //powiadomienie o zdarzeniu zmiany wartości przypisanej właściwości
        public delegate void WymiarADelegate(object sender, EventArgs e); //definicja delegata do obsługi powyższego zdarzenia
        public event WymiarADelegate WymiarAChanged;  //właściwie zdefiniowane zdarzenie, informujące o zmianie wartości przypisanej właściwości
        private void FireWymiarAChangedEvent(EventArgs e)  //metoda informująca odbiorcę, że nastąpiła zmiana
        {
            if (WymiarAChanged != null)
            {
                WymiarAChanged(this, e);
            }
        }
        

        /// <summary>
        /// Follows the same 0 fallback as WymiarA_NUM.
        /// </summary>
        public decimal WymiarB_NUM { get { decimal decWymiarB; if (decimal.TryParse(wymiarB, out decWymiarB)) return decWymiarB; else return wymiarB_NIEPOPRAWNY; } }
        public String WymiarB
        {
            get
            {
                return wymiarB;
            }
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0.0m)
                        {
                            wymiarB = value;
                        }
                    }
                }
                else
                {
                    wymiarB = "";
                }
                FireWymiarBChangedEvent(EventArgs.Empty);
            }
        }
        private String wymiarB = "";
        //"Eventy"
        //powiadomienie o zdarzeniu zmiany wartości przypisanej właściwości
        public delegate void WymiarBDelegate(object sender, EventArgs e); //definicja delegata do obsługi powyższego zdarzenia
        public event WymiarBDelegate WymiarBChanged;  //właściwie zdefiniowane zdarzenie, informujące o zmianie wartości przypisanej właściwości
        private void FireWymiarBChangedEvent(EventArgs e)  //metoda informująca odbiorcę, że nastąpiła zmiana
        {
            if (WymiarBChanged != null)
            {
                WymiarBChanged(this, e);
            }
        }
        

        /// <summary>
        /// Returns the stored text parsed as a number. Nothing in this class multiplies WymiarA by
        /// WymiarB, so the area is not derived from the dimensions here.
        /// </summary>
        public decimal Powierzchnia_NUM { get { decimal decPowierzchnia; if (decimal.TryParse(powierzchnia, out decPowierzchnia)) return decPowierzchnia; else return powierzchnia_NIEPOPRAWNY; } }
        public String Powierzchnia
        {
            get
            {
                return powierzchnia;
            }
            // Uses the same setter rules as the other numeric text fields. A rejected entry still
            // raises PowierzchniaChanged.
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0.0m)
                        {
                            powierzchnia = value;
                        }
                    }
                }
                else
                {
                    powierzchnia = "";
                }
                FirePowierzchniaChangedEvent(EventArgs.Empty);
            }
        }
        private String powierzchnia = "";
        /// <summary>
        /// This is a public field with no change event that starts null. No member of this class
        /// reads it.
        /// </summary>
        public KP powierzchnia_KP = null;
        //"Eventy"
        //powiadomienie o zdarzeniu zmiany wartości przypisanej właściwości
        public delegate void PowierzchniaDelegate(object sender, EventArgs e); //definicja delegata do obsługi powyższego zdarzenia
        public event PowierzchniaDelegate PowierzchniaChanged;  //właściwie zdefiniowane zdarzenie, informujące o zmianie wartości przypisanej właściwości
        private void FirePowierzchniaChangedEvent(EventArgs e)  //metoda informująca odbiorcę, że nastąpiła zmiana
        {
            if (PowierzchniaChanged != null)
            {
                PowierzchniaChanged(this, e);
            }
        }
        

        /// <summary>
        /// Stored as a decimal rather than text, so there is no sentinel. 0 is both the starting
        /// value and the value Sprawdz treats as missing.
        /// </summary>
        public decimal WspU { get { return wspU; } set { wspU = value; FireWspUChangedEvent(EventArgs.Empty); } }
        private decimal wspU = 0;
        /// <summary>
        /// Starts null and must be assigned before GruboscPrzegrody, GruboscPodlogi or
        /// OporCieplnyIzolacjiKrawedziowej are read, since each of them reads it.
        /// GruboscIzolacjiKrawedziowej reads it only when WarstwyIzolacjiKrawedziowej is empty.
        /// </summary>
        public KWPC kalkulatorU = null;
        //"Eventy"
        //powiadomienie o zdarzeniu zmiany wartości przypisanej właściwości
        public delegate void WspUDelegate(object sender, EventArgs e); //definicja delegata do obsługi powyższego zdarzenia
        public event WspUDelegate WspUChanged;  //właściwie zdefiniowane zdarzenie, informujące o zmianie wartości przypisanej właściwości
        private void FireWspUChangedEvent(EventArgs e)  //metoda informująca odbiorcę, że nastąpiła zmiana
        {
            if (WspUChanged != null)
            {
                WspUChanged(this, e);
            }
        }
        

        /// <summary>
        /// Within this class, Plaska only decides whether Sprawdz requires Orientacja for
        /// Stropodach and Dach.
        /// </summary>
        public bool Plaska { get { return plaska; } set { plaska = value; FirePlaskaChangedEvent(EventArgs.Empty); } }
        private bool plaska = false;
        //"Eventy"
        //powiadomienie o zdarzeniu zmiany wartości przypisanej właściwości
        public delegate void PlaskaDelegate(object sender, EventArgs e); //definicja delegata do obsługi powyższego zdarzenia
        public event PlaskaDelegate PlaskaChanged;  //właściwie zdefiniowane zdarzenie, informujące o zmianie wartości przypisanej właściwości
        private void FirePlaskaChangedEvent(EventArgs e)  //metoda informująca odbiorcę, że nastąpiła zmiana
        {
            if (PlaskaChanged != null)
            {
                PlaskaChanged(this, e);
            }
        }
        

        /// <summary>
        /// Starts as "", the exact value Sprawdz treats as a missing orientation.
        /// </summary>
        public String Orientacja { get { return orientacja; } set { orientacja = value; FireOrientacjaChangedEvent(EventArgs.Empty); } }
        private String orientacja = "";
        //"Eventy"
        //powiadomienie o zdarzeniu zmiany wartości przypisanej właściwości
        public delegate void OrientacjaDelegate(object sender, EventArgs e); //definicja delegata do obsługi powyższego zdarzenia
        public event OrientacjaDelegate OrientacjaChanged;  //właściwie zdefiniowane zdarzenie, informujące o zmianie wartości przypisanej właściwości
        private void FireOrientacjaChangedEvent(EventArgs e)  //metoda informująca odbiorcę, że nastąpiła zmiana
        {
            if (OrientacjaChanged != null)
            {
                OrientacjaChanged(this, e);
            }
        }
        

        /// <summary>
        /// Sprawdz uses both outcomes of this getter: the marker means unfilled, and a value above
        /// 0 demands edge-insulation layers for an external wall.
        /// </summary>
        public decimal WysokoscWarstwyKrawedziowej_NUM { get { decimal decWysokoscWarstwyKrawedziowej; if (decimal.TryParse(wysokoscWarstwyKrawedziowej, out decWysokoscWarstwyKrawedziowej)) return decWysokoscWarstwyKrawedziowej; else return wysokoscWarstwyKrawedziowej_NIEPOPRAWNY; } }
        public String WysokoscWarstwyKrawedziowej
        {
            get
            {
                return wysokoscWarstwyKrawedziowej;
            }
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0.0m)
                        {
                            wysokoscWarstwyKrawedziowej = value;
                        }
                    }
                }
                else
                {
                    wysokoscWarstwyKrawedziowej = "";
                }
                FireWysokoscWarstwyKrawedziowejChangedEvent(EventArgs.Empty);
            }
        }
        private String wysokoscWarstwyKrawedziowej = "0";
        //"Eventy"
        //powiadomienie o zdarzeniu zmiany wartości przypisanej właściwości
        public delegate void WysokoscWarstwyKrawedziowejDelegate(object sender, EventArgs e); //definicja delegata do obsługi powyższego zdarzenia
        public event WysokoscWarstwyKrawedziowejDelegate WysokoscWarstwyKrawedziowejChanged;  //właściwie zdefiniowane zdarzenie, informujące o zmianie wartości przypisanej właściwości
        private void FireWysokoscWarstwyKrawedziowejChangedEvent(EventArgs e)  //metoda informująca odbiorcę, że nastąpiła zmiana
        {
            if (WysokoscWarstwyKrawedziowejChanged != null)
            {
                WysokoscWarstwyKrawedziowejChanged(this, e);
            }
        }
        

        /// <summary>
        /// The decimal.MinValue marker means a typed 0 counts as filled in Sprawdz.
        /// </summary>
        public decimal DlugoscScianWewn_NUM { get { decimal decDlugoscScianWewn; if (decimal.TryParse(dlugoscScianWewn, out decDlugoscScianWewn)) return decDlugoscScianWewn; else return dlugoscScianWewn_NIEPOPRAWNY; } }
        public String DlugoscScianWewn
        {
            get
            {
                return dlugoscScianWewn;
            }
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0.0m)
                        {
                            dlugoscScianWewn = value;
                        }
                    }
                }
                else
                {
                    dlugoscScianWewn = "";
                }
                FireDlugoscScianWewnChangedEvent(EventArgs.Empty);
            }
        }
        private String dlugoscScianWewn = "0";
        //"Eventy"
        //powiadomienie o zdarzeniu zmiany wartości przypisanej właściwości
        public delegate void DlugoscScianWewnDelegate(object sender, EventArgs e); //definicja delegata do obsługi powyższego zdarzenia
        public event DlugoscScianWewnDelegate DlugoscScianWewnChanged;  //właściwie zdefiniowane zdarzenie, informujące o zmianie wartości przypisanej właściwości
        private void FireDlugoscScianWewnChangedEvent(EventArgs e)  //metoda informująca odbiorcę, że nastąpiła zmiana
        {
            if (DlugoscScianWewnChanged != null)
            {
                DlugoscScianWewnChanged(this, e);
            }
        }
        

        /// <summary>
        /// The decimal.MinValue marker lets a depth of 0 count as a real value.
        /// </summary>
        public decimal Zaglebienie_NUM { get { decimal decZaglebienie; if (decimal.TryParse(zaglebienie, out decZaglebienie)) return decZaglebienie; else return zaglebienie_NIEPOPRAWNY; } }
        public String Zaglebienie
        {
            get
            {
                return zaglebienie;
            }
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0.0m)
                        {
                            zaglebienie = value;
                        }
                    }
                }
                else
                {
                    zaglebienie = "";
                }
                FireZaglebienieChangedEvent(EventArgs.Empty);
            }
        }
        private String zaglebienie = "";
        //"Eventy"
        //powiadomienie o zdarzeniu zmiany wartości przypisanej właściwości
        public delegate void ZaglebienieDelegate(object sender, EventArgs e); //definicja delegata do obsługi powyższego zdarzenia
        public event ZaglebienieDelegate ZaglebienieChanged;  //właściwie zdefiniowane zdarzenie, informujące o zmianie wartości przypisanej właściwości
        private void FireZaglebienieChangedEvent(EventArgs e)  //metoda informująca odbiorcę, że nastąpiła zmiana
        {
            if (ZaglebienieChanged != null)
            {
                ZaglebienieChanged(this, e);
            }
        }
        

        /// <summary>
        /// This is a stored flag with an event only. No code in this class turns it into
        /// WspUwzgledniajacyWplywWodyGrunt, which is set separately.
        /// </summary>
        public bool OdlegloscMiedzyWodaApodlogaPonizej1m { get { return odlegloscMiedzyWodaApodlogaPonizej1m; } set { odlegloscMiedzyWodaApodlogaPonizej1m = value; FireOdlegloscMiedzyWodaApodlogaPonizej1mChangedEvent(EventArgs.Empty); } }
        private bool odlegloscMiedzyWodaApodlogaPonizej1m = false;
        //"Eventy"
        //powiadomienie o zdarzeniu zmiany wartości przypisanej właściwości
        public delegate void OdlegloscMiedzyWodaApodlogaPonizej1mDelegate(object sender, EventArgs e); //definicja delegata do obsługi powyższego zdarzenia
        public event OdlegloscMiedzyWodaApodlogaPonizej1mDelegate OdlegloscMiedzyWodaApodlogaPonizej1mChanged;  //właściwie zdefiniowane zdarzenie, informujące o zmianie wartości przypisanej właściwości
        private void FireOdlegloscMiedzyWodaApodlogaPonizej1mChangedEvent(EventArgs e)  //metoda informująca odbiorcę, że nastąpiła zmiana
        {
            if (OdlegloscMiedzyWodaApodlogaPonizej1mChanged != null)
            {
                OdlegloscMiedzyWodaApodlogaPonizej1mChanged(this, e);
            }
        }
        

        /// <summary>
        /// Has no change event, so setting it notifies nobody, and OdswiezWszystkieDane does not
        /// announce it. It starts at 1, equal to WspUwzgledniajacyWplywWodyGrunt_DOMYSLNA.
        /// </summary>
        public decimal WspUwzgledniajacyWplywWodyGrunt { get { return wspUwzgledniajacyWplywWodyGrunt; } set { wspUwzgledniajacyWplywWodyGrunt = value; } }
        private decimal wspUwzgledniajacyWplywWodyGrunt = 1m;
        

        /// <summary>
        /// Because the fallback is 0, Sprawdz cannot tell a typed "0" from an empty plate area and
        /// rejects both for a floor on ground.
        /// </summary>
        public decimal PowierzchniaPlytyPodlogowej_NUM { get { decimal decPowierzchniaPlytyPodlogowej; if (decimal.TryParse(powierzchniaPlytyPodlogowej, out decPowierzchniaPlytyPodlogowej)) return decPowierzchniaPlytyPodlogowej; else return powierzchniaPlytyPodlogowej_NIEPOPRAWNY; } }
        public String PowierzchniaPlytyPodlogowej
        {
            get
            {
                return powierzchniaPlytyPodlogowej;
            }
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0.0m)
                        {
                            powierzchniaPlytyPodlogowej = value;
                        }
                    }
                }
                else
                {
                    powierzchniaPlytyPodlogowej = "";
                }
                FirePowierzchniaPlytyPodlogowejChangedEvent(EventArgs.Empty);
            }
        }
        private String powierzchniaPlytyPodlogowej = "";
        /// <summary>
        /// This public field starts null and raises no event. No member of this class reads it.
        /// </summary>
        public KP powierzchniaPlytyPodlogowej_KP = null;
        //"Eventy"
        //powiadomienie o zdarzeniu zmiany wartości przypisanej właściwości
        public delegate void PowierzchniaPlytyPodlogowejDelegate(object sender, EventArgs e); //definicja delegata do obsługi powyższego zdarzenia
        public event PowierzchniaPlytyPodlogowejDelegate PowierzchniaPlytyPodlogowejChanged;  //właściwie zdefiniowane zdarzenie, informujące o zmianie wartości przypisanej właściwości
        private void FirePowierzchniaPlytyPodlogowejChangedEvent(EventArgs e)  //metoda informująca odbiorcę, że nastąpiła zmiana
        {
            if (PowierzchniaPlytyPodlogowejChanged != null)
            {
                PowierzchniaPlytyPodlogowejChanged(this, e);
            }
        }
        

        /// <summary>
        /// Sprawdz reads both outcomes of this getter. For a floor linked to a wall, 0 is rejected
        /// too, while for a ceiling over unheated space 0 is allowed.
        /// </summary>
        public decimal SumaDlugosciScianZewnetrznych_NUM { get { decimal decSumaDlugosciScianZewnetrznych; if (decimal.TryParse(sumaDlugosciScianZewnetrznych, out decSumaDlugosciScianZewnetrznych)) return decSumaDlugosciScianZewnetrznych; else return sumaDlugosciScianZewnetrznych_NIEPOPRAWNY; } }
        public String SumaDlugosciScianZewnetrznych
        {
            get
            {
                return sumaDlugosciScianZewnetrznych;
            }
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0.0m)
                        {
                            sumaDlugosciScianZewnetrznych = value;
                        }
                    }
                }
                else
                {
                    sumaDlugosciScianZewnetrznych = "";
                }
                FireSumaDlugosciScianZewnetrznychChangedEvent(EventArgs.Empty);
            }
        }
        private String sumaDlugosciScianZewnetrznych = "0";
        //"Eventy"
        //powiadomienie o zdarzeniu zmiany wartości przypisanej właściwości
        public delegate void SumaDlugosciScianZewnetrznychDelegate(object sender, EventArgs e); //definicja delegata do obsługi powyższego zdarzenia
        public event SumaDlugosciScianZewnetrznychDelegate SumaDlugosciScianZewnetrznychChanged;  //właściwie zdefiniowane zdarzenie, informujące o zmianie wartości przypisanej właściwości
        private void FireSumaDlugosciScianZewnetrznychChangedEvent(EventArgs e)  //metoda informująca odbiorcę, że nastąpiła zmiana
        {
            if (SumaDlugosciScianZewnetrznychChanged != null)
            {
                SumaDlugosciScianZewnetrznychChanged(this, e);
            }
        }
        

        /// <summary>
        /// When true, a floor on ground skips both the edge-width check and the
        /// edge-insulation-layer check in Sprawdz.
        /// </summary>
        public bool CzescPodpiwniczona { get { return czescPodpiwniczona; } set { czescPodpiwniczona = value; FireCzescPodpiwniczonaChangedEvent(EventArgs.Empty); } }
        private bool czescPodpiwniczona = false;
        //"Eventy"
        //powiadomienie o zdarzeniu zmiany wartości przypisanej właściwości
        public delegate void CzescPodpiwniczonaDelegate(object sender, EventArgs e); //definicja delegata do obsługi powyższego zdarzenia
        public event CzescPodpiwniczonaDelegate CzescPodpiwniczonaChanged;  //właściwie zdefiniowane zdarzenie, informujące o zmianie wartości przypisanej właściwości
        private void FireCzescPodpiwniczonaChangedEvent(EventArgs e)  //metoda informująca odbiorcę, że nastąpiła zmiana
        {
            if (CzescPodpiwniczonaChanged != null)
            {
                CzescPodpiwniczonaChanged(this, e);
            }
        }
        

        /// <summary>
        /// Holds a reference to another Przegroda object. Sprawdz looks only at whether it is null,
        /// and nothing else here reads its members.
        /// </summary>
        public Przegroda SkorelowanaSciana { get { return skorelowanaSciana; } set { skorelowanaSciana = value; FireSkorelowanaScianaChangedEvent(EventArgs.Empty); } }
        private Przegroda skorelowanaSciana = null;
        //"Eventy"
        //powiadomienie o zdarzeniu zmiany wartości przypisanej właściwości
        public delegate void SkorelowanaScianaDelegate(object sender, EventArgs e); //definicja delegata do obsługi powyższego zdarzenia
        public event SkorelowanaScianaDelegate SkorelowanaScianaChanged;  //właściwie zdefiniowane zdarzenie, informujące o zmianie wartości przypisanej właściwości
        private void FireSkorelowanaScianaChangedEvent(EventArgs e)  //metoda informująca odbiorcę, że nastąpiła zmiana
        {
            if (SkorelowanaScianaChanged != null)
            {
                SkorelowanaScianaChanged(this, e);
            }
        }
        

        /// <summary>
        /// Compared by exact text in WspolczynnikPrzewodzeniaGruntu and
        /// GlebokoscOkresowegoWnikania, including case and spacing. So "Glina i ił" matches none of
        /// the known names and both getters fall back to their stored fields.
        /// </summary>
        public String RodzajGruntu { get { return rodzajGruntu; } set { rodzajGruntu = value; FireRodzajGruntuChangedEvent(EventArgs.Empty); } }
        private String rodzajGruntu = "";
        //"Eventy"
        //powiadomienie o zdarzeniu zmiany wartości przypisanej właściwości
        public delegate void RodzajGruntuDelegate(object sender, EventArgs e); //definicja delegata do obsługi powyższego zdarzenia
        public event RodzajGruntuDelegate RodzajGruntuChanged;  //właściwie zdefiniowane zdarzenie, informujące o zmianie wartości przypisanej właściwości
        private void FireRodzajGruntuChangedEvent(EventArgs e)  //metoda informująca odbiorcę, że nastąpiła zmiana
        {
            if (RodzajGruntuChanged != null)
            {
                RodzajGruntuChanged(this, e);
            }
        }
        

        /// <summary>
        /// The three known soil names override whatever was set: "żwir i piasek" gives 2.0, "glina
        /// i ił" 1.5 and "skała jednorodna" 3.5. Any other RodzajGruntu returns the stored field,
        /// which holds what the setter last wrote, 0 at start. Setting a value while a known soil
        /// is chosen has no visible effect until RodzajGruntu changes.
        /// </summary>
        public decimal WspolczynnikPrzewodzeniaGruntu
        {
            get
            {
                if (RodzajGruntu == "żwir i piasek")
                {
                    return 2.0m;
                }
                else if (RodzajGruntu == "glina i ił")
                {
                    return 1.5m;
                }
                else if (RodzajGruntu == "skała jednorodna")
                {
                    return 3.5m;
                }

                return wspolczynnikPrzewodzeniaGruntu;
            }
            set { wspolczynnikPrzewodzeniaGruntu = value; }
        }
        private decimal wspolczynnikPrzewodzeniaGruntu = 0;
        

        /// <summary>
        /// Uses the same three names as WspolczynnikPrzewodzeniaGruntu: "żwir i piasek" gives 3.2,
        /// "glina i ił" 2.2 and "skała jednorodna" 4.2. Other names return the stored field, 0
        /// until set.
        /// </summary>
        public decimal GlebokoscOkresowegoWnikania
        {
            get
            {
                if (RodzajGruntu == "żwir i piasek")
                {
                    return 3.2m;
                }
                else if (RodzajGruntu == "glina i ił")
                {
                    return 2.2m;
                }
                else if (RodzajGruntu == "skała jednorodna")
                {
                    return 4.2m;
                }

                return glebokoscOkresowegoWnikania;
            }
            set { glebokoscOkresowegoWnikania = value; }
        }
        private decimal glebokoscOkresowegoWnikania = 0;
        

        /// <summary>
        /// The starting text is "", so this yields decimal.MinValue until a width is typed. A typed
        /// 0 parses and counts as filled.
        /// </summary>
        public decimal SzerokoscWarstwyKrawedziowej_NUM { get { decimal decSzerokoscWarstwyKrawedziowej; if (decimal.TryParse(szerokoscWarstwyKrawedziowej, out decSzerokoscWarstwyKrawedziowej)) return decSzerokoscWarstwyKrawedziowej; else return szerokoscWarstwyKrawedziowej_NIEPOPRAWNY; } }
        public String SzerokoscWarstwyKrawedziowej
        {
            get
            {
                return szerokoscWarstwyKrawedziowej;
            }
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0.0m)
                        {
                            szerokoscWarstwyKrawedziowej = value;
                        }
                    }
                }
                else
                {
                    szerokoscWarstwyKrawedziowej = "";
                }
                FireSzerokoscWarstwyKrawedziowejChangedEvent(EventArgs.Empty);
            }
        }
        private String szerokoscWarstwyKrawedziowej = "";
        //"Eventy"
        //powiadomienie o zdarzeniu zmiany wartości przypisanej właściwości
        public delegate void SzerokoscWarstwyKrawedziowejDelegate(object sender, EventArgs e); //definicja delegata do obsługi powyższego zdarzenia
        public event SzerokoscWarstwyKrawedziowejDelegate SzerokoscWarstwyKrawedziowejChanged;  //właściwie zdefiniowane zdarzenie, informujące o zmianie wartości przypisanej właściwości
        private void FireSzerokoscWarstwyKrawedziowejChangedEvent(EventArgs e)  //metoda informująca odbiorcę, że nastąpiła zmiana
        {
            if (SzerokoscWarstwyKrawedziowejChanged != null)
            {
                SzerokoscWarstwyKrawedziowejChanged(this, e);
            }
        }
        

        /// <summary>
        /// The setter replaces the whole list without raising MostkiLinioweChanged. The getter
        /// hands out the live list, so edits made through it also raise nothing, and only the
        /// methods below notify listeners.
        /// </summary>
        public List<MostekLiniowy> MostkiLiniowe { get { return mostkiLiniowe; } set { mostkiLiniowe = value; } }
        private List<MostekLiniowy> mostkiLiniowe = new List<MostekLiniowy>();
        /// <summary>
        /// Appends at the end and raises the event. The item is added as given, with no check for
        /// duplicates.
        /// </summary>
        public void DodajMostekLiniowy(MostekLiniowy mostek)
        {
            mostkiLiniowe.Add(mostek);
            FireMostkiLinioweChangedEvent(EventArgs.Empty);
        }
        /// <summary>
        /// An index outside 0 to Count - 1 is ignored silently and no event is raised.
        /// </summary>
        public void UsunMostekLiniowy(int indeks)
        {
            if (indeks >= 0 && indeks < mostkiLiniowe.Count)
            {
                mostkiLiniowe.RemoveAt(indeks);
                FireMostkiLinioweChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Swaps the item with its predecessor. Index 0 or an out-of-range index returns false and
        /// changes nothing. Example: [a, b, c] with indeks 2 becomes [a, c, b] and returns true.
        /// </summary>
        public bool PrzesunMostekLiniowyWgore(int indeks)
        {
            if (indeks >= 1 && indeks < mostkiLiniowe.Count)
            {
                MostekLiniowy przenoszonyMostek = mostkiLiniowe[indeks - 1];
                mostkiLiniowe[indeks - 1] = mostkiLiniowe[indeks];
                mostkiLiniowe[indeks] = przenoszonyMostek;
                FireMostkiLinioweChangedEvent(EventArgs.Empty);
                return true;
            }
            return false;
        }
        /// <summary>
        /// The upper bound Count - 1 excludes the last item, which has no successor. On an empty
        /// list the bound is -1, so nothing passes. Example: [a, b, c] with indeks 0 becomes [b, a,
        /// c].
        /// </summary>
        public bool PrzesunMostekLiniowyWdol(int indeks)
        {
            if (indeks >= 0 && indeks < mostkiLiniowe.Count - 1)
            {
                MostekLiniowy przenoszonyMostek = mostkiLiniowe[indeks + 1];
                mostkiLiniowe[indeks + 1] = mostkiLiniowe[indeks];
                mostkiLiniowe[indeks] = przenoszonyMostek;
                FireMostkiLinioweChangedEvent(EventArgs.Empty);
                return true;
            }
            return false;
        }
        /// <summary>
        /// This method has no range check of its own: indeks must lie between 0 and Count - 1, or
        /// List.RemoveAt throws ArgumentOutOfRangeException before the list changes. Removing and
        /// then inserting at the same index leaves every other item in place.
        /// </summary>
        public void PodmienMostekLiniowy(int indeks, MostekLiniowy mostek)
        {
            mostkiLiniowe.RemoveAt(indeks);
            mostkiLiniowe.Insert(indeks, mostek);
            FireMostkiLinioweChangedEvent(EventArgs.Empty);
        }
        //"Eventy"
        //powiadomienie o zdarzeniu zmiany wartości przypisanej właściwości
        public delegate void MostkiLinioweDelegate(object sender, EventArgs e); //definicja delegata do obsługi powyższego zdarzenia
        public event MostkiLinioweDelegate MostkiLinioweChanged;  //właściwie zdefiniowane zdarzenie, informujące o zmianie wartości przypisanej właściwości
        private void FireMostkiLinioweChangedEvent(EventArgs e)  //metoda informująca odbiorcę, że nastąpiła zmiana
        {
            if (MostkiLinioweChanged != null)
            {
                MostkiLinioweChanged(this, e);
            }
        }
        

        /// <summary>
        /// Handled the same way as MostkiLiniowe: the setter and direct list edits raise nothing,
        /// and the methods below raise OtworyChanged.
        /// </summary>
        public List<Otwor> Otwory { get { return otwory; } set { otwory = value; } }
        private List<Otwor> otwory = new List<Otwor>();
        public void DodajOtwor(Otwor otwor)
        {
            otwory.Add(otwor);
            FireOtworyChangedEvent(EventArgs.Empty);
        }
        /// <summary>
        /// Out-of-range indices are ignored without raising OtworyChanged.
        /// </summary>
        public void UsunOtwor(int indeks)
        {
            if (indeks >= 0 && indeks < otwory.Count)
            {
                otwory.RemoveAt(indeks);
                FireOtworyChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Swaps the opening with the one before it. Example: [a, b, c] with indeks 1 becomes [b,
        /// a, c]. Index 0 returns false.
        /// </summary>
        public bool PrzesunOtworWgore(int indeks)
        {
            if (indeks >= 1 && indeks < otwory.Count)
            {
                Otwor przenoszonyOtwor = otwory[indeks - 1];
                otwory[indeks - 1] = otwory[indeks];
                otwory[indeks] = przenoszonyOtwor;
                FireOtworyChangedEvent(EventArgs.Empty);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Swaps the opening with the one after it. The last index returns false because it has no
        /// successor.
        /// </summary>
        public bool PrzesunOtworWdol(int indeks)
        {
            if (indeks >= 0 && indeks < otwory.Count - 1)
            {
                Otwor przenoszonyOtwor = otwory[indeks + 1];
                otwory[indeks + 1] = otwory[indeks];
                otwory[indeks] = przenoszonyOtwor;
                FireOtworyChangedEvent(EventArgs.Empty);
                return true;
            }
            return false;
        }
        /// <summary>
        /// indeks must be a valid position, since RemoveAt throws otherwise. The replacement takes
        /// the same index.
        /// </summary>
        public void PodmienOtwor(int indeks, Otwor otwor)
        {
            otwory.RemoveAt(indeks);
            otwory.Insert(indeks, otwor);
            FireOtworyChangedEvent(EventArgs.Empty);
        }
        //"Eventy"
        //powiadomienie o zdarzeniu zmiany wartości przypisanej właściwości
        public delegate void OtworyDelegate(object sender, EventArgs e); //definicja delegata do obsługi powyższego zdarzenia
        public event OtworyDelegate OtworyChanged;  //właściwie zdefiniowane zdarzenie, informujące o zmianie wartości przypisanej właściwości
        private void FireOtworyChangedEvent(EventArgs e)  //metoda informująca odbiorcę, że nastąpiła zmiana
        {
            if (OtworyChanged != null)
            {
                OtworyChanged(this, e);
            }
        }
        

        /// <summary>
        /// When this list is non-empty, it replaces the kalkulatorU-based search in
        /// GruboscIzolacjiKrawedziowej and OporCieplnyIzolacjiKrawedziowej. When it is empty, both
        /// fall back to the last insulating run in kalkulatorU.Warstwy. Sprawdz also requires it to
        /// be non-empty once an edge height or width above 0 is given.
        /// </summary>
        public List<KalkWspU.WarstwaMaterialowa> WarstwyIzolacjiKrawedziowej { get { return warstwyIzolacjiKrawedziowej; } set { warstwyIzolacjiKrawedziowej = value; } }
        private List<KalkWspU.WarstwaMaterialowa> warstwyIzolacjiKrawedziowej = new List<KalkWspU.WarstwaMaterialowa>();
        public void DodajWarstweIzolacjiKrawedziowej(KalkWspU.WarstwaMaterialowa warstwa)
        {
            warstwyIzolacjiKrawedziowej.Add(warstwa);
            FireWarstwyIzolacjiKrawedziowejChangedEvent(EventArgs.Empty);
        }
        /// <summary>
        /// Indices out of range are ignored and no event fires.
        /// </summary>
        public void UsunWarstweIzolacjiKrawedziowej(int indeks)
        {
            if (indeks >= 0 && indeks < warstwyIzolacjiKrawedziowej.Count)
            {
                warstwyIzolacjiKrawedziowej.RemoveAt(indeks);
                FireWarstwyIzolacjiKrawedziowejChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Moves a layer one place toward the start of the list. Example: [x, y] with indeks 1
        /// becomes [y, x]. Index 0 returns false.
        /// </summary>
        public bool PrzesunWarstweIzolacjiKrawedziowejWgore(int indeks)
        {
            if (indeks >= 1 && indeks < warstwyIzolacjiKrawedziowej.Count)
            {
                KalkWspU.WarstwaMaterialowa przenoszonaWarstwa = warstwyIzolacjiKrawedziowej[indeks - 1];
                warstwyIzolacjiKrawedziowej[indeks - 1] = warstwyIzolacjiKrawedziowej[indeks];
                warstwyIzolacjiKrawedziowej[indeks] = przenoszonaWarstwa;
                FireWarstwyIzolacjiKrawedziowejChangedEvent(EventArgs.Empty);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Moves a layer one place toward the end. The last index and an empty list return false.
        /// </summary>
        public bool PrzesunWarstweIzolacjiKrawedziowejWdol(int indeks)
        {
            if (indeks >= 0 && indeks < warstwyIzolacjiKrawedziowej.Count - 1)
            {
                KalkWspU.WarstwaMaterialowa przenoszonaWarstwa = warstwyIzolacjiKrawedziowej[indeks + 1];
                warstwyIzolacjiKrawedziowej[indeks + 1] = warstwyIzolacjiKrawedziowej[indeks];
                warstwyIzolacjiKrawedziowej[indeks] = przenoszonaWarstwa;
                FireWarstwyIzolacjiKrawedziowejChangedEvent(EventArgs.Empty);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Replaces the layer in place. indeks must be valid, since RemoveAt throws otherwise.
        /// </summary>
        public void PodmienWarstweIzolacjiKrawedziowej(int indeks, KalkWspU.WarstwaMaterialowa warstwa)
        {
            warstwyIzolacjiKrawedziowej.RemoveAt(indeks);
            warstwyIzolacjiKrawedziowej.Insert(indeks, warstwa);
            FireWarstwyIzolacjiKrawedziowejChangedEvent(EventArgs.Empty);
        }
        //"Eventy"
        //powiadomienie o zdarzeniu zmiany wartości przypisanej właściwości
        public delegate void WarstwyIzolacjiKrawedziowejDelegate(object sender, EventArgs e); //definicja delegata do obsługi powyższego zdarzenia
        public event WarstwyIzolacjiKrawedziowejDelegate WarstwyIzolacjiKrawedziowejChanged;  //właściwie zdefiniowane zdarzenie, informujące o zmianie wartości przypisanej właściwości
        /// <summary>
        /// This is also reached through OdswiezWarstwyIzolacjiKrawedziowej, which lets other code
        /// in the assembly announce changes made directly to the list.
        /// </summary>
        private void FireWarstwyIzolacjiKrawedziowejChangedEvent(EventArgs e)  //metoda informująca odbiorcę, że nastąpiła zmiana
        {
            if (WarstwyIzolacjiKrawedziowejChanged != null)
            {
                WarstwyIzolacjiKrawedziowejChanged(this, e);
            }
        }
        

        /// <summary>
        /// suma grubości wszystkich warstw przegrody z kalkulatora współczynnika przenikania
        /// </summary>
        internal decimal GruboscPrzegrody
        {
            get
            {
                // Adds Grubosc_NUM of each layer that is a WarstwaZ_Gruboscia and skips the
                // others. The sum is kept as float and converted to decimal at the end. Example:
                // layers of 0.25 and 0.12 plus one layer without thickness give about 0.37. An
                // empty layer list gives 0.
                float gruboscPrzegrody = 0.0f;
                for (int w = 0; w < kalkulatorU.Warstwy.Count; w++)
                {
                    if (kalkulatorU.Warstwy[w] is WarstwaZ_Gruboscia)
                    {
                        gruboscPrzegrody = gruboscPrzegrody + (kalkulatorU.Warstwy[w] as WarstwaZ_Gruboscia).Grubosc_NUM;
                    }
                }
                return (decimal)gruboscPrzegrody;
            }
        }
        internal decimal GruboscPodlogi
        {
            get
            {
                // Works like GruboscPrzegrody, but leaves out layers whose lower-cased name
                // contains "żwir" or "piasek". Example: 0.10 concrete, a 0.20 layer named "Piasek
                // zagęszczony" and 0.05 insulation give 0.15. ToLower follows the current culture.
                float gruboscPodlogi = 0.0f;
                for (int w = 0; w < kalkulatorU.Warstwy.Count; w++)
                {
                    if (kalkulatorU.Warstwy[w] is WarstwaZ_Gruboscia)
                    {
                        if (!kalkulatorU.Warstwy[w].Nazwa.ToLower().Contains("żwir") && !kalkulatorU.Warstwy[w].Nazwa.ToLower().Contains("piasek"))
                        {
                            gruboscPodlogi = gruboscPodlogi + (kalkulatorU.Warstwy[w] as WarstwaZ_Gruboscia).Grubosc_NUM;
                        }
                    }
                }
                return (decimal)gruboscPodlogi;
            }
        }


        internal decimal GruboscIzolacjiKrawedziowej
        {
            get
            {
                float razem = 0.0f;
                // With no explicit edge layers, the value comes from kalkulatorU. The first loop
                // finds the last layer flagged Izolacyjna, testing both WarstwaMaterialowa and
                // WarstwaNiejednorodna. The second loop walks back from it, adding thicknesses
                // until it meets a layer that is not insulating.
                if (WarstwyIzolacjiKrawedziowej.Count == 0)
                {
                    // int.MinValue marks "no insulating layer found"; in that case the result
                    // stays 0.
                    int indeksKonca = int.MinValue;
                    for (int i = kalkulatorU.Warstwy.Count - 1; i >= 0; i--) //najważniejsza jest końcowa warstwa izolacyjna na zewnątrz
                    {
                        if ((kalkulatorU.Warstwy[i] is WarstwaMaterialowa) && (kalkulatorU.Warstwy[i] as WarstwaMaterialowa).Izolacyjna ||
                            (kalkulatorU.Warstwy[i] is WarstwaNiejednorodna) && (kalkulatorU.Warstwy[i] as WarstwaNiejednorodna).Izolacyjna)
                        {
                            indeksKonca = i;
                            break;
                        }
                    }
                    if (indeksKonca != int.MinValue)
                    {
                        // Example: with layers [brick, wool 0.05, wool 0.10, plaster], the search
                        // stops at index 2 and the walk adds 0.10 and 0.05, then stops at the
                        // brick, giving 0.15. An insulating layer before the brick would not be
                        // counted, because the run has already ended.
                        for (int i = indeksKonca; i >= 0; i--) //najważniejsza jest końcowa warstwa izolacyjna na zewnątrz
                        {
                            if ((kalkulatorU.Warstwy[i] is WarstwaMaterialowa) && (kalkulatorU.Warstwy[i] as WarstwaMaterialowa).Izolacyjna ||
                                (kalkulatorU.Warstwy[i] is WarstwaNiejednorodna) && (kalkulatorU.Warstwy[i] as WarstwaNiejednorodna).Izolacyjna)
                            {
                                razem = razem + (kalkulatorU.Warstwy[i] as WarstwaZ_Gruboscia).Grubosc_NUM;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // With explicit edge layers, each thickness in the list is added without
                    // looking at Izolacyjna.
                    foreach (WarstwaMaterialowa wm in WarstwyIzolacjiKrawedziowej)
                    {
                        razem = razem + wm.Grubosc_NUM;
                    }
                }
                return (decimal)razem;
            }
        }
        internal decimal OporCieplnyIzolacjiKrawedziowej
        {
            get
            {
                // Mirrors GruboscIzolacjiKrawedziowej, but sums each layer's OporCieplny instead
                // of its thickness when the explicit list is empty. The same backward search finds
                // the last insulating run.
                float razem = 0.0f;
                if (WarstwyIzolacjiKrawedziowej.Count == 0)
                {
                    int indeksKonca = int.MinValue;
                    for (int i = kalkulatorU.Warstwy.Count - 1; i >= 0; i--) //najważniejsza jest końcowa warstwa izolacyjna na zewnątrz
                    {
                        if ((kalkulatorU.Warstwy[i] is WarstwaMaterialowa) && (kalkulatorU.Warstwy[i] as WarstwaMaterialowa).Izolacyjna ||
                            (kalkulatorU.Warstwy[i] is WarstwaNiejednorodna) && (kalkulatorU.Warstwy[i] as WarstwaNiejednorodna).Izolacyjna)
                        {
                            indeksKonca = i;
                            break;
                        }
                    }
                    if (indeksKonca != int.MinValue)
                    {
                        for (int i = indeksKonca; i >= 0; i--) //najważniejsza jest końcowa warstwa izolacyjna na zewnątrz
                        {
                            if ((kalkulatorU.Warstwy[i] is WarstwaMaterialowa) && (kalkulatorU.Warstwy[i] as WarstwaMaterialowa).Izolacyjna ||
                                (kalkulatorU.Warstwy[i] is WarstwaNiejednorodna) && (kalkulatorU.Warstwy[i] as WarstwaNiejednorodna).Izolacyjna)
                            {
                                razem = razem + kalkulatorU.Warstwy[i].OporCieplny;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // Explicit layers get their resistance as thickness divided by lambda.
                    // LambdaWilgotne_NUM is used when kalkulatorU.WarunkiWilgotne is true, and
                    // LambdaSredniowilgotne_NUM otherwise, so this branch also needs kalkulatorU.
                    // Example: a 0.10 layer with lambda 0.04 adds 2.5.
                    foreach (WarstwaMaterialowa wm in WarstwyIzolacjiKrawedziowej)
                    {
                        float lambdaTuWarstwy = 0.0f;
                        if (kalkulatorU.WarunkiWilgotne)
                        {
                            lambdaTuWarstwy = wm.LambdaWilgotne_NUM;
                        }
                        else
                        {
                            lambdaTuWarstwy = wm.LambdaSredniowilgotne_NUM;
                        }
                        // A lambda of 0 skips the layer instead of dividing by zero, so that layer
                        // adds nothing to the sum.
                        if (lambdaTuWarstwy != 0.0f)
                        {
                            razem = razem + wm.Grubosc_NUM/ lambdaTuWarstwy;
                        }
                    }
                }
                return (decimal)razem;
            }
        }

        /// <summary>
        /// Starts null and must be assigned before WspStratCieplaPrzezPrzenikanieDoSumowania is
        /// read.
        /// </summary>
        public WynikiPrzegroda wyniki = null;
        public decimal WspStratCieplaPrzezPrzenikanieDoSumowania
        {
            get
            {
                // A neighbour that is a heated room of another lokal or of another building gets
                // the wspStratCieplaPrzezPrzenikanieDoSumowania value from wyniki. Every other
                // Sasiedztwo gets wspStratCieplaPrzezPrzenikanie.
                if (Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoLokalu ||
                    Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoBudynku)
                {
                        return wyniki.wspStratCieplaPrzezPrzenikanieDoSumowania;
                }
                else
                    return wyniki.wspStratCieplaPrzezPrzenikanie;
            }
        }


        /// <summary>
        /// Each field keeps its initializer, so RodzajPrzegrody is Nieokreslony and Sprawdz fails
        /// on it until it is set.
        /// </summary>
        public Przegroda()
        {
            
        }
        /// <summary>
        /// Runs the parameterless constructor first, then sets RodzajGruntu through the property,
        /// raising its event with no subscribers yet. If the name is one of the three known soils,
        /// the soil-dependent getters use their built-in values at once. The argument should not be
        /// null, since Sprawdz calls Trim on RodzajGruntu for a floor on ground.
        /// </summary>
        public Przegroda(string domyslnyRodzajGruntu) : this()
        {
            this.RodzajGruntu = domyslnyRodzajGruntu;
        }
    }
}
