/*
 * Exercises the post-office dictionary window, the sender profile form and the conversion of
 * shipment data to an API parcel. Against the service, kurier/tajne logs in, bez/profilu logs in
 * with no saved profile, and a wrong password fails. A download replaces the stored offices with
 * ids 101–103 after two OK answers, while a bad password gives one dialog and changes nothing.
 * Sender profile edits are saved and read back by a new form instance.
 */
using System;
using System.Windows.Forms;
using i_KurierPP;
using i_KurierPP.WebServiceEN;
using Telerik.WinControls.UI;
using Xunit;

public class UslugaTests
{
    [Fact]
    public void PlacowkiPocztowePokazujePobieraIFiltruje()
    {
        Baza.Nowa();
        using (var okno = new PlacowkiPocztowe(Baza.ConStr, 1))
        {
            okno.Show();
            Application.DoEvents();
            Assert.Equal(new[] { "STARY" }, Okna.Widoczne(okno, "gvPlacowkiPocztowe", "NazwaWydruku"));

            // The download raises two message boxes, each answered OK, and only the second carries
            // the update result.
            var teksty = Okna.Odpowiadaj(() => Okna.Kontrolka<RadButton>(okno, "radBtnPobierz").PerformClick(), DialogResult.OK, DialogResult.OK);
            Assert.Equal(2, teksty.Count);
            Assert.Equal("Aktualizacja słownika: Zaktualizowano słownik", teksty[1]);
            Assert.Equal(3, Baza.Wartosc("SELECT COUNT(*) FROM [dbo].[__PP_Slownik_Urzedow] WHERE [id] IN (@p0, @p1, @p2)", 101, 102, 103));
            // The seeded row with id 1 is gone, so a download replaces the dictionary rather than
            // adding to it.
            Assert.Equal(0, Baza.Wartosc("SELECT COUNT(*) FROM [dbo].[__PP_Slownik_Urzedow] WHERE [id] = @p0", 1));
            Assert.Equal(new[] { "KRAKÓW 1", "GDAŃSK 2", "POZNAŃ 5" }, Okna.Widoczne(okno, "gvPlacowkiPocztowe", "NazwaWydruku"));
            Assert.Equal(new[] { "31-045", "80-802", "60-101" }, Okna.Widoczne(okno, "gvPlacowkiPocztowe", "KodPocztowy"));

            // The town filter applies only while radCBFiltr is checked and matches
            // case-insensitively, so "gdań" finds GDAŃSK 2; unchecking it shows all three rows
            // again.
            Okna.Kontrolka<RadCheckBox>(okno, "radCBFiltr").Checked = true;
            Okna.Kontrolka<TextBox>(Okna.Kontrolka<Control>(okno, "filtr"), "Miejscowosc").Text = "gdań";
            Assert.Equal(new[] { "GDAŃSK 2" }, Okna.Widoczne(okno, "gvPlacowkiPocztowe", "NazwaWydruku"));
            Okna.Kontrolka<RadCheckBox>(okno, "radCBFiltr").Checked = false;
            Assert.Equal(3, Okna.Widoczne(okno, "gvPlacowkiPocztowe", "NazwaWydruku").Length);
            Okna.Kontrolka<RadCheckBox>(okno, "radCBWyszukiwanie").Checked = true;
            Okna.Kontrolka<TextBox>(okno, "szukaj").Text = "dąbrowskiego";
            Assert.Equal(new[] { "POZNAŃ 5" }, Okna.Widoczne(okno, "gvPlacowkiPocztowe", "NazwaWydruku"));
        }
    }

    [Fact]
    public void PlacowkiPocztoweZlymHaslemNicNieZmienia()
    {
        Baza.Nowa();
        // Every stored user password is replaced, so the login the download uses fails.
        Baza.Wartosc("UPDATE [dbo].[__PP_Uzytkownicy] SET [Password] = @p0", "zle");
        using (var okno = new PlacowkiPocztowe(Baza.ConStr, 1))
        {
            okno.Show();
            Application.DoEvents();
            var teksty = Okna.Odpowiadaj(() => Okna.Kontrolka<RadButton>(okno, "radBtnPobierz").PerformClick(), DialogResult.OK);
            Assert.Single(teksty);
            Assert.Equal(new[] { "STARY" }, Okna.Widoczne(okno, "gvPlacowkiPocztowe", "NazwaWydruku"));
            Assert.Equal(1, Baza.Wartosc("SELECT COUNT(*) FROM [dbo].[__PP_Slownik_Urzedow]"));
        }
    }

    [Fact]
    public void ProfilWysylajacegoZapisujeZmiany()
    {
        // WysylajacyPP takes no arguments and shows the profile of the last successful Login; the
        // account without a profile leaves the firm name empty.
        Assert.False(new API_EN(null).Login("kurier", "zle"));
        Assert.True(new API_EN(null).Login("bez", "profilu"));
        using (var okno = new WysylajacyPP())
            Assert.Equal("", Okna.Kontrolka<RadTextBox>(okno, "radNazwaFirmy").Text);
        Assert.True(new API_EN(null).Login("kurier", "tajne"));
        // A random suffix makes the name differ from anything saved by an earlier run, so the
        // read-back check cannot pass on stale data.
        string nazwa = "Firma " + Guid.NewGuid().ToString("N").Substring(0, 8);
        using (var okno = new WysylajacyPP())
        {
            okno.Show();
            Okna.Kontrolka<RadTextBox>(okno, "radNazwaFirmy").Text = nazwa;
            Okna.Kontrolka<RadTextBox>(okno, "radMiasto").Text = "Łódź";
            Okna.Kontrolka<RadButton>(okno, "radZapisz").PerformClick();
            // Saving hides the form, the only sign of success checked before a new instance reads
            // the values back.
            Assert.False(okno.Visible);
        }
        using (var okno = new WysylajacyPP())
        {
            Assert.Equal(nazwa, Okna.Kontrolka<RadTextBox>(okno, "radNazwaFirmy").Text);
            Assert.Equal("Łódź", Okna.Kontrolka<RadTextBox>(okno, "radMiasto").Text);
        }
    }

    [Fact]
    public void EPrzesylkaBierzeUrzadZListyUslugi()
    {
        var d = new _DaneWysylkiPP
        {
            typ = "ePrzesylka", guide = "E-1", e_sp_Adresat = "SMS", e_sp_Nadawca = "FAX",
            Identyfikacja = new _IdentyfikacjaPP { Login = "kurier", Haslo = "tajne" },
            Odbiorca = new _DaneAdresowe { nazwa = "Jan", miejscowosc = "Gdańsk" }, urzad = new _Urzad { id = 102 }
        };
        // ToApiPaczka looks up office id 102 to fill urzadWydaniaEPrzesylki; "SMS" maps for the
        // recipient, while the sender's "FAX" leaves eSposobPowiadomieniaNadawcySpecified false,
        // so it is not sent.
        var p = (ePrzesylkaType)d.ToApiPaczka();
        Assert.Equal("Urząd Pocztowy Gdańsk 2", p.urzadWydaniaEPrzesylki.nazwa);
        Assert.Equal(eSposobPowiadomieniaType.SMS, p.eSposobPowiadomieniaAdresata);
        Assert.False(p.eSposobPowiadomieniaNadawcySpecified);
        // An id missing from the list leaves the office null instead of failing.
        d.urzad.id = 999;
        Assert.Null(((ePrzesylkaType)d.ToApiPaczka()).urzadWydaniaEPrzesylki);
    }
}
