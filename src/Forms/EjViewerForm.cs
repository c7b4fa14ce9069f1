/*
 * Main window that lists carriers and their day files in a tree, shows the print items of the
 * selected day in a grid, and shows the text of the selected prints in a read-only preview. Data
 * flows from a carrier list into FillDayReportsTreeView, whose nodes carry Carrier or FileItem
 * objects in Tag; the tree's AfterSelect sets currentCarrier and currentFileItem, loads print
 * items on first use and binds the grid, and the grid's SelectionChanged fills the preview that
 * printing reads back line by line. The main list and the search result list are shared by
 * reference with the SearchHelper, and showSearchResult picks which one a rebuild shows. Signature
 * checks go through COMModule, store their outcome on the FileItem or PrintItem, and the node
 * colours and button states are recomputed from those stored flags.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using EjViewer.COM;
using EjViewer.Data;
using EjViewer.Logic;
using EjViewer.Printing;
using EjViewer.LogTools;
using EjViewer.SHA;

namespace EjViewer.Forms
{
    public partial class EjViewerForm : Form
    {
        #region Const

        /// <summary>
        /// Command line prefix for a carrier folder that replaces Application.StartupPath; for
        /// example "-path=D:\karta" yields "D:\karta".
        /// </summary>
        private const string PATH_ARG = "-path=";

        #endregion Const
        #region Private fields

        /// <summary>
        /// Folder scanned once in the constructor for a carrier; it is Application.StartupPath
        /// unless a "-path=" argument overrides it.
        /// </summary>
        private string startupPath;
        /// <summary>
        /// Every carrier the user has loaded. The same instance is handed to SearchHelper and to
        /// the dialogs, so a dialog that changes it changes this list.
        /// </summary>
        private CarrierList carriers;
        /// <summary>
        /// Subset filled by SearchHelper; it is shown in the tree only while showSearchResult is
        /// true.
        /// </summary>
        private CarrierList foundCarriers;
        /// <summary>
        /// True while the tree shows foundCarriers. It makes AfterSelect filter the grid by print
        /// name, and it makes removal rebuild from foundCarriers instead of carriers.
        /// </summary>
        private bool showSearchResult;
        /// <summary>
        /// Selection state that every handler reads. ClearView resets both fields, and AfterSelect
        /// sets currentFileItem only when a carrier was found on the parent node.
        /// </summary>
        private FileItem currentFileItem;
        private Carrier currentCarrier;
        private SearchHelper searchHelper;
        /// <summary>
        /// Kept on the form so the search dialog receives the same dictionary each time it is
        /// opened.
        /// </summary>
        private Dictionary<string, object> searchDialogSettings;

        #endregion Private fields

        #region Constructors

        public EjViewerForm()
        {
            InitializeComponent();

            // Columns are declared in the designer and bound through DataPropertyName, so
            // automatic columns would duplicate them.
            printsGrid.AutoGenerateColumns = false;
            // The per-print verify button stays hidden unless this setting equals "true", ignoring
            // case; while it is hidden, SetPrintVerifyButton never changes its Enabled state.
            string printVerifyEnabled = EjConfiguration.ReadAppSetting(EjConfiguration.PRINT_VERIFY_ENABLED_KEY).ToLower();
            if (!string.IsNullOrEmpty(printVerifyEnabled) && printVerifyEnabled.Equals("true"))
            {
                printVerifyButton.Visible = true;
            }

            carriers = new CarrierList();
            foundCarriers = new CarrierList();
            searchHelper = new SearchHelper();
            searchDialogSettings = new Dictionary<string, object>();

            // Assigned by reference, so later additions or removals in either list are visible to
            // the search without assigning them again.
            searchHelper.SearchCarriers = carriers;
            searchHelper.FoundCarriers = foundCarriers;

            startupPath = Application.StartupPath;
            // Must run before GetCarrier so that a "-path=" argument decides which folder is
            // scanned.
            CheckCommandLineArgs();
            
            // A null result means no carrier was found in that folder; the tree then starts empty
            // and only the user can add carriers.
            Carrier temp = EjLogic.GetCarrier(startupPath);
            if (temp != null)
            {
                carriers.Add(temp);
                carriers.Sort();
                FillDayReportsTreeView(carriers);
            }

            COMModule.COMModuleStatusChanged += new COMModuleStatusChangedEventHandler(COMModule_COMModuleStatusChanged);
        }
        #endregion Constructors
        #region Private methods

        /// <summary>
        /// Scans every argument, including the executable path at index 0. When several match, the
        /// last one wins because each match overwrites startupPath.
        /// </summary>
        private void CheckCommandLineArgs()
        {
            string[] args = Environment.GetCommandLineArgs();
            foreach (string arg in args)
            {
                if (arg.StartsWith(PATH_ARG))
                {
                    startupPath = arg.Substring(PATH_ARG.Length);
                }
            }
        }

        /// <summary>
        /// Probes the native SHA library by initialising a context; any exception, for example from
        /// a missing DLL, is swallowed and reported as false.
        /// </summary>
        private bool CheckDll()
        {
            bool flag = false;
            try
            {
                SHA1Context ctx = new SHA1Context();
                SHA.SHA.sec_sha1_init(ref ctx);
                flag = true;
            }
            catch
            {
            }
            return flag;
        }

        /// <summary>
        /// Rebuilds the tree from the given list. It first resets the selection, the buttons and
        /// the status path so nothing from the old tree stays active.
        /// </summary>
        private void FillDayReportsTreeView(List<Carrier> carriersToShow)
        {
            ClearView();
            SetCarrierButtons();
            SetPrintPreviewButtons();
            SetPathToolStripStatusLabel();

            dayReportsTreeView.BeginUpdate();
            dayReportsTreeView.Nodes.Clear();
            // A null or empty list leaves the tree with no nodes and everything cleared.
            if ((carriersToShow != null) && (carriersToShow.Count > 0))
            {
                TreeNode node, subNode;
                foreach (Carrier item in carriersToShow)
                {
                    // Carriers with no file items get no node at all, because the node label is
                    // read from the first file item.
                    if ((item.FileItems != null) && (item.FileItems.Count > 0))
                    {
                        // For example, a carrier labelled "K1" whose first file has serial "A",
                        // NIP "1" and model "M" shows as "K1, A, 1, M".
                        node = dayReportsTreeView.Nodes.Add(string.Format("{0}, {1}, {2}, {3}",
                            item.CarrierLabel, item.FileItems[0].Serial, item.FileItems[0].Nip, item.FileItems[0].Model));
                        node.Tag = item;
                        SetCarrierTreeViewNode(node);

                        foreach (FileItem subItem in item.FileItems)
                        {
                            subNode = new TreeNode(string.Format("Doba nr: {0}, data: {1}, waluta: {2}", subItem.DayNumber, subItem.EndDate, subItem.Currency));
                            subNode.Tag = subItem;
                            SetDayTreeViewNode(subNode);
                            node.Nodes.Add(subNode);
                        }
                    }
                }
                // Setting SelectedNode raises AfterSelect, so the first day of the first carrier
                // is loaded into the grid at once. If that carrier has no children, only the
                // carrier node is selected.
                if (dayReportsTreeView.Nodes.Count > 0)
                {
                    if (dayReportsTreeView.Nodes[0].Nodes.Count > 0)
                    {
                        dayReportsTreeView.SelectedNode = dayReportsTreeView.Nodes[0].Nodes[0];
                    }
                    else
                    {
                        dayReportsTreeView.SelectedNode = dayReportsTreeView.Nodes[0];
                    }
                }
            }
            dayReportsTreeView.EndUpdate();
            // Expanding after EndUpdate shows every day node without a separate redraw for each
            // carrier.
            dayReportsTreeView.ExpandAll();
        }

        /// <summary>
        /// Restyles the existing nodes from their current flags without rebuilding the tree, so the
        /// selection and the grid binding are kept.
        /// </summary>
        private void SetTreeViewNodes()
        {
            foreach (TreeNode carrierNode in dayReportsTreeView.Nodes)
            {
                SetCarrierTreeViewNode(carrierNode);
                foreach (TreeNode dayNode in carrierNode.Nodes)
                {
                    SetDayTreeViewNode(dayNode);                    
                }
            }
        }

        /// <summary>
        /// Colours a day node by priority: corrupted turns gray, then a Valid result per model or
        /// per specimen turns green, then Invalid per model turns red, and every other case turns
        /// black with no tooltip.
        /// </summary>
        private void SetDayTreeViewNode(TreeNode dayNode)
        {
            if (dayNode != null)
            {
                if (dayNode.Tag != null)
                {
                    FileItem fileItem = dayNode.Tag as FileItem;
                    
                    if (fileItem != null)
                    {
                        // Corruption wins over any signature status, so a corrupted file is never
                        // green, even when it was verified earlier.
                        if (fileItem.CorruptedFile) 
                        {
                            dayNode.ForeColor = Color.Gray;
                            dayNode.ToolTipText = "Uszkodzone dane";
                            return;
                        }
                        if (fileItem.VerifiedPerModel == VerifiedStatus.Valid || fileItem.VerifiedPerSpecimen == VerifiedStatus.Valid)
                        {
                            dayNode.ForeColor = Color.Green;
                            dayNode.ToolTipText = "Podpis poprawny";
                            return;
                        }
                        // Only the per-model status can mark a node red; an invalid per-specimen
                        // result alone falls through to black.
                        if (fileItem.VerifiedPerModel == VerifiedStatus.Invalid)
                        {
                            dayNode.ForeColor = Color.Red;
                            dayNode.ToolTipText = "Podpis niepoprawny";

                            return;
                        }
                        if (fileItem.VerifiedPerModel == VerifiedStatus.Unknown)
                        {
                            dayNode.ForeColor = Color.Black;
                            dayNode.ToolTipText = string.Empty;
                            return;
                        } 
                        dayNode.ForeColor = Color.Black;
                        dayNode.ToolTipText = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Carrier nodes look the same whatever their contents; only the label in the tooltip
        /// differs.
        /// </summary>
        private void SetCarrierTreeViewNode(TreeNode carrierNode)
        {
            if (carrierNode != null)
            {
                if (carrierNode.Tag != null)
                {
                    Carrier carrier = carrierNode.Tag as Carrier;
                    if (carrier != null)
                    {
                        carrierNode.ForeColor = Color.DarkBlue;
                        carrierNode.ToolTipText = "Karta: " + carrier.CarrierLabel;                        
                    }
                }
            }
        }

        #endregion Private methods
        #region Event Handlers

        /// <summary>
        /// Runs the DLL probe at load time. When it fails, the user is told and the application
        /// exits instead of failing later during a signature calculation.
        /// </summary>
        private void EjViewerForm_Load(object sender, EventArgs e)
        {
            if (!CheckDll())
            {
                string message = "Błąd ładowania biblioteki EjTools.dll" + "\n" + "Nastąpi zamknięcie aplikacji";
                MessageBox.Show(message, Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Application.Exit();
            }
        }

        private void zakonczToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void searchButton_Click(object sender, EventArgs e)
        {
            using (SearchDialogForm searchDialog = new SearchDialogForm(searchHelper))
            {
                searchDialog.SearchDialogSettings = searchDialogSettings;
                // A search that finds nothing leaves the current tree and mode unchanged, even
                // when the dialog returns OK.
                if ((searchDialog.ShowDialog(this) == DialogResult.OK) && (foundCarriers.Count > 0))
                {
                    ShowSearchResults(true);
                    FillDayReportsTreeView(foundCarriers);
                }
            }
        }

        private void historiaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (HistoryDialogForm historyDialog = new HistoryDialogForm())
            {
                historyDialog.Carriers = carriers;
                historyDialog.ShowDialog(this);
            }
        }

        private void metrykaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (CarrierInfoDialogForm carrierInfoDialog = new CarrierInfoDialogForm())
            {
                carrierInfoDialog.Carriers = carriers;
                carrierInfoDialog.ShowDialog(this);
            }
        }

        private void polaczToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (ConnectDialogForm connectDialog = new ConnectDialogForm())
            {                
                connectDialog.ShowDialog(this);
            }
        }

        private void raportOkresowyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The count before and after the dialog is the only sign checked for whether the
            // dialog changed the carrier list.
            int carriersCount = carriers.Count;
            using (InterimReportDialogForm interimReportDialog = new InterimReportDialogForm(carriers))
            {                
                interimReportDialog.ShowDialog(this);
            }
            // A changed count forces a full rebuild from carriers and leaves search mode.
            // Otherwise only the node styles are refreshed, because flags may have changed while
            // the tree itself is still valid.
            if (carriers.Count != carriersCount)
            {
                ShowSearchResults(false);
                FillDayReportsTreeView(carriers);
            }
            else
            {
                SetTreeViewNodes();
            }
        }

        private void oEjToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (AboutDialogForm aboutDialog = new AboutDialogForm())
            {
                aboutDialog.ShowDialog(this);
            }
        }

        private void selectCarrierButton_Click(object sender, EventArgs e)
        {
            using (SelectCarrierDialogForm carriersDialog = new SelectCarrierDialogForm())
            {
                carriersDialog.Carriers = carriers;
                if (carriersDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Sets SearchHelper.SettingsChanged because the carrier list it searches may
                    // have changed, then shows the full list.
                    searchHelper.SettingsChanged = true;
                    ShowSearchResults(false);
                    FillDayReportsTreeView(carriers);
                }
            }
        }

        /// <summary>
        /// Resolves the selected node into currentCarrier and currentFileItem. Selecting a carrier
        /// node sets only the carrier, so the grid and preview stay empty.
        /// </summary>
        private void dayReportsTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            ClearView();

            if (e.Node.Parent == null)
            {
                currentCarrier = e.Node.Tag as Carrier;
            }
            else if (e.Node.Parent != null)
            {
                currentCarrier = e.Node.Parent.Tag as Carrier;

                if (currentCarrier != null)
                {
                    currentFileItem = e.Node.Tag as FileItem;

                    if (currentFileItem != null)
                    {
                        // Print items are loaded lazily on the first selection of a day and kept
                        // on the FileItem, so reselecting the day does not read the folder again.
                        if (currentFileItem.PrintItems == null)
                        {
                            currentFileItem.PrintItems = EjLogic.GetPrintItems(currentCarrier.CarrierFolderPath, currentFileItem);
                            // The node is restyled right after loading, so any flag the load sets
                            // on the file item, such as corruption, shows at once.
                            SetDayTreeViewNode(dayReportsTreeView.SelectedNode);
                        }

                        if (currentFileItem.PrintItems != null)
                        {
                            // When there are no parsed prints, or the file is marked corrupted,
                            // the raw data file text is shown instead of a per-print preview.
                            if (currentFileItem.CorruptedFile || currentFileItem.PrintItems.Count == 0)
                            {
                                printsPreviewRichTextBox.Text = EjLogic.GetDatFile(currentCarrier.CarrierFolderPath, currentFileItem.DatFileName);
                            }
                            // In search mode the grid gets a filtered list, "rep.day" when
                            // searching by day reports and "rcpt" when searching receipts;
                            // otherwise it gets the full print list.
                            if (showSearchResult && searchHelper.SearchByDayReports)
                            {
                                printsGrid.DataSource = currentFileItem.PrintItems.FindAllByName("rep.day");
                            }
                            else if (showSearchResult && searchHelper.SearchReceipts)
                            {
                                printsGrid.DataSource = currentFileItem.PrintItems.FindAllByName("rcpt");
                            }
                            else
                            {
                                // The form's BindingContext keeps a position for each data source,
                                // so without this reset a list shown earlier could open on an old
                                // row.
                                BindingManagerBase bindingManager = BindingContext[currentFileItem.PrintItems];
                                if (bindingManager != null)
                                {
                                    bindingManager.Position = 0;
                                }
                                printsGrid.DataSource = currentFileItem.PrintItems;
                            }                            
                        }
                    }
                }
            }

            // Buttons and the status path are recomputed at the end because ClearView reset the
            // selection state at the start.
            SetCarrierButtons();
            SetPrintPreviewButtons();
            SetPathToolStripStatusLabel();
        }

        /// <summary>
        /// Rebuilds the preview from every selected row. It shows nothing for a corrupted file,
        /// because print positions are only read when the file is intact.
        /// </summary>
        private void printsGrid_SelectionChanged(object sender, EventArgs e)
        {
            printsPreviewRichTextBox.Clear();
            if ((printsGrid.SelectedRows.Count > 0) && (currentCarrier != null) && (currentFileItem != null))
            {
                if (!currentFileItem.CorruptedFile)
                {
                    List<PrintItem> printItems = new List<PrintItem>(printsGrid.SelectedRows.Count);
                    foreach (DataGridViewRow row in printsGrid.SelectedRows)
                    {
                        printItems.Add((PrintItem)row.DataBoundItem);
                    }
                    // SelectedRows is not kept in display order, so the items are sorted with
                    // PrintItem's own ordering before their text is joined.
                    printItems.Sort();

                    foreach (PrintItem item in printItems)
                    {
                        // Each print is read from the data file by its begin and end positions and
                        // appended, so selecting several rows shows their texts one after another.
                        printsPreviewRichTextBox.AppendText(EjLogic.GetPrint(currentCarrier.CarrierFolderPath, currentFileItem.DatFileName, item.BeginPosition, item.EndPosition));
                    }
                }
            }
            // Verifying a single print needs exactly one row; selecting none or several rows
            // disables it.
            if (printsGrid.SelectedRows.Count == 1)
            {
                SetPrintVerifyButton(true);
            }
            else
            {
                SetPrintVerifyButton(false);
            }

        }

        /// <summary>
        /// Resets the selection state. Clearing DataSource empties the grid and raises its
        /// selection handler, which clears the preview again.
        /// </summary>
        private void ClearView()
        {
            currentFileItem = null;
            currentCarrier = null;
            printsGrid.DataSource = null;
            printsPreviewRichTextBox.Clear();
        }

        /// <summary>
        /// For an intact file, exactly one of the two buttons is enabled: Verify until a per-model
        /// or per-specimen check is Valid, then Print. Corrupted files and no selection disable
        /// both.
        /// </summary>
        private void SetPrintPreviewButtons()
        {
            if (currentFileItem != null)
            {
                if (currentFileItem.CorruptedFile)
                {
                    verifyButton.Enabled = false;
                    printButton.Enabled = false;
                }
                else
                {
                    if ((currentFileItem.VerifiedPerModel == VerifiedStatus.Valid) || 
                        (currentFileItem.VerifiedPerSpecimen == VerifiedStatus.Valid))
                    {
                        printButton.Enabled = true;
                        verifyButton.Enabled = false;
                    }
                    else
                    {
                        verifyButton.Enabled = true;
                        printButton.Enabled = false;
                    }
                }
            }
            else
            {
                verifyButton.Enabled = false;
                printButton.Enabled = false;
            }
        }

        private void SetCarrierButtons()
        {
            if (currentCarrier!= null)
            {
                removeCarrierButton.Enabled = true;
            }
            else
            {
                removeCarrierButton.Enabled = false;
            }
        }

        private void SetPrintVerifyButton(bool enabled)
        {
            if (printVerifyButton.Visible)
            {
                printVerifyButton.Enabled = enabled;
            }
        }

        /// <summary>
        /// Builds the status text from the selection, for example folder "E:\ej" and file
        /// "d001.dat" give "E:\ej\d001.dat"; with only a carrier selected it shows the folder
        /// alone.
        /// </summary>
        private void SetPathToolStripStatusLabel()
        {
            StringBuilder builder = new StringBuilder();
            if (currentCarrier != null)
            {
                builder.Append(currentCarrier.CarrierFolderPath);
            }
            if (currentFileItem != null)
            {
                builder.Append("\\" + currentFileItem.FileName);
            }
            pathToolStripStatusLabel.Text = builder.ToString();
        }

        private void EjViewerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path, including Application.Exit from the menu and from a failed
            // DLL check at load.
            LogUtil.KillThread();
        }

        private void COMModule_COMModuleStatusChanged(object sender, EventArgs e)
        {
        }

        private void weryfikacjaNosnikaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (VerifyDialogForm verifyDialog = new VerifyDialogForm())
            {
                verifyDialog.Carriers = carriers;
                verifyDialog.ShowDialog(this);
                // Restyles the nodes after the dialog closes because it works on the shared
                // carriers list and may change their verification flags.
                SetTreeViewNodes();
            }

        }

        /// <summary>
        /// Leaves search mode and rebuilds the tree from the full list, which also resets the
        /// selection to the first day.
        /// </summary>
        private void refreshButton_Click(object sender, EventArgs e)
        {
            ShowSearchResults(false);
            FillDayReportsTreeView(carriers);
        }

        /// <summary>
        /// Checks the selected day's data file signature through the device. When no connection is
        /// open the connect dialog is offered first, and the state is checked again after it
        /// closes.
        /// </summary>
        private void verifyButton_Click(object sender, EventArgs e)
        {
            if ((currentCarrier != null) && (currentFileItem != null))
            {
                if (!COMModule.IsOpen)
                {
                    using (ConnectDialogForm connectDialog = new ConnectDialogForm())
                    {
                        connectDialog.ShowDialog(this);
                    }
                }
                if (COMModule.IsOpen && !COMModule.IsBusy)
                {
                    // The hash of the local data file and the signature stored with the day are
                    // sent together; the device answers with a single response byte.
                    string sha = EjLogic.GetDatFileSha(currentCarrier.CarrierFolderPath, currentFileItem.DatFileName);               
                    byte result = COMModule.VerifySHA(VerifyType.DatSHA, sha, currentFileItem.DataSign);
                    string message = string.Empty;
                    // Only the two SHA codes change the stored status. Any other code shows its
                    // text from COMProtocol.Response, or an empty message if the code is not in
                    // that table.
                    if (result == (byte)ResponseCodes.SHACorrect)
                    {
                        currentFileItem.VerifiedPerModel = VerifiedStatus.Valid;
                        message = string.Format("Podpis poprawny.\nDoba: {0}\nKarta: {1}", currentFileItem.DayNumber, currentCarrier.CarrierLabel);
                    }
                    else if (result == (byte)ResponseCodes.SHAVerifyError)
                    {
                        currentFileItem.VerifiedPerModel = VerifiedStatus.Invalid;
                        message = string.Format("Podpis niepoprawny.\nDoba: {0}\nKarta: {1}", currentFileItem.DayNumber, currentCarrier.CarrierLabel);
                    }
                    else if (COMProtocol.Response.ContainsKey(result))
                    {
                        message = COMProtocol.Response[result];
                    }
                    MessageBox.Show(message, "Weryfikacja doby per model", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Restyling the node and the buttons right away turns the node green and
                    // enables Print after a correct signature.
                    SetDayTreeViewNode(dayReportsTreeView.SelectedNode);
                    SetPrintPreviewButtons();
                    
                }
                else if (COMModule.IsBusy)
                {
                    MessageBox.Show("Operacja w toku.", "Weryfikacja doby", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Brak połączenia z kasą.", "Weryfikacja doby", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Same flow as day verification, but for the one selected print, using its position range
        /// and its own stored signature. The result is stored on the PrintItem only, so no tree
        /// node changes.
        /// </summary>
        private void printVerifyButton_Click(object sender, EventArgs e)
        {
            if ((currentCarrier != null) && (currentFileItem != null) && (printsGrid.SelectedRows.Count == 1))
            {
                if (!COMModule.IsOpen)
                {
                    using (ConnectDialogForm connectDialog = new ConnectDialogForm())
                    {
                        connectDialog.ShowDialog(this);
                    }
                }
                if (COMModule.IsOpen && !COMModule.IsBusy)
                {
                    PrintItem printItem = (PrintItem)printsGrid.SelectedRows[0].DataBoundItem;
                    string sha = EjLogic.GetPrintSha(currentCarrier.CarrierFolderPath, currentFileItem.DatFileName, printItem.BeginPosition, printItem.EndPosition);
                    byte result = COMModule.VerifySHA(VerifyType.PrintSHA, sha, printItem.PrintSha);
                    string message = string.Empty;
                    if (result == (byte)ResponseCodes.SHACorrect)
                    {
                        printItem.Verified = VerifiedStatus.Valid;
                        message = "Podpis poprawny.";                        
                    }
                    else if (result == (byte)ResponseCodes.SHAVerifyError)
                    {
                        printItem.Verified = VerifiedStatus.Invalid;
                        message = "Podpis niepoprawny.";
                    }
                    else if (COMProtocol.Response.ContainsKey(result))
                    {
                        message = COMProtocol.Response[result];
                    }
                    MessageBox.Show(message, "Weryfikacja wydruku", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (COMModule.IsBusy)
                {
                    MessageBox.Show("Operacja w toku.", "Weryfikacja wydruku", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Brak połączenia z kasą.", "Weryfikacja wydruku", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Removes the carrier from both lists after confirmation, so it does not come back on
        /// refresh or in later search results, then rebuilds whichever list is on screen.
        /// </summary>
        private void removeCarrierButton_Click(object sender, EventArgs e)
        {
            if (currentCarrier != null)
            {
                string message = string.Format("Czy usunąć kartę: {0} z listy?", currentCarrier.CarrierLabel);
                if (MessageBox.Show(message, "Usuwanie karty z listy", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    RemoveCarrier(currentCarrier, carriers);
                    RemoveCarrier(currentCarrier, foundCarriers);
                    searchHelper.SettingsChanged = true;                               
    
                    if (showSearchResult)
                    {
                        FillDayReportsTreeView(foundCarriers);
                    }
                    else
                    {
                        FillDayReportsTreeView(carriers);
                    }
                }
            }
        }

        /// <summary>
        /// Tries reference equality first. If that fails it falls back to matching by label, which
        /// covers a list holding a different Carrier object for the same card. The parameter hides
        /// the field of the same name.
        /// </summary>
        private void RemoveCarrier(Carrier carrier, CarrierList carriers)
        {
            if (carriers.Contains(carrier))
            {
                carriers.Remove(carrier);
            }
            else 
            {
                Carrier temp = carriers.FindByLabel(carrier.CarrierLabel);
                if (temp != null)
                {
                    carriers.Remove(temp);
                }
            }
        }

        private void printButton_Click(object sender, EventArgs e)
        {            
            PrintPrints();
            
        }

        /// <summary>
        /// Prints exactly the lines shown in the preview, so what is printed depends on the rows
        /// selected in the grid.
        /// </summary>
        private void PrintPrints()
        {
            using(PrintDialog printDialog = new PrintDialog())  
            {
                EjPrintDocument printDocument = new EjPrintDocument();
                printDialog.Document = printDocument;
                printDocument.ReportLines = new ReportLineList(printsPreviewRichTextBox.Lines);
                
                if (printDialog.ShowDialog() == DialogResult.OK)
                {                                        
                    printDocument.Print();                    
                }
            }
        }

        /// <summary>
        /// The chained assignment keeps the mode flag and both result labels in step: the labels
        /// are visible exactly while search mode is on.
        /// </summary>
        private void ShowSearchResults(bool show)
        {
            printSearchResultLabel.Visible = daySearchResultLabel.Visible = showSearchResult = show;
        }

        #endregion Event Handlers
    }
}
