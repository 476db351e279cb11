/*
 * Lists parameter icon states: seven distinct values, 0 to 6, plus alias names that share those
 * values, so comparisons treat each alias as equal to its target.
 */
namespace DRAVEVIO.DTM500.Library
{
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
		ICON_VIEW_ONLINE = None,
		Set = None,
		Editable = None,
		/// <summary>
		/// Explicit 5 and 6 follow None at 4, keeping ReadOnly and IconGray distinct.
		/// </summary>
		ReadOnly = 5,
		LockIcon = ReadOnly,
		LockE = ReadOnly,
		IconGray = 6,
		Blind = IconGray,
		Dravevio = IconGray,
		USER = None,
		FactorySetting = None,
		Manual = None,
		HEX = None,
		TickMark = None,
		RebootPreparation = None,
		DATA_NOTEDITABLE = ReadOnly,
		Writable = None, Normal = None, Ok = None, No = None, WARNING = None, parameterSpecificValue = None, Advise = None, RWA = None,
	}
}
