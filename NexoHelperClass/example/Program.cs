/*
 * Fills WinForms and Telerik list controls through two versions of the NexoLists helpers, and
 * prints to the console the number each v01 call returns for the single and the checked list.
 * Sfera is assigned before any list is filled. The window is built and shown only after every call
 * has run. The v02 results are key-value collections, shown as text in plain list boxes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using InsERT.Moria.Sfera;
using NexoHelperClass.Lists.v01;
using Telerik.WinControls.UI;

// Loads the ERP stand-in from the data file named on the command line, hands it in as Sfera and
// fills one drop-down list with each v01 function (single and checked), then shows the v02 pairs.
static class Program
{
    /// <summary>
    /// These delegates let one tuple hold both overloads of each ZasilX name, because the compiler
    /// picks the overload whose ref parameter matches the delegate type.
    /// </summary>
    delegate int Pojedyncza(ref RadDropDownList lista);
    delegate int Zaznaczana(ref RadCheckedDropDownList lista);

    [STAThread]
    static void Main(string[] args)
    {
        // Without a command-line argument, args[0] throws IndexOutOfRangeException before any
        // window appears.
        NexoHelperClass.Core.NexoHelperClass.Sfera = new Uchwyt(args[0]);
        var form = new Form { Text = "NexoHelperClass", Width = 900, Height = 600 };
        var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        form.Controls.Add(panel);
        var funkcje = new (string, Pojedyncza, Zaznaczana)[] {
            ("Magazyny", NexoLists.ZasilMagazyny, NexoLists.ZasilMagazyny),
            ("Flagi", NexoLists.ZasilFlagi, NexoLists.ZasilFlagi),
            ("Kategorie", NexoLists.ZasilKategorie, NexoLists.ZasilKategorie),
            ("Producenci", NexoLists.ZasilProducenci, NexoLists.ZasilProducenci),
            ("Dostawcy", NexoLists.ZasilDostawct, NexoLists.ZasilDostawct),
            ("Cechy", NexoLists.ZasilCechAsortymentu, NexoLists.ZasilCechAsortymentu),
            ("Grupy", NexoLists.ZasilGrupyAsortymentu, NexoLists.ZasilGrupyAsortymentu) };
        foreach (var (nazwa, pojedyncza, zaznaczana) in funkcje)
        {
            var lista = new RadDropDownList { Width = 200 };
            var listaZaznaczana = new RadCheckedDropDownList { Width = 200, Height = 80 };
            // The lists are passed by ref, so the controls added to the panel below are whatever
            // the variables hold after the call.
            Console.WriteLine("{0}: {1} / {2}", nazwa, pojedyncza(ref lista), zaznaczana(ref listaZaznaczana));
            panel.Controls.Add(new Label { Text = nazwa, Width = 80 });
            panel.Controls.Add(lista);
            panel.Controls.Add(listaZaznaczana);
            // The flow break ends the row after the checked list, giving one row per name.
            panel.SetFlowBreak(listaZaznaczana, true);
        }
        foreach (var pary in new[] {
            NexoHelperClass.Lists.v02.NexoLists.Magazyny.Select(p => p.Key + " " + p.Value),
            NexoHelperClass.Lists.v02.NexoLists.MagazynySymbol.Select(p => p.Key + " " + p.Value) })
        {
            var lista = new ListBox { Width = 300, Height = 80 };
            // AddRange takes object[], so the "Key Value" strings are turned into an object array
            // first.
            lista.Items.AddRange(pary.ToArray<object>());
            panel.Controls.Add(lista);
        }
        Application.Run(form);
    }
}
