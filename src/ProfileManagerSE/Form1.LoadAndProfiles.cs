/*
 * Handles the main window's startup, its data loading and the adding, editing and deleting of
 * profiles. OnFormLoad opens the SqlConnection from stored settings and offers the settings dialog
 * if that fails. It then runs the ContainsStoredValue check and the login, shows a splash, runs
 * setup and adapter initialization, and applies the first filter before a full reload.
 * ReloadAllData refills the DataSet through the Load* methods, each of which clears its table
 * before Fill so repeated reloads never duplicate rows. Some loaders build their adapter inline,
 * while the rest reuse adapters held in fields, which must already be assigned. ApplyCodeFilter
 * turns the checked boxes into an "Id IN (...)" filter on bindingSourceProfile, and the profile
 * handlers write through adapProfile and then reload everything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Threading;

namespace ProfileManagerSE
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Environment.Exit ends the whole process with code 0 right after Close, so other open
        /// windows or pending message-loop work do not keep it running.
        /// </summary>
        private void HandleExitClick(object sender, EventArgs e)
        {
            this.Close();
			System.Environment.Exit(0);
        }
        private void ShowAboutDialog(object sender, EventArgs e)
        {
            OProgramie oProgramieDialog = new OProgramie();
            oProgramieDialog.ShowDialog();
        }
        /// <summary>
        /// Only an OK result from the settings dialog leads to the restart notice and
        /// Application.Restart; any other result leaves the running program unchanged.
        /// </summary>
        private void ShowSettingsAndRestart(object sender, EventArgs e)
        {
            Ustawienia ustawienia = new Ustawienia();
            if (ustawienia.ShowDialog() == DialogResult.OK)
            {
                MessageBox.Show("Aby zmiany zostały zastosowane, należy ponownie uruchomić program.", this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Application.Restart();
            }
        }
        /// <summary>
        /// Sets the title to the product name plus the selected tab's caption, e.g. a tab captioned
        /// X gives "ProductName (X)". The details panel is visible only on tab index 1. txtFilter
        /// is cleared on every tab change, and the four search/detail-search box pairs only when
        /// tab 1 is entered. OnFormLoad also calls this with a null EventArgs to set up the initial
        /// tab.
        /// </summary>
        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Text = this.ProductName + " (" + tabMain.SelectedTab.Text + ")";
            if (tabMain.SelectedIndex == 1)
                pnlProfileDetails.Visible = true;
            else
                pnlProfileDetails.Visible = false;
            txtFilter.Text = "";
            if (tabMain.SelectedIndex == 1)
            {
                DictionarySearchBox.Text = DictionaryDetailSearchBox.Text = "";
                TransformSearchBox.Text = TransformDetailSearchBox.Text = "";
                PermissionSearchBox.Text = PermissionDetailSearchBox.Text = "";
                ReportSearchBox.Text = ReportDetailSearchBox.Text = "";
            }
        }
        /// <summary>
        /// The startup order matters: connection, database check, login, splash, setup scripts,
        /// adapters, filter, then data. Each failure before the login either exits the application
        /// or ends the process.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            // If creating or opening the connection throws, the user is sent to the settings
            // dialog; anything but OK exits, and OK lets loading continue to the check below.
            try { connection = new SqlConnection(ProfileManagerSE.Ustawienia.pobierzConnString());
            connection.Open();
            } catch
            {
                MessageBox.Show("Nie można połączyć się z Bazą Danych.\nWciśnij OK, aby podać dane połączenia.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Ustawienia formUstawienia = new Ustawienia();
                if (formUstawienia.ShowDialog() != DialogResult.OK)
                {
                    Application.Exit();
                    return;
                }
            }            
            try{
                // The version check runs against the same connection; any exception is reported
                // and the program exits without going on to the login.
                if (!ContainsStoredValue())
                {
                    // The settings dialog shown here is informational only: its result is ignored
                    // and the application exits either way.
                    MessageBox.Show("Wersja Bazy Danych jest nieodpowiednia!");
                    Ustawienia formUstawienia = new Ustawienia();
                    formUstawienia.ShowDialog();
                    Application.Exit();
                    return;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                Application.Exit();
                return;
            }
            
            // Cancelling the login ends the process immediately, before the splash or any data
            // load.
            Logowanie formLogowanie = new Logowanie();
            if (formLogowanie.ShowDialog() != DialogResult.OK)
                System.Environment.Exit(0);

            // The splash is shown modelessly and DoEvents lets it paint before the long setup and
            // loading below block the UI thread.
            Splash SplashForm = new Splash();
            SplashForm.txtWersja.Text = "wersja " + Application.ProductVersion;
            SplashForm.Show();
            Application.DoEvents();

            // Makes sure the connection is open before the setup scripts and adapters use it.
            if (connection.State != ConnectionState.Open) connection.Open();

            RunSetupScripts();
            InitializeDataAdapters();

            // The filter is kept in two parts: codeFilterExpression opens an IN list with NULL and
            // baseFilter closes it. Joined, they give "Id IN (NULL)", which matches no Id until
            // ApplyCodeFilter rebuilds the first part.
            codeFilterExpression = "Id IN (NULL";
            baseFilter = ")";

            // baseFilter must be set before this call because ApplyCodeFilter appends it. The
            // reload passes false, so no wait-window thread starts while the splash is up.
            ApplyCodeFilter(this, null);
            ReloadAllData(false);

            // Applies the title, panel visibility and search-box reset for whatever tab is
            // selected at startup.
            tabMain_SelectedIndexChanged(this, null);

            // Keeps the splash on screen for another half second after loading, then disposes it
            // and brings the main form to the front.
            System.Threading.Thread.Sleep(500);
            SplashForm.Dispose();
            Activate();
        }
        /// <summary>
        /// Builds a new adapter on every call; Clear before Fill keeps reloads from stacking
        /// duplicate rows.
        /// </summary>
        private void LoadPermissions()
        {
            adapUprawnienia = new SqlDataAdapter("SELECT * FROM ManPro_Uprawnienia", connection);
            dataSet1.Uprawnienia.Clear();
            adapUprawnienia.Fill(dataSet1.Uprawnienia);
        }
        /// <summary>
        /// Unlike the loaders that build their adapter inline, this one relies on adapUzytkownicy
        /// already being assigned.
        /// </summary>
        private void LoadUsers()
        {
            dataSet1.Uzytkownicy.Clear();
            adapUzytkownicy.Fill(dataSet1.Uzytkownicy);
        }
        private void LoadWarehouses()
        {
            adapMagazyny = new SqlDataAdapter("SELECT * FROM [CDN].Magazyny", connection);
            this.dataSet1.Magazyny.Clear();
            adapMagazyny.Fill(this.dataSet1.Magazyny);
        }
        private void LoadSummaries()
        {
            adapZestawienia = new SqlDataAdapter("SELECT * FROM [CDN].DeklDefinicjeDruki", connection);
            this.dataSet1.Zestawienia.Clear();
            adapZestawienia.Fill(this.dataSet1.Zestawienia);
        }
        private void LoadDictionaries()
        {
            // Because of the INNER JOIN and both CROSS APPLYs, a dictionary row is returned only
            // if Pattern_TableName names an existing table that has a column named by
            // ProfileMainFieldName and at least one column whose name contains "Lista". If several
            // columns match "Lista", the row appears once per match.
            adapSlowniki = new SqlDataAdapter("SELECT [Tbl].*,[valid_id],[valid_ProfileMainFieldName],[TblPattern].[name] AS Valid_PatternName FROM ProfilManager_Slowniki AS Tbl INNER JOIN sys.tables AS TblPattern ON Tbl.Pattern_TableName = TblPattern.Name CROSS APPLY (SELECT column_id AS valid_id FROM sys.columns WHERE name = [ProfileMainFieldName] AND [OBJECT_ID] = OBJECT_ID(Pattern_TableName))[t] CROSS APPLY (SELECT name AS valid_ProfileMainFieldName from sys.columns WHERE [OBJECT_ID] = OBJECT_ID(Pattern_TableName) AND [name] LIKE '%Lista%')[u]", connection);
            this.dataSet1.Slowniki.Clear();
            adapSlowniki.Fill(this.dataSet1.Slowniki);
        }

        private void LoadCashRegisters()
        {
            adapKasy = new SqlDataAdapter("SELECT * FROM [CDN].Kasy", connection);
            this.dataSet1.Kasy.Clear();
            adapKasy.Fill(this.dataSet1.Kasy);
        }

        private void LoadTransformations()
        {
            // Only id and name are selected, so the Transformacje table gets no other columns from
            // this query.
            adapTransformacje = new SqlDataAdapter("SELECT [id],[name] FROM [CDN].TrN_Opis",connection);
           dataSet1.Transformacje.Clear();
           adapTransformacje.Fill(dataSet1.Transformacje);
        }
        /// <summary>
        /// ReloadAllData calls this only when GetProgSerwisBlokada returns true.
        /// </summary>
        private void LoadGrids()
        {
            dataSet1.Gridy.Clear();
            adapGridy.Fill(this.dataSet1.Gridy);
        }
        private void LoadProfilePermissions()
        {
            dataSet1.ProfileUprawnienia.Clear();
            adapProfileUprawnienia.Fill(dataSet1.ProfileUprawnienia);
        }

        private void LoadProfileSummaries()
        {
            dataSet1.ProfileZestawienia.Clear();
            adapProfileZestawienia.Fill(dataSet1.ProfileZestawienia);
        }

        private void LoadProfileDictionaries()
        {
            dataSet1.ProfileSlowniki.Clear();
            adapProfileSlowniki.Fill(dataSet1.ProfileSlowniki);
        }

        private void LoadProfileTransformations()
        {
           this.dataSet1.ProfileTransformacje.Clear();
           adapProfileTransformacje.Fill(this.dataSet1.ProfileTransformacje);
        }
        private void LoadUserWarehouses()
        {
            dataSet1.UzytkownicyMagazyny.Clear();
            adapUzytkownicyMagazyny.Fill(dataSet1.UzytkownicyMagazyny);
        }
        private void LoadUserCashRegisters()
        {
            dataSet1.UzytkownicyKasy.Clear();
            adapUzytkownicyKasy.Fill(dataSet1.UzytkownicyKasy);
        }

        private void LoadProfileUsers()
        {
            dataSet1.ProfileUzytkownicy.Clear();
            adapProfileUzytkownicy.Fill(dataSet1.ProfileUzytkownicy);
        }
        private void LoadProfiles()
        {
            dataSet1.Profile.Clear();
            adapProfile.Fill(dataSet1.Profile);
        }
        /// <summary>
        /// Row indexes 0, 2, 4 and so on get a light grey background, and odd rows keep the grid's
        /// default style, so row 0 is shaded and row 1 is not.
        /// </summary>
        private void ShadeAlternateRows(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //zmiana koloru komórek
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(244, 246, 244);
        }

        private void SelectAllProfileRows(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetAllRowsSelected(dgvProfiles, true);
        }

        private void DeselectAllProfileRows(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetAllRowsSelected(dgvProfiles, false);
        }
        /// <summary>
        /// Builds the union of the integer lists of all checked boxes, skipping duplicates and
        /// keeping first-seen order. Example: with only chkSpaceCharacters and chkExtendedLatin
        /// checked, the list is 32,43,61,63,255,65279,65535,256,267, because 65535 is already
        /// present when the second list is added.
        /// </summary>
        private void ApplyCodeFilter(object sender, EventArgs e)
        {
            // A fresh list on every call means unchecking a box drops its codes, except those
            // another checked box also contributes.
            selectedCodes = new List<int>();
            if (chkControlCharacters.Checked)
            {
                int[] complexList = new int[] { 1, 3, 9, 11, 25, 29, 31, 33, 43, 61, 63, 255, 257, 65279, 65535 };
                foreach (int number in complexList)
                {
                    if (!selectedCodes.Contains(number))
                        selectedCodes.Add(number);
                }
            }
            if (chkSpaceCharacters.Checked)
            {
                int[] complexList = new int[] {  32, 43, 61, 63, 255, 65279, 65535};
                foreach (int number in complexList)
                {
                    if (!selectedCodes.Contains(number))
                        selectedCodes.Add(number);
                }
            }
            if (chkDigitsAndSymbols.Checked)
            {
                int[] complexList = new int[] { 2, 3, 10, 11, 30, 31, 43, 63, 255, 65279, 65535 };
                foreach (int number in complexList)
                {
                    if (!selectedCodes.Contains(number))
                        selectedCodes.Add(number);
                }
            }
            if (chkPunctuationMarks.Checked)
            {
                int[] complexList = new int[] { 16, 20, 25, 29, 30, 31, 61, 63, 255, 65279, 65535 };
                foreach (int number in complexList)
                {
                    if (!selectedCodes.Contains(number))
                        selectedCodes.Add(number);
                }
            }
            if (chkBracketsAndMarks.Checked)
            {
                int[] complexList = new int[] { 8, 9, 10, 11, 29, 30, 31, 61, 63, 255, 65279, 65535 };
                foreach (int number in complexList)
                {
                    if (!selectedCodes.Contains(number))
                        selectedCodes.Add(number);
                }
            }
            if (chkExtendedLatin.Checked)
            {
                int[] complexList = new int[] { 256, 267, 65535 };
                foreach (int number in complexList)
                {
                    if (!selectedCodes.Contains(number))
                        selectedCodes.Add(number);
                }
            }
            if (chkSymbolsBlock.Checked)
            {
                int[] complexList = new int[] { 4, 20, 25, 29, 30, 31, 61, 63, 255, 65279, 65535 };
                foreach (int number in complexList)
                {
                    if (!selectedCodes.Contains(number))
                        selectedCodes.Add(number);
                }
            }

            // The leading NULL lets every code be appended with a comma prefix and keeps the
            // expression valid when no box is checked. In that case the result is "Id IN (NULL)",
            // which shows no profiles.
            string filter = "Id IN (NULL";
            foreach (int number in selectedCodes)
            {
                filter += "," + number.ToString();
            }
            codeFilterExpression = filter;
            // baseFilter supplies the closing parenthesis, so it must be appended exactly once
            // after the code list.
            bindingSourceProfile.Filter = codeFilterExpression + baseFilter;

            // The other grids' filters are refreshed after the profile filter changes.
            RefreshAllGridFilters();
        }


        /// <summary>
        /// All four section checkboxes start checked for a new profile. With cb_UtwNaPodst
        /// unchecked the dialog's values are stored; otherwise the profile is created with every
        /// flag set and linked to the user chosen in the dialog.
        /// </summary>
        private void AddProfile(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ProfileManagerSE.Profil dodajProfilDialog = new ProfileManagerSE.Profil();
            dodajProfilDialog.check_Uprawnienia.Checked = true;
            dodajProfilDialog.check_Zestawienia.Checked = true;
            dodajProfilDialog.check_Slowniki.Checked = true;
            dodajProfilDialog.check_Transformacje.Checked = true;

            if (dodajProfilDialog.ShowDialog() == DialogResult.OK)
            {
                DataRow dataRowObj;
                // This path inserts only the profile row, with the flags exactly as left in the
                // dialog.
                if (!dodajProfilDialog.cb_UtwNaPodst.Checked)
                {
                    dataRowObj = dataSet1.Profile.NewRow();
                    dataRowObj["Nazwa"] = dodajProfilDialog.nameTextBox.Text;
                    dataRowObj["isUprawnienia"] = dodajProfilDialog.check_Uprawnienia.Checked;
                    dataRowObj["isZestawienia"] = dodajProfilDialog.check_Zestawienia.Checked;
                    dataRowObj["isSlowniki"] = dodajProfilDialog.check_Slowniki.Checked;
                    dataRowObj["CanBeDeleted"] = true;
                    dataRowObj["isTransformacje"] = dodajProfilDialog.check_Transformacje.Checked;
                    dataSet1.Profile.Rows.Add(dataRowObj);
                    adapProfile.Update(dataSet1.Profile);
                }
                else
                {
                    // This path ignores the dialog's checkboxes and forces all four section flags
                    // to true.
                    dataRowObj = dataSet1.Profile.NewRow();
                    dataRowObj["Nazwa"] = dodajProfilDialog.nameTextBox.Text;
                    dataRowObj["isUprawnienia"] = true;
                    dataRowObj["isZestawienia"] = true;
                    dataRowObj["isSlowniki"] = true;
                    dataRowObj["CanBeDeleted"] = true;
                    dataRowObj["isTransformacje"] = true;
                    dataSet1.Profile.Rows.Add(dataRowObj);

                    adapProfile.Update(dataSet1.Profile);

                    // The profile row must be written first so that the database key has been
                    // filled into Id before it is used for the user link.
                    if (connection.State != ConnectionState.Open) connection.Open();
                    SqlCommand linkCommand = new SqlCommand("INSERT INTO ManPro_ProfileUzytkownicy (IdUzytkownika, IdProfilu) VALUES (@utwKod, @IdProfilu)", connection);

                    // Convert.ToInt32 turns a null SelectedValue into 0, and that value is what
                    // gets inserted as IdUzytkownika.
                    linkCommand.Parameters.Add("utwKod", SqlDbType.Int).Value = Convert.ToInt32(dodajProfilDialog.userComboBox.SelectedValue);
                    linkCommand.Parameters.Add("IdProfilu", SqlDbType.Int).Value = Convert.ToInt32(dataRowObj["Id"]);
                    linkCommand.ExecuteNonQuery();
                }
                // The reload runs with the wait window and also brings the link row inserted by
                // the direct command into ProfileUzytkownicy.
                ReloadAllData(true);
            }
        }
                
        /// <summary>
        /// Does nothing when bindingSourceProfile has no current row. cb_UtwNaPodst is disabled so
        /// an edit can never take the add-based-on-user path. Edits go to the underlying DataRow,
        /// and CanBeDeleted is set to true on every save.
        /// </summary>
        private void EditProfile(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DataRowView dataRowView = (DataRowView)bindingSourceProfile.Current;
            if (dataRowView != null)
            {
                ProfileManagerSE.Profil edytujProfilDialog = new ProfileManagerSE.Profil();
                edytujProfilDialog.cb_UtwNaPodst.Enabled = false;
                edytujProfilDialog.nameTextBox.Text = dataRowView["Nazwa"].ToString();
                edytujProfilDialog.check_Uprawnienia.Checked = Convert.ToBoolean(dataRowView["isUprawnienia"]);
                edytujProfilDialog.check_Zestawienia.Checked = Convert.ToBoolean(dataRowView["isZestawienia"]);
                edytujProfilDialog.check_Slowniki.Checked = Convert.ToBoolean(dataRowView["isSlowniki"]);
                edytujProfilDialog.check_Transformacje.Checked = Convert.ToBoolean(dataRowView["isTransformacje"]);


                if (edytujProfilDialog.ShowDialog() == DialogResult.OK)
                {
                    dataRowView.Row["Nazwa"] = edytujProfilDialog.nameTextBox.Text;
                    dataRowView.Row["isUprawnienia"] = edytujProfilDialog.check_Uprawnienia.Checked;
                    dataRowView.Row["isZestawienia"] = edytujProfilDialog.check_Zestawienia.Checked;
                    dataRowView.Row["isSlowniki"] = edytujProfilDialog.check_Slowniki.Checked;
                    dataRowView.Row["CanBeDeleted"] = true;
                    dataRowView.Row["isTransformacje"] = edytujProfilDialog.check_Transformacje.Checked;
                    // The adapter sends the pending changes of the Profile table, which here is
                    // this modified row.
                    adapProfile.Update(dataSet1.Profile);

                    ReloadAllData(true);
                }
            }
        }

        /// <summary>
        /// The check requires at least one selected grid row, but the row deleted is the one
        /// current in bindingSourceProfile.
        /// </summary>
        private void DeleteProfile(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dgvProfiles.SelectedRows.Count > 0)
            {
                if (MessageBox.Show("Czy chcesz usunąć profil?", this.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DataRowView dataRowView = (DataRowView)bindingSourceProfile.Current;

                    // Links are looked up in the loaded ProfileUzytkownicy table, not in the
                    // database. The second question defaults to No (Button2), so pressing Enter
                    // keeps the profile.
                    if (dataSet1.ProfileUzytkownicy.Select("IdProfilu=" + dataRowView.Row["Id"].ToString()).Length > 0)
                    {
                        if (MessageBox.Show("Na tym profilu są zarejestrowani użytkownicy, czy mimo to chcesz usunąć ten profil?", this.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            return;
                        }
                    }
                    if (connection.State != ConnectionState.Open) connection.Open();
                    // The profile's user links are removed by a direct command before the profile
                    // row's delete is sent, so no link row refers to the profile when it is
                    // removed.
                    SqlCommand linkCommand = new SqlCommand("DELETE FROM dbo.ManPro_ProfileUzytkownicy WHERE IdProfilu = @ProfileId", connection);
                    linkCommand.Parameters.Add("ProfileId", SqlDbType.Int).Value = Convert.ToInt32(dataRowView.Row["Id"]);
                    linkCommand.ExecuteNonQuery();

                    // Delete only marks the row; it is removed from the database when
                    // adapProfile.Update runs on the next line.
                    dataRowView.Row.Delete();
                    adapProfile.Update(dataSet1.Profile);
                    ReloadAllData(true);
                }
            }
        }
        /// <summary>
        /// Sets Selected on every row of the given grid to the same value, used by the tab-wide
        /// select and deselect handlers.
        /// </summary>
        private void SetAllRowsSelected(DataGridView dataGridView, bool check)
        {

            foreach (DataGridViewRow dataGridRow in dataGridView.Rows)
                dataGridRow.Selected = check;
        }
        /// <summary>
        /// Tab index 0 has no grid, so nothing happens there; index 1 is the profile grid and 2 to
        /// 7 map to the grids of the per-item tabs.
        /// </summary>
        private void SelectAllOnCurrentTab(object sender, EventArgs e)
        {
            if (tabMain.SelectedIndex == 1)
                SetAllRowsSelected(dgvProfiles, true);
            else if (tabMain.SelectedIndex == 2)
                SetAllRowsSelected(dgvWarehouses, true);
            else if (tabMain.SelectedIndex == 3)
                SetAllRowsSelected(dgvSummaries, true);
            else if (tabMain.SelectedIndex == 4)
                SetAllRowsSelected(dgvDictionaries, true);
            else if (tabMain.SelectedIndex == 5)
                SetAllRowsSelected(dgvLayouts, true);
            else if (tabMain.SelectedIndex == 6)
                SetAllRowsSelected(dgvCashRegisters, true);
            else if (tabMain.SelectedIndex == 7)
                SetAllRowsSelected(dgvTransforms, true);
        }

        /// <summary>
        /// Uses the same tab-to-grid mapping as SelectAllOnCurrentTab but clears the selection; tab
        /// 0 and unmapped indexes are ignored.
        /// </summary>
        private void DeselectAllOnCurrentTab(object sender, EventArgs e)
        {
            if (tabMain.SelectedIndex == 1)
                SetAllRowsSelected(dgvProfiles, false);
            else if (tabMain.SelectedIndex == 2)
                SetAllRowsSelected(dgvWarehouses, false);
            else if (tabMain.SelectedIndex == 3)
                SetAllRowsSelected(dgvSummaries, false);
            else if (tabMain.SelectedIndex == 4)
                SetAllRowsSelected(dgvDictionaries, false);
            else if (tabMain.SelectedIndex == 5)
                SetAllRowsSelected(dgvLayouts, false);
            else if (tabMain.SelectedIndex == 6)
                SetAllRowsSelected(dgvCashRegisters, false);
            else if (tabMain.SelectedIndex == 7)
                SetAllRowsSelected(dgvTransforms, false);
        }
        /// <summary>
        /// Asks for confirmation only when isDirty is set; otherwise it reloads at once. Both paths
        /// reload with the wait window.
        /// </summary>
        private void toolStripOdswiez_Click(object sender, EventArgs e)
        {
            if (isDirty)
            {
                if (MessageBox.Show("Czy na pewno chcesz odświeżyć dane?", this.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ReloadAllData(true);
                }
            }
            else
                ReloadAllData(true);
        }
        /// <summary>
        /// The wait-window thread running OknoPrzetwarzanie is always created but started only when
        /// enabled is true. Profiles, users and profile-user links load first, then the item
        /// tables, then the per-profile link tables, and finally the filters and category view are
        /// refreshed.
        /// </summary>
        private void ReloadAllData (bool enabled)
        {
            Thread waitFormThread = new Thread(new ThreadStart(OknoPrzetwarzanie));
            if (enabled)
                waitFormThread.Start();
            try
            {
                LoadProfiles();
                LoadUsers();
                LoadProfileUsers();
                LoadPermissions();
                LoadWarehouses();
                LoadSummaries();
                LoadDictionaries();
                LoadCashRegisters();
                LoadTransformations();

                // When GetProgSerwisBlokada returns false, tabGrid is removed from the tab control
                // and Gridy is not loaded; nothing here adds the tab back.
                if (GetProgSerwisBlokada())
                    LoadGrids();
                else
                    tabMain.TabPages.Remove(tabGrid);

                LoadProfilePermissions();
                LoadProfileSummaries();
                LoadProfileDictionaries();
                LoadUserWarehouses();
                LoadUserCashRegisters();
                LoadProfileTransformations();

                RefreshAllGridFilters();

                ShowDataSetByCategory();
            }
            catch (Exception exc)
            {
                // Any exception stops the remaining loads at that point and is shown as a warning;
                // the tables already refilled keep their new data.
                MessageBox.Show(exc.Message, this.ProductName, MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
            }
            Application.DoEvents();
            try
            {
                // Runs after both success and failure so the wait window is ended. Any exception
                // from Abort, including on a thread that was never started, is ignored.
                waitFormThread.Abort();
            }
            catch
            { }
            Application.DoEvents();
            try
            {
                // Brings the main form back to the front after the wait window, and any exception
                // from Activate is ignored.
                Activate();
            }
            catch
            { }
        }
    }
}
