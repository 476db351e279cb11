using System;
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
	/// <summary>
	/// Shared helpers of the CM classes: tracing, the count of cyclic registrations and the
	/// response-code filters. A filter is a list of octets separated by commas, semicolons or
	/// blanks, each a decimal or 0x-hex value, or * for any octet; octets past the end of the list
	/// are not compared, so "2,*,5" matches every response starting with 2, anything, 5.
	/// </summary>
	internal static class MCM
	{
		/// <summary>
		/// The event table holds at most 19 registrations (see CM.Initialize).
		/// </summary>
		private const int MAX_CYCLIC_REGISTRATIONS = 19;
		private static int intCyclicRegistrations;
		private static readonly object objLock = new object();

		internal static DTGDebuggerHelper objDTGDebuggerHelper = DTGDebuggerHelper.GetInstance;

		/// <summary>
		/// Takes one cyclic registration; false when all are in use. TerminateCyclic gives it back.
		/// </summary>
		internal static bool CanRegisterCyclic()
		{
			lock (objLock)
			{
				if (intCyclicRegistrations >= MAX_CYCLIC_REGISTRATIONS)
				{
					return false;
				}
				intCyclicRegistrations++;
				return true;
			}
		}

		internal static void TerminateCyclic()
		{
			lock (objLock)
			{
				if (intCyclicRegistrations > 0)
				{
					intCyclicRegistrations--;
				}
			}
		}

		/// <summary>
		/// Splits a filter into its octet entries; the entries past the filter are set to null.
		/// False when an entry is not an octet or *, or when there are more entries than fit.
		/// </summary>
		internal static bool ConvertString2StringAr(string responseCode, string[] target)
		{
			string[] entries = (responseCode ?? string.Empty).Split(new char[] { ',', ';', ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
			if (entries.Length > target.Length)
			{
				return false;
			}
			Array.Clear(target, 0, target.Length);
			for (int i = 0; i < entries.Length; i++)
			{
				int octet;
				if (entries[i] != "*" && !TryParseOctet(entries[i], out octet))
				{
					return false;
				}
				target[i] = entries[i];
			}
			return true;
		}

		/// <summary>
		/// True when every entry of the filter matches the response octet at its position.
		/// </summary>
		internal static bool MatchFilter(int[] response, string[] filter)
		{
			for (int i = 0; i < filter.Length && filter[i] != null; i++)
			{
				int octet;
				if (filter[i] == "*")
				{
					continue;
				}
				if (i >= response.Length || !TryParseOctet(filter[i], out octet) || response[i] != octet)
				{
					return false;
				}
			}
			return true;
		}

		internal static string CutString(string text, int maxLength)
		{
			return (text != null && text.Length > maxLength) ? text.Substring(0, maxLength) : text;
		}

		private static bool TryParseOctet(string entry, out int octet)
		{
			bool ok = entry.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
				? int.TryParse(entry.Substring(2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out octet)
				: int.TryParse(entry, NumberStyles.None, CultureInfo.InvariantCulture, out octet);
			return ok && octet <= 0xFF;
		}
	}
}
