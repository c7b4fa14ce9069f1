/*
 * Prints a list of report lines as monospaced text in side-by-side columns on each page, with a
 * footer below them. OnBeginPrint creates the fonts and resets the counters. Each OnPrintPage call
 * continues from printedLineNumber, where the previous page stopped. OnEndPrint disposes the
 * fonts. ReportLines must therefore be set before printing starts and left unchanged while it
 * runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using EjViewer.Data;
using EjViewer.Reports;

namespace EjViewer.Printing
{
    class EjPrintDocument : PrintDocument
    {
        private const int HeaderLinesCount = 0;
        private const int FooterLinesCount = 2;
        /// <summary>
        /// Its 42 characters, measured in the normal font, set the width of one column.
        /// </summary>
        private const string sampleLine = "123456789012345678901234567890123456789012";
        private float lineHeight;
        private int currentPageNumber;
        private int totalPagesNumber;
        private int maxColumnsCount;
        private float columnWidth;
        private Font normalFont;
        private Font boldFont;
        private int printedLineNumber;
        private List<ReportLine> reportLines;

        public List<ReportLine> ReportLines
        {
            get { return reportLines; }
            set { reportLines = value; }
        }

        /// <summary>
        /// Resetting the counters here lets the same document be printed again from its first line
        /// and page.
        /// </summary>
        protected override void OnBeginPrint( System.Drawing.Printing.PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            normalFont = new Font(FontFamily.GenericMonospace, 8);
            boldFont = new Font(normalFont, FontStyle.Bold);
            printedLineNumber = 0;
            currentPageNumber = 0;
        }

        protected override void OnEndPrint(System.Drawing.Printing.PrintEventArgs e)
        {
            base.OnEndPrint(e);
            normalFont.Dispose();
            boldFont.Dispose();
        }

        protected override void OnPrintPage(System.Drawing.Printing.PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            Graphics graphics = e.Graphics;
            currentPageNumber++;
            int row = 0;
            int column = 0;
            lineHeight = normalFont.GetHeight(graphics);
            columnWidth = graphics.MeasureString(sampleLine, normalFont).Width;
            // Page geometry is recomputed on every page from the margins; the margin area must fit
            // at least one column and one line, or the page count below divides by zero.
            maxColumnsCount = (int)((e.MarginBounds.Right - e.MarginBounds.Left) / columnWidth);
            int maxLinesCount = (int)((e.MarginBounds.Bottom - e.MarginBounds.Top) / lineHeight - HeaderLinesCount - FooterLinesCount);
            // This rounds up lines over lines per page: with 100 lines, 2 columns and 30 rows, 60
            // lines fit on a page, and 100/60 is 1 with remainder 40, giving 2 pages.
            totalPagesNumber = reportLines.Count / (maxColumnsCount * maxLinesCount);
            if ((reportLines.Count % (maxColumnsCount * maxLinesCount)) > 0)
            {
                totalPagesNumber++;
            }
            float yPos = HeaderLinesCount * lineHeight + e.MarginBounds.Top;
            // Vertical position of the footer, one line below the last row of text.
            float lineLength = e.MarginBounds.Top+((maxLinesCount + 1) * lineHeight);
            while ( printedLineNumber < reportLines.Count )
            {
                PrintLine(graphics, e.MarginBounds.Left + column * columnWidth, yPos);
                yPos += lineHeight;
                row++;
                if (row >= maxLinesCount)
                {
                    column++;
                    if (column < maxColumnsCount)
                    {
                        row = 0;
                        yPos = HeaderLinesCount * lineHeight + e.MarginBounds.Top;
                    }
                    else
                    {
                        // The break skips the increment at the end of the loop, so the line just
                        // printed is counted here before deciding whether another page follows.
                        printedLineNumber++;
                        // A report that ends with the page's last line needs no further page.
                        e.HasMorePages = printedLineNumber < reportLines.Count;
                        break;
                    }
                }
                printedLineNumber++;
            }
            // If the loop ends because the lines ran out, HasMorePages keeps its false default and
            // printing stops after this page.
            PrintFooter(graphics, e.MarginBounds.Left, lineLength, e.MarginBounds.Right);
        }

        private void PrintFooter(Graphics graphics, float xPos, float yPos, float lineLength)
        {
            graphics.DrawLine(Pens.Black, xPos, yPos, lineLength, yPos);
            graphics.DrawString(string.Format("{0} Wygenerowano programem EjViewer2", DateTime.Now.ToString()), normalFont, Brushes.Black, xPos, yPos);
            graphics.DrawString(string.Format("Strona {0} z {1}", currentPageNumber, totalPagesNumber), normalFont, Brushes.Black, xPos, yPos + lineHeight);
        }

        private void PrintLine(Graphics graphics, float xPos, float yPos)
        {
            if (reportLines[printedLineNumber].Bold)
            {
                graphics.DrawString(reportLines[printedLineNumber].Line, boldFont, Brushes.Black, xPos, yPos);
            }
            else
            {
                graphics.DrawString(reportLines[printedLineNumber].Line, normalFont, Brushes.Black, xPos, yPos);
            }
        }
    }
}
