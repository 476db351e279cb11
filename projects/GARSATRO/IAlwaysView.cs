using System;
using System.Globalization;
using System.Runtime.InteropServices;
using DRAVEVIO.DTM500.Library;

namespace GARSATRO.Src
{
    /// <summary>
    /// The view contract shared by the DTM screens and the record handling. It is hidden from COM.
    /// </summary>
    [ComVisible(false)]
    public interface IAlwaysView
    {
        void AddOrRemoveTotalizerRecords(bool isFillMassOn, bool isBatchOn);
        int GetCountryCode { get; }
        /// <summary>
        /// When false, record answers are acknowledged without their response code being checked.
        /// </summary>
        bool IsConnected { get; }
        bool IsPartialDownloadButtonClicked { get; set; }
        /// <summary>
        /// Set during communication. The record handling clears it when it aborts a sequence so the
        /// communication view can close.
        /// </summary>
        bool CommunicationActive { get; set; }
        SV4USER UserLevel { get; }
        AlwaysView.TransmitterType TransmitterTypeValue { get; }
        bool GetFDTLockStatus { get; }
        /// <summary>
        /// Used to format command and response-code numbers as keys into the response-code table,
        /// so it must match how those numbers are written in the XML.
        /// </summary>
        CultureInfo CurrentFrameCulture { get; }
        /// <summary>
        /// returns response code reader object,that contains hash table with 
        /// command number as key and value as EnumreationValue Description
        /// </summary>
        ResponseCodesReader ResCodeReader { get; }

        /// <summary>
        /// Set to true when a sequence is aborted while communication is active, not only when a
        /// download ends normally.
        /// </summary>
        bool ParameterizeDownloadFinish { get; set; }

        IAppletItemManager GetIAppletItemManager{ get;}

        DTGMenu GetMenu(string menuIdentifier);

        /// <summary>
        ///Load the icon image from the resource server.
        /// </summary>        
        /// <param name="resourceId">Icon image identifier</param>
        /// <returns>icon</returns>
        Object LoadResIcon(string resourceId);

        /// <summary>
        ///Load the image from the resource server.
        /// </summary>        
        /// <param name="resourceId">resource image identifier</param>
        /// <returns>Image object</returns>
        Object LoadResImage(string resourceId);

        /// <summary>
        /// Loads the resource string for the specified resource name.
        /// </summary>
        /// <param name="resourceName">String to specified group name and string name (as in GroupName\Key). </param>
        /// <returns>String according the selected language.</returns>
        string LoadResString(string resourceName);


        /// <summary>
        /// Sees whether communication is set up. The Auto Detect Basic Address menu item in the communications menu
        /// also has this.
        /// </summary>
        /// <returns></returns>
        bool IsCommunicationSet();

        /// <summary>
        /// Making support for Multi Dropping
        /// </summary>
        int EDPDPSupport { get; set; }






        /// <summary>
        /// Both take a sequence name and report the outcome as a general code.
        /// </summary>
        GeneralCodes StartSequence(string sequenceName);
        GeneralCodes ForceSequence(string sequenceName);

        event EventHandler<CultureArgsEventArgs> OnCultureChanged;
        /// <summary>
        /// The same event name as the one on the record manager, which raises its own through
        /// OnOnAbortSequence.
        /// </summary>
        event EventHandler<AbortSeqEventArgs> OnAbortSequence;
        event EventHandler<LoadArchiveArgs> UpdateNamurConfig;
        event EventHandler<CustomEventArgs> HistoryWriteCompleted;

        /// <summary>
        /// To Lock/Unlock the DTM based on the FDT container status
        /// .OFFLINE means DTM will be in BLOCKED(LOCKED) when not connected to the Device ,while
        /// ONLINE means DTM will be in Blocked(LOCKED) while connected to the device
        /// </summary>
        event EventHandler<CustomEventArgs> FDTLockStatus;

        /// <summary>
        /// To set the Access levels from XML and also mapping the Device Executable File Levels to DTM Levels
        /// </summary>
        event EventHandler<CustomEventArgs> UserLevelUpdate;

        /// <summary>
        /// Event to enable/disable Service Password
        /// </summary>
        event EventHandler<CustomEventArgs> ServicePasswordStatus;

        /// <summary>
        /// Event raised for "Adjust Set Value Completed"
        /// </summary>
        event EventHandler<CustomEventArgs> AdjustSetValueCompleted;

        /// <summary>
        /// Event raised for "EPD Adjust Completed"
        /// </summary>
        event EventHandler<CustomEventArgs> EpdAdjust_Completed;

        /// <summary>
        /// Event raised for "TFEAdjust Completed"
        /// </summary>
        event EventHandler<CustomEventArgs> TfeAdjustCompleted;

        /// <summary>
        /// Event raised for "GasBubbleAdjust Completed"
        /// </summary>
        event EventHandler<CustomEventArgs> GasBAdjustCompleted;


        /// <summary>
        /// Event raised for "Noise Check Completed"
        /// </summary>
        event EventHandler<CustomEventArgs> NoiseCheckCompleted;

        /// <summary>
        /// Event raised for "Finger Print Completed"
        /// </summary>
        event EventHandler<CustomEventArgs> Finger_PrintCompleted;

        /// <summary>
        /// Event raised for "Set TimeStamp Completed"
        /// </summary>
        event EventHandler<CustomEventArgs> SetTimeStampCompleted;

        /// <summary>
        /// Event raised for "Proceess Bar Read Completed"
        /// </summary>
        event EventHandler<CustomEventArgs> ProgressBarReadCompleted;

        /// <summary>
        /// Event raised for "EPD Adjustment Read Completed"
        /// </summary>
        event EventHandler<CustomEventArgs> EpdProgressBarRead_Completed;

        /// <summary>
        /// Event raised for "TFE Adjustment ProgressBar ReadCompleted"
        /// </summary>
        event EventHandler<CustomEventArgs> TfeProgressBarReadCompleted;

        /// <summary>
        /// Event raised for "Gas Bubble Adjustment prog bar read Completed"
        /// </summary>
        event EventHandler<CustomEventArgs> GasBProgressBarReadCompleted;


        /// <summary>
        /// Event raised for "Noisechk ProgBar ReadCompleted"
        /// </summary>
        event EventHandler<CustomEventArgs> NoisechkProgBarReadCompleted;

        /// <summary>
        /// Event raised for "Finger Print Completed"
        /// </summary>
        event EventHandler<CustomEventArgs> FingerPrint_ProgBarReadCompleted;

        /// <summary>
        /// Event raised for "Upload Completed"
        /// </summary>
        event EventHandler<CustomEventArgs> OperateUploadCompleted;

        /// <summary>
        /// Event raised for"Totalizer Upload Completed"
        /// </summary>
        event EventHandler<CustomEventArgs> TotalizerUploadCompleted;

        /// <summary>
        /// Event raised for "Full/partial Upload Completed"
        /// </summary>
        event EventHandler<CustomEventArgs> FullorPartialUploadCompleted;

        /// <summary>
        /// Event raised for "History Read Completed"
        /// </summary>
        event EventHandler<CustomEventArgs> HistoryReadCompleted;

        /// <summary>
        /// Event raised for "EventHistory Read Completed"
        /// </summary>
        event EventHandler<CustomEventArgs> EventHistoryReadCompleted;
    }

    #region Enum declarations...

    /// <summary>
    /// Enums to represent the datatype
    /// </summary>
    public enum DataType
    {
        /// <summary>
        /// The value kinds a parameter can hold. Octets is a raw byte sequence.
        /// </summary>
        UInt,
        Float,
        Boolean,
        String,
        Octets,
        Integer = UInt,
        MAP_TAG_DATATYPE_INT = UInt,
        OneOfMany = UInt,
        Unsigned8 = UInt,
    } ;



    /// <summary>
    /// The enum_namurclassification representing the namur classification condition.
    /// </summary>
    public enum Enum_NamurClassification
    {
        /// <summary>
        /// No namur classification condition found.
        /// </summary>
        None = 0,

        /// <summary>
        /// The enum_namurclassification representing the function check condition.
        /// </summary>
        FunctionCheck = 1,

        /// <summary>
        /// The enum_namurclassification representing the off-specification condition.
        /// </summary>
        OffSpecificatioin = 2,

        /// <summary>
        /// The enum_namurclassification representing the maintenance condition.
        /// </summary>
        Maintenance = 3,

        /// <summary>
        /// The enum_namurclassification representing the failure condition.
        /// </summary>
        Failure = 4,
    } ;
    #endregion
}
