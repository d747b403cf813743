/*
 * Checks ZwrocListeZamowieniaMinMax, the min/max proposal. Each test builds articles with chosen
 * stock levels in a fresh warehouse and compares the returned rows, as art_id to quantity, with
 * the expected values. Each test varies one option against the plain proposal: target level,
 * quantities already ordered, goods issued on WZ, rounding to packs, or the supplier, prefix and
 * rotation filters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SelroTro.ObiektyDanych;
using SelroTro.Zwrotnica;
using Xunit;

namespace SelroTro.Zamowienia.Tests
{
    /// <summary>
    /// The rules of the min/max proposal: art_id → proposed quantity.
    /// </summary>
    public class ZWZamowienieTests : TestBazy
    {
        /// <summary>
        /// Unset dates are passed as DateTime.MinValue. Rows are keyed by art_id, so an article
        /// missing from the result proposes nothing.
        /// </summary>
        private static Dictionary<Int32, decimal> Propozycja(Int32 mag, Int32 dost = 0, string prefiks = "", bool zamowione = false,
            bool opakowania = false, bool doMax = false, bool wz = false, bool bezMin = false, DateTime? od = null, DateTime? @do = null,
            string rotacja = "")
        {
            return new ZWZamowienie().ZwrocListeZamowieniaMinMax(dost, mag, prefiks, zamowione, opakowania, doMax, wz, bezMin,
                    od ?? DateTime.MinValue, @do ?? DateTime.MinValue, 1, rotacja)
                .Rows.Cast<DataRow>().ToDictionary(r => (Int32)r["art_id"], r => (decimal)r["ilosc"]);
        }

        [Fact]
        public void DoMinimumAlboDoMaksimum()
        {
            Int32 mag = NowyMagazyn(), kontr = NowyKontrahent();
            // Stock 4 under min 10 gives 6 to reach the minimum, or 26 to reach max 30. Stock 15
            // meets its minimum, so only doMax with bezMin proposes 15 to fill it up to 30. Stock
            // 30 never appears.
            Int32 ponizejMin = NowyArtykul(kontr, mag, stan: 4, stanMin: 10, stanMax: 30);
            Int32 ponizejMax = NowyArtykul(kontr, mag, stan: 15, stanMin: 10, stanMax: 30);
            NowyArtykul(kontr, mag, stan: 30, stanMin: 10, stanMax: 30);

            Assert.Equal(new Dictionary<Int32, decimal> { { ponizejMin, 6 } }, Propozycja(mag));
            Assert.Equal(new Dictionary<Int32, decimal> { { ponizejMin, 26 } }, Propozycja(mag, doMax: true));
            Assert.Equal(new Dictionary<Int32, decimal> { { ponizejMin, 26 }, { ponizejMax, 15 } }, Propozycja(mag, doMax: true, bezMin: true));
            // bezMin alone adds nothing, because without doMax the target is the minimum, which 15
            // already meets.
            Assert.Equal(new Dictionary<Int32, decimal> { { ponizejMin, 6 } }, Propozycja(mag, bezMin: true));
        }

        [Fact]
        public void JuzZamowioneTegoMagazynuIFilii()
        {
            Int32 mag = NowyMagazyn(), kontr = NowyKontrahent();
            Int32 art = NowyArtykul(kontr, mag, stan: 4, stanMin: 10);
            ZWZamowienie zw = new ZWZamowienie();
            foreach (var (filia, ilosc, status) in new[] { (1, 3m, CLPozycjaZamowienia.STATUS.NEW), (1, 100m, CLPozycjaZamowienia.STATUS.NOTFOUND),
                                                           (2, 100m, CLPozycjaZamowienia.STATUS.ORDERED) })
            {
                CLZamowienie zamowienie = new CLZamowienie { KontrId = kontr, NrMagazynu = mag, Filia = filia };
                zw.ZapiszZamowienie(zamowienie);
                zw.ZapiszPozycje(new CLPozycjaZamowienia { ZamId = zamowienie.ZamId, ArtId = art, IloscZamawiana = ilosc, Status = status });
            }

            // With zamowione only the NEW line of filia 1 counts, giving 6 − 3 = 3. The NOTFOUND
            // line and the line of filia 2 are ignored.
            Assert.Equal(6, Propozycja(mag)[art]);
            Assert.Equal(3, Propozycja(mag, zamowione: true)[art]);
        }

        [Fact]
        public void WydaneNaWzWZakresieDat()
        {
            Int32 mag = NowyMagazyn(), kontr = NowyKontrahent();
            Int32 art = NowyArtykul(kontr, mag, stan: 10, stanMin: 10);
            // Stock 10 at min 10 proposes nothing by itself; issues of 3 and 2 on WZ are recorded.
            ZWBaza.Wykonaj("INSERT INTO wz VALUES (@art, @mag, '2026-01-10', 3), (@art, @mag, '2026-02-01', 2)", ("art", art), ("mag", mag));

            Assert.Empty(Propozycja(mag));
            // With wz the issued 5 becomes the proposal. A range from the first issue's day to the
            // second's counts only the 3, so the end day itself is left out.
            Assert.Equal(5, Propozycja(mag, wz: true)[art]);
            Assert.Equal(3, Propozycja(mag, wz: true, od: new DateTime(2026, 1, 10), @do: new DateTime(2026, 2, 1))[art]);
        }

        [Fact]
        public void ZaokraglenieDoOpakowania()
        {
            Int32 mag = NowyMagazyn(), kontr = NowyKontrahent();
            // A need of 6 rounds up to 8, two packs of 4, but only when opakowania is set. An
            // article with no pack size stays at 6.
            Int32 wOpakowaniach = NowyArtykul(kontr, mag, stan: 4, stanMin: 10, ilOpakowanieA: 4);
            Int32 bezOpakowania = NowyArtykul(kontr, mag, stan: 4, stanMin: 10);

            Assert.Equal(new Dictionary<Int32, decimal> { { wOpakowaniach, 6 }, { bezOpakowania, 6 } }, Propozycja(mag));
            Assert.Equal(new Dictionary<Int32, decimal> { { wOpakowaniach, 8 }, { bezOpakowania, 6 } }, Propozycja(mag, opakowania: true));
        }

        [Fact]
        public void FiltryDostawcyPrefiksuIRotacji()
        {
            Int32 mag = NowyMagazyn(), kontr1 = NowyKontrahent(), kontr2 = NowyKontrahent();
            // rotacja takes quoted values with the quote doubled, so "'B''C'" below selects the
            // rotation B'C given here.
            Int32 art1 = NowyArtykul(kontr1, mag, stanMin: 1, prefiks: "AAA", socHandlowy: "B'C");
            Int32 art2 = NowyArtykul(kontr2, mag, stanMin: 1, prefiks: "BBB", socHandlowy: "A");

            Assert.Equal(new[] { art1 }, Propozycja(mag, dost: kontr1).Keys);
            Assert.Equal(new[] { art2 }, Propozycja(mag, prefiks: "BBB").Keys);
            Assert.Equal(new[] { art1 }, Propozycja(mag, rotacja: "'B''C'").Keys);
            // Filters combine: kontr1's article has rotation B'C, not A, so nothing is left.
            Assert.Empty(Propozycja(mag, dost: kontr1, rotacja: "'A'"));
        }
    }
}
