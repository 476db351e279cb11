namespace BRINOTOR.Src.Diagnosis
{
    /// <summary>
    /// Alarm limits page: the volume flow limits (in % of Qv max) beyond which the device raises
    /// its max and min alarms. The window's OK or Apply writes them with Download_AlarmLimits.
    /// </summary>
    public sealed class AlarmLimits : DiagnosisPage
    {
        public AlarmLimits() : base("ALARMLIMITS")
        {
            Value("QV_MAX_ALARM", "DiagnosisServices_QvMaxAlarmLimit", false);
            Value("QV_MIN_ALARM", "DiagnosisServices_QvMinAlarmLimit", false);
        }
    }
}
