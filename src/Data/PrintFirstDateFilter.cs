using System;

namespace EjViewer.Data
{
	/// <summary>
	/// Both bounds are inclusive and compared with the date part of PrintDate.
	/// </summary>
	public class PrintFirstDateFilter
	{
		private DateTime fromPrintDate;
		private DateTime toPrintDate;

		public PrintFirstDateFilter(DateTime fromPrintDate, DateTime toPrintDate)
		{
			this.fromPrintDate = fromPrintDate;
			this.toPrintDate = toPrintDate;
		}

		public bool FilterByFirstPrintDateRange(PrintItem printItem)
		{
			return ((printItem.PrintDate.Date >= fromPrintDate) && (printItem.PrintDate.Date <= toPrintDate));
		}
	}
}
