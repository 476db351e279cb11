/*
 * Static helpers for a device parameterize view. They read and write named applet items, build and
 * restyle a Telerik navigation tree, set header bar menus and buttons, and start, force or abort
 * device sequences. They share static state: the view, the item service, the dialog and the
 * AppletItemManager property, each of which must be set before the methods that read it run.
 * PutItemValue and the GetItem*Value readers reload AppletItemManager from the view, while the
 * Update* and Get*ObjectValue helpers use it as it stands. Failures come back as GeneralCodes or
 * are logged, and every try block catches only NullReferenceException.
 */
#region using
using System;
using DRAVEVIO.DTM500.Library;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data;
using GARSATRO.Src;
using Telerik.WinControls.UI;
using System.Drawing;
using GARSATRO;
#endregion

namespace BRINOTOR.Src
{
    /// <summary>
    /// This class represents the Helper class which defines Public methods that can be used in DTM Layer.
    /// </summary>
    public static class DTMHelper
    {
        #region Private fields

        /// <summary>
        /// Component name of this file
        /// </summary>
        internal const string StrComponentName = "DTMHelper";
        /// <summary>
        /// Holds the same text as StrComponentName under a second name; the logging calls below
        /// pass StrComponentName or a fixed label.
        /// </summary>
        internal const string STR_COMPONENT_NAME = "DTMHelper";
        /// <summary>
        /// To manage FDT trace messages.
        /// </summary>
        private static readonly DRAVEVIO.DTM500.Library.DTGDebuggerHelper ObjDebugger = DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Backing field of ObjAlwaysView. It supplies resource strings, the applet item manager,
        /// the transmitter type, the culture and the communication flag. Several methods read it
        /// without a null check.
        /// </summary>
        internal static IAlwaysView _objAlwaysView = null;
        /// <summary>
        /// Backing field of ObjDlg. Every method below that shows a message takes its dialog as a
        /// parameter instead, and that parameter hides this field.
        /// </summary>
        internal static IDlg objDlg = null;
        /// <summary>
        /// Backing field of ObjSvItems. FillTree and the GetObjectValue and PutObjectValue methods
        /// read it directly. The click handlers take their own svItems parameter.
        /// </summary>
        internal static DTGSVItems objSvItems = null;
        #endregion

        #region DTM Public Addition Methods as per DRAVEVIO_FEX_Helper Specifications

        /// <summary>
        /// Writes a string to a named applet item in two steps: the name is resolved to a handle,
        /// then fncPutStringValue writes through it. It uses AppletItemManager as it stands, so
        /// that property must already be set. If it is null, the NullReferenceException is caught
        /// and logged and nothing is written. Failures are only logged, so the caller cannot tell
        /// whether the write happened.
        /// </summary>
        internal static void UpdateStringSVDObject(string objectName, string value)
        {
            try
            {
                // Starts at -1 and is only used after GetItemHandle reports OK.
                int outputHandle = -1;
                GeneralCodes methodRet = GeneralCodes.E_FAIL;

                methodRet = AppletItemManager.GetItemHandle(objectName, out outputHandle);
                // A failed lookup skips the write, so fncPutStringValue never sees the -1 handle.
                if (methodRet != GeneralCodes.OK)
                    ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to get the Item Handle for " + objectName);
                else
                {
                    methodRet = AppletItemManager.fncPutStringValue(outputHandle, value);
                    if (methodRet != GeneralCodes.OK)
                        ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to update the value for " + objectName);
                }
            }
            catch (NullReferenceException ex)
            {
                ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Reads a string item by name and passes shadow through to fncGetString. valueRead starts
        /// empty, so a failed handle lookup, or an unset AppletItemManager, yields an empty string.
        /// After a failed read the method returns whatever fncGetString left in valueRead.
        /// </summary>
        internal static string GetStringObjectValue(string objectName, bool shadow)
        {
            int HSV_Handle = -1;

            string valueRead = string.Empty;
            GeneralCodes methodRet = GeneralCodes.E_FAIL;
            try
            {
                methodRet = AppletItemManager.GetItemHandle(objectName, out HSV_Handle);
                if (methodRet != GeneralCodes.OK)
                    ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to get the Item Handle for " + objectName);
                else
                {
                    methodRet = AppletItemManager.fncGetString(HSV_Handle, ref valueRead, shadow);
                    if (methodRet != GeneralCodes.OK)
                        ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to update the value for " + objectName);
                }

                return valueRead;
            }

            catch (NullReferenceException ex)
            {
                ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
                return valueRead;
            }
        }

        #endregion

        /// <summary>
        /// Gives access to the shared _objAlwaysView field. Setting it affects every helper here
        /// that loads resources or asks the view for its item manager.
        /// </summary>
        public static IAlwaysView ObjAlwaysView
        {
            get
            { return _objAlwaysView; }
            set
            { _objAlwaysView = value; }
        }
        /// <summary>
        /// Gives access to the shared objSvItems field. When it is null, GetObjectValue returns a
        /// bare object and PutObjectValue returns E_FAIL without touching any item.
        /// </summary>
        public static DTGSVItems ObjSvItems
        {
            get { return objSvItems; }
            set { objSvItems = value; }
        }
        /// <summary>
        /// Gives access to the shared objDlg field. No method below reads it, because each one
        /// receives its dialog as a parameter.
        /// </summary>
        public static IDlg ObjDlg
        {
            get { return objDlg; }
            set { objDlg = value; }
        }

        /// <summary>
        /// Shared item manager. UpdateString/Float/UIntSVDObject and the Get*ObjectValue readers
        /// use it as it stands. PutItemValue, GetItemUIntValue, GetItemBooleanValue and
        /// GetItemOctetsValue first overwrite it with the view's manager, so calling one of those
        /// changes what the others use.
        /// </summary>
        public static DRAVEVIO.DTM500.Library.IAppletItemManager AppletItemManager { get; set; }

        #region MethodstThat will be used in Treebuilding

        /// <summary>
        /// To Fill Selected Node with Items
        /// </summary>
        /// <param name="objTnode">Tree Node</param>
        /// <param name="strParam">string object</param>
        private static void FillTree(RadTreeNode objTnode, string strParam, ref string sFunc)
        {
            // Builds children of objTnode from the menu data for strParam. Each comma-separated
            // section becomes either a leaf node or, when CheckForMenuItem says it is a menu, a
            // subtree filled by recursion. sFunc returns the FunctionName entry of this level's
            // menu data.
            try
            {
                // The table must hold Sections and FunctionName. A missing key gives null and
                // ToString throws, so the catch below ends this level before any node is added. A
                // failure inside a recursive call is caught in that call, so the parent goes on
                // adding its remaining sections.
                System.Collections.Hashtable h = objSvItems.GetNormalMenuData(strParam);
                string strRes = h["Sections"].ToString();
                sFunc = h["FunctionName"].ToString();


                // Only the outer ends are trimmed. For example, " A, B,C " splits into "A", " B"
                // and "C", and " B" keeps its leading space when it is looked up. An empty
                // Sections value yields one empty item, which is skipped below.
                string[] tmpSplit = strRes.Trim().Split(',');
                // Keeps only the text after the last dot, so "Grp.Sub.Show" becomes "Show". With
                // no dot, LastIndexOf gives -1 and the start index is 0, so the whole string is
                // kept. A blank value is left as it is.
                if (!string.IsNullOrEmpty(sFunc.Trim()))
                    sFunc = sFunc.Substring(sFunc.LastIndexOf('.') + 1);
                foreach (string tmp in tmpSplit)
                {
                    // Loaded before the blank check, so the lookup also runs for blank sections.
                    // Only leaf nodes use this text.
                    string result = _objAlwaysView.LoadResString(tmp);
                    // Blank sections add nothing. CheckForMenuItem picks the branch: false creates
                    // a leaf, true creates a nested menu.
                    if (!string.IsNullOrEmpty(tmp.Trim()))
                        if (!objSvItems.CheckForMenuItem(tmp))
                        {

                            RadTreeNode tnode = new RadTreeNode()
                            {
                                Text = result
                            };
                            tnode.Text = result;
                            tnode.Name = result;
                            // Leaves inherit the parent's tag when it has one, otherwise they get
                            // the sanitized section key. MakeTree sets the root tag only after
                            // filling, so top-level leaves get their own key. Leaves under a
                            // submenu take that submenu's key, which is set below before
                            // recursing.
                            if (objTnode.Tag != null)
                                tnode.Tag = objTnode.Tag;
                            else
                                tnode.Tag = GetValidResourceName(tmp);
                            objTnode.Nodes.Add(tnode);
                        }
                        else
                        {
                            // Submenu node whose text is the resource string for its key.
                            RadTreeNode tnode = new RadTreeNode(_objAlwaysView.LoadResString(tmp));
                            string _funName = string.Empty;
                            // This sets the parent's Name, not the new node's. When one section
                            // list holds several submenus, the parent keeps the key of the last
                            // one.
                            objTnode.Name = tmp;

                            // Tagged before recursing so that leaves created inside inherit this
                            // key.
                            tnode.Tag = GetValidResourceName(tmp);
                            // The nested FunctionName lands in a local and is dropped; only the
                            // top-level call hands sFunc back to the caller.
                            FillTree(tnode, tmp, ref _funName);
                            objTnode.Nodes.Add(tnode);

                        }
                }

            }
            catch (NullReferenceException ex)
            {
                ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Exception Occured in FillTree :" + ex.Message);
                ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Stack Trace :" + ex.StackTrace);
            }

        }

        /// <summary>
        /// Creates a valid resource name associated with the xml view
        /// </summary>
        /// <param name="resourceValue">The resource ID/String or the text of the form</param>
        /// <returns></returns>
        public static String GetValidResourceName(String resourceValue)
        {

            // Removes every listed character except the space, which becomes an underscore, then
            // upper-cases the result. Example: "Device Info-1" becomes "Device_Info-1", then
            // "Device_Info1", then "DEVICE_INFO1". A null input throws NullReferenceException to
            // the caller, since nothing here catches it.
            String[] keywordList = {"\\", "/", "*", "?", "<", ">", "|", "\"", " ", "-", ":", ";","!","@","#",
                "$","%","^","&","(",")","{","}","[","]","\'",".","=","|",","
                                   };

            foreach (String keyword in keywordList)
            {
                // Contains only decides whether to call Replace; Replace handles every occurrence
                // of that character at once.
                if (resourceValue.Contains(keyword))
                {
                    // Space is handled before "-" in the list, so "a -b" becomes "a_-b" and then
                    // "a_b".
                    if (keyword == " ")
                        resourceValue = resourceValue.Replace(keyword, "_");
                    else resourceValue = resourceValue.Replace(keyword, string.Empty);
                }
            }

            // ToUpper without arguments follows the current culture, so some letters can map
            // differently under some cultures.
            return resourceValue.ToUpper();
        }

        /// <summary>
        /// To Pust Item Value to Item manager according to the type of object
        /// </summary>
        /// <param name="strObjectName">Object Name</param>
        /// <param name="value">Value</param>
        /// <param name="dtType">DataType id</param>
        /// <returns>Putting Item is sucessful or not</returns>
        internal static DRAVEVIO.DTM500.Library.GeneralCodes PutItemValue(string strObjectName, object value, DataType dtType)
        {
            // Resolves the name to a handle, then writes value with the put call that matches
            // dtType, converting with the view's CurrentFrameCulture. It returns the lookup's code
            // if the lookup fails, otherwise the write's code. A NullReferenceException, such as
            // from an unset view, returns FAIL.
            try
            {
                int HSV_Handle = -1;
                // Reloads the shared AppletItemManager from the view on every call, which also
                // changes the manager the Update* and Get*ObjectValue helpers use.
                AppletItemManager = _objAlwaysView.GetIAppletItemManager;
                GeneralCodes methodRet = GeneralCodes.E_FAIL;
                methodRet = AppletItemManager.GetItemHandle(strObjectName, out HSV_Handle);
                // A DataType with no case below leaves methodRet at the OK from the lookup, so the
                // method returns OK without writing.
                if (methodRet == GeneralCodes.OK)
                {
                    switch (dtType)
                    {
                        case DataType.Boolean:
                            // Strings such as "True" or "false" convert. Text that does not parse
                            // throws FormatException, which propagates because only
                            // NullReferenceException is caught.
                            methodRet = AppletItemManager.fncPutBooleanValue(HSV_Handle, Convert.ToBoolean(value, _objAlwaysView.CurrentFrameCulture));
                            break;
                        case DataType.Float:
                            // Uses the view culture. With a culture whose decimal separator is a
                            // comma, the string "2,5" becomes 2.5f.
                            methodRet = AppletItemManager.fncPutFloatValue(HSV_Handle, Convert.ToSingle(value, _objAlwaysView.CurrentFrameCulture));
                            break;
                        case DataType.Integer:
                            // Integer values are converted to double and handed to the UInt put
                            // call.
                            methodRet = AppletItemManager.fncPutUIntValue(HSV_Handle, Convert.ToDouble(value, _objAlwaysView.CurrentFrameCulture));
                            break;
                        case DataType.String:
                            methodRet = AppletItemManager.fncPutStringValue(HSV_Handle, Convert.ToString(value, _objAlwaysView.CurrentFrameCulture));
                            break;
                        case DataType.Octets:
                            int[] arrValue = new int[6];
                            // value must already be an int[]; anything else throws
                            // InvalidCastException to the caller. The array passed on by ref is
                            // the caller's own instance.
                            arrValue = (int[])value;
                            methodRet = AppletItemManager.fncPutOctetsValue(HSV_Handle, ref arrValue);
                            break;
                    }
                }
                return methodRet;
            }
            catch (NullReferenceException exe)
            {
                // Errors here go to DebugTrace rather than ObjDebugger.
                DebugTrace.LogError("FEXHelper", "Exception Occured in PutItemValue :" + exe.Message);
                DebugTrace.LogError("FEXHelper", "Stack Trace :" + exe.StackTrace);
                return GeneralCodes.FAIL;
            }
        }
        /// <summary>
        /// To create treenodes by calling FillTrees
        /// </summary>
        /// <param name="radTreeView">RadTreeView</param>
        /// <param name="rootName">Name of the root Node</param>
        internal static void MakeTree(ref RadTreeView radTreeView, string rootName)
        {
            // A null tree or an empty root name returns without adding anything.
            if (radTreeView == null) return;
            if (string.IsNullOrEmpty(rootName)) return;
            // Needs _objAlwaysView; a null view throws to the caller because this method has no
            // catch. The root's text is the resource string, while FillTree reads the menu data
            // under rootName itself.
            RadTreeNode root = new RadTreeNode(_objAlwaysView.LoadResString(rootName));
            string strFunc = string.Empty;
            FillTree(root, rootName, ref strFunc);
            // The root's tag becomes the trimmed FunctionName returned through strFunc, not a
            // section key.
            root.Tag = strFunc;

            // The root is attached only after it is fully built. Each call adds one more top node,
            // so repeated calls add further roots.
            radTreeView.Nodes.Add(root);
        }

        /// <summary>
        /// Aborts the Sequence for given Sequence Name
        /// </summary>
        /// <param name="objSequenceManager">DTGSequenceManager object</param>
        /// <param name="strCurrentSequence">string for current sequence</param>
        public static void AbortSequenceForRecord(DTGSequenceManager objSequenceManager, string strCurrentSequence)
        {
            // A null manager returns before CommunicationActive is touched.
            if (objSequenceManager == null)
                return;
            // An unknown identifier gives null and skips the abort, but communication is still
            // marked inactive below.
            DTGSequence objSeq = objSequenceManager.GetSequenceByIdentifier(strCurrentSequence);
            if (objSeq != null)
            {
                if (objSeq != null)
                {
                    // Asks the sequence to abort. A non-OK result is only logged.
                    GeneralCodes lMethodRet = objSeq.DOAction(Sequence.Abort);
                    if (lMethodRet != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                    {
                        ObjDebugger.DTGDebugMessage("AbortSequence Method", DRAVEVIO.DTM500.Library.Severity.Error, "Unable to unregister " + objSeq.Identifier + " Ret val " + lMethodRet);
                    }
                }
            }
            // Runs whenever a manager was given, whether or not the abort succeeded or the
            // sequence existed. It needs _objAlwaysView to be set.
            _objAlwaysView.CommunicationActive = false;
        }

        /// <summary>
        /// Reads an unsigned item as a double into dblResult and returns the library code. With no
        /// view it returns FAIL at once, with dblResult 0. Otherwise it reloads the shared
        /// AppletItemManager, and dblResult stays 0 unless both the lookup and fncGetUInt return
        /// OK.
        /// </summary>
        internal static DRAVEVIO.DTM500.Library.GeneralCodes GetItemUIntValue(string strObjectName, bool shadow, out double dblResult)
        {
            int HSV_Handle = -1;
            dblResult = 0;
            if (_objAlwaysView == null) return DRAVEVIO.DTM500.Library.GeneralCodes.FAIL;
            AppletItemManager = _objAlwaysView.GetIAppletItemManager;
            GeneralCodes methodRet = GeneralCodes.E_FAIL;
            methodRet = AppletItemManager.GetItemHandle(strObjectName, out HSV_Handle);
            if (methodRet == GeneralCodes.OK)
            {
                double UIntRead = 0;
                methodRet = AppletItemManager.fncGetUInt(HSV_Handle, ref UIntRead, shadow);
                if (methodRet == GeneralCodes.OK)
                    dblResult = UIntRead;

            }
            return methodRet;
        }

        /// <summary>
        /// Method to Update Octets value.
        /// </summary>
        /// <param name="objectName">Item name of the User.</param>
        /// <param name="value">Value to write to object.</param>
        internal static void UpdateOctetsSVDObject(string objectName, int[] value)
        {
            // Converts each int to a byte and writes the bytes through the view's applet item
            // manager. PutOctetsValue gets false as its third argument.
            try
            {
                byte[] temp = new byte[value.Length];
                for (int i = 0; i < value.Length; i++)
                {
                    // Convert.ToByte throws OverflowException for values outside 0 to 255, such as
                    // 256 or -1, and that exception reaches the caller. A null array throws
                    // NullReferenceException, which is caught and logged.
                    temp[i] = Convert.ToByte(value[i]);
                }

                // Without a view nothing is written and nothing is logged.
                if (_objAlwaysView != null)
                {
                    int outputHandle;
                    // Asks the view for its manager directly and leaves the shared
                    // AppletItemManager property unchanged.
                    GeneralCodes methodRet = _objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out outputHandle);
                    if (methodRet != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                        ObjDebugger.DTGDebugMessage("DRAVEVIO QUADEVEX Helper", DRAVEVIO.DTM500.Library.Severity.Error, "Failed to get the Item Handle for "
                                                                       + objectName);
                    else
                    {
                        methodRet = _objAlwaysView.GetIAppletItemManager.PutOctetsValue(outputHandle, temp, false);
                        if (methodRet != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                            ObjDebugger.DTGDebugMessage("DRAVEVIO QUADEVEX Helper", DRAVEVIO.DTM500.Library.Severity.Error, "Failed to update the value for "
                                                                               + objectName);
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
            }
        }


        /// <summary>
        /// To Enable Disable Headerbar buttons
        /// </summary>
        /// <param name="blnConnected">blnConnected</param>
        /// <param name="ixteBex1">Headerbar</param>
        public static void EnableDisableHeaderButton(bool blnConnected, IxteBex ixteBex1)
        {
            // All three device buttons follow blnConnected: enabled when connected, disabled
            // otherwise.
            if (blnConnected)
            {
                ixteBex1.EnableButtonDevice = true;
                ixteBex1.EnableFromDeviceButton = true;
                ixteBex1.EnableToDeviceButton = true;
            }
            else
            {
                ixteBex1.EnableButtonDevice = false;
                ixteBex1.EnableFromDeviceButton = false;
                ixteBex1.EnableToDeviceButton = false;
            }
        }

        /// <summary>
        /// To parameterize initialize that we should not see File menu.
        /// </summary>
        /// <param name="ixteBex1">HeaderBar</param>
        internal static void ParameterizeInitialize(IxteBex ixteBex1)
        {
            // Hides nine file menu entries. HideToolbarITems hides the same nine but also catches
            // NullReferenceException and reports success.
            ixteBex1.NewToolStripMenuItem.Visible = false;
            ixteBex1.ImpFileToolStripMenuItem.Visible = false;
            ixteBex1.ExpFileToolStripMenuItem.Visible = false;
            ixteBex1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            ixteBex1.SaveToDatabaseToolStripMenuItem.Visible = false;
            ixteBex1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            ixteBex1.UsDftStngToolStripMenuItem.Visible = false;
            ixteBex1.UsToolStripMenuItem.Visible = false;
            ixteBex1.ViewSettingToolStripMenuItem.Visible = false;
        }

        /// <summary>
        /// To register /Unregister/Update ActiveX Applet Items
        /// </summary>
        /// <param name="objAppManager">AppletItemManager</param>
        /// <param name="svItems">Service access</param>
        /// <param name="lViewHandle">View handle</param>
        /// <param name="intFDTInvokeIdHdl">FDTInvokeIdHdl</param>
        /// <param name="intFDTOperationHdl">FDTOperationHdl</param>
        /// <param name="intFDTActiveXViewNameHdl">FDTActiveXViewNameHdl</param>
        /// <param name="objDlg"></param>
        internal static void RegisterParameterizeAppletItems(IAppletItemManager objAppManager, DTGSVItems svItems, ref int lViewHandle, ref int intFDTInvokeIdHdl,
            ref int intFDTOperationHdl, ref int intFDTActiveXViewNameHdl, IDlg objDlg
            )
        {
            // Registers nine public items through svItems. A null result means that registration
            // failed; it is logged and the next registration still runs. A null svItems throws to
            // the caller.
            if (svItems.Register(DataTypeId.Blob, "&&private&&CurrentSource", false, DTGSVItemType.Public) == null)
            {
                ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to Register");
            }
            if (svItems.Register(DataTypeId.Integer, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.Public) == null)
            {
                ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to Register ");
            }
            if (svItems.Register(DataTypeId.Integer, "&&private&&PreparetoRelease", false, DTGSVItemType.Public) == null)
            {
                ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to Register");
            }
            if (svItems.Register(DataTypeId.Integer, "&&private_Fdt&&Locked", false, DTGSVItemType.Public) == null)
            {
                ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to Register ");
            }
            if (svItems.Register(DataTypeId.Blob, "&&private&&Connect", false, DTGSVItemType.Public) == null)
                ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to Register private applet item connect");
            if (svItems.Register(DataTypeId.Blob, "PhysicalBlockFEB_transmType", false, DTGSVItemType.Public) == null)
                ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to Register PhysicalBlockFEB_transmType");
            if (svItems.Register(DataTypeId.Blob, "PhysicalBlock_optioncardSlot1", false, DTGSVItemType.Public) == null)
                ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to Register PhysicalBlock_optioncardSlot1");
            if (svItems.Register(DataTypeId.Blob, "PhysicalBlock_optioncardSlot2", false, DTGSVItemType.Public) == null)
                ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to Register PhysicalBlock_optioncardSlot2");
            if (svItems.Register(DataTypeId.Blob, "dummyobjectforregistration", false, DTGSVItemType.Public) == null)
                ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to Register dummyobjectforregistration");
            // The objDlg parameter hides the static field of the same name, so these errors go to
            // the dialog passed in.
            GeneralCodes methodRet;
            // Each registration fills its handle through ref. The unregister calls below use those
            // handles, so they must come after the registrations.
            methodRet = objAppManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId", false, lViewHandle, ref intFDTInvokeIdHdl, 0, 0);
            if (methodRet != GeneralCodes.OK)
                objDlg.DTGErrorMsg(StrComponentName, SeverityLevel.Fatal, "Registering AppletItems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");
            methodRet = objAppManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname", false, lViewHandle, ref intFDTActiveXViewNameHdl, 0, 0);
            if (methodRet != GeneralCodes.OK)
                objDlg.DTGErrorMsg(StrComponentName, SeverityLevel.Fatal, "Registering AppletItems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
            methodRet = objAppManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation", false, lViewHandle, ref intFDTOperationHdl, 0, 0);
            if (methodRet != GeneralCodes.OK)
                objDlg.DTGErrorMsg(StrComponentName, SeverityLevel.Fatal, "Registering AppletItems inside ActiveX &&private_FDT&&FDT_Operation FAILED");
            // All three view registrations are removed again, in the order they were made. The
            // handle values stay in the caller's ref variables afterwards.
            methodRet = (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem(lViewHandle, intFDTInvokeIdHdl, false);
            if (methodRet != GeneralCodes.OK)
                objDlg.DTGErrorMsg(StrComponentName, SeverityLevel.Fatal, "Unregister AppletItems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");
            methodRet = (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem(lViewHandle, intFDTActiveXViewNameHdl, false);
            if (methodRet != GeneralCodes.OK)
                objDlg.DTGErrorMsg(StrComponentName, SeverityLevel.Fatal, "Unregister AppletItems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
            methodRet = (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem(lViewHandle, intFDTOperationHdl, false);
            if (methodRet != GeneralCodes.OK)
                objDlg.DTGErrorMsg(StrComponentName, SeverityLevel.Fatal, "Unregister AppletItems inside ActiveX &&private_FDT&&FDT_Operation FAILED");
        }

        /// <summary>
        /// To set menu and toolbars visibility if launched from MDI
        /// </summary>
        /// <param name="ixteBex1">HeaderBar</param>
        internal static void IsLaunchedFromMdi(IxteBex ixteBex1, DTGStatusBar dtgStatusBar1)
        {
            // Clears every menu strip entry, disables the identification button, hides the status
            // bar, the help and print buttons and a separator, and shows only the toolbar. The
            // navigation button is checked while its menu item is unchecked.
            // HideButtonsInCaseOfMdiView does the same to the header bar, but also unchecks
            // identification and leaves the status bar alone.
            ixteBex1.HeaderBarMenuStrip.Items.Clear();
            ixteBex1.EnableIdentificationButton = false;
            dtgStatusBar1.Visible = false;
            ixteBex1.ShowOnlyToolBar = true;
            ixteBex1.CheckNavigationButton = true;
            ixteBex1.NavigationToolStripMenuItem.Checked = false;
            ixteBex1.HeaderBarToolStripSeparator4.Visible = false;
            ixteBex1.HeaderBarToolStripHelpButton.Visible = false;
            ixteBex1.HeaderBarToolStripPrintButton.Visible = false;
        }


        /// <summary>
        /// Chooses the header layout from the toolbar and identification menu check states. With
        /// the toolbar checked, a checked identification item sets ShowMenuAndIdent to false,
        /// otherwise ShowMenuAndTool is set. With the toolbar not checked, an unchecked
        /// identification item sets ShowOnlyMenuBar, otherwise ShowMenuAndIdent. Indeterminate
        /// counts as unchecked for the toolbar. For identification it counts as unchecked when the
        /// toolbar is checked and as checked otherwise.
        /// </summary>
        internal static void ShowHeaderBarParameterize(IxteBex ixteBex1)
        {

            if (ixteBex1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked)
            {
                if (ixteBex1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                    ixteBex1.ShowMenuAndIdent = false;
                else
                    ixteBex1.ShowMenuAndTool = true;
            }
            else
            {
                if (ixteBex1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                    ixteBex1.ShowOnlyMenuBar = true;
                else
                    ixteBex1.ShowMenuAndIdent = true;
            }
        }

        /// <summary>
        /// Writes three strings through handles obtained earlier: the invoke id, the class name of
        /// the about view, and the operation name. Each failure is reported through objDlg under
        /// Name, and the next write still runs. The handles are passed by ref but only read.
        /// </summary>
        internal static void AboutToolStripMenuItemParameterize(IAppletItemManager objAppManager, IDlg objDlg,
            ref int intFDTInvokeIdHdl, ref string strInvokeID, string Name,
            ref int intFDTActiveXViewNameHdl, ref int intFDTOperationHdl)
        {
            GeneralCodes methodRet = objAppManager.fncPutStringValue(intFDTInvokeIdHdl, strInvokeID);
            if (methodRet != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(Name, SeverityLevel.Error, "Updating AppletItems in ActiveX - FDTInvokeIdHdl FAILED");

            }
            methodRet = objAppManager.fncPutStringValue(intFDTActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout");
            if (methodRet != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(Name, SeverityLevel.Error, "Updating AppletItems in ActiveX - FDTActiveXViewNameHdl FAILED");

            }
            methodRet = objAppManager.fncPutStringValue(intFDTOperationHdl, "IFdtActiveX::OpenActiveXControlRequest");
            if (methodRet != GeneralCodes.OK)
                objDlg.DTGErrorMsg(Name, SeverityLevel.Error, "Updating AppletItems in ActiveX - FDTOperationHdl FAILED");

        }

        /// <summary>
        /// To Start Parameterize Download  sequence
        /// </summary>
        /// <param name="caller">EnumCaller</param>
        /// <param name="svItems">DTGSVItems</param>
        /// <param name="objAlwaysView">IAlwaysView</param>
        /// <returns>Parameterize_Download sequence is started or not</returns>
        internal static GeneralCodes DownloadToDevice(EnumCaller caller, DTGSVItems svItems, IAlwaysView objAlwaysView)
        {
            GeneralCodes methodRet;
            // Apply starts the download sequence with StartSequence; any other caller uses
            // ForceSequence. Both paths first set ParameterizeDownloadFinish to false.
            if (caller == EnumCaller.Apply)
            {
                objAlwaysView.ParameterizeDownloadFinish = false;
                methodRet = svItems.StartSequence("Parameterize_Download");
            }
            else
            {
                objAlwaysView.ParameterizeDownloadFinish = false;
                methodRet = svItems.ForceSequence("Parameterize_Download");
            }

            // The result of StartSequence or ForceSequence is returned to the caller.
            return methodRet;


        }

        /// <summary>
        /// To perform Parameterize Close event from UI
        /// </summary>
        /// <param name="svItems">DTGSVItems</param>
        /// <param name="strInvokeID">FDT Invoke ID</param>
        internal static void ParameterizeCloseGUI(DTGSVItems svItems, string strInvokeID)
        {
            // Closes the ActiveX view for strInvokeID. Both CloseOnError overloads end the view
            // through this call.
            svItems.CloseActivex(strInvokeID);
        }

        /// <summary>
        /// To Load String Resources
        /// </summary>
        /// <param name="paraOverview">string Overview</param>
        internal static void LoadResourceStrings(ref string paraOverview, IAlwaysView objAlwaysView)
        {
            // With no view, paraOverview keeps its current value instead of being cleared.
            if (objAlwaysView != null)
            {
                paraOverview = objAlwaysView.LoadResString("OVERVIEW");
            }
        }

        /// <summary>
        /// To perform Close GUI when there is any exception.
        /// </summary>
        /// <param name="svItems">DTGSVItems</param>
        /// <param name="ex">Exception</param>
        /// <param name="objDlg"></param>
        /// <param name="objAlwaysView"></param>
        /// <param name="strInvokeID"></param>
        internal static void CloseOnError(DTGSVItems svItems, Exception ex, IDlg objDlg, IAlwaysView objAlwaysView, string strInvokeID)
        {
            // Shows a warning with the fixed DTM_FATAL_ERROR text, logs the message and stack
            // trace, then closes the view. ex, objDlg and objAlwaysView are used without null
            // checks.
            objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_PARAMETERIZE"), SeverityLevel.Warning, objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Exception:" + ex.Message);
            ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Stack Trace :" + ex.StackTrace);
            ParameterizeCloseGUI(svItems, strInvokeID);
        }

        /// <summary>
        /// To perform Close GUI when there is any exception.
        /// </summary>
        /// <param name="svItems">DTGSVItems</param>
        /// <param name="ex">Exception</param>
        /// <param name="objDlg"></param>
        /// <param name="objAlwaysView"></param>
        /// <param name="strInvokeID"></param>
        /// <param name="messageID"></param>
        internal static void CloseOnError(DTGSVItems svItems, Exception ex, IDlg objDlg, IAlwaysView objAlwaysView, string strInvokeID, string messageID)
        {
            // Same steps as the overload above, but the warning text is the resource for
            // messageID. The click handlers here pass DTM_UPDATE_FAILED.
            objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_PARAMETERIZE"), SeverityLevel.Warning, objAlwaysView.LoadResString(messageID));
            ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Exception:" + ex.Message);
            ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Stack Trace :" + ex.StackTrace);
            ParameterizeCloseGUI(svItems, strInvokeID);
        }

        /// <summary>
        /// To perform action if database button of HeaderBar is clicked
        /// </summary>
        /// <param name="svItems">DTGSVItems</param>
        /// <param name="objDlg"></param>
        /// <param name="ixteBex1">HeaderBar</param>
        /// <param name="objAlwaysView"></param>
        /// <param name="dblDataSet"></param>
        /// <param name="strInvokeID"></param>
        internal static void OnDBClicked(DTGSVItems svItems, IDlg objDlg, IxteBex ixteBex1, IAlwaysView objAlwaysView, ref double dblDataSet, string strInvokeID)
        {
            try
            {
                // 1 is the value this method writes to CurrentSource after a database load, so an
                // equal dblDataSet skips the reload. dblDataSet is only compared, never changed
                // here.
                if (dblDataSet == 1) return;
                // A failed load returns quietly, without a message and without changing
                // CurrentSource.
                if (svItems.LoadFromDatabase("") != GeneralCodes.OK)
                    return;
                // Records the source as 1. Only on OK does the header bar check Database and
                // uncheck Device; otherwise an error message is shown.
                GeneralCodes methodRet = svItems.PutItemValue("&&private&&CurrentSource", 1d);
                if (methodRet == GeneralCodes.OK)
                {
                    objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_PARAMETERIZE"), SeverityLevel.Information, objAlwaysView.LoadResString("DTM_EBOX_S"));
                    ixteBex1.CheckDevice = false;
                    ixteBex1.CheckDataBase = true;
                }
                else
                {
                    objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_PARAMETERIZE"), SeverityLevel.Error, objAlwaysView.LoadResString("DTM_EBOX_F"));
                }
            }
            catch (NullReferenceException ex)
            {
                // An unexpected null closes the view with the DTM_UPDATE_FAILED message.
                CloseOnError(svItems, ex, objDlg, objAlwaysView, strInvokeID, "DTM_UPDATE_FAILED");
            }
        }

        /// <summary>
        /// To perform action if device button of HeaderBar is clicked.
        /// </summary>
        /// <param name="svItems">DTGSVItems</param>
        /// <param name="objDlg"></param>
        /// <param name="ixteBex1">HeaderBar</param>
        /// <param name="objAlwaysView"></param>
        /// <param name="dblDataSet"></param>
        /// <param name="strInvokeID"></param>
        internal static void OnDvcClicked(DTGSVItems svItems, IDlg objDlg, IxteBex ixteBex1, IAlwaysView objAlwaysView, ref double dblDataSet, string strInvokeID)
        {
            try
            {
                // Mirrors OnDBClicked with 2 for the device. A dblDataSet of 2 skips the reload,
                // and a failed device load returns without a message.
                if (dblDataSet == 2) return;
                if (svItems.LoadFromDevice("") != GeneralCodes.OK) return;
                // Records the source as 2. On OK the Device check is set and the Database check
                // cleared.
                GeneralCodes methodRet = svItems.PutItemValue("&&private&&CurrentSource", 2d);
                if (methodRet == GeneralCodes.OK)
                {
                    objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_PARAMETERIZE"), SeverityLevel.Information, objAlwaysView.LoadResString("DTM_EBOX_SDEV"));
                    ixteBex1.CheckDevice = true;
                    ixteBex1.CheckDataBase = false;
                }
                else
                {
                    objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_PARAMETERIZE"), SeverityLevel.Error, objAlwaysView.LoadResString("DTM_EBOX_FDEV"));
                }
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(svItems, ex, objDlg, objAlwaysView, strInvokeID, "DTM_UPDATE_FAILED");
            }
        }

        /// <summary>
        /// To start Parameterize_Download_AllValues Sequence to Download parameters to device.
        /// </summary>
        /// <param name="svItems">DTGSVItems</param>
        /// <param name="objDlg"></param>
        /// <param name="objAlwaysView"></param>
        /// <param name="strInvokeID"></param>
        internal static void ToDeviceButtonClick(DTGSVItems svItems, IDlg objDlg, IAlwaysView objAlwaysView, string strInvokeID)
        {
            try
            {
                GeneralCodes methodRet;
                // The transmitter type comes from the shared _objAlwaysView, not the parameter.
                // FEX100 selects the FEX51xFEX61x variant of the download-all sequence, and any
                // other type selects the plain one.
                if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.FEX100)
                {
                    methodRet = svItems.ForceSequence("Parameterize_Download_AllValues_FEX51xFEX61x");
                }
                else
                {
                    methodRet = svItems.ForceSequence("Parameterize_Download_AllValues");
                }

                // The sequence result is only logged, not returned to the caller.
                if (methodRet != GeneralCodes.OK)
                {
                    ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, " Error in Starting Sequence");
                }
                else
                    ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Started Sequence Parametrize_Download succesfully");
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(svItems, ex, objDlg, objAlwaysView, strInvokeID, "DTM_UPDATE_FAILED");
            }
        }

        /// <summary>
        /// To Start Parameterize_Upload sequence to gather data from device.
        /// </summary>
        /// <param name="objAlwaysView">IAlwaysView</param>
        /// <returns>Sequence Status</returns>
        internal static DRAVEVIO.DTM500.Library.GeneralCodes ParameterizeUploadFromDevice(IAlwaysView objAlwaysView)
        {
            GeneralCodes methodRet;
            // The type is read from the shared field while StartSequence runs on the parameter, so
            // both must be set. A null shared view throws to the caller.
            if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.FEX100)
            {
                methodRet = objAlwaysView.StartSequence("Parameterize_Upload_FCX1xx_Version");
            }
            else
            {
                methodRet = objAlwaysView.StartSequence("Parameterize_Upload");
            }

            // Any failure code is reduced to E_FAIL.
            if (methodRet != GeneralCodes.OK)
            {
                ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, " Error in Starting Sequence");
                return DRAVEVIO.DTM500.Library.GeneralCodes.E_FAIL;
            }
            return GeneralCodes.OK;
        }

        /// <summary>
        /// To perform event upon From Device button click.
        /// </summary>
        /// <param name="svItems">DTGSVItems</param>
        /// <param name="objDlg"></param>
        /// <param name="objAlwaysView"></param>
        /// <param name="strInvokeID"></param>
        internal static void FromParamDeviceClick(DTGSVItems svItems, IDlg objDlg, IAlwaysView objAlwaysView, string strInvokeID)
        {
            try
            {
                // Uploads only while connected. The returned code is dropped, and
                // ParameterizeUploadFromDevice logs its own failures.
                if (objAlwaysView.IsConnected)
                {

                    ParameterizeUploadFromDevice(objAlwaysView);
                }
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(svItems, ex, objDlg, objAlwaysView, strInvokeID, "DTM_UPDATE_FAILED");
            }

        }

        /// <summary>
        /// To perform event upon print button called
        /// </summary>
        /// <param name="objAppManager">AppletItemManager</param>
        internal static void ParamPrintButtonClick(IAppletItemManager objAppManager)
        {
            // Shows the print view only after the manager accepts its registration. Print below
            // does the same.
            IView pView = new DTMPrintView();
            GeneralCodes retVal = objAppManager.fncRegisterView(pView);
            if (retVal == GeneralCodes.OK)
                pView.Show();
        }

        /// <summary>
        /// To show Navigation panel.
        /// </summary>
        /// <param name="show">show</param>
        /// <param name="splitContainer1">SplitContainer</param>
        internal static void ShowNavigation(bool show, SplitContainer splitContainer1)
        {
            // Panel1 collapses when show is false and expands when it is true.
            if (!show)
                splitContainer1.Panel1Collapsed = true;
            else
                splitContainer1.Panel1Collapsed = false;
        }

        /// <summary>
        /// To perform event on navigation button on HeaderBar
        /// </summary>
        /// <param name="ixteBex1">HeaderBar</param>
        /// <param name="splitContainer1">SplitContainer</param>
        internal static void NavigationClick(IxteBex ixteBex1, SplitContainer splitContainer1)
        {
            // Copies the toolbar button's check state to the menu item and shows or hides the
            // navigation panel to match. NavigationToolStripMenuItem does the reverse, from the
            // menu item to the button.
            if (ixteBex1.CheckNavigationButton)
            {
                ixteBex1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                ShowNavigation(true, splitContainer1);
            }
            else
            {
                ixteBex1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                ShowNavigation(false, splitContainer1);
            }
        }

        /// <summary>
        /// To perform event on navigation menu item on HeaderBar
        /// </summary>
        /// <param name="ixteBex1">HeaderBar</param>
        /// <param name="splitContainer1">SplitContainer</param>
        internal static void NavigationToolStripMenuItem(IxteBex ixteBex1, SplitContainer splitContainer1)
        {
            // Menu item to button: a checked item checks the button and shows the panel, an
            // unchecked one clears both.
            if (ixteBex1.NavigationToolStripMenuItem.Checked)
            {
                ixteBex1.CheckNavigationButton = true;
                ShowNavigation(true, splitContainer1);
            }
            else
            {
                ixteBex1.CheckNavigationButton = false;
                ShowNavigation(false, splitContainer1);
            }
        }

        /// <summary>
        /// To perform event on Header bar button
        /// </summary>
        /// <param name="ixteBex1">HeaderBar</param>
        internal static void ParameterizeHeaderClick(IxteBex ixteBex1)
        {
            // Copies the identification button's state into the menu item, then recomputes the
            // layout. IdentficationToolStripMenuItem goes the other way before the same recompute.
            if (ixteBex1.CheckIdentificationButton)
                ixteBex1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
            else
                ixteBex1.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;
            ShowHeaderBarParameterize(ixteBex1);
        }

        /// <summary>
        /// To Perform  event upon identification menu within File menu on Headerbar
        /// </summary>
        /// <param name="ixteBex1">Headerbar</param>
        internal static void IdentficationToolStripMenuItem(IxteBex ixteBex1)
        {
            if (ixteBex1.IdentficationToolStripMenuItem.Checked)
                ixteBex1.CheckIdentificationButton = true;
            else
                ixteBex1.CheckIdentificationButton = false;
            ShowHeaderBarParameterize(ixteBex1);
        }

        /// <summary>
        /// To ask user to save when invlaid value is entered.
        /// </summary>
        /// <param name="objDlg">IDlg</param>
        /// <param name="objAlwaysView"></param>
        /// <param name="dtgCtrlItemHandler1"></param>
        /// <param name="svItems"></param>
        /// <param name="strInvokeID"></param>
        /// <param name="caller"></param>
        /// <param name="blnDontSave"></param>
        internal static void SaveInValidDataModified(IDlg objDlg, IAlwaysView objAlwaysView, DTGCtrlItemHandler dtgCtrlItemHandler1, DTGSVItems svItems, string strInvokeID, EnumCaller caller, ref bool blnDontSave)
        {
            // Only a Yes answer acts. Pending control changes are discarded, blnDontSave is set to
            // true and, unless called from Apply, the ActiveX view is closed. Any other answer
            // leaves blnDontSave as it was.
            if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_MBOX_INVALID_DATA"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_INVALID_DATA"), "", 0) == System.Windows.Forms.DialogResult.Yes)
            {
                dtgCtrlItemHandler1.DiscardDataChanges();
                blnDontSave = true;
                if (caller != EnumCaller.Apply)
                    svItems.CloseActivex(strInvokeID);
            }
        }

        /// <summary>
        /// To set datasource button
        /// </summary>
        /// <param name="blnDevice">blnDevice</param>
        /// <param name="ixteBex1">HeaderBar</param>
        /// <param name="ixteBex"></param>
        internal static void SetDatasourceButton(bool blnDevice, out IxteBex ixteBex1, IxteBex ixteBex)
        {
            // The out parameter refers to the same header bar passed in. Device and Database are
            // then set to opposite check states.
            ixteBex1 = ixteBex;
            if (blnDevice)
            {
                ixteBex1.CheckDevice = true;
                ixteBex1.CheckDataBase = false;
            }
            else
            {
                ixteBex1.CheckDevice = false;
                ixteBex1.CheckDataBase = true;
            }
        }

        /// <summary>
        /// To hide buttons in headerbar when there is mdi view.
        /// </summary>
        /// <param name="ixteBex1">HeaderBar</param>
        internal static void HideButtonsInCaseOfMdiView(ref IxteBex ixteBex1)
        {
            // Like IsLaunchedFromMdi on the header bar, but it also unchecks identification and
            // leaves the status bar untouched.
            ixteBex1.EnableIdentificationButton = false;
            ixteBex1.ShowOnlyToolBar = true;
            ixteBex1.CheckNavigationButton = true;
            ixteBex1.CheckIdentificationButton = false;
            ixteBex1.NavigationToolStripMenuItem.Checked = false;
            ixteBex1.HeaderBarMenuStrip.Items.Clear();
            ixteBex1.HeaderBarToolStripSeparator4.Visible = false;
            ixteBex1.HeaderBarToolStripHelpButton.Visible = false;
            ixteBex1.HeaderBarToolStripPrintButton.Visible = false;
        }

        /// <summary>
        /// To hide toolbar items.
        /// </summary>
        /// <param name="ixteBex1">Headerbar</param>
        internal static bool HideToolbarITems(ref IxteBex ixteBex1)
        {
            // Returns false only when a NullReferenceException occurs, such as from a null header
            // bar or menu item. Items hidden before that point stay hidden.
            try
            {
                ixteBex1.NewToolStripMenuItem.Visible = false;
                ixteBex1.ImpFileToolStripMenuItem.Visible = false;
                ixteBex1.ExpFileToolStripMenuItem.Visible = false;
                ixteBex1.LoadFromDatabaseToolStripMenuItem.Visible = false;
                ixteBex1.SaveToDatabaseToolStripMenuItem.Visible = false;
                ixteBex1.UsCrtnStngAllToolStripMenuItem.Visible = false;
                ixteBex1.UsDftStngToolStripMenuItem.Visible = false;
                ixteBex1.UsToolStripMenuItem.Visible = false;
                ixteBex1.ViewSettingToolStripMenuItem.Visible = false;
                return true;
            }
            catch (NullReferenceException ex)
            {
                ObjDebugger.DTGTraceMessage(StrComponentName, Severity.Error, ex.Message + ex.StackTrace);
                return false;
            }

        }

        /// <summary>
        /// To perform event upon print button click.
        /// </summary>
        /// <param name="objAppManager">AppletItemManager</param>
        internal static void Print(IAppletItemManager objAppManager)
        {
            // Registers a new print view with the manager and shows it only when registration
            // returns OK.
            IView pView = new DTMPrintView();
            GeneralCodes retVal = objAppManager.fncRegisterView(pView);
            if (retVal == GeneralCodes.OK)
                pView.Show();
        }

        /// <summary>
        /// To perform event upon mouseclick on tree nodes.
        /// </summary>
        /// <param name="nodeInfo">RadTreeViewMouseEventArgs</param>
        /// <param name="radTreeView">RadTreeview</param>
        /// <param name="font">font type</param>
        internal static string TreeMouseClick(RadTreeViewMouseEventArgs nodeInfo, ref RadTreeView radTreeView, Font font)
        {
            // Clears bold from the tree, bolds the matching group node, and returns a tag for the
            // click. The tag is the clicked node's own, or for a node without a tag, the one from
            // its ancestor at depth Level - 1. Any NullReferenceException, such as an empty tree
            // or a missing ancestor or tag, returns an empty string.
            try
            {
                // Only the first root and its subtree are reset; any other roots keep their fonts.
                UnboldTreeNode(radTreeView.Nodes[0], font);
                // Checks the ancestors at depth Level - 1, then Level - 2, then Level - 3, and
                // bolds the first one whose text equals the FEX_Parameterize resource.
                if (nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1) != null && nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Text == _objAlwaysView.LoadResString("FEX_Parameterize"))
                {
                    nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Font = new Font(font, FontStyle.Bold);
                }
                else if (nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 2) != null && nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 2).Text == _objAlwaysView.LoadResString("FEX_Parameterize"))
                {
                    nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 2).Font = new Font(font, FontStyle.Bold);
                }
                else if (nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 2) != null && nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 3) != null
                      && nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 3).Text == _objAlwaysView.LoadResString("FEX_Parameterize"))
                {
                    nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 3).Font = new Font(font, FontStyle.Bold);
                }
                string tag = string.Empty;
                bool blnValue = false;
                // A node without a tag takes selection, bold font and tag from its ancestor at
                // depth Level - 1.
                if (nodeInfo.Node.Tag == null)
                {
                    radTreeView.SelectedNode = nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1);
                    nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Font = new Font(font, FontStyle.Bold);

                    // Throws if that ancestor has no tag either, which the catch turns into an
                    // empty result.
                    tag = nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Tag.ToString();
                    if (nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Text == _objAlwaysView.LoadResString("FEX_GrpName_DeviceInfogrpSensor") ||
                       nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Text == _objAlwaysView.LoadResString("FEX_GrpName_grpTransmitter"))
                    {
                        nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Font = new Font(font, FontStyle.Bold);
                    }
                    else if (nodeInfo.Node.Text == _objAlwaysView.LoadResString("FEX_Overview"))
                    {
                        nodeInfo.Node.Font = new Font(font, FontStyle.Bold);
                    }
                    // Marks that the tag came from the ancestor, so the clicked node's own branch
                    // below is skipped.
                    blnValue = true;
                }
                if (!blnValue)
                {

                    Font font1 = new Font(font, FontStyle.Bold);
                    nodeInfo.Node.Font = font1;
                    // Reached only with a non-null Tag, because the null case set blnValue above.
                    tag = nodeInfo.Node.Tag.ToString();
                    if (nodeInfo.Node.Text == _objAlwaysView.LoadResString("FEX_GrpName_DeviceInfogrpSensor") ||
                        nodeInfo.Node.Text == _objAlwaysView.LoadResString("FEX_GrpName_grpTransmitter"))
                    {
                        nodeInfo.Node.Font = new Font(font, FontStyle.Bold);
                    }
                }
                // Requests a new layout pass so the font changes appear.
                radTreeView.InvalidateLayout();
                return tag;
            }
            catch (NullReferenceException exe)
            {
                ObjDebugger.DTGTraceMessage(StrComponentName, Severity.Error, exe.Message + exe.StackTrace);
                return string.Empty;
            }

        }
        /// <summary>
        /// Returns null, not an empty string, when there is no view or no id. Otherwise it returns
        /// the view's resource text.
        /// </summary>
        internal static string GetTextFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;
            if (string.IsNullOrEmpty(resourceId))
                return null;
            return _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// TO unbold Tree Nodes
        /// </summary>
        /// <param name="radTreeNode">RadtreeNode</param>
        /// <param name="font">Font</param>
        internal static void UnboldTreeNode(RadTreeNode radTreeNode, Font font)
        {
            // Sets a regular font on this node and, through recursion, on every descendant. Each
            // node gets its own new Font instance.
            radTreeNode.Font = new Font(font, FontStyle.Regular);
            foreach (RadTreeNode node in radTreeNode.Nodes)
            {
                if (node.Nodes.Count > 0)
                    UnboldTreeNode(node, font);
                else
                    node.Font = new Font(font, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Method to Update Float value.
        /// </summary>
        /// <param name="objectName">Item name of the User.</param>
        /// <param name="value">Value to write to object.</param>
        internal static void UpdateFloatSVDObject(string objectName, float value)
        {
            // Same two-step write as UpdateStringSVDObject, using fncPutFloatValue. It depends on
            // AppletItemManager having been set, and a null manager is logged, not thrown.
            try
            {
                int outputHandle = -1;
                GeneralCodes methodRet = GeneralCodes.E_FAIL;
                methodRet = AppletItemManager.GetItemHandle(objectName, out outputHandle);

                if (methodRet != GeneralCodes.OK)
                    ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to get the Item Handle for " + objectName);
                else
                {
                    methodRet = AppletItemManager.fncPutFloatValue(outputHandle, value);
                    if (methodRet != GeneralCodes.OK)
                        ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to update the value for " + objectName);
                }
            }
            catch (NullReferenceException ex)
            {
                ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Method to Update UInt value.
        /// </summary>
        /// <param name="objectName">Item name of the User.</param>
        /// <param name="value">Value to write to object.</param>
        internal static void UpdateUIntSVDObject(string objectName, int value)
        {
            // Writes an int through PutUIntValue with false as the third argument. Lookup and
            // write failures, and a missing manager, are only logged.
            try
            {
                int outputHandle;
                GeneralCodes methodRet = GeneralCodes.E_FAIL;
                methodRet = AppletItemManager.GetItemHandle(objectName, out outputHandle);
                if (methodRet != GeneralCodes.OK)
                    ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to get the Item Handle for " + objectName);
                else
                {
                    methodRet = AppletItemManager.PutUIntValue(outputHandle, value, false);
                    if (methodRet != GeneralCodes.OK)
                        ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to update the value for " + objectName);
                }
            }
            catch (NullReferenceException ex)
            {
                ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Returns -1 when the handle lookup fails or AppletItemManager is null. After a failed
        /// read it returns whatever GetUInt left in valueRead. shadow defaults to false.
        /// </summary>
        internal static int GetUIntObjectValue(string objectName, bool shadow = false)
        {
            int valueRead = -1;
            int HSV_Handle = -1;
            GeneralCodes methodRet = GeneralCodes.E_FAIL;
            try
            {
                methodRet = AppletItemManager.GetItemHandle(objectName, out HSV_Handle);
                if (methodRet != GeneralCodes.OK)
                    ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to get the Item Handle for " + objectName);
                else
                {
                    methodRet = AppletItemManager.GetUInt(HSV_Handle, ref valueRead, shadow);
                    if (methodRet != GeneralCodes.OK)
                        ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to update the value for " + objectName);
                }

                return valueRead;
            }

            catch (NullReferenceException ex)
            {
                ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
                return valueRead;
            }
        }

        internal static int GetIntObjectValue(string objectName, bool shadow)
        {
            // Read into a short and widened on return, so results lie between -32768 and 32767. -1
            // is returned when the lookup fails or the manager is null.
            short valueRead = -1;
            int HSV_Handle = -1;
            GeneralCodes methodRet = GeneralCodes.E_FAIL;
            try
            {
                methodRet = AppletItemManager.GetItemHandle(objectName, out HSV_Handle);
                if (methodRet != GeneralCodes.OK)
                    ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to get the Item Handle for " + objectName);
                else
                {
                    methodRet = AppletItemManager.GetInt(HSV_Handle, ref valueRead, shadow);
                    if (methodRet != GeneralCodes.OK)
                        ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to update the value for " + objectName);
                }

                return valueRead;
            }

            catch (NullReferenceException ex)
            {
                ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
                return valueRead;
            }
        }


        /// <summary>
        /// Registers objectName temporarily if it is unknown, reads its old or current value, then
        /// unregisters it. The unregister runs even when the item was registered before this call.
        /// When the name is empty or objSvItems is unset, the result is a plain new object, not
        /// null.
        /// </summary>
        internal static object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow, bool blnGetOldValue)
        {
            object objvalue = new object();
            try
            {
                if (!string.IsNullOrEmpty(objectName) && objSvItems != null)
                {
                    if (objSvItems.GetItemByName(objectName) == null)
                    {
                        objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Public);
                    }
                    if (blnGetOldValue)
                        objvalue = objSvItems.GetItemOldValue(objectName);
                    else
                        objvalue = objSvItems.GetItemCurrentValue(objectName);

                    objSvItems.UnRegister(objSvItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(StrComponentName, ex.Message);
            }
            return objvalue;
        }

        /// <summary>
        /// Same as the overload above but always reads the current value. Its catch logs at
        /// Information severity through DTGTraceMessage.
        /// </summary>
        internal static object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            object objvalue = new object();
            try
            {
                if (!string.IsNullOrEmpty(objectName) && objSvItems != null)
                {
                    if (objSvItems.GetItemByName(objectName) == null)
                    {
                        objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Public);
                    }
                    objvalue = objSvItems.GetItemCurrentValue(objectName);
                    objSvItems.UnRegister(objSvItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException ex)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(StrComponentName, Severity.Information, ex.Message);
            }
            return objvalue;
        }


        /// <summary>
        /// To Put Value to variable in device when block is not active.
        /// This method is used when there is device variable is used in two block, but data should come only from selected block.
        /// </summary>
        /// <param name="objectName">Name of variable</param>
        /// <param name="value">Value to write</param>
        public static GeneralCodes PutObjectValue(string objectName, object value, DataTypeId dataType, bool blnShadow)
        {
            // E_FAIL is returned when the name is empty or objSvItems is unset; otherwise the
            // result is the code from PutItemValue.
            GeneralCodes Ret = GeneralCodes.E_FAIL;
            try
            {
                if (!string.IsNullOrEmpty(objectName) && objSvItems != null)
                {
                    if (objSvItems.GetItemByName(objectName) == null)
                    {
                        objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Public);
                    }
                    Ret = objSvItems.PutItemValue(objectName, value);
                }
                // Unregisters after the write whenever objSvItems exists, including items that
                // were registered before this call.
                if (objSvItems != null)
                    objSvItems.UnRegister(objSvItems.GetItemByName(objectName));
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(StrComponentName, ex.Message);
            }
            return Ret;
        }

        /// <summary>
        /// Method to Get Double Value.
        /// </summary>
        /// <param name="objectName">Item Name.</param>
        /// <returns>Value read from device or shadow value.</returns>
        internal static double GetDoubleObjectValue(string objectName, bool shadow)
        {
            int HSV_Handle = -1;
            GeneralCodes methodRet = GeneralCodes.E_FAIL;
            // 0 is returned when the lookup fails or AppletItemManager is null, while the int and
            // float getters use -1.
            double valueRead = 0;
            try
            {
                methodRet = AppletItemManager.GetItemHandle(objectName, out HSV_Handle);
                if (methodRet != GeneralCodes.OK)
                    ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to get the Item Handle for " + objectName);
                else
                {
                    methodRet = AppletItemManager.GetDoubleValue(HSV_Handle, ref valueRead);
                    if (methodRet != GeneralCodes.OK)
                        ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to update the value for " + objectName);
                }

                return valueRead;
            }

            catch (NullReferenceException ex)
            {
                ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
                return valueRead;
            }

        }

        /// <summary>
        /// Method to Get Float Value.
        /// </summary>
        /// <param name="objectName">Item Name.</param>
        /// <returns>Value read from device or shadow value.</returns>
        internal static float GetFloatObjectValue(string objectName, bool shadow)
        {
            int HSV_Handle = -1;
            // -1 is returned when the lookup fails or the manager is null. After a failed read the
            // result is whatever GetFloat left.
            float valueRead = -1;
            GeneralCodes methodRet = GeneralCodes.E_FAIL;
            try
            {
                methodRet = AppletItemManager.GetItemHandle(objectName, out HSV_Handle);
                if (methodRet != GeneralCodes.OK)
                    ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to get the Item Handle for " + objectName);
                else
                {
                    methodRet = AppletItemManager.GetFloat(HSV_Handle, ref valueRead, shadow);
                    if (methodRet != GeneralCodes.OK)
                        ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to update the value for " + objectName);
                }

                return valueRead;
            }

            catch (NullReferenceException ex)
            {
                ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
                return valueRead;
            }
        }

        /// <summary>
        /// Method to Get Boolean value
        /// </summary>
        /// <param name="strObjectName">Item Name</param>
        /// <param name="blnResult">Output Value of the object</param>
        /// <returns>Operation Result</returns>
        internal static DRAVEVIO.DTM500.Library.GeneralCodes GetItemBooleanValue(string strObjectName, bool shadow, out bool blnResult)
        {
            int HSV_Handle = -1;
            // Reloads the shared AppletItemManager from the view before reading. Unlike
            // GetItemUIntValue there is no view null check, so a missing view throws to the
            // caller.
            AppletItemManager = _objAlwaysView.GetIAppletItemManager;
            blnResult = false;
            GeneralCodes methodRet = GeneralCodes.E_FAIL;
            methodRet = AppletItemManager.GetItemHandle(strObjectName, out HSV_Handle);
            if (methodRet == GeneralCodes.OK)
            {
                bool intRead = false;
                methodRet = AppletItemManager.fncGetBoolean(HSV_Handle, ref intRead, shadow);
                // blnResult stays false unless both the lookup and fncGetBoolean return OK.
                if (methodRet == GeneralCodes.OK)
                    blnResult = intRead;

            }
            return methodRet;
        }

        /// <summary>
        /// Method to Get Octets Value.
        /// </summary>
        /// <param name="strObjectName">Item Name</param>
        /// <param name="arrintResult">Output Value of the object</param>
        /// <returns></returns>
        internal static DRAVEVIO.DTM500.Library.GeneralCodes GetItemOctetsValue(string strObjectName, bool shadow, ref int[] arrintResult)
        {
            int HSV_Handle = -1;
            // Reloads the shared manager from the view first. arrintResult is handed to
            // fncGetOctets by ref and is left as given when the lookup fails.
            AppletItemManager = _objAlwaysView.GetIAppletItemManager;
            GeneralCodes methodRet = GeneralCodes.E_FAIL;
            methodRet = AppletItemManager.GetItemHandle(strObjectName, out HSV_Handle);
            if (methodRet == GeneralCodes.OK)
            {
                methodRet = AppletItemManager.fncGetOctets(HSV_Handle, ref arrintResult, shadow);
            }
            return methodRet;
        }

        /// <summary>
        /// Method to return AM State.
        /// </summary>
        /// <param name="intNamurNo"></param>
        /// <param name="arrAlarmMask"></param>
        /// <returns></returns>
        internal static bool GetAlarmMaskState(int intNamurNo, int[] arrAlarmMask)
        {
            // Treats arrAlarmMask as a bit field with eight bits per element: j = intNamurNo / 8
            // picks the element and k = intNamurNo % 8 the bit. Example: 11 gives j = 1 and k = 3,
            // so bit value 8 of arrAlarmMask[1] is tested. The result is true when that bit is
            // clear. The array needs at least j + 1 elements, and a negative number gives a
            // negative j and an IndexOutOfRangeException.
            int j = 0;
            int k = 0;
            j = (intNamurNo >> 3);
            k = (intNamurNo & 7);
            if ((arrAlarmMask[j] & (1 << k)) == 0)
                return true;
            else
                return false;
        }
    }

    #endregion
}
