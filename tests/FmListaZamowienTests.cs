/*
 * Drives the order list window FmListaZamowien through its controls, the way a user would, and
 * checks what its grids show and what ZWZamowienie later reads back from the test database. Each
 * test builds its own warehouse, suppliers and articles through the TestBazy helpers, so their
 * numbers never clash with the sample data or with other tests. Modal dialogs opened by a button
 * are answered through ZOknami. Its callback tells the dialogs apart by type and clicks through
 * them in the order they appear. The window is always shown before any of its controls are set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;
using SelroTro.Zwrotnica;
using Xunit;

namespace SelroTro.Zamowienia.Tests
{
    public class FmListaZamowienTests : TestBazy
    {
        [Fact]
        public void Start_PokazujeZamowieniaIPozycjeMagazynu()
        {
            // NowyArtykul ties the article to this supplier and warehouse and gives it the index
            // "T" + art, which the positions grid is expected to show.
            Int32 mag = NowyMagazyn(), kontr = NowyKontrahent();
            Int32 art = NowyArtykul(kontr, mag);
            CLZamowienie zamowienie = new CLZamowienie { KontrId = kontr, NrMagazynu = mag, Filia = 1, Status = CLZamowienie.STATUS.POTWIERDZONE };
            // ZapiszZamowienie is expected to fill in zamowienie.ZamId, because the raw insert
            // below and the assertions depend on it.
            new ZWZamowienie().ZapiszZamowienie(zamowienie);
            // The line is inserted by raw SQL with status 'ORDERED' and quantity 7, not through
            // ZapiszPozycje, yet the grid must still bind it as a CLPozycjaZamowienia with
            // IloscZamawiana 7.
            ZWBaza.Wykonaj("INSERT INTO zamowienia_poz (zam_id, art_id, ilosc_zamawiana, status) VALUES (@zam, @art, 7, 'ORDERED')",
                ("zam", zamowienie.ZamId), ("art", art));

            using (FmListaZamowien okno = new FmListaZamowien())
            {
                okno.Show();
                // The orders grid is expected to follow this selection. The warehouse is new, so
                // Single below holds only if the grid shows just this one order.
                Kontrolka<ComboBox>(okno, "cbMagazyn").SelectedValue = mag;

                CLZamowienie pokazane = (CLZamowienie)Kontrolka<DataGridView>(okno, "dgvZamowienia").Rows.Cast<DataGridViewRow>().Single().DataBoundItem;
                Assert.Equal(zamowienie.ZamId, pokazane.ZamId);
                // Dostawca is expected to be the supplier's short name, which NowyKontrahent sets
                // to "K" + id.
                Assert.Equal("K" + kontr, pokazane.Dostawca);
                Assert.Equal(CLZamowienie.STATUS.POTWIERDZONE, pokazane.Status);
                // No row has been clicked, yet the positions grid must already hold the one
                // inserted line.
                CLPozycjaZamowienia pozycja = (CLPozycjaZamowienia)Kontrolka<DataGridView>(okno, "dgvPozycje").Rows.Cast<DataGridViewRow>().Single().DataBoundItem;
                Assert.Equal("T" + art, pozycja.Indeks);
                Assert.Equal(7m, pozycja.IloscZamawiana);
            }
        }

        [Fact]
        public void Nowe_Biezace_ZamowienieNaKazdegoDostawceZPropozycji()
        {
            Int32 mag = NowyMagazyn(), kontr1 = NowyKontrahent(), kontr2 = NowyKontrahent();
            // Stock 2 under minimum 10 proposes 8 at price 3.5. The next article, at 50, is above
            // its minimum and proposes nothing. art3, at 0 under 5, proposes 5 for kontr2.
            Int32 art1 = NowyArtykul(kontr1, mag, stan: 2, stanMin: 10, cena: 3.5m);
            NowyArtykul(kontr1, mag, stan: 50, stanMin: 10);
            Int32 art3 = NowyArtykul(kontr2, mag, stan: 0, stanMin: 5);

            using (FmListaZamowien okno = new FmListaZamowien())
            {
                okno.Show();
                // btNowe opens FmRodzajZam first. Clicking btDalej with its default choice leads
                // to the next dialog, which gets the warehouse and runs btAnalizuj.
                ZOknami(() => Kontrolka<Button>(okno, "btNowe").PerformClick(), dialog =>
                {
                    if (dialog is FmRodzajZam)
                        Kontrolka<Button>(dialog, "btDalej").PerformClick();
                    else
                    {
                        Kontrolka<ComboBox>(dialog, "cbMagazyn").SelectedValue = mag;
                        Kontrolka<Button>(dialog, "btAnalizuj").PerformClick();
                    }
                });
                // One order is created per supplier that has anything in the proposal, so kontr1
                // and kontr2 give two rows.
                Assert.Equal(2, Kontrolka<DataGridView>(okno, "dgvZamowienia").Rows.Count);
            }

            ZWZamowienie zw = new ZWZamowienie();
            CLZamowienie[] zamowienia = zw.ZwrocZamowienia(mag).ToArray();
            Assert.Equal(new[] { kontr1, kontr2 }, zamowienia.Select(z => z.KontrId).OrderBy(k => k));
            // Orders and lines created from the proposal start in state NEW.
            Assert.All(zamowienia, z => Assert.Equal(CLZamowienie.STATUS.NEW, z.Status));
            CLPozycjaZamowienia pozycja = zw.ZwrocPozycje(zamowienia.Single(z => z.KontrId == kontr1).ZamId).Single();
            // 8 = stanMin 10 − stan 2, and the price is the cena given to NowyArtykul. The article
            // above its minimum got no line, hence Single.
            Assert.Equal((art1, 8m, 3.5m, CLPozycjaZamowienia.STATUS.NEW), (pozycja.ArtId, pozycja.IloscZamawiana, pozycja.CenaZakupu, pozycja.Status));
            Assert.Equal(art3, zw.ZwrocPozycje(zamowienia.Single(z => z.KontrId == kontr2).ZamId).Single().ArtId);
        }

        [Fact]
        public void Nowe_Biezace_PustaPropozycjaOstrzegaINieZapisujeNic()
        {
            // A fresh warehouse has no articles, so the analysis proposes nothing.
            Int32 mag = NowyMagazyn();
            List<string> ostrzezenia = new List<string>();

            using (FmListaZamowien okno = new FmListaZamowien())
            {
                okno.Show();
                ZOknami(() => Kontrolka<Button>(okno, "btNowe").PerformClick(), dialog =>
                {
                    if (dialog is FmRodzajZam)
                        Kontrolka<Button>(dialog, "btDalej").PerformClick();
                    else if (dialog is FmMinMax)
                    {
                        Kontrolka<ComboBox>(dialog, "cbMagazyn").SelectedValue = mag;
                        Kontrolka<Button>(dialog, "btAnalizuj").PerformClick();
                    }
                    else
                    {
                        ostrzezenia.Add(dialog.Text);
                        dialog.Close();
                    }
                });
            }

            // Exactly one warning, titled "Uwaga", appears, and no order is saved for the
            // warehouse.
            Assert.Equal(new[] { "Uwaga" }, ostrzezenia);
            Assert.Empty(new ZWZamowienie().ZwrocZamowienia(mag));
        }

        [Fact]
        public void Nowe_Zatowarowanie_PusteZamowienieDostawcyWMagazynieOkna()
        {
            Int32 mag = NowyMagazyn(), kontr = NowyKontrahent();

            using (FmListaZamowien okno = new FmListaZamowien())
            {
                okno.Show();
                // The order is later read back from mag, and mag is chosen only here in the list
                // window, not in any dialog.
                Kontrolka<ComboBox>(okno, "cbMagazyn").SelectedValue = mag;
                ZOknami(() => Kontrolka<Button>(okno, "btNowe").PerformClick(), dialog =>
                {
                    if (dialog is FmRodzajZam)
                    {
                        // rdoSpecjalne sends FmRodzajZam down the other path. Its next dialog asks
                        // for a supplier in lbKontrahenci instead of running an analysis.
                        Kontrolka<RadioButton>(dialog, "rdoSpecjalne").Checked = true;
                        Kontrolka<Button>(dialog, "btDalej").PerformClick();
                    }
                    else
                    {
                        Kontrolka<ListBox>(dialog, "lbKontrahenci").SelectedValue = kontr;
                        Kontrolka<Button>(dialog, "btOK").PerformClick();
                    }
                });
            }

            CLZamowienie zamowienie = new ZWZamowienie().ZwrocZamowienia(mag).Single();
            // The order is flagged Specjalne and starts with no lines.
            Assert.Equal((kontr, true), (zamowienie.KontrId, zamowienie.Specjalne));
            Assert.Empty(new ZWZamowienie().ZwrocPozycje(zamowienie.ZamId));
        }

        [Fact]
        public void Dodaj_ZapisujePozycjeArtykuluOIndeksie()
        {
            Int32 mag = NowyMagazyn(), kontr = NowyKontrahent();
            // The price 4.25 is expected to become the saved line's CenaZakupu.
            Int32 art = NowyArtykul(kontr, mag, cena: 4.25m);
            CLZamowienie zamowienie = new CLZamowienie { KontrId = kontr, NrMagazynu = mag, Filia = 1 };
            new ZWZamowienie().ZapiszZamowienie(zamowienie);

            using (FmListaZamowien okno = new FmListaZamowien())
            {
                okno.Show();
                Kontrolka<ComboBox>(okno, "cbMagazyn").SelectedValue = mag;
                // The article is found by the index typed into edIndeks, and btDodaj then opens
                // the details dialog for it.
                Kontrolka<TextBox>(okno, "edIndeks").Text = "T" + art;
                ZOknami(() => Kontrolka<Button>(okno, "btDodaj").PerformClick(), dialog =>
                {
                    // The remark typed here is expected back in the saved line's Uwagi.
                    Kontrolka<TextBox>(dialog, "edUwagi").Text = "pilne";
                    Kontrolka<Button>(dialog, "btZapisz").PerformClick();
                });
                Assert.Equal(1, Kontrolka<DataGridView>(okno, "dgvPozycje").Rows.Count);
            }

            CLPozycjaZamowienia pozycja = new ZWZamowienie().ZwrocPozycje(zamowienie.ZamId).Single();
            // The quantity is never set in the dialog, so 1 is what it saves when left at its
            // initial value.
            Assert.Equal((art, 1m, 4.25m, CLPozycjaZamowienia.STATUS.NEW, "pilne"),
                (pozycja.ArtId, pozycja.IloscZamawiana, pozycja.CenaZakupu, pozycja.Status, pozycja.Uwagi));
        }

        [Fact]
        public void DwuklikPozycji_ZapisujeZmiany()
        {
            Int32 mag = NowyMagazyn(), kontr = NowyKontrahent();
            // A confirmed order with an ORDERED line is the pair of states that the details tests
            // show unlocking edIlPotwierdzona and edCenaZakupu.
            CLZamowienie zamowienie = new CLZamowienie { KontrId = kontr, NrMagazynu = mag, Filia = 1, Status = CLZamowienie.STATUS.POTWIERDZONE };
            new ZWZamowienie().ZapiszZamowienie(zamowienie);
            CLPozycjaZamowienia pozycja = new CLPozycjaZamowienia
            {
                ZamId = zamowienie.ZamId, ArtId = NowyArtykul(kontr, mag), IloscZamawiana = 12, CenaZakupu = 5, Status = CLPozycjaZamowienia.STATUS.ORDERED,
            };
            new ZWZamowienie().ZapiszPozycje(pozycja);

            using (FmListaZamowien okno = new FmListaZamowien())
            {
                okno.Show();
                Kontrolka<ComboBox>(okno, "cbMagazyn").SelectedValue = mag;
                DataGridView dgvPozycje = Kontrolka<DataGridView>(okno, "dgvPozycje");
                // OnCellDoubleClick is protected, so it is invoked through reflection to simulate
                // a double click on cell (0, 0), the first line.
                ZOknami(() => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(dgvPozycje, new object[] { new DataGridViewCellEventArgs(0, 0) }), dialog =>
                {
                    Kontrolka<NumericUpDown>(dialog, "edIlPotwierdzona").Value = 10;
                    // The price is formatted in the current culture, the same way the online stub
                    // formats its prices.
                    Kontrolka<TextBox>(dialog, "edCenaZakupu").Text = 4.5m.ToString();
                    Kontrolka<Button>(dialog, "btZapisz").PerformClick();
                });
                // After saving, the object bound to the grid row is expected to carry the new
                // confirmed quantity.
                Assert.Equal(10m, ((CLPozycjaZamowienia)dgvPozycje.Rows[0].DataBoundItem).IloscZamowiona);
            }

            CLPozycjaZamowienia zapisana = new ZWZamowienie().ZwrocPozycje(zamowienie.ZamId).Single();
            // IloscZamawiana 12 and status ORDERED are kept; only the confirmed quantity and the
            // price change.
            Assert.Equal((12m, 10m, 4.5m, CLPozycjaZamowienia.STATUS.ORDERED), (zapisana.IloscZamawiana, zapisana.IloscZamowiona, zapisana.CenaZakupu, zapisana.Status));
        }
    }
}
