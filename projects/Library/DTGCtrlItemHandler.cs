/*
 * Connects the IRegUnregister controls of a form or user control to an applet item manager and
 * then drives them as one group. Register creates a DTGCtrlItemHandlerView and registers it with
 * the manager. On success it walks the WinForms Parent's control tree, registers each
 * IRegUnregister control with the manager and the IResource parent, and collects each one in two
 * lists. Later calls for modified state, discard and commit loop over one of those lists, chosen
 * by blnNewLib, and act only once RegisterStatus is true. The view calls RefreshResourceString
 * when the country code item changes, and UnRegister releases the controls first and the view
 * second.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The DTGCtrlItemHandler control acts as an interface between DTM applet and AppletItemMenager.
    /// </summary>
    [ToolboxBitmap(typeof(resBitMap), "DRAVEVIO.DTM500.Library.DTGCtrlItem.bmp")]
    public partial class DTGCtrlItemHandler : UserControl
    {
        #region DataMembers

        /// <summary>
        /// Shared tracing helper taken from DTGDebuggerHelper.GetInstance. Caught exceptions and
        /// failed steps below are logged through it, with strComponentName as the source, instead
        /// of being rethrown.
        /// </summary>
        internal DTGDebuggerHelper objDTGDebuggerHelper = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Set by Register and cleared by UnRegister. While it is non-null, Register does nothing.
        /// RegisterDynamic can only work while it is set, because GetIRegUnRegControls reads the
        /// manager from it.
        /// </summary>
        DTGCtrlItemHandlerView objView;
        /// <summary>
        /// Scratch flag for ControlDataModifiedStatus, reset on each call; no other method reads
        /// it.
        /// </summary>
        bool blnModified;
        /// <summary>
        /// True only after RegisterControls walked the whole tree without a failed registration.
        /// ControlDataModifiedStatus, DiscardDataChanges and CommitDataChanges return at once while
        /// it is false. UnRegister clears it, and the RegisterStatus property can set it directly.
        /// </summary>
        private bool blnRegisterstatus;
        /// <summary>
        /// The IResource passed to each control's Register. It is distinct from the WinForms
        /// Parent, whose control tree is the one that gets walked.
        /// </summary>
        IResource objParent;
        //List of Editable object info
        List<IRegUnregister> lstControlsEditable;
        //List of original object info
        List<IRegUnregister> lstControlsOriginal;
        /// <summary>
        /// Set once any IRegUnregister control has a Tag of "1" or "0", and never reset, not even
        /// by UnRegister. From then on the data methods use lstControlsEditable instead of
        /// lstControlsOriginal.
        /// </summary>
        private bool blnNewLib;
        string strComponentName = "DTGCtrlItemHandler";
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the DTGCtrlItemHandler class
        /// </summary>
        public DTGCtrlItemHandler()
        {

            InitializeComponent();
            // Both lists are created here and are only ever cleared or trimmed afterwards, so the
            // loops below never meet a null list.
            lstControlsOriginal = new List<IRegUnregister>();
            lstControlsEditable = new List<IRegUnregister>();

            //to disable custom item tabe in run time F5
            this.Visible = false;
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Registers DTGCtrlItem handler for view, and to DTM500Applet so that AppletItemManager Object gets registered.
        /// </summary>
        /// <param name="appletItemManagerRef">AppletItemManager at DTM applet</param>
        public void Register(IAppletItemManager appletItemManagerRef, IResource parent)
        {
            // Only the first call acts. Until UnRegister sets objView back to null, later calls
            // return without registering anything and their arguments are ignored.
            if (objView == null)
            {
                try
                {
                    //initializations
                    objView = new DTGCtrlItemHandlerView();
                    // The back reference lets the view call RefreshResourceString when the country
                    // code item changes.
                    objView.SetControlRef = this;
                    objView.AppletItemManager = appletItemManagerRef;
                    objParent = parent;
                    // Controls are registered only after the manager accepts the view. If
                    // RegisterView fails, objView stays set but RegisterStatus stays false, so the
                    // data methods do nothing.
                    if (objView.RegisterView() == GeneralCodes.OK)
                    {
                        RegisterControls();
                    }
                }
                catch (NullReferenceException er) { objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, "Register exited with exception: " + er.Message + "\t" + er.StackTrace); }
            }
        }
        /// <summary>
        /// Registers all child DTGControls in the panel tabs dynamically
        /// </summary>
        /// <param name="objControl"> Panel containing DTGControls</param>
        /// <returns>PKT Error</returns>
        public GeneralCodes RegisterDynamic(Control objControl)
        {
            if (objView != null)
            {
                try
                {
                    // Adds to the same lists as RegisterControls. A failure there has already
                    // unregistered every control, so the handler is then unregistered as a whole
                    // and RegisterStatus is cleared. Without a view nothing is registered and OK
                    // is still returned.
                    bool blnRegister = GetIRegUnRegControls(objControl);

                    if (!blnRegister)
                    {
                        objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.DataInvalid, "Not All controls are Registered for " + Parent.Name);
                        UnRegister();
                        return GeneralCodes.FALSE;
                    }
                    else
                    {
                        objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Information, "All controls are Unregistered for " + objControl.Name);
                    }
                    

                }
                catch (NullReferenceException er) { objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, "Register exited with exception: " + er.Message + "\t" + er.StackTrace); }
            }
            // Also reached after a NullReferenceException was caught and logged, so OK on its own
            // does not prove the panel was registered.
            return GeneralCodes.OK;
        }

        /// <summary>
        /// Checks whether any of the DTGControls are modified or not.
        /// </summary>
        /// <returns>Modified / Invalid / Unmodified</returns>
        public DataState ControlDataModifiedStatus()
        {
            DataState enumDataState;
            // Without a completed registration the controls are not asked, and Unmodified is
            // reported.
            if (!blnRegisterstatus)
            {
                return DataState.Unmodified;
            }
            try
            {
                    blnModified = false;
                    enumDataState = DataState.Unmodified;
                    // Example: with Tags "1", none and "0" on three controls, only the first is in
                    // lstControlsEditable, so only its state counts here, even though all three
                    // are registered.
                    if (blnNewLib)
                    {
                        foreach (IRegUnregister objDataModifyRevert in lstControlsEditable)
                        {
                            enumDataState = objDataModifyRevert.ControlDataChanged();
                            // Invalid wins at once, and the remaining controls are not asked.
                            // Modified is only remembered. So the states Modified then Invalid
                            // give Invalid, and Unmodified then Modified give Modified.
                            if (enumDataState == DataState.Invalid)
                            {
                                return DataState.Invalid;
                            }
                            else if (enumDataState == DataState.Modified)
                            {
                                blnModified = true;
                            }
                        }
                    }
                    else
                    {
                        foreach (IRegUnregister objDataModifyRevert in lstControlsOriginal)
                        {
                            enumDataState = objDataModifyRevert.ControlDataChanged();
                            if (enumDataState == DataState.Invalid)
                            {
                                return DataState.Invalid;
                            }
                            else if (enumDataState == DataState.Modified)
                            {
                                blnModified = true;
                            }
                        }
                    }
                    if (blnModified)
                    {
                        return DataState.Modified;
                    }
                    else
                    {
                        return DataState.Unmodified;
                    }
                
            }
            catch (NullReferenceException er) { objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, "UnRegisterControls exited with exception: " + er.Message + "\t" + er.StackTrace); }
            // Reached only when a NullReferenceException was caught; that error is then reported
            // as Unmodified.
            return DataState.Unmodified;
        }

        /// <summary>
        /// Discards all the data changes made in DTGControls. 
        /// </summary>
        /// <returns>bool</returns>
        public bool DiscardDataChanges()
        {
            // Unregistered handlers report failure rather than success.
            if (!blnRegisterstatus)
            {
                return false;
            }
            try
            {
                if (blnNewLib)
                {
                    foreach (IRegUnregister objDataRevert in lstControlsEditable)
                    {
                        // Stops at the first control that fails. Controls before it have already
                        // discarded their changes and are not restored, and later ones are not
                        // asked.
                        if (objDataRevert.DiscardParameterChange() == false)
                        {
                            objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.DataInvalid, "Not All controls have discarded data for " + Parent.Name);
                            return false;
                        }
                    }
                }
                else
                {
                    foreach (IRegUnregister objDataRevert in lstControlsOriginal)
                    {
                        if (objDataRevert.DiscardParameterChange() == false)
                        {
                            objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.DataInvalid, "Not All controls have discarded data for " + Parent.Name);
                            return false;
                        }
                    }
                }
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Information, "All controls have discarded data for " + Parent.Name);
            }
            catch (NullReferenceException er) { objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, "UnRegisterControls exited with exception: " + er.Message + "\t" + er.StackTrace); return false; }
            return true;
        }

        /// <summary>
        /// Commits all the data changes made in DTGControls. 
        /// </summary>
        /// <returns>bool</returns>
        public bool CommitDataChanges()
        {
            if (!blnRegisterstatus)
            {
                return false;
            }
            try
            {
                if (blnNewLib)
                {
                    foreach (IRegUnregister objDataCommit in lstControlsEditable)
                    {
                        // Same stop-at-first-failure rule as DiscardDataChanges: earlier controls
                        // stay committed, and later ones are never asked to commit.
                        if (objDataCommit.CommitParameterChange() == false)
                        {
                            objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.DataInvalid, "Not All controls have commited for " + Parent.Name);
                            return false;
                        }
                    }
                }
                else
                {
                    foreach (IRegUnregister objDataCommit in lstControlsOriginal)
                    {
                        if (objDataCommit.CommitParameterChange() == false)
                        {
                            objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.DataInvalid, "Not All controls have commited for " + Parent.Name);
                            return false;
                        }
                    }
                }
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Information, "All controls have commited for " + Parent.Name);
            }
            catch (NullReferenceException er) { objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, "UnRegisterControls exited with exception: " + er.Message + "\t" + er.StackTrace); return false; }

            return true;
        }

        /// <summary>
        /// UnRegisters views and controls.
        /// </summary>
        public void UnRegister()
        {
            //unregisters controls
            UnRegisterControls();
            // Controls are released before the view. Their lists are emptied whether or not each
            // control's UnRegister succeeded.
            try
            {
                // view is called to Unregister.
                if (blnRegisterstatus)
                {
                    // The view is told to unregister only if registration had completed; otherwise
                    // it is simply dropped.
                    objView.UnRegisterView();
                }
                // Clearing objView lets a later Register call build a fresh view. blnNewLib keeps
                // its value.
                objView = null;
                blnRegisterstatus = false;
            }
            catch (NullReferenceException er) { objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, "UnResiter exited with exception: " + er.Message + "\t" + er.StackTrace); }
        }

        /// <summary>
        /// Registers controls.
        /// </summary>
        internal GeneralCodes RegisterControls()
        {
            GeneralCodes lRetVal = GeneralCodes.FALSE;
            try
            {
                // Walks the WinForms Parent of this control, not objParent. Every top-level child
                // goes through GetIRegUnRegControls, which recurses into containers.
                foreach (Control objControl in Parent.Controls)
                {
                    bool blnRegister = GetIRegUnRegControls(objControl);
                    if (!blnRegister)
                    {
                        objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.DataInvalid, "Not All controls are Registered for " + Parent.Name);
                        // After a failure, GetIRegUnRegControls has already unregistered every
                        // control registered so far and emptied both lists, so RegisterStatus
                        // stays false.
                        return GeneralCodes.FALSE;
                    }
                }
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Information, "All controls are Unregistered for " + Parent.Name);
                // Reached only when every child of Parent registered.
                this.blnRegisterstatus = true;
            }
            catch (NullReferenceException er) { objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, "RegisterControls exited with exception: " + er.Message + "\t" + er.StackTrace); }
            return lRetVal;
        }

        /// <summary>
        /// Registers objCtrl if it implements IRegUnregister; otherwise it searches the control's
        /// children depth first. It returns false at the first failed registration or caught
        /// exception. A control that implements IRegUnregister is registered itself, and its own
        /// children are not searched.
        /// </summary>
        private bool GetIRegUnRegControls(Control objCtrl)
        {
            bool blnRegister = true;
            try
            {
                IRegUnregister regUnregCtrl = objCtrl as IRegUnregister;
                if (regUnregCtrl != null)
                {
                    // Tag must equal the string "1" or "0"; a Tag holding the number 1 matches
                    // neither. "1" marks the control as editable. "0" only switches the handler to
                    // the editable list without adding the control, and any other Tag leaves
                    // blnNewLib unchanged.
                    if (objCtrl.Tag != null && objCtrl.Tag.Equals("1"))
                    {
                        this.blnNewLib = true;
                        lstControlsEditable.Add(regUnregCtrl);
                    }
                    else if (objCtrl.Tag != null && objCtrl.Tag.Equals("0"))
                    {
                        this.blnNewLib = true;
                    }

                    // The manager comes from objView, so this step needs Register to have created
                    // the view. A null objView ends up in the NullReferenceException handler below
                    // and returns false.
                    if (regUnregCtrl.Register(objView.AppletItemManager, objParent) != GeneralCodes.OK)
                    {
                        // One failure rolls back every control registered so far through
                        // lstControlsOriginal and empties both lists. That also removes an entry
                        // just added to lstControlsEditable.
                        UnRegisterControls();
                        return false;
                    }
                    // Added only after a successful Register, so every entry in
                    // lstControlsOriginal was registered and is a Control, which the later casts
                    // to Control rely on.
                    lstControlsOriginal.Add(regUnregCtrl);
                }
                else if (objCtrl.Controls.Count > 0)
                {
                    foreach (Control c in objCtrl.Controls)
                    {
                        // The & keeps blnRegister false once it is set. The early return stops at
                        // the first failing child, so its later siblings are not visited.
                        blnRegister = blnRegister & GetIRegUnRegControls(c);
                        if (blnRegister == false) return blnRegister;
                    }
                }
                return blnRegister;
            }
            catch (NullReferenceException e)
            {
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, "Exception in Registration " + e.Message + "\t" + e.StackTrace);
                return false;
            }
            catch (ObjectDisposedException e)
            {
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, "Exception in Registration " + e.Message + "\t" + e.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Refreshes the resource strings.
        /// </summary>
        /// <returns>PKT Error</returns>
        public GeneralCodes RefreshResourceString()
        {
            try
            {
                // Uses lstControlsOriginal whatever blnNewLib says and does not check
                // RegisterStatus, so every registered control is refreshed. Stops at the first
                // control that returns false.
                foreach (IRegUnregister regUnregCtrl in this.lstControlsOriginal)
                {
                    if (!regUnregCtrl.RefreshResourceString())
                    {
                        objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.DataInvalid, "Not All controls are Refreshed for " + Parent.Name);
                        return GeneralCodes.FALSE;
                    }
                }
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Information, "All controls are Refreshed for " + Parent.Name);
            }
            catch (NullReferenceException er) { objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, "UnRegisterControls exited with exception: " + er.Message + "\t" + er.StackTrace); return GeneralCodes.FALSE; }
            return GeneralCodes.OK;
        }

        /// <summary>
        /// Unregisters controls of the given panel .
        /// </summary>
        /// <param name="objControl">Panel</param>
        /// <returns>PKT Error</returns>
        public GeneralCodes UnregisterDynamicControls(Control objControl)
        {
            GeneralCodes lRetVal = GeneralCodes.OK;
            try
            {
                IRegUnregister regUnregCtrl;
                // Only direct children are examined at each level; containers that do not
                // implement IRegUnregister are searched recursively.
                foreach (Control objCtrls in objControl.Controls)
                {
                    regUnregCtrl = objCtrls as IRegUnregister;
                    if (regUnregCtrl != null)
                    {
                        // A failed UnRegister is logged and sets the result to FALSE. The loop
                        // still goes on, and the control is still removed from both lists.
                        if (regUnregCtrl.UnRegister() != GeneralCodes.OK)
                        {
                            objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.DataInvalid, "UnRegisterControls- Failure unregistering DTGControl - " + ((Control)regUnregCtrl).Name);
                            lRetVal = GeneralCodes.FALSE;
                        }
                        objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Information, "All controls are Unregistered for " + ((Control)regUnregCtrl).Name);
                        // List.Remove does not throw for a control that was never added, such as
                        // one tagged "0" that is absent from lstControlsEditable.
                        lstControlsEditable.Remove(regUnregCtrl);
                        lstControlsOriginal.Remove(regUnregCtrl);
                    }
                    // The test uses the cast result, so a registered control's own children are
                    // not visited, which matches how GetIRegUnRegControls registered them.
                    if (regUnregCtrl == null && objCtrls.HasChildren)
                    {
                        UnregisterDynamicControls(objCtrls);
                    }
                }
            }
            catch (NullReferenceException er)
            {
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, 
                    "UnRegisterControls exited with exception: " + er.Message + "\t" + er.StackTrace); 
                lRetVal = GeneralCodes.FALSE;
            }

            return lRetVal;
        }

        /// <summary>
        /// Unregisters controls .
        /// </summary>
        internal GeneralCodes UnRegisterControls()
        {
            GeneralCodes lRetVal = GeneralCodes.OK;
            try
            {
                // Goes through every registered control even after a failure, so one control that
                // will not unregister does not keep the rest registered.
                foreach (IRegUnregister regUnregCtrl in lstControlsOriginal)
                {
                    if (regUnregCtrl.UnRegister() != GeneralCodes.OK)
                    {
                        objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.DataInvalid, "UnRegisterControls- Failure unregistering DTGControl - " + ((Control)regUnregCtrl).Name);
                        lRetVal = GeneralCodes.FALSE;
                    }
                }
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Information, "All controls are Unregistered for " + Parent.Name);
                // The lists are cleared unless an exception was caught first. RegisterStatus is
                // not touched here, so callers such as UnRegister clear it themselves.
                lstControlsEditable.Clear();
                lstControlsOriginal.Clear();
            }
            catch (NullReferenceException er) { objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, "UnRegisterControls exited with exception: " + er.Message + "\t" + er.StackTrace); return lRetVal = GeneralCodes.FALSE; }
            return lRetVal;
        }

        /// <summary>
        /// Reinitializes all DTGControls.
        /// </summary>
        public void UpdateDTGControls()
        {
            UpdateControls();
        }

        /// <summary>
        /// Updates the current control selected at this time.
        /// </summary>
        private void UpdateControls()
        {
            // A placeholder that does not implement IRegUnregister. When Parent is neither a Form
            // nor a UserControl, the check below fails and nothing is updated.
            Control objControl = new Control();
            try
            {
                // Any form, including a class derived from Form, takes this branch.
                if (Parent is System.Windows.Forms.Form)
                {
                    Form objForm = Parent as Form;
                    if(objForm != null)
                    objControl = objForm.ActiveControl;
                }
                else
                {
                    UserControl objUCntrl = Parent as UserControl;
                    if (objUCntrl != null)
                        objControl = objUCntrl.ActiveControl;
                }
                if (objControl != null && objControl is IRegUnregister)
                {
                    // Writing the current Text back runs the active control's Text setter again
                    // with its present value, without the user changing anything.
                    objControl.Text = objControl.Text;
                }
            }
            catch (NullReferenceException er)
            {
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, "UpdateControls exited with exception: " + er.Message + "\t" + er.StackTrace);
            }
            catch (IndexOutOfRangeException er)
            {
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, "UpdateControls exited with exception: " + er.Message + "\t" + er.StackTrace);
            }
            catch (ObjectDisposedException er)
            {
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, "UpdateControls exited with exception: " + er.Message + "\t" + er.StackTrace);
            }
        }

        /// <summary>
        /// The public setter bypasses RegisterControls. Setting true enables the data methods on
        /// whatever the lists hold. Setting false makes them return their not-registered results
        /// and makes UnRegister skip UnRegisterView.
        /// </summary>
        public bool RegisterStatus
        {
            get { return blnRegisterstatus; }
            set { blnRegisterstatus = value; }
        }

        #endregion
    }
}
