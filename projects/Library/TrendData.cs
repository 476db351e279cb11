/*
 * A view that the applet item manager calls back through IView, keeping per-item display data and
 * a few private settings items. InitData sizes the storage, which the Store and Get methods then
 * fill and read by index. SetAppletItemManagRef supplies the manager and view handle that every
 * later registration uses, and it reads the country code. The register methods bind item handles.
 * NotifyChanged matches a changed handle against those handles to reload the view settings or
 * raise the time and connect events.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
    public sealed class TrendData : IView
    {
        /// <summary>
        /// Raised from NotifyChanged with the string value of the item bound by
        /// RegisterCustomTimeObject, each time that item changes.
        /// </summary>
        public event EventHandler<ValueArgs> UpdateCustomTimeValues;
        /// <summary>
        /// Carries "1" when the state becomes Connected and "0" when it becomes Disconnected; any
        /// other connect state raises nothing.
        /// </summary>
        public event EventHandler<ValueArgs> UpdateConnectStatus;

        /// <summary>
        /// Holds one entry per configured item, at the same index that the Store and Get methods
        /// take. It is allocated by InitData.
        /// </summary>
        private XmlObjectNames[] arrStValueStorage;      
        /// <summary>
        /// Allocated by InitData with the same length as the storage array.
        /// </summary>
        internal string[] arrstrValues;
                
        internal IAppletItemManager objAppletItemManager;

        /// <summary>
        /// Each GetFilterValue call registers again into intFilterHandle, so only the most recent
        /// filter item's handle is kept.
        /// </summary>
        private int intViewHandle, intFilterHandle, intTimeStampHandle;
        internal string strObjectData;
        internal bool blnDefaultSettings;

        private int intConnectHandle;
        private int intPrivCountryCodeHdl, intConnectStatus;
        private ConnectStates enmConnectStatus;
        /// <summary>
        /// These stay -1 until RegisterViewSettings assigns them. UpdateViewSettings and the
        /// settings branch of NotifyChanged depend on them.
        /// </summary>
        private int intViewSettingsHdl = -1, intTrendDataHdl = -1;
        /// <summary>
        /// A fixed culture used only to parse precision strings. It does not follow the CountryCode
        /// value read later.
        /// </summary>
        private CultureInfo objCultureInfo = new CultureInfo(1033);
        private int intCountryCode = 1033;
        
        #region SetValues
        /// <summary>
        /// Each Store method writes one field of the entry at index. InitData must run first, and
        /// an index outside 0 to NoOfItems-1 throws IndexOutOfRangeException.
        /// </summary>
        internal void StoreObjectValues(int index, string value)
        {
            arrStValueStorage[index].strObjectValue = value;
        }

        internal void StoreObjectStatus(int index, string value)
        {
            arrStValueStorage[index].strObjectStatus = value;
        }

        internal void StoreObjectUnit(int index, string value)
        {
            arrStValueStorage[index].strObjectUnit = value;
        }

        internal void StoreObjectMin(int index, string value)
        {
            arrStValueStorage[index].strObjectMin = value;
        }

        internal void StoreObjectMax(int index, string value)
        {
            arrStValueStorage[index].strObjectMax = value;
        }

        internal void StoreCycleTime(int index, int value)
        {
            arrStValueStorage[index].intCycleTime = value;
        }

        internal void StoreCaption(int index, string value)
        {
            arrStValueStorage[index].strCaption = value;
        }

        /// <summary>
        /// Only "0" or "false" (in any letter case) give false. Any other text, such as "1" or
        /// "yes", gives true, and a null value throws at Equals.
        /// </summary>
        internal void StoreShadow(int index, string value)
        {
            bool blnShadow = false;
            if (value == "0" || value.Equals("false", StringComparison.InvariantCultureIgnoreCase))
                blnShadow = false;
            else
                blnShadow = true;

            arrStValueStorage[index].blnShadow = blnShadow;
        }

        internal void StorePrecision(int index, string value)
        {
            // A null value converts to 0, and text that is not an integer in the fixed culture
            // throws FormatException.
            arrStValueStorage[index].intPrecision = Convert.ToInt32(value, objCultureInfo);
        }

        /// <summary>
        /// Uses the same true/false rule as StoreShadow.
        /// </summary>
        internal void StoreIsOutputCurrent(int index, string value)
        {
            bool blnIsOutputCurrent = false;
            if (value == "0" || value.Equals("false", StringComparison.InvariantCultureIgnoreCase))
                blnIsOutputCurrent = false;
            else
                blnIsOutputCurrent = true;

            arrStValueStorage[index].IsOutputCurrent = blnIsOutputCurrent;
        }
        #endregion

        #region GetValues
        internal string GetObjectValues(int index)
        {
            return arrStValueStorage[index].strObjectValue;
        }

        internal string GetObjectUnit(int index)
        {
            return arrStValueStorage[index].strObjectUnit;
        }

        internal string GetObjectStatus(int index)
        {
            return arrStValueStorage[index].strObjectStatus;
        }

        internal bool GetShadow(int index)
        {
            return arrStValueStorage[index].blnShadow;
        }

        internal bool GetOutputCurrent(int index)
        {
            return arrStValueStorage[index].IsOutputCurrent;
        }

        internal string GetObjectMin(int index)
        {
            return arrStValueStorage[index].strObjectMin;
        }

        internal string GetObjectMax(int index)
        {
            return arrStValueStorage[index].strObjectMax;
        }
        #endregion

        /// <summary>
        /// Captions are listed in storage order, skipping entries whose caption is null or empty.
        /// List positions can therefore drift from storage indexes. For example, captions "A", "",
        /// "B" give ["A", "B"]: "B" sits at list position 1 but storage index 2.
        /// </summary>
        internal void GetComboItems(out List<string> items)
        {
            items = new List<string>(arrStValueStorage.Length);
            for (int i = 0; i < arrStValueStorage.Length; i++)
            {
                if (!String.IsNullOrEmpty(arrStValueStorage[i].strCaption))
                    items.Add(arrStValueStorage[i].strCaption);
            }
        }

        /// <summary>
        /// Replaces both arrays, which discards everything stored before. It must run before any
        /// Store or Get call.
        /// </summary>
        internal void InitData(int NoOfItems)
        {
            arrStValueStorage = new XmlObjectNames[NoOfItems];
            arrstrValues = new string[NoOfItems];
        }

        /// <summary>
        /// strValue starts empty, so the method returns empty text unless fncGetAsString writes to
        /// it.
        /// </summary>
        internal string GetFilterValue(string strobject)
        {
            objAppletItemManager.fncRegisterViewAtAppletItem(strobject, false, intViewHandle, ref intFilterHandle, 0, 0);
            string strValue = string.Empty;
            objAppletItemManager.fncGetAsString(intFilterHandle, ref strValue, false);
            return strValue;
        }
        
        #region customTime
        /// <summary>
        /// Binds the trend-data item and the private UseDefaultSettings flag, then reads the flag.
        /// strObjectData is loaded only when default settings are off; otherwise it keeps its
        /// earlier value. NotifyChanged repeats this reload whenever the flag item changes.
        /// </summary>
        internal void RegisterViewSettings(string strObjectTrendData)
        {
            // Asigning Items
            objAppletItemManager.fncRegisterViewAtAppletItem(strObjectTrendData, false, intViewHandle, ref intTrendDataHdl, 0, 0);
            objAppletItemManager.fncRegisterViewAtAppletItem("&&private&&UseDefaultSettings", false, intViewHandle, ref intViewSettingsHdl, 0, 0);
            objAppletItemManager.fncGetBooleanValue(intViewSettingsHdl, ref blnDefaultSettings);
            if (!blnDefaultSettings)
            {
                objAppletItemManager.fncGetAsString(intTrendDataHdl, ref strObjectData, false);
            }
        }

        /// <summary>
        /// Returns true only when registration reports Success. The handle filled here is the one
        /// NotifyChanged checks before raising UpdateCustomTimeValues.
        /// </summary>
        internal bool RegisterCustomTimeObject(string strObjectTime, bool shadow, short cycleTime)
        {
            if (objAppletItemManager.fncRegisterViewAtAppletItem(strObjectTime, shadow, intViewHandle, ref intTimeStampHandle, 0, cycleTime) == GeneralCodes.Success)
                return true;

            return false;
        }
        #endregion

        internal void Register(IAppletItemManager objAppMng)
        {
            objAppMng.fncRegisterView(this);
        }

        /// <summary>
        /// Looks up the private country-code item, then reads its value only if the lookup
        /// succeeded. If the lookup fails, intCountryCode keeps its 1033 default. Its caller,
        /// SetAppletItemManagRef, does not use the returned status.
        /// </summary>
        private GeneralCodes RegisterForCultureInfo()
        {
            GeneralCodes Status = GeneralCodes.Error;

            Status = objAppletItemManager.GetItemHandle("&&private&&CountryCode", out intPrivCountryCodeHdl);           
            if(Status == GeneralCodes.Success)
                Status = objAppletItemManager.GetUIntValue(intPrivCountryCodeHdl, ref intCountryCode);
            
            return Status;
        }

        /// <summary>
        /// Uses the view handle from SetAppletItemManagRef. The handle it fills drives the connect
        /// branch of NotifyChanged.
        /// </summary>
        internal GeneralCodes RegisterForConnectStatus()
        {
            return objAppletItemManager.fncRegisterViewAtAppletItem("&&private&&Connect", false, intViewHandle, ref intConnectHandle, 0, 0);
        }

        /// <summary>
        /// Writes strObjectData back to the trend-data item and then saves it. intTrendDataHdl must
        /// already have been assigned by RegisterViewSettings.
        /// </summary>
        internal void UpdateViewSettings()
        {
            objAppletItemManager.fncPutStringValue(intTrendDataHdl, strObjectData);
            objAppletItemManager.fncSaveParameterToDataBase(intTrendDataHdl);
        }

        /// <summary>
        /// Returns the country code read in SetAppletItemManagRef, or the 1033 default if that read
        /// did not succeed.
        /// </summary>
        internal int CountryCode { get { return intCountryCode; } }

        ViewResult IView.Destroy()
        {
            return ViewResult.Success;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Compares the changed handle with the settings, timestamp and connect handles in that
        /// order; the first match wins, and a handle that matches none does nothing. A
        /// NullReferenceException is traced and swallowed, and Success is returned in every case.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                string strValue = string.Empty;

                if (lAppletItemHandle == intViewSettingsHdl)
                {
                    objAppletItemManager.fncGetBooleanValue(intViewSettingsHdl, ref blnDefaultSettings);
                    if (!blnDefaultSettings)
                    {
                        objAppletItemManager.fncGetAsString(intTrendDataHdl, ref strObjectData, false);
                    }
                }
                else if (lAppletItemHandle == intTimeStampHandle)
                {
                    objAppletItemManager.fncGetStringValue(intTimeStampHandle, ref strValue);
                    if (UpdateCustomTimeValues != null)
                    {
                        ValueArgs objArgs = new ValueArgs(strValue);
                        UpdateCustomTimeValues(this, objArgs);
                    }
                }
                else if (lAppletItemHandle == intConnectHandle)
                {
                    objAppletItemManager.GetUIntValue(intConnectHandle, ref intConnectStatus);
                    // The raw unsigned value is cast to ConnectStates, so only values equal to
                    // Connected or Disconnected lead to an event.
                    enmConnectStatus = (ConnectStates)intConnectStatus;

                    if (enmConnectStatus == ConnectStates.Connected)
                    {
                        if (UpdateConnectStatus != null)
                        {
                            ValueArgs objArgs = new ValueArgs("1");
                            UpdateConnectStatus(this, objArgs);
                        }
                    }
                    else if (enmConnectStatus == ConnectStates.Disconnected)
                    {
                        if (UpdateConnectStatus != null)
                        {
                            ValueArgs objArgs = new ValueArgs("0");
                            UpdateConnectStatus(this, objArgs);
                        }
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Trace, ex.Message + ex.StackTrace);
            }
            return ViewResult.Success;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // The manager is assigned before the try block, so it stays set even if reading the
            // country code throws.
            this.objAppletItemManager = clsAppletItemManager;
            try
            {
                intViewHandle = lViewHandle;
                RegisterForCultureInfo();
            }
            catch (NullReferenceException ex)
            {
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Trace, ex.Message + ex.StackTrace);
            }
            return ViewResult.Success;
        }

        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }

    }
}
