// Stand-in for the applet of the generic DTM runtime (IApplet) and for the field device behind it, neither of which
// can be had here. The device holds a value per object of the description. Writing 1 to &&Sequence_Control&&<name>
// (or StartSequence, ForceSequence) starts a sequence of the description, writing 2 aborts it. The sequences run one
// at a time, in the order they were started, as the runtime's sequence manager runs them: one started while another
// runs waits (its state stays idle) and begins on a tick after those before it ended. While it runs,
// &&Sequence_State&&<name> shows it active and &&Sequence_Progress&&<name> climbs to 100; then a read sequence
// copies the device's values into the data set, a write sequence writes to the device the values its items held in
// the data set when it was started (also when it then waited its turn), which become the runtime's record of the
// device's values, and the state goes back to idle (0). The adjust a view asks for after a read (StartAdjust) waits
// its turn too and begins on a tick, not inside the notification that asked for it; it shows adjust active and moves
// no values (the description holds no relations to adjust by). A sequence with a Progress object shows its progress
// in that device object while it runs (an adjust's progress timer). The records of the description answer with codes
// 0: their items stay idle. The device refuses every value written to a code it checks (Refused in Device.xml): no
// key is made for them. Members nobody calls throw NotSupportedException. The choices of an enumerated object
// (&&ObjectLimit&&<name>) start all allowed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DRAVEVIO.DTM500.Library;

namespace DTM500.Host
{
    public sealed class Applet : IApplet
    {
        private const string STATE = "&&Sequence_State&&", CONTROL = "&&Sequence_Control&&", PROGRESS = "&&Sequence_Progress&&";
        private readonly AppletItemManager store;
        // A sequence started and not ended: the state it shows when it runs and, for a write, the values its items held
        // in the data set when it was started.
        private sealed class Started
        {
            public string Name;
            public Sequence Active;
            public Dictionary<string, object> Values;
        }

        // The sequence running (null when none), its progress, and the sequences waiting in the order they were started.
        private Started running;
        private int progress;
        private readonly List<Started> waiting = new List<Started>();
        private readonly Dictionary<string, Dictionary<string, object>> databases = new Dictionary<string, Dictionary<string, object>>();

        /// <summary>The values the device holds, by object name.</summary>
        public readonly Dictionary<string, object> Device = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public Applet(AppletItemManager store)
        {
            this.store = store;
            foreach (ItemDef d in store.Description.Items.Values)
                Device[d.Name] = d.Value;
            foreach (string name in store.Description.Sequences.Keys)
            {
                store.Set(STATE + name, (double)Sequence.SEQUENCE_STATE_READY);
                store.Set(CONTROL + name, (double)Sequence.SEQUENCE_ACTION_DO_NOTHING);
                store.Set(PROGRESS + name, 0.0);
            }
            // Every choice of an enumerated object is allowed until a view limits them.
            foreach (ItemDef d in store.Description.Items.Values.Where(d => d.Enumeration != null))
            {
                string id;
                Dictionary<int, string> entries;
                store.Description.GetEnumerationData(d.Name, out id, out entries);
                store.Set("&&ObjectLimit&&" + d.Name, Enumerable.Repeat(1, entries.Count).ToArray());
            }
            foreach (string name in store.Description.Records)
            {
                store.Set("&&Record_State&&" + name, (double)RecordState.RECORD_STATE_READY);
                store.Set("&&Record_Response&&" + name, new int[3]);
                store.Set("&&Record_Response_Control&&" + name, (double)RecordState.RECORD_ACTION_DO_NOTHING);
            }
            store.Written += item =>
            {
                if (!item.Name.StartsWith(CONTROL, StringComparison.OrdinalIgnoreCase))
                    return;
                string name = item.Name.Substring(CONTROL.Length);
                double action = Convert.ToDouble(item.Current, CultureInfo.InvariantCulture);
                if (action == (double)Sequence.SEQUENCE_ACTION_START)
                    Start(name, 0);
                else if (action == (double)Sequence.SEQUENCE_ACTION_ABORT)
                    Stop(name, false);
            };
        }

        public bool IsRunning(string name)
        {
            return running != null && string.Equals(running.Name, name, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Runs, or waits for its turn.</summary>
        public bool IsPending(string name)
        {
            return IsRunning(name) || Waits(name) >= 0;
        }

        /// <summary>The data set saved under that name in the frame's data base; "" is the instance's own.</summary>
        public Dictionary<string, object> Database(string name)
        {
            Dictionary<string, object> database;
            if (!databases.TryGetValue(name, out database))
                databases[name] = database = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            return database;
        }

        private GeneralCodes Start(string name, Sequence active)
        {
            SequenceDef s;
            if (name == null || !store.Description.Sequences.TryGetValue(name, out s))
                return GeneralCodes.SQM_E_ITEM_NOT_EXIST;
            if (IsPending(name))
                return GeneralCodes.SQM_E_BUSY;
            if (active == 0)
                active = s.Direction == DirectionTypeId.DirectionTypeId_Write ? Sequence.SEQUENCE_STATE_WRITE_ACTIVE : Sequence.SEQUENCE_STATE_READ_ACTIVE;
            Started started = new Started { Name = name, Active = active };
            if (active == Sequence.SEQUENCE_STATE_WRITE_ACTIVE)
            {
                started.Values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                foreach (string item in s.Items)
                    started.Values[item] = store.Find(item).Current;
            }
            waiting.Add(started);
            // Alone and no adjust: it begins at once.
            if (running == null && waiting.Count == 1 && active != Sequence.SEQUENCE_STATE_ADJUST_ACTIVE)
                Begin();
            return GeneralCodes.OK;
        }

        private int Waits(string name)
        {
            return waiting.FindIndex(w => string.Equals(w.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        private void Begin()
        {
            running = waiting[0];
            waiting.RemoveAt(0);
            progress = 0;
            store.Set(PROGRESS + running.Name, 0.0);
            store.Set(STATE + running.Name, (double)running.Active);
        }

        /// <summary>Begins the next sequence when none runs and moves the running one a step on; the start calls it from a timer.</summary>
        public void Tick()
        {
            if (running == null && waiting.Count > 0)
                Begin();
            if (running == null)
                return;
            string name = running.Name;
            progress += 25;
            store.Set(PROGRESS + name, (double)progress);
            string shown = store.Description.Sequences[name].Progress;
            if (shown != null)
                Device[shown] = (double)progress;
            if (progress >= 100)
                Stop(name, true);
        }

        private void Stop(string name, bool done)
        {
            // A waiting sequence that is aborted never runs.
            int waits = Waits(name);
            if (waits >= 0)
            {
                waiting.RemoveAt(waits);
                store.Set(CONTROL + name, (double)Sequence.SEQUENCE_ACTION_DO_NOTHING);
                return;
            }
            if (!IsRunning(name))
                return;
            Started ended = running;
            running = null;
            SequenceDef s = store.Description.Sequences[name];
            if (!done)
                store.Set(PROGRESS + name, 0.0);
            else if (ended.Values != null)
                foreach (KeyValuePair<string, object> value in ended.Values)
                    Write(store.Find(value.Key), value.Value);
            else if (ended.Active != Sequence.SEQUENCE_STATE_ADJUST_ACTIVE)
                foreach (string item in s.Items.ToList())
                    Read(store.Find(item));
            store.Set(STATE + name, (double)Sequence.SEQUENCE_STATE_READY);
            store.Set(CONTROL + name, (double)Sequence.SEQUENCE_ACTION_DO_NOTHING);
        }

        private void Read(Item item)
        {
            // Only objects of the description live in the device.
            if (item.Def != null)
                store.ReadFromDevice(item, Device[item.Name]);
        }

        private void Write(Item item, object value)
        {
            // Only objects of the description live in the device; it refuses the codes it checks.
            if (item.Def == null || item.Def.Refused || value == null)
                return;
            Device[item.Name] = value;
            store.WrittenToDevice(item, value);
        }

        public GeneralCodes StartSequence(string sSequence)
        {
            return Start(sSequence, 0);
        }

        public GeneralCodes ForceSequence(string sSequence)
        {
            return Start(sSequence, 0);
        }

        public GeneralCodes StartAdjust(string sSequence)
        {
            return Start(sSequence, Sequence.SEQUENCE_STATE_ADJUST_ACTIVE);
        }

        public GeneralCodes LoadFromDevice()
        {
            foreach (ItemDef d in store.Description.Items.Values)
                Read(store.Find(d.Name));
            return GeneralCodes.OK;
        }

        public GeneralCodes SaveToDatabase(string sDataBase)
        {
            Dictionary<string, object> database = Database(sDataBase);
            foreach (ItemDef d in store.Description.Items.Values)
                database[d.Name] = store.Find(d.Name).Current;
            return GeneralCodes.OK;
        }

        public GeneralCodes LoadFromDatabase(string sDataBase)
        {
            Dictionary<string, object> database;
            if (!databases.TryGetValue(sDataBase, out database))
                return GeneralCodes.AIM_E_LOADFROMDB;
            foreach (KeyValuePair<string, object> value in database)
                store.Set(value.Key, value.Value);
            return GeneralCodes.OK;
        }

        public GeneralCodes Connect()
        {
            store.Set("&&private&&Connect", (double)ConnectionState.Connected);
            store.Set("&&Menu_State&&Connect", 3.0);
            return GeneralCodes.OK;
        }

        public GeneralCodes Disconnect()
        {
            store.Set("&&private&&Connect", (double)ConnectionState.Disconnected);
            store.Set("&&Menu_State&&Connect", 1.0);
            return GeneralCodes.OK;
        }

        public GeneralCodes CompareDeviceAndInstanceDatasetStatus()
        {
            bool same = store.Description.Items.Keys.All(name => AppletItemManager.Same(store.Find(name).Current, Device[name]));
            return same ? GeneralCodes.OK : GeneralCodes.FALSE;
        }

        // Not called by the code.
        public IFDTParser FDTParserInstance { get { throw new NotSupportedException(); } }
        public IFbInstanceData FbInstanceDataInstance { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IAppletItemManager AppletItemManagerInstance { get { throw new NotSupportedException(); } }
        public SingleDataAccessType ActiveSingleDataAccess { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IFDTManagerCallback ClsTkDispatcherAccess { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public bool IsAnyActiveSequnce { get { throw new NotSupportedException(); } }
        public event EventHandler<EventProgressEventArgs> eventProgress { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }
        public GeneralCodes Destroy() { throw new NotSupportedException(); }
        public GeneralCodes InitializeApplet(string sSVDFileName, string sParameterFileName, int iCountryCode, string LoadOptions) { throw new NotSupportedException(); }
        public GeneralCodes MenuSetSlaveAddr() { throw new NotSupportedException(); }
        public GeneralCodes SaveToDevice() { throw new NotSupportedException(); }
        public GeneralCodes LoadFromDatabase() { throw new NotSupportedException(); }
        public GeneralCodes SaveParameterToDatabase(int iObjectHandle) { throw new NotSupportedException(); }
        public GeneralCodes OpenFromDatabase() { throw new NotSupportedException(); }
        public GeneralCodes SaveAsToDatabase() { throw new NotSupportedException(); }
        public GeneralCodes StartView(string sView) { throw new NotSupportedException(); }
        public GeneralCodes SetCServer(ICServerRequest objCServer) { throw new NotSupportedException(); }
        public GeneralCodes SetDBInstance(IFbInstanceData objDBInstance) { throw new NotSupportedException(); }
        public GeneralCodes StartForm(string sViewClass) { throw new NotSupportedException(); }
        public GeneralCodes CloseForm(string sViewClass) { throw new NotSupportedException(); }
        public GeneralCodes StartFormbyRef(ref IView objViewClass, string sViewname) { throw new NotSupportedException(); }
        public void StartCyclicRequest(bool start) { throw new NotSupportedException(); }
    }
}
