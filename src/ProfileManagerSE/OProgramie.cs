using System.Reflection;
using System.Windows.Forms;

namespace ProfileManagerSE
{
    /// <summary>
    /// Klasa okna informacji o programie.
    /// </summary>
    public partial class OProgramie : Form
    {
        /// <summary>
        /// Konstruktor klasy okna informacji o programie; dane pochodzą z atrybutów podzespołu.
        /// </summary>
        public OProgramie()
        {
            InitializeComponent();

            Assembly podzespol = Assembly.GetExecutingAssembly();
            lblProdukt.Text = podzespol.GetCustomAttribute<AssemblyProductAttribute>().Product;
            lblWersja.Text = "Wersja " + podzespol.GetName().Version.ToString();
            lblFirma.Text = podzespol.GetCustomAttribute<AssemblyCompanyAttribute>().Company;
            lblPrawa.Text = "Copyright © " + podzespol.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright;
        }
    }
}
