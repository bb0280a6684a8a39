using System;
using System.Diagnostics;

namespace Telverel.UI.Logging
{
    /// <summary>
    /// Records the library's errors through <see cref="Trace"/>, so any configured trace
    /// listener receives them.
    /// </summary>
    public class Logger
    {
        private static readonly Logger _instance = new Logger();

        private Logger()
        {
        }

        /// <summary>
        /// Gets the one logger of the library.
        /// </summary>
        public static Logger Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Records an error with the exception that caused it.
        /// </summary>
        /// <param name="message">Where the error happened.</param>
        /// <param name="ex">The exception.</param>
        public void Error(string message, Exception ex)
        {
            Trace.TraceError("{0}: {1}", message, ex);
        }
    }
}
