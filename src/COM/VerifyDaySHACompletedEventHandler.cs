/*
 * Declares the handler signature for day SHA verification completion.
 */
namespace EjViewer.COM
{
	public delegate void VerifyDaySHACompletedEventHandler(object sender, VerifySHACompletedEventArgs e);
}
