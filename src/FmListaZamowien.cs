using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;

namespace SelroTro.Zamowienia
{
    /// <summary>
    /// The main window: the orders of the chosen warehouse and the lines of the selected order.
    /// </summary>
    public partial class FmListaZamowien : Form
    {
        private CLKomunikaty Teksty;
        private Zwrotnica.ZWZamowienie Zamowienie = new Zwrotnica.ZWZamowienie();

        public FmListaZamowien()
        {
            InitializeComponent();

            Teksty = new CLKomunikaty();
            this.Text = Teksty.ZwrocTekst(430);          //Zamówienie
            lbMagazyn.Text = Teksty.ZwrocTekst(410);    //nr magazynu

            // Setting the data source selects the first warehouse, which fills the lists.
            cbMagazyn.DisplayMember = "Value";
            cbMagazyn.ValueMember = "Key";
            cbMagazyn.DataSource = new BindingSource(MagazynyDostepne.ZwrocMagazynyNazwa(false, MagazynyDostepne.UprawnienieMagazyn.Wszystkie), null);
        }

        private void cbMagazyn_SelectedIndexChanged(object sender, EventArgs e)
        {
            OdswiezZamowienia();
        }

        private void OdswiezZamowienia()
        {
            dgvZamowienia.DataSource = Zamowienie.ZwrocZamowienia((Int32)cbMagazyn.SelectedValue);
            dgvZamowienia.Columns["Data"].DefaultCellStyle.Format = "d";
            OdswiezPozycje();
        }

        private CLZamowienie WybraneZamowienie()
        {
            return dgvZamowienia.CurrentRow == null ? null : (CLZamowienie)dgvZamowienia.CurrentRow.DataBoundItem;
        }

        private void OdswiezPozycje()
        {
            CLZamowienie zamowienie = WybraneZamowienie();
            dgvPozycje.DataSource = zamowienie == null ? new List<CLPozycjaZamowienia>() : Zamowienie.ZwrocPozycje(zamowienie.ZamId);
        }

        private void dgvZamowienia_SelectionChanged(object sender, EventArgs e)
        {
            OdswiezPozycje();
        }
    }
}
