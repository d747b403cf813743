using System;
using System.ComponentModel;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// A purchase order; the shown properties are the columns of the order list.
    /// </summary>
    public class CLZamowienie
    {
        public enum STATUS { NEW, POTWIERDZONE }

        [DisplayName("Nr")]
        public Int32 ZamId { get; set; }
        public DateTime Data { get; set; }
        [Browsable(false)]
        public Int32 KontrId { get; set; }
        public string Dostawca { get; set; }
        [Browsable(false)]
        public Int32 NrMagazynu { get; set; }
        [Browsable(false)]
        public Int32 Filia { get; set; }
        [Browsable(false)]
        public bool Specjalne { get; set; }
        public string Rodzaj
        {
            get { return Specjalne ? "Zatowarowanie" : "Zamówienie bieżące"; }
        }
        public STATUS Status { get; set; }

        /// <summary>
        /// Set when the supplier has a nonzero interface id, i.e. takes orders online; else null.
        /// </summary>
        [Browsable(false)]
        public CLDostawcaOnLine DostOnLine { get; set; }

        public class CLDostawcaOnLine
        {
            public Int32 KontrId { get; set; }
            public Int32 InterfejsId { get; set; }
        }
    }
}
