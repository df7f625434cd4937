using System.Windows.Forms;

namespace ProfileManagerSE
{
    /// <summary>
    /// Klasa ekranu startowego wyświetlanego podczas wczytywania danych.
    /// </summary>
    public partial class Splash : Form
    {
        /// <summary>
        /// Konstruktor klasy ekranu startowego
        /// </summary>
        public Splash()
        {
            InitializeComponent();
        }
    }
}
