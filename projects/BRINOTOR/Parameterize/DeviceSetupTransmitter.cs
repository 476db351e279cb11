/*
 * Runs the transmitter device-setup page, a WinForms user control that listens for parameter
 * changes from an applet item manager and updates its controls to match. SetAppletItemManagRef
 * must be called after SetAlwaysView. It stores the manager and view handle, subscribes to two
 * IAlwaysView events, and registers the view for each watched item by name. The manager then calls
 * NotifyChanged with an item handle, which is resolved to a name, read and passed to a private
 * handler, usually through BeginInvoke when off the UI thread. The unit handlers enable or disable
 * the programmable-unit groups and copy a unit string into local CustomUnit_* objects through
 * DTMHelper.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GARSATRO.Src;
using System.Resources;
using Telerik.WinControls.UI;

namespace BRINOTOR.Src.Parameterize
{
    public sealed partial class DeviceSetupTransmitter : UserControl, IView
    {
        #region | Constants |
        /// <summary>
        /// View handle received in SetAppletItemManagRef; NotifyChanged passes it back when it
        /// unregisters this view from the progress item once the progress reaches 100.
        /// </summary>
        private int _intViewHandle = 0;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private GeneralCodes enmRetCode;
        private IDlg objDlg;
        /// <summary>
        /// Created in SetAppletItemManagRef from the manager and view handle; NotifyChanged returns
        /// Error while it is still null.
        /// </summary>
        internal DTGSVItems DtgItems { get; set; }
        /// <summary>
        /// Width in pixels that InitSize gives to every text and combo field on the page, so all
        /// the input columns share one width.
        /// </summary>
        private const int COMBO_WIDTH = 145;
        #endregion

        #region | Private Variables |
        private DTGSVItems _objSvItems;
        /// <summary>
        /// Taken from Dlg.GetInstance in SetAppletItemManagRef; btnReset_Click uses it to show the
        /// reset confirmation box.
        /// </summary>
        private IDlg _objDlg;
        private const string COMPONENT_NAME = "Device Setup Transmitter";
        private IAppletItemManager _objAppManager;
        /// <summary>
        /// Supplied through SetAlwaysView; SetAppletItemManagRef subscribes to its events, and
        /// several handlers call it for sequences, resource strings and totalizer records.
        /// </summary>
        private IAlwaysView objAlwaysView;

        private GroupBox grpUnits;
        private DTGLblCmbUnit dtgLblCmbUnit3;
        private DTGLblCmbUnit cboUnitMassTotalizer;
        private GroupBox grpProgUnitVolTotalizer;
        private DTGLabelTextUnit txtProgUnitFactorVolTot;
        private DTGLabelTextUnit txtProgUnitNameVolTot;
        private DTGLblCmbUnit cboUnitVolumeTotalizer;
        private GroupBox grpProgUnitMassTotalizer;
        private DTGLabelTextUnit txtProgUnitFactorMassTot;
        private DTGLabelTextUnit txtProgUnitNameMassTot;
        private GroupBox grpProgUnitQv;
        private DTGLabelTextUnit txtProgUnitFactorQv;
        private DTGLabelTextUnit txtProgUnitNameQv;
        private GroupBox grpProgUnitQm;
        private DTGLabelTextUnit txtProgUnitFactorQm;
        private DTGLabelTextUnit txtProgUnitNameQm;
        private DTGLblCmbUnit cboUnitQm;
        private GroupBox grpCutOffs;
        private DTGLabelTextUnit txtLowFlowHysteresis;
        private DTGLabelTextUnit txtLowFlowCutOff;
        private GroupBox grpFeatureSettings1;
        private DTGLabelTextUnit dtgLabelTextUnit1;
        private DTGLabelTextUnit txtSILCompCode;
        private DTGLabelTextUnit txtExpertDiagnCode;
        private DTGLblCmbUnit txtExpertDiagn;
        private DTGLblCmbUnit txtBatchmode;
        private DTGLabelTextUnit txtBatchmodeCode;
        private DTGLblCmbUnit txtSILComp;
        private DTGLblCmbUnit txtVerifyingCapab;
        private DTGLblCmbUnit txtBackwardsComp;
        private DTGLabelTextUnit txtBackwardsCompCode;
        private GroupBox grpDamping;
        private DTGLblCmbUnit cmbDampingOnOff;
        private DTGLabelTextUnit txtDamping;
        private DTGLabelTextUnit txtTXLocationTAG;
        private GroupBox groupBox4;
        private DTGLblCmbUnit cmbPlantDataSync;
        private DTGLblCmbUnit cmbNoiseReduction;
        private DTGLabelTextUnit txtTXTAG;
        private GroupBox grpDensity;
        private DTGLabelTextUnit txtDensityFixedValue;
        private GroupBox groupBox1;
        private Button btnReset;
        private Button btnLoadFactorySettings;
        private GroupBox groupBox2;
        private DTGLblCmbUnit cmbFilterOnOff;
        private DTGLabelTextUnit txtStrokesPerMin;
        private DTGLabelTextUnit txtFilterLength;
        private GroupBox grpTransmitter2;
        private GroupBox grpSysZeroAdj;
        private GroupBox grpTotalizer;
        private DTGLabelTextUnit txtSystemZeroCorrection;
        private Button btnWritesystemZero;
        private FEX300EXT.BarControl barControlSysZeroAdj3;
        private Label lblSysZero;
        private Label lblSysZeroProgress;
        private Button btnAutoAdjust;
        private IContainer components = null;

        #endregion

        #region | Constructor |
        /// <summary>
        /// InitSize must run after InitializeComponent, because it sets widths on controls that
        /// InitializeComponent creates; in the other order those fields would still be null.
        /// </summary>
        public DeviceSetupTransmitter()
        {
            InitializeComponent();
            InitSize();
        }
        #endregion

        #region Implementation of IView

        /// <summary>
        /// Resolves the changed item's handle to its name, then switches on that name. Each case
        /// reads the new value either from the handle through the manager or from DTMHelper, and
        /// then updates the page. Any exception is logged and reported as Ok, so only the DtgItems
        /// check can return Error to the caller.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            string strUpdatAppltItemName = string.Empty;
            try
            {
                // Notifications with bit 0x10 set in lStateInfo are dropped before any lookup:
                // 0x12 returns at once, while 0x02 goes on to the switch.
                if ((lStateInfo & 0x00000010) != 0) return ViewResult.Ok;
                strUpdatAppltItemName = string.Empty;
                // The name comes back through the out parameter; retCode here is overwritten later
                // and only the name drives the switch.
                GeneralCodes retCode = _objAppManager.GetItemName(lAppletItemHandle, out strUpdatAppltItemName);
                if (DtgItems == null)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Severity_High,
                                                 "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }
                // These locals are shared by several cases; each case fills its own value before
                // using it, and the lambdas below capture the variable that was just read.
                int i = 0;
                uint objectValue = 0;
                uint massFlowUnit = 0;
                switch (strUpdatAppltItemName)
                {
                    // Progress of the zero adjustment, expected as a count up to 100; when the
                    // read fails, i stays 0 and the bar below is set to 0.
                    case "FrontendCalcs_QmSystemZeroAdjustResults_progressTimer":
                        //Calls to Get the SVD value
                        retCode = _objAppManager.GetUInt(lAppletItemHandle, ref i, true);
                        if (retCode != GeneralCodes.Code0Ok)
                        {
                            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Severity_High,
                                                         "Failed to get the value for FrontendCalcs_QmSystemZeroAdjustResults_progressTimer");
                        }
                        else
                        {
                            // Example: a reading of 100 or more unregisters the view, starts the
                            // upload sequence, re-enables both buttons and leaves the bar at that
                            // value; a reading of 57 only moves the bar.
                            if (i >= 100)
                            {
                                // Unregistering first means later progress notifications no longer
                                // reach this view, so the completion branch runs once per
                                // registration.
                                _objAppManager.fncUnRegisterViewAtAppletItem(_intViewHandle, lAppletItemHandle, true);

                                if (objAlwaysView.StartSequence("Upload_AdjustSetValues") != GeneralCodes.OK)
                                {
                                    _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Severity_High, "Not Able to Read Adjust Set Values");
                                }

                                // Both adjust buttons become usable again only when the progress
                                // has finished.
                                btnAutoAdjust.Enabled = true;
                                btnWritesystemZero.Enabled = true;
                            }
                        }



                        // Runs after the read whether or not it succeeded, so the bar always
                        // reflects the current value of i.
                        barControlSysZeroAdj3.Value = i;
                        break;


                    case "FrontendCalcs_DensityMode":
                        _objAppManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                        // Like the unit cases below, the control update is queued onto the UI
                        // thread with BeginInvoke when the notification arrives on another thread,
                        // and runs directly otherwise.
                        if (this.InvokeRequired)
                        {
                            MethodInvoker invokerThatDoesNothing = () => DensityModeChanged(objectValue);
                            BeginInvoke(invokerThatDoesNothing);
                        }
                        else
                        {
                            DensityModeChanged(objectValue);
                        }
                        break;

                    // Both flags are read through DTMHelper by name rather than from the notified
                    // handle, and this case changes the totalizer records directly without thread
                    // marshalling.
                    case "PrimaryCalcs_HASH_BatchFlowEnabledState":
                        uint SelectedOption = (uint)DTMHelper.GetUIntObjectValue("PrimaryCalcs_HASH_BatchFlowEnabledState", false);

                        uint BatchMode = (uint)DTMHelper.GetUIntObjectValue("totalizer_totBatchMode", false);

                        // Example: enabled state 0 removes the records with (false, false);
                        // enabled 1 with batch mode 0 gives (true, false); enabled 1 with any
                        // nonzero batch mode gives (true, true).
                        if (SelectedOption == 0)
                        {
                            objAlwaysView.AddOrRemoveTotalizerRecords(false, false);
                        }
                        else
                        {
                            if (BatchMode == 0)
                                objAlwaysView.AddOrRemoveTotalizerRecords(true, false);
                            else
                                objAlwaysView.AddOrRemoveTotalizerRecords(true, true);
                        }

                        break;

                    // A new local is used here instead of the shared objectValue; the value is
                    // passed to BackWardCompStateChanged on the UI thread.
                    case "PrimaryCalcs_HASH_BackwardsCompEnabledState":
                        uint backwardcompstate = 0;
                        _objAppManager.GetUIntEx(lAppletItemHandle, ref backwardcompstate, false);
                        if (this.InvokeRequired)
                        {
                            MethodInvoker invokerThatDoesNothing = () => BackWardCompStateChanged(backwardcompstate);
                            BeginInvoke(invokerThatDoesNothing);
                        }
                        else
                        {
                            BackWardCompStateChanged(backwardcompstate);
                        }
                        break;


                    // The mass flow unit code goes into massFlowUnit, which UnitQmChanged uses to
                    // decide between the programmable unit string and the combo text.
                    case "FrontendCalcs_MassFlowValuesUnits_unitsCode":
                        _objAppManager.GetUIntEx(lAppletItemHandle, ref massFlowUnit, false);
                        if (this.InvokeRequired)
                        {
                            MethodInvoker dunitQmCh = () => UnitQmChanged(massFlowUnit);
                            BeginInvoke(dunitQmCh);
                        }
                        else
                        {
                            UnitQmChanged(massFlowUnit);
                        }
                        break;

                    // The volume flow unit code is read into the shared objectValue and handed to
                    // UnitQvChanged.
                    case "FrontendCalcs_VolFlowValuesUnits":

                        _objAppManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                        if (this.InvokeRequired)
                        {
                            MethodInvoker invokerThatDoesNothing = () => UnitQvChanged(objectValue);
                            BeginInvoke(invokerThatDoesNothing);
                        }
                        else
                        {
                            UnitQvChanged(objectValue);
                        }
                        break;

                    case "FrontendCalcs_DensityValuesUnits":

                        _objAppManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                        if (this.InvokeRequired)
                        {
                            MethodInvoker invokerThatDoesNothing = () => UnitDensityChanged(objectValue);
                            BeginInvoke(invokerThatDoesNothing);
                        }
                        else
                        {
                            UnitDensityChanged(objectValue);
                        }
                        break;

                    case "Totalizer_totQmUnitCode":
                        _objAppManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                        if (this.InvokeRequired)
                        {
                            MethodInvoker invokerThatDoesNothing = () => UnitMassTotalizerChanged(objectValue);
                            BeginInvoke(invokerThatDoesNothing);
                        }
                        else
                        {
                            UnitMassTotalizerChanged(objectValue);
                        }
                        break;

                    case "Totalizer_totQvUnitCode":
                        _objAppManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                        if (this.InvokeRequired)
                        {
                            MethodInvoker invokerThatDoesNothing = () => UnitVolumeTotalizerChanged(objectValue);
                            BeginInvoke(invokerThatDoesNothing);
                        }
                        else
                        {
                            UnitVolumeTotalizerChanged(objectValue);
                        }
                        break;

                    // A change of the custom string is pushed into CustomUnit_Qm only while the
                    // mass flow unit code, read again through DTMHelper, equals 1521; for any
                    // other code the notification has no effect.
                    case "FrontendCalcs_MassFlowCustomUnitsStrg":
                        massFlowUnit = (uint)DTMHelper.GetUIntObjectValue("FrontendCalcs_MassFlowValuesUnits_unitsCode", false);
                        if (massFlowUnit == 1521)
                        {
                            //mass
                            UpdateCustomUnitStringForQm();
                        }

                        break;
                    // Same check for the volume flow custom string: it is copied only while
                    // FrontendCalcs_VolFlowValuesUnits equals 1521.
                    case "FrontendCalcs_VolumeFlowCustomUnitsStrg":
                        uint unitVolume = (uint)DTMHelper.GetUIntObjectValue("FrontendCalcs_VolFlowValuesUnits", false);
                        if (unitVolume == 1521)
                        {
                            UpdateCustomUnitStringForQv();
                        }
                        break;


                    // The density custom string is copied to CustomUnit_Density only while the
                    // density unit code equals 1521.
                    case "FrontendCalcs_DensityCustomUnitsStrg":
                        uint densityUnit = (uint)DTMHelper.GetUIntObjectValue("FrontendCalcs_DensityValuesUnits", false);
                        if (densityUnit == 1521)
                        {
                            UpdateCustomUnitStringForDensity();
                        }
                        break;

                    // The mass totalizer custom string is copied only while
                    // Totalizer_totQmUnitCode equals 1521.
                    case "UnitsOfMeasure_massCustomStrg":
                        uint totalizerMassUnit = (uint)DTMHelper.GetUIntObjectValue("Totalizer_totQmUnitCode", false);
                        if (totalizerMassUnit == 1521)
                        {
                            //mass
                            UpdateCustomUnitStringForMassTotalizer();
                        }
                        break;

                    // The volume totalizer custom string is copied only while
                    // Totalizer_totQvUnitCode equals 1521.
                    case "UnitsOfMeasure_volumeCustomStrg":
                        uint totalizerVolUnit = (uint)DTMHelper.GetUIntObjectValue("Totalizer_totQvUnitCode", false);
                        if (totalizerVolUnit == 1521)
                        {
                            UpdateCustomUnitStringForVolumeTotalizer();
                        }
                        break;
                    // No value is read here; DampingChanged reads the damping state itself through
                    // DTMHelper.
                    case "FrontendCalcs_DampingOnOff":
                        if (this.InvokeRequired)
                        {
                            MethodInvoker invokerThatDoesNothing = () => DampingChanged();
                            BeginInvoke(invokerThatDoesNothing);
                        }
                        else
                        {
                            DampingChanged();
                        }
                        break;
                    // TransmitterTypeChanged reads the type itself through DTMHelper and
                    // rearranges the visible groups.
                    case "PhysicalBlockFEB_transmType":
                        if (this.InvokeRequired)
                        {
                            MethodInvoker invokerThatDoesNothing = () => TransmitterTypeChanged();
                            BeginInvoke(invokerThatDoesNothing);
                        }
                        else
                        {
                            TransmitterTypeChanged();
                        }
                        break;


                }
                // Names without a matching case also reach this line and return Ok.
                return ViewResult.Ok;
            }
            catch (Exception ee)
            {
                // Exceptions are written to the trace log and then swallowed, so the caller always
                // sees Ok after an exception.
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Severity_High, ee.Message + ee.StackTrace);
                return ViewResult.Ok;
            }
        }

        /// <summary>
        /// Write-only; must be set before SetAppletItemManagRef, which subscribes to this object's
        /// events.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }



        /// <summary>
        /// Does nothing and reports Ok; likewise Hide and Show below.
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
        /// Stores the manager and handle, creates DtgItems, subscribes to the two IAlwaysView
        /// events, resets the progress bar and registers the view for each watched item. Each
        /// registration is tried even after an earlier one fails. A null reference, for example
        /// when SetAlwaysView was not called first, is logged and returns Error.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Receives the handle from each registration through the ref argument; each call
                // overwrites the value.
                int strItemName = -1;
                bool SVDRegisteringStatus = true;
                _intViewHandle = lViewHandle;
                // Created before any registration so that NotifyChanged's DtgItems check passes
                // once notifications start to arrive.
                DtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _objAppManager = clsAppletItemManager;
                _objDlg = Dlg.GetInstance;

                // The view handle and manager are already stored at this point, so the subscribed
                // handlers can use them.
                objAlwaysView.AdjustSetValueCompleted += new EventHandler<CustomEventArgs>(_objAlwaysView_AdjustSetValueCompleted);
                objAlwaysView.ProgressBarReadCompleted += new EventHandler<CustomEventArgs>(_objAlwaysView_ProgressBarReadCompleted);
                // Clears any leftover progress from an earlier adjustment before new notifications
                // arrive.
                barControlSysZeroAdj3.Value = 0;

                if (_objAppManager.fncRegisterViewAtAppletItem("PhysicalBlockFEB_transmType",
                                                               false, lViewHandle, ref strItemName, 0, 0) !=
                    GeneralCodes.Code0Ok)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Severity_High,
                    "Failed to Register SVD Object PhysicalBlockFEB_transmType");
                    // A failed registration is logged and the rest still go ahead;
                    // SVDRegisteringStatus records the failure and decides the result.
                    SVDRegisteringStatus = false;
                }

                if (_objAppManager.fncRegisterViewAtAppletItem("FrontendCalcs_DampingOnOff",
                                                               false, lViewHandle, ref strItemName, 0, 0) !=
                    GeneralCodes.Code0Ok)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Severity_High,
                    "Failed to Register SVD Object FrontendCalcs_DampingOnOff");
                    SVDRegisteringStatus = false;
                }
                if (_objAppManager.fncRegisterViewAtAppletItem("FrontendCalcs_DensityMode",
                                                               false, lViewHandle, ref strItemName, 0, 0) !=
                    GeneralCodes.Code0Ok)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Severity_High,
                    "Failed to Register SVD Object FrontendCalcs_DensityMode");
                    SVDRegisteringStatus = false;
                }
                if (_objAppManager.fncRegisterViewAtAppletItem("FrontendCalcs_MassFlowValuesUnits_unitsCode",
                                                               false, lViewHandle, ref strItemName, 0, 0) !=
                    GeneralCodes.Code0Ok)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Severity_High,
                    "Failed to Register SVD Object FrontendCalcs_MassFlowValuesUnits_unitsCode");
                    SVDRegisteringStatus = false;
                }
                if (_objAppManager.fncRegisterViewAtAppletItem("FrontendCalcs_VolFlowValuesUnits",
                                                               false, lViewHandle, ref strItemName, 0, 0) !=
                    GeneralCodes.Code0Ok)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Severity_High,
                    "Failed to Register SVD Object FrontendCalcs_VolFlowValuesUnits");
                    SVDRegisteringStatus = false;
                }
                if (_objAppManager.fncRegisterViewAtAppletItem("FrontendCalcs_DensityValuesUnits",
                                                               false, lViewHandle, ref strItemName, 0, 0) !=
                    GeneralCodes.Code0Ok)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Severity_High,
                    "Failed to Register SVD Object FrontendCalcs_DensityValuesUnits");
                    SVDRegisteringStatus = false;
                }

                if (_objAppManager.fncRegisterViewAtAppletItem("Totalizer_totQmUnitCode",
                                                               false, lViewHandle, ref strItemName, 0, 0) !=
                    GeneralCodes.Code0Ok)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Severity_High,
                    "Failed to Register SVD Object Totalizer_totQmUnitCode");
                    SVDRegisteringStatus = false;
                }
                if (_objAppManager.fncRegisterViewAtAppletItem("Totalizer_totQvUnitCode",
                                                               false, lViewHandle, ref strItemName, 0, 0) !=
                    GeneralCodes.Code0Ok)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Severity_High,
                    "Failed to Register SVD Object Totalizer_totQvUnitCode");
                    SVDRegisteringStatus = false;
                }

                if (_objAppManager.fncRegisterViewAtAppletItem("FrontendCalcs_MassFlowCustomUnitsStrg",
                                                               false, lViewHandle, ref strItemName, 0, 0) !=
                   GeneralCodes.Code0Ok)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Severity_High,
                    "Failed to Register SVD Object FrontendCalcs_MassFlowCustomUnitsStrg");
                    SVDRegisteringStatus = false;
                }
                if (_objAppManager.fncRegisterViewAtAppletItem("FrontendCalcs_VolumeFlowCustomUnitsStrg",
                                                               false, lViewHandle, ref strItemName, 0, 0) !=
                    GeneralCodes.Code0Ok)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Severity_High,
                    "Failed to Register SVD Object FrontendCalcs_VolumeFlowCustomUnitsStrg");
                    SVDRegisteringStatus = false;
                }
                if (_objAppManager.fncRegisterViewAtAppletItem("FrontendCalcs_DensityCustomUnitsStrg",
                                                               false, lViewHandle, ref strItemName, 0, 0) !=
                    GeneralCodes.Code0Ok)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Severity_High,
                    "Failed to Register SVD Object FrontendCalcs_DensityCustomUnitsStrg");
                    SVDRegisteringStatus = false;
                }

                if (_objAppManager.fncRegisterViewAtAppletItem("UnitsOfMeasure_massCustomStrg",
                                                               false, lViewHandle, ref strItemName, 0, 0) !=
                    GeneralCodes.Code0Ok)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Severity_High,
                    "Failed to Register SVD Object UnitsOfMeasure_massCustomStrg");
                    SVDRegisteringStatus = false;
                }

                if (_objAppManager.fncRegisterViewAtAppletItem("UnitsOfMeasure_volumeCustomStrg",
                                                               false, lViewHandle, ref strItemName, 0, 0) !=
                    GeneralCodes.Code0Ok)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Severity_High,
                    "Failed to Register SVD Object UnitsOfMeasure_volumeCustomStrg");
                    SVDRegisteringStatus = false;
                }

                if (_objAppManager.fncRegisterViewAtAppletItem("PrimaryCalcs_DensiMassEnabledState",
                                                              false, lViewHandle, ref strItemName, 0, 0) !=
                  GeneralCodes.Code0Ok)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Severity_High,
                    "Failed to Register SVD Object PrimaryCalcs_DensiMassEnabledState");
                    SVDRegisteringStatus = false;
                }
                if (_objAppManager.fncRegisterViewAtAppletItem("dummyobjectforregistration",
                                                               false, lViewHandle, ref strItemName, 0, 0) !=
                    GeneralCodes.Code0Ok)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Severity_High,
                    "Failed to Register SVD Object dummyobjectforregistration");
                    SVDRegisteringStatus = false;
                }
                // The method returns Error when any registration failed.
                return SVDRegisteringStatus ? ViewResult.Ok : ViewResult.Error;
            }
            catch (NullReferenceException ne)
            {
                // Only NullReferenceException is caught here; other exception types propagate to
                // the caller.
                _objDebugger.DTGTraceMessage(COMPONENT_NAME,
                                               Severity.Severity_High,
                                               ne.Message + ne.StackTrace);
                return ViewResult.Error;
            }
        }

        public ViewResult Show()
        {
            return ViewResult.Ok;
        }

        #endregion

        #region Private Functions


        /// <summary>
        /// Value 0 disables the backwards-compatibility code field and 1 enables it; any other
        /// value leaves the field in its current state.
        /// </summary>
        private void BackWardCompStateChanged(uint backwardcompstate)
        {
            switch (backwardcompstate)
            {
                case 0:
                    txtBackwardsCompCode.Enabled = false;
                    break;
                case 1:
                    txtBackwardsCompCode.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Gives all the listed text fields (TextWidth) and combo fields (ComboWidth) the same
        /// 145-pixel width.
        /// </summary>
        private void InitSize()
        {
            txtDamping.TextWidth = COMBO_WIDTH;
            txtLowFlowHysteresis.TextWidth = COMBO_WIDTH;
            txtLowFlowCutOff.TextWidth = COMBO_WIDTH;
            txtBackwardsCompCode.TextWidth = COMBO_WIDTH;
            dtgLabelTextUnit1.TextWidth = COMBO_WIDTH;
            txtBatchmodeCode.TextWidth = COMBO_WIDTH;
            txtExpertDiagnCode.TextWidth = COMBO_WIDTH;
            txtSILCompCode.TextWidth = COMBO_WIDTH;
            cboUnitQm.ComboWidth = COMBO_WIDTH;
            dtgLblCmbUnit3.ComboWidth = COMBO_WIDTH;
            cmbDampingOnOff.ComboWidth = COMBO_WIDTH;
            cboUnitMassTotalizer.ComboWidth = COMBO_WIDTH;
            cboUnitVolumeTotalizer.ComboWidth = COMBO_WIDTH;
            cmbPlantDataSync.ComboWidth = COMBO_WIDTH;
            cmbNoiseReduction.ComboWidth = COMBO_WIDTH;
            txtBackwardsComp.ComboWidth = COMBO_WIDTH;
            txtVerifyingCapab.ComboWidth = COMBO_WIDTH;
            txtSILComp.ComboWidth = COMBO_WIDTH;
            txtBatchmode.ComboWidth = COMBO_WIDTH;
            txtExpertDiagn.ComboWidth = COMBO_WIDTH;
            txtTXTAG.TextWidth = COMBO_WIDTH;
            txtTXLocationTAG.TextWidth = COMBO_WIDTH;
            txtDensityFixedValue.TextWidth = COMBO_WIDTH;
            cmbFilterOnOff.ComboWidth = COMBO_WIDTH;
            txtFilterLength.TextWidth = COMBO_WIDTH;
            txtStrokesPerMin.TextWidth = COMBO_WIDTH;

        }

        
        private void DensityModeChanged(uint densityMode)
        {
        }



        /// <summary>
        /// With code 1521 the programmable mass flow group is enabled and the device's custom
        /// string is copied into CustomUnit_Qm. With any other code, for example 1520, the group is
        /// disabled and the text currently shown in cboUnitQm becomes CustomUnit_Qm.
        /// </summary>
        private void UnitQmChanged(uint unitQm)
        {
            if (unitQm == 1521)
            {
                grpProgUnitQm.Enabled = true;
                UpdateCustomUnitStringForQm();
            }
            else
            {
                grpProgUnitQm.Enabled = false;
                // to update the custom unit in mass flow calc block
                DTMHelper.UpdateStringSVDObject("CustomUnit_Qm", cboUnitQm.Text);
            }
        }

        /// <summary>
        /// Same pattern for volume flow, keyed on code 1522: that code enables grpProgUnitQv and
        /// copies the custom string; other codes disable it and publish dtgLblCmbUnit3's text as
        /// CustomUnit_Qv.
        /// </summary>
        private void UnitQvChanged(uint unitQv)
        {
            if (unitQv == 1522)
            {
                grpProgUnitQv.Enabled = true;

                UpdateCustomUnitStringForQv();
            }
            else
            {
                grpProgUnitQv.Enabled = false;
                // to update the custom unit in volume flow calc block
                DTMHelper.UpdateStringSVDObject("CustomUnit_Qv", dtgLblCmbUnit3.Text);
            }
        }

        /// <summary>
        /// Only code 1521 does anything, copying the density custom string; no group is enabled or
        /// disabled for density.
        /// </summary>
        private void UnitDensityChanged(uint unitDensity)
        {
            if (unitDensity == 1521)
            {
                UpdateCustomUnitStringForDensity();
            }
            else
            {
            }
        }


        /// <summary>
        /// Keyed on 1525: that code enables the programmable mass totalizer group and copies
        /// UnitsOfMeasure_massCustomStrg; other codes disable it and publish cboUnitMassTotalizer's
        /// text.
        /// </summary>
        private void UnitMassTotalizerChanged(uint unitMassTotalizer)
        {
            if (unitMassTotalizer == 1525)
            {
                grpProgUnitMassTotalizer.Enabled = true;
                UpdateCustomUnitStringForMassTotalizer();
            }
            else
            {
                grpProgUnitMassTotalizer.Enabled = false;
                DTMHelper.UpdateStringSVDObject("CustomUnit_MassTotalizer", cboUnitMassTotalizer.Text);
            }
        }

        /// <summary>
        /// Keyed on 1526: that code enables the programmable volume totalizer group and copies
        /// UnitsOfMeasure_volumeCustomStrg; other codes disable it and publish
        /// cboUnitVolumeTotalizer's text.
        /// </summary>
        private void UnitVolumeTotalizerChanged(uint unitVolumeTotalizer)
        {
            if (unitVolumeTotalizer == 1526)
            {
                grpProgUnitVolTotalizer.Enabled = true;
                UpdateCustomUnitStringForVolumeTotalizer();
            }
            else
            {
                grpProgUnitVolTotalizer.Enabled = false;
                DTMHelper.UpdateStringSVDObject("CustomUnit_VolumeTotalizer", cboUnitVolumeTotalizer.Text);
            }
        }

        /// <summary>
        /// Each of these five helpers reads one device string through DTMHelper and writes it
        /// unchanged into its matching local CustomUnit_* object.
        /// </summary>
        private void UpdateCustomUnitStringForQm()
        {
            string customUnitQmValue = DTMHelper.GetStringObjectValue("FrontendCalcs_MassFlowCustomUnitsStrg",false);
            DTMHelper.UpdateStringSVDObject("CustomUnit_Qm", customUnitQmValue);
        }

        private void UpdateCustomUnitStringForQv()
        {
            string customUnitQvValue = DTMHelper.GetStringObjectValue("FrontendCalcs_VolumeFlowCustomUnitsStrg",false);
            DTMHelper.UpdateStringSVDObject("CustomUnit_Qv", customUnitQvValue);
        }

        private void UpdateCustomUnitStringForDensity()
        {
            string customUnitDensityValue = DTMHelper.GetStringObjectValue("FrontendCalcs_DensityCustomUnitsStrg",false);
            DTMHelper.UpdateStringSVDObject("CustomUnit_Density", customUnitDensityValue);
        }

        private void UpdateCustomUnitStringForMassTotalizer()
        {
            string customUnitMassTotalizerValue = DTMHelper.GetStringObjectValue("UnitsOfMeasure_massCustomStrg",false);
            DTMHelper.UpdateStringSVDObject("CustomUnit_MassTotalizer", customUnitMassTotalizerValue);
        }

        private void UpdateCustomUnitStringForVolumeTotalizer()
        {
            string customUnitVolumeTotalizerValue = DTMHelper.GetStringObjectValue("UnitsOfMeasure_volumeCustomStrg",false);
            DTMHelper.UpdateStringSVDObject("CustomUnit_VolumeTotalizer", customUnitVolumeTotalizerValue);
        }




        /// <summary>
        /// Reads the state itself rather than taking it as a parameter, so it always uses the
        /// current value; any nonzero value, such as 2, enables the field just as 1 does.
        /// </summary>
        private void DampingChanged()
        {

            uint dampingstate = (uint)DTMHelper.GetUIntObjectValue("FrontendCalcs_DampingOnOff", false);
            // The damping field is editable only while damping is on.
            if (dampingstate == 0)
            {
                txtDamping.Enabled = false;
            }
            else
            {
                txtDamping.Enabled = true;
            }
        }

        /// <summary>
        /// A null view leaves all captions as they are; otherwise group captions are loaded from
        /// resource keys through the view that is passed in, not through the stored field.
        /// </summary>
        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView == null) return;
            grpTransmitter2.Text = objAlwaysView.LoadResString("TRANSMITTER");
            grpUnits.Text = objAlwaysView.LoadResString("UNITS");
            grpProgUnitQm.Text = objAlwaysView.LoadResString("PROGUNITQM");
            grpProgUnitQv.Text = objAlwaysView.LoadResString("PROGUNITQV");
            // This caption is a fixed literal and does not change with the resource strings.
            grpCutOffs.Text = "Cut Off";
            grpDamping.Text = objAlwaysView.LoadResString("DAMPING");
        }

        /// <summary>
        /// Types 4, 5 and 6 hide the feature settings, groupBox2 and the plant data sync combo, and
        /// cut the transmitter group's height from 1078 to 810 pixels (268 less); every other type
        /// shows them at full height.
        /// </summary>
        private void TransmitterTypeChanged()
        {
            uint transmType = (uint)DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_transmType", false);
            switch (transmType)
            {
                case 4:
                case 5:
                case 6:
                    grpFeatureSettings1.Visible = false;
                    groupBox2.Visible = false;
                    // The width of 859 stays the same in both branches; only the height changes to
                    // fit the visible groups.
                    grpTransmitter2.Size = new Size(859, 810);
                    cmbPlantDataSync.Visible = false;
                    break;
                default:
                    grpFeatureSettings1.Visible = true;
                    groupBox2.Visible = true;
                    grpTransmitter2.Size = new Size(859, 1078);
                    cmbPlantDataSync.Visible = true;
                    break;
            }
            
           
        }

        /// <summary>
        /// Asks for confirmation through the dialog helper, using resource strings for the message
        /// and title; Cancel does nothing.
        /// </summary>
        private void btnReset_Click(object sender, System.EventArgs e)
        {
            if(_objDlg.DTGMessageBox(objAlwaysView.LoadResString("DEVICERESET_MESSAGE"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DEVICE_RESET"), string.Empty, 0) == DialogResult.OK)
            {
                // The reset value is written first and the RESET_DEVICE sequence is forced
                // afterwards, so the sequence runs with the new value already in place.
                DTMHelper.PutItemValue("ResetDevice", 1, 0);
                objAlwaysView.ForceSequence("RESET_DEVICE");
            }
        }
        #endregion Private Functions
    }
}
