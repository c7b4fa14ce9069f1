/*
 * Event data that carries one message string, fixed by the constructor and only readable
 * afterward.
 */
using System;

namespace EjViewer.Reports {

	public class ReportChangedEventArgs : EventArgs {

		private string message;

		public string Message {
			get { return message; }
		}

		public ReportChangedEventArgs(string message) : base() {
			this.message = message;
		}
	}

}
