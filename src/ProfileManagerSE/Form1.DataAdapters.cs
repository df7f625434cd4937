/*
 * Builds the SqlDataAdapter objects through which the form reads and saves its tables: profiles,
 * profile-user links, the four per-profile link tables, user links to UzytkownicyMagazyny and
 * UzytkownicyKasy, and saved grid layouts. Every adapter and command is bound to the single
 * connection field. Each parameter names a source column, so a later DataAdapter.Update copies
 * values from each changed DataRow into the matching INSERT, UPDATE or DELETE text.
 * InitializeDataAdapters must run after connection is open, because it queries sys.columns to
 * choose between two forms of the grid insert and update. The SQL texts and parameter names are
 * kept as constants, and several names are shared by more than one command.
 */
#region Usings

using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Ionic.Zip;

#endregion Usings



namespace ProfileManagerSE
{
    /// <summary>
    /// Główne okno programu
    /// </summary>
    public partial class Form1 : Form
    {

        #region Pola

        /// <summary>
        /// Katalog programu i nazwa opcji; z nich powstaje ścieżka pliku ustawień.
        /// </summary>
        public static string startSciezka;
        public static string optionName;

        /// <summary>
        /// The one connection shared by every adapter and command built below. It has to be open
        /// before InitializeDataAdapters runs, since the grid version check executes a query on it
        /// directly instead of through an adapter.
        /// </summary>
        private SqlConnection connection;
        private bool isDirty;
        private Przetwarzanie processingForm;
        private string codeFilterExpression;
        private string baseFilter;
        private System.Collections.Generic.List<int> selectedCodes;

        /// <summary>
        /// Static, so one adapter is shared by every Form1 instance and can be reached from other
        /// types. Each call to InitializeDataAdapters replaces it with a new adapter bound to that
        /// instance's connection.
        /// </summary>
        public static SqlDataAdapter adapProfile;
        private SqlDataAdapter adapUzytkownicy;
        private SqlDataAdapter adapProfileUzytkownicy;
        private SqlDataAdapter adapProfileUprawnienia;
        private SqlDataAdapter adapProfileZestawienia;
        private SqlDataAdapter adapProfileSlowniki;
        private SqlDataAdapter adapProfileTransformacje;
        private SqlDataAdapter adapUzytkownicyMagazyny;
        private SqlDataAdapter adapUzytkownicyKasy;
        private SqlDataAdapter adapGridy;
        private SqlDataAdapter adapUprawnienia;
        private SqlDataAdapter adapMagazyny;
        private SqlDataAdapter adapZestawienia;
        private SqlDataAdapter adapSlowniki;
        private SqlDataAdapter adapKasy;
        private SqlDataAdapter adapTransformacje;

        /// <summary>
        /// adapUzytkownicy gets only this select text and no insert, update or delete command, so
        /// it serves for reading the [CDN].Uzytkownicy rows.
        /// </summary>
        private const string cSQL_SELECT_ALLFROM_USERS = "SELECT * FROM [CDN].Uzytkownicy";

        private const string cSQL_SELECT_FROM_PROFILE = "SELECT * FROM Profile";
        /// <summary>
        /// The trailing SELECT returns the row just inserted. The adapter copies that returned row
        /// back into the DataRow, so the Id produced by the database appears in the local table.
        /// For example, a row added with no Id might come back with Id 42 after Update.
        /// </summary>
        private const string cSQL_INSERT_INTO_PROFILE = "INSERT INTO Profile (Uzytkownik, Nazwa, isSlowniki, isZestawienia, isTransformacje, Uzytkownicy, isUprawnienia, AktualizacjaKatalogow) VALUES (@Uzytkownik, @Nazwa, @Slowniki, @Zestawienia, @Transformacje, @Uzytkownicy, @Uprawnienia, @AktualizacjaKatalogow); SELECT * FROM Profile WHERE Id = SCOPE_IDENTITY()";
        private const string cSQL_UPDATE_PROFILE = "UPDATE Profile SET Uzytkownik = @Uzytkownik, Nazwa = @Nazwa, isSlowniki = @Slowniki, isZestawienia = @Zestawienia, isTransformacje = @Transformacje, Uzytkownicy = @Uzytkownicy, isUprawnienia = @Uprawnienia, AktualizacjaKatalogow = @AktualizacjaKatalogow WHERE Id = @ID";
        private const string cSQL_DELETE_PROFILE = "DELETE FROM Profile WHERE Id = @ID";

        private const string cSQL_SELECT_USER = "SELECT * FROM ManPro_ProfileUzytkownicy";
        /// <summary>
        /// Uses the same pattern as the profile insert: SCOPE_IDENTITY selects the new link row, so
        /// its ID is written back into the DataRow after insert.
        /// </summary>
        private const string cSQL_INSERT_USERDB = "INSERT INTO ManPro_ProfileUzytkownicy (IdUzytkownika, IdProfilu) VALUES (@UzytkownikId, @ProfilId); SELECT * FROM ManPro_ProfileUzytkownicy WHERE ID = SCOPE_IDENTITY()";
        /// <summary>
        /// The row is matched by user id alone, so the UPDATE sets the new IdProfilu on every link
        /// row of that user.
        /// </summary>
        private const string cSQL_UPDATE_USERDB = "UPDATE ManPro_ProfileUzytkownicy SET IdProfilu = @ProfilId WHERE IdUzytkownika = @UzytkownikId";
        /// <summary>
        /// The DELETE removes the link only when both the row ID and its profile id match the
        /// values bound from the DataRow.
        /// </summary>
        private const string cSQL_DELETE_USER = "DELETE FROM ManPro_ProfileUzytkownicy WHERE ID = @ID AND IdProfilu = @Profil";
        private const string cSQL_INSERT_PARAMS_IDUSER_INT = "@UzytkownikId";
        private const string cSQL_INSERT_PARAMS_IDPROFIL_INT = "@ProfilId";
        private const string cSQL_UPDATE_PARAMS_IDUSER_INT = "@UzytkownikId";
        private const string cSQL_UPDATE_PARAMS_IDPROFIL_INT = "@ProfilId";
        private const string cSQL_DELETE_PARAMS_ID_INT = "@ID";

        /// <summary>
        /// These rows have no identity column in the commands. A row is addressed by its
        /// (Id_Profil, Id_Zasob) pair, and the same holds for ProfileZestawienia, ProfileSlowniki
        /// and ProfileTransformacje below.
        /// </summary>
        private const string cSQL_SELECT_FROM_PROFILEUPRAWNIENIA = "SELECT * FROM ProfileUprawnienia";
        private const string cSQL_INSERT_INTO_PROFILEUPRAWNIENIA = "INSERT INTO ProfileUprawnienia (Id_Profil, Id_Zasob) VALUES (@Profil, @Uprawnienie)";
        private const string cSQL_UPDATE_PROFILEUPRAWNIENIA = "UPDATE ProfileUprawnienia SET Id_Zasob = @Uprawnienie WHERE Id_Profil = @Profil AND Id_Zasob = @Uprawnienie";
        private const string cSQL_DELETE_FROM_PROFILEUPRAWNIENIA = "DELETE FROM ProfileUprawnienia WHERE Id_Profil = @Profil AND Id_Zasob = @Uprawnienie";

        private const string cSQL_SELECT_FROM_PROFILEZESTAWIENIA = "SELECT * FROM ProfileZestawienia";
        private const string cSQL_INSERT_INTO_PROFILEZESTAWIENIA = "INSERT INTO ProfileZestawienia (Id_Profil, Id_Zasob) VALUES (@Profil, @Zestawienie)";
        private const string cSQL_UPDATE_PROFILEZESTAWIENIA = "UPDATE ProfileZestawienia SET Id_Zasob = @Zestawienie WHERE Id_Profil = @Profil AND Id_Zasob = @Zestawienie";
        private const string cSQL_DELETE_FROM_PROFILEZESTAWIENIA = "DELETE FROM ProfileZestawienia WHERE Id_Profil = @Profil AND Id_Zasob = @Zestawienie";

        private const string cSQL_SELECT_FROM_PROFILESLOWNIKI = "SELECT * FROM ProfileSlowniki";
        private const string cSQL_INSERT_INTO_PROFILESLOWNIKI = "INSERT INTO ProfileSlowniki (Id_Profil, Id_Zasob) VALUES (@Profil, @Slownik)";
        private const string cSQL_UPDATE_PROFILESLOWNIKI = "UPDATE ProfileSlowniki SET Id_Zasob = @Slownik WHERE Id_Profil = @Profil AND Id_Zasob = @Slownik";
        private const string cSQL_DELETE_FROM_PROFILESLOWNIKI = "DELETE FROM ProfileSlowniki WHERE Id_Profil = @Profil AND Id_Zasob = @Slownik";

        private const string cSQL_SELECT_FROM_PROFILETRANSFORMACJE = "SELECT * FROM ProfileTransformacje";
        private const string cSQL_INSERT_INTO_PROFILETRANSFORMACJE = "INSERT INTO ProfileTransformacje (Id_Profil, Id_Zasob) VALUES (@Profil, @Transformacja)";
        private const string cSQL_UPDATE_PROFILETRANSFORMACJE = "UPDATE ProfileTransformacje SET Id_Zasob = @Transformacja WHERE Id_Profil = @Profil AND Id_Zasob = @Transformacja";
        private const string cSQL_DELETE_FROM_PROFILETRANSFORMACJE = "DELETE FROM ProfileTransformacje WHERE Id_Profil = @Profil AND Id_Zasob = @Transformacja";

        /// <summary>
        /// UzytkownicyMagazyny rows are addressed by the (IDUzytkownika, IDMagazynu) pair. The
        /// insert reads nothing back.
        /// </summary>
        private const string cSQL_SELECT_INTO_FROM_USERSWAREHOUSE = "SELECT * FROM UzytkownicyMagazyny";
        private const string cSQL_INSERT_INTO_USERSWAREHOUSE = "INSERT INTO UzytkownicyMagazyny (IDUzytkownika, IDMagazynu) VALUES (@IDUzytkownika, @IDMagazynu)";
        private const string cSQL_UPDATE_USERSWAREHOUSE = "UPDATE UzytkownicyMagazyny SET IDMagazynu = @IDMagazynu WHERE IDUzytkownika = @IDUzytkownika AND IDMagazynu = @IDMagazynu";
        private const string cSQL_DELETE_FROM_USERSWAREHOUSE = "DELETE FROM UzytkownicyMagazyny WHERE IDUzytkownika = @IDUzytkownika AND IDMagazynu = @IDMagazynu";

        /// <summary>
        /// Mirrors the UzytkownicyMagazyny texts, with IDKasy in place of IDMagazynu.
        /// </summary>
        private const string cSQL_SELECT_INTO_FROM_USERSSAFEBOX = "SELECT * FROM UzytkownicyKasy";
        private const string cSQL_INSERT_INTO_USERSSAFEBOX = "INSERT INTO UzytkownicyKasy (IDUzytkownika, IDKasy) VALUES (@IDUzytkownika, @IDKasy)";
        private const string cSQL_UPDATE_USERSSAFEBOX = "UPDATE UzytkownicyKasy SET IDKasy = @IDKasy WHERE IDUzytkownika = @IDUzytkownika AND IDKasy = @IDKasy";
        private const string cSQL_DELETE_FROM_USERSSAFEBOX = "DELETE FROM UzytkownicyKasy WHERE IDUzytkownika = @IDUzytkownika AND IDKasy = @IDKasy";

        // Nazwa to nazwa właściciela układu; służy tylko do wyszukiwania i nie jest zapisywana.
        private const string cSQL_SELECT_INTO_GRID = "SELECT g.*, u.Nazwa FROM Gridy g LEFT JOIN [CDN].Uzytkownicy u ON u.Id = g.IDUser";
        // Baza w wersji 30 ma w tabeli Gridy kolumnę Rules.
        private const string cSQL_VERSION_INFIRMA = "SELECT COUNT(*) FROM sys.columns WHERE [object_id] = OBJECT_ID('Gridy') AND name = 'Rules'";
        /// <summary>
        /// The _29 and _30 texts differ only in the Rules column. InitializeDataAdapters picks one
        /// pair at run time.
        /// </summary>
        private const string cSQL_INSERT_INTO_GRID_29 = "INSERT INTO Gridy (FormName, IDUser, RowName, Tag, Width, Visible, Position, SortOrder) VALUES (@FormName, @UzytkownikId, @RowName, @Tag, @Width, @Visible, @Position, @SortOrder)";
        private const string cSQL_INSERT_INTO_GRID_30 = "INSERT INTO Gridy (FormName, IDUser, RowName, Tag, Width, Visible, Position, SortOrder, Rules) VALUES (@FormName, @UzytkownikId, @RowName, @Tag, @Width, @Visible, @Position, @SortOrder, @Rules)";
        /// <summary>
        /// The WHERE uses only FormName and IDUser, so one update overwrites every Gridy row of
        /// that form and user with the same values.
        /// </summary>
        private const string cSQL_UPDATE_INTO_GRID_29 = "UPDATE Gridy SET RowName = @RowName, Tag = @Tag, Width = @Width, Visible = @Visible, Position = @Position, SortOrder = @SortOrder WHERE FormName = @FormName AND IDUser = @UzytkownikId";
        private const string cSQL_UPDATE_INTO_GRID_30 = "UPDATE Gridy SET RowName = @RowName, Tag = @Tag, Width = @Width, Visible = @Visible, Position = @Position, SortOrder = @SortOrder, Rules = @Rules WHERE FormName = @FormName AND IDUser = @UzytkownikId";
        private const string cSQL_DELETE_FROM_GRID = "DELETE FROM Gridy WHERE FormName = @FormName AND IDUser = @IDUser";
        /// <summary>
        /// Each name must match a placeholder in both the _29 and _30 texts. Renaming one here
        /// without changing the SQL leaves that placeholder unset.
        /// </summary>
        private const string cSQL_INSERT_PARAMS_FORMNAME_INT = "@FormName";
        private const string cSQL_INSERT_PARAMS_ROWNAME_INT = "@RowName";
        private const string cSQL_INSERT_PARAMS_TAG_INT = "@Tag";
        private const string cSQL_INSERT_PARAMS_WIDTH_INT = "@Width";
        private const string cSQL_INSERT_PARAMS_VISIBLE_INT = "@Visible";
        private const string cSQL_INSERT_PARAMS_POSITION_INT = "@Position";
        private const string cSQL_INSERT_PARAMS_SORTORDER_INT = "@SortOrder";
        private const string cSQL_INSERT_PARAMS_RULES_INT = "@Rules";
        private const string cSQL_UPDATE_PARAMS_FORMNAME_INT = "@FormName";
        private const string cSQL_UPDATE_PARAMS_ROWNAME_INT = "@RowName";
        private const string cSQL_UPDATE_PARAMS_TAG_INT = "@Tag";
        private const string cSQL_UPDATE_PARAMS_WIDTH_INT = "@Width";
        private const string cSQL_UPDATE_PARAMS_VISIBLE_INT = "@Visible";
        private const string cSQL_UPDATE_PARAMS_POSITION_INT = "@Position";
        private const string cSQL_UPDATE_PARAMS_SORTORDER_INT = "@SortOrder";
        private const string cSQL_UPDATE_PARAMS_RULES_INT = "@Rules";

        #endregion Pola



        #region Metody


        /// <summary>
        /// Tworzenie adapterów do tabel w danej bazie
        /// </summary>
        private void InitializeDataAdapters()
        {
            //Create the SqlDataAdapter.
            adapUzytkownicy = new SqlDataAdapter(cSQL_SELECT_ALLFROM_USERS, connection);

            #region Profile

            //Inicjacja sql dataadapter obsługujący profile użytkowników.
            adapProfile = new SqlDataAdapter(cSQL_SELECT_FROM_PROFILE, connection);

            // Each Add(name, type, 0, column) call binds a placeholder to a DataTable column, and
            // the size of 0 lets it follow the value. The columns must exist under these names in
            // the table filled by the SELECT. For example, @Slowniki reads the isSlowniki column.
            adapProfile.InsertCommand = new SqlCommand(cSQL_INSERT_INTO_PROFILE, connection);
            adapProfile.InsertCommand.Parameters.Add("@Uzytkownik", SqlDbType.Int, 0, "Uzytkownik");
            adapProfile.InsertCommand.Parameters.Add("@Nazwa", SqlDbType.VarChar, 0, "Nazwa");
            adapProfile.InsertCommand.Parameters.Add("@Slowniki", SqlDbType.Bit, 0, "isSlowniki");
            adapProfile.InsertCommand.Parameters.Add("@Zestawienia", SqlDbType.Bit, 0, "isZestawienia");
            adapProfile.InsertCommand.Parameters.Add("@Transformacje", SqlDbType.Bit, 0, "isTransformacje");
            // @Uzytkownicy is a bit bound to the Uzytkownicy column. It is separate from the int
            // @Uzytkownik bound to Uzytkownik above.
            adapProfile.InsertCommand.Parameters.Add("@Uzytkownicy", SqlDbType.Bit, 0, "Uzytkownicy");
            adapProfile.InsertCommand.Parameters.Add("@Uprawnienia", SqlDbType.Bit, 0, "isUprawnienia");
            adapProfile.InsertCommand.Parameters.Add("@AktualizacjaKatalogow", SqlDbType.Bit, 0, "AktualizacjaKatalogow");

            // The update takes the same seven data columns as the insert, plus the row's ID, which
            // the WHERE uses.
            adapProfile.UpdateCommand = new SqlCommand(cSQL_UPDATE_PROFILE, connection);


            adapProfile.UpdateCommand.Parameters.Add("@Uzytkownik", SqlDbType.Int, 0, "Uzytkownik");
            // The row is found by its ID, so the name can be changed too.
            adapProfile.UpdateCommand.Parameters.Add("@ID", SqlDbType.Int, 0, "ID");
            adapProfile.UpdateCommand.Parameters.Add("@Nazwa", SqlDbType.VarChar, 0, "Nazwa"); // Nazwa Modyfikowanego profilu
            adapProfile.UpdateCommand.Parameters.Add("@Slowniki", SqlDbType.Bit, 0, "isSlowniki");
            adapProfile.UpdateCommand.Parameters.Add("@Zestawienia", SqlDbType.Bit, 0, "isZestawienia");
            adapProfile.UpdateCommand.Parameters.Add("@Transformacje", SqlDbType.Bit, 0, "isTransformacje");
            adapProfile.UpdateCommand.Parameters.Add("@Uzytkownicy", SqlDbType.Bit, 0, "Uzytkownicy");
            adapProfile.UpdateCommand.Parameters.Add("@Uprawnienia", SqlDbType.Bit, 0, "isUprawnienia");
            adapProfile.UpdateCommand.Parameters.Add("@AktualizacjaKatalogow", SqlDbType.Bit, 0, "AktualizacjaKatalogow");

            // The DELETE needs only the ID column, bound through @ID.
            adapProfile.DeleteCommand = new SqlCommand(cSQL_DELETE_PROFILE, connection);
            adapProfile.DeleteCommand.Parameters.Add("@ID", SqlDbType.Int, 0, "ID"); // ID usuwanego profilu

            #endregion Profile

            #region ProfileUzytkownicy

            // Uses the parameter-name constants rather than literals. The same constants feed the
            // grid commands, so the names stay aligned with both SQL texts.
            adapProfileUzytkownicy = new SqlDataAdapter(cSQL_SELECT_USER, connection);

            this.adapProfileUzytkownicy.InsertCommand =
                new SqlCommand(cSQL_INSERT_USERDB, connection);
            this.adapProfileUzytkownicy.InsertCommand.Parameters.Add(cSQL_INSERT_PARAMS_IDUSER_INT, SqlDbType.Int, 0,
                "IdUzytkownika");

            this.adapProfileUzytkownicy.InsertCommand.Parameters.Add(cSQL_INSERT_PARAMS_IDPROFIL_INT, SqlDbType.Int, 0,
                "IdProfilu");

            this.adapProfileUzytkownicy.UpdateCommand =
                new SqlCommand(cSQL_UPDATE_USERDB, connection);

            // The user id here feeds the WHERE, and the profile id feeds the SET.
            this.adapProfileUzytkownicy.UpdateCommand.Parameters.Add(cSQL_UPDATE_PARAMS_IDUSER_INT, SqlDbType.Int, 0,
                "IdUzytkownika");

            this.adapProfileUzytkownicy.UpdateCommand.Parameters.Add(cSQL_UPDATE_PARAMS_IDPROFIL_INT, SqlDbType.Int, 0,
                "IdProfilu");

            this.adapProfileUzytkownicy.DeleteCommand =
                new SqlCommand(cSQL_DELETE_USER, connection);
            // The delete binds two placeholders: @ID from the ID column and @Profil from
            // IdProfilu. Both must match for the link row to be removed.
            this.adapProfileUzytkownicy.DeleteCommand.Parameters.Add(cSQL_DELETE_PARAMS_ID_INT, SqlDbType.Int, 0,
                "ID");

            this.adapProfileUzytkownicy.DeleteCommand.Parameters.Add("@Profil", SqlDbType.Int, 0,
                "IdProfilu");

            #endregion ProfileUzytkownicy

            #region ProfileUprawnienia

            //Inicjacja sql dataadapter obsługujący uprawnienia dodane własnoręcznie (mogące być usunięte)
            adapProfileUprawnienia = new SqlDataAdapter(cSQL_SELECT_FROM_PROFILEUPRAWNIENIA, connection);

            // The three commands of each link table bind the same two columns, Id_Profil and
            // Id_Zasob, under the placeholder names used in that table's SQL.
            this.adapProfileUprawnienia.InsertCommand =
                new SqlCommand(cSQL_INSERT_INTO_PROFILEUPRAWNIENIA, connection);


            this.adapProfileUprawnienia.InsertCommand.Parameters.Add("@Profil", SqlDbType.Int, 0, "Id_Profil");

            this.adapProfileUprawnienia.InsertCommand.Parameters.Add("@Uprawnienie", SqlDbType.Int, 0, "Id_Zasob");

            // The update binds @Uprawnienie once, and that same value fills both the SET and the
            // WHERE of the text.
            this.adapProfileUprawnienia.UpdateCommand =
                new SqlCommand(cSQL_UPDATE_PROFILEUPRAWNIENIA, connection);
            this.adapProfileUprawnienia.UpdateCommand.Parameters.Add("@Profil", SqlDbType.Int, 0, "Id_Profil");

            this.adapProfileUprawnienia.UpdateCommand.Parameters.Add("@Uprawnienie", SqlDbType.Int, 0, "Id_Zasob");

            this.adapProfileUprawnienia.DeleteCommand =
                new SqlCommand(cSQL_DELETE_FROM_PROFILEUPRAWNIENIA, connection);
            this.adapProfileUprawnienia.DeleteCommand.Parameters.Add("@Profil", SqlDbType.Int, 0, "Id_Profil");

            this.adapProfileUprawnienia.DeleteCommand.Parameters.Add("@Uprawnienie", SqlDbType.Int, 0, "Id_Zasob");

            #endregion ProfileUprawnienia

            #region ProfileZestawienia

            //Inicjacja sql dataadapter obsługujący zestawienia dodane własnoręcznie (mogące być usunięte)
            adapProfileZestawienia = new SqlDataAdapter(cSQL_SELECT_FROM_PROFILEZESTAWIENIA, connection);

            // Follows the ProfileUprawnienia setup, with @Zestawienie as the resource placeholder.
            this.adapProfileZestawienia.InsertCommand =
                new SqlCommand(cSQL_INSERT_INTO_PROFILEZESTAWIENIA, connection);

            this.adapProfileZestawienia.InsertCommand.Parameters.Add("@Profil", SqlDbType.Int, 0, "Id_Profil");

            this.adapProfileZestawienia.InsertCommand.Parameters.Add("@Zestawienie", SqlDbType.Int, 0,
                "Id_Zasob");

            this.adapProfileZestawienia.UpdateCommand =
                new SqlCommand(cSQL_UPDATE_PROFILEZESTAWIENIA, connection);

            this.adapProfileZestawienia.UpdateCommand.Parameters.Add("@Profil", SqlDbType.Int, 0, "Id_Profil");

            this.adapProfileZestawienia.UpdateCommand.Parameters.Add("@Zestawienie", SqlDbType.Int, 0, "Id_Zasob");

            this.adapProfileZestawienia.DeleteCommand =
                new SqlCommand(cSQL_DELETE_FROM_PROFILEZESTAWIENIA, connection);
            this.adapProfileZestawienia.DeleteCommand.Parameters.Add("@Profil", SqlDbType.Int, 0, "Id_Profil");

            this.adapProfileZestawienia.DeleteCommand.Parameters.Add("@Zestawienie", SqlDbType.Int, 0, "Id_Zasob");

            #endregion ProfileZestawienia

            #region ProfileSlowniki

            //Inicjacja sql dataadapter obsługujący słowniki dodane własnoręcznie (mogące być usunięte)
            adapProfileSlowniki = new SqlDataAdapter(cSQL_SELECT_FROM_PROFILESLOWNIKI, connection);

            // Follows the same setup, with @Slownik as the resource placeholder.
            this.adapProfileSlowniki.InsertCommand =
                new SqlCommand(cSQL_INSERT_INTO_PROFILESLOWNIKI, connection);

            this.adapProfileSlowniki.InsertCommand.Parameters.Add("@Profil", SqlDbType.Int, 0, "Id_Profil");

            this.adapProfileSlowniki.InsertCommand.Parameters.Add("@Slownik", SqlDbType.Int, 0, "Id_Zasob");

            this.adapProfileSlowniki.UpdateCommand = new SqlCommand(cSQL_UPDATE_PROFILESLOWNIKI, connection);

            this.adapProfileSlowniki.UpdateCommand.Parameters.Add("@Profil", SqlDbType.Int, 0, "Id_Profil");

            this.adapProfileSlowniki.UpdateCommand.Parameters.Add("@Slownik", SqlDbType.Int, 0, "Id_Zasob");

            this.adapProfileSlowniki.DeleteCommand =
                new SqlCommand(cSQL_DELETE_FROM_PROFILESLOWNIKI, connection);
            this.adapProfileSlowniki.DeleteCommand.Parameters.Add("@Profil", SqlDbType.Int, 0, "Id_Profil");

            this.adapProfileSlowniki.DeleteCommand.Parameters.Add("@Slownik", SqlDbType.Int, 0, "Id_Zasob");

            #endregion ProfileSlowniki

            #region ProfilTransformacje

            //Inicjacja sql dataadapter obsługujący transformacje dodane własnoręcznie (mogące być usunięte)
            adapProfileTransformacje = new SqlDataAdapter(cSQL_SELECT_FROM_PROFILETRANSFORMACJE, connection);

            // Follows the same setup, with @Transformacja as the resource placeholder.
            this.adapProfileTransformacje.InsertCommand =
                new SqlCommand(cSQL_INSERT_INTO_PROFILETRANSFORMACJE, connection);


            this.adapProfileTransformacje.InsertCommand.Parameters.Add("@Profil", SqlDbType.Int, 0, "Id_Profil");

            this.adapProfileTransformacje.InsertCommand.Parameters.Add("@Transformacja", SqlDbType.Int, 0,
                "Id_Zasob");

            this.adapProfileTransformacje.UpdateCommand =
                new SqlCommand(cSQL_UPDATE_PROFILETRANSFORMACJE, connection);


            this.adapProfileTransformacje.UpdateCommand.Parameters.Add("@Profil", SqlDbType.Int, 0, "Id_Profil");

            this.adapProfileTransformacje.UpdateCommand.Parameters.Add("@Transformacja", SqlDbType.Int, 0,
                "Id_Zasob");

            this.adapProfileTransformacje.DeleteCommand =
                new SqlCommand(cSQL_DELETE_FROM_PROFILETRANSFORMACJE, connection);

            this.adapProfileTransformacje.DeleteCommand.Parameters.Add("@Profil", SqlDbType.Int, 0, "Id_Profil");

            this.adapProfileTransformacje.DeleteCommand.Parameters.Add("@Transformacja", SqlDbType.Int, 0,
                "Id_Zasob");

            #endregion ProfilTransformacje

            #region UzytkownicyMagazyny

            //Inicjacja sql dataadapter obsługujący przypisanie użytkowników do konkretnych magazynów.
            adapUzytkownicyMagazyny = new SqlDataAdapter(cSQL_SELECT_INTO_FROM_USERSWAREHOUSE, connection);

            // Binds IDUzytkownika and IDMagazynu under placeholders of the same names as the
            // columns.
            this.adapUzytkownicyMagazyny.InsertCommand =
                new SqlCommand(cSQL_INSERT_INTO_USERSWAREHOUSE, connection);

            this.adapUzytkownicyMagazyny.InsertCommand.Parameters.Add("@IDUzytkownika", SqlDbType.Int, 0, "IDUzytkownika");

            this.adapUzytkownicyMagazyny.InsertCommand.Parameters.Add("@IDMagazynu", SqlDbType.Int, 0, "IDMagazynu");

            this.adapUzytkownicyMagazyny.UpdateCommand =
                new SqlCommand(cSQL_UPDATE_USERSWAREHOUSE, connection);

            this.adapUzytkownicyMagazyny.UpdateCommand.Parameters.Add("@IDUzytkownika", SqlDbType.Int, 0, "IDUzytkownika");

            this.adapUzytkownicyMagazyny.UpdateCommand.Parameters.Add("@IDMagazynu", SqlDbType.Int, 0, "IDMagazynu");

            this.adapUzytkownicyMagazyny.DeleteCommand =
                new SqlCommand(cSQL_DELETE_FROM_USERSWAREHOUSE, connection);
            // The delete parameters are added in the opposite order to the insert. SqlClient
            // matches parameters by name, not by position, so the order does not matter.
            this.adapUzytkownicyMagazyny.DeleteCommand.Parameters.Add("@IDMagazynu", SqlDbType.Int, 0, "IDMagazynu");

            this.adapUzytkownicyMagazyny.DeleteCommand.Parameters.Add("@IDUzytkownika", SqlDbType.Int, 0, "IDUzytkownika");

            #endregion UzytkownicyMagazyny

            #region UzytkownicyKasy

            // Mirrors the UzytkownicyMagazyny adapter, with the IDKasy column.
            adapUzytkownicyKasy = new SqlDataAdapter(cSQL_SELECT_INTO_FROM_USERSSAFEBOX, connection);

            this.adapUzytkownicyKasy.InsertCommand =
                new SqlCommand(cSQL_INSERT_INTO_USERSSAFEBOX, connection);

            this.adapUzytkownicyKasy.InsertCommand.Parameters.Add("@IDUzytkownika", SqlDbType.Int, 0, "IDUzytkownika");

            this.adapUzytkownicyKasy.InsertCommand.Parameters.Add("@IDKasy", SqlDbType.Int, 0, "IDKasy");

            this.adapUzytkownicyKasy.UpdateCommand =
                new SqlCommand(cSQL_UPDATE_USERSSAFEBOX, connection);

            this.adapUzytkownicyKasy.UpdateCommand.Parameters.Add("@IDUzytkownika", SqlDbType.Int, 0, "IDUzytkownika");

            this.adapUzytkownicyKasy.UpdateCommand.Parameters.Add("@IDKasy", SqlDbType.Int, 0, "IDKasy");

            this.adapUzytkownicyKasy.DeleteCommand =
                new SqlCommand(cSQL_DELETE_FROM_USERSSAFEBOX, connection);
            // As with the warehouse delete, the order of these two parameters does not matter,
            // because binding is by name.
            this.adapUzytkownicyKasy.DeleteCommand.Parameters.Add("@IDKasy", SqlDbType.Int, 0, "IDKasy");

            this.adapUzytkownicyKasy.DeleteCommand.Parameters.Add("@IDUzytkownika", SqlDbType.Int, 0, "IDUzytkownika");

            #endregion UzytkownicyKasy

            #region Grid

            //Inicjacja sql dataadapter obsługujący tabelę grid a w niej zawarte _GridView-fy tzn widoki ustawień kolumn dla danego profilu.
            //Określa obsługę kolumn dla danego widoku w konkretnych listach dokumentów podczas obsługi magazynowej.

            #region Pobierz proceduru do aktualizacji kolumny

            adapGridy = new SqlDataAdapter(cSQL_SELECT_INTO_GRID, connection);
            //Sql command do wprowadzania danych

            SqlCommand sprawdzWersje = new SqlCommand(cSQL_VERSION_INFIRMA, connection);

            // These default to the texts without Rules. They are replaced only when the check
            // below finds the column.
            string insert = cSQL_INSERT_INTO_GRID_29;
            string update = cSQL_UPDATE_INTO_GRID_29;

            // ExecuteScalar runs here and needs the connection already open. COUNT(*) gives 1 when
            // Gridy has a Rules column, because column names are unique within a table. It gives 0
            // when Gridy lacks that column or does not exist, since OBJECT_ID then yields NULL. So
            // 1 picks the _30 texts, and 0 keeps the _29 texts.
            if (Convert.ToInt32(sprawdzWersje.ExecuteScalar()) == 1)
            {
                insert = cSQL_INSERT_INTO_GRID_30;
                update = cSQL_UPDATE_INTO_GRID_30;
            }

            // The insert and update commands depend on the database version; the delete command
            // below is the same for every version.
            this.adapGridy.InsertCommand = new SqlCommand(insert, connection);

            // FormName and IDUser identify the layout. The remaining parameters carry its stored
            // column settings.
            this.adapGridy.InsertCommand.Parameters.Add(cSQL_INSERT_PARAMS_FORMNAME_INT, SqlDbType.VarChar, 0, "FormName");

            this.adapGridy.InsertCommand.Parameters.Add(cSQL_INSERT_PARAMS_IDUSER_INT, SqlDbType.Int, 0, "IDUser");

            this.adapGridy.InsertCommand.Parameters.Add(cSQL_INSERT_PARAMS_ROWNAME_INT,
                SqlDbType.VarChar, 0, "RowName");

            // Tag, Width, Visible and Position are sent as SqlDbType.Image, which is binary data.
            // The DataTable values in these columns are passed through as they are.
            this.adapGridy.InsertCommand.Parameters.Add(cSQL_INSERT_PARAMS_TAG_INT, SqlDbType.Image, 0, "Tag");

            this.adapGridy.InsertCommand.Parameters.Add(cSQL_INSERT_PARAMS_WIDTH_INT, SqlDbType.Image, 0, "Width");

            this.adapGridy.InsertCommand.Parameters.Add(cSQL_INSERT_PARAMS_VISIBLE_INT, SqlDbType.Image, 0, "Visible");

            this.adapGridy.InsertCommand.Parameters.Add(cSQL_INSERT_PARAMS_POSITION_INT, SqlDbType.Image, 0, "Position");

            this.adapGridy.InsertCommand.Parameters.Add(cSQL_INSERT_PARAMS_SORTORDER_INT, SqlDbType.Int, 0, "SortOrder");

            // @Rules is added whichever insert text was chosen. Only the _30 text has a
            // placeholder that uses it.
            this.adapGridy.InsertCommand.Parameters.Add(cSQL_INSERT_PARAMS_RULES_INT, SqlDbType.VarChar, 0, "Rules");

            // The update receives the same set of parameters as the insert. FormName and IDUser
            // feed the WHERE, and the others feed the SET.
            this.adapGridy.UpdateCommand = new SqlCommand(update, connection);
            this.adapGridy.UpdateCommand.Parameters.Add(cSQL_UPDATE_PARAMS_FORMNAME_INT, SqlDbType.VarChar, 0, "FormName");

            this.adapGridy.UpdateCommand.Parameters.Add(cSQL_UPDATE_PARAMS_IDUSER_INT, SqlDbType.Int, 0, "IDUser");

            this.adapGridy.UpdateCommand.Parameters.Add(cSQL_UPDATE_PARAMS_ROWNAME_INT, SqlDbType.VarChar, 0, "RowName");

            this.adapGridy.UpdateCommand.Parameters.Add(cSQL_UPDATE_PARAMS_TAG_INT, SqlDbType.Image, 0, "Tag");

            this.adapGridy.UpdateCommand.Parameters.Add(cSQL_UPDATE_PARAMS_WIDTH_INT, SqlDbType.Image, 0, "Width");

            this.adapGridy.UpdateCommand.Parameters.Add(cSQL_UPDATE_PARAMS_VISIBLE_INT, SqlDbType.Image, 0, "Visible");

            this.adapGridy.UpdateCommand.Parameters.Add(cSQL_UPDATE_PARAMS_POSITION_INT, SqlDbType.Image, 0, "Position");

            this.adapGridy.UpdateCommand.Parameters.Add(cSQL_UPDATE_PARAMS_SORTORDER_INT, SqlDbType.Int, 0, "SortOrder");

            this.adapGridy.UpdateCommand.Parameters.Add(cSQL_UPDATE_PARAMS_RULES_INT, SqlDbType.VarChar, 0, "Rules");

            // Removes every Gridy row with the given FormName and IDUser in one statement.
            this.adapGridy.DeleteCommand =
                new SqlCommand(cSQL_DELETE_FROM_GRID, connection);

            this.adapGridy.DeleteCommand.Parameters.Add("@FormName", SqlDbType.VarChar, 0, "FormName");

            // The placeholder is @IDUser here, not @UzytkownikId, so the literal name must stay in
            // step with cSQL_DELETE_FROM_GRID.
            this.adapGridy.DeleteCommand.Parameters.Add("@IDUser", SqlDbType.Int, 0, "IDUser");

            #endregion Pobierz proceduru do aktualizacji kolumny

            #endregion Grid
        }

        #endregion Metody
    }
}
