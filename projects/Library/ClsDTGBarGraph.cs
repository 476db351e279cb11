/*
 * Connects a bar-graph control to live data items served by an applet item manager, and to object
 * metadata read from a data manager (objDDM). RegisterControlItem first stores the manager and
 * registers this view. SetAppletItemManagRef then reads the locale and subscribes the main value
 * item and a private connect item. RegisterProperties runs from that step and from every connect
 * notification. It subscribes the unit, min, max and four limit items when the connect item reads
 * 2, and drops them when it reads 0. Any limit name that cannot be subscribed is parsed as a
 * numeric constant instead. NotifyChanged routes each shadow-value update by its user tag to the
 * matching control setter, marshalling the call onto the UI thread.
 */
#region Imports

using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

#endregion

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// This is the "main" class of this component
    /// it supplies the Engineering Unitsupdating an Min and Max value
    /// </summary>
    public sealed class ClsDTGBarGraph : IView
    {
        #region Private Constants

        //Constants for the View-Ausprägungsunterscheidung
        private const int USERHANDLE_VALUE = 10;
        /// <summary>
        /// Together with USERHANDLE_VALUE above, these are the user tags passed with each item
        /// subscription. The manager hands the tag back as lUserlong in NotifyChanged, where a
        /// switch uses it to pick which control property to update. Each subscribed item therefore
        /// needs its own distinct tag. The connect item is registered with tag 0, which matches
        /// none of these, and NotifyChanged recognises it by its handle instead.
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
        /// Source tag written into every debugger trace issued from the NullReferenceException
        /// handlers below.
        /// </summary>
        private const string CLASS_NAME = "ClsDTGBarGraph";

        #endregion
        #region Private Members

        // Refrerence to the DDM Interface
        private IDDManager objDDM = null;
        /// <summary>
        /// Handle of the private country-code item, obtained by RegisterForCultureInfo.
        /// intCountryCode keeps its default of 1033 until that method reads a code successfully,
        /// and each culture below is built from it.
        /// </summary>
        internal int intPrivCountryCodeHdl;
        internal int intCountryCode = 1033;

        // Formatting
        private CultureInfo objEngCulture = new CultureInfo(1033);
        /// <summary>
        /// objEngCulture stays fixed and is used only to parse constant limit texts, so a literal
        /// such as "0.5" means the same under any UI locale. objCurrentCultureInfo starts with the
        /// same culture, is replaced by RegisterForCultureInfo, and is used for every number shown
        /// on the control.
        /// </summary>
        internal CultureInfo objCurrentCultureInfo = new CultureInfo(1033);
        //Format of the Unit
        private FormatId enmFormatId = FormatId.None;


        /// <summary>
        /// Records whether the unit, min, max and limit items are currently subscribed.
        /// RegisterProperties checks it and flips it, so a run of notifications carrying the same
        /// connect value registers or unregisters those items only once.
        /// </summary>
        private bool blnConnectStatus = false;
        /// <summary>
        /// View handle assigned by the manager in SetAppletItemManagRef. The item handles below
        /// start at 0 and are filled through ref arguments during registration. The same handles
        /// are passed back when the items are unregistered.
        /// </summary>
        private int intMyViewHandle = 0;
        private int intMyItemValueHandle = 0;
        private int intMyItemStatusHandle = 0;
        /// <summary>
        /// Handle of the "&amp;&amp;private&amp;&amp;Connect" item. NotifyChanged compares each
        /// incoming handle with this one before anything else.
        /// </summary>
        private int intMyConnectHandle = 0;
        private int intMyItemUnitHandle = 0;
        private int intMyItemMinHandle = 0;
        private int intMyItemMaxHandle = 0;
        private int intMyItemLoLimHandle = 0;
        private int intMyItemLoLoLimHandle = 0;
        private int intMyItemHiLimHandle = 0;
        private int intMyItemHiHiLimHandle = 0;
        /// <summary>
        /// The bar-graph control that all updates are written to, set through SetControlRef. Nearly
        /// every method here dereferences it, so it must be set before RegisterControlItem or
        /// SetAppletItemManagRef runs.
        /// </summary>
        private DTGBarGraph objControl = null;
        /// <summary>
        /// Set by RegisterControlItem. SetAppletItemManagRef reads the data manager from it without
        /// checking it, so RegisterControlItem has to run first.
        /// </summary>
        internal IAppletItemManager objMyAppletRef = null;
        /// <summary>
        /// Scratch target for double.TryParse in the limit registration methods. Each call
        /// overwrites it, and its value after a call has no further use.
        /// </summary>
        private double dblResultInfo = 0;

        #endregion

        /// <summary>
        /// Subscribes the main value item together with the connect item, lets RegisterProperties
        /// attach the property items, and then checks the value object's metadata. The object must
        /// have a floating-point data type (Double, Float, Float32 or Float64) and the Real32Fmt or
        /// Real64Fmt format. Only then is errOk returned and the control marked as registered.
        /// Every other outcome removes all of this view's registrations and returns errUnspecific.
        /// </summary>
        GeneralCodes RegisterItemValue()
        {

            GeneralCodes enmRetVal = GeneralCodes.errOk;
            GeneralCodes enmRegRetVal = GeneralCodes.errOk;
            string strObjectName = string.Empty;
            DataTypeId enmDatatypeID = DataTypeId.None;
            int intDataSetLength = 0;
            FormatId enmValFormatId = FormatId.None;
            string strFormatObjectName = string.Empty;
            string strEnumName = string.Empty;
            string[] sEnumDataArray = new string[0];
            string strObjDesc = string.Empty;
            int intObjectHandle = 0;

            bool boolretval = false;

            // The method starts pessimistic. Only the accepted-format branch further down turns
            // the result into errOk.
            enmRetVal = GeneralCodes.errUnspecific;


            //... to register the Bindingobject for the Value
            try
            {
                // With a cycle time of 0 or less nothing is subscribed. boolretval stays false, so
                // the code falls through to the full unregistration below.
                if (objControl.CycleTimeValue > 0)
                {
                    //register for Value
                    enmRegRetVal = objMyAppletRef.fncRegisterViewAtAppletItem(objControl.ObjectNameValue,

                    true,
                              intMyViewHandle,
                        ref intMyItemValueHandle,
                              USERHANDLE_VALUE,
                              (short)objControl.CycleTimeValue)
                              //register for update via timer
                              | objMyAppletRef.fncRegisterViewAtAppletItem("&&private&&Connect",//View class  name
                                                                  false, //Subscribe to shadow value
                              intMyViewHandle, //View handle
                              ref intMyConnectHandle, //Item handle
                                                                  0, //Userlong wird dazu benutzt, um eine Ereignis zu identifizieren
                                                                 (short)0);

                    // The two registration calls above are joined with the non-short-circuit |, so
                    // the connect item is subscribed even when the value subscription fails. Their
                    // codes are OR-ed, and enmRegRetVal equals errOk only when that combined code
                    // does. RegisterProperties runs at once rather than waiting for the first
                    // connect notification; it still acts only if the connect item currently reads
                    // 2.
                    if (enmRegRetVal == GeneralCodes.errOk)
                    {
                        //register Properties (for unit)
                        RegisterProperties();
                    }


                    // All three codes are evaluated and OR-ed. Because | does not short-circuit,
                    // the handle lookup and the metadata read run even after a failed
                    // subscription. The type checks run only when the combined code equals errOk.
                    if ((enmRegRetVal
                        //get
                        | objDDM.GetEntryHandleByName("OBJECT", objControl.ObjectNameValue, out intObjectHandle)
                        | objDDM.GetObjectDataTypeInfo(intObjectHandle, out strObjDesc, out enmDatatypeID, out intDataSetLength, out enmValFormatId, out strFormatObjectName)) == GeneralCodes.errOk)
                    {
                        // Only a floating point type with Real32 or Real64 format sets boolretval;
                        // any other object leaves it false and enmRetVal errUnspecific.

                        //only valid format for addvalue
                        if (enmDatatypeID == DataTypeId.Double || enmDatatypeID == DataTypeId.Float || enmDatatypeID == DataTypeId.Float32 || enmDatatypeID == DataTypeId.Float64)
                        {
                            // Example: an object of type Float32 with Real32Fmt is accepted. A
                            // Float64 object whose format is an enumeration or integer format is
                            // rejected even though its type matched.
                            if (enmValFormatId == FormatId.Real32Fmt || enmValFormatId == FormatId.Real64Fmt)
                            {
                                boolretval = true;
                                // BeginInvoke followed straight away by EndInvoke waits until the
                                // UI thread has run the delegate, so this behaves like a blocking
                                // Invoke. When the caller is already on the UI thread, the setter
                                // is called directly instead.
                                if (objControl.InvokeRequired)
                                {
                                    //Mon2010
                                    IAsyncResult result = objControl.BeginInvoke(new DTGBarGraph.SetRegisterStatus(objControl.UpdateRegisterStatus), new object[] { true });
                                    objControl.EndInvoke(result);
                                }
                                else
                                {
                                    objControl.UpdateRegisterStatus(true);
                                }
                                // This is the only place in the method that yields errOk.
                                enmRetVal = GeneralCodes.errOk;
                            }
                        }
                    }

                }

            // Every rejection path ends here: zero cycle time, a failed call, or the wrong type or
            // format. Everything is torn down at this point, including the property items that
            // RegisterProperties may have just subscribed, the connect item and the view itself.
            if (boolretval == false)
            {
                UnRegisterControlItem();
            }
            else
            {
                // Success is only traced. The value item, the connect item and any property items
                // all stay subscribed.
                Trace.WriteLine("ClsDTGBarGraph ObjectNameValue is registered successfuly");
            }

            // The method returns from inside the try block, so the catch below is the only other
            // exit.
            return enmRetVal;


            //...for Exception the NullReferenceException
            }
            catch (NullReferenceException ex)
            {
                // Only a NullReferenceException is caught, for example when objControl or objDDM
                // has not been set yet. Any other exception reaches the caller without the
                // cleanup. The handler unregisters everything before tracing, so the view never
                // stays half-registered after such a fault.
                UnRegisterControlItem();
                //set the debugger status
                DTGBarGraph.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return GeneralCodes.errUnspecific;
            }
        }

        /// <summary>
        /// Subscribes the unit item at the given cycle time and keeps it only when the unit object
        /// is an enumeration. The object's metadata and rest data must both be readable, and its
        /// format must be Enum8Fmt or Enum16Fmt. If the subscription itself fails, the control
        /// shows the configured unit name as its unit text, and the handle is released.
        /// </summary>
        GeneralCodes RegisterItemUnit(short cycleTime)
        {
            // enmReturnVal collects the codes of the subscription and the metadata reads; the
            // branches below test it.
            GeneralCodes enmRetVal, enmReturnVal = GeneralCodes.errOk;
            string strObjectName = string.Empty;
            DataTypeId enmDatatypeID = DataTypeId.None;
            int intDataSetLength = 0;
            FormatId enmValFormatId = FormatId.None;
            string strFormatObjectName = string.Empty;
            Flags enmFlags = Flags.none;
            double dblUpperVal = 0.0, dblLowerVal = 0.0;
            string sName = string.Empty;
            string[] sItems = new string[0];
            string sCommand = string.Empty;
            int intObjectHandle = 0;

            enmRetVal = GeneralCodes.errUnspecific;

            //... to register the Bindingobject for the Value
            try
            {
                // A cycle time of 0 skips the unit entirely, and neither the subscription nor the
                // cleanup calls happen. RegisterProperties passes CycleTimeValue here.
                if (cycleTime != 0)
                {
                    //register noch für property
                    enmReturnVal = objMyAppletRef.fncRegisterViewAtAppletItem(objControl.ObjectNameUnit,
                                                                              true,
                        //View class  name
                                                                              intMyViewHandle,
                        //Subscribe to shadow value
                        //Responsible View handle
                                                                     ref intMyItemUnitHandle,
                        //Item handle
                                                                              USERHANDLE_UNIT,
                        //Userlong wird dazu benutzt, um eine Ereignis zu identifizieren
                                                                              cycleTime); // minimum time (timer)
                                                                                          //.. for comes up an error, quit the function

                    if (enmReturnVal == GeneralCodes.errOk)
                    {

                        // Looks up the object handle under the same name that was just subscribed.
                        // The code of this lookup is not merged into enmReturnVal; only the
                        // following two reads are.
                        objDDM.GetEntryHandleByName("OBJECT", objControl.ObjectNameUnit, out intObjectHandle);
                        // Both reads always run because of |. The flags, range, name, item list
                        // and command text from GetObjectDataRest are read only for their return
                        // code and are not used afterwards.
                        enmReturnVal |= objDDM.GetObjectDataTypeInfo(intObjectHandle, out strObjectName, out enmDatatypeID, out intDataSetLength, out enmValFormatId, out strFormatObjectName)
                                      | objDDM.GetObjectDataRest(intObjectHandle, out enmFlags, out dblUpperVal, out dblLowerVal, out sName, out sItems, out sCommand);

                        // The format is stored before the check below. enmFormatId therefore
                        // reflects the last looked-up unit format even when the unit is then
                        // rejected, and NotifyChanged chooses its branch from this field.
                        enmFormatId = enmValFormatId;

                        // && binds tighter than ||, so the condition reads "error OR (not Enum8Fmt
                        // AND not Enum16Fmt)". Example: errOk with Real32Fmt gives false OR true,
                        // so the unit is unregistered. errOk with Enum16Fmt gives false OR false,
                        // so the unit stays subscribed.
                        if (enmReturnVal != GeneralCodes.errOk || enmValFormatId != FormatId.Enum8Fmt && enmValFormatId != FormatId.Enum16Fmt)
                        {
                            UnRegisterItemUnit();
                            return enmRetVal;
                        }

                        Trace.WriteLine("ClsDTGBarGraph ObjectNameUnit is registered successfuly");
                    }
                    else
                    {
                        //changed on 4 June
                        //.. for a error situation (while the connection is lost) some actions are neccessary to react fast
                        if (objControl.InvokeRequired)
                        {
                            //Mon2010
                            IAsyncResult result = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateUnit), new object[] { objControl.ObjectNameUnit });
                            objControl.EndInvoke(result);
                        }
                        else
                        {
                            // When the subscription fails, the control receives the configured
                            // name text itself as its unit. The now-unused unit handle is released
                            // right after.
                            objControl.UpdateUnit(objControl.ObjectNameUnit);
                        }
                        //.. to do this, the control will be uninitialize
                        UnRegisterItemUnit();
                        return enmRetVal;
                    }
                }

                //... for Exception the NullReferenceException
                return enmRetVal;
            }
            catch (NullReferenceException ex)
            {
                // Same cleanup as the other handlers. A null reference during unit setup tears
                // down the value and all property items, not just the unit.
                UnRegisterControlItem();
                //set the debugger status
                DTGBarGraph.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return GeneralCodes.errUnspecific;
            }
        }

        /// <summary>
        /// Sets up the device minimum in one of three ways. If the name subscribes and
        /// CheckFormatLim accepts it, live updates follow and the method returns errOk. If the name
        /// subscribes but fails the format check, the display is cleared, the item is unregistered
        /// and errUnspecific is returned. If subscription fails, the name is treated as a numeric
        /// constant and pushed once. A text that is neither an item nor a number clears the
        /// display.
        /// </summary>
        GeneralCodes RegisterItemMin(short cycleTime)
        {
            GeneralCodes enmRetVal = GeneralCodes.errOk;

            enmRetVal = GeneralCodes.errUnspecific;

            //... to register the Bindingobject for the Value
            try
            {
                // A cycle time of 0 leaves both the item and the display untouched and returns
                // errUnspecific.
                if (cycleTime != 0)
                {

                    if (objMyAppletRef.fncRegisterViewAtAppletItem(objControl.ObjectNameMin,
                                                                        true, //View class  name
                                                                        intMyViewHandle,//Subscribe to shadow value
                        ref intMyItemMinHandle,//Responsible View handle
                                                                        USERHANDLE_MIN,//Item handle
                                                          cycleTime) == GeneralCodes.errOk) //Userlong wird dazu benutzt, um eine Ereignis zu identifizieren
                    {

                        // A name that names an existing but non-real object, such as an integer or
                        // enumeration object, counts as a failure here. It is not tried as a
                        // constant.
                        if (CheckFormatLim(objControl.ObjectNameMin) == false)
                        {
                            if (objControl.InvokeRequired)
                            {
                                //Mon2010
                                IAsyncResult result = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateDevMinValue), new object[] { string.Empty });
                                objControl.EndInvoke(result);
                            }
                            else
                            {
                                objControl.UpdateDevMinValue(string.Empty);
                            }
                            UnRegisterItemMin();
                            return enmRetVal;
                        }
                        // From here on, values arrive through NotifyChanged under USERHANDLE_MIN.
                        enmRetVal = GeneralCodes.errOk;

                        Trace.WriteLine("ClsDTGBarGraph ObjectNameMin is registered successfuly");
                    }
                    else
                    {
                        //Constantwert
                        if (double.TryParse(objControl.ObjectNameMin,
                                            System.Globalization.NumberStyles.Any,
                        ////Mon2010
                                            objEngCulture.NumberFormat,
                                            out dblResultInfo))
                        {
                            //Mon2010
                            string tempstr = dblResultInfo.ToString(objCurrentCultureInfo);

                            // The parse above reads the name with English rules and
                            // NumberStyles.Any, so group separators are allowed. Example:
                            // "1,500.5" parses to 1500.5. With a current culture of 1031 it is
                            // then formatted as "1500,5". The control is updated only when this
                            // text differs from its current DevMinValue, which avoids a UI call
                            // for an unchanged constant.
                            if (tempstr.Equals(objControl.DevMinValue) == false)
                            {
                                if (objControl.InvokeRequired)
                                {
                                    //Mon2010
                                    //Mon2010
                                    IAsyncResult result = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateDevMinValue),
                                                                             new object[] { tempstr });
                                    objControl.EndInvoke(result);
                                }
                                else
                                {
                                    objControl.UpdateDevMinValue(tempstr);
                                }
                            }
                            // A constant counts as success even though no item is subscribed.
                            // Later NotifyChanged calls never touch this property.
                            enmRetVal = GeneralCodes.errOk;
                        }
                        else
                        {
                            //.. the value is not valid .. OR no Data found on the Modbus side.
                            if (objControl.InvokeRequired)
                            {
                                //Mon2010
                                IAsyncResult result = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateDevMinValue), new object[] { string.Empty });
                                objControl.EndInvoke(result);
                            }
                            else
                            {
                                objControl.UpdateDevMinValue(string.Empty);
                            }
                            // The handle released here comes from the failed subscription attempt.
                            UnRegisterItemMin();
                        }
                    }
                }
                // Returns errUnspecific both for a zero cycle time and for a name that is neither
                // an item nor a number.
                return enmRetVal;

                //... for Exception the NullReferenceException
            }
            catch (NullReferenceException ex)
            {
                // A null reference during min setup tears down every registration of the view, not
                // just the min item.
                UnRegisterControlItem();
                //set the debugger status
                DTGBarGraph.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return GeneralCodes.errUnspecific;
            }
        }

        /// <summary>
        /// Handles the device maximum the same way RegisterItemMin handles the minimum. It
        /// subscribes the item, falls back to a constant, or clears the display, and writes the
        /// result into DevMaxValue.
        /// </summary>
        GeneralCodes RegisterItemMax(short cycleTime)
        {
            GeneralCodes enmRetVal = GeneralCodes.errOk;
            enmRetVal = GeneralCodes.errUnspecific;

            //... to register the Bindingobject for the Value
            try
            {
                // A cycle time of 0 leaves the maximum untouched and returns errUnspecific.
                if (cycleTime != 0)
                {

                    if (objMyAppletRef.fncRegisterViewAtAppletItem(objControl.ObjectNameMax,
                                                                      true, //View class  name
                                                                      intMyViewHandle, //Subscribe to shadow value
                        ref intMyItemMaxHandle, //Responsible View handle
                                                                      USERHANDLE_MAX, //Item handle
                                                        cycleTime) == GeneralCodes.errOk)  //Userlong wird dazu benutzt, um eine Ereignis zu identifizieren
                    {

                        // A non-real object clears the maximum and drops the subscription instead
                        // of being read as a constant.
                        if (CheckFormatLim(objControl.ObjectNameMax) == false)
                        {
                            if (objControl.InvokeRequired)
                            {
                                //Mon2010
                                IAsyncResult result = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateDevMaxValue), new object[] { string.Empty });
                                objControl.EndInvoke(result);
                            }
                            else
                            {
                                objControl.UpdateDevMaxValue(string.Empty);
                            }
                            UnRegisterItemMax();
                            return enmRetVal;
                        }
                        // Live maximum updates now come through NotifyChanged under
                        // USERHANDLE_MAX.
                        enmRetVal = GeneralCodes.errOk;
                        Trace.WriteLine("ClsDTGBarGraph ObjectNameMax is registered successfuly");
                    }
                    else
                    {
                        //Constantwert
                        if (double.TryParse(objControl.ObjectNameMax,
                                            System.Globalization.NumberStyles.Any,
                                            objEngCulture.NumberFormat,
                                            out dblResultInfo))
                        {
                            //Eng_Xpe8092
                            string tempstr = dblResultInfo.ToString(objCurrentCultureInfo);

                            // Same conversion as for the minimum: English-rules parse,
                            // current-culture text. The value is pushed only when it differs from
                            // DevMaxValue.
                            if (tempstr.Equals(objControl.DevMaxValue) == false)
                            {
                                if (objControl.InvokeRequired)
                                {
                                    //Mon2010
                                    IAsyncResult result = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateDevMaxValue), new object[] { tempstr });
                                    objControl.EndInvoke(result);
                                }
                                else
                                {
                                    objControl.UpdateDevMaxValue(tempstr);
                                }
                            }
                            enmRetVal = GeneralCodes.errOk;
                        }
                        else
                        {
                            //.. the value is not valid .. OR no Data found on the Modbus side.
                            if (objControl.InvokeRequired)
                            {
                                //Mon2010
                                IAsyncResult result = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateDevMaxValue), new object[] { string.Empty });
                                objControl.EndInvoke(result);
                            }
                            else
                            {
                                objControl.UpdateDevMaxValue(string.Empty);
                            }
                            // A name that is neither a subscribable item nor a number leaves an
                            // empty maximum on the control.
                            UnRegisterItemMax();
                        }
                    }
                }
                // errOk only on live registration or a valid constant.
                return enmRetVal;

                //... for Exception the NullReferenceException
            }
            catch (NullReferenceException ex)
            {
                // A null reference during max setup tears down every registration of the view.
                UnRegisterControlItem();
                //set the debugger status
                DTGBarGraph.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return GeneralCodes.errUnspecific;
            }
        }

        /// <summary>
        /// Handles the low limit with the same three-way logic as the minimum: live item, numeric
        /// constant or cleared display. The target is the control's LoValue, and updates arrive
        /// under the tag USERHANDLE_LO.
        /// </summary>
        GeneralCodes RegisterItemLoLim(short cycleTime)
        {
            GeneralCodes enmRetVal = GeneralCodes.errOk;

            enmRetVal = GeneralCodes.errUnspecific;


            //... to register the Bindingobject for the Value
            try
            {
                // A cycle time of 0 leaves the low limit untouched.
                if (cycleTime != 0)
                {

                    if (objMyAppletRef.fncRegisterViewAtAppletItem(objControl.ObjectNameLoLim,
                                                                          true, //View class  name
                                                                          intMyViewHandle,
                            //Subscribe to shadow value
                        ref intMyItemLoLimHandle,
                            //Responsible View handle
                                                                          USERHANDLE_LO,
                            //Item handle
                                                                          cycleTime) == GeneralCodes.errOk) //Userlong wird dazu benutzt, um eine Ereignis zu identifizieren
                    {

                        // Only real-valued objects, as judged by CheckFormatLim, may drive the low
                        // limit.
                        if (CheckFormatLim(objControl.ObjectNameLoLim) == false)
                        {
                            if (objControl.InvokeRequired)
                            {
                                //Mon2010
                                IAsyncResult result = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateLoValue), new object[] { string.Empty });
                                objControl.EndInvoke(result);
                            }
                            else
                            {
                                objControl.UpdateLoValue(string.Empty);
                            }
                            UnRegisterItemLoLim();
                            return enmRetVal;
                        }

                        // Live updates for this item are matched in NotifyChanged by the tag
                        // USERHANDLE_LO.
                        enmRetVal = GeneralCodes.errOk;
                        Trace.WriteLine("ClsDTGBarGraph ObjectNameLoLim is registered successfuly");
                    }
                    else
                    {
                        //Constantwert
                        if (double.TryParse(objControl.ObjectNameLoLim,
                                            System.Globalization.NumberStyles.Any,
                                            objEngCulture.NumberFormat,
                                            out dblResultInfo))
                        {
                            //Mon2010
                            string tempstr = dblResultInfo.ToString(objCurrentCultureInfo);
                            // Example: with an English current culture, the constant "-20" stays
                            // "-20". The control is updated only if LoValue holds different text.
                            if (tempstr.Equals(objControl.LoValue) == false)
                            {
                                if (objControl.InvokeRequired)
                                {
                                    //Mon2010
                                    IAsyncResult result = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateLoValue), new object[] { tempstr });
                                    objControl.EndInvoke(result);
                                }
                                else
                                {
                                    objControl.UpdateLoValue(tempstr);
                                }
                            }
                            enmRetVal = GeneralCodes.errOk;
                        }
                        else
                        {
                            //.. the value is not valid .. OR no Data found on the Modbus side.
                            if (objControl.InvokeRequired)
                            {
                                //Mon2010
                                IAsyncResult result = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateLoValue), new object[] { string.Empty });
                                objControl.EndInvoke(result);
                            }
                            else
                            {
                                objControl.UpdateLoValue(string.Empty);
                            }
                            // Invalid text clears LoValue and drops the failed handle.
                            UnRegisterItemLoLim();
                        }
                    }
                }
                // errOk only for a live item or a parsed constant.
                return enmRetVal;

                //... for Exception the NullReferenceException
            }
            catch (NullReferenceException ex)
            {
                // Any null reference here removes every registration of the view.
                UnRegisterControlItem();
                //set the debugger status
                DTGBarGraph.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return GeneralCodes.errUnspecific;
            }
        }

        /// <summary>
        /// Handles the low-low limit with the same three-way logic as the other limits. Live
        /// updates arrive under the tag USERHANDLE_LOLO, and the target is the control's LoLoValue.
        /// </summary>
        GeneralCodes RegisterItemLoLoLim(short cycleTime)
        {
            GeneralCodes enmRetVal = GeneralCodes.errOk;

            enmRetVal = GeneralCodes.errUnspecific;

            //... to register the Bindingobject for the Value
            try
            {
                // A cycle time of 0 leaves the low-low limit untouched.
                if (cycleTime != 0)
                {

                    if (objMyAppletRef.fncRegisterViewAtAppletItem(objControl.ObjectNameLoLoLim,
                                                                          true, //View class  name
                                                                          intMyViewHandle,
                            //Subscribe to shadow value
                        ref intMyItemLoLoLimHandle,
                            //Responsible View handle
                                                                          USERHANDLE_LOLO,
                            //Item handle
                                                                          cycleTime) == GeneralCodes.errOk) //Userlong wird dazu benutzt, um eine Ereignis zu identifizieren
                    {

                        // Rejects non-real objects, clears LoLoValue and drops the subscription.
                        if (CheckFormatLim(objControl.ObjectNameLoLoLim) == false)
                        {
                            if (objControl.InvokeRequired)
                            {
                                //Mon2010
                                IAsyncResult result = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateLoLoValue), new object[] { string.Empty });
                                objControl.EndInvoke(result);
                            }
                            else
                            {
                                objControl.UpdateLoLoValue(string.Empty);
                            }
                            UnRegisterItemLoLoLim();
                            return enmRetVal;
                        }
                        // Updates for this item are routed under USERHANDLE_LOLO.
                        enmRetVal = GeneralCodes.errOk;
                        Trace.WriteLine("ClsDTGBarGraph ObjectNameLoLoLim is registered successfuly");
                    }
                    else
                    {
                        //Constantwert
                        if (double.TryParse(objControl.ObjectNameLoLoLim,
                                            System.Globalization.NumberStyles.Any,
                                            objEngCulture.NumberFormat,
                                            out dblResultInfo))
                        {
                            //Mon2010
                            string tempstr = dblResultInfo.ToString(objCurrentCultureInfo);

                            // The constant goes through the same English-rules parse and
                            // current-culture formatting. The value is pushed only on change.
                            if (tempstr.Equals(objControl.LoLoValue) == false)
                            {
                                if (objControl.InvokeRequired)
                                {
                                    //Mon2010
                                    IAsyncResult result = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateLoLoValue), new object[] { tempstr });
                                    objControl.EndInvoke(result);
                                }
                                else
                                {
                                    objControl.UpdateLoLoValue(tempstr);
                                }
                            }
                        }
                        else
                        {
                            //.. the value is not valid .. OR no Data found on the Modbus side.
                            if (objControl.InvokeRequired)
                            {
                                //Mon2010
                                IAsyncResult result = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateLoLoValue), new object[] { string.Empty });
                                objControl.EndInvoke(result);
                            }
                            else
                            {
                                objControl.UpdateLoLoValue(string.Empty);
                            }
                            // Invalid text clears LoLoValue and releases the handle.
                            UnRegisterItemLoLoLim();
                        }
                    }
                }
                // Returns whatever enmRetVal holds after the chosen branch.
                return enmRetVal;

                //... for Exception the NullReferenceException
            }
            catch (NullReferenceException ex)
            {
                // Any null reference here removes every registration of the view.
                UnRegisterControlItem();
                //set the debugger status
                DTGBarGraph.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return GeneralCodes.errUnspecific;
            }
        }

        /// <summary>
        /// Handles the high limit with the same three-way logic. Live updates come under
        /// USERHANDLE_HI, and the target is the control's HiValue.
        /// </summary>
        GeneralCodes RegisterItemHiLim(short cycleTime)
        {
            GeneralCodes enmRetVal = GeneralCodes.errUnspecific;

            //... to register the Bindingobject for the Value
            try
            {
                // A cycle time of 0 leaves the high limit untouched.
                if (cycleTime != 0)
                {

                    if (objMyAppletRef.fncRegisterViewAtAppletItem(objControl.ObjectNameHiLim,
                                                                          true, //View class  name
                                                                          intMyViewHandle,
                            //Subscribe to shadow value
                        ref intMyItemHiLimHandle,
                            //Responsible View handle
                                                                          USERHANDLE_HI,
                            //Item handle
                                                                          cycleTime) == GeneralCodes.errOk)//Userlong wird dazu benutzt, um eine Ereignis zu identifizieren
                    {

                        // Non-real objects clear HiValue and drop the subscription.
                        if (CheckFormatLim(objControl.ObjectNameHiLim) == false)
                        {
                            if (objControl.InvokeRequired)
                            {
                                //Mon2010
                                IAsyncResult result = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateHiValue), new object[] { string.Empty });
                                objControl.EndInvoke(result);
                            }
                            else
                            {
                                objControl.UpdateHiValue(string.Empty);
                            }
                            UnRegisterItemHiLim();
                            return enmRetVal;
                        }

                        // Updates now arrive under USERHANDLE_HI.
                        enmRetVal = GeneralCodes.errOk;
                        Trace.WriteLine("ClsDTGBarGraph ObjectNameHiLim is registered successfuly");
                    }
                    else
                    {
                        //Constantwert
                        if (double.TryParse(objControl.ObjectNameHiLim,
                                            System.Globalization.NumberStyles.Any,
                                            objEngCulture.NumberFormat,
                                            out dblResultInfo))
                        {
                            //Mon2010

                            string tempstr = dblResultInfo.ToString(objCurrentCultureInfo);
                            // Example: the constant "80.25" becomes "80,25" under a comma-decimal
                            // culture. It is pushed only if HiValue differs.
                            if (tempstr.Equals(objControl.HiValue) == false)
                            {
                                if (objControl.InvokeRequired)
                                {
                                    //Mon2010
                                    IAsyncResult result = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateHiValue), new object[] { tempstr });
                                    objControl.EndInvoke(result);
                                }
                                else
                                {
                                    objControl.UpdateHiValue(tempstr);
                                }
                            }
                            enmRetVal = GeneralCodes.errOk;
                        }
                        else
                        {
                            //.. the value is not valid .. OR no Data found on the Modbus side.
                            if (objControl.InvokeRequired)
                            {
                                //Mon2010
                                IAsyncResult result = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateHiValue), new object[] { string.Empty });
                                objControl.EndInvoke(result);

                            }
                            else
                            {
                                objControl.UpdateHiValue(string.Empty);
                            }
                            // Invalid text clears HiValue and releases the handle.
                            UnRegisterItemHiLim();
                        }
                    }
                }
                // errOk only for a live item or a parsed constant.
                return enmRetVal;

                //... for Exception the NullReferenceException
            }
            catch (NullReferenceException ex)
            {
                // Any null reference here removes every registration of the view.
                UnRegisterControlItem();
                //set the debugger status
                DTGBarGraph.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return GeneralCodes.errUnspecific;
            }
        }

        /// <summary>
        /// Handles the high-high limit with the same three-way logic. Live updates come under
        /// USERHANDLE_HIHI, and the target is the control's HiHiValue.
        /// </summary>
        GeneralCodes RegisterItemHiHiLim(short cycleTime)
        {
            GeneralCodes enmRetVal = GeneralCodes.errUnspecific;

            //... to register the Bindingobject for the Value
            try
            {
                // A cycle time of 0 leaves the high-high limit untouched.
                if (cycleTime != 0)
                {

                    if (objMyAppletRef.fncRegisterViewAtAppletItem(objControl.ObjectNameHiHiLim,
                                                                      true, //View class  name
                                                                      intMyViewHandle, //Subscribe to shadow value
                        ref intMyItemHiHiLimHandle,//Responsible View handle
                                                                      USERHANDLE_HIHI, //Item handle
                                                                      cycleTime) == GeneralCodes.errOk)  //Userlong wird dazu benutzt, um eine Ereignis zu identifizieren
                    {

                        // Non-real objects clear HiHiValue and drop the subscription.
                        if (CheckFormatLim(objControl.ObjectNameHiHiLim) == false)
                        {
                            if (objControl.InvokeRequired)
                            {
                                //Mon2010
                                IAsyncResult result = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateHiHiValue), new object[] { string.Empty });
                                objControl.EndInvoke(result);
                            }
                            else
                            {
                                objControl.UpdateHiHiValue(string.Empty);
                            }
                            UnRegisterItemHiHiLim();
                            return enmRetVal;
                        }
                        // Updates now arrive under USERHANDLE_HIHI.
                        enmRetVal = GeneralCodes.errOk;
                        Trace.WriteLine("ClsDTGBarGraph ObjectNameHiHiLim is registered successfuly");
                    }
                    else
                    {
                        //Constantwert
                        if (double.TryParse(objControl.ObjectNameHiHiLim,
                                            System.Globalization.NumberStyles.Any,
                                            objEngCulture.NumberFormat,
                                            out dblResultInfo))
                        {
                            ////Mon2010
                            string tempstr = dblResultInfo.ToString(objCurrentCultureInfo);

                            // The constant is formatted in the current culture and pushed only
                            // when it differs from HiHiValue.
                            if (tempstr.Equals(objControl.HiHiValue) == false)
                            {
                                if (objControl.InvokeRequired)
                                {
                                    //Mon2010
                                    IAsyncResult result = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateHiHiValue), new object[] { tempstr });
                                    objControl.EndInvoke(result);
                                }
                                else
                                {
                                    objControl.UpdateHiHiValue(tempstr);
                                }
                            }
                            enmRetVal = GeneralCodes.errOk;
                        }
                        else
                        {
                            //.. the value is not valid .. OR no Data found on the Modbus side.
                            if (objControl.InvokeRequired)
                            {
                                //Mon2010
                                IAsyncResult result = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateHiHiValue), new object[] { string.Empty });
                                objControl.EndInvoke(result);
                            }
                            else
                            {
                                objControl.UpdateHiHiValue(string.Empty);
                            }
                            // Invalid text clears HiHiValue and releases the handle.
                            UnRegisterItemHiHiLim();
                        }
                    }
                }
                // errOk only for a live item or a parsed constant.
                return enmRetVal;

                //... for Exception the NullReferenceException
            }
            catch (NullReferenceException ex)
            {
                // Unlike the other handlers, this trace carries only the exception message,
                // without the stack trace.
                UnRegisterControlItem();
                //set the debugger status
                DTGBarGraph.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Error, ex.Message);
                return GeneralCodes.errUnspecific;
            }
        }

        /// <summary>
        /// Drops the main value subscription and marks the control as unregistered, whatever code
        /// the manager returned. The shadow flag true matches the one used when the value was
        /// subscribed.
        /// </summary>
        GeneralCodes UnRegisterItemValue()
        {
            GeneralCodes enmRetVal = GeneralCodes.errOk;
            //unregister all items which were registered

            enmRetVal = ((GeneralCodes)(objMyAppletRef.fncUnRegisterViewAtAppletItem(intMyViewHandle, intMyItemValueHandle, true)));
            // The status update is marshalled to the UI thread and waited for, as in the
            // registration methods.
            if (objControl.InvokeRequired)
            {
                //Mon2010
                IAsyncResult result = objControl.BeginInvoke(new DTGBarGraph.SetRegisterStatus(objControl.UpdateRegisterStatus), new object[] { false });
                objControl.EndInvoke(result);
            }
            else
            {
                objControl.UpdateRegisterStatus(false);
            }
            return enmRetVal;
        }

        /// <summary>
        /// Each single-item unregister passes true as the shadow flag, the same flag the item was
        /// subscribed with. UnRegisterControlItem calls all of these whether or not the item was
        /// ever registered, so the handle passed may still be its initial 0.
        /// </summary>
        GeneralCodes UnRegisterItemUnit()
        {
            return ((GeneralCodes)(objMyAppletRef.fncUnRegisterViewAtAppletItem(intMyViewHandle, intMyItemUnitHandle, true)));
        }

        /// <summary>
        /// Releases the minimum subscription. The control's DevMinValue keeps its last text.
        /// </summary>
        GeneralCodes UnRegisterItemMin()
        {
            return ((GeneralCodes)(objMyAppletRef.fncUnRegisterViewAtAppletItem(intMyViewHandle, intMyItemMinHandle, true)));
        }

        /// <summary>
        /// Releases the maximum subscription. DevMaxValue keeps its last text.
        /// </summary>
        GeneralCodes UnRegisterItemMax()
        {
            return ((GeneralCodes)(objMyAppletRef.fncUnRegisterViewAtAppletItem(intMyViewHandle, intMyItemMaxHandle, true)));
        }

        /// <summary>
        /// Releases the low-limit subscription.
        /// </summary>
        GeneralCodes UnRegisterItemLoLim()
        {
            return ((GeneralCodes)(objMyAppletRef.fncUnRegisterViewAtAppletItem(intMyViewHandle, intMyItemLoLimHandle, true)));
        }

        /// <summary>
        /// Releases the low-low-limit subscription.
        /// </summary>
        GeneralCodes UnRegisterItemLoLoLim()
        {
            return ((GeneralCodes)(objMyAppletRef.fncUnRegisterViewAtAppletItem(intMyViewHandle, intMyItemLoLoLimHandle, true)));
        }

        /// <summary>
        /// Releases the high-limit subscription.
        /// </summary>
        GeneralCodes UnRegisterItemHiLim()
        {
            return ((GeneralCodes)(objMyAppletRef.fncUnRegisterViewAtAppletItem(intMyViewHandle, intMyItemHiLimHandle, true)));
        }

        /// <summary>
        /// Releases the high-high-limit subscription.
        /// </summary>
        GeneralCodes UnRegisterItemHiHiLim()
        {
            return ((GeneralCodes)(objMyAppletRef.fncUnRegisterViewAtAppletItem(intMyViewHandle, intMyItemHiHiLimHandle, true)));
        }

        /// <summary>
        /// Returns true only when the named object exists, has a Double, Float, Float32 or Float64
        /// data type, and uses Real32Fmt or Real64Fmt. The same rule is applied to the value object
        /// in RegisterItemValue. Every limit registration relies on this result to decide whether
        /// to keep its subscription.
        /// </summary>
        bool CheckFormatLim(string sObjectName)
        {
            bool boolretval = false;
            string strObjDesc = string.Empty;
            DataTypeId enmDatatypeID = DataTypeId.None;
            int intDataSetLength = 0;
            FormatId enmValFormatId = FormatId.None;
            string strFormatObjectName = string.Empty;
            int intObjectHandle = 0;

            try
            {

                // Both calls always run because | does not short-circuit. A failed lookup still
                // leads to a metadata read with whatever handle came back, and the type checks run
                // only if the OR-ed code equals errOk.
                if ((objDDM.GetEntryHandleByName("OBJECT", sObjectName, out intObjectHandle)
                    | objDDM.GetObjectDataTypeInfo(intObjectHandle, out strObjDesc, out enmDatatypeID, out intDataSetLength, out enmValFormatId, out strFormatObjectName)) == GeneralCodes.errOk)
                {
                    if (enmDatatypeID == DataTypeId.Double || enmDatatypeID == DataTypeId.Float || enmDatatypeID == DataTypeId.Float32 || enmDatatypeID == DataTypeId.Float64)
                    {
                        if (enmValFormatId == FormatId.Real32Fmt || enmValFormatId == FormatId.Real64Fmt)
                        {
                            boolretval = true;
                        }
                    }
                }


                // A false result makes the caller clear its display field and unregister the item.
                return boolretval;
            }
            catch (NullReferenceException ex)
            {
                // Even a null reference during this read-only check removes every registration of
                // the view, and the check then reports false.
                UnRegisterControlItem();
                //set the debugger status
                DTGBarGraph.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Reads the private country-code item and builds the display culture from it, for both
        /// this class and the control. If the handle lookup or the read fails, no culture is
        /// replaced and the code of the failing call is returned. The caller only traces that
        /// failure.
        /// </summary>
        GeneralCodes RegisterForCultureInfo()
        {
            GeneralCodes enmRetVal = GeneralCodes.errHdlInvalid;

            // The handle is kept in intPrivCountryCodeHdl.
            enmRetVal = objMyAppletRef.GetItemHandle("&&private&&CountryCode", out intPrivCountryCodeHdl);
            if (enmRetVal == GeneralCodes.errOk)
            {
                // The country code is read as an unsigned integer into intCountryCode.
                enmRetVal = objMyAppletRef.GetUIntValue(intPrivCountryCodeHdl, ref intCountryCode);
                if (enmRetVal == GeneralCodes.errOk)
                {
                    // new CultureInfo(int) treats the number as a culture identifier. An unknown
                    // identifier throws CultureNotFoundException, which is not caught here.
                    objCurrentCultureInfo = new CultureInfo(intCountryCode);
                    // The control gets a separate CultureInfo instance with the same identifier.
                    // This runs only if SetControlRef has already been called.
                    if (objControl != null)
                    {
                        //Mon2010
                        objControl.objCurrentCulInfo = new CultureInfo(intCountryCode);
                    }

                }
            }
            return enmRetVal;
        }

        /// <summary>
        /// Stores the manager for all later calls and registers this object as a view. The
        /// manager's code is returned unchanged. This must run before SetAppletItemManagRef, which
        /// reads objMyAppletRef.
        /// </summary>
        internal GeneralCodes RegisterControlItem(IAppletItemManager clsAppletItemManager)
        {
            //.. to aquire the communications to the AppletItemManager
            objMyAppletRef = clsAppletItemManager;
            //.. to register the current-control initions to the communication side
            return (objMyAppletRef.fncRegisterView(this));
        }

        /// <summary>
        /// Removes every subscription in a fixed order: first the seven property items, then the
        /// value item (which also marks the control unregistered), then the connect item, and
        /// finally the view. The individual codes are discarded, and the method always reports
        /// errOk.
        /// </summary>
        internal GeneralCodes UnRegisterControlItem()
        {
            //unregister all items which were registered
            UnRegisterItemUnit();
            UnRegisterItemMin();
            UnRegisterItemMax();
            UnRegisterItemLoLim();
            UnRegisterItemLoLoLim();
            UnRegisterItemHiLim();
            UnRegisterItemHiHiLim();
            UnRegisterItemValue();


            // The connect item is released with shadow flag false, matching the false it was
            // subscribed with in RegisterItemValue.
            objMyAppletRef.fncUnRegisterViewAtAppletItem(intMyViewHandle, intMyConnectHandle, false);
            //unregister the control-initions
            objMyAppletRef.fncUnRegisterView(this);

            return GeneralCodes.errOk;
        }

        /// <summary>
        /// Keeps the property subscriptions in step with the connect item. A read of 2 while
        /// nothing is registered subscribes max, unit, the four limits and min, in that order. A
        /// read of 0 while they are registered drops them all. Any other value, or a repeat of the
        /// current state, changes nothing.
        /// </summary>
        GeneralCodes RegisterProperties()
        {
            if (objControl.CycleTimeValue > 0)
            {
                int intVal = 0;
                // Reads the connect item's current value through its handle. A failed read skips
                // both branches.
                GeneralCodes enmCodes = objMyAppletRef.GetUIntValue(intMyConnectHandle, ref intVal);
                if (enmCodes == GeneralCodes.errOk)
                {
                    // Example: the first notification reading 2 sets the flag and registers
                    // everything. A second notification reading 2 finds the flag already set and
                    // does nothing. A later 0 clears the flag and unregisters.
                    if (intVal == 2 && blnConnectStatus == false)
                    {
                        blnConnectStatus = true;

                        // Each call overwrites enmCodes, so only the result of RegisterItemMin,
                        // the last call, is returned.
                        enmCodes = RegisterItemMax(objControl.CycleTimeValue);
                        enmCodes = RegisterItemUnit(objControl.CycleTimeValue);

                        enmCodes = RegisterItemLoLim(objControl.CycleTimeValue);
                        enmCodes = RegisterItemLoLoLim(objControl.CycleTimeValue);
                        enmCodes = RegisterItemHiLim(objControl.CycleTimeValue);
                        enmCodes = RegisterItemHiHiLim(objControl.CycleTimeValue);
                        enmCodes = RegisterItemMin(objControl.CycleTimeValue);
                    }
                    else if (intVal == 0 && blnConnectStatus == true)
                    {
                        // This branch unregisters without touching the control, so the displayed
                        // unit and limit texts keep their last values.
                        blnConnectStatus = false;

                        enmCodes = UnRegisterItemUnit();

                        enmCodes = UnRegisterItemMin();
                        enmCodes = UnRegisterItemMax();

                        enmCodes = UnRegisterItemLoLim();
                        enmCodes = UnRegisterItemLoLoLim();
                        enmCodes = UnRegisterItemHiLim();
                        enmCodes = UnRegisterItemHiHiLim();
                    }
                }
                // Returns the last code from the chosen branch, or the code of the failed read.
                return enmCodes;
            }
            // With a cycle time of 0 or less, the connect item is ignored and errOk is returned.
            return GeneralCodes.errOk;
        }

        /// <summary>
        /// Write-only link to the control. It must be set before any registration, because almost
        /// every method dereferences objControl without a null check.
        /// </summary>
        internal DTGBarGraph SetControlRef
        {
            set { objControl = value; }
        }

        /// <summary>
        /// Destroy, Hide and Show do no work and always report eOKBreakDispatchMessage.
        /// </summary>
        ViewResult IView.Destroy()
        {
            return ViewResult.eOKBreakDispatchMessage;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.eOKBreakDispatchMessage;
        }

        /// <summary>
        /// Entry point for every change the manager reports. A change on the connect handle
        /// re-evaluates the property subscriptions. Otherwise only shadow-value changes are
        /// handled: the user tag selects the item, its value is read as a string, converted for
        /// display and pushed to the control only when it differs from the control's current text.
        /// Non-shadow changes on other handles are ignored, and unknown tags fall through the
        /// switch.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            string strVal = string.Empty;
            //meta data
            string strObjDesc = string.Empty;
            DataTypeId enmDatatypeID = DataTypeId.None;
            int intDataSetLength = 0;
            FormatId enmValFormatId = FormatId.None;
            string strFormatObjectName = string.Empty;
            int intObjectHandle = 0;
            int intHandle = 0;

            Dictionary<int, string> oEnumDataArray = null;

            try
            {
                // The connect check comes first and is made by handle, because the connect item
                // was registered with tag 0 and no case in the switch matches it.
                if (lAppletItemHandle == intMyConnectHandle)
                {

                    //get connect status
                    RegisterProperties();
                }
                else if (bShadowValue == true)
                {
                    // lUserlong is the tag given when the item was subscribed, for example
                    // USERHANDLE_MAX for the maximum item.
                    switch (lUserlong)
                    {
                        case USERHANDLE_VALUE:
                            // The value text is checked first: text that does not parse with the
                            // current thread culture, or that parses to NaN, is replaced by "-/-".
                            // The control is then refreshed from its own GetLabelTextValue, and
                            // only when that text differs from its Value property.
                            if (objMyAppletRef.fncGetAsString(intMyItemValueHandle, ref strVal, true) == GeneralCodes.errOk)
                            {
                                double actualval = 0.0;
                                if (double.TryParse(strVal, out actualval) == false)
                                {
                                    strVal = "-/-";
                                }
                                if (double.IsNaN(actualval))
                                {
                                    strVal = "-/-";
                                }

                                string actualStrVal = objControl.GetLabelTextValue();
                                if (actualStrVal.Equals(objControl.Value) == false)
                                {
                                    if (objControl.InvokeRequired)
                                    {
                                        //Mon2010
                                        IAsyncResult result = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateValue), new object[] { actualStrVal });
                                        objControl.EndInvoke(result);
                                    }
                                    else
                                    {
                                        objControl.UpdateValue(actualStrVal);
                                    }
                                }
                            }
                            break;

                        case USERHANDLE_UNIT:

                            if (objMyAppletRef.fncGetAsString(intMyItemUnitHandle, ref strVal, true) == GeneralCodes.errOk)
                            {
                                // Enum8 and Enum16 units are mapped through the enumeration table;
                                // other formats show the raw string with trailing NUL
                                // characters removed.
                                if (enmFormatId == FormatId.Enum8Fmt || enmFormatId == FormatId.Enum16Fmt)
                                {
                                    string strReferencedObjName = string.Empty;
                                    // The enumeration is resolved fresh on every notification. The
                                    // unit object's handle leads to its format object name, and
                                    // that name leads to the ENUMERATION entry. All three codes
                                    // are OR-ed together.
                                    GeneralCodes enmEnumRetVal = objDDM.GetEntryHandleByName("OBJECT", objControl.ObjectNameUnit, out intObjectHandle)
                                        | objDDM.GetObjectDataTypeInfo(intObjectHandle, out strObjDesc, out enmDatatypeID, out intDataSetLength, out enmValFormatId, out strFormatObjectName)
                                        | objDDM.GetEntryHandleByName("ENUMERATION", strFormatObjectName, out intHandle);

                                    strReferencedObjName = objControl.ObjectNameUnit;

                                    // The OR-ed code is combined with the code of fetching the
                                    // enumeration dictionary. If the result is not errOk, the case
                                    // is left without touching the control.
                                    if ((enmEnumRetVal | objDDM.GetEnumerationData(intHandle, out strReferencedObjName, out oEnumDataArray)) != GeneralCodes.errOk)
                                    {
                                        break;
                                    }

                                    int intCount = 0;
                                    // The raw value is read as an integer in the current culture.
                                    // A failed parse leaves intCount at 0, so entry 0 is looked
                                    // up.
                                    int.TryParse(strVal, System.Globalization.NumberStyles.Any, objCurrentCultureInfo, out intCount);
                                    // Example: a raw "3" with a dictionary containing key 3 shows
                                    // that entry's text. A raw "7" with no key 7 is shown as "7"
                                    // unchanged.
                                    if (oEnumDataArray.ContainsKey(intCount))
                                    {
                                        strVal = oEnumDataArray[intCount];
                                    }
                                    // The update is pushed only when the text differs from the
                                    // control's current Unit.
                                    if (strVal.Equals(objControl.Unit) == false)
                                    {
                                        if (objControl.InvokeRequired)
                                        {
                                            //Mon2010
                                            IAsyncResult result = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateUnit), new object[] { strVal });
                                            objControl.EndInvoke(result);
                                        }
                                        else
                                        {
                                            objControl.UpdateUnit(strVal);
                                        }
                                    }
                                }
                                else
                                {
                                    // Non-enumeration units are shown as delivered, with trailing
                                    // NUL characters stripped before display.
                                    if (strVal.Equals(objControl.Unit) == false)
                                    {
                                        if (objControl.InvokeRequired)
                                        {
                                            //Mon2010
                                            IAsyncResult result = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateUnit), new object[] { strVal.TrimEnd('\x0000') });
                                            objControl.EndInvoke(result);
                                        }
                                        else
                                        {
                                            objControl.UpdateUnit(strVal.TrimEnd('\x0000'));
                                        }
                                    }
                                }
                            }
                            break;

                        case USERHANDLE_MIN:
                            if (objMyAppletRef.fncGetAsString(intMyItemMinHandle, ref strVal, true) == GeneralCodes.errOk)
                            {
                                // The raw minimum is converted by DTGHelper into current-culture
                                // text, so it can be compared with what the control already shows.
                                // It is pushed only on change.
                                string tempstrVal = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, strVal, 0);
                                if (tempstrVal.Equals(objControl.DevMinValue) == false)
                                {
                                    if (objControl.InvokeRequired)
                                    {
                                        //Mon2010
                                        IAsyncResult result = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateDevMinValue), new object[] { tempstrVal });
                                        objControl.EndInvoke(result);
                                    }
                                    else
                                    {
                                        objControl.UpdateDevMinValue(tempstrVal);
                                    }
                                }
                            }
                            break;

                        case USERHANDLE_MAX:
                            if (objMyAppletRef.fncGetAsString(intMyItemMaxHandle, ref strVal, true) == GeneralCodes.errOk)
                            {
                                // Same conversion and change check for the maximum, against
                                // DevMaxValue.
                                string tempstrVal = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, strVal, 0);
                                if (tempstrVal.Equals(objControl.DevMaxValue) == false)
                                {
                                    if (objControl.InvokeRequired)
                                    {
                                        //Mon2010
                                        IAsyncResult result = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateDevMaxValue), new object[] { tempstrVal });
                                        objControl.EndInvoke(result);
                                    }
                                    else
                                    {
                                        objControl.UpdateDevMaxValue(tempstrVal);
                                    }
                                }
                            }
                            break;

                        case USERHANDLE_LOLO:
                            if (objMyAppletRef.fncGetAsString(intMyItemLoLoLimHandle, ref strVal, true) == GeneralCodes.errOk)
                            {
                                // Same conversion and change check for the low-low limit, against
                                // LoLoValue.
                                string tempstrVal = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, strVal, 0);
                                if (tempstrVal.Equals(objControl.LoLoValue) == false)
                                {
                                    if (objControl.InvokeRequired)
                                    {
                                        //Mon2010
                                        IAsyncResult result = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateLoLoValue), new object[] { tempstrVal });
                                        objControl.EndInvoke(result);
                                    }
                                    else
                                    {
                                        objControl.UpdateLoLoValue(tempstrVal);
                                    }
                                }
                            }
                            break;

                        case USERHANDLE_LO:
                            if (objMyAppletRef.fncGetAsString(intMyItemLoLimHandle, ref strVal, true) == GeneralCodes.errOk)
                            {
                                // Same conversion and change check for the low limit, against
                                // LoValue.
                                string tempstrVal = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, strVal, 0);
                                if (tempstrVal.Equals(objControl.LoValue) == false)
                                {
                                    if (objControl.InvokeRequired)
                                    {
                                        //Mon2010
                                        IAsyncResult result = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateLoValue), new object[] { tempstrVal });
                                        objControl.EndInvoke(result);
                                    }
                                    else
                                    {
                                        objControl.UpdateLoValue(tempstrVal);
                                    }
                                }
                            }
                            break;

                        case USERHANDLE_HI:
                            if (objMyAppletRef.fncGetAsString(intMyItemHiLimHandle, ref strVal, true) == GeneralCodes.errOk)
                            {
                                // Same conversion and change check for the high limit, against
                                // HiValue.
                                string tempstrVal = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, strVal, 0);
                                if (tempstrVal.Equals(objControl.HiValue) == false)
                                {
                                    if (objControl.InvokeRequired)
                                    {
                                        //Mon2010
                                        IAsyncResult result = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateHiValue), new object[] { tempstrVal });
                                        objControl.EndInvoke(result);
                                    }
                                    else
                                    {
                                        objControl.UpdateHiValue(tempstrVal);
                                    }
                                }
                            }
                            break;

                        case USERHANDLE_HIHI:
                            if (objMyAppletRef.fncGetAsString(intMyItemHiHiLimHandle, ref strVal, true) == GeneralCodes.errOk)
                            {
                                // Same conversion and change check for the high-high limit,
                                // against HiHiValue.
                                string tempstrVal = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, strVal, 0);
                                if (tempstrVal.Equals(objControl.HiHiValue) == false)
                                {
                                    if (objControl.InvokeRequired)
                                    {
                                        //Mon2010
                                        IAsyncResult result = objControl.BeginInvoke(new DTGBarGraph.SetBargraphValue(objControl.UpdateHiHiValue), new object[] { tempstrVal });
                                        objControl.EndInvoke(result);
                                    }
                                    else
                                    {
                                        objControl.UpdateHiHiValue(tempstrVal);
                                    }
                                }
                            }
                            break;
                    }
                }
                // Success is reported even when a read failed or the tag matched no case.
                return ViewResult.eOKBreakDispatchMessage;
            }
            catch (NullReferenceException ex)
            {
                // A null reference while handling a notification removes every registration of the
                // view, so no further notifications for it are handled.
                UnRegisterControlItem();
                //set the debugger status
                DTGBarGraph.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.eErrorBreakDispatchMessage;
            }
        }

        /// <summary>
        /// Completes setup once the manager has assigned a view handle. It takes the data manager
        /// from objMyAppletRef, which RegisterControlItem must already have set; the passed manager
        /// argument is not used. It then stores the view handle, loads the display culture and
        /// subscribes the value item. The culture is read before the value subscription, so the
        /// first constants and notifications are already formatted for the right locale.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            //get instance from DDM
            //DDM-Instance can be released from applicationside
            objDDM = objMyAppletRef.DDManagInst;
            // Every later subscription passes this handle as the responsible view.
            intMyViewHandle = lViewHandle;
            //register for locale
            if (RegisterForCultureInfo() != GeneralCodes.errOk)
            {
                // A failed culture read is only traced. Formatting then keeps the default culture
                // 1033.
                Trace.WriteLine("RegisterForCultureInfo failed");
            }
            //register the value item
            RegisterItemValue();
            // The result of RegisterItemValue is not passed on; a rejected value item has already
            // unregistered everything by the time this returns.
            return ViewResult.eOKBreakDispatchMessage;
        }

        ViewResult IView.Show()
        {
            return ViewResult.eOKBreakDispatchMessage;
        }
        #region Constructor

        /// <summary>
        /// The constructor does no work. The object becomes usable only after SetControlRef,
        /// RegisterControlItem and SetAppletItemManagRef have run.
        /// </summary>
        public ClsDTGBarGraph()
        {
            
        }

        #endregion
    }
}
