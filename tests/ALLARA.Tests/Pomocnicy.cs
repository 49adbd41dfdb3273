using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ALLARA.Kontroler;
using ALLARA.Model;
using ALLARA.Widok;

namespace ALLARA.Tests
{
    /// <summary>
    /// What the test classes share: the STA thread a window runs on, the program's start as Program.Main takes it, and
    /// answering modal windows as a person would, by filling their fields and clicking their buttons.
    /// </summary>
    internal static class Pomocnicy
    {
        private const BindingFlags Prywatne = BindingFlags.NonPublic | BindingFlags.Static;

        /// <summary>
        /// Runs the test body on an STA thread under the Polish culture the program requires (comma as decimal
        /// separator), as Program.Main runs the window, with the watchdog, and passes its failure on.
        /// </summary>
        internal static void NaWatku(Action test)
        {
            Exception blad = null;
            Thread watek = new Thread(() =>
            {
                System.Windows.Forms.Timer straznik = Straznik(o => blad = blad ?? new Exception("Okno czekało bez odpowiedzi: " + o.GetType().Name + " " + o.Text));
                try
                {
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
                    test();
                }
                catch (Exception e) { blad = blad ?? e; }
                finally { straznik.Dispose(); }
            });
            watek.SetApartmentState(ApartmentState.STA);
            watek.Start();
            watek.Join();
            if (blad != null) throw new Exception(blad.ToString(), blad);
        }

        /// <summary>
        /// Runs the test body on an STA thread with the main window started as Program.Main starts it.
        /// </summary>
        internal static void NaWatkuOkna(Action<FormularzGlowny> test)
        {
            NaWatku(() =>
            {
                FormularzGlowny okno = null;
                try
                {
                    okno = UruchomOknoGlowne();
                    test(okno);
                }
                finally { if (okno != null) okno.Dispose(); }
            });
        }

        /// <summary>
        /// Closes, as its close box would, a modal window that nothing answered within ten seconds, so a test that
        /// meets an unexpected question fails instead of waiting for ever.
        /// </summary>
        private static System.Windows.Forms.Timer Straznik(Action<Form> zglos)
        {
            Form ostatnie = null;
            int sekundy = 0;
            System.Windows.Forms.Timer zegar = new System.Windows.Forms.Timer();
            zegar.Interval = 1000;
            zegar.Tick += (s, e) =>
            {
                Form okno = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                sekundy = okno != null && okno == ostatnie ? sekundy + 1 : 0;
                ostatnie = okno;
                if (sekundy >= 10)
                {
                    zglos(okno);
                    okno.Close();
                }
            };
            zegar.Start();
            return zegar;
        }

        /// <summary>
        /// The steps of Program.Main from the configuration to Application.Run: the user data folder prepared by the
        /// program's Starter, reference data read into their tables, the main window and its controllers created, and
        /// the window shown, whose Load starts a new project.
        /// </summary>
        internal static FormularzGlowny UruchomOknoGlowne()
        {
            WczytajBazyDanych();
            FormularzGlowny okno = new FormularzGlowny();
            typeof(Program).GetField("formularzGlowny", Prywatne).SetValue(null, okno);
            Program.k_Menu = new KontrolerMenu();
            Program.k_Certyfikator = new Certyfikator();
            Program.k_CertyfikatEnergetyczny = new K_CertyfikatEnergetyczny();
            okno.Show();
            Application.DoEvents();
            return okno;
        }

        /// <summary>
        /// The main window started as Program.Main starts it, with the project opened by the program's own opening code.
        /// </summary>
        internal static FormularzGlowny OknoZProjektem(CertyfikatEnergetyczny certyfikat)
        {
            FormularzGlowny okno = UruchomOknoGlowne();
            Program.OtworzProjekt(certyfikat);
            Application.DoEvents();
            return okno;
        }

        /// <summary>
        /// The configuration read, the user data folder prepared (Starter.Start does it at the program's start), and
        /// the reference data put in place and read into their tables, as the program does at its start.
        /// </summary>
        internal static void WczytajBazyDanych()
        {
            Konfiguracja.ReinicjalizujKonfiguracje();
            typeof(Starter).GetMethod("PrzygotujKatalogDanychUzytkownika", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(new Starter(), null);
            ZainstalujDane();
            typeof(Program).GetMethod("SpopulujBazyDanych", Prywatne).Invoke(null, null);
        }

        /// <summary>
        /// The repository's folder of reference data (dane), found upwards from the tests' folder.
        /// </summary>
        internal static string KatalogDanych()
        {
            string katalog = AppDomain.CurrentDomain.BaseDirectory;
            while (katalog != null && !Directory.Exists(Path.Combine(katalog, "dane", "InstalujDane")))
            {
                katalog = Path.GetDirectoryName(katalog.TrimEnd(Path.DirectorySeparatorChar));
            }
            return Path.Combine(katalog, "dane");
        }

        /// <summary>
        /// Puts the reference data in place with the repository's own installer, as README's start command does.
        /// </summary>
        private static void ZainstalujDane()
        {
            Type instalator = Type.GetType("ALLARA.InstalujDane.Program, InstalujDane");
            instalator.GetMethod("Main", Prywatne).Invoke(null, new object[] { new string[] { KatalogDanych() } });
        }

        /// <summary>
        /// Answers the next modal window of the given kind with the given action, from the window's own message loop.
        /// </summary>
        internal static void OdpowiedzNaOkno(Func<Form, bool> ktore, Action<Form> odpowiedz)
        {
            Odpowiadaj(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && ktore(f)), odpowiedz);
        }

        internal static void OdpowiedzNaOkno<T>(Action<T> odpowiedz) where T : Form
        {
            OdpowiedzNaOkno(f => f is T, f => odpowiedz((T)f));
        }

        /// <summary>
        /// Answers the next modal window that comes up over the one open now, whatever its kind.
        /// </summary>
        internal static void OdpowiedzNaOkno(Action<Form> odpowiedz)
        {
            Form poprzednie = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            Odpowiadaj(() =>
            {
                Form okno = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                return okno != poprzednie ? okno : null;
            }, odpowiedz);
        }

        private static void Odpowiadaj(Func<Form> znajdz, Action<Form> odpowiedz)
        {
            System.Windows.Forms.Timer zegar = new System.Windows.Forms.Timer();
            zegar.Interval = 200;
            zegar.Tick += (s, e) =>
            {
                Form okno = znajdz();
                if (okno != null)
                {
                    zegar.Stop();
                    zegar.Dispose();
                    odpowiedz(okno);
                }
            };
            zegar.Start();
        }

        /// <summary>
        /// Shows the dialog modally and lets the answer fill and close it.
        /// </summary>
        internal static DialogResult Pokaz(Form okno, Action odpowiedz)
        {
            OdpowiedzNaOkno(f => odpowiedz());
            return okno.ShowDialog();
        }

        /// <summary>
        /// A message box (its window comes from the Windows Forms library itself).
        /// </summary>
        internal static bool Komunikat(Form f)
        {
            return f.GetType().Assembly == typeof(Form).Assembly;
        }

        /// <summary>
        /// Clicks the message box button with one of the given captions.
        /// </summary>
        internal static Action<Form> Kliknij(params string[] napisy)
        {
            return okno => Przyciski(okno).First(b => napisy.Contains(b.Text.Replace("&", string.Empty))).PerformClick();
        }

        internal static IEnumerable<Button> Przyciski(Control c)
        {
            foreach (Control d in c.Controls)
            {
                if (d is Button) yield return (Button)d;
                foreach (Button b in Przyciski(d)) yield return b;
            }
        }

        /// <summary>
        /// Clicks a button of a window as a person does: first brings up the tab it sits on.
        /// </summary>
        internal static void KliknijW(Form okno, string przycisk)
        {
            Button b = Kontrolka<Button>(okno, przycisk);
            PokazNaZakladce(b);
            b.PerformClick();
        }

        /// <summary>
        /// Brings up the tab a control sits on, as a person opens it before using the control.
        /// </summary>
        internal static void PokazNaZakladce(Control kontrolka)
        {
            for (Control c = kontrolka; c != null; c = c.Parent)
            {
                if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            }
            Application.DoEvents();
        }

        internal static T Kontrolka<T>(Form okno, string nazwa) where T : Control
        {
            return (T)okno.Controls.Find(nazwa, true)[0];
        }

        internal static void Wpisz(Form okno, string pole, string tekst)
        {
            Kontrolka<Control>(okno, pole).Text = tekst;
        }

        /// <summary>
        /// The texts of a window: a message box's message (under Mono a form that keeps it in a field and draws it),
        /// then the window's own text and those of its controls.
        /// </summary>
        internal static string TekstyOkna(Control c)
        {
            FieldInfo tekst = c.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return (tekst != null ? (string)tekst.GetValue(c) + " " : string.Empty)
                + c.Text + " " + string.Join(" ", c.Controls.Cast<Control>().Select(TekstyOkna));
        }

        /// <summary>
        /// The data a heated residential unit must have before its dialog accepts it (Lokal.Sprawdz).
        /// </summary>
        internal static void WpiszDaneLokaluMieszkalnego(Form okno)
        {
            Wpisz(okno, "TB_Kubatura", "250");
            Wpisz(okno, "TB_ZuzycieCWU", "48");
            Wpisz(okno, "TB_LiczbaJO", "3");
            Wpisz(okno, "TB_CzasUzytkowania", "1");
            Wpisz(okno, "TB_CzasNagrzewania", "4");
        }

        /// <summary>
        /// Fills the unit dialog's name and data and presses its OK.
        /// </summary>
        internal static void DodajLokalPrzyciskiem(Button przycisk, string nazwa)
        {
            OdpowiedzNaOkno(f => f is FormularzLokal, okno =>
            {
                Wpisz(okno, "TB_NazwaLokalu", nazwa);
                WpiszDaneLokaluMieszkalnego(okno);
                ((Button)okno.Controls.Find("B_OK", true)[0]).PerformClick();
            });
            przycisk.PerformClick();
        }

        /// <summary>
        /// Clicks a tab of the main window, so the buttons on it can be clicked.
        /// </summary>
        internal static void PokazZakladke(FormularzGlowny okno, string zakladka)
        {
            TabControl zakladki = (TabControl)okno.Controls.Find("TC_Glowny", true)[0];
            zakladki.SelectedTab = (TabPage)zakladki.Controls.Find(zakladka, false)[0];
            Application.DoEvents();
        }
    }
}
