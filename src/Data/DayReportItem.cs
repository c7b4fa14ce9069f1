/*
 * Plain data holder for one day report's figures. The amounts are kept as strings exactly as set,
 * and RcptClos and RcptCanc are integer counts. No property checks or converts what it is given.
 */
namespace EjViewer.Data
{
	public class DayReportItem
	{
		private string rcptTot;
		private string rcptVat;
		private string rcptTotCanc;
		private int rcptClos;
		private int rcptCanc;
		private string vat;
		private string tot;

		public string RcptTot
		{
			get { return rcptTot; }
			set { rcptTot = value; }
		}
		public string RcptVat
		{
			get { return rcptVat; }
			set { rcptVat = value; }
		}
		public string RcptTotCanc
		{
			get { return rcptTotCanc; }
			set { rcptTotCanc = value; }
		}
		public int RcptClos
		{
			get { return rcptClos; }
			set { rcptClos = value; }
		}
		public int RcptCanc
		{
			get { return rcptCanc; }
			set { rcptCanc = value; }
		}
		public string Vat
		{
			get { return vat; }
			set { vat = value; }
		}
		public string Tot
		{
			get { return tot; }
			set { tot = value; }
		}
	}
}
