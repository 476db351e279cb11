/*
 * Event data carrying a country code, set at construction and still writable through its public
 * setter.
 */
using System;

namespace GARSATRO.Src
{
    public class FrameCultureArgsEventArgs : EventArgs
    {
        public FrameCultureArgsEventArgs(int countryCode)
        {
            Countrycode = countryCode;
        }

        public int Countrycode { get; set; }
    }
}
