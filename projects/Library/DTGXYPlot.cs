/*
 * Wraps a Syncfusion ChartControl in a user control that plots up to six XY curves, either as
 * lines or as histogram columns. Callers call Reset or start directly with AddCurve, which hands
 * back a zero-based series index, and then feed points through DrawCurve with that index. The host
 * wires the control in through IRegUnregister.Register, which stores the resource and applet
 * managers and rebuilds the toolbar with translated tooltips. IView.SetAppletItemManagRef
 * subscribes to culture, connection and user-level items; IView.NotifyChanged later reads them
 * back to pick the image of the read button. The toolbar offers CSV export, print with preview,
 * and an optional button that raises ReadCurveFromDevice.
 */
namespace DRAVEVIO.DTM500.Library
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using Syncfusion.Drawing;
    using Syncfusion.Windows.Forms.Chart;
    
    public sealed class DTGXYPlot : UserControl, IRegUnregister, IView
    {
        /// <summary>
        /// Decides whether strChartTitle is shown in Titles[0]; the text itself is kept in
        /// strChartTitle even while hidden, so it can be put back.
        /// </summary>
        bool blnVisibleChartTitle = true;
        string strChartTitle = string.Empty;
        /// <summary>
        /// Counts curves added by AddCurve since the last Reset or first add; it is both the
        /// palette index for the next series and, after the increment, one more than the index
        /// returned to the caller. Series that Reset adds, or that InitializeComponent sets up, are
        /// not counted, so the first AddCurve removes them.
        /// </summary>
        int intCurveCount;
        /// <summary>
        /// Wish for legend check boxes from VisibleLegendCheckBox; AddCurve honours it only for two
        /// or three curves.
        /// </summary>
        bool blnShowLegendCheckBox;
        /// <summary>
        /// Read by AddNewSeries, so it fixes the type of every series created after it is set.
        /// </summary>
        bool blnHistogram;
        /// <summary>
        /// strTemp, blnTemp and clrTemp only hold the values of the obsolete properties; nothing on
        /// the chart reads them.
        /// </summary>
        string strTemp = string.Empty;
        bool blnTemp;
        /// <summary>
        /// Source name passed to every trace message; the Histogram setter switches it between the
        /// two spellings.
        /// </summary>
        string strControlName = "DTGXYPlot";
        Color clrTemp = Color.FromArgb(240, 240, 240);
        /// <summary>
        /// Receives the country code read from the host in RegisterForCultureInfo and is then
        /// turned into the thread culture.
        /// </summary>
        int intCountryCode = 1033;

        /// <summary>
        /// Matches the six entries of CustomPalette set in InitializeComponent; AddNewSeries
        /// indexes that palette with intCurveCount, so the two must stay in step or Array.GetValue
        /// throws IndexOutOfRangeException.
        /// </summary>
        const int MAX_CURVES = 6;
    
        /// <summary>
        /// Shared trace sink; every caught exception in this class is logged here with message and
        /// stack trace rather than rethrown.
        /// </summary>
        private static DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// Resource provider handed in by Register and cleared by UnRegister; while it is null
        /// FormToolbar leaves the tooltips empty.
        /// </summary>
        private IResource objParent;

        private IResourceServer objResourceServer;

        /// <summary>
        /// Applet item manager stored by Register; RegisterForCultureInfo, RegisterConnectState,
        /// RegisterUserLevels and NotifyChanged all go through it.
        /// </summary>
        private IAppletItemManager objAppletRef;

        private ICComDlg objComDlg;

        private IDlg objDlg;

        /// <summary>
        /// Handle of the country-code item, filled by GetItemHandle and then used to read the
        /// value.
        /// </summary>
        private int intPrivCountryCodeHdl;

        /// <summary>
        /// Set just before the preview dialog opens so Document_BeginPrint lets the preview's own
        /// rendering pass through; Document_BeginPrint clears it again on each pass.
        /// </summary>
        private bool blnLoading;

        /// <summary>
        /// Lets the nested Print call inside Document_BeginPrint pass straight through instead of
        /// cancelling and opening the print dialog a second time.
        /// </summary>
        private bool blnRecursion;

        /// <summary>
        /// Read only inside FormToolbar, so changing VisibleUploadButton shows up on the toolbar
        /// only when FormToolbar runs again, as it does in Register.
        /// </summary>
        bool blnUploadButtonVisible;
        /// <summary>
        /// These toolbar items are created once and added back on every FormToolbar call after the
        /// toolbar has been cleared.
        /// </summary>
        ChartToolBarItem chartToolBarSaveItem = new ChartToolBarItem();
        ChartToolBarSplitter chartToolBarSplitter1 = new ChartToolBarSplitter();
        ChartToolBarItem chartToolBarPrintItem = new ChartToolBarItem();
        ChartToolBarItem chartToolBarReadItem = new ChartToolBarItem();
        /// <summary>
        /// View handle given by the host in SetAppletItemManagRef and passed on to each item
        /// registration.
        /// </summary>
        private int intViewHandle;
        /// <summary>
        /// Handles filled by the registrations; NotifyChanged reads the current value through them
        /// into intConnectStatus and intUserLevelValue.
        /// </summary>
        private int intConnectHdl;
        private int intConnectStatus;
        private int intUserLevelHdl;
        private int intUserLevelValue;
        /// <summary>
        /// Both keep their enum default until the first matching notification arrives, and
        /// UpdateItemsOnUserLevelAndConnectStatus reads them together.
        /// </summary>
        private ConnectStates enmConnectStatus;
        private SV4USER enmUserLevels;
        /// <summary>
        /// Created anew on every print; the finally block in ShowPreviewAndPrint disposes the two
        /// dialogs, while these fields still point to them.
        /// </summary>
        private PrintPreviewDialog ppdPrintPreviewDlg;
        private PrintDialog pdPrintDialog;
        private PageSettings psPageSettings;
        /// <summary>
        /// Mirrors the LegendPosition property; the chart itself only knows Bottom and Right.
        /// </summary>
        EnumLegendPosition objLegendPos;

        private IContainer components;
        private ChartControl chartControl1;
        private ChartTitle chartTitle1;

        /// <summary>
        /// Raised by the read button with a null EventArgs, so handlers must not use the second
        /// argument.
        /// </summary>
        public event EventHandler ReadCurveFromDevice;

        #region Constructor
        /// <summary>
        /// InitializeComponent has to run first so chartControl1 exists, and objResourceServer has
        /// to be set before FormToolbar loads the toolbar images. objParent is still null here, so
        /// the toolbar built now carries no tooltips until Register builds it again.
        /// </summary>
        public DTGXYPlot()
        {    
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            objResourceServer = new ResourceServer();
            objComDlg = new ComDlg();
            objDlg = Dlg.GetInstance;
            FormToolbar();
            // Lets the chart library choose colour or monochrome output from the printer's
            // abilities.
            chartControl1.PrintColorMode = ChartPrintColorMode.CheckPrinter;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Only stores the flag; the read button is added or left out the next time FormToolbar
        /// rebuilds the toolbar.
        /// </summary>
        [Description("Show/Hide the Load from device button in Toolbar")]
        [Browsable(true), Category("DTGXYPlot")]
        public bool VisibleUploadButton
        {
            get
            {
                return blnUploadButtonVisible;
            }
            set
            {
                try
                {
                    blnUploadButtonVisible = value;
                }
                catch (ArgumentNullException)
                {
                }
            }        
        }

        /// <summary>
        /// Changes the interior colour and the type of only the first two existing series; later
        /// series keep their type. Curves added afterwards follow the flag through AddNewSeries.
        /// </summary>
        [Description("Change the control to Histogram")]	
        [Browsable(true), Category("DTGXYPlot")]
        public bool Histogram
	    {
            get
            {
                return blnHistogram;
            }
            set
            {
                try
                {
                    blnHistogram = value;
                    if (blnHistogram == true)
                    {
                        chartControl1.ChartInterior = new BrushInfo(Color.FromArgb(209, 209, 209));
                        if (chartControl1.Series.Count > 0)
                            chartControl1.Series[0].Type = ChartSeriesType.Column;
                        if (chartControl1.Series.Count > 1)
                            chartControl1.Series[1].Type = ChartSeriesType.Column;
                        strControlName = "DTGHistogram";
                    }
                    else
                    {
                        chartControl1.ChartInterior = new BrushInfo(Color.FromArgb(170, 170, 170));
                        if (chartControl1.Series.Count > 0)
                            chartControl1.Series[0].Type = ChartSeriesType.Line;
                        if (chartControl1.Series.Count > 1)
                            chartControl1.Series[1].Type = ChartSeriesType.Line;
                        strControlName = "DTGXYplot";
                    }
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Passes straight through to the chart's ShowToolbar.
        /// </summary>
        [Description("Show/Hide the toolbar")]
        [Browsable(true), Category("DTGXYPlot")]
        public bool VisibleToolbar
        {
		    get 
		    { 
        		return chartControl1.ShowToolbar;
		    }
		    set
		    {
                try
                {
                    chartControl1.ShowToolbar = value;
                }
                catch (ArgumentNullException)
                {
                }
		    }
        }

        /// <summary>
        /// The text is always stored, but it reaches Titles[0] only while the title is visible.
        /// Otherwise VisibleChartTitle writes it when it is turned back on.
        /// </summary>
        [Description("Title of the Chart")]
        [Browsable(true), Category("DTGXYPlot")]
        public string ChartName
        {
		    get 
		    {
			    return strChartTitle;
		    }
		    set 
		    {
                try
                {
                    strChartTitle = value;
                    if (blnVisibleChartTitle == true)
                    {
                        chartControl1.Titles[0].Text = strChartTitle;
                        this.chartControl1.Refresh();
                    }
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Any value other than Bottom places the legend on the right.
        /// </summary>
        [Description("Postion of the Legend")]	
        [Browsable(true), Category("DTGXYPlot")]
        public EnumLegendPosition LegendPosition
        {
            get
            {
                return objLegendPos;
            }
            set
            {
                try
                {
                    objLegendPos = value;
                    if (objLegendPos == EnumLegendPosition.Bottom)
                    {
                        chartControl1.LegendPosition = ChartDock.Bottom;
                    }
                    else
                    {
                        chartControl1.LegendPosition = ChartDock.Right;
                    }
                }
                catch (ArgumentNullException)
                {
                }
            }	
        }

        /// <summary>
        /// Applies at once, but every AddCurve sets the check boxes again: off for a single curve,
        /// and always on above three curves.
        /// </summary>
        [Description("Show/Hide the checkboxes of the Legend")]
        [Browsable(true), Category("DTGXYPlot")]
        public bool VisibleLegendCheckBox
        {
            get
            {
                return blnShowLegendCheckBox;
            }
            set
            {
                try
                {
                    blnShowLegendCheckBox = value;
                    chartControl1.Legend.VisibleCheckBox = blnShowLegendCheckBox;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Kept for backward compatibility; the value is stored in strTemp and has no effect.
        /// </summary>
        [Description("This property is now obsolete, used for backward compatability")]
        [Browsable(true), Category("DTGXYPlot")]
        public string GroupName
		{
            get
            {
                return strTemp;
            }
            set
            {
                try
                {
                    strTemp = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Besides the axis label, this text is the header written to the CSV export. In Register
        /// it is also looked up as a resource key and replaced by the translated text.
        /// </summary>
        [Description("Title for X-Axis")]	
        [Browsable(true), Category("DTGXYPlot")]
        public string XAxisTitle
        {
		    get 
		    { 
			    return chartControl1.PrimaryXAxis.Title;
		    }
		    set 
		    {
                try
                {
                    chartControl1.PrimaryXAxis.Title = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        [Description("Title for Y-Axis")]	
        [Browsable(true), Category("DTGXYPlot")]
        public string YAxisTitle
        {
		    get 
		    { 
			    return chartControl1.PrimaryYAxis.Title;
		    }
		    set 
		    {
                try
                {
                    chartControl1.PrimaryYAxis.Title = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Hiding writes an empty string into Titles[0] instead of hiding the title object; showing
        /// writes strChartTitle back.
        /// </summary>
        [Description("Show/Hide the Chart Title")]
        [Browsable(true), Category("DTGXYPlot")]
        public bool VisibleChartTitle
        {
		    get 
		    {
			    return blnVisibleChartTitle;
		    }
		    set 
		    {
                try
                {
                    blnVisibleChartTitle = value;
                    if (blnVisibleChartTitle == true)
                    {
                        chartControl1.Titles[0].Text = strChartTitle;
                        this.chartControl1.Refresh();
                    }
                    else
                    {
                        chartControl1.Titles[0].Text = string.Empty;
                        this.chartControl1.Refresh();
                    }
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Kept for backward compatibility; only stored in blnTemp.
        /// </summary>
        [Description("This property is now obsolete, used for backward compatability")]
        [Browsable(true), Category("DTGXYPlot")]
        public bool VisibleSeriesName
        {
		    get 
		    { 
			    return blnTemp;
		    }
		    set 
		    {
                try
                {
                    blnTemp = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        [Description("Show/Hide the legend")]
        [Browsable(true), Category("DTGXYPlot")]
        public bool VisibleLegend
        {
		    get 
		    { 
			    return chartControl1.ShowLegend;
		    }
		    set 
		    {
                try
                {
                    chartControl1.ShowLegend = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Both axis counts are fixed at zero and do not follow AddXAxis or AddYAxis.
        /// </summary>
        [Browsable(false), Category("DTGXYPlot")]
        public static int XAxisCount
        {
            get
            {
                return 0;
            }
        }

        [Browsable(false), Category("DTGXYPlot")]
        public static int YAxisCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the upper limit, not the number of curves added so far; intCurveCount holds
        /// that.
        /// </summary>
        [Description("Max possible curves")]
        [Browsable(true), Category("DTGXYPlot")]
        public static int CurveCount
        {
            get
            {
                return MAX_CURVES;
            }
        }

        /// <summary>
        /// The getter reports X zooming only; the setter switches X and Y together and redraws.
        /// </summary>
        [Description("Enable/Disable Zoom of the chart")]	
        [Browsable(true), Category("DTGXYPlot")]
        public bool EnableZoom
        {
		    get 
		    { 
			    return chartControl1.EnableXZooming;
		    }
		    set
		    {
                try
                {
                    chartControl1.EnableXZooming = value;
                    chartControl1.EnableYZooming = value;
                    this.chartControl1.Refresh();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// ChartBackColor and AreaColor share clrTemp, so setting one changes what the other
        /// returns; neither is applied to the chart.
        /// </summary>
        [Description("This property is now obsolete, used for backward compatability")]	
        [Browsable(true), Category("DTGXYPlot")]
        public Color ChartBackColor
        {
            get
            {
                return clrTemp;
            }
            set
            {
                try
                {
                    clrTemp = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        [Description("This property is now obsolete, used for backward compatability")]	
        [Browsable(true), Category("DTGXYPlot")]
        public Color AreaColor
        {
		    get 
		    { 
			    return clrTemp;
		    }
		    set 
		    {
                try
                {
                    clrTemp = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Shows the enabled load icon only when the user level is DOC or GDOC and the state is
        /// ONLINE; any other mix shows the ReadDisable image. Only the image is swapped here;
        /// ToolBar_ItemClick still raises the event on a click.
        /// </summary>
        private void UpdateItemsOnUserLevelAndConnectStatus()
        {
            if (((enmUserLevels == SV4USER.SV4_USER_DOC) || (enmUserLevels == SV4USER.SV4_USER_GDOC))
                && (enmConnectStatus == ConnectStates.ONLINE))
            {
                this.chartToolBarReadItem.Image = objResourceServer.GetIcon("load values from device").ToBitmap();
            }
            else
            {
                this.chartToolBarReadItem.Image = objResourceServer.GetImage("ReadDisable");
            }
        }

        /// <summary>
        /// Subscribes the view to the connection item and stores its handle in intConnectHdl.
        /// NotifyChanged recognises the resulting notifications by comparing lUserlong with the
        /// same ViewMessages value.
        /// </summary>
        private GeneralCodes RegisterConnectState()
        {
            return objAppletRef.fncRegisterViewAtAppletItem("&&private&&Connect", false, intViewHandle, ref intConnectHdl, (int)ViewMessages.APP_ITEM_NOTIFY_CONNECTION_STATE_CHANGED, 0);
        }

        /// <summary>
        /// Same pattern as RegisterConnectState for the user-level item, with the handle stored in
        /// intUserLevelHdl.
        /// </summary>
        private GeneralCodes RegisterUserLevels()
        {
            return (objAppletRef.fncRegisterViewAtAppletItem("&&private&&UserLevel", false, intViewHandle, ref intUserLevelHdl, (int)ViewMessages.APP_ITEM_SV4_USER_LEVEL, 0));
        }

        /// <summary>
        /// Returns the first non-OK code it meets. The thread culture changes only when both the
        /// handle lookup and the value read succeed.
        /// </summary>
        private GeneralCodes RegisterForCultureInfo()
        {
            GeneralCodes enmRetVal = GeneralCodes.Fail;

            enmRetVal = objAppletRef.GetItemHandle("&&private&&CountryCode", out intPrivCountryCodeHdl);

            if (enmRetVal == GeneralCodes.OK)
            {
                enmRetVal = objAppletRef.GetUIntValue(intPrivCountryCodeHdl, ref intCountryCode);
                if (enmRetVal == GeneralCodes.OK)
                {
                    // StringBuilder.Append(double) formats with this culture, so it decides the
                    // decimal separator in the CSV export. For example, 2.5 becomes "2,5" under a
                    // culture with a decimal comma, which the ';' field separator keeps apart from
                    // the next value.
                    Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(intCountryCode);
                }
            }
            return enmRetVal;
        }

        /// <summary>
        /// Opens the preview first; printing from inside the preview is routed through
        /// Document_BeginPrint, which asks for a printer before it prints.
        /// </summary>
        private void  ShowPreviewAndPrint()
        {
            pdPrintDialog = new PrintDialog();
            psPageSettings = new PageSettings();
            this.ppdPrintPreviewDlg = new PrintPreviewDialog();     
            try
            {
                ((PrintDocument)chartControl1.PrintDocument).DocumentName = chartControl1.Titles[0].Text;
                this.pdPrintDialog.Document = (PrintDocument)chartControl1.PrintDocument;
                this.pdPrintDialog.Document.DefaultPageSettings = psPageSettings;
                this.ppdPrintPreviewDlg.Document = pdPrintDialog.Document;
                // The PrintDocument belongs to the chart and outlives these dialogs, so the
                // handler is removed before it is added. Without this, each print would attach one
                // more handler.
                this.ppdPrintPreviewDlg.Document.BeginPrint -= new PrintEventHandler(Document_BeginPrint);
                this.ppdPrintPreviewDlg.Document.BeginPrint += new PrintEventHandler(Document_BeginPrint);
                // Must be set before ShowDialog, because the preview's render pass raises
                // BeginPrint as soon as the dialog opens.
                blnLoading = true;
                this.ppdPrintPreviewDlg.ShowDialog();
            }
            catch(DriveNotFoundException objException)
            {
                objDebugger.DTGTraceMessage(strControlName, Severity.Error, objException.Message + objException.StackTrace);
            }
            catch (InvalidPrinterException objException)
            {
                objDebugger.DTGTraceMessage(strControlName, Severity.Error, objException.Message + objException.StackTrace);
            }
            catch (IOException objException)
            {
                objDebugger.DTGTraceMessage(strControlName, Severity.Error, objException.Message + objException.StackTrace);
            }
            catch (InvalidOperationException objException)
            {
                objDebugger.DTGTraceMessage(strControlName, Severity.Error, objException.Message + objException.StackTrace);
            }
            finally
            {
                ppdPrintPreviewDlg.Dispose();
                pdPrintDialog.Dispose();
            }
        }

        /// <summary>
        /// Flow: the preview render arrives with blnLoading true and passes, then blnLoading is
        /// cleared. A later print from the preview arrives with blnLoading false, is cancelled, and
        /// opens the print dialog. On OK the document is printed again with blnRecursion set, and
        /// that nested BeginPrint returns at once without cancelling.
        /// </summary>
        void Document_BeginPrint(object sender, PrintEventArgs e)
        {
            if (blnRecursion)
                return;
            if (!blnLoading)
            {
                e.Cancel = true;
                if (this.pdPrintDialog.ShowDialog() == DialogResult.OK)
                {
                    blnRecursion = true;
                    this.pdPrintDialog.Document.Print();
                    blnRecursion = false;
                }
            }
            blnLoading = false;
        }

        /// <summary>
        /// Writes every series to a user-chosen CSV file, using semicolons between fields and "\n"
        /// between lines. For example, series "A" with points (1,15) and (2,20) and axis titles "t"
        /// and "v" gives "XYPlot\nA\nt;v\n1;15\n2;20\n\n". Only the first Y value of each point is
        /// written.
        /// </summary>
        private void SaveChartDataToFile()
        {
            string strSaveFileName = string.Empty;
            try
            {
                this.objComDlg.Title = objParent.GetTextFromResource("DTM_SAVE_XYPLOT");
                objComDlg.Filter = "CSV Files (*.CSV)|*.csv";          
                objComDlg.CheckFileExists = false;
                objComDlg.CheckPathExists = true;
                objComDlg.DefaultExt = ".CSV";
                objComDlg.AddExtension = true;                
                // Goes on only when ShowSaveFileDialog returns 1; any other result, or an empty
                // file name, leaves without writing.
                if (objComDlg.ShowSaveFileDialog() == 1)
                {
                    strSaveFileName = objComDlg.FileName;
                }
                else
                {
                    return;
                }
                if (string.IsNullOrEmpty(strSaveFileName))
                {
                    return;
                }
                string strData = string.Empty;
                StringBuilder objStrBuilder = new StringBuilder();
                int intSeriesIndex = 0;
               
                if (!blnHistogram)
                {
                    objStrBuilder.Append("XYPlot");
                }
                else
                {
                    objStrBuilder.Append("Histogram");
                }
                objStrBuilder.Append("\n");

                // Over series
                intSeriesIndex = 0;
                string strLegend;
                // intSeriesIndex moves in step with the foreach, so strLegend is the name of the
                // current series.
                foreach (ChartSeries objChartSeries in chartControl1.Series)
                {
                    int intPointsCount = objChartSeries.Points.Count;
                    strLegend = chartControl1.Series[intSeriesIndex].Name;

                    // Write Legend name
                    objStrBuilder.Append(strLegend);
                    objStrBuilder.Append("\n");

                    // Write axis titles
                    if (!(string.IsNullOrEmpty(XAxisTitle) || string.IsNullOrEmpty(YAxisTitle)))
                    {
                        objStrBuilder.Append(XAxisTitle);
                        objStrBuilder.Append(";");
                        objStrBuilder.Append(YAxisTitle);
                        objStrBuilder.Append("\n");
                    }

                    for (int intCount = 0; intCount < intPointsCount; intCount++)
                    {
                        ChartPoint objPoint = objChartSeries.Points[intCount];

                        // Write points
                        objStrBuilder.Append(objPoint.X);
                        objStrBuilder.Append(";");
                        objStrBuilder.Append(objPoint.YValues[0]);
                        objStrBuilder.Append("\n");
                    }
                    intSeriesIndex++;
                    objStrBuilder.Append("\n");
                }
                strData = objStrBuilder.ToString();
                // Save our string builder buffer to file
                using (StreamWriter objFile = new StreamWriter(strSaveFileName, false, Encoding.Unicode))
                {
                    objFile.WriteLine(strData);
                }
            }
            catch (NullReferenceException objException)
            {
                objDebugger.DTGTraceMessage(strControlName, Severity.Error, objException.Message + objException.StackTrace);
            }
            catch (UnauthorizedAccessException objException)
            {
                objDebugger.DTGTraceMessage(strControlName, Severity.Error, objException.Message + objException.StackTrace);
            }
            catch (FileNotFoundException objException)
            {
                objDebugger.DTGTraceMessage(strControlName, Severity.Error, objException.Message + objException.StackTrace);
            }
            catch (IOException objException)
            {
                objDebugger.DTGTraceMessage(strControlName, Severity.Error, objException.Message + objException.StackTrace);
            }
            catch (IndexOutOfRangeException objException)
            {
                objDebugger.DTGTraceMessage(strControlName, Severity.Error, objException.Message + objException.StackTrace);
            }
            catch (ArgumentException objException)
            {
                objDebugger.DTGTraceMessage(strControlName, Severity.Error, objException.Message + objException.StackTrace);
            }
        }        
        #endregion
        #region Public Methods
        /// <summary>
        /// Series are removed from the end so the remaining indices stay valid while the collection
        /// shrinks. The "Default" series added afterwards leaves the chart with one series to draw
        /// but is not counted, so the next AddCurve replaces it.
        /// </summary>
        public void Reset()
        {
            try
            {
                // Remove all the series first
                for (int intIndex = chartControl1.Series.Count - 1; intIndex >= 0; intIndex--)
                {
                    chartControl1.Series.RemoveAt(intIndex);
                }
                // Reset the counter for curves
                intCurveCount = 0;
            
                // Hide the legends
                chartControl1.ShowLegend = false;

                // Add one default series as per previous code, so tat there is no exception thrown while drawing
                AddNewSeries("Default");
            }
            catch (IndexOutOfRangeException objException)
            {
                objDebugger.DTGTraceMessage(strControlName, Severity.Error, objException.Message + objException.StackTrace);
            }
        }

        /// <summary>
        /// Sets only the primary X axis title from axisUnit and always returns 0; AddCurve only
        /// checks that axis indices are not negative.
        /// </summary>
        public int AddXAxis(string axisUnit, double minRange, double maxRange, double intervals, Color axisColor, bool drawGrid, Color gridColor)
        {
            chartControl1.PrimaryXAxis.Title = axisUnit;
            return 0;
        }

        /// <summary>
        /// Sets only the primary Y axis title from axisUnit and always returns 1.
        /// </summary>
        public int AddYAxis(string axisUnit, double minRange, double maxRange, double intervals, Color axisColor, bool drawGrid, Color gridColor)
        {
            chartControl1.PrimaryYAxis.Title = axisUnit;
            return 1;
        }

        /// <summary>
        /// Must be called before intCurveCount is incremented: the first curve takes palette entry
        /// 0, the second entry 1, and so on. Lines get a 2-pixel border and columns a 1-pixel
        /// border.
        /// </summary>
        private void AddNewSeries(string seriesName)
        {
            ChartSeries objChartSeries1 = new ChartSeries(seriesName);
            if (blnHistogram == false)
            {
                objChartSeries1.Type = ChartSeriesType.Line;
                objChartSeries1.Style.Border.Width = 2;
            }
            else
            {
                objChartSeries1.Type = ChartSeriesType.Column;
                objChartSeries1.Style.Border.Width = 1;
            }

            Color objDefaultColor = (Color)chartControl1.CustomPalette.GetValue(intCurveCount);
            objChartSeries1.Style.Interior = new BrushInfo(Syncfusion.Drawing.PatternStyle.None, objDefaultColor, objDefaultColor);

            chartControl1.Series.Add(objChartSeries1);
        }

        /// <summary>
        /// Returns the zero-based index to pass to DrawCurve, or -1 once six curves exist or an
        /// exception is caught. Trace: the first call removes the placeholder series, adds the
        /// curve, hides the legend and returns 0. The third call shows the legend, sets check boxes
        /// from VisibleLegendCheckBox and returns 2. The fourth forces check boxes on. The seventh
        /// returns -1.
        /// </summary>
        public int AddCurve(string curveName)
        {
            try
            {
                if (intCurveCount >= MAX_CURVES)
                    return -1;

                // The first curve replaces all existing series
                if (intCurveCount == 0)
                {
                    if (chartControl1.Series.Count > 0)
                    {
                        for (int intIndex = chartControl1.Series.Count - 1; intIndex >= 0; intIndex--)
                        {
                            chartControl1.Series.RemoveAt(intIndex);
                        }
                    }
                    AddNewSeries(curveName);
                }
                else
                {
                    AddNewSeries(curveName);
                }

                intCurveCount++;

                // Show and hide the legends
                if (intCurveCount == 1)
                {
                    chartControl1.ShowLegend = false;
                }
                else
                    chartControl1.ShowLegend = true;

                if (intCurveCount > 3)
                {
                    // set the check box visibility always true if curves are more than 3
                    chartControl1.Legend.VisibleCheckBox = true;
                }
                else if ((intCurveCount >= 2) && (blnShowLegendCheckBox == true))
                {
                    chartControl1.Legend.VisibleCheckBox = true;
                }
                else
                {
                    chartControl1.Legend.VisibleCheckBox = false;
                }
                return intCurveCount - 1;
            }
            catch (NullReferenceException objException)
            {
                objDebugger.DTGTraceMessage(strControlName, Severity.Error, objException.Message + objException.StackTrace);
                return -1;
            }
            catch (IndexOutOfRangeException objException)
            {
                objDebugger.DTGTraceMessage(strControlName, Severity.Error, objException.Message + objException.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// Behaves like AddCurve(string), but the limit is checked against Series.Count instead of
        /// intCurveCount, and nothing is caught, so exceptions reach the caller. After Reset the
        /// uncounted "Default" series is part of that count until the first curve replaces it.
        /// </summary>
        public int AddCurve(string curveName, int axisXIndex, int axisYIndex, Color curveColor)
        {
            // Check for invalid axis index or curve count
            if ((axisXIndex < 0) || (axisYIndex < 0) || (chartControl1.Series.Count >= MAX_CURVES))
            {
                return -1;
            }
            if (intCurveCount == 0)
            {
                if (chartControl1.Series.Count > 0)
                {
                    for (int intIndex = chartControl1.Series.Count - 1; intIndex >= 0; intIndex--)
                    {
                        chartControl1.Series.RemoveAt(intIndex);
                    }
                }
                AddNewSeries(curveName);
            }
            else
            {
                AddNewSeries(curveName);
            }

            intCurveCount++;

            // Show and hide the legends
            if (intCurveCount == 1)
            {
                chartControl1.ShowLegend = false;
            }
            else
                chartControl1.ShowLegend = true;

            if (intCurveCount > 3)
            {
                // set the check box visibility always true if curves are more than 3
                chartControl1.Legend.VisibleCheckBox = true;
            }
            else if ((intCurveCount >= 2) && (blnShowLegendCheckBox == true))
            {
                chartControl1.Legend.VisibleCheckBox = true;
            }
            else
            {
                chartControl1.Legend.VisibleCheckBox = false;
            }            
            return intCurveCount - 1;
        }

        /// <summary>
        /// An index outside the current series is ignored without a message. A point is skipped
        /// only when both X and Y match an existing point exactly; the same X with a new Y is
        /// added. Each call scans every point already in the series.
        /// </summary>
        public void DrawCurve(int curveIndex, double valueX, double valueY)
        {
            try
            {
                if (curveIndex >= chartControl1.Series.Count || curveIndex < 0)
                    return;

                // If points exists already, dont overwrite it
                foreach (ChartPoint myPoint in chartControl1.Series[curveIndex].Points)
                {
                    if ((myPoint.X == valueX) && (myPoint.YValues[0] == valueY))
                    {
                        return;
                    }
                }
                // Add the new point, if it already not exist
                chartControl1.Series[curveIndex].Points.Add(valueX, valueY);
            }
            catch (IndexOutOfRangeException objException)
            {
                objDebugger.DTGTraceMessage(strControlName, Severity.Error, objException.Message + objException.StackTrace);
            }
        }

        /// <summary>
        /// Treats the current axis titles and chart title as resource keys and replaces each with
        /// its translated text; empty ones are left alone. Register calls it once, after objParent
        /// is set.
        /// </summary>
        void SetAxisTitlesAndChartName()
        {
            if (!(string.IsNullOrEmpty(chartControl1.PrimaryYAxis.Title)))
            {
                chartControl1.PrimaryYAxis.Title = objParent.GetTextFromResource(chartControl1.PrimaryYAxis.Title);
            }             
            if (!(string.IsNullOrEmpty(chartControl1.PrimaryXAxis.Title)))
            {
                chartControl1.PrimaryXAxis.Title = objParent.GetTextFromResource(chartControl1.PrimaryXAxis.Title);
            }
            if (!(string.IsNullOrEmpty(chartControl1.Titles[0].Text)))
            {
                chartControl1.Titles[0].Text = objParent.GetTextFromResource(chartControl1.Titles[0].Text);
            }
        }

        /// <summary>
        /// Removes only the first '&amp;', so "&amp;Save" becomes "Save" and "Save &amp;&amp; Exit"
        /// becomes "Save &amp; Exit".
        /// </summary>
        string GetToolTip(string resourceID)
        {
            string strToolTip = string.Empty;
            strToolTip = objParent.GetTextFromResource(resourceID);

            // Remove the accelerator ampersand, since tool tip shouldn't have it
            int intIndex = strToolTip.IndexOf('&');
            if (intIndex >= 0)
            {
                strToolTip = strToolTip.Remove(intIndex, 1);
            }
            return strToolTip;
        }

        /// <summary>
        /// Clears every item, including the stock items from InitializeComponent, and adds Save and
        /// Print, plus a splitter and the read button when blnUploadButtonVisible is set. Runs from
        /// the constructor, without tooltips, and again from Register, with tooltips. The handler
        /// is removed before it is added so repeated calls leave a single subscription.
        /// </summary>
        void FormToolbar()
        {
            try
            {
                if (chartControl1.ToolBar.Items.Count > 0)
                {
                    chartControl1.ToolBar.Items.Clear();
                }

                chartToolBarSaveItem.Image = objResourceServer.GetImage("SaveToCSV");
                chartToolBarSaveItem.Name = "Save";

                chartToolBarPrintItem.Image = objResourceServer.GetImage("PrintHS");
                chartToolBarPrintItem.Name = "Print";

                // Assign the tool-tips after loading resource dll
                if (objParent != null)
                {
                    chartToolBarSaveItem.ToolTip = GetToolTip("DTGUserCurve_Save");
                    chartToolBarPrintItem.ToolTip = GetToolTip("DTGUserCurve_Print");
                }

                chartControl1.ToolBar.Items.Add(chartToolBarSaveItem);
                chartControl1.ToolBar.Items.Add(chartToolBarPrintItem);

                if (blnUploadButtonVisible)
                {
                    // The read button starts with the enabled icon;
                    // UpdateItemsOnUserLevelAndConnectStatus changes it once notifications arrive.
                    this.chartToolBarReadItem.Image = objResourceServer.GetIcon("load values from device").ToBitmap();
                    chartToolBarReadItem.Name = "ReadCurve";
                    chartControl1.ToolBar.Items.Add(chartToolBarSplitter1);
                    chartControl1.ToolBar.Items.Add(chartToolBarReadItem);
                    if (objParent != null)
                    {
                        chartToolBarReadItem.ToolTip = GetToolTip("DTM_LoadFDev");
                    }       
                }
                chartControl1.ToolBar.ShowGrip = false;
                chartControl1.ToolBar.ItemClick -= new EventHandler(ToolBar_ItemClick);
                chartControl1.ToolBar.ItemClick += new EventHandler(ToolBar_ItemClick);
            }
            catch (NullReferenceException objException)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.Error, objException.Message + objException.StackTrace);
            }
         }

        #endregion

        /// <summary>
        /// Holds the control at a minimum of 575 by 390. Growing it raises Resize again, but that
        /// second pass finds nothing to change.
        /// </summary>
        private void DTGXYPlot_Resize(object sender, EventArgs e)
        {
            if (this.Width < 575)
            {
                this.Width = 575;
            }
            if (this.Height < 390)
            {
                this.Height = 390;
            }
        }  
        
        /// <summary>
        /// Dispatches on the Name values assigned in FormToolbar, so renaming an item there breaks
        /// this switch. Clicks on items with other names do nothing.
        /// </summary>
        private void ToolBar_ItemClick(object sender, EventArgs e)
        {
            ChartToolBarItem myToolBar = sender as ChartToolBarItem;
            try
            {
                if (myToolBar != null)
                {
                    switch (myToolBar.Name)
                    {
                        case "Save":
                            SaveChartDataToFile();
                            break;
                        case "Print":
                            ShowPreviewAndPrint();
                            break;
                        case "ReadCurve":
                            if (ReadCurveFromDevice != null)
                            {
                                ReadCurveFromDevice(this, null);
                            }
                            break;
                    }
                }
            }
            catch (NullReferenceException objException)
            {
                objDebugger.DTGTraceMessage(strControlName, Severity.Error, objException.Message + objException.StackTrace);
            } 
        }
        #region Interface Methods
        bool IRegUnregister.CommitParameterChange()
        {
            return true;
        }

        /// <summary>
        /// Always reports Changed.
        /// </summary>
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
            return true;
        }

        /// <summary>
        /// Stores both references before checking the result, so they stay set even when
        /// registration fails. A null manager or a non-OK fncRegisterView gives Fail, and the
        /// toolbar and titles are not touched. FormToolbar runs only after objParent is set, so the
        /// tooltips can be resolved.
        /// </summary>
        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            GeneralCodes enmRetVal = GeneralCodes.ComponentRegisterFail;

            objParent = Parent;
            objAppletRef = clsAppletItemManager;
            
            if (objAppletRef != null)
            {
                enmRetVal = objAppletRef.fncRegisterView(this);
            }

            if (enmRetVal != GeneralCodes.OK)
            {
                return GeneralCodes.Fail;
            }
            FormToolbar();
            SetAxisTitlesAndChartName();
            return GeneralCodes.OK;
        }

        /// <summary>
        /// After this, a Save click hits the cleared objComDlg; the NullReferenceException is
        /// caught and traced in SaveChartDataToFile.
        /// </summary>
        GeneralCodes IRegUnregister.UnRegister()
        {
            objParent = null;
            objAppletRef = null;
            objComDlg = null;
            return GeneralCodes.OK;
        }

        ViewResult IView.Destroy()
        {
            return ViewResult.EVRES_HANDLED;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.EVRES_HANDLED;
        }

        /// <summary>
        /// Shadow values are ignored. Each notification reads the current value through the handle
        /// saved at registration, stores it, and then works out the read button image from both
        /// stored values. If the read fails, nothing changes.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {

                if (bShadowValue == false)
                {

                    switch (lUserlong)
                    {
                        case (int)ViewMessages.APP_ITEM_NOTIFY_CONNECTION_STATE_CHANGED:
                            {

                                if (objAppletRef.GetUIntValue(intConnectHdl, ref intConnectStatus) == GeneralCodes.OK)
                                {

                                    enmConnectStatus = (ConnectStates)intConnectStatus;
                                    UpdateItemsOnUserLevelAndConnectStatus();
                                }
                                break;
                            }

                        case (int)ViewMessages.APP_ITEM_SV4_USER_LEVEL:
                            {

                                if (objAppletRef.GetUIntValue(intUserLevelHdl, ref intUserLevelValue) == GeneralCodes.OK)
                                {

                                    enmUserLevels = (SV4USER)intUserLevelValue;
                                    UpdateItemsOnUserLevelAndConnectStatus();
                                }
                                break;
                            }
                    }
                }

            }
            catch (NullReferenceException objException)
            {
                objDebugger.DTGTraceMessage(strControlName, Severity.Error, objException.Message + objException.StackTrace);
                return ViewResult.EVRES_UNHANDLED;
            }
            return ViewResult.EVRES_HANDLED;
        }

        /// <summary>
        /// Uses the manager stored by Register rather than the one passed in. If that reference is
        /// still null, the NullReferenceException is caught and EVRES_UNHANDLED is returned. Each
        /// failed registration is only traced at Debug6, and the method still returns
        /// EVRES_HANDLED.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            intViewHandle = lViewHandle;
            try
            {
                if (RegisterForCultureInfo() != GeneralCodes.OK)
                {
                    objDebugger.DTGTraceMessage(strControlName, Severity.Debug6, "RegisterForCultureInfo failed");
                }

                if (RegisterConnectState() != GeneralCodes.OK)
                {
                    objDebugger.DTGTraceMessage(strControlName, Severity.Debug6, "RegisterConnectState failed");
                }
                if (RegisterUserLevels() != GeneralCodes.OK)
                {
                    objDebugger.DTGTraceMessage(strControlName, Severity.Debug6, "RegisterUserLevels failed");
                }
                return ViewResult.EVRES_HANDLED;
            }
            catch (NullReferenceException objException)
            {
                objDebugger.DTGTraceMessage(strControlName, Severity.Error, objException.Message + objException.StackTrace);
                return ViewResult.EVRES_UNHANDLED;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.EVRES_HANDLED;
        }
        #endregion

        /// <summary>
        /// components is disposed only on an explicit Dispose, not from the finalizer path.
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
        /// Designer setup. It gives the chart a six-colour palette, which matches MAX_CURVES, and
        /// two sample series, "Default0" and "Default1", shown until the first AddCurve or Reset.
        /// It also adds stock toolbar items that FormToolbar replaces, and the single title that
        /// Titles[0] refers to throughout the class.
        /// </summary>
        private void InitializeComponent()
        {
            ChartSeries chartSeries1 = new ChartSeries();
            ChartSeries chartSeries2 = new ChartSeries();
            ChartToolBarSaveItem chartToolBarSaveItem1 = new ChartToolBarSaveItem();
            ChartToolBarCopyItem chartToolBarCopyItem1 = new ChartToolBarCopyItem();
            ChartToolBarPrintItem chartToolBarPrintItem1 = new ChartToolBarPrintItem();
            ChartToolBarPrintPreviewItem chartToolBarPrintPreviewItem1 = new ChartToolBarPrintPreviewItem();
            ChartToolBarSplitter chartToolBarSplitter2 = new ChartToolBarSplitter();
            ChartToolBarPaletteItem chartToolBarPaletteItem1 = new ChartToolBarPaletteItem();
            ChartToolBarStyleItem chartToolBarStyleItem1 = new ChartToolBarStyleItem();
            ChartToolBarTypeItem chartToolBarTypeItem1 = new ChartToolBarTypeItem();
            ChartToolBarSeries3DItem chartToolBarSeries3DItem1 = new ChartToolBarSeries3DItem();
            ChartToolBarShowLegendItem chartToolBarShowLegendItem1 = new ChartToolBarShowLegendItem();
            this.chartControl1 = new ChartControl();
            this.chartTitle1 = new ChartTitle();
            this.chartControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chartControl1
            // 
            this.chartControl1.BackInterior = new BrushInfo(Color.FromArgb(240, 240, 240));
            this.chartControl1.BorderAppearance.BaseColor = Color.FromArgb(132, 132, 132);
            this.chartControl1.ChartArea.BackInterior = new BrushInfo(Color.Gainsboro);
            this.chartControl1.ChartArea.BorderColor = Color.Gray;
            this.chartControl1.ChartArea.BorderStyle = BorderStyle.FixedSingle;
            this.chartControl1.ChartInterior = new BrushInfo(Color.FromArgb(170, 170, 170));
            this.chartControl1.CustomPalette = new Color[] {
                Color.FromArgb(255, 128, 128),
                Color.FromArgb(255, 192, 128),
                Color.FromArgb(255, 255, 128),
                Color.FromArgb(128, 255, 128),
                Color.FromArgb(128, 255, 255),
                Color.FromArgb(128, 128, 255)};
            this.chartControl1.Dock = DockStyle.Fill;
            this.chartControl1.ElementsSpacing = 1;
            this.chartControl1.EnableXZooming = true;
            this.chartControl1.EnableYZooming = true;
            this.chartControl1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.chartControl1.ForeColor = Color.FromArgb(64, 64, 64);
            this.chartControl1.Legend.Border.ForeColor = Color.FromArgb(64, 64, 64);
            this.chartControl1.Legend.Location = new Point(525, 64);
            this.chartControl1.Legend.RepresentationType = ChartLegendRepresentationType.Circle;
            this.chartControl1.Legend.VisibleCheckBox = true;
            this.chartControl1.LegendsPlacement = ChartPlacement.Outside;
            this.chartControl1.Location = new Point(0, 0);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.PrimaryXAxis.GridLineType.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.chartControl1.PrimaryXAxis.GridLineType.ForeColor = Color.White;
            this.chartControl1.PrimaryXAxis.LabelIntersectAction = ChartLabelIntersectAction.Rotate;
            this.chartControl1.PrimaryXAxis.LineType.ForeColor = Color.White;
            this.chartControl1.PrimaryXAxis.Title = "X Axis Title";
            this.chartControl1.PrimaryXAxis.TitleAlignment = StringAlignment.Far;
            this.chartControl1.PrimaryXAxis.TitleColor = Color.FromArgb(64, 64, 64);
            this.chartControl1.PrimaryYAxis.ForceZero = true;
            this.chartControl1.PrimaryYAxis.GridLineType.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.chartControl1.PrimaryYAxis.GridLineType.ForeColor = Color.White;
            this.chartControl1.PrimaryYAxis.LineType.ForeColor = Color.White;
            this.chartControl1.PrimaryYAxis.MinorGridLineType.ForeColor = Color.White;
            this.chartControl1.PrimaryYAxis.Title = "Y Axis Title";
            this.chartControl1.PrimaryYAxis.TitleAlignment = StringAlignment.Far;
            this.chartControl1.PrimaryYAxis.TitleColor = Color.FromArgb(64, 64, 64);
            chartSeries1.Name = "Default0";
            chartSeries1.Points.Add(1D, 15D);
            chartSeries1.Points.Add(2D, 20D);
            chartSeries1.Points.Add(3D, 30D);
            chartSeries1.Points.Add(4D, 45D);
            chartSeries1.Points.Add(5D, 65D);
            chartSeries1.Points.Add(6D, 70D);
            chartSeries1.Points.Add(7D, 75D);
            chartSeries1.Style.Border.Width = 2F;
            chartSeries1.Style.DisplayShadow = true;
            chartSeries1.Text = "Default0";
            chartSeries1.Type = ChartSeriesType.Line;
            chartSeries2.Name = "Default1";
            chartSeries2.Points.Add(1D, 45D);
            chartSeries2.Points.Add(2D, 52D);
            chartSeries2.Points.Add(3D, 62D);
            chartSeries2.Points.Add(4D, 55D);
            chartSeries2.Points.Add(5D, 50D);
            chartSeries2.Points.Add(6D, 45D);
            chartSeries2.Points.Add(7D, 30D);
            chartSeries2.Style.Border.Width = 2F;
            chartSeries2.Style.DisplayShadow = true;
            chartSeries2.Text = "Default1";
            chartSeries2.Type = ChartSeriesType.Line;
            this.chartControl1.Series.Add(chartSeries1);
            this.chartControl1.Series.Add(chartSeries2);
            this.chartControl1.ShowToolbar = true;
            this.chartControl1.ShowToolTips = true;
            this.chartControl1.Size = new Size(622, 420);
            this.chartControl1.TabIndex = 1;
            this.chartControl1.TextAlignment = StringAlignment.Near;
            this.chartControl1.Title.Alignment = ChartAlignment.Near;
            this.chartControl1.Title.Name = "Default";
            this.chartControl1.Titles.Add(this.chartTitle1);
            this.chartControl1.ToolBar.BackColor = Color.FromArgb(224, 224, 224);
            this.chartControl1.ToolBar.Behavior = ChartDockingFlags.Dockable;
            this.chartControl1.ToolBar.Border.ForeColor = Color.FromArgb(224, 224, 224);
            this.chartControl1.ToolBar.Items.Add(chartToolBarSaveItem1);
            this.chartControl1.ToolBar.Items.Add(chartToolBarCopyItem1);
            this.chartControl1.ToolBar.Items.Add(chartToolBarPrintItem1);
            this.chartControl1.ToolBar.Items.Add(chartToolBarPrintPreviewItem1);
            this.chartControl1.ToolBar.Items.Add(chartToolBarSplitter2);
            this.chartControl1.ToolBar.Items.Add(chartToolBarPaletteItem1);
            this.chartControl1.ToolBar.Items.Add(chartToolBarStyleItem1);
            this.chartControl1.ToolBar.Items.Add(chartToolBarTypeItem1);
            this.chartControl1.ToolBar.Items.Add(chartToolBarSeries3DItem1);
            this.chartControl1.ToolBar.Items.Add(chartToolBarShowLegendItem1);
            this.chartControl1.ToolBar.Visible = true;
            this.chartControl1.ZoomDown = Keys.Control | Keys.Down;
            this.chartControl1.ZoomIn = Keys.Control | Keys.Oemplus;
            this.chartControl1.ZoomLeft = Keys.Control | Keys.Left;
            this.chartControl1.ZoomOut = Keys.Control | Keys.OemMinus;
            this.chartControl1.ZoomRight = Keys.Control | Keys.Right;
            this.chartControl1.ZoomUp = Keys.Control | Keys.Up;
            // 
            // chartTitle1
            // 
            this.chartTitle1.Alignment = ChartAlignment.Near;
            this.chartTitle1.Border.BackColor = Color.Transparent;
            this.chartTitle1.Border.ForeColor = Color.FromArgb(64, 64, 64);
            this.chartTitle1.Name = "chartTitle1";
            this.chartTitle1.Text = "chartTitle1";
            // 
            // DTGXYPlot
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.chartControl1);
            this.Name = "DTGXYPlot";
            this.Size = new Size(622, 420);
            this.Resize += new EventHandler(this.DTGXYPlot_Resize);
            this.chartControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
