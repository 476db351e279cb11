using System;
using System.Collections.Generic;
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// A record reached a state that waits for an action on its response control item.
    /// </summary>
    public class RecordStateEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Positions in a record's response: the command is at 0, then the communication and the device
    /// response codes.
    /// </summary>
    public enum RcByte
    {
        RC_COMM = 1,
        RC_DEVICE = 2,
    }

    /// <summary>
    /// One host record, seen through the owner's <see cref="DTGSVItems"/>: its state item
    /// "&amp;&amp;Record_State&amp;&amp;name" (registered as Recorder), its response "&amp;&amp;Record_Response&amp;&amp;name" (octets)
    /// and its response control item "&amp;&amp;Record_Response_Control&amp;&amp;name", to which actions are written:
    /// 0 do nothing, 1 repeat, 2 ignore, 4 error.
    /// </summary>
    public class DTGRecord
    {
        private readonly DTGSVItems dtgItems;

        public DTGRecord(DTGSVItems svItems, string identifier)
        {
            dtgItems = svItems;
            Identifier = identifier;
        }

        public event EventHandler<RecordStateEventArgs> RecordStateChanged;

        public string Identifier { get; private set; }

        internal string StateItem
        {
            get { return "&&Record_State&&" + Identifier; }
        }

        private string ResponseItem
        {
            get { return "&&Record_Response&&" + Identifier; }
        }

        private string ControlItem
        {
            get { return "&&Record_Response_Control&&" + Identifier; }
        }

        internal bool Register()
        {
            bool registered = dtgItems.Register(DataTypeId.UNSIGNED_INTEGER, StateItem, false, DTGSVItemType.Recorder) != null
                && dtgItems.Register(DataTypeId.OCTET_STRING, ResponseItem, false, DTGSVItemType.Variable) != null
                && dtgItems.Register(DataTypeId.UNSIGNED_INTEGER, ControlItem, false, DTGSVItemType.Variable) != null;
            if (!registered)
                UnRegister();
            return registered;
        }

        internal void UnRegister()
        {
            foreach (string name in new[] { StateItem, ResponseItem, ControlItem })
            {
                DTGSVItem item = dtgItems.GetItemByName(name);
                if (item != null)
                    dtgItems.UnRegister(item);
            }
        }

        /// <summary>
        /// Called by the owner for a changed item of this record. Only the response states, in which
        /// the host waits for an action (0x10-0x12 after a read, 0x20-0x22 after a write), are reported.
        /// </summary>
        public void RaiseEvent(string itemName, object value, int stateInfo, bool shadow)
        {
            EventHandler<RecordStateEventArgs> handler = RecordStateChanged;
            if (itemName != StateItem || value == null || handler == null)
                return;
            int state = Convert.ToInt32(value, CultureInfo.InvariantCulture);
            if ((state >= 0x10 && state <= 0x12) || (state >= 0x20 && state <= 0x22))
                handler(this, new RecordStateEventArgs());
        }

        public RecordState FetchRecordState()
        {
            int state = 0;
            dtgItems.GetItemCurrentUIntValue(StateItem, ref state);
            return (RecordState)state;
        }

        public int[] GetRecordResponseCode()
        {
            int[] response = null;
            dtgItems.GetItemCurrentArrayValue(ResponseItem, ref response);
            return response ?? new int[0];
        }

        /// <summary>
        /// Writes the action to the response control item.
        /// </summary>
        public GeneralCodes DoAction(RecordState action)
        {
            return dtgItems.PutItemValue(ControlItem, (int)action);
        }
    }

    /// <summary>
    /// The records one view registered: all records the device description names, less those
    /// unregistered again.
    /// </summary>
    public class DTGRecordManager
    {
        private readonly DTGSVItems dtgItems;

        private readonly List<DTGRecord> colRecord = new List<DTGRecord>();

        public DTGRecordManager(DTGSVItems svItems)
        {
            dtgItems = svItems;
        }

        /// <summary>
        /// Registers each "RECORD" entry of the device description that is not registered yet.
        /// </summary>
        public void RegisterAllRecords()
        {
            IDDManager objDDm = dtgItems.AppletItemManager.DDManagInst;
            int count, handle;
            string name;
            if (objDDm == null || objDDm.NumberOfEntries("RECORD", out count) != GeneralCodes.OK || count <= 0
                || objDDm.GetFirstEntryHandle("RECORD", out handle) != GeneralCodes.OK)
                return;
            for (int i = 0; i < count; i++)
            {
                if (i > 0 && objDDm.GetNextEntryHandle(ref handle) != GeneralCodes.OK)
                    break;
                if (objDDm.GetEntryName(handle, out name) != GeneralCodes.OK || GetRecordByIdentifier(name) != null)
                    continue;
                DTGRecord record = new DTGRecord(dtgItems, name);
                if (record.Register())
                    colRecord.Add(record);
            }
        }

        public void UnRegisterRecord(string identifier)
        {
            DTGRecord record = GetRecordByIdentifier(identifier);
            if (record == null)
                return;
            record.UnRegister();
            colRecord.Remove(record);
        }

        public void UnRegisterAllRecords()
        {
            foreach (DTGRecord record in colRecord)
                record.UnRegister();
            colRecord.Clear();
        }

        public List<DTGRecord> FetchAllRegisteredRecords()
        {
            return colRecord;
        }

        /// <summary>
        /// Finds a record by its name or by the name of its state item.
        /// </summary>
        public DTGRecord GetRecordByIdentifier(string identifier)
        {
            return colRecord.Find(r => r.Identifier == identifier || r.StateItem == identifier);
        }
    }
}
