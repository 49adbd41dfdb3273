using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Widok
{
    /// <summary>
    /// The one window listing the messages of Loger and of the model checks. Closing it only hides it.
    /// </summary>
    public partial class FormularzListaKomunikacyjna : Form
    {
        private static FormularzListaKomunikacyjna instancja;

        private FormularzListaKomunikacyjna()
        {
            InitializeComponent();

            Text = Stale.NazwaProgramu + " - lista komunikatów";
            // Keys match the ImageKey values that Loger gives to the rows.
            IL_Ikony.Images.Add("infoBubble.bmp", SystemIcons.Information.ToBitmap());
            IL_Ikony.Images.Add("warning.bmp", SystemIcons.Warning.ToBitmap());
            IL_Ikony.Images.Add("Error.bmp", SystemIcons.Error.ToBitmap());
        }

        /// <summary>
        /// Returns the single message window, creating it on first use.
        /// </summary>
        internal static FormularzListaKomunikacyjna PobierzInstancje()
        {
            if (instancja == null || instancja.IsDisposed)
            {
                instancja = new FormularzListaKomunikacyjna();
            }
            return instancja;
        }

        /// <summary>
        /// Clears the messages of the previous check.
        /// </summary>
        internal void PrzygotujListe()
        {
            LV_Komunikaty.Items.Clear();
        }

        internal void Loguj(ListViewItem pozycja)
        {
            LV_Komunikaty.Items.Add(pozycja);
            pozycja.EnsureVisible();
        }

        internal void UkryjOkno()
        {
            Hide();
        }

        private void FormularzListaKomunikacyjna_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
