namespace DRAVEVIO.DTM500.Library
{
	/// <summary>
	/// The access bits of a DD entry, tested against the Flags that IDDManager.GetObjectDataRest
	/// returns. They are the same bits DTGCheckBoxView tests under their Flags names.
	/// </summary>
	public enum EntryCommon
	{
		ReadOnly = Flags.Flags_Read,
		WriteOnly = Flags.Flags_Write,
		ReadWrite = Flags.FlagDuringOperation,
		Parametrize = Flags.Flags_ParameterizeData,
		isHARTOEMParameter = Flags.FlagOEMAccess,
		FDTLocked = Flags.FlagReadAccessMaintenance,
		FDTLevelTwo = Flags.FlagReadAccessExpert,
		HARTLocked = Flags.FlagReadAccessService,
		OEMLocked = Flags.FlagReadAccessOEMAccess,
	}

	/// <summary>The value of &amp;&amp;private&amp;&amp;Connect while the device answers.</summary>
	public enum SV4_ConnectionState
	{
		kDEV_OK = 2,
	}
}
