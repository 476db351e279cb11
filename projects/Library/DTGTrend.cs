/*
 * Plots live parameter values over time on a chart, can log them to file, and saves and restores
 * its view settings for a host that registers and unregisters it. Register sets up the data
 * source, the culture, the XML configuration and the parameter views. After that, connect-status
 * events from TrendData start or stop the chart timer, and each tick appends one point per active
 * view to that view's series. Views are found by the names trendValues1 to trendValuesN, where N
 * is intConfigCurveCount, and a view's ControlID selects series ControlID - 1. The toolbar, chart,
 * XML, file and general helpers each receive this instance and share its internal fields, such as
 * blnCustomTime, blnHistory and the timers.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.IO;

using DRAVEVIO.DTM500.Library;
using Syncfusion.Windows.Forms.Chart;
using System.Globalization;
using System.Timers;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Hosted as a UserControl and driven through IRegUnregister. Its members are not usable until
    /// Register has set objDDMgr, objParent, the culture and the configured views.
    /// </summary>
    public sealed class DTGTrend : UserControl, IRegUnregister
    {
        /// <summary>
        /// A single debugger helper shared by every instance. Only ToolBar_ItemClick traces through
        /// it here.
        /// </summary>
        internal static DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Used for all number parsing and formatting and for building view names. Register
        /// replaces it with a culture built from objTrendData.CountryCode and also applies that
        /// culture to the current thread.
        /// </summary>
        internal CultureInfo objCurrentCultureInfo = new CultureInfo(1033);
        /// <summary>
        /// The upper bound of every 1-based loop over the views. Only five views exist, so a count
        /// above five matches no extra controls, and a count of zero leaves every view hidden and
        /// skips all polling.
        /// </summary>
        internal int intConfigCurveCount;			//Store number of curves in DDT

        /// <summary>
        /// The shared data source. It raises UpdateConnectStatus, it is handed to each configured
        /// view, and it is registered with the applet item manager in Register.
        /// </summary>
        internal TrendData objTrendData = new TrendData();
        internal IResource objParent;
        internal ICComDlg objComDlg = new ComDlg();
        internal string strLogFileName = string.Empty;
        #region Immutable time scope
        /// <summary>
        /// The TimeScopeInSeconds setter resets this to 60, so it never holds any other value.
        /// </summary>
        internal double dblTimeScope = 60; //Constant
        #endregion
        #region Polling Speed
        /// <summary>
        /// The polling cycle in seconds. It starts at 5, which is also the designer minimum and
        /// start value of numericUpDown1, and it is turned into the chart timer interval in
        /// milliseconds, so 5 gives 5000.
        /// </summary>
        internal double dblPollingSpeed = 5;
        #endregion
        #region Number of intervals on X Axis
        /// <summary>
        /// Only read and written through XAxisIntervals here. Helpers may use it, since it is
        /// internal.
        /// </summary>
        internal int intXAxisIntervals = 5;
        #endregion
        #region Enable Autoscroll
        /// <summary>
        /// When true, each chart tick rescales the X axis for the polling time so the newest points
        /// stay in view.
        /// </summary>
        internal bool blnAutoScroll = true;
        #endregion
       
        /// <summary>
        /// Must be non-empty before logging to file can start. chkLogToFile_CheckStateChanged
        /// rejects the check otherwise.
        /// </summary>
        internal string strLogFileSubName;
        #region Scale
        /// <summary>
        /// Hold the last min and max text read from a view in trendValues_UpdateChartAxis and
        /// trendValues_UpdateSeries, before parsing.
        /// </summary>
        private string strMax;
        private string strMin;
        #endregion
        internal IDlg objDlg;
        internal IResourceServer objResourceServer;
        /// <summary>
        /// Internal flag with no reader or writer in this class. Any use of it belongs to the
        /// helpers.
        /// </summary>
        internal bool blnFastTrendCleanInProgress;
        internal bool blnFileLoaded;
        #region Register and Unregister
        
        /// <summary>
        /// The device-description manager taken from the applet item manager in Register and passed
        /// to the XML loader.
        /// </summary>
        private IDDManager objDDMgr;
        #endregion
        
        /// <summary>
        /// Running height of the visible views. ConfigureControls builds it and ResizeControl sizes
        /// the group boxes from it.
        /// </summary>
        private int intHeight;


        /// <summary>
        /// While true, chartTimer_Tick adds no points, so no point is added to a series while it is
        /// being trimmed.
        /// </summary>
        internal bool blnTrendCleanInProgress;
        internal string strSavePath;

        /// <summary>
        /// Set by any axis or series change from a view. A true value makes the next start of file
        /// logging form a new log file name and header.
        /// </summary>
        internal bool blnConfigurationChanged;
        /// <summary>
        /// Guards chkLogToFile_CheckStateChanged against re-entry when the handler unchecks the box
        /// itself.
        /// </summary>
        private bool logfileRecursion;
        private const string COMPONENTNAME = "DTGTrend";
        /// <summary>
        /// Selects the history time format for the X axis when the scale combo changes; otherwise
        /// the custom-time format is used.
        /// </summary>
        internal bool blnHistory;
        /// <summary>
        /// In custom-time mode the chart timer is neither started by events nor allowed to add
        /// points on a tick, and the log timer is not started.
        /// </summary>
        internal bool blnCustomTime;
        internal string strObjectNameTrend;
        /// <summary>
        /// True when ObjectNameTrend is null or empty. UnRegister then skips saving the view
        /// settings.
        /// </summary>
        private bool blnNoTrendData;
        private bool blnAutoSave;
        private int intTimeBase;
        private string strCaptionID;
        private string strToolTipTextID;
        private enmStatusType enmStatusTypeValue;
        internal bool blnDrawGrid;
        private Color clrGridColor;
        private Color clrBackColor;
        private Color clrAreaColor;
        private bool blnEnableZoom;

        #region Trend Config File Name
        internal string strTrendConfigFileName;//Store the config file name
        #endregion

        #region Number of intervals on Y Axis
        private int intYAxisIntervals;
        #endregion

        /// <summary>
        /// The view that raised the most recent axis or series event. It is overwritten by every
        /// such handler.
        /// </summary>
        private ParameterView objTrendValues;

        /// <summary>
        /// Follows the last connect-status value, where "1" means connected.
        /// </summary>
        private bool blnConnected;
        private bool blnRecursion; //to avoid recursion when Scale value is changed while loading the instance at load time
        internal ToolbarHelper objToolbar;
        internal ChartHelper objChartHelper;
        internal XmlLoader objXMLloader;
        internal FileHelper objFileHelper;
        internal Helper objHelper;
        /// <summary>
        /// Makes sure objHelper.Checksettings runs only on the first Register of this instance,
        /// even if the host registers it again.
        /// </summary>
        private bool blnSettingsChecked;
        private int intHelpContextId;
        /// <summary>
        /// Filled by reference from each active view on every chart tick. One pair is shared across
        /// all views and is overwritten view by view.
        /// </summary>
        string strValue;
        string strUnit;

        /// <summary>
        /// Child controls must exist before the handlers below are attached. Each helper receives
        /// this instance, so the helpers are created last.
        /// </summary>
        public DTGTrend()
        {
            InitializeComponent();
            objResourceServer = new ResourceServer();
            objDlg = Dlg.GetInstance;
            // Removing before adding keeps exactly one subscription on this instance's TrendData.
            objTrendData.UpdateConnectStatus -= new EventHandler<ValueArgs>(objStoreData_UpdateConnectStatus);
            objTrendData.UpdateConnectStatus += new EventHandler<ValueArgs>(objStoreData_UpdateConnectStatus);
            numericUpDown1.MouseWheel += new MouseEventHandler(numericUpDown1_MouseWheel);
            // StartTimer removes and re-adds this same handler, so the tick stays attached once
            // however often the timer is restarted.
            chartTimer.Elapsed += new ElapsedEventHandler(chartTimer_Tick);
            objToolbar = new ToolbarHelper(this);
            objChartHelper = new ChartHelper(this);
            objXMLloader = new XmlLoader(this);
            objFileHelper = new FileHelper(this);
            objHelper = new Helper(this);
        }


        /// <summary>
        /// Marking the wheel event handled stops the wheel from stepping the polling time.
        /// Otherwise scrolling over the box would re-register the views and restart the chart
        /// timer.
        /// </summary>
        private void numericUpDown1_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        #region Properties
        /// <summary>
        /// Setting the path also shows it in the read-only txtPath box. btnBrowse_Click goes
        /// through this setter.
        /// </summary>
        [Category("DTGTrend")]
        [Browsable(true)]
        [Description("gets/sets the path to save the data file")]
        public String SavePath
        {
            get
            {
                return strSavePath;
            }
            set
            {
                strSavePath = value;
                txtPath.Text = strSavePath;
            }
        }


        /// <summary>
        /// Stores the name only. Here, logging checks strLogFileSubName rather than this field.
        /// </summary>
        [Category("DTGTrend")]
        [Browsable(true)]
        [Description("gets/sets the data file name")]
        public String LogFilename
        {
            get
            {
                return strLogFileName;
            }
            set
            {
                try
                {
                    strLogFileName = value;
                }
                catch (ArgumentNullException)
                {
                    //Do Nothing
                }
                
            }
        }


        /// <summary>
        /// A null or empty name marks the control as having no trend data object, and UnRegister
        /// then does not save the view settings.
        /// </summary>
        [Category("DTGTrend")]
        [Browsable(true)]
        [Description("gets/sets the object to store Observe data for view setings")]
        public String ObjectNameTrend
        {
            get
            {
                return strObjectNameTrend;
            }
            set
            {
                try
                {
                    strObjectNameTrend = value;
                    blnNoTrendData = string.IsNullOrEmpty(strObjectNameTrend) ? true : false;
                }
                catch (ArgumentNullException)
                {
                    //Do Nothing
                }
                catch (ArgumentOutOfRangeException)
                {
                    //Do Nothing
                }
                
            }
        }


        /// <summary>
        /// Stored only here; not read elsewhere in this class.
        /// </summary>
        [Category("DTGTrend")]
        [Browsable(true)]
        [Description("gets/sets the value to log the data to file")]
        public bool EnableAutoSave
        {
            get
            {
                return blnAutoSave;
            }
            set
            {
                blnAutoSave = value;
            }
        }
        
        /// <summary>
        /// The TimeBase is the time in second to refresh the display of the plot.This property is obselete
        /// </summary>
        [Category("DTGTrend")]
        [Browsable(true)]
        [Description("The TimeBase is the time in second to refresh the display of the plot.This property is obselete")]
        public String TimeBase
        {
            // Reads back through the current culture, so the text follows objCurrentCultureInfo.
            get
            {
                return intTimeBase.ToString(objCurrentCultureInfo);
            }
            // TryParse writes 0 when the text is not an integer, so "abc" reads back as "0".
            set
            {
                Int32.TryParse(value, out intTimeBase);
            }
        }

        /// <summary>
        /// ID to display the caption of the control.This property is obselete
        /// </summary>
        [Category("DTGTrend")]
        [Browsable(true)]
        [Description("ID to display the caption of the control.This property is obselete")]
        public String CaptionId
        {
            get
            {
                return strCaptionID;
            }
            set
            {
                strCaptionID = value;
            }
        }

        /// <summary>
        /// ID to display the ToolTipText of the control.This property is obselete
        /// </summary>
        [Category("DTGTrend")]
        [Browsable(true)]
        [Description("ID to display the ToolTipText of the control.This property is obselete")]
        public String ToolTipTextId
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

        [Category("DTGTrend")]
        [Browsable(true)]
        [Description("This property sets the Status Type ")]
        public enmStatusType StatusType
        {
            get
            {
                return enmStatusTypeValue;
            }
            set
            {
                try
                {
                    enmStatusTypeValue = value;
                }
                catch (ArgumentNullException)
                {
                }
            }

        }


        [Category("DTGTrend")]
        [Browsable(true)]
        [Description("gets/sets the range of XAxis time in seconds")]
        public double TimeScopeInSeconds
        {
            get
            {
                return dblTimeScope;
            }
            // Whatever value is assigned, the field ends at 60, so reading the property after
            // setting 120 still returns 60.
            set
            {
                try
                {
                    dblTimeScope = value;
                    dblTimeScope = 60;
                }
                catch (ArgumentNullException)
                {
                    //Do Nothing
                }
                catch (ArgumentOutOfRangeException)
                {
                    //Do Nothing
                }
                
            }
        }


        [Category("DTGTrend")]
        [Browsable(true)]
        [Description("gets/sets the number of intervals on XAxis.This property is obselete")]
        public Int32 XAxisIntervals
        {
            get
            {
                return intXAxisIntervals;
            }
            set
            {
                try
                {
                    intXAxisIntervals = value;
                }
                catch (ArgumentNullException)
                {
                    //Do Nothing
                }
                
            }
        }  


        [Category("DTGTrend")]
        [Browsable(true)]
        [Description("gets/sets the number of intervals on YAxis.This property is obselete")]
        public Int32 YAxisIntervals
        {
            get
            {
                return intYAxisIntervals;
            }
            set
            {
                try
                {
                    intYAxisIntervals = value;
                }
                catch (ArgumentNullException)
                {
                    //Do Nothing
                }
                
            }
        }


        [Category("DTGTrend")]
        [Browsable(true)]
        [Description("gets/sets the AutoScroll for the graph")]
        public Boolean EnableAutoScroll
        {
            get
            {
                return blnAutoScroll;
            }
            set
            {
                try
                {
                    blnAutoScroll = value;
                }
                catch (ArgumentNullException)
                {
                    //Do Nothing
                }
            }


        }

        [Category("DTGTrend")]
        [Browsable(true)]
        [Description("gets/sets the value to Show or Hide the grid in chart")]
        public Boolean DrawGrid
        {
            get
            {
                return blnDrawGrid;
            }
            // Unlike the color properties, this setter applies the choice to the chart's X-axis
            // grid at once.
            set
            {
                try
                {
                    chartControl1.PrimaryXAxis.DrawGrid = value;
                    blnDrawGrid = value;
                }
                catch (ArgumentNullException)
                {
                    //Do Nothing
                }

            }


        }

        [Category("DTGTrend")]
        [Browsable(true)]
        [Description("gets/sets the value to change the grid colour in chart.This property is obselete")]
        public Color GridColor
        {
            get
            {
                return clrGridColor;
            }
            set
            {
                try
                {
                    clrGridColor = value;
                }
                catch (ArgumentNullException)
                {
                }
            }


        }

        [Category("DTGTrend")]
        [Browsable(true)]
        [Description("gets/sets the value to change the background colour in chart.This property is obselete")]
        public Color ChartBackColor 
        {
            get
            {
                return clrBackColor;
            }
            set
            {
                try
                {
                    clrBackColor = value;
                }
                catch (ArgumentNullException)
                {
                    //Do Nothing
                }
            }


        }


        [Category("DTGTrend")]
        [Browsable(true)]
        [Description("gets/sets the value to change the area colour in chart.This property is obselete")]
        public Color AreaColor
        {
            get
            {
                return clrAreaColor;
            }
            set
            {
                try
                {
                    clrAreaColor = value;
                }
                catch (ArgumentNullException)
                {
                }
            }

        }

        [Category("DTGTrend")]
        [Browsable(true)]
        [Description("gets/sets the value to enable/disable zoom")]
        public Boolean EnableZoom
        {
            get
            {
                return blnEnableZoom;
            }
            set
            {
                try
                {
                    blnEnableZoom = value;
                }
                catch (ArgumentNullException)
                {
                    //Do Nothing
                }
            }


        }

        [Category("DTGTrend")]
        [Browsable(true)]
        [Description("gets/sets the config file name")]
        public String ConfigFilename
        {
            get
            {
                return strTrendConfigFileName;
            }
            set
            {
                try
                {
                    strTrendConfigFileName = value;
                }
                catch (ArgumentNullException)
                {
                }

            }
        }

        /// <summary>
        /// gets/sets the help id.This property is obselete
        /// </summary>
        [Category("DTGTrend")]
        [Browsable(true)]
        [Description("gets/sets the help id.This property is obselete")]
        public Int32 HelpContextId
        {
            get
            {
                return intHelpContextId;
            }
            set
            {
                intHelpContextId = value;
            }
        }
        #endregion


        #region Event

        /// <summary>
        /// Applies a new polling time everywhere it is used: each configured view gets the cycle
        /// time, and active views re-register so they poll at the new rate. The chart timer is then
        /// stopped and restarted with the new interval.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            dblPollingSpeed = (double)numericUpDown1.Value;
            // Views are matched by name, so trendValues3 is only touched when intConfigCurveCount
            // is 3 or more.
            for (int i = 1; i <= intConfigCurveCount; i++)
                foreach (Control ctrl in grpTrendConfig.Controls)
                {
                    if (ctrl.Name == "trendValues" + i.ToString(objCurrentCultureInfo))
                    {
                        ParameterView tv = (ParameterView)ctrl;
                        tv.SetCycleTime = dblPollingSpeed;
                        if (tv.IsActive)
                        {
                            tv.ReRegister();
                        }
                    }
                }

            // Stopping first makes the new interval start from now rather than continue the old
            // cycle.
            chartTimer.Stop();

            double dblInterval = dblPollingSpeed * 1000;
            // Seconds to milliseconds. An out-of-range product falls back to Int32.MaxValue - 2,
            // so the timer is never given an interval it would reject.
            chartTimer.Interval = (dblInterval > Int32.MaxValue || dblInterval < 0) ? Int32.MaxValue - 2 : dblInterval;
            chartTimer.AutoReset = true;
            chartTimer.Start();
            // After the toolbar has changed the scale, the X-axis range set there is kept instead
            // of being reset for the polling time.
            if (!objToolbar.blnScaleChanged)
                objChartHelper.SetScalingForPollingTime(dblPollingSpeed);
        }

        /// <summary>
        /// Raised when a view's selection changes. A value of "0" hides that view's series and its
        /// Y axis. Any other value shows the series, applies the view's min, max and unit to its Y
        /// axis, enables the polling panel and starts the chart timer if needed.
        /// </summary>
        private void trendValues_UpdateChartAxis(object sender, ValueArgs e)
        {

            objTrendValues = ((ParameterView)sender);
            if (e.Value == "0")
            {
                // ControlID is 1-based while Series is 0-based, so trendValues2 drives Series[1].
                chartControl1.Series[objTrendValues.ControlID - 1].ActualYAxis.IsVisible = false;
                chartControl1.Series[objTrendValues.ControlID - 1].Visible = false;
            }
            else
            {
                chartControl1.Series[objTrendValues.ControlID - 1].Visible = true;
                strMax = objTrendValues.GetMaxValue;
                strMin = objTrendValues.GetMinValue;
                double sMin; double sMax;
                // Text that fails to parse gives 0, so a blank max and min of "10" produce a range
                // of 10 to 0.
                double.TryParse(strMin, NumberStyles.Any, objCurrentCultureInfo, out sMin);
                double.TryParse(strMax, NumberStyles.Any, objCurrentCultureInfo, out sMax);
                objChartHelper.UpdateYAxis(objTrendValues.ControlID - 1, sMin, sMax, objTrendValues.GetUnit);
                pnlPollingTime.Enabled = true;
                // Starts polling when the first view becomes active, unless the timer is already
                // running or custom-time mode is on.
                if (!chartTimer.Enabled && !blnCustomTime)
                {
                    double dblInterval = dblPollingSpeed * 1000;
                    chartTimer.Interval = (dblInterval > Int32.MaxValue || dblInterval < 0) ? Int32.MaxValue - 2 : dblInterval;
                    chartTimer.AutoReset = true;
                    chartTimer.Start();
                }
            }
            // Any axis change forces a new log file name and header the next time logging starts.
            if (!blnConfigurationChanged)
            {
                blnConfigurationChanged = true;
            }
        }

        /// <summary>
        /// Rejects a min at or above the series' current Y max: it shows a message and writes the
        /// old min back into the view. For example, with a max of 100, a min of 100 is refused
        /// while 40 gives a range of 40 to 100 with an interval of 12.
        /// </summary>
        private void trendValues_UpdateMinValue(object sender, ValueArgs e)
        {
            objTrendValues = ((ParameterView)sender);
            try
            {
                double sMin;
                double.TryParse(e.Value, NumberStyles.Any, objCurrentCultureInfo, out sMin);
                // An unparsable min is treated as 0 and then checked like any other value.
                if (sMin >= chartControl1.Series[objTrendValues.ControlID - 1].YAxis.Range.Max)
                {
                    objDlg.DTGMessageBox(objHelper.GetTextFromResource("DTGTREND_MINMAX_RANGE"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, objHelper.GetTextFromResource("DTGTREND_MINMAX"), "", 0);
                    objTrendValues.UpdateMinText = chartControl1.Series[objTrendValues.ControlID - 1].YAxis.Range.Min.ToString(objCurrentCultureInfo);
                    return;
                }
                chartControl1.Series[objTrendValues.ControlID - 1].YAxis.Range.Min = sMin;
                // The axis always shows five steps between min and max.
                chartControl1.Series[objTrendValues.ControlID - 1].YAxis.Range.Interval = (chartControl1.Series[objTrendValues.ControlID - 1].YAxis.Range.Max - sMin) / 5;
                chartControl1.Refresh();
            }
            catch (FormatException)
            {
                //DO Nothing, ignore and continue
            }
            catch (ArgumentException)
            {
                //DO Nothing, ignore and continue
            }
            catch (IndexOutOfRangeException)
            {
                //Continue with other parameters
            }
            catch (InvalidOperationException)
            {
                //Continue with other parameters
            }
        }

        /// <summary>
        /// Applies the max with no check against the current min, unlike
        /// trendValues_UpdateMaxValue, and recomputes the interval as a fifth of the range.
        /// </summary>
        private void objTrendValues_UpdateAxisMaxValue(object sender, ValueArgs e)
        {
            objTrendValues = ((ParameterView)sender);
            try
            {
                double sMax;
                double.TryParse(e.Value, NumberStyles.Any, objCurrentCultureInfo, out sMax);
                chartControl1.Series[objTrendValues.ControlID - 1].YAxis.Range.Max = sMax;
                chartControl1.Series[objTrendValues.ControlID - 1].YAxis.Range.Interval = (sMax - chartControl1.Series[objTrendValues.ControlID - 1].YAxis.Range.Min) / 5;
                chartControl1.Refresh();
            }
            catch (FormatException)
            {
                //DO Nothing, ignore and continue
            }
            catch (ArgumentException)
            {
                //DO Nothing, ignore and continue
            }
            catch (IndexOutOfRangeException)
            {
                //Continue with other parameters
            }
            catch (InvalidOperationException)
            {
                //Continue with other parameters
            }
        }

        /// <summary>
        /// Applies the min with no check against the current max, unlike
        /// trendValues_UpdateMinValue, and keeps five steps on the axis.
        /// </summary>
        private void objTrendValues_UpdateAxisMinValue(object sender, ValueArgs e)
        {
            objTrendValues = ((ParameterView)sender);
            try
            {
                double sMin;
                double.TryParse(e.Value, NumberStyles.Any, objCurrentCultureInfo, out sMin);
                chartControl1.Series[objTrendValues.ControlID - 1].YAxis.Range.Min = sMin;
                chartControl1.Series[objTrendValues.ControlID - 1].YAxis.Range.Interval = (chartControl1.Series[objTrendValues.ControlID - 1].YAxis.Range.Max - sMin) / 5;
                chartControl1.Refresh();
            }
            catch (FormatException)
            {
                //DO Nothing, ignore and continue
            }
            catch (ArgumentException)
            {
                //DO Nothing, ignore and continue
            }
            catch (IndexOutOfRangeException)
            {
                //Continue with other parameters
            }
            catch (InvalidOperationException)
            {
                //Continue with other parameters
            }
        }

        /// <summary>
        /// Mirrors trendValues_UpdateMinValue. A max at or below the current Y min is refused, a
        /// message is shown and the previous max is written back into the view.
        /// </summary>
        private void trendValues_UpdateMaxValue(object sender, ValueArgs e)
        {
            objTrendValues = ((ParameterView)sender);
            try
            {
                double sMax;
                double.TryParse(e.Value, NumberStyles.Any, objCurrentCultureInfo, out sMax);
                if (sMax <= chartControl1.Series[objTrendValues.ControlID - 1].YAxis.Range.Min)
                {
                    objDlg.DTGMessageBox(objHelper.GetTextFromResource("DTGTREND_MINMAX_RANGE"), MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, objHelper.GetTextFromResource("DTGTREND_MINMAX"), "", 0);
                    objTrendValues.UpdateMaxText = chartControl1.Series[objTrendValues.ControlID - 1].YAxis.Range.Max.ToString(objCurrentCultureInfo);
                    return;
                }
                chartControl1.Series[objTrendValues.ControlID - 1].YAxis.Range.Max = sMax;
                chartControl1.Series[objTrendValues.ControlID - 1].YAxis.Range.Interval = (sMax - chartControl1.Series[objTrendValues.ControlID - 1].YAxis.Range.Min) / 5;
                chartControl1.Refresh();
            }
            catch (FormatException)
            {
                //DO Nothing, ignore and continue
            }
            catch (ArgumentException)
            {
                //DO Nothing, ignore and continue
            }
            catch (IndexOutOfRangeException)
            {
                //Continue with other parameters
            }
            catch (InvalidOperationException)
            {
                //Continue with other parameters
            }
        }

        /// <summary>
        /// Adds one point per active view, stamped with the current local time. Nothing is added in
        /// custom-time mode or while a trend clean-up is running.
        /// </summary>
        private void chartTimer_Tick(object sender, EventArgs e)
        {
            if (blnCustomTime || blnTrendCleanInProgress)
            {
                return;
            }
            for (int i = 1; i <= intConfigCurveCount; i++)
            {
                foreach (Control ctrl in grpTrendConfig.Controls)
                {
                    if (ctrl.Name == "trendValues" + i.ToString(objCurrentCultureInfo))
                    {
                        ParameterView tv = (ParameterView)ctrl;
                        if (tv.IsActive)
                        {
                            // The view's value and unit are written into the shared strValue and
                            // strUnit fields.
                            tv.GetValueTextData(ref strValue, ref strUnit);
                            try
                            {
                                DateTime dtNow = DateTime.Now;
                                double sValue;
                                // A value that does not parse is plotted as 0, not skipped.
                                double.TryParse(strValue, NumberStyles.Any, objCurrentCultureInfo, out sValue);
                                chartControl1.Series[tv.ControlID - 1].Points.Add(dtNow, sValue);
                                chartControl1.Series[tv.ControlID - 1].YAxis.Title = strUnit;
                                if (blnAutoScroll)
                                    objChartHelper.SetScalingForPollingTime(dblPollingSpeed);
                                // Each series is capped: on reaching 40000 points the chart helper
                                // trims that series before the chart is redrawn.
                                if (chartControl1.Series[tv.ControlID - 1].Points.Count >= 40000)
                                {
                                    objChartHelper.CleanUpTrendPoints(tv.ControlID - 1);
                                }
                                chartControl1.Refresh();
                            }
                            catch (FormatException)
                            {
                                //DO Nothing, ignore and continue
                            }
                            catch (ArgumentException)
                            {
                                //DO Nothing, ignore and continue
                            }
                            catch (IndexOutOfRangeException)
                            {
                                //Continue with other parameters
                            }
                            catch (InvalidOperationException)
                            {
                                //Continue with other parameters
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reformats the X axis when a scale is picked. While LoadCustomTimeCombo sets the default
        /// selection, blnRecursion makes this return at once.
        /// </summary>
        private void cmbScale_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (blnRecursion)
            {
                return;
            }
            if (blnHistory)
            {
                objChartHelper.SetHistoryXaxisTimeFormat(objToolbar.dtHistoryStartTime);
                // The compare axis is formatted only when a compare file has been loaded, and it
                // uses its own start time.
                if (objToolbar.blnCompareFileLoaded)
                {
                    objChartHelper.SetHistoryCompareAxisTimeFormat(objToolbar.dtHistoryCompareStartTime);
                }
            }
            else
            {
                objChartHelper.SetXaxisTimeFormatForCustomTime();
            }
        }

        /// <summary>
        /// A different folder marks the next record as the first one, so starting to log forms a
        /// new file name in that folder.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (objComDlg.ShowOpenFolderDialog() == 1)
            {
                if (strSavePath != objComDlg.FolderName)
                    objFileHelper.blnIsFirstRecord = true;
                SavePath = objComDlg.FolderName;
            }
        }

        /// <summary>
        /// Starts logging only when a save path, a log file sub-name and at least one active view
        /// are all present. Otherwise it unchecks the box, re-enables Browse and shows a message.
        /// While logging runs, the views and Browse are locked and the log timer drives
        /// FileHelper.logTimer_Tick.
        /// </summary>
        private void chkLogToFile_CheckStateChanged(object sender, EventArgs e)
        {
            //For avoiding recursive calling, when you set the check mark to false. Recusion is occuring because of checking the
            //rqrd values.
            if (logfileRecursion)
            {
                return;
            }
            if (chkLogToFile.Checked)
            {
                if (string.IsNullOrEmpty(strSavePath))
                {
                    logfileRecursion = true;
                    chkLogToFile.Checked = false;
                    logfileRecursion = false;
                    btnBrowse.Enabled = true;
                    objDlg.DTGMessageBox(objHelper.GetTextFromResource("DTGTREND_SAVE_PATH"),
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly, objHelper.GetTextFromResource("DTGTrend_Save"), "", 0);
                    return;
                }
                if (string.IsNullOrEmpty(strLogFileSubName))
                {
                    logfileRecursion = true;
                    chkLogToFile.Checked = false;
                    logfileRecursion = false;
                    btnBrowse.Enabled = true;
                    objDlg.DTGMessageBox(objHelper.GetTextFromResource("DTGTREND_LOGFILE"),
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly, objHelper.GetTextFromResource("DTGTrend_Save"), "", 0);
                    return;
                }
                if (!CheckAnyActiveParams())
                {
                    logfileRecursion = true;
                    chkLogToFile.Checked = false;
                    logfileRecursion = false;
                    btnBrowse.Enabled = true;
                    objDlg.DTGMessageBox(objHelper.GetTextFromResource("DTGTREND_SELECT_VALUE"),
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly, objHelper.GetTextFromResource("DTGTrend_Save"), "", 0);
                    return;
                }
                // Views are locked before the file name is formed, and they are unlocked again if
                // forming the name fails.
                EnableControls(false);
                strSavePath = SavePath;
                // A new file name and header are built only after a configuration change or a
                // folder change. Otherwise logging continues into the current file.
                if (blnConfigurationChanged || objFileHelper.blnIsFirstRecord)
                {
                    if (!objFileHelper.FormTrendLogFileName())
                    {
                        EnableControls(true);
                        return;
                    }
                    objFileHelper.FormLogData();
                }
                btnBrowse.Enabled = false;
                if (!blnCustomTime)
                {
                    // Removing before adding keeps a single tick handler across repeated checks of
                    // the box.
                    logTimer.Tick -= new EventHandler(objFileHelper.logTimer_Tick);
                    logTimer.Tick += new EventHandler(objFileHelper.logTimer_Tick);
                    logTimer.Start();
                }
            }
            else
            {
                // Unchecking unlocks the views and Browse and stops the log timer. The chart timer
                // keeps running.
                EnableControls(true);
                btnBrowse.Enabled = true;
                logTimer.Stop();
            }

        }

        /// <summary>
        /// Raised when a view's series must start over. It clears the old points and reapplies the
        /// view's min, max and unit to the Y axis. As in the other handlers, text that does not
        /// parse counts as 0.
        /// </summary>
        private void trendValues_UpdateSeries(object sender, ValueArgs e)
        {
            objTrendValues = ((ParameterView)sender);
            chartControl1.Series[objTrendValues.ControlID - 1].Points.Clear();
            strMax = objTrendValues.GetMaxValue;
            strMin = objTrendValues.GetMinValue;
            double dblMin; 
            double dblMax;
            double.TryParse(strMin, NumberStyles.Any, objCurrentCultureInfo, out dblMin);
            double.TryParse(strMax, NumberStyles.Any, objCurrentCultureInfo, out dblMax);
            objChartHelper.UpdateYAxis(objTrendValues.ControlID - 1, dblMin, dblMax, objTrendValues.GetUnit);
            if (!blnConfigurationChanged)
            {
                blnConfigurationChanged = true;
            }
        }

        /// <summary>
        /// May be raised off the UI thread. BeginInvoke followed at once by EndInvoke runs the
        /// timer change on the UI thread and blocks the caller until it is done.
        /// </summary>
        void objStoreData_UpdateConnectStatus(object sender, ValueArgs e)
        {
            // Only "1" counts as connected; any other value stops the chart timer if it is
            // running.
            blnConnected = e.Value == "1" ? true : false;
            if (!blnConnected)
            {
                if (chartTimer.Enabled)
                {
                    if (InvokeRequired)
                    {
                        MethodInvoker del = delegate()
                          {
                              StopTimer();
                          };
                        IAsyncResult async = BeginInvoke(del);
                        EndInvoke(async);
                    }
                    else
                    {
                        StopTimer();
                    }
                }
            }
            else if (blnConnected && !blnCustomTime && !chartTimer.Enabled)
            {
                if (InvokeRequired)
                {
                    MethodInvoker del = delegate()
                    {
                        StartTimer();
                    };
                    IAsyncResult async = BeginInvoke(del);
                    EndInvoke(async);
                }
                else
                {
                    StartTimer();
                }
            }
        }

        /// <summary>
        /// Stop already clears Enabled. The explicit assignment leaves chartTimer.Enabled false for
        /// the checks in other methods.
        /// </summary>
        private void StopTimer()
        {
            chartTimer.Stop();
            chartTimer.Enabled = false;
        }

        /// <summary>
        /// Uses the same clamp as numericUpDown1_ValueChanged, so 5 seconds becomes 5000 ms.
        /// </summary>
        private void StartTimer()
        {
            double dblInterval = dblPollingSpeed * 1000;
            chartTimer.Interval = (dblInterval > Int32.MaxValue || dblInterval < 0) ? Int32.MaxValue - 2 : dblInterval;
            chartTimer.Elapsed -= new ElapsedEventHandler(chartTimer_Tick);
            chartTimer.Elapsed += new ElapsedEventHandler(chartTimer_Tick);
            chartTimer.AutoReset = true;
            chartTimer.Start();
        }

        /// <summary>
        /// Routes chart toolbar clicks by item Name. Left and Right pick the scroll variant that
        /// matches whether the toolbar has changed the scale. Unknown names do nothing, and a
        /// sender that is not a ChartToolBarItem is only traced.
        /// </summary>
        internal void ToolBar_ItemClick(object sender, EventArgs e)
        {
            try
            {
                ChartToolBarItem chTBarItem = sender as ChartToolBarItem;
                if (chTBarItem != null)
                {
                    switch (chTBarItem.Name)
                    {
                        case "Load":
                            objToolbar.LoadFile();
                            break;
                        case "Left":
                            if (objToolbar.blnScaleChanged)
                            {
                                objToolbar.ScrollLeftInChangedScale();
                            }
                            else
                            {
                                objToolbar.ScrollLeft();
                            }
                            break;
                        case "Right":
                            if (objToolbar.blnScaleChanged)
                            {
                                objToolbar.ScrollRightInChangedScale();
                            }
                            else
                            {
                                objToolbar.ScrollRight();
                            }
                            break;
                        case "ZoomIn":
                            objToolbar.ZoomIn();
                            break;
                        case "ZoomOut":
                            objToolbar.ZoomOut();
                            break;
                        case "Print":
                            objToolbar.ShowPreviewAndPrint();
                            break;
                        case "History_Online":
                            objToolbar.SwitchMode();
                            break;
                        case "AutoScroll":
                            objToolbar.AutoScrollTrend();
                            break;
                        case "Compare":
                            objToolbar.Compare();
                            break;
                        case "ChangeScale":
                            objToolbar.ChangeScale();
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    objDebugger.DTGTraceMessage(COMPONENTNAME, Severity.Error, "DTGTrend chTBarItem is null");
                }
            }
            catch (NullReferenceException ex)
            {
                // A null reference inside a toolbar action is traced with its stack trace rather
                // than passed on to the host.
                objDebugger.DTGTraceMessage(COMPONENTNAME, Severity.Error, ex.Message + ex.StackTrace);
            }

           
        }
        #endregion

        #region Interface Functions
        /// <summary>
        /// The IRegUnregister members here return fixed results and hold no state.
        /// </summary>
        bool IRegUnregister.CommitParameterChange()
        {
            return true;
        }

        DataState IRegUnregister.ControlDataChanged()
        {
            return DataState.ENABLED;
        }

        bool IRegUnregister.DiscardParameterChange()
        {
            return true;
        }

        bool IRegUnregister.RefreshResourceString()
        {
            return true;
        }

        /// <summary>
        /// Order matters. The parent and trend data must be set before ConfigureControls hands them
        /// to the views, and ResizeControl needs the height that ConfigureControls builds. Connect
        /// status is registered last, so timer start and stop only begin after the views are wired.
        /// </summary>
        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            objDDMgr = clsAppletItemManager.DDManagInst;
            objParent = Parent;
            objTrendData.Register(clsAppletItemManager);
            // The culture comes from the trend data's country code, so number parsing and view
            // names follow the device's locale.
            objCurrentCultureInfo = new CultureInfo(objTrendData.CountryCode);
            Thread.CurrentThread.CurrentCulture = objCurrentCultureInfo;
            objXMLloader.LoadFromXML(objDDMgr);
            objChartHelper.ResetCurves();
            objChartHelper.InitTrend();
            objHelper.LoadResourceStrings();
            ConfigureControls();
            ResizeControl();
            if (!blnSettingsChecked)
            {
                objHelper.Checksettings();
                blnSettingsChecked = true;
            }
            #region To enable and disable the chart based on the connect status
            objTrendData.RegisterForConnectStatus();
            #endregion
            return GeneralCodes.OK;
        }

        // Unregisters control changed events on configured channels
        internal void UnRegisterControls()
        {
            // Removes the max, min, chart-axis and series handlers that ConfigureControls added,
            // then unregisters each configured view.
            for (int i = 1; i <= intConfigCurveCount; i++)
                foreach (Control ctrl in grpTrendConfig.Controls)
                {
                    if (ctrl.Name == "trendValues" + i.ToString(objCurrentCultureInfo))
                    {
                        ParameterView tv = (ParameterView)ctrl;
                        tv.UpdateMaxValue -= new EventHandler<ValueArgs>(trendValues_UpdateMaxValue);
                        tv.UpdateMinValue -= new EventHandler<ValueArgs>(trendValues_UpdateMinValue);
                        tv.UpdateChartAxis -= new EventHandler<ValueArgs>(trendValues_UpdateChartAxis);
                        tv.UpdateSeries -= new EventHandler<ValueArgs>(trendValues_UpdateSeries);
                        tv.UnRegisterControl();
                    }
                }
            // In custom-time mode the chart helper keeps exactly one subscription to custom-time
            // values.
            if (blnCustomTime)
            {
                objTrendData.UpdateCustomTimeValues -= new EventHandler<ValueArgs>(objChartHelper.objTrendData_UpdateCustomTimeValues);
                objTrendData.UpdateCustomTimeValues += new EventHandler<ValueArgs>(objChartHelper.objTrendData_UpdateCustomTimeValues);
            }
        }

        /// <summary>
        /// Saves the current view settings only when the trend data is not on default settings and
        /// an object name was set. It then stops the chart timer and detaches the views.
        /// </summary>
        GeneralCodes IRegUnregister.UnRegister()
        {
            if (objTrendData != null)
            {
                if (!objTrendData.blnDefaultSettings)
                {
                    if (!blnNoTrendData)
                    {
                        objHelper.GetCurrentSettingsValues();
                        objTrendData.UpdateViewSettings();
                    }
                }
            }
            StopTimer();
            UnRegisterControls();
            return GeneralCodes.OK;
        }

        /// <summary>
        /// Checks all five views, whatever intConfigCurveCount is.
        /// </summary>
        private bool CheckAnyActiveParams()
        {
            if (trendValues1.IsActive || trendValues2.IsActive || trendValues3.IsActive || trendValues4.IsActive
                || trendValues5.IsActive)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Applies the same state to all five views, configured or not.
        /// </summary>
        private void EnableControls(bool enable)
        {
            trendValues1.EnableControls = enable;
            trendValues2.EnableControls = enable;
            trendValues3.EnableControls = enable;
            trendValues4.EnableControls = enable;
            trendValues5.EnableControls = enable;
        }

        /// <summary>
        /// Hides every child of grpTrendConfig, then shows and wires views 1 to
        /// intConfigCurveCount. Each one gets the parent, the data, the status type, its event
        /// handlers, its 1-based ControlID, the matching palette color and the polling cycle.
        /// Handlers are added with +=, so each call adds one more subscription per view.
        /// </summary>
        internal void ConfigureControls()
        {
            // The height starts at 25 and grows by 25 for each configured view, so three views
            // give 100.
            intHeight = 25;
            foreach (Control ctrl in grpTrendConfig.Controls)
            {
                ((Control)ctrl).Visible = false;
            }
            for (int i = 1; i <= intConfigCurveCount; i++)
            {
                foreach (Control ctrl in grpTrendConfig.Controls)
                {
                    if (ctrl.Name == "trendValues" + i.ToString(objCurrentCultureInfo))
                    {
                        ParameterView tv = (ParameterView)ctrl;
                        tv.Visible = true;
                        tv.SetParent = objParent;
                        tv.SetTrendData(objTrendData);
                        tv.SetStatusType = enmStatusTypeValue;
                        tv.UpdateMaxValue += new EventHandler<ValueArgs>(trendValues_UpdateMaxValue);
                        tv.UpdateMinValue += new EventHandler<ValueArgs>(trendValues_UpdateMinValue);
                        tv.UpdateChartAxis += new EventHandler<ValueArgs>(trendValues_UpdateChartAxis);
                        tv.UpdateSeries += new EventHandler<ValueArgs>(trendValues_UpdateSeries);
                        tv.UpdateAxisMinValue += new EventHandler<ValueArgs>(objTrendValues_UpdateAxisMinValue);
                        tv.UpdateAxisMaxValue += new EventHandler<ValueArgs>(objTrendValues_UpdateAxisMaxValue);
                        tv.ControlID = i;
                        // Palette entry i - 1 is the same index as the view's series, so the view
                        // and its curve share a color.
                        tv.SetColour = (Color)chartControl1.CustomPalette.GetValue(i - 1);
                        tv.AddComboItems();
                        tv.SetCycleTime = dblPollingSpeed;
                        intHeight += 25;
                    }
                }
            }
        }

        /// <summary>
        /// Lays out from intHeight. With 100, grpTrendConfig is 110 high, grpTrendValues is 155,
        /// and grpTrendArea starts at y 160 and fills the rest of the control less 165.
        /// </summary>
        private void ResizeControl()
        {
            grpTrendConfig.Height = intHeight + 10;
            grpTrendValues.Height = grpTrendConfig.Height + 45;
            grpTrendArea.Location = new Point(grpTrendValues.Location.X, grpTrendValues.Height + 5);
            grpTrendArea.Height = this.Height - grpTrendValues.Height - 10;
        }

        public void EnableChartControl(Boolean value)
        {
            chartControl1.Enabled = value;
        }

        /// <summary>
        /// Fills the scale combo with seven localized entries and selects the first one while
        /// blnRecursion is set. This keeps the selection from reformatting the X axis before a mode
        /// is chosen.
        /// </summary>
        internal void LoadCustomTimeCombo()
        {
            cmbXAxisFormat.Items.Clear();
            cmbXAxisFormat.Items.Add(objHelper.GetTextFromResource("DTM_TREND_SECOND"));
            cmbXAxisFormat.Items.Add(objHelper.GetTextFromResource("DTM_TREND_SECONDS_15"));
            cmbXAxisFormat.Items.Add(objHelper.GetTextFromResource("DTM_TREND_MINUTE"));
            cmbXAxisFormat.Items.Add(objHelper.GetTextFromResource("DTM_TREND_HOUR"));
            cmbXAxisFormat.Items.Add(objHelper.GetTextFromResource("DTM_TREND_DAY"));
            cmbXAxisFormat.Items.Add(objHelper.GetTextFromResource("DTM_TREND_MONTH"));
            cmbXAxisFormat.Items.Add(objHelper.GetTextFromResource("DTM_TREND_YEAR"));
            blnRecursion = true;
            cmbXAxisFormat.SelectedIndex = 0;
            blnRecursion = false;
            lblScale.Text = objHelper.GetTextFromResource("DTM_TREND_SCALE");
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Owns logTimer. chartTimer is not added to this container and is disposed on its own in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ParameterView trendValues1;
        internal ChartControl chartControl1;
        private ParameterView trendValues2;
        private Label lblPollingTime;
        internal ComboBox cmbXAxisFormat;
        private Label lblScale;
        internal CheckBox chkLogToFile;
        internal TextBox txtPath;
        internal Button btnBrowse;
        internal GroupBox grpTrendValues;
        internal GroupBox grpTrendArea;
        internal GroupBox grpTrendConfig;
        private ParameterView trendValues5;
        private ParameterView trendValues4;
        private ParameterView trendValues3;
        /// <summary>
        /// A Windows Forms timer, so its ticks run on the UI thread. It starts only when logging is
        /// switched on outside custom-time mode.
        /// </summary>
        internal System.Windows.Forms.Timer logTimer;
        internal Panel pnlPollingTime;
        internal Panel pnlScale;
        private NumericUpDown numericUpDown1;
        /// <summary>
        /// This is a System.Timers.Timer whose SynchronizingObject raises Elapsed on the UI thread.
        /// Connect-status changes are also marshalled to the UI thread before the timer is started
        /// or stopped.
        /// </summary>
        private System.Timers.Timer chartTimer;

        /// <summary>
        /// chartTimer is disposed separately because it is not part of components. Without this it
        /// would keep raising Elapsed after the control is gone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (chartTimer != null))
            {
                chartTimer.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The scale panel and the polling panel share one spot: the scale panel
        /// starts hidden, and the polling panel stays disabled until a view activates a curve. The
        /// five views start hidden until ConfigureControls shows the configured ones. The
        /// designer's sample series and custom points are only initial content. logTimer joins the
        /// components container, chartTimer does not, and chartTimer starts with the 5-second
        /// default interval.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ChartCustomPoint chartCustomPoint1 = new ChartCustomPoint();
            ChartCustomPoint chartCustomPoint2 = new ChartCustomPoint();
            ChartSeries chartSeries1 = new ChartSeries();
            ChartToolBarSaveItem chartToolBarSaveItem1 = new ChartToolBarSaveItem();
            ChartToolBarCopyItem chartToolBarCopyItem1 = new ChartToolBarCopyItem();
            ChartToolBarPrintItem chartToolBarPrintItem1 = new ChartToolBarPrintItem();
            ChartToolBarPrintPreviewItem chartToolBarPrintPreviewItem1 = new ChartToolBarPrintPreviewItem();
            ChartToolBarSplitter chartToolBarSplitter1 = new ChartToolBarSplitter();
            ChartToolBarPaletteItem chartToolBarPaletteItem1 = new ChartToolBarPaletteItem();
            ChartToolBarStyleItem chartToolBarStyleItem1 = new ChartToolBarStyleItem();
            ChartToolBarTypeItem chartToolBarTypeItem1 = new ChartToolBarTypeItem();
            ChartToolBarSeries3DItem chartToolBarSeries3DItem1 = new ChartToolBarSeries3DItem();
            ChartToolBarShowLegendItem chartToolBarShowLegendItem1 = new ChartToolBarShowLegendItem();
            this.chartControl1 = new ChartControl();
            this.lblPollingTime = new Label();
            this.cmbXAxisFormat = new ComboBox();
            this.lblScale = new Label();
            this.chkLogToFile = new CheckBox();
            this.txtPath = new TextBox();
            this.btnBrowse = new Button();
            this.grpTrendValues = new GroupBox();
            this.grpTrendConfig = new GroupBox();
            this.trendValues5 = new ParameterView();
            this.trendValues4 = new ParameterView();
            this.trendValues3 = new ParameterView();
            this.trendValues1 = new ParameterView();
            this.trendValues2 = new ParameterView();
            this.pnlPollingTime = new Panel();
            this.numericUpDown1 = new NumericUpDown();
            this.pnlScale = new Panel();
            this.grpTrendArea = new GroupBox();
            this.logTimer = new System.Windows.Forms.Timer(this.components);
            this.chartTimer = new System.Timers.Timer();
            this.grpTrendValues.SuspendLayout();
            this.grpTrendConfig.SuspendLayout();
            this.pnlPollingTime.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.pnlScale.SuspendLayout();
            this.grpTrendArea.SuspendLayout();
            this.SuspendLayout();
            // 
            // chartControl1
            // 
            this.chartControl1.AddRandomSeries = false;
            this.chartControl1.AllowDrop = true;
            this.chartControl1.BackInterior = new Syncfusion.Drawing.BrushInfo(Color.LightGray);
            this.chartControl1.ChartArea.BackInterior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.PatternStyle.None, SystemColors.WindowText, Color.LightGray);
            this.chartControl1.ChartArea.BorderColor = Color.Gray;
            this.chartControl1.ChartArea.BorderStyle = BorderStyle.FixedSingle;
            this.chartControl1.ChartInterior = new Syncfusion.Drawing.BrushInfo(Color.FromArgb(224, 224, 224));
            this.chartControl1.CustomPalette = new Color[] {
                Color.FromArgb(237, 139, 76),
                Color.FromArgb(43, 63, 122),
                Color.FromArgb(183, 69, 77),
                Color.FromArgb(245, 76, 78),
                Color.FromArgb(173, 209, 63),
                Color.Yellow};
            chartCustomPoint1.Font.Facename = "Microsoft Sans Serif";
            chartCustomPoint1.PointIndex = 1;
            chartCustomPoint1.SeriesIndex = 1;
            chartCustomPoint1.XValue = 20;
            chartCustomPoint1.YValue = 50.234;
            chartCustomPoint2.Font.Facename = "Microsoft Sans Serif";
            chartCustomPoint2.PointIndex = 2;
            chartCustomPoint2.SeriesIndex = 2;
            chartCustomPoint2.XValue = 35;
            chartCustomPoint2.YValue = 23.533;
            this.chartControl1.CustomPoints.Add(chartCustomPoint1);
            this.chartControl1.CustomPoints.Add(chartCustomPoint2);
            this.chartControl1.Dock = DockStyle.Fill;
            this.chartControl1.ElementsSpacing = 5;
            this.chartControl1.EnableXZooming = true;
            this.chartControl1.EnableYZooming = true;
            this.chartControl1.ForeColor = Color.FromArgb(64, 64, 64);
            this.chartControl1.Legend.ForeColor = Color.FromArgb(64, 64, 64);
            this.chartControl1.Legend.Location = new Point(185, 31);
            this.chartControl1.Legend.Orientation = ChartOrientation.Horizontal;
            this.chartControl1.Legend.Position = ChartDock.Right;
            this.chartControl1.Legend.RepresentationType = ChartLegendRepresentationType.SeriesType;
            this.chartControl1.Legend.RightToLeft = RightToLeft.No;
            this.chartControl1.Legend.RowsCount = 2;
            this.chartControl1.Legend.ShowSymbol = true;
            this.chartControl1.Legend.Visible = false;
            this.chartControl1.Legend.VisibleCheckBox = true;
            this.chartControl1.LegendsPlacement = ChartPlacement.Outside;
            this.chartControl1.Location = new Point(3, 16);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.Palette = ChartColorPalette.Custom;
            this.chartControl1.PrimaryXAxis.GridLineType.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.chartControl1.PrimaryXAxis.GridLineType.ForeColor = Color.White;
            this.chartControl1.PrimaryXAxis.GridLineType.PenType = System.Drawing.Drawing2D.PenType.HatchFill;
            this.chartControl1.PrimaryXAxis.LabelIntersectAction = ChartLabelIntersectAction.Rotate;
            this.chartControl1.PrimaryXAxis.LineType.ForeColor = Color.FromArgb(255, 255, 255);
            this.chartControl1.PrimaryXAxis.TickColor = Color.FromArgb(255, 255, 255);
            this.chartControl1.PrimaryXAxis.TitleAlignment = StringAlignment.Far;
            this.chartControl1.PrimaryXAxis.TitleColor = Color.FromArgb(64, 64, 64);
            this.chartControl1.PrimaryYAxis.ForceZero = true;
            this.chartControl1.PrimaryYAxis.GridLineType.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.chartControl1.PrimaryYAxis.GridLineType.ForeColor = Color.FromArgb(255, 255, 255);
            this.chartControl1.PrimaryYAxis.LineType.ForeColor = Color.FromArgb(255, 255, 255);
            this.chartControl1.PrimaryYAxis.Range = new MinMaxInfo(0, 100, 20);
            this.chartControl1.PrimaryYAxis.RangeType = ChartAxisRangeType.Set;
            this.chartControl1.PrimaryYAxis.TickColor = Color.FromArgb(255, 255, 255);
            this.chartControl1.PrimaryYAxis.TitleAlignment = StringAlignment.Near;
            this.chartControl1.PrimaryYAxis.TitleColor = Color.FromArgb(64, 64, 64);
            this.chartControl1.PrimaryYAxis.TitleSpacing = 0F;
            this.chartControl1.PrintDocument.ColorMode = ChartPrintColorMode.CheckPrinter;
            chartSeries1.Name = "Default1";
            chartSeries1.Points.Add(1, 15);
            chartSeries1.Points.Add(2, 20);
            chartSeries1.Points.Add(3, 30);
            chartSeries1.Points.Add(4, 45);
            chartSeries1.Points.Add(5, 65);
            chartSeries1.Points.Add(6, 70);
            chartSeries1.Points.Add(7, 75);
            chartSeries1.Style.Border.Width = 2F;
            chartSeries1.Style.DisplayShadow = true;
            chartSeries1.Style.Font.Facename = "Microsoft Sans Serif";
            chartSeries1.Text = "Default1";
            chartSeries1.Type = ChartSeriesType.Line;
            this.chartControl1.Series.Add(chartSeries1);
            this.chartControl1.ShowToolbar = true;
            this.chartControl1.Size = new Size(679, 230);
            this.chartControl1.TabIndex = 16;
            this.chartControl1.TextAlignment = StringAlignment.Near;
            this.chartControl1.Title.Alignment = ChartAlignment.Near;
            this.chartControl1.Title.ForeColor = Color.FromArgb(64, 64, 64);
            this.chartControl1.Title.Name = "Default";
            this.chartControl1.ToolBar.Alignment = ChartAlignment.Near;
            this.chartControl1.ToolBar.BackColor = Color.FromArgb(224, 224, 224);
            this.chartControl1.ToolBar.Behavior = ChartDockingFlags.Dockable;
            this.chartControl1.ToolBar.Border.ForeColor = Color.FromArgb(224, 224, 224);
            this.chartControl1.ToolBar.Items.Add(chartToolBarSaveItem1);
            this.chartControl1.ToolBar.Items.Add(chartToolBarCopyItem1);
            this.chartControl1.ToolBar.Items.Add(chartToolBarPrintItem1);
            this.chartControl1.ToolBar.Items.Add(chartToolBarPrintPreviewItem1);
            this.chartControl1.ToolBar.Items.Add(chartToolBarSplitter1);
            this.chartControl1.ToolBar.Items.Add(chartToolBarPaletteItem1);
            this.chartControl1.ToolBar.Items.Add(chartToolBarStyleItem1);
            this.chartControl1.ToolBar.Items.Add(chartToolBarTypeItem1);
            this.chartControl1.ToolBar.Items.Add(chartToolBarSeries3DItem1);
            this.chartControl1.ToolBar.Items.Add(chartToolBarShowLegendItem1);
            this.chartControl1.ToolBar.Visible = true;
            // 
            // lblPollingTime
            // 
            this.lblPollingTime.AutoSize = true;
            this.lblPollingTime.Location = new Point(6, 10);
            this.lblPollingTime.Name = "lblPollingTime";
            this.lblPollingTime.Size = new Size(84, 13);
            this.lblPollingTime.TabIndex = 19;
            this.lblPollingTime.Text = "PollingTime(sec)";
            // 
            // cmbXAxisFormat
            // 
            this.cmbXAxisFormat.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cmbXAxisFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbXAxisFormat.FormattingEnabled = true;
            this.cmbXAxisFormat.Location = new Point(86, 3);
            this.cmbXAxisFormat.Name = "cmbXAxisFormat";
            this.cmbXAxisFormat.Size = new Size(105, 21);
            this.cmbXAxisFormat.TabIndex = 20;
            this.cmbXAxisFormat.SelectedIndexChanged += new EventHandler(this.cmbScale_SelectedIndexChanged);
            // 
            // lblScale
            // 
            this.lblScale.AutoSize = true;
            this.lblScale.Location = new Point(33, 7);
            this.lblScale.Name = "lblScale";
            this.lblScale.Size = new Size(34, 13);
            this.lblScale.TabIndex = 21;
            this.lblScale.Text = "Scale";
            // 
            // chkLogToFile
            // 
            this.chkLogToFile.AutoSize = true;
            this.chkLogToFile.Location = new Point(18, 18);
            this.chkLogToFile.Name = "chkLogToFile";
            this.chkLogToFile.Size = new Size(75, 17);
            this.chkLogToFile.TabIndex = 22;
            this.chkLogToFile.Text = "Log to File\r\n";
            this.chkLogToFile.UseVisualStyleBackColor = true;
            // CheckedChanged, not CheckStateChanged: Mono raises CheckStateChanged only when CheckState itself is set,
            // so setting Checked from code (restored settings, unregistering) would not reach the handler.
            this.chkLogToFile.CheckedChanged += new EventHandler(this.chkLogToFile_CheckStateChanged);
            // 
            // txtPath
            // 
            this.txtPath.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtPath.Location = new Point(99, 16);
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.Size = new Size(509, 20);
            this.txtPath.TabIndex = 23;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnBrowse.Location = new Point(621, 13);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(51, 23);
            this.btnBrowse.TabIndex = 24;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            // 
            // grpTrendValues
            // 
            this.grpTrendValues.Controls.Add(this.btnBrowse);
            this.grpTrendValues.Controls.Add(this.chkLogToFile);
            this.grpTrendValues.Controls.Add(this.grpTrendConfig);
            this.grpTrendValues.Controls.Add(this.txtPath);
            this.grpTrendValues.Dock = DockStyle.Top;
            this.grpTrendValues.Location = new Point(0, 0);
            this.grpTrendValues.Name = "grpTrendValues";
            this.grpTrendValues.Size = new Size(685, 201);
            this.grpTrendValues.TabIndex = 31;
            this.grpTrendValues.TabStop = false;
            this.grpTrendValues.Text = "Trend Values";
            // 
            // grpTrendConfig
            // 
            this.grpTrendConfig.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grpTrendConfig.Controls.Add(this.trendValues5);
            this.grpTrendConfig.Controls.Add(this.trendValues4);
            this.grpTrendConfig.Controls.Add(this.trendValues3);
            this.grpTrendConfig.Controls.Add(this.trendValues1);
            this.grpTrendConfig.Controls.Add(this.trendValues2);
            this.grpTrendConfig.Location = new Point(9, 40);
            this.grpTrendConfig.Name = "grpTrendConfig";
            this.grpTrendConfig.Size = new Size(666, 155);
            this.grpTrendConfig.TabIndex = 31;
            this.grpTrendConfig.TabStop = false;
            this.grpTrendConfig.Text = "DTGTrend_Configuration";
            // 
            // trendValues5
            // 
            this.trendValues5.Location = new Point(6, 119);
            this.trendValues5.Name = "trendValues5";
            this.trendValues5.Size = new Size(595, 28);
            this.trendValues5.TabIndex = 33;
            this.trendValues5.Visible = false;
            // 
            // trendValues4
            // 
            this.trendValues4.Location = new Point(6, 94);
            this.trendValues4.Name = "trendValues4";
            this.trendValues4.Size = new Size(595, 28);
            this.trendValues4.TabIndex = 32;
            this.trendValues4.Visible = false;
            // 
            // trendValues3
            // 
            this.trendValues3.Location = new Point(6, 69);
            this.trendValues3.Name = "trendValues3";
            this.trendValues3.Size = new Size(595, 28);
            this.trendValues3.TabIndex = 31;
            this.trendValues3.Visible = false;
            // 
            // trendValues1
            // 
            this.trendValues1.Location = new Point(6, 19);
            this.trendValues1.Name = "trendValues1";
            this.trendValues1.Size = new Size(595, 28);
            this.trendValues1.TabIndex = 0;
            this.trendValues1.Visible = false;
            // 
            // trendValues2
            // 
            this.trendValues2.Location = new Point(6, 44);
            this.trendValues2.Name = "trendValues2";
            this.trendValues2.Size = new Size(595, 27);
            this.trendValues2.TabIndex = 17;
            this.trendValues2.Visible = false;
            // 
            // pnlPollingTime
            // 
            this.pnlPollingTime.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pnlPollingTime.BackColor = Color.FromArgb(224, 224, 224);
            this.pnlPollingTime.Controls.Add(this.numericUpDown1);
            this.pnlPollingTime.Controls.Add(this.lblPollingTime);
            this.pnlPollingTime.Enabled = false;
            this.pnlPollingTime.Location = new Point(470, 16);
            this.pnlPollingTime.Name = "pnlPollingTime";
            this.pnlPollingTime.Size = new Size(205, 25);
            this.pnlPollingTime.TabIndex = 33;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.numericUpDown1.Location = new Point(108, 3);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            33696000,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new Size(94, 20);
            this.numericUpDown1.TabIndex = 20;
            this.numericUpDown1.ThousandsSeparator = true;
            this.numericUpDown1.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown1.ValueChanged += new EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // pnlScale
            // 
            this.pnlScale.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pnlScale.BackColor = Color.FromArgb(224, 224, 224);
            this.pnlScale.Controls.Add(this.cmbXAxisFormat);
            this.pnlScale.Controls.Add(this.lblScale);
            this.pnlScale.Location = new Point(470, 16);
            this.pnlScale.Name = "pnlScale";
            this.pnlScale.Size = new Size(205, 25);
            this.pnlScale.TabIndex = 20;
            this.pnlScale.Visible = false;
            // 
            // grpTrendArea
            // 
            this.grpTrendArea.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grpTrendArea.Controls.Add(this.pnlScale);
            this.grpTrendArea.Controls.Add(this.pnlPollingTime);
            this.grpTrendArea.Controls.Add(this.chartControl1);
            this.grpTrendArea.Location = new Point(0, 201);
            this.grpTrendArea.Name = "grpTrendArea";
            this.grpTrendArea.Size = new Size(685, 249);
            this.grpTrendArea.TabIndex = 32;
            this.grpTrendArea.TabStop = false;
            this.grpTrendArea.Text = "Trend Area";
            // 
            // chartTimer
            // 
            this.chartTimer.Interval = 5000D;
            this.chartTimer.SynchronizingObject = this;
            // 
            // DTGTrend
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.grpTrendArea);
            this.Controls.Add(this.grpTrendValues);
            this.Name = "DTGTrend";
            this.Size = new Size(685, 453);
            this.grpTrendValues.ResumeLayout(false);
            this.grpTrendValues.PerformLayout();
            this.grpTrendConfig.ResumeLayout(false);
            this.pnlPollingTime.ResumeLayout(false);
            this.pnlPollingTime.PerformLayout();
            ((ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.pnlScale.ResumeLayout(false);
            this.pnlScale.PerformLayout();
            this.grpTrendArea.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
