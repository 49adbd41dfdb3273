/*
 * Shows messages to the user in one of two ways. Loguj appends an entry to the shared
 * communication list window and brings that window forward. LogujEkran shows a modal message box
 * instead. Both choose an icon from the severity level.
 */
namespace ALLARA
{
	using System.Windows.Forms;
	using System.Drawing;
	using ALLARA.Widok;

	internal static class Loger
    {
		private const string spacjePrzedGodzina = "   ";

		private const string kluczWaznejInformacji = "infoBubble.bmp";
		private const string kluczOstrzezenia = "warning.bmp";
		private const string kluczBledu = "Error.bmp";

		internal static void Loguj(string log, IstotnosciLogow istotnosc)
		{
			// Only errors get bold red text; Informacja matches no case and gets no image key.
			ListViewItem pozycja = new ListViewItem();
			pozycja.Text = log;
			switch (istotnosc)
			{
				case IstotnosciLogow.WaznaInformacja:
					pozycja.ImageKey = kluczWaznejInformacji;
					break;
				case IstotnosciLogow.Ostrzezenie:
					pozycja.ImageKey = kluczOstrzezenia;
					break;
				case IstotnosciLogow.Blad:
					pozycja.ImageKey = kluczBledu;
					pozycja.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
					pozycja.ForeColor = Color.Red;
					break;
			}

			// The list window is fetched through PobierzInstancje and shown each time, so a hidden
			// list reappears on every log.
			FormularzListaKomunikacyjna log_ = FormularzListaKomunikacyjna.PobierzInstancje();
			log_.Show();
			log_.BringToFront();
			log_.Loguj(pozycja);
		}

		internal static void LogujEkran(string log, IstotnosciLogow istotnosc)
		{
			// Any severity not matched below keeps MessageBoxIcon.None.
			MessageBoxIcon kategoria = MessageBoxIcon.None;
			if (istotnosc == IstotnosciLogow.Blad)
				kategoria = MessageBoxIcon.Hand;
			else if (istotnosc == IstotnosciLogow.Informacja)
				kategoria = MessageBoxIcon.None;
			else if (istotnosc == IstotnosciLogow.Ostrzezenie)
				kategoria = MessageBoxIcon.Exclamation;
			else if (istotnosc == IstotnosciLogow.WaznaInformacja)
				kategoria = MessageBoxIcon.Asterisk;

			MessageBox.Show(log, Stale.NazwaProgramu, MessageBoxButtons.OK, kategoria);
		}
    }
}
