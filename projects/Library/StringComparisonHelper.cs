/*
 * Compares two strings for equality in invariant culture, ignoring case; two nulls are equal, but
 * null and non-null are not.
 */
using System;

namespace DRAVEVIO.DTM500.Library
{
    public static class StringComparisonHelper
    {
        public static bool StringCompare(string strA, string strB)
        {
            if (String.Compare(strA, strB, StringComparison.InvariantCultureIgnoreCase) == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
