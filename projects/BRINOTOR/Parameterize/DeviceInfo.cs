/*
 * A sensor device-info panel that keeps two display objects holding the device's first and last
 * sensor calibration dates, and copies the electrode-availability item into a second "Dummy" item
 * whenever the host reports a change. The host first assigns the always-view reference through
 * SetAlwaysView, then calls SetAppletItemManagRef. That call registers this view for three items,
 * fills the date objects once, and subscribes to upload-completed events so the dates are rebuilt
 * after each full or partial upload. NotifyChanged receives item changes from the manager, and
 * Destroy unsubscribes and then runs Cleanup. Show and Hide return OK without doing anything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel.Design;

using DRAVEVIO.DTM500.Library;
using GARSATRO.Src;

namespace BRINOTOR.Src.Parameterize
{
    /// <summary>
    /// 	Device Info UI and Business Logic
    /// </summary>
    public sealed partial class DeviceInfo : UserControl, IView
    {
        #region << Variables >>

        /// <summary>
        /// COMPONENT_NAME to display on the Message Control Library
        /// </summary>
        private const string COMPONENT_NAME = "Device Info - Sensor";

        private const int COMBO_WIDTH = 160;

        /// <summary>
        /// Assigned only in SetAppletItemManagRef; while it is still null, NotifyChanged returns
        /// Error without reading any item.
        /// </summary>
        private IAppletItemManager _objAppItemManager;
        /// <summary>
        /// Must be assigned before SetAppletItemManagRef and Destroy, which subscribe and
        /// unsubscribe through it; Cleanup sets it back to null.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        /// <summary>
        /// Created in SetAppletItemManagRef; Cleanup unregisters this view through its manager,
        /// then disposes it and clears the field.
        /// </summary>
        private DTGSVItems objDtgItems;

        System.IO.StreamWriter strmWriter;

        public System.Data.DataTable _allParams;

        /// <summary>
        /// Debugger class helps to print the debug messages to the Trace tab
        /// </summary>
        readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// TRUE, when Disposed
        /// </summary>
        private bool _blnDisposed;

        #endregion

        #region UI Load Functions

        /// <summary>
        /// InitializeComponent must run first because it creates the three controls whose borders
        /// are removed below.
        /// </summary>
        public DeviceInfo()
        {
            InitializeComponent();
            txtSetPointCurrent1.BorderStyle = BorderStyle.None;
            cmbSnsrTFEFunc.BorderStyle = BorderStyle.None;
            txtSeZero1.BorderStyle = BorderStyle.None;
        }

        /// <summary>
        /// RefreshUI
        /// </summary>
        /// <param name="objAlwaysView">Interface Reference</param>
        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            // Check if null
            if (null == objAlwaysView)
                return;

            // Update the Sensor Label
            grpSensor1.Text = objAlwaysView.LoadResString("SENSOR");
            // Update the Secalibration Label
            grpSeCalibration1.Text = objAlwaysView.LoadResString("CALIBRATION");
        }

        /// <summary>
        /// AlwaysView RefrenceAssignment
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                this._objAlwaysView = value;
            }
        }

        /// <summary>
        /// To update calibration dates
        /// </summary>
        private void UpdateCalibrationDates()
        {

            // Each part of the date is read as a separate device item. The first date is assembled
            // and stored before the same three variables are reused for the last date.
            double dday;
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_firstSensorCalDate_day", true, out dday);
            double dmonth;
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_firstSensorCalDate_month", true, out dmonth);
            double dyear;
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_firstSensorCalDate_year", true, out dyear);
            // The device stores the year as an offset, so 1900 is added before formatting; a
            // stored 0 therefore becomes 1900.
            dyear = 1900 + dyear;
            // The parts are joined year-month-day with hyphens and written to a string display
            // object that the UI can show.
            string strdate = dyear.ToString("") + "-" + dmonth.ToString("") + "-" + dday.ToString("");
            DTMHelper.UpdateStringSVDObject("FirstCallDate", strdate);


            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_lastSensorCalDate_day", true, out dday);
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_lastSensorCalDate_month", true, out dmonth);
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_lastSensorCalDate_year", true, out dyear);
            dyear = 1900 + dyear;
            strdate = dyear.ToString("") + "-" + dmonth.ToString("") + "-" + dday.ToString("");
            DTMHelper.UpdateStringSVDObject("LastCallDate", strdate);
        }

        /// <summary>
        /// FullorPartialUploadCompleted
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ObjAlwaysViewFullorPartialReadCompleted(object sender, CustomEventArgs e)
        {
            // The upload event may be raised off the UI thread. BeginInvoke queues the update on
            // the control's thread and returns without waiting; on the UI thread the update runs
            // at once.
            if (!this.InvokeRequired)
                UpdateCalibrationDates();
            else
                this.BeginInvoke(new MethodInvoker(UpdateCalibrationDates));
        }

        #endregion

        #region IView Members

        /// <summary>
        /// Destroy
        /// </summary>
        /// <returns>lReturnCode</returns>
        public ViewResult Destroy()
        {
            // Unsubscribing has to happen before Cleanup, because Cleanup nulls _objAlwaysView.
            // This line is outside any try block, so _objAlwaysView must still be set when Destroy
            // is called.
            _objAlwaysView.FullorPartialUploadCompleted -= new EventHandler<CustomEventArgs>(ObjAlwaysViewFullorPartialReadCompleted);
            Cleanup();
            return ViewResult.OK;
        }

        /// <summary>
        /// Cleanup
        /// </summary>
        private void Cleanup()
        {
            // Only a NullReferenceException is caught and traced. In that case _blnDisposed stays
            // false, so a later call would try the cleanup again.
            try
            {
                // Check if already disposed
                if (_blnDisposed)
                    return;

                if (null != objDtgItems)
                {
                    // The view is unregistered from the applet item manager while objDtgItems is
                    // still alive, because that manager is reached through it; it is disposed only
                    // afterwards.
                    objDtgItems.AppletItemManager.fncUnRegisterView(this);
                    objDtgItems.Dispose();
                    objDtgItems = null;
                }

                _objAlwaysView = null;

                _blnDisposed = true;

            }

            catch (NullReferenceException exception)
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, exception.Message + exception.StackTrace);
            }

        }

        /// <summary>
        /// Hide
        /// </summary>
        /// <returns>lReturnCode</returns>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Notify Change(For DDLNotification)
        /// </summary>
        /// <param name="lAppletItemHandle">Handle to data instance</param>
        /// <param name="bShadowValue">Value shadowed, if TRUE</param>
        /// <param name="lStateInfo">DDL State Information</param>
        /// <param name="lUserlong">Reserved for future</param>
        /// <returns>lReturnCode</returns>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue,
                                        int lStateInfo, int lUserlong)
        {
            try
            {
                if (null == _objAppItemManager)
                    return ViewResult.Error;

                // If the handle gives no name, the null string matches no case, so the method
                // returns OK without changing anything.
                string strItemname = null;
                _objAppItemManager.GetItemName(lAppletItemHandle, out strItemname);

                switch (strItemname)
                {
                    // Only this item is handled. Its value is read and written unchanged into the
                    // matching Dummy item, so both always carry the same value after a
                    // notification.
                    case "PrimaryCalcs_EPTF_TFElectrodeAvailable":

                        uint isspecial = (uint)DTMHelper.GetUIntObjectValue("PrimaryCalcs_EPTF_TFElectrodeAvailable", false);
                        DTMHelper.UpdateUIntSVDObject("PrimaryCalcs_EPTF_TFElectrodeAvailableDummy", (int)isspecial);
                        break;

                }
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,
                                            Severity.Error,
                                            "Exception Occured in Digital Input : " +
                                            ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,
                                            Severity.Error,
                                            "Stack Trace :" +
                                            ex.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception ex1)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,
                                            Severity.Error,
                                            "Exception Occured in Digital Input : " +
                                            ex1.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,
                                            Severity.Error,
                                            "Stack Trace :" +
                                            ex1.StackTrace);
                return ViewResult.Error;
            }
            return ViewResult.OK;
        }

        /// <summary>
        /// SetAppletItemManagRef
        /// </summary>
        /// <param name="lViewHandle">LViewHandle</param>
        /// <param name="clsAppletItemManager">AppletItemManager Interface</param>
        /// <returns>lReturnCode</returns>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // The same handle variable is passed by ref to every registration, and the value
                // it returns is not kept.
                int lppHandle = -1;

                _objAppItemManager = clsAppletItemManager;

                // Any registration that fails clears this flag, but the remaining registrations
                // are still attempted, so a single failure does not stop the others.
                bool blnSucceeded = true;

                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                if (0 != (int)_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_EPTF_TFElectrodeAvailable",
                        false,
                        lViewHandle,
                        ref lppHandle,
                        0,
                        (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error,
                        "Failed to Register SVD Object PrimaryCalcs_EPTF_TFElectrodeAvailable");
                    blnSucceeded = false;
                }

                if (0 != (int)_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_EPTF_TFElectrodeAvailableDummy",
                        false,
                        lViewHandle,
                        ref lppHandle,
                        0,
                        (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error,
                        "Failed to Register SVD Object PrimaryCalcs_EPTF_TFElectrodeAvailableDummy");
                    blnSucceeded = false;
                }
                // This item is registered like the other two but is never handled in
                // NotifyChanged.
                if (0 != (int)_objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration",
                        false,
                        lViewHandle,
                        ref lppHandle,
                        0,
                        (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object dummyobjectforregistration");
                    blnSucceeded = false;
                }
                // To get initial values for SVD object
                UpdateCalibrationDates();
                //Read dates from device whenever an upload completes
                _objAlwaysView.FullorPartialUploadCompleted += new EventHandler<CustomEventArgs>(ObjAlwaysViewFullorPartialReadCompleted);

                // Returns Error when any of the three registrations failed, even though the dates
                // were filled and the subscription added.
                return blnSucceeded ? ViewResult.OK : ViewResult.Error;
            }
            catch (NullReferenceException ex)
            {
                // Both catch blocks log the message and the stack trace as separate debug messages
                // and return Error instead of rethrowing to the host.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,
                                            Severity.Error,
                                            "Exception Occured in Input Output configuration : " +
                                            ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,
                                            Severity.Error,
                                            "Stack Trace :" +
                                            ex.StackTrace);

                return ViewResult.Error;
            }
            catch (Exception ex1)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,
                                            Severity.Error,
                                            "Exception Occured in Input Output configuration : " +
                                            ex1.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,
                                            Severity.Error,
                                            "Stack Trace :" +
                                            ex1.StackTrace);
                return ViewResult.Error;
            }
        }


        /// <summary>
        /// Show
        /// </summary>
        /// <returns>lReturnCode</returns>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        #endregion

        private void txtExcitationFreq1_Load(object sender, EventArgs e)
        {

        }
    }
}
