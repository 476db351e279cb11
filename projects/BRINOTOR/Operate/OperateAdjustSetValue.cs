/*
 * A WinForms panel runs a system zero adjustment through always-view sequences and shows its
 * progress in a bar. The host sets the always view, then calls SetAppletItemManagRef, which builds
 * DtgItems, binds the manual correction field and subscribes to two always-view events. Auto
 * adjust forces a start sequence and disables both buttons. A completed adjust forces a progress
 * read, whose completion registers this view at the progress-timer item; NotifyChanged then moves
 * the bar until the value reaches 100, unregisters, starts the upload sequence and re-enables the
 * buttons. Cleanup undoes the registrations once.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GARSATRO.Src;


namespace BRINOTOR.Src.Operate {
    /// <summary>
    /// Panel for the system zero adjustment. SetAlwaysView must be called before
    /// SetAppletItemManagRef, because that method subscribes to events on the always view.
    /// </summary>
    public sealed class OperateAdjustSetValue : UserControl, IView {
        /// <summary>
        /// Source tag passed with every debug and trace message from this panel.
        /// </summary>
        private const string COMPONENT_NAME = "DRAVEVIO DTM MAG DP Operate-Adjust Set Values";
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Set at the end of a successful Cleanup, so any later Cleanup or Destroy returns at once.
        /// </summary>
        private bool _blnDisposed;
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        private IDlg _objDlg;
        /// <summary>
        /// Stays 0 until SetAppletItemManagRef runs; registration and unregistration at the
        /// progress item both use this value, so they must agree on it.
        /// </summary>
        private int _intViewHandle = 0;

        public OperateAdjustSetValue() {
            InitializeComponent();
        }
        
        /// <summary>
        /// Cleanup clears this reference, so the button handlers rely on it being set again before
        /// they run.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set { _objAlwaysView = value; }
        }
        /// <summary>
        /// Teardown is delegated to Cleanup, and Ok is reported whatever Cleanup logged.
        /// </summary>
        ViewResult IView.Destroy() {
            Cleanup();
            return ViewResult.Ok;
        }

        ViewResult IView.Hide() {
            return ViewResult.Ok;
        }

        /// <summary>
        /// The handle is resolved to an item name and the result code of that lookup is not
        /// checked, so a failed lookup leaves the name empty, no case matches, and Ok is returned.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong) {
            try {
                // Any notification with bit 16 set is acknowledged without reading the item.
                if ((lStateInfo & 16) != 0) // no need to check for this viewhandle valid for always view
                    return ViewResult.Ok;
                // Get the updated item name - internal use only
                string strItemName = string.Empty;
                var gc = _objAppManager.GetItemName(lAppletItemHandle, out strItemName);

                // DtgItems is null before SetAppletItemManagRef has run and after Cleanup, and in
                // that case this returns Handled rather than Ok.
                if (DtgItems == null) {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEV_ERROR,
                        "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Handled; // There is a bug in this code, otherwise we wouldnt be here
                }
                var val = 0;
                // Only the progress timer item is handled; every other item falls through and
                // returns Ok.
                switch(strItemName) {
                    case "FrontendCalcs_QmSystemZeroAdjustResults_progressTimer":
                        // Example: a value of 42 only sets the bar to 42; a value of 100, or any
                        // larger one, also unregisters, starts the upload and re-enables the
                        // buttons, and the bar receives that value.
                        gc = _objAppManager.GetUInt(lAppletItemHandle, ref val, true);
                        if (gc != GeneralCodes.OK) {
                            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEV_ERROR, "Failed to get the value for FrontendCalcs_QmSystemZeroAdjustResults_progressTimer");
                        }
                        else if (val >= 100) {
                            // Once progress reaches 100 the view is unregistered from the item, so
                            // later progress changes no longer arrive here until
                            // ProgressBarReadCompleted registers again.
                            _objAppManager.fncUnRegisterViewAtAppletItem(_intViewHandle, lAppletItemHandle, true);
                            // A failed upload start is only traced; the buttons are re-enabled
                            // anyway.
                            if(_objAlwaysView.StartSequence("Upload_AdjustSetValues") != GeneralCodes.NoError)
                                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.SEV_ERROR,"Not Able to Read Adjust Set Values");
                            // This re-enables the buttons that btnAutoAdjust_Click disabled; it is
                            // the only place that does so.
                            btnAutoAdjust.Enabled = true;
                            btnWritesystemZero.Enabled = true;
                        }
                        // The bar is updated even when the read failed, in which case val is still
                        // 0.
                        barControlSysZeroAdj1.Value = val;
                        break;
                }
                return ViewResult.Ok;
            } catch(Exception objEx) {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.SEV_ERROR,
                    objEx.Message + objEx.StackTrace);
                return ViewResult.Ok;
            }
        }


        /// <summary>
        /// The view handle is stored first because the progress-registration handler reads it
        /// later.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager) {
            try {
                // If the always view was not set, the subscriptions below throw
                // NullReferenceException. It is logged, No_Error is still returned, and the
                // handlers stay unsubscribed.
                _intViewHandle = lViewHandle;
                // If Register or a subscription below throws, DtgItems is already set, so Cleanup
                // will still run its unregister steps.
                DtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _objAppManager = clsAppletItemManager;
                _objDlg = Dlg.GetInstance;
                ((IRegUnregister)txtSystemZeroCorrection).Register(clsAppletItemManager, _objAlwaysView as IResource);
                //Registering Event
                _objAlwaysView.AdjustSetValueCompleted += _objAlwaysView_AdjustSetValueCompleted;
                _objAlwaysView.ProgressBarReadCompleted += _objAlwaysView_ProgressBarReadCompleted;
                
                // The designer leaves the bar at 264, so it is reset before any progress arrives.
                barControlSysZeroAdj1.Value = 0;
                return ViewResult.No_Error;
            } catch(NullReferenceException objEx) {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.SEV_ERROR,
                                             objEx.Message + objEx.StackTrace);
                return ViewResult.No_Error;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.Ok;
        }
        #region Properties
        /// <summary>
        /// Apart from holding the items, a non-null value is what NotifyChanged and Cleanup take as
        /// "initialized".
        /// </summary>
        internal DTGSVItems DtgItems { get; set; }
        private IContainer components = null;
        private System.Windows.Forms.Button btnAutoAdjust;
        private System.Windows.Forms.Label lblSysZeroProgress;
        private System.Windows.Forms.Label lblSysZero;
        private FEX300EXT.BarControl barControlSysZeroAdj1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSystemZeroCorrection;
        private System.Windows.Forms.Button btnWritesystemZero;
        private System.Windows.Forms.GroupBox grpSysZeroAdj;
        private System.Windows.Forms.GroupBox grpTotalizer;

        #endregion

        /// <summary>
        /// Only the group caption and the auto-adjust button are localized here; the other controls
        /// keep their designer text.
        /// </summary>
        internal void RefreshUI(IAlwaysView alwaysView) {
            grpSysZeroAdj.Text = alwaysView.LoadResString("SYSTEMZEROADJUST");
            btnAutoAdjust.Text = alwaysView.LoadResString("AUTOZERO");
        }

        /// <summary>
        /// Order: unregister the field, unregister the view, detach the handlers, then dispose
        /// DtgItems. Only NullReferenceException is caught; if one occurs partway, _blnDisposed
        /// stays false, so the next call runs again.
        /// </summary>
        internal void Cleanup() {
            try {
                //Unregister for SV item events
                if (_blnDisposed) {
                    return;
                }
                if (DtgItems != null) {
                    ((IRegUnregister)txtSystemZeroCorrection).UnRegister();
                    DtgItems.AppletItemManager.fncUnRegisterView(this);
                    // The handlers are detached only while DtgItems is set, and always before it
                    // is disposed.
                    if (_objAlwaysView != null) {
                        _objAlwaysView.AdjustSetValueCompleted -= _objAlwaysView_AdjustSetValueCompleted;
                        _objAlwaysView.ProgressBarReadCompleted -= _objAlwaysView_ProgressBarReadCompleted;
                    }
                    DtgItems.Dispose();
                    DtgItems = null;
                }
                // These resets also run when DtgItems was null, so a Cleanup before initialization
                // still marks the panel disposed.
                _objAlwaysView = null;
                _blnDisposed = true;
                _objDlg = null;
            } catch(NullReferenceException objEx) {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.SEV_ERROR,
                                             objEx.Message + objEx.StackTrace);
            }
        }

        private void btnAutoAdjust_Click(object sender, EventArgs e) {
            // The controls stay enabled if the sequence could not be forced, so the user can
            // retry.
            if(_objAlwaysView.ForceSequence("StartUserAdjust") != GeneralCodes.NoError)
                return;
            btnAutoAdjust.Enabled = false;
            btnWritesystemZero.Enabled = false;
            
        }

        /// <summary>
        /// The result of the forced read is not checked, so a failure here means no progress
        /// registration happens.
        /// </summary>
        private void _objAlwaysView_AdjustSetValueCompleted(object sender, CustomEventArgs e) {
            // A completed adjust leads to a progress read, and ProgressBarReadCompleted then
            // registers for progress notifications.
            _objAlwaysView.ForceSequence("READPROGRESSTIMER");
        }

        private void _objAlwaysView_ProgressBarReadCompleted(object sender, CustomEventArgs e) {
            // The value returned through the registration call is not used; the bar is moved only
            // by NotifyChanged.
            var gc = GeneralCodes.GENERIC_ERROR;
            int val = -1;
            // Registering under this view handle routes changes of the progress item to
            // NotifyChanged.
            gc = _objAppManager.fncRegisterViewAtAppletItem("FrontendCalcs_QmSystemZeroAdjustResults_progressTimer", true, _intViewHandle, ref val, 0, (short) DataTypeId.UNSIGNED);
            if(gc != GeneralCodes.OK)
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.SEV_ERROR, "Failed to register FrontendCalcs_QmSystemZeroAdjustResults_progressTimer");
        }
        

        /// <summary>
        /// Wired to btnWritesystemZero. The field's pending edit is committed before
        /// WriteSystemZero is forced, and the sequence result is not checked.
        /// </summary>
        private void button1_Click(object sender, EventArgs e) {
            ((IRegUnregister) txtSystemZeroCorrection).CommitParameterChange();
            _objAlwaysView.ForceSequence("WriteSystemZero");
            
        }

        /// <summary>
        /// Only the designer components are released here; registrations and event subscriptions
        /// are undone by IView.Destroy through Cleanup, not by Dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The manual correction field is bound to the
        /// PrimaryCalcs_FC_UserSystemZeroVelocity item with precision 4, and the bar starts at 264
        /// until SetAppletItemManagRef resets it.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OperateAdjustSetValue));
            this.btnAutoAdjust = new System.Windows.Forms.Button();
            this.lblSysZeroProgress = new System.Windows.Forms.Label();
            this.lblSysZero = new System.Windows.Forms.Label();
            this.txtSystemZeroCorrection = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnWritesystemZero = new System.Windows.Forms.Button();
            this.grpSysZeroAdj = new System.Windows.Forms.GroupBox();
            this.grpTotalizer = new System.Windows.Forms.GroupBox();
            this.barControlSysZeroAdj1 = new FEX300EXT.BarControl();
            this.grpSysZeroAdj.SuspendLayout();
            this.grpTotalizer.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAutoAdjust
            // 
            this.btnAutoAdjust.Location = new System.Drawing.Point(13, 45);
            this.btnAutoAdjust.Name = "btnAutoAdjust";
            this.btnAutoAdjust.Size = new System.Drawing.Size(157, 39);
            this.btnAutoAdjust.TabIndex = 3;
            this.btnAutoAdjust.Text = "Start Auto Adjust";
            this.btnAutoAdjust.UseVisualStyleBackColor = true;
            this.btnAutoAdjust.Click += new System.EventHandler(this.btnAutoAdjust_Click);
            // 
            // lblSysZeroProgress
            // 
            this.lblSysZeroProgress.AutoSize = true;
            this.lblSysZeroProgress.Location = new System.Drawing.Point(195, 58);
            this.lblSysZeroProgress.Name = "lblSysZeroProgress";
            this.lblSysZeroProgress.Size = new System.Drawing.Size(48, 13);
            this.lblSysZeroProgress.TabIndex = 1;
            this.lblSysZeroProgress.Text = "Progress";
            // 
            // lblSysZero
            // 
            this.lblSysZero.AutoSize = true;
            this.lblSysZero.Location = new System.Drawing.Point(10, 62);
            this.lblSysZero.Name = "lblSysZero";
            this.lblSysZero.Size = new System.Drawing.Size(0, 13);
            this.lblSysZero.TabIndex = 0;
            // 
            // txtSystemZeroCorrection
            // 
            this.txtSystemZeroCorrection.AcceptsReturn = false;
            this.txtSystemZeroCorrection.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSystemZeroCorrection.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSystemZeroCorrection.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSystemZeroCorrection.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSystemZeroCorrection.AutoSize = true;
            this.txtSystemZeroCorrection.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSystemZeroCorrection.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSystemZeroCorrection.CaptionLabel = "Manual Adjust";
            this.txtSystemZeroCorrection.CaptionUnit = "mm/s";
            this.txtSystemZeroCorrection.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSystemZeroCorrection.CycleTimeText = ((short)(0));
            this.txtSystemZeroCorrection.CycleTimeUnit = ((short)(0));
            this.txtSystemZeroCorrection.HideSelection = true;
            this.txtSystemZeroCorrection.LabelTextId = "ManualAdjust";
            this.txtSystemZeroCorrection.LeftLabel = 0;
            this.txtSystemZeroCorrection.LeftText = 105;
            this.txtSystemZeroCorrection.LeftUnit = 211;
            this.txtSystemZeroCorrection.Lines = new string[0];
            this.txtSystemZeroCorrection.Location = new System.Drawing.Point(19, 35);
            this.txtSystemZeroCorrection.MaxLength = 32767;
            this.txtSystemZeroCorrection.MaxLimt = "";
            this.txtSystemZeroCorrection.MinLimt = "";
            this.txtSystemZeroCorrection.Multiline = false;
            this.txtSystemZeroCorrection.Name = "txtSystemZeroCorrection";
            this.txtSystemZeroCorrection.ObjectNameDispVal = "";
            this.txtSystemZeroCorrection.ObjectNameText = "PrimaryCalcs_FC_UserSystemZeroVelocity";
            this.txtSystemZeroCorrection.ObjectNameUnit = "";
            this.txtSystemZeroCorrection.PasswordChar = '\0';
            this.txtSystemZeroCorrection.ReadOnly = false;
            this.txtSystemZeroCorrection.RegisterStatusText = false;
            this.txtSystemZeroCorrection.RegisterStatusUnit = false;
            this.txtSystemZeroCorrection.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSystemZeroCorrection.SetIcon = ParameterIcon.ReadWrite;
            this.txtSystemZeroCorrection.SetPrecision = 4;
            this.txtSystemZeroCorrection.ShowIcon = true;
            this.txtSystemZeroCorrection.Size = new System.Drawing.Size(257, 20);
            this.txtSystemZeroCorrection.SuppressResize = true;
            this.txtSystemZeroCorrection.TabIndex = 6;
            this.txtSystemZeroCorrection.Tag = "1";
            this.txtSystemZeroCorrection.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSystemZeroCorrection.TextWidth = 100;
            this.txtSystemZeroCorrection.ToolTipIcon = null;
            this.txtSystemZeroCorrection.ToolTipText = "-50.00...50.00";
            this.txtSystemZeroCorrection.UnitTextId = "mm/s";
            this.txtSystemZeroCorrection.UseSystemPasswordChar = false;
            this.txtSystemZeroCorrection.VisibleLabel = true;
            this.txtSystemZeroCorrection.VisibleUnit = true;
            this.txtSystemZeroCorrection.WidthLabel = 75;
            this.txtSystemZeroCorrection.WidthUnit = 45;
            this.txtSystemZeroCorrection.WordWrap = true;
            // 
            // btnWritesystemZero
            // 
            this.btnWritesystemZero.Location = new System.Drawing.Point(427, 34);
            this.btnWritesystemZero.Name = "btnWritesystemZero";
            this.btnWritesystemZero.Size = new System.Drawing.Size(169, 23);
            this.btnWritesystemZero.TabIndex = 7;
            this.btnWritesystemZero.Text = "Write System Zero";
            this.btnWritesystemZero.UseVisualStyleBackColor = true;
            this.btnWritesystemZero.Click += new System.EventHandler(this.button1_Click);
            // 
            // grpSysZeroAdj
            // 
            this.grpSysZeroAdj.Controls.Add(this.grpTotalizer);
            this.grpSysZeroAdj.Controls.Add(this.barControlSysZeroAdj1);
            this.grpSysZeroAdj.Controls.Add(this.lblSysZero);
            this.grpSysZeroAdj.Controls.Add(this.lblSysZeroProgress);
            this.grpSysZeroAdj.Controls.Add(this.btnAutoAdjust);
            this.grpSysZeroAdj.Location = new System.Drawing.Point(12, 12);
            this.grpSysZeroAdj.Name = "grpSysZeroAdj";
            this.grpSysZeroAdj.Size = new System.Drawing.Size(731, 222);
            this.grpSysZeroAdj.TabIndex = 1;
            this.grpSysZeroAdj.TabStop = false;
            this.grpSysZeroAdj.Text = "System Zero Adjust";
            // 
            // grpTotalizer
            // 
            this.grpTotalizer.Controls.Add(this.txtSystemZeroCorrection);
            this.grpTotalizer.Controls.Add(this.btnWritesystemZero);
            this.grpTotalizer.Location = new System.Drawing.Point(13, 124);
            this.grpTotalizer.Name = "grpTotalizer";
            this.grpTotalizer.Size = new System.Drawing.Size(702, 84);
            this.grpTotalizer.TabIndex = 8;
            this.grpTotalizer.TabStop = false;
            // 
            // barControlSysZeroAdj1
            // 
            this.barControlSysZeroAdj1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("barControlSysZeroAdj1.BackgroundImage")));
            this.barControlSysZeroAdj1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.barControlSysZeroAdj1.BarColor = System.Drawing.Color.DodgerBlue;
            this.barControlSysZeroAdj1.Location = new System.Drawing.Point(249, 27);
            this.barControlSysZeroAdj1.Name = "barControlSysZeroAdj1";
            this.barControlSysZeroAdj1.Size = new System.Drawing.Size(446, 75);
            this.barControlSysZeroAdj1.TabIndex = 5;
            this.barControlSysZeroAdj1.Value = 264;
            // 
            // OperateAdjustSetValue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(0, 20);
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpSysZeroAdj);
            this.Name = "OperateAdjustSetValue";
            this.Size = new System.Drawing.Size(776, 262);
            this.grpSysZeroAdj.ResumeLayout(false);
            this.grpSysZeroAdj.PerformLayout();
            this.grpTotalizer.ResumeLayout(false);
            this.grpTotalizer.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
