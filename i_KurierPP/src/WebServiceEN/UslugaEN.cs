/*
 * Each public method passes its operation name and arguments to Invoke and casts element 0 of the
 * returned array to its result type. The SoapDocumentMethod attributes set the SOAP action to Ns
 * plus the method name. With the wrapped style, arguments are sent as child elements of an element
 * named after the operation in namespace Ns. A fault from the service surfaces as an exception
 * from Invoke.
 */
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace i_KurierPP.WebServiceEN
{
    /// <summary>
    /// SOAP client of the postal web service (document/literal); its address comes from the settings
    /// unless the caller gives another. The service checks the HTTP Basic credentials of each call.
    /// </summary>
    [WebServiceBinding(Name = "UslugaEN", Namespace = Ns)]
    public class UslugaEN : SoapHttpClientProtocol
    {
        public const string Ns = "urn:i-kurierpp:en";

        public UslugaEN(string adres)
        {
            // Only null falls back to the AdresUslugiEN setting; an empty string is kept as the
            // address.
            Url = adres ?? Properties.Settings.Default.AdresUslugiEN;
        }

        [SoapDocumentMethod(Ns + "/hello", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string hello(string tekst) { return (string)Invoke("hello", new object[] { tekst })[0]; }

        /// <summary>
        /// The XmlElement on the return value reads the answer as repeated urzad elements.
        /// </summary>
        [SoapDocumentMethod(Ns + "/getUrzedyWydaniaEPrzesylek", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("urzad")]
        public urzadWydaniaEPrzesylkiType[] getUrzedyWydaniaEPrzesylek() { return (urzadWydaniaEPrzesylkiType[])Invoke("getUrzedyWydaniaEPrzesylek", new object[0])[0]; }

        [SoapDocumentMethod(Ns + "/getProfil", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public profilType getProfil() { return (profilType)Invoke("getProfil", new object[0])[0]; }

        [SoapDocumentMethod(Ns + "/setProfil", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void setProfil(profilType profil) { Invoke("setProfil", new object[] { profil }); }

        /// <summary>
        /// Shipments go out as repeated przesylka elements, each marked with its concrete type, and
        /// the answers come back as repeated wynik elements.
        /// </summary>
        [SoapDocumentMethod(Ns + "/addShipment", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("wynik")]
        public wynikPrzesylkiType[] addShipment([XmlElement("przesylka")] przesylkaType[] przesylki) { return (wynikPrzesylkiType[])Invoke("addShipment", new object[] { przesylki })[0]; }

        /// <summary>
        /// base64Binary makes the text of the etykieta element decode directly into bytes.
        /// </summary>
        [SoapDocumentMethod(Ns + "/getEtykieta", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("etykieta", DataType = "base64Binary")]
        public byte[] getEtykieta(string guid) { return (byte[])Invoke("getEtykieta", new object[] { guid })[0]; }
    }
}
