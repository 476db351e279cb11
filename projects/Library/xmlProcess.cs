using System;
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Collections;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Text;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
	/// <summary>
	/// Processor - It will process incoming XML and XSL
	/// and return the String Object based XML+XSL * Value from Component
	///
	/// Objectives: This class will generate formated string from exisitng raw XML and proper XSL file
	/// </summary>
	internal class xmlProcess
	{
		# region Variables Declaration Defenition
		private ArrayList arrNodList;
		private ArrayList arrList;
		private IDlg objDlg;
		private IResourceServer objResourceServer;
		private string strResNameSpace;
		private IAppletItemManager objAppManager;
		private int intPrintHandle;
		private int intCurrentSource;
		private string strDataBase;
		private bool blnValue;

		XmlTextWriter objWriter;

		string strXmlFileName=string.Empty;
		string strXslFileName=string.Empty;
		StringBuilder strBuild;
		XslCompiledTransform objXslTransform;
		XPathDocument objXPathDocument;
		XMLView objXMLView;
		bool blnCheck;
		XmlDocument objXmlDoc;
		XmlNamespaceManager objXmlNamespaceManager;
		int intIndex;
		#endregion
		/// <summary>
		/// Resource Server
		/// </summary>
		internal IResourceServer ResourceServer
		{
			set
			{
				objResourceServer = value;
			}
		}
		/// <summary>
		///  Name Space
		/// </summary>
		internal string ResourceServerNameSpace
		{
			set
			{
				strResNameSpace = value;
			}
		}
		/// <summary>
		/// Instance of DD mnager
		/// </summary>
		internal IAppletItemManager AppMangerInstance
		{
			set
			{
				objAppManager = value;
			}
		}
		/// <summary>
		///Dlg Referance
		/// </summary>
		internal IDlg SetDTGDlg
		{
			set
			{
				objDlg = value;
			}
		}/// <summary>
		/// Constructor For XML Processor
		/// </summary>
		/// <param name="xmlFile">XML FileName</param>
		/// <param name="xslFile">XSL FileName</param>
		/// <param name="nodes">List of Nodes</param>
		/// <param name="GUIVisible">Gui Avaialble</param>
		/// <param name="XmlDocument">XML Document</param>
		/// <param name="iHandle"></param>
		/// <param name="iSource"></param>
		/// <param name="sDataBase"></param>
		/// <param name="bValue"></param>
		public xmlProcess(string xmlFile, string xslFile, ArrayList nodes, bool GUIVisible, string XmlDocument, int iHandle, int iSource, string sDataBase, bool bValue)
		{
			try
			{
				intPrintHandle = iHandle;
				intCurrentSource = iSource;
				strDataBase = sDataBase;
				blnValue = bValue;
				strXmlFileName=xmlFile;
				strXslFileName=xslFile;
				arrNodList = nodes;

				//Intialize the GUI
				if (GUIVisible)
				{
					// The view and its paging handlers exist only when GUIVisible is true; Start
					// and the click handlers dereference objXMLView only under that same
					// condition.
					objXMLView = new XMLView();
					objXMLView.PrevButtonClick+=new EventHandler(xView_PrevButtonClick);
					objXMLView.NextButtonClick+=new EventHandler(xView_NextButtonClick);
				}
				// When no document text is passed in, the XML file is loaded and serialized back
				// to text, so both paths feed the same text into the XPathDocument.
				if (XmlDocument == null)
				{
					//Load the XML File into the Memory
					XmlDocument strDoc = new XmlDocument();
					// A null resolver stops Load from fetching external DTDs or entities
					// referenced by the device XML.
					strDoc.XmlResolver = null;
					strDoc.Load(strXmlFileName);
					XmlDocument = strDoc.OuterXml;
				}
				// The XML text is read directly as a string, so characters outside the ASCII range
				// are kept; the same holds for the XSL fragment in Start.
				TextReader textReader = new StringReader(XmlDocument);
				objXPathDocument = new XPathDocument(textReader);

				//Load the XSL File into Memory to split tag level by level
				objXmlDoc = new XmlDocument();
				// A null resolver keeps the stylesheet load from following external references; it
				// is parsed only to cut fragments out of it.
				objXmlDoc.XmlResolver = null;
				objXmlDoc.Load(xslFile);
				objXmlNamespaceManager = new XmlNamespaceManager(objXmlDoc.NameTable);
				// The prefix "a" is what every XPath query in this class uses to address XSL
				// elements, including //a:stylesheet and //a:template.
				objXmlNamespaceManager.AddNamespace("a", "http://www.w3.org/1999/XSL/Transform");
			}
			catch (NullReferenceException ex )
			{
				// Every listed exception is only traced, so construction still completes; a failed
				// load leaves objXPathDocument or objXmlDoc null, and later calls then run into
				// NullReferenceException.
				System.Diagnostics.Trace.WriteLine("DTM500: Print-Component Method is  'xmlProcess-Constructor' and exception is: " + ex.Message + " : " + ex.StackTrace);
			}
			catch( XmlException ex )
			{
				System.Diagnostics.Trace.WriteLine("DTM500: Print-Component Method is  'xmlProcess-Constructor' and exception is: " + ex.Message + " : " + ex.StackTrace);
			}
			catch (ArgumentNullException  ex)
			{
		        System.Diagnostics.Trace.WriteLine("DTM500: Print-Component Method is  'xmlProcess-Constructor' andexception is: " + ex.Message + " : " + ex.StackTrace);
			}
			catch( ArgumentOutOfRangeException ex )
			{
				System.Diagnostics.Trace.WriteLine("DTM500: Print-Component Method is  'xmlProcess-Constructor' and exception is: " + ex.Message + " : " + ex.StackTrace);
			}
			catch( FileNotFoundException ex )
			{
				System.Diagnostics.Trace.WriteLine("DTM500: Print-Component Method is  'xmlProcess-Constructor' and exception is: " + ex.Message + " : " + ex.StackTrace);
			}
			catch( DirectoryNotFoundException ex )
			{
				System.Diagnostics.Trace.WriteLine("DTM500: Print-Component Method is  'xmlProcess-Constructor' and exception is: " + ex.Message + " : " + ex.StackTrace);
			}
			catch( OutOfMemoryException ex )
			{
				System.Diagnostics.Trace.WriteLine("DTM500: Print-Component Method is  'xmlProcess-Constructor' and exception is: " + ex.Message + " : " + ex.StackTrace);
			}
			catch( IOException ex )
			{
				System.Diagnostics.Trace.WriteLine("DTM500: Print-Component Method is  'xmlProcess-Constructor' and exception is: " + ex.Message + " : " + ex.StackTrace);
			}
		}
		/// <summary>
		/// Raw XML Process
		/// </summary>
		/// <param name="GUIVisible">True-GUI </param>
		/// <returns>Formatted Print String</returns>
		internal string Transform(bool GUIVisible)
		{
			string strPrtString = string.Empty;//Return Data VariabLe
			try
			{
				// Both files are checked again here even though the constructor already loaded
				// them, so a file removed in between produces a message instead of a transform.
				if( File.Exists( strXmlFileName ) && File.Exists( strXslFileName ) )//Check for both XML and Xsl File
				{
					// Exceptions other than the four types caught below pass through to the
					// caller.
					strPrtString = Start(GUIVisible);
				}
				else
				{
					objDlg.DTGMessageBox("Either XML or XSL file does not Exist.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "DTGPrint", "", 0);
					return string.Empty;
				}
			}
			catch (NullReferenceException nullEx)
			{
				objDlg.DTGMessageBox("Application Exited with Error: "+ nullEx.Message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "DTGPrint", "", 0);
			}
			catch( FileNotFoundException FileNotFound )
			{
				objDlg.DTGMessageBox("Application Exited with Error: "+ FileNotFound.Message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "DTGPrint", "", 0);
			}
			catch( DirectoryNotFoundException DirectoryNotFound )
			{
				objDlg.DTGMessageBox("Application Exited with Error: "+ DirectoryNotFound.Message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "DTGPrint", "", 0);
			}
			catch( IOException intOut )
			{
				objDlg.DTGMessageBox("Application Exited with Error: "+ intOut.Message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "DTGPrint", "", 0);
			}
			return strPrtString;
		}
		/// <summary>
		/// Get the Proper string from XSL
		/// </summary>
		/// <param name="str">String</param>
		/// <returns>String is </returns>
		internal string GetXSLString(string str)
		{
			//Get the Base nodes live <body> node
			XmlNode xBaseNode = objXmlDoc.SelectSingleNode("//a:stylesheet", objXmlNamespaceManager);
			XmlNode xNode = null;
			XmlNode xInternalNode = null;
			// Only direct children of the stylesheet are scanned, so a section is found only when
			// its comment label sits directly in front of its template at the top level.
			foreach (XmlNode child in xBaseNode.ChildNodes)
			{
				//Check whether this node is comment node or not
				if (child.NodeType == XmlNodeType.Comment)
				{
					//If Node is having same value as expected, get the next node which internally points to the object with all the information
					if (string.Compare(child.Value.Trim(),str.Trim(), true, System.Globalization.CultureInfo.CurrentCulture) == 0)
					{
						// The node after the matching comment is taken as the section template; a
						// whitespace text node in that position would be taken instead.
						xNode = child.NextSibling;
						break;
					}
					else if(child.Value.Trim().ToLower(System.Globalization.CultureInfo.CurrentCulture).Contains("option"))//Option has external object link, so maintain ref here
						xInternalNode = child.NextSibling;
				}
			}
			String strXslDoc = null;
			// With either the section or the option template missing, null is returned; Start then
			// hands null to StringReader, which throws ArgumentNullException, caught in
			// Start.
			if ((xNode != null )&& (xInternalNode != null))
			{
				strXslDoc = "<xsl:stylesheet version = '2.0'\n" +
							"xmlns:xsl='http://www.w3.org/1999/XSL/Transform'\n" +
							"><xsl:output method =\"html\"\n"+
							"/>" + xInternalNode.OuterXml + xNode.OuterXml;

				//Check for any internal references in the node Ex: Waning Conditions node will call other nodes( which have Indidvidual waring conditions)
				CheckForInternalNodes(ref strXslDoc,xNode);
				// The closing tag has to come after CheckForInternalNodes, because that call
				// appends the referenced templates to the end of the string.
				strXslDoc += "\n</xsl:stylesheet>";
			}
			return strXslDoc;
		}
		/// <summary>
		///	Start and End (Data Objective)
		/// </summary>
		/// <param name="GUIVisible">If GUI is Visible then set to True</param>
		/// <returns>Formated String</returns>
		string Start(bool GUIVisible)
		{
			try
			{
				// arrList holds one transformed HTML page per selected section, in selection
				// order; AddString(true) and the paging handlers index into it.
				arrList = new ArrayList(arrNodList.Count+1);
				//Initialize the GUI Button
				if (GUIVisible && (arrNodList.Count <= 1))
				{
					objXMLView.NextButton = false;
					objXMLView.PreviousButton = false;

				}
				//Process *Node ( BaseNodes) wise
				foreach (string x in arrNodList)
				{
					//Intail Value which point XSL templat OBj
					objXslTransform  = new XslCompiledTransform();
					//String Builder which build Raw string with Xml and Xsl and kept intial value
					strBuild = new StringBuilder();//New String Builder
					//Absolut XSLT string with proper open close tags including that of Accessing external nodes if any
					String strTemp = GetXSLString(x);
					//Create a stream of multilined XSL-XML
					XmlReader strReader = new XmlTextReader(new StringReader(strTemp));

					//Intialise the Memeory
					objWriter = new XmlTextWriter(new StringWriter(strBuild, System.Globalization.CultureInfo.CurrentCulture));

					// The settings enable the document() function and embedded script in the
					// stylesheet fragment.
					XsltSettings XLSTSetting = new XsltSettings(true,true);

					// load Xslt template into memory.
					objXslTransform.Load(strReader, XLSTSetting , null);

					//Set the output Settings of the Transform false check characters
					objXslTransform.OutputSettings.Clone().CheckCharacters=false;

						// perform the Xsl transformation. spl character error
						objXslTransform.Transform(objXPathDocument, null, objWriter);

						// close and flush the writer
						objWriter.Close();

						// add the string
						arrList.Add(outputString());

				}
				int intIndex = 0;
				//Set up a index which increment and set a flag to chn
				IEnumerator ea = arrList.GetEnumerator();
				// j is the index of the last page; only that page keeps its closing body and html
				// tags.
				int j = arrList.Count - 1;
				StringBuilder sbuilder = new StringBuilder();
				while (ea.MoveNext())
				{
					#region Add Multiple doc to single doc
					string strInput = string.Empty;
					strInput = ea.Current.ToString();
					if (intIndex == 0)
					{
						// The first page keeps its html and head opening, and its closing tags are
						// removed so the following pages continue the same body.
						strInput = strInput.Replace("</body></html>", "");
					}
					else
					{
						int startIndex;
						// The text is cut just after the first "body" plus one character, for
						// example after "<body>"; this takes for granted that the first occurrence
						// is the opening body tag and that the tag has no attributes.
						startIndex = strInput.IndexOf("body");
						strInput = strInput.Substring(startIndex + 5);
						if (intIndex != j)
						{
							strInput = strInput.Replace("</body></html>", "");
						}
				}
					sbuilder.Append(strInput);
					intIndex++;
					#endregion
				}
				if (GUIVisible)
				{
					objXMLView.ResourceServer = objResourceServer;
					objXMLView.ResourceServerNameSpace = strResNameSpace;
					// StringPrint gets all the pages merged into one document, while docString
					// shows only the page at intIndex, which starts at 0.
					string strDefaultString = AddString(false, sbuilder.ToString());
					string strToDisplay = AddString(true, null);
					objXMLView.StringPrint=strDefaultString;
					objXMLView.docString = strToDisplay;
					objXMLView.NextButton = false;
					if (arrList.Count == 1)
				{
					objXMLView.PreviousButton = false;
				}

				objXMLView.showBrowser();

					// blnCheck guarantees that the modal dialog is opened only once; after that,
					// paging only refreshes the browser inside the already open dialog.
					if (blnCheck == false)
					{
						blnCheck = true;

						objXMLView.ShowDialog();
		}
				}
				return sbuilder.ToString();
			}
			catch( NullReferenceException err )
			{
				objDlg.DTGErrorMsg("DTGPrint-XMlProcess",SeverityLevel.MINORFAULT,"Error Ocured in Start "+err.Message+err.StackTrace);
			}
			catch( ArgumentNullException err )
			{
				objDlg.DTGErrorMsg("DTGPrint-XMlProcess",SeverityLevel.MINORFAULT,"Error Ocured in Start "+err.Message+err.StackTrace);
			}
			catch( ArgumentOutOfRangeException err )
			{
				objDlg.DTGErrorMsg("DTGPrint-XMlProcess",SeverityLevel.MINORFAULT,"Error Ocured in Start "+err.Message+err.StackTrace);
			}
			catch( FileNotFoundException err )
			{
				objDlg.DTGErrorMsg("DTGPrint-XMlProcess",SeverityLevel.MINORFAULT,"Error Ocured in Start "+err.Message+err.StackTrace);
			}
			catch( DirectoryNotFoundException err )
			{
				objDlg.DTGErrorMsg("DTGPrint-XMlProcess",SeverityLevel.MINORFAULT,"Error Ocured in Start "+err.Message+err.StackTrace);
			}
			catch( OutOfMemoryException err )
			{
				objDlg.DTGErrorMsg("DTGPrint-XMlProcess",SeverityLevel.MINORFAULT,"Error Ocured in Start "+err.Message+err.StackTrace);
			}
			catch( IOException err )
			{
				objDlg.DTGErrorMsg("DTGPrint-XMlProcess",SeverityLevel.MINORFAULT,"Error Ocured in Start "+err.Message+err.StackTrace);
			}
			// Reached only after a caught exception; an empty string means nothing was produced.
			return string.Empty;
		}
		/// <summary>
		/// This function Searches and replaces characters like '&' and '%' in the XML Document
		/// </summary>
		/// <param name="cDataSepr">Special Character</param>
		/// <param name="strRawData">Raw XML</param>
		/// <returns>XML with out $ characters</returns>
		private string SearchAndReplace(char cDataSepr, string strRawData)
		{
			try
			{
				//Return Variable
				string strRetData = string.Empty;
				// Previous value of the Map- Vendor Keep track of the Previous one
				int intPrevMapValue = -5;
				string originalresource = string.Empty;
				// Double-escaped ampersand pairs are turned back into literal "&&" before
				// splitting, so that the escape text does not survive into the page.
				strRawData = strRawData.Replace("&amp;amp;&amp;amp;", "&&");
				string[] strArray = strRawData.Split(cDataSepr);
				// After splitting on the separator, the odd entries are the enclosed keys; for
				// example "a$X$b$Y$c" gives five parts, so intTotal is 2 and keys 1 and 3 are
				// replaced.
				int intTotal = strArray.Length / 2;
				for (int i = 0; i < intTotal; i++)
				{
					//Clean the value remove all spave or #
					string strValue= string.Empty;
					// For each key, the resource text is looked up and written back; the loop
					// advances over the odd slots only, leaving the surrounding text untouched.
					strValue= strArray[i * 2 + 1].Replace(cDataSepr, ' ');
					//Contruct the string with resource file or Data Base content
					originalresource = LoadResString(strValue);
					//Find for the start and end index value
					int intIndex = 0;
					intIndex = i*2+3;
					//Translate for The map -Vendor
					if (intPrevMapValue != -5)
					{
						// Check wether value is A or B, So it need to replace with A or B where ever
						if (intIndex < intTotal)
						{
							if (strArray[i*2+1] == strArray[i*2+3])
							{
								strArray[i*2+1] = intPrevMapValue.ToString(System.Globalization.CultureInfo.CurrentCulture);
								strArray[i*2+3] = originalresource;
								i++;
								intPrevMapValue = -5;
							}
							else
								strArray[i*2+1] = originalresource;
						}
						else
							strArray[i*2+1] = originalresource;
					}
					else
						strArray[i*2+1] = originalresource;

				}

				StringBuilder objBuild = new StringBuilder(strRetData);
				foreach (string s in strArray)
					objBuild.Append(s);

				strRetData =  objBuild.ToString();
				return strRetData;
			}
			catch( NullReferenceException Ex )
			{
				Trace.WriteLine("Print" + Ex.Message + Ex.StackTrace);
				return null;
			}
		}

		/// <summary>
		/// Load the Resources from the File
		/// </summary>
		/// <param name="sId">Resource ID</param>
		/// <returns>Return Formated resource string</returns>
		private string LoadResString(string sId)
		{
			// Without a resource server every key comes out as an empty string, not as the key
			// itself.
			if (objResourceServer == null)
			return string.Empty;
			string sRet = sId;
			// The namespace file is tried first; an unchanged result means no entry there, and the
			// general resource lookup is used instead.
			sRet = objResourceServer.GetStringFromFile(sId, strResNameSpace).ToString();
			if (sRet.Equals(sId))
				sRet = objResourceServer.GetString(sId);
			return sRet;
		}
		/// <summary>
		/// String Search and replace
		/// </summary>
		/// <param name="strContent">Content to seaerch</param>
		/// <param name="HTML_CHAR_AMP">Check for with this char</param>
		/// <param name="CHAR_AMP">Replace with this</param>
		private static void sar(ref string strContent, string HTML_CHAR_AMP, string CHAR_AMP)
		{
			strContent = strContent.Replace(HTML_CHAR_AMP, CHAR_AMP);
		}
		/// <summary>
		/// Contruct string with HTML Predifined TAGS (Requires for View of HTML)
		/// </summary>
		/// <param name="Default"></param>
		/// <param name="OriginalString"></param>
		/// <returns>String with TAGS</returns>
		private string AddString(bool Default, string OriginalString)
		{
			// htm/html doesnt have line seperator
			string strText = "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.01//EN\" " +"\"http://www.w3.org/TR/html4/strict.dtd\">";
			if (Default)
				strText += arrList[intIndex].ToString();
			else
				strText += OriginalString;
			// need to replace the meta manually which add some nbsp inbetween chars
			strText = strText.Replace("<head>", "<head><meta http-equiv=\"Content-Type\" CONTENT=\"text/html; charset=us-ascii\">");
			return strText;
		}
		/// <summary>
		/// Searches for the Internal node in a Node recursively
		/// </summary>
		/// <param name="reader">tests from string</param>
		/// <param name="absNode"></param>

		private void CheckForInternalNodes(ref string reader, XmlNode absNode)
		{
			if (absNode != null)
			{
				//Look into all the childs of the node
				foreach (XmlNode childnode in absNode.ChildNodes)
				{
					//Check if this node is a base node, it will be having one or more child nodes, so process them
					if (childnode.ChildNodes.Count > 0)
					{
						//Look into their child nodes
						CheckForInternalNodes(ref reader, childnode);
					}
					//Check for any template apply tags in the node, if found process them and put the Internal node and its data into the XMLString
					if (childnode.LocalName == "apply-templates")
					{
						// The first attribute of apply-templates is assumed to be its select;
						// spaces and slashes are trimmed from it so that "/Warnings" matches a
						// template with match='Warnings'.
						XmlNode xTempNode = objXmlDoc.SelectSingleNode("//a:template[@match ='" + childnode.Attributes[0].Value.Trim(new char[2] { ' ', '/' }) + "']", objXmlNamespaceManager);
						//Internal Node found add them to list
						if (xTempNode != null)
						{
							// Matched templates are appended at the end of the fragment, after the
							// section template; the recursion appends the same template again for
							// each reference to it.
							reader += xTempNode.OuterXml;
						}
					}
				}
			}
		}

		/// <summary>
		///  The event handler for method
		///  Print preview Method
		/// </summary>
		/// <param name="sender">Next Button</param>
		/// <param name="e"></param>
		private void xView_NextButtonClick(object sender, System.EventArgs e)
		{
			// The "Next" handler moves intIndex down and the "Prev" handler moves it up, so the
			// button names are swapped relative to the page order.
			if ((intIndex -1) >= 0)
			{
				intIndex--;
				objXMLView.docString = AddString(true, null);
				objXMLView.showBrowser();
				if (blnCheck == false)
				{
					blnCheck = true;
					objXMLView.ShowDialog();
				}
				if (intIndex - 1 < 0)
				{
					objXMLView.NextButton = false;
					objXMLView.PreviousButton = true;
				}
				else if (objXMLView.PreviousButton == false)
					objXMLView.PreviousButton = true;
			}
		}
		/// <summary>
		/// The event handler for Print Preview	Previuos Button.
		/// </summary>
		/// <param name="sender">Previous Button is Registered</param>
		/// <param name="e"></param>
		private void xView_PrevButtonClick(object sender, System.EventArgs e)
		{

			// The upper bound comes from arrNodList, which has one entry per page in arrList, so
			// the index stays valid.
			if ((intIndex+1) < arrNodList.Count )
			{
				intIndex++;
				objXMLView.docString = AddString(true, null);
				objXMLView.showBrowser();
				if (blnCheck == false)
				{
					blnCheck = true;
					objXMLView.ShowDialog();
				}
				if ((intIndex + 1) == (arrNodList.Count))
				{
					objXMLView.PreviousButton = false;
					objXMLView.NextButton = true;
				}
				else if (objXMLView.NextButton == false)
					objXMLView.NextButton = true;
			}
		}

		/// <summary>
		/// Process XML with SUITABLE XSL  and Value from Component
		/// </summary>
		/// <returns>Formated String</returns>
		string outputString()
		{
			// Search and replace the value from Object
			string strOutput = SearchAndReplaceSVDObject('\0',strBuild.ToString());

			if (strOutput != null)
				strOutput = SearchAndReplace('$', strOutput);

			return strOutput;
		}

		/// <summary>
		/// This function Searches and replaces characters like '&' and '%' in the XML Document
		/// </summary>
		/// <param name="cDataSepr">Seperataor of Data</param>
		/// <param name="s">String</param>
		/// <returns>String</returns>
		private string SearchAndReplaceSVDObject(char cDataSepr, string s)
		{
			try
			{
				//Return Variable
				string strRetData = string.Empty;
				string originalresource = string.Empty;
				string strTemp = string.Empty;
				strTemp = s;
				// Unlike SearchAndReplace, this replaces single-escaped ampersand pairs.
				strTemp = strTemp.Replace("&amp;&amp;", "&&");
				string[] strArray;
				// '\0' stands for the default '#' separator; any other character is used as given.
				if (cDataSepr == '\0')
					strArray = strTemp.Split('#');
				else
					strArray = strTemp.Split(cDataSepr);
				int intTotal = strArray.Length / 2;
				int intCondition = 0;
				for (int i = 0; i < intTotal; i++)
				{
					//Clean the value remove all spave or #
					string strValue = string.Empty;
					int intIndex = i * 2 + 1;
					if (cDataSepr == '\0')
						strValue = strArray[intIndex] .Replace('#', ' ');
					else
						strValue= strArray[intIndex] .Replace(cDataSepr, ' ');
					//Contruct the string with resource file or Data Base content
					 originalresource = ReadObjValue(strValue, true, ref intCondition) ;
					strArray[intIndex] = originalresource;
				}
				StringBuilder objBuild = new StringBuilder(strRetData);
				foreach (string s1 in strArray)
					objBuild.Append(s1);
				strRetData = objBuild.ToString();
				return strRetData;
			}
			catch( NullReferenceException Ex )
			{
				Trace.WriteLine("Print" + Ex.Message + Ex.StackTrace);
				return null;
			}
			catch( ArgumentOutOfRangeException Ex )
			{
				Trace.WriteLine("Print" + Ex.Message + Ex.StackTrace);
				return null;
			}
		}

		/// <summary>
		/// Read the Object and Order The File based on the Input
		/// </summary>
		/// <param name="Objname">Object Name</param>
		/// <param name="blnMitTrenn">if true - Mit Trenn</param>
		/// <param name="Index">Reference</param>
		/// <returns>string</returns>
		string ReadObjValue(string Objname, bool blnMitTrenn, ref int Index)
		{
			try
			{
				string strRet = string.Empty; //Return  Data from Function
				int iHandle = 0;//Defiantion Value of Handle
				GeneralCodes genCode = GeneralCodes.E_FAILED ;//IF value is not found
				DataTypeId eType = DataTypeId.CHAR;
				int iSize = 0;
				string strSubItems = string.Empty;
				FormatId eFormat = FormatId.ENUMERATE;
				string pvar = string.Empty;
				string temp = string.Empty;
				temp = Objname;
				if (blnMitTrenn)
				{
					// The key is trimmed because the separator replacement above turns the '#'
					// characters into spaces.
					Objname = Objname.Trim();
				}
			    IDDManager DDMinstance = objAppManager.DDManagInst;

				// The namespace is fetched from the device description only once, and only when
				// none was set, and is then kept in the field for LoadResString.
				if (this.strResNameSpace == null)
				{
					genCode = DDMinstance.GetGeneralString("ResourceNameSpace", out this.strResNameSpace);
				}//if

				//Special case for Date Time
				switch (Objname)
				{
				case "DATE":
							strRet = DateTime.Now.ToShortDateString();
						break;
				case "TIME":
							strRet = DateTime.Now.ToShortTimeString();
						break;
				case "VALUE":
						// An unknown source number leaves the text empty.
						switch (intCurrentSource)
						{
						case 0: //Value from structure
							strRet = LoadResString("IDS_DEFAULT_DATA")  ;
							break;
						case 1 :// value from data base
							strRet = LoadResString("IDS_DATABASE_DATA")+ "  " + strDataBase ;
							break;
						case 2 : //Device Value
							strRet = LoadResString("IDS_DEVICE_DATA");
							break;
						}
							break;
				case "USER":
							strRet=GetRegisteredOwner() ;
							break;
				case "ORGANISATION":
							strRet = GetRegisteredOrganization()  ;
							break;
				case "DEFAULTTAG":
							genCode = DDMinstance.GetGeneralString("DEFAULTTAG", out strRet) ;
							if (genCode != GeneralCodes.E_OK)
								strRet = temp;
							break;
				case "DEVICETYPETEXT":
							genCode = DDMinstance.GetGeneralString("DEVTYPETEXT", out strRet) ;
							if (genCode != GeneralCodes.E_OK)
								strRet = temp;
							break;
				case "DEVICEID":
							genCode = DDMinstance.GetGeneralString("DEVICEID", out strRet) ;
							if (genCode != GeneralCodes.E_OK)
								strRet = temp;
							break;
				case "DEVDESCLONG":
							genCode = DDMinstance.GetGeneralString("DEVDESCLONG", out strRet) ;
							if (genCode != GeneralCodes.E_OK)
								strRet = temp;
							break;
				case "VENDORID":
							genCode = DDMinstance.GetGeneralString("VENDORID", out strRet) ;
							if (genCode != GeneralCodes.E_OK)
								strRet = temp;
							break;
				case "VENDOR":
							genCode = DDMinstance.GetGeneralString("VENDOR", out strRet) ;
							if (genCode != GeneralCodes.E_OK)
								strRet = temp;
							break;
				default:
				{
							PrintHelper.sar(ref Objname, "&amp;", "&");//Comvert HTM content to normal data
							// The first registration uses blnValue; if it fails, a second attempt
							// with false is made, and blnTrue records which mode to use for
							// reading and unregistering.
							genCode = objAppManager.fncRegisterViewAtAppletItem((string)Objname, blnValue, intPrintHandle, ref iHandle, 0, 0);
							bool blnTrue = false;//intial value false
							if (genCode != GeneralCodes.E_OK)
							{
								blnTrue = true;
								genCode = objAppManager.fncRegisterViewAtAppletItem((string)Objname, false, intPrintHandle, ref iHandle, 0, 0);//check
							}
							if (genCode == GeneralCodes.E_OK)//DAta Base Conect then
							{
								//call:Get value from
							if(blnTrue)
								genCode = objAppManager.fncGetAsString(iHandle, ref strRet, false);
								else
								genCode = objAppManager.fncGetAsString(iHandle, ref strRet, blnValue);
								if (strRet == null)
									return string.Empty;

							// The value is cut at its first NUL character, which clears trailing
							// buffer padding; a NUL at index 0 is not trimmed.
							int intfin = strRet.IndexOf( '\0' );

							if (intfin > 0)
								strRet = strRet.Substring(0, intfin); //substring

							if (genCode == GeneralCodes.E_OK)
							{
								genCode = DDMinstance.GetObjectDataTypeInfo(Objname, out pvar, out eType, out iSize, out eFormat, out strSubItems);
							}
							// An enumeration value that is an integer in the current culture is
							// replaced by its enumeration text wrapped in '$', so that
							// SearchAndReplace translates it afterwards; other text is kept.
							if (genCode == GeneralCodes.E_OK && eFormat == FormatId.ENUMERATE
								&& int.TryParse(strRet, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out Index))
							{
									strRet = '$' + PrintHelper.sEnumValue(Index, strSubItems,objAppManager) + '$';

							}
							// Unregistration uses the same mode flag as the registration that
							// succeeded.
							if( blnTrue )
								genCode = ( GeneralCodes )objAppManager.fncUnRegisterViewAtAppletItem(intPrintHandle, iHandle, false);
							else
								genCode = ( GeneralCodes )objAppManager.fncUnRegisterViewAtAppletItem(intPrintHandle, iHandle, blnValue);
						}//if (genCode == GeneralCodes.E_OK)
						else
							strRet = temp;
				}//default:
					break;
				}//switch

				strRet = PrintHelper.GetCorrectValue(strRet);
				return strRet;
			}
			catch( NullReferenceException Ex )
			{
				Trace.WriteLine("Print "+ Ex.Message + Ex.StackTrace);
				return null;
			}
		}
		/// <summary>
		/// Registered Organization
		/// </summary>
		/// <returns>Organization name</returns>
		private static string GetRegisteredOrganization()
		{
			return string.Empty;
		}
		/// <summary>
		/// Registered Owner
		/// </summary>
		/// <returns>Owner name</returns>
		private static string GetRegisteredOwner()
		{
			return string.Empty;
		}
		/// <summary>
		/// Clean the Used in the Session
		/// </summary>
		/// <returns>Bool is True then Cleaned Sucessful</returns>
		public bool clean()
		{
			strBuild = null;
			return true;
		}
	}
}
