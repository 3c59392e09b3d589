using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using i_KurierPP;

// Opens what the library offers by name, as its host program would; the connection string and the
// service address come from the library's settings.
//   placowki ID_USERA       the post-office window for a program user
//   profil LOGIN HASLO      the sender profile, after logging in with that account
//   uslugi | uzytkownicy    the services or accounts control in a plain form
//   wyslij PLIK.xml         sends the shipment read from the file and says whether it went
static class Program
{
    [STAThread]
    static int Main(string[] args)
    {
        string conStr = i_KurierPP.Properties.Settings.Default.GT8ConnectionString;
        switch (args[0])
        {
            case "placowki":
                Application.Run(new PlacowkiPocztowe(conStr, int.Parse(args[1])));
                break;
            case "profil":
                if (!new API_EN(null).Login(args[1], args[2]))
                {
                    Console.WriteLine("Logowanie odrzucone");
                    return 1;
                }
                Application.Run(new WysylajacyPP());
                break;
            case "uslugi":
                var uslugi = new ctrUslugiPP { Dock = DockStyle.Fill, UstawConnectionString = conStr };
                uslugi.ZasilGrida();
                Application.Run(Okno("Usługi", uslugi));
                break;
            case "uzytkownicy":
                var konta = new ctrUzytkownicyPP { Dock = DockStyle.Fill, UstawConnectionString = conStr };
                konta.ZasilGrida();
                Application.Run(Okno("Użytkownicy", konta));
                break;
            case "wyslij":
                _DaneWysylkiPP paczka;
                using (var plik = File.OpenRead(args[1]))
                    paczka = (_DaneWysylkiPP)new XmlSerializer(typeof(_DaneWysylkiPP)).Deserialize(plik);
                bool wyslana = paczka.Wyslij(conStr);
                Console.WriteLine(wyslana ? "Wysłano " + paczka.nr_nadania : "Nie wysłano");
                return wyslana ? 0 : 1;
        }
        return 0;
    }

    static Form Okno(string tytul, Control kontrolka)
    {
        var okno = new Form { Text = tytul, Width = 600, Height = 300 };
        okno.Controls.Add(kontrolka);
        return okno;
    }
}
