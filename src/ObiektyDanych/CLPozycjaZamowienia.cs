using System;
using System.ComponentModel;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// A line of a purchase order; the shown properties are the columns of the line list.
    /// </summary>
    public class CLPozycjaZamowienia
    {
        public enum STATUS { NEW, ORDERED, NOTFOUND }

        [Browsable(false)]
        public Int32 PozId { get; set; }
        [Browsable(false)]
        public Int32 ZamId { get; set; }
        [Browsable(false)]
        public Int32 ArtId { get; set; }
        public string Prefiks { get; set; }
        public string Indeks { get; set; }
        [DisplayName("Ilość zamawiana")]
        public decimal IloscZamawiana { get; set; }
        [DisplayName("Ilość potwierdzona")]
        public decimal IloscZamowiona { get; set; }
        [DisplayName("Cena zakupu")]
        public decimal CenaZakupu { get; set; }
        public STATUS Status { get; set; }
        public string Uwagi { get; set; } = "";
    }
}
