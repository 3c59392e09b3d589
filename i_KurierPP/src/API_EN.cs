using System;
using System.Linq;
using System.Net;
using System.Web.Services.Protocols;
using i_KurierPP.WebServiceEN;
using Telerik.WinControls;

namespace i_KurierPP
{
    /// <summary>
    /// Client of the postal web service. Login checks the account with the service; the credentials of
    /// the last successful login are kept for the process, so an API_EN made later works with them.
    /// What the service reports as wrong lands in Errors, and the call then throws.
    /// </summary>
    public class API_EN
    {
        private static NetworkCredential zalogowany;
        private readonly UslugaEN usluga;
        private string[] errors = new string[0];

        public API_EN() : this(null)
        {
        }

        /// <param name="adres">Adres usługi; null to ten z ustawień.</param>
        public API_EN(string adres)
        {
            usluga = new UslugaEN(adres) { Credentials = zalogowany, PreAuthenticate = true };
        }

        public string[] Errors
        {
            get { return errors; }
        }

        /// <summary>False when the service refuses the login or password.</summary>
        public bool Login(string login, string haslo)
        {
            var dane = new NetworkCredential(login, haslo);
            usluga.Credentials = dane;
            try
            {
                usluga.hello(login);
            }
            catch (WebException ex) when ((ex.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.Unauthorized)
            {
                return false;
            }
            zalogowany = dane;
            return true;
        }

        private T Wywolaj<T>(Func<T> wywolanie)
        {
            try
            {
                return wywolanie();
            }
            catch (SoapException ex)
            {
                errors = new[] { ex.Message };
                throw;
            }
        }

        public urzadWydaniaEPrzesylkiType[] WydanieEPrzesylek()
        {
            return Wywolaj(() => usluga.getUrzedyWydaniaEPrzesylek() ?? new urzadWydaniaEPrzesylkiType[0]);
        }

        public profilType getProfil()
        {
            return Wywolaj(() => usluga.getProfil());
        }

        public void setProfil(profilType profil)
        {
            Wywolaj(() => { usluga.setProfil(profil); return true; });
        }

        /// <summary>
        /// Sends the shipment; the number the service gives it is written into nr_nadania.
        /// </summary>
        public bool WyslijER(_DaneWysylkiPP paczka)
        {
            wynikPrzesylkiType wynik = Wywolaj(() => usluga.addShipment(new[] { paczka.ToApiPaczka() })).Single();
            if (wynik.bledy != null && wynik.bledy.Length > 0)
            {
                errors = wynik.bledy;
                throw new InvalidOperationException(string.Join(Environment.NewLine, errors));
            }
            paczka.nr_nadania = wynik.numerNadania;
            return true;
        }

        /// <summary>The label of a sent shipment, as a PDF.</summary>
        public byte[] getEtykietaER(string guid)
        {
            return Wywolaj(() => usluga.getEtykieta(guid));
        }

        public void ShowErrors()
        {
            RadMessageBox.Show(string.Join(Environment.NewLine, errors), "Błędy usługi", System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Error);
        }
    }
}
