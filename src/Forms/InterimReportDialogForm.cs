/*
 * Runs an interim report over the carriers passed to the constructor. The user picks a day-number
 * range, a date range or the full range, and the generate button validates that choice, searches
 * through a SearchHelper, rejects corrupted or training-mode reports, and asks for verification
 * over the COM link when needed. Matches land in one shared list: the search helper fills it, and
 * the verify dialog and the InterimReport read it. Generation runs on a BackgroundWorker whose
 * report events are marshalled back to the UI thread, and on success the form offers to print the
 * report lines. The same button stops a running generation, and the form will not close while the
 * worker is busy.
 */
using System;
using System.Windows.Forms;
using EjViewer.Reports;
using EjViewer.Data;
using EjViewer.Logic;
using EjViewer.COM;
using EjViewer.Printing;

namespace EjViewer.Forms
{
    public partial class InterimReportDialogForm : Form
    {

        /// <summary>
        /// Lets UpdateReportLog re-invoke itself on the UI thread.
        /// </summary>
        private delegate void UpdateTextDelegate(string text);

        /// <summary>
        /// Lets UpdateReportProgressBar re-invoke itself on the UI thread.
        /// </summary>
        private delegate void UpdateValueDelegate(int value);

        private SearchHelper searchHelper;

        /// <summary>
        /// Result list shared by reference with searchHelper.FoundCarriers, the verify dialog and
        /// interimReport.Carriers, so every stage sees the same carriers.
        /// </summary>
        private CarrierList foundCarriers;

        private CarrierList carriers;

        private InterimReport interimReport;

        public InterimReportDialogForm(CarrierList carriers)
        {
            // Must run first, since the validation and search code below reads the controls it
            // creates.
            InitializeComponent();

            foundCarriers = new CarrierList();

            searchHelper = new SearchHelper();
            
            this.carriers = carriers;

            // The helper searches the caller's list and writes matches into foundCarriers, which
            // SetSearchHelperConfiguration clears before each search.
            searchHelper.SearchCarriers = carriers;
            searchHelper.FoundCarriers = foundCarriers;

            this.interimReport = new InterimReport();

            // These events fire while GenerateReport runs, on the worker thread, so the handlers
            // route through the Invoke-aware update methods.
            this.interimReport.ReportProgressChanged += new ReportProgressChangedEventHandler(interimReport_ReportProgressChanged);
            this.interimReport.ReportChanged += new ReportChangedEventHandler(interimReport_ReportChanged);
        }

        /// <summary>
        /// Accepts a range with only one end filled, because the missing end becomes 0 or
        /// int.MaxValue in FromDayNumber and ToDayNumber. Fails when both ends are empty, or when
        /// both are filled and the end is lower, e.g. from 20 to 5.
        /// </summary>
        private bool ValidateDayNumberRange()
        {
            bool validate = true;

            string error = String.Empty;

            if (!String.IsNullOrEmpty(fromDayNumberTextBox.Text) &&
                !String.IsNullOrEmpty(toDayNumberTextBox.Text))
            {
                // The designer caps both boxes at four characters, so a filled value fits in an
                // int.
                int start = Convert.ToInt32(fromDayNumberTextBox.Text);
                int end = Convert.ToInt32(toDayNumberTextBox.Text);

                if (end < start)
                {
                    validate = false;
                    error = "Początek zakresu musi być mniejszy lub równy od końca zakresu.";
                }

            }
            else if (String.IsNullOrEmpty(fromDayNumberTextBox.Text) &&
                     String.IsNullOrEmpty(toDayNumberTextBox.Text))
            {
                validate = false;
                error = "Początek lub koniec zakresu musi być wypełniony.";
            }

            if (!validate)
            {
                // The icon is attached to the label rather than the text box, and Tag records that
                // an error was set; ValidateRange reads Tag instead of this method's return value.
                dayNumberErrorProvider.SetIconAlignment(fromDayNumberLabel, ErrorIconAlignment.MiddleLeft);
                dayNumberErrorProvider.SetError(fromDayNumberLabel, error);
                dayNumberErrorProvider.Tag = fromDayNumberLabel;
            }

            return validate;
        }

        private bool ValidateDateRange()
        {
            bool validate = true;

            // Moves focus to the button and straight back before Value is read, so the dates
            // compared below are taken after that round trip.
            if (toDateTimePicker.Focused)
            {
                this.generateButton.Focus();
                toDateTimePicker.Focus();
            }

            if (fromDateTimePicker.Focused)
            {
                this.generateButton.Focus();
                fromDateTimePicker.Focus();
            }

            // Only the date part is compared, so a range starting and ending on the same day is
            // valid whatever the times.
            DateTime start = fromDateTimePicker.Value.Date;
            DateTime end   = toDateTimePicker.Value.Date;

            if (end < start)
            {
                validate = false;
                printDateErrorProvider.SetIconAlignment(fromDateLabel, ErrorIconAlignment.MiddleLeft);
                printDateErrorProvider.SetError(fromDateLabel, "Data początkowa musi być mniejsza lub równa od daty końcowej.");
                printDateErrorProvider.Tag = fromDateLabel;
            }

            return validate;
        }

        private void ClearErrorProviders()
        {
            printDateErrorProvider.Clear();
            printDateErrorProvider.Tag = null;
            dayNumberErrorProvider.Clear();
            dayNumberErrorProvider.Tag = null;
        }

        /// <summary>
        /// Only the enabled panel is validated; with the full range chosen both panels are
        /// disabled, nothing is checked and the result is true. A non-null Tag on either provider
        /// means failure.
        /// </summary>
        private bool ValidateRange()
        {
            ClearErrorProviders();

            if (dayNumberPanel.Enabled)
                ValidateDayNumberRange();
            else if (datePanel.Enabled)
                ValidateDateRange();

            if (dayNumberErrorProvider.Tag == null &&
                printDateErrorProvider.Tag == null)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns 0 for an empty box or the full range, so the lower end is open. For example, the
        /// full range searches days 0 to int.MaxValue.
        /// </summary>
        private int FromDayNumber()
        {
            if (!String.IsNullOrEmpty(fromDayNumberTextBox.Text) && 
                !fullRadioButton.Checked)
            {
                return Convert.ToInt32(fromDayNumberTextBox.Text);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns int.MaxValue for an empty box or the full range, so from "12" with an empty end
        /// searches days 12 to int.MaxValue.
        /// </summary>
        private int ToDayNumber()
        {
            if (!String.IsNullOrEmpty(toDayNumberTextBox.Text) && 
                !fullRadioButton.Checked)
            {
                return Convert.ToInt32(toDayNumberTextBox.Text);
            }
            else
            {
                return int.MaxValue;
            }
        }


        private void SetSearchHelperConfiguration()
        {
            // Clears results from the previous run so they do not mix with this search.
            foundCarriers.Clear();

            searchHelper.SettingsChanged = true;

            // The full range also searches by day number, using the open bounds from FromDayNumber
            // and ToDayNumber.
            searchHelper.SearchByDays = !dateRadioButton.Checked;
            searchHelper.FromDayNumber = FromDayNumber();
            searchHelper.ToDayNumber = ToDayNumber();

            searchHelper.SearchByDaysDate = dateRadioButton.Checked;
            searchHelper.FromDayDate = fromDateTimePicker.Value.Date;
            searchHelper.ToDayDate = toDateTimePicker.Value.Date;

            searchHelper.SearchByPrints = false;
        }

        /// <summary>
        /// Returns true only when no required carrier is missing and at least one was found; each
        /// failure case writes its reason to the log.
        /// </summary>
        private bool SearchCarriers()
        {
            bool searched = false;

            reportRichTextBox.AppendText("Wyszukiwanie raportów dobowych\n");

            SetSearchHelperConfiguration();

            searchHelper.Search();

            if (searchHelper.MissingCarriers.Count > 0)
            {
                using (MissingCarriersDialogForm form = new MissingCarriersDialogForm(searchHelper))
                {
                    form.ShowDialog();
                }
            }
            
            // The count is read again after the missing-carriers dialog closes, so the outcome
            // reflects the helper's state at that point.
            if (searchHelper.MissingCarriers.Count > 0)
            {
                reportRichTextBox.AppendText("Brakuje wymaganych kart\n");
            }
            else if (searchHelper.FoundCarriers.Count > 0)
            {
                searched = true;
            }
            else
            {
                reportRichTextBox.AppendText("Nie znaleziono raportów dobowych spełniających kryteria\n");
            }

            return searched;
        }

        /// <summary>
        /// True when any file item of any found carrier is valid neither per model nor per
        /// specimen.
        /// </summary>
        private bool NeedCarriersVerify()
        {
            foreach (Carrier carrier in searchHelper.FoundCarriers)
                foreach (FileItem fileItem in carrier.FileItems)
                    if (fileItem.VerifiedPerModel    != VerifiedStatus.Valid &&
                        fileItem.VerifiedPerSpecimen != VerifiedStatus.Valid)
                        return true;
            return false;
        }

        /// <summary>
        /// Stops at the first corrupted file or at the first file whose Fiscalmode is not exactly
        /// "true" (case-sensitive), logs the carrier and returns false.
        /// </summary>
        private bool CheckCarriers()
        {
            foreach (Carrier carrier in searchHelper.FoundCarriers)
            {
                foreach (FileItem fileItem in carrier.FileItems)
                {
                    if (fileItem.CorruptedFile)
                    {
                        reportRichTextBox.AppendText(
                            String.Format("Karta: {0}\nUszkodzony raport dobowy nr: {1}\n",
                            carrier.CarrierLabel, fileItem.DayNumber));
                        return false;
                    }
                    if(!fileItem.Fiscalmode.Equals("true"))
                    {
                        reportRichTextBox.AppendText(String.Format("Karta: {0}\n", carrier.CarrierLabel));
                        reportRichTextBox.AppendText("Karta jest w trybie szkoleniowym\n");
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Returns true at once when nothing needs verification. Otherwise it may first show the
        /// connect dialog, runs the verify dialog on the found carriers, and then checks again
        /// whether any file is still unverified.
        /// </summary>
        private bool VerifyCarriers()
        {
            bool verify = true;

            if (NeedCarriersVerify())
            {
                reportRichTextBox.AppendText("Raporty wymagają weryfikacji\n");
                if (!COMModule.IsOpen)
                {
                    using (ConnectDialogForm form = new ConnectDialogForm())
                    {
                        form.ShowDialog(this);
                    }
                }
                // If the port is still closed after the connect dialog, or is busy, verification
                // is skipped and the run fails.
                if (COMModule.IsOpen && !COMModule.IsBusy)
                {
                    using (VerifyDialogForm form = new VerifyDialogForm())
                    {
                        form.VerifyCarrierSignature = false;
                        form.VerifyIndexFile = false;
                        form.ShowVerifyLevel = false;
                        form.Carriers = foundCarriers;
                        form.ShowDialog(this);
                    }
                    verify = !NeedCarriersVerify();
                }
                else
                {
                    verify = false;
                    reportRichTextBox.AppendText("Brak połączenia z kasą\n");
                }
                if (!verify)
                {
                    reportRichTextBox.AppendText("Nie zweryfikowano raportów\n");
                }
                else
                {

                    reportRichTextBox.AppendText("Raporty zweryfikowane poprawnie\n");
                }
            }

            return verify;
        }

        private void GenerateReport()
        {
            reportRichTextBox.AppendText("Generowanie raportu\n");

            this.interimReport.Carriers = foundCarriers;

            this.interimReport.GenerateReport();
        }

        /// <summary>
        /// Each radio button fires this on both check and uncheck. Choosing the full range leaves
        /// both panels disabled, and stale error icons are cleared.
        /// </summary>
        private void rangeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.dayNumberPanel.Enabled = dayNumberRadioButton.Checked;
            this.datePanel.Enabled = dateRadioButton.Checked;
            this.ClearErrorProviders();
        }

        private void InterimReportDialogForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The cancel button is disabled during a run, and this also blocks closing by other
            // means until the worker completes.
            if (reportBackgroundWorker.IsBusy)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The button both starts and stops a run. It starts only if validation, search, check and
        /// verification all pass in that order; &amp;&amp; stops at the first failure, so no
        /// dialogs open after an invalid range.
        /// </summary>
        private void generateButton_Click(object sender, EventArgs e)
        {
            if (!reportBackgroundWorker.IsBusy)
            {
                this.reportRichTextBox.Clear();
                this.reportProgressBar.Value = 0;

                if (ValidateRange() &&
                    SearchCarriers() &&
                    CheckCarriers())
                {
                    // Sorting happens before verification, so the verify dialog and the report
                    // both see the carriers sorted.
                    searchHelper.FoundCarriers.Sort();
                    if (VerifyCarriers())
                    {
                        this.reportProgressBar.Value = 0;

                        reportRichTextBox.AppendText("Generowanie raportu\n");

                        this.interimReport.Carriers = foundCarriers;

                        // Reset before each start, since a previous stop left it true and
                        // RunWorkerCompleted reads it to decide whether to print.
                        this.interimReport.CancelReport = false;

                        rangeGroupBox.Enabled = false;
                        cancelButton.Enabled = false;

                        generateButton.Text = "Zatrzymaj";
                        this.reportBackgroundWorker.RunWorkerAsync();
                    }
                }
            }
            else
            {
                // Only sets the flag; generation keeps running until the InterimReport reads it,
                // and RunWorkerCompleted then restores the UI.
                this.interimReport.CancelReport = true;
            }
        }

        void interimReport_ReportProgressChanged(object sender, ReportProgressChangedEventArgs e)
        {
            UpdateReportProgressBar(e.ProgressPercentage);
        }

        void interimReport_ReportChanged(object sender, ReportChangedEventArgs e)
        {
            UpdateReportLog(e.Message);
        }
 
        private void reportBackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on a thread-pool thread, so report events raised here reach the form off the UI
            // thread.
            this.interimReport.GenerateReport();
        }

        private void reportBackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread once the worker finishes, and restores the controls that
            // generateButton_Click locked.
            rangeGroupBox.Enabled = true;
            cancelButton.Enabled = true;
            generateButton.Text = "Generuj";

            // A failed run is reported and not printed. If stop was pressed, nothing is printed
            // either, even when generation had already finished.
            if (e.Error != null)
            {
                reportRichTextBox.AppendText(String.Format("Błąd generowania raportu: {0}\n", e.Error.Message));
            }
            else if (!this.interimReport.CancelReport)
            {
                reportRichTextBox.AppendText("Wygenerowano raport\n");

                using (PrintDialog printDialog = new PrintDialog())
                {
                    EjPrintDocument doc = new EjPrintDocument();

                    printDialog.Document = doc;

                    // The report lines are handed over before the print dialog opens, and printing
                    // runs only if the user confirms.
                    doc.ReportLines = this.interimReport.ReportLines;

                    if (printDialog.ShowDialog() == DialogResult.OK)
                    {
                        doc.Print();
                    }
                }
            }
            else
            {
                reportRichTextBox.AppendText("Anulowano generowanie raportu\n");
            }
        }

        /// <summary>
        /// Invoke is synchronous, so the worker waits until the UI thread has applied each progress
        /// value.
        /// </summary>
        private void UpdateReportProgressBar(int value)
        {
            if (this.reportProgressBar.InvokeRequired)
            {
                this.reportProgressBar.Invoke(new UpdateValueDelegate(UpdateReportProgressBar), value);
            }
            else
            {
                this.reportProgressBar.Value = value;
            }
        }

        private void UpdateReportLog(string message)
        {
            if (this.reportRichTextBox.InvokeRequired)
            {
                this.reportRichTextBox.Invoke(new UpdateTextDelegate(UpdateReportLog), message);
            }
            else
            {
                this.reportRichTextBox.AppendText(message);
            }
        }
    }
}
