/*
 * Holds one identify entry: its name, text, SVD object name and type, all as strings.
 */
using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
    [ComVisible(false)]
    public struct IdentifySVDObjectField
    {
        public string strName;
        public string strText;
        public string strSVDObjectName;
        public string strType;
    }
}
