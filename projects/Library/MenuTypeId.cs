using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Different types of Menus available.
    /// </summary>
    [GuidAttribute("0C1D344B-CA3D-4BE8-A15A-122CFD48AAEF")]
    public enum MenuTypeId
    {
        /// <summary>
        /// Main Menu item with hierarchy level one.
        /// </summary>
        MenuTypeId_Root,
        /// <summary>
        /// Main Menu item with hierarchy level two.
        /// </summary> 
        MenuTypeId_Sub
    }
}
