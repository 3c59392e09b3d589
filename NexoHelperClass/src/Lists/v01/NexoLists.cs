using System;
using System.Collections.Generic;
using System.Linq;
using NexoHelperClass;
using NexoHelperClass.Core;
using InsERT.Moria.ModelDanych;
using Telerik.WinControls.UI;
using NexoHelperClass.Handel.KlasyBiznesowe;
using System.Linq.Expressions;
using InsERT.Moria.Sfera;

namespace NexoHelperClass.Lists.v01
{
    public static class NexoLists
    {
        #region - Funkcje -
        #region - Z list obiektów słownikowych (3) -
        /// <summary>
        /// zsila magazyny w podanej kontrolce typu RadDropDownList
        /// </summary>
        /// <param name="Lista">Kontrolka listy paraemtr przekazywany przez referencje</param>
        /// <returns>liczba pozycji w kontrolce</returns>
        public static Int32 ZasilMagazyny(ref RadDropDownList Lista)
        {
            // Any exception ends in 0, which is also what an empty source returns, so callers
            // cannot tell a failure from an empty list.
            try
            {
                // pobiera dane
                var Magazyny = Core.NexoHelperClass.Sfera.PodajObiektTypu<InsERT.Moria.ModelOrganizacyjny.IMagazyny>()
                    .Dane.Wszystkie().ToList().Select(z => new RadListDataItem { Text = z.Symbol, Value = z.Id });
                // ToList above has already read the data, but the item projection is deferred and
                // runs inside AddRange. If reading fails, the previous items stay in the control;
                // only a failure during AddRange leaves it cleared.
                Lista.Items.Clear();
                Lista.Items.AddRange(Magazyny);

                // The control was cleared first, so this count equals the number of warehouses
                // just loaded.
                return Lista.Items.Count;
            }
            catch { return 0; }
        }

        /// <summary>
        /// zsila magazyny w podanej kontrolce typu RadCheckedDropDownList
        /// </summary>
        /// <param name="Lista">Kontrolka listy paraemtr przekazywany przez referencje</param>
        /// <returns>liczba pozycji w kontrolce</returns>
        public static Int32 ZasilMagazyny(ref RadCheckedDropDownList Lista)
        {
            // Same as the single-select version, but builds checked items so several warehouses
            // can be ticked. Value holds the Id, and Text shows the Symbol.
            try
            {
                // pobiera dane
                var Magazyny = Core.NexoHelperClass.Sfera.PodajObiektTypu<InsERT.Moria.ModelOrganizacyjny.IMagazyny>()
                    .Dane.Wszystkie().ToList().Select(z => new RadCheckedListDataItem() { Text = z.Symbol, Value = z.Id});
                Lista.Items.Clear();
                Lista.Items.AddRange(Magazyny);

                return Lista.Items.Count;
            }
            catch { return 0; }
        }

        /// <summary>
        /// zsila flagi w podanej kontrolce typu RadDropDownList
        /// </summary>
        /// <param name="Lista">Kontrolka listy paraemtr przekazywany przez referencje</param>
        /// <returns>liczba pozycji w kontrolce</returns>
        public static Int32 ZasilFlagi(ref RadDropDownList Lista)
        {
            // Flags use Nazwa as the visible text. Id stays in Value so a selection can be matched
            // back to the record.
            try
            {
                // pobiera dane
                var Flagi = Core.NexoHelperClass.Sfera.PodajObiektTypu<InsERT.Moria.Flagi.IFlagi>()
                    .Dane.Wszystkie().ToList().Select(z => new RadListDataItem { Text = z.Nazwa, Value = z.Id });
                Lista.Items.Clear();
                Lista.Items.AddRange(Flagi);

                return Lista.Items.Count;
            }
            catch { return 0; }
        }

        /// <summary>
        /// zsila flagi w podanej kontrolce typu RadCheckedDropDownList
        /// </summary>
        /// <param name="Lista">Kontrolka listy paraemtr przekazywany przez referencje</param>
        /// <returns>liczba pozycji w kontrolce</returns>
        public static Int32 ZasilFlagi(ref RadCheckedDropDownList Lista)
        {
            // Checked-list twin of the flag loader above, with the same clear-then-add order and
            // the same 0 on any exception.
            try
            {
                // pobiera dane
                var Flagi = Core.NexoHelperClass.Sfera.PodajObiektTypu<InsERT.Moria.Flagi.IFlagi>()
                    .Dane.Wszystkie().ToList().Select(z => new RadCheckedListDataItem() { Text = z.Nazwa, Value = z.Id });
                Lista.Items.Clear();
                Lista.Items.AddRange(Flagi);

                return Lista.Items.Count;
            }
            catch { return 0; }
        }

        /// <summary>
        /// zsila Kategorie w podanej kontrolce typu RadDropDownList
        /// </summary>
        /// <param name="Lista">Kontrolka listy paraemtr przekazywany przez referencje</param>
        /// <returns>liczba pozycji w kontrolce</returns>
        public static Int32 ZasilKategorie(ref RadDropDownList Lista)
        {
            // Document categories are loaded in full with no filtering, so the count includes
            // every category the data layer returns.
            try
            {
                // pobiera dane
                var Kategorie = Core.NexoHelperClass.Sfera.PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IKategorieDokumentow>()
                    .Dane.Wszystkie().ToList().Select(z => new RadListDataItem { Text = z.Nazwa, Value = z.Id } );
                Lista.Items.Clear();
                Lista.Items.AddRange(Kategorie);

                return Lista.Items.Count;
            }
            catch { return 0; }
        }

        /// <summary>
        /// zsila Kategorie w podanej kontrolce typu RadCheckedDropDownList
        /// </summary>
        /// <param name="Lista">Kontrolka listy paraemtr przekazywany przez referencje</param>
        /// <returns>liczba pozycji w kontrolce</returns>
        public static Int32 ZasilKategorie(ref RadCheckedDropDownList Lista)
        {
            try
            {
                // pobiera dane
                var Kategorie = Core.NexoHelperClass.Sfera.PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IKategorieDokumentow>()
                    .Dane.Wszystkie().ToList().Select(z => new RadCheckedListDataItem() { Text = z.Nazwa, Value = z.Id });
                Lista.Items.Clear();
                Lista.Items.AddRange(Kategorie);

                return Lista.Items.Count;
            }
            catch { return 0; }
        }
        #endregion

        #region - Z listy producentów znajdujących się w asortymentach (2) -

        /// <summary>
        /// zsila Producentów w podanej kontrolce typu RadDropDownList
        /// </summary>
        /// <param name="Lista">Kontrolka listy paraemtr przekazywany przez referencje</param>
        /// <returns>liczba pozycji w kontrolce</returns>
        /// <remarks>
        /// pobiera asortymenty, z nich odszukuje producentów i wyświetla każdego z nich raz w podanej kontrolce</remarks>
        public static Int32 ZasilProducenci(ref RadDropDownList Lista)
        {
            // ToList runs before Producent() is called, so that call and the rest of the chain run
            // in memory over every product. A product with no producer is dropped before Podmiot
            // is read. Distinct compares Podmiot objects with their own equality, so ten products
            // from one producer give one entry.
            try
            {
                // pobiera dane i łączy w unikatowe pary ID -> Nazwa
                var listaSource = Core.NexoHelperClass.Sfera.PodajObiektTypu<InsERT.Moria.Asortymenty.IAsortymenty>()
                        .Dane.Wszystkie().ToList() 
                        .Select(z=>z.Producent()).Where(z=>z!=null)
                        .Select(z => z.Podmiot).Distinct()
                        .Select(z => new RadListDataItem() { Text = z.NazwaSkrocona, Value = z.Id });
                // zapisuje dane

                Lista.Items.Clear();
                // Items are built lazily here. An exception in Producent() or Podmiot surfaces
                // during AddRange, after Clear, and leaves the control empty.
                Lista.Items.AddRange(listaSource);

                return Lista.Items.Count;
            }
            catch { return 0; }
        }

        /// <summary>
        /// zsila Producentów w podanej kontrolce typu RadCheckedDropDownList
        /// </summary>
        /// <param name="Lista">Kontrolka listy paraemtr przekazywany przez referencje</param>
        /// <returns>liczba pozycji w kontrolce</returns>
        /// <remarks>
        /// pobiera asortymenty, z nich odszukuje producentów i wyświetla każdego z nich raz w podanej kontrolce
        /// </remarks>
        public static Int32 ZasilProducenci(ref RadCheckedDropDownList Lista)
        {
            // Multi-select twin of the producer loader. It has the same in-memory filtering and
            // the same one-entry-per-Podmiot rule.
            try
            {
                // pobiera dane i łączy w unikatowe pary ID -> Nazwa
                var listaSource = Core.NexoHelperClass.Sfera.PodajObiektTypu<InsERT.Moria.Asortymenty.IAsortymenty>()
                        .Dane.Wszystkie().ToList()
                        .Select(z => z.Producent()).Where(z => z != null)
                        .Select(z => z.Podmiot).Distinct()
                        .Select(z => new RadCheckedListDataItem() { Text = z.NazwaSkrocona, Value = z.Id });
                // zapisuje dane

                Lista.Items.Clear();
                Lista.Items.AddRange(listaSource);

                return Lista.Items.Count;
            }
            catch { return 0; }
        }

        #endregion

        #region - Z listy dostawcow znajdujących się w asortymentach (2) -

        /// <summary>
        /// zsila Dostawców w podanej kontrolce typu RadDropDownList
        /// </summary>
        /// <param name="Lista">Kontrolka listy paraemtr przekazywany przez referencje</param>
        /// <returns>liczba pozycji w kontrolce</returns>
        /// <remarks>
        /// pobiera z asortymentów podmioty w roli dostawcy i wyświetla każdego z nich raz w podanej kontrolce</remarks>
        public static Int32 ZasilDostawct(ref RadDropDownList Lista)
        {
            try
            {
                // Unlike the producer loaders, SelectMany, the Rola filter and Distinct all come
                // before ToList, so they are applied to the source query. Only the Telerik item
                // construction runs in memory.
                var listaSource = Core.NexoHelperClass.Sfera.PodajObiektTypu<InsERT.Moria.Asortymenty.IAsortymenty>()
                        .Dane.Wszystkie().SelectMany(z => z.DaneAsortymentuDlaPodmiotow)
                        .Where(z => z.Rola == 2).Select(z => z.Podmiot)
                        .Distinct().ToList().Select(z => new RadListDataItem { Text = z.NazwaSkrocona, Value = z.Id});

                // Clearing happens after the query is defined but before it is executed by
                // AddRange, so a query failure leaves the control empty.
                Lista.Items.Clear();
                Lista.Items.AddRange(listaSource);
                return Lista.Items.Count;
            }
            catch { return 0; }
        }

        /// <summary>
        /// zsila Dostawców w podanej kontrolce typu RadCheckedDropDownList
        /// </summary>
        /// <param name="Lista">Kontrolka listy paraemtr przekazywany przez referencje</param>
        /// <returns>liczba pozycji w kontrolce</returns>
        /// <remarks>
        /// pobiera z asortymentów podmioty w roli dostawcy i wyświetla każdego z nich raz w podanej kontrolce
        /// </remarks>
        public static Int32 ZasilDostawct(ref RadCheckedDropDownList Lista)
        {
            try
            {
                // Checked-list twin of the supplier loader. It has the same pre-materialization
                // filter and the same deduplication on Podmiot.
                var listaSource = Core.NexoHelperClass.Sfera.PodajObiektTypu<InsERT.Moria.Asortymenty.IAsortymenty>()
                        .Dane.Wszystkie().SelectMany(z => z.DaneAsortymentuDlaPodmiotow)
                        .Where(z => z.Rola == 2).Select(z => z.Podmiot)
                        .Distinct().ToList().Select(z => new RadCheckedListDataItem { Text = z.NazwaSkrocona, Value = z.Id });

                Lista.Items.Clear();
                Lista.Items.AddRange(listaSource);

                return Lista.Items.Count;
            }
            catch { return 0; }
        }

        #endregion

        #region - Zasil cechy asortymentu (2)-
        /// <summary>
        /// The control is cleared before any data is read, so any failure leaves it empty and
        /// returns 0. All features are loaded, not only those in use.
        /// </summary>
        public static Int32 ZasilCechAsortymentu(ref RadDropDownList Lista)
        {
            // Distinct works on an anonymous type, which compares by value of both Id and Nazwa.
            // Two records with the same name but different Id stay as two entries.
            try
            {
                // czyści kontrolkę
                Lista.Items.Clear();

                // pobiera dane (wszystkie bo często takie coś nie pojawia się w systemie pomimo posiadania w zapasie )
                Lista.Items.AddRange(
                    Core.NexoHelperClass.Sfera.PodajObiektTypu<InsERT.Moria.Asortymenty.ICechyAsortymentu>()
                    .Dane.Wszystkie().ToList()
                    .Select(z => new { Id = z.Id , Nazwa = z.Nazwa})
                    .Distinct().Select(z => new RadListDataItem() { Text = z.Nazwa, Value = z.Id })
                );

                return Lista.Items.Count;
            }
            catch { return 0;  }
        }

        /// <summary>
        /// Multi-select twin of the feature loader. It clears first, takes all records, and
        /// deduplicates on the Id and Nazwa pair.
        /// </summary>
        public static Int32 ZasilCechAsortymentu(ref RadCheckedDropDownList Lista)
        {
            try
            {
                // czyści kontrolkę
                Lista.Items.Clear();

                // pobiera dane (wszystkie bo często takie coś nie pojawia się w systemie pomimo posiadania w zapasie )
                Lista.Items.AddRange(
                    Core.NexoHelperClass.Sfera.PodajObiektTypu<InsERT.Moria.Asortymenty.ICechyAsortymentu>()
                    .Dane.Wszystkie().ToList()
                    .Select(z => new { Id = z.Id, Nazwa = z.Nazwa })
                    .Distinct().Select(z => new RadCheckedListDataItem() { Text = z.Nazwa, Value = z.Id })
                );

                return Lista.Items.Count;
            }
            catch { return 0; }
        }
        #endregion

        #region - Zasil grupy asortymentu (2) -
        /// <summary>
        /// Product groups follow the feature pattern: clear first, load everything, and collapse
        /// only rows with an equal Id and Nazwa.
        /// </summary>
        public static Int32 ZasilGrupyAsortymentu(ref RadDropDownList Lista)
        {
            try
            {
                // czyści kontrolkę
                Lista.Items.Clear();

                // pobiera dane (wszystkie bo często takie coś nie pojawia się w systemie pomimo posiadania w zapasie )
                Lista.Items.AddRange(
                    Core.NexoHelperClass.Sfera.PodajObiektTypu<InsERT.Moria.Asortymenty.IGrupyAsortymentu>()
                    .Dane.Wszystkie().ToList()
                    .Select(z => new { Id = z.Id, Nazwa = z.Nazwa })
                    .Distinct().Select(z => new RadListDataItem() { Text = z.Nazwa, Value = z.Id })
                );

                return Lista.Items.Count;
            }
            catch { return 0; }
        }

        /// <summary>
        /// Checked-list twin of the group loader. The count returned reflects the rows left after
        /// Distinct, not the raw record count.
        /// </summary>
        public static Int32 ZasilGrupyAsortymentu(ref RadCheckedDropDownList Lista)
        {
            try
            {
                // czyści kontrolkę
                Lista.Items.Clear();

                // pobiera dane (wszystkie bo często takie coś nie pojawia się w systemie pomimo posiadania w zapasie )
                Lista.Items.AddRange(
                    Core.NexoHelperClass.Sfera.PodajObiektTypu<InsERT.Moria.Asortymenty.IGrupyAsortymentu>()
                    .Dane.Wszystkie().ToList()
                    .Select(z => new { Id = z.Id, Nazwa = z.Nazwa })
                    .Distinct().Select(z => new RadCheckedListDataItem() { Text = z.Nazwa, Value = z.Id })
                );

                return Lista.Items.Count;
            }
            catch { return 0; }
        }
        #endregion

        #endregion
    }
}
