using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;

namespace DRAVEVIO.DTM500.Library
{
    [ToolboxBitmap(typeof(resBitMap), "DRAVEVIO.DTM500.Library.IxteBex.bmp")]

    /// <summary>
    /// Designer can use provided control or create their own controls in addition.
     /// </summary>
    public sealed partial class IxteBex : UserControl, IRegUnregister, IView
    {
        #region REGION DECLARATION

        /// <summary>
        /// Register sets this and UnRegister clears it. Tooltip lookups and SetImage do nothing
        /// while it is null.
        /// </summary>
        IResource objResourceParent;
        IAppletItemManager objAppManager;
        int intMyViewhdl;
        /// <summary>
        /// This is the handle of the private country-code item. SetAppletItemManagRef finds it, and
        /// GetLanguage reads through it.
        /// </summary>
        int intLanguageCodehdl;
        int intLanguageCode;
        /// <summary>
        /// These are keys for GetIcon and GetImage of the resource server. They must match the
        /// resource names exactly, spaces included.
        /// </summary>
        const string strImgBtnHelp = "Help";
        const string strImgBtnPrint = "PrintHS";
        const string strImgBtnTDev = "store values to device";
        const string strImgBtnFDev = "load values from device";
        const string strImgBtnTreeHide = "hide_tree";
        const string strImgBtnHeaderHide = "configuration";
        const string strImgAdjustSet = "Adjust_set_value";
        const string strImgObserve = "Display_measured_values";
        const string strImgDB = "values_from_database";
        const string strImgdevice = "values_from_device";
        const string strImgTrend = "Display_collect_and_archive_trend_data";
        const string strImgDiagnosis = "Load_configure_diagnosis_parameters";
        const string strImgSimulation = "Start_device_simulation_function";
        const string strImgCalibration = "Start_device_calibration_function";
        const string strImgDevReset = "Start_device_reset_function";
        const string strImgEasySetup = "Easy-Setup";
        const string strImgClose = "Close";

        const string strImgLoadFromDatabase = "Menu_LoadFromDatabase";
        const string strImgNew = "Menu_New";
        const string strImgSaveToDatabase = "Menu_SaveToDatabase";

        const int IdentificationHeight = 86;
        const int Space = 4;
        const int ToolbarHeight = 25;
        const int MenuBarHeight = 25;
        const int IdentHeight = 55;

        /// <summary>
        /// This is the documentation link from the device description, opened by the device logo
        /// and the Device-Documentation menu.
        /// </summary>
        string strURL;
        /// <summary>
        /// At most one of these four flags is true. Each Show property clears the other three, and
        /// all false means the full three-row layout.
        /// </summary>
        bool blnShowOnlyToolBar;
        bool blnShowOnlyMenuBar;
        bool blnShowMenuTool;
        bool blnShowMenuIdent;
        /// <summary>
        /// Register fills this from the parent through GetIExposedFromParent.
        /// </summary>
        IExposed objExposed;
        /// <summary>
        /// InitializeLabels replaces this with the localized website string, so this value is used
        /// only before Register.
        /// </summary>
        private string URL = "www.vendor.example";
        /// <summary>
        /// These are resource IDs, not display text. They are turned into text on hover through
        /// GetTextFromResource, and the public ToolTip properties replace them.
        /// </summary>
        private string strPrintBtnToolTipTxt = "DTM_Tooltip_Print";
        private string strHelpBtnToolTipTxt = "DTM_Tooltip_Help";
        private string strToDeviceToolTipTxt = "DTM_Tooltip_ToDevice";
        private string strFromDeviceToolTipTxt = "DTM_Tooltip_FromDevice";
        private string strHidNav = "DTM_Tooltip_Show_Hide_Navigation";
        private string strHidIdent = "DTM_Tooltip_Show_Hide_Identification";
        private string strToolTipTextDevice = "DTM_Tooltip_Device";
        private string strToolTipTextDesc = "DTM_Tooltip_Desc";
        private string strToolTipTextTag = "DTM_Tooltip_Tag";
        private string strToolTipTextDeviceVal = "DTM_Tooltip_DeviceVal";
        private string strToolTipTextDescVal = "DTM_Tooltip_DescVal";
        private string strToolTipTextTagVal = "DTM_Tooltip_TagValue";
        private string strAdjustSetBtnToolTipTxt = "DTM_Tooltip_AdjustSet";
        private string strObserveBtnToolTipTxt = "DTM_Tooltip_Observe";
        private string strDBBtnToolTipTxt = "DTM_Tooltip_DataSource_Database";
        private string strDvcBtnToolTipTxt = "DTM_Tooltip_DataSource_Device";
        private string strTrendBtnToolTipTxt = "DTM_Tooltip_Trend";
        private string strDgnBtnToolTipTxt = "DTM_Tooltip_Diagnosis";
        private string strSimulationBtnToolTipTxt = "DTM_Tooltip_Simulation";
        private string strCalibrationBtnToolTipTxt = "DTM_Tooltip_Calibration";
        private string strEasySetupBtnToolTipTxt = "DTM_Tooltip_EasySetup";
        private string strDevResetBtnToolTipTxt = "DTM_Tooltip_DevReset";
        private string strNewBtnToolTipTxt = "DTM_Tooltip_New";
        private string strLoadFromDatabaseBtnToolTipTxt = "DTM_Tooltip_LoadFromDatabase";
        private string strSaveToDatabaseBtnToolTipTxt = "DTM_Tooltip_SaveToDatabase";

        /// <summary>
        /// This is shared through Dlg.GetInstance. It is null before Register and after UnRegister
        /// and is fetched again where needed.
        /// </summary>
        IDlg objDlg;
        IResourceServer gResourceServer;
        #endregion REGION DECLARATION  

        #region CONSTRUCTORS
        /// <summary>
        /// Creates the header bar.
        /// </summary>
        public IxteBex()
        {
            InitializeComponent();
            this.tsBtnHideIdent.CheckState = CheckState.Checked;//Make sure Identification area is default.
            this.dTMIdentficationToolStripMenuItem.CheckState = CheckState.Checked;//Make sure Identification area is default.
            this.dTMToolBarToolStripMenuItem.CheckState = CheckState.Checked;//Make sure Toolbar is default.
            // InitializeComponent must run first so the item exists. This item has no
            // designer-wired Click, unlike Cut, Copy and Paste.
            this.dTMDevDocToolStripMenuItem.Click += new EventHandler(dTMDevDocToolStripMenuItem_Click);
            // The resource server exists from construction on, so LoadCommonButtons in Register
            // and the culture switch in GetLanguage have one to use.
            gResourceServer = new ResourceServer();
        }

        /// <summary>
        /// This is the event handler for the Device-Documentation Menu.
        /// It launches the application specified by the URL.
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event Arguements</param>
        void dTMDevDocToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // objDlg is null before Register and after UnRegister, so it is fetched on demand and
            // given the current manager. That manager may still be null at this point.
            if (objDlg == null)
            {
                objDlg = Dlg.GetInstance;
                objDlg.AppletItemMngRef = objAppManager;
            }
            // strURL comes from the device description's "URL" string in InitializeLabels. It is
            // null until Register has run.
            objDlg.LaunchIE(strURL);
        }

        #endregion CONSTRUCTORS

        #region PROPERTIES


        /// <summary>
        /// Gets or sets the property for Tool-Strip
        /// </summary>
        public ToolStrip HeaderBarToolStrip
        {
            // The setter only swaps the field. The control already placed in the layout stays
            // where it is, and later code in this class works on the new object. The same holds
            // for the other control properties below.
            get { return this.toolStrip; }
            set { this.toolStrip = value; }
        }

        /// <summary>
        /// Gets or sets the property for Help Button in the ToolStrip
        /// </summary>
        public ToolStripButton HeaderBarToolStripHelpButton
        {
            get { return this.tsBtnHelp; }
            set { this.tsBtnHelp = value; }
        }

        /// <summary>
        /// Gets or sets the property for Print Button in the ToolStrip
        /// </summary>
        public ToolStripButton HeaderBarToolStripPrintButton
        {
            get { return this.tsBtnPrint; }
            set { this.tsBtnPrint = value; }
        }

        /// <summary>
        /// Gets or sets the property for the \action Separator
        /// </summary>
        public ToolStripSeparator HeaderBarToolStripSeparator4
        {
            get { return this.toolStripSeparator4; }
            set { this.toolStripSeparator4 = value; }
        }

        /// <summary>
        /// Gets or Sets the property for the Menu-Strip
        /// </summary>
        public MenuStrip HeaderBarMenuStrip
        {
            get { return this.menuStrip; }
            set { this.menuStrip = value; }
        }

        /// <summary>
        /// Gets or Sets the property for the 'New' Menu
        /// </summary>
        public ToolStripMenuItem NewToolStripMenuItem
        {
            get { return this.dTMNewToolStripMenuItem; }
            set { this.dTMNewToolStripMenuItem = value; }
        }

        /// <summary>
        /// Gets or Sets the property for the 'LoadFromDatabase' Menu
        /// </summary>
        public ToolStripMenuItem LoadFromDatabaseToolStripMenuItem
        {
            get { return this.dTMLoadFromDatabaseToolStripMenuItem; }
            set { this.dTMLoadFromDatabaseToolStripMenuItem = value; }
        }

        /// <summary>
        /// Gets or Sets the property for the 'SaveToDatabase' button
        /// </summary>
        public ToolStripMenuItem SaveToDatabaseToolStripMenuItem
        {
            get { return this.dTMSaveToDatabaseToolStripMenuItem; }
            set { this.dTMSaveToDatabaseToolStripMenuItem = value; }
        }

        /// <summary>
        /// Gets or Sets the property for the 'Device-Data' Menu
        /// </summary>
        public ToolStripMenuItem DevDataToolStripMenuItem
        {
            get { return this.dTMDevDataToolStripMenuItem; }
            set { this.dTMDevDataToolStripMenuItem = value; }
        }

        /// <summary>
        /// Gets or Sets the property for 'Import-File' Menu
        /// </summary>
        public ToolStripMenuItem ImpFileToolStripMenuItem
        {
            get { return this.dTMImpFileToolStripMenuItem; }
            set { this.dTMImpFileToolStripMenuItem = value; }
        }

        /// <summary>
        /// Gets or Sets the property for 'Export-File' Menu
        /// </summary>
        public ToolStripMenuItem ExpFileToolStripMenuItem
        {
            get { return this.dTMExpFileToolStripMenuItem; }
            set { this.dTMExpFileToolStripMenuItem = value; }
        }

        /// <summary>
        /// Gets or Sets the property for 'Print' Menu
        /// </summary>
        public ToolStripMenuItem PrintToolStripMenuItem
        {
            get { return this.dTMPrintToolStripMenuItem; }
            set { this.dTMPrintToolStripMenuItem = value; }
        }

        /// <summary>
        /// Gets or Sets the property for 'Close' Menu
        /// </summary>
        public ToolStripMenuItem CloseToolStripMenuItem
        {
            get { return this.dTMCloseToolStripMenuItem; }
            set { this.dTMCloseToolStripMenuItem = value; }
        }

        /// <summary>
        /// Gets or Sets the property for 'Edit' Menu
        /// </summary>
        public ToolStripMenuItem EditToolStripMenuItem
        {
            get { return this.dTMEditToolStripMenuItem; }
            set { this.dTMEditToolStripMenuItem = value; }
        }

        /// <summary>
        /// Gets or Sets the property for 'Cut' Menu
        /// </summary>
        public ToolStripMenuItem CutToolStripMenuItem
        {
            get { return this.dTMCutToolStripMenuItem; }
            set { this.dTMCutToolStripMenuItem = value; }
        }

        /// <summary>
        /// Gets or Sets the property for 'Copy' Menu
        /// </summary>
        public ToolStripMenuItem CopyToolStripMenuItem
        {
            get { return this.dTMCopyToolStripMenuItem; }
            set { this.dTMCopyToolStripMenuItem = value; }
        }

        /// <summary>
        /// Gets or Sets the property for 'Paste' Menu
        /// </summary>
        public ToolStripMenuItem PasteToolStripMenuItem
        {
            get { return this.dTMPasteToolStripMenuItem; }
            set { this.dTMPasteToolStripMenuItem = value; }
        }

        /// <summary>
        /// Gets or Sets the property for 'View' Menu
        /// </summary>
        public ToolStripMenuItem ViewToolStripMenuItem
        {
            get { return this.dTMViewToolStripMenuItem; }
            set { this.dTMViewToolStripMenuItem = value; }
        }

        /// <summary>
        /// Gets or Sets the property for 'Identification' Menu
        /// </summary>
        public ToolStripMenuItem IdentficationToolStripMenuItem
        {
            get { return this.dTMIdentficationToolStripMenuItem; }
            set { this.dTMIdentficationToolStripMenuItem = value; }
        }

        /// <summary>
        /// Gets or Sets the property for 'Navigation' Menu
        /// </summary>
        public ToolStripMenuItem NavigationToolStripMenuItem
        {
            get { return this.dTMNavigationToolStripMenuItem; }
            set { this.dTMNavigationToolStripMenuItem = value; }
        }

        /// <summary>
        /// Gets or Sets the property for 'ToolBar' Menu
        /// </summary>
        public ToolStripMenuItem ToolBarToolStripMenuItem
        {
            get { return this.dTMToolBarToolStripMenuItem; }
            set { this.dTMToolBarToolStripMenuItem = value; }
        }

        /// <summary>
        /// Gets or Sets the property for 'ViewSetting' Menu
        /// </summary>
        public ToolStripMenuItem ViewSettingToolStripMenuItem
        {
            get { return this.dTMViewSettingToolStripMenuItem; }
            set { this.dTMViewSettingToolStripMenuItem = value; }
        }

        /// <summary>
        /// Gets or Sets the property for 'Us. Default Settings' Menu
        /// </summary>
        public ToolStripMenuItem UsDftStngToolStripMenuItem
        {
            get { return this.dTMUsDftStngToolStripMenuItem; }
            set { this.dTMUsDftStngToolStripMenuItem = value; }
        }

        /// <summary>
        /// Gets or Sets the property for 'Us. Settings' Menu
        /// </summary>
        public ToolStripMenuItem UsToolStripMenuItem
        {
            get { return this.dTMUsToolStripMenuItem; }
            set { this.dTMUsToolStripMenuItem = value; }
        }

        /// <summary>
        /// Gets or Sets the property for 'Us. Crnt. Settings all' Menu
        /// </summary>
        public ToolStripMenuItem UsCrtnStngAllToolStripMenuItem
        {
            get { return this.dTMUsCrtnStngAllToolStripMenuItem; }
            set { this.dTMUsCrtnStngAllToolStripMenuItem = value; }
        }

        /// <summary>
        /// Gets or Sets the property for the 'Help' Menu
        /// </summary>
        public ToolStripMenuItem HelpToolStripMenuItem
        {
            get { return this.dTMHelpToolStripMenuItem; }
            set { this.dTMHelpToolStripMenuItem = value; }
        }

        /// <summary>
        /// Gets or Sets the property for 'Device-Docu.' Menu
        /// </summary>
        public ToolStripMenuItem DevDocToolStripMenuItem
        {
            get { return this.dTMDevDocToolStripMenuItem; }
            set { this.dTMDevDocToolStripMenuItem = value; }
        }

        /// <summary>
        /// Gets or Sets the property for 'Help-DTM' Menu
        /// </summary>
        public ToolStripMenuItem HelpDTMToolStripMenuItem
        {
            get { return this.dTMHelpDTMToolStripMenuItem; }
            set { this.dTMHelpDTMToolStripMenuItem = value; }
        }

        /// <summary>
        /// Gets or Sets the property for the 'About' Menu
        /// </summary>
        public ToolStripMenuItem AboutToolStripMenuItem
        {
            get { return this.dTMAboutToolStripMenuItem; }
            set { this.dTMAboutToolStripMenuItem = value; }
        }
        #endregion PROPERTIES

        #region PRIVATE METHODS

        /// <summary>
        /// This reads the language code through intLanguageCodehdl and hands it to the resource
        /// server, so later GetString, GetIcon and GetImage calls use that culture. objAppManager
        /// must be set.
        /// </summary>
        private void GetLanguage()
        {
            int nCode = 0;

                // The code arrives through a ref int filled by GetUIntValue. nCode starts at 0 in
                // case the call leaves it untouched.
                objAppManager.GetUIntValue(intLanguageCodehdl, ref nCode);
                intLanguageCode = nCode;

            if (gResourceServer != null)
                gResourceServer.SetCulture(intLanguageCode);
        }
        /// <summary>
        /// This is a private method to load images from Resource file to the common buttons.
        /// </summary>
        private void LoadCommonButtons()
        {
            // This uses only gResourceServer, so Register can call it before the parent is known.
            // Icons are converted with ToBitmap because ToolStripItem.Image takes an Image.
            tsBtnFromDev.Image = gResourceServer.GetIcon(strImgBtnFDev).ToBitmap();
            tsBtnToDevice.Image = gResourceServer.GetIcon(strImgBtnTDev).ToBitmap();
            tsBtnHideIdent.Image = gResourceServer.GetIcon(strImgBtnHeaderHide).ToBitmap();
            tsBtnHideNav.Image = gResourceServer.GetIcon(strImgBtnTreeHide).ToBitmap();
            tsbDB.Image = gResourceServer.GetIcon(strImgDB).ToBitmap();
            tsbDev.Image = gResourceServer.GetIcon(strImgdevice).ToBitmap();

        }

        /// <summary>
        /// This is a private method to get the strings and then set the names of the Menu's.
        /// </summary>
        private void LoadMenufromResource()
        {
            try
            {
                // Without a resource server nothing changes, and the menu items keep their
                // designer texts, which are the resource IDs themselves, e.g. "DTM_Edit".
                if (gResourceServer == null) return;
                lblDesc.Text = gResourceServer.GetString("DTM_Desc");
                lblDev.Text = gResourceServer.GetString("DTM_Device");
                lblTag.Text = gResourceServer.GetString("DTM_Tag");

                //Device-Data Menu
                this.dTMDevDataToolStripMenuItem.Text = gResourceServer.GetString("DTM_DevData");
                this.dTMNewToolStripMenuItem.Text = gResourceServer.GetString("DTM_New");
                this.dTMImpFileToolStripMenuItem.Text = gResourceServer.GetString("DTM_ImpFile");
                this.dTMExpFileToolStripMenuItem.Text = gResourceServer.GetString("DTM_ExpFile");
                this.dTMLoadFromDatabaseToolStripMenuItem.Text = gResourceServer.GetString("DTM_LoadFDB");
                this.dTMSaveToDatabaseToolStripMenuItem.Text = gResourceServer.GetString("DTM_SaveToDB");
                this.dTMPrintToolStripMenuItem.Text = gResourceServer.GetString("DTM_Print");
                this.dTMCloseToolStripMenuItem.Text = gResourceServer.GetString("DTM_Close");

                //Edit Menu
                this.dTMEditToolStripMenuItem.Text = gResourceServer.GetString("DTM_Edit");
                this.dTMCutToolStripMenuItem.Text = gResourceServer.GetString("DTM_Cut");
                this.dTMCopyToolStripMenuItem.Text = gResourceServer.GetString("DTM_Copy");
                this.dTMPasteToolStripMenuItem.Text = gResourceServer.GetString("DTM_Paste");

                //View Menu
                this.dTMViewToolStripMenuItem.Text = gResourceServer.GetString("DTM_View");
                this.dTMIdentficationToolStripMenuItem.Text = gResourceServer.GetString("DTM_IDENTIFICATION_AREA");
                this.dTMNavigationToolStripMenuItem.Text = gResourceServer.GetString("DTM_Navigation");
                this.dTMToolBarToolStripMenuItem.Text = gResourceServer.GetString("DTM_ToolBar");
                this.dTMViewSettingToolStripMenuItem.Text = gResourceServer.GetString("DTM_ViewSetting");
                this.dTMUsDftStngToolStripMenuItem.Text = gResourceServer.GetString("DTM_UsDftStng");
                this.dTMUsToolStripMenuItem.Text = gResourceServer.GetString("DTM_UsCrntStng");
                this.dTMUsCrtnStngAllToolStripMenuItem.Text = gResourceServer.GetString("DTM_UsCrntStngAll");

                //Help Menu
                this.dTMHelpToolStripMenuItem.Text = gResourceServer.GetString("DTM_Help");
                this.dTMHelpDTMToolStripMenuItem.Text = gResourceServer.GetString("DTM_HelpDTM");
                this.dTMAboutToolStripMenuItem.Text = gResourceServer.GetString("DTM_About");
                this.dTMDevDocToolStripMenuItem.Text = gResourceServer.GetString("DTM_DevDoc");

                //Tool Bar
                tsBtnPrint.Image = gResourceServer.GetImage(strImgBtnPrint);
                tsBtnHelp.Image = gResourceServer.GetImage(strImgBtnHelp);
                tsbAdjustSetValue.Image = gResourceServer.GetIcon(strImgAdjustSet).ToBitmap();
                tsbClaibration.Image = gResourceServer.GetIcon(strImgCalibration).ToBitmap();
                tsbDevRSet.Image = gResourceServer.GetIcon(strImgDevReset).ToBitmap();
                tsbDiagnose.Image = gResourceServer.GetIcon(strImgDiagnosis).ToBitmap();
                tsbObserve.Image = gResourceServer.GetIcon(strImgObserve).ToBitmap();
                tsbSimulation.Image = gResourceServer.GetIcon(strImgSimulation).ToBitmap();
                tsbTrend.Image = gResourceServer.GetIcon(strImgTrend).ToBitmap();
                tsbOption.Image = gResourceServer.GetImage(strImgEasySetup);
                tsBtnNew.Image = gResourceServer.GetIcon(strImgNew).ToBitmap();
                tsBtnLoadFromDatabase.Image = gResourceServer.GetIcon(strImgLoadFromDatabase).ToBitmap();
                tsBtnSaveToDatabase.Image = gResourceServer.GetIcon(strImgSaveToDatabase).ToBitmap();

                //HART In Read Only

                this.HARTReadOnlyToolStripMenuItem.Text = gResourceServer.GetString("MENU_HART_READ_ONLY");
                this.enabledToolStripMenuItem.Text = gResourceServer.GetString("MENU_HART_READ_ONLY_ENABLED");
                this.disabledToolStripMenuItem.Text = gResourceServer.GetString("MENU_HART_READ_ONLY_DISABLED");             
                
            }
            catch (Exception ee)
            {
                // The dialog is fetched with the current manager before the message and stack
                // trace are logged.
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                    objDlg.AppletItemMngRef = objAppManager;
                }
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.PROBLEM, ee.Message + "  " + ee.StackTrace);

                throw ee.InnerException ?? ee;
            }
        }

        /// <summary>
        /// This private method sets the logo of vendor & the device.
        /// </summary>
        /// <param name="PBox">PictureBox control</param>
        /// <param name="image">Name of the image to be set as in Resource file</param>
        private void SetImage(ref PictureBox PBox, string image)
        {
            try
            {
                // Nothing happens until a parent is set. Zoom keeps the logo's aspect ratio inside
                // the box.
                if (objResourceParent != null)
                {
                    Image imgDev = null;

                    imgDev = objResourceParent.GetImageFromResource(image);
                    PBox.Image = imgDev;
                    PBox.SizeMode = PictureBoxSizeMode.Zoom;
                }
            }
            catch (Exception ee)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                    objDlg.AppletItemMngRef = objAppManager;
                }
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.PROBLEM, ee.StackTrace);

                throw ee.InnerException ?? ee;
            }
        }

        /// <summary>
        /// This method retrives the text's to be set to labels and picture to be set.
        /// </summary>
        /// <returns>GeneralCodes - This returns the tag value if there is any problem in retrieving the same.</returns>
        private GeneralCodes InitializeLabels()
        {
            List<IdentifySVDObjectField> objIdtfySVDString = null;
            string strFileName = string.Empty;
            string strSVDLabel = string.Empty;
            IDDManager objDDMgr = objAppManager.DDManagInst;
            GeneralCodes rC = GeneralCodes.OPC_E_INVALIDITEMID;

            try
            {
                // Only "Dev_Type" is used from the "Device" identification list. If it is missing
                // or has an empty object name, lblDevVal stays unbound and shows its designer text
                // "<Device>".
                objDDMgr.GetIdentify("Device", out strFileName, out objIdtfySVDString);

                // A null list from GetIdentify makes Count throw, and the catch below logs it.
                int cnt = objIdtfySVDString.Count;

                for (int i = 0; i < cnt; i++)
                {
                    if (objIdtfySVDString[i].strName.Equals("Dev_Type"))
                    {
                        strSVDLabel = objIdtfySVDString[i].strSVDObjectName;
                        if (!string.IsNullOrEmpty(strSVDLabel))
                        {
                            // The object name is set before the label is registered, so the
                            // registration sees it.
                            this.lblDevVal.ObjectNameLabel = strSVDLabel;
                            ((IRegUnregister)this.lblDevVal).Register(objAppManager, objResourceParent);
                            this.lblDevVal.ToolTipTextID = strToolTipTextDeviceVal;
                        }
                    }
                }
                // set strings to Tag and Dec fields
                objDDMgr.GetIdentify("MeasPnt", out strFileName, out objIdtfySVDString);

                cnt = objIdtfySVDString.Count;

                for (int i = 0; i < cnt; i++)
                {
                    string field = objIdtfySVDString[i].strName;
                    if (field.Equals("Comm_Tag"))
                    {
                        strSVDLabel = objIdtfySVDString[i].strSVDObjectName;
                        strSVDLabel = objIdtfySVDString[i].strSVDObjectName;
                        if (!string.IsNullOrEmpty(strSVDLabel))
                        {
                            this.lblTagVal.ObjectNameLabel = strSVDLabel;
                            ((IRegUnregister)this.lblTagVal).Register(objAppManager, objResourceParent);
                            this.lblTagVal.ToolTipTextID = strToolTipTextTagVal;
                        }
                    }
                    else if (field.Equals("Desc"))
                    {
                        strSVDLabel = objIdtfySVDString[i].strSVDObjectName;
                        strSVDLabel = objIdtfySVDString[i].strSVDObjectName;
                        if (!string.IsNullOrEmpty(strSVDLabel))
                        {
                            this.lblDesVal.ObjectNameLabel = strSVDLabel;
                            ((IRegUnregister)this.lblDesVal).Register(objAppManager, objResourceParent);
                            this.lblDesVal.ToolTipTextID = strToolTipTextDescVal;
                        }
                    }
                }
                // strURL feeds the device logo and the Device-Documentation menu; the URL field
                // set below feeds the vendor logo.
                objDDMgr.GetGeneralString("URL", out strFileName);
                strURL = strFileName;

                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                    objDlg.AppletItemMngRef = objAppManager;
                }
                string strFullName = string.Empty; //variable for the file name of the device picture
                string imageid1 = string.Empty;//variable for the Device logo location
                string imageid2 = string.Empty;//variable for the vendor logo location
                objDDMgr.GetGeneralFilename("PictureFile", out strFullName);
                // The path is root + "Resources" + the PictureFile name, joined with the platform's separator.
                imageid1 = System.IO.Path.Combine(objDlg.GetInstallationRoot, "Resources", strFullName);
                // Setting DeviceImageId loads the file at once through Image.FromFile.
                DeviceImageId = imageid1;//set the image id to the variable imageid
                imageid2 = System.IO.Path.Combine(objDlg.GetInstallationRoot, "Resources", "DRAVEVIO_Std.gif");
                VendorImageId = imageid2;// set the image idto the variable imageid
                // This replaces the URL field's initial value with the website string in the
                // current culture.
                URL = gResourceServer.GetString("DRAVEVIO_Website");

            }
            catch (Exception ee)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                    objDlg.AppletItemMngRef = objAppManager;
                }
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.PROBLEM, ee.Message + ee.StackTrace);

                throw ee.InnerException ?? ee;
            }
            return rC;// return the value
        }

        /// <summary>
        /// Sets the imageid on vendor logo to the picturebox
        /// </summary>
        private string VendorImageId
        {
            set
            {
                // This is write-only. Image.FromFile keeps the file open for as long as the image
                // lives, and a missing file throws. A null or empty path leaves the previous image
                // in place.
                if (!string.IsNullOrEmpty(value))
                    picBoxDRAVEVIO.Image = Image.FromFile(value);
            }
        }

        /// <summary>
        /// Sets the imageid on device logo to the picturebox
        /// </summary>
        private string DeviceImageId
        {
            set
            {
                // The rules of VendorImageId apply here too: the file stays open while shown, and
                // an empty path keeps the old image.
                if (!string.IsNullOrEmpty(value))
                    picBoxDTM.Image = Image.FromFile(value);
            }
        }

        #region ENABLE BUTTONS - TOOLSTRIP & MENUS FOR THREADSAFE
        private delegate void EnableToolStripButton(ToolStripButton sender, bool bValue);
        private delegate void EnableToolStripMenu(ToolStripMenuItem sender, bool bValue);
        /// <summary>
        /// This is the target of the BeginInvoke calls, so it runs on the UI thread. Its first
        /// parameter is the item to switch, not an event source.
        /// </summary>
        private void EnableButtonFromToolStrip(ToolStripButton sender, bool bValue)
        {
            sender.Enabled = bValue;
        }
        private void EnableMenuFromToolStrip(ToolStripMenuItem sender, bool bValue)
        {
            sender.Enabled = bValue;
        }
        #endregion

        /// <summary>
        /// The ID is looked up in the parent's resources first. The local resource server is used
        /// when the parent returns nothing or echoes the ID back, e.g. "DTM_Tooltip_Help" returned
        /// unchanged. A null or empty ID gives an empty string. objResourceParent must be set, and
        /// every caller checks it first.
        /// </summary>
        private string GetTextFromResource(string Resource_ID)
        {
            string strRetVal = string.Empty;
            if (string.IsNullOrEmpty(Resource_ID))
                return strRetVal;

            strRetVal = objResourceParent.GetTextFromResource(Resource_ID);

            if (string.IsNullOrEmpty(strRetVal) || strRetVal.Equals(Resource_ID))
                strRetVal=gResourceServer.GetString(Resource_ID);
            
            return strRetVal;
        }


        #endregion PRIVATE METHODS

        #region INTERFACE IMPLEMENTATIONS

        #region IREGUNREGISTER
        /// <summary>
        /// The header bar holds no parameter values, so commit and discard always succeed.
        /// </summary>
        bool IRegUnregister.CommitParameterChange()
        {
            return true;
        }

        DataState IRegUnregister.ControlDataChanged()
        {
            // The header bar always reports CHANGED, whatever its state.
            return DataState.CHANGED;
        }

        bool IRegUnregister.DiscardParameterChange()
        {
            return true;
        }

        bool IRegUnregister.RefreshResourceString()
        {
            // The culture is set first so that the menu texts loaded next come out in the new
            // language. GetLanguage reads intLanguageCodehdl, which only SetAppletItemManagRef
            // fills in.
            GetLanguage();
            LoadMenufromResource();
            return true;
        }

        /// <summary>
        /// Called by the Library to register OPC with its required objects. Also called by container DPI with Parent as object 
        /// container.
        /// </summary>
        /// <param name="clsAppletItemManager">the appletitemmanagerobject to be attached to this level of resource</param>
        ///<param name="Parent">This is the object which can get IExposed of the container
        ///on basis of Application type.</param> 
        /// <returns> 0 - Success else value of DTM_ERROR</returns>
        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            // The dialog singleton and the common toolbar icons are set up before the Tag check. A
            // control tagged "2" therefore still gets its icons and its parent references.
            objDlg = Dlg.GetInstance;
            LoadCommonButtons();
            objResourceParent = Parent;
            IExposedUtils.GetIExposedFromParent<IResource>(Parent, ref objExposed);
            // A header bar whose Tag is the string "2" stops here with OK. It is not registered as
            // a view, the dialog gets no manager reference, the value labels stay unbound and the
            // menu texts keep their designer values.
            if (Tag != null && Tag.Equals("2"))
                return GeneralCodes.OK;
            objDlg.AppletItemMngRef = clsAppletItemManager;
            GeneralCodes rC;
            if (objDlg != null)
            {
                try
                {
                    // objAppManager has to be set before InitializeLabels, which reads its
                    // DDManagInst and registers the value labels with it.
                    objAppManager = clsAppletItemManager;
                    objAppManager.fncRegisterView(this);
                    // get a strings set in the control from device DD and assign them to labels to be 
                    // visible on header area
                    InitializeLabels();
                    LoadMenufromResource();
                    rC = GeneralCodes.OK;
                }
                catch (NullReferenceException ee)
                {
                    objDlg.DTGErrorMsg(this.Name, SeverityLevel.PROBLEM, ee.Message + " " + ee.StackTrace);
                    rC = GeneralCodes.OPC_E_INVALIDITEMID;
                }
            }
            else
            {
                return GeneralCodes.OPC_E_INVALIDITEMID;
            }
            return rC;
        }

        /// <summary>
        /// Called by the Library to UnRegister the Appletitemmanager object when notification is not needed
        /// </summary>
        /// <returns> 0 - Success else DTM_ERROR</returns>
        GeneralCodes IRegUnregister.UnRegister()
        {
            try
            {
                // This mirrors Register: a control tagged "2" never stored the applet item
                // manager, so only the parent and dialog references are dropped.
                if (Tag != null && Tag.Equals("2"))
                {
                    objResourceParent = null;
                    objDlg = null;
                    return GeneralCodes.OK;
                }
                if (objAppManager != null)
                    objAppManager.fncUnRegisterView(this);
                // Once these are null, the hover handlers leave tooltips unchanged, and the dialog
                // is fetched again on the next logo or menu click.
                objResourceParent = null;
                objDlg = null;
                objAppManager = null;
            }
            catch (NullReferenceException ee)
            {
                Trace.WriteLine(ee.Message + "  " + ee.StackTrace);
                return GeneralCodes.OPC_E_UNKNOWNITEMID;
            }
            return GeneralCodes.OK;
        }
        #endregion IREGUNREGISTER


        #region CONTROLS EVENT HANDLERS
        /// <summary>
        /// This method in an event handler for Cut-ToolStripMenuItem.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dTMCutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OnCutMenuClick(e);
        }

        /// <summary>
        /// This method in an event handler for Copy-ToolStripMenuItem.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dTMCopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OnCopyMenuClick(e);
        }

        /// <summary>
        /// This method is an event handler for the PasteToolStripMenu
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event Arguements.</param>
        private void dTMPasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OnPasteMenuClick(e);
        }

        /// <summary>
        /// Event Handler to the mouse hover event on the Devise Value label
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Arguements for mouse event <see cref="MouseEventArgs"/>Event Arguements.</param>
        private void lblDevVal_MouseEnter(object sender, EventArgs e)
        {
            // On hover the static Device tooltip ID is used, while InitializeLabels gives the
            // label strToolTipTextDeviceVal as its own ToolTipTextID.
            if (objResourceParent != null)
                toolTip1.SetToolTip(lblDevVal, GetTextFromResource(strToolTipTextDevice));
        }

        /// <summary>
        /// Event Handler to the mouse hover event on the Descriptor Value label
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Arguements for mouse event <see cref="MouseEventArgs"/>Event Arguements.</param>
        private void lblDesVal_MouseEnter(object sender, EventArgs e)
        {
            if (objResourceParent != null)
                toolTip1.SetToolTip(lblDesVal, GetTextFromResource(strToolTipTextDesc));
        }
        /// <summary>
        /// Event Handler to the mouse hover event on the Communication-Tag Value label
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Arguements for mouse event <see cref="MouseEventArgs"/>Event Arguements.</param>
        private void lblTagVal_MouseEnter(object sender, EventArgs e)
        {
            if (objResourceParent != null)
                toolTip1.SetToolTip(lblTagVal, GetTextFromResource(strToolTipTextTag));

        }

        /// <summary>
        /// This method handles the resize event of the user control, and shows or hides the identification fields
        /// according to the size.
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Arguements for event handler <see cref="EventArgs"/>Event Arguements.</param>
        private void ixteBex_Resize(object sender, EventArgs e)
        {
            try
            {
                // The height is pinned per layout mode, so any height the host gives snaps back:
                // 29 for one bar alone, 88 for identification and menu (59 + 29), 58 for menu and
                // tool strip (29 + 29), and 117 for all three rows (59 + 29 + 29). The Show
                // properties keep at most one flag true, so at most one branch applies.
                if (blnShowOnlyToolBar || blnShowOnlyMenuBar)
                {
                    this.Height = 29;
                }
                else if (blnShowMenuIdent)
                {
                    this.Height = 88;
                }
                else if (blnShowMenuTool)
                {
                    this.Height = 58;
                }
                else
                {
                    this.Height = 117;//Initial Height=115+2=117
                }
            }
            catch (NullReferenceException ee)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                    objDlg.AppletItemMngRef = objAppManager;
                }
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.PROBLEM, ee.Message);
            }
        }
        /// <summary>
        /// Event handler for the mouse hover event on the DRAVEVIO Logo
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Arguements for event handler <see cref="EventArgs"/>Event Arguements.</param>
        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            // The hand cursor is set on the whole header bar, not on the picture box, and
            // MouseLeave restores the default.
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Event handler for the click event on the DRAVEVIO Logo
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Arguements for event handler <see cref="EventArgs"/>Event Arguements.</param>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (objDlg == null)
            {
                objDlg = Dlg.GetInstance;
                objDlg.AppletItemMngRef = objAppManager;
            }
            // This opens the URL field, which holds the localized website once InitializeLabels
            // has run.
            objDlg.LaunchIE(URL);
        }

        /// <summary>
        /// Event Handler for the mouse OnLeaving the DRAVEVIO Logo
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Arguements for event handler <see cref="EventArgs"/>Event Arguements.</param>
        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Event Handler for the mouse click event on the Device Logo
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Arguements for event handler <see cref="EventArgs"/></param>
        private void picBoxDTM_Click(object sender, EventArgs e)
        {
            if (objDlg == null)
            {
                objDlg = Dlg.GetInstance;
                objDlg.AppletItemMngRef = objAppManager;
            }
            // The device logo opens the same link as the Device-Documentation menu.
            objDlg.LaunchIE(strURL);
        }

        /// <summary>
        /// EventHandler for the mouse leaving 'Device Logo'
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Arguements for mouse event <see cref="MouseEventArgs"/>Event Arguements.</param>
        private void picBoxDTM_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Evenet Handler for the Mouse Entering the 'Device Logo
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Arguements for mouse event <see cref="MouseEventArgs"/></param>
        private void picBoxDTM_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }
        /// <summary>
        /// Event handler for the Mouse hover event on the Navigation show-Hide button.
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Arguements for mouse event <see cref="MouseEventArgs"/>Event Arguements.</param>
        private void tsBtnHideNav_MouseEnter(object sender, EventArgs e)
        {
            // AutoToolTip is turned off so the ToolTipText set here is shown instead of the item's
            // own text. The text is looked up on every hover, so a language change is picked up
            // without a refresh. Before Register there is no parent, and the tooltip stays empty.
            // The other toolbar hover handlers follow the same pattern.
            tsBtnHideNav.AutoToolTip = false;
            if (!string.IsNullOrEmpty(strHidNav) && objResourceParent != null)
                tsBtnHideNav.ToolTipText = GetTextFromResource(strHidNav);
        }

        /// <summary>
        /// Event handler for the Mouse hover event on the Identification Show-Hide button.
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Arguements for mouse event <see cref="MouseEventArgs"/>Event Arguements.</param>
        private void tsBtnHideIdent_MouseEnter(object sender, EventArgs e)
        {
            tsBtnHideIdent.AutoToolTip = false;
            if (!string.IsNullOrEmpty(strHidIdent) && objResourceParent != null)
                tsBtnHideIdent.ToolTipText = GetTextFromResource(strHidIdent);
        }

        /// <summary>
        /// Event handler for the Mouse hover event on the From-Device Button
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Arguements for mouse event <see cref="MouseEventArgs"/></param>
        private void tsBtnFromDev_MouseEnter(object sender, EventArgs e)
        {
            tsBtnFromDev.AutoToolTip = false;
            if (!string.IsNullOrEmpty(strFromDeviceToolTipTxt) && objResourceParent != null)
                tsBtnFromDev.ToolTipText = GetTextFromResource(strFromDeviceToolTipTxt);
        }

        /// <summary>
        /// Event handler for the Mouse hover event on the To-Device Button
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Arguements for mouse event <see cref="MouseEventArgs"/></param>
        private void tsBtnToDevice_MouseEnter(object sender, EventArgs e)
        {
            tsBtnToDevice.AutoToolTip = false;
            if (!string.IsNullOrEmpty(strToDeviceToolTipTxt) && objResourceParent != null)
                tsBtnToDevice.ToolTipText = GetTextFromResource(strToDeviceToolTipTxt);
        }

        /// <summary>
        /// Event handler for the Mouse hover event on the Help button
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Arguements for mouse event <see cref="MouseEventArgs"/></param>
        private void tsBtnHelp_MouseEnter(object sender, EventArgs e)
        {
            tsBtnHelp.AutoToolTip = false;

            if (!string.IsNullOrEmpty(strHelpBtnToolTipTxt) && objResourceParent != null)
                tsBtnHelp.ToolTipText = GetTextFromResource(strHelpBtnToolTipTxt);
        }

        /// <summary>
        /// Event handler for the Mouse hover event on the Print Button
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Arguements for mouse event <see cref="MouseEventArgs"/></param>
        private void tsBtnPrint_MouseEnter(object sender, EventArgs e)
        {
            tsBtnPrint.AutoToolTip = false;

            if (!string.IsNullOrEmpty(strPrintBtnToolTipTxt) && objResourceParent != null)
                tsBtnPrint.ToolTipText = GetTextFromResource(strPrintBtnToolTipTxt);
        }

        private void tsbDB_Click(object sender, EventArgs e)
        {
            OnDataBaseButtonClick(e);
        }

        private void tsbDev_Click(object sender, EventArgs e)
        {
            OnDeviceButtonClick(e);
        }

        private void tsbObserve_Click(object sender, EventArgs e)
        {
            OnObserveButtonClick(e);
        }

        private void tsbTrend_Click(object sender, EventArgs e)
        {
            OnTrendButtonClick(e);
        }

        private void tsbAdjustSetValue_Click(object sender, EventArgs e)
        {
            OnAdjustSetValueButtonClick(e);
        }

        private void tsbDiagnose_Click(object sender, EventArgs e)
        {
            OnDiagnosisButtonClick(e);
        }

        private void tsbSimulation_Click(object sender, EventArgs e)
        {
            OnSimulationButtonClick(e);
        }

        private void tsbClaibration_Click(object sender, EventArgs e)
        {
            OnCalibrationButtonClick(e);
        }

        private void tsbDevRSet_Click(object sender, EventArgs e)
        {
            OnDevResetButtonClick(e);
        }

        private void tsbOption_Click(object sender, EventArgs e)
        {
            OnEasySetupButtonClick(e);
        }

        private void tsBtnLoadFromDatabase_Click(object sender, EventArgs e)
        {
            OnLoadFromDataBaseButtonClick(e);
        }

        private void tsBtnSaveToDatabase_Click(object sender, EventArgs e)
        {
            OnSaveToDataBaseButtonClick(e);
        }

        private void tsBtnNew_Click(object sender, EventArgs e)
        {
            OnNewButtonClick(e);
        }

        #region MOUSE ENTER EVENT HANDLERS FOR TOOL STRIP BUTTONS
        private void tsbOption_MouseEnter(object sender, EventArgs e)
        {
            tsbOption.AutoToolTip = false;

            if (!string.IsNullOrEmpty(strEasySetupBtnToolTipTxt) && objResourceParent != null)
                tsbOption.ToolTipText = GetTextFromResource(strEasySetupBtnToolTipTxt);
        }

        private void tsbDevRSet_MouseEnter(object sender, EventArgs e)
        {
            tsbDevRSet.AutoToolTip = false;

            if (!string.IsNullOrEmpty(strDevResetBtnToolTipTxt) && objResourceParent != null)
                tsbDevRSet.ToolTipText = GetTextFromResource(strDevResetBtnToolTipTxt);
        }

        private void tsbClaibration_MouseEnter(object sender, EventArgs e)
        {
            tsbClaibration.AutoToolTip = false;

            if (!string.IsNullOrEmpty(strCalibrationBtnToolTipTxt) && objResourceParent != null)
                tsbClaibration.ToolTipText = GetTextFromResource(strCalibrationBtnToolTipTxt);
        }

        private void tsbSimulation_MouseEnter(object sender, EventArgs e)
        {
            tsbSimulation.AutoToolTip = false;

            if (!string.IsNullOrEmpty(strSimulationBtnToolTipTxt) && objResourceParent != null)
                tsbSimulation.ToolTipText = GetTextFromResource(strSimulationBtnToolTipTxt);
        }

        private void tsbDiagnose_MouseEnter(object sender, EventArgs e)
        {
            tsbDiagnose.AutoToolTip = false;

            if (!string.IsNullOrEmpty(strDgnBtnToolTipTxt) && objResourceParent != null)
                tsbDiagnose.ToolTipText = GetTextFromResource(strDgnBtnToolTipTxt);
        }

        private void tsbAdjustSetValue_MouseEnter(object sender, EventArgs e)
        {
            tsbAdjustSetValue.AutoToolTip = false;

            if (!string.IsNullOrEmpty(strAdjustSetBtnToolTipTxt) && objResourceParent != null)
                tsbAdjustSetValue.ToolTipText = GetTextFromResource(strAdjustSetBtnToolTipTxt);
        }

        private void tsbTrend_MouseEnter(object sender, EventArgs e)
        {
            tsbTrend.AutoToolTip = false;

            if (!string.IsNullOrEmpty(strTrendBtnToolTipTxt) && objResourceParent != null)
                tsbTrend.ToolTipText = GetTextFromResource(strTrendBtnToolTipTxt);
        }

        private void tsbObserve_MouseEnter(object sender, EventArgs e)
        {
            tsbObserve.AutoToolTip = false;

            if (!string.IsNullOrEmpty(strObserveBtnToolTipTxt) && objResourceParent != null)
                tsbObserve.ToolTipText = GetTextFromResource(strObserveBtnToolTipTxt);
        }

        private void tsbDev_MouseEnter(object sender, EventArgs e)
        {
            tsbDev.AutoToolTip = false;

            if (!string.IsNullOrEmpty(strDvcBtnToolTipTxt) && objResourceParent != null)
                tsbDev.ToolTipText = GetTextFromResource(strDvcBtnToolTipTxt);
        }

        private void tsbDB_MouseEnter(object sender, EventArgs e)
        {
            tsbDB.AutoToolTip = false;

            if (!string.IsNullOrEmpty(strDBBtnToolTipTxt) && objResourceParent != null)
                tsbDB.ToolTipText = GetTextFromResource(strDBBtnToolTipTxt);
        }

        private void tsBtnNew_MouseEnter(object sender, EventArgs e)
        {
            tsBtnNew.AutoToolTip = false;

            if (!string.IsNullOrEmpty(strNewBtnToolTipTxt) && objResourceParent != null)
                tsBtnNew.ToolTipText = GetTextFromResource(strNewBtnToolTipTxt);
        }

        private void tsBtnSaveToDatabase_MouseEnter(object sender, EventArgs e)
        {
            tsBtnSaveToDatabase.AutoToolTip = false;

            if (!string.IsNullOrEmpty(strSaveToDatabaseBtnToolTipTxt) && objResourceParent != null)
                tsBtnSaveToDatabase.ToolTipText = GetTextFromResource(strSaveToDatabaseBtnToolTipTxt);
        }

        private void tsBtnLoadFromDatabase_MouseEnter(object sender, EventArgs e)
        {
            tsBtnLoadFromDatabase.AutoToolTip = false;

            if (!string.IsNullOrEmpty(strLoadFromDatabaseBtnToolTipTxt) && objResourceParent != null)
                tsBtnLoadFromDatabase.ToolTipText = GetTextFromResource(strLoadFromDatabaseBtnToolTipTxt);
        }

        /// <summary>
        /// Property for the 'New' Button in the Tool-Strip
        /// </summary>
        [Category("DTM-Identification"),
        Description("Enables or disables the 'New' button in the Tool-Strip")]
        public bool EnableButtonNew
        {
            get
            {
                return this.tsBtnNew.Enabled;
            }
            set
            {
                // A call from another thread is posted to the UI thread with BeginInvoke and
                // applied later. The getter can therefore still return the old state right after
                // the setter returns. The other Enable properties with the same check behave
                // alike.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new EnableToolStripButton(EnableButtonFromToolStrip), tsBtnNew, value);
                    return;
                }
                EnableButtonFromToolStrip(tsBtnNew, value);
            }
        }

        /// <summary>
        /// Property for the 'New' Button Visible property in the Tool-Strip
        /// </summary>
        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'New' button in the Tool-Strip")]
        public bool VisibleButtonNew
        {
            get
            {
                return this.tsBtnNew.Visible;
            }
            set
            {
                // The tool button and the Device-Data menu item are shown and hidden together; the
                // getter reads only the button.
                this.tsBtnNew.Visible = value;
                this.dTMNewToolStripMenuItem.Visible = value;
            }
        }

        /// <summary>
        /// Property for the Enabled state of the Edit menus
        /// </summary>
        [Category("DTM-Identification"),
        Description("Enables or disables the 'New' button in the Tool-Strip")]
        public bool EnableEditMenus
        {
            get
            {
                return this.dTMCutToolStripMenuItem.Enabled;
            }
            set
            {
                // Only the Cut item is switched and read back; Copy and Paste keep their own
                // Enabled state.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new EnableToolStripMenu(EnableMenuFromToolStrip), dTMCutToolStripMenuItem, value);
                    return;
                }
                EnableMenuFromToolStrip(dTMCutToolStripMenuItem, value);
            }
        }

        /// <summary>
        /// Property for the 'LoadFromDatabase' Button in the Tool-Strip
        /// </summary>
        [Category("DTM-Identification"),
        Description("Enables or disables the 'LoadFromDatabase' button in the Tool-Strip")]
        public bool EnableButtonLoadFromDatabase
        {
            get
            {
                return this.tsBtnLoadFromDatabase.Enabled;
            }
            set
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new EnableToolStripButton(EnableButtonFromToolStrip), tsBtnLoadFromDatabase, value);
                    return;
                }
                EnableButtonFromToolStrip(tsBtnLoadFromDatabase, value);
            }
        }

        /// <summary>
        /// Property for the 'Load' Button Visible property in the Tool-Strip
        /// </summary>
        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'LoadFromDatabase' button in the Tool-Strip")]
        public bool VisibleButtonLoadFromDatabase
        {
            get
            {
                return this.tsBtnLoadFromDatabase.Visible;
            }
            set
            {
                this.tsBtnLoadFromDatabase.Visible = value;
                this.dTMLoadFromDatabaseToolStripMenuItem.Visible = value;
            }
        }

        /// <summary>
        /// Property for the 'Save' Button in the Tool-Strip
        /// </summary>
        [Category("DTM-Identification"),
        Description("Enables or disables the 'SaveToDatabase' button in the Tool-Strip")]
        public bool EnableButtonSaveToDatabase
        {
            get
            {
                return this.tsBtnSaveToDatabase.Enabled;
            }
            set
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new EnableToolStripButton(EnableButtonFromToolStrip), tsBtnSaveToDatabase, value);
                    return;
                }
                EnableButtonFromToolStrip(tsBtnSaveToDatabase, value);
            }
        }

        /// <summary>
        /// Property for the 'Save' Button Visible property in the Tool-Strip
        /// </summary>
        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'SaveToDatabase' button in the Tool-Strip")]
        public bool VisibleButtonSaveToDatabase
        {
            get
            {
                return this.tsBtnSaveToDatabase.Visible;
            }
            set
            {
                // Separator 5 follows this button in the strip and is hidden with it by default,
                // so it goes with the button here.
                this.tsBtnSaveToDatabase.Visible = value;
                this.dTMSaveToDatabaseToolStripMenuItem.Visible = value;
                this.toolStripSeparator5.Visible = value;
            }
        }

        /// <summary>
        /// Browsable(false) keeps this out of the property grid. Checked is only the visual mark;
        /// setting it raises no DataBaseButtonClick.
        /// </summary>
        [Browsable(false)]
        public bool CheckDataBase
        {
            get { return this.tsbDB.Checked; }
            set { this.tsbDB.Checked = value; }
        }

        [Browsable(false)]
        public bool CheckDevice
        {
            get { return this.tsbDev.Checked; }
            set { this.tsbDev.Checked = value; }
        }

        //Separator

        /// <summary>
        /// Property for the 'First Seperator' in the Tool-Strip.
        /// </summary>
        [Category("DTM-Identification"),
        Description("Enables or disables the First Seperaotor in the Tool-Strip")]
        public bool EnableSepratorFirst
        {
            get
            {
                return this.toolStripSeparatorFirst.Enabled;
            }
            set
            {
                this.toolStripSeparatorFirst.Enabled = value;
            }
        }

        /// <summary>
        /// Property for the 'Visible' State of the 'First Seperator' in the Tool-Strip.
        /// </summary>
        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'First Seperaotor in the Tool-Strip")]
        public bool VisibleSepratorFirst
        {
            get
            {
                return this.toolStripSeparatorFirst.Visible;
            }
            set
            {
                this.toolStripSeparatorFirst.Visible = value;
            }
        }

        /// <summary>
        /// Property for the 'Second Seperator' in the Tool-Strip.
        /// </summary>
        [Category("DTM-Identification"),
        Description("Enables or disables the Second Seperaotor in the Tool-Strip")]
        public bool EnableSepratorSecond
        {
            get
            {
                return this.toolStripSeparatorSecond.Enabled;
            }
            set
            {
                this.toolStripSeparatorSecond.Enabled = value;
            }
        }

        /// <summary>
        /// Property for the 'Visible' State of the 'Second Seperator' in the Tool-Strip
        /// </summary>
        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'Second Seperaotor in the Tool-Strip")]
        public bool VisibleSepratorSecond
        {
            get
            {
                return this.toolStripSeparatorSecond.Visible;
            }
            set
            {
                this.toolStripSeparatorSecond.Visible = value;
            }
        }

        /// <summary>
        /// Property for the 'Enable' State of DataBase Button in the Tool-Strip
        /// </summary>
        [Category("DTM-Identification"),
        Description("Enables or disables the 'DataBase' button in the Tool-Strip")]
        public bool EnableButtonDataBase
        {
            get { return this.tsbDB.Enabled; }
            set
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new EnableToolStripButton(EnableButtonFromToolStrip), tsbDB, value);
                    return;
                }
                EnableButtonFromToolStrip(tsbDB, value);
            }
        }

        /// <summary>
        /// Property for the 'Visible' State of the 'DataBase' Button in the Tool-Strip
        /// </summary>
        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'Database' button in the Tool-Strip")]
        public bool VisibleButtonDataBase
        {
            get { return this.tsbDB.Visible; }
            set { this.tsbDB.Visible = value; }
        }

        /// <summary>
        /// Property for the 'Enable' State of Device Button in the Tool-Strip
        /// </summary>
        [Category("DTM-Identification"),
        Description("Enables or disables the 'Device' button in the Tool-Strip")]
        public bool EnableButtonDevice
        {
            get { return this.tsbDev.Enabled; }
            set
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new EnableToolStripButton(EnableButtonFromToolStrip), tsbDev, value);
                    return;
                }
                EnableButtonFromToolStrip(tsbDev, value);
            }
        }

        /// <summary>
        /// Property for the 'Visible' State of the 'Device' Button in the Tool-Strip
        /// </summary>
        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'Device' button in the Tool-Strip")]
        public bool VisibleButtonDevice
        {
            get { return this.tsbDev.Visible; }
            set
            {
                this.tsbDev.Visible = value;
                // Hiding the Device button also hides the separator after it. Showing the button
                // again leaves that separator as it is.
                if (!this.tsbDev.Visible)
                    this.toolStripSeparator1.Visible = false;

            }
        }

        /// <summary>
        /// Property for the 'Visible' State of the 'From Device' Button in the Tool-Strip
        /// </summary>
        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'From Device (Upload)' button in the Tool-Strip")]
        public bool VisibleButtonFromDevice
        {
            get { return this.tsBtnFromDev.Visible; }
            set { this.tsBtnFromDev.Visible = value; }
        }

        /// <summary>
        /// Property for the 'Visible' State of the 'To Device' Button in the Tool-Strip
        /// </summary>
        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'To Device (Download)' button in the Tool-Strip")]
        public bool VisibleButtonToDevice
        {
            get { return this.tsBtnToDevice.Visible; }
            set
            {
                this.tsBtnToDevice.Visible = value;
                // Hiding the To-Device button also hides the separator after it. Showing the
                // button again leaves that separator as it is.
                if (!this.tsBtnToDevice.Visible)
                    this.toolStripSeparator2.Visible = false;

            }
        }

        /// <summary>
        /// Property for the 'Enable' State of Observe Button in the Tool-Strip
        /// </summary>
        [Category("DTM-Identification"),
        Description("Enables or disables the 'Observe' button in the Tool-Strip")]
        public bool EnableButtonObserve
        {
            get { return this.tsbObserve.Enabled; }
            set
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new EnableToolStripButton(EnableButtonFromToolStrip), tsbObserve, value);
                    return;
                }
                EnableButtonFromToolStrip(tsbObserve, value);
            }
        }

        /// <summary>
        /// Property for the 'Visible' State of the 'Observe' Button in the Tool-Strip
        /// </summary>
        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'Observe' button in the Tool-Strip")]
        public bool VisibleButtonObserve
        {
            get { return this.tsbObserve.Visible; }
            set { this.tsbObserve.Visible = value; }
        }

        /// <summary>
        /// Property for the 'Enable' State of Trend Button in the Tool-Strip
        /// </summary>
        [Category("DTM-Identification"),
        Description("Enables or disables the 'Trend' button in the Tool-Strip")]
        public bool EnableButtonTrend
        {
            get { return this.tsbTrend.Enabled; }
            set
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new EnableToolStripButton(EnableButtonFromToolStrip), tsbTrend, value);
                    return;
                }
                EnableButtonFromToolStrip(tsbTrend, value);
            }
        }

        /// <summary>
        /// Property for the 'Visible' State of the 'Trend' Button in the Tool-Strip
        /// </summary>
        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'Trend' button in the Tool-Strip")]
        public bool VisibleButtonTrend
        {
            get { return this.tsbTrend.Visible; }
            set { this.tsbTrend.Visible = value; }
        }

        /// <summary>
        /// Property for the 'Enable' State of AdjustSetValue Button in the Tool-Strip
        /// </summary>
        [Category("DTM-Identification"),
        Description("Enables or disables the 'AdjustSetValue' button in the Tool-Strip")]
        public bool EnableButtonAdjustSetValue
        {
            get { return this.tsbAdjustSetValue.Enabled; }
            set
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new EnableToolStripButton(EnableButtonFromToolStrip), tsbAdjustSetValue, value);
                    return;
                }
                EnableButtonFromToolStrip(tsbAdjustSetValue, value);
            }
        }

        /// <summary>
        /// Property for the 'Visible' State of the 'AdjustSetValue' Button in the Tool-Strip
        /// </summary>
        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'AdjustSetValue' button in the Tool-Strip")]
        public bool VisibleButtonAdjustSetValue
        {
            get { return this.tsbAdjustSetValue.Visible; }
            set { this.tsbAdjustSetValue.Visible = value; }
        }

        /// <summary>
        /// Property for the 'Enable' State of Diagnosis Button in the Tool-Strip
        /// </summary>
        [Category("DTM-Identification"),
        Description("Enables or disables the 'Diagnosis' button in the Tool-Strip")]
        public bool EnableButtonDiagnosis
        {
            get { return this.tsbDiagnose.Enabled; }
            set
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new EnableToolStripButton(EnableButtonFromToolStrip), tsbDiagnose, value);
                    return;
                }
                EnableButtonFromToolStrip(tsbDiagnose, value);
            }
        }

        /// <summary>
        /// Property for the 'Visible' State of the 'Diagnosis' Button in the Tool-Strip
        /// </summary>
        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'Diagnosis' button in the Tool-Strip")]
        public bool VisibleButtonDiagnosis
        {
            get { return this.tsbDiagnose.Visible; }
            set { this.tsbDiagnose.Visible = value; }
        }

        /// <summary>
        /// Property for the 'Enable' State of Simulation Button in the Tool-Strip
        /// </summary>
        [Category("DTM-Identification"),
        Description("Enables or disables the 'Simulation' button in the Tool-Strip")]
        public bool EnableButtonSimulation
        {
            get { return this.tsbSimulation.Enabled; }
            set
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new EnableToolStripButton(EnableButtonFromToolStrip), tsbSimulation, value);
                    return;
                }
                EnableButtonFromToolStrip(tsbSimulation, value);
            }
        }

        /// <summary>
        /// Property for the 'Visible' State of the 'Simulation' Button in the Tool-Strip
        /// </summary>
        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'Simulation' button in the Tool-Strip")]
        public bool VisibleButtonSimulation
        {
            get { return this.tsbSimulation.Visible; }
            set { this.tsbSimulation.Visible = value; }
        }

        /// <summary>
        /// Property for the 'Enable' State of Calibration Button in the Tool-Strip
        /// </summary>
        [Category("DTM-Identification"),
        Description("Enables or disables the 'Calibration' button in the Tool-Strip")]
        public bool EnableButtonCalibration
        {
            get { return this.tsbClaibration.Enabled; }
            set
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new EnableToolStripButton(EnableButtonFromToolStrip), tsbClaibration, value);
                    return;
                }
                EnableButtonFromToolStrip(tsbClaibration, value);
            }
        }

        /// <summary>
        /// Property for the 'Visible' State of the 'Calibration' Button in the Tool-Strip
        /// </summary>
        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'Calibration' button in the Tool-Strip")]
        public bool VisibleButtonCalibration
        {
            get { return this.tsbClaibration.Visible; }
            set { this.tsbClaibration.Visible = value; }
        }

        /// <summary>
        /// Property for the 'Enable' State of DeviceReset Button in the Tool-Strip
        /// </summary>
        [Category("DTM-Identification"),
        Description("Enables or disables the 'Device-Reset' button in the Tool-Strip")]
        public bool EnableButtonDevReset
        {
            get { return this.tsbDevRSet.Enabled; }
            set
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new EnableToolStripButton(EnableButtonFromToolStrip), tsbDevRSet, value);
                    return;
                }
                EnableButtonFromToolStrip(tsbDevRSet, value);
            }
        }

        /// <summary>
        /// Property for the 'Visible' State of the 'Device-Reset' Button in the Tool-Strip
        /// </summary>
        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'Device-Reset' button in the Tool-Strip")]
        public bool VisibleButtonDevReset
        {
            get { return this.tsbDevRSet.Visible; }
            set { this.tsbDevRSet.Visible = value; }
        }

        /// <summary>
        /// Property for the 'Enable' State of OptionButton in the Tool-Strip
        /// </summary>
        [Category("DTM-Identification"),
        Description("Enables or disables the 'Easy Setup' button in the Tool-Strip")]
        public bool EnableButtonOptions
        {
            get { return this.tsbOption.Enabled; }
            set
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new EnableToolStripButton(EnableButtonFromToolStrip), tsbOption, value);
                    return;
                }
                EnableButtonFromToolStrip(tsbOption, value);
            }
        }

        /// <summary>
        /// Property for the 'Visible' State of the 'OptionsButton' Button in the Tool-Strip
        /// </summary>
        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'Easy Setup' button in the Tool-Strip")]
        public bool VisibleButtonOptions
        {
            get { return this.tsbOption.Visible; }
            set { this.tsbOption.Visible = value; }
        }

        /// <summary>
        /// This sets only the check mark. Clicking the button raises HideIdentificationClick, and
        /// nothing in this class hides the area itself.
        /// </summary>
        [Browsable(false)]
        public bool CheckIdentificationButton
        {
            get { return this.tsBtnHideIdent.Checked; }
            set { this.tsBtnHideIdent.Checked = value; }
        }

        [Browsable(false)]
        public bool CheckToDevice
        {
            get { return this.tsBtnToDevice.Checked; }
            set { this.tsBtnToDevice.Checked = value; }
        }

        [Browsable(false)]
        public bool CheckFromDevice
        {
            get { return this.tsBtnFromDev.Checked; }
            set { this.tsBtnFromDev.Checked = value; }
        }

        /// <summary>
        /// Property for the 'Enable' State of FromDeviceButton in the Tool-Strip
        /// </summary>
        [Category("DTM-Identification"),
        Description("Gets or Sets the Enable property for the FromDevice Button")]
        public bool EnableFromDeviceButton
        {
            get { return this.tsBtnFromDev.Enabled; }
            set
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new EnableToolStripButton(EnableButtonFromToolStrip), tsBtnFromDev, value);
                    return;
                }
                EnableButtonFromToolStrip(tsBtnFromDev, value);
            }
        }

        /// <summary>
        /// Property for the 'Enable' State of ToDeviceButton in the Tool-Strip
        /// </summary>
        [Category("DTM-Identification"),
        Description("Gets or Sets the Enable property for the FromDeviceButton")]
        public bool EnableToDeviceButton
        {
            get { return this.tsBtnToDevice.Enabled; }
            set
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new EnableToolStripButton(EnableButtonFromToolStrip), tsBtnToDevice, value);
                    return;
                }
                EnableButtonFromToolStrip(tsBtnToDevice, value);
            }
        }

        /// <summary>
        /// Sets Check state for the Navigation-button.
        /// </summary>
        [Browsable(false)]
        public bool CheckNavigationButton
        {
            get { return this.tsBtnHideNav.Checked; }
            set { this.tsBtnHideNav.Checked = value; }
        }

        /// <summary>
        /// Gets or Sets Identification-button Enabled.
        /// </summary>
        [Category("DTM-Identification"),
        Description("Gets or Sets the Identification-button Enabled property")]
        public bool EnableIdentificationButton
        {
            get { return this.tsBtnHideIdent.Enabled; }
            // Unlike the Enable properties above, this setter does not marshal to the UI thread,
            // so it has to be set there. The same holds for EnableNavigationButton and the
            // separator properties.
            set { this.tsBtnHideIdent.Enabled = value; }
        }

        /// <summary>
        /// Gets or Sets NavigationTree-button Enabled.
        /// </summary>
        [Category("DTM-Identification"),
        Description("Gets or Sets the NavigationTree-button Enabled property")]
        public bool EnableNavigationButton
        {
            get { return this.tsBtnHideNav.Enabled; }
            set { this.tsBtnHideNav.Enabled = value; }
        }

        /// <summary>
        /// This property is used to show only the Tool-Strip.
        /// </summary>
        [Category("DTM-Identification"),
        Description("This property is used to show only the Tool-Strip in the Header-Bar")]
        public bool ShowOnlyToolBar
        {
            get
            {
                return this.blnShowOnlyToolBar;
            }
            // All four layout flags are cleared before the panels change, so only one layout mode
            // is active at a time. ixteBex_Resize picks the height from these flags alone.
            set
            {
                this.blnShowOnlyToolBar = value;
                this.blnShowMenuTool = false;
                this.blnShowOnlyMenuBar = false;
                this.blnShowMenuIdent = false;

                if (blnShowOnlyToolBar)
                {
                    panelDRAVEVIOLogo.Visible = false;
                    panelDevDetails.Visible = false;
                    panelDevLogo.Visible = false;
                    panelMenuBar.Visible = false;
                    // Row 0 is reused for the tool strip, so it shrinks from the 59 of the
                    // identification row to the 29 of a single bar.
                    this.tableLayoutPanel1.RowStyles[0].Height = 29;
                    // Setting Height raises Resize, which reads the four layout flags. The flags
                    // therefore have to hold their new values before this line;
                    // ixteBex_Resize then applies 29 again.
                    this.Height = 29;
                    this.tableLayoutPanel1.SetRow(panelToolBar, 0);
                    this.tableLayoutPanel1.SetRowSpan(panelToolBar, 1);
                }
                else
                {
                    panelDRAVEVIOLogo.Visible = true;
                    panelDevDetails.Visible = true;
                    panelDevLogo.Visible = true;
                    panelMenuBar.Visible = true;
                    this.tableLayoutPanel1.RowStyles[0].Height = 59;
                    // All four flags are false at this point. The Resize raised here therefore
                    // sets the height to 117 (rows 59 + 29 + 29), so the 115 set here does not
                    // last.
                    this.Height = 115;
                    this.tableLayoutPanel1.SetRow(panelToolBar, 2);
                    this.tableLayoutPanel1.SetRowSpan(panelToolBar, 1);
                    // Returning to the full layout marks the identification button as checked, the
                    // same start state the constructor sets.
                    this.tsBtnHideIdent.CheckState = CheckState.Checked;
                }
            }
        }

        public void ShowHideHARTReadOnlyMenu(bool show)
        {
            // The HART menu is hidden by default in the designer and only appears through this
            // call.
            this.HARTReadOnlyToolStripMenuItem.Visible = show;
        }

        public bool EnableDisableHARTReadOnlyMenu
        {
            set
            {
                // This is set-only. A disabled top item cannot open, so neither choice beneath it
                // can be picked.
                HARTReadOnlyToolStripMenuItem.Enabled = value;
            }
        }

        public void SetHARTReadOnlyOption(uint value)
        {
            // 0 checks Disabled, and any other value checks Enabled, e.g. 1 or 5. Setting Checked
            // from code raises no Click, so HARTReadOnlyMenuClick is not fired.
            if (value == 0)
            {
                disabledToolStripMenuItem.Checked = true;
                enabledToolStripMenuItem.Checked = false;
            }
            else
            {
                disabledToolStripMenuItem.Checked = false;
                enabledToolStripMenuItem.Checked = true;
            }

        }

        /// <summary>
        /// This property is used to show only the Menu-Strip.
        /// </summary>
        [Category("DTM-Identification"),
        Description("This property is used to show only the Menu-Strip in the Header-Bar")]
        public bool ShowOnlyMenuBar
        {
            get
            {
                return this.blnShowOnlyMenuBar;
            }
            set
            {
                // This follows ShowOnlyToolBar with the menu bar moved into row 0. The flags are
                // set before any Height change because the Resize it raises reads them.
                this.blnShowOnlyMenuBar = value;
                this.blnShowMenuTool = false;
                this.blnShowOnlyToolBar = false;
                this.blnShowMenuIdent = false;

                if (blnShowOnlyMenuBar)
                {
                    panelDRAVEVIOLogo.Visible = false;
                    panelDevDetails.Visible = false;
                    panelDevLogo.Visible = false;
                    panelToolBar.Visible = false;
                    this.tableLayoutPanel1.RowStyles[0].Height = 29;
                    this.Height = 29;
                    this.tableLayoutPanel1.SetRow(panelMenuBar, 0);
                    this.tableLayoutPanel1.SetRowSpan(panelMenuBar, 1);
                }
                else
                {
                    panelDRAVEVIOLogo.Visible = true;
                    panelDevDetails.Visible = true;
                    panelDevLogo.Visible = true;
                    panelToolBar.Visible = true;
                    this.tableLayoutPanel1.RowStyles[0].Height = 59;
                    // All flags are false here, so the Resize raised by this line leaves the
                    // height at 117.
                    this.Height = 115;
                    this.tableLayoutPanel1.SetRow(panelMenuBar, 1);
                    this.tableLayoutPanel1.SetRowSpan(panelToolBar, 1);
                }
            }
        }

        /// <summary>
        /// This property is used to show only identification area and Menu-Strip.
        /// </summary>
        [Category("DTM-Identification"),
        Description("This property is used to show Menu-Strip and the Identificatio-area in the Header-Bar")]
        public bool ShowMenuAndIdent
        {
            get
            {
                return this.blnShowMenuIdent;
            }
            set
            {
                this.blnShowMenuIdent = value;
                this.blnShowOnlyToolBar = false;
                this.blnShowOnlyMenuBar = false;
                this.blnShowMenuTool = false;

                if (blnShowMenuIdent)
                {
                    panelDRAVEVIOLogo.Visible = true;
                    panelDevDetails.Visible = true;
                    panelDevLogo.Visible = true;
                    panelToolBar.Visible = false;
                    this.tableLayoutPanel1.RowStyles[0].Height = 59;
                    this.tableLayoutPanel1.RowStyles[1].Height = 29;
                    // 59 for the identification row plus 29 for the menu row gives 88, the value
                    // ixteBex_Resize keeps for this mode.
                    this.Height = 88;
                    this.tableLayoutPanel1.SetRow(panelMenuBar, 1);
                    this.tableLayoutPanel1.SetRowSpan(panelMenuBar, 1);
                }
                else
                {
                    panelDRAVEVIOLogo.Visible = true;
                    panelDevDetails.Visible = true;
                    panelDevLogo.Visible = true;
                    panelToolBar.Visible = true;
                    panelMenuBar.Visible = true;
                    // This restores the full three-row layout: 59 + 29 + 29 = 117.
                    this.tableLayoutPanel1.RowStyles[0].Height = 59;
                    this.Height = 117; //Initial Height=115+2=117
                    this.tableLayoutPanel1.SetRow(panelMenuBar, 1);
                    this.tableLayoutPanel1.SetRowSpan(panelToolBar, 1);
                    this.tableLayoutPanel1.SetRow(panelToolBar, 2);
                    this.tableLayoutPanel1.SetRowSpan(panelToolBar, 1);
                }
            }
        }

        /// <summary>
        /// This property is used to show only menu strip and tool strip.
        /// </summary>
        [Category("DTM-Identification"),
        Description("This property is used to show Menu-Strip and the Tool-Strip in the Header-Bar")]
        public bool ShowMenuAndTool
        {
            get
            {
                return this.blnShowMenuTool;
            }
            set
            {
                this.blnShowMenuTool = value;
                this.blnShowOnlyToolBar = false;
                this.blnShowOnlyMenuBar = false;
                this.blnShowMenuIdent = false;

                if (blnShowMenuTool)
                {
                    panelDRAVEVIOLogo.Visible = false;
                    panelDevDetails.Visible = false;
                    panelDevLogo.Visible = false;
                    panelToolBar.Visible = true;
                    this.tableLayoutPanel1.RowStyles[0].Height = 29;
                    this.tableLayoutPanel1.RowStyles[1].Height = 29;
                    // 29 + 29 = 58, the value ixteBex_Resize keeps for this mode. The menu
                    // takes row 0 and the tool strip row 1.
                    this.Height = 58;
                    this.tableLayoutPanel1.SetRow(panelMenuBar, 0);
                    this.tableLayoutPanel1.SetRowSpan(panelMenuBar, 1);
                    this.tableLayoutPanel1.SetRow(panelToolBar, 1);
                    this.tableLayoutPanel1.SetRowSpan(panelToolBar, 1);
                }
                else
                {
                    panelDRAVEVIOLogo.Visible = true;
                    panelDevDetails.Visible = true;
                    panelDevLogo.Visible = true;
                    panelToolBar.Visible = true;
                    panelMenuBar.Visible = true;
                    // This restores the full three-row layout: 59 + 29 + 29 = 117.
                    this.tableLayoutPanel1.RowStyles[0].Height = 59;
                    this.Height = 117; //Initial Height=115+2=117
                    this.tableLayoutPanel1.SetRow(panelMenuBar, 1);
                    this.tableLayoutPanel1.SetRowSpan(panelToolBar, 1);
                    this.tableLayoutPanel1.SetRow(panelToolBar, 2);
                    this.tableLayoutPanel1.SetRowSpan(panelToolBar, 1);
                }
            }
        }

        /// <summary>
        /// Sets ToolTipTextHelpButton Get Property.
        /// </summary>
        [Browsable(false)]
        public string ToolTipHelpButton
        {
            get { return strHelpBtnToolTipTxt; }
            // Null is ignored and the previous ID is kept. An empty ID is stored, and the hover
            // handler then leaves the tooltip alone. The ID is turned into text only on hover, so
            // a change shows on the next MouseEnter. The other tooltip properties below follow the
            // same rule.
            set { if (value != null) strHelpBtnToolTipTxt = value; }
        }

        /// <summary>
        /// Sets ToolTipTextPrintButton Get Property.
        /// </summary>
        [Browsable(false)]
        public string ToolTipPrintButton
        {
            get { return strPrintBtnToolTipTxt; }
            set { if (value != null) strPrintBtnToolTipTxt = value; }
        }

        /// <summary>
        /// Sets ToolTipTextToDevice Get Property.
        /// </summary>
        [Browsable(false)]
        public string ToolTipToDevice
        {
            get { return strToDeviceToolTipTxt; }
            set { if (value != null) strToDeviceToolTipTxt = value; }
        }

        /// <summary>
        /// Sets ToolTipTextNew Get Property.
        /// </summary>
        [Browsable(false)]
        public string ToolTipNew
        {
            get { return strNewBtnToolTipTxt; }
            set { if (value != null) strNewBtnToolTipTxt = value; }
        }

        /// <summary>
        /// Sets ToolTipTextLoadFromDatabase Get Property.
        /// </summary>
        [Browsable(false)]
        public string ToolTipLoadFromDatabase
        {
            get { return strLoadFromDatabaseBtnToolTipTxt; }
            set { if (value != null) strLoadFromDatabaseBtnToolTipTxt = value; }
        }

        /// <summary>
        /// Sets ToolTipTextSaveToDatabase Get Property.
        /// </summary>
        [Browsable(false)]
        public string ToolTipSaveToDatabase
        {
            get { return strSaveToDatabaseBtnToolTipTxt; }
            set { if (value != null) strSaveToDatabaseBtnToolTipTxt = value; }
        }

        /// <summary>
        /// Sets ToolTipTextFromDevice Get Property.
        /// </summary>
        [Browsable(false)]
        public string ToolTipFromDevice
        {
            get { return strFromDeviceToolTipTxt; }
            set { if (value != null) strFromDeviceToolTipTxt = value; }
        }

        /// <summary>
        /// Sets ToolTipTextHideIdentification Get Property.
        /// </summary>
        [Browsable(false)]
        public string ToolTipHideIdentification
        {
            get { return strHidIdent; }
            set { if (value != null) strHidIdent = value; }
        }

        /// <summary>
        /// Sets ToolTipTextHideNavigation Get Property.
        /// </summary>
        [Browsable(false)]
        public string ToolTipHideNavigation
        {
            get { return strHidNav; }
            set { if (value != null) strHidNav = value; }
        }

        /// <summary>
        /// Sets ToolTipTextDevice Get Property.
        /// </summary>
        [Browsable(false)]
        public string ToolTipTextDevice
        {
            get { return strToolTipTextDevice; }
            set { if (value != null) strToolTipTextDevice = value; }
        }

        /// <summary>
        /// Sets ToolTipTextDesc Get Property.
        /// </summary>
        [Browsable(false)]
        public string ToolTipTextDesc
        {
            get { return strToolTipTextDesc; }
            set { if (value != null) strToolTipTextDesc = value; }
        }

        /// <summary>
        /// Sets ToolTipTextTag Get Property.
        /// </summary>
        [Browsable(false)]
        public string ToolTipTextTag
        {
            get { return strToolTipTextTag; }
            set { if (value != null) strToolTipTextTag = value; }
        }

        /// <summary>
        /// Sets ToolTipTextDeviceValue Get Property.
        /// </summary>
        [Browsable(false)]
        public string ToolTipTextDeviceValue
        {
            get { return strToolTipTextDeviceVal; }
            set { if (value != null) strToolTipTextDeviceVal = value; }
        }

        /// <summary>
        /// Sets ToolTipTextDescValue Get Property.
        /// </summary>
        [Browsable(false)]
        public string ToolTipTextDescValue
        {
            get { return strToolTipTextDescVal; }
            set { if (value != null) strToolTipTextDescVal = value; }
        }

        /// <summary>
        /// Sets ToolTipTextTagValue Get Property.
        /// </summary>
        [Browsable(false)]
        public string ToolTipTextTagValue
        {
            set
            {
                // Unlike the other tooltip properties, this one resolves the ID to text when set
                // and stores the text. Without a parent the value is dropped. A null value becomes
                // an empty string, because GetTextFromResource returns one for it; the raw value
                // is used only when the lookup yields null.
                if (objResourceParent != null)
                {
                    string strRetVal = GetTextFromResource(value);
                    strToolTipTextTagVal = strRetVal != null ? strRetVal : value;
                }
            }
            get
            {
                return strToolTipTextTagVal;
            }
        }

        /// <summary>
        /// Sets ToolTipTextAdjustSetVal Get Property.
        /// </summary>
        [Browsable(false)]
        public string ToolTipTextAdjustSetVal
        {
            get { return strAdjustSetBtnToolTipTxt; }
            set { if (value != null) strAdjustSetBtnToolTipTxt = value; }
        }

        /// <summary>
        /// Sets ToolTipTextObserve Get Property.
        /// </summary>
        [Browsable(false)]
        public string ToolTipTextObserve
        {
            get { return strObserveBtnToolTipTxt; }
            set { if (value != null) strObserveBtnToolTipTxt = value; }
        }

        /// <summary>
        /// Sets ToolTipTextDataBase Get Property.
        /// </summary>
        [Browsable(false)]
        public string ToolTipTextDataBase
        {
            get { return strDBBtnToolTipTxt; }
            set { if (value != null) strDBBtnToolTipTxt = value; }
        }

        /// <summary>
        /// Sets ToolTipTextDeviceDataSet Get Property.
        /// </summary>
        [Browsable(false)]
        public string ToolTipTextDeviceDataSet
        {
            get { return strDvcBtnToolTipTxt; }
            set { if (value != null) strDvcBtnToolTipTxt = value; }
        }

        /// <summary>
        /// Sets ToolTipTextTrend Get Property.
        /// </summary>
        [Browsable(false)]
        public string ToolTipTextTrend
        {
            get { return strTrendBtnToolTipTxt; }
            set { if (value != null) strTrendBtnToolTipTxt = value; }
        }

        /// <summary>
        /// Sets ToolTipTextSimulation Get Property.
        /// </summary>
        [Browsable(false)]
        public string ToolTipTextSimulation
        {
            get { return strSimulationBtnToolTipTxt; }
            set { if (value != null) strSimulationBtnToolTipTxt = value; }
        }

        /// <summary>
        /// Sets ToolTipTextDiagnosis Get Property.
        /// </summary>
        [Browsable(false)]
        public string ToolTipTextDiagnosis
        {
            get { return strDgnBtnToolTipTxt; }
            set { if (value != null) strDgnBtnToolTipTxt = value; }
        }

        /// <summary>
        /// Sets ToolTipTextCalibration Get Property.
        /// </summary>
        [Browsable(false)]
        public string ToolTipTextCalibration
        {
            get { return strCalibrationBtnToolTipTxt; }
            set { if (value != null) strCalibrationBtnToolTipTxt = value; }
        }

        /// <summary>
        /// Sets ToolTipTextDeviceReset Get Property.
        /// </summary>
        [Browsable(false)]
        public string ToolTipTextDeviceReset
        {
            get { return strDevResetBtnToolTipTxt; }
            set { if (value != null) strDevResetBtnToolTipTxt = value; }
        }

        /// <summary>
        /// Sets ToolTipTextOptionButton Get Property.
        /// </summary>
        [Browsable(false)]
        public string ToolTipTextOptionButton
        {
            get { return strEasySetupBtnToolTipTxt; }
            set { if (value != null) strEasySetupBtnToolTipTxt = value; }
        }
        #endregion PROPERTIES


        #region EVENT HANDLERS
        /// <summary>
        /// Occurs when the Cut Menu Clicked.
        /// </summary>
        public event EventHandler CutMenuClick;

        /// <summary>
        /// Occurs when Copy Menu Clicked.
        /// </summary>
        public event EventHandler CopyMenuClick;

        /// <summary>
        /// Occurs when Paste Menu Clicked.
        /// </summary>
        public event EventHandler PasteMenuClick;

        /// <summary>
        /// Occurs when New Button-Menu Clicked.
        /// </summary>
        public event EventHandler NewButtonClick;

        /// <summary>
        /// Occurs when LoadFromDatabase Button Clicked.
        /// </summary>
        public event EventHandler LoadFromDatabaseButtonClick;

        /// <summary>
        /// Occurs when SaveToDataBase Button Clicked.
        /// </summary>
        public event EventHandler SaveToDataBaseButtonClick;

        /// <summary>
        /// Occurs when DataBase Button Clicked.
        /// </summary>
        public event EventHandler DataBaseButtonClick;

        /// <summary>
        /// Occurs when Device Button Clicked.
        /// </summary>
        public event EventHandler DeviceButtonClick;

        /// <summary>
        /// Occurs when Observe Button Clicked.
        /// </summary>
        public event EventHandler ObserveButtonClick;

        /// <summary>
        /// Occurs when Trend Button Clicked.
        /// </summary>
        public event EventHandler TrendButtonClick;

        /// <summary>
        /// Occurs when AdjustSetValue Button Clicked.
        /// </summary>
        public event EventHandler AdjustSetValueButtonClick;

        /// <summary>
        /// Occurs when Diagnosis Button Clicked.
        /// </summary>
        public event EventHandler DiagnosisButtonClick;

        /// <summary>
        /// Occurs when Simulation Button Clicked.
        /// </summary>
        public event EventHandler SimulationButtonClick;

        /// <summary>
        /// Occurs when Calibration Button Clicked.
        /// </summary>
        public event EventHandler CalibrationButtonClick;

        /// <summary>
        /// Occurs when DeviceReset Button Clicked.
        /// </summary>
        public event EventHandler DeviceResetButtonClick;

        /// <summary>
        /// Occurs when EasySetup Button Clicked.
        /// </summary>
        public event EventHandler EasySetupButtonClick;

        /// <summary>
        /// Occurs when Print Button Clicked.
        /// </summary>
        public event EventHandler PrintButtonClick;

        /// <summary>
        /// Occurs when Help Button Clicked.
        /// </summary>
        public event EventHandler HelpButtonClick;

        /// <summary>
        /// Occurs when To-Device Button Clicked.
        /// </summary>
        public event EventHandler ToDeviceButtonClick;

        /// <summary>
        /// Occurs when From-Device Button Clicked.
        /// </summary>
        public event EventHandler FromDeviceClick;

        /// <summary>
        /// Occurs when Hide-Navigation Button Clicked.
        /// </summary>
        public event EventHandler HideNavClick;

        /// <summary>
        /// Occurs when Show-Hide-Identification Button Clicked.
        /// </summary>
        public event EventHandler HideIdentificationClick;

        /// <summary>
        /// Occurs when HART Read only option is Changed.
        /// </summary>
        public event EventHandler<DTM500CustomEventArgs> HARTReadOnlyMenuClick;
        #endregion EVENT HANDLERS

        #region EVENT INVOKING METHODS
        /// <summary>
        /// This method InvokesOnCutMenuClick event.
        /// </summary>
        /// <param name="e">Event argument</param>
        void OnCutMenuClick(EventArgs e)
        {
            // The event is raised on the thread handling the click, and nothing happens when no
            // handler is attached. The other invoking methods follow this pattern.
            if (CutMenuClick != null)
                CutMenuClick(this, e);
        }

        /// <summary>
        /// This method Invokes OnCopyMenuClick event.
        /// </summary>
        /// <param name="e">Event argument</param>
        void OnCopyMenuClick(EventArgs e)
        {
            if (CopyMenuClick != null)
                CopyMenuClick(this, e);
        }

        /// <summary>
        /// This method Invokes OnPasteMenuClick event.
        /// </summary>
        /// <param name="e">Event argument</param>
        void OnPasteMenuClick(EventArgs e)
        {
            if (PasteMenuClick != null)
                PasteMenuClick(this, e);
        }

        /// <summary>
        /// This method Invokes OnNewButtonClick event.
        /// </summary>
        /// <param name="e">Event argument</param>
        void OnNewButtonClick(EventArgs e)
        {
            if (NewButtonClick != null)
                NewButtonClick(this, e);
        }

        /// <summary>
        /// This method Invokes OnLoadFromDataBaseButtonClick event.
        /// </summary>
        /// <param name="e">Event argument</param>
        void OnLoadFromDataBaseButtonClick(EventArgs e)
        {
            if (LoadFromDatabaseButtonClick != null)
                LoadFromDatabaseButtonClick(this, e);
        }

        /// <summary>
        /// This method Invokes OnSaveToDataBaseButtonClick event.
        /// </summary>
        /// <param name="e">Event argument</param>
        void OnSaveToDataBaseButtonClick(EventArgs e)
        {
            if (SaveToDataBaseButtonClick != null)
                SaveToDataBaseButtonClick(this, e);
        }

        /// <summary>
        /// This method Invokes OnDataBaseButtonClick event.
        /// </summary>
        /// <param name="e">Event argument</param>
        void OnDataBaseButtonClick(EventArgs e)
        {
            if (DataBaseButtonClick != null)
                DataBaseButtonClick(this, e);
        }

        /// <summary>
        /// This method Invokes OnDeviceButtonClick event.
        /// </summary>
        /// <param name="e">Event argument</param>
        void OnDeviceButtonClick(EventArgs e)
        {
            if (DeviceButtonClick != null)
                DeviceButtonClick(this, e);
        }

        /// <summary>
        /// This method Invokes OnObserveButtonClick event.
        /// </summary>
        /// <param name="e">Event argument</param>
        void OnObserveButtonClick(EventArgs e)
        {
            // From Observe to Easy-Setup, these events pass the button's Tag as the sender, here
            // "DTM_OPERATE", not the header bar. A handler must not cast sender to IxteBex.
            // Cut, Copy, Paste, New, the database and device buttons, Print, Help and the
            // show/hide buttons pass the header bar itself.
            if (ObserveButtonClick != null)
                ObserveButtonClick(tsbObserve.Tag, e);
        }

        /// <summary>
        /// This method Invokes OnTrendButtonClick event.
        /// </summary>
        /// <param name="e">Event argument</param>
        void OnTrendButtonClick(EventArgs e)
        {
            // The sender is the Tag string "DTM_TREND".
            if (TrendButtonClick != null)
                TrendButtonClick(tsbTrend.Tag,e);
        }

        /// <summary>
        /// This method Invokes OnAdjustSetValueButtonClick event.
        /// </summary>
        /// <param name="e">Event argument</param>
        void OnAdjustSetValueButtonClick(EventArgs e)
        {
            // The sender is the Tag string "DTM_ADJUST_SET_VALUE".
            if (AdjustSetValueButtonClick != null)
                AdjustSetValueButtonClick(tsbAdjustSetValue.Tag, e);
        }

        /// <summary>
        /// This method InvokesOnDiagnosisButtonClick event.
        /// </summary>
        /// <param name="e">Event argument</param>
        void OnDiagnosisButtonClick(EventArgs e)
        {
            // The sender is the Tag string "DTM_DIAGNOSIS".
            if (DiagnosisButtonClick != null)
                DiagnosisButtonClick(tsbDiagnose.Tag, e);
        }

        /// <summary>
        /// This method Invokes OnSimulationButtonClick event.
        /// </summary>
        /// <param name="e">Event argument</param>
        void OnSimulationButtonClick(EventArgs e)
        {
            // The sender is the Tag string "DTM_Simulation".
            if (SimulationButtonClick != null)
                SimulationButtonClick(tsbSimulation.Tag, e);
        }

        /// <summary>
        /// This method Invokes OnCalibrationButtonClick event.
        /// </summary>
        /// <param name="e">Event argument</param>
        void OnCalibrationButtonClick(EventArgs e)
        {
            // The sender is the Tag string "DTM_CALIBRATION".
            if (CalibrationButtonClick != null)
                CalibrationButtonClick(tsbClaibration.Tag, e);
        }

        /// <summary>
        /// This method Invokes OnDevResetButtonClick event.
        /// </summary>
        /// <param name="e">Event argument</param>
        void OnDevResetButtonClick(EventArgs e)
        {
            // The sender is the Tag string "DTM_RESET".
            if (DeviceResetButtonClick != null)
                DeviceResetButtonClick(tsbDevRSet.Tag, e);
        }

        /// <summary>
        /// This method Invokes OnEasySetupButtonClick event.
        /// </summary>
        /// <param name="e">Event argument</param>
        void OnEasySetupButtonClick(EventArgs e)
        {
            // The sender is the Tag string "DTM_EASYSETUP_MENU".
            if (EasySetupButtonClick != null)
                EasySetupButtonClick(tsbOption.Tag, e);
        }

        /// <summary>
        /// This method InvokesOnPrintButtonClick event.
        /// </summary>
        /// <param name="e">Event argument</param>
        void OnPrintButtonClick(EventArgs e)
        {
            if (PrintButtonClick != null)
                PrintButtonClick(this, e);
        }

        /// <summary>
        /// This method Invokes OnHelpButtonClick event.
        /// </summary>
        /// <param name="e">Event argument</param>
        void OnHelpButtonClick(EventArgs e)
        {
            if (HelpButtonClick != null)
                HelpButtonClick(this, e);
        }

        /// <summary>
        /// This method Invokes OnToDeviceButtonClick event.
        /// </summary>
        /// <param name="e">Event argument</param>
        void OnToDeviceButtonClick(EventArgs e)
        {
            if (ToDeviceButtonClick != null)
                ToDeviceButtonClick(this, e);
        }

        /// <summary>
        /// This method Invokes OnFromDeviceClick event.
        /// </summary>
        /// <param name="e">Event argument</param>
        void OnFromDeviceClick(EventArgs e)
        {
            if (FromDeviceClick != null)
                FromDeviceClick(this, e);
        }

        /// <summary>
        /// This method Invokes OnHideIdentificationClick event.
        /// </summary>
        /// <param name="e">Event argument</param>
        void OnHideIdentificationClick(EventArgs e)
        {
            if (HideIdentificationClick != null)
                HideIdentificationClick(this, e);
        }

        /// <summary>
        /// This method Invokes OnDHideNavClick event.
        /// </summary>
        /// <param name="e">Event argument</param>
        void OnHideNavClick(EventArgs e)
        {
            if (HideNavClick != null)
                HideNavClick(this, e);
        }

        /// <summary>
        /// CheckOnClick flips the button's Checked before this runs. The header bar only raises the
        /// event and leaves showing or hiding the navigation to the handler.
        /// </summary>
        private void tsBtnHideNav_Click(object sender, EventArgs e)
        {
            OnHideNavClick(e);
        }

        /// <summary>
        /// As with navigation, the handler decides what the identification button does;
        /// CheckIdentificationButton lets the host correct the mark.
        /// </summary>
        private void tsBtnHideIdent_Click(object sender, EventArgs e)
        {
            OnHideIdentificationClick(e);
        }

        private void tsBtnFromDev_Click(object sender, EventArgs e)
        {
            OnFromDeviceClick(e);
        }

        private void tsBtnToDevice_Click(object sender, EventArgs e)
        {
            OnToDeviceButtonClick(e);
        }

        private void tsBtnHelp_Click(object sender, EventArgs e)
        {
            OnHelpButtonClick(e);
        }

        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            OnPrintButtonClick(e);
        }
        #endregion EVENT INVOKING METHODS

        #region IView Members

        ViewResult IView.Destroy()
        {
            // The header bar keeps no view state, so the IView calls only answer OK.
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.OK;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // The view handle is kept as given; nothing in this class reads it back.
            intMyViewhdl = lViewHandle;
            // The lookup goes through objAppManager, so Register must already have stored the
            // manager. The language is read only when the country code item resolves to a handle;
            // otherwise the culture stays as it was.
            if (objAppManager.GetItemHandle("&&private&&CountryCode", out intLanguageCodehdl) == GeneralCodes.OK)
                GetLanguage();
            return ViewResult.OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion

        /// <summary>
        /// Event handler for the Enabled and Disabled items of the HART read-only menu.
        /// Unchecks the other item and raises the HARTReadOnlyMenuClick event
        /// (1 - enabled, 0 - disabled).
        /// </summary>
        /// <param name="sender">The clicked menu item</param>
        /// <param name="e">Event Arguements</param>
        private void disabledToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both HART items share this handler. CheckOnClick has already flipped the clicked
            // item before Click is raised, so its CheckState is the new state. The event carries 1
            // only when Enabled ends up checked. Every other click, including one that unchecks
            // Enabled, reports 0, and the event is raised in every case.
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            int lStateInfo = 0;
            if (item != null)
            {
                // Items are matched by Name, so the two designer names must stay distinct.
                if (item.Name == enabledToolStripMenuItem.Name)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        disabledToolStripMenuItem.Checked = false;
                        lStateInfo = 1;
                    }

                }
                else if (item.Name == disabledToolStripMenuItem.Name)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        enabledToolStripMenuItem.Checked = false;
                        lStateInfo = 0;
                    }
                }
                this.OnHARTReadOnlymenuClick(new DTM500CustomEventArgs(lStateInfo));
            }
        }
        /// <summary>
        /// Event to enable disable HART In Read Only Option
        /// </summary>
        /// <param name="e">Arguments passed <see cref="EventArgs"/></param>
        private void OnHARTReadOnlymenuClick(DTM500CustomEventArgs e)
        {
            if (this.HARTReadOnlyMenuClick != null)
                this.HARTReadOnlyMenuClick(this, e);
        }
        #endregion CONTROLS EVENT HANDLERS

        #endregion INTERFACE IMPLEMENTATIONS
    }
}
