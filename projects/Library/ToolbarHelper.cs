/*
 * Drives the toolbar of one trend chart: it builds the toolbar items, switches the chart between
 * online and history mode, loads semicolon-separated trend files into chart series, prints through
 * a preview, and scrolls or zooms the time axis. Every method works through the DTGTrend passed to
 * the constructor, reaching its chart, dialogs, resources and mode flags there. Two flags decide
 * what a file load does. blnCanCompare makes LoadDataFile add a second, compare file on its own
 * top time axis instead of replacing the curves. blnCompareFileLoaded records that such an overlay
 * exists, so scrolling moves both axes. LoadFile has to succeed before Compare can overlay a file,
 * because the compare file's curve names are checked against names remembered from that load.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using Syncfusion.Drawing;
using Syncfusion.Windows.Forms.Chart;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Holds the toolbar items and the mode, print and compare state for a single trend control;
    /// the instance is meant to be built with the DTGTrend it serves.
    /// </summary>
    internal class ToolbarHelper
    {
        /// <summary>
        /// Owning trend control; every member except the constructors goes through it. It stays
        /// null with the parameterless constructor, and then only FormToolbar survives a call,
        /// because it swallows NullReferenceException.
        /// </summary>
        private DTGTrend objTrend;
        /// <summary>
        /// True while a custom time window chosen in the ChangeTime dialog is in force; ChangeScale
        /// flips it and SwitchMode clears it.
        /// </summary>
        internal bool blnScaleChanged;
        /// <summary>
        /// Set just before the preview dialog opens so the first BeginPrint, raised while the
        /// preview renders, is let through; Document_BeginPrint clears it again.
        /// </summary>
        private bool blnLoading;

        // So that the print dialog does not appear twice on clicking the Print button
        private PrintDialog pdPrintDialog;
        /// <summary>
        /// Created at the start of each ShowPreviewAndPrint call and disposed at its end;
        /// Document_BeginPrint also uses pdPrintDialog while the preview is open.
        /// </summary>
        private PrintPreviewDialog ppdPrintPreviewDlg;
        /// <summary>
        /// True only while Document_BeginPrint runs its own Print call, so the nested BeginPrint
        /// that this call raises returns at once instead of showing the print dialog again.
        /// </summary>
        private bool blnblnRecursionPrint;

        /// <summary>
        /// Control width saved by ShowOnlyTrendArea on entering history mode and restored by
        /// ShowTrendValues; it is 0 until ShowOnlyTrendArea has run once.
        /// </summary>
        private int intTempWidth;

        //On Change Time
        internal ChartAxis caSecXaxis;

        //File Compare on Load Trend
        internal bool blnCanCompare;
        /// <summary>
        /// Set once a compare file has been overlaid; Compare then loads no more files, and
        /// ScrollLeft/ScrollRight in history mode also move caSecXaxis.
        /// </summary>
        internal bool blnCompareFileLoaded;
        /// <summary>
        /// Fixed colours for compare curves and their Y axes, filled by SetCompareLegend; index i
        /// belongs to the i-th curve of the compare file, so a sixth curve raises
        /// IndexOutOfRangeException, which LoadDataFile reports as a failed load.
        /// </summary>
        private Color[] arrclrCompareCurveColor = new Color[5];

        /// <summary>
        /// Curve names from the header of the last primary file. They are reset on every load but
        /// filled only on primary loads, so after a compare load they stay empty until the next
        /// primary load.
        /// </summary>
        private string[] arrstrCurveNames = new string[5];
        /// <summary>
        /// Curve names from the header of the file being checked as a compare file, filled by
        /// CheckForCompare.
        /// </summary>
        private string[] arrstrCompareCurves = new string[5];

        //History File Compare
        internal DateTime dtHistoryStartTime = DateTime.Now;
        /// <summary>
        /// First timestamps of the primary and compare files; they keep the construction time until
        /// a file with at least one data row is read, and they anchor the axis ranges set at the
        /// end of LoadDataFile.
        /// </summary>
        internal DateTime dtHistoryCompareStartTime = DateTime.Now;

        /// <summary>
        /// The items are created once per instance and reused. SetToolBar only adds different
        /// subsets of them, and FormToolbar and the mode methods change their images and tooltips
        /// in place.
        /// </summary>
        private ChartToolBarItem chartToolBarScrollLeftItem = new ChartToolBarItem();
        private ChartToolBarItem chartToolBarScrollRightItem = new ChartToolBarItem();
        private ChartToolBarItem chartToolBarZoomInItem = new ChartToolBarItem();
        private ChartToolBarItem chartToolBarZoomOutItem = new ChartToolBarItem();
        private ChartToolBarItem chartToolBarPrintItem = new ChartToolBarItem();
        private ChartToolBarItem chartToolBarLoadItem = new ChartToolBarItem();
        private ChartToolBarItem chartToolBarHistoryItem = new ChartToolBarItem();
        private ChartToolBarItem chartToolBarCompareItem = new ChartToolBarItem();
        private ChartToolBarItem chartToolBarAutoScrollItem = new ChartToolBarItem();
        private ChartToolBarItem chartToolBarChangeTimeItem = new ChartToolBarItem();

        /// <summary>
        /// Leaves objTrend null; see the note on that field.
        /// </summary>
        public ToolbarHelper()
        {
        }

        /// <summary>
        /// Binds this helper to the trend control whose chart, dialogs and flags every other member
        /// works on.
        /// </summary>
        public ToolbarHelper(DTGTrend trend)
        {
            this.objTrend = trend;
        }

        /// <summary>
        ///  This method adds items to the Toolbar
        /// </summary>
        internal void SetToolBar(bool HistoryMode)
        {
            // Clears the old items so that repeated calls on every mode switch don't stack
            // duplicates on the toolbar.
            if (this.objTrend.chartControl1.ToolBar.Items.Count > 0)
            {
                this.objTrend.chartControl1.ToolBar.Items.Clear();
            }

            // History mode offers scroll, print, back-to-online, load and compare, with chart
            // zooming off. Online mode offers scroll, zoom, print, history, auto-scroll and
            // change-time, with zooming on. One history item serves both directions, and its image
            // and tooltip are swapped here.
            if (HistoryMode)
            {
                this.objTrend.chartControl1.ToolBar.Items.Add(this.chartToolBarScrollLeftItem);
                this.objTrend.chartControl1.ToolBar.Items.Add(this.chartToolBarScrollRightItem);
                this.objTrend.chartControl1.ToolBar.Items.Add(this.chartToolBarPrintItem);

                // Row added to change the Trend to Offline mode
                this.objTrend.chartControl1.ToolBar.Items.Add(this.chartToolBarHistoryItem);
                // In history mode the shared history item shows the online image and tooltip, so
                // it now offers the way back.
                this.chartToolBarHistoryItem.Image = this.objTrend.objResourceServer.GetImage("Trend_Online");
                this.chartToolBarHistoryItem.ToolTip = this.objTrend.objHelper.GetToolTip("DTGTREND_ONLINE");
                this.objTrend.chartControl1.ToolBar.Items.Add(this.chartToolBarLoadItem);
                this.objTrend.chartControl1.ToolBar.Items.Add(this.chartToolBarCompareItem);

                // Chart zooming is turned off in history mode and turned back on in the online
                // branch.
                this.objTrend.chartControl1.EnableXZooming = false;
                this.objTrend.chartControl1.EnableYZooming = false;
            }
            else
            {
                this.objTrend.chartControl1.ToolBar.Items.Add(this.chartToolBarScrollLeftItem);
                this.objTrend.chartControl1.ToolBar.Items.Add(this.chartToolBarScrollRightItem);
                this.objTrend.chartControl1.ToolBar.Items.Add(this.chartToolBarZoomInItem);
                this.objTrend.chartControl1.ToolBar.Items.Add(this.chartToolBarZoomOutItem);
                this.objTrend.chartControl1.ToolBar.Items.Add(this.chartToolBarPrintItem);
                this.objTrend.chartControl1.ToolBar.Items.Add(this.chartToolBarHistoryItem);
                this.chartToolBarHistoryItem.Image = this.objTrend.objResourceServer.GetImage("Trend_History");
                this.chartToolBarHistoryItem.ToolTip = this.objTrend.objHelper.GetToolTip("DTGTREND_HISTORY");
                this.objTrend.chartControl1.ToolBar.Items.Add(this.chartToolBarAutoScrollItem);
                this.objTrend.chartControl1.ToolBar.Items.Add(this.chartToolBarChangeTimeItem);

                this.objTrend.chartControl1.EnableXZooming = true;
                this.objTrend.chartControl1.EnableYZooming = true;
            }
            // The toolbar is shown without a grip on every call, whichever mode was chosen.
            this.objTrend.chartControl1.ToolBar.ShowGrip = false;
            this.objTrend.chartControl1.ToolBar.Visible = true;
        }

        /// <summary>
        /// This method adds images and tool tips for the items in the Toolbar
        /// </summary>
        internal void FormToolbar()
        {
            // Sets the image, tooltip and Name of every item. A NullReferenceException (for
            // example objTrend null after the parameterless constructor) is swallowed, and the
            // items after the failing one keep their earlier settings.
            try
            {
                //Trend_LoadFromFile
                this.chartToolBarLoadItem.Image = this.objTrend.objResourceServer.GetImage("Trend_LoadFromFile");
                this.chartToolBarLoadItem.ToolTip = this.objTrend.objHelper.GetToolTip ("DTGTrend_Load");
                this.chartToolBarLoadItem.Name = "Load";

                //Trend_ScrollRight
                this.chartToolBarScrollRightItem.Image = this.objTrend.objResourceServer.GetImage("Trend_ScrollRight");
                this.chartToolBarScrollRightItem.ToolTip = this.objTrend.objHelper.GetToolTip("DTGTrend_ScrollRight");
                this.chartToolBarScrollRightItem.Name = "Right";

                //Trend_ScrollLeft
                this.chartToolBarScrollLeftItem.Image = this.objTrend.objResourceServer.GetImage("Trend_ScrollLeft");
                this.chartToolBarScrollLeftItem.ToolTip = this.objTrend.objHelper.GetToolTip("DTGTrend_ScrollLeft");
                this.chartToolBarScrollLeftItem.Name = "Left";

                //Trend_ZoomIn
                this.chartToolBarZoomInItem.Image = this.objTrend.objResourceServer.GetImage("Trend_ZoomIn");
                this.chartToolBarZoomInItem.ToolTip = this.objTrend.objHelper.GetToolTip("DTGTrend_ZoomIn");
                this.chartToolBarZoomInItem.Name = "ZoomIn";

                //Trend_ZoomOut
                this.chartToolBarZoomOutItem.Image = this.objTrend.objResourceServer.GetImage("Trend_ZoomOut");
                this.chartToolBarZoomOutItem.ToolTip = this.objTrend.objHelper.GetToolTip("DTGTrend_ZoomOut");
                this.chartToolBarZoomOutItem.Name = "ZoomOut";

                this.chartToolBarPrintItem.Image = this.objTrend.objResourceServer.GetImage("PrintHS");
                this.chartToolBarPrintItem.ToolTip = this.objTrend.objHelper.GetToolTip("DTGTrend_Print");
                this.chartToolBarPrintItem.Name = "Print";

                //Trend_History 
                this.chartToolBarHistoryItem.Image = this.objTrend.objResourceServer.GetImage("Trend_History"); 
                this.chartToolBarHistoryItem.ToolTip =  this.objTrend.objHelper.GetToolTip("DTGTREND_HISTORY");  
                // The single history item carries this one Name in both modes; only its image and
                // tooltip change in SetToolBar.
                this.chartToolBarHistoryItem.Name = "History_Online";

                //Trend_Pause
                this.chartToolBarAutoScrollItem.Image = this.objTrend.objResourceServer.GetImage("Trend_Pause");
                // The auto-scroll item starts with the Pause image and "stop" tooltip, which is
                // the look AutoScrollTrend gives it while blnAutoScroll is true.
                this.chartToolBarAutoScrollItem.ToolTip = this.objTrend.objHelper.GetToolTip("DTGTREND_AUTOSCROLL_STOP");
                this.chartToolBarAutoScrollItem.Name = "AutoScroll";

                //Trend_Compare
                this.chartToolBarCompareItem.Image = this.objTrend.objResourceServer.GetImage("Trend_Compare");
                this.chartToolBarCompareItem.ToolTip =  this.objTrend.objHelper.GetToolTip("DTGTrend_Compare");
                this.chartToolBarCompareItem.Name = "Compare";

                //Trend_ChangeScale
                this.chartToolBarChangeTimeItem.Image = this.objTrend.objResourceServer.GetImage("Trend_ChangeScale");
                this.chartToolBarChangeTimeItem.ToolTip = this.objTrend.objHelper.GetToolTip("DTGTrend_ChangeScale");
                this.chartToolBarChangeTimeItem.Name = "ChangeScale";
            }
            catch (NullReferenceException)
            {
                //Nothing to do
            }
        }

        /// <summary>
        /// To Change the number of minutes on the X-Axis
        /// </summary>
        internal void ChangeScale()
        {
            // Toggles the custom time window. The first call asks for a start and end time and
            // applies them; the next call returns to the polling-based scale.
            if (!blnScaleChanged)
            {
                // With no visible series there is nothing to rescale, so only an information
                // message is shown.
                if (this.objTrend.chartControl1.Series.VisibleCount == 0)
                {
                    this.objTrend.objDlg.DTGMessageBox(this.objTrend.objHelper.GetTextFromResource("DTGTREND_CHGTIME_ACCESS"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, this.objTrend.objHelper.GetTextFromResource("Trend"), string.Empty, 0);
                }
                else
                {
                    // The dialog is disposed when the block ends, after StartTime and EndTime have
                    // been read.
                    using (ChangeTime cTime = new ChangeTime(this.objTrend))
                    {
                        DialogResult drslt = cTime.ShowDialog();
                        if (drslt == DialogResult.OK)
                        {
                            // Auto scroll is switched off while a custom window applies; the else
                            // branch turns it on again when the window is removed.
                            this.objTrend.blnAutoScroll = false;
                            this.objTrend.objChartHelper.SetScalingXaxisForChangeTime(cTime.StartTime, cTime.EndTime);

                            // Once a window is applied, the same item's tooltip switches to the
                            // remove-scale text, because the next click undoes it.
                            this.chartToolBarChangeTimeItem.ToolTip = this.objTrend.objHelper.GetToolTip("DTGTrend_RemoveScale");
                        }
                    }
                }
            }
            else
            {
                // Removing the custom window: auto scroll on, default tooltip back, and the X
                // scale rebuilt from the polling speed.
                this.objTrend.blnAutoScroll = true;
                this.chartToolBarChangeTimeItem.ToolTip = this.objTrend.objHelper.GetToolTip("DTGTrend_ChangeScale");
                this.objTrend.objChartHelper.SetScalingForPollingTime(this.objTrend.dblPollingSpeed);
            }

            this.blnScaleChanged = ! blnScaleChanged;
            
        }

        /// <summary>
        /// To Switch between the Online and History Modes
        /// </summary>
        internal void SwitchMode()
        {
            // Switching mode is refused while logging to file is checked; the user gets a message
            // and nothing changes.
            if (this.objTrend.chkLogToFile.Checked)
            {
                this.objTrend.objDlg.DTGMessageBox(this.objTrend.objHelper.GetTextFromResource("DTGTREND_HISTORY_ACCESS"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, this.objTrend.objHelper.GetTextFromResource("Trend"), string.Empty, 0);
                return;
            }

            // Zoom is reset before the curves are cleared, so the new mode starts from the full,
            // unzoomed axis.
            this.CancelZoom();

            // Order matters here. The mode flag is flipped first, then the scale, compare and
            // cleaning state of the old mode is dropped and the curves are reset. SetToolBar then
            // receives the new mode.
            this.objTrend.blnHistory = ! this.objTrend.blnHistory;
            this.blnScaleChanged = false;
            this.blnCompareFileLoaded = false;
            this.objTrend.blnTrendCleanInProgress = false;
            this.objTrend.blnFastTrendCleanInProgress = false;

            this.objTrend.objChartHelper.ResetCurves();

            this.SetToolBar(this.objTrend.blnHistory);

            if (this.objTrend.blnHistory == true)
            {
                // Entering history: ShowOnlyTrendArea clears the series and saves the width. The
                // compare colours must be filled before LoadDataFile can run in compare mode, and
                // they are set here on each entry into history mode.
                this.ShowOnlyTrendArea();
                this.SetCompareLegend();
                this.objTrend.UnRegisterControls();

                //Hide every series initially
                foreach (ChartSeries cs in this.objTrend.chartControl1.Series)
                {
                    // Any series still present are hidden, so history mode starts with an
                    // empty-looking chart until a file is loaded.
                    cs.Visible = false;
                }
            }
            else
            {
                // Leaving history: the layout is restored first, using the width saved on entry.
                // InitTrend then rebuilds the chart, and ConfigureControls sets up again what
                // UnRegisterControls undid.
                this.ShowTrendValues();
                this.objTrend.objChartHelper.InitTrend();
                this.objTrend.ConfigureControls(); 
            }
        }

        /// <summary>
        /// This method Sets the Color for the legends
        /// </summary>
        private void SetCompareLegend()
        {
            // Five fixed colours, one per compare curve in file order; LoadDataFile uses them for
            // both the compare line and its Y-axis line.
            this.arrclrCompareCurveColor[0] = Color.Black;
            this.arrclrCompareCurveColor[1] = Color.Brown;
            this.arrclrCompareCurveColor[2] = Color.DarkOrange;
            this.arrclrCompareCurveColor[3] = Color.DeepPink;
            this.arrclrCompareCurveColor[4] = Color.Navy;
        }

        /// <summary>
        /// This method checks the files are loaded successfully, the file should have been saved previously.
        /// </summary>
        internal void LoadFile()
        {
            // Cleared first so that LoadDataFile treats this as a primary load: it resets the
            // curves and uses the first Y layout and the primary X axis.
            this.blnCanCompare = false;
            this.CancelZoom();
            // A failed load can leave some series half built, so the curves are reset; a cancelled
            // dialog returns true here and leaves the shown curves alone.
            if (this.LoadDataFile() == false)
            {
                this.objTrend.objChartHelper.ResetCurves();
            }

            // Compare becomes possible only when a primary file is loaded and no overlay exists.
            // Example: a successful load sets blnFileLoaded true, and LoadDataFile has cleared
            // blnCompareFileLoaded, so blnCanCompare becomes true and the X-axis format combo is
            // enabled.
            this.blnCanCompare = this.objTrend.blnFileLoaded == true && this.blnCompareFileLoaded == false;

            if (this.blnCanCompare == true)
            {
                this.blnCompareFileLoaded = false;
                // The combo's selected index picks the step that ScrollLeft/ScrollRight use for
                // custom-time files.
                this.objTrend.cmbXAxisFormat.Enabled = true;
            }
            else
            {
                this.objTrend.cmbXAxisFormat.Enabled = false;
            }
        }

        /// <summary>
        /// This method loads the contents from csv file.
        /// </summary>
        private bool LoadDataFile()
        {
            string strFilepath = string.Empty;
            string str;
            string[] arrStrData;
            DateTime dateTime;

            // Reused for every value: slot 0 holds the number text and slot 1 the unit when the
            // value contains a space.
            string[] arrStrSplit = new string[2];
            char[] arrCharSplit1 = new char[1];
            arrCharSplit1[0] = ' ';

            // Only the exception types caught below are turned into a logged error, a failure
            // message and a false result; any other type propagates to the caller.
            try  // to catch any FileLoad exception
            {
                this.objTrend.objComDlg.Title = this.objTrend.objHelper.GetTextFromResource("DTGUserCurve_LoadTrend");
                this.objTrend.objComDlg.Filter = this.objTrend.objHelper.GetTextFromResource("DTGUserCurve_CSVFiles");
                this.objTrend.objComDlg.CheckPathExistsOnLoad = true;
                this.objTrend.objComDlg.CheckFileExistsOnLoad = true;

                // The same common dialog is reused, so title, filter and existence checks are set
                // again on every call.
                DialogResult drslt = this.objTrend.objComDlg.ShowOpenFileDialog();

                // Cancel returns true for a plain load, which keeps the shown curves. For a
                // compare it returns false, so Compare leaves blnCompareFileLoaded false.
                if (drslt == DialogResult.Cancel)
                {
                    // Cancelling a plain load counts as success, so LoadFile does not reset the
                    // curves that are already shown. A cancelled compare loads nothing.
                    return this.blnCanCompare == false;
                }

                if (drslt == DialogResult.OK)
                {
                    // Only OK supplies a path; any other dialog result leaves strFilepath empty.
                    strFilepath = this.objTrend.objComDlg.FileName;
                }

                // With no path but a file already shown, the current curves are kept. With no file
                // loaded, the empty path goes on to FileStream, which throws ArgumentException,
                // and that is reported as a failed load.
                if (string.IsNullOrEmpty(strFilepath) && this.objTrend.blnFileLoaded == true)
                {
                    return true;
                }

                // A primary load wipes the previous curves and any overlay. A compare load instead
                // builds the top time axis the compare series will use, though it is added to the
                // chart only after its series exist.
                if (this.blnCanCompare == false)
                {
                    this.objTrend.objChartHelper.ResetCurves();
                    this.blnCompareFileLoaded = false;
                }
                else
                {
                    this.caSecXaxis = new ChartAxis(ChartOrientation.Horizontal);
                    this.caSecXaxis.DrawGrid = false;
                    this.caSecXaxis.ValueType = ChartValueType.DateTime;
                    this.caSecXaxis.LabelIntersectAction = ChartLabelIntersectAction.None;
                    // OpposedPosition puts this axis on the opposite side from the primary X axis,
                    // so the two files' times read separately.
                    this.caSecXaxis.OpposedPosition = true;
                }

                // FileMode.Open fails for a missing file with an IOException, which the catch
                // below reports as a failed load.
                using (FileStream fs = new FileStream(strFilepath, FileMode.Open))
                {
                    StreamReader sr = new StreamReader(fs);

                    //Reading the name of the control
                    str = sr.ReadLine();

                    char[] arrCharSplit = new char[1];
                    arrCharSplit[0] = ';';

                    // At end of file ReadLine returns null, so an empty file raises
                    // NullReferenceException here and ends as a failed load.
                    arrStrData = str.Split(arrCharSplit);
                    string strControlName = arrStrData[0];

                    //Check Whether File Contains Configuration of a Trend Control 
                    if (strControlName != this.objTrend.objHelper.GetTextFromResource(this.objTrend.grpTrendValues.Text)  && strControlName != "DTGTrend")
                    {
                        this.objTrend.objDlg.DTGMessageBox(this.objTrend.objHelper.GetTextFromResource("DTGTREND_CONFIG"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, this.objTrend.objHelper.GetTextFromResource("DTGTrend_LoadTrend"), string.Empty, 0);
                        return false;
                    }

                    //Reading the Y-Axis names
                    str = sr.ReadLine();

                    // The first field is skipped and each later field names one curve; for example
                    // "Time;Temp;Flow" creates two curves, Temp and Flow.
                    arrStrData = str.Split(arrCharSplit);

                    // A compare file is rejected unless CheckForCompare finds its curve names
                    // matching the loaded primary file.
                    if (this.blnCanCompare == true && this.CheckForCompare(arrStrData) == false)
                    {
                        this.objTrend.objDlg.DTGMessageBox(this.objTrend.objHelper.GetTextFromResource("DTGTREND_CONFIG"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, this.objTrend.objHelper.GetTextFromResource("DTGTrend_LoadTrend"), string.Empty, 0);
                        return false;
                    }

                    this.arrstrCurveNames = new string[5];

                    //Creating the Curves
                    for (int i = 0; i < arrStrData.Length - 1; i++)
                    {

                        // The loop starts at field 1 of the header, so curve i is named by
                        // arrStrData[i + 1].
                        ChartSeries cs = new ChartSeries(arrStrData[i + 1]);

                        if (this.blnCanCompare == false)
                        {
                            this.arrstrCurveNames[i] = arrStrData[i + 1];
                        }

                        cs.Type = ChartSeriesType.Line;
                        if (this.blnCanCompare == false)
                        {
                            // Primary curves take colour i from the chart's custom palette;
                            // compare curves take the fixed colour i set by SetCompareLegend.
                            cs.Style.Interior = new BrushInfo(PatternStyle.Solid, (Color)this.objTrend.chartControl1.CustomPalette.GetValue(i), (Color)this.objTrend.chartControl1.CustomPalette.GetValue(i));
                        }
                        else
                        {
                            cs.Style.Interior = new BrushInfo(PatternStyle.Solid, this.arrclrCompareCurveColor[i], this.arrclrCompareCurveColor[i]);  
                        }
                        cs.Style.Border.Width = 2f;

                        this.objTrend.chartControl1.Series.Add(cs);


                        // Every curve gets its own vertical axis with auto range and three desired
                        // intervals, so curves with very different magnitudes stay readable
                        // together.
                        ChartAxis caxX1 = new ChartAxis(ChartOrientation.Vertical);
                        caxX1.LabelIntersectAction = ChartLabelIntersectAction.None;
                        caxX1.DesiredIntervals = 3;   
                        caxX1.EdgeLabelsDrawingMode = ChartAxisEdgeLabelsDrawingMode.Hide;
                        caxX1.DrawGrid = this.objTrend.blnDrawGrid;
                        caxX1.RangeType = ChartAxisRangeType.Auto;
                        caxX1.LineType.Width = 2;
                        
                        // Axes.Add returns the position of the new axis in the chart's axis
                        // collection; the series binding below is computed from it.
                        int index = this.objTrend.chartControl1.Axes.Add(caxX1);
                       
                        // Primary axes go into the first Y layout and bind to series i. Compare
                        // axes go into the second layout and bind to the series at index - 1,
                        // which is found from the new axis's position rather than from i. Compare
                        // series also take the top time axis.
                        if (this.blnCanCompare == false)
                        {
                            this.objTrend.objChartHelper.caxYlayout1.Axes.Add(caxX1);
                            this.objTrend.chartControl1.Series[i].YAxis = this.objTrend.chartControl1.Axes[index];
                            this.objTrend.chartControl1.Series[i].YAxis.LineType.ForeColor = (Color)this.objTrend.chartControl1.CustomPalette.GetValue(i);
                        }
                        else
                        {
                            this.objTrend.objChartHelper.caxYlayout2.Axes.Add(caxX1);
                            this.objTrend.chartControl1.Series[index - 1].YAxis = this.objTrend.chartControl1.Axes[index];
                            this.objTrend.chartControl1.Series[index - 1].YAxis.LineType.ForeColor = this.arrclrCompareCurveColor[i]; 
                            this.objTrend.chartControl1.Series[index - 1].XAxis = this.caSecXaxis;
                        }
                        
                    }


                    // Only one of the two Y layouts is added per load; a compare load adds the
                    // second one under the first, with 10 points of spacing between them.
                    if (this.blnCanCompare == false)
                    {
                        this.objTrend.chartControl1.ChartArea.YLayouts.Add(this.objTrend.objChartHelper.caxYlayout1);
                                  
                    }
                    else
                    {
                        this.objTrend.chartControl1.ChartArea.YLayouts.Add(this.objTrend.objChartHelper.caxYlayout2);
                        this.objTrend.chartControl1.ChartArea.YLayouts.Spacing = 10f;
                        // The top time axis joins the chart only after all compare series have
                        // been bound to it.
                        this.objTrend.chartControl1.Axes.Add(this.caSecXaxis);
                    }

                    // Total series after this load. In compare mode the compare series are the
                    // upper half, so compare curve c is stored at intTotalCurve / 2 + c; for
                    // example 3 + 3 curves place compare curve 0 at series 3.
                    int intTotalCurve = this.objTrend.chartControl1.Series.Count;
                  
                    //Reading curves information
                    str = sr.ReadLine();

                    // Only files whose control name is "DTGTrend" carry the Y-axis title line; for
                    // the others the line just read is already the first data row.
                    if (string.Equals(strControlName, "DTGTrend"))
                    {                  
                        arrStrData = str.Split(arrCharSplit);
                        for (int i = 0; i < arrStrData.Length - 1; i++)
                        {
                            // Field i + 1 of the title line becomes the Y-axis title of series i.
                            this.objTrend.chartControl1.Series[i].YAxis.Title = arrStrData[i + 1];  
                        }

                        // Moves on to the first data row.
                        str = sr.ReadLine();
                    }


                    //Reading the time of the first reading
                    string strFirstDate = string.Empty;
                    // With no data row, the start time keeps its previous value and no points are
                    // added.
                    if (string.IsNullOrEmpty(str) == false)
                    {
                        arrStrData = str.Split(arrCharSplit);

                        strFirstDate = arrStrData[0];

                        // Two timestamp formats are used. Normal files are parsed with the current
                        // culture. Custom-time files use the exact pattern "dd/MM/yy HH:mm:ssfff",
                        // where the milliseconds follow the seconds with no separator, so a time
                        // part of 14:07:09123 reads as 14:07:09.123.
                        if (this.objTrend.blnCustomTime == false)
                        {
                            if (this.blnCanCompare == false)
                            {
                                // The first timestamp is stored separately for primary and compare
                                // loads; it anchors the matching axis range once all rows have
                                // been read.
                                this.dtHistoryStartTime = Convert.ToDateTime(strFirstDate, this.objTrend.objCurrentCultureInfo);
                            }
                            else
                            {
                                this.dtHistoryCompareStartTime = Convert.ToDateTime(strFirstDate, this.objTrend.objCurrentCultureInfo);
                            }
                        }
                        else
                        {
                            string strFormat = "dd/MM/yy HH:mm:ssfff";

                            if (this.blnCanCompare == false)
                            {
                                this.dtHistoryStartTime = DateTime.ParseExact(strFirstDate, strFormat, this.objTrend.objCurrentCultureInfo);
                            }
                            else
                            {
                                this.dtHistoryCompareStartTime = DateTime.ParseExact(strFirstDate, strFormat, this.objTrend.objCurrentCultureInfo);
                            }
                        }

                    }

                    //Reading data from file and adding to the curves
                    while (string.IsNullOrEmpty(str) == false)
                    {
                        // The loop ends at end of file (null) or at the first empty line, so rows
                        // after an empty line are never read.
                        arrStrData = str.Split(arrCharSplit);

                        strFirstDate = arrStrData[0];

                        if (this.objTrend.blnCustomTime == false)
                        {
                            dateTime = Convert.ToDateTime(strFirstDate, this.objTrend.objCurrentCultureInfo);
                        }
                        else
                        {
                            string strFormat = "dd/MM/yy HH:mm:ssfff";
                            dateTime = DateTime.ParseExact(strFirstDate, strFormat, this.objTrend.objCurrentCultureInfo);
                        }

                        // Field intCurve + 1 of the row belongs to curve intCurve, matching the
                        // order of the header names.
                        for (int intCurve = 0; intCurve < arrStrData.Length - 1; intCurve++)
                        {
                            // A value such as "12.5 °C" is split at the space into "12.5" and
                            // "°C", and the unit becomes the curve's Y-axis title; each row
                            // overwrites the title, so the last row's unit is the one shown.
                            if (arrStrData[intCurve + 1].Contains(" "))
                            {
                                arrStrSplit = arrStrData[intCurve + 1].Split(arrCharSplit1);
                                if (this.blnCanCompare == false)
                                {
                                    this.objTrend.chartControl1.Series[intCurve].YAxis.Title = arrStrSplit[1];
                                }
                                else
                                {
                                    this.objTrend.chartControl1.Series[intTotalCurve / 2 + intCurve].YAxis.Title = arrStrSplit[1];
                                }
                            }
                            else
                            {
                                // A value without a unit is placed in slot 0 so the parse below
                                // reads the same slot in both cases.
                                arrStrSplit[0] = arrStrData[intCurve + 1];
                            }

                            double dblTemp;
                            // NumberStyles.Any with the current culture's number format is used;
                            // text that doesn't parse adds no point and raises no error, so the
                            // curve just has a gap.
                            bool blnParse = double.TryParse(arrStrSplit[0], System.Globalization.NumberStyles.Any, this.objTrend.objCurrentCultureInfo.NumberFormat, out dblTemp);

                            if (blnParse == true)
                            {
                                if (this.blnCanCompare == false)
                                {
                                    this.objTrend.chartControl1.Series[intCurve].Points.Add(dateTime, dblTemp);
                                }
                                else
                                {
                                    this.objTrend.chartControl1.Series[intTotalCurve / 2 + intCurve].Points.Add(dateTime, dblTemp);
                                }
                            }
                        }

                        // Advances to the next row; null at end of file ends the loop.
                        str = sr.ReadLine();
                    }


                    //To determine whether to load the time in mm:ss or hh:mm:ss format
                    if (this.objTrend.blnCustomTime == true)
                    {
                        // Custom-time files enable the scale panel, which ShowOnlyTrendArea
                        // disables on entering history mode.
                        this.objTrend.pnlScale.Enabled = true;
                    }

                    // Load Trend File csv with Scale characterstics

                    if (this.objTrend.blnCustomTime == false)
                    {
                        // Non-custom files get a 60-second window from the file's first timestamp
                        // with a label every 10 seconds; a compare load sets this on the top axis
                        // instead of the primary one.
                        if (this.blnCanCompare == false)
                        {
                            this.objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "dd/MM/yy HH:mm:ss";
                            this.objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(60), 10, ChartDateTimeIntervalType.Seconds);
                        }
                        else
                        {
                            this.caSecXaxis.DateTimeFormat = "dd/MM/yy HH:mm:ss";
                            this.caSecXaxis.DateTimeRange = new ChartDateTimeRange(dtHistoryCompareStartTime, dtHistoryCompareStartTime.AddSeconds(60), 10, ChartDateTimeIntervalType.Seconds);
                        }
                    }
                    else
                    {
                        if (this.blnCanCompare == false)
                        {
                            // Custom-time files leave the axis formatting to the chart helper,
                            // given the primary or compare start time.
                            this.objTrend.objChartHelper.SetHistoryXaxisTimeFormat(dtHistoryStartTime);
                        }
                        else
                        {
                            this.objTrend.objChartHelper.SetHistoryCompareAxisTimeFormat(dtHistoryCompareStartTime);
                        }
                    }

                    // Marks a file as loaded, which LoadFile needs to allow a compare; it then
                    // turns on the legend and redraws.
                    this.objTrend.blnFileLoaded = true;
                    this.objTrend.chartControl1.ShowLegend = true;
                    this.objTrend.chartControl1.Redraw(true);
                    this.objTrend.chartControl1.Refresh();
                    return true;
                }
            }
            catch (NullReferenceException objEx)
            {
                // Each catch does the same thing: it logs the message and stack trace, shows the
                // load-failed message and returns false. LoadFile then resets the curves, and
                // Compare keeps blnCompareFileLoaded false.
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, objEx.Message + objEx.StackTrace);
                this.objTrend.objDlg.DTGMessageBox(this.objTrend.objHelper.GetTextFromResource("DTG_LOAD_FILE_FAILED"), MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, string.Empty, string.Empty, 0);
                return false;
            }
            catch (System.IndexOutOfRangeException objEx)
            {
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, objEx.Message + objEx.StackTrace);
                this.objTrend.objDlg.DTGMessageBox(this.objTrend.objHelper.GetTextFromResource("DTG_LOAD_FILE_FAILED"), MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, string.Empty, string.Empty, 0);
                return false;
            }
            catch (IOException objEx)
            {
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, objEx.Message + objEx.StackTrace);
                this.objTrend.objDlg.DTGMessageBox(this.objTrend.objHelper.GetTextFromResource("DTG_LOAD_FILE_FAILED"), MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, string.Empty, string.Empty, 0);
                return false;
            }
            catch (ArgumentException objEx)
            {
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, objEx.Message + objEx.StackTrace);
                this.objTrend.objDlg.DTGMessageBox(this.objTrend.objHelper.GetTextFromResource("DTG_LOAD_FILE_FAILED"), MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, string.Empty, string.Empty, 0);
                return false;
            }
            catch (FormatException objEx)
            {
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, objEx.Message + objEx.StackTrace);
                this.objTrend.objDlg.DTGMessageBox(this.objTrend.objHelper.GetTextFromResource("DTG_LOAD_FILE_FAILED"), MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, string.Empty, string.Empty, 0);
                return false;
            }
        }


        /// <summary>
        /// This method compares the file if it is currently displaying in the curve
        /// </summary>
        internal void Compare()
        {
            // A compare needs curves on the chart, normally from a primary LoadFile; with none,
            // only a message is shown.
            if (this.objTrend.chartControl1.Series.Count == 0)
            {
                this.objTrend.objDlg.DTGMessageBox(this.objTrend.objHelper.GetTextFromResource("DTGTREND_COMPARE_ACCESS"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, this.objTrend.objHelper.GetTextFromResource("Trend"), string.Empty, 0);
                return;
            }

            if (this.blnCompareFileLoaded == false)
            {
                // LoadDataFile runs only while no overlay exists, and its result becomes the
                // overlay flag, so a second Compare click loads nothing more.
                this.blnCompareFileLoaded = this.LoadDataFile();
            }

            if (this.blnCompareFileLoaded == true)
            {
                // After a successful overlay blnCanCompare is cleared, so the next LoadDataFile
                // call acts as a primary load; after a failure it stays set and a retry still
                // loads as a compare.
                this.blnCanCompare = false;
            }

            this.objTrend.chartControl1.Refresh();
        }

        /// <summary>
        /// This method Scrolls the trend bidirectionally.
        /// </summary>
        internal void AutoScrollTrend()
        {
            // Each call flips auto scroll. The image shows the action the next click will take:
            // Pause while scrolling runs, Play while it is stopped.
            this.objTrend.blnAutoScroll = ! this.objTrend.blnAutoScroll;

            if (this.objTrend.blnAutoScroll)
            {
                this.chartToolBarAutoScrollItem.Image = this.objTrend.objResourceServer.GetImage("Trend_Pause");
                this.chartToolBarAutoScrollItem.ToolTip = this.objTrend.objHelper.GetToolTip("DTGTREND_AUTOSCROLL_STOP");
            }
            else
            {
                this.chartToolBarAutoScrollItem.Image = this.objTrend.objResourceServer.GetImage("Trend_Play");
                this.chartToolBarAutoScrollItem.ToolTip = this.objTrend.objHelper.GetToolTip("DTGTREND_AUTOSCROLL_START");
            }
        }

        /// <summary>
        /// This method will cancel the Zoom operation.
        /// </summary>
        private void CancelZoom()
        {
            try
            {
                // Restores the unzoomed view and then repaints. Only IndexOutOfRangeException is
                // swallowed; any other exception reaches SwitchMode or LoadFile.
                ChartCommands.ResetZooming.Execute(this.objTrend.chartControl1, "");
                this.objTrend.chartControl1.Refresh();
                this.objTrend.chartControl1.Redraw(true);
            }
            catch (IndexOutOfRangeException)
            {
                //Ignore an OutOfRange Exception on Reset Zoom
            }
        }

        /// <summary>
        /// This method check for the Compare file is created basedon the Curve Name
        /// </summary>
        private bool CheckForCompare(string[] arrStrData)
        {
            // Copies the names after the first header field into a fresh five-slot array, so a
            // sixth name raises IndexOutOfRangeException, which LoadDataFile reports as a failed
            // load.
            this.arrstrCompareCurves = new string[5];
            for (int i = 0; i < arrStrData.Length - 1; i++)
            {
                this.arrstrCompareCurves[i] = arrStrData[i + 1];
            }

            // Both name arrays are created with five slots, so the length test holds whenever
            // compare is allowed. string.Equals treats two nulls as equal, so unused slots match.
            // For example "Time;Temp;Flow" against "Time;Flow;Temp" fails at slot 0.
            if (this.blnCanCompare == true && this.arrstrCompareCurves.Length == this.arrstrCurveNames.Length)
            {
                for (int i = 0; i < this.arrstrCompareCurves.Length - 1; i++)
                {
                    if (string.Equals(this.arrstrCurveNames[i], this.arrstrCompareCurves[i]) == false)
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        #region TOOLBAR FUNCTIONS

        /// <summary>
        ///  Show Trend Values 
        /// </summary>
        private void ShowTrendValues()
        {
            // Anchors the trend area to all four sides again so it resizes with the control after
            // the history layout used Dock.Fill.
            this.objTrend.grpTrendArea.Anchor = ((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));

            // Relies on ShowOnlyTrendArea having stored the width first; the values group and the
            // trend area then take that same width.
            this.objTrend.Width = this.intTempWidth; // To reduce the width to that of the earlier when History was clicked
            this.objTrend.grpTrendValues.Width = this.objTrend.Width;
            this.objTrend.grpTrendValues.Visible = true;
            this.objTrend.grpTrendArea.Width = this.objTrend.grpTrendValues.Width; // change the width of the child groupbox too
            // The trend area fills the height left below the values group, minus a 10-pixel
            // margin; for example 400 - 120 - 10 gives 270.
            this.objTrend.grpTrendArea.Height = this.objTrend.Height - this.objTrend.grpTrendValues.Height - 10; // shorten the trend area

            // change the legend property of the Control
            this.objTrend.chartControl1.ShowLegend = false;

            // The polling panel is shown only for normal time, and the scale panel is enabled only
            // for custom time.
            this.objTrend.pnlPollingTime.Visible = !this.objTrend.blnCustomTime;
            this.objTrend.pnlScale.Enabled = this.objTrend.blnCustomTime;
            
        }

        /// <summary>
        /// Show only the Trend area
        /// </summary>
        private void ShowOnlyTrendArea()
        {
            // The history layout hides the values group, lets the trend area fill the control,
            // clears all series, moves the legend to the top and hides the polling panel.
            this.objTrend.grpTrendValues.Visible = false;            
            
            this.objTrend.grpTrendArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objTrend.chartControl1.Series.Clear();
         
            this.objTrend.chartControl1.LegendPosition = ChartDock.Top;
            
            this.objTrend.pnlPollingTime.Visible = false;


            // The width is saved before anything can change it, so ShowTrendValues can bring it
            // back when leaving history mode.
            this.intTempWidth = this.objTrend.Width;// Do not cut the value of the original width

            if (this.objTrend.blnCustomTime == true)
            {
                // The scale panel stays disabled in history mode until LoadDataFile enables it for
                // a custom-time file.
                this.objTrend.pnlScale.Enabled = false;
            }
        }
        #endregion
       
        /// <summary>
        ///  Method to print
        /// </summary>
        internal void ShowPreviewAndPrint()
        {
            // So that the print dialog does not appear twice on clicking the Print button
            this.pdPrintDialog = new PrintDialog();
            // Both dialogs share the chart's PrintDocument. The preview renders first, and its own
            // print request is then sent through the print dialog by Document_BeginPrint.
            this.ppdPrintPreviewDlg = new PrintPreviewDialog();

            try
            {
                this.pdPrintDialog.Document = this.objTrend.chartControl1.PrintDocument;
                // Fresh page settings on every call, so nothing changed in a previous print
                // carries over to this one.
                this.pdPrintDialog.Document.DefaultPageSettings = new PageSettings();
                this.ppdPrintPreviewDlg.Document = pdPrintDialog.Document;
                
                // The chart's PrintDocument is the same object across calls, so the handler is
                // removed before it is added, which keeps it attached only once.
                this.ppdPrintPreviewDlg.Document.BeginPrint -= new PrintEventHandler(Document_BeginPrint);
                this.ppdPrintPreviewDlg.Document.BeginPrint += new PrintEventHandler(Document_BeginPrint);

                // The preview's first BeginPrint is for rendering the preview and must not be
                // turned into a print dialog.
                this.blnLoading = true;

                // Printer and I/O errors from the preview are only written to the trace; the user
                // sees no message box.
                this.ppdPrintPreviewDlg.ShowDialog();
            }
            catch (DriveNotFoundException objEx)
            {
                // Add exceptions to trace and not show for normal message box

                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, objEx.Message + objEx.StackTrace);
            }
            catch (InvalidPrinterException objEx)
            {
                // Add exceptions to trace and not show for normal message box

                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, objEx.Message + objEx.StackTrace);
            }
            catch (IOException objEx)
            {
                // Add exceptions to trace and not show for normal message box

                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, objEx.Message + objEx.StackTrace);
            }
            catch (InvalidOperationException objEx)
            {
                // Add exceptions to trace and not show for normal message box

                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, objEx.Message + objEx.StackTrace);
            }
            finally
            {
                // Both dialogs are disposed on every path, including after a caught exception; the
                // fields keep referring to the disposed objects until the next call replaces them.
                this.ppdPrintPreviewDlg.Dispose();
                this.pdPrintDialog.Dispose();
            }
        }

        // So that the print dialog does not appear twice on clicking the Print button
        private void Document_BeginPrint(object sender, PrintEventArgs e)
        {
            // Skips the nested BeginPrint raised by the Print call made below; no flags change for
            // it.
            if (this.blnblnRecursionPrint) // to take care of recursive print call in Document_BeginPrint
            {
                return;
            }

            // Any BeginPrint after the preview has rendered is a real print request. It is
            // cancelled and repeated through the print dialog, so the user can choose the printer
            // first.
            if (this.blnLoading == false)
            {
                e.Cancel = true;

                if (pdPrintDialog.ShowDialog() == DialogResult.OK)
                {
                    this.blnblnRecursionPrint = true; 
                    this.pdPrintDialog.Document.Print();
                    this.blnblnRecursionPrint = false;
                }
            }

            // Cleared on every non-nested call, so only the first BeginPrint after the preview
            // opens is let through unchanged.
            this.blnLoading = false;
        }

        #region METHODS FOR ZOOMING

        internal void ScrollLeftInChangedScale()
        {
            try
            {
                // Moves the primary time window back by 10% of its width and picks the label unit
                // from that width. Example: a 3600-second window moves 360 s back with labels
                // every 720 s; 25 s moves 2 s because the division is integer.
                ChartAxis caPrimaryAxis = this.objTrend.chartControl1.PrimaryXAxis;

                DateTime dtTempStart = caPrimaryAxis.DateTimeRange.Start;
                DateTime dtTempEnd = caPrimaryAxis.DateTimeRange.End;

                TimeSpan span = dtTempEnd - dtTempStart;

                Int64 intScalingFactor = Convert.ToInt64(span.TotalSeconds);
                // The 10% step is truncated by integer division; windows narrower than 10 seconds
                // give a step of 0 and don't move.
                Int64 intScrollThickness = intScalingFactor * 10 / 100;

                if (intScalingFactor < 1)
                {
                    intScalingFactor = 1;
                }

                if (intScalingFactor < 1)
                {
                    this.objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtTempStart.AddSeconds(-intScrollThickness), dtTempEnd.AddSeconds(-intScrollThickness), intScalingFactor / 5, ChartDateTimeIntervalType.Seconds);
                }
                else if (intScalingFactor > 1 && intScalingFactor < 24 * 60 * 60)
                {
                    // Windows up to a day keep second labels at a fifth of the width.
                    this.objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtTempStart.AddSeconds(-intScrollThickness), dtTempEnd.AddSeconds(-intScrollThickness), intScalingFactor / 5, ChartDateTimeIntervalType.Seconds);
                }
                else if (intScalingFactor >= 24 * 60 * 60 && intScalingFactor < 7 * 24 * 60 * 60)
                {
                    // From one day to under a week the labels use a day interval and the "MMM-dd
                    // HH:mm" format.
                    this.objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd HH:mm";
                    this.objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtTempStart.AddSeconds(-intScrollThickness), dtTempEnd.AddSeconds(-intScrollThickness), 1, ChartDateTimeIntervalType.Days);
                }
                else if (intScalingFactor >= 7 * 24 * 60 * 60 && intScalingFactor < 30 * 24 * 60 * 60)
                {
                    // From one week to under 30 days the labels use a week interval and the
                    // "MMM-dd" format.
                    this.objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd";
                    this.objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtTempStart.AddSeconds(-intScrollThickness), dtTempEnd.AddSeconds(-intScrollThickness), 1, ChartDateTimeIntervalType.Weeks);
                }
                else if (intScalingFactor >= 30 * 24 * 60 * 60 && intScalingFactor < 390 * 24 * 60 * 60)
                {
                    // From 30 to under 390 days the labels step by months, and past that by years;
                    // these two branches keep the current DateTimeFormat.
                    this.objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtTempStart.AddSeconds(-intScrollThickness), dtTempEnd.AddSeconds(-intScrollThickness), 1, ChartDateTimeIntervalType.Months);
                }
                else if (intScalingFactor >= 390 * 24 * 60 * 60)
                {
                    this.objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtTempStart.AddSeconds(-intScrollThickness), dtTempEnd.AddSeconds(-intScrollThickness), 1, ChartDateTimeIntervalType.Years);
                }

            }
            catch (FormatException objEx)
            {
                // Only FormatException is caught and traced; the range is left as it was before
                // the failing step.
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, objEx.Message + objEx.StackTrace);
            }
        }

        internal void ScrollRightInChangedScale()
        {
            try
            {
                // Mirror of ScrollLeftInChangedScale: the window moves forward by 10% of its
                // width, with the same width bands for the label unit.
                ChartAxis caPrimaryAxis = this.objTrend.chartControl1.PrimaryXAxis;

                DateTime dtTempStart = caPrimaryAxis.DateTimeRange.Start;
                DateTime dtTempEnd = caPrimaryAxis.DateTimeRange.End;

                TimeSpan span = dtTempEnd - dtTempStart;

                Int64 intScalingFactor = Convert.ToInt64(span.TotalSeconds);
                // Same integer 10% step as the left scroll; for example 3600 s moves 360 s
                // forward.
                Int64 intScrollThickness = intScalingFactor * 10 / 100;

                if (intScalingFactor < 1)
                {
                    intScalingFactor = 1;
                }

                if (intScalingFactor < 1)
                {
                    this.objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtTempStart.AddSeconds(+intScrollThickness), dtTempEnd.AddSeconds(+intScrollThickness), intScalingFactor / 5, ChartDateTimeIntervalType.Seconds);
                }
                else if (intScalingFactor > 1 && intScalingFactor < 24 * 60 * 60)
                {
                    this.objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtTempStart.AddSeconds(+intScrollThickness), dtTempEnd.AddSeconds(+intScrollThickness), intScalingFactor / 5, ChartDateTimeIntervalType.Seconds);
                }
                else if (intScalingFactor >= 24 * 60 * 60 && intScalingFactor < 7 * 24 * 60 * 60)
                {
                    this.objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd HH:mm";
                    this.objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtTempStart.AddSeconds(+intScrollThickness), dtTempEnd.AddSeconds(+intScrollThickness), 1, ChartDateTimeIntervalType.Days);
                }
                else if (intScalingFactor >= 7 * 24 * 60 * 60 && intScalingFactor < 30 * 24 * 60 * 60)
                {
                    this.objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd";
                    this.objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtTempStart.AddSeconds(+intScrollThickness), dtTempEnd.AddSeconds(+intScrollThickness), 1, ChartDateTimeIntervalType.Weeks);
                }
                else if (intScalingFactor >= 30 * 24 * 60 * 60 && intScalingFactor < 390 * 24 * 60 * 60)
                {
                    this.objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtTempStart.AddSeconds(+intScrollThickness), dtTempEnd.AddSeconds(+intScrollThickness), 1, ChartDateTimeIntervalType.Months);
                }
                else if (intScalingFactor >= 390 * 24 * 60 * 60)
                {
                    this.objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtTempStart.AddSeconds(+intScrollThickness), dtTempEnd.AddSeconds(+intScrollThickness), 1, ChartDateTimeIntervalType.Years);
                }

            }
            catch (FormatException objEx)
            {
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, objEx.Message + objEx.StackTrace);
            }
        }

        /// <summary>
        /// This method is to scroll left the trend on the time scale  
        /// </summary>
        internal void ScrollLeft()
        {
            ChartAxis caPrimaryAxis;
            //To Scroll Compare PrimaryAxis
            ChartAxis caSecAxis = null;

            // The compare axis moves along only in history mode with an overlay loaded, so both
            // files' windows stay shifted by the same amount.
            caPrimaryAxis = this.objTrend.chartControl1.PrimaryXAxis;

            if (this.objTrend.blnHistory == true && this.blnCompareFileLoaded == true)
            {
                caSecAxis = this.caSecXaxis;
            }


            // For normal time the step is 10% of dblTimeScope and the label interval is the scope
            // divided by intXAxisIntervals. Example: a scope of 60 s with 6 intervals moves 6 s
            // with labels every 10 s.
            if (this.objTrend.blnCustomTime == false)
            {
                caPrimaryAxis.DateTimeRange = new ChartDateTimeRange(caPrimaryAxis.DateTimeRange.Start.AddSeconds(-this.objTrend.dblTimeScope * 0.1),
                                                                  caPrimaryAxis.DateTimeRange.End.AddSeconds(-this.objTrend.dblTimeScope * 0.1),
                                                                  this.objTrend.dblTimeScope / this.objTrend.intXAxisIntervals,
                                                                  ChartDateTimeIntervalType.Seconds);

                if (caSecAxis != null)
                {
                    caSecAxis.DateTimeRange = new ChartDateTimeRange(caSecAxis.DateTimeRange.Start.AddSeconds(-this.objTrend.dblTimeScope * 0.1),
                                                                     caSecAxis.DateTimeRange.End.AddSeconds(-this.objTrend.dblTimeScope * 0.1),
                                                                     this.objTrend.dblTimeScope/ this.objTrend.intXAxisIntervals,
                                                                     ChartDateTimeIntervalType.Seconds);
                }

               
            }
            else
            {
                // For custom time the step depends on the selected X-axis format. Cases 0 to 6
                // move by 100 ms, 1.5 s, 6 s, 360 s, 144 minutes, 3 days and 39 days; any other
                // index, such as -1 with nothing selected, moves nothing.
                switch (this.objTrend.cmbXAxisFormat.SelectedIndex)
                {
                    case 0: //milliseconds(100)
                        caPrimaryAxis.DateTimeRange = new ChartDateTimeRange(caPrimaryAxis.DateTimeRange.Start.AddMilliseconds(-100),
                                                                     caPrimaryAxis.DateTimeRange.End.AddMilliseconds(-100),
                                                                     100,
                                                                     ChartDateTimeIntervalType.Milliseconds);


                        if (caSecAxis != null)
                        {
                            caSecAxis.DateTimeRange = new ChartDateTimeRange(caSecAxis.DateTimeRange.Start.AddMilliseconds(-100),
                                                                             caSecAxis.DateTimeRange.End.AddMilliseconds(-100),
                                                                             100,
                                                                             ChartDateTimeIntervalType.Milliseconds);
                        }
                        break;

                    case 1: //seconds(3)
                        caPrimaryAxis.DateTimeRange = new ChartDateTimeRange(caPrimaryAxis.DateTimeRange.Start.AddSeconds(-1.5),
                                                                     caPrimaryAxis.DateTimeRange.End.AddSeconds(-1.5),
                                                                     5,
                                                                     ChartDateTimeIntervalType.Seconds);


                        if (caSecAxis != null)
                        {
                            caSecAxis.DateTimeRange = new ChartDateTimeRange(caSecAxis.DateTimeRange.Start.AddSeconds(-1.5),
                                                                             caSecAxis.DateTimeRange.End.AddSeconds(-1.5),
                                                                             5,
                                                                             ChartDateTimeIntervalType.Seconds);
                        }
                        break;

                    case 2: //seconds(30)
                        caPrimaryAxis.DateTimeRange = new ChartDateTimeRange(caPrimaryAxis.DateTimeRange.Start.AddSeconds(-6),
                                                                     caPrimaryAxis.DateTimeRange.End.AddSeconds(-6),
                                                                     5,
                                                                     ChartDateTimeIntervalType.Seconds);

                        if (caSecAxis != null)
                        {
                            caSecAxis.DateTimeRange = new ChartDateTimeRange(caSecAxis.DateTimeRange.Start.AddSeconds(-6),
                                                                             caSecAxis.DateTimeRange.End.AddSeconds(-6),
                                                                             5,
                                                                             ChartDateTimeIntervalType.Seconds);
                        }
                        break;

                    case 3: //minutes(5)
                        // 360 s is six minutes, the step used for the minute-based format.
                        caPrimaryAxis.DateTimeRange = new ChartDateTimeRange(caPrimaryAxis.DateTimeRange.Start.AddSeconds(-360),
                                                                     caPrimaryAxis.DateTimeRange.End.AddSeconds(-360),
                                                                     5,
                                                                     ChartDateTimeIntervalType.Minutes);

                        if (caSecAxis != null)
                        {
                            caSecAxis.DateTimeRange = new ChartDateTimeRange(caSecAxis.DateTimeRange.Start.AddSeconds(-360),
                                                                             caSecAxis.DateTimeRange.End.AddSeconds(-360),
                                                                             5,
                                                                             ChartDateTimeIntervalType.Minutes);
                        }
                        break;

                    case 4: //Hours(2)
                        // 144 * 60 s is 144 minutes, that is 2.4 hours, with a label every 2
                        // hours.
                        caPrimaryAxis.DateTimeRange = new ChartDateTimeRange(caPrimaryAxis.DateTimeRange.Start.AddSeconds(-144 * 60),
                                                                     caPrimaryAxis.DateTimeRange.End.AddSeconds(-144 * 60),
                                                                     2,
                                                                     ChartDateTimeIntervalType.Hours);

                        if (caSecAxis != null)
                        {
                            caSecAxis.DateTimeRange = new ChartDateTimeRange(caSecAxis.DateTimeRange.Start.AddSeconds(-144 * 60),
                                                                             caSecAxis.DateTimeRange.End.AddSeconds(-144 * 60),
                                                                             2,
                                                                             ChartDateTimeIntervalType.Hours);
                        }
                        break;

                    case 5: //Days(3)
                        caPrimaryAxis.DateTimeRange = new ChartDateTimeRange(caPrimaryAxis.DateTimeRange.Start.AddSeconds(-3 * 24 * 60 * 60),
                                                                     caPrimaryAxis.DateTimeRange.End.AddSeconds(-3 * 24 * 60 * 60),
                                                                     3,
                                                                     ChartDateTimeIntervalType.Days);

                        if (caSecAxis != null)
                        {
                            caSecAxis.DateTimeRange = new ChartDateTimeRange(caSecAxis.DateTimeRange.Start.AddSeconds(-3 * 24 * 60 * 60),
                                                                             caSecAxis.DateTimeRange.End.AddSeconds(-3 * 24 * 60 * 60),
                                                                             3,
                                                                             ChartDateTimeIntervalType.Days);
                        }
                        break;

                    case 6: //Months(3)
                        // The month format moves by a fixed 39 days, counted in seconds, with a
                        // label every month.
                        caPrimaryAxis.DateTimeRange = new ChartDateTimeRange(caPrimaryAxis.DateTimeRange.Start.AddSeconds(-39 * 24 * 60 * 60),
                                                                     caPrimaryAxis.DateTimeRange.End.AddSeconds(-39 * 24 * 60 * 60),
                                                                     1,
                                                                     ChartDateTimeIntervalType.Months);

                        if (caSecAxis != null)
                        {
                            caSecAxis.DateTimeRange = new ChartDateTimeRange(caSecAxis.DateTimeRange.Start.AddSeconds(-39 * 24 * 60 * 60),
                                                                             caSecAxis.DateTimeRange.End.AddSeconds(-39 * 24 * 60 * 60),
                                                                             1,
                                                                             ChartDateTimeIntervalType.Months);
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// This method is to scroll right the trend with respect to time scale
        /// </summary>
        internal void ScrollRight()
        {
            ChartAxis caPrimaryAxis;
            //To Scroll Compare PrimaryAxis
            ChartAxis caSecAxis =null;

            // Mirror of ScrollLeft: the same axes and step sizes, applied forwards.
            caPrimaryAxis = this.objTrend.chartControl1.PrimaryXAxis;

            if (this.objTrend.blnHistory == true && this.blnCompareFileLoaded == true)
            {
                caSecAxis = this.caSecXaxis;         
            }

            if (this.objTrend.blnCustomTime == false)
            {
                // Example for normal time: a 60-second scope with 6 intervals moves both windows 6
                // s forward with labels every 10 s.
                caPrimaryAxis.DateTimeRange = new ChartDateTimeRange(caPrimaryAxis.DateTimeRange.Start.AddSeconds(this.objTrend.dblTimeScope * 0.1),
                                                                 caPrimaryAxis.DateTimeRange.End.AddSeconds(this.objTrend.dblTimeScope * 0.1),
                                                                 this.objTrend.dblTimeScope/ this.objTrend.intXAxisIntervals,
                                                                 ChartDateTimeIntervalType.Seconds);

                if (caSecAxis != null)
                {
                    caSecAxis.DateTimeRange = new ChartDateTimeRange(caSecAxis.DateTimeRange.Start.AddSeconds(this.objTrend.dblTimeScope * 0.1),
                                                                     caSecAxis.DateTimeRange.End.AddSeconds(this.objTrend.dblTimeScope * 0.1),
                                                                     this.objTrend.dblTimeScope/ this.objTrend.intXAxisIntervals,
                                                                     ChartDateTimeIntervalType.Seconds);
                }
            }
            else
            {
                // Same per-format steps as ScrollLeft, added instead of subtracted; an unselected
                // combo moves nothing.
                switch (this.objTrend.cmbXAxisFormat.SelectedIndex)
                {
                    case 0: //milliseconds(100)
                        caPrimaryAxis.DateTimeRange = new ChartDateTimeRange(caPrimaryAxis.DateTimeRange.Start.AddMilliseconds(100),
                                                                     caPrimaryAxis.DateTimeRange.End.AddMilliseconds(100),
                                                                     100,
                                                                     ChartDateTimeIntervalType.Milliseconds);

                        if (caSecAxis != null)
                        {
                            caSecAxis.DateTimeRange = new ChartDateTimeRange(caSecAxis.DateTimeRange.Start.AddMilliseconds(100),
                                                                              caSecAxis.DateTimeRange.End.AddMilliseconds(100),
                                                                              100,
                                                                              ChartDateTimeIntervalType.Milliseconds);
                        }
                        break;

                    case 1: //seconds(3)
                        caPrimaryAxis.DateTimeRange = new ChartDateTimeRange(caPrimaryAxis.DateTimeRange.Start.AddSeconds(1.5),
                                                                     caPrimaryAxis.DateTimeRange.End.AddSeconds(1.5),
                                                                     5,
                                                                     ChartDateTimeIntervalType.Seconds);

                        if (caSecAxis != null)
                        {
                            caSecAxis.DateTimeRange = new ChartDateTimeRange(caSecAxis.DateTimeRange.Start.AddSeconds(1.5),
                                                                             caSecAxis.DateTimeRange.End.AddSeconds(1.5),
                                                                             5,
                                                                             ChartDateTimeIntervalType.Seconds);
                        }
                        break;

                    case 2: //seconds(30)
                        caPrimaryAxis.DateTimeRange = new ChartDateTimeRange(caPrimaryAxis.DateTimeRange.Start.AddSeconds(6),
                                                                     caPrimaryAxis.DateTimeRange.End.AddSeconds(6),
                                                                     5,
                                                                     ChartDateTimeIntervalType.Seconds);

                        if (caSecAxis != null)
                        {
                            caSecAxis.DateTimeRange = new ChartDateTimeRange(caSecAxis.DateTimeRange.Start.AddSeconds(6),
                                                                             caSecAxis.DateTimeRange.End.AddSeconds(6),
                                                                             5,
                                                                             ChartDateTimeIntervalType.Seconds);
                        }
                        break;

                    case 3: //minutes(5)
                        caPrimaryAxis.DateTimeRange = new ChartDateTimeRange(caPrimaryAxis.DateTimeRange.Start.AddSeconds(360),
                                                                     caPrimaryAxis.DateTimeRange.End.AddSeconds(360),
                                                                     5,
                                                                     ChartDateTimeIntervalType.Minutes);


                        if (caSecAxis != null)
                        {
                            caSecAxis.DateTimeRange = new ChartDateTimeRange(caSecAxis.DateTimeRange.Start.AddSeconds(360),
                                                                             caSecAxis.DateTimeRange.End.AddSeconds(360),
                                                                             5,
                                                                             ChartDateTimeIntervalType.Minutes);
                        }
                        break;

                    case 4: //Hours(2)
                        caPrimaryAxis.DateTimeRange = new ChartDateTimeRange(caPrimaryAxis.DateTimeRange.Start.AddSeconds(144 * 60),
                                                                     caPrimaryAxis.DateTimeRange.End.AddSeconds(144 * 60),
                                                                     2,
                                                                     ChartDateTimeIntervalType.Hours);


                        if (caSecAxis != null)
                        {
                            caSecAxis.DateTimeRange = new ChartDateTimeRange(caSecAxis.DateTimeRange.Start.AddSeconds(144 * 60),
                                                                             caSecAxis.DateTimeRange.End.AddSeconds(144 * 60),
                                                                             2,
                                                                             ChartDateTimeIntervalType.Hours);
                        }
                        break;

                    case 5: //Days(3)
                        caPrimaryAxis.DateTimeRange = new ChartDateTimeRange(caPrimaryAxis.DateTimeRange.Start.AddSeconds(3 * 24 * 60 * 60),
                                                                     caPrimaryAxis.DateTimeRange.End.AddSeconds(3 * 24 * 60 * 60),
                                                                     3,
                                                                     ChartDateTimeIntervalType.Days);


                        if (caSecAxis != null)
                        {
                            caSecAxis.DateTimeRange = new ChartDateTimeRange(caSecAxis.DateTimeRange.Start.AddSeconds(3 * 24 * 60 * 60),
                                                                             caSecAxis.DateTimeRange.End.AddSeconds(3 * 24 * 60 * 60),
                                                                             3,
                                                                             ChartDateTimeIntervalType.Days);
                        }
                        break;

                    case 6: //Months(3)
                        caPrimaryAxis.DateTimeRange = new ChartDateTimeRange(caPrimaryAxis.DateTimeRange.Start.AddSeconds(39 * 24 * 60 * 60),
                                                                         caPrimaryAxis.DateTimeRange.End.AddSeconds(39 * 24 * 60 * 60),
                                                                         1,
                                                                         ChartDateTimeIntervalType.Months);

                        if (caSecAxis != null)
                        {
                            caSecAxis.DateTimeRange = new ChartDateTimeRange(caSecAxis.DateTimeRange.Start.AddSeconds(39 * 24 * 60 * 60),
                                                                             caSecAxis.DateTimeRange.End.AddSeconds(39 * 24 * 60 * 60),
                                                                             1,
                                                                             ChartDateTimeIntervalType.Months);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// This method is to trigger a Zoom Out in X and Y axes
        /// </summary>
        internal void ZoomOut()
        {
            // Runs the chart's own zoom-out command; SetToolBar offers this item only in online
            // mode, where chart zooming is enabled.
            ChartCommands.ZoomOut.Execute(this.objTrend.chartControl1, string.Empty);
        }

        /// <summary>
        /// This method is to trigger a Zoom In in X and Y axes
        /// </summary>
        internal void ZoomIn()
        {
            // Runs the chart's own zoom-in command; CancelZoom undoes its effect through
            // ResetZooming.
            ChartCommands.ZoomIn.Execute(this.objTrend.chartControl1, string.Empty);
        }
        #endregion
    }
}
