/*
 * Sends parcels through _DaneWysylkiPP.Wyslij against a reset database. It checks what is stored
 * in __PP_Przesylki and whether a label is printed, as steered by the two print settings set
 * through Ustaw. A print counts only when a new PDF in the user's PDF folder contains the tracking
 * number. Settings.Default is shared state, so each test sets both flags before sending.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using i_KurierPP;
using i_KurierPP.Properties;
using Xunit;

public class WysylkaTests
{
    static _DaneWysylkiPP Paczka(string typ, string haslo = "tajne")
    {
        // Each parcel gets a fresh GUID, which Kolumna uses as the key to find its row.
        return new _DaneWysylkiPP
        {
            Identyfikacja = new _IdentyfikacjaPP { Login = "kurier", Haslo = haslo }, typ = typ, guide = Guid.NewGuid().ToString(), masa = 1000, serwis = "PACZKA_24",
            Odbiorca = new _DaneAdresowe { nazwa = "Jan Kowalski", miejscowosc = "Kraków", ulica = "Długa", nr_domu = "5", kod_pocztowy = "30-001" },
            urzad = new _Urzad { id = 102 }
        };
    }

    static void Ustaw(bool pytaj, bool drukuj)
    {
        Settings.Default.CzyPytacoWydrukWydrukPrzesylkiPoZapisie = pytaj;
        Settings.Default.CzyWydrukPrzesylkiPoZapisie = drukuj;
    }

    static object Kolumna(_DaneWysylkiPP d, string kolumna)
    {
        // Only the GUID is passed as a parameter, and a NULL column comes back as DBNull.Value,
        // which the tests compare against.
        return Baza.Wartosc("SELECT [" + kolumna + "] FROM [dbo].[__PP_Przesylki] WHERE [GUID] = @p0", d.guide);
    }

    /// <summary>The file that the cups-pdf queue wrote with the text, waiting for it up to 30 s.</summary>
    static string Wydruk(DateTime od, string tekst)
    {
        string katalog = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
        // Polls 100 times with 300 ms pauses, about 30 s. A file counts only if it was written at
        // or after od and the pdftotext output contains the text, so older PDFs of other labels
        // are ignored.
        for (int i = 0; i < 100; i++, Thread.Sleep(300))
            foreach (var plik in Directory.Exists(katalog) ? Directory.GetFiles(katalog, "*.pdf") : new string[0])
                if (File.GetLastWriteTime(plik) >= od)
                    using (var p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + plik + "\" -") { UseShellExecute = false, RedirectStandardOutput = true }))
                        if (p.StandardOutput.ReadToEnd().Contains(tekst)) return plik;
        return null;
    }

    [Fact]
    public void WyslijZapisujeIDrukujeEtykiete()
    {
        Baza.Nowa();
        Ustaw(true, true);
        var d = Paczka("paczkaPocztowa");
        // Starting one second back accepts a PDF stamped just before this moment.
        DateTime od = DateTime.Now.AddSeconds(-1);
        bool wynik = false;
        Assert.Empty(Okna.Odpowiadaj(() => wynik = d.Wyslij(Baza.ConStr)));
        Assert.True(wynik);
        Assert.StartsWith("EN", d.nr_nadania);
        Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString((byte[])Kolumna(d, "Etykieta"), 0, 4));
        Assert.IsType<DateTime>(Kolumna(d, "DataWydruku"));
        Assert.Contains("<nr_nadania>" + d.nr_nadania + "</nr_nadania>", (string)Kolumna(d, "Przesylka"));
        Assert.NotNull(Wydruk(od, d.nr_nadania));
    }

    [Fact]
    public void WyslijPytaPokazujeAlboTylkoZapisuje()
    {
        Baza.Nowa();
        Ustaw(true, false);
        var d = Paczka("przesylkaBiznesowa");
        bool wynik = false;
        // With asking on, the one question is answered No: the label is stored but not printed, so
        // DataWydruku stays NULL.
        Assert.Equal(new[] { "Pytanie: Czy wydrukować etykiety przesyłki." }, Okna.Odpowiadaj(() => wynik = d.Wyslij(Baza.ConStr), DialogResult.No));
        Assert.True(wynik);
        Assert.Equal(DBNull.Value, Kolumna(d, "DataWydruku"));
        Assert.NotEqual(DBNull.Value, Kolumna(d, "Etykieta"));

        // With asking off and printing on, no dialog appears; for this type DataWydruku still
        // stays NULL while Wyslana is set.
        Ustaw(false, true);
        d = Paczka("uslugaPaczkowa");
        Assert.Empty(Okna.Odpowiadaj(() => wynik = d.Wyslij(Baza.ConStr)));
        Assert.True(wynik);
        Assert.Equal(DBNull.Value, Kolumna(d, "DataWydruku"));
        Assert.Equal(true, Kolumna(d, "Wyslana"));
    }

    [Fact]
    public void WyslijZlymHaslemLubOdrzuconaNieZapisuje()
    {
        Baza.Nowa();
        Ustaw(true, true);
        var d = Paczka("paczkaPocztowa", "zle");
        bool wynik = true;
        // A bad password makes Wyslij return false without any dialog.
        Assert.Empty(Okna.Odpowiadaj(() => wynik = d.Wyslij(Baza.ConStr)));
        Assert.False(wynik);

        d = Paczka("paczkaPocztowa");
        // A missing town makes the service reject the parcel; its error appears in one dialog and
        // no row is written.
        d.Odbiorca.miejscowosc = null;
        var teksty = Okna.Odpowiadaj(() => wynik = d.Wyslij(Baza.ConStr));
        Assert.False(wynik);
        Assert.Equal(new[] { "Błędy usługi: Brak adresu odbiorcy" }, teksty);
        Assert.Equal(0, Baza.Wartosc("SELECT COUNT(*) FROM [dbo].[__PP_Przesylki]"));
    }
}
