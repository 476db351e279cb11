/*
 * Connects one label, combo and unit control to its applet items through an applet item manager
 * and the DD manager. Registration runs in a fixed order: RegisterControlItem stores the manager
 * and registers the view, SetControlRef supplies the control, and SetAppletItemManagRef then
 * registers the combo item, the unit item and the private status items. During the combo
 * registration, the enumeration list is loaded from the DD data, filtered by the limit octets, and
 * the user's access to the item is worked out. After that, NotifyChanged routes each change
 * notification by comparing its handle with the stored handles. It refreshes the list, the unit
 * caption, the lock, connection and enable states, and the shared modified, invalid and insecure
 * counters. Change either restores or applies the selection and writes it back to the combo item.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// View Class holding the registered variables for the DTGLblCmbUnit
    /// </summary>
    internal class DTGLblCmbUnitView : IView    // View interface Decleration
    {               

        #region Constants & Global variables

        /// <summary>Format Type Variable</summary>
        private FormatId enmFormatUnit;
        /// <summary>FormatData</summary>
        private string strUnitFormatData = string.Empty;
        /// <summary>Combo Format Data</summary>
        private string strComboFormatData = string.Empty;
        /// <summary>User Status Combo</summary>
        internal UserStatus enmUserStatusCombo;
        /// <summary>User Leval</summary>
        private SV4USER enmUserLevel;
        /// <summary>
        /// Follows the DataChange bit of the latest combo notification on the registered side.
        /// FillCombo passes it to ShadowStatusCombo only when the value is not shadow and no import
        /// is running.
        /// </summary>
        bool blnDirty = false;
        /// <summary>
        /// RegisterItemCombo sets this from intCycleTimeCombo: true for -1 and for positive cycle
        /// times, false for 0. The same flag is used for reading the combo and unit values, for
        /// unregistering them, and for matching bShadowValue in NotifyChanged.
        /// </summary>
        bool blnShadow = false;
        /// <summary>Handle for LViewHandle</summary>
        int intMylViewHandle;
        /// <summary>
        /// Registered only when the cycle time is positive. NotifyChanged turns the value of this
        /// item into the control's connect status.
        /// </summary>
        private int intMyConnectHandle;
        /// <summary>
        /// Registered only for cycle time 0, as "&amp;&amp;ObjectLimit&amp;&amp;" plus the combo
        /// object name. Its octets decide which enumeration entries FillCombo lists.
        /// </summary>
        private int intMylLimitSetHandle;
        /// <summary>
        /// Handle of "&amp;&amp;private&amp;&amp;UserLevel". Its value is cast to SV4USER into
        /// enmUserLevel.
        /// </summary>
        private int intUserLevelHdl;
        /// <summary>
        /// Handle of the unit item. The unregister path treats zero or below as not registered.
        /// </summary>
        private int intMylItemUnitHandle;        
        /// <summary>
        /// Holds the handle registered by RegisterFdtLocked. NotifyChanged compares against it to
        /// run the lock and unlock branch.
        /// </summary>
        int intHdlUserLevel;
        /// <summary>Control Reference</summary>
        DTGLblCmbUnit objControl;
        /// <summary>Application Manager that has a reference to IApplet Manager</summary>
        internal IAppletItemManager objAppManager;
        /// <summary>
        /// Taken from the Parametrize flag during registration. When the data source is not 1,
        /// Change updates intOriginalValueCombo only while this is false.
        /// </summary>
        bool blnIsParameterize = false;
        /// <summary>
        /// True only while SetAppletItemManagRef runs its registration steps.
        /// </summary>
        internal bool blnLoad;
        /// <summary>
        /// Handle of the data set status item, used by the increment and decrement methods. Zero
        /// means not registered, and the unregister step then returns OK.
        /// </summary>
        int intPrivHdlDataSetStatus = 0;
        /// <summary>
        /// These three handles come from GetItemHandle in SetAppletItemManagRef. They point at
        /// counters that UpdateDataChangeStatus raises and lowers.
        /// </summary>
        private int intDataModifiedHandle = 0;
        private int intDataInvalidHandle = 0;
        private int intDataInsecureHandle = 0;                
        /// <summary>
        /// Starts true and is set true again just before the first fill; it becomes false once
        /// RegisterItemCombo finishes. While it is true, FillCombo records intOriginalCombo and
        /// ShadowStatusCombo acts. Later notifications call FillCombo(blnFirstLoad), so the items
        /// are not rebuilt then.
        /// </summary>
        bool blnFirstLoad = true;
        private int intPrivImportHdl;
        private int intPrivDataSourceHdl;
        /// <summary>
        /// Read when the import item is registered and again on each import notification. While
        /// true, FillCombo skips the shadow and error updates and instead compares the value with
        /// the old value to mark the item as edited.
        /// </summary>
        private bool blnImportInProces = false;
        /// <summary>
        /// Filled by GetObjectDataLimits. When true and the value is not shadow, FillCombo reorders
        /// the limit octets from ascending key order into the dictionary's key order.
        /// </summary>
        bool blnSortedinSVD=false;
        /// <summary>
        /// Computed only by UpdateOEMAccess. The SV4_3 user level gains write access only while
        /// this is true.
        /// </summary>
        private bool blnOEMAllowed = false;        
        /// <summary>
        /// Handle of "&amp;&amp;private&amp;&amp;OEM_ACCESS", whose boolean value is fed to
        /// UpdateOEMAccess.
        /// </summary>
        int intOEMHandle = 0;
        /// <summary>
        /// Set when the combo item carries the isHARTOEMParameter flag. It makes OEM access
        /// notifications apply the OEM restriction.
        /// </summary>
        bool blnOEMFlag = false;
        /// <summary>
        /// Records that a lock was applied, so that a false lock value unlocks the controls only
        /// once after a lock.
        /// </summary>
        bool blnFDTCheck = false;
        bool blnHROMCheck = false;
        /// <summary>
        /// Tooltip resource keys passed to WriteToolTipIcon. NONE clears the tooltip after a write
        /// with a cycle time.
        /// </summary>
        const string MODIFIED = "DTM_Tooltip_Modified";
        const string INVALID = "DTM_Tooltip_Invalid";
        const string INSECURE = "DTM_Tooltip_Insecure";
        const string NONE = "";
        /// <summary>
        /// Last value read from the current source item. The code treats only 1 and 2 specially
        /// when it picks the original combo value.
        /// </summary>
        internal int intDataSet = 0;
        /// <summary>
        /// Handle and last mode read for "HART_READ_ONLY_MODE". ApplyReadOnlyMode returns without
        /// doing anything when the handle is -1.
        /// </summary>
        private int intHARTReadOnlyModeHdl;
        internal ReadOnlyMode enmHARTReadOnlyMode;
        /// <summary>
        /// Set when the FDTLevelTwo flag decides the access. Under ReadOnlyModeFlags,
        /// ApplyReadOnlyMode enables the control only if this is true.
        /// </summary>
        bool blnIsFlagOperator = false;

        #endregion

        #region Properties

        /// <summary>
        /// Exposes blnFirstLoad: true until RegisterItemCombo has completed its first fill of the
        /// enumerated list.
        /// </summary>
        internal bool Counter
        {
            get { return blnFirstLoad; }
        }

        #endregion
        #region  Event Handler

        #region UnRegistering
        
         /// <summary>
         /// Each UnRegister helper returns OK without calling the manager when its handle is zero
         /// or below. This makes a full unregister safe to run after a partial registration.
         /// </summary>
         private GeneralCodes UnRegisterForImport()
        {
            if (intPrivImportHdl <= 0)
                return GeneralCodes.OK;

            // The manager returns an int, which is cast straight to GeneralCodes.
            return (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem(intMylViewHandle, intPrivImportHdl, false);
        }

        /// <summary>
        /// Unregisters the data set status item, or returns OK if it was never registered.
        /// </summary>
        private GeneralCodes UnRegisterDataSetStatus()
         {
            if (intPrivHdlDataSetStatus <= 0)
                return GeneralCodes.OK;
            return (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem(intMylViewHandle, intPrivHdlDataSetStatus, false);
        }

        /// <summary>
        /// Unregisters the FDT lock item, or returns OK if it was never registered.
        /// </summary>
        private GeneralCodes UnRegisterFdtLocked()
        {
            if (intHdlUserLevel <= 0)
                return GeneralCodes.OK;
            return (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem(intMylViewHandle, intHdlUserLevel, false);
        }
        
        /// <summary>
        /// Unregisters the current source item, or returns OK if it was never registered.
        /// </summary>
        private GeneralCodes UnRegisterDataSource()
        {
            if (intPrivDataSourceHdl <= 0)
                return GeneralCodes.OK;
            return (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem(intMylViewHandle, intPrivDataSourceHdl, false);
        }

        /// <summary>
        /// RegisterForImport
        /// </summary>
        /// <returns></returns>
        private GeneralCodes RegisterForImport()
        {
            // After registering, the current import state is read once, so that the first
            // FillCombo call already knows whether an import is running. A failed registration is
            // only traced.
            GeneralCodes status = objAppManager.fncRegisterViewAtAppletItem("&&private&&ImportActive", false, intMylViewHandle, ref intPrivImportHdl);
            if (status == GeneralCodes.OK)
                status = objAppManager.fncGetBoolean(intPrivImportHdl, ref blnImportInProces, false);
            else
                objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.Debug, "Error in Registering to Import-appletItem.");
            return status;
        }
      
        /// <summary>
        /// DataSetStatus Register
        /// </summary>
        /// <returns></returns>
        private GeneralCodes RegisterDataSetStatus()
        {
            // The handle registered here is the one that IncrementDataSetStatusCount and
            // DecrementDataSetStatusCount act on.
            GeneralCodes status = objAppManager.fncRegisterViewAtAppletItem("&&private&&DatasetStatus", false, intMylViewHandle, ref intPrivHdlDataSetStatus);
            if (status == GeneralCodes.OK)
            {
                objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.Debug, "Registration of PrivateAppletItem DataSetStatus successful");
            }
            return status;
        }

        /// <summary>
        /// FDT  Locked Register
        /// </summary>
        /// <returns></returns>
        private GeneralCodes RegisterFdtLocked()
        {
            // The handle goes into intHdlUserLevel, not intUserLevelHdl. NotifyChanged keeps the
            // two apart: one for locking, the other for the user level.
            GeneralCodes status = objAppManager.fncRegisterViewAtAppletItem("&&private_Fdt&&Locked", false, intMylViewHandle, ref intHdlUserLevel);
            if (status == GeneralCodes.OK)
            {
                objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.Debug, "applet item handle &&private_Fdt&&Locked  successful");
            }
            return status;
        }
        
        /// <summary>
        /// UnRegister ItemUnit
        /// </summary>
        /// <returns></returns>
        private GeneralCodes UnRegisterItemUnit()
        {
            // Passes blnShadow, the same flag RegisterItemUnit used. Any nonzero result is traced
            // as a warning and returned as is.
            if (intMylItemUnitHandle <= 0)
                return GeneralCodes.OK;
            int gsRetVal = objAppManager.fncUnRegisterViewAtAppletItem(intMylViewHandle, intMylItemUnitHandle, blnShadow);
            if (gsRetVal != 0)
            {
                objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.Warning, "ObjectNameUnit unregistered Unsuccessfully");                
            }
            return (GeneralCodes)gsRetVal;
        }

        /// <summary>
        /// Register handle for item Unit
        /// </summary>
        /// <returns></returns>
        private GeneralCodes RegisterItemUnit()
        {
            // The unit is optional. If registration fails, the object name itself is shown as the
            // caption and OK is returned. On success, the unit's format type and format data are
            // stored for NotifyChanged. If that lookup fails, the whole control is unregistered
            // and the failing code is returned.
            string sObjName = string.Empty;
            DataTypeId enmDataType;
            int iLength = 0;

            GeneralCodes gsRetVal = objAppManager.fncRegisterViewAtAppletItem(objControl.strObjectNameUnit, blnShadow, intMylViewHandle, ref intMylItemUnitHandle);
            
            if (gsRetVal != GeneralCodes.OK)
            {
                gsRetVal = GeneralCodes.OK;   //No need to notify user. Just do nothing.
                objControl.blnRegisterStatusUnit = true;
                // Invoke runs the caption update synchronously on the control's UI thread when the
                // caller is on another thread.
                if (objControl.InvokeRequired)
                    objControl.Invoke(new DTGLblCmbUnit.SetCaptionUnitDelegate(objControl.CallSetCaptionUnit), objControl.strObjectNameUnit);
                else
                    objControl.CaptionUnit = objControl.strObjectNameUnit;
                return GeneralCodes.OK;
            }
            gsRetVal = objAppManager.DDManagInst.GetObjectDataTypeInfo(objControl.strObjectNameUnit, out sObjName, out enmDataType, out iLength, out enmFormatUnit, out strUnitFormatData);
            if (gsRetVal == GeneralCodes.OK)
            {
                objControl.blnRegisterStatusUnit = true;
                gsRetVal = GeneralCodes.OK;
            }
            else //Just print, do not show  Message Box
            {
                // This removes every registration of the control and the view, not only the unit.
                UnRegisterControlItem();
            }
            return gsRetVal;
        }

        /// <summary>
        /// Unregister handle for item Combo
        /// </summary>
        /// <returns></returns>
        private GeneralCodes UnRegisterItemCombo()
        {
            try
            {
                // Unregisters the limit set, then the combo handle with blnShadow, then the combo
                // handle with shadow true. The last call covers the extra shadow registration made
                // for cycle time 0. The results are ORed, so any nonzero bit is traced and
                // returned. The bitwise OR also makes all three calls run.
                int liRetVal = objAppManager.fncUnRegisterViewAtAppletItem(intMylViewHandle, intMylLimitSetHandle, false) | objAppManager.fncUnRegisterViewAtAppletItem(intMylViewHandle, intMylItemComboHandle, blnShadow) | objAppManager.fncUnRegisterViewAtAppletItem(intMylViewHandle, intMylItemComboHandle,true);
                if (liRetVal != 0)
                {
                    objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.Debug, "ObjectNameCombo unregistered Unsuccessfully");                    
                }
                return (GeneralCodes)liRetVal;
            }
            catch (Exception ex)
            {
                objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.Info, ex.Message);
                // Exceptions are traced, then the inner exception is rethrown if there is one;
                // otherwise the caught one is.
                throw ex.InnerException ?? ex;
            }
        }

        #endregion

        #region Registering

        /// <summary>
        /// Data Source Register
        /// </summary>
        /// <returns></returns>
        private GeneralCodes RegisterDataSource()
        {
            // The current source handle is used by NotifyChanged to refresh intDataSet and to pick
            // the original combo value.
            GeneralCodes liRetVal = objAppManager.fncRegisterViewAtAppletItem("&&private&&CurrentSource", false, intMylViewHandle, ref intPrivDataSourceHdl);
            if (liRetVal != GeneralCodes.OK)
                objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.Warning, "Registration of PrivateAppletItem PRIV_APPLETITEM_CURRENTSOURCE Failed");
            
            return liRetVal;
        }

        /// <summary>
        /// Register handle for non shadow item Combo
        /// </summary>
        /// <returns></returns>
        private GeneralCodes RegisterItemCombo()
        {           
            // Registers the combo according to intCycleTimeCombo, then reads the user level and
            // OEM access. It then fetches the object's type, format, flags and limit data from the
            // DD manager. Only an enumerated enum item is filled and given a user status; any
            // other outcome unregisters the control. The result stays a failure code unless the
            // enumerated path completes.
            GeneralCodes rc = GeneralCodes.OK;
            string strObjectName = string.Empty;
            DataTypeId type = DataTypeId.kNone;
            int iLength = 0;
            FormatId enmFormatcombo = FormatId.kNone;
            Flags enmCompleteStat = Flags.kNone;
            double dMaxDisplayValue = 0;
            double dMinDisplayValue = 0;
            string strDefaultValue = string.Empty;
            string[] ppszValidValues = new string[0];
            string strDefaultValidValue = string.Empty;
            int intDstHandle=0;
            int intOldValueCombo = 0;
            // Starts as a failure code and becomes OK only at the end of the enumerated branch.
            GeneralCodes gsRetVal = unchecked((GeneralCodes)(int)0x80004005);
            bool blnOEMAccessProperty = false;
            
            // The limit set exists only for cycle time 0. For other cycle times
            // intMylLimitSetHandle stays 0.
            if (objControl.intCycleTimeCombo == 0)
            {
                rc = objAppManager.fncRegisterViewAtAppletItem("&&ObjectLimit&&" + objControl.strObjectNameCombo, false, intMylViewHandle, ref intMylLimitSetHandle);
            }
            switch (objControl.intCycleTimeCombo)
            {
                // Cycle time -1 registers and reads the shadow value only.
                case -1://Shadow Value
                    {
                        blnShadow = true;
                        rc |= objAppManager.fncRegisterViewAtAppletItem(objControl.strObjectNameCombo, blnShadow, intMylViewHandle, ref intMylItemComboHandle);
                        rc = objAppManager.GetUInt(intMylItemComboHandle, ref intOldValueCombo, true);
                    } break;
                // Cycle time 0 reads the data value and keeps it as intOriginalValueCombo. It then
                // also registers the same item with shadow true into the same handle field, which
                // is why UnRegisterItemCombo unregisters it with both flags.
                case 0://Data Value
                    {
                        blnShadow = false;
                        rc |= objAppManager.fncRegisterViewAtAppletItem(objControl.strObjectNameCombo, blnShadow, intMylViewHandle, ref intMylItemComboHandle);
                        rc = objAppManager.GetUInt(intMylItemComboHandle, ref intOldValueCombo, false);
                        objControl.intOriginalValueCombo = Convert.ToInt32(intOldValueCombo);
                        rc |= objAppManager.fncRegisterViewAtAppletItem(objControl.strObjectNameCombo, true, intMylViewHandle, ref intMylItemComboHandle);
                    } break;
                // Any other cycle time registers the shadow value with the cycle time as the last
                // argument. The cast to short means the value must fit in 16 bits; for example,
                // 1000 passes through unchanged.
                default://Read Cycle Time
                    {
                        blnShadow = true;
                        rc |= objAppManager.fncRegisterViewAtAppletItem(objControl.strObjectNameCombo, blnShadow, intMylViewHandle, ref intMylItemComboHandle, 0, (short)objControl.intCycleTimeCombo);                        
                        rc = objAppManager.GetUInt(intMylItemComboHandle, ref intOldValueCombo, true);
                    } break;
            }

            // The user level and OEM access are read once here. Later notifications update
            // enmUserLevel and blnOEMAllowed but do not recompute enmUserStatusCombo.
            rc |= objAppManager.fncRegisterViewAtAppletItem("&&private&&UserLevel", false, intMylViewHandle, ref intUserLevelHdl);
            int intEnmDummy = 0;
            rc = objAppManager.GetUIntValue(intUserLevelHdl, ref intEnmDummy);
            enmUserLevel = (SV4USER)intEnmDummy;
            rc |= objAppManager.fncRegisterViewAtAppletItem("&&private&&OEM_ACCESS", false, intMylViewHandle, ref intOEMHandle);
            rc = objAppManager.fncGetBooleanValue(intOEMHandle, ref blnOEMAccessProperty);
            rc |= RegisterDataSource();
            IDDManager dd = objAppManager.DDManagInst; //get pointer to DD
            // The DD entry handle for the "OBJECT" category is looked up once and reused for the
            // type, the rest data and the limit queries.
            rc |= dd.GetEntryHandleByName("OBJECT", objControl.strObjectNameCombo, out intDstHandle); //get DD WorkBench handle
            rc |= objAppManager.DDManagInst.GetObjectDataTypeInfo(intDstHandle, out strObjectName, out type, out iLength, out enmFormatcombo, out strComboFormatData);
            rc |= objAppManager.DDManagInst.GetObjectDataRest(intDstHandle, out enmCompleteStat, out dMaxDisplayValue, out dMinDisplayValue, out strDefaultValue, out ppszValidValues, out strDefaultValidValue);
            Limit enmWV_Limit = Limit.NoLimit;
            double dMax = 0;
            int author = 0;
            uint iLimitByteSize = 0;
            int[] upperLimitBitarray;
            double[] pdUpperLimitValue;
            uint[] pdLimitLabel;

            // Several outputs share dMax, author and iLimitByteSize as dummy targets. Of this
            // call's results, only blnSortedinSVD is read later in this class.
            rc |= objAppManager.DDManagInst.GetObjectDataLimits(intDstHandle, out enmWV_Limit, out dMax, out dMax, out dMax, out author, out author, out author,
            out upperLimitBitarray, out pdUpperLimitValue, out blnSortedinSVD, out iLimitByteSize, out iLimitByteSize, out iLimitByteSize, out pdLimitLabel);
            // rc collects the results with bitwise OR, and some steps reassign it outright. Only
            // the combined value decides whether the fill and access decision run or the control
            // is unregistered.
            if (rc == GeneralCodes.OK)
            {
                // Only an item that is both of enum type and in enumerated format gets a list.
                // Anything else unregisters the control.
                if (type == DataTypeId.kEnum && enmFormatcombo == FormatId.kEnumerated)
                {
                    blnFirstLoad = true;
                    // The fill sets the items and text of the control, so off the UI thread it is
                    // made on the UI thread and waited for, while blnFirstLoad is still true.
                    if (objControl.InvokeRequired)
                        objControl.Invoke(new Func<bool, GeneralCodes>(FillCombo), blnFirstLoad);
                    else
                        FillCombo(blnFirstLoad);
                    // The access decision applies only to ReadWrite items with cycle time 0. The
                    // lock flags are checked in a fixed priority, and the first one set decides.
                    // For example, ReadWrite|HARTLocked gives write access to SV4_2 only, or to
                    // SV4_3 if OEM is allowed; SV4_1 stays ReadOnly.
                    if (((int)enmCompleteStat & (int)EntryCommon.ReadWrite) != 0 && objControl.intCycleTimeCombo == 0)
                    {
                        // For OEM parameters, blnOEMAllowed follows the OEM access item. For all
                        // other items, UpdateOEMAccess sets it true.
                        if (((int)enmCompleteStat & (int)EntryCommon.isHARTOEMParameter)!=0)
                        {
                            blnOEMFlag = true;
                            UpdateOEMAccess(blnOEMAccessProperty,true);
                        }
                        else
                        {
                            UpdateOEMAccess(blnOEMAccessProperty,false);
                        }
                        // The default is ReadOnly. Each branch below can only raise it to
                        // ReadWrite.
                        enmUserStatusCombo = UserStatus.ReadOnly;
                        if (((int)enmCompleteStat & (int)EntryCommon.FDTLocked) != 0)
                        {
                            // FDTLocked is the widest case: SV4_0, SV4_1 and SV4_2 get write
                            // access, and SV4_3 does only with OEM allowed.
                            if (enmUserLevel == SV4USER.SV4_0_MODIFY_ACCESS ||
                                enmUserLevel == SV4USER.SV4_1_MODIFY_ACCESS ||
                                enmUserLevel == SV4USER.SV4_2_MODIFY_ACCESS ||
                                (enmUserLevel == SV4USER.SV4_3_MODIFY_ACCESS && blnOEMAllowed))
                            {
                                enmUserStatusCombo = UserStatus.ReadWrite;
                            }
                        }
                        else if (((int)enmCompleteStat & (int)EntryCommon.FDTLevelTwo) != 0) //if FDTLevelTwo check for user level 
                        {
                            if (enmUserLevel == SV4USER.SV4_1_MODIFY_ACCESS ||
                                enmUserLevel == SV4USER.SV4_2_MODIFY_ACCESS ||
                                (enmUserLevel == SV4USER.SV4_3_MODIFY_ACCESS && blnOEMAllowed))
                            {
                                enmUserStatusCombo = UserStatus.ReadWrite;
                            }
                            // Set whenever FDTLevelTwo decides, whatever the user level.
                            // ApplyReadOnlyMode uses it later.
                            blnIsFlagOperator = true;//check If HART Read only Flag is operator
                        }
                        else if (((int)enmCompleteStat & (int)EntryCommon.HARTLocked) != 0)
                        {
                            if (enmUserLevel == SV4USER.SV4_2_MODIFY_ACCESS ||
                                (enmUserLevel == SV4USER.SV4_3_MODIFY_ACCESS && blnOEMAllowed))
                            {
                                enmUserStatusCombo = UserStatus.ReadWrite;
                            }
                        }
                        else if (((int)enmCompleteStat & (int)EntryCommon.OEMLocked) != 0)
                        {
                            // OEMLocked items are writable only by SV4_3 with OEM allowed.
                            if (enmUserLevel == SV4USER.SV4_3_MODIFY_ACCESS && blnOEMAllowed)
                            {
                                enmUserStatusCombo = UserStatus.ReadWrite;
                            }
                        }
                        else
                        {
                            enmUserStatusCombo = UserStatus.ReadOnly;
                        }
                        // The Parametrize flag is stored for Change, where it decides whether the
                        // original value follows the applied one.
                        if (((int)enmCompleteStat & (int)EntryCommon.Parametrize) != 0)
                        {
                            blnIsParameterize = true;
                        }
                        else
                        {
                            blnIsParameterize = false;
                        }
                    }
                    else if (objControl.intCycleTimeCombo > 0)
                    {
                        enmUserStatusCombo = UserStatus.ReadCycle;
                        try
                        {
                            rc = objAppManager.fncRegisterViewAtAppletItem("&&private&&Connect", false, intMylViewHandle, ref intMyConnectHandle);
                        }
                        catch (Exception ex)
                        {
                            objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.Info, ex.Message);
                            throw ex.InnerException ?? ex;
                        }
                    }
                    else if (((int)enmCompleteStat & (int)EntryCommon.ReadOnly) != 0)
                    {
                        enmUserStatusCombo = UserStatus.ReadOnly;
                    }
                    else if (((int)enmCompleteStat & (int)EntryCommon.WriteOnly) != 0)
                    {
                        enmUserStatusCombo = UserStatus.WriteOnlyToFile;
                    }
                    else
                    {
                        enmUserStatusCombo = UserStatus.ReadOnly;
                    }

                    // blnFirstLoad is cleared before AssignProperties runs. That call is queued
                    // with BeginInvoke off the UI thread, so it may run after this method returns.
                    objControl.RegisterStatusCombo = true;
                    blnFirstLoad = false;
                    if (objControl.InvokeRequired)
                        objControl.BeginInvoke(new MethodInvoker(objControl.AssignProperties));
                    else
                        objControl.AssignProperties();
                    gsRetVal = GeneralCodes.OK;
                }
                else
                {
                    // An item that is not an enumerated enum leaves the control unregistered, and
                    // the failure code is returned.
                    UnRegisterControlItem();
                }
            }
            else
            {
                UnRegisterControlItem();
            }
            return gsRetVal;
        }

        /// <summary>
        /// blnOEMAllowed becomes false only when the item is an OEM parameter (flag true) and the
        /// OEM access value is false. Every other combination sets it true. The non-short-circuit
        /// &amp; gives the same result as &amp;&amp; for these bools.
        /// </summary>
        private void UpdateOEMAccess(bool bValue,bool flag)
        {
            if (!bValue & flag)
            {
                blnOEMAllowed = false;
            }
            else
            {
                blnOEMAllowed = true;
            }
        }
        #endregion

        #endregion

        #region Applet Operation

        /// <summary>
        /// Fills the combo box with the enumerations
        /// </summary>
        /// <param name="Refill"></param>
        /// <returns></returns>
        internal GeneralCodes FillCombo(bool Refill)
        {
            // Reads the current combo value, gets its enumeration map from the combo format data,
            // and for non-shadow values reads the limit octets. On refill it adds the permitted
            // entries to the control, then selects and shows the entry matching the value. The
            // result stays a failure code when the first read fails.
            GeneralCodes liRetVal = unchecked((GeneralCodes)(int)0x80004005);    //If no enumerations found
            Dictionary<int, string> pxEnumValues = new Dictionary<int, string>();
            int iHiddenValue_ = 0;
            string strName = string.Empty;
            int liCurentIndex = 0;
            string strCurrentListContent = string.Empty;
            int index;
            int intCounter = 0;

            try
            {

                liRetVal = objAppManager.GetUInt(intMylItemComboHandle, ref iHiddenValue_, blnShadow);
                if ((iHiddenValue_ <= System.Int32.MaxValue) && (liRetVal == GeneralCodes.OK))
                {
                    IDDManager dd = objAppManager.DDManagInst; //get pointer to DD
                    string objName = objControl.strObjectNameCombo;
                    // The lookup goes through the stored combo format data. The objName output is
                    // not used afterwards.
                    liRetVal |= objAppManager.DDManagInst.GetEnumerationData(this.strComboFormatData, out objName, out pxEnumValues); //get DD WorkBench handle

                    // If the lookup fails, the type info is fetched again by object name to
                    // refresh strComboFormatData, and the lookup is retried.
                    if (liRetVal != GeneralCodes.OK)
                    {
                        DataTypeId type;
                        int iLength;
                        FormatId enmFormatcombo;
                        liRetVal = objAppManager.DDManagInst.GetObjectDataTypeInfo(objControl.strObjectNameCombo, out strName, out type, out iLength, out enmFormatcombo, out strComboFormatData);
                        liRetVal |= objAppManager.DDManagInst.GetEnumerationData(this.strComboFormatData, out objName, out pxEnumValues); //get DD WorkBench handle
                    }

                    if (blnShadow == false)
                    {
                        // The limit array is sized to the number of enumeration entries before the
                        // octets are read. If the read fails, liRetVal stays non-OK, so the list
                        // building below is skipped.
                        arrBytLimitValue = new int[pxEnumValues.Count];
                        liRetVal = objAppManager.fncGetOctets(intMylLimitSetHandle, ref arrBytLimitValue, false);
                        if (liRetVal != GeneralCodes.OK)
                        {
                            objControl.objDebugger.DTGTraceMessage("DTGLableCMBUnit", Severity.Debug, "Limits are not defined for the item " + objControl.strObjectNameCombo);
                        }
                    }

                    // These updates are skipped during an import. The shadow setter acts only
                    // while blnFirstLoad is true. SwitchErrorCombo(false) is called when the
                    // control's old value differs from the item data of the selected row.
                    if (!blnImportInProces)
                    {
                        if (!blnShadow)
                        {
                            ShadowStatusCombo = blnDirty;
                        }
                        if (objControl.intOldValueCombo != objControl.GetItemData(objControl.SelectedIndex))
                        {
                            objControl.SwitchErrorCombo(false);
                        }
                    }

                    if (liRetVal == GeneralCodes.OK)
                    {
                        // A refill empties the control, the objHTable it uses for IDs, and the
                        // Items collection, before the entries are added again.
                        if (Refill)
                        {
                            objControl.Clear_();//External Clear --- Clearing the Data in Combo Box.
                            objControl.objHTable.Clear(); //Clear internal class Holding the same Id's.
                            if (objControl.Items.Count > 0)
                                objControl.Items.Clear();
                        }

                        index = -1;
                        liCurentIndex = 0;
                        strCurrentListContent = string.Empty;
                        int iLastValue = -1;


                        int iCountEnumValues = pxEnumValues.Count;
                        // keysArray fixes the dictionary's key order. Limit octet i belongs to the
                        // key at position i of this array.
                        int[] keysArray = new int[pxEnumValues.Count];
                        pxEnumValues.Keys.CopyTo(keysArray, 0);

                        // Sorted limits list their octets in ascending key order and are remapped
                        // to dictionary order. For keys {5,1,3} and octets {1,0,1}: the sorted
                        // keys are {1,3,5}, key 1 is at position 1 and key 5 at position 0, so the
                        // result is {1,1,0}.
                        if (blnSortedinSVD && !blnShadow)
                        {
                            int[] iEnumKeys = new int[iCountEnumValues];
                            pxEnumValues.Keys.CopyTo(iEnumKeys, 0);
                            Array.Sort(iEnumKeys);//Sorting the Keys in Dictionary
                            int[] iLimitValue = new int[iCountEnumValues];
                            Array.Copy(arrBytLimitValue, iLimitValue, iCountEnumValues);
                            arrBytLimitValue = new int[iCountEnumValues];
                            for (intCounter = 0; intCounter < iCountEnumValues; intCounter++)
                            {
                                if (iLimitValue[intCounter] != 0)
                                {
                                    int iKeyIndex = Array.IndexOf(keysArray, iEnumKeys[intCounter]);
                                    arrBytLimitValue[iKeyIndex] = 1;
                                }
                            }
                        }

                        // For non-shadow values, only entries with a nonzero limit octet count
                        // toward liCurentIndex, so the index is the position in the visible list.
                        // For keys {10,20,30}, limits {1,0,1} and value 30, the index is 1. Shadow
                        // values count every entry but add none.
                        for (int intIndexDictionary = 0; intIndexDictionary < keysArray.Length; intIndexDictionary++)
                        {
                            int iKeyDictionary = keysArray[intIndexDictionary];
                            if (!blnShadow)
                            {
                                if (arrBytLimitValue[intIndexDictionary] != 0)
                                {
                                    if (Refill)
                                    {
                                        string strValue = objControl.TextFromResource(pxEnumValues[iKeyDictionary]);
                                        objControl.ItemData(strValue, iKeyDictionary);
                                    }
                                    if (iHiddenValue_ == iKeyDictionary)
                                    {
                                        //Update Current item List.  
                                        index = liCurentIndex;
                                        strCurrentListContent = objControl.TextFromResource(pxEnumValues[iKeyDictionary]);
                                        iLastValue = iKeyDictionary;
                                    }
                                    liCurentIndex = liCurentIndex + 1;
                                }
                            }
                            else
                            {
                                if (iHiddenValue_ == iKeyDictionary)
                                {
                                    //Update Current item List.  
                                    index = liCurentIndex;
                                    strCurrentListContent = objControl.TextFromResource(pxEnumValues[iKeyDictionary]);
                                    iLastValue = iKeyDictionary;
                                }
                                liCurentIndex = liCurentIndex + 1;
                            }
                        }

                        // During the first load, the matched key becomes intOriginalCombo, or -1
                        // if the value is not in the list.
                        if (objControl.Items.Count > 0)
                        {
                            if (blnFirstLoad == true)
                                objControl.intOriginalCombo = iLastValue;

                            objControl.ListIndex_ = index;
                        }
                        // iLastValue is -1 when no listed entry matched the current value.
                        objControl.ItemData_(iLastValue);
                        if (index != -1)
                        {
                            objControl.Text = strCurrentListContent;
                        }
                        else
                        {
                            // With no match, the text falls back to the last listed item. With an
                            // empty list, it shows the raw number in the current culture.
                            if (objControl.Items.Count > 0)
                                objControl.Text = objControl.Items[objControl.Items.Count - 1].ToString();
                            else
                                objControl.Text = iHiddenValue_.ToString(System.Globalization.CultureInfo.CurrentCulture);
                        }
                        liRetVal = GeneralCodes.OK;
                    }
                }
                // During an import, a value that differs from the old value on an editable control
                // marks the item as edited. The shared counters are moved from the previous icon
                // only when the icon is not already Edit, so the modified count is not raised
                // twice.
                if (blnImportInProces)
                {
                    int intOldValue = 0;
                    liRetVal |= objAppManager.GetUIntOldValue(intMylItemComboHandle, ref intOldValue);
                    if (liRetVal == GeneralCodes.OK && iHiddenValue_ != intOldValue && objControl.Editable == true)
                    {
                        if (objControl.SetIcon != ComboParameterIcon.Edit)
                            UpdateDataChangeStatus(ComboParameterIcon.Edit, objControl.SetIcon);
                        objControl.SetIcon = ComboParameterIcon.Edit;
                        objControl.WriteToolTipIcon(MODIFIED);
                    }

                }
            }
            catch (Exception ex)
            {
                objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.Info, ex.Message);
                throw ex.InnerException ?? ex;
            }
            return liRetVal;
        }

        /// <summary>
        /// Updates the Error status according to datachange
        /// </summary>
        /// <param name="status"></param>
        /// <param name="prevStatus"></param>
        internal void UpdateDataChangeStatus(ComboParameterIcon status, ComboParameterIcon prevStatus)
        {
            // Reads the three shared counters, then raises the counter for the new status and
            // lowers the one for the previous status, but only while it is above zero. None only
            // lowers. For example, Edit after Invalid with counts 0 and 2 gives 1 and 1. If a read
            // fails, the value stays -1, so no decrement happens.
            int intModifiedValue = -1;
            int intInvalidValue = -1;
            int intInsecureValue = -1;

            // The counters are read first so that the "above zero" checks below use the current
            // values.
            objAppManager.GetUInt(intDataModifiedHandle, ref intModifiedValue, false);
            objAppManager.GetUInt(intDataInvalidHandle, ref intInvalidValue, false);
            objAppManager.GetUInt(intDataInsecureHandle, ref intInsecureValue, false);

            switch (status)
            {
                case ComboParameterIcon.Edit:
                    {
                        objAppManager.fncIncrementIntValue(intDataModifiedHandle, ref intModifiedValue);
                        switch (prevStatus)
                        {
                            case ComboParameterIcon.Invalid:
                                if (intInvalidValue > 0)
                                    objAppManager.fncDecrementIntValue(intDataInvalidHandle, ref intInvalidValue);
                                break;
                            case ComboParameterIcon.Insecure:
                                if (intInsecureValue > 0)
                                    objAppManager.fncDecrementIntValue(intDataInsecureHandle, ref intInsecureValue);
                                break;
                        }
                    } break;

                case ComboParameterIcon.Invalid:
                    {
                        objAppManager.fncIncrementIntValue(intDataInvalidHandle, ref intInvalidValue);
                        switch (prevStatus)
                        {
                            case ComboParameterIcon.Edit:
                                if (intModifiedValue > 0)
                                    objAppManager.fncDecrementIntValue(intDataModifiedHandle, ref intModifiedValue);
                                break;
                            case ComboParameterIcon.Insecure:
                                if (intInsecureValue > 0)
                                    objAppManager.fncDecrementIntValue(intDataInsecureHandle, ref intInsecureValue);
                                break;
                        }
                    } break;
                case ComboParameterIcon.Insecure:
                    {
                        objAppManager.fncIncrementIntValue(intDataInsecureHandle, ref intInsecureValue);
                        switch (prevStatus)
                        {
                            case ComboParameterIcon.Edit:
                                if (intModifiedValue > 0)
                                    objAppManager.fncDecrementIntValue(intDataModifiedHandle, ref intModifiedValue);
                                break;
                            case ComboParameterIcon.Invalid:
                                if (intInvalidValue > 0)
                                    objAppManager.fncDecrementIntValue(intDataInvalidHandle, ref intInvalidValue);
                                break;
                        }
                    } break;
                case ComboParameterIcon.None:
                    {
                        switch (prevStatus)
                        {
                            case ComboParameterIcon.Edit:
                                if (intModifiedValue > 0)
                                    objAppManager.fncDecrementIntValue(intDataModifiedHandle, ref intModifiedValue);
                                break;
                            case ComboParameterIcon.Insecure:
                                if (intInsecureValue > 0)
                                    objAppManager.fncDecrementIntValue(intDataInsecureHandle, ref intInsecureValue);
                                break;
                            case ComboParameterIcon.Invalid:
                                if (intInvalidValue > 0)
                                    objAppManager.fncDecrementIntValue(intDataInvalidHandle, ref intInvalidValue);
                                break;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Puts the Octets as string.
        /// </summary>
        /// <param name="sValue">string holding the Value.</param>
        /// <returns>Returns Generalcodes enumeration value.</returns>
        internal GeneralCodes fncPutAsString(string sValue)
        {
            try
            {
                // Writes the value as a string to the combo handle, with no shadow flag passed.
                // Exceptions are traced and rethrown.
                return objAppManager.fncPutValueAsString(intMylItemComboHandle, sValue);
            }
            catch (Exception ex)
            {
                objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.Info, ex.Message);
                throw ex.InnerException ?? ex;
            }
        }

        #endregion

        #region  Constructor
        /// <summary>
        /// Constructor initializing the variables.
        /// </summary>
        public DTGLblCmbUnitView()
        {

        }
        #endregion

        #region External functions
        /// <summary>
        /// This function Calls the Bad//Good Interface Function.
        /// </summary>
        /// <returns></returns>
        internal GeneralCodes UnRegisterControlItem()
        {
            // Bitwise OR runs every unregistration, even after a failure. The view itself is
            // unregistered last. Any nonzero bit from any step shows in the result.
            return UnRegisterItemCombo() | UnRegisterItemUnit() | UnRegisterDataSetStatus() |
                   UnRegisterDataSource() |UnRegisterFdtLocked() | UnRegisterForImport()
                   | objAppManager.fncUnRegisterView(this); ;
        }
        
        /// <summary>
        /// Register Control Item
        /// </summary>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        internal GeneralCodes RegisterControlItem(IAppletItemManager clsAppletItemManager)
        {
            // Stores the manager for every later call. A null manager returns the same failure
            // code used elsewhere in this class, without registering anything.
            objAppManager = clsAppletItemManager;
            if (objAppManager != null)
                return objAppManager.fncRegisterView(this);
            else
                return (GeneralCodes)unchecked((int)0x80004005);
        }

        /// <summary>
        /// IncrementDataSetStatusCount
        /// </summary>
        /// <returns>GeneralCodes holds value zero or one, depending on value at appletItem </returns>
        internal GeneralCodes IncrementDataSetStatusCount()
        {
            // Increments the data set status item. count starts at 0 and is passed by ref to the
            // manager.
            int count = 0;
            return objAppManager.fncIncrementIntValue(intPrivHdlDataSetStatus, ref count);
        }

        /// <summary>
        /// DecrementDataSetStatusCount
        /// </summary>
        /// <returns>GeneralCodes holds value zero or one, depending on value at appletItem </returns>
        internal GeneralCodes DecrementDataSetStatusCount()
        {
            // Decrements the data set status item in the same way.
            int count = 0;
            return objAppManager.fncDecrementIntValue(intPrivHdlDataSetStatus, ref count);
        }

        #endregion

        #region IView implementation Functions

        /// <summary>
        /// IView Implementation interface functions which applet calls this function before destroying the view
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Destroy()
        {
            // Destroy, Hide and Show do no work and return 0.
            return 0;
        }

        /// <summary>
        /// IView Implementation interface functions which will hide view, called on Selection of another device
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Hide()
        {
            return 0;
        }

        /// <summary>
        /// IView Implementation interface functions which will Show view, called on RegGetLastActiveDevice
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Show()
        {
            return 0;
        }

        /// <summary>
        /// IView Implementation interface functions which applet calls this function on NotifyOnChange of applet item
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserLong"></param>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserLong)
        {
            // Dispatches on the handle. The first chain covers the combo, data source, OEM, import
            // and limit handles. The unit test then starts a second chain, covering unit, connect,
            // FDT lock, user level and HART mode, so every notification is checked against both
            // chains. The method returns 0 in every case.
            GeneralCodes gsRetVal = GeneralCodes.OK;
            string strVal = string.Empty;
            int tempVal = 0;
            int iCount = 0;
            string strUnit = string.Empty;
            Dictionary<int, string> pxEnumValues = new Dictionary<int, string>();
            #region Handle for Combo
            if (lAppletItemHandle == intMylItemComboHandle) // Hidden Value
            {
                // A shadow notification reads the shadow value. When the data source is 2, that
                // value becomes the original.
                if (bShadowValue == true)
                {
                    gsRetVal = objAppManager.GetUInt(intMylItemComboHandle, ref tempVal, true);
                    if (intDataSet == 2)
                    {
                        objControl.intOriginalCombo = tempVal;
                    }
                }

                // Only notifications for the side the combo was registered on update the dirty
                // state and redraw. Because blnFirstLoad is false after registration, this
                // FillCombo call reselects and relabels the entries without rebuilding them.
                if (blnShadow == bShadowValue)
                {
                    if ((lStateInfo & (int)StateInfo.DataChange) != 0)
                    {
                        blnDirty = true;
                    }
                    else
                    {
                        blnDirty = false;
                    }

                    // The data source is read again so that the original value matches it: 1 takes
                    // the stored data value, and 2 takes the current shadow value.
                    gsRetVal = objAppManager.GetUIntValue(intPrivDataSourceHdl, ref intDataSet);
                    if (gsRetVal == GeneralCodes.OK)
                    {
                        if (intDataSet == 1)
                        {
                            objControl.intOriginalCombo = objControl.intOriginalValueCombo;
                        }
                        else if (intDataSet == 2)
                        {
                            int intTempOldValue = 0;
                            gsRetVal = objAppManager.GetUInt(intMylItemComboHandle, ref intTempOldValue, true);
                            objControl.intOriginalCombo = intTempOldValue;
                        }
                    }

                    FillCombo(blnFirstLoad);
                }
            }
            #endregion
            #region Handle for Shadow Indication
            else if (lAppletItemHandle == intPrivDataSourceHdl)
            {
                // Acts only when the data source value has actually changed from the last value
                // stored in intDataSet.
                int intDataSetTemp = intDataSet;
                gsRetVal = objAppManager.GetUIntValue(intPrivDataSourceHdl, ref intDataSet);
                if ((gsRetVal == GeneralCodes.OK) && intDataSet != intDataSetTemp)
                {
                    // Switching to 1 reads the data value again and makes it both the original
                    // data value and the original combo value.
                    if (intDataSet == 1)
                    {
                        int intOldValue = 0;
                        gsRetVal = objAppManager.GetUInt(intMylItemComboHandle, ref intOldValue, false);
                        objControl.intOriginalValueCombo = intOldValue;
                        objControl.intOriginalCombo = objControl.intOriginalValueCombo;
                    }
                    else if (intDataSet == 2)
                    {
                        int intOldValue = 0;
                        gsRetVal = objAppManager.GetUInt(intMylItemComboHandle, ref intOldValue, true);
                        objControl.intOriginalCombo = intOldValue;
                    }
                    FillCombo(blnFirstLoad);
                }
            }
            #region OEMAccess
            else if (lAppletItemHandle == intOEMHandle)
            {                
                bool blnValue = false;
                gsRetVal = objAppManager.fncGetBooleanValue(intOEMHandle, ref blnValue);
                // Recomputes blnOEMAllowed with the OEM parameter flag found at registration. The
                // user status is not recomputed here.
                if (blnOEMFlag)
                {
                    UpdateOEMAccess(blnValue, true);
                }
                else
                {
                    UpdateOEMAccess(blnValue, false);
                }
            }
            #endregion

            else if (lAppletItemHandle == intPrivImportHdl)
            {
                // Keeps blnImportInProces current for FillCombo and Change.
                gsRetVal = objAppManager.fncGetBoolean(intPrivImportHdl, ref blnImportInProces, false);
            }
            #region Handle for Limit
            else if (lAppletItemHandle == intMylLimitSetHandle)
            {
                    // A change of the limit set rebuilds the whole list, but only for non-shadow
                    // values with a registered combo handle.
                    if (blnShadow == false && intMylItemComboHandle != -1)
                    {
                        FillCombo(true);
                    }
            }
            #endregion
            #endregion
            #region Handle for Unit
            if (lAppletItemHandle == intMylItemUnitHandle)
            {
                if (blnShadow == bShadowValue)
                {
                    // The unit is read as a string on the same side as the combo. A failed read
                    // leaves the caption unchanged.
                    gsRetVal = objAppManager.fncGetAsString(intMylItemUnitHandle, ref strUnit, blnShadow);
                    if (gsRetVal == GeneralCodes.OK)
                    {
                        switch (enmFormatUnit)
                        {
                        case FormatId.kEnumerated://DD_FORMAT_ENUMERATED Constant value for Format
                            {
                                iCount = 0;
                                // If the text does not parse, iCount stays 0. The enumeration is
                                // looked up by the unit object name, and a number with no entry
                                // keeps its raw text.
                                Int32.TryParse(strUnit, System.Globalization.NumberStyles.Any, (System.IFormatProvider)System.Globalization.CultureInfo.CurrentCulture, out iCount);
                                string objName = objControl.strObjectNameUnit;
                                gsRetVal = objAppManager.DDManagInst.GetEnumerationData(objControl.strObjectNameUnit, out objName, out pxEnumValues);
                                if (gsRetVal == GeneralCodes.OK)
                                {
                                    if (pxEnumValues.ContainsKey(iCount))
                                        strUnit = pxEnumValues[iCount];
                                }
                            } break;
                        case FormatId.kNumOneOrTwoDecimalDigits:
                            {
                                if (gsRetVal == GeneralCodes.OK)
                                {
                                    // Here strUnit is the composite format string, and
                                    // strUnitFormatData is its argument.
                                    strUnit = string.Format((IFormatProvider)System.Globalization.CultureInfo.CurrentCulture, strUnit, strUnitFormatData);
                                }
                            } break;
                        }
                        // The caption update is queued asynchronously when the caller is off the
                        // UI thread.
                        if (objControl.InvokeRequired)
                        {
                            objControl.BeginInvoke(new DTGLblCmbUnit.SetCaptionUnitDelegate(objControl.CallSetCaptionUnit), strUnit);
                        }
                        else
                        {
                            objControl.CallSetCaptionUnit(strUnit);
                        }
                    }
                }
            }
            #endregion
            #region Handle for Timer
            else if (lAppletItemHandle == intMyConnectHandle) // Time Cylce Handle
            {
                try
                {
                    // Connection state is tracked only for nonzero cycle times. kDEV_OK enables
                    // the connect status; any other value, or a failed read, clears it.
                    if (objControl.intCycleTimeCombo != 0)
                    {
                        gsRetVal = objAppManager.GetUIntValue(intMyConnectHandle, ref tempVal);
                        if (gsRetVal == GeneralCodes.OK)
                        {
                            if (tempVal == (int)SV4_ConnectionState.kDEV_OK)
                                objControl.SwitchConnectStatusCombo(true);
                            else
                                objControl.SwitchConnectStatusCombo(false);
                        }
                        else
                            objControl.SwitchConnectStatusCombo(false);
                    }
                }
                catch (System.NullReferenceException ex)
                {
                    objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.Info, ex.Message);
                    throw ex.InnerException ?? ex;
                }
            }
            #endregion
            #region Handle for FDT Lock

            else if (lAppletItemHandle == intHdlUserLevel)
            {
                try
                {
                    // A true value locks the controls and records that in blnFDTCheck. A false
                    // value unlocks only after a lock, so repeated false notifications do nothing.
                    // If the read fails, the lock state is left unchanged.
                    bool flag = true;
                    gsRetVal = objAppManager.fncGetBooleanValue(intHdlUserLevel, ref flag);
                    if (gsRetVal == GeneralCodes.OK)
                    {
                        if (flag)
                        {
                            blnFDTCheck = true;
                            if (objControl.InvokeRequired)
                            {
                                objControl.BeginInvoke(new DTGLblCmbUnit.LockControlsDelegate(objControl.CallLockControls), true);
                            }
                            else
                            {
                                objControl.CallLockControls(true);
                            }
                        }
                        else
                        {
                            if (blnFDTCheck)
                            {
                                blnFDTCheck = false;
                                if (objControl.InvokeRequired)
                                {
                                    objControl.BeginInvoke(new DTGLblCmbUnit.LockControlsDelegate(objControl.CallLockControls), false);
                                }
                                else
                                {
                                    objControl.CallLockControls(false);
                                }
                            }
                        }
                    }
                }
                 catch (System.NullReferenceException ex)
                {
                    objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.Info, ex.Message);
                    throw ex.InnerException ?? ex;
                }
            }
            #endregion
            #region Handle for UserLevel 
            else if (lAppletItemHandle == intUserLevelHdl)
            {
                // The user level is taken only from notifications carrying ForceUpdate. Others
                // return at once.
                if ((lStateInfo & (int)StateInfo.ForceUpdate) == 0)
                    return 0;
                gsRetVal = objAppManager.GetUIntValue(intUserLevelHdl, ref tempVal);
                if (gsRetVal == GeneralCodes.OK)
                {
                    enmUserLevel = (SV4USER)tempVal;
                }
            }
            #endregion
            #region Handle for HART Read-Only Mode
            else if (lAppletItemHandle == intHARTReadOnlyModeHdl)
            {
                ApplyReadOnlyMode();
            }
            #endregion
            return 0;
        }

        /// <summary>
        /// Reads the HART read-only mode and enables the control accordingly. Under
        /// ReadOnlyModeFlags the control is enabled only for FDTLevelTwo items; under any other
        /// mode it is enabled. The mode is stored even when the read fails, but the control changes
        /// only after a successful read.
        /// </summary>
        private void ApplyReadOnlyMode()
        {
            if (intHARTReadOnlyModeHdl == -1)
            {
                return;
            }
            uint modeTemp = 0;
            GeneralCodes gsRetVal = objAppManager.GetUIntValueEx(intHARTReadOnlyModeHdl, ref modeTemp);
            enmHARTReadOnlyMode = (ReadOnlyMode)(int)modeTemp;
            if (gsRetVal == GeneralCodes.OK)
            {
                if (enmHARTReadOnlyMode == ReadOnlyMode.ReadOnlyModeFlags)
                {
                    if (objControl.InvokeRequired)
                        objControl.BeginInvoke(new DTGLblCmbUnit.EnableControlDelegate(objControl.EnableControl), blnIsFlagOperator);
                    else
                        objControl.EnableControl(blnIsFlagOperator);
                }
                else
                {
                    if (objControl.InvokeRequired)
                        objControl.BeginInvoke(new DTGLblCmbUnit.EnableControlDelegate(objControl.EnableControl), true);
                    else
                        objControl.EnableControl(true);
                }
            }
        }

        /// <summary>
        /// SetAppletItemManagRef for resgistering handles
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Requires objAppManager and objControl to be set already. The unit is registered only
            // when the combo registration succeeded. The import, FDT lock and data set status
            // items are registered in any case.
            blnLoad = true;
            GeneralCodes rc = 0;
            intMylViewHandle = lViewHandle;//Assign the Local variable from Main Class
            if (RegisterItemCombo() == GeneralCodes.OK) //Register handle for Control Combo
            {
                rc = RegisterItemUnit(); // Register handle for Unit
            }
            rc |= RegisterForImport();

            rc |= RegisterFdtLocked();
            rc |= RegisterDataSetStatus(); //Register for DataSetStatus.
            blnLoad = false;
            // The selected index and unit caption taken here are the baseline that Change(true)
            // restores.
            intstrText = objControl.SelectedIndex;
            if (objControl.InvokeRequired)
                objControl.Invoke(new MethodInvoker(objControl.WriteLabelText));
            else
                objControl.WriteLabelText();
            strUnitText = objControl.CaptionUnit;
            // From here on, rc is reassigned. The returned result reflects the three counter
            // handle lookups and the final reads. A failed lookup returns ErrorOccurred before the
            // HART mode item is registered.
            rc = objAppManager.GetItemHandle("&&private&&DataModified", out intDataModifiedHandle);
            if (rc != GeneralCodes.OK)
                return ViewResult.ErrorOccurred;

            rc = objAppManager.GetItemHandle("&&private&&DataInsecure", out intDataInsecureHandle);
            if (rc != GeneralCodes.OK)
                return ViewResult.ErrorOccurred;

            rc = objAppManager.GetItemHandle("&&private&&DataInvalid", out intDataInvalidHandle);
            if (rc != GeneralCodes.OK)
                return ViewResult.ErrorOccurred;
            int tempValue = 0;
            rc = objAppManager.GetUInt(intMylItemComboHandle, ref tempValue, blnShadow);

            // The HART read-only mode item is registered after the counters are available. Its
            // notifications go to ApplyReadOnlyMode.
            objAppManager.fncRegisterViewAtAppletItem("HART_READ_ONLY_MODE", false, intMylViewHandle, ref intHARTReadOnlyModeHdl);
            // Same import check as in FillCombo: a value differing from the old value on an
            // editable control is marked as edited, and the counters are moved.
            if (blnImportInProces)
            {
                int intOldData = 0;
                rc = objAppManager.GetUIntOldValue(intMylItemComboHandle, ref intOldData);
                if ((rc == GeneralCodes.OK) && tempValue != intOldData && objControl.Editable == true)
                {
                    if (objControl.SetIcon != ComboParameterIcon.Edit)
                        UpdateDataChangeStatus(ComboParameterIcon.Edit, objControl.SetIcon);
                    objControl.SetIcon = ComboParameterIcon.Edit;
                    objControl.WriteToolTipIcon(MODIFIED);
                }
            }
            if (rc != GeneralCodes.OK)
                return ViewResult.ErrorOccurred;
            return ViewResult.OK;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Set Control Reference
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        internal DTGLblCmbUnit SetControlRef
        {
            // Must be set before SetAppletItemManagRef, since almost every method here uses
            // objControl.
            set { objControl = value; }
        }
        /// <summary>
        /// Acts only during the first load, and only for ReadWrite or WriteOnlyToFile combos. At
        /// other times the assignment is ignored.
        /// </summary>
        private bool ShadowStatusCombo
        {
            set
            {
                if (blnFirstLoad)
                {
                    if (enmUserStatusCombo == UserStatus.ReadWrite || enmUserStatusCombo == UserStatus.WriteOnlyToFile)
                    {
                        objControl.SwitchShadowCombo(value);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the combo value on its registered side. It returns 0 when the combo handle is
        /// still -1.
        /// </summary>
        internal double ComboValue
        {
            get
            {
                int iVal = 0;
                if (intMylItemComboHandle != -1)
                {
                    objAppManager.GetUInt(intMylItemComboHandle, ref iVal, this.blnShadow);
                }
                return iVal;
            }
        }

        #endregion

        #region 
        /// <summary>
        /// -1 means the combo is not registered. The limit notification and ComboValue check for
        /// it.
        /// </summary>
        internal int intMylItemComboHandle = -1;// Integer Constant of valie "-1"        
        /// <summary>
        /// Snapshot of the selected index, restored on discard and refreshed on apply.
        /// </summary>
        private int intstrText = -1; //Current Selected index in the combo box        
        private string strUnitText = string.Empty;//string storing caption unit text                 
        /// <summary>
        /// One entry per enumeration key position. A nonzero entry means the key is listed.
        /// </summary>
        private int[] arrBytLimitValue = new int[0];//Array to store the enumeration valid and invalid values bytstring.               
        #endregion
        #region OLD

        /// <summary>
        /// Change Function called when user clicks on Apply, OK or Cancel.
        /// </summary>
        /// <param name="bDiscard">True to discard the changes, False to apply them</param>
        internal bool Change(bool bDiscard)
        {
            // Discard restores the snapshot of selected index and caption. Apply takes a new
            // snapshot and sets intOriginalCombo to the selected item's data. The original data
            // value follows it when the source is 1, or when the item is not parametrized.
            if (bDiscard)
            {
                objControl.SelectedIndex = intstrText;
                objControl.CaptionUnit = strUnitText;
            }
            else
            {
                intstrText = objControl.SelectedIndex;
                strUnitText = objControl.CaptionUnit;
                objControl.intOriginalCombo = objControl.GetItemData(objControl.SelectedIndex);
                if (intDataSet == 1)
                {
                    objControl.intOriginalValueCombo = objControl.intOriginalCombo;
                }
                else
                {
                    if (blnIsParameterize == false)
                    {
                        objControl.intOriginalValueCombo = objControl.intOriginalCombo;
                    }
                }

            }
            // Compares the current and old values as strings before the write below. When they
            // differ, the audit trail receives the list texts of both values. A null reference or
            // a value that does not parse as an int skips the audit silently.
            string oldData = string.Empty;
            string newData = string.Empty;
            objAppManager.fncGetAsString(intMylItemComboHandle, ref newData, false);
            objAppManager.fncGetAsStringOldValue(intMylItemComboHandle, ref oldData);
            if (oldData.CompareTo(newData) != 0)
            {
                try
                {
                    objControl.objParent.PerformAuditTrailVariableEvent(objControl.ObjectNameCombo,
                                                    objControl.GetListData(int.Parse(oldData)),
                                                    objControl.GetListData(int.Parse(newData)));
                }
                catch (System.NullReferenceException)
                {
                }
                catch (System.FormatException)
                {
                }
                catch (System.OverflowException)
                {
                }
            }
            // The selected item's data is written back in both cases, so a discard writes the
            // restored selection. During an import the same value is written a second time.
            fncPutAsString(Convert.ToString(objControl.GetItemData(objControl.SelectedIndex), System.Globalization.CultureInfo.CurrentCulture));
            if (blnImportInProces == true)
            {
                fncPutAsString(Convert.ToString(objControl.GetItemData(objControl.SelectedIndex), System.Globalization.CultureInfo.CurrentCulture));
            }
            
            // Only an apply saves the parameter to the database.
            if (bDiscard == false)
                objAppManager.fncSaveParameterToDataBase(intMylItemComboHandle);

            oldData = string.Empty;
            newData = string.Empty;
            objAppManager.fncGetAsString(intMylItemComboHandle, ref newData, false);
            objAppManager.fncGetAsStringOldValue(intMylItemComboHandle, ref oldData);
            // For nonzero cycle times, the icon is reset to None after the write. If an icon was
            // set, its shared counter is lowered first.
            if (objControl.intCycleTimeCombo != 0)
            {
                if (objControl.SetIcon != ComboParameterIcon.None)
                    UpdateDataChangeStatus(ComboParameterIcon.None, objControl.SetIcon);
                objControl.SetIcon = ComboParameterIcon.None;
                objControl.WriteToolTipIcon(NONE);
            }
            return true;
        }

        #endregion


        }
}
