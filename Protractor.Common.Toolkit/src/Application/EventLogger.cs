using System.Diagnostics;

namespace Protractor.Common.Toolkit.Application
{   
    /// <summary>
    /// Class that encapsulates interaction with Windows event logs.
    /// </summary>
    public class EventLogger
    {
        private System.Diagnostics.EventLog _eventLog;
        private bool _initialized;

        /// <summary>
        /// The shared instance exists from type load but logs nothing until Initialize succeeds.
        /// </summary>
        private static volatile EventLogger _staticInstance = new EventLogger();

        /// <summary>
        /// Static instance of the logger.
        /// </summary>
        public static EventLogger StaticInstance
        {
            get { return _staticInstance; }
        }

        /// <summary>
        /// Returns true if the logger is in a ready state and can pass log messages to the event log.
        /// </summary>
        public bool Initialized
        {
            get
            {
                // Both the flag and the EventLog must be set; Initialize is the only place that
                // sets them, and it sets them together.
                if (!_initialized || _eventLog == null)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Initializes the logger, creating the given event source if it does not exist.
        /// </summary>
        /// <param name="logName">A <see cref="System.String"/> that defines the name of the windows event log this application reports to.</param>
        /// <param name="sourceName">A <see cref="System.String"/> that defines the event source name.</param>
        public bool Initialize(string logName, string sourceName)
        {
            // Looking up and creating a source usually need administrative rights; a failure
            // returns false and leaves any earlier state unchanged.
            try
            {
                if (!System.Diagnostics.EventLog.SourceExists(sourceName))
                {
                    System.Diagnostics.EventLog.CreateEventSource(sourceName, logName);
                }
            }

            catch
            {
                return false;
            }

            // A repeated call replaces the previous EventLog with one for the new log and source.
            _eventLog = new System.Diagnostics.EventLog();
            _eventLog.Log = logName;
            _eventLog.Source = sourceName;
            _initialized = true;

            return true;
        }

        /// <summary>
        /// Writes an event log entry to the event log.
        /// </summary>
        /// <param name="message">A <see cref="System.String"/> which is the message text.</param>
        /// <returns>A <see cref="System.Boolean"/>indicating whether the message was successfully logged.</returns>
        public bool WriteEntry(string message)
        {
            return WriteEntry(EventLogEntryType.Information, message);
        }

        /// <summary>
        /// Writes an event log entry to the event log.
        /// </summary>
        /// <param name="type">A <see cref="EventLogEntryType"/> representing the event type.</param> 
        /// <param name="message">A <see cref="System.String"/> which is the message text.</param>
        /// <returns>A <see cref="System.Boolean"/>indicating whether the message was successfully logged.</returns>
        public bool WriteEntry(EventLogEntryType type, string message)
        {
            return WriteEntry(type, message, null);
        }

        /// <summary>
        /// Writes an event log entry to the event log.
        /// </summary>
        /// <param name="type">A <see cref="EventLogEntryType"/> representing the event type.</param> 
        /// <param name="message">A <see cref="System.String"/> which is the message text.</param>
        /// <param name="rawData">Optional <see cref="byte"/>array with additional raw data relevant to the message.</param>
        /// <returns>A <see cref="System.Boolean"/>indicating whether the message was successfully logged.</returns>
        public bool WriteEntry(EventLogEntryType type, string message, byte[] rawData)
        {
            // Calls made before a successful Initialize are dropped and reported as false.
            if (!_initialized || _eventLog == null)
            {
                return false;
            }

            try
            {
                // Longer messages are cut to their first 31839 characters instead of failing. A
                // null message throws here and is reported as false.
                if (message.Length > 31839)
                {
                    message = message.Remove(31839);
                }

                // The event ID and category are always 0.
                _eventLog.WriteEntry(message, type, 0, 0, rawData);
            }

            catch
            {
                // Any write failure is swallowed; the caller only sees false.
                return false;
            }

            return true;
        }
    }
}
