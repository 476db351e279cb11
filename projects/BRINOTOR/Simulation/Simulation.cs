/*
 * Shows the simulation settings panel as a user control that is registered with COM. The
 * constructor wires the header-bar menu items and buttons to handlers and hides the file, database
 * and user-setting entries. The static register functions add and remove the control's CLSID
 * registry keys. ShowControl reads the current simulation mode through DTMHelper, disables every
 * input and re-enables only that mode's inputs, then runs FilterSimulationMode and
 * GroupBoxNameChange. FilterSimulationMode builds a 13-entry list from transmitter type, option
 * cards and digital output modes and writes it as the simulation-mode limit; the DO and CO change
 * methods rerun it before adjusting group visibility. SaveChanges commits or discards edits held
 * by the item handler, and Cleanup releases the shared view objects, guarded by _blnDisposed.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GARSATRO.Src;
using Telerik.WinControls.UI;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using DataState = DRAVEVIO.DTM500.Library.DataState;
using DialogResult = System.Windows.Forms.DialogResult;

#endregion

namespace BRINOTOR.Src.Simulation
{
    public sealed partial class Simulation : UserControl, Jigfdt.Fdt100.IDtmActiveXControl, IView, IResource, IContextHelp
    {
        #region globalDeclarations

        /// <summary>
        /// Shared debugger helper taken from its singleton accessor; RefreshUI and Cleanup send
        /// their error messages through it.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Released by Cleanup, which first unregisters this view from the applet item manager
        /// reached through it, then disposes it and sets the field to null.
        /// </summary>
        private DTGSVItems _objSvItems;

        private IFDTManagerCallback _objFDTManagerRef;

        private IAppletItemManager _objAppletItemManager;

        /// <summary>
        /// Supplies localized strings and the transmitter type. Cleanup unsubscribes its three
        /// events and clears it, and after that the string lookups in RefreshUI and
        /// GroupBoxNameChange fail.
        /// </summary>
        private IAlwaysView _objAlwaysView;

        private int _intFDTInvokeIdHdl = -1;

        private int _intFDTOperationHdl = -1;

        private int _intFDTActiveXViewNameHdl = -1;

        private IDlg _objDlg;

        private string _strInvokeID;

        private readonly IDlgHelp _objHelp;
        /// <summary>
        /// Component tag passed with the trace and debug messages this control sends to the
        /// debugger helper.
        /// </summary>
        private const string STR_COMPONENT_NAME = "Simulation";
        /// <summary>
        /// Read only by FilterSimulationMode: while false, position 5 of the simulation-mode list
        /// is cleared on the path for transmitter types other than 4, 5 and 6.
        /// </summary>
        private bool ConductivityEnabled = false;
        /// <summary>
        /// InitSize applies this width to each of the five logic and mode combo boxes.
        /// </summary>
        private const int COMBO_WIDTH = 200;

        /// <summary>
        /// Set by Cleanup once its release steps complete, so later calls skip them.
        /// </summary>
        private bool _blnDisposed;

        private DTGSequenceManager _sequenceManager;
        internal CultureInfo ObjCurrentCultureInfo;
        private bool _blnFdtLocked;
        private int _intViewHandle;
        private IView _objIView;
        private IAppletItemManager _objAppManager;

        #endregion globalDeclarations

        #region controls

        private DTGButtonControl dtgButtonControl1;
        private Panel panel1;
        private RadTreeView radTreeView1;
        private IxteBex ixteBex1;
        private Panel panel2;
        private SplitContainer splitContainer1;
        private Panel panel3;
        private DTGStatusBar dtgStatusBar1;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private Label lblWindowName;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox grpDigitalInputV1V2;
        private DTGLblCmbUnit cboDigitalInputLogic;
        private GroupBox ConductivityGrp;
        private DTGLabelTextUnit Conductivity;
        private GroupBox grpDigitalOutputV1V2;
        private DTGLblCmbUnit cboDOV1V2Logic;
        private GroupBox grpDigitalOutput5152;
        private DTGLabelTextUnit txtDO25152Pulse;
        private DTGLblCmbUnit cboDO5152Logic;
        private GroupBox grpDigitalOutput4142;
        private DTGLabelTextUnit txtDO4142Pulse;
        private DTGLabelTextUnit txtDO4142Frequency;
        private DTGLblCmbUnit cboDO4142Logic;
        private GroupBox grpIOut;
        private DTGLabelTextUnit txtCurrentOutV3V4;
        private DTGLabelTextUnit txtCurrentOutV1V2;
        private DTGLabelTextUnit txtCurrentOut3132Uco;
        private GroupBox groupBox1;
        private DTGLabelTextUnit txtQvMassFlowPerMin;
        private DTGLabelTextUnit txtQvMassflowUnitMax;
        private DTGLabelTextUnit txtQvMassFlowPerMax;
        private DTGLabelTextUnit txtQvMassflowUnitMin;
        private DTGLabelTextUnit txtQvMassFlowPer;
        private DTGLabelTextUnit txtQvMassflowUnit;
        private GroupBox grpSetupPulseOutput;
        private DTGLabelTextUnit txtQmMassFlowPerMin;
        private DTGLabelTextUnit txtQmMassFlowUnitMax;
        private DTGLabelTextUnit txtQmMassFlowPerMax;
        private DTGLabelTextUnit txtQmMassFlowUnitMin;
        private DTGLabelTextUnit txtQmMassFlowPercentage;
        private DTGLabelTextUnit txtQmMassFlowUnit;
        private DTGLblCmbUnit cboSimulationMode;
        private IContainer components = null;

        #endregion controls

        #region constructor

        /// <summary>
        /// Constructor
        /// Subscribes to the event Header Bar Controls .Initializes data members.
        /// </summary>
        public Simulation()
        {
            // Must run first, because it creates ixteBex1, splitContainer1 and the other controls
            // that the following lines subscribe to or change.
            InitializeComponent();
            //Subscribe  to header bar events
            ixteBex1.IdentficationToolStripMenuItem.Click += DTmIdentficationToolStripMenuItemClick;
            ixteBex1.NavigationToolStripMenuItem.Click += DTmNavigationToolStripMenuItemClick;
            // Navigation and Identification start checked; the identification click handler later
            // copies this check state onto the header's identification button.
            ixteBex1.NavigationToolStripMenuItem.Checked = true;
            ixteBex1.IdentficationToolStripMenuItem.Checked = true;
            ixteBex1.ToolBarToolStripMenuItem.Click += DTmToolBarToolStripMenuItemClick;
            (splitContainer1).Panel1Collapsed = true;
            // The print button and print menu item share one handler. The help button, the help
            // menu item and this control's own HelpRequested event (raised by F1) also share one
            // handler, so every help request takes the same path.
            ixteBex1.PrintButtonClick += IxteBex1PrintButtonClick;
            ixteBex1.PrintToolStripMenuItem.Click += IxteBex1PrintButtonClick;

            ixteBex1.HelpDTMToolStripMenuItem.Click += IxteBex1HelpButtonClick;
            ixteBex1.HelpButtonClick += IxteBex1HelpButtonClick;
            _objHelp = new DlgHelp();
            HelpRequested += IxteBex1HelpButtonClick;
            ixteBex1.CloseToolStripMenuItem.Click += DTmCloseToolStripMenuItemClick;
            ixteBex1.AboutToolStripMenuItem.Click += DTmAboutToolStripMenuItemClick;
            // The entries for new, file import and export, database load and save, user settings
            // and view settings are hidden, and no click handlers are attached to them here.
            ixteBex1.NewToolStripMenuItem.Visible = false;
            ixteBex1.ImpFileToolStripMenuItem.Visible = false;
            ixteBex1.ExpFileToolStripMenuItem.Visible = false;
            ixteBex1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            ixteBex1.SaveToDatabaseToolStripMenuItem.Visible = false;
            ixteBex1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            ixteBex1.UsDftStngToolStripMenuItem.Visible = false;
            ixteBex1.UsToolStripMenuItem.Visible = false;
            ixteBex1.ViewSettingToolStripMenuItem.Visible = false;
            // The combo widths are set once, after InitializeComponent has created the combo
            // boxes.
            InitSize();
        }

        /// <summary>
        /// Runs when the assembly is registered for COM, once for each registered type. It adds
        /// subkeys under that type's CLSID key.
        /// </summary>
        [ComRegisterFunction, ComVisible(false)]
        static void RegisterFunction(Type type)
        {
            try
            {
                // The key is opened writable so that subkeys can be created. If the CLSID key does
                // not exist, Rkey is null and nothing is written, not even the version.
                RegistryKey Rkey = Registry.ClassesRoot.OpenSubKey("CLSID\\{" + type.GUID + "}", true);

                if (Rkey != null)
                {
                    Rkey.CreateSubKey("Control");
                    // The category key name is a fixed GUID; only the key is created, and no value
                    // is set under it.
                    Rkey.CreateSubKey("Implemented Categories\\" + "{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                    RegistryKey subKey = Rkey.CreateSubKey("MiscStatus");
                    if (subKey != null)
                        subKey.SetValue("", "131457");

                    RegistryKey regKey = Rkey.CreateSubKey("TypeLib");
                    if (regKey != null)
                        regKey.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }

                CultureInfo ciReg = CultureInfo.InvariantCulture;

                Version objVersion = type.Assembly.GetName().Version;

                if (Rkey != null)
                {
                    RegistryKey version = Rkey.CreateSubKey("Version");
                    if (version != null)
                        version.SetValue("", objVersion.Major.ToString(ciReg) + "." + objVersion.Minor.ToString(ciReg));
                    // The key is closed only on this path; a SecurityException thrown earlier
                    // skips the close.
                    Rkey.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                // The user lacks appropriate registry rights.
            }
        }

        /// <summary>
        /// Runs when the assembly is unregistered from COM and removes the whole CLSID subtree that
        /// RegisterFunction added to.
        /// </summary>
        [ComUnregisterFunction, ComVisible(false)]
        static void Unregisterfunction(Type type)
        {
            try
            {
                // DeleteSubKeyTree throws ArgumentException when the key does not exist. That
                // exception is caught below, so unregistering twice does not fail.
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\{" + type.GUID + "}");
            }
            catch (System.Security.SecurityException)
            {
                // The user lacks appropriate registry rights.
            }
            catch (ArgumentException)
            {
            }
        }

        #endregion constructor

        #region RefreshUI
        /// <summary>
        /// This function will refresh the control UI
        /// </summary>
        private void RefreshUI()
        {
            // If _objAlwaysView has not been set, the first lookup throws. The exception is
            // traced, and the captions not yet reached keep their current text.
            try
            {
                lblWindowName.Text = _objAlwaysView.LoadResString("SIMULATION");
                grpDigitalOutput4142.Text = _objAlwaysView.LoadResString("DIGITALOUTPUT1");
                grpDigitalOutput5152.Text = _objAlwaysView.LoadResString("DIGITALOUTPUT2");
            }
            catch (NullReferenceException nullEx)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nullEx.Message + nullEx.StackTrace);

            }
        }
        #endregion RefreshUI
        
        #region Method(s)
        /// <summary>
        /// Sets the width of the combo boxes
        /// </summary>
        private void InitSize()
        {
            cboDO4142Logic.ComboWidth = COMBO_WIDTH;
            cboDO5152Logic.ComboWidth = COMBO_WIDTH;
            cboDOV1V2Logic.ComboWidth = COMBO_WIDTH;
            cboSimulationMode.ComboWidth = COMBO_WIDTH;
            cboDigitalInputLogic.ComboWidth = COMBO_WIDTH;
        }

        /// <summary>
        /// This method will disable the buttons if navigation tree has empty as root node.
        /// </summary>
        private void EnableDisableixteBexButtons()
        {
            // All three buttons start disabled or hidden. The device and database buttons stay
            // hidden, and only the navigation button can be re-enabled below.
            ixteBex1.EnableNavigationButton = false;
            ixteBex1.VisibleButtonDevice = false;
            ixteBex1.VisibleButtonDataBase = false;
            // Nodes[0] throws if the tree has no nodes, so the count is checked first.
            if (radTreeView1.Nodes.Count > 0)
            {
                // The navigation button needs a root node with at least one child; a root node
                // with no children leaves it disabled.
                if (radTreeView1.Nodes[0].Nodes.Count > 0)
                    ixteBex1.EnableNavigationButton = true;
            }
            // The control is resized to 760 by 560 every time this runs, whatever the tree holds.
            Size = new Size(760,560);
        }

        /// <summary>
        /// This method is used to indicate if there is any data which needs to be saved before getting detached
        /// </summary>
        private void SaveChanges()
        {
            // CannotCommit is the fallback when there is no item handler, and in that case the
            // switch does nothing.
            DataState changesStatus = DataState.CannotCommit;
            if (dtgCtrlItemHandler1 != null)
                changesStatus = dtgCtrlItemHandler1.ControlDataModifiedStatus();
            switch (changesStatus)
            {
                case DataState.Invalid:
                    // Invalid data is offered for discard: Yes throws the changes away, while No
                    // leaves them in the handler uncommitted and starts no download.
                    if (_objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_MBOX_INVALID_DATA"), MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("DTM_INVALID_DATA"), "", 0) == DialogResult.Yes)
                    {
                        if (dtgCtrlItemHandler1 != null)
                        {
                            dtgCtrlItemHandler1.DiscardDataChanges();
                        }
                    }
                    break;
                case DataState.Modified:
                    // Modified data is committed first, then a download sequence is forced. The
                    // sequence name depends on whether the transmitter type is FCX400Type.
                    if (dtgCtrlItemHandler1 != null)
                        dtgCtrlItemHandler1.CommitDataChanges();
                    if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.FCX400Type)
                    {
                        _objAlwaysView.ForceSequence("Simulation_Download_FCX4xx_Version");
                    }
                    else
                    {
                        _objAlwaysView.ForceSequence("Simulation_Download");
                    }
                    break;
                case DataState.CannotCommit:
                    break;
            }
        }

        #endregion

        #region EventHandlers
        /// <summary>
        /// This function is to display toolbar menu
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e"> Event arguments</param>
        private void DTmToolBarToolStripMenuItemClick(object sender, EventArgs e)
        {
            ShowHeaderBar();
        }

        /// <summary>
        /// This function is to display Identification menu
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e"> Event arguments</param>
        private void DTmIdentficationToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Copies the menu item's check state onto the header's identification button before
            // the header layout is worked out again.
            if (ixteBex1.IdentficationToolStripMenuItem.Checked)
            {
                ixteBex1.CheckIdentificationButton = true;
            }
            else
            {
                ixteBex1.CheckIdentificationButton = false;
            }
            ShowHeaderBar();
        }

        /// <summary>
        /// This function is to enable disable headerbar
        /// Introduced to avoid code repetition
        /// </summary>
        /// 
        private void ShowHeaderBar()
        {
            // Each of the four checked and unchecked combinations of the toolbar and
            // identification items sets one header layout property. An Indeterminate state matches
            // no branch and leaves the layout unchanged.
            if ((ixteBex1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked) && (ixteBex1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked))
                ixteBex1.ShowMenuAndIdent = false;
            else if ((ixteBex1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked) && (ixteBex1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked))
                ixteBex1.ShowMenuAndTool = true;
            else if ((ixteBex1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked) && (ixteBex1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked))
                ixteBex1.ShowOnlyMenuBar = true;
            else if ((ixteBex1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked) && (ixteBex1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked))
                ixteBex1.ShowMenuAndIdent = true;

        }

        /// <summary>
        /// This function will cleanup and release resources
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // The flag is set only after every step below finishes without an exception, so a
                // call that failed part way runs these steps again the next time.
                if (!_blnDisposed)
                {
                    if (dtgCtrlItemHandler1 != null) dtgCtrlItemHandler1.UnRegister();
                    if (_objSvItems != null)
                    {
                        // The view is unregistered before disposal, because the applet item
                        // manager is reached through the SV items object.
                        _objSvItems.AppletItemManager.fncUnRegisterView(this);
                        _objSvItems.Dispose();
                        _objSvItems = null;
                    }
					if(_objAlwaysView!=null)
                    {
                        // FDTLockStatus was bound to the same user-level handler, so both
                        // subscriptions are removed along with the culture event.
                        _objAlwaysView.UserLevelUpdate -= ObjAlwaysViewUserLevelUpdate;
                        _objAlwaysView.FDTLockStatus -= ObjAlwaysViewUserLevelUpdate;
                        _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                        _objAlwaysView = null;
                    }
                    _objFDTManagerRef = null;
                    dtgCtrlItemHandler1 = null;
                    _blnDisposed = true;
                    _objDlg = null;
                }
            }
            catch (NullReferenceException ex)
            {
                // A null reference during release is logged and not rethrown. _blnDisposed then
                // stays false.
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception:" + ex.Message + ex.StackTrace);

            }
            finally
            {
                // Runs whether or not an exception occurred. After a normal pass _objSvItems is
                // already null, so this block does nothing.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }
            }
        }

        /// <summary>
        /// Show/Hide the Navigation panel
        /// </summary>
        /// <param name="show">show</param>
        private void ShowNavigation(bool show)
        {
            // Collapsing Panel1 hides the navigation side, which is also how the constructor
            // leaves it.
            if (!show)
            {
                splitContainer1.Panel1Collapsed = true;
            }
            else
            {
                splitContainer1.Panel1Collapsed = false;
            }
        }

        /// <summary>
        /// Method to disable all controls
        /// </summary>
        private void DisableAllControls()
        {
            // Only Enabled changes here, and cboSimulationMode is not in this list, so the mode
            // selector stays usable while every mode-specific input is locked.
            txtCurrentOut3132Uco.Enabled = false;
            txtCurrentOutV1V2.Enabled = false;
            txtCurrentOutV3V4.Enabled = false;
            cboDigitalInputLogic.Enabled = false;
            cboDOV1V2Logic.Enabled = false;
            txtQmMassFlowPerMax.Enabled = false;
            txtQmMassFlowPerMin.Enabled = false;
            txtQmMassFlowPercentage.Enabled = false;
            txtQmMassFlowUnit.Enabled = false;
            txtQmMassFlowUnitMax.Enabled = false;
            txtQmMassFlowUnitMin.Enabled = false;
            txtQvMassFlowPer.Enabled = false;
            txtQvMassFlowPerMax.Enabled = false;
            txtQvMassFlowPerMin.Enabled = false;
            txtQvMassflowUnit.Enabled = false;
            txtQvMassflowUnitMax.Enabled = false;
            txtQvMassflowUnitMin.Enabled = false;
            cboDO4142Logic.Enabled = false;
            cboDO5152Logic.Enabled = false;
            txtDO25152Pulse.Enabled = false;
            txtDO4142Pulse.Enabled = false;
            txtDO4142Frequency.Enabled = false;
            Conductivity.Enabled = false;
        }

        /// <summary>
        /// Method to display control on simulation mode mapping
        /// </summary>
        private void ShowControl()
        {
            // A mode value without a case, such as 0 or anything above 12, leaves every input
            // disabled after the reset below.
            UInt32 value = (UInt32)DTMHelper.GetUIntObjectValue("Coordinator_simulationMode");
            // The reset comes first so that switching modes does not leave the previous mode's
            // inputs enabled.
            DisableAllControls();
            switch (value)
            {
                // Cases 1 and 2 enable the Qm unit and percent inputs, and cases 3 and 4 enable
                // the matching Qv inputs.
                case 1:
                    txtQmMassFlowUnit.Enabled = true;
                    txtQmMassFlowUnitMax.Enabled = true;
                    txtQmMassFlowUnitMin.Enabled = true;
                    break;
                case 2:
                    txtQmMassFlowPerMax.Enabled = true;
                    txtQmMassFlowPerMin.Enabled = true;
                    txtQmMassFlowPercentage.Enabled = true;
                    break;
                case 3:
                    txtQvMassflowUnit.Enabled = true;
                    txtQvMassflowUnitMax.Enabled = true;
                    txtQvMassflowUnitMin.Enabled = true;
                    break;
                case 4:
                    txtQvMassFlowPer.Enabled = true;
                    txtQvMassFlowPerMax.Enabled = true;
                    txtQvMassFlowPerMin.Enabled = true;
                    break;
                case 5:
                    Conductivity.Enabled = true;
                    break;
                // Cases 9, 10 and 11 also run the matching DO change method, which can call
                // FilterSimulationMode before the call at the end of this method.
                case 9:
                    DO1ModeChanged();
                    cboDO4142Logic.Enabled = true;
                    txtDO4142Frequency.Enabled = true;
                    break;
                case 10:
                    DO2ModeChanged();
                    cboDO5152Logic.Enabled = true;
                    break;
                case 11:
                    cboDOV1V2Logic.Enabled = true;
                    DO3ModeChanged();
                    break;
                case 12:
                    cboDigitalInputLogic.Enabled = true;
                    break;
                case 6:
                    txtCurrentOut3132Uco.Enabled = true;
                    break;
                case 7:
                    txtCurrentOutV1V2.Enabled = true;
                    break;
                case 8:
                    txtCurrentOutV3V4.Enabled = true;
                    break;
            }
            // GroupBoxNameChange runs after FilterSimulationMode, so the visibility it sets for
            // the V1V2 groups and the current outputs is what stays on screen.
            FilterSimulationMode();
            GroupBoxNameChange();
        }

        /// <summary>
        /// Shows only the groups and current outputs that the installed cards allow, and sets their
        /// captions for the matching slot. All four items are hidden first. Card value 2 in a slot
        /// shows the digital input group, and card value 3 shows the V1V2 digital output group.
        /// Slot 2 is tested after slot 1, so its caption wins when both slots match. Example: slot
        /// 1 = 1, slot 2 = 3 and CO2 mapping = 2 shows the V1V2 current output, hides V3V4, and
        /// shows the output group with the slot-2 caption.
        /// </summary>
        private void GroupBoxNameChange()
        {
            UInt32 slot1OptionCard = (UInt32)DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1");
            UInt32 slot2OptionCard = (UInt32)DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2");
            UInt32 co2Mapping = (UInt32)DTMHelper.GetUIntObjectValue("Coordinator_outputMappingCO2");
            UInt32 co3Mapping = (UInt32)DTMHelper.GetUIntObjectValue("Coordinator_outputMappingCO3");
            txtCurrentOutV1V2.Visible = false;
            txtCurrentOutV3V4.Visible = false;
            grpDigitalOutputV1V2.Visible = false;
            grpDigitalInputV1V2.Visible = false;
            if (slot1OptionCard == 2)
            {
                grpDigitalInputV1V2.Text = _objAlwaysView.LoadResString("DIGITALINPUT1");
                grpDigitalInputV1V2.Visible = true;
            }
            if (slot2OptionCard == 2)
            {
                grpDigitalInputV1V2.Text = _objAlwaysView.LoadResString("DIGITALINPUTOPCARD2");
                grpDigitalInputV1V2.Visible = true;
            }
            if (slot1OptionCard == 3)
            {
                grpDigitalOutputV1V2.Text = _objAlwaysView.LoadResString("DIGITALOUTPUT3");
                grpDigitalOutputV1V2.Visible = true;
            }
            if (slot2OptionCard == 3)
            {
                grpDigitalOutputV1V2.Text = _objAlwaysView.LoadResString("DIGITALOUTPUT3OPCARD2");
                grpDigitalOutputV1V2.Visible = true;
            }
            //Simulation for optionCard
            if (slot1OptionCard == 1 && slot2OptionCard == 1)
            {
                if (co2Mapping != 0) txtCurrentOutV1V2.Visible = true;
                if (co3Mapping != 0) txtCurrentOutV3V4.Visible = true;
            }
            else if (slot1OptionCard == 1 && slot2OptionCard != 1)
            {
                if (co2Mapping != 0) txtCurrentOutV1V2.Visible = true;
                txtCurrentOutV3V4.Visible = false;
            }
            else if (slot1OptionCard != 1 && slot2OptionCard == 1)
            {
                txtCurrentOutV1V2.Visible = false;
                if (co3Mapping != 0) txtCurrentOutV3V4.Visible = true;
            }
        }
        /// <summary>
        /// Method to filter the simulation mode according to the transmitter type
        /// </summary>
        private void FilterSimulationMode()
        {
            UInt32 do1Mode = (UInt32)DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode");
            UInt32 do2Mode = (UInt32)DTMHelper.GetUIntObjectValue("DigitalOutput_DO2_Mode");
            UInt32 do3Mode = (UInt32)DTMHelper.GetUIntObjectValue("DigitalOutput_DO3_Mode");
            UInt32 co2Mapping = (UInt32)DTMHelper.GetUIntObjectValue("Coordinator_outputMappingCO2");
            UInt32 co3Mapping = (UInt32)DTMHelper.GetUIntObjectValue("Coordinator_outputMappingCO3");
            UInt32 slot1OptionCard = (UInt32)DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1");
            UInt32 slot2OptionCard = (UInt32)DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2");
            UInt32 TransmType = (UInt32)DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_transmType");

            // One entry for each position from 0 to 12. The only positions this method changes are
            // 5, 9, 10, 11 and 12, which are the same numbers ShowControl uses for the
            // conductivity, DO4142, DO5152, DOV1V2 and digital input cases.
            int[] res = { 1, 1, 1, 1, 1, 1, 1, 0, 0, 1, 1, 0, 0 };

            // Transmitter types 4, 5 and 6 block mode 5 and hide the conductivity, option-card
            // current output and V1V2 digital groups.
            if (TransmType == 4 || TransmType == 5 || TransmType == 6)
            {
                // This fixed list ignores the option cards, the digital output modes and
                // ConductivityEnabled.
                res = new int[] { 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 1, 0, 0 };
                txtCurrentOutV1V2.Visible = false;
                txtCurrentOutV3V4.Visible = false;
                ConductivityGrp.Visible = false;
                grpDigitalInputV1V2.Visible = false;
                grpDigitalOutputV1V2.Visible = false;
                // The list is written back through DTMHelper as the limit of the simulation-mode
                // object; the else path ends with the same write.
                DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_simulationMode",res);
            }
            else
            {
                res = new int[] { 1, 1, 1, 1, 1, 1, 1, 0, 0, 1, 1, 0, 0 };
                // Slot 2 with card 2 opens position 12, and slot 2 with card 3 opens position 11
                // only when DO3 mode is 1. Cards in slot 1 do not change the list.
                if (slot2OptionCard == 2)
                {
                    res = new int[] { 1, 1, 1, 1, 1, 1, 1, 0, 0, 1, 1, 0, 1 };
                }
                else if (slot2OptionCard == 3)
                {
                    if (do3Mode == 1)
                    {
                        res = new int[] { 1, 1, 1, 1, 1, 1, 1, 0, 0, 1, 1, 1, 0 };
                    }
                }
                if (!ConductivityEnabled)
                {
                    res[5] = 0;
                }
                // A DO mode value outside the tested sets keeps what the chosen array already had,
                // which is 1 at both positions; for example, DO2 mode 2 or 3 leaves position 10
                // open.
                if (do1Mode == 1 || do1Mode == 3) res[9] = 1;
                else if (do1Mode == 0 || do1Mode == 2) res[9] = 0;
                if (do2Mode == 1) res[10] = 1;
                else if (do2Mode == 0 || do2Mode == 4 || do2Mode == 5 || do2Mode == 6) res[10] = 0;
                // Example: transmitter type 0, slot 2 card 2, ConductivityEnabled false, DO1 mode
                // 3 and DO2 mode 0 produce 1,1,1,1,1,0,1,0,0,1,0,0,1.
                DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_simulationMode",res);
            }


        }

        /// <summary>
        /// Method to filter the DigitalOutput Simulation DO4142 when DO1 mode is changed
        /// </summary>
        private void DO1ModeChanged()
        {
            UInt32 do1Mode = (UInt32)DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode");
            UInt32 simMode = (UInt32)DTMHelper.GetUIntObjectValue("Coordinator_simulationMode");
            // The group is made visible and the simulation-mode list refreshed before the DO1 mode
            // decides what to hide.
            grpDigitalOutput4142.Visible = true;
            FilterSimulationMode();
            // Modes 0 and 2 hide the whole group. Mode 1 shows only the logic combo, mode 3 shows
            // only the frequency input, and any higher mode leaves the group visible with all
            // three inputs hidden.
            if (do1Mode == 0 || do1Mode == 2)
            {
                grpDigitalOutput4142.Visible = false;
            }
            else
            {
                // The pulse input is hidden for every mode that reaches this point, and no branch
                // below shows it again.
                cboDO4142Logic.Visible = false; txtDO4142Frequency.Visible = false; txtDO4142Pulse.Visible = false;
                if (do1Mode == 1)
                {
                    cboDO4142Logic.Visible = true;
                }
                else if (do1Mode == 2)
                {
                    return;
                }
                else if (do1Mode == 3)
                {
                    txtDO4142Frequency.Visible = true;

                }
            }
        }

        /// <summary>
        /// Method to filter the DigitalOutput Simulation DO4142 when DO1 mode is changed
        /// </summary>
        private void DO1ModeChangedMint()
        {
            // Applies the same DO4142 visibility rules as DO1ModeChanged but does not call
            // FilterSimulationMode, so the stored simulation-mode limit stays as it was.
            UInt32 do1Mode = (UInt32)DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode");
            grpDigitalOutput4142.Visible = true;
            if (do1Mode == 0 || do1Mode == 2)
            {
                grpDigitalOutput4142.Visible = false;
            }
            else
            {
                cboDO4142Logic.Visible = false; txtDO4142Frequency.Visible = false; txtDO4142Pulse.Visible = false;
                if (do1Mode == 1)
                {
                    cboDO4142Logic.Visible = true;
                }
                else if (do1Mode == 2)
                {
                    return;
                }
                else if (do1Mode == 3)
                {
                    txtDO4142Frequency.Visible = true;

                }
            }
        }

        /// <summary>
        /// Method to filter the DigitalOutput Simulation DO5152 when DO2 mode is changed
        /// </summary>
        private void DO2ModeChanged()
        {
            UInt32 do1Mode = (UInt32)DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode");
            UInt32 do2Mode = (UInt32)DTMHelper.GetUIntObjectValue("DigitalOutput_DO2_Mode");
            UInt32 simMode = (UInt32)DTMHelper.GetUIntObjectValue("Coordinator_simulationMode");
            // The group is shown and the simulation-mode list refreshed first. The steps below
            // leave the group visible only when DO2 mode is 1, with just the logic combo inside.
            grpDigitalOutput5152.Visible = true;
            FilterSimulationMode();
            if (do2Mode == 0 || do2Mode == 2)
            {
                grpDigitalOutput5152.Visible = false;
            }
            else
            {
                // With DO1 mode 2 and DO2 mode 4, the group is hidden and the method returns
                // before the inner inputs are touched.
                if (do1Mode == 2)
                {
                    if (do2Mode == 4)
                    {
                        grpDigitalOutput5152.Visible = false;
                        return;
                    }
                }
                cboDO5152Logic.Visible = false; txtDO25152Pulse.Visible = false;
                // Here the group itself is hidden and shown again only for mode 1, and the pulse
                // input stays hidden in every case.
                grpDigitalOutput5152.Visible = false;
                if (do2Mode == 1)
                {
                    cboDO5152Logic.Visible = true;
                    grpDigitalOutput5152.Visible = true;

                }
                else if (do2Mode == 4 || do2Mode == 5 || do2Mode == 6)
                {

                }
            }
        }
        /// <summary>
        /// Applies the DO5152 visibility rules without calling FilterSimulationMode. Unlike
        /// DO2ModeChanged, DO2 modes other than 0, 1 and 2 leave the group visible with both inner
        /// inputs hidden. The exception is DO1 mode 2 with DO2 mode 4, which hides the group.
        /// </summary>
        private void DO2ModeChangedMint()
        {
            UInt32 do1Mode = (UInt32)DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode");
            UInt32 do2Mode = (UInt32)DTMHelper.GetUIntObjectValue("DigitalOutput_DO2_Mode");
            grpDigitalOutput5152.Visible = true;
            if (do2Mode == 0 || do2Mode == 2)
            {
                grpDigitalOutput5152.Visible = false;
            }
            else
            {
                if (do1Mode == 2)
                {
                    if (do2Mode == 4)
                    {
                        grpDigitalOutput5152.Visible = false;
                        return;
                    }
                }
                cboDO5152Logic.Visible = false; txtDO25152Pulse.Visible = false;
                if (do2Mode == 1)
                {
                    cboDO5152Logic.Visible = true;

                }
                else if (do2Mode == 4 || do2Mode == 5 || do2Mode == 6)
                {

                }
            }
        }
        /// <summary>
        /// Method to filter the DigitalOutput Simulation DOV1V2 when DO3 mode is changed
        /// </summary>
        private void DO3ModeChanged()
        {
            UInt32 slot1OptionCard = (UInt32)DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1");
            UInt32 slot2OptionCard = (UInt32)DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2");
            // Nothing changes, not even the simulation-mode list, unless at least one slot holds
            // card 3.
            if (slot1OptionCard == 3 || slot2OptionCard == 3)
            {
                UInt32 do3Mode = (UInt32)DTMHelper.GetUIntObjectValue("DigitalOutput_DO3_Mode");
                grpDigitalOutputV1V2.Visible = true;
                FilterSimulationMode();
                // DO3 mode 0 hides the group and mode 1 shows the logic combo; any other mode
                // leaves the group visible with the combo hidden.
                if (do3Mode == 0)
                {
                    grpDigitalOutputV1V2.Visible = false;
                }
                else
                {
                    cboDOV1V2Logic.Visible = false;
                    if (do3Mode == 1)
                    {
                        cboDOV1V2Logic.Visible = true;
                    }
                }
            }
        }
        /// <summary>
        /// Method to filter the Simulation Mode butten V1 V2 and V3 V4 on changing CO2 mode
        /// </summary>
        private void CO2ModeChanged()
        {
            UInt32 co2Mapping = (UInt32)DTMHelper.GetUIntObjectValue("Coordinator_outputMappingCO2");
            UInt32 slot1OptionCard = (UInt32)DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1");
            // The input is hidden first, then shown again only when slot 1 holds card 1 and the
            // CO2 mapping is non-zero, which is the same rule GroupBoxNameChange uses for it.
            txtCurrentOutV1V2.Visible = false;
            FilterSimulationMode();
            if (slot1OptionCard == 1)
            {
                if (co2Mapping != 0)
                {
                    txtCurrentOutV1V2.Visible = true;
                }
            }

        }
        #endregion
    }
}
