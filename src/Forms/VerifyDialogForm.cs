/*
 * Checks the signatures of one or more carriers against a connected device, running the work on a
 * BackgroundWorker so the dialog stays responsive. verifyButton_Click either starts the worker or
 * asks it to stop. DoWork calls VerifyCarriers, which for each carrier can check the index file,
 * then passes every day file through VerifyCarrier, and can finally check the whole-carrier
 * signature. The fields countCarrierSha, carrierContext and carrierSha carry per-carrier hashing
 * state from the day-file checks to VerifySignature. Worker-side UI updates go through
 * Invoke-based helpers, and progress advances one step per day file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using EjViewer.Data;
using EjViewer.COM;
using EjViewer.Logic;
using EjViewer.SHA;
using System.Resources;

namespace EjViewer.Forms
{
    public partial class VerifyDialogForm : Form
    {
        private CarrierList carriers;
        /// <summary>
        /// Set from carriers.TotalFileItems() when a run starts and used as the progress bar
        /// maximum, which matches the one ReportProgress call per finished day file.
        /// </summary>
        private int totalFileItems;
        private bool verifyIndexFile;
        private bool verifyCarrierSignature;
        /// <summary>
        /// Decided afresh for each carrier in VerifyCarriers, before VerifyCarrier reads that
        /// carrier's day files.
        /// </summary>
        private bool countCarrierSha;
        /// <summary>
        /// Passed by ref to GetDatFileSha together with carrierSha, and reinitialised with
        /// sec_sha1_init for each carrier whose signature is checked, so that state never carries
        /// over between carriers.
        /// </summary>
        private SHA1Context carrierContext;
        private string carrierSha;

        #region Properties

        public CarrierList Carriers
        {
            get { return carriers; }
            set { carriers = value; }
        }

        /// <summary>
        /// Hiding the group does not change the mode: the run still reads modelRadioButton, which
        /// starts checked, so a hidden group means per-model checks.
        /// </summary>
        public bool ShowVerifyLevel
        {
            get { return verifyLevelGroupBox.Visible; }
            set { verifyLevelGroupBox.Visible = value; }
        }

        public bool VerifyIndexFile
        {
            get { return verifyIndexFile; }
            set { verifyIndexFile = value; }
        }

        public bool VerifyCarrierSignature
        {
            get { return verifyCarrierSignature; }
            set { verifyCarrierSignature = value; }
        }

        #endregion

        public VerifyDialogForm()
        {
            InitializeComponent();

            // The value is lowered before the comparison, so "True" or "TRUE" also show the
            // per-day xml check box; otherwise it stays hidden and unchecked.
            string indexDatVerifyEnabled = EjConfiguration.ReadAppSetting(EjConfiguration.INDEX_DAT_VERIFY_ENABLED_KEY).ToLower();

            if (!string.IsNullOrEmpty(indexDatVerifyEnabled) && indexDatVerifyEnabled.Equals("true"))
            {
                indexDatVerifyCheckBox.Visible = true;
            }

            // By default a run checks each carrier's index file but not the carrier signature, and
            // callers change this through the properties before starting.
            verifyIndexFile = true;
            verifyCarrierSignature = false;
            carrierContext = new SHA1Context();
        }

        #region private methods

        /// <summary>
        /// sprawdza odpowiedź otrzymaną z urządzenia
        /// </summary>
        private string CheckResponse(byte response)
        {
            string answer = string.Empty;

            // Unknown response codes get a generic message, and both branches end in a newline so
            // the next log entry starts on its own line.
            if (COMProtocol.Response.ContainsKey(response))
            {
                answer = string.Format("{0}.\n", COMProtocol.Response[response]);
            }
            else
            {
                answer = "Nierozpoznana odpowiedź.\n";
            }

            return answer;
        }

        /// <summary>
        /// Sends the day file's hash with the item's stored DataSign. SHACorrect marks the item
        /// Valid and SHAVerifyError marks it Invalid, while any other response only logs its text
        /// and leaves VerifiedPerModel as it was.
        /// </summary>
        private void VerifyDatFilePerModel(Carrier carrier, FileItem verifyFileItem)
        {
            string sha;

            // When carrier hashing is on, the ref overload is given carrierContext and carrierSha,
            // which VerifySignature later relies on.
            if (countCarrierSha)
            {
                sha = EjLogic.GetDatFileSha(carrier.CarrierFolderPath, verifyFileItem.DatFileName, ref carrierContext, ref carrierSha);
            }
            else
            {
                sha = EjLogic.GetDatFileSha(carrier.CarrierFolderPath, verifyFileItem.DatFileName);
            }

            byte response = COMModule.VerifySHA(VerifyType.DatSHA, sha, verifyFileItem.DataSign);

            if (response == (byte)ResponseCodes.SHACorrect)
            {
                verifyFileItem.VerifiedPerModel = VerifiedStatus.Valid;

                UpdateStatusRichTextBox("Podpis poprawny.\n", Color.Green);
            }
            else if (response == (byte)ResponseCodes.SHAVerifyError)
            {
                verifyFileItem.VerifiedPerModel = VerifiedStatus.Invalid;

                UpdateStatusRichTextBox("Podpis niepoprawny.\n", Color.Red);
            }
            else
            {
                UpdateStatusRichTextBox(CheckResponse(response), Color.Red);
            }
        }

        /// <summary>
        /// Unlike the per-model path, no stored signature is sent: the device gets only the day
        /// number and the hash. Result handling mirrors VerifyDatFilePerModel but writes
        /// VerifiedPerSpecimen.
        /// </summary>
        private void VerifyDatFilePerSpecimen(Carrier carrier, FileItem verifyFileItem)
        {
            string sha;

            if (countCarrierSha)
            {
                sha = EjLogic.GetDatFileSha(carrier.CarrierFolderPath, verifyFileItem.DatFileName, ref carrierContext, ref carrierSha);
            }
            else
            {
                sha = EjLogic.GetDatFileSha(carrier.CarrierFolderPath, verifyFileItem.DatFileName);
            }

            byte response = COMModule.VerifyDaySHA(verifyFileItem.DayNumber, sha);

            if (response == (byte)ResponseCodes.SHACorrect)
            {
                verifyFileItem.VerifiedPerSpecimen = VerifiedStatus.Valid;

                UpdateStatusRichTextBox("Podpis poprawny.\n", Color.Green);
            }
            else if (response == (byte)ResponseCodes.SHAVerifyError)
            {
                verifyFileItem.VerifiedPerSpecimen = VerifiedStatus.Invalid;

                UpdateStatusRichTextBox("Podpis niepoprawny.\n", Color.Red);
            }
            else
            {
                UpdateStatusRichTextBox(CheckResponse(response), Color.Red);
            }
        }

        /// <summary>
        /// Unlike the dat checks, this records no VerifiedStatus on the item and only logs the
        /// outcome.
        /// </summary>
        private void VerifyIndexDatFile(Carrier carrier, FileItem verifyFileItem)
        {
            string sha = EjLogic.GetIndexDatFileSha(carrier.CarrierFolderPath, verifyFileItem.FileName);
            byte response = COMModule.VerifySHA(VerifyType.IndexSHA, sha, verifyFileItem.IndexSign);

            if (response == (byte)ResponseCodes.SHACorrect)
            {
                UpdateStatusRichTextBox("Podpis poprawny.\n", Color.Green);
            }
            else
            {
                UpdateStatusRichTextBox(CheckResponse(response), Color.Red);
            }
        }

        /// <summary>
        /// modelRadioButton and indexDatVerifyCheckBox are read for every file, and they give the
        /// same answer throughout because verifyLevelGroupBox is disabled for the whole run.
        /// </summary>
        private void VerifyCarrier(Carrier carrier)
        {
            foreach (FileItem verifyFileItem in carrier.FileItems)
            {
                // Cancellation is honoured only between day files, so a file already sent to the
                // device is finished first.
                if (verifyWorker.CancellationPending)
                {
                    break;
                }

                UpdateDayNumberLabel(string.Format("{0}", verifyFileItem.DayNumber));
                UpdateStatusRichTextBox(string.Format("{0} Weryfikacja doby nr: {1,4}.\n", DateTime.Now.ToString(), verifyFileItem.DayNumber), Color.Black);

                if (modelRadioButton.Checked)
                {
                    VerifyDatFilePerModel(carrier, verifyFileItem);
                }
                else
                {
                    VerifyDatFilePerSpecimen(carrier, verifyFileItem);
                }

                if (indexDatVerifyCheckBox.Checked)
                {
                    // No trailing newline here, so the verdict from VerifyIndexDatFile is logged
                    // on the same line.
                    UpdateStatusRichTextBox(string.Format("{0} Weryfikacja xml'a doby nr: {1,4}.", DateTime.Now.ToString(), verifyFileItem.DayNumber), Color.Black);
                    VerifyIndexDatFile(carrier, verifyFileItem);
                }

                // ProgressChanged adds 1 per call, so for 3 carriers of 10 files each the bar
                // reaches its maximum of 30 when nothing is cancelled.
                verifyWorker.ReportProgress(0);
            }
        }

        /// <summary>
        /// Runs before the carrier's day files and before VerifyCarriers makes its first
        /// cancellation check for that carrier.
        /// </summary>
        private void VerifyIndex(Carrier carrier)
        {
            UpdateStatusRichTextBox(string.Format("{0} Weryfikacja pliku index.\n", DateTime.Now.ToString()), Color.Black);
            string sha = EjLogic.GetIndexFileSha(carrier.CarrierFolderPath);
            byte response = COMModule.VerifySHA(VerifyType.IndexSHA, sha, carrier.IndexSignature);

            if (response == (byte)ResponseCodes.SHACorrect)
            {
                UpdateStatusRichTextBox("Podpis poprawny.\n", Color.Green);
            }
            else
            {
                UpdateStatusRichTextBox(CheckResponse(response), Color.Red);
            }
        }

        /// <summary>
        /// Weryfikuje podpis karty
        /// </summary>
        private void VerifySignature(Carrier carrier)
        {
            UpdateStatusRichTextBox(string.Format("{0} Weryfikacja podpisu karty.\n", DateTime.Now.ToString()), Color.Black);

            // carrierSha is whatever the ref calls made during VerifyCarrier left in it. This
            // method is reached only when countCarrierSha is true and VerifyCarrier was not
            // cancelled.
            byte response = COMModule.VerifySHA(VerifyType.CarrierSHA, carrierSha, carrier.CarrierSignature);

            if (response == (byte)ResponseCodes.SHACorrect)
            {
                UpdateStatusRichTextBox("Podpis poprawny.\n", Color.Green);
            }
            else
            {
                UpdateStatusRichTextBox(CheckResponse(response), Color.Red);
            }
        }

        /// <summary>
        /// Cancellation is checked after each stage of a carrier, so a stop never sends a carrier
        /// signature check after only part of the day files were read.
        /// </summary>
        private void VerifyCarriers()
        {
            foreach (Carrier carrier in carriers)
            {
                UpdateCarrierNameLabel(carrier.CarrierLabel);

                if (modelRadioButton.Checked)
                {
                    UpdateStatusRichTextBox(string.Format("{0} Weryfikacja per model, karty: {1}.\n", DateTime.Now.ToString(), carrier.CarrierLabel), Color.Blue);
                }
                else
                {
                    UpdateStatusRichTextBox(string.Format("{0} Weryfikacja per egzemplarz, karty: {1}.\n", DateTime.Now.ToString(), carrier.CarrierLabel), Color.Blue);
                }

                if (verifyIndexFile)
                {
                    VerifyIndex(carrier);
                }

                // Reset for every carrier so that a carrier without a signature does not inherit
                // hashing from the previous one.
                countCarrierSha = false;

                // Carrier hashing starts only when the caller asked for it and this carrier has a
                // signature to compare against; otherwise VerifySignature is skipped.
                if (verifyCarrierSignature && !string.IsNullOrEmpty(carrier.CarrierSignature))
                {
                    countCarrierSha = true;
                    carrierSha = string.Empty;
                    SHA.SHA.sec_sha1_init(ref carrierContext);
                }

                if (verifyWorker.CancellationPending)
                {
                    break;
                }

                VerifyCarrier(carrier);

                if (verifyWorker.CancellationPending)
                {
                    break;
                }

                if (countCarrierSha)
                {
                    VerifySignature(carrier);
                }

                if (verifyWorker.CancellationPending)
                {
                    break;
                }
            }
        }

        private delegate void RichTextBoxUpdateEventHandler(string message, Color color);
        /// <summary>
        /// Aktualizuje pole tekstowe o stanie weryfikacji czyli dodaje linie tekstu
        /// </summary>
        private void UpdateStatusRichTextBox(string message, Color color)
        {
            // When called from the worker thread, Invoke reruns this method on the UI thread and
            // waits, so log lines appear in call order. SelectionColor is set before AppendText so
            // the new text takes that colour.
            if (statusRichTextBox.InvokeRequired)
            {
                statusRichTextBox.Invoke(new RichTextBoxUpdateEventHandler(UpdateStatusRichTextBox), new object[] { message, color });
                return;
            }
            statusRichTextBox.SelectionColor = color;
            statusRichTextBox.AppendText(message);
            statusRichTextBox.ScrollToCaret();
        }

        private delegate void LabelUpdateEventHandler(string message);
        /// <summary>
        /// Aktualizuje etykietę z nazwą aktualnej karty
        /// </summary>
        private void UpdateCarrierNameLabel(string message)
        {
            // Marshalling is decided through statusRichTextBox, which works because all the form's
            // controls share one UI thread.
            if (statusRichTextBox.InvokeRequired)
            {
                statusRichTextBox.Invoke(new LabelUpdateEventHandler(UpdateCarrierNameLabel), new object[] { message });
                return;
            }
            carrierNameLabel.Text = message;
        }

        /// <summary>
        /// Aktualizuje etykietę z numerem aktualnej doby
        /// </summary>
        private void UpdateDayNumberLabel(string message)
        {
            if (statusRichTextBox.InvokeRequired)
            {
                statusRichTextBox.Invoke(new LabelUpdateEventHandler(UpdateDayNumberLabel), new object[] { message });
                return;
            }
            dayNumberLabel.Text = message;
        }
        #endregion

        #region event handlers
        /// <summary>
        /// The form cannot be closed while the worker runs; the user must stop it and wait for it
        /// to complete.
        /// </summary>
        private void VerifyDialogForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (verifyWorker.IsBusy)
            {
                e.Cancel = true;
            }
        }

        private void verifyWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            VerifyCarriers();

            // Marks the run as cancelled so RunWorkerCompleted sees e.Cancelled, while an
            // exception thrown in VerifyCarriers arrives there as e.Error instead.
            if (verifyWorker.CancellationPending)
            {
                e.Cancel = true;
            }
        }

        private void verifyWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread. Each call matches one finished day file, so Value never
            // exceeds the Maximum set in verifyButton_Click.
            verifyProgressBar.Value += 1;
        }

        /// <summary>
        /// Restores the controls disabled at start, whatever the outcome. A run that failed says
        /// why.
        /// </summary>
        private void verifyWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A cancelled run logs nothing here; only an exception is reported, using its Message.
            if (e.Error != null)
            {
                UpdateStatusRichTextBox(string.Format("Weryfikacja przerwana: {0}\n", e.Error.Message), Color.Red);
            }

            verifyButton.Text = "Weryfikuj";
            cancelButton.Enabled = true;
            verifyLevelGroupBox.Enabled = true;
        }

        private void verifyButton_Click(object sender, EventArgs e)
        {
            // Stopping a run keeps its log.
            if (!verifyWorker.IsBusy)
            {
                statusRichTextBox.Clear();
            }

            // Without an open port the connect dialog is shown first, and the check below then
            // sees whatever state that dialog left.
            if (!COMModule.IsOpen)
            {
                using (ConnectDialogForm dialog = new ConnectDialogForm())
                {
                    dialog.ShowDialog(this);
                }
            }

            // The same button starts and stops: an idle worker starts a run, and a busy one gets a
            // cancellation request that takes effect at its next check.
            if (COMModule.IsOpen && !COMModule.IsBusy)
            {
                if (!verifyWorker.IsBusy)
                {
                    dayNumberLabel.Text = string.Empty;
                    carrierNameLabel.Text = string.Empty;

                    // With no carriers nothing starts, and since the log was already cleared the
                    // dialog is left empty.
                    if (carriers != null && carriers.Count > 0)
                    {
                        totalFileItems = carriers.TotalFileItems();

                        verifyProgressBar.Minimum = 0;
                        verifyProgressBar.Maximum = totalFileItems;
                        verifyProgressBar.Value = 0;

                        // The button label and the disabled controls are set just after starting,
                        // and the worker's UI updates wait on Invoke until this handler returns.
                        verifyWorker.RunWorkerAsync();

                        verifyButton.Text = "Zatrzymaj";
                        cancelButton.Enabled = false;
                        verifyLevelGroupBox.Enabled = false;
                    }
                }
                else
                {
                    verifyWorker.CancelAsync();
                }
            }
            else
            {
                // Reached both when no port is open and when the device reports itself busy.
                UpdateStatusRichTextBox("Brak połączenia z kasą.", Color.Red);
            }
        }
        #endregion
    }
}
