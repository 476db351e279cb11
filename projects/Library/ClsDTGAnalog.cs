using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library {
    /// <summary>
    /// This class is the representation of IView Interface
    /// </summary>
    public sealed class ClsDTGAnalog:IView, IDisposable {
        private IDDManager objDD = null;
        private int intViewHandle = 0;
        // Handle to the ItemValueHandle of the AppletItemManager
        private int intItemValueHandle = 0;
        /// <summary>
        /// Handle to the DTGStatus usercontrol
        /// </summary>
        private int intMyItemStatusHandle = 0;
        /// <summary>
        /// Connect Status for the device
        /// </summary>
        private int intConnectHandle = 0;
        // Private Variable to store the Item Unit passed in the UserControl
        private int intItemUnitHandle = 0;
        // Priv Variable to store the Item Minimum Value passed in the UserCotrol
        private int intItemMinHandle = 0;
        // Priv Variable to store the Item Maximum Value passed in the UserCotrol
        private int intItemMaxHandle = 0;
        /// <summary>
        /// given item low limit Item handle
        /// </summary>
        private int intItemLoLimHandle = 0;
        /// <summary>
        /// given item low low limit Item handle
        /// </summary>
        private int intItemLoLoLimHandle = 0;
        /// <summary>
        /// given item high limit Item handle
        /// </summary>
        private int intItemHiLimHandle = 0;
        /// <summary>
        /// given item high high limit Item handle
        /// </summary>
        private int intItemHiHiLimHandle = 0;

        // Handle to the DTGAnalog UserControl
        private DTGAnalogBase objControl;
        // Handle to the DTGAnalog UserControl
        private DTGAnalog objAnalog;

        internal int intPrivCountryCodeHdl;

        // Reference to the Applet Item Manager Instance
        internal IAppletItemManager objAppletRef;
        /// <summary>
        /// Temporary variable used for double parsing
        /// </summary>
        private double dblTemp;

        // Private Variable to hold the value of LabelTextUnit
        private string strLTUvalue = string.Empty;

        // Private Variable to store the Result
        private string strResult = string.Empty;
        // Private Variable to store the State info
        private int intStateInfo = 0;

        /// <summary>
        /// Stays at 1033 until RegisterForCultureInfo reads the device country code. Device values
        /// are then parsed and formatted with that code, for example 1031 (German), where "12,5" is
        /// twelve and a half.
        /// </summary>
        internal int intCountryCode=1033; //1033-->US English; //1031-->German
        /// <summary>
        /// Fixed to 1033 and never replaced. Limit names that are not device items are parsed as
        /// numeric constants in this format, independent of the user's region.
        /// </summary>
        private System.Globalization.CultureInfo objEngCulture = new CultureInfo(1033);
        internal System.Globalization.CultureInfo objCurrentCultureInfo = new CultureInfo(1033);
        bool blnDisposed;

        // UserHandle value to uniquely identify the ItemValueHandle
        private const int USERHANDLE_VALUE = 10;
        // UserHandle value to uniquely identify the ItemUnitHandle
        private const int USERHANDLE_UNIT = 12;
        // UserHandle value to uniquely identify the ItemMinHandle
        private const int USERHANDLE_MIN = 13;
        // UserHandle value to uniquely identify the ItemMaxHandle
        private const int USERHANDLE_MAX = 14;
        // UserHandle value to uniquely identify the LoLo Limit Handle
        private const int USERHANDLE_LOLO = 15;
        // UserHandle value to uniquely identify the Lo Limit Handle
        private const int USERHANDLE_LO = 16;
        // UserHandle value to uniquely identify the High Limit Handle
        private const int USERHANDLE_HI = 17;
        // UserHandle value to uniquely identify the High High Limit Handle
        private const int USERHANDLE_HIHI = 18;

        // Private Variable to store the Item Format Id
        private FormatId enmFormatId;
        //Method to store the Error code after GetAsString 
        private GeneralCodes enmErrorCode = GeneralCodes.OK;
        // Variable to store the Class Name
        private const string CLASS_NAME = "ClsDTGAnalog";

        #region Implemented Methods

        /// <summary>
        /// This method gets called from the AppletItemManager
        /// when the applet is successfully unregistered itself
        /// from all the AppletItems. It is intended to do the 
        /// necessary cleanup tasks.Usually View class has to remove its entry 
        /// from the dictionary, absolutely it is the last function 
        /// on the view instance.
        /// </summary>
        /// <returns>view Result returned back to AppletItemManager-Can be ignored</returns>
        ViewResult IView.Destroy() {
            return ViewResult.RET_OK;
        }

        /// <summary>
        /// This method get called when the view should go passive. 
        /// AppletItems send events in this mode only if they should 
        /// be updated before next remove.
        /// </summary>
        /// <returns>view Result returned back to AppletItemManager -Can be ignored</returns>
        ViewResult IView.Hide() {
            return ViewResult.RET_OK;
        }

        /// <summary>
        /// The AppletItemManager send only events for AppletItem's
        /// to the View-class if the connectionflag is set and some 
        /// new values are available to notify.
        /// </summary>
        /// <param name="lAppletItemHandle">
        /// </param>
        /// <param name="bShadowValue">
        /// Specifies the signaling source. If signaled by a connection
        /// manager or HWND, it is TRUE. By devices, it is FALSE.
        /// </param>
        /// <param name="lStateInfo">
        /// Specifies the notification type. IndividualViewStateChanged
        /// means that the state of the AppletItem has been
        /// changed. LocalValueChanged means that the value of the
        /// AppletItem has changed. GlobalValueChanged means that the
        /// value of the AppletItem has changed and that no local
        /// value exists. This indicates that a global value exists.
        /// </param>
        /// <param name="lUserlong">
        /// The sets the UserHandle used by the View-class to make 
        /// a source-decision for the AppletItem's attached to this
        /// view-class instance.
        /// </param>
        /// <returns>view Result returned back to AppletItemManager -Can be ignored</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong) {
            intStateInfo = lStateInfo;
            try {
                // A change on the connect item is recognised by its handle, not by lUserlong,
                // because it is registered with user handle 0. It is handled whether or not
                // bShadowValue is set.
                if(lAppletItemHandle == intConnectHandle) {
                    RegisterProperties();
                } else if(bShadowValue) {
                    switch(lUserlong) {
                        case USERHANDLE_VALUE:
                            SetValue();
                            break;
                        case USERHANDLE_UNIT:
                            SetUnit();
                            break;
                        case USERHANDLE_MIN:
                            // Only if Item is not ReadOnly
                            if((lStateInfo & (int)ItemState.STATE_READONLY) == 0) {
                                SetMinValue();
                            }
                            break;
                        case USERHANDLE_MAX:
                            SetMaxValue();
                            break;
                        case USERHANDLE_LOLO:
                            SetLoLoValue();
                            break;
                        case USERHANDLE_LO:
                            SetLoValue();
                            break;
                        case USERHANDLE_HI:
                            SetHiValue();
                            break;
                        case USERHANDLE_HIHI:
                            SetHiHiValue();
                            break;
                    }
                }
                return ViewResult.RET_OK;
            }catch(NullReferenceException nullRefError)
            {
                // Any NullReferenceException during an update unregisters every item of this view.
                // No further notifications arrive until it is registered again.
                this.UnRegisterControlItem();
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.SEV_ERROR, nullRefError.Message);
                return ViewResult.RET_INTERNAL_ERROR;
            }
        }



        /// <summary>
        /// This method must be used by the view-class to store a 
        /// AppletItemManager Object reference to access its routines. 
        /// It is recommended to register the applet at Item's by this 
        /// method if AppletItems are already known.
        /// </summary>
        /// <param name="lViewHandle">
        /// This uniquely identifies the View over all applets
        /// </param>
        /// <param name="clsAppletItemManager">
        /// Instance of AppletItemManager, sends a reference to itself 
        /// and is called by the view-class to access the applet item 
        /// manager routines.
        /// </param>
        /// <returns>view Result returned back to AppletItemManager -Can be ignored</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager) {
            try
            {
                // Stores the View Handle that needed to Un Register the Applet
                intViewHandle = lViewHandle;
                // Gets the DD manager from the AppletItemManager Instance
                objDD = objAppletRef.DDManagInst;

                // Register for Culture Info
                if (RegisterForCultureInfo() != GeneralCodes.OK)
                {
                    return ViewResult.RET_INTERNAL_ERROR;
                }
                // Register for ItemValue
                RegisterItemValue();

                // objControl must be assigned through SetControlRef before this call.
                objControl.AssignRangeValues();
                return ViewResult.RET_OK;
            }
            catch (NullReferenceException nullRefError)
            {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.SEV_ERROR, nullRefError.Message + nullRefError.StackTrace);
                return ViewResult.RET_INTERNAL_ERROR;
            }
        }

        /// <summary>
        /// This method get called when the view should go active.
        /// </summary>
        /// <returns>view Result returned back to AppletItemManager-Can be ignored</returns>
        ViewResult IView.Show() {
            return ViewResult.RET_OK;
        }

        /// <summary>
        /// Sets the Reference of the AppletItemManager
        /// </summary>
        /// <param name="clsAppletItemManager">refernce to the AppletItemManager</param>
        internal void SetAppletItem(IAppletItemManager clsAppletItemManager) {

            // The first reference wins. Later calls with another manager are ignored.
            if(objAppletRef == null) {
                objAppletRef = clsAppletItemManager;
            }
        }

        #endregion

        #region setting of References

        internal GeneralCodes RegisterControlItem(IAppletItemManager clsAppletItemManager) {
            if(objAppletRef == null) {
                objAppletRef = clsAppletItemManager;
            }
            try {
                // The manager is expected to call IView.SetAppletItemManagRef back with the view
                // handle.
                return objAppletRef.fncRegisterView(this);
            }
            catch(NullReferenceException nullRefError) {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.SEV_ERROR, nullRefError.Message + nullRefError.StackTrace);
                return GeneralCodes.INVALID_PARAMETER;
            }
        }

        internal GeneralCodes UnRegisterControlItem() {
            try {
                // Unit and limits are released first, then value and status, then the connect
                // item. The view itself is unregistered last, so it stays known while its items
                // are removed.
                UnRegisterItemUnit();
                UnRegisterItemMin();
                UnRegisterItemMax();
                UnRegisterItemLoLim();
                UnRegisterItemLoLoLim();
                UnRegisterItemHiLim();
                UnRegisterItemHiHiLim();

                UnRegisterItemValue();
                UnRegisterItemStatus();

                // The connect item is released with false, while every other item is released with
                // true.
                objAppletRef.fncUnRegisterViewAtAppletItem(intViewHandle, intConnectHandle, false);
                objAppletRef.fncUnRegisterView(this);

                return GeneralCodes.OK;

            } catch(NullReferenceException nullRefError) {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.SEV_ERROR, nullRefError.Message + nullRefError.StackTrace);
                return GeneralCodes.INVALID_PARAMETER;
            }
        }

        /// <summary>
        /// Must be set before registration. Almost every method here dereferences objControl
        /// without a null check.
        /// </summary>
        internal DTGAnalogBase SetControlRef {
            set {
                objControl = value;
            }
        }

        /// <summary>
        /// Optional. When null, value text comes from strLTUvalue and unit updates go only to
        /// objControl.
        /// </summary>
        internal DTGAnalog SetAnalogRef {
            set {
                objAnalog = value;
            }
        }

        #endregion

        #region Register Applet Item


        private GeneralCodes RegisterProperties() {
            // A cycle time of zero or less disables all unit and limit handling and reports OK.
            if(objControl.CycleTimeValue > 0) {
                int iConnectStatus = 0;
                GeneralCodes retCode = objAppletRef.GetUIntValue(intConnectHandle, ref iConnectStatus);
                if(retCode == GeneralCodes.OK) {
                    // Acts only on a change of state compared with objControl.ConnectStatus. A
                    // repeated CONNECTED or DISCONNECT notification registers or unregisters
                    // nothing.
                    if(iConnectStatus == (int)ConnectValue.CONNECTED && objControl.ConnectStatus == false) {
                        if(objControl.InvokeRequired) {
                            // BeginInvoke followed directly by EndInvoke blocks this thread until
                            // the UI thread has run the update. The control therefore shows the
                            // new state before any limit is registered.
                            IAsyncResult asyncresult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseBoolValue(objControl.UpdateConnectStatus), new object[] { true });
                            objControl.EndInvoke(asyncresult);
                        }
                        else{
                            objControl.UpdateConnectStatus(true);
                        }

                        // Each call overwrites retCode, so only the result of RegisterItemMax is
                        // returned. A failure in an earlier item is handled inside its own method.
                        retCode = RegisterItemMin(objControl.CycleTimeValue);
                        retCode = RegisterItemUnit(objControl.CycleTimeValue);
                        retCode = RegisterItemLoLim(objControl.CycleTimeValue);
                        retCode = RegisterItemLoLoLim(objControl.CycleTimeValue);
                        retCode = RegisterItemHiLim(objControl.CycleTimeValue);
                        retCode = RegisterItemHiHiLim(objControl.CycleTimeValue);
                        retCode = RegisterItemMax(objControl.CycleTimeValue);
                    }
                    else if(iConnectStatus == (int)ConnectValue.DISCONNECT && objControl.ConnectStatus == true) {
                        if(objControl.InvokeRequired) {
                            IAsyncResult asyncresult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseBoolValue(objControl.UpdateConnectStatus), new object[] { false });
                            objControl.EndInvoke(asyncresult);
                        }
                        else {
                            objControl.UpdateConnectStatus(false);
                        }

                        // On disconnect only unit and limits are released. Value, status and the
                        // connect item stay registered, so a later reconnect is still seen.
                        retCode = UnRegisterItemUnit();
                        retCode = UnRegisterItemMin();
                        retCode = UnRegisterItemMax();
                        retCode = UnRegisterItemLoLim();
                        retCode = UnRegisterItemLoLoLim();
                        retCode = UnRegisterItemHiLim();
                        retCode = UnRegisterItemHiHiLim();
                    }
                }

                return retCode;
            } else {
                return GeneralCodes.OK;
            }
        }

        internal void RegisterConnectStatus() {

            // Registered without cycle time and with user handle 0. NotifyChanged tells it apart
            // by comparing intConnectHandle.
            if(objAppletRef.fncRegisterViewAtAppletItem("&&private&&Connect", false, intViewHandle, ref intConnectHandle, 0, 0) == GeneralCodes.OK) {
                RegisterProperties();
            }
        }
        /// <summary>
        /// Registers for the ItemValue attached to the DD
        /// </summary>
        private GeneralCodes RegisterItemValue() {
            GeneralCodes retCode = GeneralCodes.OK;


            string strItemLabel = string.Empty;
            DataTypeId enmDataType;
            int intDataLength = 0;
            // This local shadows the field of the same name. The format read here does not change
            // the field that SetUnit relies on.
            FormatId enmFormatId;
            string strAuxiliaryDefinition = string.Empty;

            bool blnSuccess = false;
            retCode = GeneralCodes.INVALID_PARAMETER;
            try {

                // blnSuccess becomes true for any positive cycle time. The cleanup at the end
                // therefore runs only when the cycle time is zero or less.
                if(objControl.CycleTimeValue > 0) {
                    blnSuccess = true;
                    // The two codes are joined with '|', which does not short-circuit. The
                    // data-type lookup runs even when the registration call fails.
                    if((objAppletRef.fncRegisterViewAtAppletItem(objControl.ObjectNameValue, true, intViewHandle, ref intItemValueHandle, USERHANDLE_VALUE, (short)objControl.CycleTimeValue)
                        | objDD.GetObjectDataTypeInfo(objControl.ObjectNameValue, out strItemLabel, out enmDataType, out intDataLength, out enmFormatId, out strAuxiliaryDefinition)) == GeneralCodes.OK) {
                        blnSuccess = true;
                        // Only integer, float or date values with short or time-of-day ASCII
                        // format yield OK. Other types stay registered but return
                        // INVALID_PARAMETER.
                        if((enmDataType == DataTypeId.INTEGER_UNSIGNED || enmDataType == DataTypeId.INTEGER_SIGNED || enmDataType == DataTypeId.FLOAT || enmDataType == DataTypeId.DATETIME) &&
                            (enmFormatId == FormatId.SHORT_FORMAT_ASCII || enmFormatId == FormatId.TIME_OF_DAY_FORMAT_ASCII)) {
                            blnSuccess = true;
                            retCode = GeneralCodes.OK;
                        }
                    } else {
                        // If the value item cannot be registered, the whole view is unregistered,
                        // including the status and connect items.
                        UnRegisterControlItem();
                    }
                }

                if(!blnSuccess) {
                    UnRegisterControlItem();
                }

                return retCode;
            }
            catch(NullReferenceException nullRefError) {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.SEV_ERROR, nullRefError.Message + nullRefError.StackTrace);
                return GeneralCodes.INVALID_PARAMETER;
            }
        }

        /// <summary>
        /// Registers the ItemUnit attached to the DD
        /// </summary>
        /// <param name="cycleTime">CycleTime passed as a paramater to get the 
        /// value at regular intervals.</param>
        private GeneralCodes RegisterItemUnit(int cycleTime) {
            GeneralCodes retCode = GeneralCodes.INVALID_PARAMETER;
            GeneralCodes enmStatus = GeneralCodes.OK;
            // for objecttable
            string ItemLabel = string.Empty;
            DataTypeId enmDataType;

            int intDataLength = 0;
            string strAuxiliaryDefinition = string.Empty;

            try {
                if(cycleTime != 0) {
                    // to check with the Applet Item manager for given ItemName
                    enmStatus = objAppletRef.fncRegisterViewAtAppletItem(objControl.ObjectNameUnit, true, intViewHandle, ref intItemUnitHandle, USERHANDLE_UNIT, (short)cycleTime);
                    if(enmStatus == GeneralCodes.OK) {
                        // to check with the Software database for given ItemName
                        enmStatus = enmStatus | objDD.GetObjectDataTypeInfo(objControl.ObjectNameUnit, out ItemLabel, out enmDataType, out intDataLength, out enmFormatId, out strAuxiliaryDefinition);

                        // A unit is accepted only as an item array or collection reference. Any
                        // other format releases the unit item.
                        if(enmStatus != GeneralCodes.OK
                            || (enmFormatId != FormatId.ITEM_ARRAY_REFERENCE && enmFormatId != FormatId.COLLECTION_REFERENCE)) {
                            UnRegisterItemUnit();
                            return retCode;
                        }
                    }
                    else {
                        // If the name is not a device item, the name itself is shown as literal
                        // unit text, for example "mbar".
                        if(objControl.InvokeRequired) {
                            IAsyncResult asyncres = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateUnit), new object[] { objControl.ObjectNameUnit });
                            objControl.EndInvoke(asyncres);
                        }
                        else {
                            objControl.UpdateUnit(objControl.ObjectNameUnit);
                        }

                        
                        if(objAnalog != null) {
                            if(objAnalog.InvokeRequired) {
                                IAsyncResult asyncres = objAnalog.BeginInvoke(new DTGAnalog.SetAnalogStringValue(objAnalog.UpdateUnit), new object[] { objControl.ObjectNameUnit });
                                objAnalog.EndInvoke(asyncres);
                            }
                            else {
                                objAnalog.UpdateUnit(objControl.ObjectNameUnit);
                            }
                        }

                        UnRegisterItemUnit();

                        return retCode;
                    }
                }
                return GeneralCodes.OK;

            }catch(NullReferenceException nullRefError)
            {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.SEV_ERROR, nullRefError.Message + nullRefError.StackTrace);
                return GeneralCodes.INVALID_PARAMETER;
            }
        }


        /// <summary>
        /// Registers the ItemMin attached to the DD
        /// </summary>
        /// <param name="cycleTime">CycleTime passed as a paramater to get the 
        /// value at regular intervals.</param>
        private GeneralCodes RegisterItemMin(int cycleTime) {
            GeneralCodes retCode = GeneralCodes.INVALID_PARAMETER;
            try {
                // With a cycle time of 0 nothing is registered and OK is returned. The same holds
                // for the other limit registrations.
                if(cycleTime != 0) {
                    if(objAppletRef.fncRegisterViewAtAppletItem(objControl.ObjectNameMin, true, intViewHandle, ref intItemMinHandle, USERHANDLE_MIN, (short)cycleTime) == GeneralCodes.OK) {
                        // Check the parameter is in floating point or time of date
                        if(!CheckFormatLim(objControl.ObjectNameMin)) {
                            if(objControl.InvokeRequired) {
                                IAsyncResult asyncresult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateDevMinValue), new object[] { string.Empty });
                                objControl.EndInvoke(asyncresult);
                            }
                            else {
                                objControl.UpdateDevMinValue(string.Empty);
                            }
                            UnRegisterItemMin();
                            return retCode;
                        }
                    }
                    else {
                        // A name that is not a device item is treated as a constant and parsed in
                        // the fixed 1033 format. NumberStyles.Any allows group separators, so
                        // "12.5" reads as 12.5 and "12,5" as 125. Text that cannot be parsed
                        // clears the marker.
                        if(Double.TryParse(objControl.ObjectNameMin, System.Globalization.NumberStyles.Any, objEngCulture.NumberFormat, out dblTemp)) { 
                            retCode = GeneralCodes.OK;
                        }
                        else {
                            if(objControl.InvokeRequired) {
                                IAsyncResult asyncresult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateDevMinValue), new object[] { string.Empty });
                                objControl.EndInvoke(asyncresult);
                            }
                            else {
                                objControl.UpdateDevMinValue(string.Empty);
                            }
                            UnRegisterItemMin();
                        }

                        return retCode;
                    }
                }
                return GeneralCodes.OK;
            }
            catch(NullReferenceException nullRefError) {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.SEV_ERROR, nullRefError.Message + nullRefError.StackTrace);
                return GeneralCodes.INVALID_PARAMETER;
            }
        }

        /// <summary>
        /// Registers the ItemMax attached to the DD
        /// </summary>
        /// <param name="cycleTime">CycleTime passed as a paramater to get the 
        /// value at regular intervals.</param>
        private GeneralCodes RegisterItemMax(int cycleTime) {
            GeneralCodes retCode = GeneralCodes.INVALID_PARAMETER;
            try {
                if(cycleTime != 0) {
                    if(objAppletRef.fncRegisterViewAtAppletItem(objControl.ObjectNameMax, true, intViewHandle, ref intItemMaxHandle, USERHANDLE_MAX, (short)cycleTime) == GeneralCodes.OK) {
                        // Check the parameter is in floating point or 'TIME_OF_DATE'
                        if(!CheckFormatLim(Convert.ToString(objControl.ObjectNameMax, objCurrentCultureInfo))) {
                            if(objControl.InvokeRequired) {
                                IAsyncResult asyncresult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateDevMaxValue), new object[] { string.Empty });
                                objControl.EndInvoke(asyncresult);
                            } else {
                                objControl.UpdateDevMaxValue(string.Empty);
                            }
                            UnRegisterItemMax();
                            return retCode;
                        }
                    }
                    else {
                        if(Double.TryParse(objControl.ObjectNameMax,
                                            NumberStyles.Any,
                                            objEngCulture.NumberFormat,
                                            out dblTemp)) {
                            retCode = GeneralCodes.OK;
                        } else {
                            if(objControl.InvokeRequired) {
                                IAsyncResult asyncresult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateDevMaxValue), new object[] { string.Empty });
                                objControl.EndInvoke(asyncresult);
                            }
                            else {
                                objControl.UpdateDevMaxValue(string.Empty);
                            }
                            UnRegisterItemMax();
                        }
                        return retCode;
                    }
                }
                return GeneralCodes.OK;

            }
            catch(NullReferenceException nullRefError) {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.SEV_ERROR, nullRefError.Message + nullRefError.StackTrace);
                return GeneralCodes.INVALID_PARAMETER;
            }
        }


        /// <summary>
        /// Registers the ItemLoLim attached to the DD
        /// </summary>
        /// <param name="cycleTime">CycleTime passed as a paramater to get the 
        /// value at regular intervals.</param>
        private GeneralCodes RegisterItemLoLim(int cycleTime) {
            GeneralCodes retCode = GeneralCodes.INVALID_PARAMETER;
            try {
                if(cycleTime != 0) {
                    if(objAppletRef.fncRegisterViewAtAppletItem(objControl.ObjectNameLoLim, true, intViewHandle, ref intItemLoLimHandle, USERHANDLE_LO, (short)cycleTime) == GeneralCodes.OK) {
                        // Check the parameter is in floating point or 'TIME_OF_DATE'
                        if(!CheckFormatLim(Convert.ToString(objControl.ObjectNameLoLim, objCurrentCultureInfo))) {
                            if(objControl.InvokeRequired) {
                                IAsyncResult asyncresult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateLoValue), new object[] { string.Empty });
                                objControl.EndInvoke(asyncresult);
                            } else {
                                objControl.UpdateLoValue(string.Empty);
                            }
                            UnRegisterItemLoLim();
                            return retCode;
                        }
                    }
                    else {
                        if(Double.TryParse(objControl.ObjectNameLoLim,
                                            NumberStyles.Any,
                                            objEngCulture,
                                            out dblTemp)) {
                            retCode = GeneralCodes.OK;
                        } else {
                            if(objControl.InvokeRequired) {
                                IAsyncResult asyncresult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateLoValue), new object[] { string.Empty });
                                objControl.EndInvoke(asyncresult);
                            } else {
                                objControl.UpdateLoValue(string.Empty);
                            }
                            UnRegisterItemLoLim();
                        }

                        return retCode;
                    }
                }
                return GeneralCodes.OK;

            }catch(NullReferenceException nullRefError)
            {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.SEV_ERROR, nullRefError.Message + nullRefError.StackTrace);
                return GeneralCodes.INVALID_PARAMETER;
            }
        }

        /// <summary>
        /// Registers the ItemLoLoLim attached to the DD
        /// </summary>
        /// <param name="cycleTime">CycleTime passed as a paramater to get the 
        /// value at regular intervals.</param>
        private GeneralCodes RegisterItemLoLoLim(int cycleTime) {
            GeneralCodes retCode = GeneralCodes.INVALID_PARAMETER;

            try {
                if(cycleTime != 0) {
                    if(objAppletRef.fncRegisterViewAtAppletItem(objControl.ObjectNameLoLoLim, true, intViewHandle, ref intItemLoLoLimHandle, USERHANDLE_LOLO, (short)cycleTime) == GeneralCodes.OK) {
                        // Check the parameter is in floating point or 'TIME_OF_DATE'
                        if(!CheckFormatLim(Convert.ToString(objControl.ObjectNameLoLoLim, objCurrentCultureInfo))) {
                            if(objControl.InvokeRequired) {
                                IAsyncResult asyncresult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateLoLoValue), new object[] { string.Empty });
                                objControl.EndInvoke(asyncresult);
                            } else {
                                objControl.UpdateLoLoValue(string.Empty);
                            }
                            UnRegisterItemLoLoLim();
                            return retCode;
                        }
                    }
                    else {
                        if(Double.TryParse(objControl.ObjectNameLoLoLim,
                                            NumberStyles.Any,
                                            objEngCulture,
                                            out dblTemp)) {
                            retCode = GeneralCodes.OK;
                        } else {
                            if(objControl.InvokeRequired) {
                                IAsyncResult asyncresult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateLoLoValue), new object[] { string.Empty });
                                objControl.EndInvoke(asyncresult);
                            } else {
                                objControl.UpdateLoLoValue(string.Empty);
                            }
                            UnRegisterItemLoLoLim();
                        }

                        return retCode;
                    }
                }
                return GeneralCodes.OK;

            }catch(NullReferenceException nullRefError)
            {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.SEV_ERROR, nullRefError.Message + nullRefError.StackTrace);
                return GeneralCodes.INVALID_PARAMETER;
            }
        }

        /// <summary>
        /// Registers the ItemHiLim attached to the DD
        /// </summary>
        /// <param name="cycleTime">CycleTime passed as a paramater to get the 
        /// value at regular intervals.</param>
        private GeneralCodes RegisterItemHiLim(int cycleTime) {
            GeneralCodes retCode = GeneralCodes.INVALID_PARAMETER;
            try {
                if(cycleTime != 0) {
                    if(objAppletRef.fncRegisterViewAtAppletItem(objControl.ObjectNameHiLim, true, intViewHandle, ref intItemHiLimHandle, USERHANDLE_HI, (short)cycleTime) == GeneralCodes.OK) {
                        // Check the parameter is in floating point or 'TIME_OF_DATE'
                        if(!CheckFormatLim(objControl.ObjectNameHiLim)) {

                            if(objControl.InvokeRequired) {
                                IAsyncResult asyncresult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateHiValue), new object[] { string.Empty });
                                objControl.EndInvoke(asyncresult);
                            }
                            else {
                                objControl.UpdateHiValue(string.Empty);
                            }
                            UnRegisterItemHiLim();
                            return retCode;
                        }
                    }
                    else {
                        if(Double.TryParse(objControl.ObjectNameHiLim,
                                            NumberStyles.Any,
                                            objEngCulture,
                                            out dblTemp)) {
                            retCode = GeneralCodes.OK;
                        } else {
                            if(objControl.InvokeRequired) {
                                IAsyncResult asyncresult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateHiValue), new object[] { string.Empty });
                                objControl.EndInvoke(asyncresult);
                            } else {
                                objControl.UpdateHiValue(string.Empty);
                            }
                            UnRegisterItemHiLim();
                        }

                        return retCode;
                    }
                }
                return GeneralCodes.OK;
            }
            catch(NullReferenceException nullRefError) {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.SEV_ERROR, nullRefError.Message + nullRefError.StackTrace);
                return GeneralCodes.INVALID_PARAMETER;
            }
        }

        /// <summary>
        /// Registers the ItemHiHiLim attached to the DD
        /// </summary>
        /// <param name="cycleTime">CycleTime passed as a paramater to get the 
        /// value at regular intervals.</param>
        private GeneralCodes RegisterItemHiHiLim(int cycleTime) {
            GeneralCodes retCode = GeneralCodes.INVALID_PARAMETER;
            try {
                if(cycleTime != 0) {
                    if(objAppletRef.fncRegisterViewAtAppletItem(objControl.ObjectNameHiHiLim, true, intViewHandle, ref intItemHiHiLimHandle, USERHANDLE_HIHI, (short)cycleTime) == GeneralCodes.OK) {
                        // Check the parameter is in floating point or 'TIME_OF_DATE'
                        if(!CheckFormatLim(objControl.ObjectNameHiHiLim)) {
                            if(objControl.InvokeRequired) {
                                IAsyncResult asyncresult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateHiHiValue), new object[] { string.Empty });
                                objControl.EndInvoke(asyncresult);
                            } else {
                                objControl.UpdateHiHiValue(string.Empty);
                            }

                            UnRegisterItemHiHiLim();
                            return retCode;
                        }
                    }
                    else {
                        if(Double.TryParse(objControl.ObjectNameHiHiLim,
                                            NumberStyles.Any,
                                            objEngCulture,
                                            out dblTemp)) {
                            retCode = GeneralCodes.OK;
                        } else {
                            if(objControl.InvokeRequired) {
                                IAsyncResult asyncresult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateHiHiValue), new object[] { string.Empty });
                                objControl.EndInvoke(asyncresult);
                            } else {
                                objControl.UpdateHiHiValue(string.Empty);
                            }
                            UnRegisterItemHiHiLim();
                        }

                        return retCode;
                    }
                }
                return GeneralCodes.OK;

            }catch(NullReferenceException nullRefError)
            {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.SEV_ERROR, nullRefError.Message + nullRefError.StackTrace);
                return GeneralCodes.INVALID_PARAMETER;
            }
        }

        #endregion

        #region UnRegister Applet Item

        /// <summary>
        /// Un Register the ItemStatus which is attached to the DTGStatus UserControl
        /// </summary>
        private GeneralCodes UnRegisterItemStatus() {
            return (GeneralCodes)objAppletRef.fncUnRegisterViewAtAppletItem(intViewHandle, intMyItemStatusHandle, true);
        }

        /// <summary>
        /// UnRegisters the value
        /// </summary>
        private GeneralCodes UnRegisterItemValue() {
            try {
                return (GeneralCodes)objAppletRef.fncUnRegisterViewAtAppletItem(intViewHandle, intItemValueHandle, true);
            } catch(NullReferenceException nullRefError) {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.SEV_ERROR, nullRefError.Message + nullRefError.StackTrace);
                return GeneralCodes.INVALID_PARAMETER;
            }
        }


        /// <summary>
        /// UnRegisters the Unit
        /// </summary>
        private GeneralCodes UnRegisterItemUnit() {
            try {
                return (GeneralCodes)objAppletRef.fncUnRegisterViewAtAppletItem(intViewHandle, intItemUnitHandle, true);
            } catch(NullReferenceException nullRefError) {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.SEV_ERROR, nullRefError.Message + nullRefError.StackTrace);
                return GeneralCodes.INVALID_PARAMETER;
            }
        }


        /// <summary>
        /// UnRegisters the Min Limit Value
        /// </summary>
        private GeneralCodes UnRegisterItemMin() {
            try {
                return (GeneralCodes)objAppletRef.fncUnRegisterViewAtAppletItem(intViewHandle, intItemMinHandle, true);

            } catch(NullReferenceException nullRefError) {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.SEV_ERROR, nullRefError.Message + nullRefError.StackTrace);
                return GeneralCodes.INVALID_PARAMETER;
            }
        }

        /// <summary>
        /// UnRegisters the Max Limit Value
        /// </summary>
        private GeneralCodes UnRegisterItemMax() {
            try {
                return (GeneralCodes)objAppletRef.fncUnRegisterViewAtAppletItem(intViewHandle, intItemMaxHandle, true);
            } catch(NullReferenceException nullRefError) {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.SEV_ERROR, nullRefError.Message + nullRefError.StackTrace);
                return GeneralCodes.INVALID_PARAMETER;
            }
        }

        /// <summary>
        /// UnRegisters the LoLim Value
        /// </summary>
        private GeneralCodes UnRegisterItemLoLim() {
            try {
                return (GeneralCodes)objAppletRef.fncUnRegisterViewAtAppletItem(intViewHandle, intItemLoLimHandle, true);
            } catch(NullReferenceException nullRefError) {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.SEV_ERROR, nullRefError.Message + nullRefError.StackTrace);
                return GeneralCodes.INVALID_PARAMETER;
            }
        }

        /// <summary>
        /// UnRegisters the LoLow Limit Value
        /// </summary>
        private GeneralCodes UnRegisterItemLoLoLim() {
            try {
                return (GeneralCodes)objAppletRef.fncUnRegisterViewAtAppletItem(intViewHandle, intItemLoLoLimHandle, true);
            } catch(NullReferenceException nullRefError) {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.SEV_ERROR, nullRefError.Message + nullRefError.StackTrace);
                return GeneralCodes.INVALID_PARAMETER;
            }
        }

        /// <summary>
        /// UnRegisters the HiLim Value
        /// </summary>
        private GeneralCodes UnRegisterItemHiLim() {
            try {
                return (GeneralCodes)objAppletRef.fncUnRegisterViewAtAppletItem(intViewHandle, intItemHiLimHandle, true);
            } catch(NullReferenceException nullRefError) {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.SEV_ERROR, nullRefError.Message + nullRefError.StackTrace);
                return GeneralCodes.INVALID_PARAMETER;
            }
        }

        /// <summary>
        /// UnRegisters the HiHiLim Value
        /// </summary>
        private GeneralCodes UnRegisterItemHiHiLim() {
            try {
                return (GeneralCodes)objAppletRef.fncUnRegisterViewAtAppletItem(intViewHandle, intItemHiHiLimHandle, true);
            } catch(NullReferenceException nullRefError) {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.SEV_ERROR, nullRefError.Message + nullRefError.StackTrace);
                return GeneralCodes.INVALID_PARAMETER;
            }
        }

        #endregion

        /// <summary>
        /// To check whether the format is short or TOD
        /// </summary>
        /// <param name="sObjectName">passing the object name from the DD</param>
        /// <returns>whether Object is Short or TOD</returns>
        private bool CheckFormatLim(string sObjectName) {
            bool blnSuccess = false;
            string strItemLabel = string.Empty;
            DataTypeId enmDataType;
            int intDataLength = 0;
            FormatId enmFormatId;
            string strAuxiliaryDefinition = string.Empty;
            int intHandle = 0;
            blnSuccess = false;
            try {
                
                // Both calls always run because '|' does not short-circuit. The second uses the
                // handle from the first, which stays 0 when the lookup fails.
                if((objDD.GetEntryHandleByName("OBJECT", sObjectName, out intHandle) | objDD.GetObjectDataTypeInfo(intHandle, out strItemLabel, out enmDataType, out intDataLength, out enmFormatId, out strAuxiliaryDefinition)) == GeneralCodes.OK) {
                    // Limits accept a wider range than the value item: DOUBLE and
                    // LONG_FORMAT_ASCII are also allowed here.
                    if((enmDataType == DataTypeId.INTEGER_UNSIGNED || enmDataType == DataTypeId.INTEGER_SIGNED || enmDataType == DataTypeId.FLOAT || enmDataType == DataTypeId.DOUBLE || enmDataType == DataTypeId.DATETIME) &&
                        (enmFormatId == FormatId.SHORT_FORMAT_ASCII || enmFormatId == FormatId.TIME_OF_DAY_FORMAT_ASCII || enmFormatId == FormatId.LONG_FORMAT_ASCII)) {
                        blnSuccess = true;
                    }
                }

                return blnSuccess;
            }catch(NullReferenceException nullRefError)
            {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.SEV_ERROR, nullRefError.Message + nullRefError.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Method to register for the country code
        /// </summary>
        /// <returns>the code for successful completion</returns>
        private GeneralCodes RegisterForCultureInfo() {
            // On any failure objCurrentCultureInfo keeps its previous value, 1033 by default.
            GeneralCodes retCode = GeneralCodes.UNKNOWN_QUALIFIER;
            retCode = objAppletRef.GetItemHandle("&&private&&CountryCode", out intPrivCountryCodeHdl);
            if(retCode == GeneralCodes.OK) {
                retCode = objAppletRef.GetUIntValue(intPrivCountryCodeHdl, ref intCountryCode);
                if(retCode == GeneralCodes.OK) {
                    this.objCurrentCultureInfo = new CultureInfo(intCountryCode);
                }
            }
            return retCode;
        }

        /// <summary>
        /// Sets the LabelTextUnit value
        /// </summary>
        internal void SetLabelTextValue(string value) {
            strLTUvalue = value;
        }
               
        private void SetValue() {
            string strValue = string.Empty;
            double _value = 0;
            enmErrorCode = objAppletRef.fncGetAsString(intItemValueHandle, ref strValue, true);
            if(enmErrorCode == GeneralCodes.OK) {
                // If the text cannot be parsed in the device culture, the label text becomes
                // "-/-". It stays so until SetLabelTextValue assigns a new one.
                if(!Double.TryParse(strValue,NumberStyles.Any,objCurrentCultureInfo,out _value)) {
                    strLTUvalue = "-/-";
                }
                // When objAnalog is set, the shown text comes from it, not from the value read
                // above. The UI is touched only when that text differs from the current one.
                if(objAnalog != null) {
                    strResult = objAnalog.GetLabelTextValue();
                    if(!strResult.Equals(objControl.Value)) {
                        if(objControl.InvokeRequired) {
                            IAsyncResult asyncresult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateValue), new object[] { strResult });
                            objControl.EndInvoke(asyncresult);
                        }
                        else {
                            objControl.UpdateValue(strResult);
                        }
                    }
                } else {
                    if(objControl.InvokeRequired) {
                        IAsyncResult asyncresult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateValue), new object[] { strLTUvalue });
                        objControl.EndInvoke(asyncresult);
                    } else {
                        objControl.UpdateValue(strLTUvalue);
                    }

                }

            }
        }

        private void SetUnit() {
            string strValue = string.Empty;
            // for formatted dictionary format
            DataTypeId enmDataType = 0;
            int intDataLength = 0;
            FormatId enmEntFormatId;

            // for enumeration format
            string strAuxiliaryDefinition = string.Empty;
            int intUnitHandle = 0;

            int intHandle = 0;
            Dictionary<int, string> dicEnumeration = null;
            string strItemLabel = string.Empty;

            enmErrorCode = objAppletRef.fncGetAsString(intItemUnitHandle, ref strValue, true);

            if(enmErrorCode == GeneralCodes.OK) {
                if(enmFormatId == FormatId.ITEM_ARRAY_REFERENCE) {
                    enmErrorCode = objDD.GetEntryHandleByName("OBJECT", objControl.ObjectNameUnit, out intHandle);
                    enmErrorCode |= objDD.GetObjectDataTypeInfo(intHandle, out strItemLabel, out enmDataType, out intDataLength, out enmEntFormatId, out strAuxiliaryDefinition);

                    enmErrorCode |= objDD.GetEntryHandleByName("ENUMERATION", strAuxiliaryDefinition, out intUnitHandle);
                    string strTempLabel = objControl.ObjectNameUnit;
                    // strTempLabel is an out parameter, so its initial value is overwritten.
                    enmErrorCode |= objDD.GetEnumerationData(intUnitHandle, out strTempLabel, out dicEnumeration);
                    // The codes are collected with '|=', so any failed lookup in the chain leaves
                    // the unit unchanged.
                    if(enmErrorCode == GeneralCodes.OK) {
                        int intValue = 0;
                        // A non-numeric value leaves intValue at 0, so key 0 of the enumeration is
                        // used if it exists. A value without an entry is shown as its raw text.
                        Int32.TryParse(strValue, NumberStyles.Any, objCurrentCultureInfo, out intValue);
                        if(dicEnumeration.ContainsKey(intValue)) {
                            strValue = dicEnumeration[intValue];
                        }
                        if(string.Compare(strValue, objControl.Unit) != 0) {

                            if(objControl.InvokeRequired) {
                                IAsyncResult asyncresult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateUnit), new object[] { strValue });
                                objControl.EndInvoke(asyncresult);
                            } else {
                                objControl.UpdateUnit(strValue);
                            }

                            if(objAnalog != null) {
                                if(objAnalog.InvokeRequired) {
                                    IAsyncResult asyncresult = objAnalog.BeginInvoke(new DTGAnalog.SetAnalogStringValue(objAnalog.UpdateUnit), new object[] { strValue });
                                    objAnalog.EndInvoke(asyncresult);
                                } else {
                                    objAnalog.UpdateUnit(strValue);
                                }
                            }
                        }
                    }
                }
                else {
                    // The raw value is compared, but the text sent has trailing NUL characters
                    // removed. "bar\0\0" is shown as "bar".
                    if(!strValue.Equals(objControl.Unit)) {

                        if(objControl.InvokeRequired) {
                            IAsyncResult asyncresult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateUnit), new object[] { strValue.TrimEnd(new char[] { '\0' }) });
                            objControl.EndInvoke(asyncresult);
                        } else {
                            objControl.UpdateUnit(strValue.TrimEnd(new char[] { '\0' }));
                        }

                        if(objAnalog != null) {
                            if(objAnalog.InvokeRequired) {
                                IAsyncResult asyncresult = objAnalog.BeginInvoke(new DTGAnalog.SetAnalogStringValue(objAnalog.UpdateUnit), new object[] { strValue.TrimEnd(new char[] { '\0' }) });
                                objAnalog.EndInvoke(asyncresult);
                            }
                            else {
                                objAnalog.UpdateUnit(strValue.TrimEnd(new char[] { '\0' }));
                            }
                        }

                    }
                }
            }
        }
        /// <summary>
        /// Sets the Minimum Value
        /// </summary>
        private void SetMinValue() {
            string strValue = string.Empty;
            enmErrorCode = objAppletRef.fncGetAsString(intItemMinHandle, ref strValue, true);
            if(enmErrorCode == GeneralCodes.OK) {
                // A null result means the value could not be converted. The marker then keeps its
                // previous text.
                this.strResult = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, strValue, 0);
                if(this.strResult != null) {
                    if(!this.strResult.Equals(objControl.DevMinValue)) {
                        if(objControl.InvokeRequired) {
                            IAsyncResult asyncresult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateDevMinValue), new object[] { this.strResult });
                            objControl.EndInvoke(asyncresult);
                        } else {
                            objControl.UpdateDevMinValue(this.strResult);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the Maximum Value
        /// </summary>
        private void SetMaxValue() {
            string strValue = string.Empty;
            enmErrorCode = objAppletRef.fncGetAsString(intItemMaxHandle, ref strValue, true);
            if(enmErrorCode == GeneralCodes.OK) {
                this.strResult = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, strValue, 0);
                if(this.strResult != null) {
                    if(!this.strResult.Equals(objControl.DevMaxValue)) {
                        if(objControl.InvokeRequired) {
                            IAsyncResult asyncresult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateDevMaxValue), new object[] { this.strResult });
                            objControl.EndInvoke(asyncresult);
                        } else {
                            objControl.UpdateDevMaxValue(this.strResult);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the Low Low Limit Value
        /// </summary>
        private void SetLoLoValue() {
            string strValue = string.Empty;
            enmErrorCode = objAppletRef.fncGetAsString(intItemLoLoLimHandle, ref strValue, true);
            if(enmErrorCode == GeneralCodes.OK) {
                this.strResult = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, strValue, 0);
                if(this.strResult != null) {
                    if(!this.strResult.Equals(objControl.LoLoValue)) {
                        if(objControl.InvokeRequired) {
                            IAsyncResult asyncresult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateLoLoValue), new object[] { this.strResult });
                            objControl.EndInvoke(asyncresult);
                        } else {
                            objControl.UpdateLoLoValue(this.strResult);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the Low Limit Value
        /// </summary>
        private void SetLoValue() {
            string strValue = string.Empty;
            enmErrorCode = objAppletRef.fncGetAsString(intItemLoLimHandle, ref strValue, true);
            if(enmErrorCode == GeneralCodes.OK) {
                this.strResult = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, strValue, 0);
                if(this.strResult != null) {
                    if(!this.strResult.Equals(objControl.LOValue)) {
                        if(objControl.InvokeRequired) {
                            IAsyncResult asyncresult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateLoValue), new object[] { this.strResult });
                            objControl.EndInvoke(asyncresult);
                        } else {
                            objControl.UpdateLoValue(this.strResult);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the High Limit Value
        /// </summary>
        private void SetHiValue() {
            string strValue = string.Empty;
            enmErrorCode = objAppletRef.fncGetAsString(intItemHiLimHandle, ref strValue, true);
            if(enmErrorCode == GeneralCodes.OK) {
                this.strResult = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, strValue, 0);
                if(this.strResult != null) {
                    if(!this.strResult.Equals(objControl.HIValue)) {
                        if(objControl.InvokeRequired) {
                            IAsyncResult asyncresult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateHiValue), new object[] { this.strResult });
                            objControl.EndInvoke(asyncresult);
                        } else {
                            objControl.UpdateHiValue(this.strResult);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the High High Limit Value
        /// </summary>
        private void SetHiHiValue() {
            string strValue = string.Empty;
            enmErrorCode = objAppletRef.fncGetAsString(intItemHiHiLimHandle, ref strValue, true);
            if(enmErrorCode == GeneralCodes.OK) {
                this.strResult = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, strValue, 0);
                if(this.strResult != null) {
                    if(!this.strResult.Equals(objControl.HiHiValue)) {
                        if(objControl.InvokeRequired) {
                            IAsyncResult asyncresult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateHiHiValue), new object[] { this.strResult });
                            objControl.EndInvoke(asyncresult);
                        } else {
                            objControl.UpdateHiHiValue(this.strResult);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Implementing IDisposable.
        /// Do not make this method virtual.
        /// A derived class should not be able to override this method.
        /// </summary>
        public void Dispose() {
            // Release the held references.
            if(!blnDisposed) {
                // Only references are dropped here; no item is unregistered. UnRegisterControlItem
                // has to run before Dispose while objAppletRef is still set.
                this.objControl = null;
                this.objAnalog = null;
                this.objAppletRef = null;
                this.objDD = null;
                this.objCurrentCultureInfo = null;
                this.blnDisposed = true;
            }
            // Suppress finalization of this disposed instance.
            GC.SuppressFinalize(this);
        }
    }
}
