/*
 * Describes one linear element whose psi coefficient is either typed in directly or, for the
 * ZrodlaDanych.Schock source, computed from a table of tabulated values. Each public property
 * setter stores its value and then raises a matching change event, and OdswiezWszystkieDane
 * re-raises all of these events in a fixed order so that bound views can refresh. For the Schock
 * source, WspPsi and FRsi share one pipeline. WspPsiLubFRsiSchock clamps the partition U value and
 * lambda eq, picks the pair of tabulated U values around U, and interpolates linearly in U and
 * then in lambda eq. The base values are rows of a DataTable, and the 8 mm and 12 mm results are
 * blended according to the connector type. Sprawdz, NazwaNapis and the CzyIdentyczny* methods read
 * the same properties to validate, label and compare items.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ALLARA.Model
{
    public class MostekLiniowy : KlasaModelu
    {
        #region Stałe
        /// <summary>
        /// The _NAZWA texts are field labels. Sprawdz returns Rodzaj_NAZWA, Nazwa_NAZWA or
        /// Dlugosc_NAZWA to name the first field that fails its check.
        /// </summary>
        internal const string ZrodloDanych_NAZWA = "źródło danych";
        internal const ZrodlaDanych ZrodloDanych_DOMYSLNA = ZrodlaDanych.BazaDanychProgramu;

        internal const string Rodzaj_NAZWA = "grupa";
        internal const string Rodzaj_DOMYSLNA = "";

        internal const string Nazwa_NAZWA = "nazwa";
        internal const string Nazwa_DOMYSLNA = "";
        #endregion
        #region Stałe (właściwości mostka Schöck)
        /// <summary>
        /// Same label text as Rodzaj_NAZWA. For the Schock source the group shown to the user comes
        /// from RodzajSchock instead of Rodzaj.
        /// </summary>
        internal const string RodzajSchock_NAZWA = "grupa";
        internal const RodzajMostkaSchock RodzajSchock_DOMYSLNA = RodzajMostkaSchock.Nieokreslony;

        internal const string CzyZwiekszonaIzolacjaSchock_NAZWA = "czy zwiększona izolacja";
        internal const Bool3 CzyZwiekszonaIzolacjaSchock_DOMYSLNA = Bool3.Nieokreslono;

        internal const string TypSchock_NAZWA = "typ łącznika";
        internal const string TypSchock_DOMYSLNA = "";

        internal const string PoziomNosnosciSchock_NAZWA = "poziom nośności / pręty na siły poprzeczne";
        internal const string PoziomNosnosciSchock_DOMYSLNA = "";

        internal const string WariantSilyPoprzecznejSchock_NAZWA = "wariant siły poprzecznej";
        internal const string WariantSilyPoprzecznejSchock_DOMYSLNA = "";

        internal const string WysokoscIsokorbSchock_NAZWA = "wysokość Isokorb";
        internal const string WysokoscIsokorbSchock_DOMYSLNA = "";

        internal const string CzyOchronaPrzeciwpozarowaSchock_NAZWA = "czy ochrona przeciwpożarowa";
        internal const bool CzyOchronaPrzeciwpozarowaSchock_DOMYSLNA = false;

        internal const string LambdaEqSchock_NAZWA = "lambda eq";
        internal static readonly decimal LambdaEqSchock_DOMYSLNA = 0;
        #endregion
        #region Stałe (właściwości mostka nie-Schöck)
        internal const string Typ_NAZWA = "typ";
        internal const string Typ_DOMYSLNA = "";

        internal const string LiniowyWspPrzenikaniaCiepla_NAZWA = "liniowy współczynnik przenikania ciepła";
        internal static readonly decimal LiniowyWspPrzenikaniaCiepla_DOMYSLNA = 0;

        internal const string PsiWg_NAZWA = "psi wg";
        internal const string PsiWg_DOMYSLNA = "";

        internal const string Dlugosc_NAZWA = "długość";
        internal const string Dlugosc_DOMYSLNA = "";
        /// <summary>
        /// Dlugosc_NUM returns this when the length text does not parse. Sprawdz therefore treats
        /// an unparsable length and a length that really is 0 the same way, as invalid.
        /// </summary>
        internal static readonly decimal dlugosc_NIEPOPRAWNY = 0;

        internal const string Udzial_NAZWA = "udział mostka";
        internal static readonly decimal Udzial_DOMYSLNA = 50;
        #endregion

        #region Deklaracje zmiennych
        /// <summary>
        /// Optional lookup table for the Schock values. When it is null,
        /// WspPsiEqLubFRsiInterpolowany falls back to the table named
        /// Konfiguracja.TabelaSchockPsiEq in Program.BazaDanych.
        /// </summary>
        private System.Data.DataTable tabelaSchockPsiEq = null;

        /// <summary>
        /// The initial values equal the matching _DOMYSLNA constants. For example, udzial starts at
        /// 50, like Udzial_DOMYSLNA.
        /// </summary>
        private ZrodlaDanych zrodloDanych = ZrodlaDanych.BazaDanychProgramu;
        private string rodzaj = "";
        private string nazwa = "";
        private RodzajMostkaSchock rodzajSchock = RodzajMostkaSchock.Nieokreslony;
        private Bool3 czyZwiekszonaIzolacjaSchock = Bool3.Nieokreslono;
        private string typSchock = "";
        private string poziomNosnosciSchock = "";
        private string wariantSilyPoprzecznejSchock = "";
        private string wysokoscIsokorbSchock = "";
        private bool czyOchronaPrzeciwpozarowaSchock = false;
        private decimal lambdaEqSchock = 0;
        private string typ = "";
        private decimal liniowyWspPrzenikaniaCiepla = 0;
        private string psiWg = "";
        private string dlugosc = "";
        private decimal udzial = 50;
        public WynikiMostekLiniowy wyniki = null;
        #endregion

        #region Konstruktory
        public MostekLiniowy() { }
        /// <summary>
        /// Supplies the table that the Schock lookups read instead of the program database table.
        /// </summary>
        public MostekLiniowy(DataTable tabelaSchockPsiEq)
            : this()
        {
            this.tabelaSchockPsiEq = tabelaSchockPsiEq;
        }
        /// <summary>
        /// A share of 100 also sets the group text "otwory". That write goes to the field directly,
        /// and a new object has no event subscribers anyway, so no event is observed.
        /// </summary>
        public MostekLiniowy(uint udzial): this()
        {
            this.Udzial = udzial;
            if (udzial == 100) this.rodzaj = "otwory";
        }
        /// <summary>
        /// When the flag is set, the length starts as "1". Otherwise it stays empty, and Sprawdz
        /// would report Dlugosc_NAZWA until a length is entered.
        /// </summary>
        public MostekLiniowy(uint udzial, bool mostekKostrukcjiPrzegrody): this(udzial)
        {
            if (mostekKostrukcjiPrzegrody)
                dlugosc = "1";
        }
        /// <summary>
        /// Every value passes through its property setter. The length is then fixed at "1" and the
        /// share at 100, whatever the other arguments are.
        /// </summary>
        public MostekLiniowy(ZrodlaDanych zrodlo, string rodzaj, string nazwa,
            string typ, decimal wspPsi, string psiWg,
            RodzajMostkaSchock rodzajSchock, Bool3 czyZwiekszonaIzolacjaSchock, string typSchock, string poziomNosnosciSchock, string wariantSilyPoprzecznejSchock, string wysokoscIsokorbSchock,
            bool czyOchronaPrzeciwpozarowaSchock,
            decimal lambdaEqSchock)
            : this()
        {
            this.ZrodloDanych = zrodlo;
            this.Rodzaj = rodzaj;
            this.Nazwa = nazwa;
            this.RodzajSchock = rodzajSchock;
            this.CzyZwiekszonaIzolacjaSchock = czyZwiekszonaIzolacjaSchock;
            this.TypSchock = typSchock;
            this.PoziomNosnosciSchock = poziomNosnosciSchock;
            this.WariantSilyPoprzecznejSchock = wariantSilyPoprzecznejSchock;
            this.WysokoscIsokorbSchock = wysokoscIsokorbSchock;
            this.CzyOchronaPrzeciwpozarowaSchock = czyOchronaPrzeciwpozarowaSchock;
            this.LambdaEqSchock = lambdaEqSchock;
            this.Typ = typ;
            this.LiniowyWspPrzenikaniaCiepla = wspPsi;
            this.PsiWg = psiWg;
            this.Dlugosc = "1";
            this.Udzial = 100;
        }
        #endregion

        /// <summary>
        /// Raises every change event so that listeners reload all values. Handlers may write to the
        /// object while this runs, and the order of the events sets which handler sees which state.
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            // The four Schock texts are saved before any event fires. A handler reacting to, for
            // example, a source or type change can clear these dependent fields, and the saved
            // values are needed to put them back.
            string typSchock_zachowajTymczasowo = this.TypSchock;
            string poziomNosnosciSchock_zachowajTymczasowo = this.PoziomNosnosciSchock;
            string wariantSilyPoprzecznejSchock_zachowajTymczasowo = this.WariantSilyPoprzecznejSchock;
            string wysokoscIsokorbSchock_zachowajTymczasowo = this.WysokoscIsokorbSchock;

            this.FireZrodloDanychChangedEvent(EventArgs.Empty);
            this.FireRodzajChangedEvent(EventArgs.Empty);
            this.FireNazwaChangedEvent(EventArgs.Empty);
            this.FireRodzajSchockChangedEvent(EventArgs.Empty);
            this.FireCzyZwiekszonaIzolacjaSchockChangedEvent(EventArgs.Empty);
            this.FireTypSchockChangedEvent(EventArgs.Empty);
            this.FirePoziomNosnosciSchockChangedEvent(EventArgs.Empty);
            this.FireWariantSilyPoprzecznejSchockChangedEvent(EventArgs.Empty);
            this.FireWysokoscIsokorbSchockChangedEvent(EventArgs.Empty);
            this.FireCzyOchronaPrzeciwpozarowaSchockChangedEvent(EventArgs.Empty);
            this.FireLambdaEqSchockChangedEvent(EventArgs.Empty);
            // Only non-empty saved values are written back, through the setters, which raise their
            // events again. A field that was already empty keeps whatever a handler set. The
            // restore runs after TypSchock and before the non-Schock events.
            if (typSchock_zachowajTymczasowo != string.Empty) this.TypSchock = typSchock_zachowajTymczasowo;
            if (poziomNosnosciSchock_zachowajTymczasowo != string.Empty) this.PoziomNosnosciSchock = poziomNosnosciSchock_zachowajTymczasowo;
            if (wariantSilyPoprzecznejSchock_zachowajTymczasowo != string.Empty) this.WariantSilyPoprzecznejSchock = wariantSilyPoprzecznejSchock_zachowajTymczasowo;
            if (wysokoscIsokorbSchock_zachowajTymczasowo != string.Empty) this.WysokoscIsokorbSchock = wysokoscIsokorbSchock_zachowajTymczasowo;

            this.FireTypChangedEvent(EventArgs.Empty);
            this.FireLiniowyWspPrzenikaniaCieplaChangedEvent(EventArgs.Empty);
            this.FirePsiWgChangedEvent(EventArgs.Empty);
            this.FireDlugoscChangedEvent(EventArgs.Empty);
            this.FireUdzialChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Returns the label of the first field that fails, or an empty string when all pass. The
        /// checks run in order: group, name, the Schock coefficient, and then length.
        /// </summary>
        internal string Sprawdz(decimal wspUPrzegrody)
        {
            // For the Schock source, RodzajNapis is empty unless RodzajSchock is one of the three
            // balcony values, so an unset Schock kind is reported here as the group label.
            if (this.RodzajNapis.Trim() == string.Empty) return Rodzaj_NAZWA;
            if (this.NazwaNapis.Trim() == string.Empty)
            {
                // For the Schock source, the name comes from NazwaNapisSchock, which is empty
                // while TypSchock is empty.
                if (this.ZrodloDanych == ZrodlaDanych.Schock) return "łącznik Schöck";
                else return Nazwa_NAZWA;
            }
            // WspPsi returns 0 for the Schock source when LambdaEqSchock is 0 or the connector
            // type maps to no insulation thickness. If wspUPrzegrody is -1, the coefficient is -1,
            // which is not 0, so this check passes.
            if (this.ZrodloDanych == ZrodlaDanych.Schock && this.WspPsi(wspUPrzegrody) == 0) return "łącznik Schöck";
            // Dlugosc_NUM is 0 for both an empty length and the text "0", so both are reported.
            if (this.Dlugosc_NUM.Equals(dlugosc_NIEPOPRAWNY)) return Dlugosc_NAZWA;
            return string.Empty;
        }

        /// <summary>
        /// Compares seven general properties and none of the Schock-specific ones. Two Schock items
        /// that differ only in connector data therefore count as identical here.
        /// </summary>
        internal bool CzyIdentyczny(MostekLiniowy kandydat)
        {
            if (this.ZrodloDanych.Equals(kandydat.ZrodloDanych)
                && this.Rodzaj.Equals(kandydat.Rodzaj)
                && this.Nazwa.Equals(kandydat.Nazwa)
                && this.Typ.Equals(kandydat.Typ)
                && this.LiniowyWspPrzenikaniaCiepla.Equals(kandydat.LiniowyWspPrzenikaniaCiepla)
                && this.Dlugosc.Equals(kandydat.Dlugosc)
                && this.Udzial.Equals(kandydat.Udzial))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// A looser match than CzyIdentyczny: Typ and Dlugosc are not compared.
        /// </summary>
        internal bool CzyIdentycznyZdomyslnym(MostekLiniowy kandydat)
        {
            if (this.ZrodloDanych.Equals(kandydat.ZrodloDanych)
                && this.Rodzaj.Equals(kandydat.Rodzaj)
                && this.Nazwa.Equals(kandydat.Nazwa)
                && this.LiniowyWspPrzenikaniaCiepla.Equals(kandydat.LiniowyWspPrzenikaniaCiepla)
                && this.Udzial.Equals(kandydat.Udzial))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// The sources must match first, and then the branch depends on the source. For Schock,
        /// WariantSilyPoprzecznejSchock and CzyZwiekszonaIzolacjaSchock are not part of the
        /// comparison. For other sources, only group, name and coefficient are compared.
        /// </summary>
        internal bool CzyIdentycznyKopia(MostekLiniowy kandydat)
        {
            if (!this.ZrodloDanych.Equals(kandydat.ZrodloDanych)) return false;
            if (this.ZrodloDanych == ZrodlaDanych.Schock)
            {
                if (this.RodzajSchock.Equals(kandydat.RodzajSchock)
                    && this.TypSchock.Equals(kandydat.TypSchock)
                    && this.PoziomNosnosciSchock.Equals(kandydat.PoziomNosnosciSchock)
                    && this.WysokoscIsokorbSchock.Equals(kandydat.WysokoscIsokorbSchock)
                    && this.CzyOchronaPrzeciwpozarowaSchock.Equals(kandydat.CzyOchronaPrzeciwpozarowaSchock)
                    && this.LambdaEqSchock.Equals(kandydat.LambdaEqSchock))
                {
                    return true;
                }
                return false;
            }
            else
            {
                if (this.Rodzaj.Equals(kandydat.Rodzaj)
                    && this.Nazwa.Equals(kandydat.Nazwa)
                    && this.LiniowyWspPrzenikaniaCiepla.Equals(kandydat.LiniowyWspPrzenikaniaCiepla))
                {
                    return true;
                }
                return false;
            }
        }

        public bool CzyMostekPodlogowy
        {
            get
            {
                // Matches on the exact, case-sensitive group text, and only for sources other than
                // Schock.
                if (this.ZrodloDanych != ZrodlaDanych.Schock && this.Rodzaj == "podłogi na gruncie") return true;
                return false;
            }
        }
        public bool CzyMostekBalkonowy
        {
            get
            {
                // For other sources, only the exact group text "balkony" qualifies. Every item
                // from the Schock source counts as a balcony item, whatever its kind.
                if (this.ZrodloDanych != ZrodlaDanych.Schock && this.Rodzaj == "balkony") return true;
                if (this.ZrodloDanych == ZrodlaDanych.Schock)
                    return true;
                return false;
            }
        }
        public GruboscIzolacjiLacznikaSchock JakaGruboscIzolacjiLacznikaSchock
        {
            get
            {
                // Maps the connector type to its insulation thickness by exact, case-sensitive
                // match. Unknown types, and every source other than Schock, yield Nieokresolna.
                // With Nieokresolna, WspPsiLubFRsiSchock returns 0.
                if (this.ZrodloDanych == ZrodlaDanych.Schock)
                {
                    switch (this.TypSchock)
                    {
                        case "K":
                        case "KF":
                        case "K-HV":
                        case "K-BH":
                        case "K-WO":
                        case "K-WU":
                        case "Q":
                        case "Q+Q":
                        case "D":
                            return GruboscIzolacjiLacznikaSchock.Grubosc8mm;
                        case "V":
                            return GruboscIzolacjiLacznikaSchock.Grubosc10mm;
                        case "KXT":
                        case "KFXT":
                        case "KXT-HV":
                        case "KXT-BH":
                        case "KXT-WO":
                        case "KXT-WU":
                        case "QXT":
                        case "QXT+QXT":
                        case "DXT":
                            return GruboscIzolacjiLacznikaSchock.Grubosc12mm;
                    }
                }
                return GruboscIzolacjiLacznikaSchock.Nieokresolna;
            }
        }

        #region Właściwości
        public ZrodlaDanych ZrodloDanych
        {
            get { return this.zrodloDanych; }
            // Each setter in this region stores the value and raises its event every time, even
            // when the value has not changed, so handlers must tolerate repeated notifications.
            set
            {
                zrodloDanych = value;
                this.FireZrodloDanychChangedEvent(EventArgs.Empty);
            }
        }
        public delegate void ZrodloDanychDelegate(object sender, EventArgs e);
        public event ZrodloDanychDelegate ZrodloDanychChanged;
        /// <summary>
        /// Each Fire method invokes its event only when there are subscribers. A handler runs
        /// synchronously before the setter returns.
        /// </summary>
        private void FireZrodloDanychChangedEvent(EventArgs e)
        {
            if (this.ZrodloDanychChanged != null)
            {
                this.ZrodloDanychChanged(this, e);
            }
        }

        public string Rodzaj
        {
            get { return this.rodzaj; }
            set
            {
                rodzaj = value;
                this.FireRodzajChangedEvent(EventArgs.Empty);
            }
        }
        public delegate void RodzajDelegate(object sender, EventArgs e);
        public event RodzajDelegate RodzajChanged;
        private void FireRodzajChangedEvent(EventArgs e)
        {
            if (this.RodzajChanged != null)
            {
                this.RodzajChanged(this, e);
            }
        }

        public string Nazwa
        {
            get { return this.nazwa; }
            set
            {
                nazwa = value;
                this.FireNazwaChangedEvent(EventArgs.Empty);
            }
        }
        public delegate void NazwaDelegate(object sender, EventArgs e);
        public event NazwaDelegate NazwaChanged;
        private void FireNazwaChangedEvent(EventArgs e)
        {
            if (this.NazwaChanged != null)
            {
                this.NazwaChanged(this, e);
            }
        }

        public RodzajMostkaSchock RodzajSchock
        {
            get { return this.rodzajSchock; }
            set
            {
                rodzajSchock = value;
                this.FireRodzajSchockChangedEvent(EventArgs.Empty);
            }
        }
        public delegate void RodzajSchockDelegate(object sender, EventArgs e);
        public event RodzajSchockDelegate RodzajSchockChanged;
        private void FireRodzajSchockChangedEvent(EventArgs e)
        {
            if (this.RodzajSchockChanged != null)
            {
                this.RodzajSchockChanged(this, e);
            }
        }

        public Bool3 CzyZwiekszonaIzolacjaSchock
        {
            get { return this.czyZwiekszonaIzolacjaSchock; }
            set
            {
                czyZwiekszonaIzolacjaSchock = value;
                this.FireCzyZwiekszonaIzolacjaSchockChangedEvent(EventArgs.Empty);
            }
        }
        public delegate void CzyZwiekszonaIzolacjaSchockDelegate(object sender, EventArgs e);
        public event CzyZwiekszonaIzolacjaSchockDelegate CzyZwiekszonaIzolacjaSchockChanged;
        private void FireCzyZwiekszonaIzolacjaSchockChangedEvent(EventArgs e)
        {
            if (this.CzyZwiekszonaIzolacjaSchockChanged != null)
            {
                this.CzyZwiekszonaIzolacjaSchockChanged(this, e);
            }
        }

        public string TypSchock
        {
            get { return this.typSchock; }
            set
            {
                typSchock = value;
                this.FireTypSchockChangedEvent(EventArgs.Empty);
            }
        }
        public delegate void TypSchockDelegate(object sender, EventArgs e);
        public event TypSchockDelegate TypSchockChanged;
        private void FireTypSchockChangedEvent(EventArgs e)
        {
            if (this.TypSchockChanged != null)
            {
                this.TypSchockChanged(this, e);
            }
        }

        public string PoziomNosnosciSchock
        {
            get { return this.poziomNosnosciSchock; }
            set
            {
                poziomNosnosciSchock = value;
                this.FirePoziomNosnosciSchockChangedEvent(EventArgs.Empty);
            }
        }
        public delegate void PoziomNosnosciSchockDelegate(object sender, EventArgs e);
        public event PoziomNosnosciSchockDelegate PoziomNosnosciSchockChanged;
        private void FirePoziomNosnosciSchockChangedEvent(EventArgs e)
        {
            if (this.PoziomNosnosciSchockChanged != null)
            {
                this.PoziomNosnosciSchockChanged(this, e);
            }
        }

        public string WariantSilyPoprzecznejSchock
        {
            get { return this.wariantSilyPoprzecznejSchock; }
            set
            {
                wariantSilyPoprzecznejSchock = value;
                this.FireWariantSilyPoprzecznejSchockChangedEvent(EventArgs.Empty);
            }
        }
        public delegate void WariantSilyPoprzecznejSchockDelegate(object sender, EventArgs e);
        public event WariantSilyPoprzecznejSchockDelegate WariantSilyPoprzecznejSchockChanged;
        private void FireWariantSilyPoprzecznejSchockChangedEvent(EventArgs e)
        {
            if (this.WariantSilyPoprzecznejSchockChanged != null)
            {
                this.WariantSilyPoprzecznejSchockChanged(this, e);
            }
        }

        public string WysokoscIsokorbSchock
        {
            get { return this.wysokoscIsokorbSchock; }
            set
            {
                wysokoscIsokorbSchock = value;
                this.FireWysokoscIsokorbSchockChangedEvent(EventArgs.Empty);
            }
        }
        public delegate void WysokoscIsokorbSchockDelegate(object sender, EventArgs e);
        public event WysokoscIsokorbSchockDelegate WysokoscIsokorbSchockChanged;
        private void FireWysokoscIsokorbSchockChangedEvent(EventArgs e)
        {
            if (this.WysokoscIsokorbSchockChanged != null)
            {
                this.WysokoscIsokorbSchockChanged(this, e);
            }
        }

        public bool CzyOchronaPrzeciwpozarowaSchock
        {
            get { return this.czyOchronaPrzeciwpozarowaSchock; }
            set
            {
                czyOchronaPrzeciwpozarowaSchock = value;
                this.FireCzyOchronaPrzeciwpozarowaSchockChangedEvent(EventArgs.Empty);
            }
        }
        public delegate void CzyOchronaPrzeciwpozarowaSchockDelegate(object sender, EventArgs e);
        public event CzyOchronaPrzeciwpozarowaSchockDelegate CzyOchronaPrzeciwpozarowaSchockChanged;
        private void FireCzyOchronaPrzeciwpozarowaSchockChangedEvent(EventArgs e)
        {
            if (this.CzyOchronaPrzeciwpozarowaSchockChanged != null)
            {
                this.CzyOchronaPrzeciwpozarowaSchockChanged(this, e);
            }
        }

        public decimal LambdaEqSchock
        {
            get { return this.lambdaEqSchock; }
            set
            {
                lambdaEqSchock = value;
                this.FireLambdaEqSchockChangedEvent(EventArgs.Empty);
            }
        }
        public delegate void LambdaEqSchockDelegate(object sender, EventArgs e);
        public event LambdaEqSchockDelegate LambdaEqSchockChanged;
        private void FireLambdaEqSchockChangedEvent(EventArgs e)
        {
            if (this.LambdaEqSchockChanged != null)
            {
                this.LambdaEqSchockChanged(this, e);
            }
        }

        public string Typ
        {
            get { return this.typ; }
            set
            {
                typ = value;
                this.FireTypChangedEvent(EventArgs.Empty);
            }
        }
        public delegate void TypDelegate(object sender, EventArgs e);
        public event TypDelegate TypChanged;
        private void FireTypChangedEvent(EventArgs e)
        {
            if (this.TypChanged != null)
            {
                this.TypChanged(this, e);
            }
        }

        public decimal LiniowyWspPrzenikaniaCiepla
        {
            get { return this.liniowyWspPrzenikaniaCiepla; }
            set
            {
                liniowyWspPrzenikaniaCiepla = value;
                this.FireLiniowyWspPrzenikaniaCieplaChangedEvent(EventArgs.Empty);
            }
        }
        public delegate void LiniowyWspPrzenikaniaCieplaDelegate(object sender, EventArgs e);
        public event LiniowyWspPrzenikaniaCieplaDelegate LiniowyWspPrzenikaniaCieplaChanged;
        private void FireLiniowyWspPrzenikaniaCieplaChangedEvent(EventArgs e)
        {
            if (this.LiniowyWspPrzenikaniaCieplaChanged != null)
            {
                this.LiniowyWspPrzenikaniaCieplaChanged(this, e);
            }
        }

        public string PsiWg
        {
            get { return this.psiWg; }
            set
            {
                psiWg = value;
                this.FirePsiWgChangedEvent(EventArgs.Empty);
            }
        }
        public delegate void PsiWgDelegate(object sender, EventArgs e);
        public event PsiWgDelegate PsiWgChanged;
        private void FirePsiWgChangedEvent(EventArgs e)
        {
            if (this.PsiWgChanged != null)
            {
                this.PsiWgChanged(this, e);
            }
        }

        /// <summary>
        /// Parses the stored text on every read using the current culture's number format. Empty or
        /// unparsable text gives 0.
        /// </summary>
        public decimal Dlugosc_NUM
        {
            get
            {
                decimal dlugosc;
                if (decimal.TryParse(this.dlugosc, out dlugosc))
                {
                    return dlugosc;
                }
                return dlugosc_NIEPOPRAWNY;
            }
        }
        /// <summary>
        /// Empty text clears the length. Non-empty text is stored only if it parses as a decimal
        /// that is 0 or greater. For example, "-2" or "abc" leaves the previous value in place. The
        /// event fires in every case.
        /// </summary>
        public string Dlugosc
        {
            get { return this.dlugosc; }
            set
            {
                if (value.Length > 0)
                {
                    decimal dlug;
                    if (decimal.TryParse(value, out dlug))
                    {
                        if (dlug >= 0)
                        {
                            dlugosc = value;
                        }
                    }
                }
                else
                {
                    dlugosc = "";
                }
                this.FireDlugoscChangedEvent(EventArgs.Empty);
            }
        }
        public delegate void DlugoscDelegate(object sender, EventArgs e);
        public event DlugoscDelegate DlugoscChanged;
        private void FireDlugoscChangedEvent(EventArgs e)
        {
            if (this.DlugoscChanged != null)
            {
                this.DlugoscChanged(this, e);
            }
        }

        /// <summary>
        /// No range check. The share is stored as given.
        /// </summary>
        public decimal Udzial
        {
            get { return this.udzial; }
            set
            {
                udzial = value;
                this.FireUdzialChangedEvent(EventArgs.Empty);
            }
        }
        public delegate void UdzialDelegate(object sender, EventArgs e);
        public event UdzialDelegate UdzialChanged;
        private void FireUdzialChangedEvent(EventArgs e)
        {
            if (this.UdzialChanged != null)
            {
                this.UdzialChanged(this, e);
            }
        }

        /// <summary>
        /// For the Schock source, the label comes from the enum, and any other RodzajSchock value
        /// gives an empty string. For other sources, the free-text group is returned.
        /// </summary>
        public string RodzajNapis
        {
            get
            {
                if (this.ZrodloDanych == ZrodlaDanych.Schock)
                {
                    if (this.RodzajSchock == RodzajMostkaSchock.BalkonWspornikowy) return "balkon wspornikowy";
                    else if (this.RodzajSchock == RodzajMostkaSchock.BalkonPodparty) return "balkon podparty";
                    else if (this.RodzajSchock == RodzajMostkaSchock.BalkonWspolpracujacyZeStropem) return "balkon współpracujący ze stropem";
                    else return string.Empty;
                }
                else return this.Rodzaj;
            }
        }

        public string NazwaNapis
        {
            get
            {
                if (this.ZrodloDanych == ZrodlaDanych.Schock) return this.NazwaNapisSchock;
                else return this.Nazwa;
            }
        }

        /// <summary>
        /// Builds the connector designation step by step: type, then load level, then concrete
        /// cover, then the shear variant, then height and fire protection. For example, type "K",
        /// level "50", variant "8", height "180" and no fire protection give "K50-CV..-V8-H180-R0".
        /// Each part is added only if the previous required part is present.
        /// </summary>
        internal string NazwaNapisSchock
        {
            get
            {
                if (this.ZrodloDanych != ZrodlaDanych.Schock) return string.Empty;

                string nazwaSchock;
                nazwaSchock = string.Empty;
                // With an empty type the result is empty. With a type but no load level, the
                // result is the bare type.
                if (this.TypSchock != string.Empty)
                {
                    nazwaSchock += this.TypSchock;

                    // The compound and suffixed types put the load level inside the name. For
                    // example, "Q+Q" with level "10" becomes "Q10+Q10", and "K-HV" becomes
                    // "K10-HV..". Every other type simply appends the level.
                    if (this.PoziomNosnosciSchock != string.Empty)
                    {
                        switch (this.TypSchock)
                        {
                            case "Q+Q":
                                nazwaSchock = "Q" + this.PoziomNosnosciSchock + "+Q" + this.PoziomNosnosciSchock;
                                break;
                            case "QXT+QXT":
                                nazwaSchock = "QXT" + this.PoziomNosnosciSchock + "+QXT" + this.PoziomNosnosciSchock;
                                break;
                            case "K-HV":
                                nazwaSchock = "K" + this.PoziomNosnosciSchock + "-HV..";
                                break;
                            case "KXT-HV":
                                nazwaSchock = "KXT" + this.PoziomNosnosciSchock + "-HV..";
                                break;
                            case "K-BH":
                                nazwaSchock = "K" + this.PoziomNosnosciSchock + "-BH..";
                                break;
                            case "KXT-BH":
                                nazwaSchock = "KXT" + this.PoziomNosnosciSchock + "-BH..";
                                break;
                            case "K-WO":
                                nazwaSchock = "K" + this.PoziomNosnosciSchock + "-WO..";
                                break;
                            case "KXT-WO":
                                nazwaSchock = "KXT" + this.PoziomNosnosciSchock + "-WO..";
                                break;
                            case "K-WU":
                                nazwaSchock = "K" + this.PoziomNosnosciSchock + "-WU..";
                                break;
                            case "KXT-WU":
                                nazwaSchock = "KXT" + this.PoziomNosnosciSchock + "-WU..";
                                break;
                            default:
                                nazwaSchock += this.PoziomNosnosciSchock;
                                break;
                        }
                        // This list is a superset of the shear-variant list and holds only types
                        // from the 8 and 12 mm groups.
                        if (this.CzyTypZOtulinaBetonowa(this.TypSchock)) nazwaSchock += "-CV..";
                        // Types that need a shear variant stop here while the variant is empty, so
                        // no height part is added. Types without a variant go straight on to the
                        // height part.
                        if (this.WariantSilyPoprzecznejSchock != string.Empty || !this.CzyTypZWariantemSilyPoprzecznej(this.TypSchock))
                        {
                            if (this.CzyTypZWariantemSilyPoprzecznej(this.TypSchock)) 
                            {
                                // The D types use "-VV" before the variant, and the other variant
                                // types use "-V".
                                if (this.TypSchock == "D" || this.TypSchock == "DXT")
                                    nazwaSchock += "-VV" + this.WariantSilyPoprzecznejSchock;
                                else nazwaSchock += "-V" + this.WariantSilyPoprzecznejSchock;
                            }
                            // The fire part is written only together with a height: "-R>0" when
                            // fire protection is set, "-R0" otherwise.
                            if (this.WysokoscIsokorbSchock != string.Empty)
                            {
                                nazwaSchock += "-H" + this.WysokoscIsokorbSchock;
                                if (this.CzyOchronaPrzeciwpozarowaSchock) nazwaSchock += "-R>0";
                                else nazwaSchock += "-R0";
                            }
                        }
                    }
                }

                return nazwaSchock;
            }
        }
        private bool CzyTypZWariantemSilyPoprzecznej(string typ)
        {
            return (typ == "K" || typ == "KXT" || typ == "KF" || typ == "KFXT" || typ == "D" || typ == "DXT");
        }
        private bool CzyTypZOtulinaBetonowa(string typ)
        {
            return (typ == "K" || typ == "KXT" || typ == "KF" || typ == "KFXT" || typ == "K-HV" || typ == "KXT-HV" || typ == "K-BH" || typ == "KXT-BH" || typ == "K-WO" || typ == "KXT-WO" || typ == "K-WU" || typ == "KXT-WU" || typ == "D" || typ == "DXT");
        }

        /// <summary>
        /// Only the Schock source has a computed value. Every other source returns 0.
        /// </summary>
        public decimal FRsi(decimal wspUPrzegrody)
        {
            if (this.ZrodloDanych == ZrodlaDanych.Schock) return this.FRsiSchock(wspUPrzegrody);
            else return 0;
        }
        private decimal FRsiSchock(decimal wspUPrzegrody)
        {
            return this.WspPsiLubFRsiSchock(wspUPrzegrody, PsiCzyFRsi.FRsi);
        }

        /// <summary>
        /// Other sources return the stored coefficient unchanged. The Schock source computes it
        /// from the partition U value.
        /// </summary>
        public decimal WspPsi(decimal wspUPrzegrody)
        {
            if (this.ZrodloDanych == ZrodlaDanych.Schock) return this.WspPsiSchock(wspUPrzegrody);
            else return this.LiniowyWspPrzenikaniaCiepla;
        }
        private decimal WspPsiSchock(decimal wspUPrzegrody)
        {
            return this.WspPsiLubFRsiSchock(wspUPrzegrody, PsiCzyFRsi.Psi);
        }

        /// <summary>
        /// Shared pipeline for psi and fRsi. The kind argument only chooses which table column is
        /// read. A U value of exactly -1 is passed through as -1, and a LambdaEqSchock of 0 yields
        /// 0 before any lookup.
        /// </summary>
        private decimal WspPsiLubFRsiSchock(decimal wspUPrzegrody, PsiCzyFRsi psiCzyFRsi)
        {
            if (wspUPrzegrody == (decimal)-1) return (decimal)-1;
            if (this.ZrodloDanych == ZrodlaDanych.Schock)
            {
                if (this.LambdaEqSchock == 0) return 0;
                decimal wspPsi = 0;
                // Clamps U to the tabulated range 0.08 to 0.30, so values outside it use the edge
                // rows. For example, 0.05 is evaluated as 0.08.
                if (wspUPrzegrody < 0.08M) wspUPrzegrody = 0.08M;
                else if (wspUPrzegrody > 0.30M) wspUPrzegrody = 0.30M;
                // Clamps lambda eq to the tabulated range 0.050 to 0.425, for the same reason.
                decimal lambdaEq = this.LambdaEqSchock;
                if (lambdaEq < 0.050M) lambdaEq = 0.050M;
                else if (lambdaEq > 0.425M) lambdaEq = 0.425M;
                // Picks the tabulated U values around U, with uD as the upper and uG as the lower
                // value. For example, U = 0.20 gives uD = 0.25 and uG = 0.19, and U = 0.30 gives
                // uD = 0.30 and uG = 0.25. The lower bounds use >=, so a U exactly on a grid point
                // falls into the band above it.
                decimal uD = 0, uG = 0;
                if (wspUPrzegrody >= 0.25M)
                {
                    uD = 0.30M;
                    uG = 0.25M;
                }
                else if (wspUPrzegrody >= 0.19M)
                {
                    uD = 0.25M;
                    uG = 0.19M;
                }
                else if (wspUPrzegrody >= 0.14M)
                {
                    uD = 0.19M;
                    uG = 0.14M;
                }
                else if (wspUPrzegrody >= 0.11M)
                {
                    uD = 0.14M;
                    uG = 0.11M;
                }
                else
                {
                    uD = 0.11M;
                    uG = 0.08M;
                }
                // Both thickness results are computed on every call, even when only one is used.
                // This is because the 10 mm type needs both.
                decimal wspMostek8 = this.WspPsiLubFRsiInterpolowany(GruboscIzolacjiLacznikaSchock.Grubosc8mm, wspUPrzegrody, uD, uG, lambdaEq, psiCzyFRsi);
                decimal wspMostek12 = this.WspPsiLubFRsiInterpolowany(GruboscIzolacjiLacznikaSchock.Grubosc12mm, wspUPrzegrody, uD, uG, lambdaEq, psiCzyFRsi);
                if (this.JakaGruboscIzolacjiLacznikaSchock == GruboscIzolacjiLacznikaSchock.Grubosc8mm)
                {
                    wspPsi = wspMostek8;
                }
                else if (this.JakaGruboscIzolacjiLacznikaSchock == GruboscIzolacjiLacznikaSchock.Grubosc10mm)
                {
                    // The 10 mm connector has no table rows of its own and takes the mean of the 8
                    // and 12 mm results. For example, 0.10 and 0.06 give 0.08.
                    wspPsi = (wspMostek8 + wspMostek12) / 2;
                }
                else if (this.JakaGruboscIzolacjiLacznikaSchock == GruboscIzolacjiLacznikaSchock.Grubosc12mm)
                {
                    wspPsi = wspMostek12;
                }
                // Stays 0 when the type maps to no thickness.
                return wspPsi;
            }
            else return -1;
        }
        /// <summary>
        /// Linear interpolation in U between the values at uA and uB. The fraction is (uA - U) /
        /// (uA - uB). For example, U = 0.20 with uA = 0.25 and uB = 0.19 gives 0.05 / 0.06 ≈ 0.833,
        /// so the result lies five sixths of the way from the value at 0.25 to the value at 0.19.
        /// uA and uB are never equal, so the division is defined.
        /// </summary>
        private decimal WspPsiLubFRsiInterpolowany(GruboscIzolacjiLacznikaSchock gruboscIzolacjiLacznikaSchock, decimal wspUPrzegrody, decimal uA, decimal uB, decimal lambdaEq, PsiCzyFRsi psiCzyFRsi)
        {
            decimal wspA = this.WspPsiLubFRsiSchock(gruboscIzolacjiLacznikaSchock, uA, lambdaEq, psiCzyFRsi);
            decimal wspB = this.WspPsiLubFRsiSchock(gruboscIzolacjiLacznikaSchock, uB, lambdaEq, psiCzyFRsi);
            decimal wspBminusWspA = wspB - wspA;
            decimal wspInterpolowany = wspA + ((uA - wspUPrzegrody) / (uA - uB) * wspBminusWspA);
            return wspInterpolowany;
        }
        /// <summary>
        /// Interpolates in lambda eq between the neighbouring multiples of 0.005 at a fixed
        /// tabulated U. Only the 8 and 12 mm thicknesses have table rows, and any other thickness
        /// returns -1.
        /// </summary>
        private decimal WspPsiLubFRsiSchock(GruboscIzolacjiLacznikaSchock gruboscIzolacjiLacznika, decimal uPrzegrody, decimal lambdaEq, PsiCzyFRsi psiCzyFRsi)
        {
            if (gruboscIzolacjiLacznika == GruboscIzolacjiLacznikaSchock.Grubosc8mm || gruboscIzolacjiLacznika == GruboscIzolacjiLacznikaSchock.Grubosc12mm)
            {
                decimal lambdaEqA = 0, lambdaEqB = 0, interwal = 0.005M, modulo;
                // At the upper clamp, 0.425 is used as the top point and 0.420 as the bottom, with
                // a fraction of 1. This avoids looking up 0.430, which lies outside the range
                // allowed by the clamp.
                if (lambdaEq == 0.425M)
                {
                    lambdaEqB = 0.425M;
                    lambdaEqA = lambdaEqB - interwal;
                }
                else
                {
                    // The remainder gives the grid point below. For example, 0.0637 has remainder
                    // 0.0037, so the points are 0.060 and 0.065 and the fraction is 0.74. A value
                    // already on the grid, such as 0.065, has fraction 0 and returns the value at
                    // 0.065 exactly.
                    modulo = lambdaEq % interwal;
                    lambdaEqA = lambdaEq - modulo;
                    lambdaEqB = lambdaEqA + interwal;
                }
                decimal wspA = this.WspPsiEqLubFRsiInterpolowany(gruboscIzolacjiLacznika, uPrzegrody, lambdaEqA, psiCzyFRsi);
                decimal wspB = this.WspPsiEqLubFRsiInterpolowany(gruboscIzolacjiLacznika, uPrzegrody, lambdaEqB, psiCzyFRsi);
                decimal wspBminusWspA = wspB - wspA;
                decimal wspInterpolowany = wspA + ((lambdaEq - lambdaEqA) / interwal * wspBminusWspA);
                return wspInterpolowany;
            }
            else return -1;
        }
        /// <summary>
        /// Linear scan over the table that returns the requested column of the first row matching
        /// thickness, U and lambda eq. When no row matches, it returns -1, and the callers use that
        /// like any other table value in their interpolation.
        /// </summary>
        private decimal WspPsiEqLubFRsiInterpolowany(GruboscIzolacjiLacznikaSchock gruboscIzolacjiLacznika, decimal uPrzegrody, decimal leq, PsiCzyFRsi psiCzyFRsi)
        {
            DataTable tabela = this.tabelaSchockPsiEq;
            // The table passed to the constructor takes priority over the shared database table.
            if (this.tabelaSchockPsiEq == null) tabela = Program.BazaDanych.Tables[Konfiguracja.TabelaSchockPsiEq];
            string pole = string.Empty;
            // Psi and fRsi are stored in two columns of the same rows, and the kind argument picks
            // one of them.
            if (psiCzyFRsi == PsiCzyFRsi.Psi) pole = Konfiguracja.PolePsiEq_TabelaShockPsiEq;
            else if (psiCzyFRsi == PsiCzyFRsi.FRsi) pole = Konfiguracja.PoleFRsi_TabelaShockPsiEq;

            foreach (DataRow dr in tabela.Rows)
            {
                // U and lambda eq are compared after rounding to 3 decimals. The grid values
                // 0.005, 0.08 and the others have at most 3 decimals, so computed points such as
                // 0.060 still match the stored cells. Cells are parsed from their text with
                // int.Parse and decimal.Parse, which throw on non-numeric content.
                if (this.CzyZgodnaGruboscIzolacjiLacznikaSchock(gruboscIzolacjiLacznika, int.Parse(dr[Konfiguracja.PoleGruboscLacznika_TabelaShockPsiEq].ToString()))
                    && Math.Round(uPrzegrody, 3) == Math.Round(decimal.Parse(dr[Konfiguracja.PoleUPrzegrody_TabelaShockPsiEq].ToString()), 3)
                    && Math.Round(leq, 3) == Math.Round(decimal.Parse(dr[Konfiguracja.PoleLambdaEq_TabelaShockPsiEq].ToString()), 3))
                {
                    return decimal.Parse(dr[pole].ToString());
                }
            }
            return -1;
        }
        /// <summary>
        /// Translates the enum into the whole-millimetre value stored in the table. Only 8 and 12
        /// can match, and any other enum value never matches.
        /// </summary>
        private bool CzyZgodnaGruboscIzolacjiLacznikaSchock(GruboscIzolacjiLacznikaSchock gruboscA, int gruboscB)
        {
            if ((gruboscA == GruboscIzolacjiLacznikaSchock.Grubosc8mm && gruboscB == 8)
                || (gruboscA == GruboscIzolacjiLacznikaSchock.Grubosc12mm && gruboscB == 12))
            {
                return true;
            }
            return false;
        }
        #endregion
    }
}
