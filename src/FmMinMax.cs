/*
 * Collects the parameters for a min/max stock order: supplier, warehouse, optional prefix, date
 * range, a list typed into the rotation box and several option boxes. The supplier is picked in a
 * separate dialog and kept in Dost_id, while both combo boxes are filled once in the constructor.
 * Clicking Analizuj passes everything to ZwrocListeZamowieniaMinMax, stores the table in dtDane
 * and closes the modal form with OK, or with Cancel when no rows came back. The caller reads the
 * table through ZwrocDaneDoZam after OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Kontrahenci;

namespace SelroTro.Zamowienia
{
    public partial class FmMinMax : Form
    {
        /// <summary>
        /// Id of the chosen supplier; 0 means none, which is its value until a supplier is picked
        /// and again after the box is unticked.
        /// </summary>
        private Int32 Dost_id;
        private CLKomunikaty Teksty;
        /// <summary>
        /// Result of the last analysis; null until Analizuj has run.
        /// </summary>
        private DataTable dtDane;

        public FmMinMax()
        {
            InitializeComponent();

            Teksty = new CLKomunikaty();

            // Items are key/value pairs: the key is the warehouse number, later cast to Int32 for
            // the query, and the value is the shown name.
            cbMagazyn.DataSource = new BindingSource(MagazynyDostepne.ZwrocMagazynyNazwa(false, MagazynyDostepne.UprawnienieMagazyn.Wszystkie), null);
            cbMagazyn.DisplayMember = "Value";
            cbMagazyn.ValueMember = "Key";

            cbPrefiks.DataSource = new BindingSource(Prefiksy.ZwrocPrefiksy(), null);
            cbPrefiks.DisplayMember = "Key";
            cbPrefiks.ValueMember = "Key";

            PrzypiszTekstyDoKontrolek();
        }

        private void PrzypiszTekstyDoKontrolek()
        {
            //napisy na formatce
            this.Text = Teksty.ZwrocTekst(430);              //Zamówienie
            chBDostawca.Text = Teksty.ZwrocTekst(744);  //dostawca
            lbMagazyn.Text = Teksty.ZwrocTekst(410);  //nr magazynu
            chbIloscOpakowanie.Text = Teksty.ZwrocTekst(855);
            chbZamowDoMax.Text = Teksty.ZwrocTekst(856);
            chbUwzglednijZamowione.Text = Teksty.ZwrocTekst(857);
            btAnalizuj.Text = Teksty.ZwrocTekst(858);
            chbPrefiks.Text = Teksty.ZwrocTekst(140);
        }

        private void chBDostawca_CheckedChanged(object sender, EventArgs e)
        {
            if (chBDostawca.Checked)
            {
                FmWyborKontr fmWyb = new FmWyborKontr(0);
                // Cancelling the picker unticks the box, which raises this handler again through
                // the else branch, resetting Dost_id and clearing and disabling the text box; the
                // return then ends the first call.
                if (fmWyb.ShowDialog() != DialogResult.OK)
                {
                    chBDostawca.Checked = false;
                    return;
                }
                CLKontrahent wybKontrahent = fmWyb.ZwrocWybranegoKontrahenta();
                edDostawca.Text = wybKontrahent.Skrot;
                Dost_id = wybKontrahent.Kontr_id; //przekazywane po typie do obliczenia zamówienia
            }
            else
            {
                Dost_id = 0;
                edDostawca.Clear();
            }
            edDostawca.Enabled = chBDostawca.Checked;
        }

        private void btAnalizuj_Click(object sender, EventArgs e)
        {
            FmProgressMaly progress = new FmProgressMaly();
            progress.Pokaz();

            string Prefiks = "";
            if (chbPrefiks.Checked == true)
            {
                Prefiks = cbPrefiks.SelectedValue.ToString();
            }
            Zwrotnica.ZWZamowienie Zamowienie = new Zwrotnica.ZWZamowienie();

            // Without a range both bounds are DateTime.MinValue. The upper bound is midnight after
            // the chosen day, so a To date of 5 March gives 6 March 00:00.
            DateTime dataOd = chWgZakresuDat.Checked == true ? dtmDataOd.Value.Date : DateTime.MinValue;
            DateTime dataDo = chWgZakresuDat.Checked == true ? dtmDataDo.Value.Date.AddDays(1) : DateTime.MinValue;

            string socHandlowyID = string.Empty;
            if (edRotacja.Lines.Length > 0)
            {
                // Each line becomes a quoted item with single quotes doubled, and the trailing
                // comma is removed afterwards: lines A and B'C give 'A','B''C'. An empty box
                // leaves an empty string.
                foreach (string sh in edRotacja.Lines)
                {
                    socHandlowyID += "'" + sh.Replace("'", "''") + "'" + ",";
                }
                socHandlowyID = socHandlowyID.Remove(socHandlowyID.Length - 1);
            }

            //pobranie danych
            dtDane = Zamowienie.ZwrocListeZamowieniaMinMax(Dost_id, (Int32)cbMagazyn.SelectedValue, Prefiks, chbUwzglednijZamowione.Checked, chbIloscOpakowanie.Checked,
                                                            chbZamowDoMax.Checked, chbWZ.Checked, chbZamowDoMaxBezMin.Checked, dataOd, dataDo, CLOgolne.AktualnieWybranaFilia,socHandlowyID);

            progress.Zamknij();

            //sprawdzenie danych
            if (dtDane.Rows.Count == 0)
            {
                Teksty.Uwaga(861);
                DialogResult = DialogResult.Cancel;
                return;
            }
            // Setting DialogResult closes the modal form; dtDane holds at least one row whenever
            // OK is returned.
            DialogResult = DialogResult.OK;
        }

        public DataTable ZwrocDaneDoZam()
        {
            return dtDane;
        }

        /// <summary>
        /// Naciśnięcie Escape powoduje zamknięcie okna z wynikiem DialogResult.Cancel
        /// </summary>
        private void FmMinMax_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                DialogResult = DialogResult.Cancel;
        }

        /// <summary> 
        /// Zmienia wlaczenie i wylaczenie prefiksu
        /// </summary>
        private void chbPrefiks_CheckedChanged(object sender, EventArgs e)
        {
            cbPrefiks.Enabled = chbPrefiks.Checked;
        }

        /// <summary>
        /// Zmienia opcje stany min na max
        /// </summary>
        private void chbZamowDoMax_Click(object sender, EventArgs e)
        {
            // Only toggles whether the no-minimum box can be used; its Checked value is left as it
            // is and still reaches the query.
            if (chbZamowDoMax.Checked)
            {
                ChangeEnableOfCheckBox(true);
            }
            else
            {
                ChangeEnableOfCheckBox(false);
            }
        }

        /// <summary>
        /// The confirmation appears on every click, including one that unticks the box. Answering No
        /// disables and unticks it.
        /// </summary>
        private void chbZamowDoMaxBezMin_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Czy na pewno chcesz zamówi wszystkie artykułu do poziomu stanów maksymalnych?", "",
                                 MessageBoxButtons.YesNo) == DialogResult.No)
            {
                ChangeEnableOfCheckBox(false);
                chbZamowDoMaxBezMin.Checked = false;
            }
        }

        private void ChangeEnableOfCheckBox(bool enable)
        {
            chbZamowDoMaxBezMin.Enabled = enable;
        }

        private void chWgZakresuDat_CheckedChanged(object sender, EventArgs e)
        {
            dtmDataOd.Enabled = chWgZakresuDat.Checked;
            dtmDataDo.Enabled = chWgZakresuDat.Checked;
        }
    }
}
