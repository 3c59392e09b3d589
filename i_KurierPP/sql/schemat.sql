-- Tabele dodatku (__PP_*) w bazie programu, kolumny i typy jak w mapowaniu DataClasses1DataContext.
IF OBJECT_ID(N'[dbo].[__PP_Slownik_Urzedow]') IS NULL
CREATE TABLE [dbo].[__PP_Slownik_Urzedow] (
    [id] int NOT NULL PRIMARY KEY,
    [kod_pocztowy] nvarchar(10) NULL,
    [miejsce] nvarchar(50) NULL,
    [miejscowosc] nvarchar(50) NULL,
    [nazwa] nvarchar(50) NULL,
    [nazwa_wydruku] nvarchar(50) NULL,
    [numer_domu] nvarchar(10) NULL,
    [numer_lokalu] nvarchar(10) NULL,
    [powSMS] bit NULL,
    [powSMSspec] bit NULL,
    [powiat] nvarchar(50) NULL,
    [prefxNazwa] nvarchar(50) NULL,
    [pwEPrzesylki] bit NULL,
    [pwEPrzesylki_spec] bit NULL,
    [pwPrzesBiz] bit NULL,
    [pwPrzezBiz_spec] bit NULL,
    [pwPrzesBizPlus] bit NULL,
    [pwPrzezBizPlus_spec] bit NULL,
    [ulica] nvarchar(50) NULL,
    [wojewodztwo] nvarchar(50) NULL)
GO
IF OBJECT_ID(N'[dbo].[__PP_Przesylki]') IS NULL
CREATE TABLE [dbo].[__PP_Przesylki] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [GUID] nvarchar(50) NOT NULL,
    [Przesylka] nvarchar(max) NULL,
    [Etykieta] image NULL,
    [Wyslana] bit NOT NULL,
    [DataWydruku] datetime NULL)
GO
IF OBJECT_ID(N'[dbo].[__PP_Przesylki_Powiazania]') IS NULL
CREATE TABLE [dbo].[__PP_Przesylki_Powiazania] (
    [id_przesylki] int NOT NULL,
    [id_kh] int NOT NULL,
    [id_dokumentu] int NULL)
GO
IF OBJECT_ID(N'[dbo].[__PP_Potwierdzenia]') IS NULL
CREATE TABLE [dbo].[__PP_Potwierdzenia] (
    [id_potwierdzenia] int NOT NULL PRIMARY KEY,
    [Potwierdzenie] image NOT NULL,
    [id_urzedu] int NOT NULL,
    [NazwaUrzedu] varchar(150) NOT NULL)
GO
IF OBJECT_ID(N'[dbo].[__PP_Uslugi]') IS NULL
CREATE TABLE [dbo].[__PP_Uslugi] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Value] nvarchar(50) NOT NULL,
    [Description] nvarchar(50) NOT NULL,
    [Active] bit NOT NULL)
GO
IF OBJECT_ID(N'[dbo].[__PP_Uzytkownicy]') IS NULL
CREATE TABLE [dbo].[__PP_Uzytkownicy] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [id_user] int NOT NULL,
    [Username] nvarchar(50) NOT NULL,
    [Password] nvarchar(50) NOT NULL)
GO
IF OBJECT_ID(N'[dbo].[__PP_Parametry]') IS NULL
CREATE TABLE [dbo].[__PP_Parametry] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY)
GO
