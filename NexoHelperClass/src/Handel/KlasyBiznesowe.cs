using System.Linq;
using InsERT.Moria.ModelDanych;

namespace NexoHelperClass.Handel.KlasyBiznesowe
{
    public static class AsortymentRozszerzenia
    {
        /// <summary>
        /// Rola podmiotu producenta w danych asortymentu (2 to dostawca, zob. ZasilDostawct).
        /// </summary>
        public const int RolaProducenta = 1;

        /// <summary>
        /// Wpis asortymentu w roli producenta albo null, gdy asortyment nie ma producenta.
        /// </summary>
        public static DaneAsortymentuDlaPodmiotu Producent(this Asortyment asortyment)
        {
            return asortyment.DaneAsortymentuDlaPodmiotow.FirstOrDefault(d => d.Rola == RolaProducenta);
        }
    }
}
