using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Members share values, so converting a number back gives only one name; compare by number.
    /// </summary>
    [Guid("8B790A62-9239-424E-B57F-DCDB41BE8AC2")]
    public enum RecordState
    {
        // Connect State flags from IConnectRequest
        // 0x0 is used for CONNECT_STATE_NOT_CONNECTED and RECORD_STATE_READY
        CONNECT_STATE_NOT_CONNECTED  = 0x0, 
        /// <summary>
        /// Zero means not connected, ready and do nothing alike, so read it in context.
        /// </summary>
        RECORD_STATE_READY           = 0x0, 
        RECORD_ACTION_DO_NOTHING     = 0x0, 

        CONNECT_STATE_CONNECTING     = 0x1, 
        /// <summary>
        /// 0x1 also means connecting and read request; the context decides the meaning.
        /// </summary>
        RECORD_ACTION_REPEAT_RESPONSE= 0x1, 
        RECORD_ACTION_READ_REQ       = 0x1, 

        // 0x2 is used for CONNECT_STATE_CONNECTED, RECORD_ACTION_IGNORE and RECORD_ACTION_WRITE_REQ
        CONNECT_STATE_CONNECTED      = 0x2, 
        RECORD_ACTION_IGNORE         = 0x2, 
        RECORD_ACTION_WRITE_REQ      = 0x2, 
        CONNECT_STATE_DISCONNECTING  = 0x3, 
                                    
        // READ state flags from IReadRequest
        // 0x4 is used for RECORD_STATE_READING and RECORD_ACTION_ERROR_RESP
        RECORD_STATE_READING         = 0x4, 
        /// <summary>
        /// 0x4 is both reading and error response.
        /// </summary>
        RECORD_ACTION_ERROR_RESP     = 0x4, 

        // WRITE state flags from IWriteRequest
        RECORD_STATE_WRITING                  = 0x8, 

        /// <summary>
        /// Read results use 0x10 to 0x12 and write results 0x20 to 0x22, so the upper nibble gives
        /// the direction.
        /// </summary>
        RECORD_STATE_RESPONSE_RECEIVE_READ    = 0x10, 
        RECORD_STATE_READ_REQUEST_FAIL        = 0x11, 
        RECORD_STATE_READ_DECODE_PROBLEM      = 0x12, 

        RECORD_STATE_RESPONSE_RECEIVE_WRITE   = 0x20, 
        RECORD_STATE_WRITE_REQUEST_FAIL       = 0x21, 
        RECORD_STATE_WRITE_DECODE_PROBLEM     = 0x22, 

        // Other spellings the callers use: the response states a view acts on, and the actions.
        siREC_READ = RECORD_STATE_RESPONSE_RECEIVE_READ,
        siREC_WRITE = RECORD_STATE_RESPONSE_RECEIVE_WRITE,
        STATE_COMPLETED = RECORD_STATE_RESPONSE_RECEIVE_READ,
        RECORD_ACTION_COMPLETE = RECORD_STATE_RESPONSE_RECEIVE_READ,
        RECORD_WRITE_REQUEST = RECORD_STATE_RESPONSE_RECEIVE_WRITE,
        STATE_FAILED = RECORD_STATE_READ_REQUEST_FAIL,
        siREC_FORCE_TERMINATE = RECORD_ACTION_DO_NOTHING,
        RECORD_WRONG = RECORD_ACTION_DO_NOTHING,
        siREC_WRITE_NEXT = RECORD_ACTION_IGNORE,
        STATE_ACKNOWLEDGED = RECORD_ACTION_IGNORE,
        STATE_PENDING = RECORD_ACTION_REPEAT_RESPONSE,
        RECORD_RUNNING = RECORD_ACTION_REPEAT_RESPONSE,
        STATE_ABORTED = RECORD_ACTION_ERROR_RESP,
    }
}
