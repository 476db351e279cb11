using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace DRAVEVIO.DTM500.Library
{
    public sealed partial class DTGBarGraph
    {
        //Resource String ID
        /// <summary>
        /// This constant Resource ID is used to represent the "MINGTMAX" resource ID.
        /// </summary>
        /// Do not localize this resource ID.
        private const string RES_MINGTMAX = "MINGTMAX";
        /// <summary>
        /// This constant Resource ID is used to represent the "MINEQMAX" resource ID.
        /// </summary>
        /// Do not localize this resource ID.
        private const string RES_MINEQMAX = "MINEQMAX";
        /// <summary>
        /// This constant Resource ID is used to represent the "device_ok" resource ID.
        /// </summary>
        /// Do not localize this resource ID.
        private const string RES_DEV_OK = "device_ok";
        /// <summary>
        /// This constant Resource ID is used to represent the "device_off_specification" resource ID.
        /// </summary>
        /// Do not localize this resource ID.
        private const string RES_DEV_OFF_SPEC = "device_off_specification";
        /// <summary>
        /// This constant Resource ID is used to represent the "device_under_test" resource ID.
        /// </summary>
        /// Do not localize this resource ID.
        private const string RES_DEV_UNDER_TEST = "device_under_test";
        /// <summary>
        /// This constant Resource ID is used to represent the "device_maintenance_required" resource ID.
        /// </summary>
        /// Do not localize this resource ID.
        private const string RES_DEV_MNT_REQ = "device_maintenance_required";
        /// <summary>
        /// This constant Resource ID is used to represent the "device_failure" resource ID.
        /// </summary>
        /// Do not localize this resource ID.
        private const string RES_DEV_FAIL = "device_failure";
        /// <summary>
        /// This constant Resource ID is used to represent the "DTGBarGraph_DZoom" resource ID.
        /// </summary>
        /// Do not localize this resource ID.
        private const string RES_DISABLE_ZOOM = "DTGBarGraph_DZoom";
        /// <summary>
        /// This constant Resource ID is used to represent the "DTGBarGraph_EZoom" resource ID.
        /// </summary>
        /// Do not localize this resource ID.
        private const string RES_ENABLE_ZOOM = "DTGBarGraph_EZoom";
        /// <summary>
        /// This constant Resource ID is used to represent the "DTG_GOOD" resource ID.
        /// </summary>
        /// Do not localize this resource ID.
        private const string RES_GOOD = "DTG_GOOD";
        /// <summary>
        /// This constant Resource ID is used to represent the "DTG_GOOD_CNC" resource ID.
        /// </summary>
        /// Do not localize this resource ID.
        private const string RES_GOOD_CNC = "DTG_GOOD_CNC";
        /// <summary>
        /// This constant Resource ID is used to represent the "DTG_BAD" resource ID.
        /// </summary>
        /// Do not localize this resource ID.
        private const string RES_BAD = "DTG_BAD";
        /// <summary>
        /// This constant Resource ID is used to represent the "DTG_FAILURE" resource ID.
        /// </summary>
        /// Do not localize this resource ID.
        private const string RES_FAILURE = "DTG_FAILURE";
        /// <summary>
        /// This constant Resource ID is used to represent the "DTG_UNCERTAIN" resource ID.
        /// </summary>
        /// Do not localize this resource ID.
        private const string RES_UNCERTAIN = "DTG_UNCERTAIN";
        /// <summary>
        /// This constant Resource ID is used to represent the "DTG_MAINT" resource ID.
        /// </summary>
        /// Do not localize this resource ID.
        private const string RES_MAINT = "DTG_MAINT";
        /// <summary>
        /// This constant Resource ID is used to represent the "DTG_OUT_SCOPE" resource ID.
        /// </summary>
        /// Do not localize this resource ID.
        private const string RES_OUT_SCOPE = "DTG_OUT_SCOPE";
        /// <summary>
        /// This constant Resource ID is used to represent the "DTG_FUNC_CHECK" resource ID.
        /// </summary>
        /// Do not localize this resource ID.
        private const string RES_FUNC_CHECK = "DTG_FUNC_CHECK";
        /// <summary>
        /// This constant Resource ID is used the title string for Frmzoom.
        /// </summary>
        /// Do not localize this resource ID.
        private const string RES_RUNIT = "DTGBarGraph_RUnit";
        /// <summary>
        /// This constant Resource ID is used as the textUrange string for Frmzoom.
        /// </summary>
        /// Do not localize this resource ID.
        private const string RES_URANGE = "DTGBarGraph_URange";
        /// <summary>
        /// This constant Resource ID is used as the textLrange string for Frmzoom.
        /// </summary>
        /// Do not localize this resource ID.
        private const string RES_LRANGE = "DTGBarGraph_LRange";
        /// <summary>
        /// This constant Resource ID is used to OK button string for Frmzoom.
        /// </summary>
        /// Do not localize this resource ID.
        private const string RES_OK = "DTGBarGraph_OK";
        /// <summary>
        /// This constant Resource ID is used to Cancel button string for Frmzoom.
        /// </summary>
        /// Do not localize this resource ID.
        private const string RES_CANCEL = "DTGBarGraph_Cancel";

        //constants
        /// <summary>
        /// This constant is used to hold the value of percent.
        /// </summary>
        private const int PERCENT = 100;
        /// <summary>
        /// This constant is used to hold the border indication height factor.
        /// </summary>
        private const int BORDERINDDIVFACTOR = 9;
        /// <summary>
        /// This constant is used to hold the picturebox height multiplication factor.
        /// </summary>
        private const double PBXMAIN_MUL_FACTOR = 0.9;
        /// <summary>
        /// This constant is used to hold scale division.
        /// </summary>
        private const int SCALE_DIVISION = 10;
        /// <summary>
        /// This constant is used to hold half constant.
        /// </summary>
        private const int HALF_VALUE = 2;
        /// <summary>
        /// This constant is used to hold quarter constant.
        /// </summary>
        private const int QUARTER_VALUE = 4;
        /// <summary>
        /// This constant is used for displaying NAN.
        /// </summary>
        internal const string NANVALUE = "-/-";
        /// <summary>
        /// This constant is used for displaying NAN.
        /// </summary>
        private const string NANREPRESENTATION1 = "NAN";
        /// <summary>
        /// This constant is used for displaying NAN.
        /// </summary>
        private const string NANREPRESENTATION2 = "nan";
        /// <summary>
        /// This constant is used to hold zoom width factor.
        /// </summary>
        private const int ZOOM_WIDTH_FACTOR = 24;
        /// <summary>
        /// This constant is used to hold zoom height factor.
        /// </summary>
        private const double ZOOM_HEIGHT_FACTOR = 0.6;
        /// <summary>
        /// This constant is used to hold zoom location factor.
        /// </summary>
        private const int ZOOM_LTU_LOCATION_FACTOR = 10;
        /// <summary>
        /// This constant is used to hold border indication height factor.
        /// </summary>
        private const int BORDER_INDICATION_HEIGHT_FACTOR = 7;

        //Class global variables

       

        private int intStatusType; 
        private bool blRegisterStatus = false;
        private short shCycleTimeValue = 0;
        internal IDlg objDlg;
        internal IResource objParent;
        internal ClsDTGBarGraph objClass = null;
        private enmStatusType enmStatusTyp;
        /// <summary>
        /// Static, so all bar graphs share one debugger helper.
        /// </summary>
        internal static DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Holds the digits after the separator for scale and percentage labels; CalculatePrecision
        /// overwrites it on every scale draw.
        /// </summary>
        int intPrecision = 2;
        /// <summary>
        /// The default culture until objClass provides one; Value and DrawMain replace it whenever
        /// objClass is set.
        /// </summary>
        internal System.Globalization.CultureInfo objCurrentCulInfo = new System.Globalization.CultureInfo(1033);
        private IRegUnregister objCycleValue;
        
        string strStatus = string.Empty;
        string strObjectNameStatus = string.Empty;
        
        bool blnZoomOn = false;
        bool blnCyclicValue = true;
        
        private EnumDisplayMode enmDisplayMode = EnumDisplayMode.DisplayAsBeam;
        /// <summary>
        /// True for a reversed range and for an empty range.
        /// </summary>
        bool blnMinGTMax = false;
        /// <summary>
        /// Uses picture box coordinates and is set only by DrawMain, so it is empty before the
        /// first paint.
        /// </summary>
        Rectangle rectBargraph;
        double dblMultiplicationFactor;
        /// <summary>
        /// The range from the last unzoomed paint, used as the basis for the percentage labels.
        /// </summary>
        internal double dblActualMaxValue;
        internal double dblActualMinValue;
        private string strTextToolTip = string.Empty;
        bool blnNaNValue = false;
        string strToolTipTextID;
        FormZoom frmZoom;
        string strCaptionID;
        string strObjectNameValue;
        string strObjectNameDisplay = string.Empty;        
        string strObjectNameMin;
        string strObjectNameMax = "100";
        string strObjectNameLoLim;
        string strObjectNameLoLoLim;
        string strObjectNameHiHiLim;
        string strObjectNameHiLim;
        string strObjectNameUnit;


        double dblValue = 0;
        /// <summary>
        /// These defaults agree with dblMaxValue and dblMinValue, giving a range of 0 to 100 before
        /// any range is received.
        /// </summary>
        string strDevMaxValue = "100";
        string strDevMinValue = "0";
        string strHiHiValue;
        string strHiValue;
        string strLoLoValue;
        string strUnit;
        string strLoValue;
        string strValue = string.Empty;
        string strZoomMinValue;
        string strZoomMaxValue;

        double dblMaxValue = 100.0;
        double dblMinValue = 0;
        double dblLoLim;
        double dblLoLoLim;
        double dblHiHiLim;
        double dblHiLim;

        /// <summary>
        /// Recomputed only outside zoom; while zoomed they keep the last unzoomed result.
        /// </summary>
        bool blnWarningAlarm = false;
        bool blnTripAlarm = false;
        

        string strMinGTMax;
        /// <summary>
        /// Holds one label text per tick, 11 entries in all.
        /// </summary>
        string[] arrFormattedValue;
        bool blnScaleRepeat;
        

        #region Delegates
        internal delegate void SetBargraphValue(string valueString);
        internal delegate void SetRegisterStatus(bool registerStatus);
        #endregion

        #region Public Members
        /// <summary>
        /// This function is called by the control to update the device's HiHilimit
        /// </summary>
        
        internal void UpdateHiHiValue(string valueHiHi)
        {
            HiHiValue = valueHiHi;
        }
        /// <summary>
        /// This function is called by the control to update its Status
        /// </summary>
        
        internal void UpdateRegisterStatus(bool registerStatus)
        {
            RegisterStatus = registerStatus;
        }
        /// <summary>
        /// This function is called by the control to update the device's Hilimit
        /// </summary>
        
        internal void UpdateHiValue(string valueHi)
        {
            HiValue = valueHi;
        }
        /// <summary>
        /// This function is called by the control to update the device's Value
        /// </summary>
        
        internal void UpdateValue(string value)
        {
            // Goes through Value, so each update is parsed, normalised and repainted immediately.
            Value = value;
        }
        /// <summary>
        /// This function is called by the control to update the device's Status
        /// </summary>
        
        internal void UpdateStatus(string status)
        {
            Status = status;
        }

        /// <summary>
        /// This function is called by the control to update the device's Unit
        /// </summary>
        internal void UpdateUnit(string unit)
        {
            Unit = unit;
        }

        /// <summary>
        /// This function is called by the control to update the device's DevMinValue
        /// </summary>
        
        internal void UpdateDevMinValue(string devMinValue)
        {
            DevMinValue = devMinValue;
        }
        /// <summary>
        /// This function is called by the control to update the device's DevMaxValue
        /// </summary>
        
        internal void UpdateDevMaxValue(string devMaxValue)
        {
            DevMaxValue = devMaxValue;
        }
        /// <summary>
        /// This function is called by the control to update the device's LoLolimit
        /// </summary>
        
        internal void UpdateLoLoValue(string valueLoLo)
        {
            LoLoValue = valueLoLo;
        }
        /// <summary>
        /// This function is called by the control to update the device's LoLimit
        /// </summary>
        
        internal void UpdateLoValue(string valueLo)
        {
            LoValue = valueLo;
        }

        /// <summary>
        /// This property is used to set the output current of Intermidiate textbox based on the server requirement.
        /// </summary>
        public bool OutputCurrent
        {
            set
            {
                try
                {
                    dtgLTUcycleValue.OutputCurrent = value;
                }
                catch(ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// this property is used to set the objetname ID for status value of the BarGraph
        /// </summary>
        /// 
        /// Name(control Item)
        /// Access Type: Get/Set
        /// Access Rights: Engineer
        /// Purpose: Should denote the name od the border
        /// 
        [Browsable(true)]
        [Category("DTG-BarGraph")]
        [Description("Represents the Object-AppletItem from the SVD file to display the Status Value of the BarGraph")]
        public string ObjectNameStatus
        {
            get { return strObjectNameStatus; }
            set
            {
                try
                {
                    strObjectNameStatus = value;
                    // An empty name hides the status control, and the same name decides whether
                    // the control is registered.
                    if (string.IsNullOrEmpty(strObjectNameStatus))
                    {
                        dtgStatus1.Visible = false;
                    }
                    else
                    {
                        dtgStatus1.Visible = true;
                        dtgStatus1.ObjectNameStatus = strObjectNameStatus;
                    }
                }
                catch(ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// This property sets the status type of the status display
        /// </summary>
        /// 
        /// Name(control Item)
        /// Access Type: Get/Set
        /// Access Rights: Engineer
        /// Purpose: It is used for setting the status type
        /// 
        [Browsable(true)]
        [Category("DTG-BarGraph")]
        [Description("This property sets the Status Type ")]
        public enmStatusType StatusType
        {
            get { return enmStatusTyp; }
            set
            {
                try
                {
                    enmStatusTyp = value;
                    dtgStatus1.StatusType = enmStatusTyp;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// This property is used to translate and deliver the status value to dtgstatus
        /// Region[ Public Property for Status]
        /// 
        /// Name(control Item)
        /// /// Access Type: Get/Set
        /// Access Rights: Engineer
        /// Purpose: This function acts as public property for status
        /// 
        [Browsable(false)]
        [Category("DTG-BarGraph")]
        [Description("Get/set the Status value of the actual position")]
        public string Status
        {
            get
            { return strStatus; }
            set
            { strStatus = value; }
        }
        /// <summary>
        /// This property identifies the registration is done or not
        /// Region[ Public Property for DisplayRegisterStatus]
        /// 
        /// Name(control Item)
        /// Access Type: Get/Set
        /// Access Rights: Engineer
        /// Purpose: This function acts as public property for DisplayRegisterStatus
        /// 
        [Browsable(false)]
        [Category("DTG-BarGraph")]
        [Description("Display the successful registration for the BarGraph.")]
        public bool RegisterStatus
        {
            get
            {
                return blRegisterStatus;
            }
            set
            {
                try
                {
                    blRegisterStatus = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// This property sets the cycle time of the BarGraph
        /// </summary>
        /// 
        /// Name(control Item)
        /// Access Type: Get/Set
        /// Access Rights: Engineer
        /// Purpose: This property sets the poll time for updation in BarGraph
        ///
        [Browsable(true)]
        [Category("DTG-BarGraph")]
        [Description("Regulate the update time of the value of the BarGraph")]
        public short CycleTimeValue
        {
            get { return shCycleTimeValue; }
            set
            {
                try
                {
                    
                    // Only positive times are stored, but the value is passed to the LTU and
                    // status controls whatever its sign.
                    if (value > 0)
                    {
                        shCycleTimeValue = value;
                    }
                    dtgLTUcycleValue.CycleTimeText = value;
                    dtgLTUcycleValue.CycleTimeUnit = value;
                    dtgStatus1.CycleTimeStatus=value;
                    // The text cycle time is forced to -1 whenever a display object name is set.
                    // ObjectNameDisplay does the same, so the result does not depend on which
                    // property is set first.
                    if (!string.IsNullOrEmpty(dtgLTUcycleValue.ObjectNameDispVal))
                    {
                        dtgLTUcycleValue.CycleTimeText = -1;
                    }
                    
                    
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        //DtgLTU properties
        /// <summary>
        /// This property enable or disable the CyclicValue
        /// </summary>
        /// 
        /// Name(control Item)
        /// Access Type: Get/Set
        /// Access Rights: Engineer
        /// Purpose: This property enable or disable the lable, textbox,units properties of the DTGLTU
        /// 
        [Browsable(true)]
        [Category("DTG-BarGraph")]
        [Description("This property enable or disable the CyclicValue")]
        public bool EnableCycleValue
        {
            get { return blnCyclicValue; }
            set
            {
                try
                {
                    blnCyclicValue = value;
                    dtgLTUcycleValue.Visible = blnCyclicValue;
                    // The status control is shown only when the cycle value is enabled and no
                    // display object name is set.
                    if (!string.IsNullOrEmpty(strObjectNameDisplay))
                    {
                        dtgStatus1.Visible = false;
                    }
                    else
                    {
                        dtgStatus1.Visible = value;
                    }
                   
                    // The draw area height depends on whether the cycle value row is shown, so the
                    // layout is recomputed.
                    ResizeControl();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// This property gets/sets the zoom state of the BarGraph
        /// </summary>
        /// 
        /// Name(control Item)
        /// Access Type: Get/Set
        /// Access Rights: Engineer
        /// Purpose: This property is used for setting the zoom state of the BarGraph
        /// 
        [Browsable(false)]
        public bool ZoomState
        {
            get
            {
                return blnZoomOn;
            }
            set
            {
                try
                {
                    blnZoomOn = value;
                    // This only swaps the icons; the displayed range changes in UpdateValues on
                    // the next paint.
                    SetZoomIcon();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// This property sets the tooltip text of the BarGraph
        /// </summary>
        /// 
        /// Name(control Item)
        /// Access Type: Set
        /// Access Rights: Engineer
        /// Purpose: Property for setting the tooltip text
        
        [Browsable(true)]
        [Category("DTG-BarGraph")]
        public string ToolTipText
        {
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
        /// <summary>
        /// This property sets the resource ID of the tooltip text
        /// </summary>
        /// 
        /// Name(control Item)
        /// Access Type: Get/Set
        /// Access Rights: Engineer
        /// Purpose: Property for showing tooltip text
        /// 
        [Browsable(true)]
        [Category("DTG-BarGraph")]
        [Description("ID for a string in a resource file to display the ToolTipText")]
        public string ToolTipTextID
        {
            get { return strToolTipTextID; }
            set
            {
                try
                {
                    strToolTipTextID = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// this property is used to set the objetname ID for the BarGraph
        /// Region[ ObjectName Value]
        /// 
        /// Name(control Item)
        /// Access Type: Get/Set
        /// Access Rights: Engineer
        /// Purpose: Property that denotes the ObjectName Value
        /// 
        [Bindable(true)]
        [Category("DTG-BarGraph")]
        [DefaultValue("")]
        [Description("Value to be plotted")]
        public string ObjectNameValue
        {
            get { return strObjectNameValue; }
            set
            {
                try
                {
                    strObjectNameValue = value;
                    dtgLTUcycleValue.ObjectNameText = value;
                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// this property is used to set the objetname ID for DisplayValue of the BarGraph
        /// Region[ ObjectName Value]
        /// 
        /// Name(control Item)
        /// Access Type: Get/Set
        /// Access Rights: Engineer
        /// Purpose: Property that denotes the ObjectName Value
        /// 
        [Bindable(true)]
        [Category("DTG-BarGraph")]
        [DefaultValue("")]
        [Description("Display Value to be plotted. The property ObjectNameValue also must be set to use this")]
        public string ObjectNameDisplay
        {
            get { return strObjectNameDisplay; }
            set
            {
                try
                {
                    strObjectNameDisplay = value;
                    dtgLTUcycleValue.ObjectNameDispVal = value;
                    // With a display object name the status control stays hidden, consistent with
                    // EnableCycleValue.
                    if (!string.IsNullOrEmpty(value))
                    {
                        dtgLTUcycleValue.CycleTimeText = -1;
                        dtgStatus1.Visible = false;
                    }
                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// this property is used to set the objetname ID for the BarGraph
        /// Region[ Scale Min Value]
        /// 
        /// Name(control Item)
        /// Access Type: Get/Set
        /// Access Rights: Engineer
        /// Purpose: Property that denotes the minmum Value of the BarGraph is used
        /// 
        [Bindable(true)]
        [Category("DTG-BarGraph")]
        [DefaultValue("")]
        [Description("Scale Minimum")]
        public string ObjectNameMin
        {
            get { return strObjectNameMin; }
            set
            {
                try
                {
                    strObjectNameMin = value;
                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// this property is used to set the objetname ID for the BarGraph
        /// Region[ Scale Max Value]
        /// 
        /// Name(control Item)
        /// Access Type: Get/Set
        /// Access Rights: Engineer
        /// Purpose: Property that denotes the maximum value of the BarGraph is used
        /// 
        [Bindable(true)]
        [Category("DTG-BarGraph")]
        [Description("Scale Maximum")]
        public string ObjectNameMax
        {
            get { return strObjectNameMax; }
            set
            {
                try
                {
                    strObjectNameMax = value;
                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// this property is used to set the objetname ID for the BarGraph
        /// Region[ Lo Lim Value]
        /// 
        /// Name(control Item)
        /// Access Type: Get/Set
        ///  Access Rights: Engineer
        /// Purpose: Property that denotes the Lo Limit of the BarGraph is used
        /// 
        [Bindable(true)]
        [Category("DTG-BarGraph")]
        [DefaultValue("")]
        [Description("Lo Limit")]
        public string ObjectNameLoLim
        {
            get { return strObjectNameLoLim; }
            set
            {
                try
                {
                    strObjectNameLoLim = value;
                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// this property is used to set the objetname ID for the BarGraph
        /// Region[ Lo Lo Lim Value]
        /// 
        /// Name(control Item)
        /// Access Type: Get/Set
        ///  Access Rights: Engineer
        /// Purpose: Property that denotes the Lo Lo Limit of the BarGraph is used
        /// 
        [Bindable(true)]
        [Category("DTG-BarGraph")]
        [DefaultValue(0)]
        [Description("LoLo Limit")]
        public string ObjectNameLoLoLim
        {
            get { return strObjectNameLoLoLim; }
            set
            {
                try
                {
                    strObjectNameLoLoLim = value;
                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// this property is used to set the objetname ID for the BarGraph
        /// Region[ Hi Hi Lim Value]
        /// 
        /// Name(control Item)
        /// Access Type: Get/Set
        ///  Access Rights: Engineer
        /// Purpose: Property that denotes the Hi Hi Limit of the BarGraph is used
        /// 
        [Bindable(true)]
        [Category("DTG-BarGraph")]
        [DefaultValue(0)]
        [Description("HiHi Limit")]
        public string ObjectNameHiHiLim
        {
            get { return strObjectNameHiHiLim; }
            set
            {
                try
                {
                    strObjectNameHiHiLim = value;
                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// this property is used to set the objetname ID for the BarGraph
        /// Region[ Hi  Lim Value]
        /// 
        /// Name(control Item)
        /// Access Type: Get/Set
        ///  Access Rights: Engineer
        /// Purpose: Property that denotes the Hi Limit of the BarGraph is used
        /// 
        [Bindable(true)]
        [Category("DTG-BarGraph")]
        [DefaultValue(0)]
        [Description("Hi Limit")]
        public string ObjectNameHiLim
        {
            get { return strObjectNameHiLim; }
            set
            {
                try
                {
                    strObjectNameHiLim = value;
                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// this property is used to set the objetname ID for the BarGraph
        /// Region[ Unit Value]
        /// 
        /// Name(control Item)
        /// Access Type: Get/Set
        ///  Access Rights: Engineer
        /// Purpose: Property that denotes Unit value of the BarGraph is used
        /// 
        [Bindable(true)]
        [Category("DTG-BarGraph")]
        [DefaultValue("")]
        [Description("Unit for the value")]
        public string ObjectNameUnit
        {
            get { return strObjectNameUnit; }
            set
            {
                try
                {
                    strObjectNameUnit = value;
                    dtgLTUcycleValue.ObjectNameUnit = value;
                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// this property is used to change the display mode as Beam or Needle
        /// Region[ Display Mode]
        /// 
        /// Name(control Item)
        /// Access Type: Get/Set
        /// Access Rights: Engineer
        /// Purpose: Property that identifies what style of display is required
        /// 
        [Bindable(true)]
        [Category("DTG-BarGraph")]
        [DefaultValue("")]
        [Description("Display Mode")]
        public EnumDisplayMode DisplayMode
        {
            get { return enmDisplayMode; }
            set
            {
                try
                {
                    enmDisplayMode = value;
                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// this property is used to set the caption of the BarGraph
        /// Region[ caption]
        /// 
        /// Name(control Item)
        /// Access Type: Get/Set
        /// Access Rights: Engineer
        /// Purpose: Property that denotes the caption text value of the BarGraph is used
        /// 
        [Browsable(true)]
        [Category("DTG-BarGraph")]
        [Description("This property get/set the actual caption of the BarGraph")]
        public string BarGraphCaption
        {
            get { return gbxMain.Text; }
            set
            {
                try
                {
                    gbxMain.Text = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// this property is used to set the caption resource ID for the BarGraph
        /// Region[ Caption ID Value]
        /// 
        /// Name(control Item)
        /// Access Type: Get/Set
        /// Access Rights: Engineer
        /// Purpose: Property that denotes the Caption ID value of the BarGraph is used
        /// 
        [Browsable(true)]
        [Category("DTG-BarGraph")]
        [Description("ID for a string in a resource file to display the caption of the BarGraph ")]
        public string CaptionID
        {
            get { return strCaptionID; }
            set
            {
                try
                {
                    strCaptionID = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// this property is used to set the maximum value of the BarGraph
        /// Region[ DevMaxValue]
        /// 
        /// Name(control Item)
        /// Access Type: Get/Set
        /// Access Rights: Engineer
        /// Purpose: Property that denotes the Maximum Value of the BarGraph is used
        /// 
        [Browsable(false)]
        [Category("DTG-BarGraph")]
        [Description("This is the max value (right) for the BarGraph. It is changeable in runtime.")]
        public string DevMaxValue
        {
            get { return strDevMaxValue; }
            set
            {
                // Empty input is ignored, so the range end cannot be cleared.
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }

                strDevMaxValue = value;
                // Every change re-checks the range, because DrawMain relies on blnMinGTMax.
                ValidateMinMax();
                this.Invalidate();
            }
        }
        /// <summary>
        /// this property is used to set the minimum value of the BarGraph
        /// Region[ DevMInValue]
        /// 
        /// Name(control Item)
        /// Access Type: Get/Set
        /// Access Rights: Engineer
        /// Purpose: Property that denotes the Minimum Value of the BarGraph is used
        /// 
        [Browsable(false)]
        [Category("DTG-BarGraph")]
        [Description("This is the min value (left) for the BarGraph. It is changeable in runtime.")]
        public string DevMinValue
        {
            get { return strDevMinValue; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }

                strDevMinValue = value;
                ValidateMinMax();
                this.Invalidate();
            }
        }
         /// <summary>
        /// This property is used to set the HiHilimit value of the BarGraphs  
        /// region[HiHi Value]
        /// Name(control Item):
        ///Access Type: Get/Set
        ///Access Rights: Engineer
        ///Purpose: HiHilimit marker of the BarGraphs
        ///
        [Browsable(false)]
        [Category("DTG-BarGraph")]
        [Description("Get/set the value of the limit marker HiHiLim.")]
        public string HiHiValue
        {
            get { return strHiHiValue; }
            set
            {
                // Empty input is ignored and the previous limit stays; a limit that was never set
                // parses as 0.
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }

                strHiHiValue = value;
                // Refresh repaints immediately, unlike the Invalidate used by the object name
                // setters.
                this.Refresh();
            }
        }

        /// <summary>
        /// This property is used to set the Hilimit value of the BarGraphs  
        /// region[Hi Value]
        /// Name(control Item):
        ///Access Type: Get/Set
        ///Access Rights: Engineer
        ///Purpose: Hilimit marker of the BarGraphs
        ///
        [Browsable(false)]
        [Category("DTG-BarGraph")]
        [Description("Get/set the value of the limit marker HiLim.")]
        public string HiValue
        {
            get { return strHiValue; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }

                strHiValue = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// This property is used to set the LoLolimit value of the BarGraphs  
        /// region[LoLo Value]
        /// Name(control Item):
        ///Access Type: Get/Set
        ///Access Rights: Engineer
        ///Purpose: LoLolimit marker of the BarGraphs
        ///
        [Browsable(false)]
        [Category("DTG-BarGraph")]
        [Description("Get/set the value of the limit marker LoLoLim.")]
        public string LoLoValue
        {
            get { return strLoLoValue; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }

                strLoLoValue = value;
                this.Refresh();
            }
        }
        /// <summary>
        /// This property is used to set the Unit value of the BarGraphs  
        /// region[Unit Value]
        /// Name(control Item):dtgBarGraph
        ///Access Type: Get/Set
        ///Access Rights: Engineer
        ///Purpose: Unit marker of the BarGraphs
        ///
        [Browsable(false)]
        [Category("DTG-BarGraph")]
        [Description("Get/set the string of the unit display.")]
        public string Unit
        {
            get { return strUnit; }
            set
            {
                try
                {
                    strUnit = value;
                    // NUL characters at either end are removed before the unit is used as a
                    // resource ID.
                    strUnit = strUnit.Trim('\0');
                    if (!string.IsNullOrEmpty(strUnit))
                    {
                        // The resource text replaces strUnit and needs objParent, so it resolves
                        // only after registration. An empty unit leaves the LTU caption unchanged.
                        strUnit = objParent.GetTextFromResource(strUnit);
                        dtgLTUcycleValue.CaptionUnit = strUnit;
                    }
                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// This property is used to set the Lolimit value of the BarGraphs  
        /// region[Lo Value]
        /// Name(control Item):
        ///Access Type: Get/Set
        ///Access Rights: Engineer
        ///Purpose: Lolimit marker of the BarGraphs
        ///
        [Browsable(false)]
        [Category("DTG-BarGraph")]
        [Description("Get/set the value of the limit marker LoLim.")]
        public string LoValue
        {
            get { return strLoValue; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }

                strLoValue = value;
                this.Refresh();
            }
        }
        /// <summary>
        /// This property is used to set the Value of the BarGraphs  
        /// region[Value]
        /// Name(control Item):
        ///Access Type: Get/Set
        ///Access Rights: Engineer
        ///Purpose: Value marker of the BarGraphs
        ///
        [Browsable(false)]
        [Category("DTG-BarGraph")]
        [Description("Get/set the value of the actual position of the bargraph.")]
        public string Value
        {
            get { return strValue; }
            set
            {
                try
                {
                    // The device culture is taken over before parsing, so the value is read with
                    // the device's decimal separator.
                    if (objClass != null)
                    {
                        objCurrentCulInfo = objClass.objCurrentCultureInfo;
                    }
                    strValue = value;
                    ValidateValue();
                    this.Refresh();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// This property is used to set the ZoomMin Value of the BarGraphs  
        /// region[Zoom Min Value]
        /// Name(control Item):
        ///Access Type: Get/Set
        ///Access Rights: Engineer
        ///Purpose: ZoomMinValue marker of the BarGraphs
        ///
        [Browsable(true)]
        [Category("DTG-BarGraph")]
        [Description("BarGraph")]
        public string ZoomMinValue
        {
            get
            { return strZoomMinValue; }
            set
            {
                // Empty input is ignored, and the zoom limits take effect only while ZoomState is
                // on.
                if (!string.IsNullOrEmpty(value))
                {
                    strZoomMinValue = value;
                    this.Refresh();
                }
                
            }
        }
        /// <summary>
        /// This property is used to set the ZoomMax Value of the BarGraphs  
        /// region[Zoom Max Value]
        /// Name(control Item):
        ///Access Type: Get/Set
        ///Access Rights: Engineer
        ///Purpose: ZoomMaxValue marker of the BarGraphs
        ///
        [Browsable(true)]
        [Category("DTG-BarGraph")]
        [Description("BarGraph")]
        public string ZoomMaxValue
        {
            get
            { return strZoomMaxValue; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    strZoomMaxValue = value;
                    this.Refresh();
                }
            }
        }
        /// <summary>
        /// This property is used to set the Precision from the server configuration 
        /// region[Precision]
        /// Name(control Item):
        ///Access Type: Get/Set
        ///Access Rights: Engineer
        ///Purpose: Precision of the value display of the BarGraphs
        ///
        [Browsable(true)]
        [Category("DTG-BarGraph")]
        [Description("Precision for the scale")]
        public int Precision
        {
            get
            {
                return 0;
            }
            set
            {
                if (intPrecision == value)
                {
                    return;
                }
                dtgLTUcycleValue.SetPrecision = value;
            }
        }
        /// <summary>
        /// This property is used to set the colour in connect status. 
        /// region[Connect Status]
        /// Name(control Item):
        ///Access Type: Get/Set
        ///Access Rights: Engineer
        ///Purpose: ConnectStatus property of the control
        ///
        [Browsable(false)]
        [Category("DTG-BarGraph")]
        [Description("The color change-over into the statusConnect is made by describing an object of the BG")]
        internal bool ConnectStatus
        {
            get
            {

                return false;
            }
            set
            {
            }
        }
        /// <summary>
        /// This property is used to set the zoom button display enable or disable. 
        /// region[VisibleZoom]
        /// Name(control Item):
        ///Access Type: Get/Set
        ///Access Rights: Engineer
        ///Purpose: VisibleZoom property of the control
        /// 
        [Browsable(true)]
        [Category("DTG-BarGraph")]
        [Description("This property enable or disable the display the zoom button of the BarGraph.")]
        public bool VisibleZoom
        {
            get { return true; }
            set
            {

            }            
        }
        /// <summary>
        /// This property is used to set the format of the value which shall be displayed in the control. 
        /// region[FormatValue]
        /// Name(control Item):
        ///Access Type: Get/Set
        ///Access Rights: Engineer
        ///Purpose: FormatValue property of the control
        /// 
        [Browsable(true)]
        [Category("DTG-BarGraph")]
        [Description("BarGraph")]
        internal string FormatValue
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }
        /// <summary>
        /// This property is used to set the scale . 
        /// region[VisibleScale]
        /// Name(control Item):
        ///Access Type: Get/Set
        ///Access Rights: Engineer
        ///Purpose: VisibleScale property of the control
        /// 
        [Browsable(true)]
        [Category("DTG-BarGraph")]
        [Description("This property enable or disable the display of the scale.")]
        public bool VisibleScale
        {
            get { return true; }
            set
            {
            }
            
        }
        /// <summary>
        /// This property is used to set the Needle's width. 
        /// region[NeedleWidth]
        /// Name(control Item):
        ///Access Type: Get/Set
        ///Access Rights: Engineer
        ///Purpose: NeedleWidth property of the control
        /// 
        [Browsable(true)]
        [Category("DTG-BarGraph")]
        [Description("Set/get the actual width of the needle in twips. ")]
        public int NeedleWidth
        {
            get { return 5; }
            set
            {
            }
            
        }
        /// <summary>
        /// This property is used to set the Percent Scale. 
        /// region[VisiblePercent]
        /// Name(control Item):
        ///Access Type: Get/Set
        ///Access Rights: Engineer
        ///Purpose: VisiblePercent property of the control
        /// 
        [Browsable(true)]
        [Category("DTG-BarGraph")]
        [Description("This property enable or disable the display of the percent scale.")]
        public bool VisiblePercent
        {
            get { return true; }
            set
            {

            }
            
        }
        /// <summary>
        /// This property is used to set the value scale. 
        /// region[VisibleValue]
        /// Name(control Item):
        ///Access Type: Get/Set
        ///Access Rights: Engineer
        ///Purpose: VisibleValue property of the control
        /// 
        [Browsable(true)]
        [Category("DTG-BarGraph")]
        [Description("This property enable or disable the display of the value scale.")]
        public bool VisibleValue
        {
            get { return true; }
            set
            {

            }
        }
        /// <summary>
        /// This property is used to set the Limit items . 
        /// region[VisibleLimit]
        /// Name(control Item):
        ///Access Type: Get/Set
        ///Access Rights: Engineer
        ///Purpose: VisibleLimit property of the control
        /// 
        [Browsable(true)]
        [Category("DTG-BarGraph")]
        [Description("This property enable or disable the display of the limit items.")]
        public bool VisibleLimit
        {
            get { return true; }
            set
            {
            }
            
        }
        /// <summary>
        /// This property is used to set the value of the zero value border value. 
        /// region[ZeroValue]
        /// Name(control Item):
        ///Access Type: Get/Set
        ///Access Rights: Engineer
        ///Purpose: ZeroValue property of the control
        /// 
        [Browsable(false)]
        [Category("DTG-BarGraph")]
        [Description("Beginning of the bargraph.")]
        public string ZeroValue
        {
            get
            {
                return string.Empty;
            }
            set
            {

            }
        }
        /// <summary>
        /// This property is used to set the position of the zero value border. 
        /// region[ZeroPoint]
        /// Name(control Item):
        ///Access Type: Get/Set
        ///Access Rights: Engineer
        ///Purpose: ZeroPoint property of the control
        /// 
        [Browsable(false)]
        [Category("DTG-BarGraph")]
        [Description("Set/get the value of the beginning of the bargraph.")]
        public EnumZeroPoint ZeroPoint
        {
            get
            {
                
                return EnumZeroPoint.ZeroOnZeroValue;
            }
            set
            {

            }
        }
        #endregion
        
        /// <summary>
        /// This is the Constructor of the Control.
        /// Region[Constructor]
        /// 
        /// Name(control Item)
        /// Access Type: No Get
        /// Access Rights: 
        /// Purpose: This is the Constructor of the Class
        /// 
        public DTGBarGraph()
        {
            InitializeComponent();
            // This is the same grey the designer sets on the child controls.
            this.BackColor = Color.FromArgb(240, 240, 240);
        }

        #region Event Handlers
        /// <summary>
        /// This function is the event handler for the cycle value text changed event.
        /// Name        : dtgLTUcycleValue_TextChanged.
        /// Description : To redraw the control when the value text changes.
        /// </summary>
        /// <param name="sender">The control that raises this event.</param>
        /// <param name="e">The Event arguments passed by the framework.</param>
        /// Parameter/Value : sender, e
        void dtgLTUcycleValue_TextChanged(object sender, EventArgs e)
        {
            // An empty LTU text becomes "-/-", which ValidateValue treats as not a number.
            string val = GetLabelTextValue();
            // strValue holds the normalised text, so a label text that differs from it only in
            // formatting still triggers a reparse and repaint.
            if (!val.Equals(strValue))
            {
                strValue = val;
                ValidateValue();
                this.Refresh();
            }

        }
        /// <summary>
        /// This function is the event handler for the control load event.
        /// Name        : DTGBarGraph_Load.
        /// Description : To set the drawing area of the control.
        /// </summary>
        /// <param name="sender">The control that raises this event.</param>
        /// <param name="e">The Event arguments passed by the framework.</param>
        /// Parameter/Value : sender, e
        private void DTGBarGraph_Load(object sender, EventArgs e)
        {
            SetMainDrawArea();
        }
        /// <summary>
        /// This function is the event handler for the userControl Paint event.
        /// Name        : Bargraph_Paint.
        /// Description: This function is used to draw the control.
        /// </summary>
        /// <param name="sender">The control that raises this event.</param>
        /// <param name="e">The Event arguments passed by the framework.</param>
        /// Parameter/Value : sender, e
        private void Bargraph_Paint(object sender, PaintEventArgs e)
        {
            // Repainting the user control forces an immediate repaint of the picture box, where
            // all the drawing happens.
            this.pbxMain.Refresh();
        }
        /// <summary>
        /// This function is the event handler for the userControl resize event.
        /// Name        : Bargraph_SizeChanged.
        /// Description: This function is used to check the height and width for the minimum requirement of the control.
        /// </summary>
        /// <param name="sender">The control that raises this event.</param>
        /// <param name="e">The Event arguments passed by the framework.</param>
        /// Parameter/Value : sender, e
        private void Bargraph_SizeChanged(object sender, EventArgs e)
        {
            ResizeControl();
        }
        /// <summary>
        /// This function is the event handler for the enter event.
        /// Name        : DTGBarGraph_Enter.
        /// Description : This function is used to set the tooltip.
        /// </summary>
        /// <param name="sender">The control that raises this event.</param>
        /// <param name="e">The Event arguments passed by the framework.</param>
        /// Parameter/Value : sender, e
        private void DTGBarGraph_Enter(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(strTextToolTip))
            {
                toolTip1.SetToolTip((Control)sender, strTextToolTip);
            }
        }
        /// <summary>
        /// This function is the event handler for the mouse hover event.
        /// Name        : DTGBarGraph_MouseHover.
        /// Description : This function is used to set the tooltip.
        /// </summary>
        /// <param name="sender">The control that raises this event.</param>
        /// <param name="e">The Event arguments passed by the framework.</param>
        /// Parameter/Value : sender, e
        private void DTGBarGraph_MouseHover(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(strTextToolTip))
            {
                toolTip1.SetToolTip((Control)sender, strTextToolTip);
            }
        }
        /// <summary>
        /// This function is the event handler for the pbxMain Paint event.
        /// Name        : pbxMain_Paint.
        /// Description : To draw the picture box in the control
        /// </summary>
        /// <param name="sender">The control that raises this event.</param>
        /// <param name="e">The Event arguments passed by the framework.</param>
        /// Parameter/Value : sender, e
        private void pbxMain_Paint(object sender, PaintEventArgs e)
        {
            // All drawing runs inside this handler. The listed exceptions are traced and do not
            // propagate out of the paint event, so a bad value leaves a partial drawing.
            try
            {
                new RectangleF(0, 0, this.pbxMain.Width, this.pbxMain.Height);
                e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                DrawMain(e.Graphics);
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(Name, Severity.Error, ex.Message + ex.StackTrace);
            }
            catch (DivideByZeroException ex)
            {
                objDebugger.DTGTraceMessage(Name, Severity.Error, ex.Message + ex.StackTrace);
            }
            catch (IndexOutOfRangeException ex)
            {
                objDebugger.DTGTraceMessage(Name, Severity.Error, ex.Message + ex.StackTrace);
            }
            catch (OutOfMemoryException ex)
            {
                objDebugger.DTGTraceMessage(Name, Severity.Error, ex.Message + ex.StackTrace);
            }
            catch (InvalidCastException ex)
            {
                objDebugger.DTGTraceMessage(Name, Severity.Error, ex.Message + ex.StackTrace);
            }
        }
        /// <summary>
        /// This function is the event handler for the pbxZoomOn Click event.
        /// Name        : pbxZoomOn_Click
        /// Description : This function is used to for displaying the form of Frmzoom.
        /// </summary>
        /// <param name="sender">The control that raises this event.</param>
        /// <param name="e">The Event arguments passed by the framework.</param>
        /// Parameter/Value : sender, e
        private void pbxZoomOn_Click(object sender, EventArgs e)
        {
            try
            {
                // A new dialog is created on each click. SetStrings labels it only once frmZoom is
                // assigned, so this order matters.
                frmZoom = new FormZoom();
                frmZoom.SetControlRef = this;   
                SetStrings();
                // The fields show the currently displayed range, formatted in the current culture.
                frmZoom.txtHiScale.Text = Convert.ToString(dblMaxValue, objCurrentCulInfo);
                frmZoom.txtLoScale.Text = Convert.ToString(dblMinValue, objCurrentCulInfo);
                frmZoom.ShowDialog();
                // ShowDialog is modal, so this repaint runs only after the dialog has closed.
                this.Refresh();
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(Name, Severity.Error, ex.Message + ex.StackTrace);
            }
            
        }
        /// <summary>
        /// This function is the event handler for the pbxZoomOff Click event.
        /// Name        : pbxZoomOff_Click.
        /// Description : This function is used to set ZoomEnable as false and display rew maxvalue and minvalue.
        /// </summary>
        /// <param name="sender">The control that raises this event.</param>
        /// <param name="e">The Event arguments passed by the framework.</param>
        /// Parameter/Value : sender, e
        private void pbxZoomOff_Click(object sender, EventArgs e)
        {
            try
            {
                blnZoomOn = false;
                SetZoomIcon();
                // The range returns to the device's range, which DevMinValue and DevMaxValue have
                // kept, and checked, while zoomed.
                this.Refresh();
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(Name, Severity.Error, ex.Message + ex.StackTrace);
            }
        }
       /// <summary>
        /// This function is the event handler for the mouse hover event.
        /// Name        : pbxZoomOn_MouseHover.
        /// Description : This function is used to set the tooltip.
        /// </summary>
        /// <param name="sender">The control that raises this event.</param>
        /// <param name="e">The Event arguments passed by the framework.</param>
        /// Parameter/Value : sender, e
        private void pbxZoomOn_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(pbxZoomOn, TextFromResource(RES_ENABLE_ZOOM));
        }
        /// <summary>
        /// This function is the event handler for the mouse hover event.
        /// Name        : pbxZoomOff_MouseHover.
        /// Description : This function is used to set the tooltip.
        /// </summary>
        /// <param name="sender">The control that raises this event.</param>
        /// <param name="e">The Event arguments passed by the framework.</param>
        /// Parameter/Value : sender, e
        private void pbxZoomOff_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(pbxZoomOff, TextFromResource(RES_DISABLE_ZOOM));
        }
        #endregion
       
        #region Private functions
        /// <summary>
        /// This method helps to check whether the min value is greater or equal to the max value.
        /// Name        : ClsDTGBarGraph.ValidateMinMax
        /// </summary>
         private void ValidateMinMax()
        {
            double dblDevMaxVal = 0;
            double dblDevMinVal = 0;
            // A string that does not parse counts as 0, so two unparsable ends compare equal and
            // report the equal-range message.
            double.TryParse(strDevMaxValue, System.Globalization.NumberStyles.Any, objCurrentCulInfo, out dblDevMaxVal);
            double.TryParse(strDevMinValue, System.Globalization.NumberStyles.Any, objCurrentCulInfo, out dblDevMinVal);
            // Both a reversed and an empty range set blnMinGTMax. DrawMain then draws the range
            // error instead of the limits, zones and full scale.
            if (dblDevMinVal > dblDevMaxVal)
            {
                blnMinGTMax = true;
                strMinGTMax = TextFromResource(RES_MINGTMAX);
            }
            else if (dblDevMinVal == dblDevMaxVal)
            {
                blnMinGTMax = true;
                strMinGTMax = TextFromResource(RES_MINEQMAX);
            }
            else
            {
                blnMinGTMax = false;
                strMinGTMax = string.Empty;
            }
        }
         /// <summary>
         /// This method helps to check whether the value nan or a number.
         /// Name        : ClsDTGBarGraph.ValidateValue
         /// </summary>
         private void ValidateValue()
         {
             // NumberStyles.Any accepts signs, group separators, currency symbols, parentheses and
             // exponents in the current culture. On success the text is rewritten in the culture's
             // default form, so "1.50" becomes "1.5".
             if (double.TryParse(strValue, System.Globalization.NumberStyles.Any, objCurrentCulInfo, out dblValue))
             {
                 strValue = dblValue.ToString(objCurrentCulInfo);
                 blnNaNValue = false;
             }
             else
             {
                 // Unparsable text is shown as "-/-" with a value of 0. blnNaNValue then makes
                 // PlotValue draw "?" and suppresses the zones.
                 strValue = NANVALUE;
                 dblValue = 0;
                 blnNaNValue = true;
             }
         }
         /// <summary>
         /// This method helps to set the zoom icon on/off picturebox
         /// Name        : ClsDTGBarGraph.SetZoomIcon
         /// </summary>
         private void SetZoomIcon()
         {
             // Exactly one of the two stacked buttons is visible. BringToFront keeps it above the
             // hidden one at the same position.
             if (blnZoomOn)
             {
                 pbxZoomOn.Visible = false;
                 pbxZoomOff.Visible = true;
                 pbxZoomOff.BringToFront();   
             }
             else
             {
                 pbxZoomOff.Visible = false;
                 pbxZoomOn.Visible = true;
                 pbxZoomOn.BringToFront();    
             }
            
         }
         /// <summary>
         /// This method helps to arrange the drawing area, zoom button and cycle value after a resize
         /// Name        : ClsDTGBarGraph.ResizeControl
         /// </summary>
         private void ResizeControl()
         {
             // The draw area must be set first, because the zoom button and LTU positions are
             // computed from pbxMain.
             SetMainDrawArea();
             SetZoomButton();
             if (blnCyclicValue)
             {
                 SetImageLTU();
             }
             this.Invalidate();
         }
         /// <summary>
         /// This method helps to calculate the precision for the given dispay values in the Scale
         /// Name        : ClsDTGBarGraph.CalculatePrecision
         /// </summary>
         private void CalculatePrecision()
         {
             // One scale division is a tenth of the range, converted to float. Example: a range of
             // 0 to 1 gives 0.1.
             float Division = (float)((dblMaxValue - dblMinValue) / 10.0);
             // Invariant formatting always uses '.' as the separator and 'E' for exponent
             // notation, so the checks below do not depend on the user's culture.
             string StrDivision = Division.ToString(System.Globalization.CultureInfo.InvariantCulture);
             int[] arrPrecision = new int[2];
              // In exponent notation, the exponent digits with their sign removed become the
              // precision, so "1E-05" gives 5.
              if (StrDivision.Contains("E"))
             {
                 string[] divisionValue = StrDivision.Split('E');
                 if (StrDivision.IndexOf('+') != -1)
                 {
                    divisionValue[1] = divisionValue[1].Remove(0, 1);
                        
                 }
                 else if (StrDivision.IndexOf('-') != -1)
                 {
                     divisionValue[1] = divisionValue[1].Remove(0, 1);
                     
                        
                 }
                 intPrecision = Convert.ToInt32(divisionValue[1].ToString(objCurrentCulInfo), objCurrentCulInfo);
             }
             else if (StrDivision.IndexOf('.') > 0)
             {
                 // Otherwise the precision is the number of digits after the '.'. For example,
                 // "0.05" gives 2 and "10" gives 0.
                 intPrecision = (StrDivision.Length- 1) - StrDivision.IndexOf('.');
             }
             else
             {
                 intPrecision = 0;
             }
             arrPrecision[0] = 0;
             arrPrecision[1] = 0;
             // The precision is also raised to the number of decimals in the range ends, so the
             // end labels keep all their digits. Example: a range of 0.125 to 10.5 gives a
             // division of 1.0375 (4 decimals), 0.125 (3) and 10.5 (1), so 4 is used.
             string valueMax = Convert.ToString(dblMaxValue, System.Globalization.CultureInfo.InvariantCulture);
             string valueMin = Convert.ToString(dblMinValue, System.Globalization.CultureInfo.InvariantCulture);
             if (valueMax.IndexOf('.') > 0)
             {
                 arrPrecision[0] = (valueMax.Length - 1) - valueMax.IndexOf('.');
             }
             if (valueMin.IndexOf('.') > 0)
             {
                 arrPrecision[1] = (valueMin.Length - 1) - valueMin.IndexOf('.');
             }
             if (arrPrecision[0] > intPrecision)
             {
                 intPrecision = arrPrecision[0];
             }
             if (arrPrecision[1] > intPrecision)
             {
                 intPrecision = arrPrecision[1];
             }
         }
         /// <summary>
         /// This method frames a string for the passed value
         /// Name        : ClsDTGBarGraph.FormatDisplayValue
         /// Parameter(s) : value
         /// Return Value : return the formated string
         /// </summary>
         private string FormatDisplayValue(double value, int maxLength)
         {
             // Formats in fixed point with intPrecision decimals and the current culture's
             // separator. With precision 2, 3.14159 becomes "3.14".
             string format = "{0:f" + intPrecision.ToString(objCurrentCulInfo) + "}";
             string formatedValue = string.Format(objCurrentCulInfo, format, value);

             bool isExponent = false;
             // Magnitudes above 9999.9, or texts longer than maxLength, switch to exponent form
             // with one decimal: 12345 becomes "1.2e4". The "e0" pattern writes a sign only for
             // negative exponents.
             if ((Math.Abs(value) > 9999.9) || (Math.Abs(value) < 0) || formatedValue.Length > maxLength) //above value required to rendamdent the exception cases
             {
                 format = "{0:0.0e0}";
                 formatedValue = string.Format(objCurrentCulInfo, format, value);
                 isExponent = true;
             }

             // A positive text may use only maxLength − 1 characters. Example with maxLength 7 and
             // precision 3: "123.456" has 7 characters, so it passes the first check but not this
             // one, and becomes "1.23e2".
             if ((formatedValue.Contains("-") && (formatedValue.Length > maxLength)) || (!formatedValue.Contains("-") && (formatedValue.Length > (maxLength - 1)))) // -1 added to accommodate extra space which gets supressed when formatedValue is positive
             {
                 // A text already in exponent form is returned unchanged, even if it is still too
                 // long.
                 if (!isExponent)
                 {
                     // The mantissa gets 0, 1 or 2 decimals, following the precision but capped at
                     // two.
                     if (intPrecision == 0)
                     {
                         format = "{0:0e0}";
                     }
                     else if (intPrecision == 1)
                     {
                         format = "{0:0.0e0}";
                     }
                     else
                     {
                         format = "{0:0.00e0}";
                     }
                     formatedValue = string.Format(objCurrentCulInfo, format, value);
                 }

             }
             return formatedValue;
         }
         /// <summary>
         /// This method checks whether value is a NAN(Not A Number) or not
         /// Name        : ClsDTGBarGraph.IsNAN
         /// Parameter(s) : value
         /// Return Value : True, indicates Value is string , false indicates Value is some numeric
         /// </summary>
         private static bool IsNAN(string value)
         {

             if (value.Contains(NANREPRESENTATION1) || value.Contains(NANREPRESENTATION2) || value.Contains(NANVALUE))
             {
                 return true;
             }
             return false;
         }
         /// <summary>
         /// This method gets the text from the resource file for the corrosponding resource id
         /// Name        : ClsDTGBarGraph.TextFromResource.
         /// Parameter(s): ResourceId.
         /// Return Value: the text corrosponding to the resource id.
         /// </summary>
         internal string TextFromResource(string ResourceId)
         {
             string strResult = string.Empty;
             try
             {
                 // Before registration objParent is null and the result is an empty string. A
                 // NullReferenceException during the lookup returns null instead, so callers
                 // receive either one.
                 if (objParent != null)
                 {
                     strResult = objParent.GetTextFromResource(ResourceId);
                 }
             }
             catch (NullReferenceException ex)
             {
                 objDebugger.DTGTraceMessage(Name, Severity.Error, ex.Message + ex.StackTrace);
                 return null;
             }
             return strResult;
         }
         /// <summary>
         /// This method get the LTU text value.
         /// Name        : ClsDTGBarGraph.GetLabelTextValue.
         /// </summary>
         internal string GetLabelTextValue()
         {
             if (!String.IsNullOrEmpty(dtgLTUcycleValue.Text))
             {
                 return dtgLTUcycleValue.Text;
             }
             else
             {
                 return NANVALUE;
             }
         }
         /// <summary>
         /// This method helps to set the size of the picturebox which is to be drawn in the control. 
         /// Name        : SetMainDrawArea.
         /// </summary>
         private void SetMainDrawArea()
         {
             // gbxMain is docked to fill, so its Left and Top are 0 and the picture box sits at
             // (2, 13) inside the group box. It is 30 px narrower than the group box, leaving room
             // for the zoom button.
             pbxMain.Location = new Point(this.gbxMain.Left + 2, this.gbxMain.Top + 13);
             pbxMain.Width = this.gbxMain.Width - 30;
             if (blnCyclicValue)
             {
                 // 35 px stay free under the picture box for the LTU row, or 15 px without it.
                 // Example: a 534 × 150 group box gives a 504 × 115 picture box.
                 pbxMain.Height = gbxMain.Height - 35;
             }    
             else
             {
                 pbxMain.Height = gbxMain.Height - 15;
             }
         }
         /// <summary>
         /// This method helps to check limits and change the position for min and max according to zoom mode
         /// Name        : ClsDTGBarGraph.UpdateValues.
         /// </summary>
         private void UpdateValues()
         {

             double.TryParse(strLoLoValue, System.Globalization.NumberStyles.Any, objCurrentCulInfo, out dblLoLoLim);
             double.TryParse(strLoValue, System.Globalization.NumberStyles.Any, objCurrentCulInfo, out dblLoLim);
             double.TryParse(strHiValue, System.Globalization.NumberStyles.Any, objCurrentCulInfo, out dblHiLim);
             double.TryParse(strHiHiValue, System.Globalization.NumberStyles.Any, objCurrentCulInfo, out dblHiHiLim);
             double.TryParse(strValue, System.Globalization.NumberStyles.Any, objCurrentCulInfo, out dblValue);
             double.TryParse(strDevMaxValue, System.Globalization.NumberStyles.Any, objCurrentCulInfo, out dblMaxValue);
             double.TryParse(strDevMinValue, System.Globalization.NumberStyles.Any, objCurrentCulInfo, out dblMinValue);



             // Outside zoom, a reversed range is swapped so the scale still runs from low to high,
             // and the result is recorded as the actual range. The percentage labels are based on
             // these values, so they always come from an unzoomed paint.
             if (!blnZoomOn)
             {
                 if (dblMaxValue < dblMinValue)
                 {
                     double temp = dblMaxValue;
                     dblMaxValue = dblMinValue;
                     dblMinValue = temp;
                 }
                 dblActualMaxValue = dblMaxValue;
                 dblActualMinValue = dblMinValue;
                 return;
             }
             else
             {
                 // In zoom mode the zoom limits replace the displayed range and are not swapped.
                 // The actual range keeps the values from the last unzoomed paint.
                 double.TryParse(strZoomMaxValue, System.Globalization.NumberStyles.Any, objCurrentCulInfo, out dblMaxValue);
                 double.TryParse(strZoomMinValue, System.Globalization.NumberStyles.Any, objCurrentCulInfo, out dblMinValue);
             }
         }
         /// <summary>
         /// This method helps to set the zoom button size, location and enable or disable.
         /// Name        : SetZoomButton.
         /// </summary>
         private void SetZoomButton()
         {
             // The square side is the larger of two sizes: the space right of the bar divided by
             // 24, and 60 % of the bar height. Example: a 534 px group box with the bar's right
             // edge at 474 and a bar height of 57 gives max(2, 34) = 34 px. Before the first paint
             // rectBargraph is empty, so the side is 534 / 24 = 22 px until DrawMain recalculates
             // it.
             int inWidth = (gbxMain.Width - rectBargraph.Right)/ZOOM_WIDTH_FACTOR; 
             int inHeight = (int)(rectBargraph.Height * ZOOM_HEIGHT_FACTOR); 
             if (inWidth < inHeight)
             {
                 inWidth = inHeight;
             }

             pbxZoomOn.Size = new Size(inWidth, inWidth);
             // Both buttons share one position, 10 px right of the bar and 10 px below the group
             // box top; SetZoomIcon decides which one is shown.
             pbxZoomOn.Location = new Point(rectBargraph.Right + ZOOM_LTU_LOCATION_FACTOR, gbxMain.Top + ZOOM_LTU_LOCATION_FACTOR);

             pbxZoomOff.Size = new Size(inWidth, inWidth);
             pbxZoomOff.Location = new Point(rectBargraph.Right + ZOOM_LTU_LOCATION_FACTOR, gbxMain.Top + ZOOM_LTU_LOCATION_FACTOR);
             
             SetZoomIcon();
         }
         /// <summary>
         /// This method helps to set the location of the LTU
         /// Name        : SetImageLTU.
         /// </summary>
         private void SetImageLTU()
         {   
             // These fixed widths overwrite the designer values every time the layout runs.
             dtgLTUcycleValue.Width = 136;
             dtgLTUcycleValue.TextWidth = 60;
             dtgLTUcycleValue.WidthUnit = 45;
             dtgLTUcycleValue.UseSpaceConstraint(true);
             // The LTU is right-aligned with the picture box and overlaps its bottom 10 px, and
             // the status icon sits 10 px to its left. Example: a picture box right edge at 506
             // puts the LTU at x = 370 and the 25 px status icon at x = 335.
             int inLoc = pbxMain.Right - dtgLTUcycleValue.Width;
             dtgLTUcycleValue.Location = new Point(inLoc, pbxMain.Bottom - 10);
             inLoc = inLoc - dtgStatus1.Width-10;
             dtgStatus1.Location = new Point(inLoc, pbxMain.Bottom - 10);
         }
         
         /// <summary>
         /// This method helps to plot the limit, scale and the value in the control
         /// Name        : DrawMain
         /// Parameter(s) : currentGraphics
         /// </summary>
         private void DrawMain(Graphics currentGraphics)
         {
             try
             {
                 if (objClass != null)
                 {
                     // The culture is taken from objClass on every paint, so parsing and labels
                     // follow a culture change without re-registration.
                     objCurrentCulInfo = objClass.objCurrentCultureInfo;
                 }
                 Pen myPen = new Pen(new SolidBrush(Color.FromArgb(150, System.Drawing.Color.Black)), 2);
                 Color myColour = System.Drawing.Color.FromArgb(221,221,221);


                 // The bar sits 30 px in from each side and 10 px from the top, and takes half the
                 // picture box height. Example: a 466 × 89 picture box gives a 406 × 44 bar.
                 // Everything else in this paint is positioned from this rectangle.
                 rectBargraph = new Rectangle(30, 10, pbxMain.Width - 60, (int)(pbxMain.Height * .5));
                 currentGraphics.DrawRectangle(myPen, rectBargraph);
                 // The zoom button and the LTU row are laid out from the rectangle just computed,
                 // so they are repositioned on every paint.
                 SetZoomButton();
                 if (blnCyclicValue)
                 {
                     SetImageLTU();     
                 }

                 // The upper strip is inset one pixel and is a ninth of the bar height, by integer
                 // division. A 44 px bar gives a 4 px strip at y = 11.
                 Rectangle rectBorderIndicationUp = new Rectangle(rectBargraph.X + 1, rectBargraph.Y + 1, rectBargraph.Width - 2, rectBargraph.Height / BORDERINDDIVFACTOR);
                 currentGraphics.DrawRectangle(myPen, rectBorderIndicationUp);
                 // The lower strip starts a seventh of the height above the bar bottom but is only
                 // a ninth high. For a 44 px bar it starts at y = 10 + 44 − 6 + 1 = 49 and is 4 px
                 // high.
                 Rectangle rectBorderIndicationDn = new Rectangle(rectBargraph.X + 1, rectBargraph.Bottom - (rectBargraph.Height / BORDER_INDICATION_HEIGHT_FACTOR) + 1, rectBargraph.Width - 2, rectBargraph.Height / BORDERINDDIVFACTOR);
                 currentGraphics.DrawRectangle(myPen, rectBorderIndicationDn);

                 // One brush is shared by all the drawing helpers below. Each helper sets
                 // brush.Color itself before drawing; a helper that did not would inherit whatever
                 // colour the previous one left.
                 SolidBrush LimitIndicatorBrush = new SolidBrush(myColour);
                 RectangleF rectFBorderIndicationUp = new RectangleF(rectBargraph.X + 1, rectBargraph.Y + 1, rectBargraph.Width - 2, rectBargraph.Height / BORDERINDDIVFACTOR);
                 currentGraphics.FillRectangle(LimitIndicatorBrush, rectFBorderIndicationUp);
                 RectangleF rectFBorderIndicationDn = new RectangleF(rectBargraph.X + 1, rectBargraph.Bottom - (rectBargraph.Height / BORDER_INDICATION_HEIGHT_FACTOR) + 1, rectBargraph.Width - 2, rectBargraph.Height / BORDERINDDIVFACTOR);
                 currentGraphics.FillRectangle(LimitIndicatorBrush, rectFBorderIndicationDn);

                 // Parses every limit, the value and the range from their strings right before
                 // they are used. A string that does not parse counts as 0, and so does a limit
                 // that was never set.
                 UpdateValues();

                 // Pixels per unit of the displayed range. With the default 466 × 89 picture box
                 // the bar is 406 px wide, so a range of 0 to 100 gives 4.06 px per unit. This
                 // must follow UpdateValues, which loads the range it divides by. For a range that
                 // ValidateMinMax has flagged as empty, the double division gives infinity or NaN
                 // rather than throwing.
                 dblMultiplicationFactor = rectBargraph.Width / (dblMaxValue - dblMinValue);

                 if (!blnMinGTMax)
                 {
                     // Alarm flags are only recomputed outside zoom. While zoomed they keep the
                     // classification from the last unzoomed paint, so the zoom limits do not
                     // change which bands exist.
                     if (!blnZoomOn)
                     {
                         // Both flags are cleared first, so a limit set that no longer satisfies
                         // any ordering removes the zones and icons left by the previous paint.
                         blnTripAlarm = false;
                         blnWarningAlarm = false;
                         // Limits must be strictly ordered inside the range for a band to count.
                         // Example: a range of 0 to 100 with LoLo 10, Lo 20, Hi 80 and HiHi 90
                         // sets both flags. Moving Lo to 5 breaks the full chain, but LoLo < HiHi
                         // still sets the trip flag alone. Equal limits, or a limit at a range
                         // end, disable the band.
                         if (dblMinValue < dblLoLoLim && dblLoLoLim < dblLoLim && dblLoLim < dblHiLim && dblHiLim < dblHiHiLim && dblHiHiLim < dblMaxValue)
                         {
                             blnTripAlarm = true;
                             blnWarningAlarm = true;
                         }
                         else if (dblMinValue < dblLoLoLim && dblLoLoLim < dblHiHiLim && dblHiHiLim < dblMaxValue)
                         {
                             blnTripAlarm = true;
                         }
                         else if (dblMinValue < dblLoLim && dblLoLim < dblHiLim && dblHiLim < dblMaxValue)
                         {
                             blnWarningAlarm = true;
                         }
                     }
                     // Coloured zones appear only while the value is a number inside the displayed
                     // range. The limit icons below are drawn whatever the value is.
                     if (dblValue >= dblMinValue && dblValue <= dblMaxValue && !blnNaNValue)
                     {
                         if (blnTripAlarm || blnWarningAlarm)
                         {
                             DrawLimitIndicator(currentGraphics, LimitIndicatorBrush);
                         }
                     }
                     // Red icons mark LoLo and HiHi, and orange icons mark Lo and Hi.
                     if (blnWarningAlarm && blnTripAlarm)
                     {
                         System.Drawing.Color iconColor = System.Drawing.Color.FromArgb(255, 0, 0);
                         DrawLimitIcon(currentGraphics, LimitIndicatorBrush, iconColor, dblLoLoLim);
                         DrawLimitIcon(currentGraphics, LimitIndicatorBrush, iconColor, dblHiHiLim);
                         iconColor = System.Drawing.Color.FromArgb(255, 153, 0);
                         DrawLimitIcon(currentGraphics, LimitIndicatorBrush, iconColor, dblLoLim);
                         DrawLimitIcon(currentGraphics, LimitIndicatorBrush, iconColor, dblHiLim);
                     }
                     else if (blnWarningAlarm)
                     {
                         System.Drawing.Color iconColor = System.Drawing.Color.FromArgb(255, 153, 0);
                         DrawLimitIcon(currentGraphics, LimitIndicatorBrush, iconColor, dblLoLim);
                         DrawLimitIcon(currentGraphics, LimitIndicatorBrush, iconColor, dblHiLim);
                     }
                     else if (blnTripAlarm)
                     {
                         System.Drawing.Color iconColor = System.Drawing.Color.FromArgb(255, 0, 0);
                         DrawLimitIcon(currentGraphics, LimitIndicatorBrush, iconColor, dblLoLoLim);
                         DrawLimitIcon(currentGraphics, LimitIndicatorBrush, iconColor, dblHiHiLim);
                     }

                     DrawScale(currentGraphics, LimitIndicatorBrush,rectFBorderIndicationDn, true);

                 }
                 else
                 {
                     // For a reversed or empty range only the two end ticks and their labels are
                     // drawn, followed by the message chosen in ValidateMinMax.
                     DrawScale(currentGraphics, LimitIndicatorBrush, rectFBorderIndicationDn, false);
                     DrawRangeError(currentGraphics, LimitIndicatorBrush, rectFBorderIndicationDn);
                 }
                 // Percentage labels use intPrecision, which DrawScale has just recalculated in
                 // this paint, so this call must stay after the scale call.
                 if (blnZoomOn)
                 {    
                     DrawPercentageValue(currentGraphics, LimitIndicatorBrush, rectBorderIndicationDn);
                 }
                 PlotValue(currentGraphics, LimitIndicatorBrush, rectBorderIndicationUp, rectBorderIndicationDn);
                 DrawUnit(currentGraphics, LimitIndicatorBrush, rectFBorderIndicationDn);
             }
             catch (NullReferenceException ex)
             {
                 objDebugger.DTGTraceMessage(Name, Severity.Error, ex.Message + ex.StackTrace);
             }
         }
         /// <summary>
         /// This method helps to plot the percentage value in the control.
         /// Name        : ClsDTGBarGraph.DrawPercentageValue
         /// Parameter(s) : currentGraphics, brush, rectBorderIndication
         /// </summary>
         private void DrawPercentageValue(Graphics currentGraphics, SolidBrush brush, RectangleF rectFBorderIndicationDn)
         {
             try
             {
                 brush.Color = System.Drawing.Color.DeepPink;
                 float Division;
                 Division = ((float)rectBargraph.Width / SCALE_DIVISION);
                 float Xmargin;
                 Xmargin = (rectBargraph.Left);
                 // Converts the zoom limits to percentages of the actual range. Example: an actual
                 // range of 0 to 200 with zoom limits 50 and 150 gives 25 % and 75 %.
                 double minPercent = ((dblMinValue - dblActualMinValue) / (dblActualMaxValue - dblActualMinValue)) * PERCENT;
                 double maxPercent = ((dblMaxValue - dblActualMinValue) / (dblActualMaxValue - dblActualMinValue)) * PERCENT;
                 // Uses the same stepped font size as the scale labels.
                 System.Drawing.Font fntMarker = new System.Drawing.Font(this.Font.FontFamily, Convert.ToSingle(2.5f * (pbxMain.Height / 35)));

                 string minPercentage = FormatDisplayValue(minPercent, 15) + " %";
                 SizeF size = currentGraphics.MeasureString(minPercentage, fntMarker);
                 // The lower percentage is centred under the bar start, shifted 2 px right, and
                 // kept at least 1 px from the left edge.
                 float fltMin = Xmargin - (size.Width / HALF_VALUE) + 2;
                 //check to see if we are off the form
                 if (fltMin <= 0)
                 {
                     fltMin = 1;
                 }
                 currentGraphics.DrawString(minPercentage, fntMarker, brush, fltMin, rectFBorderIndicationDn.Bottom + (SCALE_DIVISION + SCALE_DIVISION + SCALE_DIVISION / HALF_VALUE));

                 size = currentGraphics.MeasureString(minPercentage, fntMarker);

                 minPercentage = FormatDisplayValue(maxPercent, 15) + " %";
                 // The upper percentage goes under the bar end, ten divisions from the start. It
                 // is pulled back from the right edge in the same steps as in DrawScale.
                 fltMin = rectBargraph.Left + (Division * SCALE_DIVISION) - (size.Width / HALF_VALUE) - 2;
                 if ( (fltMin + size.Width) > pbxMain.Right)
                 {
                     fltMin -= 5;
                     if ((fltMin + size.Width) > pbxMain.Right)
                     {
                         fltMin -= 5;
                         if ((fltMin + size.Width) > pbxMain.Right)
                         {
                             fltMin -= 5;
                         }
                     }
                 }
                 currentGraphics.DrawString(minPercentage, fntMarker, brush, fltMin, rectFBorderIndicationDn.Bottom + (SCALE_DIVISION + SCALE_DIVISION + SCALE_DIVISION / HALF_VALUE));
             }
             catch (NullReferenceException ex)
             {
                 objDebugger.DTGTraceMessage(Name, Severity.Error, ex.Message + ex.StackTrace);
             }
             catch (DivideByZeroException ex)
             {
                 objDebugger.DTGTraceMessage(Name, Severity.Error, ex.Message + ex.StackTrace);
             }
             catch (ArithmeticException ex)
             {
                 objDebugger.DTGTraceMessage(Name, Severity.Error, ex.Message + ex.StackTrace);
             }

         }
         /// <summary>
         /// This method helps to plot the limit indicator in the control.
         /// Name        : ClsDTGBarGraph.DrawLimitIndicator
         /// Parameter(s) : currentGraphics, brush
         /// </summary>
         private void DrawLimitIndicator(Graphics currentGraphics, SolidBrush brush)
         {
             // Colours the zone that contains the current value, in both the upper and lower
             // strips. Red means beyond a trip limit, orange means between a warning and a trip
             // limit, and green means inside. Only the first matching branch draws, so the branch
             // order decides which zone a value on a shared boundary belongs to.
             try
             {
                 RectangleF rect = new RectangleF();
                 float width = 0;
                 float location = 0;
                 float margin = 0;
                 //the indicator region might be in two sections so need to
                 //do a check to see if one of the regions is out of the scale region
                 if (blnTripAlarm && dblValue <= dblLoLoLim)
                 {
                     // The red zone runs from the range start to LoLo, for values at or below
                     // LoLo. The width loses 1 px because the zone starts 1 px inside the bar.
                     brush.Color = System.Drawing.Color.FromArgb(255, 0, 0);
                     // Example: a range of 0 to 100 on a 406 px bar with LoLo at 10 gives 40.6 px.
                     width = (float)((dblLoLoLim - dblMinValue) * dblMultiplicationFactor);
                     rect = new RectangleF(rectBargraph.X + 1, rectBargraph.Y + 1, width - 1, rectBargraph.Height / BORDERINDDIVFACTOR);
                     // Every zone is cut back so that it ends exactly at the bar's right edge.
                     if (rect.Right > rectBargraph.Right)
                     {
                         rect.Width = rectBargraph.Width - (rect.X - rectBargraph.X);
                     }
                     currentGraphics.FillRectangle(brush, rect);
                     rect = new RectangleF(rectBargraph.X + 1, rectBargraph.Bottom - (rectBargraph.Height / BORDERINDDIVFACTOR), width - 1, rectBargraph.Height / BORDERINDDIVFACTOR);
                     if (rect.Right > rectBargraph.Right)
                     {
                         rect.Width = rectBargraph.Width - (rect.X - rectBargraph.X);
                     }
                     currentGraphics.FillRectangle(brush, rect);
                 }
                 else if (blnTripAlarm && blnWarningAlarm && (dblValue > dblLoLoLim && dblValue <= dblLoLim))
                 {
                     // The orange zone runs between LoLo and Lo, for values above LoLo up to and
                     // including Lo.
                     brush.Color = System.Drawing.Color.FromArgb(255, 153, 0);
                     width = (float)((dblLoLim - dblMinValue) * dblMultiplicationFactor - (float)((dblLoLoLim - dblMinValue) * dblMultiplicationFactor));
                     location = (float)((dblLoLoLim - dblMinValue) * dblMultiplicationFactor);
                     // A limit left of the visible minimum, as in a zoomed range, gives a negative
                     // start. The zone then begins at the bar's left edge.
                     margin = location < 0 ? 0 : location;
                     rect = new RectangleF(rectBargraph.X + margin, rectBargraph.Y + 1, width, rectBargraph.Height / BORDERINDDIVFACTOR);
                     if (rect.Right > rectBargraph.Right)
                     {
                         rect.Width = rectBargraph.Width - (rect.X - rectBargraph.X);
                     }
                     currentGraphics.FillRectangle(brush, rect);
                     rect = new RectangleF(rectBargraph.X + margin, rectBargraph.Bottom - (rectBargraph.Height / BORDERINDDIVFACTOR), width, rectBargraph.Height / BORDERINDDIVFACTOR);
                     if (rect.Right > rectBargraph.Right)
                     {
                         rect.Width = rectBargraph.Width - (rect.X - rectBargraph.X);
                     }
                     currentGraphics.FillRectangle(brush, rect);
                 }
                 else if (blnWarningAlarm && (dblValue > dblLoLim && dblValue < dblHiLim))
                 {
                     // The green zone runs between Lo and Hi; a value exactly equal to Lo or Hi is
                     // never green.
                     brush.Color = System.Drawing.Color.FromArgb(0, 255, 0);
                     location = (float)((dblLoLim - dblMinValue) * dblMultiplicationFactor);
                     width = (float)((dblHiLim - dblMinValue) * dblMultiplicationFactor - location);
                     margin = location < 0 ? 0 : location;
                     rect = new RectangleF(rectBargraph.X + margin, rectBargraph.Y + 1, width, rectBargraph.Height / BORDERINDDIVFACTOR);
                     if (rect.Right > rectBargraph.Right)
                     {
                         rect.Width = rectBargraph.Width - (rect.X - rectBargraph.X);
                     }
                     currentGraphics.FillRectangle(brush, rect);
                     rect = new RectangleF(rectBargraph.X + margin, rectBargraph.Bottom - (rectBargraph.Height / BORDERINDDIVFACTOR), width, rectBargraph.Height / BORDERINDDIVFACTOR);
                     if (rect.Right > rectBargraph.Right)
                     {
                         rect.Width = rectBargraph.Width - (rect.X - rectBargraph.X);
                     }
                     currentGraphics.FillRectangle(brush, rect);

                 }
                 else if (blnWarningAlarm && blnTripAlarm && (dblValue >= dblHiLim && dblValue < dblHiHiLim))
                 {
                     // The orange zone runs between Hi and HiHi, with Hi included and HiHi
                     // excluded.
                     brush.Color = System.Drawing.Color.FromArgb(255, 153, 0);
                     location = (float)((dblHiLim - dblMinValue) * dblMultiplicationFactor);
                     width = (float)((dblHiHiLim - dblMinValue) * dblMultiplicationFactor - location);
                     margin = location < 0 ? 0 : location;
                     rect = new RectangleF(rectBargraph.X + margin, rectBargraph.Y + 1, width, rectBargraph.Height / BORDERINDDIVFACTOR);
                     if (rect.Right > rectBargraph.Right)
                     {
                         rect.Width = rectBargraph.Width - (rect.X - rectBargraph.X);
                     }
                     currentGraphics.FillRectangle(brush, rect);
                     rect = new RectangleF(rectBargraph.X + margin, rectBargraph.Bottom - (rectBargraph.Height / BORDERINDDIVFACTOR), width, rectBargraph.Height / BORDERINDDIVFACTOR);
                     if (rect.Right > rectBargraph.Right)
                     {
                         rect.Width = rectBargraph.Width - (rect.X - rectBargraph.X);
                     }
                     currentGraphics.FillRectangle(brush, rect);
                 }
                 else if (blnTripAlarm && dblValue >= dblHiHiLim)
                 {
                     // The red zone runs from HiHi to the range end, for values at or above HiHi.
                     brush.Color = System.Drawing.Color.FromArgb(255, 0, 0);
                     location = (float)((dblHiHiLim - dblMinValue) * dblMultiplicationFactor);
                     width = (float)((dblMaxValue - dblMinValue) * dblMultiplicationFactor - location);
                     margin = location < 0 ? 0 : location;
                     rect = new RectangleF(rectBargraph.X + margin, rectBargraph.Y + 1, width, rectBargraph.Height / BORDERINDDIVFACTOR);
                     if (rect.Right > rectBargraph.Right)
                     {
                         rect.Width = rectBargraph.Width - (rect.X - rectBargraph.X);
                     }
                     currentGraphics.FillRectangle(brush, rect);
                     rect = new RectangleF(rectBargraph.X + margin, rectBargraph.Bottom - (rectBargraph.Height / BORDERINDDIVFACTOR), width, rectBargraph.Height / BORDERINDDIVFACTOR);
                     if (rect.Right > rectBargraph.Right)
                     {
                         rect.Width = rectBargraph.Width - (rect.X - rectBargraph.X);
                     }
                     currentGraphics.FillRectangle(brush, rect);
                 }
                 else if (!blnWarningAlarm && blnTripAlarm && (dblValue > dblLoLoLim && dblValue < dblHiHiLim))
                 {
                     // When only the trip limits are valid, the whole span between LoLo and HiHi
                     // is green.
                     brush.Color = System.Drawing.Color.FromArgb(0, 255, 0);
                     location = (float)((dblLoLoLim - dblMinValue) * dblMultiplicationFactor);
                     width = (float)((dblHiHiLim - dblMinValue) * dblMultiplicationFactor - location);
                     margin = location < 0 ? 0 : location;
                     rect = new RectangleF(rectBargraph.X + margin, rectBargraph.Y + 1, width, rectBargraph.Height / BORDERINDDIVFACTOR);
                     if (rect.Right > rectBargraph.Right)
                     {
                         rect.Width = rectBargraph.Width - (rect.X - rectBargraph.X);
                     }
                     currentGraphics.FillRectangle(brush, rect);
                     rect = new RectangleF(rectBargraph.X + margin, rectBargraph.Bottom - (rectBargraph.Height / BORDERINDDIVFACTOR), width, rectBargraph.Height / BORDERINDDIVFACTOR);
                     if (rect.Right > rectBargraph.Right)
                     {
                         rect.Width = rectBargraph.Width - (rect.X - rectBargraph.X);
                     }
                     currentGraphics.FillRectangle(brush, rect);
                 }
                 else if ((!blnTripAlarm & blnWarningAlarm) && (dblValue <= dblLoLim))
                 {
                     // When only the warning limits are valid, values at or below Lo colour the
                     // span from the range start to Lo orange.
                     brush.Color = System.Drawing.Color.FromArgb(255, 153, 0);
                     width = (float)((dblLoLim - dblMinValue) * dblMultiplicationFactor);
                     rect = new RectangleF(rectBargraph.X + 1, rectBargraph.Y + 1, width -1, rectBargraph.Height / BORDERINDDIVFACTOR);
                     if (rect.Right > rectBargraph.Right)
                     {
                         rect.Width = rectBargraph.Width - (rect.X - rectBargraph.X);
                     }
                     currentGraphics.FillRectangle(brush, rect);
                     rect = new RectangleF(rectBargraph.X + 1, rectBargraph.Bottom - (rectBargraph.Height / BORDERINDDIVFACTOR), width -1, rectBargraph.Height / BORDERINDDIVFACTOR );
                     if (rect.Right > rectBargraph.Right)
                     {
                         rect.Width = rectBargraph.Width - (rect.X - rectBargraph.X);
                     }
                     currentGraphics.FillRectangle(brush, rect);
                 }
                 else if ((!blnTripAlarm & blnWarningAlarm) && (dblValue >= dblHiLim ))
                 {
                     // Likewise, values at or above Hi colour the span from Hi to the range end
                     // orange.
                     brush.Color = System.Drawing.Color.FromArgb(255, 153, 0);
                     location = (float)((dblHiLim - dblMinValue) * dblMultiplicationFactor); 
                     width = (float)((dblMaxValue - dblMinValue) * dblMultiplicationFactor - location);
                     margin = location < 0 ? 0 : location;
                     rect = new RectangleF(rectBargraph.X + margin, rectBargraph.Y + 1, width, rectBargraph.Height / BORDERINDDIVFACTOR);
                     if (rect.Right > rectBargraph.Right)
                     {
                         rect.Width = rectBargraph.Width - (rect.X - rectBargraph.X);
                     }
                     currentGraphics.FillRectangle(brush, rect);
                     rect = new RectangleF(rectBargraph.X + margin, rectBargraph.Bottom - (rectBargraph.Height / BORDERINDDIVFACTOR), width , rectBargraph.Height / BORDERINDDIVFACTOR);
                     if (rect.Right > rectBargraph.Right)
                     {
                         rect.Width = rectBargraph.Width - (rect.X - rectBargraph.X);
                     }
                     currentGraphics.FillRectangle(brush, rect);
                 }
             }
             catch (NullReferenceException ex)
             {
                 objDebugger.DTGTraceMessage(Name, Severity.Error, ex.Message + ex.StackTrace);
             }
         }
         
         /// <summary>
         /// Builds the 11 label texts for ticks 0 to 10, at most 7 characters each, and records
         /// whether any two neighbouring labels read the same. CalculatePrecision must run first,
         /// because these texts use intPrecision.
         /// </summary>
         private void GetScaleValues(float scaleDivision)
         {
             double nextScaleValue = 0;
             blnScaleRepeat = false;
             string strScalePrevValue = string.Empty;
             // There is one slot per tick, SCALE_DIVISION + 1 in all, and index 10 holds the
             // maximum.
             arrFormattedValue = new string[11];
             for (int indexValue = 0; indexValue <= SCALE_DIVISION; indexValue++)
             {
                 // Intermediate values are the minimum plus a multiple of the float division, so
                 // they can carry float rounding. The end ticks use the exact minimum and maximum
                 // instead.
                 nextScaleValue = dblMinValue + (scaleDivision * indexValue);

                 string strFormattedValue = string.Empty;
                 if (indexValue == 0)
                 {
                     strFormattedValue = FormatDisplayValue(dblMinValue, 7);

                 }
                 else if (indexValue == SCALE_DIVISION)
                 {
                     strFormattedValue = FormatDisplayValue(dblMaxValue, 7);
                 }
                 else
                 {
                     strFormattedValue = FormatDisplayValue(nextScaleValue,7);
                 }
                 arrFormattedValue[indexValue] = strFormattedValue;
                 if (indexValue != 0)
                 {
                     // Equal neighbours mean the character limit or the precision hides the step.
                     // Example: for a range of 100000 to 100001, every label becomes "1.0e5".
                     // DrawScale then labels fewer ticks.
                     if (strScalePrevValue == strFormattedValue)
                     {
                         blnScaleRepeat = true;
                     }
                 }
                 strScalePrevValue = strFormattedValue;
             }
         }
         /// <summary>
         /// This method helps to plot the Scale in the control.
         /// Name        : ClsDTGBarGraph.DrawScale
         /// Parameter(s) : currentGraphics, brush
         /// </summary>
         private void DrawScale(Graphics currentGraphics, SolidBrush brush, RectangleF rectFBorderIndicationDn, bool displayScale)
         {
             try
             {
                 Pen myPen = new Pen(new SolidBrush(System.Drawing.Color.Black), 1);
                 string strMarker = string.Empty;
                 float Division;
                 // This is the pixel distance between major ticks; a 406 px bar gives 40.6 px.
                 Division = ((float)rectBargraph.Width / SCALE_DIVISION);
                 float Xmargin;
                 // Half a division is used for the minor tick between two major ticks.
                 Xmargin = (Division / HALF_VALUE);
                 float Scaledivision = (float)((dblMaxValue - dblMinValue) / 10.0);
                 // The font size uses integer division of the picture box height by 35, so it
                 // grows in steps. Example: 89 px gives 2 × 2.5 = 5 pt.
                 System.Drawing.Font fntMarker = new System.Drawing.Font(this.Font.FontFamily, Convert.ToSingle(2.5f * (pbxMain.Height / 35)));
                 System.Drawing.SizeF size;
                 brush.Color = System.Drawing.Color.Black;

                 // This must run before GetScaleValues and before any other FormatDisplayValue
                 // call in this paint, since both read intPrecision.
                 CalculatePrecision();
                 GetScaleValues(Scaledivision);


                 for (int i = 0; i <= SCALE_DIVISION; i++)
                 {

                     strMarker = string.Empty;

                     // With an invalid range (displayScale false), only the two end ticks are
                     // drawn and labelled.
                     if (displayScale || ((i == 0) || (i == 10)))
                     {
                         float fltCurrentPosition = rectBargraph.Left + (Division * i);
                         // Major ticks run from the top of the lower strip to 5 px below it.
                         currentGraphics.DrawLine(myPen, fltCurrentPosition, rectFBorderIndicationDn.Y, fltCurrentPosition, rectFBorderIndicationDn.Bottom + SCALE_DIVISION/2);
                        
                         // When neighbouring labels repeat, only the minimum, middle and maximum
                         // are labelled, with up to 15 characters instead of 7.
                         if (blnScaleRepeat)
                         {
                             if (i == 0)
                             {
                                 strMarker = FormatDisplayValue(dblMinValue,15);
                             }
                             else if (i == 10)
                             {
                                 strMarker = FormatDisplayValue(dblMaxValue, 15);
                             }
                             else if (i == 5)
                             {
                                 // The middle label is left out when the maximum is zero or when
                                 // the minimum equals half the maximum.
                                 if (dblMaxValue != (dblMaxValue / 2) && dblMinValue != (dblMaxValue / 2))
                                 {
                                     strMarker = FormatDisplayValue(dblMinValue + (Scaledivision * i), 15);
                                 }
                             }
                         }
                         else
                         {
                             strMarker = arrFormattedValue[i];
                         }
                         
                         float fltMin;
                         if (!string.IsNullOrEmpty(strMarker))
                         {
                             size = currentGraphics.MeasureString(strMarker, fntMarker);
                             // Each label is centred on its tick and then kept at least 1 px from
                             // the left edge.
                             fltMin = fltCurrentPosition - (size.Width / 2);
                             if (fltMin <= 0)
                             {
                                 fltMin = 1;
                             }

                             // Near the right edge a label is pulled left in 5 px steps, by at
                             // most 15 px. A longer overhang is left as it is.
                             if ((fltMin+size.Width) > pbxMain.Right)
                             {
                                 fltMin -= 5;
                                 if ((fltMin + size.Width) > pbxMain.Right)
                                 {
                                     fltMin -= 5;
                                     if ((fltMin + size.Width) > pbxMain.Right)
                                     {
                                         fltMin -= 5;
                                     }
                                 }
                             }

                             // Scale labels sit 10 px below the lower strip. Percentage labels in
                             // zoom mode use 25 px, one row lower.
                             currentGraphics.DrawString(strMarker, fntMarker, brush, fltMin, rectFBorderIndicationDn.Bottom + SCALE_DIVISION);
                         }
                         // Minor ticks are drawn only for a valid range and never after the last
                         // major tick. They stop at the bottom of the strip, so they are shorter
                         // than major ticks.
                         if (displayScale && (i < 10))
                         {
                             float fltMiddle = fltCurrentPosition + Xmargin;
                             currentGraphics.DrawLine(myPen, fltMiddle, rectFBorderIndicationDn.Y, fltMiddle, rectFBorderIndicationDn.Bottom);
                         }

                     }

                 }
             }
             catch (NullReferenceException ex)
             {
                 objDebugger.DTGTraceMessage(Name, Severity.Error, ex.Message + ex.StackTrace);
             }

         }
         /// <summary>
         /// This method helps to plot the unit in the control.
         /// Name        : ClsDTGBarGraph.DrawUnit
         /// Parameter(s) : currentGraphics, brush
         /// </summary>
         private void DrawUnit(Graphics currentGraphics, SolidBrush brush, RectangleF rectFBorderIndicationDn)
         {
             try
             {
                 brush.Color = System.Drawing.Color.FromArgb(51, 51, 51);
                 // The font grows in steps of 40 px of height, so 89 px gives 4 × 2 = 8 pt.
                 System.Drawing.Font fntMarker = new System.Drawing.Font(this.Font.FontFamily, Convert.ToSingle(QUARTER_VALUE * (pbxMain.Height / (SCALE_DIVISION * QUARTER_VALUE))));

                 // The "D" specifier does not change a string argument, and a null unit formats as
                 // an empty string.
                 string strDisplayUnit = string.Format(objCurrentCulInfo, "{0,0:D}", strUnit);
                 System.Drawing.SizeF size = currentGraphics.MeasureString(strDisplayUnit, fntMarker);
                 // The unit is centred horizontally in the picture box. It sits below the lower
                 // strip by a third of the bar height plus 15 px.
                 currentGraphics.DrawString(strDisplayUnit, fntMarker, brush, (pbxMain.Width / HALF_VALUE) - (size.Width / HALF_VALUE), rectFBorderIndicationDn.Bottom + (rectBargraph.Height / 3) + (SCALE_DIVISION + SCALE_DIVISION / HALF_VALUE));
             }
             catch (NullReferenceException ex)
             {
                 objDebugger.DTGTraceMessage(Name, Severity.Error, ex.Message + ex.StackTrace);
             }
         }
         /// <summary>
         /// This method helps to plot the range error message in the control.
         /// Name        : ClsDTGBarGraph.DrawRangeError
         /// Parameter(s) : currentGraphics, brush
         /// </summary>
         private void DrawRangeError(Graphics currentGraphics, SolidBrush brush, RectangleF rectFBorderIndicationDn)
         {
             try
             {
                 brush.Color = System.Drawing.Color.FromArgb(255, 0, 0);
                 // The font grows in steps of 30 px of height, so 89 px gives 6 pt.
                 System.Drawing.Font fntMarker = new System.Drawing.Font(this.Font.FontFamily, Convert.ToSingle(3 * (pbxMain.Height / (SCALE_DIVISION * 3))));
                 string strDisplayUnit = string.Format(objCurrentCulInfo, "{0,0:D}", strMinGTMax);
                 // The message is left-aligned 5 px in from the lower strip, at the same height as
                 // the unit text. A null message draws nothing visible.
                 currentGraphics.DrawString(strDisplayUnit, fntMarker, brush, rectFBorderIndicationDn.X+5, rectFBorderIndicationDn.Bottom + (rectBargraph.Height / 3) + (SCALE_DIVISION + SCALE_DIVISION / HALF_VALUE));
             }
             catch (NullReferenceException ex)
             {
                 objDebugger.DTGTraceMessage(Name, Severity.Error, ex.Message + ex.StackTrace);
             }
         }
         /// <summary>
         /// This method helps to plot the arrow indicator in the control.
         /// Name        : ClsDTGBarGraph.DrawValueOutOfRange
         /// Parameter(s) : currentGraphics, rectBorderIndicationUp, rectBorderIndicationDn
         /// </summary>
         private void DrawValueOutOfRange(Graphics currentGraphics, Rectangle rectBorderIndicationUp, Rectangle rectBorderIndicationDn)
         {
             try
             {
                 // The arrow is a quarter of the space between the strips thick, by integer
                 // division: (44 − 8) / 4 = 9 px.
                 float penWidth = (rectBargraph.Height - (rectBorderIndicationUp.Height + rectBorderIndicationDn.Height)) / 4;
                 Pen pen = new Pen(Color.Black, penWidth);
                 // This is the vertical middle between the strips. The upper strip ends at 15 and
                 // the lower one starts at 49, so 15 − (15 − 49) / 2 = 32.
                 float midHeight = rectBorderIndicationUp.Bottom - ((rectBorderIndicationUp.Bottom - rectBorderIndicationDn.Top) / HALF_VALUE);
                 PointF pointStart = new PointF();
                 PointF pointEnd = new PointF();
                 pen.StartCap = LineCap.Flat;
                 // The arrow head is drawn at pointEnd, so each line points toward the side where
                 // the value left the range.
                 pen.EndCap = LineCap.ArrowAnchor;
                 // Below the range the arrow points left; above it the arrow points right.
                 if (dblValue < dblMinValue)
                 {
                     pointStart = new PointF(rectBargraph.X + ((rectBargraph.Width / 4) - 50), midHeight);
                     pointEnd = new PointF(rectBargraph.X + 20, midHeight);
                 }
                 else if (dblValue > dblMaxValue)
                 {
                     pointStart = new PointF(rectBargraph.Width - (rectBargraph.Width / 4) + 70, midHeight);
                     pointEnd = new PointF(rectBargraph.Width, midHeight);
                 }
                 currentGraphics.DrawLine(pen, pointStart, pointEnd);
             }
             catch (NullReferenceException ex)
             {
                 objDebugger.DTGTraceMessage(Name, Severity.Error, ex.Message + ex.StackTrace);
             }
         }
         /// <summary>
         /// This method helps to plot the value in the control.
         /// Name        : ClsDTGBarGraph.PlotValue
         /// Parameter(s) : currentGraphics, brush
         /// </summary>
         private void PlotValue(Graphics currentGraphics, SolidBrush brush, Rectangle rectBorderIndicationUp, Rectangle rectBorderIndicationDn)
         {
             try
             {
                 // This dark grey is used for the beam, the needle and the "?" marker.
                 brush.Color = System.Drawing.Color.FromArgb(51, 51, 51);
                 if (!blnNaNValue)
                 {
                     if (dblValue >= dblMinValue && dblValue <= dblMaxValue)
                     {
                         // This is the value's offset from the bar start in pixels. With 4.06 px
                         // per unit, a value of 25 on a range of 0 to 100 lies 101.5 px in.
                         float value = (float)((dblValue - dblMinValue) * dblMultiplicationFactor);
                         if (enmDisplayMode == EnumDisplayMode.DisplayAsBeam)
                         {
                             // The beam fills the space between the strips, starting 1 px under
                             // the upper strip. A 44 px bar with 4 px strips gives a height of 44
                             // − (4 + 4 + 3) = 33 px.
                             RectangleF rectBargraphValue = new RectangleF(rectBargraph.X, rectBorderIndicationUp.Bottom + 1, value, rectBargraph.Height - (rectBorderIndicationUp.Height + rectBorderIndicationDn.Height + 3));
                             currentGraphics.FillRectangle(brush, rectBargraphValue);
                         }
                         else if (enmDisplayMode == EnumDisplayMode.DisplayAsNeedle)
                         {
                             //get needle width
                             float inWidth = rectBorderIndicationUp.Height * 1.25f;
                             // The needle body is 1.25 times the strip height wide, which is 5 px
                             // for a 4 px strip, and is centred on the value.
                             float inStartPos = rectBargraph.X + value - (inWidth / 2f);
                             // Near the left end the body starts at the bar edge instead of being
                             // centred, so it never extends left of the bar.
                             if (inStartPos <= rectBargraph.X)
                             {
                                 inStartPos = rectBargraph.X;
                             }
                             else if (inStartPos >= rectBargraph.Right)
                             {
                                 // A start at or past the right edge is anchored at that edge with
                                 // a negative width, so the body extends to the left.
                                 inStartPos = rectBargraph.Right;
                                 inWidth = -1 * (inWidth / 2);
                             }
                             else if ((inStartPos + inWidth) >= rectBargraph.Right)
                             {
                                 // A body that would cross the right edge is narrowed to end on
                                 // it.
                                 inWidth = rectBargraph.Right - inStartPos;
                             }
                             // The five points are the two top corners under the upper strip, two
                             // shoulders 10 px above the lower strip, and the tip on the lower
                             // strip. The tip stays at the exact value even when the body is
                             // clamped.
                             PointF p1 = new PointF(inStartPos, rectBorderIndicationUp.Bottom + 1);
                             PointF p2 = new PointF(inStartPos, rectBorderIndicationDn.Top - 10);
                             PointF p3 = new PointF(rectBargraph.X + value, rectBorderIndicationDn.Top);
                             PointF p4 = new PointF(inStartPos + inWidth, rectBorderIndicationDn.Top - 10);
                             PointF p5 = new PointF(inStartPos + inWidth, rectBorderIndicationUp.Bottom + 1);
                             PointF [] Arrow = new PointF[5];
                             Arrow[0] = p1;
                             Arrow[1] = p2;
                             Arrow[2] = p3;
                             Arrow[3] = p4;
                             Arrow[4] = p5;

                             currentGraphics.FillPolygon(brush, Arrow);
                         }
                     }
                     else
                     {
                         // A numeric value outside the displayed range is shown as an arrow
                         // instead of a beam or needle.
                         DrawValueOutOfRange(currentGraphics,rectBorderIndicationUp,rectBorderIndicationDn);
                     }
                 }
                 else
                 {
                     // For a value that is not a number, a "?" is centred in the bar. Its font
                     // grows in steps of 20 px of picture box height, giving 16 pt at 89 px.
                     System.Drawing.Font fntMarker = new System.Drawing.Font(this.Font.FontFamily, Convert.ToSingle(QUARTER_VALUE * (pbxMain.Height / (SCALE_DIVISION + SCALE_DIVISION))));
                     string strDisplayValue = string.Format(objCurrentCulInfo, "{0,0:D}", "?");
                     System.Drawing.SizeF size = currentGraphics.MeasureString(strDisplayValue, fntMarker);
                     currentGraphics.DrawString(strDisplayValue, fntMarker, brush, rectBargraph.Left + (rectBargraph.Width / 2 - (size.Width/2)), rectBargraph.Top + (rectBargraph.Height / HALF_VALUE - (size.Height / HALF_VALUE)));
                 }
             }
             catch (NullReferenceException ex)
             {
                 objDebugger.DTGTraceMessage(Name, Severity.Error, ex.Message + ex.StackTrace);
             }
         }
         /// <summary>
         /// This method helps to plot the limit icon in the control.
         /// Name        : ClsDTGBarGraph.DrawLimitIcon
         /// Parameter(s) : currentGraphics, brush, iconColor
         /// </summary>
         private void DrawLimitIcon(Graphics currentGraphics, SolidBrush brush, Color iconColor, double limitValue)
         {
             try
             {
                 // Uses the same mapping as the zones: the limit's offset from the range start
                 // times the pixels per unit.
                 float value = (float)((limitValue - dblMinValue) * dblMultiplicationFactor);
                 float startLocation = (float)(rectBargraph.X + value);
                 startLocation = startLocation < 0 ? 0 : startLocation;
                 // Icons are drawn only for limits within the visible bar. In zoom mode, limits
                 // outside the zoom range get no icon.
                 if (startLocation <= rectBargraph.Right && startLocation >= rectBargraph.Left)
                 {
                     // Draws a downward triangle 12 px wide and 8 px high, with its tip 2 px above
                     // the bar.
                     PointF p1 = new PointF(startLocation - 6, rectBargraph.Top - 10);
                     PointF p2 = new PointF(startLocation, rectBargraph.Top - 2);
                     PointF p3 = new PointF(startLocation + 6, rectBargraph.Top - 10);
                     PointF[] Arrow = new PointF[3];
                     Arrow[0] = p1;
                     Arrow[1] = p2;
                     Arrow[2] = p3;
                     // This leaves the shared brush in the icon colour; later helpers set their
                     // own colour.
                     brush.Color = iconColor;
                     currentGraphics.DrawPolygon(new Pen(Color.Black), Arrow);
                     currentGraphics.FillPolygon(brush, Arrow);
                 }
             }
             catch (NullReferenceException ex)
             {
                 objDebugger.DTGTraceMessage(Name, Severity.Error, ex.Message + ex.StackTrace);
             }
         }
         /// <summary>
         /// This method registers the Bargraph items.
         /// Name        : ClsDTGBarGraph.Register
         /// Parameter(s): appletItemManager
         /// </summary>
         private GeneralCodes Register(IAppletItemManager clsAppletItemManager)
         {
             // A second registration first releases the previous ClsDTGBarGraph.
             if (objClass != null)
             {
                 UnRegister();
             }

             objClass = new ClsDTGBarGraph();
             objClass.SetControlRef = this;
             // objClass is linked to this control before RegisterControlItem runs. From then on,
             // Value and DrawMain take the culture from it.
             GeneralCodes generalcodes = objClass.RegisterControlItem(clsAppletItemManager);
            
            // The tooltip text is resolved here because objParent is only known once
            // IRegUnregister.Register has set it.
            strTextToolTip =  TextFromResource(strToolTipTextID);
            // The caption is resolved only when RegisterStatus is true at this point.
            if (blRegisterStatus)
            {
                gbxMain.Text = objParent.GetTextFromResource(strCaptionID);
            }

            return generalcodes;
         }
         /// <summary>
         /// This method un-registers the Bargraph items.
         /// Name        : ClsDTGBarGraph.UnRegister.
         /// </summary>
         private GeneralCodes UnRegister()
         {
             // This result is returned when nothing was registered.
             GeneralCodes generalcodes = GeneralCodes.INetworkNoDevice;
             if (objClass != null)
             {

                 generalcodes = objClass.UnRegisterControlItem();
                 objClass = null;
             }
             
             if (!String.IsNullOrEmpty(strObjectNameStatus))
             {
                 // objCycleValue stays on the LTU, so IRegUnregister.UnRegister still releases it
                 // after a second registration.
                 ((IRegUnregister)dtgStatus1).UnRegister();
             }
             // RegisterStatus is cleared in every case, so the caption is not resolved again until
             // a registration sets it back to true.
             blRegisterStatus = false;
             return generalcodes;
         }
         /// <summary>
        /// This method Sets the tooltip and caption for the Bargraph.
        /// Name        : ClsDTGBarGraph.SetStrings.
        /// </summary>
        private void SetStrings()
        {
            //Set text from resource

            if (frmZoom != null)
            {
                frmZoom.Text = TextFromResource(RES_RUNIT);
                frmZoom.lblHiScale.Text = TextFromResource(RES_URANGE);
                frmZoom.lblLoScale.Text = TextFromResource(RES_LRANGE);
                frmZoom.cmdOK.Text = TextFromResource(RES_OK);
                frmZoom.cmdCancel.Text = TextFromResource(RES_CANCEL);
            }

        }
        #endregion
        #region Registration Members
        /// <summary>
        /// This function is called by the control to commit the current
        /// Region[ ControlDataChanged]
        /// 
        /// Name(control Item)
        /// Access Type:     Public
        /// Access Rights:  
        /// Purpose: This function is called by the control to commit the current
        /// 
        /// Parameter(s)/Value(s): No Parameters
        /// Return Value: true, After Successful Commit
        /// 
        bool IRegUnregister.CommitParameterChange()
        {            
            //Nothing to do
            return true;
        }

        /// <summary>
        /// This function will be called by the control to find out whether it is modified or not.
        /// Region[ ControlDataChanged]
        /// 
        /// Name(control Item)
        /// Access Type: Public
        /// Access Rights: 
        /// Purpose: This function  will be called by the control to find out whether it is modified or not
        /// 
        DataState IRegUnregister.ControlDataChanged()
        {
            //Always return modified as false.
            return DataState.NotModified;
        }

        /// <summary>
        /// This method retrieves the Display messages from the Resource File
        /// Name        : ClsDTGBarGraph.RefreshResourceString
        /// </summary>
        bool IRegUnregister.RefreshResourceString()
        {
            // Before registration objClass is null; the NullReferenceException is caught and the
            // method returns false.
            try
            {
                //Update the country code for culture
                if (objClass.objMyAppletRef.GetUIntValue(objClass.intPrivCountryCodeHdl, ref objClass.intCountryCode) == GeneralCodes.Ok)
                {
                    // With useUserOverride set to false, the culture is built from the country
                    // code alone, ignoring the user's regional overrides.
                    objClass.objCurrentCultureInfo = new System.Globalization.CultureInfo(objClass.intCountryCode, false);
                }
                // Same rule as in Register: the caption is resolved only while RegisterStatus is
                // true.
                if (blRegisterStatus)
                {
                    gbxMain.Text = objParent.GetTextFromResource(strCaptionID);
                }
                strTextToolTip = TextFromResource(strToolTipTextID);
                SetStrings();
                return true;
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(Name, Severity.Error, ex.Message + ex.StackTrace);
                return false;
            }
        }

       
        /// <summary>
        /// This function is used to free the resources allocated to the control to avoid memory leaks.
        /// Region[ UnRegister]
        /// 
        /// Name(control Item)
        /// Access Type:    Protected 
        /// Access Rights:  
        /// Purpose:        This function is used to free the resources allocated to the control to avoid memory leaks.
        /// </summary>
        GeneralCodes IRegUnregister.UnRegister()
        {
            // objCycleValue still refers to the LTU set in Register, so this releases the LTU.
            if (objCycleValue != null)
            {
                objCycleValue.UnRegister();
            }
            if (!String.IsNullOrEmpty(strObjectNameStatus))
            {
                objCycleValue = dtgStatus1;
                objCycleValue.UnRegister();
            }
            return UnRegister();
        }

        /// <summary>
        /// This function is called by the control to disregard the current modification.
        /// Region[ ControlDataChanged]
        /// 
        /// Name(control Item)
        /// Access Type: Public
        /// Access Rights: 
        /// Purpose: This function is called by the control to disregard the current modification.
        /// </summary>
        bool IRegUnregister.DiscardParameterChange()
        {            
            //Nothing to do return true
            return true;
        }

        /// <summary>
        /// This function is used to communicate to the container regarding the items
        /// to be manipulated by the control and also to return back the task which has
        /// to be done by the container.
        /// Region[ ControlDataChanged]
        /// 
        /// Name(control Item)
        /// Access Type: Public
        /// Access Rights: 
        /// Purpose: This function is used to communicate to the container regarding 
        /// the items to be manipulated by the control and also to return back the task 
        /// which has to be done by the container.
        /// 
        /// </summary>
        /// Parameter/Value : appletItemManager
        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            // Dlg is a shared instance, and each registration hands it the applet item manager.
            if (objDlg == null)
            {
                objDlg = Dlg.GetInstance;
            }
            objDlg.AppletItemMngRef = clsAppletItemManager;
            // objParent must be set before the private Register call below, which resolves texts
            // through it.
            objParent = Parent;
            // The status control is registered only when it has an object name, the same rule used
            // when unregistering.
            if (!String.IsNullOrEmpty(strObjectNameStatus))
            {
                objCycleValue = dtgStatus1;
                objCycleValue.Register(clsAppletItemManager, Parent);
            }
            // The LTU is always registered, and objCycleValue keeps pointing at it afterwards.
            objCycleValue = dtgLTUcycleValue;
            objCycleValue.Register(clsAppletItemManager, Parent);
            // Values read by the LTU reach the bar graph through this handler.
            dtgLTUcycleValue.TextChanged +=new EventHandler(dtgLTUcycleValue_TextChanged);
            // Only the ClsDTGBarGraph registration result is returned; the child controls' results
            // are not passed back.
            return Register(clsAppletItemManager);
        }

        
        #endregion

    }
}
