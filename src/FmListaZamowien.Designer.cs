namespace SelroTro.Zamowienia
{
    partial class FmListaZamowien
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlGora = new System.Windows.Forms.Panel();
            this.lbMagazyn = new System.Windows.Forms.Label();
            this.cbMagazyn = new System.Windows.Forms.ComboBox();
            this.btNowe = new System.Windows.Forms.Button();
            this.edIndeks = new System.Windows.Forms.TextBox();
            this.btDodaj = new System.Windows.Forms.Button();
            this.dgvZamowienia = new System.Windows.Forms.DataGridView();
            this.dgvPozycje = new System.Windows.Forms.DataGridView();
            this.pnlGora.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZamowienia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPozycje)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlGora
            // 
            this.pnlGora.Controls.Add(this.lbMagazyn);
            this.pnlGora.Controls.Add(this.cbMagazyn);
            this.pnlGora.Controls.Add(this.btNowe);
            this.pnlGora.Controls.Add(this.edIndeks);
            this.pnlGora.Controls.Add(this.btDodaj);
            this.pnlGora.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGora.Location = new System.Drawing.Point(0, 0);
            this.pnlGora.Name = "pnlGora";
            this.pnlGora.Size = new System.Drawing.Size(784, 40);
            this.pnlGora.TabIndex = 0;
            // 
            // lbMagazyn
            // 
            this.lbMagazyn.AutoSize = true;
            this.lbMagazyn.Location = new System.Drawing.Point(12, 14);
            this.lbMagazyn.Name = "lbMagazyn";
            this.lbMagazyn.Size = new System.Drawing.Size(67, 13);
            this.lbMagazyn.TabIndex = 0;
            this.lbMagazyn.Text = "nr magazynu";
            // 
            // cbMagazyn
            // 
            this.cbMagazyn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMagazyn.Location = new System.Drawing.Point(90, 10);
            this.cbMagazyn.Name = "cbMagazyn";
            this.cbMagazyn.Size = new System.Drawing.Size(160, 21);
            this.cbMagazyn.TabIndex = 1;
            this.cbMagazyn.SelectedIndexChanged += new System.EventHandler(this.cbMagazyn_SelectedIndexChanged);
            // 
            // btNowe
            // 
            this.btNowe.Location = new System.Drawing.Point(270, 9);
            this.btNowe.Name = "btNowe";
            this.btNowe.Size = new System.Drawing.Size(75, 23);
            this.btNowe.TabIndex = 2;
            this.btNowe.Text = "Nowe";
            this.btNowe.UseVisualStyleBackColor = true;
            this.btNowe.Click += new System.EventHandler(this.btNowe_Click);
            // 
            // edIndeks
            // 
            this.edIndeks.Location = new System.Drawing.Point(380, 10);
            this.edIndeks.Name = "edIndeks";
            this.edIndeks.Size = new System.Drawing.Size(140, 20);
            this.edIndeks.TabIndex = 3;
            // 
            // btDodaj
            // 
            this.btDodaj.Location = new System.Drawing.Point(526, 9);
            this.btDodaj.Name = "btDodaj";
            this.btDodaj.Size = new System.Drawing.Size(75, 23);
            this.btDodaj.TabIndex = 4;
            this.btDodaj.Text = "Dodaj";
            this.btDodaj.UseVisualStyleBackColor = true;
            this.btDodaj.Click += new System.EventHandler(this.btDodaj_Click);
            // 
            // dgvZamowienia
            // 
            this.dgvZamowienia.AllowUserToAddRows = false;
            this.dgvZamowienia.AllowUserToDeleteRows = false;
            this.dgvZamowienia.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvZamowienia.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvZamowienia.Location = new System.Drawing.Point(0, 40);
            this.dgvZamowienia.MultiSelect = false;
            this.dgvZamowienia.Name = "dgvZamowienia";
            this.dgvZamowienia.ReadOnly = true;
            this.dgvZamowienia.RowHeadersVisible = false;
            this.dgvZamowienia.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvZamowienia.Size = new System.Drawing.Size(784, 220);
            this.dgvZamowienia.TabIndex = 1;
            this.dgvZamowienia.SelectionChanged += new System.EventHandler(this.dgvZamowienia_SelectionChanged);
            // 
            // dgvPozycje
            // 
            this.dgvPozycje.AllowUserToAddRows = false;
            this.dgvPozycje.AllowUserToDeleteRows = false;
            this.dgvPozycje.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPozycje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPozycje.Location = new System.Drawing.Point(0, 260);
            this.dgvPozycje.MultiSelect = false;
            this.dgvPozycje.Name = "dgvPozycje";
            this.dgvPozycje.ReadOnly = true;
            this.dgvPozycje.RowHeadersVisible = false;
            this.dgvPozycje.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPozycje.Size = new System.Drawing.Size(784, 301);
            this.dgvPozycje.TabIndex = 2;
            this.dgvPozycje.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPozycje_CellDoubleClick);
            // 
            // FmListaZamowien
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.dgvPozycje);
            this.Controls.Add(this.dgvZamowienia);
            this.Controls.Add(this.pnlGora);
            this.Name = "FmListaZamowien";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zamówienia";
            this.pnlGora.ResumeLayout(false);
            this.pnlGora.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZamowienia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPozycje)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlGora;
        private System.Windows.Forms.Label lbMagazyn;
        private System.Windows.Forms.ComboBox cbMagazyn;
        private System.Windows.Forms.Button btNowe;
        private System.Windows.Forms.TextBox edIndeks;
        private System.Windows.Forms.Button btDodaj;
        private System.Windows.Forms.DataGridView dgvZamowienia;
        private System.Windows.Forms.DataGridView dgvPozycje;
    }
}
