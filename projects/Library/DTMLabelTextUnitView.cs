/*
 * Connects one DTGLabelTextUnit control to items held by an IAppletItemManager. It registers the
 * control's text item, an optional unit item, an optional display-value item, limit items and
 * several private status items, then turns each change notification into text shown on the
 * control. NotifyChanged dispatches on the handle of the item that changed and keeps a set of
 * original strings (value, shadow, text) that the control compares against when it decides its
 * modified icon. Change commits or discards an edit by writing the control's text back through
 * PutAsString and, on commit, saving to the database. SetControlRef must run before
 * SetAppletItemManagRef, because registration reads and writes the control; UnRegisterControlItem
 * clears both references at the end. UpdateDataChangeStatus moves shared modified, invalid and
 * insecure counters whenever the control's icon changes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The view holds one control and one manager reference. Every handle field below is filled by
    /// a registration or lookup call that takes it by ref, and NotifyChanged compares the incoming
    /// handle against these fields to pick its branch, so the first field that matches wins.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "DTMLabelTextUnitView")]
    internal class DTMLabelTextUnitView : IView
    {
        #region declaration
        /// <summary>
        /// Resource keys passed to WriteToolTipIcon when the icon is set; NONE is passed when the
        /// icon returns to ParamratOK, which leaves no tooltip key.
        /// </summary>
        private const string MODIFIED = "DTM_Tooltip_Modified";
        private const string INVALID = "DTM_Tooltip_Invalid";
        private const string INSECURE = "DTM_Tooltip_Insecure";
        private const string NONE = "";
        /// <summary>
        /// Values read from the &amp;&amp;private&amp;&amp;CurrentSource item into intDataSet.
        /// NotifyChanged and Change pick how the original strings are refreshed by comparing
        /// against these two; any other value leaves those strings untouched.
        /// </summary>
        private const int SC_INTDATASET = 1;
        private const int SD_INTDATASET = 2;
        /// <summary>
        /// NANVAL is the text shown instead of a numeric value that parses to NaN or whose text
        /// contains NAN; the Contains test is case-sensitive, so only the upper-case sequence
        /// matches.
        /// </summary>
        private const string NANVAL = "-/-";
        private const string NAN = "NAN";
        /// <summary>
        /// Cycle-time selectors for registration: -1 registers only the shadow value with cycle
        /// time 0, 0 registers original and shadow values, and any other value registers the shadow
        /// value with that cycle time.
        /// </summary>
        private const short C_NOTEXISTINGCYCLETIME = -1;
        private const short C_CYCLETIME0 = 0;
        /// <summary>
        /// Connect-item value that turns the connect status text on in NotifyChanged; every other
        /// value turns it off.
        /// </summary>
        private const int CONNECT = 2;
        /// <summary>
        /// Item name looked up once in GetCultureInfoHandle; its value becomes the culture
        /// identifier for all parsing and formatting here.
        /// </summary>
        private const string IDP_CountryCode = "&&private&&CountryCode";
        /// <summary>
        /// Both spellings are checked in PutAsString so that a hex literal for a Signed item is
        /// rejected with E_INVALIDARG instead of being passed on as text.
        /// </summary>
        private const string HEX_PREFIX = "0x";
        private const string HEX_PREFIX_UPPER = "0X";
        /// <summary>
        /// Bit mask tested against lStateInfo. The unit branch stops when this bit is set, while
        /// the user-level branch stops when it is clear.
        /// </summary>
        private const int STATEINFO_CONNECTSTATE = 16;
        /// <summary>
        /// Returned by PutAsString for hex-prefixed Signed input; unchecked keeps the high-bit
        /// constant inside the int range.
        /// </summary>
        private const int E_INVALIDARG = unchecked((int)0x80070057);
        /// <summary>
        /// Gives the GeneralCodes failure value an int form so it can be compared with the int
        /// results of the unregister calls.
        /// </summary>
        private static class ComConst { internal const int E_FAIL = (int)GeneralCodes.E_FAIL; }
        /// <summary>
        /// Type information of the text item, filled in RegisterItemText; NotifyChanged fills it
        /// lazily if the format is still Undefined and no format data has been fetched.
        /// </summary>
        internal FormatId enmFormatText;
        private FormatId enmFormatUnit;
        private int intLengthText = 0;
        /// <summary>
        /// Access mode worked out in RegisterItemText from the item flags, user level and OEM
        /// state; ApplyReadOnlyMode falls back to it whenever the HART mode is not Physical.
        /// </summary>
        internal UserStatus enmUserStatusText;
        /// <summary>
        /// User level read at registration and refreshed in NotifyChanged, but only while the
        /// STATEINFO_CONNECTSTATE bit is set.
        /// </summary>
        private SV4USER enmUserLevel;
        private int intMyConnectHandle = 0;
        /// <summary>
        /// Mirrors the Dirty bit of the most recent text-item notification and is exposed through
        /// DirtyState.
        /// </summary>
        private bool blnDirty = false;
        /// <summary>
        /// True when the text item was registered as a shadow value (cycle time other than 0).
        /// NotifyChanged only shows a text notification whose shadow flag equals this, unless the
        /// device has just been opened.
        /// </summary>
        private bool blnShadow = false;
        private int intMylViewHandle = 0;
        internal int intMylItemTextHandle = 0;
        internal int intMylItemDispHandle = 0;
        private int intMylItemUnitHandle = 0;
        /// <summary>
        /// Format data of the unit item: the enumeration key for Enumerated units, or the composite
        /// format string for Date units.
        /// </summary>
        private string strUnitFormat;
        private int intHdlUserLevel = 0;
        private int intUserLevelHandle;
        /// <summary>
        /// Passed by reference to the manager's increment and decrement calls for the
        /// &amp;&amp;private&amp;&amp;DatasetStatus item.
        /// </summary>
        private int intDataSetStatusCount = 0;
        private DataTypeId enmDataTypeText = DataTypeId.Non;
        /// <summary>
        /// Text that a discard puts back. TakeFirstViewText sets it from the first value received,
        /// SetAppletItemManagRef overwrites it with the control's text, and a commit in Change
        /// replaces it.
        /// </summary>
        private string strViewText = string.Empty;
        private bool blnViewTextTaken = false;
        /// <summary>
        /// Unit caption restored by a discard and updated by a commit.
        /// </summary>
        private string strUnitText = string.Empty;
        /// <summary>
        /// Null, together with enmFormatText still Undefined, means the type information has not
        /// been fetched yet, which triggers the lazy lookup in NotifyChanged.
        /// </summary>
        private string strFormatDataText = null;
        private DTGLabelTextUnit myControl = null;
        internal IAppletItemManager myAppletRef = null;
        /// <summary>
        /// Set by Change only while it writes the value back. A display-value notification arriving
        /// in that window derives strOriginalText from strOriginalValueText instead of from the
        /// value just written.
        /// </summary>
        internal bool blnApplyingDisplayValChanges = false;
        /// <summary>
        /// Signature used to marshal SwitchConnectStatusText onto the control's thread.
        /// </summary>
        public delegate void AsynchDelegate(bool value);
        /// <summary>
        /// While true, data-source and display-value notifications for SD_INTDATASET leave the
        /// original shadow and text strings as they are.
        /// </summary>
        internal bool blnUserchangingValues = false;
        private int privHdlDataSetStatus = 0;
        private int privHdlDataSource = 0;
        private int intDataModifiedHandle = 0;
        private int intDataInvalidHandle = 0;
        private int intDataInsecureHandle = 0;
        /// <summary>
        /// Last value read from the &amp;&amp;private&amp;&amp;CurrentSource item; NotifyChanged
        /// and Change branch on it.
        /// </summary>
        internal int intDataSet = 0;
        private int privHdlSaveToDatabaseActive = 0;
        /// <summary>
        /// blnSaveToDatabaseActive tracks the private save item. When a commit happens while it is
        /// true, blnSavingisStillActive is set and strOriginalTextBeforeSave keeps the previous
        /// original.
        /// </summary>
        internal bool blnSaveToDatabaseActive = false;
        internal bool blnSavingisStillActive = false;
        internal string strOriginalTextBeforeSave = string.Empty;
        /// <summary>
        /// Comparison strings kept for the control: strOriginalValueText is the value before
        /// culture conversion, strOriginalText the culture-converted original,
        /// strOriginalShadowText the last shadow value.
        /// </summary>
        internal string strOriginalText = string.Empty;
        internal string strOriginalValueText = string.Empty;
        internal string strOriginalShadowText = string.Empty;
        private int intPrivImportHdl = 0;
        /// <summary>
        /// Current value of &amp;&amp;private&amp;&amp;ImportActive. While true, text notifications
        /// and registration compare against the manager's old value to raise the Modified icon.
        /// </summary>
        private bool blnImportInProcess = false;
        internal int intPrivCountryCodeHdl = 0;
        /// <summary>
        /// Culture used until GetCultureInfoHandle reads the country-code item and replaces both
        /// fields.
        /// </summary>
        internal int intCountryCode = 1033;
        internal System.Globalization.CultureInfo objCurrentCultureInfo = new System.Globalization.CultureInfo(1033);
        /// <summary>
        /// intMinObjHdl and intMaxObjHdl refer to the limit objects named by the control; intMinHdl
        /// and intMaxHdl refer to the &amp;&amp;CurrentLimitMin&amp;&amp; and
        /// &amp;&amp;CurrentLimitMax&amp;&amp; items for this text object, which NotifyChanged
        /// fills from the former.
        /// </summary>
        private int intMinHdl = 0;
        private int intMaxHdl = 0;
        private int intMaxObjHdl = 0;
        private int intMinObjHdl = 0;
        /// <summary>
        /// blnOEMAllowed is the result of UpdateOEMAccess. blnOEMFlag records that the item carries
        /// the OEM read-write flag, and intOEMHandle refers to
        /// &amp;&amp;private&amp;&amp;OEM_ACCESS.
        /// </summary>
        private bool blnOEMAllowed = false;
        private int intOEMHandle = 0;
        private bool blnOEMFlag = false;
        /// <summary>
        /// Records that this view locked the controls, so an unlock is only issued after a lock it
        /// applied itself.
        /// </summary>
        private bool blnFDTCheck = false;
        private bool blnHROMCheck = false;
        /// <summary>
        /// Last connect value seen; a notification carrying the same value is ignored.
        /// </summary>
        internal int intConnectState = 0;
        /// <summary>
        /// blnInDeviceBeforeDataset is set on a connected notification while intDataSet is
        /// SD_INTDATASET and is cleared only by a discard in Change, which then shows the device
        /// value. blnFirstOpenInDevice is recomputed on every notification.
        /// </summary>
        internal bool blnInDeviceBeforeDataset = false;
        private bool blnFirstOpenInDevice = false;
        /// <summary>
        /// Handle and last value of HART_READ_ONLY_MODE; a handle of -1 makes ApplyReadOnlyMode do
        /// nothing.
        /// </summary>
        private int intHARTReadOnlyModeHdl;
        internal ReadOnlyMode enmHARTReadOnlyMode;
        /// <summary>
        /// Set when the item carries the operator read-write flag; in Physical read-only mode such
        /// an item keeps its computed status instead of being forced to ReadOnly.
        /// </summary>
        private bool blnIsFlagOperator = false;

        #endregion

        #region internal interface implementation
        #region Destroy
        /// <summary>
        /// Returns OK without touching any registration; items are released through
        /// UnRegisterControlItem.
        /// </summary>
        ViewResult IView.Destroy()
        {
            return ViewResult.OK;
        }
        #endregion

        #region Hide
        /// <summary>
        /// Returns OK and changes nothing.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }
        #endregion

        #region Show
        /// <summary>
        /// Returns OK and changes nothing.
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }
        #endregion

        #region NotifyChanged
        /// <summary>
        /// This method is called by the appletItemManager whenever an item value is changed.
        /// </summary>
        /// 
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserLong)
        {
            // Stays No unless the handle dispatch below runs to the end. The early returns inside
            // give OK, and a NullReferenceException caught at the end leaves No.
            ViewResult enmResult = ViewResult.No;
            GeneralCodes enmReturn = GeneralCodes.OK;
            string strTextValue = string.Empty;

            int myEnumValue = 0;

            string strSubSetID = string.Empty;
            DataTypeId enmDataType = DataTypeId.Integer;
            int intLength = 0;
            FormatId enmFormatUnits = FormatId.DecimalFloat;
            string strFormatData = string.Empty;
            // Shared by every numeric branch below. A failed double.TryParse sets it to 0, so
            // double.IsNaN(result) is only true after a parse that actually produced NaN.
            double result = 0.0;
            try
            {
                // A connected notification while the data source is SD_INTDATASET marks the device
                // as just opened. Any other notification clears only blnFirstOpenInDevice;
                // blnInDeviceBeforeDataset stays set until Change discards.
                if (((lStateInfo & (int)StateInfo.Connected) != 0) && (intDataSet == SD_INTDATASET))
                {
                    blnFirstOpenInDevice = true;
                    blnInDeviceBeforeDataset = true;
                }
                else
                {
                    blnFirstOpenInDevice = false;
                }

                #region checking the item handles sent
                // Display-value branch. Its shadow notifications only refresh
                // strOriginalShadowText; its non-shadow notifications are what is shown on the
                // control.
                if (lAppletItemHandle == intMylItemDispHandle)
                {
                    #region shadow value
                    // shadow value is sent.
                    if (bShadowValue == true)
                    {
                        // The result code is not checked, so an unchanged empty string is trimmed
                        // and stored if the read fails.
                        enmReturn = myAppletRef.fncGetAsString(intMylItemDispHandle, ref strTextValue, true);
                        strTextValue = strTextValue.Trim();
                        strTextValue = strTextValue.Trim('\0');// trim null character
                        if (enmFormatText != FormatId.Ascii)
                        {
                            strOriginalShadowText = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, strTextValue, myControl.SetPrecision);
                        }
                        else
                        {
                            strOriginalShadowText = strTextValue;
                        }
                    }
                    else
                    {
                        enmReturn = myAppletRef.fncGetAsString(intMylItemDispHandle, ref strTextValue, false);

                        // Trim() removes whitespace first and then Trim('\0') removes nulls, so
                        // "AB \0" becomes "AB " with its trailing space kept.
                        strTextValue = strTextValue.Trim();
                        strTextValue = strTextValue.Trim('\0');

                        #region Normalising numeric values
                        // Normalising
                        // For numeric types, convert the value using double.TryParse to make sure that the value is in either integer or double format
                        if (IsNumericDatatype())
                        {
                            // Normalises numeric text through the current culture. With a culture
                            // whose decimal separator is a comma, "12,50" parses to 12.5 and is
                            // shown as "12,5"; text that fails to parse is left as received.
                            if (double.TryParse(strTextValue, NumberStyles.Any, objCurrentCultureInfo.NumberFormat, out result))
                            {
                                strTextValue = result.ToString(objCurrentCultureInfo.NumberFormat);
                            }
                            if (double.IsNaN(result))
                            {
                                strTextValue = NANVAL;
                            }
                            // Catches values such as "NAN" or "-NAN" that failed to parse and were
                            // therefore left as text.
                            if ((!string.IsNullOrEmpty(strTextValue)) && strTextValue.Contains(NAN))
                            {
                                strTextValue = NANVAL;
                            }
                        }
                        #endregion

                        #region call control's setText
                        // BeginInvoke queues CallSetText on the control's thread and returns at
                        // once; otherwise the text is set directly on the calling thread.
                        if (myControl.InvokeRequired)
                        {
                            myControl.BeginInvoke(new DTGLabelTextUnit.SetTextDelegate(myControl.CallSetText), new object[] { strTextValue.Trim('\0') });
                        }
                        else
                        {
                            myControl.CallSetText(strTextValue.Trim('\0'));
                        }
                        #endregion
                        // Only the first value received after registration is kept as the discard
                        // text; later notifications do not move it.
                        TakeFirstViewText(strTextValue.Trim('\0'));

                        // Store the value in the OriginalValue string also when connecting to the device, this is the only situation
                        // where the data source can be changed (from File to Device) and the applet does not get updated.
                        if ((lStateInfo & (int)StateInfo.Connected) != 0)
                        {
                            strOriginalValueText = myControl.strText;
                        }

                        // For SC_INTDATASET the original text is always rebuilt from
                        // strOriginalValueText, not from the value just received.
                        if (intDataSet == SC_INTDATASET)
                        {
                            if (enmFormatText != FormatId.Ascii)
                            {
                                strOriginalText = DTGHelper.ConvertToCultureSpecificNumericValue_Internal(objCurrentCultureInfo, strOriginalValueText, myControl.SetPrecision);
                            }
                            else
                            {
                                strOriginalText = strOriginalValueText;
                            }
                        }
                        else if (intDataSet == SD_INTDATASET)
                        {
                            #region storing original values for comparing
                            string strTempTextValue = null;

                            enmReturn = myAppletRef.fncGetAsString(intMylItemDispHandle, ref strTempTextValue, false);
                            // During a write from Change the original follows
                            // strOriginalValueText, so the value being written is not taken as the
                            // new original.
                            if (blnApplyingDisplayValChanges)
                            {
                                if (enmFormatText != FormatId.Ascii)
                                {
                                    strOriginalText = DTGHelper.ConvertToCultureSpecificNumericValue_Internal(objCurrentCultureInfo, strOriginalValueText, myControl.SetPrecision);
                                }
                                else
                                {
                                    strOriginalText = strOriginalValueText;
                                }
                            }
                            else if (!blnUserchangingValues && !blnSavingisStillActive)
                            {
                                // With no user edit and no pending save, the received value
                                // becomes both the shadow original and, converted for the culture,
                                // the original text.
                                strOriginalShadowText = strTextValue;
                              
                                if (enmFormatText != FormatId.Ascii)
                                {
                                    strOriginalText = DTGHelper.ConvertToCultureSpecificNumericValue_Internal(objCurrentCultureInfo, strTextValue, myControl.SetPrecision);
                                }
                                else
                                {
                                    strOriginalText = strTextValue;
                                }
                            }
                            #endregion

                        }
                        // Lets the control compare its text against the refreshed originals and
                        // set its modified icon.
                        myControl.NormalLogicforModifiedIcon();
                    }
                    #endregion
                }
                else if (lAppletItemHandle == intMaxObjHdl)
                {
                    #region MaxObjHdl
                    // Copies the limit object's value into the &&CurrentLimitMax&& item. It is
                    // copied as a float when the limit is Float or the text item is FloatingPoint,
                    // as an unsigned int when the limit is UnsignedInt, and not at all for other
                    // types.
                    enmReturn = myAppletRef.DDManagInst.GetObjectDataTypeInfo(myControl.MaxLimt, out strSubSetID, out enmDataType, out intLength, out enmFormatUnits, out strFormatData);
                    if ((enmDataType == DataTypeId.Float) || (enmDataTypeText == DataTypeId.FloatingPoint))
                    {
                        float fMax = 0.0f;
                        enmReturn = myAppletRef.GetFloatValue(intMaxObjHdl, ref fMax);
                        enmReturn = myAppletRef.fncPutFloatValue(intMaxHdl, fMax);
                    }
                    else if (enmDataType == DataTypeId.UnsignedInt)
                    {
                        int u32Max = 0;
                        enmReturn = myAppletRef.GetUIntValue(intMaxObjHdl, ref u32Max);
                        enmReturn = myAppletRef.PutUIntValue(intMaxHdl, u32Max, false);
                    }
                #endregion
                }
                else if (lAppletItemHandle == intMinObjHdl)
                {
                    #region MinObjHdl
                    // Same copy as for the maximum, from the minimum limit object into the
                    // &&CurrentLimitMin&& item.
                    enmReturn = myAppletRef.DDManagInst.GetObjectDataTypeInfo(myControl.MinLimt, out strSubSetID, out enmDataType, out intLength, out enmFormatUnits, out strFormatData);
                    if ((enmDataType == DataTypeId.Float) || (enmDataTypeText == DataTypeId.FloatingPoint))
                    {
                        float fMin = 0.0f;
                        enmReturn = myAppletRef.fncGetFloatValue(intMinObjHdl, ref fMin);
                        enmReturn = myAppletRef.fncPutFloatValue(intMinHdl, fMin);
                    }
                    else if (enmDataType == DataTypeId.UnsignedInt)
                    {
                        int u32Min = 0;
                        enmReturn = myAppletRef.GetUIntValue(intMinObjHdl, ref u32Min);
                        enmReturn = myAppletRef.PutUIntValue(intMinHdl, u32Min, false);
                    }
                    #endregion

                }
                else if (lAppletItemHandle == intOEMHandle)
                {
                    bool blnOEMValue = false;
                    // The OEM access value is combined with blnOEMFlag; access is only denied when
                    // the item has the OEM flag and the value is false.
                    enmReturn = myAppletRef.fncGetBooleanValue(intOEMHandle, ref blnOEMValue);
                    if (blnOEMFlag == true)
                    {
                        UpdateOEMAccess(blnOEMValue, true);
                    }
                    else
                    {
                        UpdateOEMAccess(blnOEMValue, false);
                    }
                }
                #region importh
                else if (lAppletItemHandle == intPrivImportHdl)
                {
                    // Refreshes the import state that the text branch and SetAppletItemManagRef
                    // use to decide about the Modified icon.
                    enmReturn = myAppletRef.fncGetBoolean(intPrivImportHdl, ref blnImportInProcess, false);
                }
                #endregion
                else if (lAppletItemHandle == intMylItemTextHandle)
                {
                    #region intMylItemTextHandle
                    // A shadow notification for the text item refreshes strOriginalShadowText
                    // first; it may still be shown below if the view itself is in shadow mode.
                    if (bShadowValue == true)
                    {
                        enmReturn = myAppletRef.fncGetAsString(intMylItemTextHandle, ref strTextValue, true);
                        strTextValue = strTextValue.Trim();
                        strTextValue = strTextValue.Trim('\0');
                        
                        if (enmFormatText != FormatId.Ascii)
                        {
                            strOriginalShadowText = DTGHelper.ConvertToCultureSpecificNumericValue_Internal(objCurrentCultureInfo, strTextValue, myControl.SetPrecision);
                        }
                        else
                        {
                            strOriginalShadowText = strTextValue;
                        }
                    }

                    //shadow_value is returned false if the shadow value option is not set true or if the connected then data is read from devivce
                    //but if there is no intMylItemDispHandle and the control is not itemdisplay compatible then get value according to shadow_value
                    if (((intMylItemDispHandle == 0) && (blnShadow == bShadowValue)) || ((intMylItemDispHandle == 0) && (blnFirstOpenInDevice)))
                    {
                        // The block is entered only when there is no display-value item and either
                        // the notification's shadow flag matches blnShadow or the device has just
                        // been opened. In the normal case the value is re-read with the
                        // notification's own shadow flag.
                        if (blnFirstOpenInDevice == false)
                        {
                            //intMylItemTextHandle is processed if ((bShadowValue == false) || (shadow = false && SHADOWVALUE = TRUE)) 
                            enmReturn = myAppletRef.fncGetAsString(intMylItemTextHandle, ref strTextValue, bShadowValue);
                        }
                        else
                        {
                            // to display data in the device , AI connect , for a shadow hidden view  we need always the actual data not the shadow
                            // this is a special case since intMylItemDispHandle = 0 and device is connected and blnShadow = true from the configurationfile which we don't know 
                            //so we always display the actual data in the device for this special scenario.
                            enmReturn = myAppletRef.fncGetAsString(intMylItemTextHandle, ref strTextValue, true);
                        }

                        // On a failed read no enumeration or format step runs, but the numeric
                        // normalisation and display below still run on whatever text is held.
                        if (enmReturn == GeneralCodes.OK)
                        {
                            strTextValue = strTextValue.Trim();
                            strTextValue = strTextValue.Trim('\0');

                            // Fetches the text item's type information if registration did not
                            // provide it; its result is ORed into enmReturn, which the Date case
                            // then checks.
                            if ((strFormatDataText == null) && (enmFormatText == FormatId.Undefined))
                            {
                                enmReturn |= myAppletRef.DDManagInst.GetObjectDataTypeInfo(myControl.ObjectNameText, out strSubSetID, out enmDataTypeText, out intLengthText, out enmFormatText, out strFormatDataText);
                            }

                            // Formats other than those listed, including Ascii, pass through
                            // unchanged.
                            switch (enmFormatText)
                            {
                                case FormatId.Enumerated:
                                    strSubSetID = myControl.ObjectNameText;
                                    Dictionary<int, string> dict;
                                    enmReturn = myAppletRef.DDManagInst.GetEnumerationData(strFormatDataText, out strSubSetID, out dict);

                                    if (enmReturn != GeneralCodes.OK)
                                    {
                                        break;
                                    }

                                    // Unparseable text leaves 0, so "abc" shows dict[0] if that
                                    // key exists; a key not in the dictionary leaves the raw
                                    // number on screen.
                                    int intTryParseValue = 0;
                                    int.TryParse(strTextValue, out intTryParseValue);
                                    if (dict.ContainsKey(intTryParseValue))
                                    {
                                        strTextValue = myControl.TextFromResource(dict[intTryParseValue]);
                                    }
                                    break;
                                case FormatId.Integer:
                                case FormatId.DecimalFloat:
                                case FormatId.Signed:
                                case FormatId.Date:
                                    // Reset so that a NaN from an earlier branch cannot leak into
                                    // this test.
                                    result = 0;
                                    double.TryParse(strTextValue, NumberStyles.Any, objCurrentCultureInfo.NumberFormat, out result);
                                    if (double.IsNaN(result))
                                    {
                                        strTextValue = NANVAL;
                                    }
                                    else
                                    {
                                        // The format data is a composite format string with the
                                        // raw value as argument {0}; for example format "{0} d"
                                        // and value "5" give "5 d".
                                        if ((enmFormatText == FormatId.Date) && (enmReturn == GeneralCodes.OK))
                                        {
                                            // The format data is used as the format string
                                            // with the raw value as the only argument.
                                            strTextValue = string.Format(objCurrentCultureInfo, strFormatDataText, strTextValue);
                                        }
                                    }
                                    break;
                            }
                        }

                        // Same normalisation as the display branch, driven by the item's data type
                        // rather than its format. An enumeration name that was already mapped
                        // fails the parse and stays as it is.
                        if (enmDataTypeText == DataTypeId.UnsignedInt || enmDataTypeText == DataTypeId.Float || enmDataTypeText == DataTypeId.FloatingPoint || enmDataTypeText == DataTypeId.Integer)
                        {
                            if (double.TryParse(strTextValue, NumberStyles.Any, objCurrentCultureInfo.NumberFormat, out result))
                            {
                                strTextValue = result.ToString(objCurrentCultureInfo.NumberFormat);
                            }
                            if (double.IsNaN(result))
                            {
                                strTextValue = NANVAL;

                            }
                            if ((!string.IsNullOrEmpty(strTextValue)) && strTextValue.Contains(NAN))
                            {
                                strTextValue = NANVAL;
                            }
                        }
                        else if (enmDataTypeText == DataTypeId.VisibleString)
                        {
                            // Removes the space padding that PutAsString adds to VisibleString
                            // values shorter than the item length.
                            strTextValue = strTextValue.TrimEnd(' ');
                        }

                        if (myControl.InvokeRequired)
                        {
                            myControl.BeginInvoke(new DTGLabelTextUnit.SetTextDelegate(myControl.CallSetText), new object[] { strTextValue });
                        }
                        else
                        {
                            myControl.CallSetText(strTextValue);
                        }
                        // Same first-value capture as for the display value, for views without a
                        // display-value item.
                        TakeFirstViewText(strTextValue);

                        // Store the value in the OriginalValue string also when connecting to the device, this is the only situation
                        // where the data source can be changed (from File to Device) and the applet does not get updated.
                        if ((lStateInfo & (int)StateInfo.Connected) != 0)
                        {
                            strOriginalValueText = myControl.strText;
                        }

                        // The data source is re-read on every shown text notification, so the
                        // original strings follow the current source even without a data-source
                        // notification.
                        enmReturn = myAppletRef.GetUIntValue(privHdlDataSource, ref intDataSet);
                        if (enmReturn == GeneralCodes.OK)
                        {
                            if (intDataSet == SC_INTDATASET)
                            {
                                if (enmFormatText != FormatId.Ascii)
                                {
                                    strOriginalText = DTGHelper.ConvertToCultureSpecificNumericValue_Internal(objCurrentCultureInfo, strOriginalValueText, myControl.SetPrecision);
                                }
                                else
                                {
                                    strOriginalText = strOriginalValueText;
                                }
                            }
                            // For file, since disk item contains only shadow value it should always be considered
                            else if (intDataSet == SD_INTDATASET)
                            {
                                // For SD_INTDATASET the shadow value is read back from the text
                                // item and becomes the original after culture conversion.
                                enmReturn = myAppletRef.fncGetAsString(intMylItemTextHandle, ref strOriginalShadowText, true);
                                strOriginalShadowText = strOriginalShadowText.Trim();
                                strOriginalShadowText = strOriginalShadowText.Trim('\0');

                                if (enmFormatText != FormatId.Ascii)
                                {
                                    strOriginalText = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, strOriginalShadowText, myControl.SetPrecision);
                                }
                                else
                                {
                                    strOriginalText = strOriginalShadowText;
                                }
                            }
                        }
                    }
                    // The Dirty bit is recorded for every text notification, whether or not the
                    // value was shown.
                    if ((lStateInfo & (int)StateInfo.Dirty) != 0)
                    {
                        blnDirty = true;
                    }
                    else
                    {
                        blnDirty = false;
                    }

                    // Outside an import the control decides its own icon. During an import a value
                    // that differs from the manager's old value turns an editable control that is
                    // currently OK into Modified.
                    if (!blnImportInProcess)
                    {
                        myControl.NormalLogicforModifiedIcon();
                    }
                    else
                    {
                        string strTemp = string.Empty;
                        enmReturn = myAppletRef.fncGetAsStringOldValue(intMylItemTextHandle, ref strTemp);
                        if (enmReturn == GeneralCodes.OK)
                        {
                            // string.Compare is culture-sensitive and case-sensitive; requiring
                            // the icon to be ParamratOK keeps the Modified counter from being
                            // increased twice for the same item.
                            if ((string.Compare(strTemp, strTextValue) != 0) && (myControl.ReadOnly == false) && myControl.SetIcon == ParameterIcon.ParamratOK)
                            {
                                UpdateDataChangeStatus(ParameterIcon.Modified, myControl.SetIcon);
                                myControl.SetIcon = ParameterIcon.Modified;
                                myControl.WriteToolTipIcon(MODIFIED);
                            }
                        }
                    }
                    #endregion

                }
                #region units
                else if (lAppletItemHandle == intMylItemUnitHandle)
                {
                    // Unit notifications with the STATEINFO_CONNECTSTATE bit set are ignored and
                    // still report OK.
                    if ((lStateInfo & STATEINFO_CONNECTSTATE) != 0)
                    {
                        return ViewResult.OK; // proceed no further..
                    }

                    // Read with the notification's own shadow flag; on failure the caption is left
                    // unchanged.
                    enmReturn = myAppletRef.fncGetAsString(intMylItemUnitHandle, ref strTextValue, bShadowValue);
                    if (enmReturn == GeneralCodes.OK)
                    {
                        strTextValue = strTextValue.Trim();
                        strTextValue = strTextValue.Trim('\0');
                        // Enumerated units are mapped to resource text as for the text item, Date
                        // units are formatted with strUnitFormat, and every other format is shown
                        // raw.
                        switch (enmFormatUnit)
                        {
                            case FormatId.Enumerated:
                                {
                                    strSubSetID = myControl.ObjectNameUnit;
                                    Dictionary<int, string> dict;
                                    enmReturn = myAppletRef.DDManagInst.GetEnumerationData(strUnitFormat, out strSubSetID, out dict);
                                    if (enmReturn == GeneralCodes.OK)
                                    {
                                        int intTryParseValue = 0;
                                        int.TryParse(strTextValue, out intTryParseValue);
                                        if (dict.ContainsKey(intTryParseValue))
                                            strTextValue = myControl.TextFromResource(dict[intTryParseValue]);
                                    }
                                    break;
                                }
                            case FormatId.Date:
                                strTextValue = string.Format(objCurrentCultureInfo, strUnitFormat, strTextValue);
                                break;
                        }
                        // Both the visible caption and the unit text identifier receive the same
                        // mapped string.
                        myControl.CaptionUnit = strTextValue;
                        myControl.strUnitTextID = strTextValue;
                    }
                }
                #endregion

                else if (lAppletItemHandle == intUserLevelHandle)
                {
                    // User-level notifications are only applied while the STATEINFO_CONNECTSTATE
                    // bit is set.
                    if (((lStateInfo & STATEINFO_CONNECTSTATE) == 0))
                    {
                        return ViewResult.OK; // proceed no further..
                    }

                    enmReturn = myAppletRef.GetUIntValue(intUserLevelHandle, ref myEnumValue);
                    // The raw unsigned value is cast straight to SV4USER, with no range check.
                    enmUserLevel = (SV4USER)myEnumValue;
                }

                else if (lAppletItemHandle == intMyConnectHandle)
                {
                    enmReturn = myAppletRef.GetUIntValue(intMyConnectHandle, ref myEnumValue);
                    if (enmReturn == GeneralCodes.OK)
                    {
                        // A repeated connect value returns early, so the status text is only
                        // switched when the state actually changes.
                        if (intConnectState == myEnumValue)
                        {
                            return ViewResult.OK;
                        }

                        intConnectState = myEnumValue;
                        // Only views with a non-zero text cycle time react; the connect item is
                        // registered in RegisterItemText for cycle times above 0.
                        if (myControl.CycleTimeText != C_CYCLETIME0)
                        {
                            if (intConnectState == CONNECT)
                            {
                                if (myControl.InvokeRequired)
                                {
                                    myControl.BeginInvoke(new AsynchDelegate(myControl.SwitchConnectStatusText), new object[] { true });
                                }
                                else
                                {
                                    myControl.SwitchConnectStatusText(true);
                                }
                            }
                            else
                            {
                                if (myControl.InvokeRequired)
                                {
                                    myControl.BeginInvoke(new AsynchDelegate(myControl.SwitchConnectStatusText), new object[] { false });
                                }
                                else
                                {
                                    myControl.SwitchConnectStatusText(false);
                                }
                            }
                        }
                    }
                }
                else if (lAppletItemHandle == intHdlUserLevel)
                {
                    bool lBoolResult = true;
                    // lBoolResult starts true, but it is only used after a successful read.
                    enmReturn = myAppletRef.fncGetBooleanValue(intHdlUserLevel, ref lBoolResult);

                    if (enmReturn == GeneralCodes.OK)
                    {
                        // True locks the controls. False unlocks only if this view applied the
                        // lock, so an unlock without a prior lock is ignored.
                        if (lBoolResult)
                        {
                            blnFDTCheck = true;
                            myControl.LockControls(true);
                        }
                        else
                        {
                            if (blnFDTCheck)
                            {
                                blnFDTCheck = false;
                                myControl.LockControls(false);
                            }
                        }
                    }
                }
                else if (lAppletItemHandle == privHdlDataSource)
                {
                    // The previous source is kept so that nothing below runs, including the icon
                    // update, when the value did not change.
                    int localIntdataset = intDataSet;
                    enmReturn = myAppletRef.GetUIntValue(privHdlDataSource, ref intDataSet);

                    if (localIntdataset != intDataSet)
                    {
                        if (enmReturn == GeneralCodes.OK)
                        {
                            if (intDataSet == SC_INTDATASET)
                            {
                                string strValue = string.Empty;

                                int itemHandle;
                                // The display-value item is preferred over the text item as the
                                // source of the original value.
                                if (intMylItemDispHandle != 0)
                                    itemHandle = intMylItemDispHandle;
                                else
                                    itemHandle = intMylItemTextHandle;

                                enmReturn = myAppletRef.fncGetAsString(itemHandle, ref strValue, false);
                                if (enmReturn == GeneralCodes.OK)
                                {
                                    strValue = strValue.Trim();
                                    strValue = strValue.Trim('\0');
                                    if (enmFormatText != FormatId.Ascii)
                                    {
                                        strOriginalValueText = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, strValue, myControl.SetPrecision);
                                    }
                                    else
                                    {
                                        strOriginalValueText = strValue;
                                    }
                                }

                                if (enmFormatText != FormatId.Ascii)
                                {
                                    strOriginalText = DTGHelper.ConvertToCultureSpecificNumericValue_Internal(objCurrentCultureInfo, strOriginalValueText, myControl.SetPrecision);
                                }
                                else
                                {
                                    strOriginalText = strOriginalValueText;
                                }
                            }
                            else if (intDataSet == SD_INTDATASET)
                            {
                                // With a display-value item, the originals follow the same
                                // three-way rule as the display branch; there is no check on
                                // blnSavingisStillActive here.
                                if (intMylItemDispHandle != 0)
                                {
                                    string strTempTextValue = string.Empty;
                                    enmReturn = myAppletRef.fncGetAsString(intMylItemDispHandle, ref strTempTextValue, false);
                                    if (blnApplyingDisplayValChanges)
                                    {
                                        if (enmFormatText != FormatId.Ascii)
                                        {
                                            strOriginalText = DTGHelper.ConvertToCultureSpecificNumericValue_Internal(objCurrentCultureInfo, strOriginalValueText, myControl.SetPrecision);
                                        }
                                        else
                                        {
                                            strOriginalText = strOriginalValueText;
                                        }
                                    }
                                    else if (!blnUserchangingValues)
                                    {
                                        // The original shadow and original texts are taken
                                        // from the display value just read.
                                        strTempTextValue = strTempTextValue.Trim().Trim('\0');
                                        strOriginalShadowText = strTempTextValue;
                                        if (enmFormatText != FormatId.Ascii)
                                        {
                                            strOriginalText = DTGHelper.ConvertToCultureSpecificNumericValue_Internal(objCurrentCultureInfo, strTempTextValue, myControl.SetPrecision);
                                        }
                                        else
                                        {
                                            strOriginalText = strTempTextValue;
                                        }
                                    }
                                }
                                else
                                {
                                    // Without a display-value item the shadow value of the text
                                    // item becomes the original, converted once for display and
                                    // again for the internal original text.
                                    enmReturn = myAppletRef.fncGetAsString(intMylItemTextHandle, ref strOriginalShadowText, true);
                                    strOriginalShadowText = strOriginalShadowText.Trim();
                                    strOriginalShadowText = strOriginalShadowText.Trim('\0');
                                    if (enmFormatText != FormatId.Ascii)
                                    {
                                        strOriginalShadowText = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, strOriginalShadowText, myControl.SetPrecision);
                                        strOriginalText = DTGHelper.ConvertToCultureSpecificNumericValue_Internal(objCurrentCultureInfo, strOriginalShadowText, myControl.SetPrecision);
                                    }
                                    else
                                    {
                                        strOriginalText = strOriginalShadowText;
                                    }
                                }
                            }
                        }
                        // Runs only when the source actually changed, even if the read failed.
                        myControl.NormalLogicforModifiedIcon();
                    }
                }
                else if (lAppletItemHandle == privHdlSaveToDatabaseActive)
                {
                    enmReturn = myAppletRef.fncGetBooleanValue(privHdlSaveToDatabaseActive, ref blnSaveToDatabaseActive);
                }
                else if (lAppletItemHandle == intHARTReadOnlyModeHdl)
                {
                    // Re-evaluates the user status whenever the HART read-only mode item changes.
                    ApplyReadOnlyMode();
                }


                // Reached only when no early return happened, including when no handle matched.
                enmResult = ViewResult.OK;
                #endregion
            }
            catch (NullReferenceException ex)
            {
                // Null references are logged as warnings and the call reports No instead of
                // throwing to the manager.
                myControl.objDebugger.DTGTraceMessage(myControl.Name, Severity.Warn, ex.Message + "\t" + ex.StackTrace);
            }
            return enmResult;
        }

        /// <summary>
        /// Sets the control's user status from the HART read-only mode. Physical forces ReadOnly,
        /// unless the item carries the operator flag, in which case it keeps its own status; any
        /// other mode restores enmUserStatusText. It runs once after registration and on each mode
        /// notification.
        /// </summary>
        private void ApplyReadOnlyMode()
        {
            // -1 marks a mode item that could not be registered, so the status is left as it is.
            if (intHARTReadOnlyModeHdl == -1)
            {
                return;
            }

            uint type = 0;
            GeneralCodes retVal = myAppletRef.GetUIntValueEx(intHARTReadOnlyModeHdl, ref type);
            // The mode is stored before the result is checked; the user status is only switched
            // when the read succeeded.
            enmHARTReadOnlyMode = (ReadOnlyMode)type;

            if (retVal == GeneralCodes.OK)
            {
                if (enmHARTReadOnlyMode == ReadOnlyMode.Physical)
                {
                    //phyiscal 
                    if (myControl.InvokeRequired)
                    {
                        // Example: with blnIsFlagOperator true and enmUserStatusText ReadWrite,
                        // Physical mode keeps ReadWrite; with the flag false it switches to
                        // ReadOnly.
                        myControl.BeginInvoke(new DTGLabelTextUnit.SwitchUserStatusTextDelegate(myControl.SwitchUserStatusText), new object[] { blnIsFlagOperator ? enmUserStatusText : UserStatus.ReadOnly });//param configration readcycle cannot be changed to read only 
                    }
                    else
                    {
                        myControl.SwitchUserStatusText(blnIsFlagOperator ? enmUserStatusText : UserStatus.ReadOnly);//param configration readcycle cannot be changed to read only 
                    }
                }
                else
                {
                    // restore to the original state
                    if (myControl.InvokeRequired)
                    {
                        myControl.BeginInvoke(new DTGLabelTextUnit.SwitchUserStatusTextDelegate(myControl.SwitchUserStatusText), new object[] { enmUserStatusText });
                    }
                    else
                    {
                        myControl.SwitchUserStatusText(enmUserStatusText);
                    }

                }
            }
        }
        #endregion

        /// <summary>
        /// The item's first value arrives after registration has returned; it is the text a
        /// discard restores until a commit takes the edited one.
        /// </summary>
        private void TakeFirstViewText(string strTextValue)
        {
            // Once the flag is set, only SetAppletItemManagRef and a commit in Change replace
            // strViewText.
            if (!blnViewTextTaken)
            {
                strViewText = strTextValue;
                blnViewTextTaken = true;
            }
        }

        #region SetAppletItemManagRef
        /// <summary>
        /// This method is called by the appletItemManager to set instance reference and other initialization
        /// </summary>
        /// 
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // The order matters: the culture is read first so that every later conversion uses it,
            // and the data source is registered before the text item so that intDataSet can be
            // read when values arrive. Any failing step returns No.
            intMylViewHandle = lViewHandle;
            myAppletRef = clsAppletItemManager;

            // Also pushes the culture into the control, so myControl must already be set.
            GeneralCodes enmRetVal = GetCultureInfoHandle();

            if (enmRetVal != GeneralCodes.OK)
                return ViewResult.No;

            enmRetVal = RegisterDataSource();
            if (enmRetVal != GeneralCodes.OK)
                return ViewResult.No;
            // The three counter items are only looked up, not registered, so this view receives no
            // notifications for them; UpdateDataChangeStatus uses the handles.
            enmRetVal = myAppletRef.GetItemHandle("&&private&&DataModified", out intDataModifiedHandle);
            if (enmRetVal != GeneralCodes.OK)
                return ViewResult.No;
            enmRetVal = myAppletRef.GetItemHandle("&&private&&DataInsecure", out intDataInsecureHandle);
            if (enmRetVal != GeneralCodes.OK)
                return ViewResult.No;
            enmRetVal = myAppletRef.GetItemHandle("&&private&&DataInvalid", out intDataInvalidHandle);
            if (enmRetVal != GeneralCodes.OK)
                return ViewResult.No;

            // Its result is not checked; if the handle stays unusable ApplyReadOnlyMode relies on
            // the -1 check.
            myAppletRef.fncRegisterViewAtAppletItem("HART_READ_ONLY_MODE", false, intMylViewHandle, ref intHARTReadOnlyModeHdl, 0, C_CYCLETIME0);

            // RegisterItemText unregisters everything itself on failure, which may leave myControl
            // null; the null check before RegisterStatusText covers that case.
            enmRetVal = RegisterItemText();
            if (enmRetVal == GeneralCodes.OK)
            {
                enmRetVal = RegisterForImport();
                if (enmRetVal != GeneralCodes.OK)
                    return ViewResult.No;
                // When the control names no unit item, enmRetVal keeps the OK from
                // RegisterForImport, so the next check passes.
                if (!string.IsNullOrEmpty(myControl.ObjectNameUnit))
                {
                    enmRetVal = RegisterItemUnit();
                }
                if (enmRetVal != GeneralCodes.OK)
                    return ViewResult.No;
                // The display-value item is optional; without it intMylItemDispHandle stays 0, and
                // PutAsString and NotifyChanged fall back to the text item.
                if (!string.IsNullOrEmpty(myControl.ObjectNameDispVal))
                    enmRetVal = RegisterItemDisplay();
                if (enmRetVal != GeneralCodes.OK)
                    return ViewResult.No;


                // The last three registrations run only while everything so far succeeded; a
                // failure among them skips the rest and returns No.
                if (enmRetVal == GeneralCodes.OK)
                    enmRetVal = RegisterFdtLocked();
                if (enmRetVal == GeneralCodes.OK)
                    enmRetVal = RegisterDataSetStatus();
                if (enmRetVal == GeneralCodes.OK)
                    enmRetVal = RegisterSaveToDatabaseActive();

                // After the label is written, the control's current text replaces whatever
                // TakeFirstViewText may have stored as the discard text.
                myControl.WriteLabel();
                strViewText = myControl.Text;
                #region import h Register
                // If an import was already running at registration, a value that differs from the
                // manager's old value marks an editable control as Modified. The counters are only
                // moved when the icon was not already Modified.
                if (blnImportInProcess == true)
                {
                    string strOldValue = string.Empty;
                    if (myAppletRef.fncGetAsStringOldValue(intMylItemTextHandle, ref strOldValue) == GeneralCodes.OK)
                    {
                        if ((string.Compare(strOldValue, strViewText) != 0) && (myControl.ReadOnly == false))
                        {
                            if (myControl.SetIcon != ParameterIcon.Modified)
                            {
                                UpdateDataChangeStatus(ParameterIcon.Modified, myControl.SetIcon);
                            }
                            myControl.SetIcon = ParameterIcon.Modified;
                            myControl.WriteToolTipIcon(MODIFIED);

                        }
                    }
                }
                #endregion
                // The unit caption shown now is what a discard will restore.
                strUnitText = myControl.CaptionUnit;
            }

            if (enmRetVal != GeneralCodes.OK)
                return ViewResult.No;
            if (myControl != null)
                myControl.RegisterStatusText = true;

            // Set Read only mode the first time after registering
            ApplyReadOnlyMode();

            return ViewResult.OK;
        }
        #endregion

        #endregion

        #region Private Methods and properties

        #region Register and UnRegister handling for Diagnostics
        /// <summary>
        /// registering for import
        /// </summary>
        /// <returns></returns>
        private GeneralCodes RegisterForImport()
        {
            // Registers for import notifications and reads the current import state, so an import
            // already running is seen before the first notification arrives.
            GeneralCodes enmRetVal = GeneralCodes.ENG_NOK;

            enmRetVal = myAppletRef.fncRegisterViewAtAppletItem("&&private&&ImportActive", false, intMylViewHandle, ref intPrivImportHdl, 0, C_CYCLETIME0);
            if (enmRetVal == GeneralCodes.OK)
            {
                enmRetVal = myAppletRef.fncGetBoolean(intPrivImportHdl, ref blnImportInProcess, false);
            }
            else
            {
                myControl.objDebugger.DTGTraceMessage(myControl.Name, Severity.Error, "Error in Registering to Import-appletItem.");
            }
            return enmRetVal;
        }

        /// <summary>
        /// Looks up the country-code item and builds the culture from its value. CultureInfo(int,
        /// false) ignores user overrides, so parsing and formatting depend only on that identifier.
        /// On failure the default culture remains and the error code is returned.
        /// </summary>
        private GeneralCodes GetCultureInfoHandle()
        {
            GeneralCodes enmRetVal = myAppletRef.GetItemHandle(IDP_CountryCode, out intPrivCountryCodeHdl);
            if (enmRetVal == GeneralCodes.OK)
            {
                enmRetVal = myAppletRef.GetUIntValue(intPrivCountryCodeHdl, ref intCountryCode);
                if (enmRetVal == GeneralCodes.OK)
                {
                    objCurrentCultureInfo = new CultureInfo(intCountryCode, false);
                    myControl.SetCurrentCultureForBase(objCurrentCultureInfo);
                }
                else
                {
                    myControl.objDebugger.DTGTraceMessage(myControl.Name, Severity.Exception, "Error in getting value from CountryCode-appletItem.");
                }
            }
            else
            {
                myControl.objDebugger.DTGTraceMessage(myControl.Name, Severity.Exception, "Error in Registering to CountryCode-appletItem.");
            }
            return enmRetVal;
        }

        /// <summary>
        /// Commits (bDiscard false) or discards (true) the user's edit. In both modes the control's
        /// strText is written back through PutAsString while blnApplyingDisplayValChanges is set,
        /// and an audit-trail event is raised when the manager's old and new values differ. It
        /// returns true on every path that completes, including when no control is set.
        /// </summary>
        internal bool Change(bool bDiscard)
        {
            if (myControl == null)
            {
                return true;
            }

            string sNewVal = "";
            string sOldVal = "";
            // New and old values are read before the write-back, so the audit event describes the
            // change the manager already holds.
            myAppletRef.fncGetAsString(intMylItemTextHandle, ref sNewVal, false);
            myAppletRef.fncGetAsStringOldValue(intMylItemTextHandle, ref sOldVal);

            if (bDiscard)
            {
                if (myControl != null)
                {
                    //special case: we are in device and onLaunch function or Script function has changed the value in device
                    //before we got the dataset. We want to show this value by discarding our previous store value
                    if (blnInDeviceBeforeDataset)
                    {
                        blnInDeviceBeforeDataset = false;
                        myControl.Text_ = sNewVal;
                        myControl.CaptionUnit = strUnitText;
                    }
                    else
                    {
                        // A normal discard restores the text and unit captured at registration or
                        // at the last commit.
                        myControl.Text_ = strViewText;
                        myControl.CaptionUnit = strUnitText;
                    }
                }
            }
            else
            {
                // A commit makes the current text and unit the new restore point for later
                // discards.
                strViewText = myControl.Text;
                strUnitText = myControl.CaptionUnit;
                // For SC_INTDATASET the committed text becomes both the original value and the
                // original text.
                if (intDataSet == SC_INTDATASET)
                {
                    strOriginalValueText = myControl.strText;
                    strOriginalText = myControl.strText;
                }
                else if (intDataSet == SD_INTDATASET)
                {
                    if (intMylItemDispHandle != 0)
                    {
                        // With a display-value item and no save in progress, all three originals
                        // take the committed text. While a save is active,
                        // strOriginalTextBeforeSave keeps the old original and
                        // blnSavingisStillActive stops display-value notifications from
                        // overwriting the originals.
                        if (blnSaveToDatabaseActive == false)
                        {
                            strOriginalValueText = myControl.strText;
                            strOriginalText = myControl.strText;
                            strOriginalShadowText = myControl.strText;
                            blnSavingisStillActive = false;
                        }
                        else
                        {
                            blnSavingisStillActive = true;
                            strOriginalTextBeforeSave = strOriginalText;
                        }
                    }
                    else
                    {
                        // Without a display-value item only the shadow and text originals move.
                        strOriginalShadowText = myControl.strText;
                        strOriginalText = myControl.strText;
                    }
                }
            }

            // A null old value raises no event; CompareTo is culture-sensitive.
            if ((sOldVal != null) && (sOldVal.CompareTo(sNewVal) != 0))
            {
                myControl.objParent.PerformAuditTrailVariableEvent(myControl.ObjectNameText, sOldVal, sNewVal);
            }
            // The flag covers only the write-back, so notifications caused by PutAsString keep the
            // originals derived from strOriginalValueText.
            blnApplyingDisplayValChanges = true;

            PutAsString(myControl.strText);

            // During an import the same value is written a second time.
            if (blnImportInProcess)
            {
                PutAsString(myControl.strText);
            }
            blnApplyingDisplayValChanges = false;

            // Only a commit saves to the database, text item first and then the display-value item
            // if there is one.
            if (!bDiscard)
            {
                //to save the value in database.
                myAppletRef.fncSaveParameterToDataBase(intMylItemTextHandle);
                if (intMylItemDispHandle != 0)
                {
                    //to save the value in database.
                    myAppletRef.fncSaveParameterToDataBase(intMylItemDispHandle);
                }
            }

            sNewVal = "";
            sOldVal = "";
            myAppletRef.fncGetAsString(intMylItemTextHandle, ref sNewVal, false);
            myAppletRef.fncGetAsStringOldValue(intMylItemTextHandle, ref sOldVal);

            // for fast refresh values
            if (myControl.CycleTimeText == C_CYCLETIME0)
            {
                // Only views with cycle time 0 reset to ParamratOK here; the counters move only if
                // the icon was something else, so repeated calls do not decrement twice.
                if (myControl.SetIcon != ParameterIcon.ParamratOK)
                {
                    UpdateDataChangeStatus(ParameterIcon.ParamratOK, myControl.SetIcon);
                }
                myControl.SetIcon = ParameterIcon.ParamratOK;
                myControl.WriteToolTipIcon(NONE);
            }

            return true;
        }

        /// <summary>
        /// Keeps the shared modified, invalid and insecure counters in step with one control's
        /// icon. The counter of the new status is incremented and the counter of the previous
        /// status is decremented; ParamratOK only decrements. Example: Modified replacing Invalid
        /// with counts 3 and 1 gives 4 and 0. Callers check the current icon first, because the
        /// same status passed as both arguments would increment without a matching decrement.
        /// </summary>
        internal void UpdateDataChangeStatus(ParameterIcon status, ParameterIcon prevStatus)
        {
            int DataModifiedCount = -1;
            int DataInvalidCount = -1;
            int DataInsecureCount = -1;

            // The counts are read without the shadow flag so that the > 0 guards below can keep a
            // counter at 0 or less from being decremented.
            myAppletRef.GetUInt(intDataModifiedHandle, ref DataModifiedCount, false);
            myAppletRef.GetUInt(intDataInvalidHandle, ref DataInvalidCount, false);
            myAppletRef.GetUInt(intDataInsecureHandle, ref DataInsecureCount, false);

            switch (status)
            {
                case ParameterIcon.Modified:
                    myAppletRef.fncIncrementIntValue(intDataModifiedHandle, ref DataModifiedCount);
                    switch (prevStatus)
                    {
                        case ParameterIcon.Invalid:
                            if (DataInvalidCount > 0)
                                myAppletRef.fncDecrementIntValue(intDataInvalidHandle, ref DataInvalidCount);
                            break;
                        case ParameterIcon.Insecure:
                            if (DataInsecureCount > 0)
                                myAppletRef.fncDecrementIntValue(intDataInsecureHandle, ref DataInsecureCount);
                            break;
                    }
                    break;
                case ParameterIcon.Invalid:
                    myAppletRef.fncIncrementIntValue(intDataInvalidHandle, ref DataInvalidCount);
                    switch (prevStatus)
                    {
                        case ParameterIcon.Modified:
                            if (DataModifiedCount > 0)
                                myAppletRef.fncDecrementIntValue(intDataModifiedHandle, ref DataModifiedCount);
                            break;
                        case ParameterIcon.Insecure:
                            if (DataInsecureCount > 0)
                                myAppletRef.fncDecrementIntValue(intDataInsecureHandle, ref DataInsecureCount);
                            break;
                    }
                    break;
                case ParameterIcon.Insecure:
                    myAppletRef.fncIncrementIntValue(intDataInsecureHandle, ref DataInsecureCount);
                    switch (prevStatus)
                    {
                        case ParameterIcon.Modified:
                            if (DataModifiedCount > 0)
                                myAppletRef.fncDecrementIntValue(intDataModifiedHandle, ref DataModifiedCount);
                            break;
                        case ParameterIcon.Invalid:
                            if (DataInvalidCount > 0)
                                myAppletRef.fncDecrementIntValue(intDataInvalidHandle, ref DataInvalidCount);
                            break;
                    }
                    break;
                // A prevStatus of ParamratOK, or any other value, changes nothing here.
                case ParameterIcon.ParamratOK:
                    switch (prevStatus)
                    {
                        case ParameterIcon.Modified:
                            if (DataModifiedCount > 0)
                                myAppletRef.fncDecrementIntValue(intDataModifiedHandle, ref DataModifiedCount);
                            break;
                        case ParameterIcon.Insecure:
                            if (DataInsecureCount > 0)
                                myAppletRef.fncDecrementIntValue(intDataInsecureHandle, ref DataInsecureCount);
                            break;
                        case ParameterIcon.Invalid:
                            if (DataInvalidCount > 0)
                                myAppletRef.fncDecrementIntValue(intDataInvalidHandle, ref DataInvalidCount);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Registers the dataset status item used by IncrementDataSetStatusCount and
        /// DecrementDataSetStatusCount. Only E_FAIL is logged; every other code is returned
        /// unchanged.
        /// </summary>
        private GeneralCodes RegisterDataSetStatus()
        {
            GeneralCodes enmRetVal = myAppletRef.fncRegisterViewAtAppletItem("&&private&&DatasetStatus", false, intMylViewHandle, ref privHdlDataSetStatus, 0, C_CYCLETIME0);
            if (enmRetVal == unchecked((GeneralCodes)ComConst.E_FAIL))
            {
                myControl.objDebugger.DTGTraceMessage(myControl.Name, Severity.Exception, "Registration of PrivateAppletItem DataSetStatus Failed");
            }
            return enmRetVal;
        }
        /// <summary>
        /// Registers the save-to-database item whose notifications refresh blnSaveToDatabaseActive.
        /// Only E_FAIL is logged.
        /// </summary>
        private GeneralCodes RegisterSaveToDatabaseActive()
        {
            GeneralCodes enmRetVal = myAppletRef.fncRegisterViewAtAppletItem("&&private&&SaveToDatabaseActive", false, intMylViewHandle, ref privHdlSaveToDatabaseActive, 0, C_CYCLETIME0);
            if (enmRetVal == unchecked((GeneralCodes)ComConst.E_FAIL))
            {
                myControl.objDebugger.DTGTraceMessage(myControl.Name, Severity.Exception, "Registration of PrivateAppletItem PRIV_APPLETITEM_SAVE_TO_DATABASE_ACTIVE Failed");
            }
            return enmRetVal;
        }

        /// <summary>
        /// Registers the current-source item whose value drives intDataSet. Only E_FAIL is logged.
        /// </summary>
        private GeneralCodes RegisterDataSource()
        {
            GeneralCodes enmRetVal = myAppletRef.fncRegisterViewAtAppletItem("&&private&&CurrentSource", false, intMylViewHandle, ref privHdlDataSource, 0, C_CYCLETIME0);
            if (enmRetVal == unchecked((GeneralCodes)ComConst.E_FAIL))
            {
                myControl.objDebugger.DTGTraceMessage(myControl.Name, Severity.Exception, "Registration of PrivateAppletItem PRIV_APPLETITEM_CURRENTSOURCE Failed");
            }
            return enmRetVal;
        }

        /// <summary>
        /// Registers the Fdt lock item under intHdlUserLevel; its notifications lock and unlock the
        /// control. Only E_FAIL is logged.
        /// </summary>
        private GeneralCodes RegisterFdtLocked()
        {
            GeneralCodes enmRetVal = myAppletRef.fncRegisterViewAtAppletItem("&&private_Fdt&&Locked", false, intMylViewHandle, ref intHdlUserLevel, 0, C_CYCLETIME0);
            if (enmRetVal == unchecked((GeneralCodes)ComConst.E_FAIL))
            {
                myControl.objDebugger.DTGTraceMessage(myControl.Name, Severity.Exception, "Registration of &&private_Fdt&&Locked failed");
            }
            return enmRetVal;
        }

        /// <summary>
        /// The manager's result is cast to int so it can be compared with E_FAIL, and it is
        /// returned as a GeneralCodes value whether or not it failed.
        /// </summary>
        private GeneralCodes UnRegisterForImport()
        {
            int iViewHnd = (int)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, intPrivImportHdl, false);
            if (iViewHnd == unchecked((int)ComConst.E_FAIL))
            {
                myControl.objDebugger.DTGTraceMessage(myControl.Name, Severity.Exception, "UnRegistration of &&private&&ImportActive failed");
            }
            return (GeneralCodes)iViewHnd;
        }

        /// <summary>
        /// Same pattern as the other unregister helpers, for the dataset status item.
        /// </summary>
        private GeneralCodes UnRegisterDataSetStatus()
        {
            int iViewHnd = (int)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, privHdlDataSetStatus, false);
            if (iViewHnd == unchecked((int)ComConst.E_FAIL))
            {
                myControl.objDebugger.DTGTraceMessage(myControl.Name, Severity.Exception, "UnRegistration of &&private&&DatasetStatus failed");
            }
            return (GeneralCodes)iViewHnd;
        }
        /// <summary>
        /// Same pattern, for the save-to-database item.
        /// </summary>
        private GeneralCodes UnRegisterSaveToDatabaseActive()
        {
            int iViewHnd = (int)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, privHdlSaveToDatabaseActive, false);
            if (iViewHnd == unchecked((int)ComConst.E_FAIL))
            {
                myControl.objDebugger.DTGTraceMessage(myControl.Name, Severity.Exception, "UnRegistration of &&private&&SaveToDatabaseActive failed");
            }
            return (GeneralCodes)iViewHnd;
        }

        /// <summary>
        /// Same pattern, for the current-source item.
        /// </summary>
        private GeneralCodes UnRegisterDataSource()
        {
            int iViewHnd = (int)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, privHdlDataSource, false);
            if (iViewHnd == unchecked((int)ComConst.E_FAIL))
            {
                myControl.objDebugger.DTGTraceMessage(myControl.Name, Severity.Exception, "UnRegistration of &&private&&CurrentSource failed");
            }
            return (GeneralCodes)iViewHnd;
        }

        /// <summary>
        /// Same pattern, for the Fdt lock item registered under intHdlUserLevel.
        /// </summary>
        private GeneralCodes UnRegisterFdtLocked()
        {
            int iViewHnd = (int)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, intHdlUserLevel, false);
            if (iViewHnd == unchecked((int)ComConst.E_FAIL))
            {
                myControl.objDebugger.DTGTraceMessage(myControl.Name, Severity.Exception, "UnRegistration of &&private_Fdt&&Locked failed");
            }
            return (GeneralCodes)iViewHnd;
        }

        /// <summary>
        /// Undoes the text registration chosen by cycle time in RegisterItemText. The cycle-time-0
        /// case unregisters both original and shadow values; the default case also drops the
        /// connect item. The result of the last call is returned, and RegisterStatusText is cleared
        /// on every path.
        /// </summary>
        private GeneralCodes UnRegisterItemText()
        {
            GeneralCodes iViewHnd;
            switch (myControl.CycleTimeText)
            {
                case C_NOTEXISTINGCYCLETIME:
                    // shadow value
                    iViewHnd = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, intMylItemTextHandle, true);
                    break;
                case C_CYCLETIME0:
                    // original value
                    iViewHnd = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, intMylItemTextHandle, false);
                    // shadow value
                    iViewHnd = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, intMylItemTextHandle, true);
                    break;
                default:
                    // shadow value
                    iViewHnd = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, intMylItemTextHandle, true);
                    iViewHnd = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, intMyConnectHandle, false);
                    break;
            }
            myControl.RegisterStatusText = false;

            return iViewHnd;
        }

        /// <summary>
        /// A handle of 0 or less means no unit item was registered and counts as success. The
        /// shadow flag passed follows the same cycle-time choice as in RegisterItemUnit, and a
        /// non-OK result is logged and returned.
        /// </summary>
        private GeneralCodes UnRegisterItemUnit()
        {
            if (intMylItemUnitHandle <= 0)
                return GeneralCodes.OK;

            GeneralCodes iViewHnd;
            switch (myControl.CycleTimeUnit)
            {
                case C_NOTEXISTINGCYCLETIME:
                    // shadow value
                    iViewHnd = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, intMylItemUnitHandle, true);
                    break;
                case C_CYCLETIME0:
                    // original value
                    iViewHnd = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, intMylItemUnitHandle, false);
                    break;
                default:
                    // shadow value
                    iViewHnd = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, intMylItemUnitHandle, true);
                    break;
            }
            myControl.RegisterStatusUnit = false;
            if (iViewHnd != GeneralCodes.OK)
            {
                myControl.objDebugger.DTGTraceMessage(myControl.Name, Severity.Exception, "ObjectNameUnit unregistered Unsuccessfully");
            }
            return iViewHnd;
        }
        #endregion


        #region Register and UnRegiater handling for normal values

        /// <summary>
        /// Registers the text item and its helper items, then reads type information and flags to
        /// decide how the control may be used. On success the control's properties are assigned; on
        /// failure every registration of the view is undone through UnRegisterControlItem.
        /// </summary>
        private GeneralCodes RegisterItemText()
        {
            GeneralCodes enmRetVal = GeneralCodes.OK;
            string strSubSetID = string.Empty;
            Flags u32Flags = 0;
            double dblValue1 = 0, dblValue2 = 0;
            string strValue = string.Empty;
            string[] arrValues = new string[0];
            string strText = string.Empty;
            IDDManager enmDDManager = myAppletRef.DDManagInst;
            bool blnOEMValue = false;
            string strTextValue = string.Empty;

            #region for original value or shadow value (CycleTimeText=0 or >0=(C_NOTEXISTINGCYCLETIME and C_CYCLETIME0))
            // The cycle-time case sets blnShadow, which NotifyChanged compares with the shadow
            // flag of each text notification.
            switch (myControl.CycleTimeText)
            {
                case C_NOTEXISTINGCYCLETIME:
                    blnShadow = true;
                    myControl.UseSpaceConstraint(true);
                    // register shadow value
                    enmRetVal = myAppletRef.fncRegisterViewAtAppletItem(myControl.ObjectNameText, true, intMylViewHandle, ref intMylItemTextHandle, 0, C_CYCLETIME0);
                    break;
                // Both registrations fill the same handle field, so original and shadow
                // notifications arrive with one handle and are told apart by their shadow flag.
                case C_CYCLETIME0:
                    blnShadow = false;
                    // register original value
                    enmRetVal = myAppletRef.fncRegisterViewAtAppletItem(myControl.ObjectNameText, false, intMylViewHandle, ref intMylItemTextHandle, 0, myControl.CycleTimeText);
                    // register shadow value
                    enmRetVal = myAppletRef.fncRegisterViewAtAppletItem(myControl.ObjectNameText, true, intMylViewHandle, ref intMylItemTextHandle, 0, myControl.CycleTimeText);
                    break;
                default:
                    blnShadow = true;
                    myControl.UseSpaceConstraint(true);
                    // register shadow value
                    enmRetVal = myAppletRef.fncRegisterViewAtAppletItem(myControl.ObjectNameText, true, intMylViewHandle, ref intMylItemTextHandle, 0, myControl.CycleTimeText);
                    break;
            }
            #endregion
            #region register for Limits
            // Limit items are registered only when the control names a limit; the
            // &&CurrentLimitMin&& and &&CurrentLimitMax&& items are keyed by the text object's
            // name.
            if (!string.IsNullOrEmpty(myControl.strMinLimit))
            {
                enmRetVal = myAppletRef.fncRegisterViewAtAppletItem("&&CurrentLimitMin&&" + myControl.ObjectNameText, false, intMylViewHandle, ref intMinHdl, 0, myControl.CycleTimeText);
                enmRetVal = myAppletRef.fncRegisterViewAtAppletItem(myControl.MinLimt, false, intMylViewHandle, ref intMinObjHdl, 0, myControl.CycleTimeText);
            }

            if (!string.IsNullOrEmpty(myControl.strMaxLimit))
            {
                enmRetVal = myAppletRef.fncRegisterViewAtAppletItem("&&CurrentLimitMax&&" + myControl.ObjectNameText, false, intMylViewHandle, ref intMaxHdl, 0, myControl.CycleTimeText);
                enmRetVal = myAppletRef.fncRegisterViewAtAppletItem(myControl.MaxLimt, false, intMylViewHandle, ref intMaxObjHdl, 0, myControl.CycleTimeText);
            }
            #endregion
            enmRetVal |= myAppletRef.fncRegisterViewAtAppletItem("&&private&&UserLevel", false, intMylViewHandle, ref intUserLevelHandle, 0, C_CYCLETIME0);
            int i1 = 0;
            // The user level is read once here; later changes arrive through NotifyChanged.
            enmRetVal = myAppletRef.GetUIntValue(intUserLevelHandle, ref i1);
            enmUserLevel = (SV4USER)i1;

            //OEM_Access
            enmRetVal |= myAppletRef.fncRegisterViewAtAppletItem("&&private&&OEM_ACCESS", false, intMylViewHandle, ref intOEMHandle, 0, C_CYCLETIME0);
            // The OEM access value is read before the flags are checked, so blnOEMAllowed is known
            // when the OEM user level is tested below.
            enmRetVal = myAppletRef.fncGetBooleanValue(intOEMHandle, ref blnOEMValue);
            enmRetVal |= enmDDManager.GetObjectDataTypeInfo(myControl.ObjectNameText, out strSubSetID, out enmDataTypeText, out intLengthText, out enmFormatText, out strFormatDataText);
            // The control is told the data type before the usage mode is decided.
            myControl.UpdateBaseDataType(enmDataTypeText);
            enmRetVal |= enmDDManager.GetObjectDataRest(myControl.ObjectNameText, out u32Flags, out dblValue1, out dblValue2, out strValue, out arrValues, out strText);
            if (enmRetVal == GeneralCodes.OK)
            {
                #region determine usage mode
                // Items flagged read-only, with cycle time 0 and not enumerated, start as ReadOnly
                // and are raised to ReadWrite when the user level is high enough. The first
                // matching write flag decides, in the order Operator-plus, Operator, Maintenance,
                // OEM.
                if (((((uint)u32Flags & (uint)eVariableFlags.eVARIABLE_FLAG_READ_ONLY) != 0) && myControl.CycleTimeText == C_CYCLETIME0 && enmFormatText != FormatId.Enumerated))
                {
                    enmUserStatusText = UserStatus.ReadOnly;
                    // Sets blnOEMFlag for items that OEM users may write, so UpdateOEMAccess can
                    // deny OEM access when the OEM access value is false.
                    if (((uint)u32Flags & (uint)eVariableFlags.eVARIABLE_FLAG_OEM_READWRITE) != 0)
                    {
                        blnOEMFlag = true;
                        UpdateOEMAccess(blnOEMValue, true);
                    }
                    else
                    {
                        UpdateOEMAccess(blnOEMValue, false);
                    }
                    if (((uint)u32Flags & (uint)eVariableFlags.eVARIABLE_FLAG_READ_WRITE_OPERATOR_PLUS) != 0)
                    {
                        // Example: with the Operator-plus flag, a Monitor user gets ReadWrite,
                        // while an OEM user gets it only when blnOEMAllowed is true.
                        if (enmUserLevel == SV4USER.Monitor || enmUserLevel == SV4USER.Operator || enmUserLevel == SV4USER.Maintenance || (enmUserLevel == SV4USER.OEM && blnOEMAllowed))
                        {
                            enmUserStatusText = UserStatus.ReadWrite;
                        }
                    }
                    else if (((uint)u32Flags & (uint)eVariableFlags.eVARIABLE_FLAG_READ_WRITE_OPERATOR_FLAG) != 0)
                    {
                        if (enmUserLevel == SV4USER.Operator || enmUserLevel == SV4USER.Maintenance || (enmUserLevel == SV4USER.OEM && blnOEMAllowed))
                        {
                            enmUserStatusText = UserStatus.ReadWrite;
                        }
                        // The operator flag is recorded even when the user level is too low, so
                        // ApplyReadOnlyMode keeps the computed status for this item in Physical
                        // mode.
                        blnIsFlagOperator = true;
                    }
                    else if (((uint)u32Flags & (uint)eVariableFlags.eVARIABLE_FLAG_READ_WRITE_MAINTENANCE) != 0)
                    {
                        if (enmUserLevel == SV4USER.Maintenance || (enmUserLevel == SV4USER.OEM && blnOEMAllowed))
                        {
                            enmUserStatusText = UserStatus.ReadWrite;
                        }
                    }
                    else if (((uint)u32Flags & (uint)eVariableFlags.eVARIABLE_FLAG_READ_WRITE_OEM) != 0)
                    {
                        if (enmUserLevel == SV4USER.OEM && blnOEMAllowed)
                        {
                            enmUserStatusText = UserStatus.ReadWrite;
                        }
                    }
                    else
                    {
                        // Must be ReadOnly
                        enmUserStatusText = UserStatus.ReadOnly;
                    }
                }
                else if (myControl.CycleTimeText > 0)
                {
                    // we want only to know if the element is connected depending on that we react
                    enmUserStatusText = UserStatus.ReadCycle;
                    // Cyclic items become ReadCycle and listen to the connect item, which switches
                    // their status text in NotifyChanged.
                    enmRetVal = myAppletRef.fncRegisterViewAtAppletItem("&&private&&Connect", false, intMylViewHandle, ref intMyConnectHandle, 0, C_CYCLETIME0);
                }
                else if (((uint)u32Flags & (uint)eVariableFlags.eVARIABLE_FLAG_WRITE_ONLY) != 0)
                {
                    // Write-only items are shown read-only; write-only-to-file items get their own
                    // status.
                    enmUserStatusText = UserStatus.ReadOnly;
                }
                else if (((uint)u32Flags & (uint)eVariableFlags.eVARIABLE_FLAG_WRITE_ONLY_TO_FILE) != 0)
                {
                    enmUserStatusText = UserStatus.WriteOnlyToFile;
                }
                else
                {
                    enmUserStatusText = UserStatus.ReadOnly;
                }
                #endregion
                // the enumeration handling
                if (enmFormatText == FormatId.Enumerated)
                {
                    // For enumerated items the raw unsigned value is mapped to resource text and
                    // set as the control's text and original strings. A value with no entry leaves
                    // them unchanged.
                    Dictionary<int, string> enumDict = new Dictionary<int, string>();

                    string strDAdata = myControl.ObjectNameText;
                    enmRetVal |= enmDDManager.GetEnumerationData(strFormatDataText, out strDAdata, out enumDict);

                    if (enmRetVal == GeneralCodes.OK)
                    {
                        int iValue = -1;
                        // -1 is the value looked up if the read does not overwrite it.
                        enmRetVal = myAppletRef.GetUInt(intMylItemTextHandle, ref iValue, false);
                        if (enumDict.ContainsKey(iValue))
                        {
                            strTextValue = myControl.TextFromResource(enumDict[iValue]);
                            myControl.Text_ = strTextValue;
                            // Set the strOriginalValue here to ensure String gets initialised at the the beginning of an edit process
                            strOriginalValueText = DTGHelper.ConvertToCultureSpecificNumericValue_Internal(objCurrentCultureInfo, strTextValue, myControl.SetPrecision);
                            strOriginalText = strOriginalValueText;
                        }
                    }
                    // Enumerated items are never editable here: ReadWrite and WriteOnlyToFile both
                    // become ReadOnly.
                    if ((enmUserStatusText == UserStatus.ReadWrite) || (enmUserStatusText == UserStatus.WriteOnlyToFile))
                    {
                        enmUserStatusText = UserStatus.ReadOnly; // setting the view to read only for enums.
                    }
                }

                if (enmDataTypeText == DataTypeId.VisibleString)
                {
                    // Visible-string items are entered in upper case.
                    myControl.CharacterCasing = CharacterCasing.Upper;
                }

                // Property assignment is marshalled to the control's thread when needed;
                // RegisterStatusText is set without waiting for it.
                if (myControl.InvokeRequired)
                {
                    myControl.BeginInvoke(new MethodInvoker(myControl.AssignProperties));
                }
                else
                {
                    myControl.AssignProperties();
                }
                myControl.RegisterStatusText = true;

            }
            else
            {
                // A failed lookup undoes all registrations of this view and clears its references.
                UnRegisterControlItem();
            }

            return enmRetVal;
        }


        /// <summary>
        /// Access is denied only when the OEM value is false and the item carries the OEM flag;
        /// every other combination allows it. Example: (false, true) gives false, while (false,
        /// false) and (true, true) give true.
        /// </summary>
        private void UpdateOEMAccess(bool bValue, bool flag)
        {
            if (!bValue && flag)
            {
                blnOEMAllowed = false;
                return;
            }
            blnOEMAllowed = true;
        }
        /// <summary>
        /// Registers the unit item using the same cycle-time selection as the text item. A failed
        /// registration is not an error: the object name itself becomes the caption and OK is
        /// returned. After a successful registration a failed type lookup undoes every registration
        /// of the view.
        /// </summary>
        private GeneralCodes RegisterItemUnit()
        {
            // Starts as E_FAIL so that a cycle-time case that assigns nothing counts as a failed
            // registration.
            GeneralCodes enmRetVal = unchecked((GeneralCodes)ComConst.E_FAIL);
            switch (myControl.CycleTimeUnit)
            {
                case C_NOTEXISTINGCYCLETIME:
                    // register shadow value
                    enmRetVal = myAppletRef.fncRegisterViewAtAppletItem(myControl.ObjectNameUnit, true, intMylViewHandle, ref intMylItemUnitHandle, 0, C_CYCLETIME0);
                    break;
                case C_CYCLETIME0:
                    // Register original value
                    enmRetVal = myAppletRef.fncRegisterViewAtAppletItem(myControl.ObjectNameUnit, false, intMylViewHandle, ref intMylItemUnitHandle, 0, myControl.CycleTimeUnit);
                    break;
                default:
                    // register shadow value
                    enmRetVal = myAppletRef.fncRegisterViewAtAppletItem(myControl.ObjectNameUnit, true, intMylViewHandle, ref intMylItemUnitHandle, 0, myControl.CycleTimeText);
                    break;
            }
            if (enmRetVal != GeneralCodes.OK)
            {
                myControl.RegisterStatusUnit = true;
                myControl.CaptionUnit = myControl.ObjectNameUnit;
                myControl.UnitTextId = myControl.CaptionUnit;
                return GeneralCodes.OK;
            }
            IDDManager enmDDManager = myAppletRef.DDManagInst;
            string strSubSetID = string.Empty;
            DataTypeId enmDataType;
            int intLength = 0;
            // The unit's format and format data decide later whether notifications are mapped
            // through an enumeration or formatted as a Date.
            enmRetVal |= enmDDManager.GetObjectDataTypeInfo(myControl.ObjectNameUnit, out strSubSetID, out enmDataType, out intLength, out enmFormatUnit, out strUnitFormat);
            if (enmRetVal == GeneralCodes.OK)
            {
                myControl.RegisterStatusUnit = true;
            }
            else
            {
                UnRegisterControlItem();
            }
            return enmRetVal;
        }

        /// <summary>
        /// Registers the display value twice, without and with the shadow flag, both with cycle
        /// time 0. The handle from the first registration is saved and restored so that
        /// intMylItemDispHandle keeps it whatever the second call writes. Only the first result is
        /// returned.
        /// </summary>
        private GeneralCodes RegisterItemDisplay()
        {
            GeneralCodes enmRetVal = myAppletRef.fncRegisterViewAtAppletItem(myControl.ObjectNameDispVal, false, intMylViewHandle, ref intMylItemDispHandle, 0, C_CYCLETIME0);
            int tempHandle = intMylItemDispHandle;
            myAppletRef.fncRegisterViewAtAppletItem(myControl.ObjectNameDispVal, true, intMylViewHandle, ref intMylItemDispHandle, 0, C_CYCLETIME0);
            intMylItemDispHandle = tempHandle;
            return enmRetVal;
        }

        /// <summary>
        /// A handle of 0 or less means no display-value item exists and counts as success.
        /// </summary>
        private GeneralCodes UnRegisterItemDisplay()
        {
            if (intMylItemDispHandle <= 0)
                return GeneralCodes.OK;

            try
            {
                // The shadow registration is removed first; a COMException is logged and does not
                // stop removal of the original value.
                myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, intMylItemDispHandle, true);
            }
            catch (COMException e)
            {
                myControl.objDebugger.DTGTraceMessage(myControl.Name, Severity.Exception, e.Message + e.StackTrace);
            }
            try
            {
                return (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(intMylViewHandle, intMylItemDispHandle, false);
            }
            catch (COMException e)
            {
                myControl.objDebugger.DTGTraceMessage(myControl.Name, Severity.Exception, e.Message + e.StackTrace);
                // A COMException here is logged and reported as OK, so UnRegisterControlItem
                // continues with the other items.
                return GeneralCodes.OK;
            }
        }

        #endregion
        #endregion

        #region  Public Methods and Properties
        /// <summary>
        /// RegisterControlItem registers the control for particular DC..this function will be called from base UI 
        /// </summary>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        internal GeneralCodes RegisterControlItem(IAppletItemManager clsAppletItemManager)
        {
            // Stores the manager and registers this object as a view; the result of the view
            // registration is returned unchanged.
            myAppletRef = clsAppletItemManager;
            return myAppletRef.fncRegisterView(this);
        }

        /// <summary>
        /// Removes every registration in a fixed order: display value, unit, text, data source,
        /// import, Fdt lock, dataset status and save-to-database, then the view itself. It stops at
        /// the first of the first five that fails. Both references are then cleared, so the view
        /// must be set up again before use; with no control it returns ENG_NOK.
        /// </summary>
        internal GeneralCodes UnRegisterControlItem()
        {
            try
            {
                GeneralCodes enmRetVal = GeneralCodes.ENG_NOK;

                if (myControl != null)
                {
                    enmRetVal = UnRegisterItemDisplay();
                    if (enmRetVal != GeneralCodes.OK)
                    {
                        return enmRetVal;
                    }
                    enmRetVal = UnRegisterItemUnit();
                    if (enmRetVal != GeneralCodes.OK)
                    {
                        return enmRetVal;
                    }
                    enmRetVal = UnRegisterItemText();
                    if (enmRetVal != GeneralCodes.OK)
                    {
                        return enmRetVal;
                    }
                    enmRetVal = UnRegisterDataSource();
                    if (enmRetVal != GeneralCodes.OK)
                    {
                        return enmRetVal;
                    }
                    enmRetVal = UnRegisterForImport();
                    if (enmRetVal != GeneralCodes.OK)
                    {
                        return enmRetVal;
                    }
                    // These three are tried only while the previous one succeeded, but a failure
                    // among them does not stop the view from being unregistered.
                    if (enmRetVal == GeneralCodes.OK)
                        enmRetVal = UnRegisterFdtLocked();

                    if (enmRetVal == GeneralCodes.OK)
                        enmRetVal = UnRegisterDataSetStatus();

                    if (enmRetVal == GeneralCodes.OK)
                        enmRetVal = UnRegisterSaveToDatabaseActive();

                    enmRetVal = myAppletRef.fncUnRegisterView(this);
                    myAppletRef = null;
                    myControl = null;
                }
                else
                {
                    enmRetVal = GeneralCodes.ENG_NOK;
                }
                return enmRetVal;
            }
            catch (NullReferenceException ex)
            {
                // Null references are logged and reported as E_FAIL instead of being thrown.
                myControl.objDebugger.DTGTraceMessage(myControl.Name, Severity.Warn, ex.Message + "\t" + ex.StackTrace);
                return unchecked((GeneralCodes)ComConst.E_FAIL);
            }
        }

        /// <summary>
        /// The four data types treated as numbers for parsing, normalisation and display.
        /// </summary>
        internal bool IsNumericDatatype()
        {
            return (enmDataTypeText == DataTypeId.UnsignedInt || enmDataTypeText == DataTypeId.Float || enmDataTypeText == DataTypeId.FloatingPoint || enmDataTypeText == DataTypeId.Integer);
        }

        /// <summary>
        /// Writes a value for the item. Numeric items must parse in the current culture; only
        /// Signed items may pass unparseable text to the manager, and hex literals are refused.
        /// After a successful parse the original text, not the parsed double, is written. The
        /// display-value item is preferred; otherwise the text item is written, with visible
        /// strings padded to their length.
        /// </summary>
        internal GeneralCodes PutAsString(string sValue)
        {
            try
            {
                if (IsNumericDatatype())
                {
                    try
                    {
                        double value;
                        // NumberStyles.Any does not allow hex digits, so "0x1F" fails to parse and
                        // reaches the prefix check below.
                        if (double.TryParse(sValue, NumberStyles.Any, objCurrentCultureInfo.NumberFormat, out value) == false)
                        {
                            if (enmFormatText == FormatId.Signed)
                            {
                                // IndexOf returning 0 means the text starts with the prefix; for
                                // example "0x1F" returns E_INVALIDARG, while "abc" for a Signed
                                // item goes to the manager unchanged.
                                if ((sValue.IndexOf(HEX_PREFIX) == 0) || (sValue.IndexOf(HEX_PREFIX_UPPER) == 0))
                                {
                                    return unchecked((GeneralCodes)E_INVALIDARG);
                                }
                                return myAppletRef.fncPutValueAsString(intMylItemTextHandle, sValue);
                            }
                            // Unparseable text for any numeric format other than Signed is refused
                            // with E_FAIL and nothing is written.
                            return unchecked((GeneralCodes)ComConst.E_FAIL);
                        }
                    }
                    catch (ArgumentException)
                    {
                        // An ArgumentException from the parse is reported as E_FAIL as well.
                        return unchecked((GeneralCodes)ComConst.E_FAIL);
                    }

                }

                if (intMylItemDispHandle != 0)
                {
                    return myAppletRef.fncPutValueAsString(intMylItemDispHandle, sValue);
                }
                else
                {
                    // Example: with intLengthText 8, "ABC" is written as "ABC" followed by five
                    // spaces; NotifyChanged trims them again for display. Longer text is written
                    // as it is.
                    if ((enmDataTypeText == DataTypeId.VisibleString) && (sValue.Length < intLengthText))
                    {
                        string strAdd = new string(' ', intLengthText - sValue.Length);
                        sValue += strAdd;
                    }

                    return myAppletRef.fncPutValueAsString(intMylItemTextHandle, sValue);
                }
            }
            catch (NullReferenceException ex)
            {
                myControl.objDebugger.DTGTraceMessage(myControl.Name, Severity.Warn, ex.Message + "\t" + ex.StackTrace);
                return unchecked((GeneralCodes)ComConst.E_FAIL);
            }
        }

        /// <summary>
        /// Increments and decrements go through the manager with intDataSetStatusCount passed by
        /// reference; the private item must have been registered first.
        /// </summary>
        internal GeneralCodes IncrementDataSetStatusCount()
        {
            return myAppletRef.fncIncrementIntValue(privHdlDataSetStatus, ref intDataSetStatusCount);
        }
        internal GeneralCodes DecrementDataSetStatusCount()
        {
            return myAppletRef.fncDecrementIntValue(privHdlDataSetStatus, ref intDataSetStatusCount);
        }

        /// <summary>
        /// Access mode computed at registration; the HART read-only mode changes only what the
        /// control shows, not this value.
        /// </summary>
        internal UserStatus UserStatusText
        {
            get
            {
                return enmUserStatusText;
            }
        }
        /// <summary>
        /// Must be set before SetAppletItemManagRef, because registration reads and writes the
        /// control.
        /// </summary>
        internal DTGLabelTextUnit SetControlRef
        {
            set
            {
                myControl = value;
            }
        }

        /// <summary>
        /// Switching shadow display is forwarded only for editable items (ReadWrite or
        /// WriteOnlyToFile); for others the value is ignored.
        /// </summary>
        internal bool ShadowStatusText
        {
            set
            {
                if ((enmUserStatusText == UserStatus.ReadWrite) || (enmUserStatusText == UserStatus.WriteOnlyToFile))
                {
                    myControl.SwitchShadowText(value);
                }
            }
        }
        /// <summary>
        /// Data type of the text item as read at registration, or lazily in NotifyChanged.
        /// </summary>
        internal DataTypeId DataTypeText
        {
            get
            {
                return enmDataTypeText;
            }
        }

        /// <summary>
        /// Reflects the Dirty bit of the most recent text-item notification.
        /// </summary>
        internal bool DirtyState
        {
            get
            {
                return blnDirty;
            }
        }

        /// <summary>
        /// Length of the text item from the data dictionary; PutAsString pads visible strings to
        /// this length.
        /// </summary>
        internal int LengthText
        {
            get
            {
                return intLengthText;
            }
        }
        #endregion
    }

}
