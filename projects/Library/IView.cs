/*
 * The COM dual view contract. A view receives its applet item manager reference, is shown, hidden
 * and destroyed, and is notified of applet item changes; each call returns a ViewResult.
 */
using System.Runtime.InteropServices;


namespace DRAVEVIO.DTM500.Library
{
    [GuidAttribute("9C3A2A88-5829-4F84-94D8-A35E7F7BC52A")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IView
    {
        [DispId(0x60030000)]
        ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager);

        [DispId(0x60030001)]
        ViewResult Show();

        [DispId(0x60030003)]
        ViewResult Destroy();

        [DispId(0x60030002)]
        ViewResult Hide();

        [DispId(0x60030004)]
        ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong);
    }
}
