/*
 * An article's pack quantities and per-warehouse purchase prices; ZWZamowienie.ZwrocArtykul fills
 * it for one warehouse, putting a single Magazyny entry under NrMagazynu.
 */
using System;
using System.Collections.Generic;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// An article read for one warehouse (NrMagazynu), with that warehouse's data in Magazyny.
    /// </summary>
    public class CLArtykul
    {
        public Int32 Art_id { get; set; }
        public string Prefiks { get; set; }
        public string Indeks { get; set; }
        public decimal IlOpakowanieM { get; set; }
        public decimal IlOpakowanieA { get; set; }
        public decimal IlZPalety { get; set; }
        public decimal IlSprzedazna { get; set; }
        public Int32 NrMagazynu { get; set; }
        /// <summary>
        /// Created with the article and never replaced; adding a warehouse number that is already
        /// present makes Dictionary.Add throw.
        /// </summary>
        public Dictionary<Int32, CLMagazyn> Magazyny { get; } = new Dictionary<Int32, CLMagazyn>();

        public class CLMagazyn
        {
            public decimal CenaZakupuOstatnia { get; set; }
        }
    }
}
