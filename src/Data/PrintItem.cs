/*
 * Holds one printout's metadata: name, description, a begin and end position, SHA text, printout
 * counters, date and a verification state. Instances order by their dayNPrintouts counter alone.
 */
using System;

namespace EjViewer.Data
{
	public enum VerifiedStatus
	{
		Valid,
		Invalid,
		Unknown
	}

	public class PrintItem : IComparable<PrintItem>
	{
		private String printoutName;
		private String printoutDescription;

		private long beginPosition;
		private long endPosition;
		private String printSha;
		private int dayNPrintouts;
		private int grnNPrintouts;
		private int dayNRcptClose;

		private DateTime printDate;

		private VerifiedStatus verified;

		public String PrintoutName
		{
			get { return printoutName; }
			set { printoutName = value; }
		}

		public String PrintoutDescription
		{
			get { return printoutDescription; }
			set { printoutDescription = value; }
		}

		public long BeginPosition
		{
			get { return beginPosition; }
			set { beginPosition = value; }
		}

		public long EndPosition
		{
			get { return endPosition; }
			set { endPosition = value; }
		}

		public String PrintSha
		{
			get
			{
				// Strips the first character of the stored text, so "Xab12" gives "ab12"; null or
				// a single character gives an empty string.
				if (printSha != null && printSha.Length > 1)
				{
					return printSha.Substring(1);
				}

				return String.Empty;
			}
			set { printSha = value; }
		}

		public int DayNPrintouts
		{
			get { return dayNPrintouts; }
			set { dayNPrintouts = value; }
		}

		public int GrnNPrintouts
		{
			get { return grnNPrintouts; }
			set { grnNPrintouts = value; }
		}


		public int NPrintouts
		{
			// Sum of dayNPrintouts and grnNPrintouts, so 3 and 2 give 5.
			get { return dayNPrintouts + grnNPrintouts; }
		}

		public int DayNRcptClose
		{
			get { return dayNRcptClose; }
			set { dayNRcptClose = value; }
		}

		public VerifiedStatus Verified
		{
			get { return verified; }
			set { verified = value; }
		}

		public DateTime PrintDate
		{
			get { return printDate; }
			set { printDate = value; }
		}

		public PrintItem()
		{
			// Set explicitly because the enum's default value would be Valid.
			this.verified = VerifiedStatus.Unknown;
			this.printoutName = String.Empty;
			this.printoutDescription = String.Empty;
		}


		#region IComparable<PrintItem> Members

		/// <summary>
		/// Compares only dayNPrintouts, so items with different names or positions but equal counts
		/// sort as equal; a null other throws.
		/// </summary>
		public int CompareTo(PrintItem other)
		{
			if (this.dayNPrintouts == other.DayNPrintouts)
				return 0;

			if (this.dayNPrintouts < other.DayNPrintouts)
				return -1;

			return 1;
		}

		#endregion
	}
}
