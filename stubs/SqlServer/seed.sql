-- Stand-in data: a few rows of the ERP's own tables that Profile Manager reads or updates.
-- Applied through the SQL Server stand-in before the program's schema (src/ProfileManagerSE/Schemat.sql).
-- The company's tax number is not one that the program's licence list holds.

CREATE SCHEMA CDN
GO
CREATE TABLE [CDN].Uzytkownicy (Id int NOT NULL PRIMARY KEY, Nazwa varchar(100) NOT NULL, Login varchar(50) NULL)
GO
INSERT INTO [CDN].Uzytkownicy (Id, Nazwa, Login) VALUES (1, 'Administrator', 'ADMIN')
INSERT INTO [CDN].Uzytkownicy (Id, Nazwa, Login) VALUES (2, 'Jan Kowalski', 'JKOWALSKI')
INSERT INTO [CDN].Uzytkownicy (Id, Nazwa, Login) VALUES (3, 'Anna Nowak', 'ANOWAK')
INSERT INTO [CDN].Uzytkownicy (Id, Nazwa, Login) VALUES (4, 'AUTOMATYCZNA', 'AUTO')
GO
CREATE TABLE [CDN].Magazyny (Id int NOT NULL PRIMARY KEY, Symbol varchar(20) NOT NULL, Nazwa varchar(100) NOT NULL)
GO
INSERT INTO [CDN].Magazyny (Id, Symbol, Nazwa) VALUES (1, 'MAG', 'Magazyn główny')
INSERT INTO [CDN].Magazyny (Id, Symbol, Nazwa) VALUES (2, 'HURT', 'Magazyn hurtowy')
GO
CREATE TABLE [CDN].Kasy (ks_Id int NOT NULL PRIMARY KEY, ks_Symbol varchar(20) NOT NULL, ks_Nazwa varchar(100) NOT NULL, ks_Opis varchar(200) NULL, ks_Glowna bit NOT NULL DEFAULT 0)
GO
INSERT INTO [CDN].Kasy (ks_Id, ks_Symbol, ks_Nazwa, ks_Opis, ks_Glowna) VALUES (1, 'KG', 'Kasa główna', 'Kasa w biurze', 1)
INSERT INTO [CDN].Kasy (ks_Id, ks_Symbol, ks_Nazwa, ks_Opis, ks_Glowna) VALUES (2, 'KS', 'Kasa sklepowa', NULL, 0)
GO
CREATE TABLE [CDN].DeklDefinicjeDruki (Id int NOT NULL PRIMARY KEY, Nazwa varchar(100) NOT NULL, Nazwa2 varchar(100) NULL, Schemat varchar(50) NULL)
GO
INSERT INTO [CDN].DeklDefinicjeDruki (Id, Nazwa, Nazwa2, Schemat) VALUES (1, 'Zestawienie sprzedaży', 'miesięczne', 'SPR')
INSERT INTO [CDN].DeklDefinicjeDruki (Id, Nazwa, Nazwa2, Schemat) VALUES (2, 'Zestawienie zakupów', NULL, 'ZAK')
INSERT INTO [CDN].DeklDefinicjeDruki (Id, Nazwa, Nazwa2, Schemat) VALUES (3, 'Stany magazynowe', 'na dzień', 'MAG')
GO
CREATE TABLE [CDN].TrN_Opis (id int NOT NULL PRIMARY KEY, name varchar(100) NOT NULL)
GO
INSERT INTO [CDN].TrN_Opis (id, name) VALUES (1, 'Zamówienie do faktury')
INSERT INTO [CDN].TrN_Opis (id, name) VALUES (2, 'Faktura do korekty')
INSERT INTO [CDN].TrN_Opis (id, name) VALUES (3, 'Przyjęcie do faktury zakupu')
GO
CREATE TABLE [CDN].Firma (Id int NOT NULL PRIMARY KEY, Nazwa varchar(100) NOT NULL, NIP varchar(20) NOT NULL)
GO
INSERT INTO [CDN].Firma (Id, Nazwa, NIP) VALUES (1, 'Firma Testowa Sp. z o.o.', '000-000-00-00')
GO
CREATE TABLE ProgSerwis (Blokada bit NOT NULL)
GO
INSERT INTO ProgSerwis (Blokada) VALUES (1)
GO
CREATE TABLE SlwKategorie (Id int NOT NULL PRIMARY KEY, Kod varchar(20) NOT NULL, ListaWartosci varchar(200) NULL)
GO
INSERT INTO SlwKategorie (Id, Kod, ListaWartosci) VALUES (1, 'HURT', 'Odbiorcy hurtowi')
GO
CREATE TABLE SlwGrupyTowarow (Id int NOT NULL PRIMARY KEY, Kod varchar(20) NOT NULL, ListaGrup varchar(200) NULL)
GO
INSERT INTO SlwGrupyTowarow (Id, Kod, ListaGrup) VALUES (1, 'OG', 'Ogólna')
GO

CREATE DATABASE MWT
GO
CREATE TABLE MWT.dbo.TowarKarta (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, PODMIOTId int NOT NULL)
CREATE TABLE MWT.dbo.Magazyn (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, PODMIOTId int NOT NULL)
CREATE TABLE MWT.dbo.TwrGrupa (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, PODMIOTId int NOT NULL)
CREATE TABLE MWT.dbo.DefinicjaOperator (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, PODMIOTId int NOT NULL)
CREATE TABLE MWT.dbo.Waluta (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, PODMIOTId int NOT NULL)
CREATE TABLE MWT.dbo.KodKraju (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, PODMIOTId int NOT NULL)
CREATE TABLE MWT.dbo.Kontrahent (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, Firma varchar(200) NULL, Miejscowosc varchar(100) NULL, Nazwa1 varchar(200) NULL, Nazwa2 varchar(200) NULL, PODMIOTId int NOT NULL)
GO
CREATE DATABASE MWR
GO
CREATE TABLE MWR.dbo.TowarKarta (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, PODMIOTId int NOT NULL)
CREATE TABLE MWR.dbo.Magazyn (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, PODMIOTId int NOT NULL)
CREATE TABLE MWR.dbo.TwrGrupa (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, PODMIOTId int NOT NULL)
CREATE TABLE MWR.dbo.DefinicjaOperator (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, PODMIOTId int NOT NULL)
CREATE TABLE MWR.dbo.Waluta (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, PODMIOTId int NOT NULL)
CREATE TABLE MWR.dbo.KodKraju (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, PODMIOTId int NOT NULL)
CREATE TABLE MWR.dbo.Kontrahent (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, Firma varchar(200) NULL, Miejscowosc varchar(100) NULL, Nazwa1 varchar(200) NULL, Nazwa2 varchar(200) NULL, PODMIOTId int NOT NULL)
GO
CREATE DATABASE MWS
GO
CREATE TABLE MWS.dbo.TowarKarta (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, PODMIOTId int NOT NULL)
CREATE TABLE MWS.dbo.Magazyn (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, PODMIOTId int NOT NULL)
CREATE TABLE MWS.dbo.TwrGrupa (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, PODMIOTId int NOT NULL)
CREATE TABLE MWS.dbo.DefinicjaOperator (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, PODMIOTId int NOT NULL)
CREATE TABLE MWS.dbo.Waluta (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, PODMIOTId int NOT NULL)
CREATE TABLE MWS.dbo.KodKraju (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, PODMIOTId int NOT NULL)
CREATE TABLE MWS.dbo.Kontrahent (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, Firma varchar(200) NULL, Miejscowosc varchar(100) NULL, Nazwa1 varchar(200) NULL, Nazwa2 varchar(200) NULL, PODMIOTId int NOT NULL)
GO
CREATE DATABASE MWB
GO
CREATE TABLE MWB.dbo.TowarKarta (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, PODMIOTId int NOT NULL)
CREATE TABLE MWB.dbo.Magazyn (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, PODMIOTId int NOT NULL)
CREATE TABLE MWB.dbo.TwrGrupa (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, PODMIOTId int NOT NULL)
CREATE TABLE MWB.dbo.DefinicjaOperator (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, PODMIOTId int NOT NULL)
CREATE TABLE MWB.dbo.Waluta (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, PODMIOTId int NOT NULL)
CREATE TABLE MWB.dbo.KodKraju (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, PODMIOTId int NOT NULL)
CREATE TABLE MWB.dbo.Kontrahent (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, Firma varchar(200) NULL, Miejscowosc varchar(100) NULL, Nazwa1 varchar(200) NULL, Nazwa2 varchar(200) NULL, PODMIOTId int NOT NULL)
GO
CREATE DATABASE MWP
GO
CREATE TABLE MWP.dbo.TowarKarta (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, PODMIOTId int NOT NULL)
CREATE TABLE MWP.dbo.Magazyn (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, PODMIOTId int NOT NULL)
CREATE TABLE MWP.dbo.TwrGrupa (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, PODMIOTId int NOT NULL)
CREATE TABLE MWP.dbo.DefinicjaOperator (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, PODMIOTId int NOT NULL)
CREATE TABLE MWP.dbo.Waluta (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, PODMIOTId int NOT NULL)
CREATE TABLE MWP.dbo.KodKraju (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, PODMIOTId int NOT NULL)
CREATE TABLE MWP.dbo.Kontrahent (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, Firma varchar(200) NULL, Miejscowosc varchar(100) NULL, Nazwa1 varchar(200) NULL, Nazwa2 varchar(200) NULL, PODMIOTId int NOT NULL)
GO
INSERT INTO MWT.dbo.TowarKarta (AutoIndeks, Nazwa, PODMIOTId) VALUES (1, 'kawa ziarnista', 1)
INSERT INTO MWT.dbo.Magazyn (AutoIndeks, Nazwa, PODMIOTId) VALUES (2, 'magazyn główny', 1)
INSERT INTO MWR.dbo.DefinicjaOperator (AutoIndeks, Nazwa, PODMIOTId) VALUES (3, 'operator sali', 1)
INSERT INTO MWT.dbo.Kontrahent (AutoIndeks, Nazwa, Firma, Miejscowosc, Nazwa1, Nazwa2, PODMIOTId) VALUES (1, 'jan nowicki', 'Nowicki i syn', 'Kraków', 'jan', 'nowicki', 1)
INSERT INTO MWT.dbo.Waluta (AutoIndeks, Nazwa, PODMIOTId) VALUES (1, 'złoty polski', 1)
GO
CREATE TABLE dbo.OperatorDefinicja (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, PODMIOTId int NOT NULL)
CREATE TABLE dbo.Kontrahent (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, Nazwa2 varchar(200) NULL, PODMIOTId int NOT NULL)
CREATE TABLE dbo.NazwyId (AutoIndeks int NOT NULL PRIMARY KEY, Nazwa varchar(200) NULL, PODMIOTId int NOT NULL)
GO
INSERT INTO dbo.OperatorDefinicja (AutoIndeks, Nazwa, PODMIOTId) VALUES (1, ' kawa ziarnista ', 1)
INSERT INTO dbo.OperatorDefinicja (AutoIndeks, Nazwa, PODMIOTId) VALUES (2, 'magazyn główny', 1)
INSERT INTO dbo.OperatorDefinicja (AutoIndeks, Nazwa, PODMIOTId) VALUES (3, 'operator sali', 1)
INSERT INTO dbo.OperatorDefinicja (AutoIndeks, Nazwa, PODMIOTId) VALUES (4, 'bez zmian', 1)
INSERT INTO dbo.Kontrahent (AutoIndeks, Nazwa, Nazwa2, PODMIOTId) VALUES (1, 'jan nowicki', NULL, 1)
INSERT INTO dbo.NazwyId (AutoIndeks, Nazwa, PODMIOTId) VALUES (1, 'złoty polski', 1)
GO
