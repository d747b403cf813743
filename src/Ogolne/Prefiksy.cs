using System.Collections.Generic;
using System.Data;
using SelroTro.Zwrotnica;

namespace SelroTro.Ogolne
{
    public static class Prefiksy
    {
        /// <summary>
        /// The articles' prefixes, sorted, each as its own key and value.
        /// </summary>
        public static Dictionary<string, string> ZwrocPrefiksy()
        {
            Dictionary<string, string> prefiksy = new Dictionary<string, string>();
            foreach (DataRow wiersz in ZWBaza.Tabela("SELECT DISTINCT prefiks FROM artykuly ORDER BY prefiks").Rows)
                prefiksy.Add((string)wiersz["prefiks"], (string)wiersz["prefiks"]);
            return prefiksy;
        }
    }
}
