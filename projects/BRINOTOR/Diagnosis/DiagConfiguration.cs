/*
 * Shows a three-level checkbox tree of diagnosis conditions read from an XML file, and maps its
 * checks to and from a 48-bit mask that the device holds as six octets. SetAppletItemManagRef
 * registers the items, loads the alarm bell value, then runs InitDiagnosisView, which fills
 * htTreeNodesData keyed by bit offset and builds the tree. When the configuration item changes, or
 * UpdateNamurConfig fires, UpdateConfigTree unchecks each node whose bit is set and checks each
 * node whose bit is clear. WriteConfiguration does the reverse, setting a bit for each unchecked
 * node, and writes the octets back. SetAlwaysViewObject must run first, because most members
 * dereference _objAlwaysView, and blnSuppressCascade keeps check changes made in code from
 * cascading through the tree handler.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Xml;
using System.Reflection;
using GARSATRO.Src;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;

namespace BRINOTOR.Src.Diagnosis
{
    public sealed class DiagConfiguration : UserControl, IView, IResource
    {
        IAlwaysView _objAlwaysView;
        DTGSVItems _objDtgItems;
        /// <summary>
        /// Eight bytes so that BitConverter.ToUInt64 can read a full value; UpdateConfigTree fills
        /// only the first six, so bytes 6 and 7 stay zero and the upper 16 bits of the mask are
        /// always clear.
        /// </summary>
        byte[] bytarrDiagConfigbytes = new byte[8];
        /// <summary>
        /// True while SetAppletItemManagRef sets the alarm bell checkbox from the device, so that
        /// dtgchkAlarmBell_CheckedChanged does not write the same value straight back.
        /// </summary>
        bool blnAlarmValueUpdated;
        /// <summary>
        /// Single-bit mask that UpdateConfigTree doubles on each pass: 1, 2, 4, and so on up to
        /// 2^47.
        /// </summary>
        UInt64 lErrValue;
        string strConfigFileName = Constants.XMLFILENAME;
        XmlNode[] xNodes;
        /// <summary>
        /// Maps an int bit offset to a Hashtable of that XML node's fields ("Name", "Category",
        /// "SimulationValue" and so on); filled once by StoreNodeData and read by
        /// PrepareConfigurationTree.
        /// </summary>
        Hashtable htTreeNodesData = new Hashtable();
        /// <summary>
        /// Enumeration text for ENM_DEVICE_DIAGNOSIS, used to turn a bit number into the resource
        /// key of that condition's name.
        /// </summary>
        string StrEnum;
        /// <summary>
        /// Set while SetCheckState or the level-2 branch of the tree handler changes checks in
        /// code; radTreeViewConfig_NodeCheckedChanged returns at once while it is true.
        /// </summary>
        bool blnSuppressCascade;

        // Tree Node variables
        private Telerik.WinControls.UI.RadTreeNode radRootNode;
        private Telerik.WinControls.UI.RadTreeNode radCategory2;//Electornics i/p
        private Telerik.WinControls.UI.RadTreeNode radCategory3;//Configurations i/p
        private Telerik.WinControls.UI.RadTreeNode radCategory4;//operation i/p

        string strDeviceHealth = string.Empty;
        XmlDocument xdoc = new XmlDocument();
        const short DIAG_UPDATEINTERVAL = 10;
        /// <summary>
        /// Default number format (culture 1033); SetAppletItemManagRef replaces it with the host's
        /// country code before the XML numbers are parsed.
        /// </summary>
        System.Globalization.CultureInfo objCurrentCulture = new System.Globalization.CultureInfo(1033);

        //Xml parse variables
        string strName;
        string strCategory;
        string strPossCause;
        string strSuggAction;
        int intIconIndex;
        int intSeverity;
        int intBitOffset;
        int intSimlnBitoffset;
        string strMoreInfo;

        private Telerik.WinControls.UI.RadTreeView radTreeViewConfig;
        private System.Windows.Forms.GroupBox grpConfiguration;
        private DRAVEVIO.DTM500.Library.DTGCheckBox dtgchkAlarmBell;
        private System.ComponentModel.IContainer components = null;

        public DiagConfiguration()
        {
            InitializeComponent();
        }
        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            _objAlwaysView = alwaysView;
        }
        /// <summary>
        /// A locked view disables the tree, and the OM and Observer user levels disable it whatever
        /// the lock state is; the alarm bell checkbox is not touched here.
        /// </summary>
        internal void ApplyUserAccess(bool blnFdtLocked)
        {
            radTreeViewConfig.Enabled = !blnFdtLocked;
            if (_objAlwaysView.UserLevel == SV4USER.OM || _objAlwaysView.UserLevel == SV4USER.Observer)
            {
                radTreeViewConfig.Enabled = false;
            }
        }
        /// <summary>
        /// The designer sets these captions to the raw resource keys, so this call is what replaces
        /// them with localized text.
        /// </summary>
        internal void RefreshStrings()
        {
            grpConfiguration.Text = _objAlwaysView.LoadResString("DTM_MASKING");
            dtgchkAlarmBell.Text = _objAlwaysView.LoadResString("DTM_ALARM_BELL");
        }

        /// <summary>
        /// Reads the six mask octets and sets each leaf's check from its bit. For example, octets
        /// {5,0,0,0,0,0} give 5 on a little-endian machine, so bits 0 and 2 uncheck their nodes and
        /// every other named bit checks its node. An octet above 255 makes Convert.ToByte throw.
        /// </summary>
        void UpdateConfigTree()
        {
            int[] iarrDiagConfigbytes = new int[6];
            DTMHelper.GetItemOctetsValue(Constants.SVD_DIAGNOSIS_CONFIG_R, true, ref iarrDiagConfigbytes);
            for (int i = 0; i < iarrDiagConfigbytes.Length; i++)
            {
                bytarrDiagConfigbytes[i] = Convert.ToByte(iarrDiagConfigbytes[i]);
            }
            UInt64 lbyte1 = BitConverter.ToUInt64(bytarrDiagConfigbytes, 0);
            // Bits with no name in the enumeration text are skipped, so their nodes keep their
            // current state.
            StrEnum = _objDtgItems.FncEnumFromDdm2String("ENM_DEVICE_DIAGNOSIS");
            lErrValue = 1;
            for (int bit = 0; bit <= 47; bit++, lErrValue *= 2)
            {
                if ((lbyte1 & lErrValue) != 0)
                { 
                    string strte = DTGHelper.FncStringValFromEnmString (ref StrEnum, bit);
                    if (string.IsNullOrEmpty(strte) == false)
                    {
                        // A leaf is found by its localized text, so the resource for the
                        // enumeration string must match the text built from the XML "Name" key, or
                        // the bit reaches no node.
                        SetCheckState(_objAlwaysView.LoadResString(strte), false);
                    }
                }
                else
                {
                    string strte = DTGHelper.FncStringValFromEnmString(ref StrEnum, bit);
                    if (string.IsNullOrEmpty(strte) == false)
                    {
                        SetCheckState(_objAlwaysView.LoadResString(strte), true);
                    }
                }
            }
            radRootNode.ExpandAll();
            radTreeViewConfig.Refresh();
            radTreeViewConfig.EndUpdate();
        }


        /// <summary>
        /// Walks only the category and leaf levels under Nodes[0] and sets every leaf whose text
        /// equals nodeName, so a duplicated text updates all of its nodes. Any leaf that is On then
        /// forces its category On, and any category that is On forces the root On. These steps only
        /// ever turn parents on, never off.
        /// </summary>
        private void SetCheckState(string nodeName, Boolean checkState)
        {
            // Stops the tree handler from copying a category's new state down to all of its leaves
            // while parents are switched on here.
            blnSuppressCascade = true;
            foreach (Telerik.WinControls.UI.RadTreeNode treeNode in radTreeViewConfig.Nodes[0].Nodes)
            {
                foreach (Telerik.WinControls.UI.RadTreeNode treeNode1 in treeNode.Nodes)
                {
                    if (treeNode1.Text == nodeName)
                    {
                        treeNode1.Checked = checkState;
                        treeNode1.ImageIndex = 0;
                        treeNode1.SelectedImageIndex = 0;
                    }
                    if (treeNode1.CheckState == Telerik.WinControls.Enumerations.ToggleState.On)
                    {
                        treeNode1.GetParentByDepth(treeNode1.Level - 1).CheckState = Telerik.WinControls.Enumerations.ToggleState.On;
                    }
                }
                if (treeNode.CheckState == Telerik.WinControls.Enumerations.ToggleState.On)
                {
                    treeNode.GetParentByDepth(treeNode.Level - 1).CheckState = Telerik.WinControls.Enumerations.ToggleState.On;
                }
            }
            blnSuppressCascade = false;
        }

        /// <summary>
        /// Returns true when a leaf with this text exists and is unchecked, which
        /// WriteConfiguration treats as a set bit. It returns false for a checked leaf, for no
        /// match, or for an empty tree, so those bits are written as clear.
        /// </summary>
        private bool GetCheckState(string nodeName)
        {
            if (radTreeViewConfig.Nodes.Count == 0)
                return false;

            foreach (Telerik.WinControls.UI.RadTreeNode treeNode in radTreeViewConfig.Nodes[0].Nodes)
            {
                foreach (Telerik.WinControls.UI.RadTreeNode treeNode1 in treeNode.Nodes)
                {
                    if (treeNode1.Text == nodeName)
                    {
                        if (treeNode1.Checked == false)
                            return true;
                    }
                }
            }
            return false;
        }
        
        #region IView Members
        ViewResult IView.Destroy()
        {
            // A new delegate built from the same target and method is equal to the subscribed one,
            // so this removes the handler that SetAppletItemManagRef added.
            _objAlwaysView.UpdateNamurConfig -= new EventHandler<LoadArchiveArgs>(_objAlwaysView_UpdateNamurConfig); 
            return ViewResult.Success;
        }
        ViewResult IView.Hide()
        {
            return ViewResult.Success;

        }
        IAsyncResult objAsyncResult;
        /// <summary>
        /// Skips any notification with flag 8 or 16 in lStateInfo, and rebuilds the checks only
        /// when the diagnosis configuration item changes. Any exception is swallowed and reported
        /// as Success.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, Boolean bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if ((lStateInfo & 8) != 0)
                {
                    return ViewResult.Success;
                }
                if ((lStateInfo & 16) != 0)
                {
                    return ViewResult.Success;
                }
                DTGSVItem objDtgSvItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (objDtgSvItem == null)
                {
                    Diagnosis.objDebugger.DTGTraceMessage(Name, Severity.DTM_DEBUGLEVEL_ERROR, "Failed to retrieve any items using DTGSVItem ");
                    return ViewResult.Error;
                }
                string strIdent = objDtgSvItem.ItemName;
                if (strIdent == Constants.SVD_DIAGNOSIS_CONFIG_R)
                {
                    if (InvokeRequired)
                    {
                        MethodInvoker action = new MethodInvoker(() => { UpdateConfigTree(); });
                        // BeginInvoke followed by EndInvoke blocks the calling thread until the UI
                        // thread has finished UpdateConfigTree.
                        objAsyncResult = BeginInvoke(action);
                        EndInvoke(objAsyncResult); 
                    }
                    else
                        UpdateConfigTree();


                }                 
                return ViewResult.Success;
            }
            catch (Exception)
            {
                return ViewResult.Success;
            }

        }
        /// <summary>
        /// Order matters here: the culture is set before the XML numbers are parsed, and the alarm
        /// bell item is registered before its value is read. Each failed registration turns the
        /// result to Error, but the remaining steps still run. Only a NullReferenceException is
        /// caught; any other exception leaves the method.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            bool blnRetVal = true;


            try
            {
                _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                objCurrentCulture = new System.Globalization.CultureInfo(_objAlwaysView.GetCountryCode);

                if (_objDtgItems == null)
                {
                    Diagnosis.objDebugger.DTGDebugMessage(Name, Severity.DTM_DEBUGLEVEL_ERROR, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }
                if (_objDtgItems.Register(DataTypeId.DataTypeStatus, "&&private&&Connect", false, DTGSVItemType.Public) == null)
                {
                    Diagnosis.objDebugger.DTGDebugMessage(Name, Severity.DTM_DEBUGLEVEL_ERROR, "PRIV_APPLETITEM_CONNECT registration failed");
                    blnRetVal = blnRetVal && false;
                }
                _objAlwaysView.UpdateNamurConfig += new EventHandler<LoadArchiveArgs>(_objAlwaysView_UpdateNamurConfig); 
                _objDtgItems.Register(DataTypeId.DataTypeContext, "ALARM_BELL_ENABLE", false, DTGSVItemType.Public);
                // Guards the CheckedChanged handler so that loading the device value does not
                // trigger a write.
                blnAlarmValueUpdated = true;
                object objTempValue = _objDtgItems.GetItemCurrentValue("ALARM_BELL_ENABLE");
                dtgchkAlarmBell.Checked = Convert.ToBoolean(objTempValue, _objAlwaysView.CurrentFrameCulture);
                blnAlarmValueUpdated = false;

                if (_objDtgItems.Register(DataTypeId.DataTypeDiscreteValue, Constants.SVD_DIAGNOSIS_CONFIG_R, false, DTGSVItemType.Public) == null)
                {
                    Diagnosis.objDebugger.DTGDebugMessage(Name, Severity.DTM_DEBUGLEVEL_ERROR, Constants.SVD_DIAGNOSIS_CONFIG_R + "registration failed");
                    blnRetVal = blnRetVal && false;
                }

                // Unlike NotifyChanged, this does not wait, so the tree may be built after this
                // method has returned.
                if (InvokeRequired)
                {
                    MethodInvoker action = new MethodInvoker(() => { InitDiagnosisView(); });
                    BeginInvoke(action);
                }
                else
                    InitDiagnosisView();


                if (blnRetVal == true)
                {
                    return ViewResult.Success;
                }
                return ViewResult.Error;
            }
            catch (NullReferenceException ex)
            {
                Diagnosis.objDebugger.DTGDebugMessage(Name, Severity.DTM_DEBUGLEVEL_ERROR, ex.Message + ex.StackTrace);
            }
            return ViewResult.Error;
        }
        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }
        void InitDiagnosisView()
        {
            LoadConfigFileAndStoreData();
            PrepareConfigurationTree();
        }
        /// <summary>
        /// The configuration XML is expected in the same folder as the file named by the "HelpFile"
        /// entry. For example, a root of C:\App and a help file of Help\a.chm give C:\App\Help plus
        /// strConfigFileName. Only four I/O-related exception types are caught; malformed XML or a
        /// bad number propagates to the caller. After a caught failure, the table stays empty and
        /// the tree shows only its categories.
        /// </summary>
        void LoadConfigFileAndStoreData()
        {
            try
            {
                string strXMLFile = string.Empty;
                strXMLFile = _objDtgItems.FetchGeneralFileName("HelpFile");
                IDlg objInstance = Dlg.GetInstance;
                strXMLFile = System.IO.Path.Combine(objInstance.GetInstallationRoot, strXMLFile);
                strXMLFile = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(strXMLFile), strConfigFileName);
                // A null resolver stops Load from fetching external DTDs or entities referenced by
                // the file.
                xdoc.XmlResolver = null;
                xdoc.Load(strXMLFile);               
                xNodes = XMLHelper.GetSpecificNode(xdoc, "Diagnosis", "DiagNode");
                foreach (XmlNode xNode in xNodes)
                    StoreNodeData(xNode);
            }
            catch (System.IO.DirectoryNotFoundException objprex)
            {
                Diagnosis.objDebugger.DTGDebugMessage(Name, Severity.DTM_DEBUGLEVEL_ERROR, objprex.Message + objprex.StackTrace);
            }
            catch (System.IO.FileNotFoundException objprex)
            {
                Diagnosis.objDebugger.DTGDebugMessage(Name, Severity.DTM_DEBUGLEVEL_ERROR, objprex.Message + objprex.StackTrace);
            }
            catch (System.AccessViolationException objprex)
            {
                Diagnosis.objDebugger.DTGDebugMessage(Name, Severity.DTM_DEBUGLEVEL_ERROR, objprex.Message + objprex.StackTrace);
            }
            catch (System.IO.FileLoadException objprex)
            {
                Diagnosis.objDebugger.DTGDebugMessage(Name, Severity.DTM_DEBUGLEVEL_ERROR, objprex.Message + objprex.StackTrace);
            }
        }
        /// <summary>
        /// Builds one Hashtable per DiagNode, but stores it only when a "BitOffset" child exists,
        /// keyed by that offset. A second node with the same offset makes Hashtable.Add throw
        /// ArgumentException, and a non-numeric value makes int.Parse throw FormatException;
        /// neither is caught by the caller.
        /// </summary>
        void StoreNodeData(XmlNode xNode)
        {
            XmlNode xSubNode = null;
            Hashtable htSubTreeData = new Hashtable();

            xSubNode = XMLHelper.GetSpecificNode(xNode, "Name");
            if (xSubNode != null)
            {
                strName = XMLHelper.GetNodeValue(xSubNode);
                htSubTreeData.Add("Name", strName);
            }

            xSubNode = XMLHelper.GetSpecificNode(xNode, "Category");
            if (xSubNode != null)
            {
                strCategory = XMLHelper.GetNodeValue(xSubNode);
                htSubTreeData.Add("Category", strCategory);
            }

            xSubNode = XMLHelper.GetSpecificNode(xNode, "PossibleCause");
            if (xSubNode != null)
            {
                strPossCause = XMLHelper.GetNodeValue(xSubNode);
                htSubTreeData.Add("PossibleCause", strPossCause);
            }

            xSubNode = XMLHelper.GetSpecificNode(xNode, "SuggestedAction");
            if (xSubNode != null)
            {
                strSuggAction = XMLHelper.GetNodeValue(xSubNode);
                htSubTreeData.Add("SuggestedAction", strSuggAction);
            }

            xSubNode = XMLHelper.GetSpecificNode(xNode, "IconIndex");
            if (xSubNode != null)
            {
                // The numbers are parsed with the host culture's number format, which
                // SetAppletItemManagRef set earlier.
                intIconIndex = int.Parse(XMLHelper.GetNodeValue(xSubNode), objCurrentCulture.NumberFormat);
                htSubTreeData.Add("IconIndex", intIconIndex);
            }

            xSubNode = XMLHelper.GetSpecificNode(xNode, "SimulationValue");
            if (xSubNode != null)
            {
                // The "SimulationValue" entry decides later whether the node appears in the tree
                // at all, and its value becomes the node's Tag.
                intSimlnBitoffset = int.Parse(XMLHelper.GetNodeValue(xSubNode), objCurrentCulture.NumberFormat);
                htSubTreeData.Add("SimulationValue", intSimlnBitoffset);
            }


            xSubNode = XMLHelper.GetSpecificNode(xNode, "Severity");
            if (xSubNode != null)
            {
                intSeverity = int.Parse(XMLHelper.GetNodeValue(xSubNode), objCurrentCulture.NumberFormat);
                htSubTreeData.Add("Severity", intSeverity);
            }

            xSubNode = XMLHelper.GetSpecificNode(xNode, "MoreInfo");
            if (xSubNode != null)
            {
                strMoreInfo = XMLHelper.GetNodeValue(xSubNode);
                htSubTreeData.Add("MoreInfo", strMoreInfo);
            }

            xSubNode = XMLHelper.GetSpecificNode(xNode, "BitOffset");
            if (xSubNode != null)
            {
                intBitOffset = int.Parse(XMLHelper.GetNodeValue(xSubNode), objCurrentCulture.NumberFormat);
                htTreeNodesData.Add(intBitOffset, htSubTreeData);
            }
        }

        /// <summary>
        /// Adds one leaf for each bit from 0 to 47 that has XML data with a SimulationValue, in
        /// ascending bit order, under the category named by its "Category" key. Any other category
        /// text is dropped. A matching entry with no "Name" or "Category" causes a
        /// NullReferenceException that is caught and ends the build, leaving later bits out.
        /// </summary>
        void PrepareConfigurationTree()
        {
            try
            {
                radTreeViewConfig.BeginUpdate();
                string strDevDetectionEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("DEVDETECTION");
                //Creating Tree RootLevel
                radRootNode = new RadTreeNode(AlwaysView.xmtrType, 0, 0);
                radRootNode.Text = AlwaysView.xmtrType;
                radTreeViewConfig.Nodes.Add(radRootNode);

                //First level in tree
                radCategory2 = new RadTreeNode(_objAlwaysView.LoadResString("DIAG_ELECTRONICS"), 0, 0);
                radRootNode.Nodes.Add(radCategory2);
                radCategory3 = new RadTreeNode(_objAlwaysView.LoadResString("DIAG_CONFIGURATION"), 0, 0);
                radRootNode.Nodes.Add(radCategory3);
                radCategory4 = new RadTreeNode(_objAlwaysView.LoadResString("DIAG_OPERATION"), 2, 0);
                radRootNode.Nodes.Add(radCategory4);

                Hashtable htTemp = new Hashtable();
                Telerik.WinControls.UI.RadTreeNode treeNode;
                //Second level in tree
                for (int intBit = 0; intBit <= 47; intBit++)
                {
                    if (htTreeNodesData.ContainsKey(intBit))
                    {
                        htTemp = (Hashtable)htTreeNodesData[intBit];
                        if (htTemp.ContainsKey("SimulationValue"))
                        {
                            string strName = _objAlwaysView.LoadResString(htTemp["Name"].ToString());
                            int intVal = (int)htTemp["SimulationValue"];
                            switch (htTemp["Category"].ToString())
                            {
                                case "DIAG_ELECTRONICS":
                                    treeNode = new RadTreeNode(strName, 0, 0);
                                    treeNode.Tag = intVal;
                                    // Leaves whose localized text matches one of these resource
                                    // strings are added disabled, so the user cannot change their
                                    // mask, although UpdateConfigTree still sets their checks.
                                    if ((strName == _objAlwaysView.LoadResString("NV_DATA_DEFECT")) ||//NV_DATA_DEFECT
                                        (strName == _objAlwaysView.LoadResString("NO_FRONTEND_BOARD_DETECTED")) ||//No_frontend board error
                                        (strName == _objAlwaysView.LoadResString("FEB_COMMUNICATION_ERROR")) ||//FEB_COMMUNICATION_ERROR
                                        (strName == _objAlwaysView.LoadResString("INCOMPATIBLE_FEB")) ||//Incompatible FEB
                                        (strName == _objAlwaysView.LoadResString("CURROUT_3132_COM_ERROR")) ||//Current out CurrOut Electronics
                                        (strName == _objAlwaysView.LoadResString("SAFETY_ALARM_CURR_OUT_3132")) ||//Safety alarm current out 3 3.2
                                        (strName == _objAlwaysView.LoadResString("COIL_REGULATION_ERROR")) ||//Coil Regualtion error
                                        (strName == _objAlwaysView.LoadResString("COIL_WIRING_DETECTION")) ||//Coil Wiring error
                                        (strName == _objAlwaysView.LoadResString("ELECTRODE_SHORT_CIRCIUT")) ||//Electrode Short circuit
                                        (strName == _objAlwaysView.LoadResString("ELECTRODE_OPEN_CIRCIUT")) ||//Electrode Open circuit
                                        (strName == _objAlwaysView.LoadResString("ADC_RX210_COMMUNICATION_ERROR")) ||//ADC RX210 COMMUNICATION ERROR
                                        (strName == _objAlwaysView.LoadResString("COIL_ISOLATION_ALARM")) ||
                                        (strName == _objAlwaysView.LoadResString("ADC_SIGNAL_OVERRANGE")) ||
                                        (strName == _objAlwaysView.LoadResString("MB_VOLTAGES_OUTSIDE_MAX_RANGE")) ||
                                        (strName == _objAlwaysView.LoadResString("SIL_SELF_CHECK_ALARM")))
                                    {
                                        radCategory2.Nodes.Add(treeNode).Enabled = false;
                                    }
                                    else
                                    {
                                        
                                            radCategory2.Nodes.Add(treeNode);
                                       

                                    }
                                    break;

                                case "DIAG_CONFIGURATION":
                                    treeNode = new RadTreeNode(strName, 0, 0);
                                    treeNode.Tag = intVal;
                                    radCategory3.Nodes.Add(treeNode);
                                    break;

                                case "DIAG_OPERATION":
                                    treeNode = new RadTreeNode(strName, 0, 0);
                                    treeNode.Tag = intVal;
                                    radCategory4.Nodes.Add(treeNode);
                                    break;

                            }
                        }
                    }
                }
                //Enable Tree Check Box
                radTreeViewConfig.CheckBoxes = true;
                // EndUpdate pairs with the BeginUpdate at the top; an exception caught below skips
                // it.
                radRootNode.ExpandAll();
                radTreeViewConfig.EndUpdate();
            }
            catch (IndexOutOfRangeException ex)
            {
                Diagnosis.objDebugger.DTGDebugMessage(Name, Severity.DTM_DEBUGLEVEL_ERROR, ex.Message + ex.StackTrace);
            }
            catch (NullReferenceException ex)
            {
                Diagnosis.objDebugger.DTGDebugMessage(Name, Severity.DTM_DEBUGLEVEL_ERROR, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Packs the tree into six octets, with bit n in octet n/8 at position n%8. For example, an
        /// unchecked leaf for bit 13 adds 2^5 = 32 to arrOctets[1]. Checked leaves, leaves with no
        /// name, and leaves not found in the tree all leave their bits clear. The device sequence
        /// is forced only when the write succeeds.
        /// </summary>
        internal void WriteConfiguration()
        {
            int intTemp = 0;
            bool blnCheckSTate = false;
            int[] arrOctets = new int[6];
            GeneralCodes iRetVal = GeneralCodes.Success;
            int intRow = 0;
            int intCol = 0;
            String pStrEnumInfo;
            pStrEnumInfo = _objDtgItems.FncEnumFromDdm2String("ENM_DEVICE_DIAGNOSIS");
            for (intTemp = 0; intTemp <= 47; intTemp++)
            {
                intRow = intTemp / 8;
                intCol = intTemp % 8;

                {
                    String testpSTrenumInfo = DTGHelper.FncStringValFromEnmString(ref pStrEnumInfo, intTemp);
                    if (string.IsNullOrEmpty(testpSTrenumInfo) == false)
                    {
                        blnCheckSTate = GetCheckState(_objAlwaysView.LoadResString(testpSTrenumInfo));
                        if (blnCheckSTate == true)
                        {
                            arrOctets[intRow] = arrOctets[intRow] + Convert.ToInt32(Math.Pow(2, intCol));
                        }
                    }
                }
            }
            iRetVal = _objDtgItems.PutItemValue(Constants.SVD_DIAGNOSIS_CONFIG_R, arrOctets);
            if (iRetVal == GeneralCodes.Success)
            {
                _objAlwaysView.ForceSequence(Constants.WRITE_DIAG_MASKING);
            }
        }
        #endregion
        #region Method
        /// <summary>
        /// Raised by the host view; like NotifyChanged, it waits for the UI thread to finish
        /// refreshing the checks.
        /// </summary>
        void _objAlwaysView_UpdateNamurConfig(object sender, LoadArchiveArgs e)
        {
            if (InvokeRequired)
            {
                MethodInvoker action = new MethodInvoker(() => { UpdateConfigTree(); });
                objAsyncResult = BeginInvoke(action);
                EndInvoke(objAsyncResult); 
            }
            else
                UpdateConfigTree();
        }

        /// <summary>
        /// Writes 1 or 0 to the device for every user change, but does nothing while the value is
        /// being loaded.
        /// </summary>
        void dtgchkAlarmBell_CheckedChanged(object sender, EventArgs e)
        {
            if (blnAlarmValueUpdated == true)
                return;

            if (dtgchkAlarmBell.Checked)
                DTMHelper.PutItemValue("ALARM_BELL_ENABLE", 1d, DataType.OneOfMany);//Checkd Value should be 1
            else
                DTMHelper.PutItemValue("ALARM_BELL_ENABLE", 0d, DataType.OneOfMany);//Checkd Value should be 0
        }

        /// <summary>
        /// Checking a category gives all of its leaves the category's state, and checking the root
        /// gives every category and leaf the root's state. Switching a leaf On also switches its
        /// category On, with the guard set so that this does not push On to the leaf's siblings.
        /// Switching a leaf off changes no parent.
        /// </summary>
        void radTreeViewConfig_NodeCheckedChanged(object sender, Telerik.WinControls.UI.RadTreeViewEventArgs e)
        {
            //Enabling Child nodes depend on the Parent nodes
            if (blnSuppressCascade)
                return;

            //Checkbox for 2nd Level in tree
            if (e.Node.GetParentByDepth(e.Node.Level - 1) != null)
            {
                if (e.Node.Level == 1)
                {
                    foreach (Telerik.WinControls.UI.RadTreeNode item in e.Node.Nodes)
                    {
                        item.CheckState = e.Node.CheckState;
                    }
                }
            }

            //Checkbox for Root Level in Tree
            if (e.Node.Level == 0)
            {
                //For first level in tree
                foreach (Telerik.WinControls.UI.RadTreeNode item in e.Node.Nodes)
                {
                    item.CheckState = e.Node.CheckState;
                }
                //For second level in tree
                for (int i = 0; i <= e.Node.Nodes.Count - 1; i++)
                {
                    foreach (Telerik.WinControls.UI.RadTreeNode item in e.Node.Nodes[i].Nodes)
                    {
                        item.CheckState = e.Node.CheckState;
                    }
                }

            }

            //Checkbox for Last Child in tree
            if (e.Node.Level == 2)
            {
                if (e.Node.CheckState == Telerik.WinControls.Enumerations.ToggleState.On)
                {
                    blnSuppressCascade = true;
                    e.Node.GetParentByDepth(e.Node.Level - 1).CheckState = Telerik.WinControls.Enumerations.ToggleState.On;
                    blnSuppressCascade = false;

                }
            }

            radTreeViewConfig.Refresh();
        }

        #endregion

        #region IResource Members

        System.Drawing.Icon IResource.GetIconFromResource(string ResourceId)
        {
            // _objAlwaysView must already be set, because unlike GetTextFromResource these two
            // casts dereference it without a check.
            return (System.Drawing.Icon)_objAlwaysView.LoadResIcon(ResourceId);
        }

        System.Drawing.Image IResource.GetImageFromResource(string ResourceId)
        {
            return (System.Drawing.Image)_objAlwaysView.LoadResImage(ResourceId);
        }

        string IResource.GetTextFromResource(string ResourceId)
        {
            // Returns null before SetAlwaysViewObject has been called.
            if (_objAlwaysView == null)
                return null;
            else
                return _objAlwaysView.LoadResString(ResourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {

        }

        bool IResource.IsLaunchedfromMDI
        {
            set
            {
            }
        }

        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {

        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {

        }
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {

        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the tree and the alarm bell checkbox in the group box and wires the two handlers.
        /// The captions are resource keys that RefreshStrings later replaces.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.radTreeViewConfig = new Telerik.WinControls.UI.RadTreeView();
            this.grpConfiguration = new System.Windows.Forms.GroupBox();
            this.dtgchkAlarmBell = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.radTreeViewConfig)).BeginInit();
            this.grpConfiguration.SuspendLayout();
            this.SuspendLayout();
            // 
            // radTreeViewConfig
            // 
            this.radTreeViewConfig.AccessibleName = "RadTreeView";
            this.radTreeViewConfig.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.radTreeViewConfig.AllowDefaultContextMenu = false;
            this.radTreeViewConfig.BackColor = System.Drawing.Color.Transparent;
            this.radTreeViewConfig.CheckBoxes = true;
            this.radTreeViewConfig.Font = new System.Drawing.Font("Tahoma", 8.6F);
            this.radTreeViewConfig.Location = new System.Drawing.Point(15, 19);
            this.radTreeViewConfig.Name = "radTreeViewConfig";
            this.radTreeViewConfig.ShowExpandCollapse = false;
            this.radTreeViewConfig.ShowLines = true;
            this.radTreeViewConfig.ShowPlusMinus = false;
            this.radTreeViewConfig.Size = new System.Drawing.Size(506, 450);
            this.radTreeViewConfig.TabIndex = 0;
            this.radTreeViewConfig.Text = "radTreeView1";
            this.radTreeViewConfig.NodeCheckedChanged += new Telerik.WinControls.UI.RadTreeView.TreeViewEventHandler(this.radTreeViewConfig_NodeCheckedChanged);
            // 
            // grpConfiguration
            // 
            this.grpConfiguration.Controls.Add(this.dtgchkAlarmBell);
            this.grpConfiguration.Controls.Add(this.radTreeViewConfig);
            this.grpConfiguration.Location = new System.Drawing.Point(14, 17);
            this.grpConfiguration.Name = "grpConfiguration";
            this.grpConfiguration.Size = new System.Drawing.Size(542, 530);
            this.grpConfiguration.TabIndex = 1;
            this.grpConfiguration.TabStop = false;
            this.grpConfiguration.Text = "DTM_MASKING";
            // 
            // dtgchkAlarmBell
            // 
            this.dtgchkAlarmBell.Appearance = System.Windows.Forms.Appearance.Normal;
            this.dtgchkAlarmBell.CaptionTextID = "DTM_ALARM_BELL";
            this.dtgchkAlarmBell.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgchkAlarmBell.CheckBoxText = "DTM_ALARM_BELL";
            this.dtgchkAlarmBell.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.dtgchkAlarmBell.CycleTimeCheck = 0;
            this.dtgchkAlarmBell.Image = null;
            this.dtgchkAlarmBell.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dtgchkAlarmBell.ImageList = null;
            this.dtgchkAlarmBell.Location = new System.Drawing.Point(15, 484);
            this.dtgchkAlarmBell.Name = "dtgchkAlarmBell";
            this.dtgchkAlarmBell.ObjectNameCheck = "ALARM_BELL_ENABLE";
            this.dtgchkAlarmBell.RegisterStatus = false;
            this.dtgchkAlarmBell.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.ReadWrite;
            this.dtgchkAlarmBell.ShowIcon = true;
            this.dtgchkAlarmBell.Size = new System.Drawing.Size(197, 17);
            this.dtgchkAlarmBell.TabIndex = 9;
            this.dtgchkAlarmBell.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgchkAlarmBell.ToolTipIcon = null;
            this.dtgchkAlarmBell.ToolTipText = "";
            this.dtgchkAlarmBell.CheckedChanged += new System.EventHandler(this.dtgchkAlarmBell_CheckedChanged);
            // 
            // DiagConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpConfiguration);
            this.Name = "DiagConfiguration";
            this.Size = new System.Drawing.Size(572, 558);
            ((System.ComponentModel.ISupportInitialize)(this.radTreeViewConfig)).EndInit();
            this.grpConfiguration.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
