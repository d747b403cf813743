namespace SelroTro.Zamowienia
{
    partial class FmMinMax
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
            this.chbIloscOpakowanie = new System.Windows.Forms.CheckBox();
            this.chBDostawca = new System.Windows.Forms.CheckBox();
            this.edDostawca = new System.Windows.Forms.TextBox();
            this.chbZamowDoMax = new System.Windows.Forms.CheckBox();
            this.btAnalizuj = new System.Windows.Forms.Button();
            this.lbMagazyn = new System.Windows.Forms.Label();
            this.cbMagazyn = new System.Windows.Forms.ComboBox();
            this.cbPrefiks = new System.Windows.Forms.ComboBox();
            this.chbPrefiks = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pnlParametry = new System.Windows.Forms.Panel();
            this.chbZamowDoMaxBezMin = new System.Windows.Forms.CheckBox();
            this.chbUwzglednijZamowione = new System.Windows.Forms.CheckBox();
            this.pnlWZWgDat = new System.Windows.Forms.Panel();
            this.lbDataDo = new System.Windows.Forms.Label();
            this.chWgZakresuDat = new System.Windows.Forms.CheckBox();
            this.dtmDataOd = new System.Windows.Forms.DateTimePicker();
            this.lbDataOd = new System.Windows.Forms.Label();
            this.dtmDataDo = new System.Windows.Forms.DateTimePicker();
            this.pnlUwzglednijWz = new System.Windows.Forms.Panel();
            this.chbWZ = new System.Windows.Forms.CheckBox();
            this.kLinia1 = new SelroTro.Komponenty.kLinia();
            this.lbRotacja = new System.Windows.Forms.Label();
            this.edRotacja = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.pnlParametry.SuspendLayout();
            this.pnlWZWgDat.SuspendLayout();
            this.pnlUwzglednijWz.SuspendLayout();
            this.SuspendLayout();
            // 
            // chbIloscOpakowanie
            // 
            this.chbIloscOpakowanie.AutoSize = true;
            this.chbIloscOpakowanie.Location = new System.Drawing.Point(8, 8);
            this.chbIloscOpakowanie.Name = "chbIloscOpakowanie";
            this.chbIloscOpakowanie.Size = new System.Drawing.Size(173, 17);
            this.chbIloscOpakowanie.TabIndex = 0;
            this.chbIloscOpakowanie.Text = "Uwzglednij ilosc w opakowaniu";
            this.chbIloscOpakowanie.UseVisualStyleBackColor = true;
            // 
            // chBDostawca
            // 
            this.chBDostawca.AutoSize = true;
            this.chBDostawca.Location = new System.Drawing.Point(27, 15);
            this.chBDostawca.Name = "chBDostawca";
            this.chBDostawca.Size = new System.Drawing.Size(72, 17);
            this.chBDostawca.TabIndex = 1;
            this.chBDostawca.Text = "dostawca";
            this.chBDostawca.UseVisualStyleBackColor = true;
            this.chBDostawca.CheckedChanged += new System.EventHandler(this.chBDostawca_CheckedChanged);
            // 
            // edDostawca
            // 
            this.edDostawca.Enabled = false;
            this.edDostawca.Location = new System.Drawing.Point(105, 12);
            this.edDostawca.Name = "edDostawca";
            this.edDostawca.Size = new System.Drawing.Size(120, 20);
            this.edDostawca.TabIndex = 2;
            // 
            // chbZamowDoMax
            // 
            this.chbZamowDoMax.AutoSize = true;
            this.chbZamowDoMax.Location = new System.Drawing.Point(8, 41);
            this.chbZamowDoMax.Name = "chbZamowDoMax";
            this.chbZamowDoMax.Size = new System.Drawing.Size(227, 17);
            this.chbZamowDoMax.TabIndex = 0;
            this.chbZamowDoMax.Text = "Zamów do poziomu stanów maksymalnych";
            this.chbZamowDoMax.UseVisualStyleBackColor = true;
            this.chbZamowDoMax.Click += new System.EventHandler(this.chbZamowDoMax_Click);
            // 
            // btAnalizuj
            // 
            this.btAnalizuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnalizuj.Location = new System.Drawing.Point(194, 532);
            this.btAnalizuj.Name = "btAnalizuj";
            this.btAnalizuj.Size = new System.Drawing.Size(75, 23);
            this.btAnalizuj.TabIndex = 3;
            this.btAnalizuj.Text = "Analizuj";
            this.btAnalizuj.UseVisualStyleBackColor = true;
            this.btAnalizuj.Click += new System.EventHandler(this.btAnalizuj_Click);
            // 
            // lbMagazyn
            // 
            this.lbMagazyn.AutoSize = true;
            this.lbMagazyn.Location = new System.Drawing.Point(24, 86);
            this.lbMagazyn.Name = "lbMagazyn";
            this.lbMagazyn.Size = new System.Drawing.Size(67, 13);
            this.lbMagazyn.TabIndex = 6;
            this.lbMagazyn.Text = "nr magazynu";
            // 
            // cbMagazyn
            // 
            this.cbMagazyn.FormattingEnabled = true;
            this.cbMagazyn.Location = new System.Drawing.Point(105, 83);
            this.cbMagazyn.Name = "cbMagazyn";
            this.cbMagazyn.Size = new System.Drawing.Size(120, 21);
            this.cbMagazyn.TabIndex = 7;
            // 
            // cbPrefiks
            // 
            this.cbPrefiks.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbPrefiks.Enabled = false;
            this.cbPrefiks.FormattingEnabled = true;
            this.cbPrefiks.Location = new System.Drawing.Point(105, 38);
            this.cbPrefiks.Name = "cbPrefiks";
            this.cbPrefiks.Size = new System.Drawing.Size(120, 21);
            this.cbPrefiks.TabIndex = 9;
            // 
            // chbPrefiks
            // 
            this.chbPrefiks.AutoSize = true;
            this.chbPrefiks.Location = new System.Drawing.Point(27, 42);
            this.chbPrefiks.Name = "chbPrefiks";
            this.chbPrefiks.Size = new System.Drawing.Size(57, 17);
            this.chbPrefiks.TabIndex = 10;
            this.chbPrefiks.Text = "prefiks";
            this.chbPrefiks.UseVisualStyleBackColor = true;
            this.chbPrefiks.CheckedChanged += new System.EventHandler(this.chbPrefiks_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.pnlParametry);
            this.groupBox1.Controls.Add(this.pnlWZWgDat);
            this.groupBox1.Controls.Add(this.pnlUwzglednijWz);
            this.groupBox1.Location = new System.Drawing.Point(12, 181);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(257, 345);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            // 
            // pnlParametry
            // 
            this.pnlParametry.Controls.Add(this.chbZamowDoMaxBezMin);
            this.pnlParametry.Controls.Add(this.chbUwzglednijZamowione);
            this.pnlParametry.Controls.Add(this.chbZamowDoMax);
            this.pnlParametry.Controls.Add(this.chbIloscOpakowanie);
            this.pnlParametry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlParametry.Location = new System.Drawing.Point(3, 125);
            this.pnlParametry.Name = "pnlParametry";
            this.pnlParametry.Size = new System.Drawing.Size(251, 217);
            this.pnlParametry.TabIndex = 8;
            // 
            // chbZamowDoMaxBezMin
            // 
            this.chbZamowDoMaxBezMin.AutoSize = true;
            this.chbZamowDoMaxBezMin.Enabled = false;
            this.chbZamowDoMaxBezMin.Location = new System.Drawing.Point(23, 64);
            this.chbZamowDoMaxBezMin.Name = "chbZamowDoMaxBezMin";
            this.chbZamowDoMaxBezMin.Size = new System.Drawing.Size(197, 17);
            this.chbZamowDoMaxBezMin.TabIndex = 1;
            this.chbZamowDoMaxBezMin.Text = "Nie uwzględniaj stanów minimalnych";
            this.chbZamowDoMaxBezMin.UseVisualStyleBackColor = true;
            this.chbZamowDoMaxBezMin.Click += new System.EventHandler(this.chbZamowDoMaxBezMin_Click);
            // 
            // chbUwzglednijZamowione
            // 
            this.chbUwzglednijZamowione.AutoSize = true;
            this.chbUwzglednijZamowione.Location = new System.Drawing.Point(8, 87);
            this.chbUwzglednijZamowione.Name = "chbUwzglednijZamowione";
            this.chbUwzglednijZamowione.Size = new System.Drawing.Size(175, 17);
            this.chbUwzglednijZamowione.TabIndex = 0;
            this.chbUwzglednijZamowione.Text = "Uwzglednij ilości już zamówione";
            this.chbUwzglednijZamowione.UseVisualStyleBackColor = true;
            // 
            // pnlWZWgDat
            // 
            this.pnlWZWgDat.Controls.Add(this.lbDataDo);
            this.pnlWZWgDat.Controls.Add(this.chWgZakresuDat);
            this.pnlWZWgDat.Controls.Add(this.dtmDataOd);
            this.pnlWZWgDat.Controls.Add(this.lbDataOd);
            this.pnlWZWgDat.Controls.Add(this.dtmDataDo);
            this.pnlWZWgDat.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWZWgDat.Location = new System.Drawing.Point(3, 46);
            this.pnlWZWgDat.Name = "pnlWZWgDat";
            this.pnlWZWgDat.Size = new System.Drawing.Size(251, 79);
            this.pnlWZWgDat.TabIndex = 7;
            // 
            // lbDataDo
            // 
            this.lbDataDo.AutoSize = true;
            this.lbDataDo.Location = new System.Drawing.Point(25, 56);
            this.lbDataDo.Name = "lbDataDo";
            this.lbDataDo.Size = new System.Drawing.Size(19, 13);
            this.lbDataDo.TabIndex = 6;
            this.lbDataDo.Text = "do";
            // 
            // chWgZakresuDat
            // 
            this.chWgZakresuDat.AutoSize = true;
            this.chWgZakresuDat.Location = new System.Drawing.Point(23, 3);
            this.chWgZakresuDat.Name = "chWgZakresuDat";
            this.chWgZakresuDat.Size = new System.Drawing.Size(98, 17);
            this.chWgZakresuDat.TabIndex = 2;
            this.chWgZakresuDat.Text = "wg zakresu dat";
            this.chWgZakresuDat.UseVisualStyleBackColor = true;
            this.chWgZakresuDat.CheckedChanged += new System.EventHandler(this.chWgZakresuDat_CheckedChanged);
            // 
            // dtmDataOd
            // 
            this.dtmDataOd.Enabled = false;
            this.dtmDataOd.Location = new System.Drawing.Point(52, 26);
            this.dtmDataOd.Name = "dtmDataOd";
            this.dtmDataOd.Size = new System.Drawing.Size(148, 20);
            this.dtmDataOd.TabIndex = 3;
            // 
            // lbDataOd
            // 
            this.lbDataOd.AutoSize = true;
            this.lbDataOd.Location = new System.Drawing.Point(25, 29);
            this.lbDataOd.Name = "lbDataOd";
            this.lbDataOd.Size = new System.Drawing.Size(22, 13);
            this.lbDataOd.TabIndex = 5;
            this.lbDataOd.Text = "od ";
            // 
            // dtmDataDo
            // 
            this.dtmDataDo.Enabled = false;
            this.dtmDataDo.Location = new System.Drawing.Point(52, 52);
            this.dtmDataDo.Name = "dtmDataDo";
            this.dtmDataDo.Size = new System.Drawing.Size(148, 20);
            this.dtmDataDo.TabIndex = 4;
            // 
            // pnlUwzglednijWz
            // 
            this.pnlUwzglednijWz.Controls.Add(this.chbWZ);
            this.pnlUwzglednijWz.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUwzglednijWz.Location = new System.Drawing.Point(3, 16);
            this.pnlUwzglednijWz.Name = "pnlUwzglednijWz";
            this.pnlUwzglednijWz.Size = new System.Drawing.Size(251, 30);
            this.pnlUwzglednijWz.TabIndex = 12;
            // 
            // chbWZ
            // 
            this.chbWZ.AutoSize = true;
            this.chbWZ.Checked = true;
            this.chbWZ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbWZ.Location = new System.Drawing.Point(8, 7);
            this.chbWZ.Name = "chbWZ";
            this.chbWZ.Size = new System.Drawing.Size(177, 17);
            this.chbWZ.TabIndex = 1;
            this.chbWZ.Text = "Uwzglednij ilość wydaną na WZ";
            this.chbWZ.UseVisualStyleBackColor = true;
            // 
            // kLinia1
            // 
            this.kLinia1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.kLinia1.Location = new System.Drawing.Point(12, 71);
            this.kLinia1.Name = "kLinia1";
            this.kLinia1.Size = new System.Drawing.Size(250, 1);
            this.kLinia1.TabIndex = 4;
            this.kLinia1.TabStop = false;
            this.kLinia1.Text = "kLinia1";
            // 
            // lbRotacja
            // 
            this.lbRotacja.AutoSize = true;
            this.lbRotacja.Location = new System.Drawing.Point(27, 119);
            this.lbRotacja.Name = "lbRotacja";
            this.lbRotacja.Size = new System.Drawing.Size(44, 13);
            this.lbRotacja.TabIndex = 12;
            this.lbRotacja.Text = "Rotacja";
            // 
            // edRotacja
            // 
            this.edRotacja.Location = new System.Drawing.Point(105, 115);
            this.edRotacja.Multiline = true;
            this.edRotacja.Name = "edRotacja";
            this.edRotacja.Size = new System.Drawing.Size(120, 60);
            this.edRotacja.TabIndex = 13;
            // 
            // FmMinMax
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(281, 564);
            this.Controls.Add(this.edRotacja);
            this.Controls.Add(this.lbRotacja);
            this.Controls.Add(this.cbPrefiks);
            this.Controls.Add(this.cbMagazyn);
            this.Controls.Add(this.lbMagazyn);
            this.Controls.Add(this.kLinia1);
            this.Controls.Add(this.btAnalizuj);
            this.Controls.Add(this.edDostawca);
            this.Controls.Add(this.chBDostawca);
            this.Controls.Add(this.chbPrefiks);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmMinMax";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zamowienie ze stanów min";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FmMinMax_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.pnlParametry.ResumeLayout(false);
            this.pnlParametry.PerformLayout();
            this.pnlWZWgDat.ResumeLayout(false);
            this.pnlWZWgDat.PerformLayout();
            this.pnlUwzglednijWz.ResumeLayout(false);
            this.pnlUwzglednijWz.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.CheckBox chbIloscOpakowanie;
        private System.Windows.Forms.CheckBox chBDostawca;
        private System.Windows.Forms.TextBox edDostawca;
        private System.Windows.Forms.CheckBox chbZamowDoMax;
        private System.Windows.Forms.Button btAnalizuj;
        private Komponenty.kLinia kLinia1;
        private System.Windows.Forms.Label lbMagazyn;
        private System.Windows.Forms.ComboBox cbMagazyn;
        private System.Windows.Forms.ComboBox cbPrefiks;
        private System.Windows.Forms.CheckBox chbPrefiks;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chbWZ;
        private System.Windows.Forms.Label lbDataDo;
        private System.Windows.Forms.Label lbDataOd;
        private System.Windows.Forms.DateTimePicker dtmDataDo;
        private System.Windows.Forms.DateTimePicker dtmDataOd;
        private System.Windows.Forms.CheckBox chWgZakresuDat;
        private System.Windows.Forms.Panel pnlUwzglednijWz;
        private System.Windows.Forms.Panel pnlParametry;
        private System.Windows.Forms.CheckBox chbUwzglednijZamowione;
        private System.Windows.Forms.Panel pnlWZWgDat;
        private System.Windows.Forms.CheckBox chbZamowDoMaxBezMin;
        private System.Windows.Forms.Label lbRotacja;
        private System.Windows.Forms.TextBox edRotacja;
    }
}
