using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EjViewer.Data;
using EjViewer.Printing;
using EjViewer.Reports;

namespace EjViewer.Forms
{
    /// <summary>
    /// Okno dialogowe raportu historii wybranej karty, z możliwością wydruku.
    /// </summary>
    public partial class HistoryDialogForm : Form
    {
        private CarrierList carriers;
        private HistoryReport historyReport;

        /// <summary>
        /// Lista kart do wyboru.
        /// </summary>
        public CarrierList Carriers
        {
            get { return carriers; }
            set { carriers = value; }
        }

        /// <summary>
        /// Inicjalizuje obiekt klasy <see cref="HistoryDialogForm"/>.
        /// </summary>
        public HistoryDialogForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wpisuje karty do listy i pokazuje raport pierwszej z nich. Bez kart raport jest pusty,
        /// a drukowanie wyłączone.
        /// </summary>
        private void HistoryDialogForm_Load(object sender, EventArgs e)
        {
            carrierComboBox.DataSource = carriers;
        }

        private void carrierComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Carrier carrier = carrierComboBox.SelectedItem as Carrier;
            if (carrier == null)
            {
                return;
            }

            historyReport = new HistoryReport(carrier);
            historyReport.GenerateReport();

            List<string> lines = new List<string>(historyReport.ReportLines.Count);
            foreach (ReportLine reportLine in historyReport.ReportLines)
            {
                lines.Add(reportLine.Line.TrimEnd('\n'));
            }
            reportTextBox.Lines = lines.ToArray();
            printButton.Enabled = true;
        }

        private void printButton_Click(object sender, EventArgs e)
        {
            using (PrintDialog printDialog = new PrintDialog())
            {
                EjPrintDocument doc = new EjPrintDocument();

                printDialog.Document = doc;

                doc.ReportLines = historyReport.ReportLines;

                if (printDialog.ShowDialog() == DialogResult.OK)
                {
                    doc.Print();
                }
            }
        }
    }
}
