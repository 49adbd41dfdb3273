using System;

namespace ALLARA.Model
{
    /// <summary>
    /// Dane dotyczące certyfikatora
    /// </summary>
    public class Wizytowka : KlasaModelu
    {
        ///<summary>Nazwa parameteru Certyfikator wyświetlana w komunikatach o błędzie.</summary>
        internal const string Certyfikator_NAZWA = "imię i nazwisko sporządzającego certyfikat";
        internal const string Certyfikator_DOMYSLNA = "";

        ///<summary>Nazwa parameteru UprawnieniaCertyfikatora wyświetlana w komunikatach o błędzie.</summary>
        internal const string UprawnieniaCertyfikatora_NAZWA = "nr uprawnień budowlanych albo nr wpisu do rejestru";
        internal const string UprawnieniaCertyfikatora_DOMYSLNA = "";

        ///<summary>Deleguje metodę obslugującą zdarzenie ustawienia wartości parametru Certyfikator.</summary>
        public delegate void CertyfikatorDelegate(object sender, EventArgs e);

        ///<summary>Deleguje metodę obslugującą zdarzenie ustawienia wartości parametru UprawnieniaCertyfikatora.</summary>
        public delegate void UprawnieniaCertyfikatoraDelegate(object sender, EventArgs e);

        ///<summary>Imię i nazwisko osoby sporządzającej certyfikat.</summary>
        private string certyfikator = "";
        ///<summary>Nr uprawnień budowlanych lub nr wpisu do rejestru</summary>
        private string uprawnieniaCertyfikatora = "";

        ///<summary>Deleguje metodę obslugującą zdarzenie ustawienia wartości parametru Certyfikator.</summary>
        private CertyfikatorDelegate certyfikatorChanged;

        /// <summary>Zdarzenie generowane, gdy zainicjowana jest procedura zmiany wartości parameteru Certyfikator.</summary>
        public event CertyfikatorDelegate CertyfikatorChanged {
            add { certyfikatorChanged += value; }
            remove { certyfikatorChanged -= value; }
        }

        /// <seealso cref="UprawnieniaCertyfikatora"/>
        private UprawnieniaCertyfikatoraDelegate uprawnieniaCertyfikatoraChanged;

        /// <summary>Zdarzenie generowane, gdy zainicjowana jest procedura zmiany wartości parameteru UprawnieniaCertyfikatora.</summary>
        public event UprawnieniaCertyfikatoraDelegate UprawnieniaCertyfikatoraChanged {
            add { uprawnieniaCertyfikatoraChanged += value; }
            remove { uprawnieniaCertyfikatoraChanged -= value; }
        }

        #region ROOT METODY

        /// <summary>Wymusza odświeżenie wszystkich danych.</summary>
        internal override void OdswiezWszystkieDane() {
            // Raises both change events without altering any data, so subscribers read the current
            // values again.
            FireCertyfikatorChangedEvent(EventArgs.Empty);
            FireUprawnieniaCertyfikatoraChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Sprawdza czy dane sa poprawne.
        /// </summary>
        /// <returns>Nazwa pierwszego nieprawidlowego parametru.</returns>
        internal override string Sprawdz() {
            // Trim makes whitespace-only text count as missing, so "   " fails like "". Both
            // properties must be non-null here, because the setters store any value they receive,
            // null included. The name is checked before the licence number, and only the first
            // missing one is reported.
            if (Certyfikator.Trim() == string.Empty) {
                return Certyfikator_NAZWA;
            } else if (UprawnieniaCertyfikatora.Trim() == String.Empty) {
                return UprawnieniaCertyfikatora_NAZWA;
            } else
                return string.Empty;
        }
        #endregion

        #region Certyfikator METODY
        /// <summary>Zwraca lub ustawia imię i nazwisko osoby sporządzającej certyfikat.</summary>
        public string Certyfikator {
            get {
                return certyfikator;
            }
            set {
                // Nothing is checked or trimmed on assignment, and validity is judged only in
                // Sprawdz. The event fires on every assignment, even when the value is unchanged.
                certyfikator = value;
                FireCertyfikatorChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>Metoda uruchamiana gdy zainicjowana jest procedura zmiany wartości Certyfikator.</summary>
        private void FireCertyfikatorChangedEvent(EventArgs e) {
            // The delegate field is null while no handler is subscribed.
            if (certyfikatorChanged != null) {
                certyfikatorChanged(this, e);
            }
        }
        #endregion

        #region UprawnieniaCertyfikatora METODY
        
        /// <summary>Zwraca lub ustawia uprawnienia certyfikatora.</summary>
        public string UprawnieniaCertyfikatora {
            get {
                return uprawnieniaCertyfikatora;
            }
            set {
                // Stored as given, with no check, and the event fires on every assignment.
                // Emptiness is judged only in Sprawdz.
                uprawnieniaCertyfikatora = value;
                FireUprawnieniaCertyfikatoraChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>Metoda uruchamiana gdy zainicjowana jest procedura zmiany wartości UprawnieniaCertyfikatora.</summary>
        private void FireUprawnieniaCertyfikatoraChangedEvent(EventArgs e) {
            if (uprawnieniaCertyfikatoraChanged != null) {
                uprawnieniaCertyfikatoraChanged(this, e);
            }
        }
        #endregion
    }
}
