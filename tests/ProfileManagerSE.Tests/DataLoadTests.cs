/*
 * Checks that the main window loads the database into its DataSet1, and that the data adapters it
 * keeps for saving write changes back. Every test first returns the database to a known state with
 * Ui.ResetData and seeds extra rows with Ui.Sql. It then opens the window inside Ui.Run and reads
 * the form's data and private members through Ui.Data and Ui.Get. The two load tests differ only
 * in ProgSerwis.Blokada, which decides whether tabGrid is kept.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ProfileManagerSE.Tests
{
    /// <summary>The data load and the adapters behind every save.</summary>
    public class DataLoadTests
    {
        [Fact]
        public void LoadFillsEveryTableAndKeepsTheGridTabWhileTheServiceIsBlocked()
        {
            Ui.ResetData();
            Ui.Sql("INSERT INTO Profile (Nazwa, isUprawnienia) VALUES (@p0, 1)", "Magazynierzy");
            Ui.Run(() =>
            {
                Form1 form = Ui.OpenMainWindow();
                DataSet1 d = Ui.Data(form);
                Assert.Equal("Magazynierzy", d.Profile.Rows[0]["Nazwa"]);
                Assert.True((bool)d.Profile.Rows[0]["isUprawnienia"]);
                // Counts pair by position with the tables in the second array, so 4 is for
                // Uzytkownicy and the final 3 for Transformacje; only Profile was seeded here, so
                // they come from the reset rows.
                Assert.Equal(new[] { 4, 5, 2, 3, 2, 2, 3 }, new[] { d.Uzytkownicy, d.Uprawnienia, d.Magazyny, d.Zestawienia, d.Slowniki, d.Kasy, d.Transformacje }.Select(t => t.Rows.Count));
                // Only the dictionaries whose pattern table exists, with its fields.
                Assert.Equal("Valid_PatternName", d.Slowniki.Columns["Valid_PatternName"].ColumnName);
                // Sorting by Id fixes the order of the two pattern|field pairs, so the check does
                // not depend on load order.
                Assert.Equal(new[] { "SlwKategorie|ListaWartosci", "SlwGrupyTowarow|ListaGrup" },
                    d.Slowniki.Select("", "Id").Select(r => r["Valid_PatternName"] + "|" + r["valid_ProfileMainFieldName"]));
                Assert.Equal("Kasa główna", d.Kasy.Select("ks_Id = 1").Cast<DataSet1.KasyRow>().Single().ks_Nazwa);
                // Blokada is left at its reset value here, and tabGrid stays among tabMain's
                // pages; the next test clears it.
                Assert.Contains((TabPage)Ui.Get(form, "tabGrid"), ((TabControl)Ui.Get(form, "tabMain")).TabPages.Cast<TabPage>());
            });
        }

        [Fact]
        public void GridTabGoesWhenTheServiceIsNotBlocked()
        {
            Ui.ResetData();
            Ui.Sql("UPDATE ProgSerwis SET Blokada = 0");
            Ui.Run(() =>
            {
                Form1 form = Ui.OpenMainWindow();
                Assert.DoesNotContain((TabPage)Ui.Get(form, "tabGrid"), ((TabControl)Ui.Get(form, "tabMain")).TabPages.Cast<TabPage>());
                Assert.Empty(Ui.Data(form).Gridy.Rows);
            });
        }

        /// <summary>
        /// Reads through a new connection into a fresh table, so the asserts see what the adapters
        /// wrote and not the form's rows; Fill opens and closes the connection itself.
        /// </summary>
        private static DataTable Reread(string sql)
        {
            DataTable t = new DataTable();
            using (SqlConnection c = new SqlConnection(Ustawienia.pobierzConnString()))
                new SqlDataAdapter(sql, c).Fill(t);
            return t;
        }

        [Fact]
        public void EveryAdapterSavesAddsChangesAndDeletes()
        {
            Ui.ResetData();
            Ui.Run(() =>
            {
                Form1 form = Ui.OpenMainWindow();
                DataSet1 d = Ui.Data(form);
                Func<string, SqlDataAdapter> adapter = n => (SqlDataAdapter)Ui.Get(form, n);

                // Values go by column position, with null for the identity Id; the adapter writes
                // the new Id back into the row during Update, which the next line reads.
                DataRow p = d.Profile.Rows.Add(null, "Kasjerzy", null, true, false, true, false, null, null, true);
                adapter("adapProfile").Update(d.Profile);
                int id = (int)p["Id"];
                Assert.True(id > 0);
                p["Nazwa"] = "Kasjerzy sklepu";
                p["isZestawienia"] = true;
                adapter("adapProfile").Update(d.Profile);
                // Single also proves the second Update changed the existing row rather than
                // inserting another.
                Assert.Equal("Kasjerzy sklepu|True", Reread("SELECT Nazwa, isZestawienia FROM Profile").Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1]).Single());

                DataRow link = d.ProfileUzytkownicy.Rows.Add(null, 2, id);
                adapter("adapProfileUzytkownicy").Update(d.ProfileUzytkownicy);
                Assert.True((int)link["ID"] > 0);
                link["IdProfilu"] = id + 1;
                adapter("adapProfileUzytkownicy").Update(d.ProfileUzytkownicy);
                Assert.Equal(id + 1, Reread("SELECT IdProfilu FROM ProfileUzytkownicy WHERE IdUzytkownika = 2").Rows[0][0]);
                link.Delete();
                adapter("adapProfileUzytkownicy").Update(d.ProfileUzytkownicy);

                // Each link row holds the profile id and resource 2, and its adapter is found as
                // adap plus the table name; one row after the insert and none after the delete
                // show both commands work.
                foreach (string table in new[] { "ProfileUprawnienia", "ProfileZestawienia", "ProfileSlowniki", "ProfileTransformacje", "UzytkownicyMagazyny", "UzytkownicyKasy" })
                {
                    DataRow row = d.Tables[table].Rows.Add(id, 2);
                    adapter("adap" + table).Update(d.Tables[table]);
                    Assert.Equal(1, Reread("SELECT * FROM " + table).Rows.Count);
                    row.Delete();
                    adapter("adap" + table).Update(d.Tables[table]);
                    Assert.Equal(0, Reread("SELECT * FROM " + table).Rows.Count);
                }

                // Changing only the binary Width column and rereading checks that the update
                // writes it and leaves Rules as inserted.
                DataRow g = d.Gridy.Rows.Add("Dokumenty", 2, "dgvDokumenty", new byte[] { 1 }, new byte[] { 80, 0 }, new byte[] { 1 }, new byte[] { 0 }, 3, "Nazwa > ''");
                adapter("adapGridy").Update(d.Gridy);
                g["Width"] = new byte[] { 120, 0 };
                adapter("adapGridy").Update(d.Gridy);
                DataRow saved = Reread("SELECT * FROM Gridy").Rows[0];
                Assert.Equal(new byte[] { 120, 0 }, (byte[])saved["Width"]);
                Assert.Equal("Nazwa > ''", saved["Rules"]);
                g.Delete();
                adapter("adapGridy").Update(d.Gridy);
                p.Delete();
                adapter("adapProfile").Update(d.Profile);
                // Summing the two counts requires both Gridy and Profile to be empty.
                Assert.Equal(0, Reread("SELECT * FROM Gridy").Rows.Count + Reread("SELECT * FROM Profile").Rows.Count);
            });
        }
    }
}
