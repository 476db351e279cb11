/*
 * Places one object within a record by byte offset, bit offset and byte order.
 */
namespace DRAVEVIO.DTM500.Library
{
    public struct RecordStructureField
    {
        public string strObjectIdentifier;
        public int intObjectConst;
        public int intByteOffset;
        public int intBitOffset;
        public Endian enmEndian;
    }
}
