namespace BRINOTOR.Src.Diagnosis
{
    /// <summary>
    /// Maintenance control page: the maintenance cycle (hours) and, while shown, the time the
    /// device has run since the last maintenance. The window's OK or Apply writes the cycle with
    /// WriteMaintenanceTimerReset, which restarts the timer.
    /// </summary>
    public sealed class MaintenanceControl : DiagnosisPage
    {
        public MaintenanceControl() : base("MAINTENANCECONTROL")
        {
            Value("MAINTENANCE_CYCLE", "DiagnosisServices_MaintenanceCycle", false);
            Value("MAINTENANCE_TIMER", "DiagnosisServices_MaintenanceTimer", true);
        }
    }
}
