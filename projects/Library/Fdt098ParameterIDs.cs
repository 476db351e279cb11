using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
    // The pre-defined FDT parameter id enumeration type
    [ComVisible(false)]
    [Flags]
    public enum Fdt098ParameterIDs : int
    {
        /// <summary>
        /// Unknown parameter id.
        /// </summary>
        None = 0,

        /// <summary>
        /// Set the status Invalid (Bit 1).
        /// </summary>
        FDT_INVALID_BIT = 1,

        /// <summary>
        /// Delete the invalid bit from the input_L.
        /// </summary>
        FDT_INVALID_BIT_INV = 2,

        /// <summary>
        /// Set the status Simulation (Bit 2).
        /// </summary>
        FDT_SIMULATION_BIT = 3,

        /// <summary>
        /// Delete the simulation bit form the input_L.
        /// </summary>
        FDT_SIMULATION_BIT_INV = 4,

        /// <summary>
        /// Set the static underway bit (Bit 3)
        /// </summary>
        FDT_SUV_BIT = 5,

        /// <summary>
        /// Delete the static underway bit from the input_L
        /// </summary>
        FDT_SUV_BIT_INV = 6,

        /// <summary>
        /// If the master sends his identification number
        /// </summary>
        FDT_SI_FLAG = 7,

        /// <summary>
        /// Station type of the slave. 0 DPV0; 1 DPV1
        /// </summary>
        FDT_STATION_TYPE = 8,

        /// <summary>
        /// Station status during processing.
        /// Bit_0 watchdog on/off
        /// Bit_1 Fail-Safe
        /// Bit_2 Sync_Mode
        /// Bit_3 Freeze_Mode
        /// </summary>
        FDT_STATION_STATUS = 9,

        /// <summary>
        /// Response monitoring
        /// </summary>
        FDT_WATCHDOG = 10,

        /// <summary>
        /// Minimum station delay, which must elapse before the slave is allowed to begin transmitting
        /// </summary>
        FDT_MIN_TSDR = 11,

        /// <summary>
        /// Maximum period, for which the slave must wait for a response from the master
        /// </summary>
        FDT_MAX_TSDR = 12,

        /// <summary>
        /// Assignment to the group
        /// </summary>
        FDT_GROUP_IDENT = 13,

        /// <summary>
        /// User application parameter
        /// </summary>
        FDT_USER_PRM_DATA = 14,

        /// <summary>
        /// Number of input data bytes
        /// </summary>
        FDT_INPUTS_NUMBER = 15,

        /// <summary>
        /// The start offset of the input data bytes in the input buffer.
        /// </summary>
        FDT_INPUTS_OFFSET = 16,

        /// <summary>
        /// Number of output data bytes
        /// </summary>
        FDT_OUTPUTS_NUMBER = 17,

        /// <summary>
        /// The start offset of the output data bytes in the input buffer.
        /// </summary>
        FDT_OUTPUTS_OFFSET = 18,

        /// <summary>
        /// Diagnostic data of the slave including release.
        /// </summary>
        FDT_SLAVE_USER_DATA = 19,

        /// <summary>
        /// Device identification code
        /// </summary>
        FDT_IDENT_NUMBER = 20,

        /// <summary>
        /// Assigned station address (0...126)
        /// </summary>
        FDT_STATION_ADDRESS = 21,

        /// <summary>
        /// Transmission Rate
        /// </summary>
        FDT_BAUDRATE = 22,

        /// <summary>
        /// Maximum wait time for the response of a slave
        /// </summary>
        FDT_TSL = 23,

        /// <summary>
        /// Maximum time intervall for going around the empty logical bus in which the master retains its function as master
        /// </summary>
        FDT_TQUI = 24,

        /// <summary>
        /// The length of the set bit in tunits
        /// </summary>
        FDT_TSET = 25,

        /// <summary>
        /// Target Rotation Time (token rotation time)T
        /// </summary>
        FDT_TTR = 26,

        /// <summary>
        /// Leftover from the previous station monitoring
        /// </summary>
        FDT_DELTA_TTR = 27,

        /// <summary>
        /// WDRatio, A device that supports watchdog listens to the permissible number of unseen telegrams
        /// </summary>
        FDT_WDRATIO = 28,

        /// <summary>
        /// Transmission rhythm of the cyclic global control "Clear" oder "Operate"
        /// </summary>
        FDT_GAP_UPDATE = 29,

        /// <summary>
        /// Highest Station Address
        /// </summary>
        FDT_HSA = 30,

        /// <summary>
        /// Maximum number of repetitions in case of unsuccessful transmission request
        /// </summary>
        FDT_MAX_RETRY_LIMIT = 31,

        /// <summary>
        /// Error_Action_flag, Diagnostics modus for DP-master Class1
        /// </summary>
        FDT_ERROR_ACTION_FLAG = 32,

        /// <summary>
        /// Min_Slave_Intervall
        /// Minimum polling interval time for polling type parameters
        /// </summary>
        FDT_MIN_SLAVE_INTERVAL = 33,
        /// <summary>
        /// Num_Slave_Diag, A survey of the number of polling type parameters 
        /// </summary>
        FDT_POLL_TIMEOUT = 34,
        /// <summary>
        /// Slave monitoring time
        /// </summary>
        FDT_DATA_CONTROL_TIME = 35,

        /// <summary>
        /// Maximum limit time for polling type parameters
        /// </summary>
        FDT_MASTER_CLASS2_NAME = 36,

        /// <summary>
        /// Parameter block for station operation of the DP-master Class 2
        /// </summary>
        FDT_MASTER_USER_DATA = 37,

        // DP-模块

        /// <summary>
        /// Number for identifying a module
        /// </summary>
        FDT_MODULE_ID = 38,

        /// <summary>
        /// Reference of the configured module (slot)
        /// </summary>
        FDT_MODULE_REF = 39,

        /// <summary>
        /// Module type name
        /// </summary>
        FDT_MODULE_TYPE_NAME = 40,

        /// <summary>
        /// Module configuration
        /// </summary>
        FDT_MODULE_CFG_DATA = 41,

        /// <summary>
        /// Address of the module in the configuration
        /// </summary>
        FDT_MODULE_SLOT = 42,
        /// <summary>
        /// Input signals
        /// </summary>
        FDT_INPUT_SIGNAL = 43,

        /// <summary>
        /// Output Signals
        /// </summary>
        FDT_OUTPUT_SIGNAL = 44,
        /// <summary>
        /// The parameter is handled in this node
        /// </summary>
        FDT_PARAMETER = 45,
        /// <summary>
        /// The library uses this parameter for identification control of the master message
        /// </summary>
        FDT_CHANNELNUMBER = 46
    }
}
