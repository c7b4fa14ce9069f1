/*
 * Declares the handler signature for notifications that a report changed.
 */
namespace EjViewer.Reports
{
	public delegate void ReportChangedEventHandler(object sender, ReportChangedEventArgs e);
}
