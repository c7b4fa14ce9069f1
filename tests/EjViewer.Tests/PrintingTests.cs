using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Drawing.Printing;
using EjViewer.Logic;
using EjViewer.Printing;
using EjViewer.Reports;
using Xunit;

namespace EjViewer.Tests
{
    /// <summary>
    /// Needs a default printer (.ci/run sets up a PDF printer); pages are printed into memory.
    /// </summary>
    public class PrintingTests
    {
        private int linesPerPage;

        private int PrintedPages(List<ReportLine> reportLines)
        {
            PreviewPrintController controller = new PreviewPrintController();
            using (EjPrintDocument document = new EjPrintDocument())
            {
                document.PrintController = controller;
                document.ReportLines = reportLines;
                document.PrintPage += MeasurePage;
                document.Print();
            }
            return controller.GetPreviewPageInfo().Length;
        }

        /// <summary>
        /// Lines that fit a page: columns of 42 characters across the margins, rows of the
        /// 8-point monospace font down them, less the two footer lines.
        /// </summary>
        private void MeasurePage(object sender, PrintPageEventArgs e)
        {
            using (Font font = new Font(FontFamily.GenericMonospace, 8))
            {
                int columns = (int)(e.MarginBounds.Width / e.Graphics.MeasureString(new string('0', 42), font).Width);
                int rows = (int)(e.MarginBounds.Height / font.GetHeight(e.Graphics) - 2);
                linesPerPage = columns * rows;
            }
        }

        [Fact]
        public void HistoryReportPrintsOnOnePage()
        {
            HistoryReport historyReport = new HistoryReport(EjLogic.GetCarrier(SampleCards.Folder("EJ0001")));
            historyReport.GenerateReport();

            Assert.Equal(1, PrintedPages(historyReport.ReportLines));
        }

        [Fact]
        public void LongReportFillsWholePagesAndNoEmptyOne()
        {
            PrintedPages(new ReportLineList(new[] { "x" }));
            Assert.True(linesPerPage > 40);

            Assert.Equal(2, PrintedPages(new ReportLineList(Enumerable.Repeat("x", 2 * linesPerPage).ToArray())));
            Assert.Equal(3, PrintedPages(new ReportLineList(Enumerable.Repeat("x", 2 * linesPerPage + 1).ToArray())));
        }
    }
}
