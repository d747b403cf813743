using System.Collections.Generic;
using System.Data;
using SelroTro.Zwrotnica;

namespace SelroTro.ModulBazowy
{
    public static class CLModuly
    {
        private static Dictionary<string, string> listaModulow;

        /// <summary>
        /// The modules present in this installation, by name, read from the table moduly once.
        /// </summary>
        public static Dictionary<string, string> ListaModulow
        {
            get
            {
                if (listaModulow == null)
                {
                    listaModulow = new Dictionary<string, string>();
                    foreach (DataRow wiersz in ZWBaza.Tabela("SELECT nazwa FROM moduly").Rows)
                        listaModulow.Add((string)wiersz["nazwa"], (string)wiersz["nazwa"]);
                }
                return listaModulow;
            }
        }
    }
}
