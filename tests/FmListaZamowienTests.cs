using System;
using System.Linq;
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
            Int32 mag = NowyMagazyn(), kontr = NowyKontrahent();
            Int32 art = NowyArtykul(kontr, mag);
            CLZamowienie zamowienie = new CLZamowienie { KontrId = kontr, NrMagazynu = mag, Filia = 1, Status = CLZamowienie.STATUS.POTWIERDZONE };
            new ZWZamowienie().ZapiszZamowienie(zamowienie);
            ZWBaza.Wykonaj("INSERT INTO zamowienia_poz (zam_id, art_id, ilosc_zamawiana, status) VALUES (@zam, @art, 7, 'ORDERED')",
                ("zam", zamowienie.ZamId), ("art", art));

            using (FmListaZamowien okno = new FmListaZamowien())
            {
                okno.Show();
                Kontrolka<ComboBox>(okno, "cbMagazyn").SelectedValue = mag;

                CLZamowienie pokazane = (CLZamowienie)Kontrolka<DataGridView>(okno, "dgvZamowienia").Rows.Cast<DataGridViewRow>().Single().DataBoundItem;
                Assert.Equal(zamowienie.ZamId, pokazane.ZamId);
                Assert.Equal("K" + kontr, pokazane.Dostawca);
                Assert.Equal(CLZamowienie.STATUS.POTWIERDZONE, pokazane.Status);
                CLPozycjaZamowienia pozycja = (CLPozycjaZamowienia)Kontrolka<DataGridView>(okno, "dgvPozycje").Rows.Cast<DataGridViewRow>().Single().DataBoundItem;
                Assert.Equal("T" + art, pozycja.Indeks);
                Assert.Equal(7m, pozycja.IloscZamawiana);
            }
        }
    }
}
