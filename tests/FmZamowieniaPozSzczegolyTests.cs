/*
 * Tests the line details dialog FmZamowieniaPozSzczegoly on its own. The dialog is opened either
 * for an article in a supplier's order or for an existing line together with its order status. The
 * tests check which controls each pair of statuses unlocks and where the purchase price comes
 * from: an online offer or the last purchase price. They also check how Zapisz validates price and
 * quantity and offers to round the quantity up. Message boxes raised on save are answered through
 * ZOknami from a scripted list of results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelroTro.ModulBazowy;
using SelroTro.ObiektyDanych;
using SelroTro.Zwrotnica;
using Xunit;

namespace SelroTro.Zamowienia.Tests
{
    public class FmZamowieniaPozSzczegolyTests : TestBazy
    {
        /// <summary>
        /// The dialog for an article of the sample data (supplier 2 is online and offers article 1
        /// at 11.40, not article 2) in an order of the supplier, with a last purchase price of 9.99.
        /// </summary>
        private static decimal CenaZDialogu(Int32 kontr, Int32 art)
        {
            Int32 mag = NowyMagazyn();
            // This stany row supplies the last purchase price 9.99, which the dialog falls back to
            // when no online price applies.
            ZWBaza.Wykonaj("INSERT INTO stany (art_id, nr_magazynu, cena_zakupu_ostatnia) VALUES (@art, @mag, 9.99)", ("art", art), ("mag", mag));
            ZWZamowienie zw = new ZWZamowienie();
            zw.ZapiszZamowienie(new CLZamowienie { KontrId = kontr, NrMagazynu = mag, Filia = 1 });
            // Sample articles are not made by NowyArtykul, so their index is looked up instead of
            // being built as "T" + id.
            CLArtykul artykul = zw.ZwrocArtykul((string)ZWBaza.Wykonaj("SELECT indeks FROM artykuly WHERE art_id = @art", ("art", art)), mag);
            // ZwrocCeneZakupu is read without ever showing the dialog, so the constructor must
            // already have filled in the price.
            using (FmZamowieniaPozSzczegoly dialog = new FmZamowieniaPozSzczegoly(artykul, zw.ZwrocZamowienia(mag).Single()))
                return dialog.ZwrocCeneZakupu();
        }

        [Fact]
        public void CenaOnlineTylkoZModulemIOfertaDostawcy()
        {
            // The online offer wins over 9.99. With no offer for the article, or with a supplier
            // that is not online, the last purchase price stays.
            Assert.Equal(11.40m, CenaZDialogu(2, 1));
            Assert.Equal(9.99m, CenaZDialogu(2, 2));
            Assert.Equal(9.99m, CenaZDialogu(1, 1));
            // Without the DostawcyOnline module even an offered article falls back to 9.99.
            // ListaModulow is static, so finally puts the module back for later tests.
            CLModuly.ListaModulow.Remove("DostawcyOnline");
            try
            {
                Assert.Equal(9.99m, CenaZDialogu(2, 1));
            }
            finally
            {
                CLModuly.ListaModulow.Add("DostawcyOnline", "DostawcyOnline");
            }
        }

        /// <summary>
        /// These are the controls whose Enabled state is compared, in this fixed order; expected
        /// lists must follow the same order.
        /// </summary>
        private static readonly string[] Kontrolki = { "rbNieZam", "rbZam", "rbBrak", "edIlZamawiana", "edIlPotwierdzona", "edCenaZakupu" };

        /// <summary>
        /// Each row gives the line status, the order status and the names of the controls expected
        /// to be enabled, space-separated in the order of Kontrolki.
        /// </summary>
        [Theory]
        [InlineData(CLPozycjaZamowienia.STATUS.NEW, CLZamowienie.STATUS.POTWIERDZONE, "rbNieZam rbZam rbBrak edIlZamawiana")]
        [InlineData(CLPozycjaZamowienia.STATUS.NOTFOUND, CLZamowienie.STATUS.NEW, "rbNieZam rbZam rbBrak")]
        [InlineData(CLPozycjaZamowienia.STATUS.NOTFOUND, CLZamowienie.STATUS.POTWIERDZONE, "rbZam rbBrak")]
        [InlineData(CLPozycjaZamowienia.STATUS.ORDERED, CLZamowienie.STATUS.POTWIERDZONE, "rbZam rbBrak edIlPotwierdzona edCenaZakupu")]
        [InlineData(CLPozycjaZamowienia.STATUS.ORDERED, CLZamowienie.STATUS.NEW, "rbZam")]
        public void PozycjaOdblokowujeWgStatusowPozycjiIZamowienia(CLPozycjaZamowienia.STATUS status, CLZamowienie.STATUS statusZam, string odblokowane)
        {
            // The distinct values 12, 10 and 5 let each getter be matched to its own field.
            CLPozycjaZamowienia pozycja = new CLPozycjaZamowienia { Status = status, IloscZamawiana = 12, IloscZamowiona = 10, CenaZakupu = 5 };
            using (FmZamowieniaPozSzczegoly dialog = new FmZamowieniaPozSzczegoly(pozycja, statusZam))
            {
                Assert.Equal(odblokowane.Split(' '), Kontrolki.Where(nazwa => Kontrolka<Control>(dialog, nazwa).Enabled));
                // Opening the dialog changes neither the status nor any of the values.
                Assert.Equal(status, dialog.ZwrocNowyStatus());
                Assert.Equal((12m, 10m, 5m), (dialog.ZwrocIloscZamawiana(), dialog.ZwrocIloscPotwierdzona(), dialog.ZwrocCeneZakupu()));
            }
        }

        [Fact]
        public void ArtykulOdblokowujeTylkoIloscZamawiana()
        {
            Int32 mag = NowyMagazyn(), kontr = NowyKontrahent();
            ZWZamowienie zw = new ZWZamowienie();
            zw.ZapiszZamowienie(new CLZamowienie { KontrId = kontr, NrMagazynu = mag, Filia = 1 });
            // For a new article line only the ordered quantity is editable, and the status is NEW.
            using (FmZamowieniaPozSzczegoly dialog = new FmZamowieniaPozSzczegoly(zw.ZwrocArtykul("T" + NowyArtykul(kontr, mag), mag), zw.ZwrocZamowienia(mag).Single()))
            {
                Assert.Equal(new[] { "edIlZamawiana" }, Kontrolki.Where(nazwa => Kontrolka<Control>(dialog, nazwa).Enabled));
                Assert.Equal(CLPozycjaZamowienia.STATUS.NEW, dialog.ZwrocNowyStatus());
            }
        }

        /// <summary>
        /// Sets the quantity and price of a new line of an article, clicks Zapisz answering the
        /// message boxes in turn, and returns the dialog's result, its quantity and the boxes' titles.
        /// </summary>
        private static (DialogResult, decimal, string) Zapisz(decimal ilosc, string cena, params DialogResult[] odpowiedzi)
        {
            Int32 mag = NowyMagazyn(), kontr = NowyKontrahent();
            ZWZamowienie zw = new ZWZamowienie();
            zw.ZapiszZamowienie(new CLZamowienie { KontrId = kontr, NrMagazynu = mag, Filia = 1 });
            // A pack of 12 and a pallet of 100 feed the rounding questions in Zapisz: 25 can
            // become 100 or 36.
            CLArtykul artykul = zw.ZwrocArtykul("T" + NowyArtykul(kontr, mag, ilOpakowanieA: 12, ilZPalety: 100), mag);
            List<string> okna = new List<string>();
            using (FmZamowieniaPozSzczegoly dialog = new FmZamowieniaPozSzczegoly(artykul, zw.ZwrocZamowienia(mag).Single()))
            {
                dialog.Show();
                Kontrolka<NumericUpDown>(dialog, "edIlZamawiana").Value = ilosc;
                Kontrolka<TextBox>(dialog, "edCenaZakupu").Text = cena;
                ZOknami(() => Kontrolka<Button>(dialog, "btZapisz").PerformClick(), okno =>
                {
                    // Each message box gets the next answer in turn, so odpowiedzi must hold one
                    // answer per box that appears.
                    okno.DialogResult = odpowiedzi[okna.Count];
                    okna.Add(okno.Text);
                });
                // The values are read after the click returns; DialogResult None means the dialog
                // stayed open.
                return (dialog.DialogResult, dialog.ZwrocIloscZamawiana(), string.Join(" ", okna));
            }
        }

        [Fact]
        public void Zapisz_ZlaCenaZerowaIloscIZaokraglenia()
        {
            // A negative or empty price raises "Błąd" and keeps the dialog open with the quantity
            // unchanged.
            Assert.Equal((DialogResult.None, 25m, "Błąd"), Zapisz(25, "-1", DialogResult.OK));
            Assert.Equal((DialogResult.None, 25m, "Błąd"), Zapisz(25, "", DialogResult.OK));
            // Quantity 0 cancels without any message.
            Assert.Equal((DialogResult.Cancel, 0m, ""), Zapisz(0, "1"));
            // Yes to the first question rounds 25 up to a pallet of 100. No leads to a second
            // question, where Yes gives 36 (3 × 12, the next multiple of the pack) and No keeps
            // 25.
            Assert.Equal((DialogResult.OK, 100m, "Pytanie"), Zapisz(25, "1", DialogResult.Yes));
            Assert.Equal((DialogResult.OK, 36m, "Pytanie Pytanie"), Zapisz(25, "1", DialogResult.No, DialogResult.Yes));
            Assert.Equal((DialogResult.OK, 25m, "Pytanie Pytanie"), Zapisz(25, "1", DialogResult.No, DialogResult.No));
        }
    }
}
