-- Tabele programu Profile Manager w bazie firmy (MS SQL Server).
-- Program zakłada je skryptami ustawień; ten plik zawiera ten sam schemat w jawnej postaci.
-- Wymaga tabel systemu ERP: [CDN].DeklDefinicjeDruki i [CDN].TrN_Opis.

CREATE TABLE Profile (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Nazwa varchar(100) NOT NULL,
    Uzytkownik int NULL,
    isUprawnienia bit NOT NULL DEFAULT 0,
    isZestawienia bit NOT NULL DEFAULT 0,
    isSlowniki bit NOT NULL DEFAULT 0,
    isTransformacje bit NOT NULL DEFAULT 0,
    Uzytkownicy bit NULL,
    AktualizacjaKatalogow bit NULL,
    CanBeDeleted bit NOT NULL DEFAULT 1
)
GO
CREATE TABLE ManPro_ProfileUzytkownicy (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdUzytkownika int NOT NULL,
    IdProfilu int NOT NULL
)
GO
CREATE VIEW ProfileUzytkownicy AS SELECT ID, IdUzytkownika, IdProfilu FROM ManPro_ProfileUzytkownicy
GO
CREATE TABLE ManPro_Uprawnienia (
    Id int NOT NULL PRIMARY KEY,
    Nazwa varchar(100) NOT NULL,
    Kategoria varchar(50) NULL
)
GO
-- Przypisania do profili; Systemowe = 1 mają wiersze, których użytkownik nie usuwa.
CREATE TABLE ProfileUprawnienia (
    Id_Profil int NOT NULL,
    Id_Zasob int NULL,
    Zakres varchar(100) NULL,
    Zasob varchar(100) NULL,
    Systemowe bit NOT NULL DEFAULT 0
)
GO
CREATE TABLE ProfileZestawienia (
    Id_Profil int NOT NULL,
    Id_Zasob int NOT NULL,
    Systemowe bit NOT NULL DEFAULT 0
)
GO
CREATE TABLE ProfileSlowniki (
    Id_Profil int NOT NULL,
    Id_Zasob int NOT NULL,
    Systemowe bit NOT NULL DEFAULT 0
)
GO
CREATE TABLE ProfileTransformacje (
    Id_Profil int NOT NULL,
    Id_Zasob int NOT NULL,
    Systemowe bit NOT NULL DEFAULT 0
)
GO
CREATE TABLE UzytkownicyMagazyny (
    IDUzytkownika int NOT NULL,
    IDMagazynu int NOT NULL
)
GO
CREATE TABLE UzytkownicyKasy (
    IDUzytkownika int NOT NULL,
    IDKasy int NOT NULL
)
GO
-- Zapisane układy list: jeden wiersz na formularz i użytkownika.
CREATE TABLE Gridy (
    FormName varchar(100) NOT NULL,
    IDUser int NOT NULL,
    RowName varchar(100) NULL,
    Tag image NULL,
    Width image NULL,
    Visible image NULL,
    Position image NULL,
    SortOrder int NOT NULL DEFAULT 0,
    Rules varchar(max) NULL
)
GO
-- Słowniki systemu ERP obsługiwane przez program; tabela wzorca musi mieć pole główne
-- profilu i pole listy.
CREATE TABLE ProfilManager_Slowniki (
    Id int NOT NULL PRIMARY KEY,
    Nazwa varchar(100) NOT NULL,
    Nazwa2 varchar(100) NULL,
    Pattern_TableName varchar(100) NOT NULL,
    ProfileMainFieldName varchar(100) NOT NULL
)
GO
CREATE VIEW Zestawienia AS SELECT Id, Nazwa, Nazwa2, Schemat FROM [CDN].DeklDefinicjeDruki
GO
CREATE VIEW Slowniki AS SELECT Id, Nazwa, Nazwa2 FROM ProfilManager_Slowniki
GO
CREATE VIEW Transformacje AS SELECT id AS Id, name AS Nazwa FROM [CDN].TrN_Opis
GO
INSERT INTO ManPro_Uprawnienia (Id, Nazwa, Kategoria) VALUES (1, 'Dokumenty magazynowe - podgląd', 'Magazyn')
INSERT INTO ManPro_Uprawnienia (Id, Nazwa, Kategoria) VALUES (2, 'Dokumenty magazynowe - edycja', 'Magazyn')
INSERT INTO ManPro_Uprawnienia (Id, Nazwa, Kategoria) VALUES (3, 'Kartoteka kontrahentów', 'Kartoteki')
INSERT INTO ManPro_Uprawnienia (Id, Nazwa, Kategoria) VALUES (4, 'Raporty kasowe', 'Kasa')
INSERT INTO ManPro_Uprawnienia (Id, Nazwa, Kategoria) VALUES (5, 'Ustawienia programu', 'Administracja')
GO
INSERT INTO ProfilManager_Slowniki (Id, Nazwa, Nazwa2, Pattern_TableName, ProfileMainFieldName) VALUES (1, 'Kategorie kontrahentów', 'Kontrahenci', 'SlwKategorie', 'Kod')
INSERT INTO ProfilManager_Slowniki (Id, Nazwa, Nazwa2, Pattern_TableName, ProfileMainFieldName) VALUES (2, 'Grupy towarów', 'Towary', 'SlwGrupyTowarow', 'Kod')
INSERT INTO ProfilManager_Slowniki (Id, Nazwa, Nazwa2, Pattern_TableName, ProfileMainFieldName) VALUES (3, 'Rodzaje płatności', 'Płatności', 'SlwPlatnosci', 'Kod')
GO
