/*
 * Copies profile data between a local OleDb data source kept in a directory and the program's SQL
 * Server database. The constructor opens the local connection once, and every method reuses it.
 * The three Rewrite methods replace a local table's contents row by row from in-memory DataRows,
 * while ImportProfiles and CopyRecordsToSql read local tables back out. ImportProfiles must run
 * before CopyRecordsToSql, because it fills profileIdMap, which FindProfileId uses to turn a local
 * profile id into the id the profile has in the target. All command texts and column names come
 * from StringResources.StringTable.U3nYtKWkP9.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace DataAccess
{
    class DataSyncService
    {
        /// <summary>
        /// Opened in the constructor and shared by every method, so all local reads and writes go
        /// through this one connection.
        /// </summary>
        private OleDbConnection localConnection;
        /// <summary>
        /// Reassigned for every row in each Rewrite method, so after a call it holds the command of
        /// the last row processed.
        /// </summary>
        private OleDbCommand rowCommand;
        /// <summary>
        /// Source-side ids of imported profiles that matched a profile already present in the
        /// profiles table. ImportProfiles appends to it and never clears it, so it grows across
        /// calls.
        /// </summary>
        List<Int32> existingProfileIds;
        List<Int32> pendingIds;
        /// <summary>
        /// Pairs of local profile id and target profile id, built by ImportProfiles and searched by
        /// FindProfileId. It is never cleared, so a second import appends more rows, and
        /// FindProfileId keeps returning the earliest match for a repeated local id.
        /// </summary>
        DataTable profileIdMap;
        /// <summary>
        /// The connection string comes from ProfileManagerSE.Ustawienia.pobierzConnString(). The
        /// connection is opened only on first use inside CopyRecordsToSql.
        /// </summary>
        SqlConnection sqlConnection;

        public DataSyncService(String directoryPath)
        {
            existingProfileIds = new List<Int32>();
            pendingIds = new List<Int32>();
            sqlConnection = new SqlConnection(ProfileManagerSE.Ustawienia.pobierzConnString());

            profileIdMap = new DataTable();
            // Columns.Add with only a name creates string columns, so the ints that ImportProfiles
            // adds are stored as text, and FindProfileId converts them back with Convert.ToInt32.
            profileIdMap.Columns.Add(StringResources.StringTable.U3nYtKWkP9(0));
            profileIdMap.Columns.Add(StringResources.StringTable.U3nYtKWkP9(18));
            // The directory is created first, so the connection string built from directoryPath
            // below points at a location that exists even on a first run.
            if (!System.IO.Directory.Exists(directoryPath))
                System.IO.Directory.CreateDirectory(directoryPath);
            localConnection = new OleDbConnection(StringResources.StringTable.U3nYtKWkP9(34) + directoryPath + StringResources.StringTable.U3nYtKWkP9(130));
            localConnection.Open();

            // Runs after the connection is open and deletes every file in the directory that
            // matches the pattern string, each time a service is created.
            foreach (string fn in System.IO.Directory.GetFiles(directoryPath, StringResources.StringTable.U3nYtKWkP9(240)))
                System.IO.File.Delete(fn);
        }

        /// <summary>
        /// Empties tableName in the local store, then inserts one row per DataRow, taking seven
        /// named columns from each. Values are spliced in through ToString, so DBNull becomes an
        /// empty string and numbers and dates use the current culture's format. The first command
        /// is outside any try, so if it fails the method ends before any insert. A failing insert
        /// only shows the exception text in a MessageBox, and the loop goes on without that row.
        /// </summary>
        public void RewriteFullRecords(String tableName, DataRow[] rows)
        {
            OleDbCommand clearCommand = localConnection.CreateCommand();
            clearCommand.CommandText = StringResources.StringTable.U3nYtKWkP9(254) + tableName + StringResources.StringTable.U3nYtKWkP9(286);
            clearCommand.ExecuteNonQuery();
            // With an empty rows array, the table is simply left empty.
            foreach (DataRow row in rows)
            {
                rowCommand = localConnection.CreateCommand();
                rowCommand.CommandText =
                    StringResources.StringTable.U3nYtKWkP9(496) + tableName
                    + StringResources.StringTable.U3nYtKWkP9(526) + row[StringResources.StringTable.U3nYtKWkP9(560)].ToString()
                    + StringResources.StringTable.U3nYtKWkP9(574) + row[StringResources.StringTable.U3nYtKWkP9(586)].ToString()
                    + StringResources.StringTable.U3nYtKWkP9(606) + row[StringResources.StringTable.U3nYtKWkP9(618)].ToString()
                    + StringResources.StringTable.U3nYtKWkP9(658) + row[StringResources.StringTable.U3nYtKWkP9(670)].ToString()
                    + StringResources.StringTable.U3nYtKWkP9(710) + row[StringResources.StringTable.U3nYtKWkP9(722)].ToString()
                    + StringResources.StringTable.U3nYtKWkP9(756) + row[StringResources.StringTable.U3nYtKWkP9(768)].ToString()
                    + StringResources.StringTable.U3nYtKWkP9(796) + row[StringResources.StringTable.U3nYtKWkP9(808)].ToString()
                    + StringResources.StringTable.U3nYtKWkP9(852);
                try
                {
                    rowCommand.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Follows the same clear-then-insert pattern as RewriteFullRecords, but uses two named
        /// columns per row and its own command strings. Failing inserts are likewise shown in a
        /// MessageBox and skipped.
        /// </summary>
        public void RewriteBasicRecords(String tableName, DataRow[] rows)
        {
            OleDbCommand clearCommand = localConnection.CreateCommand();
            clearCommand.CommandText = StringResources.StringTable.U3nYtKWkP9(860) + tableName + StringResources.StringTable.U3nYtKWkP9(892);
            clearCommand.ExecuteNonQuery();
            foreach (DataRow row in rows)
            {
                rowCommand = localConnection.CreateCommand();
                rowCommand.CommandText =
                    StringResources.StringTable.U3nYtKWkP9(976) + tableName
                    + StringResources.StringTable.U3nYtKWkP9(1006) + row[StringResources.StringTable.U3nYtKWkP9(1040)].ToString()
                    + StringResources.StringTable.U3nYtKWkP9(1062) + row[StringResources.StringTable.U3nYtKWkP9(1074)].ToString()
                    + StringResources.StringTable.U3nYtKWkP9(1096);
                try
                {
                    rowCommand.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }
        /// <summary>
        /// Follows the same pattern, but reads the first two columns by position. Each row's
        /// columns must therefore come in the order the insert text expects.
        /// </summary>
        public void RewriteLinkRecords(String tableName, DataRow[] rows)
        {
            OleDbCommand clearCommand = localConnection.CreateCommand();
            clearCommand.CommandText = StringResources.StringTable.U3nYtKWkP9(1106) + tableName + StringResources.StringTable.U3nYtKWkP9(1138);
            clearCommand.ExecuteNonQuery();
            foreach (DataRow row in rows)
            {
                rowCommand = localConnection.CreateCommand();
                rowCommand.CommandText =
                    StringResources.StringTable.U3nYtKWkP9(1230) + tableName
                    + StringResources.StringTable.U3nYtKWkP9(1260) + row[0].ToString()
                    + StringResources.StringTable.U3nYtKWkP9(1294) + row[1].ToString()
                    + StringResources.StringTable.U3nYtKWkP9(1306);
                try
                {
                    rowCommand.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Reads every row of sourceTable from the local store and merges it into profiles and the
        /// target database. A source row whose key value matches a row already in profiles is not
        /// inserted; its id is recorded and mapped to the matching profile. Any other row becomes a
        /// new row in profiles, is written through the InsertCommand of
        /// ProfileManagerSE.Form1.adapProfile, and is mapped to that new row's id. Every source row
        /// therefore ends with exactly one entry in profileIdMap.
        /// </summary>
        public void ImportProfiles(String sourceTable, String targetTable, DataTable profiles)
        {
            DataTable sourceRows = new DataTable();
            OleDbDataAdapter adapter = new OleDbDataAdapter(StringResources.StringTable.U3nYtKWkP9(1314) + sourceTable + StringResources.StringTable.U3nYtKWkP9(1348), localConnection);
            adapter.Fill(sourceRows);
            foreach (DataRow sourceRow in sourceRows.Rows)
            {
                // Single quotes are doubled because that is how DataTable.Select escapes them
                // inside a quoted literal; otherwise a value such as ab'c would break the filter
                // expression. When several profiles match, the first one is used.
                DataRow[] existingProfile = profiles.Select(StringResources.StringTable.U3nYtKWkP9(1362) + sourceRow[StringResources.StringTable.U3nYtKWkP9(1390)].ToString().Replace("'", "''") + StringResources.StringTable.U3nYtKWkP9(1404));
                if (existingProfile.Length > 0)
                {
                    existingProfileIds.Add(
                        Convert.ToInt32(
                            sourceRow[StringResources.StringTable.U3nYtKWkP9(1410)].ToString()));
                    // The links of a profile that is already there go to that profile.
                    profileIdMap.Rows.Add(Convert.ToInt32(sourceRow[StringResources.StringTable.U3nYtKWkP9(2142)]),
                        Convert.ToInt32(existingProfile[0][StringResources.StringTable.U3nYtKWkP9(2150)]));
                }
                else
                {
                    // Convert.ToBoolean on the string form accepts only text such as "True" or
                    // "false", in any case. Any other text, including the empty string produced by
                    // DBNull, throws FormatException and stops the import at that row.
                    DataRow newRow = profiles.NewRow();
                    newRow[StringResources.StringTable.U3nYtKWkP9(1418)] =
                        sourceRow[StringResources.StringTable.U3nYtKWkP9(1438)].ToString();
                    newRow[StringResources.StringTable.U3nYtKWkP9(1452)] =
                        Convert.ToBoolean(sourceRow[StringResources.StringTable.U3nYtKWkP9(1492)].ToString());
                    newRow[StringResources.StringTable.U3nYtKWkP9(1502)] =
                        Convert.ToBoolean(sourceRow[StringResources.StringTable.U3nYtKWkP9(1542)].ToString());
                    newRow[StringResources.StringTable.U3nYtKWkP9(1552)] =
                        Convert.ToBoolean(sourceRow[StringResources.StringTable.U3nYtKWkP9(1586)].ToString());
                    newRow[StringResources.StringTable.U3nYtKWkP9(1596)] =
                        Convert.ToBoolean(sourceRow[StringResources.StringTable.U3nYtKWkP9(1624)].ToString());
                    newRow[StringResources.StringTable.U3nYtKWkP9(1634)] =
                        Convert.ToBoolean(sourceRow[StringResources.StringTable.U3nYtKWkP9(1678)].ToString());
                    // The row enters profiles before the insert runs, so if ExecuteNonQuery
                    // throws, the row stays in the table without a database row behind it.
                    profiles.Rows.Add(newRow);
                    // The adapter's insert connection is opened here only when needed, and it
                    // stays open for the following rows.
                    if (ProfileManagerSE.Form1.adapProfile.InsertCommand.Connection.State != ConnectionState.Open)
                        ProfileManagerSE.Form1.adapProfile.InsertCommand.Connection.Open();
                    // The parameters are filled from newRow rather than sourceRow, so they carry
                    // the values already converted above.
                    ProfileManagerSE.Form1.adapProfile.InsertCommand.Parameters[
                        StringResources.StringTable.U3nYtKWkP9(
                                1688)].Value =
                        Convert.ToInt32(
                            newRow[StringResources.StringTable.U3nYtKWkP9(1704)]);
                    ProfileManagerSE.Form1.adapProfile.InsertCommand.Parameters[
                        StringResources.StringTable.U3nYtKWkP9(1718)].Value =
                        newRow[StringResources.StringTable.U3nYtKWkP9(1740)].ToString();
                    ProfileManagerSE.Form1.adapProfile.InsertCommand.Parameters[
                        StringResources.StringTable.U3nYtKWkP9(1760)].Value =
                        Convert.ToBoolean(
                            newRow[StringResources.StringTable.U3nYtKWkP9(1802)]);
                    ProfileManagerSE.Form1.adapProfile.InsertCommand.Parameters[
                        StringResources.StringTable.U3nYtKWkP9(
                                1842)].Value =
                        Convert.ToBoolean(
                            newRow[StringResources.StringTable.U3nYtKWkP9(1884)]);
                    ProfileManagerSE.Form1.adapProfile.InsertCommand.Parameters[
                        StringResources.StringTable.U3nYtKWkP9(
                                1924)].Value =
                        Convert.ToBoolean(
                            newRow[StringResources.StringTable.U3nYtKWkP9(1960)]);
                    ProfileManagerSE.Form1.adapProfile.InsertCommand.Parameters[
                        StringResources.StringTable.U3nYtKWkP9(
                                1994)].Value =
                        Convert.ToBoolean(
                            newRow[StringResources.StringTable.U3nYtKWkP9(2024)]);
                    ProfileManagerSE.Form1.adapProfile.InsertCommand.Parameters[
                        StringResources.StringTable.U3nYtKWkP9(
                                2052)]
                            .Value =
                        Convert.ToBoolean(newRow[StringResources.StringTable.U3nYtKWkP9(2098)]);

                    // Only the command runs; newRow is not refreshed from the database, so the id
                    // mapped below is whatever newRow holds at this point.
                    ProfileManagerSE.Form1.adapProfile.InsertCommand.ExecuteNonQuery();
                    profileIdMap.Rows.Add(Convert.ToInt32(sourceRow[StringResources.StringTable.U3nYtKWkP9(2142)]),
                        Convert.ToInt32(newRow[StringResources.StringTable.U3nYtKWkP9(2150)]));
                }
            }
        }

        /// <summary>
        /// Turns each row of the local sourceTable into a pair of target profile id and second
        /// value, appends it to records, and inserts it into targetTable over the SQL connection.
        /// Column 0 is a local profile id translated through FindProfileId, so an id with no
        /// mapping becomes 0. For example, with the map holding (5, 12), a source row ("5", 7)
        /// yields the record (12, 7) and the parameters 12 and 7.
        /// </summary>
        public void CopyRecordsToSql(String sourceTable, String targetTable, DataTable records)
        {
            DataTable sourceRows = new DataTable();
            OleDbDataAdapter adapter = new OleDbDataAdapter(StringResources.StringTable.U3nYtKWkP9(2164) + sourceTable + StringResources.StringTable.U3nYtKWkP9(2198), localConnection);
            adapter.Fill(sourceRows);
            foreach (DataRow sourceRow in sourceRows.Rows)
            {
                DataRow newRow = records.NewRow();
                newRow[0] = FindProfileId(sourceRow[0].ToString());
                newRow[1] = Convert.ToInt32(sourceRow[1]);
                records.Rows.Add(newRow);
                // Opened lazily on the first row, so an empty source table leaves the connection
                // closed.
                if (sqlConnection.State != ConnectionState.Open)
                    sqlConnection.Open();
                // targetTable is placed directly into the command text, while the two values go in
                // as Int parameters.
                SqlCommand command = new SqlCommand(
                    StringResources.StringTable.U3nYtKWkP9(2212) + targetTable +
                    StringResources.StringTable.U3nYtKWkP9(
                            2242),
                    sqlConnection);
                command.Parameters.Add(StringResources.StringTable.U3nYtKWkP9(2300), SqlDbType.Int).Value =
                    Convert.ToInt32(newRow[0]);
                command.Parameters.Add(StringResources.StringTable.U3nYtKWkP9(2318), SqlDbType.Int).Value =
                    Convert.ToInt32(newRow[1]);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the text of value cut to at most maxLength characters. For example, ("abcdef",
        /// 4) gives "abcd", and ("abc", 4) gives "abc". A string exactly maxLength long passes
        /// through Substring unchanged, and a negative maxLength makes Substring throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static String TruncateText(Object value, Int32 maxLength)
        {
            if (value.ToString().Length < maxLength)
                return value.ToString();
            return value.ToString().Substring(0, maxLength);
        }
        /// <summary>
        /// Looks up oldId in profileIdMap and returns the target id of the first matching row, or 0
        /// when no row matches. Callers therefore cannot tell an unmapped id from one mapped to 0.
        /// </summary>
        public Int32 FindProfileId(String oldId)
        {
            DataRow[] matches = profileIdMap.Select(StringResources.StringTable.U3nYtKWkP9(2336) + oldId);
            if (matches.Length > 0)
            {
                return Convert.ToInt32(matches[0][StringResources.StringTable.U3nYtKWkP9(2360)]);
            }
            else
            {
                return 0;
            }
        }
    }

}
