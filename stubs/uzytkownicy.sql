-- Plain stand-in of the host program's own table of program users (id, name); its rows are
-- whatever the caller puts there.
IF OBJECT_ID(N'[dbo].[Uzytkownicy]') IS NULL
CREATE TABLE [dbo].[Uzytkownicy] (
    [id] int NOT NULL PRIMARY KEY,
    [Nazwa] nvarchar(100) NOT NULL)
GO
