using System;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// A contractor as the supplier pickers show it.
    /// </summary>
    public class CLKontrahent
    {
        public Int32 Kontr_id { get; set; }
        public string Skrot { get; set; }
    }
}
