/*
 * Shows the __PP_Uslugis table in a Telerik grid and saves each edit straight to the database. Set
 * UstawConnectionString before calling ZasilGrida, which builds the data context the grid binds
 * to.
 */
using System.Windows.Forms;
using Telerik.WinControls.UI;

using PomocneRad;

namespace i_KurierPP
{
    public partial class ctrUslugiPP : UserControl
    {
        private DataClasses1DataContext db;
        private string sConStr;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        public ctrUslugiPP()
        {
            InitializeComponent();
        }
        public string UstawConnectionString
        {
            set
            {
                sConStr = value;
            }
        }
        public void ZasilGrida()
        {
            // Each call makes a new context, so the grid then tracks rows from this one only.
            db = new DataClasses1DataContext(sConStr);
            pPUslugiBindingSource.DataSource = db.__PP_Uslugis;
        }
        private void MasterTemplate_CellValueChanged(object sender, GridViewCellEventArgs e)
        {
            // Needs db from ZasilGrida. Every changed cell submits all pending changes at once.
            db.SubmitChanges();
        }
        private void MasterTemplate_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
        }        
    }
}
