using System;

namespace EjViewer.Data
{
	/// <summary>
	/// Predicates over printouts by NPrintouts, meant to be passed to List.Find or FindAll. Use
	/// the method that matches the constructor; both ends of a range are inclusive.
	/// </summary>
	public class PrintNumberFilter
	{
		private int fromPrintNumber;
		private int toPrintNumber;

		public PrintNumberFilter(int printNumber)
		{
			this.fromPrintNumber = printNumber;
		}

		public PrintNumberFilter(int fromPrintNumber, int toPrintNumber)
		{
			this.fromPrintNumber = fromPrintNumber;
			this.toPrintNumber = toPrintNumber;
		}

		public bool FilterByPrintNumber(PrintItem printItem)
		{
			return (printItem.NPrintouts == fromPrintNumber);
		}

		public bool FilterByPrintNumberRange(PrintItem printItem)
		{
			return ((printItem.NPrintouts >= fromPrintNumber) && (printItem.NPrintouts <= toPrintNumber));
		}
	}
}
