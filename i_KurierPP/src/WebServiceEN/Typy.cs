/*
 * XmlSerializer writes each public field as an element in declaration order, base-class fields
 * before those of a derived class. It writes enum values as the member name, so
 * kategoriaType.PRIORYTET goes out as PRIORYTET. Shipments share the abstract root przesylkaType.
 * Registered kinds add an address and a posting number through przesylkaRejestrowanaType, while
 * listZwyklyType and subPrzesylkaBiznesowaType sit directly on the root. Fields with no Specified
 * flag are always written, value types with their defaults, and reference fields left null are
 * left out.
 */
using System.Xml.Serialization;

namespace i_KurierPP.WebServiceEN
{
    // Request and response types of the postal web service, serialized by XmlSerializer as the
    // service's SOAP messages. An xSpecified flag says whether x is sent.

    public enum gabarytType { A, B }
    /// <summary>
    /// Only subPrzesylkaBiznesowaType uses these sizes; the other shipments take the two-value
    /// gabarytType.
    /// </summary>
    public enum gabarytBiznesowaType { XS, S, M, L, XL, XXL }
    public enum kategoriaType { EKONOMICZNA, PRIORYTET }
    public enum sposobZwrotuType { LOTNICZA, DROGA_MORSKA }
    public enum opakowaniePocztowaType { GABARYT_G1, GABARYT_G2, GABARYT_G3, GABARYT_G4, GABARYT_G5 }
    public enum sposobDoreczeniaPotwierdzeniaType { SMS, EMAIL }
    public enum sposobPrzekazaniaPotwierdzeniaOdbioruPocztowaType { LIST_ZWYKLY, LIST_POLECONY }
    public enum uiszczaOplateType { NADAWCA, ADRESAT }
    public enum zwrotDokumentowPaczkowaType { PACZKA_24, PACZKA_48, LIST_POLECONY }
    /// <summary>
    /// PACZKA_24 and PACZKA_48 also appear in zwrotDokumentowPaczkowaType, but the two are separate
    /// types, so each field accepts only its own enum.
    /// </summary>
    public enum terminPaczkowaType { PACZKA_24, PACZKA_48, PACZKA_EKSTRA_24 }
    public enum rodzajUbezpieczeniaType { STANDARD, ZWIEKSZONA }
    public enum sposobPobraniaType { PRZEKAZ, RACHUNEK_BANKOWY }
    public enum eSposobPowiadomieniaType { SMS, EMAIL }

    /// <summary>
    /// Every field is a string, so any field left null is simply omitted from the message.
    /// </summary>
    public class adresType
    {
        public string nazwa, osobaKontaktowa, ulica, numerDomu, numerLokalu, miejscowosc, kodPocztowy, kraj, telefon, email, mobile, nip;
    }

    /// <summary>
    /// The profile writes all the address fields first, then adds nazwaSkrocona and fax.
    /// </summary>
    public class profilType : adresType
    {
        public string nazwaSkrocona, fax;
    }

    public class pobranieType
    {
        /// <summary>
        /// The Specified flags gate the value-type fields: with kwotaPobrania = 100 and
        /// kwotaPobraniaSpecified false, no amount element is written. nrb and tytulem have no flag
        /// and are omitted only when null.
        /// </summary>
        public sposobPobraniaType sposobPobrania; [XmlIgnore] public bool sposobPobraniaSpecified;
        public int kwotaPobrania; [XmlIgnore] public bool kwotaPobraniaSpecified;
        public string nrb, tytulem;
        public bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorce; [XmlIgnore] public bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorceSpecified;
    }

    /// <summary>
    /// Neither field has a Specified flag, so a non-null ubezpieczenieType always sends both,
    /// rodzaj as STANDARD and kwota as 0 unless they are set.
    /// </summary>
    public class ubezpieczenieType
    {
        public rodzajUbezpieczeniaType rodzaj;
        public decimal kwota;
    }

    public class zwrotType
    {
        public bool traktowacJakPorzucona; [XmlIgnore] public bool traktowacJakPorzuconaSpecified;
        public int zwrotPoLiczbieDni; [XmlIgnore] public bool zwrotPoLiczbieDniSpecified;
        public sposobZwrotuType sposobZwrotu; [XmlIgnore] public bool sposobZwrotuSpecified;
    }

    public class doreczenieUslugaPocztowaType
    {
        public bool doRakWlasnych; [XmlIgnore] public bool doRakWlasnychSpecified;
    }

    public class potwierdzenieDoreczeniaType
    {
        public sposobDoreczeniaPotwierdzeniaType sposob; [XmlIgnore] public bool sposobSpecified;
        public string kontakt;
    }

    public class potwierdzenieOdbioruPaczkowaType
    {
        public int ilosc; [XmlIgnore] public bool iloscSpecified;
        public sposobPrzekazaniaPotwierdzeniaOdbioruPocztowaType sposob; [XmlIgnore] public bool sposobSpecified;
    }

    public class placowkaPocztowaType
    {
        /// <summary>
        /// id has no Specified flag and is always present, as 0 when unset.
        /// </summary>
        public int id;
        public string prefixNazwy, nazwa, nazwaWydruk, wojewodztwo, powiat, miejsce, kodPocztowy, miejscowosc, ulica, numerDomu, numerLokalu, lokalizacjaGeograficzna;
        public bool punktWydaniaEPrzesylki; [XmlIgnore] public bool punktWydaniaEPrzesylkiSpecified;
        public bool powiadomienieSMS; [XmlIgnore] public bool powiadomienieSMSSpecified;
        public bool punktWydaniaPrzesylkiBiznesowej; [XmlIgnore] public bool punktWydaniaPrzesylkiBiznesowejSpecified;
        public bool punktWydaniaPrzesylkiBiznesowejPlus; [XmlIgnore] public bool punktWydaniaPrzesylkiBiznesowejPlusSpecified;
    }

    /// <summary>
    /// Adds no fields; it gives the post-office type its own name where pick-up offices are
    /// returned or given in a shipment.
    /// </summary>
    public class urzadWydaniaEPrzesylkiType : placowkaPocztowaType
    {
    }

    /// <summary>
    /// The fields and arrays here are typed as the abstract przesylkaType, so XmlSerializer can
    /// handle only the subtypes listed in XmlInclude, and it writes an xsi:type attribute to name
    /// each one. An instance of a class left off this list makes serialization throw
    /// InvalidOperationException.
    /// </summary>
    [XmlInclude(typeof(paczkaPocztowaType)), XmlInclude(typeof(paczkaPocztowaPLUSType)), XmlInclude(typeof(przesylkaListowaZadeklarowanaWartoscType)),
     XmlInclude(typeof(przesylkaNaWarunkachSzczegolnychType)), XmlInclude(typeof(przesylkaPobraniowaType)), XmlInclude(typeof(listZwyklyType)),
     XmlInclude(typeof(przesylkaPoleconaKrajowaType)), XmlInclude(typeof(ePrzesylkaType)), XmlInclude(typeof(przesylkaBiznesowaType)),
     XmlInclude(typeof(subPrzesylkaBiznesowaType)), XmlInclude(typeof(paczkaZagranicznaType)), XmlInclude(typeof(przesylkaPoleconaZagranicznaType)),
     XmlInclude(typeof(uslugaPaczkowaType))]
    public abstract class przesylkaType
    {
        /// <summary>
        /// guid is common to every shipment kind, and wynikPrzesylkiType carries a guid as well.
        /// </summary>
        public string guid, opis;
    }

    public abstract class przesylkaRejestrowanaType : przesylkaType
    {
        public adresType adres;
        public string numerNadania;
    }

    public class paczkaPocztowaType : przesylkaRejestrowanaType
    {
        public gabarytType gabaryt;
        public kategoriaType kategoria;
        /// <summary>
        /// iloscPotwierdzenOdbioru has no Specified flag, so 0 is sent when it is not set.
        /// </summary>
        public int iloscPotwierdzenOdbioru;
        public int masa; [XmlIgnore] public bool masaSpecified;
        public int wartosc; [XmlIgnore] public bool wartoscSpecified;
        public bool zwrotDoslanie; [XmlIgnore] public bool zwrotDoslanieSpecified;
        public bool dlaOciemnialych, egzemplarzBiblioteczny;
    }

    /// <summary>
    /// Unlike in paczkaPocztowaType, masa and wartosc have no Specified flags here and are always
    /// sent.
    /// </summary>
    public class paczkaPocztowaPLUSType : przesylkaRejestrowanaType
    {
        public gabarytType gabaryt;
        public kategoriaType kategoria;
        public int iloscPotwierdzenOdbioru, masa, wartosc;
        public bool zwrotDoslanie; [XmlIgnore] public bool zwrotDoslanieSpecified;
    }

    public class przesylkaListowaZadeklarowanaWartoscType : przesylkaRejestrowanaType
    {
        public gabarytType gabaryt;
        public kategoriaType kategoria;
        public int iloscPotwierdzenOdbioru;
        public int masa; [XmlIgnore] public bool masaSpecified;
        public int wartosc; [XmlIgnore] public bool wartoscSpecified;
    }

    public class przesylkaNaWarunkachSzczegolnychType : przesylkaRejestrowanaType
    {
        public kategoriaType kategoria;
        public int iloscPotwierdzenOdbioru;
        public int masa; [XmlIgnore] public bool masaSpecified;
        public int wartosc; [XmlIgnore] public bool wartoscSpecified;
    }

    public class przesylkaPobraniowaType : przesylkaRejestrowanaType
    {
        public gabarytType gabaryt;
        public kategoriaType kategoria;
        public int iloscPotwierdzenOdbioru;
        public int wartosc; [XmlIgnore] public bool wartoscSpecified;
        public int masa; [XmlIgnore] public bool masaSpecified;
        /// <summary>
        /// ostroznie is always written, false by default, while pobranie is left out when null.
        /// </summary>
        public bool ostroznie;
        public pobranieType pobranie;
    }

    /// <summary>
    /// Derives straight from przesylkaType, so it has no adres or numerNadania, and here gabaryt
    /// and kategoria are optional through their flags.
    /// </summary>
    public class listZwyklyType : przesylkaType
    {
        public bool dlaOciemnialych, egzemplarzBiblioteczny;
        public gabarytType gabaryt; [XmlIgnore] public bool gabarytSpecified;
        public int ilosc; [XmlIgnore] public bool iloscSpecified;
        public kategoriaType kategoria; [XmlIgnore] public bool kategoriaSpecified;
        public int masa; [XmlIgnore] public bool masaSpecified;
    }

    public class przesylkaPoleconaKrajowaType : przesylkaRejestrowanaType
    {
        public bool dlaOciemnialych; [XmlIgnore] public bool dlaOciemnialychSpecified;
        public bool egzemplarzBiblioteczny; [XmlIgnore] public bool egzemplarzBibliotecznySpecified;
        public gabarytType gabaryt;
        public kategoriaType kategoria;
        public int iloscPotwierdzenOdbioru;
        public int masa; [XmlIgnore] public bool masaSpecified;
    }

    public class ePrzesylkaType : przesylkaRejestrowanaType
    {
        /// <summary>
        /// The pick-up office and pobranie are objects written only when non-null, and the notice
        /// methods for addressee and sender each need their own Specified flag.
        /// </summary>
        public urzadWydaniaEPrzesylkiType urzadWydaniaEPrzesylki;
        public pobranieType pobranie;
        public string eKontaktAdresata, eKontaktNadawcy;
        public eSposobPowiadomieniaType eSposobPowiadomieniaAdresata; [XmlIgnore] public bool eSposobPowiadomieniaAdresataSpecified;
        public eSposobPowiadomieniaType eSposobPowiadomieniaNadawcy; [XmlIgnore] public bool eSposobPowiadomieniaNadawcySpecified;
        public bool ostroznie; [XmlIgnore] public bool ostroznieSpecified;
        public int masa; [XmlIgnore] public bool masaSpecified;
        public int wartosc; [XmlIgnore] public bool wartoscSpecified;
    }

    public class przesylkaBiznesowaType : przesylkaRejestrowanaType
    {
        public pobranieType pobranie;
        /// <summary>
        /// XmlElement on the array writes each office as a repeated urzadWydaniaPrzesylki element
        /// directly inside the shipment, with no wrapping element; a null array writes none.
        /// </summary>
        [XmlElement("urzadWydaniaPrzesylki")] public urzadWydaniaEPrzesylkiType[] Items;
        public ubezpieczenieType ubezpieczenie;
        public bool ostroznie; [XmlIgnore] public bool ostroznieSpecified;
        public int masa; [XmlIgnore] public bool masaSpecified;
        public int wartosc; [XmlIgnore] public bool wartoscSpecified;
    }

    public class subPrzesylkaBiznesowaType : przesylkaType
    {
        /// <summary>
        /// This kind keeps its own numerNadania because it does not inherit the registered base.
        /// </summary>
        public string numerNadania;
        public pobranieType pobranie;
        public ubezpieczenieType ubezpieczenie;
        public gabarytBiznesowaType gabaryt; [XmlIgnore] public bool gabarytSpecified;
        public bool ostroznie; [XmlIgnore] public bool ostroznieSpecified;
        public int masa; [XmlIgnore] public bool masaSpecified;
        public int wartosc; [XmlIgnore] public bool wartoscSpecified;
    }

    public class paczkaZagranicznaType : przesylkaRejestrowanaType
    {
        /// <summary>
        /// zwrot is a nested object sent only when non-null, and each of its own fields has a
        /// Specified flag.
        /// </summary>
        public zwrotType zwrot;
        public kategoriaType kategoria; [XmlIgnore] public bool kategoriaSpecified;
        public int masa; [XmlIgnore] public bool masaSpecified;
        public int wartosc; [XmlIgnore] public bool wartoscSpecified;
    }

    public class przesylkaPoleconaZagranicznaType : przesylkaRejestrowanaType
    {
        /// <summary>
        /// Unlike in the domestic registered letter, iloscPotwierdzenOdbioru is optional here.
        /// </summary>
        public int iloscPotwierdzenOdbioru; [XmlIgnore] public bool iloscPotwierdzenOdbioruSpecified;
        public int masa; [XmlIgnore] public bool masaSpecified;
    }

    public class uslugaPaczkowaType : przesylkaRejestrowanaType
    {
        public pobranieType pobranie;
        public potwierdzenieDoreczeniaType potwierdzenieDoreczenia;
        public potwierdzenieOdbioruPaczkowaType potwierdzenieOdbioru;
        public doreczenieUslugaPocztowaType doreczenie;
        public ubezpieczenieType ubezpieczenie;
        public string numerPrzesylkiKlienta;
        /// <summary>
        /// Every enum and bool option of this kind has a Specified flag, so apart from the strings
        /// and nested objects nothing is sent unless its flag is set.
        /// </summary>
        public terminPaczkowaType termin; [XmlIgnore] public bool terminSpecified;
        public opakowaniePocztowaType opakowanie; [XmlIgnore] public bool opakowanieSpecified;
        public zwrotDokumentowPaczkowaType zwrotDokumentow; [XmlIgnore] public bool zwrotDokumentowSpecified;
        public uiszczaOplateType uiszczaOplate; [XmlIgnore] public bool uiszczaOplateSpecified;
        public bool ostroznie; [XmlIgnore] public bool ostroznieSpecified;
        public bool ponadgabaryt; [XmlIgnore] public bool ponadgabarytSpecified;
        public bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorce; [XmlIgnore] public bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorceSpecified;
        public int masa; [XmlIgnore] public bool masaSpecified;
        public int wartosc; [XmlIgnore] public bool wartoscSpecified;
    }

    /// <summary>The service's answer for one sent shipment: its number, or what it found wrong.</summary>
    public class wynikPrzesylkiType
    {
        public string guid, numerNadania;
        /// <summary>
        /// Each error arrives as a repeated blad element, and these are gathered into bledy.
        /// </summary>
        [XmlElement("blad")] public string[] bledy;
    }
}
