/*
 * Small dialog asking for the order type; btDalej closes it with OK, and WybranoSpecjalne tells
 * whether the second option, relabelled in the constructor, was chosen.
 */
using System;
using System.Windows.Forms;

namespace SelroTro.Zamowienia
{
    public partial class FmRodzajZam : Form
    {
        public FmRodzajZam()
        {
            InitializeComponent();
            rdoSpecjalne.Text = "Zatowarowanie";
        }

        private void FmRodzajZam_Load(object sender, EventArgs e)
        {

        }

        public Boolean WybranoSpecjalne()
        {
            return rdoSpecjalne.Checked;
        }

        private void btDalej_Click(object sender, EventArgs e)
        {

        }
    }
}
