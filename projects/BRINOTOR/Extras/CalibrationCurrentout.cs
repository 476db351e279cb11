using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GARSATRO.Src;
namespace BRINOTOR.Src.Extras
{
    /// <summary>
    /// Calibration Current output View class
    /// </summary>
    public sealed partial class CalibrationCurrentout : UserControl, IView
    {
        /// <summary> Always View reference</summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>Creating Interface IDlg</summary>
        private IDlg objDlg;

        /// <summary>Applet Item Manager Interface</summary>
        private IAppletItemManager _objAppItemManager;
        /// <summary>
        /// Debugger Helper
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// Set only while a Start button checks the 4 mA option itself. The 4 mA handler then skips
        /// its own CALIBRATIONCO1START, so one Start click forces that sequence once, not twice.
        /// </summary>
        private bool _isStartCalibrationCO1Clicked;
        private bool _isStartCalibrationCO2Clicked;
        private bool _isStartCalibrationCO3Clicked;

        /// <summary>Constant for holding Component Name</summary>        
        private const string COMPONENT_NAME = "Calibration - Current Output";

        /// <summary>
        /// Constructor for Calibration Current Output
        /// </summary>
        public CalibrationCurrentout()
        {
            // The designer creates the trim options, adjust fields and Adjust buttons disabled.
            // Nothing can be trimmed until a Start button enables them.
            InitializeComponent();
        }

        /// <summary>
        /// Sets Always View
        /// </summary>
        /// <param name="alwaysView">IAlwaysView value</param>
        internal void SetAlwaysView(IAlwaysView alwaysView)
        {
            // Must be called before Destroy, NotifyChanged or any button handler runs, because
            // they dereference this reference without a null check.
            _objAlwaysView = alwaysView;
        }

        /// <summary>
        /// Refreshes Strings
        /// </summary>
        internal void RefreshStrings()
        {
            if (_objAlwaysView != null)
            {
            }
        }

        #region IView Copy from existing Simulation

        /// <summary>
        /// Destroys the view.
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Destroy()
        {
            // Leaving the view forces STOPFULLCALIBRATION, whichever outputs were started. This
            // line is not inside a try block.
            _objAlwaysView.ForceSequence("STOPFULLCALIBRATION");
            foreach (IRegUnregister adjustValue in AdjustValues)
                adjustValue.UnRegister();
            return ViewResult.Success;
        }

        /// <summary>
        /// Hides the view
        /// </summary>
        /// <returns>
        /// ViewResult enum
        /// </returns>
        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Notifies the changed objects on DTM
        /// </summary>
        /// <param name="lAppletItemHandle">long value</param>
        /// <param name="bShadowValue">bool value</param>
        /// <param name="lStateInfo">long value</param>
        /// <param name="lUserlong">long value</param>
        /// <returns>
        /// ViewResult enum
        /// </returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Notifications that arrive before SetAppletItemManagRef has run are rejected.
                if (_objAppItemManager == null) return ViewResult.Failure;
                string sTmp;
                _objAppItemManager.GetItemName(lAppletItemHandle, out sTmp);

                // Names are matched exactly and case-sensitively against the names registered in
                // SetAppletItemManagRef. Other names fall through and still return Success.
                switch (sTmp)
                {
                    case "PhysicalBlock_optioncardSlot1":
                    case "PhysicalBlock_optioncardSlot2":
                        {
                            // For the OLD transmitter type, option card changes are ignored, so
                            // the second and third output groups stay hidden.
                            if (_objAlwaysView.TransmitterTypeValue != AlwaysView.TransmitterType.OLD)
                            {
                                // Notifications may arrive off the UI thread. BeginInvoke queues
                                // the update on the UI thread without waiting, and the break keeps
                                // it from also running here.
                                if (InvokeRequired)
                                {
                                    MethodInvoker method = OptionCardSlotChanged;
                                    BeginInvoke(method);
                                    break;
                                }

                                OptionCardSlotChanged();
                            }
                            break;
                        }

                    case "PhysicalBlockFEB_transmType":
                        {
                            // Same marshalling as for the option card slots: the update is queued
                            // on the UI thread and not run here.
                            if (InvokeRequired)
                            {
                                MethodInvoker method = TransmitterTypeChanged;
                                BeginInvoke(method);
                                break;
                            }

                            TransmitterTypeChanged();
                            break;
                        }

                }
                return ViewResult.Success;
            }
            catch (NullReferenceException notEx)
            {
                // A NullReferenceException is logged and reported the same way as any other
                // exception. Neither is passed on to the caller.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + notEx.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + notEx.StackTrace);
                return ViewResult.Failure;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return ViewResult.Failure;
            }
        }

        /// <summary>
        /// Sets the application item manager
        /// </summary>
        /// <param name="lViewHandle">long value</param>
        /// <param name="clsAppletItemManager">IAppletItemManager value</param>
        /// <returns>
        /// ViewResult enum
        /// </returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Each registration overwrites this handle, and none of the handles are kept.
                int lAppletItemHandle = -1;
                _objAppItemManager = clsAppletItemManager;
                objDlg = Dlg.GetInstance;
                bool registeredObjects = true;

                // DTMHelper holds these as shared references. PutItemValue and GetUIntObjectValue
                // rely on them, so they are set before any registration can trigger a
                // notification.
                DTMHelper.ObjDlg = objDlg;
                DTMHelper.ObjAlwaysView = _objAlwaysView;
                DTMHelper.AppletItemManager = _objAppItemManager;

                // The adjust fields show and write the measured currents the Adjust buttons send.
                foreach (IRegUnregister adjustValue in AdjustValues)
                    if (adjustValue.Register(clsAppletItemManager, _objAlwaysView as IResource) != GeneralCodes.OK)
                        registeredObjects = false;

                // A nonzero return means the registration failed. Every registration is still
                // attempted, and one failure makes the whole call return Failure.
                if (_objAppItemManager.fncRegisterViewAtAppletItem("PhysicalBlockFEB_transmType", false, lViewHandle, ref lAppletItemHandle) != 0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object PhysicalBlockFEB_transmType");
                    registeredObjects = false;
                }

                if (_objAppItemManager.fncRegisterViewAtAppletItem("PhysicalBlock_optioncardSlot1", false, lViewHandle, ref lAppletItemHandle) != 0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectPhysicalBlock_optioncardSlot1");
                    registeredObjects = false;
                }

                if (_objAppItemManager.fncRegisterViewAtAppletItem("PhysicalBlock_optioncardSlot2", false, lViewHandle, ref lAppletItemHandle) != 0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectPhysicalBlock_optioncardSlot2");
                    registeredObjects = false;
                }
                // NotifyChanged has no case for this item, so its notifications return Success
                // without changing the view.
                if (_objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref lAppletItemHandle) != 0)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object dummyobjectforregistration");
                    registeredObjects = false;
                }
                return !registeredObjects ? ViewResult.Failure : ViewResult.Success;
            }
            catch (NullReferenceException notEx)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + notEx.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + notEx.StackTrace);
                return ViewResult.Failure;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return ViewResult.Failure;
            }
        }

        /// <summary>
        /// Shows the view.
        /// </summary>
        /// <returns>ViewResult enum</returns>
        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Event handler - Button Load Alarm value factory Setting.
        /// </summary>
        /// <param name="sender">Object of sender has passed.</param>
        /// <param name="e">EventArgs e as parameter.</param>
        private void BtnLoadFactorySettingsClick(object sender, EventArgs e)
        {
            // The reset runs only on OK. The item value of 1 is written as Unsigned8 before the
            // sequence is forced.
            if (objDlg.DTGMessageBox(_objAlwaysView.LoadResString("FACTORYRESET_MESSAGE"),
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                (MessageBoxOptions)0, _objAlwaysView.LoadResString("FACTORYRESET"), "", 0) == DialogResult.OK)
            {
                DTMHelper.PutItemValue("Coordinator_resetToFactoryDefault", 1, DataType.Unsigned8);
                _objAlwaysView.ForceSequence("RESETFACTORYDEFAULT");
            }
        }

        /// <summary>
        /// Event handler - Button Reset Device value.
        /// </summary>
        /// <param name="sender">Object of sender has passed.</param>
        /// <param name="e">EventArgs e as parameter.</param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Same order as the factory reset: the item is written on OK, then the RESET_DEVICE
            // sequence is forced.
            if (objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DEVICERESET_MESSAGE"),
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                (MessageBoxOptions)0, _objAlwaysView.LoadResString("DEVICE_RESET"), "", 0) == DialogResult.OK)
            {
                DTMHelper.PutItemValue("ResetDevice", 1, DataType.Unsigned8);
                _objAlwaysView.ForceSequence("RESET_DEVICE");
            }
        }

         /// <summary>
        /// Event handler - Button Start Calibration CO1 value.
        /// </summary>
        /// <param name="sender">Object of sender has passed.</param>
        /// <param name="e">EventArgs e as parameter.</param>
        private void BtnStartCalibrationCO1Click(object sender, EventArgs e)
        {
            rbtTrim4mACO1.Enabled = true;
            rbtTrim20mACO1.Enabled = true;
            // Setting Checked raises CheckedChanged synchronously, so the flag must be set before
            // that line and cleared right after it. If the 4 mA option was already checked, no
            // event fires. Checking it also unchecks the 20 mA option in the same group box, which
            // disables the 20 mA inputs.
            _isStartCalibrationCO1Clicked = true;
            rbtTrim4mACO1.Checked = true;
            _isStartCalibrationCO1Clicked = false;
            // The start sequence is forced after the 4 mA option is checked, so the 4 mA inputs
            // are already enabled when it runs.
            _objAlwaysView.ForceSequence("CALIBRATIONCO1START");
        }        

        /// <summary>
        /// Event handler - Button Start Calibration CO2 value.
        /// </summary>
        /// <param name="sender">Object of sender has passed.</param>
        /// <param name="e">EventArgs e as parameter.</param>
        private void BtnStartCalibrationCO2Click(object sender, EventArgs e)
        {
            rbtTrim4mACO2.Enabled = true;
            rbtTrim20mACO2.Enabled = true;
            _isStartCalibrationCO2Clicked = true;
            rbtTrim4mACO2.Checked = true;
            _isStartCalibrationCO2Clicked = false;
            _objAlwaysView.ForceSequence("CALIBRATIONCO2START");
        }        

        /// <summary>
        /// Event handler - Button Start Calibration CO3 value.
        /// </summary>
        /// <param name="sender">Object of sender has passed.</param>
        /// <param name="e">EventArgs e as parameter.</param>
        private void BtnStartCalibrationCO3Click(object sender, EventArgs e)
        {
            rbtTrim4mACO3.Enabled = true;
            rbtTrim20mACO3.Enabled = true;
            _isStartCalibrationCO3Clicked = true;
            rbtTrim4mACO3.Checked = true;
            _isStartCalibrationCO3Clicked = false;
            _objAlwaysView.ForceSequence("CALIBRATIONCO3START");
        }       

        /// <summary>
        /// Event handler - Button Stop Calibration CO1 value.
        /// </summary>
        /// <param name="sender">Object of sender has passed.</param>
        /// <param name="e">EventArgs e as parameter.</param>
        private void BtnStopCalibrationCO1Click(object sender, EventArgs e)
        {
            // The stop sequence is forced before the controls are reset. Clearing Checked raises
            // CheckedChanged, and the handlers then disable the adjust fields and buttons without
            // forcing any sequence.
            _objAlwaysView.ForceSequence("CALIBRATIONCO1STOP");
            rbtTrim4mACO1.Enabled = false;
            rbtTrim20mACO1.Enabled = false;
            // Both options are cleared so the next Start goes through the 4 mA handler again.
            rbtTrim4mACO1.Checked = false;
            rbtTrim20mACO1.Checked = false;
        }

        /// <summary>
        /// Event handler - Button Stop Calibration CO2 value.
        /// </summary>
        /// <param name="sender">Object of sender has passed.</param>
        /// <param name="e">EventArgs e as parameter.</param>
        private void BtnStopCalibrationCO2Click(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("CALIBRATIONCO2STOP");
            rbtTrim4mACO2.Enabled = false;
            rbtTrim20mACO2.Enabled = false;
            rbtTrim4mACO2.Checked = false;
            rbtTrim20mACO2.Checked = false;
        }

        /// <summary>
        /// Event handler - Button Stop Calibration CO3 value.
        /// </summary>
        /// <param name="sender">Object of sender has passed.</param>
        /// <param name="e">EventArgs e as parameter.</param>
        private void BtnStopCalibrationCO3Click(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("CALIBRATIONCO3STOP");
            rbtTrim4mACO3.Enabled = false;
            rbtTrim20mACO3.Enabled = false;
            rbtTrim4mACO3.Checked = false;
            rbtTrim20mACO3.Checked = false;
        }

        /// <summary>
        /// Event handler - Radio button trim 4mA CO1 value.
        /// </summary>
        /// <param name="sender">Object of sender has passed.</param>
        /// <param name="e">EventArgs e as parameter.</param>
        private void RbtTrim4MAco1CheckedChanged(object sender, EventArgs e)
        {
            if(rbtTrim4mACO1.Checked)
            {
                txtAdjust4mACO1.Enabled = true;
                btnAdjust4mACO1.Enabled = true;
                if(!_isStartCalibrationCO1Clicked)
                {
                    // Reached when the user switches back to 4 mA from 20 mA, or when the Start
                    // flag is not set. The start sequence is forced again in that case.
                    _objAlwaysView.ForceSequence("CALIBRATIONCO1START");
                }
            }
            else if(!rbtTrim4mACO1.Checked)
            {
                txtAdjust4mACO1.Enabled = false;
                btnAdjust4mACO1.Enabled = false;
            }
        }

        /// <summary>
        /// Event handler - Radio button trim 20mA CO1 value.
        /// </summary>
        /// <param name="sender">Object of sender has passed.</param>
        /// <param name="e">EventArgs e as parameter.</param>
        private void RbtTrim20MAco1CheckedChanged(object sender, EventArgs e)
        {
            if (rbtTrim20mACO1.Checked)
            {
                txtAdjust20mACO1.Enabled = true;
                btnAdjust20mACO1.Enabled = true;
                // Forced each time the 20 mA option becomes checked, including re-selecting it
                // after 4 mA. Unchecking forces nothing.
                _objAlwaysView.ForceSequence("20MACO1TRIM");
            }
            else if (!rbtTrim20mACO1.Checked)
            {
                txtAdjust20mACO1.Enabled = false;
                btnAdjust20mACO1.Enabled = false;
            }
        }       

        /// <summary>
        /// Event handler - Radio button trim 4mA CO2 value.
        /// </summary>
        /// <param name="sender">Object of sender has passed.</param>
        /// <param name="e">EventArgs e as parameter.</param>
        private void RbtTrim4MAco2CheckedChanged(object sender, EventArgs e)
        {
            if (rbtTrim4mACO2.Checked)
            {
                txtAdjust4mACO2.Enabled = true;
                btnAdjust4mACO2.Enabled = true;
                // Same rule as for the first output: the flag stops a duplicate
                // CALIBRATIONCO2START while the Start button checks 4 mA.
                if(!_isStartCalibrationCO2Clicked)
                {
                    _objAlwaysView.ForceSequence("CALIBRATIONCO2START");
                }
            }
            else if (!rbtTrim4mACO2.Checked)
            {
                txtAdjust4mACO2.Enabled = false;
                btnAdjust4mACO2.Enabled = false;
            }
        }

        /// <summary>
        /// Event handler - Radio button trim 20mA CO2 value.
        /// </summary>
        /// <param name="sender">Object of sender has passed.</param>
        /// <param name="e">EventArgs e as parameter.</param>
        private void RbtTrim20MAco2CheckedChanged(object sender, EventArgs e)
        {
            if (rbtTrim20mACO2.Checked)
            {
                txtAdjust20mACO2.Enabled = true;
                btnAdjust20mACO2.Enabled = true;
                _objAlwaysView.ForceSequence("20MACO2TRIM");                
            }
            else if (!rbtTrim20mACO2.Checked)
            {
                txtAdjust20mACO2.Enabled = false;
                btnAdjust20mACO2.Enabled = false;
            }
        }

        /// <summary>
        /// Event handler - Radio button trim 4mA CO3 value.
        /// </summary>
        /// <param name="sender">Object of sender has passed.</param>
        /// <param name="e">EventArgs e as parameter.</param>
        private void RbtTrim4MAco3CheckedChanged(object sender, EventArgs e)
        {
            if (rbtTrim4mACO3.Checked)
            {
                txtAdjust4mACO3.Enabled = true;
                btnAdjust4mACO3.Enabled = true;
                // Same rule as for the first output: the flag stops a duplicate
                // CALIBRATIONCO3START while the Start button checks 4 mA.
                if(!_isStartCalibrationCO3Clicked)
                {
                    _objAlwaysView.ForceSequence("CALIBRATIONCO3START");
                }
            }
            else if (!rbtTrim4mACO3.Checked)
            {
                txtAdjust4mACO3.Enabled = false;
                btnAdjust4mACO3.Enabled = false;
            }
        }

        /// <summary>
        /// Event handler - Radio button trim 20mA CO3 value.
        /// </summary>
        /// <param name="sender">Object of sender has passed.</param>
        /// <param name="e">EventArgs e as parameter.</param>
        private void RbtTrim20MAco3CheckedChanged(object sender, EventArgs e)
        {
            if (rbtTrim20mACO3.Checked)
            {
                txtAdjust20mACO3.Enabled = true;
                btnAdjust20mACO3.Enabled = true;
                _objAlwaysView.ForceSequence("20MACO3TRIM");
            }
            else if (!rbtTrim20mACO3.Checked)
            {
                txtAdjust20mACO3.Enabled = false;
                btnAdjust20mACO3.Enabled = false;
            }
        }

        /// <summary>
        /// Event handler - Button Adjust Value 4mA CO1 value.
        /// </summary>
        /// <param name="sender">Object of sender has passed.</param>
        /// <param name="e">EventArgs e as parameter.</param>
        private void BtnAdjust4MAco1Click(object sender, EventArgs e)
        {
            // This button is enabled only while the 4 mA option of its output is checked.
            _objAlwaysView.ForceSequence("SEQUENCEADJUST4MACO1");
        }

        /// <summary>
        /// Event handler - Button Adjust Value 20mA CO1 value.
        /// </summary>
        /// <param name="sender">Object of sender has passed.</param>
        /// <param name="e">EventArgs e as parameter.</param>
        private void BtnAdjust20MAco1Click(object sender, EventArgs e)
        {
            // This button is enabled only while the 20 mA option of its output is checked.
            _objAlwaysView.ForceSequence("SEQUENCEADJUST20MACO1");
        }

        /// <summary>
        /// Event handler - Button Adjust Value 4mA CO2 value.
        /// </summary>
        /// <param name="sender">Object of sender has passed.</param>
        /// <param name="e">EventArgs e as parameter.</param>
        private void BtnAdjust4MAco2Click(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("SEQUENCEADJUST4MACO2");
        }

        /// <summary>
        /// Event handler - Button Adjust Value 20mA CO2 value.
        /// </summary>
        /// <param name="sender">Object of sender has passed.</param>
        /// <param name="e">EventArgs e as parameter.</param>
        private void BtnAdjust20MAco2Click(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("SEQUENCEADJUST20MACO2");
        }

        /// <summary>
        /// Event handler - Button Adjust Value 4mA CO3 value.
        /// </summary>
        /// <param name="sender">Object of sender has passed.</param>
        /// <param name="e">EventArgs e as parameter.</param>
        private void BtnAdjust4MAco3Click(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("SEQUENCEADJUST4MACO3");
        }

        /// <summary>
        /// Event handler - Button Adjust Value 20mA CO3 value.
        /// </summary>
        /// <param name="sender">Object of sender has passed.</param>
        /// <param name="e">EventArgs e as parameter.</param>
        private void BtnAdjust20MAco3Click(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("SEQUENCEADJUST20MACO3");
        }

        #endregion

        #region GUI Logic

        private IRegUnregister[] AdjustValues
        {
            get { return new IRegUnregister[] { txtAdjust4mACO1, txtAdjust20mACO1, txtAdjust4mACO2, txtAdjust20mACO2, txtAdjust4mACO3, txtAdjust20mACO3 }; }
        }

        /// <summary>
        /// OptionCardSlotChanged method
        /// </summary>
        private void OptionCardSlotChanged()
        {
            // A slot value of exactly 1 shows the matching group; any other value hides it. Slot 1
            // controls the second output and slot 2 the third.
            uint option1 = (uint)DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1");
            uint option2 = (uint)DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2");
            grpCalibrationCO2.Visible = option1 == 1;
            grpCalibrationCO3.Visible = option2 == 1;
        }

        /// <summary>
        /// TransmitterTypeChanged method
        /// </summary>
        private void TransmitterTypeChanged()
        {
            // The first output group is always shown.
            grpCalibrationCO1.Visible = true;
            // Must run before the OLD check, or it could show groups again that the OLD type must
            // hide.
            OptionCardSlotChanged();
            if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.OLD)
            {
                grpCalibrationCO2.Visible = false;
                grpCalibrationCO3.Visible = false;
            }
        }

        #endregion
    }
}
