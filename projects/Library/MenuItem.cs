/*
 * A menu item: its identifier, with its remaining data as string key/value pairs.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
    [ComVisible(false)]
    public struct MenuItem
    {
        public string strIdentifier;
        public Dictionary<string, string> objDictMenuItem;
    }
}
