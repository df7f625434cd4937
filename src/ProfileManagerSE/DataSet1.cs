/*
 * Builds, in code, the in-memory schema the program binds its grids to: catalog tables, plus
 * tables that link profiles or users to catalog entries. Plain tables are made by the Tabela
 * helper from alternating name and type lists. Tables that need typed row classes or named column
 * accessors get their own DataTable subclass, which also calls Tabela for its columns. Every table
 * is reached through a property that looks it up by name, so the name given in a constructor is
 * the key the rest of the program uses, such as the DataMember strings the form binds to.
 */
using System;
using System.Data;

namespace ProfileManagerSE
{
    /// <summary>
    /// Zbiór danych programu: tabele systemu ERP i tabele profili, z kolumnami w postaci,
    /// w jakiej zwraca je baza.
    /// </summary>
    public partial class DataSet1 : DataSet
    {
        /// <summary>
        /// Registers every table exactly once. A typed property below throws InvalidCastException
        /// if a table of another class is registered under its name.
        /// </summary>
        public DataSet1()
        {
            this.DataSetName = "DataSet1";
            this.Tables.Add(new ProfileDataTable());
            this.Tables.Add(Tabela("Uzytkownicy", "Id", typeof(int), "Nazwa", typeof(string), "Login", typeof(string)));
            this.Tables.Add(new ProfileUzytkownicyDataTable());
            this.Tables.Add(Tabela("Uprawnienia", "Id", typeof(int), "Nazwa", typeof(string), "Kategoria", typeof(string)));
            this.Tables.Add(Tabela("Magazyny", "Id", typeof(int), "Symbol", typeof(string), "Nazwa", typeof(string)));
            this.Tables.Add(Tabela("Zestawienia", "Id", typeof(int), "Nazwa", typeof(string), "Nazwa2", typeof(string), "Schemat", typeof(string)));
            this.Tables.Add(Tabela("Slowniki", "Id", typeof(int), "Nazwa", typeof(string), "Nazwa2", typeof(string), "Pattern_TableName", typeof(string),
                "ProfileMainFieldName", typeof(string), "valid_id", typeof(int), "valid_ProfileMainFieldName", typeof(string), "Valid_PatternName", typeof(string)));
            this.Tables.Add(new KasyDataTable());
            this.Tables.Add(new TransformacjeDataTable());
            this.Tables.Add(new GridyDataTable());
            this.Tables.Add(Tabela("ProfileUprawnienia", "Id_Profil", typeof(int), "Id_Zasob", typeof(int), "Zakres", typeof(string), "Zasob", typeof(string), "Systemowe", typeof(bool)));
            this.Tables.Add(new ProfileZestawieniaDataTable());
            this.Tables.Add(new ProfileSlownikiDataTable());
            // Has the same three columns as ProfileZestawienia and ProfileSlowniki, but is a plain
            // DataTable, so its rows are untyped DataRow objects and it has no column accessors.
            this.Tables.Add(Tabela("ProfileTransformacje", "Id_Profil", typeof(int), "Id_Zasob", typeof(int), "Systemowe", typeof(bool)));
            this.Tables.Add(new UzytkownicyMagazynyDataTable());
            this.Tables.Add(new UzytkownicyKasyDataTable());
            // Wiersze dodane w programie są zwykłymi (nie systemowymi) przypisaniami.
            foreach (string nazwa in new string[] { "ProfileUprawnienia", "ProfileZestawienia", "ProfileSlowniki", "ProfileTransformacje" })
                this.Tables[nazwa].Columns["Systemowe"].DefaultValue = false;
        }

        /// <summary>
        /// Tables[...] returns null for an unknown name, so a misspelled table name shows up later
        /// as a NullReferenceException rather than here.
        /// </summary>
        public ProfileDataTable Profile { get { return (ProfileDataTable)this.Tables["Profile"]; } }
        public DataTable Uzytkownicy { get { return this.Tables["Uzytkownicy"]; } }
        public ProfileUzytkownicyDataTable ProfileUzytkownicy { get { return (ProfileUzytkownicyDataTable)this.Tables["ProfileUzytkownicy"]; } }
        public DataTable Uprawnienia { get { return this.Tables["Uprawnienia"]; } }
        public DataTable Magazyny { get { return this.Tables["Magazyny"]; } }
        public DataTable Zestawienia { get { return this.Tables["Zestawienia"]; } }
        public DataTable Slowniki { get { return this.Tables["Slowniki"]; } }
        public KasyDataTable Kasy { get { return (KasyDataTable)this.Tables["Kasy"]; } }
        public TransformacjeDataTable Transformacje { get { return (TransformacjeDataTable)this.Tables["Transformacje"]; } }
        public GridyDataTable Gridy { get { return (GridyDataTable)this.Tables["Gridy"]; } }
        public DataTable ProfileUprawnienia { get { return this.Tables["ProfileUprawnienia"]; } }
        public ProfileZestawieniaDataTable ProfileZestawienia { get { return (ProfileZestawieniaDataTable)this.Tables["ProfileZestawienia"]; } }
        public ProfileSlownikiDataTable ProfileSlowniki { get { return (ProfileSlownikiDataTable)this.Tables["ProfileSlowniki"]; } }
        public DataTable ProfileTransformacje { get { return this.Tables["ProfileTransformacje"]; } }
        public UzytkownicyMagazynyDataTable UzytkownicyMagazyny { get { return (UzytkownicyMagazynyDataTable)this.Tables["UzytkownicyMagazyny"]; } }
        public UzytkownicyKasyDataTable UzytkownicyKasy { get { return (UzytkownicyKasyDataTable)this.Tables["UzytkownicyKasy"]; } }

        /// <summary>
        /// Dodaje do tabeli kolumny podane parami: nazwa, typ.
        /// </summary>
        private static DataTable Tabela(DataTable tabela, object[] kolumny)
        {
            // Walks the array in steps of two. For example, { "Id", typeof(int), "Nazwa",
            // typeof(string) } adds Id as int at i = 0 and Nazwa as string at i = 2, then stops at
            // i = 4. An odd-length array throws IndexOutOfRangeException on the last name, and an
            // item of the wrong kind throws InvalidCastException.
            for (int i = 0; i < kolumny.Length; i += 2)
                tabela.Columns.Add((string)kolumny[i], (Type)kolumny[i + 1]);
            return tabela;
        }

        /// <summary>
        /// Lets a plain table be declared in one call: the name first, then name and type pairs as
        /// params.
        /// </summary>
        private static DataTable Tabela(string nazwa, params object[] kolumny)
        {
            return Tabela(new DataTable(nazwa), kolumny);
        }

        /// <summary>
        /// Has no row-class overrides, so its rows stay plain DataRow objects and are read by
        /// column name.
        /// </summary>
        public class ProfileDataTable : DataTable
        {
            public ProfileDataTable() : base("Profile")
            {
                Tabela(this, new object[] { "Id", typeof(int), "Nazwa", typeof(string), "Uzytkownik", typeof(int), "isUprawnienia", typeof(bool),
                    "isZestawienia", typeof(bool), "isSlowniki", typeof(bool), "isTransformacje", typeof(bool), "Uzytkownicy", typeof(bool),
                    "AktualizacjaKatalogow", typeof(bool), "CanBeDeleted", typeof(bool) });
                // Nowy profil dostaje klucz z bazy, gdy adapter go zapisze.
                this.Columns["Id"].AutoIncrement = true;
                // With both seed and step at -1, rows created in the program get Id -1, then -2,
                // then -3, and so on.
                this.Columns["Id"].AutoIncrementSeed = -1;
                this.Columns["Id"].AutoIncrementStep = -1;
            }
        }

        public class ProfileUzytkownicyDataTable : DataTable
        {
            public ProfileUzytkownicyDataTable() : base("ProfileUzytkownicy")
            {
                Tabela(this, new object[] { "ID", typeof(int), "IdUzytkownika", typeof(int), "IdProfilu", typeof(int) });
                // ID counts down from -1 in the same way as Profile.Id.
                this.Columns["ID"].AutoIncrement = true;
                this.Columns["ID"].AutoIncrementSeed = -1;
                this.Columns["ID"].AutoIncrementStep = -1;
            }
            /// <summary>
            /// The accessor names do not follow the column names: pruz_prIdColumn returns
            /// IdProfilu, and pruz_uzIdColumn returns IdUzytkownika.
            /// </summary>
            public DataColumn pruz_prIdColumn { get { return this.Columns["IdProfilu"]; } }
            public DataColumn pruz_uzIdColumn { get { return this.Columns["IdUzytkownika"]; } }
            /// <summary>
            /// The two overrides must name the same row class. NewRowFromBuilder creates each row,
            /// and GetRowType gives the type DataTable uses for row arrays such as the result of
            /// Select.
            /// </summary>
            protected override Type GetRowType() { return typeof(ProfileUzytkownicyRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ProfileUzytkownicyRow(builder); }
        }

        public class KasyDataTable : DataTable
        {
            public KasyDataTable() : base("Kasy")
            {
                // Each column has a matching accessor property below, and rows are created as
                // KasyRow.
                Tabela(this, new object[] { "ks_Id", typeof(int), "ks_Symbol", typeof(string), "ks_Nazwa", typeof(string), "ks_Opis", typeof(string), "ks_Glowna", typeof(bool) });
            }
            public DataColumn ks_IdColumn { get { return this.Columns["ks_Id"]; } }
            public DataColumn ks_SymbolColumn { get { return this.Columns["ks_Symbol"]; } }
            public DataColumn ks_NazwaColumn { get { return this.Columns["ks_Nazwa"]; } }
            public DataColumn ks_OpisColumn { get { return this.Columns["ks_Opis"]; } }
            public DataColumn ks_GlownaColumn { get { return this.Columns["ks_Glowna"]; } }
            protected override Type GetRowType() { return typeof(KasyRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new KasyRow(builder); }
        }

        public class TransformacjeDataTable : DataTable
        {
            public TransformacjeDataTable() : base("Transformacje")
            {
                Tabela(this, new object[] { "id", typeof(int), "name", typeof(string) });
                // Listy i filtry programu szukają transformacji po kolumnie Nazwa.
                this.Columns.Add("Nazwa", typeof(string), "name");
            }
            public DataColumn tr_IdColumn { get { return this.Columns["id"]; } }
            /// <summary>
            /// Returns the stored name column, not the computed Nazwa. An expression column is
            /// read-only, so edits must go through name.
            /// </summary>
            public DataColumn tr_NazwaColumn { get { return this.Columns["name"]; } }
            protected override Type GetRowType() { return typeof(TransformacjeRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TransformacjeRow(builder); }
        }

        public class GridyDataTable : DataTable
        {
            public GridyDataTable() : base("Gridy")
            {
                // Tag, Width, Visible and Position are kept as raw byte arrays. Nazwa is an
                // ordinary stored column, unlike the expression column in Transformacje, so it
                // holds only what a loader or the program writes into it.
                Tabela(this, new object[] { "FormName", typeof(string), "IDUser", typeof(int), "RowName", typeof(string), "Tag", typeof(byte[]),
                    "Width", typeof(byte[]), "Visible", typeof(byte[]), "Position", typeof(byte[]), "SortOrder", typeof(int), "Rules", typeof(string),
                    "Nazwa", typeof(string) });
            }
            /// <summary>
            /// The accessor names do not follow the column names: cge_SectionColumn returns
            /// FormName, and cge_UserColumn returns IDUser.
            /// </summary>
            public DataColumn cge_SectionColumn { get { return this.Columns["FormName"]; } }
            public DataColumn cge_UserColumn { get { return this.Columns["IDUser"]; } }
            protected override Type GetRowType() { return typeof(GridyRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new GridyRow(builder); }
        }

        public class ProfileZestawieniaDataTable : DataTable
        {
            public ProfileZestawieniaDataTable() : base("ProfileZestawienia")
            {
                // Systemowe gets its false default only in the DataSet1 constructor. A table built
                // on its own keeps DBNull as that column's default.
                Tabela(this, new object[] { "Id_Profil", typeof(int), "Id_Zasob", typeof(int), "Systemowe", typeof(bool) });
            }
            public DataColumn prz_prIdColumn { get { return this.Columns["Id_Profil"]; } }
            public DataColumn prz_zstIdColumn { get { return this.Columns["Id_Zasob"]; } }
            protected override Type GetRowType() { return typeof(ProfileZestawieniaRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ProfileZestawieniaRow(builder); }
        }

        public class ProfileSlownikiDataTable : DataTable
        {
            public ProfileSlownikiDataTable() : base("ProfileSlowniki")
            {
                // Same layout as ProfileZestawieniaDataTable, with the same dependence on DataSet1
                // for the Systemowe default.
                Tabela(this, new object[] { "Id_Profil", typeof(int), "Id_Zasob", typeof(int), "Systemowe", typeof(bool) });
            }
            public DataColumn prs_prIdColumn { get { return this.Columns["Id_Profil"]; } }
            public DataColumn prs_slIdColumn { get { return this.Columns["Id_Zasob"]; } }
            protected override Type GetRowType() { return typeof(ProfileSlownikiRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ProfileSlownikiRow(builder); }
        }

        public class UzytkownicyMagazynyDataTable : DataTable
        {
            public UzytkownicyMagazynyDataTable() : base("UzytkownicyMagazyny")
            {
                // Has only two key columns and no primary key, so the same user and warehouse pair
                // can be added twice without an error.
                Tabela(this, new object[] { "IDUzytkownika", typeof(int), "IDMagazynu", typeof(int) });
            }
            public DataColumn uzm_uzIdColumn { get { return this.Columns["IDUzytkownika"]; } }
            public DataColumn uzm_magIdColumn { get { return this.Columns["IDMagazynu"]; } }
            protected override Type GetRowType() { return typeof(UzytkownicyMagazynyRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new UzytkownicyMagazynyRow(builder); }
        }

        public class UzytkownicyKasyDataTable : DataTable
        {
            public UzytkownicyKasyDataTable() : base("UzytkownicyKasy")
            {
                // Like UzytkownicyMagazyny, it has no primary key, so duplicate user and cash
                // register pairs are accepted.
                Tabela(this, new object[] { "IDUzytkownika", typeof(int), "IDKasy", typeof(int) });
            }
            public DataColumn uzk_uzIdColumn { get { return this.Columns["IDUzytkownika"]; } }
            public DataColumn uzk_ksIdColumn { get { return this.Columns["IDKasy"]; } }
            protected override Type GetRowType() { return typeof(UzytkownicyKasyRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new UzytkownicyKasyRow(builder); }
        }

        public partial class KasyRow : DataRow
        {
            /// <summary>
            /// Caches the typed table so row code can reach its column accessors without casting
            /// each time.
            /// </summary>
            private KasyDataTable cashRegisterTable;

            internal KasyRow(DataRowBuilder rb) : base(rb)
            {
                // The cast holds for rows made by KasyDataTable.NewRowFromBuilder, the only place
                // shown that creates a KasyRow.
                this.cashRegisterTable = (KasyDataTable)this.Table;
            }
        }
    }
}
