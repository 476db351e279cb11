using System.Collections.Generic;
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Text helpers the print shares between <see cref="DTGPrint"/> and <see cref="xmlProcess"/>.
    /// </summary>
    internal static class PrintHelper
    {
        /// <summary>Replaces every occurrence of <paramref name="find"/> in the content.</summary>
        internal static void sar(ref string strContent, string find, string replace)
        {
            strContent = strContent.Replace(find, replace);
        }

        /// <summary>Escapes a value for the xml (and html) text it is put into.</summary>
        internal static string GetCorrectValue(string value)
        {
            return value == null ? null : value.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
        }

        /// <summary>The text of entry <paramref name="index"/> of the enumeration; the index itself when it has none.</summary>
        internal static string sEnumValue(int index, string enumName, IAppletItemManager appManager)
        {
            string identifier;
            Dictionary<int, string> entries;
            string text;
            if (appManager.DDManagInst.GetEnumerationData(enumName, out identifier, out entries) == GeneralCodes.OK
                && entries != null && entries.TryGetValue(index, out text))
            {
                return text;
            }
            return index.ToString(CultureInfo.CurrentCulture);
        }
    }
}
