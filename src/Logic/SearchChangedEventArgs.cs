/*
 * Event payload carrying one text message, fixed at construction and exposed read-only through
 * Message.
 */
using System;

namespace EjViewer.Logic {
    public class SearchChangedEventArgs : EventArgs {
        private string message;

        public string Message {
            get { return message; }
        }

        public SearchChangedEventArgs(string message) {
            this.message = message;
        }
    }
}
