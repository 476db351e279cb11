/*
 * Shows one selectable parameter of a trend chart as a row of controls, and keeps that row's live
 * value, axis limits and status bound to an item manager only while its check box is ticked. The
 * host supplies the trend data, parent, cycle time and status type, fills the combo with
 * AddComboItems, and then restores the check and selection with SetCurrentSettings. Ticking the
 * box enables the controls and registers the value, min, max and status controls for the selected
 * parameter. Unticking unregisters them and greys the row. Changing the selection re-registers a
 * checked row and raises UpdateSeries, while check changes raise UpdateChartAxis and min or max
 * edits raise the min and max events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// One trend row: a check box switches the parameter on or off, the combo picks which
    /// parameter, and the value, min, max and status controls register with the item manager only
    /// while the row is active.
    /// </summary>
    class ParameterView : UserControl
    {
        /// <summary>
        /// 1-based position of this row's default parameter in the combo, read only by
        /// AddComboItems and set through ControlID.
        /// </summary>
        int intCtrlID;

        /// <summary>
        /// Scratch reference reused for every Register and UnRegister call. Between calls it only
        /// holds the last control that was cast.
        /// </summary>
        IRegUnregister objValue;
        /// <summary>
        /// False except during the selection assignment inside AddComboItems.
        /// </summary>
        bool blnRecursion;
        /// <summary>
        /// Text of the selected combo item, refreshed by AddComboItems and on each real selection
        /// change, and returned by Caption.
        /// </summary>
        string strCaption;
        /// <summary>
        /// Last selection index reported. Compared with the combo's index to decide whether
        /// UpdateSeries fires.
        /// </summary>
        internal int intIndex;
        /// <summary>
        /// Set true at the end of RegisterItems and ReRegister and false by UnRegisterExisting.
        /// IsActive returns it.
        /// </summary>
        bool blnRegistered;

        /// <summary>
        /// Passed as the second argument to every Register call, so SetParent must be called before
        /// the row is first checked.
        /// </summary>
        IResource objParent;
        /// <summary>
        /// Kept as a double and cast to short where it is handed to the controls. The cast
        /// truncates, so 250.7 becomes 250.
        /// </summary>
        double intCycleTime;
        enmStatusType StatusType;

        /// <summary>
        /// Source of the combo items, object names, unit, output current, shadow flag and item
        /// manager. Every registration path dereferences it.
        /// </summary>
        TrendData objStoreData;

        /// <summary>
        /// Supplies the min and max images by name to FillImageList.
        /// </summary>
        IResourceServer objResourceServer;
        public ParameterView()
        {
            InitializeComponent();

            objResourceServer = new ResourceServer();

            // Marks wheel events as handled, so scrolling over the row cannot change the selected
            // parameter.
            this.LabelCombo.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.LabelCombo_MouseWheel);

            // Replaces designer values after InitializeComponent: ValueText's TextWidth goes from
            // 171 to 60 and its WidthUnit from 80 to 40.
            ValueText.TextWidth = 60;
            ValueText.WidthUnit = 40;
            ValueText.UseSpaceConstraint( true );
            MinValue.TextWidth = 60;
            MaxValue.TextWidth = 60;

            // TextChanged pushes the axis limits the items set. What the user types is reported once,
            // when focus leaves, by the Leave handlers wired in the designer, which check it.
            MaxValue.TextChanged += new System.EventHandler(this.MaxValue_TextChanged);
            MinValue.TextChanged += new System.EventHandler(this.MinValue_TextChanged);
      }

        private void FillImageList()
        {
            // Cleared first so repeated registrations do not grow the list. RegisterItems reads
            // index 0 as the min image and index 1 as the max image.
            imageList1.Images.Clear();

            Image img = objResourceServer.GetImage("Trend_Min");

            if (img != null)
            {
                imageList1.Images.Add(img);
            }

            img = objResourceServer.GetImage("Trend_Max");

            if (img != null)
            {
                imageList1.Images.Add(img);
            }

        }

        private void RegisterItems()
        {

            // Everything here is read at the current combo index. SetTrendData and SetParent must
            // have been called first.
            ValueText.ObjectNameText = objStoreData.GetObjectValues(LabelCombo.SelectedIndex);
            ValueText.ObjectNameUnit = objStoreData.GetObjectUnit( LabelCombo.SelectedIndex );
          

            ValueText.OutputCurrent = objStoreData.GetOutputCurrent(LabelCombo.SelectedIndex);

            // Only parameters flagged by GetShadow get the row's cycle time. All others are set to
            // 0.
            if (objStoreData.GetShadow(LabelCombo.SelectedIndex))
            {
                ValueText.CycleTimeText = (short)intCycleTime;
                ValueText.CycleTimeUnit = (short)intCycleTime;
            }
            else
            {
                ValueText.CycleTimeText = 0;
                ValueText.CycleTimeUnit = 0;
            }
                       
            // Images are reloaded on every registration, before picMax and picMin read them below.
            FillImageList();

            // Register gets the item manager from the trend data and the parent from SetParent.
            // The same pair is used for all four controls.
            objValue = (IRegUnregister)ValueText;
            objValue.Register(objStoreData.objAppletItemManager, objParent);
            ValueText.ReadOnly = true;

            // Min and max are bound to their own object names for the same index and, unlike
            // ValueText, get no cycle time here.
            MaxValue.ObjectNameText = objStoreData.GetObjectMax(LabelCombo.SelectedIndex);
            objValue = (IRegUnregister)MaxValue;
            objValue.Register(objStoreData.objAppletItemManager, objParent);
            // Index 1 depends on FillImageList adding the max image second.
            picMax.Image = imageList1.Images[1];

            MinValue.ObjectNameText = objStoreData.GetObjectMin(LabelCombo.SelectedIndex);
            objValue = (IRegUnregister)MinValue;
            objValue.Register(objStoreData.objAppletItemManager, objParent);
            picMin.Image = imageList1.Images[0];

            // The status control is registered only when the parameter has a status name. Its
            // Visible flag then records that it is registered.
            if (!string.IsNullOrEmpty(objStoreData.GetObjectStatus(LabelCombo.SelectedIndex)))
            {
                dtgStatus1.Visible = true;
                dtgStatus1.ObjectNameStatus = objStoreData.GetObjectStatus(LabelCombo.SelectedIndex);
                // The status control gets the row's cycle time whether or not GetShadow flags the
                // parameter.
                dtgStatus1.CycleTimeStatus = (short)intCycleTime;
                dtgStatus1.StatusType = StatusType;

                objValue = (IRegUnregister)dtgStatus1;
                objValue.Register(objStoreData.objAppletItemManager, objParent);
            }
            else
            {
                dtgStatus1.Visible = false;

            }

            blnRegistered = true;

            // Unregisters and registers the value and status controls again for the same
            // selection.
            ReRegister();

        }

        /// <summary>
        /// Greys an unchecked row. The check box itself stays enabled so the row can be switched
        /// back on, and the status control and images are hidden rather than disabled.
        /// </summary>
        private void DisableItems()
        {
            LabelCombo.Enabled = false;
            ValueText.Enabled = false;
            MinValue.Enabled = false;
            MaxValue.Enabled = false;

            dtgStatus1.Visible = false;
            picMin.Visible = false;
            picMax.Visible = false;

        }

        /// <summary>
        /// Min and max are always unregistered. The status control is unregistered only if visible,
        /// i.e. only if it was registered.
        /// </summary>
        private void UnRegisterExisting()
        {
            objValue = (IRegUnregister)ValueText;
            objValue.UnRegister();

            
            // Resets ValueText to a gray icon, zero cycle times and an empty unit, so an inactive
            // row shows no reading from its last parameter.
            ValueText.SetIcon = ParameterIcon.IconGray;
            ValueText.CycleTimeText = 0;
            ValueText.CycleTimeUnit = 0;

            // Placeholder shown while no parameter is registered.
            ValueText.Text = "nan";
            ValueText.CaptionUnit = string.Empty;

            objValue = ( IRegUnregister )MaxValue;
            objValue.UnRegister();
            objValue = (IRegUnregister)MinValue;
            objValue.UnRegister();
            if (dtgStatus1.Visible)
            {
                objValue = (IRegUnregister)dtgStatus1;
                objValue.UnRegister();
            }

            blnRegistered = false;

        }

        /// <summary>
        /// For a checked row the result is an unregistered, disabled row and an UpdateChartAxis
        /// event carrying "0".
        /// </summary>
        internal void UnRegisterControl()
        {
            // Unchecking raises checkValue_CheckStateChanged, which does the unregistering. An
            // already unchecked row raises nothing.
            if (checkValue.Checked)
                checkValue.Checked = false;

        }
        /// <summary>
        /// Renews only the value and status registrations. Min and max keep their current
        /// registration.
        /// </summary>
        internal void ReRegister()
        {
            // Visible is read before the status name is looked up again. A status registered for
            // the old selection is therefore released even if the new selection has none.
            objValue = (IRegUnregister)ValueText;
            objValue.UnRegister();
            if (dtgStatus1.Visible)
            {
                objValue = (IRegUnregister)dtgStatus1;
                objValue.UnRegister();
            }


            // Names are read again at the current combo index, so a call made after the selection
            // changed binds the new parameter.
            ValueText.ObjectNameText = objStoreData.GetObjectValues(LabelCombo.SelectedIndex);
            ValueText.ObjectNameUnit = objStoreData.GetObjectUnit(LabelCombo.SelectedIndex); 

            if (objStoreData.GetShadow(LabelCombo.SelectedIndex))
            {
                ValueText.CycleTimeText = (short)intCycleTime;
                ValueText.CycleTimeUnit = (short)intCycleTime;
            }
            else
            {
                ValueText.CycleTimeText = 0;
                ValueText.CycleTimeUnit = 0;

            }

            ValueText.OutputCurrent = objStoreData.GetOutputCurrent(LabelCombo.SelectedIndex);

            objValue = (IRegUnregister)ValueText;
            objValue.Register(objStoreData.objAppletItemManager, objParent);

            ValueText.ReadOnly = true;
            if (!string.IsNullOrEmpty(objStoreData.GetObjectStatus(LabelCombo.SelectedIndex)))
            {
                dtgStatus1.Visible = true;
                dtgStatus1.ObjectNameStatus = objStoreData.GetObjectStatus(LabelCombo.SelectedIndex);
                dtgStatus1.CycleTimeStatus = (short)intCycleTime;
                dtgStatus1.StatusType = StatusType;

                objValue = (IRegUnregister)dtgStatus1;
                objValue.Register(objStoreData.objAppletItemManager, objParent);

            }
            else
            {
                dtgStatus1.Visible = false;

            }


            blnRegistered = true;

        }
        #region Externally Accessible Properties
        /// <summary>
        /// Read only when the status control is registered, so a new value takes effect at the next
        /// RegisterItems or ReRegister.
        /// </summary>
        internal enmStatusType SetStatusType
        {
            set { StatusType = value; }
        }


        /// <summary>
        /// Must come before AddComboItems and before any check, since both read objStoreData.
        /// </summary>
        internal void SetTrendData(TrendData trendData)
        {
            objStoreData = trendData;
        }


        internal void SetCurrentSettings(bool checkState, int comboIndex)
        {
            // Each assignment raises its change handler only if the value actually changes.
            checkValue.Checked = checkState;
            // The check is set before the index. With checkState true, the row registers at the
            // old index and then registers again at comboIndex if it differs. With false, a
            // changed index only raises UpdateSeries.
            LabelCombo.SelectedIndex = comboIndex;
        }

        /// <summary>
        /// Returns string.Empty once UnRegisterExisting has run on the row.
        /// </summary>
        internal string GetUnit
        {
            get { return ValueText.CaptionUnit; }
        }

        internal bool EnableControls
        {
            set
            {

                // The check box follows the value on every row, so false also stops the row from
                // being switched on or off.
                checkValue.Enabled = value;
                // Inner controls follow the value only on a checked row. An unchecked row keeps
                // them as DisableItems left them.
                if (checkValue.Checked)
                {
                    ValueText.Enabled = value;
                    LabelCombo.Enabled = value;
                    MaxValue.Enabled = value;
                    MinValue.Enabled = value;

                    // The min and max images are shown or hidden with the flag rather than
                    // disabled.
                    picMin.Visible = value;
                    picMax.Visible = value;

                    dtgStatus1.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Read only at registration, so a change on a checked row has no effect until it is
        /// registered again.
        /// </summary>
        internal IResource SetParent
        {
            set { 
                objParent = value;
            }
        }

        /// <summary>
        /// Only paints the colour swatch. Nothing in the registration reads it.
        /// </summary>
        internal System.Drawing.Color SetColour
        {
            set { Colour.BackColor = value; }
        }

        /// <summary>
        /// Both arguments are overwritten, so their incoming values are ignored.
        /// </summary>
        internal void GetValueTextData(ref string value, ref string unit)
        {
            value = ValueText.DigitalText;
            unit = ValueText.CaptionUnit;
        }
        /// <summary>
        /// Rebuilds the list from the trend data and selects the item at ControlID, without
        /// registering anything or raising UpdateSeries.
        /// </summary>
        internal void AddComboItems()
        {
            LabelCombo.Items.Clear();
            List<string> strValues = new List<string>();

            // The out argument replaces the list created on the line above.
            objStoreData.GetComboItems(out strValues);

            LabelCombo.Items.AddRange(strValues.ToArray());
            // Makes LabelCombo_SelectedIndexChanged return at once, so filling the list does not
            // register anything.
            blnRecursion = true;

            // ControlID is 1-based: ID 1 selects the first item. An ID outside 1 to the item count
            // leaves no valid selection for the lines below.
            LabelCombo.SelectedIndex = intCtrlID - 1;
            strCaption = LabelCombo.SelectedItem.ToString();
            // Remembered so that a later selection change raises UpdateSeries only when the index
            // really differs.
            intIndex = LabelCombo.SelectedIndex;
            blnRecursion = false;
         }

        /// <summary>
        /// Same DigitalText value that the min events carry.
        /// </summary>
        internal string GetMinValue
        {
            get
            {
                return MinValue.DigitalText;
            }
        }
        internal string GetMaxValue
        {
            get
            {
                return MaxValue.DigitalText;
            }
        }
        /// <summary>
        /// Setting the text raises TextChanged, so the chart is told the new axis limit as well.
        /// </summary>
        internal string UpdateMinText
        {
            set { MinValue.Text = value; }
        }

        /// <summary>
        /// As with UpdateMinText, the new text reaches UpdateAxisMaxValue unless MaxValue has
        /// focus.
        /// </summary>
        internal string UpdateMaxText
        {
            set { MaxValue.Text = value; }
        }

        /// <summary>
        /// Set before AddComboItems. For example, ID 3 makes AddComboItems select index 2.
        /// </summary>
        internal int ControlID
        {
            get { return intCtrlID; }
            set { intCtrlID = value; }
        }

        internal string Caption
        {
            get { return strCaption; }
        }

        /// <summary>
        /// True from a registration until the next UnRegisterExisting. After the check handler has
        /// run, a checked row reports true and an unchecked row false.
        /// </summary>
        internal bool IsActive
        {
            get { return blnRegistered; }
        }
        /// <summary>
        /// Read only at registration, so a new value reaches the controls at the next RegisterItems
        /// or ReRegister.
        /// </summary>
        internal double SetCycleTime
        {
            set { intCycleTime = value; }
        }
        #endregion
        #region     Externally Accessible Events
        /// <summary>
        /// The min and max events fire from Leave on every focus loss, whether or not the text
        /// changed.
        /// </summary>
        public event EventHandler<ValueArgs> UpdateMinValue;
        public event EventHandler<ValueArgs> UpdateMaxValue;
        public event EventHandler<ValueArgs> UpdateChartAxis;
        /// <summary>
        /// Carries the text of the newly selected item.
        /// </summary>
        public event EventHandler<ValueArgs> UpdateSeries;
        /// <summary>
        /// Raised from TextChanged only while the field lacks focus, so typed text goes out through
        /// UpdateMinValue instead.
        /// </summary>
        public event EventHandler<ValueArgs> UpdateAxisMinValue;
        public event EventHandler<ValueArgs> UpdateAxisMaxValue;
        #endregion

        #region Internally Accessible Properties
        private void MinValue_TextChanged(object sender, EventArgs e)
        {
            // ContainsFocus is also true when an inner child of the composite field has focus, so
            // typing in its text box counts as focus.
            if (UpdateAxisMinValue != null && !MinValue.ContainsFocus)
            {
                ValueArgs valueArgs = new ValueArgs(MinValue.DigitalText);
                UpdateAxisMinValue(this, valueArgs);
            }
        }

        private void MaxValue_TextChanged(object sender, EventArgs e)
        {
            if (UpdateAxisMaxValue != null && !MaxValue.ContainsFocus)
            {
                ValueArgs valueArgs = new ValueArgs(MaxValue.DigitalText);
                UpdateAxisMaxValue(this, valueArgs);
            }
        }
        #endregion

        #region Internally Accessible Events
        /// <summary>
        /// Wheel events on the combo arrive as HandledMouseEventArgs. Setting Handled stops the
        /// wheel from stepping through the list.
        /// </summary>
        private void LabelCombo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }
        private void checkValue_CheckStateChanged(object sender, EventArgs e)
        {
            // The indeterminate state is neither branch and is ignored.
            if (checkValue.CheckState == CheckState.Unchecked)
            {

                // Must run before DisableItems. DisableItems hides the status control, and
                // UnRegisterExisting would then skip unregistering it.
                UnRegisterExisting();
                DisableItems();

                if (UpdateChartAxis != null)
                {
                    // The axis flag travels as text: "0" for off, "1" for on.
                    ValueArgs valueArgs = new ValueArgs("0");
                    UpdateChartAxis(this, valueArgs);
                }
                
            }
            else if(checkValue.CheckState == CheckState.Checked)
            {
                // Undoes DisableItems. The row is checked at this point, so the inner controls are
                // enabled too.
                EnableControls = true;
                // Registration binds whatever parameter the combo currently shows.
                RegisterItems();

                if (UpdateChartAxis != null)
                {
                    ValueArgs valueArgs = new ValueArgs("1");
                    UpdateChartAxis(this, valueArgs);
                }
            }
        }

        private void LabelCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Set while AddComboItems fills the list.
            if (blnRecursion)
                return;

            // On a checked row the old parameter is released before the new one is bound. On an
            // unchecked row only the caption and UpdateSeries are affected.
            if (checkValue.Checked)
            {
                UnRegisterExisting();
                RegisterItems();
            }


            // Registration is renewed on every change of a checked row. UpdateSeries fires only for a new index.
            if (intIndex != LabelCombo.SelectedIndex)
            {
                // intIndex is updated before UpdateSeries fires, so a handler that reads the row
                // sees the new index.
                intIndex = LabelCombo.SelectedIndex;
                strCaption = LabelCombo.SelectedItem.ToString();

                if (this.UpdateSeries != null)
                {
                    ValueArgs valueArgs = new ValueArgs(LabelCombo.SelectedItem.ToString());
                    UpdateSeries(this, valueArgs);
                }
            }
        }

        /// <summary>
        /// Sends the field's DigitalText as it stands when focus leaves, with no comparison against
        /// the previous value.
        /// </summary>
        private void MinValue_Leave(object sender, EventArgs e)
        {
            if (UpdateMinValue != null)
            {
                ValueArgs valueArgs = new ValueArgs(MinValue.DigitalText);
                UpdateMinValue(this, valueArgs);

            }
        }

        /// <summary>
        /// Same as MinValue_Leave, for the max field.
        /// </summary>
        private void MaxValue_Leave(object sender, EventArgs e)
        {
            if (UpdateMaxValue != null)
            {
                ValueArgs valueArgs = new ValueArgs(MaxValue.DigitalText);
                
                UpdateMaxValue(this, valueArgs);

            }
        }
        #endregion

        #region Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.CheckBox checkValue;
        private System.Windows.Forms.Label Colour;
        private DTGLabelTextUnit ValueText;
        private System.Windows.Forms.ComboBox LabelCombo;
        private DTGLabelTextUnit MinValue;
        private DTGLabelTextUnit MaxValue;
        /// <summary>
        /// Starts hidden, so nothing tries to unregister it before its first registration.
        /// </summary>
        private DTGStatus dtgStatus1;
        private System.Windows.Forms.PictureBox picMax;
        private System.Windows.Forms.PictureBox picMin;
        /// <summary>
        /// The designer adds no images. FillImageList fills the list at run time.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container, which owns the image list, is disposed here. The base
            // Control.Dispose disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkValue = new System.Windows.Forms.CheckBox();
            this.Colour = new System.Windows.Forms.Label();
            this.ValueText = new DTGLabelTextUnit();
            this.LabelCombo = new System.Windows.Forms.ComboBox();
            this.MinValue = new DTGLabelTextUnit();
            this.MaxValue = new DTGLabelTextUnit();
            this.picMax = new System.Windows.Forms.PictureBox();
            this.picMin = new System.Windows.Forms.PictureBox();
            this.dtgStatus1 = new DTGStatus();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).BeginInit();
            this.SuspendLayout();
            // 
            // checkValue
            // 
            this.checkValue.AutoSize = true;
            this.checkValue.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkValue.Location = new System.Drawing.Point(3, 7);
            this.checkValue.Name = "checkValue";
            this.checkValue.Size = new System.Drawing.Size(15, 14);
            this.checkValue.TabIndex = 0;
            this.checkValue.UseVisualStyleBackColor = true;
            // CheckedChanged, not CheckStateChanged: Mono raises CheckStateChanged only when CheckState itself is set,
            // so setting Checked from code (restored settings, unregistering) would not reach the handler.
            this.checkValue.CheckedChanged += new System.EventHandler(this.checkValue_CheckStateChanged);
            // 
            // Colour
            // 
            this.Colour.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Colour.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Colour.Location = new System.Drawing.Point(24, 7);
            this.Colour.Name = "Colour";
            this.Colour.Size = new System.Drawing.Size(30, 13);
            this.Colour.TabIndex = 1;
            // 
            // ValueText
            // 
            this.ValueText.AcceptsReturn = false;
            this.ValueText.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.ValueText.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.ValueText.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.ValueText.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.ValueText.AutoSize = true;
            this.ValueText.BackColorControl = System.Drawing.SystemColors.Window;
            this.ValueText.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ValueText.CaptionLabel = null;
            this.ValueText.CaptionUnit = null;
            this.ValueText.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ValueText.CycleTimeText = 0;
            this.ValueText.CycleTimeUnit = 0;
            this.ValueText.Enabled = false;
            this.ValueText.HideSelection = true;
            this.ValueText.LabelTextId = "";
            this.ValueText.LeftLabel = 0;
            this.ValueText.LeftText = 24;
            this.ValueText.LeftUnit = 201;
            this.ValueText.Lines = new string[0];
            this.ValueText.Location = new System.Drawing.Point(224, 4);
            this.ValueText.MaxLength = 32767;
            this.ValueText.MaxLimt = "";
            this.ValueText.MinLimt = "";
            this.ValueText.Multiline = false;
            this.ValueText.Name = "ValueText";
            this.ValueText.ObjectNameDispVal = "";
            this.ValueText.ObjectNameText = "";
            this.ValueText.ObjectNameUnit = "Unit";
            this.ValueText.PasswordChar = '\0';
            this.ValueText.ReadOnly = true;
            this.ValueText.RegisterStatusText = false;
            this.ValueText.RegisterStatusUnit = false;
            this.ValueText.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ValueText.SetIcon = ParameterIcon.IconGray;
            this.ValueText.SetPrecision = 0;
            this.ValueText.ShowIcon = true;
            this.ValueText.Size = new System.Drawing.Size(282, 20);
            this.ValueText.SuppressResize = true;
            this.ValueText.TabIndex = 2;
            this.ValueText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ValueText.TextWidth = 171;
            this.ValueText.ToolTipIcon = null;
            this.ValueText.ToolTipText = "";
            this.ValueText.UnitTextId = "";
            this.ValueText.UseSystemPasswordChar = false;
            this.ValueText.VisibleLabel = false;
            this.ValueText.VisibleUnit = true;
            this.ValueText.WidthLabel = 60;
            this.ValueText.WidthUnit = 80;
            this.ValueText.WordWrap = true;
            // 
            // LabelCombo
            // 
            this.LabelCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LabelCombo.DropDownWidth = 160;
            this.LabelCombo.Enabled = false;
            this.LabelCombo.FormattingEnabled = true;
            this.LabelCombo.Location = new System.Drawing.Point(60, 5);
            this.LabelCombo.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.LabelCombo.Name = "LabelCombo";
            this.LabelCombo.Size = new System.Drawing.Size(150, 21);
            this.LabelCombo.TabIndex = 3;
            this.LabelCombo.SelectedIndexChanged += new System.EventHandler(this.LabelCombo_SelectedIndexChanged);
            // 
            // MinValue
            // 
            this.MinValue.AcceptsReturn = false;
            this.MinValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.MinValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.MinValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.MinValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.MinValue.AutoSize = true;
            this.MinValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.MinValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MinValue.CaptionLabel = null;
            this.MinValue.CaptionUnit = null;
            this.MinValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.MinValue.CycleTimeText = 0;
            this.MinValue.CycleTimeUnit = 0;
            this.MinValue.Enabled = false;
            this.MinValue.HideSelection = true;
            this.MinValue.LabelTextId = "";
            this.MinValue.LeftLabel = 0;
            this.MinValue.LeftText = 24;
            this.MinValue.LeftUnit = 0;
            this.MinValue.Lines = new string[0];
            this.MinValue.Location = new System.Drawing.Point(413, 5);
            this.MinValue.MaxLength = 32767;
            this.MinValue.MaxLimt = "";
            this.MinValue.MinLimt = "";
            this.MinValue.Multiline = false;
            this.MinValue.Name = "MinValue";
            this.MinValue.ObjectNameDispVal = "";
            this.MinValue.ObjectNameText = "";
            this.MinValue.ObjectNameUnit = "Unit";
            this.MinValue.PasswordChar = '\0';
            this.MinValue.ReadOnly = false;
            this.MinValue.RegisterStatusText = false;
            this.MinValue.RegisterStatusUnit = false;
            this.MinValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.MinValue.SetIcon = ParameterIcon.IconGray;
            this.MinValue.SetPrecision = 0;
            this.MinValue.ShowIcon = false;
            this.MinValue.Size = new System.Drawing.Size(84, 20);
            this.MinValue.SuppressResize = false;
            this.MinValue.TabIndex = 4;
            this.MinValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MinValue.TextWidth = 60;
            this.MinValue.ToolTipIcon = null;
            this.MinValue.ToolTipText = "";
            this.MinValue.UnitTextId = "";
            this.MinValue.UseSystemPasswordChar = false;
            this.MinValue.VisibleLabel = false;
            this.MinValue.VisibleUnit = false;
            this.MinValue.WidthLabel = 18;
            this.MinValue.WidthUnit = 11;
            this.MinValue.WordWrap = true;
            this.MinValue.Leave += new System.EventHandler(this.MinValue_Leave);
            // 
            // MaxValue
            // 
            this.MaxValue.AcceptsReturn = false;
            this.MaxValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.MaxValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.MaxValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.MaxValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.MaxValue.AutoSize = true;
            this.MaxValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.MaxValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MaxValue.CaptionLabel = null;
            this.MaxValue.CaptionUnit = null;
            this.MaxValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.MaxValue.CycleTimeText = 0;
            this.MaxValue.CycleTimeUnit = 0;
            this.MaxValue.Enabled = false;
            this.MaxValue.HideSelection = true;
            this.MaxValue.LabelTextId = "";
            this.MaxValue.LeftLabel = 0;
            this.MaxValue.LeftText = 24;
            this.MaxValue.LeftUnit = 0;
            this.MaxValue.Lines = new string[0];
            this.MaxValue.Location = new System.Drawing.Point(503, 5);
            this.MaxValue.MaxLength = 32767;
            this.MaxValue.MaxLimt = "";
            this.MaxValue.MinLimt = "";
            this.MaxValue.Multiline = false;
            this.MaxValue.Name = "MaxValue";
            this.MaxValue.ObjectNameDispVal = "";
            this.MaxValue.ObjectNameText = "";
            this.MaxValue.ObjectNameUnit = "Unit";
            this.MaxValue.PasswordChar = '\0';
            this.MaxValue.ReadOnly = false;
            this.MaxValue.RegisterStatusText = false;
            this.MaxValue.RegisterStatusUnit = false;
            this.MaxValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.MaxValue.SetIcon = ParameterIcon.IconGray;
            this.MaxValue.SetPrecision = 0;
            this.MaxValue.ShowIcon = false;
            this.MaxValue.Size = new System.Drawing.Size(84, 20);
            this.MaxValue.SuppressResize = false;
            this.MaxValue.TabIndex = 5;
            this.MaxValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MaxValue.TextWidth = 60;
            this.MaxValue.ToolTipIcon = null;
            this.MaxValue.ToolTipText = "";
            this.MaxValue.UnitTextId = "";
            this.MaxValue.UseSystemPasswordChar = false;
            this.MaxValue.VisibleLabel = false;
            this.MaxValue.VisibleUnit = false;
            this.MaxValue.WidthLabel = 18;
            this.MaxValue.WidthUnit = 11;
            this.MaxValue.WordWrap = true;
            this.MaxValue.Leave += new System.EventHandler(this.MaxValue_Leave);
            // 
            // picMax
            // 
            this.picMax.Location = new System.Drawing.Point(510, 7);
            this.picMax.Name = "picMax";
            this.picMax.Size = new System.Drawing.Size(16, 16);
            this.picMax.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picMax.TabIndex = 7;
            this.picMax.TabStop = false;
            // 
            // picMin
            // 
            this.picMin.Location = new System.Drawing.Point(419, 7);
            this.picMin.Name = "picMin";
            this.picMin.Size = new System.Drawing.Size(16, 16);
            this.picMin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picMin.TabIndex = 8;
            this.picMin.TabStop = false;
            // 
            // dtgStatus1
            // 
            this.dtgStatus1.CycleTimeStatus = 0;
            this.dtgStatus1.Location = new System.Drawing.Point(361, 6);
            this.dtgStatus1.Name = "dtgStatus1";
            this.dtgStatus1.ObjectNameStatus = null;
            this.dtgStatus1.Size = new System.Drawing.Size(30, 22);
            this.dtgStatus1.StatusType = DRAVEVIO.DTM500.Library.enmStatusType.NonCritical;
            this.dtgStatus1.TabIndex = 6;
            this.dtgStatus1.Visible = false;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ParameterView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.picMin);
            this.Controls.Add(this.picMax);
            this.Controls.Add(this.dtgStatus1);
            this.Controls.Add(this.MinValue);
            this.Controls.Add(this.checkValue);
            this.Controls.Add(this.MaxValue);
            this.Controls.Add(this.ValueText);
            this.Controls.Add(this.LabelCombo);
            this.Controls.Add(this.Colour);
            this.Name = "ParameterView";
            this.Size = new System.Drawing.Size(598, 31);
            ((System.ComponentModel.ISupportInitialize)(this.picMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

     }
}
