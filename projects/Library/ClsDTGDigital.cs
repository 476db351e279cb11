/*
 * Binds a DTGDigital control to items held by an applet item manager and keeps the control's texts
 * in step with them. RegisterControlItem stores the manager and registers this view.
 * IView.SetAppletItemManagRef then loads the culture and calls RegisterItemValue, which registers
 * the value item and a private connect item. The seven property items (unit, min, max, lo, lolo,
 * hi, hihi) are registered or dropped by RegisterProperties, depending on what the connect item
 * reads. IView.NotifyChanged routes each change by handle or user handle to an update on the
 * control, run on the control's thread through BeginInvoke/EndInvoke. Shared state is the handle
 * fields, blnConnectStatus, enmFormatId and the two cultures, so SetControlRef and
 * RegisterControlItem must both run before SetAppletItemManagRef.
 */
#region Using ...

using System;
using System.Collections.Generic;
using DRAVEVIO.DTM500.Library;
using System.Globalization;

#endregion


namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Used for Digital control
    /// </summary>
    /// <Comment>Class dealt with communication,
    /// certain functions of the class are related to interface with TAM,
    /// some with the Class DTGDigital.
    /// </Comment>
    internal sealed class ClsDTGDigital : IView
    {
        #region CONSTANT DECLARATIONS

        /*
         * 10 => Hex 'A' 
         * 11 => Hex 'B' 
         * 12 => Hex 'C' 
         * 13 => Hex 'D' 
         * 14 => Hex 'E' 
         * 15 => Hex 'F' 
         * 16 => Hex '10' 
         * 17 => Hex '11' 
         * 18 => Hex '12' 
         */

        private const int USERHANDLE_VALUE = 10;
        /// <summary>
        /// These constants are given to the manager as the user handle of each registration, and
        /// they come back as lUserlong in NotifyChanged, where the switch uses them to pick the
        /// branch. They must stay distinct from each other. They must also differ from the 0 passed
        /// for the connect item, which NotifyChanged matches by handle instead.
        /// </summary>
        private const int USERHANDLE_STATUS = 11;
        private const int USERHANDLE_UNIT = 12;
        private const int USERHANDLE_MIN = 13;
        private const int USERHANDLE_MAX = 14;
        private const int USERHANDLE_LOLO = 15;
        private const int USERHANDLE_LO = 16;
        private const int USERHANDLE_HI = 17;
        private const int USERHANDLE_HIHI = 18;

        /// <summary>
        /// Used as the source tag in every DTGTraceMessage call of this class, so that logged
        /// NullReferenceExceptions can be traced back here.
        /// </summary>
        private const string CLASS_NAME = "ClsDTGDigital";

        #endregion

        #region DECLARATIONS OF VARIABLES

        #region Class Variables Declaration
        
        /// <summary>
        ///     Object of type IDDManager
        /// </summary>
        private IDDManager objDDM;

        /// <summary>
        ///     Connect status
        /// </summary>
        private bool blnConnectStatus;

        /// <summary>
        ///     Host handle
        /// </summary>
        private int intMyViewHandle;

        /// <summary>
        ///     Value item handle
        /// </summary>
        private int intMyItemValueHandle;

        /// <summary>
        ///     Status item handle
        /// </summary>
        private int intMyItemStatusHandle;

        /// <summary>
        ///     To get whether the view is connected or not
        /// </summary>
        private int intMyConnectHandle;

        /// <summary>
        ///     Unit item handle
        /// </summary>
        private int intMyItemUnitHandle;

        /// <summary>
        ///     Minimum value item handle
        /// </summary>
        private int intMyItemMinHandle;

        /// <summary>
        ///    Maximum value item handle
        /// </summary>
        private int intMyItemMaxHandle;

        /// <summary>
        ///    Low limit item handle
        /// </summary>
        private int intMyItemLoLimHandle;

        /// <summary>
        ///     Low low limit item handle
        /// </summary>
        private int intMyItemLoLoLimHandle;

        /// <summary>
        ///     High limit item handle
        /// </summary>
        private int intMyItemHiLimHandle;

        /// <summary>
        ///     High high limit item handle
        /// </summary>
        private int intMyItemHiHiLimHandle;

        /// <summary>
        ///     Object of class DTGDigital
        /// </summary>
        private DTGDigital objMyControl;

        /// <summary>
        ///     Applet Item Manager
        /// </summary>
        internal IAppletItemManager objMyAppletRef;

        /// <summary>
        ///     To Hold the output value of TryParse method
        /// </summary>
        private double dblResultInfo;

        /// <summary>
        ///     Country code
        /// </summary>
        internal int intCountryCode = 1033;

        /// <summary>
        /// Filled by RegisterForCultureInfo through GetItemHandle for
        /// "&amp;&amp;private&amp;&amp;CountryCode". Its value is then read into intCountryCode and
        /// used to build the current culture: a read value N becomes new CultureInfo(N).
        /// </summary>
        internal int intPrivCountryCodeHdl;

        /// <summary>
        /// For Conversion of negative culture containing Â
        /// </summary>
        private CultureInfo objEngCulture = new CultureInfo(1033);

        /// <summary>
        /// Culture used to parse incoming value strings in NotifyChanged and to format literal
        /// limits before they reach the control. It starts at identifier 1033 and is replaced only
        /// when RegisterForCultureInfo reads a country code successfully. objEngCulture, by
        /// contrast, stays fixed, so literal limit names are parsed with one culture and printed
        /// with the other.
        /// </summary>
        internal CultureInfo objCurrentCulInfo = new CultureInfo(1033);

        /// <summary>
        /// Format of the unit item
        /// </summary>
        private FormatId enmFormatId;

        /// <summary>
        /// Set to true by RegisterItemValue when the value item's data type is Float or
        /// TimeDuration. Nothing in this class sets it back to false, so it keeps true across later
        /// registrations of this instance.
        /// </summary>
        internal bool IsNonIntegerValue = false;

        #endregion


        #endregion

        #region DTGDigital FUNCTIONS

        /// <summary>
        ///     Function to register digital control item with applet item manager
        /// </summary>
        /// <param name="clsAppletItemManager">Applet Item Manager</param>
        /// <returns>General Codes</returns>
        internal GeneralCodes RegisterControlItem(IAppletItemManager clsAppletItemManager)
        {
            // The manager is stored before the view is registered. SetAppletItemManagRef,
            // RegisterProperties and every unregister method read objMyAppletRef, so they depend
            // on this assignment having happened.
            objMyAppletRef = clsAppletItemManager;
            // The manager's result is passed back unchanged. No item is registered here; item
            // registration starts later, in SetAppletItemManagRef.
            return objMyAppletRef.fncRegisterView(this);
        }

        /// <summary>
        ///     Function for unregistering the control item with applet item manager
        /// </summary>
        /// <returns>General Codes</returns>
        internal GeneralCodes UnRegisterControlItem()
        {
            // Teardown order: the seven property items first, then the value item (which also
            // tells the control it is no longer registered), then the connect item, and finally
            // the view itself. The codes returned by the individual unregistrations are discarded,
            // so OK means only that no NullReferenceException occurred.
            try
            {
                // Every property item is unregistered even if it was never registered or was
                // already dropped. The handle fields are never reset, so a stale or default 0
                // handle is passed again in that case.
                UnRegisterItemUnit();
                UnRegisterItemMin();
                UnRegisterItemMax();
                UnRegisterItemLoLim();
                UnRegisterItemLoLoLim();
                UnRegisterItemHiLim();
                UnRegisterItemHiHiLim();
                // UnRegisterItemValue dereferences objMyControl. If the control was never set, the
                // exception is raised here, after the property items were released and before the
                // connect item and the view are released.
                UnRegisterItemValue();
                // The connect item is released with false as the last argument, while the property
                // and value items pass true. This mirrors the false used when the connect item was
                // registered.
                objMyAppletRef.fncUnRegisterViewAtAppletItem(intMyViewHandle, intMyConnectHandle, false);
                objMyAppletRef.fncUnRegisterView(this);

                return GeneralCodes.OK;
            }
            catch (NullReferenceException nullRefExec)
            {
                // Only NullReferenceException is caught. It is logged with its message and stack
                // trace under CLASS_NAME and reported as FatalError; other exception types
                // propagate to the caller.
                DTGDigital.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.ERROR, nullRefExec.Message + nullRefExec.StackTrace);
                return GeneralCodes.FatalError;
            }
        }
        #endregion

        #region REGISTER PROPERTIES

        /// <summary>
        ///     Function to register DTGDigital control properties
        /// </summary>
        /// <returns>
        ///     OK if successfully register all DTGDigital control properties, else error.
        /// </returns>
        private GeneralCodes RegisterProperties()
        {
            // With a cycle time of zero or below, nothing is read and OK is returned. The property
            // items are therefore never registered for such a control, even though the connect
            // item itself was registered.
            if (objMyControl.CycleTimeValue > 0)
            {
                int intValue = 0;
                // The connect item is read as an unsigned integer. If this read fails, the code
                // falls through to the final return OK, so a failed read is not reported to the
                // caller.
                GeneralCodes gnrRetCode = objMyAppletRef.GetUIntValue(intMyConnectHandle, ref intValue);

                if (gnrRetCode == GeneralCodes.OK)
                {
                    // Only the exact values 2 and 0 trigger any work; any other reading leaves the
                    // property items as they are. blnConnectStatus makes both transitions happen
                    // once: repeated notifications with the same value do nothing until the value
                    // switches.
                    if (intValue == 2)
                    {
                        if (!blnConnectStatus)
                        {
                            // The flag is set before the registrations, and a failing property
                            // registration does not clear it. After one attempt, a second reading
                            // of 2 will not retry the registration.
                            blnConnectStatus = true;
                            // Each property registration uses the control's current
                            // CycleTimeValue. gnrRetCode is overwritten by each call, so only the
                            // last one, RegisterItemMin, decides the value returned below.
                            gnrRetCode = RegisterItemUnit(objMyControl.CycleTimeValue);
                            gnrRetCode = RegisterItemMax(objMyControl.CycleTimeValue);
                            gnrRetCode = RegisterItemLoLim(objMyControl.CycleTimeValue);
                            gnrRetCode = RegisterItemLoLoLim(objMyControl.CycleTimeValue);
                            gnrRetCode = RegisterItemHiLim(objMyControl.CycleTimeValue);
                            gnrRetCode = RegisterItemHiHiLim(objMyControl.CycleTimeValue);
                            gnrRetCode = RegisterItemMin(objMyControl.CycleTimeValue);
                        }
                    }
                    else if (intValue == 0)
                    {
                        if (blnConnectStatus)
                        {
                            // On a reading of 0 the flag is cleared first, and then all seven
                            // property items are unregistered. This lets a later reading of 2
                            // register them again.
                            blnConnectStatus = false;
                            gnrRetCode = UnRegisterItemUnit();
                            gnrRetCode = UnRegisterItemMin();
                            gnrRetCode = UnRegisterItemMax();
                            gnrRetCode = UnRegisterItemLoLim();
                            gnrRetCode = UnRegisterItemLoLoLim();
                            gnrRetCode = UnRegisterItemHiLim();
                            gnrRetCode = UnRegisterItemHiHiLim();
                        }
                    }

                    // Returns the last code assigned. In the connect case that is
                    // RegisterItemMin's result, in the disconnect case it is
                    // UnRegisterItemHiHiLim's result, and when the flag already matched it is the
                    // OK from GetUIntValue.
                    return gnrRetCode;
                }
            }

            return GeneralCodes.OK;
        }

        #endregion

        #region OBJECT_NAME REGISTRATION

        /// <summary>
        ///     Function for registering value item with applet item manager
        /// </summary>
        /// <returns>General Codes</returns>
        private GeneralCodes RegisterItemValue()
        {
            GeneralCodes gnrRetCode = GeneralCodes.OK;
            string nameString = string.Empty;
            DataTypeId enmDType = DataTypeId.NotSpecified;
            int objectSize = 0;
            FormatId enmFormat = FormatId.NotReferenced;
            string sFormat = string.Empty;
            string sBsltype = string.Empty;
            string[] arrsValueList = null;
            string sAttachedEnumeration = string.Empty;
            int entryHandle = 0;
            bool blnConnectRetValue = false;
            try
            {
                // The result is reset to FatalError and is changed to OK only when the value item
                // has an accepted numeric type and SVD format. Any other outcome, including a
                // failed registration, returns FatalError.
                gnrRetCode = GeneralCodes.FatalError;
                // A cycle time of zero or below skips every registration. blnConnectRetValue then
                // stays false, and the whole control is unregistered below.
                if (objMyControl.CycleTimeValue > 0)
                {
                    // Because this is set as soon as the cycle time is positive, the
                    // UnRegisterControlItem call below runs only for a non-positive cycle time. A
                    // failed registration or a rejected type still leads to the success trace.
                    blnConnectRetValue = true;
                    // Registers the value item named by ObjectNameValue under USERHANDLE_VALUE.
                    // The manager writes the resulting handle into intMyItemValueHandle, and
                    // UnRegisterItemValue and NotifyChanged later use that handle.
                    GeneralCodes gnrRetReg = objMyAppletRef.fncRegisterViewAtAppletItem(objMyControl.ObjectNameValue, true,
                                                                                        intMyViewHandle,
                                                                                        ref intMyItemValueHandle,
                                                                                        USERHANDLE_VALUE,
                                                                                        objMyControl.CycleTimeValue);
                    #region Register Connect Flag and properties
                    // The private connect item is registered with user handle 0 and cycle time 0.
                    // NotifyChanged recognises it by intMyConnectHandle rather than by the switch.
                    // Its result is merged by bitwise OR rather than overwritten, so the tests
                    // below see bits from both registrations.
                    gnrRetReg |= objMyAppletRef.fncRegisterViewAtAppletItem("&&private&&Connect", false, intMyViewHandle,
                                                                    ref intMyConnectHandle, 0, 0);
                    if (gnrRetReg == GeneralCodes.OK)
                    {
                        // RegisterProperties is called right away so that, if the connect item
                        // already reads 2, the property items are registered now instead of
                        // waiting for the first connect notification. Its return value is not
                        // used.
                        RegisterProperties();
                    }
                    #endregion
                    // The | operator evaluates all three calls from left to right without
                    // short-circuiting. GetEntryHandleByName therefore fills entryHandle before
                    // GetObjectDataTypeInfo reads it, and a failure in any of the three blocks the
                    // branch.
                    if ((gnrRetReg | objDDM.GetEntryHandleByName("OBJECT", objMyControl.ObjectNameValue, out entryHandle) |
                         objDDM.GetObjectDataTypeInfo(entryHandle, out sBsltype, out enmDType, out objectSize,
                                                      out enmFormat, out sFormat)) == GeneralCodes.OK)
                    {
                        // The value item accepts TimeDuration in addition to Float, Int32 and
                        // Unsigned32. The limit items checked by CheckFormatLim do not accept
                        // TimeDuration. Both checks require the SVD or SVDExtended format.
                        if ((enmDType == DataTypeId.Float || enmDType == DataTypeId.Int32 ||
                            enmDType == DataTypeId.TimeDuration || enmDType == DataTypeId.Unsigned32) &&
                            (enmFormat == FormatId.SVD || enmFormat == FormatId.SVDExtended))
                        {
                            blnConnectRetValue = true;
                            // Pattern used throughout this class: when the caller is not on the
                            // control's thread, BeginInvoke queues the update there and EndInvoke
                            // blocks until it has run. Otherwise the update is called directly.
                            // Either way the control has changed by the time the next statement
                            // runs.
                            if (objMyControl.InvokeRequired)
                            {
                                // Passes the format string obtained from the data dictionary, so
                                // the control can show the value in the item's own format.
                                IAsyncResult myResult = objMyControl.BeginInvoke(
                                    new DTGDigital.SetDigitalStringValue(objMyControl.UpdateSVDFormatValue), new object[] { sFormat });
                                objMyControl.EndInvoke(myResult);
                            }
                            else
                            {
                                objMyControl.UpdateSVDFormatValue(sFormat);
                            }
                            if (objMyControl.InvokeRequired)
                            {
                                // Marks the control as registered only after the format has been
                                // applied, so the control receives its format before its
                                // registered status.
                                IAsyncResult obj = objMyControl.BeginInvoke(new DTGDigital.SetDigitalBoolValue(objMyControl.UpdateRegisterStatus), new object[] { true });
                                objMyControl.EndInvoke(obj);
                            }
                            else
                            {
                                objMyControl.UpdateRegisterStatus(true);
                            }
                            gnrRetCode = GeneralCodes.OK;
                        }
                    }
                }
                if (!blnConnectRetValue)
                {
                    UnRegisterControlItem();
                }
                else
                {
                    System.Diagnostics.Trace.WriteLine("ClsDTGDigital ObjectNameValue is registered successfully");
                }

                // Runs after the checks, using whatever data type the lookup produced. A Float or
                // TimeDuration item sets the flag even when its format was not SVD or SVDExtended.
                if (enmDType == DataTypeId.Float || enmDType == DataTypeId.TimeDuration)
                {
                    IsNonIntegerValue = true;
                }
                return gnrRetCode;
            }
            catch (NullReferenceException nullRefExec)
            {
                // A NullReferenceException anywhere in registration unregisters the whole control
                // first and then logs, so partly registered items are released before FatalError
                // is returned.
                UnRegisterControlItem();
                DTGDigital.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.ERROR, nullRefExec.Message + nullRefExec.StackTrace);
                return GeneralCodes.FatalError;
            }
        }

        /// <summary>
        ///     Function for registering unit item with applet item manager
        /// </summary>
        /// <param name="cycleTime">cycle time</param>
        /// <returns>General Codes</returns>
        private GeneralCodes RegisterItemUnit(short cycleTime)
        {
            // gnrRetCode starts at OK and is never changed. Every path that does not throw returns
            // OK, including a cycle time of 0, a rejected format and a failed registration.
            GeneralCodes gnrRetCode = GeneralCodes.OK;
            string sBsltype = string.Empty;
            DataTypeId enmDType = DataTypeId.NotSpecified;
            int objectSize = 0;
            FormatId enmFormat = FormatId.NotReferenced;
            string sFormat = string.Empty;

            Flags enmFlags = Flags.NONE;
            double objMin = 0.0;
            double objMax = 0.0;
            string sHelp = string.Empty;
            string[] arrsValueList = null;
            string sAttachedEnumeration = string.Empty;

            int entryHandle = 0;

            try
            {
                // A cycle time of 0 skips everything. GetDefaultData and RegisterProperties pass
                // non-zero cycle times, so this branch only matters for other callers.
                if (cycleTime != 0)
                {
                    GeneralCodes gnrRetReg =
                        objMyAppletRef.fncRegisterViewAtAppletItem(objMyControl.ObjectNameUnit, true, intMyViewHandle,
                                                                   ref intMyItemUnitHandle, USERHANDLE_UNIT, cycleTime);

                    if (gnrRetReg == GeneralCodes.OK)
                    {
                        // Three lookups are merged with |. The data-type lookup gives the format,
                        // and GetObjectDataRest fills flags, range, help text and value list,
                        // which are not read further here. All three run left to right, so
                        // entryHandle is set before the second and third calls read it.
                        GeneralCodes gnrRetDDM = objDDM.GetEntryHandleByName("OBJECT", objMyControl.ObjectNameUnit,
                                                                             out entryHandle) |
                                                 objDDM.GetObjectDataTypeInfo(entryHandle, out sBsltype, out enmDType,
                                                                              out objectSize, out enmFormat,
                                                                              out sFormat) |
                                                 objDDM.GetObjectDataRest(entryHandle, out enmFlags, out objMin,
                                                                          out objMax, out sHelp, out arrsValueList,
                                                                          out sAttachedEnumeration);
                        // The format is stored before it is checked. NotifyChanged reads
                        // enmFormatId to decide whether unit strings are mapped through an
                        // enumeration, even for a unit item that was just rejected.
                        enmFormatId = enmFormat;

                        // A unit item is kept only when the lookups succeed and its format is
                        // Enumeration or BitEnumerated. Any other format, such as a numeric item,
                        // unregisters it again.
                        if (gnrRetDDM != GeneralCodes.OK || (enmFormat != FormatId.Enumeration &&
                                                             enmFormat != FormatId.BitEnumerated))
                        {
                            UnRegisterItemUnit();
                            return gnrRetCode;
                        }
                        System.Diagnostics.Trace.WriteLine("ClsDTGDigital ObjectNameUnit is registered successfully");
                    }
                    else
                    {
                        // When registration fails, ObjectNameUnit is treated as literal unit text.
                        // For example, a unit name that names no item is shown on the control as
                        // it stands, and the handle slot is then unregistered as well.
                        if (objMyControl.InvokeRequired)
                        {
                            IAsyncResult myResult = objMyControl.BeginInvoke(
                                new DTGDigital.SetDigitalStringValue(objMyControl.UpdateUnit), new object[] { objMyControl.ObjectNameUnit });
                            objMyControl.EndInvoke(myResult);
                        }
                        else
                        {
                            objMyControl.UpdateUnit(objMyControl.ObjectNameUnit);
                        }
                        UnRegisterItemUnit();
                    }
                }
                return gnrRetCode;
            }
            catch (NullReferenceException nullRefExec)
            {
                UnRegisterControlItem();
                DTGDigital.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.ERROR, nullRefExec.Message + nullRefExec.StackTrace);
                return GeneralCodes.FatalError;
            }
        }

        /// <summary>
        ///     Function for registering minimum value item with applet item manager
        /// </summary>
        /// <param name="cycleTime">cycle time</param>
        /// <returns>General Codes</returns>
        private GeneralCodes RegisterItemMin(short cycleTime)
        {
            // Starts as FatalError, so a cycle time of 0 returns FatalError here.
            // RegisterItemUnit, in the same situation, returns OK.
            GeneralCodes gnrRetCode = GeneralCodes.OK;
            gnrRetCode = GeneralCodes.FatalError;

            try
            {
                if (cycleTime != 0)
                {
                    // Registers the minimum item under USERHANDLE_MIN. The handle goes into
                    // intMyItemMinHandle, which UnRegisterItemMin and the USERHANDLE_MIN branch of
                    // NotifyChanged use.
                    GeneralCodes gnrRetReg = objMyAppletRef.fncRegisterViewAtAppletItem(objMyControl.ObjectNameMin, true,
                                                                            intMyViewHandle, ref intMyItemMinHandle,
                                                                            USERHANDLE_MIN, cycleTime);

                    if (gnrRetReg == GeneralCodes.OK)
                    {
                        // A registered minimum item must be numeric in SVD format, as checked by
                        // CheckFormatLim. Otherwise the control's minimum text is cleared, the
                        // item is dropped and FatalError is returned.
                        if (!CheckFormatLim(objMyControl.ObjectNameMin))
                        {
                            if (objMyControl.InvokeRequired)
                            {
                                IAsyncResult object0 = objMyControl.BeginInvoke(
                                    new DTGDigital.SetDigitalStringValue(objMyControl.UpdateDevMinValue), new object[] { string.Empty });
                                objMyControl.EndInvoke(object0);
                            }
                            else
                            {
                                objMyControl.UpdateDevMinValue(string.Empty);
                            }
                            UnRegisterItemMin();
                            return gnrRetCode;
                        }
                        gnrRetCode = GeneralCodes.OK;
                        System.Diagnostics.Trace.WriteLine("ClsDTGDigital ObjectNameMin is registered successfully");
                    }
                    else
                    {
                        // When no item of that name can be registered, the name itself is tried as
                        // a literal number in the fixed culture. dblResultInfo is a shared field,
                        // so its value is only meaningful straight after this call.
                        if (double.TryParse(objMyControl.ObjectNameMin,
                            NumberStyles.Any,
                            objEngCulture.NumberFormat,
                            out dblResultInfo))
                        {
                            // The literal is reformatted in the current culture. For example, if
                            // the fixed culture reads "12.5" as 12.5 and the current culture uses
                            // a comma separator, the control receives "12,5". The update is
                            // skipped when DevMinValue already holds that text.
                            string sCorrectCulture = dblResultInfo.ToString(objCurrentCulInfo);
                            if (!sCorrectCulture.Equals(objMyControl.DevMinValue))
                            {
                                if (objMyControl.InvokeRequired)
                                {
                                    IAsyncResult object0 = objMyControl.BeginInvoke(
                                        new DTGDigital.SetDigitalStringValue(objMyControl.UpdateDevMinValue), new object[] { sCorrectCulture });
                                    objMyControl.EndInvoke(object0);
                                }
                                else
                                {
                                    objMyControl.UpdateDevMinValue(sCorrectCulture);
                                }
                            }
                            gnrRetCode = GeneralCodes.OK;
                        }
                        else
                        {
                            // A name that is neither a registrable item nor a number clears the
                            // control's minimum. The slot is unregistered, and the result stays
                            // FatalError.
                            if (objMyControl.InvokeRequired)
                            {
                                IAsyncResult object0 = objMyControl.BeginInvoke(
                                    new DTGDigital.SetDigitalStringValue(objMyControl.UpdateDevMinValue), new object[] { string.Empty });
                                objMyControl.EndInvoke(object0);
                            }
                            else
                            {
                                objMyControl.UpdateDevMinValue(string.Empty);
                            }
                            UnRegisterItemMin();
                        }
                    }
                }

                return gnrRetCode;
            }
            catch (NullReferenceException nullRefExec)
            {
                UnRegisterControlItem();
                DTGDigital.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.ERROR, nullRefExec.Message + nullRefExec.StackTrace);
                return GeneralCodes.FatalError;
            }
        }

        /// <summary>
        ///     Function for registering maximum value item with applet item manager
        /// </summary>
        /// <param name="cycleTime">cycle time</param>
        /// <returns>General Codes</returns>
        private GeneralCodes RegisterItemMax(short cycleTime)
        {
            // Same flow as RegisterItemMin, applied to ObjectNameMax, intMyItemMaxHandle,
            // USERHANDLE_MAX and DevMaxValue. A cycle time of 0 returns FatalError.
            GeneralCodes gnrRetCode = GeneralCodes.OK;
            gnrRetCode = GeneralCodes.FatalError;

            try
            {
                if (cycleTime != 0)
                {
                    GeneralCodes gnrRetReg = objMyAppletRef.fncRegisterViewAtAppletItem(objMyControl.ObjectNameMax, true,
                                                                            intMyViewHandle, ref intMyItemMaxHandle,
                                                                            USERHANDLE_MAX, cycleTime);
                    if (gnrRetReg == GeneralCodes.OK)
                    {
                        // The maximum item is kept only if CheckFormatLim accepts it, meaning a
                        // Float, Int32 or Unsigned32 item in SVD or SVDExtended format. Otherwise
                        // DevMaxValue is cleared and the item is unregistered.
                        if (!CheckFormatLim(objMyControl.ObjectNameMax))
                        {
                            if (objMyControl.InvokeRequired)
                            {
                                IAsyncResult object0 = objMyControl.BeginInvoke(
                                    new DTGDigital.SetDigitalStringValue(objMyControl.UpdateDevMaxValue), new object[] { string.Empty });
                                objMyControl.EndInvoke(object0);
                            }
                            else
                            {
                                objMyControl.UpdateDevMaxValue(string.Empty);
                            }
                            UnRegisterItemMax();
                            return gnrRetCode;
                        }
                        gnrRetCode = GeneralCodes.OK;
                        System.Diagnostics.Trace.WriteLine("ClsDTGDigital ObjectNameMax is registered successfully");
                    }
                    else
                    {
                        // On a failed registration, a literal such as "100" is parsed with the
                        // fixed culture and shown in the current culture. The control is updated
                        // only when the text differs from DevMaxValue.
                        if (double.TryParse(objMyControl.ObjectNameMax,
                            NumberStyles.Any,
                            objEngCulture.NumberFormat,
                            out dblResultInfo))
                        {
                            string sCorrectCulture =
                                dblResultInfo.ToString(objCurrentCulInfo);
                            if (!sCorrectCulture.Equals(objMyControl.DevMaxValue))
                            {
                                if (objMyControl.InvokeRequired)
                                {
                                    IAsyncResult object0 = objMyControl.BeginInvoke(
                                        new DTGDigital.SetDigitalStringValue(objMyControl.UpdateDevMaxValue), new object[] { sCorrectCulture });
                                    objMyControl.EndInvoke(object0);
                                }
                                else
                                {
                                    objMyControl.UpdateDevMaxValue(sCorrectCulture);
                                }
                            }
                            gnrRetCode = GeneralCodes.OK;
                        }
                        else
                        {
                            // An unparseable name that is not an item clears DevMaxValue,
                            // unregisters the slot and returns FatalError.
                            if (objMyControl.InvokeRequired)
                            {
                                IAsyncResult object0 = objMyControl.BeginInvoke(
                                    new DTGDigital.SetDigitalStringValue(objMyControl.UpdateDevMaxValue), new object[] { string.Empty });
                                objMyControl.EndInvoke(object0);
                            }
                            else
                            {
                                objMyControl.UpdateDevMaxValue(string.Empty);
                            }
                            UnRegisterItemMax();
                        }
                    }
                }

                return gnrRetCode;
            }
            catch (NullReferenceException nullRefExec)
            {
                UnRegisterControlItem();
                DTGDigital.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.ERROR, nullRefExec.Message + nullRefExec.StackTrace);
                return GeneralCodes.FatalError;
            }
        }

        /// <summary>
        ///     Function for registering low limit item with applet item manager
        /// </summary>
        /// <param name="cycleTime">cycle time</param>
        /// <returns>General Codes</returns>
        private GeneralCodes RegisterItemLoLim(short cycleTime)
        {
            // Starts as FatalError. It becomes OK only when a registered item is kept, or when a
            // literal name parses.
            GeneralCodes gnrRetCode = GeneralCodes.OK;
            gnrRetCode = GeneralCodes.FatalError;

            try
            {
                if (cycleTime != 0)
                {
                    GeneralCodes gnrRetReg = objMyAppletRef.fncRegisterViewAtAppletItem(objMyControl.ObjectNameLoLim, true,
                                                                            intMyViewHandle, ref intMyItemLoLimHandle,
                                                                            USERHANDLE_LO, cycleTime);
                    // Unlike the other limit registrations, this one does not call CheckFormatLim.
                    // A registered lo limit is dropped when its name itself parses as a number
                    // with the current culture, and kept otherwise.
                    if (gnrRetReg == GeneralCodes.OK)
                    {
                        // For example, a name "5" that registers successfully parses here. That
                        // clears LoValue, unregisters the item and returns FatalError, while a
                        // non-numeric item name passes straight on to OK.
                        if (double.TryParse(objMyControl.ObjectNameLoLim,
                                            NumberStyles.Any,
                                            objCurrentCulInfo.NumberFormat,
                                            out dblResultInfo))
                        {
                            if (objMyControl.InvokeRequired)
                            {
                                IAsyncResult object0 = objMyControl.BeginInvoke(
                                    new DTGDigital.SetDigitalStringValue(objMyControl.UpdateLoValue), new object[] { string.Empty });
                                objMyControl.EndInvoke(object0);
                            }
                            else
                            {
                                objMyControl.UpdateLoValue(string.Empty);
                            }
                            UnRegisterItemLoLim();
                            return gnrRetCode;
                        }
                        gnrRetCode = GeneralCodes.OK;
                        System.Diagnostics.Trace.WriteLine("ClsDTGDigital ObjectNameLoLim is registered successfully");
                    }
                    else
                    {
                        // When registration fails, the name is parsed with the fixed culture
                        // instead, reformatted with the current culture and pushed to LoValue only
                        // if it differs from the text already shown.
                        if (double.TryParse(objMyControl.ObjectNameLoLim,
                            NumberStyles.Any,
                            objEngCulture.NumberFormat,
                            out dblResultInfo))
                        {
                            string sCorrectCulture =
                                dblResultInfo.ToString(objCurrentCulInfo);
                            if (!sCorrectCulture.Equals(objMyControl.LoValue))
                            {
                                if (objMyControl.InvokeRequired)
                                {
                                    IAsyncResult object0 = objMyControl.BeginInvoke(
                                        new DTGDigital.SetDigitalStringValue(objMyControl.UpdateLoValue), new object[] { sCorrectCulture });
                                    objMyControl.EndInvoke(object0);
                                }
                                else
                                {
                                    objMyControl.UpdateLoValue(sCorrectCulture);
                                }
                            }
                            gnrRetCode = GeneralCodes.OK;
                        }
                        else
                        {
                            // Neither registrable nor numeric, so LoValue is cleared and the slot
                            // unregistered, returning FatalError.
                            if (objMyControl.InvokeRequired)
                            {
                                IAsyncResult object0 = objMyControl.BeginInvoke(
                                    new DTGDigital.SetDigitalStringValue(objMyControl.UpdateLoValue), new object[] { string.Empty });
                                objMyControl.EndInvoke(object0);
                            }
                            else
                            {
                                objMyControl.UpdateLoValue(string.Empty);
                            }
                            UnRegisterItemLoLim();
                        }
                    }
                }

                return gnrRetCode;
            }
            catch (NullReferenceException nullRefExec)
            {
                UnRegisterControlItem();
                DTGDigital.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.ERROR, nullRefExec.Message + nullRefExec.StackTrace);
                return GeneralCodes.FatalError;
            }
        }

        /// <summary>
        ///     Function for registering low low limit item with applet item manager
        /// </summary>
        /// <param name="cycleTime">cycle time</param>
        /// <returns>General Codes</returns>
        private GeneralCodes RegisterItemLoLoLim(short cycleTime)
        {
            // Same flow as RegisterItemMin, applied to ObjectNameLoLoLim, intMyItemLoLoLimHandle,
            // USERHANDLE_LOLO and LoLoValue. A cycle time of 0 returns FatalError.
            GeneralCodes gnrRetCode = GeneralCodes.OK;
            gnrRetCode = GeneralCodes.FatalError;
            try
            {
                if (cycleTime != 0)
                {
                    GeneralCodes gnrRetReg = objMyAppletRef.fncRegisterViewAtAppletItem(objMyControl.ObjectNameLoLoLim, true,
                                                                            intMyViewHandle,
                                                                            ref intMyItemLoLoLimHandle,
                                                                            USERHANDLE_LOLO, cycleTime);
                    if (gnrRetReg == GeneralCodes.OK)
                    {
                        // The lolo item must pass CheckFormatLim; a non-numeric or non-SVD item
                        // clears LoLoValue and is unregistered.
                        if (!CheckFormatLim(objMyControl.ObjectNameLoLoLim))
                        {
                            if (objMyControl.InvokeRequired)
                            {
                                IAsyncResult object0 = objMyControl.BeginInvoke(
                                    new DTGDigital.SetDigitalStringValue(objMyControl.UpdateLoLoValue), new object[] { string.Empty });
                                objMyControl.EndInvoke(object0);
                            }
                            else
                            {
                                objMyControl.UpdateLoLoValue(string.Empty);
                            }
                            UnRegisterItemLoLoLim();
                            return gnrRetCode;
                        }
                        gnrRetCode = GeneralCodes.OK;
                        System.Diagnostics.Trace.WriteLine("ClsDTGDigital ObjectNameLoLoLim is registered successfully");
                    }
                    else
                    {
                        // A literal lolo value is moved from the fixed culture's number format to
                        // the current culture's before display. Text that is already identical is
                        // not sent again.
                        if (double.TryParse(objMyControl.ObjectNameLoLoLim,
                            NumberStyles.Any,
                            objEngCulture.NumberFormat,
                            out dblResultInfo))
                        {
                            string sCorrectCulture =
                                dblResultInfo.ToString(objCurrentCulInfo);
                            if (!sCorrectCulture.Equals(objMyControl.LoLoValue))
                            {
                                if (objMyControl.InvokeRequired)
                                {
                                    IAsyncResult object0 = objMyControl.BeginInvoke(
                                        new DTGDigital.SetDigitalStringValue(objMyControl.UpdateLoLoValue), new object[] { sCorrectCulture });
                                    objMyControl.EndInvoke(object0);
                                }
                                else
                                {
                                    objMyControl.UpdateLoLoValue(sCorrectCulture);
                                }
                            }
                            gnrRetCode = GeneralCodes.OK;
                        }
                        else
                        {
                            if (objMyControl.InvokeRequired)
                            {
                                IAsyncResult object0 = objMyControl.BeginInvoke(
                                    new DTGDigital.SetDigitalStringValue(objMyControl.UpdateLoLoValue), new object[] { string.Empty });
                                objMyControl.EndInvoke(object0);
                            }
                            else
                            {
                                objMyControl.UpdateLoLoValue(string.Empty);
                            }
                            UnRegisterItemLoLoLim();
                        }
                    }
                }

                return gnrRetCode;
            }
            catch (NullReferenceException nullRefExec)
            {
                UnRegisterControlItem();
                DTGDigital.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.ERROR, nullRefExec.Message + nullRefExec.StackTrace);
                return GeneralCodes.FatalError;
            }
        }

        /// <summary>
        ///     Function for registering high limit item with applet item manager
        /// </summary>
        /// <param name="cycleTime">cycle time</param>
        /// <returns>General Codes</returns>
        private GeneralCodes RegisterItemHiLim(short cycleTime)
        {
            // Same flow as RegisterItemMin, applied to ObjectNameHiLim, intMyItemHiLimHandle,
            // USERHANDLE_HI and HiValue. A cycle time of 0 returns FatalError.
            GeneralCodes gnrRetCode = GeneralCodes.OK;
            gnrRetCode = GeneralCodes.FatalError;

            try
            {
                if (cycleTime != 0)
                {
                    GeneralCodes gnrRetReg = objMyAppletRef.fncRegisterViewAtAppletItem(objMyControl.ObjectNameHiLim, true,
                                                                            intMyViewHandle, ref intMyItemHiLimHandle,
                                                                            USERHANDLE_HI, cycleTime);

                    if (gnrRetReg == GeneralCodes.OK)
                    {
                        // The hi item must pass CheckFormatLim; otherwise HiValue is cleared and
                        // the registration is undone.
                        if (!CheckFormatLim(objMyControl.ObjectNameHiLim))
                        {
                            if (objMyControl.InvokeRequired)
                            {
                                IAsyncResult object0 = objMyControl.BeginInvoke(
                                    new DTGDigital.SetDigitalStringValue(objMyControl.UpdateHiValue), new object[] { string.Empty });
                                objMyControl.EndInvoke(object0);
                            }
                            else
                            {
                                objMyControl.UpdateHiValue(string.Empty);
                            }
                            UnRegisterItemHiLim();
                            return gnrRetCode;
                        }
                        gnrRetCode = GeneralCodes.OK;
                        System.Diagnostics.Trace.WriteLine("ClsDTGDigital ObjectNameHiLim is registered successfully");
                    }
                    else
                    {
                        // A literal hi value parsed with the fixed culture is shown in the current
                        // culture, and only when it differs from HiValue.
                        if (double.TryParse(objMyControl.ObjectNameHiLim,
                            NumberStyles.Any,
                            objEngCulture.NumberFormat,
                            out dblResultInfo))
                        {
                            string sCorrectCulture =
                                dblResultInfo.ToString(objCurrentCulInfo);
                            if (!sCorrectCulture.Equals(objMyControl.HiValue))
                            {
                                if (objMyControl.InvokeRequired)
                                {
                                    IAsyncResult object0 = objMyControl.BeginInvoke(
                                        new DTGDigital.SetDigitalStringValue(objMyControl.UpdateHiValue), new object[] { sCorrectCulture });
                                    objMyControl.EndInvoke(object0);
                                }
                                else
                                {
                                    objMyControl.UpdateHiValue(sCorrectCulture);
                                }
                            }
                            gnrRetCode = GeneralCodes.OK;
                        }
                        else
                        {
                            if (objMyControl.InvokeRequired)
                            {
                                IAsyncResult object0 = objMyControl.BeginInvoke(
                                    new DTGDigital.SetDigitalStringValue(objMyControl.UpdateHiValue), new object[] { string.Empty });
                                objMyControl.EndInvoke(object0);
                            }
                            else
                            {
                                objMyControl.UpdateHiValue(string.Empty);
                            }
                            UnRegisterItemHiLim();
                        }
                    }
                }

                return gnrRetCode;
            }
            catch (NullReferenceException nullRefExec)
            {
                UnRegisterControlItem();
                DTGDigital.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.ERROR, nullRefExec.Message + nullRefExec.StackTrace);
                return GeneralCodes.FatalError;
            }
        }

        /// <summary>
        ///     Function for registering high high limit item with applet item manager
        /// </summary>
        /// <param name="cycleTime">cycle time</param>
        /// <returns>General Codes</returns>
        private GeneralCodes RegisterItemHiHiLim(short cycleTime)
        {
            // Same flow as RegisterItemMin, applied to ObjectNameHiHiLim, intMyItemHiHiLimHandle,
            // USERHANDLE_HIHI and HiHiValue. A cycle time of 0 returns FatalError.
            GeneralCodes gnrRetCode = GeneralCodes.OK;
            gnrRetCode = GeneralCodes.FatalError;

            try
            {
                if (cycleTime != 0)
                {
                    GeneralCodes gnrRetReg = objMyAppletRef.fncRegisterViewAtAppletItem(objMyControl.ObjectNameHiHiLim, true,
                                                                            intMyViewHandle,
                                                                            ref intMyItemHiHiLimHandle,
                                                                            USERHANDLE_HIHI, cycleTime);
                    if (gnrRetReg == GeneralCodes.OK)
                    {
                        // The hihi item must pass CheckFormatLim; otherwise HiHiValue is cleared
                        // and the item unregistered.
                        if (!CheckFormatLim(objMyControl.ObjectNameHiHiLim))
                        {
                            if (objMyControl.InvokeRequired)
                            {
                                IAsyncResult object0 = objMyControl.BeginInvoke(
                                    new DTGDigital.SetDigitalStringValue(objMyControl.UpdateHiHiValue), new object[] { string.Empty });
                                objMyControl.EndInvoke(object0);
                            }
                            else
                            {
                                objMyControl.UpdateHiHiValue(string.Empty);
                            }
                            UnRegisterItemHiHiLim();
                            return gnrRetCode;
                        }
                        gnrRetCode = GeneralCodes.OK;
                        System.Diagnostics.Trace.WriteLine("ClsDTGDigital ObjectNameHiHiLim is registered successfully");
                    }
                    else
                    {
                        // A literal hihi value parsed with the fixed culture is shown in the
                        // current culture when it differs from HiHiValue. An unparseable name
                        // clears HiHiValue instead.
                        if (double.TryParse(objMyControl.ObjectNameHiHiLim,
                            NumberStyles.Any,
                            objEngCulture.NumberFormat,
                            out dblResultInfo))
                        {
                            string sCorrectCulture =
                                dblResultInfo.ToString(objCurrentCulInfo);
                            if (!sCorrectCulture.Equals(objMyControl.HiHiValue))
                            {
                                if (objMyControl.InvokeRequired)
                                {
                                    IAsyncResult object0 = objMyControl.BeginInvoke(
                                        new DTGDigital.SetDigitalStringValue(objMyControl.UpdateHiHiValue), new object[] { sCorrectCulture });
                                    objMyControl.EndInvoke(object0);
                                }
                                else
                                {
                                    objMyControl.UpdateHiHiValue(sCorrectCulture);
                                }
                            }
                            gnrRetCode = GeneralCodes.OK;
                        }
                        else
                        {
                            if (objMyControl.InvokeRequired)
                            {
                                IAsyncResult object0 = objMyControl.BeginInvoke(
                                    new DTGDigital.SetDigitalStringValue(objMyControl.UpdateHiHiValue), new object[] { string.Empty });
                                objMyControl.EndInvoke(object0);
                            }
                            else
                            {
                                objMyControl.UpdateHiHiValue(string.Empty);
                            }
                            UnRegisterItemHiHiLim();
                        }
                    }
                }

                return gnrRetCode;
            }
            catch (NullReferenceException nullRefExec)
            {
                UnRegisterControlItem();
                DTGDigital.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.ERROR, nullRefExec.Message + nullRefExec.StackTrace);
                return GeneralCodes.FatalError;
            }
        }

        #region UNREGISTER

        /// <summary>
        ///     Function for unregistering the item value with applet item manager
        /// </summary>
        /// <returns>General Codes</returns>
        private GeneralCodes UnRegisterItemValue()
        {
            // The control is told it is no longer registered before the value item is released, on
            // its own thread when needed. This is the only unregister method that touches the
            // control.
            if (objMyControl.InvokeRequired)
            {
                IAsyncResult object0 = objMyControl.BeginInvoke(new DTGDigital.SetDigitalBoolValue(objMyControl.UpdateRegisterStatus), new object[] { false });
                objMyControl.EndInvoke(object0);
            }
            else
            {
                objMyControl.UpdateRegisterStatus(false);
            }

            // intMyItemValueHandle keeps its old value after this call. A repeated
            // UnRegisterControlItem passes the same handle again.
            return (GeneralCodes)objMyAppletRef.fncUnRegisterViewAtAppletItem(intMyViewHandle,
                                                                              intMyItemValueHandle, true);  
        }
        /// <summary>
        ///     Function for unregistering the unit item with applet item manager
        /// </summary>
        /// <returns>General Codes</returns>
        private GeneralCodes UnRegisterItemUnit()
        {
            // If the unit item was never registered, the field still holds its default 0 and that
            // value is passed. Like the other property unregisters, this one leaves the control's
            // text unchanged.
            return (GeneralCodes)objMyAppletRef.fncUnRegisterViewAtAppletItem(intMyViewHandle, intMyItemUnitHandle, true);
        }

        /// <summary>
        ///     Function for unregistering the minimum value item with applet item manager
        /// </summary>
        /// <returns>General Codes</returns>
        private GeneralCodes UnRegisterItemMin()
        {
            // Releases the minimum item by its stored handle. DevMinValue on the control keeps its
            // last text.
            return (GeneralCodes)objMyAppletRef.fncUnRegisterViewAtAppletItem(intMyViewHandle, intMyItemMinHandle, true);
        }

        /// <summary>
        ///     Function for unregistering the maximum value item with applet item manager
        /// </summary>
        /// <returns>General Codes</returns>
        private GeneralCodes UnRegisterItemMax()
        {
            // Releases the maximum item by its stored handle. DevMaxValue on the control keeps its
            // last text.
            return (GeneralCodes)objMyAppletRef.fncUnRegisterViewAtAppletItem(intMyViewHandle, intMyItemMaxHandle, true);
        }

        /// <summary>
        ///     Function for unregistering the low limit item with applet item manager
        /// </summary>
        /// <returns>General Codes</returns>
        private GeneralCodes UnRegisterItemLoLim()
        {
            // Releases the lo limit item by its stored handle; LoValue keeps its last text.
            return (GeneralCodes)objMyAppletRef.fncUnRegisterViewAtAppletItem(intMyViewHandle, intMyItemLoLimHandle, true);
        }

        /// <summary>
        ///     Function for unregistering the low low limit item with applet item manager
        /// </summary>
        /// <returns>General Codes</returns>
        private GeneralCodes UnRegisterItemLoLoLim()
        {
            // Releases the lolo limit item by its stored handle; LoLoValue keeps its last text.
            return
                (GeneralCodes)objMyAppletRef.fncUnRegisterViewAtAppletItem(intMyViewHandle, intMyItemLoLoLimHandle, true);
        }

        /// <summary>
        ///     Function for unregistering the high limit item with applet item manager
        /// </summary>
        /// <returns>General Codes</returns>
        private GeneralCodes UnRegisterItemHiLim()
        {
            // Releases the hi limit item by its stored handle; HiValue keeps its last text.
            return (GeneralCodes)objMyAppletRef.fncUnRegisterViewAtAppletItem(intMyViewHandle, intMyItemHiLimHandle, true);
        }

        /// <summary>
        ///     Function for unregistering the high high limit item with applet item manager
        /// </summary>
        /// <returns>General Codes</returns>
        private GeneralCodes UnRegisterItemHiHiLim()
        {
            // Releases the hihi limit item by its stored handle; HiHiValue keeps its last text.
            return
                (GeneralCodes)objMyAppletRef.fncUnRegisterViewAtAppletItem(intMyViewHandle, intMyItemHiHiLimHandle, true);
        }

        #endregion

        #region Common Function

        /// <summary>
        /// Check if the Format of the ObjectName is not Enumeration enum
        /// SVD format
        /// </summary>
        /// <param name="sObjectName">Object Name String</param>
        /// <returns></returns>
        private bool CheckFormatLim(string sObjectName)
        {
            // Returns true only for an item whose lookups succeed, whose type is Float, Int32 or
            // Unsigned32, and whose format is SVD or SVDExtended. Any failed lookup gives false.
            bool blnValidity = false;
            string sBsltype = string.Empty;
            DataTypeId enmDType = DataTypeId.NotSpecified;
            int objectSize = 0;
            FormatId enmFormat = FormatId.NotReferenced;
            string sFormat = string.Empty;
            int entryHandle = 0;

            blnValidity = false;
            try
            {
                // Both lookups run from left to right through the non-short-circuit |, so
                // entryHandle is filled before the data-type query uses it.
                if ((objDDM.GetEntryHandleByName("OBJECT", sObjectName, out entryHandle) |
                     objDDM.GetObjectDataTypeInfo(entryHandle, out sBsltype, out enmDType, out objectSize,
                                                  out enmFormat, out sFormat)) == GeneralCodes.OK)
                {
                    // TimeDuration is not accepted here, so a TimeDuration limit item is rejected
                    // even though RegisterItemValue accepts a TimeDuration value item.
                    if (enmDType == DataTypeId.Float || enmDType == DataTypeId.Int32 ||
                        enmDType == DataTypeId.Unsigned32)
                    {
                        if (enmFormat == FormatId.SVD || enmFormat == FormatId.SVDExtended)
                        {
                            blnValidity = true;
                        }
                    }
                }
                return blnValidity;
            }
            catch (NullReferenceException nullRefExec)
            {
                // A NullReferenceException during the lookup unregisters the whole control and
                // returns false. The calling Register method then also clears its limit text and
                // unregisters its own item.
                UnRegisterControlItem();
                DTGDigital.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.ERROR, nullRefExec.Message + nullRefExec.StackTrace);
                return false;
            }
        }

        /// <summary>
        ///     Function to get default data
        /// </summary>
        private void GetDefaultData()
        {
            // Registers all seven property items with a cycle time of 100 and then releases them
            // at once. What remains afterwards is the side effects of registration: literal or
            // cleared texts pushed to the control, and enmFormatId set by RegisterItemUnit.
            try
            {
                RegisterItemUnit(100);
                RegisterItemMin(100);
                RegisterItemMax(100);
                RegisterItemHiLim(100);
                RegisterItemHiHiLim(100);
                RegisterItemLoLim(100);
                RegisterItemLoLoLim(100);

                // The unregistrations run regardless of the registration results, so no property
                // item handle stays registered when this method returns normally.
                UnRegisterItemUnit();
                UnRegisterItemMin();
                UnRegisterItemMax();
                UnRegisterItemHiLim();
                UnRegisterItemLoLim();
                UnRegisterItemHiHiLim();
                UnRegisterItemLoLoLim();
            }
            catch (NullReferenceException nullRefExec)
            {
                DTGDigital.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.ERROR, nullRefExec.Message + nullRefExec.StackTrace);
            }
        }


        private GeneralCodes RegisterForCultureInfo()
        {
            //* To register for Country code item to get its handle (PrivateHandle) 
            GeneralCodes gnrRetCode = GeneralCodes.AppNotInitialized;
            // Looks up the handle of the private country code item. The initial AppNotInitialized
            // is always replaced by this call's result, so it is never returned.
            gnrRetCode = objMyAppletRef.GetItemHandle("&&private&&CountryCode", out intPrivCountryCodeHdl);

            if (gnrRetCode == GeneralCodes.OK)
            {
                // The country code is read into intCountryCode through ref. Only after both calls
                // succeed is the current culture rebuilt; otherwise the culture built from 1033
                // stays in use.
                gnrRetCode = objMyAppletRef.GetUIntValue(intPrivCountryCodeHdl, ref intCountryCode);
                if (gnrRetCode == GeneralCodes.OK)
                {
                    // An identifier that CultureInfo does not recognise throws. No catch in this
                    // class handles that exception type, since all of them catch
                    // NullReferenceException only.
                    objCurrentCulInfo = new CultureInfo(intCountryCode);
                    // The control may not be set yet when this runs, so it is null-checked here
                    // and receives its own CultureInfo instance for the same code.
                    if (objMyControl != null)
                    {
                        objMyControl.objCurrentCulInfo = new CultureInfo(intCountryCode);
                    }
                }
            }

            return gnrRetCode;
        }
        #endregion

        #endregion

        /// <summary>
        /// Write-only link to the control. Almost every method dereferences objMyControl, so this
        /// must be set before SetAppletItemManagRef. Without it, registration ends in the
        /// NullReferenceException handlers.
        /// </summary>
        public DTGDigital SetControlRef
        {
            set
            {
                objMyControl = value;
            }
        }

        #region IView Members

        #region NotifyChanged

        /// <summary>
        /// Shadows the values of observed objects.
        /// </summary>
        /// <param name="lAppletItemHandle">Handle who changed.</param>
        /// <param name="bShadowValue">Shadow value if true</param>
        /// <param name="lStateInfo">The items new state.</param>
        /// <param name="lUserlong">Provides additional information.</param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Several of these locals are filled only by the data-dictionary lookups in the unit
            // branch; the other branches use sValue alone.
            string sValue = string.Empty;
            string nameString = string.Empty;
            DataTypeId enmDType = DataTypeId.NotSpecified;
            int objectSize = 0;
            FormatId enmFormat = FormatId.NotReferenced;
            string sFormat = string.Empty;
            int entryHandle = 0;
            int enumEntry = 0;
            Dictionary<int, string> enumerationData = null;
            try
            {
                // The connect item is checked first and without regard to bShadowValue. Any change
                // on it re-runs RegisterProperties, which registers or drops the seven property
                // items according to its new reading.
                if (lAppletItemHandle == intMyConnectHandle)
                {
                    RegisterProperties();
                }
                else if (bShadowValue)
                    switch (lUserlong)
                    {
                        case USERHANDLE_VALUE:
                            // Reads the value item as a string. If the read fails, nothing is
                            // updated and OK is still returned at the end.
                            GeneralCodes gnrRetCode = objMyAppletRef.fncGetAsString(intMyItemValueHandle, ref sValue, true);
                            double dblVal = 0.0;
                            if (gnrRetCode == GeneralCodes.OK)
                            {
                                // Text equal to "NAN", or text that does not parse as a number in
                                // the current culture, is replaced by the placeholder "-/-".
                                if (StringComparisonHelper.StringCompare(sValue, "NAN")
                                    || (!double.TryParse(sValue, NumberStyles.Any, objCurrentCulInfo.NumberFormat, out dblVal)))
                                {
                                    sValue = "-/-";
                                    // The placeholder is sent only when the control does not
                                    // already show it, so repeated invalid values cause no
                                    // redundant cross-thread updates.
                                    if (sValue.Equals(objMyControl.Value))
                                    {
                                        break;
                                    }
                                    if (objMyControl.InvokeRequired)
                                    {
                                        IAsyncResult object0 = objMyControl.BeginInvoke(
                                            new DTGDigital.SetDigitalStringValue(objMyControl.UpdateValue),
                                            new object[] { sValue });
                                        objMyControl.EndInvoke(object0);
                                    }
                                    else
                                    {
                                        objMyControl.UpdateValue(sValue);
                                    }
                                }
                                else
                                {
                                    // For a valid number, the text shown comes from the control's
                                    // own GetLabelTextValue rather than from sValue. It is pushed
                                    // only when it differs from Value.
                                    string strTemp = objMyControl.GetLabelTextValue();
                                    if (strTemp.Equals(objMyControl.Value))
                                    {
                                        break;
                                    }
                                    if (objMyControl.InvokeRequired)
                                    {
                                        IAsyncResult object0 = objMyControl.BeginInvoke(
                                            new DTGDigital.SetDigitalStringValue(objMyControl.UpdateValue),
                                            new object[] { strTemp });
                                        objMyControl.EndInvoke(object0);
                                    }
                                    else
                                    {
                                        objMyControl.UpdateValue(strTemp);
                                    }

                                }
                            }
                            break;

                        case USERHANDLE_UNIT:
                            if (objMyAppletRef.fncGetAsString(intMyItemUnitHandle, ref sValue, true) ==
                                GeneralCodes.OK)
                            {
                                // Only Enumeration units are mapped through the enumeration table.
                                // BitEnumerated units, which RegisterItemUnit also keeps, take the
                                // else branch and are shown as raw strings.
                                if (enmFormatId == FormatId.Enumeration)
                                {
                                    // The data-type lookup leaves the enumeration's name in
                                    // sFormat, and the third call uses it to find the enumeration
                                    // entry. The | evaluates left to right, so sFormat is set
                                    // before it is read.
                                    GeneralCodes gnrRetDDM = objDDM.GetEntryHandleByName("OBJECT",
                                                                               objMyControl.ObjectNameUnit, out entryHandle) |
                                               objDDM.GetObjectDataTypeInfo(entryHandle, out nameString, out enmDType,
                                                                            out objectSize, out enmFormat, out sFormat) |
                                               objDDM.GetEntryHandleByName("ENUMERATION", sFormat, out enumEntry);
                                    string unitObjectName = objMyControl.ObjectNameUnit;
                                    // GetEnumerationData writes into unitObjectName, so its
                                    // initial value is overwritten and not read. The mapping runs
                                    // only when all four lookups merged through | equal OK.
                                    if ((gnrRetDDM | objDDM.GetEnumerationData(enumEntry, out unitObjectName, out enumerationData))
                                            == GeneralCodes.OK)
                                    {
                                        int index = 0;
                                        // A unit string that is not an integer leaves index at 0,
                                        // so the entry with key 0, if any, is shown. For example,
                                        // "3" with the table {3: "bar"} becomes "bar", while a key
                                        // missing from the table keeps the raw "3".
                                        Int32.TryParse(sValue, NumberStyles.Any, objCurrentCulInfo, out index);
                                        if (enumerationData.ContainsKey(index))
                                        {
                                            sValue = enumerationData[index];
                                        }

                                        // An unchanged unit text is not sent again.
                                        if (sValue.Equals(objMyControl.Unit))
                                        {
                                            break;
                                        }
                                        if (objMyControl.InvokeRequired)
                                        {
                                            IAsyncResult object0 = objMyControl.BeginInvoke(
                                                new DTGDigital.SetDigitalStringValue(objMyControl.UpdateUnit), new object[] { sValue });
                                            objMyControl.EndInvoke(object0);
                                        }
                                        else
                                        {
                                            objMyControl.UpdateUnit(sValue);
                                        }
                                    }
                                }
                                else
                                {
                                    if (sValue.Equals(objMyControl.Unit))
                                    {
                                        break;
                                    }
                                    if (objMyControl.InvokeRequired)
                                    {
                                        IAsyncResult object0 = objMyControl.BeginInvoke(
                                            new DTGDigital.SetDigitalStringValue(objMyControl.UpdateUnit), new object[] { sValue.TrimEnd(new char[1]) });
                                        objMyControl.EndInvoke(object0);
                                    }
                                    else
                                    {
                                        objMyControl.UpdateUnit(sValue.TrimEnd(new char[1]));
                                    }
                                }
                            }
                            break;
                        case USERHANDLE_MIN:
                            if (objMyAppletRef.fncGetAsString(intMyItemMinHandle, ref sValue, true) ==
                                GeneralCodes.OK)
                            {
                                {
                                    // The limit string is converted by DTGHelper for the current
                                    // culture. A null result or text equal to DevMinValue leaves
                                    // the control unchanged.
                                    string sTemp =
                                    DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCulInfo,
                                                                                   sValue, 0);
                                    if (sTemp != null && (!sTemp.Equals(objMyControl.DevMinValue)))
                                    {
                                        if (objMyControl.InvokeRequired)
                                        {
                                            IAsyncResult object0 = objMyControl.BeginInvoke(
                                                new DTGDigital.SetDigitalStringValue(objMyControl.UpdateDevMinValue), new object[] { sTemp });
                                            objMyControl.EndInvoke(object0);
                                        }
                                        else
                                        {
                                            objMyControl.UpdateDevMinValue(sTemp);
                                        }
                                    }
                                }
                            }
                            break;
                        case USERHANDLE_MAX:
                            if (objMyAppletRef.fncGetAsString(intMyItemMaxHandle, ref sValue, true) ==
                                GeneralCodes.OK)
                            {
                                // Same conversion for the maximum, compared with DevMaxValue
                                // before any update.
                                string sTemp =
                                    DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCulInfo,
                                                                                   sValue, 0);
                                if (sTemp != null && (!sTemp.Equals(objMyControl.DevMaxValue)))
                                {
                                    if (objMyControl.InvokeRequired)
                                    {
                                        IAsyncResult object0 = objMyControl.BeginInvoke(
                                            new DTGDigital.SetDigitalStringValue(objMyControl.UpdateDevMaxValue), new object[] { sTemp });
                                        objMyControl.EndInvoke(object0);
                                    }
                                    else
                                    {
                                        objMyControl.UpdateDevMaxValue(sTemp);
                                    }
                                }
                            }
                            break;
                        case USERHANDLE_LOLO:
                            if (objMyAppletRef.fncGetAsString(intMyItemLoLoLimHandle, ref sValue, true) ==
                                GeneralCodes.OK)
                            {
                                // Same conversion for the lolo limit, compared with LoLoValue
                                // before any update.
                                string sTemp =
                                    DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCulInfo,
                                                                                   sValue, 0);
                                if (sTemp != null && (!sTemp.Equals(objMyControl.LoLoValue)))
                                {
                                    if (objMyControl.InvokeRequired)
                                    {
                                        IAsyncResult object0 = objMyControl.BeginInvoke(
                                            new DTGDigital.SetDigitalStringValue(objMyControl.UpdateLoLoValue), new object[] { sTemp });
                                        objMyControl.EndInvoke(object0);
                                    }
                                    else
                                    {
                                        objMyControl.UpdateLoLoValue(sTemp);
                                    }
                                }
                            }
                            break;
                        case USERHANDLE_LO:
                            if (objMyAppletRef.fncGetAsString(intMyItemLoLimHandle, ref sValue, true) ==
                                GeneralCodes.OK)
                            {
                                // Same conversion for the lo limit, compared with LoValue before
                                // any update.
                                string sTemp =
                                    DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCulInfo,
                                                                                   sValue, 0);
                                if (sTemp != null && (!sTemp.Equals(objMyControl.LoValue)))
                                {
                                    if (objMyControl.InvokeRequired)
                                    {
                                        IAsyncResult object0 = objMyControl.BeginInvoke(
                                            new DTGDigital.SetDigitalStringValue(objMyControl.UpdateLoValue), new object[] { sTemp });
                                        objMyControl.EndInvoke(object0);
                                    }
                                    else
                                    {
                                        objMyControl.UpdateLoValue(sTemp);
                                    }
                                }
                            }
                            break;
                        case USERHANDLE_HI:
                            if (objMyAppletRef.fncGetAsString(intMyItemHiLimHandle, ref sValue, true) ==
                                GeneralCodes.OK)
                            {
                                // Same conversion for the hi limit, compared with HiValue before
                                // any update.
                                string sTemp =
                                    DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCulInfo,
                                                                                   sValue, 0);
                                if (sTemp != null && (!sTemp.Equals(objMyControl.HiValue)))
                                {
                                    if (objMyControl.InvokeRequired)
                                    {
                                        IAsyncResult object0 = objMyControl.BeginInvoke(
                                            new DTGDigital.SetDigitalStringValue(objMyControl.UpdateHiValue), new object[] { sTemp });
                                        objMyControl.EndInvoke(object0);
                                    }
                                    else
                                    {
                                        objMyControl.UpdateHiValue(sTemp);
                                    }
                                }
                            }
                            break;


                        case USERHANDLE_HIHI:
                            if (objMyAppletRef.fncGetAsString(intMyItemHiHiLimHandle, ref sValue, true) ==
                                GeneralCodes.OK)
                            {
                                // Same conversion for the hihi limit, compared with HiHiValue
                                // before any update.
                                string sTemp =
                                    DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCulInfo,
                                                                                   sValue, 0);
                                if (sTemp != null && (!sTemp.Equals(objMyControl.HiHiValue)))
                                {
                                    if (objMyControl.InvokeRequired)
                                    {
                                        IAsyncResult object0 = objMyControl.BeginInvoke(
                                            new DTGDigital.SetDigitalStringValue(objMyControl.UpdateHiHiValue), new object[] { sTemp });
                                        objMyControl.EndInvoke(object0);
                                    }
                                    else
                                    {
                                        objMyControl.UpdateHiHiValue(sTemp);
                                    }
                                }
                            }
                            break;
                    }

                // OK is returned for every handled or unmatched notification, including failed
                // reads and unknown lUserlong values.
                return ViewResult.OK;
            }
            catch (NullReferenceException nullRefExec)
            {
                // A NullReferenceException while handling a change unregisters the whole control.
                // Later notifications for its items then depend on what the manager does after
                // unregistration.
                UnRegisterControlItem();
                DTGDigital.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.ERROR, nullRefExec.Message + nullRefExec.StackTrace);
                return ViewResult.FAILED;
            }
        }
        #endregion

        #region SetAppletItemManagRef

        /// <summary>
        /// Registers the digital control items.
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager">Applet Items Manager</param>
        /// <returns>OK if successfully registered digital items</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // The view handle is stored first, because every registration made below passes
                // intMyViewHandle.
                intMyViewHandle = lViewHandle;
                // The manager is taken from objMyAppletRef as stored by RegisterControlItem, and
                // clsAppletItemManager is not consulted. RegisterControlItem therefore has to have
                // run before this method.
                objDDM = objMyAppletRef.DDManagInst;
                // The culture is loaded before the value item is registered, so limit literals and
                // value strings are read with the selected culture. A failure is only traced, and
                // the culture built from 1033 remains.
                if (RegisterForCultureInfo() != GeneralCodes.OK)
                {
                    System.Diagnostics.Trace.WriteLine("RegisterForCultureInfo failed");
                }
                // The result of RegisterItemValue is ignored; OK is returned whenever no
                // NullReferenceException escapes.
                RegisterItemValue();
                return ViewResult.OK;

            }
            catch (NullReferenceException nullRefExec)
            {
                // Unlike the other handlers, this one logs and returns FAILED without
                // unregistering anything.
                DTGDigital.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.ERROR, nullRefExec.Message + nullRefExec.StackTrace);
                return ViewResult.FAILED;
            }
        }
        #endregion

        #region Unused functions

        /// <summary>
        ///     Function for destroying DTM control
        /// </summary>
        /// <returns>OK if successfully destroyed DTM control</returns>
        ViewResult IView.Destroy()
        {
            // Returns OK without releasing anything; items are released only through
            // UnRegisterControlItem.
            return ViewResult.OK;
        }

        /// <summary>
        ///     Function for hiding DTM control
        /// </summary>
        /// <returns>OK if successfully hidden DTM control</returns>
        ViewResult IView.Hide()
        {
            // Returns OK without touching the control or its registrations.
            return ViewResult.OK;
        }

        /// <summary>
        ///     Function for displaying DTM control
        /// </summary>
        /// <returns>OK if successfully Displayed DTM control</returns>
        ViewResult IView.Show()
        {
            // Returns OK without touching the control or its registrations.
            return ViewResult.OK;
        }
        #endregion

        #endregion
    }
}
