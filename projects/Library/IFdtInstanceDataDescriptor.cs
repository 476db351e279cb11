/*
 * Describes an instance-data object by its unique FDT name, exposed to COM as the single property
 * m_name.
 */
using System;

using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
    [Guid("F960188A-4D18-4958-972E-2FBF25A6D1A0")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IFdtInstanceDataDescriptor
    {
        /// <summary>
        /// Unique FDT name.
        /// </summary>
        [DispId(0x68030000)]
        string m_name { get; set; }
    }
}
