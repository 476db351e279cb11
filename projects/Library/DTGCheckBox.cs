/*
 * A WinForms checkbox bound to a named parameter through a DTGCheckBoxView that is created when
 * the control registers and dropped when it unregisters. The control holds two check states as
 * ints: the baseline (intOriginalValue) and the last accepted value (intFloatingValue). IconLogic
 * marks the control Modified whenever these two differ. Register must run before clicks have any
 * effect. Clicks push the new value through the view and then keep it or roll it back, while
 * CheckedChanged reports the data state to the parent IResource. Tooltip and caption strings are
 * stored as resource IDs and turned into text through the parent.
 */
using DRAVEVIO.DTM500.Library;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// This is the custom checkbox for the EDD application.
    /// </summary>
    [ToolboxBitmap(typeof(resBitMap), "DRAVEVIO.DTM500.Library.DTGCheckBox.bmp")]
    public sealed class DTGCheckBox :DTGIntermediateCheckBox,  IRegUnregister
    {
        #region Private Constants

        /// <summary>
        /// Resource IDs for the tooltip icon text; they are resolved through TextFromResource, not
        /// shown directly.
        /// </summary>
        private const string MODIFIED = "DTM_Tooltip_Modified";
        private const string INVALID = "DTM_Tooltip_Invalid";
        private const string INSECURE = "DTM_Tooltip_Insecure";
        private const string NONE = "";

        #endregion
        #region Private Variable Declarations

        /// <summary>
        /// Created in Register; it is null before Register, after UnRegister, or when
        /// ObjectNameCheck is empty, so most members test it before use.
        /// </summary>
        private DTGCheckBoxView myClass;
        /// <summary>
        /// IconLogic compares these two; for example, original 0 (Unchecked) against floating 1
        /// (Checked) gives Modified.
        /// </summary>
        internal int intFloatingValue;
        internal int intOriginalValue;
        private string strObjectNameCheck;
        private int intCycleTimeCheck;
        private string strToolTipTextID;
        private string strToolTipIconID;
        private bool blnRegisterStatus;
        private string strCaptionTextID;
        internal bool blnLoad;
        /// <summary>
        /// Set in Register before the ObjectNameCheck test, so text lookups work even when no view
        /// is created.
        /// </summary>
        internal IResource objParent;
        internal DTGDebuggerHelper objDTGDebuggerHelper = DTGDebuggerHelper.GetInstance;
        #endregion

        #region DelegateDeclarations
        /// <summary>
        /// These signatures match CallLockControls and CallSetCheckBoxState.
        /// </summary>
        internal delegate void LockControlsDelegate(bool value);
        internal delegate void SetCheckBoxStateDelegate(int value);

        #endregion

        #region Private Member Variables

        /// <summary>
        /// Set together with intOriginalValue when EnabledChanged reloads device data.
        /// </summary>
        internal int intOriginalShadowState;
        internal int intOriginalValueState;

        #endregion

        #region Constructor

        public DTGCheckBox()
            : base()
        {
            // At design time RegisterStatus is forced false, which keeps clicks from going through
            // the view.
            if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
            {
                //check box will disable at design time.
                RegisterStatus = false;
            }
            strToolTipTextID = string.Empty;
            strCaptionTextID = string.Empty;
            strObjectNameCheck = string.Empty;
            this.Click += new EventHandler(DTGCheckBox_Click);
            this.KeyDown += new KeyEventHandler(DTGCheckBox_KeyDown);
            this.CheckedChanged += new EventHandler(DTGCheckBox_CheckedChanged);
            this.EnabledChanged += new EventHandler(DTGCheckBox_EnabledChanged);
        }
        #endregion

        #region Implemented Interface Functions

        /// <summary>
        /// With an empty name or RegisterStatus false, this returns Success without touching the
        /// view.
        /// </summary>
        GeneralCodes IRegUnregister.UnRegister()
        {
            if (string.IsNullOrEmpty(ObjectNameCheck))
            {
                return GeneralCodes.Success;
            }
            if (RegisterStatus)
            {
                return UnRegister();
            }
            return GeneralCodes.Success;
        }
        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            try
            {
                // Re-registering first releases the previous view so it does not stay registered
                // alongside the new one.
                if (myClass != null)
                    UnRegister();

                objParent = Parent;

                if (string.IsNullOrEmpty(ObjectNameCheck))
                {
                    return GeneralCodes.Success;
                }
                myClass = new DTGCheckBoxView();
                myClass.SetControlRef = this;
                // The view's status is returned as is; tooltip and caption are written whatever it
                // is.
                GeneralCodes RegStatus = myClass.RegisterControlItem(clsAppletItemManager);
                WriteToolTip();
                WriteCaptionFromID();
                if (myClass != null)
                {
                    // A pending icon is reported to the view as going back to None, so a fresh
                    // registration starts in the unmodified state.
                    if (this.SetIcon != ChkParameterIcon.None && this.ShowIcon == true)
                        myClass.UpdateDataChangeStatus(ChkParameterIcon.None, this.SetIcon);
                }
                this.SetIcon = ChkParameterIcon.None;
                WriteToolTipIcon("");

                return RegStatus;
            }
            catch (Exception ex)
            {
                // Only the inner exception is rethrown, which drops this stack trace. If there is
                // no inner exception, the original exception is rethrown.
                if (ex.InnerException != null)
                    throw ex.InnerException;
                throw;
            }
        }

        /// <summary>
        /// The argument is false to commit and true to discard; the result is true even when there
        /// is no view.
        /// </summary>
        bool IRegUnregister.CommitParameterChange()
        {
            if (myClass != null)
                myClass.Change(false);
            return true;
        }

        bool IRegUnregister.DiscardParameterChange()
        {
            if (myClass != null)
                myClass.Change(true);
            return true;
        }

        /// <summary>
        /// Any icon other than None, Offline and Invalid included, is reported as DataModified.
        /// </summary>
        DataState IRegUnregister.ControlDataChanged()
        {
            if (this.SetIcon == ChkParameterIcon.None)
            {
                return DataState.DataRead;
            }
            else
            {
                return DataState.DataModified;
            }
        }

        /// <summary>
        /// A NullReferenceException while rewriting the text is turned into a false result.
        /// </summary>
        bool IRegUnregister.RefreshResourceString()
        {
            try
            {
                WriteToolTip();
                WriteCaptionFromID();
                return true;
            }
            catch (NullReferenceException)
            { return false; }

        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Returns Success when there is no view; the reference is cleared whatever the view
        /// returns.
        /// </summary>
        private GeneralCodes UnRegister()
        {
            GeneralCodes success = GeneralCodes.Success;
            if (myClass != null)
            {
                success = myClass.UnRegisterControlItem();
                myClass = null;

            }
            return success;
        }

        /// <summary>
        /// Without a parent every lookup yields an empty string.
        /// </summary>
        private string TextFromResource(string ResourceId)
        {
            if (objParent != null)
            {
                return objParent.GetTextFromResource(ResourceId);
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Values not listed, such as None or Offline, leave the ID empty.
        /// </summary>
        internal void FindToolTipIcon(ChkParameterIcon value)
        {
            string toolTipIcon = string.Empty;
            switch (value)
            {
                case ChkParameterIcon.Insecure:
                    toolTipIcon = INSECURE;
                    break;
                case ChkParameterIcon.Invalid:
                    toolTipIcon = INVALID;
                    break;
                case ChkParameterIcon.Modified:
                    toolTipIcon = MODIFIED;
                    break;
            }
            WriteToolTipIcon(toolTipIcon);
        }

        internal void WriteToolTipIcon(string sValue)
        {
            // This writes base.ToolTipIcon, because this class's ToolTipIcon property holds only
            // the resource ID.
            base.ToolTipIcon = TextFromResource(sValue);
        }

        private void WriteToolTip()
        {
            // The ID kept by this class's ToolTipText becomes resolved text on the base property.
            base.ToolTipText = TextFromResource(strToolTipTextID);
            WriteToolTipIcon(strToolTipIconID);
        }

        private void UpdateControl(DataState dState)
        {
            // Without a parent the data state is not reported anywhere.
            if (objParent != null)
            {
                objParent.UpdateParameterDataState(ObjectNameCheck, dState);
            }
        }

        private void WriteCaptionFromID()
        {
            // The current Text is kept unless both a caption ID and a parent exist.
            string StrCheckBoxText = this.Text;
            if (!(string.IsNullOrEmpty(strCaptionTextID)))
            {
                if (objParent != null)
                {
                    StrCheckBoxText = TextFromResource(strCaptionTextID);
                }
            }
            this.CheckBoxText = StrCheckBoxText;
        }

        #region ICONLOGIC
        /// <summary>
        /// This function is used to compare current Checkbox state and if its different 
        ///from the original value its set as modified.
        /// </summary>
        internal void IconLogic()
        {
            // When entering Modified, the view is told only if the icon was something else and
            // ShowIcon is true; SetIcon becomes Modified regardless. Example: original 1 and
            // floating 0 gives Modified, and floating back to 1 gives None.
            if (this.intOriginalValue != this.intFloatingValue)
            {
                if (myClass != null && this.SetIcon != ChkParameterIcon.Modified)
                {
                    if (this.ShowIcon == true)
                        myClass.UpdateDataChangeStatus(ChkParameterIcon.Modified, this.SetIcon);
                }
                this.SetIcon = ChkParameterIcon.Modified;
                WriteToolTipIcon(MODIFIED);
            }
            else
            {
                // Only a Modified icon is cleared here; Invalid, Insecure or Offline are left as
                // they are.
                if (this.SetIcon == ChkParameterIcon.Modified)
                {
                    if (myClass != null)
                    {
                        if (this.ShowIcon == true)
                            myClass.UpdateDataChangeStatus(ChkParameterIcon.None, this.SetIcon);
                    }
                    this.SetIcon = ChkParameterIcon.None;
                    WriteToolTipIcon(NONE);
                }
            }
        }
        #endregion

        /// <summary>
        /// This function will disable the ui control if we change the 
        /// user status to ReadOnly/Invisible 
        /// </summary>
        internal void SwitchUserStatusText(UserStatus enmUserStatus)
        {
            if (enmUserStatus == UserStatus.ReadOnly || enmUserStatus == UserStatus.Invisible)
            {
                this.Enabled = false;
            }
            else
            {
                // This branch reads myClass without a null check, so it expects a registered view;
                // the control is re-enabled only while the view's HART mode is NotLocked.
                if (myClass.enmHARTReadOnlyMode == ReadOnlyMode.NotLocked)
                {
                    this.Enabled = true;
                }
            }
        }

        internal void LockControls(bool Locked)
        {
            // A lock disables the control only while icons are shown; unlocking always enables it.
            if (Locked)
            {
                if (this.ShowIcon == true)
                {
                    this.Enabled = false;
                }
                else
                {
                    this.Enabled = true;
                }

            }
            else
            {
                this.Enabled = true;
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Holds a resource ID, not display text; WriteToolTip resolves it onto base.ToolTipText.
        /// </summary>
        [Browsable(true),
        Category("DTM")]
        public string ToolTipText
        {
            get
            {
                return strToolTipTextID;
            }
            set
            {
                strToolTipTextID = value;
            }

        }

        [Browsable(true),
        Category("DTM")]
        public string ToolTipIcon
        {
            get
            {
                return strToolTipIconID;
            }
            set
            {
                strToolTipIconID = value;
            }
        }

        /// <summary>
        /// When set and a parent exists, WriteCaptionFromID replaces CheckBoxText with the resolved
        /// text.
        /// </summary>
        [Browsable(true)]
        public string CaptionTextID
        {
            get
            {
                return strCaptionTextID;
            }
            set
            {
                strCaptionTextID = value;
            }
        }

        /// <summary>
        /// An empty name leaves the control unbound: Register returns Success without creating a
        /// view.
        /// </summary>
        [Browsable(true)]
        public string ObjectNameCheck
        {
            get
            {
                return strObjectNameCheck;
            }
            set
            {
                strObjectNameCheck = value;
            }
        }

        [Browsable(true)]
        public int CycleTimeCheck
        {
            get
            {
                return intCycleTimeCheck;
            }
            set
            {
                intCycleTimeCheck = value;
            }
        }

        /// <summary>
        /// Gates both click handling and interface UnRegister.
        /// </summary>
        [Browsable(true)]
        public bool RegisterStatus
        {
            get
            {
                return blnRegisterStatus;
            }
            set
            {
                blnRegisterStatus = value;
            }
        }
        #endregion

        #region Events

        private void DTGCheckBox_Click(object sender, EventArgs e)
        {
            // This needs a successful Register to have created myClass. If RegisterStatus is true but
            // ObjectNameCheck is empty, myClass stays null and the click is ignored.
            if (RegisterStatus && myClass != null && myClass.UserStatusCheck == UserStatus.ReadWrite)
            {
                // On failure the check state goes back to the last accepted value, cast from int
                // (0 Unchecked, 1 Checked, 2 Indeterminate); on success that value is updated.
                GeneralCodes ecSuccess = myClass.fncPutAsBoolean(this.Checked);
                if (ecSuccess != GeneralCodes.Success)
                {
                    this.CheckState = (CheckState)intFloatingValue;
                }
                else
                {
                    intFloatingValue = (int)this.CheckState;
                }
                IconLogic();
            }
        }

        private void DTGCheckBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter is raised as Tab through the base class.
                base.RaiseKeyEvent(Keys.Tab, e);
            }
        }

        private void DTGCheckBox_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Tells the parent whether the accepted value differs from the baseline at the moment
            // the event fires.
            if (intOriginalValue != intFloatingValue)
            {
                UpdateControl(DataState.DataModified);
            }
            else
            {
                UpdateControl(DataState.DataRead);
            }
        }

        private void DTGCheckBox_EnabledChanged(System.Object sender, System.EventArgs e)
        {
            // For device data the baseline is re-read from the view, so an enable change can clear
            // the Modified mark once the baseline matches.
            if (myClass != null && myClass.intDataSet == (int)ParameterSetType.DeviceData)
            {
                int iValue = myClass.GetValue(true);
                intOriginalShadowState = iValue;
                this.intOriginalValue = iValue;
            }
            IconLogic();
        }


        #endregion

        internal void SwitchConnectState(bool status)
        {
            // true sets Offline and false sets None; both clear the icon text, and IconLogic does
            // not clear Offline.
            if (status == true)
            {
                this.SetIcon = ChkParameterIcon.Offline;
                WriteToolTipIcon("");
            }
            else
            {
                this.SetIcon = ChkParameterIcon.None;
                WriteToolTipIcon("");
            }
        }

        internal void CallSetCheckBoxState(int value)
        {
            {
                // Sets the state from code and makes it the accepted value while the baseline
                // stays the same, so a value that differs from the baseline is marked Modified.
                this.CheckState = (CheckState)value;
                intFloatingValue = value;
                IconLogic();
            }
        }

        internal void CallLockControls(bool value)
        {
            // Wrapper whose signature matches LockControlsDelegate.
            LockControls(value);
        }
    }
}
