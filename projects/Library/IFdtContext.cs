/*
 * Bundles the communication and instance-data handles with their descriptors, so that one context
 * object, as IFbInstanceData calls take it, carries both.
 */
using System.Runtime.InteropServices;
using Jigfdt.Fdt100;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// FDual and FDispatchable make the interface callable both through its vtable and through
    /// IDispatch. FNonExtensible blocks adding members at run time, and FHidden hides it from type
    /// browsers.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("9FAFAED2-4766-4284-8548-B2FE63051AFC")]
    public interface IFdtContext
    {
        /// <summary>
        /// Communication descriptor. 
        /// </summary>
        [DispId(0x68030001)]
        IFdtCommunicationDescriptor m_communication { get; set; }
        /// <summary>
        /// Communication interface. 
        /// </summary>
        [DispId(0x68030000)]
        IFbCommunication m_communicationHandle { get; set; }
        /// <summary>
        /// Instance descriptor 
        /// </summary>
        [DispId(0x68030003)]
        IFdtInstanceDataDescriptor m_instanceData { get; set; }
        /// <summary>
        /// Instance interface.
        /// </summary>
        [DispId(0x68030002)]
        IFbInstanceData m_instanceDataHandle { get; set; }
    }
}
