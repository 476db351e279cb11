/*
 * Binds a DTGLabel to an applet item and turns the item's value into caption text.
 * RegisterControlItem stores the item manager and registers this view with it.
 * SetAppletItemManagRef, given a view handle, reads the country code into a culture, subscribes to
 * the private lock item and subscribes to the item named by the control's ObjectNameLabel,
 * fetching that item's data type and format. NotifyChanged then handles changes: label item values
 * are read as strings, formatted and written to Caption on the UI thread, and lock changes update
 * blnFDTLock and re-evaluate the control's enabled state. UnRegisterControlItem reverses the
 * registrations and clears the references.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    internal sealed class DTGLabelView : IView
    {
        #region Define Variables
        
        /// <summary>
        /// Set by RegisterControlItem and cleared on unregister or Destroy; the label also reads it
        /// directly to refresh the country code.
        /// </summary>
        internal IAppletItemManager objAppletItemManager;
        /// <summary>
        /// Format data from the data dictionary. For enumerations it is the key passed to
        /// GetEnumerationData; for IP addresses it is a composite format string that receives the
        /// value.
        /// </summary>
        private string strFormatData = string.Empty;
        private FormatId enmFormatLabel;
        /// <summary>
        /// Defaults to the visible-string type, so no numeric conversion happens until
        /// RegisterItemLabel fills in the real type.
        /// </summary>
        private DataTypeId enmDataTypeText = DataTypeId.Visible_string;
        /// <summary>
        /// Handle passed to SetAppletItemManagRef and used for every item registration and
        /// unregistration of this view.
        /// </summary>
        private int intMylViewHandle;
        /// <summary>
        /// Handle of the bound label item; NotifyChanged compares incoming handles against it.
        /// </summary>
        private int intMylItemLabelHandle;
        private DTGLabel objControl;
        /// <summary>
        /// Handle of the private country code item, kept so the label can reread the code on
        /// refresh.
        /// </summary>
        internal int intPrivCountryCodeHdl;
        private int intFDTLockHandle;
        /// <summary>
        /// Default code and culture, used until a country code is read successfully.
        /// </summary>
        internal int intCountryCode = 1033;
        /// <summary>
        /// Current lock state; while true, the label is disabled.
        /// </summary>
        internal bool blnFDTLock;
        internal CultureInfo objCurrentCultureInfo = new CultureInfo(1033);
        
        #endregion


        ViewResult IView.Destroy()
        {
            objControl = null;
            this.objCurrentCultureInfo = null;
            objAppletItemManager = null;
            return ViewResult.vrSuccess;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.vrSuccess;
        }

        ViewResult IView.NotifyChanged(int iAppletItemHandle, bool bShadowValue, int iStateInfo, int iUserlong)
        {
            GeneralCodes enmRetStatus = GeneralCodes.E_FAIL;
            string strValue = string.Empty;
            Dictionary<int, string> dctValList = new Dictionary<int, string>();

            try
            {
                // Only non-shadow updates of the bound item change the caption; lock changes are
                // handled in the next branch.
                if (intMylItemLabelHandle == iAppletItemHandle && !bShadowValue)
                {

                    // The value is fetched as a string whatever its type; the steps below reformat
                    // it.
                    enmRetStatus = objAppletItemManager.fncGetAsString(intMylItemLabelHandle, ref strValue, false);

                    IDDManager objDDManager = this.objAppletItemManager.DDManagInst;

                    switch (enmFormatLabel)
                    {
                        case FormatId.FormatEnum:
                            string strListType = string.Empty;
                            // The lookup status is combined with the read status, and the combined
                            // status must equal S_OK before the value is translated.
                            enmRetStatus |= objDDManager.GetEnumerationData(this.strFormatData, out strListType, out dctValList);

                            if (enmRetStatus == GeneralCodes.S_OK)
                            {
                                // The raw value is the enumeration key, and non-numeric text
                                // raises FormatException, which is traced and returns vrError.
                                // Example: value "3" with key 3 in the list shows that entry's
                                // translated text; if key 3 is missing, "3" is shown.
                                int intActualList = int.Parse(strValue);

                                if (dctValList.ContainsKey(intActualList))
                                {
                                    strValue = objControl.objParent.GetTextFromResource(dctValList[intActualList]);
                                }
                            }
                            break;
                        case FormatId.FormatIpAdr:
                            if (enmRetStatus == GeneralCodes.S_OK)
                            {
                                strValue = string.Format(CultureInfo.CurrentCulture, this.strFormatData, strValue);
                            }
                            break;
                    }

                    switch (enmDataTypeText)
                    {
                        case DataTypeId.FloatingPointDouble:
                        case DataTypeId.FloatingPointFloat:
                        case DataTypeId.Integer:
                        case DataTypeId.Unsigned:
                            // Numeric values are reformatted in the current culture with the
                            // control's precision. A result containing "NAN" is shown as "-/-".
                            strValue = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, strValue, objControl.intPrecision);
                            if (strValue != null && strValue.Contains("NAN"))
                            {
                                strValue = "-/-";
                            }
                            break;
                    }

                    // Notifications may arrive off the UI thread, so the caption is then written
                    // through BeginInvoke.
                    if (objControl.InvokeRequired)
                    {
                        MethodInvoker del = delegate
                        {
                            this.SetCaption(strValue);
                        };

                        objControl.BeginInvoke(del);
                    }
                    else
                    {
                        this.SetCaption(strValue);
                    }
                }
                else if (intFDTLockHandle == iAppletItemHandle)
                {
                    objAppletItemManager.fncGetBooleanValue(intFDTLockHandle, ref blnFDTLock);

                    this.UpdateControl();
                }

                // Handles matching neither item are ignored but still report success.
                return ViewResult.vrSuccess;
            }
            catch (NullReferenceException e)
            {
                objControl.objDebugger.DTGTraceMessage(
                    objControl.Name, Severity.Exception, "Exception: " + e.Message + "  " + e.StackTrace);

                return ViewResult.vrError;
            }
            catch (FormatException e)
            {
                objControl.objDebugger.DTGTraceMessage(
                    objControl.Name, Severity.Exception, "Exception: " + e.Message + "  " + e.StackTrace);

                return ViewResult.vrError;
            }
        }

        void SetCaption(string strValue)
        {
            objControl.Caption = strValue;
        }

        ViewResult IView.SetAppletItemManagRef(int iViewHandle, IAppletItemManager clsAppletItemManager)
        {
            GeneralCodes enmRet = GeneralCodes.E_FAIL;
            // The handle is stored first, because the lock and label registrations below pass it
            // to the manager.
            this.intMylViewHandle = iViewHandle;

            enmRet = RegisterForCultureInfo();
            // The returned status follows the lock registration and then the label registration;
            // the label item is registered only when the lock registration succeeded.
            enmRet = RegisterForFDTLock();

            if (enmRet == GeneralCodes.S_OK)
            {
                enmRet = RegisterItemLabel();
            }

            if (enmRet == GeneralCodes.S_OK)
            {
                return ViewResult.vrSuccess;
            }

            return ViewResult.vrError;
        }

        ViewResult IView.Show()
        {
            return ViewResult.vrSuccess;
        }

        private void UpdateControl()
        {
            this.objControl.EnableControl();
        }

        private GeneralCodes UnRegisterItemLabel()
        {
            GeneralCodes enmRet = GeneralCodes.E_FAIL;

            try
            {
                if (this.objAppletItemManager != null)
                {
                    enmRet = (GeneralCodes)this.objAppletItemManager.fncUnRegisterViewAtAppletItem(
                       this.intMylViewHandle, this.intMylItemLabelHandle, false);
                }
            }
            catch (NullReferenceException e)
            {
                objControl.objDebugger.DTGTraceMessage(
                    objControl.Name, Severity.Error, "Exception: " + e.Message + "  " + e.StackTrace);

                enmRet = GeneralCodes.E_FAIL;
            }

            return enmRet;
        }

        private GeneralCodes RegisterForCultureInfo()
        {
            // The country code is read once here; on failure the default culture stays in place
            // and the error is traced.
            this.objAppletItemManager.GetItemHandle("&&private&&CountryCode", out intPrivCountryCodeHdl);

            GeneralCodes enmRet = this.objAppletItemManager.GetUIntValue(intPrivCountryCodeHdl, ref intCountryCode);

            if (enmRet == GeneralCodes.S_OK)
            {
                objCurrentCultureInfo = new CultureInfo(intCountryCode);
                return enmRet;
            }

            objControl.objDebugger.DTGTraceMessage(
            objControl.Name, Severity.ErrorBreak, "Error in getting value from CountryCode-appletItem.");

            return enmRet;
        }

        private GeneralCodes RegisterForFDTLock()
        {
            // Subscribes this view to the lock item and stores its handle, so NotifyChanged can
            // recognise lock updates.
            GeneralCodes enmRet = this.objAppletItemManager.fncRegisterViewAtAppletItem(
                  "&&private_Fdt&&Locked", false, this.intMylViewHandle, ref this.intFDTLockHandle, 0, (short)0);

            if (enmRet != GeneralCodes.S_OK)
            {
                objControl.objDebugger.DTGTraceMessage(
                    objControl.Name, Severity.ErrorBreak, "Error in getting value from FDTLock.");
            }

            return enmRet;
        }

        private GeneralCodes RegisterItemLabel()
        {
            GeneralCodes enmGeneralCode = GeneralCodes.E_FAIL;
            string strObjectPath = string.Empty;
            int intListId = 0;
            try
            {
                // Needs objControl and objAppletItemManager already set; the subscription status
                // and the data type lookup status are combined into one result.
                enmGeneralCode = this.objAppletItemManager.fncRegisterViewAtAppletItem(objControl.ObjectNameLabel, false, this.intMylViewHandle,
                                                             ref this.intMylItemLabelHandle, 0, (short)0);

                enmGeneralCode |= objAppletItemManager.DDManagInst.GetObjectDataTypeInfo(objControl.ObjectNameLabel,
                    out strObjectPath, out enmDataTypeText, out intListId, out enmFormatLabel, out this.strFormatData);
            }
            catch (NullReferenceException e)
            {
                objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.Error, "Exception: " + e.Message + "  " + e.StackTrace);
                return GeneralCodes.E_FAIL;
            }

            return enmGeneralCode;
        }

        internal GeneralCodes RegisterControlItem(IAppletItemManager clsAppletItemManager)
        {
            // Needs SetControlRef already set, because the error trace goes through objControl.
            GeneralCodes enmRet = GeneralCodes.E_FAIL;
            this.objAppletItemManager = clsAppletItemManager;

            //Register first, so the IAppletItemManager knows about the connected control.
            try
            {
                enmRet = this.objAppletItemManager.fncRegisterView(this);
            }
            catch (NullReferenceException e)
            {
                objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.Error, "Exception: " + e.Message + "  " + e.StackTrace);
                enmRet = GeneralCodes.E_FAIL;
            }

            return enmRet;
        }

        internal GeneralCodes UnRegisterControlItem()
        {
            GeneralCodes enmRet = GeneralCodes.E_FAIL;

            try
            {
                // The bound item is unregistered before the view itself, and the statuses are
                // combined; afterwards every reference is cleared, so later calls find no manager.
                enmRet = UnRegisterItemLabel();

                if (this.objAppletItemManager != null)
                {
                    enmRet |= this.objAppletItemManager.fncUnRegisterView(this);
                }

                this.objAppletItemManager = null;
                objControl = null;
                this.objCurrentCultureInfo = null;
            }
            catch (NullReferenceException e)
            {
                objControl.objDebugger.DTGTraceMessage(objControl.Name, Severity.Exception, "Exception: " + e.Message + "  " + e.StackTrace);
                enmRet = GeneralCodes.E_FAIL;
            }

            return enmRet;
        }


        /// <summary>
        /// Write-only; it must be set before any registration, since traces, enabling and caption
        /// writes all go through this control.
        /// </summary>
        internal DTGLabel SetControlRef
        {
            set
            {
                objControl = value;
            }
        }
    }
}
