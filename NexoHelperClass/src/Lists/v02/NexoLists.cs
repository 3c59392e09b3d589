/*
 * Exposes warehouse lists from the Sfera object as key-value pairs, cached in static fields on the
 * first read. Each property loads all warehouses once with ToList and then wraps them in a lazy
 * Select. Later enumerations reuse the loaded list but rebuild the pairs each time. The cache is
 * never cleared, so warehouses added after the first read do not appear.
 */
using System.Collections.Generic;
using System.Linq;

using InsERT.Mox.ObiektyBiznesowe;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.ModelOrganizacyjny;
using ModelDanych = InsERT.Moria.ModelDanych;
using ModelOrganizacyjny = InsERT.Moria.ModelOrganizacyjny;

namespace NexoHelperClass.Lists.v02
{
    public static class NexoLists
    {
        private static IEnumerable<KeyValuePair<int, string>> _Magazyny = null;
        /// <summary>
        /// ID, Symbol
        /// </summary>
        public static IEnumerable<KeyValuePair<int, string>> Magazyny
        {
            get
            {
                if (_Magazyny == null)
                    _Magazyny = Core.NexoHelperClass.Sfera.PodajObiektTypu<InsERT.Moria.ModelOrganizacyjny.IMagazyny>().Dane.Wszystkie().ToList().Select(z => new KeyValuePair<int, string>(z.Id, z.Symbol));

                return _Magazyny;
            }
        }
        private static IEnumerable<KeyValuePair<string, string>> _MagazynySymbol = null;
        /// <summary>
        /// Symbol, Nazwa
        /// </summary>
        public static IEnumerable<KeyValuePair<string, string>> MagazynySymbol
        {
            get
            {
                // Queries separately from Magazyny, so the first read of each property goes to the
                // data source once.
                if (_MagazynySymbol == null)
                    _MagazynySymbol = Core.NexoHelperClass.Sfera.PodajObiektTypu<InsERT.Moria.ModelOrganizacyjny.IMagazyny>().Dane.Wszystkie().ToList().Select(z => new KeyValuePair<string, string>(z.Symbol, z.Nazwa));

                return _MagazynySymbol;
            }
        }
    }
}
