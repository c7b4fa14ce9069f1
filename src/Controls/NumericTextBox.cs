using System.Windows.Forms;

namespace EjViewer.Controls
{
    /// <summary>
    /// Text box for day and printout numbers: it takes the digits 0-9 and control keys such as
    /// Backspace, so its text always converts with Convert.ToInt32.
    /// </summary>
    public class NumericTextBox : TextBox
    {
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && (e.KeyChar < '0' || e.KeyChar > '9'))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }
}
