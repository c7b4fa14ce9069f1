using System;

namespace EjViewer.Data
{
    /// <summary>
    /// One journal card: its label, the register it belongs to, its folder, its days and its
    /// history. Cards sort by the day number of their first day; a card with no days sorts first.
    /// </summary>
    public class Carrier : IComparable<Carrier>
    {
        private string carrierLabel;
        private string deviceSerial;
        private string carrierFolderPath;
        private FileItemList fileItems;
        private DayCloseItemList dayCloseItems;
        private string indexSignature;
        private string carrierSignature;

        /// <summary>
        /// Carrier label
        /// </summary>
        public string CarrierLabel
        {
            get { return carrierLabel; }
            set { carrierLabel = value; }
        }

        /// <summary>
        /// Unique number of the register that wrote the card
        /// </summary>
        public string DeviceSerial
        {
            get { return deviceSerial; }
            set { deviceSerial = value; }
        }

        /// <summary>
        /// Carrier folder
        /// </summary>
        public string CarrierFolderPath
        {
            get { return carrierFolderPath; }
            set { carrierFolderPath = value; }
        }

        /// <summary>
        /// Days of the card
        /// </summary>
        public FileItemList FileItems
        {
            get { return fileItems; }
            set { fileItems = value; }
        }

        /// <summary>
        /// Day closes from the card's history file
        /// </summary>
        public DayCloseItemList DayCloseItems
        {
            get { return dayCloseItems; }
            set { dayCloseItems = value; }
        }

        /// <summary>
        /// Signature of index.xml
        /// </summary>
        public string IndexSignature
        {
            get { return indexSignature; }
            set { indexSignature = value; }
        }

        /// <summary>
        /// Signature of the whole card
        /// </summary>
        public string CarrierSignature
        {
            get { return carrierSignature; }
            set { carrierSignature = value; }
        }

        public Carrier(string carrierLabel, string deviceSerial, string carrierFolderPath)
        {
            this.carrierLabel = carrierLabel;
            this.deviceSerial = deviceSerial;
            this.carrierFolderPath = carrierFolderPath;
            this.fileItems = new FileItemList();
            this.dayCloseItems = new DayCloseItemList();
        }

        /// <summary>
        /// Copy for search results: everything but the days, which start as a new empty list.
        /// </summary>
        public Carrier(Carrier carrier)
        {
            this.carrierLabel = carrier.carrierLabel;
            this.deviceSerial = carrier.deviceSerial;
            this.carrierFolderPath = carrier.carrierFolderPath;
            this.fileItems = new FileItemList();
            this.dayCloseItems = carrier.dayCloseItems;
            this.indexSignature = carrier.indexSignature;
            this.carrierSignature = carrier.carrierSignature;
        }

        #region IComparable<Carrier> Members

        public int CompareTo(Carrier other)
        {
            return FirstDayNumber(this).CompareTo(FirstDayNumber(other));
        }

        #endregion

        private static int FirstDayNumber(Carrier carrier)
        {
            if ((carrier.fileItems != null) && (carrier.fileItems.Count > 0))
                return carrier.fileItems[0].DayNumber;
            else
                return Int32.MinValue;
        }
    }
}
