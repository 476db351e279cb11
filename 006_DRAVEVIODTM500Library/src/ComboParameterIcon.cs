#region Using Directives
using System.Windows.Forms;
using DRAVEVIO.DTGResourceServer;
#endregion

namespace DRAVEVIO.DTM500.Library
{
	/// <summary>
	/// None is last at 4, so zero means Modified, not "no marker".
	/// </summary>
	public enum ComboParameterIcon
	{
		Modified = 0,
		Invalid = 1,
		Refresh = 2,
		Insecure = 3,
		None = 4,
	}
}
