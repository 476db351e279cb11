/*
 * Result codes returned by the IApplet and IAppletItemManager methods, laid out like HRESULTs.
 * Every member from E_FAIL to FACILITY_OTHER_E_5 has the top bit set, so as an int it is negative,
 * while S_OK, S_FALSE and the FDT_S_ codes are zero or positive. The module codes come in blocks:
 * each block keeps its own upper 16 bits and numbers its members upward in the lower 16. The end
 * of the enum gives extra names to a few of these values. An extra name is an alias, not a new
 * code, so it compares equal to the member it is assigned from.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
    // The error code enumeration(FDT_CODES)
    [Guid("0DC504B6-9994-45CA-A7A6-DC82CB9C88A9")]
    [Flags]
    public enum GeneralCodes : int
    {
        /////////////////////////////////////////////////////////////////////////////
        // FDT
        /////////////////////////////////////////////////////////////////////////////
        E_FAIL = unchecked((int)0x80004005),

        /// <summary>
        /// This block shares the upper word 0x8004, with low words 0x3001 to 0x3008.
        /// FDT_INVALID_NAME continues the sequence without the E_ prefix but is still negative.
        /// </summary>
        FDT_E_DATA_FAIL = unchecked((int)0x80043001),
        FDT_E_DATA_LOCKED = unchecked((int)0x80043002),
        FDT_E_DATA_PROTECTED = unchecked((int)0x80043003),
        FDT_E_DATA_DUPLICATE = unchecked((int)0x80043004),
        FDT_E_DATA_NESTED_GROUP = unchecked((int)0x80043005),
        FDT_E_DATA_NO_PARAMETER = unchecked((int)0x80043006),
        FDT_E_DATA_NO_GROUP = unchecked((int)0x80043007),
        FDT_INVALID_NAME = unchecked((int)0x80043008),


        /////////////////////////////////////////////////////////////////////////////
        // MFC, VB error codes
        /////////////////////////////////////////////////////////////////////////////
        // no enough memory
        E_OUTOFMEMORY = unchecked((int)0x8007000E),

        // one or more args are invalid
        E_INVALIDARG = unchecked((int)0x80070057),

        // file could not be opened
        E_COULDNOTOPENFILE = unchecked((int)0x80400000),

        /////////////////////////////////////////////////////////////////////////////
        // General error codes
        /////////////////////////////////////////////////////////////////////////////

        E_FUNCTIONNOTSUPPORTED = unchecked((int)0x80400001),



        /////////////////////////////////////////////////////////////////////////////
        // Kernel module error codes (KER) 0x8041 0000 - 0x8041 FFFF
        /////////////////////////////////////////////////////////////////////////////
        KER_E_1 = unchecked((int)0x80410000),
        /// <summary>
        /// The numbered placeholders start at the block base itself, so KER_E_n equals 0x80410000 +
        /// n - 1. For example, KER_E_3 is 0x80410002.
        /// </summary>
        KER_E_2 = unchecked((int)0x80410001),
        KER_E_3 = unchecked((int)0x80410002),
        KER_E_4 = unchecked((int)0x80410003),
        KER_E_5 = unchecked((int)0x80410004),

        /////////////////////////////////////////////////////////////////////////////
        // Applet error codes (APP) 0x8042 0000 - 0x8042 FFFF
        /////////////////////////////////////////////////////////////////////////////
        APP_E_NO_DB_INSTANCE_AVAILABLE = unchecked((int)0x80420000),

        /// <summary>
        /// APP_E_NO_DB_INSTANCE_AVAILABLE already takes the base value 0x80420000, so the numbered
        /// codes start one higher: APP_E_n equals 0x80420000 + n, and APP_E_1 is 0x80420001.
        /// </summary>
        APP_E_1 = unchecked((int)0x80420001),
        APP_E_2 = unchecked((int)0x80420002),
        APP_E_3 = unchecked((int)0x80420003),
        APP_E_4 = unchecked((int)0x80420004),
        APP_E_5 = unchecked((int)0x80420005),

        /////////////////////////////////////////////////////////////////////////////
        // View module error codes(VIW) 0x8043 0000 - 0x8043 FFFF
        /////////////////////////////////////////////////////////////////////////////
        VIW_E_1 = unchecked((int)0x80430000),
        /// <summary>
        /// These follow the same pattern as the KER block: VIW_E_n equals 0x80430000 + n - 1, so
        /// VIW_E_5 is 0x80430004.
        /// </summary>
        VIW_E_2 = unchecked((int)0x80430001),
        VIW_E_3 = unchecked((int)0x80430002),
        VIW_E_4 = unchecked((int)0x80430003),
        VIW_E_5 = unchecked((int)0x80430004),

        /////////////////////////////////////////////////////////////////////////////
        // AppletItemManaget module error codes (AIM) 0x8044 0000 - 0x8044 FFFF
        /////////////////////////////////////////////////////////////////////////////
        AIM_E_ITEM_NOT_EXIST = unchecked((int)0x80440000),
        /// <summary>
        /// The named AIM codes take 0x80440000 to 0x80440003. The numbered ones then begin at
        /// AIM_E_2 = 0x80440004, so each suffix is two below its low word; AIM_E_6 is 0x80440008.
        /// </summary>
        AIM_E_RETRY_LIMIT_EXEEDED = unchecked((int)0x80440001),
        AIM_E_SAVE2DB = unchecked((int)0x80440002),
        AIM_E_LOADFROMDB = unchecked((int)0x80440003),
        AIM_E_2 = unchecked((int)0x80440004),
        AIM_E_3 = unchecked((int)0x80440005),
        AIM_E_4 = unchecked((int)0x80440006),
        AIM_E_5 = unchecked((int)0x80440007),
        AIM_E_6 = unchecked((int)0x80440008),

        /////////////////////////////////////////////////////////////////////////////
        // Applet item module error codes (AIT) 0x8045 0000 - 0x8045 FFFF
        /////////////////////////////////////////////////////////////////////////////
        AIT_E_INVALID_BUFF_SIZE = unchecked((int)0x80450000),
        /// <summary>
        /// The named AIT codes fill low words 0x0000 to 0x0006, one step apart, in declaration
        /// order.
        /// </summary>
        AIT_E_INVALID_TYPE = unchecked((int)0x80450001),
        AIT_E_INVALID_DATA = unchecked((int)0x80450002),
        AIT_E_INVALID_DATA_SIZE = unchecked((int)0x80450003),
        AIT_E_NO_DATA_AVAILABLE = unchecked((int)0x80450004),
        AIT_E_OUT_OF_RANGE = unchecked((int)0x80450005),
        AIT_E_ACCESS_DENIED = unchecked((int)0x80450006),

        /// <summary>
        /// AIT_E_n equals 0x80450006 + n, so AIT_E_4 lands on 0x8045000A. Low words are written in
        /// hex.
        /// </summary>
        AIT_E_1 = unchecked((int)0x80450007),
        AIT_E_2 = unchecked((int)0x80450008),
        AIT_E_3 = unchecked((int)0x80450009),
        AIT_E_4 = unchecked((int)0x8045000A),
        AIT_E_5 = unchecked((int)0x8045000B),


        /////////////////////////////////////////////////////////////////////////////
        // DDExecuteManager module error codes (DDM) 0x8046 0000 - 0x8046 FFFF
        /////////////////////////////////////////////////////////////////////////////
        DDM_E_PARSER = unchecked((int)0x80460000),
        /// <summary>
        /// The DDM block matches the AIT block: seven named codes at low words 0 to 6, then DDM_E_n
        /// equals 0x80460006 + n, so DDM_E_5 is 0x8046000B.
        /// </summary>
        DDM_E_NOINIT = unchecked((int)0x80460001),
        DDM_E_OPT_NA = unchecked((int)0x80460002),
        DDM_E_WRONG_TYPE = unchecked((int)0x80460003),
        DDM_E_IDENT_INI = unchecked((int)0x80460004),
        DDM_E_COULDNOTEXEPREPRO = unchecked((int)0x80460005),
        DDM_E_PREPRO = unchecked((int)0x80460006),

        DDM_E_1 = unchecked((int)0x80460007),
        DDM_E_2 = unchecked((int)0x80460008),
        DDM_E_3 = unchecked((int)0x80460009),
        DDM_E_4 = unchecked((int)0x8046000A),
        DDM_E_5 = unchecked((int)0x8046000B),

        /////////////////////////////////////////////////////////////////////////////
        // CSV assignment error codes (CSV) 0x8047 0000 - 0x8047 FFFF
        /////////////////////////////////////////////////////////////////////////////

        CSV_OK = unchecked((int)0x80470000),
        /// <summary>
        /// In this block the CSV_ error codes start one above CSV_OK's value, at low word 0x0001.
        /// </summary>
        CSV_E_CONTROLLER = unchecked((int)0x80470001),
        CSV_E_LOADER = unchecked((int)0x80470002),
        CSV_E_USER_ABORT = unchecked((int)0x80470003),
        CSV_E_NO_INIT = unchecked((int)0x80470004),
        CSV_E_FMAP_NOT_AVAILABLE = unchecked((int)0x80470005),

        /// <summary>
        /// The low words jump from 0x0005 to 0x000A, leaving 0x0006 to 0x0009 unused. A member
        /// added in this range needs a value that no other member has. A repeated value compiles
        /// without error and simply becomes an alias.
        /// </summary>
        CSV_E_INVALID_PARAMETER = unchecked((int)0x8047000A),
        CSV_E_INVALID_DATA_TYPE = unchecked((int)0x8047000B),
        CSV_E_MISSING_PARAMETER = unchecked((int)0x8047000C),
        CSV_E_INVALID_FUNCTION_CODE = unchecked((int)0x8047000D),
        CSV_E_REQUEST_NOT_FOUND = unchecked((int)0x8047000E),

        /// <summary>
        /// Low words 0x000F to 0x0013 are also skipped before these two codes.
        /// </summary>
        CSV_E_DUPLICATE_CONNECT = unchecked((int)0x80470014),
        CSV_E_INVALID_DEVICE_ID = unchecked((int)0x80470015),

        /// <summary>
        /// The numbered CSV codes start at low word 0x0021, so CSV_E_n equals 0x80470020 + n. The
        /// following CSV_E_FNC_NOT_SUPPORTED sits further out, at 0x0400.
        /// </summary>
        CSV_E_1 = unchecked((int)0x80470021),
        CSV_E_2 = unchecked((int)0x80470022),
        CSV_E_3 = unchecked((int)0x80470023),
        CSV_E_4 = unchecked((int)0x80470024),
        CSV_E_5 = unchecked((int)0x80470025),

        CSV_E_FNC_NOT_SUPPORTED = unchecked((int)0x80470400),

        /////////////////////////////////////////////////////////////////////////////
        // Request Manager module error codes (RCM) 0x8048 0000 - 0x8048 FFFF
        /////////////////////////////////////////////////////////////////////////////
        RCM_E_NO_CSERVER_AVAILABLE = unchecked((int)0x80480000),

        /// <summary>
        /// As in the APP block, the base value belongs to a named code, so RCM_E_n equals
        /// 0x80480000 + n.
        /// </summary>
        RCM_E_1 = unchecked((int)0x80480001),
        RCM_E_2 = unchecked((int)0x80480002),
        RCM_E_3 = unchecked((int)0x80480003),
        RCM_E_4 = unchecked((int)0x80480004),
        RCM_E_5 = unchecked((int)0x80480005),

        /////////////////////////////////////////////////////////////////////////////
        // Request error codes (REC) 0x8049 0000 - 0x8049 FFFF
        /////////////////////////////////////////////////////////////////////////////
        REC_E_1 = unchecked((int)0x80490000),
        /// <summary>
        /// No named code takes the base here, so REC_E_n equals 0x80490000 + n - 1, and REC_E_1
        /// sits on the base itself.
        /// </summary>
        REC_E_2 = unchecked((int)0x80490001),
        REC_E_3 = unchecked((int)0x80490002),
        REC_E_4 = unchecked((int)0x80490003),
        REC_E_5 = unchecked((int)0x80490004),

        /////////////////////////////////////////////////////////////////////////////
        // SequenceManager module error codes (SQM) 0x804A 0000 - 0x804A FFFF
        /////////////////////////////////////////////////////////////////////////////
        SQM_E_ITEM_NOT_EXIST = unchecked((int)0x804A0000),
        /// <summary>
        /// The three named SQM codes take low words 0 to 2, and the numbered ones follow, so
        /// SQM_E_n equals 0x804A0002 + n; SQM_E_1 is 0x804A0003.
        /// </summary>
        SQM_E_BUSY = unchecked((int)0x804A0001),
        SQM_E_NOT_NEEDED = unchecked((int)0x804A0002),

        SQM_E_1 = unchecked((int)0x804A0003),
        SQM_E_2 = unchecked((int)0x804A0004),
        SQM_E_3 = unchecked((int)0x804A0005),
        SQM_E_4 = unchecked((int)0x804A0006),
        SQM_E_5 = unchecked((int)0x804A0007),

        /////////////////////////////////////////////////////////////////////////////
        // Sequence module error codes (SEQ) 0x804B 0000 - 0x804B FFFF
        /////////////////////////////////////////////////////////////////////////////

        SEQ_E_1 = unchecked((int)0x804B0000),
        /// <summary>
        /// SEQ_E_n equals 0x804B0000 + n - 1, with SEQ_E_1 on the base value.
        /// </summary>
        SEQ_E_2 = unchecked((int)0x804B0001),
        SEQ_E_3 = unchecked((int)0x804B0002),
        SEQ_E_4 = unchecked((int)0x804B0003),
        SEQ_E_5 = unchecked((int)0x804B0004),

        /////////////////////////////////////////////////////////////////////////////
        // Other error codes (OTHER) 0x804C 0000 - 0x804D FFFF:
        /////////////////////////////////////////////////////////////////////////////
        FACILITY_VB6_BASE = unchecked((int)0x804C0000),

        /// <summary>
        /// These codes use upper word 0x804D, one above the 0x804C of FACILITY_VB6_BASE. The block
        /// header's range covers both words.
        /// </summary>
        FACILITY_OTHER_E_1 = unchecked((int)0x804D0000),
        FACILITY_OTHER_E_2 = unchecked((int)0x804D0001),
        FACILITY_OTHER_E_3 = unchecked((int)0x804D0002),
        FACILITY_OTHER_E_4 = unchecked((int)0x804D0003),
        FACILITY_OTHER_E_5 = unchecked((int)0x804D0004),


        /// <summary>
        /// S_OK is zero and S_FALSE is one. Both are non-negative, so a test on the sign treats
        /// S_FALSE as success. Compare with == S_OK where the two must be told apart.
        /// </summary>
        S_OK = 0,

        S_FALSE = 1,

        /// <summary>
        /// These FDT_S_ values lack the top bit. Unlike the FDT_E_ codes above they are positive,
        /// so a test on the sign counts them as success.
        /// </summary>
        FDT_S_DATA_LOCKED = 0x43001,
        FDT_S_DATA_PROTECTED = 0x43002,
        // Other spellings the callers use for the same members.
        OK = S_OK,
        /// <summary>
        /// Each alias below has the value of the member it is assigned from, so Ok == S_OK is true.
        /// Two aliases of one value cannot both be case labels in a single switch, because the
        /// compiler rejects duplicate case values. Enum.ToString and Enum.GetName on a shared value
        /// may return any of the names that share it. Logs and string comparisons therefore should
        /// not depend on which spelling appears.
        /// </summary>
        Ok = S_OK,
        errOk = S_OK,
        EC_OK = S_OK,
        GCOK = S_OK,
        DTM_S_STANDARD = S_OK,
        Code0Ok = S_OK,
        E_OK = S_OK,
        SUCCESS = S_OK,
        Success = S_OK,
        NO_ERROR = S_OK,
        DTGOK = S_OK,
        dsNoError = S_OK,
        NoError = S_OK,
        CC_OK = S_OK,
        DFM_S_OK = S_OK,
        generalCodeOk = S_OK,
        OPER_OK = S_OK,
        GC_OK = S_OK,
        eComOk = S_OK,
        /// <summary>
        /// FALSE, GCFALSE and SYNC all equal S_FALSE, the positive value 1.
        /// </summary>
        FALSE = S_FALSE,
        GCFALSE = S_FALSE,
        SYNC = S_FALSE,
        /// <summary>
        /// Every name from ERROR through SequenceInitFailed equals E_FAIL (0x80004005), so testing
        /// against any one of them also matches the others.
        /// </summary>
        ERROR = E_FAIL,
        Error = E_FAIL,
        DTM_E_FAIL = E_FAIL,
        errUnspecific = E_FAIL,
        FatalError = E_FAIL,
        ModuleFuncInternalError = E_FAIL,
        intErrorResult = E_FAIL,
        Failed = E_FAIL,
        EC_Failure = E_FAIL,
        DFM_E_EXCEPTION = E_FAIL,
        ENG_NOK = E_FAIL,
        InternalErr = E_FAIL,
        ExceptionOccured = E_FAIL,
        Fail = E_FAIL,
        E_FAILED = E_FAIL,
        NotOk = E_FAIL,
        CC_ERR = E_FAIL,
        ServerError = E_FAIL,
        GFRERR_GEN = E_FAIL,
        DFM_E_FAIL = E_FAIL,
        FAIL = E_FAIL,
        GENERIC_ERROR = E_FAIL,
        REGISTER_FAILED = E_FAIL,
        ComponentRegisterFail = E_FAIL,
        SequenceInitFailed = E_FAIL,
        /// <summary>
        /// These five names all equal E_INVALIDARG (0x80070057). That includes nullPointer, since
        /// the enum has no separate code for a null argument.
        /// </summary>
        INVALID_PARAMETER = E_INVALIDARG,
        BAD_PARAMETER = E_INVALIDARG,
        EC_InvalArg = E_INVALIDARG,
        nullPointer = E_INVALIDARG,
        UNKNOWN_QUALIFIER = E_INVALIDARG,
        /// <summary>
        /// These two DTM_E_ names carry AIT values, 0x80450002 and 0x80450005. Numeric logging
        /// shows them as AIT codes.
        /// </summary>
        DTM_E_CONVERSIONERR = AIT_E_INVALID_DATA,
        DTM_E_OUTOFRANGE = AIT_E_OUT_OF_RANGE,
        /// <summary>
        /// Five names share AIM_E_ITEM_NOT_EXIST, 0x80440000, including the two OPC_E_ spellings.
        /// </summary>
        OPC_E_INVALIDITEMID = AIM_E_ITEM_NOT_EXIST,
        OPC_E_UNKNOWNITEMID = AIM_E_ITEM_NOT_EXIST,
        InvalidNameAddress = AIM_E_ITEM_NOT_EXIST,
        errHdlInvalid = AIM_E_ITEM_NOT_EXIST,
        BLANK_APPLET_ITEM = AIM_E_ITEM_NOT_EXIST,
        /// <summary>
        /// All three equal SQM_E_BUSY, 0x804A0001.
        /// </summary>
        SequenceRunning = SQM_E_BUSY,
        SEQUENCE_ALREADY_RUNNING = SQM_E_BUSY,
        SavSeqIsRunning = SQM_E_BUSY,
        /// <summary>
        /// These four names equal SQM_E_NOT_NEEDED, 0x804A0002, and NO_WRITE is one of them.
        /// </summary>
        SequenceNotNeeded = SQM_E_NOT_NEEDED,
        SequenceNoChange = SQM_E_NOT_NEEDED,
        NO_WRITE = SQM_E_NOT_NEEDED,
        SavDownloadSToBeDoe = SQM_E_NOT_NEEDED,
        /// <summary>
        /// These three names equal CSV_E_NO_INIT, 0x80470004, so a comparison with
        /// AppNotInitialized also matches the other two.
        /// </summary>
        AppNotInitialized = CSV_E_NO_INIT,
        MCHUNAVAIL = CSV_E_NO_INIT,
        INetworkNoDevice = CSV_E_NO_INIT,
        /// <summary>
        /// This name equals CSV_E_USER_ABORT, 0x80470003.
        /// </summary>
        SADM_CANCELLED_OP = CSV_E_USER_ABORT,
    }
}
