/*
 * Writes the PDF bytes to a new, randomly named file in the temporary folder and passes its path
 * to an external program: lp for printing, xdg-open for viewing.
 */
using System.Diagnostics;
using System.IO;

namespace PomocnePDF
{
    public static class PDF
    {
        private static string Plik(byte[] pdf)
        {
            string plik = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".pdf");
            File.WriteAllBytes(plik, pdf);
            return plik;
        }

        /// <summary>
        /// Drukuje PDF na wskazanej kolejce CUPS (lp); błąd drukowania kończy się wyjątkiem.
        /// </summary>
        public static void Drukuj(byte[] pdf, string drukarka)
        {
            using (var lp = Process.Start(new ProcessStartInfo("lp", "-d \"" + drukarka + "\" \"" + Plik(pdf) + "\"") { UseShellExecute = false, RedirectStandardError = true }))
            {
                // Standard error is read to the end before WaitForExit, so a full error pipe
                // cannot stall the process while this side waits.
                string blad = lp.StandardError.ReadToEnd();
                lp.WaitForExit();
                if (lp.ExitCode != 0)
                    throw new IOException(blad);
            }
        }

        /// <summary>
        /// Otwiera PDF przeglądarką PDF pulpitu.
        /// </summary>
        public static void Wyswietl(byte[] pdf)
        {
            // The process is not waited on; the call returns as soon as the viewer starts.
            Process.Start(new ProcessStartInfo("xdg-open", "\"" + Plik(pdf) + "\"") { UseShellExecute = false });
        }
    }
}
