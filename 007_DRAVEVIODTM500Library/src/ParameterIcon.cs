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
		None		
	}
}
