/*
 * A COM dual, dispatchable interface through which parameters of an instance, identified by a
 * context and an instance ID, are opened, read, written, deleted and closed.
 */
using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
    [GuidAttribute("6E58B342-C332-4B10-8CB7-38836DFD345A")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IFbInstanceData
    {
        /// <summary>
        /// The DispId values fix the dispatch IDs that late-bound COM callers use, so changing them
        /// breaks those callers. They do not follow declaration order.
        /// </summary>
        [DispId(0x60030006)]
        void CloseInstance(IFdtContext Context, string InstanceID);

        [DispId(0x60030004)]
        void DeleteParameter(IFdtContext Context, string InstanceID, string FdtName);

        [DispId(0x60030000)]
        string fncC2VBString(ref object cstring);

        [DispId(0x60030005)]
        void OpenInstance(IFdtContext Context, string InstanceID, ref string sConnection);

        [DispId(0x60030001)]
        object ReadParameter(IFdtContext Context, string InstanceID, string Name);

        [DispId(0x60030002)]
        void WriteParameter(IFdtContext Context, string InstanceID, string Name, object ParameterValue);

        [DispId(0x60030003)]
        void WriteParameterInfo(IFdtContext Context, string InstanceID, IFdtParameter Parameter);
    }
}
