/*
 * Keeps the profile and user assignment tabs in step with the in-memory dataset and writes it back
 * to the database. Each tab pairs a master grid with an assigned grid and an available grid, all
 * fed from a link table that pairs an item id with a master id. The add and remove handlers pass a
 * mode and that tab's grids, columns and table to SyncRowsWithTable, which edits the link table,
 * sets the dirty flag and then calls RefreshAllGridFilters to rebuild every tab's filters through
 * ApplyGridFilters. SaveAllAdapters pushes the link tables through their adapters, and the closing
 * handler reads the same dirty flag.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Ionic.Zip;
using System.Media;
using System.Threading;
using Microsoft.Win32;

namespace ProfileManagerSE
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Splits the candidate items for the selected master rows into two id lists and turns them
        /// into BindingSource filters, so each grid shows only its half. Every filter fragment and
        /// column suffix comes from ResourceStrings lookups, and cell values are joined into the
        /// filter text through ToString.
        /// </summary>
        private void ApplyGridFilters(string suffix, DataGridView masterGrid, DataGridView assignedGrid, DataGridView availableGrid, BindingSource assignedSource, BindingSource availableSource, string keyColumn, string baseFilter, string linkMasterColumn, string masterKeyColumn, string linkItemColumn, DataTable linkTable)
        {
            // Both id lists start from looked-up text and grow by appending one separator and one
            // key per item, so the result can be placed straight between the filter prefix and
            // closing text below.
            var assignedIds = ResourceStrings.StringLookup.GetString(73208);
            var availableIds = ResourceStrings.StringLookup.GetString(73214);
            DataTable sourceTable;
            // The key column chooses the table the candidate items come from: one key name reads
            // from Uzytkownicy, and any other key reads from Profile.
            if (keyColumn.Equals(ResourceStrings.StringLookup.GetString(73220)))
                sourceTable = dataSet1.Uzytkownicy;
            else
                sourceTable = dataSet1.Profile;
            // With no master row selected, both lists keep their starting text, so each filter
            // holds only the base filter and the starting lists.
            foreach (DataGridViewRow masterRow in masterGrid.SelectedRows)
            {
                // Each item is checked once per selected master row, so the same id can be added
                // more than once when several masters are selected.
                foreach (DataRow itemRow in sourceTable.Select(baseFilter + ResourceStrings.StringLookup.GetString(73234)))
                {
                    // A master row whose key cell is null adds nothing to either list.
                    if (masterRow.Cells[masterKeyColumn].Value != null)
                    {
                        // An item counts as assigned to this master only when the link table has a
                        // row pairing this master key with this item key.
                        if (linkTable.Select(linkMasterColumn + ResourceStrings.StringLookup.GetString(73246) + masterRow.Cells[masterKeyColumn].Value.ToString() +
                        ResourceStrings.StringLookup.GetString(73256) + linkItemColumn + ResourceStrings.StringLookup.GetString(73270) + itemRow[keyColumn].ToString()).Length > 0)
                            assignedIds += ResourceStrings.StringLookup.GetString(73280) + itemRow[keyColumn].ToString();
                        else
                            availableIds += ResourceStrings.StringLookup.GetString(73286) + itemRow[keyColumn].ToString();
                    }
                }
            }
            // The assigned and available filters are built the same way and differ only in the
            // looked-up fragments and the id list they wrap.
            assignedSource.Filter = baseFilter + ResourceStrings.StringLookup.GetString(73292) + keyColumn + ResourceStrings.StringLookup.GetString(73314) + assignedIds + ResourceStrings.StringLookup.GetString(73328);
            availableSource.Filter = baseFilter + ResourceStrings.StringLookup.GetString(73334) + keyColumn + ResourceStrings.StringLookup.GetString(73356) + availableIds + ResourceStrings.StringLookup.GetString(73370);
            // With several masters selected, an item can fall into both lists. For example, with
            // profiles A and B selected and item 5 linked only to A, 5 joins the assigned list for
            // A and the available list for B, so it shows in both grids. This check compares every
            // pair of rows, so its cost grows with the product of the two grid sizes.
            foreach (DataGridViewRow assignedRow in assignedGrid.Rows)
            {
                foreach (DataGridViewRow availableRow in availableGrid.Rows)
                {
                    // Both cells must hold a value, because ToString is called on each without a
                    // null check.
                    if (assignedRow.Cells[keyColumn + suffix + ResourceStrings.StringLookup.GetString(73376)].Value.ToString() == availableRow.Cells[keyColumn + suffix + ResourceStrings.StringLookup.GetString(73382)].Value.ToString())
                    {
                        // Rows found in both grids are grayed on both sides so the user can see
                        // that the item is assigned to only some of the selected masters.
                        assignedRow.DefaultCellStyle.ForeColor = Color.DarkGray;
                        availableRow.DefaultCellStyle.ForeColor = Color.DarkGray;
                    }
                }
            }
        }
        /// <summary>
        /// Handlers pass mode 1 to remove selected, 2 to remove all, 3 to add all and 4 to add
        /// selected. Each handler differs from the others on its tab only in that mode and the
        /// looked-up names.
        /// </summary>
        private void OnPermissionsRemoveSelectedClick(object sender, EventArgs e)
        {
            SyncRowsWithTable(ResourceStrings.StringLookup.GetString(73388), dgvProfiles, dgvAssignedPermissions, dgvAvailablePermissions, 1, dataSet1.ProfileUprawnienia, ResourceStrings.StringLookup.GetString(73394), ResourceStrings.StringLookup.GetString(73414), ResourceStrings.StringLookup.GetString(73430), ResourceStrings.StringLookup.GetString(73452));
        }
        private void OnPermissionsRemoveAllClick(object sender, EventArgs e)
        {
            SyncRowsWithTable(ResourceStrings.StringLookup.GetString(73466), dgvProfiles, dgvAssignedPermissions, dgvAvailablePermissions, 2, dataSet1.ProfileUprawnienia, ResourceStrings.StringLookup.GetString(73472), ResourceStrings.StringLookup.GetString(73492), ResourceStrings.StringLookup.GetString(73508), ResourceStrings.StringLookup.GetString(73530));
        }
        private void OnPermissionsAddAllClick(object sender, EventArgs e)
        {
            SyncRowsWithTable(ResourceStrings.StringLookup.GetString(73544), dgvProfiles, dgvAssignedPermissions, dgvAvailablePermissions, 3, dataSet1.ProfileUprawnienia, ResourceStrings.StringLookup.GetString(73550), ResourceStrings.StringLookup.GetString(73570), ResourceStrings.StringLookup.GetString(73586), ResourceStrings.StringLookup.GetString(73608));
        }
        private void OnPermissionsAddSelectedClick(object sender, EventArgs e)
        {
            SyncRowsWithTable(ResourceStrings.StringLookup.GetString(73622), dgvProfiles, dgvAssignedPermissions, dgvAvailablePermissions, 4, dataSet1.ProfileUprawnienia, ResourceStrings.StringLookup.GetString(73628), ResourceStrings.StringLookup.GetString(73648), ResourceStrings.StringLookup.GetString(73664), ResourceStrings.StringLookup.GetString(73686));
        }
        /// <summary>
        /// Applies one add or remove action for every selected master row, then rebuilds the grid
        /// filters. The link table is changed only in memory, and rows reach the database only
        /// through SaveAllAdapters.
        /// </summary>
        private void SyncRowsWithTable(string suffix, DataGridView masterGrid, DataGridView assignedGrid, DataGridView availableGrid, int mode, DataTable linkTable, string itemColumn, string masterKeyColumn, string linkMasterColumn, string columnPrefix)
        {
            // The flag is set before any row is touched, so even an action that changes nothing
            // marks the form as having unsaved changes.
            MarkChangesPending();
            foreach (DataGridViewRow masterRow in masterGrid.SelectedRows)
            {
                // Modes 1 and 2 delete link rows for the shown assigned items, the selected ones
                // for mode 1 and all of them for mode 2.
                if (mode == 1)
                {
                    foreach (DataGridViewRow row in assignedGrid.SelectedRows)
                    {
                        var found = linkTable.Select(itemColumn +
                        ResourceStrings.StringLookup.GetString(73700) + row.Cells[columnPrefix + suffix + ResourceStrings.StringLookup.GetString(73710)].Value.ToString() + ResourceStrings.StringLookup.GetString(73716) + linkMasterColumn + ResourceStrings.StringLookup.GetString(73730) + masterRow.Cells[masterKeyColumn].Value.ToString());
                        // Only the first matching link row is deleted. DataRow.Delete drops a row
                        // added since the last load and marks a loaded row as Deleted, so the
                        // adapter's Update can remove it from the database.
                        if (found.Length > 0)
                            found[0].Delete();
                    }
                }
                if (mode == 2)
                {
                    foreach (DataGridViewRow row in assignedGrid.Rows)
                    {
                        var found = linkTable.Select(itemColumn +
                        ResourceStrings.StringLookup.GetString(73740) + row.Cells[columnPrefix + suffix + ResourceStrings.StringLookup.GetString(73750)].Value.ToString() + ResourceStrings.StringLookup.GetString(73756) + linkMasterColumn + ResourceStrings.StringLookup.GetString(73770) + masterRow.Cells[masterKeyColumn].Value.ToString());
                        if (found.Length > 0)
                            found[0].Delete();
                    }
                }
                // Modes 3 and 4 add a link row for the shown available items, all of them for mode
                // 3 and only the selected ones for mode 4.
                if (mode == 3)
                {
                    foreach (DataGridViewRow row in availableGrid.Rows)
                    {
                        // The row is added only when no link for this item and master pair exists
                        // yet, which keeps pairs unique even when an item shows for more than one
                        // selected master.
                        if (linkTable.Select(itemColumn + ResourceStrings.StringLookup.GetString(73780) + row.Cells[columnPrefix + suffix + ResourceStrings.StringLookup.GetString(73790)].Value.ToString() + ResourceStrings.StringLookup.GetString(73796) + linkMasterColumn + ResourceStrings.StringLookup.GetString(73810) + masterRow.Cells[masterKeyColumn].Value.ToString()).Length == 0)
                        {
                            // The values go in by position, item id first and master id second, so
                            // the link table's first two columns must be in that order. Both cells
                            // must convert to Int32.
                            linkTable.Rows.Add(new object[] { System.Convert.ToInt32(row.Cells[columnPrefix + suffix + ResourceStrings.StringLookup.GetString(73820)].Value), System.Convert.ToInt32(masterRow.Cells[masterKeyColumn].Value) });
                        }
                    }
                }
                if (mode == 4)
                {
                    foreach (DataGridViewRow row in availableGrid.SelectedRows)
                    {
                        if (linkTable.Select(itemColumn + ResourceStrings.StringLookup.GetString(73826) + row.Cells[columnPrefix + suffix + ResourceStrings.StringLookup.GetString(73836)].Value.ToString() + ResourceStrings.StringLookup.GetString(73842) + linkMasterColumn + ResourceStrings.StringLookup.GetString(73856) + masterRow.Cells[masterKeyColumn].Value.ToString()).Length == 0)
                        {
                            linkTable.Rows.Add(new object[] { System.Convert.ToInt32(row.Cells[columnPrefix + suffix + ResourceStrings.StringLookup.GetString(73866)].Value), System.Convert.ToInt32(masterRow.Cells[masterKeyColumn].Value) });
                        }
                    }
                }
            }
            // The filters are rebuilt only after all changes, so the grids move the touched items
            // to their new side and redo the gray marking across every tab, not just this one.
            RefreshAllGridFilters();
            ShowDataSetByCategory();
        }
        private void MarkChangesPending()
        {
            // Read by the closing prompt and reset by SaveAllAdapters.
            isDirty = true;
        }
        private void OnSaveClick(object sender, EventArgs e)
        {
            SaveAllAdapters();
        }
        /// <summary>
        /// Asks for confirmation only when there are unsaved changes. The default button is the
        /// second one, so pressing Enter answers No, and No keeps the form open.
        /// </summary>
        private void OnFormClosingConfirm(object sender, FormClosingEventArgs e)
        {
            if (isDirty)
            {
                if (MessageBox.Show(ResourceStrings.StringLookup.GetString(73872),
                    this.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Saves the link tables and grid settings in a fixed order while a progress window shows
        /// the current step, then reports the first error or a success message.
        /// </summary>
        private void SaveAllAdapters()
        {
            processingForm = new Przetwarzanie();
            // DoEvents lets the new window paint before the long, blocking Update calls begin on
            // this thread.
            processingForm.Show();

            Application.DoEvents();

            // A second thread runs OknoPrzetwarzanie while the saves run here, and it is aborted
            // after they finish.
            Thread th = new Thread(OknoPrzetwarzanie);
            th.Start();

            // Each table has its own try block, so an error in one Update does not stop the tables
            // after it from being saved. The first error is kept and reported at the end.
            Exception saveError = null;
            try
            {
                // The label is set and Refresh is forced before each Update, because the UI thread
                // is busy saving and would not repaint the window on its own.
                processingForm.l_komunikat.Text = ResourceStrings.StringLookup.GetString(74036);
                processingForm.Refresh();
                adapProfileUprawnienia.Update(dataSet1.ProfileUprawnienia);
            }
            catch (Exception ex) { if (saveError == null) saveError = ex; }

            try
            {
                processingForm.l_komunikat.Text = ResourceStrings.StringLookup.GetString(74062);
                processingForm.Refresh();
                adapProfileZestawienia.Update(dataSet1.ProfileZestawienia);
            }
            catch (Exception ex) { if (saveError == null) saveError = ex; }

            try
            {
                processingForm.l_komunikat.Text = ResourceStrings.StringLookup.GetString(74088);
                processingForm.Refresh();
                adapProfileSlowniki.Update(dataSet1.ProfileSlowniki);
            }
            catch (Exception ex) { if (saveError == null) saveError = ex; }
            
            try
            {
                processingForm.l_komunikat.Text = ResourceStrings.StringLookup.GetString(74108);
                processingForm.Refresh();
                adapProfileTransformacje.Update(dataSet1.ProfileTransformacje);
            }
            catch (Exception ex) { if (saveError == null) saveError = ex; }

            try
            {
                processingForm.l_komunikat.Text = ResourceStrings.StringLookup.GetString(74138);
                processingForm.Refresh();
                adapUzytkownicyMagazyny.Update(dataSet1.UzytkownicyMagazyny);
            }
            catch (Exception ex) { if (saveError == null) saveError = ex; }

            try
            {
                processingForm.l_komunikat.Text = ResourceStrings.StringLookup.GetString(74158);
                processingForm.Refresh();
                adapUzytkownicyKasy.Update(dataSet1.UzytkownicyKasy);
            }
            catch (Exception ex) { if (saveError == null) saveError = ex; }

            try
            {
                processingForm.l_komunikat.Text = ResourceStrings.StringLookup.GetString(74170);
                processingForm.Refresh();
                adapGridy.Update(dataSet1.Gridy);
            }
            catch (Exception ex) { if (saveError == null) saveError = ex; }

            processingForm.l_komunikat.Text = ResourceStrings.StringLookup.GetString(74184);
            processingForm.Refresh();
            // Runs after all seven table updates, whether or not any of them failed, and gets the
            // progress window so it can keep using it.
            RunProcessingCommands(processingForm);

            // The flag is cleared only when every table was saved, so closing after a failed save
            // still prompts.
            isDirty = saveError != null;

            Application.DoEvents();

            // Stopping the thread and disposing the window sit in a try with an empty catch, so a
            // failure in either still lets the result message below be shown.
            try
            {
                th.Abort();
                processingForm.Dispose();
            }
            catch { }

            try
            {
                Application.DoEvents();
                // Activate brings the main form back to the front after the progress window
                // closes, so the message box appears over it.
                this.Activate();
                // On success the text comes from a lookup with an information icon. On failure a
                // fixed prefix is joined to the first error's message, shown with an error icon.
                MessageBox.Show(saveError == null ? ResourceStrings.StringLookup.GetString(74216) : "Wystąpił błąd operacji: " + saveError.Message,
                this.ProductName, MessageBoxButtons.OK, saveError == null ? MessageBoxIcon.Information : MessageBoxIcon.Error);
            }
            catch { }

        }
        /// <summary>
        /// Calls the list filter and then the detail filter for dictionaries, transforms,
        /// permissions and reports, in that order, with the form as sender and null event args.
        /// </summary>
        private void ReloadAllViews()
        {
            ApplyDictionaryFilter(this, null);
            ApplyDictionaryDetailFilter(this, null);
            ApplyTransformFilter(this, null);
            ApplyTransformDetailFilter(this, null);
            ApplyPermissionFilter(this, null);
            ApplyPermissionDetailFilter(this, null);
            ApplyReportFilter(this, null);
            ApplyReportDetailFilter(this, null);
        }
        /// <summary>
        /// Rebuilds the assigned and available filters on all six tabs. Each call pairs a tab's
        /// master grid, its two grids and their BindingSources with that tab's link table.
        /// </summary>
        private void RefreshAllGridFilters()
        {
            ApplyGridFilters(ResourceStrings.StringLookup.GetString(74268), dgvProfiles, dgvAssignedPermissions, dgvAvailablePermissions, bsAssignedPermissions, bsAvailablePermissions, ResourceStrings.StringLookup.GetString(74274), ResourceStrings.StringLookup.GetString(74288), ResourceStrings.StringLookup.GetString(74328), ResourceStrings.StringLookup.GetString(74350), ResourceStrings.StringLookup.GetString(74366), dataSet1.ProfileUprawnienia);
            ApplyGridFilters(ResourceStrings.StringLookup.GetString(74386), dgvSummaries, dgvAssignedSummaries, dgvAvailableSummaries, bsAssignedSummaries, bsAvailableSummaries, ResourceStrings.StringLookup.GetString(74392), ResourceStrings.StringLookup.GetString(74406), ResourceStrings.StringLookup.GetString(74446), ResourceStrings.StringLookup.GetString(74468), ResourceStrings.StringLookup.GetString(74484), dataSet1.ProfileZestawienia);
            ApplyGridFilters(ResourceStrings.StringLookup.GetString(74504), dgvDictionaries, dgvAssignedDictionaries, dgvAvailableDictionaries, bsAssignedDictionaries, bsAvailableDictionaries, ResourceStrings.StringLookup.GetString(74510), ResourceStrings.StringLookup.GetString(74524), ResourceStrings.StringLookup.GetString(74558), ResourceStrings.StringLookup.GetString(74578), ResourceStrings.StringLookup.GetString(74592), dataSet1.ProfileSlowniki);
            // The warehouse and cash register tabs read the user link tables, UzytkownicyMagazyny
            // and UzytkownicyKasy, while the other four read profile link tables.
            ApplyGridFilters(ResourceStrings.StringLookup.GetString(74612), dgvWarehouses, dgvAssignedWarehouses, dgvAvailableWarehouses, bsAssignedWarehouses, bsAvailableWarehouses, ResourceStrings.StringLookup.GetString(74618), ResourceStrings.StringLookup.GetString(74632), ResourceStrings.StringLookup.GetString(74638), ResourceStrings.StringLookup.GetString(74660), ResourceStrings.StringLookup.GetString(74676), dataSet1.UzytkownicyMagazyny);
            ApplyGridFilters(ResourceStrings.StringLookup.GetString(74696), dgvCashRegisters, dgvAssignedCashRegisters, dgvAvailableCashRegisters, bsAssignedCashRegisters, bsAvailableCashRegisters, ResourceStrings.StringLookup.GetString(74702), ResourceStrings.StringLookup.GetString(74716), ResourceStrings.StringLookup.GetString(74722), ResourceStrings.StringLookup.GetString(74742), ResourceStrings.StringLookup.GetString(74756), dataSet1.UzytkownicyKasy);
            ApplyGridFilters(ResourceStrings.StringLookup.GetString(74776), dgvTransforms, dgvAssignedTransforms, dgvAvailableTransforms, bsAssignedTransforms, bsAvailableTransforms, ResourceStrings.StringLookup.GetString(74782), ResourceStrings.StringLookup.GetString(74796), ResourceStrings.StringLookup.GetString(74840), ResourceStrings.StringLookup.GetString(74860), ResourceStrings.StringLookup.GetString(74874), dataSet1.ProfileTransformacje);
        }
        /// <summary>
        /// The summary handlers use the same mode numbers as the permission handlers, with the
        /// summary grids and the ProfileZestawienia link table.
        /// </summary>
        private void OnSummaryRemoveSelectedClick(object sender, EventArgs e)
        {
            SyncRowsWithTable(ResourceStrings.StringLookup.GetString(74894), dgvSummaries, dgvAssignedSummaries, dgvAvailableSummaries, 1, dataSet1.ProfileZestawienia, ResourceStrings.StringLookup.GetString(74900), ResourceStrings.StringLookup.GetString(74920), ResourceStrings.StringLookup.GetString(74936), ResourceStrings.StringLookup.GetString(74958));
        }
        private void OnSummaryRemoveAllClick(object sender, EventArgs e)
        {
            SyncRowsWithTable(ResourceStrings.StringLookup.GetString(74972), dgvSummaries, dgvAssignedSummaries, dgvAvailableSummaries, 2, dataSet1.ProfileZestawienia, ResourceStrings.StringLookup.GetString(74978), ResourceStrings.StringLookup.GetString(74998), ResourceStrings.StringLookup.GetString(75014), ResourceStrings.StringLookup.GetString(75036));
        }
        private void OnSummaryAddAllClick(object sender, EventArgs e)
        {
            SyncRowsWithTable(ResourceStrings.StringLookup.GetString(75050), dgvSummaries, dgvAssignedSummaries, dgvAvailableSummaries, 3, dataSet1.ProfileZestawienia, ResourceStrings.StringLookup.GetString(75056), ResourceStrings.StringLookup.GetString(75076), ResourceStrings.StringLookup.GetString(75092), ResourceStrings.StringLookup.GetString(75114));
        }
        private void OnSummaryAddSelectedClick(object sender, EventArgs e)
        {
            SyncRowsWithTable(ResourceStrings.StringLookup.GetString(75128), dgvSummaries, dgvAssignedSummaries, dgvAvailableSummaries, 4, dataSet1.ProfileZestawienia, ResourceStrings.StringLookup.GetString(75134), ResourceStrings.StringLookup.GetString(75154), ResourceStrings.StringLookup.GetString(75170), ResourceStrings.StringLookup.GetString(75192));
        }
        /// <summary>
        /// The dictionary handlers use the same mode numbers, with the dictionary grids and the
        /// ProfileSlowniki link table.
        /// </summary>
        private void OnDictionaryRemoveSelectedClick(object sender, EventArgs e)
        {
            SyncRowsWithTable(ResourceStrings.StringLookup.GetString(75206), dgvDictionaries, dgvAssignedDictionaries, dgvAvailableDictionaries, 1, dataSet1.ProfileSlowniki, ResourceStrings.StringLookup.GetString(75212), ResourceStrings.StringLookup.GetString(75232), ResourceStrings.StringLookup.GetString(75246), ResourceStrings.StringLookup.GetString(75266));
        }
        private void OnDictionaryRemoveAllClick(object sender, EventArgs e)
        {
            SyncRowsWithTable(ResourceStrings.StringLookup.GetString(75280), dgvDictionaries, dgvAssignedDictionaries, dgvAvailableDictionaries, 2, dataSet1.ProfileSlowniki, ResourceStrings.StringLookup.GetString(75286), ResourceStrings.StringLookup.GetString(75306), ResourceStrings.StringLookup.GetString(75320), ResourceStrings.StringLookup.GetString(75340));
        }
        private void OnDictionaryAddAllClick(object sender, EventArgs e)
        {
            SyncRowsWithTable(ResourceStrings.StringLookup.GetString(75354), dgvDictionaries, dgvAssignedDictionaries, dgvAvailableDictionaries, 3, dataSet1.ProfileSlowniki, ResourceStrings.StringLookup.GetString(75360), ResourceStrings.StringLookup.GetString(75380), ResourceStrings.StringLookup.GetString(75394), ResourceStrings.StringLookup.GetString(75414));
        }
    }
}
