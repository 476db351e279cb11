using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Text;
using System.Drawing;
using System.Globalization;
using DRAVEVIO.DTM500.Library;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// UserControl containing a Label, a TextBox and a Unit Label. These three controls can be visible or hidden independant from each other. In 
    /// addition the appearance of the controls can be edited. The control has a global responsibility to its child controls. This means moving and
    /// resizing the base control will force all the child controls to act in the same manner. The following points are highlights of the usercontrol
    /// - Supports the labelling of the setting using a Tag and Unit 
    /// - Can be used to display read only setting, which can be setted using a Password caharcter
    /// - Ability to hightlight an area by settings the background accordingly
    /// - Cannot differentiate setting of different type (Int/float/string) and allows any user input
    /// - Can set a icon and some text as a reason for the same - the Text is utilized as TootTip. Both the icon and text can be set by the user or can be set from the resource .
    /// Known limitation - Hot-key and working of the ToolTip for the read-only control.
    /// </summary>
    [ToolboxBitmap(typeof(resfinder), "DTG.DTGIntermediateTextBox.bmp")]
    public partial class DTGIntermediateTextBox : UserControl
    {
        #region FIELDS AND EVENTS

        /// <summary>
        /// BOOLEAN VARIABLE
        /// Maintains the status of the parameter whether the parameter is an integer (Variable), or float (Variable,Cyclic)
        /// </summary>
        protected bool blnNonInteger           = false;
        /// <summary>
        /// Read through SetPrecision; derived types can also use the field directly.
        /// </summary>
        protected int intPrecision             = 0;
        private IResourceServer rServer;
        /// <summary>
        /// blnEditable is the inverse of ReadOnly. The visibility flags decide whether lblLabel and
        /// lblUnit exist at all, not just whether they are shown.
        /// </summary>
        private bool blnVisibleLabel, blnVisibleUnit , blnEditable;        
        /// <summary>
        /// Kept outside the labels so labels rebuilt by AddLabel and AddUnit get the same
        /// alignment.
        /// </summary>
        private ContentAlignment objLblTextAlign, objUntTextAlign;
        /// <summary>
        /// INTEGER PRIVATE VARIABLES
        /// DECLARATION FOR ALL THE CONSTANTS.
        /// </summary>
        private const  int TOPSPACE = 0, MIN_WIDTH_LBL = 45, MIN_WIDTH_UNT = 15,
            MIN_WIDTH_TXT = 60, PIC_WIDTH = 16, LEFT_SPACE = 0, RIGHT_SPACE = 0, MID_SPACE = 6, MID_PIC = 8;
        /// <summary>
        /// Layout state for the row label, MID_SPACE, icon, MID_PIC, text, MID_SPACE, unit.
        /// ControlResize or the layout setters compute these values, and UpdateControls copies them
        /// onto the children.
        /// </summary>
        private int intTextWidth, intWidthUnit, intWidthLblLabel, 
                    intLeftUnit,  intLeftLblLabel, intLeftText;
        /// <summary>
        /// COLOR VARIABLES
        /// Colors for the Background and ForeColor of the labels.
        /// </summary>
        private Color clrBackColor, clrForeColor;
        /// <summary>
        /// STRING VARIABLES
        /// Maintains the Tool-Tipe Text Strings and Caption of all the three controls.
        /// </summary>
        private string strTextToolTip, strIcnToolTip, strCaptionLabel, strCaptionUnit;
        /// <summary>
        /// BOOL VARIABLE
        /// Determines whether the controls get resized or not. This has been done to aviod multiple and unwanted calls to the resize method.
        /// </summary>
        private bool blnSupressResize = false;
        /// <summary>
        /// ENUMERATOR VARIABLES
        /// </summary>
        private ParameterIcon enmParameterIcon;
        /// <summary>
        /// Non-null only while the read-only view is shown. Text, ForeColor, TextAlign and
        /// UpdateControls use it to choose between the label and the text box.
        /// </summary>
        private Label lblTextRO = null;
        /// <summary>
        /// When true, the read-only view shows the ValueConversion result instead of the raw or
        /// masked text.
        /// </summary>
        private bool blnSpaceConstraint = false;   
        private bool blnOutputVariable;
        /// <summary>
        /// Culture for that formatting until SetCurrentCulture replaces it.
        /// </summary>
        private CultureInfo objCurrentCultureInfo = new CultureInfo(1033);
        #endregion FIELDS AND EVENTS  


        #region CONSTRUCTORS
        /// <summary>
        /// Constructor of the CLASS, which performs the following tasks
        /// 1. Initializes the Variables.
        /// 2. Does the default configuation of all the control.
        /// 3. Calculates the parameters
        /// </summary>
        public DTGIntermediateTextBox()
        {
            //Initialize all the components
            InitializeComponent();


            //Set the default context menu
            this.txtCtrl.ContextMenu = new ContextMenu();
            //Height of the control
            this.Height = txtCtrl.Size.Height;
            // Zoom scales whatever image is assigned into the 16-pixel box while keeping its
            // aspect ratio.
            picIconBox.SizeMode = PictureBoxSizeMode.Zoom;
 
            //Sets the default Back Color of the selected control 
            if (null != lblTextRO)
            {
                clrBackColor = lblTextRO.BackColor;
                clrForeColor = lblTextRO.ForeColor;
            }
            else
            {
                // lblTextRO is always null during construction, so these text box colours become
                // the defaults that BackColorControl and ForeColor report.
                clrBackColor = txtCtrl.BackColor;
                clrForeColor = txtCtrl.ForeColor;
            }
            //Default behaviour of the control.          
            blnVisibleLabel = true;
            blnVisibleUnit  = true;
            blnEditable     = true;

            // This goes through the property setters, so the designer labels switch from TopLeft
            // to MiddleLeft, and labels built later by AddLabel and AddUnit get the same value.
            this.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.AlignmentUnit  = ContentAlignment.MiddleLeft;
            
            picIconBox.Width = PIC_WIDTH;
            intTextWidth     = MIN_WIDTH_TXT;
            intWidthLblLabel = MIN_WIDTH_LBL;
            intWidthUnit     = MIN_WIDTH_UNT;
            

            //Pre-calculate the default left of the three controls 
            picIconBox.Left = intLeftLblLabel + MID_SPACE + intWidthLblLabel ;
            // Default layout worked through: icon left 0 + 6 + 45 = 51, text left 51 + 8 + 16 =
            // 75, unit left 75 + 6 + 60 = 141. The first three match the designer positions of the
            // icon, text box and unit.
            intLeftText     = picIconBox.Left +MID_PIC + picIconBox.Width;
            intLeftUnit     = intLeftText + MID_SPACE + intTextWidth ;
            // The width becomes 141 + 6 + 15 = 162. Changing Width raises Resize, and with
            // SuppressResize still false, ControlResize then shares 162 - 156 = 6 spare pixels,
            // giving label 47, text 63 and unit 15.
            this.Width = intLeftUnit + MID_SPACE + intWidthUnit;

            // From here on the layout follows Width. The LeftUnit, LeftLabel, LeftText,
            // WidthLabel, WidthUnit and TextWidth setters only take effect after a caller sets
            // this to true.
            SuppressResize = false;
            enmParameterIcon = ParameterIcon.None;
            
        }
	    #endregion CONSTRUCTORS
	
	    #region PROPERTIES

        /// <summary>
        /// Property to set / get the precision for the displayed value - Cyclic variable would typically be using 3 DP attribute
        /// </summary>
        [Browsable(true)]
        [Category("DTM-SetPrecision")]
        public int SetPrecision
        {
           get
            {
                return intPrecision;
            }
            set
            {
                try
                {
                    intPrecision = value;
                }
                catch (ArgumentNullException) {}
            }
        }


        /// <summary>
        /// Gets ot sets whether the controls should automatically resize
        /// </summary>
        [Category("DTM-Text"), Description("User to determine weather all the controls will resize automatically with the User-Control Resizing.")]
        public bool SuppressResize
        {
            get
            {
                return blnSupressResize;
            }
            set
            {
                try
                {
                    // While true, ControlResize does nothing and the layout setters apply their
                    // values. While false, those setters are ignored and every Resize recomputes
                    // the layout from Width. VisibleLabel and VisibleUnit clear it for one
                    // recalculation and then put the old value back.
                    blnSupressResize = value;
                }
                catch (ArgumentNullException) { }
            }   
        }

        /// <summary>
        /// Gets or Sets tool tip text for the all the controls.
        /// </summary>
        [Category("DTM-Text"), Description("Gets or sets the ToolTip Text for the Textbox and the Labels")]
        public string ToolTipText
        {
            get
            {
                return strTextToolTip;
            }
            set
            {
                try
                {
                    // Only stored here; the text box, caption, unit and read-only hover handlers
                    // read it on the next hover.
                    strTextToolTip = value;
                }
                catch (ArgumentNullException) { }
            }
        }

        /// <summary>
        /// Gets or sets the Tooltip text for the icon box.
        /// </summary>
        [Category("DTM-Text"), Description("Gets or sets the ToolTip Text for the picture box")]
        public string ToolTipIcon
        {
            get
            {
                return strIcnToolTip;
            }
            set
            {
                try
                {
                    // Only stored here; picIconBox_MouseHover reads it on the next hover.
                    strIcnToolTip = value;                    
                }
                catch (ArgumentNullException) { }
            }       
        }

        /// <summary>
        /// Gets or sets the left of the unit control. 
        /// </summary>
        [Category("DTM-Unit"), Description("Gets or sets the Left Property of the Label-Unit control.")]
        public int LeftUnit
        {
            get
            {
                return intLeftUnit;
            }
            set
            {
                try
                {
                    // Applies only while SuppressResize is true and the unit label exists. A value
                    // not greater than the text left + 6 is ignored, but UpdateControls still
                    // runs. An accepted move changes Width by the same amount; for example, moving
                    // the unit from 141 to 150 makes the control 9 pixels wider. The Width change
                    // raises Resize, but ControlResize returns at once because resizing is
                    // suppressed.
                    if (blnSupressResize)
                    {
                        int temp = intLeftUnit;
                        int tempMinLeft = intLeftText + MID_SPACE;
                        if (lblUnit!=null && value >  tempMinLeft)
                        {
                            intLeftUnit = value;
                            //Since while moving the unit to some position the width of the unit will decrease , to occupy the space.
                            //Panel width should also be decreased
                            this.Width += (intLeftUnit - temp);
                        }
                        UpdateControls();
                    }
                }
                catch (ArgumentNullException) { }
            }
        }

        /// <summary>
        /// Gets or sets the left property of the label control.
        /// </summary>
        [Category("DTM-Tag"), Description("Gets or Sets the Left Property of the Tag-Label control ")]
        public int LeftLabel
        {
            get
            {
                return intLeftLblLabel;
            }
            set
            {
                try
                {
                    if (blnSupressResize)
                    {
                        int temp = intLeftLblLabel;
                        if (null != lblLabel)
                        {
                            // Values at or below LEFT_SPACE are clamped to it. The icon, text and
                            // unit move with the label, and the control widens by the same amount.
                            // For example, a left of 0 changed to 10 gives icon 61, text 85, unit
                            // 151 and Width + 10.
                            if (value <= LEFT_SPACE)
                            {
                                intLeftLblLabel = LEFT_SPACE;
                            }
                            else
                            {
                                intLeftLblLabel = value;
                            }
                            this.Width += (intLeftLblLabel - temp);

                            picIconBox.Left = intLeftLblLabel + MID_SPACE + intWidthLblLabel;
                            intLeftText = picIconBox.Left + MID_PIC + picIconBox.Width;

                            if (null != lblUnit)
                            {
                                intLeftUnit = intLeftText + MID_SPACE + intTextWidth;
                            }
                        }
                        UpdateControls();
                    }
                }
                catch (ArgumentNullException) { }
            }
        }

        /// <summary>
        /// Gets or sets the left of the textbox control
        /// </summary>
        [Category("DTM-Text"), Description("Gets or Sets the Left Property of the TextBox control ")]
        public int LeftText
        {
            get
            {
                return intLeftText;
            }
            set
            {
                try
                {
                    if (blnSupressResize)
                    {
                        Int32 iLeftTemp = intLeftText;
                        Int32 intMinLeft;

                        //If the label is visible then Left of the text box control should be greater than
                        //Left + leftMargin + labelWidth + PicwidthMargin 
                        if (blnVisibleLabel)
                        {
                            // With the label shown, the text box must start to the right of label
                            // left + 6 + label width + icon width + 8, which is 75 with the
                            // defaults. A value must be strictly greater than this to be accepted.
                            // Without a label, any value above LEFT_SPACE is accepted.
                            intMinLeft = intLeftLblLabel + MID_SPACE + intWidthLblLabel +
                                    picIconBox.Width + MID_PIC;
                        }
                        else
                        {
                            intMinLeft = LEFT_SPACE;
                        }
                        if (value > intMinLeft)
                        {
                            //The icon and unit move with the text box; the label stays where it is
                            this.Width += (value - iLeftTemp);

                            intLeftText = value;
                            picIconBox.Left += (value - iLeftTemp);

                            if (blnVisibleUnit)
                            {
                                intLeftUnit = intLeftText + MID_SPACE + intTextWidth;
                            }
                        }
                        UpdateControls();
                    }
                }
                catch (ArgumentNullException) { }
            }
        }

        /// <summary>
        /// Gets or sets the width of the tag-label 
        /// </summary>
        [Category("DTM-Tag"), Description("Gets or sets the Width of the Tag-Label in the Control")]
        public int WidthLabel
        {
            get
            {
                return intWidthLblLabel;
            }
            set
            {
                try
                {
                    if (blnSupressResize && (null != lblLabel))
                    {
                        // Unlike TextWidth, this has no lower bound. Width changes by the
                        // difference, and everything right of the label shifts. For example, a
                        // width of 45 changed to 60 gives icon 66, text 90, unit 156 and Width +
                        // 15.
                        int iLeftTemp = intWidthLblLabel;
                        intWidthLblLabel = value;

                        //To Adjust accordingly with the resizing the label
                        this.Width += (intWidthLblLabel - iLeftTemp);

                        picIconBox.Left = intLeftLblLabel + intWidthLblLabel + MID_SPACE;
                        intLeftText = picIconBox.Left + MID_PIC + picIconBox.Width;
                        intLeftUnit = intTextWidth + MID_SPACE + intLeftText;
                        UpdateControls();
                    }
                }
                catch (ArgumentNullException) { }
            }
        }

        /// <summary>
        /// Gets or sets the width of the unit-label
        /// </summary>
        [Category("DTM-Unit"), Description("Gets or sets the Width of the Label-Unit in the Control")]
        public int WidthUnit
        {
            get
            {
                return intWidthUnit;
            }
            set
            {
                try
                {
                    if (blnSupressResize && (null != lblUnit))
                    {
                        int iLeftTemp = intWidthUnit;
                        intWidthUnit = value;

                        //To Adjust accordingly with the resizing the Unit
                        this.Width += (intWidthUnit - iLeftTemp);
                        // The icon, text and unit lefts are rebuilt from the label position, so a
                        // new unit width changes only the unit's own width and the control width.
                        // Without a label the icon goes to the left edge.
                        if (lblLabel != null)
                        {
                            picIconBox.Left = intLeftLblLabel + intWidthLblLabel + MID_SPACE;
                        }
                        else if (!blnVisibleLabel)
                        {
                            picIconBox.Left = LEFT_SPACE;
                        }
                        intLeftText = picIconBox.Left + MID_PIC + picIconBox.Width;
                        intLeftUnit = intTextWidth + MID_SPACE + intLeftText;
                        UpdateControls();
                    }
                }
                catch (ArgumentNullException) { }
            }
        }

        /// <summary>
        /// Gets or sets the width of the textbox control.
        /// </summary>
        [Category("DTM-Text"), Description("Gets or sets the Width of the TextBox in the Control.")]
        public int TextWidth
        {
            get
            {
                return intTextWidth;
            }
            set
            {
                try
                {
                    if (blnSupressResize)
                    {
                        int iLeftTemp = intTextWidth;

                        //Length of the textbox  has a minimum
                        if (value <= MIN_WIDTH_TXT)
                        {
                            // Values up to 60 become 60, so this property never makes the text box
                            // narrower than MIN_WIDTH_TXT. The lefts right of it are then rebuilt,
                            // and Width changes by the difference.
                            intTextWidth = MIN_WIDTH_TXT;
                        }
                        else
                        {
                            intTextWidth = value;
                        }
                        //To Adjust accordingly with the resizing the textbox control
                        this.Width += (intTextWidth - iLeftTemp);

                        if (lblLabel != null)
                        {
                            picIconBox.Left = intLeftLblLabel + intWidthLblLabel + MID_SPACE;
                        }
                        else if (!blnVisibleLabel)
                        {
                            picIconBox.Left = LEFT_SPACE;
                        }
                        intLeftText = picIconBox.Left + MID_PIC + picIconBox.Width;
                        intLeftUnit = intTextWidth + MID_SPACE + intLeftText;
                        UpdateControls();
                    }
                }
                catch (ArgumentNullException) { }
            }
        }

        /// <summary>
        /// Gets or sets weather the label should b visible or not.
        /// </summary>
        [Category("DTM-Tag"), Description("If true, the Tag-Label is visible, othere invisible.")]
        public bool VisibleLabel
        {
            get
            {
                return blnVisibleLabel;
            }
            set
            {
                try
                {
                    if (value != blnVisibleLabel)
                    {
                        blnVisibleLabel = value;
                        if (value)
                        {
                            // AddLabel builds a fresh Label each time, taking the stored caption
                            // and alignment, so a caption set while the label was hidden still
                            // appears.
                            AddLabel();
                        }
                        else
                        {
                            RemoveLabel();
                        }                        
                        // The add or remove must come first, because ControlResize picks its
                        // branch from whether lblLabel is null. Resizing is switched on for this
                        // one call so the row is re-laid out even while suppressed. The previous
                        // SuppressResize value is restored before VisibleLabelChanged fires, so
                        // handlers see the final layout.
                        bool blnTempSupressResize = blnSupressResize;
                        blnSupressResize = false;
                        ControlResize();
                        blnSupressResize = blnTempSupressResize;
                        OnVisibleLabelChanged(new EventArgs());  
                    }
                }
                catch (ArgumentNullException) { }
            }
        }

        /// <summary>
        /// Gets or sets weather the unit should b visible or not.
        /// </summary>
        [Category("DTM-Unit"), Description("If true, the Unit-Label is visible, othere invisible.")]
        public bool VisibleUnit
        {
            get
            {
                return blnVisibleUnit;
            }
            set
            {
                try
                {
                    if (value != blnVisibleUnit)
                    {
                        try
                        {
                            // The flag is set before the swap. If a NullReferenceException escapes
                            // the swap, it is traced, the flag keeps the new value and
                            // VisibleUnitChanged is not raised.
                            blnVisibleUnit = value;
                            if (value)
                            {
                                AddUnit();
                            }
                            else
                            {
                                RemoveUnit();
                            }
                            bool blnTempSupressResize = blnSupressResize;
                            blnSupressResize = false;
                            ControlResize();
                            blnSupressResize = blnTempSupressResize;
                            OnVisibleUnitChanged(new EventArgs());
                        }
                        catch (NullReferenceException ex)
                        {
                            TraceMessage(enmTraceLevel.TRC_ERROR, ex.Message);
                            return;
                        }
                    }
                }
                catch (ArgumentNullException) { }
            }
        }

        /// <summary>
        /// Gets or sets the icon for the warning.
        /// </summary>
        [Category("DTM-Control"), Description("Gets or sets the icon in the picture box of the control.")]
        public ParameterIcon SetIcon
        {
            get
            {
                return enmParameterIcon;
            }
            set
            {
                try
                {
               
                // Calls from another thread are posted with BeginInvoke and return before the icon
                // changes, so reading SetIcon right afterwards may still give the old value.
                if (this.InvokeRequired)
                {
                    MethodInvoker SetIcontoPictureBoxInvoked = delegate
                    {                        
                        SetIconToPictureBox(value);
                    };
                    this.BeginInvoke(SetIcontoPictureBoxInvoked);
                }
                else
                {
                    SetIconToPictureBox(value);
                }                
                }
                catch (ArgumentNullException) { }
            }
        }

        /// <summary>
        /// Gets or Sets the alignment of the label text.
        /// </summary>
        [Browsable(true)]
        [Category("DTM-Tag"), Description("Gets or sets the Alignmentof the text in the Tag-Label.")]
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
                    // Stored even when there is no label, so AddLabel can apply it later.
                    objLblTextAlign = value;
                    if (null != lblLabel)
                    {
                        lblLabel.TextAlign = objLblTextAlign;
                    }
                }
                catch (ArgumentNullException) { }
            }
        }

        /// <summary>
        /// Gets or Sets the alignment of the unit text.
        /// </summary>
        [Browsable(true)]
        [Category("DTM-Unit"), Description("Gets or sets the Alignmentof the text in the Unit-Label")]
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
                    if (null != lblUnit)
                    {
                        lblUnit.TextAlign = objUntTextAlign;
                    }
                }
                catch (ArgumentNullException) { }
            }
        }

        /// <summary>
        /// Gets or Sets the text in the label control
        /// </summary>
        [Browsable(true)]
        [Category("DTM-Tag"), Description("Gets or sets the Text in the Tag-Label")]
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
                    // The caption is kept while the label is removed, and AddLabel restores it.
                    strCaptionLabel = value;
                    if (null != lblLabel)
                    {
                        lblLabel.Text = strCaptionLabel;
                        lblLabel.TextAlign = objLblTextAlign;                                             
                    }
                }
                catch (ArgumentNullException) { }
            }
        }        

        /// <summary>
        /// Gets or Sets the text in the unit control
        /// </summary>
        [Browsable(true)]
        [Category("DTM-Unit"), Description("Gets or sets the Text in the Unit-Label")]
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
                    // The caption is kept while the unit is removed, and AddUnit restores it.
                    strCaptionUnit = value;
                    if (null != lblUnit)
                    {
                        lblUnit.Text = strCaptionUnit;
                        lblUnit.TextAlign = objUntTextAlign;
                    }
                }
                catch (ArgumentNullException) { }
            }
        }

        #region Properties with get and set accesors to the main text box control
        /// <summary>
        /// Gets or sets a value indicating whether pressing ENTER in a multiline DTG TextBox control creates a new line of text in the control or activates the default button for the form.
        /// </summary>
        /// <returns>
        /// true if pressing ENTER in a multiline DTG TextBox control creates a new line of text in the control; false if pressing ENTER in the control activates the default button for the form. The default is false.
        /// </returns>
        /// /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="c:" Write="c:"/><IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.EventLogPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/></PermissionSet>
        [Category("DTM-Control"), Description("Gets or sets a value indicating whether pressing ENTER in a multiline DTG TextBox control creates a new line of text in the control or activates the default button for the form.")] 
        public bool AcceptsReturn 
        {
            get
            {
                return txtCtrl.AcceptsReturn;
            }
            set
            {
                txtCtrl.AcceptsReturn=value;
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether pressing the TAB key in a multiline text box control types a TAB character in the control instead of moving the focus to the next control in the tab order.
        /// </summary>
        /// <returns>
        /// true if pressing the TAB key in a multiline TextBox control types a TAB character in the control instead of moving the focus to the next control in the tab order; false if pressing the TAB key moves the focus. The default is false.
        /// </returns>
        /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="c:" Write="c:"/><IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.EventLogPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/></PermissionSet>
        [DefaultValue(false), Category("DTM-Control"), Description("Gets or sets a value indicating whether pressing the TAB key in a multiline text box control types a TAB character in the control instead of moving the focus to the next control in the tab order.")]
        public bool AcceptsTab
        {
            get
            {
                return txtCtrl.AcceptsTab;
            }
            set
            {
                txtCtrl.AcceptsTab=value;
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether the control can accept data that the user drags onto it.
        /// </summary>
        /// <returns>
        /// true if drag-and-drop operations are allowed in the control; otherwise, false. The default is false.
        /// </returns>
        /// /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="c:\" Write="c:\" Append="c:\" PathDiscovery="c:\"/><IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.EventLogPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/></PermissionSet>
        [Category("DTM-Control"), Description("Gets or sets a value indicating whether the control can accept data that the user drags onto it.")] 
        public bool AllowDrop 
        {
            get
            {
                return txtCtrl.AllowDrop;
            }
            set
            {
                txtCtrl.AllowDrop=value;
            }
        }
        /// <summary>
        /// Gets a custom System.Collections.Specialized.StringCollection to use when the AutoCompleteSource property is set to CustomSource.
        /// </summary>
        /// <returns>
        /// A custom System.Collections.Specialized.StringCollection to use when the System.Windows.Forms.TextBox.AutoCompleteSource property is set to System.Windows.Forms.AutoCompleteSource.CustomSource.
        /// </returns>
        /// /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="c:" Write="c:"/><IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.EventLogPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/></PermissionSet>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),Editor("System.Windows.Forms.Design.ListControlStringCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor)), Browsable(true),EditorBrowsable(EditorBrowsableState.Always),  Localizable(true), Category("DTM-Control"), Description("Gets or sets a custom System.Collections.Specialized.StringCollection to use when the AutoCompleteSource property is set to CustomSource.")] 
        public AutoCompleteStringCollection AutoCompleteCustomSource 
        {
            get
            {
                return txtCtrl.AutoCompleteCustomSource;
            }
        }
        /// <summary>
        /// Gets or sets an option that controls how automatic completion works for the TextBox.
        /// </summary>
        /// <returns>
        /// One of the AutoCompleteMode values. The default is "None".
        /// </returns>
        /// /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="c:" Write="c:"/><IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.EventLogPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/></PermissionSet>
        [Category("DTM-Control"), Description("Gets or sets an option that controls how automatic completion works for the TextBox.")] 
        public AutoCompleteMode AutoCompleteMode 
        {
            get
            {
                return txtCtrl.AutoCompleteMode;
            }
            set
            {
                txtCtrl.AutoCompleteMode=value;
            }
        }
        /// <summary>
        /// Gets or sets a value specifying the source of complete strings used for automatic completion.
        /// </summary>
        /// <returns>
        /// One of the AutoCompleteSource values. The default is "None".
        /// </returns>
        /// /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="c:" Write="c:"/><IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.EventLogPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/></PermissionSet>
        [Category("DTM-Control"), Description("Gets or sets a value specifying the source of complete strings used for automatic completion.")] 
        public AutoCompleteSource AutoCompleteSource 
        {
            get
            {
                return txtCtrl.AutoCompleteSource;
            }
            set
            {
                txtCtrl.AutoCompleteSource=value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the height of the control automatically adjusts when the font assigned to the control is changed. 
        /// </summary>
        /// <returns>
        /// true if the control height adjusts to fit the text; otherwise, false. The default is true.
        /// </returns>
        /// /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="c:" Write="c:"/><IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.EventLogPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/></PermissionSet>
        [Localizable(true), Category("DTM-Control"), Description("Gets or sets a value indicating whether the height of the control automatically adjusts when the font assigned to the control is changed. ")] 
        public override bool AutoSize 
        {
            get
            {
                return txtCtrl.AutoSize;
            }
            set
            {
                txtCtrl.AutoSize=value;
            }
        }
        /// <summary>
        /// Gets or sets the background color of the textbox.
        /// </summary>
        /// <returns>
        /// A System.Drawing.Color that represents the DTG text box control's background color. The default depends on the user's Microsoft Windows settings.
        /// </returns>
        /// /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="c:" Write="c:"/><IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.EventLogPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/></PermissionSet>
        [Bindable(true), Category("DTM-Control"), Description("Gets or sets the background color of the textbox.")] 
        public Color BackColorControl 
        {
            get
            {
                // While read-only the text box is hidden, so the colour captured from it at
                // construction, or when editing was last restored, is returned instead.
                if (txtCtrl.Visible)
                {
                    return txtCtrl.BackColor;
                }
                return clrBackColor;
            }
            set
            {
            }
        }
        /// <summary>
        /// Gets or sets the border type of the DTG text box control.
        /// </summary>
        /// <returns>
        /// One of the BorderStyle values. The default is BorderStyle.Fixed3D.
        /// </returns>
        /// <exception cref="T:System.ComponentModel.InvalidEnumArgumentException">The value provided is not a valid BorderStyle.</exception>
        /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="c:" Write="c:"/><IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.EventLogPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/></PermissionSet>
        [Category("DTM-Control"), Description("")] 
        public BorderStyle BorderStyle 
        {
            get
            {
                return txtCtrl.BorderStyle;
            }
            set
            {
                txtCtrl.BorderStyle=value;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the user can undo the previous operation in a text box.
        /// </summary>
        /// <returns>
        /// true if the undo operation can be performed; otherwise, false.
        /// </returns>
        /// /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="c:" Write="c:"/><IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.EventLogPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/></PermissionSet>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Category("DTM-Control"), Description("")] 
        public bool CanUndo 
        {
            get
            {
                return txtCtrl.CanUndo;
            }
        }
        /// <summary>
        /// Gets or sets whether the TextBox control modifies the case of characters as they are typed.
        /// </summary>
        /// <returns>
        /// One of the CharacterCasing values indicating the case of characters in the DTG text box control. The default is Normal.
        /// </returns>
        /// /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="c:" Write="c:"/><IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.EventLogPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/></PermissionSet>
        [Category("DTM-Control"), Description("Gets or sets whether the TextBox control modifies the case of characters as they are typed.")] 
        public CharacterCasing CharacterCasing 
        {
            get
            {
                return txtCtrl.CharacterCasing;
            }
            set
            {
                txtCtrl.CharacterCasing=value;
            }
        }

        private bool Editable
        {
            get { return blnEditable; }
            set
            {
                blnEditable = value;
                // Going read-only first tears down any existing read-only label and then builds a
                // new one, so repeated calls never stack labels. RemoveROLabel(false) keeps the
                // text box hidden in between. From another thread both steps are posted in this
                // order and run in the same order on the UI thread.
                if (!blnEditable)
                {
                    if (this.InvokeRequired)
                    {
                        MethodInvoker RemoveROLabelInvoked = delegate
                        {
                            RemoveROLabel(false);
                        };
                        this.BeginInvoke(RemoveROLabelInvoked);

                        MethodInvoker AddReadOnlyLableInvoked = delegate
                        {
                            AddReadOnlyLable();
                        };
                        this.BeginInvoke(AddReadOnlyLableInvoked);
                    }
                    else
                    {
                        RemoveROLabel(false);
                        AddReadOnlyLable();
                    }
                }
                else
                {
                    // Going editable drops the read-only label, shows the text box again and
                    // re-reads its back colour.
                    if (this.InvokeRequired)
                    {
                        MethodInvoker RemoveROLabelInvoked1 = delegate
                        {
                            RemoveROLabel(true);
                        };
                        this.BeginInvoke(RemoveROLabelInvoked1);
                    }
                    else
                    {
                        RemoveROLabel(true);
                    }
                }
            }
        }     
        /// <summary>
        /// Gets or sets the foreground color of the control.
        /// </summary>
        /// <returns>
        /// A System.Drawing.Color that is the foreground color of the control. The default is the value of the ForeColor property of the control's container.
        /// </returns>
        /// <exception cref="T:System.ArgumentException">The specified value is an Empty color.</exception>
        /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="c:" Write="c:"/><IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.EventLogPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/></PermissionSet>
        [Category("DTM-Control"), Description("Gets or sets the foreground color of the control.")] 
        public Color ForeColor 
        {
            get
            {
                if (null != lblTextRO)
                {
                    return lblTextRO.ForeColor;
                }
                return clrForeColor;
            }
            set
            {
                // The colour is stored so the getter has a value while no read-only label exists.
                // It is applied only to whichever view is current, not to both.
                clrForeColor=value;
                if (null != lblTextRO)
                {
                    lblTextRO.ForeColor = value;
                }
                else
                {
                    txtCtrl.ForeColor=clrForeColor;
                }
            }
        }
        /// <summary>
        /// Gets or sets the font of the text displayed by the control
        /// </summary>
        /// <returns>
        /// The Font of the DTG text box control.
        /// </returns>
        /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="c:" Write="c:"/><IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.EventLogPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/></PermissionSet>
        [Localizable(true), Category("DTM-Control"), Description("Gets or sets the font of the text displayed by the control")] 
        public Font Font 
        {
            get
            {
                return txtCtrl.Font;
            }
            set
            {
                // Only the text box font changes; the caption and unit labels keep their own
                // fonts.
                txtCtrl.Font=value;
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether the selected text in the DTG text box control remains highlighted when the control loses focus.
        /// </summary>
        /// <returns>
        /// true if the selected text does not appear highlighted when the DTG text box control loses the input focus; otherwise, false. The default is true.
        /// </returns>
        /// /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="c:" Write="c:"/><IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.EventLogPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/></PermissionSet>
        [Category("DTM-Control"), Description("Gets or sets a value indicating whether the selected text in the DTG text box control remains highlighted when the control loses focus.")] 
        public bool HideSelection 
        {
            get
            {
                return txtCtrl.HideSelection;
            }
            set
            {
                txtCtrl.HideSelection=value;
            }
        }

        [Browsable(true), CategoryAttribute("DTM")]
        public bool ShowIcon
        {
            get { return blnShowIcon; }
            set { blnShowIcon = value; }
        }
        private bool blnShowIcon = true;
        /// <summary>
        /// Gets or sets the lines of text in a DTG text box control
        /// </summary>
        /// <returns>
        /// A System.String array that represents the lines of text in a DTG text box control.
        /// </returns>
        /// /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="c:" Write="c:"/><IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.EventLogPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/></PermissionSet>
        [Localizable(true), Category("DTM-Control"), Description("Gets or sets the lines of text in a DTG text box control")] 
        public string[] Lines 
        {
            get
            {
                return txtCtrl.Lines;
            }
            set
            {
                txtCtrl.Lines=value;
            }
        }
        /// <summary>
        /// Gets or sets the maximum number of characters the user can type or paste into the DTG text box control.
        /// </summary>
        /// <returns>
        /// The number of characters that can be entered into the DTG text box control.
        /// </returns>
        /// /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="c:" Write="c:"/><IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.EventLogPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/></PermissionSet>
        [Localizable(true), Category("DTM-Control"), Description("Gets or sets the maximum number of characters the user can type or paste into the DTG text box control.")] 
        public int MaxLength 
        {
            get
            {
                return txtCtrl.MaxLength;
            }
            set
            {
                txtCtrl.MaxLength=value;
            }
        }
        /// <summary>
        /// Gets or sets a value that indicates that the DTG text box control has been modified by the user since the control was created or its contents were last set.
        /// </summary>
        /// <returns>
        /// true if the contents of the DTG text box control have been modified; otherwise, false.
        /// </returns>
        /// /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="c:" Write="c:"/><IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.EventLogPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/></PermissionSet>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Category("DTM-Control"), Description("Gets or sets a value that indicates that the DTG text box control has been modified by the user since the control was created or its contents were last set.")] 
        public bool Modified 
        {
            get
            {
                return txtCtrl.Modified;
            }
            set
            {
                txtCtrl.Modified=value;
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether this is a multiline DTG TextBox control.
        /// </summary>
        /// <returns>
        /// Returns true if this is a multiline DTG TextBox control; otherwise, false. The default is false.
        /// </returns>
        /// <exception cref="T:System.InvalidOperationException">The DTG text box control is a multiline control and an attempt was made to set the BackgroundImage property.</exception>
        /// /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="c:" Write="c:"/><IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.EventLogPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/></PermissionSet>
        [Category("DTM-Control"), Description("Gets or sets a value indicating whether this is a multiline DTG TextBox control.")] 
        public bool Multiline 
        {
            get
            {
                return txtCtrl.Multiline;
            }
            set
            {
                txtCtrl.Multiline=value;
            }
        }
        /// <summary>
        /// Gets or sets the character used to mask characters of a password in a single-line DTG TextBox control.
        /// </summary>
        /// <returns>
        /// The character to be displayed in place of the actual characters that are typed into the DTG TextBox control.
        /// </returns>
        /// /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="c:" Write="c:"/><IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.EventLogPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/></PermissionSet>
        [Localizable(true), Category("DTM-Control"), Description("Gets or sets the character used to mask characters of a password in a single-line DTG TextBox control.")] 
        public char PasswordChar 
        {
            get
            {
                try
                {
                    // Falls back to '*' if the text box is gone or disposed, so masking during
                    // teardown still has a character to use.
                    return txtCtrl.PasswordChar;
                }
                catch (NullReferenceException)
                {
                    return '*';
                }
                catch (ObjectDisposedException)
                {
                    return '*';
                }
            }
            set
            {
                try
                {
                    // Assignments made while the text box is gone or disposed are dropped without
                    // an error.
                    txtCtrl.PasswordChar = value;
                }
                catch (NullReferenceException)
                {}
                catch (ObjectDisposedException)
                {}
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether text in the DTG text box is read-only.
        /// </summary>
        /// <returns>
        /// true if the DTG text box has a read-only state of true; otherwise, false. The default is false.
        /// </returns>
        /// /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="c:" Write="c:"/><IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.EventLogPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/></PermissionSet>
        [Category("DTM-Control"), Description("Gets or sets a value indicating whether text in the DTG text box is read-only.")] 
        public bool ReadOnly 
        {
            get
            {
                // ReadOnly is the inverse of blnEditable. That flag changes at once, so while a
                // cross-thread change is still queued, ReadOnly already reports the new state.
                return !Editable;
            }
            set
            {
                // blnEditable equal to value means the requested state differs from the current
                // one, so Editable runs only on an actual change. The inner TextBox.ReadOnly is
                // not touched; editing is blocked by hiding the text box and showing lblTextRO in
                // its place.
                if (blnEditable == value)
                {
                    Editable = !value;
                }
            }
        }
        /// <summary>
        /// Gets or sets which scroll bars should appear in a multiline DTG TextBox control.
        /// </summary>
        /// <returns>
        /// One of the ScrollBars values indicating the scroll bars that are displayed on the DTG text box control. The default is ScrollBars.None.
        /// </returns>
        /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="c:" Write="c:"/><IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.EventLogPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/></PermissionSet>
        [Localizable(true), Category("DTM-Control"), Description("Gets or sets which scroll bars should appear in a multiline DTG TextBox control.")] 
        public ScrollBars ScrollBars 
        {
            get
            {
                return txtCtrl.ScrollBars;
            }
            set
            {
                txtCtrl.ScrollBars=value;
            }
        }
        /// <summary>
        /// Gets or sets the currently selected text in the DTG TextBox control.
        /// </summary>
        /// <returns>
        /// A System.String that represents the currently selected text in the DTG TextBox control.
        /// </returns>
        /// /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="c:" Write="c:"/><IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.EventLogPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/></PermissionSet>
        /// <inheritdoc cref="T:System.Windows.Forms.TextBox" path="/PermissionSet"/>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Category("DTM-Control"), Description("")] 
        public string SelectedText 
        {
            get
            {
                return txtCtrl.SelectedText;
            }
            set
            {
                txtCtrl.SelectedText=value;
            }
        }
        /// <summary>
        /// Gets or sets the number of characters selected in the text box.
        /// </summary>
        /// <returns>
        /// The number of characters selected in the text box.
        /// </returns>
        /// <exception cref="T:System.ArgumentException">The Length property is set to a negative number.</exception>
        /// /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="c:" Write="c:"/><IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.EventLogPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/></PermissionSet>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Category("DTM-Control"), Description("Gets or sets the number of characters selected in the text box.")] 
        public int SelectionLength 
        {
            get
            {
                return txtCtrl.SelectionLength;
            }
            set
            {
                txtCtrl.SelectionLength=value;
            }
        }
        /// <summary>
        /// Gets or sets the starting point of text selected in the text box.
        /// </summary>
        /// <returns>
        /// The starting position of text selected in the text box.
        /// </returns>
        /// <exception cref="T:System.ArgumentException">The SelectionStart property is set to a value that is less than 0.</exception>
        /// /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="c:" Write="c:"/><IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.EventLogPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/></PermissionSet>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("DTM-Control"), Description("Gets or sets the starting point of text selected in the text box.")] 
        public int SelectionStart 
        {
            get
            {
                return txtCtrl.SelectionStart;
            }
            set
            {
                txtCtrl.SelectionStart=value;
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether the defined shortcuts are enabled.
        /// </summary>
        /// <returns>
        /// Returns true if the DTG text box has a shortcut set for cut, copy and paste operations on the Edit menu; otherwise false. The default is true.
        /// </returns>
        /// /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="c:" Write="c:"/><IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.EventLogPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/></PermissionSet>
        [DefaultValue(true), Category("DTM-Control"), Description("Gets or sets a value indicating whether the defined shortcuts are enabled.")] 
        public bool ShortcutsEnabled 
        {
            get
            {
                return txtCtrl.ShortcutsEnabled;
            }
            set
            {
                txtCtrl.ShortcutsEnabled=value;
            }
        }
        /// <summary>
        /// Gets or sets the current text in the text box.
        /// </summary>
        /// <returns>
        /// A System.String consisiting the current text.
        /// </returns>
        /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="c:" Write="c:"/><IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.EventLogPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/></PermissionSet>
        [Browsable(true), Category("DTM-Control"), Description("Gets or sets the current text in the text box.")] 
        public override string Text 
        {
            get
            {
                return txtCtrl.Text;
            }
            set
            {
                // The text box always gets the raw value, so Text returns it unchanged even while
                // the read-only label shows a formatted or masked form.
                txtCtrl.Text=value;
                // In read-only mode both the text box and lblTextRO forward TextChanged, so one
                // assignment can raise TextChanged on this control twice.
                if (null != lblTextRO)
                {
                    // Formatting is checked first, so a space-constrained control shows the
                    // ValueConversion result and no mask. Otherwise PasswordString writes the mask
                    // into the label and returns true, and only when no mask applies is the raw
                    // text copied.
                    if (blnSpaceConstraint)
                    {
                        lblTextRO.Text = ValueConversion(value);
                    }
                    else
                    {
                        if (!PasswordString())
                        {
                            lblTextRO.Text = value;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Gets or sets how text is aligned in a DTG TextBox control.
        /// </summary>
        /// <returns>
        /// One of the System.Windows.Forms.HorizontalAlignment values. The default is System.Windows.Forms.HorizontalAlignment.Left.
        /// </returns>
        /// <exception cref="T:System.ComponentModel.InvalidEnumArgumentException">The value provided is not a valid HorizontalAlignment.</exception>
        /// 
        [Localizable(true), Category("DTM-Control"), Description("Gets or sets how text is aligned in a DTG TextBox control.")]
        public HorizontalAlignment TextAlign 
        {
            get
            {
                return txtCtrl.TextAlign;
            }
            set
            {
                txtCtrl.TextAlign=value;
                if (null != lblTextRO)
                {
                    // A label has no horizontal-only alignment, so each HorizontalAlignment maps
                    // to the Middle row of ContentAlignment. Anything other than Center or Left
                    // becomes MiddleRight.
                    if (value == HorizontalAlignment.Center)
                        lblTextRO.TextAlign = ContentAlignment.MiddleCenter;
                    else if (value == HorizontalAlignment.Left)
                        lblTextRO.TextAlign = ContentAlignment.MiddleLeft;
                    else
                        lblTextRO.TextAlign = ContentAlignment.MiddleRight;
                }
            }
        }
        /// <summary>
        /// Gets the length of text in the control.
        /// </summary>
        /// <returns>
        /// The number of characters contained in the text of the control.
        /// </returns>
        /// /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="c:" Write="c:"/><IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.EventLogPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/></PermissionSet>
        [Browsable(false), Category("DTM-Control"), Description("Gets the length of text in the control.")] 
        public int TextLength 
        {
            get
            {
                return txtCtrl.TextLength;
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether the text in the TextBox control should appear as the default password character.
        /// </summary>
        /// <returns>
        /// true if text in the control appears as the default password character; otherwise, false.
        /// </returns>
        /// /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="c:" Write="c:"/><IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.EventLogPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/></PermissionSet>
        [Category("DTM-Control"), Description("Gets or sets a value indicating whether the text in the TextBox control should appear as the default password character.")] 
        public bool UseSystemPasswordChar 
        {
            get
            {
                return txtCtrl.UseSystemPasswordChar;
            }
            set
            {
                txtCtrl.UseSystemPasswordChar=value;
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether a multiline DTG text box control automatically wraps words to the beginning of the next line when necessary
        /// </summary>
        /// <returns>
        /// true if the multiline DTG text box control wraps words to the beginning of the next line when necessary; false if the DTG text box control automatically scrolls horizontally when text is entered. The default is true.
        /// </returns>
        /// /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="c:" Write="c:"/><IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.PerformanceCounterPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/><IPermission class="System.Diagnostics.EventLogPermission, System, Version=1.0.5000.0, Culture=Neutral, PublicKeyToken=b03f5f7f11d50a3a" version="1" Unrestricted="true"/></PermissionSet>
        [Localizable(true), Category("DTM-Control"), Description("Indicates whether a multiline DTG text box control automatically wraps words to the beginning of the next line when necessary")] 
        public bool WordWrap 
        {
            get
            {
                return txtCtrl.WordWrap;
            }
            set
            {
                txtCtrl.WordWrap=value;
            }
        }
        #endregion

        /// <summary>
        /// Sets whether the formatted read-only value is an output variable.
        /// </summary>
        public bool OutputCurrent
        {
            set
            {
                // Read only by ValueConversion. A read-only label already showing keeps its text
                // until Text is set again or read-only is re-entered.
                blnOutputVariable = value;
            }
        }

        #endregion PROPERTIES

        #region PRIVATE METHODS
        
        private void SetIconToPictureBox(ParameterIcon icon)
        {
            if (!CreateInstance())
            {
                Trace.WriteLine("Error occured while creating instance");
                return;
            }
            // With ShowIcon false the box is cleared and the requested icon is not stored, so
            // SetIcon keeps returning the previous value. Turning ShowIcon off does not by itself
            // remove an icon already shown; only the next SetIcon does.
            if (!blnShowIcon)
            {
                picIconBox.Image = null;
                return;
            }
            enmParameterIcon = icon;

            Icon TempIcon = null;
            switch (icon)
            {
                case ParameterIcon.Modified:
                    // Each icon is requested at 16 x 16 from the resource server, and the box
                    // receives a Bitmap made with ToBitmap.
                    TempIcon = new Icon(rServer.GetIcon("value_is_changed_by_user"),
                                                        new Size(PIC_WIDTH, PIC_WIDTH));
                    break;
                case ParameterIcon.Insecure:
                    TempIcon = new Icon(rServer.GetIcon("insecure_value"), new Size(PIC_WIDTH, PIC_WIDTH));
                    break;
                case ParameterIcon.Invalid:
                    TempIcon = new Icon(rServer.GetIcon("invalide_value"), new Size(PIC_WIDTH, PIC_WIDTH));
                    break;
                case ParameterIcon.Refresh:
                    TempIcon = new Icon(rServer.GetIcon("dynamic_value"), new Size(PIC_WIDTH, PIC_WIDTH));
                    break;
                // Any other value, including None, leaves the box without an image.
                default:            //Take it as no icon..
                    TempIcon = null;
                    break;
            }

            if (icon != ParameterIcon.None)
            {
                picIconBox.Image = TempIcon != null ? TempIcon.ToBitmap() : null; ;
            }
            else
            {
                picIconBox.Image = null;
            }
   
        }


        /// <summary>
        /// Adds a read only label to the control. The label control is visible if the Readonly property of the control is set to yes. The
        /// text in the text box control is displayed in the label, such that the textbox looks like the text label.
        /// </summary>
        private void AddReadOnlyLable()
        {
            // A new label is built each time read-only is entered. It sits at the text box left, 3
            // pixels down to line up with the caption labels. It takes the text box width and has
            // a transparent background so the control's own colour shows through.
            lblTextRO = new Label();
            lblTextRO.Margin = new Padding(0);
            lblTextRO.Location = new Point(this.txtCtrl.Location.X,3);
            lblTextRO.Name = "lblTextRO";
            lblTextRO.AutoEllipsis = true;
            lblTextRO.BackColor = Color.Transparent;
            lblTextRO.AutoSize = false;
            
            if (txtCtrl.TextAlign == HorizontalAlignment.Right)
                lblTextRO.TextAlign = ContentAlignment.MiddleRight;
            else if (txtCtrl.TextAlign == HorizontalAlignment.Center)
                lblTextRO.TextAlign = ContentAlignment.MiddleCenter;
            else
                lblTextRO.TextAlign = ContentAlignment.MiddleLeft;
            lblTextRO.Size = new Size(this.txtCtrl.Width, 14);

            // This follows the same display rule as the Text setter: formatted when
            // space-constrained, masked when a password character is set, otherwise the raw text.
            // In the masked case PasswordString has already filled the label.
            if (blnSpaceConstraint)
            {
                lblTextRO.Text = ValueConversion(this.txtCtrl.Text);
            }
            else
            {
                if (!PasswordString())
                {
                    lblTextRO.Text = this.txtCtrl.Text;
                }
            }
            // The text box is hidden rather than removed, so Text, the selection members and the
            // other text box members keep working on it.
            txtCtrl.Visible = false;
            lblTextRO.Visible = true;
            // Click and TextChanged on the label reuse the text box forwarders, so consumers get
            // the same events in both modes.
            lblTextRO.Click += textBoxCtrl_Click;
            lblTextRO.MouseHover += new System.EventHandler(this.lblLabelRO_MouseHover);
            lblTextRO.TextChanged += new System.EventHandler(textBoxCtrl_TextChanged);
            
            
            // The delegate runs at once on the current thread, which is the same as calling
            // Controls.Add directly. Editable has already moved the work to the UI thread.
            MethodInvoker AddInvetor = delegate
                                        {
                                            this.Controls.Add(lblTextRO);
                                        };
            AddInvetor();
            
        }

        /// <summary>
        /// helpr method to show password string. If the PasswordChar character is set 
        /// it will display the characters with password character
        /// </summary>
        /// <returns>bool</returns>
        private bool PasswordString()
        {
            // Any PasswordChar other than '\0', or UseSystemPasswordChar, counts as masked.
            // lblTextRO must already exist, since the mask is written straight into it. The mask
            // has one PasswordChar per character of the trimmed text; for example, " 1234 " gives
            // four.
            if (PasswordChar.CompareTo('\0') != 0 || UseSystemPasswordChar)
            {
                StringBuilder strPassword = new StringBuilder();
                for (int count = 0; count < txtCtrl.Text.Trim().Length; count++)
                {
                    strPassword.Append(PasswordChar);
                }
                lblTextRO.Text = strPassword.ToString();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Removes the read only label. 
        /// </summary>
        /// <param name="ShowTextBox">Sets the visibility of the readonly textbox control. If true, the TextBox is displayed</param>
        private void RemoveROLabel(bool ShowTextBox)
        {
            this.Controls.Remove(lblTextRO);
            // Clearing the reference is what sends Text, ForeColor and TextAlign back to the text
            // box.
            lblTextRO = null;

            if (ShowTextBox)
            {
                if (!txtCtrl.Visible)
                    txtCtrl.Visible = true;
                // The text box back colour is re-read so BackColorControl reports it once the box
                // is visible again.
                clrBackColor = txtCtrl.BackColor;
            }

        }

        /// <summary>
        /// Adds a label control to the main control.
        /// </summary>
        private void AddLabel()
        {
            // The location and size here are placeholders; the ControlResize call in VisibleLabel
            // replaces the left and width straight away. The caption and alignment come from the
            // stored fields, so values set while hidden are applied.
            lblLabel = new Label();
            lblLabel.Location = new Point(LEFT_SPACE, TOPSPACE + 3);
            lblLabel.Margin = new Padding(0);
            lblLabel.Name = "lblLabel";
            lblLabel.Size = new Size(MIN_WIDTH_LBL, 20);
            lblLabel.TabIndex = 2;
            lblLabel.Visible = true;
            lblLabel.TextAlign = objLblTextAlign;
            lblLabel.Text = strCaptionLabel;
            lblLabel.DoubleClick += new System.EventHandler(this.lblLabel_DoubleClick);
            lblLabel.MouseHover += new System.EventHandler(this.lblLabel_MouseHover);
            MethodInvoker AddInvetor = delegate
            {
                this.Controls.Add(lblLabel);
            };
            AddInvetor();
        }

        public void UseSpaceConstraint(bool bValue)
        {
            // Read only when the read-only text is next produced, by the Text setter or by
            // AddReadOnlyLable. A label already showing is not refreshed.
            blnSpaceConstraint = bValue;
        }

        protected void SetCurrentCulture(CultureInfo cInfo)
        {
            // Used only by ValueConversion; like the other display flags, it affects the next
            // read-only text and not the one already shown.
            objCurrentCultureInfo = cInfo;
        }

        /// <summary>
        /// Allow a maximum of 11 characters in the GUI. This will be done by converting 
        /// the real value to a value with range in 11 digits. Both integer and float values.
        /// This function would be used to convert the integer and float controls in the GUI.
        /// </summary>
        /// 
        private string ValueConversion(string strValue)
        {
            // Only non-integer parameters are reformatted, using the culture from
            // SetCurrentCulture and the OutputCurrent flag. Integer values pass through exactly as
            // given.
            if(blnNonInteger)
                return DTGHelper.FormatCyclicValue(strValue, objCurrentCultureInfo, blnOutputVariable);
            else
                return strValue;
        }

        /// <summary>
        /// Removes last zeros.
        /// </summary>
        /// <param name="strValue">The value required to trim.</param>
        /// <param name="iNum">Number of zeros that needs to be removed.</param>
        /// <returns>Revised String value.</returns>
        private string TrimLast(string strValue, int iNum)
        {
            // Removes at most iNum trailing '0' characters and stops at the first other character.
            // For example, ("1.2300", 3) gives "1.23" and ("1.20", 3) gives "1.2". Digits before a
            // decimal point are not treated differently, so ("100", 2) gives "1". Expects a
            // non-empty string: for "" both LastIndexOf and Length - 1 are -1, and Remove(-1)
            // throws ArgumentOutOfRangeException.
            while (iNum-- > 0)
            {
                if (strValue.LastIndexOf('0') == strValue.Length - 1)
                    strValue = strValue.Remove(strValue.Length - 1);
                else
                    return strValue;
            }

            return strValue;
        }


        /// <summary>
        /// Removes the label control to the main control.
        /// </summary>
        private void RemoveLabel()
        {
            this.Controls.Remove(lblLabel);
            lblLabel = null;
        }

        /// <summary>
        /// Removes the unit control to the main control.
        /// </summary>
        private void RemoveUnit()
        {
            this.Controls.Remove(lblUnit);
            lblUnit = null;
        }

        /// <summary>
        /// Adds a unit label control to the main control.
        /// </summary>
        private void AddUnit()
        {
             // As with AddLabel, left 141 and width 45 are placeholders that the ControlResize
             // call in VisibleUnit replaces straight away. The stored caption and alignment are
             // applied here.
             lblUnit = new Label();
             lblUnit.Location = new Point(141, 3);
             lblUnit.Margin =new Padding(0);
             lblUnit.Name = "lblUnit";
             lblUnit.Size = new Size(MIN_WIDTH_LBL,20);
             lblUnit.TabIndex = 3;
             lblUnit.Visible = true;
             lblUnit.Text = strCaptionUnit;
             lblUnit.TextAlign = objUntTextAlign;
             lblUnit.DoubleClick += new System.EventHandler(this.lblUnit_DoubleClick);
             lblUnit.MouseHover += new System.EventHandler(this.lblUnit_MouseHover);
             MethodInvoker AddInvetor = delegate
            {
                this.Controls.Add(lblUnit);
            };
            AddInvetor();
        }

        private bool CreateInstance()
        {
            // Creates the resource server on the first icon request and reuses it for all later
            // ones.
            if (rServer == null)
            {
                rServer = new ResourceServer();
            }
            return true;
        }
        /// <summary>
        /// sets the appropriate size to the user control.
        /// </summary>
        private void ControlResize()
        {
            // Recomputes every position and width from the current Width. The space beyond the
            // minimum sizes is shared in proportion to those minimums. It returns at once while
            // SuppressResize is true, so values set through LeftLabel, WidthLabel, TextWidth and
            // the other layout setters are kept. While it is false, any Resize replaces them.
            if (blnSupressResize)
                return;
            if (null != lblLabel)
            {
                if (null != lblUnit)
                {
                    // The row is laid out as label, MID_SPACE, icon, MID_PIC, text, MID_SPACE,
                    // unit. The fixed part is 60 + 45 + 15 + 16 + 12 + 8 = 156. The rest of Width
                    // is shared 60:45:15 out of 120, which is 0.5 for the text, 0.375 for the
                    // label and 0.125 for the unit.
                    int intTempWidth = MIN_WIDTH_TXT + MIN_WIDTH_LBL + MIN_WIDTH_UNT + picIconBox.Width + (2 * MID_SPACE) + MID_PIC;
                    float minTotalWidth = (float)(MIN_WIDTH_TXT + MIN_WIDTH_LBL + MIN_WIDTH_UNT);
                    float rateTxt = MIN_WIDTH_TXT / minTotalWidth;
                    float rateLbl = MIN_WIDTH_LBL / minTotalWidth;
                    float rateUnt = MIN_WIDTH_UNT / minTotalWidth;

                    // Example: Width 276 leaves 120 spare pixels, giving unit 15 + 15 = 30, label
                    // 45 + 45 = 90 and text 60 + 60 = 120. The lefts below become icon 96, text
                    // 120 and unit 246, so the row ends exactly at 276. The casts truncate toward
                    // zero, so uneven shares leave up to two pixels unused at the right. Below 156
                    // the shares turn negative and every part shrinks under its minimum.
                    intWidthUnit = MIN_WIDTH_UNT + (int)((this.Width - intTempWidth) * rateUnt);
                    intWidthLblLabel = MIN_WIDTH_LBL + (int)((this.Width - intTempWidth) * rateLbl);
                    intTextWidth = MIN_WIDTH_TXT + (int)((this.Width - intTempWidth) * rateTxt);

                    intLeftLblLabel = LEFT_SPACE;
                    picIconBox.Left = intLeftLblLabel + MID_SPACE + intWidthLblLabel;
                    intLeftText = picIconBox.Left + picIconBox.Width + MID_PIC;
                    intLeftUnit = intLeftText + intTextWidth + MID_SPACE;

                }
                else
                {
                    // Label without unit: the fixed part is 60 + 45 + 16 + 8 + 6 = 135, and the
                    // rest is shared 60:45 out of 105 between text and label.
                    int intTempWidth = MIN_WIDTH_TXT + MIN_WIDTH_LBL + picIconBox.Width + MID_PIC + MID_SPACE;
                    float minTotalWidth = (float)(MIN_WIDTH_TXT + MIN_WIDTH_LBL);
                    float rateTxt = MIN_WIDTH_TXT / minTotalWidth;
                    float rateLbl = MIN_WIDTH_LBL / minTotalWidth;

                    intWidthLblLabel = MIN_WIDTH_LBL + (int)((this.Width - intTempWidth) * rateLbl);
                    intTextWidth = MIN_WIDTH_TXT + (int)((this.Width - intTempWidth) * rateTxt);

                    intLeftLblLabel = LEFT_SPACE;
                    picIconBox.Left = intLeftLblLabel + MID_SPACE + intWidthLblLabel;
                    intLeftText = picIconBox.Left + picIconBox.Width + MID_PIC;

                    // The unit left is parked at LEFT_SPACE here; UpdateControls only applies it
                    // when a unit label exists.
                    intLeftUnit = LEFT_SPACE;

                }
            }
            else if (null != lblUnit)
            {
                // Unit without label: the icon moves to the left edge. The fixed part is 60 + 15 +
                // 16 + 8 + 6 = 105, and the rest is shared 60:15 between text and unit.
                int intTempWidth = MIN_WIDTH_TXT + MIN_WIDTH_UNT + picIconBox.Width + MID_PIC + MID_SPACE;
                float minTotalWidth = (float)(MIN_WIDTH_TXT + MIN_WIDTH_UNT);
                float rateTxt = MIN_WIDTH_TXT / minTotalWidth;
                float rateUnt = MIN_WIDTH_UNT / minTotalWidth;

                intWidthUnit = MIN_WIDTH_UNT + (int)((this.Width - intTempWidth) * rateUnt);
                intTextWidth = MIN_WIDTH_TXT + (int)((this.Width - intTempWidth) * rateTxt);

                intLeftLblLabel = LEFT_SPACE;
                picIconBox.Left = LEFT_SPACE;
                intLeftText = picIconBox.Left + picIconBox.Width + MID_PIC;
                intLeftUnit = intLeftText + intTextWidth + MID_SPACE;
            }
            else    //If the label and the unit is not there..
            {
                // The text box alone takes all remaining space. Its width works out to Width - 24;
                // for example, 162 gives 138, starting at left 24.
                int intTempWidth = MIN_WIDTH_TXT + picIconBox.Width + MID_PIC;

                intTextWidth = MIN_WIDTH_TXT + (this.Width - intTempWidth);
                intLeftLblLabel = LEFT_SPACE;
                picIconBox.Left = LEFT_SPACE;
                intLeftText = picIconBox.Left + picIconBox.Width + MID_PIC;
                intLeftUnit = LEFT_SPACE;

            }
            UpdateControls();
        }
        /// <summary>
        /// inorder to update the state of the three controls in their respective properties.
        /// </summary>
        private void UpdateControls()
        {
            // Pushes the computed layout onto whichever children currently exist; labels that have
            // been removed are null and skipped. Only the left and width of the labels change;
            // their top and height stay as they were created.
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

            if (txtCtrl != null)
            {
                // A single-line text box sets the height of the whole control, while a multiline
                // one is stretched to the control instead. Setting Height here raises Resize,
                // which runs ControlResize and comes back here. That nested pass assigns the same
                // height, which raises nothing more.
                if (!txtCtrl.Multiline)
                {
                    this.Height = txtCtrl.Height;
                }
                if (txtCtrl.Multiline)
                {
                    txtCtrl.Height = this.Height;
                }
                txtCtrl.Left = intLeftText;
                txtCtrl.Width = intTextWidth;
                txtCtrl.Top = TOPSPACE;
            }
            // The read-only label takes exactly the text box slot, so both views line up with the
            // caption and unit.
            if (lblTextRO != null)
            {
                lblTextRO.Left = intLeftText;
                lblTextRO.Width = intTextWidth;
            }

        }
        /// <summary>
        /// To check whether the string is bigger than '
        /// the allotted size in the case textbox in the readonly state
        /// </summary>
        /// <returns>bool</returns>
        bool CheckWidth(Label objLabel )
        {
            // Returns true when the text would not fit the label; the hover handlers then show the
            // full text as a tooltip. It measures with this control's Font, which is the text box
            // font, and allows 2 pixels of slack. For example, text 44.5 pixels wide in a 46-pixel
            // label counts as too wide, because 46.5 > 46.
            bool blnRet = false;
            Graphics G = objLabel.CreateGraphics();
            SizeF CHKSize = G.MeasureString(objLabel.Text, this.Font);
            SizeF LblSize = objLabel.Size;
            if (CHKSize.Width + 2 > LblSize.Width)
            {
                blnRet = true;
            }
            // The Graphics obtained from CreateGraphics is disposed before returning.
            G.Dispose();
            return blnRet;
        }

        private static void TraceMessage(enmTraceLevel eTraceLvl, string lpOutputString)
        {
            // The output looks like "DTM500.Library:  #L: TRC_ERROR  M: text".
            Trace.WriteLine("DTM500.Library:  #L: " + eTraceLvl.ToString() + "  M: " + lpOutputString);
        }

        #endregion PRIVATE METHODS

        #region PUBLIC METHODS

        /// <summary>
        /// PUBLIC METHODS INITIATED BY THE EXERNAL PROGRAM ` 
        /// Appends the given text to the current text on the textbox
        /// </summary>
        /// <param name="text">Text to be appended to the textbox control, it can be multiple lines or an empty string.</param>
        public void AppendText(string text)
        {
            this.txtCtrl.AppendText(text);
        }

        /// <summary>
        /// Clears the undo infromation of the textbox control.
        /// </summary>
        public void ClearUndo()
        {
            this.txtCtrl.ClearUndo();
        }

        /// <summary>
        /// Clears all the textbox contents
        /// </summary>
        public void Clear()
        {
            this.txtCtrl.Clear();
        }

        ///<summary>
        ///Copies the current selection in the textbox to the clipboard. 
        ///</summary>
        public void Copy()
        {
            this.txtCtrl.Copy();
        }

        /// <summary>
        /// Moves the current text in the textbox to the clipboard.
        /// </summary>
        public void Cut()
        {
            this.txtCtrl.Cut();
        }

        /// <summary>
        /// Used to deselect the selected text in the control.    
        /// </summary>
        public void DeselectAll()
        {
            this.txtCtrl.DeselectAll();
        }

        /// <summary>
        /// Undoes the latest edit in the textbox.
        /// </summary>
        public void Undo()
        {
            this.txtCtrl.Undo();
        }

        /// <summary>
        ///  used to select all the text in the textbox.
        /// </summary>
        public void SelectAll()
        {
            this.txtCtrl.SelectAll();
        }

        /// <summary>
        /// The select method takes a given length of text in the textbox starting from the  
        /// given position and selects it.
        /// </summary>
        /// <param name="start">first position of the text from where the selection has to begin</param>
        /// <param name="length">length of the text to be selected</param>
        public void Select(int start, int length)
        {
            this.txtCtrl.Select(start, length);
        }

        /// <summary>
        /// allows the control to scroll untill the last word of the text.
        /// </summary>
        public void ScrollToCaret()
        {
            this.txtCtrl.ScrollToCaret();
        }

        /// <summary>
        /// Clears the text contents in the text box control.
        /// </summary>
        public override void ResetText()
        {
            this.txtCtrl.ResetText();
        }

        /// <summary>
        /// Gets the position of the specified index in the text textbox.
        /// </summary>
        /// <param name="index">position of the text in the text box.</param>
        /// <returns>Windows.Point representing the x and y coordinats of the specified text</returns>
        public Point GetPositionFromCharIndex(int index)
        {
            return this.txtCtrl.GetPositionFromCharIndex(index);
        }

        /// <summary>
        /// gets the line number from the specified character position in the text.
        /// </summary>
        /// <param name="index">character position in the text</param>
        /// <returns>line number from the specified line number</returns>
        public int GetLineFromCharIndex(int index)
        {
            return this.txtCtrl.GetLineFromCharIndex(index);
        }


        /// <summary>
        /// Gets the index of the first character in the current line.
        /// </summary>
        /// <returns>character position of the first character in line</returns>
        public int FetchFirstCharIndexOfCurrentLine()
        {
            return this.txtCtrl.GetFirstCharIndexOfCurrentLine();
        }

        /// <summary>
        /// gets the character position of the first character in the specified line number.
        /// </summary>
        /// <param name="lineNumber">the line number for which the character position has to be returned.</param>
        /// <returns>characters position of the character</returns>
        public int GetFirstCharIndexFromLine(int lineNumber)
        {
            return this.txtCtrl.GetFirstCharIndexFromLine(lineNumber);
        }

        /// <summary>
        /// returns the character within the text from the specified x and y coordinate
        /// </summary>
        /// <param name="pt">x and ycoordinate </param>
        /// <returns>character at the specified coordinate position</returns>
        public char GetCharFromPosition(Point pt)
        {
            return this.txtCtrl.GetCharFromPosition(pt);
        }

        /// <summary>
        /// returns the character position from the specified coordinate sent as a point.
        /// </summary>
        /// <param name="pt">x and y coordinate</param>
        /// <returns>character position within the textbox</returns>
        public int GetCharIndexFromPosition(Point pt)
        {
            return this.txtCtrl.GetCharIndexFromPosition(pt);
        }

        /// <summary>
        /// Replaces the current selection with the contents of the Clipboard.
        /// </summary>
        public void Paste()
        {
            this.txtCtrl.Paste();
        }


        /// <summary>
        /// Pastes the source text 
        /// </summary>
        /// <param name="text">string to be pasted</param>
        public void Paste(string text)
        {
            this.txtCtrl.Paste(text);
        }


        public override string ToString()
        {
            return this.txtCtrl.ToString();
        }


        
        #endregion PUBLIC METHODS

        #region EVENTS

        /// <summary>
        /// Indicates if event is generated
        /// </summary>
        public event System.EventHandler AcceptsTabChanged;
        /// <summary>
        /// Indicates if event is generated
        /// </summary>
        public event System.EventHandler BorderStyleChanged;
        /// <summary>
        /// Indicates if event is generated
        /// </summary>
        public event System.EventHandler ReadOnlyChanged;
        /// <summary>
        /// Indicates if event is generated
        /// </summary>
        public event System.EventHandler MultilineChanged;
        /// <summary>
        /// Indicates if event is generated
        /// </summary>
        public event System.Windows.Forms.MouseEventHandler MouseClick;
        /// <summary>
        /// Indicates if event is generated
        /// </summary>
        public event System.EventHandler ModifiedChanged;
        /// <summary>
        /// Indicates if event is generated
        /// </summary>
        public event System.EventHandler HideSelectionChanged;
        /// <summary>
        /// Indicates if event is generated
        /// </summary>
        public event System.EventHandler TextAlignChanged;
        /// <summary>
        /// Indicates if event is generated
        /// </summary>
        public event System.EventHandler TextChanged;
        /// <summary>
        /// Indicates if event is generated
        /// </summary>
        public event System.EventHandler VisibleUnitChanged;
        /// <summary>
        /// Indicates if event is generated
        /// </summary>
        public event System.EventHandler VisibleLabelChanged;

        /// <summary>
        /// Indicates if event is generated
        /// Implementation of callback for handling visible ulabel change event
        /// </summary>
        protected virtual void OnVisibleLabelChanged(EventArgs e)
        {
            if (null != VisibleLabelChanged)
            {
                VisibleLabelChanged(this, e);
            }
        }

        /// <summary>
        /// Indicates if event is generated
        /// Implementation of callback for handling visible unit change event
        /// </summary>
        protected virtual void OnVisibleUnitChanged(EventArgs e)
        {
            if (null != VisibleUnitChanged)
            {
                VisibleUnitChanged(this, e);
            }
        }

        /// <summary>
        /// Indicates if event is generated
        /// Implementation of callback for handling text change of the control
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            // Raises only this class's own TextChanged and does not call base.OnTextChanged;
            // OnMouseClick below works the same way.
            if (null != TextChanged)
            {
                TextChanged(this, e);
            }
        }

        /// <summary>
        /// Indicates if event is generated
        /// Implementation of callback for handling text align change of the control
        /// </summary>
        protected virtual void OnTextAlignChanged(EventArgs e)
        {
            if (null != TextAlignChanged)
            {
                TextAlignChanged(this, e);
            }
        }

        /// <summary>
        /// Indicates if event is generated
        /// Implementation of callback for handling hide select
        /// </summary>
        protected virtual void OnHideSelectionChanged(EventArgs e)
        {
            if (null != HideSelectionChanged)
            {
                HideSelectionChanged(this, e);
            }
        }

        /// <summary>
        /// Indicates if event is generated
        /// </summary>
        protected virtual void OnModifiedChanged(EventArgs e)
        {
            if (null != ModifiedChanged)
            {
                ModifiedChanged(this, e);
            }
        }

        /// <summary>
        /// Indicates if event is generated
        /// Implemntation of the call back function on mouse click on the textbox.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (null != MouseClick)
            {
                MouseClick(this, e);
            }
        }

        /// <summary>
        /// Implementation of callback - handling multiline event of the control
        /// </summary>
        protected virtual void OnMultilineChanged(EventArgs e)
        {
            if (null != MultilineChanged)
            {
                MultilineChanged(this, e);
            }
        }

        /// <summary>
        /// Implementation of callback - handling read only event of the control
        /// </summary>
        protected virtual void OnReadOnlyChanged(EventArgs e)
        {
            if (null != ReadOnlyChanged)
            {
                ReadOnlyChanged(this, e);
            }
        }

        /// <summary>
        /// Implementation of callback - handling border style event of the control
        /// </summary>
        protected virtual void OnBorderStyleChanged(EventArgs e)
        {
            if (null != BorderStyleChanged)
            {
                BorderStyleChanged(this, e);
            }
        }

        /// <summary>
        /// Implementation of callback - handling accepts tab property of the control
        /// </summary>
        protected virtual void OnAcceptsTabChanged(EventArgs e)
        {
            if (null != AcceptsTabChanged)
            {
                AcceptsTabChanged(this, e);
            }
        }
        #endregion EVENTS

        #region CALLBACKS

        #region SIGNIFIES THE CALLBACKS OF THE INBUILT-CONTROL. THIS ALSO INDICATES COMPLETE BIDRECTIONAL COMMUNICATION 
        //USING THE EVENTS OF THE USERCONTROL, THE CONSUMER CAN USE THE SAME IN BETWEEN AN APPLICATION

        #region TEXTBOX
        private void textBoxCtrl_MouseClick(object sender, MouseEventArgs e)
        {
            // Forwarded events carry this control as sender but keep the original arguments, so
            // mouse coordinates stay relative to the child that was clicked.
            this.OnMouseClick(e);
        }
        /// <summary>
        /// Clicks on the icon are reported the same way as clicks on the text box.
        /// </summary>
        private void picIconBox_MouseClick(object sender, MouseEventArgs e)
        {
            this.OnMouseClick(e);
        }
        private void textBoxCtrl_TextAlignChanged(object sender, EventArgs e)
        {
            this.OnTextAlignChanged(e);
        }
        private void textBoxCtrl_HideSelectionChanged(object sender, EventArgs e)
        {
            this.OnHideSelectionChanged(e);
        }
        private void textBoxCtrl_ModifiedChanged(object sender, EventArgs e)
        {
            this.OnModifiedChanged(e);
        }
        private void textBoxCtrl_AcceptsTabChanged(object sender, EventArgs e)
        {
            this.OnAcceptsTabChanged(e);
        }
        private void textBoxCtrl_MultilineChanged(object sender, EventArgs e)
        {
            // Same height rule as the Resize handler, applied whenever Multiline flips.
            if (txtCtrl.Multiline)
            {
                txtCtrl.Height = this.Height;
            }
            if (!txtCtrl.Multiline)
            {
                this.Height = txtCtrl.Height;
            }

            this.OnMultilineChanged(e);
        }
        private void txtCtrl_BorderStyleChanged(object sender, EventArgs e)
        {
            this.OnBorderStyleChanged(e);
        }
        private void textBoxCtrl_ReadOnlyChanged(object sender, EventArgs e)
        {
            this.OnReadOnlyChanged(e);
        }
        private void textBoxCtrl_TextChanged(object sender, EventArgs e)
        {
            this.OnTextChanged(e);
        }
        #endregion TEXTBOX

        #region CONTAINER BOX CONTROL
        /// <summary>
        /// Event called when the re-size of control happens
        /// </summary>
        private void DTGIntermediateTextBox_Resize(object sender, EventArgs e)
        {
            // A single-line control always takes the height of its text box; the height is snapped
            // back before the layout is recomputed. The Resize raised by that assignment finds the
            // height already matching and stops there.
            if (this.Multiline)
                txtCtrl.Height = this.Height;
            else
                this.Height = txtCtrl.Height;

            this.ControlResize();
        }
        #endregion CONTAINER BOX CONTROL

        #region COMMON CALLBACKS DEFAULT AND FOR TOOL TIP TXT OF EACH LABEL
        private void lblUnit_MouseHover(object sender, EventArgs e)
        {

            // On the caption and unit labels, truncated text wins: its full text becomes the
            // tooltip and ToolTipText is not used.
            if (CheckWidth(this.lblUnit))
            {
                this.toolTip.SetToolTip(lblUnit, lblUnit.Text);
                return;
            }
            if (!string.IsNullOrEmpty(strTextToolTip))
            {
                this.toolTip.SetToolTip(((Control)sender), strTextToolTip);
            }
        }

        private void lblLabel_MouseHover(object sender, EventArgs e)
        {
            // Same rule as the unit label: the full caption when truncated, otherwise ToolTipText
            // if set.
            if (CheckWidth(this.lblLabel))
            {
                this.toolTip.SetToolTip(lblLabel, lblLabel.Text);
                return;
            }
            if (!string.IsNullOrEmpty(strTextToolTip))
            {
                this.toolTip.SetToolTip(((Control)sender), strTextToolTip);
            }
        }
        private void lblLabelRO_MouseHover(object sender, EventArgs e)
        {
            // The read-only label uses the opposite order: ToolTipText wins, and the full value is
            // shown only when no ToolTipText is set.
            if (!string.IsNullOrEmpty(strTextToolTip))
            {
                this.toolTip.SetToolTip(this.lblTextRO, strTextToolTip);
                return;
            }
            if (CheckWidth(this.lblTextRO))
            {
                this.toolTip.SetToolTip(this.lblTextRO, lblTextRO.Text);
            }

        }

        private void picIconBox_MouseHover(object sender, EventArgs e)
        {
            // An empty string clears any earlier icon tooltip, so a stale one does not stay after
            // ToolTipIcon is cleared.
            if (!string.IsNullOrEmpty(strIcnToolTip))
            {
                this.toolTip.SetToolTip(((Control)sender), strIcnToolTip);
            }
            else
                this.toolTip.SetToolTip(((Control)sender), "");
        }
        #endregion COMMON CALLBACKS DEFAULT AND FOR TOOL TIP TXT OF EACH LABEL

        #region TEXTBOX CALLBACKS
        private void textBoxCtrl_Click(object sender, EventArgs e)
        {
            // Also wired to lblTextRO.Click, so a click in read-only mode is reported as Click on
            // this control.
            this.OnClick(e);
        }

        private void textBoxCtrl_DoubleClick(object sender, EventArgs e)
        {
            this.OnDoubleClick(e);
        }

        private void textBoxCtrl_DragDrop(object sender, DragEventArgs e)
        {
            this.OnDragDrop(e);
        }

        private void textBoxCtrl_DragEnter(object sender, DragEventArgs e)
        {
            this.OnDragEnter(e);
        }

        private void textBoxCtrl_DragLeave(object sender, EventArgs e)
        {
            this.OnDragLeave(e);
        }

        private void textBoxCtrl_DragOver(object sender, DragEventArgs e)
        {
            this.OnDragOver(e);
        }

        private void textBoxCtrl_Enter(object sender, EventArgs e)
        {
            this.OnEnter(e);
        }

        private void textBoxCtrl_KeyDown(object sender, KeyEventArgs e)
        {
             this.OnKeyDown(e);
        }

        private void textBoxCtrl_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.OnKeyPress(e);
        }

        private void textBoxCtrl_KeyUp(object sender, KeyEventArgs e)
        {
            this.OnKeyUp(e);
        }

        private void textBoxCtrl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.OnMouseDoubleClick(e);
        }

        private void textBoxCtrl_MouseDown(object sender, MouseEventArgs e)
        {
            // Right-button presses stop here, and other buttons reach MouseDown on this control.
            // MouseUp is not filtered, so a right click still raises MouseUp.
            if (e.Button == MouseButtons.Right)
                return;
            this.OnMouseDown(e);
        }

        private void textBoxCtrl_MouseEnter(object sender, EventArgs e)
        {
            this.OnMouseEnter(e);
        }

        private void textBoxCtrl_MouseHover(object sender, EventArgs e)
        {
            // The tooltip is set again from ToolTipText on every hover, so later changes to the
            // property show up without further calls.
            toolTip.SetToolTip(((Control)sender), strTextToolTip);
  
            this.OnMouseHover(e);
        }

        private void textBoxCtrl_MouseLeave(object sender, EventArgs e)
        {
            this.OnMouseLeave(e);
        }

        private void textBoxCtrl_MouseMove(object sender, MouseEventArgs e)
        {
            this.OnMouseMove(e);
        }

        private void textBoxCtrl_MouseUp(object sender, MouseEventArgs e)
        {
             this.OnMouseUp(e);
        }
        #endregion TEXTBOX CALLBACKS

        #region LABEL and UNIT CALLBACKS
        private void lblLabel_DoubleClick(object sender, EventArgs e)
        {
            this.OnDoubleClick(e);
        }
        private void lblUnit_DoubleClick(object sender, EventArgs e)
        {
            this.OnDoubleClick(e);
        }
        #endregion LABEL and UNIT CALLBACKS

        private void picIconBox_DoubleClick(object sender, EventArgs e)
        {
            this.OnDoubleClick(e);
        }

        #endregion SIGNIFIES THE CALLBACKS OF THE INBUILT-CONTROL

        #endregion CALLBACKS
    }
}
