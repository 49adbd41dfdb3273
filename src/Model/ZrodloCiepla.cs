using System;
using System.Collections.Generic;

namespace ALLARA.Model
{
    /// <summary>
    /// Klasa opisująca źródło ciepła.
    /// </summary>
    public abstract class ZrodloCiepla : KlasaModelu
    {
        #region niezmienne kosntanty

        /// <summary>
        /// Nazwa parametru określającego producenta źródła
        /// </summary>
        internal const string Producent_NAZWA = "producent";
        /// <summary>
        /// Domyślna wartość parametru określającego producenta źródła
        /// </summary>
        internal const string Producent_DOMYSLNA = "inny / nieznany";

        /// <summary>
        /// Nazwa parametru określającego rodzaj nośnika energii
        /// </summary>
        internal const string NosnikEnergiiKoncowej_NAZWA = "nośnik energii końcowej";
        /// <summary>
        /// Domyślna wartość parametru określającego rodzaj nośnika energii
        /// </summary>
        internal const string NosnikEnergiiKoncowej_DOMYSLNA = "";

        /// <summary>
        /// Nazwa parametru określającego wspólczynnik nakładu energii pierwotnej w
        /// wytworzeniu ciepła przez to źródło
        /// </summary>
        internal const string WspolczynnikNakladu_w_NAZWA
            = "współczynnik nakładu nieodnawialnej energii pierwotnej";
        /// <summary>
        /// Domyślna wartość parametru określającego wspólczynnik nakładu energii pierwotnej w
        /// wytworzeniu ciepła przez to źródło
        /// </summary>
        internal const string WspolczynnikNakladu_w_DOMYSLNA = "";
        /// <summary>
        /// Wartość stała oznaczająca niepoprawną wartość parametru
        /// </summary>
        internal static readonly decimal wspolczynnikNakladu_w_NIEPOPRAWNY = decimal.MinValue;

        /// <summary>
        /// Nazwa parametru określającego rodzaj paliwa wg NFOŚ
        /// </summary>
        internal const string RodzajPaliwaWgNfos_NAZWA = "rodzaj paliwa wg NFOŚ";
        /// <summary>
        /// Domyślna wartość parametru określającego rodzaj paliwa wg NFOŚ
        /// </summary>
        internal const RodzajPaliwaNFOS RodzajPaliwaWgNfos_DOMYSLNA = RodzajPaliwaNFOS.Nieokreslony;

        /// <summary>
        /// Nazwa parametru określającego nazwę źródła
        /// </summary>
        internal const string Nazwa_NAZWA = "nazwa źródła";
        /// <summary>
        /// Domyślna wartość parametru określającego nazwę źródła
        /// </summary>
        internal const string Nazwa_DOMYSLNA = "";

        /// <summary>
        /// Nazwa parametru określającego identyfikator źródła
        /// </summary>
        internal const string Id_NAZWA = "identyfikator";
        /// <summary>
        /// Domyślna wartość parametru określającego identyfikator źródła
        /// </summary>
        internal const string Id_DOMYSLNA = "";

        /// <summary>
        /// Nazwa parametru określającego udział źródła w dostawie energii cieplnej
        /// </summary>
        internal const string UdzialZrodla_NAZWA = "udział źródła";
        /// <summary>
        /// Domyślna wartość parametru określającego udział źródła w dostawie energii cieplnej
        /// </summary>
        internal const decimal UdzialZrodla_DOMYSLNA = 100.0m;

        /// <summary>
        /// Nazwa parametru określającego sprawność wytworzenia - średnioroczną
        /// </summary>
        internal const string SprawnoscWytworzenia_NAZWA = "sprawność wytworzenia - średnioroczna";
        /// <summary>
        /// Domyślna wartość parametru określającego sprawność wytworzenia - średnioroczną
        /// </summary>
        internal const decimal SprawnoscWytworzenia_DOMYSLNA = 100.0m;

        /// <summary>
        /// Nazwa parametru określającego _znormalizowaną_ sprawność wytworzenia, czyli tzw.
        /// współczynnik efektywności wykorzystania paliwa - służącą do porównania sprawności
        /// źródeł różnych rodzajów
        /// </summary>
        internal const string SprawnoscWytworzeniaZnormalizowana_NAZWA
            = "sprawnosc wytworzenia - znormalizowana";
        /// <summary>
        /// Domyślna wartość parametru określającego _znormalizowaną_ sprawność wytworzenia, czyli tzw.
        /// współczynnik efektywności wykorzystania paliwa - służącą do porównania sprawności
        /// źródeł różnych rodzajów
        /// </summary>
        internal const string SprawnoscWytworzeniaZnormalizowana_DOMYSLNA = "100";
        /// <summary>
        /// Wartość stała oznaczająca niepoprawną wartość parametru
        /// </summary>
        internal static readonly decimal sprawnoscWytworzeniaZnormalizowana_NIEPOPRAWNY = 0.0m;

        /// <summary>
        /// Nazwa parametru określającego sprawność wytworzenia przy zapotrzebowaniu
        /// na ciepło niższym niż wartość znamionowa.
        /// </summary>
        internal const string SprawnoscWytworzeniaMniejszaO_NAZWA
            = "sprawność wytworzenia przy zap. niższym niż znamionowe";
        /// <summary>
        /// Domyślna wartość parametru określającego sprawność wytworzenia przy zapotrzebowaniu
        /// na ciepło niższym niż wartość znamionowa.
        /// </summary>
        internal const decimal SprawnoscWytworzeniaMniejszaO_DOMYSLNA = 10.0m;

        /// <summary>
        /// Nazwa parametru określającego sprawność akumulacji
        /// </summary>
        internal const string SprawnoscAkumulacji_NAZWA
            = "sprawność akumulacji";
        /// <summary>
        /// Domyślna wartość parametru określającego sprawność akumulacji
        /// </summary>
        internal const decimal SprawnoscAkumulacji_DOMYSLNA = 100.0m;

        /// <summary>
        /// Nazwa parametru określającego sprawność transportu
        /// </summary>
        internal const string SprawnoscTransportu_NAZWA
            = "sprawność transportu";
        /// <summary>
        /// Domyślna wartość parametru określającego sprawność transportu
        /// </summary>
        internal const decimal SprawnoscTransportu_DOMYSLNA = 100.0m;

        /// <summary>
        /// Nazwa parametru określającego: czy dla tego źródła będą obliczane sprawności
        /// poszczególnych elementów.
        /// </summary>
        internal const string SprawnosciObliczeniowe_NAZWA = "sprawności obliczeniowe";
        /// <summary>
        /// Domyślna wartość parametru określającego: czy dla tego źródła będą obliczane sprawności
        /// poszczególnych elementów.
        /// </summary>
        internal const bool SprawnosciObliczeniowe_DOMYSLNA = false;

        /// <summary>
        /// Nazwa parametru określającego odcinki sieci
        /// </summary>
        internal const string OdcinkiSieci_NAZWA = "odcinki sieci";

        /// <summary>
        /// Nazwa parametru określającego elementy pojemnościowe.
        /// </summary>
        internal const string ElementyPojemnosciowe_NAZWA = "elementy pojemnościowe";

        /// <summary>
        /// Nazwa parametru określającego koszty ciepła.
        /// </summary>
        internal const string Koszty_NAZWA = "koszty ciepła";

        #endregion niezmienne stałe

        /// <summary>
        /// Ponownie powiadamia o wszystkich właściwościach źródła ciepła
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            // zachowaj wartości, które mogą zostać nadpisane przez obsługę zdarzeń
            decimal sprawnoscMniejszaO = this.sprawnoscWytworzeniaMniejszaO;
            RodzajPaliwaNFOS rodzajPaliwa = this.rodzajPaliwaWgNfos;
            // The saved sprawnoscWytworzeniaMniejszaO is written back right after this event. It
            // goes into the field rather than through the setter, so any change a ProducentChanged
            // handler made to it is undone without an extra notification. If this event were moved
            // below the restore, such a change would survive.
            FireProducentChangedEvent(EventArgs.Empty);
            this.sprawnoscWytworzeniaMniejszaO = sprawnoscMniejszaO;
            FireNosnikEnergiiKoncowejChangedEvent(EventArgs.Empty);
            FireWspolczynnikNakladu_wChangedEvent(EventArgs.Empty);
            // The saved fuel type is written back after the carrier and coefficient events, whose
            // handlers may have replaced it. It is restored before RodzajPaliwaWgNfosChanged is
            // raised, so listeners of that event see the value held on entry. Assigning the field
            // avoids a second notification.
            this.rodzajPaliwaWgNfos = rodzajPaliwa;
            FireRodzajPaliwaWgNfosChangedEvent(EventArgs.Empty);
            FireNazwaChangedEvent(EventArgs.Empty);
            FireIdChangedEvent(EventArgs.Empty);
            FireUdzialZrodlaChangedEvent(EventArgs.Empty);
            FireSprawnoscWytworzeniaChangedEvent(EventArgs.Empty);
            FireSprawnoscWytworzeniaZnormalizowanaChangedEvent(EventArgs.Empty);
            // Raised after the value was restored above, so it reports the value held on entry,
            // not one left by ProducentChanged handlers.
            FireSprawnoscWytworzeniaMniejszaOChangedEvent(EventArgs.Empty);
            FireSprawnosciObliczenioweChangedEvent(EventArgs.Empty);
            FireOdcinkiSieciChangedEvent(EventArgs.Empty);
            FireElementyPojemnoscioweChangedEvent(EventArgs.Empty);
            FireSprawnoscAkumulacjiChangedEvent(EventArgs.Empty);
            FireSprawnoscTransportuChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Sprawdza poprawność danych źródła ciepła
        /// </summary>
        /// <returns>nazwa pierwszego niepoprawnego parametru lub pusty tekst</returns>
        internal override string Sprawdz()
        {
            // Returns the name of the first failing parameter, checked in the order producer,
            // carrier, coefficient. An empty result means all three pass. Producer and carrier
            // must not be null, since Trim is called on them. Text made only of spaces counts as
            // missing.
            if (Producent.Trim() == String.Empty)
            {
                return Producent_NAZWA;
            }
            else if (NosnikEnergiiKoncowej.Trim() == String.Empty)
            {
                // A newly created source stops here, because the carrier defaults to empty text
                // while the producer default is not blank.
                return NosnikEnergiiKoncowej_NAZWA;
            }
            else if (WspolczynnikNakladu_w_NUM == wspolczynnikNakladu_w_NIEPOPRAWNY)
            {
                // Empty coefficient text also lands here, because it does not parse.
                return WspolczynnikNakladu_w_NAZWA;
            }
            else
            {
                return String.Empty;
            }
        }

        public delegate void ProducentDelegate(Object sender, EventArgs e);
        /// <summary>
        /// Producent źródła
        /// </summary>
        private String producent = Producent_DOMYSLNA;
        /// <summary>
        /// Dostęp do producenta źródła
        /// </summary>
        public String Producent
        {
            get { return this.producent; }
            // Any string is stored here. Sprawdz later rejects a blank producer and throws on a
            // null one.
            set { this.producent = value; FireProducentChangedEvent(EventArgs.Empty); }
        }
        /// <summary>
        /// Powiadamia o zmianie producenta źródła
        /// </summary>
        public event ProducentDelegate ProducentChanged;
        /// <summary>
        /// Raised with this object as sender. When no handler is attached, nothing happens. The
        /// other Fire methods follow the same pattern.
        /// </summary>
        private void FireProducentChangedEvent(EventArgs e)
        {
            if (ProducentChanged != null)
            {
                ProducentChanged(this, e);
            }
        }

        public delegate void NosnikEnergiiKoncowejDelegate(Object sender, EventArgs e);
        /// <summary>
        /// Nośnik energii końcowej.
        /// </summary>
        private String nosnikEnergiiKoncowej = NosnikEnergiiKoncowej_DOMYSLNA;
        /// <summary>
        /// Dostęp do rodzaju nośnika energii.
        /// </summary>
        public String NosnikEnergiiKoncowej
        {
            get { return this.nosnikEnergiiKoncowej; }
            set
            {
                // Same as the producer: any string is stored, and Sprawdz rejects blank text and
                // throws on null.
                this.nosnikEnergiiKoncowej = value;
                FireNosnikEnergiiKoncowejChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Powiadamia o zmianie nośnika energii końcowej
        /// </summary>
        public event NosnikEnergiiKoncowejDelegate NosnikEnergiiKoncowejChanged;
        private void FireNosnikEnergiiKoncowejChangedEvent(EventArgs e)
        {
            if (NosnikEnergiiKoncowejChanged != null)
            {
                NosnikEnergiiKoncowejChanged(this, e);
            }
        }

        public delegate void WspolczynnikNakladu_wDelegate(Object sender, EventArgs e);
        /// <summary>
        /// Współczynnik nakładu nieodnawialnej energii pierwotnej w wytworzeniu ciepła.
        /// </summary>
        private String wspolczynnikNakladu_w = WspolczynnikNakladu_w_DOMYSLNA;
        /// <summary>
        /// Dostęp do współczynnika nakładu nieodnawialnej energii pierwotnej w wytworzeniu ciepła -
        /// jako liczby (tylko do odczytu)
        /// </summary>
        public decimal WspolczynnikNakladu_w_NUM
        {
            get
            {
                decimal num;
                // Parsing follows the current culture, so the same text can parse differently on
                // machines with different decimal separators. Empty or unparsable text yields the
                // sentinel decimal.MinValue, which Sprawdz compares against. A value accepted by
                // the setter can never equal it, because the setter rejects negatives.
                if (decimal.TryParse(this.wspolczynnikNakladu_w, out num))
                {
                    return num;
                }
                else
                {
                    // Also returned for the empty default, so a new source reads as invalid until
                    // a coefficient is set.
                    return wspolczynnikNakladu_w_NIEPOPRAWNY;
                }
            }
        }// get
        /// <summary>
        /// Dostęp do współczynnika nakładu nieodnawialnej energii pierwotnej w wytworzeniu ciepła -
        /// jako tekstu
        /// </summary>
        public String WspolczynnikNakladu_w
        {
            get { return this.wspolczynnikNakladu_w; }
            set
            {
                // value must not be null, since Length is read first. Non-empty text that fails to
                // parse or is negative is dropped, and the previous text is kept. Empty text
                // clears the field. Accepted text is stored as typed, not normalised, so "01"
                // stays "01". The event is raised in every case, including when the input was
                // dropped. Example: with 2 stored, setting -2 or abc leaves 2.
                if (value.Length > 0)
                {
                    Decimal num;
                    // dokonaj próby przekształcenia Stringa w decimal
                    if (Decimal.TryParse(value, out num))
                    {
                        // jeżeli się powiodlo, sprawdź czy to wartość dopuszczalna
                        // (nieujemna)
                        if (num >= 0)
                        {
                            // jeżeli tak - zapamiętaj
                            this.wspolczynnikNakladu_w = value;
                        }
                    }
                }
                else
                {
                    this.wspolczynnikNakladu_w = "";
                }
                FireWspolczynnikNakladu_wChangedEvent(EventArgs.Empty);
            }//set
        }
        /// <summary>
        /// Powiadamia o zmianie współczynnika nakładu nieodnawialnej energii pierwotnej
        /// </summary>
        public event WspolczynnikNakladu_wDelegate WspolczynnikNakladu_wChanged;
        private void FireWspolczynnikNakladu_wChangedEvent(EventArgs e)
        {
            if (WspolczynnikNakladu_wChanged != null)
            {
                WspolczynnikNakladu_wChanged(this, e);
            }
        }

        public delegate void RodzajPaliwaWgNfosDelegate(Object sender, EventArgs e);
        /// <summary>
        /// Rodzaj paliwa wg NFOŚ
        /// </summary>
        private RodzajPaliwaNFOS rodzajPaliwaWgNfos = RodzajPaliwaWgNfos_DOMYSLNA;
        /// <summary>
        /// Dostęp do rodzaju paliwa wg NFOŚ
        /// </summary>
        public RodzajPaliwaNFOS RodzajPaliwaWgNfos
        {
            get { return this.rodzajPaliwaWgNfos; }
            set
            {
                // Assigned without further checks. OdswiezWszystkieDane writes the field directly
                // to restore it, bypassing this setter.
                this.rodzajPaliwaWgNfos = value;
                FireRodzajPaliwaWgNfosChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Powiadamia o zmianie rodzaju paliwa wg NFOŚ
        /// </summary>
        public event RodzajPaliwaWgNfosDelegate RodzajPaliwaWgNfosChanged;
        private void FireRodzajPaliwaWgNfosChangedEvent(EventArgs e)
        {
            if (RodzajPaliwaWgNfosChanged != null)
            {
                RodzajPaliwaWgNfosChanged(this, e);
            }
        }

        public delegate void NazwaDelegate(Object sender, EventArgs e);
        /// <summary>
        /// Nazwa źródła ciepła.
        /// </summary>
        private String nazwa = Nazwa_DOMYSLNA;
        /// <summary>
        /// Dostęp do wartości pola określającego nazwę źródła ciepła
        /// </summary>
        public String Nazwa
        {
            get { return this.nazwa; }
            set { this.nazwa = value; FireNazwaChangedEvent(EventArgs.Empty); }
        }
        /// <summary>
        /// Powiadamia o zmianie nazwy źródła ciepła
        /// </summary>
        public event NazwaDelegate NazwaChanged;
        private void FireNazwaChangedEvent(EventArgs e)
        {
            if (NazwaChanged != null)
            {
                NazwaChanged(this, e);
            }
        }

        public delegate void IdDelegate(Object sender, EventArgs e);
        /// <summary>
        /// Identyfikator źródła ciepła.
        /// </summary>
        private String id = Id_DOMYSLNA;
        /// <summary>
        /// Dostęp do wartości pola określającego identyfikator źródła
        /// </summary>
        public String Id
        {
            get { return this.id; }
            set { this.id = value; FireIdChangedEvent(EventArgs.Empty); }
        }
        /// <summary>
        /// Powiadamia o zmianie identyfikatora źródła ciepła
        /// </summary>
        public event IdDelegate IdChanged;
        private void FireIdChangedEvent(EventArgs e)
        {
            if (IdChanged != null)
            {
                IdChanged(this, e);
            }
        }

        public delegate void UdzialZrodlaDelegate(Object sender, EventArgs e);
        /// <summary>
        /// Udział tego źródła w całkowitej dostawie ciepła na potrzeby f ogrzewania i t ciepłej wody.
        /// </summary>
        private decimal udzialZrodla = UdzialZrodla_DOMYSLNA;
        /// <summary>
        /// Dostęp do wartości pola określającego udział źródła w dostawie ciepła na potrzeby
        /// f ogrzewania i t ciepłej wody.
        /// </summary>
        public decimal UdzialZrodla
        {
            get { return this.udzialZrodla; }
            set
            {
                // No range check: any decimal, negative or above the default of 100, is stored,
                // and the event fires even when the value is unchanged.
                this.udzialZrodla = value;
                FireUdzialZrodlaChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Powiadamia o zmianie udziału źródła
        /// </summary>
        public event UdzialZrodlaDelegate UdzialZrodlaChanged;
        private void FireUdzialZrodlaChangedEvent(EventArgs e)
        {
            if (UdzialZrodlaChanged != null)
            {
                UdzialZrodlaChanged(this, e);
            }
        }

        public delegate void SprawnoscWytworzeniaDelegate(Object sender, EventArgs e);
        /// <summary>
        /// Sprawność wytworzenia.
        /// </summary>
        private decimal sprawnoscWytworzenia = SprawnoscWytworzenia_DOMYSLNA;
        /// <summary>
        /// Dostęp do wartości pola określającego sprawność wytworzenia.
        /// </summary>
        public decimal SprawnoscWytworzenia
        {
            get { return this.sprawnoscWytworzenia; }
            set
            {
                // Stored without a range check, like the share.
                this.sprawnoscWytworzenia = value;
                FireSprawnoscWytworzeniaChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Powiadamia o zmianie sprawności wytworzenia
        /// </summary>
        public event SprawnoscWytworzeniaDelegate SprawnoscWytworzeniaChanged;
        private void FireSprawnoscWytworzeniaChangedEvent(EventArgs e)
        {
            if (SprawnoscWytworzeniaChanged != null)
            {
                SprawnoscWytworzeniaChanged(this, e);
            }
        }

        public delegate void SprawnoscWytworzeniaZnormalizowanaDelegate(Object sender, EventArgs e);
        /// <summary>
        /// _Znormalizowana_ sprawność wytworzenia, nazywana również wskaźnikiem efektywności wykorzystania
        /// paliwa.
        /// </summary>
        private String sprawnoscWytworzeniaZnormalizowana = SprawnoscWytworzeniaZnormalizowana_DOMYSLNA;
        /// <summary>
        /// Dostęp do wartości pola określającego _znormalizowaną_ sprawność wytworzenia, jako liczby (tylko do odczytu)
        /// </summary>
        public decimal SprawnoscWytworzeniaZnormalizowana_NUM
        {
            get
            {
                Decimal num;
                // Same culture rule as for the coefficient. The sentinel here is 0, so a stored
                // "0", which the setter accepts, reads the same as empty or unparsable text.
                // Callers cannot tell these apart through this property.
                if (Decimal.TryParse(this.sprawnoscWytworzeniaZnormalizowana, out num))
                {
                    return num;
                }
                else
                {
                    // Reached for empty text. The default "100" parses, so a new source reads 100.
                    return sprawnoscWytworzeniaZnormalizowana_NIEPOPRAWNY;
                }
            }
        }
        /// <summary>
        /// Dostęp do wartości pola określającego _znormalizowaną_ sprawność wytworzenia, jako tekstu
        /// </summary>
        public String SprawnoscWytworzeniaZnormalizowana
        {
            get { return this.sprawnoscWytworzeniaZnormalizowana; }
            set
            {
                // Same rules as the coefficient setter: null throws, negative or unparsable text
                // is dropped, empty text clears, and the event is raised every time. Sprawdz in
                // this class does not check this value.
                if (value.Length > 0)
                {
                    decimal num;
                    // dokonaj próby przekształcenia Stringa na liczbę
                    if (decimal.TryParse(value, out num))
                    {
                        // jeżeli się powiodlo, sprawdź czy to wartość dopuszczalna
                        // (nieujemna)
                        if (num >= 0)
                        {
                            // jeżeli tak - zapamiętaj
                            this.sprawnoscWytworzeniaZnormalizowana = value;
                        }
                    }
                }
                else
                {
                    this.sprawnoscWytworzeniaZnormalizowana = "";
                }
                FireSprawnoscWytworzeniaZnormalizowanaChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Powiadamia o zmianie znormalizowanej sprawności wytworzenia
        /// </summary>
        public event SprawnoscWytworzeniaZnormalizowanaDelegate SprawnoscWytworzeniaZnormalizowanaChanged;
        private void FireSprawnoscWytworzeniaZnormalizowanaChangedEvent(EventArgs e)
        {
            if (SprawnoscWytworzeniaZnormalizowanaChanged != null)
            {
                SprawnoscWytworzeniaZnormalizowanaChanged(this, e);
            }
        }

        public delegate void SprawnoscWytworzeniaMniejszaODelegate(Object sender, EventArgs e);
        /// <summary>
        /// Sprawność wytworzenia ciepła przy zapotrzebowaniu na ciepło niższym niż wartość znamionowa.
        /// </summary>
        private decimal sprawnoscWytworzeniaMniejszaO = SprawnoscWytworzeniaMniejszaO_DOMYSLNA;
        /// <summary>
        /// Dostęp do wartości pola określającego sprawność wytworzenia ciepła przy zapotrzebowaniu
        /// na ciepło niższym niż wartość znamionowa.
        /// </summary>
        public decimal SprawnoscWytworzeniaMniejszaO
        {
            get { return this.sprawnoscWytworzeniaMniejszaO; }
            set
            {
                // Stored without a range check. When OdswiezWszystkieDane restores this field it
                // writes it directly, so that path does not pass through here.
                this.sprawnoscWytworzeniaMniejszaO = value;
                FireSprawnoscWytworzeniaMniejszaOChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Powiadamia o zmianie sprawności wytworzenia przy zapotrzebowaniu niższym niż znamionowe
        /// </summary>
        public event SprawnoscWytworzeniaMniejszaODelegate SprawnoscWytworzeniaMniejszaOChanged;
        private void FireSprawnoscWytworzeniaMniejszaOChangedEvent(EventArgs e)
        {
            if (SprawnoscWytworzeniaMniejszaOChanged != null)
            {
                SprawnoscWytworzeniaMniejszaOChanged(this, e);
            }
        }

        public delegate void SprawnoscAkumulacjiDelegate(Object sender, EventArgs e);
        /// <summary>
        /// Sprawność akumulacji - gdy w źródle występuje akumulacja ciepła.
        /// </summary>
        private decimal sprawnoscAkumulacji = SprawnoscAkumulacji_DOMYSLNA;
        /// <summary>
        /// Dostęp do wartości pola określającego sprawność akumulacji
        /// </summary>
        public decimal SprawnoscAkumulacji
        {
            get { return this.sprawnoscAkumulacji; }
            set
            {
                // Stored without a range check, like the other efficiencies.
                this.sprawnoscAkumulacji = value;
                FireSprawnoscAkumulacjiChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Powiadamia o zmianie sprawności akumulacji
        /// </summary>
        public event SprawnoscAkumulacjiDelegate SprawnoscAkumulacjiChanged;
        private void FireSprawnoscAkumulacjiChangedEvent(EventArgs e)
        {
            if (SprawnoscAkumulacjiChanged != null)
            {
                SprawnoscAkumulacjiChanged(this, e);
            }
        }

        public delegate void SprawnoscTransportuDelegate(Object sender, EventArgs e);
        /// <summary>
        /// Sprawność transportu.
        /// </summary>
        private decimal sprawnoscTransportu = SprawnoscTransportu_DOMYSLNA;
        /// <summary>
        /// Dostęp do wartości pola określającego sprawność transportu
        /// </summary>
        public decimal SprawnoscTransportu
        {
            get { return this.sprawnoscTransportu; }
            set
            {
                // Stored without a range check, like the other efficiencies.
                this.sprawnoscTransportu = value;
                FireSprawnoscTransportuChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Powiadamia o zmianie sprawności transportu
        /// </summary>
        public event SprawnoscTransportuDelegate SprawnoscTransportuChanged;
        private void FireSprawnoscTransportuChangedEvent(EventArgs e)
        {
            if (SprawnoscTransportuChanged != null)
            {
                SprawnoscTransportuChanged(this, e);
            }
        }


        /// <summary>
        /// Funkcja porównuje istnienie identyczności elementów pojemnościowych - przydatna przy porównywaniu _wariantów_
        /// dla _tego samego zestawu efektów ekologicznych_
        /// </summary>
        /// <param name="kandydat"></param>
        /// <returns>true - jeżeli wszystkie rekordy o numerach kolejnych są identyczne</returns>
        protected bool CzyIdentyczneElementyPojemnosciowe(ZrodloCiepla kandydat)
        {
            // sprawdź czy liczba obu serii rekordów jest równa
            if (ElementyPojemnosciowe.Count != kandydat.ElementyPojemnosciowe.Count)
            {
                return false;
            }
            else
            {
                // ok, liczba się zgadza: sprawdź poszczególne rekordy...
                for (int i = 0; i < ElementyPojemnosciowe.Count; i++)
                {
                    // Comparison is by position: the same elements in a different order give
                    // false, and two empty lists give true. kandydat and both lists must not be
                    // null.
                    if (ElementyPojemnosciowe[i].CzyIdentyczny(kandydat.ElementyPojemnosciowe[i]) == false)
                    {
                        return false;
                    }
                }
                return true;
            } // else
        }// CzyIdentyczneElementyPojemnosciowe

        /// <summary>
        /// Funkcja porównuje istnienie identyczności odcinków sieci - przydatna przy porównywaniu _wariantów_
        /// dla _tego samego zestawu efektów ekologicznych_
        /// </summary>
        /// <param name="kandydat"></param>
        /// <returns>true - jeżeli wszystkie rekordy o numerach kolejnych są identyczne</returns>
        protected bool CzyIdentyczneOdcinkiSieci(ZrodloCiepla kandydat)
        {
            // sprawdź czy liczba serii rekordów jest identyczna
            if (OdcinkiSieci.Count != kandydat.OdcinkiSieci.Count)
            {
                return false;
            }
            else
            {
                // ok, liczba się zgadza: sprawdź poszczególne rekordy...
                for (int i = 0; i < OdcinkiSieci.Count; i++)
                {
                    // Same positional comparison as for storage elements, so reordering sections
                    // makes two variants differ.
                    if (OdcinkiSieci[i].CzyIdentyczny(kandydat.OdcinkiSieci[i]) == false)
                    {
                        return false;
                    }
                }
                return true;
            } // else
        }// CzyIdentyczneOdcinkiSieci

        /// <summary>
        /// Określa czy dla tego źródła będą obliczane sprawności
        /// poszczególnych elementów.
        /// </summary>
        private bool sprawnosciObliczeniowe = SprawnosciObliczeniowe_DOMYSLNA;
        /// <summary>
        /// Dostęp do wartości pola określającego sprawności obliczeniowe
        /// </summary>
        public bool SprawnosciObliczeniowe
        {
            get { return this.sprawnosciObliczeniowe; }
            set
            {
                this.sprawnosciObliczeniowe = value;
                // Raised on every assignment, whether or not the flag changed.
                FireSprawnosciObliczenioweChangedEvent(EventArgs.Empty);
            }
        }
        public delegate void SprawnosciObliczenioweDelegate(Object sender, EventArgs e);
        /// <summary>
        /// Powiadamia o zmianie sprawności obliczeniowych
        /// </summary>
        public event SprawnosciObliczenioweDelegate SprawnosciObliczenioweChanged;
        private void FireSprawnosciObliczenioweChangedEvent(EventArgs e)
        {
            if (SprawnosciObliczenioweChanged != null)
            {
                SprawnosciObliczenioweChanged(this, e);
            }
        }

        public delegate void OdcinkiSieciDelegate(Object sender, EventArgs e);
        /// <summary>
        /// Odcinki sieci
        /// </summary>
        private List<OdcinekSieci> odcinkiSieci = new List<OdcinekSieci>();
        /// <summary>
        /// Dostęp do listy odcinków sieci
        /// </summary>
        public List<OdcinekSieci> OdcinkiSieci { get { return this.odcinkiSieci; } set { this.odcinkiSieci = value; } }
        /// <summary>
        /// Changes made through these methods raise OdcinkiSieciChanged. Editing the list obtained
        /// from OdcinkiSieci directly, or assigning a new list to that property, raises nothing.
        /// </summary>
        public void DodajOdcinekSieci(OdcinekSieci odcinek)
        {
            this.odcinkiSieci.Add(odcinek);
            FireOdcinkiSieciChangedEvent(EventArgs.Empty);
        }
        public void UsunOdcinekSieci(Int32 indeks)
        {
            // An index outside the list is ignored, with no exception and no event.
            if ((indeks >= 0) && (indeks < this.odcinkiSieci.Count))
            {
                this.odcinkiSieci.RemoveAt(indeks);
                FireOdcinkiSieciChangedEvent(EventArgs.Empty);
            }
        }
        public Boolean PrzesunOdcinekSieciWgore(Int32 indeks)
        {
            // Swaps the section with the one before it. Index 0 cannot move up, so it returns
            // false, as does any index outside the list, and no event is raised in those cases.
            // Example: indeks 2 swaps positions 1 and 2.
            if ((indeks >= 1) && (indeks < this.odcinkiSieci.Count))
            {
                OdcinekSieci temp = this.odcinkiSieci[indeks - 1];
                this.odcinkiSieci[indeks - 1] = this.odcinkiSieci[indeks];
                this.odcinkiSieci[indeks] = temp;
                FireOdcinkiSieciChangedEvent(EventArgs.Empty);
                return true;
            }
            else
            {
                return false;
            }
        }
        public Boolean PrzesunOdcinekSieciWdol(Int32 indeks)
        {
            // Count - 1 excludes the last section, which cannot move down. For an empty list the
            // bound is -1, so every index fails. Example: with 3 sections, indeks 2 returns false.
            if ((indeks >= 0) && (indeks < this.odcinkiSieci.Count - 1))
            {
                OdcinekSieci temp = this.odcinkiSieci[indeks + 1];
                this.odcinkiSieci[indeks + 1] = this.odcinkiSieci[indeks];
                this.odcinkiSieci[indeks] = temp;
                FireOdcinkiSieciChangedEvent(EventArgs.Empty);
                return true;
            }
            else
            {
                return false;
            }
        }
        public void PodmienOdcinekSieci(Int32 indeks, OdcinekSieci odcinek)
        {
            // No range check here: an index outside the list makes RemoveAt throw
            // ArgumentOutOfRangeException before the list changes. Removing and inserting at the
            // same index keeps the replacement in the old position.
            this.odcinkiSieci.RemoveAt(indeks);
            this.odcinkiSieci.Insert(indeks, odcinek);
            FireOdcinkiSieciChangedEvent(EventArgs.Empty);
        }
        /// <summary>
        /// Powiadamia z zmianie listy odcinków sieci
        /// </summary>
        public event OdcinkiSieciDelegate OdcinkiSieciChanged;
        private void FireOdcinkiSieciChangedEvent(EventArgs e)
        {
            if (OdcinkiSieciChanged != null)
            {
                OdcinkiSieciChanged(this, e);
            }
        }

        public delegate void ElementyPojemnoscioweDelegate(Object sender, EventArgs e);
        /// <summary>
        /// Elementy pojemnościowe sieci.
        /// </summary>
        private List<ElementPojemnosciowy> elementyPojemnosciowe = new List<ElementPojemnosciowy>();
        /// <summary>
        /// Dostęp do wartości pola określającego elementy pojemnościowe sieci.
        /// </summary>
        public List<ElementPojemnosciowy> ElementyPojemnosciowe { get { return this.elementyPojemnosciowe; } set { this.elementyPojemnosciowe = value; } }
        /// <summary>
        /// Same rule as for network sections: only these methods raise
        /// ElementyPojemnoscioweChanged. Edits made through the list from ElementyPojemnosciowe, or
        /// assigning a new list, raise nothing.
        /// </summary>
        public void DodajElementPojemnosciowy(ElementPojemnosciowy element)
        {
            this.elementyPojemnosciowe.Add(element);
            FireElementyPojemnoscioweChangedEvent(EventArgs.Empty);
        }
        public void UsunElementPojemnosciowy(Int32 indeks)
        {
            // An index outside the list is ignored silently.
            if ((indeks >= 0) && (indeks < this.elementyPojemnosciowe.Count))
            {
                this.elementyPojemnosciowe.RemoveAt(indeks);
                FireElementyPojemnoscioweChangedEvent(EventArgs.Empty);
            }
        }
        public Boolean PrzesunElementPojemnosciowyWgore(Int32 indeks)
        {
            // Same bounds as for moving sections up: index 0 or an index outside the list returns
            // false with no event.
            if ((indeks >= 1) && (indeks < this.elementyPojemnosciowe.Count))
            {
                ElementPojemnosciowy temp = this.elementyPojemnosciowe[indeks - 1];
                this.elementyPojemnosciowe[indeks - 1] = this.elementyPojemnosciowe[indeks];
                this.elementyPojemnosciowe[indeks] = temp;
                FireElementyPojemnoscioweChangedEvent(EventArgs.Empty);
                return true;
            }
            else
            {
                return false;
            }
        }
        public Boolean PrzesunElementPojemnosciowyWdol(Int32 indeks)
        {
            // The last element cannot move down, and an empty list rejects every index.
            if ((indeks >= 0) && (indeks < this.elementyPojemnosciowe.Count - 1))
            {
                ElementPojemnosciowy temp = this.elementyPojemnosciowe[indeks + 1];
                this.elementyPojemnosciowe[indeks + 1] = this.elementyPojemnosciowe[indeks];
                this.elementyPojemnosciowe[indeks] = temp;
                FireElementyPojemnoscioweChangedEvent(EventArgs.Empty);
                return true;
            }
            else
            {
                return false;
            }
        }
        public void PodmienElementPojemnosciowy(Int32 indeks, ElementPojemnosciowy element)
        {
            // Unchecked index: RemoveAt throws ArgumentOutOfRangeException for an index outside
            // the list, leaving the list unchanged.
            this.elementyPojemnosciowe.RemoveAt(indeks);
            this.elementyPojemnosciowe.Insert(indeks, element);
            FireElementyPojemnoscioweChangedEvent(EventArgs.Empty);
        }
        public event ElementyPojemnoscioweDelegate ElementyPojemnoscioweChanged;
        private void FireElementyPojemnoscioweChangedEvent(EventArgs e)
        {
            if (ElementyPojemnoscioweChanged != null)
            {
                ElementyPojemnoscioweChanged(this, e);
            }
        }

        public delegate void KosztyDelegate(Object sender, EventArgs e);
        /// <summary>
        /// Koszty ciepła.
        /// </summary>
        private KosztyCiepla koszty = null;
        /// <summary>
        /// Dostęp do wartości pola określającego koszty ciepła.
        /// </summary>
        public KosztyCiepla Koszty
        {
            // Null until assigned, so readers must allow for a source with no costs.
            get { return this.koszty; }
            set
            {
                this.koszty = value;
                // Raised on every assignment, including null or the same object.
                FireKosztyChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Powiadamia o zmianie kosztów ciepła
        /// </summary>
        public event KosztyDelegate KosztyChanged;
        private void FireKosztyChangedEvent(EventArgs e)
        {
            if (KosztyChanged != null)
            {
                KosztyChanged(this, e);
            }
        }


        /// <summary>
        /// Ciepło oddane do sieci wyliczone z ciepła do odbiorcy, które ilościowo wyraża zapotrzebowanie.
        /// </summary>
        public abstract decimal QK();
        /// <summary>
        /// Ciepło oddane do sieci wyliczone z ciepła do odbiorcy, które ilościowo wyraża zapotrzebowanie, dla zadanej
        /// sprawności całkowitej.
        /// </summary>
        /// <param name="sprawnoscCalkowita">sprawność całkowita systemu ciepłowniczego</param>
        public abstract decimal QK(decimal sprawnoscCalkowita);
        /// <summary>
        /// Nieodnawialna energia pierwotna zużyta do wyprodukowania ciepła przez to źródło.
        /// </summary>
        public decimal QP() 
        {
            // The stored coefficient is used as is. When its text is empty or does not parse,
            // WspolczynnikNakladu_w_NUM is decimal.MinValue, and the product throws
            // OverflowException for any QK() above 1 in magnitude. Call this only once Sprawdz no
            // longer reports the coefficient. Example: QK() = 1000 with a coefficient of 1.1 gives
            // 1100.
            return (this.QK() * WspolczynnikNakladu_w_NUM);
        }
        /// <summary>
        /// Nieodnawialna energia pierwotna zużyta do wyprodukowania ciepła przez to źródło, dla zadanej
        /// sprawności całkowitej.
        /// </summary>
        /// <param name="sprawnoscCalkowita">sprawność całkowita systemu ciepłowniczego</param>
        /// <param name="wspNakladu">współczynnik nakładu nieodnawialnej energii pierwotnej</param>
        public decimal QP(decimal sprawnoscCalkowita, decimal wspNakladu) 
        {
            // Uses the passed coefficient and ignores the stored one, so it works even when the
            // stored text is invalid. Example: a QK of 1250 with wspNakladu 1.2 gives 1500.
            return (this.QK(sprawnoscCalkowita) * wspNakladu);
        }
        /// <summary>
        /// Stays null until a caller assigns it. It is a plain field, so assigning it raises no
        /// event.
        /// </summary>
        public WynikiZrodloCiepla wyniki = null;
    } // klasa źródła ciepła ZrodloCiepla

}// namespace ALLARA.Model
