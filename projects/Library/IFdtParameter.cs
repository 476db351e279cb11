using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Name and value pair for exchanged data; the value travels as a string whatever the type.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("8D6A0B7E-0A5F-47ED-AB40-41837C6DE1E3")]
    public interface IFdtParameter
    {
        /// <summary>
        /// Name of the informattion to be exchanged. E.g. HART.PrimaryVariables.SensorT.
        /// </summary>
        [DispId(0x68030001)]
        string mName { get; set; }

        /// <summary>
        /// Value of variable.
        /// </summary>
        [DispId(0x68030000)]
        string mValue { get; set; }
    }
}
