/*
 * Records a carrier index, file item index and day number; instances sort by day number only.
 */
using System;

namespace EjViewer.Reports
{
	class ReportItem : IComparable<ReportItem>
	{
		private int carrierIndex;

		public int CarrierIndex
		{
			get { return carrierIndex; }
			set { carrierIndex = value; }
		}
		private int fileItemIndex;

		public int FileItemIndex
		{
			get { return fileItemIndex; }
			set { fileItemIndex = value; }
		}
		private int dayNumber;

		public int DayNumber
		{
			get { return dayNumber; }
			set { dayNumber = value; }
		}

		public ReportItem(int carrierIndex, int fileItemIndex, int dayNumber)
		{
			this.carrierIndex = carrierIndex;
			this.fileItemIndex = fileItemIndex;
			this.dayNumber = dayNumber;
		}

		#region IComparable<ReportItem> Members

		/// <summary>
		/// Ties on dayNumber return 0 regardless of the two indexes, so an unstable sort such as
		/// List.Sort may leave those items in any order.
		/// </summary>
		public int CompareTo(ReportItem other)
		{
			if (this.dayNumber < other.DayNumber)
			{
				return -1;
			}

			if (this.dayNumber > other.DayNumber)
			{
				return 1;
			}

			return 0;
		}

		#endregion
	}
}
