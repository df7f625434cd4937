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
        /// Escapes text for use inside a quoted DataColumn expression LIKE literal. A quote is
        /// doubled, and *, %, [ and ] are wrapped in brackets so they match literally. For example,
        /// O'Neil 50% becomes O''Neil 50[%]. Null is treated as empty, so the result is an empty
        /// string.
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
        private void FilterAndMarkMatches(DataTable EDTProfileBaza, DataTable PDTProfileBaza, BindingSource BS0Profile, BindingSource BSProfile, string ForeignTable, string Field1, string KeyString, DataGridView NGP0Grid, DataGridView NGPGrid, TextBox NTBPOpis, TextBox NTBPWyszukaj, string NStrStrings)
        {
            // Both IN lists start with '0' so the expression stays valid when no profile is
            // selected or no element matches. Elements 3 and 7 give "'0', 3, 7".
            string mBazaElem = "'0'";
            string mBazaProf = "'0'";
            // Each element is tested once per selected profile. With several profiles selected,
            // one element can land in both lists, and the loop at the end of this method greys
            // such rows.
            foreach (DataGridViewRow dgvr0 in dgvProfiles.SelectedRows)
            {
                foreach (DataRow dtr in EDTProfileBaza.Rows)
                {
                    if (dgvr0.Cells["ID"].Value != null)
                    {
                        // An element goes to the first list when the selected profile has a row
                        // for it with Field1 equal to 0. Otherwise it goes to the second list.
                        if (PDTProfileBaza.Select(Field1 + " = 0 AND Id_Profil= " + dgvr0.Cells["ID"].Value.ToString() + " AND " + KeyString + "=" + dtr[ForeignTable].ToString()).Length > 0)
                        {
                            mBazaElem += ", " + dtr[ForeignTable].ToString();
                        }
                        else
                        {
                            mBazaProf += ", " + dtr[ForeignTable].ToString();
                        }
                    }
                }
            }

            // Each list takes the search text of its own box.
            BS0Profile.Filter = ForeignTable + " IN(" + mBazaElem + ") " + NStrStrings + " AND " + "NAZWA LIKE '%" + EscapeLikeText(NTBPOpis.Text) + "%'";
            // The Tag keeps only the IN clause. The Apply*Filter handlers append a search
            // condition to it, so it must not end with a search term of its own.
            NGP0Grid.Tag = ForeignTable + " IN(" + mBazaElem + ") ";

            BSProfile.Filter = ForeignTable + " IN(" + mBazaProf + ") " + NStrStrings + " AND " + "NAZWA LIKE '%" + EscapeLikeText(NTBPWyszukaj.Text) + "%'";
            NGPGrid.Tag = ForeignTable + " IN(" + mBazaProf + ") ";
            // A row shown in both grids is greyed in both, marking an element that is only partly
            // assigned across the selected profiles.
            foreach (DataGridViewRow dgvr0 in NGP0Grid.Rows)
            {
                foreach (DataGridViewRow dgvr in NGPGrid.Rows)
                {
                    if (dgvr0.Cells[ForeignTable + "L"].Value.ToString() == dgvr.Cells[ForeignTable + "L"].Value.ToString())
                    {
                        dgvr0.DefaultCellStyle.ForeColor = Color.DarkGray;
                        dgvr.DefaultCellStyle.ForeColor = Color.DarkGray;
                    }
                }
            }
        }
        /// <summary>
        /// Both refresh handlers reload the same view, whichever control raised them.
        /// </summary>
        private void OnRefreshPrimary(object sender, EventArgs e)
        {
            ShowDataSetByCategory();
        }
        private void OnRefreshSecondary(object sender, EventArgs e)
        {
            ShowDataSetByCategory();
        }
        /// <summary>
        /// Action selects the operation. 1 deletes the rows selected in NDgvElements, 2 deletes
        /// every row in NDgvElements, 3 adds every row of NDgvChildElements, and 4 adds the rows
        /// selected in NDgvChildElements. The operation is repeated for each profile selected in
        /// MainGrid.
        /// </summary>
        private void SyncRowsToTable(int Action, DataGridView NDgvElements, DataGridView NDgvChildElements, DataTable NDataTableProfil, string Field1, string Field2, string Text1, string Text2)
        {
            // Marks the data as changed before any row is touched, so edits are flagged even when
            // nothing ends up matching.
            MarkChangesPending();

            DataGridViewRow dgr;
            foreach (DataGridViewRow dgr0 in dgvProfiles.SelectedRows)
            {
                if (Action == 1)
                {
                    foreach (var itmDr in NDgvElements.SelectedRows)
                    {
                        dgr = (DataGridViewRow)itmDr;
                        DataRow[] row = NDataTableProfil.Select(Field1 + " = False AND Id_Zasob=" + dgr.Cells[Text2 + "L"].Value.ToString() + " AND " + Text1 + "=" + dgr0.Cells[Field2].Value.ToString());
                        if (row.Length > 0)
                        {
                            // Only the first matching row is deleted. A duplicated pair would
                            // leave a copy behind.
                            row[0].Delete();
                        }
                    }
                }
                if (Action == 2)
                {
                    foreach (DataGridViewRow dr in NDgvElements.Rows)
                    {
                        DataRow[] row = NDataTableProfil.Select(Field1 + " = False AND Id_Zasob=" + dr.Cells[Text2 + "L"].Value.ToString() + " AND " + Text1 + "=" + dgr0.Cells[Field2].Value.ToString());
                        if (row.Length > 0)
                        {
                            row[0].Delete();
                        }
                    }
                }
                if (Action == 3)
                {
                    foreach (DataGridViewRow dr in NDgvChildElements.Rows)
                    {
                        DataRow[] row = NDataTableProfil.Select(Field1 + "= False AND Id_Zasob=" + dr.Cells[Text2 + "L"].Value.ToString() + " AND " + Text1 + "=" + dgr0.Cells[Field2].Value.ToString());
                        // Adds only when no matching row exists, so repeating Add all does not
                        // create duplicate pairs.
                        if (row.Length == 0)
                        {
                            // The values are positional and must follow the table's column order:
                            // the MainGrid key first, then the element key.
                            NDataTableProfil.Rows.Add(Convert.ToInt32(dgr0.Cells[Field2].Value), Convert.ToInt32(dr.Cells[Text2 + "L"].Value));
                        }
                    }
                }
                if (Action == 4)
                {
                    foreach (var itmDr in NDgvChildElements.SelectedRows)
                    {
                        dgr = (DataGridViewRow)itmDr;
                        DataRow[] row = NDataTableProfil.Select(Field1 + " = False AND Id_Zasob=" + dgr.Cells[Text2 + "L"].Value.ToString() + " AND " + Text1 + "=" + dgr0.Cells[Field2].Value.ToString());
                        if (row.Length == 0)
                        {
                            NDataTableProfil.Rows.Add(Convert.ToInt32(dgr0.Cells[Field2].Value), Convert.ToInt32(dgr.Cells[Text2 + "L"].Value));
                        }
                    }
                }
            }

            // Filters are rebuilt from the changed table before the grids are shown again, so
            // moved items switch lists.
            RefreshAllGridFilters();
            ShowDataSetByCategory();
        }
        private void RemoveSelectedUserPermissions(object sender, System.EventArgs e)
        {
            // Each button maps to one action code on one grid pair and one profile table. Only the
            // table, the flag column and the key column differ between sections.
            SyncRowsToTable(1, UserGrid, PermissionGrid, dataSet1.ProfileUprawnienia, "Systemowe", "ID", "Id_Profil", "Id");
        }
        private void RemoveAllUserPermissions(object sender, EventArgs e)
        {
            SyncRowsToTable(2, UserGrid, PermissionGrid, dataSet1.ProfileUprawnienia, "Systemowe", "ID", "Id_Profil", "Id");
        }

        private void AddAllUserPermissions(object sender, EventArgs e)
        {
            SyncRowsToTable(3, UserGrid, PermissionGrid, dataSet1.ProfileUprawnienia, "Systemowe", "ID", "Id_Profil", "Id");
        }

        private void AddSelectedUserPermissions(object sender, EventArgs e)
        {
            SyncRowsToTable(4, UserGrid, PermissionGrid, dataSet1.ProfileUprawnienia, "Systemowe", "ID", "Id_Profil", "Id");
        }

        private void RemoveSelectedReportPermissions(object sender, System.EventArgs e)
        {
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
        private void ApplyUserFilter(object sender, EventArgs e)
        {
            UserBindingSource.Filter = UserGrid.Tag.ToString() + " and " + "NAZWA LIKE '%" + EscapeLikeText(UserSearchBox.Text) + "%'";
        }

        private void ApplyPermissionFilter(object sender, EventArgs e)
        {
            PermissionBindingSource.Filter = PermissionGrid.Tag.ToString() + " and " + "NAZWA LIKE '%" + EscapeLikeText(PermissionSearchBox.Text) + "%'";
        }

        private void ApplyReportFilter(object sender, System.EventArgs e)
        {
            // Searches NAZWA and NAZWA2 joined with no separator, so a term can match across the
            // join. For example, AB plus CD matches BC. ISNULL keeps a row searchable when NAZWA2
            // is null.
            ReportBindingSource.Filter = ReportGrid.Tag.ToString() + " and (NAZWA + ISNULL(NAZWA2,'')) LIKE '%" + EscapeLikeText(ReportSearchBox.Text) + "%'";
        }

        private void ApplyReportDetailFilter(object sender, EventArgs e)
        {
            ReportDetailBindingSource.Filter = ReportDetailGrid.Tag.ToString() + " and (NAZWA + ISNULL(NAZWA2,'')) LIKE '%" + EscapeLikeText(ReportDetailSearchBox.Text) + "%'";
        }

        private void ApplyDictionaryFilter(object sender, EventArgs e)
        {
            DictionaryBindingSource.Filter = DictionaryGrid.Tag.ToString() + " and (NAZWA + ISNULL(NAZWA2,'')) LIKE '%" + EscapeLikeText(DictionarySearchBox.Text) + "%'";
        }

        private void ApplyDictionaryDetailFilter(object sender, EventArgs e)
        {
            DictionaryDetailBindingSource.Filter = DictionaryDetailGrid.Tag.ToString() + " and (NAZWA + ISNULL(NAZWA2,'')) LIKE '%" + EscapeLikeText(DictionaryDetailSearchBox.Text) + "%'";
        }

        private void ApplyTransformFilter(object sender, EventArgs e)
        {
            TransformBindingSource.Filter = TransformGrid.Tag.ToString() + " and " + "NAZWA LIKE '%" + EscapeLikeText(TransformSearchBox.Text) + "%'";
        }

        private void ApplyTransformDetailFilter(object sender, EventArgs e)
        {
            TransformDetailBindingSource.Filter = TransformDetailGrid.Tag.ToString() + " and " + "NAZWA LIKE '%" + EscapeLikeText(TransformDetailSearchBox.Text) + "%'";
        }
    }
}
