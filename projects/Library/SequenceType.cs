namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// This enum is used for specifying whether the Sequence is Read or Write
    /// </summary>
    public enum SequenceType
    {
        /// <summary>
        /// Direction of a sequence: read from or write to the device.
        /// </summary>
        Read,
        Write,
        Download = Write,
    }
}
