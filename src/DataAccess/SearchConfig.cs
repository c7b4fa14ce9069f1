/*
 * Holds the flag-and-value pairs that IndexDatFile.SearchPrintItems reads on each call, so a
 * change made between calls applies to the next day searched. A new instance has every flag false,
 * and a search with it returns all of the day's printouts.
 */
using System;

namespace EjViewer.DataAccess
{
    /// <summary>
    /// Printout search criteria, set by SearchHelper.ConfigurePrintsSearch and read by
    /// IndexDatFile.SearchPrintItems. A criterion applies only while its SearchBy flag is set.
    /// </summary>
    public class SearchConfig
    {
        private bool searchByReceipts;
        private bool searchByPrintNumber;
        /// <summary>
        /// FromPrintNumber and ToPrintNumber bound NPrintouts inclusively: from 5 to 7 keeps
        /// printouts 5, 6 and 7, and a From above To keeps none.
        /// </summary>
        private int fromPrintNumber;
        private int toPrintNumber;
        private bool searchByPrintDateFrom;
        /// <summary>
        /// Compared with the date part of PrintDate, so a time part here drops prints from that
        /// same day, while a time part in ToPrintDate still keeps that day.
        /// </summary>
        private DateTime fromPrintDate;
        private bool searchByPrintDateTo;
        private DateTime toPrintDate;
        private bool searchByVatRates;
        /// <summary>
        /// Each letter is looked for as "PTU x" in the upper-cased text, and one hit is enough:
        /// with "AC", a receipt showing only "PTU C" matches, and a lower-case letter never
        /// matches.
        /// </summary>
        private string vatRates;
        private bool searchByName;
        private string itemName;

        public bool SearchByReceipts
        {
            get { return searchByReceipts; }
            set { searchByReceipts = value; }
        }

        public bool SearchByPrintNumber
        {
            get { return searchByPrintNumber; }
            set { searchByPrintNumber = value; }
        }

        public int FromPrintNumber
        {
            get { return fromPrintNumber; }
            set { fromPrintNumber = value; }
        }

        public int ToPrintNumber
        {
            get { return toPrintNumber; }
            set { toPrintNumber = value; }
        }

        public bool SearchByPrintDateFrom
        {
            get { return searchByPrintDateFrom; }
            set { searchByPrintDateFrom = value; }
        }

        public DateTime FromPrintDate
        {
            get { return fromPrintDate; }
            set { fromPrintDate = value; }
        }

        public bool SearchByPrintDateTo
        {
            get { return searchByPrintDateTo; }
            set { searchByPrintDateTo = value; }
        }

        public DateTime ToPrintDate
        {
            get { return toPrintDate; }
            set { toPrintDate = value; }
        }

        public bool SearchByVatRates
        {
            get { return searchByVatRates; }
            set { searchByVatRates = value; }
        }

        /// <summary>
        /// Letters of the rates searched for, for example "AC".
        /// </summary>
        public string VatRates
        {
            get { return vatRates; }
            set { vatRates = value; }
        }

        /// <summary>
        /// When this and SearchByVatRates are both set, a printout must pass both checks.
        /// </summary>
        public bool SearchByName
        {
            get { return searchByName; }
            set { searchByName = value; }
        }

        /// <summary>
        /// The item name is compared with the upper-cased printout text.
        /// </summary>
        public string ItemName
        {
            get { return itemName; }
            set { itemName = value; }
        }
    }
}
