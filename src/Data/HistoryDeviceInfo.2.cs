using System;

namespace EjViewer.Data
{
    /// <summary>
    /// History device info card object
    /// </summary>
    public class HistoryDeviceInfo
    {
        /// <summary>
        /// Holds the fiscal number, fiscal date and serial of one device history entry; this class
        /// fills in no defaults and checks nothing.
        /// </summary>
        private string fiscal;
        /// <summary>
        /// Fiscal number
        /// </summary>
        public string Fiscal
        {
            get { return this.fiscal; }
            set { this.fiscal = value; }
        }
        private DateTime fiscalDate;
        /// <summary>
        /// Fiscal date
        /// </summary>
        public DateTime FiscalDate
        {
            get { return this.fiscalDate; }
            set { this.fiscalDate = value; }
        }
        /// <summary>
        /// Unlike FileItem.Serial, this field starts as null, so a caller must set it before
        /// reading it as text.
        /// </summary>
        private string serial;
        /// <summary>
        /// Serial
        /// </summary>
        public string Serial
        {
            get { return this.serial; }
            set { this.serial = value; }
        }
    }
}
