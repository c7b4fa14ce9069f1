using System;
using System.Globalization;
using System.Xml;
using EjViewer.Data;
using EjViewer.LogTools;

namespace EjViewer.DataAccess
{
    /// <summary>
    /// Reads the index file of one day (FileItem.FileName), which lists the day's printouts with
    /// their byte positions in the day's .dat file, and searches those printouts.
    /// </summary>
    class IndexDatFile : BaseFile
    {
        /// <summary>
        /// Constant defining PrintItem element in XML day index format.
        /// </summary>
        public const string INDEXDAT_PRINTITEM = "PrintItem";

        /// <summary>
        /// Constants defining PrintItem attributes in XML day index format.
        /// </summary>
        public const string INDEXDAT_PRINTOUT = "printout";
        public const string INDEXDAT_BEGINPOS = "begin.pos";
        public const string INDEXDAT_ENDPOS = "end.pos";
        public const string INDEXDAT_DATE = "date";
        public const string INDEXDAT_TIME = "time";
        public const string INDEXDAT_DAYNPRINTOUTS = "day.n_printouts";
        public const string INDEXDAT_GRNNPRINTOUTS = "grn.n_printouts";
        public const string INDEXDAT_DAYNRCPTCLOSE = "day.n_rcpt_close";
        public const string INDEXDAT_SIGNEN = "sign-en";

        /// <summary>
        /// Constants defining the day report values in XML day index format.
        /// </summary>
        public const string INDEXDAT_RCPTTOT = "rcpt.tot";
        public const string INDEXDAT_RCPTVAT = "rcpt.vat";
        public const string INDEXDAT_RCPTTOTCANC = "rcpt.tot.canc";
        public const string INDEXDAT_RCPTCLOS = "rcpt.clos";
        public const string INDEXDAT_RCPTCANC = "rcpt.canc";
        public const string INDEXDAT_VAT = "vat";
        public const string INDEXDAT_TOT = "tot";

        /// <summary>
        /// Printout names of a receipt and of a day report.
        /// </summary>
        public const string RECEIPT_PRINTOUT = "rcpt";
        public const string DAY_REPORT_PRINTOUT = "rep.day";

        /// <summary>
        /// How the register prints a VAT rate on a receipt, for example "PTU A".
        /// </summary>
        public const string VAT_RATE_TEXT = "PTU {0}";

        private SearchConfig searchConfig = new SearchConfig();

        /// <summary>
        /// Criteria used by SearchPrintItems
        /// </summary>
        public SearchConfig SearchConfig
        {
            get { return searchConfig; }
        }

        /// <summary>
        /// Empty constructor; set CarrierFolderPath before use.
        /// </summary>
        public IndexDatFile() { }

        /// <summary>
        /// Constructor
        /// </summary>
        public IndexDatFile(string carrierFolderPath)
            : base(carrierFolderPath) { }

        /// <summary>
        /// Loads the day index. A missing or broken file marks the day as corrupted, is logged and
        /// gives null.
        /// </summary>
        private XmlNodeList GetPrintItemNodes(FileItem fileItem)
        {
            string xmlFilePath = String.Format("{0}\\{1}", carrierFolderPath, fileItem.FileName);
            try
            {
                XmlDocument xmlElements = new XmlDocument();
                xmlElements.XmlResolver = null;
                xmlElements.Load(xmlFilePath);
                return xmlElements.GetElementsByTagName(INDEXDAT_PRINTITEM);
            }
            catch (Exception e)
            {
                fileItem.CorruptedFile = true;
                LogUtil.AddLogMessage(new LogMessage(LogArea.File, LogType.Error, String.Format(FILE_ERROR_FORMAT, xmlFilePath, e.Message), LogTarget.Default));
            }
            return null;
        }

        /// <summary>
        /// Loads the day's printouts in file order, each with its description. Never null: a
        /// missing or broken day index gives an empty list and sets fileItem.CorruptedFile.
        /// </summary>
        public PrintItemList GetPrintItems(FileItem fileItem)
        {
            PrintItemList printItems = new PrintItemList();
            XmlNodeList xmlDataList = GetPrintItemNodes(fileItem);

            if (xmlDataList != null)
            {
                foreach (XmlNode xmlElement in xmlDataList)
                {
                    PrintItem printItem = new PrintItem();
                    string date = String.Empty;
                    string time = String.Empty;
                    long position;
                    int number;

                    // Values that do not parse leave the item's defaults.
                    foreach (XmlAttribute xmlAttribute in xmlElement.Attributes)
                        switch (xmlAttribute.Name)
                        {
                            case INDEXDAT_PRINTOUT:
                                printItem.PrintoutName = xmlAttribute.Value;
                                break;
                            case INDEXDAT_BEGINPOS:
                                if (long.TryParse(xmlAttribute.Value, out position))
                                    printItem.BeginPosition = position;
                                break;
                            case INDEXDAT_ENDPOS:
                                if (long.TryParse(xmlAttribute.Value, out position))
                                    printItem.EndPosition = position;
                                break;
                            case INDEXDAT_DATE:
                                date = xmlAttribute.Value;
                                break;
                            case INDEXDAT_TIME:
                                time = xmlAttribute.Value;
                                break;
                            case INDEXDAT_DAYNPRINTOUTS:
                                if (int.TryParse(xmlAttribute.Value, out number))
                                    printItem.DayNPrintouts = number;
                                break;
                            case INDEXDAT_GRNNPRINTOUTS:
                                if (int.TryParse(xmlAttribute.Value, out number))
                                    printItem.GrnNPrintouts = number;
                                break;
                            case INDEXDAT_DAYNRCPTCLOSE:
                                if (int.TryParse(xmlAttribute.Value, out number))
                                    printItem.DayNRcptClose = number;
                                break;
                            case INDEXDAT_SIGNEN:
                                printItem.PrintSha = xmlAttribute.Value;
                                break;
                        }

                    DateTime printDate;
                    if (DateTime.TryParseExact(date + " " + time, "dd.MM.yyyy HH:mm:ss", CultureInfo.CurrentCulture, DateTimeStyles.None, out printDate))
                        printItem.PrintDate = printDate;

                    PrintDescription.AddDescription(printItem);
                    printItems.Add(printItem);
                }
            }

            return printItems;
        }

        /// <summary>
        /// Values of the day's day report, or null when the day has none. A missing or broken day
        /// index sets fileItem.CorruptedFile.
        /// </summary>
        public DayReportItem GetDayReportItem(FileItem fileItem)
        {
            DayReportItem dayReportItem = null;
            XmlNodeList xmlDataList = GetPrintItemNodes(fileItem);

            if (xmlDataList != null)
            {
                foreach (XmlNode xmlElement in xmlDataList)
                {
                    XmlAttribute printout = xmlElement.Attributes[INDEXDAT_PRINTOUT];
                    if ((printout == null) || !printout.Value.Equals(DAY_REPORT_PRINTOUT))
                        continue;

                    dayReportItem = new DayReportItem();
                    int number;
                    foreach (XmlAttribute xmlAttribute in xmlElement.Attributes)
                        switch (xmlAttribute.Name)
                        {
                            case INDEXDAT_RCPTTOT:
                                dayReportItem.RcptTot = xmlAttribute.Value;
                                break;
                            case INDEXDAT_RCPTVAT:
                                dayReportItem.RcptVat = xmlAttribute.Value;
                                break;
                            case INDEXDAT_RCPTTOTCANC:
                                dayReportItem.RcptTotCanc = xmlAttribute.Value;
                                break;
                            case INDEXDAT_RCPTCLOS:
                                if (int.TryParse(xmlAttribute.Value, out number))
                                    dayReportItem.RcptClos = number;
                                break;
                            case INDEXDAT_RCPTCANC:
                                if (int.TryParse(xmlAttribute.Value, out number))
                                    dayReportItem.RcptCanc = number;
                                break;
                            case INDEXDAT_VAT:
                                dayReportItem.Vat = xmlAttribute.Value;
                                break;
                            case INDEXDAT_TOT:
                                dayReportItem.Tot = xmlAttribute.Value;
                                break;
                        }
                    break;
                }
            }

            return dayReportItem;
        }

        /// <summary>
        /// The day's printouts that meet every criterion enabled in SearchConfig; never null.
        /// </summary>
        public PrintItemList SearchPrintItems(FileItem fileItem)
        {
            PrintItemList printItems = GetPrintItems(fileItem);

            if (searchConfig.SearchByReceipts)
                printItems = printItems.FindAllByName(RECEIPT_PRINTOUT);

            if (searchConfig.SearchByPrintNumber)
                printItems = new PrintItemList(printItems.FindAll(
                    new PrintNumberFilter(searchConfig.FromPrintNumber, searchConfig.ToPrintNumber).FilterByPrintNumberRange));

            if (searchConfig.SearchByPrintDateFrom)
                printItems = new PrintItemList(printItems.FindAll(
                    new PrintFirstDateFilter(searchConfig.FromPrintDate, DateTime.MaxValue).FilterByFirstPrintDateRange));

            if (searchConfig.SearchByPrintDateTo)
                printItems = new PrintItemList(printItems.FindAll(
                    new PrintLastDateFilter(DateTime.MinValue, searchConfig.ToPrintDate).FilterByLastPrintDateRange));

            if (searchConfig.SearchByName || searchConfig.SearchByVatRates)
            {
                // Item names and rates are searched in the printout text itself.
                DatFile datFile = new DatFile(carrierFolderPath);
                printItems = new PrintItemList(printItems.FindAll(delegate(PrintItem printItem)
                {
                    string print = datFile.GetPrint(fileItem.DatFileName, printItem.BeginPosition, printItem.EndPosition).ToUpper();
                    return (!searchConfig.SearchByName || print.Contains(searchConfig.ItemName))
                        && (!searchConfig.SearchByVatRates || ContainsVatRate(print));
                }));
            }

            return printItems;
        }

        /// <summary>
        /// True when the text names at least one of the searched rates.
        /// </summary>
        private bool ContainsVatRate(string print)
        {
            foreach (char vatRate in searchConfig.VatRates)
            {
                if (print.Contains(String.Format(VAT_RATE_TEXT, vatRate)))
                    return true;
            }
            return false;
        }
    }
}
