/*
 * A UserControl that wraps one StatusStrip and keeps it in step with communication state. Public
 * properties take connection, data-source, instance-dataset, direct-mode, diagnosis, user-role and
 * progress values, store them in fields and pass them to Update methods. Those methods pick an
 * icon and a text from the resource server and set a pending tooltip string. Setters called off
 * the UI thread marshal to it with BeginInvoke, and DataSetSource and ProgressBarValue also wait
 * with EndInvoke. Localized strings come first from a ResourceServer built in the constructor and
 * are reloaded from the parent IResource when IRegUnregister.Register runs; Register also creates
 * the DTGStatusBarView that later receives the dataset flag and cancel requests. Progress and
 * communication flags together decide the parent form's wait cursor and the cancel image, and
 * tooltips reach a label only when the mouse moves over it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Design;

using System.Diagnostics;
using System.Reflection;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Sealed status-bar control that also implements IRegUnregister, so a host can register it
    /// with an applet item manager; after that, strings come from the parent and a view object is
    /// attached.
    /// </summary>
    [ToolboxBitmap(typeof(resBitMap), "DRAVEVIO.DTM500.Library.DTGIcon.bmp")]

    public sealed class DTGStatusBar : UserControl, IRegUnregister
    {

        #region MemberVaribles

        /// <summary> 
        /// constant for minimum width of the progressbar 
        /// </summary>
        private const int MIN_TOOLSTRIP_RIGHT = 35;

        /// <summary> 
        /// constant for minimum width of the labels 
        /// </summary>
        private const int MIN_SMALL_TOOLSTRIP_LABEL_WIDTH = 30;

        /// <summary> 
        /// constant for the width difference between progressbar and labels 
        /// </summary>
        private const int DIFF_PROGRESSBAR_LABEL = 20;

        /// <summary> 
        /// constant for the width of the cancel sequence label 
        /// </summary>
        private const int CANCEL_SEQUENCE_TOOLBAR_WIDTH = 20;
        /// <summary>
        /// Resource keys passed to objResServer.GetIcon by UpdateConnectionState, one per displayed
        /// connection state. The Standby key is used only when a Disconnected state arrives through
        /// UpdateCommunicationSet while the communication flag is set.
        /// </summary>
        private const string IML_CONNECTIONSTATUS_CONNECT = "connect";
        private const string IML_CONNECTIONSTATUS_CONNECTED = "connected";
        private const string IML_CONNECTIONSTATUS_ENDCONN = "end_connection";
        private const string IML_CONNECTIONSTATUS_NOCONN = "no_connection";
        private const string IML_CONNECTIONSTATUS_DISCONNECTING = "DISCONNECTING";
        private const string imLConnectionStatus_CommProb = "communication_problems";
        private const string IML_CONNECTIONSTATUS_STANDBY = "STAND_BY";

        /// <summary>
        /// Icons used for Datasource
        /// </summary>
        private const string IML_DATASET_UNEQUAL_DEVICE = "DATASET_UNEQUAL_DEVICE";

        /// <summary>
        /// Icons used for Badge
        /// </summary>
        private const string IML_OTHERS_INVLDVAL = "invalide_value";

        /// <summary>
        /// Resource String for Abort Sequence
        /// </summary>
        private const string RES_ABORT_SEQUENCE = "ABORT_SEQUENCE";



        /// <summary>
        /// Icon keys for the device diagnosis label, read in UpdateDeviceDignosisStatus. The
        /// deactivated key is fetched with GetImage, while the others go through GetIcon and are
        /// scaled to 16 by 16 before conversion to a bitmap.
        /// </summary>
        private const string IML_OTHERS_DEVFAIL = "device_failure";
        private const string IML_OTHERS_DEVUTST = "device_under_test";
        private const string IML_OTHERS_DEVOFFSPEC = "device_off_specification";
        private const string IML_OTHERS_DEVMNTRQD = "device_maintenance_required";
        private const string IML_OTHERS_DEVOK = "device_ok";
        private const string IML_OTHERS_DGNDACTVD = "diagnosis_deactivated";
        /// <summary>
        /// Icon key used by UpdateDirectMode, and only while direct mode is on.
        /// </summary>
        private const string IML_OTHERS_DIRECTMODE = "Direct_Mode";
        private const string IML_OTHERS_DIRECTONDEV = "direct_on_device";
        /// <summary>
        /// Icon keys for the data-source labels. UpdateDataSetStatus picks the plain or password
        /// variant depending on whether the dataset side or the device side is locked.
        /// </summary>
        private const string IML_DATASET_VALFRMDB = "values_from_database";
        private const string IML_DATASET_VALFRMDBPASS = "values_with_password";
        private const string IML_DATASET_VALFRMDVC = "values_from_device";
        private const string IML_DATASET_VALFRMDVCPASS = "values_from_device_with_password";
        /// <summary>
        /// Internal icon keys for the parameter data-state label, chosen in UpdateDataStateIcon.
        /// The invalid key is the same string as IML_OTHERS_INVLDVAL, which the instance-dataset
        /// label uses.
        /// </summary>
        internal const string ICO_INVALIDE_VALUE = "invalide_value";
        internal const string ICO_INSECURE_VALUE = "insecure_value";
        internal const string ICO_VALUE_CHANGED_BY_USER = "value_is_changed_by_user";
        /// <summary>
        /// CommunicationSet
        /// </summary>
        private bool blnCommunicationSet;

        /// <summary>
        /// The Reference pointer to the main window container 
        /// </summary>
        private Form objParentForm;

        /// <summary>
        /// The Reference pointer to the main usercontrol 
        /// </summary>
        private UserControl objParentControl;

        /// <summary>
        /// The Reference pointer to the parent container 
        /// </summary>
        private IResource objParent;

        /// <summary>
        /// The Reference pointer to the ResourceServer
        /// </summary>
        private IResourceServer objResServer;

        /// <summary>
        /// Data members
        /// </summary>
        private DTGStatusBarView objView;
        /// <summary>
        /// True while the progress bar is above its minimum. UpdateProgressValue sets it, and both
        /// the cancel click and the cancel tooltip require it before they do anything.
        /// </summary>
        private bool blnEnableCancelSeq;
        /// <summary>
        /// Backing flag for CommunicationInProgress. The OK and Cancel click handlers write it
        /// directly, which leaves the busy icon unchanged.
        /// </summary>
        private bool blnStatusToggle;
        /// <summary>
        /// While true, the CommunicationInProgress setter ignores assignments. The busy icon set on
        /// activation therefore cannot be cleared by connection-state or progress updates until
        /// CommunicationActive turns false again.
        /// </summary>
        private bool blnCommunicationActive;
        /// <summary>
        /// Last state stored by CallUpdateConnectionState. Unknown is the constructor default and
        /// makes UpdateConnectionState leave the label, icon and cursor untouched.
        /// </summary>
        private ConnectionState enmConnectionState;
        private DataSource enmDataSource;
        private InstanceDataSet enmInstanceDataSet;
        private bool blnDirectMode;
        private DeviceDiagnosisStatus enmDeviceDiagnosisStatus;
        /// <summary>
        /// Role key as given to UserRole; the label shows the text looked up for this key, not the
        /// key itself.
        /// </summary>
        private string strUserRole = string.Empty;
        /// <summary>
        /// Pending tooltip texts. The Update methods write them, and the matching mouse handlers
        /// copy them onto the label's ToolTipText, so a label shows a new tooltip only after the
        /// mouse next moves over it.
        /// </summary>
        private string strConnectionStateTlText = string.Empty;
        private string strDataSourceTlText = string.Empty;
        private string strInstanceDataSetTlText = string.Empty;
        private string strDirectModeTlText = string.Empty;
        internal string strDeviceDiagnosisStatusTlText = string.Empty;
        private string strUserRoleTlText = string.Empty;
        private string strDataStateTlText = string.Empty;
        private string strComunicationInProgressTlText = string.Empty;
        private string strProgressBarTlText = string.Empty;
        /// <summary>
        /// Localized display strings. InitializeStrings fills them from the resource server at
        /// construction, and InitializeStringfromParent overwrites them after registration or a
        /// resource refresh.
        /// </summary>
        private string strComunicationInProgress = string.Empty;
        private string strConnectionState_Disconnected = string.Empty;
        private string strConnectionState_Connected = string.Empty;
        private string strConnectionState_Connecting = string.Empty;
        private string strConnectionState_Disconnecting = string.Empty;
        private string strConnectionState_DisconnDistrb = string.Empty;
        private string strConnectionState_Standby = string.Empty;
        private string strConnectionState_Disconnected_Tooltip = string.Empty;
        private string strConnectionState_Connected_Tooltip = string.Empty;
        private string strConnectionState_Connecting_Tooltip = string.Empty;
        private string strConnectionState_Disconnecting_Tooltip = string.Empty;
        private string strConnectionState_DisconnDistrb_Tooltip = string.Empty;
        private string strConnectionState_Standby_Tooltip = string.Empty;
        private string strDataSetStatus_DataSet = string.Empty;
        private string strDataSetStatus_DataSetLocked = string.Empty;
        private string strDataSetStatus_Device = string.Empty;
        private string strDataSetStatus_DeviceLocked = string.Empty;
        private string strTlpDataSetStatus_DataSet = string.Empty;
        private string strTlpDataSetStatus_DataSetLocked = string.Empty;
        private string strTlpDataSetStatus_Device = string.Empty;
        private string strTlpDataSetStatus_DeviceLocked = string.Empty;
        private string strInstDataSet_ValidModified = string.Empty;
        private string strInstDataSet_InValidModified = string.Empty;
        private string strDirctMode_DM = string.Empty;
        private string strChgDirctOnDev = string.Empty;
        private string strDDS_Fail = string.Empty;
        private string strDDS_FunctionalCheck = string.Empty;
        private string strDDS_OffSepc = string.Empty;
        private string strDDS_MaintReqd = string.Empty;
        private string strDDS_OutputSglValid = string.Empty;
        private string strDDS_DgnDeActvd = string.Empty;
        private string strProgressBar = string.Empty;
        private string strUserLevel = string.Empty;
        /// <summary>
        /// Backing array for SequenceObjects. It starts empty, and the setter keeps whatever
        /// reference it is given, null included.
        /// </summary>
        private string[] arrStrOptions = new string[] { };
        private string strToolTipInsecureValue = string.Empty;
        private string strToolTipInvalidValue = string.Empty;
        private string strToolTipModifiedValue = string.Empty;
        /// <summary>
        /// Backing value for CustomSequenceRegiser; it is stored and returned without touching the
        /// strip.
        /// </summary>
        private bool blnCustomSequenceRegiser;
        /// <summary>
        /// Stored and returned by ChangeDirectOnDevice only; no label is redrawn from it.
        /// </summary>
        private bool blnDirectOnDevice;
        /// <summary>
        /// Obtained from the parent in Register. Log writes user actions only while it is set, and
        /// it is handed to each new DTGStatusBarView.
        /// </summary>
        private IExposed objExposed = null;
        /// <summary>
        /// Tooltip text for the HART read-only label, loaded only from the parent resources in
        /// InitializeStringfromParent.
        /// </summary>
        private string strHartReadOnlyStatusText = string.Empty;
        /// <summary>
        /// Set by ShowHARTReadOnlyStatus. When true, ResizeStatusStrip divides the free width by
        /// five instead of four.
        /// </summary>
        private bool blnHARTReadOnlyStatus = false;

        /// <summary>
        /// Debugger used for tracing
        /// </summary>
        internal static DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// Raised through the On...Clicked helpers from the matching click handlers, with this
        /// control as sender and the click's EventArgs passed through.
        /// </summary>
        public event EventHandler OkButtonClick;
        public event EventHandler CloseButtonClick;
        public event EventHandler CancelButtonClick;
        public event EventHandler ApplyButtonClick;

        /// <summary>
        /// Signature used when EnableDisableControls posts UpdateGUIs with its bool argument
        /// through BeginInvoke.
        /// </summary>
        public delegate void Boolfunction(bool bValue);

        /// <summary>
        /// Data-state values handled by UpdateDataStateIcon. Modified, Invalid and Insecure each
        /// pick an icon and a tooltip, while None clears both.
        /// </summary>
        public enum ParameterStatusIcon : int
        {
            Modified,
            Invalid,
            Insecure,
            None
        }

        /// <summary>
        /// Designer-created parts. The order in which InitializeComponent adds the items to
        /// stsStrip is the order they appear in the flow-layout strip.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.StatusStrip stsStrip;
        private System.Windows.Forms.ToolStripStatusLabel tssLblConnState;
        private System.Windows.Forms.ToolStripStatusLabel tssLblDataSetStatus;
        private System.Windows.Forms.ToolStripStatusLabel tssLblInstanceDataSet;
        private System.Windows.Forms.ToolStripStatusLabel tssLblDataStatus;
        private System.Windows.Forms.ToolStripStatusLabel tssLblDirectMode;
        private System.Windows.Forms.ToolStripStatusLabel tssLblDeviceDignosisStatus;
        private System.Windows.Forms.ToolStripStatusLabel tssLblUserRole;
        private System.Windows.Forms.ToolStripProgressBar tsProgressBar;
        private System.Windows.Forms.ToolStripStatusLabel tssLblCommInProg;
        private System.Windows.Forms.ToolStripStatusLabel tssLblDataSource;
        private System.Windows.Forms.ToolStripStatusLabel tssLblCancelSequence;
        /// <summary>
        /// Holds the cancel images. UpdateProgressValue shows index 0 while the bar is at its
        /// minimum and index 1 while it is above it.
        /// </summary>
        private System.Windows.Forms.ImageList imglstSeqAction;
        /// <summary>
        /// Yellow label hidden by default. ShowHARTReadOnlyStatus shows it, and
        /// InitializeStringfromParent replaces its placeholder text with the parent's text.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel hartReadOnlyStatus;


        #endregion

        /// <summary>
        /// DTGStatusBar Constructor to Initialize the Control
        /// </summary>
        public DTGStatusBar()
        {

            //Invoke For Designer to InitilizeComponent            
            try
            {
                //Create Instances for mesage, resourceserver
                InitializeComponent();
                // The resource server must exist before InitializeStrings runs, because that
                // method reads every default string through it.
                objResServer = new ResourceServer();
                InitializeStrings();
                //Set Showing Tooltip as true for statusbar
                stsStrip.ShowItemToolTips = true;
                //Initialize the Connection state to default state while loading the statusbar
                enmConnectionState = ConnectionState.Unknown;
                //Set the default dataset
                enmDataSource = DataSource.InitialDataSet;
                // Both data enums start at InitialDataSet. UpdateDataSetStatus and
                // UpdateInstanceDataSet have no case for that value and would render it through
                // their default branches.
                enmInstanceDataSet = InstanceDataSet.InitialDataSet;
                //Default set diagnoses deactivated
                enmDeviceDiagnosisStatus = DeviceDiagnosisStatus.DiagnosisDEActivated;
                // The secondary data-source label is needed only for combined dataset/device
                // sources. It stays hidden until UpdateDataSetStatus or ResizeStatusStrip shows
                // it.
                tssLblDataSource.Visible = false;
                // Sizes the control to exactly the strip's height; DTGStatusBar_Resize repeats
                // this on every resize.
                this.Height = stsStrip.Height;
            }
            catch (NullReferenceException nexp)
            {
                // Only null references are caught and traced here; any other exception from
                // construction reaches the caller.
                objDebugger.DTGTraceMessage(this.Name, Severity.Error, nexp.Message + nexp.StackTrace);
            }
        }


        #region Gets and sets

        
        [Browsable(true)]
        public bool CustomSequenceRegiser
        {
            get { return blnCustomSequenceRegiser; }
            set
            {
                try
                {
                    // Plain stored value; assigning it has no side effect on the strip.
                    blnCustomSequenceRegiser = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// This method is used to enable or disable OK,APPLY,RESET,CANCEL objects of a form
        /// </summary>
        /// 
        [Browsable(true), Category("DTM-StatusBar"),
        Editor("System.Windows.Forms.Design.StringArrayEditor, System.Design, Version=2.0.0.0," +
        " Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        public string[] SequenceObjects
        {
            get
            {
                // Returns the same array reference that was last assigned, not a copy.
                return arrStrOptions;
            }
            set
            {
                try
                {
                    // The caller's array is kept as is, so later changes the caller makes to its
                    // elements are seen through the getter too.
                    arrStrOptions = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Gets or sets the togle value for communication in progress
        /// </summary>
        [Category("DTM-StatusBar")]
        public bool CommunicationInProgress
        {
            get
            {
                // Reports the toggle flag, which the OK and Cancel handlers can also change
                // without going through this setter.
                return blnStatusToggle;
            }

            set
            {
                try
                {
                    // Assignments are dropped while CommunicationActive is true.
                    // UpdateCommunicationActive briefly clears that flag when it needs to change
                    // this property itself.
                    if (!blnCommunicationActive)
                    {
                        blnStatusToggle = value;
                        if (blnStatusToggle)
                        {
                            // Busy icon from the project resources. The tooltip text becomes the
                            // localized in-progress string and is applied at the next mouse move
                            // over the label.
                            tssLblCommInProg.Image = global::DRAVEVIO.DTM500.Library.Properties.Resources.CommunicationInProgress;
                            strComunicationInProgressTlText = strComunicationInProgress;
                        }
                        else
                        {
                            // Clearing both the image and the pending tooltip leaves the label
                            // blank.
                            tssLblCommInProg.Image = null;
                            strComunicationInProgressTlText = string.Empty;
                        }
                    }
                }
				catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Gets or sets the communication is in Active State
        /// </summary>
        [Category("DTM-StatusBar")]
        public bool CommunicationActive
        {
            get
            {
                // Reports the flag as stored by UpdateCommunicationActive, which runs on the UI
                // thread.
                return blnCommunicationActive;
            }
            set
            {
                try
                {
                    // Off the UI thread the update is posted with BeginInvoke and the setter
                    // returns at once, so the getter can still return the old value for a short
                    // time afterwards.
                    if (this.InvokeRequired)
                    {
                        MethodInvoker formUpdate = delegate()
                        {
                            UpdateCommunicationActive(value);
                        };
                        this.BeginInvoke(formUpdate);
                    }
                    else
                    {
                        UpdateCommunicationActive(value);
                    }
                }	
				 catch (ArgumentNullException)
                {
                }

            }
        }

        #region SetProressBarCommunciationIsset
        /// <summary>
        /// To delegate IsCommunicationSet
        /// </summary>
        /// <param name="value"></param>
        internal delegate void SetProgresBarIsCommunicationSet(bool value);
        #endregion

        /// <summary>
        /// Gets or Sets flag to Get CommunciationSet Flag
        /// </summary>
        [Category("DTM-StatusBar")]
        public bool IsCommunicationSet
        {
            get
            {
                // Reports the flag stored by UpdateCommunicationSet.
                return blnCommunicationSet;
            }
            set
            {
                try
                {
                    // Queued like CommunicationActive. The UI-thread work stores the flag and
                    // reruns UpdateConnectionState with connectChanged false, which is the only
                    // route by which Standby can be shown.
                    if (this.InvokeRequired)
                    {
                        MethodInvoker formUpdate = delegate()
                        {
                            UpdateCommunicationSet(value);
                        };
                        this.BeginInvoke(formUpdate);
                    }
                    else
                    {
                        UpdateCommunicationSet(value);
                    }

                }
				catch (ArgumentNullException)
                {
                }
            }
        }

        #region SetProressBarConnectState
        /// <summary>
        /// Delegate declaration to SetConState
        /// </summary>
        /// <param name="connState"></param>
        internal delegate void SetProgressBarConnectState(ConnectionState connState);
        #endregion


        /// <summary>
        /// Gets or sets the Connection Status of the DTM
        /// </summary>
        [Category("DTM-StatusBar")]
        public ConnectionState ConnectionState
        {
            get
            {
                // Reports the last stored state. Connection-state updates from another thread
                // become visible here only after the queued call runs.
                return enmConnectionState;
            }
            set
            {
                try
                {
                        // The new state is stored only when CallUpdateConnectionState runs. Off
                        // the UI thread, the getter therefore reports the previous state until the
                        // posted delegate executes.
                        if (this.InvokeRequired)
                        {
                            MethodInvoker formUpdate = delegate()
                            {
                                CallUpdateConnectionState(value);
                            };
                            this.BeginInvoke(formUpdate);
                        }
                        else
                        {
                            CallUpdateConnectionState(value);
                        }
                }
                catch (ArgumentNullException)
                {
                }
            }

        }

        #region SetProressBarDataSetstatus
        /// <summary>
        /// Delegate declaration to set the DataistStatus
        /// </summary>
        /// <param name="source"></param>
        internal delegate void SetProgressBarDataSetStatus(DataSource source);
        #endregion


        #region SetProressBarDataStateIcon
        /// <summary>
        /// Delegate to set the Itemtoggle Status
        /// </summary>
        /// <param name="icon"></param>
        internal delegate void SetProgressBarDataStateIcon(ParameterStatusIcon icon);
        #endregion


        /// <summary>
        /// Gets or sets the DataSource of the DTM
        /// </summary>
        [Category("DTM-StatusBar")]
        public DataSource DataSetSource
        {
            get
            {
                // Reports the field that UpdateDataSetStatus writes first, before it checks for a
                // resource server.
                return enmDataSource;
            }
            set
            {
                try
                {
                    // Unlike most setters here, this one waits. EndInvoke blocks the caller until
                    // UpdateDataSetStatus has run on the UI thread, so the getter returns the new
                    // value as soon as the setter returns.
                    if (this.InvokeRequired)
                    {
                        MethodInvoker formUpdate = delegate()
                        {
                            UpdateDataSetStatus(value);
                        };
                        IAsyncResult result = this.BeginInvoke(formUpdate);
                        this.EndInvoke(result);
                    }
                    else
                    {
                        UpdateDataSetStatus(value);
                    }
                }
				catch (ArgumentNullException)
                {
                }
            }

        }
        #region SetProressBarInstanceSet
        /// <summary>
        /// Delegate to set the InstanceDataSet
        /// </summary>
        /// <param name="dataSet"></param>
        internal delegate void SetProgressBarInstanceDataSet(InstanceDataSet dataSet);
        #endregion


        /// <summary>
        /// Gets or sets the InstanceDataSource of the DTM
        /// </summary>
        [Category("DTM-StatusBar")]
        public InstanceDataSet InstanceDataSet
        {
            get
            {
                // Reports the enum stored by CallUpdateInstanceDataSet.
                return enmInstanceDataSet;
            }
            set
            {
                try
                {
                    // Posted without waiting; CallUpdateInstanceDataSet stores the value and
                    // redraws the instance-dataset label and the view flag when it runs.
                    if (this.InvokeRequired)
                    {
                        MethodInvoker formUpdate = delegate()
                        {
                            CallUpdateInstanceDataSet(value);
                        };
                        this.BeginInvoke(formUpdate);
                    }
                    else
                    {
                        CallUpdateInstanceDataSet(value);
                    }

                }
				  catch (ArgumentNullException)
                {
                }

            }
        }

        #region SetProressBarUserRole
        /// <summary>
        /// Delegate declaration to SetUserRole
        /// </summary>
        /// <param name="role"></param>
        internal delegate void SetProgresBarUserRole(string role);
        #endregion


        /// <summary>
        /// Gets or sets the User Role
        /// </summary>
        [Category("DTM-StatusBar")]
        public string UserRole
        {
            get
            {
                // Returns the stored role key, not the localized text shown on the label.
                return strUserRole;
            }
            set
            {
                try
                {
                    // Posted without waiting. UpdateUserRole stores the role key and shows its
                    // parent-localized text.
                    if (this.InvokeRequired)
                    {
                        MethodInvoker formUpdate = delegate()
                        {
                            UpdateUserRole(value);
                        };
                        this.BeginInvoke(formUpdate);
                    }
                    else
                    {
                        UpdateUserRole(value);
                    }
                }
				catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Get or Set the DirectInfo
        /// </summary>
        [Category("DTM-StatusBar")]
        public bool ChangeDirectOnDevice
        {
            get
            {
                return blnDirectOnDevice;
            }
            set
            {
                try
                {
                    // Only stored; no label or view item changes with this flag.
                    blnDirectOnDevice = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// Gets or sets the Directmode
        /// </summary>
        [Category("DTM-StatusBar")]
        public bool DirectMode
        {
            get
            {
                // Reports the field, which is written before any marshalling.
                return blnDirectMode;
            }
            set
            {
                try
                {
                    // The field is set before marshalling, and the queued delegate reads the field
                    // when it runs. Two quick assignments from a worker thread therefore both
                    // render the later value.
                    blnDirectMode = value;
                    if (this.InvokeRequired)
                    {
                        MethodInvoker formUpdate = delegate()
                        {
                            UpdateDirectMode(blnDirectMode);
                        };
                        this.BeginInvoke(formUpdate);
                    }
                    else
                    {
                        UpdateDirectMode(blnDirectMode);
                    }
                }
				catch (ArgumentNullException)
                {
                }
            }
        }

        #region SetProressBarDeviceDiagnosisStatus
        /// <summary>
        /// Delegate declaration to SetDgnStatus
        /// </summary>
        /// <param name="diagStatus"></param>
        internal delegate void SetProgressBarDeviceDiagnosisStatus(DeviceDiagnosisStatus diagStatus);
        #endregion


        /// <summary>
        /// Get or Set the device diagnosis status
        /// </summary>
        [Category("DTM-StatusBar")]
        public DeviceDiagnosisStatus DeviceDiagnosisStatus
        {
            get
            {
                // Reports the status stored by CallUpdateDeviceDignosisStatus.
                return enmDeviceDiagnosisStatus;
            }
            set
            {
                try
                {
                    // Posted without waiting. CallUpdateDeviceDignosisStatus stores the status and
                    // redraws the diagnosis label.
                    if (this.InvokeRequired)
                    {
                        MethodInvoker formUpdate = delegate()
                        {
                            CallUpdateDeviceDignosisStatus(value);
                        };
                        this.BeginInvoke(formUpdate);
                    }
                    else
                    {
                        CallUpdateDeviceDignosisStatus(value);
                    }
                }
				catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Get or set the ProgressBar maximum value
        /// </summary>
        [Category("DTM-ProgressBar"), Browsable(true)]
        public int ProgressBarMaximum
        {
            get
            {
                // Reads straight from the progress bar, so a queued maximum is not reported until
                // it has been applied on the UI thread.
                return tsProgressBar.Maximum;
            }
            set
            {
                try
                {
                    // Off the UI thread the assignment is queued and the setter returns at once,
                    // so these catch blocks cover only the direct assignment. The progress bar
                    // rejects a negative maximum with ArgumentOutOfRangeException.
                    if (this.InvokeRequired)                    
                        this.BeginInvoke(new MethodInvoker(delegate() { tsProgressBar.Maximum = value; }));                    
                    else                    
                        tsProgressBar.Maximum = value;                    
                }
                catch (ArgumentNullException)
                {
                }
                catch (ArgumentOutOfRangeException) { }
            }
        }

        /// <summary>
        /// Get or set the ProgressBar minimum value
        /// </summary>
        [Category("DTM-ProgressBar"), Browsable(true)]
        public int ProgressBarMinimum
        {
            get
            {
                // Reads the bar's current minimum, which UpdateProgressValue and
                // EnableDisableControls compare against.
                return tsProgressBar.Minimum;
            }
            set
            {
                try
                {
                    // Same pattern as ProgressBarMaximum; a negative minimum raises
                    // ArgumentOutOfRangeException, which is caught only on the direct path.
                    if (this.InvokeRequired)
                        this.BeginInvoke(new MethodInvoker(delegate() { tsProgressBar.Minimum = value; }));
                    else
                        tsProgressBar.Minimum = value;                    
                }
                catch (ArgumentNullException)
                {
                }
                catch (ArgumentOutOfRangeException) { }
            }
        }


        #region SetProressBarValue
        /// <summary>
        /// Delegate declaration to SetProgValue
        /// </summary>
        /// <param name="value"></param>
        internal delegate void SetProgresBarValue(int value);
        #endregion


        /// <summary>
        /// Get or set the ProgressBar value
        /// </summary>
        [Browsable(false)]
        public int ProgressBarValue
        {
            get
            {
                try
                {
                    // Reads the live bar value; a NullReferenceException while doing so is
                    // reported as 0.
                    return tsProgressBar.Value;
                }
                catch (NullReferenceException)
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    if (this.InvokeRequired)
                    {
                        //  set the method to callback delegate 
                        MethodInvoker formUpdate = delegate()
                        {
                            UpdateProgressValue(value);
                        };
                        // Waits like DataSetSource. When the setter returns, the bar value, the
                        // cancel image and the cancel flag have already been updated by
                        // UpdateProgressValue.
                        IAsyncResult result = this.BeginInvoke(formUpdate);
                        this.EndInvoke(result);
                    }
                    else
                    {
                        // On the UI thread the value goes straight to UpdateProgressValue, which
                        // applies its start rule described below.
                        UpdateProgressValue(value);
                    }
                }
                catch (ArgumentNullException)
                {
                }
                catch (ArgumentOutOfRangeException) { }

            }
        }

        #endregion

        #region UpdateDomainEvents

        /// <summary>
        /// method to raise the event for Change in CommunicationActive
        /// </summary>
        /// <param name="value"></param>
        internal void UpdateCommunicationActive(bool value)
        {
            // An unchanged value is ignored, so nothing is redrawn and the cursor is not
            // recomputed.
            if (blnCommunicationActive == value)
                return;
            if (value)
            {
                // The flag is cleared first because the CommunicationInProgress setter refuses
                // changes while it is true. After the busy icon is shown the flag is set, which
                // keeps the icon on until deactivation.
                blnCommunicationActive = false;
                CommunicationInProgress = value;
                blnCommunicationActive = value;
            }
            else
            {
                // Here the flag is cleared before the setter so the icon can be removed.
                // EnableDisableControls then turns the icon and wait cursor back on if the
                // progress bar is still above its minimum.
                blnCommunicationActive = value;
                CommunicationInProgress = value;
                EnableDisableControls();
            }


        }

        /// <summary>
        /// To Set the InstanceDataSet and
        /// Update the InstanceDataSet Imageicon
        /// </summary>
        /// <param name="dataSet"></param>
        internal void CallUpdateInstanceDataSet(InstanceDataSet dataSet)
        {
            // Stores the value first, because UpdateInstanceDataSet reads the enum from the field
            // rather than from a parameter.
            enmInstanceDataSet = dataSet;
            UpdateInstanceDataSet();
        }
        /// <summary>
        /// To Set the DeviceDiagnosisStatus and
        /// Update the Device Dignosis Image icon
        /// </summary>
        /// <param name="diagStatus"></param>
        internal void CallUpdateDeviceDignosisStatus(DeviceDiagnosisStatus diagStatus)
        {
            // Stores, then redraws; the label image and pending tooltip follow the new status.
            enmDeviceDiagnosisStatus = diagStatus;
            UpdateDeviceDignosisStatus(enmDeviceDiagnosisStatus);
        }

        /// <summary>
        /// to Update UpdateCommunicationSet
        /// </summary>
        /// <param name="value"></param>
        internal void UpdateCommunicationSet(bool value)
        {
            // Reruns the connection display with connectChanged false. For example, with stored
            // state Disconnected, value true switches the label to Standby and value false shows
            // Disconnected; with Connected stored, the Connected text is redrawn and logged again.
            blnCommunicationSet = value;
            UpdateConnectionState(false);
        }

        /// <summary>
        /// Sets the data state icon and its tool tip for the given parameter status
        /// </summary>
        /// <param name="parameterStatus"></param>
        internal void UpdateDataStateIcon(ParameterStatusIcon parameterStatus)
        {
            // The icon is built and the tooltip text is written on the calling thread; only the
            // label assignment is marshalled to the UI thread.
            Icon objImage = null;
            strDataStateTlText = string.Empty;
            // Each case loads its icon by key and scales it to 16 by 16 before it is handed to
            // SetDataStateIcon.
            switch (parameterStatus)
            {
                case ParameterStatusIcon.Insecure:
                    objImage = new Icon(objResServer.GetIcon(ICO_INSECURE_VALUE), new Size(16, 16));
                    strDataStateTlText = strToolTipInsecureValue;
                    break;
                case ParameterStatusIcon.Invalid:
                    objImage = new Icon(objResServer.GetIcon(ICO_INVALIDE_VALUE), new Size(16, 16));
                    strDataStateTlText = strToolTipInvalidValue;
                    break;
                case ParameterStatusIcon.Modified:
                    objImage = new Icon(objResServer.GetIcon(ICO_VALUE_CHANGED_BY_USER), new Size(16, 16));
                    strDataStateTlText = strToolTipModifiedValue;
                    break;
                // None and any undefined value leave objImage null, which clears the label image.
                case ParameterStatusIcon.None:
                default:
                    strDataStateTlText = string.Empty;
                    break;
            }
            // Posted without waiting, so the label image can change after this method has returned
            // to a worker thread.
            if (this.InvokeRequired)
            {
                MethodInvoker formUpdate = delegate()
                {
                    SetDataStateIcon(objImage);
                };
                this.BeginInvoke(formUpdate);
            }
            else
            {
                SetDataStateIcon(objImage);
            }
        }
        /// <summary>
        /// Runs on the UI thread and converts the chosen icon to a bitmap for the label, or clears
        /// the image when no icon was chosen.
        /// </summary>
        private void SetDataStateIcon(Icon objImage)
        {
            if (objImage != null)
            {
                tssLblDataStatus.Image = objImage.ToBitmap();
            }
            else
            {
                tssLblDataStatus.Image = null;
            }
        }

        internal void UpdateProgressValue(int iValue)
        {
            try
            {
                // A bar still at 0 accepts only 1 as its next value, so a run has to start with 1.
                // From 0, setting 5 is ignored; setting 1 is taken, and then 5 is taken. Once
                // above 0 any value is accepted, including a return to 0. An out-of-range value
                // throws from the Value assignment and is not caught in this method.
                if (tsProgressBar.Value == 0 && iValue != 1)
                    return;
                else
                    tsProgressBar.Value = iValue;

                // At the minimum the cancel label shows image 0 and its clicks are ignored. Above
                // the minimum it shows image 1, and clicks are passed to the view.
                if (tsProgressBar.Value == tsProgressBar.Minimum)
                {
                    tssLblCancelSequence.Image = this.imglstSeqAction.Images[0];
                    blnEnableCancelSeq = false;
                }
                else
                {
                    blnEnableCancelSeq = true;
                    tssLblCancelSequence.Image = this.imglstSeqAction.Images[1];
                }
                // Cursor and busy-icon handling runs only when the control is visible and has been
                // registered with a parent; BeginInvoke is used if this runs off the UI thread.
                if (this.Visible && objParent != null)
                {
                    if (this.InvokeRequired)
                        this.BeginInvoke(new MethodInvoker(EnableDisableControls));
                    else
                        EnableDisableControls();
                }
            }
            catch (NullReferenceException)
            {
                // Reached when a part is missing or the image list has fewer than two images. The
                // busy icon is cleared, unless CommunicationActive holds it, and the parent form's
                // cursor returns to default.
                CommunicationInProgress = false;
                UpdateGUIs(true);

            }
            catch (IndexOutOfRangeException)
            {
                // Handled the same way as a null reference.
                CommunicationInProgress = false;
                UpdateGUIs(true);
            }
        }
        /// <summary>
        /// Derives the busy state from the progress bar and the communication flag. Either one puts
        /// the busy icon and the wait cursor on; otherwise both are cleared. It changes only the
        /// icon and the cursor, not any Enabled property.
        /// </summary>
        private void EnableDisableControls()
        {
            // Example: with Minimum 0 and Value 3 the state is busy. With Value 0 and
            // CommunicationActive true it is busy too, and the in-progress assignment is ignored
            // because the icon is already held on.
            if (tsProgressBar.Value > tsProgressBar.Minimum || blnCommunicationActive)
            {
                CommunicationInProgress = true;
                if (this.InvokeRequired)
                    this.BeginInvoke(new Boolfunction(UpdateGUIs), false);
                else
                    UpdateGUIs(false);
            }
            else
            {
                // Idle branch: clears the in-progress icon, if it is not held by
                // CommunicationActive, and restores the default cursor on a Form parent.
                CommunicationInProgress = false;
                if (this.InvokeRequired)
                    this.BeginInvoke(new Boolfunction(UpdateGUIs), true);
                else
                    UpdateGUIs(true);
            }

        }

        /// <summary>
        /// This method is used to set diagnosis status icon to respective icon
        /// </summary>
        private void UpdateDeviceDignosisStatus(DeviceDiagnosisStatus mDeviceDiagnosisStatus)
        {
            try
            {
                // Nothing changes if the resource server is missing. Each case replaces both the
                // image and the pending tooltip, while the default case clears only the image and
                // keeps the previous tooltip text.
                if (objResServer != null)
                {
                    Icon objIcon = null;
                    switch (mDeviceDiagnosisStatus)
                    {
                        case DeviceDiagnosisStatus.DiagnosisDEActivated:
                            // The deactivated image comes from GetImage and is used as returned,
                            // while the other states load an icon and convert it to a 16 by 16
                            // bitmap.
                            tssLblDeviceDignosisStatus.Image = this.objResServer.GetImage(IML_OTHERS_DGNDACTVD);
                            strDeviceDiagnosisStatusTlText = strDDS_DgnDeActvd;

                            break;
                        case DeviceDiagnosisStatus.Failure:
                            objIcon = new Icon(objResServer.GetIcon(IML_OTHERS_DEVFAIL), new Size(16, 16));
                            tssLblDeviceDignosisStatus.Image = objIcon.ToBitmap();
                            strDeviceDiagnosisStatusTlText = strDDS_Fail;
                            break;
                        case DeviceDiagnosisStatus.FunctionalCheck:
                            objIcon = new Icon(objResServer.GetIcon(IML_OTHERS_DEVUTST), new Size(16, 16));
                            tssLblDeviceDignosisStatus.Image = objIcon.ToBitmap();
                            strDeviceDiagnosisStatusTlText = strDDS_FunctionalCheck;
                            break;
                        case DeviceDiagnosisStatus.MaintenanceRequired:
                            objIcon = new Icon(objResServer.GetIcon(IML_OTHERS_DEVMNTRQD), new Size(16, 16));
                            tssLblDeviceDignosisStatus.Image = objIcon.ToBitmap();
                            strDeviceDiagnosisStatusTlText = strDDS_MaintReqd;
                            break;
                        case DeviceDiagnosisStatus.OffSpecification:
                            objIcon = new Icon(objResServer.GetIcon(IML_OTHERS_DEVOFFSPEC), new Size(16, 16));
                            tssLblDeviceDignosisStatus.Image = objIcon.ToBitmap();
                            strDeviceDiagnosisStatusTlText = strDDS_OffSepc;
                            break;
                        case DeviceDiagnosisStatus.OutputSignaValid:
                            objIcon = new Icon(objResServer.GetIcon(IML_OTHERS_DEVOK), new Size(16, 16));
                            tssLblDeviceDignosisStatus.Image = objIcon.ToBitmap();
                            strDeviceDiagnosisStatusTlText = strDDS_OutputSglValid;
                            break;
                        default:
                            tssLblDeviceDignosisStatus.Image = null;
                            break;
                    }
                }
            }
            catch (NullReferenceException nexp)
            {
                // Only null references are traced; other exceptions from the resource server reach
                // the caller, which for queued updates is the UI thread.
                objDebugger.DTGTraceMessage(this.Name, Severity.Error, nexp.Message + nexp.StackTrace);
            }
        }
        /// <summary>
        /// This methoed is to set the DirectMode icon to respective icon
        /// </summary>
        private void UpdateDirectMode(bool mDirectMode)
        {
            try
            {
                // An icon appears only when direct mode is on and the resource server exists. In
                // every other case the image and the pending tooltip are cleared.
                if (mDirectMode && objResServer != null)
                {
                    Icon objIcon = new Icon(objResServer.GetIcon(IML_OTHERS_DIRECTMODE), new Size(16, 16));
                    tssLblDirectMode.Image = objIcon.ToBitmap();
                    strDirectModeTlText = strDirctMode_DM;
                    return;
                }
                tssLblDirectMode.Image = null;
                strDirectModeTlText = string.Empty;
            }
            catch (NullReferenceException nexp)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error, nexp.Message + nexp.StackTrace);
            }
        }

        internal delegate void SetProgressBarCommunicationActive(bool value);

        /// <summary>
        /// Stores the state and redraws with connectChanged true. Disconnected set through this
        /// path therefore always shows Disconnected, never Standby.
        /// </summary>
        internal void CallUpdateConnectionState(ConnectionState connState)
        {
            enmConnectionState = connState;
            UpdateConnectionState(true);
        }
        /// <summary>
        /// Stores the role key. With a registered parent, the label shows the parent's text for
        /// that key; otherwise it shows the last strUserLevel loaded by InitializeStrings or
        /// InitializeStringfromParent.
        /// </summary>
        internal void UpdateUserRole(string role)
        {
            strUserRole = role;
            if (objParent != null)
                strUserLevel = this.objParent.GetTextFromResource(strUserRole);

            tssLblUserRole.Text = strUserLevel;
        }
        private void UpdateDirectOnDevice(bool bDirectOnDevice)
        {
        }

        /// <summary>
        /// This function is used to change the DataSet Status Image icon
        /// </summary>
        private void UpdateInstanceDataSet()
        {
            // Like the other Update methods, a null reference anywhere below is traced and the
            // redraw stops part-way.
            try
            {
                if (objResServer != null)
                {
                    // With a view attached, the dataset-equals-device item is set true first. Only
                    // ValidModified writes false afterwards, so InvalidModified and the default
                    // case leave it true.
                    if (this.objView != null)
                        this.objView.objAppletItemManager.fncPutBooleanValue(
                            this.objView.intDatasetEqualsDeviceHdl, true);
                    Icon objIcon = null;
                    {
                        switch (enmInstanceDataSet)
                        {
                            // ValidModified shows the dataset-unequal-device icon and its tooltip.
                            case InstanceDataSet.ValidModified:
                                objIcon = new Icon(objResServer.GetIcon(IML_DATASET_UNEQUAL_DEVICE),
                                    new Size(16, 16));
                                tssLblInstanceDataSet.Image = objIcon.ToBitmap();
                                strInstanceDataSetTlText = strInstDataSet_ValidModified;
                                if (this.objView != null)
                                {
                                    this.objView.objAppletItemManager.fncPutBooleanValue(
                                    this.objView.intDatasetEqualsDeviceHdl, false);
                                }
                                break;
                            // InvalidModified uses the invalid-value icon and leaves the view item
                            // true.
                            case InstanceDataSet.InvalidModified:
                                objIcon = new Icon(objResServer.GetIcon(IML_OTHERS_INVLDVAL),
                                    new Size(16, 16));
                                tssLblInstanceDataSet.Image = objIcon.ToBitmap();
                                strInstanceDataSetTlText = strInstDataSet_InValidModified;
                                break;
                            // Any other value, InitialDataSet included, clears the image and the
                            // pending tooltip.
                            default:
                                {
                                    tssLblInstanceDataSet.Image = null;
                                    strInstanceDataSetTlText = string.Empty;
                                    break;
                                }
                        }

                    }
                }
            }
            catch (NullReferenceException nexp)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error, nexp.Message + nexp.StackTrace);
            }
        }

        /// <summary>
        /// This function is used to change the DataSet Status Image icon
        /// </summary>
        internal void UpdateDataSetStatus(DataSource source)
        {
            try
            {
                // The source is stored before the resource check, so the getter and
                // ResizeStatusStrip see it even when no redraw happens.
                enmDataSource = source;
                if (objResServer != null)
                {
                    Icon objIcon = null;
                    {
                        switch (enmDataSource)
                        {
                            // Single sources: the main label shows one text and one centred icon,
                            // and the secondary label is hidden.
                            case DataSource.DataSet:
                                tssLblDataSetStatus.Text = strDataSetStatus_DataSet;
                                strDataSourceTlText = strTlpDataSetStatus_DataSet;
                                tssLblDataSource.Visible = false;
                                tssLblDataSetStatus.ImageAlign = ContentAlignment.MiddleCenter;
                                objIcon = new Icon(objResServer.GetIcon(IML_DATASET_VALFRMDB),
                                    new Size(16, 16));
                                tssLblDataSetStatus.Image = objIcon.ToBitmap();
                                break;
                            case DataSource.DataSet_Locked:
                                tssLblDataSetStatus.Text = strDataSetStatus_DataSetLocked;
                                strDataSourceTlText = strTlpDataSetStatus_DataSetLocked;
                                tssLblDataSetStatus.ImageAlign = ContentAlignment.MiddleCenter;
                                tssLblDataSource.Visible = false;
                                objIcon = new Icon(objResServer.GetIcon(IML_DATASET_VALFRMDBPASS),
                                    new Size(16, 16));
                                tssLblDataSetStatus.Image = objIcon.ToBitmap();
                                break;
                            case DataSource.Device:
                                tssLblDataSetStatus.Text = strDataSetStatus_Device;
                                strDataSourceTlText = strTlpDataSetStatus_Device;
                                tssLblDataSetStatus.ImageAlign = ContentAlignment.MiddleCenter;
                                tssLblDataSource.Visible = false;
                                objIcon = new Icon(objResServer.GetIcon(IML_DATASET_VALFRMDVC),
                                    new Size(16, 16));
                                tssLblDataSetStatus.Image = objIcon.ToBitmap();
                                break;
                            case DataSource.Device_Locked:
                                tssLblDataSetStatus.Text = strDataSetStatus_DeviceLocked;
                                strDataSourceTlText = strTlpDataSetStatus_DeviceLocked;
                                tssLblDataSetStatus.ImageAlign = ContentAlignment.MiddleCenter;
                                tssLblDataSource.Visible = false;
                                objIcon = new Icon(objResServer.GetIcon(IML_DATASET_VALFRMDVCPASS),
                                    new Size(16, 16));
                                tssLblDataSetStatus.Image = objIcon.ToBitmap();
                                break;
                            // Combined sources: the main label text joins both names with " / ",
                            // and its icon moves left and shows the dataset side. The secondary
                            // label is shown with the device-side icon. Every combined source uses
                            // the device tooltip.
                            case DataSource.DataSet_Device:
                                tssLblDataSetStatus.Text = strDataSetStatus_DataSet + " / " + strDataSetStatus_Device;
                                tssLblDataSource.Visible = true;
                                tssLblDataSetStatus.ImageAlign = ContentAlignment.MiddleLeft;
                                strDataSourceTlText = strTlpDataSetStatus_Device;
                                objIcon = new Icon(objResServer.GetIcon(IML_DATASET_VALFRMDVC),
                                    new Size(16, 16));
                                tssLblDataSource.Image = objIcon.ToBitmap();

                                objIcon = new Icon(objResServer.GetIcon(IML_DATASET_VALFRMDB),
                                    new Size(16, 16));
                                tssLblDataSetStatus.Image = objIcon.ToBitmap();
                                break;
                            // Device side locked: the secondary label gets the password device
                            // icon while the main label keeps the plain dataset icon.
                            case DataSource.DataSet_DeviceLocked:
                                tssLblDataSetStatus.Text = strDataSetStatus_DataSet + " / " + strDataSetStatus_DeviceLocked;
                                tssLblDataSetStatus.ImageAlign = ContentAlignment.MiddleLeft;
                                tssLblDataSource.Visible = true;
                                strDataSourceTlText = strTlpDataSetStatus_Device;
                                objIcon = new Icon(objResServer.GetIcon(IML_DATASET_VALFRMDVCPASS),
                                    new Size(16, 16));
                                tssLblDataSource.Image = objIcon.ToBitmap();

                                objIcon = new Icon(objResServer.GetIcon(IML_DATASET_VALFRMDB),
                                    new Size(16, 16));
                                tssLblDataSetStatus.Image = objIcon.ToBitmap();
                                break;
                            // Dataset side locked: the main label gets the password dataset icon
                            // and the secondary label the plain device icon.
                            case DataSource.DataSetLocked_Device:
                                tssLblDataSetStatus.Text = strDataSetStatus_DataSetLocked + " / " + strDataSetStatus_Device;
                                tssLblDataSource.Visible = true;
                                tssLblDataSetStatus.ImageAlign = ContentAlignment.MiddleLeft;
                                strDataSourceTlText = strTlpDataSetStatus_Device;
                                objIcon = new Icon(objResServer.GetIcon(IML_DATASET_VALFRMDVC),
                                    new Size(16, 16));
                                tssLblDataSource.Image = objIcon.ToBitmap();

                                objIcon = new Icon(objResServer.GetIcon(IML_DATASET_VALFRMDBPASS),
                                new Size(16, 16));
                                tssLblDataSetStatus.Image = objIcon.ToBitmap();
                                break;
                            // Both sides locked: both labels use the password icons.
                            case DataSource.DataSetLocked_DeviceLocked:
                                tssLblDataSetStatus.Text = strDataSetStatus_DataSetLocked + " / " + strDataSetStatus_DeviceLocked;
                                tssLblDataSource.Visible = true;
                                tssLblDataSetStatus.ImageAlign = ContentAlignment.MiddleLeft;
                                strDataSourceTlText = strTlpDataSetStatus_Device;
                                objIcon = new Icon(objResServer.GetIcon(IML_DATASET_VALFRMDVCPASS),
                                    new Size(16, 16));
                                tssLblDataSource.Image = objIcon.ToBitmap();

                                objIcon = new Icon(objResServer.GetIcon(IML_DATASET_VALFRMDBPASS),
                                    new Size(16, 16));
                                tssLblDataSetStatus.Image = objIcon.ToBitmap();
                                break;
                            // InitialDataSet and any other value clear the text and the tooltip
                            // and hide the secondary label, but the main label keeps its last
                            // image.
                            default:
                                {
                                    tssLblDataSetStatus.Text = string.Empty;
                                    tssLblDataSource.Visible = false;
                                    tssLblDataSetStatus.ImageAlign = ContentAlignment.MiddleCenter;
                                    strDataSourceTlText = string.Empty;
                                    break;
                                }
                        }

                    }
                }
            }
            catch (NullReferenceException nexp)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error, nexp.Message + nexp.StackTrace);
            }
        }

        /// <summary>
        /// Log user action
        /// </summary>
        private void Log(string loggedInfo, string suffixCaption)
        {
            // User-action logging happens only after Register has found an IExposed. Any exception
            // from the logger is traced and not rethrown, so a logging failure never stops the
            // connection-state redraw.
            try
            {
                if (objExposed != null)
                {
                    DTGUserActionLogUtils.Log(objExposed, loggedInfo, suffixCaption);
                }
            }
            catch (Exception expLog)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error,
                    "User action log connect status:" + expLog.Message + expLog.StackTrace);
            }
        }

        /// <summary>
        /// This function is used to change the Connection Status Image icon
        /// </summary>
        private void UpdateConnectionState(bool connectChanged)
        {
            try
            {

                // An Unknown state or a missing resource server leaves the text, icon and cursor
                // untouched.
                if (enmConnectionState != ConnectionState.Unknown && objResServer != null)
                {
                    Icon objIcon;
                    switch (enmConnectionState)
                    {
                        // Connected, Standby, Disconnected and Disconnected_Disturbed are written
                        // to the user-action log; Connecting and Disconnecting are not.
                        case ConnectionState.Connected:
                            objIcon = new Icon(objResServer.GetIcon(IML_CONNECTIONSTATUS_CONNECTED),
                                new Size(16, 16));
                            tssLblConnState.Text = this.strConnectionState_Connected;
                            strConnectionStateTlText = strConnectionState_Connected_Tooltip;

                            this.Log(this.strConnectionState_Connected, null);

                            break;
                        case ConnectionState.Disconnected:
                            // Standby is shown only when this call came from
                            // UpdateCommunicationSet, with connectChanged false, and the
                            // communication flag is set; a call from CallUpdateConnectionState
                            // always takes the Disconnected branch. Both branches try to clear the
                            // busy icon, which has no effect while CommunicationActive is true.
                            if (!connectChanged && blnCommunicationSet)
                            {
                                tssLblConnState.Text = this.strConnectionState_Standby;
                                objIcon = new Icon(objResServer.GetIcon(IML_CONNECTIONSTATUS_STANDBY),
                                    new Size(16, 16));
                                strConnectionStateTlText = strConnectionState_Standby_Tooltip;
                                CommunicationInProgress = false;

                                this.Log(this.strConnectionState_Standby, null);
                            }
                            else
                            {
                                tssLblConnState.Text = this.strConnectionState_Disconnected;
                                objIcon = new Icon(objResServer.GetIcon(IML_CONNECTIONSTATUS_NOCONN),
                                    new Size(16, 16));
                                strConnectionStateTlText = strConnectionState_Disconnected_Tooltip;
                                CommunicationInProgress = false;

                                this.Log(this.strConnectionState_Disconnected, null);
                            }
                            break;
                        case ConnectionState.Connecting:
                            // Transitional states change only the text, icon and tooltip; they
                            // neither log nor touch the busy icon.
                            tssLblConnState.Text = this.strConnectionState_Connecting;
                            objIcon = new Icon(objResServer.GetIcon(IML_CONNECTIONSTATUS_CONNECT),
                                new Size(16, 16));
                            strConnectionStateTlText = strConnectionState_Connecting_Tooltip;
                            break;

                        case ConnectionState.Disconnecting:
                            tssLblConnState.Text = this.strConnectionState_Disconnecting;
                            objIcon = new Icon(objResServer.GetIcon(IML_CONNECTIONSTATUS_DISCONNECTING),
                                new Size(16, 16));
                            strConnectionStateTlText = strConnectionState_Disconnecting_Tooltip;
                            break;
                        case ConnectionState.Disconnected_Disturbed:
                            // A disturbed disconnection uses the communication-problems icon and
                            // clears the busy icon like a normal disconnection.
                            tssLblConnState.Text = this.strConnectionState_DisconnDistrb;
                            objIcon = new Icon(objResServer.GetIcon(imLConnectionStatus_CommProb),
                                new Size(16, 16));
                            strConnectionStateTlText = strConnectionState_DisconnDistrb_Tooltip;
                            CommunicationInProgress = false;

                            this.Log(this.strConnectionState_DisconnDistrb, null);

                            break;
                        default:
                            tssLblConnState.Text = string.Empty;
                            strConnectionStateTlText = string.Empty;
                            objIcon = null;
                            break;
                    }
                    // The default case leaves objIcon null, which removes the image.
                    if (objIcon != null)
                    {
                        tssLblConnState.Image = objIcon.ToBitmap();
                    }
                    else
                    {
                        tssLblConnState.Image = null;
                    }
                    // Transitional states put the wait cursor on a Form parent. Every other state
                    // restores the default cursor, even while the progress bar is still above its
                    // minimum.
                    if (enmConnectionState == ConnectionState.Connecting || enmConnectionState == ConnectionState.Disconnecting)         
                        this.UpdateGUIs(false);                    
                    else                    
                        this.UpdateGUIs(true);                    
                }
            }
            catch (NullReferenceException nexp)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error, nexp.Message + nexp.StackTrace);
            }
        }

        /// <summary>
        /// Change Data Source on basis of data set selected
        /// </summary>
        internal void ChangeDataSource()
        {
            // Maps the view's selected dataset index to a DataSource. 0 gives InitialDataSet, 1
            // the dataset and 2 the device, each switched to its locked variant when
            // objView.blnFDTLocked is set or HART read-only mode is enabled. Any other index keeps
            // InitialDataSet. A view must be attached.
            DataSource enmDataSourceState = DataSource.InitialDataSet;
            switch (objView.intDataSet)
            {
                case 0:
                    enmDataSourceState = DataSource.InitialDataSet;
                    break;
                case 1:
                    if (objView.blnFDTLocked
                        || objView.enmHARTReadOnlyMode == ReadOnlyMode.Enabled)/////HART ReadOnly Support 
                    {
                        enmDataSourceState = DataSource.DataSet_Locked;
                    }
                    else
                    {
                        enmDataSourceState = DataSource.DataSet;
                    }
                    break;

                case 2:
                    if (objView.blnFDTLocked || objView.enmHARTReadOnlyMode == ReadOnlyMode.Enabled)/////HART ReadOnly Support 
                    {
                        enmDataSourceState = DataSource.Device_Locked;
                    }
                    else
                    {
                        enmDataSourceState = DataSource.Device;
                    }
                    break;
            }
            // Off the UI thread, UpdateDataSetStatus is invoked directly and waited for; on it,
            // the DataSetSource setter reaches the same method. Both paths return only after the
            // label has been redrawn.
            if (this.InvokeRequired)
            {
                IAsyncResult result = this.BeginInvoke(
                    new SetProgressBarDataSetStatus(UpdateDataSetStatus), enmDataSourceState);
                this.EndInvoke(result);
            }
            else
            {
                DataSetSource = enmDataSourceState;
            }
        }

        #endregion

        /// <summary>
        /// UpdateGUIs to switch the cursor of the parent form between default and wait
        /// </summary>
        /// <param name="IsEnabled"></param>
        private void UpdateGUIs(bool IsEnabled)
        {
            // Only a Form parent gets a cursor. When Register found a UserControl parent,
            // objParentForm is null and nothing changes.
            if (objParentForm != null)
            {
                Cursor objCursor;
                if (IsEnabled)
                {
                    objCursor = Cursors.Default;
                }
                else
                {
                    objCursor = Cursors.WaitCursor;
                }
                // The cursor is assigned only when it differs, so repeated calls with the same
                // flag do nothing.
                if (objParentForm.Cursor != objCursor)
                {
                    if (objParentForm.InvokeRequired)
                    {
                        MethodInvoker formUpdate = delegate()
                        {
                            objParentForm.Cursor = objCursor;
                        };
                        // The delegate is posted through this control and sets the parent form's
                        // cursor on the UI thread.
                        this.BeginInvoke(formUpdate);
                    }
                    else
                    {
                        objParentForm.Cursor = objCursor;
                    }
                }
            }
        }

        /// <summary>
        /// To Update Resize StatusStrip 
        /// </summary>
        private void ResizeStatusStrip()
        {
            // Splits the strip width among the wide items after reserving fixed space: 30 pixels
            // per small label, 35 on the right and 20 for the cancel label. With the designer
            // width 921, a single data source and no HART label: (921 - 5*30 - 35 - 20) / 4 = 179.
            // The progress bar then gets 199, the connection label 159 and the data-set label 219.
            try
            {
                //Calculate the width of the others
                int iWidth, iProgressWidth;
                int iCount = 0;
                // The four sources listed count one extra small label and show the secondary label
                // at 30 pixels. Every other source, DataSetLocked_Device included, hides that
                // label here, whatever UpdateDataSetStatus set.
                switch (enmDataSource)
                {
                    case DataSource.DataSet_Locked:
                    case DataSource.DataSet_Device:
                    case DataSource.DataSetLocked_DeviceLocked:
                    case DataSource.DataSet_DeviceLocked:
                        iCount = iCount + 1;
                        tssLblDataSource.Visible = true;
                        tssLblDataSource.Width = MIN_SMALL_TOOLSTRIP_LABEL_WIDTH;
                        break;
                    default:
                        tssLblDataSource.Visible = false;
                        break;
                }
                #region Count Adding
                //Add the five small labels
                // #CommInprogess #InstanceDataSet #DataState #DirectModeInfo 
                //#DeviceDiagnsosisStatus
                iCount = iCount + 5;
                #endregion
                // The divisor becomes five while the HART read-only label is shown. For the
                // example above, 716 / 5 = 143 with integer division.
                int iToolWidth = 4;
                if (blnHARTReadOnlyStatus)
                    iToolWidth = 5;
              
                #region Calculations
                //Calculate the width shared by the wide items of the statusstrip
                iWidth = (stsStrip.Width - iCount * MIN_SMALL_TOOLSTRIP_LABEL_WIDTH - MIN_TOOLSTRIP_RIGHT - CANCEL_SEQUENCE_TOOLBAR_WIDTH) / iToolWidth;

                //Progress Bar Width
                iProgressWidth = iWidth + CANCEL_SEQUENCE_TOOLBAR_WIDTH;

                //Assign the width for the Strip[s
                tssLblConnState.Width = iWidth - CANCEL_SEQUENCE_TOOLBAR_WIDTH;
                // The data-set label is 40 pixels wider than the shared width, to fit texts such
                // as the combined "dataset / device" form.
                tssLblDataSetStatus.Width = iWidth + DIFF_PROGRESSBAR_LABEL * 2;
                // This width is replaced by the fixed small width a few steps later, so the
                // instance-dataset label ends at 30 pixels.
                tssLblInstanceDataSet.Width = iWidth;
                // The progress bar takes the cancel label's 20 pixels back on top of the shared
                // width.
                tsProgressBar.Width = iProgressWidth;
                #endregion


                //Fix the width of the other objects
                tssLblCommInProg.Width = MIN_SMALL_TOOLSTRIP_LABEL_WIDTH;
                tssLblInstanceDataSet.Width = MIN_SMALL_TOOLSTRIP_LABEL_WIDTH;
                tssLblDataStatus.Width = MIN_SMALL_TOOLSTRIP_LABEL_WIDTH;
                tssLblDirectMode.Width = MIN_SMALL_TOOLSTRIP_LABEL_WIDTH;
                tssLblDeviceDignosisStatus.Width = MIN_SMALL_TOOLSTRIP_LABEL_WIDTH;
                // The cancel label is fixed at 20 pixels. The user-role and HART labels are not
                // resized here and keep their designer or automatic sizes.
                tssLblCancelSequence.Width = CANCEL_SEQUENCE_TOOLBAR_WIDTH;
            }
            catch (NullReferenceException nexp)
            {
                // A null reference, for example when this runs before the labels exist, is traced
                // and the remaining widths are left as they were.
                objDebugger.DTGTraceMessage(this.Name, Severity.Error, nexp.Message + nexp.StackTrace);
            }

        }

        /// <summary>
        /// Shows or hides the HART read-only label and gives it the parent-loaded tooltip only
        /// while it is shown. It then recomputes the widths for the changed divisor.
        /// </summary>
        internal void ShowHARTReadOnlyStatus(bool show)
        {
            blnHARTReadOnlyStatus = show;
            //HART ReadOnly Support- Get Resource File String and Add it to Tooltip Hart ReadOnly + String.
            hartReadOnlyStatus.Visible = show;
            hartReadOnlyStatus.ToolTipText = show ? strHartReadOnlyStatusText : string.Empty;
            ResizeStatusStrip();
        }

        #region EnableDisableControls
        /// <summary>
        /// Delegate assigned to SetControlEnabled
        /// </summary>
        /// <param name="oControl"></param>
        /// <param name="Enabled"></param>
        private delegate void SetControlEnabledCallback(Control oControl, bool Enabled);

        /// <summary>
        /// This method is used to set Enabled or Disabled to any Control
        /// </summary>
        /// <param name="ControlObj"></param>
        /// <param name="Enabled"></param>
        private void SetControlEnabled(Control ControlObj, bool Enabled)
        {
            // The passed control's InvokeRequired decides the marshalling, but the work itself is
            // applied to objParentControl, not to the passed control.
            if (ControlObj.InvokeRequired)
            {
                SetControlEnabledCallback objCallback;
                objCallback = new SetControlEnabledCallback(SetControlEnabled);
                ControlObj.BeginInvoke(objCallback, new object[] { ControlObj, Enabled });
            }
            else
            {
                Cursor objCursor;
                if (Enabled)
                {
                    objCursor = Cursors.Default;
                }
                else
                {
                    objCursor = Cursors.WaitCursor;
                }
                // Runs only when the cursor actually changes. It sets the wait or default cursor
                // on the parent user control, then enables or disables each child whose Name does
                // not contain "dtgStatusBar"; children with such a name are skipped.
                if (objParentControl.Cursor != objCursor)
                {
                    objParentControl.Cursor = objCursor;
                    if (objParentControl.Controls != null)
                    {
                        for (int iLoopCountTypes = 0; iLoopCountTypes < objParentControl.Controls.Count; iLoopCountTypes++)
                        {
                            if (!(objParentControl.Controls[iLoopCountTypes].Name.Contains("dtgStatusBar")))
                                objParentControl.Controls[iLoopCountTypes].Enabled = Enabled;
                        }
                    }
                }

            }

        }

        private void SetControlEnabledProperty(Control ControlObj, bool IsEnabled)
        {
            PropertyInfo[] arrProperties;
            // Uses reflection to find each public property named "Enabled", compared without
            // regard to case, and sets it to the given flag on the control.
            arrProperties = ControlObj.GetType().GetProperties();
            for (int iPropertyCount = 0; iPropertyCount < arrProperties.Length; iPropertyCount++)
            {
                if (arrProperties[iPropertyCount].Name.Equals("Enabled", StringComparison.InvariantCultureIgnoreCase))
                {
                    arrProperties[iPropertyCount].SetValue(ControlObj, IsEnabled, null);
                }
            }
        }
        #endregion

        #region User Defined Events

        /// <summary>
        /// This function is used to raise the OkButtonClick event
        /// </summary>
        /// <param name="e"></param>
        private void OnOkButtonClicked(System.EventArgs e)
        {
            // Raising is skipped when no handler is attached; the same check guards the other
            // three events.
            if (OkButtonClick != null)
            {
                OkButtonClick(this, e);
            }
        }

        /// <summary>
        /// This function is used to raise the CloseButtonClick event
        /// </summary>
        /// <param name="e"></param>
        private void OnCloseButtonClicked(System.EventArgs e)
        {
            // Raises CloseButtonClick with this control as sender.
            if (CloseButtonClick != null)
            {
                CloseButtonClick(this, e);
            }
        }

        /// <summary>
        /// This function is used to raise the CancelButtonClick event
        /// </summary>
        /// <param name="e"></param>
        private void OnCancelButtonClicked(System.EventArgs e)
        {
            // Raises CancelButtonClick with this control as sender.
            if (CancelButtonClick != null)
            {
                CancelButtonClick(this, e);
            }
        }

        /// <summary>
        /// This function is used to raise the ApplyButtonClick event
        /// </summary>
        /// <param name="e"></param>
        private void OnApplyButtonClicked(System.EventArgs e)
        {
            // Raises ApplyButtonClick with this control as sender.
            if (ApplyButtonClick != null)
            {
                ApplyButtonClick(this, e);
            }
        }

        #endregion

        # region ResourceHandling

        /// <summary>
        /// Initializes the strings loaded for Resource Manager
        /// </summary> 
        private void InitializeStrings()
        {
            // Defaults for every label and tooltip string come from the resource server, and
            // InitializeStringfromParent later reads the same keys from the parent. A null
            // reference stops loading at that point, and the remaining strings keep their empty
            // initial values.
            try
            {
                //Initiliaze the string used within statusbar
                strComunicationInProgress = objResServer.GetString(DTGConstants.strComunicationInProgress);
                strConnectionState_Standby = objResServer.GetString(DTGConstants.strConnectionState_StandBy);
                strConnectionState_Disconnected = objResServer.GetString(DTGConstants.strConnectionState_Disconnected);
                strConnectionState_Connected = objResServer.GetString(DTGConstants.strConnectionState_Connected);
                strConnectionState_Connecting = objResServer.GetString(DTGConstants.strConnectionState_Connecting);
                strConnectionState_Disconnecting = objResServer.GetString(DTGConstants.strConnectionState_Disconnecting);
                strConnectionState_DisconnDistrb = objResServer.GetString(DTGConstants.strConnectionState_DisconnDistrb);

                strConnectionState_Standby_Tooltip = objResServer.GetString(DTGConstants.strConnectionState_StandBy_Tooltip);
                strConnectionState_Disconnected_Tooltip = objResServer.GetString(DTGConstants.strConnectionState_Disconnected_Tooltip);
                strConnectionState_Connected_Tooltip = objResServer.GetString(DTGConstants.strConnectionState_Connected_Tooltip);
                strConnectionState_Connecting_Tooltip = objResServer.GetString(DTGConstants.strConnectionState_Connecting_Tooltip);
                strConnectionState_Disconnecting_Tooltip = objResServer.GetString(DTGConstants.strConnectionState_Disconnecting_Tooltip);
                strConnectionState_DisconnDistrb_Tooltip = objResServer.GetString(DTGConstants.strConnectionState_DisconnDistrb_Tooltip);

                strDataSetStatus_DataSet = objResServer.GetString("DATA_SOURCE_DATASET");
                strDataSetStatus_DataSetLocked = objResServer.GetString("DATASET_LOCKED");
                strDataSetStatus_Device = objResServer.GetString("DATA_SOURCE_DEVICE");
                strDataSetStatus_DeviceLocked = objResServer.GetString("DEVICE_LOCKED");

                strTlpDataSetStatus_DataSet = objResServer.GetString("TLP_DATA_SOURCE_DATASET");
                strTlpDataSetStatus_DataSetLocked = objResServer.GetString("TLP_DATASET_LOCKED");
                strTlpDataSetStatus_Device = objResServer.GetString("TLP_DATA_SOURCE_DEVICE");
                strTlpDataSetStatus_DeviceLocked = objResServer.GetString("TLP_DEVICE_LOCKED");
                strInstDataSet_ValidModified = objResServer.GetString(DTGConstants.strInstDataSet_ValidModified);
                strInstDataSet_InValidModified = objResServer.GetString(DTGConstants.strInstDataSet_InValidModified);
                strChgDirctOnDev = objResServer.GetString(DTGConstants.strChgDirctOnDev);
                strDirctMode_DM = objResServer.GetString(DTGConstants.strDirctMode_DM);
                strDDS_Fail = objResServer.GetString(DTGConstants.strDDS_Fail);
                strDDS_FunctionalCheck = objResServer.GetString(DTGConstants.strDDS_FunctionalCheck);
                strDDS_OffSepc = objResServer.GetString(DTGConstants.strDDS_OffSepc);
                strDDS_MaintReqd = objResServer.GetString(DTGConstants.strDDS_MaintReqd);
                strDDS_OutputSglValid = objResServer.GetString(DTGConstants.strDDS_OutputSglValid);
                strDDS_DgnDeActvd = objResServer.GetString(DTGConstants.strDDS_DgnDeActvd);
                strProgressBar = objResServer.GetString(DTGConstants.strProgressBar);
                strUserLevel = objResServer.GetString(strUserRole);

                //Name =USER_ROLE
                strUserRoleTlText = objResServer.GetString("USER_ROLE");

                //Name=DTM_Tooltip_Insecure                DTM_Tooltip_Insecure = Parameter is Insecure
                strToolTipInsecureValue = objResServer.GetString("DTM_Tooltip_Insecure");

                //Name =DTM_Tooltip_Invalid                DTM_Tooltip_Invalid = Parameter is Invalid
                strToolTipInvalidValue = objResServer.GetString("DTM_Tooltip_Invalid");

                //Name =DTM_Tooltip_Modified               DTM_Tooltip_Modified = Parameter is Modified
                strToolTipModifiedValue = objResServer.GetString("DTM_Tooltip_Modified");

                //Name =TLP_PROGRESSBAR                    TLP_PROGRESSBAR = Reading/Writing is in Process...
                strProgressBarTlText = objResServer.GetString("TLP_PROGRESSBAR");
            }
            catch (NullReferenceException nexp)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error, nexp.Message + nexp.StackTrace);
            }

        }

        /// <summary>
        /// Initializes the strings loaded from the parent resources
        /// </summary> 
        private void InitializeStringfromParent()
        {
            // Overwrites the same fields from the parent's resources and adds the HART read-only
            // strings, which InitializeStrings does not load. Apart from the HART label text, it
            // changes only the stored strings; other labels pick up new text at their next update
            // or hover.
            try
            {
                // Without a parent, the strings from the resource server stay in place.
                if (objParent == null)
                    return;

                //Initiliaze the string used within statusbar
                strComunicationInProgress = objParent.GetTextFromResource(DTGConstants.strComunicationInProgress);
                strConnectionState_Standby = objParent.GetTextFromResource(DTGConstants.strConnectionState_StandBy);
                strConnectionState_Disconnected = objParent.GetTextFromResource(DTGConstants.strConnectionState_Disconnected);
                strConnectionState_Connected = objParent.GetTextFromResource(DTGConstants.strConnectionState_Connected);
                strConnectionState_Connecting = objParent.GetTextFromResource(DTGConstants.strConnectionState_Connecting);
                strConnectionState_Disconnecting = objParent.GetTextFromResource(DTGConstants.strConnectionState_Disconnecting);
                strConnectionState_DisconnDistrb = objParent.GetTextFromResource(DTGConstants.strConnectionState_DisconnDistrb);

                strConnectionState_Standby_Tooltip = objParent.GetTextFromResource(DTGConstants.strConnectionState_StandBy_Tooltip);
                strConnectionState_Disconnected_Tooltip = objParent.GetTextFromResource(DTGConstants.strConnectionState_Disconnected_Tooltip);
                strConnectionState_Connected_Tooltip = objParent.GetTextFromResource(DTGConstants.strConnectionState_Connected_Tooltip);
                strConnectionState_Connecting_Tooltip = objParent.GetTextFromResource(DTGConstants.strConnectionState_Connecting_Tooltip);
                strConnectionState_Disconnecting_Tooltip = objParent.GetTextFromResource(DTGConstants.strConnectionState_Disconnecting_Tooltip);
                strConnectionState_DisconnDistrb_Tooltip = objParent.GetTextFromResource(DTGConstants.strConnectionState_DisconnDistrb_Tooltip);

                strDataSetStatus_DataSet = objParent.GetTextFromResource("DATA_SOURCE_DATASET");
                strDataSetStatus_DataSetLocked = objParent.GetTextFromResource("DATASET_LOCKED");
                strDataSetStatus_Device = objParent.GetTextFromResource("DATA_SOURCE_DEVICE");
                strDataSetStatus_DeviceLocked = objParent.GetTextFromResource("DEVICE_LOCKED");

                strTlpDataSetStatus_DataSet = objParent.GetTextFromResource("TLP_DATA_SOURCE_DATASET");
                strTlpDataSetStatus_DataSetLocked = objParent.GetTextFromResource("TLP_DATASET_LOCKED");
                strTlpDataSetStatus_Device = objParent.GetTextFromResource("TLP_DATA_SOURCE_DEVICE");
                strTlpDataSetStatus_DeviceLocked = objParent.GetTextFromResource("TLP_DEVICE_LOCKED");
                strInstDataSet_ValidModified = objParent.GetTextFromResource(DTGConstants.strInstDataSet_ValidModified);
                strInstDataSet_InValidModified = objParent.GetTextFromResource(DTGConstants.strInstDataSet_InValidModified);
                strChgDirctOnDev = objParent.GetTextFromResource(DTGConstants.strChgDirctOnDev);
                strDirctMode_DM = objParent.GetTextFromResource(DTGConstants.strDirctMode_DM);
                strDDS_Fail = objParent.GetTextFromResource(DTGConstants.strDDS_Fail);
                strDDS_FunctionalCheck = objParent.GetTextFromResource(DTGConstants.strDDS_FunctionalCheck);
                strDDS_OffSepc = objParent.GetTextFromResource(DTGConstants.strDDS_OffSepc);
                strDDS_MaintReqd = objParent.GetTextFromResource(DTGConstants.strDDS_MaintReqd);
                strDDS_OutputSglValid = objParent.GetTextFromResource(DTGConstants.strDDS_OutputSglValid);
                strDDS_DgnDeActvd = objParent.GetTextFromResource(DTGConstants.strDDS_DgnDeActvd);
                strProgressBar = objParent.GetTextFromResource(DTGConstants.strProgressBar);
                strUserLevel = objParent.GetTextFromResource(strUserRole);

                //Name =USER_ROLE
                strUserRoleTlText = objParent.GetTextFromResource("USER_ROLE");

                //Name=DTM_Tooltip_Insecure                DTM_Tooltip_Insecure = Parameter is Insecure
                strToolTipInsecureValue = objParent.GetTextFromResource("DTM_Tooltip_Insecure");

                //Name =DTM_Tooltip_Invalid                DTM_Tooltip_Invalid = Parameter is Invalid
                strToolTipInvalidValue = objParent.GetTextFromResource("DTM_Tooltip_Invalid");

                //Name =DTM_Tooltip_Modified               DTM_Tooltip_Modified = Parameter is Modified
                strToolTipModifiedValue = objParent.GetTextFromResource("DTM_Tooltip_Modified");

                //Name =TLP_PROGRESSBAR                    TLP_PROGRESSBAR = Reading/Writing is in Process...
                strProgressBarTlText = objParent.GetTextFromResource("TLP_PROGRESSBAR");

                //HART ReadOnly Support- Get Resource File String and Add it to Tooltip Hart ReadOnly + String.
                hartReadOnlyStatus.Text = objParent.GetTextFromResource("MENU_HART_READ_ONLY");
                // Applied to the HART label's tooltip only when ShowHARTReadOnlyStatus shows the
                // label.
                strHartReadOnlyStatusText = objParent.GetTextFromResource("HART_READ_ONLY_TOOLTIP_MESSAGE");
            }
            catch (NullReferenceException nexp)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error, nexp.Message + nexp.StackTrace);
            }

        }

        #endregion

        #region Registerable

        /// <summary>
        /// Register this object to DTM to get updates related to gui objects.
        /// </summary>
        /// <param name="Parent"></param>
        /// <returns></returns>
        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            // A Tag equal to the string "2" makes registration a no-op that still reports Ok; a
            // non-string tag such as the integer 2 does not match.
            if (this.Tag != null)
            {
                if (this.Tag.Equals("2"))
                    return GeneralCodes.Ok;
            }
            // InternalErr is returned only if no later assignment replaces it; on success the
            // view's registration code is returned.
            GeneralCodes GCom = GeneralCodes.InternalErr;
            try
            {
                if (objView != null)
                {
                    // Registering again first detaches the current view, so at most one view is
                    // attached at a time.
                    this.UnRegister();
                }
                // The parent is stored before the strings are loaded, because
                // InitializeStringfromParent reads it.
                objParent = Parent;

                // Fills objExposed from the parent, so logging and the new view both use it.
                IExposedUtils.GetIExposedFromParent<IResource>(Parent, ref objExposed);               

                this.InitializeStringfromParent();
                // A Form parent later receives cursor changes through UpdateGUIs; otherwise the
                // parent is kept as a UserControl for SetControlEnabled.
                objParentForm = objParent as Form;
                if (objParentForm == null)
                {
                    objParentControl = objParent as UserControl;

                }
                // The view gets a back reference to this control, and its registration result
                // becomes the return code.
                objView = new DTGStatusBarView(objExposed);
                objView.SetControlRef = this;
                GCom = objView.RegisterControlItem(clsAppletItemManager);
            }
            catch (Exception inExp)
            {
                // The outer message is traced, and then the inner exception, or the outer one
                // when there is none, is thrown to the caller.
                objDebugger.DTGTraceMessage(this.Name, Severity.Error, inExp.Message + inExp.StackTrace);
                throw inExp.InnerException ?? inExp;
            }
            return GCom;
        }

        /// <summary>
        /// Unregister this object from DTM to get updates related to gui objects.
        /// </summary>
        /// <returns></returns>
        private GeneralCodes UnRegister()
        {
            // Uses the same Tag "2" shortcut as Register.
            if (this.Tag != null)
            {
                if (this.Tag.Equals("2"))
                    return GeneralCodes.Ok;
            }
            GeneralCodes GCom = GeneralCodes.InternalErr;
            // Without a view the result is InternalErr; otherwise it is the view's unregister
            // code. The view reference is dropped in either case, so the next Register creates a
            // new one.
            if (objView != null)
            {
                GCom = objView.UnRegisterControlItem();
            }
            try
            {
                if (objView != null)
                {
                    objView = null;
                }
            }
            catch (NullReferenceException nexp)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error, nexp.Message + nexp.StackTrace);
            }
            return GCom;
        }

        /// <summary>
        /// Unregister this object from DTM to get updates related to gui objects.
        /// </summary>
        /// <returns></returns>
        GeneralCodes IRegUnregister.UnRegister()
        {
            // Explicit interface member that forwards to the private UnRegister, which Register
            // also calls before attaching a new view.
            return this.UnRegister();
        }

        bool IRegUnregister.CommitParameterChange()
        {
            // Nothing is committed here; the method only reports true, as DiscardParameterChange
            // does.
            return true;
        }

        DataState IRegUnregister.ControlDataChanged()
        {
            // Always reports ParameterIsChanged, whatever the strip shows.
            return DataState.ParameterIsChanged;
        }

        bool IRegUnregister.RefreshResourceString()
        {
            // Reloads the stored strings from the parent; most labels show them at their next
            // update or hover.
            InitializeStringfromParent();
            return true;
        }

        bool IRegUnregister.DiscardParameterChange()
        {
            return true;
        }
        #endregion

        #region GUI Objects

        /// <summary>
        /// Recalculates the widths of the statusbar items whenever the strip is resized.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void statusStrip_Resize(object sender, EventArgs e)
        {
            // Each resize of the strip recomputes the item widths.
            ResizeStatusStrip();
        }

        /// <summary>
        /// Describes height of the statusbar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DTGStatusBar_Resize(object sender, EventArgs e)
        {
            // Holds the control to the strip's height, so any height a host sets is replaced.
            this.Height = stsStrip.Height;
        }

        /// <summary>
        /// This function is used to call the OkButtonClick Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OkButton_Click(object sender, EventArgs e)
        {
            // Clears the in-progress flag directly, bypassing the setter, so the busy icon is not
            // changed; then raises OkButtonClick.
            blnStatusToggle = false;
            this.OnOkButtonClicked(e);
        }

        /// <summary>
        /// This function is used to call the cancelButtonClick Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Sets the flag to true directly, again without touching the icon, then raises
            // CancelButtonClick.
            blnStatusToggle = true;
            this.OnCancelButtonClicked(e);
        }

        /// <summary>
        /// This function is used to call the ApplyButtonClick Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ApplyButton_Click(object sender, EventArgs e)
        {
            // Forwards the click as ApplyButtonClick without changing any state.
            this.OnApplyButtonClicked(e);
        }

        /// <summary>
        /// This function is used to call the CloseButtonClick Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Forwards the click as CloseButtonClick without changing any state.
            this.OnCloseButtonClicked(e);
        }

        /// <summary>
        /// Set the tool tip for the connection state
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tssLblConnState_MouseHover(object sender, EventArgs e)
        {
            // The designer wires this handler to MouseMove. Turning AutoToolTip off stops the
            // label from using its own text as the tooltip, and the pending text is copied only
            // when it is not null.
            this.tssLblConnState.AutoToolTip = false;
            if (strConnectionStateTlText != null)
                tssLblConnState.ToolTipText = strConnectionStateTlText;
        }
        /// <summary>
        /// Set the tool tip for the comminication inprogess
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tssLblCommInProg_MouseHover(object sender, EventArgs e)
        {
            // Copies the in-progress tooltip, which is empty whenever the busy icon is off.
            this.tssLblCommInProg.AutoToolTip = false;
            if (strComunicationInProgressTlText != null)
                tssLblCommInProg.ToolTipText = strComunicationInProgressTlText;
        }
        /// <summary>
        /// Set the tool tip for the Dataset Status
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tssLblDataSetStatus_MouseHover(object sender, EventArgs e)
        {
            // Copies the data-source tooltip chosen by UpdateDataSetStatus.
            this.tssLblDataSetStatus.AutoToolTip = false;
            if (strDataSourceTlText != null)
                tssLblDataSetStatus.ToolTipText = strDataSourceTlText;
        }
        /// <summary>
        /// Set the tool tip for the Instance Dataset Status
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tssLblInstanceDataSet_MouseHover(object sender, EventArgs e)
        {
            // Copies the instance-dataset tooltip chosen by UpdateInstanceDataSet.
            this.tssLblInstanceDataSet.AutoToolTip = false;
            if (strInstanceDataSetTlText != null)
                tssLblInstanceDataSet.ToolTipText = strInstanceDataSetTlText;
        }
        /// <summary>
        /// Set the tool tip for the Data Status
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tssLblDirectOnDevice_MouseHover(object sender, EventArgs e)
        {
            // Wired to the data-state label; shows the tooltip chosen in UpdateDataStateIcon.
            this.tssLblDataStatus.AutoToolTip = false;
            if (strDataStateTlText != null)
                tssLblDataStatus.ToolTipText = strDataStateTlText;
        }

        private void tssLblDirectMode_MouseHover(object sender, EventArgs e)
        {
            // Copies the direct-mode tooltip, which is empty while direct mode is off.
            this.tssLblDirectMode.AutoToolTip = false;
            if (strDirectModeTlText != null)
                tssLblDirectMode.ToolTipText = strDirectModeTlText;
        }
        private void tssLblDeviceDignosisStatus_MouseHover(object sender, EventArgs e)
        {
            // Copies the diagnosis tooltip, which keeps its previous text after an unhandled
            // status.
            this.tssLblDeviceDignosisStatus.AutoToolTip = false;
            if (strDeviceDiagnosisStatusTlText != null)
                tssLblDeviceDignosisStatus.ToolTipText = strDeviceDiagnosisStatusTlText;
        }
        private void tssLblUserRole_MouseHover(object sender, EventArgs e)
        {
            // Shows the fixed user-role caption as the tooltip, not the role itself.
            this.tssLblUserRole.AutoToolTip = false;
            if (strUserRoleTlText != null)
                tssLblUserRole.ToolTipText = strUserRoleTlText;
        }
        private void tsProgressBar_MouseHover(object sender, EventArgs e)
        {
            // The progress tooltip appears only while the value is above 0.
            if (tsProgressBar.Value > 0)
            {
                tsProgressBar.ToolTipText = strProgressBarTlText;
            }
            else
            {
                tsProgressBar.ToolTipText = string.Empty;
            }
        }
        private void tssLblCancelSequence_Click(object sender, EventArgs e)
        {

            // Clicks are forwarded only while progress is above the minimum, and the view must
            // already have been created by Register.
            if (blnEnableCancelSeq)
            {
                this.objView.CancelSequence();
            }

        }

        private void tssLblCancelSequence_MouseHover(object sender, EventArgs e)
        {
            this.tssLblCancelSequence.AutoToolTip = false;
            if (blnEnableCancelSeq)
            {
                // The abort text is read from the resource server on each hover, not from the
                // parent resources.
                tssLblCancelSequence.ToolTipText = objResServer.GetString(RES_ABORT_SEQUENCE);
            }
            else
            {
                tssLblCancelSequence.ToolTipText = string.Empty;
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
            // Disposes the designer container, which owns the image list; the base class then
            // disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DTGStatusBar));
            this.stsStrip = new System.Windows.Forms.StatusStrip();
            this.tssLblConnState = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssLblCommInProg = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssLblDataSource = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssLblDataSetStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssLblInstanceDataSet = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssLblDataStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssLblDirectMode = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssLblDeviceDignosisStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssLblUserRole = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.tssLblCancelSequence = new System.Windows.Forms.ToolStripStatusLabel();
            this.hartReadOnlyStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.imglstSeqAction = new System.Windows.Forms.ImageList(this.components);
            this.stsStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // stsStrip
            // 
            this.stsStrip.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stsStrip.BackgroundImage")));
            this.stsStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssLblConnState,
            this.tssLblCommInProg,
            this.tssLblDataSource,
            this.tssLblDataSetStatus,
            this.tssLblInstanceDataSet,
            this.tssLblDataStatus,
            this.tssLblDirectMode,
            this.tssLblDeviceDignosisStatus,
            this.tssLblUserRole,
            this.tsProgressBar,
            this.tssLblCancelSequence,
            this.hartReadOnlyStatus});
            this.stsStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.stsStrip.Location = new System.Drawing.Point(0, -18);
            this.stsStrip.Name = "stsStrip";
            this.stsStrip.Size = new System.Drawing.Size(921, 41);
            this.stsStrip.TabIndex = 0;
            this.stsStrip.Text = "statusStrip1";
            this.stsStrip.Resize += new System.EventHandler(this.statusStrip_Resize);
            // 
            // tssLblConnState
            // 
            this.tssLblConnState.AutoSize = false;
            this.tssLblConnState.BackColor = System.Drawing.Color.Transparent;
            this.tssLblConnState.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Top | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tssLblConnState.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tssLblConnState.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tssLblConnState.Name = "tssLblConnState";
            this.tssLblConnState.Size = new System.Drawing.Size(105, 17);
            this.tssLblConnState.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tssLblConnState_MouseHover);
            // 
            // tssLblCommInProg
            // 
            this.tssLblCommInProg.AutoSize = false;
            this.tssLblCommInProg.BackColor = System.Drawing.Color.Transparent;
            this.tssLblCommInProg.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tssLblCommInProg.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tssLblCommInProg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tssLblCommInProg.Name = "tssLblCommInProg";
            this.tssLblCommInProg.Size = new System.Drawing.Size(30, 17);
            this.tssLblCommInProg.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tssLblCommInProg_MouseHover);
            // 
            // tssLblDataSource
            // 
            this.tssLblDataSource.AutoSize = false;
            this.tssLblDataSource.BackColor = System.Drawing.Color.Transparent;
            this.tssLblDataSource.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tssLblDataSource.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tssLblDataSource.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tssLblDataSource.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tssLblDataSource.Name = "tssLblDataSource";
            this.tssLblDataSource.Size = new System.Drawing.Size(30, 17);
            // 
            // tssLblDataSetStatus
            // 
            this.tssLblDataSetStatus.AutoSize = false;
            this.tssLblDataSetStatus.BackColor = System.Drawing.Color.Transparent;
            this.tssLblDataSetStatus.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Top | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tssLblDataSetStatus.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tssLblDataSetStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tssLblDataSetStatus.Name = "tssLblDataSetStatus";
            this.tssLblDataSetStatus.Size = new System.Drawing.Size(185, 17);
            this.tssLblDataSetStatus.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tssLblDataSetStatus_MouseHover);
            // 
            // tssLblInstanceDataSet
            // 
            this.tssLblInstanceDataSet.AutoSize = false;
            this.tssLblInstanceDataSet.BackColor = System.Drawing.Color.Transparent;
            this.tssLblInstanceDataSet.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tssLblInstanceDataSet.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tssLblInstanceDataSet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tssLblInstanceDataSet.Name = "tssLblInstanceDataSet";
            this.tssLblInstanceDataSet.Size = new System.Drawing.Size(30, 17);
            this.tssLblInstanceDataSet.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tssLblInstanceDataSet_MouseHover);
            // 
            // tssLblDataStatus
            // 
            this.tssLblDataStatus.AutoSize = false;
            this.tssLblDataStatus.BackColor = System.Drawing.Color.Transparent;
            this.tssLblDataStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tssLblDataStatus.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tssLblDataStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tssLblDataStatus.Name = "tssLblDataStatus";
            this.tssLblDataStatus.Size = new System.Drawing.Size(30, 17);
            this.tssLblDataStatus.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tssLblDirectOnDevice_MouseHover);
            // 
            // tssLblDirectMode
            // 
            this.tssLblDirectMode.AutoSize = false;
            this.tssLblDirectMode.BackColor = System.Drawing.Color.Transparent;
            this.tssLblDirectMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tssLblDirectMode.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tssLblDirectMode.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tssLblDirectMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tssLblDirectMode.Name = "tssLblDirectMode";
            this.tssLblDirectMode.Size = new System.Drawing.Size(30, 17);
            this.tssLblDirectMode.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tssLblDirectMode_MouseHover);
            // 
            // tssLblDeviceDignosisStatus
            // 
            this.tssLblDeviceDignosisStatus.AutoSize = false;
            this.tssLblDeviceDignosisStatus.BackColor = System.Drawing.Color.Transparent;
            this.tssLblDeviceDignosisStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tssLblDeviceDignosisStatus.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tssLblDeviceDignosisStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tssLblDeviceDignosisStatus.Name = "tssLblDeviceDignosisStatus";
            this.tssLblDeviceDignosisStatus.Size = new System.Drawing.Size(30, 17);
            this.tssLblDeviceDignosisStatus.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tssLblDeviceDignosisStatus_MouseHover);
            // 
            // tssLblUserRole
            // 
            this.tssLblUserRole.AutoSize = false;
            this.tssLblUserRole.BackColor = System.Drawing.Color.Transparent;
            this.tssLblUserRole.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tssLblUserRole.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tssLblUserRole.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tssLblUserRole.Name = "tssLblUserRole";
            this.tssLblUserRole.Size = new System.Drawing.Size(125, 17);
            this.tssLblUserRole.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tssLblUserRole_MouseHover);
            // 
            // tsProgressBar
            // 
            this.tsProgressBar.AutoSize = false;
            this.tsProgressBar.ForeColor = System.Drawing.Color.Green;
            this.tsProgressBar.Name = "tsProgressBar";
            this.tsProgressBar.Size = new System.Drawing.Size(140, 16);
            this.tsProgressBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tsProgressBar_MouseHover);
            // 
            // tssLblCancelSequence
            // 
            this.tssLblCancelSequence.AutoSize = false;
            this.tssLblCancelSequence.BackColor = System.Drawing.Color.Transparent;
            this.tssLblCancelSequence.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tssLblCancelSequence.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.tssLblCancelSequence.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
            this.tssLblCancelSequence.Image = global::DRAVEVIO.DTM500.Library.Properties.Resources.Cancel_INACTIVE;
            this.tssLblCancelSequence.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tssLblCancelSequence.Name = "tssLblCancelSequence";
            this.tssLblCancelSequence.Size = new System.Drawing.Size(19, 17);
            this.tssLblCancelSequence.Click += new System.EventHandler(this.tssLblCancelSequence_Click);
            this.tssLblCancelSequence.MouseHover += new System.EventHandler(this.tssLblCancelSequence_MouseHover);
            // 
            // hartReadOnlyStatus
            // 
            this.hartReadOnlyStatus.BackColor = System.Drawing.Color.Yellow;
            this.hartReadOnlyStatus.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.hartReadOnlyStatus.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hartReadOnlyStatus.ForeColor = System.Drawing.Color.Black;
            this.hartReadOnlyStatus.Name = "hartReadOnlyStatus";
            this.hartReadOnlyStatus.Size = new System.Drawing.Size(148, 15);
            this.hartReadOnlyStatus.Text = "MENU_HART_READ_ONLY";
            this.hartReadOnlyStatus.Visible = false;
            // 
            // imglstSeqAction
            // 
            this.imglstSeqAction.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstSeqAction.ImageStream")));
            this.imglstSeqAction.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstSeqAction.Images.SetKeyName(0, "");
            this.imglstSeqAction.Images.SetKeyName(1, "Cancel_AKTIVE.ico");
            // 
            // DTGStatusBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.stsStrip);
            this.Name = "DTGStatusBar";
            this.Size = new System.Drawing.Size(921, 23);
            this.Resize += new System.EventHandler(this.DTGStatusBar_Resize);
            this.stsStrip.ResumeLayout(false);
            this.stsStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
