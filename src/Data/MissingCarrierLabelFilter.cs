using System;

namespace EjViewer.Data
{
    /// <summary>
    /// Filter for missing carrier labels
    /// </summary>
    public class MissingCarrierLabelFilter
    {
        private string carrierLabel;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="carrierLabel">Defines which carrier label is acceptable by filter</param>
        public MissingCarrierLabelFilter(string carrierLabel)
        {
            this.carrierLabel = carrierLabel;
        }

        /// <summary>
        /// Checks whether the carrier label matches the filter
        /// </summary>
        /// <param name="carrier">Computes if the object passed is acceptable for the filter</param>
        /// <returns>True if carrier label is equal</returns>
        public bool FilterByLabel(MissingCarrier carrier)
        {
            // Matching is exact and case-sensitive. A carrier with a null label throws here.
            return carrier.CarrierLabel.Equals(carrierLabel);
        }
    }
}
