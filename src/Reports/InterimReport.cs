/*
 * Builds a periodic fiscal report as a list of text lines from the day records held by a carrier
 * list, and reports progress and a corrupted-file message through two events. GenerateReport
 * flattens the file items of every carrier into one sorted list, drops adjacent items that repeat
 * a day number, then walks the list once. Each day appends a detail block, a new VAT-rate set
 * appends a rate section, and a currency change closes the running block with a summary footer and
 * inserts a currency heading above it. The overall header is inserted at the top last, once the
 * full range is known.
 */
using System;
using System.Collections.Generic;
using System.Text;
using EjViewer.Data;
using EjViewer.Logic;
using EjViewer.Printing;

namespace EjViewer.Reports
{
/// <summary>
/// Set Carriers, call GenerateReport, then read ReportLines; each run clears and refills the same
/// list, and the Add methods rely on the shared running fields being updated in the order
/// GenerateReport calls them.
/// </summary>
public class InterimReport
{
    private const Int32 REPORT_MAX_LINE_LENGTH = 41;

    private const String DASH_LINE                = "----------------------------------------\n";
    private const String HEADER_LINE              = "      R A P O R T  O K R E S O W Y\n";
    private const String HEADER_CURRENCIES_LINE_1 = "        ZAWIERA OKRESY W RÓŻNYCH\n";
    private const String HEADER_CURRENCIES_LINE_2 = "         WALUTACH EWIDENCYJNYCH\n";
    /// <summary>
    /// Years are printed as Year % 100, so only the last two digits appear; the first date goes on
    /// the left and the second is padded to the right.
    /// </summary>
    private const String RANGE_DATE_LINE          = "od dn.{0:00}r{1:00}.{2:00}            do dn.{3:00}r{4:00}.{5:00}\n";
    private const String DATE_LINE                = "dn.{0:00}r{1:00}.{2:00}\n";
    /// <summary>
    /// The 0000 format zero-pads day numbers to four digits, so day 37 prints as 0037.
    /// </summary>
    private const String RANGE_DAY_NUMBER_LINE    = "nr rap. {0,4:0000}                nr rap. {1,4:0000}\n";
    private const String NO_DATA_LINE             = "Brak danych";
    private const String HEADER_PTU_LINE          = "         PTU {0} \t\t{1,5:0.00}%\n";
    private const String HEADER_ZW_PTU_LINE       = "         {0,5} \t\t{1,6}\n";
    private const String DETAIL_LINE              = "dn.{0:00}r{1:00}.{2:00}                 nr rap. {3,4:0000}\n";
    private const String DETAIL_CURRENCY_LINE     = "Waluta ewidencyjna                 {0,5}\n";
    private const String DAY_SIGN_LINE            = "Podpis doby:\n";
    private const String AT_BEGINNING_LINE        = "{0}\n";
    private const String AT_END_LINE              = "{0,40}\n";
    private const String CARRIER_LABEL_LINE       = "Etykieta: {0}\n";
    private const String CANCELED_RECEIPT_LINE    = "Anulowane paragony             {0,9}\n";
    private const String RECEIPT_NUMBER_LINE       = "Ilość paragonów                {0,9}\n";
    private const String FOOTER_LINE              = "         ŁĄCZNY RAPORT OKRESOWY\n";
    private const String INCREASING_VALUES_LINE   = "     WARTOŚCI SUMOWANE NARASTAJĄCO\n";
    /// <summary>
    /// The n format groups thousands and uses the current culture's separators, so amounts print
    /// differently on machines with different cultures.
    /// </summary>
    private const String SELL_LINE                = "Sprzed. opod.PTU {0} {1,21:n}\n";
    private const String ZW_PTU_SELL_LINE         = "Sprzed. zwol.PTU {0} {1,21:n}\n";
    /// <summary>
    /// Has no trailing newline, because AddDetailsFooterSection either pads the value onto the same
    /// line or moves it to a line of its own.
    /// </summary>
    private const String ZW_PTU_SELL_SHORT_LINE   = "Sprzed. zwol.PTU {0} ";
    private const String AMOUNT_LINE              = "Kwota PTU {0,-2} {1,27:n}\n";
    private const String SUM_PTU_LINE             = "Łączna kwota PTU {0,23:n}\n";
    private const String SUM_LINE                 = "Łączna należność {0,23:n}\n";
    private const String NUMBER_OF_ITEMS_LINE     = "Ilość pozycji                       {0,4:0000}\n";
    private const String CURRENCY_SECTION_LINE    = "     DLA WALUTY EWIDENCYJNEJ: {0,5}\n";
    private const String EMPTY_LINE               = "\n";
    private const String UNIQUE_NUMBER_LINE       = "              {0}\n";

    /// <summary>
    /// Both events start with an empty delegate, so the On methods can raise them with no
    /// subscriber and no null check.
    /// </summary>
    public event ReportProgressChangedEventHandler ReportProgressChanged = delegate {};
    public event ReportChangedEventHandler ReportChanged = delegate {};

    /// <summary>
    /// Set by the caller to stop a run, or internally when a day file is corrupted;
    /// ResetSearchPercent clears it at the start of every run, so a request made before
    /// GenerateReport has no effect.
    /// </summary>
    private Boolean cancelReport = false;
    private List<ReportLine> reportLines = new List<ReportLine>();
    private List<ReportLine> currentHeaderLines = new List<ReportLine>();
    private List<ReportLine> currentDetailsLines = new List<ReportLine>();
    private List<ReportLine> currentFooterLines = new List<ReportLine>();
    private DateTime fromDate = DateTime.MinValue;
    private DateTime toDate = DateTime.MinValue;
    /// <summary>
    /// The detail dates and day numbers cover only the current currency block, while fromDate,
    /// toDate, fromDayNumber and toDayNumber cover the whole report.
    /// </summary>
    private DateTime detailFromDate = DateTime.MinValue;
    private DateTime detailToDate = DateTime.MinValue;
    /// <summary>
    /// End date of the day on which the current rate set was first seen; it is the date printed at
    /// the top of each rate section.
    /// </summary>
    private DateTime vatRatesDate = DateTime.MinValue;
    private CarrierList carriers = null;
    private Int32 fromDayNumber = 0;
    private Int32 toDayNumber = 0;
    private Int32 detailFromDayNumber = 0;
    private Int32 detailToDayNumber = 0;
    /// <summary>
    /// Raw rate text of the last processed day; a day whose text differs from it starts a new rate
    /// section.
    /// </summary>
    private String vatRatesText = String.Empty;
    /// <summary>
    /// vatRates holds the current day's rates and amounts, while vatRatesSum and vatZWRatesSum
    /// accumulate the taxable and the exempt rates over the current currency block.
    /// </summary>
    private VatRateList vatRates = new VatRateList();
    private VatRateList vatRatesSum = new VatRateList();
    private VatRateList vatZWRatesSum = new VatRateList();
    private String uniqueNumber = String.Empty;
    private String nip = String.Empty;
    private Boolean firstDay = true;
    private Boolean differentCurrencies = false;
    private String currentCurrency = String.Empty;
    /// <summary>
    /// Index in reportLines where the current currency block starts; the block's currency heading
    /// is inserted there once the block ends.
    /// </summary>
    private Int32 currencySectionLine = 0;
    private Int32 cancelReceiptsNumber = 0;
    private Int32 receiptsNumber = 0;
    /// <summary>
    /// Counts the printed lines of a day since the last item-count line, including the rate section
    /// that precedes the day, and goes back to zero after each count is printed.
    /// </summary>
    private Int32 positions = 0;
    private Int32 percent = 0;
    private Double percentDayStep = 0;
    private Int32 percentDayCounter = 0;
    /// <summary>
    /// Index pairs into Carriers, one per distinct day number, in the order GenerateReport
    /// processes them.
    /// </summary>
    private List<ReportItem> reportItems = new List<ReportItem>();

    public Boolean CancelReport {
        get {return cancelReport;}
        set {cancelReport = value;}
    }

    public List<ReportLine> ReportLines {
        get {return this.reportLines;}
        set {this.reportLines = value;}
    }

    public CarrierList Carriers {
        get {return this.carriers;}
        set {this.carriers = value;}
    }

    public InterimReport()
    {
    }

    /// <summary>
    /// The report ranges are not reset here, because the first processed day overwrites all of
    /// them.
    /// </summary>
    private void ResetReport()
    {
        this.reportLines.Clear();
        this.currentHeaderLines.Clear();
        this.currentDetailsLines.Clear();
        this.currentFooterLines.Clear();
        this.vatRates.Clear();
        this.vatRatesSum.Clear();
        this.vatZWRatesSum.Clear();
        this.firstDay = true;
        this.differentCurrencies = false;
        this.currentCurrency = String.Empty;
        this.currencySectionLine = 0;
        this.cancelReceiptsNumber = this.receiptsNumber = 0;
        this.positions = 0;
        this.uniqueNumber = String.Empty;
        this.nip = String.Empty;
    }

    private void ResetSearchPercent()
    {
        this.cancelReport = false;
        this.percent = 0;
        this.percentDayCounter = 0;
        // One step per file item, so 200 items give 0.5 percent per processed day; without
        // carriers the step is 0.
        this.percentDayStep = this.carriers != null ? 100D / this.carriers.TotalFileItems() : 0D;
    }

    private void UpdateProgressPercent()
    {
        // The product is truncated, so after 3 days at a 0.5 step the reported value is 1, not
        // 1.5.
        this.percent = (Int32)(this.percentDayCounter * this.percentDayStep);
        this.OnReportProgressChanged(new ReportProgressChangedEventArgs(this.percent));
    }

    private void UpdateProgress(String message)
    {
        this.OnReportChanged(new ReportChangedEventArgs(message));
    }

    private void PrepareReportList()
    {
        this.reportItems.Clear();

        // Without a carrier list there is nothing to add; GenerateReport then gives the no-data
        // report.
        if (this.carriers == null) {
            return;
        }

        // Items store indexes, not references, so GenerateReport reads carriers and file items
        // back through Carriers, which must not change between the two steps.
        for (Int32 carrierCounter = 0; carrierCounter < this.carriers.Count; carrierCounter++) {
            for (Int32 fileItemCounter = 0; fileItemCounter < this.carriers[carrierCounter].FileItems.Count; fileItemCounter++) {
                this.reportItems.Add(
                    new ReportItem(carrierCounter, fileItemCounter, this.carriers[carrierCounter].FileItems[fileItemCounter].DayNumber)
                );
            }
        }

        // The order comes from ReportItem's own comparison, and the loop below only looks at
        // neighbours, so it relies on that order placing equal day numbers next to each other.
        this.reportItems.Sort();

        // Walks backwards so a removal never shifts an item still to be checked; of each run of
        // equal day numbers only the first is kept, so 5, 5, 6 becomes 5, 6.
        for (Int32 itemCounter = this.reportItems.Count - 1; itemCounter > 0; itemCounter--) {
            if (this.reportItems[itemCounter].DayNumber == this.reportItems[itemCounter - 1].DayNumber) {
                this.reportItems.Remove(this.reportItems[itemCounter]);
            }
        }
    }

    public void GenerateReport()
    {
        this.ResetReport();
        this.PrepareReportList();
        this.ResetSearchPercent();

        // iterujemy listę
        if (this.carriers != null && this.carriers.Count > 0) {
            foreach (ReportItem item in this.reportItems) {
                Carrier carrier = this.carriers[item.CarrierIndex];
                FileItem fileItem = carrier.FileItems[item.FileItemIndex];

                // uzupełniamy ew. dane
                if (String.IsNullOrEmpty(this.uniqueNumber) && !String.IsNullOrEmpty(carrier.DeviceSerial)) {
                    this.uniqueNumber = carrier.DeviceSerial;
                }
                if (String.IsNullOrEmpty(this.nip) && !String.IsNullOrEmpty(fileItem.Nip)) {
                    // Centres the first non-empty NIP in 40 columns: a 10-character NIP gets (40 -
                    // 10) / 2 = 15 leading spaces, and a NIP longer than 40 characters is cut to
                    // its first 40.
                    StringBuilder sb = new StringBuilder(40);

                    if (fileItem.Nip.Length > 40) {
                        sb.Append(fileItem.Nip.Substring(0, 40));
                    }
                    else {
                        Int32 diff = (40 - fileItem.Nip.Length) / 2;
                        sb.Append(' ', diff);
                        sb.Append(fileItem.Nip);
                    }

                    this.nip = sb.ToString();
                }

                // przerwanie generowania operacji
                if (this.cancelReport) {
                    return;
                }

                this.percentDayCounter++;

                // wykonujemy raport
                if (this.firstDay) {
                    this.firstDay = false;
                    this.fromDate = this.detailFromDate = fileItem.EndDate;
                    this.fromDayNumber = this.detailFromDayNumber = fileItem.DayNumber;
                    // Receipt counters are per currency block and feed its footer.
                    this.cancelReceiptsNumber = this.receiptsNumber = 0;
                    this.currentCurrency = fileItem.Currency;
                    this.vatRatesText = fileItem.VatRates;
                    this.vatRates.GetVatRates(this.vatRatesText);
                    this.vatRatesSum.Clear();
                    this.vatRatesSum.MergeVatRates(this.vatRates, false);
                    this.vatZWRatesSum.Clear();
                    this.vatZWRatesSum.MergeVatRates(this.vatRates, true);
                    this.vatRatesDate = fileItem.EndDate;
                    this.AddVatRatesSection();
                }

                // Updated on every day, so after the loop the overall range ends at the last
                // processed day.
                this.toDate = fileItem.EndDate;
                this.toDayNumber = fileItem.DayNumber;

                // A currency change closes the running block and opens a new one, even when the
                // rate text is unchanged.
                if (!this.currentCurrency.Equals(fileItem.Currency)) {
                    if (!this.differentCurrencies) {
                        this.differentCurrencies = true;
                    }

                    // The heading must be inserted before the footer is appended, and
                    // currencySectionLine is moved past both, so the next block starts after this
                    // footer.
                    this.AddCurrencySection(this.currencySectionLine);
                    this.AddDetailsFooterSection();

                    this.currencySectionLine = this.reportLines.Count;

                    // The new block inherits nothing from the old currency: its range, counters
                    // and both sums restart from this day and its rates.
                    this.detailFromDate = fileItem.EndDate;
                    this.detailFromDayNumber = fileItem.DayNumber;
                    this.cancelReceiptsNumber = this.receiptsNumber = 0;
                    this.currentCurrency = fileItem.Currency;
                    this.vatRatesText = fileItem.VatRates;
                    this.vatRates.GetVatRates(this.vatRatesText);
                    this.vatRatesSum.Clear();
                    this.vatRatesSum.MergeVatRates(this.vatRates, false);
                    this.vatZWRatesSum.Clear();
                    this.vatZWRatesSum.MergeVatRates(this.vatRates, true);
                    this.vatRatesDate = fileItem.EndDate;
                    this.AddVatRatesSection();
                }

                // A rate change within one currency keeps the block sums and merges the new rates
                // into them, so the footer covers days under both rate sets; after a currency
                // change vatRatesText already matches, so this branch is skipped.
                if (!this.vatRatesText.Equals(fileItem.VatRates)) {
                    this.vatRatesText = fileItem.VatRates;
                    this.vatRates.GetVatRates(this.vatRatesText);
                    this.vatRatesSum.MergeVatRates(this.vatRates, false);
                    this.vatZWRatesSum.MergeVatRates(this.vatRates, true);
                    this.vatRatesDate = fileItem.EndDate;
                    this.AddVatRatesSection();
                }

                this.detailToDate = fileItem.EndDate;
                this.detailToDayNumber = fileItem.DayNumber;

                // May set cancelReport when the day's file is corrupted; the loop then stops at
                // its next check.
                this.AddDetailsSection(fileItem, carrier);

                this.UpdateProgressPercent();
            }

            // A broken last day sets the flag after the check at the top of the loop.
            if (this.cancelReport) {
                return;
            }

            // Only a report with several currencies gets a heading for its last block; with one
            // currency no currency heading appears anywhere.
            if (this.differentCurrencies) {
                this.AddCurrencySection(this.currencySectionLine);
            }

            // The footer is appended before the header is inserted at index 0, so the header lands
            // above any currency heading inserted earlier.
            this.AddDetailsFooterSection();
            this.AddHeaderSection();
            this.AddFooterSection();

            this.reportLines.Add(new ReportLine(EMPTY_LINE));
            this.reportLines.Add(new ReportLine(String.Format(UNIQUE_NUMBER_LINE, this.uniqueNumber)));
        }
        else {
            this.AddNoDataReport();
        }
            
        // Reached only by a run that was not cancelled.
        this.OnReportProgressChanged(new ReportProgressChangedEventArgs(100));
    }

    /// <summary>
    /// Unlike the other lines, NO_DATA_LINE carries no trailing newline.
    /// </summary>
    private void AddNoDataReport()
    {
        this.reportLines.Add(new ReportLine(DASH_LINE));
        this.reportLines.Add(new ReportLine(HEADER_LINE));
        this.reportLines.Add(new ReportLine(DASH_LINE));
        this.reportLines.Add(new ReportLine(NO_DATA_LINE));
        this.reportLines.Add(new ReportLine(DASH_LINE));
    }

    private void AddHeaderSection()
    {
        List<ReportLine> tempForInsert = new List<ReportLine>();

        // This line stays empty when no file item had a NIP.
        tempForInsert.Add(new ReportLine(this.nip));
        tempForInsert.Add(new ReportLine(String.Empty));
        tempForInsert.Add(new ReportLine(DASH_LINE));
        tempForInsert.Add(new ReportLine(HEADER_LINE));

        // With several currencies the two notice lines take the place of the second dash line
        // above the overall range.
        if (this.differentCurrencies) {
            tempForInsert.Add(new ReportLine(HEADER_CURRENCIES_LINE_1));
            tempForInsert.Add(new ReportLine(HEADER_CURRENCIES_LINE_2));
            tempForInsert.Add(new ReportLine(String.Format(RANGE_DATE_LINE, this.fromDate.Year % 100, this.fromDate.Month, this.fromDate.Day, this.toDate.Year % 100, this.toDate.Month, this.toDate.Day)));
            tempForInsert.Add(new ReportLine(String.Format(RANGE_DAY_NUMBER_LINE, this.fromDayNumber, this.toDayNumber)));
        }
        else {
            tempForInsert.Add(new ReportLine(DASH_LINE));
            tempForInsert.Add(new ReportLine(String.Format(RANGE_DATE_LINE, this.fromDate.Year % 100, this.fromDate.Month, this.fromDate.Day, this.toDate.Year % 100, this.toDate.Month, this.toDate.Day)));
            tempForInsert.Add(new ReportLine(String.Format(RANGE_DAY_NUMBER_LINE, this.fromDayNumber, this.toDayNumber)));
        }

        // Inserted at index 0 after all other sections, because the overall range is known only
        // after the last day.
        this.reportLines.InsertRange(0, tempForInsert);
    }

    private void AddFooterSection()
    {
        this.reportLines.Add(new ReportLine(DASH_LINE));
    }

    /// <summary>
    /// Undefined rates are skipped, and exempt rates show their ZW.PTU text in place of a
    /// percentage. The date line and each rate line count toward positions, so this section's lines
    /// are included in the item count printed for the next day.
    /// </summary>
    private void AddVatRatesSection()
    {
        this.reportLines.Add(new ReportLine(DASH_LINE));
        this.reportLines.Add(new ReportLine(String.Format(DATE_LINE, this.vatRatesDate.Year % 100, this.vatRatesDate.Month, this.vatRatesDate.Day)));
        this.positions++;

        foreach (VatRate vatRate in this.vatRates) {
            if (vatRate.IsDefined) {

                if (vatRate.IsZWPTU) {
                    this.reportLines.Add(new ReportLine(String.Format(HEADER_ZW_PTU_LINE, vatRate.VatRateName, vatRate.VatRateValueText)));
                    this.positions++;
                }
                else {
                    this.reportLines.Add(new ReportLine(String.Format(HEADER_PTU_LINE, vatRate.VatRateName, vatRate.VatRateValueText)));
                    this.positions++;
                }
            }
        }
    }

    /// <summary>
    /// Inserts instead of appending, because the block's range is known only after its last day;
    /// startPosition must be the index of the block's first line.
    /// </summary>
    private void AddCurrencySection(Int32 startPosition)
    {
        List<ReportLine> tempForInsert = new List<ReportLine>();

        tempForInsert.Add(new ReportLine(DASH_LINE));
        tempForInsert.Add(new ReportLine(String.Format(CURRENCY_SECTION_LINE, this.currentCurrency)));
        tempForInsert.Add(new ReportLine(String.Format(RANGE_DATE_LINE, this.detailFromDate.Year % 100, this.detailFromDate.Month, this.detailFromDate.Day, this.detailToDate.Year % 100, this.detailToDate.Month, this.detailToDate.Day)));
        tempForInsert.Add(new ReportLine(String.Format(RANGE_DAY_NUMBER_LINE, this.detailFromDayNumber, this.detailToDayNumber)));

        this.reportLines.InsertRange(startPosition, tempForInsert);
    }

    private void AddDetailsSection(FileItem fileItem, Carrier carrier)
    {
        // The day report is loaded once and cached on the file item, so a later run over the same
        // carriers reuses it.
        if (fileItem.DayReportItem == null) {
            fileItem.DayReportItem = EjLogic.GetDayReportItem(carrier.CarrierFolderPath, fileItem);
        }

        // The message names the carrier label and the day number; setting cancelReport makes
        // GenerateReport stop at its next check.
        if (fileItem.CorruptedFile) {
            this.UpdateProgress(String.Format("Karta: {0}\nUszkodzony raport dobowy nr: {1}\n", carrier.CarrierLabel, fileItem.DayNumber));
            this.cancelReport = true;
            return;
        }

        // When no day report is available, nothing is printed for the day, but it still extends
        // the ranges and advances progress.
        if (fileItem.DayReportItem != null) {
            // The day's amounts must be written into vatRates before the sums are updated from it,
            // or the sums would add the previous day's amounts.
            this.SetVatRatesValues(fileItem.DayReportItem);

            this.vatRatesSum.UpdateForExistingItems(this.vatRates, false);
            this.vatZWRatesSum.UpdateForExistingItems(this.vatRates, true);

            this.reportLines.Add(new ReportLine(DASH_LINE));
            this.reportLines.Add(new ReportLine(String.Format(DETAIL_LINE, fileItem.EndDate.Year % 100, fileItem.EndDate.Month, fileItem.EndDate.Day, fileItem.DayNumber)));
            this.positions++;

            this.AddDetailsSection();
            this.AddDetailsValuesSection(fileItem.DayReportItem.Tot);
            this.AddDetailsSignatureSection(fileItem.DataSign, carrier.CarrierLabel);
            this.cancelReceiptsNumber += fileItem.DayReportItem.RcptCanc;
            this.AddDetailsCancelReceiptsSection(fileItem.DayReportItem.RcptCanc, fileItem.DayReportItem.RcptTotCanc);
            this.receiptsNumber += fileItem.DayReportItem.RcptClos;
            this.AddDetailsReceiptsSection(fileItem.DayReportItem.RcptClos, 2);
        }
    }

    /// <summary>
    /// Net sales per defined rate are RcptTot - RcptVat, so 123.00 gross with 23.00 VAT prints
    /// 100.00. VAT amount lines leave out exempt rates and rates of 0.
    /// </summary>
    private void AddDetailsSection()
    {
        foreach (VatRate vatRate in this.vatRates) {
            if (vatRate.IsDefined) {
                if (vatRate.IsZWPTU) {
                    this.reportLines.Add(new ReportLine(String.Format(ZW_PTU_SELL_LINE, vatRate.VatRateName, vatRate.RcptTot - vatRate.RcptVat)));
                    this.positions++;
                }
                else {
                    this.reportLines.Add(new ReportLine(String.Format(SELL_LINE, vatRate.VatRateName, vatRate.RcptTot - vatRate.RcptVat)));
                    this.positions++;
                }
            }
        }

        foreach (VatRate vatRate in this.vatRates) {
            if (vatRate.IsDefined && !vatRate.IsZWPTU && vatRate.VatRateValue != 0D) {
                this.reportLines.Add(new ReportLine(String.Format(AMOUNT_LINE, vatRate.VatRateName, vatRate.RcptVat)));
                this.positions++;
            }
        }

        this.reportLines.Add(new ReportLine(String.Format(SUM_PTU_LINE, this.vatRates.RcptVatSum())));
        this.reportLines.Add(new ReportLine(String.Format(SUM_LINE, this.vatRates.RcptTotSum())));
        this.reportLines.Add(new ReportLine(String.Format(DETAIL_CURRENCY_LINE, this.currentCurrency)));

        // Counts the PTU total, the amount due and the currency line.
        this.positions += 3;
    }

    /// <summary>
    /// Cumulative section: only rates with a non-zero GrnVat get a line.
    /// </summary>
    private void AddDetailsValuesSection(String total)
    {
        this.reportLines.Add(new ReportLine(DASH_LINE));
        this.reportLines.Add(new ReportLine(INCREASING_VALUES_LINE));
        this.positions++;

        foreach (VatRate vatRate in this.vatRates) {
            if (vatRate.GrnVat != 0D) {
                this.reportLines.Add(new ReportLine(String.Format(AMOUNT_LINE, vatRate.VatRateName, vatRate.GrnVat)));
                this.positions++;
            }
        }

        Double totDbl = 0D;
        // Parsed with the current culture; text that fails to parse prints as 0.
        Double.TryParse(total, out totDbl);
        this.reportLines.Add(new ReportLine(String.Format(SUM_LINE, totDbl)));
        this.positions++;
    }

    private void AddDetailsSignatureSection(String signature, String carrierLabel)
    {
        this.reportLines.Add(new ReportLine(DASH_LINE));
        this.reportLines.Add(new ReportLine(DAY_SIGN_LINE));
        this.reportLines.Add(new ReportLine(String.Format(AT_BEGINNING_LINE, signature)));
        this.reportLines.Add(new ReportLine(String.Format(CARRIER_LABEL_LINE, carrierLabel)));
        // The dash line is not counted, only the heading, signature and label lines.
        this.positions += 3;
    }

    /// <summary>
    /// Adds nothing for a day without cancelled receipts; otherwise prints the count and the
    /// cancelled value, right-aligned in 40 columns with two decimals.
    /// </summary>
    private void AddDetailsCancelReceiptsSection(Int32 receiptsNumber, String value)
    {
        if (receiptsNumber > 0) {
            this.reportLines.Add(new ReportLine(DASH_LINE));

            Double valueDbl = 0D;
            Double.TryParse(value, out valueDbl);
            this.reportLines.Add(new ReportLine(String.Format(CANCELED_RECEIPT_LINE, receiptsNumber)));
            this.reportLines.Add(new ReportLine(String.Format("{0,40:0.00}", valueDbl)));
            this.positions += 2;
        }
    }

    /// <summary>
    /// The receipt line is counted before positions is printed, so the figure includes it. For
    /// example, a rate section of date plus 2 rates (3), the detail heading (1), 2 sales, 2 VAT and
    /// 3 closing lines (7), the cumulative heading, 2 amounts and sum (4), signature (3) and this
    /// line (1) print 19.
    /// </summary>
    private void AddDetailsReceiptsSection(Int32 receiptsNumber, Int32 linesNumber)
    {
        this.reportLines.Add(new ReportLine(DASH_LINE));
        this.reportLines.Add(new ReportLine(String.Format(RECEIPT_NUMBER_LINE, receiptsNumber)));
        this.positions++;
        this.reportLines.Add(new ReportLine(String.Format(NUMBER_OF_ITEMS_LINE, this.positions)));
        this.positions = 0;
    }

    /// <summary>
    /// Summarises the current currency block from the accumulated sums and receipt counts, so it
    /// must run before they are reset for the next block; none of its lines count toward positions.
    /// </summary>
    private void AddDetailsFooterSection()
    {
        this.reportLines.Add(new ReportLine(DASH_LINE));
        this.reportLines.Add(new ReportLine(FOOTER_LINE));
        this.reportLines.Add(new ReportLine(DASH_LINE));

        if (this.differentCurrencies) {
            this.reportLines.Add(new ReportLine(String.Format(CURRENCY_SECTION_LINE, this.currentCurrency)));
        }

        this.reportLines.Add(new ReportLine(String.Format(RANGE_DATE_LINE, this.detailFromDate.Year % 100, this.detailFromDate.Month, this.detailFromDate.Day, this.detailToDate.Year % 100, this.detailToDate.Month, this.detailToDate.Day)));
        this.reportLines.Add(new ReportLine(String.Format(RANGE_DAY_NUMBER_LINE, this.detailFromDayNumber, this.detailToDayNumber)));
        this.reportLines.Add(new ReportLine(DASH_LINE));

        foreach (VatRate vatRate in this.vatRatesSum) {
            if (vatRate.IsDefined && !vatRate.IsZWPTU) {
                // Only the first character of the name is printed, so a merged name such as A+
                // appears as A.
                this.reportLines.Add(new ReportLine(String.Format(SELL_LINE, vatRate.VatRateName[0], vatRate.RcptTot - vatRate.RcptVat)));
            }
        }

        Double valueSum = 0D;
        StringBuilder sb = new StringBuilder();
        // All exempt rates share one line: names E and F build ",E,F", the leading comma is
        // removed, and the label becomes "Sprzed. zwol.PTU E,F " with 21 characters.
        foreach (VatRate vatRate in this.vatZWRatesSum) {
            if (vatRate.IsDefined && vatRate.IsZWPTU) {
                sb.AppendFormat(",{0}", vatRate.VatRateName[0]);
                valueSum += vatRate.RcptTot - vatRate.RcptVat;
            }
        }
        if (sb.Length > 0) {
            sb.Remove(0, ",".Length);
            String vatRateZWPTU = String.Format(ZW_PTU_SELL_SHORT_LINE, sb.ToString());
            String vatRateValue = String.Format("{0:n}", valueSum);
            Int32 vatRateTotalLength = vatRateZWPTU.Length + vatRateValue.Length;
            // If label and value together exceed 40 characters, the value goes onto its own line,
            // right-aligned; otherwise spaces pad the single line to exactly 40 characters, so a
            // 21-character label and an 8-character value get 11 spaces.
            if (vatRateTotalLength > 40) {
                this.reportLines.Add(new ReportLine(String.Format(AT_BEGINNING_LINE, vatRateZWPTU)));
                this.reportLines.Add(new ReportLine(String.Format(AT_END_LINE, vatRateValue)));
            }
            else {
                sb.Length = 0;
                sb.Append(vatRateZWPTU);
                sb.Append(' ', 40 - vatRateTotalLength);
                sb.Append(vatRateValue);
                sb.Append("\n");
                this.reportLines.Add(new ReportLine(sb.ToString()));
            }
        }

        foreach (VatRate vatRate in this.vatRatesSum) {
            if (vatRate.IsDefined && !vatRate.IsZWPTU && vatRate.VatRateValue != 0D) {
                this.reportLines.Add(new ReportLine(String.Format(AMOUNT_LINE, vatRate.VatRateName, vatRate.RcptVat)));
            }
        }

        this.reportLines.Add(new ReportLine(String.Format(SUM_PTU_LINE, this.vatRatesSum.RcptVatSum())));
        // The amount due adds the exempt sums to the taxable ones, while the PTU total above uses
        // only the taxable sums.
        this.reportLines.Add(new ReportLine(String.Format(SUM_LINE, this.vatRatesSum.RcptTotSum() + this.vatZWRatesSum.RcptTotSum())));
        this.reportLines.Add(new ReportLine(String.Format(DETAIL_CURRENCY_LINE, this.currentCurrency)));
        this.reportLines.Add(new ReportLine(String.Format(RECEIPT_NUMBER_LINE, this.receiptsNumber)));

        if (this.cancelReceiptsNumber > 0) {
            this.reportLines.Add(new ReportLine(DASH_LINE));
            this.reportLines.Add(new ReportLine(String.Format(CANCELED_RECEIPT_LINE, this.cancelReceiptsNumber)));
        }
    }

    /// <summary>
    /// Each field is a '/'-separated list with one entry per rate, in vatRates order. Amounts are
    /// written only when all three lists have exactly as many entries as vatRates; otherwise every
    /// rate keeps the amounts it already holds.
    /// </summary>
    private void SetVatRatesValues(DayReportItem dayReportItem)
    {
        String[] rcptTots = dayReportItem.RcptTot.Split('/');
        String[] rcptVats = dayReportItem.RcptVat.Split('/');
        String[] vats = dayReportItem.Vat.Split('/');
        if (this.vatRates.Count == rcptTots.Length && this.vatRates.Count == rcptVats.Length && this.vatRates.Count == vats.Length) {
            for (Int32 itemCounter = 0; itemCounter < this.vatRates.Count; itemCounter++) {
                if (itemCounter < rcptTots.Length) {
                    this.vatRates[itemCounter].SetRcptTot(rcptTots[itemCounter]);
                }
                if (itemCounter < rcptVats.Length) {
                    this.vatRates[itemCounter].SetRcptVat(rcptVats[itemCounter]);
                }
                if (itemCounter < vats.Length) {
                    this.vatRates[itemCounter].SetGrnVat(vats[itemCounter]);
                }
            }
        }
    }

    protected void OnReportProgressChanged(ReportProgressChangedEventArgs e)
    {
        this.ReportProgressChanged(this, e);
    }

    protected void OnReportChanged(ReportChangedEventArgs e)
    {
        this.ReportChanged(this, e);
    }
}
}
