using System;
using System.Collections.Generic;
using System.Data;
using SelroTro.Zwrotnica;

namespace SelroTro.Ogolne
{
    public static class MagazynyDostepne
    {
        public enum UprawnienieMagazyn { Wszystkie }

        /// <summary>
        /// Number → name of the warehouses, by number. This module keeps no permissions, so every
        /// warehouse is returned whatever the arguments say.
        /// </summary>
        public static Dictionary<Int32, string> ZwrocMagazynyNazwa(bool zPustym, UprawnienieMagazyn uprawnienie)
        {
            Dictionary<Int32, string> magazyny = new Dictionary<Int32, string>();
            foreach (DataRow wiersz in ZWBaza.Tabela("SELECT nr_magazynu, nazwa FROM magazyny ORDER BY nr_magazynu").Rows)
                magazyny.Add((Int32)wiersz["nr_magazynu"], (string)wiersz["nazwa"]);
            return magazyny;
        }
    }
}
