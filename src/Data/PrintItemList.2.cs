using System;
using System.Collections.Generic;

namespace EjViewer.Data
{
    /// <summary>
    /// List of print items with a name lookup built on PrintItemNameFilter.
    /// </summary>
    public class PrintItemList : List<PrintItem>
    {
        public PrintItemList()
            : base()
        {
        }

        public PrintItemList(IEnumerable<PrintItem> collection)
            : base(collection)
        {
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
