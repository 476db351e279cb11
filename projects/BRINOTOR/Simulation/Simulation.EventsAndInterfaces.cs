/*
 * Holds the event handling and framework interfaces of the Simulation user control. Init asks the
 * FDT manager for the always-view and the applet item manager, registers this view, and hands both
 * to the static DTMHelper. SetAppletItemManagRef then builds the service items and sequence
 * manager, subscribes to always-view events, registers every device item the view watches, and
 * starts an upload sequence. From then on NotifyChanged looks up the changed item's name and calls
 * a handler, on the UI thread, that reads values through DTMHelper and shows or hides group boxes
 * and text boxes, or writes simulated output values back.
 */
#region using

using DRAVEVIO.DTM500.Library;
using GARSATRO.Src;
using Jigfdt.Fdt100;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
#endregion

namespace BRINOTOR.Src.Simulation
{
    public sealed partial class Simulation : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        #region Constructors/Destructor

        /// <summary>
        /// This method is used to update the current output visibility on change of CO3 mode
        /// </summary>
        private void CO3ModeChanged()
        {
            // Reads the current CO3 output-mapping value and the option card code for slot 2 as
            // unsigned integers through DTMHelper, which Init wired to the always-view and applet
            // item manager.
            uint uiCO3Mode = (uint)DTMHelper.GetUIntObjectValue(STR_COORDINATOR_OUTPUTMAPPING_CO3, false);
            uint uiOptCardSlot2 = (uint)DTMHelper.GetUIntObjectValue(STR_PHYSICAL_BLOCK_SLOT2, false);

            // The CO3/V4 current-output box is hidden first and only shown again when slot 2 holds
            // card code ONE and CO3 mapping is non-zero. Every other combination leaves it hidden.
            // For example, slot2 = 1 with CO3 mode = 2 shows it, while slot2 = 2 hides it whatever
            // the mode. FilterSimulationMode runs between the hide and the check.
            txtCurrentOutV3V4.Visible = false;
            FilterSimulationMode();

            if (uiOptCardSlot2 == ONE)
            {
                if (uiCO3Mode != ZERO)
                {
                    txtCurrentOutV3V4.Visible = true;
                }
            }
        }

        /// <summary>
        /// This function will set the DO1 simulation value based on the DO1 simulation logic.
        /// </summary>
        private void DO1SimulationLogicChanged()
        {
            uint uiDO1SimLogic = (uint)DTMHelper.GetUIntObjectValue(STR_DIGITALOUTPUT_SIMULATION_DO1, false);
            // Only logic values ZERO and ONE are mapped, to 0.0 and 1.0 written as Float into the
            // DO1 value item. Any other logic value writes nothing and leaves the previous DO1
            // value in place.
            if (uiDO1SimLogic == ZERO)
                DTMHelper.PutItemValue(STR_DIGITALOUTPUT_VALUE_DO1, THE_DOUBLE_ZERO, DataType.Float);
            else if (uiDO1SimLogic == ONE)
                DTMHelper.PutItemValue(STR_DIGITALOUTPUT_VALUE_DO1, 1.0, DataType.Float);
        }

        /// <summary>
        /// This function will set the DO2 simulation value based on the DO2 simulation logic.
        /// </summary>
        private void DO2SimulationLogicChanged()
        {
            uint uiDO2SimLogic = (uint)DTMHelper.GetUIntObjectValue(STR_DIGITALOUTPUT_SIMULATION_DO2, false);
            // Same mapping as DO1 applied to the DO2 items: ZERO writes 0.0, ONE writes 1.0, and
            // any other value leaves the DO2 value item untouched.
            if (uiDO2SimLogic == ZERO)
                DTMHelper.PutItemValue(STR_DIGITALOUTPUT_VALUE_DO2, THE_DOUBLE_ZERO, DataType.Float);
            else if (uiDO2SimLogic == ONE)
                DTMHelper.PutItemValue(STR_DIGITALOUTPUT_VALUE_DO2, 1.0, DataType.Float);
        }

        /// <summary>
        /// This Method Will be called when there is a change in the Transmitter Type
        /// </summary>
        private void TransmitterTypeChanged()
        {
            // Thirteen-entry flag list, one flag per position of the simulation-mode selection. By
            // default every position is one. It is sent at the end of this method as the object
            // limit for the simulation-mode item.
            int[] intSimulationListVisible = 
                {
                    THE_INTEGER_ONE, THE_INTEGER_ONE, THE_INTEGER_ONE, THE_INTEGER_ONE, 
                    THE_INTEGER_ONE, THE_INTEGER_ONE, THE_INTEGER_ONE, THE_INTEGER_ONE, 
                    THE_INTEGER_ONE, THE_INTEGER_ONE, THE_INTEGER_ONE, THE_INTEGER_ONE, 
                    THE_INTEGER_ONE
                };

            // The transmitter type is read with true as the second argument, unlike the other
            // reads in this file which pass false.
            uint uiTransmitterType = (uint)DTMHelper.GetUIntObjectValue(STR_TRANSMITTERTYPE, true);
            // For transmitter type codes 4, 5 or 6, the flag list is replaced so that positions 5,
            // 7, 8, 11 and 12 (counting from zero) become zero, leaving eight positions at one.
            // The digital output, digital input and current output groups are shown, and the
            // conductivity group and both current-output text boxes are hidden.
            if (uiTransmitterType == THE_INTEGER_FOUR || uiTransmitterType == THE_INTEGER_FIVE || uiTransmitterType == THE_INTEGER_SIX)
            {
                intSimulationListVisible = new[]
                    {
                        THE_INTEGER_ONE, THE_INTEGER_ONE, THE_INTEGER_ONE, THE_INTEGER_ONE, 
                        THE_INTEGER_ONE, THE_INTEGER_ZERO, THE_INTEGER_ONE, THE_INTEGER_ZERO, 
                        THE_INTEGER_ZERO, THE_INTEGER_ONE, THE_INTEGER_ONE, THE_INTEGER_ZERO, 
                        THE_INTEGER_ZERO
                    };
                grpDigitalOutputV1V2.Visible = true;
                grpDigitalInputV1V2.Visible = true;
                ConductivityGrp.Visible = false;
                grpIOut.Visible = true;
                txtCurrentOutV1V2.Visible = false;
                txtCurrentOutV3V4.Visible = false;
            }
            else
            {
                // For any other transmitter type, each group is shown when either slot holds the
                // matching card code: THREE for digital output, TWO for digital input and ONE for
                // current output. Example: slot1 = 3 and slot2 = 1 show the digital output and
                // current output groups. This branch only ever sets Visible to true, so a group
                // made visible earlier stays visible even when no slot holds its card.
                uint uiOptCardSlot1 = (uint)DTMHelper.GetUIntObjectValue(STR_PHYSICAL_BLOCK_SLOT1, false);
                uint uiOptCardSlot2 = (uint)DTMHelper.GetUIntObjectValue(STR_PHYSICAL_BLOCK_SLOT2, false);

                if (uiOptCardSlot1 == THREE || uiOptCardSlot2 == THREE)
                {
                    grpDigitalOutputV1V2.Visible = true;
                }

                if (uiOptCardSlot1 == TWO || uiOptCardSlot2 == TWO)
                {
                    grpDigitalInputV1V2.Visible = true;
                }

                if (uiOptCardSlot1 == ONE || uiOptCardSlot2 == ONE)
                {
                    grpIOut.Visible = true;
                }
            }
            // The list is pushed in both branches, using the "&&ObjectLimit&&" prefix joined to
            // the simulation-mode item name as the key, so the all-ones default is sent whenever
            // the type is not 4, 5 or 6.
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&" + STR_COORDINATOR_SIMULATION_MODE, intSimulationListVisible);
        }

        /// <summary>
        /// This member function Will return the requested text string from a language resource file.
        /// </summary>
        /// <param name="resourceId">Text Constant Name</param>
        private string GetTextFromResource(string resourceId)
        {
            // With no always-view available, the resource id itself is returned as the text, so
            // callers always get a non-null string for a non-null id.
            if (_objAlwaysView == null)
                return resourceId;
            return _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// Update the GUI based upon the user level access rights.
        /// </summary>
        private void UpdateGuiForUserLevel()
        {
            try
            {
                // The FDT lock flag is parsed using the frame culture's number format. If reading,
                // parsing or any later step throws, the empty catch below ends the update and
                // leaves the controls as they were at that point.
                _blnFdtLocked = Convert.ToBoolean(_objSvItems.GetItemCurrentValue(STR_DTM_FDT_LOCKED), _objAlwaysView.CurrentFrameCulture.NumberFormat);
                // Print is re-enabled on every call, so only the operator case below turns it off
                // again. This also undoes a previous operator-level disable when the level
                // changes.
                ixteBex1.HeaderBarToolStripPrintButton.Enabled = true;
                ixteBex1.PrintToolStripMenuItem.Enabled = true;
                // Locked shows only button 2, labelled Close. Unlocked shows buttons 1 to 3 with
                // button 2 labelled Cancel. Button 4 is hidden in both cases.
                if (_blnFdtLocked)
                {
                    dtgButtonControl1.ShowButton1 = false;
                    dtgButtonControl1.ShowButton2 = true;
                    dtgButtonControl1.ShowButton3 = false;
                    dtgButtonControl1.ShowButton4 = false;
                    dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString(STR_GUI_LBLCMD_CLOSE);
                }
                else
                {
                    dtgButtonControl1.ShowButton1 = true;
                    dtgButtonControl1.ShowButton2 = true;
                    dtgButtonControl1.ShowButton3 = true;
                    dtgButtonControl1.ShowButton4 = false;
                    dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString(STR_GUI_LBLCMD_CANCEL);
                }

                // The user level is applied after the lock state and overrides it. Service and
                // operator users both end up with only the Close button, whatever the lock state.
                // Service also loses save-to-database and the to-device button, and operator loses
                // printing. Other levels keep the lock-based layout.
                switch (_objAlwaysView.UserLevel)
                {
                    case SV4USER.USERSERVICE:
                        ixteBex1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                        ixteBex1.EnableButtonDevice = true;
                        ixteBex1.EnableToDeviceButton = false;
                        dtgButtonControl1.ShowButton1 = false;
                        dtgButtonControl1.ShowButton2 = true;
                        dtgButtonControl1.ShowButton3 = false;
                        dtgButtonControl1.ShowButton4 = false;
                        dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString(STR_GUI_LBLCMD_CLOSE);
                        break;
                    case SV4USER.USEROPERATOR:
                        ixteBex1.HeaderBarToolStripPrintButton.Enabled = false;
                        ixteBex1.PrintToolStripMenuItem.Enabled = false;
                        dtgButtonControl1.ShowButton1 = false;
                        dtgButtonControl1.ShowButton2 = true;
                        dtgButtonControl1.ShowButton3 = false;
                        dtgButtonControl1.ShowButton4 = false;
                        dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString(STR_GUI_LBLCMD_CLOSE);
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This method registers the user control for UserLevelUpdate and OnCultureChanged events.
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // Both the user-level and the FDT-lock-status events share one handler, so either
                // event re-runs the whole UpdateGuiForUserLevel. Culture changes go to their own
                // handler.
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
                _objAlwaysView.UserLevelUpdate += ObjAlwaysViewUserLevelUpdate;
                // ReSharper disable NRUF_NestedReturnOrThrow
                _objAlwaysView.FDTLockStatus += ObjAlwaysViewUserLevelUpdate;
            }
            catch (System.Threading.ThreadAbortException)
            {
                // Only a thread abort is caught and logged here. Any other exception raised while
                // subscribing propagates to the caller, which is SetAppletItemManagRef, and lands
                // in its catch blocks.
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Register event failed");
            }
            // ReSharper restore NRUF_NestedReturnOrThrow
        }

        /// <summary>
        /// Shared handler for user-level and lock-status events. It ignores its arguments and
        /// recomputes the button and menu layout from the current lock flag and user level.
        /// </summary>
        private void ObjAlwaysViewUserLevelUpdate(object sender, CustomEventArgs e)
        {
            UpdateGuiForUserLevel();
        }

        /// <summary>
        /// Refreshes the UI when the culture is changed.
        /// </summary>
        /// <param name="sender">Object For this Method</param>
        /// <param name="ca">culture Event Argument</param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is rebuilt from the always-view's country code before refreshing.
            // RefreshUI is posted with BeginInvoke when the event arrives on a non-UI thread, so
            // in that case it runs later, after this handler returns.
            ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (InvokeRequired)
                BeginInvoke((MethodInvoker)RefreshUI);
            else
                RefreshUI();
        }

        /// <summary>
        /// Enable or Disable GUI based on connection status
        /// </summary>
        private void EnableDisableGUIBasedOnConnectState()
        {
            // 0-ConsistencyCheckInProgress
            // 1-DisconnectCallbackInProgress
            // 2-Connected
            // 3-Disconnnected
            ConnectState eConnectSt;
            // The connect item's current value is converted to Int16 with the current culture and
            // cast to the enum. Only Connected enables the control; any other state, including
            // unknown numbers, disables the whole control and all its children.
            eConnectSt = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue(STR_DTM_CONNECT), ObjCurrentCultureInfo);

            if (eConnectSt == ConnectState.Connected)
            {
                Enabled = true;
            }
            else
            {
                Enabled = false;
            }
        }
        #endregion

        #region IView Interface

        /// <summary>
        /// This method should clean up all memory before view is destroyed. 
        /// <p><b>Note:</b>The UserControl should be destroyed by itself.
        /// <code>
        /// this.Dispose(); //clean asset management's allocation of memory
        /// GC.SuppressFinalize(this); //explicitly call this AFTER .Dispose(), 
        ///                            // this notify the GC the UserControl has been destroyed.
        /// </code></p>
        /// </summary>
        /// <returns>ViewResult.viewResultOk if closed successfully else ViewResult.viewResultError</returns>
        ViewResult IView.Destroy()
        {
            // Cleanup is the only work done. The result is always ok, whatever Cleanup does,
            // unless it throws.
            Cleanup();
            return ViewResult.viewResultOk;
        }

        /// <summary>
        /// This method is to hide the dialog.
        /// </summary>  
        /// <returns> Current view result as ViewResult.viewResultOk. </returns> 
        /// <seealso cref="Jigfdt.Fdt100.IView.Hide"></seealso>
        ViewResult IView.Hide()
        {
            // Hiding needs no work here and always reports ok.
            return ViewResult.viewResultOk;
        }

        /// <summary>
        /// This method is called when ever the parameter value that the UserControl
        /// is registered for is changed. The UserControl should handle and
        /// refresh its members (and update its custom are constrol) in this method.
        /// As a standard DTM, control update should be done in this method.
        /// </summary>
        /// <param name="lAppletItemHandle">Applet Item Handler for the Control to be updated</param>
        /// <param name="bShadowValue">Should the be updated with the shadow values</param>
        /// <param name="lStateInfo">The Data State information like Violated, Substituted etc.</param>
        /// <param name="lUserlong">User specific data passed while registering</param>
        /// <returns>ViewResult.viewResultOk if successfull else ViewResult.viewResultError</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Notifications whose state info has the Connected bit set are acknowledged as ok
                // without any item lookup or UI change.
                if ((lStateInfo & (int)StateInfo.Connected) != 0)
                    return ViewResult.viewResultOk;

                // Requires Init to have stored the applet item manager; before that, every
                // notification reports an error.
                if (_objAppManager == null)
                    return ViewResult.viewResultError;

                string strItemName;
                // A handle not known to the service item collection is rejected with an error
                // before the item name is fetched.
                DTGSVItem objSvItem = _objSvItems.GetItemByHandle(lAppletItemHandle);

                if (objSvItem == null)
                    return ViewResult.viewResultError;

                // The item name fetched for the handle drives the switch. Names with no case fall
                // through and simply return ok.
                _objAppManager.GetItemName(lAppletItemHandle, out strItemName);

                // Cases that touch controls use the same pattern: off the UI thread the handler is
                // queued with BeginInvoke and runs after this method has returned; on the UI
                // thread it runs at once.
                switch (strItemName)
                {
                    case STR_DTM_FDT_LOCKED:
                        if (InvokeRequired)
                            BeginInvoke((MethodInvoker)UpdateGuiForUserLevel);
                        else
                            UpdateGuiForUserLevel();
                        break;

                    // Prepare-to-release notifications are registered in SetAppletItemManagRef but
                    // need no UI reaction here.
                    case STR_DTM_PREPARE_TO_RELEASE_COMM:
                    case STR_DTM_PREPARE_TO_RELEASE:
                        // Do Nothing
                        break;

                    case STR_DTM_CONNECT:
                        if (InvokeRequired)
                            BeginInvoke((MethodInvoker)EnableDisableGUIBasedOnConnectState);
                        else
                            EnableDisableGUIBasedOnConnectState();
                        break;
                    case STR_COORDINATOR_SIMULATION_MODE:
                        if (InvokeRequired)
                            BeginInvoke((MethodInvoker)ShowControl);
                        else
                            ShowControl();
                        break;

                    // DO1 mode changes go to the Mint variant of the handler for the FCX1xx
                    // transmitter type and to the standard handler for every other type.
                    case STR_DIGITALOUTPUT_MODE_DO1:

                        if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.FCX1xx)
                        {
                            if (InvokeRequired)
                                BeginInvoke((MethodInvoker)DO1ModeChangedMint);
                            else
                                DO1ModeChangedMint();
                        }
                        else
                        {

                            if (InvokeRequired)
                                BeginInvoke((MethodInvoker)DO1ModeChanged);
                            else
                                DO1ModeChanged();
                        }
                        break;

                    // Expert diagnosis value ONE turns on the conductivity flag, control and
                    // group. Any other value turns all three off. This case updates the controls
                    // directly rather than through BeginInvoke.
                    case Common.STR_EXPERT_DIAGNOSIS:
                        uint uiEnableExpertdiagnosis = (uint)DTMHelper.GetUIntObjectValue(Common.STR_EXPERT_DIAGNOSIS,false);
                        if (uiEnableExpertdiagnosis == THE_INTEGER_ONE)
                        {
                            ConductivityEnabled = true;
                            Conductivity.Visible = true;
                            ConductivityGrp.Visible = true;
                        }
                        else
                        {
                            ConductivityEnabled = false;
                            Conductivity.Visible = false;
                            ConductivityGrp.Visible = false;
                        }
                        break;

                    // DO2 mode follows the same FCX1xx split as DO1.
                    case STR_DIGITALOUTPUT_MODE_DO2:

                        if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.FCX1xx)
                        {
                            if (InvokeRequired)
                                BeginInvoke((MethodInvoker)DO2ModeChangedMint);
                            else
                                DO2ModeChangedMint();
                        }
                        else
                        {
                            if (InvokeRequired)
                                BeginInvoke((MethodInvoker)DO2ModeChanged);
                            else
                                DO2ModeChanged();
                        }
                        break;

                    // DO3 mode changes are ignored for the FCX1xx transmitter type, as are the CO2
                    // and CO3 mapping cases below.
                    case STR_DIGITALOUTPUT_MODE_DO3:
                        if (_objAlwaysView.TransmitterTypeValue != AlwaysView.TransmitterType.FCX1xx)
                        {
                            if (InvokeRequired)
                                BeginInvoke((MethodInvoker)DO3ModeChanged);
                            else
                                DO3ModeChanged();
                        }
                        break;

                    case STR_COORDINATOR_OUTPUTMAPPING_CO2:
                        if (_objAlwaysView.TransmitterTypeValue != AlwaysView.TransmitterType.FCX1xx)
                        {
                            if (InvokeRequired)
                                BeginInvoke((MethodInvoker)CO2ModeChanged);
                            else
                                CO2ModeChanged();
                        }
                        break;

                    case STR_COORDINATOR_OUTPUTMAPPING_CO3:
                        if (_objAlwaysView.TransmitterTypeValue != AlwaysView.TransmitterType.FCX1xx)
                        {
                            if (InvokeRequired)
                                BeginInvoke((MethodInvoker)CO3ModeChanged);
                            else
                                CO3ModeChanged();
                        }
                        break;

                    // DO1 and DO2 simulation-logic changes write the simulated output values
                    // regardless of transmitter type.
                    case STR_DIGITALOUTPUT_SIMULATION_DO1:
                        if (InvokeRequired)
                            BeginInvoke((MethodInvoker)DO1SimulationLogicChanged);
                        else
                            DO1SimulationLogicChanged();
                        break;

                    case STR_DIGITALOUTPUT_SIMULATION_DO2:
                        if (InvokeRequired)
                            BeginInvoke((MethodInvoker)DO2SimulationLogicChanged);
                        else
                            DO2SimulationLogicChanged();
                        break;

                    // A transmitter type change recomputes group visibility and the
                    // simulation-mode object limit.
                    case STR_TRANSMITTERTYPE:
                        if (InvokeRequired)
                            BeginInvoke((MethodInvoker)TransmitterTypeChanged);
                        else
                            TransmitterTypeChanged();
                        break;

                    // A change in either slot renames the group boxes and then refilters the
                    // simulation modes, both skipped for FCX1xx. When both are queued with
                    // BeginInvoke, they run on the UI thread in the order posted, so the rename
                    // comes first.
                    case STR_PHYSICAL_BLOCK_SLOT1:
                    case STR_PHYSICAL_BLOCK_SLOT2:
                        if (_objAlwaysView.TransmitterTypeValue != AlwaysView.TransmitterType.FCX1xx)
                        {
                            if (InvokeRequired)
                            {
                                var d1 = new MethodInvoker(GroupBoxNameChange);
                                BeginInvoke(d1);
                            }
                            else
                                GroupBoxNameChange();

                            if (InvokeRequired)
                            {
                                var d2 = new MethodInvoker(FilterSimulationMode);
                                BeginInvoke(d2);
                            }
                            else
                                FilterSimulationMode();
                        }

                        break;
                }
                return ViewResult.viewResultOk;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.viewResultOk;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.viewResultOk;
            }
        }

        /// <summary>
        /// This method sets AppletItemManager reference for ViewHandle
        /// </summary>
        /// <param name="lViewHandle">ViewHandle provided by DTGFDTManager</param>
        /// <param name="clsAppletItemManager">AppletItemManager reference</param>
        /// <returns>ViewResult.viewResultOk if successfull else ViewResult.viewResultError</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // The view handle and manager are stored first, because the service item
                // collection and the sequence manager are both built over them and the
                // registrations below depend on them.
                _intViewHandle = lViewHandle;
                _objAppletItemManager = clsAppletItemManager;
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                //pass the New object serviceItemArea to SequenceManager
                _sequenceManager = new DTGSequenceManager(_objSvItems);

                // Collects the outcome of every registration. Each failure is logged and clears
                // the flag, but later registrations still run, so one failed item does not stop
                // the others.
                bool blnRetValue = true;

                // Without the control item handler the method returns an error before events are
                // subscribed or any items are registered.
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                else
                    return ViewResult.viewResultError;

                //To get a reference to an object of the class Dlg
                _objDlg = Dlg.GetInstance;
                // Subscribes to always-view events here, so each call of this method adds the
                // handlers again.
                RegisterEvent();

                if (InvokeRequired)
                    BeginInvoke((MethodInvoker)InvokeRequiredCheckNeededMethods);
                else
                    InvokeRequiredCheckNeededMethods();

                lblWindowName.Font = new Font(Font, FontStyle.Bold);

                // A failure to register the FDT items returns an error at once, skipping the
                // private items, the device items and the upload sequence below.
                if (!_objSvItems.RegisterFDTItems())
                    return ViewResult.viewResultError;

                GeneralCodes ecResult;
                // The three private applet items are registered with ref handles stored in fields.
                // A non-ok code is logged and flagged but does not stop registration.
                ecResult = _objAppletItemManager.fncRegisterViewAtAppletItem(STR_DTM_FDT_INVOKE_ID, false, _intViewHandle, ref _intFDTInvokeIdHdl, 0, 0);
                if (ecResult != GeneralCodes.generalCodeOk)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to register the private Applet Item FDT FDTINVOKEID");
                    blnRetValue = false;
                }

                ecResult = _objAppletItemManager.fncRegisterViewAtAppletItem(STR_DTM_FDT_ACTIVE_X_VIEWNAME, false, _intViewHandle, ref _intFDTActiveXViewNameHdl, 0, 0);
                if (ecResult != GeneralCodes.generalCodeOk)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to register the private Applet Item FDT ACTIVEXVIEWNAME");
                    blnRetValue = false;
                }

                ecResult = _objAppletItemManager.fncRegisterViewAtAppletItem(STR_DTM_FDT_OPERATION, false, _intViewHandle, ref _intFDTOperationHdl, 0, 0);
                if (ecResult != GeneralCodes.generalCodeOk)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to register the private Applet Item FDT FDTOPERATION");
                    blnRetValue = false;
                }

                // Register returns null on failure. The item names registered from here on are the
                // ones NotifyChanged switches on.
                if (_objSvItems.Register(DataTypeId.None, STR_DTM_PREPARE_TO_RELEASE, false) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register GlobalConstants.PRIV_APPLETITEM_PREPARE_TO_RELEASE");
                    blnRetValue = false;
                }

                // register for PreparetoReleaseComm(the item which is used to release communication. For ex:for DDS(the item which is created to release DDS)).
                if (_objSvItems.Register(DataTypeId.None, STR_DTM_PREPARE_TO_RELEASE_COMM, false) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                 "Failed to Register GlobalConstants.PRIV_APPLETITEM_PREPARE_TO_RELEASE_COMM");
                    blnRetValue = false;
                }

                if (_objSvItems.Register(DataTypeId.Boolean, STR_DTM_FDT_LOCKED, false) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register GlobalConstants.PRIV_APPLETITEM_FDT_LOCKED");
                    blnRetValue = false;
                }

                if (_objSvItems.Register(DataTypeId.UNSIGNED_INTEGER, STR_DTM_CONNECT, false) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register GlobalConstants.PRIV_APPLETITEM_CONNECT");
                    blnRetValue = false;
                }

                if (_objSvItems.Register(DataTypeId.UNSIGNED_INTEGER, STR_COORDINATOR_SIMULATION_MODE, false) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register simulationMode");
                    blnRetValue = false;
                }

                if (_objSvItems.Register(DataTypeId.None, Common.STR_EXPERT_DIAGNOSIS, false) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register Expert Diagnosis");
                    blnRetValue = false;
                }

                // The simulation-mode item is registered a second time, with true instead of false
                // as the third argument.
                if (_objSvItems.Register(DataTypeId.UNSIGNED_INTEGER, STR_COORDINATOR_SIMULATION_MODE, true) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register simulationMode");
                    blnRetValue = false;
                }

                if (_objSvItems.Register(DataTypeId.None, STR_DIGITALOUTPUT_MODE_DO1, false) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register " + STR_DIGITALOUTPUT_MODE_DO1);
                    blnRetValue = false;
                }

                if (_objSvItems.Register(DataTypeId.None, STR_DIGITALOUTPUT_MODE_DO2, false) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register " + STR_DIGITALOUTPUT_MODE_DO2);
                    blnRetValue = false;
                }

                if (_objSvItems.Register(DataTypeId.None, STR_DIGITALOUTPUT_MODE_DO3, false) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register " + STR_DIGITALOUTPUT_MODE_DO3);
                    blnRetValue = false;
                }

                if (_objSvItems.Register(DataTypeId.None, STR_COORDINATOR_OUTPUTMAPPING_CO2, false) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register " + STR_COORDINATOR_OUTPUTMAPPING_CO2);
                    blnRetValue = false;
                }

                if (_objSvItems.Register(DataTypeId.None, STR_COORDINATOR_OUTPUTMAPPING_CO3, false) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register " + STR_COORDINATOR_OUTPUTMAPPING_CO3);
                    blnRetValue = false;
                }

                if (_objSvItems.Register(DataTypeId.None, STR_DIGITALOUTPUT_SIMULATION_DO1, false) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register " + STR_DIGITALOUTPUT_SIMULATION_DO1);
                    blnRetValue = false;
                }

                if (_objSvItems.Register(DataTypeId.None, STR_DIGITALOUTPUT_SIMULATION_DO2, false) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register " + STR_DIGITALOUTPUT_SIMULATION_DO2);
                    blnRetValue = false;
                }

                // The transmitter type item is registered with true as the third argument,
                // matching the true used when TransmitterTypeChanged reads it.
                if (_objSvItems.Register(DataTypeId.None, STR_TRANSMITTERTYPE, true) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register" + STR_TRANSMITTERTYPE);
                    blnRetValue = false;
                }

                if (_objSvItems.Register(DataTypeId.None, STR_PHYSICAL_BLOCK_SLOT1, false) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register" + STR_PHYSICAL_BLOCK_SLOT1);
                    blnRetValue = false;
                }
                if (_objSvItems.Register(DataTypeId.None, STR_PHYSICAL_BLOCK_SLOT2, false) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register" + STR_PHYSICAL_BLOCK_SLOT2);
                    blnRetValue = false;
                }
                if (_objSvItems.Register(DataTypeId.None, "dummyobjectforregistration", false) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register " + "DIGITALOUTPUT_DO1_MODE");
                    blnRetValue = false;
                }
                // Header bar button states are applied on the UI thread, queued with BeginInvoke
                // when needed.
                if (InvokeRequired)
                    BeginInvoke((MethodInvoker)EnableDisableixteBexButtons);
                else
                    EnableDisableixteBexButtons();

                // The culture is set here as well, so EnableDisableGUIBasedOnConnectState has a
                // culture even if no culture-change event has arrived yet.
                ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);

                // The upload sequence is chosen by transmitter type: FCX1xx gets its own sequence,
                // every other type gets the standard one. A failed start is only logged and does
                // not affect the result returned.
                if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.FCX1xx)
                {
                    ecResult = _objAlwaysView.StartSequence(STR_SIMULATION_UPLOAD_FCX1xx_VER);
                }
                else
                {
                    ecResult = _objAlwaysView.StartSequence(STR_SIMULATION_UPLOAD);
                }
                if (ecResult != GeneralCodes.generalCodeOk)
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, " Error starting Sequence Simulation_Upload" + ecResult);

                // The result reflects only the registration flags: ok when every registration
                // succeeded, error if any one failed.
                if (blnRetValue)
                {
                    return ViewResult.viewResultOk;
                }

                return ViewResult.viewResultError;
            }
            catch (NullReferenceException ex)
            {
                // On an exception the failure is traced, communication is marked inactive on the
                // always-view, and an error is returned.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                _objAlwaysView.CommunicationActive = false;
                return ViewResult.viewResultError;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                _objAlwaysView.CommunicationActive = false;
                return ViewResult.viewResultError;
            }
        }

        /// <summary>
        /// This method is to show the dialog.
        /// </summary>  
        /// <returns> Current view result as ViewResult.viewResultOk. </returns> 
        /// <seealso cref="Jigfdt.Fdt100.IView.Hide"></seealso>
        ViewResult IView.Show()
        {
            return ViewResult.viewResultOk;
        }


        #endregion

        #region IResource Interface

        /// <summary>
        /// Easy setup navigation is not supported by this view. The ref arguments are returned
        /// unchanged.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
            return;
        }

        /// <summary>
        /// This member function Will return the requested text string from a language resource file.
        /// </summary>
        /// <param name="resourceId">Text Constant Name</param>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Delegates to the private lookup, which returns the id itself when no always-view is
            // set.
            return GetTextFromResource(resourceId);
        }

        /// <summary>
        /// This method is used to hide headerbar and statusbar if launched from MDI.
        /// </summary>
        /// <value>If the control is launched from the Easy Setup then value is set as true else set as false</value>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                // Only a true value acts. It hides the status bar, shows only the toolbar, clears
                // the header menu and hides the help and print buttons. A false value changes
                // nothing, so the effect cannot be undone through this setter.
                if (value == true)
                {
                    dtgStatusBar1.Visible = false;
                    ixteBex1.EnableIdentificationButton = false;
                    ixteBex1.ShowOnlyToolBar = true;
                    ixteBex1.CheckNavigationButton = true;
                    ixteBex1.CheckIdentificationButton = false;
                    ixteBex1.NavigationToolStripMenuItem.Checked = false;
                    ixteBex1.HeaderBarMenuStrip.Items.Clear();
                    ixteBex1.HeaderBarToolStripSeparator4.Visible = false;
                    ixteBex1.HeaderBarToolStripHelpButton.Visible = false;
                    ixteBex1.HeaderBarToolStripPrintButton.Visible = false;
                }
            }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Audit trail changes are forwarded to the FDT manager callback stored in Init.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// This function is used to update status of the parameter whether dependent parameter is to be Substituted or Violated.
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="parameterState"></param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        Icon IResource.GetIconFromResource(string resourceId)
        {
            // Returns null when no always-view is set; otherwise it casts whatever the always-view
            // loads for the id to an Icon.
            return (_objAlwaysView == null) ? null : (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// Same as the icon lookup but casts the loaded resource to an Image; returns null without
        /// an always-view.
        /// </summary>
        System.Drawing.Image IResource.GetImageFromResource(string resourceId)
        {
            return (_objAlwaysView == null) ? null : (System.Drawing.Image)_objAlwaysView.LoadResImage(resourceId);
        }

        /// <summary>
        /// Launch from easy setup needs no handling in this view.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            return;
        }
        #endregion

        #region IDtmActiveXControl Interface

        /// <summary>
        /// This method is calld while control is getting initialized 
        /// </summary>
        /// <param name="invokeId">Invoke Id for the Control</param>
        /// <param name="functionCall">Function Constant</param>
        /// <param name="dtm">FDT Manager Reference</param>
        /// <returns> true if Successfull else false </returns> 
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // A null DTM fails initialisation at once.
                if (dtm == null)
                    return false;

                // The DTM is cast with 'as', so a DTM that is not an FDT manager callback leaves
                // the reference null. Registration is then skipped, blnRet stays false and the
                // method logs and returns false.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnRet = false;

                if (_objFDTManagerRef != null)
                {
                    IDTMStartAlwaysCallback objas = _objFDTManagerRef.FetchStartAlwaysView();
                    _objAlwaysView = (IAlwaysView)objas;
                }

                // The always-view, possibly null here, is published to DTMHelper before
                // registration, because the item reads and writes in the handlers above all go
                // through DTMHelper.
                DTMHelper.ObjAlwaysView = _objAlwaysView;
                _objIView = this;

                if (_objFDTManagerRef != null)
                    blnRet = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);

                if (!blnRet)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                    return false;
                }

                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                // The form is started by reference under this class's full type name. Any non-ok
                // code fails initialisation before the invoke id and the remaining DTMHelper
                // fields are set.
                GeneralCodes ecRet = _objAppManager.fncStartFormbyRef(ref _objIView, GetType().FullName);

                if (ecRet != GeneralCodes.generalCodeOk)
                    return false;

                // DTMHelper's dialog, service item and applet manager fields are filled from the
                // instance fields at this point. The handlers above rely on these shared static
                // references.
                _strInvokeID = invokeId;
                DTMHelper.ObjDlg = _objDlg;
                DTMHelper.ObjSvItems = _objSvItems;
                DTMHelper.AppletItemManager = _objAppManager;

                // Group boxes are renamed from the slot cards for every transmitter type except
                // FCX1xx, the same condition NotifyChanged applies to slot changes.
                if (_objAlwaysView.TransmitterTypeValue != AlwaysView.TransmitterType.FCX1xx)
                {
                    GroupBoxNameChange();
                }

                if (InvokeRequired)
                    BeginInvoke((MethodInvoker)ReSize);
                else
                    ReSize();

                // The control is made visible only after every step above has succeeded.
                Visible = true;
                return true;
            }
            catch (NullReferenceException ex)
            {
                // Any exception shows the fatal error dialog and runs the cancel path through
                // CloseOnError, then marks communication inactive. That last step needs
                // _objAlwaysView, which can still be null if the failure happened before it was
                // fetched.
                CloseOnError(ex);
                _objAlwaysView.CommunicationActive = false;
                return false;
            }
            catch (Exception ex)
            {
                CloseOnError(ex);
                _objAlwaysView.CommunicationActive = false;
                return false;
            }
        }

        private void CloseOnError(Exception ex)
        {
            // Shows a fatal-error dialog using resource strings, logs the message and stack trace,
            // then runs the Cancel button handler with a placeholder sender to close the view.
            _objDlg.DTGErrorMsg(_objAlwaysView.LoadResString("DTM_DIAGNOSIS"), SeverityLevel.Information, _objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception:" + ex.Message);
            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
            DtgButtonControl1CancelButtonClick(new object(), new EventArgs());
        }

        /// <summary>
        /// This method cleanup of all memory before view is destroyed..
        /// </summary>  
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Simulation messages are handled before Cleanup releases resources, and the method
            // always reports true unless one of them throws.
            MessagesForSimulationGUI();
            Cleanup();
            return true;
        }

        /// <summary>
        /// Property to get the Context HelpID
        /// </summary>
        int IContextHelp.ContextHelpID { get { return 1078; } }

        #endregion
    }
}
