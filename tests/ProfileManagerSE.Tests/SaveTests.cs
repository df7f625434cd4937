/*
 * Covers the toolbar save and refresh, printing a profile to a text file, and copying saved grid
 * layouts between users. Save writes the changed tables of the form's DataSet1 and mends stored
 * names in several tables. The tests check the saved links, the rewritten names, a table that
 * fails on its own, and a failing name update that undoes the others. The isDirty field, set and
 * read through Ui.Set and Ui.Get, marks unsaved changes and decides whether a refresh asks first.
 * Tests that change the schema or the name rows restore them in finally blocks, so the next test
 * finds the same database.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ProfileManagerSE.Tests
{
    /// <summary>Saving, refreshing, printing and copying saved grid layouts.</summary>
    public class SaveTests
    {
        private static int Profile(string nazwa)
        {
            // Adds a profile with only isUprawnienia set and returns its new Id from
            // SCOPE_IDENTITY.
            return (int)Ui.Sql("INSERT INTO Profile (Nazwa, isUprawnienia) VALUES (@p0, 1); SELECT Id FROM Profile WHERE Id = SCOPE_IDENTITY()", nazwa);
        }

        private static void ResetNames()
        {
            // Puts row 1 of both name tables back to its starting text, with outer spaces on the
            // first, because a save rewrites these names; it runs before saving and again in a
            // finally block.
            Ui.Sql("UPDATE dbo.OperatorDefinicja SET Nazwa = ' kawa ziarnista ' WHERE AutoIndeks = 1; UPDATE dbo.NazwyId SET Nazwa = 'złoty polski' WHERE AutoIndeks = 1");
        }

        [Fact]
        public void SaveWritesTheLinksAndMendsTheNamesInOneTransaction()
        {
            Ui.ResetData();
            ResetNames();
            int id = Profile("Kasa");
            Ui.Run(() =>
            {
                Form1 form = Ui.OpenMainWindow();
                DataSet1 d = Ui.Data(form);
                // The rows go straight into the DataSet and isDirty is set by hand, so the save
                // runs as it would after edits in the window.
                d.ProfileSlowniki.Rows.Add(id, 2);
                d.UzytkownicyKasy.Rows.Add(3, 1);
                Ui.Set(form, "isDirty", true);
                Ui.Click(form, "toolStripZapisz");
                // A save that succeeds clears the unsaved-changes flag.
                Assert.False((bool)Ui.Get(form, "isDirty"));
            }, Ui.Press("OK"));
            Assert.Equal(2, Ui.Sql("SELECT Id_Zasob FROM ProfileSlowniki WHERE Id_Profil = @p0", id));
            Assert.Equal(1, Ui.Sql("SELECT IDKasy FROM UzytkownicyKasy WHERE IDUzytkownika = 3"));
            // The expected names are the save's mended forms: row 1 also loses its outer spaces,
            // and row 4 of OperatorDefinicja keeps its text.
            Assert.Equal("kawa zIarnIsta", Ui.Sql("SELECT Nazwa FROM dbo.OperatorDefinicja WHERE AutoIndeks = 1"));
            Assert.Equal("magazyn głÓwny", Ui.Sql("SELECT Nazwa FROM dbo.OperatorDefinicja WHERE AutoIndeks = 2"));
            Assert.Equal("bez zmian", Ui.Sql("SELECT Nazwa FROM dbo.OperatorDefinicja WHERE AutoIndeks = 4"));
            Assert.Equal("jan nowIckI", Ui.Sql("SELECT Nazwa FROM dbo.Kontrahent WHERE AutoIndeks = 1"));
            Assert.Equal("złoty polskI", Ui.Sql("SELECT Nazwa FROM dbo.NazwyId WHERE AutoIndeks = 1"));
        }

        [Fact]
        public void ATableThatCannotBeSavedIsReportedAndKeepsTheChangesUnsaved()
        {
            Ui.ResetData();
            bool dirty = false;
            Ui.Run(() =>
            {
                Form1 form = Ui.OpenMainWindow();
                DataSet1 d = Ui.Data(form);
                // A link with no profile is refused by the database; the tables after it are saved.
                d.ProfileSlowniki.Rows.Add(null, 2);
                d.UzytkownicyKasy.Rows.Add(3, 1);
                Ui.Set(form, "isDirty", true);
                Ui.Click(form, "toolStripZapisz");
                // Read while the window is still open: after the failed table, isDirty stays true,
                // so the changes still count as unsaved.
                dirty = (bool)Ui.Get(form, "isDirty");
            }, Ui.Press("OK"));
            Assert.StartsWith("Wystąpił błąd operacji: ", Ui.Seen[0]);
            Assert.True(dirty);
            Assert.Equal(1, Ui.Sql("SELECT IDKasy FROM UzytkownicyKasy WHERE IDUzytkownika = 3"));
        }

        [Fact]
        public void AFailingNameUpdateRollsBackTheOthersWithAMessage()
        {
            Ui.ResetData();
            ResetNames();
            // The last step trims this name into the one of the second row, which a unique index
            // refuses.
            Ui.Sql("UPDATE dbo.NazwyId SET Nazwa = ' złoty polski' WHERE AutoIndeks = 1; INSERT INTO dbo.NazwyId (AutoIndeks, Nazwa, PODMIOTId) VALUES (2, 'złoty polski', 1); " +
                "CREATE UNIQUE INDEX NazwyId_Nazwa ON dbo.NazwyId (Nazwa)");
            // The finally block removes the index and the extra row even if the window run throws,
            // so later tests never meet the unique index.
            try
            {
                Ui.Run(() =>
                {
                    Form1 form = Ui.OpenMainWindow();
                    Ui.Click(form, "toolStripZapisz");
                }, Ui.Press("OK"), Ui.Press("OK"));
            }
            finally
            {
                Ui.Sql("DROP INDEX NazwyId_Nazwa ON dbo.NazwyId; DELETE FROM dbo.NazwyId WHERE AutoIndeks = 2");
                ResetNames();
            }
            Assert.StartsWith("Operacja została anulowana - wystąpił błąd.", Ui.Seen[0]);
            Assert.Equal(" kawa ziarnista ", Ui.Sql("SELECT Nazwa FROM dbo.OperatorDefinicja WHERE AutoIndeks = 1"));
        }

        [Fact]
        public void RefreshAsksOnlyWhenThereAreUnsavedChanges()
        {
            Ui.ResetData();
            int id = Profile("Kasa");
            int[] rows = new int[3];
            Ui.Run(() =>
            {
                Form1 form = Ui.OpenMainWindow();
                DataSet1 d = Ui.Data(form);
                d.ProfileSlowniki.Rows.Add(id, 2);
                Ui.Set(form, "isDirty", true);
                // With isDirty set, the refresh asks first: No keeps the unsaved row, giving a
                // count of 1, and the second refresh, answered Yes, reloads and drops it, giving
                // 0.
                Ui.Click(form, "toolStripOdswiez");
                rows[0] = d.ProfileSlowniki.Rows.Count;
                Ui.Click(form, "toolStripOdswiez");
                rows[1] = d.ProfileSlowniki.Rows.Count;
                // A row written straight to the database, with isDirty cleared, lets the refresh
                // run without asking and load that row, giving 1.
                Ui.Sql("INSERT INTO ProfileSlowniki (Id_Profil, Id_Zasob) VALUES (@p0, 1)", id);
                Ui.Set(form, "isDirty", false);
                Ui.Click(form, "toolStripOdswiez");
                rows[2] = d.ProfileSlowniki.Rows.Count;
            }, Ui.Press("No"), Ui.Press("Yes"), Ui.Press("OK"), Ui.Press("OK"));
            Assert.Equal("Czy na pewno chcesz odświeżyć dane?", Ui.Seen[0]);
            Assert.Equal(new[] { 1, 0, 1 }, rows);
        }

        [Fact]
        public void PrintWritesTheChosenSections()
        {
            Ui.ResetData();
            int id = Profile("Kasa");
            Ui.Sql("INSERT INTO ProfileUprawnienia (Id_Profil, Id_Zasob, Zakres) VALUES (@p0, 1, 'Magazyn'); INSERT INTO ProfileUprawnienia (Id_Profil, Zakres, Zasob) VALUES (@p0, 'Kasa', 'Szuflada kasowa')", id);
            Ui.Sql("INSERT INTO ProfileZestawienia (Id_Profil, Id_Zasob) VALUES (@p0, 3); INSERT INTO ProfileTransformacje (Id_Profil, Id_Zasob) VALUES (@p0, 2)", id);
            // A temp folder of its own, emptied first, so the file read below can only be the one
            // this print wrote.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "pm-wydruki")).FullName;
            foreach (string f in Directory.GetFiles(folder)) File.Delete(f);
            string[] files = new string[2];
            Ui.Run(() =>
            {
                Form1 form = Ui.OpenMainWindow();
                ((SaveFileDialog)Ui.Get(form, "printSaveDialog")).InitialDirectory = folder;
                ((BindingSource)Ui.Get(form, "bindingSourceProfile")).Position = 0;
                Ui.Click(form, "linkDrukuj");
                files[0] = File.ReadAllText(Path.Combine(folder, "Kasa.txt"));
                // Deleting the first file means the second read can succeed only if the second
                // print wrote the file again.
                File.Delete(Path.Combine(folder, "Kasa.txt"));
                Ui.Click(form, "linkDrukuj");
                files[1] = File.ReadAllText(Path.Combine(folder, "Kasa.txt"));
            }, Ui.Press("Save"), Ui.Press("Ok"), Ui.Press("OK"),
                Ui.Press("Save"), Ui.Fill<WydrukParametry>(p => { p.check_Uprawnienia.Checked = false; p.check_Transformacje.Checked = false; }, "Ok"), Ui.Press("OK"));
            string sep = new string('-', 77);
            // Each section is a bracketed header, its entries and a line of 77 dashes. The scope
            // line joins both Zakres values, each followed by a semicolon. Resource ids 3 and 2
            // print as the names of those seeded rows, and the text ends with a line break.
            Assert.Equal(string.Join(Environment.NewLine, "[Nazwa profilu]", "Kasa", sep, "[Zakres uprawnień]", "Magazyn;Kasa;", sep,
                "[Inne zasoby profilu]", sep, "Szuflada kasowa", sep, "[Zestawienia udostępnione w profilu]", sep, "Stany magazynowe", sep,
                "[Słowniki dostępne dla profilu]", sep, sep, "[Transformacje udostępnione w profilu]", sep, "Faktura do korekty", sep, ""), files[0]);
            // Clearing Uprawnienia drops only the other-resources section and keeps the scope
            // line; clearing Transformacje drops its section; the empty Slowniki section is still
            // written.
            Assert.Equal(string.Join(Environment.NewLine, "[Nazwa profilu]", "Kasa", sep, "[Zakres uprawnień]", "Magazyn;Kasa;", sep,
                "[Zestawienia udostępnione w profilu]", sep, "Stany magazynowe", sep, "[Słowniki dostępne dla profilu]", sep, sep, ""), files[1]);
            Assert.Equal("Plik Kasa.txt został zapisany", Ui.Seen[2]);
        }

        [Fact]
        public void GridLayoutsAreCopiedFromTheChosenUserToTheSelectedUsers()
        {
            Ui.ResetData();
            // User 2 owns two layouts, one with Rules, and user 3 owns an old Dokumenty layout
            // that the copy must replace.
            Ui.Sql("INSERT INTO Gridy (FormName, IDUser, RowName, Width, SortOrder, Rules) VALUES ('Dokumenty', 2, 'dgvDokumenty', @p0, 1, 'nowe'); " +
                "INSERT INTO Gridy (FormName, IDUser, RowName, Width, SortOrder) VALUES ('Kontrahenci', 2, 'dgvKontrahenci', @p0, 2); " +
                "INSERT INTO Gridy (FormName, IDUser, RowName, SortOrder) VALUES ('Dokumenty', 3, 'stary', 9)", new byte[] { 100, 0 });
            string[] shown = null;
            Ui.Run(() =>
            {
                Form1 form = Ui.OpenMainWindow();
                ((TabControl)Ui.Get(form, "tabMain")).SelectedTab = (TabPage)Ui.Get(form, "tabGrid");
                // With nothing chosen on either side, the first copy click only shows the warning
                // that Ui.Seen[0] holds.
                Ui.Grid(form, "dgvLayouts").ClearSelection();
                Ui.Click(form, "btnKopiujUklady");
                ((ComboBox)Ui.Get(form, "profileSelector")).SelectedValue = 2;
                // Choosing user 2 lists that user's two layouts as user/form pairs, sorted so the
                // order does not matter.
                shown = Ui.Grid(form, "dgvLayouts").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "/" + r.Cells[1].Value).OrderBy(s => s).ToArray();
                Ui.Select(Ui.Grid(form, "dgvLayouts"), "dgvLayoutsFormName", "Dokumenty");
                // For targets 3 and 4 the copy replaces user 3's Dokumenty row and adds one for
                // user 4, and the save writes both.
                Ui.Select(Ui.Grid(form, "dgvLayoutTargets"), "dgvLayoutTargetsId", 3, 4);
                Ui.Click(form, "btnKopiujUklady");
                Ui.Click(form, "toolStripZapisz");
            }, Ui.Press("OK"), Ui.Press("OK"), Ui.Press("OK"));
            Assert.Equal("Nie należy żadna pozycji w tabeli ani na lewym oknie.", Ui.Seen[0]);
            Assert.Equal("Operacja została zakończona.", Ui.Seen[1]);
            Assert.Equal(new[] { "Jan Kowalski/Dokumenty", "Jan Kowalski/Kontrahenci" }, shown);
            foreach (int user in new[] { 3, 4 })
            {
                Assert.Equal("dgvDokumenty|nowe|1", Ui.Sql("SELECT RowName + '|' + Rules + '|' + CAST(SortOrder AS varchar(10)) FROM Gridy WHERE FormName = 'Dokumenty' AND IDUser = @p0", user));
                Assert.Equal(new byte[] { 100, 0 }, Ui.Sql("SELECT Width FROM Gridy WHERE FormName = 'Dokumenty' AND IDUser = @p0", user));
            }
            // Three seeded rows, with one replaced and one added, make 4.
            Assert.Equal(4, Convert.ToInt32(Ui.Sql("SELECT COUNT(*) FROM Gridy")));
        }

        [Fact]
        public void GridLayoutsAreLoadedCopiedAndSavedOnADatabaseWithoutRules()
        {
            Ui.ResetData();
            // Checks load, copy and save on a table without the Rules column; the finally block
            // adds the column back for the other tests.
            Ui.Sql("ALTER TABLE Gridy DROP COLUMN Rules");
            try
            {
                Ui.Sql("INSERT INTO Gridy (FormName, IDUser, RowName, Width, SortOrder) VALUES ('Dokumenty', 2, 'dgvDokumenty', @p0, 1); " +
                    "INSERT INTO Gridy (FormName, IDUser, RowName, SortOrder) VALUES ('Dokumenty', 3, 'stary', 9)", new byte[] { 100, 0 });
                int loaded = 0;
                Ui.Run(() =>
                {
                    Form1 form = Ui.OpenMainWindow();
                    loaded = Ui.Data(form).Gridy.Rows.Count;
                    ((TabControl)Ui.Get(form, "tabMain")).SelectedTab = (TabPage)Ui.Get(form, "tabGrid");
                    ((ComboBox)Ui.Get(form, "profileSelector")).SelectedValue = 2;
                    Ui.Select(Ui.Grid(form, "dgvLayouts"), "dgvLayoutsFormName", "Dokumenty");
                    Ui.Select(Ui.Grid(form, "dgvLayoutTargets"), "dgvLayoutTargetsId", 3, 4);
                    Ui.Click(form, "btnKopiujUklady");
                    Ui.Click(form, "toolStripZapisz");
                }, Ui.Press("OK"), Ui.Press("OK"));
                // Both seeded rows load even though the table has no Rules column.
                Assert.Equal(2, loaded);
                Assert.Equal("Operacja została zakończona.", Ui.Seen[0]);
                foreach (int user in new[] { 3, 4 })
                    Assert.Equal("dgvDokumenty|1", Ui.Sql("SELECT RowName + '|' + CAST(SortOrder AS varchar(10)) FROM Gridy WHERE FormName = 'Dokumenty' AND IDUser = @p0", user));
                // Two seeded rows, with user 3's replaced and user 4's added, make 3.
                Assert.Equal(3, Convert.ToInt32(Ui.Sql("SELECT COUNT(*) FROM Gridy")));
            }
            finally
            {
                Ui.Sql("ALTER TABLE Gridy ADD Rules varchar(8000) NULL");
            }
        }
    }
}
