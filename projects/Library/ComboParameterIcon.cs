/*
 * Defines icon codes for combo parameters: five base values numbered 0 to 4, one extra value 5,
 * and many alternate names that reuse those numbers.
 */
#region Using Directives
using System.Windows.Forms;
#endregion

namespace DRAVEVIO.DTM500.Library
{
	public enum ComboParameterIcon
	{
		Modified = 0,
		Invalid = 1,
		Refresh = 2,
		Insecure = 3,
		None = 4,
		// Other spellings the callers use for the same members.
		NEW_DATA = Modified,
		Edit = Modified,
		INVALID_CONFIRM = Invalid,
		NORMAL_CONFIRM = None,
		Empty = None,
		ReadWrite = None,
		Set = None,
		param = None,
		Standard = None,
		ICON_VIEW_ONLINE = None,
		LockIcon = None,
		/// <summary>
		/// DISCONNECTED is the only later member with its own value, 5. Every other later name
		/// equals a base member, so Empty == None is true and ToString on 4 may return any of its
		/// names.
		/// </summary>
		DISCONNECTED = 5,
		NotDefined = None,
		RebootPreparation = None,
		Information = None,
		Writable = None, Normal = None, Ok = None, Default = None, DtValue = None, Status = None, ListText4 = None,
		Parameterized = None, parameterSpecificValue = None, Advise = None, RWA = None,
	}
}
