using System;

namespace EjViewer.Data
{
    /// <summary>
    /// Filter for carrier labels
    /// </summary>
    public class CarrierLabelFilter
    {
        private string carrierLabel;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="carrierLabel">Defines which carrier label is acceptable by filter</param>
        public CarrierLabelFilter(string carrierLabel)
        {
            this.carrierLabel = carrierLabel;
        }

        /// <summary>
        /// Checks whether the carrier label matches the filter (exact, case-sensitive)
        /// </summary>
        /// <param name="carrier">Computes if the object passed is acceptable for the filter</param>
        /// <returns>True if carrier label is equal</returns>
        public bool FilterByLabel(Carrier carrier)
        {
            return string.Equals(carrier.CarrierLabel, carrierLabel);
        }
    }
}
