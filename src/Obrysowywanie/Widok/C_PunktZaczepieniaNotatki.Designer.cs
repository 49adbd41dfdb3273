namespace Obrysowywanie.Widok
{
    partial class C_PunktZaczepieniaNotatki
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; W przeciwnym wypadku, fałsz.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TT_Info = new System.Windows.Forms.ToolTip(this.components);
            this.CMS_OperacjePunktuZaczepieniaNotatki = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // TT_Info
            // 
            this.TT_Info.IsBalloon = true;
            // 
            // CMS_OperacjePunktuZaczepieniaNotatki
            // 
            this.CMS_OperacjePunktuZaczepieniaNotatki.Name = "CMS_OperacjePunktuZaczepieniaNotatki";
            this.CMS_OperacjePunktuZaczepieniaNotatki.Opening += new System.ComponentModel.CancelEventHandler(this.CMS_OpcjePunktuZaczepieniaNotatki_Opening);
            // 
            // C_PunktZaczepieniaNotatki
            // 
            this.BackColor = System.Drawing.SystemColors.Highlight;
            this.MinimumSize = new System.Drawing.Size(8, 8);
            this.Size = new System.Drawing.Size(8, 8);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.C_PunktZaczepienia_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.C_PunktZaczepienia_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.C_PunktZaczepienia_MouseUp);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip TT_Info;
        private System.Windows.Forms.ContextMenuStrip CMS_OperacjePunktuZaczepieniaNotatki;

    }
}
