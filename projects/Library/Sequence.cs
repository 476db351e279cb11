/*
 * Action and state codes for a sequence, followed by alias names. The action and state ranges
 * reuse the same numbers.
 */
using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
    [GuidAttribute("60621FE1-D04E-4440-BF36-82A998B1A59C")]
    public enum Sequence
    {
        /// <summary>
        /// Actions and states overlap: SEQUENCE_ACTION_START and SEQUENCE_STATE_WRITE_REQUEST are
        /// both 0x1, so a value alone does not tell which set it belongs to.
        /// </summary>
        SEQUENCE_ACTION_DO_NOTHING      = 0x0, 
        SEQUENCE_ACTION_START           = 0x1, 
        SEQUENCE_ACTION_ABORT           = 0x2, 
        SEQUENCE_ACTION_SUSPEND         = 0x4, 

        SEQUENCE_STATE_READY            = 0x0, 
        SEQUENCE_STATE_WRITE_REQUEST    = 0x1, 
        SEQUENCE_STATE_READ_REQUEST     = 0x2, 
        /// <summary>
        /// From here on, each state is a distinct bit from 0x4 up to 0x2000, so states can be
        /// tested with a bitwise AND. SEQUENCE_ACTION_SUSPEND also equals 0x4.
        /// </summary>
        SEQUENCE_STATE_CYCLIC_STOP_4WRITE   = 0x4, 
        SEQUENCE_STATE_CYCLIC_STOP_4READ    = 0x8, 
        SEQUENCE_STATE_CYCLIC_STOP_4ADJUST  = 0x10, 
        SEQUENCE_STATE_WRITE_ACTIVE     = 0x20, 
        SEQUENCE_STATE_READ_ACTIVE      = 0x40, 
        SEQUENCE_STATE_ADJUST_ACTIVE    = 0x80, 
        SEQUENCE_STATE_CYCLIC_STOP_4DYNAMIC = 0x100, 
        SEQUENCE_STATE_DYNAMIC_REQUEST      = 0x200, 
        SEQUENCE_STATE_DYNAMIC_ACTIVE       = 0x400, 
        SEQUENCE_STATE_READ_SUSPEND     = 0x800, 
        SEQUENCE_STATE_WRITE_SUSPEND    = 0x1000, 
        SEQUENCE_STATE_DYNAMIC_SUSPEND  = 0x2000,
        // Other spellings the callers use for the same members.
        EsqNone = SEQUENCE_STATE_READY,
        /// <summary>
        /// Aliases share their target's value, so a switch can name only one member per value as a
        /// case label.
        /// </summary>
        Idle = SEQUENCE_STATE_READY,
        siSEQ_IDLE = SEQUENCE_STATE_READY,
        siSEQ_NULL_ACTION = SEQUENCE_ACTION_DO_NOTHING,
        EsqStart = SEQUENCE_ACTION_START,
        CancelSequence = SEQUENCE_ACTION_ABORT,
        siSEQ_ABORT_OPERATION = SEQUENCE_ACTION_ABORT,
        STATE_ABORT = SEQUENCE_ACTION_ABORT,
        Abort = SEQUENCE_ACTION_ABORT,
        EsqWriteRequest = SEQUENCE_STATE_WRITE_REQUEST,
        siSEQ_WRITE = SEQUENCE_STATE_WRITE_REQUEST,
        EsqReadRequest = SEQUENCE_STATE_READ_REQUEST,
        /// <summary>
        /// siSEQ_READ maps to SEQUENCE_STATE_READ_ACTIVE (0x40), whereas EsqReadRequest maps to
        /// SEQUENCE_STATE_READ_REQUEST (0x2).
        /// </summary>
        siSEQ_READ = SEQUENCE_STATE_READ_ACTIVE,
        EsqDynamicRequest = SEQUENCE_STATE_DYNAMIC_REQUEST,
        EsqCyclicStop4Write = SEQUENCE_STATE_CYCLIC_STOP_4WRITE,
        EsqCyclicStop4Read = SEQUENCE_STATE_CYCLIC_STOP_4READ,
        EsqCyclicStop4Adjust = SEQUENCE_STATE_CYCLIC_STOP_4ADJUST,
        EsqCyclicStop4Dynamic = SEQUENCE_STATE_CYCLIC_STOP_4DYNAMIC,
        EsqWriteActive = SEQUENCE_STATE_WRITE_ACTIVE,
        siSEQ_BUSY = SEQUENCE_STATE_WRITE_ACTIVE,
        EsqReadActive = SEQUENCE_STATE_READ_ACTIVE,
        EsqDynamicActive = SEQUENCE_STATE_DYNAMIC_ACTIVE,
        EsqAdjustActive = SEQUENCE_STATE_ADJUST_ACTIVE,
    }    
}
