/*
 * Holds one job's reported values as public string fields that start empty rather than null, with
 * no methods of its own.
 */
using System.Windows;

namespace RoboterStatus
{
    public class JobKlasse
    {
        public string JobName = "";
        public string Status = "";
        public string Error1 = "";

        public string JobErrorString = "";
        public string JobErrorNumber = "";

        public string JobsAhead = "";
        public string DiscsAhead = "";

        /// <summary>
        /// Disc counts are kept as text, so callers must parse them before any arithmetic.
        /// </summary>
        public string GoodDiscs = "";
        public string BadDiscs = "";
        public string DiscsRemaining = "";

        public string CurrentStatus = "";
        public string CurrentStatusState = "";

        public string TimeCompleted = "";

        public string JobState = "";
    }
}
