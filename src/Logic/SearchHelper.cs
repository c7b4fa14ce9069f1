/*
 * Searches a set of loaded carriers and reports progress and status messages through two events.
 * Callers set the criteria through properties, then call Search, which reruns only when some
 * criterion has really changed. A print search asks one shared IndexDatFile to scan each matching
 * day. A day search filters each carrier's day list and also scans its day-close history for
 * labels missing from the searched set. Results go to FoundCarriers and MissingCarriers, and both
 * are cleared at the start of each run.
 */
using System;
using EjViewer.Data;
using EjViewer.DataAccess;

namespace EjViewer.Logic
{
	/// <summary>
	/// Carries the percentage sent to SearchProgressChanged handlers; an uncancelled run ends by
	/// sending 100.
	/// </summary>
	public class SearchProgressChangedEventArgs : EventArgs
	{
		private int progressPercentage;

		public int ProgressPercentage
		{
			get { return progressPercentage; }
		}

		public SearchProgressChangedEventArgs(int progressPercentage)
		{
			this.progressPercentage = progressPercentage;
		}
	}

	public class SearchHelper
	{
		private SearchProgressChangedEventHandler searchProgressChanged;
		private SearchChangedEventHandler searchChanged;

		/// <summary>
		/// Every run resets this to false, so it only takes effect when set while a search is in
		/// progress, for example from an event handler.
		/// </summary>
		private bool cancelSearch;
		/// <summary>
		/// The steps are 100 divided by the carrier count and 100 divided by the total number of
		/// file items. The counters advance as carriers or days are visited.
		/// </summary>
		private int percent;
		private double percentCarrierStep;
		private double percentDayStep;
		private int percentCarrierCounter;
		private int percentDayCounter;

		/// <summary>
		/// Set by the constructor and by any criteria setter that receives a new value; cleared
		/// when Search starts a run.
		/// </summary>
		private bool settingsChanged;
		/// <summary>
		/// This list and foundCarriers are not created here, so both must be assigned before
		/// Search. Search clears foundCarriers and reads this list's Count.
		/// </summary>
		private CarrierList searchCarriers;
		private CarrierList foundCarriers;
		private MissingCarrierList missingCarriers;

		private bool searchByDays;
		private int fromDayNumber;
		private int toDayNumber;

		private bool searchByDaysDate;
		private DateTime fromDayDate;
		private DateTime toDayDate;

		private bool searchByDayReports;

		private bool searchByPrints;
		private bool searchByReceipts;

		private bool searchByPrintNumber;
		private int fromPrintNumber;
		private int toPrintNumber;

		private bool searchByPrintDateFrom;
		private DateTime fromPrintDate;

		private bool searchByPrintDateTo;
		private DateTime toPrintDate;

		private bool searchByItemName;
		private string itemName;

		private bool searchByVatRates;
		private string vatRates;

		/// <summary>
		/// One instance is reused for every carrier. SearchPrints points it at each carrier's
		/// folder in turn, and ConfigurePrintsSearch writes the criteria into its SearchConfig.
		/// </summary>
		private IndexDatFile indexDatFile;

		public event SearchProgressChangedEventHandler SearchProgressChanged
		{
			add { searchProgressChanged += value; }
			remove { searchProgressChanged -= value; }
		}

		public event SearchChangedEventHandler SearchChanged
		{
			add { searchChanged += value; }
			remove { searchChanged -= value; }
		}

		public bool CancelSearch
		{
			get { return cancelSearch; }
			set { cancelSearch = value; }
		}

		public CarrierList SearchCarriers
		{
			get { return searchCarriers; }
			set { searchCarriers = value; }
		}

		public CarrierList FoundCarriers
		{
			get { return foundCarriers; }
			set { foundCarriers = value; }
		}

		/// <summary>
		/// This is the single list created in the constructor and cleared on each run, so a
		/// reference kept by a caller sees later results.
		/// </summary>
		public MissingCarrierList MissingCarriers
		{
			get { return missingCarriers; }
		}

		public bool SettingsChanged
		{
			get { return settingsChanged; }
			set { settingsChanged = value; }
		}

		/// <summary>
		/// Like every criteria setter below, this marks settingsChanged only when the value
		/// differs, so assigning the same value again does not force a new run.
		/// </summary>
		public bool SearchByDays
		{
			get { return searchByDays; }
			set
			{
				if (value != searchByDays)
				{
					searchByDays = value;
					settingsChanged = true;
				}
			}
		}

		public int FromDayNumber
		{
			get { return fromDayNumber; }
			set
			{
				if (value != fromDayNumber)
				{
					fromDayNumber = value;
					settingsChanged = true;
				}
			}
		}

		public int ToDayNumber
		{
			get { return toDayNumber; }
			set
			{
				if (value != toDayNumber)
				{
					toDayNumber = value;
					settingsChanged = true;
				}
			}
		}

		public bool SearchByDaysDate
		{
			get { return searchByDaysDate; }
			set
			{
				if (value != searchByDaysDate)
				{
					searchByDaysDate = value;
					settingsChanged = true;
				}
			}
		}

		public DateTime FromDayDate
		{
			get { return fromDayDate; }
			set
			{
				if (value != fromDayDate)
				{
					fromDayDate = value;
					settingsChanged = true;
				}
			}
		}

		public DateTime ToDayDate
		{
			get { return toDayDate; }
			set
			{
				if (value != toDayDate)
				{
					toDayDate = value;
					settingsChanged = true;
				}
			}
		}

		public bool SearchByDayReports
		{
			get { return searchByDayReports; }
			set
			{
				if (value != searchByDayReports)
				{
					searchByDayReports = value;
					settingsChanged = true;
				}
			}
		}

		public bool SearchByPrints
		{
			get { return searchByPrints; }
			set
			{
				if (value != searchByPrints)
				{
					searchByPrints = value;
					settingsChanged = true;
				}
			}
		}

		public bool SearchReceipts
		{
			get { return searchByReceipts; }
			set
			{
				if (value != searchByReceipts)
				{
					searchByReceipts = value;
					settingsChanged = true;
				}
			}
		}

		public bool SearchByPrintNumber
		{
			get { return searchByPrintNumber; }
			set
			{
				if (value != searchByPrintNumber)
				{
					searchByPrintNumber = value;
					settingsChanged = true;
				}
			}
		}

		public int FromPrintNumber
		{
			get { return fromPrintNumber; }
			set
			{
				if (value != fromPrintNumber)
				{
					fromPrintNumber = value;
					settingsChanged = true;
				}
			}
		}

		public int ToPrintNumber
		{
			get { return toPrintNumber; }
			set
			{
				if (value != toPrintNumber)
				{
					toPrintNumber = value;
					settingsChanged = true;
				}
			}
		}

		public bool SearchByPrintDateFrom
		{
			get { return searchByPrintDateFrom; }
			set
			{
				if (value != searchByPrintDateFrom)
				{
					searchByPrintDateFrom = value;
					settingsChanged = true;
				}
			}
		}

		public DateTime FromPrintDate
		{
			get { return fromPrintDate; }
			set
			{
				if (value != fromPrintDate)
				{
					fromPrintDate = value;
					settingsChanged = true;
				}
			}
		}

		public bool SearchByPrintDateTo
		{
			get { return searchByPrintDateTo; }
			set
			{
				if (value != searchByPrintDateTo)
				{
					searchByPrintDateTo = value;
					settingsChanged = true;
				}
			}
		}

		public DateTime ToPrintDate
		{
			get { return toPrintDate; }
			set
			{
				if (value != toPrintDate)
				{
					toPrintDate = value;
					settingsChanged = true;
				}
			}
		}

		public bool SearchByItemName
		{
			get { return searchByItemName; }
			set
			{
				if (value != searchByItemName)
				{
					searchByItemName = value;
					settingsChanged = true;
				}
			}
		}

		public string ItemName
		{
			get { return itemName; }
			set
			{
				if (value != itemName)
				{
					itemName = value;
					settingsChanged = true;
				}
			}
		}

		public bool SearchByVatRates
		{
			get { return searchByVatRates; }
			set
			{
				if (value != searchByVatRates)
				{
					searchByVatRates = value;
					settingsChanged = true;
				}
			}
		}

		public string VatRates
		{
			get { return vatRates; }
			set
			{
				if (value != vatRates)
				{
					vatRates = value;
					settingsChanged = true;
				}
			}
		}

		/// <summary>
		/// settingsChanged starts as true, so the first Search always runs.
		/// </summary>
		public SearchHelper()
		{
			missingCarriers = new MissingCarrierList();
			indexDatFile = new IndexDatFile();

			settingsChanged = true;

			ResetConfiguration();
		}

		/// <summary>
		/// Stops before the next carrier once cancelSearch is set. Progress here advances once per
		/// carrier, after both its day list and its history have been searched.
		/// </summary>
		private void SearchDays()
		{
			foreach (Carrier searchCarrier in searchCarriers)
			{
				if (cancelSearch) break;
				percentCarrierCounter++;
				OnSearchChanged(
					new SearchChangedEventArgs("Wyszukiwanie, karta: " + searchCarrier.CarrierLabel + "\n"));
				SearchDays(searchCarrier);
				OnSearchChanged(
					new SearchChangedEventArgs(
						"Wyszukiwanie, historii karty: " + searchCarrier.CarrierLabel + "\n"));
				SearchDaysInHistory(searchCarrier);
				UpdateCarrierSearchPercent();
			}
		}

		/// <summary>
		/// Date mode wins when searchByDaysDate is set. Otherwise the stored number range is used.
		/// A copy of the carrier, holding only the matching days, is added only when at least one
		/// day matches.
		/// </summary>
		public void SearchDays(Carrier searchCarrier)
		{
			FileItemList foundFileItems;
			if (searchByDaysDate)
			{
				foundFileItems = searchCarrier.FileItems.FindAllByEndDate(fromDayDate, toDayDate);
			}
			else
			{
				foundFileItems = searchCarrier.FileItems.FindAllByDayNumber(fromDayNumber, toDayNumber);
			}
			if (foundFileItems.Count > 0)
			{
				Carrier foundCarrier = new Carrier(searchCarrier);
				foundCarrier.FileItems = foundFileItems;
				foundCarriers.Add(foundCarrier);
			}
		}

		/// <summary>
		/// Walks the matching day-close records and groups consecutive records that share an
		/// EjLabel. On each label change the label is looked up in searchCarriers. If it is absent,
		/// an existing missing entry is reused when it already covers that day; otherwise a new
		/// entry is added for that record. Later records with the same label widen the current
		/// entry. Example: records day 5 A, day 6 A, day 7 B (present), day 8 A give an entry A
		/// 5..6 and then a new entry A starting at 8.
		/// </summary>
		private void SearchDaysInHistory(Carrier searchCarrier)
		{
			string ejLabel = string.Empty;
			bool ejLabelFound = false;
			MissingCarrier missingCarrier = null;
			DayCloseItemList foundItems;

			if (searchByDaysDate)
			{
				foundItems = searchCarrier.DayCloseItems.FindAllByEndDate(fromDayDate, toDayDate);
			}
			else
			{
				foundItems = searchCarrier.DayCloseItems.FindAllByDayNr(fromDayNumber, toDayNumber);
			}

			foreach (DayCloseItem dayCloseItem in foundItems)
			{
				// Only a change of label triggers a lookup; ejLabelFound keeps the lookup result
				// for the records that follow.
				if (!ejLabel.Equals(dayCloseItem.EjLabel))
				{
					ejLabel = dayCloseItem.EjLabel;
					var foundCarrier = searchCarriers.FindByLabel(ejLabel);
					if (foundCarrier == null)
					{
						ejLabelFound = false;
						missingCarrier = missingCarriers.FindByLabel(ejLabel);

						if (missingCarrier == null)
						{
							missingCarrier = new MissingCarrier(ejLabel, dayCloseItem.DayNr, dayCloseItem.EndDate);
							missingCarriers.Add(missingCarrier);
						}
						else if (missingCarrier.FromDayNumber > dayCloseItem.DayNr
						         || missingCarrier.ToDayNumber < dayCloseItem.DayNr)
						{
							missingCarrier = new MissingCarrier(ejLabel, dayCloseItem.DayNr, dayCloseItem.EndDate);
							missingCarriers.Add(missingCarrier);
						}
					}
					else
					{
						ejLabelFound = true;
					}
				}
				else if (!ejLabelFound && missingCarrier != null)
				{
					// Same label as before and not among searchCarriers: stretch the current entry
					// to span this day, moving the close date together with the day number.
					if (missingCarrier.ToDayNumber < dayCloseItem.DayNr)
					{
						missingCarrier.ToCloseDate = dayCloseItem.EndDate;
						missingCarrier.ToDayNumber = dayCloseItem.DayNr;
					}
					if (missingCarrier.FromDayNumber > dayCloseItem.DayNr)
					{
						missingCarrier.FromCloseDate = dayCloseItem.EndDate;
						missingCarrier.FromDayNumber = dayCloseItem.DayNr;
					}
				}
			}
		}

		private void SearchPrints()
		{
			foreach (Carrier searchCarrier in searchCarriers)
			{
				if (cancelSearch) break;
				OnSearchChanged(
					new SearchChangedEventArgs("Wyszukiwanie, karta: " + searchCarrier.CarrierLabel + "\n"));
				SearchPrints(searchCarrier);
			}
		}

		/// <summary>
		/// Each day bound is checked only when its flag is set, and both bounds are inclusive.
		/// percentDayCounter counts every day visited, but progress is reported only after a
		/// matched day, so the value can jump. Example: with 4 days in total the step is 25, so
		/// progress after the third day reads 75.
		/// </summary>
		private void SearchPrints(Carrier searchCarrier)
		{
			Carrier foundCarrier = new Carrier(searchCarrier);
			FileItem foundFileItem;

			foreach (FileItem fileItem in searchCarrier.FileItems)
			{
				if (cancelSearch) break;
				percentDayCounter++;
				if (!searchByDays || fileItem.DayNumber >= fromDayNumber && fileItem.DayNumber <= toDayNumber)
				{
					if (!searchByDaysDate || fileItem.EndDate >= fromDayDate && fileItem.EndDate <= toDayDate)
					{
						OnSearchChanged(
							new SearchChangedEventArgs("Wyszukiwanie, doba nr: " + fileItem.DayNumber + "\n"));
						foundFileItem = new FileItem(fileItem);
						// The shared IndexDatFile must point at this carrier's folder before each
						// search call.
						indexDatFile.CarrierFolderPath = foundCarrier.CarrierFolderPath;
						foundFileItem.PrintItems = indexDatFile.SearchPrintItems(foundFileItem);
						if (foundFileItem.PrintItems.Count > 0)
						{
							foundCarrier.FileItems.Add(foundFileItem);
						}
						UpdateDaySearchPercent();
					}
				}
			}
			if (foundCarrier.FileItems.Count > 0)
			{
				foundCarriers.Add(foundCarrier);
			}
		}

		/// <summary>
		/// Day limits are not copied here because SearchPrints applies them itself. Search calls
		/// this before SearchPrints; without that call, the previous SearchConfig values would
		/// apply.
		/// </summary>
		public void ConfigurePrintsSearch()
		{
			indexDatFile.SearchConfig.SearchByReceipts = searchByReceipts;
			indexDatFile.SearchConfig.SearchByPrintNumber = searchByPrintNumber;
			indexDatFile.SearchConfig.FromPrintNumber = fromPrintNumber;
			indexDatFile.SearchConfig.ToPrintNumber = toPrintNumber;
			indexDatFile.SearchConfig.SearchByPrintDateFrom = searchByPrintDateFrom;
			indexDatFile.SearchConfig.FromPrintDate = fromPrintDate;
			indexDatFile.SearchConfig.SearchByPrintDateTo = searchByPrintDateTo;
			indexDatFile.SearchConfig.ToPrintDate = toPrintDate;
			indexDatFile.SearchConfig.SearchByVatRates = searchByVatRates;
			indexDatFile.SearchConfig.VatRates = vatRates;
			indexDatFile.SearchConfig.SearchByName = searchByItemName;
			indexDatFile.SearchConfig.ItemName = itemName;
		}

		/// <summary>
		/// When nothing has changed since the last run, this only reports that. Otherwise it clears
		/// the old results and lowers the flag before searching, so a cancelled run is not repeated
		/// until a criterion changes. It picks the print search first, then the day search if
		/// either day flag is set. With neither, the results stay empty and 100 is still reported.
		/// </summary>
		public void Search()
		{
			if (settingsChanged)
			{
				foundCarriers.Clear();
				missingCarriers.Clear();
				settingsChanged = false;
				ResetSearchPercent();

				if (searchByPrints)
				{
					ConfigurePrintsSearch();
					SearchPrints();
				}
				else if (searchByDays || searchByDaysDate)
				{
					SearchDays();
				}

				if (cancelSearch)
				{
					OnSearchChanged(new SearchChangedEventArgs("Przerwano wyszukiwanie\n"));
				}
				else
				{
					OnSearchProgressChanged(new SearchProgressChangedEventArgs(100));
				}
			}
			else
			{
				OnSearchChanged(new SearchChangedEventArgs("Nie zmieniły się kryteria wyszukiwania"));
			}
		}

		/// <summary>
		/// Writes the defaults straight into the fields, bypassing the setters. All flags are off
		/// and every range is open: numbers run from 0 to int.MaxValue and dates from
		/// DateTime.MinValue to DateTime.MaxValue.
		/// </summary>
		private void ResetConfiguration()
		{
			searchByDays = false;
			fromDayNumber = 0;
			toDayNumber = int.MaxValue;

			searchByDaysDate = false;
			fromDayDate = DateTime.MinValue;
			toDayDate = DateTime.MaxValue;

			searchByDayReports = false;

			searchByPrints = false;
			searchByReceipts = false;

			searchByPrintNumber = false;
			fromPrintNumber = 0;
			toPrintNumber = int.MaxValue;

			searchByPrintDateFrom = false;
			fromPrintDate = DateTime.MinValue;

			searchByPrintDateTo = false;
			toPrintDate = DateTime.MaxValue;

			searchByItemName = false;
			itemName = string.Empty;

			searchByVatRates = false;
			vatRates = string.Empty;
		}

		/// <summary>
		/// Clears cancelSearch, so a cancel requested before Search is lost. A zero count makes the
		/// double division give infinity rather than throw; the loops that would use that step do
		/// not run in that case.
		/// </summary>
		private void ResetSearchPercent()
		{
			cancelSearch = false;
			percent = 0;
			percentCarrierCounter = 0;
			percentDayCounter = 0;
			percentDayStep = 100.0 / searchCarriers.TotalFileItems();
			percentCarrierStep = 100.0 / searchCarriers.Count;
		}

		private void UpdateCarrierSearchPercent()
		{
			// Example: with 4 carriers the step is 25, so after the third carrier the value is 75.
			// The cast drops any fraction.
			percent = (int)(percentCarrierCounter * percentCarrierStep);
			OnSearchProgressChanged(new SearchProgressChangedEventArgs(percent));
		}

		private void UpdateDaySearchPercent()
		{
			percent = (int)(percentDayCounter * percentDayStep);
			OnSearchProgressChanged(new SearchProgressChangedEventArgs(percent));
		}

		/// <summary>
		/// Raises the event on the calling thread; the null test skips it when nobody has
		/// subscribed.
		/// </summary>
		protected void OnSearchProgressChanged(SearchProgressChangedEventArgs e)
		{
			if (searchProgressChanged != null)
			{
				searchProgressChanged(this, e);
			}
		}

		protected void OnSearchChanged(SearchChangedEventArgs e)
		{
			if (searchChanged != null)
			{
				searchChanged(this, e);
			}
		}
	}
}
