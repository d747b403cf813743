// Part of the stand-in for the online suppliers' service: the state of one article at one supplier.
namespace OnlineSuppliers.Structures.Dto
{
    public class SupplierArticleStateDto
    {
        public string info { get; set; }
        public string price { get; set; }
    }
}
