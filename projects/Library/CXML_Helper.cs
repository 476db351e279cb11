using System;
using System.Xml;

namespace DRAVEVIO.DTM500.Library
{
    // =================================================================================
    // Class CXML_Helper
    // =================================================================================
    public class CXML_Helper
    {
        /// <summary>
        /// Writes the attribute only when its flag says it was loaded or set. A prefixed name
        /// ("fdt:nodeId") is written in the namespace that prefix stands for on the node.
        /// </summary>
        public static void SetOrCreateAttributeIfDefined(ref XmlNode p_xmlNode, string p_str_name, string p_str_value, bool p_bln_defined)
        {
            if (!p_bln_defined)
                return;
            XmlElement xmlelem = (XmlElement)p_xmlNode;
            int li_colon = p_str_name.IndexOf(':');
            if (li_colon < 0)
                xmlelem.SetAttribute(p_str_name, p_str_value);
            else
                xmlelem.SetAttribute(p_str_name.Substring(li_colon + 1), xmlelem.GetNamespaceOfPrefix(p_str_name.Substring(0, li_colon)), p_str_value);
        }

        /// <summary>
        /// Appends one element per item, in the namespace of the prefix ("" is the default
        /// namespace), and lets each item store itself into it.
        /// </summary>
        public static void CreateElements(ref XmlNode p_xmlNode, string p_str_name, System.Collections.ArrayList p_col_items, string p_str_prefix)
        {
            foreach (object item in p_col_items)
            {
                XmlNode xmlnodeChild = p_xmlNode.AppendChild(p_xmlNode.OwnerDocument.CreateElement(p_str_name, p_xmlNode.GetNamespaceOfPrefix(p_str_prefix)));
                switch (item)
                {
                    case CXML_FDTUserMessage theFDTUserMessage: theFDTUserMessage.StoreElement(ref xmlnodeChild); break;
                    case CXML_TextLine theTextLine: theTextLine.StoreElement(ref xmlnodeChild); break;
                    case CXML_DtmVariable theDtmVariable: theDtmVariable.StoreElement(ref xmlnodeChild); break;
                    case CXML_Variant theVariant: theVariant.StoreElement(ref xmlnodeChild); break;
                    case CXML_StringData theStringData: theStringData.StoreElement(ref xmlnodeChild); break;
                }
            }
        }

        /// <summary>
        /// Returns the number text of the node with the current culture's decimal separator, so
        /// that a value written as "1.5" parses under any culture.
        /// </summary>
        public string ConvertToLocale(ref XmlNode p_xmlNode)
        {
            return p_xmlNode.Value.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
        }
    }
}
