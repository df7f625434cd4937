/*
 * Lets a dialog move users into and out of one profile, idProfilu, by editing the
 * ProfileUzytkownicy table of a DataSet1. The constructor points both binding sources at the
 * dataset the caller passes in, so every add or remove changes that object directly. After each
 * change, odswiezFiltry rebuilds both grid filters from ProfileUzytkownicy, and zmiany is set. If
 * the dialog is closed without OK after changes, the user is asked whether to keep them.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ProfileManagerSE 
{
    public partial class ZarzadzanieProfilem : Form
    {
        /// <summary>
        /// Load calls odswiezFiltry, which reads this field, so it must be set before the form is
        /// shown.
        /// </summary>
        public int idProfilu;
        public bool zmiany;
        public DataSet1 dataset;

        public ZarzadzanieProfilem(DataSet1 _dataset)
        {
            InitializeComponent();

            this.dataSet1 = _dataset;
            this.bsUsersInSystem.DataSource = _dataset;
            this.bsUzytkownicyProfilu.DataSource = _dataset;
        }

        private void ZarzadzanieProfilem_Load(object sender, EventArgs e)
        {
            this.polaczenie = new System.Data.SqlClient.SqlConnection(Ustawienia.pobierzConnString());
            if (this.polaczenie.State != ConnectionState.Open) this.polaczenie.Open();
            this.odswiezFiltry();
        }

        private void odswiezFiltry()
        {
            // Starting the list with 0 keeps the in-clause valid when the profile has no users;
            // profile users 3 and 7 give "id in (0,3,7)".
            var text = "0";

            foreach (var dataRow in this.dataSet1.ProfileUzytkownicy.Select("idProfilu = " + this.idProfilu))
            {
                text = text + "," + dataRow["idUzytkownika"];
            }

            this.bsUzytkownicyProfilu.Filter = "id in (" + text + ")";

            var text2 = "0";
            // The left grid hides a user who belongs to any profile, not only to this one.
            foreach (DataRow dataUzytkownicy in this.dataSet1.Uzytkownicy.Rows)
            {
                if (this.dataSet1.ProfileUzytkownicy.Select(
                        "idUzytkownika = " + dataUzytkownicy["id"]
                    ).Length > 0)
                {
                    text2 = text2 + "," + dataUzytkownicy["id"];
                }
            }

            this.bsUsersInSystem.Filter = "id not in (" + text2 + ")";
        }

        private void dataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Shades rows 0, 2, 4 and so on, in both grids.
            if (e.RowIndex % 2 == 0) e.CellStyle.BackColor = System.Drawing.Color.FromArgb(244, 246, 244);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            var currentRow = this.bsUzytkownicyProfilu.Current as DataRowView;

            if (currentRow != null)
            {
                var rows = this.dataSet1.ProfileUzytkownicy.Select(
                    "idProfilu = " + this.idProfilu + " and idUzytkownika = " + currentRow["id"]);

                if (rows.Length > 0)
                {
                    // Only the first matching link row is removed; refiltering then shows the user
                    // in the system grid again.
                    this.dataSet1.ProfileUzytkownicy.Rows.Remove(rows[0]);
                    this.odswiezFiltry();
                    this.zmiany = true;
                }
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            var currentRow = this.bsUsersInSystem.Current as DataRowView;

            if (currentRow != null)
            {
                // No duplicate check is made here, because the system grid's filter already hides
                // every user who is assigned to a profile.
                var dataRow = this.dataSet1.ProfileUzytkownicy.NewRow();
                dataRow["idProfilu"] = this.idProfilu;
                dataRow["idUzytkownika"] = Convert.ToInt32(currentRow["id"]);
                this.dataSet1.ProfileUzytkownicy.Rows.Add(dataRow);

                this.odswiezFiltry();
                this.zmiany = true;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.dataset = this.dataSet1;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        { }

        private void ZarzadzanieProfilem_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing with OK, or with no changes made, skips the prompt.
            if (this.DialogResult != DialogResult.OK && this.zmiany)
            {
                if (System.Windows.Forms.MessageBox.Show("Czy chcesz zapisać zmiany w profilu?",
                        this.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Answering Yes closes the dialog as OK, so the caller saves the edits; No
                    // closes it as cancelled, and the caller drops them.
                    this.DialogResult = DialogResult.OK;
                }
            }
        }
    }
}
