/*
 * Declares the handler signature for search progress change notifications.
 */
namespace EjViewer.Logic
{
	public delegate void SearchProgressChangedEventHandler(object sender, SearchProgressChangedEventArgs e);
}
