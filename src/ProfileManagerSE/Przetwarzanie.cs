using System.Windows.Forms;

namespace ProfileManagerSE
{
    /// <summary>
    /// Klasa okna informującego o trwającym przetwarzaniu danych.
    /// </summary>
    public partial class Przetwarzanie : Form
    {
        /// <summary>
        /// Konstruktor klasy okna przetwarzania
        /// </summary>
        public Przetwarzanie()
        {
            InitializeComponent();
        }
    }
}
