/*
 * Predicate holder that keeps day-close items whose end date, with its time of day dropped, falls
 * between two inclusive bounds; a bound that carries a time of day moves the cut-off within that
 * day.
 */
using System;

namespace EjViewer.Data
{
    public class DayCloseItemEndDateFilter
    {
        private DateTime fromEndDate;
        private DateTime toEndDate;

        public DayCloseItemEndDateFilter(DateTime fromEndDate, DateTime toEndDate)
        {
            this.fromEndDate = fromEndDate;
            this.toEndDate = toEndDate;
        }

        public bool FilterByEndDateRange(DayCloseItem dayCloseItem)
        {
            return ((dayCloseItem.EndDate.Date >= fromEndDate) && (dayCloseItem.EndDate.Date <= toEndDate));
        }
    }
}
