using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALLARA.Widok
{
	public partial class FormularzIdOpisuZmiany : Form
	{
		public FormularzIdOpisuZmiany()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			// Caps the dialog at its designed size.
			this.MaximumSize=this.Size;				//SIZE
			
			this.Text = Stale.NazwaProgramu + " - identyfikator opisu / zmiany";

		}
		
		/// <summary>
		/// The gradient spans the whole panel, top to bottom.
		/// </summary>
		void P_OKanuluj_Paint(object sender, PaintEventArgs e)
		{
			Rectangle r = new Rectangle(0,0,((Panel)sender).Width,((Panel)sender).Height);
			//Ustawiamy pedzel, ktorym namalujemy grafike
			System.Drawing.Brush brush=new System.Drawing.Drawing2D.LinearGradientBrush
				(r, System.Drawing.Color.FromArgb(223, 230, 235),
					System.Drawing.Color.FromArgb(150, 173, 189),
				System.Drawing.Drawing2D.LinearGradientMode.Vertical);
			
			// Wypelniamy obszar naszym pedzlem
			e.Graphics.FillRectangle(brush, r);
		}
		
		/// <summary>
		/// Makes the gradient repaint across the new panel size.
		/// </summary>
		void P_OKanuluj_Resize(object sender, EventArgs e)
		{
			((Panel)sender).Invalidate();
		}
	}
}
