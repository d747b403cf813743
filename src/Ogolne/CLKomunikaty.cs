/*
 * Keeps a fixed catalog of numbered texts and shows message boxes with them or with given text,
 * captioned as warning, error or yes/no question.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SelroTro.Ogolne
{
    /// <summary>
    /// The numbered texts of the forms and the message boxes that show them.
    /// </summary>
    public class CLKomunikaty
    {
        /// <summary>
        /// Static, so every instance reads the same catalog.
        /// </summary>
        private static readonly Dictionary<Int32, string> Katalog = new Dictionary<Int32, string>
        {
            { 140, "prefiks" },
            { 410, "nr magazynu" },
            { 430, "Zamówienie" },
            { 494, "ilość potwierdzona" },
            { 744, "dostawca" },
            { 855, "Uwzglednij ilosc w opakowaniu" },
            { 856, "Zamów do poziomu stanów maksymalnych" },
            { 857, "Uwzglednij ilości już zamówione" },
            { 858, "Analizuj" },
            { 861, "Brak artykułów do zamówienia." },
            { 918, "cena zakupu" },
            { 980, "ilość zamawiana" },
        };

        public string ZwrocTekst(Int32 nr)
        {
            // A number missing from the catalog throws KeyNotFoundException.
            return Katalog[nr];
        }

        public void Uwaga(Int32 nr)
        {
            MessageBox.Show(ZwrocTekst(nr), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void Blad(string tekst)
        {
            MessageBox.Show(tekst, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public DialogResult Pytanie(string tekst)
        {
            // Returns DialogResult.Yes or DialogResult.No, the only two buttons shown.
            return MessageBox.Show(tekst, "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
