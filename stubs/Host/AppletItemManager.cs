// Stand-in for the item store of the generic DTM runtime (IAppletItemManager, ISequence), which cannot be had here.
// Every item has a handle, a current value (the data set the views edit), a shadow value (the value last read from
// or written to the device; private items have no device, so both are the same) and the value before the last
// change. Views register here; every change of an item is sent to the views that registered it. Members nobody
// calls throw NotSupportedException.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DRAVEVIO.DTM500.Library;

namespace DTM500.Host
{
    public sealed class Item
    {
        public int Handle;
        public string Name;
        public ItemDef Def;
        public object Current, Shadow, Old;
    }

    public sealed class AppletItemManager : IAppletItemManager, ISequence
    {
        private sealed class Subscription
        {
            public int View, UserLong;
            public Item Item;
            public bool Shadow;
        }

        private const int CURRENT = 0, SHADOW = 1, OLD = 2;
        private readonly List<Item> items = new List<Item>();
        private readonly Dictionary<string, Item> byName = new Dictionary<string, Item>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<int, IView> views = new Dictionary<int, IView>();
        private readonly List<Subscription> subscriptions = new List<Subscription>();
        private readonly List<Subscription> firstNotifications = new List<Subscription>();
        private int lastView;

        public AppletItemManager(DeviceDescription description)
        {
            Description = description;
            Applet = new Applet(this);
        }

        public DeviceDescription Description { get; private set; }

        public Applet Applet { get; private set; }

        /// <summary>Raised after a view wrote an item.</summary>
        public event Action<Item> Written;

        public IDDManager DDManagInst { get { return Description; } }

        public IApplet prpApplet { get { return Applet; } }

        public ISequence GetISequenceInstance { get { return this; } }

        /// <summary>The item of that name; an item the description does not hold is created on first use.</summary>
        public Item Find(string name)
        {
            Item item;
            if (!byName.TryGetValue(name, out item))
            {
                ItemDef def;
                Description.Items.TryGetValue(name, out def);
                item = new Item { Handle = items.Count + 1, Name = name, Def = def };
                item.Current = item.Shadow = def == null ? Limits(name) : def.Value;
                items.Add(item);
                byName[name] = item;
            }
            return item;
        }

        /// <summary>The limit set the runtime keeps for an enumerated object (&&ObjectLimit&&object): one flag per entry,
        /// every entry allowed until a view narrows it; null for any other item.</summary>
        private object Limits(string name)
        {
            const string LIMIT = "&&ObjectLimit&&";
            string id;
            Dictionary<int, string> entries;
            if (!name.StartsWith(LIMIT, StringComparison.OrdinalIgnoreCase)
                || Description.GetEnumerationData(name.Substring(LIMIT.Length), out id, out entries) != GeneralCodes.OK)
                return null;
            return Enumerable.Repeat(1, entries.Count).ToArray();
        }

        private Item Find(int handle)
        {
            return handle > 0 && handle <= items.Count ? items[handle - 1] : null;
        }

        /// <summary>A change made by the frame or the runtime (not by a view): the data set takes the value; the views are
        /// told with the state given (a frame's command names what changed, e.g. UserLevelChanged).</summary>
        public void Set(string name, object value, StateInfo state = StateInfo.None)
        {
            Change(Find(name), value, (int)state);
        }

        /// <summary>The culture of the frame's language (&&private&&CountryCode): values given and taken as text are
        /// written and read in it, as the views convert them.</summary>
        private CultureInfo Culture
        {
            get
            {
                Item code;
                return byName.TryGetValue("&&private&&CountryCode", out code) && code.Current != null
                    ? CultureInfo.GetCultureInfo(Convert.ToInt32(code.Current, CultureInfo.InvariantCulture)) : CultureInfo.CurrentCulture;
            }
        }

        /// <summary>The device sent the item's value: data set and shadow take it.</summary>
        public void ReadFromDevice(Item item, object value)
        {
            item.Old = item.Current;
            item.Current = item.Shadow = value;
            Notify(item, (int)StateInfo.ValueWasUpdatedByDevice);
        }

        /// <summary>The device took that value for the item.</summary>
        public void WrittenToDevice(Item item, object value)
        {
            item.Shadow = value;
            Notify(item, (int)StateInfo.DownloadSuccess);
        }

        private void Change(Item item, object value, int state)
        {
            item.Old = item.Current;
            item.Current = value;
            if (item.Def == null)
                item.Shadow = value;
            Notify(item, state);
        }

        private int State(Item item, bool shadow)
        {
            // Connected (0x10) marks the notifications a connect sends, which the screens pass over as repeats; a change
            // of a value does not carry it.
            int state = 0;
            if ((shadow ? item.Shadow : item.Current) == null)
                state |= (int)StateInfo.NoDataAvailable;
            if (item.Def != null && !Same(item.Current, item.Shadow))
                state |= (int)StateInfo.Dirty;
            return state;
        }

        internal static bool Same(object a, object b)
        {
            return a is int[] && b is int[] ? ((int[])a).SequenceEqual((int[])b) : Equals(a, b);
        }

        private void Notify(Item item, int state)
        {
            foreach (Subscription s in subscriptions.Where(s => s.Item == item).ToList())
            {
                IView view;
                if (views.TryGetValue(s.View, out view))
                    view.NotifyChanged(item.Handle, s.Shadow, state | State(item, s.Shadow), s.UserLong);
            }
        }

        /// <summary>Sends every item registered since the last call its first notification, those of the items named
        /// first in that order, the others in the order they were registered; the start calls it when idle.</summary>
        public void DeliverFirstNotifications(params string[] first)
        {
            while (firstNotifications.Count > 0)
            {
                Subscription s = firstNotifications.OrderBy(x => Rank(first, x.Item.Name)).First();
                firstNotifications.Remove(s);
                IView view;
                if (subscriptions.Contains(s) && views.TryGetValue(s.View, out view))
                    view.NotifyChanged(s.Item.Handle, s.Shadow, (int)StateInfo.ForceUpdate | State(s.Item, s.Shadow), s.UserLong);
            }
        }

        private static int Rank(string[] first, string name)
        {
            int rank = Array.FindIndex(first, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            return rank < 0 ? first.Length : rank;
        }

        public GeneralCodes fncRegisterView(IView clsView)
        {
            int handle = ++lastView;
            views[handle] = clsView;
            if (clsView.SetAppletItemManagRef(handle, this) == ViewResult.OK)
                return GeneralCodes.OK;
            views.Remove(handle);
            return GeneralCodes.ERROR;
        }

        public GeneralCodes fncStartFormbyRef(ref IView vViewClass, string sViewname)
        {
            return fncRegisterView(vViewClass);
        }

        public GeneralCodes fncUnRegisterView(IView clsView)
        {
            int handle = views.FirstOrDefault(v => v.Value == clsView).Key;
            if (handle == 0)
                return GeneralCodes.ERROR;
            views.Remove(handle);
            subscriptions.RemoveAll(s => s.View == handle);
            return GeneralCodes.OK;
        }

        public GeneralCodes fncRegisterViewAtAppletItem(string sAppletItemName, bool bShadow, int lViewHandle, ref int lAppletItemHandle, int lUserlong = 0, short iUpdateInterval = 0)
        {
            if (string.IsNullOrEmpty(sAppletItemName))
                return GeneralCodes.AIM_E_ITEM_NOT_EXIST;
            if (!views.ContainsKey(lViewHandle))
                return GeneralCodes.ERROR;
            Item item = Find(sAppletItemName);
            lAppletItemHandle = item.Handle;
            Subscription s = subscriptions.FirstOrDefault(x => x.View == lViewHandle && x.Item == item && x.Shadow == bShadow);
            if (s == null)
            {
                s = new Subscription { View = lViewHandle, Item = item, Shadow = bShadow };
                subscriptions.Add(s);
            }
            s.UserLong = lUserlong;
            firstNotifications.Add(s);
            return GeneralCodes.OK;
        }

        public GeneralCodes fncRegisterViewAtAppletItemWithPriority(string sAppletItemName, bool bShadow, int lViewHandle, ref int lAppletItemHandle, int lUserlong, short iUpdateInterval, CommunicationPriority priority)
        {
            return fncRegisterViewAtAppletItem(sAppletItemName, bShadow, lViewHandle, ref lAppletItemHandle, lUserlong, iUpdateInterval);
        }

        public GeneralCodes fncRegisterViewAtAppletItemEx(string sAppletItemName, bool bShadow, int lViewHandle, ref int lAppletItemHandle, int lUserlong, short iUpdateInterval)
        {
            return fncRegisterViewAtAppletItem(sAppletItemName, bShadow, lViewHandle, ref lAppletItemHandle, lUserlong, iUpdateInterval);
        }

        public int fncUnRegisterViewAtAppletItem(object lViewHandle, int lAppletItemHandle, bool bShadowValue)
        {
            int view = Convert.ToInt32(lViewHandle, CultureInfo.InvariantCulture);
            int removed = subscriptions.RemoveAll(s => s.View == view && s.Item.Handle == lAppletItemHandle && s.Shadow == bShadowValue);
            return removed > 0 ? (int)GeneralCodes.OK : (int)GeneralCodes.ERROR;
        }

        public GeneralCodes GetItemHandle(string sItemName, out int iAppletHandle)
        {
            iAppletHandle = string.IsNullOrEmpty(sItemName) ? 0 : Find(sItemName).Handle;
            return iAppletHandle == 0 ? GeneralCodes.AIM_E_ITEM_NOT_EXIST : GeneralCodes.OK;
        }

        public GeneralCodes GetItemName(int iAppletHandle, out string sItemName)
        {
            Item item = Find(iAppletHandle);
            sItemName = item == null ? null : item.Name;
            return item == null ? GeneralCodes.AIM_E_ITEM_NOT_EXIST : GeneralCodes.OK;
        }

        private static object Value(Item item, int side)
        {
            return item == null ? null : side == SHADOW ? item.Shadow : side == OLD ? item.Old : item.Current;
        }

        private GeneralCodes Get<T>(int handle, int side, ref T value)
        {
            Item item = Find(handle);
            object o = Value(item, side);
            if (item == null || o == null)
                return item == null ? GeneralCodes.ERROR : GeneralCodes.AIT_E_NO_DATA_AVAILABLE;
            if (o is int[])
                o = ((int[])o).Clone();
            try
            {
                value = (T)Convert.ChangeType(o, typeof(T), CultureInfo.InvariantCulture);
                return GeneralCodes.OK;
            }
            catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException)
            {
                return GeneralCodes.AIT_E_INVALID_TYPE;
            }
        }

        private GeneralCodes AsString(int handle, int side, ref string value)
        {
            Item item = Find(handle);
            object o = Value(item, side);
            if (item == null || o == null)
                return item == null ? GeneralCodes.ERROR : GeneralCodes.AIT_E_NO_DATA_AVAILABLE;
            value = Description.Text(item.Def, o) ?? (o is int[] ? string.Join(" ", (int[])o) : Convert.ToString(o, Culture));
            return GeneralCodes.OK;
        }

        private GeneralCodes Put(int handle, object value, IFormatProvider culture)
        {
            Item item = Find(handle);
            if (item == null)
                return GeneralCodes.ERROR;
            if (item.Def != null)
            {
                try
                {
                    value = DeviceDescription.Coerce(item.Def.Type, value, culture);
                }
                catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException)
                {
                    return GeneralCodes.AIT_E_INVALID_TYPE;
                }
                if (!Description.Accepts(item.Def, value))
                    return GeneralCodes.AIT_E_OUT_OF_RANGE;
            }
            Change(item, value, (int)StateInfo.LocalUpdate);
            if (Written != null)
                Written(item);
            return GeneralCodes.OK;
        }

        private GeneralCodes Put(int handle, object value)
        {
            return Put(handle, value, CultureInfo.InvariantCulture);
        }

        /// <summary>An array value: the store keeps a copy; no array is no value of the item's type.</summary>
        private GeneralCodes Put(int handle, int[] value)
        {
            return value == null ? GeneralCodes.AIT_E_INVALID_TYPE : Put(handle, value.Clone());
        }

        private GeneralCodes Step(int handle, int by, ref int value)
        {
            double current = 0;
            GeneralCodes result = Get(handle, CURRENT, ref current);
            if (result != GeneralCodes.OK && result != GeneralCodes.AIT_E_NO_DATA_AVAILABLE)
                return result;
            result = Put(handle, current + by);
            if (result == GeneralCodes.OK)
                value = (int)current + by;
            return result;
        }

        private static int Side(bool shadow)
        {
            return shadow ? SHADOW : CURRENT;
        }

        public GeneralCodes fncGetAsString(int h, ref string v, bool bShadow) { return AsString(h, Side(bShadow), ref v); }
        public GeneralCodes fncGetAsStringOldValue(int h, ref string v) { return AsString(h, OLD, ref v); }
        public GeneralCodes fncGetUInt(int h, ref double v, bool bShadow) { return Get(h, Side(bShadow), ref v); }
        public GeneralCodes fncGetUIntOldValue(int h, ref double v) { return Get(h, OLD, ref v); }
        public GeneralCodes fncGetUIntValue(int h, ref double v) { return Get(h, CURRENT, ref v); }
        public GeneralCodes fncGetInt(int h, ref int v, bool bShadow) { return Get(h, Side(bShadow), ref v); }
        public GeneralCodes fncGetIntOldValue(int h, ref int v) { return Get(h, OLD, ref v); }
        public GeneralCodes fncGetIntValue(int h, ref int v) { return Get(h, CURRENT, ref v); }
        public GeneralCodes fncGetFloat(int h, ref float v, bool bShadow) { return Get(h, Side(bShadow), ref v); }
        public GeneralCodes fncGetFloatOldValue(int h, ref float v) { return Get(h, OLD, ref v); }
        public GeneralCodes fncGetFloatValue(int h, ref float v) { return Get(h, CURRENT, ref v); }
        public GeneralCodes fncGetBCD(int h, ref int v, bool bShadow) { return Get(h, Side(bShadow), ref v); }
        public GeneralCodes fncGetBCDOldValue(int h, ref int v) { return Get(h, OLD, ref v); }
        public GeneralCodes fncGetBCDValue(int h, ref int v) { return Get(h, CURRENT, ref v); }
        public GeneralCodes fncGetOctets(int h, ref int[] v, bool bShadow) { return Get(h, Side(bShadow), ref v); }
        public GeneralCodes fncGetOctetsOldValue(int h, ref int[] v) { return Get(h, OLD, ref v); }
        public GeneralCodes fncGetOctetsValue(int h, ref int[] v) { return Get(h, CURRENT, ref v); }
        public GeneralCodes fncGetPCA(int h, ref int[] v, bool bShadow) { return Get(h, Side(bShadow), ref v); }
        public GeneralCodes fncGetPCAOldValue(int h, ref int[] v) { return Get(h, OLD, ref v); }
        public GeneralCodes fncGetPCAValue(int h, ref int[] v) { return Get(h, CURRENT, ref v); }
        public GeneralCodes fncGetHartDate(int h, ref int[] v, bool bShadow) { return Get(h, Side(bShadow), ref v); }
        public GeneralCodes fncGetHartDateOldValue(int h, ref int[] v) { return Get(h, OLD, ref v); }
        public GeneralCodes fncGetHartDateValue(int h, ref int[] v) { return Get(h, CURRENT, ref v); }
        public GeneralCodes fncGetString(int h, ref string v, bool bShadow) { return Get(h, Side(bShadow), ref v); }
        public GeneralCodes fncGetStringOldValue(int h, ref string v) { return Get(h, OLD, ref v); }
        public GeneralCodes fncGetStringValue(int h, ref string v) { return Get(h, CURRENT, ref v); }
        public GeneralCodes fncGetBoolean(int h, ref bool v, bool bShadow) { return Get(h, Side(bShadow), ref v); }
        public GeneralCodes fncGetBooleanOldValue(int h, ref bool v) { return Get(h, OLD, ref v); }
        public GeneralCodes fncGetBooleanValue(int h, ref bool v) { return Get(h, CURRENT, ref v); }
        public GeneralCodes GetUInt(int h, ref int v, bool bShadow) { return Get(h, Side(bShadow), ref v); }
        public GeneralCodes GetUIntOldValue(int h, ref int v) { return Get(h, OLD, ref v); }
        public GeneralCodes GetUIntValue(int h, ref int v) { return Get(h, CURRENT, ref v); }
        public GeneralCodes GetUIntEx(int h, ref uint v, bool bShadow) { return Get(h, Side(bShadow), ref v); }
        public GeneralCodes GetUIntValueEx(int h, ref uint v) { return Get(h, CURRENT, ref v); }
        public GeneralCodes GetInt(int h, ref short v, bool bShadow) { return Get(h, Side(bShadow), ref v); }
        public GeneralCodes GetDouble(int h, ref double v, bool bShadow) { return Get(h, Side(bShadow), ref v); }
        public GeneralCodes GetDoubleValue(int h, ref double v) { return Get(h, CURRENT, ref v); }
        public GeneralCodes GetFloat(int h, ref float v, bool bShadow) { return Get(h, Side(bShadow), ref v); }
        public GeneralCodes GetFloatValue(int h, ref float v) { return Get(h, CURRENT, ref v); }

        public GeneralCodes fncPutUIntValue(int h, double v) { return Put(h, v); }
        public GeneralCodes fncPutUIntValueEx(int h, uint v) { return Put(h, (double)v); }
        public GeneralCodes fncPutIntValue(int h, int v) { return Put(h, (double)v); }
        public GeneralCodes fncPutFloatValue(int h, float v) { return Put(h, v); }
        public GeneralCodes fncPutBCDValue(int h, int v) { return Put(h, (double)v); }
        public GeneralCodes fncPutOctetsValue(int h, ref int[] v) { return Put(h, v); }
        public GeneralCodes fncPutPCAValue(int h, ref int[] v) { return Put(h, v); }
        public GeneralCodes fncPutHartDateValue(int h, ref int[] v) { return Put(h, v); }
        public GeneralCodes fncPutStringValue(int h, string v) { return Put(h, v); }
        public GeneralCodes fncPutBooleanValue(int h, bool v) { return Put(h, v); }
        public GeneralCodes PutUIntValue(int h, int v, bool bCommit) { return Put(h, (double)v); }
        public GeneralCodes PutOctetsValue(int h, byte[] v, bool bCommit) { return Put(h, v.Select(b => (int)b).ToArray()); }
        public GeneralCodes fncIncrementIntValue(int h, ref int v) { return Step(h, 1, ref v); }
        public GeneralCodes fncDecrementIntValue(int h, ref int v) { return Step(h, -1, ref v); }

        public GeneralCodes fncPutValueAsString(int h, string v)
        {
            // An enumerated object also takes the text of one of its entries.
            Item item = Find(h);
            object key = item == null ? null : Description.Key(item.Def, v);
            return key != null ? Put(h, key) : Put(h, v, Culture);
        }

        public GeneralCodes fncSaveParameterToDataBase(int h)
        {
            Item item = Find(h);
            if (item == null)
                return GeneralCodes.ERROR;
            Applet.Database(string.Empty)[item.Name] = item.Current;
            return GeneralCodes.OK;
        }

        public RecSeqStatus AddRecordsToSequence(string sequenceName, List<string> recordNames, SequenceType seqType)
        {
            return Records(sequenceName, recordNames, s => s.Items.AddRange(recordNames.Except(s.Items)));
        }

        public RecSeqStatus RemoveRecordsOfSequence(string sequenceName, List<string> recordNames)
        {
            return Records(sequenceName, recordNames, s => s.Items.RemoveAll(recordNames.Contains));
        }

        public RecSeqStatus GetAllRecordsOfSequence(string sequenceName, out List<string> recordNames)
        {
            SequenceDef s;
            recordNames = Description.Sequences.TryGetValue(sequenceName, out s) ? new List<string>(s.Items) : new List<string>();
            return s == null ? RecSeqStatus.SequenceNotExists : RecSeqStatus.Success;
        }

        private RecSeqStatus Records(string sequenceName, List<string> recordNames, Action<SequenceDef> change)
        {
            SequenceDef s;
            if (!Description.Sequences.TryGetValue(sequenceName, out s))
                return RecSeqStatus.SequenceNotExists;
            if (Applet.IsRunning(sequenceName))
                return RecSeqStatus.SequenceInProgress;
            if (recordNames == null || recordNames.Count == 0)
                return RecSeqStatus.EmptyRecordOrSequence;
            change(s);
            return RecSeqStatus.Success;
        }

        // Not called by the code.
        public GeneralCodes fncStartView(string sViewClass) { throw new NotSupportedException(); }
        public GeneralCodes fncRegisterViewAtAppletItemExWithPriority(string sAppletItemName, bool bShadow, int lViewHandle, ref int lAppletItemHandle, int lUserlong, short iUpdateInterval, CommunicationPriority priority) { throw new NotSupportedException(); }
        public object DDManagInstance { get { throw new NotSupportedException(); } }
        public object fncAdjustAppletItem(string sAppletItemName) { throw new NotSupportedException(); }
        public GeneralCodes fncGetUIntEx(int h, ref uint v, bool bShadow) { throw new NotSupportedException(); }
        public GeneralCodes fncGetUIntOldValueEx(int h, ref uint v) { throw new NotSupportedException(); }
        public GeneralCodes fncGetUIntValueEx(int h, ref uint v) { throw new NotSupportedException(); }
        public GeneralCodes fncGetIntEx(int h, ref int v, bool bShadow) { throw new NotSupportedException(); }
        public GeneralCodes fncGetIntOldValueEx(int h, ref int v) { throw new NotSupportedException(); }
        public GeneralCodes fncGetIntValueEx(int h, ref int v) { throw new NotSupportedException(); }
        public GeneralCodes fncPutIntValueEx(int h, int v) { throw new NotSupportedException(); }
        public int fncString2Ascii(string sIn, ref string sOut) { throw new NotSupportedException(); }
        public int fncOctets2Ascii(ref int[] intArrayValue, ref string sOut) { throw new NotSupportedException(); }
        public int fncAscii2String(string sIn, ref string sOut) { throw new NotSupportedException(); }
        public int fncAscii2Octets(string sIn, ref int[] intAr) { throw new NotSupportedException(); }
        public GeneralCodes fncGetAppletItemState(int h, ref AppletItemState enmState) { throw new NotSupportedException(); }
        public GeneralCodes fncSetAppletItemState(int h, AppletItemState enmState, bool bNewValue) { throw new NotSupportedException(); }
        public GeneralCodes fncRegisterViewbyRef(ref IView clsView) { throw new NotSupportedException(); }
        public IView fncGetStartAlwaysView(string StartAlwaysViewname) { throw new NotSupportedException(); }
        public bool connectByTag { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public bool connectByLongTag { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public bool connectByMesage { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public GeneralCodes GetBCD(int h, ref uint v, bool bShadow) { throw new NotSupportedException(); }
        public GeneralCodes GetBCDOldValue(int h, ref uint v) { throw new NotSupportedException(); }
        public GeneralCodes GetBCDValue(int h, ref uint v) { throw new NotSupportedException(); }
        public GeneralCodes GetBCDDBValue(int h, ref uint v) { throw new NotSupportedException(); }
        public GeneralCodes PutBCDValue(int h, uint v, bool bCommit) { throw new NotSupportedException(); }
        public GeneralCodes GetUIntDBValue(int h, ref int v) { throw new NotSupportedException(); }
        public GeneralCodes GetUIntOldValueEx(int h, ref uint v) { throw new NotSupportedException(); }
        public GeneralCodes GetUIntDBValueEx(int h, ref uint v) { throw new NotSupportedException(); }
        public GeneralCodes PutUIntValueEx(int h, uint v, bool bCommit) { throw new NotSupportedException(); }
        public GeneralCodes GetIntOldValue(int h, ref short v) { throw new NotSupportedException(); }
        public GeneralCodes GetIntValue(int h, ref short v) { throw new NotSupportedException(); }
        public GeneralCodes GetIntDBValue(int h, ref short v) { throw new NotSupportedException(); }
        public GeneralCodes PutIntValue(int h, short v, bool bCommit) { throw new NotSupportedException(); }
        public GeneralCodes GetIntEx(int h, ref int v, bool bShadow) { throw new NotSupportedException(); }
        public GeneralCodes GetIntOldValueEx(int h, ref int v) { throw new NotSupportedException(); }
        public GeneralCodes GetIntValueEx(int h, ref int v) { throw new NotSupportedException(); }
        public GeneralCodes GetIntDBValueEx(int h, ref int v) { throw new NotSupportedException(); }
        public GeneralCodes PutIntValueEx(int h, int v, bool bCommit) { throw new NotSupportedException(); }
        public GeneralCodes GetDoubleOldValue(int h, ref double v) { throw new NotSupportedException(); }
        public GeneralCodes GetDoubleDBValue(int h, ref double v) { throw new NotSupportedException(); }
        public GeneralCodes PutDoubleValue(int h, int v, bool bCommit) { throw new NotSupportedException(); }
        public GeneralCodes PutDoubleValueEx(int h, double v, bool bCommit) { throw new NotSupportedException(); }
        public GeneralCodes GetFloatOldValue(int h, ref float v) { throw new NotSupportedException(); }
        public GeneralCodes GetFloatDBValue(int h, ref float v) { throw new NotSupportedException(); }
        public GeneralCodes PutFloatValue(int h, int v, bool bCommit) { throw new NotSupportedException(); }
        public GeneralCodes PutBooleanValue(int h, bool v, bool bCommit) { throw new NotSupportedException(); }
        public GeneralCodes PutHartDateValue(int h, byte[] v, bool bCommit) { throw new NotSupportedException(); }
        public GeneralCodes PutPCAValue(int h, byte[] v, bool bCommit) { throw new NotSupportedException(); }
        public GeneralCodes PutStringValue(int h, string v, bool bCommit) { throw new NotSupportedException(); }
        public DataTypeId GetDataType(string sItemName) { throw new NotSupportedException(); }
    }
}
