/*
 * Shows the post office dictionary table in a read-only grid and lets the user replace its
 * contents with offices downloaded through API_EN. The parameterised constructor creates the LINQ
 * to SQL context that the Load handler binds to the grid and that the download button rewrites.
 * The download logs in with credentials from the identification control, converts the result to
 * table rows and swaps them in within one transaction. Two check boxes switch the grid's filter
 * row and search row on and off.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Linq.Expressions;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;



namespace i_KurierPP
{
    public partial class PlacowkiPocztowe : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Created only by the parameterised constructor and shared by the Load handler and the
        /// download button.
        /// </summary>
        private DataClasses1DataContext db;
        private string sConStr;

        /// <summary>
        /// The user id and connection string reach the identification control before ZasilListe
        /// fills its list; a failure there is only shown, so the form is still built.
        /// </summary>
        public PlacowkiPocztowe(string ConStr, int IdUsera)
        {
            this.InitializeComponent();
            this.sConStr = ConStr;
            this.ctrIdentyfikacjaPP.IdUsera = IdUsera;
            this.ctrIdentyfikacjaPP.UstawConnectionString = ConStr;
            try
            {
                this.db = new DataClasses1DataContext(ConStr);
                this.ctrIdentyfikacjaPP.ZasilListe();
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(this, string.Format("{0} {1}", ex.Message, ex.StackTrace), "Błąd Api_EN", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Builds the controls only; no connection string or context is assigned.
        /// </summary>
        public PlacowkiPocztowe()
        {
            this.InitializeComponent();
            
        }

        private void PlacowkiPocztowe_Load(object sender, EventArgs e)
        {
            try
            {
                // The always-true predicate selects every row, giving a deferred query that the
                // binding source runs against the shared context.
                this.pPSlownikUrzedowBindingSource.DataSource = this.db.__PP_Slownik_Urzedows.Where<__PP_Slownik_Urzedow>(z => true);
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(this, string.Format("{0} {1}", ex.Message, ex.StackTrace), "Błąd Api_EN", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void radBtnPobierz_Click(object sender, EventArgs e)
        {
            // Created before the try so the catch can still read its Errors.
            API_EN api = new API_EN(null);
            try
            {
                
                if (RadMessageBox.Show(this, "Czy napewno chcesz zaktualizować słownik urzędów?\nSpowoduje to zastąpienie instniejących wartości.", "Aktualizacja słownika", MessageBoxButtons.OKCancel, RadMessageIcon.Question) == System.Windows.Forms.DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Login and password come from whatever the identification control currently
                    // holds.
                    _IdentyfikacjaPP ip = this.ctrIdentyfikacjaPP.DajIdentyfikacje;

                    // A failed login ends the handler with no message and no database change.
                    if (api.Login(ip.Login, ip.Haslo))
                    {
                        // Rows are downloaded and converted before the transaction starts, so a
                        // failed download leaves the table untouched.
                        IEnumerable<__PP_Slownik_Urzedow> pobrane = api.WydanieEPrzesylek().ToDbSlownikUrzedowArray();
                        // The old rows are deleted and submitted first, then the new ones are
                        // inserted in a second submit, so the table never holds both sets at once.
                        // Both submits run in one transaction: a failed insert leaves the old rows.
                        this.db.Connection.Open();
                        this.db.Transaction = this.db.Connection.BeginTransaction();
                        this.db.__PP_Slownik_Urzedows.DeleteAllOnSubmit(this.db.__PP_Slownik_Urzedows);
                        this.db.SubmitChanges();
                        this.db.__PP_Slownik_Urzedows.InsertAllOnSubmit(pobrane);
                        this.db.SubmitChanges();
                        this.db.Transaction.Commit();
                        // Detaches the committed transaction from the context so later submits on
                        // it do not use it.
                        this.db.Transaction = null;
                        // A fresh query makes the grid reload the inserted rows.
                        this.pPSlownikUrzedowBindingSource.DataSource = this.db.__PP_Slownik_Urzedows.Where(z => true);
                        RadMessageBox.Show(this, "Zaktualizowano słownik", "Aktualizacja słownika", MessageBoxButtons.OK, RadMessageIcon.Info);
                    }
                }
            }
            catch (Exception ex)
            {
                // API errors are shown in preference to the exception's message and stack trace.
                if (api.Errors.Length > 0)
                   api.ShowErrors();
                else
                {
                    RadMessageBox.Show(this, string.Format("{0} {1}", ex.Message, ex.StackTrace), "Błąd Api_EN", MessageBoxButtons.OK, RadMessageIcon.Error);
                }
            }
            finally
            {
                // The cursor is restored on every path, including cancel and failure; closing the
                // connection rolls back a transaction that was not committed.
                this.db.Connection.Close();
                this.Cursor = Cursors.Default;
            }
        }


        private void radCBFiltr_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // Shows or hides the grid's filter row to match the check box.
            this.gvPlacowkiPocztowe.EnableFiltering = this.radCBFiltr.Checked;
        }

        private void radCBWyszukiwanie_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // Shows or hides the grid's search row to match the check box.
            this.gvPlacowkiPocztowe.AllowSearchRow = this.radCBWyszukiwanie.Checked;
        }
    }
}
