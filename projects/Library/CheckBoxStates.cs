namespace DRAVEVIO.DTM500.Library
{
	/// <summary>
	/// The CycleTimeCheck values that are not a read cycle: WriteEvent (0) writes the data value
	/// on each change, ShadowValue (-1) shows the shadow value. Any other value is a cycle in ms.
	/// </summary>
	public enum UpdateType
	{
		WriteEvent = 0,
		ShadowValue = -1,
	}

	/// <summary>The enumerated values a check box reads as unchecked and checked.</summary>
	public enum DTGCheckReaderStatus
	{
		Off = 0,
		On = 1,
	}

	/// <summary>The value of &amp;&amp;private&amp;&amp;CurrentSource: 1 database (working copy), 2 device.</summary>
	public enum ParameterSetType
	{
		WorkingCopy = 1,
		DeviceData = 2,
	}

	/// <summary>The value of &amp;&amp;private&amp;&amp;Connect while a device is connected.</summary>
	public enum IODeviceState
	{
		Connected = 2,
	}
}
