/*
 * A WinForms user control that works as a framework view and shows transmitter details in three
 * groups: transmitter, version and calibration. SetAlwaysView must be given a value first, because
 * SetAppletItemManagRef, Destroy and the layout code all use that object. SetAppletItemManagRef
 * stores the item manager and registers the view for four items. It then writes both calibration
 * date strings and subscribes to the upload-completed event, which writes them again after each
 * upload. NotifyChanged reacts only to the transmitter-type item, hiding, resizing and moving
 * fields on the UI thread, and Destroy removes the event subscription.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GARSATRO.Src;

namespace BRINOTOR.Src.Parameterize
{
    /// <summary>
    ///     Represents the component called APPLET_DEVICEINFO_TRANSMITTER
    /// </summary>
    public sealed partial class DeviceInfoTransmitter : UserControl, IView
    {
        /// <summary>
        /// Used as the source name in every debug message this control writes.
        /// </summary>
        private const string COMPONENT_NAME = "Device Info - Transmitter";
        private IAppletItemManager _objAppItemManager;
        /// <summary>
        /// Shared debugger instance taken from GetInstance and used only for logging caught
        /// exceptions and failed registrations.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private IAlwaysView _objAlwaysView;
        private GroupBox grpTransmitter;
        private GroupBox grpTransmitterVersion;
        private DTGLabelTextUnit txtTransmitterType1;
        private DTGLabelTextUnit txtTxZero1;
        private DTGLabelTextUnit txtTxSpan1;
        private DTGLabelTextUnit txtTransmitterserialNo1;
        private DTGLabelTextUnit txtTransmitterRunHour1;
        private DTGLabelTextUnit txtTransmitterID1;
        private GroupBox grpCalibration;
        private DTGLabelTextUnit txtFirstCalDate2;
        private DTGLabelTextUnit txtLastCalDate2;
        private DTGLabelTextUnit txtCalCertNo1;
        private DTGLabelTextUnit txtFirstCalLocation2;
        private DTGLabelTextUnit txtLastCalLocation2;
        private DTGLabelTextUnit dtgLabelTextUnit1;
        private DTGLabelTextUnit dtgLabelTextUnit2;
        private DTGLabelTextUnit txtFWDevicePartNr;
        private DTGLabelTextUnit txtFWDeviceVer;
        private DTGLabelTextUnit txtCurrOutputFWCRC;
        private DTGLabelTextUnit txtFWFrontEndVerCRC;
        private DTGLabelTextUnit txtCurrentOutputFWVer;
        private DTGLabelTextUnit txtBootloaderFrontendVer;
        private DTGLabelTextUnit txtTransmitterHardwareVersion;
        private DTGLabelTextUnit txtHWFrontendVer;
        private DTGLabelTextUnit txtFWMotherBoardVer;
        private DTGLabelTextUnit txtFWMotherboardCRC;
        private DTGLabelTextUnit txtOptionCard2FWVer;
        private DTGLabelTextUnit txtBootloaderMotherboardVer;
        private DTGLabelTextUnit txtHWMotherBoardVer;
        private GroupBox groupBox1;
        private DTGLabelTextUnit dtgLabelTextUnit3;
        private DTGLabelTextUnit dtgLabelTextUnit4;
        private DTGLabelTextUnit dtgLabelTextUnit6;
        private DTGLabelTextUnit dtgLabelTextUnit8;
        private DTGLabelTextUnit txtOptionCard1FWVer;
        private DTGLabelTextUnit txtOptionCard1FWCRC;
        /// <summary>
        /// Designer container, released in Dispose when disposing is true.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        ///     Initializes a new instance of the <see cref="DeviceInfoTransmitter" /> class.
        /// </summary>
        public DeviceInfoTransmitter()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so it overrides whatever border the designer gave
            // the span field.
            txtTxSpan1.BorderStyle = BorderStyle.None;
        }

        /// <summary>
        ///     Loads language specific load resoources to components
        /// </summary>
        /// <param name="objAlwaysView">always view object</param>
        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView == null)
                return;
            grpTransmitter.Text = objAlwaysView.LoadResString("TRANSMITTER");
            grpCalibration.Text = objAlwaysView.LoadResString("TX_CALIBRATION");
            grpTransmitterVersion.Text = objAlwaysView.LoadResString("TRANSMITTERVERSION");
        }

        /// <summary>
        /// Write-only; a view whose value was never set makes SetAppletItemManagRef fail through
        /// its NullReferenceException catch, and makes Destroy throw.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set { _objAlwaysView = value; }
        }

        #region IView Members

        /// <summary>
        ///     let view destroy itself
        /// </summary>
        /// <returns>result</returns>
        public ViewResult Destroy()
        {
            // Removes one subscription added in SetAppletItemManagRef; no catch here, so a missing
            // always-view object makes this throw to the caller.
            _objAlwaysView.FullorPartialUploadCompleted -= ObjAlwaysViewFullorPartialReadCompleted;
            return ViewResult.ifvrOk;
        }

        /// <summary>
        ///     gets called when framework hides views
        /// </summary>
        /// <returns>result</returns>
        public ViewResult Hide()
        {
            return ViewResult.ifvrOk;
        }

        /// <summary>
        ///     gets called by framework items registered at view are dirty
        /// </summary>
        /// <param name="lAppletItemHandle">changed item</param>
        /// <param name="bShadowValue">overppised flag</param>
        /// <param name="lStateInfo">state info</param>
        /// <param name="lUserlong">user long</param>
        /// <returns>result</returns>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Returns NotOk until SetAppletItemManagRef has stored a manager, so notifications
                // that arrive before setup are refused.
                if (_objAppItemManager == null)
                    return ViewResult.ifvrNotOk;

                _objAppItemManager.GetItemName(lAppletItemHandle, out var strItemName);

                // Only the transmitter-type item changes the layout; any other name, including the
                // other items this view registered for, falls through and returns Ok.
                switch (strItemName)
                {
                        case  "PhysicalBlockFEB_transmType" :
                        // The layout touches controls, so a call from a non-UI thread is queued
                        // with BeginInvoke; NotifyChanged then returns Ok before the layout runs,
                        // and an exception thrown inside it is not caught by this try block.
                        if (InvokeRequired )
                        {
                            MethodInvoker myDelegate = TransmitterTypeChanged;
                            BeginInvoke(myDelegate);
                        }
                        else
                        {
                            TransmitterTypeChanged();
                        }
	                    break;
                 }
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ssrvDebug,
                                             "Exception Occured in Digital Input : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ssrvDebug,
                    "Stack Trace :" + ex.StackTrace);
                return ViewResult.ifvrNotOk;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ssrvDebug,
                                             "Exception Occured in Digital Input : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ssrvDebug,
                    "Stack Trace :" + ex.StackTrace);
                return ViewResult.ifvrNotOk;
            }
            return ViewResult.ifvrOk;
        }

        /// <summary>
        ///     sets clsAppletItemManager , used to call notification functions
        /// </summary>
        /// <param name="lViewHandle">unique view handle</param>
        /// <param name="clsAppletItemManager">appletitemmanager communication object</param>
        /// <returns>ViewResult</returns>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // One ref variable is passed to all four registrations, so whatever a call writes
                // into it becomes the input of the next call.
                int lModuleControl = -1;
                var blnResult = true;
                _objAppItemManager = clsAppletItemManager;
                // A non-zero cast result counts as failure; the failure is logged and the
                // remaining registrations still run, but the method then returns NotOk.
                if (0 !=
                        (int)
                        _objAppItemManager.fncRegisterViewAtAppletItem("PhysicalBlockFEB_transmType", false, lViewHandle,
                                                                       ref lModuleControl, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ssrvDebug,
                                                 "Failed to Register SVD Object PhysicalBlockFEB_transmType");
                    blnResult = false;
                }
                if (0 !=
                        (int)
                        _objAppItemManager.fncRegisterViewAtAppletItem("PhysicalBlock_optioncardSlot1", false,
                                                                       lViewHandle,
                                                                       ref lModuleControl, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ssrvDebug,
                                                 "Failed to Register SVD Object PhysicalBlock_optioncardSlot1");
                    blnResult = false;
                }
                if (0 !=
                        (int)
                        _objAppItemManager.fncRegisterViewAtAppletItem("PhysicalBlock_optioncardSlot2", false,
                                                                       lViewHandle,
                                                                       ref lModuleControl, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ssrvDebug,
                                                 "Failed to Register SVD Object PhysicalBlock_optioncardSlot2");
                    blnResult = false;
                }
                if (0 !=
                    (int)
                    _objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle,
                                                                   ref lModuleControl, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ssrvDebug,
                        "Failed to Register SVD Object dummyobjectforregistration");
                    blnResult = false;
                }
               
                // Writes the date strings once at setup; later refreshes come from the
                // upload-completed event subscribed next.
                UpdateCalibrationDates();
                // Each successful call adds a handler and Destroy removes one, so calling this
                // method twice without Destroy leaves the dates updated twice per upload.
                _objAlwaysView.FullorPartialUploadCompleted += ObjAlwaysViewFullorPartialReadCompleted;

                return blnResult ? ViewResult.ifvrOk : ViewResult.ifvrNotOk;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ssrvDebug,
                                             "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ssrvDebug,
                    "Stack Trace :" + ex.StackTrace);
                return ViewResult.ifvrNotOk;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ssrvDebug,
                                             "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ssrvDebug,
                    "Stack Trace :" + ex.StackTrace);
                return ViewResult.ifvrNotOk;
            }
        }

        /// <summary>
        ///     gets called by framework when it shows the view
        /// </summary>
        /// <returns>result</returns>
        public ViewResult Show()
        {
            return ViewResult.ifvrOk;
        }

        #endregion

        private void TransmitterTypeChanged()
        {
            uint txType = (uint)DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_transmType", false);
            // The layout branch depends on the transmitter type held by the always-view object.
            if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.TXMOTHERISENSOR)
            {
                // For this transmitter type all motherboard, current-output, option-card and
                // device firmware fields are hidden, whatever the option-card slots hold.
                txtFWMotherBoardVer.Visible = false;
                txtFWMotherboardCRC.Visible = false;
                txtHWMotherBoardVer.Visible = false;
                txtBootloaderMotherboardVer.Visible = false;
                txtCurrentOutputFWVer.Visible = false;
                txtCurrOutputFWCRC.Visible = false;
                txtOptionCard1FWCRC.Visible = false;
                txtOptionCard1FWVer.Visible = false;
                txtOptionCard2FWVer.Visible = false;
                txtFWDeviceVer.Visible = false;
                txtFWDevicePartNr.Visible = false;
                // Shrinks the version group to 75 high and moves the calibration group up to y
                // 200, so no empty band is left where hidden rows were.
                grpTransmitterVersion.Size = new System.Drawing.Size(801, 75);
                grpCalibration.Location = new System.Drawing.Point(9, 200);
                grpTransmitter.Size = new System.Drawing.Size(826, 350);
                // Puts the four remaining front-end fields into two rows of two: x 6 and 401, y 19
                // and 45.
                txtTransmitterHardwareVersion.Location = new System.Drawing.Point(6, 19);
                txtFWFrontEndVerCRC.Location = new System.Drawing.Point(401, 19);
                txtBootloaderFrontendVer.Location = new System.Drawing.Point(6, 45);
                txtHWFrontendVer.Location = new System.Drawing.Point(401, 45);
            }
            else
            {
                // The option-card fields are left out here, because their visibility depends on
                // the slot values read below.
                txtFWMotherBoardVer.Visible = true;
                txtFWMotherboardCRC.Visible = true;
                txtHWMotherBoardVer.Visible = true;
                txtBootloaderMotherboardVer.Visible = true;
                txtCurrentOutputFWVer.Visible = true;
                txtCurrOutputFWCRC.Visible = true;
                txtFWDeviceVer.Visible = true;
                txtFWDevicePartNr.Visible = true;
                // A slot value of 0 hides that card's fields and any other value shows them. Slot
                // 1 controls both a CRC and a version field, slot 2 only a version field.
                uint opticalType1 = (uint)DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
                uint opticalType2 = (uint)DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);
                if (opticalType1 != 0)
                {
                    txtOptionCard1FWCRC.Visible = true;
                    txtOptionCard1FWVer.Visible = true;
                }
                else
                {
                    txtOptionCard1FWCRC.Visible = false;
                    txtOptionCard1FWVer.Visible = false;
                }
                if (opticalType2 != 0)
                {
                    txtOptionCard2FWVer.Visible = true;
                }
                else
                {
                    txtOptionCard2FWVer.Visible = false;
                }
                // Restores the taller layout: version group 238 high, calibration group at (15,
                // 350), transmitter group 594 high. The four front-end fields are not moved here,
                // so after the other branch has run they keep the positions it set.
                grpTransmitterVersion.Size = new System.Drawing.Size(801, 238);
                grpCalibration.Location = new System.Drawing.Point(15, 350);
                grpTransmitter.Size = new System.Drawing.Size(826, 594);

            }
        }
        /// <summary>
        /// Builds the first and last transmitter calibration dates from separate day, month and
        /// year items. Each result is written into a string item (FirstCallDateTransmitter or
        /// LastCallDateTransmitter) and not into a text box directly.
        /// </summary>
        private void UpdateCalibrationDates()
        {
            double dateTemp;
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_firstTransmCalDate_day", true, out dateTemp);
            double monthTemp;
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_firstTransmCalDate_month", true, out monthTemp);
            double yearTemp;
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_firstTransmCalDate_year", true, out yearTemp);
            // The stored year is an offset from 1900; for example a stored 99 gives 1999, and with
            // month 5 and day 7 the string becomes the parts 1999, 5 and 7 joined by hyphens.
            yearTemp = 1900 + yearTemp;
            string strDate= yearTemp.ToString("") + "-" + monthTemp.ToString("") + "-" + dateTemp.ToString("");
            DTMHelper.UpdateStringSVDObject("FirstCallDateTransmitter", strDate);
            // The same temporaries are reused, so each value must be read again before the second
            // string is built.
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_lastTransmCalDate_day", true, out dateTemp);
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_lastTransmCalDate_month", true, out monthTemp);
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_lastTransmCalDate_year", true, out yearTemp);
            yearTemp = 1900 + yearTemp;
            strDate = yearTemp.ToString("") + "-" + monthTemp.ToString("") + "-" + dateTemp.ToString("");
            DTMHelper.UpdateStringSVDObject("LastCallDateTransmitter", strDate);
        }

        /// <summary>
        /// The event may be raised on another thread, so the update is marshalled with BeginInvoke
        /// when needed; otherwise it runs at once.
        /// </summary>
        private  void ObjAlwaysViewFullorPartialReadCompleted(object sender, CustomEventArgs e)
        {
            if (!InvokeRequired)
                UpdateCalibrationDates();
            else
                BeginInvoke(new MethodInvoker(UpdateCalibrationDates));
        }

        /// <summary>
        /// Designer disposal pattern: the component container is released only on an explicit
        /// dispose, and the base control always gets the call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
