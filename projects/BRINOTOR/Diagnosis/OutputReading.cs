namespace BRINOTOR.Src.Diagnosis
{
    /// <summary>
    /// Output readings page: what current output 1 and digital output 1 put out, polled while
    /// shown.
    /// </summary>
    public sealed class OutputReading : DiagnosisPage
    {
        public OutputReading() : base("OUTPUTREADING")
        {
            Value("CURRENTOUTPUT1", "CurrentOutput_currOut1Reading", true);
            Value("DIGITALOUTPUT1", "DigitalOutput_DO1_Reading", true);
        }
    }
}
