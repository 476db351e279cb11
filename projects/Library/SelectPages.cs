/*
 * Lets the user choose which sections of a print stylesheet to print. InternalValidateXslFile
 * fills the checked list from the stylesheet's top-level comments. Every transformation builds a
 * fresh xmlProcess from the constructor's file, view and data-set values plus the properties set
 * later, so AppManager, SetDTGDlg, SXmlDocument and the resource server must be set before any
 * transform. TranformXml and GetXSLforNode handle one section without the GUI, and the Print
 * button transforms all checked sections with the GUI. Closing the form hands control back to the
 * DTGPrint given to SetViewRef.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Page selection of a print: lists the sections of the print's stylesheet (the comment in front of
    /// each top-level template) and transforms the chosen ones through <see cref="xmlProcess"/>.
    /// </summary>
    internal sealed class SelectPages : Form
    {
        private readonly string strXmlFile;
        private readonly string strXslFile;
        private readonly int intViewHandle;
        private readonly int intDataSet;
        private readonly string strDataBase;
        private readonly bool blnValue;
        /// <summary>
        /// With CheckOnClick a single click toggles a section. Sections are added already checked,
        /// so by default every section prints.
        /// </summary>
        private readonly CheckedListBox lstPages = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private readonly Button cmdPrint = new Button();
        /// <summary>
        /// A Cancel DialogResult ends a modal show, and the Close handler in the constructor also
        /// ends a modeless show.
        /// </summary>
        private readonly Button cmdCancel = new Button { DialogResult = DialogResult.Cancel };
        private DTGPrint objPrint;

        internal IAppletItemManager AppManager { get; set; }
        internal IDlg SetDTGDlg { get; set; }
        /// <summary>The print xml with its values filled in; null transforms the xml file.</summary>
        internal string SXmlDocument { get; set; }
        internal IResourceServer ResourceServer { get; set; }
        internal string ResourceServerNameSpace { get; set; }

        internal SelectPages(string xml, string xsl, bool guiVisible, int viewHandle, int dataSet, string dbName, bool value)
        {
            strXmlFile = xml;
            strXslFile = xsl;
            intViewHandle = viewHandle;
            intDataSet = dataSet;
            strDataBase = dbName;
            blnValue = value;
            StartPosition = FormStartPosition.CenterScreen;
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
            pnlButtons.Controls.AddRange(new Control[] { cmdCancel, cmdPrint });
            Controls.Add(lstPages);
            Controls.Add(pnlButtons);
            CancelButton = cmdCancel;
            cmdPrint.Click += cmdPrint_Click;
            cmdCancel.Click += delegate { Close(); };
        }

        internal void SetViewRef(DTGPrint objRef)
        {
            objPrint = objRef;
        }

        /// <summary>Reads the sections of the stylesheet; it is valid when it has the option template and a section.</summary>
        internal bool InternalValidateXslFile(bool guiVisible)
        {
            try
            {
                // With no resolver, external DTDs and entities named by the stylesheet are not
                // fetched while it loads.
                XmlDocument objXsl = new XmlDocument { XmlResolver = null };
                objXsl.Load(strXslFile);
                bool blnOption = false;
                // The list is cleared first so that validating again does not add the sections
                // twice.
                lstPages.Items.Clear();
                foreach (XmlNode child in objXsl.DocumentElement.ChildNodes)
                {
                    // Whitespace is not preserved by default, so a comment's next sibling is the
                    // template itself. For example, a "Header" comment directly before a template
                    // element adds "Header", while any other comment is skipped.
                    if (child.NodeType != XmlNodeType.Comment || child.NextSibling == null || child.NextSibling.LocalName != "template")
                        continue;
                    // xmlProcess.GetXSLString takes the template behind an "option" comment into every page.
                    if (child.Value.ToLower(CultureInfo.CurrentCulture).Contains("option"))
                        blnOption = true;
                    else
                        lstPages.Items.Add(child.Value.Trim(), true);
                }
                // Example: comments "Options" and "Page 1" give true. "Options" alone gives false,
                // because the list stays empty.
                return blnOption && lstPages.Items.Count > 0;
            }
            catch (XmlException ex)
            {
                Trace.WriteLine("DTM500: Print-Component Method is 'InternalValidateXslFile' and exception is: " + ex.Message);
            }
            catch (IOException ex)
            {
                Trace.WriteLine("DTM500: Print-Component Method is 'InternalValidateXslFile' and exception is: " + ex.Message);
            }
            // This is reached after a parse or file error has been traced. Other exception types
            // propagate to the caller.
            return false;
        }

        /// <summary>The page of one section, with its values.</summary>
        internal string TranformXml(string node)
        {
            return NewProcess(new ArrayList { node }, false).Transform(false);
        }

        /// <summary>The stylesheet of one section.</summary>
        internal string GetXSLforNode(string node)
        {
            return NewProcess(new ArrayList { node }, false).GetXSLString(node);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Button texts are read here rather than in the constructor because the resource
            // properties are still null then, and LoadResString would return the bare ids.
            cmdPrint.Text = XMLView.LoadResString(ResourceServer, ResourceServerNameSpace, "DTM_Print");
            cmdCancel.Text = XMLView.LoadResString(ResourceServer, ResourceServerNameSpace, "DTGDlg_CMD_CANCEL");
            base.OnLoad(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The base call runs first, so FormClosed handlers run before the view is
            // unregistered.
            base.OnFormClosed(e);
            // The print is done: it unregisters itself and its print view.
            if (objPrint != null)
                objPrint.UnregisterView();
        }

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            // This copies the names of the checked sections in list order. When nothing is
            // checked, nothing is transformed.
            ArrayList nodes = new ArrayList(lstPages.CheckedItems);
            if (nodes.Count > 0)
                NewProcess(nodes, true).Transform(true);
        }

        private xmlProcess NewProcess(ArrayList nodes, bool guiVisible)
        {
            // A new process is built for each call, so nothing is cached between sections or
            // between clicks.
            xmlProcess objProcess = new xmlProcess(strXmlFile, strXslFile, nodes, guiVisible, SXmlDocument, intViewHandle, intDataSet, strDataBase, blnValue);
            objProcess.AppMangerInstance = AppManager;
            objProcess.SetDTGDlg = SetDTGDlg;
            objProcess.ResourceServer = ResourceServer;
            objProcess.ResourceServerNameSpace = ResourceServerNameSpace;
            return objProcess;
        }
    }
}
