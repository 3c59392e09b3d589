using System.IO;
using briroVik;
using Xunit;

public class BriroTests
{
    const string Serwer = "Data Source=127.0.0.1,14330;User ID=kurier;Password=kurier;";
    const string Baza = Serwer + "Initial Catalog=briro_test";

    /// <summary>
    /// RegisterScript takes a file path, not text, so each script is written to a new temporary
    /// file; the files are not deleted afterwards.
    /// </summary>
    static string Skrypt(string tresc)
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, tresc);
        return path;
    }

    /// <summary>
    /// global:: is needed because the constant Baza in this class hides the class Baza that runs
    /// the query.
    /// </summary>
    static object Zapytanie(string sql, params object[] wartosci) { return global::Baza.Zapytanie(Baza, sql, wartosci); }

    [Fact]
    public void CreateBDTworzyBazeOdNowa()
    {
        Assert.Equal(ScrRegResult.Ok, ScrReg.CreateBD(Serwer, "briro_test"));
        using (var reg = new ScrReg(Baza))
            Assert.Equal(ScrRegResult.Ok, reg.RegisterScript(Skrypt("CREATE TABLE [dbo].[Stara] ([Id] int NOT NULL)")));
        // Calling CreateBD on a database that already exists must drop it, which the next line
        // checks: table Stara is gone afterwards.
        Assert.Equal(ScrRegResult.Ok, ScrReg.CreateBD(Serwer, "briro_test"));
        Assert.Equal("", Zapytanie("IF OBJECT_ID(N'[dbo].[Stara]') IS NULL SELECT '' ELSE SELECT 'jest'"));
        // A login that fails gives Blad instead of throwing.
        Assert.Equal(ScrRegResult.Blad, ScrReg.CreateBD(Serwer.Replace("Password=kurier", "Password=zle"), "briro_test"));
    }

    [Fact]
    public void RegisterScriptWykonujeKazdaTrescRaz()
    {
        Assert.Equal(ScrRegResult.Ok, ScrReg.CreateBD(Serwer, "briro_test"));
        // The first batch creates the table only if it is missing, so running a changed copy of
        // the same script adds rows without failing. GO splits the text into two batches.
        string tresc = "IF OBJECT_ID(N'[dbo].[Towary]') IS NULL\n CREATE TABLE [dbo].[Towary] ([Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [Nazwa] nvarchar(50) NOT NULL)\nGO\n"
            + "INSERT INTO [dbo].[Towary] ([Nazwa]) VALUES (N'Młotek A')\nINSERT INTO dbo.Towary (Nazwa) VALUES (N'Gwoździe')\n";
        using (var reg = new ScrReg(Baza))
        {
            Assert.Equal(ScrRegResult.Ok, reg.RegisterScript(Skrypt(tresc)));
            Assert.Equal(2, Zapytanie("SELECT count(*) FROM [dbo].[Towary]"));
            // The same text again gives Istnieje and runs nothing: the count is still 2 before the
            // changed text adds its rows.
            Assert.Equal(ScrRegResult.Istnieje, reg.RegisterScript(Skrypt(tresc)));
            // Changing one name makes a new text, so the whole script runs again: the create step
            // is skipped and two more rows give 4.
            Assert.Equal(ScrRegResult.Ok, reg.RegisterScript(Skrypt(tresc.Replace("Młotek A", "Młotek B"))));
            Assert.Equal(4, Zapytanie("SELECT count(*) FROM [dbo].[Towary]"));
            Assert.Equal("Młotek B", Zapytanie("SELECT TOP 1 [Nazwa] FROM [dbo].[Towary] WHERE [Nazwa] LIKE @p0 ORDER BY [Id] DESC", "Młotek%"));

            string zly = Skrypt("CREATE TABLE [dbo].[Zla] ([Id] int");
            Assert.Equal(ScrRegResult.Blad, reg.RegisterScript(zly));
            Assert.IsType<System.Data.SqlClient.SqlException>(reg.LastError);
            Assert.Contains("syntax error", reg.LastError.Message);
            // A script that failed is still recorded, so registering it again gives Istnieje, not
            // a second try.
            Assert.Equal(ScrRegResult.Istnieje, reg.RegisterScript(zly));

            // The fingerprint an earlier run stored for this text, on any platform.
            Zapytanie("INSERT INTO [dbo].[__briroVik] VALUES (@p0)", 1062485733);
            // With that fingerprint stored in advance, this text counts as already run, and table
            // Inna is not created.
            Assert.Equal(ScrRegResult.Istnieje, reg.RegisterScript(Skrypt("CREATE TABLE [dbo].[Inna] ([Id] int)")));
        }
    }
}
