/*
 * Duplicates, exports, imports and prints access profiles held in dataSet1's Profile table and its
 * four link tables (ProfileUprawnienia, ProfileZestawienia, ProfileSlowniki,
 * ProfileTransformacje). Duplication saves the new Profile row first, so the database assigns its
 * Id, and then copies the source's link rows onto that Id. Export and import both use a "temp"
 * folder beside the chosen file: export has DataSyncService put the selected rows there, zips
 * every .xml file it finds and deletes the folder. Import checks the zip's entry paths, extracts
 * into the folder, loads profiles before link tables, runs processing and reloads. Printing writes
 * a text report whose sections the user picks in a WydrukParametry dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.SqlClient;

namespace ProfileManagerSE
{
  public partial class Form1 : System.Windows.Forms.Form
  {
    /// <summary>
    /// Runs once, before Form1 is first used, so startSciezka holds the application's startup
    /// folder for every instance.
    /// </summary>
    static Form1()
    {
      startSciezka = Application.StartupPath;
    }

    private void DuplicateProfile(object sender,
      System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      // Current is null when no profile row is selected, and then nothing happens.
      DataRowView rowView = (DataRowView)this.bindingSourceProfile.Current;
      if (rowView != null)
      {
        if (MessageBox.Show("Czy na pewno powielić profil: " +
          rowView["Nazwa"].ToString() + "?", this.ProductName, MessageBoxButtons.YesNo,
          MessageBoxIcon.Question) == DialogResult.Yes)
        {
          DataRow newrow = dataSet1.Profile.NewRow();
          // The copy's name is the source name plus " - kopia", e.g. "Kasa" becomes "Kasa -
          // kopia". Duplicating that copy gives "Kasa - kopia - kopia".
          newrow["Nazwa"] = rowView["Nazwa"].ToString() + " - kopia";
          newrow["isUprawnienia"] = Convert.ToBoolean(rowView["isUprawnienia"]);
          newrow["isZestawienia"] = Convert.ToBoolean(rowView["isZestawienia"]);
          newrow["isSlowniki"] = Convert.ToBoolean(rowView["isSlowniki"]);
          // The copy can always be deleted, whatever the source profile had.
          newrow["CanBeDeleted"] = true;
          newrow["isTransformacje"] = Convert.ToBoolean(rowView["isTransformacje"]);
          dataSet1.Profile.Rows.Add(newrow);
          // This update must run before Id is read, because the key comes back from the database
          // only through it.
          adapProfile.Update(dataSet1.Profile);
          // The new Id is read after the adapter update has filled in the database key. Every
          // copied child row below is linked to this value.
          int newProfileId = Convert.ToInt32(newrow["Id"]);

          // The filter runs on the in-memory table, so only the link rows currently loaded into
          // dataSet1 are copied. Each copy takes just Id_Zasob; its other columns keep their
          // defaults.
          DataRow[] rows = dataSet1.ProfileUprawnienia.Select("Id_Profil = " + rowView.Row["Id"].ToString());
          for (int i = 0; i < rows.Length; i++)
          {
            newrow = dataSet1.ProfileUprawnienia.NewRow();
            newrow["Id_Profil"] = newProfileId;
            newrow["Id_Zasob"] = Convert.ToInt32(rows[i]["Id_Zasob"]);
            dataSet1.ProfileUprawnienia.Rows.Add(newrow);
          }
          // Each link table is saved right after its rows are added. A failure here leaves the
          // profile and any earlier link tables already saved.
          adapProfileUprawnienia.Update(dataSet1.ProfileUprawnienia);

          rows = dataSet1.ProfileZestawienia.Select("Id_Profil = " + rowView.Row["Id"].ToString());
          for (int i = 0; i < rows.Length; i++)
          {
            newrow = dataSet1.ProfileZestawienia.NewRow();
            newrow["Id_Profil"] = newProfileId;
            newrow["Id_Zasob"] = Convert.ToInt32(rows[i]["Id_Zasob"]);
            dataSet1.ProfileZestawienia.Rows.Add(newrow);
          }
          adapProfileZestawienia.Update(dataSet1.ProfileZestawienia);

          rows = dataSet1.ProfileSlowniki.Select("Id_Profil = " + rowView.Row["Id"].ToString());
          for (int i = 0; i < rows.Length; i++)
          {
            newrow = dataSet1.ProfileSlowniki.NewRow();
            newrow["Id_Profil"] = newProfileId;
            newrow["Id_Zasob"] = Convert.ToInt32(rows[i]["Id_Zasob"]);
            dataSet1.ProfileSlowniki.Rows.Add(newrow);
          }
          adapProfileSlowniki.Update(dataSet1.ProfileSlowniki);

          rows = dataSet1.ProfileTransformacje.Select("Id_Profil = " + rowView.Row["Id"].ToString());
          for (int i = 0; i < rows.Length; i++)
          {
            newrow = dataSet1.ProfileTransformacje.NewRow();
            newrow["Id_Profil"] = newProfileId;
            newrow["Id_Zasob"] = Convert.ToInt32(rows[i]["Id_Zasob"]);
            dataSet1.ProfileTransformacje.Rows.Add(newrow);
          }
          adapProfileTransformacje.Update(dataSet1.ProfileTransformacje);
          // Reloads every table, so the grids show the new profile with the Id the database gave
          // it.
          ReloadAllData(true);
        }
      }
    }

    private void ExportProfiles(object sender,
      System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      // Export works on grid selection, not on bindingSourceProfile.Current, so nothing happens
      // when no grid row is selected.
      if (dgvProfiles.SelectedRows.Count == 0) return;

      if (this.exportSaveDialog.ShowDialog() == DialogResult.OK)
      {
        try
        {
          FileInfo newFile = new FileInfo(this.exportSaveDialog.FileName);
          // The working folder sits under the target file's folder, e.g. C:\Exp\p.zip gives
          // C:\Exp\temp\. Import uses the same rule.
          string sciezka = newFile.DirectoryName + "\\temp\\";
          DataAccess.DataSyncService syncService = new DataAccess.DataSyncService(sciezka);
          string s = "";
          foreach (DataGridViewRow dr in dgvProfiles.SelectedRows)
          {
            // Builds a quoted name list with single quotes doubled, e.g. O'Neil and A give
            // 'O''Neil','A'. Rows are then matched by name, so every profile sharing a selected
            // name is exported.
            s = s + (s == "" ? "\'" : ",\'") + dr.Cells["Nazwa"].Value.ToString().Replace("\'", "\'\'") + "\'";
          }
          DataRow[] profile = dataSet1.Profile.Select("Nazwa in (" + s + ")");
          syncService.RewriteFullRecords("Profile.xml", profile);
          // Table filters take no subqueries, so the link rows are picked by the Ids of the
          // exported profiles.
          string ids = "NULL";
          foreach (DataRow dr in profile) ids = ids + "," + dr["Id"].ToString();
          syncService.RewriteLinkRecords("ProfileUprawnienia.xml", dataSet1.ProfileUprawnienia.Select("Id_Profil in (" + ids + ")"));
          string zrod = "NULL";
          // Only Zestawienia rows with Id > 0 go into zrod. ProfileZestawienia links to other Ids
          // are therefore left out of the export.
          foreach (DataRow dr in dataSet1.Zestawienia.Select("Id > 0"))
          {
            zrod = zrod + "," + dr["Id"].ToString();
          }
          syncService.RewriteLinkRecords("ProfileZestawienia.xml", dataSet1.ProfileZestawienia.Select("Id_Profil in (" + ids + ") And Id_Zasob in (" + zrod + ")"));
          syncService.RewriteLinkRecords("ProfileSlowniki.xml", dataSet1.ProfileSlowniki.Select("Id_Profil in (" + ids + ")"));
          syncService.RewriteLinkRecords("ProfileTransformacje.xml", dataSet1.ProfileTransformacje.Select("Id_Profil in (" + ids + ")"));

          // An existing archive is removed first, so the zip holds only this export's files.
          if (System.IO.File.Exists(newFile.FullName)) System.IO.File.Delete(newFile.FullName);
          Ionic.Zip.ZipFile up = new Ionic.Zip.ZipFile(newFile.FullName);

          foreach (string file in System.IO.Directory.GetFiles(sciezka, "*.xml"))
          {
            // The empty directory puts each file at the archive root, under the same names import
            // expects.
            up.AddFile(file, "");
          }
          up.Save();
          // This is reached only when every step succeeds. After an exception the temp folder
          // stays on disk.
          if (System.IO.Directory.Exists(sciezka)) System.IO.Directory.Delete(sciezka, true);
          MessageBox.Show("Profile zostały poprawnie wyeksportowane do wskazanej lokalizacji",
          this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        catch (Exception ex)
        {
          MessageBox.Show("Wystąpił błąd operacji: " + ex.Message,
          this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
    }

    private bool GetProgSerwisBlokada()
    {
      // Reuses the form's shared connection and opens it only if it is not already open.
      if (connection.State != ConnectionState.Open) connection.Open();
      SqlCommand command = new SqlCommand("select Blokada from ProgSerwis", connection);
      // ExecuteScalar returns the first column of the first row. An empty ProgSerwis table gives
      // null, which converts to false.
      return Convert.ToBoolean(command.ExecuteScalar());
    }

    private void ImportProfiles(object sender,
      System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      if (this.importOpenDialog.ShowDialog() == DialogResult.OK)
      {
        try
        {
          FileInfo newFile = new FileInfo(this.importOpenDialog.FileName);
          // The same folder name export uses, so an exported zip and its import share the layout.
          string sciezka = newFile.DirectoryName + "\\temp\\";
          // Lets the form repaint after the dialog closes, before the long work blocks the UI
          // thread.
          Application.DoEvents();
          DataAccess.DataSyncService syncService = new DataAccess.DataSyncService(sciezka);

          Ionic.Zip.ZipFile up = new Ionic.Zip.ZipFile(newFile.FullName);
          // The full path keeps its trailing separator, so a sibling folder such as "temp2" cannot
          // pass the prefix check below.
          string katalogDocelowy = Path.GetFullPath(sciezka);
          foreach (Ionic.Zip.ZipEntry entry in up)
          {
            // Every entry is resolved against the target folder. An entry such as "..\x.xml"
            // resolves outside it and throws before anything is extracted.
            string celWpisu = Path.GetFullPath(Path.Combine(katalogDocelowy, entry.FileName));
            if (!celWpisu.StartsWith(katalogDocelowy, StringComparison.OrdinalIgnoreCase))
            {
              throw new InvalidDataException("Nieprawidłowa ścieżka w archiwum: " + entry.FileName);
            }
          }
          // Extraction runs only after all entries have passed the check.
          up.ExtractAll(sciezka);

          // Profiles are loaded before the link tables, which hold Id_Profil references to them.
          syncService.ImportProfiles("Profile.xml", "Profile", dataSet1.Profile);
          syncService.CopyRecordsToSql("ProfileUprawnienia.xml", "ProfileUprawnienia", dataSet1.ProfileUprawnienia);
          syncService.CopyRecordsToSql("ProfileZestawienia.xml", "ProfileZestawienia", dataSet1.ProfileZestawienia);
          syncService.CopyRecordsToSql("ProfileSlowniki.xml", "ProfileSlowniki", dataSet1.ProfileSlowniki);
          syncService.CopyRecordsToSql("ProfileTransformacje.xml", "ProfileTransformacje", dataSet1.ProfileTransformacje);

          RunProcessingCommands(new Przetwarzanie());

          ReloadAllData(true);
          // The temp folder is removed after the reload. If any earlier step throws, the folder
          // stays.
          if (System.IO.Directory.Exists(sciezka)) System.IO.Directory.Delete(sciezka, true);
          MessageBox.Show("Profile zostały poprawnie zaimportowane z wskazanej lokalizacji",
          this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        catch (Exception ex)
        {
          MessageBox.Show("Wystąpił błąd operacji: " + ex.Message,
          this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
    }

    private void PrintProfile(object sender,
      System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      DataRowView rowView = (DataRowView)this.bindingSourceProfile.Current;
      if (rowView != null)
      {
        // The profile name is offered as the default file name.
        this.printSaveDialog.FileName = rowView["Nazwa"].ToString();
        if (this.printSaveDialog.ShowDialog() == DialogResult.OK)
        {
          string separator = "-----------------------------------------------------------------------------";
          // The file is created, or overwritten, before the parameters dialog opens. If that
          // dialog is cancelled, the file keeps only the name and the "[Zakres uprawnień]" header.
          System.IO.TextWriter tw = new System.IO.StreamWriter(this.printSaveDialog.FileName);
          tw.WriteLine("[Nazwa profilu]");
          tw.WriteLine(rowView.Row["Nazwa"].ToString());
          tw.WriteLine(separator);
          tw.WriteLine("[Zakres uprawnień]");
          if (connection.State != ConnectionState.Open) connection.Open();

          WydrukParametry parametry = new WydrukParametry();
          if (parametry.ShowDialog() == DialogResult.OK)
          {
            DataTable dt = new DataTable();
            // Every Zakres value for the profile goes on one line, each followed by a semicolon,
            // e.g. "A;B;".
            SqlDataAdapter adapter = new SqlDataAdapter(
            "SELECT Profile.Nazwa AS Profil, ProfileUprawnienia.Zakres FROM ProfileUprawnienia INNER JOIN Profile ON ProfileUprawnienia.Id_Profil = Profile.Id WHERE (Profile.Id = @id)", connection);
            adapter.SelectCommand.Parameters.Add("@id", SqlDbType.Int).Value = Convert.ToInt32(rowView["Id"]);
            adapter.Fill(dt);
            foreach (DataRow dr in dt.Rows)
            {
              tw.Write(dr["Zakres"].ToString().Trim() + ";");
            }
            tw.WriteLine();
            tw.WriteLine(separator);
            if (parametry.check_Uprawnienia.Checked)
            {
              dt = new DataTable();
              adapter = new SqlDataAdapter(
              "select Zasob from ProfileUprawnienia where (Id_Zasob is null) and (Id_Profil = @id)", connection);
              adapter.SelectCommand.Parameters.Add("@id", SqlDbType.Int).Value = Convert.ToInt32(rowView["Id"]);
              adapter.Fill(dt);

              tw.WriteLine("[Inne zasoby profilu]");
              tw.WriteLine(separator);
              foreach (DataRow dr in dt.Rows)
              {
                tw.WriteLine(dr["Zasob"].ToString().Trim());
              }
              tw.WriteLine(separator);
            }
            if (parametry.check_Zestawienia.Checked)
            {
              dt = new DataTable();
              adapter = new SqlDataAdapter(
              "SELECT Zestawienia.Schemat, Zestawienia.Nazwa FROM ProfileZestawienia INNER JOIN Profile ON ProfileZestawienia.Id_Profil = Profile.Id INNER JOIN Zestawienia ON ProfileZestawienia.Id_Zasob = Zestawienia.Id WHERE (Profile.Id = @id)", connection);
              adapter.SelectCommand.Parameters.Add("@id", SqlDbType.Int).Value = Convert.ToInt32(rowView["Id"]);
              adapter.Fill(dt);

              tw.WriteLine("[Zestawienia udostępnione w profilu]");
              tw.WriteLine(separator);
              foreach (DataRow dr in dt.Rows)
              {
                tw.WriteLine(dr["Nazwa"].ToString().Trim());
              }
              tw.WriteLine(separator);
            }
            if (parametry.check_Slowniki.Checked)
            {
              dt = new DataTable();
              adapter = new SqlDataAdapter(
              "SELECT Slowniki.Nazwa FROM ProfileSlowniki INNER JOIN Profile ON ProfileSlowniki.Id_Profil = Profile.Id INNER JOIN Slowniki ON ProfileSlowniki.Id_Zasob = Slowniki.Id WHERE (Profile.Id = @id)", connection);
              adapter.SelectCommand.Parameters.Add("@id", SqlDbType.Int).Value = Convert.ToInt32(rowView["Id"]);
              adapter.Fill(dt);

              tw.WriteLine("[Słowniki dostępne dla profilu]");
              tw.WriteLine(separator);
              foreach (DataRow dr in dt.Rows)
              {
                tw.WriteLine(dr["Nazwa"].ToString().Trim());
              }
              tw.WriteLine(separator);
            }
            if (parametry.check_Transformacje.Checked)
            {
              dt = new DataTable();
              adapter = new SqlDataAdapter(
              "SELECT Transformacje.Nazwa FROM ProfileTransformacje INNER JOIN Profile ON ProfileTransformacje.Id_Profil = Profile.Id INNER JOIN Transformacje ON ProfileTransformacje.Id_Zasob = Transformacje.Id WHERE (Profile.Id = @id)", connection);
              adapter.SelectCommand.Parameters.Add("@id", SqlDbType.Int).Value = Convert.ToInt32(rowView["Id"]);
              adapter.Fill(dt);

              tw.WriteLine("[Transformacje udostępnione w profilu]");
              tw.WriteLine(separator);
              foreach (DataRow dr in dt.Rows)
              {
                tw.WriteLine(dr["Nazwa"].ToString().Trim());
              }
              tw.WriteLine(separator);
            }
            // Closing flushes the writer and frees the file before the message reports it as
            // saved.
            tw.Close();
            FileInfo file = new FileInfo(this.printSaveDialog.FileName);
            MessageBox.Show("Plik " + file.Name + " został zapisany",
            this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
          }
          else
          {
            tw.Close();
          }
        }
      }
    }


    /// <summary>
    /// All six refresh handlers do the same thing: each reapplies every grid filter, whichever tab
    /// raised it.
    /// </summary>
    private void OnPermissionsRefreshClick(object sender, EventArgs e)
    {
      RefreshAllGridFilters();
    }

    private void OnWarehouseRefreshClick(object sender, EventArgs e)
    {
      RefreshAllGridFilters();
    }
    private void OnSummaryRefreshClick(object sender, EventArgs e)
    {
      RefreshAllGridFilters();
    }
    private void OnDictionaryRefreshClick(object sender, EventArgs e)
    {
      RefreshAllGridFilters();
    }
    private void OnCashRegisterRefreshClick(object sender, EventArgs e)
    {
      RefreshAllGridFilters();
    }
    private void OnTransformRefreshClick(object sender, EventArgs e)
    {
      RefreshAllGridFilters();
    }
    /// <summary>
    /// The body is empty, so the event is handled with no message or action. The next handler below
    /// is empty as well.
    /// </summary>
    private void IgnoreLayoutsDataError(object sender, EventArgs e)
    {
    }
    private void IgnoreLayoutTargetsDataError(object sender, EventArgs e)
    {
    }
  }
}
