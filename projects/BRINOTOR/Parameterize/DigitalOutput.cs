/*
 * Drives the digital output parameter screen by subscribing to named device objects through the
 * applet item manager and routing each change notification, by object name, to a handler. The
 * handlers show or hide setup groups, enable text fields, fill unit labels or rewrite the choice
 * limits of other objects. Notifications can arrive off the UI thread, so NotifyChanged runs each
 * handler through BeginInvoke whenever InvokeRequired is true. SetAppletItemManagRef has to run
 * first, because NotifyChanged returns an error while no manager is stored. Handlers read current
 * values back through DTMHelper, so the mode handlers and the logic-action handlers can each
 * recompute the combined visibility of an alarm group.
 */
namespace BRINOTOR.Src.Parameterize
{
    using DRAVEVIO.DTM500.Library;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Reflection;

    public sealed partial class DigitalOutput : UserControl, IView
    {
        #region Data Member
        /// <summary>
        /// Set by SetAppletItemManagRef. While it is null, NotifyChanged reads no item and returns
        /// DTG_ERROR.
        /// </summary>
        IAppletItemManager _objAppItemManager;
        /// <summary>
        /// Shared debugger instance that receives every failure message, each tagged with
        /// COMPONENT_NAME.
        /// </summary>
        readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Width that InitSize gives to the thirteen combos outside the alarm groups.
        /// </summary>
        const int COMBO_WIDTH = 150;
        /// <summary>
        /// Component tag passed with every debug message from this control.
        /// </summary>
        const string COMPONENT_NAME = "Digital Output";
        /// <summary>
        /// Source of localized captions and unit texts. It may stay null, and OptionCardSlotChanged
        /// and TotalizerUnit each handle that case.
        /// </summary>
        GARSATRO.Src.IAlwaysView _objAlwaysView;

        /// <summary>
        /// Widths for alarm-group combos, chosen in InitSize by which half of their group the
        /// combo's left edge falls in.
        /// </summary>
        const int COMBO_WIDTH_LEFTSIDE = 240;
        const int COMBO_WIDTH_RIGHTSIDE = 135;
        #endregion

        #region .CTOR and Initialisation

        /// <summary>
        /// DigitalOutput UserControl.
        /// Default .Ctor for DigitalOutput UserControl
        /// </summary>
        public DigitalOutput()
        {
            // InitSize must follow InitializeComponent, because it reads the designer-created
            // combos and the widths of their group boxes.
            InitializeComponent();
            InitSize();

        }

        /// <summary>
        /// Write-only, and assigning it refreshes nothing. The stored view is read later by
        /// OptionCardSlotChanged and TotalizerUnit, not by RefreshUI, which takes its own argument.
        /// </summary>
        internal GARSATRO.Src.IAlwaysView SetAlwaysView
        {
            set
            {
                _objAlwaysView = value;
            }
        }
        #endregion /* .CTOR and Initialisation */

        #region IView Members

        /// <summary>
        /// Destroy method of IView.
        /// </summary>
        /// <returns>view result</returns>
        public ViewResult Destroy()
        {
            // Nothing is released here, so the call always reports success.
            return ViewResult.DTG_NOERROR;
        }

        /// <summary>
        /// Hide method of IView.
        /// </summary>
        /// <returns>view result</returns>
        public ViewResult Hide()
        {
            // Hiding needs no work here, so the call always reports success.
            return ViewResult.DTG_NOERROR;
        }

        /// <summary>
        /// NotifyChanged method of IView.
        /// </summary>
        /// <param name="lAppletItemHandle">view Handle</param>
        /// <param name="bShadowValue">true if value is changed else false</param>
        /// <param name="lStateInfo">state info</param>
        /// <param name="lUserlong">info</param>
        /// <returns>view result</returns> 
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Exceptions raised while reading an item, or by a handler run directly on this
            // thread, are logged and become DTG_ERROR. Handlers queued through BeginInvoke run
            // later, outside this try.
            try
            {
                // Checked before any item is read, so a notification that arrives before
                // SetAppletItemManagRef is rejected.
                if (null == _objAppItemManager)
                {
                    return ViewResult.DTG_ERROR;
                }
                string sName;
                // Starts at 0 because it is passed by ref. The queued lambdas capture this local
                // itself, and since nothing writes it after GetUIntEx, a queued handler sees the
                // fetched value.
                uint lvalue = 0;
                // The item name alone selects the handler below, so the handle only matters for
                // reading the name and value.
                _objAppItemManager.GetItemName(lAppletItemHandle, out sName);

                // Each case reads the value it needs, if any, before choosing between a direct
                // call and a queued call.
                switch (sName)
                {
                    case "Coordinator_digitalOut1Mode":
                        // The mode is fetched here on the calling thread, so the handler receives
                        // it as an argument.
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref lvalue, false);
                        // InvokeRequired is true when the caller is not the thread that owns the
                        // control. BeginInvoke queues the handler and returns at once, so the
                        // DTG_NOERROR below does not reflect the handler's outcome.
                        if (InvokeRequired)
                        {
                            MethodInvoker xyz = () => DigitalOutputMode1Changed(lvalue);
                            BeginInvoke(xyz);
                        }
                        else
                            this.DigitalOutputMode1Changed(lvalue);
                        break;
                    // A new logic action for output 1 re-evaluates whether its alarm group is
                    // shown.
                    case "Coordinator_outputMappingLogicDO1":
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref lvalue, false);
                        if (InvokeRequired)
                        {
                            MethodInvoker xyz = () => Do1LogicOutputActionChanged(lvalue);
                            BeginInvoke(xyz);
                        }
                        else
                            this.Do1LogicOutputActionChanged(lvalue);
                        break;
                    // Output 2 mode, handled like output 1 but with only a logic setup group.
                    case "DigitalOutput_DO2_Mode":
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref lvalue, false);
                        if (InvokeRequired)
                        {
                            MethodInvoker xyz = () => DigitalOutputMode2Changed(lvalue);
                            BeginInvoke(xyz);
                        }
                        else
                            this.DigitalOutputMode2Changed(lvalue);
                        break;
                    case "DigitalOutput_DO3_Mode":
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref lvalue, false);
                        if (InvokeRequired)
                        {
                            MethodInvoker xyz = () => DigitalOutputMode3Changed(lvalue);
                            BeginInvoke(xyz);
                        }
                        else
                            this.DigitalOutputMode3Changed(lvalue);
                        break;
                    case "Coordinator_outputMappingLogicDO2":
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref lvalue, false);
                        if (InvokeRequired)
                        {
                            MethodInvoker xyz = () => Do2LogicOutputActionChanged(lvalue);
                            BeginInvoke(xyz);
                        }
                        else
                            this.Do2LogicOutputActionChanged(lvalue);
                        break;
                    case "Coordinator_outputMappingLogicDO3":
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref lvalue, false);
                        if (InvokeRequired)
                        {
                            MethodInvoker xyz = () => Do3LogicOutputActionChanged(lvalue);
                            BeginInvoke(xyz);
                        }
                        else
                            this.Do3LogicOutputActionChanged(lvalue);
                        break;
                    // DensiMass and batch flow both feed the shared logic limits. Each of their
                    // handlers reads the other state through DTMHelper.
                    case "PrimaryCalcs_DensiMassEnabledState":
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref lvalue, false);
                        if (InvokeRequired)
                        {
                            MethodInvoker xyz = () => DensiMassOnOffChanged(lvalue);
                            BeginInvoke(xyz);
                        }
                        else
                            this.DensiMassOnOffChanged(lvalue);
                        break;
                    case "PrimaryCalcs_BatchFlowEnabledState":
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref lvalue, false);
                        if (InvokeRequired)
                        {
                            MethodInvoker xyz = () => BatchFlowOnOffChanged(lvalue);
                            BeginInvoke(xyz);
                        }
                        else
                            this.BatchFlowOnOffChanged(lvalue);
                        break;
                    // Both slots share one handler, which rereads both slots and the transmitter
                    // type itself, so no value is fetched here.
                    case "PhysicalBlock_optioncardSlot1":
                    case "PhysicalBlock_optioncardSlot2":
                        if (InvokeRequired)
                        {
                            MethodInvoker xyz = () => OptionCardSlotChanged();
                            BeginInvoke(xyz);
                        }
                        else
                            this.OptionCardSlotChanged();
                        break;
                    // The transmitter type feeds the same visibility rule as the option card
                    // slots.
                    case "PhysicalBlockFEB_transmType":
                        if (InvokeRequired)
                        {
                            MethodInvoker xyz = () => TransmitterTypeChanged();
                            BeginInvoke(xyz);
                        }
                        else
                            this.TransmitterTypeChanged();
                        break;
                    // The pulse mapping and all four totalizer unit objects lead to one
                    // recomputation of the pulse fields and unit labels.
                    case "Coordinator_outputMappingPulseDO1":
                    case "CustomUnit_MassTotalizer":
                    case "Totalizer_totQmUnitCode":
                    case "Totalizer_totQvUnitCode":
                    case "CustomUnit_VolumeTotalizer":
                        if (InvokeRequired)
                        {
                            MethodInvoker xyz = () => PulseOutputValueChanged();
                            BeginInvoke(xyz);
                        }
                        else
                            this.PulseOutputValueChanged();
                        break;
                    // A frequency mapping change only toggles the upper frequency field.
                    case "Coordinator_outputMappingFreqDO1":
                        if (InvokeRequired)
                        {
                            MethodInvoker xyz = () => FrequencyOutputValueChanged();
                            BeginInvoke(xyz);
                        }
                        else
                            this.FrequencyOutputValueChanged();
                        break;
                    // A change in TF electrode availability toggles the TFE alarm rows of all
                    // three outputs.
                    case "PrimaryCalcs_EPTF_TFElectrodeAvailable":
                        if (InvokeRequired)
                        {
                            MethodInvoker xyz = () => TfeEnabled();
                            BeginInvoke(xyz);
                        }
                        else
                            this.TfeEnabled();
                        break;

                    // Any other name, including registered objects with no case here, is ignored
                    // and still reports no error.
                    default:
                        break;
                }
                return ViewResult.DTG_NOERROR;
            }
            catch (NullReferenceException objException)
            {
                // This catch and the general one below log the same two messages: the exception
                // text and its stack trace.
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FAILUER, "Exception Occured in Input Output configuration : " + objException.Message);
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FAILUER, "Stack Trace :" + objException.StackTrace);
                return ViewResult.DTG_ERROR;
            }
            catch (Exception objException)
            {
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FAILUER, "Exception Occured in Input Output configuration : " + objException.Message);
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FAILUER, "Stack Trace :" + objException.StackTrace);
                return ViewResult.DTG_ERROR;
            }
        }

        /// <summary>
        /// SetAppletItemManagRef method of IView.
        /// </summary>
        /// <param name="lViewHandle">view Handle</param>
        /// <param name="clsAppletItemManager">AppletItemManager class object</param>
        /// <returns>view result</returns>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // One handle variable receives every registration's result, and each call
                // overwrites it. The value is not kept after this method.
                int lRetHandle = -1;
                // Stored before registering, since NotifyChanged rejects every notification while
                // this field is null.
                _objAppItemManager = clsAppletItemManager;
                // A failed registration clears this flag but does not stop the remaining ones, so
                // every object is attempted and every failure is logged.
                bool bReturn = true;
                // A nonzero return from the registration call counts as failure.
                if (0 != _objAppItemManager.
                    fncRegisterViewAtAppletItem("PrimaryCalcs_HASH_BatchFlowEnabledState", false, lViewHandle, ref lRetHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FAILUER, "Failed to Register SVD Object PrimaryCalcs_HASH_BatchFlowEnabledState");
                    bReturn = false;
                }

                if (0 != _objAppItemManager.
                    fncRegisterViewAtAppletItem("PrimaryCalcs_EPTF_TFElectrodeAvailable", false, lViewHandle, ref lRetHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FAILUER, "Failed to Register SVD Object PrimaryCalcs_EPTF_TFElectrodeAvailable");
                    bReturn = false;
                }
                if (0 != _objAppItemManager.
                    fncRegisterViewAtAppletItem("PrimaryCalcs_HASH_ExpertDiagnosisEnabledState", false, lViewHandle, ref lRetHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FAILUER, "Failed to Register SVD Object PrimaryCalcs_HASH_ExpertDiagnosisEnabledState");
                    bReturn = false;
                }
                if (0 != _objAppItemManager.
                    fncRegisterViewAtAppletItem("Coordinator_digitalOut1Mode", false, lViewHandle, ref lRetHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FAILUER, "Failed to Register SVD Object Coordinator_digitalOut1Mode");
                    bReturn = false;
                }
                if (0 != _objAppItemManager.
                    fncRegisterViewAtAppletItem("Coordinator_outputMappingLogicDO1", false, lViewHandle, ref lRetHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FAILUER, "Failed to Register SVD Object Coordinator_outputMappingLogicDO1");
                    bReturn = false;
                }
                if (0 != _objAppItemManager.
                    fncRegisterViewAtAppletItem("DigitalOutput_DO2_Mode", false, lViewHandle, ref lRetHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FAILUER, "Failed to Register SVD Object DigitalOutput_DO2_Mode");
                    bReturn = false;
                }
                if (0 != _objAppItemManager.
                    fncRegisterViewAtAppletItem("Coordinator_outputMappingLogicDO2", false, lViewHandle, ref lRetHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FAILUER, "Failed to Register SVD Object Coordinator_outputMappingLogicDO2");
                    bReturn = false;
                }
                if (0 != _objAppItemManager.
                    fncRegisterViewAtAppletItem("Coordinator_outputMappingLogicDO3", false, lViewHandle, ref lRetHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FAILUER, "Failed to Register SVD Object Coordinator_outputMappingLogicDO3");
                    bReturn = false;
                }
                if (0 != _objAppItemManager.
                       fncRegisterViewAtAppletItem("PrimaryCalcs_DensiMassEnabledState", false, lViewHandle, ref lRetHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FAILUER, "Failed to Register SVD ObjectPrimaryCalcs_DensiMassEnabledState");
                    bReturn = false;
                }
                if (0 != _objAppItemManager.
                       fncRegisterViewAtAppletItem("PrimaryCalcs_BatchFlowEnabledState", false, lViewHandle, ref lRetHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FAILUER, "Failed to Register SVD ObjectPrimaryCalcs_BatchFlowEnabledState");
                    bReturn = false;
                }
                if (0 != _objAppItemManager.
                    fncRegisterViewAtAppletItem("DigitalOutput_DO3_Mode", false, lViewHandle, ref lRetHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FAILUER, "Failed to Register SVD Object DigitalOutput_DO3_Mode");
                    bReturn = false;
                }
                if (0 != _objAppItemManager.
                       fncRegisterViewAtAppletItem("PhysicalBlock_optioncardSlot1", false, lViewHandle, ref lRetHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FAILUER, "Failed to Register SVD ObjectPhysicalBlock_optioncardSlot1");
                    bReturn = false;
                }
                if (0 != _objAppItemManager.
                       fncRegisterViewAtAppletItem("PhysicalBlock_optioncardSlot2", false, lViewHandle, ref lRetHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FAILUER, "Failed to Register SVD ObjectPhysicalBlock_optioncardSlot2");
                    bReturn = false;
                }
                if (0 != _objAppItemManager.
                       fncRegisterViewAtAppletItem("PhysicalBlockFEB_transmType", false, lViewHandle, ref lRetHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FAILUER, "Failed to Register SVD ObjectPhysicalBlockFEB_transmType");
                    bReturn = false;
                }
                if (0 != _objAppItemManager.
                       fncRegisterViewAtAppletItem("Coordinator_outputMappingPulseDO1", false, lViewHandle, ref lRetHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FAILUER, "Failed to Register SVD ObjectCoordinator_outputMappingPulseDO1");
                    bReturn = false;
                }
                if (0 != _objAppItemManager.
                       fncRegisterViewAtAppletItem("Coordinator_outputMappingFreqDO1", false, lViewHandle, ref lRetHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FAILUER, "Failed to Register SVD ObjectCoordinator_outputMappingFreqDO1");
                    bReturn = false;
                }
                if (0 != _objAppItemManager.
                       fncRegisterViewAtAppletItem("CustomUnit_MassTotalizer", false, lViewHandle, ref lRetHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FAILUER, "Failed to Register SVD ObjectCustomUnit_MassTotalizer");
                    bReturn = false;
                }
                if (0 != _objAppItemManager.
                       fncRegisterViewAtAppletItem("CustomUnit_VolumeTotalizer", false, lViewHandle, ref lRetHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FAILUER, "Failed to Register SVD ObjectCustomUnit_VolumeTotalizer");
                    bReturn = false;
                }
                if (0 != _objAppItemManager.
                       fncRegisterViewAtAppletItem("Totalizer_totQmUnitCode", false, lViewHandle, ref lRetHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FAILUER, "Failed to Register SVD ObjectTotalizer_totQmUnitCode");
                    bReturn = false;
                }
                if (0 != _objAppItemManager.
                       fncRegisterViewAtAppletItem("Totalizer_totQvUnitCode", false, lViewHandle, ref lRetHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FAILUER, "Failed to Register SVD ObjectTotalizer_totQvUnitCode");
                    bReturn = false;
                }
                // The only registration that passes 100 as its fifth argument. Its name has no
                // case in NotifyChanged.
                if (0 != _objAppItemManager.
                       fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref lRetHandle, 100, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FAILUER, "Failed to Register SVD Object dummyobjectforregistration");
                    bReturn = false;
                }
                // Reports an error if even one registration failed, although the successful
                // registrations stay in place.
                return bReturn ? ViewResult.DTG_NOERROR : ViewResult.DTG_ERROR;
            }
            catch (NullReferenceException objException)
            {
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FAILUER, "Exception Occured in Input Output configuration : " + objException.Message);
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FAILUER, "Stack Trace :" + objException.StackTrace);
                return ViewResult.DTG_ERROR;
            }
            catch (Exception objException)
            {
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FAILUER, "Exception Occured in Input Output configuration : " + objException.Message);
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FAILUER, "Stack Trace :" + objException.StackTrace);
                return ViewResult.DTG_ERROR;
            }
        }

        /// <summary>
        /// Show method of IView.
        /// </summary>
        /// <returns>view result</returns>
        public ViewResult Show()
        {
            return ViewResult.DTG_NOERROR;
        }

        #endregion /* IView Members */

        #region Change handlers

        /// <summary>
        /// Mode values of the digital outputs, as the other screens read them: 0 off, 1 logic,
        /// 2 pulse, 3 frequency. The alarm configuration belongs to the logic action 0, the alarm.
        /// </summary>
        const uint MODE_LOGIC = 1, MODE_PULSE = 2, MODE_FREQUENCY = 3, LOGIC_ACTION_ALARM = 0;

        /// <summary>
        /// Lays the combo widths out: the alarm configuration rows in two columns, every other
        /// combo at COMBO_WIDTH.
        /// </summary>
        private void InitSize()
        {
            // A fixed list of thirteen combos that are sized uniformly, independent of their
            // position.
            foreach (DTGLblCmbUnit combo in new[] { cboDO1Mode, cboDO1PulseOutputFlow, cboDO1PulseOutputValue, cboDO1FrequencyOutputValue,
                cboDO1ActiveMode, cboDO1OutputValueLogic, cboDO2Mode, cboDO2OutputFlow, cboDO2ActiveMode, cboDO2OutputValueLogic,
                cboDO3Mode, cboDO3ActiveMode, cboDO3LogicOutputAction })
                combo.ComboWidth = COMBO_WIDTH;
            // The width depends on the designer position. For a group 500 wide the midpoint is 250
            // (integer division), so a combo at Left 12 gets 240 and one at Left 260 gets 135.
            // Moving a combo across the midline changes its width.
            foreach (GroupBox alarms in new[] { grpAlarmConfig1, grpAlarmConfig2, grpAlarmConfig3, groupBox1 })
                foreach (DTGLblCmbUnit combo in alarms.Controls.OfType<DTGLblCmbUnit>())
                    combo.ComboWidth = combo.Left < alarms.Width / 2 ? COMBO_WIDTH_LEFTSIDE : COMBO_WIDTH_RIGHTSIDE;
        }

        /// <summary>
        /// Changes the group captions to the language of the always view.
        /// </summary>
        internal void RefreshUI(GARSATRO.Src.IAlwaysView objAlwaysView)
        {
            // With no view, the captions and the option-card caption stay as they are.
            if (objAlwaysView == null)
                return;
            grpDigitalOutput1.Text = objAlwaysView.LoadResString("DIGITALOUTPUT1");
            grpDigitalOutput2.Text = objAlwaysView.LoadResString("DIGITALOUTPUT2");
            grpSetupPulseOutput.Text = objAlwaysView.LoadResString("SETUPPULSEOUTPUT");
            grpSetupFrequencyOutput.Text = objAlwaysView.LoadResString("SETUPFREQUENCYOUTPUT");
            // The chained assignment gives all three logic setup groups the same caption.
            grpSetupLogicalOutput1.Text = grpSetupLogicalOutput2.Text = grpSetupLogicalOutput3.Text = objAlwaysView.LoadResString("SETUPLOGICOUTPUT");
            // All three alarm groups share one caption.
            grpAlarmConfig1.Text = grpAlarmConfig2.Text = grpAlarmConfig3.Text = objAlwaysView.LoadResString("ALARMCONFIG");
            // The DO3 caption depends on the slot. It is set there from the stored _objAlwaysView
            // field, not from this parameter, so a null field leaves that caption unchanged.
            OptionCardSlotChanged();
        }

        /// <summary>
        /// DO 41/42: shows the setup group of the mode, and the direction for pulse and frequency.
        /// </summary>
        private void DigitalOutputMode1Changed(uint mode)
        {
            // At most one of the three setup groups is visible. For mode 2, only the pulse group
            // shows. A mode outside 1 to 3 hides all three.
            grpSetupPulseOutput.Visible = mode == MODE_PULSE;
            grpSetupFrequencyOutput.Visible = mode == MODE_FREQUENCY;
            grpSetupLogicalOutput1.Visible = mode == MODE_LOGIC;
            // A single direction combo serves both pulse and frequency modes.
            cboDO1PulseOutputFlow.Visible = mode == MODE_PULSE || mode == MODE_FREQUENCY;
            // The alarm group depends on both the mode and the logic action. That handler reads
            // the mode again through DTMHelper instead of using this argument.
            Do1LogicOutputActionChanged((uint)DTMHelper.GetUIntObjectValue("Coordinator_outputMappingLogicDO1", false));
        }

        /// <summary>
        /// The alarm configuration of an output shows while it is a logic output with the alarm action.
        /// </summary>
        private void Do1LogicOutputActionChanged(uint action)
        {
            // Needs both conditions: mode 1 with action 0 shows the group, while mode 2 with
            // action 0, or mode 1 with action 3, hides it.
            grpAlarmConfig1.Visible = DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode", false) == MODE_LOGIC && action == LOGIC_ACTION_ALARM;
        }

        /// <summary>
        /// Output 2 has only a logic setup group, so this handler shows that group and re-evaluates
        /// its alarm group.
        /// </summary>
        private void DigitalOutputMode2Changed(uint mode)
        {
            grpSetupLogicalOutput2.Visible = mode == MODE_LOGIC;
            Do2LogicOutputActionChanged((uint)DTMHelper.GetUIntObjectValue("Coordinator_outputMappingLogicDO2", false));
        }

        private void Do2LogicOutputActionChanged(uint action)
        {
            // Same rule as output 1, but it reads the DO2 mode object.
            grpAlarmConfig2.Visible = DTMHelper.GetUIntObjectValue("DigitalOutput_DO2_Mode", false) == MODE_LOGIC && action == LOGIC_ACTION_ALARM;
        }

        /// <summary>
        /// Output 3 follows the same pattern as output 2 with its own objects.
        /// </summary>
        private void DigitalOutputMode3Changed(uint mode)
        {
            grpSetupLogicalOutput3.Visible = mode == MODE_LOGIC;
            Do3LogicOutputActionChanged((uint)DTMHelper.GetUIntObjectValue("Coordinator_outputMappingLogicDO3", false));
        }

        private void Do3LogicOutputActionChanged(uint action)
        {
            // Same rule again, reading the DO3 mode object.
            grpAlarmConfig3.Visible = DTMHelper.GetUIntObjectValue("DigitalOutput_DO3_Mode", false) == MODE_LOGIC && action == LOGIC_ACTION_ALARM;
        }

        /// <summary>
        /// Output value choices that need DensiMass: frequency keeps its first 5 of 11, pulse its
        /// first 3 of 6 while it is off; the logic choices follow in LogicOutputLimits.
        /// </summary>
        private void DensiMassOnOffChanged(uint densiMass)
        {
            // Each array holds one flag per choice. With densiMass 0, frequency keeps positions 0
            // to 4 and clears 5 to 10; any nonzero value enables all eleven.
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingFreqDO1",
                densiMass == 0 ? new[] { 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 0 } : new[] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 });
            // With densiMass 0, pulse keeps positions 0 to 2 of six; otherwise all six stay
            // available.
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingPulseDO1",
                densiMass == 0 ? new[] { 1, 1, 1, 0, 0, 0 } : new[] { 1, 1, 1, 1, 1, 1 });
            // The current batch flow state is read so that the logic limits reflect both states,
            // not only the one that changed.
            LogicOutputLimits(densiMass, (uint)DTMHelper.GetUIntObjectValue("PrimaryCalcs_BatchFlowEnabledState", false));
        }

        private void BatchFlowOnOffChanged(uint batch)
        {
            // Mirrors DensiMassOnOffChanged: the current DensiMass state is read, and only the
            // logic limits are rewritten, not the pulse or frequency limits.
            LogicOutputLimits((uint)DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", false), batch);
        }

        /// <summary>
        /// Logic actions of all three outputs: position 4 needs batch flow, position 5 DensiMass.
        /// </summary>
        private static void LogicOutputLimits(uint densiMass, uint batch)
        {
            // The first four actions are always allowed. For example, densiMass 1 with batch 0
            // gives {1,1,1,1,0,1}, and both zero give {1,1,1,1,0,0}.
            int[] logic = { 1, 1, 1, 1, batch == 0 ? 0 : 1, densiMass == 0 ? 0 : 1 };
            // The same array instance is passed for all three outputs, so their logic limits
            // always match.
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingLogicDO1", logic);
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingLogicDO2", logic);
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingLogicDO3", logic);
        }

        /// <summary>
        /// DO Vx/Vy is the digital output option card (code 3) in either slot; the smaller
        /// transmitters (types 4 to 6) take no option card.
        /// </summary>
        private void OptionCardSlotChanged()
        {
            // All three values are reread on every call, whichever one changed, so the two slot
            // cases and the transmitter case give the same result.
            uint slot1 = (uint)DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
            uint slot2 = (uint)DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);
            uint transmType = (uint)DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_transmType", false);
            // Example: slot1 2, slot2 3 and type 2 show the group, while the same slots with type
            // 5 hide it. Without a code 3 card in either slot, the group is hidden whatever the
            // type.
            grpDigitalOutput3.Visible = (slot1 == 3 || slot2 == 3) && (transmType < 4 || transmType > 6);
            // The caption changes only while a code 3 card is present. When both slots hold one,
            // the slot 2 caption wins.
            if (_objAlwaysView != null && (slot1 == 3 || slot2 == 3))
                grpDigitalOutput3.Text = _objAlwaysView.LoadResString(slot2 == 3 ? "DIGITALOUTPUT3OPCARD2" : "DIGITALOUTPUT3");
        }

        private void TransmitterTypeChanged()
        {
            // The type only takes part in the combined rule, so that rule is rerun in full.
            OptionCardSlotChanged();
        }

        /// <summary>
        /// Pulses per unit count per totalizer unit: the mass unit for mappings 1 and 8, the volume
        /// unit for 2, 9 and 10; mapping 0 has no pulses.
        /// </summary>
        private void PulseOutputValueChanged()
        {
            // The label text below is derived from the mapping.
            uint mapping = (uint)DTMHelper.GetUIntObjectValue("Coordinator_outputMappingPulseDO1", false);
            // Mapping 0 disables all three pulses-per-unit fields; any other value enables them.
            txtPulsesPerUnit.Enabled = txtPulsesPerUnitMin.Enabled = txtPulsesPerUnitMax.Enabled = mapping != 0;
            string unit = string.Empty;
            // Example: mapping 8 looks up the mass totalizer unit and gives labels such as "/"
            // plus that unit text.
            if (mapping == 1 || mapping == 8)
                unit = TotalizerUnit("TTOTALIZERUNITIDXMASS", "Totalizer_totQmUnitCode");
            else if (mapping == 2 || mapping == 9 || mapping == 10)
                unit = TotalizerUnit("TTOTALIZERUNITIDXVOLUME", "Totalizer_totQvUnitCode");
            else if (mapping != 0)
                return;
            // All three labels always show the same unit.
            lblUnitForPulses.Text = lblUnitForMin.Text = lblUnitForMax.Text = unit;
        }

        private string TotalizerUnit(string enumeration, string unitCode)
        {
            // Builds the enumeration entry string from the device description manager, then picks
            // the text for the current unit code. That makes this code depend on
            // SetAppletItemManagRef having run.
            string entries = DTGHelper.FncEnumFromDdm2String(enumeration, _objAppItemManager.DDManagInst);
            string text = DTGHelper.FncStringValFromEnmString(ref entries, DTMHelper.GetUIntObjectValue(unitCode, false));
            // No match gives an empty label with no leading slash.
            if (string.IsNullOrEmpty(text))
                return string.Empty;
            // With an always view, the enumeration text is used as a resource key. Without one, it
            // is shown as it is.
            return "/" + (_objAlwaysView == null ? text : _objAlwaysView.LoadResString(text));
        }

        private void FrequencyOutputValueChanged()
        {
            // Off (0) has no frequency to scale.
            txtUpperFrequency.Enabled = DTMHelper.GetUIntObjectValue("Coordinator_outputMappingFreqDO1", false) != 0;
        }

        /// <summary>
        /// The TFE alarm rows show only where the device has the TF electrode (value 1).
        /// </summary>
        private void TfeEnabled()
        {
            // Any value other than 1, including 0, hides the rows.
            bool tfe = DTMHelper.GetUIntObjectValue("PrimaryCalcs_EPTF_TFElectrodeAvailable", false) == 1;
            // The three outputs' TFE rows always share one visibility.
            cmbDOTFE1.Visible = cmbTFE2.Visible = cmbTFE3.Visible = tfe;
        }

        private void txtPulsesPerUnitMin_Load(object sender, EventArgs e)
        {
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Created by the designer. InitSize and the handlers refer to these controls by name, so a
        /// rename in the designer must also be made in this code.
        /// </summary>
        private GroupBox grpDigitalOutput1;
        private GroupBox grpSetupPulseOutput;
        private GroupBox grpSetupFrequencyOutput;
        private GroupBox grpSetupLogicalOutput1;
        private GroupBox grpAlarmConfig1;
        /// <summary>
        /// Included in InitSize's alarm-group loop, so its combos are sized by their position like
        /// the alarm groups' combos.
        /// </summary>
        private GroupBox groupBox1;
        private IContainer components = null;
        private DTGLblCmbUnit dtgLblCmbUnit1;
        private DTGLblCmbUnit dtgLblCmbUnit2;
        private DTGLblCmbUnit dtgLblCmbUnit3;
        private DTGLblCmbUnit dtgLblCmbUnit4;
        private DTGLblCmbUnit dtgLblCmbUnit5;
        private DTGLblCmbUnit dtgLblCmbUnit6;
        private DTGLblCmbUnit dtgLblCmbUnit7;
        private DTGLblCmbUnit dtgLblCmbUnit8;
        private DTGLblCmbUnit cboDO1Mode;
        private DTGLblCmbUnit cboDO1PulseOutputFlow;
        private DTGLabelTextUnit txtPulseWidth;
        private DTGLabelTextUnit txtPulsesPerUnit;
        private DTGLblCmbUnit cboDO1PulseOutputValue;
        private DTGLabelTextUnit txtUpperFrequency;
        private DTGLblCmbUnit cboDO1FrequencyOutputValue;
        private DTGLblCmbUnit cboDO1ActiveMode;
        private DTGLblCmbUnit cboDO1OutputValueLogic;
        private DTGLblCmbUnit cmbEPD1;
        private DTGLblCmbUnit cboDO1QmMinAlarm;
        private DTGLblCmbUnit cboDO1MaxAlarm;
        private DTGLblCmbUnit cboDO1GeneralAlarm;
        private DTGLabelTextUnit txtPulseWidthMax;
        private DTGLabelTextUnit txtPulseWidthMin;
        private DTGLabelTextUnit txtPulsesPerUnitMin;
        private DTGLabelTextUnit txtPulsesPerUnitMax;
        private GroupBox grpAlarmConfig2;
        private DTGLblCmbUnit cmbEPD2;
        private DTGLblCmbUnit cboDO2QmMinAlarm;
        private DTGLblCmbUnit cboDO2MaxAlarm;
        private DTGLblCmbUnit cboDO2GeneralAlarm;
        private GroupBox grpSetupLogicalOutput2;
        private DTGLblCmbUnit cboDO2ActiveMode;
        private DTGLblCmbUnit cboDO2OutputValueLogic;
        private GroupBox grpDigitalOutput2;
        private DTGLblCmbUnit cboDO2OutputFlow;
        private DTGLblCmbUnit cboDO2Mode;
        private DTGLblCmbUnit cmbGasBubble1;
        private DTGLblCmbUnit cmbConductivity1;
        private DTGLblCmbUnit cmbDOTFE1;
        private DTGLblCmbUnit cmbTFE2;
        private DTGLblCmbUnit cmbConductivity2;
        private DTGLblCmbUnit cmbGasBubble2;
        /// <summary>
        /// Its visibility and caption are driven only by OptionCardSlotChanged.
        /// </summary>
        private GroupBox grpDigitalOutput3;
        private GroupBox grpAlarmConfig3;
        private DTGLblCmbUnit cmbTFE3;
        private DTGLblCmbUnit cmbConductivity3;
        private DTGLblCmbUnit cmbGasBubble3;
        private DTGLblCmbUnit cmbEPD3;
        private DTGLblCmbUnit cboDO3QmMinAlarm;
        private DTGLblCmbUnit cboDO3QmMaxAlarm;
        private DTGLblCmbUnit cboDO3GeneralAlarm;
        private DTGLblCmbUnit cboDO3Mode;
        private GroupBox grpSetupLogicalOutput3;
        private DTGLblCmbUnit cboDO3ActiveMode;
        private DTGLblCmbUnit cboDO3LogicOutputAction;
        private DTGLblCmbUnit cmbSnsrTemp1;
        private DTGLblCmbUnit cmbSnsrTemp2;
        private DTGLblCmbUnit cmbSnsrTemp3;
        /// <summary>
        /// These three labels are filled together by PulseOutputValueChanged.
        /// </summary>
        private Label lblUnitForMax;
        private Label lblUnitForMin;
        private Label lblUnitForPulses;
        private DTGLblCmbUnit cmbInHouseTempDO4142;
        private DTGLblCmbUnit cmbInHouseTempDO5152;
        private DTGLblCmbUnit cmbInHouseTempDOVxVy;
        #endregion
    }
}
