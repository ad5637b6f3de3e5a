using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace Protractor.Common.Toolkit.Application
{
    /// <summary>
    /// Helper class for file logging.
    /// </summary>
    public class FileLogger : IDisposable
    {
        private TextWriter _logFileWriter = null;
        /// <summary>
        /// One lock guards the writer and the rotation state for all writes, flushes and rotation
        /// checks.
        /// </summary>
        private readonly object SyncRoot = new object();

        private string _logFileName = string.Empty;
        private bool _append = true;
        private string _rotateBy = string.Empty;
        /// <summary>
        /// MinValue means the next rotation time has not yet been computed from the current file.
        /// </summary>
        private DateTime _rotateOnOrAfter = DateTime.MinValue;

        /// <summary>
        /// Whether log entries are currently being written or not. Set to false to temporarily disable logging.
        /// </summary>
        public bool Enabled { get; set; } = true;

        /// <summary>
        /// Constructor for the file logger class.
        /// </summary>
        /// <param name="logFileName">The path to the file to log to. The directory must exist but the file does not need to exist. If the file does not exist it will be created.</param>
        /// <param name="append">when true, the logger will append to existing files. Otherwise, the logger will delete and recreate the file.</param>
        /// <param name="rotateBy">When non-empty, indicates when the log file is to be rotated: a value starting with "D" rotates daily, "W" weekly and "M" monthly.</param>
        /// <param name="enabled">when true, log entries are enabled. when false, log entries are disabled by default. Disabled can be toggled using Enabled property.</param>
        public FileLogger(string logFileName, bool append = true, string rotateBy = "", bool enabled = true)
        {
            _logFileName = logFileName;
            _append = append;
            _rotateBy = rotateBy;
            Enabled = enabled;

            // The writer opens at once; errors opening the file, such as a missing directory,
            // propagate from the constructor.
            CheckAndRotate();
        }

        /// <summary>
        /// Append the specified string to the log file.
        /// </summary>
        /// <param name="text">The string to append to the file.</param>
        public void Write(string text)
        {
            lock (SyncRoot)
            {
                // Disabled writes are dropped, not buffered.
                if (!Enabled)
                {
                    return;
                }

                if (_logFileWriter != null)
                {
                    try
                    {
                        _logFileWriter.Write(text);
                    }

                    catch
                    {
                        //ignore
                    }
                }
            }
        }

        /// <summary>
        /// Append the specified string to the log file.
        /// </summary>
        /// <param name="format">Formatted text to write.</param>
        /// <param name="args">The arguments.</param>
        public void Write(string format, params object[] args)
        {
            lock (SyncRoot)
            {
                if (!Enabled)
                {
                    return;
                }

                if (_logFileWriter != null)
                {
                    try
                    {
                        _logFileWriter.Write(format, args);
                    }

                    catch
                    {
                        //ignore
                    }
                }
            }
        }

        /// <summary>
        /// Appends a new line to the file.
        /// </summary>
        public void WriteLine()
        {
            lock (SyncRoot)
            {
                if (!Enabled)
                {
                    return;
                }

                if (_logFileWriter != null)
                {
                    try
                    {
                        _logFileWriter.WriteLine();
                    }

                    catch
                    {
                        //ignore
                    }
                }
            }
        }

        /// <summary>
        /// Append the specified string to the log file and appends a new line.
        /// </summary>
        /// <param name="text">The text to append to the log.</param>
        public void WriteLine(string text)
        {
            lock (SyncRoot)
            {
                if (!Enabled)
                {
                    return;
                }

                if (_logFileWriter != null)
                {
                    try
                    {
                        _logFileWriter.WriteLine(text);
                    }

                    catch
                    {
                        //ignore
                    }
                }
            }
        }

        /// <summary>
        /// Append the specified string to the log file and appends a new line.
        /// </summary>
        /// <param name="format">Formatted text to write.</param>
        /// <param name="args">The arguments.</param>
        public void WriteLine(string format, params object[] args)
        {
            lock (SyncRoot)
            {
                if (!Enabled)
                {
                    return;
                }

                if (_logFileWriter != null)
                {
                    try
                    {
                        _logFileWriter.WriteLine(format, args);
                    }

                    catch
                    {
                        //ignore
                    }
                }
            }
        }

        /// <summary>
        /// Flushes the log buffer to disk.
        /// </summary>
        public void Flush()
        {
            lock (SyncRoot)
            {
                if (_logFileWriter != null)
                {
                    try
                    {
                        _logFileWriter.Flush();
                    }

                    catch
                    {
                        //ignore
                    }
                }
            }
        }

        /// <summary>
        /// Determines if the log file should be rotated, rotates it when due and opens the log file for writing.
        /// </summary>
        public void CheckAndRotate()
        {
            // Writes never call this, so rotation happens only when this method is called.
            lock (SyncRoot)
            {
                if (string.IsNullOrEmpty(_rotateBy) == false)
                {
                    if (_rotateOnOrAfter == DateTime.MinValue)
                    {
                        try
                        {
                            // A missing file leaves the time unset; the writer below creates the
                            // file, and the next call computes from its creation time.
                            if (File.Exists(_logFileName) == true)
                            {
                                FileInfo info = new FileInfo(_logFileName);
                                DateTime createTime = info.CreationTime;

                                // Only the first letter of the mode counts, case-insensitively;
                                // any other letter leaves the time unset and the file never
                                // rotates.
                                if (_rotateBy.StartsWith("D", StringComparison.OrdinalIgnoreCase) == true)
                                {
                                    // A file created at 10:00 on the 15th rotates from midnight at
                                    // the start of the 16th.
                                    _rotateOnOrAfter = createTime.Date.AddDays(1);
                                }

                                else if (_rotateBy.StartsWith("W", StringComparison.OrdinalIgnoreCase) == true)
                                {
                                    int weekNumber = CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(createTime, CultureInfo.CurrentCulture.DateTimeFormat.CalendarWeekRule, System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek);
                                    // Starting at the next midnight, days are added until the
                                    // current culture's week number changes, which gives the first
                                    // day of the next week. At a year end the number also changes
                                    // on the first of January.
                                    _rotateOnOrAfter = createTime.Date.AddDays(1);

                                    while (weekNumber == CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(_rotateOnOrAfter, CultureInfo.CurrentCulture.DateTimeFormat.CalendarWeekRule, System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek))
                                    {
                                        _rotateOnOrAfter = _rotateOnOrAfter.AddDays(1);
                                    }
                                }

                                else if (_rotateBy.StartsWith("M", StringComparison.OrdinalIgnoreCase) == true)
                                {
                                    // Stepping back to the last day of the previous month and then
                                    // one day forward gives the first of this month, so adding a
                                    // month never clips at a month end. A file created on the 20th
                                    // rotates on the first of the next month.
                                    _rotateOnOrAfter = createTime.Date.AddDays(-createTime.Day).AddDays(1).AddMonths(1);
                                }

                                // A file of three bytes or less holds at most the UTF-8 byte-order
                                // mark, so an overdue empty file is not archived; its rotation is
                                // postponed by an hour.
                                if ((info.Length <= 3) && (_rotateOnOrAfter < DateTime.Now))
                                {
                                    _rotateOnOrAfter = DateTime.Now.AddHours(1);
                                }
                            }
                        }

                        catch
                        {
                            //ignore
                        }
                    }

                    if ((_rotateOnOrAfter != DateTime.MinValue) && (_rotateOnOrAfter <= DateTime.Now))
                    {
                        if (_logFileWriter != null)
                        {
                            // Flush takes the same lock again; Monitor locks are re-entrant, so
                            // this does not deadlock.
                            Flush();

                            try
                            {
                                _logFileWriter.Close();
                            }

                            catch
                            {
                                //ignore
                            }

                            _logFileWriter = null;
                        }

                        try
                        {
                            FileInfo info = new FileInfo(_logFileName);
                            DateTime createTime = info.CreationTime;

                            string extension = Path.GetExtension(_logFileName);
                            string name = Path.GetFileNameWithoutExtension(_logFileName);
                            // The archive name inserts the creation date, so "app.log" becomes
                            // "app-yyyy-MM-dd.log".
                            string destinationPath = Path.Combine(Path.GetDirectoryName(_logFileName), string.Format("{0}-{1}{2}", name, createTime.ToString("yyyy-MM-dd"), extension));

                            if (File.Exists(destinationPath))
                            {
                                // A second rotation with the same creation date adds the time to
                                // the second. If that name is also taken, the move throws and the
                                // file stays in place.
                                destinationPath = Path.Combine(Path.GetDirectoryName(_logFileName), string.Format("{0}-{1}{2}", name, createTime.ToString("yyyy-MM-dd_HHmmss"), extension));
                            }

                            if ((info.Length > 3) && (destinationPath != null))
                            {
                                File.Move(_logFileName, destinationPath);

                                using (FileStream fileStream = File.Create(_logFileName))
                                {
                                    fileStream.Close();
                                }

                                // The creation time is set explicitly because Windows can give a
                                // file recreated under the same name the old file's creation time,
                                // which would make it due again at once.
                                File.SetCreationTime(_logFileName, DateTime.Now);
                            }
                        }

                        catch
                        {
                            //ignore
                        }

                        // This forces the next call to compute a new time from the current file.
                        _rotateOnOrAfter = DateTime.MinValue;
                    }
                }

                if (_logFileWriter == null)
                {
                    // With append false, the file is truncated on every reopen, including at
                    // construction, but only after any due rotation has archived it.
                    _logFileWriter = new StreamWriter(_logFileName, _append, System.Text.Encoding.UTF8);
                }
            }
        }

        /// <summary>
        /// Called when the logger is being destroyed.
        /// </summary>
        public void Dispose()
        {
            if (_logFileWriter != null)
            {
                try
                {
                    // Close flushes pending text. Afterwards writes are dropped until
                    // CheckAndRotate reopens the file.
                    _logFileWriter.Close();
                }

                catch
                {
                    //ignore
                }

                _logFileWriter = null;
            }
        }
    }
}
