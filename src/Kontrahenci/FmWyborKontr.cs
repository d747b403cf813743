using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;
using SelroTro.Zwrotnica;

namespace SelroTro.Kontrahenci
{
    /// <summary>
    /// Picks a contractor from the database list; read ZwrocWybranegoKontrahenta after OK.
    /// </summary>
    public partial class FmWyborKontr : Form
    {
        /// <param name="kontrId">The contractor to preselect; 0 preselects none.</param>
        public FmWyborKontr(Int32 kontrId)
        {
            InitializeComponent();

            List<CLKontrahent> kontrahenci = new List<CLKontrahent>();
            foreach (DataRow wiersz in ZWBaza.Tabela("SELECT kontr_id, skrot FROM kontrahenci ORDER BY skrot").Rows)
                kontrahenci.Add(new CLKontrahent { Kontr_id = (Int32)wiersz["kontr_id"], Skrot = (string)wiersz["skrot"] });

            lbKontrahenci.DisplayMember = "Skrot";
            lbKontrahenci.ValueMember = "Kontr_id";
            lbKontrahenci.DataSource = kontrahenci;
            if (kontrId != 0)
                lbKontrahenci.SelectedValue = kontrId;
            else
                lbKontrahenci.SelectedIndex = -1;
        }

        public CLKontrahent ZwrocWybranegoKontrahenta()
        {
            return (CLKontrahent)lbKontrahenci.SelectedItem;
        }

        /// <summary>
        /// OK is only possible with a contractor selected.
        /// </summary>
        private void lbKontrahenci_SelectedIndexChanged(object sender, EventArgs e)
        {
            btOK.Enabled = lbKontrahenci.SelectedIndex >= 0;
        }
    }
}
