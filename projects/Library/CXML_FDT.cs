/*
 * Converts FDT user-message XML into objects and back, and writes error lines to the trace log.
 * CXML_FDT, CXML_Variant, CXML_FDTUserMessage and CXML_StringData each copy their element's
 * attributes into string fields, each with a presence flag. They also build one child object per
 * matching child element and keep these in an ArrayList: CXML_FDT holds user messages and
 * CXML_Variant holds string data. StoreElement later passes each field and its flag to CXML_Helper
 * to write the node back. Enum-typed properties convert between the stored attribute text and the
 * Fdt enums on every access, using a _Ndef member for text that matches no name. Every LoadElement
 * catches its own exceptions and reports them through Debugging.TraceMessage instead of throwing.
 */
using System;
using System.Xml;
using System.Diagnostics;
using Jigfdt.Fdt100;

namespace DRAVEVIO.DTM500.Library
{
    // =================================================================================
    // Class Debugging
    // =================================================================================
    internal class Debugging
    {
        /// <summary>
        /// The private constructor keeps this class from being instantiated, so all of its members
        /// are used statically.
        /// </summary>
        private Debugging()
        {
        }

        /// <summary>
        /// Every trace line gets the same "DTM500.Library:" prefix so these entries can be picked
        /// out of a shared trace output.
        /// </summary>
        public static void TraceMessage(enmTraceLevel eTraceLvl, string lpOutputString)
        {
            // The ID field is always written empty, which keeps the column layout the same on
            // every trace line.
            string str_Id = "";
            // The level is printed by its enum member name. For example, level TRC_ERROR with the
            // message "Parser error!" gives the line "DTM500.Library:  #L: TRC_ERROR  ID:   M:
            // Parser error!". The line goes to whatever listeners System.Diagnostics.Trace has
            // configured.
            System.Diagnostics.Trace.WriteLine("DTM500.Library:  #L: " + eTraceLvl.ToString() + "  ID: " + str_Id + "  M: " + lpOutputString);
        }

        /// <summary>
        /// Writes one XmlException to the trace log as several separate lines, all at error level.
        /// </summary>
        internal static void gTM_InvalidXMLfile(string fileName, ref System.Xml.XmlException objException)
        {
            // An empty or null file name means the XML came from memory rather than a file, so a
            // generic parser message is logged instead.
            if (!string.IsNullOrEmpty(fileName))
                TraceMessage(enmTraceLevel.TRC_ERROR, "Invalid XML file :" + fileName);
            else
                TraceMessage(enmTraceLevel.TRC_ERROR, "Parser error!");
            // Each property of the exception gets its own trace line, so every line carries the
            // library prefix and the error level.
            TraceMessage(enmTraceLevel.TRC_ERROR, "Message      : " + objException.Message);
            TraceMessage(enmTraceLevel.TRC_ERROR, "Source text  : " + objException.SourceUri);
            // Exception.ToString includes the type name, the message and any stack trace, so the
            // message text shows up a second time here.
            TraceMessage(enmTraceLevel.TRC_ERROR, "Error   : " + objException.ToString());
            TraceMessage(enmTraceLevel.TRC_ERROR, "Line number  : " + objException.LineNumber);
            TraceMessage(enmTraceLevel.TRC_ERROR, "File position: " + objException.LinePosition);
            // A position of zero means the exception carries no column, so no excerpt is
            // attempted.
            if (objException.LinePosition != 0)
            {
                // The excerpt is cut from the exception's SourceUri string, the same value logged
                // as "Source text" above.
                string str_SourceText = objException.SourceUri;
                // A null or empty SourceUri produces no excerpt, because there is nothing to cut
                // it from.
                if (!string.IsNullOrEmpty(str_SourceText))
                {
                    // The excerpt starts up to 60 characters before the reported position and is
                    // at most 120 characters long. For example, position 100 gives start 40 and
                    // length min(120, Length - 40).
                    int li_start = objException.LinePosition - 60;
                    // The start is clamped to 1, not 0, so the first character is never part of
                    // the excerpt.
                    if (li_start < 1)
                        li_start = 1;
                    // For a short text, take position 10 and a text length of 30. The start is
                    // clamped up to 1, and the length is min(120, 29) = 29, so characters 1
                    // through 29 are logged.
                    int li_length = Math.Min(120, str_SourceText.Length - li_start);
                    // A start at or past the end of the text gives a length of zero or less, and
                    // the excerpt is skipped so Substring never throws.
                    if (li_length > 0)
                        TraceMessage(enmTraceLevel.TRC_ERROR, "Text part: " + str_SourceText.Substring(li_start, li_length));
                }
            }
        }
    }

    // =================================================================================
    // Class CXML_FDT
    // =================================================================================
    public class CXML_FDT
    {
        //---------------------------------------------------------------------
        //
        //      (1)In Attribute
        //
        //---------------------------------------------------------------------
        // m_str_nodeId
        private string m_str_nodeId = string.Empty;

        // flags
        private bool m_bln_nodeIdFlag = false;

        // m_col_FDTUserMessage
        private System.Collections.ArrayList m_col_FDTUserMessage = new System.Collections.ArrayList();

        //---------方法---------
        public void LoadElement(XmlNode p_xmlNode)
        {
            // Reads the optional prefixed nodeId attribute and at most one FDTUserMessage element,
            // and hands that element to CXML_FDTUserMessage.LoadElement. Because the catch below
            // swallows every exception, a caller never learns that loading failed, and any field
            // read before the failure keeps its new value.
            XmlNode xmlnodeChildren = null;
            XmlNode xmlnodeAttribute = null;
            // If p_xmlNode is null, or is a node type whose Attributes is null, the first access
            // throws. The exception is traced by the catch and nothing is loaded.
            try
            {
                // This document is only a source of a NameTable for the namespace manager. The
                // prefixes below must match the URIs used in the incoming XML.
                XmlDocument xmldoc_Local = new XmlDocument();
                XmlNamespaceManager nsmgr_Local = new XmlNamespaceManager(xmldoc_Local.NameTable);
                nsmgr_Local.AddNamespace("user", "x-schema:FDTUserMessageSchema.xml");
                nsmgr_Local.AddNamespace("fdt", "x-schema:FDTDataTypesSchema.xml");
                //------------------------------------------------------------------
                //      Load Attribute of Element
                //------------------------------------------------------------------

                // Attribute:nodeId
                xmlnodeAttribute = p_xmlNode.Attributes.GetNamedItem("fdt:nodeId");
                // GetNamedItem matches the qualified name exactly, so only an attribute written
                // with the prefix "fdt" is found. The same attribute written with any other prefix
                // stays unread.
                if (xmlnodeAttribute != null)
                {
                    // Converting a string with a culture returns the text as it stands; the
                    // culture has no effect on a string value.
                    m_str_nodeId = System.Convert.ToString(xmlnodeAttribute.Value, System.Globalization.CultureInfo.CurrentCulture);
                    // The flag records that the attribute was present, so StoreElement writes it
                    // back even when its value is empty.
                    m_bln_nodeIdFlag = true;
                }

                //------------------------------------------------------------------
                //      Load Child Element
                //------------------------------------------------------------------

                // FDTUserMessage
                xmlnodeChildren = p_xmlNode.SelectSingleNode("//user:FDTUserMessage", nsmgr_Local);
                // A path starting with "//" is evaluated from the document root. So the first
                // FDTUserMessage with the user-message namespace URI anywhere in the owning
                // document is taken, whether or not it sits under p_xmlNode. If none exists,
                // nothing is added and the FDTUserMessage property stays null.
                if (xmlnodeChildren != null)
                {
                    CXML_FDTUserMessage theFDTUserMessage = new CXML_FDTUserMessage();
                    // The child reads its own attributes and elements. Its exceptions are caught
                    // and traced inside its own LoadElement, so they never reach the catch here.
                    theFDTUserMessage.LoadElement(xmlnodeChildren);
                    // Each call appends, so loading twice into the same instance leaves two
                    // entries, and the FDTUserMessage property then returns null.
                    this.m_col_FDTUserMessage.Add(theFDTUserMessage);
                }
            }
            catch (Exception e)
            {
                // Only e.Message is traced and nothing is rethrown, so the stack trace is lost and
                // the caller carries on.
                Debugging.TraceMessage(enmTraceLevel.TRC_ERROR, "Error occred in LoadElement method of CXML_FDT: " + e.Message);
            }
        }

        // 属性Attribute
        public void StoreElement(ref XmlNode p_xmlNode)
        {
            //------------------------------------------------------------------
            //      Store Attribute of Element
            //------------------------------------------------------------------

            // nodeId
            CXML_Helper.SetOrCreateAttributeIfDefined(ref p_xmlNode, "fdt:nodeId", m_str_nodeId, m_bln_nodeIdFlag);
            //------------------------------------------------------------------
            // 创建Element
            //------------------------------------------------------------------

            // FDTUserMessage
            CXML_Helper.CreateElements(ref p_xmlNode, "FDTUserMessage", m_col_FDTUserMessage, "");
        }

        // 属性Prperty
        private string nodeId
        {
            // This property is private, so only code inside this class can change nodeId apart
            // from LoadElement.
            get { return m_str_nodeId; }
            set
            {
                m_str_nodeId = value;
                // Setting the flag together with the value means StoreElement writes nodeId once
                // it has been assigned here, even if LoadElement never saw it.
                m_bln_nodeIdFlag = true;
            }
        }
        /// <summary>
        /// The getter returns an item only when exactly one is held. With none, or with more than
        /// one, it returns null.
        /// </summary>
        internal CXML_FDTUserMessage FDTUserMessage
        {
            get
            {
                CXML_FDTUserMessage localFDT;
                if (m_col_FDTUserMessage.Count == 1)
                {
                    // The cast holds because LoadElement adds only CXML_FDTUserMessage objects and
                    // the setter accepts only that type. A null passed to the setter is stored
                    // like any item, so the getter then returns null even though Count is 1.
                    localFDT = (CXML_FDTUserMessage)m_col_FDTUserMessage[0];
                }
                else
                {
                    localFDT = null;
                }
                return localFDT;

            }
            // The setter replaces the single held item. If the list is empty or already holds more
            // than one item, the value is appended instead.
            set
            {
                // With one item, the old item is removed before the new one is added, so Count
                // stays at 1 and the getter returns the new value.
                if (m_col_FDTUserMessage.Count == 1)
                {
                    m_col_FDTUserMessage.RemoveAt(0);
                }
                // Starting from two loaded items, one assignment makes three, and the getter keeps
                // returning null.
                m_col_FDTUserMessage.Add(value);
            }
        }
    }
    // =================================================================================
    // Class CXML_Variant
    // =================================================================================
    public class CXML_Variant
    {
        //---------------------------------------------------------------------
        //
        //      (1)In Attribute
        //
        //---------------------------------------------------------------------
        // m_str_nodeId
        private string m_str_nodeId = string.Empty;

        // flags
        private bool m_bln_nodeIdFlag = false;

        // dataType
        private string m_str_dataType = string.Empty;
        /// <summary>
        /// Like the nodeId flag, this flag is set by LoadElement when the attribute is present and
        /// by the dataType setter. It is passed to StoreElement's helper call alongside the text.
        /// </summary>
        private bool m_bln_dataTypeFlag = false;

        // Convertion from str to enum
        private static Fdt_dataType StrToEnum_dataType(string str_dataType)
        {
            // Matches the stored attribute text against 20 data-type names, and EnumToStr_dataType
            // maps each one back to the same text, so a known name survives a round trip
            // unchanged. The match is exact and case-sensitive: "Byte" or " byte" both fall to the
            // default branch.
            Fdt_dataType localEnum;

            // A C# switch on a string compares ordinally, and a null string matches no case, so
            // null also ends in the default branch.
            switch (str_dataType)
            {
                case "byte":
                    localEnum = Fdt_dataType.fdt_byte;
                    break;
                case "float":
                    localEnum = Fdt_dataType.fdt_float;
                    break;
                case "double":
                    localEnum = Fdt_dataType.fdt_double;
                    break;
                case "int":
                    localEnum = Fdt_dataType.fdt_int;
                    break;
                case "unsigned":
                    localEnum = Fdt_dataType.fdt_unsigned;
                    break;
                case "enumerator":
                    localEnum = Fdt_dataType.fdt_enumerator;
                    break;
                case "bitEnumerator":
                    localEnum = Fdt_dataType.fdt_bitEnumerator;
                    break;
                case "index":
                    localEnum = Fdt_dataType.fdt_index;
                    break;
                case "ascii":
                    localEnum = Fdt_dataType.fdt_ascii;
                    break;
                case "packedAscii":
                    localEnum = Fdt_dataType.fdt_packedAscii;
                    break;
                case "password":
                    localEnum = Fdt_dataType.fdt_password;
                    break;
                case "bitString":
                    localEnum = Fdt_dataType.fdt_bitString;
                    break;
                case "hexString":
                    localEnum = Fdt_dataType.fdt_hexString;
                    break;
                case "date":
                    localEnum = Fdt_dataType.fdt_date;
                    break;
                case "time":
                    localEnum = Fdt_dataType.fdt_time;
                    break;
                case "dateAndTime":
                    localEnum = Fdt_dataType.fdt_dateAndTime;
                    break;
                case "duration":
                    localEnum = Fdt_dataType.fdt_duration;
                    break;
                case "binary":
                    localEnum = Fdt_dataType.fdt_binary;
                    break;
                case "structured":
                    localEnum = Fdt_dataType.fdt_structured;
                    break;
                case "dtmSpecific":
                    localEnum = Fdt_dataType.fdt_dtmSpecific;
                    break;
                default:
                    // A missing attribute leaves m_str_dataType as the empty string, which lands
                    // here too. The getter therefore cannot tell an absent attribute from one with
                    // unknown text.
                    localEnum = Fdt_dataType.fdt_dataType_Ndef;
                    break;
            }

            return localEnum;
        }

        // Convertion from Enum to String
        private static string EnumToStr_dataType(Fdt_dataType enum_dataType)
        {
            // This is the inverse of StrToEnum_dataType. Any enum value without a case, including
            // fdt_dataType_Ndef and numbers cast to the enum that name no member, falls to the
            // default branch.
            string localstr = string.Empty;

            switch (enum_dataType)
            {
                case Fdt_dataType.fdt_byte:
                    localstr = "byte";
                    break;
                case Fdt_dataType.fdt_float:
                    localstr = "float";
                    break;
                case Fdt_dataType.fdt_double:
                    localstr = "double";
                    break;
                case Fdt_dataType.fdt_int:
                    localstr = "int";
                    break;
                case Fdt_dataType.fdt_unsigned:
                    localstr = "unsigned";
                    break;
                case Fdt_dataType.fdt_enumerator:
                    localstr = "enumerator";
                    break;
                case Fdt_dataType.fdt_bitEnumerator:
                    localstr = "bitEnumerator";
                    break;
                case Fdt_dataType.fdt_index:
                    localstr = "index";
                    break;
                case Fdt_dataType.fdt_ascii:
                    localstr = "ascii";
                    break;
                case Fdt_dataType.fdt_packedAscii:
                    localstr = "packedAscii";
                    break;
                case Fdt_dataType.fdt_password:
                    localstr = "password";
                    break;
                case Fdt_dataType.fdt_bitString:
                    localstr = "bitString";
                    break;
                case Fdt_dataType.fdt_hexString:
                    localstr = "hexString";
                    break;
                case Fdt_dataType.fdt_date:
                    localstr = "date";
                    break;
                case Fdt_dataType.fdt_time:
                    localstr = "time";
                    break;
                case Fdt_dataType.fdt_dateAndTime:
                    localstr = "dateAndTime";
                    break;
                case Fdt_dataType.fdt_duration:
                    localstr = "duration";
                    break;
                case Fdt_dataType.fdt_binary:
                    localstr = "binary";
                    break;
                case Fdt_dataType.fdt_structured:
                    localstr = "structured";
                    break;
                case Fdt_dataType.fdt_dtmSpecific:
                    localstr = "dtmSpecific";
                    break;
                default:
                    // The empty string from this branch still counts as a value, because the
                    // dataType setter raises the flag regardless of what text comes back.
                    localstr = "";
                    break;
            }

            return localstr;
        }

        // m_col_StringData
        private System.Collections.ArrayList m_col_StringData = new System.Collections.ArrayList();

        //---------方法---------
        public void LoadElement(XmlNode p_xmlNode)
        {
            // Reads the unprefixed nodeId and dataType attributes, then builds one CXML_StringData
            // for each direct StringData child in the fdt namespace. Objects are appended in
            // document order.
            XmlNodeList xmlnodesChildren = null;
            XmlNode xmlnodeAttribute = null;
            int li_dummy = 0;
            try
            {
                XmlDocument xmldoc_Local = new XmlDocument();
                XmlNamespaceManager nsmgr_Local = new XmlNamespaceManager(xmldoc_Local.NameTable);
                // The prefix name is arbitrary here. Only the URI has to match the document.
                nsmgr_Local.AddNamespace("abc", "x-schema:FDTUserMessageSchema.xml");
                nsmgr_Local.AddNamespace("fdt", "x-schema:FDTDataTypesSchema.xml");
                //------------------------------------------------------------------
                //      Load Attribute of Element
                //------------------------------------------------------------------

                // Attribute:nodeId
                xmlnodeAttribute = p_xmlNode.Attributes.GetNamedItem("nodeId");
                // Unlike CXML_FDT and CXML_FDTUserMessage, nodeId here is looked up without a
                // prefix, so only an attribute named exactly "nodeId" is found.
                if (xmlnodeAttribute != null)
                {
                    m_str_nodeId = System.Convert.ToString(xmlnodeAttribute.Value, System.Globalization.CultureInfo.CurrentCulture);
                    m_bln_nodeIdFlag = true;
                }

                // Attribute:dataType
                xmlnodeAttribute = p_xmlNode.Attributes.GetNamedItem("dataType");
                if (xmlnodeAttribute != null)
                {
                    m_str_dataType = System.Convert.ToString(xmlnodeAttribute.Value, System.Globalization.CultureInfo.CurrentCulture);
                    m_bln_dataTypeFlag = true;
                }

                //------------------------------------------------------------------
                //      Load Child Element
                //------------------------------------------------------------------

                // StringData
                xmlnodesChildren = p_xmlNode.SelectNodes("fdt:StringData", nsmgr_Local);
                // The relative path "fdt:StringData" selects only direct children of p_xmlNode, so
                // StringData elements nested deeper are not collected.
                li_dummy = 0;
                // The loop visits indices 0 to Count - 1. Three matches give 0, 1 and 2, while no
                // matches give a bound of -1 and the body never runs.
                while (li_dummy <= (xmlnodesChildren.Count - 1))
                {
                    CXML_StringData theStringData = new CXML_StringData();
                    theStringData.LoadElement(xmlnodesChildren[li_dummy]);
                    // Items are appended after whatever the list already holds, so calling
                    // LoadElement twice on one instance doubles the entries. The stringdata getter
                    // then returns null.
                    this.m_col_StringData.Add(theStringData);
                    li_dummy = li_dummy + 1;
                }

            }
            catch (Exception e)
            {
                // An exception in any StringData child's own LoadElement is caught there and never
                // reaches this point. This catch sees only failures in this method's own steps.
                Debugging.TraceMessage(enmTraceLevel.TRC_ERROR, "Error occred in LoadElement method of CXML_Variant: " + e.Message);
            }
        }

        // 属性Attribute
        public void StoreElement(ref XmlNode p_xmlNode)
        {
            //------------------------------------------------------------------
            //      Store Attribute of Element
            //------------------------------------------------------------------

            // nodeId
            CXML_Helper.SetOrCreateAttributeIfDefined(ref p_xmlNode, "nodeId", m_str_nodeId, m_bln_nodeIdFlag);
            // dataType
            CXML_Helper.SetOrCreateAttributeIfDefined(ref p_xmlNode, "dataType", m_str_dataType, m_bln_dataTypeFlag);
            //------------------------------------------------------------------
            // 创建Element
            //------------------------------------------------------------------

            // StringData
            CXML_Helper.CreateElements(ref p_xmlNode, "fdt:StringData", m_col_StringData, "fdt");
        }

        // 属性Prperty
        private string nodeId
        {
            // Returns the raw text read from the attribute, or the empty string if it was absent
            // and never set.
            get { return m_str_nodeId; }
            set
            {
                m_str_nodeId = value;
                // Setting the flag ensures StoreElement includes nodeId once it has been assigned
                // here.
                m_bln_nodeIdFlag = true;
            }
        }
        /// <summary>
        /// Text that matches no known name reads back as fdt_dataType_Ndef. Assigning
        /// fdt_dataType_Ndef stores an empty string but still sets the flag, so an empty dataType
        /// attribute is written.
        /// </summary>
        internal Fdt_dataType dataType
        {
            // The text is converted on every read and no enum is cached. For example, stored text
            // "float" reads as fdt_float, and the text "Float" reads as fdt_dataType_Ndef.
            get { return StrToEnum_dataType(m_str_dataType); }
            set
            {
                // Assigning fdt_int stores the text "int", which StoreElement then passes on as
                // the dataType attribute value.
                m_str_dataType = EnumToStr_dataType(value);
                m_bln_dataTypeFlag = true;
            }
        }
        /// <summary>
        /// Like FDTUserMessage in CXML_FDT, the getter yields an item only when exactly one is
        /// held, and the setter replaces only in that case.
        /// </summary>
        internal CXML_StringData stringdata
        {
            get 
            {
                CXML_StringData localStringData;
                if (m_col_StringData.Count == 1)
                {
                    // The cast is valid for items added by LoadElement and for non-null values
                    // passed to the setter, since both are CXML_StringData.
                    localStringData = (CXML_StringData)m_col_StringData[0];
                }
                else
                {
                    localStringData = null;
                }
                return localStringData;
            }

            set
            {
                // With exactly one item, the old item is dropped first, so Count stays at 1. With
                // zero items, Count becomes 1; with two, it becomes 3.
                if (m_col_StringData.Count == 1)
                {
                    m_col_StringData.RemoveAt(0);
                }
                m_col_StringData.Add(value);
            }

        }
    }
    // =================================================================================
    // Class CXML_FDTUserMessage
    // =================================================================================
    public class CXML_FDTUserMessage
    {
        //---------------------------------------------------------------------
        //
        //      (1)In Attribute
        //
        //---------------------------------------------------------------------
        // m_str_nodeId
        private string m_str_nodeId = string.Empty;

        // messageType
        private string m_str_messageType = string.Empty;
        /// <summary>
        /// Each flag in this class follows the same rule: LoadElement sets it when the attribute is
        /// present, and the matching property setter sets it too. Nothing resets a flag to false
        /// once it is set.
        /// </summary>
        private bool m_bln_messageTypeFlag = false;

        // messageButtons
        private string m_str_messageButtons = string.Empty;
        private bool m_bln_messageButtonsFlag = false;

        // messageDefault
        private string m_str_messageDefault = string.Empty;
        private bool m_bln_messageDefaultFlag = false;

        // title
        private string m_str_title = string.Empty;
        private bool m_bln_titleFlag = false;

        // helpFile
        private string m_str_helpFile = string.Empty;
        private bool m_bln_helpFileFlag = false;

        // helpContext
        private double m_dbl_helpContext = 0;
        /// <summary>
        /// For helpContext, StoreElement also checks the value itself. The flag alone is not
        /// enough, because the attribute is written only when the number is greater than zero.
        /// </summary>
        private bool m_bln_helpContextFlag = false;

        // resultMessage
        private string m_str_resultMessage = string.Empty;
        private bool m_bln_resultMessageFlag = false;

        // resultStatus
        private string m_str_resultStatus = string.Empty;
        /// <summary>
        /// resultStatus has only a private property, so outside the class this flag can be raised
        /// only by LoadElement finding the attribute.
        /// </summary>
        private bool m_bln_resultStatusFlag = false;

        // flags
        private bool m_bln_nodeIdFlag = false;

        // Convertion from str to enum
        private static Fdt_messageType StrToEnum_messageType(string str_messageType)
        {
            // Maps the four message-type names exactly and case-sensitively. Any other text,
            // including the empty string left by a missing attribute, gives fdt_messageType_Ndef.
            Fdt_messageType localEnum;

            switch (str_messageType)
            {
                case "messageExclamation":
                    localEnum = Fdt_messageType.fdt_messageExclamation;
                    break;
                case "messageInformation":
                    localEnum = Fdt_messageType.fdt_messageInformation;
                    break;
                case "messageQuestion":
                    localEnum = Fdt_messageType.fdt_messageQuestion;
                    break;
                case "messageStop":
                    localEnum = Fdt_messageType.fdt_messageStop;
                    break;
                default:
                    localEnum = Fdt_messageType.fdt_messageType_Ndef;
                    break;
            }

            return localEnum;
        }

        // Convertion from Enum to String
        private static string EnumToStr_messageType(Fdt_messageType enum_messageType)
        {
            string localstr = string.Empty;

            // This is the inverse of StrToEnum_messageType. fdt_messageType_Ndef and any unnamed
            // value give the empty string.
            switch (enum_messageType)
            {
                case Fdt_messageType.fdt_messageExclamation:
                    localstr = "messageExclamation";
                    break;
                case Fdt_messageType.fdt_messageInformation:
                    localstr = "messageInformation";
                    break;
                case Fdt_messageType.fdt_messageQuestion:
                    localstr = "messageQuestion";
                    break;
                case Fdt_messageType.fdt_messageStop:
                    localstr = "messageStop";
                    break;
                default:
                    localstr = "";
                    break;
            }

            return localstr;
        }

        // Convertion from str to enum
        private static Fdt_messageButton StrToEnum_messageButtons(string str_messageButtons)
        {
            // Accepts six button-set names such as "buttonsOkCancel". A single-button name such as
            // "buttonOk" is not one of them and gives fdt_messageButtons_Ndef.
            Fdt_messageButton localEnum;

            switch (str_messageButtons)
            {
                case "buttonsAbortRetryIgnore":
                    localEnum = Fdt_messageButton.fdt_buttonsAbortRetryIgnore;
                    break;
                case "buttonsOk":
                    localEnum = Fdt_messageButton.fdt_buttonsOk;
                    break;
                case "buttonsOkCancel":
                    localEnum = Fdt_messageButton.fdt_buttonsOkCancel;
                    break;
                case "buttonsRetryCancel":
                    localEnum = Fdt_messageButton.fdt_buttonsRetryCancel;
                    break;
                case "buttonsYesNo":
                    localEnum = Fdt_messageButton.fdt_buttonsYesNo;
                    break;
                case "buttonsYesNoCancel":
                    localEnum = Fdt_messageButton.fdt_buttonsYesNoCancel;
                    break;
                default:
                    localEnum = Fdt_messageButton.fdt_messageButtons_Ndef;
                    break;
            }

            return localEnum;
        }

        // Convertion from Enum to String
        private static string EnumToStr_messageButtons(Fdt_messageButton enum_messageButtons)
        {
            string localstr = string.Empty;

            // Each of the six button-set values maps back to the exact text its StrToEnum
            // counterpart accepts, so a known value survives a round trip unchanged.
            switch (enum_messageButtons)
            {
                case Fdt_messageButton.fdt_buttonsAbortRetryIgnore:
                    localstr = "buttonsAbortRetryIgnore";
                    break;
                case Fdt_messageButton.fdt_buttonsOk:
                    localstr = "buttonsOk";
                    break;
                case Fdt_messageButton.fdt_buttonsOkCancel:
                    localstr = "buttonsOkCancel";
                    break;
                case Fdt_messageButton.fdt_buttonsRetryCancel:
                    localstr = "buttonsRetryCancel";
                    break;
                case Fdt_messageButton.fdt_buttonsYesNo:
                    localstr = "buttonsYesNo";
                    break;
                case Fdt_messageButton.fdt_buttonsYesNoCancel:
                    localstr = "buttonsYesNoCancel";
                    break;
                default:
                    localstr = "";
                    break;
            }

            return localstr;
        }

        // Convertion from str to enum
        private static Fdt_messageDefault StrToEnum_messageDefault(string str_messageDefault)
        {
            // Accepts the seven single-button names. StrToEnum_resultMessage accepts the same
            // texts but maps them to fdt_res_ members of a different enum, so "buttonOk" becomes
            // fdt_buttonOk here and fdt_res_buttonOk there.
            Fdt_messageDefault localEnum;

            switch (str_messageDefault)
            {
                case "buttonAbort":
                    localEnum = Fdt_messageDefault.fdt_buttonAbort;
                    break;
                case "buttonRetry":
                    localEnum = Fdt_messageDefault.fdt_buttonRetry;
                    break;
                case "buttonIgnore":
                    localEnum = Fdt_messageDefault.fdt_buttonIgnore;
                    break;
                case "buttonOk":
                    localEnum = Fdt_messageDefault.fdt_buttonOk;
                    break;
                case "buttonCancel":
                    localEnum = Fdt_messageDefault.fdt_buttonCancel;
                    break;
                case "buttonYes":
                    localEnum = Fdt_messageDefault.fdt_buttonYes;
                    break;
                case "buttonNo":
                    localEnum = Fdt_messageDefault.fdt_buttonNo;
                    break;
                default:
                    localEnum = Fdt_messageDefault.fdt_messageDefault_Ndef;
                    break;
            }

            return localEnum;
        }

        // Convertion from Enum to String
        private static string EnumToStr_messageDefault(Fdt_messageDefault enum_messageDefault)
        {
            string localstr = string.Empty;

            // This is the inverse of StrToEnum_messageDefault. fdt_messageDefault_Ndef falls to
            // the default branch and gives the empty string.
            switch (enum_messageDefault)
            {

                case Fdt_messageDefault.fdt_buttonAbort:
                    localstr = "buttonAbort";
                    break;
                case Fdt_messageDefault.fdt_buttonRetry:
                    localstr = "buttonRetry";
                    break;
                case Fdt_messageDefault.fdt_buttonIgnore:
                    localstr = "buttonIgnore";
                    break;
                case Fdt_messageDefault.fdt_buttonOk:
                    localstr = "buttonOk";
                    break;
                case Fdt_messageDefault.fdt_buttonCancel:
                    localstr = "buttonCancel";
                    break;
                case Fdt_messageDefault.fdt_buttonYes:
                    localstr = "buttonYes";
                    break;
                case Fdt_messageDefault.fdt_buttonNo:
                    localstr = "buttonNo";
                    break;
                default:
                    localstr = "";
                    break;
            }

            return localstr;
        }

        // m_col_TextLine
        private System.Collections.ArrayList m_col_TextLine = new System.Collections.ArrayList();

        // m_col_DtmVariable
        private System.Collections.ArrayList m_col_DtmVariable = new System.Collections.ArrayList();

        // Convertion from str to enum
        private static Fdt_resultMessage StrToEnum_resultMessage(string str_resultMessage)
        {
            // Accepts "nobutton" plus the seven button names, eight in all. Any other text, or an
            // absent attribute, gives fdt_res_resultMessage_Ndef.
            Fdt_resultMessage localEnum;

            switch (str_resultMessage)
            {
                case "nobutton":
                    localEnum = Fdt_resultMessage.fdt_res_nobutton;
                    break;
                case "buttonAbort":
                    localEnum = Fdt_resultMessage.fdt_res_buttonAbort;
                    break;
                case "buttonRetry":
                    localEnum = Fdt_resultMessage.fdt_res_buttonRetry;
                    break;
                case "buttonIgnore":
                    localEnum = Fdt_resultMessage.fdt_res_buttonIgnore;
                    break;
                case "buttonOk":
                    localEnum = Fdt_resultMessage.fdt_res_buttonOk;
                    break;
                case "buttonCancel":
                    localEnum = Fdt_resultMessage.fdt_res_buttonCancel;
                    break;
                case "buttonYes":
                    localEnum = Fdt_resultMessage.fdt_res_buttonYes;
                    break;
                case "buttonNo":
                    localEnum = Fdt_resultMessage.fdt_res_buttonNo;
                    break;
                default:
                    localEnum = Fdt_resultMessage.fdt_res_resultMessage_Ndef;
                    break;
            }

            return localEnum;
        }

        // Convertion from Enum to String
        private static string EnumToStr_resultMessage(Fdt_resultMessage enum_resultMessage)
        {
            string localstr = string.Empty;

            // Each of the eight fdt_res_ values maps back to its attribute text.
            // fdt_res_resultMessage_Ndef gives the empty string.
            switch (enum_resultMessage)
            {
                case Fdt_resultMessage.fdt_res_nobutton:
                    localstr = "nobutton";
                    break;
                case Fdt_resultMessage.fdt_res_buttonAbort:
                    localstr = "buttonAbort";
                    break;
                case Fdt_resultMessage.fdt_res_buttonRetry:
                    localstr = "buttonRetry";
                    break;
                case Fdt_resultMessage.fdt_res_buttonIgnore:
                    localstr = "buttonIgnore";
                    break;
                case Fdt_resultMessage.fdt_res_buttonOk:
                    localstr = "buttonOk";
                    break;
                case Fdt_resultMessage.fdt_res_buttonCancel:
                    localstr = "buttonCancel";
                    break;
                case Fdt_resultMessage.fdt_res_buttonYes:
                    localstr = "buttonYes";
                    break;
                case Fdt_resultMessage.fdt_res_buttonNo:
                    localstr = "buttonNo";
                    break;
                default:
                    localstr = "";
                    break;
            }

            return localstr;
        }

        // Convertion from str to enum
        private static Fdt_resultStatus StrToEnum_resultStatus(string str_resultStatus)
        {
            // Accepts the four status names "notSupported", "denied", "systemResponse" and "ok",
            // matched exactly. Anything else gives fdt_resultStatus_Ndef.
            Fdt_resultStatus localEnum;

            switch (str_resultStatus)
            {
                case "notSupported":
                    localEnum = Fdt_resultStatus.fdt_notSupported;
                    break;
                case "denied":
                    localEnum = Fdt_resultStatus.fdt_denied;
                    break;
                case "systemResponse":
                    localEnum = Fdt_resultStatus.fdt_systemResponse;
                    break;
                case "ok":
                    localEnum = Fdt_resultStatus.fdt_ok;
                    break;
                default:
                    localEnum = Fdt_resultStatus.fdt_resultStatus_Ndef;
                    break;
            }

            return localEnum;
        }

        // Convertion from Enum to String
        private static string EnumToStr_resultStatus(Fdt_resultStatus enum_resultStatus)
        {
            string localstr = string.Empty;

            // This is the inverse of StrToEnum_resultStatus, so a known status survives a round
            // trip unchanged. fdt_resultStatus_Ndef gives the empty string.
            switch (enum_resultStatus)
            {
                case Fdt_resultStatus.fdt_notSupported:
                    localstr = "notSupported";
                    break;
                case Fdt_resultStatus.fdt_denied:
                    localstr = "denied";
                    break;
                case Fdt_resultStatus.fdt_systemResponse:
                    localstr = "systemResponse";
                    break;
                case Fdt_resultStatus.fdt_ok:
                    localstr = "ok";
                    break;
                default:
                    localstr = "";
                    break;
            }

            return localstr;
        }

        //---------方法---------
        public void LoadElement(XmlNode p_xmlNode)
        {
            // Reads nine attributes, converting only helpContext to a number, and collects
            // TextLine and DtmVariable elements into their lists. The steps run in source order
            // inside one try block.
            CXML_Helper localHelp;
            XmlNodeList xmlnodesChildren = null;
            XmlNode xmlnodeAttribute = null;
            int li_dummy = 0;
            // Because everything runs in one try block, a failure at any step skips all later
            // steps. For example, a helpContext that cannot be converted leaves TextLine,
            // DtmVariable, resultMessage and resultStatus unread.
            try
            {
                XmlDocument xmldoc_Local = new XmlDocument();
                XmlNamespaceManager nsmgr_Local = new XmlNamespaceManager(xmldoc_Local.NameTable);
                nsmgr_Local.AddNamespace("abc", "x-schema:FDTUserMessageSchema.xml");
                nsmgr_Local.AddNamespace("fdt", "x-schema:FDTDataTypesSchema.xml");
                //------------------------------------------------------------------
                //      Load Attribute of Element
                //------------------------------------------------------------------

                // Attribute:nodeId
                xmlnodeAttribute = p_xmlNode.Attributes.GetNamedItem("fdt:nodeId");
                // As in CXML_FDT, nodeId is looked up by its prefixed name "fdt:nodeId". The other
                // attributes of this element are looked up without a prefix.
                if (xmlnodeAttribute != null)
                {
                    m_str_nodeId = System.Convert.ToString(xmlnodeAttribute.Value, System.Globalization.CultureInfo.CurrentCulture);
                    m_bln_nodeIdFlag = true;
                }

                // Attribute:messageType
                xmlnodeAttribute = p_xmlNode.Attributes.GetNamedItem("messageType");
                if (xmlnodeAttribute != null)
                {
                    m_str_messageType = System.Convert.ToString(xmlnodeAttribute.Value, System.Globalization.CultureInfo.CurrentCulture);
                    m_bln_messageTypeFlag = true;
                }

                // Attribute:messageButtons
                xmlnodeAttribute = p_xmlNode.Attributes.GetNamedItem("messageButtons");
                if (xmlnodeAttribute != null)
                {
                    m_str_messageButtons = System.Convert.ToString(xmlnodeAttribute.Value, System.Globalization.CultureInfo.CurrentCulture);
                    m_bln_messageButtonsFlag = true;
                }

                // Attribute:messageDefault
                xmlnodeAttribute = p_xmlNode.Attributes.GetNamedItem("messageDefault");
                if (xmlnodeAttribute != null)
                {
                    m_str_messageDefault = System.Convert.ToString(xmlnodeAttribute.Value, System.Globalization.CultureInfo.CurrentCulture);
                    m_bln_messageDefaultFlag = true;
                }

                // Attribute:title
                xmlnodeAttribute = p_xmlNode.Attributes.GetNamedItem("title");
                if (xmlnodeAttribute != null)
                {
                    m_str_title = System.Convert.ToString(xmlnodeAttribute.Value, System.Globalization.CultureInfo.CurrentCulture);
                    m_bln_titleFlag = true;
                }

                // Attribute:helpFile
                xmlnodeAttribute = p_xmlNode.Attributes.GetNamedItem("helpFile");
                if (xmlnodeAttribute != null)
                {
                    m_str_helpFile = System.Convert.ToString(xmlnodeAttribute.Value, System.Globalization.CultureInfo.CurrentCulture);
                    m_bln_helpFileFlag = true;
                }

                // Attribute:helpContext
                xmlnodeAttribute = p_xmlNode.Attributes.GetNamedItem("helpContext");
                if (xmlnodeAttribute != null)
                {
                    // helpContext goes through CXML_Helper.ConvertToLocale before being parsed
                    // with the current culture, so the decimal separator is the one the current
                    // culture expects.
                    localHelp = new CXML_Helper();
                    // If the conversion throws, the catch ends the whole load at this point, and
                    // m_bln_helpContextFlag is not set.
                    m_dbl_helpContext = System.Convert.ToDouble(localHelp.ConvertToLocale(ref xmlnodeAttribute), System.Globalization.CultureInfo.CurrentCulture);
                    m_bln_helpContextFlag = true;
                }

                //------------------------------------------------------------------
                //      Load Child Element
                //------------------------------------------------------------------

                // TextLine
                xmlnodesChildren = p_xmlNode.SelectNodes("//abc:TextLine", nsmgr_Local);
                // A path starting with "//" is evaluated from the document root. So every TextLine
                // in the user-message namespace anywhere in the owning document is collected,
                // whether or not it sits under p_xmlNode.
                li_dummy = 0;
                // Same index walk as in CXML_Variant: a Count of 0 gives a bound of -1, so the
                // loop body does not run.
                while (li_dummy <= (xmlnodesChildren.Count - 1))
                {
                    CXML_TextLine theTextLine = new CXML_TextLine();
                    theTextLine.LoadElement(xmlnodesChildren[li_dummy]);
                    this.m_col_TextLine.Add(theTextLine);
                    li_dummy = li_dummy + 1;
                }

                // DtmVariable
                xmlnodesChildren = p_xmlNode.SelectNodes("//fdt:DtmVariable", nsmgr_Local);
                // Like TextLine, every DtmVariable in the fdt namespace across the whole document
                // is collected. Each one fills itself through its own LoadElement.
                li_dummy = 0;
                while (li_dummy <= (xmlnodesChildren.Count - 1))
                {
                    CXML_DtmVariable theDtmVariable = new CXML_DtmVariable();
                    theDtmVariable.LoadElement(xmlnodesChildren[li_dummy]);
                    this.m_col_DtmVariable.Add(theDtmVariable);
                    li_dummy = li_dummy + 1;
                }

                // Attribute:resultMessage
                xmlnodeAttribute = p_xmlNode.Attributes.GetNamedItem("resultMessage");
                // These two attributes are read after the child loops, so any exception raised
                // earlier in this method leaves them unread.
                if (xmlnodeAttribute != null)
                {
                    m_str_resultMessage = System.Convert.ToString(xmlnodeAttribute.Value, System.Globalization.CultureInfo.CurrentCulture);
                    m_bln_resultMessageFlag = true;
                }

                // Attribute:resultStatus
                xmlnodeAttribute = p_xmlNode.Attributes.GetNamedItem("resultStatus");
                if (xmlnodeAttribute != null)
                {
                    m_str_resultStatus = System.Convert.ToString(xmlnodeAttribute.Value, System.Globalization.CultureInfo.CurrentCulture);
                    m_bln_resultStatusFlag = true;
                }
            }
            catch (Exception e)
            {
                // The message names the class, so the trace shows which level of the nested load
                // failed. Fields read before the failure keep their values.
                Debugging.TraceMessage(enmTraceLevel.TRC_ERROR, "Error occred in LoadElement method of CXML_FDTUserMessage: " + e.Message);
            }
        }

        // 属性Attribute
        public void StoreElement(ref XmlNode p_xmlNode)
        {
            //------------------------------------------------------------------
            //      Store Attribute of Element
            //------------------------------------------------------------------

            // nodeId
            CXML_Helper.SetOrCreateAttributeIfDefined(ref p_xmlNode, "fdt:nodeId", m_str_nodeId, m_bln_nodeIdFlag);
            // messageType
            CXML_Helper.SetOrCreateAttributeIfDefined(ref p_xmlNode, "messageType", m_str_messageType, m_bln_messageTypeFlag);
            // messageButtons
            CXML_Helper.SetOrCreateAttributeIfDefined(ref p_xmlNode, "messageButtons", m_str_messageButtons, m_bln_messageButtonsFlag);
            // messageDefault
            CXML_Helper.SetOrCreateAttributeIfDefined(ref p_xmlNode, "messageDefault", m_str_messageDefault, m_bln_messageDefaultFlag);
            // title
            CXML_Helper.SetOrCreateAttributeIfDefined(ref p_xmlNode, "title", m_str_title, m_bln_titleFlag);
            // helpFile
            if (!string.IsNullOrEmpty(m_str_helpFile))
                CXML_Helper.SetOrCreateAttributeIfDefined(ref p_xmlNode, "helpFile", m_str_helpFile, m_bln_helpFileFlag);
            // helpContext
            if (m_dbl_helpContext > 0)
                CXML_Helper.SetOrCreateAttributeIfDefined(ref p_xmlNode, "helpContext", m_dbl_helpContext.ToString(System.Globalization.CultureInfo.CurrentCulture), m_bln_helpContextFlag);
            //------------------------------------------------------------------
            // 创建Element
            //------------------------------------------------------------------

            // TextLine
            CXML_Helper.CreateElements(ref p_xmlNode, "TextLine", m_col_TextLine, "");
            // DtmVariable
            CXML_Helper.CreateElements(ref p_xmlNode, "fdt:DtmVariable", m_col_DtmVariable, "fdt");
            //------------------------------------------------------------------
            //      Store Attribute of Element
            //------------------------------------------------------------------

            // resultMessage
            CXML_Helper.SetOrCreateAttributeIfDefined(ref p_xmlNode, "resultMessage", m_str_resultMessage, m_bln_resultMessageFlag);
            // resultStatus
            CXML_Helper.SetOrCreateAttributeIfDefined(ref p_xmlNode, "resultStatus", m_str_resultStatus, m_bln_resultStatusFlag);
        }

        // 属性Prperty
        private string nodeId
        {
            // Returns the raw text of the prefixed nodeId attribute, or the empty string if it was
            // absent.
            get { return m_str_nodeId; }
            set
            {
                m_str_nodeId = value;
                // Setting the flag lets StoreElement include nodeId once it has been assigned
                // here.
                m_bln_nodeIdFlag = true;
            }
        }
        internal Fdt_messageType MessageType
        {
            // With no messageType attribute, the getter returns fdt_messageType_Ndef, because the
            // stored text is empty.
            get { return StrToEnum_messageType(m_str_messageType); }
            set
            {
                // Assigning fdt_messageType_Ndef stores the empty string but still raises the
                // flag, so an empty messageType attribute is passed to the helper.
                m_str_messageType = EnumToStr_messageType(value);
                m_bln_messageTypeFlag = true;
            }
        }
        internal Fdt_messageButton messageButtons
        {
            // The property name is plural like the attribute, and it returns a Fdt_messageButton
            // value decoded from the stored text on every read.
            get { return StrToEnum_messageButtons(m_str_messageButtons); }
            set
            {
                m_str_messageButtons = EnumToStr_messageButtons(value);
                m_bln_messageButtonsFlag = true;
            }
        }
        internal Fdt_messageDefault MessageDefault
        {
            // Reads as fdt_messageDefault_Ndef until a known button name is loaded or assigned.
            get { return StrToEnum_messageDefault(m_str_messageDefault); }
            set
            {
                m_str_messageDefault = EnumToStr_messageDefault(value);
                m_bln_messageDefaultFlag = true;
            }
        }
        internal string title
        {
            // Title text is kept exactly as read or assigned, with no conversion in either
            // direction.
            get { return m_str_title; }
            set
            {
                m_str_title = value;
                m_bln_titleFlag = true;
            }
        }
        internal string helpFile
        {
            // Assigning the empty string still raises the flag, but StoreElement skips helpFile
            // when it is null or empty, so no attribute is written.
            get { return m_str_helpFile; }
            set
            {
                m_str_helpFile = value;
                m_bln_helpFileFlag = true;
            }
        }
        internal double helpContext
        {
            // StoreElement formats the value with the current culture and writes it only if it is
            // greater than zero. For example, 12 is written as "12"; 1.5 becomes "1,5" under a
            // culture that uses a decimal comma; 0 and -1 are not written at all.
            get { return m_dbl_helpContext; }
            set
            {
                m_dbl_helpContext = value;
                m_bln_helpContextFlag = true;
            }
        }
        /// <summary>
        /// The setter swaps in the caller's list object itself, so later changes to that list show
        /// up in StoreElement. Its items are cast by CXML_Helper.CreateElements when writing.
        /// </summary>
        internal System.Collections.ArrayList textline
        {
            // The getter returns the live list, so adding or removing items through it changes
            // what StoreElement writes. Nothing here checks that the items are CXML_TextLine
            // objects.
            get { return m_col_TextLine; }
            set { m_col_TextLine = value; }
        }
        internal System.Collections.ArrayList DtmVariable
        {
            // This is the same live list that LoadElement fills with CXML_DtmVariable objects.
            // Assigning a new list replaces it completely.
            get { return m_col_DtmVariable; }
            set { m_col_DtmVariable = value; }
        }
        internal Fdt_resultMessage resultMessage
        {
            // The same texts that MessageDefault accepts map here to fdt_res_ members, plus
            // "nobutton". An absent attribute reads as fdt_res_resultMessage_Ndef.
            get { return StrToEnum_resultMessage(m_str_resultMessage); }
            set
            {
                // Assigning fdt_res_nobutton stores the text "nobutton" and raises the flag for
                // StoreElement.
                m_str_resultMessage = EnumToStr_resultMessage(value);
                m_bln_resultMessageFlag = true;
            }
        }
        /// <summary>
        /// This property is private, so the status can only be read and written through LoadElement
        /// and StoreElement.
        /// </summary>
        private Fdt_resultStatus resultStatus
        {
            // An absent or unknown resultStatus reads as fdt_resultStatus_Ndef.
            get { return StrToEnum_resultStatus(m_str_resultStatus); }
            set
            {
                m_str_resultStatus = EnumToStr_resultStatus(value);
                m_bln_resultStatusFlag = true;
            }
        }
    }
    // =================================================================================
    // Class CXML_StringData
    // =================================================================================
    public class CXML_StringData
    {
        //---------------------------------------------------------------------
        //
        //      (1)In Attribute
        //
        //---------------------------------------------------------------------
        // m_str_nodeId
        private string m_str_nodeId = string.Empty;

        // flags
        private bool m_bln_nodeIdFlag = false;

        // m_str_string
        private string m_str_string = string.Empty;

        // flags
        private bool m_bln_stringFlag = false;

        //---------方法---------
        public void LoadElement(XmlNode p_xmlNode)
        {
            // Reads the two unprefixed attributes nodeId and string. It has no child elements and
            // no namespace manager, so no XPath is involved.
            XmlNode xmlnodeAttribute = null;
            // As in the other classes, an exception is traced and swallowed, leaving any field
            // already read in place.
            try
            {
                //------------------------------------------------------------------
                //      Load Attribute of Element
                //------------------------------------------------------------------

                // Attribute:nodeId
                xmlnodeAttribute = p_xmlNode.Attributes.GetNamedItem("nodeId");
                // nodeId is looked up without a prefix, matching what CXML_Variant does for its
                // own nodeId.
                if (xmlnodeAttribute != null)
                {
                    m_str_nodeId = System.Convert.ToString(xmlnodeAttribute.Value, System.Globalization.CultureInfo.CurrentCulture);
                    m_bln_nodeIdFlag = true;
                }

                // Attribute:string
                xmlnodeAttribute = p_xmlNode.Attributes.GetNamedItem("string");
                // The attribute is literally named "string", so it maps to m_str_string and is
                // exposed through the xml_string property.
                if (xmlnodeAttribute != null)
                {
                    m_str_string = System.Convert.ToString(xmlnodeAttribute.Value, System.Globalization.CultureInfo.CurrentCulture);
                    m_bln_stringFlag = true;
                }
            }
            catch (Exception e)
            {
                // Failures here are caught inside this method, so they never reach the caller,
                // CXML_Variant.LoadElement.
                Debugging.TraceMessage(enmTraceLevel.TRC_ERROR, "Error occred in LoadElement method of CXML_StringData: " + e.Message);
            }
        }

        // 属性Attribute
        public void StoreElement(ref XmlNode p_xmlNode)
        {
            //------------------------------------------------------------------
            //      Store Attribute of Element
            //------------------------------------------------------------------

            // nodeId
            CXML_Helper.SetOrCreateAttributeIfDefined(ref p_xmlNode, "nodeId", m_str_nodeId, m_bln_nodeIdFlag);
            // string
            CXML_Helper.SetOrCreateAttributeIfDefined(ref p_xmlNode, "string", m_str_string, m_bln_stringFlag);
        }

        // 属性Prperty
        private string nodeId
        {
            // Returns the raw nodeId text, or the empty string if the attribute was absent.
            get { return m_str_nodeId; }
            set
            {
                m_str_nodeId = value;
                // Setting the flag ensures StoreElement includes nodeId once it has been assigned
                // here.
                m_bln_nodeIdFlag = true;
            }
        }
        /// <summary>
        /// Named xml_string because "string" is a C# keyword. Setting it marks the attribute to be
        /// written.
        /// </summary>
        internal string xml_string
        {
            // Returns the empty string when the attribute was absent and never set. The flag, not
            // the text, records whether the attribute exists.
            get { return m_str_string; }
            set
            {
                // The value is stored as given, and the flag marks the attribute for StoreElement
                // even when the text is empty.
                m_str_string = value;
                m_bln_stringFlag = true;
            }
        }
    }
}
