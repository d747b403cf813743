namespace SelroTro.Zamowienia
{
    partial class FmRodzajZam
    {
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
            this.btDalej = new System.Windows.Forms.Button();
            this.rdoBiezace = new System.Windows.Forms.RadioButton();
            this.rdoSpecjalne = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // btDalej
            // 
            this.btDalej.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btDalej.Location = new System.Drawing.Point(134, 70);
            this.btDalej.Name = "btDalej";
            this.btDalej.Size = new System.Drawing.Size(75, 23);
            this.btDalej.TabIndex = 3;
            this.btDalej.Text = "Dalej";
            this.btDalej.UseVisualStyleBackColor = true;
            this.btDalej.Click += new System.EventHandler(this.btDalej_Click);
            // 
            // rdoBiezace
            // 
            this.rdoBiezace.AutoSize = true;
            this.rdoBiezace.Checked = true;
            this.rdoBiezace.Location = new System.Drawing.Point(14, 14);
            this.rdoBiezace.Name = "rdoBiezace";
            this.rdoBiezace.Size = new System.Drawing.Size(122, 17);
            this.rdoBiezace.TabIndex = 1;
            this.rdoBiezace.TabStop = true;
            this.rdoBiezace.Text = "Zamówienie bieżące";
            this.rdoBiezace.UseVisualStyleBackColor = true;
            // 
            // rdoSpecjalne
            // 
            this.rdoSpecjalne.AutoSize = true;
            this.rdoSpecjalne.Location = new System.Drawing.Point(14, 37);
            this.rdoSpecjalne.Name = "rdoSpecjalne";
            this.rdoSpecjalne.Size = new System.Drawing.Size(130, 17);
            this.rdoSpecjalne.TabIndex = 2;
            this.rdoSpecjalne.Text = "Zamówienie specjalne";
            this.rdoSpecjalne.UseVisualStyleBackColor = true;
            // 
            // FmRodzajZam
            // 
            this.AcceptButton = this.btDalej;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(221, 103);
            this.Controls.Add(this.rdoSpecjalne);
            this.Controls.Add(this.rdoBiezace);
            this.Controls.Add(this.btDalej);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmRodzajZam";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rodzaj zamówienia";
            this.Load += new System.EventHandler(this.FmRodzajZam_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btDalej;
        private System.Windows.Forms.RadioButton rdoBiezace;
        private System.Windows.Forms.RadioButton rdoSpecjalne;

    }
}
