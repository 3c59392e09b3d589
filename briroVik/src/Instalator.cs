using System;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;

namespace DlaNexo
{
    public class Instalator
    {
        /// <summary>
        /// Wykonuje skrypt SQL z pliku na otwartym połączeniu, paczka po paczce: paczki rozdzielają
        /// wiersze zawierające samo GO, jak w skryptach SQL Server.
        /// </summary>
        public void InstallScript(string path, SqlConnection conn)
        {
            string skrypt = File.ReadAllText(path);
            foreach (string paczka in Regex.Split(skrypt, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                if (paczka.Trim().Length == 0)
                    continue;
                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = paczka;
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
