using System.Reflection;
using System.Windows.Forms;

namespace EjViewer.Forms
{
    /// <summary>
    /// Okno dialogowe z nazwą i wersją programu.
    /// </summary>
    public partial class AboutDialogForm : Form
    {
        /// <summary>
        /// Inicjalizuje obiekt klasy <see cref="AboutDialogForm"/>.
        /// </summary>
        public AboutDialogForm()
        {
            InitializeComponent();
            versionLabel.Text = string.Format("Wersja: {0}", Assembly.GetExecutingAssembly().GetName().Version);
        }
    }
}
