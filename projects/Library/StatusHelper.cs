/*
 * Looks up a status description in an error-code XML file through one lazily created shared
 * instance, reloading the file on each call.
 */
using System.Xml;
namespace DRAVEVIO.DTM500.Library
{
	/// <summary>
	/// Description of StatusHelper.
	/// </summary>
	public sealed class StatusHelper
	{
		private static StatusHelper objStatusHelper;

		public static StatusHelper GetInstance 
		{
			get 
			{
				if(objStatusHelper == null) 
				{ 
					objStatusHelper = new StatusHelper();
				}
				return objStatusHelper;
			}
		}
		public string DisplayDescription(string strvalue, string strinstallpath, string strstatus)
		{
			string strValue = string.Empty;
			string strmode = string.Empty;
		
			System.Xml.XmlDocument objdoc = new System.Xml.XmlDocument();
			objdoc.XmlResolver = null;
			// The install path is joined without a separator, so it must end with a backslash.
			string strxmlpath = strinstallpath + @"XML\SVD-Xml\Errorcodes.xml";
			objdoc.Load(strxmlpath);

			foreach (System.Xml.XmlElement objxmlelemstatusmode in objdoc.GetElementsByTagName("statusmode"))
			{
				if (objxmlelemstatusmode.HasAttributes)
				{
					strmode = objxmlelemstatusmode.Attributes["value"].InnerText; strmode.ToUpper();	
				}
				if (strmode == strstatus)
				{
				// Searches all descendants, not only direct children; a later match overwrites an
				// earlier one, and no match returns an empty string.
				foreach (System.Xml.XmlElement objxmlelemstatus in objxmlelemstatusmode.GetElementsByTagName("status"))
				{
					if (objxmlelemstatus.Attributes["value"].InnerText == strvalue)
					{
						strValue = objxmlelemstatus.Attributes["desc"].InnerText;
					}
				}
				}
			}
			return strValue; 
		
	}
		}
}
