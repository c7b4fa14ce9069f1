/*
 * A list of FileItem with search helpers. Each helper builds a filter object holding the bounds,
 * wraps one of its methods in a Predicate, and runs List.Find or FindAll over the items.
 */
using System;
using System.Collections.Generic;

namespace EjViewer.Data
{
  public class FileItemList : List<FileItem>
  {
    public FileItemList() 
      : base()
    {
    }

    public FileItemList(IEnumerable<FileItem> collection) 
      : base(collection)
    {
    }

    public FileItem FindByDayNumber(int dayNumber)
    {
      FileItemDayNumberFilter filter = new FileItemDayNumberFilter(dayNumber);
      Predicate<FileItem> match = new
        Predicate<FileItem>(filter.FilterByDayNumber);
      // Find returns the first match in list order, or the default value of FileItem when nothing
      // matches.
      FileItem res = Find(match);

      return res;
    }

    public FileItemList FindAllByDayNumber(int fromDayNumber, int toDayNumber)
    {
      FileItemDayNumberFilter filter = new FileItemDayNumberFilter(fromDayNumber,
        toDayNumber);
      Predicate<FileItem> match = new
        Predicate<FileItem>(filter.FilterByDayNumberRange);
      // The matches are copied into a new FileItemList, which is empty when none match, so
      // searches can be chained and this list stays unchanged.
      FileItemList res = new FileItemList(FindAll(match));

      return res;
    }

    public FileItemList FindAllByEndDate(DateTime fromEndDate, DateTime toEndDate)
    {
      FileItemEndDateFilter filter = new FileItemEndDateFilter(fromEndDate,
        toEndDate);
      Predicate<FileItem> match = new
        Predicate<FileItem>(filter.FilterByEndDateRange);
      FileItemList res = new FileItemList(FindAll(match));

      return res;
    }
  }
}
