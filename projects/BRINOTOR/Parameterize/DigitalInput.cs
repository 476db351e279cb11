/*
 * Shows a digital input as a group box with three label-combo-unit controls and keeps the choices
 * in the function combo in step with device state. SetAppletItemManagRef stores the item manager
 * and registers this view for change notices on six named items. The manager then calls
 * NotifyChanged, which maps the item handle to its name and either rebuilds a nine-entry mask
 * pushed to "&&ObjectLimit&&DigitalInput_eventType" or renames the group box.
 * SetAppletItemManagRef must run before NotifyChanged can do anything, and SetAlwaysView must be
 * set before a slot notice arrives while slot 2 reads 2.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;

using GARSATRO;
using GARSATRO.Src;

namespace BRINOTOR.Src.Parameterize
{
    ///<summary>	
    /// This User Control shows the view of Digital Input.
    ///</summary>
    public sealed partial class DigitalInput : UserControl, IView
    {
        /// <summary>
        /// Used as the source name for every debugger message here and assigned by the designer
        /// code as this control's Tag.
        /// </summary>
        private const string COMPONENT_NAME = "Digital Input";
        /// <summary>
        /// Replaces the designer's per-combo widths (174, 211, 174), so all three combos end up 145
        /// wide.
        /// </summary>
        private const int COMBO_WIDTH = 145;
        
        /// <summary>
        /// Stays null until SetAppletItemManagRef runs; while null, NotifyChanged returns Failed
        /// without touching the UI.
        /// </summary>
        private IAppletItemManager _objAppItemManager = null;
        /// <summary>
        /// Supplies the localized caption that OptionCardSlotChanged puts on the group box.
        /// </summary>
        private IAlwaysView _objAlwaysView = null;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        public DigitalInput()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the designer code assigns its own
            // ComboWidth values; reversing the two calls would leave the designer widths in place.
            InitSize();
        }

        /// <summary>
        /// Write-only, so this control can use the view but cannot hand it back out.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                _objAlwaysView = value;
            }
        }

        /// <summary>
        /// Destroy, Hide and Show return Ok without changing anything.
        /// </summary>
        public ViewResult Destroy()
        {
            return ViewResult.Ok;
        }

        public ViewResult Hide()
        {
            return ViewResult.Ok;
        }

        /// <summary>
        /// Only the item name is used; bShadowValue, lStateInfo and lUserlong do not affect the
        /// result. Any name not listed below falls through and returns Ok.
        /// </summary>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if (_objAppItemManager == null)
                    return ViewResult.Failed;

                string strItemName;
                _objAppItemManager.GetItemName(lAppletItemHandle, out strItemName);

                switch (strItemName)
                {
                    case "PrimaryCalcs_DensiMassEnabledState":
                    case "PrimaryCalcs_BatchFlowEnabledState":
                        // When called off the UI thread, BeginInvoke queues the handler and
                        // returns at once, so the ViewResult returned here does not reflect how
                        // that handler turns out.
                        if (InvokeRequired)
                        {
                            MethodInvoker methodInvokerDelegate = DensiMassAndBatchFlowOnOffChanged;
                            BeginInvoke(methodInvokerDelegate);
                        }
                        else
                            DensiMassAndBatchFlowOnOffChanged();
                        break;
                    case "PhysicalBlock_optioncardSlot1":
                    case "PhysicalBlock_optioncardSlot2":
                        if (InvokeRequired)
                        {
                            MethodInvoker methodInvokerDelegate = OptionCardSlotChanged;
                            BeginInvoke(methodInvokerDelegate);
                        }
                        else
                            OptionCardSlotChanged();
                        break;
					// Unlike the cases above, this one runs on the calling thread. Example: if the
					// hashed batch state reads 0 and DensiMass reads 0, positions 5 and 8 are both
					// cleared, giving {1,1,1,1,1,0,1,1,0}.
					case "PrimaryCalcs_HASH_BatchFlowEnabledState":

                            uint uintBtachVal1 = (uint)DTMHelper.GetUIntObjectValue("PrimaryCalcs_HASH_BatchFlowEnabledState", false);
                            // This mask has nine entries; position 5 is cleared when the hashed
                            // batch state reads 0, and position 8 follows DensiMass.
                            int[] blockedStats = new int[] { 1, 1, 1, 1, 1, 1, 1, 1, 1 };

                            if (uintBtachVal1 == 0)
                            {
                                //Batch is Disabled
                                blockedStats = new int[] { 1, 1, 1, 1, 1, 0, 1, 1, 1 }; // Batch Active state line is blocked
                            }
                            // Checked after the batch step, so it clears position 8 in whichever
                            // of the two arrays was chosen.
                            if ((uint)DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", false) == 0)
                                blockedStats[8] = 0;
                            // Refresh Digital Input SVD
                            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&DigitalInput_eventType", blockedStats);

                        
                        break;
                }
            }
            catch (NullReferenceException nlRefEx)
            {
                // Message and stack trace go out as two separate entries, and the caller receives
                // Failed instead of the exception.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Digital Input : " + nlRefEx.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + nlRefEx.StackTrace);
                return ViewResult.Failed;
            }
            catch (Exception exp)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Digital Input : " + exp.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + exp.StackTrace);
                return ViewResult.Failed;
            }
            return ViewResult.Ok;
        }

        /// <summary>
        /// The manager is stored before any registration, so NotifyChanged can proceed even if this
        /// method returns Failed. A failed registration is logged and marks the result Failed, but
        /// the remaining items are still attempted. lObjHandle is shared and overwritten by each
        /// call.
        /// </summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                int lObjHandle = -1;
                _objAppItemManager = clsAppletItemManager;
                bool bResult = true;

                // Any nonzero return code from the manager counts as a failed registration.
                if ((uint)_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_DensiMassEnabledState", false, lViewHandle, ref lObjHandle, 0, 0) != 0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object" + "PrimaryCalcs_DensiMassEnabledState");
                    bResult = false;
                }

                if ((uint)_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_HASH_BatchFlowEnabledState", false, lViewHandle, ref lObjHandle, 0, 0) != 0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object" + "PrimaryCalcs_HASH_BatchFlowEnabledState");
                    bResult = false;
                }

                if ((uint)_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_BatchFlowEnabledState", false, lViewHandle, ref lObjHandle, 0, 0) != 0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object" + "PrimaryCalcs_BatchFlowEnabledState");
                    bResult = false;
                }
                if ((uint)_objAppItemManager.fncRegisterViewAtAppletItem("PhysicalBlock_optioncardSlot1", false, lViewHandle, ref lObjHandle, 0, 0) != 0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object" + "PhysicalBlock_optioncardSlot1");
                    bResult = false;
                }
                if ((uint)_objAppItemManager.fncRegisterViewAtAppletItem("PhysicalBlock_optioncardSlot2", false, lViewHandle, ref lObjHandle, 0, 0) != 0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object" + "PhysicalBlock_optioncardSlot2");
                    bResult = false;
                }
				// Registered and checked like the other items, although NotifyChanged has no case
				// for this name.
				if ((uint)_objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref lObjHandle, 0, 0) != 0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object " + "dummyobjectforregistration");
                    bResult = false;
                }

                return bResult ? ViewResult.Ok : ViewResult.Failed;
            }
            catch (NullReferenceException nlRefEx)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + nlRefEx.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + nlRefEx.StackTrace);
                return ViewResult.Failed;
            }
            catch (Exception exp)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + exp.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + exp.StackTrace);
                return ViewResult.Failed;
            }                     

        }


        public ViewResult Show()
        {
            return ViewResult.Ok;
        }

        /// <summary>
        /// Sets the width of the combo boxes
        /// </summary>
        private void InitSize()
        {

            cmbFunction.ComboWidth = COMBO_WIDTH;
            cmbDelayTime.ComboWidth = COMBO_WIDTH;
            cmbActiveMode.ComboWidth = COMBO_WIDTH;
        }

        /// <summary>
        /// Position 5 follows the batch flow state and position 8 follows DensiMass, each cleared
        /// when its state reads 0. Example: DensiMass 0 and BatchFlow 3 take the second branch,
        /// giving {1,1,1,1,1,1,1,1,0}. The four branches cover every combination, and the last one
        /// repeats the starting all-ones array.
        /// </summary>
        private void DensiMassAndBatchFlowOnOffChanged()
        {
            int[] blockedStats = { 1, 1, 1, 1, 1, 1, 1, 1, 1 };
            uint uintDensiMassVal = (uint)DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", false);
            uint uintBatchFlowVal = (uint)DTMHelper.GetUIntObjectValue("PrimaryCalcs_BatchFlowEnabledState", false);
            if ((uintDensiMassVal == 0) && (uintBatchFlowVal == 0))
            {
                blockedStats = new int[] { 1, 1, 1, 1, 1, 0, 1, 1, 0 };
            }
            else if ((uintDensiMassVal == 0) && (uintBatchFlowVal != 0))
            {
                blockedStats = new int[] { 1, 1, 1, 1, 1, 1, 1, 1, 0 };
            }
            else if ((uintDensiMassVal != 0) && (uintBatchFlowVal == 0))
            {
                blockedStats = new int[] { 1, 1, 1, 1, 1, 0, 1, 1, 1 };
            }
            else if ((uintDensiMassVal != 0) && (uintBatchFlowVal != 0))
            {
                blockedStats = new int[] { 1, 1, 1, 1, 1, 1, 1, 1, 1 };
            }
            // Refresh Digital Input SVD
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&DigitalInput_eventType", blockedStats);
		
        }

        /// <summary>
        /// Only slot 2 reading exactly 2 changes the caption. Any other value leaves the current
        /// text as it is and does not restore the designer caption "Dig.In V3/V4".
        /// </summary>
        private void OptionCardSlotChanged()
        {
            uint uintOptionCardSlot1Val = (uint)DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
            uint uintOptionCardSlot2Val = (uint)DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);
            if (uintOptionCardSlot2Val == 2)
            {
                grpDigitalInV1V2_V3V41.Text = _objAlwaysView.LoadResString("DIGITALINPUTOPCARD2");
            }
        }

        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                
            }
        }
          
    }
}
