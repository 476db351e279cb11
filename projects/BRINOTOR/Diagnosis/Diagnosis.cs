/*
 * Hosts a diagnostics view as a COM-registered ActiveX user control, with a navigation tree on the
 * left and a stack of child panels on the right. The host supplies an applet item manager through
 * IView.SetAppletItemManagRef, which builds the item set, registers private connection, release
 * and lock items and connects. IDtmActiveXControl.Init then registers the view and copies shared
 * references into static DTMHelper members. It also wires the child panels, builds the tree, shows
 * the overview panel, applies button access and forces a read sequence. A tree click passes a node
 * tag to ShowControl, which hides every panel, shows one, moves cyclic value registration to it
 * and bolds its path in the tree. The OK, Apply, Cancel and Close buttons map the current panel
 * tag to a write sequence or a close request. NotifyChanged reacts to connection, release and lock
 * items, and work that may arrive off the UI thread is posted with BeginInvoke.
 */
namespace BRINOTOR.Src.Diagnosis
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Diagnostics;
    using System.Globalization;
    using System.Runtime.InteropServices;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using Jigfdt.Fdt100;
    using Microsoft.Win32;
    using DRAVEVIO.DTM500.Library; // for Interface
    using GARSATRO.Src;
    using Telerik.WinControls;
    using Telerik.WinControls.UI;
    using Color = System.Drawing.Color;

    /// <summary>
    /// Implements five roles at once: IDtmActiveXControl for start-up and release by the host,
    /// IView for item notifications, IResource for text, images and audit forwarding to child
    /// controls, IContextHelp for the help ID, and UserControl for the visible surface. Most state
    /// lives in private fields that Init, SetAppletItemManagRef and ShowControl fill. Cleanup
    /// clears that state in turn.
    /// </summary>
    public sealed class Diagnosis : UserControl, IResource, IView, IContextHelp, IDtmActiveXControl
    {
        private List<string> lsttreeNodes = new List<string>();

        /// <summary>
        /// Item collection created in IView.SetAppletItemManagRef from the manager and view handle.
        /// NotifyChanged returns ERR_UNKNOWN while it is null. Cleanup's finally block unregisters
        /// views through it, disposes it and sets it back to null.
        /// </summary>
        private DTGSVItems objSvItems = null;

        /// <summary>
        /// Set in Init by an "as" cast of the IDtm argument, so it is null when the object does not
        /// implement IFDTManagerCallback. In that case the next call on it throws
        /// NullReferenceException, which Init catches and passes to CloseOnError. Cleanup sets it
        /// to null.
        /// </summary>
        private IFDTManagerCallback objFDTManagerRef = null;

        /// <summary>
        /// Written twice: first by IView.SetAppletItemManagRef from its argument, then by Init from
        /// FetchAppletItemmanager. Whichever runs last is the one RegisterSubControls and the print
        /// handler use.
        /// </summary>
        private IAppletItemManager objAppletItemManager;

        /// <summary>
        /// Instance copy of DTGDebuggerHelper.GetInstance. Only the constructor traces through it,
        /// while the rest of the class uses the static objDebugger read from the same property.
        /// </summary>
        private readonly DTGDebuggerHelper objDebugHelper;

        /// <summary>
        /// Shared by every Diagnosis instance because it is static. It is initialised once when the
        /// type is first used.
        /// </summary>
        internal static DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// Frame-side callback obtained in Init from FetchStartAlwaysView. It supplies resource
        /// strings, user level, lock status, culture and sequence starts. Cleanup sets it to null,
        /// after which the IResource getters return their fallback values.
        /// </summary>
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// Tag passed as the component name to the constructor trace and to every
        /// DebugTrace.LogError call.
        /// </summary>
        private const string COMPONENT_NAME = "DRAVEVIO DTM Mag_IF DP -> Diagnosis";

        /// <summary>
        /// Dialog helper taken from Dlg.GetInstance in SetAppletItemManagRef. The message boxes in
        /// PrepareToRelease and the Cancel handler, and the error dialogs in both CloseOnError
        /// overloads, go through it.
        /// </summary>
        private IDlg objDlg;

        /// <summary>
        /// Holds this control typed as IView. It is a field because InvokeSVAppletRegisterView and
        /// fncStartFormbyRef take the view by ref.
        /// </summary>
        private IView objIView;

        /// <summary>
        /// Help helper created in the constructor. It opens the help file named by objSvItems in
        /// the language given by the country code.
        /// </summary>
        private IDlgHelp objHelp = null;

        /// <summary>
        /// Invoke ID received in Init and stored only after the view has been registered and
        /// started. CloseActivex receives it on every close path, and the About handler writes it
        /// into the FDT_InvokeId item.
        /// </summary>
        private string strInvokeID;

        /// <summary>
        /// Set by Cleanup so the body of Cleanup runs once. A second call returns early, though its
        /// finally block still runs.
        /// </summary>
        private bool blnDisposed = false;

        /// <summary>
        /// Tag of the panel ShowControl last showed, stored exactly as received (for example
        /// "DTM_DIAG_OVERVIEW"). ConditionalDownload and the Cancel handler switch on it.
        /// </summary>
        private string strControlName;

        /// <summary>
        /// Name of the second-level tree branch that ShowControl bolds for the current panel. Each
        /// case sets it, and the default case leaves the previous value in place.
        /// </summary>
        private string strSubNodeName;

        /// <summary>
        /// Caption shown in lblWindowName. ShowControl rebuilds it on each call, starting from
        /// "Diagnostics".
        /// </summary>
        private string strDisplay;

        /// <summary>
        /// Mirror of the "&amp;&amp;private&amp;&amp;Connect" item, kept by NotifyChanged.
        /// SetAppletItemManagRef connects only while it is false.
        /// </summary>
        private bool blnConnected = false;

        /// <summary>
        /// Tree node currently drawn bold for the shown panel. It is un-bolded when the next panel
        /// is chosen, and reselected when the user clicks the "Diagnostics" root.
        /// </summary>
        private RadTreeNode lastSelectedNode = null;

        /// <summary>
        /// Context help ID returned by IContextHelp.ContextHelpID. It stays 0 until ShowControl
        /// picks a panel, and the overview sets it to 1081.
        /// </summary>
        private int intHelpIndex = 0;

        private System.IAsyncResult objAsyncRestult = null;
        /// <summary>
        /// Lock state of the frame. ApplyUserAccess writes it from the
        /// "&amp;&amp;private_Fdt&amp;&amp;Locked" item, and NotifyChanged writes it when that item
        /// changes.
        /// </summary>
        private bool blnFdtLocked;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Registers for creating a registory entries
        /// </summary>
        /// <param name="type">The type being registered.</param>
        [ComRegisterFunction]
        [ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // Only SecurityException is caught here, so registration without write access to
            // HKEY_CLASSES_ROOT ends without adding the keys. Any other exception propagates to
            // the caller of the registration function.
            try
            {
                // Opens the class's CLSID key writable, using the "B" GUID format with braces.
                // OpenSubKey returns null when the key does not exist, so the key must already be
                // present before this function adds its subkeys.
                RegistryKey regTest = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                // An empty "Control" subkey is the COM marker that lets containers list the class
                // as an insertable ActiveX control.
                regTest.CreateSubKey("Control");
                // Adds an implemented component category subkey for the class.
                regTest.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                // Writes a fixed MiscStatus value as the default value of that subkey.
                regTest.CreateSubKey("MiscStatus").SetValue(string.Empty, "131457");
                // Points the class at the assembly's type library by its GUID, in the same brace
                // form as the CLSID.
                regTest.CreateSubKey("TypeLib").SetValue(string.Empty, Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                // Invariant culture keeps the version digits free of locale-specific formatting.
                CultureInfo ci = CultureInfo.InvariantCulture;
                Version Ver = type.Assembly.GetName().Version;
                regTest.CreateSubKey("Version").SetValue(string.Empty, Ver.Major.ToString(ci) + "." + Ver.Minor.ToString(ci));
                // Closing flushes and releases the writable key handle; the subkeys created above
                // are left open to the garbage collector.
                regTest.Close();
            }
            catch (System.Security.SecurityException)
            {
            }
        }

        /// <summary>
        /// UnRegisters for removing the registry entries
        /// </summary>
        /// <param name="type ">unique id</param>
        [ComUnregisterFunction]
        [ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            // DeleteSubKeyTree throws ArgumentException when the CLSID key is absent, and that
            // case is swallowed. Unregistering twice, or without rights, therefore ends quietly.
            try
            {
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
            }
            catch (ArgumentException)
            {
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="Diagnosis"/> class.
        /// </summary>
        public Diagnosis()
        {
            // The debugger helper is fetched before InitializeComponent so the very first trace
            // line can be written.
            this.objDebugHelper = DTGDebuggerHelper.GetInstance;
            this.objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.INFORMATIONAL, "Inside Diagbosis Constructor");
            // InitializeComponent creates ixteBex1 and the child panels, so it must run before any
            // of the event wiring below.
            InitializeComponent();
            // Menu items of the header bar are wired here rather than in InitializeComponent; the
            // toolbar's own FromDeviceClick and HideNavClick events are wired there.
            this.ixteBex1.IdentficationToolStripMenuItem.Click += new EventHandler(this.dTMIdentficationToolStripMenuItem_Click);
            this.ixteBex1.NavigationToolStripMenuItem.Click += new EventHandler(this.dTMNaviagationToolStripMenuItem_Click);
            // Both menu items start checked. This matches CheckNavigationButton and
            // CheckIdentificationButton being true in InitializeComponent, so the first click
            // toggles them off.
            this.ixteBex1.NavigationToolStripMenuItem.Checked = true;
            this.ixteBex1.IdentficationToolStripMenuItem.Checked = true;
            this.ixteBex1.ToolBarToolStripMenuItem.Click += new EventHandler(this.dTMToolBarToolStripMenuItem_Click);
            this.ixteBex1.HelpDTMToolStripMenuItem.Click += new EventHandler(this.ixteBex1_HelpButtonClick);
            // The toolbar help button, the help menu item and the F1 HelpRequested event all end
            // in the same handler.
            this.ixteBex1.HelpButtonClick += new EventHandler(this.ixteBex1_HelpButtonClick);
            // The navigation pane starts collapsed. MakeTree uncollapses it only when the tree has
            // at least one child under the root.
            this.splitContainer1.Panel1Collapsed = true;
            this.ixteBex1.PrintButtonClick += new EventHandler(this.ixteBex1_PrintButtonClick);
            this.ixteBex1.PrintToolStripMenuItem.Click += new EventHandler(this.ixteBex1_PrintButtonClick);
            this.ixteBex1.CloseToolStripMenuItem.Click += new EventHandler(this.dTMCloseToolStripMenuItem_Click);
            // Menu entries for new, file import/export, database and user settings are hidden
            // because this view offers none of those actions.
            this.ixteBex1.NewToolStripMenuItem.Visible = false;
            this.ixteBex1.ImpFileToolStripMenuItem.Visible = false;
            this.ixteBex1.ExpFileToolStripMenuItem.Visible = false;
            this.ixteBex1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            this.ixteBex1.SaveToDatabaseToolStripMenuItem.Visible = false;
            this.ixteBex1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            this.ixteBex1.UsDftStngToolStripMenuItem.Visible = false;
            this.ixteBex1.UsToolStripMenuItem.Visible = false;
            this.ixteBex1.ViewSettingToolStripMenuItem.Visible = false;
            // Leaves only the From Device action enabled on the toolbar. EnableButtonDevice is
            // switched on again by ApplyUserAccess only for an operator while the frame is
            // unlocked.
            this.ixteBex1.VisibleButtonDevice = false;
            this.ixteBex1.VisibleButtonDataBase = false;
            this.ixteBex1.EnableToDeviceButton = false;
            this.ixteBex1.EnableFromDeviceButton = true;
            this.ixteBex1.EnableButtonDataBase = false;
            this.ixteBex1.EnableButtonDevice = false;
            this.ixteBex1.CheckIdentificationButton = false;
            

            // Help helper is created once per control and reused for every help request.
            objHelp = new DlgHelp();
            // A HelpEventHandler can wrap the (object, EventArgs) handler because HelpEventArgs
            // derives from EventArgs, so F1 opens the same help file as the toolbar button.
            this.HelpRequested += new HelpEventHandler(this.ixteBex1_HelpButtonClick);
            this.ixteBex1.CheckIdentificationButton = false;
            // About is wired last; it only writes private FDT items and does not open a dialog
            // itself.
            this.ixteBex1.AboutToolStripMenuItem.Click += new EventHandler(this.dTMAboutToolStripMenuItem_Click);
            
            this.objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.INFORMATIONAL, "End of Diagnosis Constructor");
        }

        // <summary>
        //// Interface Implementations
        //// </summary>
        //// <param name="invokeId">
        //// The invoke Id identifies the initializing process.
        ////  In case the DTM can handle several open networks
        ////  it can link the connection to the related network via this ID.
        //// </param>
        //// <param name="functionCall">
        //// This string opens the GUI at start-up on an initial node.
        //// </param>
        //// <param name="dtm">
        //// The interface object of the DTM.
        //// </param>
        //// <returns>
        //// returns true on sucess else retuns false
        //// </returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            // Tracks the result of view registration. It is reset once more at the next step
            // before being assigned from InvokeSVAppletRegisterView.
            bool blnInit = false;
            try
            {
                // Check DTM instance is null or not  
                if (dtm == null)
                {
                    // A null DTM returns false at once, before any field is set or any trace is
                    // written.
                    return false;
                }

                // The "as" cast yields null for a DTM that does not implement IFDTManagerCallback,
                // and the call on the next line then throws NullReferenceException, which is
                // handled by the catch below.
                this.objFDTManagerRef = dtm as IFDTManagerCallback;
                blnInit = false;
                // The start-always callback is hard-cast to IAlwaysView. All later resource,
                // sequence and access calls go through that interface.
                IDTMStartAlwaysCallback objDTMStartAlways = this.objFDTManagerRef.FetchStartAlwaysView();
                this.objAlwaysView = (IAlwaysView)objDTMStartAlways;
                this.objIView = (IView)this;
                // Registers this control under the invoke ID and start-up function call. A false
                // result is traced and returned before any other state changes.
                blnInit = this.objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);
                if (!blnInit)
                {
                    objDebugger.DTGTraceMessage(this.Name, Severity.ERROR, "IDtmActiveXControl.Init failed");
                    return false;
                }
                
                // Replaces the manager stored by SetAppletItemManagRef with the one the FDT
                // manager returns.
                this.objAppletItemManager = this.objFDTManagerRef.FetchAppletItemmanager();
                // Starts this form by reference under its full type name. Any code other than OK
                // ends Init with false before the invoke ID is stored.
                GeneralCodes gcStartFormbyRef = this.objAppletItemManager.fncStartFormbyRef(
                                                                                      ref this.objIView,
                                                                                      "BRINOTOR.Src.Diagnosis.Diagnosis");
                if (gcStartFormbyRef != GeneralCodes.OK)
                {
                    return false;
                }

                // The invoke ID is stored only after registration and start succeeded, so the
                // close paths use the ID of a registered view.
                this.strInvokeID = invokeId;
                // Copies references into static DTMHelper members shared by every user of
                // DTMHelper; a second instance's Init overwrites them. objSvItems and objDlg are
                // copied with whatever SetAppletItemManagRef has put in them by this point.
                DTMHelper._objAlwaysView = objAlwaysView;
                DTMHelper.AppletItemManager = this.objAppletItemManager;
                DTMHelper.objSvItems = this.objSvItems;
                DTMHelper.objDlg = this.objDlg;
                // The hidden item handler binds to the manager with this control as its resource
                // source. Cleanup later calls UnRegister on it and drops the reference.
                if (this.dtgCtrlItemHandler1 != null) this.dtgCtrlItemHandler1.Register(this.objAppletItemManager, (IResource)this);
                
                // When Init runs off the UI thread each step is posted with BeginInvoke, and
                // posted delegates run on the UI thread in posting order. RegisterSubControls,
                // MakeTree, SetInitialGUI, CheckAccess and StartUpload therefore keep this
                // sequence in both threading cases.
                if (this.InvokeRequired)
                    this.BeginInvoke(new System.Windows.Forms.MethodInvoker(RegisterSubControls));
                else
                    RegisterSubControls();

                // Called directly even off the UI thread, so the panel text refresh is not queued
                // behind RegisterSubControls as the other steps are.
                this.UpdateDisplay();

                // The tree must exist before SetInitialGUI, because ShowControl indexes
                // radTreeView1.Nodes[0].Nodes by fixed position.
                if (this.InvokeRequired)
                    this.BeginInvoke(new System.Windows.Forms.MethodInvoker(MakeTree));
                else
                    MakeTree();

                // Shows the overview panel as the first page and sets its help index, caption and
                // bold node.
                if (this.InvokeRequired)
                    this.BeginInvoke(new System.Windows.Forms.MethodInvoker(SetInitialGUI));
                else
                    SetInitialGUI();

                // Runs after SetInitialGUI on purpose. ShowControl makes the Apply button visible
                // for the overview, and CheckAccess then hides OK, Cancel and Apply again for a
                // locked frame or a user who is neither service nor engineer.
                if (this.InvokeRequired)
                {
                    MethodInvoker _delegatee = delegate()
                    {
                        CheckAccess();
                    };
                    this.BeginInvoke(_delegatee);
                }
                else
                    CheckAccess();

                // Resets NamurUpdated to 0. On the UI thread this overwrites the 3 that
                // ShowControl just wrote for the overview. Off the UI thread this runs first, and
                // the posted ShowControl writes 3 afterwards.
                DTMHelper.PutItemValue("NamurUpdated", 0, GARSATRO.Src.DataType.Integer);

                // The upload is queued last, so the read sequence starts once the tree, the
                // initial panel and the button state are in place.
                if (this.InvokeRequired)
                {
                    MethodInvoker _delegatee = delegate()
                    {
                        StartUpload();
                    };
                    this.BeginInvoke(_delegatee);
                }
                else
                    StartUpload();

                //// done for Init to take heigh of normal custom window calculations
                if (!this.InvokeRequired)
                    this.Size = new Size(758, 644);

                // True means registration, start-up and the immediate steps ran. Steps posted with
                // BeginInvoke may still be pending at this point.
                return true;
            }
            catch (NullReferenceException e)
            {
                // Only NullReferenceException is caught. It shows the critical error dialog with
                // the message ID and runs the Cancel handler, which closes the control.
                this.CloseOnError(e, "IDtmActiveXControl.Init failed");
                return false;
            }
        }

        //// <summary>
        //// Interface Implementations
        //// </summary>
        //// <returns>
        //// returns true on sucess else retuns false
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // When the overview reports simulation mode, the user is told before release, and
            // simulation is switched off only if the box returns OK.
            if (this.diagnosisOverview1.blnSimlnMode)
            {
                // ServiceNotification shows the box on the active desktop even though the host
                // owns the window. The box offers only an OK button.
                if(this.objDlg.DTGMessageBox(this.objAlwaysView.LoadResString("DTM_INFRMN_SIMLN"), MessageBoxButtons.OK, 
                                        MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 
                                        MessageBoxOptions.ServiceNotification, 
                                        this.objAlwaysView.LoadResString("DTM_INFORMATION"), string.Empty, 0)==DialogResult.OK)
                {
                    // Pending item changes are committed before simulation is switched off, the
                    // reverse of Cancel, which discards them.
                    dtgCtrlItemHandler1.CommitDataChanges();

                    if (this.InvokeRequired)
                    {
                        MethodInvoker _delegatee = delegate()
                        {
                            this.diagnosisOverview1.SwitchOffSimulation();
                        };
                        this.BeginInvoke(_delegatee);
                    }
                    else
                    {
                        this.diagnosisOverview1.SwitchOffSimulation();
                    }
                }
            }

            // ClearAll and Cleanup run whatever the message box returned, and the method returns
            // true whenever it completes.
            this.diagnosisOverview1.ClearAll();
            this.Cleanup();
            return true;
        }

        /// <summary>
        /// Dtgs the header bar1_ hide nav click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ixteBex1_HideNavClick(object sender, EventArgs e)
        {
            // Keeps the menu item's check state in step with the toolbar navigation toggle, then
            // shows or hides the tree pane to match.
            if (this.ixteBex1.CheckNavigationButton)
            {
                this.ixteBex1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                this.ShowNavigation(true);
            }
            else
            {
                this.ixteBex1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                this.ShowNavigation(false);
            }
        }

        /// <summary>
        /// Dtgs the header bar1_ from device click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void IxteBex1FromDeviceClick(object sender, EventArgs e)
        {
            try
            {
                // Forces the same ReadDiagnosisSettings sequence as StartUpload. Both the failure
                // and the success message are written through LogError.
                GeneralCodes gc = this.objAlwaysView.ForceSequence("ReadDiagnosisSettings");

                if (gc != GeneralCodes.OK) DebugTrace.LogError(COMPONENT_NAME, " Error in Starting Sequence");
                else DebugTrace.LogError(COMPONENT_NAME, "Started Sequence Parametrize_Upload succesfully");
            }
            catch (NullReferenceException exp)
            {
                // A NullReferenceException, for example before Init has set objAlwaysView, shows
                // DTM_UPDATE_FAILED and then runs the Cancel handler.
                this.CloseOnError(exp, "DTM_UPDATE_FAILED");
            }
        }

        /// <summary>
        /// Dtgs the header bar1_ help button click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ixteBex1_HelpButtonClick(object sender, EventArgs e)
        {
            try
            {
                //// Opn the Help File
                string strHelpFileName = this.objSvItems.FetchHelpFileName();
                // The help file name comes from the item set and the language from the frame's
                // country code, converted to an int. Before SetAppletItemManagRef, objSvItems is
                // null and the call only logs.
                this.objHelp.ShowHelp(this, Convert.ToInt32(this.objAlwaysView.GetCountryCode), strHelpFileName);
            }
            catch (NullReferenceException exp)
            {
                // Errors here are logged only; the control stays open.
                objDebugger.DTGDebugMessage(this.Name, Severity.ERROR, exp.StackTrace + exp.Message);
            }
        }

        /// <summary>
        /// Dtms the naviagation tool strip menu item_ click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void dTMNaviagationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Mirror of the toolbar navigation handler: the menu item's Checked state drives the
            // toolbar button and the tree pane.
            if (this.ixteBex1.NavigationToolStripMenuItem.Checked)
            {
                this.ixteBex1.CheckNavigationButton = true; // Show
                this.ShowNavigation(true);
            }
            else
            {
                this.ixteBex1.CheckNavigationButton = false;  // Hide
                this.ShowNavigation(false);
            }
        }

        /// <summary>
        /// Dtms the identfication tool strip menu item_ click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void dTMIdentficationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies the menu item's Checked state to the toolbar's identification button.
            // ShowHeaderBar then picks the header layout from both menu check states.
            if (this.ixteBex1.IdentficationToolStripMenuItem.Checked)
            {
                this.ixteBex1.CheckIdentificationButton = true; // Show
            }
            else
            {
                this.ixteBex1.CheckIdentificationButton = false; // Hide
            }

            this.ShowHeaderBar();
        }

        /// <summary>
        /// Dtms the about tool strip menu item_ click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void dTMAboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
            // The About dialog is requested by writing three private items in order: the invoke
            // ID, the view type name, then the operation name. Each failure is logged, and the
            // following writes are still attempted.
            GeneralCodes gc = DTMHelper.PutItemValue("&&private_FDT&&FDT_InvokeId", this.strInvokeID, GARSATRO.Src.DataType.String);
            if (gc != GeneralCodes.OK) objDebugger.DTGDebugMessage(this.Name, Severity.ERROR, "Updating AppletItems in PRIV_APPLETITEM_FDT_FDTINVOKEID FAILED");
            gc = DTMHelper.PutItemValue("&&private_FDT&&ActiveX_Viewname", "DRAVEVIO.DTM500.Library.DTGAbout", GARSATRO.Src.DataType.String);
            if (gc != GeneralCodes.OK) objDebugger.DTGDebugMessage(this.Name, Severity.ERROR, "Updating AppletItems in PRIV_APPLETITEM_FDT_ACTIVEXVIEWNAME FAILED");
            gc = DTMHelper.PutItemValue("&&private_FDT&&FDT_Operation", "IFdtActiveX::OpenActiveXControlRequest", GARSATRO.Src.DataType.String);
            if (gc != GeneralCodes.OK) objDebugger.DTGDebugMessage(this.Name, Severity.ERROR, "Updating AppletItems in PRIV_APPLETITEM_FDT_FDTOPERATION FAILED");
        }

        /// <summary>
        /// Dtms the close tool strip menu item_ click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void dTMCloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close the Activex
            dtgCtrlItemHandler1.DiscardDataChanges();
            // Pending changes are discarded before the ActiveX close request, so nothing is
            // committed on this path.
            this.objSvItems.CloseActivex(this.strInvokeID);
        }

        /// <summary>
        /// Dtgs the header bar1_ print button click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event occured</param>
        private void ixteBex1_PrintButtonClick(object sender, EventArgs e)
        {
            // Starts as REGISTER_FAILED so the print view is shown only when the manager
            // explicitly returns OK.
            GeneralCodes gcRegView = GeneralCodes.REGISTER_FAILED;
            // A new DTMPrintView is created on each click and registered with the applet item
            // manager before being shown.
            IView objPrintView = new DTMPrintView();
            gcRegView = this.objAppletItemManager.fncRegisterView(objPrintView);
            if (gcRegView == GeneralCodes.OK)
            {
                objPrintView.Show();
            }
        }

        /// <summary>
        /// Dtms the tool bar tool strip menu item_ click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event occured</param>
        private void dTMToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Recomputes the header layout from the toolbar and identification check states.
            this.ShowHeaderBar();
        }

        /// <summary>
        /// Dtgs the button control1_ cancel button click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event occured</param>
        private void dtgButtonControl1_CancelButtonClick(object sender, EventArgs e)
        {
            // Wired to both Cancel (Button2) and Close (Button4), and also called by both
            // CloseOnError overloads. The overview panel gets a special path while simulation is
            // active.
            if (this.strControlName == "DTM_DIAG_OVERVIEW")
            {
                // Simulation is detected by comparing the overview's active tree text with the
                // localized DTM_SIMULATION string.
                if (this.diagnosisOverview1.strActiveTree == this.objAlwaysView.LoadResString("DTM_SIMULATION"))
                {
                    // If the user answers No, nothing happens and the control stays open with
                    // simulation running.
                    if (this.objDlg.DTGMessageBox(this.objAlwaysView.LoadResString("DIA_STOP_DIAG_SIMLN"), MessageBoxButtons.YesNo,
                                               MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                                                this.objAlwaysView.LoadResString("DTM_WARNING"), string.Empty, 0) == DialogResult.Yes)
                    {
                        // Discard, switch off simulation, then close, in that order. Off the UI
                        // thread the switch-off is posted, so the close request can run before it.
                        dtgCtrlItemHandler1.DiscardDataChanges();
                        if (this.InvokeRequired)
                        {
                            MethodInvoker _delegatee = delegate()
                            {
                                this.diagnosisOverview1.SwitchOffSimulation();
                            };
                            this.BeginInvoke(_delegatee);
                        }
                        else
                        {
                            this.diagnosisOverview1.SwitchOffSimulation();
                        }
                        this.objSvItems.CloseActivex(this.strInvokeID);
                    }
                }
                else
                {
                    // The overview without simulation closes without discarding item changes,
                    // unlike every other panel.
                    this.objSvItems.CloseActivex(this.strInvokeID);
                }
            }
            else
            {
                // Every panel other than the overview discards pending item changes before the
                // close request.
                dtgCtrlItemHandler1.DiscardDataChanges();
                this.objSvItems.CloseActivex(this.strInvokeID);
            } 
        }

        /// <summary>
        /// Dtgs the button control1_ ok button click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event occured</param>
        private void dtgButtonControl1_OkButtonClick(object sender, EventArgs e)
        {
            // Writes the current panel's data and then closes without waiting on the result.
            // Sequences started by ConditionalDownload run in the frame after this call returns.
            this.ConditionalDownload();
            this.objSvItems.CloseActivex(this.strInvokeID);
        }

        /// <summary>
        /// Dtgs the button control1_ apply button click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event occured</param>
        private void dtgButtonControl1_ApplyButtonClick(object sender, EventArgs e)
        {
            // Apply writes the current panel's data and leaves the control open.
            this.ConditionalDownload();
        }

        /// <summary>
        /// Conditionals the download.
        /// </summary>
        private void ConditionalDownload()
        {
            // Maps the current panel tag to its write action. Tags with no case here, such as
            // DTM_EVENTHISTORY, NOISECHECK, FINGERPRINTS or OUTPUTREADING, write nothing.
            switch (this.strControlName)
            {
                case "DTM_DIAG_OVERVIEW":
                    // The overview writes only when simulation mode was set on it. Otherwise Apply
                    // on the overview does nothing.
                    if (this.diagnosisOverview1.blnSetSimulationMode) this.diagnosisOverview1.WriteSimulation();
                    break;
                case "DTM_MASKING":
                    this.diagConfiguration1.WriteConfiguration();
                    break;
                case "DIA_NECONFIG":
                    // NamurUpdated is reset to 0 before the NAMUR configuration download. This
                    // case uses StartSequence with a constant name, while the other cases call
                    // ForceSequence with literal names.
                    DTMHelper.PutItemValue("NamurUpdated", 0, GARSATRO.Src.DataType.Integer);
                    this.objAlwaysView.StartSequence(Constants.SEQUENCE_NAMURCONFIGURATION_DOWNLOAD);
                    break;
                case "MAINTENANCECONTROL":
                    // Each of the following cases runs one named frame sequence for its panel; the
                    // sequence name is the only difference between them.
                    this.objAlwaysView.ForceSequence("WriteMaintenanceTimerReset");
                    break;
                case "ALARMLIMITS":
                    this.objAlwaysView.ForceSequence("Download_AlarmLimits");
                    break;
                case "GROUPMASKING":
                    this.objAlwaysView.ForceSequence("WRITEGROUPMASKING");
                    break;
                case "DIAGINTERVAL":
                    this.objAlwaysView.ForceSequence("WRITEDIAGINTERVAL");
                    break;
                case "DIAGNOSISSIL":
                    this.objAlwaysView.ForceSequence("WRITEDIAGSIL");
                    break;
                case "DIAGNOSISCOIL":
                    this.objAlwaysView.ForceSequence("WRITEDIAGCOIL");
                    break;
                case "DIAGNOSISGASBUBBLE":
                    this.objAlwaysView.ForceSequence("WRITEDIAGGASB");
                    break;
                case "DIAGNOSISTFE":
                    this.objAlwaysView.ForceSequence("WRITEDIAGDIAGTFE");
                    break;
                case "DIAGCONDUCTIVITY":
                    this.objAlwaysView.ForceSequence("WRITECONDTIVITYONOFF");
                    break;
                default:                    
                    break;
            }
        }

        /// <summary>
        /// Dtms the tree view1_ node mouse up.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="Telerik.WinControls.UI.RadTreeViewMouseEventArgs"/> instance containing the event data.</param>
        private void radTreeView1_NodeMouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            // Clicking the root named "Diagnostics" only reselects the last chosen node. If no
            // node was chosen yet, the null lastSelectedNode throws and the exception is logged
            // here.
            try
            {
                if (string.Equals(e.Node.Text, "Diagnostics"))
                {
                    this.lastSelectedNode.Selected = true;
                    return;                    
                }
                // A node without a Tag throws NullReferenceException, which is caught and logged.
                // An empty tag is ignored without changing the panel.
                string strCurrentControl = e.Node.Tag.ToString();
                if (!string.IsNullOrEmpty(strCurrentControl)) this.ShowControl(strCurrentControl);
            }
            catch (NullReferenceException exp)
            {
                objDebugger.DTGDebugMessage(this.Name, Severity.ERROR, exp.StackTrace + exp.Message);
            }
        }

        /// <summary>
        /// Starts the upload.
        /// </summary>
        private void StartUpload()
        {
            // Reads the diagnosis settings from the device, then takes cyclic reading away from
            // several panels. Each panel's cyclic reading is registered again only when
            // ShowControl shows that panel.
            this.objAlwaysView.ForceSequence("ReadDiagnosisSettings");
            outputreading.UnRegisterCyclicValues();
            this.diagnosisOverview1.UnregisterCyclicObjects();
            this.diagnosisConfiguration1.UnregisterCyclicObjects();
            this.diagCoil.UnRegisterCyclicValues();            
            this.diagCond.UnRegisterCyclicValues();
            this.diagGasB.UnRegisterCyclicValues();
        }

        /// <summary>
        /// Boldns the node.
        /// </summary>
        private void BoldNode()
        {           
            // Uses the control's own font with bold style, not the node's current font. All bold
            // nodes therefore share the control's face and size.
            this.lastSelectedNode.Font = new Font(this.Font, FontStyle.Bold);
        }

        /// <summary>
        /// Shows the control.
        /// </summary>
        /// <param name="strCurrentControl">The string current control.</param>
        private void ShowControl(string strCurrentControl)
        {
            try
            {
                // Stored before anything else so ConditionalDownload and Cancel see the new tag
                // even if a later step throws.
                this.strControlName = strCurrentControl;
                // Caption base. Each case appends the localized separator and the panel's
                // localized name to it.
                this.strDisplay = "Diagnostics";

                // Every panel is hidden first, so exactly one is visible afterwards, or none if
                // the tag matches no case.
                this.diagnosisOverview1.Visible = false;
                this.eventHistory1.Visible = false;
                this.diagnosisHistory1.Visible = false;
                this.diagConfiguration1.Visible = false;
                this.slotConfiguration1.Visible = false;
                this.diagnosisConfiguration1.Visible = false;
                this.maintenanceControl1.Visible = false;
                this.diagnosisEPD1.Visible = false;
                this.clearAlarmHistory1.Visible = false;
                this.groupMasking1.Visible = false;
                this.alarmLimits1.Visible = false;
                this.noiseCheck1.Visible = false;
                this.fingerPrint1.Visible = false;
                this.diagInterval1.Visible = false;
                this.diagCoil.Visible = false;
                this.diagSIL.Visible = false;
                this.diagGasB.Visible = false;
                this.diagTfe.Visible = false;
                this.diagCond.Visible = false;
                this.outputreading.Visible = false;                
                // The history panel receives the overview's current diagnosis data on every
                // navigation, not only when the history panel itself is chosen.
                this.diagnosisHistory1.SetDiagnosis(this.diagnosisOverview1.GetDiagData, this.diagnosisOverview1.GetCurrentDiagnostics);
                // The overview's cyclic objects are registered on every call, whichever panel is
                // shown.
                this.diagnosisOverview1.RegisterCyclicobjects();
                // Cyclic reading of the other panels is removed here. Only the matching case below
                // registers the shown panel again, so at most one of them, plus the overview,
                // reads cyclically.
                this.outputreading.UnRegisterCyclicValues();
                this.diagnosisConfiguration1.UnregisterCyclicObjects();
                this.diagCoil.UnRegisterCyclicValues();
                this.diagCond.UnRegisterCyclicValues();
                this.maintenanceControl1.UnRegisterCyclicValues();
                this.diagTfe.UnRegisterCyclicValues();
                this.diagGasB.UnRegisterCyclicValues();
                this.diagnosisEPD1.UnRegisterCyclicValues();
                //// to Show a control
                switch (this.strControlName)
                {
                    // The designer places most panels far outside the visible area (x around
                    // 3291). Each case moves its panel to (8, 8) inside panel3 as well as making
                    // it visible.
                    case "DTM_DIAG_OVERVIEW":
                        this.diagnosisOverview1.Visible = true;
                        this.diagnosisOverview1.Location = new Point(8, 8);
                        // NamurUpdated is 3 for the overview and process alarm pages, 2 for the
                        // slot configuration page, and 0 after Init and before a NAMUR download.
                        DTMHelper.PutItemValue("NamurUpdated", 3, GARSATRO.Src.DataType.Integer);
                        this.strDisplay = this.strDisplay + this.objAlwaysView.LoadResString("DTM_SEPERATOR") + this.objAlwaysView.LoadResString("DTM_DIAG_OVERVIEW");
                        // The overview and PROCESSALARM show the same panel but set help indexes
                        // 1081 and 1080.
                        this.intHelpIndex = 1081;
                        this.strSubNodeName = "Process Alarm";
                        // Apply (button 3) is shown for pages that ConditionalDownload can write.
                        // It is hidden for read-only pages such as Diagnostics Values and the
                        // Diagnostics Control readings.
                        dtgButtonControl1.ShowButton3 = true;
                        dtgButtonControl1.Button3Enabled = true;
                        break;
                    case "PROCESSALARM": 
                        this.diagnosisOverview1.Visible = true;
                        this.diagnosisOverview1.Location = new Point(8, 8);
                        DTMHelper.PutItemValue("NamurUpdated", 3, GARSATRO.Src.DataType.Integer); 
                        this.strDisplay = this.strDisplay + this.objAlwaysView.LoadResString("DTM_SEPERATOR") + this.objAlwaysView.LoadResString("DTM_DIAG_OVERVIEW");
                        this.intHelpIndex = 1080;
                        this.strSubNodeName = "Process Alarm";
                        dtgButtonControl1.ShowButton3 = true;
                        dtgButtonControl1.Button3Enabled = true;
                        break;
                    case "DTM_MASKING":
                        this.diagConfiguration1.Visible = true;
                        this.diagConfiguration1.Location = new Point(8, 8);
                        this.strDisplay = this.strDisplay + this.objAlwaysView.LoadResString("DTM_SEPERATOR") + this.objAlwaysView.LoadResString("DTM_MASKING");
                        this.intHelpIndex = 1085;
                        this.strSubNodeName = "Process Alarm";
                        dtgButtonControl1.ShowButton3 = true;
                        dtgButtonControl1.Button3Enabled = true;
                        break;
                    case "DTM_EVENTHISTORY":
                        this.eventHistory1.Visible = true;
                        this.eventHistory1.Location = new Point(8, 8);
                        this.strDisplay = this.strDisplay + this.objAlwaysView.LoadResString("DTM_SEPERATOR") + this.objAlwaysView.LoadResString("DTM_EVENTHISTORY");
                        this.intHelpIndex = 1083;
                        this.strSubNodeName = "Process Alarm";
                        dtgButtonControl1.ShowButton3 = true;
                        dtgButtonControl1.Button3Enabled = true;
                        break;
                    case "DTM_DIAGHISTORY":
                        this.diagnosisHistory1.Visible = true;
                        this.diagnosisHistory1.Location = new Point(8, 8);
                        this.strDisplay = this.strDisplay + this.objAlwaysView.LoadResString("DTM_SEPERATOR") + this.objAlwaysView.LoadResString("DTM_DIAGHISTORY");
                        this.intHelpIndex = 1084;
                        this.strSubNodeName = "Process Alarm";
                        dtgButtonControl1.ShowButton3 = true;
                        dtgButtonControl1.Button3Enabled = true;
                        break;
                    case "DIA_NECONFIG":       
                        this.slotConfiguration1.Visible = true;
                        this.slotConfiguration1.Location = new Point(8, 8);
                        DTMHelper.PutItemValue("NamurUpdated", 2, GARSATRO.Src.DataType.Integer);
                        this.strDisplay = this.strDisplay + this.objAlwaysView.LoadResString("DTM_SEPERATOR") + this.objAlwaysView.LoadResString("DIA_NECONFIG");
                        this.intHelpIndex = 1082;
                        this.strSubNodeName = "Process Alarm";
                        dtgButtonControl1.ShowButton3 = true;
                        dtgButtonControl1.Button3Enabled = true;
                        break;
                    // Two tag spellings lead to the same page. strControlName keeps whichever
                    // spelling arrived, and ConditionalDownload has no case for either.
                    case "DIAGNOSIS_VALUES":
                    case "DIAGVALUES":
                        // Cyclic objects are registered before the panel becomes visible, so its
                        // first refresh can already use them.
                        diagnosisConfiguration1.RegisterCyclicObjects();
                        this.diagnosisConfiguration1.Visible = true;
                        this.diagnosisConfiguration1.Location = new Point(8, 8);
                        this.strDisplay = this.strDisplay + this.objAlwaysView.LoadResString("DTM_SEPERATOR") + this.objAlwaysView.LoadResString("DIAGVALUES");
                        this.intHelpIndex = 1100;
                        this.strSubNodeName = "Diagnostics Values";
                        dtgButtonControl1.ShowButton3 = false;
                        dtgButtonControl1.Button3Enabled = false;
                        break;
                    case "MAINTENANCE_CONTROL":
                    case "MAINTENANCECONTROL":
                        this.maintenanceControl1.Visible = true;
                        this.maintenanceControl1.Location = new Point(8, 8);
                        this.strDisplay = this.strDisplay + this.objAlwaysView.LoadResString("DTM_SEPERATOR") + this.objAlwaysView.LoadResString("MAINTENANCECONTROL");
                        // The maintenance panel is the only one that registers cyclic values after
                        // its caption is set; the order has no other effect.
                        this.maintenanceControl1.RegisterCyclicValues();
                        this.intHelpIndex = 1099;
                        this.strSubNodeName = "Maintenance Control";
                        dtgButtonControl1.ShowButton3 = true;
                        dtgButtonControl1.Button3Enabled = true;
                        break;
                    case "CLEARALARMHISTORY":
                        this.clearAlarmHistory1.Visible = true;
                        this.clearAlarmHistory1.Location = new Point(8, 8);
                        this.strDisplay = this.strDisplay + this.objAlwaysView.LoadResString("DTM_SEPERATOR") + this.objAlwaysView.LoadResString("CLEARALARMHISTORY");
                        this.intHelpIndex = 1086;
                        this.strSubNodeName = "Process Alarm";
                        dtgButtonControl1.ShowButton3 = true;
                        dtgButtonControl1.Button3Enabled = true;
                        break;
                    case "DIAGNOSTICSD":
                    case "DIAGNOSISEPD":
                        this.diagnosisEPD1.Visible = true;
                        this.diagnosisEPD1.Location = new Point(8, 8);
                        this.strDisplay = this.strDisplay + this.objAlwaysView.LoadResString("DTM_SEPERATOR") + this.objAlwaysView.LoadResString("DIAGNOSISEPD");
                        this.intHelpIndex = 1090;
                        this.strSubNodeName = "Diagnostics Control";
                        // DIAGNOSTICSD and DIAGNOSISEPD both open the EPD panel and re-register
                        // its cyclic values.
                        this.diagnosisEPD1.RegisterCyclicValues();
                        dtgButtonControl1.ShowButton3 = false;
                        dtgButtonControl1.Button3Enabled = false;
                        break;
                    case "GROUPMASKING":
                        this.groupMasking1.Visible = true;
                        this.groupMasking1.Location = new Point(8, 8);
                        this.strDisplay = this.strDisplay + this.objAlwaysView.LoadResString("DTM_SEPERATOR") + this.objAlwaysView.LoadResString("GROUPMASKING");
                        this.intHelpIndex = 1087;
                        this.strSubNodeName = "Process Alarm";
                        dtgButtonControl1.ShowButton3 = true;
                        dtgButtonControl1.Button3Enabled = true;
                        break;
                    case "ALARMLIMITS":
                        this.alarmLimits1.Visible = true;
                        this.alarmLimits1.Location = new Point(8, 8);
                        this.strDisplay = this.strDisplay + this.objAlwaysView.LoadResString("DTM_SEPERATOR") + this.objAlwaysView.LoadResString("ALARMLIMITS");
                        this.intHelpIndex = 1088;
                        this.strSubNodeName = "Process Alarm";
                        dtgButtonControl1.ShowButton3 = true;
                        dtgButtonControl1.Button3Enabled = true;
                        break;

                    case "NOISECHECK":
                        this.noiseCheck1.Visible = true;
                        this.noiseCheck1.Location = new Point(8, 8);
                        this.strDisplay = this.strDisplay + this.objAlwaysView.LoadResString("DTM_SEPERATOR") + this.objAlwaysView.LoadResString("NOISECHECK");
                        this.intHelpIndex = 1091;
                        this.strSubNodeName = "Diagnostics Control";
                        dtgButtonControl1.ShowButton3 = false;
                        dtgButtonControl1.Button3Enabled = false;
                        break;

                    case "FINGERPRINTS":
                        this.fingerPrint1.Visible = true;
                        this.fingerPrint1.Location = new Point(8, 8);
                        this.strDisplay = this.strDisplay + this.objAlwaysView.LoadResString("DTM_SEPERATOR") + this.objAlwaysView.LoadResString("FINGERPRINTS");
                        this.intHelpIndex = 1092;
                        this.strSubNodeName = "Diagnostics Control";
                        dtgButtonControl1.ShowButton3 = false;
                        dtgButtonControl1.Button3Enabled = false;
                        break;

                    // DIAGINTERVAL shows Apply because ConditionalDownload can write it through
                    // WRITEDIAGINTERVAL.
                    case "DIAGINTERVAL":
                        this.diagInterval1.Visible = true;
                        this.diagInterval1.Location = new Point(8, 8);
                        this.strDisplay = this.strDisplay + this.objAlwaysView.LoadResString("DTM_SEPERATOR") + this.objAlwaysView.LoadResString("DIAGINTERVAL");
                        this.intHelpIndex = 1093;
                        this.strSubNodeName = "Diagnostics Control";
                        dtgButtonControl1.ShowButton3 = true;
                        dtgButtonControl1.Button3Enabled = true;
                        break;

                    // DIAGNOSISSIL hides Apply here, but OK still writes it because
                    // ConditionalDownload has a WRITEDIAGSIL case.
                    case "DIAGNOSISSIL":
                        this.diagSIL.Visible = true;
                        this.diagSIL.Location = new Point(8, 8);
                        this.strDisplay = this.strDisplay + this.objAlwaysView.LoadResString("DTM_SEPERATOR") + this.objAlwaysView.LoadResString("DIAGNOSISSIL");
                        this.intHelpIndex = 1094;
                        this.strSubNodeName = "Diagnostics Control";
                        dtgButtonControl1.ShowButton3 = false;
                        dtgButtonControl1.Button3Enabled = false;
                        break;

                    case "DIAGNOSISCOIL":
                        this.diagCoil.Visible = true;
                        this.diagCoil.Location = new Point(8, 8);
                        this.strDisplay = this.strDisplay + this.objAlwaysView.LoadResString("DTM_SEPERATOR") + this.objAlwaysView.LoadResString("DIAGNOSISCOIL");
                        this.intHelpIndex = 1095;
                        this.strSubNodeName = "Diagnostics Control";
                        this.diagCoil.RegisterCyclicValues();
                        dtgButtonControl1.ShowButton3 = false;
                        dtgButtonControl1.Button3Enabled = false;
                        break;

                    case "DIAGNOSISGASBUBBLE":
                        this.diagGasB.Visible = true;
                        this.diagGasB.Location = new Point(8, 8);
                        this.strDisplay = this.strDisplay + this.objAlwaysView.LoadResString("DTM_SEPERATOR") + this.objAlwaysView.LoadResString("DIAGNOSISGASBUBBLE");
                        this.intHelpIndex = 1096;
                        this.strSubNodeName = "Diagnostics Control";
                        this.diagGasB.RegisterCyclicValues();
                        dtgButtonControl1.ShowButton3 = false;
                        dtgButtonControl1.Button3Enabled = false;
                        break;

                    case "DIAGNOSISTFE":
                        this.diagTfe.Visible = true;
                        this.diagTfe.Location = new Point(8, 8);
                        this.strDisplay = this.strDisplay + this.objAlwaysView.LoadResString("DTM_SEPERATOR") + this.objAlwaysView.LoadResString("DIAGNOSISTFE");
                        this.intHelpIndex = 1097;
                        this.diagTfe.RegisterCyclicValues();
                        this.strSubNodeName = "Diagnostics Control";
                        dtgButtonControl1.ShowButton3 = false;
                        dtgButtonControl1.Button3Enabled = false;
                        break;
                    case "DIAGCONDUCTIVITY":
                        this.diagCond.Visible = true;
                        this.diagCond.Location = new Point(8, 8);
                        this.strDisplay = this.strDisplay + this.objAlwaysView.LoadResString("DTM_SEPERATOR") + this.objAlwaysView.LoadResString("DIAGCONDUCTIVITY");
                        this.intHelpIndex = 1098;
                        this.strSubNodeName = "Diagnostics Control";
                        this.diagCond.RegisterCyclicValues();
                        dtgButtonControl1.ShowButton3 = false;
                        dtgButtonControl1.Button3Enabled = false;
                        break;

                    case "OUTPUT_READING":
                    case "OUTPUTREADING":                        
                        this.outputreading.Visible = true;
                        this.outputreading.Location = new Point(8, 8);                        
                        this.strDisplay = this.strDisplay + this.objAlwaysView.LoadResString("DTM_SEPERATOR") + this.objAlwaysView.LoadResString("OUTPUTREADING");
                        // Output readings use help index 1011, outside the 1080 to 1100 range the
                        // other pages use.
                        this.intHelpIndex = 1011;
                        this.strSubNodeName = "Output Readings";
                        this.outputreading.RegisterCyclicValues();
                        dtgButtonControl1.ShowButton3 = false;
                        dtgButtonControl1.Button3Enabled = false;
                        break;
                    // An unknown tag leaves all panels hidden. It keeps the previous help index
                    // and sub-node name, and the caption shows just "Diagnostics".
                    default:
                        break;
                }

                //// to Select a node in tree

                foreach (RadTreeNode node in this.radTreeView1.Nodes[0].Nodes)
                {
                    if (node.Text == this.objAlwaysView.LoadResString(this.strControlName))
                    {
                        // The previously bold node keeps its own font but becomes regular, so only
                        // the newly matched node is bold.
                        if (this.lastSelectedNode != null) this.lastSelectedNode.Font = new Font(this.lastSelectedNode.Font, FontStyle.Regular);
                        this.lastSelectedNode = node;
                        this.BoldNode();
                        this.radTreeView1.InvalidateLayout();
                        break;
                    }
                }

                // The five branches under the root are addressed by fixed index: 0 Process Alarm,
                // 1 Diagnostics Control, 2 Maintenance Control, 3 Diagnostics Values, 4 Output
                // Readings. The tree built by DTMHelper.MakeTree has to keep that order.
                if (this.strSubNodeName == "Process Alarm")
                {
                    // The current branch is bolded before its leaves are searched, so the branch
                    // stays bold even when no leaf text matches.
                    this.radTreeView1.Nodes[0].Nodes[0].Font = new Font(this.Font, FontStyle.Bold);
                    this.radTreeView1.Nodes[0].Nodes[1].Font = new Font(this.Font, FontStyle.Regular);
                    this.radTreeView1.Nodes[0].Nodes[2].Font = new Font(this.Font, FontStyle.Regular);
                    this.radTreeView1.Nodes[0].Nodes[3].Font = new Font(this.Font, FontStyle.Regular);
                    this.radTreeView1.Nodes[0].Nodes[4].Font = new Font(this.Font, FontStyle.Regular);
                    // The leaf search repeats the same text comparison one level down. The first
                    // match becomes lastSelectedNode, and the loop stops there.
                    foreach (RadTreeNode node in this.radTreeView1.Nodes[0].Nodes[0].Nodes)
                    {
                        if (node.Text == this.objAlwaysView.LoadResString(this.strControlName))
                        {
                            if (this.lastSelectedNode != null) this.lastSelectedNode.Font = new Font(this.lastSelectedNode.Font, FontStyle.Regular);
                            node.Font = new Font(this.Font, FontStyle.Bold);
                            // The branch is set bold again after the previous node was un-bolded,
                            // because that previous node may have been this branch.
                            this.radTreeView1.Nodes[0].Nodes[0].Font = new Font(this.Font, FontStyle.Bold);
                            this.lastSelectedNode = node;
                            this.radTreeView1.InvalidateLayout();
                            break;
                        }
                    }
                }
                else if (this.strSubNodeName == "Diagnostics Control")
                {
                    this.radTreeView1.Nodes[0].Nodes[0].Font = new Font(this.Font, FontStyle.Regular);
                    this.radTreeView1.Nodes[0].Nodes[1].Font = new Font(this.Font, FontStyle.Bold);
                    this.radTreeView1.Nodes[0].Nodes[2].Font = new Font(this.Font, FontStyle.Regular);
                    this.radTreeView1.Nodes[0].Nodes[3].Font = new Font(this.Font, FontStyle.Regular);
                    this.radTreeView1.Nodes[0].Nodes[4].Font = new Font(this.Font, FontStyle.Regular);
                    foreach (RadTreeNode node in this.radTreeView1.Nodes[0].Nodes[1].Nodes)
                    {
                        if (node.Text == this.objAlwaysView.LoadResString(this.strControlName))
                        {
                            if (this.lastSelectedNode != null) this.lastSelectedNode.Font = new Font(this.lastSelectedNode.Font, FontStyle.Regular);
                            node.Font = new Font(this.Font, FontStyle.Bold);
                            this.radTreeView1.Nodes[0].Nodes[1].Font = new Font(this.Font, FontStyle.Bold);
                            this.lastSelectedNode = node;
                            this.radTreeView1.InvalidateLayout();
                            break;
                        }
                    }
                }
                else if (this.strSubNodeName == "Maintenance Control")
                {
                    // This branch is not bolded up front, only on a matching leaf. Its first child
                    // is reset to regular before the search.
                    this.radTreeView1.Nodes[0].Nodes[0].Font = new Font(this.Font, FontStyle.Regular);
                    this.radTreeView1.Nodes[0].Nodes[1].Font = new Font(this.Font, FontStyle.Regular);
                    this.radTreeView1.Nodes[0].Nodes[3].Font = new Font(this.Font, FontStyle.Regular);
                    this.radTreeView1.Nodes[0].Nodes[4].Font = new Font(this.Font, FontStyle.Regular);
                    this.radTreeView1.Nodes[0].Nodes[2].Nodes[0].Font = new Font(this.Font, FontStyle.Regular);
                    foreach (RadTreeNode node in this.radTreeView1.Nodes[0].Nodes[2].Nodes)
                    {
                        if (node.Text == this.objAlwaysView.LoadResString(this.strControlName))
                        {
                            if (this.lastSelectedNode != null) this.lastSelectedNode.Font = new Font(this.lastSelectedNode.Font, FontStyle.Regular);
                            node.Font = new Font(this.Font, FontStyle.Bold);
                            this.radTreeView1.Nodes[0].Nodes[2].Font = new Font(this.Font, FontStyle.Bold);
                            this.lastSelectedNode = node;
                            this.radTreeView1.InvalidateLayout();
                            break;
                        }
                    }
                }
                else if (this.strSubNodeName == "Diagnostics Values")
                {
                    this.radTreeView1.Nodes[0].Nodes[0].Font = new Font(this.Font, FontStyle.Regular);
                    this.radTreeView1.Nodes[0].Nodes[1].Font = new Font(this.Font, FontStyle.Regular);
                    this.radTreeView1.Nodes[0].Nodes[2].Font = new Font(this.Font, FontStyle.Regular);
                    this.radTreeView1.Nodes[0].Nodes[3].Font = new Font(this.Font, FontStyle.Bold);
                    this.radTreeView1.Nodes[0].Nodes[4].Font = new Font(this.Font, FontStyle.Regular);
                    // The first leaf under Diagnostics Values is reset to regular before the
                    // search, then re-bolded only if it matches.
                    this.radTreeView1.Nodes[0].Nodes[3].Nodes[0].Font = new Font(this.Font, FontStyle.Regular);
                    foreach (RadTreeNode node in this.radTreeView1.Nodes[0].Nodes[3].Nodes)
                    {
                        if (node.Text == this.objAlwaysView.LoadResString(this.strControlName))
                        {
                            if (this.lastSelectedNode != null) this.lastSelectedNode.Font = new Font(this.lastSelectedNode.Font, FontStyle.Regular);
                            node.Font = new Font(this.Font, FontStyle.Bold);
                            this.radTreeView1.Nodes[0].Nodes[3].Font = new Font(this.Font, FontStyle.Bold);
                            this.lastSelectedNode = node;
                            this.radTreeView1.InvalidateLayout();
                            break;
                        }
                    }
                }
                else if (this.strSubNodeName == "Output Readings")
                {
                    this.radTreeView1.Nodes[0].Nodes[0].Font = new Font(this.Font, FontStyle.Regular);
                    this.radTreeView1.Nodes[0].Nodes[1].Font = new Font(this.Font, FontStyle.Regular);
                    this.radTreeView1.Nodes[0].Nodes[2].Font = new Font(this.Font, FontStyle.Regular);
                    this.radTreeView1.Nodes[0].Nodes[3].Font = new Font(this.Font, FontStyle.Regular);
                    // Output Readings gets no up-front bold; branch 4 turns bold only when one of
                    // its leaves matches.
                    this.radTreeView1.Nodes[0].Nodes[4].Nodes[0].Font = new Font(this.Font, FontStyle.Regular);
                    foreach (RadTreeNode node in this.radTreeView1.Nodes[0].Nodes[4].Nodes)
                    {
                        if (node.Text == this.objAlwaysView.LoadResString(this.strControlName))
                        {
                            if (this.lastSelectedNode != null) this.lastSelectedNode.Font = new Font(this.lastSelectedNode.Font, FontStyle.Regular);
                            node.Font = new Font(this.Font, FontStyle.Bold);
                            this.radTreeView1.Nodes[0].Nodes[4].Font = new Font(this.Font, FontStyle.Bold);
                            this.lastSelectedNode = node;
                            this.radTreeView1.InvalidateLayout();
                            break;
                        }
                    }
                }
                // Caption is written last, so a NullReferenceException earlier leaves the previous
                // caption in place.
                this.lblWindowName.Text = this.strDisplay;
            }
            catch (NullReferenceException e)
            {
                // Any NullReferenceException, for example before RegisterSubControls has run,
                // shows DTM_FATAL_ERROR and closes the control through the Cancel handler.
                this.CloseOnError(e);
            }
        }

        /// <summary>
        /// Applies the user access.
        /// </summary>
        private void ApplyUserAccess()
        {
            // Reads the lock item with a false default into the shared blnFdtLocked field,
            // overwriting the value NotifyChanged may have converted.
            DTMHelper.GetItemBooleanValue("&&private_Fdt&&Locked", false, out blnFdtLocked);
            // Printing is enabled first so that only the restricted branches below need to turn it
            // off.
            this.ixteBex1.HeaderBarToolStripPrintButton.Enabled = true;
            this.ixteBex1.PrintToolStripMenuItem.Enabled = true;
            // For an unlocked service or engineer user, OK, Cancel and Apply are shown and Close
            // is hidden.
            if (!blnFdtLocked && (objAlwaysView.UserLevel == SV4USER.SV4_SERVICE || objAlwaysView.UserLevel == SV4USER.SV4_ENGINEER))
            {
                dtgButtonControl1.ShowButton1 = true;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = true;
                dtgButtonControl1.ShowButton4 = false;
            }
            else if (objAlwaysView.UserLevel == SV4USER.SV4_OPERATOR || (blnFdtLocked && objAlwaysView.UserLevel != SV4USER.SV4_UNKNOWN ))
            {
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = false;
                dtgButtonControl1.ShowButton3 = false;
                dtgButtonControl1.ShowButton4 = true;
                ixteBex1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                ixteBex1.EnableButtonDevice = !(blnFdtLocked);
                ixteBex1.EnableToDeviceButton = false;
                ixteBex1.PrintToolStripMenuItem.Enabled = false;
                ixteBex1.HeaderBarToolStripPrintButton.Enabled = false;
            }
            else if (objAlwaysView.UserLevel == SV4USER.SV4_UNKNOWN)
            {
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = false;
                dtgButtonControl1.ShowButton3 = false;
                dtgButtonControl1.ShowButton4 = true;
                ixteBex1.PrintToolStripMenuItem.Enabled = false;
                ixteBex1.HeaderBarToolStripPrintButton.Enabled = false;
                ixteBex1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                ixteBex1.EnableButtonDevice = false;
                ixteBex1.EnableToDeviceButton = false;
            }

            // The lock state is passed to four panels so their editing follows the same rule.
            this.diagnosisHistory1.ApplyUserAccess(blnFdtLocked); 
            this.diagConfiguration1.ApplyUserAccess(blnFdtLocked);
            this.diagnosisOverview1.ApplyUserAccess(blnFdtLocked);
            this.eventHistory1.ApplyUserAccess(blnFdtLocked);
        }

        /// <summary>
        /// Shows the navigation.
        /// </summary>
        /// <param name="Show">
        /// if set true Shows the navigation window.
        /// </param>
        private void ShowNavigation(bool Show)
        {
            // Collapsing Panel1 hides the tree and gives the whole width to the panel side of the
            // split container.
            if (!Show)
                this.splitContainer1.Panel1Collapsed = true;
            else
                this.splitContainer1.Panel1Collapsed = false;
        }

        /// <summary>
        /// Shows the header bar.
        /// </summary>
        private void ShowHeaderBar()
        {
            // Maps the two menu check states to one header property. Toolbar and identification
            // both checked sets ShowMenuAndIdent false. Toolbar checked alone sets ShowMenuAndTool
            // true. Neither checked sets ShowOnlyMenuBar true. Identification checked alone sets
            // ShowMenuAndIdent true.
            if (this.ixteBex1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked)
            {
                if (this.ixteBex1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                    this.ixteBex1.ShowMenuAndIdent = false;
                else
                    this.ixteBex1.ShowMenuAndTool = true;
            }
            else
            {
                if (this.ixteBex1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                    this.ixteBex1.ShowOnlyMenuBar = true;
                else
                    this.ixteBex1.ShowMenuAndIdent = true;
            }
        }
        /// <summary>
        /// Checks the access.
        /// </summary>
        private void CheckAccess()
        {
            // Uses the frame's lock property rather than the lock item that ApplyUserAccess reads.
            // Any user level other than service or engineer, including unknown, gets the read-only
            // button set.
            if (this.objAlwaysView.GetFDTLockStatus || (this.objAlwaysView.UserLevel != SV4USER.SV4_SERVICE && !(this.objAlwaysView.UserLevel == SV4USER.SV4_ENGINEER)))
            {
                this.dtgButtonControl1.ShowButton1 = false;
                this.dtgButtonControl1.ShowButton2 = false;
                this.dtgButtonControl1.ShowButton3 = false;
                this.dtgButtonControl1.ShowButton4 = true;
                // Close stays enabled in the read-only set because it is the only way out through
                // the button bar.
                this.dtgButtonControl1.Button4Enabled = true;
            }
            else
            {
                this.dtgButtonControl1.ShowButton1 = true;
                this.dtgButtonControl1.ShowButton2 = true;
                this.dtgButtonControl1.ShowButton3 = true;
                this.dtgButtonControl1.ShowButton4 = false;
                // Close is hidden and disabled when OK and Cancel are available, since Cancel
                // already closes.
                this.dtgButtonControl1.Button4Enabled = false;
            }   
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // A repeated call returns here, but the finally block below still runs. It does no
                // work then, because objSvItems was set to null on the first pass.
                if (this.blnDisposed)
                {
                    return;
                }

                // The culture handler is removed before objAlwaysView is nulled; after that no
                // event can reach UpdateDisplay through this control.
                this.objAlwaysView.OnCultureChanged -= this.objAlwaysView_FrameCultureChanged;

                // The item handler is unregistered and then dropped. Init's null check on it keeps
                // a later Init from using it.
                if (this.dtgCtrlItemHandler1 != null)
                    this.dtgCtrlItemHandler1.UnRegister();

                this.objFDTManagerRef = null;
                this.objAlwaysView = null;
                this.dtgCtrlItemHandler1 = null;
                // The disposed flag is set before the child clean-ups, so an exception in one of
                // them still leaves Cleanup marked done.
                this.blnDisposed = true;
                diagnosisOverview1.CleanUp();
                this.diagnosisHistory1.CleanUP();
                this.eventHistory1.CleanUP();
                this.slotConfiguration1.CleanUp();
                this.diagnosisEPD1.Cleanup();
            }
            catch (NullReferenceException e)
            {
                // Only NullReferenceException is logged here; other exceptions propagate after the
                // finally block has run.
                objDebugger.DTGDebugMessage(this.Name, Severity.ERROR, e.StackTrace + e.Message);
            }
            finally
            {
                // Runs whether the body completed, returned early or threw. View unregistration
                // and disposal of the item set happen once, while objSvItems is non-null.
                if (this.objSvItems != null)
                {
                    // ClearAll is called again here; PrepareToRelease has already called it once
                    // before Cleanup.
                    this.diagnosisOverview1.ClearAll();
                    this.objSvItems.AppletItemManager.fncUnRegisterView(diagnosisOverview1);
                    this.objSvItems.AppletItemManager.fncUnRegisterView(diagConfiguration1);
                    // This control is unregistered last, after the two child views, and then the
                    // item set is disposed and released.
                    this.objSvItems.AppletItemManager.fncUnRegisterView(this);
                    this.objSvItems.Dispose();
                    this.objSvItems = null;
                }
            }
        }

        /// <summary>
        /// Registers the sub controls.
        /// </summary>
        private void RegisterSubControls()
        {
            // Each panel receives the frame callback before any of them is registered as a view.
            // Some panels take it through SetAlwaysViewObject and others through SetStartAlwView.
            this.diagnosisOverview1.SetAlwaysViewObject(this.objAlwaysView);
            this.diagnosisHistory1.SetAlwaysViewObject(this.objAlwaysView);
            this.eventHistory1.SetAlwaysViewObject(this.objAlwaysView);
            this.slotConfiguration1.SetAlwaysViewObject(this.objAlwaysView);
            this.diagConfiguration1.SetAlwaysViewObject(this.objAlwaysView);
            this.diagnosisConfiguration1.SetStartAlwView(this.objAlwaysView);
            this.maintenanceControl1.SetStartAlwView(this.objAlwaysView);
            this.outputreading.SetStartAlwView(this.objAlwaysView);
            this.diagSIL.SetStartAlwView(this.objAlwaysView);
            this.diagCoil.SetStartAlwView(this.objAlwaysView);
            this.diagGasB.SetStartAlwView(this.objAlwaysView);
            this.diagTfe.SetStartAlwView(this.objAlwaysView);
            this.diagnosisEPD1.SetStartAlwView(this.objAlwaysView);
            this.clearAlarmHistory1.SetStartAlwView(this.objAlwaysView);
            this.groupMasking1.SetStartAlwView(this.objAlwaysView);
            this.alarmLimits1.SetStartAlwView(this.objAlwaysView);
            this.noiseCheck1.SetStartAlwView(this.objAlwaysView);
            this.fingerPrint1.SetStartAlwView(this.objAlwaysView);
            diagCond.SetStartAlwView(this.objAlwaysView);
            // Registers these panels as views with the applet item manager.
            this.objAppletItemManager.fncRegisterView(diagnosisOverview1);
            this.objAppletItemManager.fncRegisterView(diagConfiguration1);
            this.objAppletItemManager.fncRegisterView(diagnosisConfiguration1);
            this.objAppletItemManager.fncRegisterView(diagnosisEPD1);
            this.objAppletItemManager.fncRegisterView(noiseCheck1);
            this.objAppletItemManager.fncRegisterView(fingerPrint1);
            this.objAppletItemManager.fncRegisterView(diagTfe);
            this.objAppletItemManager.fncRegisterView(diagGasB);
            this.objAppletItemManager.fncRegisterView(outputreading);
            this.objAppletItemManager.fncRegisterView(diagCoil);     
            // The culture handler is attached last, after every panel holds the frame callback,
            // because the handler refreshes those panels.
            this.objAlwaysView.OnCultureChanged += this.objAlwaysView_FrameCultureChanged;

        }

        /// <summary>
        /// Frames the culture changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="ca">The <see cref="GARSATRO.Src.CultureArgsEventArgs"/> instance containing the event data.</param>
        private void objAlwaysView_FrameCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // Culture change may be raised from a non-UI thread, so the refresh is posted to the
            // control's thread when needed.
            if (this.InvokeRequired)
                this.BeginInvoke(new System.Windows.Forms.MethodInvoker(delegate() { this.UpdateDisplay(); }));
            else
                this.UpdateDisplay();
        }

        /// <summary>
        /// Updates the display.
        /// </summary>
        private void UpdateDisplay()
        {
            // Some panels refresh through RefreshStrings and others through RefreshUI; the set
            // refreshed here is the same one that Init refreshes directly.
            this.diagnosisOverview1.RefreshStrings();
            this.eventHistory1.RefreshStrings();
            this.diagnosisHistory1.RefreshStrings();
            this.slotConfiguration1.RefreshStrings();
            this.diagConfiguration1.RefreshStrings();
            this.diagnosisConfiguration1.RefreshUI();
            this.maintenanceControl1.RefreshUI();
            this.outputreading.RefreshUI();
            this.diagnosisEPD1.RefreshUI(); 
        }

        /// <summary>
        /// Makes the tree.
        /// </summary>
        private void MakeTree()
        {
            try
            {
                // Reads five device values through DTMHelper with a false flag. Four of them later
                // decide which leaves under Diagnostics Control stay visible.
                uint transType = (uint)DTMHelper.GetUIntObjectValue(@"PhysicalBlockFEB_transmType", false);
                uint hashBatchFlow = (uint)DTMHelper.GetUIntObjectValue(@"PrimaryCalcs_HASH_BatchFlowEnabledState", false);
                uint eptfTfElecAva = (uint)DTMHelper.GetUIntObjectValue(@"PrimaryCalcs_EPTF_TFElectrodeAvailable", false);
                uint hashExpertDeg = (uint)DTMHelper.GetUIntObjectValue(@"PrimaryCalcs_HASH_ExpertDiagnosisEnabledState", false);
                uint hashSILEnSta = (uint)DTMHelper.GetUIntObjectValue(@"PrimaryCalcs_HASH_SILEnabledState", false);

                // Rebuilds the tree from the "Diagnostics" definition. The navigation button stays
                // disabled until a child branch is found.
                DTMHelper.MakeTree(ref this.radTreeView1, "Diagnostics");
                this.ixteBex1.EnableNavigationButton = false;
                // An empty tree returns early, leaving navigation disabled and the tree pane
                // collapsed as the constructor set it.
                if (radTreeView1.Nodes.Count == 0) return;
                //// to Show a control
                if (this.radTreeView1.Nodes[0].Nodes.Count > 0)
                {
                    // With at least one branch, the root turns bold and the first branch is
                    // selected, then the pane opens and all nodes are expanded.
                    this.radTreeView1.Nodes[0].Font = new Font(this.Font, FontStyle.Bold);
                    this.radTreeView1.Nodes[0].Nodes[0].Selected = true;
                    this.ixteBex1.EnableNavigationButton = true;
                    this.splitContainer1.Panel1Collapsed = false;
                    this.radTreeView1.ExpandAll();
                }

                // Leaf positions under branch 1 are fixed indexes 4 to 8. When the transmission
                // type is either expert diagnosis mode, all five are hidden together.
                if (transType == (uint)FEB.MEDIAGNOSISTRANSMITTING.DIAG_EXPERTDIAG_MIX || transType == (uint)FEB.MEDIAGNOSISTRANSMITTING.DIAG_EXPERTDIAG_COIL)
                {
                    this.radTreeView1.Nodes[0].Nodes[1].Nodes[5].Visible = false;
                    this.radTreeView1.Nodes[0].Nodes[1].Nodes[4].Visible = false;
                    this.radTreeView1.Nodes[0].Nodes[1].Nodes[7].Visible = false;
                    this.radTreeView1.Nodes[0].Nodes[1].Nodes[6].Visible = false;
                    this.radTreeView1.Nodes[0].Nodes[1].Nodes[8].Visible = false;
                }
                else
                {
                    // Otherwise each leaf is hidden by its own condition. Index 4 depends on the
                    // SIL state, 7 on the TF electrode and 6 and 8 on the expert diagnosis state,
                    // while index 5 stays visible.
                    if (hashSILEnSta == (uint)FEB.HASH_BATCH_FLOW_E.Disabled)
                    {
                        this.radTreeView1.Nodes[0].Nodes[1].Nodes[4].Visible = false;
                    }
                    if (eptfTfElecAva == (uint)FEB.EPTF_TF_ELECTRODE_AVAILABLE_E.NOT_AVAILABLE)
                    {
                        this.radTreeView1.Nodes[0].Nodes[1].Nodes[7].Visible = false;
                    }
                    if (hashExpertDeg == (uint)FEB.HASH_BATCH_FLOW_E.Disabled)
                    {
                        this.radTreeView1.Nodes[0].Nodes[1].Nodes[6].Visible = false;
                        this.radTreeView1.Nodes[0].Nodes[1].Nodes[8].Visible = false;
                    }
                }                
            }
            catch (NullReferenceException exp)
            {
                // A NullReferenceException is only logged, so the tree can be left partly built
                // and partly filtered.
                DebugTrace.LogError(COMPONENT_NAME, "Exception in maketree");
                DebugTrace.LogError(COMPONENT_NAME, "Exception:" + exp.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + exp.StackTrace);
            }
        }

        /// <summary>
        /// Registers the event.
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
            }
            catch (NullReferenceException exp)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception in RegisterEvent");
                DebugTrace.LogError(COMPONENT_NAME, "Exception:" + exp.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + exp.StackTrace);
            }
        }
        //// <summary>
        ////  Selects the first node in tree and shows the control
        //// </summary>
        private void SetInitialGUI()
        {
            //// Select the first node 
            this.ShowControl("DTM_DIAG_OVERVIEW");
        }

        /// <summary>
        /// Enables/Disables all the child nodes in RadTreeView1
        /// </summary>
        /// <param name="rTNode">specifying the node depth.</param>
        /// <param name="action">specifying enable/disable action.</param>
        private void EnableDisableNodes(RadTreeNode rTNode, bool action)
        {
            rTNode.Enabled = action;
            if (rTNode.Nodes.Count > 0)
            {
                foreach (RadTreeNode rT in rTNode.Nodes)
                    this.EnableDisableNodes(rT, action);
            }
            else
                rTNode.Collapse();
        }

        /// <summary>
        /// Closes the on error.
        /// </summary>
        /// <param name="ex">The ex.</param>
        /// <param name="messageID">The message ID.</param>
        private void CloseOnError(Exception ex, string messageID)
        {
            // Shows a critical error with the localized title and the given message ID, then runs
            // the Cancel handler to close, then logs.
            this.objDlg.DTGErrorMsg(this.objAlwaysView.LoadResString("DTM_DIAGNOSIS"), SeverityLevel.ERR_CRITICAL, this.objAlwaysView.LoadResString(messageID));
            // A fresh sender and empty EventArgs are passed because the Cancel handler reads
            // neither.
            this.dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
            objDebugger.DTGDebugMessage(this.Name, DRAVEVIO.DTM500.Library.Severity.ERROR, ex.Message + ex.StackTrace);
        }

        /// <summary>
        /// Closes the on error.
        /// </summary>
        /// <param name="ex">The ex.</param>
        private void CloseOnError(Exception ex)
        {
            // Same close path as the other overload but with the fixed DTM_FATAL_ERROR message,
            // and the log entry is written before Cancel runs.
            this.objDlg.DTGErrorMsg(this.objAlwaysView.LoadResString("DTM_DIAGNOSIS"), SeverityLevel.ERR_CRITICAL, this.objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            objDebugger.DTGDebugMessage(this.Name, Severity.ERROR, ex.Message + ex.StackTrace);
            this.dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
        }

        ////
        //// IView interface implementation
        ////

        /// <summary>
        /// Destroy the IView object
        /// </summary>
        /// <returns>
        /// returns ViewResult
        /// </returns>
        ViewResult IView.Destroy()
        {
            // Returns OK with no other effect; release work happens in PrepareToRelease and
            // Cleanup.
            return ViewResult.OK;
        }

        /// <summary>
        /// Hide the Plugin view.
        /// </summary>
        /// <returns>
        /// returns ViewResult
        /// </returns>
        ViewResult IView.Hide()
        {
            // Returns OK without hiding anything.
            return ViewResult.OK;
        }

        /// <summary>
        /// When a property is changed corresponding view will get this call melthod.
        /// </summary>
        /// <param name="lAppletItemHandle">
        /// The l applet item handle identifies the modified property during attaching the notifications.
        /// </param>
        /// <param name="bShadowValue">
        /// The bShadow value identifies whether it is shadow value (Pending Setting) or active value.
        /// </param>
        /// <param name="lStateInfo">
        /// The l state info gives additional information like connection information, FDT Lock information, etc.
        /// Its highly recommended to handle the FDT Lock information here.
        /// </param>
        /// <param name="lUserlong">
        /// The l user long gives additional information (any arbitrary value) during method calling (Post).
        /// </param>
        /// <returns>
        /// returns ViewResult
        /// </returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Notifications that arrive before SetAppletItemManagRef, or after Cleanup, report
                // ERR_UNKNOWN.
                if (objSvItems == null)
                {
                    objDebugger.DTGTraceMessage(this.Name, Severity.ERROR, "Failed to retrieve any items using DTGSVItems");                    
                    return ViewResult.ERR_UNKNOWN;
                }
                // The handle is resolved to an item so the switch below can dispatch on the item
                // name.
                DTGSVItem objSVItem = objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objSVItem == null)
                {
                    objDebugger.DTGTraceMessage(this.Name, Severity.ERROR, "Failed to retrieve any items using DTGSVItem");                    
                    return ViewResult.ERR_UNKNOWN;
                }  
                objDebugger.DTGTraceMessage(this.Name, Severity.INFORMATIONAL, "Object called is  : " + objSVItem.ItemName);
                switch (objSVItem.ItemName)
                {
                    case "&&private&&Connect":
                        // The connect item is read as an unsigned value into an int and cast to
                        // ConnectState. Any state other than Connected disables the whole control.
                        int intValue = 0;
                        this.objSvItems.GetItemCurrentUIntValue("&&private&&Connect", ref intValue);
                        ConnectState eConnectState = (ConnectState)intValue;
                        if (eConnectState == ConnectState.Connected)
                            this.blnConnected = true;
                        else
                            this.blnConnected = false;
                        // Enabled is a UI property, so the change is posted to the UI thread when
                        // the notification arrives elsewhere.
                        if (this.InvokeRequired)
                        {
                            MethodInvoker _delegatee = delegate()
                            {
                                this.Enabled = this.blnConnected;
                            };
                            this.BeginInvoke(_delegatee);
                        }
                        else
                        {
                            this.Enabled = this.blnConnected;
                        }
                        break;
                    // Both release items share one branch that reads
                    // "&&private&&PreparetoRelease". A change to the Comm item closes the view
                    // only when that other item is true.
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        bool bIsPreparedTorelease = false;
                        this.objSvItems.GetItemCurrentBoolValue("&&private&&PreparetoRelease", ref bIsPreparedTorelease);
                        if (bIsPreparedTorelease)
                            this.objSvItems.CloseActivex(this.strInvokeID);
                        break;
                    case "&&private_Fdt&&Locked":                         
                        // The lock value is converted with the frame culture's number format.
                        // ApplyUserAccess then re-reads the item itself.
                        blnFdtLocked = System.Convert.ToBoolean(this.objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"), objAlwaysView.CurrentFrameCulture.NumberFormat);
                        if (this.InvokeRequired)
                            this.BeginInvoke(new System.Windows.Forms.MethodInvoker(ApplyUserAccess));
                        else
                            ApplyUserAccess();
                        break;

                }
                // Items with other names are accepted with OK and no action.
                return ViewResult.OK;
            }
            catch (Exception)
            {
                // Any exception, not only NullReferenceException, is swallowed and reported as OK.
                return ViewResult.OK;
            }            
        }

        /// <summary>
        /// Registers a view instance at Device Type Manager allowing data
        /// exchange with underlying data structure.
        /// </summary>
        /// <param name="lViewHandle">
        /// The l view handle is the internal handle which is required to identify the 
        /// individual views during attaching the notifications.
        /// </param>
        /// <param name="clsAppletItemManager">
        /// Reference of type IAppletItemManager, which facilitates package information 
        /// exchange between runtime and legacy DTM.
        /// </param>
        /// <returns>
        /// returns ViewResult.
        /// </returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Starts true. Any failed private item registration below clears it and makes the
                // method return ERR_UNKNOWN after every registration has been attempted.
                bool blnInit = true;
                this.objAppletItemManager = clsAppletItemManager;
                // A new item set is built for the given view handle. It replaces any earlier set
                // without disposing it.
                this.objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                this.objDlg = Dlg.GetInstance;
                DTMHelper.objSvItems = objSvItems;
                // Panels that need the dialog helper, the item set or the manager get them here,
                // before Init runs RegisterSubControls.
                this.diagnosisHistory1.SetDLG(this.objDlg);
                this.eventHistory1.SetItems(this.objSvItems, this.objDlg);
                this.maintenanceControl1._objAppItemManager = objAppletItemManager;
                this.diagCond._objAppItemManager = objAppletItemManager;
                // Failure of the FDT item registration returns at once, without registering the
                // private items or connecting.
                if (!this.objSvItems.RegisterFDTItems()) return ViewResult.ERR_UNKNOWN;

                // A null result from Register means the item was not registered. The error is
                // logged and the flag cleared, but the remaining items are still registered.
                if (this.objSvItems.Register(DataTypeId.UInt8, "&&private&&Connect", false, DTGSVItemType.Public) == null)
                {
                    objDebugger.DTGDebugMessage(this.Name, Severity.ERROR, "PRIV_APPLETITEM_CONNECT registration failed");
                    blnInit = blnInit ? false : false;
                }
                if (this.objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.Public) == null)
                {
                    objDebugger.DTGDebugMessage(this.Name, Severity.ERROR, "PRIV_APPLETITEM_PREPARE_TO_RELEASE_COMM registration failed");
                    blnInit = blnInit ? false : false;
                }
                if (this.objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoRelease", false, DTGSVItemType.Public) == null)
                {
                    objDebugger.DTGDebugMessage(this.Name, Severity.ERROR, "PRIV_APPLETITEM_PREPARE_TO_RELEASE registration failed");
                    blnInit = blnInit ? false : false;
                }
                if (this.objSvItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.Public) == null)
                {
                    objDebugger.DTGDebugMessage(this.Name, Severity.ERROR, "Failed to Register&&private_Fdt&&Locked");
                    blnInit = blnInit ? false : false;
                }
                 if (this.objSvItems.Register(DataTypeId.Boolean, "PhysicalBlockFEB_transmType", false, DTGSVItemType.Public) == null)
                {
                    objDebugger.DTGDebugMessage(this.Name, Severity.ERROR, "Failed to RegisterPhysicalBlockFEB_transmType");
                    blnInit = blnInit ? false : false;
                }
                 if (this.objSvItems.Register(DataTypeId.Boolean, "PrimaryCalcs_HASH_BatchFlowEnabledState", false, DTGSVItemType.Public) == null)
                {
                    objDebugger.DTGDebugMessage(this.Name, Severity.ERROR, "Failed to RegisterPrimaryCalcs_HASH_BatchFlowEnabledState");
                    blnInit = blnInit ? false : false;
                }
                 if (this.objSvItems.Register(DataTypeId.UInt8, "PrimaryCalcs_EPTF_TFElectrodeAvailable", false, DTGSVItemType.Public) == null)
                {
                    objDebugger.DTGDebugMessage(this.Name, Severity.ERROR, "Failed to RegisterPrimaryCalcs_EPTF_TFElectrodeAvailable");
                    blnInit = blnInit ? false : false;
                }
                 if (this.objSvItems.Register(DataTypeId.Boolean, "PrimaryCalcs_HASH_ExpertDiagnosisEnabledState", false, DTGSVItemType.Public) == null)
                {
                    objDebugger.DTGDebugMessage(this.Name, Severity.ERROR, "Failed to RegisterPrimaryCalcs_HASH_ExpertDiagnosisEnabledState");
                    blnInit = blnInit ? false : false;
                }
                 if (this.objSvItems.Register(DataTypeId.UInt8, "PrimaryCalcs_HASH_SILEnabledState", false, DTGSVItemType.Public) == null)
                {
                    objDebugger.DTGDebugMessage(this.Name, Severity.ERROR, "Failed to RegisterPrimaryCalcs_HASH_SILEnabledState");
                    blnInit = blnInit ? false : false;
                }

                 // Connects the item set only while blnConnected is false. On the first call the
                 // field still has its initial false value, so a connection is always requested.
                 if (!this.blnConnected) this.objSvItems.Connect(string.Empty);

                 // OK only if the FDT items and every private item registered.
                 if (blnInit) return ViewResult.OK; else return ViewResult.ERR_UNKNOWN;
            }
            catch (NullReferenceException exp)
            {
                // A NullReferenceException is logged and reported as ERR_UNKNOWN.
                objDebugger.DTGDebugMessage(this.Name, Severity.ERROR, exp.Message + exp.StackTrace);
                return ViewResult.ERR_UNKNOWN;
            }
        }

        /// <summary>
        /// Show the Plugin view.
        /// </summary>
        /// <returns>
        /// returns ViewResult
        /// </returns>
        ViewResult IView.Show()
        {
            // Returns OK without showing anything.
            return ViewResult.OK;
        }
        #region IResource interface implementation
        
        /// <summary>
        /// Get the string value from Resource file for the corresponding Resource Id 
        /// </summary>
        /// <param name="ResourceId">
        /// Gets the Resource Id 
        /// </param>
        /// <returns>
        /// Returns the string value from Resource file for the corresponding Resource Id 
        /// </returns>
        string IResource.GetTextFromResource(string ResourceId)
        {
            // Before Init or after Cleanup the resource ID itself is returned; for example
            // "DTM_WARNING" comes back unchanged instead of its localized text.
            if (this.objAlwaysView == null)
                return ResourceId;
            else
                return ((IResource)this.objAlwaysView).GetTextFromResource(ResourceId);
        }

        /// <summary>
        /// Set the Plugin is Launched from Container or MdiParent 
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            // Only true has an effect. A false value leaves the layout the constructor and
            // designer set.
            set
            {
                if (value)
                {
                    // The status bar is hidden and tagged with 2.
                    this.dtgStatusBar1.Visible = false;
                    this.dtgStatusBar1.Tag = 2;
                    this.ixteBex1.EnableIdentificationButton = false;
                    this.ixteBex1.ShowOnlyToolBar = true;
                    this.ixteBex1.CheckNavigationButton = false;
                    this.ixteBex1.NavigationToolStripMenuItem.Checked = false;
                    // Clearing the menu strip removes every menu entry, including those the
                    // constructor wired to handlers.
                    this.ixteBex1.HeaderBarMenuStrip.Items.Clear();
                    this.ixteBex1.HeaderBarToolStripSeparator4.Visible = false;
                    this.ixteBex1.HeaderBarToolStripHelpButton.Visible = false;
                    this.ixteBex1.HeaderBarToolStripPrintButton.Visible = false;
                    this.ixteBex1.VisibleButtonLoadFromDatabase = false;
                    // The toolbar is reduced to the From Device button, with help, print, database
                    // and To Device buttons and both separators hidden.
                    this.ixteBex1.VisibleButtonFromDevice = true;
                    this.ixteBex1.VisibleButtonSaveToDatabase = false;
                    this.ixteBex1.VisibleButtonToDevice = false;
                    this.ixteBex1.VisibleSepratorFirst = false;
                    this.ixteBex1.VisibleSepratorSecond = false;
                }
            }
        }

        /// <summary>
        /// Performs the Audit Trail Variable event 
        /// </summary>
        /// <param name="ParameterName">
        /// Gets Parameter Name 
        /// </param>
        /// <param name="ChangedFrom">
        /// Gets the old value before changed 
        /// </param>
        /// <param name="ChangedTo">
        /// Gets the new value after changed 
        /// </param>
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            // Audit entries from child controls are forwarded unchanged to the FDT manager.
            this.objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        /// <summary>
        /// Updates the Parameter data State 
        /// </summary>
        /// <param name="ObjectName">
        /// Gets Object name to Update 
        /// </param>
        /// <param name="ParameterState">
        /// Gets Parameter State 
        /// </param>
        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        /// <summary>
        /// Get the Image from Resource file for the corresponding Resource Id 
        /// </summary>
        /// <param name="ResourceId">
        /// Gets the Resource Id 
        /// </param>
        /// <returns>
        /// returns the Image from Resource file for the corresponding Resource Id 
        /// </returns>
        System.Drawing.Image IResource.GetImageFromResource(string ResourceId)
        {
            // Returns null before Init or after Cleanup; otherwise the frame callback is hard-cast
            // to IResource and asked for the image.
            if (this.objAlwaysView == null)
                return null;
            else
                return ((IResource)this.objAlwaysView).GetImageFromResource(ResourceId);
        }

        /// <summary>
        /// Get the Icon from Resource file for the corresponding Resource Id 
        /// </summary>
        /// <param name="ResourceId">
        /// Gets the Resource Id 
        /// </param>
        /// <returns>
        /// returns the Icon from Resource file for the corresponding Resource Id 
        /// </returns>
        System.Drawing.Icon IResource.GetIconFromResource(string ResourceId)
        {
            // Same fallback as for images: null when no frame callback is set.
            if (this.objAlwaysView == null)
                return null;
            else
                return ((IResource)this.objAlwaysView).GetIconFromResource(ResourceId);
        }

        /// <summary>
        /// Is Launched from EasySetUp
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            //// do nothing
        }

        /// <summary>
        /// Nexts the clicked in easy setup.
        /// </summary>
        /// <param name="NextControlIndex">GeneralCodes index.</param>
        /// <param name="IsLastControl">if set to <c>true</c> [is last control].</param>
        /// <param name="IsError">if set to <c>true</c> [is error].</param>
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
            //// do nothing
        }

        #endregion
        #region "IContextHelp Members"

        /// <summary>
        /// Gets the Context help ID of Plugin 
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            // Reports the help index of the current page; for example 1092 after FINGERPRINTS has
            // been shown.
            get
            {
                return this.intHelpIndex;
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. Unregistration and item set disposal
            // happen in Cleanup, which PrepareToRelease calls.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Diagnosis));
            this.ixteBex1 = new IxteBex();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.dtgButtonControl1 = new DTGButtonControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.radTreeView1 = new Telerik.WinControls.UI.RadTreeView();
            this.dtgStatusBar1 = new DTGStatusBar();
            this.noiseCheck1 = new NoiseCheck();
            this.alarmLimits1 = new AlarmLimits();
            this.groupMasking1 = new GroupMasking();
            this.clearAlarmHistory1 = new ClearAlarmHistory();
            this.diagnosisHistory1 = new DiagnosisHistory();
            this.slotConfiguration1 = new SlotConfiguration();
            this.diagnosisEPD1 = new DiagnosisEPD();
            this.maintenanceControl1 = new MaintenanceControl();
            this.outputreading = new OutputReading();
            this.diagnosisConfiguration1 = new DiagnosisConfiguration();
            this.diagnosisOverview1 = new DiagnosisOverview();
            this.diagConfiguration1 = new DiagConfiguration();
            this.eventHistory1 = new EventHistory();
            this.fingerPrint1 = new Fingerprints();
            this.diagInterval1 = new DiagInterval();
            this.diagCoil = new DiagnosisCoil();
            this.diagGasB = new DiagnosisGasBubble();
            this.diagSIL = new DiagnosisSIL();
            this.diagTfe = new DiagnosisTFE();
            this.diagCond = new DiagnosisConductivity();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).BeginInit();
            this.SuspendLayout();
            // 
            // ixteBex1
            // 
            this.ixteBex1.BackColor = Color.White;
            this.ixteBex1.CheckDataBase = false;
            this.ixteBex1.CheckDevice = false;
            this.ixteBex1.CheckFromDevice = false;
            this.ixteBex1.CheckIdentificationButton = true;
            this.ixteBex1.CheckNavigationButton = true;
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
            this.ixteBex1.EnableFromDeviceButton = false;
            this.ixteBex1.EnableIdentificationButton = false;
            this.ixteBex1.EnableNavigationButton = true;
            this.ixteBex1.EnableSepratorFirst = true;
            this.ixteBex1.EnableSepratorSecond = true;
            this.ixteBex1.EnableToDeviceButton = false;
            this.ixteBex1.Location = new System.Drawing.Point(0, 0);
            this.ixteBex1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.ixteBex1.Name = "ixteBex1";
            this.ixteBex1.ShowMenuAndIdent = false;
            this.ixteBex1.ShowMenuAndTool = false;
            this.ixteBex1.ShowOnlyMenuBar = false;
            this.ixteBex1.ShowOnlyToolBar = false;
            this.ixteBex1.Size = new System.Drawing.Size(758, 117);
            this.ixteBex1.TabIndex = 5;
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
            this.ixteBex1.ToolTipTextOptionButton = "DTM_Tooltip_OptionButton";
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
            this.ixteBex1.FromDeviceClick += new System.EventHandler(this.IxteBex1FromDeviceClick);
            this.ixteBex1.HideNavClick += new System.EventHandler(this.ixteBex1_HideNavClick);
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
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.splitContainer1.Size = new System.Drawing.Size(758, 527);
            this.splitContainer1.SplitterDistance = 161;
            this.splitContainer1.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.radTreeView1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(161, 523);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(240, 240, 240);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(593, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblWindowName
            // 
            this.lblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindowName.Location = new System.Drawing.Point(14, 3);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new System.Drawing.Size(440, 17);
            this.lblWindowName.TabIndex = 0;
            this.lblWindowName.Text = "Diagnosis";
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgButtonControl1.BackColor = Color.FromArgb(240, 240, 240);
            this.dtgButtonControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = true;
            this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            this.dtgButtonControl1.Button2Enabled = true;
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";
            this.dtgButtonControl1.Button3Enabled = true;
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_APPLY";
            this.dtgButtonControl1.Button4Enabled = true;
            this.dtgButtonControl1.Button4Text = "DTGBUTTONCONTROL_CLOSE";
            this.dtgButtonControl1.Location = new System.Drawing.Point(0, 489);
            this.dtgButtonControl1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = true;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = true;
            this.dtgButtonControl1.Size = new System.Drawing.Size(593, 33);
            this.dtgButtonControl1.TabIndex = 3;
            this.dtgButtonControl1.Button2Click += new System.EventHandler(this.dtgButtonControl1_CancelButtonClick);
            this.dtgButtonControl1.Button1Click += new System.EventHandler(this.dtgButtonControl1_OkButtonClick);
            this.dtgButtonControl1.Button3Click += new System.EventHandler(this.dtgButtonControl1_ApplyButtonClick);
            this.dtgButtonControl1.Button4Click += new System.EventHandler(this.dtgButtonControl1_CancelButtonClick);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = Color.FromArgb(240, 240, 240);
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.noiseCheck1);
            this.panel3.Controls.Add(this.alarmLimits1);
            this.panel3.Controls.Add(this.groupMasking1);
            this.panel3.Controls.Add(this.clearAlarmHistory1);
            this.panel3.Controls.Add(this.diagnosisHistory1);
            this.panel3.Controls.Add(this.slotConfiguration1);
            this.panel3.Controls.Add(this.diagnosisEPD1);
            this.panel3.Controls.Add(this.maintenanceControl1);
            this.panel3.Controls.Add(this.outputreading);
            this.panel3.Controls.Add(this.diagnosisConfiguration1);
            this.panel3.Controls.Add(this.diagnosisOverview1);
            this.panel3.Controls.Add(this.diagConfiguration1);
            this.panel3.Controls.Add(this.eventHistory1);
            this.panel3.Controls.Add(this.fingerPrint1);
            this.panel3.Controls.Add(this.diagInterval1);
            this.panel3.Controls.Add(this.diagSIL);
            this.panel3.Controls.Add(this.diagTfe);
            this.panel3.Controls.Add(this.diagCoil);
            this.panel3.Controls.Add(this.diagGasB);
            this.panel3.Controls.Add(this.diagCond);
            this.panel3.Location = new System.Drawing.Point(0, 29);
            this.panel3.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(593, 456);
            this.panel3.TabIndex = 2;
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.BackColor = Color.Azure;
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(49, 552);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(60, 20);
            this.dtgCtrlItemHandler1.TabIndex = 3;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // radTreeView1
            // 
            this.radTreeView1.AccessibleName = "RadTreeView";
            this.radTreeView1.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.radTreeView1.AllowDefaultContextMenu = false;
            this.radTreeView1.BackColor = Color.Transparent;
            this.radTreeView1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radTreeView1.BackgroundImage")));
            this.radTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radTreeView1.EnableKeyMap = true;
            this.radTreeView1.Font = new System.Drawing.Font("Tahoma", 8.6F);
            this.radTreeView1.Location = new System.Drawing.Point(0, 0);
            this.radTreeView1.Margin = new System.Windows.Forms.Padding(0);
            this.radTreeView1.Name = "radTreeView1";
            this.radTreeView1.Padding = new System.Windows.Forms.Padding(4);
            this.radTreeView1.ShowLines = true;
            this.radTreeView1.Size = new System.Drawing.Size(159, 521);
            this.radTreeView1.TabIndex = 7;
            this.radTreeView1.Text = "radTreeView1";
            this.radTreeView1.ThemeName = "ApplicationDefault";
            this.radTreeView1.NodeMouseUp += new Telerik.WinControls.UI.RadTreeView.TreeViewMouseEventHandler(this.radTreeView1_NodeMouseUp);
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = ConnectionState.NotConnected;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DataSource.Device;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DeviceDiagnosisStatus.Normal;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.InstanceDataSet = InstanceDataSet.Unknown;
            this.dtgStatusBar1.IsCommunicationSet = false;
            this.dtgStatusBar1.Location = new System.Drawing.Point(0, 622);
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.ProgressBarMaximum = 100;
            this.dtgStatusBar1.ProgressBarMinimum = 0;
            this.dtgStatusBar1.ProgressBarValue = 0;
            this.dtgStatusBar1.SequenceObjects = new string[0];
            this.dtgStatusBar1.Size = new System.Drawing.Size(805, 22);
            this.dtgStatusBar1.TabIndex = 10;
            this.dtgStatusBar1.UserRole = "";
            // 
            // noiseCheck1
            // 
            this.noiseCheck1.BackColor = Color.FromArgb(240, 240, 240);
            this.noiseCheck1.Location = new System.Drawing.Point(36, 22);
            this.noiseCheck1.Name = "noiseCheck1";
            this.noiseCheck1.Size = new System.Drawing.Size(812, 390);
            this.noiseCheck1.TabIndex = 41;
            // 
            // alarmLimits1
            // 
            this.alarmLimits1.BackColor = Color.FromArgb(240, 240, 240);
            this.alarmLimits1.Location = new System.Drawing.Point(160, 4);
            this.alarmLimits1.Name = "alarmLimits1";
            this.alarmLimits1.Size = new System.Drawing.Size(804, 153);
            this.alarmLimits1.TabIndex = 40;
            // 
            // groupMasking1
            // 
            this.groupMasking1.BackColor = Color.FromArgb(240, 240, 240);
            this.groupMasking1.Location = new System.Drawing.Point(1665, 3);
            this.groupMasking1.Name = "groupMasking1";
            this.groupMasking1.Size = new System.Drawing.Size(581, 167);
            this.groupMasking1.TabIndex = 39;
            // 
            // clearAlarmHistory1
            // 
            this.clearAlarmHistory1.BackColor = Color.FromArgb(240, 240, 240);
            this.clearAlarmHistory1.Location = new System.Drawing.Point(3306, 19);
            this.clearAlarmHistory1.Name = "clearAlarmHistory1";
            this.clearAlarmHistory1.Size = new System.Drawing.Size(540, 133);
            this.clearAlarmHistory1.TabIndex = 38;
            // 
            // diagnosisHistory1
            // 
            this.diagnosisHistory1.BackColor = Color.FromArgb(240, 240, 240);
            this.diagnosisHistory1.Location = new System.Drawing.Point(3291, 2);
            this.diagnosisHistory1.Name = "diagnosisHistory1";
            this.diagnosisHistory1.Size = new System.Drawing.Size(848, 354);
            this.diagnosisHistory1.TabIndex = 34;
            // 
            // slotConfiguration1
            // 
            this.slotConfiguration1.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.slotConfiguration1.BackColor = Color.FromArgb(240, 240, 240);
            this.slotConfiguration1.Location = new System.Drawing.Point(3291, 2);
            this.slotConfiguration1.Name = "slotConfiguration1";
            this.slotConfiguration1.Size = new System.Drawing.Size(937, 881);
            this.slotConfiguration1.TabIndex = 23;
            // 
            // diagnosisEPD1
            // 
            this.diagnosisEPD1.BackColor = Color.FromArgb(240, 240, 240);
            this.diagnosisEPD1.Location = new System.Drawing.Point(3306, 19);
            this.diagnosisEPD1.Name = "diagnosisEPD1";
            this.diagnosisEPD1.Size = new System.Drawing.Size(1009, 465);
            this.diagnosisEPD1.TabIndex = 37;
            // 
            // maintenanceControl1
            // 
            this.maintenanceControl1.BackColor = Color.FromArgb(240, 240, 240);
            this.maintenanceControl1.Location = new System.Drawing.Point(3293, 4);
            this.maintenanceControl1.Name = "maintenanceControl1";
            this.maintenanceControl1.Size = new System.Drawing.Size(808, 168);
            this.maintenanceControl1.TabIndex = 36;
            // 
            // outputreading
            // 
            this.outputreading.BackColor = Color.FromArgb(240, 240, 240);
            this.outputreading.Location = new System.Drawing.Point(3293, 4);
            this.outputreading.Name = "outputreading";
            this.outputreading.Size = new System.Drawing.Size(1009, 465);
            this.outputreading.TabIndex = 36;
            // 
            // diagnosisConfiguration1
            // 
            this.diagnosisConfiguration1.BackColor = Color.FromArgb(240, 240, 240);
            this.diagnosisConfiguration1.Location = new System.Drawing.Point(3291, 3);
            this.diagnosisConfiguration1.Name = "diagnosisConfiguration1";
            this.diagnosisConfiguration1.Size = new System.Drawing.Size(808, 286);
            this.diagnosisConfiguration1.TabIndex = 35;
            // 
            // diagnosisOverview1
            // 
            this.diagnosisOverview1.BackColor = Color.FromArgb(240, 240, 240);
            this.diagnosisOverview1.Location = new System.Drawing.Point(3291, 2);
            this.diagnosisOverview1.Name = "diagnosisOverview1";
            this.diagnosisOverview1.Size = new System.Drawing.Size(751, 580);
            this.diagnosisOverview1.TabIndex = 0;
            // 
            // diagConfiguration1
            // 
            this.diagConfiguration1.BackColor = Color.FromArgb(240, 240, 240);
            this.diagConfiguration1.Location = new System.Drawing.Point(3291, 2);
            this.diagConfiguration1.Name = "diagConfiguration1";
            this.diagConfiguration1.Size = new System.Drawing.Size(572, 558);
            this.diagConfiguration1.TabIndex = 22;
            // 
            // eventHistory1
            // 
            this.eventHistory1.BackColor = Color.FromArgb(240, 240, 240);
            this.eventHistory1.Location = new System.Drawing.Point(3291, 2);
            this.eventHistory1.Name = "eventHistory1";
            this.eventHistory1.Size = new System.Drawing.Size(724, 398);
            this.eventHistory1.TabIndex = 28;
            // 
            // fingerPrint1
            // 
            this.fingerPrint1.BackColor = Color.FromArgb(240, 240, 240);
            this.fingerPrint1.Location = new System.Drawing.Point(17, 4);
            this.fingerPrint1.Name = "fingerPrint1";
            this.fingerPrint1.Size = new System.Drawing.Size(856, 388);
            this.fingerPrint1.TabIndex = 42;
            // 
            // diagInterval1
            // 
            this.diagInterval1.BackColor = Color.FromArgb(240, 240, 240);
            this.diagInterval1.Location = new System.Drawing.Point(27, 22);
            this.diagInterval1.Name = "diagInterval1";
            this.diagInterval1.Size = new System.Drawing.Size(602, 135);
            this.diagInterval1.TabIndex = 43;
            // 
            // diagGasB
            // 
            this.diagGasB.BackColor = Color.FromArgb(240, 240, 240);
            this.diagGasB.Location = new System.Drawing.Point(3306, 19);
            this.diagGasB.Name = "diagGasB";
            this.diagGasB.Size = new System.Drawing.Size(1009, 465);
            this.diagGasB.TabIndex = 43;
            // 
            // diagCoil
            // 
            this.diagCoil.BackColor = Color.FromArgb(240, 240, 240);
            this.diagCoil.Location = new System.Drawing.Point(3306, 19);
            this.diagCoil.Name = "diagCoil";
            this.diagCoil.Size = new System.Drawing.Size(1009, 465);
            this.diagCoil.TabIndex = 43;
            // 
            // diagSIL
            // 
            this.diagSIL.BackColor = Color.FromArgb(240, 240, 240);
            this.diagSIL.Location = new System.Drawing.Point(3306, 19);
            this.diagSIL.Name = "diagSIL";
            this.diagSIL.Size = new System.Drawing.Size(1009, 465);
            this.diagSIL.TabIndex = 43;
            // 
            // diagTfe
            // 
            this.diagTfe.BackColor = Color.FromArgb(240, 240, 240);
            this.diagTfe.Location = new System.Drawing.Point(3306, 19);
            this.diagTfe.Name = "diagTfe";
            this.diagTfe.Size = new System.Drawing.Size(1009, 465);
            this.diagTfe.TabIndex = 43;
            // 
            // diagCond
            // 
            this.diagCond.BackColor = Color.FromArgb(240, 240, 240);
            this.diagCond.Location = new System.Drawing.Point(3306, 19);
            this.diagCond.Name = "diagCond";
            this.diagCond.Size = new System.Drawing.Size(1009, 465);
            this.diagCond.TabIndex = 43;
            // 
            // Diagnosis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(250, 250, 250);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.ixteBex1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "Diagnosis";
            this.Size = new System.Drawing.Size(758, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Header bar with menu strip and toolbar. The constructor, IsLaunchedfromMDI,
        /// ShowHeaderBar and ApplyUserAccess all adjust its state.
        /// </summary>
        private IxteBex ixteBex1;
        /// <summary>
        /// Panel1 holds the navigation tree and Panel2 holds the caption, button bar and panel
        /// host. Collapsing Panel1 hides navigation.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Navigation tree rebuilt by MakeTree. ShowControl relies on its first two levels keeping
        /// a fixed order.
        /// </summary>
        private Telerik.WinControls.UI.RadTreeView radTreeView1;
        /// <summary>
        /// Buttons 1 to 4 are OK, Cancel, Apply and Close. Visibility is set by CheckAccess,
        /// ApplyUserAccess and the ShowControl cases.
        /// </summary>
        private DTGButtonControl dtgButtonControl1;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Caption label filled from strDisplay at the end of ShowControl.
        /// </summary>
        private System.Windows.Forms.Label lblWindowName;
        /// <summary>
        /// Host for all child panels, with AutoScroll on because several panels are wider than the
        /// visible area.
        /// </summary>
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Hidden item handler, registered in Init, unregistered and set to null in Cleanup. Close
        /// commits or discards its pending changes.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        /// <summary>
        /// Status bar shown in standalone use and hidden when launched from MDI.
        /// </summary>
        private DTGStatusBar dtgStatusBar1;
        /// <summary>
        /// Overview panel. Its cyclic objects are registered on every navigation, and its
        /// simulation state is checked by PrepareToRelease and the Cancel handler.
        /// </summary>
        private DiagnosisOverview diagnosisOverview1;
        /// <summary>
        /// Masking page, written by WriteConfiguration on OK or Apply and unregistered as a view in
        /// Cleanup.
        /// </summary>
        private DiagConfiguration diagConfiguration1;
        private SlotConfiguration slotConfiguration1;
        private EventHistory eventHistory1;
        private DiagnosisHistory diagnosisHistory1;
        /// <summary>
        /// Diagnostics Values page, whose cyclic objects are registered only while it is shown.
        /// </summary>
        private DiagnosisConfiguration diagnosisConfiguration1;
        private MaintenanceControl maintenanceControl1;
        /// <summary>
        /// Output readings page; its cyclic values are registered only while it is shown and
        /// removed again by StartUpload and every other navigation.
        /// </summary>
        private OutputReading outputreading;
        private DiagnosisEPD diagnosisEPD1;
        private ClearAlarmHistory clearAlarmHistory1;
        private GroupMasking groupMasking1;
        private AlarmLimits alarmLimits1;
        private NoiseCheck noiseCheck1;
        private Fingerprints fingerPrint1;
        private DiagInterval diagInterval1;
        private DiagnosisCoil diagCoil;
        private DiagnosisSIL diagSIL;
        private DiagnosisGasBubble diagGasB;
        private DiagnosisTFE diagTfe;
        private DiagnosisConductivity diagCond;
    }
}
