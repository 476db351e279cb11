using System;
using System.Xml;
using System.Xml.XPath;

namespace DRAVEVIO.DTM500.Library
{
	/// <summary>
	/// Description of XMLHelper.
	/// </summary>
	public sealed class XMLHelper
	{
		static string strComponentName = "XMLHelper";

		private XMLHelper()
		{
			
		}

		/// <summary>
		/// This function will return the inner text of the node
		/// </summary>
		/// <param name="node">the node object</param>
		/// <returns>the node value</returns>
		public static string GetNodeValue(XmlNode node)
		{
			if(node == null){return "";}//if node is null, return blank value

			return node.InnerText.Trim();//return the node value
		}

		/// <summary>
		/// This function will set the inner text of the node
		/// </summary>
		/// <param name="node">the node object</param>
		/// <param name="strNewValue">the new node value</param>
		public static void SetNodeValue(XmlNode node, string strNewValue)
		{
			if(node == null){return;}//if node is null, do nothing

			node.InnerText = strNewValue;//set the node value
		}

		/// <summary>
		/// This function will get the required node
		/// </summary>
		/// <param name="node">the required node that is to be returned</param>
		/// <param name="strNodeNamePath">the node name path, this node will be a very first node 
		/// to be used in the store and output object, can't be null</param>
		/// <returns>the return node</returns>
		public static XmlNode GetSpecificNode(XmlNode node, string strNodeNamePath)
		{
			if(node == null){return null;}
			
			// A node without children returns null even when the path would select an attribute or
			// the node itself.
			if(!node.HasChildNodes) // if no more ChildNodes are present
			{
				return null;
			}
			return node.SelectSingleNode(strNodeNamePath);
		}

		/// <summary>
		/// This function will get the required node
		/// </summary>
		/// <param name="xd">the DOM which contains all information</param>
		/// <param name="strNodeNamePath">the node name path, this node will be a very first node 
		/// to be used in the store and output object, can't be null</param>
		/// <returns>the return node</returns>
		public static XmlNode[] GetSpecificNode(XmlDocument xd, string strNodeNamePath, string strNodeName)
		{
			XmlNode[] arrNodes = {};
			XmlNode tmpNode;

			if(xd == null){return arrNodes;}
			if(String.IsNullOrEmpty(strNodeNamePath)){return arrNodes;}
			if(String.IsNullOrEmpty(strNodeName)){return arrNodes;}

			tmpNode = xd.SelectSingleNode(strNodeNamePath);
			// Returns null here, but an empty array for null or empty arguments, so callers must
			// handle both.
			if(tmpNode == null) {return null;}
			
			// Never reached, since an empty strNodeName has already returned above.
			if(strNodeName.Length <= 0){ XmlNode[] arrReturnNode = {tmpNode}; return arrReturnNode;}
			
			int intTotalChildNodes = 0;
			intTotalChildNodes = GetCountForChildNodes(tmpNode.ChildNodes, strNodeName);
			// A path match with no children of that name also yields null rather than an empty
			// array.
			if(intTotalChildNodes == 0) {return null;}
			
			arrNodes = GetChildNodes(tmpNode.ChildNodes, strNodeName);

			return arrNodes;
		}

		/// <summary>
		/// This function will get the count for child nodes within the required node
		/// </summary>
		/// <param name="node">the node from which the child nodes are to be calculated</param>
		/// <param name="str">the node name</param>
		/// <returns>the number of child nodes with the required node</returns>
		public static int GetCountForChildNodes(XmlNodeList node, String str)
		{		
			if(node == null) {return 0;}//if the document is null
			if(String.IsNullOrEmpty(str)) {return 0;}//if the node name is null

			// Only direct children are counted, compared by exact qualified Name.
			int i = 0;
			foreach(XmlNode tmpNode in node)
			{
				if(tmpNode.Name == str)
				{
					i++;
				}
			}

			return i;
		}

		/// <summary>
		/// This function will get the specific node from the XPath
		/// </summary>
		/// <param name="parentNode">the node from where the search is to be performed</param>
		/// <param name="strXpathToReqNode">XPath to be found</param>
		/// <param name="strReqNodeValue">the required node value for which the XPath has to be found</param>
		/// <returns></returns>
		public static XmlNode GetSpecificNodeFromXPath(XmlNode parentNode, string strXpathToReqNode, string strReqNodeValue)
		{
			if (parentNode == null) {return null;}//if the parentNode passed is null
			if (String.IsNullOrEmpty(strXpathToReqNode)) {return null;}//if the XPath parameter passed is null
			if (String.IsNullOrEmpty(strReqNodeValue)) {return null;}//if the reqNodeValue string is null

			// Splits off the first path step; for "a/b/c" the step is "a" and the remainder "b/c"
			// is searched under each "a" child.
			int intIndex = strXpathToReqNode.IndexOf("/", 0);
			if( (intIndex == -1) && (strXpathToReqNode.Length == 0))
			{
				return null;
			}
			string strParentNodeName;
			if(intIndex != -1)
			{
				strParentNodeName = strXpathToReqNode.Substring(0, intIndex);
			}
			else
			{
				strParentNodeName = strXpathToReqNode;
			}

			if(intIndex != -1)
			{
				strXpathToReqNode = strXpathToReqNode.Substring(intIndex+1);
			}
			else
			{
				strXpathToReqNode = null;
			}

			XmlNode intermediateNode;
			// At the last step the node is matched by ordinal, case-sensitive comparison of its
			// full InnerText, untrimmed.
			if(strXpathToReqNode == null) //means last node
			{
				XmlNode[] candidateNodes = GetChildNodes(parentNode.ChildNodes, strParentNodeName);
				if(candidateNodes == null) {return null;}
				for(int k=0; k<candidateNodes.Length; k++)
				{
					intermediateNode = candidateNodes[k];
					if(string.CompareOrdinal(intermediateNode.InnerText, strReqNodeValue) == 0)
					{
						return intermediateNode;
					}
				}
				return null;
			}

			XmlNode[] arrIntermediateNodes = GetChildNodes(parentNode.ChildNodes, strParentNodeName);
			if(arrIntermediateNodes == null) {return null;}
			for(int i=0; i<arrIntermediateNodes.Length; i++)
			{
				// Depth-first search: the first branch that yields a match wins and later siblings
				// are not examined.
				XmlNode n = GetSpecificNodeFromXPath(arrIntermediateNodes[i], strXpathToReqNode, strReqNodeValue);
				if(n != null)
				{
					return n;
				}
			}
			return null;
		}

		/// <summary>
		/// This function will return all the child nodes in the form of array for the required child node name
		/// </summary>
		/// <param name="node">the parent node from which the child nodes are to be returned</param>
		/// <param name="str">the child node name which is to be returned</param>
		/// <returns>the required child nodes</returns>
		public static XmlNode[] GetChildNodes(XmlNodeList node, string str)
		{
			int i = 0;
			
			XmlNode[] arrNodes = {};

			if(node == null) {return arrNodes;}//if the document is null
			if(String.IsNullOrEmpty(str)) {return arrNodes;}//if the node name is null

			int intTotalChildNodes = 0;
			intTotalChildNodes = GetCountForChildNodes(node, str);
			// Returns null when no child has the name, but an empty array for null or empty
			// arguments.
			if(intTotalChildNodes == 0) {return null;}
			arrNodes = new XmlNode[intTotalChildNodes];

			i = 0;
			foreach(XmlNode tmpNode in node)
			{
				if(tmpNode.Name == str)
				{
					arrNodes[i] = tmpNode;
					i++;
				}
			}

			return arrNodes;
		}

		/// <summary>
		/// This function sorts the nodes
		/// </summary>
		/// <param name="arrNodes">the node array which is to be sorted</param>
		/// <param name="strSortNodeName">the node name based on which the sorting is to be performed</param>
		/// <param name="intSortMode">the sorting mode, ASC = 1, DESC = 2</param>
		/// <returns>sorted node array</returns>
		public static XmlNode[] SortNodes(XmlNode[] arrNodes, string strSortNodeName, int intSortMode)
		{
			if(arrNodes == null) {return null;}
			// Null, empty or whitespace-only sort names return null rather than the unsorted
			// array.
			if(String.IsNullOrEmpty(strSortNodeName)) {return null;}
			strSortNodeName = strSortNodeName.Trim();
			if(strSortNodeName.Length == 0) {return null;}

			int i = 0, j = 0;
            // Selection-style in-place sort: the array passed in is reordered and also returned;
            // the sort is not stable.
            for(i=0; i<arrNodes.Length; i++)
            {
            	string strTmp, strCmp;
                XmlNode cmpNode = arrNodes[i];
				// Keys are the trimmed text of the first child matching strSortNodeName; a missing
				// child sorts as an empty string.
				strTmp = GetNodeValue(GetSpecificNode(arrNodes[     i], strSortNodeName));
                for (j=i;j<arrNodes.Length;j++)
                {
                    strCmp = GetNodeValue(GetSpecificNode(arrNodes[     j], strSortNodeName));
                    // Culture-sensitive string comparison, so "10" sorts before "9"; any mode
                    // other than 1 or 2 leaves the order unchanged.
                    if((intSortMode == 1) && strCmp.CompareTo(strTmp) < 0) 
                    {
                        // The running best key must follow the node now at position i, or later
                        // comparisons would use a stale key.
                        strTmp = strCmp;
                        cmpNode = arrNodes[   i];
                        arrNodes[   i] = arrNodes[   j];
                        arrNodes[   j] = cmpNode;
                    }
                    else if((intSortMode == 2) && strCmp.CompareTo(strTmp) > 0) 
                    {
                        strTmp = strCmp;
                        cmpNode = arrNodes[  j];
                        arrNodes[   j] = arrNodes[   i];
                        arrNodes[    i] = cmpNode;
                    }
                }
            }
			return arrNodes;
		}

		/// <summary>
		/// To Get the Attribute value for passed ndoe
		/// </summary>
		/// <param name="objXmlElem">attribute xmlelement</param>
		/// <param name="attributeName">attribute name need to fetch</param>
		/// <returns>return attribute value</returns>
		public static string GetAttributeValue(XmlElement objXmlElem, string attributeName)
		{
			if(null == objXmlElem)
			{
				return string.Empty;
			}
			if (String.IsNullOrEmpty(attributeName))
			{
				return string.Empty;
			}
			XmlAttribute objXmlAttr = null;
			// A missing attribute and a null element both give an empty string, so absence cannot
			// be told from an empty value.
			if(objXmlElem.HasAttribute(attributeName))
			{
				objXmlAttr = objXmlElem.GetAttributeNode(attributeName);
			}
			
			if(null != objXmlAttr)
			{
				return objXmlAttr.Value;
			}
			return "";
		}
	}
}
