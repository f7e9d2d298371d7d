/*
 * Defines two event argument types: one carries a configuration file path that is read-only after
 * construction, the other an on/off flag and a name.
 */
using System;
using System.Windows;

namespace RoboterStatus
{
    public class RoboterConfigChangedEventArgs : EventArgs
    {
        private string RoboterXMLFile = "";

        public RoboterConfigChangedEventArgs(string _XMLDatei)
        {
            RoboterXMLFile = _XMLDatei;
        }

        public string XML_File
        {
            get { return RoboterXMLFile; }
        }
    }
    
    public class KioskModeEventArgs : EventArgs
    {
        /// <summary>
        /// The default of true never survives, because the only constructor always overwrites it.
        /// </summary>
        public bool KioskModeAn = true;
        public string RoboterName = "";

        public KioskModeEventArgs(bool Anstellen, string _RoboterName)
        {
            KioskModeAn = Anstellen;
            RoboterName = _RoboterName;
        }
    }
}
