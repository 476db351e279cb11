// Stand-in for the device description (DD) that the generic DTM runtime interprets, which cannot be had here.
// It reads Device.xml: the objects the screens use (type, unit, limits, enumeration, start value), the
// enumerations, the sequences, the records, the menus, the general entries and the identification fields, and
// answers the IDDManager questions the code asks.
// Members nobody calls throw NotSupportedException.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using DRAVEVIO.DTM500.Library;

namespace DTM500.Host
{
    /// <summary>One object of the description.</summary>
    public sealed class ItemDef
    {
        public string Name, Enumeration, Unit;
        public DataTypeId Type;
        public double? Min, Max;
        /// <summary>A code the device checks (service code, activation code): it refuses every value written to it.</summary>
        public bool Refused;
        /// <summary>The object's flag word (Flags names or a number in Device.xml; who may write it, see GetObjectDataRest);
        /// changeable from the maintenance level up when the description names none.</summary>
        public Flags Access;
        public object Value;
    }

    /// <summary>One sequence of the description: the objects it reads from or writes to the device.</summary>
    public sealed class SequenceDef
    {
        public string Name;
        public DirectionTypeId Direction;
        public List<string> Items;
        /// <summary>The device object that shows the sequence's progress while it runs (an adjust's progress timer), or null.</summary>
        public string Progress;
    }

    public sealed class DeviceDescription : IDDManager
    {
        public readonly Dictionary<string, ItemDef> Items = new Dictionary<string, ItemDef>(StringComparer.OrdinalIgnoreCase);
        public readonly Dictionary<string, SequenceDef> Sequences = new Dictionary<string, SequenceDef>(StringComparer.OrdinalIgnoreCase);
        public readonly List<string> Records = new List<string>();
        private readonly Dictionary<string, Dictionary<int, string>> enums = new Dictionary<string, Dictionary<int, string>>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> general = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, XElement> menus = new Dictionary<string, XElement>(StringComparer.OrdinalIgnoreCase);
        private readonly List<XElement> identify;
        // Entry handle - 1 -> (kind, name); kinds are OBJECT, ENUMERATION, SEQUENCE, RECORD and MENUITEM.
        private readonly List<KeyValuePair<string, string>> entries = new List<KeyValuePair<string, string>>();

        public DeviceDescription(string file)
        {
            XElement root = XElement.Load(file);
            identify = root.Elements("Identify").ToList();
            foreach (XElement e in root.Elements("General"))
                general[(string)e.Attribute("Name")] = (string)e.Attribute("Value");
            foreach (XElement e in root.Elements("Enumeration"))
            {
                enums[(string)e.Attribute("Name")] = e.Elements("Entry").ToDictionary(x => (int)x.Attribute("Value"), x => (string)x.Attribute("Text"));
                entries.Add(new KeyValuePair<string, string>("ENUMERATION", (string)e.Attribute("Name")));
            }
            foreach (XElement e in root.Elements("Object"))
            {
                ItemDef d = new ItemDef
                {
                    Name = (string)e.Attribute("Name"),
                    Type = (DataTypeId)Enum.Parse(typeof(DataTypeId), (string)e.Attribute("Type")),
                    Enumeration = (string)e.Attribute("Enumeration"),
                    Unit = (string)e.Attribute("Unit"),
                    Min = (double?)e.Attribute("Min"),
                    Max = (double?)e.Attribute("Max"),
                    Refused = (bool?)e.Attribute("Refused") ?? false,
                    Access = (Flags)Enum.Parse(typeof(Flags), ((string)e.Attribute("Flags") ?? "Flags_Operator Flags_Maintenance").Replace(' ', ','))
                };
                d.Value = Coerce(d.Type, (string)e.Attribute("Value"), CultureInfo.InvariantCulture);
                Items[d.Name] = d;
                entries.Add(new KeyValuePair<string, string>("OBJECT", d.Name));
            }
            foreach (XElement e in root.Elements("Sequence"))
            {
                // A sequence without an Items list reads or writes every object.
                string items = (string)e.Attribute("Items");
                SequenceDef s = new SequenceDef
                {
                    Name = (string)e.Attribute("Name"),
                    Direction = (string)e.Attribute("Direction") == "Write" ? DirectionTypeId.DirectionTypeId_Write : DirectionTypeId.DirectionTypeId_Read,
                    Items = items == null ? Items.Keys.ToList() : items.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList(),
                    Progress = (string)e.Attribute("Progress")
                };
                Sequences[s.Name] = s;
                entries.Add(new KeyValuePair<string, string>("SEQUENCE", s.Name));
            }
            foreach (XElement e in root.Elements("Record"))
            {
                string name = (string)e.Attribute("Name");
                Records.Add(name);
                entries.Add(new KeyValuePair<string, string>("RECORD", name));
            }
            foreach (XElement e in root.Elements("Menu"))
            {
                menus[(string)e.Attribute("Name")] = e;
                entries.Add(new KeyValuePair<string, string>("MENUITEM", (string)e.Attribute("Name")));
            }
        }

        /// <summary>The value in the form the store keeps for the type: double, bool, string or int[] (one byte per element).</summary>
        public static object Coerce(DataTypeId type, object value, IFormatProvider culture)
        {
            string text = value as string;
            if (value == null)
                return null;
            switch (type)
            {
                case DataTypeId.DataTypeId_String:
                    return Convert.ToString(value, culture);
                case DataTypeId.DataTypeId_Boolean:
                    return Convert.ToBoolean(value, culture);
                case DataTypeId.DataTypeID_Float:
                    // Through decimal, so a float keeps the digits it was written with (0.1f stays 0.1).
                    return (double)Convert.ToDecimal(Convert.ToSingle(value, culture));
                case DataTypeId.DataTypeId_Octets:
                case DataTypeId.DataTypeId_PCA:
                case DataTypeId.DataTypeId_HartDate:
                    return text == null ? (int[])((int[])value).Clone() : text.Split(' ').Select(int.Parse).ToArray();
                default:
                    return Convert.ToDouble(value, culture);
            }
        }

        /// <summary>Whether the value lies inside the object's limits and, for an enumerated object, is one of its entries.</summary>
        public bool Accepts(ItemDef d, object value)
        {
            if (!(value is double))
                return true;
            double v = (double)value;
            Dictionary<int, string> entry;
            if (d.Enumeration != null && enums.TryGetValue(d.Enumeration, out entry) && !entry.ContainsKey((int)v))
                return false;
            return !(v < d.Min) && !(v > d.Max);
        }

        /// <summary>The enumeration text of a value, or null.</summary>
        public string Text(ItemDef d, object value)
        {
            Dictionary<int, string> entry;
            string text = null;
            if (d != null && d.Enumeration != null && value is double && enums.TryGetValue(d.Enumeration, out entry))
                entry.TryGetValue((int)(double)value, out text);
            return text;
        }

        /// <summary>The enumeration value whose text is given, or null.</summary>
        public object Key(ItemDef d, string text)
        {
            Dictionary<int, string> entry;
            if (d == null || d.Enumeration == null || !enums.TryGetValue(d.Enumeration, out entry))
                return null;
            foreach (KeyValuePair<int, string> e in entry)
                if (e.Value == text)
                    return (double)e.Key;
            return null;
        }

        private string Name(int handle)
        {
            return handle > 0 && handle <= entries.Count ? entries[handle - 1].Value : null;
        }

        public bool IsDeviceObject(string sIdentifier)
        {
            return Items.ContainsKey(sIdentifier);
        }

        public GeneralCodes GetObjectDataTypeInfo(string sObjectName, out string sIdentifier, out DataTypeId enmTypeID, out int iTypeData, out FormatId enmFormatID, out string sFormatData)
        {
            ItemDef d;
            Items.TryGetValue(sObjectName ?? string.Empty, out d);
            sIdentifier = sObjectName;
            enmTypeID = d == null ? DataTypeId.DataTypeId_None : d.Type;
            iTypeData = d == null ? 0 : d.Value is int[] ? ((int[])d.Value).Length : d.Value is string ? ((string)d.Value).Length : 4;
            enmFormatID = d == null ? FormatId.FormatId_None : d.Enumeration != null ? FormatId.FormatID_Enum
                : d.Type == DataTypeId.DataTypeId_String ? FormatId.FormatID_String : FormatId.FormatID_Dec;
            sFormatData = d == null ? string.Empty : d.Enumeration ?? string.Empty;
            return d == null ? GeneralCodes.InvalidNameAddress : GeneralCodes.OK;
        }

        public GeneralCodes GetObjectDataTypeInfo(int iHandle, out string sIdentifier, out DataTypeId enmTypeID, out int iTypeData, out FormatId enmFormatID, out string sFormatData)
        {
            return GetObjectDataTypeInfo(Name(iHandle), out sIdentifier, out enmTypeID, out iTypeData, out enmFormatID, out sFormatData);
        }

        public GeneralCodes GetObjectDataRest(string sObjectName, out Flags enmFlags, out double dblConvertOffset, out double dblConvertFactor, out string sHelpIndex, out string[] sArrReRead, out string sUnitObject)
        {
            ItemDef d;
            bool known = Items.TryGetValue(sObjectName ?? string.Empty, out d);
            enmFlags = known ? d.Access : Flags.Flags_None;
            dblConvertOffset = 0;
            dblConvertFactor = 1;
            sHelpIndex = string.Empty;
            sArrReRead = new string[0];
            sUnitObject = known ? d.Unit ?? string.Empty : string.Empty;
            return known ? GeneralCodes.OK : GeneralCodes.InvalidNameAddress;
        }

        public GeneralCodes GetObjectDataRest(int iHandle, out Flags enmFlags, out double dblConvertOffset, out double dblConvertFactor, out string sHelpIndex, out string[] sArrReRead, out string sUnitObject)
        {
            return GetObjectDataRest(Name(iHandle), out enmFlags, out dblConvertOffset, out dblConvertFactor, out sHelpIndex, out sArrReRead, out sUnitObject);
        }

        public GeneralCodes GetObjectDataLimits(int iHandle, out Limit enmLimit, out double dblLimitMinDouble, out double dblLimitMaxDouble, out double dblLimitIncrementDouble, out int iLimitMinInt, out int iLimitMaxInt, out int iLimitIncrementInt, out int[] iArrLimitSetInt, out double[] dblArrLimitSetDouble, out bool SortOrderinSVD, out uint uintMinLong, out uint uintMaxLong, out uint uintIncrementLong, out uint[] uintArrLimitLong)
        {
            ItemDef d;
            Dictionary<int, string> entry = null;
            bool known = Items.TryGetValue(Name(iHandle) ?? string.Empty, out d);
            if (known && d.Enumeration != null)
                enums.TryGetValue(d.Enumeration, out entry);
            enmLimit = entry != null ? Limit.Limit_Set : known && (d.Min != null || d.Max != null) ? Limit.Limit_MinMax : Limit.Limit_None;
            dblLimitMinDouble = known ? d.Min ?? double.MinValue : 0;
            dblLimitMaxDouble = known ? d.Max ?? double.MaxValue : 0;
            dblLimitIncrementDouble = 1;
            iLimitMinInt = (int)Math.Max(dblLimitMinDouble, int.MinValue);
            iLimitMaxInt = (int)Math.Min(dblLimitMaxDouble, int.MaxValue);
            iLimitIncrementInt = 1;
            iArrLimitSetInt = entry == null ? new int[0] : entry.Keys.ToArray();
            dblArrLimitSetDouble = iArrLimitSetInt.Select(k => (double)k).ToArray();
            SortOrderinSVD = false;
            uintMinLong = (uint)Math.Max(dblLimitMinDouble, 0);
            uintMaxLong = (uint)Math.Min(Math.Max(dblLimitMaxDouble, 0), uint.MaxValue);
            uintIncrementLong = 1;
            uintArrLimitLong = iArrLimitSetInt.Select(k => (uint)k).ToArray();
            return known ? GeneralCodes.OK : GeneralCodes.InvalidNameAddress;
        }

        public GeneralCodes GetEnumerationData(string sEnumName, out string sIdentifier, out Dictionary<int, string> Entry)
        {
            // Callers pass the enumeration's name or the name of an object that uses it.
            ItemDef d;
            string name = sEnumName != null && Items.TryGetValue(sEnumName, out d) && d.Enumeration != null ? d.Enumeration : sEnumName ?? string.Empty;
            sIdentifier = name;
            bool known = enums.TryGetValue(name, out Entry);
            Entry = known ? new Dictionary<int, string>(Entry) : new Dictionary<int, string>();
            return known ? GeneralCodes.OK : GeneralCodes.InvalidNameAddress;
        }

        public GeneralCodes GetEnumerationData(int iHandle, out string sIdentifier, out Dictionary<int, string> Entry)
        {
            return GetEnumerationData(Name(iHandle), out sIdentifier, out Entry);
        }

        public GeneralCodes GetSequenceObjects(string sSeqName, out string sIdentifier, out DirectionTypeId enmDirectionType, out string[] sArrRecords)
        {
            // In this stand-in every object of a sequence is read or written on its own, as one record.
            SequenceDef s;
            bool known = Sequences.TryGetValue(sSeqName ?? string.Empty, out s);
            sIdentifier = sSeqName;
            enmDirectionType = known ? s.Direction : DirectionTypeId.DirectionTypeId_None;
            sArrRecords = known ? s.Items.ToArray() : new string[0];
            return known ? GeneralCodes.OK : GeneralCodes.InvalidNameAddress;
        }

        public GeneralCodes GetGeneralString(string sEntry, out string sValue)
        {
            bool known = general.TryGetValue(sEntry ?? string.Empty, out sValue);
            sValue = sValue ?? string.Empty;
            return known ? GeneralCodes.OK : GeneralCodes.InvalidNameAddress;
        }

        public GeneralCodes GetGeneralFilename(string sEntry, out string sValue)
        {
            return GetGeneralString(sEntry, out sValue);
        }

        public GeneralCodes GetMenuItemData(string sMenuName, out string sIdentifier, out string sCaption, out string sStatusText, out string sFunctionName, out Flags enmFlags, out string sSections)
        {
            // A menu lists its entries (menus or texts) in Sections and may name the view that shows it.
            XElement m;
            bool known = menus.TryGetValue(sMenuName ?? string.Empty, out m);
            sIdentifier = sMenuName;
            sCaption = sStatusText = string.Empty;
            sFunctionName = known ? (string)m.Attribute("Function") ?? string.Empty : string.Empty;
            sSections = known ? (string)m.Attribute("Sections") ?? string.Empty : string.Empty;
            enmFlags = Flags.Flags_None;
            return known ? GeneralCodes.OK : GeneralCodes.InvalidNameAddress;
        }

        public GeneralCodes GetObserveObjects(out List<ObserveObjects> lstObserveObjects)
        {
            lstObserveObjects = new List<ObserveObjects>();
            return GeneralCodes.OK;
        }

        public GeneralCodes GetIdentify(string sEntryType, out string sIdentifier, out List<IdentifySVDObjectField> lstIdentifySVDObjectField)
        {
            // The identification fields of the entry type (Device, MeasPnt), each with the object that holds it.
            sIdentifier = sEntryType;
            lstIdentifySVDObjectField = identify.Where(e => (string)e.Attribute("Entry") == sEntryType)
                .Select(e => new IdentifySVDObjectField { strName = (string)e.Attribute("Name"), strSVDObjectName = (string)e.Attribute("Object") }).ToList();
            return lstIdentifySVDObjectField.Count > 0 ? GeneralCodes.OK : GeneralCodes.InvalidNameAddress;
        }

        public GeneralCodes NumberOfEntries(string sValue, out int iNumberOfEntries)
        {
            iNumberOfEntries = entries.Count(e => e.Key == sValue);
            return GeneralCodes.OK;
        }

        public GeneralCodes GetFirstEntryHandle(string sValue, out int iHandle)
        {
            iHandle = entries.FindIndex(e => e.Key == sValue) + 1;
            return iHandle > 0 ? GeneralCodes.OK : GeneralCodes.InvalidNameAddress;
        }

        public GeneralCodes GetNextEntryHandle(ref int iHandle)
        {
            int current = iHandle;
            int next = current > 0 && current <= entries.Count ? entries.FindIndex(current, e => e.Key == entries[current - 1].Key) + 1 : 0;
            if (next == 0)
                return GeneralCodes.InvalidNameAddress;
            iHandle = next;
            return GeneralCodes.OK;
        }

        public GeneralCodes GetEntryHandleByName(string sEntryType, string sName, out int iHandle)
        {
            iHandle = entries.FindIndex(e => e.Key == sEntryType && string.Equals(e.Value, sName, StringComparison.OrdinalIgnoreCase)) + 1;
            return iHandle > 0 ? GeneralCodes.OK : GeneralCodes.InvalidNameAddress;
        }

        public GeneralCodes GetEntryName(int iHandle, out string sValue)
        {
            sValue = Name(iHandle);
            return sValue != null ? GeneralCodes.OK : GeneralCodes.InvalidNameAddress;
        }

        // Not called by the code.
        public bool GetWarningData(out string sWarningType) { throw new NotSupportedException(); }
        public GeneralCodes ReadSVDFile(ParseMethod enmParseMethod, string sFileName, out string sErrorMessage) { throw new NotSupportedException(); }
        public GeneralCodes GetMenuData(string sMenuName, out string sIdentifier, out MenuLevel enmType, out List<MainMenuItemField> lstMainMenuItemField) { throw new NotSupportedException(); }
        public GeneralCodes GetObjectDataLimits(string sObjectName, out Limit enmLimit, out double dblLimitMinDouble, out double dblLimitMaxDouble, out double dblLimitIncrementDouble, out int iLimitMinInt, out int iLimitMaxInt, out int iLimitIncrementInt, out int[] iArrLimitSetInt, out double[] dblArrLimitSetDouble, out uint uintMinLong, out uint uintMaxLong, out uint uintIncrementLong, out uint[] uintArrLimitLong) { throw new NotSupportedException(); }
        public GeneralCodes GetObjectDataLabel(string sObjectName, out string sLabel) { throw new NotSupportedException(); }
        public GeneralCodes GetObjectProtectItems(string sObjectName, out string[] sArrProtItems) { throw new NotSupportedException(); }
        public GeneralCodes GetStaticRecordData(string sRecordName, out string sIdentifier, out int iDataLength, out int[] iArrReadRequest, out int[] iArrWriteRequestBeforeField, out int[] iArrWriteRequestAfterField, out List<RecordStructureField> lstRecordStructureField) { throw new NotSupportedException(); }
        public GeneralCodes GetRecordData(string sRecordName, out RecordTypeId enmRecrordTypeId, out string sIdentifier, out int iDataLength, out int[] iArrReadRequest, out int[] ReadRequestBeforeField, out int[] iArrReadRequest2, out int[] iArrWriteRequest, out int[] iArrWriteRequestAfterField, out int[] iArrWriteRequest2, out List<RecordStructureField> lstRecordStructureField, out List<RecordStructureField> lstRecordStructureFieldIn, out List<RecordStructureField> lstRecordStructureFieldOut) { throw new NotSupportedException(); }
        public GeneralCodes GetSequenceObjects(int iHandle, out string sIdentifier, out DirectionTypeId enmDirectionType, out string[] sArrRecords) { throw new NotSupportedException(); }
        public GeneralCodes GetGeneralBoolean(string sEntry, out bool bValue) { throw new NotSupportedException(); }
        public GeneralCodes GetGeneralUInt(string sEntry, out int iValue) { throw new NotSupportedException(); }
        public GeneralCodes GetGeneralUIntList(string sEntry, out int[] iArrValue) { throw new NotSupportedException(); }
        public GeneralCodes IsCServer(out bool bValue) { throw new NotSupportedException(); }
        public GeneralCodes IsDevice(out bool bValue) { throw new NotSupportedException(); }
        public GeneralCodes GetMenuItemData(int iHandle, out string sIdentifier, out string sCaption, out string sStatusText, out string sFunctionName, out Flags enmFlags, out string sSections) { throw new NotSupportedException(); }
        public GeneralCodes GetMenuData(int iHandle, out string sIdentifier, out MenuLevel enmType, out List<MainMenuItemField> lstMainMenuItemField) { throw new NotSupportedException(); }
        public GeneralCodes GetObjectDataDefault(int iHandle, out int iDefaultInt, out string sDefaultString, out double dblDefaultDouble, out byte[] bytArrDefaultByteList, out bool blnDefaultBoolean, out byte[] bytArrDefaultHartDate, out uint uiDefaultuInt) { throw new NotSupportedException(); }
        public GeneralCodes GetObjectDataDefault(string sObjectName, out int iDefaultInt, out string sDefaultString, out double dblDefaultDouble, out byte[] bytArrDefaultByteList, out bool blnDefaultBoolean, out byte[] bytArrDefaultHartDate, out uint uiDefaultuInt) { throw new NotSupportedException(); }
        public GeneralCodes GetObjectDataLabel(int iHandle, out string sLabel) { throw new NotSupportedException(); }
        public GeneralCodes GetObjectProtectItems(int iHandle, out string[] sArrProtItems) { throw new NotSupportedException(); }
        public GeneralCodes GetEasySetup(ref string sSteps, out string sUpload, out string sDownload) { throw new NotSupportedException(); }
        public GeneralCodes GetStaticRecordData(int iHandle, out string sIdentifier, out int iDataLength, out int[] iArrReadRequest, out int[] iArrWriteRequestBeforeField, out int[] iArrWriteRequestAfterField, out List<RecordStructureField> lstRecordStructureField) { throw new NotSupportedException(); }
        public GeneralCodes GetRecordData(int iHandle, out RecordTypeId enmRecrordTypeId, out string sIdentifier, out int iDataLength, out int[] iArrReadRequest, out int[] ReadRequestBeforeField, out int[] iArrReadRequest2, out int[] iArrWriteRequest, out int[] iArrWriteRequestAfterField, out int[] iArrWriteRequest2, out List<RecordStructureField> lstRecordStructureField, out List<RecordStructureField> lstRecordStructureFieldIn, out List<RecordStructureField> lstRecordStructureFieldOut) { throw new NotSupportedException(); }
    }
}
