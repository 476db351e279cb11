/*
 * Sections of a parsed FDT XML file, as counted by IFDTParser.GetNumber; None comes last.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
    [Guid("334611FE-BDEA-4025-ABF1-F4F640BC1A0D")]
    public enum Section
    {
        SecViews,
        SecParameters,
        SecFdtParameters,
        SecChannels,
        SecModuls,
        None
    }
}
