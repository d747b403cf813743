using System;
using SelroTro.Zamowienia.Properties;

namespace SelroTro.Ogolne
{
    public static class CLOgolne
    {
        /// <summary>
        /// The branch this installation works for, from the setting Filia.
        /// </summary>
        public static Int32 AktualnieWybranaFilia
        {
            get { return Settings.Default.Filia; }
        }
    }
}
