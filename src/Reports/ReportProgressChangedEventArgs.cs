/*
 * Event data carrying a progress percentage, fixed at construction and exposed read-only to
 * handlers of report progress events.
 */
using System;

namespace EjViewer.Reports
{
    public class ReportProgressChangedEventArgs : EventArgs
    {
        private int progressPercentage;

        public int ProgressPercentage
        {
            get { return progressPercentage; }
        }

        public ReportProgressChangedEventArgs(int progressPercentage)
        {
            this.progressPercentage = progressPercentage;
        }
    }
}
