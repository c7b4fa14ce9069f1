using System.Windows.Forms;

namespace EjViewer.Controls
{
    /// <summary>
    /// Text box of the item name in the search dialog.
    /// </summary>
    public class TextBoxEx : TextBox
    {
    }
}
