// Stand-in for the online suppliers' service, which cannot be had here. It answers from the offers
// file oferty.txt beside the program: one line "kontr_id;art_id;price" (price with a dot) for each
// article that a supplier offers.
using System;
using System.Globalization;
using System.IO;
using OnlineSuppliers.Structures.Dto;

namespace OnlineSuppliers.Domain
{
    public class OnlineSupplierService
    {
        /// <summary>
        /// info "OK" with the price in the current culture when the supplier offers the article,
        /// else info "NOT_OFFERED" and no price.
        /// </summary>
        public SupplierArticleStateDto GetSupplierArticleState(int kontrId, int artId)
        {
            string plik = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "oferty.txt");
            foreach (string linia in File.ReadAllLines(plik))
            {
                string[] pola = linia.Split(';');
                if (pola.Length == 3 && pola[0] == kontrId.ToString() && pola[1] == artId.ToString())
                {
                    decimal cena = decimal.Parse(pola[2], CultureInfo.InvariantCulture);
                    return new SupplierArticleStateDto { info = "OK", price = cena.ToString(CultureInfo.CurrentCulture) };
                }
            }
            return new SupplierArticleStateDto { info = "NOT_OFFERED" };
        }
    }
}
