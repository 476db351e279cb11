/*
 * Provides the operator page for flow totalizers and batch filling as a WinForms user control. The
 * host first hands over the shared view through SetAlwaysView and then calls
 * SetAppletItemManagRef, which stores the item manager and registers this view for a fixed set of
 * named items. Change notifications arrive in NotifyChanged. It resolves the item name and runs
 * the matching handler on the UI thread. Each handler reads current values through DTMHelper, then
 * shows, hides or enables controls, sets unit captions and reports the batch state back through
 * AddOrRemoveTotalizerRecords. Button handlers pass a named sequence to ForceSequence; the reset
 * handlers first ask for a Yes/No confirmation.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GARSATRO.Src;

namespace BRINOTOR.Src.Parameterize
{
    public sealed partial class Totalizer : UserControl, IView, IResource
    {
        #region Constructors and Fields
        /// <summary>
        /// Source tag passed with every debug message written from this class.
        /// </summary>
        private const string COMPONENT_NAME = "Totalizer";

        /// <summary>
        /// Stays null until SetAppletItemManagRef runs, and NotifyChanged returns Error while it is
        /// null. RegisterCyclicReadValues also passes it to the display controls when registering
        /// them.
        /// </summary>
        private IAppletItemManager _objAppItemManager;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Set only through SetAlwaysView. Nearly every handler dereferences it without a null
        /// check, so it must be assigned before SetAppletItemManagRef, before any notification and
        /// before any button click.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        /// <summary>
        /// Filled in the first time SetAppletItemManagRef runs. Every confirming reset handler
        /// calls it, so clicking a reset button before that call throws.
        /// </summary>
        private IDlg _objDlg;
        /// <summary>
        /// Holds the answer from the most recent confirmation dialog. Each confirming handler
        /// overwrites it before testing it, so no value carries over from one click to the next.
        /// </summary>
        private DialogResult _enmDlgResult = DialogResult.None;
        /// <summary>
        /// The operation group's size as laid out by the designer (742 x 658), read once in the
        /// constructor. BatchFlowOnOffChanged uses it to restore the panel after shrinking it to
        /// 753 x 255 while batch flow is off.
        /// </summary>
        private readonly System.Drawing.Size _szOperation;

        public Totalizer()
        {
            // Must run first, because InitSize and the size capture below both touch controls that
            // this call creates.
            InitializeComponent();
            // Narrows both combo boxes after the designer layout has been applied.
            InitSize();
            // Captured after InitializeComponent, so it records the designer size and not a later
            // runtime size.
            _szOperation = grpOperation.Size;
        }

        #endregion


        #region Operation Help functions

        /// <summary>
        /// Connects the two cyclically updated batch displays, the current batch total and the
        /// batch counts, to the item manager. Each control is unregistered before it is registered,
        /// so every call starts from an unregistered state whatever the previous call left behind.
        /// BatchFlowOnOffChanged calls this when batch flow is on.
        /// </summary>
        internal void RegisterCyclicReadValues()
        {
            // Any exception is swallowed, and the caller gets no signal. If an early step throws,
            // the later registrations in the block are skipped.
            try
            {
                ((IRegUnregister)txtCurrentBatchCounts).UnRegister();
                ((IRegUnregister)txtCurrentBatchCounts).Register(_objAppItemManager, this);

                ((IRegUnregister)txtCurrentBatchTotal).UnRegister();
                ((IRegUnregister)txtCurrentBatchTotal).Register(_objAppItemManager, this);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Releases the same two display controls that RegisterCyclicReadValues connects.
        /// BatchFlowOnOffChanged calls it when batch flow is off.
        /// </summary>
        internal void UnRegisterCyclicReadValues()
        {
            // Exceptions are swallowed here too, so a failed UnRegister on the first control
            // leaves the second control still registered.
            try
            {
                ((IRegUnregister)txtCurrentBatchCounts).UnRegister();
                ((IRegUnregister)txtCurrentBatchTotal).UnRegister();
            }
            catch (Exception)
            {
            }
        }

        #endregion Operation Help functions

        #region IView Members

        /// <summary>
        /// Returns OK and changes no state.
        /// </summary>
        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Returns OK and changes no state; the control's Visible property is not touched.
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Receives a change notification for an item handle and translates it into a UI update.
        /// Only the names listed in the switch trigger work. Any other name, including the
        /// registered dummy item, falls through and the method still returns OK. The return value
        /// reflects only the dispatch, not the outcome of the handler, because the handler may run
        /// later on the UI thread.
        /// </summary>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // SetAppletItemManagRef has not run yet, so the handle cannot be resolved.
                if (_objAppItemManager == null)
                {
                    return ViewResult.Error;
                }

                string regStatus;
                // The name comes back through the out parameter. If it is null, no case matches
                // and the method returns OK.
                _objAppItemManager.GetItemName(lAppletItemHandle, out regStatus);

                switch (regStatus)
                {
                    case "PrimaryCalcs_DensiMassEnabledState":
                        // Notifications can arrive on a thread that does not own the controls.
                        // BeginInvoke queues the handler on the UI thread and returns immediately,
                        // so exceptions thrown by the queued handler surface on the UI thread and
                        // are not caught by the handlers below.
                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(DensiMassOnOffChanged));
                        }
                        else
                        {
                            DensiMassOnOffChanged();
                        }
                        break;
                    	// A change to the batch flow switch hides or shows the whole batching
                    	// panel and moves the cyclic display registrations.
                    	case "PrimaryCalcs_BatchFlowEnabledState":
                        if (InvokeRequired)
                        {
                            var objMethodInvoker = new MethodInvoker(BatchFlowOnOffChanged);
                            BeginInvoke(objMethodInvoker);
                        }
                        else
                        {
                            BatchFlowOnOffChanged();
                        }
                        
                        break;
                    	// A change to the lag correction mode swaps which lag correction fields
                    	// are visible.
                    	case "Totalizer_totBatchLagCorrMode":
                        if (InvokeRequired)
                        {
                            var objMethodInvoker = new MethodInvoker(BatchLagCorrModeChanged);
                            BeginInvoke(objMethodInvoker);
                        }
                        else
                        {
                            BatchLagCorrModeChanged();
                        }
                        
                        break;
                    	// The batch mode and both totalizer unit objects share one handler,
                    	// because the unit captions depend on the mode and on the selected unit. A
                    	// unit change with an unchanged mode therefore still refreshes every
                    	// enabled state.
                    	case "Totalizer_totBatchMode":
                    	case "CustomUnit_MassTotalizer":
                    	case "CustomUnit_VolumeTotalizer":
                        if (InvokeRequired)
                        {
                            var objMethodInvoker = new MethodInvoker(BatchModeChanged);
                            BeginInvoke(objMethodInvoker);
                        }
                        else
                        {
                            BatchModeChanged();
                        }
                        
                        break;
                }
            }
            catch (NullReferenceException objNullReferenceException)
            {
                // NullReferenceException is logged with the same text as the general catch below,
                // and both return Error.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + objNullReferenceException.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + objNullReferenceException.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception exc)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + exc.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + exc.StackTrace);
                return ViewResult.Error;
            }
            // Reached only after a successful dispatch or when the name was not handled.
            return ViewResult.OK;
        }

        /// <summary>
        /// Stores the item manager, makes sure the dialog service exists, hides batching for the
        /// DensiMass transmitter type and registers this view for seven items. A failed
        /// registration is logged and turns the result into Error, but the remaining registrations
        /// are still attempted. Because the manager is stored before anything that can throw,
        /// NotifyChanged works even if this method later fails.
        /// </summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // The same variable is passed by reference to every registration call, so each
                // call may overwrite it, and the last value is not kept after the method returns.
                int handle = -1;
                // Every registration asks for the live value rather than the shadow value.
                const bool requestShadow = false;
                _objAppItemManager = clsAppletItemManager;
                var retVal = true;
                // Fetched from the singleton only the first time; later calls keep the same
                // instance.
                _objDlg = _objDlg ?? Dlg.GetInstance;
                // Dereferences the view without a check. If SetAlwaysView was not called, the
                // NullReferenceException handler logs it, returns Error and no item gets
                // registered.
                if (_objAlwaysView.TransmitterTypeValue == GARSATRO.Src.AlwaysView.TransmitterType.DensiMass)
                {
                    // BatchFlowOnOffChanged sets the panel visible again at its start, so a later
                    // batch flow notification can show the panel even for this transmitter type.
                    grpBatching.Visible = false;
                }

                // Each registration compares the returned code with GeneralCodes.OK. The log text
                // joins the item name directly to "Object" with no space.
                if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_DensiMassEnabledState",
                    requestShadow, lViewHandle, ref handle, 0, 0) != (int)GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error,
                                                 "Failed to Register SVD ObjectPrimaryCalcs_DensiMassEnabledState");
                    retVal = false;
                }

                if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_BatchFlowEnabledState",
                    requestShadow, lViewHandle, ref handle, 0, 0) != (int)GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error,
                                                 "Failed to Register SVD ObjectPrimaryCalcs_BatchFlowEnabledState");
                    retVal = false;
                }

                if (_objAppItemManager.fncRegisterViewAtAppletItem("Totalizer_totBatchLagCorrMode",
                    requestShadow, lViewHandle, ref handle, 0, 0) != (int)GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error,
                                                 "Failed to Register SVD ObjectTotalizer_totBatchLagCorrMode");
                    retVal = false;
                }

                if (_objAppItemManager.fncRegisterViewAtAppletItem("Totalizer_totBatchMode", requestShadow, lViewHandle,
                                                                   ref handle, 0, 0) != (int)GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error,
                                                 "Failed to Register SVD ObjectTotalizer_totBatchMode");
                    retVal = false;
                }

                if (_objAppItemManager.fncRegisterViewAtAppletItem("CustomUnit_MassTotalizer", requestShadow,
                                                                   lViewHandle, ref handle, 0, 0) != (int)GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error,
                                                 "Failed to Register SVD ObjectCustomUnit_MassTotalizer");
                    retVal = false;
                }

                if (_objAppItemManager.fncRegisterViewAtAppletItem("CustomUnit_VolumeTotalizer", requestShadow,
                                                                   lViewHandle, ref handle, 0, 0) != (int)GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error,
                                                 "Failed to Register SVD ObjectCustomUnit_VolumeTotalizer");
                    retVal = false;
                }

                // Unlike the other registrations, this call passes 100 where the others pass 0.
                // NotifyChanged has no case for this name, so its notifications change nothing.
                if (_objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", requestShadow,
                    lViewHandle, ref handle, 100, 0) != (int)GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error,
                                                 "Failed to Register SVD Object dummyobjectforregistration");
                    retVal = false;
                }

                // An OK result means all seven registrations succeeded.
                return retVal ? ViewResult.OK : ViewResult.Error;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + objNullReferenceException.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + objNullReferenceException.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception exc)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + exc.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + exc.StackTrace);
                return ViewResult.Error;
            }
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        #endregion IView Members

        #region RefreshUI

        /// <summary>
        /// Replaces the designer captions of the three group boxes with localized text from the
        /// view's resources. A null view leaves the captions as they are.
        /// </summary>
        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView == null)
            {
                return;
            }

            grpOperation.Text = objAlwaysView.LoadResString("OPERATION");
            grpBatching.Text = objAlwaysView.LoadResString("BATCHING");
            grpTotalizer.Text = objAlwaysView.LoadResString("TOTALIZER");
        }

        #endregion RefreshUI

        #region Property

        /// <summary>
        /// Write-only, so callers can assign the shared view but cannot read it back through this
        /// control.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set { _objAlwaysView = value; }
        }

        #endregion

        #region helper method

        /// <summary>
        /// Overrides the designer combo widths (180 and 246) so that both combo boxes are 150 wide.
        /// </summary>
        private void InitSize()
        {
            cmbBatchProcessValue.ComboWidth = 150;
            cboBatchLagCorrMode.ComboWidth = 150;
        }

        /// <summary>
        /// Reads the batch flow switch and the batch mode, then shows or hides the batching panel.
        /// Off (0): the panel is hidden, the operation group shrinks to 753 x 255 and the cyclic
        /// displays are unregistered. On (any nonzero value): the panel is shown, the designer size
        /// is restored and the displays are registered. Both paths report (flowOn, batchMode != 0).
        /// For example, flow 0 with mode 0x41 sends (false, true).
        /// </summary>
        internal void BatchFlowOnOffChanged()
        {
            // Reads the item named PrimaryCalcs_HASH_BatchFlowEnabledState. BatchModeChanged reads
            // the same name.
            var flowOnOffStatus = (uint) DTMHelper.GetUIntObjectValue("PrimaryCalcs_HASH_BatchFlowEnabledState", false);
            // This name is spelled with a lowercase leading letter, unlike the
            // Totalizer_totBatchMode spelling used elsewhere in this file.
            var batchModeOnOffStatus = (uint) DTMHelper.GetUIntObjectValue("totalizer_totBatchMode", false);
            // Set to visible first and then decided again in both branches below.
            grpBatching.Visible = true;
            if (flowOnOffStatus == 0x00)
            {
                grpBatching.Visible = false;
                // Fixed size that fits only the totalizer rows above the batching panel, whose top
                // sits at y = 258.
                grpOperation.Size = new System.Drawing.Size(753, 255);
                if (batchModeOnOffStatus == 0)
                    _objAlwaysView.AddOrRemoveTotalizerRecords(false, false);
                else
                    _objAlwaysView.AddOrRemoveTotalizerRecords(false, true);
                UnRegisterCyclicReadValues();
            }
            else
            {
                grpBatching.Visible = true;
                // Restores the size recorded in the constructor rather than a hard-coded value.
                grpOperation.Size = _szOperation;
                if (batchModeOnOffStatus == 0)
                    _objAlwaysView.AddOrRemoveTotalizerRecords(true, false);
                else
                    _objAlwaysView.AddOrRemoveTotalizerRecords(true, true);
                RegisterCyclicReadValues();
            }
        }

        /// <summary>
        /// Slot for notifying the change in BatchLagCorrMode
        /// </summary>
        private void BatchLagCorrModeChanged()
        {
            // Reads the lag correction mode. Mode 0 shows the plain lag quantity field with its
            // unit label9. Mode 1 shows the automatic quantity with its unit label6 and the
            // automatic factor. Any other value leaves the current visibility unchanged.
            var batchLagCorrectionMode =
                (uint) DTMHelper.GetUIntObjectValue("Totalizer_totBatchLagCorrMode", false);

            // Each branch sets all five controls, so the two layouts never show fields from both
            // modes at once.
            if (batchLagCorrectionMode == 0x00)
            {
                txtAutoLagCorrQuantity.Visible = false;
                label6.Visible = false;
                label9.Visible = true;
                txtLagCorrQuantity.Visible = true;
                txtBatchAutoLogCorrFactor.Visible = false;
            }
            else if (batchLagCorrectionMode == 0x01)
            {
                txtAutoLagCorrQuantity.Visible = true;
                label6.Visible = true;
                label9.Visible = false;
                txtLagCorrQuantity.Visible = false;
                txtBatchAutoLogCorrFactor.Visible = true;
            }
        }

        /// <summary>
        /// Enables or disables the batching inputs for the current batch mode. It then picks the
        /// unit caption for the four unit labels and publishes the preset unit text. Mode 0
        /// disables everything and clears the captions. Any nonzero mode enables the inputs. The
        /// captions follow the mode value, and the mode values are listed in the switch below.
        /// </summary>
        private void BatchModeChanged()
        {
            var batchMode = (uint) DTMHelper.GetUIntObjectValue("Totalizer_totBatchMode", false);
            var batchLagCorrectionMode = (uint) DTMHelper.GetUIntObjectValue("Totalizer_totBatchLagCorrMode", false);
            var flowOnOffStatus = (uint) DTMHelper.GetUIntObjectValue("PrimaryCalcs_HASH_BatchFlowEnabledState", false);

            // Zero means batching is off. Every other value counts as on for enabling, even a
            // value the unit switch below does not list.
            if (batchMode == 0x00)
            {
                label2.Enabled = false;
                btnSetProcessValue.Enabled = false;
                cboBatchLagCorrMode.Enabled = false;
                txtAutoLagCorrQuantity.Enabled = false;
                txtBatchLagCorrTime.Enabled = false;
                txtBatchAutoLogCorrFactor.Enabled = false;
                lblPresetBatchUnit.Enabled = false;
                label5.Enabled = false;
                label6.Enabled = false;
                label9.Enabled = false;
                txtBatchProcessValueMass.Enabled = false;
                // Disabling this container also disables children that are not listed here, namely
                // the current batch total display and its reset button.
                groupBox4.Enabled = false;
                txtLagCorrQuantity.Enabled = false;
                // Start and Stop are disabled together with the inputs, so a batch cannot be
                // started while the mode is 0.
                btnStartBatching.Enabled = false;
                btnStopBatching.Enabled = false;
                // Here the first argument follows the batch-flow flag. The second
                // argument follows whether the batch mode is nonzero.
                _objAlwaysView.AddOrRemoveTotalizerRecords(flowOnOffStatus != 0x00, false);
            }
            else
            {
                label2.Enabled = true;
                btnSetProcessValue.Enabled = true;
                cboBatchLagCorrMode.Enabled = true;
                txtAutoLagCorrQuantity.Enabled = true;
                txtBatchLagCorrTime.Enabled = true;
                lblPresetBatchUnit.Enabled = true;
                label5.Enabled = true;
                label6.Enabled = true;
                label9.Enabled = true;
                txtBatchProcessValueMass.Enabled = true;
                groupBox4.Enabled = true;
                txtLagCorrQuantity.Enabled = true;
                // The automatic factor is enabled only in lag correction mode 1. In any other mode
                // its Enabled state stays as it was, for example still disabled from an earlier
                // mode-0 call.
                if (batchLagCorrectionMode == 0x01)
                {
                    txtBatchAutoLogCorrFactor.Enabled = true;
                }
                btnStartBatching.Enabled = true;
                btnStopBatching.Enabled = true;
                _objAlwaysView.AddOrRemoveTotalizerRecords(flowOnOffStatus != 0x00, true);
            }

            // Values 0x40, 0x41 and 0x43 take the volume totalizer unit; 0x42 and 0x44 take the
            // mass totalizer unit. Any other nonzero value keeps the existing captions, initially
            // the designer text "ugal". For example, 0x42 copies the mass unit string into all
            // four labels.
            switch (batchMode)
            {
                case 0x00:
                    // Empty captions match the disabled state set above for mode 0.
                    lblPresetBatchUnit.Text = "";
                    label5.Text = "";
                    label6.Text = "";
                    label9.Text = "";
                    break;
                case 0x40:
                case 0x41:
                case 0x43:
                    var volumeUnit = DTMHelper.GetStringObjectValue("CustomUnit_VolumeTotalizer", false);
                    lblPresetBatchUnit.Text = volumeUnit;
                    label5.Text = volumeUnit;
                    label9.Text = volumeUnit;
                    label6.Text = volumeUnit;
                    break;
                case 0x42:
                case 0x44:
                    var massUnit = DTMHelper.GetStringObjectValue("CustomUnit_MassTotalizer", false);
                    lblPresetBatchUnit.Text = massUnit;
                    label5.Text = massUnit;
                    label6.Text = massUnit;
                    label9.Text = massUnit;
                    break;
            }

            // Runs after the switch, so it writes whichever text the preset label now holds:
            // cleared, volume, mass or left unchanged.
            DTMHelper.UpdateStringSVDObject("DummyUnitForPresetBatchTotalizer", lblPresetBatchUnit.Text);
        }

        /// <summary>
        /// Writes a six-entry pattern into the limit object of the batch mode. When the DensiMass
        /// state is 0, entries 2, 4 and 5 (counting from zero) are 0 and the rest are 1; otherwise
        /// all six entries are 1.
        /// </summary>
        private void DensiMassOnOffChanged()
        {
            int[] octetArray;
            // The array length must match the number of entries the limit object expects; both
            // initializers below supply exactly six values.
            const int OctetArraySize = 6;
            var densiOnOffStatus = (uint) DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", false);

            if (densiOnOffStatus == 0x00)
            {
                octetArray = new int[OctetArraySize] {1, 1, 0, 1, 0, 0};
            }
            else
            {
                octetArray = new int[OctetArraySize] {1, 1, 1, 1, 1, 1};
            }
            // The "&&ObjectLimit&&" prefix addresses the limit data of Totalizer_totBatchMode
            // rather than its value.
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Totalizer_totBatchMode", octetArray);
        }

        #endregion helper method

        #region Control Event Handler

        #region Operation Panel buttons click handlers

        /// <summary>
        /// Asks for a Yes/No confirmation using the all-totalizer resource texts. Only Yes runs
        /// ResetAllTotalizer; No or closing the box does nothing. The designer wires the top
        /// "Reset" button to this handler.
        /// </summary>
        private void BtnResetAllTotalizerClick(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETALLTOTALIZERMESSAGE"),
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                  MessageBoxDefaultButton.Button1, 0,
                                                  _objAlwaysView.LoadResString("RESETALLTOTALIZER"),
                                                  "", 0);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetAllTotalizer");
            }
        }

        /// <summary>
        /// Same confirmation pattern as above, but with the mass resource texts and the
        /// ResetAllMassTotalizer sequence.
        /// </summary>
        private void BtnResetAllMassTotalizerClick(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETALLMASSTOTALIZERMESSAGE"),
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                  MessageBoxDefaultButton.Button1, 0,
                                                  _objAlwaysView.LoadResString("RESETALLMASSTOTALIZER"),
                                                  "", 0);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetAllMassTotalizer");
            }
        }

        /// <summary>
        /// Same confirmation pattern as above, but with the volume resource texts and the
        /// ResetAllVolumeTotalizer sequence.
        /// </summary>
        private void BtnResetAllVolumnTotalizerClick(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETALLVOLTOTALIZERMESSAGE"),
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                  MessageBoxDefaultButton.Button1, 0,
                                                  _objAlwaysView.LoadResString("RESETALLVOLTOTALIZER"),
                                                  "", 0);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetAllVolumeTotalizer");
            }
        }

        /// <summary>
        /// The single-totalizer resets share one resource pair, so they all show the same prompt.
        /// Only the sequence name differs, here the net mass forward totalizer.
        /// </summary>
        private void BtnResetNetMassflowFwdClick(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETANYTOTALIZER"),
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                  MessageBoxDefaultButton.Button1, 0,
                                                  _objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"),
                                                  "", 0);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetNetMassFlowFwdTotalizer");
            }
        }

        /// <summary>
        /// Shared prompt; on Yes, resets the net mass reverse totalizer.
        /// </summary>
        private void BtnResetNetMassflowRevClick(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETANYTOTALIZER"),
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                  MessageBoxDefaultButton.Button1, 0,
                                                  _objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"),
                                                  "", 0);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetNetMassFlowReverseTotalizer");
            }
        }

        /// <summary>
        /// Shared prompt; on Yes, resets the net volume forward totalizer.
        /// </summary>
        private void BtnResetNewVolumeflowFwdClick(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETANYTOTALIZER"),
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                  MessageBoxDefaultButton.Button1, 0,
                                                  _objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"),
                                                  "", 0);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetNetVolumeFlowFwdTotalizer");
            }
        }

        /// <summary>
        /// Shared prompt; on Yes, resets the net volume reverse totalizer.
        /// </summary>
        private void BtnResetNetVolumeflowRevClick(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETANYTOTALIZER"),
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                  MessageBoxDefaultButton.Button1, 0,
                                                  _objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"),
                                                  "", 0);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetNetVolumeFlowReverseTotalizer");
            }
        }

        /// <summary>
        /// Shared prompt; on Yes, runs the forward volume sequence whose name carries the TREF
        /// suffix.
        /// </summary>
        private void BtnResetVolumeflowFwdTrefClick(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETANYTOTALIZER"),
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                  MessageBoxDefaultButton.Button1, 0,
                                                  _objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"),
                                                  "", 0);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetNetVolumeFlowFWDatTREFTotalizer");
            }
        }

        /// <summary>
        /// Shared prompt; on Yes, runs the reverse volume sequence whose name carries the TREF
        /// suffix.
        /// </summary>
        private void BtnResetVolumeflowRevTrefClick(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETANYTOTALIZER"),
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                  MessageBoxDefaultButton.Button1, 0,
                                                  _objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"),
                                                  "", 0);
            if (_enmDlgResult == DialogResult.Yes)
            {
               _objAlwaysView.ForceSequence("ResetNetVolumeFlowReverseatTREFTotalizer");
            }
        }

        #endregion Operation Panel buttons click handlers

        #region Totalizer Panel buttons click handlers

        /// <summary>
        /// Preset handlers run their sequence at once, with no confirmation dialog, unlike the
        /// reset handlers.
        /// </summary>
        private void BtnSetMassflowFwdClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetMassFlowFWDTotalizer");
        }

        private void BtnSetMassflowRevClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetMassFlowReverseTotalizer");
        }

        private void BtnSetVolumeflowFwdClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetVolumeFlowFWDTotalizer");
        }

        private void BtnSetVolumeflowRevClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetVolumeFlowReverseTotalizer");
        }

        private void BtnSetNetMassflowFwdClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetNetMassFlowFWDTotalizer");
        }

        private void BtnSetNetMassflowRevClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetNetMassFlowReverseTotalizer");
        }

        private void BtnSetNetVolumeflowFwdClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetNetVolumeFlowFWDTotalizer");
        }

        /// <summary>
        /// Runs PresetNetVolumeFlowReverseTotalizer, the reverse counterpart of the net forward
        /// preset above.
        /// </summary>
        private void BtnSetNewVolumeflowRevClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetNetVolumeFlowReverseTotalizer");

        }

        private void BtnSetVolumeflowFwdTrefClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetVolumeFlowFWDatTREFTotalizer");
        }

        private void BtnSetVolumeflowRevTrefClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetVolumeFlowReverseatTREFTotalizer");
        }

        #endregion Totalizer Panel buttons click handlers

        #region Batching Panel buttons click handlers

        /// <summary>
        /// Starts every totalizer with no confirmation.
        /// </summary>
        private void BtnStartAllTotalizerClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("StartAllTotalizer");
        }

        /// <summary>
        /// Stops every totalizer with no confirmation.
        /// </summary>
        private void BtnStopAllTotalizerClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("StopAllTotalizer");
        }

        /// <summary>
        /// Runs PresetBatchTotal, the same sequence as btnSetProcessValue_Click_1, which the
        /// designer wires to the "Set" button.
        /// </summary>
        private void BtnSetProcessValueClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetBatchTotal");
        }

        /// <summary>
        /// Runs ResetBatchTotalizer. The designer's batch "Reset" button uses
        /// btnResetBatchProcessValue_Click_1, which runs a different sequence.
        /// </summary>
        private void BtnResetBatchProcessValueClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("ResetBatchTotalizer");
        }

        private void BtnStartBatchingClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("StartBatchTotalizer");
        }

        private void BtnStopBatchingClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("StopBatchTotalizer");
        }

        #endregion Batching Panel buttons click handlers

        #endregion Control Event Handlers

        /// <summary>
        /// Runs PresetBatchTotal with no confirmation.
        /// </summary>
        private void btnSetProcessValue_Click(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetBatchTotal");
        }

        /// <summary>
        /// Runs ResetBatchTotalizer with no confirmation.
        /// </summary>
        private void btnResetBatchProcessValue_Click(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("ResetBatchTotalizer");
        }

        private void btnStartBatching_Click(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("StartBatchTotalizer");
        }

        private void btnStopBatching_Click(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("StopBatchTotalizer");
        }

        /// <summary>
        /// Runs ResetBatchCurrentCount, the same sequence as the _Click_1 variant that the designer
        /// wires.
        /// </summary>
        private void btnResetCurrentBatch_Click(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("ResetBatchCurrentCount");
        }

        private void button8_Click(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetMassFlowFWDTotalizer");
        }

        private void button7_Click(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetMassFlowReverseTotalizer");
        }

        /// <summary>
        /// Wired to the "Preset" button in the Volumeflow Fwd row, next to the field bound to
        /// Totalizer_totQvPresetFwd.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetVolumeFlowFWDTotalizer");
        }

        /// <summary>
        /// Wired to the "Preset" button in the Volumeflow Rev row, next to the field bound to
        /// Totalizer_totQvPresetRev.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetVolumeFlowReverseTotalizer");
        }

        /// <summary>
        /// Wired to the "Preset" button in the Massflow Fwd row, next to the field bound to
        /// Totalizer_totQmPresetFwd.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetMassFlowFWDTotalizer");
        }

        /// <summary>
        /// Wired to the "Preset" button in the Massflow Rev row, next to the field bound to
        /// Totalizer_totQmPresetRev.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetMassFlowReverseTotalizer");
        }

        /// <summary>
        /// Wired to the "Reset" button above Start Batching. It runs ResetBatchCurrentCount_new
        /// with no confirmation, which differs from both ResetBatchTotalizer and
        /// ResetBatchCurrentCount.
        /// </summary>
        private void btnResetBatchProcessValue_Click_1(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("ResetBatchCurrentCount_new");
        }

        /// <summary>
        /// Wired to the Start Batching button. BatchModeChanged disables that button while the
        /// batch mode is 0, so this runs only when a mode is selected.
        /// </summary>
        private void btnStartBatching_Click_1(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("StartBatchTotalizer");
        }

        /// <summary>
        /// Wired to the Stop Batching button, which is enabled and disabled together with Start.
        /// </summary>
        private void btnStopBatching_Click_1(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("StopBatchTotalizer");
        }

        /// <summary>
        /// Despite its name, this handler shows the all-totalizer prompt and on Yes runs
        /// ResetAllTotalizer, the same as BtnResetAllTotalizerClick.
        /// </summary>
        private void btnResetMassflowFwd_Click(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETALLTOTALIZERMESSAGE"),
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                  MessageBoxDefaultButton.Button1, 0,
                                                  _objAlwaysView.LoadResString("RESETALLTOTALIZER"),
                                                  "", 0);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetAllTotalizer");
            }
        }

        /// <summary>
        /// Shared single-reset prompt; on Yes, runs ResetMassFlowReverseTotalizer.
        /// </summary>
        private void btnResetMassflowRev_Click(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETANYTOTALIZER"),
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                  MessageBoxDefaultButton.Button1, 0,
                                                  _objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"),
                                                  "", 0);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetMassFlowReverseTotalizer");
            }
        }

        /// <summary>
        /// Shared single-reset prompt; on Yes, runs ResetVolumeFlowForwardTotalizer.
        /// </summary>
        private void btnResetVolumeflowFwd_Click(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETANYTOTALIZER"),
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                  MessageBoxDefaultButton.Button1, 0,
                                                  _objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"),
                                                  "", 0);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetVolumeFlowForwardTotalizer");
            }
        }

        /// <summary>
        /// Shared single-reset prompt; on Yes, runs ResetVolumeFlowReverseTotalizer.
        /// </summary>
        private void btnResetVolumeflowRev_Click(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETANYTOTALIZER"),
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                  MessageBoxDefaultButton.Button1, 0,
                                                  _objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"),
                                                  "", 0);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetVolumeFlowReverseTotalizer");
            }
        }

        /// <summary>
        /// Wired to "Reset Cur.Batch Tot." inside the panel whose Enabled state BatchModeChanged
        /// switches, so it is clickable only while the batch mode is nonzero.
        /// </summary>
        private void btnResetCurrentBatch_Click_1(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("ResetBatchCurrentCount");
        }

        /// <summary>
        /// Wired to the "Set" button beside the preset field bound to
        /// totalizer_totBatchPresetTarget. It runs PresetBatchTotal with no confirmation.
        /// </summary>
        private void btnSetProcessValue_Click_1(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetBatchTotal");
        }

        /// <summary>
        /// Wired to the mass "Reset" button, which the designer creates hidden. On Yes it runs
        /// ResetAllMassTotalizer.
        /// </summary>
        private void btnResetAllMassTotalizer_Click(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETALLMASSTOTALIZERMESSAGE"),
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                  MessageBoxDefaultButton.Button1, 0,
                                                  _objAlwaysView.LoadResString("RESETALLMASSTOTALIZER"),
                                                  "", 0);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetAllMassTotalizer");
            }
        }

        /// <summary>
        /// Wired to the volume "Reset" button, which the designer also creates hidden. On Yes it
        /// runs ResetAllVolumeTotalizer.
        /// </summary>
        private void btnResetAllVolumnTotalizer_Click(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETALLVOLTOTALIZERMESSAGE"),
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                  MessageBoxDefaultButton.Button1, 0,
                                                  _objAlwaysView.LoadResString("RESETALLVOLTOTALIZER"),
                                                  "", 0);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetAllVolumeTotalizer");
            }
        }

        /// <summary>
        /// Wired to the Reset button in the Massflow Fwd row. It confirms with the shared prompt
        /// and resets only that totalizer.
        /// </summary>
        private void btnResetMassflowFwd_Click_1(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETANYTOTALIZER"),
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                  MessageBoxDefaultButton.Button1, 0,
                                                  _objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"),
                                                  "", 0);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetMassFlowForwardTotalizer");
            }
        }

        /// <summary>
        /// Wired to the Reset button in the Massflow Rev row. It confirms with the shared prompt
        /// and resets only that totalizer.
        /// </summary>
        private void btnResetMassflowRev_Click_1(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETANYTOTALIZER"),
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                  MessageBoxDefaultButton.Button1, 0,
                                                  _objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"),
                                                  "", 0);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetMassFlowReverseTotalizer");
            }
        }

        /// <summary>
        /// Wired to the Reset button in the Volumeflow Fwd row. It confirms with the shared prompt
        /// and resets only that totalizer.
        /// </summary>
        private void btnResetVolumeflowFwd_Click_1(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETANYTOTALIZER"),
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                  MessageBoxDefaultButton.Button1, 0,
                                                  _objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"),
                                                  "", 0);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetVolumeFlowForwardTotalizer");
            }
        }

        /// <summary>
        /// Wired to the Reset button in the Volumeflow Rev row. It confirms with the shared prompt
        /// and resets only that totalizer.
        /// </summary>
        private void btnResetVolumeflowRev_Click_1(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETANYTOTALIZER"),
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                  MessageBoxDefaultButton.Button1, 0,
                                                  _objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"),
                                                  "", 0);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetVolumeFlowReverseTotalizer");
            }
        }

        #region IResource Interface Members

        /// <summary>
        /// Delegates text lookup to the shared view and returns null while no view is set. The cast
        /// throws InvalidCastException if the view does not implement IResource.
        /// </summary>
        public string GetTextFromResource(String ResourceId)
        {
            return _objAlwaysView == null ? null : ((IResource) _objAlwaysView).GetTextFromResource(ResourceId);
        }

        /// <summary>
        /// Returns no image for any id.
        /// </summary>
        public System.Drawing.Image GetImageFromResource(String ResourceId)
        {
            return null;
        }

        /// <summary>
        /// Returns no icon for any id.
        /// </summary>
        public System.Drawing.Icon GetIconFromResource(String ResourceId)
        {
            return null;
        }

        /// <summary>
        /// Accepts audit trail events and discards them.
        /// </summary>
        public void PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            
        }

        /// <summary>
        /// Accepts parameter state updates and discards them, so the fields on this page get no
        /// state icon change through this path.
        /// </summary>
        public void UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
            
        }

        #endregion IResource Members

        /// <summary>
        /// Does nothing when the page is opened from the setup flow.
        /// </summary>
        public void IsLaunchedFromEasySetUp()
        {

        }

        /// <summary>
        /// Leaves all three ref arguments untouched, so the caller's index, last-control flag and
        /// error flag keep the values they had before the call.
        /// </summary>
        public void NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {

        }

        /// <summary>
        /// The setter discards the assigned value, and there is no getter.
        /// </summary>
        public bool IsLaunchedfromMDI { set { } }
    }
}
