namespace BRINOTOR.Src.Diagnosis
{
    /// <summary>
    /// Group masking page: masks every condition of a NAMUR class at once. The window's OK or
    /// Apply writes the masks with WRITEGROUPMASKING.
    /// </summary>
    public sealed class GroupMasking : DiagnosisPage
    {
        public GroupMasking() : base("GROUPMASKING")
        {
            Choice("NAMUR_FUNCTIONCHECK", "DiagnosisServices_GroupMaskingFunctionCheck");
            Choice("NAMUR_OFFSPECIFICATION", "DiagnosisServices_GroupMaskingOffSpecification");
            Choice("NAMUR_MAINTENANCE", "DiagnosisServices_GroupMaskingMaintenance");
        }
    }
}
