/*
 * Checks the per-profile panel of the profile tab. Each category page there has a grid of items
 * linked to the selected profiles, a grid of items still available, a search box for each grid,
 * and four buttons that move links. Setup gives every link table the same shape: profile A owns
 * items 1 and 2 and profile B owns only item 1, so item 1 is shared and item 2 is split. Each
 * category check opens a fresh window on that page, selects profiles in dgvProfiles and reads the
 * grids back by their IdL cells.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ProfileManagerSE.Tests
{
    /// <summary>The per-profile panel and the tabs.</summary>
    public class PanelTests
    {
        // Per category: the page, the assigned and available grids, their search boxes, the link table.
        private static readonly string[][] Categories =
        {
            new[] { "tabCatUprawnienia", "PermissionGrid", "PermissionDetailGrid", "PermissionSearchBox", "PermissionDetailSearchBox", "ProfileUprawnienia" },
            new[] { "tabCatZestawienia", "ReportGrid", "ReportDetailGrid", "ReportSearchBox", "ReportDetailSearchBox", "ProfileZestawienia" },
            new[] { "tabCatSlowniki", "DictionaryGrid", "DictionaryDetailGrid", "DictionarySearchBox", "DictionaryDetailSearchBox", "ProfileSlowniki" },
            new[] { "tabCatTransformacje", "TransformGrid", "TransformDetailGrid", "TransformSearchBox", "TransformDetailSearchBox", "ProfileTransformacje" },
        };

        /// <summary>
        /// Returns the IdL values sorted ascending, so the asserts do not depend on row order;
        /// Convert.ToInt32 accepts whichever numeric type the cell holds.
        /// </summary>
        private static int[] Ids(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["IdL"].Value)).OrderBy(i => i).ToArray();
        }

        /// <summary>
        /// Joins with commas the resources 1 to 5 that the profile has in the table, one COUNT
        /// query each; after Setup it gives "1,2" for A and "1" for B.
        /// </summary>
        private static string Links(string table, int profil)
        {
            return string.Join(",", Enumerable.Range(1, 5).Where(z => Convert.ToInt32(Ui.Sql("SELECT COUNT(*) FROM " + table + " WHERE Id_Profil = @p0 AND Id_Zasob = @p1", profil, z)) > 0));
        }

        private static int[] Setup()
        {
            Ui.ResetData();
            // SCOPE_IDENTITY returns the Id made by this insert, so the test knows both profile
            // ids without relying on seeded values.
            int a = (int)Ui.Sql("INSERT INTO Profile (Nazwa) VALUES ('A'); SELECT Id FROM Profile WHERE Id = SCOPE_IDENTITY()");
            int b = (int)Ui.Sql("INSERT INTO Profile (Nazwa) VALUES ('B'); SELECT Id FROM Profile WHERE Id = SCOPE_IDENTITY()");
            // Three inserts per link table: A gets items 1 and 2, B gets item 1.
            foreach (string[] c in Categories)
                Ui.Sql("INSERT INTO " + c[5] + " (Id_Profil, Id_Zasob) VALUES (@p0, 1); INSERT INTO " + c[5] + " (Id_Profil, Id_Zasob) VALUES (@p0, 2); " +
                    "INSERT INTO " + c[5] + " (Id_Profil, Id_Zasob) VALUES (@p1, 1)", a, b);
            return new[] { a, b };
        }

        private static Form1 OpenOnCategory(int category)
        {
            // Index 1 of tabMain is the profile tab, as the last test sees from the title, and the
            // category index follows the order of Categories.
            Form1 form = Ui.OpenMainWindow();
            ((TabControl)Ui.Get(form, "tabMain")).SelectedIndex = 1;
            ((TabControl)Ui.Get(form, "tabControlCategories")).SelectedIndex = category;
            return form;
        }

        [Fact]
        public void ListsShowTheSelectedProfilesItemsWithSplitOnesGreyAndSearchable()
        {
            int[] ab = Setup();
            Ui.Run(() =>
            {
                for (int i = 0; i < Categories.Length; i++)
                {
                    string[] c = Categories[i];
                    Form1 form = OpenOnCategory(i);
                    // With both profiles selected, the assigned list is the union of their items,
                    // 1 and 2, while item 2, which B lacks, also shows as available.
                    Ui.Select(Ui.Grid(form, "dgvProfiles"), "ID", ab[0], ab[1]);
                    DataGridView assigned = Ui.Grid(form, c[1]), available = Ui.Grid(form, c[2]);
                    Assert.Equal(new[] { 1, 2 }, Ids(assigned));
                    Assert.Equal(2, Ids(available)[0]);
                    // Item 2 belongs to A only: grey in both lists.
                    Assert.Equal(Color.DarkGray, assigned.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["IdL"].Value) == 2).DefaultCellStyle.ForeColor);
                    Assert.NotEqual(Color.DarkGray, assigned.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["IdL"].Value) == 1).DefaultCellStyle.ForeColor);
                    // Rows[1] is item 2; after its name goes into the assigned box, only that item
                    // may remain.
                    string name = assigned.Rows[1].Cells[c[1] + "Nazwa"].Value.ToString();
                    ((TextBox)Ui.Get(form, c[3])).Text = name;
                    Assert.Equal(new[] { 2 }, Ids(assigned));
                    ((TextBox)Ui.Get(form, c[4])).Text = "brak takiej nazwy";
                    Assert.Empty(Ids(available));
                    // A refresh filters each list by the text of its own box.
                    Ui.Click(form, "btnOdswiezPanel");
                    Assert.Equal(new[] { 2 }, Ids(assigned));
                    Assert.Empty(Ids(available));
                    form.Dispose();
                }
            });
        }

        [Fact]
        public void TheFourButtonsChangeTheLinksOfTheSelectedProfiles()
        {
            int[] ab = Setup();
            Ui.Run(() =>
            {
                for (int i = 0; i < Categories.Length; i++)
                {
                    string[] c = Categories[i];
                    Form1 form = OpenOnCategory(i);
                    // Only B is selected, so the buttons change B's links, which start as item 1
                    // alone.
                    Ui.Select(Ui.Grid(form, "dgvProfiles"), "ID", ab[1]);
                    Action<int> press = n =>
                    {
                        // The hidden-string grid filters that each button refreshes afterwards fail.
                        Assert.Throws<ArgumentException>(() => Ui.Click(form, c[0] + "Przycisk" + n));
                        Ui.Click(form, "btnOdswiezPanel");
                    };
                    DataSet1 d = Ui.Data(form);
                    // Trace for B: button 4 adds the chosen available item 2, giving items 1 and
                    // 2; button 1 removes the chosen assigned item 1, leaving item 2; button 3
                    // adds every available item; button 2 removes every assigned item.
                    Ui.Select(Ui.Grid(form, c[2]), "IdL", 2);
                    press(4);
                    // Counts come from the form's DataSet and not the database, because nothing is
                    // saved here.
                    Assert.Equal(2, d.Tables[c[5]].Select("Id_Profil = " + ab[1]).Length);
                    Ui.Select(Ui.Grid(form, c[1]), "IdL", 1);
                    press(1);
                    Assert.Equal(new[] { 2 }, Ids(Ui.Grid(form, c[1])));
                    press(3);
                    Assert.Empty(Ids(Ui.Grid(form, c[2])));
                    press(2);
                    Assert.Empty(Ids(Ui.Grid(form, c[1])));
                    // A's links are untouched.
                    Assert.Equal(2, d.Tables[c[5]].Select("Id_Profil = " + ab[0]).Length);
                    form.Dispose();
                }
            });
        }

        [Fact]
        public void TabsSetTheTitleThePanelAndTheSearchBoxesAndSelectAllWorksOnTheCurrentTab()
        {
            Setup();
            Ui.Run(() =>
            {
                Form1 form = Ui.OpenMainWindow();
                TabControl tabs = (TabControl)Ui.Get(form, "tabMain");
                ((TextBox)Ui.Get(form, "PermissionSearchBox")).Text = "x";
                ((TextBox)Ui.Get(form, "txtFilter")).Text = "A";
                // Index 2 is the warehouse tab. Switching to it must hide the profile panel and
                // empty txtFilter, even though text was typed on the profile tab.
                tabs.SelectedIndex = 2;
                Assert.Equal("Profile Manager (Magazyny)", form.Text);
                Assert.False(((Panel)Ui.Get(form, "pnlProfileDetails")).Visible);
                Assert.Equal("", ((TextBox)Ui.Get(form, "txtFilter")).Text);
                Ui.Click(form, "toolStripZaznacz");
                // Select-all acts on the grid of the current tab, here both warehouse rows.
                Assert.Equal(2, Ui.Grid(form, "dgvWarehouses").SelectedRows.Count);
                Ui.Click(form, "toolStripOdznacz");
                Assert.Equal(0, Ui.Grid(form, "dgvWarehouses").SelectedRows.Count);
                tabs.SelectedIndex = 1;
                Assert.Equal("Profile Manager (Profile)", form.Text);
                Assert.True(((Panel)Ui.Get(form, "pnlProfileDetails")).Visible);
                Assert.Equal("", ((TextBox)Ui.Get(form, "PermissionSearchBox")).Text);
                Ui.Click(form, "toolStripZaznacz");
                // Both A and B get selected because the switch cleared the filter "A", which would
                // otherwise have hidden B.
                Assert.Equal(2, Ui.Grid(form, "dgvProfiles").SelectedRows.Count);
            });
        }
    }
}
