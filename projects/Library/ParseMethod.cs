/*
 * Selects how an SVD file is read: short or long form, for an applet or a CServer.
 */
using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
    [GuidAttribute("81E8EFEB-56D7-40F0-A44B-B77435D31265")]
    public enum ParseMethod
    {
        ParseMethod_ShortApplet,
        ParseMethod_LongApplet,
        ParseMethod_ShortCServer,
        ParseMethod_LongCServer        
    }
}
