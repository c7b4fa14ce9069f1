/*
 * Checks the interim and history reports built from the sample cards, and how VAT rate lists are
 * parsed and merged. Most interim tests first run a day-number search, sort its found carriers and
 * pass them to InterimReport. Others give the report an empty list, an unset list or a single card
 * directly. Each test then calls GenerateReport and compares ReportLines as plain text. Assertions
 * find a header line by its exact text and read the lines at fixed offsets below it, so they fix
 * the report layout as well as the sums.
 */
using System.Collections.Generic;
using EjViewer.Data;
using EjViewer.Logic;
using EjViewer.Printing;
using EjViewer.Reports;
using Xunit;

namespace EjViewer.Tests
{
    public class ReportTests
    {
        /// <summary>
        /// The interim report as InterimReportDialogForm makes it: the days found by day number.
        /// </summary>
        private static InterimReport GenerateInterimReport(int fromDayNumber, int toDayNumber, params string[] labels)
        {
            SearchHelper searchHelper = new SearchHelper();
            searchHelper.SearchCarriers = SampleCards.Load(labels);
            searchHelper.FoundCarriers = new CarrierList();
            searchHelper.SearchByDays = true;
            searchHelper.FromDayNumber = fromDayNumber;
            searchHelper.ToDayNumber = toDayNumber;
            searchHelper.Search();
            // Sorting happens after Search and before the list is handed to the report, so the
            // report receives the found cards in sorted order.
            searchHelper.FoundCarriers.Sort();

            InterimReport interimReport = new InterimReport();
            interimReport.Carriers = searchHelper.FoundCarriers;
            interimReport.GenerateReport();
            return interimReport;
        }

        private static List<string> Lines(List<ReportLine> reportLines)
        {
            // TrimEnd drops every trailing '\n', so assertions compare bare text and IndexOf can
            // match a whole line.
            return reportLines.ConvertAll(reportLine => reportLine.Line.TrimEnd('\n'));
        }

        [Fact]
        public void InterimReportSumsEachDayAndThePeriodPerCurrency()
        {
            List<string> lines = Lines(GenerateInterimReport(1, 5, "EJ0001", "EJ0002").ReportLines);

            // The day block is read by offset from its header: rate sales start right below it,
            // then the VAT amounts, then total VAT at +9 and the amount due at +10.
            int day1 = lines.IndexOf("dn.14r03.03                 nr rap. 0001");
            Assert.Equal("Sprzed. opod.PTU A                  2.85", lines[day1 + 1]);
            Assert.Equal("Sprzed. opod.PTU B                  8.89", lines[day1 + 2]);
            Assert.Equal("Kwota PTU B                         0.71", lines[day1 + 7]);
            Assert.Equal("Łączna kwota PTU                    1.36", lines[day1 + 9]);
            Assert.Equal("Łączna należność                   13.10", lines[day1 + 10]);

            // IndexOf finds the first period summary, the PLN one; LastIndexOf below finds the EUR
            // one, which holds day 5.
            int periodPln = lines.IndexOf("         ŁĄCZNY RAPORT OKRESOWY");
            Assert.Equal("     DLA WALUTY EWIDENCYJNEJ:   PLN", lines[periodPln + 2]);
            // The PLN period spans reports 0001 to 0004 because day 5, in EUR, goes to its own
            // summary.
            Assert.Equal("nr rap. 0001                nr rap. 0004", lines[periodPln + 4]);
            Assert.Equal("Sprzed. opod.PTU A                 35.79", lines[periodPln + 6]);
            Assert.Equal("Sprzed. zwol.PTU E                  6.00", lines[periodPln + 10]);
            Assert.Equal("Łączna kwota PTU                    9.18", lines[periodPln + 14]);
            Assert.Equal("Łączna należność                   63.40", lines[periodPln + 15]);
            // The count of 6 agrees with the six receipts SearchTests finds on days 1-4 (1:2, 1:3,
            // 2:5, 2:6, 3:9, 4:11).
            Assert.Equal("Ilość paragonów                        6", lines[periodPln + 17]);

            int periodEur = lines.LastIndexOf("         ŁĄCZNY RAPORT OKRESOWY");
            Assert.Equal("     DLA WALUTY EWIDENCYJNEJ:   EUR", lines[periodEur + 2]);
            Assert.Equal("Łączna należność                    2.00", lines[periodEur + 15]);

            // Header lines sit at fixed positions: a note that the period mixes currencies, then
            // the dates of the first and last day.
            Assert.Equal("        ZAWIERA OKRESY W RÓŻNYCH", lines[4]);
            Assert.Equal("od dn.14r03.03            do dn.14r03.07", lines[6]);
            // The report ends with the register number, the same line the broken-day test expects
            // to be absent.
            Assert.Equal("              BDE12345678", lines[lines.Count - 1]);
        }

        [Fact]
        public void InterimReportWithoutDaysSaysNoData()
        {
            InterimReport interimReport = new InterimReport();
            interimReport.Carriers = new CarrierList();

            interimReport.GenerateReport();

            string[] noData = { "----------------------------------------", "      R A P O R T  O K R E S O W Y",
                "----------------------------------------", "Brak danych", "----------------------------------------" };
            Assert.Equal(noData, Lines(interimReport.ReportLines));

            // Carriers is never assigned here, and the report still prints the same no-data block.
            InterimReport withoutCarriers = new InterimReport();
            withoutCarriers.GenerateReport();
            Assert.Equal(noData, Lines(withoutCarriers.ReportLines));
        }

        [Fact]
        public void InterimReportStopsAtABrokenDay()
        {
            List<string> messages = new List<string>();
            InterimReport interimReport = new InterimReport();
            interimReport.ReportChanged += (sender, e) => messages.Add(e.Message);
            interimReport.Carriers = new CarrierList(new[] { EjLogic.GetCarrier(SampleCards.Folder("EJ0002")) });

            interimReport.GenerateReport();

            // A broken day cancels the report: CancelReport is set, and exactly one message names
            // the card and the day number.
            Assert.True(interimReport.CancelReport);
            Assert.Equal(new[] { "Karta: EJ0002\nUszkodzony raport dobowy nr: 6\n" }, messages);
            // Day 6 is the last one: the report is not finished without it.
            Assert.DoesNotContain("              BDE12345678", Lines(interimReport.ReportLines));
        }

        [Fact]
        public void VatRatesTakeEmptyPartsAsUndefinedAndMergedRatesKeepTheirText()
        {
            VatRateList rates = new VatRateList();
            // The trailing slash leaves an empty third part, which still counts as a rate but is
            // not defined.
            rates.GetVatRates("A2300/B0800/");
            Assert.Equal(3, rates.Count);
            Assert.False(rates[2].IsDefined);

            VatRateList undefined = new VatRateList();
            undefined.GetVatRates("A????/B0500/C0000");
            VatRateList sum = new VatRateList();
            // The undefined list is merged first and the defined one second; both positions end
            // with the second list's text, although position 1 first got B0500 rather than B0800.
            sum.MergeVatRates(undefined, false);
            sum.MergeVatRates(rates, false);
            Assert.Equal(rates[0].VatRateValueText, sum[0].VatRateValueText);
            Assert.Equal(rates[1].VatRateValueText, sum[1].VatRateValueText);
        }

        [Fact]
        public void HistoryReportHasOneSectionPerLabelRunWithTheCardsOwnInBold()
        {
            HistoryReport historyReport = new HistoryReport(EjLogic.GetCarrier(SampleCards.Folder("EJ0001")));

            historyReport.GenerateReport();

            List<ReportLine> reportLines = historyReport.ReportLines;
            List<string> lines = Lines(reportLines);
            Assert.Equal(" Numer unikatowy kasy : BDE12345678", lines[3]);
            // Each label run forms a section headed by its label: EJ0001's own run covers reports
            // 1-3, and EJ0002's run covers reports 4-5.
            int own = lines.IndexOf("Etykieta: EJ0001");
            int other = lines.IndexOf("Etykieta: EJ0002");
            Assert.Equal("nr rap. 0001                nr rap. 0003", lines[own + 3]);
            Assert.Equal("od dn.14r03.06            do dn.14r03.07", lines[other + 2]);
            Assert.Equal("nr rap. 0004                nr rap. 0005", lines[other + 3]);
            // Only the card's own section is bold, checked on its label line and its report-range
            // line.
            Assert.True(reportLines[own].Bold && reportLines[own + 3].Bold);
            Assert.False(reportLines[other].Bold || reportLines[other + 3].Bold);
            // EJ0002's section is the last one and is five lines long, so nothing follows it.
            Assert.Equal(other + 5, lines.Count);
        }
    }
}
