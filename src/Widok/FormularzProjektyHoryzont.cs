/*
 * Shows a dialog listing typical house projects from a fixed table, previews the chosen project's
 * picture, and on OK fetches the project file into a local folder and hands its path back to the
 * caller. The constructor fills a sorted list from the table's first column and creates both local
 * folders. Selecting a row maps its text back to a table row and builds a local path and a URL for
 * the picture. The picture is downloaded when the local copy is missing or older than the server's
 * Last-Modified header, then shown. OK repeats the same fetch for the project file, and network
 * failures are swallowed, so an earlier downloaded copy is still used when present.
 */
namespace ALLARA.Widok
{
    using System;
    using System.Net;
    using System.Drawing;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using System.Diagnostics;
    using System.IO;
    using ALLARA;

    /// <summary>
    /// Runs as a modal dialog: B_OK is the accept button and B_Anuluj returns DialogResult.Cancel,
    /// so the caller should read nazwaWybranegoPliku only when the dialog result is OK.
    /// </summary>
    public class FormularzProjektyHoryzont : Form
    {

        #region Zmienne i obiekty

        /// <summary>
        /// Full local path of the chosen project file; it stays empty until B_OK_Click finds that
        /// file on disk.
        /// </summary>
        internal string nazwaWybranegoPliku;
        /// <summary>
        /// Rows of three strings: the displayed name, the project file base name and the picture
        /// base name, filled in the constructor.
        /// </summary>
        private string[,] projekty;

        #endregion

        #region Kontrolki

        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Button B_Anuluj;
        private System.Windows.Forms.PictureBox PB_Logo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.LinkLabel LL_www;
        private System.Windows.Forms.LinkLabel LL_EMail;
        /// <summary>
        /// Sorted, single-select list showing only the first table column; its item order need not
        /// match the table's row order.
        /// </summary>
        private System.Windows.Forms.ListView LV_Projekty;
        private System.Windows.Forms.ColumnHeader CH_Kod;
        /// <summary>
        /// Preview area; StretchImage scales any downloaded picture to 400 by 258 regardless of its
        /// own size.
        /// </summary>
        private System.Windows.Forms.PictureBox PB_Zdjecie;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolTip TT;
        private System.Windows.Forms.Panel P_OKanuluj;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel1;

        #endregion

        #region Metody

        public FormularzProjektyHoryzont()
        {
            this.nazwaWybranegoPliku = String.Empty;

            // Column 0 is the list text and the key IndeksProjektu searches, column 1 names the
            // project file and column 2 names the picture. Several rows share one column 2 value,
            // so they show the same picture and keep a single local copy; for example Irys 10/18
            // A, B, B poszerzony and C all map to Irys_10-18.jpg. Column 0 values have to stay
            // distinct, because the lookup returns the first match.
            projekty = new String[,]{
            {"Amelka","Amelka","Amelka"},
            {"Amelka Lustro","Amelka_Lustro","Amelka_Lustro"},
            {"Angela A","Angela_A","Angela"},
            {"Angela A Lustro","Angela_A_Lustro","Angela_Lustro"},
            {"Angela B","Angela_B","Angela"},
            {"Angela B Lustro","Angela_B_Lustro","Angela_Lustro"},
            {"Angela C","Angela_C","Angela"},
            {"Angela D","Angela_D","Angela"},
            {"Angela D Lustro","Angela_D_Lustro","Angela_Lustro"},
            {"Azalia A","Azalia_A","Azalia"},
            {"Azalia A Lustro","Azalia_A_Lustro","Azalia_Lustro"},
            {"Azalia B","Azalia_B","Azalia_B"},
            {"Azalia B Lustro","Azalia_B_Lustro","Azalia_B_Lustro"},
            {"Azalia C","Azalia_C","Azalia"},
            {"Azalia C Lustro","Azalia_C_Lustro","Azalia_Lustro"},
            {"Azalia D","Azalia_D","Azalia"},
            {"Azalia D Lustro","Azalia_D_Lustro","Azalia_Lustro"},
            {"Frodo A","Frodo_A","Frodo"},
            {"Frodo A Lustro","Frodo_A_Lustro","Frodo_Lustro"},
            {"Frodo B","Frodo_B","Frodo"},
            {"Frodo B Lustro","Frodo_B_Lustro","Frodo_Lustro"},
            {"Frodo C","Frodo_C","Frodo"},
            {"Frodo C Lustro","Frodo_C_Lustro","Frodo_Lustro"},
            {"Frodo D","Frodo_D","Frodo"},
            {"Frodo D Lustro","Frodo_D_Lustro","Frodo_Lustro"},
            {"Gienia A","Gienia_A","Gienia"},
            {"Gienia A Lustro","Gienia_A_Lustro","Gienia_Lustro"},
            {"Gienia B","Gienia_B","Gienia"},
            {"Gienia B Lustro","Gienia_B_Lustro","Gienia_Lustro"},
            {"Gienia C","Gienia_C","Gienia"},
            {"Gienia C Lustro","Gienia_C_Lustro","Gienia_Lustro"},
            {"Gienia D","Gienia_D","Gienia"},
            {"Gienia D Lustro","Gienia_D_Lustro","Gienia_Lustro"},
            {"Gienia E","Gienia_E","Gienia"},
            {"Gienia E Lustro","Gienia_E_Lustro","Gienia_Lustro"},
            {"Gienia F","Gienia_F","Gienia"},
            {"Gienia F Lustro","Gienia_F_Lustro","Gienia_Lustro"},
            {"Irys 10/18 A","Irys_10-18_A","Irys_10-18"},
            {"Irys 10/18 A Lustro","Irys_10-18_A_Lustro","Irys_10-18_Lustro"},
            {"Irys 10/18 B","Irys_10-18_B","Irys_10-18"},
            {"Irys 10/18 B Lustro","Irys_10-18_B_Lustro","Irys_10-18_Lustro"},
            {"Irys 10/18 B poszerzony","Irys_10-18_B_poszerzony","Irys_10-18"},
            {"Irys 10/18 C","Irys_10-18_C","Irys_10-18"},
            {"Irys 17/30 A","Irys_17-30_A","Irys_17-30"},
            {"Irys 17/30 A Lustro","Irys_17-30_A_Lustro","Irys_17-30_Lustro"},
            {"Irys 17/30 B","Irys_17-30_B","Irys_17-30"},
            {"Irys 17/30 B Lustro","Irys_17-30_B_Lustro","Irys_17-30_Lustro"},
            {"Irys 17/30 B poszerzony","Irys_17-30_B_poszerzony","Irys_17-30"},
            {"Irys 17/30 C","Irys_17-30_C","Irys_17-30"},
            {"Jagódka A","Jagodka_A","Jagodka"},
            {"Jagódka A Lustro","Jagodka_A_Lustro","Jagodka_Lustro"},
            {"Jagódka B","Jagodka_B","Jagodka"},
            {"Jagódka B Lustro","Jagodka_B_Lustro","Jagodka_Lustro"},
            {"Jagódka C","Jagodka_C","Jagodka"},
            {"Jagódka C Lustro","Jagodka_C_Lustro","Jagodka_Lustro"},
            {"Jeżynka A","Jezynka_A","Jezynka"},
            {"Jeżynka A Lustro","Jezynka_A_Lustro","Jezynka_Lustro"},
            {"Jeżynka B","Jezynka_B","Jezynka"},
            {"Jeżynka B Lustro","Jezynka_B_Lustro","Jezynka_Lustro"},
            {"Lilia A","Lilia_A","Lilia_B"},
            {"Lilia A Lustro","Lilia_A_Lustro","Lilia_B_Lustro"},
            {"Lilia B","Lilia_B","Lilia_B"},
            {"Lilia B Lustro","Lilia_B_Lustro","Lilia_B_Lustro"},
            {"Lilia C","Lilia_C","Lilia_B"},
            {"Lilia C Lustro","Lilia_C_Lustro","Lilia_B_Lustro"},
            {"Madzia A","Madzia_A","Madzia"},
            {"Madzia A Lustro","Madzia_A_Lustro","Madzia_Lustro"},
            {"Madzia B","Madzia_B","Madzia"},
            {"Madzia B Lustro","Madzia_B_Lustro","Madzia_Lustro"},
            {"Madzia C","Madzia_C","Madzia"},
            {"Madzia C Lustro","Madzia_C_Lustro","Madzia_Lustro"},
            {"Mila III A","Mila_III_A","Mila_III"},
            {"Mila III A Lustro","Mila_III_A_Lustro","Mila_III_Lustro"},
            {"Mila III B","Mila_III_B","Mila_III"},
            {"Mila III B Lustro","Mila_III_B_Lustro","Mila_III_Lustro"},
            {"Mila III C","Mila_III_C","Mila_III"},
            {"Mila III C Lustro","Mila_III_C_Lustro","Mila_III_Lustro"},
            {"Nina A","Nina_A","Nina"},
            {"Nina A Lustro","Nina_A_Lustro","Nina_Lustro"},
            {"Nina B","Nina_B","Nina"},
            {"Nina B Lustro","Nina_B_Lustro","Nina_Lustro"},
            {"Nina C","Nina_C","Nina"},
            {"Nina C Lustro","Nina_C_Lustro","Nina_Lustro"},
            {"Nina D","Nina_D","Nina"},
            {"Nina D Lustro","Nina_D_Lustro","Nina_Lustro"},
            {"Nina II B","Nina_II_B","Nina_II"},
            {"Nina II B Lustro","Nina_II_B_Lustro","Nina_II_Lustro"},
            {"Nina II C","Nina_II_C","Nina_II"},
            {"Nina II C Lustro","Nina_II_C_Lustro","Nina_II_Lustro"},
            {"Nina II D","Nina_II_D","Nina_II"},
            {"Nina II D Lustro","Nina_II_D_Lustro","Nina_II_Lustro"},
            {"Sielanka A 2-spad","Sielanka_A_bez_garazu","Sielanka_2spad"},
            {"Sielanka A 2-spad lustro","Sielanka_A_bez_garazu_lustro","Sielanka_2spad_Lustro"},
            {"Sielanka A zg 2-spad","Sielanka_A_z_garazem","Sielanka_2spad"},
            {"Sielanka A zg 2-spad lustro","Sielanka_A_z_garazem_lustro","Sielanka_2spad_Lustro"},
            {"Sielanka A 2g 2-spad","Sielanka_A_z_garazem_podwojnym","Sielanka_2spad"},
            {"Sielanka B 4-spad","Sielanka_B_bez_garazu","Sielanka_B_4spad"},
            {"Sielanka B 4-spad lustro","Sielanka_B_bez_garazu_lustro","Sielanka_B_4spad_Lustro"},
            {"Sielanka B zg 4-spad","Sielanka_B_z_garazem","Sielanka_B_4spad"},
            {"Sielanka B zg 4-spad lustro","Sielanka_B_z_garazem_lustro","Sielanka_B_4spad_Lustro"},
            {"Akacja","Akacja","akacja"},
            {"Akacja II A","Akacja_II_A","akacja_2"},
            {"Akacja II A Lustro","Akacja_II_A_Lustro","akacja_2_LUSTRO"},
            {"Akacja II B","Akacja_II_B","akacja_2"},
            {"Akacja II B Lustro","Akacja_II_B_Lustro","akacja_2_LUSTRO"},
            {"Akacja II D","Akacja_II_D","akacja_2"},
            {"Akacja II D Lustro","Akacja_II_D_Lustro","akacja_2_LUSTRO"},
            {"Akacja Lustro","Akacja_Lustro","akacja_LUSTRO"},
            {"Ania skrajny lewy","Ania_skrajny_lewy","ania"},
            {"Bartek A","Bartek_A","bartek"},
            {"Bartek A Lustro","Bartek_A_Lustro","bartek_LUSTRO"},
            {"Bartek B","Bartek_B","bartek"},
            {"Bartek B Lustro","Bartek_B_Lustro","bartek_LUSTRO"},
            {"Calineczka A","Calineczka_A","calineczka"},
            {"Calineczka A Lustro","Calineczka_A_Lustro","calineczka_LUSTRO"},
            {"Calineczka B","Calineczka_B","calineczka"},
            {"Calineczka B Lustro","Calineczka_B_Lustro","calineczka_LUSTRO"},
            {"Ewa","Ewa","ewa"},
            {"Ewa II","Ewa_II","ewa"},
            {"Ewa II Lustro","Ewa_II_Lustro","ewa_LUSTRO"},
            {"Ewa Lustro","Ewa_Lustro","ewa_LUSTRO"},
            {"Irys II A","Irys_II_A","irys_II"},
            {"Irys II A Lustro","Irys_II_A_Lustro","irys_II_LUSTRO"},
            {"Krzyś B","Krzys_B","krzys"},
            {"Krzyś B Lustro","Krzys_B_Lustro","krzys_LUSTRO"},
            {"Krzyś C","Krzys_C","krzys"},
            {"Krzyś C Lustro","Krzys_C_Lustro","krzys_LUSTRO"},
            {"Leokadia A","Leokadia_A","leokadia"},
            {"Leokadia A Lustro","Leokadia_A_Lustro","leokadia_LUSTRO"},
            {"Leokadia B","Leokadia_B","leokadia"},
            {"Leokadia B Lustro","Leokadia_B_Lustro","leokadia_LUSTRO"},
            {"Magda A","Magda_A","magda"},
            {"Magda A Lustro","Magda_A_Lustro","magda_LUSTRO"},
            {"Magda A poddasze nieuzytkowe","Magda_A_poddasze_nieuzytkowe","magda"},
            {"Magda B","Magda_B","magda"},
            {"Magda B Lustro","Magda_B_Lustro","magda_LUSTRO"},
            {"Niezapominajka A","Niezapominajka_A","niezapominajka"},
            {"Niezapominajka A Lustro","Niezapominajka_A_Lustro","niezapominajka_LUSTRO"},
            {"Niezapominajka B","Niezapominajka_B","niezapominajka"},
            {"Niezapominajka B Lustro","Niezapominajka_B_Lustro","niezapominajka_LUSTRO"},
            {"Rossita A","Rossita_A","rossita"},
            {"Rossita A Lustro","Rossita_A_Lustro","rossita_LUSTRO"},
            {"Rossita B","Rossita_B","rossita"},
            {"Rossita B Lustro","Rossita_B_Lustro","rossita_LUSTRO"},
            {"Róża A","Roza_A","roza"},
            {"Róża A Lustro","Roza_A_Lustro","roza_LUSTRO"},
            {"Róża B","Roza_B","roza"},
            {"Róża B Lustro","Roza_B_Lustro","roza_LUSTRO"},
            {"Słoneczko A bez garażu","Sloneczko_A_bez_garazu","sloneczko"},
            {"Słoneczko A bez garażu Lustro","Sloneczko_A_bez_garazu_Lustro","sloneczko_LUSTRO"},
            {"Słoneczko A z garażem","Sloneczko_A_z_garazem","sloneczko"},
            {"Słoneczko A z garażem Lustro","Sloneczko_A_z_garazem_Lustro","sloneczko_LUSTRO"},
            {"Słoneczko B bez garażu","Sloneczko_B_bez_garazu","sloneczko"},
            {"Słoneczko B z garażem","Sloneczko_B_z_garazem","sloneczko"},
            {"Słoneczko B z garażem Lustro","Sloneczko_B_z_garazem_Lustro","sloneczko_LUSTRO"},
            {"Słoneczko C z garażem 2 stanowiskowym","Sloneczko_C_z_garazem_2_stanowiskowym","sloneczko"},
            {"Słoneczko C z garażem 2 stanowiskowym Lustro","Sloneczko_C_z_garazem_2_stanowiskowym_Lustro","sloneczko_LUSTRO"},
            {"Słonecznik A","Slonecznik_A","slonecznik"},
            {"Słonecznik B","Slonecznik_B","slonecznik_LUSTRO"},
            {"Sosenka A","Sosenka_A","sosenka"},
            {"Sosenka B","Sosenka_B","sosenka"},
            {"Sosenka C","Sosenka_C","sosenka"},
            {"Truskawka","Truskawka","truskawka"},
            {"Truskawka Lustro","Truskawka_Lustro","truskawka_LUSTRO"},
            {"Tymek A","Tymek_A","tymek"},
            {"Tymek A Lustro","Tymek_A_Lustro","tymek_LUSTRO"},
            {"Tymek B","Tymek_B","tymek"},
            {"Tymek B Lustro","Tymek_B_Lustro","tymek_LUSTRO"},
            {"Wiera A","Wiera_A","wiera"},
            {"Wiera A Lustro","Wiera_A_Lustro","wiera_LUSTRO"},
            {"Wiera B","Wiera_B","wiera"},
            {"Wiera B Lustro","Wiera_B_Lustro","wiera_LUSTRO"},
            {"Wiera II","Wiera_II","wiera_II"},
            {"Wiera II Lustro","Wiera_II_Lustro","wiera_II_LUSTRO"},
            {"Wierzba A","Wierzba_A","wierzba"},
            {"Wierzba A Lustro","Wierzba_A_Lustro","wierzba_LUSTRO"},
            {"Wierzba C","Wierzba_C","wierzba"},
            {"Wierzba C Lustro","Wierzba_C_Lustro","wierzba_LUSTRO"},
            {"Wierzba II A","Wierzba_II_A","wierzba_II"},
            {"Wierzba II A Lustro","Wierzba_II_A_Lustro","wierzba_II_LUSTRO"},
            {"Wierzba II B","Wierzba_II_B","wierzba_II"},
            {"Wierzba II B Lustro","Wierzba_II_B_Lustro","wierzba_II_LUSTRO"},
            {"Wrzos A bez garażu","Wrzos_A_bez_garazu","wrzos"},
            {"Wrzos A bez garażu Lustro","Wrzos_A_bez_garazu_Lustro","wrzos_LUSTRO"},
            {"Wrzos A z garażem","Wrzos_A_z_garazem","wrzos"},
            {"Wrzos A z garażem Lustro","Wrzos_A_z_garazem_Lustro","wrzos_LUSTRO"},
            {"Wrzos B bez garażu","Wrzos_B_bez_garazu","wrzos"},
            {"Wrzos B z garażem","Wrzos_B_z_garazem","wrzos"},
            {"Wrzos C z garażem","Wrzos_C_z_garazem","wrzos"},
            {"Wrzos C z garażem Lustro","Wrzos_C_z_garazem_Lustro","wrzos_LUSTRO"},
            {"W sam raz B","W_sam_raz_B","w_sam_raz"},
            {"W sam raz B Lustro","W_sam_raz_B_Lustro","w_sam_raz_LUSTRO"},
            {"W sam raz D","W_sam_raz_D","w_sam_raz"},
            {"W sam raz D Lustro","W_sam_raz_D_Lustro","w_sam_raz_LUSTRO"},
            {"Zacisze 2 B","Zacisze_2_B","zacisze"},
            {"Zacisze 2 B Lustro","Zacisze_2_B_Lustro","zacisze_LUSTRO"},
            {"Zacisze A","Zacisze_A","zacisze"},
            {"Zacisze A Lustro","Zacisze_A_Lustro","zacisze_LUSTRO"},
            {"Zacisze B","Zacisze_B","zacisze"},
            {"Zacisze B Lustro","Zacisze_B_Lustro","zacisze_LUSTRO"},
            };

            // Must run before the list is filled and before Size is read, because LV_Projekty is
            // created and the client size is set inside InitializeComponent.
            InitializeComponent();

            this.Text = "Projekty typowe - HORYZONT";
            // Caps the window at its designer size; with the fixed dialog border this keeps the
            // window from growing.
            this.MaximumSize = this.Size;

            // lista projektów domów
            for (int _i = 0; _i < projekty.GetLength(0); _i++)
            {
                // Only column 0 goes into the list. Because the list sorts ascending, an item's
                // position can differ from its table row, which is why the path helpers look the
                // row up by text rather than by index.
                LV_Projekty.Items.Add(new ListViewItem(new string[] { projekty[_i, 0] }));
            }

            // utworzenie folderu projektów z pobranymi plikami - jeżeli go nie ma
            if (!Directory.Exists(Konfiguracja.SciezkaProjektowTypowychHoryzontProjekty))
            {
                // DownloadFile writes straight into these folders and fails when the target
                // directory is absent, so both are created up front; CreateDirectory also creates
                // any missing parent folders.
                Directory.CreateDirectory(Konfiguracja.SciezkaProjektowTypowychHoryzontProjekty);
            }
            //utworzenie folderu z wizualizacjami - jezeli go nie ma
            if (!Directory.Exists(Konfiguracja.SciezkaProjektowTypowychHoryzontWizualizacje))
            {
                Directory.CreateDirectory(Konfiguracja.SciezkaProjektowTypowychHoryzontWizualizacje);
            }
        }

        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            // The rectangle spans the whole panel, so the gradient is rebuilt from the current
            // size on every paint.
            Rectangle rect = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);

            // Vertical gradient running from a lighter blue-grey at the top edge to a darker one
            // at the bottom edge.
            Brush brush = new LinearGradientBrush(rect,
                        Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189),
                        LinearGradientMode.Vertical);

            e.Graphics.FillRectangle(brush, rect);
        }

        /// <summary>
        /// Forces a full repaint after a size change, so the gradient is redrawn to the new height
        /// instead of only the newly exposed strip being painted.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }

        private void LL_EMail_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the default mail handler with the link text as recipient and the program
                // name in square brackets as subject; any failure, such as no handler being
                // registered, is ignored.
                System.Diagnostics.Process.Start("mailto:" + (sender as LinkLabel).Text + "?subject=[" + Stale.NazwaProgramu + "]");
            }
            catch { }
        }

        private void LL_www_Click(object sender, EventArgs e)
        {
            // Hands the link text to the shell, which opens it with whatever handler is associated
            // with it.
            System.Diagnostics.Process.Start((sender as LinkLabel).Text);
        }

        private void LV_Projekty_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears the preview first, so a deselection or a failed load below leaves the box
            // empty rather than showing the previous project's picture.
            PB_Zdjecie.Image = null;

            // wczytaj zdjęcie
            if (LV_Projekty.SelectedIndices.Count == 1)
            {

                // Reached only with exactly one selected row, which the path helpers need because
                // they read SelectedIndices[0] directly.
                String sciezkaPliku = SciezkaWybranegoPlikuWizualizacja();

                try
                {
                    // Any failure in the HEAD request or the download is swallowed; execution then
                    // falls through and tries to show whatever local file exists.
                    try
                    {
                        String linkPliku = LinkWybranegoPlikuWizualizacja();

                        bool pobierz = false;
                        // Download when the file is missing, or when its local write time is older
                        // than the server's Last-Modified value. A server without a parsable
                        // header yields DateTime.MinValue, which no file time is below, so an
                        // existing copy is kept.
                        if (!File.Exists(sciezkaPliku))
                        {
                            pobierz = true;
                        }
                        else
                        {
                            if (File.GetLastWriteTime(sciezkaPliku) < GetLastModifyTime(linkPliku))
                            {
                                pobierz = true;
                            }
                        }

                        if (pobierz)
                        {
                            // The wait cursor appears only when a download actually happens; the
                            // finally block restores the default cursor whether the download
                            // succeeds or throws.
                            this.Cursor = Cursors.WaitCursor;
                            WebClient wc = new WebClient();
                            wc.DownloadFile(linkPliku, sciezkaPliku);
                        }

                    }
                    catch { }
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }

                // wczytaj obrazek
                try
                {
                    // The picture is copied into a new Bitmap because an Image made by FromStream
                    // needs its stream open for its whole life; the copy lets the stream be closed
                    // so the file stays free. If no file exists the open throws and the box stays
                    // empty.
                    FileStream fs = new FileStream(sciezkaPliku, FileMode.Open, FileAccess.Read);
                    using (Image obraz = Image.FromStream(fs))
                    {
                        PB_Zdjecie.Image = new Bitmap(obraz);
                    }
                    fs.Close();
                }
                catch { }
            }
        }

        /// <summary>
        /// Sends a HEAD request, so only headers travel, using the current user's default network
        /// credentials. When Last-Modified is missing, Get returns null, TryParse fails and
        /// DateTime.MinValue comes back. Network and HTTP errors are not caught here and reach the
        /// caller, whose catch then skips the download.
        /// </summary>
        public DateTime GetLastModifyTime(string url)
        {
            WebRequest request = WebRequest.Create(url);
            request.Credentials = CredentialCache.DefaultNetworkCredentials;
            request.Method = "HEAD";

            using (WebResponse response = request.GetResponse())
            {
                string rawLMT = response.Headers.Get("Last-Modified");
                DateTime lmt;
                if (DateTime.TryParse(rawLMT, out lmt))
                {
                    return lmt;
                }
                else
                {
                    return DateTime.MinValue;
                }
            }

        }

        /// <summary>
        /// Linear search over column 0 with ordinal string equality; returns the first matching
        /// row, or -1 when the name is not in the table.
        /// </summary>
        private int IndeksProjektu(string nazwaProjektu)
        {
            for (int i = 0; i < this.projekty.GetLength(0); i++)
            {
                if (this.projekty[i, 0] == nazwaProjektu)
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Maps the selected list item to its table row and builds the local picture path from
        /// column 2. For Amelka Lustro this is the configured picture folder followed by
        /// Amelka_Lustro.jpg. The folder setting is joined by plain concatenation, so it has to end
        /// with a directory separator.
        /// </summary>
        private string SciezkaWybranegoPlikuWizualizacja()
        {
            int indeks = LV_Projekty.SelectedIndices[0];
            string _nazwaProjektu = LV_Projekty.Items[indeks].Text;

            indeks = IndeksProjektu(_nazwaProjektu);

            string wynik = Konfiguracja.SciezkaProjektowTypowychHoryzontWizualizacje
                + projekty[indeks, 2] + ".jpg";
            return wynik;
        }

        /// <summary>
        /// Same row lookup as the local path but prefixed with the configured base URL, so the
        /// remote and local picture names always match and the freshness check compares the same
        /// file.
        /// </summary>
        private string LinkWybranegoPlikuWizualizacja()
        {
            int indeks = LV_Projekty.SelectedIndices[0];
            string _nazwaProjektu = LV_Projekty.Items[indeks].Text;

            indeks = IndeksProjektu(_nazwaProjektu);

            string wynik = Konfiguracja.LinkProjektowTypowychHoryzontWizualizacje
                + projekty[indeks, 2] + ".jpg";
            return wynik;
        }

        /// <summary>
        /// Builds the local project file path from column 1 plus Stale.RozszerzeniePliku; for
        /// Zacisze 2 B the base name is Zacisze_2_B, separate from the shared picture name zacisze.
        /// </summary>
        private string SciezkaWybranegoPlikuProjekt()
        {
            int indeks = LV_Projekty.SelectedIndices[0];
            string _nazwaProjektu = LV_Projekty.Items[indeks].Text;

            indeks = IndeksProjektu(_nazwaProjektu);

            string wynik = Konfiguracja.SciezkaProjektowTypowychHoryzontProjekty
                + projekty[indeks, 1] + Stale.RozszerzeniePliku;
            return wynik;
        }

        /// <summary>
        /// Remote counterpart of SciezkaWybranegoPlikuProjekt, built on the configured project base
        /// URL with the same base name and extension.
        /// </summary>
        private string LinkWybranegoPlikuProjekt()
        {
            int indeks = LV_Projekty.SelectedIndices[0];
            string _nazwaProjektu = LV_Projekty.Items[indeks].Text;

            indeks = IndeksProjektu(_nazwaProjektu);

            string wynik = Konfiguracja.LinkProjektowTypowychHoryzontProjekty
                + projekty[indeks, 1] + Stale.RozszerzeniePliku;
            return wynik;
        }

        /// <summary>
        /// Does nothing when no row is selected, so pressing Enter, which triggers this accept
        /// button, with an empty selection leaves the dialog open.
        /// </summary>
        private void B_OK_Click(object sender, EventArgs e)
        {
            // nazwa pliku
            if (LV_Projekty.SelectedIndices.Count == 1)
            {
                String sciezkaPliku = SciezkaWybranegoPlikuProjekt();

                try
                {
                    try
                    {
                        String linkPliku = LinkWybranegoPlikuProjekt();

                        // Same freshness rule as the preview: fetch when the file is missing or
                        // older than the server's Last-Modified time.
                        bool pobierz = false;
                        if (!File.Exists(sciezkaPliku))
                        {
                            pobierz = true;
                        }
                        else
                        {
                            if (File.GetLastWriteTime(sciezkaPliku) < GetLastModifyTime(linkPliku))
                            {
                                pobierz = true;
                            }
                        }

                        if (pobierz)
                        {
                            this.Cursor = Cursors.WaitCursor;
                            WebClient wc = new WebClient();
                            wc.DownloadFile(linkPliku, sciezkaPliku);
                        }

                    }
                    catch { }
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }


                // A failed download still lets this pass if an earlier copy exists, so a project
                // downloaded before can be opened without a connection; only when no local file
                // exists is the error shown on screen and the dialog left open.
                if (File.Exists(sciezkaPliku))
                {

                    // The result is set before Close so the caller sees OK, and
                    // nazwaWybranegoPliku carries the full local path back.
                    DialogResult = DialogResult.OK;
                    this.nazwaWybranegoPliku = sciezkaPliku;

                    Close();
                }
                else
                {
                    Loger.LogujEkran("Brak pliku z wybranym projektem typowym - sprawdź połączenie sieciowe i spróbuj ponownie", IstotnosciLogow.Blad);
                }

            }
        }

        #endregion

        #region Destruktor

        /// <summary>
        /// Disposes the components container, which owns the tooltip, before the base form releases
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Projektant formularza

        /// <summary>
        /// Builds every control. The list is single-select, full-row, sorted ascending and wired to
        /// the preview handler. B_OK is the accept button and B_Anuluj both the cancel button and a
        /// DialogResult.Cancel button, so Enter runs B_OK_Click and Escape closes the dialog as
        /// cancelled. The bottom panel is docked and wired to the gradient paint and resize
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzProjektyHoryzont));
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.LL_www = new System.Windows.Forms.LinkLabel();
            this.LL_EMail = new System.Windows.Forms.LinkLabel();
            this.LV_Projekty = new System.Windows.Forms.ListView();
            this.CH_Kod = new System.Windows.Forms.ColumnHeader();
            this.label6 = new System.Windows.Forms.Label();
            this.TT = new System.Windows.Forms.ToolTip(this.components);
            this.B_OK = new System.Windows.Forms.Button();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.PB_Logo = new System.Windows.Forms.PictureBox();
            this.PB_Zdjecie = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.P_OKanuluj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Zdjecie)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(121, 133);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Biuro Projektowe Sp. z o.o.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(118, 156);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(134, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "ul. Przykładowa 1/1";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(125, 182);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(121, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "tel. (000) 000 00 00";
            // 
            // LL_www
            // 
            this.LL_www.AutoSize = true;
            this.LL_www.Location = new System.Drawing.Point(109, 256);
            this.LL_www.Name = "LL_www";
            this.LL_www.Size = new System.Drawing.Size(153, 13);
            this.LL_www.TabIndex = 25;
            this.LL_www.TabStop = true;
            this.LL_www.Text = "www.projekty.example";
            this.LL_www.Click += new System.EventHandler(this.LL_www_Click);
            // 
            // LL_EMail
            // 
            this.LL_EMail.AutoSize = true;
            this.LL_EMail.Location = new System.Drawing.Point(105, 243);
            this.LL_EMail.Name = "LL_EMail";
            this.LL_EMail.Size = new System.Drawing.Size(161, 13);
            this.LL_EMail.TabIndex = 27;
            this.LL_EMail.TabStop = true;
            this.LL_EMail.Text = "biuro@projekty.example";
            this.LL_EMail.Click += new System.EventHandler(this.LL_EMail_Click);
            // 
            // LV_Projekty
            // 
            this.LV_Projekty.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CH_Kod});
            this.LV_Projekty.FullRowSelect = true;
            this.LV_Projekty.GridLines = true;
            this.LV_Projekty.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_Projekty.HideSelection = false;
            this.LV_Projekty.LabelWrap = false;
            this.LV_Projekty.Location = new System.Drawing.Point(12, 12);
            this.LV_Projekty.MultiSelect = false;
            this.LV_Projekty.Name = "LV_Projekty";
            this.LV_Projekty.Size = new System.Drawing.Size(214, 639);
            this.LV_Projekty.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.LV_Projekty.TabIndex = 0;
            this.LV_Projekty.UseCompatibleStateImageBehavior = false;
            this.LV_Projekty.View = System.Windows.Forms.View.Details;
            this.LV_Projekty.SelectedIndexChanged += new System.EventHandler(this.LV_Projekty_SelectedIndexChanged);
            // 
            // CH_Kod
            // 
            this.CH_Kod.Text = "Nazwa";
            this.CH_Kod.Width = 193;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(125, 195);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(121, 13);
            this.label6.TabIndex = 29;
            this.label6.Text = "fax (000) 000 00 01";
            // 
            // B_OK
            // 
            this.B_OK.Image = global::ALLARA.Properties.Resources.OK;
            this.B_OK.Location = new System.Drawing.Point(244, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 25);
            this.B_OK.TabIndex = 3;
            this.B_OK.Tag = "";
            this.B_OK.Text = "OK";
            this.B_OK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TT.SetToolTip(this.B_OK, "wczytaj wybrany projekt");
            this.B_OK.UseVisualStyleBackColor = true;
            this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 657);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(644, 37);
            this.P_OKanuluj.TabIndex = 6;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Anuluj.Image = global::ALLARA.Properties.Resources.anuluj;
            this.B_Anuluj.Location = new System.Drawing.Point(325, 6);
            this.B_Anuluj.Name = "B_Anuluj";
            this.B_Anuluj.Size = new System.Drawing.Size(75, 25);
            this.B_Anuluj.TabIndex = 4;
            this.B_Anuluj.TabStop = false;
            this.B_Anuluj.Tag = "";
            this.B_Anuluj.Text = "Anuluj";
            this.B_Anuluj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_Anuluj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_Anuluj.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(136, 169);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(99, 13);
            this.label9.TabIndex = 31;
            this.label9.Text = "00-000 Miasto";
            // 
            // PB_Logo
            // 
            this.PB_Logo.Image = global::ALLARA.Properties.Resources.logo_horyzont;
            this.PB_Logo.Location = new System.Drawing.Point(10, 12);
            this.PB_Logo.Name = "PB_Logo";
            this.PB_Logo.Size = new System.Drawing.Size(350, 69);
            this.PB_Logo.TabIndex = 7;
            this.PB_Logo.TabStop = false;
            // 
            // PB_Zdjecie
            // 
            this.PB_Zdjecie.Location = new System.Drawing.Point(232, 12);
            this.PB_Zdjecie.Name = "PB_Zdjecie";
            this.PB_Zdjecie.Size = new System.Drawing.Size(400, 258);
            this.PB_Zdjecie.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PB_Zdjecie.TabIndex = 1;
            this.PB_Zdjecie.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.PB_Logo);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.LL_www);
            this.panel1.Controls.Add(this.LL_EMail);
            this.panel1.Location = new System.Drawing.Point(247, 338);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(371, 282);
            this.panel1.TabIndex = 32;
            // 
            // FormularzProjektyHoryzont
            // 
            this.AcceptButton = this.B_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LemonChiffon;
            this.CancelButton = this.B_Anuluj;
            this.ClientSize = new System.Drawing.Size(644, 694);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.P_OKanuluj);
            this.Controls.Add(this.LV_Projekty);
            this.Controls.Add(this.PB_Zdjecie);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormularzProjektyHoryzont";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Projekty typowe - HORYZONT";
            this.P_OKanuluj.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PB_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Zdjecie)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
