/*
 * Reads and edits the accounts table __PP_Uzytkownicy with ADO.NET, and each call opens its own
 * connection from the connection string it is given. ZasilListe supplies the program users for a
 * choice list, and OddajIdUz turns a chosen name back into an id. The insert, update and delete
 * methods all go through Wykonaj, with a Uzytkownik holding the row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace i_KurierPP
{
    /// <summary>
    /// Konta usługi pocztowej (__PP_Uzytkownicy) przypisane użytkownikom programu (tabela
    /// Uzytkownicy bazy programu: id, Nazwa).
    /// </summary>
    public class DB_PP_Uzytkownicy
    {
        /// <summary>
        /// One account row; iduser holds the value of the id_user column.
        /// </summary>
        public class Uzytkownik
        {
            public int id;
            public string Username;
            public string Password;
            public int iduser;
        }

        /// <summary>
        /// Użytkownicy programu jako pary id, nazwa.
        /// </summary>
        public List<ListDef> ZasilListe(string sConStr)
        {
            return Tabela(sConStr, "SELECT [id], [Nazwa] FROM [dbo].[Uzytkownicy] ORDER BY [Nazwa]").Rows.Cast<DataRow>()
                .Select(r => new ListDef(r["id"].ToString(), r["Nazwa"].ToString())).ToList();
        }

        /// <summary>
        /// Konta z nazwą ich użytkownika programu, w kolumnach siatki: id, id_user, Nazwa, Username, Password.
        /// </summary>
        public DataTable DajUzytkownikow(string sConStr)
        {
            // The LEFT JOIN keeps accounts whose id_user matches no program user, and for those
            // Nazwa is DBNull.
            return Tabela(sConStr, "SELECT u.[id], u.[id_user], p.[Nazwa], u.[Username], u.[Password] FROM [dbo].[__PP_Uzytkownicy] u LEFT JOIN [dbo].[Uzytkownicy] p ON p.[id] = u.[id_user]");
        }

        /// <summary>
        /// Id użytkownika programu o podanej nazwie; wyjątek, gdy nie ma go na liście.
        /// </summary>
        public int OddajIdUz(List<ListDef> lista, string nazwa)
        {
            // First throws InvalidOperationException when no entry has that name, and when two
            // names are equal the first in list order wins; int.Parse throws FormatException on a
            // non-numeric id.
            return int.Parse(lista.First(l => l.sNazwa == nazwa).sId);
        }

        public void DodajUzytkownika(Uzytkownik u, string sConStr)
        {
            // id is left out because the column is an identity that the database fills.
            Wykonaj(sConStr, "INSERT INTO [dbo].[__PP_Uzytkownicy] ([id_user], [Username], [Password]) VALUES (@id_user, @Username, @Password)", u);
        }

        public void AktualizujUzytkownika(Uzytkownik u, string sConStr)
        {
            Wykonaj(sConStr, "UPDATE [dbo].[__PP_Uzytkownicy] SET [id_user] = @id_user, [Username] = @Username, [Password] = @Password WHERE [id] = @id", u);
        }

        public void UsunUzytkownika(int id, string sConStr)
        {
            // Only id is set here; the other parameters are still bound, as 0 and DBNull, but this
            // statement does not use them.
            Wykonaj(sConStr, "DELETE FROM [dbo].[__PP_Uzytkownicy] WHERE [id] = @id", new Uzytkownik { id = id });
        }

        private static DataTable Tabela(string sConStr, string sql)
        {
            DataTable tabela = new DataTable();
            using (SqlDataAdapter adapter = new SqlDataAdapter(sql, sConStr))
                adapter.Fill(tabela);
            return tabela;
        }

        /// <summary>
        /// All four parameters are bound for every statement, whether or not its SQL names them,
        /// and null strings are passed as DBNull.Value.
        /// </summary>
        private static void Wykonaj(string sConStr, string sql, Uzytkownik u)
        {
            using (SqlConnection conn = new SqlConnection(sConStr))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddWithValue("@id", u.id);
                cmd.Parameters.AddWithValue("@id_user", u.iduser);
                cmd.Parameters.AddWithValue("@Username", (object)u.Username ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@Password", (object)u.Password ?? DBNull.Value);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
