/*
 * Declares the handler signature for SHA verification completion notifications.
 */
namespace EjViewer.COM
{
	public delegate void VerifySHACompletedEventHandler(object sender, VerifySHACompletedEventArgs e);
}
