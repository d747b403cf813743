using System;
using System.Collections.Generic;
using System.Data;
using SelroTro.ObiektyDanych;

namespace SelroTro.Zwrotnica
{
    /// <summary>
    /// Reads and saves purchase orders, their lines and the articles they order.
    /// </summary>
    public class ZWZamowienie
    {
        /// <summary>
        /// The min/max order proposal of one warehouse: a row per article whose stock, with what is
        /// already ordered added and the WZ issues taken off when those options are on, falls below
        /// its minimum (or below its maximum with doMax and doMaxBezMin). The quantity "ilosc" brings
        /// it up to the minimum, or to the maximum with doMax, rounded up to whole packs with
        /// wgOpakowan. dostId 0 and prefiks "" filter nothing; socHandlowe is a quoted SQL list
        /// ('A','B''C') of rotation codes, "" for all; both dates DateTime.MinValue: no date limit
        /// on WZ, else dataOd &lt;= data &lt; dataDo.
        /// </summary>
        public DataTable ZwrocListeZamowieniaMinMax(Int32 dostId, Int32 nrMagazynu, string prefiks, bool uwzglednijZamowione,
            bool wgOpakowan, bool doMax, bool uwzglednijWz, bool doMaxBezMin, DateTime dataOd, DateTime dataDo, Int32 filia,
            string socHandlowe)
        {
            string sql = @"
SELECT * FROM (
    SELECT x.*, CASE WHEN @wgOpakowan AND x.il_opakowanie_a > 0
                     THEN CEIL((x.cel - x.dostepne) / x.il_opakowanie_a) * x.il_opakowanie_a
                     ELSE x.cel - x.dostepne END AS ilosc
    FROM (
        SELECT a.art_id, a.prefiks, a.indeks, a.kontr_id, s.nr_magazynu, s.stan, s.stan_min, s.stan_max,
               s.cena_zakupu_ostatnia, a.il_opakowanie_a, s.stan + zam.zamowione - wyd.wz AS dostepne,
               CASE WHEN @doMax THEN s.stan_max ELSE s.stan_min END AS cel
        FROM artykuly a
        JOIN stany s ON s.art_id = a.art_id AND s.nr_magazynu = @mag
        CROSS JOIN LATERAL (
            SELECT COALESCE(SUM(p.ilosc_zamawiana), 0) AS zamowione
            FROM zamowienia_poz p JOIN zamowienia z ON z.zam_id = p.zam_id
            WHERE @uwzglednijZamowione AND p.art_id = a.art_id AND p.status <> 'NOTFOUND'
              AND z.nr_magazynu = @mag AND z.filia = @filia) zam
        CROSS JOIN LATERAL (
            SELECT COALESCE(SUM(w.ilosc), 0) AS wz
            FROM wz w
            WHERE @uwzglednijWz AND w.art_id = a.art_id AND w.nr_magazynu = @mag
              AND (@bezDat OR (w.data >= @dataOd AND w.data < @dataDo))) wyd
        WHERE (@dost = 0 OR a.kontr_id = @dost) AND (@prefiks = '' OR a.prefiks = @prefiks)";
            if (socHandlowe != "")
                sql += " AND a.soc_handlowy IN (" + socHandlowe + ")";
            sql += @"
    ) x
    WHERE x.dostepne < x.stan_min OR (@doMax AND @doMaxBezMin AND x.dostepne < x.stan_max)
) propozycja
WHERE ilosc > 0
ORDER BY prefiks, indeks";

            return ZWBaza.Tabela(sql, ("dost", dostId), ("mag", nrMagazynu), ("prefiks", prefiks),
                ("uwzglednijZamowione", uwzglednijZamowione), ("wgOpakowan", wgOpakowan), ("doMax", doMax),
                ("uwzglednijWz", uwzglednijWz), ("doMaxBezMin", doMaxBezMin),
                ("bezDat", dataOd == DateTime.MinValue && dataDo == DateTime.MinValue),
                ("dataOd", dataOd), ("dataDo", dataDo), ("filia", filia));
        }

        /// <summary>
        /// The orders of a warehouse, by number.
        /// </summary>
        public List<CLZamowienie> ZwrocZamowienia(Int32 nrMagazynu)
        {
            List<CLZamowienie> zamowienia = new List<CLZamowienie>();
            foreach (DataRow wiersz in ZWBaza.Tabela(@"SELECT z.*, k.skrot, k.interfejs_id
                FROM zamowienia z JOIN kontrahenci k ON k.kontr_id = z.kontr_id
                WHERE z.nr_magazynu = @mag ORDER BY z.zam_id", ("mag", nrMagazynu)).Rows)
            {
                CLZamowienie zamowienie = new CLZamowienie
                {
                    ZamId = (Int32)wiersz["zam_id"],
                    Data = (DateTime)wiersz["data"],
                    KontrId = (Int32)wiersz["kontr_id"],
                    Dostawca = (string)wiersz["skrot"],
                    NrMagazynu = (Int32)wiersz["nr_magazynu"],
                    Filia = (Int32)wiersz["filia"],
                    Specjalne = (bool)wiersz["specjalne"],
                    Status = (CLZamowienie.STATUS)Enum.Parse(typeof(CLZamowienie.STATUS), (string)wiersz["status"]),
                };
                if ((Int32)wiersz["interfejs_id"] != 0)
                    zamowienie.DostOnLine = new CLZamowienie.CLDostawcaOnLine { KontrId = zamowienie.KontrId, InterfejsId = (Int32)wiersz["interfejs_id"] };
                zamowienia.Add(zamowienie);
            }
            return zamowienia;
        }

        /// <summary>
        /// The lines of an order, in the order they were added.
        /// </summary>
        public List<CLPozycjaZamowienia> ZwrocPozycje(Int32 zamId)
        {
            List<CLPozycjaZamowienia> pozycje = new List<CLPozycjaZamowienia>();
            foreach (DataRow wiersz in ZWBaza.Tabela(@"SELECT p.*, a.prefiks, a.indeks
                FROM zamowienia_poz p JOIN artykuly a ON a.art_id = p.art_id
                WHERE p.zam_id = @zam ORDER BY p.poz_id", ("zam", zamId)).Rows)
            {
                pozycje.Add(new CLPozycjaZamowienia
                {
                    PozId = (Int32)wiersz["poz_id"],
                    ZamId = (Int32)wiersz["zam_id"],
                    ArtId = (Int32)wiersz["art_id"],
                    Prefiks = (string)wiersz["prefiks"],
                    Indeks = (string)wiersz["indeks"],
                    IloscZamawiana = (decimal)wiersz["ilosc_zamawiana"],
                    IloscZamowiona = (decimal)wiersz["ilosc_zamowiona"],
                    CenaZakupu = (decimal)wiersz["cena_zakupu"],
                    Status = (CLPozycjaZamowienia.STATUS)Enum.Parse(typeof(CLPozycjaZamowienia.STATUS), (string)wiersz["status"]),
                    Uwagi = (string)wiersz["uwagi"],
                });
            }
            return pozycje;
        }

        /// <summary>
        /// The article of the index with its data in the warehouse; null when there is no such
        /// article or it has no stock record in that warehouse.
        /// </summary>
        public CLArtykul ZwrocArtykul(string indeks, Int32 nrMagazynu)
        {
            DataTable tabela = ZWBaza.Tabela(@"SELECT a.*, s.cena_zakupu_ostatnia
                FROM artykuly a JOIN stany s ON s.art_id = a.art_id AND s.nr_magazynu = @mag
                WHERE a.indeks = @indeks", ("mag", nrMagazynu), ("indeks", indeks));
            if (tabela.Rows.Count == 0)
                return null;
            DataRow wiersz = tabela.Rows[0];
            CLArtykul artykul = new CLArtykul
            {
                Art_id = (Int32)wiersz["art_id"],
                Prefiks = (string)wiersz["prefiks"],
                Indeks = (string)wiersz["indeks"],
                IlOpakowanieM = (decimal)wiersz["il_opakowanie_m"],
                IlOpakowanieA = (decimal)wiersz["il_opakowanie_a"],
                IlZPalety = (decimal)wiersz["il_z_palety"],
                IlSprzedazna = (decimal)wiersz["il_sprzedazna"],
                NrMagazynu = nrMagazynu,
            };
            artykul.Magazyny.Add(nrMagazynu, new CLArtykul.CLMagazyn { CenaZakupuOstatnia = (decimal)wiersz["cena_zakupu_ostatnia"] });
            return artykul;
        }

        /// <summary>
        /// Adds the order and sets its number.
        /// </summary>
        public void ZapiszZamowienie(CLZamowienie zamowienie)
        {
            zamowienie.ZamId = (Int32)ZWBaza.Wykonaj(@"INSERT INTO zamowienia (kontr_id, nr_magazynu, filia, specjalne, status)
                VALUES (@kontr, @mag, @filia, @specjalne, @status) RETURNING zam_id",
                ("kontr", zamowienie.KontrId), ("mag", zamowienie.NrMagazynu), ("filia", zamowienie.Filia),
                ("specjalne", zamowienie.Specjalne), ("status", zamowienie.Status.ToString()));
        }

        /// <summary>
        /// Adds a new line (PozId 0) and sets its number, or updates an existing one.
        /// </summary>
        public void ZapiszPozycje(CLPozycjaZamowienia pozycja)
        {
            pozycja.PozId = (Int32)ZWBaza.Wykonaj(pozycja.PozId == 0
                ? @"INSERT INTO zamowienia_poz (zam_id, art_id, ilosc_zamawiana, ilosc_zamowiona, cena_zakupu, status, uwagi)
                    VALUES (@zam, @art, @zamawiana, @zamowiona, @cena, @status, @uwagi) RETURNING poz_id"
                : @"UPDATE zamowienia_poz SET ilosc_zamawiana = @zamawiana, ilosc_zamowiona = @zamowiona, cena_zakupu = @cena,
                    status = @status, uwagi = @uwagi WHERE poz_id = @poz RETURNING poz_id",
                ("poz", pozycja.PozId), ("zam", pozycja.ZamId), ("art", pozycja.ArtId), ("zamawiana", pozycja.IloscZamawiana),
                ("zamowiona", pozycja.IloscZamowiona), ("cena", pozycja.CenaZakupu), ("status", pozycja.Status.ToString()),
                ("uwagi", pozycja.Uwagi));
        }
    }
}
