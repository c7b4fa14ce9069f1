/*
 * Builds a carrier history report as a list of ReportLine objects: a header with the device serial
 * and carrier label, then one details section per run of consecutive day-close items sharing the
 * same EjLabel. GenerateReport walks the items once, using lastLabel, the from and to day numbers
 * and the from and to dates as running state; ReadReportData starts a run and UpdateReportData
 * extends it. Lines are appended to reportLines, which is never cleared, so a second
 * GenerateReport call adds a second copy of the report.
 */
using System;
using System.Collections.Generic;
using EjViewer.Data;
using EjViewer.Printing;

namespace EjViewer.Reports
{
	internal class HistoryReport
	{
		private const int REPORT_MAX_LINE_LENGTH = 41;

		private const string DASH_LINE = "----------------------------------------\n";
		private const string HEADER_LINE_1 = "              R A P O R T\n";
		private const string HEADER_LINE_2 = "       H I S T O R I I  K A R T Y\n";
		private const string UNIQUE_LINE = " Numer unikatowy kasy : {0}\n";
		private const string CARRIER_LABEL_TEXT_LINE = "Karta o etykiecie:\n";
		private const string LABEL_LINE = "{0}\n";
		private const string CARRIER_LABEL_LINE = "Etykieta: {0}\n";
		private const string RANGE_HEADER_LINE = "Karta zawiera dane z raportów dobowych:\n";
		private const string RANGE_DATE_LINE = "od dn.{0:00}r{1:00}.{2:00}            do dn.{3:00}r{4:00}.{5:00}\n";
		private const string RANGE_DAY_NUMBER_LINE = "nr rap. {0,4:0000}                nr rap. {1,4:0000}\n";
		private const string NO_DATA_LINE = "Brak danych";

		private List<ReportLine> reportLines;

		public List<ReportLine> ReportLines
		{
			get { return reportLines; }
			set { reportLines = value; }
		}

		private Carrier carrier;

		public Carrier Carrier
		{
			get { return carrier; }
			set { carrier = value; }
		}

		/// <summary>
		/// Running state of the current run, overwritten by ReadReportData whenever a new label
		/// starts.
		/// </summary>
		private string lastLabel = String.Empty;
		private int fromDayNumber;
		private int toDayNumber;
		private DateTime fromDate = DateTime.MinValue;
		private DateTime toDate = DateTime.MinValue;

		public HistoryReport(Carrier carrier)
		{
			this.carrier = carrier;
			reportLines = new List<ReportLine> ();
		}

		public void GenerateReport()
		{
			AddHeaderSection();

			if (this.carrier.DayCloseItems.Count > 0)
			{
				ReadReportData(this.carrier.DayCloseItems[0]);

				for (int i = 1; i < this.carrier.DayCloseItems.Count; i++)
				{
					// Runs are grouped only by adjacency: labels A, A, B, A give three sections, A
					// covering items 0 and 1, B item 2 and A item 3.
					if (!this.lastLabel.Equals(this.carrier.DayCloseItems[i].EjLabel))
					{
						// A section is bold when its label equals the carrier's own label.
						AddReportDetailsSection(lastLabel.Equals(this.carrier.CarrierLabel));
						ReadReportData(this.carrier.DayCloseItems[i]);
					}
					else
					{
						UpdateReportData(this.carrier.DayCloseItems[i]);
					}
				}

				// Emits the last run, which the loop never closes itself.
				AddReportDetailsSection(lastLabel.Equals(this.carrier.CarrierLabel));
			}
			else
			{
				this.reportLines.Add(new ReportLine(NO_DATA_LINE));
				this.reportLines.Add(new ReportLine(DASH_LINE));
			}
		}

		private void AddHeaderSection()
		{
			reportLines.Add(new ReportLine(DASH_LINE));
			reportLines.Add(new ReportLine(HEADER_LINE_1));
			reportLines.Add(new ReportLine(HEADER_LINE_2));

			// A missing HistoryDeviceInfo prints an empty serial instead of failing.
			string serialNumber = this.carrier.DayCloseItems.HistoryDeviceInfo != null ? this.carrier.DayCloseItems.HistoryDeviceInfo.Serial : String.Empty;
			reportLines.Add(new ReportLine(String.Format(UNIQUE_LINE, serialNumber)));

			reportLines.Add(new ReportLine(DASH_LINE));
			reportLines.Add(new ReportLine(CARRIER_LABEL_TEXT_LINE, true));
			reportLines.Add(new ReportLine(String.Format(LABEL_LINE, this.carrier.CarrierLabel), true));
			reportLines.Add(new ReportLine(DASH_LINE));
		}

		private void AddReportDetailsSection(bool bold)
		{
			reportLines.Add(new ReportLine(String.Format(CARRIER_LABEL_LINE, lastLabel), bold));
			reportLines.Add(new ReportLine(RANGE_HEADER_LINE, bold));
			// Years print as two digits: 2023 % 100 gives 23, and the "00" format pads 2005 to 05.
			reportLines.Add(new ReportLine(String.Format(RANGE_DATE_LINE,
				fromDate.Year % 100, fromDate.Month, fromDate.Day,
				toDate.Year % 100, toDate.Month, toDate.Day), bold));
			// The {0,4:0000} format zero-pads day numbers, so 7 prints as 0007.
			reportLines.Add(new ReportLine(String.Format(RANGE_DAY_NUMBER_LINE, fromDayNumber, toDayNumber), bold));
			reportLines.Add(new ReportLine(DASH_LINE));
		}

		private void ReadReportData(DayCloseItem dayCloseItem)
		{
			this.lastLabel = dayCloseItem.EjLabel;
			this.fromDayNumber = this.toDayNumber = dayCloseItem.DayNr;
			this.fromDate = this.toDate = dayCloseItem.EndDate;
		}

		private void UpdateReportData(DayCloseItem dayCloseItem)
		{
			this.toDayNumber = dayCloseItem.DayNr;
			this.toDate = dayCloseItem.EndDate;
		}
	}
}
