using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Different record types like static,dynamic read and write.
    /// </summary>
    [GuidAttribute("FFF2F8DE-E0D6-408C-A0F1-E6C9B8FDD1BA")]
    public enum RecordTypeId
    {
        /// <summary>
        /// Static records.
        /// </summary>
        RecordTypeId_Static,
        /// <summary>
        /// Dynamic Read records.
        /// </summary>
        RecordTypeId_DynaRead,
        /// <summary>
        /// Dynamic Write records.
        /// </summary>
        RecordTypeId_DynaWrite
    }
}
