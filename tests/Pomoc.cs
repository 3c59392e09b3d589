using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using briroVik;

/// <summary>A fresh test database on the SQL Server stand-in, with the add-on's schema and sample rows.</summary>
static class Baza
{
    public const string Serwer = "Data Source=127.0.0.1,14330;User ID=kurier;Password=kurier;";
    public const string ConStr = Serwer + "Initial Catalog=kurier_test";

    public static void Nowa()
    {
        Assert(ScrReg.CreateBD(Serwer, "kurier_test"));
        using (var reg = new ScrReg(ConStr))
            foreach (var skrypt in new[] { "data/schemat.sql", "data/uzytkownicy.sql", "data/dane.sql" })
                Assert(reg.RegisterScript(skrypt));
    }

    static void Assert(ScrRegResult wynik) { Xunit.Assert.Equal(ScrRegResult.Ok, wynik); }

    public static object Wartosc(string sql, params object[] wartosci) { return Zapytanie(ConStr, sql, wartosci); }

    /// <summary>The first value the query gives; its values are @p0, @p1, ...</summary>
    public static object Zapytanie(string conStr, string sql, params object[] wartosci)
    {
        using (var conn = new SqlConnection(conStr))
        {
            conn.Open();
            using (var cmd = new SqlCommand(sql, conn))
            {
                for (int i = 0; i < wartosci.Length; i++) cmd.Parameters.AddWithValue("@p" + i, wartosci[i]);
                return cmd.ExecuteScalar();
            }
        }
    }
}

/// <summary>Answers the message boxes that open while an action runs, as a person would.</summary>
static class Okna
{
    /// <summary>Runs the action; each box that opens is answered with the next answer (OK when
    /// none is left). Gives "caption: text" of every box.</summary>
    public static List<string> Odpowiadaj(Action akcja, params DialogResult[] odpowiedzi)
    {
        var teksty = new List<string>();
        var zegar = new Timer { Interval = 50 };
        zegar.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                if (f.Visible && f.DialogResult == DialogResult.None && (f.Name == "RadMessageBox" || f.GetType().Name == "MessageBoxForm"))
                {
                    var tekst = f.Controls.Find("Tekst", true).FirstOrDefault();
                    teksty.Add(f.Text + ": " + tekst?.Text);
                    f.DialogResult = teksty.Count <= odpowiedzi.Length ? odpowiedzi[teksty.Count - 1] : DialogResult.OK;
                }
        };
        zegar.Start();
        try { akcja(); }
        finally { zegar.Dispose(); }
        return teksty;
    }

    public static T Kontrolka<T>(Control okno, string nazwa) where T : Control
    {
        return (T)okno.Controls.Find(nazwa, true).Single();
    }

    /// <summary>The texts of a column's visible rows in a grid.</summary>
    public static string[] Widoczne(Control okno, string siatka, string kolumna)
    {
        var dgv = Kontrolka<DataGridView>(Kontrolka<Control>(okno, siatka), "grid");
        return dgv.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => Convert.ToString(r.Cells[kolumna].Value)).ToArray();
    }
}

/// <summary>What a person does in a grid: types into a cell, clicks a cell, presses a key.</summary>
static class Siatka
{
    public static DataGridView Wiersze(Control kontrolka) { return Okna.Kontrolka<DataGridView>(kontrolka, "grid"); }
    public static DataGridView Nowy(Control kontrolka) { return Okna.Kontrolka<DataGridView>(kontrolka, "nowyWiersz"); }

    /// <summary>Types the value into the cell; the edit stays open unless it is ended.</summary>
    public static void Wpisz(DataGridView g, int wiersz, string kolumna, string wartosc, bool zakoncz = true)
    {
        g.Focus();
        g.CurrentCell = g.Rows[wiersz].Cells[kolumna];
        if (g.CurrentCell is DataGridViewCheckBoxCell pole)
        {
            g.BeginEdit(true);
            pole.EditingCellFormattedValue = bool.Parse(wartosc);
            Wywolaj(g, "OnCellContentClick", new DataGridViewCellEventArgs(pole.ColumnIndex, wiersz));
            return;
        }
        g.BeginEdit(true);
        if (g.EditingControl is ComboBox lista) lista.SelectedItem = wartosc;
        else g.EditingControl.Text = wartosc;
        if (zakoncz) g.EndEdit();
    }

    static void Wywolaj(Control c, string metoda, object argument)
    {
        var m = c.GetType().GetMethod(metoda, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new[] { argument.GetType() }, null);
        m.Invoke(c, new[] { argument });
    }

    public static void Kliknij(DataGridView g, int wiersz, string kolumna)
    {
        int k = g.Columns[kolumna].Index;
        g.Focus();
        g.CurrentCell = g.Rows[wiersz].Cells[k];
        g.BeginEdit(false);   // as a mouse click does: the clicked cell is being edited when CellClick comes
        Wywolaj(g, "OnCellClick", new DataGridViewCellEventArgs(k, wiersz));
        Wywolaj(g, "OnCellContentClick", new DataGridViewCellEventArgs(k, wiersz));
    }

    public static void Klawisz(DataGridView g, Keys klawisz)
    {
        Wywolaj(g, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(klawisz));
    }
}
