-- Sample rows: two program users, one postal account of user 1 and three services.
INSERT INTO [dbo].[Uzytkownicy] ([id], [Nazwa]) VALUES (1, N'Anna Nowak')
INSERT INTO [dbo].[Uzytkownicy] ([id], [Nazwa]) VALUES (2, N'Piotr Zieliński')
INSERT INTO [dbo].[__PP_Uzytkownicy] ([id_user], [Username], [Password]) VALUES (1, N'kurier', N'tajne')
INSERT INTO [dbo].[__PP_Uslugi] ([Value], [Description], [Active]) VALUES (N'POBRANIE', N'Pobranie', 1)
INSERT INTO [dbo].[__PP_Uslugi] ([Value], [Description], [Active]) VALUES (N'UBEZPIECZENIE', N'Ubezpieczenie', 0)
INSERT INTO [dbo].[__PP_Uslugi] ([Value], [Description], [Active]) VALUES (N'OSTROZNIE', N'Ostrożnie', 0)
INSERT INTO [dbo].[__PP_Slownik_Urzedow] ([id], [nazwa], [nazwa_wydruku], [kod_pocztowy], [miejscowosc], [ulica], [numer_domu], [powiat], [wojewodztwo], [pwEPrzesylki])
    VALUES (1, N'Stary urząd', N'STARY', N'00-001', N'Warszawa', N'Stara', N'1', N'Warszawa', N'mazowieckie', 0)
