/*
 * Drives a Syncfusion chart on a DTGTrend form: it builds one line series with its own vertical
 * axis for each configured curve, chooses the x-axis label format and visible time window, plots
 * incoming timestamped samples, can write each sample as a CSV line, trims old points and tears
 * the curves down again. InitTrend must run before any plotting, because the plot code indexes
 * chart series by ControlID - 1. Each new custom time value enters through
 * objTrendData_UpdateCustomTimeValues. The first valid value sets the initial scale and the combo
 * box index. From then on PlotCustomTimeValues adds points and, when auto scroll is on, calls
 * SetXaxisTimeFormatForCustomTime, which switches on that combo index. Several fields carry state
 * across samples: the latest time string, the first sample's time, the first-call and first-notify
 * flags, and the date-format error flag.
 */
using System;
using System.Data;
using System.Text;
using System.Globalization;
using Syncfusion.Windows.Forms.Chart;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace DRAVEVIO.DTM500.Library
{
    // For Syncfusion Chart control (SF3.3)
    class ChartHelper
    {
        #region Declaration
        /// <summary>
        /// The trend form whose chart, combo box, toolbar and flags every method reads and writes.
        /// It is set once by the constructor and never replaced.
        /// </summary>
        private readonly DTGTrend objTrend = null;
        /// <summary>
        /// Set true whenever a FormatException is caught while scaling or parsing. It is cleared
        /// again when objTrendData_UpdateCustomTimeValues parses a value. While it is true,
        /// PlotCustomTimeValues skips auto-scroll rescaling.
        /// </summary>
        private bool blnWrongdateFormat = false;
        /// <summary>
        /// Time of the first plotted sample, captured once while blnFirstCall is true.
        /// SetXaxisTimeFormatForCustomTime pins the window's left edge here until the data runs
        /// longer than the window.
        /// </summary>
        private DateTime dtStartTime;
        private string strStartTime = null;
        /// <summary>
        /// Last parsed sample value. TryParse sets it to 0 when the text is not a number, so such a
        /// sample is plotted at 0.
        /// </summary>
        double dValue = 0;
        /// <summary>
        /// Parsed timestamp of the sample being plotted, used as the x value of every point added
        /// for it.
        /// </summary>
        internal DateTime dtCustomTime;
        /// <summary>
        /// Latest custom time string. It stays empty until the first sample arrives, and while it
        /// is empty SetXaxisTimeFormatForCustomTime changes nothing.
        /// </summary>
        private string strCustomTimeValue = string.Empty;
        /// <summary>
        /// One CSV line under construction: the timestamp first, then one ";value unit" column per
        /// active curve.
        /// </summary>
        StringBuilder strcsvContent = new StringBuilder();
        /// <summary>
        /// Filled through ref by GetValueTextData, possibly inside a delegate run on the control's
        /// thread, so the result is read back from this field afterwards.
        /// </summary>
        private String strValue = String.Empty;
        private String strUnit = String.Empty;
        /// <summary>
        /// True until the first sample is plotted. That sample fixes dtStartTime and enables the
        /// x-axis format combo box.
        /// </summary>
        bool blnFirstCall = true;
        /// <summary>
        /// True until the first non-empty notification, which is the only one that runs
        /// SetInitialScalingXaxisForCustomTime.
        /// </summary>
        bool blnFirstNotify = true;

        /// <summary>
        /// Collects every curve's Y axis as AddYaxis creates it. InitTrend adds this layout to the
        /// chart area and ResetCurves empties and removes it.
        /// </summary>
        internal Syncfusion.Windows.Forms.Chart.ChartAxisLayout caxYlayout1 = new Syncfusion.Windows.Forms.Chart.ChartAxisLayout();
        /// <summary>
        /// In this class this layout is only emptied and detached by ResetCurves.
        /// </summary>
        internal Syncfusion.Windows.Forms.Chart.ChartAxisLayout caxYlayout2 = new Syncfusion.Windows.Forms.Chart.ChartAxisLayout();

        #endregion

        #region ChartHelper Constructor
        /// <summary>
        /// Only stores the form; no chart setup happens here, so InitTrend has to be called before
        /// plotting.
        /// </summary>
        public ChartHelper(DTGTrend trend)
        {
            objTrend = trend;
        }
        #endregion

        #region Process polling time seconds

        /// <summary>
        /// Sets a primary x-axis window that ends now and whose width grows with the polling
        /// interval. For example, 30 seconds falls in the 15 to 60 band, giving a window from
        /// now-60 s to now with labels every 12 seconds in "HH:mm:ss". An interval of 1 second or
        /// less matches no branch, and the axis is left as it was.
        /// </summary>
        internal void SetScalingForPollingTime(double lInSeconds)
        {
            // Captured once so that the window end in whichever branch runs is one fixed instant.
            DateTime cursorDay = DateTime.Now;
            if (lInSeconds > 1 && lInSeconds < 15)
            {
                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "HH:mm:ss";
                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(cursorDay.AddSeconds(-15), cursorDay, 5,
                                                                                            ChartDateTimeIntervalType.Seconds);
            }
            else if (lInSeconds >= 15 && lInSeconds < 60)
            {
                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "HH:mm:ss";
                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(cursorDay.AddSeconds(-60), cursorDay, 12,
                                                                                            ChartDateTimeIntervalType.Seconds);
            }
            else if (lInSeconds >= 60 && lInSeconds < 3600)
            {
                // From one minute up to one hour the window is an hour wide, with a label every 12
                // minutes.
                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd HH:mm";
                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(cursorDay.AddSeconds(-3600), cursorDay, 12,
                                                                                            ChartDateTimeIntervalType.Minutes);
            }
            else if (lInSeconds >= 3600 && lInSeconds < 86400)
            {
                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd HH:mm";
                // From one hour up to one day the window is a day wide, with a label every 4
                // hours.
                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(cursorDay.AddSeconds(-86400), cursorDay, 4,
                                                                                            ChartDateTimeIntervalType.Hours);
            }
            else if (lInSeconds >= 86400 && lInSeconds < 604800)
            {
                // From one day up to one week the window is a week wide, with one label per day.
                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd";
                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(cursorDay.AddSeconds(-604800), cursorDay, 1,
                                                                                            ChartDateTimeIntervalType.Days);
            }
            else if (lInSeconds >= 604800 && lInSeconds < 2592000)
            {
                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd";
                // From one week up to 30 days (2592000 s) the window is 30 days wide, labelled
                // every 6 weeks as the code sets it.
                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(cursorDay.AddSeconds(-2592000), cursorDay, 6,
                                                                                            ChartDateTimeIntervalType.Weeks);
            }
            else if (lInSeconds >= 2592000 && lInSeconds < 33696000)
            {
                // 33696000 seconds is 390 days. This branch and the next set the same view, so
                // every interval of 30 days or more gets a 390-day window with monthly labels.
                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-yyyy";
                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(cursorDay.AddSeconds(-33696000), cursorDay, 1,
                                                                                            ChartDateTimeIntervalType.Months);
            }
            else if (lInSeconds >= 33696000)
            {
                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-yyyy";
                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(cursorDay.AddSeconds(-33696000), cursorDay, 1,
                                                                                            ChartDateTimeIntervalType.Months);
            }
        }
        #endregion

        #region Set t_Custom_Time parameter initial scaling

        /// <summary>
        /// Sizes the primary x axis from the age of the first custom timestamp, measured against
        /// the local clock. The window always ends at that timestamp. The method also selects the
        /// matching cmbXAxisFormat index, so later calls to SetXaxisTimeFormatForCustomTime
        /// continue at the same scale. For example, a timestamp 90 seconds old falls in the 60 to
        /// 3600 band: the window is one hour ending at that timestamp, with 5-minute labels, and
        /// index 3 is selected.
        /// </summary>
        private void SetInitialScalingXaxisForCustomTime(string timeValue)
        {
            try
            {
                if (String.IsNullOrEmpty(timeValue) == false)
                {
                    // The pattern puts three millisecond digits directly after the seconds with no
                    // separator. Text that does not match throws a FormatException, which is
                    // caught below.
                    DateTime dtMinimumTime = DateTime.ParseExact(timeValue, "dd/MM/yy HH:mm:ssfff", objTrend.objCurrentCultureInfo);

                    TimeSpan value = DateTime.Now - dtMinimumTime;
                    // Convert.ToInt64 rounds to the nearest whole second. A timestamp ahead of the
                    // clock gives a negative difference.
                    long timeDiffInSec = Convert.ToInt64(value.TotalSeconds);

                    // Negative differences land here too. They get a one-second window in 100 ms
                    // steps and index 0.
                    if (timeDiffInSec < 1)
                    {
                        objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "HH:mm:ss fff";
                        objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtMinimumTime.AddSeconds(-1), dtMinimumTime, 100,
                                                                                                     ChartDateTimeIntervalType.MilliSeconds);
                        // The index set in each branch is the one that
                        // SetXaxisTimeFormatForCustomTime and both history methods switch on.
                        // Their cases 0 to 6 follow the same scale order.
                        objTrend.cmbXAxisFormat.SelectedIndex = 0;
                    }
                    else if (timeDiffInSec > 1 && timeDiffInSec < 15)
                    {
                        objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "HH:mm:ss";
                        objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtMinimumTime.AddSeconds(-15), dtMinimumTime, 5,
                                                                                                    ChartDateTimeIntervalType.Seconds);
                        objTrend.cmbXAxisFormat.SelectedIndex = 1;
                    }
                    else if (timeDiffInSec >= 15 && timeDiffInSec < 60)
                    {
                        objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "HH:mm:ss";
                        objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtMinimumTime.AddSeconds(-60), dtMinimumTime, 5,
                                                                                                    ChartDateTimeIntervalType.Seconds);
                        objTrend.cmbXAxisFormat.SelectedIndex = 2;
                    }
                    else if (timeDiffInSec >= 60 && timeDiffInSec < 3600)
                    {
                        objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd HH:mm";
                        objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtMinimumTime.AddSeconds(-3600), dtMinimumTime, 5,
                                                                                                    ChartDateTimeIntervalType.Minutes);
                        objTrend.cmbXAxisFormat.SelectedIndex = 3;
                    }
                    else if (timeDiffInSec >= 3600 && timeDiffInSec < 86400)
                    {
                        objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd HH:mm";
                        objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtMinimumTime.AddSeconds(-86400), dtMinimumTime, 2,
                                                                                                    ChartDateTimeIntervalType.Hours);
                        objTrend.cmbXAxisFormat.SelectedIndex = 4;
                    }
                    else if (timeDiffInSec >= 86400 && timeDiffInSec < 604800)
                    {
                        objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd";
                        objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtMinimumTime.AddSeconds(-604800), dtMinimumTime, 1,
                                                                                                    ChartDateTimeIntervalType.Days);
                        // Both the days band and the weeks band select index 5, so later rescaling
                        // uses case 5's 30-day view with day labels.
                        objTrend.cmbXAxisFormat.SelectedIndex = 5;
                    }
                    else if (timeDiffInSec >= 604800 && timeDiffInSec < 2592000)
                    {
                        objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd";
                        objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtMinimumTime.AddSeconds(-2592000), dtMinimumTime, 1,
                                                                                                    ChartDateTimeIntervalType.Weeks);
                        objTrend.cmbXAxisFormat.SelectedIndex = 5;
                    }
                    else if (timeDiffInSec >= 2592000 && timeDiffInSec < 33696000)
                    {

                        objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-yyyy";
                        objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtMinimumTime.AddSeconds(-33696000), dtMinimumTime, 1,
                                                                                                    ChartDateTimeIntervalType.Months);
                        objTrend.cmbXAxisFormat.SelectedIndex = 6;
                    }
                    else if (timeDiffInSec >= 33696000)
                    {
                        objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-yyyy";
                        objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtMinimumTime.AddSeconds(-33696000), dtMinimumTime, 1,
                                                                                                    ChartDateTimeIntervalType.Months);
                        objTrend.cmbXAxisFormat.SelectedIndex = 6;
                    }
                }
            }
            catch (FormatException exfrmt)
            {
                // Raising the flag stops PlotCustomTimeValues from auto-scrolling until a later
                // value parses.
                blnWrongdateFormat = true;
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, exfrmt.Message + exfrmt.StackTrace);
            }
        }

        #endregion

        #region Set scaling on history value update

        /// <summary>
        /// Applies the scale chosen in the combo box to the toolbar's secondary x axis used for
        /// comparison. The window starts at the given history time and runs forward. For example,
        /// index 2 shows start to start+60 s with labels every 5 seconds.
        /// </summary>
        internal void SetHistoryCompareAxisTimeFormat(DateTime dtHistoryStartTime)
        {
            // The axis is taken by reference, so the settings below change the toolbar's axis
            // directly.
            ChartAxis historyXAxis = objTrend.objToolbar.caSecXaxis;
            try
            {                
                // Index -1 (nothing selected), or any index outside 0 to 6, matches no case and
                // leaves the axis unchanged.
                switch (objTrend.cmbXAxisFormat.SelectedIndex)
                {
                    case 0:
                        {
                            historyXAxis.DateTimeFormat = "HH:mm:ss fff";
                            // A one-second window with a 101 ms interval.
                            historyXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(1), 101,
                                                                                ChartDateTimeIntervalType.MilliSeconds);
                            break;
                        }
                    case 1:
                        {
                            historyXAxis.DateTimeFormat = "HH:mm:ss";
                            historyXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(15), 5,
                                                                                ChartDateTimeIntervalType.Seconds);
                            break;
                        }
                    case 2:
                        {
                            historyXAxis.DateTimeFormat = "HH:mm:ss";
                            historyXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(60), 5,
                                                                             ChartDateTimeIntervalType.Seconds);
                            break;
                        }
                    case 3:
                        {
                            historyXAxis.DateTimeFormat = "MMM-dd HH:mm";
                            historyXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(3600), 5,
                                                                                ChartDateTimeIntervalType.Minutes);
                            break;
                        }
                    case 4:
                        {
                            historyXAxis.DateTimeFormat = "MMM-dd HH:mm";
                            historyXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(86400), 2,
                                                                                ChartDateTimeIntervalType.Hours);
                            break;
                        }
                    case 5:
                        {
                            historyXAxis.DateTimeFormat = "MMM-dd";
                            // The days case spans 30 days with 3-day labels, which is wider than
                            // the one-week window the live polling scale uses for days.
                            historyXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(2592000), 3,
                                                                                ChartDateTimeIntervalType.Days);
                            break;
                        }
                    case 6:
                        {
                            historyXAxis.DateTimeFormat = "MMM-yyyy";
                            historyXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(33696000), 1,
                                                                                ChartDateTimeIntervalType.Months);
                            break;
                        }
                }
            }
            catch (FormatException ex)
            {
                blnWrongdateFormat = true;
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, ex.Message + ex.StackTrace);
            }
            catch (ArgumentNullException exnull)
            {
                // A null argument is only logged. Unlike the format case, it does not raise the
                // date-format flag.
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, exnull.Message + exnull.StackTrace);
            }
        }

        /// <summary>
        /// Uses the same index-to-window table as SetHistoryCompareAxisTimeFormat, but applies it
        /// to the primary x axis. Given the same start time, the live and comparison axes therefore
        /// cover identical spans.
        /// </summary>
        internal void SetHistoryXaxisTimeFormat(System.DateTime dtHistoryStartTime)
        {
            try
            {
                switch (objTrend.cmbXAxisFormat.SelectedIndex)
                {
                    case 0:
                        {
                            objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "HH:mm:ss fff";
                            objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(1),
                                                                101, ChartDateTimeIntervalType.MilliSeconds);
                            break;
                        }
                    case 1:
                        {
                            objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "HH:mm:ss";
                            objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(15),
                                                                5, ChartDateTimeIntervalType.Seconds);
                            break;
                        }
                    case 2:
                        {
                            objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "HH:mm:ss";
                            objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(60),
                                                                5, ChartDateTimeIntervalType.Seconds);
                            break;
                        }
                    case 3:
                        {
                            objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd HH:mm";
                            objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(3600),
                                                                5, ChartDateTimeIntervalType.Minutes);
                            break;
                        }
                    case 4:
                        {
                            objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd HH:mm";
                            objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(86400),
                                                                2, ChartDateTimeIntervalType.Hours);
                            break;
                        }
                    case 5:
                        {
                            objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd";
                            objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(2592000),
                                                                3, ChartDateTimeIntervalType.Days);
                            break;
                        }
                    case 6:
                        {
                            objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-yyyy";
                            objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(33696000),
                                                                1, ChartDateTimeIntervalType.Months);
                            break;
                        }
                }
            }
            catch (FormatException ex)
            {
                blnWrongdateFormat = true;
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, ex.Message + ex.StackTrace);
            }
            catch (ArgumentNullException exnull)
            {
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, exnull.Message + exnull.StackTrace);
            }
        }
        #endregion
        #region Set scaling for custom value

        /// <summary>
        /// Rescales the primary x axis for each plotted sample while auto scroll is on. It parses
        /// the latest time and, for the selected index, either pins the window at the first sample
        /// or slides it so it ends at the latest time. Example for index 1 with a start of
        /// 10:00:00: at 10:00:10 the difference is 10, so the window stays 10:00:00 to 10:00:15. At
        /// 10:00:20 the difference is 20, which is more than 15, so the window becomes 10:00:05 to
        /// 10:00:20.
        /// </summary>
        internal void SetXaxisTimeFormatForCustomTime()
        {
            try
            {
                // Before any sample the string is empty and the axis is not touched.
                if (String.IsNullOrEmpty(strCustomTimeValue) == false)
                {
                    DateTime dtCurrentTime = DateTime.ParseExact(strCustomTimeValue, "dd/MM/yy HH:mm:ssfff", objTrend.objCurrentCultureInfo);
                    switch (objTrend.cmbXAxisFormat.SelectedIndex)
                    {
                        case 0:
                            {
                                //For Millisec
                                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "HH:mm:ss fff";
                                // The millisecond scale always slides and has no anchored phase.
                                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtCurrentTime.AddSeconds(-1), dtCurrentTime,
                                                                101, ChartDateTimeIntervalType.MilliSeconds);
                                break;
                            }
                        case 1:
                            {
                                //For Seconds
                                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "HH:mm:ss";

                                // GetTimeDifference gives whole seconds. A difference exactly
                                // equal to the window width still keeps the window anchored at the
                                // start.
                                if (GetTimeDifference(dtStartTime, dtCurrentTime) > 15)
                                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtCurrentTime.AddSeconds(-15), dtCurrentTime,
                                                                                        5, ChartDateTimeIntervalType.Seconds);
                                else
                                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtStartTime, dtStartTime.AddSeconds(15),
                                                                                        5, ChartDateTimeIntervalType.Seconds);
                                break;
                            }
                        case 2:
                            {
                                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "HH:mm:ss";
                                // Same anchor-then-slide rule with a 60-second window.
                                if (GetTimeDifference(dtStartTime, dtCurrentTime) > 60)
                                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtCurrentTime.AddSeconds(-60), dtCurrentTime,
                                                                                        5, ChartDateTimeIntervalType.Seconds);
                                else
                                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtStartTime, dtStartTime.AddSeconds(60),
                                                                                        5, ChartDateTimeIntervalType.Seconds);
                                break;
                            }
                        case 3:
                            {
                                //For Minutes
                                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd HH:mm";
                                // Same anchor-then-slide rule with a one-hour window and 5-minute
                                // labels.
                                if (GetTimeDifference(dtStartTime, dtCurrentTime) > 3600)
                                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtCurrentTime.AddSeconds(-3600), dtCurrentTime,
                                                                                        5, ChartDateTimeIntervalType.Minutes);
                                else
                                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtStartTime, dtStartTime.AddSeconds(3600),
                                                                                        5, ChartDateTimeIntervalType.Minutes);
                                break;
                            }
                        case 4:
                            {
                                //For Hours
                                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd HH:mm";
                                // Same anchor-then-slide rule with a one-day window and 2-hour
                                // labels.
                                if (GetTimeDifference(dtStartTime, dtCurrentTime) > 86400)
                                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtCurrentTime.AddSeconds(-86400), dtCurrentTime,
                                                                                        2, ChartDateTimeIntervalType.Hours);
                                else
                                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtStartTime, dtStartTime.AddSeconds(86400),
                                                                                        2, ChartDateTimeIntervalType.Hours);
                                break;
                            }
                        case 5:
                            {
                                //For Days
                                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd";
                                // The days case uses a 30-day window (2592000 s) with 3-day
                                // labels, the same span as in the history methods.
                                if (GetTimeDifference(dtStartTime, dtCurrentTime) > 2592000)
                                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtCurrentTime.AddSeconds(-2592000), dtCurrentTime,
                                                                                        3, ChartDateTimeIntervalType.Days);
                                else
                                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtStartTime, dtStartTime.AddSeconds(2592000),
                                                                                        3, ChartDateTimeIntervalType.Days);
                                break;
                            }
                        case 6:
                            {
                                //For Months
                                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-yyyy";
                                // The months case uses a 390-day window (33696000 s) with monthly
                                // labels.
                                if (GetTimeDifference(dtStartTime, dtCurrentTime) > 33696000)
                                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtCurrentTime.AddSeconds(-33696000), dtCurrentTime,
                                                                                        1, ChartDateTimeIntervalType.Months);
                                else
                                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtStartTime, dtStartTime.AddSeconds(33696000),
                                                                                        1, ChartDateTimeIntervalType.Months);
                                break;
                            }
                    }
                }
            }
            catch (FormatException ex)
            {
                // A stored time that fails to parse raises the flag, and PlotCustomTimeValues then
                // stops calling this method.
                blnWrongdateFormat = true;
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, ex.Message + ex.StackTrace);
            }
            catch (ArgumentNullException exnull)
            {
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, exnull.Message + exnull.StackTrace);
            }
        }
        #endregion

        #region Obtain time value
        /// <summary>
        /// Fits the primary x axis exactly to the given start and end and picks the label format
        /// and interval from the span. For example, 10 minutes is 600 s and lands in the second
        /// branch, with an interval of 600 / 5 = 120 seconds, so about five labelled steps span the
        /// range.
        /// </summary>
        internal void SetScalingXaxisForChangeTime(DateTime startTime, DateTime endTime)
        {
            try
            {
                TimeSpan span = endTime - startTime;
                // An end before the start gives a negative count, which falls into the millisecond
                // branch.
                Int64 lInSeconds = Convert.ToInt64(span.TotalSeconds);
                if (lInSeconds < 1)
                {
                    objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "HH:mm:ss fff";
                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(startTime, endTime, 100,
                                                                                                ChartDateTimeIntervalType.MilliSeconds);
                }
                else if (lInSeconds > 1 && lInSeconds < 86400)
                {
                    objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "HH:mm:ss";
                    // Dividing by 5d keeps the fraction: a 7-second span gives 1.4-second steps.
                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(startTime, endTime, (lInSeconds / 5d),
                                                                                                ChartDateTimeIntervalType.Seconds);
                }
                else if (lInSeconds >= 86400 && lInSeconds < 604800)
                {
                    objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd";
                    // From one day up to one week the labels are daily.
                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(startTime, endTime, 1,
                                                                                                ChartDateTimeIntervalType.Days);
                }
                else if (lInSeconds >= 604800 && lInSeconds < 2592000)
                {
                    objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd";
                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(startTime, endTime, 1,
                                                                                                ChartDateTimeIntervalType.Weeks);
                }
                else if (lInSeconds >= 2592000 && lInSeconds < 33696000)
                {
                    objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-yyyy";
                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(startTime, endTime, 1,
                                                                                                ChartDateTimeIntervalType.Months);
                }
                else if (lInSeconds >= 33696000)
                {
                    objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-yyyy";
                    // Spans of 390 days or more are labelled by year.
                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(startTime, endTime, 1,
                                                                                                ChartDateTimeIntervalType.Years);
                }
            }
            catch (FormatException ex)
            {
                // Only logged; unlike the other scaling methods, this one does not touch
                // blnWrongdateFormat.
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, ex.Message + ex.StackTrace);
            }
        }
    

        /// <summary>
        /// Whole seconds from the first time to the second, rounded to the nearest second and
        /// negative when the end comes first. For example, 10:00:00.000 to 10:00:15.600 gives 16.
        /// </summary>
        internal static Int64 GetTimeDifference(DateTime dtStrartTime, DateTime dtEndTime)
        {
            TimeSpan value = dtEndTime - dtStrartTime;
            return Convert.ToInt64(value.TotalSeconds);
        }

        /// <summary>
        /// Plots one timestamp. For each active ParameterView named trendValues1 to trendValues{N},
        /// it reads the displayed value and unit, adds a point to series ControlID - 1 and uses the
        /// unit as that series' y-axis title. When logging is on, it also adds a CSV column for the
        /// curve and finally writes the line. Series at the point limit are trimmed, and the chart
        /// is refreshed once at the end.
        /// </summary>
        void PlotCustomTimeValues(string timeValue)
        {
            // Samples that arrive while CleanUpFastTrendPoints is removing points are dropped, not
            // queued.
            if (objTrend.blnFastTrendCleanInProgress)
                return;

            if (String.IsNullOrEmpty(timeValue) == false)
            {
                // Starting a fresh builder for each sample keeps columns from earlier samples out
                // of this line.
                if (objTrend.chkLogToFile.Checked == true)
                {
                    // A new CSV line begins with this sample's timestamp.
                    strcsvContent = new StringBuilder();
                    strcsvContent.Append(timeValue);
                }

                // The outer loop counts curves from 1. The inner loop scans the group box for the
                // control with the matching name, so a curve with no such control adds nothing.
                for (int i = 1; i <= objTrend.intConfigCurveCount; i++)
                {
                    foreach (Control control in objTrend.grpTrendConfig.Controls)
                    {
                        if (control.Name == "trendValues" + i.ToString(objTrend.objCurrentCultureInfo))
                        {
                            ParameterView objTrendValues = ((ParameterView)(control));
                            if (objTrendValues.IsActive == true)
                            {
                                // Parsed again for every active curve. A FormatException here is
                                // not caught in this method and reaches the catch in
                                // objTrendData_UpdateCustomTimeValues.
                                dtCustomTime = DateTime.ParseExact(timeValue, "dd/MM/yy HH:mm:ssfff", objTrend.objCurrentCultureInfo);
                                // A timestamp later than the local clock ends the method at once:
                                // there is no CSV write, no refresh and no final store of the
                                // time. Curves earlier in the loop keep the points they already
                                // received.
                                if (dtCustomTime > DateTime.Now)
                                    return;
                                strValue = string.Empty;
                                strUnit = string.Empty;
                                // Off the UI thread, BeginInvoke followed directly by EndInvoke
                                // blocks until the control's thread has run the read, so strValue
                                // and strUnit are filled before they are parsed.
                                if (objTrendValues.InvokeRequired)
                                {
                                    MethodInvoker mi = delegate()
                                    {
                                        objTrendValues.GetValueTextData(ref strValue, ref strUnit);
                                    };
                                    IAsyncResult ia = objTrendValues.BeginInvoke(mi);
                                    objTrendValues.EndInvoke(ia);
                                }
                                else
                                {
                                    objTrendValues.GetValueTextData(ref strValue, ref strUnit);
                                }
                                // NumberStyles.Any with the form's culture accepts signs,
                                // separators and currency symbols. The return value is ignored, so
                                // text that fails to parse plots as 0.
                                double.TryParse(strValue, NumberStyles.Any, objTrend.objCurrentCultureInfo, out dValue);
                                // ControlID is treated as 1-based, so control 1 feeds series 0 as
                                // created by InitTrend.
                                objTrend.chartControl1.Series[objTrendValues.ControlID - 1].Points.Add(dtCustomTime, dValue);
                                objTrend.chartControl1.Series[objTrendValues.ControlID - 1].YAxis.Title = strUnit;

                                // Stored before the rescale call below so that
                                // SetXaxisTimeFormatForCustomTime parses this sample's time.
                                strCustomTimeValue = timeValue;

                                // The first plotted sample fixes the start time that the anchored
                                // windows use, and only then is the scale combo box enabled.
                                if (blnFirstCall == true)
                                {
                                    strStartTime = strCustomTimeValue;
                                    dtStartTime = DateTime.ParseExact(strStartTime, "dd/MM/yy HH:mm:ssfff", objTrend.objCurrentCultureInfo);
                                    blnFirstCall = false;
                                    objTrend.cmbXAxisFormat.Enabled = true;
                                }

                                // The rescale runs only when the last parse succeeded, the series
                                // is shown and auto scroll is on. With several visible curves it
                                // runs once per curve for the same sample.
                                if (blnWrongdateFormat == false && objTrend.chartControl1.Series[objTrendValues.ControlID - 1].Visible == true)
                                {
                                    if (objTrend.blnAutoScroll)
                                        SetXaxisTimeFormatForCustomTime();
                                }

                                //ToLogFile
                                if (objTrend.chkLogToFile.Checked == true)
                                {
                                    // The display is read a second time for the log column, which
                                    // takes the form ";value unit", for example ";12.5 mm".
                                    strValue = string.Empty;
                                    strUnit = string.Empty;
                                    if (objTrendValues.InvokeRequired)
                                    {
                                        MethodInvoker mi = delegate()
                                        {
                                            objTrendValues.GetValueTextData(ref strValue, ref strUnit);
                                        };
                                        IAsyncResult ia = objTrendValues.BeginInvoke(mi);
                                        objTrendValues.EndInvoke(ia);
                                    }
                                    else
                                    {
                                        objTrendValues.GetValueTextData(ref strValue, ref strUnit);
                                    }

                                    strcsvContent.Append(";" + strValue + " " + strUnit);
                                }
                                // When a series reaches 160000 points, its oldest 40000 are
                                // removed, leaving 120000.
                                if (objTrend.chartControl1.Series[objTrendValues.ControlID - 1].Points.Count >= 160000)
                                {
                                    CleanUpFastTrendPoints(objTrendValues.ControlID - 1);
                                }
                            }
                        }
                    }
                }

                // One line is written per sample. If no curve is active, the line holds only the
                // timestamp.
                if (objTrend.chkLogToFile.Checked == true)
                    objTrend.objFileHelper.WriteToFile(strcsvContent.ToString());

                // SetXaxisTimeFormatForCustomTime parses this stored time for the window end.
                strCustomTimeValue = timeValue;
                // A single refresh after all curves are updated, rather than one per point.
                objTrend.chartControl1.Refresh();
            }
        }
        #endregion
        #region Creating and trend interface initialization.

        /// <summary>
        /// Creates a two-pixel line series drawn in the given colour, adds it to the chart and
        /// returns its position in the series collection. AddYaxis uses that position to attach the
        /// curve's axis.
        /// </summary>
        private int AddNewSeries(Color Linecolor)
        {
            // New serires.
            ChartSeries pNewSeries = new ChartSeries("series");

            pNewSeries.Type = ChartSeriesType.Line;
            pNewSeries.Style.Border.Width = 2;
            pNewSeries.Style.Interior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.PatternStyle.None, Linecolor, Linecolor);
            // Add the new series.
            objTrend.chartControl1.Series.Add(pNewSeries);
            objTrend.chartControl1.Refresh();
            // The index is looked up rather than assumed to equal the previous count.
            return objTrend.chartControl1.Series.IndexOf(pNewSeries);
        }

        /// <summary>
        /// Shows a series' own y axis with a fixed range from Min to Max in five steps. For
        /// example, Min 0 and Max 100 give an interval of 20. Min equal to Max gives an interval of
        /// 0.
        /// </summary>
        internal void UpdateYAxis(int index, double Min, double Max, string title)
        {

            ChartAxis yAxis1 = objTrend.chartControl1.Series[index].YAxis;
            yAxis1.IsVisible = true;
            // The range type is set to Set right after this, so the chart keeps the range instead
            // of auto-scaling it.
            yAxis1.Range = new MinMaxInfo(Min, Max, (Max - Min) / 5);
            yAxis1.RangeType = ChartAxisRangeType.Set;
            yAxis1.Title = title;
            yAxis1.LineType.Width = 2;
        }


        /// <summary>
        /// Gives each series a separate vertical axis drawn in the curve's colour. The axis is
        /// added to the chart's axes and to caxYlayout1, and starts hidden until UpdateYAxis shows
        /// it with a range.
        /// </summary>
        private void AddYaxis(int index, Color lineColor)
        {

            ChartAxis yAxis1 = new ChartAxis(Syncfusion.Windows.Forms.Chart.ChartOrientation.Vertical);
            // Axes.Add returns the new axis's position, and that entry is then assigned to the
            // series.
            int axisIndex = objTrend.chartControl1.Axes.Add(yAxis1);

            // Set the y axis for the series
            objTrend.chartControl1.Series[index].YAxis = objTrend.chartControl1.Axes[axisIndex];

            objTrend.chartControl1.Series[index].YAxis.LabelIntersectAction = Syncfusion.Windows.Forms.Chart.ChartLabelIntersectAction.MultipleRows;
            objTrend.chartControl1.Series[index].YAxis.RangeType = Syncfusion.Windows.Forms.Chart.ChartAxisRangeType.Set;
            objTrend.chartControl1.Series[index].YAxis.DrawGrid = objTrend.blnDrawGrid;
            objTrend.chartControl1.Series[index].YAxis.LineType.ForeColor = lineColor;
            objTrend.chartControl1.Series[index].YAxis.LineType.Width = 2;
            objTrend.chartControl1.Series[index].YAxis.IsVisible = false;

            //3.6.57: yAxisLayout adding as well.
            caxYlayout1.Axes.Add(objTrend.chartControl1.Series[index].YAxis);
        }

        /// <summary>
        /// Rebuilds the chart for live trending. It clears the series, makes the primary x axis a
        /// date-time axis with a default window of the last 60 seconds, and creates one series and
        /// axis per configured curve from the chart's custom palette. It then registers the shared
        /// y layout and sets up the toolbar. In custom-time mode it starts at the millisecond scale
        /// with vertical labels.
        /// </summary>
        internal void InitTrend()
        {
            objTrend.chartControl1.Series.Clear();

            // Set the show grid in X axis to false. if true check for MaxNoOfValue
            objTrend.chartControl1.PrimaryXAxis.DrawGrid = false;

            // Set the valueType of the X axis as datetime.
            objTrend.chartControl1.PrimaryXAxis.ValueType = ChartValueType.DateTime;
            objTrend.chartControl1.PrimaryXAxis.LabelIntersectAction = ChartLabelIntersectAction.Rotate;
            objTrend.chartControl1.PrimaryXAxis.GridLineType.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(DateTime.Now.AddSeconds(-60), DateTime.Now,
                                                                                12, ChartDateTimeIntervalType.Seconds);
            for (int i = 0; i < objTrend.intConfigCurveCount; i++)
            {
                // Curve i takes palette entry i, so the line and its axis share one colour.
                Color curveColor1 = ((Color)(objTrend.chartControl1.CustomPalette.GetValue(i)));
                int index = AddNewSeries(curveColor1);
                AddYaxis(index, curveColor1);
            }

            // Added after the loop so the layout already holds every curve's axis.
            objTrend.chartControl1.ChartArea.YLayouts.Add(caxYlayout1);

            objTrend.objToolbar.FormToolbar();
            objTrend.objToolbar.SetToolBar(false);

            //Hooked tool bar item click with new function
            objTrend.chartControl1.ToolBar.ItemClick -= new EventHandler(objTrend.ToolBar_ItemClick);
            objTrend.chartControl1.ToolBar.ItemClick += new EventHandler(objTrend.ToolBar_ItemClick);

            // The one-second window in 101 ms steps set here matches combo index 0, the scale that
            // the first custom-time value may then change.
            if (objTrend.blnCustomTime == true)
            {
                objTrend.chartControl1.PrimaryXAxis.LabelRotate = true;
                objTrend.chartControl1.PrimaryXAxis.LabelRotateAngle = 90;
                objTrend.chartControl1.PrimaryXAxis.LabelIntersectAction = ChartLabelIntersectAction.None;
                objTrend.chartControl1.PrimaryXAxis.Font = new Font("Verdana", 8);

                DateTime dateTimeNow = DateTime.Now;
                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "HH:mm:ss fff";
                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dateTimeNow.AddSeconds(-1), dateTimeNow,
                                                                                    101, ChartDateTimeIntervalType.MilliSeconds);
            }
            else
            {
                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "HH:mm:ss";
            }
        }
        #endregion
        #region Cleanup trend

        /// <summary>
        /// Removes the 4000 oldest points of one series and logs the point count before and after.
        /// blnTrendCleanInProgress is raised for the duration so other code on the form can check
        /// it.
        /// </summary>
        internal void CleanUpTrendPoints(int intCurveNo)
        {
            DateTime timeNow = DateTime.Now;
            DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, "TrendCleanup started for " +
                                                    intCurveNo.ToString(objTrend.objCurrentCultureInfo) + " with points " + objTrend.chartControl1.Series[intCurveNo].Points.Count +
                                                    " at ->" + timeNow.ToString(objTrend.objCurrentCultureInfo));
            objTrend.blnTrendCleanInProgress = true;
            for (int i = 0; i < 4000; i++)
            {
                // RemoveAt(0) removes the current first point each time. Points are appended in
                // arrival order, so this trims from the oldest end.
                objTrend.chartControl1.Series[intCurveNo].Points.RemoveAt(0);
            }
            objTrend.chartControl1.Refresh();
            DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, "After TrendCleanup points for " +
                                                    intCurveNo.ToString(objTrend.objCurrentCultureInfo) + " is " + objTrend.chartControl1.Series[intCurveNo].Points.Count);
            objTrend.blnTrendCleanInProgress = false;
        }

        /// <summary>
        /// Removes the 40000 oldest points of one series. PlotCustomTimeValues checks
        /// blnFastTrendCleanInProgress, so samples arriving meanwhile are not plotted.
        /// </summary>
        void CleanUpFastTrendPoints(int intCurveNo)
        {
            DateTime timeNow = DateTime.Now;
            DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, "Fast TrendCleanup started at->" + timeNow.ToString());
            objTrend.blnFastTrendCleanInProgress = true;
            for (int i = 0; i < 40000; i++)
            {
                objTrend.chartControl1.Series[intCurveNo].Points.RemoveAt(0);
            }
            objTrend.chartControl1.Refresh();
            objTrend.blnFastTrendCleanInProgress = false;
        }
        #endregion
        #region For CustomTime parameter

        /// <summary>
        /// Handles each new custom time value. It strips NUL padding, checks the "dd/MM/yy
        /// HH:mm:ssfff" format, lets the first non-empty value set the initial scale, and then
        /// plots the value for all active curves.
        /// </summary>
        internal void objTrendData_UpdateCustomTimeValues(object sender, ValueArgs e)
        {
            string customValue = e.Value;
            try
            {
                if (String.IsNullOrEmpty(customValue) == false)
                {
                    // Trim('\0') removes NUL characters from both ends, such as padding after the
                    // text in a fixed-size buffer.
                    customValue = customValue.Trim('\0');
                    // This parse only validates. Success clears the error flag so auto-scroll
                    // rescaling resumes; failure jumps to the catch and nothing is plotted.
                    DateTime dtCheckDate = DateTime.ParseExact(customValue, "dd/MM/yy HH:mm:ssfff", objTrend.objCurrentCultureInfo);
                    blnWrongdateFormat = false;
                }

                // Only the first non-empty value reaches this block. Empty values neither use it
                // up nor clear blnFirstNotify.
                if (blnFirstNotify && !String.IsNullOrEmpty(customValue))
                {
                    SetInitialScalingXaxisForCustomTime(customValue);
                    // The value is stored here as the latest time, the window end that
                    // SetXaxisTimeFormatForCustomTime parses.
                    strCustomTimeValue = customValue;
                    blnFirstNotify = false;
                }

                // Called even for an empty value, in which case PlotCustomTimeValues does nothing.
                PlotCustomTimeValues(customValue);
            }
            catch (FormatException exfrmt)
            {
                // Catches format errors from the check above and from the parses inside
                // PlotCustomTimeValues. The sample being plotted stops at that point.
                blnWrongdateFormat = true;
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, exfrmt.Message + exfrmt.StackTrace);
            }
        }
        #endregion
        #region ResetTrendSeries
        /// <summary>
        /// Tears down what InitTrend built. It removes all series, every axis above index 0 except
        /// the primary x axis, the comparison x axis and both y layouts. It then picks stacked y
        /// axes for history mode and side-by-side ones otherwise, and clears the file-loaded flags.
        /// InitTrend can then rebuild the curves.
        /// </summary>
        public void ResetCurves()
        {
            try
            {
                objTrend.chartControl1.Series.Clear();
                int axesCount = objTrend.chartControl1.Axes.Count;

                //3.5.24.4 PATCH: TO REMOVE CUSTOM Y-AXES IF THERE.
                if (axesCount > 1)
                {
                    // Walking downward means each RemoveAt shifts only axes already visited. Index
                    // 0 is never removed.
                    for (int i = (axesCount - 1); i >= 1; i--)
                    {
                        if (objTrend.chartControl1.Axes[i] != objTrend.chartControl1.PrimaryXAxis)
                        {
                            objTrend.chartControl1.Axes.RemoveAt(i);
                        }
                    }
                }

                // Checked first, so the secondary axis is removed only when it is still present.
                if (objTrend.chartControl1.Axes.Contains(objTrend.objToolbar.caSecXaxis))
                    objTrend.chartControl1.Axes.Remove(objTrend.objToolbar.caSecXaxis);//Removing Secondary x-Axis if exist.

                if (objTrend.chartControl1.ChartArea.YLayouts.IndexOf(caxYlayout1) >= 0)                
                {
                    // Emptying the layout before detaching it means the next InitTrend starts with
                    // only the new curves' axes in it.
                    caxYlayout1.Axes.Clear();
                    objTrend.chartControl1.ChartArea.YLayouts.Remove(caxYlayout1);                    
                }

                if (objTrend.chartControl1.ChartArea.YLayouts.IndexOf(caxYlayout2) >= 0)
                {
                    caxYlayout2.Axes.Clear();
                    objTrend.chartControl1.ChartArea.YLayouts.Remove(caxYlayout2);
                }

                // History mode stacks the y axes vertically; live mode places them side by side.
                if (objTrend.blnHistory)
                {
                    objTrend.chartControl1.ChartArea.YAxesLayoutMode = ChartAxesLayoutMode.Stacked;
                }
                else
                {
                    objTrend.chartControl1.ChartArea.YAxesLayoutMode = ChartAxesLayoutMode.SideBySide;
                }

                objTrend.chartControl1.Refresh();
                // Both loaded-file flags are cleared, since the series that held any loaded data
                // are now gone.
                objTrend.objToolbar.blnCompareFileLoaded = false;
                objTrend.blnFileLoaded = false;
            }
            catch (IndexOutOfRangeException ex)
            {
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, ex.Message + ex.StackTrace);
            }
        }
        #endregion
    }
}
