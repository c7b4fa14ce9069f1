using System;

namespace EjViewer.Data
{
    /// <summary>
    /// Filter for carrier serials
    /// </summary>
    public class CarrierSerialFilter
    {
        private string carrierSerial;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="carrierSerial">Defines which carrier serial is acceptable by filter</param>
        public CarrierSerialFilter(string carrierSerial)
        {
            this.carrierSerial = carrierSerial;
        }

        /// <summary>
        /// Checks whether the carrier serial matches the filter (exact, case-sensitive)
        /// </summary>
        /// <param name="carrier">Computes if the object passed is acceptable for the filter</param>
        /// <returns>True if carrier serial is equal</returns>
        public bool FilterBySerial(Carrier carrier)
        {
            return string.Equals(carrier.DeviceSerial, carrierSerial);
        }
    }
}
