/*
 * Event data carrying one string, set at construction and read-only afterward.
 */
using System;

namespace DRAVEVIO.DTM500.Library
{
    public class ValueArgs : EventArgs
    {
        private string strValue;

        public ValueArgs(string value)
        {
            // Stored as given, so null passes through.
            strValue = value;
        }

        public string Value
        {
            get
            {
                return strValue;
            }
        }
    }
}
