using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace DRAVEVIO.DTM500.Library
{

    /// <summary>
    /// The common user control class.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(resfinder), "DTG.DTGIntermediateComboBox.bmp")]
    public partial class DTGIntermediateComboBox : System.Windows.Forms.UserControl
    {
        /// <summary>The Dravevio Resource Server</summary>
        private IResourceServer rServer = null;

        /// <summary>The BackColor of the Combobox</summary>
        private Color clrBackColor;

        /// <summary>The Fore color</summary>
        private Color clrForeColor;

        /// <summary>The VisibleLabel of the Combobx</summary>
        private bool blnVisibleLabel;

        /// <summary>The VisibleUnit of the combobox</summary>
        private bool blnVisibleUnit;

        /// <summary>The Editable property of the Combobox</summary>
        private bool blnEditable;

        /// <summary>The Alignment of the Text of the Label</summary>
        private ContentAlignment objLblTextAlign;

        /// <summary>The Alignment of the Text of the Unit</summary>
        private ContentAlignment objUntTextAlign;

        /// <summary>Vertical space above the first control</summary>
        private const int TOPSPACE = 0;

        /// <summary>Minimum width of the label</summary>
        private const int MIN_WIDTH_LBL = 45;

        /// <summary>Minimum width of the unit.</summary>
        private const int MIN_WIDTH_UNT = 15;

        /// <summary>Minimum width of the combobox</summary>
        private const int MIN_WIDTH_CMB = 90;

        /// <summary>
        /// Width of the status icon box in pixels. Every layout step adds it between the label's
        /// gap and MID_PIC.
        /// </summary>
        private const int PIC_WIDTH = 16;

        /// <summary>Space from the left border of this control to the label</summary>
        private const int LEFT_SPACE = 0;

        /// <summary>Space from the unit to the right border of this control</summary>
        private const int RIGHT_SPACE = 0;

        /// <summary>Space between the label, combobox and unit</summary>
        private const int MID_SPACE = 6;

        /// <summary>Space between icon and combobox</summary>
        private const int MID_PIC = 8;

        /// <summary>Width of the combobox</summary>
        private int intWidthCombo;

        /// <summary>Width of the unit</summary>
        private int intWidthUnit;

        /// <summary>Width of the label</summary>
        private int intWidthLblLabel;

        /// <summary>Left margin of the unit</summary>
        private int intLeftUnit;

        /// <summary>Left margin of the label</summary>
        private int intLeftLblLabel;

        /// <summary>Left margin of the combobox</summary>
        private int intLeftCombo;

        /// <summary>Tool tip text </summary>
        private string strTextToolTip;

        /// <summary>Tool tip text </summary>
        private string strIcnToolTip;

        /// <summary>The caption of the Label</summary>
        private string strCaptionLabel;

        /// <summary>The caption of the Unit</summary>
        private string strCaptionUnit;

        /// <summary>Resize() will be suppressed if set to true.
        /// This can be used to set the desired vontrol positions in any order without them
        /// influencing each other. Must be set back to false when you are finished.</summary>
        private bool blnSupressResize;
        /// <summary>
        /// Last text set through Text while a read-only label existed. A new read-only label shows
        /// it when the combo's own text is empty.
        /// </summary>
        private string strTemp;

        /// <summary>
        /// Last icon applied while ShowIcon was true; this is what SetIcon returns.
        /// </summary>
        private ComboParameterIcon enmParameterIcon = ComboParameterIcon.None;

        /// <summary>The read only label shown instead of the combobox</summary>
        private Label lblTextRO;

        /// <summary>
        /// Read when an icon is set, not when this flag changes.
        /// </summary>
        private bool blnShowIcon = true;



        #region Enums ------------------------------------------------------------------------
        #endregion


        #region Constructors -----------------------------------------------------------------
        public DTGIntermediateComboBox()
        {
            // Creates the label and the unit, so the control starts with both shown. It also wires
            // the Resize handler, so the size changes below already run the layout.
            InitializeComponent();
            // The row is exactly as tall as the combo; the Resize handler and UpdateControls keep
            // it that way.
            this.Height = cboCtrl.Height;
            if (lblTextRO != null)
            {
                //set the user defined backColor to  the textRO label.
                clrBackColor = lblTextRO.BackColor;
                //set the user defined ForColor to the textRO label.
                clrForeColor = lblTextRO.ForeColor;
            }
            else
            {
                //set the user defined backColor to the Combo Box.
                clrBackColor = cboCtrl.BackColor;
                //set the user defined ForColor to the Combo Box.
                clrForeColor = cboCtrl.ForeColor;
            }
            // Goes through the setter so the combo is made visible and no read-only label remains.
            Editable = true;
            blnVisibleLabel = true;
            blnVisibleUnit = true;
            blnEditable = true;
            objLblTextAlign = ContentAlignment.MiddleLeft;
            objUntTextAlign = ContentAlignment.MiddleLeft;
            picIconBox.Width = PIC_WIDTH;
            intWidthLblLabel = MIN_WIDTH_LBL;
            intWidthUnit = MIN_WIDTH_UNT;
            intWidthCombo = MIN_WIDTH_CMB;
            // Default row from the minimum widths: icon at 0 + 6 + 45 = 51, combo at 51 + 8 + 16 =
            // 75, unit at 75 + 6 + 90 = 171, Width 171 + 6 + 15 = 192. The designer positions of
            // 51, 75 and 171 match these numbers.
            picIconBox.Left = 0;
            picIconBox.Left = intLeftLblLabel + MID_SPACE + intWidthLblLabel;
            intLeftCombo = picIconBox.Left + MID_PIC + picIconBox.Width;
            intLeftUnit = intLeftCombo + MID_SPACE + intWidthCombo;
            // Setting Width raises Resize. SuppressResize starts false, so ControlResize runs and
            // the proportional layout replaces these values at once. At 192 pixels that gives the
            // 46/93/15 widths worked out in ControlResize.
            this.Width = intLeftUnit + MID_SPACE + intWidthUnit;
        }
        #endregion


        #region Public attributes ------------------------------------------------------------
        /// <summary>
        /// Layout switch for the Left... and Width... setters. While false, those setters do
        /// nothing at all. While true, each one changes Width by its own delta and shifts the parts
        /// to its right, and the Resize this raises finds the layout suppressed. Setting it back to
        /// false does not lay the row out again. The next Resize recomputes everything from Width
        /// and replaces the values set while it was true.
        /// </summary>
        [Category("DTM-Combo"), Browsable(true)]
        public bool SuppressResize
        {
            get { return blnSupressResize; }
            set { blnSupressResize = value; }
        }

        /// <summary>
        /// Set the text for the tool tip of the textbox.
        /// </summary>
        /// <value></value>
        [Category("DTM-Combo"), Browsable(true)]
        public string ToolTipText
        {
            get { return strTextToolTip; }
            // Only stored. The combo picks it up on its next hover, a read-only label when it is
            // created, and the caption and unit on hover when their text fits.
            set
            {
                try
                {
                    strTextToolTip = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        [Category("DTM-Combo"), Browsable(true)]
        public string ToolTipIcon
        {
            get { return strIcnToolTip; }
            // Read on each hover over the icon; an empty value clears the icon's tooltip.
            set
            {
                try
                {
                    strIcnToolTip = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        ///  Specifies the left margin size of this Unit label according to the whole user control width.
        /// </summary>
        /// <value>Left margin in pixels.</value>
        [Category("DTM-Unit"), Browsable(true)]
        public int LeftUnit
        {
            get
            {
                return intLeftUnit;
            }
            // Accepted only when a unit exists and the value is greater than intLeftCombo + 6.
            // Otherwise the unit stays put, but the controls are still refreshed. The control
            // widens by the shift, so moving the unit from 171 to 181 adds 10 to Width.
            set
            {
                try
                {
                    if (blnSupressResize == true)
                    {
                        int intOldLeft = intLeftUnit;
                        int intMinLeft = intLeftCombo + MID_SPACE;

                        if ((this.lblUnit != null) && (value > intMinLeft))
                        {
                            intLeftUnit = value;
                            Width = Width + (value - intOldLeft);
                        }
                        ///Update all controls with the new properties
                        UpdateControls();
                    }
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        ///  Specifies the left margin size of the label according to the whole user control width.
        /// </summary>
        /// <value>Left margin in pixels.</value>
        [Category("DTM-Label"), Browsable(true)]
        public int LeftLabel
        {
            get
            {
                return intLeftLblLabel;
            }
            // Zero or negative values snap to LEFT_SPACE. Widths stay as they are and every part
            // right of the label moves by the same amount. With the default widths, moving the
            // label from 0 to 10 moves the icon from 51 to 61, the combo from 75 to 85 and the
            // unit from 171 to 181, and Width grows by 10.
            set
            {
                try
                {
                    if (blnSupressResize == true)
                    {
                        int intOldLeft = intLeftLblLabel;

                        if (lblLabel != null)
                        {
                            if (value <= 0)
                            {
                                intLeftLblLabel = LEFT_SPACE;
                            }
                            else
                            {
                                intLeftLblLabel = value;
                            }

                            Width = Width + (intLeftLblLabel - intOldLeft);
                            picIconBox.Left = intLeftLblLabel + MID_SPACE + intWidthLblLabel;
                            intLeftCombo = picIconBox.Left + MID_PIC + picIconBox.Width;
                            // The unit's left is only recomputed while a unit exists; otherwise
                            // LeftUnit keeps its old value.
                            if (lblUnit != null)
                            {
                                intLeftUnit = intLeftCombo + intWidthCombo + MID_SPACE;
                            }
                        }

                        ///Update all controls with the new properties
                        UpdateControls();
                    }
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Specifies the left margin size of the combobox according to the whole user control width.
        /// </summary>
        /// <value>Left margin in pixels.</value>
        [Category("DTM-Combo"), Browsable(true)]
        public int LeftCombo
        {
            get
            {
                return intLeftCombo;
            }
            // The lower bound is the label's right edge plus the gap, the icon and the icon gap: 0
            // + 6 + 45 + 16 + 8 = 75 with the defaults. The value must be strictly greater, so 75
            // itself is rejected and nothing moves, though the controls are still refreshed. With
            // the label hidden any positive value is accepted. The icon and Width shift by the
            // same delta as the combo.
            set
            {
                try
                {
                    if (blnSupressResize == true)
                    {
                        int intOldLeft = intLeftCombo;
                        int intMinLeft;

                        if (blnVisibleLabel == true)
                        {
                            intMinLeft = intLeftLblLabel + MID_SPACE + intWidthLblLabel + picIconBox.Width + MID_PIC;
                        }
                        else
                        {
                            intMinLeft = 0;
                        }

                        if (value > intMinLeft)
                        {
                            Width = Width + (value - intOldLeft);
                            intLeftCombo = value;
                            picIconBox.Left = picIconBox.Left + (value - intOldLeft);
                            if (blnVisibleUnit == true)
                            {
                                intLeftUnit = intLeftCombo + intWidthCombo + MID_SPACE;
                            }
                        }
                        ///Update all controls with the new properties
                        UpdateControls();

                    }
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Specifies the width of the label.
        /// </summary>
        /// <value>Width in pixels.</value>
        [Category("DTM-Label"), Browsable(true)]
        public int WidthLabel
        {
            get
            {
                return intWidthLblLabel;
            }
            // No range check: any value, including zero or a negative one, is taken as is. Width
            // changes by the difference and the icon, combo and unit are recomputed from it. Going
            // from 45 to 60 moves the icon from 51 to 66, the combo from 75 to 90 and the unit
            // from 171 to 186, and adds 15 to Width. Ignored while the label is hidden.
            set
            {
                try
                {
                    if (blnSupressResize == true)
                    {
                        if (lblLabel != null)
                        {
                            int intOldWidth = intWidthLblLabel;

                            intWidthLblLabel = value;
                            Width = Width + (intWidthLblLabel - intOldWidth);
                            picIconBox.Left = intLeftLblLabel + intWidthLblLabel + MID_SPACE;
                            intLeftCombo = picIconBox.Left + MID_PIC + picIconBox.Width;
                            intLeftUnit = intWidthCombo + MID_SPACE + intLeftCombo;
                            ///Update all controls with the new properties
                            UpdateControls();
                        }
                    }
                }
                catch (ArgumentNullException)
                {

                }
            }
        }

        /// <summary>
        /// Specifies the width of the Unit.
        /// </summary>
        /// <value>Width in pixels.</value>
        [Category("DTM-Unit"), Browsable(true)]
        public int WidthUnit
        {
            get
            {
                return intWidthUnit;
            }
            // No range check, and only acts while a unit exists. The icon, combo and unit keep the
            // positions recomputed from the label, so the added Width is taken up by the unit
            // growing to the right.
            set
            {
                try
                {
                    if (blnSupressResize == true)
                    {
                        if (lblUnit != null)
                        {
                            int intOldWidth = intWidthUnit;

                            intWidthUnit = value;
                            Width = Width + (intWidthUnit - intOldWidth);
                            if (lblLabel != null)
                            {
                                picIconBox.Left = intLeftLblLabel + intWidthLblLabel + MID_SPACE;
                            }
                            else if (blnVisibleLabel == false)
                            {
                                // With the label hidden the icon goes to the left edge, as
                                // ControlResize also places it.
                                picIconBox.Left = 0;
                            }
                            intLeftCombo = picIconBox.Left + MID_PIC + picIconBox.Width;
                            intLeftUnit = intWidthCombo + MID_SPACE + intLeftCombo;
                            ///Update all controls with the new properties
                            UpdateControls();
                        }
                    }
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Specifies the width of the ComboBox.
        /// </summary>
        /// <value>Width in pixels.</value>
        [Category("DTM-Combo"), Browsable(true)]
        public int ComboWidth
        {
            get
            {
                return intWidthCombo;
            }
            // Values of 90 or less are raised to MIN_WIDTH_CMB. Width changes by the difference
            // and the unit moves to follow the combo. Going from 90 to 120 with default positions
            // puts the unit at 75 + 120 + 6 = 201 and adds 30 to Width. Unlike the other width
            // setters, it runs whether or not the label or unit exists.
            set
            {
                try
                {
                    if (blnSupressResize == true)
                    {
                        int intOldWidth = intWidthCombo;

                        if (value <= MIN_WIDTH_CMB)
                        {
                            intWidthCombo = MIN_WIDTH_CMB;
                        }
                        else
                        {
                            intWidthCombo = value;
                        }
                        Width = Width + (intWidthCombo - intOldWidth);
                        if (lblLabel != null)
                        {
                            picIconBox.Left = intLeftLblLabel + intWidthLblLabel + MID_SPACE;
                        }
                        else if (blnVisibleLabel == false)
                        {
                            picIconBox.Left = 0;
                        }
                        intLeftCombo = picIconBox.Left + MID_PIC + picIconBox.Width;
                        intLeftUnit = intWidthCombo + MID_SPACE + intLeftCombo;
                        ///Update all controls with the new properties
                        UpdateControls();
                    }
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// The Label will be visible/invisible based on the value of the Property VisibleLabel.
        /// </summary>
        /// <value>
        ///   <strong>true</strong> if Set;
        ///   <strong>false</strong> if Reset.
        /// </value>
        [Category("DTM-Label"), Browsable(true)]
        public bool VisibleLabel
        {
            get
            {
                return blnVisibleLabel;
            }
            // Only a real change does anything. The label control is created or discarded, not
            // just hidden. Layout is then forced even while SuppressResize is true, so the
            // remaining parts close the gap or make room, and the caller's suppress setting is
            // restored afterwards. The event fires after the new layout is in place.
            set
            {
                try
                {
                    if (value != blnVisibleLabel)
                    {
                        blnVisibleLabel = value;
                        if (value == true)
                        {
                            AddLabel();
                        }
                        else
                        {
                            RemoveLabel();
                        }

                        bool blnOldResize = blnSupressResize;
                        blnSupressResize = false; ControlResize();
                        blnSupressResize = blnOldResize;
                        ///whenever the VisibleLabel property has changed, raise the user defined event.
                        OnVisibleLabelChanged(new System.EventArgs());
                    }
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// The Unit will be visible/invisible based on the value of the Property VisibleUnit.
        /// </summary>
        /// <value>
        ///   <strong>true</strong> if Set;
        ///   <strong>false</strong> if Reset.
        /// </value>
        [Category("DTM-Unit"), Browsable(true)]
        public bool VisibleUnit
        {
            get
            {
                return blnVisibleUnit;
            }
            // Same rules as VisibleLabel. The unit is created or discarded, layout is forced
            // regardless of SuppressResize, and the event follows the new layout.
            set
            {
                try
                {
                    if (value != blnVisibleUnit)
                    {
                        blnVisibleUnit = value;
                        if (value == true)
                        {
                            AddUnit();
                        }
                        else
                        {
                            RemoveUnit();
                        }
                        ///whenever the VisibleUnit property has changed, raise the user defined event.
                        bool blnOldResize = blnSupressResize;
                        blnSupressResize = false; ControlResize();
                        blnSupressResize = blnOldResize;
                        OnVisibleUnitChanged(new System.EventArgs());
                    }
                }
                catch (ArgumentNullException)
                {
                }
            }
        }


        /// <summary>
        /// Creates a READ ONLY label for the combo box control
        /// and hides the combo box control based on value of the Editable property.
        /// </summary>
        [Category("DTM-Combo"), Browsable(true)]
        public bool Editable
        {
            get
            {
                return blnEditable;
            }
            // Runs on every assignment, not only on a change. Setting false always discards any
            // existing read-only label first, so repeated false does not stack labels, then builds
            // a new one from the combo's current text. Setting true discards it and shows the
            // combo again.
            set
            {
                try
                {
                    // decide the visibility of the read only textbox and combo box controls 
                    //according to the value of editable property
                    blnEditable = value;
                    if (blnEditable == false)
                    {
                        RemoveROLabel(false);
                        AddReadOnlyLable();
                    }
                    else
                    {
                        RemoveROLabel(true);
                    }
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Set or Reset the DTM-Icon of the PictureBox depending on the property <paramref name="SetIcon"/>.
        /// </summary>
        [Category("DTM-Combo"), Browsable(true)]
        public ComboParameterIcon SetIcon
        {
            get
            {
                return enmParameterIcon;
            }
            // From a thread other than the UI thread the update is posted with BeginInvoke and
            // happens later. Reading SetIcon right after setting it from such a thread can still
            // return the previous icon.
            set
            {
                try
                {
                    if (this.InvokeRequired == true)
                    {
                        MethodInvoker objDelSetIcon = delegate
                        { SetIconToPictureBox(value); };
                        BeginInvoke(objDelSetIcon);
                    }
                    else
                    {
                        SetIconToPictureBox(value);
                    }
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Specifies the alignment of label text.
        /// </summary>
        /// <value>Alignment of the label text.</value>
        [Category("DTM-Label"), Browsable(true)]
        public ContentAlignment AlignmentLabel
        {
            get
            {
                return objLblTextAlign;
            }
            set
            {
                try
                {
                    objLblTextAlign = value;
                    // Stored even while the label is hidden; AddLabel applies it when the label is
                    // created again.
                    if (lblLabel != null)
                    {
                        lblLabel.TextAlign = objLblTextAlign;
                    }
                }
                catch (ArgumentNullException)
                {
                }
            }
        }



        /// <summary>
        /// Specifies the alignment of Unit.
        /// </summary>
        /// <value>Alignment of the unit text.</value>
        [Category("DTM-Unit"), Browsable(true)]
        public ContentAlignment AlignmentUnit
        {
            get
            {
                return objUntTextAlign;
            }
            set
            {
                try
                {
                    objUntTextAlign = value;
                    // Stored even while the unit is hidden; AddUnit applies it when the unit is
                    // created again.
                    if (lblUnit != null)
                    {
                        lblUnit.TextAlign = objUntTextAlign;
                    }
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// Specifies the caption of the Label.
        /// </summary>
        /// <value>Caption belongs to that label.</value>
        [Category("DTM-Label"), Browsable(true)]
        public string CaptionLabel
        {
            get
            {
                return strCaptionLabel;
            }
            set
            {
                try
                {
                    strCaptionLabel = value;
                    // Stored even while the label is hidden; AddLabel shows it when the label is
                    // created again.
                    if (lblLabel != null)
                    {
                        if (lblLabel != null)
                        {
                            lblLabel.Text = strCaptionLabel;
                            lblLabel.TextAlign = objLblTextAlign;
                        }
                    }
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Specifies the caption of the Unit.
        /// </summary>
        /// <value>Unit belongs to that label.</value>
        [Category("DTM-Unit"), Browsable(true)]
        public string CaptionUnit
        {
            get
            {
                return strCaptionUnit;
            }
            set
            {
                try
                {
                    strCaptionUnit = value;
                    // Stored even while the unit is hidden; AddUnit shows it when the unit is
                    // created again.
                    if (lblUnit != null)
                    {
                        lblUnit.Text = strCaptionUnit;
                        lblUnit.TextAlign = objUntTextAlign;
                    }
                }
                catch (ArgumentNullException)
                {
                }
            }
        }


        /// <summary>
        /// Gets/Sets the indivitual items that comprise the collection, the options that will be shown in combobox.
        /// </summary>
        /// <value>Item objects.</value>
        [Browsable(false)]
        [Localizable(true)]
        [MergableProperty(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor("System.Windows.Forms.Design.ListControlStringCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor")]
        public ComboBox.ObjectCollection Items
        {
            get
            {
                // The live collection of the inner combo; changes go straight to it. While
                // DataSource is set, adding to or removing from it throws.
                return cboCtrl.Items;
            }
        }

        /// <summary>
        /// Gets or sets a custom System.Windows.Forms.AutoCompleteStringCollection to us when the
        /// System.Windows.Forms.ComboBox.AutoCompleteSource property is set to CustomSource.
        /// </summary>
        /// <value>This gets or sets a custom source.</value>
        [Editor("System.Windows.Forms.Design.ListControlStringCollectionEditor, System.Design, Version=2.0.0.0,Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Localizable(true)]
        public AutoCompleteStringCollection AutoCompleteCustomSource
        {
            get
            {
                return cboCtrl.AutoCompleteCustomSource;
            }
        }

        /// <summary>
        /// Gets or sets an option that controls how automatic completion works for the System.Windows.Forms.ComboBox.
        /// </summary>
        /// <value>One of the System.Windows.Forms.AutoCompleteMode values. The default is
        /// AutoCompleteMode.None</value>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public AutoCompleteMode AutoCompleteMode
        {
            get { return cboCtrl.AutoCompleteMode; }
            set { cboCtrl.AutoCompleteMode = value; }
        }

        /// <summary>
        /// Gets or sets a value specifying the source to use for automatic completion.
        /// </summary>
        /// <value>One of the System.Windows.Forms.AutoCompleteSource values.</value>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public AutoCompleteSource AutoCompleteSource
        {
            get { return cboCtrl.AutoCompleteSource; }
            set { cboCtrl.AutoCompleteSource = value; }
        }

        /// <summary>
        /// Gets or sets the background color for the Readonlytext lable or Combobox.
        /// </summary>
        [Bindable(true)]
        public Color BackColorControl
        {
            get
            {
                // Reports the colour of whichever part is showing, read-only label or combo.
                if (lblTextRO != null)
                {
                    return lblTextRO.BackColor;
                }
                else
                {
                    return cboCtrl.BackColor;
                }
            }
            set
            {
                clrBackColor = value;
                if (lblTextRO != null)
                {
                    lblTextRO.BackColor = clrBackColor;
                }
                else
                {
                    cboCtrl.BackColor = clrBackColor;
                }
            }
        }

        /// <summary>
        /// Gets or sets the data source for this ComboBox.
        /// </summary>
        /// <value>A collection that implements System.Collections.IEnumerable or
        /// System.Windows.Forms.ListControl.</value>
        [DefaultValue("")]
        [AttributeProvider(typeof(IListSource))]
        [RefreshProperties(RefreshProperties.Repaint)]
        public object DataSource
        {
            get { return cboCtrl.DataSource; }
            set { cboCtrl.DataSource = value; }
        }

        /// <summary>
        /// gets or sets the maximum height of the drop-down item list, in pixels.
        /// </summary>
        public int DropDownHeight
        {
            get { return cboCtrl.DropDownHeight; }
            set { cboCtrl.DropDownHeight = value; }
        }


        /// <summary>
        /// Gets or sets a value indicating the style of the System.Windows.Forms.ComboBox.
        /// </summary>
        /// <value> one of the System.Windows.Forms.ComboBoxStyle values. </value>
        public ComboBoxStyle DropDownStyle
        {
            get { return cboCtrl.DropDownStyle; }
            set { cboCtrl.DropDownStyle = value; }
        }


        /// <summary>
        /// Gets or sets the width of the System.Windows.Forms.ComboBox drop-down window.
        /// </summary>
        public int DropDownWidth
        {
            get { return cboCtrl.DropDownWidth; }
            set { cboCtrl.DropDownWidth = value; }
        }

        /// <summary>
        /// Gets or sets a property name of the data source whose contents are to be used for
        /// the "items" of the combobox options that will be shown to the user.
        /// </summary>
        /// <value>This contains the Property name of the the "item".</value>

        [DefaultValue("")]
        [Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor")]
        [TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public string DisplayMember
        {
            get { return cboCtrl.DisplayMember; }
            set { cboCtrl.DisplayMember = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether your code or the operating system
        /// will handle drawing elements of the System.Windows.Forms.ComboBox control.
        /// </summary>
        /// <value>One of the System.Windows.Forms.DrawMode values. The default is Normal.</value>
        public DrawMode DrawMode
        {
            get { return cboCtrl.DrawMode; }
            set { cboCtrl.DrawMode = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the drop-down portion of a combo box is displayed.
        /// </summary>
        /// <value>true if the drop-down portion is displayed; otherwise, false. The default is false.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public bool DroppedDown
        {
            get { return cboCtrl.DroppedDown; }
            set { cboCtrl.DroppedDown = value; }
        }

        /// <summary>
        /// Gets or sets the flat style appearance of the ComboBox.
        /// </summary>
        [Localizable(true)]
        public FlatStyle FlatStyle
        {
            get { return cboCtrl.FlatStyle; }
            set { cboCtrl.FlatStyle = value; }
        }

        /// <summary>
        /// Gets a value indicating whether the control has input focus.
        /// </summary>
        [Browsable(false)]
        public override bool Focused
        {
            // Reports the inner combo's focus, where input goes; this container itself is not
            // asked.
            get { return cboCtrl.Focused; }
        }

        /// <summary>
        ///  Gets the color of the forecolor.
        /// </summary>
        /// <value>"Color"</value>
        public Color ForeColor
        {
            get
            {
                // In edit mode this returns the cached clrForeColor, not the combo's current
                // colour.
                if (lblTextRO != null)
                {
                    return lblTextRO.ForeColor;
                }
                else
                {
                    return clrForeColor;
                }
            }
            set
            {
                clrForeColor = value;
                if (lblTextRO != null)
                {
                    lblTextRO.ForeColor = value;
                }
                else
                {
                    cboCtrl.ForeColor = value;
                }
            }
        }

        /// <summary>
        /// Allows an application to retrieve a data value based on the data source and the formatting rules of the combo box.
        /// </summary>
        /// <value>Custom format information.</value>
        [DefaultValue("")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public IFormatProvider FormatInfo
        {
            get { return cboCtrl.FormatInfo; }
            set { cboCtrl.FormatInfo = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the formatting applied by the System.Windows.Forms.ComboBox.FormatString
        /// property is applied to the System.Windows.Forms.ComboBox.Text property of the System.Windows.Forms.ComboBox.
        /// </summary>
        /// <value>true if formatting is applied to the Text property of the ComboBox; otherwise, false.The default is false.</value>
        public bool FormattingEnabled
        {
            get { return cboCtrl.FormattingEnabled; }
            set { cboCtrl.FormattingEnabled = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the combo box displays an integral number of items.
        /// </summary>
        [Localizable(true)]
        public bool IntegralHeight
        {
            get { return cboCtrl.IntegralHeight; }
            set { cboCtrl.IntegralHeight = value; }
        }


        /// <summary>
        /// Gets or sets the height of an item in the System.Windows.Forms.ComboBox.
        /// </summary>
        public int ItemHeight
        {
            get { return cboCtrl.ItemHeight; }
            set { cboCtrl.ItemHeight = value; }
        }

        /// <summary>
        /// Gets or sets an integer value specifying the maximum number of items to be shown in the drop-down portion of
        /// the System.Windows.Forms.ComboBox.
        /// </summary>
        [Localizable(true)]
        public int MaxDropDownItems
        {
            get { return cboCtrl.MaxDropDownItems; }
            set { cboCtrl.MaxDropDownItems = value; }
        }


        /// <summary>
        /// Gets or sets the maximum number of characters the user can type or paste into the text box control.
        /// </summary>
        [Localizable(true)]
        public int MaxLength
        {
            get { return cboCtrl.MaxLength; }
            set { cboCtrl.MaxLength = value; }
        }

        /// <summary>
        /// Gets the preferred height, in pixels, of an item in the System.Windows.Forms.ComboBox.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public int PreferredHeight
        {
            get { return cboCtrl.PreferredHeight; }
        }


        /// <summary>
        /// Gets or sets the index specifying the currently selected item.
        /// <paramref name="SelectedIndex"/> out of the range.
        /// </summary>
        /// <param name="value">Index value.</param>
        [Browsable(false)]
        public int SelectedIndex
        {
            get
            {
                // An empty list always reports -1 without asking the combo.
                if (cboCtrl.Items.Count > 0)
                {
                    return cboCtrl.SelectedIndex;
                }
                else
                {
                    return -1; //no items in the combobox -> -1 returned
                }
            }
            set
            {
                // -1 clears the selection.
                try
                {
                    // set the specified index value to SelectedIndex property of the combobox, if value not
                    // in the range of combobox index. i,e value is greater than the number of items in 
                    //combo box, then ArgumentOutOfRange exception will be thrown. 
                    cboCtrl.SelectedIndex = value;
                }
                catch (ArgumentOutOfRangeException ex)
                {
                    // Out-of-range values are swallowed. The combo rejects them before changing
                    // anything, so the previous selection stays and only a trace line is written.
                    System.Diagnostics.Trace.WriteLine
                        (this.Parent.Name + " Error occured in \"SelectedIndex \" properrty" +
                            ex.StackTrace);
                }
            }
        }



        /// <summary>
        /// Gets or sets currently selected item in the ComboBox. 
        /// </summary>
        /// <value>Gets or sets Selected item in combo box.</value>
        [Bindable(true)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public object SelectedItem
        {
            get
            {
                // read the selected item in the combo box
                return cboCtrl.SelectedItem;
            }
            set
            {
                // Assign the value to the selected item
                cboCtrl.SelectedItem = value;
            }
        }

        /// <summary>
        /// Gets or sets the text that is selected in the editable portion of a System.Windows.Forms.ComboBox.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public string SelectedText
        {
            get
            {
                return cboCtrl.SelectedText;
            }
            set
            {
                cboCtrl.SelectedText = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the member's property specified by
        /// 'ValueMember' property,returns the text of the combobox.
        /// </summary>
        /// <value>Value of the member's property</value>
        [Bindable(true)]
        [Browsable(false)]
        public object SelectedValue
        {
            get
            {
                return cboCtrl.SelectedValue;
            }
            set
            {
                cboCtrl.SelectedValue = value;
            }
        }

        /// <summary>
        /// Set the Icon or Do not set the Icon to the PictureBox depending on the property ShowIcon.
        /// </summary>
        /// <value>
        ///   <strong>true</strong> if Show;
        ///   <strong>false</strong> if not Show.
        /// </value>
        [Category("DTM"), Browsable(true)]
        public bool ShowIcon
        {
            get
            {
                return blnShowIcon;
            }
            set
            {
                // Only stored; the picture changes at the next SetIcon.
                blnShowIcon = value;
            }
        }

        /// <summary>
        /// Gets or Sets the number of characters selected in the editable portion of the combo box.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public int SelectionLength
        {
            get
            {
                return cboCtrl.SelectionLength;
            }
            set
            {
                cboCtrl.SelectionLength = value;
            }
        }

        /// <summary>
        /// Gets the text that is selected in the System.Windows.Forms.ComboBox.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public int SelectionStart
        {
            get
            {
                return cboCtrl.SelectionStart;
            }
            set
            {
                cboCtrl.SelectionStart = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the items in the ComboBox are sorted.
        /// </summary>
        public bool Sorted
        {
            get
            {
                return cboCtrl.Sorted;
            }
            set
            {
                cboCtrl.Sorted = value;
            }
        }

        /// <summary>
        /// Gets or sets the text associated with this control.
        /// </summary>
        [Browsable(false)]
        public override string Text
        {
            get
            {
                return cboCtrl.Text;
            }
            set
            {
                cboCtrl.Text = value;
                // The text is also mirrored to the read-only label and kept in strTemp, which
                // AddReadOnlyLable falls back to when the combo's own text is empty. strTemp is
                // only updated while a read-only label exists.
                if (lblTextRO != null)
                {
                    lblTextRO.Text = value;
                    strTemp = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the member property name whose value will be used as the actual value for the items in the ComboBox.
        /// </summary>
        [DefaultValue("")]
        [Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor")]
        public string ValueMember
        {
            get { return cboCtrl.ValueMember; }
            set { cboCtrl.ValueMember = value; }
        }
        #endregion

        #region Private methods --------------------------------------------------------------
        /// <summary>
        /// While ShowIcon is false the picture is cleared and the requested icon is not remembered,
        /// so SetIcon keeps returning the earlier value. ShowIcon itself redraws nothing; it only
        /// takes effect at the next SetIcon.
        /// </summary>
        private void SetIconToPictureBox(ComboParameterIcon icon)
        {
            if (CreateInstance() == false)
            {
                System.Diagnostics.Trace.WriteLine("Error occured while creating instance");
                return;
            }

            if (blnShowIcon == false)
            {
                picIconBox.Image = null;
                return;
            }

            enmParameterIcon = icon;

            Icon objIcon = null;

            switch (icon)
            {
                case ComboParameterIcon.Modified:
                    // Every icon is requested at 16 x 16, matching PIC_WIDTH and the designer's 16
                    // x 16 picture box.
                    objIcon = new Icon(rServer.GetIcon("value_is_changed_by_user"), 16, 16);
                    break;

                case ComboParameterIcon.Insecure:
                    objIcon = new Icon(rServer.GetIcon("insecure_value"), 16, 16);
                    break;

                case ComboParameterIcon.Invalid:
                    objIcon = new Icon(rServer.GetIcon("invalide_value"), 16, 16);
                    break;

                case ComboParameterIcon.Refresh:
                    objIcon = new Icon(rServer.GetIcon("dynamic_value"), 16, 16);
                    break;

                // None and any value not listed leave no image.
                default:
                    objIcon = null;
                    break;
            }

            if (icon != ComboParameterIcon.None)
            {
                picIconBox.Image = (objIcon != null) ? objIcon.ToBitmap() : null;
            }
            else
            {
                picIconBox.Image = null;
            }
        }

        /// <summary>
        /// Creates the resource server on first use and reuses it afterwards. Always returns true.
        /// </summary>
        private bool CreateInstance()
        {
            if (rServer == null)
            {
                rServer = new ResourceServer();
            }
            return true;
        }

        /// <summary>
        /// Builds the label shown in place of the combo. It takes the combo's left and width so the
        /// row does not move. The combo is hidden, not removed, so its items, selection and event
        /// wiring stay in place for when Editable becomes true again.
        /// </summary>
        private void AddReadOnlyLable()
        {

            // intialize read only label object and set it's property.
            lblTextRO = new Label();
            lblTextRO.Margin = new Padding(0);
            // Same top offset of 4 that AddLabel and AddUnit give the caption and the unit.
            lblTextRO.Location = new Point(cboCtrl.Location.X, 4);
            lblTextRO.AutoEllipsis = true;
            lblTextRO.Name = "lblTextRO";
            lblTextRO.AutoSize = false;

            lblTextRO.Size = new Size(cboCtrl.Width, 14);
            // An empty combo text falls back to strTemp, the text last given through Text while a
            // read-only label existed.
            if (string.IsNullOrEmpty(cboCtrl.Text))
            {
                lblTextRO.Text = strTemp;
            }
            else
            {
                lblTextRO.Text = cboCtrl.Text;
            }
            lblTextRO.TextAlign = ContentAlignment.MiddleLeft;
            cboCtrl.Visible = false;
            lblTextRO.Visible = true;

            //Sets the tool tip to the read only text.
            toolTip.SetToolTip(lblTextRO, strTextToolTip);
            //adds the click and mouse hover event
            lblTextRO.Click += new EventHandler(comboBoxCtrl_Click);
            // Together with the Click wiring above, the read-only text behaves like the combo:
            // clicking it raises this control's Click, and hovering shows a tooltip.
            lblTextRO.MouseHover += new EventHandler(lblLabelRO_MouseHover);
            // The delegate is called directly on the current thread, so the label is added before
            // this method returns.
            MethodInvoker Invokeable = delegate { Controls.Add(lblTextRO); };
            Invokeable();
        }


        // Adds the label to the usercontrol at run time.
        private void AddLabel()
        {
            // A new Label is created each time the caption is shown again. Caption and alignment
            // come from strCaptionLabel and objLblTextAlign, so values set while it was hidden
            // apply here. Left and Width are replaced by the layout pass that VisibleLabel runs
            // next.
            lblLabel = new Label();
            lblLabel.Location = new System.Drawing.Point(0, 4);
            lblLabel.Margin = new Padding(0);
            lblLabel.Name = "lblLabel";
            lblLabel.Size = new System.Drawing.Size(MIN_WIDTH_LBL, 21);
            lblLabel.TabIndex = 2;
            lblLabel.Visible = true;
            lblLabel.TextAlign = objLblTextAlign;
            lblLabel.Text = strCaptionLabel;
            lblLabel.DoubleClick += new System.EventHandler(lblLabel_DoubleClick);
            lblLabel.MouseHover += new System.EventHandler(lblLabel_MouseHover);
            MethodInvoker Invokeable = delegate { Controls.Add(lblLabel); };
            Invokeable();
        }

        //Removes the specified Label Control from the Controls collection of the Usercontrol at run time.
        private void RemoveLabel()
        {
            // Clearing the field marks the label as hidden for the layout code and for the
            // Caption, Alignment and Width setters.
            Controls.Remove(lblLabel);
            lblLabel = null;
        }


        //Removes the specified Unit Control from the Controls collection of the Usercontrol at run time.
        private void RemoveUnit()
        {
            // Clearing the field marks the unit as hidden for the layout code and for the Caption,
            // Alignment and Width setters.
            Controls.Remove(lblUnit);
            lblUnit = null;
        }


        // Adds the unit to the control.
        private void AddUnit()
        {
            // Initialise the label unit.
            lblUnit = new Label();

            // Set the property of the unit.
            lblUnit.Location = new System.Drawing.Point(163, 4);
            // The location set above and the size below are replaced by the layout pass that
            // VisibleUnit runs next. Caption and alignment come from the stored fields, so values
            // set while hidden apply now.
            lblUnit.Margin = new Padding(0);
            lblUnit.Name = "lblUnit";
            lblUnit.Size = new System.Drawing.Size(MIN_WIDTH_LBL, 21);
            lblUnit.TabIndex = 3;
            lblUnit.Visible = true;
            lblUnit.Text = strCaptionUnit;
            lblUnit.TextAlign = objUntTextAlign;
            lblUnit.DoubleClick += new System.EventHandler(lblUnit_DoubleClick);
            lblUnit.MouseHover += new System.EventHandler(lblUnit_MouseHover);
            // Adding the unit to the control.
            MethodInvoker Invokeable = delegate { Controls.Add(lblUnit); };
            Invokeable();
        }


        //Removes the Read Only label
        private void RemoveROLabel(bool ShowCombo)
        {
            //removes the control from the Control,make it null
            Controls.Remove(lblTextRO);
            // A null read-only label marks edit mode for Text, BackColorControl, ForeColor and the
            // layout code.
            lblTextRO = null;
            // With false the combo's visibility is left alone. Editable passes false just before
            // building a fresh read-only label.
            if (ShowCombo == true)
            {
                cboCtrl.Visible = true;
            }
        }


        /// <summary>
        /// Recomputes every width and position from the current Width. Space beyond the minimum row
        /// is shared among the visible parts in proportion to their minimum widths. Does nothing
        /// while SuppressResize is true, so positions set through LeftLabel, LeftCombo, WidthLabel
        /// and the others last until the next unsuppressed resize. Whether the label and unit are
        /// shown is read from lblLabel and lblUnit being null or not, not from the VisibleLabel and
        /// VisibleUnit flags.
        /// </summary>
        private void ControlResize()
        {
            if (blnSupressResize != true)
            {
                if (lblLabel != null)
                {
                    if (lblUnit != null)
                    {
                        // Minimum row with label, icon and unit: 45 + 90 + 15 + 16 + 2 * 6 + 8 =
                        // 186 pixels. Width beyond this is the extra shared out below. A narrower
                        // control gives a negative extra, and the widths fall under their minimums
                        // because nothing here clamps them.
                        int intTotWidth = MIN_WIDTH_LBL + MIN_WIDTH_CMB + MIN_WIDTH_UNT + picIconBox.Width + 2 * MID_SPACE + MID_PIC;

                        // The shares are 90/150 = 0.6 for the combo, 45/150 = 0.3 for the label
                        // and 15/150 = 0.1 for the unit, so together they cover the whole extra
                        // before truncation.
                        float intMaxSum = (float)(MIN_WIDTH_LBL + MIN_WIDTH_CMB + MIN_WIDTH_UNT);

                        //equalize combo box and unit
                        float fltOptiComboRate = (float)MIN_WIDTH_CMB / intMaxSum;
                        float fltOptiLabelRate = (float)MIN_WIDTH_LBL / intMaxSum;
                        float fltOptiUnitRate = (float)MIN_WIDTH_UNT / intMaxSum;

                        // The casts truncate toward zero, so a few pixels can stay unassigned.
                        // With Width 192 the extra is 6: unit 15 + (int)0.6 = 15, label 45 +
                        // (int)1.8 = 46, combo 90 + (int)3.6 = 93, leaving two pixels over. With
                        // Width 150 the extra is -36: unit 12, label 35, combo 69.
                        intWidthUnit = MIN_WIDTH_UNT + (int)((Width - intTotWidth) * fltOptiUnitRate);
                        intWidthLblLabel = MIN_WIDTH_LBL + (int)((Width - intTotWidth) * fltOptiLabelRate);
                        intWidthCombo = MIN_WIDTH_CMB + (int)((Width - intTotWidth) * fltOptiComboRate);

                        // Positions follow from the widths, left to right. For Width 192 the icon
                        // sits at 0 + 6 + 46 = 52, the combo at 52 + 16 + 8 = 76 and the unit at
                        // 76 + 93 + 6 = 175, so the unit ends at 190.
                        intLeftLblLabel = LEFT_SPACE;
                        picIconBox.Left = intLeftLblLabel + MID_SPACE + intWidthLblLabel;
                        intLeftCombo = picIconBox.Left + picIconBox.Width + MID_PIC;
                        intLeftUnit = intLeftCombo + intWidthCombo + MID_SPACE;

                    }
                    else
                    {
                        // Without a unit the minimum row is 45 + 90 + 16 + 8 + 6 = 165 pixels. The
                        // extra goes 90/135 to the combo and 45/135 to the label.
                        int intTotWidth = MIN_WIDTH_LBL + MIN_WIDTH_CMB + picIconBox.Width + MID_PIC + MID_SPACE;

                        float intMaxSum = (float)(MIN_WIDTH_LBL + MIN_WIDTH_CMB);

                        //equalize combo box and unit
                        float fltOptiComboRate = (float)(MIN_WIDTH_CMB) / (intMaxSum);
                        float fltOptiLabelRate = (float)MIN_WIDTH_LBL / (intMaxSum);

                        intWidthLblLabel = MIN_WIDTH_LBL + (int)((Width - intTotWidth) * fltOptiLabelRate);
                        intWidthCombo = MIN_WIDTH_CMB + (int)((Width - intTotWidth) * fltOptiComboRate);

                        intLeftLblLabel = LEFT_SPACE;
                        picIconBox.Left = intLeftLblLabel + MID_SPACE + intWidthLblLabel;
                        intLeftCombo = picIconBox.Left + picIconBox.Width + MID_PIC;
                        // UpdateControls skips the unit here because lblUnit is null; LeftUnit
                        // reads 0 while the unit is hidden.
                        intLeftUnit = 0;
                    }
                }
                else if (lblUnit != null)
                {
                    // Without a label the minimum row is 90 + 15 + 16 + 8 + 6 = 135 pixels. The
                    // extra goes 90/105 to the combo and 15/105 to the unit, and the icon moves to
                    // the left edge.
                    int intTotWidth = MIN_WIDTH_CMB + MIN_WIDTH_UNT + picIconBox.Width + MID_PIC + MID_SPACE;

                    float intMaxSum = (float)(MIN_WIDTH_CMB + MIN_WIDTH_UNT);

                    //equalize combo box and unit
                    float fltOptiComboRate = (float)(MIN_WIDTH_CMB) / (intMaxSum);
                    float fltOptiUnitRate = (float)MIN_WIDTH_UNT / (intMaxSum);

                    intWidthUnit = MIN_WIDTH_UNT + (int)((Width - intTotWidth) * fltOptiUnitRate);
                    intWidthCombo = MIN_WIDTH_CMB + (int)((Width - intTotWidth) * fltOptiComboRate);

                    intLeftLblLabel = LEFT_SPACE;
                    picIconBox.Left = 0;
                    intLeftCombo = picIconBox.Left + picIconBox.Width + MID_PIC;
                    intLeftUnit = intLeftCombo + intWidthCombo + MID_SPACE;
                }
                else
                {
                    // With only the icon and the combo, the combo takes all remaining width with
                    // no rounding. Width 192 gives a combo 192 - 24 = 168 pixels wide starting at
                    // 24, ending exactly at the right edge.
                    int intTotWidth = MIN_WIDTH_CMB + picIconBox.Width + MID_PIC;

                    intWidthCombo = MIN_WIDTH_CMB + (Width - intTotWidth);

                    intLeftLblLabel = LEFT_SPACE;
                    picIconBox.Left = 0;
                    intLeftCombo = picIconBox.Left + picIconBox.Width + MID_PIC;
                    intLeftUnit = 0;
                }
                ///Update all controls with the new properties
                UpdateControls();
            } //If SuppressResize = False Then
        } //Private functon ControlResize()


        /// <summary>
        /// Pushes the computed fields onto the child controls. Each part is checked for null
        /// because the caption, the unit and the read-only label exist only while they are shown.
        /// </summary>
        private void UpdateControls()
        {
            if (lblLabel != null)
            {
                lblLabel.Left = intLeftLblLabel;
                lblLabel.Width = intWidthLblLabel;
            }
            if (lblUnit != null)
            {
                lblUnit.Left = intLeftUnit;
                lblUnit.Width = intWidthUnit;
            }
            if (cboCtrl != null)
            {
                // Keeps the row exactly as tall as the combo. If this changes the height, Resize
                // fires and, unless suppressed, runs the layout again from inside this call. The
                // second pass finds the height unchanged and stops there.
                Height = cboCtrl.Height;
                cboCtrl.Left = LeftCombo;
                cboCtrl.Width = ComboWidth;
                cboCtrl.Top = TOPSPACE;
                
            }
            // The read-only label takes the combo's slot, so the row keeps its layout while the
            // combo is hidden.
            if (lblTextRO != null)
            {
                lblTextRO.Left = intLeftCombo;
                lblTextRO.Width = intWidthCombo;
            }
        }

        //used to check the width of the given Label
        private bool CheckWidth(Label objLabel)
        {
            // Returns true when the text needs more room than the label offers, with 2 pixels of
            // slack. A 45-pixel label counts as too narrow once its text measures over 43 pixels.
            // The text is measured in this control's Font rather than the label's own.
            bool blnCheck = false;
            Graphics objGraphics = objLabel.CreateGraphics();
            SizeF objSizeFloat = objGraphics.MeasureString(objLabel.Text, this.Font);
            SizeF objLabelSize = objLabel.Size;
            if ((objSizeFloat.Width + 2.0) > objLabelSize.Width)
            {
                blnCheck = true;
            }
            objGraphics.Dispose();
            return blnCheck;
        }

        #endregion

        #region Public methods ---------------------------------------------------------------
        /// <summary>
        /// Maintains performance while items are added to the System.Windows.Forms.ComboBox one at a time
        /// by preventing the control from painting until the EndUpdate method is called.
        /// </summary>
        public void BeginUpdate()
        {
            cboCtrl.BeginUpdate();
        }
        /// <summary>
        /// Resumes painting the ComboBox control after painting is suspended by
        /// the System.Windows.Forms.ComboBox.BeginUpdate() method.
        /// </summary>
        public void EndUpdate()
        {
            cboCtrl.EndUpdate();
        }

        /// <summary>
        /// Finds the first occurrence of item in the combobox, starting with <paramref name=" the start index."/>
        /// Search not case-sensitive so that it matches itmes that begin with the specified string.
        /// </summary>
        /// <param name="subtextToFind">Character that needed to be found.</param>
        /// <param name="startIndex">Search start index</param>
        /// <returns>Returns "index" specifying if the item found in the list, else returns -1.</returns>
        public int FindString(string subtextToFind, int startIndex)
        {
            return cboCtrl.FindString(subtextToFind, startIndex);
        }

        /// <summary>
        /// Searches from the start of the list.
        /// </summary>
        public int FindString(string subtextToFind)
        {
            return cboCtrl.FindString(subtextToFind);
        }

        /// <summary>
        /// Height of the item at the given index, as the combo reports it.
        /// </summary>
        public int FetchItemHeight(int index)
        {
            return cboCtrl.GetItemHeight(index);
        }

        /// <summary>
        /// Finds the first item in the combobox, starting with the start index,
        /// that exactly matches the specified string.
        /// Search is case-insensitive.
        /// </summary>
        public int FindStringExact(string subtextToFind)
        {
            return cboCtrl.FindStringExact(subtextToFind);
        }

        /// <summary>
        /// Returns items in the end that exactly matches the start index and substring.
        /// </summary>
        public int FindStringExact(string subtextToFind, int startIndex)
        {
            return cboCtrl.FindStringExact(subtextToFind, startIndex);
        }

        /// <summary>
        /// This selects all the characters in the editable portion of the combo box.
        /// </summary>
        public void SelectAll()
        {
            cboCtrl.SelectAll();
        }

        /// <summary>
        /// Converts the value of this instance to its equivalent string representation.
        /// </summary>
        public override string ToString()
        {
            // Describes the inner combo, not this control.
            return cboCtrl.ToString();
        }

        /// <summary>
        /// Selects a range of text in the editable portion of the combobox.
        /// </summary>
        public void Select(int start, int length)
        {
            cboCtrl.Select(start, length);
        }

        /// <summary>Clears the text that has been entered by the user out of the
        /// editable portion of the combo box.</summary>
        public override void ResetText()
        {
            // Only the combo's text is reset. A read-only label keeps showing the old text, and
            // strTemp is not touched.
            cboCtrl.ResetText();
        }

        public string GetItemText(object item)
        {
            return cboCtrl.GetItemText(item);
        }

        #endregion

        #region User-defined events (delegates and eventhandlers) ---------------
        /// <summary>
        /// delegate and event declaration for VisibleUnitChanged property changed event.
        /// </summary>
        public event EventHandler VisibleUnitChanged;

        /// <summary>
        /// delegate and event declaration for VisibleLabelChanged property changed event.
        /// </summary>
        public event EventHandler VisibleLabelChanged;

        /// <summary>
        /// Occurs when the System.Windows.Forms.ComboBox.DataSource property changes.
        /// </summary>
        public event EventHandler DataSourceChanged;

        /// <summary>
        /// Occurs when the value of the System.Windows.Forms.ComboBox.DisplayMember
        /// property changes.
        /// </summary>
        public event EventHandler DisplayMemberChanged;

        /// <summary>
        /// Occurs when a visual aspect of an owner-drawn System.Windows.Forms.ComboBox changes.
        /// </summary>
        public event DrawItemEventHandler DrawItem;

        /// <summary>
        /// Occurs before the list is of combobox is displayed.
        /// </summary>
        public event EventHandler DropDown;

        /// <summary>
        /// Occurs when the drop-down portion of a System.Windows.Forms.ComboBox is no
        /// longer visible.
        /// </summary>
        public event EventHandler DropDownClosed;

        /// <summary>
        /// Occurs when the DropDownStyle property value changes.
        /// </summary>
        public event EventHandler DropDownStyleChanged;


        /// <summary>
        /// Occurs before the individual items in the list of data source is formatted,
        /// allowing the individual items to be customized.
        /// </summary>
        public event ListControlConvertEventHandler Format;

        /// <summary>
        /// Occurs after the System.Windows.Forms.ComboBox.FormatInfo property has changed.
        /// </summary>
        public event EventHandler FormatInfoChanged;

        /// <summary>
        /// Occurs after the System.Windows.Forms.ComboBox.FormatString property has changed.
        /// </summary>
        public event EventHandler FormatStringChanged;

        /// <summary>
        /// Occurs after the System.Windows.Forms.ComboBox.FormattingEnabled property has changed.
        /// </summary>
        public event EventHandler FormattingEnabledChanged;

        /// <summary>
        /// Occurs when an owner-drawn System.Windows.Forms.ComboBox is created and sizing
        /// information is required.
        /// </summary>
        public event MeasureItemEventHandler MeasureItem;

        /// <summary>
        /// Occurs when the System.Windows.Forms.ComboBox.SelectedIndex property has changed.
        /// </summary>        
        public event EventHandler SelectedIndexChanged;

        /// <summary>
        /// Occurs when the System.Windows.Forms.ComboBox.SelectedValue property has
        /// changed.
        /// </summary>
        public event EventHandler SelectedValueChanged;

        /// <summary>
        /// Occurs when the selection from the drop-down portion of the System.Windows.Forms.ComboBox
        /// is committed, but before the selection is actually applied.
        /// </summary>
        public event EventHandler SelectionChangeCommitted;

        /// <summary>
        /// Occurs when the value of the System.Windows.Forms.Control.Text property
        /// changes.
        /// </summary>
        public new event EventHandler TextChanged;

        /// <summary>
        /// Occurs after the text in a System.Windows.Forms.ComboBox has changed.
        /// </summary>
        public event EventHandler TextUpdate;

        /// <summary>
        /// Occurs when the value of the System.Windows.Forms.ComboBox.ValueMember property
        /// changes.
        /// </summary>
        public event EventHandler ValueMemberChanged;



        /// <summary>
        /// Fires a 'VisibleLabelChanged' event notifying user that the Label Visibility
        /// has changed.
        /// </summary>
        /// <param name="e">an object that contains the event data</param>
        protected virtual void OnVisibleLabelChanged(EventArgs e)
        {
            // Raised with this control as sender, not the inner combo; the other On methods below
            // follow the same rule.
            if (VisibleLabelChanged != null)
            {
                VisibleLabelChanged(this, e);
            }
        }

        /// <summary>
        /// Fires a 'VisibleUnitChanged' event notifying user that the Unit Visibility
        /// has changed.
        /// </summary>
        /// <param name="e">an object that contains the event data</param>
        protected virtual void OnVisibleUnitChanged(EventArgs e)
        {
            if (VisibleUnitChanged != null)
            {
                VisibleUnitChanged(this, e);
            }
        }


        /// <summary>
        /// Fires a 'ValueMemberChanged event notifying that the value of
        /// ValueMember property has been changed.
        /// </summary>
        /// <param name="e">an object that contains the event data</param>
        protected virtual void OnValueMemberChanged(EventArgs e)
        {
            if (ValueMemberChanged != null)
            {
                ValueMemberChanged(this, e);   // ValueMember Changed Event will be raised here 
            }
        }

        /// <summary>
        /// Fires a 'TextUpdate event notifying that the text in a combo box has been changed.
        /// </summary>
        /// <param name="e">an object that contains the event data</param>
        protected virtual void OnTextUpdate(EventArgs e)
        {
            if (TextUpdate != null)
            {
                TextUpdate(this, e); // TextUpdate will be raised
            }
        }

        /// <summary>
        /// Fires a 'SelectionChangeCommitted event notifying that the selection from the drop-down
        /// portion of the combobox is committed, but before the selection is actually
        /// applied.
        /// </summary>
        /// <param name="e">an object that contains the event data</param>
        protected virtual void OnSelectionChangeCommitted(EventArgs e)
        {
            if (SelectionChangeCommitted != null)
            {
                SelectionChangeCommitted(this, e); // selection change commmitted will be raised
            }
        }

        /// <summary>
        /// Fires a 'SelectedValueChanged event notifying that the value of the member's property specified by
        /// ValueMember property has been changed.
        /// </summary>
        /// <param name="e">an object that contains the event data</param>
        protected virtual void OnSelectedValueChanged(EventArgs e)
        {
            if (SelectedValueChanged != null)
            {
                SelectedValueChanged(this, e); /// selectedvalue changed will be raised
            }
        }

        /// <summary>
        /// Fires a 'SelectedIndexChanged event notifying that the system has been selected.
        /// </summary>
        /// <param name="e">an object that contains the event data</param>
        protected virtual void OnSelectedIndexChanged(EventArgs e)
        {
            if (SelectedIndexChanged != null)
            {
                SelectedIndexChanged(this, e); // SelectedindexChanged will be raised
            }
        }

        /// <summary>
        /// Mesaure item event in the combobox.
        /// </summary>
        /// <param name="e">an object that contains the event data
        /// </param>
        protected virtual void OnMeasureItem(MeasureItemEventArgs e)
        {
            if (MeasureItem != null)
            {
                MeasureItem(this, e); // Measure item event will be raised
            }
        }

        /// <summary>
        /// Fires a 'FormattingEnabledChanged event notifying that the system.windows.formss event of the combobox
        /// is changed.
        /// </summary>
        /// <param name="e">an object that contains the event data</param>
        protected virtual void OnFormattingEnabledChanged(EventArgs e)
        {
            if (FormattingEnabledChanged != null)
            {
                FormattingEnabledChanged(this, e);
            }

        }

        /// <summary>
        ///Fires a 'FormatStringChanged event notifying that the system.windows.formss event of the combobox
        /// is changed. 
        /// </summary>
        /// <param name="e">an object that contains the event data</param>
        protected virtual void OnFormatStringChanged(EventArgs e)
        {
            if (FormatStringChanged != null)
            {
                FormatStringChanged(this, e); // format string changed event will be raised
            }
        }

        /// <summary>
        /// Fires a 'FormatInfoChanged event notifying that the system formats event of the combobox
        /// is changed.
        /// </summary>
        /// <param name="e">an object that contains the event data</param>
        protected virtual void OnFormatInfoChanged(EventArgs e)
        {
            if (FormatInfoChanged != null)
            {
                FormatInfoChanged(this, e);// format info changed event will be raised
            }
        }

        /// <summary>
        ///  Fires a 'Format event notifying that the system formats event of the combobox
        /// is changed.
        /// </summary>
        /// <param name="e">an object that contains the event data</param>
        protected virtual void OnFormat(System.Windows.Forms.ListControlConvertEventArgs e)
        {
            if (Format != null)
            {
                Format(this, e); // format event will be raised
            }
        }


        /// <summary>
        /// Fires a 'Draw item event notifying that the windows drawn event of the combobox
        /// is changed.
        /// </summary>
        /// <param name="e">an object that contains the event data</param>
        protected virtual void OnDrawItem(DrawItemEventArgs e)
        {
            if (DrawItem != null)
            {
                DrawItem(this, e); // Draw item event will be raised
            }
        }

        /// <summary>
        /// Fires a 'Drop down event notifying that the drop down list of the combobox
        /// is changed.
        /// </summary>
        /// <param name="e">an object that contains the event data</param>
        protected virtual void OnDropDown(EventArgs e)
        {
            if (DropDown != null)
            {
                DropDown(this, e); // Drop down event will be raised
            }
        }

        /// <summary>
        /// Fires a 'Drop down Close event notifying that the drop down closed event of the combobox
        /// is changed.
        /// </summary>
        /// <param name="e">an object that contains the event data</param>
        protected virtual void OnDropDownClosed(EventArgs e)
        {
            if (DropDownClosed != null)
            {
                DropDownClosed(this, e); // Drop down closed event will be raised
            }
        }

        /// <summary>
        /// Fires a 'Drop down Style changed event notifying that the drop down closed event of the combobox
        /// is changed.
        /// </summary>
        /// <param name="e">an object that contains the event data</param>
        protected virtual void OnDropDownStyleChanged(EventArgs e)
        {
            if (DropDownStyleChanged != null)
            {
                DropDownStyleChanged(this, e); // drop down style changed event will be raised
            }
        }

        /// <summary>
        /// Fires a 'Data source changed event notifying that the data source event of the combobox
        /// is changed.
        /// </summary>
        /// <param name="e">an object that contains the event data</param>
        protected virtual void OnDataSourceChanged(EventArgs e)
        {
            if (DataSourceChanged != null)
            {
                DataSourceChanged(this, e); // data source changed event will be raised
            }
        }

        /// <summary>
        /// Fires a 'display member  changed event notifying that the display member change event of the combobox
        /// is changed.
        /// </summary>
        /// <param name="e">an object that contains the event data</param>
        protected virtual void OnDisplayMemberChanged(EventArgs e)
        {
            if (DisplayMemberChanged != null)
            {
                DisplayMemberChanged(this, e); // display member changed event will be raised
            }
        }

        /// <summary>
        /// Fires a 'text change event notifying that the text changed event of the combobox
        /// is changed.
        /// </summary>
        /// <param name="e">an object that contains the event data</param>
        protected virtual void OnTextChanged(EventArgs e)
        {
            // TextChanged is declared new here, so it is a separate event from the one Control
            // declares. The combo's text changes reach subscribers of this class's TextChanged
            // through comboBoxCtrl_TextChanged.
            if (TextChanged != null)
            {
                TextChanged(this, e); // text changed event will be raised
            }
        }

        /// <summary>
        /// Event handler function for the combo oxs draw item event, to raise the user defined event 'OnDrawItem'. 
        /// This will get call internally to raise the user defined event
        /// </summary>
        /// <param name="sender">object of combobox</param>
        /// <param name="e">event args for system defined combobox draw item event</param>
        private void comboBoxCtrl_DrawItem(object sender, DrawItemEventArgs e)
        {
            // call user defined event OnDrawItem
            OnDrawItem(e);
        }

        /// <summary>
        /// Event handler function for the combo boxs drop down event, to raise the user defined event 'OnDropDown'. 
        /// This will get call internally to raise the user defined event
        /// </summary>
        /// <param name="sender">object of combobox</param>
        /// <param name="e">event args for system defined combobox DropDown event</param>
        private void comboBoxCtrl_DropDown(object sender, EventArgs e)
        {
            // raise the user type event OnDropDown
            OnDropDown(e);
        }

        /// <summary>
        /// Event handler function for the combo boxs Drop Down Close event, to raise the user defined event 'OnDropDownClosed'. 
        /// This will get call internally to raise the user defined event
        /// </summary>
        /// <param name="sender">object of combobox</param>
        /// <param name="e">event args for system defined combobox Drop Down Closed event</param>
        private void comboBoxCtrl_DropDownClosed(object sender, EventArgs e)
        {
            OnDropDownClosed(e);
        }


        /// <summary>
        /// Event handler function for the combo boxs Drop Down Style Changed event, to raise the user defined event 'DropDownEventHandle'. 
        /// This will get call internally to raise the user defined event
        /// </summary>
        /// <param name="sender">object of combobox</param>
        /// <param name="e">event args for system defined combobox Drop Down Style Changed event</param>
        private void comboBoxCtrl_DropDownStyleChanged(object sender, EventArgs e)
        {
            OnDropDownStyleChanged(e);
        }

        /// <summary>
        /// Event handler function for the combo boxs display member changed event, to raise the user defined event 'OnDisplayMemberChanged'. 
        /// This will get call internally to raise the user defined event
        /// </summary>
        /// <param name="sender">object of combobox</param>
        /// <param name="e">event args for system defined combobox display member event</param>
        private void comboBoxCtrl_DisplayMemberChanged(object sender, EventArgs e)
        {
            // raise the user type event OnDisplayMemberChanged
            OnDisplayMemberChanged(e);
        }

        /// <summary>
        /// Event handler function for the combo boxs data source changed event, to raise the user defined event 'DataSourceChanged'. 
        /// This will get call internally to raise the user defined event
        /// </summary>
        /// <param name="sender">object of combobox</param>
        /// <param name="e">event args for system defined combobox data source changed event</param>
        private void comboBoxCtrl_DataSourceChanged(object sender, EventArgs e)
        {
            // call user defined event OnDataSourceChanged
            OnDataSourceChanged(e);
        }

        /// <summary>
        /// Event handler function for the combo boxs format changed event, to raise the user defined event 'OnFormat'. 
        /// This will get call internally to raise the user defined event
        /// </summary>
        /// <param name="sender">object of combobox</param>
        /// <param name="e">event args for system defined combobox format event</param>
        private void comboBoxCtrl_Format(object sender, System.Windows.Forms.ListControlConvertEventArgs e)
        {
            // call user defined event OnFormat
            OnFormat(e);
        }

        /// <summary>
        /// Event handler function for the combo boxs Format string changed event, to raise the user defined event 'OnFormatStringChanged'. 
        /// This will get call internally to raise the user defined event
        /// </summary>
        /// <param name="sender">object of combobox</param>
        /// <param name="e">event args for system defined combobox Format string Changed event</param>
        private void comboBoxCtrl_FormatStringChanged(object sender, EventArgs e)
        {
            OnFormatStringChanged(e);
        }

        /// <summary>
        /// Event handler function for the combo boxs form attingEnabled Changed event, to raise the user defined event 'FormattingEnabledChangedEventHandle'. 
        /// This will get call internally to raise the user defined event
        /// </summary>
        /// <param name="sender">object of combobox</param>
        /// <param name="e">event args for system defined combobox FormattingEnabled Changed event</param>
        private void comboBoxCtrl_FormattingEnabledChanged(object sender, EventArgs e)
        {
            OnFormattingEnabledChanged(e);
        }

        /// <summary>
        /// Event handler function for the combo boxs measure item event, to raise the user defined event 'OnMeasureItem'. 
        /// This will get call internally to raise the user defined event
        /// </summary>
        /// <param name="sender">object of combobox</param>
        /// <param name="e">event args for system defined combobox measure item event</param>
        private void comboBoxCtrl_MeasureItem(object sender, System.Windows.Forms.MeasureItemEventArgs e)
        {
            // raise user defined event OnMeasureItem
            OnMeasureItem(e);
        }

        /// <summary>
        /// Event handler function for the combo boxs selected index changed event, to raise the user defined event 'OnSelectedIndexChanged'. 
        /// This will get call internally to raise the user defined event
        /// </summary>
        /// <param name="sender">object of combobox</param>
        /// <param name="e">event args for system defined combobox selected index event</param>
        private void comboBoxCtrl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // raise the user defined event OnSelectedIndexChanged
            OnSelectedIndexChanged(e);
        }

        /// <summary>
        /// Event handler function for the combo boxs selected value changed event, to raise the user defined event 'OnSelectedValueChanged'. 
        /// This will get call internally to raise the user defined event
        /// </summary>
        /// <param name="sender">object of combobox</param>
        /// <param name="e">event args for system defined combobox selected value changed event</param>
        private void comboBoxCtrl_SelectedValueChanged(object sender, EventArgs e)
        {
            OnSelectedValueChanged(e);
        }

        /// <summary>
        /// Event handler function for the combo boxs selection change commited event, to raise the user defined event 'OnSelectionChangeCommitted'. 
        /// This will get call internally to raise the user defined event
        /// </summary>
        /// <param name="sender">object of combobox</param>
        /// <param name="e">event args for system defined combobox selection change commited event</param>
        private void comboBoxCtrl_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // raise the user defined event OnSelectionChangeCommitted
            OnSelectionChangeCommitted(e);
        }

        /// <summary>
        /// Event handler function for the combo boxs text updated event, to raise the user defined event 'onStextUpdate'. 
        /// This will get call internally to raise the user defined event
        /// </summary>
        /// <param name="sender">object of combobox</param>
        /// <param name="e">event args for system defined combobox text update event</param>
        private void comboBoxCtrl_TextUpdate(object sender, EventArgs e)
        {
            //Throw the evnet;
            OnTextUpdate(e);
        }

        /// <summary>
        /// Event handler function for the combo boxs value member changed event, to raise the user defined event 'OnValueMemberChanged'. 
        /// This will get call internally to raise the user defined event
        /// </summary>
        /// <param name="sender">object of combobox</param>
        /// <param name="e">event args for system defined combobox value member changed event</param>
        private void comboBoxCtrl_ValueMemberChanged(object sender, EventArgs e)
        {
            // raise the selectedItem changed event
            OnValueMemberChanged(e);
        }

        /// <summary>
        /// Event handler function for the combo boxs resize changed event, to raise the user defined event 'ControlResize'. 
        /// This will get call internally to raise the user defined event
        /// </summary>
        /// <param name="sender">object of combobox</param>
        /// <param name="e">event args for system defined combobox Resize changed event</param>
        private void DTGComboBox_Resize(object sender, EventArgs e)
        {
            // Height is pinned to the combo, so a resize only changes the row's width.
            // ControlResize returns at once while SuppressResize is true.
            Height = cboCtrl.Height;
            ControlResize();
        }

        /// <summary>
        /// Event handler for the text changed event of the combobox.To use the user defined event.
        /// </summary>
        /// <param name="sender">Object of the combo box</param>
        /// <param name="e">Event args of the combo box</param>
        private void comboBoxCtrl_TextChanged(object sender, EventArgs e)
        {
            OnTextChanged(e);
        }

        /// <summary>
        /// Event Handeler Function for Unit Label,MouseHover Event,used to show information on Tooltip
        /// </summary>
        /// <param name="sender">Unit object</param>
        /// <param name="e">Event Arguments</param>
        private void lblUnit_MouseHover(object sender, EventArgs e)
        {
            //check the width of the Label
            if (CheckWidth(lblUnit))
            {
                // A cut-off unit shows its full text in preference to ToolTipText.
                toolTip.SetToolTip(lblUnit, lblUnit.Text);
            }
            else
            {
                // Otherwise ToolTipText is shown if set. When it is empty, the tooltip from an
                // earlier hover stays.
                if (!string.IsNullOrEmpty(strTextToolTip))
                {
                    toolTip.SetToolTip((Label)sender, strTextToolTip);
                }
            }
        }

        /// <summary>
        /// Event Handeler Function for Label,MouseHover Event,used to show information on Tooltip
        /// </summary>
        /// <param name="sender">Lable object</param>
        /// <param name="e">Event Arguments</param>
        private void lblLabel_MouseHover(object sender, EventArgs e)
        {
            //check the width of the label
            if (CheckWidth(lblLabel))
            {
                // A cut-off caption shows its full text in preference to ToolTipText; when that is
                // empty too, the earlier tooltip stays.
                toolTip.SetToolTip(lblLabel, lblLabel.Text);
            }
            else
            {
                if (!string.IsNullOrEmpty(strTextToolTip))
                {
                    toolTip.SetToolTip((Label)sender, strTextToolTip);
                }
            }
        }

        /// <summary>
        /// Event Handeler Function for Read Only Label,MouseHover Event,used to show information on Tooltip
        /// </summary>
        /// <param name="sender">ROLabel object</param>
        /// <param name="e">Event Arguments</param>
        private void lblLabelRO_MouseHover(object sender, EventArgs e)
        {
            //Show either tool tip or The Whole text IS FLOATED WITHIN THE contorl.
            if (!string.IsNullOrEmpty(strTextToolTip))
            {
                //Show the tool tip.
                toolTip.SetToolTip((Label)sender, strTextToolTip);
            }
            else
            {
                // Here the order is reversed: ToolTipText wins. The full text is offered only when
                // no tooltip text is set and the text is cut off.
                if (CheckWidth(lblTextRO))
                {
                    //float entire text.
                    toolTip.SetToolTip(lblTextRO, lblTextRO.Text);
                }
            }
        }

        /// <summary>
        /// Event Handeler Function for Picture Box,MouseHover Event,used to show information on Tooltip
        /// </summary>
        /// <param name="sender">IconBox object</param>
        /// <param name="e">Event Arguments</param>
        private void picIcon_MouseHover(object sender, EventArgs e)
        {
            //Show the tool tip for the icon.
            if (!string.IsNullOrEmpty(strIcnToolTip))
            {
                toolTip.SetToolTip((PictureBox)sender, strIcnToolTip);
            }
            else
            {
                // An empty string removes any icon tooltip set on an earlier hover.
                toolTip.SetToolTip((PictureBox)sender, "");
            }
        }

        /// <summary>
        /// Event Handeler Function for combo box Click Event .
        /// </summary>
        /// <param name="sender">Combobox object</param>
        /// <param name="e">Event Arguments</param>
        private void comboBoxCtrl_Click(object sender, EventArgs e)
        {
            // Also wired to the read-only label's Click, so a click on either raises this
            // control's Click.
            OnClick(e);
        }

        /// <summary>
        /// Event Handeler Function for combo box Drag Drop Event .
        /// </summary>
        /// <param name="sender">Combobox object</param>
        /// <param name="e">Event Arguments</param>
        private void comboBoxCtrl_DragDrop(object sender, DragEventArgs e)
        {
            OnDragDrop(e);
        }

        /// <summary>
        /// Event Handeler Function for combo box Drag Enter Event .
        /// </summary>
        /// <param name="sender">Combobox object</param>
        /// <param name="e">Event Arguments</param>
        private void comboBoxCtrl_DragEnter(object sender, DragEventArgs e)
        {
            OnDragEnter(e);
        }

        /// <summary>
        /// Event Handeler Function for combo box Drag Leave Event .
        /// </summary>
        /// <param name="sender">Combobox object</param>
        /// <param name="e">Event Arguments</param>
        private void comboBoxCtrl_DragLeave(object sender, EventArgs e)
        {
            OnDragLeave(e);
        }

        /// <summary>
        /// Event Handeler Function for combo box Drag Over Event .
        /// </summary>
        /// <param name="sender">Combobox object</param>
        /// <param name="e">Event Arguments</param>
        private void comboBoxCtrl_DragOver(object sender, DragEventArgs e)
        {
            OnDragOver(e);
        }

        /// <summary>
        /// Event Handeler Function for combo box Enter Event .
        /// </summary>
        /// <param name="sender">Combobox object</param>
        /// <param name="e">Event Arguments</param>
        private void comboBoxCtrl_Enter(object sender, EventArgs e)
        {
            OnEnter(e);
        }

        /// <summary>
        /// Event Handeler Function for combo box Key Down Event.
        /// </summary>
        /// <param name="sender">Combobox object</param>
        /// <param name="e">Event Arguments</param>
        private void comboBoxCtrl_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
        }

        /// <summary>
        /// Event Handeler Function for combo box Key Press Event .
        /// </summary>
        /// <param name="sender">Combobox object</param>
        /// <param name="e">Event Arguments</param>
        private void comboBoxCtrl_KeyPress(object sender, KeyPressEventArgs e)
        {
            OnKeyPress(e);
        }

        /// <summary>
        /// Event Handeler Function for combo box Key up Event .
        /// </summary>
        /// <param name="sender">Combobox object</param>
        /// <param name="e">Event Arguments</param>
        private void comboBoxCtrl_KeyUp(object sender, KeyEventArgs e)
        {
            OnKeyUp(e);
        }

        /// <summary>
        /// Event Handeler Function for combo box Mouse Click Event .
        /// </summary>
        /// <param name="sender">Combobox object</param>
        /// <param name="e">Event Arguments</param>
        private void comboBoxCtrl_MouseClick(object sender, MouseEventArgs e)
        {
            OnMouseClick(e);
        }

        /// <summary>
        /// Event Handeler Function for combo box Mouse Double Click Event .
        /// </summary>
        /// <param name="sender">Combobox object</param>
        /// <param name="e">Event Arguments</param>
        private void comboBoxCtrl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            OnMouseDoubleClick(e);
        }
        /// <summary>
        /// Event Handeler Function for combo box Mouse Down Event .
        /// </summary>
        /// <param name="sender">Combobox object</param>
        /// <param name="e">Event Arguments</param>
        private void comboBoxCtrl_MouseDown(object sender, MouseEventArgs e)
        {
            OnMouseDown(e);
        }

        /// <summary>
        /// Event Handeler Function for combo box Mouse Enter Event .
        /// </summary>
        /// <param name="sender">Combobox object</param>
        /// <param name="e">Event Arguments</param>
        private void comboBoxCtrl_MouseEnter(object sender, EventArgs e)
        {
            OnMouseEnter(e);
        }

        /// <summary>
        /// Event Handeler Function for combo box Mouse Hover Event .
        /// </summary>
        /// <param name="sender">Combobox object</param>
        /// <param name="e">Event Arguments</param>
        private void comboBoxCtrl_MouseHover(object sender, EventArgs e)
        {
            // Set on every hover, so a changed ToolTipText shows without registering it again. The
            // hover is forwarded afterwards.
            toolTip.SetToolTip((ComboBox)sender, strTextToolTip);
            OnMouseHover(e);
        }

        /// <summary>
        /// Event Handeler Function for combo box Mouse Leave Event .
        /// </summary>
        /// <param name="sender">Combobox object</param>
        /// <param name="e">Event Arguments</param>
        private void comboBoxCtrl_MouseLeave(object sender, EventArgs e)
        {
            OnMouseLeave(e);
        }

        /// <summary>
        /// Event Handeler Function for combo box Mouse move Event .
        /// </summary>
        /// <param name="sender">Combobox object</param>
        /// <param name="e">Event Arguments</param>
        private void comboBoxCtrl_MouseMove(object sender, MouseEventArgs e)
        {
            OnMouseMove(e);
        }

        /// <summary>
        /// Event Handeler Function for combo box Mouse up Event .
        /// </summary>
        /// <param name="sender">Combobox object</param>
        /// <param name="e">Event Arguments</param>
        private void comboBoxCtrl_MouseUp(object sender, MouseEventArgs e)
        {
            OnMouseUp(e);
        }

        /// <summary>
        /// Double-clicks on the caption, the unit and the icon all raise this control's
        /// DoubleClick, so a handler cannot tell which part was hit.
        /// </summary>
        private void lblUnit_DoubleClick(object sender, EventArgs e)
        {
            OnDoubleClick(e);
        }

        private void lblLabel_DoubleClick(object sender, EventArgs e)
        {
            OnDoubleClick(e);
        }

        private void picIconBox_DoubleClick(object sender, EventArgs e)
        {
            OnDoubleClick(e);
        }
        #endregion
    }
}
