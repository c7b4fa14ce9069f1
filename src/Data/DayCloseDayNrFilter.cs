/*
 * Supplies predicate methods that pick day-close items by one day number, by an inclusive
 * day-number range, or by that range while excluding one label; each method reads only the fields
 * that its matching constructor sets.
 */
using System;

namespace EjViewer.Data
{
    public class DayCloseDayNrFilter
    {
        private int fromDayNr;
        private int toDayNr;
        private string ejLabel;

        /// <summary>
        /// Leaves toDayNr at 0, so the range methods match only day numbers between dayNr and 0;
        /// use FilterByDayNr with this instance.
        /// </summary>
        public DayCloseDayNrFilter(int dayNr)
        {
            this.fromDayNr = dayNr;
        }

        public DayCloseDayNrFilter(int fromDayNr, int toDayNr)
        {
            this.fromDayNr = fromDayNr;
            this.toDayNr = toDayNr;
        }

        public DayCloseDayNrFilter(int fromDayNr, int toDayNr, string ejLabel)
        {
            this.fromDayNr = fromDayNr;
            this.toDayNr = toDayNr;
            this.ejLabel = ejLabel;
        }

        public bool FilterByDayNr(DayCloseItem dayCloseItem)
        {
            return (fromDayNr == dayCloseItem.DayNr);
        }

        public bool FilterByDayNrRange(DayCloseItem dayCloseItem)
        {
            // Both ends are inclusive: from 5 to 7 keeps days 5, 6 and 7.
            return ((dayCloseItem.DayNr >= fromDayNr) && (dayCloseItem.DayNr <= toDayNr));
        }

        public bool FilterByDayNrRangeAndExceptLabel(DayCloseItem dayCloseItem)
        {
            // Calls Equals on the item's EjLabel, so every item must carry a non-null label.
            return ((dayCloseItem.DayNr >= fromDayNr) && (dayCloseItem.DayNr <= toDayNr) && (!dayCloseItem.EjLabel.Equals(ejLabel)));
        }
    }
}
