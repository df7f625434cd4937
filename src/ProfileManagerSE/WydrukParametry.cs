using System.Windows.Forms;

namespace ProfileManagerSE
{
    /// <summary>
    /// Klasa okna wyboru sekcji drukowanych w wydruku profilu.
    /// </summary>
    public partial class WydrukParametry : Form
    {
        /// <summary>
        /// Konstruktor klasy okna parametrów wydruku
        /// </summary>
        public WydrukParametry()
        {
            InitializeComponent();
        }
    }
}
