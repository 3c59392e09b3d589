using System.Collections.Generic;
using Telerik.WinControls.UI;

namespace PomocneRad
{
    public static class RadListy
    {
        /// <summary>
        /// Zastępuje pozycje listy podanymi i wybiera pierwszą z nich.
        /// </summary>
        public static void Zasil(this RadDropDownList lista, IEnumerable<RadListDataItem> pozycje)
        {
            lista.Items.Clear();
            lista.Items.AddRange(pozycje);
            lista.SelectedIndex = lista.Items.Count > 0 ? 0 : -1;
        }
    }
}
