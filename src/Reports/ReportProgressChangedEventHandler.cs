/*
 * Declares the handler signature for report progress change notifications.
 */
namespace EjViewer.Reports
{
	public delegate void ReportProgressChangedEventHandler(object sender, ReportProgressChangedEventArgs e);
}
