using System;

namespace i_KurierPP
{
    /// <summary>
    /// Login and password of the postal service account a shipment is sent with.
    /// </summary>
    [Serializable]
    public class _IdentyfikacjaPP
    {
        public string Login { get; set; }
        public string Haslo { get; set; }
    }

    /// <summary>
    /// Post office a shipment is collected from, as the service lists it.
    /// </summary>
    [Serializable]
    public class _Urzad
    {
        public int id { get; set; }
        public string prefixNazwy { get; set; }
        public string nazwa { get; set; }
        public string nazwaWydruk { get; set; }
        public string wojewodztwo { get; set; }
        public string powiat { get; set; }
        public string miejsce { get; set; }
        public string kodPocztowy { get; set; }
        public string miejscowosc { get; set; }
        public string ulica { get; set; }
        public string numerDomu { get; set; }
        public string numerLokalu { get; set; }
        public bool punktWydaniaEPrzesylki { get; set; }
        public bool punktWydaniaEPrzesylkiSpecified { get; set; }
        public bool powiadomienieSMS { get; set; }
        public bool powiadomienieSMSSpecified { get; set; }
        public bool punktWydaniaPrzesylkiBiznesowej { get; set; }
        public bool punktWydaniaPrzesylkiBiznesowejSpecified { get; set; }
        public bool punktWydaniaPrzesylkiBiznesowejPlus { get; set; }
        public bool punktWydaniaPrzesylkiBiznesowejPlusSpecified { get; set; }
    }

    /// <summary>
    /// Size of a business sub-parcel.
    /// </summary>
    public enum enumGabaryt { XS, S, M, L, XL, XXL }

    /// <summary>
    /// How cash on delivery is paid out: not at all, by postal order or to a bank account.
    /// </summary>
    public enum enumPrzekaz { BRAK, PRZEKAZ, RACHUNEK }
}
