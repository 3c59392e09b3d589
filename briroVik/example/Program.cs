using System;
using System.Configuration;
using briroVik;

// BriroExample create NAME [connectionString]   - ScrReg.CreateBD
// BriroExample register SCRIPT [connectionString] - ScrReg.RegisterScript
// Without a connection string, the one named "Baza" in the settings is used.
static class Program
{
    static int Main(string[] args)
    {
        string conStr = args.Length > 2 ? args[2] : ConfigurationManager.ConnectionStrings["Baza"].ConnectionString;
        ScrRegResult wynik;
        using (var reg = new ScrReg(conStr))
        {
            wynik = args[0] == "create" ? ScrReg.CreateBD(conStr, args[1]) : reg.RegisterScript(args[1]);
            Console.WriteLine(wynik);
            if (wynik == ScrRegResult.Blad && reg.LastError != null)
                Console.WriteLine(reg.LastError.Message);
        }
        return wynik == ScrRegResult.Blad ? 1 : 0;
    }
}
