using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Implements the UserControl that is used to generate a digital user control.
    /// Programmer can define the calculation of resolution, range etc.,in the code
    /// and set them to the control. This control can be used to show digital parameters.
    /// </summary>
    public sealed class DTGDigital : UserControl, IRegUnregister
    {
        #region VariableDeclaration
        private Rectangle rectDigital;
        private enmStatusType enmStatusType;

        /// <summary>The cyclic value for the BarGraph is used to update its Min, Max and Value.</summary>
        private IRegUnregister objCycleValue;
        /// <summary>
        /// Set from Register and cleared by UnRegister. When not null, its culture is copied here
        /// before parsing and drawing.
        /// </summary>
        private ClsDTGDigital objClass;
        internal IResource objReServer;
        internal IDlg objDlg;
        #region Values
        private double dblValue;
        /// <summary>
        /// The default culture applies only until a registered ClsDTGDigital supplies one.
        /// </summary>
        internal CultureInfo objCurrentCulInfo = new CultureInfo(0x409);
        private double dblMinValue;
        private double dblLoLoLim;
        private double dblLoLim;
        private double dblHiHiLim;
        private double dblHiLim;
        private double dblMaxValue = 100;
        private bool blnWarningAlarm;
        private bool blnTripAlarm;
        #endregion
        /// <summary>
        /// Pixels per unit of value, recomputed on every paint.
        /// </summary>
        private double dblMultiplicationFactor;
        /// <summary>The delegate for setting Boolean values.</summary>
        internal delegate void SetDigitalBoolValue(bool value);

        /// <summary>The delegate for setting String values.</summary>
        internal delegate void SetDigitalStringValue(string value);

        /// <summary>The ToolTip for the good status.</summary>
        private string strGood;

        /// <summary>The ToolTip for the status Good CasNCas.</summary>
        private string strGoodCasNCas;

        /// <summary>The ToolTip for the bad status.</summary>
        private string strBad;

        /// <summary>The ToolTip for the failure status.</summary>
        private string strFailure;

        /// <summary>The ToolTip for the uncertain status.</summary>
        private string strUncertain;

        /// <summary>The ToolTip for the maintenance required status.</summary>
        private string strMaintanance;

        /// <summary>The ToolTip for the status Out of scope.</summary>
        private string strOutofScope;

        /// <summary>The ToolTip for the status FuncCheck.</summary>
        private string strFuncCheck;

        /// <summary>It indicates whether the value parameter is NAN.</summary>
        private bool blnNaNValue;

        /// <summary>Indicates if minvalue is greater than Maxvalue.</summary>
        private bool blnMinGTMax;

        /// <summary>Message,If minvalue is greater than Maxvalue then it is assigned to this.</summary>
        private string strMinGTMax;

        /// <summary>Indicates whether the Min - Max values are validated on change.</summary>
        private bool blnValidateMinMax;

        /// <summary>The cycle time of the value.</summary>
        private short shCycleTimeValue;

        /// <summary>The resource ID to display the error message for the property .MinValue GT MaxValue.</summary>
        private const string RES_MINGTMAX = "MINGTMAX";

        /// <summary>The resource ID to display the error message for the property .MinValue EQ MaxValue.</summary>
        private const string RES_MINEQMAX = "MINEQMAX";

        /// <summary>The default reference text should be " " (blank).</summary>
        private const string RES_BLANK = "Blank";

        /// <summary>The resource Id 601 for device off specification.</summary>
        private const string RES_DEV_OFF_SPEC = "device_off_specification";

        /// <summary>The resource Id 602 for device under test.</summary>
        private const string RES_DEV_UNDER_TEST = "device_under_test";

        /// <summary>The resource Id 603 for the device maintenance required.</summary>
        private const string RES_DEV_MNT_REQ = "device_maintenance_required";

        /// <summary>The resource Id 604 for the device failure.</summary>
        private const string RES_DEV_FAIL = "device_failure";

        /// <summary>The resource Id 605 for status good.</summary>
        private const string RES_GOOD = "DTG_GOOD";

        /// <summary>The resource Id 606 for status Good CasNCas.</summary>
        private const string RES_GOOD_CNC = "DTG_GOOD_CNC";

        /// <summary>The resource Id 607 for the status bad.</summary>
        private const string RES_BAD = "DTG_BAD";

        /// <summary>The resource Id 608 for the status failure.</summary>
        private const string RES_FAILURE = "DTG_FAILURE";

        /// <summary>The resource Id 609 for the status uncertain.</summary>
        private const string RES_UNCERTAIN = "DTG_UNCERTAIN";

        /// <summary>The resource Id 610 for the status maintenance required.</summary>
        private const string RES_MAINT = "DTG_MAINT";

        /// <summary>The resource Id 611 for the status out of scope.</summary>
        private const string RES_OUT_SCOPE = "DTG_OUT_SCOPE";

        /// <summary>The resource Id 612 for the status func check.</summary>
        private const string RES_FUNC_CHECK = "DTG_FUNC_CHECK";

        /// <summary>For the calculation of multiplication factor.</summary>
        private const int PERCENT = 100;
        /// <summary>For the calculation of multiplication factor.</summary>
        private const int BORDERINDDIVFACTOR = 9;
        /// <summary>Represents the invalid number.</summary>
        private const string INVALIDNUM = "?";
        /// <summary>The fifty percent of the height of the bargraph plot.</summary>
        private const int HALF_VALUE = 2;
        /// <summary>The default financial factor has been taken for the calculation of multiplication factor.</summary>
        private const double PBXMAIN_MUL_FACTOR = 0.9;
        /// <summary>The twentyfive percent of the height of the bargraph plot.</summary>
        private const int QUARTER_VALUE = 4;
        /// <summary>Default value for Nan value.</summary>
        internal const string NANVALUE = "-/-";
        /// <summary>Represents the string "NAN" to handle exception.</summary>
        private const string NANREPRESENTATION1 = "NAN";
        /// <summary>Represents the string "nan" to handle exception.</summary>
        private const string NANREPRESENTATION2 = "nan";
        /// <summary>Represents the Label,Text and Unit Alignment.</summary>
        private const int LTU_LOCATION_FACTOR = 25;

        /// <summary>
        /// Represents the value of the output variable.
        /// </summary>
        private bool blnOutputVariable = false;

        private string strObjectNameValue;
        private string strObjectNameMin;
        private string strObjectNameLoLim;
        private string strObjectNameLoLoLim;
        private string strObjectNameHiHiLim;
        private string strObjectNameHiLim;
        private string strObjectNameUnit;
        private string strToolTipTextID;
        private int intStatusType;
        private bool blRegisterStatus;
        private string strCaptionID;
        private string strLoValue;
        private string strUnit;
        private string strHiValue;
        private string strLoLoValue;
        private string strHiHiValue;
        private int intPrecision;
        private string strStatus = string.Empty;
        private string strObjectNameStatus = string.Empty;
        private string strTextToolTip = string.Empty;
        private string strObjectNameMax = "100";
        private bool blnCyclicValue = true;
        private string strObjectNameDisplay = string.Empty;
        private string strValue = string.Empty;
        /// <summary>
        /// With the default "0" and "100" strings, the range is 0..100 until the device sends Min
        /// and Max.
        /// </summary>
        private string strDevMinValue = "0";
        private string strDevMaxValue = "100";

        /// <summary>The debugger used for tracing.</summary>
        internal static DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;

        private IContainer components;
        private PictureBox pbxMain;
        private DTGLabelTextUnit dtgLTUcyclicValue;
        private GroupBox gbxMain;
        private DTGStatus dtgStatus1;
        private ToolTip toolTip1;
        #endregion VariableDeclaration

        #region Properties
        /// <summary>
        /// This is used to set intermediate textbox output current.
        /// </summary>
        public bool OutputCurrent
        {
            set
            {
                try
                {
                    this.blnOutputVariable = value;
                    this.dtgLTUcyclicValue.OutputCurrent = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        /// <summary>The tooltiptext property is used to set the display for the tool tip.</summary>
        /// <returns>The ToolTipText as string.</returns>
        [Browsable(true)]
        [Category("DTG-Digital")]
        public string ToolTipText
        {
            set
            {
                try
                {
                    this.strTextToolTip = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        /// <summary>Used to set the Status Value Object-AppletItem from the SVD file to display an object.</summary>
        /// <returns>The string value of the object status.</returns>
        [Browsable(true)]
        [Category("DTG-Digital")]
        [Description("Represents the Object-AppletItem from the SVD file to display the Status Value of the BarGraph")]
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
                    // The status icon is shown only when a status object name exists. The
                    // interface Register uses the same test to decide whether to register it.
                    if (string.IsNullOrEmpty(this.strObjectNameStatus))
                    {
                        this.dtgStatus1.Visible = false;
                    }
                    else
                    {
                        this.dtgStatus1.Visible = true;
                        this.dtgStatus1.ObjectNameStatus = this.strObjectNameStatus;
                    }
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>Gets or sets the CycleTimeValue. Used to set a cyclic time.</summary>
        /// <returns>Object name for the value to be plotted.</returns>
        [Browsable(true)]
        [Category("DTG-Digital")]
        [Description("Regulate the update time of the value of the Digital.")]
        public short CycleTimeValue
        {
            get
            {
                return this.shCycleTimeValue;
            }

            set
            {
                try
                {
                    // Zero or negative times are not stored here, but they are still passed on to
                    // the children unchanged.
                    if (value > 0)
                    {
                        this.shCycleTimeValue = value;
                    }

                    this.dtgLTUcyclicValue.CycleTimeText = value;
                    this.dtgLTUcyclicValue.CycleTimeUnit = value;
                    this.dtgStatus1.CycleTimeStatus = value;
                    // With a display object the text cycle time is forced to -1 after the general
                    // assignment, the same as in ObjectNameDisplay. The result therefore does not
                    // depend on which property is set first.
                    if (!string.IsNullOrEmpty(this.dtgLTUcyclicValue.ObjectNameDispVal))
                    {
                        this.dtgLTUcyclicValue.CycleTimeText = -1;
                    }
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>The value is to be plotted.</summary>
        /// <returns>The string value which has to be plotted.</returns>
        [Bindable(true)]
        [Category("DTG-Digital")]
        [DefaultValue("")]
        [Description("Value to be plotted")]
        public string ObjectNameValue
        {
            get
            {
                return this.strObjectNameValue;
            }

            set
            {
                try
                {
                    this.strObjectNameValue = value;
                    this.dtgLTUcyclicValue.ObjectNameText = value;
                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>The name of the Scale Minimum value.</summary>
        /// <returns>The string value of the scale minimum.</returns>
        [Bindable(true)]
        [Category("DTG-Digital")]
        [DefaultValue("")]
        [Description("Scale Minimum")]
        public string ObjectNameMin
        {
            get
            {
                return this.strObjectNameMin;
            }

            set
            {
                try
                {
                    this.strObjectNameMin = value;
                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>The name of the Scale Maximum value.</summary>
        /// <returns>The string value of the scale Maximum.</returns>
        [Bindable(true)]
        [Category("DTG-Digital")]
        [Description("Scale Maximum")]
        public string ObjectNameMax
        {
            get
            {
                return this.strObjectNameMax;
            }

            set
            {
                try
                {
                    this.strObjectNameMax = value;
                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>The name of the Lo Limit value.</summary>
        /// <returns>The string value of the Lo limit.</returns>
        [Bindable(true)]
        [Category("DTG-Digital")]
        [DefaultValue("")]
        [Description("Lo Limit")]
        public string ObjectNameLoLim
        {
            get
            {
                return this.strObjectNameLoLim;
            }

            set
            {
                try
                {
                    this.strObjectNameLoLim = value;
                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>The name of the LoLo Limit value.</summary>
        /// <returns>The string value of the LoLo limit.</returns>
        [Bindable(true)]
        [Category("DTG-Digital")]
        [DefaultValue(0)]
        [Description("LoLo Limit")]
        public string ObjectNameLoLoLim
        {
            get
            {
                return this.strObjectNameLoLoLim;
            }

            set
            {
                try
                {
                    this.strObjectNameLoLoLim = value;
                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>The name of the HiHi Limit value.</summary>
        /// <returns>The string value of the HiHi limit.</returns>
        [Bindable(true)]
        [Category("DTG-Digital")]
        [DefaultValue(0)]
        [Description("HiHi Limit")]
        public string ObjectNameHiHiLim
        {
            get
            {
                return this.strObjectNameHiHiLim;
            }

            set
            {
                try
                {
                    this.strObjectNameHiHiLim = value;
                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>The name of the Hi Limit value.</summary>
        /// <returns>The string value of the Hi limit.</returns>
        [Bindable(true)]
        [Category("DTG-Digital")]
        [DefaultValue(0)]
        [Description("Hi Limit")]
        public string ObjectNameHiLim
        {
            get
            {
                return this.strObjectNameHiLim;
            }

            set
            {
                try
                {
                    this.strObjectNameHiLim = value;
                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>The name of the scale unit for the bargraph.</summary>
        /// <returns>The string value of the unit.</returns>
        [Bindable(true)]
        [Category("DTG-Digital")]
        [DefaultValue("")]
        [Description("Unit for the value")]
        public string ObjectNameUnit
        {
            get
            {
                return this.strObjectNameUnit;
            }

            set
            {
                try
                {
                    this.strObjectNameUnit = value;
                    this.dtgLTUcyclicValue.ObjectNameUnit = value;
                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>The ID of the string for the ToolTipText in the resource file.</summary>
        /// <returns>The ID of the resource file.</returns>
        [Browsable(true)]
        [Category("DTG-Digital")]
        [Description("ID for a string in a resource file to display the ToolTipText")]
        public string ToolTipTextID
        {
            get
            {
                return this.strToolTipTextID;
            }

            set
            {
                try
                {
                    this.strToolTipTextID = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>Cyclic value for the Label Text Unit.</summary>
        /// <returns>Boolean value for disabling or enabling the CyclicValue.</returns>
        [Browsable(true)]
        [Category("DTG-Digital")]
        [Description("This property enable or disable the CyclicValue")]
        public bool EnableCycleValue
        {
            get
            {
                return this.blnCyclicValue;
            }

            set
            {
                try
                {
                    this.blnCyclicValue = value;
                    this.dtgLTUcyclicValue.Visible = this.blnCyclicValue;
                    // A display object keeps the status icon hidden whatever this flag says,
                    // matching ObjectNameDisplay.
                    if (!string.IsNullOrEmpty(this.strObjectNameDisplay))
                    {
                        this.dtgStatus1.Visible = false;
                    }
                    else
                    {
                        this.dtgStatus1.Visible = value;
                    }

                    // The picture box height depends on whether the LTU row is shown, so the
                    // layout is redone here.
                    this.ResizeControl();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>Gets or sets the ObjectNameDisplay.</summary>
        /// <returns>The string value of the display attribute.</returns>
        /// <remarks>The BarGraph must be displayed.</remarks>
        [Bindable(true)]
        [Category("DTG-Digital")]
        [DefaultValue("")]
        [Description("Display Value to be plotted. The property ObjectNameValue also must be set to use this")]
        public string ObjectNameDisplay
        {
            get
            {
                return this.strObjectNameDisplay;
            }

            set
            {
                try
                {
                    this.strObjectNameDisplay = value;
                    this.dtgLTUcyclicValue.ObjectNameDispVal = value;
                    // An empty display name leaves the cycle time and the status visibility as
                    // they were.
                    if (!string.IsNullOrEmpty(value))
                    {
                        this.dtgLTUcyclicValue.CycleTimeText = -1;
                        this.dtgStatus1.Visible = false;
                    }

                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>Gets or sets the StatusType.</summary>
        /// <returns>The start or process value from the enmStatusType.</returns>
        [Browsable(true)]
        [Category("DTG-Digital")]
        [Description("This property sets the Status Type ")]
        public enmStatusType StatusType
        {
            get
            {
                return this.enmStatusType;
            }

            set
            {
                try
                {
                    this.enmStatusType = value;
                    this.dtgStatus1.StatusType = this.enmStatusType;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>The value of the status for the object.</summary>
        /// <returns>Returns the actual status for the BarGraph display.</returns>
        [Browsable(false)]
        [Category("DTG-Digital")]
        [Description("Get/set the Status value of the actual position")]
        public string Status
        {
            get
            {
                return this.strStatus;
            }
            set
            {
                this.strStatus = value;
            }
        }

        /// <summary>indicates whether the register is done or not.</summary>
        /// <returns>The value of the registration status.</returns>
        [Browsable(false)]
        [Category("DTG-Digital")]
        [Description("Display the successful registration for the BarGraph.")]
        public bool RegisterStatus
        {
            get
            {
                return this.blRegisterStatus;
            }

            set
            {
                try
                {
                    this.blRegisterStatus = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>The text that is displayed above the bar graph.</summary>
        /// <returns>The CaptionTest as string value.</returns>
        [Browsable(true)]
        [Category("DTG-Digital")]
        [Description("This property get/set the actual caption of the Digital.")]
        public string DigitalCaption
        {
            get
            {
                return this.gbxMain.Text;
            }

            set
            {
                try
                {
                    this.gbxMain.Text = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>The ID of the string for the caption in the resource file.</summary>
        /// <returns>The string value of the Caption ID.</returns>
        [Browsable(true)]
        [Category("DTG-Digital")]
        [Description("ID for a string in a resource file to display the caption of the Digital")]
        public string CaptionID
        {
            get
            {
                return this.strCaptionID;
            }

            set
            {
                try
                {
                    this.strCaptionID = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>Cyclic position of the BarGraph.</summary>
        /// <returns>Cyclic value.</returns>
        /// <remarks>The BarGraph must be displayed.</remarks>
        [Browsable(false)]
        [Category("DTG-Digital")]
        [Description("Get/set the value of the actual position of the Digital.")]
        public string Value
        {
            get
            {
                return this.strValue;
            }

            set
            {
                try
                {
                    // The culture is taken from the registered class before parsing, so the
                    // decimal separator matches the device setting. Refresh paints at once, where
                    // the Min and Max setters only invalidate.
                    if (objClass != null)
                    {
                        this.objCurrentCulInfo = objClass.objCurrentCulInfo;
                    }

                    this.strValue = value;
                    this.ValidateValue();

                    this.Refresh();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>Start of the limit marker LoLim.</summary>
        /// <returns>Position value.</returns>
        /// <remarks>The BarGraph must be displayed.</remarks>
        [Browsable(false)]
        [Category("DTG-Digital")]
        [Description("Get/set the value of the limit marker LoLim.")]
        public string LoValue
        {
            get
            {
                return this.strLoValue;
            }

            set
            {
                // Null or empty limits are ignored, so the previous limit stays in place.
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }

                this.strLoValue = value;

                this.Refresh();
            }
        }

        /// <summary>To get or set the Unit property.</summary>
        /// <returns>The string value of the Unit.</returns>
        [Browsable(false)]
        [Category("DTG-Digital")]
        [Description("Get/set the string of the unit display.")]
        public string Unit
        {
            get
            {
                return this.strUnit;
            }

            set
            {
                try
                {
                    this.strUnit = value;
                    // NUL characters at either end are removed, so a '\0'-padded string counts as
                    // empty. A non-empty unit is then treated as a resource ID and replaced by its
                    // text. An empty unit leaves the LTU caption unchanged.
                    this.strUnit = this.strUnit.Trim(new char[] { '\0' });
                    if (!string.IsNullOrEmpty(this.strUnit))
                    {
                        this.strUnit = objReServer.GetTextFromResource(this.strUnit);
                        this.dtgLTUcyclicValue.CaptionUnit = this.strUnit;
                    }

                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>End of the limit marker HiLim.</summary>
        /// <returns>Position value.</returns>
        /// <remarks>The BarGraph must be displayed.</remarks>
        [Browsable(false)]
        [Category("DTG-Digital")]
        [Description("Get/set the value of the limit marker HiLim.")]
        public string HiValue
        {
            get
            {
                return this.strHiValue;
            }

            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }

                this.strHiValue = value;

                this.Refresh();
            }
        }

        /// <summary>Start of the limit marker LoLo.</summary>
        /// <returns>Position value.</returns>
        /// <remarks>The BarGraph must be displayed.</remarks>
        [Browsable(false)]
        [Category("DTG-Digital")]
        [Description("Get/set the value of the limit marker LoLoLim.")]
        public string LoLoValue
        {
            get
            {
                return this.strLoLoValue;
            }

            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }

                this.strLoLoValue = value;

                this.Refresh();
            }
        }

        /// <summary>The min value in a bargraph ,Used when min value is being updated.</summary>
        /// <returns>String value of the Min value.</returns>
        /// <remarks>The BarGraph must be displayed.</remarks>
        [Browsable(false)]
        [Category("DTG-Digital")]
        [Description("This is the min value (left) for the BarGraph. It is changeable in runtime.")]
        public string DevMinValue
        {
            get
            {
                return this.strDevMinValue;
            }

            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }
                this.strDevMinValue = value;
                // The first non-empty DevMinValue or DevMaxValue only switches validation on. From
                // the second one on, each set compares both strings. The pair can then arrive in
                // either order before an error is judged.
                if (this.blnValidateMinMax)
                {
                    this.ValidateMinMax();
                }
                else
                {
                    this.blnValidateMinMax = true;
                }

                this.Invalidate();
            }
        }

        /// <summary>End of the limit marker HiHi.</summary>
        /// <returns>Position value.</returns>
        /// <remarks>The BarGraph must be displayed.</remarks>
        [Browsable(false)]
        [Category("DTG-Digital")]
        [Description("Get/set the value of the limit marker HiHiLim.")]
        public string HiHiValue
        {
            get
            {
                return this.strHiHiValue;
            }

            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }

                this.strHiHiValue = value;

                this.Refresh();
            }
        }

        /// <summary>The max value in a bargraph ,Used when min value is being updated.</summary>
        /// <returns>String value of the Max value.</returns>
        /// <remarks>The BarGraph must be displayed.</remarks>
        [Browsable(false)]
        [Category("DTG-Digital")]
        [Description("This is the max value (right) for the BarGraph. It is changeable in runtime.")]
        public string DevMaxValue
        {
            get
            {
                return this.strDevMaxValue;
            }

            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }
                this.strDevMaxValue = value;
                // Same rule as DevMinValue, and the two share the one flag. Whichever of the two
                // arrives first only switches validation on.
                if (this.blnValidateMinMax)
                {
                    this.ValidateMinMax();
                }
                else
                {
                    this.blnValidateMinMax = true;
                }

                this.Invalidate();
            }
        }

        /// <summary>Gets Indicator Format of the USERHANDLE_VALUE.</summary>
        /// <returns>Digital Delivery Format of USERHANDLE_VALUE.</returns>
        /// <remarks>This method will not set any value to the Digital Format.</remarks>
        [Browsable(false)]
        [Category("DTG-Digital")]
        [Description("SVD format of the USERHANDLE_VALUE returns the delivery")]
        internal string SVDFormatValue
        {
            get
            {
                return string.Empty;
            }

            set
            {
            }
        }

        /// <summary>Precision for the bargraph.</summary>
        /// <returns>The string value of the precision.</returns>
        [Browsable(true)]
        [Category("DTG-Digital")]
        [Description("Precision for the scale")]
        public int Precision
        {
            get
            {
                return 0;
            }

            set
            {
                // An unchanged precision is not passed to the LTU again.
                if (this.intPrecision == value)
                {
                    return;
                }
                this.intPrecision = value;
                this.dtgLTUcyclicValue.SetPrecision = this.intPrecision;
            }
        }

        /// <summary>Gets the digital indicator's Apprearance based on the DisplayFormat.</summary>
        /// <returns>digital Format should return digital's appearance format.</returns>
        [Browsable(true)]
        [Category("DTG-Digital")]
        [Description("This property get/set the format of the displayed value and unit. _")]
        public string FormatValue
        {
            get
            {
                return string.Empty;
            }

            set
            {
            }
        }

        /// <summary>Change the color and do the connect of the Status.</summary>
        /// <returns>ConnectStatus.</returns>
        [Browsable(false)]
        [Category("DTG-Digital")]
        [Description("The color change-over into the statusConnect is made by describing an object of the BG")]
        internal bool ConnectStatus
        {
            get
            {
                return true;
            }

            set
            {
            }
        }

        /// <summary>Boolean value to display the limit markers.</summary>
        /// <returns>The value for the visible limit.</returns>
        /// <remarks>The limits will not be visible, if the value is false.</remarks>
        [Browsable(true)]
        [Category("DTG-Digital")]
        [Description("This property enable or disable the display of the limit items.")]
        public bool VisibleLimit
        {
            get
            {
                return true;
            }

            set
            {
            }
        }
        #endregion
        #region Events
        /// <summary>Constructs a new instance of DTGDigital.</summary>
        public DTGDigital()
        {
            this.InitializeComponent();
            // Matches the background of pbxMain and the LTU so the panel looks uniform.
            this.BackColor = Color.FromArgb(240, 240, 240);
        }

        /// <summary>Digital Load.</summary>
        private void DTGDigital_Load(object sender, EventArgs e)
        {
            this.SetMainDrawArea();
        }

        /// <summary>Paintevent for the Digital.</summary>
        private void DTGDigital_Paint(object sender, PaintEventArgs e)
        {
            // Everything is drawn in pbxMain's Paint handler, so a repaint of the control must
            // also repaint the picture box.
            this.pbxMain.Refresh();
        }

        /// <summary>SizChanged Event for the Digital.</summary>
        private void DTGDigital_SizeChanged(object sender, EventArgs e)
        {
            this.ResizeControl();
        }

        /// <summary>Mouse Enter event for Displaying the ToolTip for the object.</summary>
        /// <param name="sender">The Digital.</param>
        /// <param name="e">Mouse Eventargs.</param>
        private void DTGDigital_Enter(object sender, EventArgs e)
        {
            // The tooltip is attached to whichever control raised the event, and only when a text
            // exists.
            if (!string.IsNullOrEmpty(this.strTextToolTip))
            {
                this.toolTip1.SetToolTip((Control)sender, this.strTextToolTip);
            }
        }

        /// <summary>Mousehover event to display the tool tip.</summary>
        /// <param name="sender">Object sender.</param>
        /// <param name="e">Event args.</param>
        private void DTGDigital_MouseHover(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.strTextToolTip))
            {
                this.toolTip1.SetToolTip((Control)sender, this.strTextToolTip);
            }
        }

        /// <summary>This is used to paint the Digital.</summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Paint Event Arguments.</param>
        private void pbxMain_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Each exception type is traced, so a failed paint does not escape the paint
                // handler.
                e.Graphics.SmoothingMode = SmoothingMode.HighQuality;

                this.DrawMain(e.Graphics);
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error, ex.Message + ex.StackTrace);
            }
            catch (DivideByZeroException divByZero)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error, divByZero.Message + divByZero.StackTrace);
            }
            catch (IndexOutOfRangeException outOfrange)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error, outOfrange.Message + outOfrange.StackTrace);
            }
            catch (OutOfMemoryException outOfMem)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error, outOfMem.Message + outOfMem.StackTrace);
            }
            catch (InvalidCastException invalidCast)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error, invalidCast.Message + invalidCast.StackTrace);
            }
        }

        /// <summary>Text Changed for the LTU is hanlded to manipulate the Data.</summary>
        /// <param name="sender">LTU.</param>
        /// <param name="e">Event Arg.</param>
        private void dtgLTUcyclicValue_TextChanged(object sender, EventArgs e)
        {
            string strTemp = this.GetLabelTextValue();

            // The LTU text is compared with the normalised strValue. A raw "12.50" therefore still
            // triggers a re-parse and a redraw once strValue holds "12.5".
            if (!strTemp.Equals(this.strValue))
            {
                this.strValue = strTemp;
                this.ValidateValue();
                this.Refresh();
            }
        }

        /// <summary>Validates and prepares Value to display.</summary>
        private void ValidateValue()
        {
            // NumberStyles.Any accepts group separators, currency symbols, exponents and
            // parentheses. The parsed number is written back through the same culture, so a
            // culture with '.' as decimal separator turns "12.50" into "12.5". Any text that fails
            // to parse becomes "-/-" with value 0 and the NaN flag set, which PlotValue shows as
            // "?".
            if (double.TryParse(strValue, NumberStyles.Any, objCurrentCulInfo, out dblValue))
            {
                strValue = dblValue.ToString(objCurrentCulInfo);
                this.blnNaNValue = false;
            }
            else
            {
                this.strValue = NANVALUE;
                this.dblValue = 0;
                this.blnNaNValue = true;
            }
        }

        /// <summary>The control is resized on the SizeChanged event is raised.</summary>
        private void ResizeControl()
        {
            this.SetMainDrawArea();
            if (this.blnCyclicValue)
            {
                this.SetImageLTU();
            }

            this.Invalidate();
        }

        /// <summary>Formats the given value and displays for LTU.The formmating function has been converted as function rather implementation in resource file,due to performance issue.</summary>
        /// <param name="value">The digital value in double.</param>
        /// <returns>Formatted value.</returns>
        private string FormatDisplayValue(double value)
        {
            string displayValue = string.Empty;
            double temp = Math.Abs(value);

            // Digits after the point shrink as the magnitude grows. 5.2 gives "5.2000", 42.5 gives
            // "42.500", 512 gives "512.00" and 2048 gives "2048.0". Magnitudes of 10000 and up, or
            // 0.0001 and below, switch to exponent form, so 12345 gives "1.23E+04". Zero is tested
            // first so it does not fall into the exponent branch.
            if (temp == 0)
            {
                displayValue = value.ToString("0.0000", this.objCurrentCulInfo.NumberFormat);
            }
            else if (temp >= 10000 || temp <= 0.0001)
            {
                displayValue = value.ToString("0.00E+00", this.objCurrentCulInfo.NumberFormat);
            }
            else if (this.blnOutputVariable)
            {
                displayValue = value.ToString("000.00", this.objCurrentCulInfo.NumberFormat);
            }
            else if (temp < 10)
            {
                displayValue = value.ToString("0.0000", this.objCurrentCulInfo.NumberFormat);
            }
            else if (temp < 100)
            {
                displayValue = value.ToString("00.000", this.objCurrentCulInfo.NumberFormat);
            }
            else if (temp < 1000)
            {
                displayValue = value.ToString("000.00", this.objCurrentCulInfo.NumberFormat);
            }
            else if (temp < 10000)
            {
                displayValue = value.ToString("0000.0", this.objCurrentCulInfo.NumberFormat);
            }

            // With OutputCurrent set, this assignment replaces every earlier result, including
            // zero and exponent forms. 4.2 then gives "04.200".
            if (this.blnOutputVariable)
            {
                displayValue = value.ToString("00.000", this.objCurrentCulInfo.NumberFormat);
            }

            return displayValue;
        }

        /// <summary>It indicates whether the value parameter is NAN.</summary>
        /// <param name="value">The value parameter is string.</param>
        /// <returns>Returns if  value is NAN.</returns>
        private static bool IsNAN(string value)
        {
            // The matches are case-sensitive and work on substrings. "NAN", "nan" or "-/-"
            // anywhere in the text count, while "NaN" does not.
            if (value.Contains(NANREPRESENTATION1) || value.Contains(NANREPRESENTATION2) || value.Contains(NANVALUE))
            {
                return true;
            }

            return false;
        }

        /// <summary>Gets the entry by using res Id.</summary>
        /// <param name="ResourceId">Resource Id.</param>
        /// <returns>Returns the resource entry.</returns>
        internal string TextFromResource(string ResourceId)
        {
            string strText = string.Empty;
            if (!string.IsNullOrEmpty(ResourceId) && this.objReServer != null)
            {
                strText = objReServer.GetTextFromResource(ResourceId);
            }

            return strText;
        }

        /// <summary>Gets the actual text which is displayed on LTU.It handles the case where NAN was assigned to the value property .</summary>
        /// <returns>Value of the LTU.</returns>
        internal string GetLabelTextValue()
        {
            // Empty LTU text is reported as "-/-", which ValidateValue treats as not a number.
            if (!string.IsNullOrEmpty(this.dtgLTUcyclicValue.DigitalText))
            {
                return this.dtgLTUcyclicValue.DigitalText;
            }

            return NANVALUE;
        }
        #endregion

        #region Methods
        /// <summary>Updates the Lo limit value.</summary>
        /// <param name="loValue">The Lo limit value.</param>
        internal void UpdateLoValue(string loValue)
        {
            this.LoValue = loValue;
        }

        /// <summary>Updates the LoLo limit value.</summary>
        /// <param name="loloValue">The LoLo limit value.</param>
        internal void UpdateLoLoValue(string loloValue)
        {
            this.LoLoValue = loloValue;
        }

        /// <summary>Updates the Hi limit value.</summary>
        /// <param name="hiValue">The Hi limit value.</param>
        internal void UpdateHiValue(string hiValue)
        {
            this.HiValue = hiValue;
        }

        /// <summary>Updates the HiHi limit value.</summary>
        /// <param name="hihiValue">The HiHi limit value.</param>
        internal void UpdateHiHiValue(string hihiValue)
        {
            this.HiHiValue = hihiValue;
        }

        /// <summary>Updates the registration status.</summary>
        /// <param name="registerStatus">The registration status.</param>
        internal void UpdateRegisterStatus(bool registerStatus)
        {
            this.RegisterStatus = registerStatus;
        }

        /// <summary>Updates the value.</summary>
        /// <param name="value">The value.</param>
        internal void UpdateValue(string value)
        {
            this.Value = value;
        }

        /// <summary>Updates the min value.</summary>
        /// <param name="devMinValue">The min value.</param>
        internal void UpdateDevMinValue(string devMinValue)
        {
            this.DevMinValue = devMinValue;
        }

        /// <summary>Updates the max value.</summary>
        /// <param name="devMaxValue">The max value.</param>
        internal void UpdateDevMaxValue(string devMaxValue)
        {
            this.DevMaxValue = devMaxValue;
        }

        /// <summary>Updates the unit.</summary>
        /// <param name="unit">The unit.</param>
        internal void UpdateUnit(string unit)
        {
            this.Unit = unit;
        }

        /// <summary>Updates the SVD format value.</summary>
        /// <param name="formatValue">The format value.</param>
        internal void UpdateSVDFormatValue(string formatValue)
        {
            this.SVDFormatValue = formatValue;
        }

        /// <summary>To set the main drawing area of the user control.</summary>
        private void SetMainDrawArea()
        {
            // The picture box is inset 2 px left and 13 px from the top of the group box, below
            // its caption. Example: the default 534 x 150 group box gives a 514 x 125 box while
            // the LTU row is shown, and 514 x 140 when it is hidden.
            this.pbxMain.Location = new Point(this.gbxMain.Left + 2, this.gbxMain.Top + 13);
            this.pbxMain.Width = this.gbxMain.Width - 20;
            if (this.blnCyclicValue)
            {
                this.pbxMain.Height = this.gbxMain.Height - LTU_LOCATION_FACTOR;
            }
            else
            {
                this.pbxMain.Height = this.gbxMain.Height - 10;
            }
        }

        /// <summary>This method is used to set the LTU location.</summary>
        private void SetImageLTU()
        {
            this.dtgLTUcyclicValue.Width = 136;
            this.dtgLTUcyclicValue.TextWidth = 60;
            this.dtgLTUcyclicValue.WidthUnit = 45;
            this.dtgLTUcyclicValue.UseSpaceConstraint(true);
            // The LTU is right-aligned to the picture box, and the status icon sits 10 px to its
            // left. Example: a right edge of 516 gives LTU x 380 and status x 345.
            // LTU_LOCATION_FACTOR is also the height reserved in SetMainDrawArea, so changing it
            // moves both.
            int right = this.pbxMain.Right - this.dtgLTUcyclicValue.Width;
            this.dtgLTUcyclicValue.Location = new Point(right, this.pbxMain.Bottom - LTU_LOCATION_FACTOR);
            right = right - this.dtgStatus1.Width - 10;
            this.dtgStatus1.Location = new Point(right, this.pbxMain.Bottom - LTU_LOCATION_FACTOR);
        }

        /// <summary>Both range and value are combined to display the bargraph.</summary>
        /// <param name="currentGraphics">Current Graphics object.</param>
        private void DrawMain(Graphics currentGraphics)
        {
            try
            {
                if (objClass != null)
                {
                    this.objCurrentCulInfo = objClass.objCurrentCulInfo;
                }

                Pen newPen = new Pen(new SolidBrush(Color.FromArgb(150, Color.Black)), 2);
                Color colUpperBox = Color.FromArgb(221, 221, 221);
                // The bar has a 30 px margin on each side and is half the picture box height.
                // Example: 514 x 125 gives (30, 10, 454, 62).
                this.rectDigital = new Rectangle(30, 10, this.pbxMain.Width - 60, (int)(this.pbxMain.Height * 0.5));
                currentGraphics.DrawRectangle(newPen, this.rectDigital);

                // Rightside SCT Set Conditions
                if (this.blnCyclicValue)
                {
                    // Re-placing the LTU on every paint keeps it aligned after any resize that
                    // skipped SizeChanged.
                    this.SetImageLTU();
                }

                // Band heights use integer division. With a 62 px bar the upper (limit) band is 6
                // px and the lower (value) band outline is 8 px, ending at y 26.
                Rectangle rectBorderIndicationUp = new Rectangle(this.rectDigital.X + 1, this.rectDigital.Y + 1, this.rectDigital.Width - 2, this.rectDigital.Height / 9);
                currentGraphics.DrawRectangle(newPen, rectBorderIndicationUp);
                Rectangle rectBorderIndicationDn = new Rectangle(this.rectDigital.X + 1, rectBorderIndicationUp.Bottom + 1, this.rectDigital.Width - 2, this.rectDigital.Height / 7);
                currentGraphics.DrawRectangle(newPen, rectBorderIndicationDn);

                // One brush is shared by every drawing helper below. Each helper sets its own
                // colour before use, so the call order does not leak colours.
                SolidBrush brush = new SolidBrush(colUpperBox);
                RectangleF upperBox = new RectangleF(
                     this.rectDigital.X + 1,
                     this.rectDigital.Y + 1,
                     this.rectDigital.Width - 2,
                     this.rectDigital.Height / 9);
                currentGraphics.FillRectangle(brush, upperBox);
                RectangleF lowerBox = new RectangleF(
                    this.rectDigital.X + 1,
                    rectBorderIndicationUp.Bottom + 1,
                    this.rectDigital.Width - 2,
                    rectBorderIndicationUp.Height);
                currentGraphics.FillRectangle(brush, lowerBox);

                this.UpdateValues();
                // Pixels per engineering unit on the bar. Example: rectDigital width 454 and range
                // 0..100 give 4.54 px per unit, so a value of 50 sits 227 px from the left edge.
                // UpdateValues must run first, because it reloads and orders Min and Max.
                this.dblMultiplicationFactor = this.rectDigital.Width / (this.dblMaxValue - this.dblMinValue);

                if (!this.blnMinGTMax)
                {
                    // Reset on every paint so a band removed since the last paint is not drawn
                    // again.
                    this.blnTripAlarm = false;
                    this.blnWarningAlarm = false;
                    // Each band check is strict, so a band is drawn only when its limits lie
                    // strictly inside Min..Max and in order. Limits that were never set, or that
                    // fail to parse, read as 0 in UpdateValues. Example: Min 0, LoLo 10, Lo 20, Hi
                    // 80, HiHi 90, Max 100 gives both trip and warning. With Lo and Hi unset, LoLo
                    // < Lo becomes 10 < 0 and fails, so only the trip band (10..90) is drawn. A
                    // limit equal to Min or Max also switches its band off.
                    if (this.dblMinValue < this.dblLoLoLim && this.dblLoLoLim < this.dblLoLim && this.dblLoLim < this.dblHiLim && this.dblHiLim < this.dblHiHiLim && this.dblHiHiLim < this.dblMaxValue)
                    {
                        this.blnTripAlarm = true;
                        this.blnWarningAlarm = true;
                    }
                    else if (this.dblMinValue < this.dblLoLoLim && this.dblLoLoLim < this.dblHiHiLim && this.dblHiHiLim < this.dblMaxValue)
                    {
                        this.blnTripAlarm = true;
                    }
                    else if (this.dblMinValue < this.dblLoLim && this.dblLoLim < this.dblHiLim && this.dblHiLim < this.dblMaxValue)
                    {
                        this.blnWarningAlarm = true;
                    }

                    // Bands are drawn only for a parsed value inside Min..Max. Out-of-range values
                    // get the arrow from PlotValue instead.
                    if (this.dblValue >= this.dblMinValue && this.dblValue <= this.dblMaxValue && !this.blnNaNValue)
                    {
                        if (this.blnTripAlarm || this.blnWarningAlarm)
                        {
                            this.DrawLimitIndicator(currentGraphics, brush);
                        }
                    }

                    // Red marks the trip limits (LoLo, HiHi) and amber marks the warning limits
                    // (Lo, Hi).
                    if (this.blnWarningAlarm && this.blnTripAlarm)
                    {
                        Color colWarning = Color.FromArgb(0xff, 0x00, 0x00);
                        this.DrawLimitIcon(currentGraphics, brush, colWarning, this.dblLoLoLim);
                        this.DrawLimitIcon(currentGraphics, brush, colWarning, this.dblHiHiLim);
                        colWarning = Color.FromArgb(255, 153, 0);
                        this.DrawLimitIcon(currentGraphics, brush, colWarning, this.dblLoLim);
                        this.DrawLimitIcon(currentGraphics, brush, colWarning, this.dblHiLim);
                    }
                    else if (this.blnWarningAlarm)
                    {
                        Color colWarning = Color.FromArgb(255, 153, 0);
                        this.DrawLimitIcon(currentGraphics, brush, colWarning, this.dblLoLim);
                        this.DrawLimitIcon(currentGraphics, brush, colWarning, this.dblHiLim);
                    }
                    else if (this.blnTripAlarm)
                    {
                        Color colTrip = Color.FromArgb(255, 0, 0);
                        this.DrawLimitIcon(currentGraphics, brush, colTrip, this.dblLoLoLim);
                        this.DrawLimitIcon(currentGraphics, brush, colTrip, this.dblHiHiLim);
                    }
                }
                else
                {
                    this.DrawRangeError(currentGraphics, brush);
                }

                this.PlotValue(currentGraphics, brush, rectBorderIndicationDn);
                this.DrawUnit(currentGraphics, brush);
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>Based on the value the bargraph is divided into colored sections.</summary>
        /// <param name="currentGraphics">Current Graphics object.</param>
        /// <param name="brush">Brush.</param>
        private void DrawLimitIndicator(Graphics currentGraphics, SolidBrush brush)
        {
            try
            {
                RectangleF greenRegion = new RectangleF();
                float lengthSide = 0;
                float startPositionSide = 0;
                float startPosition = 0;

                // Only one segment of the upper band is painted: the segment that holds the value.
                // Bounds follow the comparisons below. A value equal to LoLo or HiHi counts as
                // trip (red). A value equal to Hi counts as warning (amber). A value equal to Lo
                // counts as amber only when the trip band is also active.
                if (this.blnTripAlarm && this.dblValue <= this.dblLoLoLim)
                {
                    brush.Color = Color.FromArgb(0xff, 0x00, 0x00);
                    lengthSide = (float)((this.dblLoLoLim - this.dblMinValue) * this.dblMultiplicationFactor);
                    greenRegion = new RectangleF(this.rectDigital.X + 1, this.rectDigital.Y + 1, lengthSide - 1, this.rectDigital.Height / 9);
                    // Trims the segment so it never runs past the right border of the bar.
                    if (greenRegion.Right > this.rectDigital.Right)
                    {
                        greenRegion.Width = this.rectDigital.Width - (greenRegion.X - this.rectDigital.X);
                    }

                    currentGraphics.FillRectangle(brush, greenRegion);
                }
                else if (this.blnTripAlarm && this.blnWarningAlarm && this.dblValue > this.dblLoLoLim && this.dblValue <= this.dblLoLim)
                {
                    brush.Color = Color.FromArgb(255, 153, 0);
                    startPositionSide = (float)((this.dblLoLoLim - this.dblMinValue) * this.dblMultiplicationFactor);
                    lengthSide = (float)((this.dblLoLim - this.dblMinValue) * this.dblMultiplicationFactor - startPositionSide);
                    startPosition = startPositionSide < 0 ? 0 : startPositionSide;
                    greenRegion = new RectangleF(this.rectDigital.X + startPosition, this.rectDigital.Y + 1, lengthSide, this.rectDigital.Height / 9);
                    if (greenRegion.Right > this.rectDigital.Right)
                    {
                        greenRegion.Width = this.rectDigital.Width - (greenRegion.X - this.rectDigital.X);
                    }

                    currentGraphics.FillRectangle(brush, greenRegion);
                }
                else if (this.blnWarningAlarm && this.dblValue > this.dblLoLim && this.dblValue < this.dblHiLim)
                {
                    // This branch covers the in-band case both with and without trip limits.
                    // Example: Min 0, Max 100, width 454, Lo 20, Hi 80. Green starts 90.8 px in (x
                    // 120.8) and is 272.4 px wide.
                    brush.Color = Color.FromArgb(0, 255, 0);
                    startPositionSide = (float)((this.dblLoLim - this.dblMinValue) * this.dblMultiplicationFactor);
                    lengthSide = (float)((this.dblHiLim - this.dblMinValue) * this.dblMultiplicationFactor - startPositionSide);
                    startPosition = startPositionSide < 0 ? 0 : startPositionSide;
                    greenRegion = new RectangleF(this.rectDigital.X + startPosition, this.rectDigital.Y + 1, lengthSide, this.rectDigital.Height / 9);
                    if (greenRegion.Right > this.rectDigital.Right)
                    {
                        greenRegion.Width = this.rectDigital.Width - (greenRegion.X - this.rectDigital.X);
                    }

                    currentGraphics.FillRectangle(brush, greenRegion);
                }
                else if (this.blnWarningAlarm && this.blnTripAlarm && this.dblValue >= this.dblHiLim && this.dblValue < this.dblHiHiLim)
                {
                    brush.Color = Color.FromArgb(255, 153, 0);
                    startPositionSide = (float)((this.dblHiLim - this.dblMinValue) * this.dblMultiplicationFactor);
                    lengthSide = (float)((this.dblHiHiLim - this.dblMinValue) * this.dblMultiplicationFactor - startPositionSide);
                    startPosition = startPositionSide < 0 ? 0 : startPositionSide;
                    greenRegion = new RectangleF(this.rectDigital.X + startPosition, this.rectDigital.Y + 1, lengthSide, this.rectDigital.Height / 9);
                    if (greenRegion.Right > this.rectDigital.Right)
                    {
                        greenRegion.Width = this.rectDigital.Width - (greenRegion.X - this.rectDigital.X);
                    }

                    currentGraphics.FillRectangle(brush, greenRegion);
                }
                else if (this.blnTripAlarm && this.dblValue >= this.dblHiHiLim)
                {
                    brush.Color = Color.FromArgb(0xff, 0x00, 0x00);
                    startPositionSide = (float)((this.dblHiHiLim - this.dblMinValue) * this.dblMultiplicationFactor);
                    lengthSide = (float)((this.dblMaxValue - this.dblMinValue) * this.dblMultiplicationFactor - startPositionSide);
                    startPosition = startPositionSide < 0 ? 0 : startPositionSide;
                    greenRegion = new RectangleF(this.rectDigital.X + startPosition, this.rectDigital.Y + 1, lengthSide, this.rectDigital.Height / 9);
                    if (greenRegion.Right > this.rectDigital.Right)
                    {
                        greenRegion.Width = this.rectDigital.Width - (greenRegion.X - this.rectDigital.X);
                    }

                    currentGraphics.FillRectangle(brush, greenRegion);
                }
                else if (!this.blnWarningAlarm && this.blnTripAlarm && this.dblValue > this.dblLoLoLim && this.dblValue < this.dblHiHiLim)
                {
                    brush.Color = Color.FromArgb(0, 255, 0);
                    startPositionSide = (float)((this.dblLoLoLim - this.dblMinValue) * this.dblMultiplicationFactor);
                    lengthSide = (float)((this.dblHiHiLim - this.dblMinValue) * this.dblMultiplicationFactor - startPositionSide);
                    startPosition = startPositionSide < 0 ? 0 : startPositionSide;
                    greenRegion = new RectangleF(this.rectDigital.X + startPosition, this.rectDigital.Y + 1, lengthSide, this.rectDigital.Height / 9);
                    if (greenRegion.Right > this.rectDigital.Right)
                    {
                        greenRegion.Width = this.rectDigital.Width - (greenRegion.X - this.rectDigital.X);
                    }

                    currentGraphics.FillRectangle(brush, greenRegion);
                }
                else if (!this.blnTripAlarm & this.blnWarningAlarm && this.dblValue <= this.dblLoLim)
                {
                    brush.Color = Color.FromArgb(255, 153, 0);
                    lengthSide = (float)((this.dblLoLim - this.dblMinValue) * this.dblMultiplicationFactor);
                    greenRegion = new RectangleF(this.rectDigital.X + 1, this.rectDigital.Y + 1, lengthSide - 1, this.rectDigital.Height / 9);
                    if (greenRegion.Right > this.rectDigital.Right)
                    {
                        greenRegion.Width = this.rectDigital.Width - (greenRegion.X - this.rectDigital.X);
                    }

                    currentGraphics.FillRectangle(brush, greenRegion);
                }
                else if (!this.blnTripAlarm && this.blnWarningAlarm && this.dblValue >= this.dblHiLim)
                {
                    brush.Color = Color.FromArgb(255, 153, 0);
                    startPositionSide = (float)((this.dblHiLim - this.dblMinValue) * this.dblMultiplicationFactor);
                    lengthSide = (float)((this.dblMaxValue - this.dblMinValue) * this.dblMultiplicationFactor - startPositionSide);
                    startPosition = startPositionSide < 0 ? 0 : startPositionSide;
                    greenRegion = new RectangleF(this.rectDigital.X + startPosition, this.rectDigital.Y + 1, lengthSide, this.rectDigital.Height / 9);
                    if (greenRegion.Right > this.rectDigital.Right)
                    {
                        greenRegion.Width = this.rectDigital.Width - (greenRegion.X - this.rectDigital.X);
                    }

                    currentGraphics.FillRectangle(brush, greenRegion);
                }
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>The unit for the digital.</summary>
        /// <param name="currentGraphics">Current graphics of the digital userControl.</param>
        /// <param name="brush">Brush to be used.</param>
        private void DrawUnit(Graphics currentGraphics, SolidBrush brush)
        {
            try
            {
                String displayText;
                Font digitalFont;
                SizeF digitalSizeF;

                brush.Color = Color.FromArgb(51, 51, 51);
                // pbxMain.Height / 50 is integer division, so the size grows in steps of 4 points.
                // A 125 px box gives 8 pt.
                digitalFont = new Font(this.Font.FontFamily, 4 * (this.pbxMain.Height / 50));
                // "{0,0:D}" applied to a string adds no padding, and the D specifier has no effect
                // on it. A null unit prints as an empty string.
                displayText = string.Format(objCurrentCulInfo, "{0,0:D}", this.strUnit);
                digitalSizeF = currentGraphics.MeasureString(displayText, digitalFont);
                // Centred across the picture box. The text sits one eighth of the way down the gap
                // between the bar bottom and the group box bottom.
                currentGraphics.DrawString(displayText, digitalFont, brush, (this.pbxMain.Width / 2) - (digitalSizeF.Width / 2), this.rectDigital.Bottom + ((this.gbxMain.Bottom - this.rectDigital.Bottom) / 8));
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>draw range error message.</summary>
        /// <param name="currentGraphics">Current Graphics object.</param>
        /// <param name="brush">Brush.</param>
        private void DrawRangeError(Graphics currentGraphics, SolidBrush brush)
        {
            try
            {
                String displayText;
                Font digitalFont;
                brush.Color = Color.FromArgb(0xff, 0x00, 0x00);
                // Integer division again: a 125 px box gives 3 * 3 = 9 pt.
                digitalFont = new Font(this.Font.FontFamily, 3 * (this.pbxMain.Height / 40));
                displayText = string.Format(this.objCurrentCulInfo, "{0,0:D}", this.strMinGTMax);
                currentGraphics.DrawString(displayText, digitalFont, brush, this.rectDigital.X + 25, this.rectDigital.Bottom + 10);
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>Plot the values using the brush.</summary>
        /// <param name="currentGraphics">Current Graphics object.</param>
        /// <param name="brush">Brush.</param>
        /// <param name="rectBorderIndicationDn">BorderIndicationDown.</param>
        private void PlotValue(Graphics currentGraphics, SolidBrush brush, Rectangle rectBorderIndicationDn)
        {
            try
            {
                brush.Color = Color.FromArgb(51, 51, 51);
                // Integer division: a 62 px bar gives 4 * 6 = 24 pt text.
                Font digitalFont = new Font(this.Font.FontFamily, 4 * (this.rectDigital.Height / 9));
                float digitalHeight = rectBorderIndicationDn.Bottom + (this.rectDigital.Bottom - rectBorderIndicationDn.Bottom) / 9;

                if (!this.blnNaNValue)
                {
                    string formattedValue = string.Empty;
                    // Only non-integer values go through DTGHelper. If the helper yields "-/-",
                    // "?" is shown in its place. Integer values show strValue as ValidateValue
                    // left it.
                    if (this.objClass != null && this.objClass.IsNonIntegerValue)
                    {
                        formattedValue = DTGHelper.FormatCyclicValue(strValue, this.objCurrentCulInfo, this.blnOutputVariable);

                        if (formattedValue.Equals(NANVALUE))
                        {
                            formattedValue = INVALIDNUM;
                        }
                    }
                    else
                    {
                        formattedValue = strValue;
                    }

                    SizeF digitalSizeF = currentGraphics.MeasureString(formattedValue, digitalFont);
                    currentGraphics.DrawString(formattedValue, digitalFont, brush, this.rectDigital.Left + ((this.rectDigital.Width / 2) - (digitalSizeF.Width / 2)), digitalHeight);

                    if (this.dblValue >= this.dblMinValue && this.dblValue <= this.dblMaxValue)
                    {
                        // The value bar fills the lower band from the left edge. Example: 50 on
                        // 0..100 at 4.54 px per unit is 227 px wide.
                        float diffMin = (float)((this.dblValue - this.dblMinValue) * this.dblMultiplicationFactor);
                        RectangleF valueRectangle = new RectangleF(this.rectDigital.X, rectBorderIndicationDn.Y + 1, diffMin, (this.rectDigital.Height / 9) + 1);
                        currentGraphics.FillRectangle(brush, valueRectangle);
                    }
                    else
                    {
                        this.DrawValueOutOfRange(currentGraphics, rectBorderIndicationDn);
                    }
                }
                else
                {
                    string formattedValue = string.Format(this.objCurrentCulInfo, "{0,0:D}", INVALIDNUM);
                    SizeF digitalSizeF = currentGraphics.MeasureString(formattedValue, digitalFont);
                    currentGraphics.DrawString(formattedValue, digitalFont, brush, this.rectDigital.Left + ((this.rectDigital.Width / 2) - (digitalSizeF.Width / 2)), digitalHeight);
                }
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>Draw the limits.</summary>
        /// <param name="currentGraphics">Current Graphics object.</param>
        /// <param name="brush">Brush.</param>
        /// <param name="iconColor">Red and Amber color for the limit markers.</param>
        /// <param name="limitValue">Limit Value specified.</param>
        private void DrawLimitIcon(Graphics currentGraphics, SolidBrush brush, Color iconColor, double limitValue)
        {
            try
            {
                // Limit markers are downward triangles, 12 px wide and 8 px tall, with the tip 2
                // px above the bar. Example: limit 20 on 0..100 with 4.54 px per unit puts the tip
                // at x 30 + 90.8 = 120.8. A marker whose position falls outside the bar's left and
                // right edges is not drawn.
                float diff = (float)((limitValue - this.dblMinValue) * this.dblMultiplicationFactor);
                float loLoStartPoint = (float)(this.rectDigital.X + diff);
                loLoStartPoint = loLoStartPoint < 0 ? 0 : loLoStartPoint;
                if (loLoStartPoint <= this.rectDigital.Right && loLoStartPoint >= this.rectDigital.Left)
                {
                    PointF point1 = new PointF(loLoStartPoint - 6, this.rectDigital.Top - 10);
                    PointF point2 = new PointF(loLoStartPoint, this.rectDigital.Top - 2);
                    PointF point3 = new PointF(loLoStartPoint + 6, this.rectDigital.Top - 10);
                    PointF[] curvePoints = new PointF[3];
                    curvePoints[0] = point1;
                    curvePoints[1] = point2;
                    curvePoints[2] = point3;
                    brush.Color = iconColor;
                    currentGraphics.DrawPolygon(new Pen(Color.Black), curvePoints);
                    currentGraphics.FillPolygon(brush, curvePoints);
                }
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>Helps to draw value when its out of min-max range.</summary>
        /// <param name="currentGraphics">Current Graphics.</param>
        /// <param name="rectBorderIndicationDn">boundaries of the bargraph.</param>
        private void DrawValueOutOfRange(Graphics currentGraphics, Rectangle rectBorderIndicationDn)
        {
            try
            {
                // Integer arithmetic. Example: rectDigital (30,10,454,62) has its lower band
                // bottom at 26, so the pen is (62 - 26) / 4 = 9 px wide. The line runs at y 26 -
                // (26 - 72) / 2 = 49, midway between the band and the bar bottom.
                float penWidth = (this.rectDigital.Height - rectBorderIndicationDn.Bottom) / 4;
                Pen pen = new Pen(Color.Black, penWidth);
                float startEndpoints = rectBorderIndicationDn.Bottom - ((rectBorderIndicationDn.Bottom - this.rectDigital.Bottom) / 2);
                PointF startPoint = new PointF();
                PointF endPoint = new PointF();
                pen.StartCap = LineCap.Flat;
                pen.EndCap = LineCap.ArrowAnchor;
                if (this.dblValue < this.dblMinValue)
                {
                    // Below Min the arrow points left. With width 454 it runs from x 30 + 113 - 65
                    // = 78 to x 50.
                    startPoint = new PointF(this.rectDigital.X + (this.rectDigital.Width / 4) - 65, startEndpoints);
                    endPoint = new PointF(this.rectDigital.X + 20, startEndpoints);
                }
                else if (this.dblValue > this.dblMaxValue)
                {
                    // Above Max the arrow points right. With width 454 it runs from x 454 - 113 +
                    // 80 = 421 to x 454.
                    startPoint = new PointF(this.rectDigital.Width - (this.rectDigital.Width / 4) + 80, startEndpoints);
                    endPoint = new PointF(this.rectDigital.Width, startEndpoints);
                }

                currentGraphics.DrawLine(pen, startPoint, endPoint);
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>Register Digital control.</summary>
        /// <param name="clsAppletItemManager">The instance of Applet item manager.</param>
        /// <returns>Returns the general code.</returns>
        private GeneralCodes Register(IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // A second Register first releases the previous class item, so only one
                // ClsDTGDigital is ever held.
                if (this.objClass != null)
                {
                    this.UnRegister();
                }

                this.objClass = new ClsDTGDigital();
                this.objClass.SetControlRef = this;

                GeneralCodes blRegister = this.objClass.RegisterControlItem(clsAppletItemManager);
                // Runs after objReServer has been set by the interface Register. Before that,
                // TextFromResource returns an empty string.
                this.strTextToolTip = this.TextFromResource(this.strToolTipTextID);
                // The resource caption replaces DigitalCaption only when RegisterStatus is true at
                // this point. Otherwise the design-time caption stays.
                if (this.blRegisterStatus)
                {
                    this.gbxMain.Text = this.TextFromResource(this.strCaptionID);
                }

                return blRegister;
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error, ex.Message + ex.StackTrace);
                return GeneralCodes.ExceptionOccured;
            }
        }

        /// <summary>UnRegisters Digital used along with cyclic parameter with the clsAppletItemManager, If we have a cyclic parameter it unregisters the cyclic parameter,before unregistering the actual class.</summary>
        /// <returns>Returns the general code.</returns>
        private GeneralCodes UnRegister()
        {
            // Returns ExceptionOccured when nothing was registered. RegisterStatus is cleared in
            // every case.
            GeneralCodes resultValue = GeneralCodes.ExceptionOccured;
            if (this.objClass != null)
            {
                resultValue = this.objClass.UnRegisterControlItem();
                this.objClass = null;
            }

            this.RegisterStatus = false;
            return resultValue;
        }

        /// <summary>It sets the tool tip for the different status.</summary>
        private void SetToolTip()
        {
            // These texts depend on the language, so RefreshResourceString calls this again after
            // a language change.
            this.strGood = this.TextFromResource(RES_GOOD);
            this.strGoodCasNCas = this.TextFromResource(RES_GOOD_CNC);
            this.strBad = this.TextFromResource(RES_BAD);
            this.strFailure = this.TextFromResource(RES_FAILURE);
            this.strUncertain = this.TextFromResource(RES_UNCERTAIN);
            this.strMaintanance = this.TextFromResource(RES_MAINT);
            this.strOutofScope = this.TextFromResource(RES_OUT_SCOPE);
            this.strFuncCheck = this.TextFromResource(RES_FUNC_CHECK);
        }

        /// <summary>Helps to Update all the values to be drawn.</summary>
        private void UpdateValues()
        {
            // double.TryParse writes 0 to the field when a string is null or unparsable, so every
            // field here is overwritten on each paint. None of them keeps a stale number.
            double.TryParse(this.strLoLoValue, NumberStyles.Any, objCurrentCulInfo, out this.dblLoLoLim);
            double.TryParse(this.strLoValue, NumberStyles.Any, objCurrentCulInfo, out this.dblLoLim);
            double.TryParse(this.strHiValue, NumberStyles.Any, objCurrentCulInfo, out this.dblHiLim);
            double.TryParse(this.strHiHiValue, NumberStyles.Any, objCurrentCulInfo, out this.dblHiHiLim);
            double.TryParse(this.strValue, NumberStyles.Any, objCurrentCulInfo, out this.dblValue);
            double.TryParse(this.strDevMaxValue, NumberStyles.Any, objCurrentCulInfo, out this.dblMaxValue);
            double.TryParse(this.strDevMinValue, NumberStyles.Any, objCurrentCulInfo, out this.dblMinValue);

            // Drawing always works on an ordered range, even when the device sends Min above Max.
            // Whether that case is flagged as an error is decided separately by ValidateMinMax,
            // which reads the raw strings.
            if (this.dblMaxValue < this.dblMinValue)
            {
                double dblTemp = this.dblMaxValue;
                this.dblMaxValue = this.dblMinValue;
                this.dblMinValue = dblTemp;
            }
        }

        /// <summary>It validates Min - Max values.</summary>
        private void ValidateMinMax()
        {
            double tempmax = 0;
            double tempmin = 0;
            double.TryParse(this.strDevMaxValue, NumberStyles.Any, this.objCurrentCulInfo, out tempmax);
            double.TryParse(this.strDevMinValue, NumberStyles.Any, this.objCurrentCulInfo, out tempmin);
            // Equal Min and Max are flagged as well as Min above Max, each with its own resource
            // text. Either case makes DrawMain draw the error text instead of the limit markers
            // and bands.
            if (tempmin > tempmax)
            {
                this.blnMinGTMax = true;
                this.strMinGTMax = this.TextFromResource(RES_MINGTMAX);
            }
            else if (tempmin == tempmax)
            {
                this.blnMinGTMax = true;
                this.strMinGTMax = this.TextFromResource(RES_MINEQMAX);
            }
            else
            {
                this.blnMinGTMax = false;
                this.strMinGTMax = string.Empty;
            }
        }

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">True if managed resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>Initializes the child controls and the layout.</summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.pbxMain = new PictureBox();
            this.dtgLTUcyclicValue = new DTGLabelTextUnit();
            this.gbxMain = new GroupBox();
            this.dtgStatus1 = new DTGStatus();
            this.toolTip1 = new ToolTip(this.components);
            ((ISupportInitialize)this.pbxMain).BeginInit();
            this.gbxMain.SuspendLayout();
            this.SuspendLayout();

            // pbxMain
            this.pbxMain.BackColor = Color.FromArgb(240, 240, 240);
            this.pbxMain.Location = new Point(6, 14);
            this.pbxMain.Name = "pbxMain";
            this.pbxMain.Size = new Size(512, 89);
            this.pbxMain.TabIndex = 4;
            this.pbxMain.TabStop = false;
            this.pbxMain.Paint += new PaintEventHandler(this.pbxMain_Paint);

            // dtgLTUcyclicValue
            this.dtgLTUcyclicValue.AcceptsReturn = false;
            this.dtgLTUcyclicValue.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.dtgLTUcyclicValue.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLTUcyclicValue.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLTUcyclicValue.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLTUcyclicValue.AutoSize = true;
            this.dtgLTUcyclicValue.BackColor = Color.FromArgb(240, 240, 240);
            this.dtgLTUcyclicValue.BackColorControl = SystemColors.Window;
            this.dtgLTUcyclicValue.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLTUcyclicValue.CaptionLabel = null;
            this.dtgLTUcyclicValue.CaptionUnit = null;
            this.dtgLTUcyclicValue.CharacterCasing = CharacterCasing.Normal;
            this.dtgLTUcyclicValue.CycleTimeText = 0;
            this.dtgLTUcyclicValue.CycleTimeUnit = 0;
            this.dtgLTUcyclicValue.HideSelection = true;
            this.dtgLTUcyclicValue.LabelTextId = "";
            this.dtgLTUcyclicValue.LeftLabel = 8;
            this.dtgLTUcyclicValue.LeftText = 24;
            this.dtgLTUcyclicValue.LeftUnit = 509;
            this.dtgLTUcyclicValue.Lines = new string[0];
            this.dtgLTUcyclicValue.Location = new Point(6, 109);
            this.dtgLTUcyclicValue.MaxLength = 32767;
            this.dtgLTUcyclicValue.MaxLimt = "";
            this.dtgLTUcyclicValue.MinLimt = "";
            this.dtgLTUcyclicValue.Multiline = false;
            this.dtgLTUcyclicValue.Name = "dtgLTUcyclicValue";
            this.dtgLTUcyclicValue.ObjectNameDispVal = "";
            this.dtgLTUcyclicValue.ObjectNameText = "";
            this.dtgLTUcyclicValue.ObjectNameUnit = "";
            this.dtgLTUcyclicValue.PasswordChar = '\0';
            this.dtgLTUcyclicValue.ReadOnly = true;
            this.dtgLTUcyclicValue.RegisterStatusText = false;
            this.dtgLTUcyclicValue.RegisterStatusUnit = false;
            this.dtgLTUcyclicValue.ScrollBars = ScrollBars.None;
            this.dtgLTUcyclicValue.SetIcon = ParameterIcon.ReadOnly;
            this.dtgLTUcyclicValue.SetPrecision = 0;
            this.dtgLTUcyclicValue.ShowIcon = true;
            this.dtgLTUcyclicValue.Size = new Size(555, 20);
            this.dtgLTUcyclicValue.SuppressResize = true;
            this.dtgLTUcyclicValue.TabIndex = 2;
            this.dtgLTUcyclicValue.TextAlign = HorizontalAlignment.Right;
            this.dtgLTUcyclicValue.TextWidth = 479;
            this.dtgLTUcyclicValue.ToolTipIcon = null;
            this.dtgLTUcyclicValue.ToolTipText = "";
            this.dtgLTUcyclicValue.UnitTextId = "";
            this.dtgLTUcyclicValue.UseSystemPasswordChar = false;
            this.dtgLTUcyclicValue.VisibleLabel = false;
            this.dtgLTUcyclicValue.VisibleUnit = true;
            this.dtgLTUcyclicValue.WidthLabel = 158;
            this.dtgLTUcyclicValue.WidthUnit = 45;
            this.dtgLTUcyclicValue.WordWrap = true;

            // gbxMain
            this.gbxMain.Controls.Add(this.dtgStatus1);
            this.gbxMain.Controls.Add(this.dtgLTUcyclicValue);
            this.gbxMain.Controls.Add(this.pbxMain);
            this.gbxMain.Dock = DockStyle.Fill;
            this.gbxMain.Location = new Point(0, 0);
            this.gbxMain.Name = "gbxMain";
            this.gbxMain.Size = new Size(534, 150);
            this.gbxMain.TabIndex = 9;
            this.gbxMain.TabStop = false;

            // dtgStatus1
            this.dtgStatus1.CycleTimeStatus = 0;
            this.dtgStatus1.Location = new Point(439, 107);
            this.dtgStatus1.Name = "dtgStatus1";
            this.dtgStatus1.ObjectNameStatus = null;
            this.dtgStatus1.Size = new Size(25, 22);
            this.dtgStatus1.StatusType = default(enmStatusType);
            this.dtgStatus1.TabIndex = 5;

            // DTGDigital
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gbxMain);
            this.Name = "DTGDigital";
            this.Size = new Size(534, 150);
            this.Load += new EventHandler(this.DTGDigital_Load);
            this.SizeChanged += new EventHandler(this.DTGDigital_SizeChanged);
            this.Paint += new PaintEventHandler(this.DTGDigital_Paint);
            this.Enter += new EventHandler(this.DTGDigital_Enter);
            this.MouseHover += new EventHandler(this.DTGDigital_MouseHover);
            ((ISupportInitialize)this.pbxMain).EndInit();
            this.gbxMain.ResumeLayout(false);
            this.gbxMain.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region Interface Implementation

        /// <summary>Have to Commit Parameter Value for the write mode of the object.</summary>
        /// <returns>True.</returns>
        bool IRegUnregister.CommitParameterChange()
        {
            return true;
        }

        /// <summary>To Set Data Changed State. If Some think changed when connected.</summary>
        /// <returns>Returns the DataState as DTCDATA.</returns>
        DataState IRegUnregister.ControlDataChanged()
        {
            return DataState.DTCDATA;
        }

        /// <summary>Here we Implement the RefereshResourceString option on a language change.</summary>
        /// <returns>True when when refreshed .</returns>
        bool IRegUnregister.RefreshResourceString()
        {
            try
            {
                // Throws NullReferenceException before Register has created objClass. It is
                // caught, so the method then returns false.
                if (this.objClass.objMyAppletRef.GetUIntValue(this.objClass.intPrivCountryCodeHdl, ref this.objClass.intCountryCode) == GeneralCodes.OK)
                {
                    // useUserOverride false keeps the user's own regional overrides out of the
                    // number format. objClass only adopts this culture here. The control picks it
                    // up on the next Value set or paint.
                    this.objClass.objCurrentCulInfo = new CultureInfo(this.objClass.intCountryCode, false);
                }

                if (this.blRegisterStatus)
                {
                    this.gbxMain.Text = this.TextFromResource(this.strCaptionID);
                }

                this.strTextToolTip = this.TextFromResource(this.strToolTipTextID);
                this.SetToolTip();
                return true;
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error, ex.Message + ex.StackTrace);
                return false;
            }
        }

        /// <summary>UnRegisters the ClsluDigital clas.</summary>
        /// <returns>General Code.</returns>
        GeneralCodes IRegUnregister.UnRegister()
        {
            // This releases the LTU stored during Register. The status child is then found through
            // its object name, because objCycleValue no longer refers to it.
            if (this.objCycleValue != null)
            {
                this.objCycleValue.UnRegister();
            }

            if (!string.IsNullOrEmpty(this.strObjectNameStatus))
            {
                this.objCycleValue = this.dtgStatus1;
                this.objCycleValue.UnRegister();
            }

            // The control's own class item is released last, after both children.
            return this.UnRegister();
        }

        /// <summary> Registers the ClsluDigital class.</summary>
        /// <param name="clsAppletItemManager">The Instance of the AppletItemManager.</param>
        /// <param name="Parent">The Parent as IResource.</param>
        /// <returns>General Code.</returns>
        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            if (null == this.objDlg)
            {
                this.objDlg = Dlg.GetInstance;
            }

            this.objDlg.AppletItemMngRef = clsAppletItemManager;
            // The resource server must be stored before SetToolTip, or every status tooltip would
            // resolve to an empty string.
            this.objReServer = Parent;
            this.SetToolTip();
            this.dtgLTUcyclicValue.TextChanged += new EventHandler(this.dtgLTUcyclicValue_TextChanged);
            // The status child is registered only when a status object name is given, matching the
            // visibility rule in ObjectNameStatus.
            if (!string.IsNullOrEmpty(this.strObjectNameStatus))
            {
                this.objCycleValue = this.dtgStatus1;
                this.objCycleValue.Register(clsAppletItemManager, Parent);
            }

            // objCycleValue is left pointing at the LTU, which is the child the interface
            // UnRegister releases first.
            this.objCycleValue = this.dtgLTUcyclicValue;
            this.objCycleValue.Register(clsAppletItemManager, Parent);

            return this.Register(clsAppletItemManager);
        }

        /// <summary>Discard Parameter Value for the write mode of the object.</summary>
        /// <returns>True.</returns>
        bool IRegUnregister.DiscardParameterChange()
        {
            return true;
        }

        #endregion
    }
}
