namespace DRAVEVIO.DTM500.Library
{
	/// <summary>
	/// The status icon of a DTGCheckBox. NoIcon, TClock and PadlockRed are the names the view's
	/// counters use for the modified, invalid and insecure markers; IconNone means no marker.
	/// </summary>
	public enum ChkParameterIcon
	{
		Modified = 0,
		Invalid = 1,
		Insecure = 2,
		None = 3,
		Offline = 4,
		// Other spellings the callers use for the same members.
		NoIcon = Modified,
		TClock = Invalid,
		PadlockRed = Insecure,
		IconNone = None,
		ReadWrite = None,
		Standard = None,
	}
}
