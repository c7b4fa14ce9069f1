/*
 * Collects search criteria for day numbers and for prints (all prints, receipts or day reports),
 * checks them, hands them to a SearchHelper and runs its Search on a BackgroundWorker while
 * showing the helper's progress and messages. A search click validates the ranges, turns control
 * values into the private fields through the Check methods, saves control state into the settings
 * dictionary shared with the caller, copies the fields into the helper and starts the worker. The
 * helper's events can fire on the worker thread, so they reach the text box and progress bar
 * through Invoke. When the worker ends, the dialog closes with OK if carriers were found and
 * otherwise stays open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using EjViewer.Logic;


namespace EjViewer.Forms
{
    public partial class SearchDialogForm : Form
    {
        #region Constants

        /// <summary>
        /// Keys of the settings dictionary; save and retrieve both use them, so changing a value
        /// means settings stored under the old key are no longer found and the control falls back
        /// to its default.
        /// </summary>
        private const string
            FROM_DAY_NUMBER_TEXT = "fromDayNumberText", TO_DAY_NUMBER = "toDayNumber", TO_DAY_NUMBER_TEXT = "toDayNumberText",
            PRINT = "print", RECEIPT = "receipt", DAY_REPORT = "dayReport", FROM_PRINT_NUMBER_TEXT = "fromPrintNumberText",
            TO_PRINT_NUMBER = "toPrintNumber", TO_PRINT_NUMBER_TEXT = "toPrintNumberText", FROM_DATE = "fromDate",
            FROM_PRINT_DATE = "fromPrintDate", TO_DATE = "toDate", TO_PRINT_DATE = "toPrintDate", ITEM_NAME_TEXT = "itemNameText",
            A_RATE = "ARate", B_RATE = "BRate", C_RATE = "CRate", D_RATE = "DRate", E_RATE = "ERate", F_RATE = "FRate", G_RATE = "GRate";

        #endregion Constants


        #region Fields

        /// <summary>
        /// Set once in the constructor; this form subscribes to its events there and unsubscribes
        /// when it is allowed to close.
        /// </summary>
        private SearchHelper searchHelper;

        /// <summary>
        /// Filled in by the Check methods during a search click and copied into the helper by
        /// SetSearchHelperConfiguration.
        /// </summary>
        private Boolean searchByDays = false, searchByDayReports = false, searchByPrints = false,
            searchByPrintNumber = false, searchByPrintDate = false, searchByItemName = false, searchByVatRates = false;
        /// <summary>
        /// Range bounds built by CheckDaysSearch and CheckSearchByPrintNumber: 0 stands for an
        /// empty start, Int32.MaxValue for an open end, and an unchecked "to" box makes the end
        /// equal the start.
        /// </summary>
        private Int32 fromDayNumber = 0, toDayNumber = 0, fromPrintNumber = 0, toPrintNumber = 0;
        /// <summary>
        /// Unchecked date bounds keep the widest range, so only the checked side limits the search.
        /// </summary>
        private DateTime fromPrintDate = DateTime.MinValue, toPrintDate = DateTime.MaxValue;
        /// <summary>
        /// itemName is trimmed and upper-cased; vatRates is the checked rate letters joined with no
        /// separator.
        /// </summary>
        private String itemName = String.Empty, vatRates = String.Empty;

        /// <summary>
        /// Owned by the caller and changed in place; when null, nothing is restored, saved or
        /// reset.
        /// </summary>
        private Dictionary<String, Object> searchDialogSettings;

        #endregion Fields


        #region Properties

        /// <summary>Ustawienia okna wyszukiwania.</summary>
        public Dictionary<String, Object> SearchDialogSettings
        {
            get { return searchDialogSettings; }
            // Assign before the dialog is shown, because the stored values are applied to the
            // controls only in the Shown handler.
            set { searchDialogSettings = value; }
        }

        #endregion Properties


        #region Constructors

        public SearchDialogForm(SearchHelper searchHelper)
        {
            InitializeComponent();

            // The helper is needed for every search and for the event handlers, so without one the
            // dialog sets a Cancel result and asks to close.
            if (searchHelper != null)
            {
                this.searchHelper = searchHelper;
                // The handlers are removed again in the FormClosing handler, so the helper stops
                // holding and calling this form once it closes.
                this.searchHelper.SearchProgressChanged += searchHelper_SearchProgressChanged;
                this.searchHelper.SearchChanged += searchHelper_SearchChanged;
            }
            else
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        #endregion Constructors


        #region Methods

        #region Settings
        
        private void SearchDialogForm_Shown(object sender, EventArgs e)
        {
            // Restoring in Shown rather than the constructor lets the caller set
            // SearchDialogSettings after creating the form.
            RetrieveSearchDialogSettings();
        }

        private void SearchDialogForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While a search runs the close is refused; otherwise the helper events are detached
            // so the helper no longer calls back into a closed form.
            if (!searchBackgroundWorker.IsBusy)
            {
                searchHelper.SearchProgressChanged -= searchHelper_SearchProgressChanged;
                searchHelper.SearchChanged -= searchHelper_SearchChanged;
            }
            else
            {
                e.Cancel = true;
            }
        }

        #region Retrive
        
        private String RetrieveSetting(String settingName, String defaultValue)
        {
            // A missing key yields the default; a stored value of another type goes through
            // Convert.ToString.
            return searchDialogSettings.ContainsKey(settingName) ?
                Convert.ToString(searchDialogSettings[settingName]) :
                defaultValue;
        }

        private Boolean RetrieveSetting(String settingName, Boolean defaultValue)
        {
            // Stored values are passed through Convert.ToBoolean, so a boolean or its text form is
            // accepted.
            return searchDialogSettings.ContainsKey(settingName) ?
                Convert.ToBoolean(searchDialogSettings[settingName]) :
                defaultValue;
        }

        private void RetrieveSetting(String settingName, DateTimePicker date)
        {
            // With no stored date the picker keeps its current value, so a reset does not move the
            // dates.
            if (searchDialogSettings.ContainsKey(settingName))
            {
                date.Value = Convert.ToDateTime(searchDialogSettings[settingName]);
            }
        }

        private void RetrieveSearchDialogSettings()
        {
            if (searchDialogSettings != null)
            {
                // Each assignment raises the control's change events, so the CheckedChanged
                // handlers also enable or disable the paired controls as values are applied.
                fromDayNumberTextBox.Text = RetrieveSetting(FROM_DAY_NUMBER_TEXT, String.Empty);
                toDayNumberTextBox.Text = RetrieveSetting(TO_DAY_NUMBER_TEXT, String.Empty);
                toDayNumberCheckBox.Checked = RetrieveSetting(TO_DAY_NUMBER, false);

                // Setting one radio button checked unchecks the others in the panel, so the three
                // are applied in order and the last true value wins; with no stored values "all
                // prints" ends up selected.
                printRadioButton.Checked = RetrieveSetting(PRINT, true);
                receiptRadioButton.Checked = RetrieveSetting(RECEIPT, false);
                dayReportsRadioButton.Checked = RetrieveSetting(DAY_REPORT, false);
                fromPrintNumberTextBox.Text = RetrieveSetting(FROM_PRINT_NUMBER_TEXT, String.Empty);
                toPrintNumberTextBox.Text = RetrieveSetting(TO_PRINT_NUMBER_TEXT, String.Empty);
                toPrintNumberCheckBox.Checked = RetrieveSetting(TO_PRINT_NUMBER, false);
                fromDateCheckBox.Checked = RetrieveSetting(FROM_DATE, false);
                RetrieveSetting(FROM_PRINT_DATE, fromDateTimePicker);
                toDateCheckBox.Checked = RetrieveSetting(TO_DATE, false);
                RetrieveSetting(TO_PRINT_DATE, toDateTimePicker);
                itemNameTextBox.Text = RetrieveSetting(ITEM_NAME_TEXT, String.Empty);
                ARateCheckBox.Checked = RetrieveSetting(A_RATE, false);
                BRateCheckBox.Checked = RetrieveSetting(B_RATE, false);
                CRateCheckBox.Checked = RetrieveSetting(C_RATE, false);
                DRateCheckBox.Checked = RetrieveSetting(D_RATE, false);
                ERateCheckBox.Checked = RetrieveSetting(E_RATE, false);
                FRateCheckBox.Checked = RetrieveSetting(F_RATE, false);
                GRateCheckBox.Checked = RetrieveSetting(G_RATE, false);
            }
        }

        #endregion Retrive


        #region Save
        
        private void SaveSearchDialogSettings()
        {
            if (searchDialogSettings != null)
            {
                // Stores the raw control state rather than the parsed fields, so the text,
                // checkbox and radio choices reappear exactly as typed on the next show.
                searchDialogSettings[FROM_DAY_NUMBER_TEXT] = fromDayNumberTextBox.Text;
                searchDialogSettings[TO_DAY_NUMBER] = toDayNumberCheckBox.Checked;
                searchDialogSettings[TO_DAY_NUMBER_TEXT] = toDayNumberTextBox.Text;

                searchDialogSettings[PRINT] = printRadioButton.Checked;
                searchDialogSettings[RECEIPT] = receiptRadioButton.Checked;
                searchDialogSettings[DAY_REPORT] = dayReportsRadioButton.Checked;
                searchDialogSettings[FROM_PRINT_NUMBER_TEXT] = fromPrintNumberTextBox.Text;
                searchDialogSettings[TO_PRINT_NUMBER] = toPrintNumberCheckBox.Checked;
                searchDialogSettings[TO_PRINT_NUMBER_TEXT] = toPrintNumberTextBox.Text;
                searchDialogSettings[FROM_DATE] = fromDateCheckBox.Checked;
                // Only the date part is kept, so time of day never reaches the stored settings.
                searchDialogSettings[FROM_PRINT_DATE] = fromDateTimePicker.Value.Date;
                searchDialogSettings[TO_DATE] = toDateCheckBox.Checked;
                searchDialogSettings[TO_PRINT_DATE] = toDateTimePicker.Value.Date;
                searchDialogSettings[ITEM_NAME_TEXT] = itemNameTextBox.Text;
                searchDialogSettings[A_RATE] = ARateCheckBox.Checked;
                searchDialogSettings[B_RATE] = BRateCheckBox.Checked;
                searchDialogSettings[C_RATE] = CRateCheckBox.Checked;
                searchDialogSettings[D_RATE] = DRateCheckBox.Checked;
                searchDialogSettings[E_RATE] = ERateCheckBox.Checked;
                searchDialogSettings[F_RATE] = FRateCheckBox.Checked;
                searchDialogSettings[G_RATE] = GRateCheckBox.Checked;
            }
        }

        #endregion Save


        #region Reset

        private void ResetSearchDialogSettings()
        {
            if (searchDialogSettings != null)
            {
                // Emptying the shared dictionary makes every RetrieveSetting call fall back to its
                // default, which resets the controls; the date pickers keep their values because
                // their overload only writes stored dates.
                searchDialogSettings.Clear();
                RetrieveSearchDialogSettings();
            }
        }

        #endregion Reset

        #endregion Settings


        #region Control

        /// <summary>
        /// Must run after CheckSearchSettings, which computes the fields copied here; the receipt
        /// choice and the two date checkboxes are read straight from the controls instead.
        /// </summary>
        private void SetSearchHelperConfiguration()
        {
            searchHelper.SearchByDays = searchByDays;
            searchHelper.FromDayNumber = fromDayNumber;
            searchHelper.ToDayNumber = toDayNumber;

            searchHelper.SearchByDayReports = searchByDayReports;
            searchHelper.SearchByPrints = searchByPrints;
            searchHelper.SearchReceipts = receiptRadioButton.Checked;
            searchHelper.SearchByPrintNumber = searchByPrintNumber;
            searchHelper.FromPrintNumber = fromPrintNumber;
            searchHelper.ToPrintNumber = toPrintNumber;
            searchHelper.SearchByPrintDateFrom = fromDateCheckBox.Checked;
            searchHelper.FromPrintDate = fromPrintDate;
            searchHelper.SearchByPrintDateTo = toDateCheckBox.Checked;
            searchHelper.ToPrintDate = toPrintDate;
            searchHelper.SearchByItemName = searchByItemName;
            searchHelper.ItemName = itemName;
            searchHelper.SearchByVatRates = searchByVatRates;
            searchHelper.VatRates = vatRates;
        }

        #region Events

        #region Option checks
        
        /// <summary>
        /// Wired to both the receipt and the day report radio buttons; the all-prints button needs
        /// no handler because checking it unchecks one of those two, which raises this event.
        /// </summary>
        private void receiptRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Item name and VAT rates apply only to receipts, while print number and date panels
            // are off for day reports.
            namePanel.Enabled = receiptRadioButton.Checked;
            vatPanel.Enabled = receiptRadioButton.Checked;
            printNumberPanel.Enabled = !dayReportsRadioButton.Checked;
            datePanel.Enabled = !dayReportsRadioButton.Checked;
        }

        private void fromDateCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            fromDateTimePicker.Enabled = fromDateCheckBox.Checked;

            // A null Tag is how ValidateSearchSettings knows a group has no error, so clearing the
            // icon also resets the Tag.
            printDateErrorProvider.Clear();
            printDateErrorProvider.Tag = null;
        }

        private void toDateCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            toDateTimePicker.Enabled = toDateCheckBox.Checked;

            printDateErrorProvider.Clear();
            printDateErrorProvider.Tag = null;
        }

        private void toDayNumberCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            toDayNumberTextBox.Enabled = toDayNumberCheckBox.Checked;

            dayNumberErrorProvider.Clear();
            dayNumberErrorProvider.Tag = null;
        }

        private void toPrintNumberCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            toPrintNumberTextBox.Enabled = toPrintNumberCheckBox.Checked;

            printNumberErrorProvider.Clear();
            printNumberErrorProvider.Tag = null;
        }

        /// <summary>
        /// Shared by both day number text boxes: editing either field removes the previous range
        /// error until the next search click validates again.
        /// </summary>
        private void dayNumber_Validating(object sender, CancelEventArgs e)
        {
            dayNumberErrorProvider.Clear();
            dayNumberErrorProvider.Tag = null;
        }

        private void printNumber_Validating(object sender, CancelEventArgs e)
        {
            printNumberErrorProvider.Clear();
            printNumberErrorProvider.Tag = null;
        }

        private void date_Validating(object sender, CancelEventArgs e)
        {
            printDateErrorProvider.Clear();
            printDateErrorProvider.Tag = null;
        }

        #endregion Option checks


        #region Dialog buttons

        private void clearButton_Click(object sender, EventArgs e)
        {
            // Clears the caller's dictionary too, so the emptied settings persist after the dialog
            // closes.
            ResetSearchDialogSettings();
        }

        #region Search

        private void searchButton_Click(object sender, EventArgs e)
        {
            // The same button starts a search when the worker is idle and stops it when busy, as
            // its caption shows after SetSearchGUI.
            if (!searchBackgroundWorker.IsBusy)
            {
                // Validation comes first because the Check methods convert the text boxes with
                // Convert.ToInt32 and store the results in fields.
                if (ValidateSearchSettings())
                {
                    if (CheckSearchSettings())
                    {
                        // Settings are saved before the search starts, so the criteria are kept
                        // even if the search is stopped or finds nothing.
                        SaveSearchDialogSettings();
                        SetSearchHelperConfiguration();
                        SetSearchGUI(true);

                        searchBackgroundWorker.RunWorkerAsync();
                    }
                    else
                    {
                        MessageBox.Show("Nie wybrano żadnego kryterium wyszukiwania.", "Wyszukiwanie", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    }
                }
            }
            else
            {
                // Stopping only raises flags on the helper; the worker finishes when Search
                // returns, and RunWorkerCompleted then restores the controls.
                searchHelper.CancelSearch = true;
                searchHelper.SettingsChanged = true;
            }
        }

        #region UI Update
        
        private delegate void UpdateTextDelegate(String text);

        private void UpdateSearchRichTextBox(String message)
        {
            // The helper's events can be raised from the worker thread running Search, and
            // controls may be touched only on their own thread, so the call is sent back through
            // Invoke and runs again on the UI thread.
            if (this.searchRichTextBox.InvokeRequired == true)
            {
                searchRichTextBox.Invoke(new UpdateTextDelegate(UpdateSearchRichTextBox), message);
            }
            else
            {
                searchRichTextBox.AppendText(message);
                searchRichTextBox.ScrollToCaret();
            }
        }

        private delegate void UpdateValueDelegate(Int32 value);

        private void UpdateSearchProgressBar(Int32 value)
        {
            if (this.searchProgressBar.InvokeRequired == true)
            {
                // Same marshalling as the text box; the value must lie within the bar's Minimum to
                // Maximum range, 0 to 100 by default, or setting it throws.
                searchProgressBar.Invoke(new UpdateValueDelegate(UpdateSearchProgressBar), value);
            }
            else
            {
                searchProgressBar.Value = value;
            }
        }

        #endregion UI Update


        #region Search Helper Events

        private void searchHelper_SearchProgressChanged(object sender, SearchProgressChangedEventArgs e)
        {
            UpdateSearchProgressBar(e.ProgressPercentage);
        }

        private void searchHelper_SearchChanged(object sender, SearchChangedEventArgs e)
        {
            UpdateSearchRichTextBox(e.Message);
        }

        #endregion Search Helper Events


        #region Validation
        
        private Boolean ValidateSearchSettings()
        {
            // Each validator signals failure by setting its provider's Tag, so all Tags are reset
            // first and read afterwards instead of using the return values.
            ClearErrorProviders();

            ValidateDayNumberRange();
            ValidatePrintNumberRange();
            ValidatePrintDateRange();

            return dayNumberErrorProvider.Tag == null &&
                printNumberErrorProvider.Tag == null &&
                printDateErrorProvider.Tag == null;
        }

        private void ClearErrorProviders()
        {
            dayNumberErrorProvider.Clear();
            dayNumberErrorProvider.Tag = null;

            printDateErrorProvider.Clear();
            printDateErrorProvider.Tag = null;

            printNumberErrorProvider.Clear();
            printNumberErrorProvider.Tag = null;
        }

        private Boolean ValidateDayNumberRange()
        {
            Boolean validDayNumberRange = true;

            // Checked only with a "to" bound; a single day number needs no range check.
            if (toDayNumberCheckBox.Checked)
            {
                String errorMessage = String.Empty;

                // Both filled: from 10 and to 5 fails, from 5 and to 10 passes. One filled: valid,
                // giving an open range. Both empty: error.
                if (!String.IsNullOrEmpty(fromDayNumberTextBox.Text) && !String.IsNullOrEmpty(toDayNumberTextBox.Text))
                {
                    Int32 fromNumber = Convert.ToInt32(fromDayNumberTextBox.Text);
                    Int32 toNumber = Convert.ToInt32(toDayNumberTextBox.Text);

                    if (toNumber < fromNumber)
                    {
                        validDayNumberRange = false;
                        errorMessage = "Początek zakresu musi być mniejszy lub równy od końca zakresu.";
                    }
                }
                else if (String.IsNullOrEmpty(fromDayNumberTextBox.Text) && String.IsNullOrEmpty(toDayNumberTextBox.Text))
                {
                    validDayNumberRange = false;
                    errorMessage = "Początek lub koniec zakresu musi być wypełniony.";
                }

                if (!validDayNumberRange)
                {
                    // The icon sits on the label and the label is stored in Tag, which marks this
                    // group as failed.
                    dayNumberErrorProvider.SetIconAlignment(dayNumberLabel, ErrorIconAlignment.MiddleLeft);
                    dayNumberErrorProvider.SetError(dayNumberLabel, errorMessage);
                    dayNumberErrorProvider.Tag = dayNumberLabel;
                }
            }

            return validDayNumberRange;
        }

        private Boolean ValidatePrintNumberRange()
        {
            Boolean validPrintNumberRange = true;

            // Skipped for day reports, whose print number panel is disabled and whose print
            // criteria are never used.
            if (!dayReportsRadioButton.Checked && toPrintNumberCheckBox.Checked)
            {
                String errorMessage = String.Empty;

                if (!String.IsNullOrEmpty(toPrintNumberTextBox.Text) && !String.IsNullOrEmpty(fromPrintNumberTextBox.Text))
                {
                    Int32 fromNumber = Convert.ToInt32(fromPrintNumberTextBox.Text);
                    Int32 toNumber = Convert.ToInt32(toPrintNumberTextBox.Text);

                    if (toNumber < fromNumber)
                    {
                        validPrintNumberRange = false;
                        errorMessage = "Początek zakresu musi być mniejszy lub równy od końca zakresu.";
                    }
                }
                else if (String.IsNullOrEmpty(toPrintNumberTextBox.Text) && String.IsNullOrEmpty(fromPrintNumberTextBox.Text))
                {
                    validPrintNumberRange = false;
                    errorMessage = "Początek lub koniec zakresu musi być wypełniony.";
                }

                if (!validPrintNumberRange)
                {
                    printNumberErrorProvider.SetIconAlignment(printNumberLabel, ErrorIconAlignment.MiddleLeft);
                    printNumberErrorProvider.SetError(printNumberLabel, errorMessage);
                    printNumberErrorProvider.Tag = printNumberLabel;
                }
            }

            return validPrintNumberRange;
        }

        private Boolean ValidatePrintDateRange()
        {
            Boolean validPrintDateRange = true;

            // Moving focus away and back makes a focused picker leave and raise its Validating
            // event before its value is read; the handler only clears this provider, which
            // ValidateSearchSettings already did.
            if (toDateTimePicker.Focused)
            {
                searchButton.Focus();
                toDateTimePicker.Focus();
            }

            if (fromDateTimePicker.Focused)
            {
                searchButton.Focus();
                fromDateTimePicker.Focus();
            }

            // Only a closed range with both dates checked can be reversed; the comparison uses
            // dates without time, so equal days pass.
            if (!dayReportsRadioButton.Checked && toDateCheckBox.Checked && fromDateCheckBox.Checked)
            {
                DateTime fromDate = fromDateTimePicker.Value.Date, toDate = toDateTimePicker.Value.Date;

                if (toDate < fromDate)
                {
                    validPrintDateRange = false;
                    printDateErrorProvider.SetIconAlignment(fromDateCheckBox, ErrorIconAlignment.MiddleLeft);
                    printDateErrorProvider.SetError(fromDateCheckBox, "Data początkowa musi być mniejsza lub równa od daty końcowej.");
                    printDateErrorProvider.Tag = fromDateCheckBox;
                }
            }

            return validPrintDateRange;
        }

        #endregion Validation

        #endregion Search

        #region Check search

        private Boolean CheckDaysSearch()
        {
            Boolean searchCriterionOk = false;

            // An empty "from" gives 0. Example: from "12" with "to" unchecked gives 12 to 12; from
            // empty with "to" "30" gives 0 to 30; from "5" with "to" checked but empty gives 5 to
            // Int32.MaxValue.
            if (!String.IsNullOrEmpty(fromDayNumberTextBox.Text))
            {
                fromDayNumber = Convert.ToInt32(fromDayNumberTextBox.Text);
                searchCriterionOk = true;
            }
            else
            {
                fromDayNumber = 0;
            }

            if (toDayNumberCheckBox.Checked)
            {
                if (!String.IsNullOrEmpty(toDayNumberTextBox.Text))
                {
                    toDayNumber = Convert.ToInt32(toDayNumberTextBox.Text);
                    searchCriterionOk = true;
                }
                else
                {
                    toDayNumber = Int32.MaxValue;
                }
            }
            else
            {
                toDayNumber = fromDayNumber;
            }

            // The day range counts as a criterion only when at least one number was typed; both
            // empty leaves 0 to 0 with searchByDays false.
            searchByDays = searchCriterionOk;
            return searchCriterionOk;
        }

        private Boolean CheckSearchByPrintNumber()
        {
            Boolean searchCriterionOk = false;

            // Same bounds rules as CheckDaysSearch, applied to the print number boxes.
            if (!String.IsNullOrEmpty(fromPrintNumberTextBox.Text))
            {
                fromPrintNumber = Convert.ToInt32(fromPrintNumberTextBox.Text);
                searchCriterionOk = true;
            }
            else
            {
                fromPrintNumber = 0;
            }

            if (toPrintNumberCheckBox.Checked)
            {
                if (!String.IsNullOrEmpty(toPrintNumberTextBox.Text))
                {
                    toPrintNumber = Convert.ToInt32(toPrintNumberTextBox.Text);
                    searchCriterionOk = true;
                }
                else
                {
                    toPrintNumber = Int32.MaxValue;
                }
            }
            else
            {
                toPrintNumber = fromPrintNumber;
            }

            searchByPrintNumber = searchCriterionOk;
            return searchCriterionOk;
        }

        private Boolean CheckSearchByDate()
        {
            Boolean searchCriterionOk = false;

            // Either checked date makes the date a criterion; the unchecked side becomes MinValue
            // or MaxValue.
            if (fromDateCheckBox.Checked)
            {
                fromPrintDate = fromDateTimePicker.Value.Date;
                searchCriterionOk = true;
            }
            else
            {
                fromPrintDate = DateTime.MinValue;
            }

            if (toDateCheckBox.Checked)
            {
                toPrintDate = toDateTimePicker.Value.Date;
                searchCriterionOk = true;
            }
            else
            {
                toPrintDate = DateTime.MaxValue;
            }

            searchByPrintDate = searchCriterionOk;
            return searchCriterionOk;
        }

        private Boolean CheckSearchByItemName()
        {
            Boolean searchCriterionOk = false;

            // The emptiness test uses the untrimmed text, so a name of only spaces counts as a
            // criterion and becomes an empty string; upper-casing follows the current culture.
            if (!String.IsNullOrEmpty(itemNameTextBox.Text))
            {
                itemName = itemNameTextBox.Text.Trim().ToUpper();
                searchCriterionOk = true;
            }
            else
            {
                itemName = String.Empty;
            }

            searchByItemName = searchCriterionOk;
            return searchCriterionOk;
        }

        private Boolean CheckSearchByVatRates()
        {
            Boolean searchCriterionOk = false;
            StringBuilder rates = new StringBuilder();

            // Walks the panel's controls in collection order, F, label, E, A, B, D, C, G, skipping
            // the label; checking A, C and F gives "FAC".
            foreach (Control control in vatPanel.Controls)
            {
                if (control is CheckBox)
                {
                    CheckBox rate = (CheckBox)control;

                    if (rate.Checked)
                    {
                        rates.Append(rate.Text);
                    }
                }
            }

            if (rates.Length > 0)
            {
                searchCriterionOk = true;
                vatRates = rates.ToString();
            }
            else
            {
                vatRates = String.Empty;
            }

            searchByVatRates = searchCriterionOk;
            return searchCriterionOk;
        }

        private Boolean CheckPrintsSearch()
        {
            Boolean searchCriterionOk = false;

            // Separate if statements, not short-circuit operators, so every Check method runs and
            // fills its fields even after one already succeeded.
            if (!dayReportsRadioButton.Checked)
            {
                searchByDayReports = false;

                if (CheckSearchByPrintNumber())
                {
                    searchCriterionOk = true;
                }
                if (CheckSearchByDate()) 
                {
                    searchCriterionOk = true;
                }
                if (receiptRadioButton.Checked)
                {
                    if (CheckSearchByItemName())
                    {
                        searchCriterionOk = true;
                    }
                    if (CheckSearchByVatRates())
                    {
                        searchCriterionOk = true;
                    }
                }
            }
            else
            {
                // A day report search has no print criteria and returns false here, so it passes
                // CheckSearchSettings only with a day number.
                searchByDayReports = true;
            }

            searchByPrints = searchCriterionOk;
            return searchCriterionOk;
        }

        private Boolean CheckSearchSettings()
        {
            Boolean searchCriterionOk = false;

            // Both checks always run for their side effects on the fields; the result is true when
            // either found a criterion.
            if (CheckDaysSearch())
            {
                searchCriterionOk = true;
            }
            if (CheckPrintsSearch())
            {
                searchCriterionOk = true;
            }

            return searchCriterionOk;
        }

        #endregion Check search

        #region Search Finish actions
        
        private void SetSearchGUI(Boolean search)
        {
            if (search)
            {
                // Clears the previous run's messages and progress before the new run starts.
                searchRichTextBox.Clear();
                searchProgressBar.Value = 0;

                dayGroupBox.Enabled = false;
                printGroupBox.Enabled = false;
                clearButton.Enabled = false;
                // With cancel disabled and FormClosing refusing to close while busy, the dialog
                // stays open until the worker ends.
                cancelButton.Enabled = false;
                searchButton.Text = "Zatrzymaj";
            }
            else
            {
                dayGroupBox.Enabled = true;
                printGroupBox.Enabled = true;
                clearButton.Enabled = true;
                cancelButton.Enabled = true;
                searchButton.Text = "Wyszukaj";
            }
        }

        private void searchBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread; progress and messages reach the UI through the helper's
            // events and the Invoke helpers, not through this worker's ReportProgress.
            searchHelper.Search();
        }

        private void searchBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            searchProgressBar.Value = e.ProgressPercentage;
        }

        private void searchBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Restores the controls in every outcome, including a stopped search.
            SetSearchGUI(false);

            // After a stop nothing is reported and the dialog stays open for another search.
            if (!searchHelper.CancelSearch)
            {
                if (searchHelper.MissingCarriers.Count > 0)
                {
                    // Missing carriers are shown before the found ones are handled, so both can
                    // appear in one run.
                    using (MissingCarriersDialogForm missingCarriersDialog = new MissingCarriersDialogForm(searchHelper))
                    {
                        missingCarriersDialog.ShowDialog();
                    }
                }

                if (searchHelper.FoundCarriers.Count > 0)
                {
                    // The list is sorted in place before the OK result hands it back to the caller
                    // through the helper.
                    searchHelper.FoundCarriers.Sort();

                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    MessageBox.Show("Nie znaleziono danych spełniających kryteria wyszukiwania.", "Wyszukiwanie", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
            }
        }

        #endregion Search Finish actions

        #endregion Dialog buttons

        #endregion Events

        #endregion Control

        #endregion Methods
    }
}
