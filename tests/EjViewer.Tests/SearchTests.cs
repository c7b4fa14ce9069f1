/*
 * Checks how SearchHelper filters the printouts and days of the two sample cards. Each test loads
 * cards into SearchCarriers, gives an empty FoundCarriers, sets search flags and bounds, and calls
 * Search. Found flattens the result into day:number strings. Several tests change the flags and
 * call Search again on the same helper, and the exact-match assertions show that each run replaces
 * the previous result. The day search also lists, in MissingCarriers, requested days that no
 * loaded card holds, by card label.
 */
using System;
using System.Collections.Generic;
using EjViewer.Data;
using EjViewer.Logic;
using Xunit;

namespace EjViewer.Tests
{
    public class SearchTests
    {
        private static SearchHelper NewSearch(params string[] labels)
        {
            SearchHelper searchHelper = new SearchHelper();
            searchHelper.SearchCarriers = SampleCards.Load(labels);
            searchHelper.FoundCarriers = new CarrierList();
            return searchHelper;
        }

        private static SearchHelper NewPrintSearch()
        {
            SearchHelper searchHelper = NewSearch("EJ0001", "EJ0002");
            // Switches from a day search to a printout search across both cards.
            searchHelper.SearchByPrints = true;
            return searchHelper;
        }

        /// <summary>
        /// Found printouts as "day:number" in card and day order.
        /// </summary>
        private static List<string> Found(SearchHelper searchHelper)
        {
            List<string> found = new List<string>();
            foreach (Carrier carrier in searchHelper.FoundCarriers)
                foreach (FileItem fileItem in carrier.FileItems)
                    foreach (PrintItem printItem in fileItem.PrintItems)
                        found.Add(fileItem.DayNumber + ":" + printItem.NPrintouts);
            return found;
        }

        [Fact]
        public void ReceiptsOnly()
        {
            SearchHelper searchHelper = NewPrintSearch();
            searchHelper.SearchReceipts = true;

            searchHelper.Search();

            // The gaps (1, 4, 7, 8, 10, 12) are printouts that are not receipts, which this filter
            // drops.
            Assert.Equal(new[] { "1:2", "1:3", "2:5", "2:6", "3:9", "4:11", "5:13" }, Found(searchHelper));
            Assert.Equal(2, searchHelper.FoundCarriers.Count);
            // Search leaves the source cards as they were: EJ0001 still holds all three days.
            Assert.Equal(3, searchHelper.SearchCarriers[0].FileItems.Count);
        }

        [Fact]
        public void PrintNumberRangeAndDateRangeAreInclusive()
        {
            SearchHelper searchHelper = NewPrintSearch();
            searchHelper.SearchByPrintNumber = true;
            searchHelper.FromPrintNumber = 6;
            searchHelper.ToPrintNumber = 9;

            searchHelper.Search();
            // Both ends count, so printouts 6 and 9 are included.
            Assert.Equal(new[] { "2:6", "2:7", "3:8", "3:9" }, Found(searchHelper));

            searchHelper.SearchByPrintNumber = false;
            searchHelper.SearchByPrintDateFrom = true;
            searchHelper.FromPrintDate = new DateTime(2014, 3, 5);
            searchHelper.SearchByPrintDateTo = true;
            searchHelper.ToPrintDate = new DateTime(2014, 3, 6);

            searchHelper.Search();
            // Day 4 (6 March) is found although ToPrintDate is midnight of 6 March, so the upper
            // date covers that whole day.
            Assert.Equal(new[] { "3:8", "3:9", "3:10", "4:11", "4:12" }, Found(searchHelper));
        }

        [Fact]
        public void ItemNameAndVatRateAreFoundInTheReceiptText()
        {
            SearchHelper searchHelper = NewPrintSearch();
            searchHelper.SearchReceipts = true;
            searchHelper.SearchByItemName = true;
            searchHelper.ItemName = "ŻÓŁTY SER";

            searchHelper.Search();
            Assert.Equal(new[] { "2:5" }, Found(searchHelper));

            searchHelper.SearchByItemName = false;
            searchHelper.SearchByVatRates = true;
            // The rates are given as the letters "DC"; only receipt 6 of day 2 matches.
            searchHelper.VatRates = "DC";

            searchHelper.Search();
            Assert.Equal(new[] { "2:6" }, Found(searchHelper));
        }

        [Fact]
        public void NothingFound()
        {
            SearchHelper searchHelper = NewPrintSearch();
            searchHelper.SearchByItemName = true;
            searchHelper.ItemName = "KAWIOR";

            searchHelper.Search();

            // With no hit on either card, no carrier is added to FoundCarriers at all.
            Assert.Empty(searchHelper.FoundCarriers);
        }

        [Fact]
        public void DaySearchReportsTheCardsMissingFromTheHistory()
        {
            SearchHelper searchHelper = NewSearch("EJ0001");
            searchHelper.SearchByDays = true;
            searchHelper.FromDayNumber = 1;
            searchHelper.ToDayNumber = 5;

            searchHelper.Search();

            Assert.Equal(new[] { 1, 2, 3 }, searchHelper.FoundCarriers[0].FileItems.ConvertAll(item => item.DayNumber));
            // EJ0001 alone holds days 1-3, so requested days 4-5 form one missing entry for
            // EJ0002, carrying the close time of day 5.
            MissingCarrier missing = Assert.Single(searchHelper.MissingCarriers);
            Assert.Equal("EJ0002", missing.CarrierLabel);
            Assert.Equal(4, missing.FromDayNumber);
            Assert.Equal(5, missing.ToDayNumber);
            Assert.Equal(new DateTime(2014, 3, 7, 20, 0, 0), missing.ToCloseDate);

            searchHelper.SearchCarriers.Add(EjLogic.GetCarrier(SampleCards.Folder("EJ0002")));
            // After the card list changes, SettingsChanged is set before searching again, and then
            // nothing is missing.
            searchHelper.SettingsChanged = true;
            searchHelper.Search();

            Assert.Empty(searchHelper.MissingCarriers);
            Assert.Equal(2, searchHelper.FoundCarriers.Count);
        }
    }
}
