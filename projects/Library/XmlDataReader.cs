using System.Xml;
using System.Collections.Generic;

namespace DRAVEVIO.DTM500.Library
{
    public class XmlDataReader
    {
        private XmlDocument objDataReader = null;      // XML Document object to hold .xml file data
        private Dictionary<string, string> objCollection = null;

        public XmlDataReader(string sFileName)
        {
            objDataReader = new XmlDocument();
            objDataReader.XmlResolver = null;
            objDataReader.Load(sFileName);
            ParseXML();
        }

        private void ParseXML()
        {
            objCollection = new Dictionary<string, string>();

            foreach (XmlNode objNode in objDataReader.DocumentElement.ChildNodes)
            {
                // Comments, whitespace and other non-element nodes are skipped.
                if (objNode.NodeType == XmlNodeType.Element)
                {
                    // Add throws ArgumentException when two child elements share a name, so a file
                    // with a repeated tag fails in the constructor. InnerText joins all nested
                    // text, so a nested element yields its text run together.
                    objCollection.Add(objNode.Name, objNode.InnerText);
                }
            }
        }

        /// <summary>
        /// Returns value for tag as a string
        /// </summary>
        /// <param name="sKey">XML TAG name for which the value is returned</param>
        public string GetValue(string sKey)
        {
            try
            {
                return objCollection[sKey];
            }
            catch (KeyNotFoundException)
            {
                // An absent tag gives empty text rather than null, so callers cannot tell a
                // missing setting from an empty one.
                return string.Empty;
            }
        }
    }
}
