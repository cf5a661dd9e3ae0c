using System;
using System.Diagnostics;

namespace CYNENIA.Business.Utilites
{
    /// <summary>
    /// Writes the analyzer's and the reports' messages to the Windows Application event log under
    /// the CYNENIA source.
    /// </summary>
    public class EventLogger
    {
        private const string _source = "CYNENIA";

        public void WriteEntry(string Message, EventLogEntryType EntryType)
        {
            EventLog.WriteEntry(_source, Message, EntryType);
        }

        public void WriteError(string Message)
        {
            WriteEntry(Message, EventLogEntryType.Error);
        }

        public void WriteWarning(string Message)
        {
            WriteEntry(Message, EventLogEntryType.Warning);
        }

        /// <summary>
        /// The whole exception text, with its stack trace, is logged as an error.
        /// </summary>
        public void WriteException(Exception Ex)
        {
            WriteEntry(Ex.ToString(), EventLogEntryType.Error);
        }
    }
}
