namespace DRAVEVIO.DTM500.Library
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// Class DTGStatus
    /// </summary>
    public class DTGStatus : UserControl, IRegUnregister, IView
    {
        /// <summary>
        /// The status value
        /// </summary>
        private string strStatusValue = string.Empty;
        /// <summary>
        /// The object name status
        /// </summary>
        private string strObjectNameStatus;
        /// <summary>
        /// The cycle time
        /// </summary>
        private short shCycleTime;
        /// <summary>
        /// The object DLG
        /// </summary>
        internal IDlg objDlg;
        /// <summary>
        /// The int status value
        /// </summary>
        private int intStatusValue;
        /// <summary>
        /// The status tooltip
        /// </summary>
        private string strStatusTooltip;
        /// <summary>
        /// The enm status type value
        /// </summary>
        private enmStatusType enmStatusTypeValue;
        /// <summary>
        /// The object parent
        /// </summary>
        private IResource objParent;
        /// <summary>
        /// The status handle
        /// </summary>
        private int intStatusHandle;
        /// <summary>
        /// The object application item manager
        /// </summary>
        private IAppletItemManager objAppletItemMng;
        
        private const int EXPANDED_BAD_MIN1 = 0;
        private const int EXPANDED_BAD_MAX1 = 39;
        private const int EXPANDED_BAD_VAL1 = 43;
        private const int EXPANDED_BAD_VAL2 = 60;
        private const int EXPANDED_UNCERTAIN_MIN1 = 64;
        private const int EXPANDED_UNCERTAIN_MAX1 = 123;
        private const int EXPANDED_GOOD_MIN1 = 128;
        private const int EXPANDED_GOOD_MAX1 = 207;
        private const int EXPANDED_GOOD_MIN2 = 212;
        private const int EXPANDED_GOOD_MAX2 = 227;

        private const int CONDENSED_FAIL_VAL1 = 0;
        private const int CONDENSED_FAIL_VAL2 = 75;
        private const int CONDENSED_FAIL_VAL3 = 79;
        private const int CONDENSED_FAIL_MIN1 = 35;
        private const int CONDENSED_FAIL_MAX1 = 43;
        private const int CONDENSED_FUNCHK_MIN1 = 60;
        private const int CONDENSED_FUNCHK_MAX1 = 63;
        private const int CONDENSED_FUNCHK_MIN2 = 115;
        private const int CONDENSED_FUNCHK_MAX2 = 119;
        private const int CONDENSED_OUTOFSCOPE_MIN1 = 120;
        private const int CONDENSED_OUTOFSCOPE_MAX1 = 123;
        private const int CONDENSED_MAINT_MIN1 = 104;
        private const int CONDENSED_MAINT_MAX1 = 107;
        private const int CONDENSED_MAINT_MIN2 = 164;
        private const int CONDENSED_MAINT_MAX2 = 171;
        private const int CONDENSED_GOOD_MIN1 = 128;
        private const int CONDENSED_GOOD_MAX1 = 142;
        private const int CONDENSED_GOOD_MIN2 = 160;
        private const int CONDENSED_GOOD_MAX2 = 163;
        private const int CONDENSED_GOOD_MIN3 = 188;
        private const int CONDENSED_GOOD_MAX3 = 191;

        /// <summary>
        /// The int view handle
        /// </summary>
        private int intViewHandle;
        /// <summary>
        /// The components
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The status picture box
        /// </summary>
        private PictureBox picStatus;
        /// <summary>
        /// The tool tip
        /// </summary>
        private ToolTip toolTip1;
        /// <summary>
        /// The status icons
        /// </summary>
        private ImageList imglstIcons;

        /// <summary>
        /// Initializes a new instance of the <see cref="DTGStatus" /> class
        /// </summary>
        public DTGStatus()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets/Sets the object to read status
        /// </summary>
        /// <value>The name of the object status.</value>
        [Browsable(true)]
        [Category("DTGStatus")]
        [Description("Gets/Sets the object to read status")]
        public string ObjectNameStatus
        {
            get
            {
                return this.strObjectNameStatus;
            }
            set
            {
                try
                {
                    this.strObjectNameStatus = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Gets/Sets the cycle time to read status
        /// </summary>
        /// <value>The cycle time status.</value>
        [Browsable(true)]
        [Category("DTGStatus")]
        [Description("Gets/Sets the cycle time to read status")]
        public short CycleTimeStatus
        {
            get
            {
                return this.shCycleTime;
            }
            set
            {
                try
                {
                    this.shCycleTime = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Gets/Sets the Status Type 
        /// </summary>
        /// <value>The type of the status.</value>
        [Browsable(true)]
        [Category("DTGStatus")]
        [Description("Gets/Sets the Status Type ")]
        public enmStatusType StatusType
        {
            get
            {
                return this.enmStatusTypeValue;
            }
            set
            {
                try
                {
                    this.enmStatusTypeValue = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Commits the parameter change.
        /// </summary>
        /// <returns>
        /// status of success for all Parameters
        /// </returns>
        bool IRegUnregister.CommitParameterChange()
        {
            // No editable parameters are held here, so commit and discard always succeed.
            return true;
        }

        /// <summary>
        /// Controls the data changed.
        /// </summary>
        /// <returns>
        /// The existing DataState value of all parameters
        /// </returns>
        DataState IRegUnregister.ControlDataChanged()
        {
            // Always reports DataChanged, whatever the current status.
            return DataState.DataChanged;
        }

        /// <summary>
        /// Discard Parameter change
        /// </summary>
        /// <returns>status of success for all Parameters</returns>
        bool IRegUnregister.DiscardParameterChange()
        {
            return true;
        }

        /// <summary>
        /// Refreshes the resource strings from the DTM500_Dll.
        /// </summary>
        /// <returns>status of success</returns>
        bool IRegUnregister.RefreshResourceString()
        {
            return true;
        }

        /// <summary>
        /// Used to register the View at the Application item manager
        /// </summary>
        /// <param name="clsAppletItemManager">AppletItemManager Object which has to be set</param>
        /// <param name="Parent">Parent view</param>
        /// <returns>status of success</returns>
        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            // The parent is stored first because FillImageList and LoadResString read icons and
            // texts through it.
            this.objParent = Parent;
            this.FillImageList();
            return clsAppletItemManager.fncRegisterView(this);
        }

        /// <summary>
        /// Used to unregister the View at the Application item manager
        /// </summary>
        /// <returns>Returns state of success</returns>
        GeneralCodes IRegUnregister.UnRegister()
        {
            // This uses the manager given to SetAppletItemManagRef, not the one passed to
            // Register.
            this.objAppletItemMng.fncUnRegisterView(this);
            return GeneralCodes.OK;
        }

        /// <summary>
        /// Destroys this Interface method.
        /// </summary>
        /// <returns>
        /// Returns success status
        /// </returns>
        ViewResult IView.Destroy()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Hides Slave values.
        /// </summary>
        /// <returns>
        /// returns code defining success or error code
        /// </returns>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Notifies the changed values.
        /// </summary>
        /// <param name="lAppletItemHandle">The application item handle.</param>
        /// <param name="bShadowValue">if set to <c>true</c> [b shadow value].</param>
        /// <param name="lStateInfo">The state information.</param>
        /// <param name="lUserlong">The userlong.</param>
        /// <returns>success or failuer code</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // A notification for any other item handle is rejected with NOTOK. intStatusHandle is
            // filled in by SetAppletItemManagRef.
            if (lAppletItemHandle == this.intStatusHandle)
            {
                string strValue = string.Empty;
                GeneralCodes resultOfAppletItemValue = this.objAppletItemMng.fncGetAsString(this.intStatusHandle, ref strValue, true);
                if (resultOfAppletItemValue == GeneralCodes.OK)
                {
                    // UpdateStatus runs only when the reading differs from strStatusValue.
                    if (strStatusValue.Equals(strValue) == false)
                    {
                        // The notification may arrive off the UI thread. BeginInvoke followed by
                        // EndInvoke queues UpdateStatus on the UI thread and blocks the caller
                        // until it has run, just as Invoke would.
                        if (this.InvokeRequired)
                        {
                            MethodInvoker miTemp = delegate
                            {
                                UpdateStatus(strValue);
                            };
                            IAsyncResult a = BeginInvoke(miTemp);
                            EndInvoke(a);
                        }
                        else
                        {
                            UpdateStatus(strValue);
                        }
                    }

                    return ViewResult.OK;
                }

                // Returned when the manager cannot read the item as text; the icon keeps its last
                // state.
                return ViewResult.NOTOK;
            }

            return ViewResult.NOTOK;
        }

        /// <summary>
        /// Method to set the reference to the Application item manager
        /// </summary>
        /// <param name="lViewHandle">View handle</param>
        /// <param name="clsAppletItemManager">AppletItemManager Object which has to be set</param>
        /// <returns>returns code defining success or error code</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Must run before NotifyChanged or UnRegister, since both use objAppletItemMng.
            this.objAppletItemMng = clsAppletItemManager;
            // The registration below uses ObjectNameStatus and CycleTimeStatus, so both must be
            // set before this call. It writes the handle that NotifyChanged compares against into
            // intStatusHandle.
            this.intViewHandle = lViewHandle;

            ////Registers the view at the status applet item
            if (this.objAppletItemMng.fncRegisterViewAtAppletItem(this.strObjectNameStatus, true, this.intViewHandle, ref this.intStatusHandle, 0, this.shCycleTime) == global::DRAVEVIO.DTM500.Library.GeneralCodes.OK)
            {
                return global::DRAVEVIO.DTM500.Library.ViewResult.OK;
            }

            return global::DRAVEVIO.DTM500.Library.ViewResult.NOTOK;
        }

        /// <summary>
        /// Show slave Values
        /// </summary>
        /// <returns>returns code defining success or error code</returns>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Updates the status.
        /// </summary>
        /// <param name="strValue">The string value.</param>
        private void UpdateStatus(string strValue)
        {
            // A null or empty reading changes nothing, including the value shown on hover.
            if (!string.IsNullOrEmpty(strValue))
            {
                NumberStyles numStyle = NumberStyles.Any;
                CultureInfo cultureInfo = new CultureInfo("en-US");
                // NumberStyles.Any with en-US accepts surrounding whitespace, a sign, thousands
                // separators and a zero fraction, so "1,024" parses as 1024 and "12.0" as 12. If
                // parsing fails, TryParse sets intStatusValue to 0 and the icon is left unchanged,
                // but the hover tooltip then reports 0.
                if (Int32.TryParse(strValue, numStyle, cultureInfo, out this.intStatusValue))
                {
                    if (this.enmStatusTypeValue == enmStatusType.EXPADNED)
                    {
                        // The expanded ranges are inclusive and do not overlap: 0-39, 43 and 60
                        // are bad, 64-123 is out of spec, and 128-207 and 212-227 are good. Any
                        // other value, such as 40 or 250, hides the icon.
                        if ((this.intStatusValue >= EXPANDED_BAD_MIN1 && this.intStatusValue <= EXPANDED_BAD_MAX1) || this.intStatusValue == EXPANDED_BAD_VAL1 || this.intStatusValue == EXPANDED_BAD_VAL2)
                        {
                            SetIcon((int)enumStatus.current_device_bad);
                        }
                        else if (this.intStatusValue >= EXPANDED_UNCERTAIN_MIN1 && this.intStatusValue <= EXPANDED_UNCERTAIN_MAX1)
                        {
                            SetIcon((int)enumStatus.current_device_outofspec);
                        }
                        else if ((this.intStatusValue >= EXPANDED_GOOD_MIN1 && this.intStatusValue <= EXPANDED_GOOD_MAX1) || (this.intStatusValue >= EXPANDED_GOOD_MIN2 && this.intStatusValue <= EXPANDED_GOOD_MAX2))
                        {
                            SetIcon((int)enumStatus.current_device_good);
                        }
                        else
                        {
                            this.picStatus.Visible = false;
                        }
                    }
                    else if (this.enmStatusTypeValue == enmStatusType.CONDENSED)
                    {
                        // The condensed ranges are inclusive and do not overlap, so the order of
                        // these tests does not change the result. For example, 165 falls in
                        // 164-171 and shows maintenance required, while the same 165 under the
                        // expanded scheme falls in 128-207 and shows good.
                        if ((this.intStatusValue >= CONDENSED_FAIL_MIN1 && this.intStatusValue <= CONDENSED_FAIL_MAX1) || this.intStatusValue == CONDENSED_FAIL_VAL1 || this.intStatusValue == CONDENSED_FAIL_VAL2 || this.intStatusValue == CONDENSED_FAIL_VAL3)
                        {
                            SetIcon((int)enumStatus.current_device_bad);
                        }
                        else if ((this.intStatusValue >= CONDENSED_MAINT_MIN1 && this.intStatusValue <= CONDENSED_MAINT_MAX1) || (this.intStatusValue >= CONDENSED_MAINT_MIN2 && this.intStatusValue <= CONDENSED_MAINT_MAX2))
                        {
                            SetIcon((int)enumStatus.current_device_maintanance_required);
                        }
                        else if (this.intStatusValue >= CONDENSED_OUTOFSCOPE_MIN1 && this.intStatusValue <= CONDENSED_OUTOFSCOPE_MAX1)
                        {
                            SetIcon((int)enumStatus.current_device_outofspec);
                        }
                        else if ((this.intStatusValue >= CONDENSED_FUNCHK_MIN1 && this.intStatusValue <= CONDENSED_FUNCHK_MAX1) || (this.intStatusValue >= CONDENSED_FUNCHK_MIN2 && this.intStatusValue <= CONDENSED_FUNCHK_MAX2))
                        {
                            SetIcon((int)enumStatus.current_device_undertest);
                        }
                        else if ((this.intStatusValue >= CONDENSED_GOOD_MIN1 && this.intStatusValue <= CONDENSED_GOOD_MAX1) || (this.intStatusValue >= CONDENSED_GOOD_MIN2 && this.intStatusValue <= CONDENSED_GOOD_MAX2) || (this.intStatusValue >= CONDENSED_GOOD_MIN3 && this.intStatusValue <= CONDENSED_GOOD_MAX3))
                        {
                            SetIcon((int)enumStatus.current_device_good);
                        }
                        else
                        {
                            // Hidden until a value maps to a category; SetIcon sets Visible back
                            // to true.
                            this.picStatus.Visible = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the icon.
        /// </summary>
        /// <param name="ImageIndex">Index of the image.</param>
        private void SetIcon(int ImageIndex)
        {
            enumStatus intImageIndex = (enumStatus)ImageIndex;

            this.picStatus.Visible = true;

            // With no icons loaded, the box is still made visible but its image stays as it was.
            if (this.imglstIcons.Images.Count > 0)
            {
                switch (intImageIndex)
                {
                    case enumStatus.current_device_bad:
                        // Index 4 needs all five icons in the list; the Count check above only
                        // covers an empty list.
                        this.picStatus.Image = this.imglstIcons.Images[4];
                        break;

                    case enumStatus.current_device_good:
                        this.picStatus.Image = this.imglstIcons.Images[0];
                        break;

                    case enumStatus.current_device_maintanance_required:
                        this.picStatus.Image = this.imglstIcons.Images[3];
                        break;

                    case enumStatus.current_device_outofspec:
                        this.picStatus.Image = this.imglstIcons.Images[1];
                        break;

                    case enumStatus.current_device_undertest:
                        this.picStatus.Image = this.imglstIcons.Images[2];
                        break;
                }
            }
        }

        /// <summary>
        /// Fills the image list.
        /// </summary>
        private void FillImageList()
        {
            // Loads only while the list is empty and the control is visible, so icons are fetched
            // at most once per control. A control that is hidden at registration keeps an empty
            // list, and SetIcon then never assigns an image.
            if (this.imglstIcons.Images.Count == 0 && this.Visible)
            {
                // Icons are appended in this order and SetIcon picks them by position: 0 good, 1
                // off specification, 2 under test, 3 maintenance required, 4 failure. An icon that
                // returns null is skipped, so each icon's index is the number of icons loaded
                // before it.
                Icon ico = this.objParent.GetIconFromResource("device_ok");
                if (ico != null)
                {
                    this.imglstIcons.Images.Add(ico);
                }

                ico = this.objParent.GetIconFromResource("device_off_specification");
                if (ico != null)
                {
                    this.imglstIcons.Images.Add(ico);
                }
                
                ico = this.objParent.GetIconFromResource("device_under_test");
                if (ico != null)
                {
                    this.imglstIcons.Images.Add(ico);
                }
                
                ico = this.objParent.GetIconFromResource("device_maintenance_required");
                if (ico != null)
                {
                    this.imglstIcons.Images.Add(ico);
                }
                
                ico = this.objParent.GetIconFromResource("device_failure");
                if (ico != null)
                {
                    this.imglstIcons.Images.Add(ico);
                }
            }
        }

        /// <summary>
        /// Handles the MouseHover event of the pictureBox1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
            // A reading of -1 leaves the tooltip as it was. The field starts at 0, so before any
            // valid reading the tooltip shows 0.
            if (intStatusValue == -1)
            {
                return;
            }
            
            objDlg = Dlg.GetInstance;

            // The settings file is read again on every hover, so a change to SubStatus_Tooltip
            // shows up on the next hover.
            string dtmPropertyxml = objDlg.GetInstallationRoot + "XML\\SVD-Xml\\ProData.xml";

            StatusHelper objstatus = StatusHelper.GetInstance;
            XmlDataReader datastatus = new XmlDataReader(dtmPropertyxml);

            string xmlstatus;
            // Any StatusType other than EXPADNED is described with the CONDENSED table.
            if (enmStatusTypeValue == enmStatusType.EXPADNED)
            {
                xmlstatus = "EXPANDED";
            }
            else
            {
                xmlstatus = "CONDENSED";
            }

            // When SubStatus_Tooltip is "1", the description for the code in the current scheme is
            // looked up and then used as a resource key, giving "<Status text> -> 140 ,
            // <description text>"; otherwise only the code is shown.
            if (datastatus.GetValue("SubStatus_Tooltip").Equals("1"))
            {
                string strDescription = objstatus.DisplayDescription(intStatusValue.ToString(CultureInfo.CurrentCulture), objDlg.GetInstallationRoot, xmlstatus);
                strStatusTooltip = LoadResString("Status") + " -> "
                    + intStatusValue.ToString(CultureInfo.CurrentCulture) + " , " + LoadResString(strDescription);
            }
            else
            {
                strStatusTooltip = LoadResString("Status") + " -> " + intStatusValue.ToString();
            }

            //set tool tip
            Control ctlToolTipOwner = sender as Control;
            if (ctlToolTipOwner != null)
            {
                toolTip1.SetToolTip(ctlToolTipOwner, strStatusTooltip);
            }
        }

        /// <summary>
        /// Loads string from resource file.
        /// </summary>
        /// <param name="resourceName">resource file name</param>
        /// <returns>string value</returns>
        private string LoadResString(string resourceName)
        {
            // Falls back to the key itself when there is no parent, the key is null, or the lookup
            // throws NullReferenceException. Otherwise whatever GetTextFromResource returns,
            // including null, is passed through.
            string strValue = resourceName;
            try
            {
                if ((this.objParent != null) && (null != resourceName))
                {
                    strValue = objParent.GetTextFromResource(resourceName);
                }
            }
            catch (NullReferenceException)
            {
            }

            return strValue;
        }

        /// <summary>
        /// Cleans up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managedresources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns toolTip1 and imglstIcons, which were created with it. picStatus is
            // disposed by the base class as a child control.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// InitializeComponent() Required method for Designer support - do not modify the contents of this method with the code editor
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.picStatus = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.imglstIcons = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // picStatus
            // 
            this.picStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picStatus.Location = new System.Drawing.Point(0, 0);
            this.picStatus.Name = "picStatus";
            this.picStatus.Size = new System.Drawing.Size(25, 22);
            this.picStatus.TabIndex = 0;
            this.picStatus.TabStop = false;
            this.picStatus.MouseHover += new System.EventHandler(this.pictureBox1_MouseHover);
            // 
            // imglstIcons
            // 
            this.imglstIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imglstIcons.ImageSize = new System.Drawing.Size(16, 16);
            this.imglstIcons.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DTGStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.picStatus);
            this.Name = "DTGStatus";
            this.Size = new System.Drawing.Size(25, 22);
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
