using System;
using System.Data;
using Npgsql;
using SelroTro.Zamowienia.Properties;

namespace SelroTro.Zwrotnica
{
    /// <summary>
    /// Queries on the database named by the setting Polaczenie. Values go in as named parameters.
    /// </summary>
    internal static class ZWBaza
    {
        public static DataTable Tabela(string sql, params (string nazwa, object wartosc)[] parametry)
        {
            using (NpgsqlConnection polaczenie = new NpgsqlConnection(Settings.Default.Polaczenie))
            using (NpgsqlCommand polecenie = Polecenie(polaczenie, sql, parametry))
            {
                DataTable tabela = new DataTable();
                new NpgsqlDataAdapter(polecenie).Fill(tabela);
                return tabela;
            }
        }

        /// <summary>
        /// Runs the statement and returns the first column of its first row.
        /// </summary>
        public static object Wykonaj(string sql, params (string nazwa, object wartosc)[] parametry)
        {
            using (NpgsqlConnection polaczenie = new NpgsqlConnection(Settings.Default.Polaczenie))
            using (NpgsqlCommand polecenie = Polecenie(polaczenie, sql, parametry))
            {
                polaczenie.Open();
                return polecenie.ExecuteScalar();
            }
        }

        private static NpgsqlCommand Polecenie(NpgsqlConnection polaczenie, string sql, (string nazwa, object wartosc)[] parametry)
        {
            NpgsqlCommand polecenie = new NpgsqlCommand(sql, polaczenie);
            foreach (var parametr in parametry)
                polecenie.Parameters.AddWithValue(parametr.nazwa, parametr.wartosc);
            return polecenie;
        }
    }
}
