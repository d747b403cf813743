/*
 * Shows the orders of the warehouse picked in the combo box and, below them, the lines of the
 * order selected in the upper grid. Picking a warehouse reloads the orders, and each reload or
 * change of selection reloads the lines. New orders are made either empty for one chosen supplier
 * or from the min/max proposal, one per supplier. Lines are added by typed index or edited by
 * double-click, and both paths go through ZapiszPozycje.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SelroTro.Kontrahenci;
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
        /// <summary>
        /// Created with the field, so it already exists when the combo box's data source fires the
        /// first reload from inside the constructor.
        /// </summary>
        private Zwrotnica.ZWZamowienie Zamowienie = new Zwrotnica.ZWZamowienie();

        public FmListaZamowien()
        {
            InitializeComponent();

            Teksty = new CLKomunikaty();
            this.Text = Teksty.ZwrocTekst(430);          //Zamówienie
            lbMagazyn.Text = Teksty.ZwrocTekst(410);    //nr magazynu

            // Setting the data source selects the first warehouse, which fills the lists.
            cbMagazyn.DisplayMember = "Value";
            // Display and value members are set before the data source. This makes SelectedValue
            // the warehouse number when the first selection event runs; otherwise it would be the
            // whole key/value pair and the Int32 casts would throw.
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
            // The Data column is generated from the CLZamowienie property of that name; "d" shows
            // it as a short date.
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
            // With no current order, the lines grid gets an empty list instead of keeping the
            // previous order's lines.
            dgvPozycje.DataSource = zamowienie == null ? new List<CLPozycjaZamowienia>() : Zamowienie.ZwrocPozycje(zamowienie.ZamId);
        }

        /// <summary>
        /// A regular order comes from the min/max proposal, a restocking one starts empty for the
        /// chosen supplier in this window's warehouse.
        /// </summary>
        private void btNowe_Click(object sender, EventArgs e)
        {
            FmRodzajZam fmRodzaj = new FmRodzajZam();
            if (fmRodzaj.ShowDialog(this) != DialogResult.OK)
                return;
            if (fmRodzaj.WybranoSpecjalne())
            {
                FmWyborKontr fmWyb = new FmWyborKontr(0);
                if (fmWyb.ShowDialog(this) != DialogResult.OK)
                    return;
                // A restocking order starts with no lines; ZapiszZamowienie sets its number, and
                // Status stays NEW, the enum's default.
                Zamowienie.ZapiszZamowienie(new CLZamowienie
                {
                    KontrId = fmWyb.ZwrocWybranegoKontrahenta().Kontr_id,
                    NrMagazynu = (Int32)cbMagazyn.SelectedValue,
                    Filia = CLOgolne.AktualnieWybranaFilia,
                    Specjalne = true,
                });
            }
            else
            {
                FmMinMax fmMinMax = new FmMinMax();
                if (fmMinMax.ShowDialog(this) != DialogResult.OK)
                    return;
                UtworzZamowienia(fmMinMax.ZwrocDaneDoZam());
            }
            OdswiezZamowienia();
        }

        /// <summary>
        /// One new order per supplier of the proposal, each row a NEW line, then shows their warehouse.
        /// </summary>
        private void UtworzZamowienia(DataTable dane)
        {
            Dictionary<Int32, CLZamowienie> zamowienia = new Dictionary<Int32, CLZamowienie>();
            foreach (DataRow wiersz in dane.Rows)
            {
                CLZamowienie zamowienie;
                // Orders are grouped by supplier only. Rows for suppliers 5, 7, 5 give two orders
                // and three lines, and the third line goes to the order made on the first row.
                if (!zamowienia.TryGetValue((Int32)wiersz["kontr_id"], out zamowienie))
                {
                    zamowienie = new CLZamowienie
                    {
                        KontrId = (Int32)wiersz["kontr_id"],
                        NrMagazynu = (Int32)wiersz["nr_magazynu"],
                        Filia = CLOgolne.AktualnieWybranaFilia,
                    };
                    // The order is inserted before its first line, so the ZamId set by the insert
                    // is valid for the lines.
                    Zamowienie.ZapiszZamowienie(zamowienie);
                    zamowienia.Add(zamowienie.KontrId, zamowienie);
                }
                // PozId is 0 here, so ZapiszPozycje inserts the line with status NEW.
                Zamowienie.ZapiszPozycje(new CLPozycjaZamowienia
                {
                    ZamId = zamowienie.ZamId,
                    ArtId = (Int32)wiersz["art_id"],
                    IloscZamawiana = (decimal)wiersz["ilosc"],
                    CenaZakupu = (decimal)wiersz["cena_zakupu_ostatnia"],
                });
            }
            // Switching the combo box to the proposal's warehouse fires its selection event, so
            // the order list reloads for that warehouse.
            cbMagazyn.SelectedValue = dane.Rows[0]["nr_magazynu"];
        }

        private void dgvZamowienia_SelectionChanged(object sender, EventArgs e)
        {
            OdswiezPozycje();
        }

        /// <summary>
        /// Adds a line to the selected order from the article of the typed index.
        /// </summary>
        private void btDodaj_Click(object sender, EventArgs e)
        {
            CLZamowienie zamowienie = WybraneZamowienie();
            if (zamowienie == null)
                return;
            // The lookup uses the trimmed index in the order's own warehouse; the error shows the
            // text as typed.
            CLArtykul artykul = Zamowienie.ZwrocArtykul(edIndeks.Text.Trim(), zamowienie.NrMagazynu);
            if (artykul == null)
            {
                Teksty.Blad("Brak artykułu o indeksie \"" + edIndeks.Text + "\" w magazynie zamówienia.");
                return;
            }
            FmZamowieniaPozSzczegoly fmPoz = new FmZamowieniaPozSzczegoly(artykul, zamowienie);
            // On OK, a new line with PozId 0 is filled from the dialog and inserted.
            if (fmPoz.ShowDialog(this) == DialogResult.OK)
                ZapiszPozycje(new CLPozycjaZamowienia { ZamId = zamowienie.ZamId, ArtId = artykul.Art_id }, fmPoz);
        }

        private void dgvPozycje_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header.
            if (e.RowIndex < 0)
                return;
            CLPozycjaZamowienia pozycja = (CLPozycjaZamowienia)dgvPozycje.Rows[e.RowIndex].DataBoundItem;
            FmZamowieniaPozSzczegoly fmPoz = new FmZamowieniaPozSzczegoly(pozycja, WybraneZamowienie().Status);
            if (fmPoz.ShowDialog(this) == DialogResult.OK)
                ZapiszPozycje(pozycja, fmPoz);
        }

        /// <summary>
        /// Takes what the line dialog returns after OK, saves the line and shows it.
        /// </summary>
        private void ZapiszPozycje(CLPozycjaZamowienia pozycja, FmZamowieniaPozSzczegoly fmPoz)
        {
            // The bound line object itself is changed. Its nonzero PozId makes the save an update,
            // and the reload then replaces the grid's objects with fresh ones from the database.
            pozycja.IloscZamawiana = fmPoz.ZwrocIloscZamawiana();
            pozycja.IloscZamowiona = fmPoz.ZwrocIloscPotwierdzona();
            pozycja.CenaZakupu = fmPoz.ZwrocCeneZakupu();
            pozycja.Status = fmPoz.ZwrocNowyStatus();
            pozycja.Uwagi = fmPoz.ZwrocUwagi();
            Zamowienie.ZapiszPozycje(pozycja);
            OdswiezPozycje();
        }
    }
}
