/*
 * Wraps each text line in a ReportLine, keeping input order, with capacity preset.
 */
using System.Collections.Generic;

namespace EjViewer.Printing
{
  class ReportLineList : List<ReportLine>
  {
    public ReportLineList(string[] lines)
      : base(lines.Length)
    {
      foreach (string line in lines)
      {
        this.Add(new ReportLine(line));
      }
    }
  }
}
