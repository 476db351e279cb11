/*
 * Event data holding one country code, fixed at construction and read back through the CountryCode
 * method.
 */
using System;

namespace GARSATRO.Src
{
    public class CultureArgsEventArgs : EventArgs
    {
        private readonly int _intCountrycode;

        public CultureArgsEventArgs(int countryCode)
        {
            _intCountrycode = countryCode;
        }

        /// <summary>
        /// Leaves the code at 0.
        /// </summary>
        public CultureArgsEventArgs()
        {
        }

        public int CountryCode()
        {
            return _intCountrycode;
        }
    }
}
