/*
 * Mutable event data whose constructors fill GetValue, Object, or Object with GUI; every property
 * also has a public setter, so any holder can change it.
 */
using System;

namespace GARSATRO.Src
{
    public class CustomEventArgs : EventArgs
    {
        public CustomEventArgs(int value)
        {
            GetValue = value;
        }

        public CustomEventArgs(string value)
        {
            Object = value;
        }

        public CustomEventArgs(string value, string strGUI)
        {
            Object = value;
            GUI = strGUI;
        }

        public CustomEventArgs()
        {
        }

        public string GUI { get; set; }
        public string Object { get; set; }
        public int GetValue { get; set; }
        /// <summary>
        /// No constructor sets this; it stays null unless assigned.
        /// </summary>
        public string GetSequenceName { get; set; }
    }
}
