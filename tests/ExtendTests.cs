/*
 * xUnit tests of the i_KurierPP extension methods that turn the program's own shipment, address,
 * cash-on-delivery and post office types into the web service's types and back. They also cover
 * saving printer settings to XML and reading them again, rounding a DateTime down, and a string
 * fallback helper. Paczka and Wiersz build fully filled inputs that each test then changes field
 * by field. The tests pin down the exact strings and enum names the mapping accepts, and what
 * happens on null or missing values.
 */
using System;
using System.Drawing.Printing;
using System.Linq;
using i_KurierPP;
using i_KurierPP.WebServiceEN;
using Xunit;

public class ExtendTests
{
    /// <summary>
    /// Every field is filled so that the optional parts appear in the output. It returns a new
    /// object on each call, so a test can change it without affecting other tests.
    /// </summary>
    static _DaneWysylkiPP Paczka(string typ)
    {
        return new _DaneWysylkiPP
        {
            typ = typ, guide = "G-1", opis = "opis", masa = 1200, wartosc = 50, priorytet = true, gabaryt_A = "Gabaryt A",
            Odbiorca = new _DaneAdresowe { nazwa = "Jan Kowalski", ulica = "Długa", nr_domu = "5", nr_lokalu = "2", miejscowosc = "Kraków",
                kod_pocztowy = "30-001", kraj = "Polska", telefon = "12", email = "jan@example.com", tel_komorkowy = "600", osoba_kontaktowa = "Jan", nip = "123" },
            serwis = "PACZKA_24"
        };
    }

    /// <summary>
    /// Each typ string must produce its own service class, and guid must always be copied into it.
    /// </summary>
    [Theory]
    [InlineData("paczkaPocztowaPLUS", typeof(paczkaPocztowaPLUSType))]
    [InlineData("paczkaPocztowa", typeof(paczkaPocztowaType))]
    [InlineData("przesylkaListowaZadeklarowanaWartosc", typeof(przesylkaListowaZadeklarowanaWartoscType))]
    [InlineData("przesylkaNaWarunkachSzczegulnych", typeof(przesylkaNaWarunkachSzczegolnychType))]
    [InlineData("przesylkaPobraniowa", typeof(przesylkaPobraniowaType))]
    [InlineData("listZwykly", typeof(listZwyklyType))]
    [InlineData("przesylkaPoleconaKrajowa", typeof(przesylkaPoleconaKrajowaType))]
    [InlineData("przesylkaBiznesowa", typeof(przesylkaBiznesowaType))]
    [InlineData("paczkaZagraniczna", typeof(paczkaZagranicznaType))]
    [InlineData("przesylkaPoleconaZagraniczna", typeof(przesylkaPoleconaZagranicznaType))]
    [InlineData("uslugaPaczkowa", typeof(uslugaPaczkowaType))]
    public void ToApiPaczkaDajeTypWskazanyPrzezTyp(string typ, Type oczekiwany)
    {
        przesylkaType p = Paczka(typ).ToApiPaczka();
        Assert.IsType(oczekiwany, p);
        Assert.Equal("G-1", p.guid);
        // Only subtypes of przesylkaRejestrowanaType carry adres, so the recipient's town is
        // checked only for them.
        if (p is przesylkaRejestrowanaType r)
            Assert.Equal("Kraków", r.adres.miejscowosc);
    }

    [Fact]
    public void ToApiPaczkaNieznanyTypDajeNull()
    {
        Assert.Null(Paczka("paczkaKosmiczna").ToApiPaczka());
        // The match on typ is case-sensitive: a capital P gives null, just as an unknown name
        // does.
        Assert.Null(Paczka("PaczkaPocztowa").ToApiPaczka());
    }

    [Fact]
    public void ToApiPaczkaPrzenosiGabarytKategorieIBrakMasy()
    {
        var d = Paczka("paczkaPocztowa");
        var p = (paczkaPocztowaType)d.ToApiPaczka();
        // gabaryt_A equal to "Gabaryt A" gives A, and priorytet true gives PRIORYTET. With masa
        // 1200, masaSpecified is set so that the value is sent.
        Assert.Equal(gabarytType.A, p.gabaryt);
        Assert.Equal(kategoriaType.PRIORYTET, p.kategoria);
        Assert.True(p.masaSpecified);
        Assert.Equal(1200, p.masa);
        // "gabaryt a" differs only in case, yet it gives B. A null masa leaves masa at 0 with
        // masaSpecified false, so nothing is sent.
        d.masa = null; d.wartosc = null; d.gabaryt_A = "gabaryt a"; d.priorytet = false;
        p = (paczkaPocztowaType)d.ToApiPaczka();
        Assert.Equal(gabarytType.B, p.gabaryt);
        Assert.Equal(kategoriaType.EKONOMICZNA, p.kategoria);
        Assert.False(p.masaSpecified);
        Assert.False(p.wartoscSpecified);
        Assert.Equal(0, p.masa);
        // For przesylkaPobraniowa with wartosc 50, wartoscSpecified is set.
        Assert.True(((przesylkaPobraniowaType)Paczka("przesylkaPobraniowa").ToApiPaczka()).wartoscSpecified);
    }

    [Fact]
    public void ToApiPaczkaUslugaPaczkowaZCzesciamiOpcjonalnymi()
    {
        var d = Paczka("uslugaPaczkowa");
        // The text fields are taken as enum names, for example "GABARYT_G3" gives
        // opakowaniePocztowaType.GABARYT_G3. do_rak_wlasnuch set to true creates doreczenie.
        d.opakowanie = "GABARYT_G3"; d.dokumenty_zwrot = "PACZKA_48"; d.serwis = "PACZKA_EKSTRA_24"; d.do_rak_wlasnuch = true;
        // przekaz false maps to RACHUNEK_BANKOWY.
        d.pobranie = new _Pobranie { kwota = 120, przekaz = false, nrb = "123", tytul = "FV 1" };
        d.ubezpieczenie = new _Ubezpieczenie { rodzaj = "STANDARD", kwota = 1000 };
        d.PotwierdzenieOdbioru = 2; d.PotwierdzenieOdbioruSposob = "LIST_POLECONY";
        d.PotwierdzenieDoreczenia = "jan@example.com"; d.PotwierdzenieDoreczeniaSposob = "EMAIL";
        var p = (uslugaPaczkowaType)d.ToApiPaczka();
        Assert.True(p.opakowanieSpecified);
        Assert.Equal(opakowaniePocztowaType.GABARYT_G3, p.opakowanie);
        Assert.True(p.zwrotDokumentowSpecified);
        Assert.Equal(zwrotDokumentowPaczkowaType.PACZKA_48, p.zwrotDokumentow);
        Assert.Equal(terminPaczkowaType.PACZKA_EKSTRA_24, p.termin);
        Assert.True(p.doreczenie.doRakWlasnych);
        Assert.Equal(sposobPobraniaType.RACHUNEK_BANKOWY, p.pobranie.sposobPobrania);
        Assert.Equal(120, p.pobranie.kwotaPobrania);
        Assert.Equal(rodzajUbezpieczeniaType.STANDARD, p.ubezpieczenie.rodzaj);
        Assert.Equal(1000m, p.ubezpieczenie.kwota);
        Assert.Equal(2, p.potwierdzenieOdbioru.ilosc);
        Assert.Equal(sposobPrzekazaniaPotwierdzeniaOdbioruPocztowaType.LIST_POLECONY, p.potwierdzenieOdbioru.sposob);
        Assert.Equal(sposobDoreczeniaPotwierdzeniaType.EMAIL, p.potwierdzenieDoreczenia.sposob);
        // uiszczaOplate comes out as NADAWCA even though no field of d sets it.
        Assert.Equal(uiszczaOplateType.NADAWCA, p.uiszczaOplate);

        // Without the optional fields, each optional part stays null or unspecified, so nothing of
        // it is sent.
        d = Paczka("uslugaPaczkowa");
        p = (uslugaPaczkowaType)d.ToApiPaczka();
        Assert.False(p.opakowanieSpecified);
        Assert.False(p.zwrotDokumentowSpecified);
        Assert.Null(p.doreczenie);
        Assert.Null(p.pobranie);
        Assert.Null(p.ubezpieczenie);
        Assert.Null(p.potwierdzenieOdbioru);
        Assert.Null(p.potwierdzenieDoreczenia);
    }

    [Fact]
    public void ToApiPaczkaZwrotPaczkiZagranicznej()
    {
        var d = Paczka("paczkaZagraniczna");
        d.zwrot_liczba_dni = 14; d.zwrot_sposob = "LOTNICZA"; d.zwrot_porzucona = true;
        // A positive day count and a known return way set all three Specified flags.
        var z = ((paczkaZagranicznaType)d.ToApiPaczka()).zwrot;
        Assert.True(z.zwrotPoLiczbieDniSpecified && z.sposobZwrotuSpecified && z.traktowacJakPorzuconaSpecified);
        Assert.Equal(sposobZwrotuType.LOTNICZA, z.sposobZwrotu);
        // A day count of 0 leaves zwrotPoLiczbieDniSpecified false. With zwrot_natychmiast set,
        // the unknown way "inna" gives DROGA_MORSKA.
        d.zwrot_liczba_dni = 0; d.zwrot_natychmiast = true; d.zwrot_sposob = "inna";
        z = ((paczkaZagranicznaType)d.ToApiPaczka()).zwrot;
        Assert.False(z.zwrotPoLiczbieDniSpecified);
        Assert.Equal(sposobZwrotuType.DROGA_MORSKA, z.sposobZwrotu);
        // With zwrot_natychmiast off, the unknown way leaves sposobZwrotu unspecified.
        d.zwrot_natychmiast = false;
        Assert.False(((paczkaZagranicznaType)d.ToApiPaczka()).zwrot.sposobZwrotuSpecified);
    }

    [Fact]
    public void ToApiPaczkaBiznesowaZUrzedemIBez()
    {
        var d = Paczka("przesylkaBiznesowa");
        // The office ends up as the single element of Items.
        d.urzad = new _Urzad { id = 7, nazwa = "UP Kraków 1", punktWydaniaPrzesylkiBiznesowej = true };
        var p = (przesylkaBiznesowaType)d.ToApiPaczka();
        Assert.Equal(7, p.Items.Single().id);
        Assert.True(p.Items[0].punktWydaniaPrzesylkiBiznesowej);
        // A null urzad still gives an Items array of one element, and that element is null.
        d.urzad = null;
        Assert.Null(((przesylkaBiznesowaType)d.ToApiPaczka()).Items.Single());
    }

    [Fact]
    public void ToApiSubPaczkaPobranieIUbezpieczenie()
    {
        // enumGabaryt.XL maps to gabarytBiznesowaType.XL, RACHUNEK to RACHUNEK_BANKOWY, and
        // ub_rodzaj "INNE" to ZWIEKSZONA. An unset wartosc stays unspecified.
        var s = new _SubPaczkaGrid("S-1") { gabaryt = enumGabaryt.XL, masa = 300, pob_przekaz = enumPrzekaz.RACHUNEK, pob_kwota = 40, ub_rodzaj = "INNE", ub_kwota = 500 }.ToApiSubPaczka();
        Assert.Equal(gabarytBiznesowaType.XL, s.gabaryt);
        Assert.Equal("S-1", s.guid);
        Assert.Equal(sposobPobraniaType.RACHUNEK_BANKOWY, s.pobranie.sposobPobrania);
        Assert.Equal(rodzajUbezpieczeniaType.ZWIEKSZONA, s.ubezpieczenie.rodzaj);
        Assert.False(s.wartoscSpecified);
        // pob_przekaz BRAK gives no pobranie, and a missing ub_rodzaj gives no ubezpieczenie.
        s = new _SubPaczkaGrid("S-2") { pob_przekaz = enumPrzekaz.BRAK, wartosc = 10 }.ToApiSubPaczka();
        Assert.Null(s.pobranie);
        Assert.Null(s.ubezpieczenie);
        Assert.True(s.wartoscSpecified);
    }

    [Fact]
    public void ToApiPobranieIToApiAdres()
    {
        // A null pobranie gives null, while przekaz true gives PRZEKAZ. A kwota of 0 leaves
        // kwotaPobraniaSpecified false.
        Assert.Null(((_Pobranie)null).ToApiPobranie());
        var p = new _Pobranie { przekaz = true, kwota = 0 }.ToApiPobranie();
        Assert.Equal(sposobPobraniaType.PRZEKAZ, p.sposobPobrania);
        Assert.False(p.kwotaPobraniaSpecified);
        var a = Paczka("x").Odbiorca.ToApiAdres();
        // mobile takes tel_komorkowy ("600"). telefon ("12") appears nowhere in the checked
        // fields.
        Assert.Equal(new[] { "Jan Kowalski", "Długa", "5", "2", "30-001", "Polska", "600", "Jan", "123" },
            new[] { a.nazwa, a.ulica, a.numerDomu, a.numerLokalu, a.kodPocztowy, a.kraj, a.mobile, a.osobaKontaktowa, a.nip });
        // A null address throws NullReferenceException rather than giving null, unlike a null
        // pobranie.
        Assert.Throws<NullReferenceException>(() => ((_DaneAdresowe)null).ToApiAdres());
    }

    /// <summary>
    /// The flag pairs are set differently, so a value that lands in the wrong field shows up in the
    /// assertions. For example, pwPrzesBizPlus is true while pwPrzezBizPlus_spec is false.
    /// </summary>
    static __PP_Slownik_Urzedow Wiersz()
    {
        return new __PP_Slownik_Urzedow
        {
            id = 12, kod_pocztowy = "00-950", miejsce = "centrum", miejscowosc = "Warszawa", nazwa = "UP Warszawa 1", nazwa_wydruku = "WARSZAWA 1",
            numer_domu = "1", numer_lokalu = "", powSMS = true, powSMSspec = true, powiat = "Warszawa", prefxNazwa = "UP", pwEPrzesylki = true,
            pwEPrzesylki_spec = true, pwPrzesBiz = false, pwPrzezBiz_spec = true, pwPrzesBizPlus = true, pwPrzezBizPlus_spec = false,
            ulica = "Świętokrzyska", wojewodztwo = "mazowieckie"
        };
    }

    [Fact]
    public void PlacowkiMiedzyWierszemRekordemIUsluga()
    {
        // Each Specified flag comes from its _spec column: pwPrzesBizPlus true with
        // pwPrzezBizPlus_spec false gives a true value with Specified false.
        urzadWydaniaEPrzesylkiType u = Wiersz().ToApiSlownikUrzedow();
        Assert.Equal(new object[] { 12, "WARSZAWA 1", "00-950", "UP", true, false, true, false },
            new object[] { u.id, u.nazwaWydruk, u.kodPocztowy, u.prefixNazwy, u.punktWydaniaEPrzesylki, u.punktWydaniaPrzesylkiBiznesowej, u.punktWydaniaPrzesylkiBiznesowejPlus, u.punktWydaniaPrzesylkiBiznesowejPlusSpecified });

        __PP_Slownik_Urzedow w = u.ToDbSlownikUrzedow();
        Assert.Equal(new object[] { 12, "WARSZAWA 1", "Świętokrzyska", true, false },
            new object[] { w.id, w.nazwa_wydruku, w.ulica, w.pwEPrzesylki, w.pwPrzesBiz });

        _Urzad r = Wiersz().ToUrzad();
        Assert.Equal("WARSZAWA 1", r.nazwaWydruk);
        Assert.True(r.powiadomienieSMS);
        // The route through _Urzad and placowkaPocztowaType keeps wojewodztwo and the SMS flag,
        // and it sets punktWydaniaEPrzesylkiSpecified.
        urzadWydaniaEPrzesylkiType z = r.ToPlacowkaPocztowa().ToApiSlownikUrzedow();
        Assert.Equal(new object[] { 12, "mazowieckie", true, true }, new object[] { z.id, z.wojewodztwo, z.punktWydaniaEPrzesylkiSpecified, z.powiadomienieSMS });
        Assert.Equal("WARSZAWA 1", z.ToUrzad().nazwaWydruk);

        // The array conversions keep the count and order of the rows.
        Assert.Equal(new[] { 12, 12 }, new[] { Wiersz(), Wiersz() }.ToApiSlownikUrzedowArray().ToDbSlownikUrzedowArray().Select(x => x.id));
    }

    [Fact]
    public void PlacowkiPusteWejscieIPustaFlaga()
    {
        Assert.Null(((_Urzad)null).ToPlacowkaPocztowa());
        Assert.Null(((placowkaPocztowaType)null).ToApiSlownikUrzedow());
        Assert.Null(((urzadWydaniaEPrzesylkiType)null).ToUrzad());
        var w = Wiersz();
        // A null flag makes both conversions throw InvalidOperationException, so these columns
        // must be filled before converting.
        w.pwPrzesBizPlus = null;
        Assert.Throws<InvalidOperationException>(() => w.ToApiSlownikUrzedow());
        Assert.Throws<InvalidOperationException>(() => w.ToUrzad());
        // A null element in the array throws instead of being skipped.
        Assert.Throws<NullReferenceException>(() => new urzadWydaniaEPrzesylkiType[] { null }.ToDbSlownikUrzedowArray().ToList());
    }

    [Fact]
    public void UstawieniaDrukarkiDoXmlIZPowrotem()
    {
        // The round trip keeps the printer name and the copy count.
        var ustawienia = new PrinterSettings { PrinterName = "PDF", Copies = 3 };
        PrinterSettings odczytane = ustawienia.ToXML().ToPrinterSettings();
        Assert.Equal("PDF", odczytane.PrinterName);
        Assert.Equal(3, odczytane.Copies);
        // Text that is not XML, or XML that holds no printer settings, gives null instead of
        // throwing.
        Assert.Null("<nie-xml".ToPrinterSettings());
        Assert.Null("<ArrayOfString><string>tylko nazwa</string></ArrayOfString>".ToPrinterSettings());
    }

    [Fact]
    public void FloorIIsNullOrEmpty()
    {
        // Floor rounds down to a whole multiple of the span: 10:47:30 with 15 minutes gives
        // 10:45:00. The next lines check that Kind is kept, and that a zero span throws
        // DivideByZeroException.
        Assert.Equal(new DateTime(2026, 1, 2, 10, 45, 0), new DateTime(2026, 1, 2, 10, 47, 30).Floor(TimeSpan.FromMinutes(15)));
        Assert.Equal(DateTimeKind.Utc, new DateTime(2026, 1, 2, 10, 47, 30, DateTimeKind.Utc).Floor(TimeSpan.FromHours(1)).Kind);
        Assert.Throws<DivideByZeroException>(() => DateTime.Now.Floor(TimeSpan.Zero));
        // The fallback replaces only null and "": a string made of a single space is returned
        // unchanged.
        Assert.Equal("brak", ((string)null).isNullOrEmpty("brak"));
        Assert.Equal("brak", "".isNullOrEmpty("brak"));
        Assert.Equal(" ", " ".isNullOrEmpty("brak"));
    }
}
