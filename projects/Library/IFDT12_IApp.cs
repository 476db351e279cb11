using System.Runtime.InteropServices;
using Jigfdt.Fdt100;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Defines fncGetAddressInfo,fncSetAddressInfo,fncSetCommunication and fncSetSchemaPath abstract method.
    ///</summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("5E0B4D54-CB06-4E18-B955-D5CA791CAA48")]
    public interface IFDT12_IApp
    {
        /// <summary>
        /// method to send address information for a single DTM  
        /// </summary>
        /// <param name="FDT_Tag"></param>
        /// <param name="AddressInfo"></param>
        [DispId(0x60030003)]
        void fncGetAddressInfo(ref string FDT_Tag, ref string AddressInfo);

        /// <summary>
        /// method to set address information for a single DTM  
        /// </summary>
        /// <param name="FDT_Tag"></param>
        /// <param name="AddressInfo"></param>
        [DispId(0x60030002)]
        void fncSetAddressInfo(string FDT_Tag, string AddressInfo);

        /// <summary>
        /// method for passing the communication object  
        /// </summary>
        /// <param name="communication"></param>
        /// <returns></returns>
        [DispId(0x60030000)]
        GeneralCodes fncSetCommunication(IFdtCommunication communication);

        /// <summary>
        /// method to set schema path
        /// </summary>
        /// <param name="XMLSchemaPath"></param>
        [DispId(0x60030001)]
        void fncSetSchemaPath(string XMLSchemaPath);
    }
}
