using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using DRAVEVIO.DTM500;
using DRAVEVIO.DTM500.Library;

namespace DRAVEVIO.DTM500.Library {
    /// <summary>
    /// Tracks the items one view registered with the host applet. Each item is indexed three ways:
    /// the list in registration order, handle to item, and name to item, with one name dictionary
    /// for value registrations and one for shadow registrations. A name can therefore exist once as
    /// value and once as shadow.
    /// </summary>
    public class DTGSVItems : IDisposable {

        #region Private Members
        private int intViewHandle;
        private IAppletItemManager appletItemManager;
        private List<DTGSVItem> svItems = new List<DTGSVItem>();
        private Dictionary<int, DTGSVItem> svItemsIntKey = new Dictionary<int, DTGSVItem>();
        private Dictionary<string, DTGSVItem> svItemsStringKeyValue = new Dictionary<string, DTGSVItem>();
        private Dictionary<string, DTGSVItem> svItemsStringKeyShadow = new Dictionary<string, DTGSVItem>();
        private string strComponentName = "SVItems";
        private IDlg objDlg = null;
        private IDDManager objDDM = null;
        private const string DATATYPE = "DataType";
        private const string DATALENGTH = "LTypeData";
        private const string DATAFORMAT = "FormatData";
        private const string FORMATID = "FormatId";
        #endregion

        #region Constructor
        /// <summary>
        /// The DD manager is taken once here, so later changes on the applet item manager are not
        /// seen.
        /// </summary>
        public DTGSVItems(IAppletItemManager appItemManager, int viewHandle) {
            appletItemManager = appItemManager;
            intViewHandle = viewHandle;
            objDDM = appletItemManager.DDManagInst;
        } 
        #endregion

        #region Public Members

        public IAppletItemManager AppletItemManager {
            get { return appletItemManager; }
        }

        /// <summary>
        /// Fetching the List of Regsitered Items
        /// </summary>
        public List<DTGSVItem> Items {
            get { return svItems; }
        }


        public int ViewHandle {
            get { return intViewHandle; }
        }

        /// <summary>
        /// This method is obsolete, but still implemented to make it backward compatible.
        /// </summary>
        /// <param name="dataType"></param>
        /// <param name="itemName"></param>
        /// <param name="shadow"></param>
        /// <param name="itemType"></param>
        /// <returns></returns>
        public DTGSVItem Register(DataTypeId dataType, string itemName, bool shadow, DTGSVItemType itemType = DTGSVItemType.OBJECT) {
            // These three names are always registered as VARIABLE_STRING, whatever dataType the
            // caller passes. The untyped readers therefore reach them through fncGetString, and
            // the string accessors accept them. The grouped overload without interval checks only
            // the TagName entry, and the other overloads check none of them.
            if (itemName.Equals("&&private_PM&&TagName", StringComparison.InvariantCultureIgnoreCase) ||
                itemName.Equals("&&private_PM&&LongTagName", StringComparison.InvariantCultureIgnoreCase) ||
                itemName.Equals("&&private_PM&&MessageName", StringComparison.InvariantCultureIgnoreCase)) {
                dataType = DataTypeId.VARIABLE_STRING;
            }
            // A second registration of the same name and shadow returns the existing item without
            // contacting the host. The dataType and itemType passed the second time are ignored.
            DTGSVItem itemReg = GetItemByName(itemName, shadow);
            if (itemReg != null) {
                return itemReg;
            }
            // The host fills in the handle. Group 0 and interval 0 are passed when none are given.
            int handle = 0;
            GeneralCodes value = appletItemManager.fncRegisterViewAtAppletItem(itemName, shadow,
                intViewHandle, ref handle, 0, 0);
            // On failure nothing is stored, so the name can be registered again later.
            if (value != GeneralCodes.OK) {
                DebugTrace.LogError(strComponentName, Severity.WARNING, "Registration Failure for item " + itemName);
                return null;
            } else {
                DebugTrace.LogError(strComponentName, Severity.INFORMATIONAL, "Registration Success for item " + itemName);
                DTGSVItem item = new DTGSVItem(itemName, shadow);
                item.ItemHandle = handle;
                item.DataType = dataType;
                item.ItemType = itemType;
                svItems.Add(item);
                // When the host returns a handle that is already indexed, the new item still goes
                // into svItems but not into the lookup dictionaries. Lookups by handle or name
                // then keep returning the first item, and the new one can only be reached through
                // Items.
                if (!svItemsIntKey.ContainsKey(handle)) {
                    svItemsIntKey.Add(handle, item);
                    if (item.Shadow) {
                        if (!svItemsStringKeyShadow.ContainsKey(item.ItemName)) {
                            svItemsStringKeyShadow.Add(item.ItemName, item);
                        }
                    } else {
                        if (!svItemsStringKeyValue.ContainsKey(item.ItemName)) {
                            svItemsStringKeyValue.Add(item.ItemName, item);
                        }
                    }
                }
                return item;
            }
        }

        /// <summary>
        /// This method is used to registering the variables with Priority. 
        /// Priority defines whether the request to host will be sent immidiately or will be enequeued. 
        /// Lower priority variable will be enqueued where as high priority variable will more to the front of the queue and 
        /// the request will be sent as soon as possible.
        /// </summary>
        /// <param name="dataType"></param>
        /// <param name="itemName"></param>
        /// <param name="shadow"></param>
        /// <param name="itemType"></param>
        /// <param name="enmCommunicationPriority"></param>
        /// <returns></returns>
        public DTGSVItem Register(DataTypeId dataType, string itemName, bool shadow, DTGSVItemType itemType,
            CommunicationPriority enmCommunicationPriority) {
            // Unlike the plain overload, names are not forced to VARIABLE_STRING here.
            DTGSVItem itemReg = GetItemByName(itemName, shadow);
            if (itemReg != null) {
                return itemReg;
            }
            int handle = 0;
            GeneralCodes value = appletItemManager.fncRegisterViewAtAppletItemWithPriority(itemName, shadow,
                intViewHandle, ref handle, 0, 0, enmCommunicationPriority);
            if (value != GeneralCodes.OK) {
                DebugTrace.LogError(strComponentName, Severity.WARNING, "Registration Failure for item " + itemName);
                return null;
            } else {
                DebugTrace.LogError(strComponentName, Severity.INFORMATIONAL, "Registration Success for item " + itemName);
                DTGSVItem item = new DTGSVItem(itemName, shadow);
                item.ItemHandle = handle;
                item.DataType = dataType;
                item.ItemType = itemType;
                // The priority is stored on the item only after the host accepts the registration.
                item.PriorityType = enmCommunicationPriority;
                svItems.Add(item);
                if (!svItemsIntKey.ContainsKey(handle)) {
                    svItemsIntKey.Add(handle, item);
                    if (item.Shadow) {
                        if (!svItemsStringKeyShadow.ContainsKey(item.ItemName)) {
                            svItemsStringKeyShadow.Add(item.ItemName, item);
                        }
                    } else {
                        if (!svItemsStringKeyValue.ContainsKey(item.ItemName)) {
                            svItemsStringKeyValue.Add(item.ItemName, item);
                        }
                    }
                }
                return item;
            }
        }

        /// <summary>
        /// This method is obsolete, but still implemented to make it backward compatible.
        /// </summary>
        /// <param name="dataType"></param>
        /// <param name="itemName"></param>
        /// <param name="shadow"></param>
        /// <param name="groupHandle"></param>
        /// <param name="itemType"></param>
        /// <returns></returns>
        public DTGSVItem Register(DataTypeId dataType, string itemName, bool shadow, int groupHandle, DTGSVItemType itemType) {
            if (itemName.Equals("&&private_PM&&TagName", StringComparison.InvariantCultureIgnoreCase)) {
                dataType = DataTypeId.VARIABLE_STRING;
            }
            DTGSVItem itemReg = GetItemByName(itemName, shadow);
            if (itemReg != null) {
                return itemReg;
            }
            int handle = 0;
            GeneralCodes value = appletItemManager.fncRegisterViewAtAppletItem(itemName, shadow,
                intViewHandle, ref handle, groupHandle, 0);
            if (value != GeneralCodes.OK) {
                DebugTrace.LogError(strComponentName, Severity.WARNING, "Registration Failure for item " + itemName);
                return null;
            } else {
                DebugTrace.LogError(strComponentName, Severity.INFORMATIONAL, "Registration Success for item " + itemName);
                DTGSVItem item = new DTGSVItem(itemName, shadow);
                item.ItemHandle = handle;
                item.DataType = dataType;
                // The group handle is kept on the item so it can be read back later.
                item.GroupHandle = groupHandle;
                item.ItemType = itemType;
                svItems.Add(item);
                if (!svItemsIntKey.ContainsKey(handle)) {
                    svItemsIntKey.Add(handle, item);
                    if (item.Shadow) {
                        if (!svItemsStringKeyShadow.ContainsKey(item.ItemName)) {
                            svItemsStringKeyShadow.Add(item.ItemName, item);
                        }
                    } else {
                        if (!svItemsStringKeyValue.ContainsKey(item.ItemName)) {
                            svItemsStringKeyValue.Add(item.ItemName, item);
                        }
                    }
                }
                return item;
            }
        }

        /// <summary>
        /// This method is obsolete, but still implemented to make it backward compatible.
        /// </summary>
        /// <param name="dataType"></param>
        /// <param name="itemName"></param>
        /// <param name="shadow"></param>
        /// <param name="groupHandle"></param>
        /// <param name="updateInterval"></param>
        /// <param name="itemType"></param>
        /// <returns></returns>
        public DTGSVItem Register(DataTypeId dataType, string itemName, bool shadow, int groupHandle,
            short updateInterval, DTGSVItemType itemType) {
            DTGSVItem itemReg = GetItemByName(itemName, shadow);
            if (itemReg != null) {
                return itemReg;
            }
            int handle = 0;
            GeneralCodes value = appletItemManager.fncRegisterViewAtAppletItem(itemName, shadow,
                intViewHandle, ref handle, groupHandle, updateInterval);
            if (value != GeneralCodes.OK) {
                DebugTrace.LogError(strComponentName, Severity.WARNING, "Registration Failure for item " + itemName);
                return null;
            } else {
                DebugTrace.LogError(strComponentName, Severity.INFORMATIONAL, "Registration Success for item " + itemName);
                DTGSVItem item = new DTGSVItem(itemName, shadow);
                item.ItemHandle = handle;
                item.DataType = dataType;
                item.GroupHandle = groupHandle;
                item.ItemType = itemType;
                svItems.Add(item);
                if (!svItemsIntKey.ContainsKey(handle)) {
                    svItemsIntKey.Add(handle, item);
                    if (item.Shadow) {
                        if (!svItemsStringKeyShadow.ContainsKey(item.ItemName)) {
                            svItemsStringKeyShadow.Add(item.ItemName, item);
                        }
                    } else {
                        if (!svItemsStringKeyValue.ContainsKey(item.ItemName)) {
                            svItemsStringKeyValue.Add(item.ItemName, item);
                        }
                    }
                }
                return item;
            }
        }

        /// <summary>
        /// This method is used to registering the variables with Priority in a group. 
        /// Priority defines whether the request to host will be sent immidiately or will be enequeued. 
        /// Lower priority variable will be enqueued where as high priority variable will more to the front of the queue and 
        /// the request will be sent as soon as possible.
        /// </summary>
        /// <param name="dataType"></param>
        /// <param name="itemName"></param>
        /// <param name="shadow"></param>
        /// <param name="groupHandle"></param>
        /// <param name="itemType"></param>
        /// <param name="enmCommunicationPriority"></param>
        /// <returns></returns>
        public DTGSVItem Register(DataTypeId dataType, string itemName, bool shadow, int groupHandle,
            DTGSVItemType itemType, CommunicationPriority enmCommunicationPriority) {
            DTGSVItem itemReg = GetItemByName(itemName, shadow);
            if (itemReg != null) {
                return itemReg;
            }
            int handle = 0;
            GeneralCodes value = appletItemManager.fncRegisterViewAtAppletItemWithPriority(itemName, shadow,
                intViewHandle, ref handle, groupHandle, 0, enmCommunicationPriority);
            if (value != GeneralCodes.OK) {
                DebugTrace.LogError(strComponentName, Severity.WARNING, "Registration Failure for item " + itemName);
                return null;
            } else {
                DebugTrace.LogError(strComponentName, Severity.INFORMATIONAL, "Registration Success for item " + itemName);
                DTGSVItem item = new DTGSVItem(itemName, shadow);
                item.ItemHandle = handle;
                item.DataType = dataType;
                item.GroupHandle = groupHandle;
                item.ItemType = itemType;
                item.PriorityType = enmCommunicationPriority;
                svItems.Add(item);
                if (!svItemsIntKey.ContainsKey(handle)) {
                    svItemsIntKey.Add(handle, item);
                    if (item.Shadow) {
                        if (!svItemsStringKeyShadow.ContainsKey(item.ItemName)) {
                            svItemsStringKeyShadow.Add(item.ItemName, item);
                        }
                    } else {
                        if (!svItemsStringKeyValue.ContainsKey(item.ItemName)) {
                            svItemsStringKeyValue.Add(item.ItemName, item);
                        }
                    }
                }
                return item;
            }
        }

        /// <summary>
        /// This method is used to registering the variables with Priority in a group. 
        /// Priority defines whether the request to host will be sent immidiately or will be enequeued. 
        /// Lower priority variable will be enqueued where as high priority variable will more to the front of the queue and 
        /// the request will be sent as soon as possible.
        /// </summary>
        /// <param name="dataType"></param>
        /// <param name="itemName"></param>
        /// <param name="shadow"></param>
        /// <param name="groupHandle"></param>
        /// <param name="updateInterval"></param>
        /// <param name="itemType"></param>
        /// <param name="enmCommunicationPriority"></param>
        /// <returns></returns>
        public DTGSVItem Register(DataTypeId dataType, string itemName, bool shadow, int groupHandle,
            short updateInterval, DTGSVItemType itemType, CommunicationPriority enmCommunicationPriority) {
            DTGSVItem itemReg = GetItemByName(itemName, shadow);
            if (itemReg != null) {
                return itemReg;
            }
            int handle = 0;
            GeneralCodes value = appletItemManager.fncRegisterViewAtAppletItemWithPriority(itemName, shadow,
                intViewHandle, ref handle, groupHandle, updateInterval, enmCommunicationPriority);
            if (value != GeneralCodes.OK) {
                DebugTrace.LogError(strComponentName, Severity.WARNING, "Registration Failure for item " + itemName);
                return null;
            } else {
                DebugTrace.LogError(strComponentName, Severity.INFORMATIONAL, "Registration Success for item " + itemName);
                DTGSVItem item = new DTGSVItem(itemName, shadow);
                item.ItemHandle = handle;
                item.DataType = dataType;
                item.GroupHandle = groupHandle;
                item.ItemType = itemType;
                item.PriorityType = enmCommunicationPriority;
                svItems.Add(item);
                if (!svItemsIntKey.ContainsKey(handle)) {
                    svItemsIntKey.Add(handle, item);
                    if (item.Shadow) {
                        if (!svItemsStringKeyShadow.ContainsKey(item.ItemName)) {
                            svItemsStringKeyShadow.Add(item.ItemName, item);
                        }
                    } else {
                        if (!svItemsStringKeyValue.ContainsKey(item.ItemName)) {
                            svItemsStringKeyValue.Add(item.ItemName, item);
                        }
                    }
                }
                return item;
            }
        }

        /// <summary>
        /// This method is used to Unregistering the variables registered earlier.
        /// </summary>
        /// <param name="item"> for which item need to Deregister</param>
        public void UnRegister(DTGSVItem item) {
            // Dictionary entries are removed only when the handle is indexed. The host call and
            // the list removal below always run.
            if (svItemsIntKey.ContainsKey(item.ItemHandle)) {
                svItemsIntKey.Remove(item.ItemHandle);
                if (item.Shadow) {
                    if (svItemsStringKeyShadow.ContainsKey(item.ItemName)) {
                        svItemsStringKeyShadow.Remove(item.ItemName);
                    }
                } else {
                    if (svItemsStringKeyValue.ContainsKey(item.ItemName)) {
                        svItemsStringKeyValue.Remove(item.ItemName);
                    }
                }
            }
            appletItemManager.fncUnRegisterViewAtAppletItem(intViewHandle, item.ItemHandle, item.Shadow);
            // The item is removed by reference, so only the exact registered object is removed.
            svItems.Remove(item);
        }

        /// <summary>
        /// This method is used to Unregistering the variables registered earlier.
        /// </summary>
        /// <param name="item"></param>
        /// <param name="shadow"></param>
        public void UnRegister(DTGSVItem item, bool shadow) {
            if (svItemsIntKey.ContainsKey(item.ItemHandle)) {
                svItemsIntKey.Remove(item.ItemHandle);
                if (item.Shadow) {
                    if (svItemsStringKeyShadow.ContainsKey(item.ItemName)) {
                        svItemsStringKeyShadow.Remove(item.ItemName);
                    }
                } else {
                    if (svItemsStringKeyValue.ContainsKey(item.ItemName)) {
                        svItemsStringKeyValue.Remove(item.ItemName);
                    }
                }
            }
            // The host receives the passed shadow flag, but the dictionaries are cleaned by
            // item.Shadow.
            appletItemManager.fncUnRegisterViewAtAppletItem(intViewHandle, item.ItemHandle, shadow);
            svItems.Remove(item);
        }

        /// <summary>
        /// This method is used to get the number of variables that are registered earlier.
        /// </summary>
        /// <returns>return the number of item registered.</returns>
        public int FetchRegisterItemCount() {
            // The count includes items whose host handle duplicated an earlier one.
            return svItems.Count;
        }

        /// <summary>
        /// This method is used to get the DTGSVItem based on the Item handle.
        /// This method can return null if no item found based on the handle.
        /// </summary>
        /// <param name="handle">item handle.</param>
        /// <returns>return the DTGSVItem which has the itemhandle =handle.</returns>
        public DTGSVItem GetItemByHandle(int handle) {
            // Returns null for handles that were never indexed, including duplicates of a handle
            // already in use.
            if (svItemsIntKey.ContainsKey(handle)) {
                return svItemsIntKey[handle];
            } else {
                return null;
            }
        }

        /// <summary>
        /// This method is used to get the DTGSVItem based on the Item Name.
        /// This method can return null if no item found based on the Item name.
        /// </summary>
        /// <param name="name">Item name(that was used while registering the variable).</param>
        /// <returns>return the DTGSVItem which has the Item name =name.</returns>
        public DTGSVItem GetItemByName(string name) {
            // When a name is registered both as value and as shadow, the value registration always
            // wins here. Use the two-argument overload to reach the shadow one.
            if (svItemsStringKeyValue.ContainsKey(name)) {
                return svItemsStringKeyValue[name];
            } else if (svItemsStringKeyShadow.ContainsKey(name)) {
                return svItemsStringKeyShadow[name];
            } else {
                return null;
            }
        }

        /// <summary>
        /// This method is used to get the DTGSVItem based on the Item Name.
        /// This method can return null if no item found based on the Item name and shadow value.
        /// </summary>
        /// <param name="name">Item name(that was used while registering the variable).</param>
        /// <param name="bShadow">shadow value that was used while registering the variable.</param>
        /// <returns>return the DTGSVItem which has the Item name =name and shadow = bShadow.</returns>
        public DTGSVItem GetItemByName(string name, bool bShadow) {
            DTGSVItem itemObject = null;
            // Only the dictionary for the given shadow flag is searched, with no fallback to the
            // other one.
            if (bShadow) {
                if (svItemsStringKeyShadow.ContainsKey(name)) {
                    itemObject = svItemsStringKeyShadow[name];
                }
            } else {
                if (svItemsStringKeyValue.ContainsKey(name)) {
                    itemObject = svItemsStringKeyValue[name];
                }
            }
            return itemObject;
        }

        /// <summary>
        /// This method is used to get the value of a variable which has already been registered.
        /// This method determines the datatype of the passed variable name by the property DataType in its 
        /// corresponsing DTGSVItem and calls proper function to fetch the value. 
        /// It returns the Fetched value as an object, which needs to be typecasted to approprioate datatype.
        /// If the value is not fetched, this method returns null.
        /// </summary>
        /// <param name="name">name of DTGSVItem(variable) whoes value is to be fetched.</param>
        /// <param name="blnShadow">variable that indicates whether the value need to be fetched from shadow area or not.</param>
        /// <returns></returns>
        public object GetItemCurrentValue(string name, bool blnShadow) {
            object value = null;
            // The item is found by name alone, and the value dictionary is searched before the
            // shadow one. blnShadow only chooses which area the host reads from, not which
            // registration is used.
            DTGSVItem item = GetItemByName(name);
            if (item == null) {
                return null;
            }
            DataTypeId dataType = item.DataType;
            switch (dataType) {
                case DataTypeId.BCD_STRING:
                    int intValue = 0;
                    // Only GeneralCodes.ERROR counts as failure. Any other non-OK code from the
                    // host falls through and returns the initial value, 0 here.
                    if (appletItemManager.fncGetBCD(item.ItemHandle, ref intValue, blnShadow) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = intValue;
                    break;
                case DataTypeId.BOOLEAN_T:
                    bool boolValue = false;
                    if (appletItemManager.fncGetBoolean(item.ItemHandle, ref boolValue, blnShadow) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = boolValue;
                    break;
                case DataTypeId.FLOAT:
                    float floatValue = 0;
                    if (appletItemManager.fncGetFloat(item.ItemHandle, ref floatValue, blnShadow) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = floatValue;
                    break;
                case DataTypeId.HART_DATE_FORMAT:
                    int[] dateValue = null;
                    if (appletItemManager.fncGetHartDate(item.ItemHandle, ref dateValue, blnShadow) ==
                        GeneralCodes.ERROR) {
                        return null;
                    }
                    value = dateValue;
                    break;
                case DataTypeId.INTEGER:
                    int intValue1 = 0;
                    if (appletItemManager.fncGetInt(item.ItemHandle, ref intValue1, blnShadow) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = intValue1;
                    break;
                case DataTypeId.OCTET_STRING:
                    int[] octValue = null;
                    if (appletItemManager.fncGetOctets(item.ItemHandle, ref octValue, blnShadow) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = octValue;
                    break;
                case DataTypeId.PACKED_ASCII:
                    int[] pcaValue = null;
                    if (appletItemManager.fncGetPCA(item.ItemHandle, ref pcaValue, blnShadow) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = pcaValue;
                    break;
                case DataTypeId.VARIABLE_STRING:
                    string strValue = string.Empty;
                    if (appletItemManager.fncGetString(item.ItemHandle, ref strValue, blnShadow) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = strValue;
                    break;
                case DataTypeId.UNSIGNED_INTEGER:
                    double dblValue = 0;
                    if (appletItemManager.fncGetUInt(item.ItemHandle, ref dblValue, blnShadow) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = dblValue;
                    break;
                // Data types with no case here, such as SINGLEDIMARRAY_OF_BYTE, return null.
                // Callers cannot tell this apart from a failed read.
                default:
                    break;
            }
            return value;
        }

        /// <summary>
        /// This method is used to get the value of a variable which has already been registered.
        /// This method determines the datatype of the passed variable name by the property DataType in its 
        /// corresponsing DTGSVItem.It returns the Fetched value as an object, which needs to be typecasted 
        /// to approprioate datatype. If the value is not fetched, this method returns null.
        /// For shadow value of the variable 
        /// </summary>
        /// <param name="name">name of DTGSVItem(variable) whoes value is to be fetched.</param>
        /// <returns>return the Fetched value as an object, which needs to be typecasted to approprioate datatype</returns>
        public object GetItemCurrentValue(string name) {
            // The item's own Shadow flag chooses the read area, unlike the overload that takes it
            // as a parameter.
            object value = null;
            DTGSVItem item = GetItemByName(name);
            if (item == null) {
                return null;
            }
            bool blnShadow = item.Shadow;
            DataTypeId dataType = item.DataType;
            switch (dataType) {
                case DataTypeId.BCD_STRING:
                    int intValue = 0;
                    if (appletItemManager.fncGetBCD(item.ItemHandle, ref intValue, blnShadow) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = intValue;
                    break;
                case DataTypeId.BOOLEAN_T:
                    bool boolValue = false;
                    if (appletItemManager.fncGetBoolean(item.ItemHandle, ref boolValue, blnShadow) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = boolValue;
                    break;
                case DataTypeId.FLOAT:
                    float floatValue = 0;
                    if (appletItemManager.fncGetFloat(item.ItemHandle, ref floatValue, blnShadow) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = floatValue;
                    break;
                case DataTypeId.HART_DATE_FORMAT:
                    int[] dateValue = null;
                    if (appletItemManager.fncGetHartDate(item.ItemHandle, ref dateValue, blnShadow) ==
                        GeneralCodes.ERROR) {
                        return null;
                    }
                    value = dateValue;
                    break;
                case DataTypeId.INTEGER:
                    int intValue1 = 0;
                    if (appletItemManager.fncGetInt(item.ItemHandle, ref intValue1, blnShadow) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = intValue1;
                    break;
                case DataTypeId.OCTET_STRING:
                    int[] octValue = null;
                    if (appletItemManager.fncGetOctets(item.ItemHandle, ref octValue, blnShadow) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = octValue;
                    break;
                case DataTypeId.PACKED_ASCII:
                    int[] pcaValue = null;
                    if (appletItemManager.fncGetPCA(item.ItemHandle, ref pcaValue, blnShadow) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = pcaValue;
                    break;
                case DataTypeId.VARIABLE_STRING:
                    string strValue = string.Empty;
                    if (appletItemManager.fncGetString(item.ItemHandle, ref strValue, blnShadow) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = strValue;
                    break;
                case DataTypeId.UNSIGNED_INTEGER:
                    double dblValue = 0;
                    if (appletItemManager.fncGetUInt(item.ItemHandle, ref dblValue, blnShadow) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = dblValue;
                    break;
                default:
                    break;
            }
            return value;
        }

        /// <summary>
        /// This method is used to get the value of a variable which has already been registered.
        /// This method determines the datatype of the passed variable name by the property DataType in its 
        /// corresponsing DTGSVItem. It returns the Fetched value as an object, which needs to be typecasted 
        /// to approprioate datatype. If the value is not fetched, this method returns null.
        /// </summary>
        /// <param name="name">name of DTGSVItem(variable) whoes value is to be fetched.</param>
        /// <returns>return the Fetched value as an object, which needs to be typecasted to approprioate datatype</returns>
        public object GetItemOldValue(string name) {
            // Old values are read without a shadow flag. The same rules as the current-value
            // readers apply for unknown types and ERROR results.
            object value = null;
            DTGSVItem item = GetItemByName(name);
            if (item == null) {
                return null;
            }
            DataTypeId dataType = item.DataType;
            switch (dataType) {
                case DataTypeId.BCD_STRING:
                    int intValue = 0;
                    if (appletItemManager.fncGetBCDOldValue(item.ItemHandle, ref intValue) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = intValue;
                    break;
                case DataTypeId.BOOLEAN_T:
                    bool boolValue = false;
                    if (appletItemManager.fncGetBooleanOldValue(item.ItemHandle, ref boolValue) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = boolValue;
                    break;
                case DataTypeId.FLOAT:
                    float floatValue = 0;
                    if (appletItemManager.fncGetFloatOldValue(item.ItemHandle, ref floatValue) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = floatValue;
                    break;
                case DataTypeId.HART_DATE_FORMAT:
                    int[] dateValue = null;
                    if (appletItemManager.fncGetHartDateOldValue(item.ItemHandle, ref dateValue) ==
                        GeneralCodes.ERROR) {
                        return null;
                    }
                    value = dateValue;
                    break;
                case DataTypeId.INTEGER:
                    int intValue1 = 0;
                    if (appletItemManager.fncGetIntOldValue(item.ItemHandle, ref intValue1) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = intValue1;
                    break;
                case DataTypeId.OCTET_STRING:
                    int[] octValue = null;
                    if (appletItemManager.fncGetOctetsOldValue(item.ItemHandle, ref octValue) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = octValue;
                    break;
                case DataTypeId.PACKED_ASCII:
                    int[] pcaValue = null;
                    if (appletItemManager.fncGetPCAOldValue(item.ItemHandle, ref pcaValue) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = pcaValue;
                    break;
                case DataTypeId.VARIABLE_STRING:
                    string strValue = string.Empty;
                    if (appletItemManager.fncGetStringOldValue(item.ItemHandle, ref strValue) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = strValue;
                    break;
                case DataTypeId.UNSIGNED_INTEGER:
                    double dblValue = 0;
                    if (appletItemManager.fncGetUIntOldValue(item.ItemHandle, ref dblValue) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = dblValue;
                    break;
                default:
                    break;
            }
            return value;
        }

        /// <summary>
        /// This method is used to get the value of the passed DTGSVItem(variable) which has already been registered.
        /// This method determines the datatype of the passed variable name by the property DataType in its 
        /// corresponsing DTGSVItem. It returns the Fetched value as an int, which needs to be typecasted 
        /// to approprioate datatype. 
        /// GeneralCodes.ERROR is the return value if the value is not fetched.
        /// GeneralCodes.OK is the return value if the value is fetched.
        /// </summary>
        /// <param name="DTGSVItem">name of DTGSVItem(variable) whoes value is to be fetched.</param>
        /// <param name="reference to int"></param>
        /// <returns>reference to intReturnValue</returns>
        public GeneralCodes GetItemCurrentIntValue(DTGSVItem item, ref int intReturnValue) {
            // A null item or an item of another data type returns ERROR without calling the host,
            // and intReturnValue keeps whatever the caller passed in.
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            // BCD items are read through fncGetInt in the typed accessors, whereas the untyped
            // readers use fncGetBCD for them.
            if (item.DataType == DataTypeId.INTEGER || item.DataType == DataTypeId.BCD_STRING) {
                theGC = appletItemManager.fncGetInt(item.ItemHandle, ref intReturnValue, item.Shadow);
            }
            return theGC;
        }

        /// <summary>
        /// This method is used to get the value of the passed DTGSVItem(variable) which has already been registered.
        /// This method determines the datatype of the passed variable name by the property DataType in its 
        /// corresponsing DTGSVItem. It returns the Fetched value as an int, which needs to be typecasted 
        /// to approprioate datatype. 
        /// GeneralCodes.ERROR is the return value if the value is not fetched.
        /// GeneralCodes.OK is the return value if the value is fetched.
        /// </summary>
        /// <param name="DTGSVItem">name of DTGSVItem(variable) whoes value is to be fetched.</param>
        /// <param name="reference to int"></param>
        /// <returns>reference to intReturnValue</returns>
        public GeneralCodes GetItemCurrentUIntValue(DTGSVItem item, ref int intReturnValue) {
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            // This int overload goes through GetUInt, while the double accessors go through
            // fncGetUInt. Only UNSIGNED_INTEGER is accepted here, not SINGLEDIMARRAY_OF_BYTE.
            if (item.DataType == DataTypeId.UNSIGNED_INTEGER) {
                theGC = appletItemManager.GetUInt(item.ItemHandle, ref intReturnValue, item.Shadow);
            }
            return theGC;
        }

        /// <summary>
        /// This method is used to get the value of the passed variable which has already been registered.
        /// This method determines the datatype of the passed variable name by the property DataType in its 
        /// corresponsing DTGSVItem. It returns the Fetched value as an int, which needs to be typecasted 
        /// to approprioate datatype. 
        /// GeneralCodes.ERROR is the return value if the value is not fetched.
        /// GeneralCodes.OK is the return value if the value is fetched.
        /// </summary>
        /// <param name="sName">name of DTGSVItem(variable) whoes value is to be fetched.</param>
        /// <param name="reference to int"></param>
        /// <returns>reference to intReturnValue</returns>
        public GeneralCodes GetItemCurrentUIntValue(string sName, ref int intReturnValue) {
            DTGSVItem item = GetItemByName(sName);
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.UNSIGNED_INTEGER) {
                theGC = appletItemManager.GetUInt(item.ItemHandle, ref intReturnValue, item.Shadow);
            }
            return theGC;
        }

        /// <summary>
        /// This method is used to get the value of the passed variable which has already been registered.
        /// This method determines the datatype of the passed variable name by the property DataType in its 
        /// corresponsing DTGSVItem. It returns the Fetched value as an int, which needs to be typecasted 
        /// to approprioate datatype. 
        /// GeneralCodes.ERROR is the return value if the value is not fetched.
        /// GeneralCodes.OK is the return value if the value is fetched.
        /// </summary>
        /// <param name="sName">name of DTGSVItem(variable) whoes value is to be fetched.</param>
        /// <param name="reference to int"></param>
        /// <returns>reference to intReturnValue</returns>
        public GeneralCodes GetItemCurrentIntValue(string sName, ref int intReturnValue) {
            DTGSVItem item = GetItemByName(sName);
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.INTEGER || item.DataType == DataTypeId.BCD_STRING) {
                theGC = appletItemManager.fncGetInt(item.ItemHandle, ref intReturnValue, item.Shadow);
            }
            return theGC;
        }

        public GeneralCodes GetItemCurrentStringValue(DTGSVItem item, ref string strReturnValue) {
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.VARIABLE_STRING) {
                theGC = appletItemManager.fncGetString(item.ItemHandle, ref strReturnValue, item.Shadow);
            }
            return theGC;
        }

        public GeneralCodes GetItemCurrentStringValue(string sName, ref string strReturnValue) {
            DTGSVItem item = GetItemByName(sName);
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.VARIABLE_STRING) {
                theGC = appletItemManager.fncGetString(item.ItemHandle, ref strReturnValue, item.Shadow);
            }
            return theGC;
        }

        public GeneralCodes GetItemCurrentBoolValue(DTGSVItem item, ref bool blnReturnValue) {
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.BOOLEAN_T) {
                theGC = appletItemManager.fncGetBoolean(item.ItemHandle, ref blnReturnValue, item.Shadow);
            }
            return theGC;
        }

        public GeneralCodes GetItemCurrentBoolValue(string sName, ref bool blnReturnValue) {
            DTGSVItem item = GetItemByName(sName);
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.BOOLEAN_T) {
                theGC = appletItemManager.fncGetBoolean(item.ItemHandle, ref blnReturnValue, item.Shadow);
            }
            return theGC;
        }

        public GeneralCodes GetItemCurrentDoubleValue(DTGSVItem item, ref double dblReturnValue) {
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            // SINGLEDIMARRAY_OF_BYTE items share the unsigned path and are read as a double.
            if (item.DataType == DataTypeId.SINGLEDIMARRAY_OF_BYTE || item.DataType == DataTypeId.UNSIGNED_INTEGER) {
                theGC = appletItemManager.fncGetUInt(item.ItemHandle, ref dblReturnValue, item.Shadow);
            }
            return theGC;
        }

        public GeneralCodes GetItemCurrentDoubleValue(string sName, ref double dblReturnValue) {
            DTGSVItem item = GetItemByName(sName);
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.SINGLEDIMARRAY_OF_BYTE || item.DataType == DataTypeId.UNSIGNED_INTEGER) {
                theGC = appletItemManager.fncGetUInt(item.ItemHandle, ref dblReturnValue, item.Shadow);
            }
            return theGC;
        }

        public GeneralCodes GetItemCurrentFloatValue(DTGSVItem item, ref float fltReturnValue) {
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.FLOAT) {
                theGC = appletItemManager.fncGetFloat(item.ItemHandle, ref fltReturnValue, item.Shadow);
            }
            return theGC;
        }

        public GeneralCodes GetItemCurrentFloatValue(string sName, ref float fltReturnValue) {
            DTGSVItem item = GetItemByName(sName);
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.FLOAT) {
                theGC = appletItemManager.fncGetFloat(item.ItemHandle, ref fltReturnValue, item.Shadow);
            }
            return theGC;
        }

        public GeneralCodes GetItemCurrentArrayValue(DTGSVItem item, ref int[] bytArrReturnValue) {
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.HART_DATE_FORMAT) {
                theGC = appletItemManager.fncGetHartDate(item.ItemHandle, ref bytArrReturnValue, item.Shadow);
            } else if (item.DataType == DataTypeId.OCTET_STRING) {
                theGC = appletItemManager.fncGetOctets(item.ItemHandle, ref bytArrReturnValue, item.Shadow);
            } else if (item.DataType == DataTypeId.PACKED_ASCII) {
                theGC = appletItemManager.fncGetPCA(item.ItemHandle, ref bytArrReturnValue, item.Shadow);
            }
            return theGC;
        }

        public GeneralCodes GetItemCurrentArrayValue(string sName, ref int[] bytArrReturnValue) {
            DTGSVItem item = GetItemByName(sName);
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.HART_DATE_FORMAT) {
                theGC = appletItemManager.fncGetHartDate(item.ItemHandle, ref bytArrReturnValue, item.Shadow);
            } else if (item.DataType == DataTypeId.OCTET_STRING) {
                theGC = appletItemManager.fncGetOctets(item.ItemHandle, ref bytArrReturnValue, item.Shadow);
            } else if (item.DataType == DataTypeId.PACKED_ASCII) {
                theGC = appletItemManager.fncGetPCA(item.ItemHandle, ref bytArrReturnValue, item.Shadow);
            }
            return theGC;
        }

        /// <summary>
        /// The Get*Value family calls the host's value functions and takes no shadow flag, unlike
        /// the GetItemCurrent* family, which passes item.Shadow.
        /// </summary>
        public GeneralCodes GetItemIntValue(DTGSVItem item, ref int intReturnValue) {
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.INTEGER || item.DataType == DataTypeId.BCD_STRING) {
                theGC = appletItemManager.fncGetIntValue(item.ItemHandle, ref intReturnValue);
            }
            return theGC;
        }

        public GeneralCodes GetItemIntValue(String sName, ref int intReturnValue) {
            DTGSVItem item = GetItemByName(sName);
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.INTEGER || item.DataType == DataTypeId.BCD_STRING) {
                theGC = appletItemManager.fncGetIntValue(item.ItemHandle, ref intReturnValue);
            }
            return theGC;
        }

        public GeneralCodes GetItemStringValue(DTGSVItem item, ref string strReturnValue) {
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.VARIABLE_STRING) {
                theGC = appletItemManager.fncGetStringValue(item.ItemHandle, ref strReturnValue);
            }
            return theGC;
        }

        public GeneralCodes GetItemStringValue(string sName, ref string strReturnValue) {
            DTGSVItem item = GetItemByName(sName);
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.VARIABLE_STRING) {
                theGC = appletItemManager.fncGetStringValue(item.ItemHandle, ref strReturnValue);
            }
            return theGC;
        }

        public GeneralCodes GetItemBoolValue(DTGSVItem item, ref bool blnReturnValue) {
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.BOOLEAN_T) {
                theGC = appletItemManager.fncGetBooleanValue(item.ItemHandle, ref blnReturnValue);
            }
            return theGC;
        }

        public GeneralCodes GetItemBoolValue(String sName, ref bool blnReturnValue) {
            DTGSVItem item = GetItemByName(sName);
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.BOOLEAN_T) {
                theGC = appletItemManager.fncGetBooleanValue(item.ItemHandle, ref blnReturnValue);
            }
            return theGC;
        }

        public GeneralCodes GetItemDoubleValue(DTGSVItem item, ref double dblReturnValue) {
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.SINGLEDIMARRAY_OF_BYTE || item.DataType == DataTypeId.UNSIGNED_INTEGER) {
                theGC = appletItemManager.fncGetUIntValue(item.ItemHandle, ref dblReturnValue);
            }
            return theGC;
        }

        public GeneralCodes GetItemDoubleValue(string sName, ref double dblReturnValue) {
            DTGSVItem item = GetItemByName(sName);
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.SINGLEDIMARRAY_OF_BYTE || item.DataType == DataTypeId.UNSIGNED_INTEGER) {
                theGC = appletItemManager.fncGetUIntValue(item.ItemHandle, ref dblReturnValue);
            }
            return theGC;
        }

        public GeneralCodes GetItemFloatValue(DTGSVItem item, ref float fltReturnValue) {
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.FLOAT) {
                theGC = appletItemManager.fncGetFloatValue(item.ItemHandle, ref fltReturnValue);
            }
            return theGC;
        }

        public GeneralCodes GetItemFloatValue(string sName, ref float fltReturnValue) {
            DTGSVItem item = GetItemByName(sName);
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.FLOAT) {
                theGC = appletItemManager.fncGetFloatValue(item.ItemHandle, ref fltReturnValue);
            }
            return theGC;
        }

        public GeneralCodes GetItemArrayValue(DTGSVItem item, ref int[] bytArrReturnValue) {
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.HART_DATE_FORMAT) {
                theGC = appletItemManager.fncGetHartDateValue(item.ItemHandle, ref bytArrReturnValue);
            } else if (item.DataType == DataTypeId.OCTET_STRING) {
                theGC = appletItemManager.fncGetOctetsValue(item.ItemHandle, ref bytArrReturnValue);
            } else if (item.DataType == DataTypeId.PACKED_ASCII) {
                theGC = appletItemManager.fncGetPCAValue(item.ItemHandle, ref bytArrReturnValue);
            }
            return theGC;
        }

        public GeneralCodes GetItemArrayValue(string sName, ref int[] bytArrReturnValue) {
            DTGSVItem item = GetItemByName(sName);
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.HART_DATE_FORMAT) {
                theGC = appletItemManager.fncGetHartDateValue(item.ItemHandle, ref bytArrReturnValue);
            } else if (item.DataType == DataTypeId.OCTET_STRING) {
                theGC = appletItemManager.fncGetOctetsValue(item.ItemHandle, ref bytArrReturnValue);
            } else if (item.DataType == DataTypeId.PACKED_ASCII) {
                theGC = appletItemManager.fncGetPCAValue(item.ItemHandle, ref bytArrReturnValue);
            }
            return theGC;
        }

        /// <summary>
        /// The Old* accessors use the host's previous-value functions and take no shadow flag.
        /// </summary>
        public GeneralCodes GetItemOldIntValue(DTGSVItem item, ref int intReturnValue) {
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.INTEGER || item.DataType == DataTypeId.BCD_STRING) {
                theGC = appletItemManager.fncGetIntOldValue(item.ItemHandle, ref intReturnValue);
            }
            return theGC;
        }

        public GeneralCodes GetItemOldIntValue(string sName, ref int intReturnValue) {
            DTGSVItem item = GetItemByName(sName);
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.INTEGER || item.DataType == DataTypeId.BCD_STRING) {
                theGC = appletItemManager.fncGetIntOldValue(item.ItemHandle, ref intReturnValue);
            }
            return theGC;
        }

        public GeneralCodes GetItemOldUIntValue(DTGSVItem item, ref int intReturnValue) {
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.UNSIGNED_INTEGER) {
                theGC = appletItemManager.GetUIntOldValue(item.ItemHandle, ref intReturnValue);
            }
            return theGC;
        }

        public GeneralCodes GetItemOldUIntValue(string sName, ref int intReturnValue) {
            DTGSVItem item = GetItemByName(sName);
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.UNSIGNED_INTEGER) {
                theGC = appletItemManager.GetUIntOldValue(item.ItemHandle, ref intReturnValue);
            }
            return theGC;
        }

        public GeneralCodes GetItemOldStringValue(DTGSVItem item, ref string strReturnValue) {
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.VARIABLE_STRING) {
                theGC = appletItemManager.fncGetStringOldValue(item.ItemHandle, ref strReturnValue);
            }
            return theGC;
        }

        public GeneralCodes GetItemOldStringValue(string sName, ref string strReturnValue) {
            DTGSVItem item = GetItemByName(sName);
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.VARIABLE_STRING) {
                theGC = appletItemManager.fncGetStringOldValue(item.ItemHandle, ref strReturnValue);
            }
            return theGC;
        }

        public GeneralCodes GetItemOldBoolValue(DTGSVItem item, ref bool blnReturnValue) {
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.BOOLEAN_T) {
                theGC = appletItemManager.fncGetBooleanOldValue(item.ItemHandle, ref blnReturnValue);
            }
            return theGC;
        }

        public GeneralCodes GetItemOldBoolValue(string sName, ref bool blnReturnValue) {
            DTGSVItem item = GetItemByName(sName);
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.BOOLEAN_T) {
                theGC = appletItemManager.fncGetBooleanOldValue(item.ItemHandle, ref blnReturnValue);
            }
            return theGC;
        }

        public GeneralCodes GetItemOldDoubleValue(DTGSVItem item, ref double dblReturnValue) {
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.SINGLEDIMARRAY_OF_BYTE || item.DataType == DataTypeId.UNSIGNED_INTEGER) {
                theGC = appletItemManager.fncGetUIntOldValue(item.ItemHandle, ref dblReturnValue);
            }
            return theGC;
        }

        public GeneralCodes GetItemOldDoubleValue(string sName, ref double dblReturnValue) {
            DTGSVItem item = GetItemByName(sName);
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.SINGLEDIMARRAY_OF_BYTE || item.DataType == DataTypeId.UNSIGNED_INTEGER) {
                theGC = appletItemManager.fncGetUIntOldValue(item.ItemHandle, ref dblReturnValue);
            }
            return theGC;
        }

        public GeneralCodes GetItemOldFloatValue(DTGSVItem item, ref float fltReturnValue) {
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.FLOAT) {
                theGC = appletItemManager.fncGetFloatOldValue(item.ItemHandle, ref fltReturnValue);
            }
            return theGC;
        }

        public GeneralCodes GetItemOldFloatValue(string sName, ref float fltReturnValue) {
            DTGSVItem item = GetItemByName(sName);
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.FLOAT) {
                theGC = appletItemManager.fncGetFloatOldValue(item.ItemHandle, ref fltReturnValue);
            }
            return theGC;
        }

        public GeneralCodes GetItemOldArrayValue(DTGSVItem item, ref int[] bytArrReturnValue) {
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.HART_DATE_FORMAT) {
                theGC = appletItemManager.fncGetHartDateOldValue(item.ItemHandle, ref bytArrReturnValue);
            } else if (item.DataType == DataTypeId.OCTET_STRING) {
                theGC = appletItemManager.fncGetOctetsOldValue(item.ItemHandle, ref bytArrReturnValue);
            } else if (item.DataType == DataTypeId.PACKED_ASCII) {
                theGC = appletItemManager.fncGetPCAOldValue(item.ItemHandle, ref bytArrReturnValue);
            }
            return theGC;
        }

        public GeneralCodes GetItemOldArrayValue(string sName, ref int[] bytArrReturnValue) {
            DTGSVItem item = GetItemByName(sName);
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.HART_DATE_FORMAT) {
                theGC = appletItemManager.fncGetHartDateOldValue(item.ItemHandle, ref bytArrReturnValue);
            } else if (item.DataType == DataTypeId.OCTET_STRING) {
                theGC = appletItemManager.fncGetOctetsOldValue(item.ItemHandle, ref bytArrReturnValue);
            } else if (item.DataType == DataTypeId.PACKED_ASCII) {
                theGC = appletItemManager.fncGetPCAOldValue(item.ItemHandle, ref bytArrReturnValue);
            }
            return theGC;
        }

        /// <summary>
        /// Writes check the item's registered DataType, and a mismatch returns ERROR without
        /// contacting the host.
        /// </summary>
        public GeneralCodes PutItemIntValue(DTGSVItem item, int intValue) {
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.INTEGER || item.DataType == DataTypeId.BCD_STRING) {
                theGC = appletItemManager.fncPutIntValue(item.ItemHandle, intValue);
            }
            return theGC;
        }

        public GeneralCodes PutItemIntValue(String sName, int intValue) {
            DTGSVItem item = GetItemByName(sName);
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.INTEGER || item.DataType == DataTypeId.BCD_STRING) {
                theGC = appletItemManager.fncPutIntValue(item.ItemHandle, intValue);
            }
            return theGC;
        }

        public GeneralCodes PutItemStringValue(DTGSVItem item, string strValue) {
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.VARIABLE_STRING) {
                theGC = appletItemManager.fncPutStringValue(item.ItemHandle, strValue);
            }
            return theGC;
        }

        public GeneralCodes PutItemStringValue(string sName, string strValue) {
            DTGSVItem item = GetItemByName(sName);
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.VARIABLE_STRING) {
                theGC = appletItemManager.fncPutStringValue(item.ItemHandle, strValue);
            }
            return theGC;
        }

        public GeneralCodes PutItemBoolValue(DTGSVItem item, bool blnValue) {
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.BOOLEAN_T) {
                theGC = appletItemManager.fncPutBooleanValue(item.ItemHandle, blnValue);
            }
            return theGC;
        }

        public GeneralCodes PutItemBoolValue(string sName, bool blnValue) {
            DTGSVItem item = GetItemByName(sName);
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.BOOLEAN_T) {
                theGC = appletItemManager.fncPutBooleanValue(item.ItemHandle, blnValue);
            }
            return theGC;
        }

        public GeneralCodes PutItemDoubleValue(DTGSVItem item, double dblValue) {
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.SINGLEDIMARRAY_OF_BYTE || item.DataType == DataTypeId.UNSIGNED_INTEGER) {
                theGC = appletItemManager.fncPutUIntValue(item.ItemHandle, dblValue);
            }
            return theGC;
        }

        public GeneralCodes PutItemDoubleValue(string sName, double dblValue) {
            DTGSVItem item = GetItemByName(sName);
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.SINGLEDIMARRAY_OF_BYTE || item.DataType == DataTypeId.UNSIGNED_INTEGER) {
                theGC = appletItemManager.fncPutUIntValue(item.ItemHandle, dblValue);
            }
            return theGC;
        }

        public GeneralCodes PutItemFloatValue(DTGSVItem item, float fltValue) {
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.FLOAT) {
                theGC = appletItemManager.fncPutFloatValue(item.ItemHandle, fltValue);
            }
            return theGC;
        }

        public GeneralCodes PutItemFloatValue(string sName, float fltValue) {
            DTGSVItem item = GetItemByName(sName);
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.FLOAT) {
                theGC = appletItemManager.fncPutFloatValue(item.ItemHandle, fltValue);
            }
            return theGC;
        }

        public GeneralCodes PutItemArrayValue(DTGSVItem item, int[] bytArrValue) {
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.HART_DATE_FORMAT) {
                theGC = appletItemManager.fncPutHartDateValue(item.ItemHandle, ref bytArrValue);
            } else if (item.DataType == DataTypeId.OCTET_STRING) {
                theGC = appletItemManager.fncPutOctetsValue(item.ItemHandle, ref bytArrValue);
            } else if (item.DataType == DataTypeId.PACKED_ASCII) {
                theGC = appletItemManager.fncPutPCAValue(item.ItemHandle, ref bytArrValue);
            }
            return theGC;
        }

        public GeneralCodes PutItemArrayValue(string sName, int[] bytArrValue) {
            DTGSVItem item = GetItemByName(sName);
            GeneralCodes theGC = GeneralCodes.ERROR;
            if (item == null) { return theGC; }
            if (item.DataType == DataTypeId.HART_DATE_FORMAT) {
                theGC = appletItemManager.fncPutHartDateValue(item.ItemHandle, ref bytArrValue);
            } else if (item.DataType == DataTypeId.OCTET_STRING) {
                theGC = appletItemManager.fncPutOctetsValue(item.ItemHandle, ref bytArrValue);
            } else if (item.DataType == DataTypeId.PACKED_ASCII) {
                theGC = appletItemManager.fncPutPCAValue(item.ItemHandle, ref bytArrValue);
            }
            return theGC;
        }

        /// <summary>
        /// This method is used to get the value of a variable which has already been registered.
        /// This method determines the datatype of the passed variable by the property DataType in its 
        /// corresponsing DTGSVItem and calls proper function to fetch the value. 
        /// It returns the Fetched value as an object, which needs to be typecasted to approprioate datatype.
        /// If the value is not fetched, this method returns null.
        /// </summary>
        /// <param name="item">DTGSVItem(variable) whoes value is to be fetched.</param>
        /// <returns></returns>
        public object GetItemCurrentValue(DTGSVItem item) {
            // A null item returns null, the same as a failed read.
            if (item == null) {
                return null;
            }
            object value = null;
            bool blnShadow = item.Shadow;
            DataTypeId dataType = item.DataType;
            switch (dataType) {
                case DataTypeId.BCD_STRING:
                    int intValue = 0;
                    if (appletItemManager.fncGetBCD(item.ItemHandle, ref intValue, blnShadow) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = intValue;
                    break;
                case DataTypeId.BOOLEAN_T:
                    bool boolValue = false;
                    if (appletItemManager.fncGetBoolean(item.ItemHandle, ref boolValue, blnShadow) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = boolValue;
                    break;
                // Float reads box a float, and unsigned reads box a double, so casts must match
                // these types.
                case DataTypeId.FLOAT:
                    float floatValue = 0;
                    if (appletItemManager.fncGetFloat(item.ItemHandle, ref floatValue, blnShadow) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = floatValue;
                    break;
                // Array types return int arrays, or null when the host leaves them unset.
                case DataTypeId.HART_DATE_FORMAT:
                    int[] dateValue = null;
                    if (appletItemManager.fncGetHartDate(item.ItemHandle, ref dateValue, blnShadow) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = dateValue;
                    break;
                case DataTypeId.INTEGER:
                    int intValue1 = 0;
                    if (appletItemManager.fncGetInt(item.ItemHandle, ref intValue1, blnShadow) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = intValue1;
                    break;
                case DataTypeId.OCTET_STRING:
                    int[] octValue = null;
                    if (appletItemManager.fncGetOctets(item.ItemHandle, ref octValue, blnShadow) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = octValue;
                    break;
                case DataTypeId.PACKED_ASCII:
                    int[] pcaValue = null;
                    if (appletItemManager.fncGetPCA(item.ItemHandle, ref pcaValue, blnShadow) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = pcaValue;
                    break;
                case DataTypeId.VARIABLE_STRING:
                    string strValue = string.Empty;
                    if (appletItemManager.fncGetString(item.ItemHandle, ref strValue, blnShadow) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = strValue;
                    break;
                case DataTypeId.UNSIGNED_INTEGER:
                    double dblValue = 0;
                    if (appletItemManager.fncGetUInt(item.ItemHandle, ref dblValue, blnShadow) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = dblValue;
                    break;
                default:
                    break;
            }
            return value;
        }

        /// <summary>
        /// This method is used to get the value of a variable which has already been registered.
        /// This method determines the datatype of the passed variable by the property DataType in its 
        /// corresponsing DTGSVItem. It returns the Fetched value as an object, which needs to be typecasted 
        /// to approprioate datatype. If the value is not fetched, this method returns null.
        /// </summary>
        /// <param name="item">DTGSVItem(variable) whoes value is to be fetched.</param>
        /// <returns>return the Fetched value as an object, which needs to be typecasted to approprioate datatype</returns>
        public object GetItemOldValue(DTGSVItem item) {
            if (item == null) {
                return null;
            }
            object value = null;
            DataTypeId dataType = item.DataType;
            switch (dataType) {
                case DataTypeId.BCD_STRING:
                    int intValue = 0;
                    if (appletItemManager.fncGetBCDOldValue(item.ItemHandle, ref intValue) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = intValue;
                    break;
                case DataTypeId.BOOLEAN_T:
                    bool boolValue = false;
                    if (appletItemManager.fncGetBooleanOldValue(item.ItemHandle, ref boolValue) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = boolValue;
                    break;
                case DataTypeId.FLOAT:
                    float floatValue = 0;
                    if (appletItemManager.fncGetFloatOldValue(item.ItemHandle, ref floatValue) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = floatValue;
                    break;
                case DataTypeId.HART_DATE_FORMAT:
                    int[] dateValue = null;
                    if (appletItemManager.fncGetHartDateOldValue(item.ItemHandle, ref dateValue) ==
                        GeneralCodes.ERROR) {
                        return null;
                    }
                    value = dateValue;
                    break;
                case DataTypeId.INTEGER:
                    int intValue1 = 0;
                    if (appletItemManager.fncGetIntOldValue(item.ItemHandle, ref intValue1) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = intValue1;
                    break;
                case DataTypeId.OCTET_STRING:
                    int[] octValue = null;
                    if (appletItemManager.fncGetOctetsOldValue(item.ItemHandle, ref octValue) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = octValue;
                    break;
                case DataTypeId.PACKED_ASCII:
                    int[] pcaValue = null;
                    if (appletItemManager.fncGetPCAOldValue(item.ItemHandle, ref pcaValue) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = pcaValue;
                    break;
                case DataTypeId.VARIABLE_STRING:
                    string strValue = string.Empty;
                    if (appletItemManager.fncGetStringOldValue(item.ItemHandle, ref strValue) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = strValue;
                    break;
                case DataTypeId.UNSIGNED_INTEGER:
                    double dblValue = 0;
                    if (appletItemManager.fncGetUIntOldValue(item.ItemHandle, ref dblValue) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = dblValue;
                    break;
                default:
                    break;
            }
            return value;
        }

        /// <summary>
        /// This method is used to get the value of a variable which has already been registered.
        /// This method determines the datatype of the passed variable by the property DataType in its 
        /// corresponsing DTGSVItem and calls proper function to fetch the value. 
        /// It returns the Fetched value as an object, which needs to be typecasted to approprioate datatype.
        /// If the value is not fetched, this method returns null.
        /// </summary>
        /// <param name="item">DTGSVItem(variable) whoes value is to be fetched.</param>
        /// <returns></returns>
        public object GetItemValue(DTGSVItem item) {
            // This uses the host's value functions rather than the current ones, and the shadow
            // flag is not consulted.
            if (item == null) {
                return null;
            }
            object value = null;
            DataTypeId dataType = item.DataType;
            switch (dataType) {
                case DataTypeId.BCD_STRING:
                    int intValue = 0;
                    if (appletItemManager.fncGetBCDValue(item.ItemHandle, ref intValue) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = intValue;
                    break;
                case DataTypeId.BOOLEAN_T:
                    bool boolValue = false;
                    if (appletItemManager.fncGetBooleanValue(item.ItemHandle, ref boolValue) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = boolValue;
                    break;
                case DataTypeId.FLOAT:
                    float floatValue = 0;
                    if (appletItemManager.fncGetFloatValue(item.ItemHandle, ref floatValue) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = floatValue;
                    break;
                case DataTypeId.HART_DATE_FORMAT:
                    int[] dateValue = null;
                    if (appletItemManager.fncGetHartDateValue(item.ItemHandle, ref dateValue) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = dateValue;
                    break;
                case DataTypeId.INTEGER:
                    int intValue1 = 0;
                    if (appletItemManager.fncGetIntValue(item.ItemHandle, ref intValue1) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = intValue1;
                    break;
                case DataTypeId.OCTET_STRING:
                    int[] octValue = null;
                    if (appletItemManager.fncGetOctetsValue(item.ItemHandle, ref octValue) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = octValue;
                    break;
                case DataTypeId.PACKED_ASCII:
                    int[] pcaValue = null;
                    if (appletItemManager.fncGetPCAValue(item.ItemHandle, ref pcaValue) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = pcaValue;
                    break;
                case DataTypeId.VARIABLE_STRING:
                    string strValue = string.Empty;
                    if (appletItemManager.fncGetStringValue(item.ItemHandle, ref strValue) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = strValue;
                    break;
                case DataTypeId.UNSIGNED_INTEGER:
                    double dblValue = 0;
                    if (appletItemManager.fncGetUIntValue(item.ItemHandle, ref dblValue) == GeneralCodes.ERROR) {
                        return null;
                    }
                    value = dblValue;
                    break;
                default:
                    break;
            }
            return value;
        }

        /// <summary>
        /// This method is used to putting the value of the variable (whose name is passed to this method) with the passing value.
        /// If the value is not updated, this method returns GeneralCodes.ERROR.
        /// </summary>
        /// <param name="name">variable name which value can be updated</param>
        /// <param name="value">value input</param>
        /// <returns>returns the status whether the value is updated or not.</returns>
        public GeneralCodes PutItemValue(string name, object value) {
            // An empty or null name returns ERROR before any lookup.
            if (string.IsNullOrEmpty(name)) {
                return GeneralCodes.ERROR;
            }
            GeneralCodes returnValue = GeneralCodes.ERROR;
            if (value != null) {
                try {
                    DTGSVItem item = GetItemByName(name);
                    if (item == null) {
                        // An unknown name returns InvalidNameAddress, while an empty name or a
                        // null value returns ERROR. Callers can use this to tell a missing
                        // registration from bad input.
                        return GeneralCodes.InvalidNameAddress;
                    }
                    returnValue = GeneralCodes.ERROR;
                    // dateValue is null whenever value is not an int[]. For a HART date, octet or
                    // packed ASCII item, a list or a byte[] reaches the host as a null array.
                    int[] dateValue = value as int[];
                    DataTypeId dataType = item.DataType;
                    switch (dataType) {
                        case DataTypeId.BCD_STRING:
                            // This goes through Int32, so a BCD or integer value outside the Int32
                            // range throws OverflowException, which reaches the caller, and a
                            // non-numeric string returns ERROR. For example, 12.5 rounds to even
                            // and stores 12.
                            int intValue = Convert.ToInt32(value, CultureInfo.CurrentCulture);
                            returnValue = appletItemManager.fncPutBCDValue(item.ItemHandle, intValue);
                            break;
                        case DataTypeId.BOOLEAN_T:
                            bool boolValue = Convert.ToBoolean(value, CultureInfo.CurrentCulture);
                            returnValue = appletItemManager.fncPutBooleanValue(item.ItemHandle, boolValue);
                            break;
                        case DataTypeId.FLOAT:
                            float floatVlaue = Convert.ToSingle(value, CultureInfo.CurrentCulture);
                            returnValue = appletItemManager.fncPutFloatValue(item.ItemHandle, floatVlaue);
                            break;
                        case DataTypeId.HART_DATE_FORMAT:
                            returnValue = appletItemManager.fncPutHartDateValue(item.ItemHandle, ref dateValue);
                            break;
                        case DataTypeId.INTEGER:
                            int intValue1 = Convert.ToInt32(value, CultureInfo.CurrentCulture);
                            returnValue = appletItemManager.fncPutIntValue(item.ItemHandle, intValue1);
                            break;
                        case DataTypeId.OCTET_STRING:
                            returnValue = appletItemManager.fncPutOctetsValue(item.ItemHandle, ref dateValue);
                            break;
                        case DataTypeId.PACKED_ASCII:
                            returnValue = appletItemManager.fncPutPCAValue(item.ItemHandle, ref dateValue);
                            break;
                        case DataTypeId.VARIABLE_STRING:
                            // Any object is written as its ToString text.
                            returnValue = appletItemManager.fncPutStringValue(item.ItemHandle, value.ToString());
                            break;
                        case DataTypeId.UNSIGNED_INTEGER:
                            // Unsigned values are converted to Double before they are handed over.
                            double dblValue = Convert.ToDouble(value, CultureInfo.CurrentCulture);
                            returnValue = appletItemManager.fncPutUIntValue(item.ItemHandle, dblValue);
                            break;
                        // Data types with no case here, such as SINGLEDIMARRAY_OF_BYTE, reach no
                        // host call and return ERROR.
                        default:
                            break;
                    }
                } catch (NullReferenceException excepObject) {
                    DebugTrace.LogError(strComponentName, Severity.WARNING, "Exeption ocuured in PutItemValue for " + name + " " + excepObject.Message + " " + excepObject.StackTrace);
                    returnValue = GeneralCodes.ERROR;
                } catch (InvalidCastException excepObject) {
                    DebugTrace.LogError(strComponentName, Severity.WARNING, "Exeption ocuured in PutItemValue for " + name + " " + excepObject.Message + " " + excepObject.StackTrace);
                    returnValue = GeneralCodes.ERROR;
                } catch (FormatException excepObject) {
                    DebugTrace.LogError(strComponentName, Severity.WARNING, "Exeption ocuured in PutItemValue for " + name + " " + excepObject.Message + " " + excepObject.StackTrace);
                    returnValue = GeneralCodes.ERROR;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Function is to close the ActiveX control in normal working(not in error).
        /// </summary>
        /// <param name="invokeID">FDT invoke id</param>
        public void CloseActivex(string invokeID) {
            // After Dispose the manager is null, and this call then does nothing.
            if (appletItemManager != null) {
                // update FDT invoke id
                if (PutItemValue("&&private_FDT&&FDT_InvokeId", invokeID) != GeneralCodes.OK) {
                    DebugTrace.LogError(strComponentName, "Failed to Update FDTInvoke ID");
                }
                // update FDT Operation State
                if (PutItemValue("&&private_FDT&&FDT_Operation", "IFdtActiveX::CloseActiveXControlRequest") != GeneralCodes.OK) {
                    DebugTrace.LogError(strComponentName, "Failed to Update FDT Operation State");
                }
            }
            return;
        }


        /// <summary>
        /// Registers Predefined FDT related variables
        /// </summary>
        public bool RegisterFDTItems() {
            bool status = false;
            // Registration stops at the first failure, and any items already registered stay
            // registered. All three must succeed for the method to return true.
            if (Register(DataTypeId.UNSIGNED_INTEGER, "&&private&&CurrentSource", false, DTGSVItemType.OBJECT) == null) {
                return status;
            }
            if (Register(DataTypeId.VARIABLE_STRING, "&&private_FDT&&FDT_InvokeId", false, DTGSVItemType.OBJECT) == null) {
                return status;
            }
            if (Register(DataTypeId.VARIABLE_STRING, "&&private_FDT&&FDT_Operation", false, DTGSVItemType.OBJECT) == null) {
                return status;
            }
            return true;
        }
        /// <summary>
        /// Register a user created DTGSVItem Object
        /// </summary>
        /// <param name="item"></param>
        public bool Register(DTGSVItem item) {
            try {
                // A duplicate name and shadow pair returns false and leaves the passed item
                // untouched, so its ItemHandle is not set.
                if (GetItemByName(item.ItemName, item.Shadow) != null) {
                    return false;
                }
                int handle = 0;
                GeneralCodes value = appletItemManager.fncRegisterViewAtAppletItem(item.ItemName, item.Shadow,
                    intViewHandle, ref handle, item.GroupHandle, item.UpdateInterval);
                if (value != GeneralCodes.OK) {
                    // On failure the item keeps its earlier ItemHandle and is not stored.
                    DebugTrace.LogError(strComponentName, Severity.WARNING, "Registration Failure for item " + item.ItemName);
                    return false;
                } else {
                    DebugTrace.LogError(strComponentName, Severity.INFORMATIONAL, "Registration Success for item " + item.ItemName);
                    // The caller's own object is stored and keeps its DataType and ItemType, so
                    // these must be set before registering.
                    item.ItemHandle = handle;
                    svItems.Add(item);
                    if (!svItemsIntKey.ContainsKey(handle)) {
                        svItemsIntKey.Add(handle, item);
                        if (item.Shadow) {
                            if (!svItemsStringKeyShadow.ContainsKey(item.ItemName)) {
                                svItemsStringKeyShadow.Add(item.ItemName, item);
                            }
                        } else {
                            if (!svItemsStringKeyValue.ContainsKey(item.ItemName)) {
                                svItemsStringKeyValue.Add(item.ItemName, item);
                            }
                        }
                    }
                }
            } catch (NullReferenceException excepObject) {
                DebugTrace.LogError(strComponentName, Severity.WARNING, "Exeption ocuured while Registring svd object " + item.ItemName + " " + excepObject.Message + " " + excepObject.StackTrace);
            } catch (ArgumentException excepObject) {
                DebugTrace.LogError(strComponentName, Severity.WARNING, "Exeption ocuured while Registring svd object " + item.ItemName + " " + excepObject.Message + " " + excepObject.StackTrace);

            }
            // true is returned even when an exception was logged above, so true does not prove the
            // item was indexed.
            return true;
        }
        /// <summary>
        /// Register a user created DTGSVItem Object with the given priority value.
        /// </summary>
        /// <param name="item"></param>
        public bool Register(DTGSVItem item, CommunicationPriority enmCommunicationPriority) {
            try {
                if (GetItemByName(item.ItemName, item.Shadow) != null) {
                    return false;
                }
                int handle = 0;
                GeneralCodes value = appletItemManager.fncRegisterViewAtAppletItemWithPriority(item.ItemName, item.Shadow,
                    intViewHandle, ref handle, item.GroupHandle, item.UpdateInterval, enmCommunicationPriority);
                if (value != GeneralCodes.OK) {
                    DebugTrace.LogError(strComponentName, Severity.WARNING, "Registration Failure for item " + item.ItemName);
                    return false;
                } else {
                    DebugTrace.LogError(strComponentName, Severity.INFORMATIONAL, "Registration Success for item " + item.ItemName);
                    item.ItemHandle = handle;
                    // The priority is recorded on the item only after the host accepts it.
                    item.PriorityType = enmCommunicationPriority;
                    svItems.Add(item);
                    if (!svItemsIntKey.ContainsKey(handle)) {
                        svItemsIntKey.Add(handle, item);
                        if (item.Shadow) {
                            if (!svItemsStringKeyShadow.ContainsKey(item.ItemName)) {
                                svItemsStringKeyShadow.Add(item.ItemName, item);
                            }
                        } else {
                            if (!svItemsStringKeyValue.ContainsKey(item.ItemName)) {
                                svItemsStringKeyValue.Add(item.ItemName, item);
                            }
                        }
                    }
                }
            } catch (NullReferenceException excepObject) {
                DebugTrace.LogError(strComponentName, Severity.WARNING, "Exeption ocuured while Registring svd object " + item.ItemName + " " + excepObject.Message + " " + excepObject.StackTrace);
            }
            return true;
        }

        [Obsolete("No Need to use this property")]
        public IDlg Dialog {
            get {
                // The getter always returns the shared Dlg instance. The value stored by the
                // setter is not read back here.
                return Dlg.GetInstance;
            }
            set {
                objDlg = value;
            }
        }

        /// <summary>
        /// This method is used to get the property values and data of an svd object whoes <paramref name="sIdentifer"/> is provided as input.
        /// this method returns a hashtable with following elements.
        /// 'DataType' -item object in this hashtable provides a DataTypeId value about the svd object
        /// 'LTypeData' -item object provides an integer value indicating the byte length of the variable.
        /// 'FormatData' -item object provides a string containing the formtting data of this svd object.
        /// 'FormatId' - item object provides a FormatId value about the svd object.
        /// </summary>
        /// <param name="sIdentifer">identified fo svd object within list.</param>
        /// <returns>retursn a hashtable with following elements.</returns>
        public Hashtable GetSvdObjectData(string sIdentifer) {
            Hashtable retObject = new Hashtable();
            int iLength = 0;
            DataTypeId dataTypeId = DataTypeId.INTEGER;
            FormatId formatId = FormatId.DECIMAL_FORMAT;
            string strFormat = string.Empty;
            // sIdentifer receives the resolved name from the DD manager but is local to this
            // method, so callers never see it. The defaults above remain in the table if the
            // manager leaves them unset.
            objDDM.GetObjectDataTypeInfo(sIdentifer, out sIdentifer, out dataTypeId, out iLength, out formatId, out strFormat);
            retObject.Add(DATATYPE, dataTypeId);
            retObject.Add(DATALENGTH, iLength);
            retObject.Add(DATAFORMAT, strFormat);
            retObject.Add(FORMATID, formatId);
            return retObject;
        }

        /// <summary>
        /// Function to start a sequence with the given name
        /// </summary>
        /// <param name="sequence"></param>
        /// <returns></returns>
        public GeneralCodes StartSequence(string sequence) {
            // A null or empty name returns BAD_PARAMETER without reaching the applet.
            if (string.IsNullOrEmpty(sequence)) {
                return GeneralCodes.BAD_PARAMETER;
            }
            return appletItemManager.prpApplet.StartSequence(sequence);
        }

        /// <summary>
        /// Function to start sensor trim sequence
        /// </summary>
        /// <param name="sequence"></param>
        /// <returns></returns>
        public GeneralCodes StartAdjust(string sequence) {
            if (string.IsNullOrEmpty(sequence)) {
                return GeneralCodes.BAD_PARAMETER;
            }
            return appletItemManager.prpApplet.StartAdjust(sequence);
        }

        /// <summary>
        /// Function to force a seqiuence with the given name
        /// </summary>
        /// <param name="sequence"></param>
        /// <returns></returns>
        public GeneralCodes ForceSequence(string sequence) {
            if (string.IsNullOrEmpty(sequence)) {
                return GeneralCodes.BAD_PARAMETER;
            }
            return appletItemManager.prpApplet.ForceSequence(sequence);
        }

        /// <summary>
        /// This method is used to fetch the enum position based on the value provided as input to this method.
        /// This method fetches the enumeration group/type of the variable by its name provided in input sEnm, 
        /// and then fetches the index/position of the value provided in variable iVal.
        /// </summary>
        /// <param name="sEnm">reference to the variable name that supports enumeration</param>
        /// <param name="iVal">enum value input</param>
        /// <returns>the position/index of the enum value.</returns>
        public int FncEnumPosFromVal(ref string sEnm, int iVal) {
            // The helper receives the string by value, so sEnm comes back unchanged.
            return DTGHelper.FncEnumPosFromVal(sEnm, objDDM, iVal);
        }

        /// <summary>
        /// This method is used to fetch the enum value at the postion/index provided as input to this method.
        /// This method fetches the enumeration group/type of the variable by its name provided in input sEnm, 
        /// and then fetches the value at the index provided in iPos variable.
        /// </summary>
        /// <param name="sEnm">the variable name that supports enumeration</param>
        /// <param name="iPos">enum position/index input</param>
        /// <returns> the enum value itself in case of Success.</returns>
        public int FncEnumValFromPos(string sEnm, int iPos) {
            return DTGHelper.FncEnumValFromPos(sEnm, objDDM, iPos);
        }

        /// <summary>
        /// This method is used to fetch the enum text at the postion/index provided as input to this method.
        /// This method fetches the enumeration group/type of the variable by its name provided in input sEnm, 
        /// and then fetches the value at the index provided in iPos variable. 
        /// </summary>
        /// <param name="sEnm">the variable name that supports enumeration</param>
        /// <param name="iPos">enum position/index input</param>
        /// <returns> the enum text in case of Success.</returns>
        public string FncEnumValStringFromPos(string sEnm, int iPos) {
            return DTGHelper.FncEnumValStringFromPos(sEnm, objDDM, iPos);
        }

        /// <summary>
        /// returns the ENUM string corresponding to the enum svd Name
        /// </summary>
        /// <param name="enumName"></param>
        /// <returns></returns>
        public string FncEnumFromDdm2String(string enumName) {
            return DTGHelper.FncEnumFromDdm2String(enumName, objDDM);
        }

        /// <summary>
        /// Only null is rejected here, and an empty identifier is passed on to the applet.
        /// </summary>
        public GeneralCodes SaveToDatabase(string sIdentifer) {
            if (sIdentifer == null) {
                return GeneralCodes.BAD_PARAMETER;
            }
            return appletItemManager.prpApplet.SaveToDatabase(sIdentifer);
        }

        public GeneralCodes LoadFromDatabase(string sIdentifer) {
            if (sIdentifer == null) {
                return GeneralCodes.BAD_PARAMETER;
            }
            return appletItemManager.prpApplet.LoadFromDatabase(sIdentifer);
        }
        public GeneralCodes LoadFromDevice(string sIdentifer) {
            if (sIdentifer == null) {
                return GeneralCodes.BAD_PARAMETER;
            }
            // The identifier is only null-checked and is not passed on. The same holds for Connect
            // and Disconnect.
            return appletItemManager.prpApplet.LoadFromDevice();
        }
        public GeneralCodes Connect(string sIdentifer) {
            if (sIdentifer == null) {
                return GeneralCodes.BAD_PARAMETER;
            }
            return appletItemManager.prpApplet.Connect();
        }
        public GeneralCodes Disconnect(string sIdentifer) {
            if (sIdentifer == null) {
                return GeneralCodes.BAD_PARAMETER;
            }
            return appletItemManager.prpApplet.Disconnect();
        }
        public GeneralCodes CompareDeviceAndInstanceDataset() {
            return appletItemManager.prpApplet.CompareDeviceAndInstanceDatasetStatus();
        }

        /// <summary>
        /// This method is to provide the enumeration texts and values of the requested SVD object to the user.
        /// </summary>
        /// <param name="sIdentifer">name of the SVD object whose enumeration list is requested</param>
        /// <returns>This method returns the enumeration texts with their values.</returns>
        public Enum_struct[] GetEnumerationData(string sIdentifer) {
            //Returns a list of enumerations as strings and a list of enumerations as ordinal values.
            Dictionary<int, string> dictEnumList = null;
            // The array follows the dictionary's enumeration order. Each entry pairs a text with
            // its ordinal value.
            objDDM.GetEnumerationData(sIdentifer, out sIdentifer, out dictEnumList);
            // Throws if the manager leaves the dictionary null.
            Enum_struct[] retObject = new Enum_struct[dictEnumList.Count];
            int iIndex = 0;
            foreach (KeyValuePair<int, string> objkey in dictEnumList) {
                Enum_struct obj = new Enum_struct();
                obj.sString = objkey.Value;
                obj.Value = objkey.Key;
                retObject[iIndex++] = obj;
            }
            return retObject;
        }

        public ObserveObject_struct[] GetObserveObjects() {
            ObserveObject_struct[] retValue = null;

            List<ObserveObjects> listObjObserveObjects = null;
            objDDM.GetObserveObjects(out listObjObserveObjects);
            // Throws if the manager leaves the list null. An empty list yields an empty array.
            retValue = new ObserveObject_struct[listObjObserveObjects.Count];
            int iIndex = 0;
            foreach (ObserveObjects objObj in listObjObserveObjects) {
                ObserveObject_struct objObserve = new ObserveObject_struct();
                // These keys are required, and a missing one throws KeyNotFoundException out of
                // the whole call. ObjectEnable, ObjectNameDisplayValue, Precision and
                // IsOutputCurrent are optional and get defaults.
                objObserve.DisplaySVDObject = objObj.objDictObserveObjects["ObjectNameDisplay"].ToString();
                if (objObj.objDictObserveObjects.ContainsKey("ObjectEnable")) {
                    objObserve.EnableObject = objObj.objDictObserveObjects["ObjectEnable"].ToString();
                } else {
                    // An empty string marks a missing ObjectEnable entry.
                    objObserve.EnableObject = string.Empty;
                }
                objObserve.EnableSVDObject = objObj.objDictObserveObjects["ObjectNameEnable"].ToString();
                objObserve.GraphTypeSVDObject = objObj.objDictObserveObjects["ObjectNameGraphType"].ToString();
                objObserve.HiHiLimitSVDObject = objObj.objDictObserveObjects["ObjectNameHiHiLimit"].ToString();
                objObserve.HiLimitSVDObject = objObj.objDictObserveObjects["ObjectNameHiLimit"].ToString();
                objObserve.LoLimitSVDObject = objObj.objDictObserveObjects["ObjectNameLoLimit"].ToString();
                objObserve.LoLoLimitSVDObject = objObj.objDictObserveObjects["ObjectNameLoLoLimit"].ToString();
                objObserve.MaxSVDObject = objObj.objDictObserveObjects["ObjectNameMax"].ToString();
                objObserve.MinSVDObject = objObj.objDictObserveObjects["ObjectNameMin"].ToString();
                objObserve.Order = objObj.shOrder;
                objObserve.StatusSVDObject = objObj.objDictObserveObjects["ObjectNameStatus"].ToString();
                objObserve.UnitSVDObject = objObj.objDictObserveObjects["ObjectNameUnit"].ToString();
                objObserve.ValueSVDObject = objObj.objDictObserveObjects["ObjectNameValue"].ToString();
                if (objObj.objDictObserveObjects.ContainsKey("ObjectNameDisplayValue")) {
                    objObserve.DisplaySVDObjectValue = objObj.objDictObserveObjects["ObjectNameDisplayValue"]
                        .ToString();
                } else {
                    // An empty string marks a missing display value.
                    objObserve.DisplaySVDObjectValue = string.Empty;
                }
                if (objObj.objDictObserveObjects.ContainsKey("Precision")) {
                    // When Precision is not numeric, TryParse leaves it at 0.
                    Int32.TryParse(objObj.objDictObserveObjects["Precision"].ToString(), out objObserve.Precision);
                } else {
                    objObserve.Precision = 0;
                }
                try {
                    if (objObj.objDictObserveObjects.ContainsKey("IsOutputCurrent")) {
                        // The value is parsed as an int first, so "0" gives false and any other
                        // integer, such as "2", gives true. A non-numeric value gives false
                        // through the FormatException handler.
                        objObserve.IsOutputCurrent =
                            Convert.ToBoolean(int.Parse(objObj.objDictObserveObjects["IsOutputCurrent"]));
                    } else {
                        objObserve.IsOutputCurrent = false;
                    }
                } catch (FormatException) {
                    objObserve.IsOutputCurrent = false;
                }
                retValue[iIndex++] = objObserve;
            }

            return retValue;
        }

        /// <summary>
        /// This methos is used to register a list of DTGSVItems. This method inturn calls the Register method, which is used in the similar fashion.
        /// For the method where group handles and update interval to be specified, please call Register method with proper parameters.
        /// </summary>
        /// <param name="items"></param>
        public bool RegisterGroup(List<DTGSVItem> items) {
            // Null entries are skipped and per-item results are ignored, so this always returns
            // true. Items are registered without group or priority beyond what each item already
            // holds.
            foreach (DTGSVItem item in items) {
                if (item != null) {
                    Register(item);
                }
            }
            return true;
        }

        public string GetGeneralSectionData(string sIdentifier) {
            string strReturnValue = string.Empty;
            // The initial empty string is returned only if the manager leaves the out value as is.
            objDDM.GetGeneralString(sIdentifier, out strReturnValue);
            return strReturnValue;
        }

        public string FetchGeneralFileName(string sIdentifier) {
            string strReturnValue = string.Empty;
            objDDM.GetGeneralFilename(sIdentifier, out strReturnValue);
            return strReturnValue;
        }

        public string FetchHelpFileName() {
            string strReturnValue = string.Empty;
            // Looks up the general-section file entry named HelpFile.
            strReturnValue = FetchGeneralFileName("HelpFile");
            return strReturnValue;
        }

        public Hashtable GetNormalMenuData(string strParam, bool bOld) {
            Hashtable retObject = new Hashtable();
            Int32 intValue = 0;
            string strIdentifier = string.Empty;
            string strCaption = string.Empty;
            string strStatusText = string.Empty;
            string strSectionNumbers = string.Empty;
            string strFunctionName = string.Empty;
            Flags flgFlags = Flags.MF_NORMAL_DISABLED;
            objDDM.GetMenuItemData(strParam, out strIdentifier, out strCaption, out strStatusText, out strFunctionName,
                out flgFlags, out strSectionNumbers);
            retObject.Add("Identifier", strIdentifier);
            retObject.Add("Caption", strCaption);
            retObject.Add("Statustext", strStatusText);
            // bOld returns Flags as an int for older callers. The one-argument overload below
            // always takes this path.
            if (bOld) {
                // for previous 
                intValue = (int)flgFlags;
                retObject.Add("Flags", intValue);
            } else {
                retObject.Add("Flags", flgFlags);
            }
            retObject.Add("Sections", strSectionNumbers);
            retObject.Add("FunctionName", strFunctionName);
            return retObject;
        }

        public Hashtable GetNormalMenuData(string strParam) {
            return GetNormalMenuData(strParam, true);
        }

        public bool CheckForMenuItem(string strTemp) {
            int intValue = 0;
            objDDM.GetEntryHandleByName("MENUITEM", strTemp, out intValue);
            // A handle above zero means the menu item exists, and zero or a negative value means
            // it does not.
            if (intValue > 0) {
                return true;
            }
            return false;
        }

        #endregion

        #region IDisposable Members

        public void Dispose() {
            Dispose(true);
            // No finalizer is declared, so this only skips any finalizer a subclass might add.
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool blnAllow) {
            // Calling Dispose a second time finds the list empty and only clears again.
            if (blnAllow) {
                // The loop runs backwards because UnRegister removes each entry from svItems
                // during the loop.
                for (int intC = svItems.Count - 1; intC >= 0; intC--) {
                    UnRegister(svItems[intC]);
                }
                // The dictionaries are cleared afterwards to drop entries whose items were never
                // in the dictionaries' index, such as duplicate handles.
                svItemsStringKeyValue.Clear();
                svItemsStringKeyShadow.Clear();
                svItemsIntKey.Clear();
                // After this, calls that use the manager throw NullReferenceException, except
                // CloseActivex, which checks for null.
                appletItemManager = null;
            }
        }

        #endregion
    }
}
