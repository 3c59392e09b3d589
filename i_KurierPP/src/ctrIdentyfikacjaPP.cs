using System.Linq;
using System.Windows.Forms;
using PomocneRad;
using Telerik.WinControls.UI;

namespace i_KurierPP
{
    /// <summary>
    /// Chooses the postal service account of a program user: a list of that user's accounts
    /// (__PP_Uzytkownicy), the chosen one given as _IdentyfikacjaPP.
    /// </summary>
    public class ctrIdentyfikacjaPP : UserControl
    {
        private readonly RadDropDownList radKonta = new RadDropDownList { Name = "radKonta", Dock = DockStyle.Fill };
        private string sConStr;

        public ctrIdentyfikacjaPP()
        {
            Controls.Add(radKonta);
            Size = new System.Drawing.Size(250, 20);
        }

        public int IdUsera { get; set; }

        public string UstawConnectionString
        {
            set { sConStr = value; }
        }

        /// <summary>
        /// Fills the list with the accounts of IdUsera; the first is chosen.
        /// </summary>
        public void ZasilListe()
        {
            using (DataClasses1DataContext db = new DataClasses1DataContext(sConStr))
            {
                radKonta.Zasil(db.__PP_Uzytkownicies.Where(u => u.id_user == IdUsera).ToList()
                    .Select(u => new RadListDataItem { Text = u.Username, Value = new _IdentyfikacjaPP { Login = u.Username, Haslo = u.Password } }));
            }
        }

        /// <summary>
        /// The chosen account, or null when the user has none.
        /// </summary>
        public _IdentyfikacjaPP DajIdentyfikacje
        {
            get { return radKonta.SelectedItem?.Value as _IdentyfikacjaPP; }
        }
    }
}
