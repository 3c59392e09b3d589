namespace i_KurierPP
{
    partial class WysylajacyPP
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WysylajacyPP));
            this.tabAdresPrzesylki = new Telerik.WinControls.UI.RadGroupBox();
            this.radZapisz = new Telerik.WinControls.UI.RadButton();
            this.radFax = new Telerik.WinControls.UI.RadTextBox();
            this.radKraj = new Telerik.WinControls.UI.RadTextBox();
            this.radProfil = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.radNrLokalu = new Telerik.WinControls.UI.RadTextBox();
            this.radNrDomu = new Telerik.WinControls.UI.RadTextBox();
            this.radNip = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.radAdres = new Telerik.WinControls.UI.RadTextBox();
            this.radNazwaFirmy = new Telerik.WinControls.UI.RadTextBox();
            this.radTelKom = new Telerik.WinControls.UI.RadTextBox();
            this.radTelefon = new Telerik.WinControls.UI.RadTextBox();
            this.radEmail = new Telerik.WinControls.UI.RadTextBox();
            this.radMiasto = new Telerik.WinControls.UI.RadTextBox();
            this.radKod = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.tabAdresPrzesylki)).BeginInit();
            this.tabAdresPrzesylki.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radZapisz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radKraj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radProfil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radNrLokalu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radNrDomu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radNip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radAdres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radNazwaFirmy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTelKom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTelefon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radMiasto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radKod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // tabAdresPrzesylki
            // 
            this.tabAdresPrzesylki.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.tabAdresPrzesylki.Controls.Add(this.radZapisz);
            this.tabAdresPrzesylki.Controls.Add(this.radFax);
            this.tabAdresPrzesylki.Controls.Add(this.radKraj);
            this.tabAdresPrzesylki.Controls.Add(this.radProfil);
            this.tabAdresPrzesylki.Controls.Add(this.radLabel13);
            this.tabAdresPrzesylki.Controls.Add(this.radLabel12);
            this.tabAdresPrzesylki.Controls.Add(this.radNrLokalu);
            this.tabAdresPrzesylki.Controls.Add(this.radNrDomu);
            this.tabAdresPrzesylki.Controls.Add(this.radNip);
            this.tabAdresPrzesylki.Controls.Add(this.radLabel11);
            this.tabAdresPrzesylki.Controls.Add(this.radLabel16);
            this.tabAdresPrzesylki.Controls.Add(this.radLabel10);
            this.tabAdresPrzesylki.Controls.Add(this.radAdres);
            this.tabAdresPrzesylki.Controls.Add(this.radNazwaFirmy);
            this.tabAdresPrzesylki.Controls.Add(this.radTelKom);
            this.tabAdresPrzesylki.Controls.Add(this.radTelefon);
            this.tabAdresPrzesylki.Controls.Add(this.radEmail);
            this.tabAdresPrzesylki.Controls.Add(this.radMiasto);
            this.tabAdresPrzesylki.Controls.Add(this.radKod);
            this.tabAdresPrzesylki.Controls.Add(this.radLabel9);
            this.tabAdresPrzesylki.Controls.Add(this.radLabel8);
            this.tabAdresPrzesylki.Controls.Add(this.radLabel7);
            this.tabAdresPrzesylki.Controls.Add(this.radLabel6);
            this.tabAdresPrzesylki.Controls.Add(this.radLabel5);
            this.tabAdresPrzesylki.Controls.Add(this.radLabel3);
            this.tabAdresPrzesylki.Controls.Add(this.radLabel2);
            this.tabAdresPrzesylki.Controls.Add(this.radLabel1);
            this.tabAdresPrzesylki.HeaderText = "Profil wysyłającego";
            this.tabAdresPrzesylki.Location = new System.Drawing.Point(0, 0);
            this.tabAdresPrzesylki.Name = "tabAdresPrzesylki";
            this.tabAdresPrzesylki.Size = new System.Drawing.Size(532, 225);
            this.tabAdresPrzesylki.TabIndex = 5;
            this.tabAdresPrzesylki.Text = "Profil wysyłającego";
            // 
            // radZapisz
            // 
            this.radZapisz.Location = new System.Drawing.Point(417, 196);
            this.radZapisz.Name = "radZapisz";
            this.radZapisz.Size = new System.Drawing.Size(110, 24);
            this.radZapisz.TabIndex = 68;
            this.radZapisz.Text = "Zapisz";
            this.radZapisz.Click += new System.EventHandler(this.radZapisz_Click);
            // 
            // radFax
            // 
            this.radFax.Location = new System.Drawing.Point(11, 200);
            this.radFax.Name = "radFax";
            this.radFax.Size = new System.Drawing.Size(198, 20);
            this.radFax.TabIndex = 65;
            // 
            // radKraj
            // 
            this.radKraj.Location = new System.Drawing.Point(10, 158);
            this.radKraj.Name = "radKraj";
            this.radKraj.Size = new System.Drawing.Size(200, 20);
            this.radKraj.TabIndex = 67;
            // 
            // radProfil
            // 
            this.radProfil.Location = new System.Drawing.Point(225, 40);
            this.radProfil.Name = "radProfil";
            this.radProfil.Size = new System.Drawing.Size(300, 20);
            this.radProfil.TabIndex = 2;
            // 
            // radLabel13
            // 
            this.radLabel13.Location = new System.Drawing.Point(225, 21);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.Size = new System.Drawing.Size(75, 18);
            this.radLabel13.TabIndex = 3;
            this.radLabel13.Text = "Nazwa profilu";
            // 
            // radLabel12
            // 
            this.radLabel12.Location = new System.Drawing.Point(10, 180);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Size = new System.Drawing.Size(25, 18);
            this.radLabel12.TabIndex = 66;
            this.radLabel12.Text = "Fax:";
            // 
            // radNrLokalu
            // 
            this.radNrLokalu.Location = new System.Drawing.Point(111, 119);
            this.radNrLokalu.Name = "radNrLokalu";
            this.radNrLokalu.Size = new System.Drawing.Size(99, 20);
            this.radNrLokalu.TabIndex = 11;
            // 
            // radNrDomu
            // 
            this.radNrDomu.Location = new System.Drawing.Point(11, 119);
            this.radNrDomu.Name = "radNrDomu";
            this.radNrDomu.Size = new System.Drawing.Size(86, 20);
            this.radNrDomu.TabIndex = 11;
            // 
            // radNip
            // 
            this.radNip.Location = new System.Drawing.Point(225, 198);
            this.radNip.Name = "radNip";
            this.radNip.Size = new System.Drawing.Size(144, 20);
            this.radNip.TabIndex = 17;
            // 
            // radLabel11
            // 
            this.radLabel11.Location = new System.Drawing.Point(111, 102);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Size = new System.Drawing.Size(54, 18);
            this.radLabel11.TabIndex = 3;
            this.radLabel11.Text = "Nr lokalu:";
            // 
            // radLabel16
            // 
            this.radLabel16.Location = new System.Drawing.Point(225, 180);
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.Size = new System.Drawing.Size(26, 18);
            this.radLabel16.TabIndex = 16;
            this.radLabel16.Text = "NIP:";
            // 
            // radLabel10
            // 
            this.radLabel10.Location = new System.Drawing.Point(11, 102);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Size = new System.Drawing.Size(54, 18);
            this.radLabel10.TabIndex = 3;
            this.radLabel10.Text = "Nr domu:";
            // 
            // radAdres
            // 
            this.radAdres.Location = new System.Drawing.Point(10, 80);
            this.radAdres.Name = "radAdres";
            this.radAdres.Size = new System.Drawing.Size(200, 20);
            this.radAdres.TabIndex = 10;
            // 
            // radNazwaFirmy
            // 
            this.radNazwaFirmy.Location = new System.Drawing.Point(10, 40);
            this.radNazwaFirmy.Name = "radNazwaFirmy";
            this.radNazwaFirmy.Size = new System.Drawing.Size(200, 20);
            this.radNazwaFirmy.TabIndex = 0;
            // 
            // radTelKom
            // 
            this.radTelKom.Location = new System.Drawing.Point(375, 158);
            this.radTelKom.Name = "radTelKom";
            this.radTelKom.Size = new System.Drawing.Size(150, 20);
            this.radTelKom.TabIndex = 17;
            // 
            // radTelefon
            // 
            this.radTelefon.Location = new System.Drawing.Point(225, 158);
            this.radTelefon.Name = "radTelefon";
            this.radTelefon.Size = new System.Drawing.Size(144, 20);
            this.radTelefon.TabIndex = 16;
            // 
            // radEmail
            // 
            this.radEmail.Location = new System.Drawing.Point(225, 119);
            this.radEmail.Name = "radEmail";
            this.radEmail.Size = new System.Drawing.Size(300, 20);
            this.radEmail.TabIndex = 14;
            // 
            // radMiasto
            // 
            this.radMiasto.Location = new System.Drawing.Point(326, 80);
            this.radMiasto.Name = "radMiasto";
            this.radMiasto.Size = new System.Drawing.Size(200, 20);
            this.radMiasto.TabIndex = 12;
            // 
            // radKod
            // 
            this.radKod.Location = new System.Drawing.Point(225, 80);
            this.radKod.MaxLength = 5;
            this.radKod.Name = "radKod";
            this.radKod.Size = new System.Drawing.Size(95, 20);
            this.radKod.TabIndex = 11;
            // 
            // radLabel9
            // 
            this.radLabel9.Location = new System.Drawing.Point(375, 140);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Size = new System.Drawing.Size(101, 18);
            this.radLabel9.TabIndex = 9;
            this.radLabel9.Text = "Nr tel. komórkowy:";
            // 
            // radLabel8
            // 
            this.radLabel8.Location = new System.Drawing.Point(225, 140);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(99, 18);
            this.radLabel8.TabIndex = 8;
            this.radLabel8.Text = "Nr tel. stacjonarny:";
            // 
            // radLabel7
            // 
            this.radLabel7.Location = new System.Drawing.Point(225, 102);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(72, 18);
            this.radLabel7.TabIndex = 7;
            this.radLabel7.Text = "Adres e-mail:";
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(330, 63);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(43, 18);
            this.radLabel6.TabIndex = 6;
            this.radLabel6.Text = "Miasto:";
            // 
            // radLabel5
            // 
            this.radLabel5.Location = new System.Drawing.Point(225, 63);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(79, 18);
            this.radLabel5.TabIndex = 5;
            this.radLabel5.Text = "Kod pocztowy:";
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(10, 142);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(28, 18);
            this.radLabel3.TabIndex = 3;
            this.radLabel3.Text = "Kraj:";
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(10, 63);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(33, 18);
            this.radLabel2.TabIndex = 2;
            this.radLabel2.Text = "Ulica:";
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(10, 21);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(138, 18);
            this.radLabel1.TabIndex = 1;
            this.radLabel1.Text = "Nazwa firmy lub nazwisko:";
            // 
            // WysylajacyPP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 227);
            this.Controls.Add(this.tabAdresPrzesylki);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WysylajacyPP";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wysyłający PP";
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.WysylającyPP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabAdresPrzesylki)).EndInit();
            this.tabAdresPrzesylki.ResumeLayout(false);
            this.tabAdresPrzesylki.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radZapisz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radKraj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radProfil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radNrLokalu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radNrDomu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radNip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radAdres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radNazwaFirmy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTelKom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTelefon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radMiasto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radKod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private Telerik.WinControls.UI.RadGroupBox tabAdresPrzesylki;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private Telerik.WinControls.UI.RadTextBox radFax;
        private Telerik.WinControls.UI.RadTextBox radNrLokalu;
        private Telerik.WinControls.UI.RadTextBox radNrDomu;
        private Telerik.WinControls.UI.RadTextBox radNip;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadTextBox radAdres;
        private Telerik.WinControls.UI.RadTextBox radNazwaFirmy;
        private Telerik.WinControls.UI.RadTextBox radTelKom;
        private Telerik.WinControls.UI.RadTextBox radTelefon;
        private Telerik.WinControls.UI.RadTextBox radEmail;
        private Telerik.WinControls.UI.RadTextBox radMiasto;
        private Telerik.WinControls.UI.RadTextBox radKod;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox radProfil;
        private Telerik.WinControls.UI.RadLabel radLabel13;
        private Telerik.WinControls.UI.RadTextBox radKraj;
        private Telerik.WinControls.UI.RadButton radZapisz;
    }
}
