// Plain stand-in of the ERP's SDK (a host program that cannot be had here): only the handle, the
// business-object interfaces and the entities that the project's files name. Its records are read
// from an XML data file that the caller names; none are built in.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using InsERT.Moria.ModelDanych;
using InsERT.Mox.ObiektyBiznesowe;

namespace InsERT.Mox.ObiektyBiznesowe
{
    public interface IDane<TEncja>
    {
        IQueryable<TEncja> Wszystkie();
    }

    public interface IObiektyBiznesowe<TEncja>
    {
        IDane<TEncja> Dane { get; }
    }

    public class ObiektyBiznesowe<TEncja> : IObiektyBiznesowe<TEncja>, IDane<TEncja>
    {
        private readonly List<TEncja> rekordy;
        public ObiektyBiznesowe(IEnumerable<TEncja> rekordy) { this.rekordy = rekordy.ToList(); }
        public IDane<TEncja> Dane { get { return this; } }
        public IQueryable<TEncja> Wszystkie() { return rekordy.AsQueryable(); }
    }
}

namespace InsERT.Moria.ModelDanych
{
    public class Magazyn { public int Id { get; set; } public string Symbol { get; set; } public string Nazwa { get; set; } }
    public class Flaga { public int Id { get; set; } public string Nazwa { get; set; } }
    public class KategoriaDokumentu { public int Id { get; set; } public string Nazwa { get; set; } }
    public class CechaAsortymentu { public int Id { get; set; } public string Nazwa { get; set; } }
    public class GrupaAsortymentu { public int Id { get; set; } public string Nazwa { get; set; } }
    public class Podmiot { public int Id { get; set; } public string NazwaSkrocona { get; set; } }
    public class DaneAsortymentuDlaPodmiotu { public int Rola { get; set; } public Podmiot Podmiot { get; set; } }
    public class Asortyment
    {
        public int Id { get; set; }
        public List<DaneAsortymentuDlaPodmiotu> DaneAsortymentuDlaPodmiotow { get; } = new List<DaneAsortymentuDlaPodmiotu>();
    }
}

namespace InsERT.Moria.ModelOrganizacyjny
{
    public interface IMagazyny : IObiektyBiznesowe<Magazyn> { }
    internal class Magazyny : ObiektyBiznesowe<Magazyn>, IMagazyny { public Magazyny(IEnumerable<Magazyn> r) : base(r) { } }
}

namespace InsERT.Moria.Flagi
{
    public interface IFlagi : IObiektyBiznesowe<Flaga> { }
    internal class Flagi : ObiektyBiznesowe<Flaga>, IFlagi { public Flagi(IEnumerable<Flaga> r) : base(r) { } }
}

namespace InsERT.Moria.Dokumenty.Logistyka
{
    public interface IKategorieDokumentow : IObiektyBiznesowe<KategoriaDokumentu> { }
    internal class KategorieDokumentow : ObiektyBiznesowe<KategoriaDokumentu>, IKategorieDokumentow { public KategorieDokumentow(IEnumerable<KategoriaDokumentu> r) : base(r) { } }
}

namespace InsERT.Moria.Asortymenty
{
    public interface IAsortymenty : IObiektyBiznesowe<Asortyment> { }
    public interface ICechyAsortymentu : IObiektyBiznesowe<CechaAsortymentu> { }
    public interface IGrupyAsortymentu : IObiektyBiznesowe<GrupaAsortymentu> { }
    internal class Asortymenty : ObiektyBiznesowe<Asortyment>, IAsortymenty { public Asortymenty(IEnumerable<Asortyment> r) : base(r) { } }
    internal class CechyAsortymentu : ObiektyBiznesowe<CechaAsortymentu>, ICechyAsortymentu { public CechyAsortymentu(IEnumerable<CechaAsortymentu> r) : base(r) { } }
    internal class GrupyAsortymentu : ObiektyBiznesowe<GrupaAsortymentu>, IGrupyAsortymentu { public GrupyAsortymentu(IEnumerable<GrupaAsortymentu> r) : base(r) { } }
}

namespace InsERT.Moria.Sfera
{
    /// <summary>
    /// Handle to the host's data. The data file holds elements Magazyn, Flaga, KategoriaDokumentu,
    /// CechaAsortymentu, GrupaAsortymentu and Podmiot with their attributes, and Asortyment elements
    /// whose Podmiot children (Id, Rola) refer to the Podmiot records by Id.
    /// </summary>
    public class Uchwyt
    {
        private readonly Dictionary<Type, object> obiekty = new Dictionary<Type, object>();

        public Uchwyt(string plikDanych)
        {
            XElement dane = XDocument.Load(plikDanych).Root;
            Func<string, IEnumerable<XElement>> el = nazwa => dane.Elements(nazwa);
            Func<XElement, string, string> s = (e, a) => (string)e.Attribute(a);
            Func<XElement, int> id = e => (int)e.Attribute("Id");
            var podmioty = el("Podmiot").Select(e => new Podmiot { Id = id(e), NazwaSkrocona = s(e, "NazwaSkrocona") }).ToDictionary(p => p.Id);
            obiekty[typeof(ModelOrganizacyjny.IMagazyny)] = new ModelOrganizacyjny.Magazyny(el("Magazyn").Select(e => new Magazyn { Id = id(e), Symbol = s(e, "Symbol"), Nazwa = s(e, "Nazwa") }));
            obiekty[typeof(Flagi.IFlagi)] = new Flagi.Flagi(el("Flaga").Select(e => new Flaga { Id = id(e), Nazwa = s(e, "Nazwa") }));
            obiekty[typeof(Dokumenty.Logistyka.IKategorieDokumentow)] = new Dokumenty.Logistyka.KategorieDokumentow(el("KategoriaDokumentu").Select(e => new KategoriaDokumentu { Id = id(e), Nazwa = s(e, "Nazwa") }));
            obiekty[typeof(Asortymenty.ICechyAsortymentu)] = new Asortymenty.CechyAsortymentu(el("CechaAsortymentu").Select(e => new CechaAsortymentu { Id = id(e), Nazwa = s(e, "Nazwa") }));
            obiekty[typeof(Asortymenty.IGrupyAsortymentu)] = new Asortymenty.GrupyAsortymentu(el("GrupaAsortymentu").Select(e => new GrupaAsortymentu { Id = id(e), Nazwa = s(e, "Nazwa") }));
            obiekty[typeof(Asortymenty.IAsortymenty)] = new Asortymenty.Asortymenty(el("Asortyment").Select(e =>
            {
                var a = new Asortyment { Id = id(e) };
                a.DaneAsortymentuDlaPodmiotow.AddRange(e.Elements("Podmiot").Select(p => new DaneAsortymentuDlaPodmiotu { Rola = (int)p.Attribute("Rola"), Podmiot = podmioty[id(p)] }));
                return a;
            }));
        }

        public T PodajObiektTypu<T>() where T : class
        {
            return (T)obiekty[typeof(T)];
        }
    }
}
