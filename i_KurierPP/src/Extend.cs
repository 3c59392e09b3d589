/*
 * Converts post office records between three shapes: database dictionary rows
 * (__PP_Slownik_Urzedow), local _Urzad objects, and the web service types placowkaPocztowaType and
 * urzadWydaniaEPrzesylkiType. It also turns the application's shipment data (_DaneWysylkiPP,
 * _SubPaczkaGrid) into web service shipment objects. ToApiPaczka picks the target type from a type
 * string and hands the nested parts to ToApiAdres, ToApiPobranie, ToApiUbezpieczenie and the
 * office converters. Optional values are paired with a matching ...Specified flag, which the XML
 * serializer behind the service proxy uses to decide whether to write the element at all. The
 * remaining helpers floor a date, supply a fallback string, and store a printer choice as XML
 * text.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using i_KurierPP.WebServiceEN;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace i_KurierPP
{
    /// <summary>
    /// Holds only static extension methods and no fields, so every conversion depends on its
    /// argument alone. The one exception is the ePrzesylka branch of ToApiPaczka, which calls the
    /// web service.
    /// </summary>
    public static class Extend
    {

        #region __SlownikUrzedów

        /// <summary>
        /// Copies every field of a service post office record into the issuing office type,
        /// including lokalizacjaGeograficzna. The converters from _Urzad and from database rows do
        /// not carry that field. A null input returns null, so a chained call such as
        /// x.urzad.ToPlacowkaPocztowa().ToApiSlownikUrzedow() passes a missing office through as
        /// null instead of throwing.
        /// </summary>
        public static urzadWydaniaEPrzesylkiType ToApiSlownikUrzedow(this placowkaPocztowaType z)
        {
            if (z == null) return null;

            return new urzadWydaniaEPrzesylkiType()
            {
                id = z.id,
                kodPocztowy = z.kodPocztowy,
                lokalizacjaGeograficzna = z.lokalizacjaGeograficzna,
                miejsce = z.miejsce,
                miejscowosc = z.miejscowosc,
                nazwa = z.nazwa,
                nazwaWydruk = z.nazwaWydruk,
                numerDomu = z.numerDomu,
                numerLokalu = z.numerLokalu,
                powiadomienieSMS = z.powiadomienieSMS,
                powiadomienieSMSSpecified = z.powiadomienieSMSSpecified,
                powiat = z.powiat,
                prefixNazwy = z.prefixNazwy,
                punktWydaniaEPrzesylki = z.punktWydaniaEPrzesylki,
                punktWydaniaEPrzesylkiSpecified = z.punktWydaniaEPrzesylkiSpecified,
                punktWydaniaPrzesylkiBiznesowej = z.punktWydaniaPrzesylkiBiznesowej,
                punktWydaniaPrzesylkiBiznesowejPlus = z.punktWydaniaPrzesylkiBiznesowejPlus,
                punktWydaniaPrzesylkiBiznesowejPlusSpecified = z.punktWydaniaPrzesylkiBiznesowejPlusSpecified,
                punktWydaniaPrzesylkiBiznesowejSpecified = z.punktWydaniaPrzesylkiBiznesowejSpecified,
                ulica = z.ulica,
                wojewodztwo = z.wojewodztwo
            };
        }

       

        /// <summary>
        /// Maps a database dictionary row onto the service type, renaming the snake_case columns.
        /// This overload has no null check, so a null row throws NullReferenceException. Each
        /// explicit (bool) cast throws if the stored flag is null, which means every flag column
        /// must hold a value before a row can be converted.
        /// </summary>
        public static urzadWydaniaEPrzesylkiType ToApiSlownikUrzedow(this __PP_Slownik_Urzedow x)
        {
            return new urzadWydaniaEPrzesylkiType()
            {
                id = x.id,
                kodPocztowy = x.kod_pocztowy,
                miejsce = x.miejsce,
                miejscowosc = x.miejscowosc,
                nazwa = x.nazwa,
                nazwaWydruk = x.nazwa_wydruku,
                numerDomu = x.numer_domu,
                numerLokalu = x.numer_lokalu,
                powiadomienieSMS = (bool)x.powSMS,
                powiadomienieSMSSpecified = (bool)x.powSMSspec,
                powiat = x.powiat,
                prefixNazwy = x.prefxNazwa,
                punktWydaniaEPrzesylki = (bool)x.pwEPrzesylki,
                punktWydaniaEPrzesylkiSpecified = (bool)x.pwEPrzesylki_spec,
                punktWydaniaPrzesylkiBiznesowej = (bool)x.pwPrzesBiz,
                punktWydaniaPrzesylkiBiznesowejPlus = (bool)x.pwPrzesBizPlus,
                punktWydaniaPrzesylkiBiznesowejPlusSpecified = (bool)x.pwPrzezBizPlus_spec,
                punktWydaniaPrzesylkiBiznesowejSpecified = (bool)x.pwPrzezBiz_spec,
                ulica = x.ulica,
                wojewodztwo = x.wojewodztwo
            };
        }

        /// <summary>
        /// Copies an _Urzad into the service post office type field by field and returns null for a
        /// null input. lokalizacjaGeograficzna is left at its default because _Urzad supplies no
        /// value for it.
        /// </summary>
        public static placowkaPocztowaType ToPlacowkaPocztowa(this _Urzad x)
        {
            if (x == null) return null;
            return new placowkaPocztowaType()
            {
                id = x.id,
                kodPocztowy = x.kodPocztowy,
                miejsce = x.miejsce,
                miejscowosc = x.miejscowosc,
                nazwa = x.nazwa,
                nazwaWydruk = x.nazwaWydruk,
                numerDomu = x.numerDomu,
                numerLokalu = x.numerLokalu,

                powiadomienieSMS = x.powiadomienieSMS,
                powiadomienieSMSSpecified = x.powiadomienieSMSSpecified,
                powiat = x.powiat,
                prefixNazwy = x.prefixNazwy,
                punktWydaniaEPrzesylki = x.punktWydaniaEPrzesylki,
                punktWydaniaEPrzesylkiSpecified = x.punktWydaniaEPrzesylkiSpecified,
                punktWydaniaPrzesylkiBiznesowej = x.punktWydaniaPrzesylkiBiznesowej,
                punktWydaniaPrzesylkiBiznesowejPlus = x.punktWydaniaPrzesylkiBiznesowejPlus,
                punktWydaniaPrzesylkiBiznesowejPlusSpecified = x.punktWydaniaPrzesylkiBiznesowejPlusSpecified,
                punktWydaniaPrzesylkiBiznesowejSpecified = x.punktWydaniaPrzesylkiBiznesowejSpecified,
                ulica = x.ulica,
                wojewodztwo = x.wojewodztwo
            };
        }
        /// <summary>
        /// Converts a service issuing office back into the local _Urzad form and returns null for a
        /// null input. Together with ToPlacowkaPocztowa this gives a round trip that keeps every
        /// field except lokalizacjaGeograficzna.
        /// </summary>
        public static _Urzad ToUrzad(this urzadWydaniaEPrzesylkiType x)
        {
            if (x == null) return null;
            return new _Urzad()
            {
                id = x.id,
                kodPocztowy = x.kodPocztowy,
                miejsce = x.miejsce,
                miejscowosc = x.miejscowosc,
                nazwa = x.nazwa,
                nazwaWydruk = x.nazwaWydruk,
                numerDomu = x.numerDomu,
                numerLokalu = x.numerLokalu,
                powiat = x.powiat,
                powiadomienieSMS = x.powiadomienieSMS,
                powiadomienieSMSSpecified = x.powiadomienieSMSSpecified,
                prefixNazwy = x.prefixNazwy,
                punktWydaniaEPrzesylki = x.punktWydaniaEPrzesylki,
                punktWydaniaEPrzesylkiSpecified = x.punktWydaniaEPrzesylkiSpecified,
                punktWydaniaPrzesylkiBiznesowej = x.punktWydaniaPrzesylkiBiznesowej,
                punktWydaniaPrzesylkiBiznesowejPlus = x.punktWydaniaPrzesylkiBiznesowejPlus,
                punktWydaniaPrzesylkiBiznesowejPlusSpecified = x.punktWydaniaPrzesylkiBiznesowejPlusSpecified,
                punktWydaniaPrzesylkiBiznesowejSpecified = x.punktWydaniaPrzesylkiBiznesowejSpecified,
                ulica = x.ulica,
                wojewodztwo = x.wojewodztwo
            };
        }
        /// <summary>
        /// Builds an _Urzad straight from a database row with the same column-to-property mapping
        /// as the row-to-service overload. It likewise has no null guard, and each (bool) cast
        /// throws when its flag column is null.
        /// </summary>
        public static _Urzad ToUrzad(this __PP_Slownik_Urzedow x)
        {
            return new _Urzad()
            {
                id = x.id,
                kodPocztowy = x.kod_pocztowy,
                miejsce = x.miejsce,
                miejscowosc = x.miejscowosc,
                nazwa = x.nazwa,
                nazwaWydruk = x.nazwa_wydruku,
                numerDomu = x.numer_domu,
                numerLokalu = x.numer_lokalu,
                powiadomienieSMS = (bool)x.powSMS,
                powiadomienieSMSSpecified = (bool)x.powSMSspec,
                powiat = x.powiat,
                prefixNazwy = x.prefxNazwa,
                punktWydaniaEPrzesylki = (bool)x.pwEPrzesylki,
                punktWydaniaEPrzesylkiSpecified = (bool)x.pwEPrzesylki_spec,
                punktWydaniaPrzesylkiBiznesowej = (bool)x.pwPrzesBiz,
                punktWydaniaPrzesylkiBiznesowejPlus = (bool)x.pwPrzesBizPlus,
                punktWydaniaPrzesylkiBiznesowejPlusSpecified = (bool)x.pwPrzezBizPlus_spec,
                punktWydaniaPrzesylkiBiznesowejSpecified = (bool)x.pwPrzezBiz_spec,
                ulica = x.ulica,
                wojewodztwo = x.wojewodztwo
            };
        }

        /// <summary>
        /// Select is lazy, so no row is converted until the result is enumerated. Any exception
        /// from a null row or a null flag therefore surfaces at the enumeration site, not here.
        /// </summary>
        public static IEnumerable<urzadWydaniaEPrzesylkiType> ToApiSlownikUrzedowArray(this IEnumerable<__PP_Slownik_Urzedow> x)
        {
            return x.Select(z => z.ToApiSlownikUrzedow());
        }
        /// <summary>
        /// Also lazy. Each service office becomes a new database row object only when the sequence
        /// is iterated, and iterating twice creates two separate sets of row objects.
        /// </summary>
        public static IEnumerable<__PP_Slownik_Urzedow> ToDbSlownikUrzedowArray(this IEnumerable<urzadWydaniaEPrzesylkiType> x)
        {
            return x.Select(z => z.ToDbSlownikUrzedow());
        }

        /// <summary>
        /// Reverse of the row-to-service mapping, so a row converted out and back keeps its
        /// columns. The service flags are assigned directly to the row's flag columns, and
        /// lokalizacjaGeograficzna has no column to go into.
        /// </summary>
        public static __PP_Slownik_Urzedow ToDbSlownikUrzedow(this urzadWydaniaEPrzesylkiType x)
        {
            return new __PP_Slownik_Urzedow()
            {
                id = x.id,
                kod_pocztowy = x.kodPocztowy,
                miejsce = x.miejsce,
                miejscowosc = x.miejscowosc,
                nazwa = x.nazwa,
                nazwa_wydruku = x.nazwaWydruk,
                numer_domu = x.numerDomu,
                numer_lokalu = x.numerLokalu,
                powiat = x.powiat,
                powSMS = x.powiadomienieSMS,
                powSMSspec = x.powiadomienieSMSSpecified,
                prefxNazwa = x.prefixNazwy,
                pwEPrzesylki = x.punktWydaniaEPrzesylki,
                pwEPrzesylki_spec = x.punktWydaniaEPrzesylkiSpecified,
                pwPrzesBiz = x.punktWydaniaPrzesylkiBiznesowej,
                pwPrzesBizPlus = x.punktWydaniaPrzesylkiBiznesowejPlus,
                pwPrzezBizPlus_spec = x.punktWydaniaPrzesylkiBiznesowejPlusSpecified,
                pwPrzezBiz_spec = x.punktWydaniaPrzesylkiBiznesowejSpecified,
                ulica = x.ulica,
                wojewodztwo = x.wojewodztwo
            };
        }

        #endregion

        #region Paczka

        /// <summary>
        /// Builds the web service shipment object that matches the type string in x.typ and returns
        /// it as the common przesylkaType base. Labels must match exactly and are case-sensitive,
        /// and any other value returns null. Most branches follow the same pattern: address from
        /// Odbiorca, category from priorytet, and mass and value defaulting to 0 when absent. Only
        /// the branches that set masaSpecified or wartoscSpecified from HasValue keep such a 0 out
        /// of the serialized request.
        /// </summary>
        public static przesylkaType ToApiPaczka(this _DaneWysylkiPP x)
        {
            switch (x.typ)
            {
                // Only the exact text "Gabaryt A" selects gabarytType.A. Any other value,
                // including null or "gabaryt a", falls through to B. The same comparison is
                // repeated in every branch that has a size class.
                case "paczkaPocztowaPLUS":
                    paczkaPocztowaPLUSType ret_0 = new paczkaPocztowaPLUSType();
                    ret_0.adres = x.Odbiorca.ToApiAdres();
                    ret_0.gabaryt = (x.gabaryt_A == "Gabaryt A") ? gabarytType.A : gabarytType.B;
                    ret_0.guid = x.guide;
                    ret_0.iloscPotwierdzenOdbioru = x.PotwierdzenieOdbioru;
                    ret_0.kategoria = (x.priorytet) ? kategoriaType.PRIORYTET : kategoriaType.EKONOMICZNA;
                    ret_0.masa = (x.masa.HasValue) ? x.masa.Value : 0;
                    ret_0.numerNadania = x.nr_nadania;
                    ret_0.opis = x.opis;
                    ret_0.wartosc = (x.wartosc.HasValue) ? x.wartosc.Value : 0;
                    // zwrotDoslanieSpecified mirrors the flag itself, so the element is sent only
                    // when zwrot is true. A false value is left out instead of being written as
                    // false.
                    ret_0.zwrotDoslanie = x.zwrot;
                    ret_0.zwrotDoslanieSpecified = x.zwrot;
                    return ret_0;
                // Unlike the PLUS variant above, this branch also sends the blind-reader and
                // library-copy flags. It sets masaSpecified and wartoscSpecified from HasValue, so
                // a missing mass or value is omitted rather than sent as 0.
                case "paczkaPocztowa":
                    paczkaPocztowaType ret_1 = new paczkaPocztowaType();
                    ret_1.adres = x.Odbiorca.ToApiAdres();
                    ret_1.dlaOciemnialych = x.dla_ociemnialych;
                    ret_1.egzemplarzBiblioteczny = x.egz_biblio;
                    ret_1.gabaryt = (x.gabaryt_A == "Gabaryt A") ? gabarytType.A : gabarytType.B;
                    ret_1.guid = x.guide;
                    ret_1.iloscPotwierdzenOdbioru = x.PotwierdzenieOdbioru;
                    ret_1.kategoria = (x.priorytet) ? kategoriaType.PRIORYTET : kategoriaType.EKONOMICZNA;
                    ret_1.masa = (x.masa.HasValue) ? x.masa.Value : 0;
                    ret_1.masaSpecified = x.masa.HasValue;
                    ret_1.numerNadania = x.nr_nadania;
                    ret_1.opis = x.opis;
                    ret_1.wartosc = (x.wartosc.HasValue) ? x.wartosc.Value : 0;
                    ret_1.wartoscSpecified = x.wartosc.HasValue;
                    ret_1.zwrotDoslanie = x.zwrot;
                    ret_1.zwrotDoslanieSpecified = x.zwrot;
                    return ret_1;
                // Value-declared letter: the same fields as a parcel, without return or
                // blind-reader options. A missing wartosc leaves wartoscSpecified false, so the
                // request carries no declared value at all.
                case "przesylkaListowaZadeklarowanaWartosc":
                    przesylkaListowaZadeklarowanaWartoscType ret_2 = new przesylkaListowaZadeklarowanaWartoscType();
                    ret_2.adres = x.Odbiorca.ToApiAdres();
                    ret_2.gabaryt = (x.gabaryt_A == "Gabaryt A") ? gabarytType.A : gabarytType.B;
                    ret_2.guid = x.guide;
                    ret_2.iloscPotwierdzenOdbioru = x.PotwierdzenieOdbioru;
                    ret_2.kategoria = (x.priorytet) ? kategoriaType.PRIORYTET : kategoriaType.EKONOMICZNA;
                    ret_2.masa = (x.masa.HasValue) ? x.masa.Value : 0;
                    ret_2.masaSpecified = x.masa.HasValue;
                    ret_2.numerNadania = x.nr_nadania;
                    ret_2.opis = x.opis;
                    ret_2.wartosc = (x.wartosc.HasValue) ? x.wartosc.Value : 0;
                    ret_2.wartoscSpecified = x.wartosc.HasValue;
                    return ret_2;
                // This branch has no size class. Mass and value follow the usual pattern: 0 when
                // absent, with the Specified flag false.
                case "przesylkaNaWarunkachSzczegulnych":
                    przesylkaNaWarunkachSzczegolnychType ret_3 = new przesylkaNaWarunkachSzczegolnychType();
                    ret_3.adres = x.Odbiorca.ToApiAdres();
                    ret_3.guid = x.guide;
                    ret_3.iloscPotwierdzenOdbioru = x.PotwierdzenieOdbioru;
                    ret_3.kategoria = (x.priorytet) ? kategoriaType.PRIORYTET : kategoriaType.EKONOMICZNA;
                    ret_3.masa = (x.masa.HasValue) ? x.masa.Value : 0;
                    ret_3.masaSpecified = x.masa.HasValue;
                    ret_3.numerNadania = x.nr_nadania;
                    ret_3.opis = x.opis;
                    ret_3.wartosc = (x.wartosc.HasValue) ? x.wartosc.Value : 0;
                    ret_3.wartoscSpecified = x.wartosc.HasValue;
                    return ret_3;
                // Cash-on-delivery shipment: adds the careful-handling flag and a pobranie built
                // by ToApiPobranie. When x.pobranie is null, that helper returns null and no
                // collection data is attached.
                case "przesylkaPobraniowa":
                    przesylkaPobraniowaType ret_4 = new przesylkaPobraniowaType();
                    ret_4.adres = x.Odbiorca.ToApiAdres();
                    ret_4.gabaryt = (x.gabaryt_A == "Gabaryt A") ? gabarytType.A : gabarytType.B;
                    ret_4.guid = x.guide;
                    ret_4.iloscPotwierdzenOdbioru = x.PotwierdzenieOdbioru;
                    ret_4.kategoria = (x.priorytet) ? kategoriaType.PRIORYTET : kategoriaType.EKONOMICZNA;
                    ret_4.masa = (x.masa.HasValue) ? x.masa.Value : 0;
                    ret_4.masaSpecified = x.masa.HasValue;
                    ret_4.numerNadania = x.nr_nadania;
                    ret_4.opis = x.opis;
                    ret_4.ostroznie = x.ostroznie;
                    ret_4.pobranie = x.pobranie.ToApiPobranie();
                    ret_4.wartosc = (x.wartosc.HasValue) ? x.wartosc.Value : 0;
                    ret_4.wartoscSpecified = x.wartosc.HasValue;
                    return ret_4;
                // A plain letter carries no recipient address, and ilosc is fixed at 1. Size class
                // and category are always flagged as specified, so the service always receives
                // them, even when they hold the B or EKONOMICZNA fallbacks.
                case "listZwykly":
                    listZwyklyType ret_5 = new listZwyklyType();
                    ret_5.dlaOciemnialych = x.dla_ociemnialych;
                    ret_5.egzemplarzBiblioteczny = x.egz_biblio;
                    ret_5.gabaryt = (x.gabaryt_A == "Gabaryt A") ? gabarytType.A : gabarytType.B;
                    ret_5.gabarytSpecified = true;
                    ret_5.guid = x.guide;
                    ret_5.ilosc = 1;
                    ret_5.iloscSpecified = true;
                    ret_5.kategoria = (x.priorytet) ? kategoriaType.PRIORYTET : kategoriaType.EKONOMICZNA;
                    ret_5.kategoriaSpecified = true;
                    ret_5.masa = (x.masa.HasValue) ? x.masa.Value : 0;
                    ret_5.masaSpecified = x.masa.HasValue;
                    ret_5.opis = x.opis;
                    return ret_5;
                // The blind-reader and library-copy Specified flags are forced to true, so a false
                // value is sent explicitly instead of being left out.
                case "przesylkaPoleconaKrajowa":
                    przesylkaPoleconaKrajowaType ret_6 = new przesylkaPoleconaKrajowaType();
                    ret_6.adres = x.Odbiorca.ToApiAdres();
                    ret_6.dlaOciemnialych = x.dla_ociemnialych;
                    ret_6.dlaOciemnialychSpecified = true;
                    ret_6.egzemplarzBiblioteczny = x.egz_biblio;
                    ret_6.egzemplarzBibliotecznySpecified = true;
                    ret_6.gabaryt = (x.gabaryt_A == "Gabaryt A") ? gabarytType.A : gabarytType.B;
                    ret_6.guid = x.guide;
                    ret_6.iloscPotwierdzenOdbioru = x.PotwierdzenieOdbioru;
                    ret_6.kategoria = (x.priorytet) ? kategoriaType.PRIORYTET : kategoriaType.EKONOMICZNA;
                    ret_6.masa = (x.masa.HasValue) ? x.masa.Value : 0;
                    ret_6.masaSpecified = x.masa.HasValue;
                    ret_6.opis = x.opis;
                    return ret_6;
                // This is the only branch that contacts the service. It logs in with the
                // shipment's own credentials and downloads the list of issuing offices, so that
                // the office sent is the service's own record and not a local copy.
                // x.Identyfikacja and x.urzad must both be non-null here, or the login line or the
                // lookup throws.
                case "ePrzesylka":

                    API_EN api = new API_EN(null);
                    api.Login(x.Identyfikacja.Login, x.Identyfikacja.Haslo);

                    ePrzesylkaType ret_7 = new ePrzesylkaType();
                    ret_7.adres = x.Odbiorca.ToApiAdres();
                    ret_7.guid = x.guide;
                    ret_7.masa = (x.masa.HasValue) ? x.masa.Value : 0;
                    ret_7.masaSpecified = x.masa.HasValue;
                    ret_7.opis = x.opis;
                    ret_7.ostroznie = x.ostroznie;
                    ret_7.ostroznieSpecified = x.ostroznie;
                    ret_7.pobranie = x.pobranie.ToApiPobranie();
                    ret_7.wartosc = (x.wartosc.HasValue) ? x.wartosc.Value : 0;
                    ret_7.wartoscSpecified = x.wartosc.HasValue;
                    ret_7.eKontaktAdresata = x.e_Adresat;
                    ret_7.eKontaktNadawcy = x.e_Nadawca;
                    // Any value other than "SMS", including null, selects EMAIL for the recipient,
                    // and the Specified flag is always true, so the recipient's method is always
                    // sent.
                    ret_7.eSposobPowiadomieniaAdresata = (x.e_sp_Adresat == "SMS") ? eSposobPowiadomieniaType.SMS : eSposobPowiadomieniaType.EMAIL;
                    ret_7.eSposobPowiadomieniaAdresataSpecified = true;
                    // The sender's method uses the same SMS-or-EMAIL fallback, but it is flagged
                    // as specified only for the exact strings "SMS" or "EMAIL". For example, a
                    // null e_sp_Nadawca yields EMAIL with the flag false, so the element is
                    // omitted.
                    ret_7.eSposobPowiadomieniaNadawcy = (x.e_sp_Nadawca == "SMS") ? eSposobPowiadomieniaType.SMS : eSposobPowiadomieniaType.EMAIL;
                    ret_7.eSposobPowiadomieniaNadawcySpecified = (x.e_sp_Nadawca == "SMS" || x.e_sp_Nadawca == "EMAIL");
                    // SingleOrDefault returns null when no office in the downloaded list has the
                    // stored id, and throws InvalidOperationException if more than one matches.
                    ret_7.urzadWydaniaEPrzesylki = api.WydanieEPrzesylek().SingleOrDefault(z => z.id == x.urzad.id);
                    
                    return ret_7;
                // Business shipment. Insurance is converted only when present, and the issuing
                // office is placed as the single element of Items.
                case "przesylkaBiznesowa":
                    przesylkaBiznesowaType ret = new przesylkaBiznesowaType();
                    ret.adres = x.Odbiorca.ToApiAdres();
                    ret.guid = x.guide;
                    ret.masa = (x.masa.HasValue) ? x.masa.Value : 0;
                    ret.masaSpecified = x.masa.HasValue;
                    ret.opis = x.opis;
                    ret.ostroznie = x.ostroznie;
                    ret.ostroznieSpecified = x.ostroznie;
                    ret.pobranie = x.pobranie.ToApiPobranie();
                    ret.wartosc = (x.wartosc.HasValue) ? x.wartosc.Value : 0;
                    ret.wartoscSpecified = x.wartosc.HasValue;
                    ret.ubezpieczenie = x.ubezpieczenie.ToApiUbezpieczenie();
                    // The office passes through ToPlacowkaPocztowa and then ToApiSlownikUrzedow,
                    // so lokalizacjaGeograficzna ends up unset. If x.urzad is null, both steps
                    // return null and Items becomes a one-element array holding null.
                    ret.Items = new urzadWydaniaEPrzesylkiType[] { x.urzad.ToPlacowkaPocztowa().ToApiSlownikUrzedow() };
                    return ret;
                // The return instructions are built first and embedded in the foreign parcel
                // below.
                case "paczkaZagraniczna":
                    zwrotType zwrot = new zwrotType();
                    // The chained assignment sets both traktowacJakPorzucona and its Specified
                    // flag to zwrot_porzucona, so the element is sent only when it is true.
                    zwrot.traktowacJakPorzucona = zwrot.traktowacJakPorzuconaSpecified = x.zwrot_porzucona;
                    zwrot.zwrotPoLiczbieDniSpecified = (x.zwrot_liczba_dni > 0);
                    zwrot.zwrotPoLiczbieDni = x.zwrot_liczba_dni;
                    // The return method is needed when a day count is given or an immediate return
                    // is requested. Only the exact text "LOTNICZA" selects air mail, and anything
                    // else becomes sea. Example: 30 days, natychmiast false, sposob "LOTNICZA"
                    // gives zwrotPoLiczbieDni 30 and LOTNICZA, both specified. With 0 days and
                    // natychmiast false, neither is sent.
                    zwrot.sposobZwrotuSpecified = x.zwrot_liczba_dni>0 || x.zwrot_natychmiast;
                    if(zwrot.sposobZwrotuSpecified)
                        zwrot.sposobZwrotu = (x.zwrot_sposob=="LOTNICZA") ? sposobZwrotuType.LOTNICZA : sposobZwrotuType.DROGA_MORSKA;



                    

                    // Category is always flagged as specified here, unlike the domestic parcels,
                    // where no kategoriaSpecified is set.
                    return new paczkaZagranicznaType
                    {
                        adres = x.Odbiorca.ToApiAdres(),
                        kategoria = (x.priorytet) ? kategoriaType.PRIORYTET : kategoriaType.EKONOMICZNA,
                        kategoriaSpecified = true,
                        zwrot = zwrot,
                        guid = x.guide,
                        masa = (x.masa.HasValue) ? x.masa.Value : 0,
                        masaSpecified = x.masa.HasValue,
                        opis = x.opis,
                        wartosc = (x.wartosc.HasValue) ? x.wartosc.Value : 0,
                        wartoscSpecified = x.wartosc.HasValue,
                    };
                // Foreign registered letter: the confirmation count is flagged as specified only
                // when it is above 0, so a count of 0 is left out of the request.
                case "przesylkaPoleconaZagraniczna":
                    return new przesylkaPoleconaZagranicznaType()
                    {
                        guid = x.guide,
                        masa = (x.masa.HasValue) ? x.masa.Value : 0,
                        masaSpecified = x.masa.HasValue,
                        opis = x.opis,
                        adres = x.Odbiorca.ToApiAdres(),
                        iloscPotwierdzenOdbioru = x.PotwierdzenieOdbioru,
                        iloscPotwierdzenOdbioruSpecified = x.PotwierdzenieOdbioru > 0,
                        
                    };
                // Parcel service shipment. Its string fields are turned into enum values by name
                // with Enum.Parse, which is case-sensitive and throws ArgumentException for an
                // unknown name and ArgumentNullException for null. Such a failure propagates out
                // of ToApiPaczka, because this method catches nothing.
                case "uslugaPaczkowa":

                    return new uslugaPaczkowaType
                    {
                        adres = x.Odbiorca.ToApiAdres(),
                        doreczenie = x.do_rak_wlasnuch ? new doreczenieUslugaPocztowaType
                        {
                            doRakWlasnych = x.do_rak_wlasnuch,
                            doRakWlasnychSpecified = x.do_rak_wlasnuch
                        } : null,
                        guid = x.guide,
                        masa = (x.masa.HasValue) ? x.masa.Value : 0,
                        masaSpecified = x.masa.HasValue,
                        opakowanie = (string.IsNullOrEmpty(x.opakowanie)) ? opakowaniePocztowaType.GABARYT_G1 
                                                    : (opakowaniePocztowaType)Enum.Parse(typeof(opakowaniePocztowaType), x.opakowanie),
                        opakowanieSpecified = !string.IsNullOrEmpty(x.opakowanie),
                        opis = x.opis,
                        ostroznie = x.ostroznie,
                        ostroznieSpecified = x.ostroznie,
                        pobranie = x.pobranie.ToApiPobranie(),
                        ponadgabaryt = x.niestandardowa,
                        ponadgabarytSpecified = x.niestandardowa,
                        potwierdzenieDoreczenia = (!string.IsNullOrEmpty(x.PotwierdzenieDoreczenia))?new potwierdzenieDoreczeniaType
                        {
                            sposob = (sposobDoreczeniaPotwierdzeniaType)Enum.Parse(typeof(sposobDoreczeniaPotwierdzeniaType), x.PotwierdzenieDoreczeniaSposob),
                            kontakt = x.PotwierdzenieDoreczenia,
                            sposobSpecified = true
                        } : null,
                        potwierdzenieOdbioru = (x.PotwierdzenieOdbioru > 0) ? new potwierdzenieOdbioruPaczkowaType
                        {
                            sposob = (sposobPrzekazaniaPotwierdzeniaOdbioruPocztowaType)Enum.Parse(typeof(sposobPrzekazaniaPotwierdzeniaOdbioruPocztowaType), x.PotwierdzenieOdbioruSposob),
                            ilosc = x.PotwierdzenieOdbioru,
                            iloscSpecified = true,
                            sposobSpecified = true
                        } : null,
                        sprawdzenieZawartosciPrzesylkiPrzezOdbiorce = x.sprawdzenie_paczki,
                        sprawdzenieZawartosciPrzesylkiPrzezOdbiorceSpecified = x.sprawdzenie_paczki,
                        ubezpieczenie = x.ubezpieczenie.ToApiUbezpieczenie(),
                        uiszczaOplate = (x.uiszcz_oplate_adresat) ? uiszczaOplateType.ADRESAT : uiszczaOplateType.NADAWCA,
                        uiszczaOplateSpecified = true,
                        wartosc = (x.wartosc.HasValue) ? x.wartosc.Value : 0,
                        wartoscSpecified = x.wartosc.HasValue,
                        zwrotDokumentow = (string.IsNullOrEmpty(x.dokumenty_zwrot)) ? zwrotDokumentowPaczkowaType.PACZKA_24 
                                            : (zwrotDokumentowPaczkowaType)Enum.Parse(typeof(zwrotDokumentowPaczkowaType), x.dokumenty_zwrot),
                        zwrotDokumentowSpecified = !string.IsNullOrEmpty(x.dokumenty_zwrot),
                        numerPrzesylkiKlienta = x.numer_wewnetrzny,
                        termin = (terminPaczkowaType)Enum.Parse(typeof(terminPaczkowaType), x.serwis),
                        terminSpecified = true
                    };
                default:
                    return null;
            }
        }

        #endregion

        /// <summary>
        /// A null insurance returns null, so the insurance element is simply omitted. Only the
        /// exact text "STANDARD" maps to STANDARD, and every other rodzaj, including null, becomes
        /// ZWIEKSZONA.
        /// </summary>
        private static ubezpieczenieType ToApiUbezpieczenie(this _Ubezpieczenie x)
        {
            if (x == null) return null;
            return new ubezpieczenieType
            {
                kwota = x.kwota,
                rodzaj = (x.rodzaj == "STANDARD") ? rodzajUbezpieczeniaType.STANDARD : rodzajUbezpieczeniaType.ZWIEKSZONA
            };
        }

        /// <summary>
        /// Maps the grid's size enum onto the business size enum one to one. Any value not listed
        /// falls back to XXL.
        /// </summary>
        private static gabarytBiznesowaType ToApiGabaryt(this enumGabaryt x)
        {
            switch (x)
            {
                case enumGabaryt.XS:
                    return gabarytBiznesowaType.XS;
                case enumGabaryt.S:
                    return gabarytBiznesowaType.S;
                case enumGabaryt.M:
                    return gabarytBiznesowaType.M;
                case enumGabaryt.L:
                    return gabarytBiznesowaType.L;
                case enumGabaryt.XL:
                    return gabarytBiznesowaType.XL;
                case enumGabaryt.XXL:
                    return gabarytBiznesowaType.XXL;
                default:
                    return gabarytBiznesowaType.XXL;
            }
        }

        /// <summary>
        /// BRAK and any unlisted value map to PRZEKAZ, so this method never signals that there is
        /// no collection. Callers must check for BRAK themselves, as ToApiSubPaczka does.
        /// </summary>
        private static sposobPobraniaType ToApiPobranieTyp(this enumPrzekaz x)
        {
            switch (x) {
                  case enumPrzekaz.BRAK:
                    return sposobPobraniaType.PRZEKAZ;
                  case enumPrzekaz.PRZEKAZ:
                    return sposobPobraniaType.PRZEKAZ;
                  case enumPrzekaz.RACHUNEK:
                    return sposobPobraniaType.RACHUNEK_BANKOWY;
                default:
                    return sposobPobraniaType.PRZEKAZ;
            }
        }

        /// <summary>
        /// Converts one grid row of a business shipment into a sub-shipment. Size and mass are
        /// always flagged as specified, so a mass of 0 is sent as 0.
        /// </summary>
        public static subPrzesylkaBiznesowaType ToApiSubPaczka(this _SubPaczkaGrid x)
        {
            return new subPrzesylkaBiznesowaType
            {
                gabaryt = x.gabaryt.ToApiGabaryt(),
                gabarytSpecified = true,
                guid = x.guide,
                masa = x.masa,
                masaSpecified = true,
                numerNadania = x.numer_nadania,
                ostroznie = x.ostroznie,
                ostroznieSpecified = x.ostroznie ,
                pobranie = (x.pob_przekaz != enumPrzekaz.BRAK) ? new pobranieType
                {
                    kwotaPobrania = x.pob_kwota,
                    kwotaPobraniaSpecified = true,
                    nrb = x.pob_nrb,
                    sposobPobrania = x.pob_przekaz.ToApiPobranieTyp(),
                    sposobPobraniaSpecified = true,
                    sprawdzenieZawartosciPrzesylkiPrzezOdbiorce = x.pob_sprawdzenie_pzczki,
                    sprawdzenieZawartosciPrzesylkiPrzezOdbiorceSpecified = x.pob_sprawdzenie_pzczki,
                    tytulem = x.pob_tytul
                } : null,
                ubezpieczenie = (!string.IsNullOrEmpty(x.ub_rodzaj)) ? new ubezpieczenieType
                {
                    kwota = x.ub_kwota,
                    rodzaj = (x.ub_rodzaj == "STANDARD") ? rodzajUbezpieczeniaType.STANDARD : rodzajUbezpieczeniaType.ZWIEKSZONA
                } : null,
                wartosc = x.wartosc,
                wartoscSpecified = x.wartosc >0
             } ;

        }


        /// <summary>
        /// Rounds down to the start of the interval by removing the remainder of the tick count.
        /// Example: 10:37:45 with a 15-minute interval leaves a remainder of 7:45, giving 10:30:00.
        /// A zero interval makes the modulo throw DivideByZeroException.
        /// </summary>
        public static DateTime Floor(this DateTime dateTime, TimeSpan interval)
        {
            return dateTime.AddTicks(-(dateTime.Ticks % interval.Ticks));
        }

        /// <summary>
        /// Returns the fallback when the string is null or empty. A string of only spaces is not
        /// empty and is returned unchanged.
        /// </summary>
        public static string isNullOrEmpty(this string x, string ret)
        {
            if (string.IsNullOrEmpty(x))
                return ret;
            else
                return x;
        }

        /// <summary>
        /// A null x makes the first property read throw NullReferenceException. The catch turns
        /// that into a null result, so a missing collection becomes an omitted element.
        /// kwotaPobraniaSpecified is true only for a positive amount. przekaz true selects a postal
        /// transfer, and false selects a bank account.
        /// </summary>
        public static pobranieType ToApiPobranie(this _Pobranie x)
        {
            try
            {
                return new pobranieType()
                {
                    kwotaPobrania = x.kwota,
                    kwotaPobraniaSpecified = x.kwota>0,
                    nrb = x.nrb,
                    sposobPobrania = (x.przekaz) ? sposobPobraniaType.PRZEKAZ : sposobPobraniaType.RACHUNEK_BANKOWY,
                    sposobPobraniaSpecified = true,
                    sprawdzenieZawartosciPrzesylkiPrzezOdbiorceSpecified = true,
                    tytulem = x.tytul,
                };
            }
            catch (NullReferenceException)
            {
                return null;
            }
        }

        /// <summary>
        /// Copies the address fields under the service's names. There is no null check, so a
        /// shipment with a null Odbiorca throws in every ToApiPaczka branch that sends an address.
        /// </summary>
        public static adresType ToApiAdres(this _DaneAdresowe x)
        {
            return new adresType()
            {
                email = x.email,
                kodPocztowy = x.kod_pocztowy,
                kraj = x.kraj,
                miejscowosc = x.miejscowosc,
                mobile = x.tel_komorkowy,
                nazwa = x.nazwa,
                nip = x.nip,
                numerDomu = x.nr_domu,
                numerLokalu = x.nr_lokalu,
                osobaKontaktowa = x.osoba_kontaktowa,
                telefon = x.telefon,
                ulica = x.ulica,
            };
        }
        /// <summary>
        /// Inverse of ToPrinterSettings: the printer name and the copy count as a serialized string
        /// array.
        /// </summary>
        public static string ToXML(this PrinterSettings x)
        {
            // The array order, name first and copy count second, is the order ToPrinterSettings
            // reads back by index. The count is written with short.ToString in the current
            // culture.
            System.IO.StringWriter writer = new System.IO.StringWriter();
            new System.Xml.Serialization.XmlSerializer(typeof(string[])).Serialize(writer, new string[] { x.PrinterName, x.Copies.ToString() });
            return writer.ToString();
        }

        /// <summary>
        /// Any failure returns null instead of throwing. That covers malformed XML, an array with
        /// fewer than two elements (index out of range), a count that is not a number, and a count
        /// outside the range of Int16.
        /// </summary>
        public static PrinterSettings ToPrinterSettings(this string x)
        {
            try
            {
                System.Xml.Serialization.XmlSerializer deserializerPrinterSettings = new System.Xml.Serialization.XmlSerializer(typeof(string[]));

                // The reader rejects any DTD and has no resolver, so the text can only be read as
                // a plain string array.
                System.Xml.XmlReader readerPrinterSettings = System.Xml.XmlReader.Create(new System.IO.StringReader(x),
                    new System.Xml.XmlReaderSettings { DtdProcessing = System.Xml.DtdProcessing.Prohibit, XmlResolver = null });

                string [] settings = (string[])deserializerPrinterSettings.Deserialize(readerPrinterSettings);

                var ret = new PrinterSettings();
                ret.PrinterName = settings[0];
                // Convert.ToInt16 parses the text with the current culture, matching how ToXML
                // wrote it. For example, "2" gives 2 copies.
                ret.Copies = Convert.ToInt16(settings[1]);

                return ret;
            }
            catch
            {
                return null;
            }
        }
    }
}
