/*
 * Models an electronic journal file as a FileItem, with predicate classes that select FileItems by
 * day number or end date, and a plain DayCloseItem record. Each filter takes its bounds in the
 * constructor, and its methods take a FileItem and return a bool, so they can serve as predicate
 * delegates over a list of items. FileItem mostly stores values, but two members compute results:
 * DatFileName derives a companion file name, and the signature getters trim what was stored. The
 * copy constructor copies the scalar fields but not PrintItems or DayReportItem.
 */
using System;

namespace EjViewer.Data
{
    #region Classes

    /// <summary>
    /// File Item card object.
    /// </summary>
    public class FileItem
    {
        /// <summary>
        /// File name
        /// </summary>
        public string FileName
        {
            get { return this.fileName; }
            set { this.fileName = value; }
        }

        /// <summary>
        /// Replace swaps every case-sensitive "xml" in the name, not only the extension:
        /// "day_001.xml" gives "day_001.dat", "xmlday.xml" gives "datday.dat", and "DAY.XML" stays
        /// unchanged.
        /// </summary>
        public string DatFileName
        {
            get { return this.fileName.Replace("xml", "dat"); }
        }

        /// <summary>
        /// With no initializer this is DateTime.MinValue until it is set; the same holds for
        /// endDate.
        /// </summary>
        private DateTime beginDate;
        /// <summary>
        /// Begin date of the day validity
        /// </summary>
        public DateTime BeginDate
        {
            get { return this.beginDate; }
            set { this.beginDate = value; }
        }
        /// <summary>
        /// VAT rates
        /// </summary>
        public string VatRates
        {
            get { return this.vatRates; }
            set { this.vatRates = value; }
        }
        /// <summary>
        /// Fiscal Printer serial number
        /// </summary>
        public string Serial
        {
            get { return this.serial; }
            set { this.serial = value; }
        }
        /// <summary>
        /// Fiscal Printer registered NIP
        /// </summary>
        public string Nip
        {
            get { return this.nip; }
            set { this.nip = value; }
        }
        /// <summary>
        /// Fiscal Printer model
        /// </summary>
        public string Model
        {
            get { return this.model; }
            set { this.model = value; }
        }
        /// <summary>
        /// Fiscal Printer version
        /// </summary>
        public string Version
        {
            get { return this.version; }
            set { this.version = value; }
        }
        /// <summary>
        /// Currency code
        /// </summary>
        public string Currency
        {
            get { return this.currency; }
            set { this.currency = value; }
        }
        private int dayNumber;
        /// <summary>
        /// Day number
        /// </summary>
        public int DayNumber
        {
            get { return this.dayNumber; }
            set { this.dayNumber = value; }
        }
        /// <summary>
        /// Fiscal mode
        /// </summary>
        public string Fiscalmode
        {
            get { return this.fiscalmode; }
            set { this.fiscalmode = value; }
        }
        private DateTime endDate;
        /// <summary>
        /// End Date of the day validity
        /// </summary>
        public DateTime EndDate
        {
            get { return this.endDate; }
            set { this.endDate = value; }
        }
        private string codepage;
        /// <summary>
        /// Codepage
        /// </summary>
        public string Codepage
        {
            get { return this.codepage; }
            set { this.codepage = value; }
        }
        /// <summary>
        /// Data signature
        /// </summary>
        public string DataSign
        {
            // Returns the stored value without its first character, so "Xabc" reads back as "abc",
            // while null or a one-character value reads as empty. The setter stores the raw text,
            // so a value written and then read back loses one character.
            get
            {
                if ((this.dataSign != null) && (this.dataSign.Length > 1))
                    return this.dataSign.Substring(1);
                else
                    return String.Empty;
            }
            set { this.dataSign = value; }
        }
        /// <summary>
        /// Index/s signature
        /// </summary>
        public string IndexSign
        {
            // Same trimming as DataSign: the first character is dropped, and null or a value
            // shorter than two characters gives an empty string.
            get
            {
                if ((this.indexSign != null) && (this.indexSign.Length > 1))
                    return this.indexSign.Substring(1);
                else
                    return String.Empty;
            }
            set { this.indexSign = value; }
        }
        /// <summary>
        /// Stays Unknown until a caller sets a verification result, and the copy constructor
        /// carries it over.
        /// </summary>
        private VerifiedStatus verifiedPerModel = VerifiedStatus.Unknown;
        /// <summary>
        /// Is verified per model ?
        /// </summary>
        public VerifiedStatus VerifiedPerModel
        {
            get { return this.verifiedPerModel; }
            set { this.verifiedPerModel = value; }
        }
        private VerifiedStatus verifiedPerSpecimen = VerifiedStatus.Unknown;
        /// <summary>
        /// Is verified per specimen ?
        /// </summary>
        public VerifiedStatus VerifiedPerSpecimen
        {
            get { return this.verifiedPerSpecimen; }
            set { this.verifiedPerSpecimen = value; }
        }
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool corruptedFile;
        /// <summary>
        /// Is corrupted file ?
        /// </summary>
        public bool CorruptedFile
        {
            get { return corruptedFile; }
            set { corruptedFile = value; }
        }
        /// <summary>
        /// Null until assigned, and the copy constructor does not carry it over, so a copied item
        /// starts with no print items.
        /// </summary>
        private PrintItemList printItems;
        /// <summary>
        /// Print Items
        /// </summary>
        public PrintItemList PrintItems
        {
            get { return this.printItems; }
            set { this.printItems = value; }
        }
        private DayReportItem dayReportItem;
        /// <summary>
        /// Day report item
        /// </summary>
        public DayReportItem DayReportItem
        {
            get { return dayReportItem; }
            set { dayReportItem = value; }
        }

        /// <summary>
        /// These string fields start empty rather than null, so their getters return "" for an
        /// unset item; codepage has no initializer and starts null. The setters still accept null.
        /// </summary>
        private string fileName = String.Empty;
        private string vatRates = String.Empty;
        private string serial = String.Empty;
        private string nip = String.Empty;
        private string model = String.Empty;
        private string version = String.Empty;
        private string currency = String.Empty;        
        private string fiscalmode = String.Empty;
        private string dataSign = String.Empty;
        private string indexSign = String.Empty;

        public FileItem()
        {
            //empty
        }

        /// <summary>
        /// Copies private fields directly, so dataSign and indexSign keep their raw text and are
        /// not trimmed a second time. printItems and dayReportItem stay null in the copy, and a
        /// null argument throws NullReferenceException.
        /// </summary>
        public FileItem(FileItem fileItem)
        {
            this.fileName = fileItem.fileName;
            this.beginDate = fileItem.beginDate;
            this.vatRates = fileItem.vatRates;
            this.serial = fileItem.serial;
            this.nip = fileItem.nip;
            this.model = fileItem.model;
            this.version = fileItem.version;
            this.currency = fileItem.currency;
            this.dayNumber = fileItem.dayNumber;
            this.fiscalmode = fileItem.fiscalmode;
            this.endDate = fileItem.endDate;
            this.codepage = fileItem.codepage;
            this.dataSign = fileItem.dataSign;
            this.indexSign = fileItem.indexSign;
            this.verifiedPerModel = fileItem.verifiedPerModel;
            this.verifiedPerSpecimen = fileItem.verifiedPerSpecimen;
            this.corruptedFile = fileItem.corruptedFile;
        }
    }

    /// <summary>
    /// File Item card object class used for filtering the file items by DayNumber.
    /// </summary>
    public class FileItemDayNumberFilter
    {
        private int fromDayNumber;
        private int toDayNumber;

        /// <summary>
        /// Leaves toDayNumber at 0, so FilterByDayNumberRange on this instance accepts only day
        /// numbers from fromDayNumber up to 0.
        /// </summary>
        public FileItemDayNumberFilter(int fromDayNumber)
        {
            this.fromDayNumber = fromDayNumber;
        }
        public FileItemDayNumberFilter(int fromDayNumber, int toDayNumber)
        {
            this.fromDayNumber = fromDayNumber;

            // A zero or negative upper bound means no upper limit, so (5, 0) accepts every day
            // number from 5 up to Int32.MaxValue.
            if (toDayNumber <= 0)       //0 value is considered as NULL value
                this.toDayNumber = Int32.MaxValue;
            else
                this.toDayNumber = toDayNumber;
        }

        public bool FilterByDayNumber(FileItem fileItem)
        {
            // Exact match on fromDayNumber; toDayNumber is ignored.
            return (fileItem.DayNumber == fromDayNumber);
        }

        public bool FilterByDayNumberRange(FileItem fileItem)
        {
            // Both bounds are inclusive: with (3, 7), days 3 through 7 pass and days 2 and 8 do
            // not.
            return ((fileItem.DayNumber >= fromDayNumber) && (fileItem.DayNumber <= toDayNumber));
        }
    }

    /// <summary>
    /// File Item card object class used for filtering the file items by EndDate.
    /// </summary>
    public class FileItemEndDateFilter
    {
        private DateTime fromEndDate;
        private DateTime toEndDate;

        /// <summary>
        /// Bounds are stored as given, time of day included, and FilterByEndDateRange compares
        /// against them unchanged.
        /// </summary>
        public FileItemEndDateFilter(DateTime fromEndDate, DateTime toEndDate)
        {
            this.fromEndDate = fromEndDate;
            this.toEndDate = toEndDate;
        }

        public bool FilterByEndDateRange(FileItem fileItem)
        {
            // Only the date part of EndDate is compared, with its time set to midnight, while the
            // bounds keep any time they carry. If toEndDate is midnight of a day, items ending
            // later that day still pass. If fromEndDate is 10:00 on a day, items ending that same
            // day fail, because midnight is earlier than 10:00.
            return ((fileItem.EndDate.Date >= fromEndDate) && (fileItem.EndDate.Date <= toEndDate));
        }
    }

    /// <summary>
    /// EJ file day close item object.
    /// </summary>
    public class DayCloseItem
    {
        /// <summary>
        /// Holds the values of one journal day close: its number, end date, sales total, printout
        /// text, and EJ status and label. It has no logic of its own, and every field starts at 0,
        /// MinValue or null.
        /// </summary>
        private int dayNr;
        /// <summary>
        /// Day number
        /// </summary>
        public int DayNr
        {
            get { return this.dayNr; }
            set { this.dayNr = value; }
        }
        private DateTime endDate;
        /// <summary>
        /// End Date
        /// </summary>
        public DateTime EndDate
        {
            get { return this.endDate; }
            set { this.endDate = value; }
        }
        /// <summary>
        /// Kept as a double, so sums of sales values can carry binary rounding, such as 0.1 + 0.2
        /// giving 0.30000000000000004.
        /// </summary>
        private double sales;
        /// <summary>
        /// Sales value
        /// </summary>
        public double Sales
        {
            get { return this.sales; }
            set { this.sales = value; }
        }
        private string printout;
        /// <summary>
        /// Printout
        /// </summary>
        public string Printout
        {
            get { return this.printout; }
            set { this.printout = value; }
        }
        private string ejStatus;
        /// <summary>
        /// EJ Status
        /// </summary>
        public string EjStatus
        {
            get { return this.ejStatus; }
            set { this.ejStatus = value; }
        }
        private string ejLabel;
        /// <summary>
        /// EJ Label
        /// </summary>
        public string EjLabel
        {
            get { return this.ejLabel; }
            set { this.ejLabel = value; }
        }
    }

    #endregion
}
