/*
 * Drives the users and services grid controls inside a real, shown form against a freshly reset
 * database. It types into cells through the Siatka helpers and checks both the visible rows and
 * what was stored. Each test calls Baza.Nowa first, sets UstawConnectionString before ZasilGrida,
 * and only then docks the control in a window, so the grid is filled before any message loop runs.
 * Questions raised by focus changes are answered through Okna.Odpowiadaj, and the count of texts
 * it returns shows whether the control asked anything.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using i_KurierPP;
using Xunit;

public class KontrolkiTests
{
    /// <summary>
    /// Docks the control to fill a 600×300 form, shows it and pumps one round of messages so the
    /// control has its handles and layout before cells are edited; the caller owns the form and
    /// disposes it through using.
    /// </summary>
    static Form Okno(Control kontrolka)
    {
        var okno = new Form { Width = 600, Height = 300 };
        kontrolka.Dock = DockStyle.Fill;
        okno.Controls.Add(kontrolka);
        okno.Show();
        Application.DoEvents();
        return okno;
    }

    [Fact]
    public void UslugiZapisujaAktywnaOdRazu()
    {
        Baza.Nowa();
        var uslugi = new ctrUslugiPP { UstawConnectionString = Baza.ConStr };
        uslugi.ZasilGrida();
        using (Okno(uslugi))
        {
            Assert.Equal(new[] { "Pobranie", "Ubezpieczenie", "Ostrożnie" }, Okna.Widoczne(uslugi, "radGridUslugi", "Description"));
            // Index 1 is the second visible row, which the check ties to the stored value
            // UBEZPIECZENIE; the value is read straight back from the table with no save step, so
            // each committed cell must reach the database on its own.
            Siatka.Wpisz(Siatka.Wiersze(uslugi), 1, "Active", "true");
            Assert.Equal(true, Baza.Wartosc("SELECT [Active] FROM [dbo].[__PP_Uslugi] WHERE [Value] = @p0", "UBEZPIECZENIE"));
            Siatka.Wpisz(Siatka.Wiersze(uslugi), 0, "Active", "false");
            Assert.Equal(false, Baza.Wartosc("SELECT [Active] FROM [dbo].[__PP_Uslugi] WHERE [Value] = @p0", "POBRANIE"));
        }
    }

    static int Konta() { return (int)Baza.Wartosc("SELECT COUNT(*) FROM [dbo].[__PP_Uzytkownicy]"); }

    [Fact]
    public void KontaDodawanieEdycjaUsuwanie()
    {
        Baza.Nowa();
        var konta = new ctrUzytkownicyPP { UstawConnectionString = Baza.ConStr };
        konta.ZasilGrida();
        using (Okno(konta))
        {
            Assert.Equal(new[] { "Anna Nowak" }, Okna.Widoczne(konta, "radGridUzytkownicy", "Nazwa"));
            // The add-new row lives in its own grid, so its index is 0 and is separate from the
            // saved rows returned by Siatka.Wiersze.
            DataGridView nowy = Siatka.Nowy(konta);
            Siatka.Kliknij(nowy, 0, "Nazwa");
            Siatka.Wpisz(nowy, 0, "Nazwa", "Piotr Zieliński");
            Assert.Equal("Piotr Zieliński", nowy.Rows[0].Cells["Nazwa"].Value);
            // Entering a name gives the new row id 2, one above the single seeded account.
            Assert.Equal(2, nowy.Rows[0].Cells["id_user"].Value);
            Siatka.Wpisz(nowy, 0, "Username", "piotr");
            Siatka.Wpisz(nowy, 0, "Password", "haslo1", false);
            // A click on the rows selects them while the password is still being typed.
            Assert.Empty(Okna.Odpowiadaj(() => { Siatka.Wiersze(konta).Select(); Application.DoEvents(); }));
            Assert.True(Siatka.Wiersze(konta).Focused);
            // After the focus moves, the account is stored with id 2 and listed after the seeded
            // one, so leaving the add-new grid both commits the pending password and saves the
            // row.
            Assert.Equal(2, Baza.Wartosc("SELECT [id_user] FROM [dbo].[__PP_Uzytkownicy] WHERE [Username] = @p0", "piotr"));
            Assert.Equal(new[] { "kurier", "piotr" }, Okna.Widoczne(konta, "radGridUzytkownicy", "Username"));

            DataGridView wiersze = Siatka.Wiersze(konta);
            Siatka.Wpisz(wiersze, 1, "Password", "haslo2");
            Assert.Equal("haslo2", Baza.Wartosc("SELECT [Password] FROM [dbo].[__PP_Uzytkownicy] WHERE [Username] = @p0", "piotr"));

            // Each delete click raises one question; Cancel keeps both accounts, and only OK
            // removes the row from the table and from the grid.
            Assert.Single(Okna.Odpowiadaj(() => Siatka.Kliknij(wiersze, 1, "Usuń"), DialogResult.Cancel));
            Assert.Equal(2, Konta());
            Assert.Single(Okna.Odpowiadaj(() => Siatka.Kliknij(Siatka.Wiersze(konta), 1, "Usuń"), DialogResult.OK));
            Assert.Equal(1, Konta());
            Assert.Equal(new[] { "kurier" }, Okna.Widoczne(konta, "radGridUzytkownicy", "Username"));
        }
    }

    [Fact]
    public void KontaNiepelnyNowyWierszIEscape()
    {
        Baza.Nowa();
        var konta = new ctrUzytkownicyPP { UstawConnectionString = Baza.ConStr };
        konta.ZasilGrida();
        using (var okno = Okno(konta))
        {
            // A new row holding only a username is incomplete: moving the focus away raises one
            // error dialog, and answering Yes keeps the typed value and stores nothing.
            DataGridView nowy = Siatka.Nowy(konta);
            Siatka.Wpisz(nowy, 0, "Username", "ktos");
            System.Action opusc = () => { Siatka.Wiersze(konta).Focus(); Application.DoEvents(); };
            var teksty = Okna.Odpowiadaj(opusc, DialogResult.Yes);
            Assert.Equal(new[] { "Błąd: " }, teksty);
            Assert.Equal("ktos", nowy.Rows[0].Cells["Username"].Value);
            Assert.Equal(1, Konta());
            Application.DoEvents();
            // The form, activated again after the question, selects its first control: the add-new
            // row, which keeps the focus, asks nothing and gets the focus back.
            Assert.True(nowy.Focused);
            // SelectActiveControl is a non-public Form method reached by reflection; if it is not
            // found, GetMethod returns null and Invoke throws. Calling it repeats the form's own
            // reactivation step to prove it raises no second question.
            var aktywuj = typeof(Form).GetMethod("SelectActiveControl", BindingFlags.Instance | BindingFlags.NonPublic);
            Assert.Empty(Okna.Odpowiadaj(() => { aktywuj.Invoke(okno, null); Application.DoEvents(); }));
            Assert.True(nowy.Focused);
            Assert.Equal("ktos", nowy.Rows[0].Cells["Username"].Value);

            // Answering No discards the incomplete row: the cell is cleared, the saved grid still
            // holds one row and the table one account.
            Assert.Single(Okna.Odpowiadaj(opusc, DialogResult.No));
            Assert.Null(nowy.Rows[0].Cells["Username"].Value);
            Assert.Equal(1, Siatka.Wiersze(konta).Rows.Count);
            Assert.Equal(1, Konta());

            Siatka.Wpisz(nowy, 0, "Password", "x");
            // Escape cancels the typed password, leaving the row empty, so a later focus move asks
            // nothing and saves nothing.
            Siatka.Klawisz(nowy, Keys.Escape);
            Assert.Null(nowy.Rows[0].Cells["Password"].Value);
            Assert.Empty(Okna.Odpowiadaj(opusc));
            Assert.Equal(1, Konta());
        }
    }
}
