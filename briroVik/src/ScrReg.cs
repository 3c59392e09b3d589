using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using Pomocne;

namespace briroVik
{
    /// <summary>
    /// Kody powrotne z funkcji <see cref="ScrReg.RegisterScript"/>.
    /// </summary>
    public enum ScrRegResult
    {
        Ok = 1,      //poprawnie przetworzono plik skryptu
        Istnieje = 2,//w tabeli rejestru istnieje już sumakontrolna skryptu (skrypt był wykonywany lub niezmieniona treść skryptu wynosi=1)
        Blad = 4     //błąd procesu sprawdzania i wykonywania skryptu
    }


    /// <summary>
    /// Runs each SQL script against the database at most once per distinct file text, recording its
    /// fingerprint in the __briroVik table. Every call opens and closes its own connection.
    /// </summary>
    public class ScrReg : IDisposable
    {
        /// <summary>
        /// Ostatni wyjątek jaki wystąpił.
        /// </summary>
        System.Exception _LastError;

        /// <summary>
        /// Parametr połączenia do bazy.
        /// </summary>
        string sConStr = null;

        /// <summary>
        /// Tworzy instancje obiektu.
        /// </summary>
        /// <param name="sConStr">Parametr połączenia.</param>
        public ScrReg(string sConStr)
        {
            this.sConStr = sConStr;
        }

        public System.Exception LastError
        {
            get
            {
                return _LastError;
            }
            set
            {
                _LastError = value;
            }
        }

        /// <summary>
        /// Sprawdza czy skrypt jest już wykonywany i jeżeli nie to wykonuje go na bazie.
        /// Parametr połączenia ustawiany jest poprzez <see cref="sConStr"/>.
        /// </summary>
        /// <param name="path">Ścieżka do skryptu sql.</param>
        /// <returns>Zwraca kod powrotny zgodny z <see cref="ScrRegResult"/>.</returns>
        public ScrRegResult RegisterScript(string path)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(sConStr))
                {
                    conn.Open();
                    using (SqlCommand cmd = conn.CreateCommand())
                    {
                        string qrtb = "IF  NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[__briroVik]') AND type in (N'U')) SELECT 'NIE' AS [Wynik]  ELSE SELECT '' AS [Wynik]";
                        // The query returns 'NIE' only when the table is missing, so a non-empty
                        // result means the table must be created first.
                        if (Pomocne.Pomocne.RunSQLRetString(conn, qrtb, "Wynik").Length > 0)
                        {
                            cmd.CommandType = CommandType.Text;
                            cmd.CommandText = "create table __briroVik(HashId int primary key)";
                            cmd.ExecuteNonQuery();
                        }
                    }
                    using (SqlCommand cmd = conn.CreateCommand())
                    {
                        StreamReader sr = new StreamReader(path);
                        // The fingerprint is the SHA-256 hash of the whole file text, cut to an int, so
                        // every process and platform gets the same one. Any change to the content,
                        // including whitespace, counts as a new script.
                        int hash = BitConverter.ToInt32(System.Security.Cryptography.SHA256.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(sr.ReadToEnd())), 0);
                        sr.Close();

                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = "select count(1) from __briroVik where HashId = @HashId";
                        cmd.Parameters.AddWithValue("@HashId", hash);
                        int count = Convert.ToInt32(cmd.ExecuteScalar());

                        // A matching fingerprint skips the script without reading the database
                        // further.
                        if (count > 0)
                            return ScrRegResult.Istnieje;
                        else
                        {
                            // The fingerprint is stored before the script runs and is not removed
                            // on failure. A script that throws in InstallScript returns Blad on
                            // this call and Istnieje on later calls.
                            using (SqlCommand cmd2 = conn.CreateCommand())
                            {
                                cmd2.CommandType = CommandType.Text;
                                cmd2.CommandText = "insert into __briroVik values(@HashId)";
                                cmd2.Parameters.AddWithValue("@HashId", hash);
                                cmd2.ExecuteNonQuery();
                            }
                            DlaNexo.Instalator instalator = new DlaNexo.Instalator();
                            instalator.InstallScript(path, conn);
                            return ScrRegResult.Ok;

                        }
                    }
                }
            }
            catch (System.Exception ee)
            {
                this.LastError = ee;
                return ScrRegResult.Blad;
            }
        }


        /// <summary>
        /// Tworzy bazę danych o wskazanej nazwie.
        /// </summary>
        /// <param name="sConStr">Parametr połączenia.</param>
        /// <param name="Nazwa">Nazwa bazy.</param>
        /// <returns>Zwraca kod powrotny zgodny z <see cref="ScrRegResult"/>.</returns>
        public static ScrRegResult CreateBD(string sConStr, string Nazwa)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(sConStr))
                {
                    conn.Open();
                    using (SqlCommand cmd = conn.CreateCommand())
                    {
                        // An existing database with this name is dropped before being created, so
                        // all its data is lost. quotename brackets the name so it is used only as
                        // an identifier.
                        string qry = @"begin declare @sql nvarchar(300)
                                    IF EXISTS (SELECT name FROM master.sys.databases 
                                                WHERE name = @Nazwa) begin
                                                set @sql = N'drop database ' + quotename(@Nazwa)
                                                exec(@sql)
                                                end
                                    set @sql = N'create database ' + quotename(@Nazwa)
                                    exec(@sql)
                                    end";
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = qry;
                        cmd.Parameters.AddWithValue("@Nazwa", Nazwa);
                        cmd.ExecuteNonQuery();
                    }
                }
                return ScrRegResult.Ok;

            }
            catch
            {
                return ScrRegResult.Blad;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// No connection is held between calls, so disposing only clears the stored references.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                sConStr = null;
                LastError = null;
            }
        }
    }
}
