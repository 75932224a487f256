/*
 * Carries error text in its own PesLibraryMessage property; the constructor stores the text there
 * and does not pass it to Exception.
 */
using System;

namespace editor.Framework {
    public class PesLibraryException : Exception {
        private string _PesLibraryMessage;

        public PesLibraryException(string Message) {
            PesLibraryMessage = Message;
        }

        public string PesLibraryMessage {
            get { return _PesLibraryMessage; }
            set { _PesLibraryMessage = value; }
        }
    }
}
