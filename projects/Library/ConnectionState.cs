namespace DRAVEVIO.DTM500.Library
{
    /// <summary>The connection state a screen's status bar shows.</summary>
    public enum ConnectionState
    {
        Unknown = -1,
        Disconnected = 0,
        Connecting = 1,
        Connected = 2,
        Disconnecting = 3,
        Disconnected_Disturbed = 4,
        // Other spellings the callers use for the same members.
        NotConnected = Disconnected,
        SoftwareConnectionVerified = Connected,
    }

    /// <summary>Where the values a screen shows come from (data set or device, locked or not).</summary>
    public enum DataSource
    {
        InitialDataSet = 0,
        DataSet,
        DataSet_Locked,
        Device,
        Device_Locked,
        DataSet_Device,
        DataSet_DeviceLocked,
        DataSetLocked_Device,
        DataSetLocked_DeviceLocked,
        // Other spellings the callers use for the same members.
        DataBase = DataSet,
        DeviceAccess = Device,
    }

    /// <summary>The state of the instance data set.</summary>
    public enum InstanceDataSet
    {
        InitialDataSet = 0,
        ValidModified,
        InvalidModified,
        // Other spellings the callers use for the same members.
        idsNone = InitialDataSet,
        Unknown = InitialDataSet,
        Local = InitialDataSet,
        idsFromDevice = 3,
        idsFromDb = 4,
    }

    /// <summary>The device's diagnosis state (NE 107 categories).</summary>
    public enum DeviceDiagnosisStatus
    {
        OutputSignaValid = 0,
        Failure,
        FunctionalCheck,
        OffSpecification,
        MaintenanceRequired,
        DiagnosisDEActivated,
        // Other spellings the callers use for the same members.
        Normal = OutputSignaValid,
        Info = OutputSignaValid,
        diagnosticsNotAvailable = DiagnosisDEActivated,
    }

    /// <summary>How a status icon classifies the status value: expanded or condensed ranges.</summary>
    public enum enmStatusType
    {
        EXPADNED = 0,
        CONDENSED = 1,
        // Other spellings the callers use for the same members.
        ShowStatus = EXPADNED,
        NonCritical = CONDENSED,
    }
}
