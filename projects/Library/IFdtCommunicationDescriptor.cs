using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Defines the properties that are needed to describe the used communication interface. 
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("5097F1AF-4DC3-4EF4-B834-1BAA77F166B7")]
    public interface IFdtCommunicationDescriptor
    {
        /// <summary>
        /// The communication category defines which interface type is implemented by the FbCommunication. 
        /// </summary>
        [DispId(0x68030000)]
        byte m_category { get; set; }

        /// <summary>
        /// The communication name can be used to supply additional information in configuration applications. 
        /// </summary>
        [DispId(0x68030001)]
        string m_name { get; set; }
    }
}
