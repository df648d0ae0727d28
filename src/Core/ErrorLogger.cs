using System;
using System.Collections.Generic;

namespace Steam_Inventory_Scanner.Core
{
    /// <summary>
    /// Keeps this session's log lines, which the Session Logs window shows. Scans log from a worker
    /// thread, so the list is locked while it is read or written.
    /// </summary>
    public static class ErrorLogger
    {
        public static List<string> SessionLog = new List<string>();

        public static void Log(string message)
        {
            lock (SessionLog)
            {
                SessionLog.Add("[" + DateTime.Now.ToString("HH:mm:ss") + "] " + message);
            }
        }

        /// <summary>
        /// The exception's message follows the given one.
        /// </summary>
        public static void Log(string message, Exception error)
        {
            Log(message + " " + error.Message);
        }
    }
}
