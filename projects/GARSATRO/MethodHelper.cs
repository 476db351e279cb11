/*
 * Keeps tag and descriptor strings in step between pairs of DTG items, compares stored values
 * against the values read with the online flag, decodes three diagnosis bytes, registers items and
 * menus, and derives the connection state. Every member is static, and the members share three
 * things: the `_objDebugger` singleton for tracing, the settable `AppletItemManager` property, and
 * the `DTGSVItems` and manager objects that callers pass in. Items must be registered before the
 * sync and comparison methods look them up by name. `AppletItemManager` must be assigned before
 * `RegisterMenus`, or its menu-state writes are skipped. The comparison methods write their
 * findings into a caller-supplied `StatusInformation` array at the position held in `intCount`.
 */
using System;
using System.Linq;
using System.Text;
using System.Diagnostics;
using DRAVEVIO.DTM500.Library;
using System.Globalization;

namespace GARSATRO.Src
{
    #region MethodHelper class

    /// <summary>
    /// Method helper class handles the tag sync. Various functions like update SVD tag, Updates the applet item tag name and
    /// applet item descriptor are provided as static methods for the main page.
    /// </summary>
    public sealed class MethodHelper
    {
        // COMPONENT_NAME is used when logging anything within this class
        private const string COMPONENT_NAME = "MethodHelper";

        //defining object for Dtg debugger helper to get DTG debug handle
        private static readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        #region MethodHelper Private Constructor

        /// <summary>
        /// The constructor is private and empty, so the class cannot be instantiated, and every
        /// member is reached through the type name.
        /// </summary>
        private MethodHelper()
        {            
        }

        #endregion

        #region TAG SYNC Methods

        /// <summary>
        /// Updating SVD Tag
        /// </summary>
        /// <param name="lStateInfo">This parameter can be used as a replacement for fncIsEnabled()</param>
        /// <param name="dtgItems">DTG SVD Items wrapper object</param>
        /// <param name="objCurrentCulture">CultureInfo object</param>
        /// <param name="clsAppletItemManager">Applet Item Manager object through which the applet items can be 
        /// manipulated</param>
        public static void UpdateSVDTag(int lStateInfo, DTGSVItems dtgItems, CultureInfo objCurrentCulture, 
            IAppletItemManager clsAppletItemManager)
        {
            // The copy runs only when the bit with value 8 in `lStateInfo` is clear. For example,
            // 5 (binary 101) copies and 12 (binary 1100) does nothing. With `bSync` false, the
            // value read from `TAG` is written unchanged into `&&private_PM&&TagName`. If
            // `GetItemByName` returns null here, the `NullReferenceException` from `.ItemHandle`
            // is thrown while the arguments are built. That is outside the callee's try block, so
            // the exception reaches the caller.
            if ((lStateInfo & 8) == 0)
                CopyStringsBetweenAppletItems(dtgItems.GetItemByName("TAG").ItemHandle, 
                    dtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle, false, true, 
                    objCurrentCulture, clsAppletItemManager);
        }

        /// <summary>
        /// Updates the Applet Item Tag Name.
        /// </summary>
        /// <param name="lStateInfo">This parameter can be used as a replacement for fncIsEnabled()</param>
        /// <param name="dtgItems">DTG SVD Items wrapper object</param>
        /// <param name="objCurrentCulture">CultureInfo object</param>
        /// <param name="clsAppletItemManager">Applet Item Manager object through which the applet items can be 
        /// manipulated</param>
        public static void UpdateAppletItemTagName(int lStateInfo, DTGSVItems dtgItems, CultureInfo objCurrentCulture, 
            IAppletItemManager clsAppletItemManager)
        {
            // This is the reverse of `UpdateSVDTag`. The value of `&&private_PM&&TagName` is
            // written into `TAG`, and because `bSync` and `bTag` are both true it is cut to 8
            // characters and uppercased first. For example, "pt-101 inlet" becomes "PT-101 I".
            if ((lStateInfo & 8) == 0) 
                CopyStringsBetweenAppletItems(dtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle, 
                    dtgItems.GetItemByName("TAG").ItemHandle, true, true, objCurrentCulture, 
                    clsAppletItemManager);
        }        


        /// <summary>
        /// Update Applet Item Descriptor
        /// </summary>
        /// <param name="lStateInfo">This parameter can be used as a replacement for fncIsEnabled()</param>
        /// <param name="dtgItems">DTG SVD Items wrapper object</param>
        /// <param name="objCurrentCulture">CultureInfo object</param>
        /// <param name="clsAppletItemManager">Applet Item Manager object through which the applet items can be 
        /// manipulated</param>
        public static void UpdateAppletItemDescriptor(int lStateInfo, DTGSVItems dtgItems, 
            CultureInfo objCurrentCulture, IAppletItemManager clsAppletItemManager)
        {
            // The value of `&&private_PM&&Descriptor` is written into `descriptor`. With `bTag`
            // false, `ChopString` keeps 16 characters, so "main line flow meter" becomes "MAIN
            // LINE FLOW M". The bit-8 guard works as in `UpdateSVDTag`.
            if ((lStateInfo & 8) == 0) 
                CopyStringsBetweenAppletItems(
                    dtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle, 
                    dtgItems.GetItemByName("descriptor").ItemHandle, true, false, 
                    objCurrentCulture, clsAppletItemManager);
        }
        
        /// <summary>
        /// Updates the Descriptor field in Device Information
        /// </summary>
        /// <param name="lStateInfo">This parameter can be used as a replacement for fncIsEnabled()</param>
        /// <param name="dtgItems">DTG SVD Items wrapper object</param>
        /// <param name="objCurrentCulture">CultureInfo object</param>
        /// <param name="clsAppletItemManager">Applet Item Manager object through which the applet items can be 
        /// manipulated</param>
        public static void UpdateDescriptor(int lStateInfo, DTGSVItems dtgItems, CultureInfo objCurrentCulture, 
            IAppletItemManager clsAppletItemManager)
        {
            // This copies `descriptor` into `&&private_PM&&Descriptor` without shortening or
            // uppercasing it, the opposite direction from `UpdateAppletItemDescriptor`.
            if ((lStateInfo & 8) == 0) 
                CopyStringsBetweenAppletItems(dtgItems.GetItemByName("descriptor").ItemHandle, 
                    dtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle, false, false, 
                    objCurrentCulture, clsAppletItemManager);
        }
        #endregion
        #region Comparison Methods

        /// <summary>
        /// Copy Strings Between Applet Items
        /// </summary>
        /// <param name="iResult">DTGSVItem handle of Applet item</param>
        /// <param name="iSource">DTGSVItem handle of Applet item</param>
        /// <param name="bSync">Bool for Sync</param>
        /// <param name="bTag">Bool for Tag</param>
        /// <param name="objCurrentCulture">CultureInfo object</param>
        /// <param name="objAppletItemManager">Applet Item Manager object through which the applet items can be manipulated</param>
        private static void CopyStringsBetweenAppletItems(int iResult, int iSource, bool bSync, bool bTag, CultureInfo objCurrentCulture, IAppletItemManager objAppletItemManager)
        {
            // The try covers both reads and the write. A `NullReferenceException` or
            // `IndexOutOfRangeException` is traced and swallowed, so the calling Update method
            // returns normally. Any other exception type propagates.
            try
            {
                // All three strings start empty, so an empty or null read leaves "" in place, and
                // the comparison still runs against that empty value.
                string strTemp1 = string.Empty;
                string strSource = string.Empty;
                string strResult = string.Empty;
                //Get the value for source
                objAppletItemManager.fncGetAsString(iSource, ref strTemp1, false);
                // The value read from `iSource` is kept in `strResult`. That is the opposite of
                // what the variable names suggest, and the rest of the method depends on this
                // pairing.
                if (!string.IsNullOrEmpty(strTemp1))
                {
                    //remove the ASCII Zeroes
                    strResult = StripASCIIZeros(strTemp1);
                }
                //Get the value for result
                objAppletItemManager.fncGetAsString(iResult, ref strTemp1, false);
                // The value read from `iResult` is kept in `strSource`. This is the string that is
                // optionally chopped and then written.
                if (!string.IsNullOrEmpty(strTemp1))
                {
                    //remove ASCII Zeros
                    strSource = StripASCIIZeros(strTemp1);
                }
                //compare the value after trimming white spaces
                if (strSource.Trim() != strResult.Trim())
                {
                    // The comparison before this ignores leading and trailing white space, so "AB
                    // " and "AB" are equal and nothing is written. When they differ, `bSync`
                    // decides whether `ChopString` shortens and uppercases the value, and `bTag`
                    // picks 8 or 16 characters.
                    if (bSync)
                    {
                        //chop the string
                        strSource = ChopString(strSource, bTag, objCurrentCulture);
                    }
                    // The value from `iResult` is written into `iSource`, so the parameter named
                    // `iSource` is the destination of the copy. The return code is only traced. A
                    // failed write is neither retried nor reported to the caller.
                    GeneralCodes retCode1 = objAppletItemManager.fncPutValueAsString(iSource, strSource);
                    //procssing the  return code from applet itme manager
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.Trace, "In CopyStringsBetweenAppletItems: " + retCode1.ToString());
                }
                // Reached only after a successful pass. The catch blocks below fall through to the
                // end of the method instead.
                return;
            }
            catch (NullReferenceException exNullRef)
            {
                // A null dereference inside the try ends the copy quietly, with only a Trace
                // message and stack trace left behind.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Trace, "Exception in CopyStringsBetweenAppletItems: " + exNullRef.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Trace, "Exception Trace: " + exNullRef.StackTrace);
            }
            catch (IndexOutOfRangeException exIndOut)
            {
                // Same handling as the null case: trace the message and stack, then return without
                // writing anything.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.Trace, "Exception in CopyStringsBetweenAppletItems: " + exIndOut.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Trace, "Exception Trace: " + exIndOut.StackTrace);
            }
        }

        /// <summary>
        /// Strip ASCII zeros
        /// It removes the null strings and ASCII Zeroes from
        /// a given string
        /// </summary>
        /// <param name="strData">Source String</param>
        /// <returns>String without nulls and ASCII Zeroes</returns>
        private static string StripASCIIZeros(string strData)
        {
            // Only characters whose ASCII byte is 0, that is '\0', are dropped. Non-ASCII
            // characters encode as '?' (nonzero) and are kept unchanged from the char array. For
            // example, "TT\0\0 1\0 " becomes "TT 1" after trimming.
            try
            {
                // This empty string is returned for null or empty input. Trimming with an empty
                // char array removes white space from both ends, so padding left after the zeros
                // are stripped disappears as well.
                string strResult = string.Empty;
                //create a string builder object
                StringBuilder strBuilder = new StringBuilder(strResult);
                //clear the string buffer
                if (!string.IsNullOrEmpty(strData))
                {
                    //intialize the character array from string input
                    char[] arrChar = strData.ToCharArray();
                    //intialize the ACSII byte array from string input
                    byte[] arrByte = System.Text.Encoding.ASCII.GetBytes(strData);
                    //loop through the array
                    for (int i = 0; i < arrChar.Length; i++)
                    {
                        //check whether eachbit is Zero
                        if (arrByte[i] != 0)
                            //to string builder
                            strBuilder.Append(arrChar[i]);
                    }
                    //get the string buffer value
                    strResult = strBuilder.ToString();
                    //Trim the stripped string's white spaces at the End
                    strResult = strResult.TrimStart(new Char[] { }).TrimEnd(new Char[] { });
                }
                //return the resulatant string
                return strResult;
            }
            catch (NullReferenceException exNullRef)
            {
                // On a null dereference an empty string is returned. The caller then compares and
                // possibly writes "" as if the item held no text.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Trace, "Exception in StripZeros: " + exNullRef.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Trace, "Exception Trace: " + exNullRef.StackTrace);
                return "";
            }
            catch (IndexOutOfRangeException exIndOut)
            {
                // This catches the case where the byte array is shorter than the char array being
                // indexed. The result is again "", which the caller treats as an empty value.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Trace, "Exception in StripZeros: " + exIndOut.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Trace, "Exception Trace: " + exIndOut.StackTrace);
                return "";
            }
        }

        /// <summary>
        /// Chop String
        /// </summary>
        /// <param name="strBase">Base strings</param>
        /// <param name="bTag">Tag field</param>
        /// <param name="objCurrentCulture">CultureInfo object</param>
        /// <returns>Manipulated String</returns>
        private static string ChopString(string strBase, bool bTag, CultureInfo objCurrentCulture)
        {
            // `bTag` selects the maximum length: 8 characters for a tag, 16 otherwise.
            if (bTag)
            {
                try
                {
                    // `Substring(0, 8)` throws `ArgumentOutOfRangeException` when the string is
                    // shorter than 8. Uppercasing uses the given culture, so results for letters
                    // such as 'i' can differ between cultures.
                    strBase = strBase.Substring(0, 8).ToUpper(objCurrentCulture);
                }
                catch (ArgumentOutOfRangeException)
                {
                    // Shorter strings are kept whole and only uppercased. For example, "ft1"
                    // becomes "FT1".
                    strBase = strBase.ToUpper(objCurrentCulture);
                }
            }
            else
            {
                try
                {
                    // This takes the first 16 characters. A string shorter than 16 lands in the
                    // catch below.
                    strBase = strBase.Substring(0, 16).ToUpper(objCurrentCulture);
                }
                catch (ArgumentOutOfRangeException)
                {
                    // A string of fewer than 16 characters is returned complete, only uppercased.
                    strBase = strBase.ToUpper(objCurrentCulture);
                }
            }
            // A null `strBase` would throw at `Substring` and is not caught here.
            // `CopyStringsBetweenAppletItems` never passes null, because its strings start empty
            // and `StripASCIIZeros` returns a string.
            return strBase;
        }

        #endregion
        #region GetStatus/SingleDataAccess/Status Methods

        /// <summary>
        /// Single Data Access Check Validity
        /// </summary>
        /// <param name="dtgItems">DTG SVD Items wrapper object</param>
        /// <param name="strSVDObjectName">SVDObject Name</param>
        /// <param name="intCount">StatusInfo</param>
        /// <param name="statusInfo">StatusInfo Array</param>
        /// <returns>Integer value</returns>
        public static bool SingleDataAccessCheckValidity(DTGSVItems dtgItems, string strSVDObjectName, int intCount,
            ref StatusInformation[] statusInfo)
        {
            // Stays true unless the write-back below is rejected. A name that does not resolve to
            // an item also returns true.
            bool retValue = true;
            DTGSVItem dtgItem = dtgItems.GetItemByName(strSVDObjectName);
            if (dtgItem != null)
            {
                // The item's own current value is written straight back under the same name, so
                // `PutItemValue` judges that value. Any return other than `SUCCESS` is treated as
                // invalid data.
                object objItemValue = dtgItems.GetItemCurrentValue(dtgItem);
                //copy the SV_DI for processing the invalid data
                GeneralCodes retCode = dtgItems.PutItemValue(strSVDObjectName, objItemValue);
                //process the invalid data for SV_DI
                if (retCode != GeneralCodes.SUCCESS)
                {
                    // `intCount` is passed by value and not advanced here. Two failures recorded
                    // with the same `intCount` therefore fill the same array slot, and the later
                    // one wins.
                    retValue = false;
                    // The array must have a slot at `intCount`, or an `IndexOutOfRangeException`
                    // leaves this method uncaught.
                    statusInfo[intCount].description = "Value not valid for '" + strSVDObjectName + "'";
                    statusInfo[intCount].name = strSVDObjectName;
                    statusInfo[intCount].index = intCount;
                }
            }
            return retValue;

        }
        

        /// <summary>
        /// Method for to Get Online Diagnosis Values
        /// </summary>
        /// <param name="objAppletItemManager">Applet item manger object</param>
        /// <param name="dtgItems">DTG SVD Items wrapper object</param>
        /// <param name="objCurrentCulture">CultureInfo object</param>       
        /// <param name="enmDataTypeId">Data Type</param>
        /// <param name="svdObject">SVD Object</param>
        /// <param name="bStatus">Boolean value</param>
        /// <param name="statusInfo">Status Information for SVD Object</param>
        /// <param name="intCount">Integer value</param>
        /// <param name="bIdentify">Boolean value</param>
        /// <param name="bRegistered">Boolean value</param>
        public static void GetOnlineDiagnosis(IAppletItemManager objAppletItemManager, 
            DTGSVItems dtgItems, CultureInfo objCurrentCulture,
            DataTypeId enmDataTypeId, string svdObject, ref bool bStatus,
            ref StatusInformation[] statusInfo, ref int intCount, bool bIdentify, bool bRegistered)
        {

            // When the caller has not registered the object, it is registered here for the
            // duration of the check and unregistered at the end.
            if (!bRegistered)
            {
                if (dtgItems.Register(enmDataTypeId, svdObject, false,
                                              DTGSVItemType.DTG_SVITEM_DETAIL) == null)
                {
                    // Registration failed, so nothing is compared, `bStatus` and `intCount` are
                    // left as they were, and no unregister is attempted.
                    return;
                }
            }
            // These four types are compared numerically. Types not named in any branch below, such
            // as `BOOL`, are never compared and never produce an entry.
            if(enmDataTypeId == DataTypeId.FLOATING_POINT ||
                enmDataTypeId == DataTypeId.TYPE_HF ||
                enmDataTypeId == DataTypeId.FLOAT4CHAR ||
                enmDataTypeId == DataTypeId.UNSIGNED)
            {
                // The value without the online flag is converted using the culture's number
                // format. A null value converts to 0.
                double dblSV = Convert.ToDouble(dtgItems.GetItemCurrentValue(svdObject), objCurrentCulture);
                // The second argument `true` selects the other reading that is compared against,
                // stored as `dblOnline`.
                double dblOnline = Convert.ToDouble(dtgItems.GetItemCurrentValue(svdObject, true), objCurrentCulture);
                // `double.Epsilon` is the smallest positive double, so any nonzero difference
                // counts; for example, 1.0 against 1.0000001 is a mismatch. If either side is NaN,
                // the pair is treated as matching.
                if (Math.Abs(dblOnline - dblSV) > double.Epsilon && 
                    !double.IsNaN(dblOnline) && !double.IsNaN(dblSV))
                {
                    // `bStatus` is only ever cleared in this method, never set, so it accumulates
                    // across calls until the caller resets it.
                    bStatus = false;
                    // `bIdentify` only chooses which of the two fixed description texts is stored.
                    if (bIdentify)
                        statusInfo[intCount].description =
                            "values mismatch for 'svdObject' in 'Identify'";
                    else
                        statusInfo[intCount].description =
                                "values mismatch for 'svdObject' in 'Parameterize'";
                    // The entry's index equals its array position, and `intCount` then moves on,
                    // so the next mismatch fills the next slot. Overrunning the array throws
                    // uncaught.
                    statusInfo[intCount].name = svdObject;
                    statusInfo[intCount].index = intCount;
                    intCount++;
                }
            }
            else if(enmDataTypeId == DataTypeId.PACKED_ASCII)
            {
                // `Convert.ToString` of a null value gives an empty string, so a missing value
                // compares as "".
                string strPackAsciiSV = Convert.ToString(dtgItems.GetItemCurrentValue(svdObject),
                    objCurrentCulture);
                // This is the online-flag reading, converted the same way as the stored one above.
                string strPackAsciiOnline = Convert.ToString(dtgItems.GetItemCurrentValue(svdObject, true),
                                                    objCurrentCulture);
                //compare
                if (String.CompareOrdinal(strPackAsciiSV.Trim(), strPackAsciiOnline.Trim()) != 0)
                {
                    // The comparison is ordinal after trimming, so it is case-sensitive: "Abc" and
                    // "ABC" mismatch, while "Abc " and "Abc" match.
                    bStatus = false;
                    if (bIdentify)
                        statusInfo[intCount].description =
                            "values mismatch for 'svdObject' in 'Identify'";
                    else
                        statusInfo[intCount].description =
                                "values mismatch for 'svdObject' in 'Parameterize'";
                    statusInfo[intCount].name = svdObject;
                    // Same slot-and-advance step as in the numeric branch.
                    statusInfo[intCount].index =intCount;
                    intCount++;
                }
            }
            else if (enmDataTypeId == DataTypeId.CHAR_STRING ||
                     enmDataTypeId == DataTypeId.CHAR)
            {
                // Both strings start empty so the trims below never see null, unless
                // `fncGetAsString` itself sets null.
                string strCharTypeSV=string.Empty;
                string strCharTypeOnline=string.Empty;
                // Both reads use the same item handle and differ only in the last argument, false
                // here and true in the second read.
                objAppletItemManager.fncGetAsString(
                    dtgItems.GetItemByName(svdObject).ItemHandle, ref strCharTypeSV, false);

                objAppletItemManager.fncGetAsString(
                    dtgItems.GetItemByName(svdObject).ItemHandle, ref strCharTypeOnline,true);
                // This uses the same trimmed ordinal comparison as the packed-ASCII branch, but
                // the entry is written through `CheckDataTypesPcAandOctets`.
                if (String.CompareOrdinal(strCharTypeSV.Trim(), strCharTypeOnline.Trim()) != 0)
                {
                    bStatus = false;
                    // The helper fills the slot at `intCount` and advances it through the `ref`
                    // parameter.
                    CheckDataTypesPcAandOctets(bIdentify, statusInfo, ref intCount, svdObject);
                }
            }       
            else if(enmDataTypeId == DataTypeId.DATE)
            {
                // The arrays start null. If `fncGetHartDate` leaves both null, `CompareArrayData`
                // returns false and a mismatch is recorded.
                int[] arrIntSVDTE = null;
                int[] arrIntOnlineDTE = null;
                // Both readings use the same handle, with the last argument false here and true in
                // the second call.
                objAppletItemManager.fncGetHartDate(
                    dtgItems.GetItemByName(svdObject).ItemHandle, ref arrIntSVDTE, false);
                objAppletItemManager.fncGetHartDate(
                    dtgItems.GetItemByName(svdObject).ItemHandle, ref arrIntOnlineDTE, true);
                //compare the values
                if (!CompareArrayData(arrIntSVDTE, arrIntOnlineDTE))
                {
                    // Same recording pattern as the other branches: clear `bStatus`, fill the slot
                    // at `intCount`, and advance it.
                    bStatus = false;
                    if (bIdentify)
                            statusInfo[intCount].description =
                                "values mismatch for 'svdObject' in 'Identify'";
                        else
                            statusInfo[intCount].description =
                                "values mismatch for 'svdObject' in 'Parameterize'";
                        statusInfo[intCount].name = svdObject;
                        statusInfo[intCount].index = intCount;
                        intCount++;
                }
            }
            // Only objects registered at the top of this method are unregistered, so a
            // registration owned by the caller survives the check.
            if (!bRegistered)
            {
                dtgItems.UnRegister(dtgItems.GetItemByName(svdObject));
            }
        }

        /// <summary>
        /// Compare Array data
        /// </summary>
        /// <param name="arrBase">array for base value</param>
        /// <param name="arrCmp">array for compare value</param>
        /// <returns>array data</returns>
        public static bool CompareArrayData(int[] arrBase, int[] arrCmp)
        {
            // Two null arrays count as not equal, and so does a null array against a non-null
            // one.
            if(arrBase == null && arrCmp == null)
            {
                return false;
            }
            else if(arrBase == null || arrCmp == null || arrCmp.Length!=arrBase.Length)
            {
                // Arrays of different lengths never match. For example, [1,2] against [1,2,3]
                // returns false before any element is read.
                return false;
            }
            // Elements are compared pairwise, and the first difference returns false. For example,
            // [1,2,3] against [1,5,3] stops at index 1.
            for(int i=0;i<arrCmp.Length;i++)
            {
                if(arrBase != null && arrCmp[i]!=arrBase[i])
                {
                    return false;
                }
            }
            // Reached only when both arrays are non-null, of equal length and equal element by
            // element. An empty array against an empty array also ends here.
            return true;
        }

        /// <summary>
        /// Check Data Types PCA andOctets
        /// </summary>
        /// <param name="bIdentify">Boolean to identify tab</param>
        /// <param name="statusInfo">StatusInfo array of StatusInformation object</param>
        /// <param name="intCount">count value</param>
        /// <param name="svdObject">SVDObject name</param>
        public static void CheckDataTypesPcAandOctets(bool bIdentify, StatusInformation[] statusInfo, ref int intCount,
            string svdObject)
        {
            // The description is one of two fixed texts chosen by `bIdentify`. The actual object
            // name is stored separately in `name`.
            if (bIdentify)
                statusInfo[intCount].description =
                    "values mismatch for 'svdObject' in 'Identify'";
            else
                statusInfo[intCount].description =
                    "values mismatch for 'svdObject' in 'Parameterize'";
            // The entry's index equals its position in the array.
            statusInfo[intCount].name = svdObject;
            statusInfo[intCount].index=intCount;
            // Advancing through `ref` lets the caller's next entry go into the following slot. The
            // array itself is shared by reference, so the slot just filled is visible to the
            // caller.
            intCount++;
        }

        #endregion
        #region Applet Item and SVD Object Registration Methods

        /// <summary>
        /// Register Menus needed
        /// </summary>
        /// <param name="objMenuManager">DTGMenuManager Object</param>
        public static void RegisterMenus( DTGMenuManager objMenuManager, DTGSVItems dtgItems)
        {
            // The first argument here is a literal text rather than `COMPONENT_NAME`, so these two
            // trace lines are logged under that text.
            _objDebugger.DTGDebugMessage("tester start RegisterMenus alwaysview",Severity.Trace,  "!");
            // Menus are added in this fixed order, each with the `MenuType` given beside it.
            objMenuManager.AddMenu("Connect", MenuType.DTGMENU_PICTURE);
            objMenuManager.AddMenu("Disconnect", MenuType.DTGMENU_ACTION);
            objMenuManager.AddMenu("Identification", MenuType.DTGMENU_ITEM);
            objMenuManager.AddMenu("MainOperation", MenuType.DTGMENU_ITEM);
            objMenuManager.AddMenu("About", MenuType.DTGMENU_ITEM);
            objMenuManager.AddMenu("LoadFromDataBase", MenuType.DTGMENU_ITEM);
            objMenuManager.AddMenu("SaveToDataBase", MenuType.DTGMENU_ITEM);
            objMenuManager.AddMenu("Print", MenuType.DTGMENU_ITEM);
            objMenuManager.AddMenu("Parameterize", MenuType.DTGMENU_ITEM);
            objMenuManager.AddMenu("Calibration", MenuType.DTGMENU_ITEM);
            objMenuManager.AddMenu("ExporttToCSV", MenuType.DTGMENU_ITEM);
            objMenuManager.AddMenu("Resets", MenuType.DTGMENU_ACTION);
            objMenuManager.AddMenu("Functional Blocks", MenuType.DTGMENU_ITEM);
            objMenuManager.AddMenu("ConfigureModules", MenuType.DTGMENU_PICTURE);
            objMenuManager.AddMenu("MenuSetSlaveAddr", MenuType.DTGMENU_ACTION);
            objMenuManager.AddMenu("LoadFromDevice", MenuType.DTGMENU_ACTION);
            objMenuManager.AddMenu("SaveToDevice", MenuType.DTGMENU_ACTION);
            objMenuManager.AddMenu("EasySetUp", MenuType.DTGMENU_ACTION);
            objMenuManager.AddMenu("Diagnostics", MenuType.DTGMENU_ACTION);
            objMenuManager.AddMenu("Verification", MenuType.DTGMENU_ITEM);
            objMenuManager.AddMenu("Operate", MenuType.DTGMENU_ACTION);
            objMenuManager.AddMenu("Simulation", MenuType.DTGMENU_ACTION);
            // Fourteen menu-state items are each set to 2 through `UpdateUIntSVDObject`. If
            // `AppletItemManager` has not been assigned, all fourteen writes are skipped without
            // any message.
            UpdateUIntSVDObject("&&Menu_State&&EasySetUp_1", 2);
            UpdateUIntSVDObject("&&Menu_State&&EasySetUp_2", 2);
            UpdateUIntSVDObject("&&Menu_State&&EasySetUp_3", 2);
            UpdateUIntSVDObject("&&Menu_State&&EasySetUp_4", 2);
            UpdateUIntSVDObject("&&Menu_State&&EasySetUp_5", 2);
            UpdateUIntSVDObject("&&Menu_State&&EasySetUp_6", 2);
            UpdateUIntSVDObject("&&Menu_State&&EasySetUp_7", 2);
            UpdateUIntSVDObject("&&Menu_State&&EasySetUp_8", 2);
            UpdateUIntSVDObject("&&Menu_State&&EasySetUp_9", 2);
            UpdateUIntSVDObject("&&Menu_State&&EasySetUp_10", 2);
            UpdateUIntSVDObject("&&Menu_State&&EasySetUp_11", 2);
            UpdateUIntSVDObject("&&Menu_State&&EasySetUp_12", 2);
            UpdateUIntSVDObject("&&Menu_State&&EasySetUp_13", 2);
            UpdateUIntSVDObject("&&Menu_State&&EasySetUp_14", 2);
            // This end marker is logged even when some of the menu-state writes above failed,
            // because those failures are only traced inside `UpdateUIntSVDObject`.
            _objDebugger.DTGDebugMessage("END RegisterMenus alwaysview",Severity.Trace,  "!");
        }
        
        /// <summary>
        /// AppletItemManager property
        /// </summary>
        public static IAppletItemManager AppletItemManager { get; set; }

        /// <summary>
        /// Updates the uint Value SVD Object by Name
        /// </summary>
        /// <param name="objectName">SVDObject Name</param>
        /// <param name="value">Value to be updated</param>

        internal static void UpdateUIntSVDObject(String objectName, int value)
        {
            // Only `NullReferenceException` is caught here. Failures reported as return codes are
            // traced, and the method never tells the caller whether the write succeeded.
            try
            {
                // The -1 is replaced by the out argument of `GetItemHandle`, and it is only used
                // after that call reports `SUCCESS`.
                Int32 myItemHandle = -1;
                // Nothing happens, and nothing is logged, while this static property is still
                // null.
                if (AppletItemManager != null)
                {
                    GeneralCodes retVal = AppletItemManager.GetItemHandle(objectName,
                                                                          out myItemHandle);
                    // An unknown object name stops here, after a trace message, and no value is
                    // written.
                    if (retVal != GeneralCodes.SUCCESS)
                        _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.Trace,
                                                    "Failed to get the Item Handle for " + objectName);
                    else
                    {
                        // The integer is written through `PutUIntValue` with the last argument
                        // false. A code other than `SUCCESS` is only traced.
                        retVal = AppletItemManager.PutUIntValue(myItemHandle, value, false);
                        if (retVal != GeneralCodes.SUCCESS)
                            _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.Trace,
                                                        "Failed to update the value for " + objectName);
                    }
                }
            }
            catch (NullReferenceException exNullRef)
            {
                // The exception is logged under a different component text from the rest of the
                // class.
                _objDebugger.DTGDebugMessage("MAG_IF Helper",Severity.Trace,exNullRef.Message + "           " + exNullRef.StackTrace);
            }
        }

        /// <summary>
        /// Method for to Register PrivateApplet items needed
        /// </summary>
        /// <returns>success or failure</returns>
        public static bool RegisterPrivAppletItem(DTGSVItems dtgItems)
        {
            // Only the Connect, OperationState, CountryCode, UserLevel and `&&private_PM&&TagName`
            // registrations can turn this false. The others are logged only.
            bool retValue = true;
            // Each failed registration is logged and the method continues, so every later item is
            // still attempted.
            if (dtgItems.Register(DataTypeId.UNSIGNED, "&&private&&Connect",
                                              false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.Trace,"Failed to Register private applet item connect");
                retValue = false;
            }
            if (dtgItems.Register(DataTypeId.UNSIGNED, "&&private&&OperationState",
                                              false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.Trace,"Failed to Register private applet item Operation State");
                retValue = false;
            }
            // A failure for `&&Menu_State&&Connect` is traced but leaves `retValue` untouched.
            if (dtgItems.Register(DataTypeId.UNSIGNED, "&&Menu_State&&Connect",
                                              false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.Trace,"Failed to Register private applet item MenuStateConnect");


            // This and the next three registrations report failure through `DebugTrace.LogError`
            // only, and the result stays true.
            if (dtgItems.Register(DataTypeId.BOOL, "&&private&&PreparetoRelease",
                                              false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
                DebugTrace.LogError(COMPONENT_NAME,"Failed to Register private applet item PRIV_APPLETITEM_PREPARE_TO_RELEASE");

            if (dtgItems.Register(DataTypeId.BOOL, "&&private&&PreparetoReleaseComm",
                                              false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
                DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item PRIV_APPLETITEM_PREPARE_TO_RELEASE");

            if (dtgItems.Register(DataTypeId.BOOL, "&&private_Fdt&&Locked",
                                              false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
                DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item PRIV_APPLETITEM_FDT_LOCKED");

            if (dtgItems.Register(DataTypeId.UNSIGNED, "&&private&&CurrentSource",
                                              false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
                DebugTrace.LogError(COMPONENT_NAME,"Failed to Register private applet item PRIV_APPLETITEM_CURRENTSOURCE");

            // Failure is logged only. The return value does not show that
            // `&&private&&CommunicationActive` is missing.
            if (dtgItems.Register(DataTypeId.BOOL, "&&private&&CommunicationActive",
                                              false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
                DebugTrace.LogError(COMPONENT_NAME, "Failed to Register PRIV_APPLETITEM_COMMUNICATION_ACTIVE");

            //Countrycode
            if (dtgItems.Register(DataTypeId.UNSIGNED, "&&private&&CountryCode",
                                              false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.Trace,"Failed to Register private applet item country code");
                retValue = false;
            }
            //User level
            if (dtgItems.Register(DataTypeId.UNSIGNED, "&&private&&UserLevel",
                                              false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.Trace,"Failed to Register private applet item PRIV_APPLETITEM_USERLEVEL");
                retValue = false;
            }
            // `UpdateSVDTag` and `UpdateAppletItemTagName` look up `&&private_PM&&TagName` by
            // name. A failure here is returned as false.
            if (dtgItems.Register(DataTypeId.PACKED_ASCII, "&&private_PM&&TagName",
                                              false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.Trace,"Failed to Register Tag name for Frame");
                retValue = false;
            }
            _objDebugger.DTGDebugMessage("tester END RegisterPRIV_AppletItem alwaysview",Severity.Trace,  "!");
            // The result is false if any of the five required registrations failed, even though
            // all the others were still attempted.
            return retValue; 
        }

        #region Identify SVD Objects Registration

        /// <summary>
        /// Register Identify SVDObjects
        /// </summary>
        /// <returns>Success / Failure</returns>
        public static bool RegisterIdentifySvdObjects(DTGSVItems dtgItems)
        {
            // Eight objects are registered. Each failure is traced and clears `retValue`, but
            // registration continues with the next item.
            bool retValue = true;
            // The third argument to `Register` varies between items in this method: true for
            // `mfrId`, `mfrDeviceType`, `pollAddr` and the HMI version, false for the others.
            if (dtgItems.Register(DataTypeId.PACKED_ASCII, "mfrId",
                                              true, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.Trace,"Failed to Register mfrId");
                retValue = false;
            }

            if (dtgItems.Register(DataTypeId.UNSIGNED, "PhysicalBlockFEB_applicationVersionHMI",
                                              true, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.Trace,"Failed to Register PhysicalBlockFEB_applicationVersion");
                retValue = false;
            }
            if (dtgItems.Register(DataTypeId.PACKED_ASCII, "PhysicalBlockFEB_applicationVersion_Display",
                                              false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.Trace,"Failed to Register PhysicalBlockFEB_applicationVersion_Display");
                retValue = false;
            }
            if (dtgItems.Register(DataTypeId.UNSIGNED, "mfrDeviceType",
                                              true, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.Trace,"Failed to Register mfrDeviceType");
                retValue = false;
            }
            if (dtgItems.Register(DataTypeId.PACKED_ASCII, "DEVICE_ID_DISPLAY",
                                              false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.Trace,"Failed to Register DEVICE_ID_DISPLAY");
                retValue = false;
            }
            if (dtgItems.Register(DataTypeId.UNSIGNED, "IdenPollAddr",
                                              false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.Trace,"Failed to Register IdenPollAddr");
                retValue = false;
            }
            if (dtgItems.Register(DataTypeId.UNSIGNED, "pollAddr",
                                              true, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.Trace,"Failed to Register pollAddr");
                retValue = false;
            }
            // `TAG` is registered here with the third argument false, while
            // `RegisterDTMSvdobjects` registers it with true. `IdenPollAddr` differs between the
            // two methods in the same way.
            if (dtgItems.Register(DataTypeId.CHAR_STRING, "TAG",
                                              false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.Trace,"Failed to Register Tag name for DTM");
                retValue = false;
            }
            // The result is true only when all eight registrations returned a non-null item.
            return retValue;
        }       

        #endregion

        #region SVD Object Registration

        /// <summary>
        /// Register Identify SVDObjects
        /// </summary>
        /// <returns>Success / Failure</returns>
        public static bool RegisterDTMSvdobjects(DTGSVItems dtgItems)
        {
            // Every registration is attempted in turn. Each failure is logged and, except for the
            // PA module and PROFIBUS items, clears `retValue`.
            bool retValue = true;

            // `svUnit` is registered with the third argument false, while most of the
            // identification items that follow use true.
            if (dtgItems.Register(DataTypeId.UNSIGNED, "svUnit",
                                      false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.Trace,"Failed to register : svUnit");
                retValue = false;
            }
            if (dtgItems.Register(DataTypeId.UNSIGNED, "transSpecRev",
                                              true, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.Trace,"Failed to Register transSpecRev");
                retValue = false;
            }
            if (dtgItems.Register(DataTypeId.UNSIGNED, "univCmdRev",
                                              true, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.Trace,"Failed to Register univCmdRev");
                retValue = false;
            }
            if (dtgItems.Register(DataTypeId.UNSIGNED, "IdenPollAddr",
                                              true, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.Trace,"Failed to Register IdenPollAddr");
                retValue = false;
            }
            if (dtgItems.Register(DataTypeId.CHAR_STRING, "TAG",
                                              true, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.Trace,"Failed to Register TAG");
                retValue = false;
            }
            if (dtgItems.Register(DataTypeId.UNSIGNED, "swWriteProtection",
                                              true, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.Trace,"Failed to Register swWriteProtection");
                retValue = false;
            }
            // `deviceInstallDate` is registered as `DATE`, the type that `GetOnlineDiagnosis`
            // compares through `fncGetHartDate` and `CompareArrayData`.
            if (dtgItems.Register(DataTypeId.DATE, "deviceInstallDate",
                                              true, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.Trace,"Failed to Register deviceInstallDate");
                retValue = false;
            }
            if (dtgItems.Register(DataTypeId.UNSIGNED, "finalAssyNumber",
                                              true, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.Trace,"Failed to Register finalAssyNumber");
                retValue = false;
            }
            if (dtgItems.Register(DataTypeId.UNSIGNED, "hardwareRevisionDP",
                                              true, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.Trace,"Failed to Register hardwareRevisionDP");
                retValue = false;
            }
            if (dtgItems.Register(DataTypeId.UNSIGNED, "softwareRevisionDP",
                                              true, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.Trace,"Failed to Register softwareRevisionDP");
                retValue = false;
            }
            if (dtgItems.Register(DataTypeId.UNSIGNED, "sensorSerialNumber",
                                             true, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.Trace,"Failed to Register sensorSerialNumber");
                retValue = false;
            }
            if (dtgItems.Register(DataTypeId.UNSIGNED, "FrontendCalcs_TemperatureValuesUnits",
                                              false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.Trace,"Failed to Register FrontendCalcs_TemperatureValuesUnits");
                retValue = false;
            }
            // The floating-point registrations trace failures through `DTGTraceMessage` instead of
            // `DTGDebugMessage`, but they still clear `retValue`.
            if (dtgItems.Register(DataTypeId.FLOATING_POINT, "FrontendCalcs_MassFlowValuesRangeInUserUnit_max",
                                              false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME,Severity.Trace,"Registration failed for FrontendCalcs_MassFlowValuesRangeInUserUnit_max");
                retValue = false;
            }

            if (dtgItems.Register(DataTypeId.FLOATING_POINT, "FrontendCalcs_MassFlowValuesRangeInUserUnit_min",
                                                  false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME,Severity.Trace,"Registration failed for FrontendCalcs_MassFlowValuesRangeInUserUnit_min");
                retValue = false;
            }
            if (dtgItems.Register(DataTypeId.FLOATING_POINT, "FrontendCalcs_VolFlowValuesRangeInUserUnit_max",
                                                  false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME,Severity.Trace,"Registration failed for FrontendCalcs_VolFlowValuesRangeInUserUnit_max");
                retValue = false;
            }
            if (dtgItems.Register(DataTypeId.FLOATING_POINT, "CurrentOutput_currOut1_LowAlarmCurrent",
                                                  false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME,Severity.Trace,"Registration failed for CurrentOutput_currOut1_LowAlarmCurrent");
                retValue = false;
            }
            if (dtgItems.Register(DataTypeId.FLOATING_POINT, "CurrentOutput_currOut1HighAlarmCurrent",
                                                  false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME,Severity.Trace,"Registration failed for CurrentOutput_currOut1HighAlarmCurrent");
                retValue = false;
            }
            if (dtgItems.Register(DataTypeId.FLOATING_POINT, "DigitalOutput_DO1_PulseFactor_MIN",
                                                  false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME,Severity.Trace,"Registration failed for DigitalOutput_DO1_PulseFactor_MIN");
                retValue = false;
            }
            if (dtgItems.Register(DataTypeId.FLOATING_POINT, "DigitalOutput_DO1_PulseWidth_MIN",
                                                  false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME,Severity.Trace,"Registration failed for DigitalOutput_DO1_PulseWidth_MIN");
                retValue = false;
            }
            if (dtgItems.Register(DataTypeId.FLOATING_POINT, "FrontendCalcs_QmMaxDN_value",
                                                  false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME,Severity.Trace,"Registration failed for FrontendCalcs_QmMaxDN_value");
                retValue = false;
            }
            if (dtgItems.Register(DataTypeId.FLOATING_POINT, "FrontendCalcs_QvMaxDN_value",
                                                  false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME,Severity.Trace,"Registration failed for FrontendCalcs_QvMaxDN_value");
                retValue = false;
            }
            if (dtgItems.Register(DataTypeId.FLOATING_POINT, "FrontendCalcs_QmMax1_value",
                                                  false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME,Severity.Trace,"Registration failed for FrontendCalcs_QmMax1_value");
                retValue = false;
            }

            if (dtgItems.Register(DataTypeId.FLOATING_POINT, "FrontendCalcs_QmMax2_value",
                                                  false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME,Severity.Trace,"Registration failed for FrontendCalcs_QmMax2_value");
                retValue = false;
            }
            if (dtgItems.Register(DataTypeId.FLOATING_POINT, "FrontendCalcs_VolFlowValuesRangeInUserUnit_min",
                                                  false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME,Severity.Trace,"Registration failed for FrontendCalcs_VolFlowValuesRangeInUserUnit_min");
                retValue = false;
            }

            if (dtgItems.Register(DataTypeId.FLOATING_POINT, "FrontendCalcs_MassFlowValuesRangeInUserUnit_max_forTrend",
                                                  false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME,Severity.Trace,"Registration failed for FrontendCalcs_MassFlowValuesRangeInUserUnit_max_forTrend");
                retValue = false;
            }
            if (dtgItems.Register(DataTypeId.FLOATING_POINT, "FrontendCalcs_VolFlowValuesRangeInUserUnit_max_forTrend",
                                                  false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME,Severity.Trace,"Registration failed for FrontendCalcs_VolFlowValuesRangeInUserUnit_max_forTrend");
                retValue = false;
            }
            // This registers the same name as the block above a second time, and failure of either
            // call clears `retValue`.
            if (dtgItems.Register(DataTypeId.FLOATING_POINT, "FrontendCalcs_VolFlowValuesRangeInUserUnit_max_forTrend",
                                                  false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME,Severity.Trace,"Registration failed for FrontendCalcs_VolFlowValuesRangeInUserUnit_max_forTrend");
                retValue = false;
            }
            //added for batchReset
            if (dtgItems.Register(DataTypeId.UNSIGNED, "PrimaryCalcs_HASH_BatchFlowEnabledState",
                                                  false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                // The batch-related items use the same required pattern: trace the failure and
                // clear `retValue`.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.Trace,"Failed to Register PrimaryCalcs_HASH_BatchFlowEnabledState");
                retValue = false;
            }
            if (dtgItems.Register(DataTypeId.UNSIGNED, "Totalizer_totBatchMode",
                                                  false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.Trace,"Failed to Register Totalizer_totBatchMode");
                retValue = false;
            }

            //PA Modules 
            if (dtgItems.Register(DataTypeId.PACKED_ASCII, "&&private&&PAModulesDefault",
                                              false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
                DebugTrace.LogError(COMPONENT_NAME,"Failed to Register private applet item PAModulesDefault");

            // The PA-module and PROFIBUS items below log failures through `DebugTrace.LogError`
            // only, so they never change the result.
            if (dtgItems.Register(DataTypeId.BOOL, "&&private&&PAModulesAreMutuallyExclusive",
                                              false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
                DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item PRIV_APPLETITEM_PA_MODULES_ARE_MUTUALLY_EXCLUSIVE");

            // PROFIBUS
            if (dtgItems.Register(DataTypeId.BOOL, "&&private&&PROFIBUSStatusEncoding",
                                              false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
                DebugTrace.LogError(COMPONENT_NAME,"Failed to Register private applet item PROFIBUSStatusEncoding");

            if (dtgItems.Register(DataTypeId.BOOL, "&&private&&PROFIBUSCondensedStatus",
                                              false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
                DebugTrace.LogError(COMPONENT_NAME,"Failed to Register private applet item PROFIBUSCondensedStatus");

            // This is the only registration in the method that also assigns a value:
            // `&&private&&PROFIBUSExpandedStatus` is set to true once registration succeeds.
            if (dtgItems.Register(DataTypeId.BOOL, "&&private&&PROFIBUSExpandedStatus",
                                              false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
                DebugTrace.LogError(COMPONENT_NAME,"Failed to Register private applet item PROFIBUSExpandedStatus");
            else
                dtgItems.PutItemValue("&&private&&PROFIBUSExpandedStatus", true);

            // `dummyobjectforregistration` counts toward the result like the other required items.
            if (dtgItems.Register(DataTypeId.UNSIGNED, "dummyobjectforregistration",
                                              false, DTGSVItemType.DTG_SVITEM_DETAIL) == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME,Severity.Trace,"Failed to Register dummyobjectforregistration");
                retValue = false;
            }

            // The result is false if any required item failed. The logged-only items do not affect
            // it.
            return retValue;
        }
        #endregion
        #endregion
        #region GetOnlineConText
        /// <summary>
        /// SVDiagnosis bytes
        /// </summary>
        /// <param name="statusInfo">Status Information of objects</param>
        /// <param name="dtgItems">DTG SVD Items wrapper object</param>
        /// <param name="objCurrentCulture">CultureInfo object</param>
        public static bool DiagnosisParamsOnlineDeviceStatus(StatusInformation[] statusInfo, DTGSVItems dtgItems, CultureInfo objCurrentCulture)
        {
            // Starts true and is cleared by any set diagnosis bit, whether found here or in
            // `CheckDiagnosisByte0`.
            bool retValue = true;
            // Entries are written from index 1, so slot 0 is never touched. If all six checked
            // bits are set, indices 1 to 6 are used and the array needs at least 7 slots.
            int intCount = 1;
            int iValue = 0;
            // The initial value is handed to `CheckDiagnosisByte0`, which recomputes it from
            // `iValue` before using it.
            int intResult = 1;
            //check for the  the DiagnosisByte 
            for (int i = 0; i < 3; i++)
            {
                // The loop builds the names `diagnosisByte0`, `diagnosisByte1` and
                // `diagnosisByte2` in turn.
                string strdiagnosisByte = "diagnosisByte" + i;
                //register the SVD objects Again for local Variable
                if (dtgItems.Register(DataTypeId.UNSIGNED, strdiagnosisByte, true,
                                            DTGSVItemType.DTG_SVITEM_DETAIL) != null)
                {
                    // A byte whose registration fails is skipped silently and adds no entries.
                    iValue = Convert.ToInt32(dtgItems.GetItemCurrentValue(strdiagnosisByte),
                                                            objCurrentCulture);
                    // This is called on every pass, but it only acts when `i` is 0, so byte 0 is
                    // decoded there and bytes 1 and 2 are decoded below.
                    CheckDiagnosisByte0(i, iValue, intResult, ref retValue, ref statusInfo, ref intCount);
                    // For example, with byte 0 = 3, byte 1 = 2 and byte 2 = 1, entries are written
                    // at 1 (Typecode), 2 (Sensor), 3 (DAC Gain) and 4 (Floating Point). `intCount`
                    // ends at 5 and the result is false.
                    if (i == 1)
                    {
                        // Bit value 1 of byte 1 produces the "DAC Zero Status" entry.
                        intResult = iValue & 1;
                        if (intResult != 0)
                        {
                            retValue = false;
                            statusInfo[intCount].description = "Byte One :DAC Zero Status'";
                            statusInfo[intCount].name = "DAC Zero Status";
                            statusInfo[intCount].index = intCount;
                            intCount++;
                        }

                        // Bit value 2 of byte 1 produces the "DAC Gain Status" entry. Both bit 1
                        // and bit 2 can add an entry in the same pass.
                        intResult = iValue & 2;
                        if (intResult != 0)
                        {
                            retValue = false;
                            statusInfo[intCount].description = "Byte One :DAC Gain Status'";
                            statusInfo[intCount].name = "DAC Gain Status";
                            statusInfo[intCount].index = intCount;
                            intCount++;
                        }
                    }
                    if (i == 2)
                    {
                        // Only bit value 1 of byte 2 is checked. Other set bits in that byte are
                        // ignored.
                        intResult = iValue & 1;
                        if (intResult != 0)
                        {
                            retValue = false;
                            statusInfo[intCount].description = "Byte Two :Floating Point Status'";
                            statusInfo[intCount].name = "Floating Point Status";
                            statusInfo[intCount].index = intCount;
                            intCount++;
                        }
                    }
                    // Each byte is unregistered right after it is decoded, so every successful
                    // registration in the loop is undone.
                    dtgItems.UnRegister(dtgItems.GetItemByName(strdiagnosisByte));
                }
            }
            // The result is true only when none of the six checked bits was set in any byte that
            // registered successfully.
            return retValue;
        }

        /// <summary>
        /// Data Acquisition method DiagnosisByte 0 Status Info
        /// </summary>
        /// <param name="i">for loop variable</param>
        /// <param name="iValue">integer value left operand</param>
        /// <param name="intResult">integer value right operand</param>
        /// <param name="blnStatus">Boolean value</param>
        /// <param name="statusInfo">StatusInfo array of StatusInformation object</param>
        /// <param name="intCount">count value</param>
        public static void CheckDiagnosisByte0(int i, int iValue, int intResult, ref bool blnStatus, ref StatusInformation[] statusInfo, ref int intCount)
        {
            //Checked Diagnosis Byte 0 to do the Get Online diagnosis
            if (i == 0)
            {
                // The incoming `intResult` is overwritten here before it is read. Each check masks
                // one bit of `iValue`, so 5 (binary 101) yields the Typecode and Final assembly
                // number entries.
                intResult = iValue & 1;
                if (intResult != 0)
                {
                    blnStatus = false;
                    statusInfo[intCount].description = "Byte Zero :Typecode Status'";
                    statusInfo[intCount].name = "Typecode Status";
                    statusInfo[intCount].index = intCount;
                    intCount++;
                }

                // Bit value 2 is the sensor flag. Checks are independent, so several entries can
                // be added in one call.
                intResult = iValue & 2;
                if (intResult != 0)
                {
                    blnStatus = false;
                    statusInfo[intCount].description = "Byte Zero :Sensor status'";
                    statusInfo[intCount].name = "Sensor status";
                    statusInfo[intCount].index = intCount;
                    intCount++;
                }

                // Bit value 4 is the last one checked. Higher bits in byte 0 add no entries.
                intResult = iValue & 4;
                if (intResult != 0)
                {
                    blnStatus = false;
                    statusInfo[intCount].description = "Byte Zero :Final assembly number status'";
                    statusInfo[intCount].name = "Final assembly number status";
                    statusInfo[intCount].index = intCount;
                    // Each entry advances `intCount` through `ref`, so
                    // `DiagnosisParamsOnlineDeviceStatus` continues writing at the next free slot.
                    intCount++;
                }
            }
        }
        #endregion

        #region Menu Connect/Disconnect
        /// <summary>
        /// SetConnectionStateMenus
        /// </summary>
        /// <param name="objMenuManager">MenuManager reference</param>
        /// <param name="dtgItems">DTG SVD Items wrapper object</param>
        /// <param name="objCurrentCulture">CultureInfo object</param>
        public static void SetConnectionStateMenus(DTGMenuManager objMenuManager, DTGSVItems dtgItems, 
            ref bool blnIsConnected, CultureInfo objCurrentCulture)
        {
            // The state is read first and also updates `blnIsConnected`. Only then are the menus
            // enabled or disabled for it.
            ConnectState enmConnectState = SetConnectState(dtgItems, ref blnIsConnected, objCurrentCulture);
            // The menu manager receives the raw state value, including any state other than
            // `CONNECTED`.
            objMenuManager.EnableDisableMenus(enmConnectState);
        }

        /// <summary>
        /// SetConnectState
        /// </summary>
        /// <param name="dtgItems">DTG SVD Items wrapper object</param>
        /// <param name="objCurrentCulture">CultureInfo object</param>
        /// <param name="blnIsConnected">Boolean value</param>
        /// <returns>Connect state</returns>
        public static ConnectState SetConnectState(DTGSVItems dtgItems, ref bool blnIsConnected, 
            CultureInfo objCurrentCulture)
        {
            // The stored value is converted to `Int16` using the culture's number format and then
            // cast to `ConnectState`. A null value converts to 0.
            ConnectState enmConnectState =
                (ConnectState)Convert.ToInt16(dtgItems.GetItemCurrentValue(GlobalConstants.PRIV_APPLETITEM_CONNECT),
                                              objCurrentCulture.NumberFormat);

            // The flag becomes true only for `CONNECTED`. Every other state, including unlisted
            // numeric values, sets it to false.
            if (enmConnectState == ConnectState.CONNECTED)
                blnIsConnected = true;
            else
                blnIsConnected = false;
            // The state is returned so that callers such as `SetConnectionStateMenus` can use it
            // without reading the item again.
            return enmConnectState; 
        }
        #endregion Menu Connect/Disconnect

    }
    #endregion

}
