/*
 * Searches a list of MissingCarrier by label through a MissingCarrierLabelFilter predicate,
 * returning either the first match or every match as a new list.
 */
using System;
using System.Collections.Generic;

namespace EjViewer.Data
{
  public class MissingCarrierList : List<MissingCarrier>
  {
    public MissingCarrierList() : base()
    {
    }

    public MissingCarrierList(IEnumerable<MissingCarrier> collection) 
      : base(collection)
    {
    }

    public MissingCarrier FindByLabel(string label)
    {
      MissingCarrierLabelFilter filter = new MissingCarrierLabelFilter(label);
      Predicate<MissingCarrier> match = new
        Predicate<MissingCarrier>(filter.FilterByLabel);
      // Gives the default value of MissingCarrier when no label matches.
      MissingCarrier res = Find(match);

      return res;
    }

    public MissingCarrierList FindAllByLabel(string label)
    {
      MissingCarrierLabelFilter filter = new MissingCarrierLabelFilter(label);
      Predicate<MissingCarrier> match = new
        Predicate<MissingCarrier>(filter.FilterByLabel);
      // An empty list, not null, is returned when nothing matches.
      MissingCarrierList res = new 
        MissingCarrierList(FindAll(match));

      return res;
    }

  }
}
