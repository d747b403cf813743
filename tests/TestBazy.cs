using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Zamowienia.Properties;
using SelroTro.Zwrotnica;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SelroTro.Zamowienia.Tests
{
    /// <summary>
    /// Points the program at the test database (made anew by baza.sh, with the sample data) and adds
    /// rows of the test's own, with numbers above the sample's.
    /// </summary>
    public abstract class TestBazy
    {
        private static Int32 ostatniNumer = 100;

        static TestBazy()
        {
            Settings.Default["Polaczenie"] = Settings.Default.Polaczenie.Replace("Database=zamowienia;", "Database=zamowienia_test;");
        }

        protected static Int32 NowyMagazyn()
        {
            Int32 nr = ++ostatniNumer;
            ZWBaza.Wykonaj("INSERT INTO magazyny VALUES (@nr, 'test')", ("nr", nr));
            return nr;
        }

        protected static Int32 NowyKontrahent(Int32 interfejsId = 0)
        {
            Int32 id = ++ostatniNumer;
            ZWBaza.Wykonaj("INSERT INTO kontrahenci VALUES (@id, @skrot, @interfejs)", ("id", id), ("skrot", "K" + id), ("interfejs", interfejsId));
            return id;
        }

        /// <summary>
        /// An article of the supplier with stock in the warehouse; returns its id, its index is "T" + id.
        /// </summary>
        protected static Int32 NowyArtykul(Int32 kontrId, Int32 nrMagazynu, decimal stan = 0, decimal stanMin = 0, decimal stanMax = 0,
            string prefiks = "TST", string socHandlowy = "A", decimal ilOpakowanieA = 0, decimal ilZPalety = 0, decimal cena = 10m)
        {
            Int32 id = ++ostatniNumer;
            ZWBaza.Wykonaj(@"INSERT INTO artykuly VALUES (@id, @prefiks, @indeks, @kontr, @soc, 1, @opA, @paleta, 1);
                INSERT INTO stany VALUES (@id, @mag, @stan, @min, @max, @cena)",
                ("id", id), ("prefiks", prefiks), ("indeks", "T" + id), ("kontr", kontrId), ("soc", socHandlowy), ("opA", ilOpakowanieA),
                ("paleta", ilZPalety), ("mag", nrMagazynu), ("stan", stan), ("min", stanMin), ("max", stanMax), ("cena", cena));
            return id;
        }

        /// <summary>
        /// Runs akcja; each modal window that opens meanwhile goes to odpowiedz, posted to the
        /// window's own message loop, and odpowiedz must close it.
        /// </summary>
        protected static void ZOknami(Action akcja, Action<Form> odpowiedz)
        {
            HashSet<Form> obsluzone = new HashSet<Form>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form okno in Application.OpenForms.Cast<Form>().ToList())
                        if (okno.Modal && okno.Visible && obsluzone.Add(okno))
                            okno.BeginInvoke(odpowiedz, okno);
                };
                timer.Start();
                akcja();
            }
        }

        protected static T Kontrolka<T>(Control okno, string nazwa) where T : Control
        {
            return (T)okno.Controls.Find(nazwa, true).Single();
        }
    }
}
