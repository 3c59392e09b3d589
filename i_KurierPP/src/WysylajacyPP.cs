/*
 * Shows a sender profile for editing and saves it. The text boxes are filled from a profilType
 * that is either fetched with API_EN.getProfil in the parameterless constructor or passed in by
 * the caller. Zapisz copies every box back into that same object, sends it with API_EN.setProfil
 * and closes the form. _Profil is the state shared between loading and saving.
 */
using System;
using System.Windows.Forms;
using i_KurierPP.WebServiceEN;
using Telerik.WinControls;
namespace i_KurierPP
{
    public partial class WysylajacyPP : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Holds the profile shown in the form. It stays null until a constructor sets it, and the
        /// save handler creates a new one if it is still null.
        /// </summary>
        profilType _Profil = null;
        public WysylajacyPP()
        {
            InitializeComponent();
            API_EN api_EN = new API_EN(null);
            try
            {
                // If getProfil throws, the rethrow below lets the exception leave the constructor,
                // so no form is built.
                _Profil = api_EN.getProfil();
                // A null result leaves every box empty and sets the window title to "null". Saving
                // then sends a newly created profile.
                if (_Profil == null)
                    this.Text = "null";


                if (_Profil != null)
                    BindujKontrolki();
            }
            catch (Exception)
            {
                throw;
            }

        }

        private void BindujKontrolki()
        {
            radAdres.Text = _Profil.ulica;
            radEmail.Text = _Profil.email;
            radFax.Text = _Profil.fax;
            radKod.Text = _Profil.kodPocztowy;
            radKraj.Text = _Profil.kraj;
            radMiasto.Text = _Profil.miejscowosc;
            radNazwaFirmy.Text = _Profil.nazwa;
            radNip.Text = _Profil.nip;
            radNrDomu.Text = _Profil.numerDomu;
            radNrLokalu.Text = _Profil.numerLokalu;
            radProfil.Text = _Profil.nazwaSkrocona;
            radTelefon.Text = _Profil.telefon;
            radTelKom.Text = _Profil.mobile;
        }
        private void WysylającyPP_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Prof must not be null, because its fields are read directly. The box-to-field mapping
        /// matches BindujKontrolki.
        /// </summary>
        public WysylajacyPP(profilType Prof)
        {
            InitializeComponent();
            _Profil = Prof;
            radAdres.Text = Prof.ulica;
            radEmail.Text = Prof.email;
            radFax.Text = Prof.fax;
            radKod.Text = Prof.kodPocztowy;
            radKraj.Text = Prof.kraj;
            radMiasto.Text = Prof.miejscowosc;
            radNazwaFirmy.Text = Prof.nazwa;
            radNip.Text = Prof.nip;
            radNrDomu.Text = Prof.numerDomu;
            radNrLokalu.Text = Prof.numerLokalu;
            radProfil.Text = Prof.nazwaSkrocona;
            radTelefon.Text =  Prof.telefon;
            radTelKom.Text = Prof.mobile;
           
        }


        /// <summary>
        /// The edits are written into the existing object, so a caller that passed Prof sees them
        /// too.
        /// </summary>
        private void radZapisz_Click(object sender, EventArgs e)
        {
            if (_Profil == null)
                _Profil = new profilType();
            API_EN api_EN = new API_EN(null);
            _Profil.ulica = radAdres.Text;
            _Profil.email = radEmail.Text;
            _Profil.fax = radFax.Text;
            _Profil.kodPocztowy = radKod.Text;
            _Profil.kraj = radKraj.Text;
            _Profil.miejscowosc = radMiasto.Text;
            _Profil.nazwa = radNazwaFirmy.Text;
            _Profil.nip = radNip.Text;
            _Profil.numerDomu = radNrDomu.Text;
            _Profil.numerLokalu = radNrLokalu.Text;
            _Profil.nazwaSkrocona = radProfil.Text;
            _Profil.telefon = radTelefon.Text;
            _Profil.mobile = radTelKom.Text;
            api_EN.setProfil(_Profil);

            this.Close();
            

        }

    }
}
