namespace DRAVEVIO.DTM500.Library
{
	/// <summary>
	/// None is the last member, so no status marker is shown for that parameter.
	/// </summary>
	public enum ParameterIcon
	{
		Modified,
		Invalid,
		Refresh,
		Insecure,
		None,
		// Other spellings the callers use for the same members.
		MODIFIED = Modified,
		INVALID = Invalid,
		NONE = None,
		ParamratOK = None,
		CONNECTED = None,
		Default = None,
		ReadWrite = None,
		Set = None,
		Editable = None,
		ReadOnly = 5,
		IconGray = 6,
		Blind = IconGray,
		Dravevio = IconGray,
	}
}
