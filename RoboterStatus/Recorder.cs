/*
 * Holds one recorder's name and its error and disc counters as public strings that start empty and
 * get no parsing or validation.
 */
using System.Windows;

namespace RoboterStatus
{
    public class Recorder
    {
        public string Name = "";
        public string GoodDiscs = "";
        public string BadDiscs = "";
        public string ReadingErrors = "";
        public string ReadingErrorsMedia = "";
        public string RecordingErrors = "";
        public string RecordingErrorsMedia = "";
        public string VerifyingErrors = "";
        public string VerifyingErrorsMedia = "";
        public string DriveNotReady = "";
    }
}
