/*
 * Reads and writes applet items by integer handle and registers views against them. It is exposed
 * to COM as a hidden, dual, dispatchable interface, with some members kept off COM through
 * ComVisible(false). A caller gets an item handle from the ref argument of an
 * fncRegisterViewAtAppletItem variant or the out argument of GetItemHandle. It then passes that
 * handle to the typed getters and putters, whose first parameter is the item handle. Most data
 * types come with a getter that takes a bShadow flag, OldValue and Value variants, and a putter.
 * The .NET-only members add DBValue getters and putters that take a bCommit flag.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// This Interface provides access to the Appletitems, so that it is possible to communicate 
    /// with an Applet (slave, addr 44) via Hilink for testing purposes.
    /// </summary>
    [Guid("9394B9CB-BBD4-4E17-8702-92B699B83D16"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IAppletItemManager
    {
        /// <summary>
        /// A DispId fixes the dispatch id that late-bound COM clients call by. Changing it breaks
        /// those clients even if the member name stays the same. For a dual interface the vtable
        /// follows declaration order, so reordering members or inserting them in the middle moves
        /// every later slot.
        /// </summary>
        [DispId(1610809358)]
        GeneralCodes fncRegisterView(IView clsView);
        [DispId(1610809360)]
        GeneralCodes fncUnRegisterView(IView clsView);
        [DispId(1610809367)]
        GeneralCodes fncStartView(string sViewClass);

        /// <summary>
        /// lUserlong and iUpdateInterval are optional and default to 0. The item handle is returned
        /// through the ref argument, and the caller later passes it to the getters, the putters and
        /// fncUnRegisterViewAtAppletItem.
        /// </summary>
        [DispId(1610809376)]
        GeneralCodes fncRegisterViewAtAppletItem(string sAppletItemName, bool bShadow, int lViewHandle, ref int lAppletItemHandle, int lUserlong = 0, short iUpdateInterval = 0);

        /// <summary>
        /// This member has no DispId, so the runtime assigns its dispatch id rather than using a
        /// fixed one. It takes the same arguments as fncRegisterViewAtAppletItem, with none
        /// optional, plus a CommunicationPriority.
        /// </summary>
        GeneralCodes fncRegisterViewAtAppletItemWithPriority(string sAppletItemName, bool bShadow, int lViewHandle, ref int lAppletItemHandle, int lUserlong, short iUpdateInterval, CommunicationPriority priority);
        /// <summary>
        /// Same arguments as fncRegisterViewAtAppletItem, but lUserlong and iUpdateInterval have no
        /// defaults and must be passed.
        /// </summary>
        [DispId(1610809377)]
        GeneralCodes fncRegisterViewAtAppletItemEx(string sAppletItemName, bool bShadow, int lViewHandle, ref int lAppletItemHandle, int lUserlong, short iUpdateInterval);

        GeneralCodes fncRegisterViewAtAppletItemExWithPriority(string sAppletItemName, bool bShadow, int lViewHandle, ref int lAppletItemHandle, int lUserlong, short iUpdateInterval, CommunicationPriority priority);

        /// <summary>
        /// Takes the view handle as object, while the register methods take an int. It returns a
        /// plain int, not a GeneralCodes value.
        /// </summary>
        [DispId(1610809378)]
        int fncUnRegisterViewAtAppletItem(object lViewHandle, int lAppletItemHandle, bool bShadowValue);
        /// <summary>
        /// Two accessors share this stem. DDManagInstance returns object for COM clients, while
        /// DDManagInst returns the IDDManager type and is hidden from COM.
        /// </summary>
        [DispId(1610809379)]
        object DDManagInstance { get; }
        [ComVisible(false)]
        IDDManager DDManagInst { get; }

        [DispId(1610809447)]
        object fncAdjustAppletItem(string sAppletItemName);

        [DispId(1610809440)]
        GeneralCodes fncGetAsString(int lAppletItemHandle, ref string sRetValue, bool bShadow);
        [DispId(1610809441)]
        GeneralCodes fncGetAsStringOldValue(int lAppletItemHandle, ref string sRetValue);
        /// <summary>
        /// fncGetUInt hands the value back as a double. The DispIds here run Get, Value, OldValue
        /// (…84, …85, …86), which is not the declaration order, and late binding goes by id, not by
        /// position.
        /// </summary>
        [DispId(1610809384)]
        GeneralCodes fncGetUInt(int lAppletItemHandle, ref double dblReturnValue, bool bShadow);
        [DispId(1610809386)]
        GeneralCodes fncGetUIntOldValue(int lAppletItemHandle, ref double dblReturnValue);
        [DispId(1610809385)]
        GeneralCodes fncGetUIntValue(int lAppletItemHandle, ref double dblReturnValue);
        [DispId(1610809390)]
        GeneralCodes fncGetInt(int lAppletItemHandle, ref int lReturnValue, bool bShadow);
        [DispId(1610809392)]
        GeneralCodes fncGetIntOldValue(int lAppletItemHandle, ref int lReturnValue);
        [DispId(1610809391)]
        GeneralCodes fncGetIntValue(int lAppletItemHandle, ref int lReturnValue);

        /// <summary>
        /// The Ex members use DispIds 1610809579 to 1610809586, above the rest. They pass uint and
        /// int directly instead of the double used by fncGetUInt, despite the dbl parameter names.
        /// </summary>
        [DispId(1610809579)]
        GeneralCodes fncGetUIntEx(int lAppletItemHandle, ref uint dblReturnValue, bool bShadow);
        [DispId(1610809580)]
        GeneralCodes fncGetUIntOldValueEx(int lAppletItemHandle, ref uint dblReturnValue);
        [DispId(1610809581)]
        GeneralCodes fncGetUIntValueEx(int lAppletItemHandle, ref uint dblReturnValue);
        [DispId(1610809582)]
        GeneralCodes fncPutUIntValueEx(int lAppletItemHandle, uint dblValue);
        [DispId(1610809583)]
        GeneralCodes fncGetIntEx(int lAppletItemHandle, ref int lReturnValue, bool bShadow);
        [DispId(1610809584)]
        GeneralCodes fncGetIntOldValueEx(int lAppletItemHandle, ref int lReturnValue);
        [DispId(1610809585)]
        GeneralCodes fncGetIntValueEx(int lAppletItemHandle, ref int lReturnValue);
        [DispId(1610809586)]
        GeneralCodes fncPutIntValueEx(int lAppletItemHandle, int lValue);

        /// <summary>
        /// Both methods write an int back through the ref argument and report their outcome through
        /// the GeneralCodes return value.
        /// </summary>
        [DispId(1610809381)]
        GeneralCodes fncIncrementIntValue(int lAppletItemHandle, ref int lReturnValue);
        [DispId(1610809382)]
        GeneralCodes fncDecrementIntValue(int lAppletItemHandle, ref int lReturnValue);

        [DispId(1610809396)]
        GeneralCodes fncGetFloat(int lAppletItemHandle, ref float sngReturnValue, bool bShadow);
        [DispId(1610809398)]
        GeneralCodes fncGetFloatOldValue(int lAppletItemHandle, ref float sngReturnValue);
        [DispId(1610809397)]
        GeneralCodes fncGetFloatValue(int lAppletItemHandle, ref float sngReturnValue);
        [DispId(1610809402)]
        GeneralCodes fncGetBCD(int lAppletItemHandle, ref int lReturnValue, bool bShadow);
        [DispId(1610809404)]
        GeneralCodes fncGetBCDOldValue(int lAppletItemHandle, ref int lReturnValue);
        [DispId(1610809403)]
        GeneralCodes fncGetBCDValue(int lAppletItemHandle, ref int lReturnValue);
        /// <summary>
        /// Octets, PCA and HART date values travel as int arrays passed by ref on the COM side. The
        /// .NET-only putters for these three types take Byte arrays, which limits each element to 0
        /// through 255.
        /// </summary>
        [DispId(1610809408)]
        GeneralCodes fncGetOctets(int lAppletItemHandle, ref int[] intReturnArrayValue, bool bShadow);
        [DispId(1610809410)]
        GeneralCodes fncGetOctetsOldValue(int lAppletItemHandle, ref int[] intReturnArrayValue);
        [DispId(1610809409)]
        GeneralCodes fncGetOctetsValue(int lAppletItemHandle, ref int[] intReturnArrayValue);
        [DispId(1610809414)]
        GeneralCodes fncGetPCA(int lAppletItemHandle, ref int[] intReturnArrayValue, bool bShadow);
        [DispId(1610809416)]
        GeneralCodes fncGetPCAOldValue(int lAppletItemHandle, ref int[] intReturnArrayValue);
        [DispId(1610809415)]
        GeneralCodes fncGetPCAValue(int lAppletItemHandle, ref int[] intReturnArrayValue);
        [DispId(1610809420)]
        GeneralCodes fncGetHartDate(int lAppletItemHandle, ref int[] intReturnArrayValue, bool bShadow);
        [DispId(1610809422)]
        GeneralCodes fncGetHartDateOldValue(int lAppletItemHandle, ref int[] intReturnArrayValue);
        [DispId(1610809421)]
        GeneralCodes fncGetHartDateValue(int lAppletItemHandle, ref int[] intReturnArrayValue);
        [DispId(1610809426)]
        GeneralCodes fncGetString(int lAppletItemHandle, ref string sValue, bool bShadow);
        [DispId(1610809428)]
        GeneralCodes fncGetStringOldValue(int lAppletItemHandle, ref string sValue);
        [DispId(1610809427)]
        GeneralCodes fncGetStringValue(int lAppletItemHandle, ref string sValue);
        [DispId(1610809432)]
        GeneralCodes fncGetBoolean(int lAppletItemHandle, ref bool bValue, bool bShadow);
        [DispId(1610809434)]
        GeneralCodes fncGetBooleanOldValue(int lAppletItemHandle, ref bool bValue);
        [DispId(1610809433)]
        GeneralCodes fncGetBooleanValue(int lAppletItemHandle, ref bool bValue);
        [DispId(1610809388)]
        GeneralCodes fncPutUIntValue(int lAppletItemHandle, double dblValue);
        [DispId(1610809394)]
        GeneralCodes fncPutIntValue(int lAppletItemHandle, int lValue);
        [DispId(1610809400)]
        GeneralCodes fncPutFloatValue(int lAppletItemHandle, float sngValue);
        [DispId(1610809406)]
        GeneralCodes fncPutBCDValue(int lAppletItemHandle, int lValue);
        /// <summary>
        /// Array putters take their argument by ref, which allows the callee to replace the
        /// caller's array reference.
        /// </summary>
        [DispId(1610809412)]
        GeneralCodes fncPutOctetsValue(int lAppletItemHandle, ref int[] intArrayValue);
        [DispId(1610809418)]
        GeneralCodes fncPutPCAValue(int lAppletItemHandle, ref int[] intArrayValue);
        [DispId(1610809424)]
        GeneralCodes fncPutHartDateValue(int lAppletItemHandle, ref int[] intArrayValue);
        [DispId(1610809430)]
        GeneralCodes fncPutStringValue(int lAppletItemHandle, string sValue);
        [DispId(1610809436)]
        GeneralCodes fncPutBooleanValue(int lAppletItemHandle, bool bValue);
        /// <summary>
        /// Takes the new value as text rather than a typed value. The counterpart getter is
        /// fncGetAsString, which has a bShadow flag and an OldValue companion.
        /// </summary>
        [DispId(1610809439)]
        GeneralCodes fncPutValueAsString(int lAppletItemHandle, string sNewValue);

        /// <summary>
        /// These conversion helpers return int rather than GeneralCodes and hand their result back
        /// through ref. The Octets forms use the same int-array shape as the octet getters.
        /// </summary>
        [DispId(1610809448)]
        int fncString2Ascii(string sIn, ref string sOut);
        [DispId(1610809449)]
        int fncOctets2Ascii(ref int[] intArrayValue, ref string sOut);
        [DispId(1610809450)]
        int fncAscii2String(string sIn, ref string sOut);
        [DispId(1610809451)]
        int fncAscii2Octets(string sIn, ref int[] intAr);

        /// <summary>
        /// The state is read into a ref AppletItemState. The setter takes a state together with a
        /// separate bool, bNewValue.
        /// </summary>
        [DispId(1610809452)]
        GeneralCodes fncGetAppletItemState(int lAppletItemHandle, ref AppletItemState enmState);
        [DispId(1610809453)]
        GeneralCodes fncSetAppletItemState(int lAppletItemHandle, AppletItemState enmState, bool bNewValue);
        [DispId(1610809457)]
        GeneralCodes fncRegisterViewbyRef(ref IView clsView);
        /// <summary>
        /// Like fncRegisterViewbyRef, this takes the view by ref, so the callee may replace the
        /// caller's IView reference. It has no DispId.
        /// </summary>
        GeneralCodes fncStartFormbyRef(ref IView vViewClass, string sViewname);
        [DispId(1610809518)]
        IView fncGetStartAlwaysView(string StartAlwaysViewname);

        /// <summary>
        /// Three independent bool properties, each with its own DispId, one per connection method.
        /// </summary>
        [DispId(1610809480)]
        bool connectByTag { get; set; }
        [DispId(1610809481)]
        bool connectByLongTag { get; set; }
        [DispId(1610809482)]
        bool connectByMesage { get; set; }

        /// <summary>
        /// Reading a parameter of type BCD as uint
        /// </summary>
        [ComVisible(false)]
        GeneralCodes GetBCD(int iAppletItemHandle, ref uint uiReturnValue, bool bShadow);
        /// <summary>
        /// These BCD members pass uint and exist only for .NET callers. The COM BCD members use int
        /// instead.
        /// </summary>
        [ComVisible(false)]
        GeneralCodes GetBCDOldValue(int iAppletItemHandle, ref uint uiReturnValue);
        [ComVisible(false)]
        GeneralCodes GetBCDValue(int iAppletItemHandle, ref uint uiReturnValue);
        /// <summary>
        /// The DBValue getters appear only among the .NET-only members. They take a handle and a
        /// ref output, with no bShadow flag.
        /// </summary>
        [ComVisible(false)]
        GeneralCodes GetBCDDBValue(int iAppletItemHandle, ref uint uiReturnValue);
        /// <summary>
        /// Unlike fncPutBCDValue, which takes an int, this putter takes a uint plus a bCommit flag.
        /// </summary>
        [ComVisible(false)]
        GeneralCodes PutBCDValue(int iAppletItemHandle, uint uiValue, bool bCommit);

        /// <summary>
        /// Save parameter with its id to database.
        /// </summary>
        /// <param name="lAppletItemHandle">Applet Item Handle</param>
        /// <returns></returns>
        GeneralCodes fncSaveParameterToDataBase(int lAppletItemHandle);
        /// <summary>
        /// Gives .NET callers an IApplet. IApplet.AppletItemManagerInstance exposes this interface
        /// from the other side.
        /// </summary>
        [ComVisible(false)]
        IApplet prpApplet { get; }

        //*******************************************************************
        // new created functions for easy handling of uint and int
        [ComVisible(false)]
        GeneralCodes GetUInt(int iAppletItemHandle, ref int iReturnValue, bool bShadow);
        /// <summary>
        /// In this family the value is an int. The GetUIntEx family returns uint, so a value above
        /// int.MaxValue fits only the Ex form.
        /// </summary>
        [ComVisible(false)]
        GeneralCodes GetUIntOldValue(int iAppletItemHandle, ref int iReturnValue);
        [ComVisible(false)]
        GeneralCodes GetUIntValue(int iAppletItemHandle, ref int iReturnValue);
        [ComVisible(false)]
        GeneralCodes GetUIntDBValue(int iAppletItemHandle, ref int iReturnValue);
        [ComVisible(false)]
        GeneralCodes PutUIntValue(int iAppletItemHandle, int iValue, bool bCommit);

        [ComVisible(false)]
        GeneralCodes GetUIntEx(int iAppletItemHandle, ref uint iReturnValue, bool bShadow);
        [ComVisible(false)]
        GeneralCodes GetUIntOldValueEx(int iAppletItemHandle, ref uint iReturnValue);
        [ComVisible(false)]
        GeneralCodes GetUIntValueEx(int iAppletItemHandle, ref uint iReturnValue);
        [ComVisible(false)]
        GeneralCodes GetUIntDBValueEx(int iAppletItemHandle, ref uint iReturnValue);
        [ComVisible(false)]
        GeneralCodes PutUIntValueEx(int iAppletItemHandle, uint iValue, bool bCommit);

        /// <summary>
        /// The GetInt family uses short, which holds -32768 to 32767. GetIntEx and its companions
        /// use int for wider values.
        /// </summary>
        [ComVisible(false)]
        GeneralCodes GetInt(int iAppletItemHandle, ref short shReturnValue, bool bShadow);
        [ComVisible(false)]
        GeneralCodes GetIntOldValue(int iAppletItemHandle, ref short shReturnValue);
        [ComVisible(false)]
        GeneralCodes GetIntValue(int iAppletItemHandle, ref short shReturnValue);
        [ComVisible(false)]
        GeneralCodes GetIntDBValue(int iAppletItemHandle, ref short shReturnValue);
        [ComVisible(false)]
        GeneralCodes PutIntValue(int iAppletItemHandle, short shValue, bool bCommit);

        [ComVisible(false)]
        GeneralCodes GetIntEx(int iAppletItemHandle, ref int shReturnValue, bool bShadow);
        [ComVisible(false)]
        GeneralCodes GetIntOldValueEx(int iAppletItemHandle, ref int shReturnValue);
        [ComVisible(false)]
        GeneralCodes GetIntValueEx(int iAppletItemHandle, ref int shReturnValue);
        [ComVisible(false)]
        GeneralCodes GetIntDBValueEx(int iAppletItemHandle, ref int shReturnValue);
        [ComVisible(false)]
        GeneralCodes PutIntValueEx(int iAppletItemHandle, int shValue, bool bCommit);

        [ComVisible(false)]
        GeneralCodes GetDouble(int iAppletItemHandle, ref double dReturnValue, bool bShadow);
        [ComVisible(false)]
        GeneralCodes GetDoubleOldValue(int iAppletItemHandle, ref double dReturnValue);
        [ComVisible(false)]
        GeneralCodes GetDoubleValue(int iAppletItemHandle, ref double dReturnValue);
        [ComVisible(false)]
        GeneralCodes GetDoubleDBValue(int iAppletItemHandle, ref double dReturnValue);

        /// <summary>
        /// PutDoubleValue takes its value as int. PutDoubleValueEx is the overload that carries a
        /// double, so a fractional value has to go through the Ex form.
        /// </summary>
        [ComVisible(false)]
        GeneralCodes PutDoubleValue(int iAppletItemHandle, int dValue, bool bCommit);
        [ComVisible(false)]
        GeneralCodes PutDoubleValueEx(int iAppletItemHandle, double dValue, bool bCommit);
        [ComVisible(false)]
        GeneralCodes GetFloat(int iAppletItemHandle, ref float fReturnValue, bool bShadow);
        [ComVisible(false)]
        GeneralCodes GetFloatOldValue(int iAppletItemHandle, ref float fReturnValue);
        [ComVisible(false)]
        GeneralCodes GetFloatValue(int iAppletItemHandle, ref float fReturnValue);
        [ComVisible(false)]
        GeneralCodes GetFloatDBValue(int iAppletItemHandle, ref float fReturnValue);
        /// <summary>
        /// PutFloatValue also takes its value as int, whereas fncPutFloatValue takes a float.
        /// </summary>
        [ComVisible(false)]
        GeneralCodes PutFloatValue(int iAppletItemHandle, int fValue, bool bCommit);
        [ComVisible(false)]
        GeneralCodes PutBooleanValue(int iAppletItemHandle, bool bValue, bool bCommit);
        /// <summary>
        /// These three putters take Byte arrays by value with a bCommit flag, unlike the COM
        /// putters, which take int arrays by ref.
        /// </summary>
        [ComVisible(false)]
        GeneralCodes PutHartDateValue(int iAppletItemHandle, Byte[] intArrayValue, bool bCommit);
        [ComVisible(false)]
        GeneralCodes PutOctetsValue(int iAppletItemHandle, Byte[] intArrayValue, bool bCommit);
        [ComVisible(false)]
        GeneralCodes PutPCAValue(int iAppletItemHandle, Byte[] intArrayValue, bool bCommit);
        [ComVisible(false)]
        GeneralCodes PutStringValue(int iAppletItemHandle, string sValue, bool bCommit);

        /// <summary>
        /// The handle comes back through out, so a C# implementation must assign it before
        /// returning normally, even when the result code is a failure. GetItemName maps a handle
        /// back to its name.
        /// </summary>
        [ComVisible(false)]
        GeneralCodes GetItemHandle(string sItemName, out int iAppletHandle);
        [ComVisible(false)]
        GeneralCodes GetItemName(int iAppletHandle, out string sItemName);
        /// <summary>
        /// A read-only property despite its Get prefix.
        /// </summary>
        [ComVisible(false)]
        ISequence GetISequenceInstance { get; }
        /// <summary>
        /// Looks up the data type by item name, not by handle.
        /// </summary>
        [ComVisible(false)]
        DataTypeId GetDataType(string sItemName);
    }
}
