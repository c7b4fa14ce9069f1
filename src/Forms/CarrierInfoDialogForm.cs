/*
 * Shows the metrics of one card picked from a list: the caller sets Carriers before showing the
 * dialog, Load binds them to the combo box, and each selection change fills the text box with
 * EjLogic.GetMetrics for that card's folder.
 */
using System;
using System.Windows.Forms;
using EjViewer.Data;
using EjViewer.Logic;

namespace EjViewer.Forms
{
    /// <summary>
    /// Okno dialogowe metryki wybranej karty.
    /// </summary>
    public partial class CarrierInfoDialogForm : Form
    {
        private CarrierList carriers;

        /// <summary>
        /// Lista kart do wyboru.
        /// </summary>
        public CarrierList Carriers
        {
            get { return carriers; }
            set { carriers = value; }
        }

        /// <summary>
        /// Inicjalizuje obiekt klasy <see cref="CarrierInfoDialogForm"/>.
        /// </summary>
        public CarrierInfoDialogForm()
        {
            InitializeComponent();
        }

        private void CarrierInfoDialogForm_Load(object sender, EventArgs e)
        {
            // Binding happens only here, so Carriers must be set before the dialog is shown;
            // setting it later does not rebind the list.
            carrierComboBox.DataSource = carriers;
        }

        private void carrierComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Carrier carrier = carrierComboBox.SelectedItem as Carrier;
            if (carrier != null)
            {
                metricsTextBox.Text = EjLogic.GetMetrics(carrier.CarrierFolderPath);
            }
        }
    }
}
