using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ProfileManagerSE
{
    /// <summary>
    /// Klasa okna logowania do programu.
    /// </summary>
    public partial class Logowanie : Form
    {
        /// <summary>
        /// Konstruktor klasy okna logowania
        /// </summary>
        public Logowanie()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Metoda obsługi przycisku Ok
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KeyOkButton_Click(object sender, EventArgs e)
        {
            // Serwer i baza pochodzą z ustawień programu, a użytkownik i hasło z okna logowania.
            SqlConnectionStringBuilder ustawienia = new SqlConnectionStringBuilder(Ustawienia.pobierzConnString());
            if (Ustawienia.sprawdzPolaczenieZBaza(ustawienia.DataSource, ustawienia.InitialCatalog, tb_Login.Text, tb_Haslo.Text, false, false))
                this.DialogResult = DialogResult.OK;
            else
                MessageBox.Show("Nie udało się zalogować. Sprawdź nazwę użytkownika i hasło.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }
    }
}
