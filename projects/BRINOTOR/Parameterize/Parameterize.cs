/*
 * Hosts a parameterization view as a COM-visible WinForms user control inside an FDT frame
 * application. Init fetches the always-view from the DTM callback, registers this control as the
 * view and starts the form. SetAppletItemManagRef reads that always-view, builds the item store
 * and sequence manager, and registers applet items. Init then finishes on the UI thread: it
 * registers the child pages, builds the navigation tree, applies user access and shows the
 * control. Tree clicks and overview buttons go through ShowControl, which hides every page,
 * rebuilds the parameter dump table and shows one page. OK, Apply, Cancel and release run
 * SaveChanges and ConditionalClose, and Cleanup runs once on Destroy or release.
 */
namespace BRINOTOR.Src.Parameterize
{
    #region using

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    using DRAVEVIO.DTM500.Library;

    using GARSATRO.Src;

    using Jigfdt.Fdt100;

    using Telerik.WinControls.UI;

    using Helper = GARSATRO.Src.Helper;
    using MessageBox = System.Windows.Forms.MessageBox;
    using ConnectionState = DRAVEVIO.DTM500.Library.ConnectionState;

    #endregion

    /// <summary>
    /// Class Parameterize
    /// Main GUI class for Parameterize
    /// </summary>
    public sealed class Parameterize : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        #region Variables

        #region global variables

        /// <summary>
        ///  component name for logging
        /// </summary>
        private const string STR_COMPONENT_NAME = "Parameterize";

        /// <summary>
        /// Help dialog
        /// </summary>
        private readonly IDlgHelp _objHelp;

        /// <summary>
        /// Help index for this GUI
        /// </summary>
        private int _intHelpIndex;

        /// <summary>
        /// CultureInfo class
        /// </summary>
        internal System.Globalization.CultureInfo ObjCurrentCultureInfo;

        /// <summary>
        /// Debugger instance
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// Host handle
        /// </summary>
        private int _intFDTActiveXViewNameHdl = -1;

        /// <summary>
        /// Host handle
        /// </summary>
        private int _intFDTInvokeIdHdl = -1;

        /// <summary>
        /// Host handle
        /// </summary>
        private int _intFDTOperationHdl = -1;

        /// <summary>
        /// Variable for no of GUIs launched from this GUI
        /// </summary>
        private int _intGUIs;
        /// <summary>
        /// Resource text that DTMHelper.LoadResourceStrings writes during Init. The field is passed
        /// by ref, so the helper writes straight into it.
        /// </summary>
        private string _paraOverview = string.Empty;

        /// <summary>
        /// Data type object
        /// </summary>
        private DataTypeId _dataTypeID = DataTypeId.dsdUnsignedInteger;

        /// <summary>
        /// GUI names list
        /// </summary>
        private List<string> GUINames = new List<string>();

        /// <summary>
        /// Number of text boxes
        /// </summary>
        private int _intTextBoxes;

        /// <summary>
        /// Name of the currently shown control
        /// </summary>
        private string _strControlName = string.Empty;

        /// <summary>
        /// Designer components
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Boolean variables

        /// <summary>
        /// Target the connect connection established or not
        /// </summary>
        private bool _blnConnected;

        /// <summary>
        /// Source of the data set
        /// </summary>
        private bool _blnDevice;

        /// <summary>
        /// indicates whether resource is disposed before or not
        /// </summary>
        private bool _blnDisposed;

        /// <summary>
        /// Whether to discard the data set changes or not
        /// </summary>
        private bool _blnDontSave;

        #endregion

        #region integer variables

        /// <summary>
        /// Data set instance variable
        /// </summary>
        private double _dblDataSet;

        #endregion

        /// <summary>
        /// Last selecetd treeview node
        /// </summary>
        private RadTreeNode _lastSelectedNode;

        /// <summary>
        /// System Interface
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        /// Applet Item Manager Interface
        /// </summary>
        private IAppletItemManager _objAppManager;

        /// <summary>
        /// Message box interface
        /// </summary>
        private IDlg _objDlg;

        /// <summary>
        /// FDT Manager Callback Interface
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;

        /// <summary>
        ///  IView interface
        /// </summary>
        private IView _objIView;

        /// <summary>
        /// DTG Sequence Manager for handling all sequences
        /// </summary>
        private DTGSequenceManager _sequenceManager;

        /// <summary>
        /// Invoke ID which this GUI launched
        /// </summary>
        private string _strInvokeID;

        /// <summary>
        /// Class to Manage all the SVD requests nad reads and writes
        /// </summary>
        private DTGSVItems _svItems;

        #endregion

        #region global controls

        /// <summary>
        /// Header bar. The constructor and the layout code wire its buttons and menu items to
        /// handlers here, and DTMHelper receives it for navigation, data source and access changes.
        /// </summary>
        private IxteBex ixteBex1;
        private SplitContainer splitContainer1;
        private Panel panel1;
        private Panel panel2;
        /// <summary>
        /// Navigation tree. DTMHelper.MakeTree fills it, and MakeTree and ShowControl then address
        /// nodes by fixed child positions, so the node order the helper builds is a precondition
        /// for both.
        /// </summary>
        private RadTreeView radTreeView1;
        /// <summary>
        /// Holds every page and both overview panels. LoadParameterDumpDataToDataSet walks its
        /// direct UserControl children to collect the label, value and unit rows.
        /// </summary>
        private Panel pnlControls;
        /// <summary>
        /// Rebuilt by UpdateDisplay from the title, the page name and the online or offline source.
        /// </summary>
        private Label lblCaption;
        /// <summary>
        /// Tracks edits across the pages. SaveChanges asks it for the modified state, and it
        /// commits or discards the changes. Cleanup unregisters it and sets it to null.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DTGStatusBar dtgStatusBar1;
        /// <summary>
        /// Page controls. ShowControl makes only one of them visible at a time, and
        /// RegisterChildGUIs registers them as views, which Cleanup later unregisters.
        /// </summary>
        DeviceInfo ctrDeviceInfo1;
        DeviceInfoTransmitter ctrDeviceInfo2;
        Devicesetup ctrDevicesetup1;
        DeviceSetupTransmitter ctrDevicesetup2;
        CurrentOutput ctrCurrentOutput1;
        DigitalInput ctrDigitalInput1;
        Display ctrDisplay1;
        DigitalOutput ctrDigitalOutput1;
        Totalizer ctrTotalizer1;
        /// <summary>
        /// Modbus page. ShowControl shows it and UpdateDisplay refreshes it, but it is not among
        /// the views that RegisterChildGUIs registers.
        /// </summary>
        private Modbus ctrmodbus;
        /// <summary>
        /// Overview panel used for every transmitter type except FCX100. OptionCardSlotChanged
        /// toggles its digital input link, and SensorSetup toggles its sensor setup button.
        /// </summary>
        private GroupBox grpOverviewForEnhanced;
        private Button btnDigitalInput;
        private PictureBox pictureBox22;
        private Button btnCurrentOutput;
        private Button btnDisplay;
        private Button btnExtTransmitter;
        private PictureBox pictureBox4;
        private Label label5;
        private PictureBox pictureBox5;
        private Label label6;
        private Label label7;
        private PictureBox pictureBox7;
        private PictureBox pictureBox10;
        private Label label12;
        private Button btnExtSensor;
        private Button btnExtDeviceInfoSensor;
        private Button btnExtDeviceInfoTransmitter;
        private Button btnExtDiagnostics;
        private Button btnExtTotalizer;
        private Button btnExtDigitalOutput;
        private DTGButtonControl dtgButtonControl1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox8;
        private Label label17;
        private Label label14;
        private PictureBox pictureBox14;
        private Label label13;
        private Button btnDigIn;
        private PictureBox pictureBox3;
        private Label label8;
        private Label label11;
        private PictureBox pictureBox6;
        private Label label1;
        private Button btnSnsrSetup;
        private PictureBox pictureBox1;
        private Label label2;
        /// <summary>
        /// Overview panel used for the FCX100 transmitter type.
        /// </summary>
        private GroupBox grpOverview;
        private Button btnModbus;
        private Button btnDeviceSetupTransmitter;
        private PictureBox pictureBox11;
        private Label label3;
        private Label label15;
        private PictureBox pictureBox12;
        private PictureBox pictureBox15;
        private Label label9;
        private Label label10;
        private PictureBox pictureBox16;
        private Label label16;
        private Label lblDeviceInfo;
        private Button btnDeviceSetupSensor;
        private Button btnDeviceInfoSensor;
        private Button btnDeviceInfoTransmitter;
        private Button btnTotalizer;
        private Button btnDigitalOutput;
        private PictureBox pictureBox17;
        private Button button2;
        private PictureBox pictureBox9;
        private Label label4;
        private Label label18;
        /// <summary>
        /// Analog input page. It gets the always-view and view registration like the other pages,
        /// but UpdateDisplay has no case for it.
        /// </summary>
        private AnalogInput1 analoginput;
        #endregion
        #endregion
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="Parameterize"/> class.
        /// </summary>
        public Parameterize()
        {
            // Builds every child control first, because all the subscriptions below dereference
            // them.
            InitializeComponent();
            // Moves the item handler out of the tree view, where the layout code adds it, into
            // this control.
            dtgCtrlItemHandler1.Parent = this;
            // Data source buttons. Both pass _dblDataSet by ref to DTMHelper, so the helper can
            // write a new data set value back into this control.
            ixteBex1.DataBaseButtonClick += OnDBClicked;
            ixteBex1.DeviceButtonClick += OnDvcClicked;
            ixteBex1.IdentficationToolStripMenuItem.Click += IdentficationToolStripMenuItemClick;
            // The identification and navigation menu items both start checked.
            ixteBex1.IdentficationToolStripMenuItem.Checked = true;
            ixteBex1.NavigationToolStripMenuItem.Click += NavigationToolStripMenuItemClick;
            ixteBex1.NavigationToolStripMenuItem.Checked = true;
            ixteBex1.ToolBarToolStripMenuItem.Click += ToolBarToolStripMenuItemClick;
            ixteBex1.HelpDTMToolStripMenuItem.Click += HelpDTMToolStripMenuItemClick;
            // The help button, the help menu item and the F1 HelpRequested event all end in the
            // same handler.
            ixteBex1.HelpButtonClick += HelpDTMToolStripMenuItemClick;
            _objHelp = new DlgHelp();
            HelpRequested += HelpDTMToolStripMenuItemClick;
            // The navigation pane starts collapsed. MakeTree opens it only when the tree has more
            // than one page node under the root.
            splitContainer1.Panel1Collapsed = true;
            ixteBex1.PrintButtonClick += IxteBex1PrintButtonClick;
            ixteBex1.PrintToolStripMenuItem.Click += IxteBex1PrintButtonClick;
            ixteBex1.CloseToolStripMenuItem.Click += CloseToolStripMenuItemClick;
            radTreeView1.NodeMouseUp += RadTreeView1MouseUp;
            // Lets the helper apply its own header bar setup after the handlers above have been
            // attached.
            DTMHelper.ParameterizeInitialize(ixteBex1);
            ixteBex1.AboutToolStripMenuItem.Click += AboutToolStripMenuItemClick;
            // Resizes the hidden item handler after it has been moved to this control.
            dtgCtrlItemHandler1.Size = new Size(11, 20);
        }
        #region Com Registration

        /// <summary>
        /// Methods to create entries in the registry in order to create the COM component:
        /// </summary>
        /// <param name="type">type of the content</param>
        [ComRegisterFunction, ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // Reflection.
            try
            {
                // Opens the class key that COM registration wrote for this type, named by its GUID
                // in braces. A null result means the key is absent, and then no subkeys are
                // written.
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                // AX setting.
                if (key != null)
                {
                    // An empty Control subkey marks the class as an ActiveX control for containers
                    // that list control classes.
                    key.CreateSubKey("Control");
                    // Adds the implemented-category subkey that containers look up when they
                    // enumerate controls.
                    key.CreateSubKey(@"Implemented Categories\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    Microsoft.Win32.RegistryKey miscStatusKey = key.CreateSubKey("MiscStatus");
                    if (miscStatusKey != null)
                    {
                        // The default value of MiscStatus holds the OLE status flags as a decimal
                        // string.
                        miscStatusKey.SetValue(string.Empty, "131457");
                    }

                    Microsoft.Win32.RegistryKey typeLibKey = key.CreateSubKey("TypeLib");
                    if (typeLibKey != null)
                    {
                        // Points the class at the type library of the containing assembly, so the
                        // container can find its interfaces.
                        typeLibKey.SetValue(string.Empty, Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                    }
                }

                // Uses the invariant culture so the version numbers are written with plain digits,
                // whatever the machine locale is.
                CultureInfo invariantCulture = CultureInfo.InvariantCulture;
                Version version = type.Assembly.GetName().Version;
                if (key != null)
                {
                    Microsoft.Win32.RegistryKey versionKey = key.CreateSubKey("Version");
                    if (versionKey != null)
                    {
                        versionKey.SetValue(string.Empty, version.Major.ToString(invariantCulture) + "." + version.Minor.ToString(invariantCulture));
                    }

                    key.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                // Only security failures are caught, because writing under the classes root needs
                // administrator rights. Any other exception reaches the registration tool.
                DebugTrace.LogError(STR_COMPONENT_NAME, "caller has insufficient access rights, administration right are required");
            }
        }

        /// <summary>
        /// Methods to remove the entries of the COM component from the registry: 
        /// </summary>
        /// <param name="type">type of the content</param>
        [ComUnregisterFunction, ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Deletes the whole class key, including every subkey added by RegisterFunction.
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError(STR_COMPONENT_NAME, "caller has insufficient access rights, administration right are required");
            }
            catch (ArgumentException)
            {
                // Raised when the key is absent, for example when unregistering a type that was
                // never registered. The error is logged and ignored.
                DebugTrace.LogError(STR_COMPONENT_NAME, "no such registry key");
            }
        }
        #endregion
        #endregion

        #region properties
        /// <summary>
        /// Gets a value indicating the help index for this control.
        /// </summary>
        /// <value>help index</value>

        int IContextHelp.ContextHelpID
        {
            // ShowControl sets this per page, for example 1047 for the overview, so context help
            // opens the topic of the visible page.
            get { return _intHelpIndex; }
        }

        /// <summary>
        /// Gets get all parameter properties.
        /// </summary>
        /// <value>The get all parameter properties.</value>
        private DataTable GetAllParameterProperties
        {
            // Returns the table that ShowControl rebuilds on every page switch.
            get { return _allParameterProperties; }
        }

        #endregion

        #region Event handler
        /// <summary>
        /// Handles the OnCultureChanged event of the objAlwaysView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="ca">The <see cref="CultureArgsEventArgs" /> instance containing the event data.</param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // Rebuilds the culture from the country code the always-view now reports.
            // UpdateDisplay then reloads every caption text in that language.
            ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);
            // Culture events may arrive on another thread. BeginInvoke queues the refresh on the
            // UI thread and returns without waiting.
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(UpdateDisplay));
            else
                UpdateDisplay();
        }

        /// <summary>
        /// Handles the NavigationToolStripMenuItemClick event of the AlwaysView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void NavigationToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The helper toggles the navigation pane of the split container and the matching
            // header state.
            DTMHelper.NavigationToolStripMenuItem(ixteBex1, splitContainer1);
        }

        /// <summary>
        /// Handles the HideIdentificationClick event of the header bar.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void IxteBex1HeaderClick(object sender, EventArgs e)
        {
            // Identification show and hide is delegated to DTMHelper, which receives the whole
            // header bar.
            DTMHelper.ParameterizeHeaderClick(ixteBex1);
        }

        /// <summary>
        /// Handles the Click event of the IdentficationToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void IdentficationToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Delegates the identification show and hide to DTMHelper.
            DTMHelper.IdentficationToolStripMenuItem(ixteBex1);
        }
        /// <summary>
        /// Handles the DataBaseButtonClick event of the HeaderBar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void OnDBClicked(object sender, EventArgs e)
        {
            // Passes the data set by ref. The helper may switch the source, and the later change
            // of the current source item then updates _blnDevice through NotifyChanged.
            DTMHelper.OnDBClicked(_svItems, _objDlg, ixteBex1, _objAlwaysView, ref _dblDataSet, _strInvokeID);
        }
        /// <summary>
        /// Handles the DeviceButtonClick event of the HeaderBar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void OnDvcClicked(object sender, EventArgs e)
        {
            // Same as the database button, for the device source. The helper receives the same
            // store, dialog, header and invoke id.
            DTMHelper.OnDvcClicked( _svItems, _objDlg, ixteBex1, _objAlwaysView, ref _dblDataSet, _strInvokeID);
        }
        /// <summary>
        ///  Handles the ToDeviceButtonClick event of the HeaderBar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void IxteBex1ToDeviceButtonClick(object sender, EventArgs e)
        {
            DTMHelper.ToDeviceButtonClick( _svItems, _objDlg, _objAlwaysView, _strInvokeID);
        }
        /// <summary>
        /// Handles the FromDeviceClick event of the HeaderBar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void IxteBex1FromDeviceClick(object sender, EventArgs e)
        {
            DTMHelper.FromParamDeviceClick(_svItems, _objDlg, _objAlwaysView, _strInvokeID);
        }
        /// <summary>
        /// Handles the print button click of the header bar.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void IxteBex1PrintButtonClick(object sender, EventArgs e)
        {
            // Printing goes through the applet item manager that SetAppletItemManagRef stores.
            DTMHelper.ParamPrintButtonClick(_objAppManager);
        }
        /// <summary>
        /// Handles the Click event of the CloseToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void CloseToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Closes without touching _blnDontSave, so a later PrepareToRelease still runs
            // SaveChanges.
            DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
        }
        /// <summary>
        /// Handles the Button4Click event of the DtgButtonControl1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void DtgButtonControl1CloseButtonClick(object sender, EventArgs e)
        {
            // Close button path, the same as the close menu item.
            DTMHelper.ParameterizeCloseGUI( _svItems, _strInvokeID);
        }
        /// <summary>
        /// Handles the CancelButtonClick event of the DtgButtonControl1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void DtgButtonControl1CancelButtonClick(object sender, EventArgs e)
        {
            // Drops pending edits first, then sets _blnDontSave so that PrepareToRelease skips
            // SaveChanges for this close.
            dtgCtrlItemHandler1.DiscardDataChanges();
            _blnDontSave = true;
            DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
        }
        /// <summary>
        /// Handles the Button1Click event of the DtgButtonControl1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void DtgButtonControl1OkButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Reset before saving. SaveChanges and ConditionalClose set it again on the paths
                // that close the view.
                _blnDontSave = false;
                // OK path. With valid, unmodified data this reaches ConditionalClose, which may
                // start this download sequence and then close the view.
                SaveChanges(EnumCaller.OK,"Parameterize_Download");
            }
            catch (NullReferenceException exp)
            {
                // Only null references are caught here. The helper reports the error and closes
                // the view.
                DTMHelper.CloseOnError( _svItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }
        /// <summary>
        /// Handles the Button3Click event of the DtgButtonControl1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void DtgButtonControl1ApplyButtonClick(object sender, EventArgs e)
        {
            try
            {
                _blnDontSave = false;
                // Apply path. SaveChanges itself never calls CloseActivex for Apply, so the view
                // normally stays open.
                SaveChanges(EnumCaller.Apply,"Parameterize_Download");
            }
            catch (NullReferenceException exp)
            {
                DTMHelper.CloseOnError( _svItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }
        /// <summary>
        /// Handles the NavigationClick event of the IxteBex1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void IxteBex1NavigationClick(object sender, EventArgs e)
        {
            // Same toggle as the navigation menu item, reached from the header bar button.
            DTMHelper.NavigationClick(ixteBex1, splitContainer1);
        }
        /// <summary>
        /// Handles the Click event of the HelpDTMToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void HelpDTMToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                // The help file name comes from the item store. A null store lands in the catch
                // below.
                string strHelpfileName = _svItems.FetchHelpFileName();
                // The numeric country code selects the help language.
                _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strHelpfileName);
            }
            catch (NullReferenceException exception)
            {
                // Help failures show a user message and are logged. They do not close the view.
                _objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.UserInfo, _objAlwaysView.LoadResString("ERROR_HELP"));
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.SevError, "Exception:" + exception.Message);
            }
        }

        /// <summary>
        /// Sets the access with respect to user level.
        /// </summary>
        private void ApplyUserAccess()
        {
            // Can run before Init has set the always-view or after Cleanup has cleared it. In both
            // cases nothing is applied.
            if (_objAlwaysView == null)
                return;
            // The lock flag is read from the private FDT item and parsed with the frame number
            // format.
            var blnLocked = Convert.ToBoolean(_svItems.GetItemCurrentValue("&&private_Fdt&&Locked"), _objAlwaysView.CurrentFrameCulture.NumberFormat);
            // The connect item is parsed as Int16 with the current culture and cast to
            // ConnectState.
            var connectState = (ConnectState)(Convert.ToInt16(_svItems.GetItemCurrentValue("&&private&&Connect"), ObjCurrentCultureInfo));
            // Print is re-enabled on every run, so an earlier observer pass does not leave it
            // disabled.
            ixteBex1.HeaderBarToolStripPrintButton.Enabled = true;
            ixteBex1.PrintToolStripMenuItem.Enabled = true;
            ixteBex1.SaveToDatabaseToolStripMenuItem.Enabled = !blnLocked;

            // Only the connected case touches the device buttons here. After a disconnect,
            // NotifyChanged sets them through DTMHelper.EnableDisableHeaderButton.
            if (connectState == ConnectState.connect)
            {
                ixteBex1.EnableButtonDevice = true;
                ixteBex1.EnableToDeviceButton = !blnLocked;
            }
            // Locked data keeps only button 2, relabelled as Close, so OK and Apply disappear.
            // Unlocked data shows OK, Cancel and Apply, and hides Close.
            if (blnLocked)
            {
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = false;
                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
            }
            else
            {
                dtgButtonControl1.ShowButton1 = true;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = true;
                dtgButtonControl1.ShowButton4 = false;
            }
            // Applied after the lock rules, so the user level can only take more away. An observer
            // loses print, save and device access and keeps Close only. An operator keeps device
            // read but loses write and save. Any other level keeps the lock-based settings.
            switch (_objAlwaysView.UserLevel)
            {
                case SV4USER.SV4OBSERVER:
                    ixteBex1.HeaderBarToolStripPrintButton.Enabled = false;
                    ixteBex1.PrintToolStripMenuItem.Enabled = false;
                    ixteBex1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    ixteBex1.EnableButtonDevice = false;
                    ixteBex1.EnableToDeviceButton = false;
                    dtgButtonControl1.ShowButton1 = false;
                    dtgButtonControl1.ShowButton2 = true;
                    dtgButtonControl1.ShowButton3 = false;
                    dtgButtonControl1.ShowButton4 = false;
                    dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                    break;
                case SV4USER.SV4OPERATOR:
                    ixteBex1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    ixteBex1.EnableButtonDevice = true;
                    ixteBex1.EnableToDeviceButton = false;
                    dtgButtonControl1.ShowButton1 = false;
                    dtgButtonControl1.ShowButton2 = true;
                    dtgButtonControl1.ShowButton3 = false;
                    dtgButtonControl1.ShowButton4 = false;
                    dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                    break;
            }
        }
        #endregion

        #region FdtActiveXControl
        /// <summary>
        /// Initializes the specified invoke id.
        /// </summary>
        /// <param name="invokeId">The invoke id.</param>
        /// <param name="functionCall">The function call.</param>
        /// <param name="dtm">The DTM.</param>
        /// <returns></returns>

        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            // Without a DTM there is no host callback to register with, so Init fails at once.
            if (dtm == null)
                return false;

            try
            {
                    DebugTrace.LogError("Jordan", Severity.SevError, "Build 05.00.00.11 - Latest build");
                    // Stays hidden until InvokeRequiredCheckNeededMethods has built the tree and
                    // the access state.
                    this.Visible = false;
                    // The DTM object also serves as the manager callback. If the cast fails,
                    // callBack stays false and Init returns false.
                    _objFDTManagerRef = dtm as IFDTManagerCallback;
                    bool callBack = false;
                    if (_objFDTManagerRef != null)
                    {
                        IDTMStartAlwaysCallback objStartAlwaysView = _objFDTManagerRef.FetchStartAlwaysView();
                        _objAlwaysView = (IAlwaysView)objStartAlwaysView;
                    }
                    // DTMHelper keeps static copies of the always-view, applet manager, dialog and
                    // item store, and its calls below read them.
                    DTMHelper.ObjAlwaysView = _objAlwaysView;
                    // The view reference is passed by ref to the host registration and the form
                    // start below.
                    _objIView = this;
                   if (_objFDTManagerRef != null)
                    callBack = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                    if (!callBack)
                    {
                        _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.SevError, "Returning since not registered.");
                        return false;
                    }
                    // Reached only when registration succeeded, so _objFDTManagerRef is set here.
                    _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                    DTMHelper.AppletItemManager = _objAppManager;
                    // Starts the form by its full type name. Any code other than dsNoError aborts
                    // Init.
                    GeneralCodes generalCode = _objAppManager.fncStartFormbyRef(ref _objIView, "BRINOTOR.Src.Parameterize.Parameterize");

                    if (generalCode != GeneralCodes.dsNoError)
                        return false;
                   
                    // The invoke id is stored only after a successful start, and every close path
                    // uses it.
                    _strInvokeID = invokeId;
                    // _objDlg and _svItems are assigned in SetAppletItemManagRef. Here they are
                    // only copied into DTMHelper.
                    DTMHelper.ObjDlg = _objDlg;
                    DTMHelper.ObjSvItems = _svItems;
                    DTMHelper.LoadResourceStrings(ref _paraOverview, _objAlwaysView);
                    // Tree building, child registration and showing touch controls, so they must
                    // run on the UI thread.
                    if (InvokeRequired)
                        BeginInvoke(new MethodInvoker(InvokeRequiredCheckNeededMethods));
                    else
                        InvokeRequiredCheckNeededMethods();
                    // Subscribes to culture, user level and lock events only after a successful
                    // start. Cleanup removes the same three subscriptions.
                    RegisterEvent();
                return true;
            }
            catch (NullReferenceException exp)
            {
                // Any failure during Init reports the error, closes the view and returns false.
                // The general catch below does the same.
                DTMHelper.CloseOnError(_svItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
                return false;
            }
            catch(Exception exp)
            {
                DTMHelper.CloseOnError(_svItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
                return false;
            }
        }

        /// <summary>
        /// Unless an earlier path has already decided not to save, lets SaveChanges handle the
        /// close, then releases everything. It returns true in every case. Earlier paths that
        /// decide not to save are Cancel, a finished OK, and invalid data.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            if (!_blnDontSave)
                SaveChanges(EnumCaller.Close_gui, "Parameterize_Download");
            Cleanup();
            return true;
        }
        #region IResource Interface

        /// <summary>
        /// Gets the text from resource.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <returns>
        /// Text from resource
        /// </returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Before Init or after Cleanup, returns the id itself, so callers always get a string.
            return _objAlwaysView == null ? resourceId : ((IResource)_objAlwaysView).GetTextFromResource(resourceId);
        }

        /// <summary>
        /// Sets a value indicating whether this instance is launched from mdi.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is launched from mdi; otherwise, <c>false</c>.
        /// </value>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                // Only true triggers the MDI layout of the header and status bar. False leaves the
                // layout unchanged.
                if (value)
                {
                    DTMHelper.IsLaunchedFromMdi(ixteBex1, dtgStatusBar1); 
                }
            }
        }


        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards audit entries to the FDT manager callback that Init stored.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Updates the parameter data state.
        /// </summary>
        /// <param name="objectName">Name of the object.</param>
        /// <param name="parameterState">State of the parameter.</param>
        void IResource.UpdateParameterDataState(String objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// Gets the image from resource.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <returns>Image instance from the resource object key</returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            // Returns null when no always-view is set. The icon lookup below behaves the same way.
            return _objAlwaysView == null ? null : ((IResource)_objAlwaysView).GetImageFromResource(resourceId);
        }

        /// <summary>
        /// Gets the icon from resource.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <returns>Icon object associated with this id</returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            return _objAlwaysView == null ? null : ((IResource)_objAlwaysView).GetIconFromResource(resourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }
        #endregion

        #region IView interface

        /// <summary>
        /// Destroys the DTM.
        /// </summary>
        ViewResult IView.Destroy()
        {
            // Cleanup returns early on a second call, and its finally block then finds _svItems
            // null. A Destroy after PrepareToRelease therefore repeats nothing.
            Cleanup();
            return ViewResult.dtaccaOK;
        }

        /// <summary>
        /// Hides this instance.
        /// </summary>
        ViewResult IView.Hide()
        {
            // Hiding needs no work from this control, and Show below does the same.
            return ViewResult.dtaccaOK;
        }
        #region notifychanged

        /// <summary>
        ///  Handler for dynamic change of values
        /// </summary>
        /// <param name="lAppletItemHandle">Appletitem handle of SVD object for which Notify changed as been called</param>
        /// <param name="bShadowValue">true for shadow object value, false for non-shadow object value</param>
        /// <param name="lStateInfo">State of object value for Non SVD Objects (-1 for SVD Objects)</param>
        /// <param name="lUserlong">Object value for Non SVD Objects (0 for SVD Objects)</param>
        /// <returns>Result of the called operation</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A handle that the item store does not know means the change is not for this
                // view, and the call reports failure.
                DTGSVItem objSvItem = _svItems.GetItemByHandle(lAppletItemHandle);
                if (objSvItem == null)
                    return ViewResult.dtaccaFailure;
                // Reads the value once, and each branch below uses it.
                var value = _svItems.GetItemCurrentValue(objSvItem);

                // Connect changes refresh _blnConnected first, then the header buttons from that
                // flag. The switch below has no case for this item, so it then goes to the default
                // branch.
                if (objSvItem.ItemName == "&&private&&Connect")
                {
                    HideShowControlsBaseOnConnectState();
                    DTMHelper.EnableDisableHeaderButton(_blnConnected, ixteBex1);
                }
                switch (objSvItem.ItemName)
                {
                    case "&&private&&CurrentSource":
                        if (_objAlwaysView != null)
                        {
                           
                            // The data set source is parsed with the frame culture. It decides
                            // whether the caption reads online or offline.
                            _dblDataSet = Convert.ToDouble(value, _objAlwaysView.CurrentFrameCulture.NumberFormat);
                            // The comparison is within double.Epsilon, so only an exact match to
                            // idsFromDevice sets _blnDevice.
                            if (Math.Abs(_dblDataSet - (double)InstanceDataSet.idsFromDevice) < double.Epsilon)
                                _blnDevice = true;
                            else
                                _blnDevice = false;
                            // The header update and the caption refresh are both posted to the UI
                            // thread when the call arrives from another thread.
                            if (InvokeRequired)
                            {
                                MethodInvoker invoker = () =>
                                {
                                    // The helper sets the data source buttons for the new source
                                    // and writes the header bar back through the out parameter.
                                    DTMHelper.SetDatasourceButton(_blnDevice, out ixteBex1, ixteBex1);
                                };
                                BeginInvoke(invoker);
                            }
                            else
                                DTMHelper.SetDatasourceButton(_blnDevice, out ixteBex1, ixteBex1);

                            if (InvokeRequired)
                                BeginInvoke(new MethodInvoker(UpdateDisplay));
                            else
                                UpdateDisplay();
                        }
                        break;
                    // Release notifications need no action in this view.
                    case "&&private&&PreparetoRelease":
                    case "&&private&&PreparetoReleaseComm":
                        break;
                    // A lock change reapplies the button access rules, on the UI thread when
                    // needed.
                    case "&&private_Fdt&&Locked":

                       if (InvokeRequired)
                        {
                            MethodInvoker invoker = ApplyUserAccess;
                            BeginInvoke(invoker);
                        }
                        else
                           ApplyUserAccess();
                        break;
                    // A change in either slot re-evaluates the digital input link on the enhanced
                    // overview.
                    case "PhysicalBlock_optioncardSlot1":
                    case "PhysicalBlock_optioncardSlot2":
                        if (InvokeRequired)
                        {
                            MethodInvoker invoker = OptionCardSlotChanged;
                            BeginInvoke(invoker);
                        }
                        else
                            OptionCardSlotChanged();
                        break;
                    // Enables or disables the sensor setup button from the new state.
                    case "PrimaryCalcs_HASH_BackwardsCompEnabledState":
                        if (InvokeRequired)
                        {
                            MethodInvoker invoker = SensorSetup;
                            BeginInvoke(invoker);
                        }
                        else
                            SensorSetup();
                        break;
                    default:
                        // All other items go here. Only non-monitor items are forwarded, to the
                        // sequence registered under the item name, and items of other types are
                        // ignored.
                        switch (objSvItem.ItemType)
                        {
                            case DTGSVItemType.NonMonitorItem:
                                DTGSequence sequence = _sequenceManager.GetSequenceByIdentifier(objSvItem.ItemName);
                                if (sequence != null)
                                {
                                    // Stores the identifier in shared helper state before raising
                                    // the event, so sequence handlers can see which sequence is
                                    // active.
                                    Helper.CurrentSequenceName = sequence.Identifier;
                                    sequence.RaiseEvent(objSvItem.ItemName, value, lStateInfo, bShadowValue);
                                }

                                break;
                        }
                        break;
                }
            }
            catch (NullReferenceException exp)
            {
                // Every exception in this handler closes the view and reports failure. The two
                // catches below do the same.
                DTMHelper.CloseOnError(_svItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.dtaccaFailure;
            }
            catch (ArgumentException exp)
            {
                DTMHelper.CloseOnError(_svItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.dtaccaFailure;
            }
            catch (Exception exp)
            {
                DTMHelper.CloseOnError(_svItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.dtaccaFailure;
            }
            // Reached for handled items and for items that need no action.
            return ViewResult.dtaccaOK;
        }
        #endregion
        /// <summary>
        /// Hide Show  Controls Base On Connect State
        /// </summary>
        private void HideShowControlsBaseOnConnectState()
        {

            // Reads the connect item and updates _blnConnected by ref. NotifyChanged passes that
            // flag to the header update right after this call.
            var enConnectState = GARSATRO.Src.MethodHelper.SetConnectState(_svItems, ref _blnConnected , ObjCurrentCultureInfo);
            if (enConnectState == ConnectState.connect)
            {
                if (InvokeRequired)
                {            
                }
                else
                {
                }
             }
            else
            {
                if (InvokeRequired)
                {
                }
                else
                {
                }
            }
        }
        /// <summary>
        /// Sets the application item manag ref.
        /// </summary>
        /// <param name="lViewHandle">The l view handle.</param>
        /// <param name="clsAppletItemManager">The CLS applet item manager.</param>
        /// <returns>returns dtaccaOK on successful registration, else will return dtaccaFailure</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // One out slot is reused by each registration below, and its value is not read.
                var intAppId = -1;
                _objAppManager = clsAppletItemManager;
                var blnParamRegister = true;
                // The item store is bound to this view handle. The sequence manager looks up
                // sequences through it.
                _svItems = new DTGSVItems( clsAppletItemManager, lViewHandle);
                _sequenceManager = new DTGSequenceManager(_svItems);
                // Edit tracking registers with the same manager, so SaveChanges can later query
                // the modified state.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                _objAppManager = clsAppletItemManager;
                // The shared dialog instance, used for every message box and error report in this
                // control.
                _objDlg = Dlg.GetInstance;
                // If the private FDT items cannot be registered, setup stops before the culture
                // and helper registrations.
                if (!_svItems.RegisterFDTItems())
                    return ViewResult.dtaccaFailure;

                // Needs the always-view from Init. If it is null, the null-reference catch closes
                // the view.
                ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);

                // Registers the common items and returns the invoke id, operation and view name
                // handles by ref. The About handler later passes these handles back.
                DTMHelper.RegisterParameterizeAppletItems(_objAppManager, _svItems, ref lViewHandle, ref _intFDTInvokeIdHdl, ref _intFDTOperationHdl, ref _intFDTActiveXViewNameHdl, _objDlg);
                // Registers each of three device items so their changes and values reach this
                // view. A failure is logged and makes the result dtaccaFailure, but the remaining
                // registrations still run.
                if (_objAppManager.fncRegisterViewAtAppletItem("PhysicalBlockFEB_transmType", false, lViewHandle, ref intAppId, 0, 0) != GeneralCodes.dsNoError)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.SevError, "Failed to Register SVD Object PhysicalBlockFEB_transmType");
                    blnParamRegister = false;
                }

                if (_objAppManager.fncRegisterViewAtAppletItem("PrimaryCalcs_HASH_BatchFlowEnabledState", false, lViewHandle, ref intAppId, 0, 0) != GeneralCodes.dsNoError)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.SevError, "Failed to Register SVD Object PrimaryCalcs_HASH_BatchFlowEnabledState");
                    blnParamRegister = false;
                }
                if (_objAppManager.fncRegisterViewAtAppletItem("PrimaryCalcs_HASH_BackwardsCompEnabledState", false, lViewHandle, ref intAppId, 0, 0) != GeneralCodes.dsNoError)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.SevError, "Failed to Register SVD Object PrimaryCalcs_HASH_BackwardsCompEnabledState");
                    blnParamRegister = false;
                }

                // Succeeds only if all three registrations succeeded.
                return blnParamRegister == true ? ViewResult.dtaccaOK : ViewResult.dtaccaFailure;
            }
            catch (NullReferenceException exp)
            {
                DTMHelper.CloseOnError(_svItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.dtaccaFailure;
            }
            catch (ArgumentException exp)
            {
                DTMHelper.CloseOnError(_svItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.dtaccaFailure;
            }
            catch (Exception exp)
            {
                DTMHelper.CloseOnError(_svItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.dtaccaFailure;
            }
        }

        /// <summary>
        /// Shows this instance.
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult.dtaccaOK;
        }
        #endregion
        #endregion

        #region Other methods

        /// <summary>
        /// Registers the sGUIs.
        /// </summary>
        private void RegisterChildGUIs()
        {
            // Sets the always-view on the pages that take one, then registers all listed pages as
            // views. Called from InvokeRequiredCheckNeededMethods, after Init has set the
            // always-view.
            ctrDigitalOutput1.SetAlwaysView = _objAlwaysView;
            ctrDigitalInput1.SetAlwaysView = _objAlwaysView;
            ctrTotalizer1.SetAlwaysView = _objAlwaysView;
            ctrDeviceInfo1.SetAlwaysView = _objAlwaysView;
            ctrDeviceInfo2.SetAlwaysView = _objAlwaysView;
            ctrDevicesetup2.SetAlwaysView = _objAlwaysView;
            analoginput.SetAlwaysView = _objAlwaysView;
            // Registers ten page views. Cleanup unregisters exactly these ten.
            _objAppManager.fncRegisterView(ctrDevicesetup1);
            _objAppManager.fncRegisterView(ctrDevicesetup2);
            _objAppManager.fncRegisterView(ctrDeviceInfo1);
            _objAppManager.fncRegisterView(ctrDeviceInfo2);
            _objAppManager.fncRegisterView(ctrCurrentOutput1);
            _objAppManager.fncRegisterView(ctrDigitalInput1);
            _objAppManager.fncRegisterView(ctrDisplay1);
            _objAppManager.fncRegisterView(ctrDigitalOutput1);
            _objAppManager.fncRegisterView(ctrTotalizer1);
            _objAppManager.fncRegisterView(analoginput);
        }

        /// <summary>
        /// Makes the tree.
        /// </summary>
        private void MakeTree()
        {
            try
            {
                // The helper builds the nodes. Everything below addresses them by position, so
                // this tree shape is a precondition.
                DTMHelper.MakeTree(ref radTreeView1, STR_COMPONENT_NAME);
                // Navigation stays disabled until the tree proves to have pages.
                ixteBex1.EnableNavigationButton = false;
                // With an empty tree, navigation stays off and the overview, option card handling
                // and display refresh are all skipped.
                if (radTreeView1.Nodes.Count == 0)
                    return;
                radTreeView1.Nodes[0].Text = _objAlwaysView.LoadResString("DTM_PARAMETERIZE");
                radTreeView1.Nodes[0].Font = new Font(Font, FontStyle.Bold);
                // With more than one page under the root, bolds and selects the first page, then
                // shows and expands the navigation pane. Otherwise the pane stays collapsed.
                if (radTreeView1.Nodes[0].Nodes.Count > 1)
                {
                    radTreeView1.Nodes[0].Nodes[0].Font = new Font(Font, FontStyle.Bold);
                    radTreeView1.Nodes[0].Nodes[0].Selected = true;
                    ixteBex1.EnableNavigationButton = true;
                    splitContainer1.Panel1Collapsed = false;
                    radTreeView1.ExpandAll();
                }
                else
                {
                    ixteBex1.EnableNavigationButton = false;
                    splitContainer1.Panel1Collapsed = true;
                }
                // Device values are read through DTMHelper and cast to uint before deciding which
                // nodes stay visible. senseFlowEnabledState is read but not used in this method.
                var uintdblTransmittType = (uint)DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_transmType", false);
                var optionCardSlot1Type = (uint)DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
                var optionCardSlot2Type = (uint)DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);
                var batchflowEnabledState = (uint)DTMHelper.GetUIntObjectValue("PrimaryCalcs_HASH_BatchFlowEnabledState", false);
                var senseFlowEnabledState = (uint)DTMHelper.GetUIntObjectValue("PrimaryCalcs_HASH_BackwardsCompEnabledState", false);
                // Transmitter type 4 hides pages at positions 3 to 7 with all their children,
                // except position 5. There, only the child whose text equals the DIGITALOUTPUT3
                // resource is hidden. With nine pages, positions 0, 1, 2 and 8 stay, and page 5
                // keeps its other children.
                if (uintdblTransmittType == 4)
                {
                    for (int i =3; i < 8; i++)
                    {
                        if (i == 5)
                        {
                            foreach (RadTreeNode childNode in radTreeView1.Nodes[0].Nodes[i].Nodes)
                            {
                                if (childNode.Text ==  _objAlwaysView.LoadResString("DIGITALOUTPUT3"))
                                {
                                    childNode.Visible = false;
                                }                               
                            }
                        }
                        else
                        {
                            radTreeView1.Nodes[0].Nodes[i].Visible = false;
                            foreach (RadTreeNode childNode in radTreeView1.Nodes[0].Nodes[i].Nodes)
                            {
                                childNode.Visible = false;
                            }
                        }
                    }
                }
                else
                {
                    // For any other type, the third child of page 7 starts hidden. It is shown
                    // again only when the batch flow state is 1.
                    radTreeView1.Nodes[0].Nodes[7].Nodes[2].Visible = false;
                    // Card code 2 in either slot shows the digital input page and its single
                    // child, labelled for the slot. When both slots report 2, the slot 2 label
                    // wins because it is set last.
                    if (optionCardSlot1Type == 2 || optionCardSlot2Type == 2)
                    {
                        radTreeView1.Nodes[0].Nodes[6].Visible = true; // digital input node
                        radTreeView1.Nodes[0].Nodes[6].Nodes[0].Visible = true; // digital input node
                        if (optionCardSlot1Type == 2)
                        {
                            radTreeView1.Nodes[0].Nodes[6].Nodes[0].Text = _objAlwaysView.LoadResString("DIGITALINPUT1");
                        }
                        if (optionCardSlot2Type == 2)
                        {                        
                            radTreeView1.Nodes[0].Nodes[6].Nodes[0].Text = _objAlwaysView.LoadResString("DIGITALINPUTOPCARD2");
                        }
                    }
                    else
                    {
                        radTreeView1.Nodes[0].Nodes[6].Visible = false; // digital input node
                        radTreeView1.Nodes[0].Nodes[6].Nodes[0].Visible = false; // digital input node
                    }

                    // Card code 3 shows the third child of page 5, labelled by slot. Again, the
                    // slot 2 label wins when both slots match.
                    if (optionCardSlot1Type == 3 || optionCardSlot2Type == 3)
                    {
                        if (optionCardSlot1Type == 3)
                        {
                            radTreeView1.Nodes[0].Nodes[5].Nodes[2].Text = _objAlwaysView.LoadResString("DIGITALOUTPUT3");
                            radTreeView1.Nodes[0].Nodes[5].Nodes[2].Visible = true; // digital output 3 node
                        }
                        if (optionCardSlot2Type == 3)
                        {
                            radTreeView1.Nodes[0].Nodes[5].Nodes[2].Text = _objAlwaysView.LoadResString("DIGITALOUTPUT3OPCARD2");
                            radTreeView1.Nodes[0].Nodes[5].Nodes[2].Visible = true; // digital output 3 node
                        }
                    }
                    else
                    {
                        radTreeView1.Nodes[0].Nodes[5].Nodes[2].Visible = false; // digital output 3 node
                    }

                    // Children 1 and 2 of page 4 belong to slot 1 and slot 2. Each is hidden
                    // unless its slot reports code 1, and this code only hides them.
                    if (optionCardSlot1Type != 1)
                    {
                        radTreeView1.Nodes[0].Nodes[4].Nodes[1].Visible = false;
                    }
                    if (optionCardSlot2Type != 1)
                    {
                       radTreeView1.Nodes[0].Nodes[4].Nodes[2].Visible = false;
                    }
                    // Batch flow state 0 hides the third child of page 8. State 1 shows the third
                    // child of page 7. Any other value leaves both unchanged.
                    if (batchflowEnabledState == 0)
                    {
                        radTreeView1.Nodes[0].Nodes[8].Nodes[2].Visible = false;
                    }
                    if (batchflowEnabledState == 1)
                    {
                        radTreeView1.Nodes[0].Nodes[7].Nodes[2].Visible = true;
                    }
                }
                // Syncs the overview links with the card slots, then makes the overview the start
                // page and refreshes the caption.
                OptionCardSlotChanged();
                ShowControl("OVERVIEW");
                UpdateDisplay();
            }
            catch (IndexOutOfRangeException exp)
            {
                // An index or null failure ends the method early and is only logged. The view
                // stays open with whatever nodes were already set.
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.SevError, "Exception Occured in Input Output configuration : " + exp.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.SevError, "Stack Trace :" + exp.StackTrace);
            }
            catch (NullReferenceException exp)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.SevError, "Exception Occured in Input Output configuration : " + exp.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.SevError, "Stack Trace :" + exp.StackTrace);
            }
        }

        /// <summary>
        /// Hides the controls.
        /// </summary>
        private void HideAllUserControls()
        {
                 // Hides every page and both overview panels, so that ShowControl can show exactly
                 // one.
                 ctrDevicesetup1.Visible = false;
                 ctrDevicesetup2.Visible = false;
                 ctrDeviceInfo1.Visible = false;
                 ctrDeviceInfo2.Visible = false;
                 ctrCurrentOutput1.Visible = false;
                 ctrDigitalInput1.Visible = false;
                 ctrDisplay1.Visible = false;
                 ctrDigitalOutput1.Visible = false;
                 ctrTotalizer1.Visible = false;
            analoginput.Visible = false;
                grpOverview.Visible = false;
                grpOverviewForEnhanced.Visible = false;
            ctrmodbus.Visible = false;
        
        }

        /// <summary>
        /// Creates the data set for parameter dump.
        /// </summary>
        internal void CreateDataSetForParameterDump()
        {
            try
            {
                // Replaces the table on each call, so rows never pile up across page switches.
                // LoopThroughControls fills the three columns with label text, value text and unit
                // text in that order.
                _allParameterProperties = new DataTable("AllParameterProperties");
                _allParameterProperties.Columns.Add("LabelName");
                _allParameterProperties.Columns.Add("ObjectName");
                _allParameterProperties.Columns.Add("Unit");
            }
            catch (Exception)
            {
                // Any failure only logs a trace entry, and the previous table stays in place.
                _objDebugger.DTGTraceMessage(@"Parameter Dump", Severity.SevError, @"Parameter Dump not Working");
            }
        }

        /// <summary>
        /// Loads the parameter dump data to data grid.
        /// </summary>
        internal void LoadParameterDumpDataToDataSet()
        {
            try
            {
                // Walks only the direct UserControl children of the page panel, hidden pages
                // included. Any exception silently stops the walk and keeps the rows collected so
                // far.
                foreach (Control ucontrol in pnlControls.Controls)
                {
                    if (ucontrol is UserControl)
                    {
                        LoopThroughControls(ucontrol);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Loops through controls.
        /// </summary>
        /// <param name="subGUI">The sub gui.</param>
        internal void LoopThroughControls(Control subGUI)
        {
            // Collects label, value and unit controls from group boxes up to three levels deep
            // inside one page. Controls placed directly on the page, outside any group box, are
            // not collected.
            List<Control> listControls = new List<Control>();
            // The shared row fields are reset, so a page without matching controls leaves them
            // empty.
            _labelTextID = string.Empty;
            _value = string.Empty;
            _unit = string.Empty;
            foreach (Control Childcntrl in subGUI.Controls)
            {
                if (Childcntrl is GroupBox)
                {
                    foreach (Control control1 in Childcntrl.Controls)
                    {
                        if (control1 is GroupBox)
                        {
                            foreach (Control control2 in control1.Controls)
                            {
                                if (control2 is GroupBox)
                                {
                                    foreach (Control control3 in control2.Controls)
                                    {
                                        if (control3 is DTGLabelTextUnit)
                                            listControls.Add(control3);
                                        else if (control3 is DTGLblCmbUnit)
                                            listControls.Add(control3);
                                    }
                                }
                                else if (control2 is DTGLabelTextUnit)
                                    listControls.Add(control2);
                                else if (control2 is DTGLblCmbUnit)
                                    listControls.Add(control2);
                            }
                        }
                        else if (control1 is DTGLabelTextUnit)
                            listControls.Add(control1);
                        else if (control1 is DTGLblCmbUnit)
                            listControls.Add(control1);
                    }
                }
            }
            // Rows follow tab order, not nesting order. Indexes are compared across all group
            // levels, so tab indexes 3, 1, 2 give rows in the order 1, 2, 3. Equal indexes may
            // come out in any order.
            listControls.Sort(CompareTabIndex);
            foreach (Control Childcntrl in listControls)
            {
                // The two control types are told apart by type, and any other control is
                // treated as DTGLblCmbUnit.
                if (Childcntrl is DTGLabelTextUnit)
                {
                    // Translates the label resource id into text in the current language.
                    _labelTextID = _objAlwaysView.LoadResString(((DTGLabelTextUnit)Childcntrl).LabelTextId);

                    // The value text comes from the bound object, formatted by GetValueFromObject.
                    _value = GetValueFromObject(((DTGLabelTextUnit)Childcntrl).ObjectNameText);
                    // Unit source: the fixed unit text id when one is set, otherwise the live
                    // value of the unit object, otherwise empty. The combo branch below follows
                    // the same rule.
                    if (((DTGLabelTextUnit)Childcntrl).UnitTextId == "")
                    {
                        if (((DTGLabelTextUnit)Childcntrl).ObjectNameUnit != string.Empty)
                        {
                            _unit = GetValueFromObject(((DTGLabelTextUnit)Childcntrl).ObjectNameUnit);
                        }
                        else
                        {
                            _unit = "";
                        }
                    }
                    else
                        _unit = ((DTGLabelTextUnit)Childcntrl).UnitTextId;

                    // Adds one row per control, in the column order label, value, unit.
                    _allParameterProperties.Rows.Add(new object[] {_labelTextID, _value, _unit});
                }
                else
                {
                    _labelTextID = _objAlwaysView.LoadResString(((DTGLblCmbUnit)Childcntrl).LabelTextId);

                    _value = GetValueFromObject(((DTGLblCmbUnit)Childcntrl).ObjectNameCombo);
                    if (((DTGLblCmbUnit)Childcntrl).UnitTextId == "")
                    {
                        if (((DTGLblCmbUnit)Childcntrl).ObjectNameUnit != string.Empty)
                        {
                            _unit = GetValueFromObject(((DTGLblCmbUnit)Childcntrl).ObjectNameUnit);
                        }
                        else
                        {
                            _unit = "";
                        }
                    }
                    else
                        _unit = ((DTGLblCmbUnit)Childcntrl).UnitTextId;
                    _allParameterProperties.Rows.Add(new object[] {_labelTextID, _value, _unit});
                }
            }
            // The list is local, so clearing it only drops the references early.
            listControls.Clear();
        }

        /// <summary>
        /// Compares the tab index of two controls.
        /// </summary>
        /// <param name="c1">The c1.</param>
        /// <param name="c2">The c2.</param>
        /// <returns></returns>
        private static int CompareTabIndex(Control c1, Control c2)
        {
            // Sorts ascending by TabIndex. List.Sort calls this for each pair it compares.
            return c1.TabIndex.CompareTo(c2.TabIndex);
        }

        /// <summary>
        /// Recieves the value of state of object.
        /// </summary>
        /// <param name="svdObjectName">Name of the SVD object.</param>
        /// <returns>Value of object</returns>
        internal string GetValueFromObject(string svdObjectName)
        {
            // Turns an object's current value into display text. Returns empty when the data
            // dictionary gives no name for the object.
            string strValue = string.Empty;
            string strDdmName = string.Empty;

            string csvRef=string.Empty;
            DataTypeId dataType = DataTypeId.dsdUnsignedInteger;
            int size = 0;
            FormatId formatId = FormatId.fmtIndex;
            string refDDM = String.Empty;
            // Fetches type, format and enum reference for the object. Only the name, type, format
            // and reference are used below.
            _objAppManager.DDManagInst.GetObjectDataTypeInfo(svdObjectName, out strDdmName, out dataType, out size, out formatId, out refDDM);
            if (strDdmName != string.Empty)
            {
                switch (dataType)
                {
                    case DataTypeId.dsdUnsignedInteger:
                    case DataTypeId.dsdEnumerated:
                    case DataTypeId.kEnum:
                        // For index-formatted values, the enum definition becomes a string table,
                        // the current number picks an entry, and that entry is translated as a
                        // resource id. Other formats show the raw number.
                        if (formatId == FormatId.fmtIndex)
                        {
                            csvRef = _svItems.FncEnumFromDdm2String(refDDM);
                            strValue = _objAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref csvRef, (long)DTMHelper.GetUIntObjectValue(svdObjectName, false)));
                        }
                        else
                        {
                            strValue = DTMHelper.GetUIntObjectValue(svdObjectName, false).ToString();
                        }
                        break;
                    case DataTypeId.dsdFloat:
                        // Calling ToString without a culture uses the thread culture, which sets
                        // the decimal separator.
                        strValue = DTMHelper.GetFloatObjectValue(svdObjectName, false).ToString();
                        break;
                    case DataTypeId.dsdString:
                        strValue = DTMHelper.GetStringObjectValue(svdObjectName, false).ToString();
                        break;
                    default:
                        // Types without their own case are read generically with the reported
                        // type.
                        strValue = DTMHelper.GetObjectValue(svdObjectName, dataType, false).ToString();
                        break;
                }
            }
            return strValue;
        }
        /// <summary>
        /// Scratch fields for the row LoopThroughControls is building. They are reset at the start
        /// of each page.
        /// </summary>
        string _labelTextID = string.Empty;
        string _value = string.Empty;
        string _unit = string.Empty;
        /// <summary>
        /// The instance created here is replaced on each ShowControl, and the sensor device info
        /// page receives each new table.
        /// </summary>
        DataTable _allParameterProperties = new DataTable();

        /// <summary>
        /// Loads the sGUI.
        /// </summary>
        /// <param name="controlName">Name of the control.</param>
        internal void ShowControl(string controlName)
        {
            try
            {
                // Stored first, so UpdateDisplay picks the caption for this page.
                _strControlName = controlName;
                HideAllUserControls();
                // Rebuilds the dump table from all pages, hidden ones included, before any page is
                // shown, and hands it to the sensor device info page.
                CreateDataSetForParameterDump();
                LoadParameterDumpDataToDataSet();
                // Stops cyclic totalizer reads on every page switch, including when the totalizer
                // page is shown again.
                ctrTotalizer1.UnRegisterCyclicReadValues();
                ctrDeviceInfo1._allParams = _allParameterProperties;
                // Names without a case, such as SENSORSETUP or DIAGNOSIS, show no page. The help
                // index keeps its previous value, and the caption shows only the title.
                switch (controlName)
                {

                    case "OVERVIEW":
                        var intTransmitType = (uint)DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_transmType", false);
                        // FCX100 gets the basic overview. Every other transmitter type gets the
                        // enhanced one, placed at the same spot.
                        if (_objAlwaysView.TransmitterTypeValue == GARSATRO.Src.AlwaysView.TransmitterType.FCX100)
                        {
                        grpOverview.Visible = true;
                        grpOverview.Location = new Point(18, 18);
                        grpOverview.Size = new Size(834, 382);
                        }
                        if (_objAlwaysView.TransmitterTypeValue != GARSATRO.Src.AlwaysView.TransmitterType.FCX100)
                        {
                        grpOverviewForEnhanced.Visible = true;
                        grpOverviewForEnhanced.Location = new Point(18, 18);
                        grpOverviewForEnhanced.Size = new Size(668, 415);
                        }
                        // The context help topic follows the visible page.
                        _intHelpIndex = 1047;
                        break;
                    case "DEVICE_INFO_SENSOR":
                        // Pages are docked to fill the panel. The location set here matters only
                        // once the dock is removed.
                        ctrDeviceInfo1.Visible = true;
                        ctrDeviceInfo1.Location = new Point(18, 18);
                        ctrDeviceInfo1.Dock = System.Windows.Forms.DockStyle.Fill ;
                        _intHelpIndex = 1049;
                        break;
                    case "DEVICE_INFO_TRANSMITTER":
                        ctrDeviceInfo2.Visible = true;
                        ctrDeviceInfo2.Location = new Point(18, 18);
                        ctrDeviceInfo2.Dock = System.Windows.Forms.DockStyle.Fill;
                        _intHelpIndex = 1050;
                        break;
                    case "DEVICE_SETUP_SENSOR":
                        ctrDevicesetup1.Visible = true;
                        ctrDevicesetup1.Location = new Point(18, 18);
                        ctrDevicesetup1.Dock = System.Windows.Forms.DockStyle.Fill;
                        _intHelpIndex = 1052;
                        break;
                    case "DEVICE_SETUP_TRANSMITTER":
                        ctrDevicesetup2.Visible = true;
                        ctrDevicesetup2.Location = new Point(18, 18);
                        ctrDevicesetup2.Dock = System.Windows.Forms.DockStyle.Fill;
                        _intHelpIndex = 1053;
                        break;
                    case "ANALOGINPUT":
                        analoginput.Visible = true;
                        analoginput.Location = new Point(18, 18);
                        analoginput.Dock = System.Windows.Forms.DockStyle.Fill;
                        _intHelpIndex = 1062;
                        break;
                    // The Modbus page shares its help topic number with the analog input page.
                    case "MODBUS":
                        ctrmodbus.Visible = true;
                        ctrmodbus.Location = new Point(18, 18);
                        ctrmodbus.Dock = System.Windows.Forms.DockStyle.Fill;
                        _intHelpIndex = 1062;
                        break;

                    case "DIGITALINPUT":
                        ctrDigitalInput1.Visible = true;
                        ctrDigitalInput1.Location = new Point(18, 18);
                        ctrDigitalInput1.Dock = System.Windows.Forms.DockStyle.Fill;
                        _intHelpIndex = 1069;
                        break;
                    case "DIGITALOUTPUT":
                        ctrDigitalOutput1.Visible = true;
                        ctrDigitalOutput1.Location = new Point(18, 18);
                        ctrDigitalOutput1.Dock = System.Windows.Forms.DockStyle.Fill;
                        _intHelpIndex = 1060;
                        break;
                    case "TOTALIZER":
                       
                        ctrTotalizer1.Visible = true;
                        ctrTotalizer1.Location = new Point(18, 18);
                        ctrTotalizer1.Dock = System.Windows.Forms.DockStyle.Fill;
                        _intHelpIndex = 1071;
                        // Refreshes the batch flow dependent items each time the totalizer page is
                        // shown.
                        ctrTotalizer1.BatchFlowOnOffChanged();
                        break;
                    case "DISPLAY":
                        ctrDisplay1.Visible = true;
                        ctrDisplay1.Location = new Point(18, 18);
                        ctrDisplay1.Dock = System.Windows.Forms.DockStyle.Fill;
                        _intHelpIndex = 1054;
                        break;
                    case "CURRENTOUTPUT":
                        ctrCurrentOutput1.Visible = true;
                        ctrCurrentOutput1.Location = new Point(18, 18);
                        ctrCurrentOutput1.Dock = System.Windows.Forms.DockStyle.Fill;
                        _intHelpIndex = 1059;
                        break;
                }
                // Finds the top-level node whose text matches the page's translated name. It
                // unbolds the previous selection, bolds this node and unbolds the Device Info and
                // Device Setup group nodes.
                foreach (RadTreeNode childNode in radTreeView1.Nodes[0].Nodes)
                {
                    if (childNode.Text == _objAlwaysView.LoadResString(controlName))
                    {
                        if (_lastSelectedNode != null)
                            _lastSelectedNode.Font = new Font(_lastSelectedNode.Font, FontStyle.Regular);
                        _lastSelectedNode = childNode;
                        BoldNode();
                        radTreeView1.Nodes[0].Nodes[1].Font = new Font(Font, FontStyle.Regular);
                        radTreeView1.Nodes[0].Nodes[2].Font = new Font(Font, FontStyle.Regular);
                        radTreeView1.InvalidateLayout();
                        break;
                    }
                }
                // Bold the parent node (Device Info / Device Setup) of the selected child node in the tree view

                if (controlName == "DEVICE_INFO_SENSOR" || controlName=="DEVICE_INFO_TRANSMITTER")
                {
                    // Device info pages are children of the second top-level node. The matching
                    // child is bolded together with that group node, and the nodes at positions 2,
                    // 3, 4 and 6 are unbolded.
                    foreach (RadTreeNode childNode in radTreeView1.Nodes[0].Nodes[1].Nodes)
                    {
                        if (childNode.Text == _objAlwaysView.LoadResString(controlName))
                        {
                            if (_lastSelectedNode != null)
                                _lastSelectedNode.Font = new Font(_lastSelectedNode.Font, FontStyle.Regular);
                            _lastSelectedNode = childNode;
                            BoldNode();
                            radTreeView1.Nodes[0].Nodes[1].Font = new Font(Font, FontStyle.Bold);
                            radTreeView1.Nodes[0].Nodes[2].Font = new Font(Font, FontStyle.Regular);
                            radTreeView1.Nodes[0].Nodes[3].Font = new Font(Font, FontStyle.Regular);
                            radTreeView1.Nodes[0].Nodes[4].Font = new Font(Font, FontStyle.Regular);
                            radTreeView1.Nodes[0].Nodes[6].Font = new Font(Font, FontStyle.Regular);
                            radTreeView1.InvalidateLayout();
                            break;
                        }
                    }
                }
                if (controlName == "DEVICE_SETUP_SENSOR" || controlName == "DEVICE_SETUP_TRANSMITTER")
                {
                    // Device setup pages are children of the third top-level node. The matching
                    // child and that group node are bolded, and the nodes at positions 1, 3, 4 and
                    // 6 are unbolded.
                    foreach (RadTreeNode childNode in radTreeView1.Nodes[0].Nodes[2].Nodes)
                    {
                        if (childNode.Text == _objAlwaysView.LoadResString(controlName))
                        {
                            if (_lastSelectedNode != null)
                                _lastSelectedNode.Font = new Font(_lastSelectedNode.Font, FontStyle.Regular);
                            _lastSelectedNode = childNode;
                            BoldNode();
                            radTreeView1.Nodes[0].Nodes[1].Font = new Font(Font, FontStyle.Regular);
                            radTreeView1.Nodes[0].Nodes[2].Font = new Font(Font, FontStyle.Bold);
                            radTreeView1.Nodes[0].Nodes[3].Font = new Font(Font, FontStyle.Regular);
                            radTreeView1.Nodes[0].Nodes[4].Font = new Font(Font, FontStyle.Regular);
                            radTreeView1.Nodes[0].Nodes[6].Font = new Font(Font, FontStyle.Regular);
                            radTreeView1.InvalidateLayout();
                            break;
                        }
                    }
                }
                // FCX100 hides the sensor setup button and its connector lines on the enhanced
                // overview. The enhanced overview itself is hidden for that type.
                if (_objAlwaysView.TransmitterTypeValue == GARSATRO.Src.AlwaysView.TransmitterType.FCX100)
                           {
                               btnSnsrSetup.Visible = false;
                               label1.Visible =false;
                               label2.Visible = false;
                               pictureBox1.Visible = false;
                           }
                // Refreshes the caption and the visible page after the page is chosen.
                UpdateDisplay();

            }
            catch (NullReferenceException exp)
            {
                // Any of the four listed exception types reports the error and closes the view.
                // Other types escape to the caller.
                DTMHelper.CloseOnError(_svItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (ArgumentException exp)
            {
                DTMHelper.CloseOnError(_svItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (OverflowException exp)
            {
                DTMHelper.CloseOnError(_svItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (FormatException exp)
            {
                DTMHelper.CloseOnError(_svItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }

        /// <summary>
        /// Invokes the required check needed methods.
        /// </summary>
        private void InvokeRequiredCheckNeededMethods()
        {
            // Order matters. The pages need the always-view before MakeTree shows the overview and
            // refreshes them, access is applied after the tree exists, and only then is the
            // control sized and shown.
            RegisterChildGUIs();
            MakeTree();
            ApplyUserAccess();
            ReSize();
            this.Visible = true;
        }

        /// <summary>
        /// Res the size.
        /// </summary>
        private void ReSize()
        {
            // Sets a fixed size that replaces whatever size the host gave.
            Size = new Size(758, 644);
        }
        /// <summary>
        /// Updates the display.
        /// </summary>
        private void UpdateDisplay()
        {
            // The caption is title, separator, page name, then a dash and ONLINE or OFFLINE
            // according to _blnDevice. Each listed page is also refreshed with the current
            // always-view, so culture changes reach it. Analog input and unknown names get only
            // the title.
            lblCaption.Text = _objAlwaysView.LoadResString("PARAMETERIZE");
            string strSource;

            if(_blnDevice)
                strSource = " - " + _objAlwaysView.LoadResString("ONLINE"); 
            else
                strSource = " - " + _objAlwaysView.LoadResString("OFFLINE"); 
            switch (_strControlName)
            {
                case "OVERVIEW":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("OVERVIEW") + strSource;
                    break;
                case "DEVICE_INFO_SENSOR":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("DEVICE_INFO_SENSOR") + strSource;
                    ctrDeviceInfo1.RefreshUI(_objAlwaysView);
                    break;
                case "DEVICE_INFO_TRANSMITTER":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("DEVICE_INFO_TRANSMITTER") + strSource;
                    ctrDeviceInfo2.RefreshUI(_objAlwaysView);
                    break;
                case "MODBUS":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("MODBUS") + strSource;
                    ctrmodbus.RefreshUI(_objAlwaysView);
                    break;
                case "CURRENTOUTPUT":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("CURRENTOUTPUT") + strSource;
                    ctrCurrentOutput1.RefreshUI(_objAlwaysView);
                    break;
                case "DEVICE_SETUP_SENSOR":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("DEVICE_SETUP_SENSOR") + strSource;
                    ctrDevicesetup1.RefreshUI(_objAlwaysView);
                    break;
                case "DEVICE_SETUP_TRANSMITTER":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("DEVICE_SETUP_TRANSMITTER") + strSource;
                    ctrDevicesetup2.RefreshUI(_objAlwaysView);
                    break;
                case "DIGITALINPUT":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("DIGITALINPUT") + strSource;
                    ctrDigitalInput1.RefreshUI(_objAlwaysView);
                    break;
                case "DIGITALOUTPUT":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("DIGITALOUTPUT") + strSource;
                    ctrDigitalOutput1.RefreshUI(_objAlwaysView);
                    break;
                case "TOTALIZER":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("TOTALIZER") + strSource;
                    ctrTotalizer1.RefreshUI(_objAlwaysView);
                    break;
                case "DISPLAY":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("DISPLAY") + strSource;
                    ctrDisplay1.RefreshUI(_objAlwaysView);
                    break;
            }
        }

        /// <summary>
        /// Saves the changes.
        /// </summary>
        /// <param name="caller">The caller.</param>
        /// <param name="sequenceName">Name of the sequence.</param>
        private void SaveChanges(EnumCaller caller, string sequenceName)
        {
            try
            {
                // Branches on the combined edit state of all tracked pages.
                switch (dtgCtrlItemHandler1.ControlDataModifiedStatus())
                {
                    case DataState.ValidDataModified:
                        // Valid edits are saved by the helper, which may set _blnDontSave by ref.
                        DTMHelper.SaveInValidDataModified(_objDlg, _objAlwaysView, dtgCtrlItemHandler1, _svItems, _strInvokeID, caller, ref _blnDontSave);
                        break;
                    case DataState.ValidDataUnModified:
                        // Valid data with nothing modified: the action depends on the caller.
                        switch (caller)
                        {
                            case EnumCaller.Close_gui:
                                // On close, asks whether to save. Yes goes through
                                // ConditionalClose, and No discards the pending edits.
                                DialogResult saveChanges = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SAVE_CHANGES"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("DTM_CHANGED_DATA"), "",0);
                                if (saveChanges == DialogResult.Yes)
                                    ConditionalClose(caller, sequenceName);
                                else
                                {
                                    dtgCtrlItemHandler1.DiscardDataChanges();        
                                }
                                break;
                            case EnumCaller.Apply:
                                // When the data set is not the device one, compares it with the
                                // device copy and commits the edits.
                                if (_dblDataSet != (double)InstanceDataSet.idsFromDevice)
                                    {
                                        _svItems.CompareDeviceAndInstanceDataset();                                      
                                        dtgCtrlItemHandler1.CommitDataChanges();
                                    }

                                // When connected and working on device data, starts the download
                                // sequence for the transmitter type. FCX100 uses its own sequence
                                // name.
                                if (_objAlwaysView.IsConnected && Math.Abs(_dblDataSet - (double)InstanceDataSet.idsFromDevice) < Double.Epsilon)
                                    {
                                        GeneralCodes generalCode ;
                                        if (_objAlwaysView.TransmitterTypeValue == GARSATRO.Src.AlwaysView.TransmitterType.FCX100)
                                        {
                                            generalCode = _svItems.StartSequence("Parameterize_Download_FCX1xx_Version");
                                        }
                                        else
                                        {
                                            generalCode = _svItems.StartSequence("Parameterize_Download");
                                      }
                                       if (generalCode != GeneralCodes.dsNoError)
                                            _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.SevError, " Error starting Sequence " + sequenceName + "\nReason: " + generalCode);
                                        else
                                        {
                                        _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.SevInfo, @"Started Sequence " + sequenceName+ @" succesfully");
                                        }
                                   }
                               
                                    break;
                            case EnumCaller.OK:
                                // OK with valid, unmodified data goes straight to
                                // ConditionalClose.
                                ConditionalClose(caller, sequenceName);
                                break;
                        }
                        break;
                    case DataState.InValidDataUnModified:
                        // Invalid or unknown state: nothing is saved, and release will not try
                        // again. Apply keeps the view open, and the other callers close it.
                        _blnDontSave = true;
                        if (caller != EnumCaller.Apply)
                            _svItems.CloseActivex(_strInvokeID);
                        break;
                    default:
                        _blnDontSave = true;
                        if (caller != EnumCaller.Apply)
                            _svItems.CloseActivex(_strInvokeID);
                        break;
                }
            }
            catch (NullReferenceException exp)
            {
                // A null reference while saving reports an update failure and closes the view.
                DTMHelper.CloseOnError(_svItems, exp, _objDlg, _objAlwaysView, _strInvokeID, "DTM_UPDATE_FAILED");
            }
        }

        private void btnDigitalInput_Click(object sender, EventArgs e)
        {
            ShowControl("DIGITALINPUT");
        }
        /// <summary>
        /// Conditionals the close.
        /// </summary>
        /// <param name="caller">The caller.</param>
        /// <param name="sequanceName">Name of the sequence.</param>
        private void ConditionalClose(EnumCaller caller, string sequanceName)
        {
            // Stays None when no dialog is shown, and None counts as not Cancel in the final close
            // check.
            var saveResult = DialogResult.None;
            // Edits are committed before any download, so a started sequence sends the new values.
            dtgCtrlItemHandler1.CommitDataChanges();
            // For a database data set, the device and instance copies are compared before syncing.
            if (Math.Abs(_dblDataSet - (double)InstanceDataSet.idsFromDb) < double.Epsilon)
                _svItems.CompareDeviceAndInstanceDataset();
            // When connected, OK asks Yes, No or Cancel and close asks Yes or No. Apply asks
            // nothing, so saveResult stays None.
            if (_objAlwaysView.IsConnected)
            {
                if (caller == EnumCaller.OK)
                    saveResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("DTM_SYNC"), "",0);
                else if (caller == EnumCaller.Close_gui)
                    saveResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("DTM_SYNC"), "",0);
                if (saveResult == DialogResult.Yes)
                {
                    // Yes on database data starts the sequence through the manager, with a fresh
                    // GUID as request id. Yes on device data first saves to the database, then
                    // starts it through the item store.
                    if (Math.Abs((_dblDataSet) - (double)InstanceDataSet.idsFromDb) < double.Epsilon)
                    {
                        bool blRef = _objFDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(), sequanceName);
                        if (!blRef)
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.SevError, " Error starting Sequence " + sequanceName);
                        else
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.SevError, @"Started Sequence " + sequanceName + @" succesfully");
                    }
                    else if (Math.Abs((_dblDataSet) - (double)InstanceDataSet.idsFromDevice) < double.Epsilon)
                    {
                        _svItems.SaveToDatabase("");
                        GeneralCodes blRef = _svItems.StartSequence(sequanceName);
                        if (blRef != GeneralCodes.dsNoError)
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.SevError, " Error starting Sequence " + sequanceName + "\nReason: " + blRef);
                        else
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.SevError, @"Started Sequence " + sequanceName + @" succesfully");
                    }
                }
                else
                {
                    // Without a Yes, device data is still downloaded, and database data is left
                    // unchanged.
                    if (Math.Abs((_dblDataSet) - (double)InstanceDataSet.idsFromDevice) < double.Epsilon)
                    {
                        GeneralCodes blRef = _svItems.StartSequence(sequanceName);
                        if (blRef != GeneralCodes.dsNoError)
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.SevError, " Error starting Sequence " + sequanceName);
                        else
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.SevError, @"Started Sequence " + sequanceName + @" succesfully");
                    }
                }
            }
            else
            {
                saveResult = DialogResult.None;
                // Not connected but with a communication path set: the same question is asked, and
                // Yes starts the sequence through the always-view.
                if ( _objAlwaysView.IsCommunicationSet())
                {
                    if (caller == EnumCaller.OK)
                        saveResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("DTM_SYNC"), "",0);
                    else if (caller == EnumCaller.Close_gui)
                        saveResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("DTM_SYNC"), "",0);
                    if (saveResult == DialogResult.Yes)
                    {
                        GeneralCodes blRef = _objAlwaysView.StartSequence(sequanceName);
                        if (blRef != GeneralCodes.dsNoError)
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.SevError, " Error starting Sequence " + sequanceName);
                        else
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.SevError, @"Started Sequence " + sequanceName + @" succesfully");
                    }
                }
            }
            // OK closes unless the user chose Cancel, and _blnDontSave stops PrepareToRelease from
            // saving again. For example, OK while connected with the answer No gives saveResult
            // No, so the view closes.
            if (caller == EnumCaller.OK && saveResult != DialogResult.Cancel)
            {
                _blnDontSave = true;
                _svItems.CloseActivex(_strInvokeID);
            }
        }

        /// <summary>
        /// Registers the event.
        /// </summary>
        private void RegisterEvent()
        {
            // Lock status and user level changes both go to one handler, which reapplies the
            // access rules.
            _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            _objAlwaysView.UserLevelUpdate += ObjAlwaysViewUserLevelUpdate;
            _objAlwaysView.FDTLockStatus += ObjAlwaysViewUserLevelUpdate;
        }

        /// <summary>
        /// Handles the UserLevelUpdate event of the ObjAlwaysView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="CustomEventArgs" /> instance containing the event data.</param>
        private void ObjAlwaysViewUserLevelUpdate(object sender, CustomEventArgs e)
        {
            // Runs on the thread that raised the event. It is not marshalled here, unlike the lock
            // case in NotifyChanged.
            ApplyUserAccess();
        }

        /// <summary>
        /// Handles the Click event of the ToolBarToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void ToolBarToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Toolbar visibility is delegated to DTMHelper, which receives the whole header bar.
            DTMHelper.ShowHeaderBarParameterize(ixteBex1);
        }
        /// <summary>
        /// Handles the Click event of the AboutToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void AboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Passes the handles that SetAppletItemManagRef filled, by ref, together with this
            // control's name.
            DTMHelper.AboutToolStripMenuItemParameterize(_objAppManager, _objDlg, ref _intFDTInvokeIdHdl, ref _strInvokeID, Name, ref _intFDTActiveXViewNameHdl, ref _intFDTOperationHdl);

        }
        #endregion

        #region Clean up

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // Second and later calls skip this part. The finally block still runs but finds
                // _svItems null.
                if (_blnDisposed)
                    return;
                // The item handler is unregistered before its reference is dropped.
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();
                _objFDTManagerRef = null;

                // Removes the three subscriptions that RegisterEvent added, so the always-view
                // stops calling into this control.
                if (_objAlwaysView != null)
                {
                    _objAlwaysView.FDTLockStatus -= ObjAlwaysViewUserLevelUpdate;
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                    _objAlwaysView.UserLevelUpdate -= ObjAlwaysViewUserLevelUpdate;
                }
                dtgCtrlItemHandler1 = null;
                // Set before the remaining references are cleared, so every later call returns
                // early.
                _blnDisposed = true;
                _sequenceManager = null;
                _objDlg = null;
                _objAlwaysView = null;

            }
            catch (NullReferenceException exp)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.SevError, "Exception:" + exp.Message + exp.StackTrace);
            }
            finally
            {
                // Runs even when the try part fails. It unregisters the page views and this view,
                // then disposes the item store. Setting _svItems to null marks this step as done.
                if (_svItems != null)
                {
                    _objAppManager.fncUnRegisterView(ctrCurrentOutput1);
                    _objAppManager.fncUnRegisterView(ctrDeviceInfo1);
                    _objAppManager.fncUnRegisterView(ctrDeviceInfo2);
                    _objAppManager.fncUnRegisterView(ctrDevicesetup1);
                    _objAppManager.fncUnRegisterView(ctrDevicesetup2);
                    _objAppManager.fncUnRegisterView(ctrDigitalInput1);
                    _objAppManager.fncUnRegisterView(ctrDigitalOutput1);
                    _objAppManager.fncUnRegisterView(ctrDisplay1);
                    _objAppManager.fncUnRegisterView(ctrTotalizer1);
                    _objAppManager.fncUnRegisterView(analoginput);
                    _svItems.AppletItemManager.fncUnRegisterView(this);
                    _svItems.Dispose();
                    _svItems = null;
                    _objAppManager = null;
                }
            }
        }
        #endregion

        #region Parameterize Form
        /// <summary>
        /// Sets the bold font on the last selected node.
        /// </summary>
        private void BoldNode()
        {
            // Bolds _lastSelectedNode using this control's font. Callers must set that field
            // before calling.
            _lastSelectedNode.Font = new Font(Font, FontStyle.Bold);
        }

        /// <summary>
        /// Handles the MouseUp event of the RadTreeView1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RadTreeViewMouseEventArgs" /> instance containing the event data.</param>
        private void RadTreeView1MouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            try
            {
                // Clicking the root reselects the current page node and does nothing else.
                if (string.Equals(e.Node.Text, _objAlwaysView.LoadResString("DTM_PARAMETERIZE")))
                {
                    _lastSelectedNode.Selected = true;
                    return;
                }
                // Clicking the current page, or a direct child of it, does nothing.
                if (e.Node == _lastSelectedNode || e.Node.GetParentByDepth(e.Node.Level - 1) == _lastSelectedNode)
                    return;
                // Routes by Tag or by English node text, often paired with a check that the full
                // path contains the translated group name. That check lets the same text, such as
                // Sensor, route by its group. The first matching test wins.
                if (((e.Node.Tag).ToString().Equals("DEVICE_INFO_SENSOR") || e.Node.Text.ToString().Equals("Sensor") || e.Node.Text.ToString().Equals("Se Calibration") || (e.Node.Tag).ToString().Equals("DEVICE_INFO")) && e.Node.FullPath.Contains(_objAlwaysView.LoadResString("DEVICE_INFO")))
                {
                    ShowControl("DEVICE_INFO_SENSOR");
                }
                else if ((e.Node.Tag).ToString().Equals("DEVICE_INFO_TRANSMITTER") || (e.Node.Text.ToString().Equals("Transmitter") && e.Node.PrevVisibleNode.ToString().Equals("Device Info - Transmitter")) || e.Node.Text.ToString().Equals("Transmitter Version") || (e.Node.Text.ToString().Equals("Tx Calibration") && e.Node.FullPath.Contains(_objAlwaysView.LoadResString("DEVICE_INFO"))))
                {
                    ShowControl("DEVICE_INFO_TRANSMITTER");
                }
                else if (((e.Node.Tag).ToString().Equals("DEVICE_SETUP_SENSOR") || e.Node.Text.ToString().Equals("Sensor") || (e.Node.Tag).ToString().Equals("DEVICE_SETUP")) && e.Node.FullPath.Contains(_objAlwaysView.LoadResString("DEVICE_SETUP")))
                {
                    ShowControl("DEVICE_SETUP_SENSOR");
                }
                else if ((e.Node.Tag).ToString().Equals("DEVICE_SETUP_TRANSMITTER") || (e.Node.Text.ToString().Equals("Transmitter") && e.Node.PrevVisibleNode.ToString().Equals("Device Setup - Transmitter")) || e.Node.Text.ToString().Equals("Cut Off's") || e.Node.Text.ToString().Equals("Operation Mode") || (e.Node.Text.ToString().Equals("Feature Settings") && e.Node.FullPath.Contains(_objAlwaysView.LoadResString("DEVICE_SETUP"))))
                {
                    ShowControl("DEVICE_SETUP_TRANSMITTER");
                }
                else if ((e.Node.Tag).ToString().Equals("SnsrSetup") || (e.Node.Tag).ToString().Equals("SENSORSETUP"))
                {
                    ShowControl("SENSORSETUP");
                }
                else if ((e.Node.Tag).ToString().Equals("CURRENTOUTPUT"))
                {
                    ShowControl("CURRENTOUTPUT");
                }
                else if ((e.Node.Tag).ToString().Equals("DIGITALINPUT"))
                {
                    ShowControl("DIGITALINPUT");
                }
                else if ((e.Node.Tag).ToString().Equals("ANALOGINPUT"))
                {
                    ShowControl("ANALOGINPUT");
                }
                else if (((e.Node.Tag).ToString().Equals("DISPLAY_SETTINGS") || (e.Node.Tag).ToString().Equals("DISPLAY")) && e.Node.FullPath.Contains(_objAlwaysView.LoadResString("DISPLAY")))
                {
                    ShowControl("DISPLAY");
                }
                else if ((e.Node.Tag).ToString().Equals("OPERATOR_PAGE_1") && e.Node.FullPath.Contains(_objAlwaysView.LoadResString("DISPLAY")))
                {
                    ShowControl("DISPLAY");
                }
                else if ((e.Node.Tag).ToString().Equals("OPERATOR_PAGE_2") && e.Node.FullPath.Contains(_objAlwaysView.LoadResString("DISPLAY")))
                {
                    ShowControl("DISPLAY");
                }
                else if ((e.Node.Tag).ToString().Equals("OVERVIEW"))
                {
                    ShowControl("OVERVIEW");
                }
                else if ((e.Node.Tag).ToString().Equals("DIGITALOUTPUT"))

                {
                    ShowControl("DIGITALOUTPUT");
                }
                else if ((e.Node.Tag).ToString().Equals("RESET") || (e.Node.Tag).ToString().Equals("PRESET") ||
                         (e.Node.Tag).ToString().Equals("BATCHING") || e.Node.FullPath.Contains(_objAlwaysView.LoadResString("TOTALIZER")))
                {
                    // RESET, PRESET and BATCHING tags, or any node whose path contains the
                    // translated totalizer name, show the totalizer page.
                    ShowControl("TOTALIZER");
                }

                   
            }
            catch (NullReferenceException exp)
            {
                // A null Tag, a missing previous node or a bad index reports the error and closes
                // the view.
                DTMHelper.CloseOnError(_svItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (IndexOutOfRangeException exp)
            {
                DTMHelper.CloseOnError(_svItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }

        /// <summary>
        /// Handles the Click event of the BtnExtTotalizer control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnExtTotalizer_Click(object sender, EventArgs e)
        {
            // The overview buttons call ShowControl with the same names the tree uses, so both
            // navigation paths behave alike.
            ShowControl("TOTALIZER");
        }

        /// <summary>
        /// Handles the Click event of the BtnExtDigitalOutput control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnExtDigitalOutput_Click(object sender, EventArgs e)
        {
            ShowControl("DIGITALOUTPUT");
        }

        /// <summary>
        /// Handles the Click event of the BtnExtTransmitter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnExtTransmitter_Click(object sender, EventArgs e)
        {
            ShowControl("DEVICE_SETUP_TRANSMITTER");
        }

        /// <summary>
        /// Handles the Click event of the BtnExtSensor control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnExtSensor_Click(object sender, EventArgs e)
        {
            ShowControl("DEVICE_SETUP_SENSOR");
        }

        /// <summary>
        /// Handles the Click event of the btnExtDiagnostics control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnExtDiagnostics_Click(object sender, EventArgs e)
        {
            // DIAGNOSIS has no case in ShowControl, so this call hides every page.
            ShowControl("DIAGNOSIS");
        }

        /// <summary>
        /// Handles the Click event of the btnDigitalInput control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnDigitalInput_Click_1(object sender, EventArgs e)
        {
            ShowControl("DIGITALINPUT");
        }

        /// <summary>
        /// Handles the Click event of the btnCurrentOutput control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnCurrentOutput_Click(object sender, EventArgs e)
        {
            ShowControl("CURRENTOUTPUT");
        }

        /// <summary>
        /// Handles the Click event of the BtnExtDeviceInfoTransmitter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnExtDeviceInfoTransmitter_Click(object sender, EventArgs e)
        {
            ShowControl("DEVICE_INFO_TRANSMITTER");
        }

        /// <summary>
        /// Handles the Click event of the BtnExtDeviceInfoSensor control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnExtDeviceInfoSensor_Click(object sender, EventArgs e)
        {
            ShowControl("DEVICE_INFO_SENSOR");
        }

        /// <summary>
        /// Handles the Click event of the btnDisplay control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnDisplay_Click(object sender, EventArgs e)
        {
            ShowControl("DISPLAY");
        }

        /// <summary>
        /// Handles the FromDeviceClick event of the ixteBex1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void ixteBex1_FromDeviceClick(object sender, EventArgs e)
        {
            DTMHelper.FromParamDeviceClick(_svItems, _objDlg, _objAlwaysView, _strInvokeID);
        }

        /// <summary>
        /// Handles the HideIdentificationClick event of the ixteBex1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void ixteBex1_HideIdentificationClick(object sender, EventArgs e)
        {

        } 

        /// <summary>
        /// Handles the HideNavClick event of the ixteBex1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void ixteBex1_HideNavClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handles the ToDeviceButtonClick event of the ixteBex1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void ixteBex1_ToDeviceButtonClick(object sender, EventArgs e)
        {
            DTMHelper.ToDeviceButtonClick(_svItems, _objDlg, _objAlwaysView, _strInvokeID);
        }

        #endregion

        #region extended
        /// <summary>
        /// Digital input button on the enhanced overview. OptionCardSlotChanged controls its
        /// visibility.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ShowControl("DIGITALINPUT");
        }

        private void btnSnsrSetup_Click(object sender, EventArgs e)
        {
            // SENSORSETUP has no case in ShowControl, so this call hides every page.
            ShowControl("SENSORSETUP");
        }

        private void btnTotalizer_Click(object sender, EventArgs e)
        {
            ShowControl("TOTALIZER");
        }

        private void btnDeviceSetupSensor_Click(object sender, EventArgs e)
        {
            ShowControl("DEVICE_SETUP_SENSOR");
        }

        private void btnDiagnostics_Click(object sender, EventArgs e)
        {
            ShowControl("DEVICE_SETUP_SENSOR");
        }

       
        private void btnModbus_Click(object sender, EventArgs e)
        {
            ShowControl("MODBUS");
        }

        private void btnDigitalOutput_Click(object sender, EventArgs e)
        {
            ShowControl("DIGITALOUTPUT");
        }

        private void btnDeviceSetupTransmitter_Click(object sender, EventArgs e)
        {
            ShowControl("DEVICE_SETUP_TRANSMITTER");

        }

        private void lblDeviceInfo_Click(object sender, EventArgs e)
        {

        }

        private void btnDeviceInfoTransmitter_Click(object sender, EventArgs e)
        {
            ShowControl("DEVICE_INFO_TRANSMITTER");

        }

        private void btnDeviceInfoSensor_Click(object sender, EventArgs e)
        {
            ShowControl("DEVICE_INFO_SENSOR");
        }


        private void label12_Click(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {
            ShowControl("CURRENTOUTPUT");
        }
        /// <summary>
        /// Hides the digital input link on the enhanced overview, then shows it again when either
        /// slot reports code 2. MakeTree uses the same rule for the digital input node.
        /// </summary>
        private void OptionCardSlotChanged()
        {
            var optionCardSlot1Type = (uint)DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
            var optionCardSlot2Type = (uint)DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);


            label17.Visible = false;
            label14.Visible = false;
            pictureBox3.Visible = false;
            pictureBox14.Visible = false;
            btnDigIn.Visible = false;
            if (optionCardSlot1Type == 2 || optionCardSlot2Type == 2)
            {
                label17.Visible = true;
                label14.Visible = true;
                pictureBox3.Visible = true;
                pictureBox14.Visible = true;
                btnDigIn.Visible = true;
            }
        }
        private void SensorSetup()
        {
            // Backwards compatibility state 0 disables the sensor setup button, and any other
            // value enables it.
            var senseFlowEnabledState = (uint)DTMHelper.GetUIntObjectValue("PrimaryCalcs_HASH_BackwardsCompEnabledState", false);
            if (senseFlowEnabledState == 0)
            {
                btnSnsrSetup.Enabled = false;
            }
            else
            {

                btnSnsrSetup.Enabled = true;
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the components container. Host registrations are released by Cleanup,
            // not here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Parameterize));
            this.ixteBex1 = new IxteBex();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radTreeView1 = new Telerik.WinControls.UI.RadTreeView();
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.dtgButtonControl1 = new DTGButtonControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblCaption = new System.Windows.Forms.Label();
            this.btnDigitalInput = new System.Windows.Forms.Button();
            this.pnlControls = new System.Windows.Forms.Panel();
            this.grpOverviewForEnhanced = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSnsrSetup = new System.Windows.Forms.Button();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.btnDigIn = new System.Windows.Forms.Button();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnCurrentOutput = new System.Windows.Forms.Button();
            this.btnDisplay = new System.Windows.Forms.Button();
            this.btnExtTransmitter = new System.Windows.Forms.Button();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.btnExtSensor = new System.Windows.Forms.Button();
            this.btnExtDeviceInfoSensor = new System.Windows.Forms.Button();
            this.btnExtDeviceInfoTransmitter = new System.Windows.Forms.Button();
            this.btnExtTotalizer = new System.Windows.Forms.Button();
            this.btnExtDigitalOutput = new System.Windows.Forms.Button();
            this.grpOverview = new System.Windows.Forms.GroupBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.btnDeviceSetupTransmitter = new System.Windows.Forms.Button();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblDeviceInfo = new System.Windows.Forms.Label();
            this.btnDeviceSetupSensor = new System.Windows.Forms.Button();
            this.btnDeviceInfoSensor = new System.Windows.Forms.Button();
            this.btnDeviceInfoTransmitter = new System.Windows.Forms.Button();
            this.btnTotalizer = new System.Windows.Forms.Button();
            this.btnDigitalOutput = new System.Windows.Forms.Button();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.ctrDeviceInfo1 = new DeviceInfo();
            this.pictureBox22 = new System.Windows.Forms.PictureBox();
            this.btnModbus = new System.Windows.Forms.Button();
            this.ctrDeviceInfo2 = new DeviceInfoTransmitter();
            this.ctrDevicesetup1 = new Devicesetup();
            this.ctrDevicesetup2 = new DeviceSetupTransmitter();
            this.ctrCurrentOutput1 = new CurrentOutput();
            this.ctrDigitalInput1 = new DigitalInput();
            this.ctrDisplay1 = new Display();
            this.ctrDigitalOutput1 = new DigitalOutput();
            this.ctrTotalizer1 = new Totalizer();
            this.analoginput = new AnalogInput1();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.ctrmodbus = new Modbus();
            this.btnExtDiagnostics = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.dtgStatusBar1 = new DTGStatusBar();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).BeginInit();
            this.radTreeView1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlControls.SuspendLayout();
            this.grpOverviewForEnhanced.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.grpOverview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.SuspendLayout();
            // 
            // ixteBex1
            // 
            this.ixteBex1.AutoSize = false;
            this.ixteBex1.BackColor = System.Drawing.Color.White;
            this.ixteBex1.CheckDataBase = false;
            this.ixteBex1.CheckDevice = false;
            this.ixteBex1.CheckFromDevice = false;
            this.ixteBex1.CheckIdentificationButton = true;
            this.ixteBex1.CheckNavigationButton = false;
            this.ixteBex1.CheckToDevice = false;
            this.ixteBex1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ixteBex1.EnableButtonAdjustSetValue = false;
            this.ixteBex1.EnableButtonCalibration = false;
            this.ixteBex1.EnableButtonDataBase = true;
            this.ixteBex1.EnableButtonDevice = true;
            this.ixteBex1.EnableButtonDevReset = false;
            this.ixteBex1.EnableButtonDiagnosis = false;
            this.ixteBex1.EnableButtonLoadFromDatabase = true;
            this.ixteBex1.EnableButtonNew = true;
            this.ixteBex1.EnableButtonObserve = false;
            this.ixteBex1.EnableButtonOptions = true;
            this.ixteBex1.EnableButtonSaveToDatabase = true;
            this.ixteBex1.EnableButtonSimulation = false;
            this.ixteBex1.EnableButtonTrend = false;
            this.ixteBex1.EnableEditMenus = true;
            this.ixteBex1.EnableFromDeviceButton = true;
            this.ixteBex1.EnableIdentificationButton = true;
            this.ixteBex1.EnableNavigationButton = true;
            this.ixteBex1.EnableSepratorFirst = true;
            this.ixteBex1.EnableSepratorSecond = true;
            this.ixteBex1.EnableToDeviceButton = true;
            this.ixteBex1.Location = new System.Drawing.Point(0, 0);
            this.ixteBex1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.ixteBex1.Name = "ixteBex1";
            this.ixteBex1.ShowMenuAndIdent = false;
            this.ixteBex1.ShowMenuAndTool = false;
            this.ixteBex1.ShowOnlyMenuBar = false;
            this.ixteBex1.ShowOnlyToolBar = false;
            this.ixteBex1.Size = new System.Drawing.Size(995, 117);
            this.ixteBex1.TabIndex = 4;
            this.ixteBex1.ToolTipFromDevice = "DTM_Tooltip_FromDevicePartial";
            this.ixteBex1.ToolTipHelpButton = "DTM_Tooltip_Help";
            this.ixteBex1.ToolTipHideIdentification = "DTM_Tooltip_Show_Hide_Identification";
            this.ixteBex1.ToolTipHideNavigation = "DTM_Tooltip_Show_Hide_Navigation";
            this.ixteBex1.ToolTipLoadFromDatabase = "DTM_Tooltip_LoadFromDatabase";
            this.ixteBex1.ToolTipNew = "DTM_Tooltip_New";
            this.ixteBex1.ToolTipPrintButton = "DTM_Tooltip_Print";
            this.ixteBex1.ToolTipSaveToDatabase = "DTM_Tooltip_SaveToDatabase";
            this.ixteBex1.ToolTipTextAdjustSetVal = "DTM_Tooltip_AdjustSet";
            this.ixteBex1.ToolTipTextCalibration = "DTM_Tooltip_Calibration";
            this.ixteBex1.ToolTipTextDataBase = "DTM_Tooltip_DataSource_Database";
            this.ixteBex1.ToolTipTextDesc = "DTM_Tooltip_Desc";
            this.ixteBex1.ToolTipTextDescValue = "DTM_Tooltip_DescVal";
            this.ixteBex1.ToolTipTextDevice = "DTM_Tooltip_Device";
            this.ixteBex1.ToolTipTextDeviceDataSet = "DTM_Tooltip_DataSource_Device";
            this.ixteBex1.ToolTipTextDeviceReset = "DTM_Tooltip_DevReset";
            this.ixteBex1.ToolTipTextDeviceValue = "DTM_Tooltip_DeviceVal";
            this.ixteBex1.ToolTipTextDiagnosis = "DTM_Tooltip_Diagnosis";
            this.ixteBex1.ToolTipTextObserve = "DTM_Tooltip_Observe";
            this.ixteBex1.ToolTipTextOptionButton = "DTM_Tooltip_EasySetup";
            this.ixteBex1.ToolTipTextSimulation = "DTM_Tooltip_Simulation";
            this.ixteBex1.ToolTipTextTag = "DTM_Tooltip_Tag";
            this.ixteBex1.ToolTipTextTagValue = "DTM_Tooltip_TagValue";
            this.ixteBex1.ToolTipTextTrend = "DTM_Tooltip_Trend";
            this.ixteBex1.ToolTipToDevice = "DTM_Tooltip_ToDevicePartial";
            this.ixteBex1.VisibleButtonAdjustSetValue = false;
            this.ixteBex1.VisibleButtonCalibration = false;
            this.ixteBex1.VisibleButtonDataBase = true;
            this.ixteBex1.VisibleButtonDevice = true;
            this.ixteBex1.VisibleButtonDevReset = false;
            this.ixteBex1.VisibleButtonDiagnosis = false;
            this.ixteBex1.VisibleButtonFromDevice = true;
            this.ixteBex1.VisibleButtonLoadFromDatabase = false;
            this.ixteBex1.VisibleButtonNew = false;
            this.ixteBex1.VisibleButtonObserve = false;
            this.ixteBex1.VisibleButtonOptions = false;
            this.ixteBex1.VisibleButtonSaveToDatabase = false;
            this.ixteBex1.VisibleButtonSimulation = false;
            this.ixteBex1.VisibleButtonToDevice = true;
            this.ixteBex1.VisibleButtonTrend = false;
            this.ixteBex1.VisibleSepratorFirst = false;
            this.ixteBex1.VisibleSepratorSecond = false;
            this.ixteBex1.ToDeviceButtonClick += new System.EventHandler(this.ixteBex1_ToDeviceButtonClick);
            this.ixteBex1.FromDeviceClick += new System.EventHandler(this.ixteBex1_FromDeviceClick);
            this.ixteBex1.HideNavClick += new System.EventHandler(this.IxteBex1NavigationClick);
            this.ixteBex1.HideIdentificationClick += new System.EventHandler(this.IxteBex1HeaderClick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 117);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Panel2.Controls.Add(this.btnDigitalInput);
            this.splitContainer1.Panel2.Controls.Add(this.pnlControls);
            this.splitContainer1.Panel2.Controls.Add(this.btnExtDiagnostics);
            this.splitContainer1.Panel2.Controls.Add(this.label5);
            this.splitContainer1.Panel2.Controls.Add(this.pictureBox4);
            this.splitContainer1.Panel2.Controls.Add(this.pictureBox10);
            this.splitContainer1.Size = new System.Drawing.Size(995, 505);
            this.splitContainer1.SplitterDistance = 210;
            this.splitContainer1.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.radTreeView1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(210, 501);
            this.panel1.TabIndex = 0;
            // 
            // radTreeView1
            // 
            this.radTreeView1.AccessibleName = "RadTreeView";
            this.radTreeView1.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.radTreeView1.AllowDefaultContextMenu = false;
            this.radTreeView1.BackColor = System.Drawing.Color.Transparent;
            this.radTreeView1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radTreeView1.BackgroundImage")));
            this.radTreeView1.Controls.Add(this.dtgCtrlItemHandler1);
            this.radTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radTreeView1.Font = new System.Drawing.Font("Tahoma", 8.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radTreeView1.Location = new System.Drawing.Point(0, 0);
            this.radTreeView1.Margin = new System.Windows.Forms.Padding(0);
            this.radTreeView1.Name = "radTreeView1";
            this.radTreeView1.Padding = new System.Windows.Forms.Padding(4);
            this.radTreeView1.ShowLines = true;
            this.radTreeView1.Size = new System.Drawing.Size(208, 499);
            this.radTreeView1.TabIndex = 8;
            this.radTreeView1.Text = "radTreeView1";
            this.radTreeView1.ThemeName = "ApplicationDefault";
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.BackColor = System.Drawing.Color.Azure;
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(3, 4);
            this.dtgCtrlItemHandler1.Margin = new System.Windows.Forms.Padding(4);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(11, 10);
            this.dtgCtrlItemHandler1.TabIndex = 3;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgButtonControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dtgButtonControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = true;
            this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            this.dtgButtonControl1.Button2Enabled = true;
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";
            this.dtgButtonControl1.Button3Enabled = true;
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_APPLY";
            this.dtgButtonControl1.Button4Enabled = false;
            this.dtgButtonControl1.Button4Text = "DTGBUTTONCONTROL_CLOSE";
            this.dtgButtonControl1.Location = new System.Drawing.Point(0, 467);
            this.dtgButtonControl1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = true;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new System.Drawing.Size(780, 33);
            this.dtgButtonControl1.TabIndex = 3;
            this.dtgButtonControl1.Button2Click += new System.EventHandler(this.DtgButtonControl1CancelButtonClick);
            this.dtgButtonControl1.Button1Click += new System.EventHandler(this.DtgButtonControl1OkButtonClick);
            this.dtgButtonControl1.Button3Click += new System.EventHandler(this.DtgButtonControl1ApplyButtonClick);
            this.dtgButtonControl1.Button4Click += new System.EventHandler(this.DtgButtonControl1CloseButtonClick);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblCaption);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(781, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblCaption
            // 
            this.lblCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.Location = new System.Drawing.Point(14, 3);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(574, 17);
            this.lblCaption.TabIndex = 3;
            // 
            // btnDigitalInput
            // 
            this.btnDigitalInput.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDigitalInput.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnDigitalInput.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDigitalInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigitalInput.Location = new System.Drawing.Point(347, 456);
            this.btnDigitalInput.Name = "btnDigitalInput";
            this.btnDigitalInput.Size = new System.Drawing.Size(117, 49);
            this.btnDigitalInput.TabIndex = 242;
            this.btnDigitalInput.Text = "Digital Input";
            this.btnDigitalInput.UseVisualStyleBackColor = true;
            this.btnDigitalInput.Visible = false;
            this.btnDigitalInput.Click += new System.EventHandler(this.btnDigitalInput_Click_1);
            // 
            // pnlControls
            // 
            this.pnlControls.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlControls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlControls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlControls.Controls.Add(this.grpOverviewForEnhanced);
            this.pnlControls.Controls.Add(this.grpOverview);
            this.pnlControls.Controls.Add(this.ctrDeviceInfo1);
            this.pnlControls.Controls.Add(this.pictureBox22);
            this.pnlControls.Controls.Add(this.btnModbus);
            this.pnlControls.Controls.Add(this.ctrDeviceInfo2);
            this.pnlControls.Controls.Add(this.ctrDevicesetup1);
            this.pnlControls.Controls.Add(this.ctrDevicesetup2);
            this.pnlControls.Controls.Add(this.ctrCurrentOutput1);
            this.pnlControls.Controls.Add(this.ctrDigitalInput1);
            this.pnlControls.Controls.Add(this.ctrDisplay1);
            this.pnlControls.Controls.Add(this.ctrDigitalOutput1);
            this.pnlControls.Controls.Add(this.ctrTotalizer1);
            this.pnlControls.Controls.Add(this.analoginput);
            this.pnlControls.Controls.Add(this.pictureBox16);
            this.pnlControls.Controls.Add(this.ctrmodbus);
            this.pnlControls.Location = new System.Drawing.Point(0, 29);
            this.pnlControls.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(780, 435);
            this.pnlControls.TabIndex = 2;
            // 
            // grpOverviewForEnhanced
            // 
            this.grpOverviewForEnhanced.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.grpOverviewForEnhanced.Controls.Add(this.pictureBox1);
            this.grpOverviewForEnhanced.Controls.Add(this.label2);
            this.grpOverviewForEnhanced.Controls.Add(this.label1);
            this.grpOverviewForEnhanced.Controls.Add(this.btnSnsrSetup);
            this.grpOverviewForEnhanced.Controls.Add(this.pictureBox8);
            this.grpOverviewForEnhanced.Controls.Add(this.label17);
            this.grpOverviewForEnhanced.Controls.Add(this.label14);
            this.grpOverviewForEnhanced.Controls.Add(this.pictureBox14);
            this.grpOverviewForEnhanced.Controls.Add(this.label13);
            this.grpOverviewForEnhanced.Controls.Add(this.btnDigIn);
            this.grpOverviewForEnhanced.Controls.Add(this.pictureBox3);
            this.grpOverviewForEnhanced.Controls.Add(this.label8);
            this.grpOverviewForEnhanced.Controls.Add(this.label11);
            this.grpOverviewForEnhanced.Controls.Add(this.pictureBox6);
            this.grpOverviewForEnhanced.Controls.Add(this.pictureBox2);
            this.grpOverviewForEnhanced.Controls.Add(this.btnCurrentOutput);
            this.grpOverviewForEnhanced.Controls.Add(this.btnDisplay);
            this.grpOverviewForEnhanced.Controls.Add(this.btnExtTransmitter);
            this.grpOverviewForEnhanced.Controls.Add(this.pictureBox5);
            this.grpOverviewForEnhanced.Controls.Add(this.label6);
            this.grpOverviewForEnhanced.Controls.Add(this.label7);
            this.grpOverviewForEnhanced.Controls.Add(this.pictureBox7);
            this.grpOverviewForEnhanced.Controls.Add(this.label12);
            this.grpOverviewForEnhanced.Controls.Add(this.btnExtSensor);
            this.grpOverviewForEnhanced.Controls.Add(this.btnExtDeviceInfoSensor);
            this.grpOverviewForEnhanced.Controls.Add(this.btnExtDeviceInfoTransmitter);
            this.grpOverviewForEnhanced.Controls.Add(this.btnExtTotalizer);
            this.grpOverviewForEnhanced.Controls.Add(this.btnExtDigitalOutput);
            this.grpOverviewForEnhanced.Location = new System.Drawing.Point(2170, 0);
            this.grpOverviewForEnhanced.Name = "grpOverviewForEnhanced";
            this.grpOverviewForEnhanced.Size = new System.Drawing.Size(687, 394);
            this.grpOverviewForEnhanced.TabIndex = 17;
            this.grpOverviewForEnhanced.TabStop = false;
            this.grpOverviewForEnhanced.Text = " Overview";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(114, 267);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 12);
            this.pictureBox1.TabIndex = 265;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(90, 271);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 2);
            this.label2.TabIndex = 264;
            this.label2.Visible = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(90, 228);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(2, 45);
            this.label1.TabIndex = 263;
            this.label1.Visible = false;
            // 
            // btnSnsrSetup
            // 
            this.btnSnsrSetup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSnsrSetup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnSnsrSetup.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSnsrSetup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSnsrSetup.Location = new System.Drawing.Point(130, 255);
            this.btnSnsrSetup.Name = "btnSnsrSetup";
            this.btnSnsrSetup.Size = new System.Drawing.Size(117, 49);
            this.btnSnsrSetup.TabIndex = 261;
            this.btnSnsrSetup.Text = "Sensor Setup";
            this.btnSnsrSetup.UseVisualStyleBackColor = true;
            this.btnSnsrSetup.Visible = false;
            this.btnSnsrSetup.Click += new System.EventHandler(this.btnSnsrSetup_Click);
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
            this.pictureBox8.Location = new System.Drawing.Point(371, 196);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(16, 12);
            this.pictureBox8.TabIndex = 260;
            this.pictureBox8.TabStop = false;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.DimGray;
            this.label17.Location = new System.Drawing.Point(352, 201);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(2, 64);
            this.label17.TabIndex = 259;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.DimGray;
            this.label14.Location = new System.Drawing.Point(352, 265);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(21, 2);
            this.label14.TabIndex = 258;
            // 
            // pictureBox14
            // 
            this.pictureBox14.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox14.Image")));
            this.pictureBox14.Location = new System.Drawing.Point(371, 261);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(16, 12);
            this.pictureBox14.TabIndex = 256;
            this.pictureBox14.TabStop = false;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.DimGray;
            this.label13.Location = new System.Drawing.Point(352, 139);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(2, 63);
            this.label13.TabIndex = 255;
            // 
            // btnDigIn
            // 
            this.btnDigIn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDigIn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnDigIn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDigIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigIn.Location = new System.Drawing.Point(389, 244);
            this.btnDigIn.Name = "btnDigIn";
            this.btnDigIn.Size = new System.Drawing.Size(117, 49);
            this.btnDigIn.TabIndex = 254;
            this.btnDigIn.Text = "Digital Input";
            this.btnDigIn.UseVisualStyleBackColor = true;
            this.btnDigIn.Click += new System.EventHandler(this.button1_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.BackgroundImage")));
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox3.Location = new System.Drawing.Point(512, 244);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(91, 49);
            this.pictureBox3.TabIndex = 257;
            this.pictureBox3.TabStop = false;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.DimGray;
            this.label8.Location = new System.Drawing.Point(352, 138);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 2);
            this.label8.TabIndex = 250;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.DimGray;
            this.label11.Location = new System.Drawing.Point(327, 200);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(54, 2);
            this.label11.TabIndex = 249;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox6.BackgroundImage")));
            this.pictureBox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox6.Location = new System.Drawing.Point(512, 114);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(91, 49);
            this.pictureBox6.TabIndex = 251;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(371, 134);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 12);
            this.pictureBox2.TabIndex = 245;
            this.pictureBox2.TabStop = false;
            // 
            // btnCurrentOutput
            // 
            this.btnCurrentOutput.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCurrentOutput.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnCurrentOutput.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCurrentOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCurrentOutput.Location = new System.Drawing.Point(389, 179);
            this.btnCurrentOutput.Name = "btnCurrentOutput";
            this.btnCurrentOutput.Size = new System.Drawing.Size(117, 49);
            this.btnCurrentOutput.TabIndex = 240;
            this.btnCurrentOutput.Text = "Current Output";
            this.btnCurrentOutput.UseVisualStyleBackColor = true;
            this.btnCurrentOutput.Click += new System.EventHandler(this.btnCurrentOutput_Click);
            // 
            // btnDisplay
            // 
            this.btnDisplay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDisplay.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnDisplay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDisplay.Image = ((System.Drawing.Image)(resources.GetObject("btnDisplay.Image")));
            this.btnDisplay.Location = new System.Drawing.Point(517, 19);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Size = new System.Drawing.Size(60, 60);
            this.btnDisplay.TabIndex = 239;
            this.btnDisplay.UseVisualStyleBackColor = true;
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
            // 
            // btnExtTransmitter
            // 
            this.btnExtTransmitter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExtTransmitter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnExtTransmitter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExtTransmitter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExtTransmitter.Location = new System.Drawing.Point(207, 179);
            this.btnExtTransmitter.Name = "btnExtTransmitter";
            this.btnExtTransmitter.Size = new System.Drawing.Size(117, 49);
            this.btnExtTransmitter.TabIndex = 237;
            this.btnExtTransmitter.Text = "Transmitter";
            this.btnExtTransmitter.UseVisualStyleBackColor = true;
            this.btnExtTransmitter.Click += new System.EventHandler(this.btnExtTransmitter_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(184, 198);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(16, 12);
            this.pictureBox5.TabIndex = 228;
            this.pictureBox5.TabStop = false;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(159, 202);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 2);
            this.label6.TabIndex = 227;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.DimGray;
            this.label7.Location = new System.Drawing.Point(264, 123);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(2, 45);
            this.label7.TabIndex = 226;
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox7.BackgroundImage")));
            this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
            this.pictureBox7.Location = new System.Drawing.Point(260, 109);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(10, 19);
            this.pictureBox7.TabIndex = 225;
            this.pictureBox7.TabStop = false;
            // 
            // label12
            // 
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label12.Location = new System.Drawing.Point(389, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(120, 30);
            this.label12.TabIndex = 217;
            this.label12.Text = "Device Info";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label12.Click += new System.EventHandler(this.label12_Click);
            // 
            // btnExtSensor
            // 
            this.btnExtSensor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExtSensor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnExtSensor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExtSensor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExtSensor.Location = new System.Drawing.Point(37, 179);
            this.btnExtSensor.Name = "btnExtSensor";
            this.btnExtSensor.Size = new System.Drawing.Size(117, 49);
            this.btnExtSensor.TabIndex = 11;
            this.btnExtSensor.Text = "Sensor";
            this.btnExtSensor.UseVisualStyleBackColor = true;
            this.btnExtSensor.Click += new System.EventHandler(this.btnExtSensor_Click);
            // 
            // btnExtDeviceInfoSensor
            // 
            this.btnExtDeviceInfoSensor.BackColor = System.Drawing.Color.DimGray;
            this.btnExtDeviceInfoSensor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExtDeviceInfoSensor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnExtDeviceInfoSensor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExtDeviceInfoSensor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExtDeviceInfoSensor.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnExtDeviceInfoSensor.Location = new System.Drawing.Point(449, 49);
            this.btnExtDeviceInfoSensor.Name = "btnExtDeviceInfoSensor";
            this.btnExtDeviceInfoSensor.Size = new System.Drawing.Size(60, 30);
            this.btnExtDeviceInfoSensor.TabIndex = 10;
            this.btnExtDeviceInfoSensor.Text = "Sensor";
            this.btnExtDeviceInfoSensor.UseVisualStyleBackColor = false;
            this.btnExtDeviceInfoSensor.Click += new System.EventHandler(this.btnExtDeviceInfoSensor_Click);
            // 
            // btnExtDeviceInfoTransmitter
            // 
            this.btnExtDeviceInfoTransmitter.BackColor = System.Drawing.Color.DimGray;
            this.btnExtDeviceInfoTransmitter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExtDeviceInfoTransmitter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnExtDeviceInfoTransmitter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExtDeviceInfoTransmitter.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnExtDeviceInfoTransmitter.Location = new System.Drawing.Point(389, 49);
            this.btnExtDeviceInfoTransmitter.Name = "btnExtDeviceInfoTransmitter";
            this.btnExtDeviceInfoTransmitter.Size = new System.Drawing.Size(60, 30);
            this.btnExtDeviceInfoTransmitter.TabIndex = 28;
            this.btnExtDeviceInfoTransmitter.Text = "Tx.";
            this.btnExtDeviceInfoTransmitter.UseVisualStyleBackColor = false;
            this.btnExtDeviceInfoTransmitter.Click += new System.EventHandler(this.btnExtDeviceInfoTransmitter_Click);
            // 
            // btnExtTotalizer
            // 
            this.btnExtTotalizer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExtTotalizer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnExtTotalizer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExtTotalizer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExtTotalizer.Location = new System.Drawing.Point(207, 52);
            this.btnExtTotalizer.Name = "btnExtTotalizer";
            this.btnExtTotalizer.Size = new System.Drawing.Size(117, 49);
            this.btnExtTotalizer.TabIndex = 8;
            this.btnExtTotalizer.Text = "Totalizer";
            this.btnExtTotalizer.UseVisualStyleBackColor = true;
            this.btnExtTotalizer.Click += new System.EventHandler(this.btnExtTotalizer_Click);
            // 
            // btnExtDigitalOutput
            // 
            this.btnExtDigitalOutput.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExtDigitalOutput.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnExtDigitalOutput.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExtDigitalOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExtDigitalOutput.Location = new System.Drawing.Point(389, 113);
            this.btnExtDigitalOutput.Name = "btnExtDigitalOutput";
            this.btnExtDigitalOutput.Size = new System.Drawing.Size(117, 49);
            this.btnExtDigitalOutput.TabIndex = 6;
            this.btnExtDigitalOutput.Text = "Digital Ouput";
            this.btnExtDigitalOutput.UseVisualStyleBackColor = true;
            this.btnExtDigitalOutput.Click += new System.EventHandler(this.btnExtDigitalOutput_Click);
            // 
            // grpOverview
            // 
            this.grpOverview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.grpOverview.Controls.Add(this.pictureBox9);
            this.grpOverview.Controls.Add(this.label4);
            this.grpOverview.Controls.Add(this.label18);
            this.grpOverview.Controls.Add(this.button2);
            this.grpOverview.Controls.Add(this.btnDeviceSetupTransmitter);
            this.grpOverview.Controls.Add(this.pictureBox11);
            this.grpOverview.Controls.Add(this.label3);
            this.grpOverview.Controls.Add(this.label15);
            this.grpOverview.Controls.Add(this.pictureBox12);
            this.grpOverview.Controls.Add(this.pictureBox15);
            this.grpOverview.Controls.Add(this.label9);
            this.grpOverview.Controls.Add(this.label10);
            this.grpOverview.Controls.Add(this.label16);
            this.grpOverview.Controls.Add(this.lblDeviceInfo);
            this.grpOverview.Controls.Add(this.btnDeviceSetupSensor);
            this.grpOverview.Controls.Add(this.btnDeviceInfoSensor);
            this.grpOverview.Controls.Add(this.btnDeviceInfoTransmitter);
            this.grpOverview.Controls.Add(this.btnTotalizer);
            this.grpOverview.Controls.Add(this.btnDigitalOutput);
            this.grpOverview.Controls.Add(this.pictureBox17);
            this.grpOverview.Location = new System.Drawing.Point(13, 5);
            this.grpOverview.Name = "grpOverview";
            this.grpOverview.Size = new System.Drawing.Size(703, 362);
            this.grpOverview.TabIndex = 266;
            this.grpOverview.TabStop = false;
            this.grpOverview.Text = " Overview";
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
            this.pictureBox9.Location = new System.Drawing.Point(372, 260);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(16, 12);
            this.pictureBox9.TabIndex = 266;
            this.pictureBox9.TabStop = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(353, 264);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 2);
            this.label4.TabIndex = 265;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.DimGray;
            this.label18.Location = new System.Drawing.Point(353, 202);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(2, 63);
            this.label18.TabIndex = 264;
            // 
            // button2
            // 
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new System.Drawing.Point(390, 242);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(117, 49);
            this.button2.TabIndex = 261;
            this.button2.Text = "Current Output";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnDeviceSetupTransmitter
            // 
            this.btnDeviceSetupTransmitter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDeviceSetupTransmitter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnDeviceSetupTransmitter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDeviceSetupTransmitter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeviceSetupTransmitter.Location = new System.Drawing.Point(207, 179);
            this.btnDeviceSetupTransmitter.Name = "btnDeviceSetupTransmitter";
            this.btnDeviceSetupTransmitter.Size = new System.Drawing.Size(117, 49);
            this.btnDeviceSetupTransmitter.TabIndex = 237;
            this.btnDeviceSetupTransmitter.Text = "Transmitter";
            this.btnDeviceSetupTransmitter.UseVisualStyleBackColor = true;
            this.btnDeviceSetupTransmitter.Click += new System.EventHandler(this.btnDeviceSetupTransmitter_Click);
            // 
            // pictureBox11
            // 
            this.pictureBox11.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox11.Image")));
            this.pictureBox11.Location = new System.Drawing.Point(184, 198);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(16, 12);
            this.pictureBox11.TabIndex = 228;
            this.pictureBox11.TabStop = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(159, 202);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 2);
            this.label3.TabIndex = 227;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.DimGray;
            this.label15.Location = new System.Drawing.Point(264, 123);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(2, 45);
            this.label15.TabIndex = 226;
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox12.BackgroundImage")));
            this.pictureBox12.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox12.Image")));
            this.pictureBox12.Location = new System.Drawing.Point(260, 109);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(10, 19);
            this.pictureBox12.TabIndex = 225;
            this.pictureBox12.TabStop = false;
            // 
            // pictureBox15
            // 
            this.pictureBox15.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox15.Image")));
            this.pictureBox15.Location = new System.Drawing.Point(372, 134);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(16, 12);
            this.pictureBox15.TabIndex = 224;
            this.pictureBox15.TabStop = false;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.DimGray;
            this.label9.Location = new System.Drawing.Point(353, 138);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 2);
            this.label9.TabIndex = 223;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.DimGray;
            this.label10.Location = new System.Drawing.Point(353, 139);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(2, 63);
            this.label10.TabIndex = 220;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.DimGray;
            this.label16.Location = new System.Drawing.Point(301, 200);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(54, 2);
            this.label16.TabIndex = 218;
            // 
            // lblDeviceInfo
            // 
            this.lblDeviceInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDeviceInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeviceInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDeviceInfo.Location = new System.Drawing.Point(389, 19);
            this.lblDeviceInfo.Name = "lblDeviceInfo";
            this.lblDeviceInfo.Size = new System.Drawing.Size(120, 30);
            this.lblDeviceInfo.TabIndex = 217;
            this.lblDeviceInfo.Text = "Device Info";
            this.lblDeviceInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDeviceInfo.Click += new System.EventHandler(this.lblDeviceInfo_Click);
            // 
            // btnDeviceSetupSensor
            // 
            this.btnDeviceSetupSensor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDeviceSetupSensor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnDeviceSetupSensor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDeviceSetupSensor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeviceSetupSensor.Location = new System.Drawing.Point(37, 179);
            this.btnDeviceSetupSensor.Name = "btnDeviceSetupSensor";
            this.btnDeviceSetupSensor.Size = new System.Drawing.Size(117, 49);
            this.btnDeviceSetupSensor.TabIndex = 11;
            this.btnDeviceSetupSensor.Text = "Sensor";
            this.btnDeviceSetupSensor.UseVisualStyleBackColor = true;
            this.btnDeviceSetupSensor.Click += new System.EventHandler(this.btnDeviceSetupSensor_Click);
            // 
            // btnDeviceInfoSensor
            // 
            this.btnDeviceInfoSensor.BackColor = System.Drawing.Color.DimGray;
            this.btnDeviceInfoSensor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDeviceInfoSensor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnDeviceInfoSensor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDeviceInfoSensor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeviceInfoSensor.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnDeviceInfoSensor.Location = new System.Drawing.Point(449, 49);
            this.btnDeviceInfoSensor.Name = "btnDeviceInfoSensor";
            this.btnDeviceInfoSensor.Size = new System.Drawing.Size(60, 30);
            this.btnDeviceInfoSensor.TabIndex = 10;
            this.btnDeviceInfoSensor.Text = "Sensor";
            this.btnDeviceInfoSensor.UseVisualStyleBackColor = false;
            this.btnDeviceInfoSensor.Click += new System.EventHandler(this.btnDeviceInfoSensor_Click);
            // 
            // btnDeviceInfoTransmitter
            // 
            this.btnDeviceInfoTransmitter.BackColor = System.Drawing.Color.DimGray;
            this.btnDeviceInfoTransmitter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDeviceInfoTransmitter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnDeviceInfoTransmitter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDeviceInfoTransmitter.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnDeviceInfoTransmitter.Location = new System.Drawing.Point(389, 49);
            this.btnDeviceInfoTransmitter.Name = "btnDeviceInfoTransmitter";
            this.btnDeviceInfoTransmitter.Size = new System.Drawing.Size(60, 30);
            this.btnDeviceInfoTransmitter.TabIndex = 28;
            this.btnDeviceInfoTransmitter.Text = "Tx.";
            this.btnDeviceInfoTransmitter.UseVisualStyleBackColor = false;
            this.btnDeviceInfoTransmitter.Click += new System.EventHandler(this.btnDeviceInfoTransmitter_Click);
            // 
            // btnTotalizer
            // 
            this.btnTotalizer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnTotalizer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnTotalizer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnTotalizer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTotalizer.Location = new System.Drawing.Point(207, 52);
            this.btnTotalizer.Name = "btnTotalizer";
            this.btnTotalizer.Size = new System.Drawing.Size(117, 49);
            this.btnTotalizer.TabIndex = 8;
            this.btnTotalizer.Text = "Totalizer";
            this.btnTotalizer.UseVisualStyleBackColor = true;
            this.btnTotalizer.Click += new System.EventHandler(this.btnTotalizer_Click);
            // 
            // btnDigitalOutput
            // 
            this.btnDigitalOutput.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDigitalOutput.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnDigitalOutput.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDigitalOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigitalOutput.Location = new System.Drawing.Point(390, 114);
            this.btnDigitalOutput.Name = "btnDigitalOutput";
            this.btnDigitalOutput.Size = new System.Drawing.Size(117, 49);
            this.btnDigitalOutput.TabIndex = 6;
            this.btnDigitalOutput.Text = "Digital Ouput";
            this.btnDigitalOutput.UseVisualStyleBackColor = true;
            this.btnDigitalOutput.Click += new System.EventHandler(this.btnDigitalOutput_Click);
            // 
            // pictureBox17
            // 
            this.pictureBox17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox17.BackgroundImage")));
            this.pictureBox17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox17.Location = new System.Drawing.Point(517, 109);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(91, 42);
            this.pictureBox17.TabIndex = 234;
            this.pictureBox17.TabStop = false;
            // 
            // ctrDeviceInfo1
            // 
            this.ctrDeviceInfo1.AutoScroll = true;
            this.ctrDeviceInfo1.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.ctrDeviceInfo1.Location = new System.Drawing.Point(2166, 0);
            this.ctrDeviceInfo1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrDeviceInfo1.Name = "ctrDeviceInfo1";
            this.ctrDeviceInfo1.Size = new System.Drawing.Size(812, 882);
            this.ctrDeviceInfo1.TabIndex = 1;
            this.ctrDeviceInfo1.Tag = "Device Info Sensor";
            // 
            // pictureBox22
            // 
            this.pictureBox22.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox22.BackgroundImage")));
            this.pictureBox22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox22.Location = new System.Drawing.Point(2222, 892);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new System.Drawing.Size(91, 49);
            this.pictureBox22.TabIndex = 245;
            this.pictureBox22.TabStop = false;
            this.pictureBox22.Visible = false;
            // 
            // btnModbus
            // 
            this.btnModbus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnModbus.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnModbus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnModbus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModbus.Location = new System.Drawing.Point(224, 408);
            this.btnModbus.Name = "btnModbus";
            this.btnModbus.Size = new System.Drawing.Size(117, 49);
            this.btnModbus.TabIndex = 238;
            this.btnModbus.Text = "Modbus";
            this.btnModbus.UseVisualStyleBackColor = true;
            this.btnModbus.Visible = false;
            this.btnModbus.Click += new System.EventHandler(this.btnModbus_Click);
            // 
            // ctrDeviceInfo2
            // 
            this.ctrDeviceInfo2.AutoScroll = true;
            this.ctrDeviceInfo2.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.ctrDeviceInfo2.Location = new System.Drawing.Point(2166, 0);
            this.ctrDeviceInfo2.Margin = new System.Windows.Forms.Padding(4);
            this.ctrDeviceInfo2.Name = "ctrDeviceInfo2";
            this.ctrDeviceInfo2.Size = new System.Drawing.Size(812, 882);
            this.ctrDeviceInfo2.TabIndex = 1;
            this.ctrDeviceInfo2.Tag = "Device Info Transmitter";
            // 
            // ctrDevicesetup1
            // 
            this.ctrDevicesetup1.AutoScroll = true;
            this.ctrDevicesetup1.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.ctrDevicesetup1.Location = new System.Drawing.Point(2166, 0);
            this.ctrDevicesetup1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrDevicesetup1.Name = "ctrDevicesetup1";
            this.ctrDevicesetup1.Size = new System.Drawing.Size(724, 519);
            this.ctrDevicesetup1.TabIndex = 2;
            this.ctrDevicesetup1.Tag = "Device setup sensor";
            // 
            // ctrDevicesetup2
            // 
            this.ctrDevicesetup2.AutoScroll = true;
            this.ctrDevicesetup2.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.ctrDevicesetup2.Location = new System.Drawing.Point(2166, 0);
            this.ctrDevicesetup2.Margin = new System.Windows.Forms.Padding(4);
            this.ctrDevicesetup2.Name = "ctrDevicesetup2";
            this.ctrDevicesetup2.Size = new System.Drawing.Size(724, 519);
            this.ctrDevicesetup2.TabIndex = 2;
            this.ctrDevicesetup2.Tag = "Device setup transmitter";
            // 
            // ctrCurrentOutput1
            // 
            this.ctrCurrentOutput1.AutoScroll = true;
            this.ctrCurrentOutput1.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.ctrCurrentOutput1.Location = new System.Drawing.Point(2166, 0);
            this.ctrCurrentOutput1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrCurrentOutput1.Name = "ctrCurrentOutput1";
            this.ctrCurrentOutput1.Size = new System.Drawing.Size(724, 628);
            this.ctrCurrentOutput1.TabIndex = 3;
            this.ctrCurrentOutput1.Tag = "Current Output";
            // 
            // ctrDigitalInput1
            // 
            this.ctrDigitalInput1.Location = new System.Drawing.Point(2166, 0);
            this.ctrDigitalInput1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrDigitalInput1.Name = "ctrDigitalInput1";
            this.ctrDigitalInput1.Size = new System.Drawing.Size(724, 519);
            this.ctrDigitalInput1.TabIndex = 4;
            this.ctrDigitalInput1.Tag = "Digital Input";
            // 
            // ctrDisplay1
            // 
            this.ctrDisplay1.AutoScroll = true;
            this.ctrDisplay1.AutoScrollMargin = new System.Drawing.Size(0, 25);
            this.ctrDisplay1.Location = new System.Drawing.Point(2166, 0);
            this.ctrDisplay1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrDisplay1.Name = "ctrDisplay1";
            this.ctrDisplay1.Size = new System.Drawing.Size(724, 519);
            this.ctrDisplay1.TabIndex = 6;
            this.ctrDisplay1.Tag = "Display";
            // 
            // ctrDigitalOutput1
            // 
            this.ctrDigitalOutput1.AutoScroll = true;
            this.ctrDigitalOutput1.AutoScrollMargin = new System.Drawing.Size(0, 25);
            this.ctrDigitalOutput1.Location = new System.Drawing.Point(2166, 0);
            this.ctrDigitalOutput1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrDigitalOutput1.Name = "ctrDigitalOutput1";
            this.ctrDigitalOutput1.Size = new System.Drawing.Size(724, 519);
            this.ctrDigitalOutput1.TabIndex = 7;
            this.ctrDigitalOutput1.Tag = "Digital Output";
            // 
            // ctrTotalizer1
            // 
            this.ctrTotalizer1.AutoScroll = true;
            this.ctrTotalizer1.AutoScrollMargin = new System.Drawing.Size(0, 25);
            this.ctrTotalizer1.Location = new System.Drawing.Point(2166, 0);
            this.ctrTotalizer1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrTotalizer1.Name = "ctrTotalizer1";
            this.ctrTotalizer1.Size = new System.Drawing.Size(724, 519);
            this.ctrTotalizer1.TabIndex = 8;
            this.ctrTotalizer1.Tag = "Totalizer";
            // 
            // analoginput
            // 
            this.analoginput.AutoScroll = true;
            this.analoginput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.analoginput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.analoginput.Location = new System.Drawing.Point(3640, 368);
            this.analoginput.Name = "analoginput";
            this.analoginput.Size = new System.Drawing.Size(1278, 723);
            this.analoginput.TabIndex = 267;
            // 
            // pictureBox16
            // 
            this.pictureBox16.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox16.Image")));
            this.pictureBox16.Location = new System.Drawing.Point(206, 425);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(16, 12);
            this.pictureBox16.TabIndex = 219;
            this.pictureBox16.TabStop = false;
            this.pictureBox16.Visible = false;
            // 
            // ctrmodbus
            // 
            this.ctrmodbus.AutoScroll = true;
            this.ctrmodbus.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.ctrmodbus.Location = new System.Drawing.Point(2166, 0);
            this.ctrmodbus.Margin = new System.Windows.Forms.Padding(4);
            this.ctrmodbus.Name = "ctrmodbus";
            this.ctrmodbus.Size = new System.Drawing.Size(724, 628);
            this.ctrmodbus.TabIndex = 3;
            this.ctrmodbus.Tag = "Modbus";
            // 
            // btnExtDiagnostics
            // 
            this.btnExtDiagnostics.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExtDiagnostics.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnExtDiagnostics.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExtDiagnostics.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExtDiagnostics.Location = new System.Drawing.Point(165, 471);
            this.btnExtDiagnostics.Name = "btnExtDiagnostics";
            this.btnExtDiagnostics.Size = new System.Drawing.Size(117, 49);
            this.btnExtDiagnostics.TabIndex = 9;
            this.btnExtDiagnostics.Text = "Diagnostics";
            this.btnExtDiagnostics.UseVisualStyleBackColor = true;
            this.btnExtDiagnostics.Visible = false;
            this.btnExtDiagnostics.Click += new System.EventHandler(this.btnExtDiagnostics_Click);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(222, 404);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(2, 45);
            this.label5.TabIndex = 229;
            this.label5.Visible = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox4.BackgroundImage")));
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(218, 448);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(10, 16);
            this.pictureBox4.TabIndex = 230;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Visible = false;
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox10.Image")));
            this.pictureBox10.Location = new System.Drawing.Point(329, 473);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(16, 12);
            this.pictureBox10.TabIndex = 219;
            this.pictureBox10.TabStop = false;
            this.pictureBox10.Visible = false;
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = ConnectionState.Disconnected;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DataSource.DataBase;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DeviceDiagnosisStatus.diagnosticsNotAvailable;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = InstanceDataSet.idsNone;
            this.dtgStatusBar1.IsCommunicationSet = false;
            this.dtgStatusBar1.Location = new System.Drawing.Point(0, 622);
            this.dtgStatusBar1.Margin = new System.Windows.Forms.Padding(4);
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.ProgressBarMaximum = 100;
            this.dtgStatusBar1.ProgressBarMinimum = 0;
            this.dtgStatusBar1.ProgressBarValue = 0;
            this.dtgStatusBar1.SequenceObjects = new string[0];
            this.dtgStatusBar1.Size = new System.Drawing.Size(995, 22);
            this.dtgStatusBar1.TabIndex = 5;
            this.dtgStatusBar1.UserRole = "";
            // 
            // Parameterize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ixteBex1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Name = "Parameterize";
            this.Size = new System.Drawing.Size(995, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).EndInit();
            this.radTreeView1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnlControls.ResumeLayout(false);
            this.grpOverviewForEnhanced.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.grpOverview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
