using System;
using System.Windows.Forms;
using EjViewer.Data;
using EjViewer.Logic;

namespace EjViewer.Forms
{
    /// <summary>
    /// Okno dialogowe służące do wyszukiwania brakujących dób.
    /// </summary>
    public partial class MissingCarriersDialogForm : Form
    {
        private SearchHelper searchHelper = null;

        /// <summary>
        /// Inicjalizuje obiekt klasy <see cref="MissingCarriersDialogForm"/>.
        /// </summary>
        public MissingCarriersDialogForm(SearchHelper searchHelper)
        {
            InitializeComponent();
            if (searchHelper == null)
            { Close(); }
            this.searchHelper = searchHelper;
            // Only the designer columns are shown, and they are bound through their
            // DataPropertyName.
            missingCarriersDataGridView.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Wyświetla okienko dialogowe wyboru karty.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void selectCarrierButton_Click(object sender, EventArgs e)
        {
            // The card is kept outside the using block so the search runs after the selection
            // dialog is disposed.
            Carrier selected = null;
            using (SelectCarrierDialogForm f = new SelectCarrierDialogForm())
            {
                f.Carriers = searchHelper.SearchCarriers;
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    selected = f.LastCarrier;
                    if (selected != null)
                    {
                        // All entries for the chosen card's label are removed before searching,
                        // whether or not the search finds anything.
                        MissingCarrierList toRemove = searchHelper.MissingCarriers.
                            FindAllByLabel(selected.CarrierLabel);
                        if (toRemove != null)
                        {
                            foreach (var item in toRemove)
                            { searchHelper.MissingCarriers.Remove(item); }
                        }
                    }
                }
            }
            if (selected != null)
            { searchHelper.SearchDays(selected); }
            // While cards are still missing, the grid is refreshed and the dialog stays open. Once
            // the list is empty, even after a cancelled selection, the dialog closes with OK.
            if (searchHelper.MissingCarriers.Count > 0)
            {
                FillMissingCarrierDataGridView();
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Zdarzenie wywoływane po pokazaniu okienka dialogowego - wpisuje listę brakujących
        /// dób do tabeli, o ile znajdowała się ona już wcześniej w obiekcie SearchHelper.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void MissingCarriersDialogForm_Shown(object sender, EventArgs e)
        {
            FillMissingCarrierDataGridView();
        }

        /// <summary>
        /// Wpisuje listę brakujących dób do tabeli (o ile tabela istnieje).
        /// </summary>
        private void FillMissingCarrierDataGridView()
        {
            // Clearing the source first forces a rebind. Assigning the same list instance again
            // would not refresh the rows.
            missingCarriersDataGridView.DataSource = null;
            missingCarriersDataGridView.DataSource = searchHelper.MissingCarriers;
        }
    }
}
