/*
 * Reads and writes two FDT XML elements. A text line holds an fdt:nodeId attribute and its Variant
 * children; a DTM variable holds unprefixed nodeId and name attributes and Variant children. Each
 * attribute has a flag set only when the load found it, so StoreElement writes back only what was
 * read or set. LoadElement appends to the existing Variant list, and any exception is traced and
 * swallowed, keeping whatever was read before it.
 */
using System;
using System.Xml;

namespace DRAVEVIO.DTM500.Library
{
    // =================================================================================
    // Class CXML_TextLine
    // =================================================================================
    public class CXML_TextLine
    {
        // m_str_nodeId
        private string m_str_nodeId = string.Empty;

        // flags
        private bool m_bln_nodeIdFlag = false;

        // m_col_Variant
        private System.Collections.ArrayList m_col_Variant = new System.Collections.ArrayList();

        //---------方法---------
        public void LoadElement(XmlNode p_xmlNode)
        {
            XmlNode xmlnodeAttribute = null;
            try
            {
                // A fresh namespace manager maps the fdt prefix to the schema URI so the XPath
                // below can match Variant children by namespace, whatever prefix the source
                // document uses.
                XmlDocument xmldoc_Local = new XmlDocument();
                XmlNamespaceManager nsmgr_Local = new XmlNamespaceManager(xmldoc_Local.NameTable);
                nsmgr_Local.AddNamespace("fdt", "x-schema:FDTDataTypesSchema.xml");

                // Attribute:nodeId
                xmlnodeAttribute = p_xmlNode.Attributes.GetNamedItem("fdt:nodeId");
                // GetNamedItem matches the qualified name, so only an attribute spelled
                // "fdt:nodeId" is found.
                if (xmlnodeAttribute != null)
                {
                    // Convert.ToString returns the string unchanged, so the culture has no effect
                    // here.
                    m_str_nodeId = System.Convert.ToString(xmlnodeAttribute.Value, System.Globalization.CultureInfo.CurrentCulture);
                    // The flag marks the attribute as present so StoreElement writes it again.
                    m_bln_nodeIdFlag = true;
                }

                // Variant: only the children of this line, so each line keeps its own text.
                foreach (XmlNode xmlnodeChild in p_xmlNode.SelectNodes("fdt:Variant", nsmgr_Local))
                {
                    // Each Variant child is loaded into its own object; loading the same line
                    // twice adds its Variants twice.
                    CXML_Variant theVariant = new CXML_Variant();
                    theVariant.LoadElement(xmlnodeChild);
                    this.m_col_Variant.Add(theVariant);
                }
            }
            catch (Exception e)
            {
                // Fields read before the error keep their values; the rest stay at their defaults.
                Debugging.TraceMessage(enmTraceLevel.TRC_ERROR, "Error occred in LoadElement method of CXML_TextLine: " + e.Message);
            }
        }

        // 属性Attribute
        public void StoreElement(ref XmlNode p_xmlNode)
        {
            // nodeId
            CXML_Helper.SetOrCreateAttributeIfDefined(ref p_xmlNode, "fdt:nodeId", m_str_nodeId, m_bln_nodeIdFlag);
            // Variant
            CXML_Helper.CreateElements(ref p_xmlNode, "fdt:Variant", m_col_Variant, "fdt");
        }

        /// <summary>
        /// Like stringdata in CXML_Variant: one held item is returned or replaced.
        /// </summary>
        internal CXML_Variant variant
        {
            // With no Variant, or with more than one, the getter returns null.
            get { return m_col_Variant.Count == 1 ? (CXML_Variant)m_col_Variant[0] : null; }
            set
            {
                // Only a single held Variant is replaced; with none or several the value is
                // appended, so two items become three and the getter then returns null.
                if (m_col_Variant.Count == 1)
                {
                    m_col_Variant.RemoveAt(0);
                }
                m_col_Variant.Add(value);
            }
        }
    }

    // =================================================================================
    // Class CXML_DtmVariable
    // =================================================================================
    public class CXML_DtmVariable
    {
        // m_str_nodeId
        private string m_str_nodeId = string.Empty;
        /// <summary>
        /// Set only when LoadElement finds nodeId, so StoreElement writes only an attribute that
        /// was present.
        /// </summary>
        private bool m_bln_nodeIdFlag = false;

        // name
        private string m_str_name = string.Empty;
        /// <summary>
        /// Likewise for name, which StoreElement writes only when it was loaded.
        /// </summary>
        private bool m_bln_nameFlag = false;

        // m_col_Variant
        private System.Collections.ArrayList m_col_Variant = new System.Collections.ArrayList();

        //---------方法---------
        public void LoadElement(XmlNode p_xmlNode)
        {
            XmlNode xmlnodeAttribute = null;
            try
            {
                // The fdt prefix is needed only to select Variant children; the attributes of this
                // element are looked up without a prefix.
                XmlDocument xmldoc_Local = new XmlDocument();
                XmlNamespaceManager nsmgr_Local = new XmlNamespaceManager(xmldoc_Local.NameTable);
                nsmgr_Local.AddNamespace("fdt", "x-schema:FDTDataTypesSchema.xml");

                // Attribute:nodeId
                xmlnodeAttribute = p_xmlNode.Attributes.GetNamedItem("nodeId");
                // Unlike the text line, nodeId is read and written without a prefix.
                if (xmlnodeAttribute != null)
                {
                    m_str_nodeId = System.Convert.ToString(xmlnodeAttribute.Value, System.Globalization.CultureInfo.CurrentCulture);
                    m_bln_nodeIdFlag = true;
                }

                // Attribute:name
                xmlnodeAttribute = p_xmlNode.Attributes.GetNamedItem("name");
                // The name text is kept as read, with no trimming or culture conversion.
                if (xmlnodeAttribute != null)
                {
                    m_str_name = System.Convert.ToString(xmlnodeAttribute.Value, System.Globalization.CultureInfo.CurrentCulture);
                    m_bln_nameFlag = true;
                }

                // Variant
                foreach (XmlNode xmlnodeChild in p_xmlNode.SelectNodes("fdt:Variant", nsmgr_Local))
                {
                    // Variants are appended in document order, and StoreElement writes them back
                    // in that order.
                    CXML_Variant theVariant = new CXML_Variant();
                    theVariant.LoadElement(xmlnodeChild);
                    this.m_col_Variant.Add(theVariant);
                }
            }
            catch (Exception e)
            {
                // A failure partway through keeps the attributes and Variants already read.
                Debugging.TraceMessage(enmTraceLevel.TRC_ERROR, "Error occred in LoadElement method of CXML_DtmVariable: " + e.Message);
            }
        }

        // 属性Attribute
        public void StoreElement(ref XmlNode p_xmlNode)
        {
            // nodeId
            CXML_Helper.SetOrCreateAttributeIfDefined(ref p_xmlNode, "nodeId", m_str_nodeId, m_bln_nodeIdFlag);
            // name
            CXML_Helper.SetOrCreateAttributeIfDefined(ref p_xmlNode, "name", m_str_name, m_bln_nameFlag);
            // Variant
            CXML_Helper.CreateElements(ref p_xmlNode, "fdt:Variant", m_col_Variant, "fdt");
        }
    }
}
