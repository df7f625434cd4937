/*
 * Handles clicks and filter changes on the main form's item tabs. It assigns dictionaries,
 * warehouses, cash registers and transformations by forwarding fixed arguments to
 * SyncRowsWithTable, filters the binding sources by search text and selected user, and copies grid
 * layouts between users inside dataSet1.Gridy. User-profile links edited in the
 * ZarzadzanieProfilem dialog are written back by replacing the whole ProfileUzytkownicy table in
 * one transaction, after which SaveAllAdapters, ReloadAllData and MarkChangesPending run.
 * RunProcessingCommands runs four name-correcting UPDATE statements in one transaction on the
 * shared connection and reports progress to an optional Przetwarzanie window between steps.
 * ShowDataSetByCategory sends the selected category tab to FilterAndMarkMatches.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ProfileManagerSE
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Passes the dictionary grids, index 4 and dataSet1.ProfileSlowniki to SyncRowsWithTable,
        /// together with the same name string three times and a bracketed database name given with
        /// and without the [dbo] schema part.
        /// </summary>
        private void OnDictionaryAddSelectedClick(object sender, EventArgs e)
        {
            SyncRowsWithTable("Rewizor GT", dgvDictionaries, dgvAssignedDictionaries, dgvAvailableDictionaries, 4, dataSet1.ProfileSlowniki, "Rewizor GT", "Rewizor GT", "[MWGTD2Z].[dbo]", "[MWGTD2Z]");
        }

        private void OnManageProfileLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            // bindingSourceProfile.Current is null when the source has no current row, so the
            // dialog opens only when a profile is selected.
            DataRowView dr = (DataRowView)bindingSourceProfile.Current;

            if (dr != null)
            {

                // The dialog receives this form's dataSet1, so its edits land in the same tables
                // this method later writes. The code reads f.zmiany after the dialog closes to
                // decide whether anything is reloaded or saved.
                ZarzadzanieProfilem f = new ZarzadzanieProfilem(dataSet1);

                f.Text = "Zarządzanie profilem : " + dr["Nazwa"].ToString();
                // The ID column is converted to int for idProfilu; a DBNull value there would make
                // Convert.ToInt32 throw.
                f.idProfilu = Convert.ToInt32(dr["ID"]);
                DialogResult dialogResult = f.ShowDialog();
                // On Cancel, a reload runs only if the dialog set zmiany, and nothing is written
                // to the database on this path.
                if (dialogResult == DialogResult.Cancel)
                {
                    if (f.zmiany)
                        ReloadAllData(false);
                }

                if (dialogResult == DialogResult.OK)
                {
                    if (f.zmiany)
                    {
                        // The connection is opened only when it is not already open, and it is
                        // left open afterwards. BeginTransaction needs an open connection.
                        if (connection.State != ConnectionState.Open) connection.Open();
                        SqlTransaction transaction = connection.BeginTransaction();

                        try
                        {
                            // The delete has no WHERE clause, so every user-profile link in the
                            // database is removed and the full in-memory ProfileUzytkownicy table
                            // is inserted back. For example, three rows in
                            // dataSet1.ProfileUzytkownicy leave exactly those three links after
                            // commit.
                            SqlCommand command = new SqlCommand("delete from ProfileUzytkownicy ;", connection, transaction);
                            command.ExecuteNonQuery();

                            foreach (DataRow r in dataSet1.ProfileUzytkownicy.Rows)
                            {
                                // A command on a connection with a pending local transaction must
                                // carry that transaction or ExecuteNonQuery throws, so the
                                // adapter's insert command is enlisted before each row runs.
                                adapProfileUzytkownicy.InsertCommand.Transaction = transaction;
                                // The adapter's InsertCommand is executed directly rather than
                                // through an adapter Update, so this loop leaves the DataRow
                                // states unchanged.
                                adapProfileUzytkownicy.InsertCommand.Parameters["@UzytkownikId"].Value = Convert.ToInt32(r["IdUzytkownika"]);
                                adapProfileUzytkownicy.InsertCommand.Parameters["@ProfilId"].Value = Convert.ToInt32(r["IdProfilu"]);
                                adapProfileUzytkownicy.InsertCommand.ExecuteNonQuery();

                            }
                            transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            // Rollback also undoes the delete, so a failed insert leaves the
                            // database links as they were. The full exception text is shown, not
                            // just its message.
                            transaction.Rollback();
                            MessageBox.Show("Operacja została anulowana - wystąpił błąd.\n\n" + ex.ToString(), this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        // Saving, reloading and marking changes run whether the transaction
                        // committed or rolled back.
                        SaveAllAdapters();

                        ReloadAllData(true);

                        MarkChangesPending();
                    }


                }

            }
        }

        /// <summary>
        /// The four warehouse handlers pass the same three grids and dataSet1.UzytkownicyMagazyny.
        /// They differ only in the index, 1 to 4, and in the name and database strings.
        /// </summary>
        private void OnWarehouseRemoveSelectedClick(object sender, EventArgs e)
        {
            SyncRowsWithTable("Baza ElleVexBasic", dgvWarehouses, dgvAssignedWarehouses, dgvAvailableWarehouses, 1, dataSet1.UzytkownicyMagazyny, "Baza ElleVexBasic", "Baza ElleVexBasic", "[MWTGTTESTMB]", "[MWTGTTESTMB]");
        }

        private void OnWarehouseRemoveAllClick(object sender, EventArgs e)
        {
            SyncRowsWithTable("Baza ElleVexPro", dgvWarehouses, dgvAssignedWarehouses, dgvAvailableWarehouses, 2, dataSet1.UzytkownicyMagazyny, "Baza ElleVexPro", "Baza ElleVexPro", "[MWGTTEST2]", "[MWGTTEST2]");
        }

        private void OnWarehouseAddAllClick(object sender, EventArgs e)
        {
            SyncRowsWithTable("Baza ElleVexRestauracja", dgvWarehouses, dgvAssignedWarehouses, dgvAvailableWarehouses, 3, dataSet1.UzytkownicyMagazyny, "Baza ElleVexRestauracja", "Baza ElleVexRestauracja", "[MWTGTTESTMR]", "[MWTGTTESTMR]");
        }

        private void OnWarehouseAddSelectedClick(object sender, EventArgs e)
        {
            SyncRowsWithTable("Baza ElleVexSerwis", dgvWarehouses, dgvAssignedWarehouses, dgvAvailableWarehouses, 4, dataSet1.UzytkownicyMagazyny, "Baza ElleVexSerwis", "Baza ElleVexSerwis", "[MWGTTEST]", "[MWGTTEST]");
        }

        /// <summary>
        /// The cash register handlers follow the same pattern with dataSet1.UzytkownicyKasy and
        /// indexes 1 to 4.
        /// </summary>
        private void OnCashRegisterRemoveSelectedClick(object sender, EventArgs e)
        {
            SyncRowsWithTable("Baza ElleVexBasic", dgvCashRegisters, dgvAssignedCashRegisters, dgvAvailableCashRegisters, 1, dataSet1.UzytkownicyKasy, "Baza ElleVexBasic", "Baza ElleVexBasic", "[MWB]", "[MWB]");
        }

        private void OnCashRegisterRemoveAllClick(object sender, EventArgs e)
        {
            SyncRowsWithTable("Baza ElleVexPro", dgvCashRegisters, dgvAssignedCashRegisters, dgvAvailableCashRegisters, 2, dataSet1.UzytkownicyKasy, "Baza ElleVexPro", "Baza ElleVexPro", "[MWP]", "[MWP]");
        }

        private void OnCashRegisterAddAllClick(object sender, EventArgs e)
        {
            SyncRowsWithTable("Baza ElleVexRestauracja", dgvCashRegisters, dgvAssignedCashRegisters, dgvAvailableCashRegisters, 3, dataSet1.UzytkownicyKasy, "Baza ElleVexRestauracja", "Baza ElleVexRestauracja", "[MWR]", "[MWR]");
        }

        private void OnCashRegisterAddSelectedClick(object sender, EventArgs e)
        {
            SyncRowsWithTable("Baza ElleVexSerwis", dgvCashRegisters, dgvAssignedCashRegisters, dgvAvailableCashRegisters, 4, dataSet1.UzytkownicyKasy, "Baza ElleVexSerwis", "Baza ElleVexSerwis", "[MWS]", "[MWS]");
        }

        /// <summary>
        /// The selected value is spliced into the filter without quotes, so it must read as a
        /// number for the IDUser comparison. For a value of 7, the first filter reads IDUser=7.
        /// </summary>
        private void FilterBySelectedValue(object sender, EventArgs e)
        {
            if (profileSelector.SelectedValue != null)
            {

                // A filter built from the selected user id. It is skipped when nothing is
                // selected, so the previous filter stays in place.
                bindingSourceLayouts.Filter = "IDUser=" + profileSelector.SelectedValue.ToString();

                // Same user filter, but it also hides rows named AUTOMATYCZNA.
                bindingSourceLayoutsFiltered.Filter = "IDUser=" + profileSelector.SelectedValue.ToString() +
                    " and Nazwa <> 'AUTOMATYCZNA'";

            }
        }

        /// <summary>
        /// The transformation handlers follow the same pattern with dataSet1.ProfileTransformacje
        /// and indexes 1 to 4.
        /// </summary>
        private void OnTransformRemoveSelectedClick(object sender, EventArgs e)
        {
            SyncRowsWithTable("Baza ElleVexBasic", dgvTransforms, dgvAssignedTransforms, dgvAvailableTransforms, 1, dataSet1.ProfileTransformacje, "Baza ElleVexBasic", "Baza ElleVexBasic", "[MWB]", "[MWB]");
        }

        private void OnTransformRemoveAllClick(object sender, EventArgs e)
        {
            SyncRowsWithTable("Baza ElleVexPro", dgvTransforms, dgvAssignedTransforms, dgvAvailableTransforms, 2, dataSet1.ProfileTransformacje, "Baza ElleVexPro", "Baza ElleVexPro", "[MWP]", "[MWP]");
        }

        private void OnTransformAddAllClick(object sender, EventArgs e)
        {
            SyncRowsWithTable("Baza ElleVexRestauracja", dgvTransforms, dgvAssignedTransforms, dgvAvailableTransforms, 3, dataSet1.ProfileTransformacje, "Baza ElleVexRestauracja", "Baza ElleVexRestauracja", "[MWR]", "[MWR]");
        }

        private void OnTransformAddSelectedClick(object sender, EventArgs e)
        {
            SyncRowsWithTable("Baza ElleVexSerwis", dgvTransforms, dgvAssignedTransforms, dgvAvailableTransforms, 4, dataSet1.ProfileTransformacje, "Baza ElleVexSerwis", "Baza ElleVexSerwis", "[MWS]", "[MWS]");
        }

        private void OnNoOpClick(object sender, EventArgs e)
        {
        }

        private void CopySelectedGridRows(object sender, EventArgs e)
        {

            // With no layout row selected, only the message is shown and the table is left
            // unchanged.
            if (dgvLayouts.SelectedRows.Count == 0)
            {
                MessageBox.Show("Nie należy żadna pozycji w tabeli ani na lewym oknie.", this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);

            }
            else
            {

                // The form is marked as changed before the loop runs, even when no target rows are
                // selected and nothing gets copied.
                MarkChangesPending();

                foreach (DataGridViewRow r1 in dgvLayouts.SelectedRows)
                {

                    // Looks up the source row by the list name in cell 1 and the selected
                    // user. The code reads drw1[0] below without a length check, so a matching
                    // row must exist.
                    DataRow[] drw1 = dataSet1.Gridy.Select("FormName = '" + r1.Cells[1].Value.ToString() + "' and IDUser = " + profileSelector.SelectedValue.ToString());

                    // Every selected layout is copied to every selected target row, so two
                    // selected layouts and three selected targets add six rows.
                    foreach (DataGridViewRow r2 in dgvLayoutTargets.SelectedRows)
                    {
                        // An existing row for the same list and target user is deleted before the
                        // copy is added, so each target ends up with one row for the field. If
                        // several rows match, only the first is deleted.
                        DataRow[] drw2 = dataSet1.Gridy.Select("FormName = '" + r1.Cells[1].Value.ToString() + "' and IDUser = " + r2.Cells[0].Value.ToString());

                        // DataTable.Select returns only current rows by default and skips deleted
                        // ones. A row deleted here is therefore not found again, and repeating the
                        // copy replaces the row rather than adding a second one.
                        if (drw2.Length > 0)
                            drw2[0].Delete();

                        // Copies every column of the source row except column 1, which takes the
                        // target id from cell 0 of the target grid row.
                        DataRow ds = dataSet1.Gridy.NewRow();
                        // Columns 0 to 8 are copied by position, so this relies on Gridy having at
                        // least nine columns in this order.
                        ds[0] = drw1[0][0];
                        ds[1] = Convert.ToInt32(r2.Cells[0].Value);
                        ds[2] = drw1[0][2];
                        ds[3] = drw1[0][3];
                        ds[4] = drw1[0][4];
                        ds[5] = drw1[0][5];
                        ds[6] = drw1[0][6];
                        ds[7] = drw1[0][7];
                        ds[8] = drw1[0][8];
                        // Nothing is written to the database here; the deleted and added rows stay
                        // pending in dataSet1.Gridy.
                        dataSet1.Gridy.Rows.Add(ds);
                    }

                }

                MessageBox.Show("Operacja została zakończona.", this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }


        }

        private void ApplySearchFilters(object sender, EventArgs e)
        {
            // Escaping keeps the text inside the quoted LIKE literal of the DataView filter
            // expression and its *, %, [ and ] literal. For example, O'Brien becomes O''Brien.
            string searchText = EscapeLikeText(txtFilter.Text);

            // For the search text abc this first sets the filter Nazwa like '%abc%'. An empty box
            // gives '%%', which matches every name.
            bindingSourceProfile.Filter = "Nazwa like '%" + searchText + "%'";
            // baseFilter starts with a closing parenthesis and is kept in the field, so the name
            // part can be joined after the code filter prefix.
            baseFilter = ") and (Nazwa like '%" + searchText + "%')";
            // The code filter prefix is joined in front of the name filter, which closes its IN
            // list and adds the connector.
            bindingSourceProfile.Filter = codeFilterExpression + baseFilter;

            // These sources get only the name filter, which replaces any filter they had before.
            bindingSourceWarehouses.Filter = "(Nazwa like '%" + searchText + "%')";
            bindingSourceTransforms.Filter = "(Nazwa like '%" + searchText + "%')";
            bindingSourceSummaries.Filter = "(Nazwa like '%" + searchText + "%')";
            // The layouts keep the user filter of profileSelector.
            bindingSourceLayouts.Filter = (profileSelector.SelectedValue != null ? "IDUser=" + profileSelector.SelectedValue.ToString() + " and " : "") + "(Nazwa like '%" + searchText + "%')";
            // The operator and dictionary sources are filtered on the same Nazwa text as the lists
            // above.
            bindingSourceOperators.Filter = "(Nazwa like '%" + searchText + "%')";

            bindingSourceDictionaries.Filter = "(Nazwa like '%" + searchText + "%')";

        }


        /// <summary>
        /// Blocks the calling thread forever. The loop would only repeat if the sleep returned, so
        /// the method ends only when an exception, such as an interrupt or an abort, unwinds it.
        /// </summary>
        public void OknoPrzetwarzanie()
        {
            for (; ; )
            {

                // Waits until the caller aborts the thread. The thread has no window of its own, so
                // pumping messages here would only reach into the UI thread's windows.
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);

            }
        }

        /// <summary>
        /// The connection must already be open, because BeginTransaction is called without a state
        /// check. With a null progressWindow, the same four commands run without any progress
        /// display.
        /// </summary>
        private void RunProcessingCommands(Przetwarzanie progressWindow)
        {
            SqlTransaction transaction = connection.BeginTransaction();

            if (progressWindow != null)
            {
                progressWindow.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Blocks;
                // Maximum 4 matches the four commands, and each finished command adds 1, so the
                // bar is full only after the last command succeeds.
                progressWindow.progressBar1.Maximum = 4;
                progressWindow.progressBar1.Value = 0;
            }

            // Collects ID and name pairs from TowarKarta, Magazyn, TwrGrupa and DefinicjaOperator
            // in the MWT, MWR, MWS, MWB and MWP databases, keeping names that contain an inner
            // space. It then rewrites Nazwa of the current database's OperatorDefinicja rows with
            // matching AutoIndeks. The nested REPLACE calls apply innermost first, starting from
            // the trimmed name. Only the IDs from the union matter, because SET reads t1.nazwa.
            SqlCommand itemsCommand = new SqlCommand("Update t1 Set t1.Nazwa=replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(rtrim(ltrim(t1.nazwa)),'i','I'),'ś','Ś'),'ę','Ę'),'ó','Ó'),'à','A'),'è','E'),'é','E'),'ë','E'),'ì','I'),'ò','O'),'ù','U'),'À','A'),'È','È'),'É','E'),'Ë','E'),'Ì','I'),'Ò','O'),'Ù','U'),'ń','Ń'),'ź','Ź') " +
            "From " +
            "( " +
            "select AutoIndeks as ID,Nazwa FROM MWT.dbo.TowarKarta where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,Nazwa FROM MWR.dbo.TowarKarta where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,Nazwa FROM MWS.dbo.TowarKarta where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,Nazwa FROM MWB.dbo.TowarKarta where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,Nazwa FROM MWP.dbo.TowarKarta where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,Nazwa FROM MWT.dbo.Magazyn where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,Nazwa FROM MWR.dbo.Magazyn where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,Nazwa FROM MWS.dbo.Magazyn where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,Nazwa FROM MWB.dbo.Magazyn where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,Nazwa FROM MWP.dbo.Magazyn where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,Nazwa FROM MWT.dbo.TwrGrupa where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,Nazwa FROM MWR.dbo.TwrGrupa where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,Nazwa FROM MWS.dbo.TwrGrupa where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,Nazwa FROM MWB.dbo.TwrGrupa where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,Nazwa FROM MWP.dbo.TwrGrupa where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,Nazwa FROM MWT.dbo.DefinicjaOperator where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,Nazwa FROM MWR.dbo.DefinicjaOperator where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,Nazwa FROM MWS.dbo.DefinicjaOperator where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,Nazwa FROM MWB.dbo.DefinicjaOperator where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,Nazwa FROM MWP.dbo.DefinicjaOperator where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 " +
            ") as include1 Inner Join dbo.OperatorDefinicja t1 on t1.AutoIndeks = include1.ID and t1.PODMIOTId=1", connection, transaction);
            // A CommandTimeout of 0 removes the time limit, so a long UPDATE across many rows is
            // not cut off.
            itemsCommand.CommandTimeout = 0;

            // Selects Kontrahent IDs from the five databases whose Nazwa contains an inner space,
            // then rewrites Nazwa of matching dbo.Kontrahent rows. A null name becomes Brak before
            // the replacements. The joined Nazwa, Firma and Miejscowosc text only shapes the
            // union; the update itself uses t1.nazwa.
            SqlCommand contractorsCommand = new SqlCommand("Update t1 Set t1.Nazwa=replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(isnull(t1.nazwa,'Brak'),'i','I'),'ś','Ś'),'ę','Ę'),'ó','Ó'),'à','A'),'è','E'),'é','E'),'ë','E'),'ì','I'),'ò','O'),'ù','U'),'À','A'),'È','È'),'É','E'),'Ë','E'),'Ì','I'),'Ò','O'),'Ù','U'),'ń','Ń'),'ź','Ź') " +
            "From " +
            "( " +
            "select AutoIndeks as ID,rtrim(ltrim(Nazwa)) + ' | ' + Firma + ' | ' + Miejscowosc as Nazwa FROM MWT.dbo.Kontrahent where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,rtrim(ltrim(Nazwa)) + ' | ' + Firma + ' | ' + Miejscowosc as Nazwa FROM MWR.dbo.Kontrahent where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,rtrim(ltrim(Nazwa)) + ' | ' + Firma + ' | ' + Miejscowosc as Nazwa FROM MWS.dbo.Kontrahent where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,rtrim(ltrim(Nazwa)) + ' | ' + Firma + ' | ' + Miejscowosc as Nazwa FROM MWB.dbo.Kontrahent where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,rtrim(ltrim(Nazwa)) + ' | ' + Firma + ' | ' + Miejscowosc as Nazwa FROM MWP.dbo.Kontrahent where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 " +
            ") as include1 Inner Join dbo.Kontrahent t1 on t1.AutoIndeks = include1.ID and t1.PODMIOTId=1", connection, transaction);
            contractorsCommand.CommandTimeout = 0;

            // Like the previous command, but it matches on Nazwa1 joined to Nazwa2 with a
            // separator and appends Nazwa2, or an empty string, to the converted name. The
            // separator always contains spaces, so the space test passes for any row where the
            // joined text has a value.
            SqlCommand contractorsSecondCommand = new SqlCommand("Update t1 Set t1.Nazwa=replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(isnull(t1.nazwa,'Brak'),'i','I'),'ś','Ś'),'ę','Ę'),'ó','Ó'),'à','A'),'è','E'),'é','E'),'ë','E'),'ì','I'),'ò','O'),'ù','U'),'À','A'),'È','È'),'É','E'),'Ë','E'),'Ì','I'),'Ò','O'),'Ù','U'),'ń','Ń'),'ź','Ź') + isnull(t1.Nazwa2,'') " +
            "From " +
            "( " +
            "select AutoIndeks as ID,rtrim(ltrim(Nazwa1)) + ' | ' + Nazwa2 as Nazwa FROM MWT.dbo.Kontrahent where LEN(REPLACE(rtrim(ltrim(Nazwa1)) + ' | ' + Nazwa2,' ',''))<>LEN(rtrim(ltrim(Nazwa1)) + ' | ' + Nazwa2) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,rtrim(ltrim(Nazwa1)) + ' | ' + Nazwa2 as Nazwa FROM MWR.dbo.Kontrahent where LEN(REPLACE(rtrim(ltrim(Nazwa1)) + ' | ' + Nazwa2,' ',''))<>LEN(rtrim(ltrim(Nazwa1)) + ' | ' + Nazwa2) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,rtrim(ltrim(Nazwa1)) + ' | ' + Nazwa2 as Nazwa FROM MWS.dbo.Kontrahent where LEN(REPLACE(rtrim(ltrim(Nazwa1)) + ' | ' + Nazwa2,' ',''))<>LEN(rtrim(ltrim(Nazwa1)) + ' | ' + Nazwa2) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,rtrim(ltrim(Nazwa1)) + ' | ' + Nazwa2 as Nazwa FROM MWB.dbo.Kontrahent where LEN(REPLACE(rtrim(ltrim(Nazwa1)) + ' | ' + Nazwa2,' ',''))<>LEN(rtrim(ltrim(Nazwa1)) + ' | ' + Nazwa2) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,rtrim(ltrim(Nazwa1)) + ' | ' + Nazwa2 as Nazwa FROM MWP.dbo.Kontrahent where LEN(REPLACE(rtrim(ltrim(Nazwa1)) + ' | ' + Nazwa2,' ',''))<>LEN(rtrim(ltrim(Nazwa1)) + ' | ' + Nazwa2) and PODMIOTId=1 " +
            ") as include1 Inner Join dbo.Kontrahent t1 on t1.AutoIndeks = include1.ID and t1.PODMIOTId=1", connection, transaction);
            contractorsSecondCommand.CommandTimeout = 0;

            // Uses IDs from Waluta and KodKraju across the five databases to rewrite the trimmed
            // Nazwa of matching dbo.NazwyId rows.
            SqlCommand otherCommand = new SqlCommand("Update t1 Set t1.Nazwa=replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(rtrim(ltrim(t1.nazwa)),'i','I'),'ś','Ś'),'ę','Ę'),'ó','Ó'),'à','A'),'è','E'),'é','E'),'ë','E'),'ì','I'),'ò','O'),'ù','U'),'À','A'),'È','È'),'É','E'),'Ë','E'),'Ì','I'),'Ò','O'),'Ù','U'),'ń','Ń'),'ź','Ź') " +
            "From " +
            "( " +
            "select AutoIndeks as ID,Nazwa FROM MWT.dbo.Waluta where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,Nazwa FROM MWR.dbo.Waluta where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,Nazwa FROM MWS.dbo.Waluta where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,Nazwa FROM MWB.dbo.Waluta where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,Nazwa FROM MWP.dbo.Waluta where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,Nazwa FROM MWT.dbo.KodKraju where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,Nazwa FROM MWR.dbo.KodKraju where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,Nazwa FROM MWS.dbo.KodKraju where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,Nazwa FROM MWB.dbo.KodKraju where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 union  " +
            "select AutoIndeks as ID,Nazwa FROM MWP.dbo.KodKraju where LEN(REPLACE(nazwa,' ',''))<>LEN(nazwa) and PODMIOTId=1 " +
            ") as include1 Inner Join dbo.NazwyId t1 on t1.AutoIndeks = include1.ID and t1.PODMIOTId=1", connection, transaction);
            otherCommand.CommandTimeout = 0;

            try
            {
                if (progressWindow != null) progressWindow.l_komunikat.Text = "Poprawa znaków - Towary...";
                // Refresh repaints the window at once, so the new step label appears before the
                // blocking ExecuteNonQuery starts.
                if (progressWindow != null) progressWindow.Refresh();
                itemsCommand.ExecuteNonQuery();
                if (progressWindow != null) progressWindow.progressBar1.Value += 1;

                if (progressWindow != null) progressWindow.l_komunikat.Text = "Poprawa znaków - Kontrahenci...";
                if (progressWindow != null) progressWindow.Refresh();
                contractorsCommand.ExecuteNonQuery();
                if (progressWindow != null) progressWindow.progressBar1.Value += 1;

                if (progressWindow != null) progressWindow.l_komunikat.Text = "Poprawa znaków - Kontrahenci 2...";
                if (progressWindow != null) progressWindow.Refresh();
                contractorsSecondCommand.ExecuteNonQuery();
                if (progressWindow != null) progressWindow.progressBar1.Value += 1;

                if (progressWindow != null) progressWindow.l_komunikat.Text = "Poprawa znaków - Pozostałe...";
                if (progressWindow != null) progressWindow.Refresh();
                otherCommand.ExecuteNonQuery();
                if (progressWindow != null) progressWindow.progressBar1.Value += 1;

                // Commit runs only after all four commands succeed. A failure in any step rolls
                // back every earlier step as well.
                transaction.Commit();
            }
            catch (Exception ee)
            {
                transaction.Rollback();
                // Only the exception message is shown here, unlike the full text shown after a
                // failed profile save.
                MessageBox.Show("Operacja została anulowana - wystąpił błąd.\n\n" + ee.Message, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }


            // Runs after either commit or rollback and switches the bar back to Marquee. The bar's
            // value stays where the last finished step left it.
            if (progressWindow != null) progressWindow.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;

        }

        private void ShowDataSetByCategory()
        {
            // Tabs 0 to 3 map to permissions, reports, dictionaries and transformations, each with
            // its own tables, binding sources, grids and search boxes. The same Id, Systemowe and
            // Id_Zasob column names are passed every time, and any other tab index does nothing.
            switch (tabControlCategories.SelectedIndex)
            {
                case 0:
                    FilterAndMarkMatches(dataSet1.Uprawnienia, dataSet1.ProfileUprawnienia, PermissionBindingSource, PermissionDetailBindingSource, "Id",
                        "Systemowe", "Id_Zasob", PermissionGrid, PermissionDetailGrid, PermissionSearchBox,
                        PermissionDetailSearchBox, "");
                    break;

                case 1:
                    FilterAndMarkMatches(dataSet1.Zestawienia, dataSet1.ProfileZestawienia, ReportBindingSource, ReportDetailBindingSource, "Id",
                        "Systemowe", "Id_Zasob", ReportGrid, ReportDetailGrid, ReportSearchBox,
                        ReportDetailSearchBox, "");
                    break;

                case 2:
                    FilterAndMarkMatches(dataSet1.Slowniki, dataSet1.ProfileSlowniki, DictionaryBindingSource, DictionaryDetailBindingSource, "Id",
                        "Systemowe", "Id_Zasob", DictionaryGrid, DictionaryDetailGrid, DictionarySearchBox,
                        DictionaryDetailSearchBox, "");
                    break;

                case 3:
                    FilterAndMarkMatches(dataSet1.Transformacje, dataSet1.ProfileTransformacje, TransformBindingSource, TransformDetailBindingSource, "Id",
                        "Systemowe", "Id_Zasob", TransformGrid, TransformDetailGrid, TransformSearchBox,
                        TransformDetailSearchBox, "");
                    break;
            }

        }



    }
}
