/*
 * Wraps a fixed name as a predicate matching print items by exact, case-sensitive name equality.
 */
using System;

namespace EjViewer.Data
{
	public class PrintItemNameFilter
	{
		private String printoutName;
		public PrintItemNameFilter(String printoutName)
		{
			this.printoutName = printoutName;
		}

		public bool FilterByName(PrintItem printItem)
		{
			return this.printoutName.Equals(printItem.PrintoutName);
		}
	}
}
