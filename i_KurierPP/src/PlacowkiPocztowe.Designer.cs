namespace i_KurierPP
{
    partial class PlacowkiPocztowe
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn3 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn4 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn5 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn6 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn7 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn8 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlacowkiPocztowe));
            this.radSplitContainer1 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel1 = new Telerik.WinControls.UI.SplitPanel();
            this.radCBWyszukiwanie = new Telerik.WinControls.UI.RadCheckBox();
            this.radCBFiltr = new Telerik.WinControls.UI.RadCheckBox();
            this.radBtnPobierz = new Telerik.WinControls.UI.RadButton();
            this.ctrIdentyfikacjaPP = new ctrIdentyfikacjaPP();
            this.splitPanel2 = new Telerik.WinControls.UI.SplitPanel();
            this.gvPlacowkiPocztowe = new Telerik.WinControls.UI.RadGridView();
            this.pPSlownikUrzedowBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).BeginInit();
            this.radSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCBWyszukiwanie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCBFiltr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnPobierz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvPlacowkiPocztowe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPlacowkiPocztowe.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPSlownikUrzedowBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radSplitContainer1
            // 
            this.radSplitContainer1.Controls.Add(this.splitPanel1);
            this.radSplitContainer1.Controls.Add(this.splitPanel2);
            this.radSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer1.Name = "radSplitContainer1";
            this.radSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.radSplitContainer1.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.radSplitContainer1.Size = new System.Drawing.Size(792, 570);
            this.radSplitContainer1.TabIndex = 0;
            this.radSplitContainer1.TabStop = false;
            this.radSplitContainer1.Text = "radSplitContainer1";
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.radCBWyszukiwanie);
            this.splitPanel1.Controls.Add(this.radCBFiltr);
            this.splitPanel1.Controls.Add(this.radBtnPobierz);
            this.splitPanel1.Controls.Add(this.ctrIdentyfikacjaPP);
            this.splitPanel1.Location = new System.Drawing.Point(0, 0);
            this.splitPanel1.Name = "splitPanel1";
            this.splitPanel1.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanel1.Size = new System.Drawing.Size(792, 29);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.4487633F);
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -222);
            this.splitPanel1.TabIndex = 0;
            this.splitPanel1.TabStop = false;
            this.splitPanel1.Text = "splitPanel1";
            // 
            // radCBWyszukiwanie
            // 
            this.radCBWyszukiwanie.Location = new System.Drawing.Point(690, 5);
            this.radCBWyszukiwanie.Name = "radCBWyszukiwanie";
            this.radCBWyszukiwanie.Size = new System.Drawing.Size(90, 18);
            this.radCBWyszukiwanie.TabIndex = 39;
            this.radCBWyszukiwanie.Text = "Wyszukiwanie";
            this.radCBWyszukiwanie.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCBWyszukiwanie_ToggleStateChanged);
            // 
            // radCBFiltr
            // 
            this.radCBFiltr.Location = new System.Drawing.Point(641, 5);
            this.radCBFiltr.Name = "radCBFiltr";
            this.radCBFiltr.Size = new System.Drawing.Size(39, 18);
            this.radCBFiltr.TabIndex = 38;
            this.radCBFiltr.Text = "Filtr";
            this.radCBFiltr.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCBFiltr_ToggleStateChanged);
            // 
            // radBtnPobierz
            // 
            this.radBtnPobierz.Location = new System.Drawing.Point(270, 5);
            this.radBtnPobierz.Name = "radBtnPobierz";
            this.radBtnPobierz.Size = new System.Drawing.Size(150, 20);
            this.radBtnPobierz.TabIndex = 1;
            this.radBtnPobierz.Text = "Pobierz placówki";
            this.radBtnPobierz.Click += new System.EventHandler(this.radBtnPobierz_Click);
            // 
            // ctrIdentyfikacjaPP
            // 
            this.ctrIdentyfikacjaPP.IdUsera = -1;
            this.ctrIdentyfikacjaPP.Location = new System.Drawing.Point(5, 5);
            this.ctrIdentyfikacjaPP.Name = "ctrIdentyfikacjaPP";
            this.ctrIdentyfikacjaPP.Size = new System.Drawing.Size(250, 20);
            this.ctrIdentyfikacjaPP.TabIndex = 0;
            // 
            // splitPanel2
            // 
            this.splitPanel2.Controls.Add(this.gvPlacowkiPocztowe);
            this.splitPanel2.Location = new System.Drawing.Point(0, 33);
            this.splitPanel2.Name = "splitPanel2";
            this.splitPanel2.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanel2.Size = new System.Drawing.Size(792, 537);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.4487633F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 222);
            this.splitPanel2.TabIndex = 1;
            this.splitPanel2.TabStop = false;
            this.splitPanel2.Text = "splitPanel2";
            // 
            // gvPlacowkiPocztowe
            // 
            this.gvPlacowkiPocztowe.BackColor = System.Drawing.Color.White;
            this.gvPlacowkiPocztowe.Cursor = System.Windows.Forms.Cursors.Default;
            this.gvPlacowkiPocztowe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvPlacowkiPocztowe.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gvPlacowkiPocztowe.ForeColor = System.Drawing.Color.Black;
            this.gvPlacowkiPocztowe.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gvPlacowkiPocztowe.Location = new System.Drawing.Point(0, 0);
            // 
            // gvPlacowkiPocztowe
            // 
            this.gvPlacowkiPocztowe.MasterTemplate.AllowAddNewRow = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "Id";
            gridViewDecimalColumn1.HeaderText = "Id";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "Id";
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "nazwa_wydruku";
            gridViewTextBoxColumn1.HeaderText = "NazwaWydruku";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.Name = "NazwaWydruku";
            gridViewTextBoxColumn1.Width = 91;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "kod_pocztowy";
            gridViewTextBoxColumn2.HeaderText = "Kod pocztowy";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "KodPocztowy";
            gridViewTextBoxColumn2.Width = 79;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "Miejsce";
            gridViewTextBoxColumn3.HeaderText = "Miejsce";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "Miejsce";
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "Miejscowosc";
            gridViewTextBoxColumn4.HeaderText = "Miejscowosc";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.Name = "Miejscowosc";
            gridViewTextBoxColumn4.Width = 100;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "Nazwa";
            gridViewTextBoxColumn5.HeaderText = "Nazwa";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "Nazwa";
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "Ulica";
            gridViewTextBoxColumn6.HeaderText = "Ulica";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.Name = "Ulica";
            gridViewTextBoxColumn6.Width = 100;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "numer_domu";
            gridViewTextBoxColumn7.HeaderText = "Numer domu";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.Name = "NumerDomu";
            gridViewTextBoxColumn7.Width = 76;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "numer_lokalu";
            gridViewTextBoxColumn8.HeaderText = "Numer lokalu";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.Name = "NumerLokalu";
            gridViewTextBoxColumn8.Width = 76;
            gridViewCheckBoxColumn1.DataType = typeof(System.Nullable<bool>);
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "PowSMS";
            gridViewCheckBoxColumn1.HeaderText = "PowSMS";
            gridViewCheckBoxColumn1.IsAutoGenerated = true;
            gridViewCheckBoxColumn1.IsVisible = false;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "PowSMS";
            gridViewCheckBoxColumn2.DataType = typeof(System.Nullable<bool>);
            gridViewCheckBoxColumn2.EnableExpressionEditor = false;
            gridViewCheckBoxColumn2.FieldName = "PowSMSspec";
            gridViewCheckBoxColumn2.HeaderText = "PowSMSspec";
            gridViewCheckBoxColumn2.IsAutoGenerated = true;
            gridViewCheckBoxColumn2.IsVisible = false;
            gridViewCheckBoxColumn2.MinWidth = 20;
            gridViewCheckBoxColumn2.Name = "PowSMSspec";
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "Powiat";
            gridViewTextBoxColumn9.HeaderText = "Powiat";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.Name = "Powiat";
            gridViewTextBoxColumn9.Width = 100;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "PrefxNazwa";
            gridViewTextBoxColumn10.HeaderText = "PrefxNazwa";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "PrefxNazwa";
            gridViewCheckBoxColumn3.DataType = typeof(System.Nullable<bool>);
            gridViewCheckBoxColumn3.EnableExpressionEditor = false;
            gridViewCheckBoxColumn3.FieldName = "PwEPrzesylki";
            gridViewCheckBoxColumn3.HeaderText = "PwEPrzesylki";
            gridViewCheckBoxColumn3.IsAutoGenerated = true;
            gridViewCheckBoxColumn3.IsVisible = false;
            gridViewCheckBoxColumn3.MinWidth = 20;
            gridViewCheckBoxColumn3.Name = "PwEPrzesylki";
            gridViewCheckBoxColumn4.DataType = typeof(System.Nullable<bool>);
            gridViewCheckBoxColumn4.EnableExpressionEditor = false;
            gridViewCheckBoxColumn4.FieldName = "pwEPrzesylki_spec";
            gridViewCheckBoxColumn4.HeaderText = "PwEPrzesylkiSpec";
            gridViewCheckBoxColumn4.IsAutoGenerated = true;
            gridViewCheckBoxColumn4.IsVisible = false;
            gridViewCheckBoxColumn4.MinWidth = 20;
            gridViewCheckBoxColumn4.Name = "PwEPrzesylkiSpec";
            gridViewCheckBoxColumn5.DataType = typeof(System.Nullable<bool>);
            gridViewCheckBoxColumn5.EnableExpressionEditor = false;
            gridViewCheckBoxColumn5.FieldName = "PwPrzesBiz";
            gridViewCheckBoxColumn5.HeaderText = "PwPrzesBiz";
            gridViewCheckBoxColumn5.IsAutoGenerated = true;
            gridViewCheckBoxColumn5.IsVisible = false;
            gridViewCheckBoxColumn5.MinWidth = 20;
            gridViewCheckBoxColumn5.Name = "PwPrzesBiz";
            gridViewCheckBoxColumn6.DataType = typeof(System.Nullable<bool>);
            gridViewCheckBoxColumn6.EnableExpressionEditor = false;
            gridViewCheckBoxColumn6.FieldName = "pwPrzezBiz_spec";
            gridViewCheckBoxColumn6.HeaderText = "PwPrzezBizSpec";
            gridViewCheckBoxColumn6.IsAutoGenerated = true;
            gridViewCheckBoxColumn6.IsVisible = false;
            gridViewCheckBoxColumn6.MinWidth = 20;
            gridViewCheckBoxColumn6.Name = "PwPrzezBizSpec";
            gridViewCheckBoxColumn7.DataType = typeof(System.Nullable<bool>);
            gridViewCheckBoxColumn7.EnableExpressionEditor = false;
            gridViewCheckBoxColumn7.FieldName = "PwPrzesBizPlus";
            gridViewCheckBoxColumn7.HeaderText = "PwPrzesBizPlus";
            gridViewCheckBoxColumn7.IsAutoGenerated = true;
            gridViewCheckBoxColumn7.IsVisible = false;
            gridViewCheckBoxColumn7.MinWidth = 20;
            gridViewCheckBoxColumn7.Name = "PwPrzesBizPlus";
            gridViewCheckBoxColumn8.DataType = typeof(System.Nullable<bool>);
            gridViewCheckBoxColumn8.EnableExpressionEditor = false;
            gridViewCheckBoxColumn8.FieldName = "pwPrzezBizPlus_spec";
            gridViewCheckBoxColumn8.HeaderText = "PwPrzezBizPlusSpec";
            gridViewCheckBoxColumn8.IsAutoGenerated = true;
            gridViewCheckBoxColumn8.IsVisible = false;
            gridViewCheckBoxColumn8.MinWidth = 20;
            gridViewCheckBoxColumn8.Name = "PwPrzezBizPlusSpec";
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "Wojewodztwo";
            gridViewTextBoxColumn11.HeaderText = "Wojewodztwo";
            gridViewTextBoxColumn11.IsAutoGenerated = true;
            gridViewTextBoxColumn11.Name = "Wojewodztwo";
            gridViewTextBoxColumn11.Width = 100;
            this.gvPlacowkiPocztowe.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewCheckBoxColumn1,
            gridViewCheckBoxColumn2,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10,
            gridViewCheckBoxColumn3,
            gridViewCheckBoxColumn4,
            gridViewCheckBoxColumn5,
            gridViewCheckBoxColumn6,
            gridViewCheckBoxColumn7,
            gridViewCheckBoxColumn8,
            gridViewTextBoxColumn11});
            this.gvPlacowkiPocztowe.MasterTemplate.DataSource = this.pPSlownikUrzedowBindingSource;
            this.gvPlacowkiPocztowe.Name = "gvPlacowkiPocztowe";
            this.gvPlacowkiPocztowe.ReadOnly = true;
            this.gvPlacowkiPocztowe.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gvPlacowkiPocztowe.Size = new System.Drawing.Size(792, 537);
            this.gvPlacowkiPocztowe.TabIndex = 0;
            this.gvPlacowkiPocztowe.Text = "radGridView1";
            // 
            // pPSlownikUrzedowBindingSource
            // 
            this.pPSlownikUrzedowBindingSource.DataSource = typeof(__PP_Slownik_Urzedow);
            // 
            // PlacowkiPocztowe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(792, 570);
            this.Controls.Add(this.radSplitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PlacowkiPocztowe";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Placówki pocztowe";
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.PlacowkiPocztowe_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).EndInit();
            this.radSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCBWyszukiwanie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCBFiltr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnPobierz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvPlacowkiPocztowe.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPlacowkiPocztowe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPSlownikUrzedowBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private Telerik.WinControls.UI.RadSplitContainer radSplitContainer1;
        private Telerik.WinControls.UI.SplitPanel splitPanel1;
        private Telerik.WinControls.UI.RadButton radBtnPobierz;
        private ctrIdentyfikacjaPP ctrIdentyfikacjaPP;
        private Telerik.WinControls.UI.SplitPanel splitPanel2;
        private Telerik.WinControls.UI.RadGridView gvPlacowkiPocztowe;
        private System.Windows.Forms.BindingSource pPSlownikUrzedowBindingSource;
        private Telerik.WinControls.UI.RadCheckBox radCBWyszukiwanie;
        private Telerik.WinControls.UI.RadCheckBox radCBFiltr;
    }
}
