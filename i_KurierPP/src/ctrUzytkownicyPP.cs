/*
 * A user control that edits user records in a Telerik grid: username, password and a name chosen
 * from a combo column. The caller sets the connection string and then calls ZasilGrida. After
 * that, grid events send adds, edits and deletes to DB_PP_Uzytkownicy, and each handler creates
 * its own instance of it. The field lista caches the name list, and the add and edit handlers turn
 * the chosen name into an id against that cache. A new row passes the null check in UserAddingRow
 * before UserAddedRow saves it and reloads the grid.
 */
#region using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Drawing.Printing;
using Telerik.WinControls.Data;



#endregion

namespace i_KurierPP
{
    public class ctrUzytkownicyPP : UserControl
    {
        private RadGridView radGridUzytkownicy;
        /// <summary>
        /// Empty until UstawConnectionString is assigned, and every database call passes it as it
        /// stands.
        /// </summary>
        String sConStr = "";
        /// <summary>
        /// Reloaded by ZasilGrida and by every cell click; OddajIdUz resolves names to ids against
        /// this list.
        /// </summary>
        List<ListDef> lista = new List<ListDef>();
        /// <summary>
        /// Reassigned to the grid's own "Nazwa" column before each use.
        /// </summary>
        GridViewComboBoxColumn nazwa = new GridViewComboBoxColumn();
        private System.ComponentModel.IContainer components = null;

        public ctrUzytkownicyPP()
        {
            InitializeComponent();

            // Columns exist once InitializeComponent has run; ids and the delete button stay
            // hidden until needed.
            radGridUzytkownicy.Columns["id"].IsVisible = false;
            radGridUzytkownicy.Columns["id_user"].IsVisible = false;
            radGridUzytkownicy.Columns["Usuń"].IsVisible = false;
        }

        /// <summary>
        /// Write-only, with no check on the value, so a wrong string shows up only at the first
        /// database call.
        /// </summary>
        public String UstawConnectionString
        {
            set { this.sConStr = value; }
        }

        /// <summary>
        /// Reloads the name list and rebinds the grid; the connection string must be set first.
        /// </summary>
        public void ZasilGrida()
        {
            DB_PP_Uzytkownicy uzytk = new DB_PP_Uzytkownicy();
            
            lista = uzytk.ZasilListe(this.sConStr);

            // Only the column reference is taken here; the combo column gets its DataSource and
            // DisplayMember in MasterTemplate_CellClick.
            nazwa = (GridViewComboBoxColumn)radGridUzytkownicy.Columns["Nazwa"];
            radGridUzytkownicy.DataSource = uzytk.DajUzytkownikow(this.sConStr);
        }

        /// <summary>
        /// The delete column is shown only once a data row is clicked, and the name list is
        /// reloaded on every click so the combo column reflects the database.
        /// </summary>
        private void MasterTemplate_CellClick(Object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            // An index of -1 is not a data row, so there is no saved record to delete.
            if (e.RowIndex == -1)
                radGridUzytkownicy.Columns["Usuń"].IsVisible = false;
            else
                radGridUzytkownicy.Columns["Usuń"].IsVisible = true;

            DB_PP_Uzytkownicy uzytk = new DB_PP_Uzytkownicy();

            lista = uzytk.ZasilListe(this.sConStr);

            nazwa = (GridViewComboBoxColumn)radGridUzytkownicy.Columns["Nazwa"];
            nazwa.DataSource = lista;
            nazwa.DisplayMember = "sNazwa";
        }

        private void radGridUzytkownicy_UserAddedRow(Object sender, Telerik.WinControls.UI.GridViewRowEventArgs e)
        {
            DB_PP_Uzytkownicy.Uzytkownik u = new DB_PP_Uzytkownicy.Uzytkownik();
            DB_PP_Uzytkownicy uzytk = new DB_PP_Uzytkownicy();

            // UserAddingRow has already rejected null cells, so ToString here expects all three to
            // be filled.
            u.Username = e.Row.Cells["Username"].Value.ToString();
            u.Password = e.Row.Cells["Password"].Value.ToString();
            // The cell holds the displayed name, which is mapped back to its id through lista, so
            // lista must match the names the combo offered.
            u.iduser = uzytk.OddajIdUz(lista, e.Row.Cells["Nazwa"].Value.ToString());

            uzytk.DodajUzytkownika(u, this.sConStr);
            
            radGridUzytkownicy.Columns["Usuń"].IsVisible = true;

            // Reloading replaces the grid source so the new row shows its database id.
            ZasilGrida();
        }

        private void radGridUzytkownicy_CellEndEdit(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            // Editing any cell of an existing row writes all its fields back, so every cell must
            // hold a value or ToString throws.
            if (e.RowIndex != -1)
            {
                DB_PP_Uzytkownicy.Uzytkownik u = new DB_PP_Uzytkownicy.Uzytkownik();
                DB_PP_Uzytkownicy uzytk = new DB_PP_Uzytkownicy();

                // int.Parse throws if the id cell is empty or not a whole number.
                u.id = int.Parse(e.Row.Cells["id"].Value.ToString());
                u.Username = e.Row.Cells["Username"].Value.ToString();
                u.Password = e.Row.Cells["Password"].Value.ToString();
                u.iduser = uzytk.OddajIdUz(lista, e.Row.Cells["Nazwa"].Value.ToString());

                uzytk.AktualizujUzytkownika(u, this.sConStr);
            }
            else if(e.RowIndex == -1 && e.Column.Name == "Nazwa")
            {
                DB_PP_Uzytkownicy uzytk = new DB_PP_Uzytkownicy();
                Int32 id = 0;
                try
                {
                    id = uzytk.OddajIdUz(lista, e.Row.Cells["Nazwa"].Value.ToString());
                }
                catch (Exception) { }
                e.Row.Cells["id_user"].Value = id;
            }
        }

        private void radGridUzytkownicy_CommandCellClick(object sender, EventArgs e)
        {
            DB_PP_Uzytkownicy uzytk = new DB_PP_Uzytkownicy();
            // The id is read from the current row, not from the event, so deletion acts on
            // whichever row is current when the button is pressed.
            int id = int.Parse(radGridUzytkownicy.CurrentRow.Cells["id"].Value.ToString());

            DialogResult result1 = MessageBox.Show("Potwierdź usunięcie użytkownika", "",
                                                    MessageBoxButtons.OKCancel,
                                                    MessageBoxIcon.Warning);

            // Cancel leaves the record in place and does not reload the grid.
            if (result1 == DialogResult.OK)
            {
                uzytk.UsunUzytkownika(id, this.sConStr);
                ZasilGrida();
            }
        }

        /// <summary>
        /// Escape drops the pending new row and leaves the add-new row, so no half-filled entry
        /// reaches UserAddingRow.
        /// </summary>
        private void radGridUzytkownicy_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // KeyData equals Keys.Escape only when no modifier key is held.
            if (e.KeyData == Keys.Escape)
            {
                radGridUzytkownicy.MasterView.TableAddNewRow.CancelAddNewRow();
                radGridUzytkownicy.MasterView.TableAddNewRow.IsCurrent = false;
            }
        }

        private void radGridUzytkownicy_UserAddingRow(Object sender, GridViewRowCancelEventArgs e)
        {
            // Runs before the new row is committed; any null field either keeps the user editing
            // (Yes) or discards the row (No).
            if (e.Rows[0].Cells["Username"].Value == null ||
                e.Rows[0].Cells["Password"].Value == null ||
                e.Rows[0].Cells["Nazwa"].Value == null)
            {
                DialogResult dialog = MessageBox.Show("Wszystkie pola muszą być wypełnione. Kontynuować?",
                                                    "Błąd", MessageBoxButtons.YesNo);

                // Both answers cancel the commit; "No" also drops and deactivates the add-new row,
                // as the Escape handler does.
                if (dialog == DialogResult.Yes)
                {
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = true;
                    radGridUzytkownicy.MasterView.TableAddNewRow.CancelAddNewRow();
                    radGridUzytkownicy.MasterView.TableAddNewRow.IsCurrent = false;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so it stays null and only the base
            // dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoGenerateColumns is off, so only these six columns appear, and each binds to the
        /// source property named by its FieldName. The grid sorts by Username ascending, and every
        /// event handler above is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            GridViewDecimalColumn gridViewDecimalColumn1 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn2 = new GridViewDecimalColumn();
            GridViewComboBoxColumn gridViewComboBoxColumn1 = new GridViewComboBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn1 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn2 = new GridViewTextBoxColumn();
            GridViewCommandColumn gridViewCommandColumn1 = new GridViewCommandColumn();
            SortDescriptor sortDescriptor1 = new SortDescriptor();
            this.radGridUzytkownicy = new RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.radGridUzytkownicy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridUzytkownicy.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // radGridUzytkownicy
            // 
            this.radGridUzytkownicy.BackColor = SystemColors.Control;
            this.radGridUzytkownicy.Cursor = Cursors.Default;
            this.radGridUzytkownicy.Dock = DockStyle.Fill;
            this.radGridUzytkownicy.Font = new Font("Segoe UI", 8.25F);
            this.radGridUzytkownicy.ForeColor = SystemColors.ControlText;
            this.radGridUzytkownicy.ImeMode = ImeMode.NoControl;
            this.radGridUzytkownicy.Location = new Point(0, 0);
            // 
            // 
            // 
            this.radGridUzytkownicy.MasterTemplate.AllowDragToGroup = false;
            this.radGridUzytkownicy.MasterTemplate.AutoGenerateColumns = false;
            this.radGridUzytkownicy.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "id";
            gridViewDecimalColumn1.HeaderText = "id";
            gridViewDecimalColumn1.Name = "id";
            gridViewDecimalColumn1.Width = 92;
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "id_user";
            gridViewDecimalColumn2.HeaderText = "id_user";
            gridViewDecimalColumn2.Name = "id_user";
            gridViewDecimalColumn2.Width = 92;
            gridViewComboBoxColumn1.EnableExpressionEditor = false;
            gridViewComboBoxColumn1.FieldName = "Nazwa";
            gridViewComboBoxColumn1.HeaderText = "Nazwa";
            gridViewComboBoxColumn1.Name = "Nazwa";
            gridViewComboBoxColumn1.Width = 92;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Username";
            gridViewTextBoxColumn1.HeaderText = "Username";
            gridViewTextBoxColumn1.Name = "Username";
            gridViewTextBoxColumn1.SortOrder = RadSortOrder.Ascending;
            gridViewTextBoxColumn1.Width = 92;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "Password";
            gridViewTextBoxColumn2.HeaderText = "Password";
            gridViewTextBoxColumn2.Name = "Password";
            gridViewTextBoxColumn2.Width = 92;
            gridViewCommandColumn1.DefaultText = "Usuń";
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.FieldName = "Usuń";
            gridViewCommandColumn1.HeaderText = "Usuń";
            gridViewCommandColumn1.Name = "Usuń";
            gridViewCommandColumn1.UseDefaultText = true;
            gridViewCommandColumn1.Width = 71;
            gridViewCommandColumn1.WrapText = true;
            this.radGridUzytkownicy.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewDecimalColumn2,
            gridViewComboBoxColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewCommandColumn1});
            sortDescriptor1.PropertyName = "Username";
            this.radGridUzytkownicy.MasterTemplate.SortDescriptors.AddRange(new SortDescriptor[] {
            sortDescriptor1});
            this.radGridUzytkownicy.Name = "radGridUzytkownicy";
            this.radGridUzytkownicy.RightToLeft = RightToLeft.No;
            this.radGridUzytkownicy.Size = new Size(546, 240);
            this.radGridUzytkownicy.TabIndex = 0;
            this.radGridUzytkownicy.Text = "radGridView1";
            this.radGridUzytkownicy.CellEndEdit += new GridViewCellEventHandler(this.radGridUzytkownicy_CellEndEdit);
            this.radGridUzytkownicy.UserAddingRow += new GridViewRowCancelEventHandler(this.radGridUzytkownicy_UserAddingRow);
            this.radGridUzytkownicy.UserAddedRow += new GridViewRowEventHandler(this.radGridUzytkownicy_UserAddedRow);
            this.radGridUzytkownicy.CellClick += new GridViewCellEventHandler(this.MasterTemplate_CellClick);
            this.radGridUzytkownicy.CommandCellClick += new CommandCellClickEventHandler(this.radGridUzytkownicy_CommandCellClick);
            this.radGridUzytkownicy.PreviewKeyDown += new PreviewKeyDownEventHandler(this.radGridUzytkownicy_PreviewKeyDown);
            // 
            // ctrUzytkownicyPP
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.radGridUzytkownicy);
            this.Name = "ctrUzytkownicyPP";
            this.Size = new Size(546, 240);
            ((System.ComponentModel.ISupportInitialize)(this.radGridUzytkownicy.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridUzytkownicy)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
