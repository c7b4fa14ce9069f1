/*
 * Holds day-close records as a list and adds lookups by day number, day-number range and end-date
 * range. Each lookup builds a filter object and passes one of its methods to List.Find or
 * List.FindAll as the Predicate.
 */
using System;
using System.Collections.Generic;

namespace EjViewer.Data
{
	public class DayCloseItemList : List<DayCloseItem>
	{
		/// <summary>
		/// The constructors never fill this, so it must be set separately from the items.
		/// </summary>
		private HistoryDeviceInfo historyDeviceInfo;
		
		public HistoryDeviceInfo HistoryDeviceInfo
		{
			get { return historyDeviceInfo; }
			set { historyDeviceInfo = value; }
		}

		public DayCloseItemList()
		{
		}

		public DayCloseItemList(IEnumerable<DayCloseItem> collection) : base(collection)
		{
		}
		
		/// <summary>
		/// Returns the first item in list order whose day number matches, or null when none does.
		/// </summary>
		public DayCloseItem FindByDayNr(int dayNr)
		{
			DayCloseDayNrFilter filter = new DayCloseDayNrFilter(dayNr);
			Predicate<DayCloseItem> predicate = new Predicate<DayCloseItem>(filter.FilterByDayNr);
			DayCloseItem dayCloseItem = Find(predicate);
			return dayCloseItem;
		}

		/// <summary>
		/// The returned list is new and does not carry over this list's HistoryDeviceInfo. The same
		/// holds for the other FindAll methods.
		/// </summary>
		public DayCloseItemList FindAllByDayNr(int dayNr)
		{
			DayCloseDayNrFilter filter = new DayCloseDayNrFilter(dayNr);
			Predicate<DayCloseItem> predicate = new Predicate<DayCloseItem>(filter.FilterByDayNr);
			DayCloseItemList dayCloseItemList = new DayCloseItemList(FindAll(predicate));
			return dayCloseItemList;
		}

		/// <summary>
		/// Returns only the first item in the range, in list order, or null.
		/// </summary>
		public DayCloseItem FindByDayNr(int fromDayNr, int toDayNr)
		{
			DayCloseDayNrFilter filter = new DayCloseDayNrFilter(fromDayNr, toDayNr);
			Predicate<DayCloseItem> predicate = new Predicate<DayCloseItem>(filter.FilterByDayNrRange);
			DayCloseItem dayCloseItem = Find(predicate);
			return dayCloseItem;
		}

		public DayCloseItemList FindAllByDayNr(int fromDayNr, int toDayNr)
		{
			DayCloseDayNrFilter filter = new DayCloseDayNrFilter(fromDayNr, toDayNr);
			Predicate<DayCloseItem> predicate = new Predicate<DayCloseItem>(filter.FilterByDayNrRange);
			DayCloseItemList dayCloseItemList = new DayCloseItemList(FindAll(predicate));
			return dayCloseItemList;
		}

		public DayCloseItemList FindAllByEndDate(DateTime fromEndDate, DateTime toEndDate)
		{
			DayCloseItemEndDateFilter filter = new DayCloseItemEndDateFilter(fromEndDate, toEndDate);
			Predicate<DayCloseItem> predicate = new Predicate<DayCloseItem>(filter.FilterByEndDateRange);
			DayCloseItemList dayCloseItemList = new DayCloseItemList(FindAll(predicate));
			return dayCloseItemList;
		}
	}
}
