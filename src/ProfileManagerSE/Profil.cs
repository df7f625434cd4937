using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ProfileManagerSE
{
    /// <summary>
    /// Klasa okna dodawania i edycji profilu.
    /// </summary>
    public partial class Profil : Form
    {
        /// <summary>
        /// Konstruktor klasy okna profilu
        /// </summary>
        public Profil()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Metoda obsługi formatki; wczytuje listę użytkowników systemu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Profil_Load(object sender, EventArgs e)
        {
            DataTable uzytkownicy = new DataTable();
            using (SqlConnection polaczenie = new SqlConnection(Ustawienia.pobierzConnString()))
            using (SqlDataAdapter adapter = new SqlDataAdapter("SELECT Id, Nazwa FROM [CDN].Uzytkownicy ORDER BY Nazwa", polaczenie))
            {
                adapter.Fill(uzytkownicy);
            }
            userComboBox.DataSource = uzytkownicy;
        }

        /// <summary>
        /// Metoda obsługi zmiany opcji "Utwórz na podstawie użytkownika"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_UtwNaPodst_CheckedChanged(object sender, EventArgs e)
        {
            // Użytkownika można wybrać tylko przy tworzeniu profilu na jego podstawie.
            userComboBox.Enabled = cb_UtwNaPodst.Checked;
        }
    }
}
