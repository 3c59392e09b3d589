// Postal web service stand-in: SOAP 1.1 over HTTP on 127.0.0.1, answering the operations that the
// i_KurierPP client (i_KurierPP.WebServiceEN.UslugaEN) calls: hello, getUrzedyWydaniaEPrzesylek, getProfil,
// setProfil, addShipment, getEtykieta. Every call needs HTTP Basic credentials of an account given on
// the command line. Offices come from an XML data file (<urzedy><urzad><id>..</id>..</urzad></urzedy>);
// an account has no profile until one is set, then the one set; shipments are checked, stored and
// numbered, and a shipment's label is a PDF made from it.
// Usage: WebServiceEN PORT OFFICES.xml LOGIN:PASSWORD [LOGIN:PASSWORD ...]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

static class Program
{
    static readonly XNamespace Ns = "urn:i-kurierpp:en";
    static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
    static readonly Dictionary<string, string> konta = new Dictionary<string, string>();
    static readonly Dictionary<string, XElement> profile = new Dictionary<string, XElement>();
    static readonly Dictionary<string, XElement> przesylki = new Dictionary<string, XElement>();
    static XElement urzedy;

    static void Main(string[] args)
    {
        urzedy = XElement.Load(args[1]);
        foreach (var konto in args.Skip(2))
            konta[konto.Substring(0, konto.IndexOf(':'))] = konto.Substring(konto.IndexOf(':') + 1);
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
        listener.Start();
        Console.WriteLine("Postal web service stand-in on http://127.0.0.1:" + args[0] + "/en");
        while (true)
        {
            var ctx = listener.GetContext();
            try { lock (konta) Obsluz(ctx); }
            catch (Exception e) { Console.Error.WriteLine(e); ctx.Response.StatusCode = 500; ctx.Response.Close(); }
        }
    }

    /// <summary>The account whose Basic credentials the request carries, or null.</summary>
    static string Konto(HttpListenerRequest r)
    {
        string h = r.Headers["Authorization"];
        if (h == null || !h.StartsWith("Basic ")) return null;
        string[] lp = Encoding.UTF8.GetString(Convert.FromBase64String(h.Substring(6))).Split(new[] { ':' }, 2);
        return lp.Length == 2 && konta.TryGetValue(lp[0], out var haslo) && haslo == lp[1] ? lp[0] : null;
    }

    static void Obsluz(HttpListenerContext ctx)
    {
        string konto = Konto(ctx.Request);
        if (konto == null)
        {
            ctx.Response.StatusCode = 401;
            ctx.Response.AddHeader("WWW-Authenticate", "Basic realm=\"EN\"");
            ctx.Response.Close();
            return;
        }
        XElement zadanie = XDocument.Load(ctx.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
        Console.WriteLine(konto + ": " + zadanie.Name.LocalName);
        XElement odpowiedz = new XElement(Ns + (zadanie.Name.LocalName + "Response"));
        string blad = null;
        switch (zadanie.Name.LocalName)
        {
            case "hello":
                odpowiedz.Add(new XElement(Ns + "helloResult", "Hello " + (string)zadanie.Elements().FirstOrDefault()));
                break;
            case "getUrzedyWydaniaEPrzesylek":
                odpowiedz.Add(urzedy.Elements().Select(u => WNs(u, "urzad")));
                break;
            case "getProfil":
                odpowiedz.Add(profile.TryGetValue(konto, out var profil) ? WNs(profil, "getProfilResult") : null);
                break;
            case "setProfil":
                profile[konto] = zadanie.Elements().First();
                break;
            case "addShipment":
                odpowiedz.Add(zadanie.Elements().Select(Dodaj));
                break;
            case "getEtykieta":
                string guid = (string)zadanie.Elements().First();
                if (przesylki.TryGetValue(guid, out var p)) odpowiedz.Add(new XElement(Ns + "etykieta", Convert.ToBase64String(Etykieta(p))));
                else blad = "Nie ma przesyłki o guid " + guid;
                break;
            default:
                blad = "Nieznana operacja " + zadanie.Name.LocalName;
                break;
        }
        var koperta = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body",
            blad == null ? odpowiedz : new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", blad))));
        byte[] tresc = Encoding.UTF8.GetBytes(koperta.ToString(SaveOptions.DisableFormatting));
        ctx.Response.StatusCode = blad == null ? 200 : 500;
        ctx.Response.ContentType = "text/xml; charset=utf-8";
        ctx.Response.OutputStream.Write(tresc, 0, tresc.Length);
        ctx.Response.Close();
    }

    /// <summary>A copy of the element named anew, with all its elements in the service's namespace.</summary>
    static XElement WNs(XElement e, string nazwa = null)
    {
        return new XElement(Ns + (nazwa ?? e.Name.LocalName), e.Attributes().Where(a => !a.IsNamespaceDeclaration),
            e.HasElements ? (object)e.Elements().Select(x => WNs(x)) : e.Value);
    }

    static string Pole(XElement p, string sciezka)
    {
        foreach (var nazwa in sciezka.Split('/'))
            p = p?.Elements().FirstOrDefault(x => x.Name.LocalName == nazwa);
        return (string)p ?? "";
    }

    /// <summary>Checks and stores one shipment; gives its number or what is wrong with it.</summary>
    static XElement Dodaj(XElement p)
    {
        string guid = Pole(p, "guid");
        var bledy = new List<string>();
        if (guid == "") bledy.Add("Brak guid przesyłki");
        else if (przesylki.ContainsKey(guid)) bledy.Add("Przesyłka o guid " + guid + " już istnieje");
        string typ = (string)p.Attribute(Xsi + "type") ?? "";
        if (!typ.EndsWith("listZwyklyType") && (Pole(p, "adres/nazwa") == "" || Pole(p, "adres/miejscowosc") == ""))
            bledy.Add("Brak adresu odbiorcy");
        var wynik = new XElement(Ns + "wynik", new XElement(Ns + "guid", guid));
        if (bledy.Count > 0)
            wynik.Add(bledy.Select(b => new XElement(Ns + "blad", b)));
        else
        {
            string numer = "EN" + (przesylki.Count + 1).ToString("D10", CultureInfo.InvariantCulture);
            p.Elements().Where(x => x.Name.LocalName == "numerNadania").Remove();
            p.Add(new XElement(Ns + "numerNadania", numer));
            przesylki[guid] = p;
            wynik.Add(new XElement(Ns + "numerNadania", numer));
        }
        return wynik;
    }

    /// <summary>A one-page PDF label: number, recipient and address of the shipment.</summary>
    static byte[] Etykieta(XElement p)
    {
        string[] wiersze =
        {
            "Przesylka " + Pole(p, "numerNadania"),
            ((string)p.Attribute(Xsi + "type") ?? "").Split(':').Last(),
            Pole(p, "adres/nazwa"),
            (Pole(p, "adres/ulica") + " " + Pole(p, "adres/numerDomu") + (Pole(p, "adres/numerLokalu") == "" ? "" : "/" + Pole(p, "adres/numerLokalu"))).Trim(),
            (Pole(p, "adres/kodPocztowy") + " " + Pole(p, "adres/miejscowosc")).Trim(),
            Pole(p, "adres/kraj"),
        };
        var tekst = new StringBuilder("BT /F1 14 Tf 20 390 Td");
        foreach (var w in wiersze)
            tekst.Append(" (").Append(Ascii(w).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj 0 -20 Td");
        tekst.Append(" ET");
        string[] obiekty =
        {
            "<< /Type /Catalog /Pages 2 0 R >>",
            "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
            "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 283 425] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
            "<< /Length " + tekst.Length + " >>\nstream\n" + tekst + "\nendstream",
            "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
        };
        var pdf = new StringBuilder("%PDF-1.4\n");
        var pozycje = new List<int>();
        for (int i = 0; i < obiekty.Length; i++)
        {
            pozycje.Add(pdf.Length);
            pdf.Append(i + 1).Append(" 0 obj\n").Append(obiekty[i]).Append("\nendobj\n");
        }
        int xref = pdf.Length;
        pdf.Append("xref\n0 ").Append(obiekty.Length + 1).Append("\n0000000000 65535 f \n");
        foreach (int poz in pozycje) pdf.Append(poz.ToString("D10")).Append(" 00000 n \n");
        pdf.Append("trailer\n<< /Size ").Append(obiekty.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
        return Encoding.ASCII.GetBytes(pdf.ToString());
    }

    /// <summary>The text without diacritics, as the standard PDF font can show it.</summary>
    static string Ascii(string s)
    {
        var sb = new StringBuilder();
        foreach (char c in s.Replace('ł', 'l').Replace('Ł', 'L').Normalize(NormalizationForm.FormD))
            if (c < 128) sb.Append(c);
        return sb.ToString();
    }
}
