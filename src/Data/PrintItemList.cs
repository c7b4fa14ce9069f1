using System;
using System.Collections.Generic;

namespace EjViewer.Data
{
	/// <summary>
	/// Printout collection. Every lookup uses List.Find, so each one returns the first match in
	/// list order, or null when there is none.
	/// </summary>
	public class PrintItemList : List<PrintItem>
	{
		/// <summary>
		/// Klasa reprezentująca kolekcję elementów wydruków.
		/// </summary>
		public PrintItemList()
		{
		}

		/// <summary>
		/// Klasa reprezentująca kolekcję elementów wydruków. Pozwala kopiować elementy z kolekcji.
		/// </summary>
		public PrintItemList(IEnumerable<PrintItem> collection) : base(collection)
		{
		}
		
		/// <summary>
		/// Metoda wyszukuje dokument w kolekcji na podstawie numery.
		/// </summary>
		/// <param name="printNumber">Numer dokumentu do wyszukania.</param>
		/// <returns>Obiekt dokumentu.</returns>
		public PrintItem FindByPrintNumber(int printNumber)
		{
			PrintNumberFilter filter = new PrintNumberFilter(printNumber);
			Predicate<PrintItem> predicate = new Predicate<PrintItem>(filter.FilterByPrintNumber);
			PrintItem printItem = Find(predicate);
			return printItem;
		}
		
		/// <summary>
		/// Metoda wyszukuje dokumenty w kolekcji na podstawie przedziału numerów dokumentów.
		/// </summary>
		/// <param name="fromPrintNumber">Pierwszy numer w przedziale.</param>
		/// <param name="toPrintNumber">Ostatni numer w przedziale.</param>
		/// <returns>Obiekt dokumentu.</returns>
		public PrintItem FindByPrintNumberRange(int fromPrintNumber, int toPrintNumber)
		{
			// Only the first printout whose number lies in the range is returned, not every
			// printout in the range.
			PrintNumberFilter filter = new PrintNumberFilter(fromPrintNumber, toPrintNumber);
			Predicate<PrintItem> predicate = new Predicate<PrintItem>(filter.FilterByPrintNumberRange);
			PrintItem printItem = Find(predicate);
			return printItem;
		}

		/// <summary>
		/// Metoda wyszukuje dokumenty w kolekcji na podstawie przedziału pierwszej daty.
		/// </summary>
		/// <param name="fromFirstPrintDate">Pierwsza data w przedziale.</param>
		/// <param name="toFirstPrintDate">Ostatnia data w przedziale.</param>
		/// <returns>Obiekt dokumentu.</returns>
		public PrintItem FindByFirstPrintDateRange(DateTime fromFirstPrintDate, DateTime toFirstPrintDate)
		{
			// Returns a single printout even when several fall within the dates, and null when
			// none do.
			PrintFirstDateFilter filter = new PrintFirstDateFilter(fromFirstPrintDate, toFirstPrintDate);
			Predicate<PrintItem> predicate = new Predicate<PrintItem>(filter.FilterByFirstPrintDateRange);
			PrintItem printItem = Find(predicate);
			return printItem;
		}

		/// <summary>
		/// Metoda wyszukuje dokumenty w kolekcji na podstawie przedziału ostatniej daty.
		/// </summary>
		/// <param name="fromLastPrintDate">Pierwsza data w przedziale.</param>
		/// <param name="toLastPrintDate">Ostatnia data w przedziale.</param>
		/// <returns>Obiekt dokumentu.</returns>
		public PrintItem FindByLastPrintDateRange(DateTime fromLastPrintDate, DateTime toLastPrintDate)
		{
			PrintLastDateFilter filter = new PrintLastDateFilter(fromLastPrintDate, toLastPrintDate);
			Predicate<PrintItem> predicate = new Predicate<PrintItem>(filter.FilterByLastPrintDateRange);
			PrintItem printItem = Find(predicate);
			return printItem;
		}

		/// <summary>
		/// Metoda wyszukuje dokumenty w kolekcji na podstawie nazwy wydruku.
		/// </summary>
		/// <param name="printoutName">Nazwa wydruku do wyszukania.</param>
		/// <returns>Obiekt dokumentu.</returns>
		public PrintItem FindByPrintoutName(string printoutName)
		{
			PrintItemNameFilter filter = new PrintItemNameFilter(printoutName);
			Predicate<PrintItem> predicate = new Predicate<PrintItem>(filter.FilterByName);
			PrintItem printItem = Find(predicate);
			return printItem;
		}

		/// <summary>
		/// Returns a new list, empty when nothing matches; the items themselves are shared with
		/// this list.
		/// </summary>
		public PrintItemList FindAllByName(string name)
		{
			PrintItemNameFilter printItemNameFilter = new PrintItemNameFilter(name);
			Predicate<PrintItem> printPredicate = new Predicate<PrintItem>(printItemNameFilter.FilterByName);
			PrintItemList printItemList = new PrintItemList(FindAll(printPredicate));
			return printItemList;
		}
	}
}
