using System;
using System.IO;
using System.Collections;
using System.Globalization;
using System.Xml;

namespace DRAVEVIO.DTM500.Library
{
	/// <summary>
	/// Class to handle the filter
	/// </summary>
	public class CMHelp
	{
		/// <summary>
		/// objTableRecordName maps each record name to its RecordNo, numbered 1, 2, 3 in order of
		/// first appearance. intFilterNo is the highest FilterNo handed out so far.
		/// </summary>
		private XmlDocument objXmlDoc;
		private Hashtable objTableRecordName;
		private int intFilterNo;
		private String strXmlSchema;
		private bool blnError;
		private String strFileName;
		private const String strComponentName = "CMHelp";

		/// <summary>
		/// function to open the no filter no error xml file
		/// </summary>
		/// <param name="FileName">
		/// file name to be opened
		/// </param>
		public bool OpenXML(string FileName)
		{
			// Only a NullReferenceException turns into false, for example a record without a
			// RecordName or FilterNo attribute. Unreadable XML or a non-numeric FilterNo throws to
			// the caller.
			try
			{
				strFileName = FileName;
				// get the path
				IDlg objDialog = Dlg.GetInstance;
				// Must be set before LoadDefaultData, which writes this path into the default
				// root.
				strXmlSchema = objDialog.GetInstallationRoot + "\\CMSchema.xsd";
				objDialog = null;

				//create the xml document object and load the file
                objXmlDoc = new XmlDocument();
                // With no resolver, loading fetches no external DTDs or entities.
                objXmlDoc.XmlResolver = null;
                if (File.Exists(strFileName))
                {
                    objXmlDoc.Load(strFileName);
                }
                else
                {
                    // A missing file yields an empty in-memory root; nothing is written until
                    // SaveFilter.
                    LoadDefaultData();
                }
				objTableRecordName = new Hashtable();
				XmlNodeList objNodeList = objXmlDoc.SelectNodes("//CMRecords");

				int intTempFilterNo = 0;
				// check if records exist
				if (objNodeList.Count > 0)
				{
					foreach (XmlNode objNode in objNodeList)
					{
						string strRecordName = objNode.Attributes["RecordName"].InnerXml;
						// Keeps the largest FilterNo so new filters are numbered above all
						// existing ones: FilterNo 1, 4, 2 gives 4, and the next new filter gets 5.
						// With no records the counter keeps its earlier value.
						if (intTempFilterNo < Convert.ToInt32(objNode.Attributes["FilterNo"].InnerXml, CultureInfo.CurrentCulture))
						{
							intTempFilterNo = Convert.ToInt32(objNode.Attributes["FilterNo"].InnerXml, CultureInfo.CurrentCulture);
						}
						if (!objTableRecordName.ContainsKey(strRecordName))
						{
							// RecordNo comes from the order in the file, not from the RecordNo
							// attribute: records A, B, A give A=1 and B=2.
							objTableRecordName.Add(strRecordName, objTableRecordName.Count + 1);
						}
					}
					// set the filter no to 
					intFilterNo = intTempFilterNo;
				}
				return true;
			}
			catch (NullReferenceException nullEx)
			{
				MCM.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error,
				                                         nullEx.Message + " : " + nullEx.StackTrace);
				return false;
			}
		}

	    private void LoadDefaultData()
	    {
	        string strXml = "<?xml version='1.0'?>" + "<CMRECORD " + "xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' " + "xsi:noNamespaceSchemaLocation='" + strXmlSchema + "'></CMRECORD>";
	        objXmlDoc.InnerXml = strXml;
	    }

		/// <summary>
		/// close the xml file
		/// </summary>
		public void CloseXML()
		{
			// Unsaved changes are lost; OpenXML must run again before any other method here is
			// used.
			if (objXmlDoc != null)
			{
				objXmlDoc = null;
			}
		}

		///<summary>
		/// function to delete the no filter no error filter
		///</summary>
		/// <param name="p">
		/// record name
		/// </param>
		///<param name="p_2">
		/// response code
		/// </param>
		/// <param name="enmErrorCode">
		/// error code
		/// </param>
		public bool DeleteFilterFromFile(string p, string p_2, int enmErrorCode)
		{
			// -1 means delete the first filter whose content matches.
			return DeleteFilterFromFile(-1, p, p_2, enmErrorCode);
		}

		/// <summary>
		/// delete filter from the file
		/// </summary>
		/// <param name="filterno">
		/// filter no
		/// </param>
		/// <param name="p">
		/// record name
		/// </param>
		/// <param name="p_2">
		/// response code
		/// </param>
		/// <param name="enmErrorCode">
		/// error code
		/// </param>
		/// <returns>
		/// </returns>
		public bool DeleteFilterFromFile(int filterno, string p, string p_2, int enmErrorCode)
		{
			try
			{
				XmlNodeList objNodeList = MatchFilterData(p, p_2, enmErrorCode.ToString(CultureInfo.CurrentCulture));
				// if match is found update
				if (objNodeList.Count > 0)
				{
					// With a filter number, the content match only gates the delete. The node
					// removed is the one with that FilterNo, which need not be the matched one.
					// Nothing is saved here.
					if (filterno == -1)
					{
						DeleteFilterNode(objNodeList[0]);
					}
					else
					{
						XmlNode objNode =
							objXmlDoc.SelectSingleNode("//CMRecords[@FilterNo = '" + filterno.ToString(CultureInfo.CurrentCulture) +
							                           "']");
						if (objNode != null)
						{
							DeleteFilterNode(objNode);
						}
					}
				}
				return true;
			}
			catch (NullReferenceException nullEx)
			{
				MCM.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error,
				                                         nullEx.Message + " : " + nullEx.StackTrace);
				return false;
			}
		}

		/// <summary>
		/// returns the filter nodes that match the criteria
		/// </summary>
		/// <param name="p">
		/// record name
		/// </param>
		/// <param name="p_2">
		/// response code
		/// </param>
		/// <param name="enmErrorCode">
		/// error code
		/// </param>
		/// <returns>
		/// filter xml node list
		/// </returns>
		private XmlNodeList MatchFilterData(string p, string p_2, string enmErrorCode)
		{
			// A filter is identified by record name, response code and error code, stored as
			// DoActionNo. The action code plays no part, so filters that differ only in action
			// count as duplicates.
			return
				objXmlDoc.SelectNodes("//CMRecords[@RecordName = '" + p + "'" + "and @RecordCode = '" + p_2 + "'" +
				                      "and @DoActionNo = '" + enmErrorCode + "']");
		}

		/// <summary>
		/// removes the filter node from the list
		/// </summary>
		/// <param name="objNode">
		/// filter node to remove
		/// </param>
		private void DeleteFilterNode(XmlNode objNode)
		{
			if (objNode != null)
			{
				// Assumes node 0 is the XML declaration and node 1 the root, as LoadDefaultData
				// builds it; a loaded file needs the same layout.
				objXmlDoc.ChildNodes[1].RemoveChild(objNode);
			}
		}

		/// <summary>
		/// save a filter to the filter file
		/// </summary>
		/// <param name="recordName">
		/// record name
		/// </param>
		/// <param name="responseCode">
		/// response code
		/// </param>
		/// <param name="errorCode">
		/// error code
		/// </param>
		/// <param name="doAction">
		/// action flag
		/// </param>
		public bool SaveFilterToFile(string recordName, string responseCode, int errorCode, int doAction)
		{
			try
			{
				// If an identical filter already exists, nothing is added, but the file is still
				// saved.
				AddDataToFilter(recordName, responseCode, errorCode.ToString(CultureInfo.CurrentCulture),
				                doAction.ToString(CultureInfo.CurrentCulture), -1);
				// save the file
				SaveFilter();
			}
			catch (NullReferenceException nullEx)
			{
				MCM.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error,
				                                         nullEx.Message + " : " + nullEx.StackTrace);
				return false;
			}
			return true;
		}

		/// <summary>
		/// method to save the file
		/// </summary>
		public void SaveFilter()
		{
			if (!blnError)
			{
			    if (!string.IsNullOrEmpty(strFileName))
			    {
			        objXmlDoc.Save(strFileName);
			    }
                else
                {
                    File.Create("test.xml").Close();
                    objXmlDoc.Save("test.xml");
                }
			}
		}

		/// <summary>
		/// create an attribute node
		/// </summary>
		/// <param name="key">
		/// attribute key
		/// </param>
		/// <param name="data">
		/// attribute data
		/// </param>
		/// <param name="objElement">
		/// element to which attibute node is added
		/// </param>
		private void CreateAtrribute(string key, string data, ref XmlElement objElement)
		{

			XmlAttribute objXmlAttributeNode = objXmlDoc.CreateAttribute(key);
			objXmlAttributeNode.InnerXml = data;
			objElement.Attributes.Append(objXmlAttributeNode);
		}

		/// <summary>
		/// create the element node
		/// </summary>
		/// <param name="p">
		/// record name
		/// </param>
		/// <param name="p_2">
		/// response code
		/// </param>
		/// <param name="enmErrorCode">
		/// error code
		/// </param>
		/// <param name="enmErrorActionCode">
		/// action flag
		/// </param>
		/// <param name="objElement">
		/// element node 
		/// </param>
		private void CreateElement(string p, string p_2, string enmErrorCode, string enmErrorActionCode, ref XmlElement objElement, int filterNo, string RecordNo)
		{
			objElement = objXmlDoc.CreateElement("CMRecords");
			CreateAtrribute("RecordName", p, ref objElement);
			CreateAtrribute("RecordCode", p_2, ref objElement);
			CreateAtrribute("DoActionNo", enmErrorCode, ref objElement);
			CreateAtrribute("ErrorCodeNo", enmErrorActionCode, ref objElement);
			CreateAtrribute("RecordNo", RecordNo, ref objElement);

			// create the filter no
			if ((filterNo == -1))
			{
				// Pre-increment: with 4 as the highest number, the new filter gets 5 and the
				// counter stays at 5. Deleting never lowers it, so numbers are not reused until
				// the next OpenXML.
				CreateAtrribute("FilterNo", Convert.ToString(++intFilterNo, CultureInfo.CurrentCulture), ref objElement);
			}
			else
			{
				CreateAtrribute("FilterNo", Convert.ToString(filterNo, CultureInfo.CurrentCulture), ref objElement);
			}
			// append the node to the parent node
			objXmlDoc.ChildNodes[1].AppendChild(objElement);
		}

		/// <summary>
		/// add a filter to the nofilternoerror file
		/// </summary>
		/// <param name="p">
		/// </param>
		/// <param name="p_2">
		/// </param>
		/// <param name="enmErrorCode">
		/// </param>
		/// <param name="enmErrorActionCode">
		/// </param>
		public void AddDataToFilter(string p, string p_2, string enmErrorCode, string enmErrorActionCode, int filterNo)
		{
			XmlElement objElement;
			XmlNodeList objNodeList = MatchFilterData(p, p_2, enmErrorCode);
			// if match not not found add
			if (objNodeList.Count == 0)
			{
				objElement = objXmlDoc.CreateElement("CMRecords");
				// create the element and append it to the parent node
				if (!objTableRecordName.ContainsKey(p))
				{
					// RecordNo for a new name is Count + 1, taken before the Add, so the attribute
					// and the table agree. With two known names, the new one gets 3.
					CreateElement(p, p_2, enmErrorCode, enmErrorActionCode, ref objElement, filterNo,
					              Convert.ToString(objTableRecordName.Count + 1, CultureInfo.CurrentCulture));
					// add the record name to the hash table
					objTableRecordName.Add(p, objTableRecordName.Count + 1);
				}
				else
				{
					CreateElement(p, p_2, enmErrorCode, enmErrorActionCode, ref objElement, filterNo,
					              Convert.ToString(objTableRecordName[p], CultureInfo.CurrentCulture));
				}
				// append the node to the parent node
				objXmlDoc.ChildNodes[1].AppendChild(objElement);
			}
		}

		/// <summary>
		/// helper function to get the filter from file
		/// with error code
		/// </summary>
		/// <param name="recordName">
		/// record name
		/// </param>
		/// <param name="filterCollection">
		/// filter collection returned
		/// </param>
		public bool GetFilterFromFile(string recordName, ArrayList filterCollection)
		{
			try
			{
				// check for valid references
				if (filterCollection == null)
				{
					return false;
				}
				CMFilterItem objFilter;
				// search for the record name
				XmlNodeList objNodeList = objXmlDoc.SelectNodes("//CMRecords[@RecordName = '" + recordName + "']");
				// add each record to the list
				foreach (XmlNode objNode in objNodeList)
				{
					objFilter = new CMFilterItem();
					// Results are appended to the caller's list, which is not cleared. When no
					// record matches, the method returns true with nothing added.
					objFilter.ResponseCode = objNode.Attributes["RecordCode"].InnerXml;
					objFilter.ErrorCode = Convert.ToInt32(objNode.Attributes["DoActionNo"].InnerXml, CultureInfo.CurrentCulture);
					objFilter.ErrorActionCode = Convert.ToInt32(objNode.Attributes["ErrorCodeNo"].InnerXml, CultureInfo.CurrentCulture);
					filterCollection.Add(objFilter);
					objFilter = null;
				}
				return true;
			}
			catch (NullReferenceException nullEx)
			{
				MCM.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error,
				                                         nullEx.Message + " : " + nullEx.StackTrace);
				return false;
			}
		}

		/// <summary>
		/// get one filter from file
		/// </summary>
		/// <param name="filterNr">
		/// filter no to search
		/// </param>
		/// <param name="objFilterItem">
		/// object of CMFilterItem 
		/// </param>
		public bool Get1FilterFromFile(int filterNr, CMFilterItem objFilterItem)
		{
			if (objFilterItem == null)
			{
				return false;
			}
			// True does not mean found: when no filter has this FilterNo, the item keeps whatever
			// values it had.
			XmlNode objNode = objXmlDoc.SelectSingleNode("//CMRecords[@FilterNo = '" + filterNr + "']");
			if (objNode != null)
			{
				objFilterItem.ResponseCode = objNode.Attributes["RecordCode"].InnerXml;
				objFilterItem.ErrorCode = Convert.ToInt32(objNode.Attributes["DoActionNo"].InnerXml, CultureInfo.CurrentCulture);
				objFilterItem.ErrorActionCode = Convert.ToInt32(objNode.Attributes["ErrorCodeNo"].InnerXml, CultureInfo.CurrentCulture);
			}

			return true;
		}

		/// <summary>
		/// edit the filter in the file
		/// </summary>
		/// <param name="filterNr">
		/// filter no
		/// </param>
		/// <param name="recordName">
		/// record name
		/// </param>
		/// <param name="responseCode">
		/// response code
		/// </param>
		/// <param name="errorCode">
		/// error code
		/// </param>
		/// <param name="doAction">
		/// action flag
		/// </param>
		public bool EditFilterInFile(int filterNr, string recordName, string responseCode, int errorCode, int doAction)
		{
			try
			{
				// Delete, then re-add under the same FilterNo at the end of the root. If the new
				// content matches another filter, nothing is re-added and this filter is gone. The
				// file is not saved here.
				XmlNode objNode = objXmlDoc.SelectSingleNode("//CMRecords[@FilterNo = '" + filterNr.ToString(CultureInfo.CurrentCulture) + "']");
				if (objNode != null)
				{
					// delete the node
					DeleteFilterNode(objNode);
					// add another node
					AddDataToFilter(recordName, responseCode, errorCode.ToString(CultureInfo.CurrentCulture),
					                doAction.ToString(CultureInfo.CurrentCulture), filterNr);
				}
				return true;
			}
			catch (NullReferenceException nullEx)
			{
				MCM.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error,
				                                         nullEx.Message + " : " + nullEx.StackTrace);
				return false;
			}
		}
	}
}
