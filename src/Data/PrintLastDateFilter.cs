using System;

namespace EjViewer.Data
{
	/// <summary>
	/// The same date range as PrintFirstDateFilter, for lookups by the last print date.
	/// </summary>
	public class PrintLastDateFilter : PrintFirstDateFilter
	{
		public PrintLastDateFilter(DateTime fromPrintDate, DateTime toPrintDate)
			: base(fromPrintDate, toPrintDate)
		{
		}

		public bool FilterByLastPrintDateRange(PrintItem printItem)
		{
			return FilterByFirstPrintDateRange(printItem);
		}
	}
}
