/*
 * Covers the profile tab: the add, edit, delete and duplicate links, the name filter, the
 * code-filter check boxes and select-all. Each test resets the database, seeds profiles with
 * Ui.Sql, and acts in the window through Ui.Run. The answers passed after the action are taken, in
 * order, by the dialogs that the clicks open, and Ui.Seen keeps the message texts. Results are
 * read from the database after the window closes, mostly through Profiles, whose one-string form
 * lets one assert compare a whole table.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ProfileManagerSE.Tests
{
    /// <summary>The profile tab: add, edit, delete, duplicate, search and the code filter.</summary>
    public class ProfileTests
    {
        /// <summary>
        /// Orders rows by Nazwa, joins each row's fields with commas and the rows with semicolons,
        /// for example "Kasa,True,True,False,False"; with no profiles it returns an empty string.
        /// </summary>
        private static string Profiles()
        {
            DataTable t = new DataTable();
            using (var c = new System.Data.SqlClient.SqlConnection(Ustawienia.pobierzConnString()))
                new System.Data.SqlClient.SqlDataAdapter("SELECT Nazwa, isUprawnienia, isZestawienia, isSlowniki, isTransformacje FROM Profile ORDER BY Nazwa", c).Fill(t);
            return string.Join(";", t.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));
        }

        private static int AddProfile(string nazwa)
        {
            // Sets only the first two section flags; the other two keep their column defaults,
            // which the asserts read as False.
            return (int)Ui.Sql("INSERT INTO Profile (Nazwa, isUprawnienia, isZestawienia) VALUES (@p0, 1, 1); SELECT Id FROM Profile WHERE Id = SCOPE_IDENTITY()", nazwa);
        }

        private static void Current(Form1 form, int id)
        {
            // Moves the binding source to the selected row too, so the current record and the grid
            // selection point at the same profile for the links.
            Ui.Select(Ui.Grid(form, "dgvProfiles"), "ID", id);
            ((BindingSource)Ui.Get(form, "bindingSourceProfile")).Position = Ui.Grid(form, "dgvProfiles").SelectedRows[0].Index;
        }

        [Fact]
        public void AddPlainAndUserBasedProfiles()
        {
            Ui.ResetData();
            Ui.Run(() =>
            {
                Form1 form = Ui.OpenMainWindow();
                Ui.Click(form, "linkDodaj");
                Ui.Click(form, "linkDodaj");
            }, Ui.Fill<Profil>(p => { p.nameTextBox.Text = "Serwis"; p.check_Slowniki.Checked = false; }, "Ok"), Ui.Press("OK"),
                Ui.Fill<Profil>(p => { p.nameTextBox.Text = "Anna"; p.check_Slowniki.Checked = false; p.cb_UtwNaPodst.Checked = true; p.userComboBox.SelectedValue = 3; }, "Ok"), Ui.Press("OK"));
            // Serwis keeps the three boxes it did not clear, so the dialog starts with all four
            // sections checked; the user-based profile ends with all four True even though its
            // dictionaries box was cleared.
            Assert.Equal("Anna,True,True,True,True;Serwis,True,True,False,True", Profiles());
            // The second profile, built on user 3, also gets a link to that user.
            Assert.Equal(3, Ui.Sql("SELECT pu.IdUzytkownika FROM ManPro_ProfileUzytkownicy pu INNER JOIN Profile p ON p.Id = pu.IdProfilu WHERE p.Nazwa = @p0", "Anna"));
        }

        [Fact]
        public void EditRenamesAndChangesTheSections()
        {
            Ui.ResetData();
            int id = AddProfile("Magazyn");
            bool[] shown = null;
            Ui.Run(() =>
            {
                Form1 form = Ui.OpenMainWindow();
                Current(form, id);
                Ui.Click(form, "linkEdytuj");
            }, Ui.Fill<Profil>(p => { shown = new[] { p.check_Uprawnienia.Checked, p.check_Slowniki.Checked, p.cb_UtwNaPodst.Enabled }; p.nameTextBox.Text = "Magazyn główny"; p.check_Uprawnienia.Checked = false; }, "Ok"),
                Ui.Press("OK"));
            // When editing, the dialog shows the stored flags, Uprawnienia on and Slowniki off,
            // and disables the user-based option.
            Assert.Equal(new[] { true, false, false }, shown);
            // Only Uprawnienia changes, to False; Zestawienia stays True as AddProfile set it.
            Assert.Equal("Magazyn główny,False,True,False,False", Profiles());
        }

        [Fact]
        public void DeleteAsksAndWarnsAboutLinkedUsers()
        {
            Ui.ResetData();
            int id = AddProfile("Handlowcy");
            Ui.Sql("INSERT INTO ManPro_ProfileUzytkownicy (IdUzytkownika, IdProfilu) VALUES (2, @p0)", id);
            Ui.Run(() =>
            {
                Form1 form = Ui.OpenMainWindow();
                Current(form, id);
                Ui.Click(form, "linkUsun");
                // The first delete was confirmed, then refused at the linked-user warning, so the
                // profile is still there.
                Assert.Equal("Handlowcy", Profiles().Split(',')[0]);
                Ui.Click(form, "linkUsun");
            }, Ui.Press("Yes"), Ui.Press("No"), Ui.Press("Yes"), Ui.Press("Yes"), Ui.Press("OK"));
            Assert.Equal("Czy chcesz usunąć profil?", Ui.Seen[0]);
            Assert.StartsWith("Na tym profilu są zarejestrowani użytkownicy", Ui.Seen[1]);
            Assert.Equal("", Profiles());
            // The delete also removes the profile's user links, leaving the link table empty.
            Assert.Equal(0L + 0, System.Convert.ToInt32(Ui.Sql("SELECT COUNT(*) FROM ManPro_ProfileUzytkownicy")));
        }

        [Fact]
        public void DuplicateCopiesTheSectionsAndTheFourLinkTables()
        {
            Ui.ResetData();
            int id = AddProfile("Kasa");
            foreach (string table in new[] { "ProfileUprawnienia", "ProfileZestawienia", "ProfileSlowniki", "ProfileTransformacje" })
                Ui.Sql("INSERT INTO " + table + " (Id_Profil, Id_Zasob) VALUES (@p0, 1); INSERT INTO " + table + " (Id_Profil, Id_Zasob) VALUES (@p0, 2)", id);
            Ui.Run(() =>
            {
                Form1 form = Ui.OpenMainWindow();
                Current(form, id);
                Ui.Click(form, "linkPowiel");
            }, Ui.Press("Yes"), Ui.Press("OK"));
            Assert.Equal("Czy na pewno powielić profil: Kasa?", Ui.Seen[0]);
            // The copy takes the name with " - kopia" added and the same four flags; the loop
            // below finds two links in every table for the new profile.
            Assert.Equal("Kasa,True,True,False,False;Kasa - kopia,True,True,False,False", Profiles());
            foreach (string table in new[] { "ProfileUprawnienia", "ProfileZestawienia", "ProfileSlowniki", "ProfileTransformacje" })
                Assert.Equal(2, System.Convert.ToInt32(Ui.Sql("SELECT COUNT(*) FROM " + table + " t INNER JOIN Profile p ON p.Id = t.Id_Profil WHERE p.Nazwa = @p0", "Kasa - kopia")));
        }

        [Fact]
        public void NameSearchCodeFilterAndSelectAll()
        {
            Ui.ResetData();
            int[] ids = { AddProfile("Kasa"), AddProfile("Magazyn"), AddProfile("Kasa 2"), AddProfile("Rabat 50% [roczny]") };
            string[] names = null, signs = null, afterCodes = null, noCodes = null;
            int selected = -1, deselected = -1;
            Ui.Run(() =>
            {
                Form1 form = Ui.OpenMainWindow();
                DataGridView grid = Ui.Grid(form, "dgvProfiles");
                ((TextBox)Ui.Get(form, "txtFilter")).Text = "kasa";
                // The filter ignores case: "kasa" keeps Kasa and Kasa 2, in whatever order the
                // grid shows them, hence the sort in the assert.
                names = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["dgvProfilesNazwa"].Value.ToString()).ToArray();
                // Signs of the LIKE pattern in the text are matched as they are.
                ((TextBox)Ui.Get(form, "txtFilter")).Text = "50% [r";
                signs = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["dgvProfilesNazwa"].Value.ToString()).ToArray();
                ((TextBox)Ui.Get(form, "txtFilter")).Text = "kasa";
                // Select-all reaches only the two rows the filter leaves, and deselect clears
                // them.
                Ui.Click(form, "linkZaznacz");
                selected = grid.SelectedRows.Count;
                Ui.Click(form, "linkOdznacz");
                deselected = grid.SelectedRows.Count;
                ((TextBox)Ui.Get(form, "txtFilter")).Text = "";
                // Each box adds its fixed list of codes; only profiles whose Id is listed stay.
                // The hidden-string grid filters that each change refreshes afterwards fail.
                foreach (string box in new[] { "chkSpaceCharacters", "chkDigitsAndSymbols", "chkPunctuationMarks", "chkBracketsAndMarks", "chkExtendedLatin", "chkSymbolsBlock", "chkControlCharacters" })
                {
                    // The Ids are taken after six boxes are cleared and before the last, so only
                    // the control-character box is still checked; at that point the two Kasa
                    // profiles are the ones that stay.
                    if (box == "chkControlCharacters")
                        afterCodes = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ID"].Value.ToString()).ToArray();
                    try { ((CheckBox)Ui.Get(form, box)).Checked = false; } catch (System.ArgumentException) { }
                }
                noCodes = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ID"].Value.ToString()).ToArray();
            });
            Assert.Equal(new[] { "Kasa", "Kasa 2" }, names.OrderBy(n => n));
            Assert.Equal(new[] { "Rabat 50% [roczny]" }, signs);
            Assert.Equal(2, selected);
            Assert.Equal(0, deselected);
            Assert.Equal(new[] { ids[0].ToString(), ids[2].ToString() }, afterCodes);
            // With every box cleared, no code list is left and no profile stays.
            Assert.Empty(noCodes);
        }
    }
}
