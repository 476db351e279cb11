/*
 * Shows one analog reading as a gauge inside a group box, with an optional read-only text box for
 * the cycled value and a status icon under the gauge. Most public properties pass straight through
 * to the gauge and swallow ArgumentNullException; a few also copy the value into the text box so
 * both controls show the same item and unit. ControlResize lays out the gauge, text box and icon
 * whenever the group box resizes or the cycle-value option changes. Register connects the text
 * box, the gauge and, if a status object name is set, the icon to the applet item manager, then
 * forwards each text change into the gauge; UnRegister releases them in the same order.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// IRegUnregister is implemented explicitly, so hosts reach Register, UnRegister and the
    /// resource refresh only through a cast to that interface.
    /// </summary>
    public sealed class DTGAnalog : UserControl, IRegUnregister
    {
        /// <summary>
        /// Backs CaptionId and stays null until a caption is assigned.
        /// </summary>
        string strCaption = null;
        /// <summary>
        /// Starts true; the constructor applies it through EnableCycleValue, and ControlResize
        /// reads it to choose between its two layouts.
        /// </summary>
        bool blnCycleValue = true;
        /// <summary>
        /// An empty value means no status icon. Register and UnRegister both read it to decide
        /// whether the icon takes part, so set it before Register and leave it unchanged until
        /// UnRegister.
        /// </summary>
        string strObjectNameStatus = string.Empty;
        string strStatus = string.Empty;
        /// <summary>
        /// Backs StatusType, which also passes it on to the status icon.
        /// </summary>
        enmStatusType enmStatusType;
        /// <summary>
        /// Holds the text box through the interface so its explicit Register and UnRegister can be
        /// called. It stays null until Register runs, which is why UnRegister checks it first.
        /// </summary>
        IRegUnregister objCycleValue;
        internal IDlg objDlg;
        private const int MIN_DIFF_LEFT_RIGHT = 10;
        private const int MIN_DIFF_TOP_BOTTOM = 20;
        private const int MIN_DIFF_REF_VALUE = 30;
        /// <summary>
        /// Shown in place of the cycle value whenever the text box is empty.
        /// </summary>
        internal const string NANVALUE = "-/-";
        /// <summary>
        /// Created with the control. The constructor adds it to the group box and starts it hidden;
        /// ControlResize then places it to the left of the text box.
        /// </summary>
        internal DTGStatus StatusImage = new DTGStatus();

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gbAnalog;
        private DTGLabelTextUnit dtgLTUcycleValue;
        private DTGAnalogBase dtgAnalogBase1;

        internal delegate void SetAnalogStringValue(string valueString);

        /// <summary>
        /// Order matters here: the designer creates the child controls, then EnableCycleValue runs
        /// ControlResize a second time and may make the icon visible, and only after that is the
        /// icon sized and hidden.
        /// </summary>
        public DTGAnalog()
        {
            InitializeComponent();
            ControlResize();
            EnableCycleValue = blnCycleValue;
            gbAnalog.Controls.Add(StatusImage);
            StatusImage.Location = new System.Drawing.Point(20, 40);
            StatusImage.Size = new System.Drawing.Size(24, 24);
            StatusImage.TabIndex = 1;
            StatusImage.TabStop = false;
            StatusImage.Visible = false;
            // These widths replace the designer's values after both layout passes above, so the
            // text box position reflects them only from the next ControlResize.
            dtgLTUcycleValue.TextWidth = 60;
            dtgLTUcycleValue.WidthUnit = 45;
            dtgLTUcycleValue.UseSpaceConstraint(true);
        }

        /// <summary>
        /// The group box is docked to fill the control, so this runs on every size change of the
        /// control itself.
        /// </summary>
        private void gbAnalog_Resize(object sender, System.EventArgs e)
        {
            ControlResize();
        }
        /// <summary>
        /// Keeps the gauge value in step with the text box. The handler is attached only at the end
        /// of Register, so text changes made before registration do not reach the gauge.
        /// </summary>
        private void dtgLTUcycleValue_TextChanged(object sender, System.EventArgs e)
        {
            dtgAnalogBase1.Value = GetLabelTextValue();
        }

        /// <summary>
        /// Puts the gauge at (10, 20). With the cycle value on, the gauge is the control width
        /// minus 30 and the text box sits right-aligned 5 pixels below it. Example: a width of 247
        /// makes the gauge 217 wide with its right edge at 227; a text box 120 wide then starts at
        /// 107, and a 24-pixel icon at 107 - 24 - 5 = 78. A 203-high gauge plus a 20-high text box
        /// gives a group box 203 + 20 + 45 = 268 high.
        /// </summary>
        private void ControlResize()
        {
            dtgAnalogBase1.Top = 20;
            dtgAnalogBase1.Left = 10;
            if (blnCycleValue == true)
            {
                dtgAnalogBase1.Width = this.Width - 30;
                int locx;
                locx = dtgAnalogBase1.Right - dtgLTUcycleValue.Width;

                dtgLTUcycleValue.Location = new System.Drawing.Point(locx, dtgAnalogBase1.Bottom + 5);

                if (StatusImage != null)
                {
                    locx = locx - StatusImage.Width - 5;
                    StatusImage.Location = new System.Drawing.Point(locx, dtgAnalogBase1.Bottom + 5);
                }
                // Setting the group box height and then this.Height can raise gbAnalog.Resize
                // again and re-enter this method. The sizes are recomputed the same way on each
                // pass.
                gbAnalog.Height = dtgAnalogBase1.Height + dtgLTUcycleValue.Height + 45;
            }
            else
            {
                // Without the cycle value the gauge fills the group box less 20 pixels. The
                // control width is then set back to the same group box width, so another pass
                // changes nothing.
                dtgLTUcycleValue.Visible = false;
                dtgAnalogBase1.Width = gbAnalog.Width - 20;
                this.Width = dtgAnalogBase1.Width + 20;
                gbAnalog.Height = dtgAnalogBase1.Height + 45;
            }

            this.Height = gbAnalog.Height;
            gbAnalog.Width = this.Width;
        }
        /// <summary>
        /// Returns the text box's current text, or "-/-" when it is null or empty, so the gauge
        /// always gets a non-empty string.
        /// </summary>
        internal string GetLabelTextValue()
        {
            if (!string.IsNullOrEmpty(dtgLTUcycleValue.Text))
            {
                return dtgLTUcycleValue.Text;
            }

            return NANVALUE;
        }

        /// <summary>
        /// Same fallback as GetLabelTextValue, but pushes the result into the gauge's label.
        /// Register calls it after the text box is registered and before the gauge is.
        /// </summary>
        void SetLabelTextValue()
        {
            if (!string.IsNullOrEmpty(dtgLTUcycleValue.Text))
            {
                dtgAnalogBase1.SetLabelTextValue(dtgLTUcycleValue.Text);
            }
            else
            {
                dtgAnalogBase1.SetLabelTextValue(NANVALUE);
            }
        }

        /// <summary>
        /// Goes through the Unit setter so the text box unit is updated together with the gauge.
        /// </summary>
        internal void UpdateUnit(string unit)
        {
            this.Unit = unit;
        }

        #region Properties

        /// <summary>
        /// Write-only; the value goes only to the text box.
        /// </summary>
        public bool OutputCurrent { set { try { dtgLTUcycleValue.OutputCurrent = value; } catch (ArgumentNullException) { } } }

        /// <summary>
        /// This and the plain properties after it read from and write to the gauge. A setter that
        /// throws ArgumentNullException is ignored, leaving the gauge value unchanged.
        /// </summary>
        [Category("DTG-Analog"), Browsable(true), Description("Display of the limit lines")]
        public bool VisibleLimit
        { get { return dtgAnalogBase1.VisibleLimit; } set { try { dtgAnalogBase1.VisibleLimit = value; } catch (ArgumentNullException) { } } }

        [Category("DTG-Analog"), Browsable(true), Description("Zoom Min Value")]
        public string ZoomMinValue
        { get { return dtgAnalogBase1.ZoomMinValue; } set { try { dtgAnalogBase1.ZoomMinValue = value; } catch (ArgumentNullException) { } } }

        [Category("DTG-Analog"), Browsable(true), Description("Zoom Max Value")]
        public string ZoomMaxValue
        { get { return dtgAnalogBase1.ZoomMaxValue; } set { try { dtgAnalogBase1.ZoomMaxValue = value; } catch (ArgumentNullException) { } } }

        [Category("DTG-Analog"), Browsable(false), Description("Min value")]
        public string DevMinValue
        { get { return dtgAnalogBase1.DevMinValue; } set { try { dtgAnalogBase1.DevMinValue = value; } catch (ArgumentNullException) { } } }

        [Category("DTG-Analog"), Browsable(false), Description("Lo value to show")]
        public string LoValue
        { get { return dtgAnalogBase1.LOValue; } set { try { dtgAnalogBase1.LOValue = value; } catch (ArgumentNullException) { } } }

        [Category("DTG-Analog"), Browsable(false), Description("Hi value to show")]
        public string HiValue
        { get { return dtgAnalogBase1.HIValue; } set { try { dtgAnalogBase1.HIValue = value; } catch (ArgumentNullException) { } } }

        [Category("DTG-Analog"), Browsable(false), Description("LoLo value to show")]
        public string LoLoValue
        { get { return dtgAnalogBase1.LoLoValue; } set { try { dtgAnalogBase1.LoLoValue = value; } catch (ArgumentNullException) { } } }

        [Category("DTG-Analog"), Browsable(false), Description("HiHi value to show")]
        public string HiHiValue
        { get { return dtgAnalogBase1.HiHiValue; } set { try { dtgAnalogBase1.HiHiValue = value; } catch (ArgumentNullException) { } } }

        [Category("DTG-Analog"), Browsable(false), Description("Unit to show")]
        public string Unit
        {
            get { return dtgAnalogBase1.Unit; }
            // The text box receives the unit read back from the gauge after assignment, not the
            // raw value passed in, so both show whatever the gauge keeps.
            set
            {
                try
                {
                    dtgAnalogBase1.Unit = value;
                    dtgLTUcycleValue.ObjectNameUnit = dtgAnalogBase1.Unit;
                    dtgLTUcycleValue.CaptionUnit = dtgAnalogBase1.Unit;
                }
                catch (ArgumentNullException)
                { }
            }
        }

        [Category("DTG-Analog"), Browsable(false), Description("Value to show")]
        public string Value
        { 
            get { return dtgAnalogBase1.Value; }
            // Only the gauge is set here. Data flows from the text box to the gauge through
            // TextChanged, never the other way.
            set
            { 
                try
                {
                    dtgAnalogBase1.Value = value; 
                }
                catch (ArgumentNullException)
                {}
            }
        }

        [Category("DTG-Analog"), Browsable(true), Description("Tooltip for the control")]
        public string ToolTipTextID
        { get { return dtgAnalogBase1.ToolTipTextID; } set { try { dtgAnalogBase1.ToolTipTextID = value; } catch (ArgumentNullException) { } } }

        [Category("DTG-Analog"), Browsable(true), Description("Object of value")]
        public string ObjectNameValue
        { 
            get { return dtgAnalogBase1.ObjectNameValue; } 
            // The same object name goes to the gauge and to the text box, so both display the same
            // item.
            set 
            {
                try
                {
                    dtgAnalogBase1.ObjectNameValue = value;
                    dtgLTUcycleValue.ObjectNameText = value;
                }
                catch (ArgumentNullException)
                { }
            }
        }

        [Category("DTG-Analog"), Browsable(true), Description("Object of Calculated value")]
        public string ObjectNameDisplay
        { 
            get { return dtgAnalogBase1.ObjectNameDisplay; } 
            set 
            {
                try
                {
                    dtgAnalogBase1.ObjectNameDisplay = value;
                    dtgLTUcycleValue.ObjectNameDispVal = value;

                    // A display object takes over the text box, so its own text cycling is set to
                    // -1 and the status icon is hidden. CycleTimeValue applies the same -1 rule,
                    // so the order in which the two properties are set does not matter.
                    if (!string.IsNullOrEmpty(value))
                    {
                        dtgLTUcycleValue.CycleTimeText = -1;

                        if (StatusImage != null)
                        {
                            StatusImage.Visible = false;
                        }
                    }
                }
                catch (ArgumentNullException)
                { }
            }
        }

        [Category("DTG-Analog"), Browsable(true), Description("Object of Unit value")]
        public string ObjectNameUnit
        { 
            get { return dtgAnalogBase1.ObjectNameUnit; } 
            set 
            {
                try
                {
                    dtgAnalogBase1.ObjectNameUnit = value; 
                }
                catch (ArgumentNullException)
                { }
            }
        }

        [Category("DTG-Analog"), Browsable(true), Description("Cycle time to read the values")]
        public int CycleTimeValue
        { 
            get { return dtgAnalogBase1.CycleTimeValue; } 
            // The gauge keeps the int. The text box, its unit and the status icon take a short
            // cast, which wraps for values above 32767 in an unchecked context (40000 becomes
            // -25536).
            set 
            {
                try
                {
                    dtgAnalogBase1.CycleTimeValue = value;
                    dtgLTUcycleValue.CycleTimeText = (short)value;
                    dtgLTUcycleValue.CycleTimeUnit = (short)value;
                    StatusImage.CycleTimeStatus = (short)value;

                    if (!string.IsNullOrEmpty(dtgLTUcycleValue.ObjectNameDispVal))
                    {
                        dtgLTUcycleValue.CycleTimeText = -1;
                    }
                }
                catch (ArgumentNullException)
                { }
            }
        }

        [Category("DTG-Analog"), Browsable(true), Description("Object of Min value")]
        public string ObjectNameMin
        { 
            get { return dtgAnalogBase1.ObjectNameMin; } 
            set 
            {
                try
                {
                    dtgAnalogBase1.ObjectNameMin = value;
                }
                catch (ArgumentNullException)
                { }
            }
        }

        [Category("DTG-Analog"), Browsable(true), Description("Object of Max value")]
        public string ObjectNameMax
        { 
            get { return dtgAnalogBase1.ObjectNameMax; } 
            set 
            {
                try 
                {
                    dtgAnalogBase1.ObjectNameMax = value;
                }
                catch (ArgumentNullException)
                { }            
            }
        }

        [Category("DTG-Analog"), Browsable(true), Description("Object of Lo limit")]
        public string ObjectNameLoLim
        { 
            get { return dtgAnalogBase1.ObjectNameLoLim; } 
            set 
            { 
                try 
                {
                    dtgAnalogBase1.ObjectNameLoLim = value;
                }
                catch (ArgumentNullException)
                { }
            }
        }

        [Category("DTG-Analog"), Browsable(true), Description("Object of LoLo limit")]
        public string ObjectNameLoLoLim
        { 
            get { return dtgAnalogBase1.ObjectNameLoLoLim; } 
            set 
            { 
                try 
                {
                    dtgAnalogBase1.ObjectNameLoLoLim = value;
                }
                catch (ArgumentNullException)
                { }
            }
        }

        [Category("DTG-Analog"), Browsable(true), Description("Object of Hi limit")]
        public string ObjectNameHiLim
        { 
            get { return dtgAnalogBase1.ObjectNameHiLim; } 
            set 
            { 
                try 
                {
                    dtgAnalogBase1.ObjectNameHiLim = value;
                }
                catch (ArgumentNullException)
                { }            
            }
        }

        [Category("DTG-Analog"), Browsable(true), Description("Object of HiHi limit")]
        public string ObjectNameHiHiLim
        { 
            get { return dtgAnalogBase1.ObjectNameHiHiLim; } 
            set 
            {
                try
                {
                    dtgAnalogBase1.ObjectNameHiHiLim = value;
                }
                catch (ArgumentNullException)
                { }
            }
        }

        [Category("DTG-Analog"), Browsable(true), Description("CaptionId")]
        public string CaptionId
        {
            get { return strCaption; }
            // The group box caption shows the id as it is given.
            set
            {
                try
                {
                    strCaption = value; 
                    gbAnalog.Text = strCaption;
                }
                catch (ArgumentNullException)
                {}
            }
        }

        [Category("DTG-Analog"), Browsable(false), Description("Max limit")]
        public string DevMaxValue
        {
            get
            {
                return dtgAnalogBase1.DevMaxValue;
            }
            set
            {
                try
                {
                    dtgAnalogBase1.DevMaxValue = value;
                }
                catch (ArgumentNullException)
                { }
            }
        }

        [Category("DTG-Analog"), Browsable(true), Description("Enable Cycle Value")]
        public bool EnableCycleValue
        {
            get { return blnCycleValue; }
            set
            {
                try 
                { 
                    blnCycleValue = value;
                    dtgLTUcycleValue.Visible = value;
                    // Icon visibility depends on whether a display object is set, not on the new
                    // value, so turning the cycle value off still shows the icon when no display
                    // object exists.
                    if (!string.IsNullOrEmpty(ObjectNameDisplay) && (StatusImage != null))
                    {
                        StatusImage.Visible = false;
                    }
                    else if (StatusImage != null)
                    {
                        StatusImage.Visible = true;
                    }
                    ControlResize();
                }
                catch (ArgumentNullException)
                { }
            }
        }

        [Category("DTG-Analog"), Browsable(false), Description("Get/set the Status value")]
        public string Status
        {
            get
            {
                return strStatus;
            }
            set
            {
                strStatus = value;
            }
        }

        [Category("DTG-Analog"), Browsable(true), Description("Represents the Object-AppletItem from the SVD file to display the Status Value of the BarGraph")]
        public string ObjectNameStatus
        {
            get
            {
                return strObjectNameStatus;
            }
            // Icon visibility follows this name: empty hides the icon, and any other value shows
            // it and passes the name on.
            set
            {
                try
                {
                    strObjectNameStatus = value;
                    if (string.IsNullOrEmpty(strObjectNameStatus))
                    {
                        StatusImage.Visible = false;
                    }
                    else
                    {
                        StatusImage.Visible = true;
                        StatusImage.ObjectNameStatus = strObjectNameStatus;
                    }
                }
                catch (ArgumentNullException)
                { }
            }
        }

        [Category("DTG-Analog"), Browsable(true), Description("Status type enabled")]
        public enmStatusType StatusType
        {
            get { return enmStatusType; }
            set
            {
                try
                {
                    enmStatusType = value;
                    StatusImage.StatusType = enmStatusType;
                }
                catch (ArgumentNullException)
                { }
            }
        }

        [Category("DTG-Analog"), Browsable(true), Description("Precision of the values")]
        public int Precision
        {
            get
            {
                return 0;
            }
            // Only the text box receives the precision; the gauge keeps its designer value of 0.
            set
            {
                dtgLTUcycleValue.SetPrecision = value;
            }
        }
        #endregion

        #region InterfaceMethods

        /// <summary>
        /// Commit and discard always report success and ControlDataChanged always reports Changed;
        /// the control holds no pending edits of its own.
        /// </summary>
        bool IRegUnregister.CommitParameterChange()
        {
            return true;
        }
        DataState IRegUnregister.ControlDataChanged()
        {
            return DataState.Changed;
        }
        bool IRegUnregister.DiscardParameterChange()
        {
            return true;
        }
        bool IRegUnregister.RefreshResourceString()
        {
            // Reads the country code into the gauge's shared class by ref. Only on OK is a new
            // culture built from it, with user overrides ignored. LoadStrings runs either way,
            // using the previous culture if the read failed.
            if (dtgAnalogBase1.objClass.objAppletRef.GetUIntValue(dtgAnalogBase1.objClass.intPrivCountryCodeHdl, ref dtgAnalogBase1.objClass.intCountryCode) == GeneralCodes.OK)
            {
                dtgAnalogBase1.objClass.objCurrentCultureInfo = new CultureInfo((int)dtgAnalogBase1.objClass.intCountryCode, false);
            }
            dtgAnalogBase1.LoadStrings();
            return true;
        }
        /// <summary>
        /// Order: the gauge gets its parent, the text box registers, the gauge label is seeded, and
        /// then the gauge registers. Only the gauge's result is returned; the text box and icon
        /// results are ignored.
        /// </summary>
        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            GeneralCodes enmRetValue;
            dtgAnalogBase1.objParent = Parent;
            objCycleValue = dtgLTUcycleValue;
            objCycleValue.Register(clsAppletItemManager, Parent);
            SetLabelTextValue();
            enmRetValue = dtgAnalogBase1.Register(clsAppletItemManager);

            // Gives the gauge's shared class a reference back to this control before it registers
            // for connection status.
            dtgAnalogBase1.objClass.SetAnalogRef = this;
            dtgAnalogBase1.objClass.RegisterConnectStatus();

            if (!string.IsNullOrEmpty(strObjectNameStatus))
            {
                // objCycleValue keeps referring to the text box, so UnRegister releases the text
                // box and then the status icon.
                ((IRegUnregister)StatusImage).Register(clsAppletItemManager, Parent);
            }

            // Subscribed last, so text changes made while the parts are registering do not reach
            // the gauge through this path.
            dtgLTUcycleValue.TextChanged += new EventHandler(dtgLTUcycleValue_TextChanged);
            return enmRetValue;
        }
        /// <summary>
        /// Releases the text box only if Register stored it, then the gauge, then the icon when a
        /// status name is set. The gauge's result is returned.
        /// </summary>
        GeneralCodes IRegUnregister.UnRegister()
        {
            if (objCycleValue != null)
            {
                objCycleValue.UnRegister();
            }
            GeneralCodes enmRetValue;
            enmRetValue = dtgAnalogBase1.UnRegister();

            if (!string.IsNullOrEmpty(strObjectNameStatus))
            {
                ((IRegUnregister)StatusImage).UnRegister();
            }

            return enmRetValue;
        }
        #endregion

        /// <summary>
        /// Only the designer container is disposed here; base.Dispose disposes the child controls
        /// through the control tree.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer setup with layout suspended. The group box fills the control and its Resize
        /// event runs ControlResize. The text box starts read-only with its label hidden, and the
        /// gauge starts at 203 by 203.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbAnalog = new System.Windows.Forms.GroupBox();
            this.dtgLTUcycleValue = new DTGLabelTextUnit();
            this.dtgAnalogBase1 = new DTGAnalogBase();
            this.gbAnalog.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbAnalog
            // 
            this.gbAnalog.Controls.Add(this.dtgAnalogBase1);
            this.gbAnalog.Controls.Add(this.dtgLTUcycleValue);
            this.gbAnalog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbAnalog.Location = new System.Drawing.Point(0, 0);
            this.gbAnalog.Name = "gbAnalog";
            this.gbAnalog.Size = new System.Drawing.Size(247, 252);
            this.gbAnalog.TabIndex = 0;
            this.gbAnalog.TabStop = false;
            this.gbAnalog.Resize += new System.EventHandler(this.gbAnalog_Resize);
            // 
            // dtgLTUcycleValue
            // 
            this.dtgLTUcycleValue.AcceptsReturn = false;
            this.dtgLTUcycleValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUcycleValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUcycleValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLTUcycleValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLTUcycleValue.AutoSize = true;
            this.dtgLTUcycleValue.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.dtgLTUcycleValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTUcycleValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLTUcycleValue.CaptionLabel = null;
            this.dtgLTUcycleValue.CaptionUnit = null;
            this.dtgLTUcycleValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTUcycleValue.CycleTimeText = 0;
            this.dtgLTUcycleValue.CycleTimeUnit = 2;
            this.dtgLTUcycleValue.HideSelection = true;
            this.dtgLTUcycleValue.LabelTextId = "";
            this.dtgLTUcycleValue.LeftLabel = 8;
            this.dtgLTUcycleValue.LeftText = 24;
            this.dtgLTUcycleValue.LeftUnit = 243;
            this.dtgLTUcycleValue.Lines = new string[0];
            this.dtgLTUcycleValue.Location = new System.Drawing.Point(6, 223);
            this.dtgLTUcycleValue.MaxLength = 32767;
            this.dtgLTUcycleValue.MaxLimt = "";
            this.dtgLTUcycleValue.MinLimt = "";
            this.dtgLTUcycleValue.Multiline = false;
            this.dtgLTUcycleValue.Name = "dtgLTUcycleValue";
            this.dtgLTUcycleValue.ObjectNameDispVal = "";
            this.dtgLTUcycleValue.ObjectNameText = "";
            this.dtgLTUcycleValue.ObjectNameUnit = "";
            this.dtgLTUcycleValue.PasswordChar = '\0';
            this.dtgLTUcycleValue.ReadOnly = true;
            this.dtgLTUcycleValue.RegisterStatusText = false;
            this.dtgLTUcycleValue.RegisterStatusUnit = false;
            this.dtgLTUcycleValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTUcycleValue.SetIcon = ParameterIcon.ReadOnly;
            this.dtgLTUcycleValue.SetPrecision = 0;
            this.dtgLTUcycleValue.ShowIcon = true;
            this.dtgLTUcycleValue.Size = new System.Drawing.Size(280, 20);
            this.dtgLTUcycleValue.SuppressResize = true;
            this.dtgLTUcycleValue.TabIndex = 2;
            this.dtgLTUcycleValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLTUcycleValue.TextWidth = 213;
            this.dtgLTUcycleValue.ToolTipIcon = null;
            this.dtgLTUcycleValue.ToolTipText = "";
            this.dtgLTUcycleValue.UnitTextId = "";
            this.dtgLTUcycleValue.UseSystemPasswordChar = false;
            this.dtgLTUcycleValue.VisibleLabel = false;
            this.dtgLTUcycleValue.VisibleUnit = true;
            this.dtgLTUcycleValue.WidthLabel = 72;
            this.dtgLTUcycleValue.WidthUnit = 36;
            this.dtgLTUcycleValue.WordWrap = true;
            // 
            // dtgAnalogBase1
            // 
            this.dtgAnalogBase1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.dtgAnalogBase1.CycleTimeValue = 0;
            this.dtgAnalogBase1.DevMaxValue = "10";
            this.dtgAnalogBase1.DevMinValue = "";
            this.dtgAnalogBase1.HiHiValue = "";
            this.dtgAnalogBase1.HIValue = "";
            this.dtgAnalogBase1.Location = new System.Drawing.Point(6, 13);
            this.dtgAnalogBase1.LoLoValue = "";
            this.dtgAnalogBase1.LOValue = "";
            this.dtgAnalogBase1.Name = "dtgAnalogBase1";
            this.dtgAnalogBase1.ObjectNameDisplay = "";
            this.dtgAnalogBase1.ObjectNameHiHiLim = "";
            this.dtgAnalogBase1.ObjectNameHiLim = "";
            this.dtgAnalogBase1.ObjectNameLoLim = "";
            this.dtgAnalogBase1.ObjectNameLoLoLim = "";
            this.dtgAnalogBase1.ObjectNameMax = "";
            this.dtgAnalogBase1.ObjectNameMin = "";
            this.dtgAnalogBase1.ObjectNameUnit = "";
            this.dtgAnalogBase1.ObjectNameValue = "";
            this.dtgAnalogBase1.Precision = 0;
            this.dtgAnalogBase1.Size = new System.Drawing.Size(203, 203);
            this.dtgAnalogBase1.TabIndex = 12;
            this.dtgAnalogBase1.ToolTipTextID = null;
            this.dtgAnalogBase1.Unit = "";
            this.dtgAnalogBase1.Value = "";
            this.dtgAnalogBase1.VisibleLimit = true;
            this.dtgAnalogBase1.ZoomMaxValue = "";
            this.dtgAnalogBase1.ZoomMinValue = "";
            // 
            // DTGAnalog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbAnalog);
            this.Name = "DTGAnalog";
            this.Size = new System.Drawing.Size(247, 252);
            this.gbAnalog.ResumeLayout(false);
            this.gbAnalog.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
