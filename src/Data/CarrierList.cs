/*
 * Extends a list of carriers with lookups by label or serial, a count of all their file items, and
 * presence checks. Each search builds a filter object that holds the wanted value and passes its
 * instance method as a Predicate. Single lookups return the first match in list order, or null
 * when nothing matches. The FindAll variants copy the matches into a new CarrierList that holds
 * the same Carrier objects.
 */
using System;
using System.Collections.Generic;

namespace EjViewer.Data
{
    public class CarrierList : List<Carrier>
    {
        public CarrierList()
            : base()
        {
        }

        /// <summary>
        /// Copies the given sequence into the new list; the FindAll methods use it to wrap their
        /// results so callers keep these helpers.
        /// </summary>
        public CarrierList(IEnumerable<Carrier> collection)
            : base(collection)
        {
        }

        public Carrier FindByLabel(string label)
        {
            CarrierLabelFilter carrierLabelFilter = new CarrierLabelFilter(label);
            Predicate<Carrier> carrierPredicate = new Predicate<Carrier>(carrierLabelFilter.FilterByLabel);
            Carrier carrier = Find(carrierPredicate);
            return carrier;
        }


        /// <summary>
        /// Returns an empty CarrierList, never null, when no carrier matches.
        /// </summary>
        public CarrierList FindAllByLabel(string label)
        {
            CarrierLabelFilter carrierLabelFilter = new CarrierLabelFilter(label);
            Predicate<Carrier> carrierPredicate = new Predicate<Carrier>(carrierLabelFilter.FilterByLabel);
            CarrierList carrierList = new CarrierList(FindAll(carrierPredicate));
            return carrierList;
        }

        /// <summary>
        /// Serial matching is left to CarrierSerialFilter, in the same way FindByLabel leaves label
        /// matching to CarrierLabelFilter.
        /// </summary>
        public Carrier FindBySerial(string serial)
        {
            CarrierSerialFilter carrierSerialFilter = new CarrierSerialFilter(serial);
            Predicate<Carrier> carrierPredicate = new Predicate<Carrier>(carrierSerialFilter.FilterBySerial);
            Carrier carrier = Find(carrierPredicate);
            return carrier;
        }


        public CarrierList FindAllBySerial(string serial)
        {
            CarrierSerialFilter carrierSerialFilter = new CarrierSerialFilter(serial);
            Predicate<Carrier> carrierPredicate = new Predicate<Carrier>(carrierSerialFilter.FilterBySerial);
            CarrierList carrierList = new CarrierList(FindAll(carrierPredicate));
            return carrierList;
        }

        /// <summary>
        /// Sums FileItems.Count over every carrier, so an empty list gives 0; each carrier's
        /// FileItems must be non-null.
        /// </summary>
        public int TotalFileItems()
        {
            int totalItems = 0;
            foreach (Carrier carrier in this)
            {
                totalItems += carrier.FileItems.Count;
            }
            return totalItems;
        }

        /// <summary>
        /// checks if list contains carrier with one specific label
        /// </summary>
        /// <param name="carrierLabel"></param>
        /// <returns></returns>
        public bool ContainsCarrierWithLabel(string carrierLabel)
        {
            bool contains = false;
            Carrier carrier = FindByLabel(carrierLabel);
            if (carrier != null)
            {
                contains = true;
            }
            return contains;
        }

        /// <summary>
        /// checks if list contains carrier with one specific serial
        /// </summary>
        /// <param name="carrierSerial"></param>
        /// <returns></returns>
        public bool ContainsCarrierWithSerial(string carrierSerial)
        {
            bool contains = false;
            Carrier carrier = FindBySerial(carrierSerial);
            if (carrier != null)
            {
                contains = true;
            }
            return contains;
        }
    }
}
