/*
 * Connects one DTGCheckBox control to one parameter of an applet item manager, translating between
 * the parameter's boolean or enumerated value and the box's check state. RegisterControlItem
 * stores the manager and registers the view. SetAppletItemManagRef then takes the view handle,
 * registers the parameter and several private items, reads type, flags, user level and OEM status,
 * and shows the first state. NotifyChanged matches each incoming handle against the saved ones to
 * refresh state, baselines, icons, lock, connection and user-status text. Change writes the box
 * back or restores it, and UpdateDataChangeStatus keeps the shared modified, invalid and insecure
 * counters in step.
 */
using System;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    internal sealed class DTGCheckBoxView : IView
    {
        #region "Local variables"

        //Storing the Value of Current Status e.g read/write, read cycle, readonly
        private DataTypeId enmDataTypeCheck = 0;
        /// <summary>
        /// Result of UpdateUserStatus. It starts from ReadOnly and is raised to ReadWrite only when
        /// the parameter's access flags and the current user level allow it. The control shows it
        /// through SwitchUserStatusText, and ApplyReadOnlyMode reuses it.
        /// </summary>
        private UserStatus enmUserStatusCheck = 0;
        /// <summary>
        /// Set from the &amp;&amp;private&amp;&amp;UserLevel item during registration.
        /// NotifyChanged sets it again only when the UserLevelChanged bit is present in the state
        /// info.
        /// </summary>
        private SV4USER enmUserLevel = 0;
        /// <summary>
        /// Backing store of the State property; no other member of this class reads or writes it.
        /// </summary>
        private int intState = 0;
        /// <summary>
        /// Handle given to SetAppletItemManagRef; every register and unregister call passes it so
        /// the manager can tie each item handle to this view.
        /// </summary>
        private int intMylViewHandle = 0;
        /// <summary>
        /// Bit mask for the parameter's item size, set in RegisterItemCheck as 2 to the power of
        /// the size minus 1: a size of 1 gives 1 and a size of 3 gives 7. A non-zero mask makes
        /// fncPutAsBoolean, GetValue and GetOldValue treat an enumerated parameter as an integer. A
        /// zero mask sends fncPutAsBoolean to the boolean write and leaves an enumerated value at
        /// Unchecked.
        /// </summary>
        internal int intUint = 0;
        /// <summary>
        /// Handle of the displayed parameter, filled by the registration branch that
        /// RegisterItemCheck chooses. NotifyChanged tests it first, and every value read and write
        /// uses it.
        /// </summary>
        private int intMylItemCheckHandle = 0;
        /// <summary>
        /// Registered only in the cyclic default branch of RegisterItemCheck; in shadow and
        /// write-on-event modes it keeps its initial value.
        /// </summary>
        private int intMyConnectHandle = 0;//Connectedparameter
        /// <summary>
        /// Handle of &amp;&amp;private_Fdt&amp;&amp;Locked; a notification carrying true locks the
        /// control.
        /// </summary>
        private int intHdlFDTLock = 0;
        /// <summary>
        /// Handle of &amp;&amp;private&amp;&amp;UserLevel, registered in RegisterItemCheck and
        /// watched in NotifyChanged.
        /// </summary>
        private int intUserLevelHandle = 0;
        /// <summary>
        /// Supplied through SetControlRef. Most methods dereference it without a null check, so it
        /// has to be set before the view is registered.
        /// </summary>
        private DTGCheckBox myControl = null;
        /// <summary>
        /// Stored by RegisterControlItem and used by every later call; SetAppletItemManagRef does
        /// not replace it.
        /// </summary>
        private IAppletItemManager myAppletRef;
        /// <summary>
        /// Handle of &amp;&amp;private&amp;&amp;SaveToDatabaseActive; each notification on it
        /// copies the boolean into blnSaveToDatabaseActive.
        /// </summary>
        private int privHdlSaveToDataDatabaseActive = 0;
        /// <summary>
        /// Handle of &amp;&amp;private&amp;&amp;CurrentSource. Its value is cached in intDataSet
        /// and decides whether intOriginalValue follows the working-copy baseline or the
        /// device-data baseline.
        /// </summary>
        private int privHdlDataSource = 0;
        /// <summary>
        /// Handles of the shared modified, invalid and insecure counters. They are looked up with
        /// GetItemHandle rather than registered, so this view gets no notifications for them. It
        /// only reads and changes them in UpdateDataChangeStatus.
        /// </summary>
        private int intDataModifiedHandle;
        private int intDataInvalidHandle;
        private int intDataInsecureHandle;
        /// <summary>
        /// Handle of &amp;&amp;private&amp;&amp;DatasetStatus, counted up and down by
        /// IncrementDataSetStatusCount and DecrementDataSetStatusCount.
        /// </summary>
        private int privHdlDataSetStatus = 0;
        /// <summary>
        /// Handle of &amp;&amp;private&amp;&amp;ImportActive; notifications on it refresh
        /// blnImportInProcess.
        /// </summary>
        private int intPrivImportHdl = 0;
        /// <summary>
        /// Mirror of the ImportActive item, read at registration and on each notification for it.
        /// While it is true, NotifyChanged marks differing values as modified instead of running
        /// IconLogic, and Change writes the value a second time.
        /// </summary>
        internal bool blnImportInProcess = false;
        /// <summary>
        /// Parameter flags from GetObjectDataRest. The OEM-access bit sets blnOEMFlag, and the
        /// during-operation and read-access bits drive UpdateUserStatus.
        /// </summary>
        private Flags intFlags;
        private int[] intArray;
        /// <summary>
        /// Output of UpdateOEMAccess. It is false only when the parameter carries the OEM-access
        /// flag and the OEM status item reads false.
        /// </summary>
        private bool blnOEMAllowed = false;
        /// <summary>
        /// Handle of &amp;&amp;private&amp;&amp;OEM_ACCESS; notifications on it recompute OEM
        /// access and the user status.
        /// </summary>
        private int intOEMHandle = 0;
        /// <summary>
        /// Whether the view follows shadow values: true in shadow and cyclic modes, false in
        /// write-on-event mode. NotifyChanged refreshes the box only when a notification's shadow
        /// flag equals this value.
        /// </summary>
        private bool blnShadow = false;
        /// <summary>
        /// Set only in write-on-event mode, when the data dictionary reports the parameter as a
        /// device object. While it is false, GetValue turns every shadow read into a normal read,
        /// and the device-data baseline uses intOriginalValueState instead of the shadow state.
        /// </summary>
        private bool blnDeviceObject = false;
        private bool blnLoading = false;
        /// <summary>
        /// Gate for unlocking: an FDT-lock notification with false unlocks the control only while
        /// this is true, and clears it when it does so.
        /// </summary>
        private bool blnFDTCheck = false;
        /// <summary>
        /// Whether the parameter carries the OEM-access flag. It is kept so that OEM status
        /// notifications can recompute blnOEMAllowed without reading the flags again.
        /// </summary>
        private bool blnOEMFlag = false;
        /// <summary>
        /// Last connect state seen; a notification repeating the same state returns at once without
        /// touching the display.
        /// </summary>
        private int intConnectState = 0;
        /// <summary>
        /// Copy of the SaveToDatabaseActive item, refreshed on each notification for it.
        /// </summary>
        internal bool blnSaveToDatabaseActive = false;
        internal bool blnSavingisStillActive = false;
        /// <summary>
        /// Reflects the ValueIsDirty bit of the latest parameter notification: true when the bit is
        /// set, false otherwise.
        /// </summary>
        private bool blnDirty = false;
        /// <summary>
        /// True only while Change is writing the box's state into the parameter.
        /// </summary>
        private bool blnApplyingDisplayValChanges = false;
        /// <summary>
        /// Last value read from the CurrentSource item. NotifyChanged and Change compare it with
        /// ParameterSetType.WorkingCopy and DeviceData.
        /// </summary>
        internal int intDataSet = 0;
        /// <summary>
        /// Passed by reference to the manager's increment and decrement calls for the DatasetStatus
        /// item.
        /// </summary>
        private int intDataSetStatusCount = 0;
        /// <summary>
        /// Check state accepted as the view's value. It is taken from the control in
        /// SetAppletItemManagRef and on each committing Change, and Change(true) puts it back into
        /// the control. While an import runs it is compared with the parameter's old value.
        /// </summary>
        private int intViewValue;

        /// <summary>
        /// Tooltip keys handed to WriteToolTipIcon. MODIFIED is shown when a value is marked as
        /// changed during an import, and NONE when Change clears the icon after a write-on-event
        /// commit.
        /// </summary>
        private const String MODIFIED = "DTM_Tooltip_Modified";
        private const String INVALID = "DTM_Tooltip_Invalid";
        private const String INSECURE = "DTM_Tooltip_Insecure";
        private const String NONE = "";
        #endregion

        /// <summary>
        /// Does nothing; setup is spread over SetControlRef, RegisterControlItem and
        /// IView.SetAppletItemManagRef.
        /// </summary>
        internal DTGCheckBoxView()
        {
        }

        #region "Private methods"

        //Registers &&private&&DatasetStatus variable
        private GeneralCodes RegisterDataSetStatus()
        {
            // The handle returned through ref is stored in privHdlDataSetStatus, which the dataset
            // status counter methods then use.
            return this.myAppletRef.fncRegisterViewAtAppletItem("&&private&&DatasetStatus",
                                                                    false,
                                                                    this.intMylViewHandle,
                                                                    ref this.privHdlDataSetStatus, 0, 0);
        }

        //Unregisters &&private&&DatasetStatus variable
        private GeneralCodes UnRegisterDataSetStatus()
        {
            // The manager's integer result is cast straight to GeneralCodes.
            return (GeneralCodes)this.myAppletRef.fncUnRegisterViewAtAppletItem(this.intMylViewHandle, this.privHdlDataSetStatus, false);
        }


        //Registers &&private&&ImportActive variable
        private GeneralCodes RegisterForImport()
        {
            // On success the current import flag is read at once, so a view set up in the middle
            // of an import starts with blnImportInProcess already true.
            GeneralCodes enmGeneralCodes = myAppletRef.fncRegisterViewAtAppletItem("&&private&&ImportActive",
                                                                                    false,
                                                                                    this.intMylViewHandle,
                                                                                    ref this.intPrivImportHdl, 0, 0);
            if (enmGeneralCodes == GeneralCodes.OK)
            {
                enmGeneralCodes = myAppletRef.fncGetBoolean(intPrivImportHdl, ref blnImportInProcess, false);
            }
            return enmGeneralCodes;
        }
        //Unregisters &&private&&ImportActive variable
        private GeneralCodes UnRegisterForImport()
        {
            // After a successful unregister the flag is read once more through the same handle,
            // and the result of that read becomes the return value.
            GeneralCodes enmGeneralCodes = (GeneralCodes)this.myAppletRef.fncUnRegisterViewAtAppletItem(this.intMylViewHandle, this.intPrivImportHdl, false);
            if (enmGeneralCodes == GeneralCodes.OK)
            {
                enmGeneralCodes = myAppletRef.fncGetBoolean(intPrivImportHdl, ref blnImportInProcess, false);
            }
            return enmGeneralCodes;
        }
        //Registers FDTLock variables
        private GeneralCodes RegisterFdtLocked()
        {
            // Notifications for this handle reach the FDT branch of NotifyChanged, which locks or
            // unlocks the control.
            return myAppletRef.fncRegisterViewAtAppletItem("&&private_Fdt&&Locked",
                                            false,
                                            this.intMylViewHandle,
                                            ref this.intHdlFDTLock, 0, 0);
        }
        //unRegisters FDTLock variables
        private GeneralCodes UnRegisterFdtLocked()
        {
            return (GeneralCodes)this.myAppletRef.fncUnRegisterViewAtAppletItem(this.intMylViewHandle, this.intHdlFDTLock, false);
        }

        //Tutorial points in Intermediate CheckBox need it to update its Database for saving
        private GeneralCodes RegisterSaveToDatabaseActive()
        {
            GeneralCodes enmGeneralCodes;
            // A failure is traced at Info4 and returned. In SetAppletItemManagRef it ends the
            // chain of optional registrations, but the later GetItemHandle lookups overwrite the
            // code, so it does not decide that method's result.
            enmGeneralCodes = this.myAppletRef.fncRegisterViewAtAppletItem("&&private&&SaveToDatabaseActive", false,
                                                                            this.intMylViewHandle, ref this.privHdlSaveToDataDatabaseActive, 0, 0);
            //!Reference Used To Check Registration Failure of &&private&&SaveToDatabaseActive
            if (enmGeneralCodes != GeneralCodes.OK)
            {
                myControl.objDTGDebuggerHelper.DTGTraceMessage(myControl.Name, Severity.Info4, "Registration of &&private&&SaveToDatabaseActive failed");
            }
            return enmGeneralCodes;
        }

        private GeneralCodes UnRegisterSaveToDatabaseActive()
        {
            int iGeneralCodes;
            // Any non-zero result is traced as a failure before it is cast and returned.
            iGeneralCodes = this.myAppletRef.fncUnRegisterViewAtAppletItem(this.intMylViewHandle, this.privHdlSaveToDataDatabaseActive, false);
            //Reference Used To Check UnRegistration Failure of &&private&&SaveToDatabaseActive
            if (iGeneralCodes != 0)
            {
                myControl.objDTGDebuggerHelper.DTGTraceMessage(myControl.Name, Severity.Info4, "UnRegistration of &&private&&SaveToDatabaseActive failed");
            }
            return (GeneralCodes)iGeneralCodes;
        }
        //!It registers the variable with a handle for getting any variable of that type
        private GeneralCodes RegisterDataSource()
        {
            GeneralCodes enmGeneralCodes;
            // NotifyChanged and Change use this item's value to tell whether the working copy or
            // the device data is current. A failure here makes SetAppletItemManagRef return Error
            // before anything else is registered.
            enmGeneralCodes = myAppletRef.fncRegisterViewAtAppletItem("&&private&&CurrentSource", false, this.intMylViewHandle, ref this.privHdlDataSource, 0, 0);
            //Reference Used To Check Registration Failure of &&private&&CurrentSource
            if (enmGeneralCodes != GeneralCodes.OK)
            {
                myControl.objDTGDebuggerHelper.DTGTraceMessage(myControl.Name, Severity.Info4, "Registration of &&private&&CurrentSource failed");
            }

            return enmGeneralCodes;
        }
        //!It unregisters the DataSource with the same handle
        private GeneralCodes UnRegisterDataSource()
        {
            int iGeneralCodes;
            // Same handling as UnRegisterSaveToDatabaseActive: a non-zero result is traced, then
            // cast and returned.
            iGeneralCodes = this.myAppletRef.fncUnRegisterViewAtAppletItem(this.intMylViewHandle, this.privHdlDataSource, false);
            //Reference Used To Check UnRegistration Failure of &&private&&CurrentSource
            if (iGeneralCodes != 0)
            {
                myControl.objDTGDebuggerHelper.DTGTraceMessage(this.myControl.Name, Severity.Info4, "UnRegistration of &&private&&CurrentSource failed");
            }

            return (GeneralCodes)iGeneralCodes;
        }

        /// <summary>
        /// Releases the parameter the same way RegisterItemCheck registered it for the current
        /// CycleTimeCheck. Shadow mode drops the true registration, write-on-event mode drops both
        /// the false and the true one on the same handle, and the cyclic default also drops the
        /// connect item. Only the last call's result is returned, and RegisterStatus is cleared
        /// even after a swallowed NullReferenceException.
        /// </summary>
        private GeneralCodes UnRegisterItemCheck()
        {
            GeneralCodes enmGeneralCodes = GeneralCodes.intErrorResult;
            try
            {
                switch (myControl.CycleTimeCheck)
                {
                    //Shadow
                    case (int)UpdateType.ShadowValue:
                        enmGeneralCodes = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, intMylItemCheckHandle, true);
                        break;
                    //Write On Event
                    case (int)UpdateType.WriteEvent:
                        enmGeneralCodes = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, intMylItemCheckHandle, false);
                        // Both registrations are released because a device object is registered a
                        // second time with true on this same handle.
                        enmGeneralCodes = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, intMylItemCheckHandle, true);
                        break;
                    //Client Server Cycle
                    default:
                        enmGeneralCodes = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, intMylItemCheckHandle, true);
                        enmGeneralCodes = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, intMyConnectHandle, false);
                        break;
                }
            }
            catch (NullReferenceException) { }
            myControl.RegisterStatus = false;

            return enmGeneralCodes;
        }
        //!Used to Obtain the Handle of a Specific Parameter which is has to be shown in a control
        private GeneralCodes RegisterItemCheck()
        {
            // Registers the parameter in the mode chosen by CycleTimeCheck, then the user-level
            // and OEM items, reads type and flag data, and sets the first check state. If the type
            // and flag lookups do not together return OK, or the type is neither Enumerated nor
            // DataTypeBoolean, the view is released again through UnRegisterControlItem. A failed
            // parameter registration instead returns intErrorResult at once.
            GeneralCodes enmGeneralCodes = GeneralCodes.intErrorResult;
            bool bResult = false;
            try
            {
                IDDManager ddManag = myAppletRef.DDManagInst;
                switch (myControl.CycleTimeCheck)
                {
                    //Shadow
                    case (int)UpdateType.ShadowValue:
                        //!Registers the control for FDT.
                        enmGeneralCodes = myAppletRef.fncRegisterViewAtAppletItemEx(myControl.ObjectNameCheck,
                                                                                    true,
                                                                                    intMylViewHandle,
                                                                                    ref intMylItemCheckHandle, 0,
                                                                                    (short)UpdateType.WriteEvent);
                        blnShadow = true;
                        break;

                    //Write On Event
                    case (int)UpdateType.WriteEvent:
                        //!Registers the control for FDT.
                        enmGeneralCodes = myAppletRef.fncRegisterViewAtAppletItemEx(myControl.ObjectNameCheck,
                                                                                    false,
                                                                                    intMylViewHandle,
                                                                                    ref intMylItemCheckHandle, 0,
                                                                                    (short)UpdateType.WriteEvent);
                        if (ddManag.IsDeviceObject(myControl.ObjectNameCheck))
                        {
                            blnDeviceObject = true;
                            //!Registers the control for FDT.
                            enmGeneralCodes = myAppletRef.fncRegisterViewAtAppletItem(myControl.ObjectNameCheck,
                                                                                      true,
                                                                                      intMylViewHandle,
                                                                                      ref intMylItemCheckHandle, 0, 0);
                        }
                        blnShadow = false;
                        break;
                    //Client Server Cycle
                    default:
                        //!Registers the control for FDT and CycleTime
                        enmGeneralCodes = myAppletRef.fncRegisterViewAtAppletItemEx(myControl.ObjectNameCheck,
                                                                                    true,
                                                                                    intMylViewHandle,
                                                                                    ref intMylItemCheckHandle, 0,
                                                                                    (short)myControl.CycleTimeCheck);
                        blnShadow = true;
                        //!Registers to get Connecteddevice to enable Shadow Data Cycle
                        enmGeneralCodes |= myAppletRef.fncRegisterViewAtAppletItem("&&private&&Connect",
                                                                                     false,
                                                                                     intMylViewHandle,
                                                                                     ref intMyConnectHandle, 0, 0);
                        break;
                }

                //Verify Code
                if (enmGeneralCodes != GeneralCodes.OK)
                {
                    return GeneralCodes.intErrorResult;
                }

                //!Registers the control for getting UserLevel Status.
                enmGeneralCodes = myAppletRef.fncRegisterViewAtAppletItem("&&private&&UserLevel",
                                                                            false,
                                                                            intMylViewHandle,
                                                                            ref intUserLevelHandle, 0, 0);
                // The level is read only after a successful registration; otherwise enmUserLevel
                // keeps its earlier value.
                int intUserLevelValue = 0;
                if (enmGeneralCodes == GeneralCodes.OK)
                {
                    //!Gets the UserLevel Status.
                    enmGeneralCodes = myAppletRef.GetUIntValue(intUserLevelHandle, ref intUserLevelValue);
                    enmUserLevel = (SV4USER)intUserLevelValue;
                }
                //!Registers the control for getting OEM Status.
                enmGeneralCodes |= myAppletRef.fncRegisterViewAtAppletItem("&&private&&OEM_ACCESS",
                                                                            false,
                                                                            intMylViewHandle,
                                                                            ref intOEMHandle, 0, 0);
                //!Gets the OEM Status
                enmGeneralCodes = myAppletRef.fncGetBooleanValue(intOEMHandle, ref bResult);

                string strStandardTypeName;
                int intItemSize;
                FormatId enumFormat;
                string strFormatString;
                double dblMaxValue, dblMinValue;
                string strUnit;
                string[] strEnumLabels;
                string strTollerance;
                //!Gets the datatype information to know wheather it is bool or enumerated.
                enmGeneralCodes = ddManag.GetObjectDataTypeInfo(myControl.ObjectNameCheck,
                                                                    out strStandardTypeName,
                                                                    out enmDataTypeCheck,
                                                                    out intItemSize,
                                                                    out enumFormat,
                                                                    out strFormatString);
                //!Gets the FLags information of the Parameter
                enmGeneralCodes |= ddManag.GetObjectDataRest(myControl.ObjectNameCheck,
                                                                out intFlags,
                                                                out dblMaxValue,
                                                                out dblMinValue,
                                                                out strUnit,
                                                                out strEnumLabels,
                                                                out strTollerance);
                //!Calculates the bit turned on when enumerated
                intUint = (int)(Math.Pow(2, intItemSize) - 1);

            }
            catch (NullReferenceException) { }
            //Wire USER AND OEM ACCESS FLAGS
            if (enmGeneralCodes == GeneralCodes.OK)
            {
                // The OEM-access flag is kept in blnOEMFlag for later OEM notifications.
                // UpdateOEMAccess allows OEM access unless this flag is set and the OEM item read
                // false.
                if ((intFlags & Flags.FlagOEMAccess) != 0)
                {
                    blnOEMFlag = true;
                    UpdateOEMAccess(bResult, true);
                }
                else
                {
                    UpdateOEMAccess(bResult, false);
                }
                //!Updates the Parameter Status which is allowed to a particular User
                UpdateUserStatus();
                //bool or enumerated

                if ((enmDataTypeCheck == DataTypeId.Enumerated) || (enmDataTypeCheck == DataTypeId.DataTypeBoolean))
                {
                    // Starts at 0, which is CheckState.Unchecked, so an enumerated parameter with
                    // a zero mask is shown unchecked.
                    int state = 0;
                    //enumerated
                    if (enmDataTypeCheck == DataTypeId.Enumerated)
                    {
                        if (intUint != 0)
                        {
                            int intValue = 0;
                            //!Gets the value of the pointed Parameter.
                            enmGeneralCodes = myAppletRef.GetUInt(intMylItemCheckHandle, ref intValue, blnShadow);
                            // Off maps to Unchecked, On maps to Checked, and any other value maps
                            // to Indeterminate.
                            switch (intValue)
                            {
                                case (int)DTGCheckReaderStatus.Off:
                                    state = (int)CheckState.Unchecked;
                                    break;

                                case (int)DTGCheckReaderStatus.On:
                                    state = (int)CheckState.Checked;
                                    break;

                                default:
                                    state = (int)CheckState.Indeterminate;
                                    break;
                            }
                        }
                    }

                    //bool
                    else
                    {
                        // bResult still holds the OEM status here, so it is reset before being
                        // reused for the parameter value.
                        bResult = false;
                        //!Gets the value of the pointed Parameter.
                        enmGeneralCodes =
                                myAppletRef.fncGetBoolean(
                                                            intMylItemCheckHandle,
                                                            ref bResult,
                                                            blnShadow);
                        if (bResult)
                        {
                            state = (int)CheckState.Checked;
                        }
                        else
                        {
                            state = (int)CheckState.Unchecked;
                        }
                    }


                    // Registration can run off the UI thread. BeginInvoke queues the update
                    // without waiting, so RegisterStatus below can be set before the box shows the
                    // state.
                    if (myControl.InvokeRequired)
                    {
                        myControl.BeginInvoke((DTGCheckBox.SetCheckBoxStateDelegate)myControl.CallSetCheckBoxState,
                                                new object[] { state });
                    }
                    else
                    {
                        myControl.CallSetCheckBoxState(state);
                    }
                    // RegisterStatus is set only on this success path; UnRegisterItemCheck clears
                    // it.
                    myControl.RegisterStatus = true;
                }
                else
                {
                    // Any other data type releases the parameter and the view again.
                    UnRegisterControlItem();
                }
            }
            else
            {
                // A failed type or flag lookup also releases the view, and the failure code is
                // still returned.
                UnRegisterControlItem();
            }

            // On the supported-type path this is the code of the last value read, or OK for an
            // enumerated parameter with a zero mask. SetAppletItemManagRef returns Error whenever
            // it is not OK.
            return enmGeneralCodes;

        }//RegisterItemCheck

        /// <summary>
        /// Truth table: bValue false with flag true gives false; every other combination, such as
        /// (false, false) or (true, true), gives true.
        /// </summary>
        private void UpdateOEMAccess(bool bValue, bool flag)
        {
            if ((!bValue) & flag)
            {
                blnOEMAllowed = false;
            }
            else
            {
                blnOEMAllowed = true;
            }
        }
        /// <summary>
        /// Recomputes the status only when the parameter has FlagDuringOperation and CycleTimeCheck
        /// is 0. Otherwise it resets the status to ReadOnly without updating the control's text.
        /// The read-access bits are tested in a fixed order, Maintenance, Expert, Service, then
        /// OEMAccess, and only the first one present counts. Example: the Expert bit with an
        /// Operator user stays ReadOnly, while an Expert, Maintenance or allowed OEM user gets
        /// ReadWrite.
        /// </summary>
        private void UpdateUserStatus()
        {
            //Check Null value to upadte user status
            enmUserStatusCheck = UserStatus.ReadOnly;
            if (myControl != null)
            {
                if (((intFlags & Flags.FlagDuringOperation)!= 0) && (myControl.CycleTimeCheck == 0))
                {
                    enmUserStatusCheck = UserStatus.ReadOnly;
                    // The Maintenance bit is the widest: Operator, Expert, Maintenance and an
                    // allowed OEM user all get ReadWrite.
                    if ((intFlags & Flags.FlagReadAccessMaintenance )!=  0)
                    {
                        if ((enmUserLevel == SV4USER.Operator) ||
                            (enmUserLevel == SV4USER.Expert) ||
                            (enmUserLevel == SV4USER.Maintenance) ||
                            ((enmUserLevel == SV4USER.OEM) && blnOEMAllowed))
                        {
                            enmUserStatusCheck = UserStatus.ReadWrite;
                        }
                        
                    }
                   
                    else if ((intFlags &  Flags.FlagReadAccessExpert )!=0)
                    {
                        if ((enmUserLevel == SV4USER.Expert) || (enmUserLevel == SV4USER.Maintenance) ||
                            ((enmUserLevel == SV4USER.OEM) && blnOEMAllowed)) 
                        {
                            enmUserStatusCheck = UserStatus.ReadWrite;
                        }
                        // Set whenever the Expert bit is present, whatever the user level.
                        // ApplyReadOnlyMode reads it to keep the computed status instead of
                        // forcing ReadOnly.
                        blnIsFlagOperator = true;
                    }
                    else if ((intFlags & Flags.FlagReadAccessService )!= 0)
                    {
                        // The Service bit admits only a Maintenance user or an allowed OEM user.
                        if ((enmUserLevel == SV4USER.Maintenance) ||
                            ((enmUserLevel == SV4USER.OEM) && blnOEMAllowed))
                        {
                            enmUserStatusCheck = UserStatus.ReadWrite;
                        }
                        
                    }

                    else if ((intFlags & Flags.FlagReadAccessOEMAccess )!= 0)
                    {
                        // The OEMAccess bit admits only an OEM user while OEM access is allowed.
                        if ((enmUserLevel == SV4USER.OEM)&&  blnOEMAllowed)
                        {
                            enmUserStatusCheck = UserStatus.ReadWrite;
                        }
                        
                    }

                    else
                    {
                        enmUserStatusCheck = UserStatus.ReadOnly;//Read Only
                    }

                    //!Switches the Text on the control to specific Status
                    if (myControl != null)
                    {
                        // The control's text is refreshed only inside the during-operation branch.
                        myControl.SwitchUserStatusText(enmUserStatusCheck);
                    }
                }

            }

        }
        #endregion
        #region "Internal Methods"
        /// <summary>
        /// Moves this parameter's count between the shared counters when its icon changes. The new
        /// status increments its counter, and the previous status decrements its own counter only
        /// while that counter is above zero. NoIcon counts as Modified, TClock as Invalid and
        /// PadlockRed as Insecure; IconNone has no counter and only decrements. Example: going from
        /// NoIcon to TClock with Modified 3 and Invalid 0 ends with Invalid 1 and Modified 2.
        /// </summary>
        internal void UpdateDataChangeStatus(ChkParameterIcon status, ChkParameterIcon prevStatus)
        {
            // These start at -1 and the reads below fill in the current counts. The
            // greater-than-zero tests keep a counter from going below 0, and a value left at -1 by
            // a failed read also blocks the decrement.
            int intModified = -1;
            int intInvalid = -1;
            int intInsecure = -1;
            myAppletRef.GetUInt(intDataModifiedHandle, ref intModified, false);
            myAppletRef.GetUInt(intDataInvalidHandle, ref intInvalid, false);
            myAppletRef.GetUInt(intDataInsecureHandle, ref intInsecure, false);

            switch (status)
            {
                case ChkParameterIcon.NoIcon:
                    //!increment Modified count
                    myAppletRef.fncIncrementIntValue(intDataModifiedHandle, ref intModified);

                    switch (prevStatus)
                    {
                        case ChkParameterIcon.TClock:
                            if (intInvalid > 0)
                            {
                                //!decrement Invalid count
                                myAppletRef.fncDecrementIntValue(intDataInvalidHandle, ref intInvalid);
                            }
                            break;
                        case ChkParameterIcon.PadlockRed:
                            if (intInsecure > 0)
                            {
                                //!decrement Insecure count
                                myAppletRef.fncDecrementIntValue(intDataInsecureHandle, ref intInsecure);
                            }
                            break;
                    }
                    break;

                case ChkParameterIcon.TClock:
                    //!increment Invalid count
                    myAppletRef.fncIncrementIntValue(intDataInvalidHandle, ref intInvalid);

                    switch (prevStatus)
                    {
                        case ChkParameterIcon.NoIcon:
                            if (intModified > 0)
                            {
                                //!decrement Modified count
                                myAppletRef.fncDecrementIntValue(intDataModifiedHandle, ref intModified);
                            }
                            break;
                        case ChkParameterIcon.PadlockRed:
                            if (intInsecure > 0)
                            {
                                //!decrement Insecure count
                                myAppletRef.fncDecrementIntValue(intDataInsecureHandle, ref intInsecure);
                            }
                            break;
                    }
                    break;

                case ChkParameterIcon.PadlockRed:
                    //!increment Insecure count
                    myAppletRef.fncIncrementIntValue(intDataInsecureHandle, ref intInsecure);

                    switch (prevStatus)
                    {
                        case ChkParameterIcon.NoIcon:
                            if (intModified > 0)
                            {
                                //!decrement Modified count
                                myAppletRef.fncDecrementIntValue(intDataModifiedHandle, ref intModified);
                            }
                            break;
                        case ChkParameterIcon.TClock:
                            if (intInvalid > 0)
                            {
                                //!decrement Invalid count
                                myAppletRef.fncDecrementIntValue(intDataInvalidHandle, ref intInvalid);
                            }
                            break;
                    }
                    break;

                // Returning to no icon only takes this parameter out of the counter of its
                // previous status.
                case ChkParameterIcon.IconNone:
                    switch (prevStatus)
                    {
                        case ChkParameterIcon.NoIcon:
                            if (intModified > 0)
                            {
                                //!decrement Modified count
                                myAppletRef.fncDecrementIntValue(intDataModifiedHandle, ref intModified);
                            }
                            break;
                        case ChkParameterIcon.PadlockRed:
                            if (intInsecure > 0)
                            {
                                //!decrement Insecure count
                                myAppletRef.fncDecrementIntValue(intDataInsecureHandle, ref intInsecure);
                            }
                            break;
                        case ChkParameterIcon.TClock:
                            if (intInvalid > 0)
                            {
                                //!decrement Invalid count
                                myAppletRef.fncDecrementIntValue(intDataInvalidHandle, ref intInvalid);
                            }
                            break;
                    }
                    break;
            }

        }
        //!Registers the Control by Shoving itself to the AppletObjectManager
        internal GeneralCodes RegisterControlItem(IAppletItemManager clsAppletItemManager)
        {
            // The manager is stored before the call, so it is kept even when fncRegisterView
            // fails. If that call throws a NullReferenceException, intErrorResult is returned.
            this.myAppletRef = clsAppletItemManager;
            GeneralCodes enmGeneralCodes = GeneralCodes.intErrorResult;
            try
            {
                enmGeneralCodes = this.myAppletRef.fncRegisterView(this);
            }
            catch (NullReferenceException) { }
            return enmGeneralCodes;
        }//RegisterControlItem

        //!Used To Unregister A Control
        internal GeneralCodes UnRegisterControlItem()
        {
            // The parameter registration is released first; the view itself is unregistered only
            // when that step returns OK.
            GeneralCodes enmGeneralCodes = UnRegisterItemCheck();
            if (enmGeneralCodes == GeneralCodes.OK)
            {
                enmGeneralCodes = myAppletRef.fncUnRegisterView(this);
            }
            return enmGeneralCodes;
        }//UnRegisterControlItem
        /// <summary>
        /// Writes the box's checked state to the parameter. With a non-zero mask the current value
        /// is read, the mask bits are set for true or cleared for false, and any non-zero result is
        /// written as 1. Example: with mask 7 and current value 5, true gives 5 | 7 = 7, written as
        /// 1, and false gives 5 &amp; ~7 = 0, written as 0. A zero mask writes the boolean
        /// directly, and a failed read skips the write and returns the read's code.
        /// </summary>
        internal GeneralCodes fncPutAsBoolean(bool bValue)
        {
            GeneralCodes enmGeneralCodes = GeneralCodes.intErrorResult;
            double dblTemp = 0;

            try
            {
                if (intUint != 0)
                {
                    enmGeneralCodes = myAppletRef.fncGetUIntValue(intMylItemCheckHandle, ref dblTemp);
                    if (enmGeneralCodes == GeneralCodes.OK)
                    {
                        if (bValue)
                        {
                            dblTemp = ((int)dblTemp | intUint);
                        }
                        else
                        {
                            dblTemp = ((int)dblTemp & ~intUint);
                        }
                        // Collapsing the masked value to 1 means the parameter only ever receives
                        // 0 or 1 on this path.
                        if (dblTemp != 0)
                        {
                            dblTemp = 1;
                        }
                        enmGeneralCodes = myAppletRef.fncPutUIntValue(intMylItemCheckHandle, dblTemp);
                    }
                }
                else
                {
                    enmGeneralCodes = myAppletRef.fncPutBooleanValue(intMylItemCheckHandle, bValue);
                }

            }
            catch (NullReferenceException) { }
            return enmGeneralCodes;
        }//fncPutAsBoolean

        /// <summary>
        /// This method and DecrementDataSetStatusCount return intErrorResult when the call throws a
        /// NullReferenceException.
        /// </summary>
        internal GeneralCodes IncrementDataSetStatusCount()
        {
            GeneralCodes enmGeneralCodes = GeneralCodes.intErrorResult;
            try
            {
                enmGeneralCodes = this.myAppletRef.fncIncrementIntValue(privHdlDataSetStatus, ref intDataSetStatusCount);
            }
            catch (NullReferenceException) { }

            return enmGeneralCodes;
        }

        internal GeneralCodes DecrementDataSetStatusCount()
        {
            GeneralCodes enmGeneralCodes = GeneralCodes.intErrorResult;
            try
            {
                enmGeneralCodes = this.myAppletRef.fncDecrementIntValue(privHdlDataSetStatus, ref this.intDataSetStatusCount);
            }
            catch (NullReferenceException) { }
            return enmGeneralCodes;

        }
        #endregion
        #region "Class Properties"
        internal UserStatus UserStatusCheck
        {
            get
            {
                return enmUserStatusCheck;
            }
            // The status is always pushed to the control, even when the value is unchanged, so
            // assigning it also refreshes the displayed text.
            set
            {
                if (value != enmUserStatusCheck)
                {
                    enmUserStatusCheck = value;
                }
                myControl.SwitchUserStatusText(enmUserStatusCheck);
            }
        }

        /// <summary>
        /// Write-only. It must be set before RegisterControlItem and SetAppletItemManagRef, because
        /// almost every method uses myControl.
        /// </summary>
        internal DTGCheckBox SetControlRef
        {
            set
            {
                myControl = value;
            }
        }
        internal int State
        {
            get
            {
                return intState;
            }
            set
            {
                intState = value;
            }
        }

        #endregion
        #region "Interface Methods"

        /// <summary>
        /// Does no teardown and returns 0; registrations are released through UnRegisterControlItem
        /// instead.
        /// </summary>
        ViewResult IView.Destroy()
        {
            return 0;
        }//Destroy

        /// <summary>
        /// Does nothing and returns 0.
        /// </summary>
        ViewResult IView.Hide()
        {
            return 0;
        }

        //!To recive notifications from the server
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int iStateInfo, int lUserlong)
        {
            // Picks one branch by comparing lAppletItemHandle with the handles saved during
            // registration, in a fixed order, so the first match wins. Every return gives 0,
            // whatever the reads report.
            GeneralCodes enmGeneralCodes;
            int intTemp = 0;
            if (lAppletItemHandle == intMylItemCheckHandle)
            {
                // A shadow notification always records the shadow baseline. For a parameter that
                // is not a device object, GetValue reads the normal value instead.
                if (bShadowValue)
                {
                    intTemp = GetValue(true);
                    myControl.intOriginalShadowState = intTemp;
                }
                // The display follows only the kind of value the view registered for, so in shadow
                // mode normal-value notifications leave the box alone, and the reverse in
                // write-on-event mode.
                if (blnShadow == bShadowValue)
                {
                    intTemp = GetValue(bShadowValue);
                    if (myControl.InvokeRequired)
                    {
                        myControl.BeginInvoke((DTGCheckBox.SetCheckBoxStateDelegate)myControl.CallSetCheckBoxState,
                                                    new object[] { intTemp });
                    }
                    else
                    {
                        myControl.CallSetCheckBoxState(intTemp);
                    }
                    //Store the Value Only When it has changed by the Device Side
                    if ((iStateInfo & (int)StateInfo.ValueWasUpdatedByDevice) != 0)
                    {
                        myControl.intOriginalValueState = intTemp;
                    }
                    //!Check for Data Set
                    enmGeneralCodes = myAppletRef.GetUIntValue(privHdlDataSource, ref intDataSet);
                    if (enmGeneralCodes == GeneralCodes.OK)
                    {
                        if (intDataSet == (int)ParameterSetType.WorkingCopy)
                        {

                            myControl.intOriginalValue = myControl.intOriginalValueState;
                        }
                        else if (intDataSet == (int)ParameterSetType.DeviceData)
                        {
                            intTemp = GetValue(true);
                            myControl.intOriginalShadowState = intTemp;
                            if (blnDeviceObject)
                            {
                                myControl.intOriginalValue = myControl.intOriginalShadowState;
                            }
                            else
                            {
                                myControl.intOriginalValue = myControl.intOriginalValueState;
                            }

                        }
                    }//fncGetUIntValue
                }//blnShadow == bShadowValue

                //Dirty Flag
                if ((iStateInfo & (int)StateInfo.ValueIsDirty) != 0)
                {
                    blnDirty = true;
                }
                else
                {
                    blnDirty = false;
                }
                // Outside an import, IconLogic decides the icon. During an import the value is
                // marked modified only if it differs from the old value, the control is enabled
                // and no icon is set. Here intTemp is the last value read in this call, or 0
                // (Unchecked) if none was read. The counters are updated before SetIcon changes,
                // so the previous icon is still passed.
                if (blnImportInProcess == false)
                {
                    myControl.IconLogic();
                }
                else
                {
                    if ((GetOldValue().CompareTo(intTemp) != 0) && myControl.Enabled && (myControl.SetIcon == ChkParameterIcon.IconNone))
                    {
                        UpdateDataChangeStatus(ChkParameterIcon.NoIcon, myControl.SetIcon);
                        myControl.SetIcon = ChkParameterIcon.NoIcon;
                        myControl.WriteToolTipIcon(MODIFIED);
                    }
                }
            }
            //OEM CheckBox
            else if (lAppletItemHandle == intOEMHandle)
            {
                bool fResult = false;
                enmGeneralCodes = myAppletRef.fncGetBooleanValue(intOEMHandle, ref fResult);
                if (blnOEMFlag)
                {
                    UpdateOEMAccess(fResult, true);
                }
                else
                {
                    UpdateOEMAccess(fResult, false);
                }
                //!Updates the User Status
                UpdateUserStatus();
            }
            //For Imports
            else if (lAppletItemHandle == intPrivImportHdl)
            {
                enmGeneralCodes = myAppletRef.fncGetBoolean(intPrivImportHdl, ref blnImportInProcess, false);
            }
            //Checks whether a device is connected
            else if (lAppletItemHandle == intMyConnectHandle)
            {
                try
                {
                    enmGeneralCodes = myAppletRef.GetUIntValue(intMyConnectHandle, ref intTemp);
                    if (enmGeneralCodes == GeneralCodes.OK)
                    {
                        if (intConnectState == intTemp)
                        {
                            return 0;
                        }
                        intConnectState = intTemp;
                        if (myControl.CycleTimeCheck != (int)UpdateType.WriteEvent)
                        {
                            enmGeneralCodes = myAppletRef.GetUIntValue(intMyConnectHandle, ref intTemp);
                            if (enmGeneralCodes == GeneralCodes.OK)
                            {
                                // Connected switches the display to connected. Any other state,
                                // or a failed second read, switches it to disconnected.
                                bool blnConnected = intTemp == (int)IODeviceState.Connected;
                                if (myControl.InvokeRequired)
                                {
                                    myControl.BeginInvoke((AsynchDelegate)myControl.SwitchConnectState,
                                                            new object[] { blnConnected });
                                }
                                else
                                {
                                    myControl.SwitchConnectState(blnConnected);
                                }
                            }
                            else
                            {
                                if (myControl.InvokeRequired)
                                {
                                    myControl.BeginInvoke((AsynchDelegate)myControl.SwitchConnectState,
                                                            new object[] { false });
                                }
                                else
                                {
                                    myControl.SwitchConnectState(false);
                                }
                            }
                        }
                    }//fncGetBooleanValue
                }
                catch (NullReferenceException) { }
            }
            //FDT
            else if (lAppletItemHandle == intHdlFDTLock)
            {
                bool bValue = true;
                enmGeneralCodes = myAppletRef.fncGetBooleanValue(intHdlFDTLock, ref bValue);
                if (enmGeneralCodes == GeneralCodes.OK)
                {
                    if (bValue)
                    {
                        //Locking the Control
                        if (myControl.InvokeRequired)
                        {
                            myControl.BeginInvoke((DTGCheckBox.LockControlsDelegate)myControl.CallLockControls,
                                                    new object[] { true });
                        }
                        else
                        {
                            myControl.CallLockControls(true);
                        }
                    }
                    else
                    {
                        if (blnFDTCheck)
                        {
                            blnFDTCheck = false;
                            if (myControl.InvokeRequired)
                            {
                                myControl.BeginInvoke((DTGCheckBox.LockControlsDelegate)myControl.CallLockControls,
                                                        new object[] { false });
                            }
                            else
                            {
                                myControl.CallLockControls(false);
                            }
                        }
                    }
                }
            }
            //Checks the DataSet
            else if (lAppletItemHandle == this.privHdlDataSource)
            {
                int intTempDataSet = intDataSet;
                enmGeneralCodes = this.myAppletRef.GetUIntValue(privHdlDataSource, ref intDataSet);
                if (intTempDataSet != intDataSet)
                {
                    if (enmGeneralCodes == GeneralCodes.OK)
                    {
                        if (intDataSet == (int)ParameterSetType.WorkingCopy)
                        {
                            intTemp = GetValue(false);
                            myControl.intOriginalValueState = intTemp;
                            myControl.intOriginalValue = intTemp;
                        }
                        else if (intDataSet == (int)ParameterSetType.DeviceData)
                        {
                            intTemp = GetValue(true);
                            myControl.intOriginalShadowState = intTemp;
                            if (blnDeviceObject)
                            {
                                myControl.intOriginalValue = intTemp;
                            }
                            else
                            {
                                myControl.intOriginalValue = myControl.intOriginalValueState;
                            }
                        }
                    }
                    myControl.IconLogic();
                }

            }
            //Registers the control for the change/update of the userlevel status.
            else if (lAppletItemHandle == intUserLevelHandle)
            {
                // Notifications without the UserLevelChanged bit are ignored.
                if ((iStateInfo & (int)StateInfo.UserLevelChanged) == 0)
                {
                    return 0;
                }
                // The new level feeds UpdateUserStatus, which also refreshes the control's text
                // when the during-operation conditions hold.
                enmGeneralCodes = myAppletRef.GetUIntValue(intUserLevelHandle, ref intTemp);
                //!Gets the UserLevel Status.
                enmUserLevel = (SV4USER)intTemp;
                //!Updates the User Status
                UpdateUserStatus();
            }

            else if (lAppletItemHandle == this.privHdlSaveToDataDatabaseActive)
            {
                // Keeps the internal blnSaveToDatabaseActive in step with the item.
                enmGeneralCodes = this.myAppletRef.fncGetBooleanValue(privHdlSaveToDataDatabaseActive, ref blnSaveToDatabaseActive);
            }

            //New Logic to handle HART 6.0 feature: Read Only Mode

            else if (lAppletItemHandle == this.intHARTReadOnlyModeHdl)
            {
                // A change of the read-only mode re-evaluates the status text through
                // ApplyReadOnlyMode.
                this.ApplyReadOnlyMode();
            }

            return 0;
        }//NotifyChanged
        /// <summary>
        /// Stays -1 until the HART_READ_ONLY_MODE registration in SetAppletItemManagRef fills it;
        /// ApplyReadOnlyMode returns early while it is -1.
        /// </summary>
        private int intHARTReadOnlyModeHdl = -1;
        /// <summary>
        /// Last mode read by ApplyReadOnlyMode; it is assigned even when that read fails.
        /// </summary>
        internal ReadOnlyMode enmHARTReadOnlyMode;
        private bool blnHROMCheck = false;
        /// <summary>
        /// Set by UpdateUserStatus when the parameter carries the Expert read-access bit. While the
        /// read-only mode is active, it makes ApplyReadOnlyMode show the computed status instead of
        /// forcing ReadOnly.
        /// </summary>
        private bool blnIsFlagOperator = false;

        /// <summary>
        /// Receives the view handle and runs the registration sequence; the manager argument is not
        /// used, because myAppletRef was stored by RegisterControlItem. Failures of the data
        /// source, the parameter or the three counter lookups return Error at once. The import,
        /// FDT-lock, dataset-status and save-to-database registrations form a chain that stops at
        /// the first failure. The result of the read-only-mode registration is ignored.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            this.intMylViewHandle = lViewHandle;
            intArray = new int[2];
            //!To Register For the Privates.
            GeneralCodes enmGeneralCodes = RegisterDataSource();
            if (enmGeneralCodes != GeneralCodes.OK)
            {
                return ViewResult.Error;
            }
            enmGeneralCodes = RegisterItemCheck();
            if (enmGeneralCodes != GeneralCodes.OK)
            {
                return ViewResult.Error;
            }

            if (enmGeneralCodes == GeneralCodes.OK)
            {
                enmGeneralCodes = RegisterForImport();
            }
            if (enmGeneralCodes == GeneralCodes.OK)
            {
                enmGeneralCodes = RegisterFdtLocked();
            }
            if (enmGeneralCodes == GeneralCodes.OK)
            {
                enmGeneralCodes = RegisterDataSetStatus();
            }
            if (enmGeneralCodes == GeneralCodes.OK)
            {
                enmGeneralCodes = RegisterSaveToDatabaseActive();
            }
            // The box's state at this point becomes the value Change(true) restores and the first
            // intOriginalValue.
            intViewValue = (int)myControl.CheckState;
            myControl.intOriginalValue = (int)myControl.CheckState;
            // These are plain lookups without registration, so no notifications arrive for the
            // counters.
            enmGeneralCodes = myAppletRef.GetItemHandle("&&private&&DataModified", out intDataModifiedHandle);
            if (enmGeneralCodes != GeneralCodes.OK)
            {
                return ViewResult.Error;
            }
            enmGeneralCodes = myAppletRef.GetItemHandle("&&private&&DataInsecure", out intDataInsecureHandle);
            if (enmGeneralCodes != GeneralCodes.OK)
            {
                return ViewResult.Error;
            }
            enmGeneralCodes = myAppletRef.GetItemHandle("&&private&&DataInvalid", out intDataInvalidHandle);
            if (enmGeneralCodes != GeneralCodes.OK)
            {
                return ViewResult.Error;
            }

            //New Local Variable to handle HART 6.0 feature: Read Only Mode

            this.myAppletRef.fncRegisterViewAtAppletItem("HART_READ_ONLY_MODE",
                    false,
                    this.intMylViewHandle,
                    ref this.intHARTReadOnlyModeHdl, 0, 0);

            // If the view is set up during an import and the parameter's old value differs from
            // the box, the box is marked modified. The counters change only when the icon was not
            // already NoIcon, so marking it twice does not count twice.
            if (blnImportInProcess)
            {
                if (GetOldValue().CompareTo(intViewValue) != 0)
                {
                    if (myControl.SetIcon != ChkParameterIcon.NoIcon)
                    {
                        UpdateDataChangeStatus(ChkParameterIcon.NoIcon, myControl.SetIcon);
                    }
                    myControl.SetIcon = ChkParameterIcon.NoIcon;
                    myControl.WriteToolTipIcon(MODIFIED);
                }
            }

            // Every path that reaches this point holds a successful DataInvalid lookup, so this
            // returns OK; the chained registrations above do not change the outcome.
            if (enmGeneralCodes == GeneralCodes.OK)
            {
                return ViewResult.OK;
            }
            return ViewResult.Error;
        }//SetAppletItemManagRef

        /// <summary>
        /// Does nothing and returns 0.
        /// </summary>
        ViewResult IView.Show()
        {
            return 0;
        }//show

        //New Logic to handle HART 6.0 feature: Read Only Mode

        private void ApplyReadOnlyMode()
        {
            // Nothing happens until the read-only-mode item has a handle. After a successful read,
            // the ReadOnly mode forces ReadOnly text unless blnIsFlagOperator is set, in which
            // case the computed status stays. Any other mode shows the computed status, and a
            // failed read stores the cast value but changes no text.
            if (this.intHARTReadOnlyModeHdl == -1) return;

            uint value = 0;
            GeneralCodes enmGeneralCodes = this.myAppletRef.GetUIntValueEx(this.intHARTReadOnlyModeHdl, ref value);
            this.enmHARTReadOnlyMode = (ReadOnlyMode)value;
            if (enmGeneralCodes == GeneralCodes.OK)
            {
                if (enmHARTReadOnlyMode == ReadOnlyMode.ReadOnly)
                {
                    if (this.blnIsFlagOperator)
                    {
                        this.myControl.SwitchUserStatusText((UserStatus)enmUserStatusCheck);
                    }
                    else
                    {
                        this.myControl.SwitchUserStatusText(UserStatus.ReadOnly);
                    }
                }
                else
                {
                    this.myControl.SwitchUserStatusText(this.enmUserStatusCheck);
                }
            }
            return;
        }
        /// <summary>
        /// Returns the parameter's current value as a CheckState number. Shadow reads are allowed
        /// only for device objects, and every other parameter reads the normal value. Enumerated
        /// values map Off to Unchecked, On to Checked and anything else to Indeterminate, and a
        /// zero mask gives Unchecked. Booleans give Checked or Unchecked.
        /// </summary>
        internal int GetValue(bool bShadow)
        {
            if (!blnDeviceObject) bShadow = false;

            int intTemp = 0;
            if (enmDataTypeCheck == DataTypeId.Enumerated)
            {
                if (intUint != 0)
                {
                    int intValue = 0;
                    myAppletRef.GetUInt(intMylItemCheckHandle, ref intValue, bShadow);

                    switch (intValue)
                    {
                        case (int)DTGCheckReaderStatus.Off:
                            intTemp = (int)CheckState.Unchecked;
                            break;
                        case (int)DTGCheckReaderStatus.On:
                            intTemp = (int)CheckState.Checked;
                            break;
                        default:
                            intTemp = (int)CheckState.Indeterminate;
                            break;
                    }
                }
            }
            else
            {
                bool bTemp = false;
                myAppletRef.fncGetBoolean(intMylItemCheckHandle, ref bTemp, bShadow);
                if (bTemp)
                {
                    intTemp = (int)CheckState.Checked;
                }
                else
                {
                    intTemp = (int)CheckState.Unchecked;
                }
            }

            return intTemp;
        }

        /// <summary>
        /// Uses the same mapping as GetValue, applied to the old value the manager keeps for the
        /// parameter and without a shadow option. Change and the import handling use it to detect
        /// changed values.
        /// </summary>
        internal int GetOldValue()
        {
            int intTemp = 0;
            if (enmDataTypeCheck == DataTypeId.Enumerated)
            {
                if (intUint != 0)
                {
                    int intValue = 0;
                    myAppletRef.GetUIntOldValue(intMylItemCheckHandle, ref intValue);

                    switch (intValue)
                    {
                        case (int)DTGCheckReaderStatus.Off:
                            intTemp = (int)CheckState.Unchecked;
                            break;
                        case (int)DTGCheckReaderStatus.On:
                            intTemp = (int)CheckState.Checked;
                            break;
                        default:
                            intTemp = (int)CheckState.Indeterminate;
                            break;
                    }
                }
            }
            else
            {
                bool bTemp = false;
                myAppletRef.fncGetBooleanOldValue(intMylItemCheckHandle, ref bTemp);
                if (bTemp)
                {
                    intTemp = (int)CheckState.Checked;
                }
                else
                {
                    intTemp = (int)CheckState.Unchecked;
                }
            }

            return intTemp;
        }
        /// <summary>
        /// Commits or discards the box's state. Discard puts intViewValue back into the control,
        /// while commit adopts the box's state as the new view value and updates the baselines for
        /// the current data set. Either way it logs an audit event when the old and current values
        /// differ, then writes the box's Checked state, and only a commit saves. Returns true when
        /// myControl is null and false only when a NullReferenceException is caught.
        /// </summary>
        internal bool Change(bool bDiscard)
        {
            try
            {
                if (myControl == null)
                {
                    return true;
                }

                if (bDiscard)
                {
                    if (myControl != null)
                    {
                        if (myControl.InvokeRequired)
                        {
                            // Invoke waits for the UI thread, so the box already shows the
                            // restored value when its Checked state is written below; BeginInvoke
                            // would let the write use the unrestored state.
                            myControl.Invoke((DTGCheckBox.SetCheckBoxStateDelegate)myControl.CallSetCheckBoxState,
                                                    new object[] { intViewValue });
                        }
                        else
                        {
                            myControl.CallSetCheckBoxState(intViewValue);
                        }
                    }
                }
                else
                {
                    intViewValue = (int)myControl.CheckState;
                    // With the working copy current, both the value-state baseline and
                    // intOriginalValue take the box's state.
                    if (intDataSet == (int)ParameterSetType.WorkingCopy)
                    {
                        myControl.intOriginalValueState = (int)myControl.CheckState;
                        myControl.intOriginalValue = (int)myControl.CheckState;
                    }
                    else if (intDataSet == (int)ParameterSetType.DeviceData)
                    {
                        // With device data current, the shadow baseline takes the box's state, and
                        // intOriginalValue follows it only for device objects.
                        myControl.intOriginalShadowState = (int)myControl.CheckState;
                        if (blnDeviceObject)
                        {
                            myControl.intOriginalValue = (int)myControl.CheckState;
                        }
                        else
                        {
                            myControl.intOriginalValue = myControl.intOriginalValueState;
                        }
                    }
                }

                // Compares the parameter's old value with its current normal value before the
                // write. The audit entry receives both as strings, such as "0" and "1" for
                // Unchecked and Checked.
                int intOldValue = GetOldValue();
                int intNewValue = GetValue(false);
                if (intOldValue.CompareTo(intNewValue) != 0)
                {
                    myControl.objParent.PerformAuditTrailVariableEvent(
                        myControl.ObjectNameCheck,
                        intOldValue.ToString(),
                        intNewValue.ToString()
                        );
                }

                blnApplyingDisplayValChanges = true;

                fncPutAsBoolean(myControl.Checked);
                // During an import the same state is written a second time.
                if (blnImportInProcess)
                {
                    fncPutAsBoolean(myControl.Checked);
                }

                blnApplyingDisplayValChanges = false;

                // Only a commit saves to the database; a discard writes the restored state without
                // saving it.
                if (!bDiscard)
                {
                    myAppletRef.fncSaveParameterToDataBase(intMylItemCheckHandle);
                }

                intOldValue = GetOldValue();
                intNewValue = GetValue(false);

                // In write-on-event mode a finished change removes the icon and takes this
                // parameter out of the counter of its previous icon.
                if (myControl.CycleTimeCheck == (int)UpdateType.WriteEvent)
                {
                    if (myControl.SetIcon != ChkParameterIcon.IconNone)
                    {
                        UpdateDataChangeStatus(ChkParameterIcon.IconNone, myControl.SetIcon);
                    }
                    myControl.SetIcon = ChkParameterIcon.IconNone;
                    myControl.WriteToolTipIcon(NONE);
                }
                return true;
            }
            catch (NullReferenceException) { return false; }
        }
        #endregion
        #region "Other Class Informations"
        //!For asynchronous calling of the Methods used to enable and disable controls
        public delegate void AsynchDelegate(bool value);
        #endregion
    }//DTGCheckBoxView
}//DRAVEVIO.DTM500.Library
