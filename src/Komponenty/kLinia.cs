using System.Windows.Forms;

namespace SelroTro.Komponenty
{
    /// <summary>
    /// A separator line: a control that only paints its BackColor, one pixel high where it is used.
    /// </summary>
    public class kLinia : Control
    {
    }
}
