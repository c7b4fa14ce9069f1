/*
 * Plain data holder for device details, which DayCloseItemList exposes through its
 * HistoryDeviceInfo property. Every property just stores what it is given. The two DateTime
 * properties stay at DateTime.MinValue until set, so an unset date cannot be told apart from a
 * real one by testing for null.
 */
using System;

namespace EjViewer.Data
{
	public class HistoryDeviceInfo
	{
		private string fiscal;
		private DateTime fiscalDate;
		private string serial;
		private string issuerTaxIdentificationNumber;
		private string registrationSoftwareVer;
		private DateTime firstFMAllocationDate;

		public string Fiscal
		{
			get { return fiscal; }
			set { fiscal = value; }
		}

		public DateTime FiscalDate
		{
			get { return fiscalDate; }
			set { fiscalDate = value; }
		}

		public string Serial
		{
			get { return serial; }
			set { serial = value; }
		}

		public string IssuerTaxIdentificationNumber
		{
			get { return issuerTaxIdentificationNumber; }
			set { issuerTaxIdentificationNumber = value; }
		}

		public string RegistrationSoftwareVer
		{
			get { return registrationSoftwareVer; }
			set { registrationSoftwareVer = value; }
		}

		public DateTime FirstFMAllocationDate
		{
			get { return firstFMAllocationDate; }
			set { firstFMAllocationDate = value; }
		}

		public HistoryDeviceInfo()
		{
		}

	}
}
