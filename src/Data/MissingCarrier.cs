using System;

namespace EjViewer.Data
{
    /// <summary>
    /// Class for storing missing carrier data
    /// </summary>
    public class MissingCarrier
    {
        private string carrierLabel;
        private int fromDayNumber;
        private int toDayNumber;
        private DateTime fromCloseDate;
        private DateTime toCloseDate;

        /// <summary>
        /// Property for set/get carrier label
        /// </summary>
        public string CarrierLabel
        {
            get { return carrierLabel; }
            set { carrierLabel = value; }
        }

        /// <summary>
        /// Property for set/get beginning day number for missing carriers
        /// </summary>
        public int FromDayNumber
        {
            get { return fromDayNumber; }
            set { fromDayNumber = value; }
        }

        /// <summary>
        /// Property for set/get ending day number for missing carriers
        /// </summary>
        public int ToDayNumber
        {
            get { return toDayNumber; }
            set { toDayNumber = value; }
        }

        /// <summary>
        /// Property for set/get beginning close date for missing carriers
        /// </summary>
        public DateTime FromCloseDate
        {
            get { return fromCloseDate; }
            set { fromCloseDate = value; }
        }
        
        /// <summary>
        /// Property for set/get ending close date for missing carriers
        /// </summary>
        public DateTime ToCloseDate
        {
            get { return toCloseDate; }
            set { toCloseDate = value; }
        }

        /// <summary>
        /// Constructor which also sets ToDate and FromDate to the same value
        /// </summary>
        /// <param name="carrierLabel">Carrier label</param>
        /// <param name="fromDayNumber">Day number</param>
        /// <param name="fromCloseDate">Close date</param>
        public MissingCarrier(string carrierLabel, int fromDayNumber, DateTime fromCloseDate)
        {
            this.carrierLabel = carrierLabel;
            // One missing carrier starts as a one-day range: From and To both get the same day
            // number and close date.
            this.fromDayNumber = toDayNumber = fromDayNumber;
            this.fromCloseDate = toCloseDate = fromCloseDate;
        }
    }
}
