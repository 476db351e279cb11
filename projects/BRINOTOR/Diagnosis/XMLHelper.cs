/*
 * Static helpers that read text and pick out nodes of an XmlDocument by XPath and element name.
 * The array form of GetSpecificNode selects one node by path, then uses GetCountForChildNodes and
 * GetChildNodes to gather its direct children with a given name. GetChildNodes counts first so it
 * can size its array exactly. When no node matches, these methods return null, not an empty array.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace BRINOTOR.Src.Diagnosis
{
    public sealed class XMLHelper
    {
        /// <summary>
        /// The private constructor blocks instances, since every member is static.
        /// </summary>
        private XMLHelper() { }

        internal static String GetNodeValue(XmlNode node)
        {
            if (node == null)
            {
                return "";
            }

            // Surrounding whitespace is removed, so text "  5 " gives "5".
            return node.InnerText.Trim();
        }

        internal static XmlNode GetSpecificNode(XmlNode node, String strNodeNamePath)
        {
            if (node == null)
            {
                return null;
            }

            // An element with no child nodes returns null before the path is evaluated, even for a
            // path that would match an attribute.
            if (!node.HasChildNodes)
            {
                return null;
            }

            XmlNode nodeSpecific = node.SelectSingleNode(strNodeNamePath);

            return nodeSpecific;
        }

        internal static XmlNode[] GetChildNodes(XmlNodeList node, String str)
        {
            if (node == null)
            {
                return null;
            }

            int count = 0;

            count = GetCountForChildNodes(node, str);

            if (count == 0)
            {
                return null;
            }

            XmlNode[] nodeSpecific = new XmlNode[count];
            // The count is reset to serve as the write index; three matching children among five
            // fill slots 0, 1 and 2.
            count = 0;

            foreach (XmlNode xNode in node)
            {
                // Only the list's own members are compared, not their descendants, and Name
                // includes any namespace prefix.
                if (xNode.Name == str)
                {
                    nodeSpecific[count] = xNode;
                    count++;
                }
            }

            return nodeSpecific;
        }

        internal static XmlNode[] GetSpecificNode(XmlDocument xd, String strNodeNamePath, String strNodeName)
        {
            if (xd == null)
            {
                return null;
            }

            if (strNodeNamePath == null)
            {
                return null;
            }

            if (strNodeName == null)
            {
                return null;
            }

            XmlNode node = xd.SelectSingleNode(strNodeNamePath);

            if (node == null)
            {
                return null;
            }

            int count = 0;

            // An empty child name returns the node found by the path itself, wrapped in a
            // one-element array.
            if (!(strNodeName.Length > 0))
            {
                XmlNode[] specific = new XmlNode[1];
                specific[0] = node;

                return specific;
            }

            count = 0;

            count = GetCountForChildNodes(node.ChildNodes, strNodeName);

            if (count == 0)
            {
                return null;
            }

            XmlNode[] nodeSpecific = new XmlNode[count];

            nodeSpecific = GetChildNodes(node.ChildNodes, strNodeName);

            return nodeSpecific;
        }

        internal static int GetCountForChildNodes(XmlNodeList node, String str)
        {
            int count = 0;

            if (node == null)
            {
                // A null list counts as zero matches.
                return count;
            }

            foreach (XmlNode xNode in node)
            {
                if (xNode.Name == str)
                {
                    count++;
                }
            }

            return count;
        }
    }
}
