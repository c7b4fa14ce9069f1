using System;
using System.Windows.Forms;
using EjViewer.Data;
using EjViewer.Logic;

namespace EjViewer.Forms
{
    /// <summary>
    /// Okno dialogowe wskazania katalogu karty, która zostaje dodana do listy kart.
    /// </summary>
    public partial class SelectCarrierDialogForm : Form
    {
        private CarrierList carriers;
        private Carrier lastCarrier;

        /// <summary>
        /// Lista kart, do której okno dodaje wskazaną kartę.
        /// </summary>
        public CarrierList Carriers
        {
            get { return carriers; }
            set { carriers = value; }
        }

        /// <summary>
        /// Karta dodana ostatnim zatwierdzeniem okna.
        /// </summary>
        public Carrier LastCarrier
        {
            get { return lastCarrier; }
        }

        /// <summary>
        /// Inicjalizuje obiekt klasy <see cref="SelectCarrierDialogForm"/>.
        /// </summary>
        public SelectCarrierDialogForm()
        {
            InitializeComponent();
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
            {
                folderBrowserDialog.SelectedPath = folderTextBox.Text;
                if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
                {
                    folderTextBox.Text = folderBrowserDialog.SelectedPath;
                }
            }
        }

        /// <summary>
        /// Czyta kartę ze wskazanego katalogu i dodaje ją do listy. Pusty katalog, katalog bez
        /// karty lub karta już obecna na liście zostawiają okno otwarte z komunikatem.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            string message = null;
            Carrier carrier = null;

            if (string.IsNullOrEmpty(folderTextBox.Text))
            {
                message = "Nie wskazano katalogu karty.";
            }
            else if ((carrier = EjLogic.GetCarrier(folderTextBox.Text)) == null)
            {
                message = "Wskazany katalog nie zawiera karty.";
            }
            else if (carriers.ContainsCarrierWithLabel(carrier.CarrierLabel))
            {
                message = string.Format("Karta: {0} jest już na liście.", carrier.CarrierLabel);
            }

            if (message != null)
            {
                MessageBox.Show(message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            carriers.Add(carrier);
            carriers.Sort();
            lastCarrier = carrier;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
