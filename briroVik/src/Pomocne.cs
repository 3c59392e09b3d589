using System;
using System.Data.SqlClient;

namespace Pomocne
{
    public static class Pomocne
    {
        /// <summary>
        /// Wykonuje zapytanie na otwartym połączeniu i zwraca wskazaną kolumnę pierwszego wiersza
        /// jako tekst ("" gdy brak wiersza lub wartość jest pusta).
        /// </summary>
        public static string RunSQLRetString(SqlConnection conn, string query, string column)
        {
            using (SqlCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = query;
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    if (!reader.Read())
                        return "";
                    return Convert.ToString(reader[column]);
                }
            }
        }
    }
}
