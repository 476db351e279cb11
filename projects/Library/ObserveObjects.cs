/*
 * An observe entry: its order and its settings as string key/value pairs.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
    [ComVisible(false)]
    public struct ObserveObjects
    {
        public short shOrder;
        public Dictionary<string, string> objDictObserveObjects;
    }
}
