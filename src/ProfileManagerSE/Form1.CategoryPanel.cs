/*
 * Keeps the paired grids of each permission category in step with the link tables of the profiles
 * selected in dgvProfiles. FilterAndMarkMatches splits a category's elements between two grids by
 * filtering their binding sources with ID lists. It stores each ID list in the grid's Tag and
 * grays out elements that land in both grids. The Apply*Filter handlers rebuild a filter from that
 * Tag plus the search box text, so FilterAndMarkMatches must have run before they fire.
 * SyncRowsToTable adds or deletes link rows for each selected profile, then refreshes the filters
 * and the display.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using Ionic.Zip;

namespace ProfileManagerSE
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Makes text usable inside a quoted LIKE pattern of a DataColumn filter expression. A
        /// single quote is doubled, and the wildcards and brackets are wrapped in brackets so they
        /// match literally. Null gives an empty string. For example, it's 5* becomes it''s 5[*].
        /// </summary>
        private static string EscapeLikeText(string text)
        {
            StringBuilder escaped = new StringBuilder();
            foreach (char c in text ?? string.Empty)
            {
                if (c == '\'') escaped.Append("''");
                else if (c == '*' || c == '%' || c == '[' || c == ']') escaped.Append('[').Append(c).Append(']');
                else escaped.Append(c);
            }
            return escaped.ToString();
        }
        private void FilterAndMarkMatches(DataTable itemTable, DataTable linkTable, BindingSource assignedSource, BindingSource availableSource, string keyColumn, string flagColumn, string linkItemColumn, DataGridView assignedGrid, DataGridView availableGrid, TextBox assignedSearchBox, TextBox availableSearchBox, string extraFilter)
        {
            // Both lists start with a quoted zero so the IN clause is never empty, even when no
            // element falls into a list.
            string assignedIds = "'0'";
            string availableIds = "'0'";
            // With several profiles selected, each element is tested once per profile. It can
            // therefore enter both lists and appear more than once in one list, and the graying
            // loop below marks such elements.
            foreach (DataGridViewRow profileRow in dgvProfiles.SelectedRows)
            {
                foreach (DataRow itemRow in itemTable.Rows)
                {
                    // A selected profile row with no ID value contributes nothing to either list.
                    if (profileRow.Cells["ID"].Value != null)
                    {
                        // An element goes to the first list when the selected profile has a row
                        // for it with flagColumn equal to 0. Otherwise it goes to the second list.
                        if (linkTable.Select(flagColumn + " = 0 AND Id_Profil= " + profileRow.Cells["ID"].Value.ToString() + " AND " + linkItemColumn + "=" + itemRow[keyColumn].ToString()).Length > 0)
                        {
                            // For profile 7 and elements 3 and 5, with a link row for 3 whose flag
                            // is 0, the lists become '0', 3 and '0', 5.
                            assignedIds += ", " + itemRow[keyColumn].ToString();
                        }
                        else
                        {
                            availableIds += ", " + itemRow[keyColumn].ToString();
                        }
                    }
                }
            }

            // Each list takes the search text of its own box.
            assignedSource.Filter = keyColumn + " IN(" + assignedIds + ") " + extraFilter + " AND " + "NAZWA LIKE '%" + EscapeLikeText(assignedSearchBox.Text) + "%'";
            // Only the ID part is kept in Tag, so the search handlers can combine it with new
            // search text without rebuilding the lists. extraFilter is spliced in right after the
            // IN clause, so it must be empty or begin with its own AND.
            assignedGrid.Tag = keyColumn + " IN(" + assignedIds + ") ";

            availableSource.Filter = keyColumn + " IN(" + availableIds + ") " + extraFilter + " AND " + "NAZWA LIKE '%" + EscapeLikeText(availableSearchBox.Text) + "%'";
            availableGrid.Tag = keyColumn + " IN(" + availableIds + ") ";
            // Runs after both filters are set, so it walks only the rows now visible. An element
            // shown in both grids is assigned to some selected profiles but not to others, and it
            // is drawn dark gray in each grid. The comparison reads the column named keyColumn
            // followed by L, for example IdL.
            foreach (DataGridViewRow assignedRow in assignedGrid.Rows)
            {
                foreach (DataGridViewRow availableRow in availableGrid.Rows)
                {
                    if (assignedRow.Cells[keyColumn + "L"].Value.ToString() == availableRow.Cells[keyColumn + "L"].Value.ToString())
                    {
                        assignedRow.DefaultCellStyle.ForeColor = Color.DarkGray;
                        availableRow.DefaultCellStyle.ForeColor = Color.DarkGray;
                    }
                }
            }
        }
        private void OnRefreshPrimary(object sender, EventArgs e)
        {
            ShowDataSetByCategory();
        }
        private void OnRefreshSecondary(object sender, EventArgs e)
        {
            ShowDataSetByCategory();
        }
        /// <summary>
        /// The mode selects the operation. 1 deletes the rows selected in assignedGrid, 2 deletes
        /// every row in assignedGrid, 3 adds every row of availableGrid, and 4 adds the rows
        /// selected in availableGrid. The operation is repeated for each profile selected in
        /// dgvProfiles.
        /// </summary>
        private void SyncRowsToTable(int mode, DataGridView assignedGrid, DataGridView availableGrid, DataTable linkTable, string flagColumn, string profileKeyColumn, string linkProfileColumn, string keyColumn)
        {
            MarkChangesPending();

            // Each selected profile gets the same operation. Removing element 3 with profiles 7
            // and 9 selected deletes the link row for 7 and 3 and the one for 9 and 3, where they
            // exist. The filters are literal ID lists, so these changes don't move rows between
            // the grids until the calls at the end rebuild them.
            foreach (DataGridViewRow profileRow in dgvProfiles.SelectedRows)
            {
                if (mode == 1)
                {
                    foreach (DataGridViewRow dgr in assignedGrid.SelectedRows)
                    {
                        // Only rows whose flag is False are matched, so rows with the flag set are
                        // not deleted here. The element column is always Id_Zasob, whatever the
                        // caller passes, and the element key comes from the grid column keyColumn
                        // plus L.
                        DataRow[] row = linkTable.Select(flagColumn + " = False AND Id_Zasob=" + dgr.Cells[keyColumn + "L"].Value.ToString() + " AND " + linkProfileColumn + "=" + profileRow.Cells[profileKeyColumn].Value.ToString());
                        if (row.Length > 0)
                        {
                            // Only the first match is deleted, so a duplicate link row for the
                            // same profile and element stays.
                            row[0].Delete();
                        }
                    }
                }
                if (mode == 2)
                {
                    // Walks every visible row of the assigned grid, selected or not, which is what
                    // separates mode 2 from mode 1.
                    foreach (DataGridViewRow dr in assignedGrid.Rows)
                    {
                        DataRow[] row = linkTable.Select(flagColumn + " = False AND Id_Zasob=" + dr.Cells[keyColumn + "L"].Value.ToString() + " AND " + linkProfileColumn + "=" + profileRow.Cells[profileKeyColumn].Value.ToString());
                        if (row.Length > 0)
                        {
                            row[0].Delete();
                        }
                    }
                }
                if (mode == 3)
                {
                    foreach (DataGridViewRow dr in availableGrid.Rows)
                    {
                        DataRow[] row = linkTable.Select(flagColumn + "= False AND Id_Zasob=" + dr.Cells[keyColumn + "L"].Value.ToString() + " AND " + linkProfileColumn + "=" + profileRow.Cells[profileKeyColumn].Value.ToString());
                        // A row is added only when the profile has no unflagged row for the
                        // element, so repeating the action doesn't create duplicates. A row with
                        // the flag set doesn't block the add.
                        if (row.Length == 0)
                        {
                            // The values are positional and must follow the table's column order:
                            // the dgvProfiles key first, then the element key.
                            linkTable.Rows.Add(Convert.ToInt32(profileRow.Cells[profileKeyColumn].Value), Convert.ToInt32(dr.Cells[keyColumn + "L"].Value));
                        }
                    }
                }
                if (mode == 4)
                {
                    foreach (DataGridViewRow dgr in availableGrid.SelectedRows)
                    {
                        DataRow[] row = linkTable.Select(flagColumn + " = False AND Id_Zasob=" + dgr.Cells[keyColumn + "L"].Value.ToString() + " AND " + linkProfileColumn + "=" + profileRow.Cells[profileKeyColumn].Value.ToString());
                        if (row.Length == 0)
                        {
                            linkTable.Rows.Add(Convert.ToInt32(profileRow.Cells[profileKeyColumn].Value), Convert.ToInt32(dgr.Cells[keyColumn + "L"].Value));
                        }
                    }
                }
            }

            // The link tables have changed, so the grid filters are rebuilt and the category view
            // is redrawn before the user sees the result.
            RefreshAllGridFilters();
            ShowDataSetByCategory();
        }
        private void RemoveSelectedUserPermissions(object sender, System.EventArgs e)
        {
            // The user-permission handlers use PermissionGrid as the assigned grid and
            // PermissionDetailGrid as the available one. With keyColumn Id, the element key is
            // read from column IdL.
            SyncRowsToTable(1, PermissionGrid, PermissionDetailGrid, dataSet1.ProfileUprawnienia, "Systemowe", "ID", "Id_Profil", "Id");
        }
        private void RemoveAllUserPermissions(object sender, EventArgs e)
        {
            SyncRowsToTable(2, PermissionGrid, PermissionDetailGrid, dataSet1.ProfileUprawnienia, "Systemowe", "ID", "Id_Profil", "Id");
        }

        private void AddAllUserPermissions(object sender, EventArgs e)
        {
            SyncRowsToTable(3, PermissionGrid, PermissionDetailGrid, dataSet1.ProfileUprawnienia, "Systemowe", "ID", "Id_Profil", "Id");
        }

        private void AddSelectedUserPermissions(object sender, EventArgs e)
        {
            SyncRowsToTable(4, PermissionGrid, PermissionDetailGrid, dataSet1.ProfileUprawnienia, "Systemowe", "ID", "Id_Profil", "Id");
        }

        private void RemoveSelectedReportPermissions(object sender, System.EventArgs e)
        {
            // The report handlers pass the same column arguments, working on ReportGrid,
            // ReportDetailGrid and ProfileZestawienia.
            SyncRowsToTable(1, ReportGrid, ReportDetailGrid, dataSet1.ProfileZestawienia, "Systemowe", "ID", "Id_Profil", "Id");
        }
        private void RemoveAllReportPermissions(object sender, EventArgs e)
        {
            SyncRowsToTable(2, ReportGrid, ReportDetailGrid, dataSet1.ProfileZestawienia, "Systemowe", "ID", "Id_Profil", "Id");
        }

        private void AddAllReportPermissions(object sender, EventArgs e)
        {
            SyncRowsToTable(3, ReportGrid, ReportDetailGrid, dataSet1.ProfileZestawienia, "Systemowe", "ID", "Id_Profil", "Id");
        }

        private void AddSelectedReportPermissions(object sender, EventArgs e)
        {
            SyncRowsToTable(4, ReportGrid, ReportDetailGrid, dataSet1.ProfileZestawienia, "Systemowe", "ID", "Id_Profil", "Id");
        }
        private void RemoveSelectedDictionaryPermissions(object sender, EventArgs e)
        {
            // The dictionary handlers work on DictionaryGrid, DictionaryDetailGrid and
            // ProfileSlowniki with the same column arguments.
            SyncRowsToTable(1, DictionaryGrid, DictionaryDetailGrid, dataSet1.ProfileSlowniki, "Systemowe", "ID", "Id_Profil", "Id");
        }
        private void RemoveAllDictionaryPermissions(object sender, EventArgs e)
        {
            SyncRowsToTable(2, DictionaryGrid, DictionaryDetailGrid, dataSet1.ProfileSlowniki, "Systemowe", "ID", "Id_Profil", "Id");
        }

        private void AddAllDictionaryPermissions(object sender, EventArgs e)
        {
            SyncRowsToTable(3, DictionaryGrid, DictionaryDetailGrid, dataSet1.ProfileSlowniki, "Systemowe", "ID", "Id_Profil", "Id");
        }

        private void AddSelectedDictionaryPermissions(object sender, EventArgs e)
        {
            SyncRowsToTable(4, DictionaryGrid, DictionaryDetailGrid, dataSet1.ProfileSlowniki, "Systemowe", "ID", "Id_Profil", "Id");
        }
        private void RemoveSelectedTransformPermissions(object sender, EventArgs e)
        {
            // The transform handlers work on TransformGrid, TransformDetailGrid and
            // ProfileTransformacje with the same column arguments.
            SyncRowsToTable(1, TransformGrid, TransformDetailGrid, dataSet1.ProfileTransformacje, "Systemowe", "ID", "Id_Profil", "Id");
        }
        private void RemoveAllTransformPermissions(object sender, EventArgs e)
        {
            SyncRowsToTable(2, TransformGrid, TransformDetailGrid, dataSet1.ProfileTransformacje, "Systemowe", "ID", "Id_Profil", "Id");
        }

        private void AddAllTransformPermissions(object sender, EventArgs e)
        {
            SyncRowsToTable(3, TransformGrid, TransformDetailGrid, dataSet1.ProfileTransformacje, "Systemowe", "ID", "Id_Profil", "Id");
        }

        private void AddSelectedTransformPermissions(object sender, EventArgs e)
        {
            SyncRowsToTable(4, TransformGrid, TransformDetailGrid, dataSet1.ProfileTransformacje, "Systemowe", "ID", "Id_Profil", "Id");
        }
        private void ApplyPermissionFilter(object sender, EventArgs e)
        {
            // Reuses the ID list that FilterAndMarkMatches stored in Tag, so only the search text
            // changes. Tag is null until that method has run for this grid.
            PermissionBindingSource.Filter = PermissionGrid.Tag.ToString() + " and " + "NAZWA LIKE '%" + EscapeLikeText(PermissionSearchBox.Text) + "%'";
        }

        private void ApplyPermissionDetailFilter(object sender, EventArgs e)
        {
            // Same rule as the handler above, applied to the available-side grid and its own
            // search box.
            PermissionDetailBindingSource.Filter = PermissionDetailGrid.Tag.ToString() + " and " + "NAZWA LIKE '%" + EscapeLikeText(PermissionDetailSearchBox.Text) + "%'";
        }

        private void ApplyReportFilter(object sender, System.EventArgs e)
        {
            // Searches the two name columns joined together, and ISNULL turns a missing NAZWA2
            // into an empty string so the joined value isn't null. With NAZWA Sales and no NAZWA2,
            // the text les matches. With NAZWA Ab and NAZWA2 Cd, the text bC matches across the
            // join.
            ReportBindingSource.Filter = ReportGrid.Tag.ToString() + " and (NAZWA + ISNULL(NAZWA2,'')) LIKE '%" + EscapeLikeText(ReportSearchBox.Text) + "%'";
        }

        private void ApplyReportDetailFilter(object sender, EventArgs e)
        {
            ReportDetailBindingSource.Filter = ReportDetailGrid.Tag.ToString() + " and (NAZWA + ISNULL(NAZWA2,'')) LIKE '%" + EscapeLikeText(ReportDetailSearchBox.Text) + "%'";
        }

        private void ApplyDictionaryFilter(object sender, EventArgs e)
        {
            // Dictionary searches use the same joined-name rule as the report searches.
            DictionaryBindingSource.Filter = DictionaryGrid.Tag.ToString() + " and (NAZWA + ISNULL(NAZWA2,'')) LIKE '%" + EscapeLikeText(DictionarySearchBox.Text) + "%'";
        }

        private void ApplyDictionaryDetailFilter(object sender, EventArgs e)
        {
            DictionaryDetailBindingSource.Filter = DictionaryDetailGrid.Tag.ToString() + " and (NAZWA + ISNULL(NAZWA2,'')) LIKE '%" + EscapeLikeText(DictionaryDetailSearchBox.Text) + "%'";
        }

        private void ApplyTransformFilter(object sender, EventArgs e)
        {
            // Transform searches look at NAZWA only, like the permission searches.
            TransformBindingSource.Filter = TransformGrid.Tag.ToString() + " and " + "NAZWA LIKE '%" + EscapeLikeText(TransformSearchBox.Text) + "%'";
        }

        private void ApplyTransformDetailFilter(object sender, EventArgs e)
        {
            TransformDetailBindingSource.Filter = TransformDetailGrid.Tag.ToString() + " and " + "NAZWA LIKE '%" + EscapeLikeText(TransformDetailSearchBox.Text) + "%'";
        }
    }
}
