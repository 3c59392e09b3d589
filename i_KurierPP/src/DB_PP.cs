using System.IO;
using System.Xml.Serialization;

namespace i_KurierPP
{
    public static class DB_PP
    {
        /// <summary>
        /// Zapisuje przesyłkę (jako XML) z jej etykietą w __PP_Przesylki pod jej guide.
        /// </summary>
        /// <param name="wyslana">Czy przesyłka została już wysłana do usługi.</param>
        public static void ZapiszPaczki(string sConStr, byte[] etykieta, _DaneWysylkiPP paczka, bool wyslana)
        {
            StringWriter xml = new StringWriter();
            new XmlSerializer(typeof(_DaneWysylkiPP)).Serialize(xml, paczka);
            using (DataClasses1DataContext db = new DataClasses1DataContext(sConStr))
            {
                db.__PP_Przesylkis.InsertOnSubmit(new __PP_Przesylki
                {
                    GUID = paczka.guide,
                    Przesylka = xml.ToString(),
                    Etykieta = etykieta,
                    Wyslana = wyslana
                });
                db.SubmitChanges();
            }
        }
    }
}
