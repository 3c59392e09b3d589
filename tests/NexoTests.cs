/*
 * Checks that each NexoLists filler loads entries from the Sfera handle built from data/nexo.xml
 * into a drop-down list, returns how many it added and replaces what the list held before. Sfera
 * is static shared state, so every test sets it again through Podlacz, and test parallelization is
 * turned off for the whole assembly. The single-select and checked-list overloads must give the
 * same texts, and a null handle makes a filler return 0.
 */
using System.Linq;
using InsERT.Moria.Sfera;
using NexoHelperClass.Lists.v01;
using Telerik.WinControls.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class NexoTests
{
    static void Podlacz() { NexoHelperClass.Core.NexoHelperClass.Sfera = new Uchwyt("data/nexo.xml"); }

    static string[] Teksty(RadListDataItemCollection items) { return items.Select(i => i.Text).ToArray(); }

    [Fact]
    public void ListyPojedynczeZawierajaKazdyWpisRaz()
    {
        Podlacz();
        var lista = new RadDropDownList();
        Assert.Equal(2, NexoLists.ZasilMagazyny(ref lista));
        Assert.Equal(new[] { "MAG", "HURT" }, Teksty(lista.Items));
        // Items show the symbol as Text and carry the numeric id as Value, so the first warehouse
        // has Value 1.
        Assert.Equal(1, lista.Items[0].Value);
        Assert.Equal(2, NexoLists.ZasilFlagi(ref lista));
        Assert.Equal(new[] { "Pilne", "Do wysyłki" }, Teksty(lista.Items));
        Assert.Equal(2, NexoLists.ZasilKategorie(ref lista));
        Assert.Equal(new[] { "Sprzedaż", "Zakup" }, Teksty(lista.Items));
        Assert.Equal(1, NexoLists.ZasilProducenci(ref lista));
        Assert.Equal(new[] { "ACME" }, Teksty(lista.Items));
        Assert.Equal(10, lista.Items[0].Value);
        Assert.Equal(2, NexoLists.ZasilDostawct(ref lista));
        Assert.Equal(new[] { "Hurtex", "Transbud" }, Teksty(lista.Items));
        Assert.Equal(2, NexoLists.ZasilCechAsortymentu(ref lista));
        Assert.Equal(new[] { "Kolor", "Rozmiar" }, Teksty(lista.Items));
        Assert.Equal(2, NexoLists.ZasilGrupyAsortymentu(ref lista));
        Assert.Equal(new[] { "Podstawowa", "Promocje" }, Teksty(lista.Items));
    }

    [Fact]
    public void ListyZaznaczaneMajaTeSameWpisy()
    {
        Podlacz();
        var lista = new RadCheckedDropDownList();
        Assert.Equal(2, NexoLists.ZasilMagazyny(ref lista));
        Assert.Equal(2, NexoLists.ZasilFlagi(ref lista));
        Assert.Equal(2, NexoLists.ZasilKategorie(ref lista));
        Assert.Equal(1, NexoLists.ZasilProducenci(ref lista));
        Assert.Equal(2, NexoLists.ZasilDostawct(ref lista));
        Assert.Equal(new[] { "Hurtex", "Transbud" }, Teksty(lista.Items));
        Assert.IsType<RadCheckedListDataItem>(lista.Items[0]);
        Assert.Equal(2, NexoLists.ZasilCechAsortymentu(ref lista));
        Assert.Equal(2, NexoLists.ZasilGrupyAsortymentu(ref lista));
        Assert.Equal(new[] { "Podstawowa", "Promocje" }, Teksty(lista.Items));
    }

    [Fact]
    public void ZrodloZBledemDajeZeroIZostawiaPoprzednieWpisy()
    {
        Podlacz();
        var lista = new RadDropDownList();
        NexoLists.ZasilMagazyny(ref lista);
        // With no handle the fillers return 0 but leave different contents: the flags call keeps
        // the two warehouses, while the features call empties the list.
        NexoHelperClass.Core.NexoHelperClass.Sfera = null;
        Assert.Equal(0, NexoLists.ZasilFlagi(ref lista));
        Assert.Equal(2, lista.Items.Count);
        Assert.Equal(0, NexoLists.ZasilCechAsortymentu(ref lista));
        Assert.Empty(lista.Items);
    }

    [Fact]
    public void ParyMagazynowV02()
    {
        Podlacz();
        // The v02 variant exposes key/value pairs instead of filling a control: Magazyny is keyed
        // by id, and MagazynySymbol by symbol with the full name as value.
        Assert.Equal(new[] { "1 MAG", "2 HURT" }, NexoHelperClass.Lists.v02.NexoLists.Magazyny.Select(p => p.Key + " " + p.Value));
        Assert.Equal(new[] { "MAG Magazyn główny", "HURT Magazyn hurtowy" }, NexoHelperClass.Lists.v02.NexoLists.MagazynySymbol.Select(p => p.Key + " " + p.Value));
    }
}
