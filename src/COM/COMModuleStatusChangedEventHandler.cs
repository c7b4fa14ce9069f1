/*
 * Declares the handler signature for COM module status-change notifications.
 */
using System;

namespace EjViewer.COM
{
	public delegate void COMModuleStatusChangedEventHandler(object sender, EventArgs e);
}
