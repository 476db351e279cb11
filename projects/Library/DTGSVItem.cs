namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// One applet item ("SV item") that a view registered through <see cref="DTGSVItems"/>: its name, whether it
    /// is the shadow (data set) or the value, its handle at the applet item manager and how it was registered.
    /// </summary>
    public class DTGSVItem
    {
        public DTGSVItem(string itemName, bool shadow)
        {
            ItemName = itemName;
            Shadow = shadow;
        }

        public string ItemName { get; private set; }

        public bool Shadow { get; private set; }

        public int ItemHandle { get; set; }

        public DataTypeId DataType { get; set; }

        public DTGSVItemType ItemType { get; set; }

        public int GroupHandle { get; set; }

        public short UpdateInterval { get; set; }

        public CommunicationPriority PriorityType { get; set; }
    }
}
