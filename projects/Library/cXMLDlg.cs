/*
 * Turns a message box request into an FDT user message XML file and maps the frame's answer back
 * to a DialogResult. SendUserMessage converts the icon, buttons and default button to FDT values
 * and writes one text line per prompt line. It then saves the document under a unique name in
 * svdPath, copies the two schema files beside it when XMLPath is set, and records the path in
 * Link2MessageFile. GetUserMessageReturn expects that path with "_RES" appended and reloads the
 * file the rest names. Neither method throws: errors are traced, and an empty path or -1 comes
 * back.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Jigfdt.Fdt100;

namespace DRAVEVIO.DTM500.Library
{
    // =================================================================================
    // Class cXMLDlg
    // Writes a message box as an FDT user message file for the frame, and reads the
    // frame's answer ("<message file>_RES") back from that file.
    // =================================================================================
    public class cXMLDlg
    {
        /// <summary>
        /// The frame's answer is the message file path with this suffix appended.
        /// GetUserMessageReturn strips the suffix to find the file.
        /// </summary>
        public static readonly string ResponseIdentifier = "_RES";

        /// <summary>
        /// Both names are used in the x-schema namespace URIs and as the file names copied beside
        /// each message file.
        /// </summary>
        private const string USERMESSAGE_SCHEMA = "FDTUserMessageSchema.xml";
        private const string DATATYPES_SCHEMA = "FDTDataTypesSchema.xml";

        /// <summary>
        /// While this is empty, SendUserMessage copies no schema files.
        /// </summary>
        private string strXMLPath = string.Empty;
        /// <summary>
        /// Every SendUserMessage call overwrites this: with the new path on success, and with an
        /// empty string on failure.
        /// </summary>
        private string strLink2MessageFile = string.Empty;

        // Folder of the frame's FDT schema files
        public string XMLPath
        {
            set { strXMLPath = value; }
        }

        // The message file last sent
        public string Link2MessageFile
        {
            get { return strLink2MessageFile; }
        }

        /// <summary>
        /// Stores the message as an XML file in svdPath and returns its path, the text the frame
        /// gets; an empty string when the file could not be written.
        /// </summary>
        public string SendUserMessage(string svdPath, string prompt, string title, MessageBoxButtons buttons,
            MessageBoxDefaultButton defButton, MessageBoxIcon icon, string helpFile, int topicId)
        {
            try
            {
                CXML_FDTUserMessage theMessage = new CXML_FDTUserMessage();
                // Hand and Stop share Error's value, and Exclamation shares Warning's. None,
                // Information and Asterisk all become an information message.
                switch (icon)
                {
                    case MessageBoxIcon.Error: theMessage.MessageType = Fdt_messageType.fdt_messageStop; break;
                    case MessageBoxIcon.Question: theMessage.MessageType = Fdt_messageType.fdt_messageQuestion; break;
                    case MessageBoxIcon.Warning: theMessage.MessageType = Fdt_messageType.fdt_messageExclamation; break;
                    default: theMessage.MessageType = Fdt_messageType.fdt_messageInformation; break;
                }

                // The buttons in the order MessageBoxDefaultButton counts them
                Fdt_messageDefault[] arrDefaults;
                // MessageBoxButtons.OK and any value without a case fall to the default branch.
                switch (buttons)
                {
                    case MessageBoxButtons.OKCancel:
                        theMessage.messageButtons = Fdt_messageButton.fdt_buttonsOkCancel;
                        arrDefaults = new Fdt_messageDefault[] { Fdt_messageDefault.fdt_buttonOk, Fdt_messageDefault.fdt_buttonCancel };
                        break;
                    case MessageBoxButtons.AbortRetryIgnore:
                        theMessage.messageButtons = Fdt_messageButton.fdt_buttonsAbortRetryIgnore;
                        arrDefaults = new Fdt_messageDefault[] { Fdt_messageDefault.fdt_buttonAbort, Fdt_messageDefault.fdt_buttonRetry, Fdt_messageDefault.fdt_buttonIgnore };
                        break;
                    case MessageBoxButtons.YesNoCancel:
                        theMessage.messageButtons = Fdt_messageButton.fdt_buttonsYesNoCancel;
                        arrDefaults = new Fdt_messageDefault[] { Fdt_messageDefault.fdt_buttonYes, Fdt_messageDefault.fdt_buttonNo, Fdt_messageDefault.fdt_buttonCancel };
                        break;
                    case MessageBoxButtons.YesNo:
                        theMessage.messageButtons = Fdt_messageButton.fdt_buttonsYesNo;
                        arrDefaults = new Fdt_messageDefault[] { Fdt_messageDefault.fdt_buttonYes, Fdt_messageDefault.fdt_buttonNo };
                        break;
                    case MessageBoxButtons.RetryCancel:
                        theMessage.messageButtons = Fdt_messageButton.fdt_buttonsRetryCancel;
                        arrDefaults = new Fdt_messageDefault[] { Fdt_messageDefault.fdt_buttonRetry, Fdt_messageDefault.fdt_buttonCancel };
                        break;
                    default:
                        theMessage.messageButtons = Fdt_messageButton.fdt_buttonsOk;
                        arrDefaults = new Fdt_messageDefault[] { Fdt_messageDefault.fdt_buttonOk };
                        break;
                }
                // Button1 = 0, Button2 = 256, Button3 = 512; a button the box does not have falls back to the first
                int li_default = (int)defButton / 256;
                // Example: YesNo with Button3 gives index 2, which is past the two entries, so Yes
                // becomes the default.
                theMessage.MessageDefault = arrDefaults[li_default < arrDefaults.Length ? li_default : 0];
                theMessage.title = title;
                // The help context is written only together with a help file. A topicId without a
                // file is dropped.
                if (!string.IsNullOrEmpty(helpFile))
                {
                    theMessage.helpFile = helpFile;
                    theMessage.helpContext = topicId;
                }

                // One TextLine per line of the prompt
                foreach (string strLine in prompt.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None))
                {
                    // Empty entries are kept by the split, so "A\n\nB" gives three text lines. A
                    // null prompt throws and ends in the catch with an empty path.
                    CXML_StringData theStringData = new CXML_StringData();
                    theStringData.xml_string = strLine;
                    CXML_Variant theVariant = new CXML_Variant();
                    theVariant.dataType = Fdt_dataType.fdt_ascii;
                    theVariant.stringdata = theStringData;
                    CXML_TextLine theTextLine = new CXML_TextLine();
                    theTextLine.variant = theVariant;
                    theMessage.textline.Add(theTextLine);
                }

                CXML_FDT theFDT = new CXML_FDT();
                theFDT.FDTUserMessage = theMessage;
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.AppendChild(xmldoc.CreateXmlDeclaration("1.0", "utf-8", null));
                XmlNode xmlnodeRoot = xmldoc.AppendChild(xmldoc.CreateElement("FDT", "x-schema:" + USERMESSAGE_SCHEMA));
                ((XmlElement)xmlnodeRoot).SetAttribute("xmlns:fdt", "x-schema:" + DATATYPES_SCHEMA);
                theFDT.StoreElement(ref xmlnodeRoot);

                // The GUID in "N" format is 32 hex digits without hyphens, so each message gets
                // its own file and none overwrites another.
                string strFile = Path.Combine(svdPath, "UserMessage_" + Guid.NewGuid().ToString("N") + ".xml");
                // Save throws for a missing folder or a folder without write access, and the catch
                // then returns an empty string.
                xmldoc.Save(strFile);

                // The x-schema names are relative to the message file: the schemas go beside it.
                if (!string.IsNullOrEmpty(strXMLPath))
                {
                    foreach (string strSchema in new string[] { USERMESSAGE_SCHEMA, DATATYPES_SCHEMA })
                    {
                        // A schema is copied only when it exists in XMLPath and not yet in
                        // svdPath. An existing copy is never replaced, and a missing source is
                        // skipped.
                        if (File.Exists(Path.Combine(strXMLPath, strSchema)) && !File.Exists(Path.Combine(svdPath, strSchema)))
                            File.Copy(Path.Combine(strXMLPath, strSchema), Path.Combine(svdPath, strSchema));
                    }
                }
                // The path is recorded only after the save and both copy checks have succeeded.
                strLink2MessageFile = strFile;
            }
            catch (Exception e)
            {
                // Any failure lands here, including a null prompt or a null path.
                Debugging.TraceMessage(enmTraceLevel.TRC_ERROR, "Error occred in SendUserMessage method of cXMLDlg: " + e.Message);
                strLink2MessageFile = string.Empty;
            }
            return strLink2MessageFile;
        }

        /// <summary>
        /// Reads the button the user pressed from the answered message file. Returns -1 (cast)
        /// when the answer names no button; foundText gets the answer's resultMessage text.
        /// </summary>
        public DialogResult GetUserMessageReturn(string response, ref string foundText)
        {
            // The -1 value stays when the answer has an unmapped resultMessage, lacks the suffix,
            // or any step fails.
            DialogResult result = (DialogResult)(-1);
            string strFile = string.Empty;
            try
            {
                // Example: "UserMessage_x.xml_RES" loads "UserMessage_x.xml". A null response
                // throws here and is caught by the general handler below.
                if (!response.EndsWith(ResponseIdentifier, StringComparison.Ordinal))
                    return result;
                strFile = response.Substring(0, response.Length - ResponseIdentifier.Length);
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.Load(strFile);
                CXML_FDT theFDT = new CXML_FDT();
                theFDT.LoadElement(xmldoc.DocumentElement);
                if (theFDT.FDTUserMessage == null)
                    return result;
                switch (theFDT.FDTUserMessage.resultMessage)
                {
                    case Fdt_resultMessage.fdt_res_buttonOk: result = DialogResult.OK; break;
                    case Fdt_resultMessage.fdt_res_buttonCancel: result = DialogResult.Cancel; break;
                    case Fdt_resultMessage.fdt_res_buttonAbort: result = DialogResult.Abort; break;
                    case Fdt_resultMessage.fdt_res_buttonRetry: result = DialogResult.Retry; break;
                    case Fdt_resultMessage.fdt_res_buttonIgnore: result = DialogResult.Ignore; break;
                    case Fdt_resultMessage.fdt_res_buttonYes: result = DialogResult.Yes; break;
                    case Fdt_resultMessage.fdt_res_buttonNo: result = DialogResult.No; break;
                }
                // This takes the first resultMessage attribute anywhere in the document. foundText
                // is set even when the button could not be mapped, and stays unchanged when no
                // such attribute exists.
                XmlNode xmlnodeResult = xmldoc.SelectSingleNode("//@resultMessage");
                if (xmlnodeResult != null)
                    foundText = xmlnodeResult.Value;
            }
            catch (XmlException e)
            {
                // A malformed answer file is reported together with its path.
                Debugging.gTM_InvalidXMLfile(strFile, ref e);
            }
            catch (Exception e)
            {
                Debugging.TraceMessage(enmTraceLevel.TRC_ERROR, "Error occred in GetUserMessageReturn method of cXMLDlg: " + e.Message);
            }
            return result;
        }
    }
}
