/*
 * Declares the handler signature for notifications that a search changed.
 */
namespace EjViewer.Logic
{
	public delegate void SearchChangedEventHandler(object sender, SearchChangedEventArgs e);
}
