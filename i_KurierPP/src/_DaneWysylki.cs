/*
 * Holds the data of one shipment as serializable classes with public get/set properties, and sends
 * it through Wyslij. _DaneWysylkiPP is the root object. It carries an _IdentyfikacjaPP, an
 * _DaneAdresowe, a _Pobranie, an _Urzad, an _Ubezpieczenie and an array of _SubPaczkaGrid rows.
 * Wyslij logs in to API_EN with Identyfikacja and submits the whole instance with WyslijER. It
 * then stores the instance and the label fetched by guide through DB_PP.ZapiszPaczki. Depending on
 * two settings and a Yes/No prompt, it reads that label back from the database to print or display
 * it. The guide value is the shared key between the API call and the saved row, so the save must
 * come before the read-back.
 */
using PomocneRad;
using System;
using System.Linq;
using System.Xml.Serialization;

namespace i_KurierPP
{
/// <summary>
/// It is marked [Serializable] and has a public parameterless constructor and read/write
/// properties, so both binary serialization and XmlSerializer can handle it. Wyslij hands this very
/// instance to WyslijER and ZapiszPaczki.
/// </summary>
[Serializable]
public class _DaneWysylkiPP
{
    /// <summary>
    /// This constructor lets XmlSerializer create the type. Every field starts at its default, so
    /// reference members such as Identyfikacja, Odbiorca, pobranie and subPaczka stay null until
    /// assigned.
    /// </summary>
    public _DaneWysylkiPP()
    {

    }
    #region //pola
    private _IdentyfikacjaPP identyfikacja;
    private string _typ;
    private bool _priorytet;
    private string _gabaryt_A;
    private int? _wartosc;
    private int? _masa;
    private int? _ile_sztuk;
    private bool _zwrot;
    private string _nr_nadania;
    private string _guide;
    private _DaneAdresowe _Odbiorca;
    private bool _dla_ociemnialych;
    private bool _egz_biblio;
    private string _opis;
    private bool _ostroznie;
    private _Pobranie _pobranie;
    private DateTime _DataWyslania;
    private string _e_sp_Adresat;
    private string _e_sp_Nadawca;
    private string _e_Adresat;
    private string _e_Nadawca;
    private _Urzad _urzad;
    private _Ubezpieczenie _ubezpieczenie;
    private _SubPaczkaGrid[] _subPaczka;
    private bool _zwrot_natychmiast;
    private bool _zwrot_porzucona;
    private int _zwrot_liczba_dni;
    private string _zwrot_sposob;
    private bool _sprawdzenie_paczki;
    private string _serwis;
    private bool _uiszcz_oplate_adresat;
    private string _opakowanie;
    private string _numer_wewnetrzny;
    private string _dokumenty_zwrot;
    private bool _niestandardowa;
    private bool _do_rak_wlasnuch;


    #endregion
    public _IdentyfikacjaPP Identyfikacja
    {
        get { return identyfikacja; }
        set { identyfikacja = value; }
    }




    /// <summary>
    /// Returns true only when Login and WyslijER both return true and the save and label handling
    /// finish without throwing. If Login or WyslijER returns false, nothing is saved and the result
    /// is false. Any exception is caught, reported in a message box, and also gives false.
    /// </summary>
    public bool Wyslij(string sConStr)
    {
        bool bRet = false;
        // The client is created before the try block so the catch can still read its Errors.
        API_EN kurier = new API_EN();
        try
        {
            // Login must come before WyslijER. If Identyfikacja is null, this line throws inside
            // the try, the catch handles it, and the method returns false.
            if (kurier.Login(Identyfikacja.Login, Identyfikacja.Haslo))
            {
                if (kurier.WyslijER(this))
                {
                    // The label is fetched from the API by this.guide and saved together with the
                    // shipment. Both steps run before any printing, because the print path reads
                    // the label back from the database rather than from the API.
                    DB_PP.ZapiszPaczki(sConStr, kurier.getEtykietaER(this.guide), this,true);
                        // When this setting is false, the label is neither printed nor shown, but
                        // the method still returns true.
                        if (i_KurierPP.Properties.Settings.Default.CzyPytacoWydrukWydrukPrzesylkiPoZapisie)
                        {
                            // The || short-circuits: when CzyWydrukPrzesylkiPoZapisie is true, no
                            // prompt appears and the label prints at once. Otherwise a Yes prints
                            // the label and a No sends control to the display branch.
                            if (i_KurierPP.Properties.Settings.Default.CzyWydrukPrzesylkiPoZapisie || (Telerik.WinControls.RadMessageBox.Show("Czy wydrukować etykiety przesyłki.", "Pytanie", System.Windows.Forms.MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Question) == System.Windows.Forms.DialogResult.Yes))
                            {
                                using (DataClasses1DataContext db = new DataClasses1DataContext(sConStr))
                                {
                                    // The row is found by GUID equal to guide. SingleOrDefault
                                    // throws if more than one row matches and returns null if none
                                    // does, and in both cases control reaches the catch. The
                                    // method then returns false even though the shipment was
                                    // already sent and saved.
                                    __PP_Przesylki przesylka = db.__PP_Przesylkis.SingleOrDefault(z => z.GUID == guide);
                                    // The stored label bytes go to the printer named in
                                    // DomyslnaDrukarkaEtykiet.
                                    PomocnePDF.PDF.Drukuj(przesylka.Etykieta.ToArray(), i_KurierPP.Properties.Settings.Default.DomyslnaDrukarkaEtykiet);
                                    // Only the print path stamps DataWydruku and submits the
                                    // change; the display path leaves the row as it is.
                                    przesylka.DataWydruku = DateTime.Now;
                                    db.SubmitChanges();
                                }
                            }
                            else
                            {
                                using (DataClasses1DataContext db = new DataClasses1DataContext(sConStr))
                                {
                                    var przesylka = db.__PP_Przesylkis.SingleOrDefault(z => z.GUID == guide);
                                    // The label is only shown, so DataWydruku stays unchanged for
                                    // this row.
                                    PomocnePDF.PDF.Wyswietl(przesylka.Etykieta.ToArray());
                                }
                            }
                        }

                    // This is set after the label handling, so a failure while printing or
                    // displaying returns false although the send and the save have already
                    // happened.
                    bRet = true;
                }
            }
        }
        catch (Exception ex)
        {
            // Errors collected by API_EN take priority. The raw exception message and stack trace
            // are shown only when that array is empty.
            if (kurier.Errors.Length > 0)
                kurier.ShowErrors();
            else
            {
                Telerik.WinControls.RadMessageBox.Show(string.Format("{0} {1}", ex.Message, ex.StackTrace),"Błąd Api_EN",System.Windows.Forms.MessageBoxButtons.OK,Telerik.WinControls.RadMessageIcon.Error);
            }
        }
        return bRet;
    }
    public string typ
    {
        get { return _typ; }
        set { _typ = value; }
    }
    public bool priorytet
    {
        get { return _priorytet; }
        set { _priorytet = value; }
    }
    public string gabaryt_A
    {
        get { return _gabaryt_A; }
        set { _gabaryt_A = value; }
    }
    /// <summary>
    /// IsNullable = true makes XmlSerializer write a null wartosc as an element marked xsi:nil
    /// instead of leaving the element out.
    /// </summary>
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public int? wartosc
    {
        get { return _wartosc; }
        set { _wartosc = value; }
    }
    /// <summary>
    /// Like wartosc, a null masa is serialized as an xsi:nil element rather than omitted.
    /// </summary>
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public int? masa
    {
        get { return _masa; }
        set { _masa = value; }
    }
    public int? ile_sztuk
    {
        get { return _ile_sztuk; }
        set { _ile_sztuk = value; }
    }
    public bool zwrot
    {
        get { return _zwrot; }
        set { _zwrot = value; }
    }
    public string nr_nadania
    {
        get { return _nr_nadania; }
        set { _nr_nadania = value; }
    }
    /// <summary>
    /// This is the key that Wyslij passes to getEtykietaER and matches against the GUID column when
    /// reading the saved label back.
    /// </summary>
    public string guide
    {
        get { return _guide; }
        set { _guide = value; }
    }



    public _DaneAdresowe Odbiorca
    {
        get { return _Odbiorca; }
        set { _Odbiorca = value; }
    }
    public bool dla_ociemnialych
    {
        get { return _dla_ociemnialych; }
        set { _dla_ociemnialych = value; }
    }
    public bool egz_biblio
    {
        get { return _egz_biblio; }
        set { _egz_biblio = value; }
    }


    public string opis
    {
        get { return _opis; }
        set { _opis = value; }
    }
    public bool ostroznie
    {
        get { return _ostroznie; }
        set { _ostroznie = value; }
    }


    public _Pobranie pobranie
    {
        get { return _pobranie; }
        set { _pobranie = value; }
    }
    public DateTime DataWyslania
    {
        get { return _DataWyslania; }
        set { _DataWyslania = value; }
    }
    public string e_sp_Adresat
    {
        get { return _e_sp_Adresat; }
        set { _e_sp_Adresat = value; }
    }
    public string e_sp_Nadawca
    {
        get { return _e_sp_Nadawca; }
        set { _e_sp_Nadawca = value; }
    }
    public string e_Adresat
    {
        get { return _e_Adresat; }
        set { _e_Adresat = value; }
    }
    public string e_Nadawca
    {
        get { return _e_Nadawca; }
        set { _e_Nadawca = value; }
    }
    public _Urzad urzad
    {
        get { return _urzad; }
        set { _urzad = value; }
    }
    public _Ubezpieczenie ubezpieczenie
    {
        get { return _ubezpieczenie; }
        set { _ubezpieczenie = value; }
    }
    /// <summary>
    /// The rows are _SubPaczkaGrid objects, not _SubPaczka. The array is null until assigned.
    /// </summary>
    public _SubPaczkaGrid[] subPaczka
    {
        get { return _subPaczka; }
        set { _subPaczka = value; }
    }
    public bool zwrot_natychmiast
    {
        get { return _zwrot_natychmiast; }
        set { _zwrot_natychmiast = value; }
    }
    public bool zwrot_porzucona
    {
        get { return _zwrot_porzucona; }
        set { _zwrot_porzucona = value; }
    }
    /// <summary>
    /// The value is a non-nullable int, so it is 0 unless set.
    /// </summary>
    public int zwrot_liczba_dni
    {
        get { return _zwrot_liczba_dni; }
        set { _zwrot_liczba_dni = value; }
    }
    public string zwrot_sposob
    {
        get { return _zwrot_sposob; }
        set { _zwrot_sposob = value; }
    }
    public bool sprawdzenie_paczki
    {
        get { return _sprawdzenie_paczki; }
        set { _sprawdzenie_paczki = value; }
    }
    public string serwis
    {
        get { return _serwis; }
        set { _serwis = value; }
    }
    public bool uiszcz_oplate_adresat
    {
        get { return _uiszcz_oplate_adresat; }
        set { _uiszcz_oplate_adresat = value; }
    }
    public string opakowanie
    {
        get { return _opakowanie; }
        set { _opakowanie = value; }
    }
    public string numer_wewnetrzny
    {
        get { return _numer_wewnetrzny; }
        set { _numer_wewnetrzny = value; }
    }
    public string dokumenty_zwrot
    {
        get { return _dokumenty_zwrot; }
        set { _dokumenty_zwrot = value; }
    }
    public bool niestandardowa
    {
        get { return _niestandardowa; }
        set { _niestandardowa = value; }
    }
    public bool do_rak_wlasnuch
    {
        get { return _do_rak_wlasnuch; }
        set { _do_rak_wlasnuch = value; }
    }

    #region // PP nowe
    /// <summary>
    /// PotwierdzenieOdbioru is an int that defaults to 0, while the other three members of this
    /// group are strings that default to null.
    /// </summary>
    private int _PotwierdzenieOdbioru;
    private string _PotwierdzenieOdbioruSposob;
    private string _PotwierdzenieDoreczenia;
    private string _PotwierdzenieDoreczeniaSposob;

    public int PotwierdzenieOdbioru
    {
        get { return _PotwierdzenieOdbioru; }
        set { _PotwierdzenieOdbioru = value; }
    }
    public string PotwierdzenieOdbioruSposob
    {
        get { return _PotwierdzenieOdbioruSposob; }
        set { _PotwierdzenieOdbioruSposob = value; }
    }
    public string PotwierdzenieDoreczenia
    {
        get { return _PotwierdzenieDoreczenia; }
        set { _PotwierdzenieDoreczenia = value; }
    }
    public string PotwierdzenieDoreczeniaSposob
    {
        get { return _PotwierdzenieDoreczeniaSposob; }
        set { _PotwierdzenieDoreczeniaSposob = value; }
    }
    #endregion

}

/// <summary>
/// A record made only of strings, each null until set; _DaneWysylkiPP.Odbiorca holds one.
/// </summary>
[Serializable]
public class _DaneAdresowe
{
    private string _nazwa;
    private string _ulica;
    private string _nr_domu;
    private string _nr_lokalu;
    private string _miejscowosc;
    private string _kod_pocztowy;
    private string _kraj;
    private string _telefon;
    private string _email;
    private string _tel_komorkowy;
    private string _osoba_kontaktowa;
    private string _nip;
    public string nazwa
    {
        get { return _nazwa; }
        set { _nazwa = value; }
    }
    public string ulica
    {
        get { return _ulica; }
        set { _ulica = value; }
    }
    public string nr_domu
    {
        get { return _nr_domu; }
        set { _nr_domu = value; }
    }
    public string nr_lokalu
    {
        get { return _nr_lokalu; }
        set { _nr_lokalu = value; }
    }
    public string miejscowosc
    {
        get { return _miejscowosc; }
        set { _miejscowosc = value; }
    }
    public string kod_pocztowy
    {
        get { return _kod_pocztowy; }
        set { _kod_pocztowy = value; }
    }
    public string kraj
    {
        get { return _kraj; }
        set { _kraj = value; }
    }
    public string telefon
    {
        get { return _telefon; }
        set { _telefon = value; }
    }
    public string email
    {
        get { return _email; }
        set { _email = value; }
    }
    public string tel_komorkowy
    {
        get { return _tel_komorkowy; }
        set { _tel_komorkowy = value; }
    }
    public string osoba_kontaktowa
    {
        get { return _osoba_kontaktowa; }
        set { _osoba_kontaktowa = value; }
    }
    public string nip
    {
        get { return _nip; }
        set { _nip = value; }
    }
}

/// <summary>
/// Used both by _DaneWysylkiPP.pobranie and by _SubPaczka.pobranie. kwota is a non-nullable int
/// that defaults to 0, and przekaz defaults to false.
/// </summary>
[Serializable]
public class _Pobranie
{
    private bool _przekaz;
    private int _kwota;
    private string _nrb;
    private string _tytul;
    public bool przekaz
    {
        get { return _przekaz; }
        set { _przekaz = value; }
    }
    public int kwota
    {
        get { return _kwota; }
        set { _kwota = value; }
    }
    public string nrb
    {
        get { return _nrb; }
        set { _nrb = value; }
    }
    public string tytul
    {
        get { return _tytul; }
        set { _tytul = value; }
    }
}

/// <summary>
/// masa and wartosc are plain ints here, defaulting to 0, unlike the nullable ones on
/// _DaneWysylkiPP. _Pobranie and _Ubezpieczenie are held as nested objects that stay null until
/// assigned.
/// </summary>
[Serializable]

public class _SubPaczka
{
    private string _numer_nadania;
    private int _masa;
    private string _gabaryt;
    private int _wartosc;
    private bool _ostroznie;
    private _Pobranie _pobranie;
    private _Ubezpieczenie _ubezpieczenie;
    private string _guide;
    public string numer_nadania
    {
        get { return _numer_nadania; }
        set { _numer_nadania = value; }
    }
    public int masa
    {
        get { return _masa; }
        set { _masa = value; }
    }
    public string gabaryt
    {
        get { return _gabaryt; }
        set { _gabaryt = value; }
    }
    public int wartosc
    {
        get { return _wartosc; }
        set { _wartosc = value; }
    }
    public bool ostroznie
    {
        get { return _ostroznie; }
        set { _ostroznie = value; }
    }
    public _Pobranie pobranie
    {
        get { return _pobranie; }
        set { _pobranie = value; }
    }
    public _Ubezpieczenie ubezpieczenie
    {
        get { return _ubezpieczenie; }
        set { _ubezpieczenie = value; }
    }
    public string guide
    {
        get { return _guide; }
        set { _guide = value; }
    }
}
/// <summary>
/// Carries the members of _SubPaczka, but its _Pobranie and _Ubezpieczenie data sit in flat pob_
/// and ub_ properties. gabaryt is an enumGabaryt rather than a string, and the przekaz value is an
/// enumPrzekaz rather than a bool. It adds pob_sprawdzenie_pzczki, and it is the type that
/// _DaneWysylkiPP.subPaczka holds.
/// </summary>
[Serializable]
public class _SubPaczkaGrid
{
    private string _numer_nadania;
    private int _masa;
    /// <summary>
    /// An enum field defaults to its zero value, so a row built without setting gabaryt gets
    /// whatever enumGabaryt member has the value 0.
    /// </summary>
    private enumGabaryt _gabaryt;
    private int _wartosc;
    private bool _ostroznie;
    private enumPrzekaz _pob_przekaz;
    private int _pob_kwota;
    private string _pob_nrb;
    private string _pob_tytul;
    private bool _pob_sprawdzenie_pzczki;
    private string _ub_rodzaj;
    private int _ub_kwota;
    private string _guide;
    public string numer_nadania
    {
        get { return _numer_nadania; }
        set { _numer_nadania = value; }
    }
    public int masa
    {
        get { return _masa; }
        set { _masa = value; }
    }
    public enumGabaryt gabaryt
    {
        get { return _gabaryt; }
        set { _gabaryt = value; }
    }
    public int wartosc
    {
        get { return _wartosc; }
        set { _wartosc = value; }
    }
    public bool ostroznie
    {
        get { return _ostroznie; }
        set { _ostroznie = value; }
    }
    public enumPrzekaz pob_przekaz
    {
        get { return _pob_przekaz; }
        set { _pob_przekaz = value; }
    }
    public int pob_kwota
    {
        get { return _pob_kwota; }
        set { _pob_kwota = value; }
    }
    public string pob_nrb
    {
        get { return _pob_nrb; }
        set { _pob_nrb = value; }
    }
    public string pob_tytul
    {
        get { return _pob_tytul; }
        set { _pob_tytul = value; }
    }
    public bool pob_sprawdzenie_pzczki
    {
        get { return _pob_sprawdzenie_pzczki; }
        set { _pob_sprawdzenie_pzczki = value; }
    }
    public string ub_rodzaj
    {
        get { return _ub_rodzaj; }
        set { _ub_rodzaj = value; }
    }
    public int ub_kwota
    {
        get { return _ub_kwota; }
        set { _ub_kwota = value; }
    }
    public string guide
    {
        get { return _guide; }
        set { _guide = value; }
    }
    /// <summary>
    /// Declaring the guide constructor removes the implicit parameterless one. This one is declared
    /// so the type can still be created without arguments, which XmlSerializer needs.
    /// </summary>
    public _SubPaczkaGrid()
    {
    }
    /// <summary>
    /// Only guide is set; numbers stay 0, enums stay at their zero value and strings stay null.
    /// </summary>
    public _SubPaczkaGrid(string _guide)
    {
        guide = _guide;
    }

}
/// <summary>
/// Shared by _DaneWysylkiPP and _SubPaczka. rodzaj is null and kwota is 0 until set.
/// </summary>
[Serializable]

public class _Ubezpieczenie
{
    private string _rodzaj;
    private int _kwota;

    public string rodzaj
    {
        get { return _rodzaj; }
        set { _rodzaj = value; }
    }
    public int kwota
    {
        get { return _kwota; }
        set { _kwota = value; }
    }
}
}
