using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GARSATRO.Src;

namespace BRINOTOR.Src.Parameterize
{
    public sealed partial class CurrentOutput : UserControl, IView
    {
        /// <summary>
        /// Gives all twenty-one choice lists the same width of 150. Each DTGLblCmbUnit is cast to
        /// DTGIntermediateComboBox, so a control that isn't one would throw InvalidCastException
        /// from the constructor.
        /// </summary>
        private void InitSize()
        {
            this.cboIOut20mACO1.ComboWidth = COMBO_WIDTH;
            this.cboIOut20mACO2.ComboWidth = COMBO_WIDTH;
            this.cboIOut20mACO3.ComboWidth = COMBO_WIDTH;

            this.cboIOut3MACO1.ComboWidth = COMBO_WIDTH;
            this.cboIOut3MACO2.ComboWidth = COMBO_WIDTH;
            this.cboIOut3MACO3.ComboWidth = COMBO_WIDTH;

            this.cboIOutForAlarmCO1.ComboWidth = COMBO_WIDTH;
            this.cboIOutForAlarmCO2.ComboWidth = COMBO_WIDTH;
            this.cboIOutForAlarmCO3.ComboWidth = COMBO_WIDTH;

            this.cboIOutModeCO1.ComboWidth = COMBO_WIDTH;
            this.cboIOutModeCO2.ComboWidth = COMBO_WIDTH;
            this.cboIOutModeCO3.ComboWidth = COMBO_WIDTH;


            this.cboOutputValueCO1.ComboWidth = COMBO_WIDTH;
            this.cboOutputValueCO2.ComboWidth = COMBO_WIDTH;
            this.cboOutputValueCO3.ComboWidth = COMBO_WIDTH;

            this.cboEPDALMCO1.ComboWidth = COMBO_WIDTH;
            this.cboEPDALMCO2.ComboWidth = COMBO_WIDTH;
            this.cboEPDALMCO3.ComboWidth = COMBO_WIDTH;

            this.cboTFEALMCO1.ComboWidth = COMBO_WIDTH;
            this.cboTFEALMCO2.ComboWidth = COMBO_WIDTH;
            this.cboTFEALMCO3.ComboWidth = COMBO_WIDTH;

        }

        private IAppletItemManager _objAppItemManager;
        private const int COMBO_WIDTH = 150;
        private const string COMPONENT_NAME = "Current Output";

        private System.Windows.Forms.GroupBox grpCurrentOutput1;
        private DTGLabelTextUnit txtHighAlarmCurrentOutput1;
        private DTGLabelTextUnit txtLowAlarmCurrentOuput1;
        private DTGLblCmbUnit cboIOutForAlarmCO1;
        private DTGLblCmbUnit cboIOut3MACO1;
        private DTGLblCmbUnit cboIOut20mACO1;
        private DTGLblCmbUnit cboIOutModeCO1;
        private DTGLblCmbUnit cboOutputValueCO1;
        private System.Windows.Forms.GroupBox grpCurrentOutput3;
        private DTGLabelTextUnit txtHighAlarmCurrentOutput3;
        private DTGLabelTextUnit txtLowAlarmCurrentOutput3;
        private DTGLblCmbUnit cboIOutForAlarmCO3;
        private DTGLblCmbUnit cboIOut3MACO3;
        private DTGLblCmbUnit cboIOut20mACO3;
        private DTGLblCmbUnit cboIOutModeCO3;
        private DTGLblCmbUnit cboOutputValueCO3;

        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DTGLblCmbUnit cboTFEALMCO1;
        private DTGLblCmbUnit cboEPDALMCO1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private DTGLblCmbUnit cboTFEALMCO3;
        private DTGLblCmbUnit cboEPDALMCO3;

        private System.Windows.Forms.GroupBox grpCurrentOutput2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DTGLblCmbUnit cboTFEALMCO2;
        private DTGLblCmbUnit cboEPDALMCO2;
        private DTGLabelTextUnit txtHighAlarmCurrentOutput2;
        private DTGLabelTextUnit txtLowAlarmCurrentOutput2;
        private DTGLblCmbUnit cboIOutForAlarmCO2;
        private DTGLblCmbUnit cboIOut3MACO2;
        private DTGLblCmbUnit cboIOut20mACO2;
        private DTGLblCmbUnit cboIOutModeCO2;
        private DTGLblCmbUnit cboOutputValueCO2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="CurrentOutput"/> class.
        /// </summary>
        public CurrentOutput()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the combo fields are still null until it
            // creates them.
            InitSize();
        }


        /// <summary>
        /// This function is called when applet need to be exited.If the applet has any
        /// events causing this close to occur it the applet is responsible for saving its
        /// state and preparing for exit.  The applet must then call the host applet communication's ExitApplet function.
        /// All SVItems, ItemGroups and ViewGroups that were requested or have been created
        /// by the applet must be released as this point.
        /// </summary>
        public ViewResult Destroy()
        {
            // Nothing is requested or created outside the registrations, so there is nothing to
            // release here.
            return ViewResult.vrssOK;
        }


        /// <summary>
        /// This function is called when the view is requested to hide.
        /// Unloading the view may be delayed by setting [out,retval] argument to "TRUE"
        /// until the applet is ready to unload. This returned value is ignored if Show_or_Hide=FALSE.
        /// Before returning vrssDelayed, the function must call the host applet communication's ViewUnloadDelayed()
        /// function .
        /// When delaying a Hide_ (Show_or_Hide=FALSE) call, the applet can call corresponding Show_ method (Show_or_Hide=TRUE)
        /// that means that the pending delayed Hide_ must be cancelled and no unloading will occur. 
        /// </summary>
        /// <returns> vrssOK </returns>
        public ViewResult Hide()
        {
            // Hiding is never delayed, so ViewUnloadDelayed is not needed.
            return ViewResult.vrssOK;
        }

        /// <summary>
        /// This function is called when notification is required for object change.
        /// </summary>
        /// <returns> vrssError or vrssOK </returns>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            string objPropletaItemName;
            ViewResult functionResult;

            try
            {
                // Notifications can arrive only after SetAppletItemManagRef has stored a manager;
                // without one the item name cannot be resolved.
                if (_objAppItemManager == null)
                {
                    functionResult = ViewResult.vrssError;
                    return functionResult;
                }

                _objAppItemManager.GetItemName(lAppletItemHandle, out objPropletaItemName);
                // Names with no case, such as the expert diagnosis state and the registration
                // item, fall through and still return vrssOK.
                switch (objPropletaItemName)
                {
                    case "PrimaryCalcs_DensiMassEnabledState":
                        uint densiMassOnOff = 0;
                        // The value is read here, on the notifying thread, and the lambda captures
                        // it, so the UI thread works with the state as it was at notification
                        // time.
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref densiMassOnOff, false);
                        // Controls may only be touched on the thread that created them.
                        // BeginInvoke queues the update and returns at once, so vrssOK can come
                        // back before the page changes, and an exception in the handler is never
                        // caught here.
                        if (this.InvokeRequired)
                        {                            
                            MethodInvoker mtd = () => DensiMassOnOffChanged(densiMassOnOff);
                            this.BeginInvoke(mtd);
                        }
                        else
                        {
                            DensiMassOnOffChanged(densiMassOnOff);
                        }
                        break;
                    case "PhysicalBlock_optioncardSlot1":
                    case "PhysicalBlock_optioncardSlot2":
                        if (this.InvokeRequired)
                        {
                            MethodInvoker mtd = OptionCardSlotChanged;
                            this.BeginInvoke(mtd);
                        }
                        else
                        {
                            OptionCardSlotChanged();
                        }
                        break;
                    case "PrimaryCalcs_EPTF_TFElectrodeAvailable":
                        if (this.InvokeRequired)
                        {
                            MethodInvoker mtd = COTfeEnabled;
                            this.BeginInvoke(mtd);
                        }
                        else
                        {
                            COTfeEnabled();
                        }
                        break;

                }
                functionResult = ViewResult.vrssOK;
            }
            catch (NullReferenceException nullEx)
            {
                // Null references are logged and reported the same way as any other exception.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.dsDebugSeverityCritical, "Exception Occured in Input Output configuration : " + nullEx.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.dsDebugSeverityCritical, "Stack Trace :" + nullEx.StackTrace);
                functionResult = ViewResult.vrssError;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.dsDebugSeverityCritical, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.dsDebugSeverityCritical, "Stack Trace :" + ex.StackTrace);
                functionResult = ViewResult.vrssError;
            }
            return functionResult;
        }




        /// <summary>
        /// This is Component Interface method is called when the view calls Register View At ObjectList or
        /// AppletItem and got notification for ViewRegistred. This function stores the object reference for
        /// item manager component in private data.
        /// </summary>
        /// <returns> vrssError or vrssOK</returns>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                int temp = -1;
                // The manager is stored before any registration, so NotifyChanged can resolve
                // names even when some registrations fail. A null manager throws on the first call
                // and ends in vrssError.
                _objAppItemManager = clsAppletItemManager;
                Boolean bStatus = true;

                // The same temp variable is passed by ref to every registration. A failure is
                // logged and the remaining items are still registered, so one missing item doesn't
                // stop the others from notifying.
                if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_HASH_ExpertDiagnosisEnabledState", false, lViewHandle, ref temp, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.dsDebugSeverityCritical, "Failed to Register SVD Object PrimaryCalcs_HASH_ExpertDiagnosisEnabledState");
                    bStatus = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_EPTF_TFElectrodeAvailable", false, lViewHandle, ref temp, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.dsDebugSeverityCritical, "Failed to Register SVD Object PrimaryCalcs_EPTF_TFElectrodeAvailable");
                    bStatus = false;
                }

                if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_DensiMassEnabledState", false, lViewHandle, ref temp, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.dsDebugSeverityCritical, "Failed to Register SVD ObjectPrimaryCalcs_DensiMassEnabledState");
                    bStatus = false;
                }

                if (_objAppItemManager.fncRegisterViewAtAppletItem("PhysicalBlock_optioncardSlot1", false, lViewHandle, ref temp, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.dsDebugSeverityCritical, "Failed to Register SVD ObjectPhysicalBlock_optioncardSlot1");
                    bStatus = false;
                }

                if (_objAppItemManager.fncRegisterViewAtAppletItem("PhysicalBlock_optioncardSlot2", false, lViewHandle, ref temp, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.dsDebugSeverityCritical, "Failed to Register SVD ObjectPhysicalBlock_optioncardSlot2");
                    bStatus = false;
                }

                if (_objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref temp, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.dsDebugSeverityCritical, "Failed to Register SVD Object dummyobjectforregistration");
                    bStatus = false;
                }
                // Any single failed registration makes the whole call report vrssError.
                return bStatus ? ViewResult.vrssOK : ViewResult.vrssError;
            }
            catch (NullReferenceException nullEx)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.dsDebugSeverityCritical, "Exception Occured in Input Output configuration : " + nullEx.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.dsDebugSeverityCritical, "Stack Trace :" + nullEx.StackTrace);
                return ViewResult.vrssError;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.dsDebugSeverityCritical, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.dsDebugSeverityCritical, "Stack Trace :" + ex.StackTrace);
                return ViewResult.vrssError;
            }
        }

        /// <summary>
        /// This function is called when the view is requested to show (if the view is already shown then this is not called,
        /// instead in shown view they application applet could get notification that the view was activated (selected)). 
        /// </summary>
        /// <returns> vrssOK or vrssError </returns>
        public ViewResult Show()
        {
            // Nothing is loaded on show; the page content follows only from notifications.
            return ViewResult.vrssOK;
        }

        /// <summary>
        ///  This method is use to change header,strings as per language code.
        /// </summary>
        /// <param name="objAlwaysView"></param>
        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            // With no view, the group titles keep whatever text they already have. Only the three
            // group titles are localized here.
            if (objAlwaysView == null) return;
            grpCurrentOutput1.Text = objAlwaysView.LoadResString("CURRENTOUTPUT1");
            grpCurrentOutput2.Text = objAlwaysView.LoadResString("CURRENTOUTPUT2");
            grpCurrentOutput3.Text = objAlwaysView.LoadResString("CURRENTOUTPUT3");
        }


        /// <summary>
        /// This function updates the output mapping limits of the current outputs according to the DensiMass state
        /// </summary>
        /// <param name="densiMassOnOff"></param>
        private void DensiMassOnOffChanged(uint densiMassOnOff)
        {
            // CO1 gets ten flags and CO2 and CO3 get eleven, one per entry in each output mapping
            // limit. With DensiMass off, only the first four (CO1) or five (CO2, CO3) stay set;
            // any nonzero state sets them all.
            int[] iSVDOctets, iSVDDensiOctets;
            if (densiMassOnOff == 0)
            {
                iSVDOctets = new[] { 1, 1, 1, 1, 0, 0, 0, 0, 0, 0};
                iSVDDensiOctets = new[] { 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 0};
            }
            else
            {
                iSVDOctets = new[] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };
                iSVDDensiOctets = new[] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };
            }

            // OptionCardSlotChanged writes these same limit objects, so whichever handler runs
            // last decides the limits in force.
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingCO1", iSVDOctets);
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingCO2", iSVDDensiOctets);
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingCO3", iSVDDensiOctets);

        }

        /// <summary>
        /// This function is used to set the Visiblity of the current output 2 and current output 3 groups
        /// </summary>
        private void OptionCardSlotChanged()
        {

            uint eOptCard1 = (uint)DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
            uint eOptCard2 = (uint)DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);

            // Only the value 1 shows a group; any other slot value hides it. Slot 1 controls
            // output 2 and slot 2 controls output 3.
            grpCurrentOutput2.Visible = eOptCard1 == 1;
            grpCurrentOutput3.Visible = eOptCard2 == 1;            

            // The expert diagnosis state is read only when an option card changes, not when it
            // changes itself.
            uint expDiag = (uint)DTMHelper.GetUIntObjectValue("PrimaryCalcs_HASH_ExpertDiagnosisEnabledState", false);
            // When expert diagnosis is off, all three limits are replaced with three flags with
            // the third cleared, overriding what DensiMassOnOffChanged wrote. When it is on, the
            // limits are left as they are.
            if (expDiag == 0)
            {
                int[] iExpertDiagnosis = new[] { 1, 1, 0};
                DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingCO1", iExpertDiagnosis);
                DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingCO2", iExpertDiagnosis);
                DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingCO3", iExpertDiagnosis);
            }
            
        }
        /// <summary>
        /// Shows the TFE alarm choice on all three outputs only when the electrode value is exactly
        /// 1; any other value hides them. The EPD alarm choices are never hidden here.
        /// </summary>
        private void COTfeEnabled()
        {
            uint tfe = (uint)DTMHelper.GetUIntObjectValue("PrimaryCalcs_EPTF_TFElectrodeAvailable", false);
            if (tfe == 1)
            {
                cboTFEALMCO1.Visible = true;
                cboTFEALMCO2.Visible = true;
                cboTFEALMCO3.Visible = true;
            }
            else
            {
                cboTFEALMCO1.Visible = false;
                cboTFEALMCO2.Visible = false;
                cboTFEALMCO3.Visible = false;
            }
        }


        /// <summary>
        /// To dispose the 
        ///  CurrentOutput instance.
        /// </summary>
        /// <param name="disposing">True - if we want to dispose CurrentOutput.
        ///                         False - if we dont want to dispose CurrentOutput.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components stays null unless the designer adds container-owned components.
                if (components != null)
                {
                    components.Dispose();
                    
                }
            }
            base.Dispose(disposing);
        }

    }
}
